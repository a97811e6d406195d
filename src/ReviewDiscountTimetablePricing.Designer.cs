namespace ConsignmentTill
{
    partial class ReviewDiscountTimetablePricing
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker_Date = new System.Windows.Forms.DateTimePicker();
            this.checkBox_ChangesOnDateOnly = new System.Windows.Forms.CheckBox();
            this.button_Retrieve = new System.Windows.Forms.Button();
            this.label_Count = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorSupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemAddedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_DiscountedPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_DiscountTimetableName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_DiscountList = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dateTimePicker_Date);
            this.panel1.Controls.Add(this.checkBox_ChangesOnDateOnly);
            this.panel1.Controls.Add(this.button_Retrieve);
            this.panel1.Controls.Add(this.label_Count);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(980, 44);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.Text = "Prices on:";
            // 
            // dateTimePicker_Date
            // 
            this.dateTimePicker_Date.Location = new System.Drawing.Point(82, 11);
            this.dateTimePicker_Date.Name = "dateTimePicker_Date";
            this.dateTimePicker_Date.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // checkBox_ChangesOnDateOnly
            // 
            this.checkBox_ChangesOnDateOnly.Location = new System.Drawing.Point(204, 12);
            this.checkBox_ChangesOnDateOnly.Name = "checkBox_ChangesOnDateOnly";
            this.checkBox_ChangesOnDateOnly.Size = new System.Drawing.Size(260, 20);
            this.checkBox_ChangesOnDateOnly.Text = "Only items whose price changes on this date";
            this.checkBox_ChangesOnDateOnly.UseVisualStyleBackColor = true;
            // 
            // button_Retrieve
            // 
            this.button_Retrieve.Location = new System.Drawing.Point(470, 8);
            this.button_Retrieve.Name = "button_Retrieve";
            this.button_Retrieve.Size = new System.Drawing.Size(100, 28);
            this.button_Retrieve.Text = "Retrieve";
            this.button_Retrieve.UseVisualStyleBackColor = true;
            this.button_Retrieve.Click += new System.EventHandler(this.button_Retrieve_Click);
            // 
            // label_Count
            // 
            this.label_Count.Location = new System.Drawing.Point(580, 14);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(150, 16);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ItemSKU,
            this.dgv_ItemName,
            this.dgv_ConsignorSupplierName,
            this.dgv_ItemAddedDate,
            this.dgv_ItemPrice,
            this.dgv_DiscountedPrice,
            this.dgv_DiscountTimetableName,
            this.dgv_DiscountList});
            this.dataGridView1.Location = new System.Drawing.Point(0, 44);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(980, 476);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // dgv_ItemSKU
            // 
            this.dgv_ItemSKU.DataPropertyName = "ItemSKU";
            this.dgv_ItemSKU.Width = 90;
            this.dgv_ItemSKU.HeaderText = "SKU";
            this.dgv_ItemSKU.Name = "dgv_ItemSKU";
            // 
            // dgv_ItemName
            // 
            this.dgv_ItemName.DataPropertyName = "ItemName";
            this.dgv_ItemName.Width = 180;
            this.dgv_ItemName.HeaderText = "Item";
            this.dgv_ItemName.Name = "dgv_ItemName";
            // 
            // dgv_ConsignorSupplierName
            // 
            this.dgv_ConsignorSupplierName.DataPropertyName = "ConsignorSupplierName";
            this.dgv_ConsignorSupplierName.Width = 120;
            this.dgv_ConsignorSupplierName.HeaderText = "Consignor/Supplier";
            this.dgv_ConsignorSupplierName.Name = "dgv_ConsignorSupplierName";
            // 
            // dgv_ItemAddedDate
            // 
            this.dgv_ItemAddedDate.DataPropertyName = "ItemAddedDate";
            this.dgv_ItemAddedDate.DefaultCellStyle.Format = "d";
            this.dgv_ItemAddedDate.Width = 75;
            this.dgv_ItemAddedDate.HeaderText = "Added";
            this.dgv_ItemAddedDate.Name = "dgv_ItemAddedDate";
            // 
            // dgv_ItemPrice
            // 
            this.dgv_ItemPrice.DataPropertyName = "ItemPrice";
            this.dgv_ItemPrice.DefaultCellStyle.Format = "N2";
            this.dgv_ItemPrice.Width = 65;
            this.dgv_ItemPrice.HeaderText = "Price";
            this.dgv_ItemPrice.Name = "dgv_ItemPrice";
            // 
            // dgv_DiscountedPrice
            // 
            this.dgv_DiscountedPrice.DataPropertyName = "DiscountedPrice";
            this.dgv_DiscountedPrice.Width = 70;
            this.dgv_DiscountedPrice.HeaderText = "Price Now";
            this.dgv_DiscountedPrice.Name = "dgv_DiscountedPrice";
            // 
            // dgv_DiscountTimetableName
            // 
            this.dgv_DiscountTimetableName.DataPropertyName = "DiscountTimetableName";
            this.dgv_DiscountTimetableName.Width = 100;
            this.dgv_DiscountTimetableName.HeaderText = "Timetable";
            this.dgv_DiscountTimetableName.Name = "dgv_DiscountTimetableName";
            // 
            // dgv_DiscountList
            // 
            this.dgv_DiscountList.DataPropertyName = "DiscountList";
            this.dgv_DiscountList.Width = 260;
            this.dgv_DiscountList.HeaderText = "Discount Steps";
            this.dgv_DiscountList.Name = "dgv_DiscountList";
            // 
            // ReviewDiscountTimetablePricing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 520);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "ReviewDiscountTimetablePricing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Review Discount Timetable Pricing";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Date;
        private System.Windows.Forms.CheckBox checkBox_ChangesOnDateOnly;
        private System.Windows.Forms.Button button_Retrieve;
        private System.Windows.Forms.Label label_Count;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemAddedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_DiscountedPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_DiscountTimetableName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_DiscountList;
    }
}
