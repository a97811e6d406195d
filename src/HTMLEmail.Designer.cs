namespace ConsignmentTill
{
    partial class HTMLEmail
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
            this.label_To = new System.Windows.Forms.Label();
            this.textBox_To = new System.Windows.Forms.TextBox();
            this.label_Subject = new System.Windows.Forms.Label();
            this.textBox_Subject = new System.Windows.Forms.TextBox();
            this.textBox_Message = new System.Windows.Forms.TextBox();
            this.label_MergeFields = new System.Windows.Forms.Label();
            this.button_Send = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_To
            // 
            this.label_To.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_To.Location = new System.Drawing.Point(12, 15);
            this.label_To.Name = "label_To";
            this.label_To.Size = new System.Drawing.Size(70, 18);
            this.label_To.TabIndex = 0;
            this.label_To.Text = "To:";
            // 
            // textBox_To
            // 
            this.textBox_To.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_To.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_To.Location = new System.Drawing.Point(85, 12);
            this.textBox_To.Multiline = true;
            this.textBox_To.Name = "textBox_To";
            this.textBox_To.ReadOnly = true;
            this.textBox_To.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_To.Size = new System.Drawing.Size(487, 40);
            this.textBox_To.TabIndex = 1;
            // 
            // label_Subject
            // 
            this.label_Subject.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Subject.Location = new System.Drawing.Point(12, 63);
            this.label_Subject.Name = "label_Subject";
            this.label_Subject.Size = new System.Drawing.Size(70, 18);
            this.label_Subject.TabIndex = 2;
            this.label_Subject.Text = "Subject:";
            // 
            // textBox_Subject
            // 
            this.textBox_Subject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Subject.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_Subject.Location = new System.Drawing.Point(85, 60);
            this.textBox_Subject.Name = "textBox_Subject";
            this.textBox_Subject.Size = new System.Drawing.Size(487, 20);
            this.textBox_Subject.TabIndex = 3;
            // 
            // textBox_Message
            // 
            this.textBox_Message.AcceptsReturn = true;
            this.textBox_Message.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Message.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_Message.Location = new System.Drawing.Point(12, 90);
            this.textBox_Message.Multiline = true;
            this.textBox_Message.Name = "textBox_Message";
            this.textBox_Message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Message.Size = new System.Drawing.Size(560, 270);
            this.textBox_Message.TabIndex = 4;
            // 
            // label_MergeFields
            // 
            this.label_MergeFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label_MergeFields.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_MergeFields.Location = new System.Drawing.Point(12, 365);
            this.label_MergeFields.Name = "label_MergeFields";
            this.label_MergeFields.Size = new System.Drawing.Size(560, 45);
            this.label_MergeFields.TabIndex = 5;
            // 
            // button_Send
            // 
            this.button_Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Send.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Send.Location = new System.Drawing.Point(386, 415);
            this.button_Send.Name = "button_Send";
            this.button_Send.Size = new System.Drawing.Size(90, 26);
            this.button_Send.TabIndex = 6;
            this.button_Send.Text = "Send";
            this.button_Send.UseVisualStyleBackColor = true;
            this.button_Send.Click += new System.EventHandler(this.button_Send_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Cancel.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Cancel.Location = new System.Drawing.Point(482, 415);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(90, 26);
            this.button_Cancel.TabIndex = 7;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // HTMLEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(584, 453);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Send);
            this.Controls.Add(this.label_MergeFields);
            this.Controls.Add(this.textBox_Message);
            this.Controls.Add(this.textBox_Subject);
            this.Controls.Add(this.label_Subject);
            this.Controls.Add(this.textBox_To);
            this.Controls.Add(this.label_To);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "HTMLEmail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "E-Mail";
            this.Load += new System.EventHandler(this.HTMLEmail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_To;
        private System.Windows.Forms.TextBox textBox_To;
        private System.Windows.Forms.Label label_Subject;
        private System.Windows.Forms.TextBox textBox_Subject;
        private System.Windows.Forms.TextBox textBox_Message;
        private System.Windows.Forms.Label label_MergeFields;
        private System.Windows.Forms.Button button_Send;
        private System.Windows.Forms.Button button_Cancel;
    }
}
