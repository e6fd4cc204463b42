namespace SpectraFocus35InterfaceNet
{
    partial class SdkLicense
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.importLicenseBt = new System.Windows.Forms.Button();
            this.guidEd = new System.Windows.Forms.TextBox();
            this.guidLb = new System.Windows.Forms.Label();
            this.fetchLicenseOnline = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // importLicenseBt
            // 
            this.importLicenseBt.Location = new System.Drawing.Point(36, 86);
            this.importLicenseBt.Name = "importLicenseBt";
            this.importLicenseBt.Size = new System.Drawing.Size(149, 36);
            this.importLicenseBt.TabIndex = 1;
            this.importLicenseBt.Text = "Import license...";
            this.importLicenseBt.UseVisualStyleBackColor = true;
            this.importLicenseBt.Click += new System.EventHandler(this.importLicenseBt_Click);
            // 
            // guidEd
            // 
            this.guidEd.Location = new System.Drawing.Point(53, 29);
            this.guidEd.Name = "guidEd";
            this.guidEd.ReadOnly = true;
            this.guidEd.Size = new System.Drawing.Size(335, 20);
            this.guidEd.TabIndex = 2;
            this.guidEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // guidLb
            // 
            this.guidLb.AutoSize = true;
            this.guidLb.Location = new System.Drawing.Point(13, 32);
            this.guidLb.Name = "guidLb";
            this.guidLb.Size = new System.Drawing.Size(34, 13);
            this.guidLb.TabIndex = 3;
            this.guidLb.Text = "GUID";
            // 
            // fetchLicenseOnline
            // 
            this.fetchLicenseOnline.Location = new System.Drawing.Point(239, 86);
            this.fetchLicenseOnline.Name = "fetchLicenseOnlineBt";
            this.fetchLicenseOnline.Size = new System.Drawing.Size(149, 36);
            this.fetchLicenseOnline.TabIndex = 4;
            this.fetchLicenseOnline.Text = "Fetch license Online...";
            this.fetchLicenseOnline.UseVisualStyleBackColor = true;
            this.fetchLicenseOnline.Click += new System.EventHandler(this.fetchLicenseOnlineBt_Click);
            // 
            // SdkLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 373);
            this.Controls.Add(this.fetchLicenseOnline);
            this.Controls.Add(this.guidLb);
            this.Controls.Add(this.guidEd);
            this.Controls.Add(this.importLicenseBt);
            this.Name = "SdkLicense";
            this.Text = "SDK License";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button importLicenseBt;
        private System.Windows.Forms.TextBox guidEd;
        private System.Windows.Forms.Label guidLb;
        private System.Windows.Forms.Button fetchLicenseOnline;
    }
}
