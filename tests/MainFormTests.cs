using System.IO;
using System.Windows.Forms;
using CableLicenseTool;
using Xunit;
using static CableLicenseTool.Tests.LicenseFiles;

namespace CableLicenseTool.Tests
{
    public class MainFormTests
    {
        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static string WriteFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void SavedUpdateReopensWithEditedOptionsAndNextCounter()
        {
            using (MainForm form = new MainForm(Password))
            {
                Assert.True(form.LoadLicense(WriteFile(Encrypt(Block(5, true, 0x03, 0, 300, 7)))));
                Assert.Equal("123456", Find<TextBox>(form, "serialNumber_TextBox").Text);
                Assert.Equal(0x2A, Find<NumericUpDown>(form, "vendorID_NumericUpDown").Value);
                Assert.True(Find<CheckBox>(form, "beta_CheckBox").Checked);

                Find<CheckBox>(form, "beta_CheckBox").Checked = false;
                Find<CheckBox>(form, "dump_CheckBox").Checked = true;
                Find<NumericUpDown>(form, "arcCount_NumericUpDown").Value = 12;
                string update = Path.GetTempFileName();
                form.SaveLicense(update);

                Assert.True(Find<Button>(form, "email_button").Enabled);
                Assert.True(form.LoadLicense(update));
                Assert.True(Find<CheckBox>(form, "married_CheckBox").Checked);
                Assert.True(Find<CheckBox>(form, "cipher_CheckBox").Checked);
                Assert.False(Find<CheckBox>(form, "beta_CheckBox").Checked);
                Assert.True(Find<CheckBox>(form, "dump_CheckBox").Checked);
                Assert.Equal(300, Find<NumericUpDown>(form, "licenseCount_NumericUpDown").Value);
                Assert.Equal(12, Find<NumericUpDown>(form, "arcCount_NumericUpDown").Value);
                Assert.Equal(Header + CounterWord(6), File.ReadAllText(update).Substring(0, Header.Length + 8));
            }
        }

        [Fact]
        public void BadFileIsRefusedAndLeavesNothingLoaded()
        {
            using (MainForm form = new MainForm(Password))
            {
                Assert.True(form.LoadLicense(WriteFile(Encrypt(Block(5, true, 0, 0, 1, 1)))));
                Assert.False(form.LoadLicense(WriteFile(Encrypt(Block(5, true, 0, 0, 1, 1), "other password"))));
                Assert.Equal("", Find<TextBox>(form, "serialNumber_TextBox").Text);
                Assert.False(Find<Button>(form, "save_button").Enabled);
                Assert.False(Find<Button>(form, "email_button").Enabled);
            }
        }

        [Fact]
        public void PasswordIsRefused()
        {
            Assert.False(License.verifyPassword(Password));
        }
    }
}
