namespace ConsignmentTill
{
    partial class ReviewSoldItems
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox_FieldToSearch = new System.Windows.Forms.ComboBox();
            this.txb_LookFor = new System.Windows.Forms.TextBox();
            this.button_Search = new System.Windows.Forms.Button();
            this.checkBox_WithinDates = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.label_Count = new System.Windows.Forms.Label();
            this.button_UpdateConsignmentFees = new System.Windows.Forms.Button();
            this.button_ViewOrder = new System.Windows.Forms.Button();
            this.button_CustomerReport = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_ItemSoldDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorSupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemQuantitySold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorSharePercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorShareCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_StoreBuyerFeePercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorSalesProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox_FieldToSearch);
            this.panel1.Controls.Add(this.txb_LookFor);
            this.panel1.Controls.Add(this.button_Search);
            this.panel1.Controls.Add(this.checkBox_WithinDates);
            this.panel1.Controls.Add(this.dateTimePicker_StartDate);
            this.panel1.Controls.Add(this.dateTimePicker_EndDate);
            this.panel1.Controls.Add(this.label_Count);
            this.panel1.Controls.Add(this.button_UpdateConsignmentFees);
            this.panel1.Controls.Add(this.button_ViewOrder);
            this.panel1.Controls.Add(this.button_CustomerReport);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 72);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // comboBox_FieldToSearch
            // 
            this.comboBox_FieldToSearch.Location = new System.Drawing.Point(10, 10);
            this.comboBox_FieldToSearch.Name = "comboBox_FieldToSearch";
            this.comboBox_FieldToSearch.Size = new System.Drawing.Size(150, 21);
            this.comboBox_FieldToSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FieldToSearch.Items.AddRange(new object[] { "Item SKU", "Item Name", "Order #", "Consignor/Supplier", "Customer" });
            // 
            // txb_LookFor
            // 
            this.txb_LookFor.Location = new System.Drawing.Point(168, 10);
            this.txb_LookFor.Name = "txb_LookFor";
            this.txb_LookFor.Size = new System.Drawing.Size(160, 20);
            this.txb_LookFor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_LookFor_KeyDown);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(336, 7);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(90, 26);
            this.button_Search.Text = "Search";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // checkBox_WithinDates
            // 
            this.checkBox_WithinDates.Location = new System.Drawing.Point(10, 42);
            this.checkBox_WithinDates.Name = "checkBox_WithinDates";
            this.checkBox_WithinDates.Size = new System.Drawing.Size(100, 20);
            this.checkBox_WithinDates.Text = "Within dates";
            this.checkBox_WithinDates.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_StartDate
            // 
            this.dateTimePicker_StartDate.Location = new System.Drawing.Point(112, 40);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(218, 40);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label_Count
            // 
            this.label_Count.Location = new System.Drawing.Point(336, 44);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(100, 16);
            // 
            // button_UpdateConsignmentFees
            // 
            this.button_UpdateConsignmentFees.Location = new System.Drawing.Point(520, 7);
            this.button_UpdateConsignmentFees.Name = "button_UpdateConsignmentFees";
            this.button_UpdateConsignmentFees.Size = new System.Drawing.Size(160, 26);
            this.button_UpdateConsignmentFees.Text = "Update Consignment Fees";
            this.button_UpdateConsignmentFees.UseVisualStyleBackColor = true;
            this.button_UpdateConsignmentFees.Click += new System.EventHandler(this.button_UpdateConsignmentFees_Click);
            // 
            // button_ViewOrder
            // 
            this.button_ViewOrder.Location = new System.Drawing.Point(686, 7);
            this.button_ViewOrder.Name = "button_ViewOrder";
            this.button_ViewOrder.Size = new System.Drawing.Size(110, 26);
            this.button_ViewOrder.Text = "View Order";
            this.button_ViewOrder.UseVisualStyleBackColor = true;
            this.button_ViewOrder.Click += new System.EventHandler(this.button_ViewOrder_Click);
            // 
            // button_CustomerReport
            // 
            this.button_CustomerReport.Location = new System.Drawing.Point(802, 7);
            this.button_CustomerReport.Name = "button_CustomerReport";
            this.button_CustomerReport.Size = new System.Drawing.Size(170, 26);
            this.button_CustomerReport.Text = "Customer Sold Items Report";
            this.button_CustomerReport.UseVisualStyleBackColor = true;
            this.button_CustomerReport.Click += new System.EventHandler(this.button_CustomerReport_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ItemSoldDate,
            this.dgv_OrderID,
            this.dgv_ItemSKU,
            this.dgv_ItemName,
            this.dgv_ConsignorSupplierName,
            this.dgv_CustomerName,
            this.dgv_ItemPrice,
            this.dgv_ItemQuantitySold,
            this.dgv_ConsignorSharePercent,
            this.dgv_ConsignorShareCurrency,
            this.dgv_StoreBuyerFeePercent,
            this.dgv_ConsignorSalesProfit,
            this.dgv_SettleID});
            this.dataGridView1.Location = new System.Drawing.Point(0, 72);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1000, 528);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            // 
            // dgv_ItemSoldDate
            // 
            this.dgv_ItemSoldDate.DataPropertyName = "ItemSoldDate";
            this.dgv_ItemSoldDate.DefaultCellStyle.Format = "g";
            this.dgv_ItemSoldDate.Width = 110;
            this.dgv_ItemSoldDate.HeaderText = "Sold";
            this.dgv_ItemSoldDate.Name = "dgv_ItemSoldDate";
            // 
            // dgv_OrderID
            // 
            this.dgv_OrderID.DataPropertyName = "OrderID";
            this.dgv_OrderID.Width = 60;
            this.dgv_OrderID.HeaderText = "Order #";
            this.dgv_OrderID.Name = "dgv_OrderID";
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
            this.dgv_ItemName.Width = 170;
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
            // dgv_CustomerName
            // 
            this.dgv_CustomerName.DataPropertyName = "CustomerName";
            this.dgv_CustomerName.Width = 110;
            this.dgv_CustomerName.HeaderText = "Customer";
            this.dgv_CustomerName.Name = "dgv_CustomerName";
            // 
            // dgv_ItemPrice
            // 
            this.dgv_ItemPrice.DataPropertyName = "ItemPrice";
            this.dgv_ItemPrice.DefaultCellStyle.Format = "N2";
            this.dgv_ItemPrice.Width = 60;
            this.dgv_ItemPrice.HeaderText = "Price";
            this.dgv_ItemPrice.Name = "dgv_ItemPrice";
            // 
            // dgv_ItemQuantitySold
            // 
            this.dgv_ItemQuantitySold.DataPropertyName = "ItemQuantitySold";
            this.dgv_ItemQuantitySold.Width = 40;
            this.dgv_ItemQuantitySold.HeaderText = "Qty";
            this.dgv_ItemQuantitySold.Name = "dgv_ItemQuantitySold";
            // 
            // dgv_ConsignorSharePercent
            // 
            this.dgv_ConsignorSharePercent.DataPropertyName = "ConsignorSharePercent";
            this.dgv_ConsignorSharePercent.Width = 65;
            this.dgv_ConsignorSharePercent.HeaderText = "Consignor %";
            this.dgv_ConsignorSharePercent.Name = "dgv_ConsignorSharePercent";
            // 
            // dgv_ConsignorShareCurrency
            // 
            this.dgv_ConsignorShareCurrency.DataPropertyName = "ConsignorShareCurrency";
            this.dgv_ConsignorShareCurrency.DefaultCellStyle.Format = "N2";
            this.dgv_ConsignorShareCurrency.Width = 65;
            this.dgv_ConsignorShareCurrency.HeaderText = "Consignor Amt";
            this.dgv_ConsignorShareCurrency.Name = "dgv_ConsignorShareCurrency";
            // 
            // dgv_StoreBuyerFeePercent
            // 
            this.dgv_StoreBuyerFeePercent.DataPropertyName = "StoreBuyerFeePercent";
            this.dgv_StoreBuyerFeePercent.Width = 65;
            this.dgv_StoreBuyerFeePercent.HeaderText = "Buyer Fee %";
            this.dgv_StoreBuyerFeePercent.Name = "dgv_StoreBuyerFeePercent";
            // 
            // dgv_ConsignorSalesProfit
            // 
            this.dgv_ConsignorSalesProfit.DataPropertyName = "ConsignorSalesProfit";
            this.dgv_ConsignorSalesProfit.DefaultCellStyle.Format = "N2";
            this.dgv_ConsignorSalesProfit.Width = 70;
            this.dgv_ConsignorSalesProfit.HeaderText = "Consignor Profit";
            this.dgv_ConsignorSalesProfit.Name = "dgv_ConsignorSalesProfit";
            // 
            // dgv_SettleID
            // 
            this.dgv_SettleID.DataPropertyName = "SettleID";
            this.dgv_SettleID.Width = 55;
            this.dgv_SettleID.HeaderText = "Settle #";
            this.dgv_SettleID.Name = "dgv_SettleID";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // ReviewSoldItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "ReviewSoldItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Review Sold Items";
            this.Load += new System.EventHandler(this.ReviewSoldItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.ComboBox comboBox_FieldToSearch;
        public System.Windows.Forms.TextBox txb_LookFor;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.CheckBox checkBox_WithinDates;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StartDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
        private System.Windows.Forms.Label label_Count;
        private System.Windows.Forms.Button button_UpdateConsignmentFees;
        private System.Windows.Forms.Button button_ViewOrder;
        private System.Windows.Forms.Button button_CustomerReport;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSoldDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemQuantitySold;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSharePercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorShareCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_StoreBuyerFeePercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSalesProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleID;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
    }
}
