namespace ConsignmentTill
{
    partial class BatchUpdateNotSoldResult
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchUpdateNotSoldResult));
            this.comboBox_NotSoldResult = new System.Windows.Forms.ComboBox();
            this.button_Update = new System.Windows.Forms.Button();
            this.comboBox_Consignors = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // comboBox_NotSoldResult
            // 
            this.comboBox_NotSoldResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NotSoldResult.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_NotSoldResult.FormattingEnabled = true;
            this.comboBox_NotSoldResult.Items.AddRange(new object[] {
            "Return Item",
            "Donate Item",
            "Store Property"});
            this.comboBox_NotSoldResult.Location = new System.Drawing.Point(83, 29);
            this.comboBox_NotSoldResult.Name = "comboBox_NotSoldResult";
            this.comboBox_NotSoldResult.Size = new System.Drawing.Size(150, 24);
            this.comboBox_NotSoldResult.TabIndex = 0;
            // 
            // button_Update
            // 
            this.button_Update.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Update.Location = new System.Drawing.Point(113, 120);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new System.Drawing.Size(90, 26);
            this.button_Update.TabIndex = 2;
            this.button_Update.Text = "Update";
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // comboBox_Consignors
            // 
            this.comboBox_Consignors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Consignors.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Consignors.IntegralHeight = false;
            this.comboBox_Consignors.Location = new System.Drawing.Point(33, 75);
            this.comboBox_Consignors.MaxDropDownItems = 40;
            this.comboBox_Consignors.Name = "comboBox_Consignors";
            this.comboBox_Consignors.Size = new System.Drawing.Size(250, 24);
            this.comboBox_Consignors.TabIndex = 1;
            // 
            // BatchUpdateNotSoldResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 159);
            this.Controls.Add(this.comboBox_Consignors);
            this.Controls.Add(this.button_Update);
            this.Controls.Add(this.comboBox_NotSoldResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BatchUpdateNotSoldResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Not Sold Result Update";
            this.Load += new System.EventHandler(this.BatchNotSoldResultUpdate_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox comboBox_NotSoldResult;
        private System.Windows.Forms.Button button_Update;
        private System.Windows.Forms.ComboBox comboBox_Consignors;
    }
}
