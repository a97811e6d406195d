namespace ConsignmentTill
{
    partial class InventoryWebCatalog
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
            this.label_Items = new System.Windows.Forms.Label();
            this.checkBox_ShowInWebCatalog = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowExtraInfoWebCatalog = new System.Windows.Forms.CheckBox();
            this.button_Update = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Items
            // 
            this.label_Items.Location = new System.Drawing.Point(12, 12);
            this.label_Items.Name = "label_Items";
            this.label_Items.Size = new System.Drawing.Size(306, 16);
            // 
            // checkBox_ShowInWebCatalog
            // 
            this.checkBox_ShowInWebCatalog.Location = new System.Drawing.Point(12, 38);
            this.checkBox_ShowInWebCatalog.Name = "checkBox_ShowInWebCatalog";
            this.checkBox_ShowInWebCatalog.Size = new System.Drawing.Size(306, 20);
            this.checkBox_ShowInWebCatalog.Text = "Show in web catalog";
            this.checkBox_ShowInWebCatalog.ThreeState = true;
            this.checkBox_ShowInWebCatalog.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBox_ShowInWebCatalog.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowExtraInfoWebCatalog
            // 
            this.checkBox_ShowExtraInfoWebCatalog.Location = new System.Drawing.Point(12, 64);
            this.checkBox_ShowExtraInfoWebCatalog.Name = "checkBox_ShowExtraInfoWebCatalog";
            this.checkBox_ShowExtraInfoWebCatalog.Size = new System.Drawing.Size(306, 20);
            this.checkBox_ShowExtraInfoWebCatalog.Text = "Show description in web catalog";
            this.checkBox_ShowExtraInfoWebCatalog.ThreeState = true;
            this.checkBox_ShowExtraInfoWebCatalog.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBox_ShowExtraInfoWebCatalog.UseVisualStyleBackColor = true;
            // 
            // button_Update
            // 
            this.button_Update.Location = new System.Drawing.Point(124, 108);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new System.Drawing.Size(100, 28);
            this.button_Update.Text = "Update";
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(230, 108);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(88, 28);
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // InventoryWebCatalog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 150);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Update);
            this.Controls.Add(this.checkBox_ShowExtraInfoWebCatalog);
            this.Controls.Add(this.checkBox_ShowInWebCatalog);
            this.Controls.Add(this.label_Items);
            this.Name = "InventoryWebCatalog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Web Catalog";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.CancelButton = this.button_Cancel;
            this.Load += new System.EventHandler(this.InventoryWebCatalog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Items;
        private System.Windows.Forms.CheckBox checkBox_ShowInWebCatalog;
        private System.Windows.Forms.CheckBox checkBox_ShowExtraInfoWebCatalog;
        private System.Windows.Forms.Button button_Update;
        private System.Windows.Forms.Button button_Cancel;
    }
}
