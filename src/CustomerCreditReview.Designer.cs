namespace ConsignmentTill
{
    partial class CustomerCreditReview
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerCreditReview));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CreditAdjustReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CreditAdjustAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CreditAdjustDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Clerk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_Retrieve = new System.Windows.Forms.Button();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.btn_PrintReport = new System.Windows.Forms.Button();
            this.label_ConsignorEndDate = new System.Windows.Forms.Label();
            this.comboBox_Customers = new System.Windows.Forms.ComboBox();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.label_ConsignorStartDate = new System.Windows.Forms.Label();
            this.checkBox_FilterByDates = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_ViewOrder = new System.Windows.Forms.Button();
            this.button_ViewCustomer = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox_SortAccounts = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_CustomerName,
            this.dgv_CreditAdjustReason,
            this.dgv_CreditAdjustAmount,
            this.dgv_CreditAdjustDate,
            this.dgv_Clerk,
            this.dgv_OrderID});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 103);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1008, 541);
            this.dataGridView1.TabIndex = 6;
            // 
            // dgv_CustomerName
            // 
            this.dgv_CustomerName.DataPropertyName = "CustomerName";
            this.dgv_CustomerName.HeaderText = "Customer";
            this.dgv_CustomerName.Name = "dgv_CustomerName";
            this.dgv_CustomerName.ReadOnly = true;
            this.dgv_CustomerName.Width = 200;
            // 
            // dgv_CreditAdjustReason
            // 
            this.dgv_CreditAdjustReason.DataPropertyName = "CreditAdjustReason";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.dgv_CreditAdjustReason.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_CreditAdjustReason.HeaderText = "Credit Adjust Reason";
            this.dgv_CreditAdjustReason.Name = "dgv_CreditAdjustReason";
            this.dgv_CreditAdjustReason.ReadOnly = true;
            this.dgv_CreditAdjustReason.Width = 240;
            // 
            // dgv_CreditAdjustAmount
            // 
            this.dgv_CreditAdjustAmount.DataPropertyName = "CreditAdjustAmount";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgv_CreditAdjustAmount.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_CreditAdjustAmount.HeaderText = "Adjust Amount";
            this.dgv_CreditAdjustAmount.Name = "dgv_CreditAdjustAmount";
            this.dgv_CreditAdjustAmount.ReadOnly = true;
            this.dgv_CreditAdjustAmount.Width = 120;
            // 
            // dgv_CreditAdjustDate
            // 
            this.dgv_CreditAdjustDate.DataPropertyName = "CreditAdjustDate";
            this.dgv_CreditAdjustDate.HeaderText = "Date/Time";
            this.dgv_CreditAdjustDate.Name = "dgv_CreditAdjustDate";
            this.dgv_CreditAdjustDate.ReadOnly = true;
            this.dgv_CreditAdjustDate.Width = 140;
            // 
            // dgv_Clerk
            // 
            this.dgv_Clerk.DataPropertyName = "Clerk";
            this.dgv_Clerk.HeaderText = "Clerk";
            this.dgv_Clerk.Name = "dgv_Clerk";
            this.dgv_Clerk.ReadOnly = true;
            this.dgv_Clerk.Width = 140;
            // 
            // dgv_OrderID
            // 
            this.dgv_OrderID.DataPropertyName = "OrderID";
            this.dgv_OrderID.HeaderText = "Order Number";
            this.dgv_OrderID.Name = "dgv_OrderID";
            this.dgv_OrderID.ReadOnly = true;
            this.dgv_OrderID.Width = 150;
            // 
            // button_Retrieve
            // 
            this.button_Retrieve.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Retrieve.Location = new System.Drawing.Point(296, 13);
            this.button_Retrieve.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Retrieve.Name = "button_Retrieve";
            this.button_Retrieve.Size = new System.Drawing.Size(120, 26);
            this.button_Retrieve.TabIndex = 1;
            this.button_Retrieve.Text = "Retrieve";
            this.button_Retrieve.UseVisualStyleBackColor = true;
            this.button_Retrieve.Click += new System.EventHandler(this.button_Retrieve_Click);
            // 
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(277, 35);
            this.dateTimePicker_EndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_EndDate.TabIndex = 3;
            // 
            // btn_PrintReport
            // 
            this.btn_PrintReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_PrintReport.Location = new System.Drawing.Point(296, 60);
            this.btn_PrintReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_PrintReport.Name = "btn_PrintReport";
            this.btn_PrintReport.Size = new System.Drawing.Size(120, 26);
            this.btn_PrintReport.TabIndex = 4;
            this.btn_PrintReport.Text = "Print Report";
            this.btn_PrintReport.UseVisualStyleBackColor = true;
            this.btn_PrintReport.Click += new System.EventHandler(this.btn_PrintReport_Click);
            // 
            // label_ConsignorEndDate
            // 
            this.label_ConsignorEndDate.AutoSize = true;
            this.label_ConsignorEndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ConsignorEndDate.Location = new System.Drawing.Point(277, 19);
            this.label_ConsignorEndDate.Name = "label_ConsignorEndDate";
            this.label_ConsignorEndDate.Size = new System.Drawing.Size(53, 16);
            this.label_ConsignorEndDate.TabIndex = 14;
            this.label_ConsignorEndDate.Text = "End Date";
            // 
            // comboBox_Customers
            // 
            this.comboBox_Customers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Customers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Customers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Customers.IntegralHeight = false;
            this.comboBox_Customers.Location = new System.Drawing.Point(48, 14);
            this.comboBox_Customers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Customers.MaxDropDownItems = 36;
            this.comboBox_Customers.Name = "comboBox_Customers";
            this.comboBox_Customers.Size = new System.Drawing.Size(237, 24);
            this.comboBox_Customers.TabIndex = 0;
            this.comboBox_Customers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customers_KeyPress);
            // 
            // dateTimePicker_StartDate
            // 
            this.dateTimePicker_StartDate.Checked = false;
            this.dateTimePicker_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_StartDate.Location = new System.Drawing.Point(142, 35);
            this.dateTimePicker_StartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_StartDate.TabIndex = 2;
            // 
            // label_ConsignorStartDate
            // 
            this.label_ConsignorStartDate.AutoSize = true;
            this.label_ConsignorStartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ConsignorStartDate.Location = new System.Drawing.Point(142, 19);
            this.label_ConsignorStartDate.Name = "label_ConsignorStartDate";
            this.label_ConsignorStartDate.Size = new System.Drawing.Size(61, 16);
            this.label_ConsignorStartDate.TabIndex = 12;
            this.label_ConsignorStartDate.Text = "Start Date";
            // 
            // checkBox_FilterByDates
            // 
            this.checkBox_FilterByDates.AutoSize = true;
            this.checkBox_FilterByDates.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_FilterByDates.Location = new System.Drawing.Point(31, 37);
            this.checkBox_FilterByDates.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_FilterByDates.Name = "checkBox_FilterByDates";
            this.checkBox_FilterByDates.Size = new System.Drawing.Size(101, 20);
            this.checkBox_FilterByDates.TabIndex = 1;
            this.checkBox_FilterByDates.Text = "Filter by Dates";
            this.checkBox_FilterByDates.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dateTimePicker_StartDate);
            this.groupBox1.Controls.Add(this.checkBox_FilterByDates);
            this.groupBox1.Controls.Add(this.label_ConsignorStartDate);
            this.groupBox1.Controls.Add(this.dateTimePicker_EndDate);
            this.groupBox1.Controls.Add(this.label_ConsignorEndDate);
            this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(464, 12);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(418, 72);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Date Range";
            // 
            // button_ViewOrder
            // 
            this.button_ViewOrder.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_ViewOrder.Location = new System.Drawing.Point(48, 60);
            this.button_ViewOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_ViewOrder.Name = "button_ViewOrder";
            this.button_ViewOrder.Size = new System.Drawing.Size(100, 26);
            this.button_ViewOrder.TabIndex = 2;
            this.button_ViewOrder.Text = "Order Info";
            this.button_ViewOrder.UseVisualStyleBackColor = true;
            this.button_ViewOrder.Click += new System.EventHandler(this.button_ViewOrder_Click);
            // 
            // button_ViewCustomer
            // 
            this.button_ViewCustomer.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_ViewCustomer.Location = new System.Drawing.Point(163, 60);
            this.button_ViewCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_ViewCustomer.Name = "button_ViewCustomer";
            this.button_ViewCustomer.Size = new System.Drawing.Size(100, 26);
            this.button_ViewCustomer.TabIndex = 3;
            this.button_ViewCustomer.Text = "Customer Info";
            this.button_ViewCustomer.UseVisualStyleBackColor = true;
            this.button_ViewCustomer.Click += new System.EventHandler(this.button_ViewCustomer_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox_SortAccounts);
            this.panel1.Controls.Add(this.comboBox_Customers);
            this.panel1.Controls.Add(this.btn_PrintReport);
            this.panel1.Controls.Add(this.button_ViewCustomer);
            this.panel1.Controls.Add(this.button_ViewOrder);
            this.panel1.Controls.Add(this.button_Retrieve);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 103);
            this.panel1.TabIndex = 0;
            // 
            // comboBox_SortAccounts
            // 
            this.comboBox_SortAccounts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SortAccounts.DropDownWidth = 200;
            this.comboBox_SortAccounts.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_SortAccounts.FormattingEnabled = true;
            this.comboBox_SortAccounts.Items.AddRange(new object[] {
            "First Name",
            "Last Name",
            "Customer ID"});
            this.comboBox_SortAccounts.Location = new System.Drawing.Point(27, 14);
            this.comboBox_SortAccounts.Name = "comboBox_SortAccounts";
            this.comboBox_SortAccounts.Size = new System.Drawing.Size(17, 24);
            this.comboBox_SortAccounts.TabIndex = 7;
            this.comboBox_SortAccounts.SelectedIndexChanged += new System.EventHandler(this.comboBox_SortAccounts_SelectedIndexChanged);
            // 
            // CustomerCreditReview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 644);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomerCreditReview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Credit Adjust Review";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomerCreditReview_FormClosing);
            this.Load += new System.EventHandler(this.CustomerCreditReview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button_Retrieve;
        private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
        private System.Windows.Forms.Button btn_PrintReport;
        private System.Windows.Forms.Label label_ConsignorEndDate;
        private System.Windows.Forms.ComboBox comboBox_Customers;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StartDate;
        private System.Windows.Forms.Label label_ConsignorStartDate;
        private System.Windows.Forms.CheckBox checkBox_FilterByDates;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_ViewOrder;
        private System.Windows.Forms.Button button_ViewCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_CreditAdjustReason;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_CreditAdjustAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_CreditAdjustDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Clerk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderID;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox_SortAccounts;
    }
}
