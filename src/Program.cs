using System;
using System.Windows.Forms;

namespace CableLicenseTool
{
    static class Program
    {
        // Ask for the tool's password; only a password that License.verifyPassword accepts opens the main window.
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (PasswordForm form = new PasswordForm())
            {
                if (form.ShowDialog() == DialogResult.OK && License.verifyPassword(form.Password))
                {
                    Application.Run(new MainForm(form.Password));
                }
                else
                {
                    MessageBox.Show("The password is wrong.", "Enter Password");
                }
            }
        }
    }
}
