using System;
using Utilities;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Net.Mail;
using System.Security;
using System.Configuration;

namespace CableLicenseTool
{
    public partial class emailForm : Form
    {
        string attachment;
        string cable;

        public emailForm()
        {
            InitializeComponent();
        }

        public emailForm(string filename, string cableSerial)
        {
            InitializeComponent();
            attachment = filename;
            cable = cableSerial;
        }

        // If the Send Button is pressed, attempt to send the email
        private void send_button_Click(object sender, EventArgs e)
        {
            sendEmail();
        }

        private void cancel_button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sendEmail()
        {
            // 
            // The address typed in by the user receives the license update
            //
            MailAddress mreceiver;
            try
            {
                mreceiver = new MailAddress(toAddress_TextBox.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
                return;
            }

            // 
            // The license mailbox is the sender of the message
            //
            MailAddress msender = new MailAddress("license@vendor.example");

            // This the notification address
            MailAddress mnotifier = new MailAddress("license_updates@vendor.example");

            string body = message_RichTextBox.Text;

            bool sent = false;

            using (MailMessage message = new MailMessage(msender, mreceiver))
            {
                using (SmtpClient smtp = new SmtpClient(ConfigurationManager.AppSettings["SmtpHost"]))
                {
                    message.Subject = "JalvaVik License Update " + cable;
                    message.Body = body;
                    message.To.Add(mnotifier);


                    Attachment file = new Attachment(attachment);
                    message.Attachments.Add(file);

                    message.ReplyToList.Add(msender);
                    message.ReplyToList.Add(mnotifier);

                    smtp.Port = 587;
                    smtp.Credentials = new System.Net.NetworkCredential("license_updates@vendor.example", "SMTP_PASSWORD_PLACEHOLDER");
                    smtp.EnableSsl = true;

                    try
                    {
                        smtp.Send(message);
                        MessageBox.Show("Message Sent", "Success!!");
                        sent = true;

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString(), "Error");
                    }
                }
            }

            if (sent)
            {
                Close();
            }
        }
    }
}
