namespace ConsignmentTill
{
    partial class BatchUpdateDiscountTimetableUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchUpdateDiscountTimetableUpdate));
            this.comboBox_ConsignorsSuppliers = new System.Windows.Forms.ComboBox();
            this.comboBox_DiscountTimetable = new System.Windows.Forms.ComboBox();
            this.button_Update = new System.Windows.Forms.Button();
            this.comboBox_Category1 = new System.Windows.Forms.ComboBox();
            this.comboBox_Category2 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_Category3 = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_ConsignorsSuppliers
            // 
            this.comboBox_ConsignorsSuppliers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ConsignorsSuppliers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_ConsignorsSuppliers.IntegralHeight = false;
            this.comboBox_ConsignorsSuppliers.Location = new System.Drawing.Point(25, 30);
            this.comboBox_ConsignorsSuppliers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_ConsignorsSuppliers.MaxDropDownItems = 40;
            this.comboBox_ConsignorsSuppliers.Name = "comboBox_ConsignorsSuppliers";
            this.comboBox_ConsignorsSuppliers.Size = new System.Drawing.Size(220, 24);
            this.comboBox_ConsignorsSuppliers.TabIndex = 1;
            // 
            // comboBox_DiscountTimetable
            // 
            this.comboBox_DiscountTimetable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DiscountTimetable.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_DiscountTimetable.FormattingEnabled = true;
            this.comboBox_DiscountTimetable.IntegralHeight = false;
            this.comboBox_DiscountTimetable.Location = new System.Drawing.Point(36, 20);
            this.comboBox_DiscountTimetable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_DiscountTimetable.MaxDropDownItems = 20;
            this.comboBox_DiscountTimetable.Name = "comboBox_DiscountTimetable";
            this.comboBox_DiscountTimetable.Size = new System.Drawing.Size(240, 24);
            this.comboBox_DiscountTimetable.TabIndex = 0;
            // 
            // button_Update
            // 
            this.button_Update.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Update.Location = new System.Drawing.Point(101, 257);
            this.button_Update.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new System.Drawing.Size(110, 26);
            this.button_Update.TabIndex = 2;
            this.button_Update.Text = "Update Items";
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // comboBox_Category1
            // 
            this.comboBox_Category1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Category1.IntegralHeight = false;
            this.comboBox_Category1.Location = new System.Drawing.Point(35, 65);
            this.comboBox_Category1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Category1.MaxDropDownItems = 40;
            this.comboBox_Category1.Name = "comboBox_Category1";
            this.comboBox_Category1.Size = new System.Drawing.Size(200, 24);
            this.comboBox_Category1.TabIndex = 4;
            // 
            // comboBox_Category2
            // 
            this.comboBox_Category2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Category2.IntegralHeight = false;
            this.comboBox_Category2.Location = new System.Drawing.Point(35, 100);
            this.comboBox_Category2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Category2.MaxDropDownItems = 40;
            this.comboBox_Category2.Name = "comboBox_Category2";
            this.comboBox_Category2.Size = new System.Drawing.Size(200, 24);
            this.comboBox_Category2.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_Category3);
            this.groupBox1.Controls.Add(this.comboBox_ConsignorsSuppliers);
            this.groupBox1.Controls.Add(this.comboBox_Category2);
            this.groupBox1.Controls.Add(this.comboBox_Category1);
            this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(21, 62);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(270, 175);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Items to update";
            // 
            // comboBox_Category3
            // 
            this.comboBox_Category3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Category3.IntegralHeight = false;
            this.comboBox_Category3.Location = new System.Drawing.Point(35, 135);
            this.comboBox_Category3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Category3.MaxDropDownItems = 40;
            this.comboBox_Category3.Name = "comboBox_Category3";
            this.comboBox_Category3.Size = new System.Drawing.Size(200, 24);
            this.comboBox_Category3.TabIndex = 7;
            // 
            // BatchUpdateDiscountTimetableUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 298);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_Update);
            this.Controls.Add(this.comboBox_DiscountTimetable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BatchUpdateDiscountTimetableUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Discount Timetable Update";
            this.Load += new System.EventHandler(this.BatchDiscountTimetableUpdate_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox comboBox_ConsignorsSuppliers;
        private System.Windows.Forms.ComboBox comboBox_DiscountTimetable;
        private System.Windows.Forms.Button button_Update;
        private System.Windows.Forms.ComboBox comboBox_Category1;
        private System.Windows.Forms.ComboBox comboBox_Category2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox_Category3;
    }
}
