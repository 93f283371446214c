using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CableLicenseTool;
using Xunit;

namespace CableLicenseTool.Tests
{
    // Needs the stand-in SMTP server (stubs/smtp_server.py) running and tests/App.config pointing at localhost.
    public class EmailFormTests
    {
        static readonly string Maildir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/run/maildir/new");

        [Fact]
        public void SendDeliversUpdateFileToCustomerAndNotificationAddress()
        {
            string serial = DateTime.Now.Ticks.ToString();
            string update = Path.Combine(Path.GetTempPath(), "update" + serial + ".lic");
            File.WriteAllText(update, "2A000001E240 license update");
            emailForm form = new emailForm(update, serial);
            form.Show();
            ((TextBox)form.Controls.Find("toAddress_TextBox", true)[0]).Text = "customer@example.com";

            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Success!!").ToList())
                {
                    box.Close();
                }
            };
            timer.Start();
            ((Button)form.Controls.Find("send_button", true)[0]).PerformClick();
            timer.Stop();

            Assert.True(form.IsDisposed);
            string message = Directory.GetFiles(Maildir).Select(File.ReadAllText)
                .Single(text => text.Contains("License Update " + serial));
            Assert.Contains("X-MailFrom: license@vendor.example", message);
            Assert.Contains("X-RcptTo: customer@example.com, license_updates@vendor.example", message);
            Assert.Contains("update" + serial + ".lic", message);
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(update)), message);
        }
    }
}
