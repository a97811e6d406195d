namespace ConsignmentTill
{
    partial class Shopify_Orders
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Shopify_Orders));
            this.dataGridView_Orders = new System.Windows.Forms.DataGridView();
            this.dgv_OrderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_TotalTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_FinancialStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button_CreateOrderInConsignTill = new System.Windows.Forms.Button();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.lb_EndDate = new System.Windows.Forms.Label();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.lb_StartDate = new System.Windows.Forms.Label();
            this.button_Retrieve = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView_SoldItems = new System.Windows.Forms.DataGridView();
            this.dgv_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Vendor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Orders)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SoldItems)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Orders
            // 
            this.dataGridView_Orders.AllowUserToAddRows = false;
            this.dataGridView_Orders.AllowUserToDeleteRows = false;
            this.dataGridView_Orders.AllowUserToOrderColumns = true;
            this.dataGridView_Orders.AllowUserToResizeRows = false;
            this.dataGridView_Orders.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_Orders.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Orders.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_Orders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Orders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_OrderNumber,
            this.dgv_OrderDate,
            this.dgv_OrderSubtotal,
            this.dgv_TotalTax,
            this.dgv_OrderTotal,
            this.dgv_FinancialStatus,
            this.dgv_OrderNote});
            this.dataGridView_Orders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Orders.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Orders.MultiSelect = false;
            this.dataGridView_Orders.Name = "dataGridView_Orders";
            this.dataGridView_Orders.ReadOnly = true;
            this.dataGridView_Orders.RowHeadersVisible = false;
            this.dataGridView_Orders.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Orders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Orders.Size = new System.Drawing.Size(857, 289);
            this.dataGridView_Orders.TabIndex = 8;
            this.dataGridView_Orders.SelectionChanged += new System.EventHandler(this.dataGridView_Orders_SelectionChanged);
            // 
            // dgv_OrderNumber
            // 
            this.dgv_OrderNumber.DataPropertyName = "OrderNumber";
            this.dgv_OrderNumber.HeaderText = "Order #";
            this.dgv_OrderNumber.Name = "dgv_OrderNumber";
            this.dgv_OrderNumber.ReadOnly = true;
            this.dgv_OrderNumber.Width = 72;
            // 
            // dgv_OrderDate
            // 
            this.dgv_OrderDate.DataPropertyName = "OrderDate";
            this.dgv_OrderDate.HeaderText = "Order Date";
            this.dgv_OrderDate.Name = "dgv_OrderDate";
            this.dgv_OrderDate.ReadOnly = true;
            this.dgv_OrderDate.Width = 90;
            // 
            // dgv_OrderSubtotal
            // 
            this.dgv_OrderSubtotal.DataPropertyName = "OrderSubtotal";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgv_OrderSubtotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_OrderSubtotal.HeaderText = "Subtotal";
            this.dgv_OrderSubtotal.Name = "dgv_OrderSubtotal";
            this.dgv_OrderSubtotal.ReadOnly = true;
            this.dgv_OrderSubtotal.Width = 74;
            // 
            // dgv_TotalTax
            // 
            this.dgv_TotalTax.DataPropertyName = "TotalTax";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgv_TotalTax.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_TotalTax.HeaderText = "Total Tax";
            this.dgv_TotalTax.Name = "dgv_TotalTax";
            this.dgv_TotalTax.ReadOnly = true;
            this.dgv_TotalTax.Width = 77;
            // 
            // dgv_OrderTotal
            // 
            this.dgv_OrderTotal.DataPropertyName = "OrderTotal";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgv_OrderTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_OrderTotal.HeaderText = "Final Total";
            this.dgv_OrderTotal.Name = "dgv_OrderTotal";
            this.dgv_OrderTotal.ReadOnly = true;
            this.dgv_OrderTotal.Width = 83;
            // 
            // dgv_FinancialStatus
            // 
            this.dgv_FinancialStatus.DataPropertyName = "FinancialStatus";
            this.dgv_FinancialStatus.HeaderText = "Financial Status";
            this.dgv_FinancialStatus.Name = "dgv_FinancialStatus";
            this.dgv_FinancialStatus.ReadOnly = true;
            this.dgv_FinancialStatus.Width = 112;
            // 
            // dgv_OrderNote
            // 
            this.dgv_OrderNote.DataPropertyName = "OrderNote";
            this.dgv_OrderNote.HeaderText = "Order Notes";
            this.dgv_OrderNote.Name = "dgv_OrderNote";
            this.dgv_OrderNote.ReadOnly = true;
            this.dgv_OrderNote.Width = 95;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button_CreateOrderInConsignTill);
            this.panel1.Controls.Add(this.dateTimePicker_StartDate);
            this.panel1.Controls.Add(this.lb_EndDate);
            this.panel1.Controls.Add(this.dateTimePicker_EndDate);
            this.panel1.Controls.Add(this.lb_StartDate);
            this.panel1.Controls.Add(this.button_Retrieve);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(857, 83);
            this.panel1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(666, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Make sure TAXES match in POS";
            // 
            // button_CreateOrderInConsignTill
            // 
            this.button_CreateOrderInConsignTill.Location = new System.Drawing.Point(441, 35);
            this.button_CreateOrderInConsignTill.Name = "button_CreateOrderInConsignTill";
            this.button_CreateOrderInConsignTill.Size = new System.Drawing.Size(219, 26);
            this.button_CreateOrderInConsignTill.TabIndex = 11;
            this.button_CreateOrderInConsignTill.Text = "Create Order in ConsignTill POS";
            this.button_CreateOrderInConsignTill.UseVisualStyleBackColor = true;
            this.button_CreateOrderInConsignTill.Click += new System.EventHandler(this.button_CreateOrderInConsignTill_Click);
            // 
            // dateTimePicker_StartDate
            // 
            this.dateTimePicker_StartDate.Checked = false;
            this.dateTimePicker_StartDate.CustomFormat = "";
            this.dateTimePicker_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_StartDate.Location = new System.Drawing.Point(17, 41);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_StartDate.TabIndex = 7;
            // 
            // lb_EndDate
            // 
            this.lb_EndDate.AutoSize = true;
            this.lb_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_EndDate.Location = new System.Drawing.Point(136, 24);
            this.lb_EndDate.Name = "lb_EndDate";
            this.lb_EndDate.Size = new System.Drawing.Size(53, 16);
            this.lb_EndDate.TabIndex = 10;
            this.lb_EndDate.Text = "End Date";
            // 
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Checked = false;
            this.dateTimePicker_EndDate.CustomFormat = "";
            this.dateTimePicker_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(139, 41);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_EndDate.TabIndex = 8;
            // 
            // lb_StartDate
            // 
            this.lb_StartDate.AutoSize = true;
            this.lb_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_StartDate.Location = new System.Drawing.Point(14, 24);
            this.lb_StartDate.Name = "lb_StartDate";
            this.lb_StartDate.Size = new System.Drawing.Size(61, 16);
            this.lb_StartDate.TabIndex = 9;
            this.lb_StartDate.Text = "Start Date";
            // 
            // button_Retrieve
            // 
            this.button_Retrieve.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Retrieve.Location = new System.Drawing.Point(264, 35);
            this.button_Retrieve.Name = "button_Retrieve";
            this.button_Retrieve.Size = new System.Drawing.Size(106, 26);
            this.button_Retrieve.TabIndex = 0;
            this.button_Retrieve.Text = "Retrieve";
            this.button_Retrieve.UseVisualStyleBackColor = true;
            this.button_Retrieve.Click += new System.EventHandler(this.button_Retrieve_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 83);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView_Orders);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView_SoldItems);
            this.splitContainer1.Size = new System.Drawing.Size(857, 578);
            this.splitContainer1.SplitterDistance = 289;
            this.splitContainer1.TabIndex = 10;
            // 
            // dataGridView_SoldItems
            // 
            this.dataGridView_SoldItems.AllowUserToAddRows = false;
            this.dataGridView_SoldItems.AllowUserToDeleteRows = false;
            this.dataGridView_SoldItems.AllowUserToOrderColumns = true;
            this.dataGridView_SoldItems.AllowUserToResizeRows = false;
            this.dataGridView_SoldItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_SoldItems.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_SoldItems.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_SoldItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SoldItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Name,
            this.dgv_SKU,
            this.dgv_Quantity,
            this.dgv_Price,
            this.dgv_Vendor});
            this.dataGridView_SoldItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_SoldItems.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_SoldItems.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_SoldItems.MultiSelect = false;
            this.dataGridView_SoldItems.Name = "dataGridView_SoldItems";
            this.dataGridView_SoldItems.ReadOnly = true;
            this.dataGridView_SoldItems.RowHeadersVisible = false;
            this.dataGridView_SoldItems.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_SoldItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SoldItems.Size = new System.Drawing.Size(857, 285);
            this.dataGridView_SoldItems.TabIndex = 9;
            this.dataGridView_SoldItems.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_SoldItems_CellMouseDoubleClick);
            // 
            // dgv_Name
            // 
            this.dgv_Name.DataPropertyName = "Name";
            this.dgv_Name.HeaderText = "Name";
            this.dgv_Name.Name = "dgv_Name";
            this.dgv_Name.ReadOnly = true;
            this.dgv_Name.Width = 60;
            // 
            // dgv_SKU
            // 
            this.dgv_SKU.DataPropertyName = "SKU";
            this.dgv_SKU.HeaderText = "SKU";
            this.dgv_SKU.Name = "dgv_SKU";
            this.dgv_SKU.ReadOnly = true;
            this.dgv_SKU.Width = 51;
            // 
            // dgv_Quantity
            // 
            this.dgv_Quantity.DataPropertyName = "Quantity";
            this.dgv_Quantity.HeaderText = "Quantity";
            this.dgv_Quantity.Name = "dgv_Quantity";
            this.dgv_Quantity.ReadOnly = true;
            this.dgv_Quantity.Width = 78;
            // 
            // dgv_Price
            // 
            this.dgv_Price.DataPropertyName = "Price";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgv_Price.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_Price.HeaderText = "Price";
            this.dgv_Price.Name = "dgv_Price";
            this.dgv_Price.ReadOnly = true;
            this.dgv_Price.Width = 58;
            // 
            // dgv_Vendor
            // 
            this.dgv_Vendor.DataPropertyName = "Vendor";
            this.dgv_Vendor.HeaderText = "Vendor";
            this.dgv_Vendor.Name = "dgv_Vendor";
            this.dgv_Vendor.ReadOnly = true;
            this.dgv_Vendor.Width = 68;
            // 
            // Shopify_Orders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 661);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Shopify_Orders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shopify Orders";
            this.Load += new System.EventHandler(this.Shopify_Orders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Orders)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SoldItems)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView_Orders;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_Retrieve;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView_SoldItems;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StartDate;
        private System.Windows.Forms.Label lb_EndDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
        private System.Windows.Forms.Label lb_StartDate;
        private System.Windows.Forms.Button button_CreateOrderInConsignTill;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Vendor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_TotalTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_FinancialStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderNote;
    }
}
