namespace ConsignmentTill
{
    partial class InventoryUpdateCategories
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
            this.label_Category1 = new System.Windows.Forms.Label();
            this.comboBox_Category1 = new System.Windows.Forms.ComboBox();
            this.label_Category2 = new System.Windows.Forms.Label();
            this.comboBox_Category2 = new System.Windows.Forms.ComboBox();
            this.label_Category3 = new System.Windows.Forms.Label();
            this.comboBox_Category3 = new System.Windows.Forms.ComboBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Category1
            // 
            this.label_Category1.Location = new System.Drawing.Point(12, 15);
            this.label_Category1.Name = "label_Category1";
            this.label_Category1.Size = new System.Drawing.Size(100, 16);
            this.label_Category1.Text = "Category";
            // 
            // comboBox_Category1
            // 
            this.comboBox_Category1.Location = new System.Drawing.Point(120, 12);
            this.comboBox_Category1.Name = "comboBox_Category1";
            this.comboBox_Category1.Size = new System.Drawing.Size(228, 21);
            this.comboBox_Category1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category1.MaxDropDownItems = 30;
            // 
            // label_Category2
            // 
            this.label_Category2.Location = new System.Drawing.Point(12, 45);
            this.label_Category2.Name = "label_Category2";
            this.label_Category2.Size = new System.Drawing.Size(100, 16);
            this.label_Category2.Text = "Category 2";
            // 
            // comboBox_Category2
            // 
            this.comboBox_Category2.Location = new System.Drawing.Point(120, 42);
            this.comboBox_Category2.Name = "comboBox_Category2";
            this.comboBox_Category2.Size = new System.Drawing.Size(228, 21);
            this.comboBox_Category2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category2.MaxDropDownItems = 30;
            // 
            // label_Category3
            // 
            this.label_Category3.Location = new System.Drawing.Point(12, 75);
            this.label_Category3.Name = "label_Category3";
            this.label_Category3.Size = new System.Drawing.Size(100, 16);
            this.label_Category3.Text = "Category 3";
            // 
            // comboBox_Category3
            // 
            this.comboBox_Category3.Location = new System.Drawing.Point(120, 72);
            this.comboBox_Category3.Name = "comboBox_Category3";
            this.comboBox_Category3.Size = new System.Drawing.Size(228, 21);
            this.comboBox_Category3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category3.MaxDropDownItems = 30;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(148, 115);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(100, 28);
            this.button_OK.Text = "Update";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(254, 115);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(94, 28);
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // InventoryUpdateCategories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.comboBox_Category3);
            this.Controls.Add(this.label_Category3);
            this.Controls.Add(this.comboBox_Category2);
            this.Controls.Add(this.label_Category2);
            this.Controls.Add(this.comboBox_Category1);
            this.Controls.Add(this.label_Category1);
            this.Name = "InventoryUpdateCategories";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Categories";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.Load += new System.EventHandler(this.InventoryUpdateCategories_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Category1;
        public System.Windows.Forms.ComboBox comboBox_Category1;
        private System.Windows.Forms.Label label_Category2;
        public System.Windows.Forms.ComboBox comboBox_Category2;
        private System.Windows.Forms.Label label_Category3;
        public System.Windows.Forms.ComboBox comboBox_Category3;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
