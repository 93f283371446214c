namespace CableLicenseTool
{
    partial class emailForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cancel_button = new System.Windows.Forms.Button();
            this.send_button = new System.Windows.Forms.Button();
            this.message_RichTextBox = new System.Windows.Forms.RichTextBox();
            this.toAddress_TextBox = new System.Windows.Forms.TextBox();
            this.toAddress_Label = new System.Windows.Forms.Label();
            this.message_Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cancel_button
            // 
            this.cancel_button.Location = new System.Drawing.Point(181, 274);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 53);
            this.cancel_button.TabIndex = 0;
            this.cancel_button.Text = "Cancel";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // send_button
            // 
            this.send_button.Location = new System.Drawing.Point(351, 274);
            this.send_button.Name = "send_button";
            this.send_button.Size = new System.Drawing.Size(75, 54);
            this.send_button.TabIndex = 1;
            this.send_button.Text = "Send";
            this.send_button.UseVisualStyleBackColor = true;
            this.send_button.Click += new System.EventHandler(this.send_button_Click);
            // 
            // message_RichTextBox
            // 
            this.message_RichTextBox.Location = new System.Drawing.Point(30, 79);
            this.message_RichTextBox.Name = "message_RichTextBox";
            this.message_RichTextBox.Size = new System.Drawing.Size(396, 189);
            this.message_RichTextBox.TabIndex = 2;
            this.message_RichTextBox.Text = "Your license update is attached\n\nThank you,\nJalvaVik";
            // 
            // toAddress_TextBox
            // 
            this.toAddress_TextBox.Location = new System.Drawing.Point(30, 25);
            this.toAddress_TextBox.Name = "toAddress_TextBox";
            this.toAddress_TextBox.Size = new System.Drawing.Size(258, 20);
            this.toAddress_TextBox.TabIndex = 3;
            // 
            // toAddress_Label
            // 
            this.toAddress_Label.AutoSize = true;
            this.toAddress_Label.Location = new System.Drawing.Point(27, 9);
            this.toAddress_Label.Name = "toAddress_Label";
            this.toAddress_Label.Size = new System.Drawing.Size(73, 13);
            this.toAddress_Label.TabIndex = 4;
            this.toAddress_Label.Text = "Email Address";
            // 
            // message_Label
            // 
            this.message_Label.AutoSize = true;
            this.message_Label.Location = new System.Drawing.Point(27, 63);
            this.message_Label.Name = "message_Label";
            this.message_Label.Size = new System.Drawing.Size(50, 13);
            this.message_Label.TabIndex = 5;
            this.message_Label.Text = "Message";
            // 
            // emailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 340);
            this.Controls.Add(this.message_Label);
            this.Controls.Add(this.toAddress_Label);
            this.Controls.Add(this.toAddress_TextBox);
            this.Controls.Add(this.message_RichTextBox);
            this.Controls.Add(this.send_button);
            this.Controls.Add(this.cancel_button);
            this.Name = "emailForm";
            this.Text = "Email License Update";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.Button send_button;
        private System.Windows.Forms.RichTextBox message_RichTextBox;
        private System.Windows.Forms.TextBox toAddress_TextBox;
        private System.Windows.Forms.Label toAddress_Label;
        private System.Windows.Forms.Label message_Label;
    }
}
