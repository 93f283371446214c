using System;
using System.Collections.Generic;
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

        static string UpdateFile(string serial)
        {
            return Path.Combine(Path.GetTempPath(), "update" + serial + ".lic");
        }

        static emailForm OpenForm(string serial, string address)
        {
            string update = UpdateFile(serial);
            File.WriteAllText(update, "2A000001E240 license update");
            emailForm form = new emailForm(update, serial);
            form.Show();
            MainFormTests.Find<TextBox>(form, "toAddress_TextBox").Text = address;
            return form;
        }

        // Presses Send with the given certificate check, closing each message box that it shows; returns their titles.
        static List<string> PressSend(emailForm form, RemoteCertificateValidationCallback trust)
        {
            List<string> titles = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Text == "Success!!" || f.Text == "Error").ToList())
                {
                    titles.Add(box.Text);
                    box.Close();
                }
            };
            ServicePointManager.ServerCertificateValidationCallback = trust;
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
            return titles;
        }

        [Fact]
        public void SendDeliversUpdateFileToCustomerAndNotificationAddress()
        {
            string serial = DateTime.Now.Ticks.ToString();
            emailForm form = OpenForm(serial, "customer@example.com");
            // Trusts the stand-in's self-signed certificate for this test alone, whatever Mono's trust store holds.
            byte[] stub = Convert.FromBase64String(string.Concat(File.ReadAllLines(StubCertificate).Where(line => !line.StartsWith("-----"))));
            List<string> titles = PressSend(form, (sender, certificate, chain, errors) =>
                errors == SslPolicyErrors.None || certificate.GetRawCertData().SequenceEqual(stub));

            Assert.Equal(new[] { "Success!!" }, titles);
            Assert.True(form.IsDisposed);
            string message = Directory.GetFiles(Maildir).Select(File.ReadAllText)
                .Single(text => text.Contains("License Update " + serial));
            Assert.Contains("X-MailFrom: license@vendor.example", message);
            Assert.Contains("X-RcptTo: customer@example.com, license_updates@vendor.example", message);
            Assert.Contains("update" + serial + ".lic", message);
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(UpdateFile(serial))), message);
        }

        [Fact]
        public void EmptyAddressOrFailedSendShowsErrorAndKeepsFormAndMessage()
        {
            using (emailForm form = OpenForm(DateTime.Now.Ticks.ToString(), ""))
            {
                RichTextBox message = MainFormTests.Find<RichTextBox>(form, "message_RichTextBox");
                message.Text = "Your license update is attached.";
                Assert.Equal(new[] { "Error" }, PressSend(form, null));

                MainFormTests.Find<TextBox>(form, "toAddress_TextBox").Text = "customer@example.com";
                Assert.Equal(new[] { "Error" }, PressSend(form, (sender, certificate, chain, errors) => false));
                Assert.False(form.IsDisposed);
                Assert.Equal("Your license update is attached.", message.Text);
            }
        }
    }
}
