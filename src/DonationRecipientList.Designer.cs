namespace ConsignmentTill
{
    partial class DonationRecipientList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DonationRecipientList));
            this.txb_DonationRecipient = new System.Windows.Forms.TextBox();
            this.btn_New = new System.Windows.Forms.Button();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Update = new System.Windows.Forms.Button();
            this.label_DonationRecipient = new System.Windows.Forms.Label();
            this.listBox_DonationRecipients = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // txb_DonationRecipient
            // 
            this.txb_DonationRecipient.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_DonationRecipient.Location = new System.Drawing.Point(251, 46);
            this.txb_DonationRecipient.MaxLength = 30;
            this.txb_DonationRecipient.Name = "txb_DonationRecipient";
            this.txb_DonationRecipient.Size = new System.Drawing.Size(180, 20);
            this.txb_DonationRecipient.TabIndex = 0;
            this.txb_DonationRecipient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_DonationRecipient_KeyDown);
            // 
            // btn_New
            // 
            this.btn_New.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_New.Location = new System.Drawing.Point(291, 89);
            this.btn_New.Name = "btn_New";
            this.btn_New.Size = new System.Drawing.Size(100, 26);
            this.btn_New.TabIndex = 1;
            this.btn_New.Text = "New";
            this.btn_New.UseVisualStyleBackColor = true;
            this.btn_New.Click += new System.EventHandler(this.btn_New_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_Delete.Location = new System.Drawing.Point(291, 185);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(100, 26);
            this.btn_Delete.TabIndex = 3;
            this.btn_Delete.Text = "Delete";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Update
            // 
            this.btn_Update.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_Update.Location = new System.Drawing.Point(291, 137);
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.Size = new System.Drawing.Size(100, 26);
            this.btn_Update.TabIndex = 2;
            this.btn_Update.Text = "Update";
            this.btn_Update.UseVisualStyleBackColor = true;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // label_DonationRecipient
            // 
            this.label_DonationRecipient.AutoSize = true;
            this.label_DonationRecipient.Location = new System.Drawing.Point(248, 30);
            this.label_DonationRecipient.Name = "label_DonationRecipient";
            this.label_DonationRecipient.Size = new System.Drawing.Size(98, 13);
            this.label_DonationRecipient.TabIndex = 5;
            this.label_DonationRecipient.Text = "Donation Recipient";
            // 
            // listBox_DonationRecipients
            // 
            this.listBox_DonationRecipients.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBox_DonationRecipients.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox_DonationRecipients.FormattingEnabled = true;
            this.listBox_DonationRecipients.ItemHeight = 16;
            this.listBox_DonationRecipients.Location = new System.Drawing.Point(0, 0);
            this.listBox_DonationRecipients.Name = "listBox_DonationRecipients";
            this.listBox_DonationRecipients.Size = new System.Drawing.Size(230, 244);
            this.listBox_DonationRecipients.TabIndex = 6;
            this.listBox_DonationRecipients.SelectedIndexChanged += new System.EventHandler(this.listBox_DonationRecipients_SelectedIndexChanged);
            // 
            // DonationRecipientList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 244);
            this.Controls.Add(this.listBox_DonationRecipients);
            this.Controls.Add(this.label_DonationRecipient);
            this.Controls.Add(this.txb_DonationRecipient);
            this.Controls.Add(this.btn_New);
            this.Controls.Add(this.btn_Update);
            this.Controls.Add(this.btn_Delete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DonationRecipientList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Donation Recipient List";
            this.Load += new System.EventHandler(this.DonationRecipientList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txb_DonationRecipient;
        private System.Windows.Forms.Button btn_New;
        private System.Windows.Forms.Button btn_Delete;
        private System.Windows.Forms.Button btn_Update;
        private System.Windows.Forms.Label label_DonationRecipient;
        private System.Windows.Forms.ListBox listBox_DonationRecipients;
    }
}
