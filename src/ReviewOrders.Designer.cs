namespace ConsignmentTill
{
    partial class ReviewOrders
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
            this.txb_OrderSearch = new System.Windows.Forms.TextBox();
            this.btn_Search = new System.Windows.Forms.Button();
            this.checkBox_WithinDates = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.label_Count = new System.Windows.Forms.Label();
            this.btn_OrdersReport = new System.Windows.Forms.Button();
            this.btn_TransferPaymentType = new System.Windows.Forms.Button();
            this.btn_ChangeOrderDate = new System.Windows.Forms.Button();
            this.dataGridView_Items = new System.Windows.Forms.DataGridView();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorSupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemQuantitySold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemTaxable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_Orders = new System.Windows.Forms.DataGridView();
            this.dgv_OrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderFinalTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderCustomPT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderGift = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderCoupon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderConsignorAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderCustomerAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderClerk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_TillName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Orders)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox_FieldToSearch);
            this.panel1.Controls.Add(this.txb_OrderSearch);
            this.panel1.Controls.Add(this.btn_Search);
            this.panel1.Controls.Add(this.checkBox_WithinDates);
            this.panel1.Controls.Add(this.dateTimePicker_StartDate);
            this.panel1.Controls.Add(this.dateTimePicker_EndDate);
            this.panel1.Controls.Add(this.label_Count);
            this.panel1.Controls.Add(this.btn_OrdersReport);
            this.panel1.Controls.Add(this.btn_TransferPaymentType);
            this.panel1.Controls.Add(this.btn_ChangeOrderDate);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 72);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // comboBox_FieldToSearch
            // 
            this.comboBox_FieldToSearch.Location = new System.Drawing.Point(10, 10);
            this.comboBox_FieldToSearch.Name = "comboBox_FieldToSearch";
            this.comboBox_FieldToSearch.Size = new System.Drawing.Size(130, 21);
            this.comboBox_FieldToSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FieldToSearch.Items.AddRange(new object[] { "Date Range", "Order #", "Customer Name", "Clerk", "Order Notes", "Till" });
            this.comboBox_FieldToSearch.SelectedIndexChanged += new System.EventHandler(this.comboBox_FieldToSearch_SelectedIndexChanged);
            // 
            // txb_OrderSearch
            // 
            this.txb_OrderSearch.Location = new System.Drawing.Point(148, 10);
            this.txb_OrderSearch.Name = "txb_OrderSearch";
            this.txb_OrderSearch.Size = new System.Drawing.Size(160, 20);
            this.txb_OrderSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_OrderSearch_KeyDown);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(316, 7);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(90, 26);
            this.btn_Search.Text = "Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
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
            this.label_Count.Location = new System.Drawing.Point(326, 44);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(100, 16);
            // 
            // btn_OrdersReport
            // 
            this.btn_OrdersReport.Location = new System.Drawing.Point(560, 7);
            this.btn_OrdersReport.Name = "btn_OrdersReport";
            this.btn_OrdersReport.Size = new System.Drawing.Size(130, 26);
            this.btn_OrdersReport.Text = "Orders Report";
            this.btn_OrdersReport.UseVisualStyleBackColor = true;
            this.btn_OrdersReport.Click += new System.EventHandler(this.btn_OrdersReport_Click);
            // 
            // btn_TransferPaymentType
            // 
            this.btn_TransferPaymentType.Location = new System.Drawing.Point(696, 7);
            this.btn_TransferPaymentType.Name = "btn_TransferPaymentType";
            this.btn_TransferPaymentType.Size = new System.Drawing.Size(140, 26);
            this.btn_TransferPaymentType.Text = "Transfer Payment Type";
            this.btn_TransferPaymentType.UseVisualStyleBackColor = true;
            this.btn_TransferPaymentType.Click += new System.EventHandler(this.btn_TransferPaymentType_Click);
            // 
            // btn_ChangeOrderDate
            // 
            this.btn_ChangeOrderDate.Location = new System.Drawing.Point(842, 7);
            this.btn_ChangeOrderDate.Name = "btn_ChangeOrderDate";
            this.btn_ChangeOrderDate.Size = new System.Drawing.Size(130, 26);
            this.btn_ChangeOrderDate.Text = "Change Order Date";
            this.btn_ChangeOrderDate.UseVisualStyleBackColor = true;
            this.btn_ChangeOrderDate.Click += new System.EventHandler(this.btn_ChangeOrderDate_Click);
            // 
            // dataGridView_Items
            // 
            this.dataGridView_Items.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ItemSKU,
            this.dgv_ItemName,
            this.dgv_ConsignorSupplierName,
            this.dgv_ItemPrice,
            this.dgv_ItemQuantitySold,
            this.dgv_ItemTotal,
            this.dgv_ItemTaxable});
            this.dataGridView_Items.Location = new System.Drawing.Point(0, 470);
            this.dataGridView_Items.Name = "dataGridView_Items";
            this.dataGridView_Items.Size = new System.Drawing.Size(1000, 150);
            this.dataGridView_Items.AllowUserToAddRows = false;
            this.dataGridView_Items.AllowUserToDeleteRows = false;
            this.dataGridView_Items.ReadOnly = true;
            this.dataGridView_Items.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView_Items.RowHeadersVisible = false;
            // 
            // dgv_ItemSKU
            // 
            this.dgv_ItemSKU.DataPropertyName = "ItemSKU";
            this.dgv_ItemSKU.Width = 100;
            this.dgv_ItemSKU.HeaderText = "SKU";
            this.dgv_ItemSKU.Name = "dgv_ItemSKU";
            // 
            // dgv_ItemName
            // 
            this.dgv_ItemName.DataPropertyName = "ItemName";
            this.dgv_ItemName.Width = 250;
            this.dgv_ItemName.HeaderText = "Item";
            this.dgv_ItemName.Name = "dgv_ItemName";
            // 
            // dgv_ConsignorSupplierName
            // 
            this.dgv_ConsignorSupplierName.DataPropertyName = "ConsignorSupplierName";
            this.dgv_ConsignorSupplierName.Width = 150;
            this.dgv_ConsignorSupplierName.HeaderText = "Consignor/Supplier";
            this.dgv_ConsignorSupplierName.Name = "dgv_ConsignorSupplierName";
            // 
            // dgv_ItemPrice
            // 
            this.dgv_ItemPrice.DataPropertyName = "ItemPrice";
            this.dgv_ItemPrice.DefaultCellStyle.Format = "N2";
            this.dgv_ItemPrice.Width = 80;
            this.dgv_ItemPrice.HeaderText = "Price";
            this.dgv_ItemPrice.Name = "dgv_ItemPrice";
            // 
            // dgv_ItemQuantitySold
            // 
            this.dgv_ItemQuantitySold.DataPropertyName = "ItemQuantitySold";
            this.dgv_ItemQuantitySold.Width = 50;
            this.dgv_ItemQuantitySold.HeaderText = "Qty";
            this.dgv_ItemQuantitySold.Name = "dgv_ItemQuantitySold";
            // 
            // dgv_ItemTotal
            // 
            this.dgv_ItemTotal.DataPropertyName = "ItemTotal";
            this.dgv_ItemTotal.DefaultCellStyle.Format = "N2";
            this.dgv_ItemTotal.Width = 80;
            this.dgv_ItemTotal.HeaderText = "Total";
            this.dgv_ItemTotal.Name = "dgv_ItemTotal";
            // 
            // dgv_ItemTaxable
            // 
            this.dgv_ItemTaxable.DataPropertyName = "ItemTaxable";
            this.dgv_ItemTaxable.Width = 50;
            this.dgv_ItemTaxable.HeaderText = "Tax";
            this.dgv_ItemTaxable.Name = "dgv_ItemTaxable";
            // 
            // dataGridView_Orders
            // 
            this.dataGridView_Orders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_OrderID,
            this.dgv_OrderDate,
            this.dgv_CustomerName,
            this.dgv_OrderSubtotal,
            this.dgv_OrderFinalTotal,
            this.dgv_OrderCash,
            this.dgv_OrderDebit,
            this.dgv_OrderCredit,
            this.dgv_OrderCustomPT,
            this.dgv_OrderGift,
            this.dgv_OrderCoupon,
            this.dgv_OrderConsignorAccount,
            this.dgv_OrderCustomerAccount,
            this.dgv_OrderClerk,
            this.dgv_TillName,
            this.dgv_OrderNotes});
            this.dataGridView_Orders.Location = new System.Drawing.Point(0, 72);
            this.dataGridView_Orders.Name = "dataGridView_Orders";
            this.dataGridView_Orders.Size = new System.Drawing.Size(1000, 398);
            this.dataGridView_Orders.AllowUserToAddRows = false;
            this.dataGridView_Orders.AllowUserToDeleteRows = false;
            this.dataGridView_Orders.ReadOnly = true;
            this.dataGridView_Orders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Orders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Orders.RowHeadersVisible = false;
            this.dataGridView_Orders.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView_Orders.SelectionChanged += new System.EventHandler(this.dataGridView_Orders_SelectionChanged);
            // 
            // dgv_OrderID
            // 
            this.dgv_OrderID.DataPropertyName = "OrderID";
            this.dgv_OrderID.Width = 70;
            this.dgv_OrderID.HeaderText = "Order #";
            this.dgv_OrderID.Name = "dgv_OrderID";
            // 
            // dgv_OrderDate
            // 
            this.dgv_OrderDate.DataPropertyName = "OrderDate";
            this.dgv_OrderDate.DefaultCellStyle.Format = "g";
            this.dgv_OrderDate.Width = 120;
            this.dgv_OrderDate.HeaderText = "Date";
            this.dgv_OrderDate.Name = "dgv_OrderDate";
            // 
            // dgv_CustomerName
            // 
            this.dgv_CustomerName.DataPropertyName = "CustomerName";
            this.dgv_CustomerName.Width = 130;
            this.dgv_CustomerName.HeaderText = "Customer";
            this.dgv_CustomerName.Name = "dgv_CustomerName";
            // 
            // dgv_OrderSubtotal
            // 
            this.dgv_OrderSubtotal.DataPropertyName = "OrderSubtotal";
            this.dgv_OrderSubtotal.DefaultCellStyle.Format = "N2";
            this.dgv_OrderSubtotal.Width = 70;
            this.dgv_OrderSubtotal.HeaderText = "Subtotal";
            this.dgv_OrderSubtotal.Name = "dgv_OrderSubtotal";
            // 
            // dgv_OrderFinalTotal
            // 
            this.dgv_OrderFinalTotal.DataPropertyName = "OrderFinalTotal";
            this.dgv_OrderFinalTotal.DefaultCellStyle.Format = "N2";
            this.dgv_OrderFinalTotal.Width = 70;
            this.dgv_OrderFinalTotal.HeaderText = "Total";
            this.dgv_OrderFinalTotal.Name = "dgv_OrderFinalTotal";
            // 
            // dgv_OrderCash
            // 
            this.dgv_OrderCash.DataPropertyName = "OrderCash";
            this.dgv_OrderCash.DefaultCellStyle.Format = "N2";
            this.dgv_OrderCash.Width = 60;
            this.dgv_OrderCash.HeaderText = "Cash";
            this.dgv_OrderCash.Name = "dgv_OrderCash";
            // 
            // dgv_OrderDebit
            // 
            this.dgv_OrderDebit.DataPropertyName = "OrderDebit";
            this.dgv_OrderDebit.DefaultCellStyle.Format = "N2";
            this.dgv_OrderDebit.Width = 60;
            this.dgv_OrderDebit.HeaderText = "Debit";
            this.dgv_OrderDebit.Name = "dgv_OrderDebit";
            // 
            // dgv_OrderCredit
            // 
            this.dgv_OrderCredit.DataPropertyName = "OrderCredit";
            this.dgv_OrderCredit.DefaultCellStyle.Format = "N2";
            this.dgv_OrderCredit.Width = 60;
            this.dgv_OrderCredit.HeaderText = "Credit";
            this.dgv_OrderCredit.Name = "dgv_OrderCredit";
            // 
            // dgv_OrderCustomPT
            // 
            this.dgv_OrderCustomPT.DataPropertyName = "OrderCustomPT";
            this.dgv_OrderCustomPT.DefaultCellStyle.Format = "N2";
            this.dgv_OrderCustomPT.Width = 60;
            this.dgv_OrderCustomPT.HeaderText = "Custom";
            this.dgv_OrderCustomPT.Name = "dgv_OrderCustomPT";
            // 
            // dgv_OrderGift
            // 
            this.dgv_OrderGift.DataPropertyName = "OrderGift";
            this.dgv_OrderGift.DefaultCellStyle.Format = "N2";
            this.dgv_OrderGift.Width = 60;
            this.dgv_OrderGift.HeaderText = "Gift C.";
            this.dgv_OrderGift.Name = "dgv_OrderGift";
            // 
            // dgv_OrderCoupon
            // 
            this.dgv_OrderCoupon.DataPropertyName = "OrderCoupon";
            this.dgv_OrderCoupon.DefaultCellStyle.Format = "N2";
            this.dgv_OrderCoupon.Width = 60;
            this.dgv_OrderCoupon.HeaderText = "Coupon";
            this.dgv_OrderCoupon.Name = "dgv_OrderCoupon";
            // 
            // dgv_OrderConsignorAccount
            // 
            this.dgv_OrderConsignorAccount.DataPropertyName = "OrderConsignorAccount";
            this.dgv_OrderConsignorAccount.DefaultCellStyle.Format = "N2";
            this.dgv_OrderConsignorAccount.Width = 70;
            this.dgv_OrderConsignorAccount.HeaderText = "Consignor Acc.";
            this.dgv_OrderConsignorAccount.Name = "dgv_OrderConsignorAccount";
            // 
            // dgv_OrderCustomerAccount
            // 
            this.dgv_OrderCustomerAccount.DataPropertyName = "OrderCustomerAccount";
            this.dgv_OrderCustomerAccount.DefaultCellStyle.Format = "N2";
            this.dgv_OrderCustomerAccount.Width = 70;
            this.dgv_OrderCustomerAccount.HeaderText = "Customer Acc.";
            this.dgv_OrderCustomerAccount.Name = "dgv_OrderCustomerAccount";
            // 
            // dgv_OrderClerk
            // 
            this.dgv_OrderClerk.DataPropertyName = "OrderClerk";
            this.dgv_OrderClerk.Width = 60;
            this.dgv_OrderClerk.HeaderText = "Clerk";
            this.dgv_OrderClerk.Name = "dgv_OrderClerk";
            // 
            // dgv_TillName
            // 
            this.dgv_TillName.DataPropertyName = "TillName";
            this.dgv_TillName.Width = 80;
            this.dgv_TillName.HeaderText = "Till";
            this.dgv_TillName.Name = "dgv_TillName";
            // 
            // dgv_OrderNotes
            // 
            this.dgv_OrderNotes.DataPropertyName = "OrderNotes";
            this.dgv_OrderNotes.Width = 150;
            this.dgv_OrderNotes.HeaderText = "Notes";
            this.dgv_OrderNotes.Name = "dgv_OrderNotes";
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
            // ReviewOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.dataGridView_Orders);
            this.Controls.Add(this.dataGridView_Items);
            this.Controls.Add(this.panel1);
            this.Name = "ReviewOrders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Review Orders";
            this.Load += new System.EventHandler(this.ReviewOrders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Orders)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.ComboBox comboBox_FieldToSearch;
        public System.Windows.Forms.TextBox txb_OrderSearch;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.CheckBox checkBox_WithinDates;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StartDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
        private System.Windows.Forms.Label label_Count;
        private System.Windows.Forms.Button btn_OrdersReport;
        private System.Windows.Forms.Button btn_TransferPaymentType;
        private System.Windows.Forms.Button btn_ChangeOrderDate;
        private System.Windows.Forms.DataGridView dataGridView_Items;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemQuantitySold;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemTaxable;
        private System.Windows.Forms.DataGridView dataGridView_Orders;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderFinalTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderCash;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderDebit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderCredit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderCustomPT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderGift;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderCoupon;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderConsignorAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderCustomerAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderClerk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_TillName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderNotes;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
    }
}
