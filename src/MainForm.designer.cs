namespace CableLicenseTool
{
    partial class MainForm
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
            this.open_button = new System.Windows.Forms.Button();
            this.save_button = new System.Windows.Forms.Button();
            this.email_button = new System.Windows.Forms.Button();
            this.serialNumber_TextBox = new System.Windows.Forms.TextBox();
            this.vendorID_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.licenseCount_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.arcCount_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.forceNewVendorID_CheckBox = new System.Windows.Forms.CheckBox();
            this.married_CheckBox = new System.Windows.Forms.CheckBox();
            this.cipher_CheckBox = new System.Windows.Forms.CheckBox();
            this.beta_CheckBox = new System.Windows.Forms.CheckBox();
            this.osiris_CheckBox = new System.Windows.Forms.CheckBox();
            this.osirisPro_CheckBox = new System.Windows.Forms.CheckBox();
            this.dump_CheckBox = new System.Windows.Forms.CheckBox();
            this.partLocked_CheckBox = new System.Windows.Forms.CheckBox();
            this.romEdit_CheckBox = new System.Windows.Forms.CheckBox();
            this.serialNumber_Label = new System.Windows.Forms.Label();
            this.vendorID_Label = new System.Windows.Forms.Label();
            this.licenseCount_Label = new System.Windows.Forms.Label();
            this.arcCount_Label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vendorID_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseCount_NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcCount_NumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // open_button
            // 
            this.open_button.Location = new System.Drawing.Point(12, 12);
            this.open_button.Size = new System.Drawing.Size(75, 23);
            this.open_button.Text = "Open...";
            this.open_button.UseVisualStyleBackColor = true;
            this.open_button.Click += new System.EventHandler(this.open_button_Click);
            this.open_button.Name = "open_button";
            this.open_button.TabIndex = 0;
            // 
            // save_button
            // 
            this.save_button.Location = new System.Drawing.Point(93, 12);
            this.save_button.Size = new System.Drawing.Size(75, 23);
            this.save_button.Text = "Save...";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Enabled = false;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            this.save_button.Name = "save_button";
            this.save_button.TabIndex = 1;
            // 
            // email_button
            // 
            this.email_button.Location = new System.Drawing.Point(174, 12);
            this.email_button.Size = new System.Drawing.Size(75, 23);
            this.email_button.Text = "Email...";
            this.email_button.UseVisualStyleBackColor = true;
            this.email_button.Enabled = false;
            this.email_button.Click += new System.EventHandler(this.email_button_Click);
            this.email_button.Name = "email_button";
            this.email_button.TabIndex = 2;
            // 
            // serialNumber_TextBox
            // 
            this.serialNumber_TextBox.Location = new System.Drawing.Point(110, 47);
            this.serialNumber_TextBox.ReadOnly = true;
            this.serialNumber_TextBox.Size = new System.Drawing.Size(120, 20);
            this.serialNumber_TextBox.Name = "serialNumber_TextBox";
            this.serialNumber_TextBox.TabIndex = 3;
            // 
            // vendorID_NumericUpDown
            // 
            this.vendorID_NumericUpDown.Location = new System.Drawing.Point(110, 74);
            this.vendorID_NumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.vendorID_NumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.vendorID_NumericUpDown.Name = "vendorID_NumericUpDown";
            this.vendorID_NumericUpDown.TabIndex = 4;
            // 
            // licenseCount_NumericUpDown
            // 
            this.licenseCount_NumericUpDown.Location = new System.Drawing.Point(110, 205);
            this.licenseCount_NumericUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.licenseCount_NumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.licenseCount_NumericUpDown.Name = "licenseCount_NumericUpDown";
            this.licenseCount_NumericUpDown.TabIndex = 5;
            // 
            // arcCount_NumericUpDown
            // 
            this.arcCount_NumericUpDown.Location = new System.Drawing.Point(110, 231);
            this.arcCount_NumericUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.arcCount_NumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.arcCount_NumericUpDown.Name = "arcCount_NumericUpDown";
            this.arcCount_NumericUpDown.TabIndex = 6;
            // 
            // forceNewVendorID_CheckBox
            // 
            this.forceNewVendorID_CheckBox.AutoSize = true;
            this.forceNewVendorID_CheckBox.Location = new System.Drawing.Point(180, 75);
            this.forceNewVendorID_CheckBox.Text = "Force New Vendor ID";
            this.forceNewVendorID_CheckBox.UseVisualStyleBackColor = true;
            this.forceNewVendorID_CheckBox.Name = "forceNewVendorID_CheckBox";
            this.forceNewVendorID_CheckBox.TabIndex = 7;
            // 
            // married_CheckBox
            // 
            this.married_CheckBox.AutoSize = true;
            this.married_CheckBox.Location = new System.Drawing.Point(12, 105);
            this.married_CheckBox.Text = "Married";
            this.married_CheckBox.UseVisualStyleBackColor = true;
            this.married_CheckBox.Name = "married_CheckBox";
            this.married_CheckBox.TabIndex = 8;
            // 
            // cipher_CheckBox
            // 
            this.cipher_CheckBox.AutoSize = true;
            this.cipher_CheckBox.Location = new System.Drawing.Point(12, 128);
            this.cipher_CheckBox.Text = "Cipher";
            this.cipher_CheckBox.UseVisualStyleBackColor = true;
            this.cipher_CheckBox.Name = "cipher_CheckBox";
            this.cipher_CheckBox.TabIndex = 9;
            // 
            // beta_CheckBox
            // 
            this.beta_CheckBox.AutoSize = true;
            this.beta_CheckBox.Location = new System.Drawing.Point(12, 151);
            this.beta_CheckBox.Text = "Beta";
            this.beta_CheckBox.UseVisualStyleBackColor = true;
            this.beta_CheckBox.Name = "beta_CheckBox";
            this.beta_CheckBox.TabIndex = 10;
            // 
            // osiris_CheckBox
            // 
            this.osiris_CheckBox.AutoSize = true;
            this.osiris_CheckBox.Location = new System.Drawing.Point(12, 174);
            this.osiris_CheckBox.Text = "Osiris";
            this.osiris_CheckBox.UseVisualStyleBackColor = true;
            this.osiris_CheckBox.Name = "osiris_CheckBox";
            this.osiris_CheckBox.TabIndex = 11;
            // 
            // osirisPro_CheckBox
            // 
            this.osirisPro_CheckBox.AutoSize = true;
            this.osirisPro_CheckBox.Location = new System.Drawing.Point(180, 105);
            this.osirisPro_CheckBox.Text = "Osiris Pro";
            this.osirisPro_CheckBox.UseVisualStyleBackColor = true;
            this.osirisPro_CheckBox.Name = "osirisPro_CheckBox";
            this.osirisPro_CheckBox.TabIndex = 12;
            // 
            // dump_CheckBox
            // 
            this.dump_CheckBox.AutoSize = true;
            this.dump_CheckBox.Location = new System.Drawing.Point(180, 128);
            this.dump_CheckBox.Text = "Dump";
            this.dump_CheckBox.UseVisualStyleBackColor = true;
            this.dump_CheckBox.Name = "dump_CheckBox";
            this.dump_CheckBox.TabIndex = 13;
            // 
            // partLocked_CheckBox
            // 
            this.partLocked_CheckBox.AutoSize = true;
            this.partLocked_CheckBox.Location = new System.Drawing.Point(180, 151);
            this.partLocked_CheckBox.Text = "Part Locked";
            this.partLocked_CheckBox.UseVisualStyleBackColor = true;
            this.partLocked_CheckBox.Name = "partLocked_CheckBox";
            this.partLocked_CheckBox.TabIndex = 14;
            // 
            // romEdit_CheckBox
            // 
            this.romEdit_CheckBox.AutoSize = true;
            this.romEdit_CheckBox.Location = new System.Drawing.Point(180, 174);
            this.romEdit_CheckBox.Text = "Rom Edit";
            this.romEdit_CheckBox.UseVisualStyleBackColor = true;
            this.romEdit_CheckBox.Name = "romEdit_CheckBox";
            this.romEdit_CheckBox.TabIndex = 15;
            // 
            // serialNumber_Label
            // 
            this.serialNumber_Label.AutoSize = true;
            this.serialNumber_Label.Location = new System.Drawing.Point(12, 50);
            this.serialNumber_Label.Text = "Serial Number";
            this.serialNumber_Label.Name = "serialNumber_Label";
            this.serialNumber_Label.TabIndex = 16;
            // 
            // vendorID_Label
            // 
            this.vendorID_Label.AutoSize = true;
            this.vendorID_Label.Location = new System.Drawing.Point(12, 76);
            this.vendorID_Label.Text = "Vendor ID";
            this.vendorID_Label.Name = "vendorID_Label";
            this.vendorID_Label.TabIndex = 17;
            // 
            // licenseCount_Label
            // 
            this.licenseCount_Label.AutoSize = true;
            this.licenseCount_Label.Location = new System.Drawing.Point(12, 207);
            this.licenseCount_Label.Text = "License Count";
            this.licenseCount_Label.Name = "licenseCount_Label";
            this.licenseCount_Label.TabIndex = 18;
            // 
            // arcCount_Label
            // 
            this.arcCount_Label.AutoSize = true;
            this.arcCount_Label.Location = new System.Drawing.Point(12, 233);
            this.arcCount_Label.Text = "ARC Count";
            this.arcCount_Label.Name = "arcCount_Label";
            this.arcCount_Label.TabIndex = 19;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 265);
            this.Controls.Add(this.open_button);
            this.Controls.Add(this.save_button);
            this.Controls.Add(this.email_button);
            this.Controls.Add(this.serialNumber_TextBox);
            this.Controls.Add(this.vendorID_NumericUpDown);
            this.Controls.Add(this.licenseCount_NumericUpDown);
            this.Controls.Add(this.arcCount_NumericUpDown);
            this.Controls.Add(this.forceNewVendorID_CheckBox);
            this.Controls.Add(this.married_CheckBox);
            this.Controls.Add(this.cipher_CheckBox);
            this.Controls.Add(this.beta_CheckBox);
            this.Controls.Add(this.osiris_CheckBox);
            this.Controls.Add(this.osirisPro_CheckBox);
            this.Controls.Add(this.dump_CheckBox);
            this.Controls.Add(this.partLocked_CheckBox);
            this.Controls.Add(this.romEdit_CheckBox);
            this.Controls.Add(this.serialNumber_Label);
            this.Controls.Add(this.vendorID_Label);
            this.Controls.Add(this.licenseCount_Label);
            this.Controls.Add(this.arcCount_Label);
            this.Name = "MainForm";
            this.Text = "Cable License Tool";
            ((System.ComponentModel.ISupportInitialize)(this.vendorID_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseCount_NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcCount_NumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button open_button;
        private System.Windows.Forms.Button save_button;
        private System.Windows.Forms.Button email_button;
        private System.Windows.Forms.TextBox serialNumber_TextBox;
        private System.Windows.Forms.NumericUpDown vendorID_NumericUpDown;
        private System.Windows.Forms.NumericUpDown licenseCount_NumericUpDown;
        private System.Windows.Forms.NumericUpDown arcCount_NumericUpDown;
        private System.Windows.Forms.CheckBox forceNewVendorID_CheckBox;
        private System.Windows.Forms.CheckBox married_CheckBox;
        private System.Windows.Forms.CheckBox cipher_CheckBox;
        private System.Windows.Forms.CheckBox beta_CheckBox;
        private System.Windows.Forms.CheckBox osiris_CheckBox;
        private System.Windows.Forms.CheckBox osirisPro_CheckBox;
        private System.Windows.Forms.CheckBox dump_CheckBox;
        private System.Windows.Forms.CheckBox partLocked_CheckBox;
        private System.Windows.Forms.CheckBox romEdit_CheckBox;
        private System.Windows.Forms.Label serialNumber_Label;
        private System.Windows.Forms.Label vendorID_Label;
        private System.Windows.Forms.Label licenseCount_Label;
        private System.Windows.Forms.Label arcCount_Label;
    }
}
