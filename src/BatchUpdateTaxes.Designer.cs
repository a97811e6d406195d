namespace ConsignmentTill
{
    partial class BatchUpdateTaxes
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Account = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_Tax1 = new System.Windows.Forms.CheckBox();
            this.checkBox_Tax2 = new System.Windows.Forms.CheckBox();
            this.button_Update = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(306, 16);
            this.label1.Text = "Items of:";
            // 
            // comboBox_Account
            // 
            this.comboBox_Account.Location = new System.Drawing.Point(12, 32);
            this.comboBox_Account.Name = "comboBox_Account";
            this.comboBox_Account.Size = new System.Drawing.Size(306, 21);
            this.comboBox_Account.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Account.IntegralHeight = false;
            this.comboBox_Account.MaxDropDownItems = 40;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(306, 16);
            this.label2.Text = "Taxes charged on these items:";
            // 
            // checkBox_Tax1
            // 
            this.checkBox_Tax1.Location = new System.Drawing.Point(12, 86);
            this.checkBox_Tax1.Name = "checkBox_Tax1";
            this.checkBox_Tax1.Size = new System.Drawing.Size(140, 20);
            this.checkBox_Tax1.Text = "Tax 1";
            this.checkBox_Tax1.Checked = true;
            this.checkBox_Tax1.UseVisualStyleBackColor = true;
            // 
            // checkBox_Tax2
            // 
            this.checkBox_Tax2.Location = new System.Drawing.Point(160, 86);
            this.checkBox_Tax2.Name = "checkBox_Tax2";
            this.checkBox_Tax2.Size = new System.Drawing.Size(140, 20);
            this.checkBox_Tax2.Text = "Tax 2";
            this.checkBox_Tax2.UseVisualStyleBackColor = true;
            // 
            // button_Update
            // 
            this.button_Update.Location = new System.Drawing.Point(178, 126);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new System.Drawing.Size(140, 30);
            this.button_Update.Text = "Update Items";
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // BatchUpdateTaxes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 170);
            this.Controls.Add(this.button_Update);
            this.Controls.Add(this.checkBox_Tax2);
            this.Controls.Add(this.checkBox_Tax1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_Account);
            this.Controls.Add(this.label1);
            this.Name = "BatchUpdateTaxes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batch Update Taxes";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Load += new System.EventHandler(this.BatchUpdateTaxes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Account;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_Tax1;
        private System.Windows.Forms.CheckBox checkBox_Tax2;
        private System.Windows.Forms.Button button_Update;
    }
}
