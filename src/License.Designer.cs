namespace ConsignmentTill
{
    partial class License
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
            this.label_CompanyName = new System.Windows.Forms.Label();
            this.label_Version = new System.Windows.Forms.Label();
            this.label_LicenseType = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_CompanyName
            // 
            this.label_CompanyName.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_CompanyName.Location = new System.Drawing.Point(12, 15);
            this.label_CompanyName.Name = "label_CompanyName";
            this.label_CompanyName.Size = new System.Drawing.Size(310, 40);
            this.label_CompanyName.TabIndex = 0;
            this.label_CompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Version
            // 
            this.label_Version.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Version.Location = new System.Drawing.Point(12, 60);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(310, 20);
            this.label_Version.TabIndex = 1;
            this.label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_LicenseType
            // 
            this.label_LicenseType.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold);
            this.label_LicenseType.Location = new System.Drawing.Point(12, 85);
            this.label_LicenseType.Name = "label_LicenseType";
            this.label_LicenseType.Size = new System.Drawing.Size(310, 20);
            this.label_LicenseType.TabIndex = 2;
            this.label_LicenseType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_OK.Location = new System.Drawing.Point(127, 118);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(80, 26);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // License
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 156);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_LicenseType);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.label_CompanyName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "License";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About License";
            this.Load += new System.EventHandler(this.License_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_CompanyName;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Label label_LicenseType;
        private System.Windows.Forms.Button button_OK;
    }
}
