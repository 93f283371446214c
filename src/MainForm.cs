using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CableLicenseTool
{
    public partial class MainForm : Form
    {
        string password;
        License license;
        string header;
        string updateFile;

        public MainForm(string password)
        {
            InitializeComponent();
            this.password = password;
        }

        private void open_button_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK && !LoadLicense(dialog.FileName))
                {
                    MessageBox.Show("The file is not a valid license.", "Open License");
                }
            }
        }

        private void save_button_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    SaveLicense(dialog.FileName);
                }
            }
        }

        private void email_button_Click(object sender, EventArgs e)
        {
            using (emailForm form = new emailForm(updateFile, license.SerialNumber.ToString()))
            {
                form.ShowDialog();
            }
        }

        // Decode the license file with the tool's password and show its options; an invalid file leaves nothing loaded.
        public bool LoadLicense(string path)
        {
            string text = File.ReadAllText(path);
            license = new License(text, password);
            email_button.Enabled = false;
            save_button.Enabled = license.InputValid;
            if (!license.InputValid)
            {
                license = null;
                serialNumber_TextBox.Text = "";
                return false;
            }
            header = Regex.Replace(text, "[^0-9A-F]", "").Substring(0, 0x30);
            serialNumber_TextBox.Text = license.SerialNumber.ToString();
            vendorID_NumericUpDown.Value = license.VendorID;
            forceNewVendorID_CheckBox.Checked = license.ForceNewVendorID;
            married_CheckBox.Checked = license.Married;
            cipher_CheckBox.Checked = license.CipherEnabled;
            beta_CheckBox.Checked = license.BetaEnabled;
            osiris_CheckBox.Checked = license.OsirisEnabled;
            osirisPro_CheckBox.Checked = license.OsirisProEnabled;
            dump_CheckBox.Checked = license.DumpEnabled;
            partLocked_CheckBox.Checked = license.PartLocked;
            romEdit_CheckBox.Checked = license.RomEditEnabled;
            licenseCount_NumericUpDown.Value = license.LicenseCount;
            arcCount_NumericUpDown.Value = license.ARCCount;
            return true;
        }

        // Write the license update as the opened file's header followed by the new block, in the form License reads.
        public void SaveLicense(string path)
        {
            license.ForceNewVendorID = forceNewVendorID_CheckBox.Checked;
            license.VendorID = (int)vendorID_NumericUpDown.Value;
            license.Married = married_CheckBox.Checked;
            license.CipherEnabled = cipher_CheckBox.Checked;
            license.BetaEnabled = beta_CheckBox.Checked;
            license.OsirisEnabled = osiris_CheckBox.Checked;
            license.OsirisProEnabled = osirisPro_CheckBox.Checked;
            license.DumpEnabled = dump_CheckBox.Checked;
            license.PartLocked = partLocked_CheckBox.Checked;
            license.RomEditEnabled = romEdit_CheckBox.Checked;
            license.LicenseCount = (int)licenseCount_NumericUpDown.Value;
            license.ARCCount = (int)arcCount_NumericUpDown.Value;
            byte[] block = license.ProcessOutput();
            File.WriteAllText(path, header + BitConverter.ToString(block).Replace("-", ""));
            updateFile = path;
            email_button.Enabled = true;
        }
    }
}
