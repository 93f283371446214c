using System;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace CableLicenseTool
{
    public partial class PasswordForm : Form
    {
        public PasswordForm()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        public string Password
        {
            get { return textBox1.Text; }
        }
    }
}
