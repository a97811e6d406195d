namespace ConsignmentTill
{
    partial class ReviewUnsoldItems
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviewUnsoldItems));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_ConsignorSupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Outcome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemAddedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemLeftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemDonatedTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_RetrieveDonatedItems = new System.Windows.Forms.Button();
            this.comBox_ConsignorsSuppliers = new System.Windows.Forms.ComboBox();
            this.lb_EndDate = new System.Windows.Forms.Label();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.lb_StartDate = new System.Windows.Forms.Label();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.button_PrintReport = new System.Windows.Forms.Button();
            this.radioButton_FilterByItemAddedDate = new System.Windows.Forms.RadioButton();
            this.radioButton_FilterByItemLeftDate = new System.Windows.Forms.RadioButton();
            this.radioButton_NoDateFilter = new System.Windows.Forms.RadioButton();
            this.button_DeleteItemRecord = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_ReturnedAndDonated = new System.Windows.Forms.RadioButton();
            this.radioButton_DonatedOnly = new System.Windows.Forms.RadioButton();
            this.radioButton_ReturnedOnly = new System.Windows.Forms.RadioButton();
            this.button_MoveToDonated = new System.Windows.Forms.Button();
            this.button_MoveToReturned = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ConsignorSupplierName,
            this.dgv_Outcome,
            this.dgv_ItemName,
            this.dgv_ItemSKU,
            this.dgv_ItemAddedDate,
            this.dgv_ItemLeftDate,
            this.dgv_ItemCost,
            this.dgv_ItemPrice,
            this.dgv_ItemQuantity,
            this.dgv_ItemDonatedTo});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 137);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1008, 545);
            this.dataGridView1.TabIndex = 14;
            // 
            // dgv_ConsignorSupplierName
            // 
            this.dgv_ConsignorSupplierName.DataPropertyName = "ConsignorSupplierName";
            this.dgv_ConsignorSupplierName.HeaderText = "Consignor/Supplier";
            this.dgv_ConsignorSupplierName.Name = "dgv_ConsignorSupplierName";
            this.dgv_ConsignorSupplierName.ReadOnly = true;
            this.dgv_ConsignorSupplierName.Width = 200;
            // 
            // dgv_Outcome
            // 
            this.dgv_Outcome.DataPropertyName = "Outcome";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Crimson;
            this.dgv_Outcome.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Outcome.HeaderText = "Outcome";
            this.dgv_Outcome.Name = "dgv_Outcome";
            this.dgv_Outcome.ReadOnly = true;
            // 
            // dgv_ItemName
            // 
            this.dgv_ItemName.DataPropertyName = "ItemName";
            this.dgv_ItemName.HeaderText = "Item Name";
            this.dgv_ItemName.Name = "dgv_ItemName";
            this.dgv_ItemName.ReadOnly = true;
            this.dgv_ItemName.Width = 200;
            // 
            // dgv_ItemSKU
            // 
            this.dgv_ItemSKU.DataPropertyName = "ItemSKU";
            this.dgv_ItemSKU.HeaderText = "SKU";
            this.dgv_ItemSKU.Name = "dgv_ItemSKU";
            this.dgv_ItemSKU.ReadOnly = true;
            this.dgv_ItemSKU.Width = 150;
            // 
            // dgv_ItemAddedDate
            // 
            this.dgv_ItemAddedDate.DataPropertyName = "ItemAddedDate";
            this.dgv_ItemAddedDate.HeaderText = "Added Date";
            this.dgv_ItemAddedDate.Name = "dgv_ItemAddedDate";
            this.dgv_ItemAddedDate.ReadOnly = true;
            this.dgv_ItemAddedDate.Width = 140;
            // 
            // dgv_ItemLeftDate
            // 
            this.dgv_ItemLeftDate.DataPropertyName = "ItemLeftDate";
            this.dgv_ItemLeftDate.HeaderText = "Left Date";
            this.dgv_ItemLeftDate.Name = "dgv_ItemLeftDate";
            this.dgv_ItemLeftDate.ReadOnly = true;
            this.dgv_ItemLeftDate.Width = 120;
            // 
            // dgv_ItemCost
            // 
            this.dgv_ItemCost.DataPropertyName = "ItemCost";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgv_ItemCost.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_ItemCost.HeaderText = "Cost";
            this.dgv_ItemCost.Name = "dgv_ItemCost";
            this.dgv_ItemCost.ReadOnly = true;
            this.dgv_ItemCost.Width = 120;
            // 
            // dgv_ItemPrice
            // 
            this.dgv_ItemPrice.DataPropertyName = "ItemPrice";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgv_ItemPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_ItemPrice.HeaderText = "Price";
            this.dgv_ItemPrice.Name = "dgv_ItemPrice";
            this.dgv_ItemPrice.ReadOnly = true;
            this.dgv_ItemPrice.Width = 120;
            // 
            // dgv_ItemQuantity
            // 
            this.dgv_ItemQuantity.DataPropertyName = "ItemQuantity";
            this.dgv_ItemQuantity.HeaderText = "Qty";
            this.dgv_ItemQuantity.Name = "dgv_ItemQuantity";
            this.dgv_ItemQuantity.ReadOnly = true;
            this.dgv_ItemQuantity.Width = 80;
            // 
            // dgv_ItemDonatedTo
            // 
            this.dgv_ItemDonatedTo.DataPropertyName = "ItemDonatedTo";
            dataGridViewCellStyle4.NullValue = "N/R";
            this.dgv_ItemDonatedTo.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_ItemDonatedTo.HeaderText = "Donated To";
            this.dgv_ItemDonatedTo.Name = "dgv_ItemDonatedTo";
            this.dgv_ItemDonatedTo.ReadOnly = true;
            this.dgv_ItemDonatedTo.Width = 160;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.deselectAllToolStripMenuItem,
            this.toolStripSeparator1,
            this.clearAllToolStripMenuItem,
            this.clearSelectedToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip_LongList";
            this.contextMenuStrip.Size = new System.Drawing.Size(204, 98);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenu_LongList_Click);
            // 
            // deselectAllToolStripMenuItem
            // 
            this.deselectAllToolStripMenuItem.Name = "deselectAllToolStripMenuItem";
            this.deselectAllToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.deselectAllToolStripMenuItem.Text = "Deselect All";
            this.deselectAllToolStripMenuItem.Click += new System.EventHandler(this.deselectAllToolStripMenu_LongList_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // clearAllToolStripMenuItem
            // 
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            this.clearAllToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.clearAllToolStripMenuItem.Text = "Clear All (from list)";
            this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.clearAllToolStripMenu_LongList_Click);
            // 
            // clearSelectedToolStripMenuItem
            // 
            this.clearSelectedToolStripMenuItem.Name = "clearSelectedToolStripMenuItem";
            this.clearSelectedToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.clearSelectedToolStripMenuItem.Text = "Clear Selected (from list)";
            this.clearSelectedToolStripMenuItem.Click += new System.EventHandler(this.clearSelectedToolStripMenu_LongList_Click);
            // 
            // btn_RetrieveDonatedItems
            // 
            this.btn_RetrieveDonatedItems.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_RetrieveDonatedItems.Location = new System.Drawing.Point(162, 58);
            this.btn_RetrieveDonatedItems.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_RetrieveDonatedItems.Name = "btn_RetrieveDonatedItems";
            this.btn_RetrieveDonatedItems.Size = new System.Drawing.Size(106, 28);
            this.btn_RetrieveDonatedItems.TabIndex = 16;
            this.btn_RetrieveDonatedItems.Text = "Retrieve";
            this.btn_RetrieveDonatedItems.UseVisualStyleBackColor = true;
            this.btn_RetrieveDonatedItems.Click += new System.EventHandler(this.btn_RetrieveDonatedItems_Click);
            // 
            // comBox_ConsignorsSuppliers
            // 
            this.comBox_ConsignorsSuppliers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comBox_ConsignorsSuppliers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comBox_ConsignorsSuppliers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBox_ConsignorsSuppliers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comBox_ConsignorsSuppliers.FormattingEnabled = true;
            this.comBox_ConsignorsSuppliers.IntegralHeight = false;
            this.comBox_ConsignorsSuppliers.Location = new System.Drawing.Point(18, 15);
            this.comBox_ConsignorsSuppliers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comBox_ConsignorsSuppliers.MaxDropDownItems = 40;
            this.comBox_ConsignorsSuppliers.Name = "comBox_ConsignorsSuppliers";
            this.comBox_ConsignorsSuppliers.Size = new System.Drawing.Size(250, 24);
            this.comBox_ConsignorsSuppliers.TabIndex = 15;
            // 
            // lb_EndDate
            // 
            this.lb_EndDate.AutoSize = true;
            this.lb_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_EndDate.Location = new System.Drawing.Point(132, 63);
            this.lb_EndDate.Name = "lb_EndDate";
            this.lb_EndDate.Size = new System.Drawing.Size(53, 16);
            this.lb_EndDate.TabIndex = 6;
            this.lb_EndDate.Text = "End Date";
            // 
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Checked = false;
            this.dateTimePicker_EndDate.CustomFormat = "";
            this.dateTimePicker_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(134, 79);
            this.dateTimePicker_EndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(115, 20);
            this.dateTimePicker_EndDate.TabIndex = 3;
            // 
            // lb_StartDate
            // 
            this.lb_StartDate.AutoSize = true;
            this.lb_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_StartDate.Location = new System.Drawing.Point(132, 18);
            this.lb_StartDate.Name = "lb_StartDate";
            this.lb_StartDate.Size = new System.Drawing.Size(61, 16);
            this.lb_StartDate.TabIndex = 4;
            this.lb_StartDate.Text = "Start Date";
            // 
            // dateTimePicker_StartDate
            // 
            this.dateTimePicker_StartDate.Checked = false;
            this.dateTimePicker_StartDate.CustomFormat = "";
            this.dateTimePicker_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_StartDate.Location = new System.Drawing.Point(134, 34);
            this.dateTimePicker_StartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.Size = new System.Drawing.Size(115, 20);
            this.dateTimePicker_StartDate.TabIndex = 2;
            // 
            // button_PrintReport
            // 
            this.button_PrintReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_PrintReport.Location = new System.Drawing.Point(615, 95);
            this.button_PrintReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_PrintReport.Name = "button_PrintReport";
            this.button_PrintReport.Size = new System.Drawing.Size(120, 26);
            this.button_PrintReport.TabIndex = 18;
            this.button_PrintReport.Text = "Print Report";
            this.button_PrintReport.UseVisualStyleBackColor = true;
            this.button_PrintReport.Click += new System.EventHandler(this.button_PrintReport_Click);
            // 
            // radioButton_FilterByItemAddedDate
            // 
            this.radioButton_FilterByItemAddedDate.AutoSize = true;
            this.radioButton_FilterByItemAddedDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_FilterByItemAddedDate.Location = new System.Drawing.Point(21, 52);
            this.radioButton_FilterByItemAddedDate.Name = "radioButton_FilterByItemAddedDate";
            this.radioButton_FilterByItemAddedDate.Size = new System.Drawing.Size(83, 20);
            this.radioButton_FilterByItemAddedDate.TabIndex = 20;
            this.radioButton_FilterByItemAddedDate.Text = "Added Date";
            this.radioButton_FilterByItemAddedDate.UseVisualStyleBackColor = true;
            // 
            // radioButton_FilterByItemLeftDate
            // 
            this.radioButton_FilterByItemLeftDate.AutoSize = true;
            this.radioButton_FilterByItemLeftDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_FilterByItemLeftDate.Location = new System.Drawing.Point(21, 76);
            this.radioButton_FilterByItemLeftDate.Name = "radioButton_FilterByItemLeftDate";
            this.radioButton_FilterByItemLeftDate.Size = new System.Drawing.Size(74, 20);
            this.radioButton_FilterByItemLeftDate.TabIndex = 21;
            this.radioButton_FilterByItemLeftDate.Text = "Left Date";
            this.radioButton_FilterByItemLeftDate.UseVisualStyleBackColor = true;
            // 
            // radioButton_NoDateFilter
            // 
            this.radioButton_NoDateFilter.AutoSize = true;
            this.radioButton_NoDateFilter.Checked = true;
            this.radioButton_NoDateFilter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_NoDateFilter.Location = new System.Drawing.Point(21, 28);
            this.radioButton_NoDateFilter.Name = "radioButton_NoDateFilter";
            this.radioButton_NoDateFilter.Size = new System.Drawing.Size(96, 20);
            this.radioButton_NoDateFilter.TabIndex = 22;
            this.radioButton_NoDateFilter.TabStop = true;
            this.radioButton_NoDateFilter.Text = "No Date Filter";
            this.radioButton_NoDateFilter.UseVisualStyleBackColor = true;
            // 
            // button_DeleteItemRecord
            // 
            this.button_DeleteItemRecord.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_DeleteItemRecord.Location = new System.Drawing.Point(780, 68);
            this.button_DeleteItemRecord.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_DeleteItemRecord.Name = "button_DeleteItemRecord";
            this.button_DeleteItemRecord.Size = new System.Drawing.Size(126, 24);
            this.button_DeleteItemRecord.TabIndex = 23;
            this.button_DeleteItemRecord.Text = "Delete Records";
            this.button_DeleteItemRecord.UseVisualStyleBackColor = true;
            this.button_DeleteItemRecord.Click += new System.EventHandler(this.button_DeleteItemRecord_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_NoDateFilter);
            this.groupBox1.Controls.Add(this.radioButton_FilterByItemAddedDate);
            this.groupBox1.Controls.Add(this.radioButton_FilterByItemLeftDate);
            this.groupBox1.Controls.Add(this.dateTimePicker_StartDate);
            this.groupBox1.Controls.Add(this.lb_StartDate);
            this.groupBox1.Controls.Add(this.dateTimePicker_EndDate);
            this.groupBox1.Controls.Add(this.lb_EndDate);
            this.groupBox1.Location = new System.Drawing.Point(310, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 112);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Date Filter";
            // 
            // radioButton_ReturnedAndDonated
            // 
            this.radioButton_ReturnedAndDonated.AutoSize = true;
            this.radioButton_ReturnedAndDonated.Checked = true;
            this.radioButton_ReturnedAndDonated.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_ReturnedAndDonated.Location = new System.Drawing.Point(18, 102);
            this.radioButton_ReturnedAndDonated.Name = "radioButton_ReturnedAndDonated";
            this.radioButton_ReturnedAndDonated.Size = new System.Drawing.Size(138, 20);
            this.radioButton_ReturnedAndDonated.TabIndex = 29;
            this.radioButton_ReturnedAndDonated.TabStop = true;
            this.radioButton_ReturnedAndDonated.Text = "Returned and Donated";
            this.radioButton_ReturnedAndDonated.UseVisualStyleBackColor = true;
            // 
            // radioButton_DonatedOnly
            // 
            this.radioButton_DonatedOnly.AutoSize = true;
            this.radioButton_DonatedOnly.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_DonatedOnly.Location = new System.Drawing.Point(18, 80);
            this.radioButton_DonatedOnly.Name = "radioButton_DonatedOnly";
            this.radioButton_DonatedOnly.Size = new System.Drawing.Size(93, 20);
            this.radioButton_DonatedOnly.TabIndex = 27;
            this.radioButton_DonatedOnly.Text = "Donated Only";
            this.radioButton_DonatedOnly.UseVisualStyleBackColor = true;
            // 
            // radioButton_ReturnedOnly
            // 
            this.radioButton_ReturnedOnly.AutoSize = true;
            this.radioButton_ReturnedOnly.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_ReturnedOnly.Location = new System.Drawing.Point(18, 57);
            this.radioButton_ReturnedOnly.Name = "radioButton_ReturnedOnly";
            this.radioButton_ReturnedOnly.Size = new System.Drawing.Size(97, 20);
            this.radioButton_ReturnedOnly.TabIndex = 28;
            this.radioButton_ReturnedOnly.Text = "Returned Only";
            this.radioButton_ReturnedOnly.UseVisualStyleBackColor = true;
            // 
            // button_MoveToDonated
            // 
            this.button_MoveToDonated.Location = new System.Drawing.Point(615, 13);
            this.button_MoveToDonated.Name = "button_MoveToDonated";
            this.button_MoveToDonated.Size = new System.Drawing.Size(120, 24);
            this.button_MoveToDonated.TabIndex = 30;
            this.button_MoveToDonated.Text = "Move to Donated";
            this.button_MoveToDonated.UseVisualStyleBackColor = true;
            this.button_MoveToDonated.Click += new System.EventHandler(this.button_MoveToDonated_Click);
            // 
            // button_MoveToReturned
            // 
            this.button_MoveToReturned.Location = new System.Drawing.Point(615, 47);
            this.button_MoveToReturned.Name = "button_MoveToReturned";
            this.button_MoveToReturned.Size = new System.Drawing.Size(120, 24);
            this.button_MoveToReturned.TabIndex = 31;
            this.button_MoveToReturned.Text = "Move to Returned";
            this.button_MoveToReturned.UseVisualStyleBackColor = true;
            this.button_MoveToReturned.Click += new System.EventHandler(this.button_MoveToReturned_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comBox_ConsignorsSuppliers);
            this.panel1.Controls.Add(this.button_DeleteItemRecord);
            this.panel1.Controls.Add(this.button_MoveToReturned);
            this.panel1.Controls.Add(this.btn_RetrieveDonatedItems);
            this.panel1.Controls.Add(this.button_MoveToDonated);
            this.panel1.Controls.Add(this.button_PrintReport);
            this.panel1.Controls.Add(this.radioButton_ReturnedAndDonated);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.radioButton_DonatedOnly);
            this.panel1.Controls.Add(this.radioButton_ReturnedOnly);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 137);
            this.panel1.TabIndex = 15;
            // 
            // ReviewUnsoldItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 682);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReviewUnsoldItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Review Unsold Items (Returned/Donated)";
            this.Load += new System.EventHandler(this.ReturnedDonatedItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_RetrieveDonatedItems;
        private System.Windows.Forms.ComboBox comBox_ConsignorsSuppliers;
        private System.Windows.Forms.Label lb_EndDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
        private System.Windows.Forms.Label lb_StartDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StartDate;
        private System.Windows.Forms.Button button_PrintReport;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deselectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSelectedToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButton_FilterByItemAddedDate;
        private System.Windows.Forms.RadioButton radioButton_FilterByItemLeftDate;
        private System.Windows.Forms.RadioButton radioButton_NoDateFilter;
        private System.Windows.Forms.Button button_DeleteItemRecord;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_ReturnedAndDonated;
        private System.Windows.Forms.RadioButton radioButton_DonatedOnly;
        private System.Windows.Forms.RadioButton radioButton_ReturnedOnly;
        private System.Windows.Forms.Button button_MoveToDonated;
        private System.Windows.Forms.Button button_MoveToReturned;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Outcome;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemAddedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemLeftDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemDonatedTo;
        private System.Windows.Forms.Panel panel1;
    }
}
