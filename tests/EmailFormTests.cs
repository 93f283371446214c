using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Windows.Forms;
using CableLicenseTool;
using Xunit;

namespace CableLicenseTool.Tests
{
    // Needs the stand-in SMTP server (stubs/smtp_server.py) running and tests/App.config pointing at localhost.
    public class EmailFormTests
    {
        static readonly string Maildir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/run/maildir/new");
        static readonly string StubCertificate = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/run/cert.pem");

        [Fact]
        public void SendDeliversUpdateFileToCustomerAndNotificationAddress()
        {
            string serial = DateTime.Now.Ticks.ToString();
            string update = Path.Combine(Path.GetTempPath(), "update" + serial + ".lic");
            File.WriteAllText(update, "2A000001E240 license update");
            emailForm form = new emailForm(update, serial);
            form.Show();
            MainFormTests.Find<TextBox>(form, "toAddress_TextBox").Text = "customer@example.com";

            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Success!!").ToList())
                {
                    box.Close();
                }
            };
            // Trusts the stand-in's self-signed certificate for this test alone, whatever Mono's trust store holds.
            byte[] stub = Convert.FromBase64String(string.Concat(File.ReadAllLines(StubCertificate).Where(line => !line.StartsWith("-----"))));
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                errors == SslPolicyErrors.None || certificate.GetRawCertData().SequenceEqual(stub);
            timer.Start();
            try
            {
                MainFormTests.Find<Button>(form, "send_button").PerformClick();
            }
            finally
            {
                timer.Stop();
                ServicePointManager.ServerCertificateValidationCallback = null;
            }

            Assert.True(form.IsDisposed, form.IsDisposed ? "" : MainFormTests.Find<RichTextBox>(form, "message_RichTextBox").Text);
            string message = Directory.GetFiles(Maildir).Select(File.ReadAllText)
                .Single(text => text.Contains("License Update " + serial));
            Assert.Contains("X-MailFrom: license@vendor.example", message);
            Assert.Contains("X-RcptTo: customer@example.com, license_updates@vendor.example", message);
            Assert.Contains("update" + serial + ".lic", message);
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(update)), message);
        }
    }
}
