namespace ConsignmentTill
{
    partial class BatchSettlement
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchSettlement));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Contracts = new System.Windows.Forms.ComboBox();
            this.comboBox_NoSalesForXmonths = new System.Windows.Forms.ComboBox();
            this.checkBox_NoSalesForXmonths = new System.Windows.Forms.CheckBox();
            this.checkBox_ZeroStockAvailable = new System.Windows.Forms.CheckBox();
            this.checkBox_FinalizedItemsOnly = new System.Windows.Forms.CheckBox();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.checkBox_ApplySettlementFees = new System.Windows.Forms.CheckBox();
            this.checkBox_MailCheckConsignors = new System.Windows.Forms.CheckBox();
            this.button_ListConsignors = new System.Windows.Forms.Button();
            this.linkLabel_SoldUpToNote = new System.Windows.Forms.LinkLabel();
            this.comboBox_OwingAmount = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_SettleSelectedConsignors = new System.Windows.Forms.Button();
            this.label_FirstCheckNumber = new System.Windows.Forms.Label();
            this.numericUpDown_CheckNumberStart = new System.Windows.Forms.NumericUpDown();
            this.label_SettleNote = new System.Windows.Forms.Label();
            this.textBox_SettleNote = new System.Windows.Forms.TextBox();
            this.numericUpDown_NumberOfChecksOnFirstPage = new System.Windows.Forms.NumericUpDown();
            this.label_NumberOfChecksOnFirstPage = new System.Windows.Forms.Label();
            this.textBox_SelectedAccountsCount = new System.Windows.Forms.TextBox();
            this.label_SelectedAccountsCount = new System.Windows.Forms.Label();
            this.groupBox_CheckData = new System.Windows.Forms.GroupBox();
            this.linkLabel_CheckPrintingNote = new System.Windows.Forms.LinkLabel();
            this.checkBox_PrintNoteOnCheck = new System.Windows.Forms.CheckBox();
            this.textBox_TotalPayoutAmount = new System.Windows.Forms.TextBox();
            this.label_TotalPayoutAmount = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgv_ConsignorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorSalesProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OnConsignorAccountTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OnConsignorAccountBonusTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettlePayoutAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_MailCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CheckNumberStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfChecksOnFirstPage)).BeginInit();
            this.groupBox_CheckData.SuspendLayout();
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
            this.dgv_ConsignorName,
            this.dgv_ConsignorSalesProfit,
            this.dgv_OnConsignorAccountTotal,
            this.dgv_OnConsignorAccountBonusTotal,
            this.dgv_SettleFee,
            this.dgv_SettlePayoutAmount,
            this.dgv_MailCheck});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(270, 0);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(738, 682);
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.deselectAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(136, 48);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // deselectAllToolStripMenuItem
            // 
            this.deselectAllToolStripMenuItem.Name = "deselectAllToolStripMenuItem";
            this.deselectAllToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.deselectAllToolStripMenuItem.Text = "Deselect All";
            this.deselectAllToolStripMenuItem.Click += new System.EventHandler(this.deselectAllToolStripMenuItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.comboBox_Contracts);
            this.groupBox2.Controls.Add(this.comboBox_NoSalesForXmonths);
            this.groupBox2.Controls.Add(this.checkBox_NoSalesForXmonths);
            this.groupBox2.Controls.Add(this.checkBox_ZeroStockAvailable);
            this.groupBox2.Controls.Add(this.checkBox_FinalizedItemsOnly);
            this.groupBox2.Controls.Add(this.dateTimePicker);
            this.groupBox2.Controls.Add(this.checkBox_ApplySettlementFees);
            this.groupBox2.Controls.Add(this.checkBox_MailCheckConsignors);
            this.groupBox2.Controls.Add(this.button_ListConsignors);
            this.groupBox2.Controls.Add(this.linkLabel_SoldUpToNote);
            this.groupBox2.Controls.Add(this.comboBox_OwingAmount);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox2.Location = new System.Drawing.Point(12, 11);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(244, 278);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Create Consignor List";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label2.Location = new System.Drawing.Point(19, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 16);
            this.label2.TabIndex = 62;
            this.label2.Text = "Contract";
            // 
            // comboBox_Contracts
            // 
            this.comboBox_Contracts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Contracts.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Contracts.FormattingEnabled = true;
            this.comboBox_Contracts.Location = new System.Drawing.Point(79, 113);
            this.comboBox_Contracts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Contracts.Name = "comboBox_Contracts";
            this.comboBox_Contracts.Size = new System.Drawing.Size(145, 24);
            this.comboBox_Contracts.TabIndex = 61;
            this.comboBox_Contracts.TabStop = false;
            this.comboBox_Contracts.SelectedIndexChanged += new System.EventHandler(this.comboBox_Contracts_SelectedIndexChanged);
            // 
            // comboBox_NoSalesForXmonths
            // 
            this.comboBox_NoSalesForXmonths.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NoSalesForXmonths.Enabled = false;
            this.comboBox_NoSalesForXmonths.FormattingEnabled = true;
            this.comboBox_NoSalesForXmonths.Items.AddRange(new object[] {
            "3 months",
            "6 months",
            "12 months",
            "18 months",
            "24 months"});
            this.comboBox_NoSalesForXmonths.Location = new System.Drawing.Point(111, 82);
            this.comboBox_NoSalesForXmonths.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_NoSalesForXmonths.Name = "comboBox_NoSalesForXmonths";
            this.comboBox_NoSalesForXmonths.Size = new System.Drawing.Size(112, 24);
            this.comboBox_NoSalesForXmonths.TabIndex = 57;
            this.comboBox_NoSalesForXmonths.SelectedIndexChanged += new System.EventHandler(this.comboBox_NoSalesForXmonths_SelectedIndexChanged);
            // 
            // checkBox_NoSalesForXmonths
            // 
            this.checkBox_NoSalesForXmonths.AutoSize = true;
            this.checkBox_NoSalesForXmonths.Location = new System.Drawing.Point(22, 84);
            this.checkBox_NoSalesForXmonths.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_NoSalesForXmonths.Name = "checkBox_NoSalesForXmonths";
            this.checkBox_NoSalesForXmonths.Size = new System.Drawing.Size(85, 20);
            this.checkBox_NoSalesForXmonths.TabIndex = 56;
            this.checkBox_NoSalesForXmonths.Text = "No sales for";
            this.checkBox_NoSalesForXmonths.UseVisualStyleBackColor = true;
            this.checkBox_NoSalesForXmonths.CheckedChanged += new System.EventHandler(this.checkBox_NoSalesForXmonths_CheckedChanged);
            // 
            // checkBox_ZeroStockAvailable
            // 
            this.checkBox_ZeroStockAvailable.AutoSize = true;
            this.checkBox_ZeroStockAvailable.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_ZeroStockAvailable.Location = new System.Drawing.Point(22, 209);
            this.checkBox_ZeroStockAvailable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_ZeroStockAvailable.Name = "checkBox_ZeroStockAvailable";
            this.checkBox_ZeroStockAvailable.Size = new System.Drawing.Size(117, 20);
            this.checkBox_ZeroStockAvailable.TabIndex = 55;
            this.checkBox_ZeroStockAvailable.Text = "No Inventory Left";
            this.checkBox_ZeroStockAvailable.UseVisualStyleBackColor = true;
            this.checkBox_ZeroStockAvailable.CheckedChanged += new System.EventHandler(this.checkBox_ZeroStockAvailable_CheckedChanged);
            // 
            // checkBox_FinalizedItemsOnly
            // 
            this.checkBox_FinalizedItemsOnly.AutoSize = true;
            this.checkBox_FinalizedItemsOnly.Location = new System.Drawing.Point(22, 150);
            this.checkBox_FinalizedItemsOnly.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_FinalizedItemsOnly.Name = "checkBox_FinalizedItemsOnly";
            this.checkBox_FinalizedItemsOnly.Size = new System.Drawing.Size(127, 20);
            this.checkBox_FinalizedItemsOnly.TabIndex = 51;
            this.checkBox_FinalizedItemsOnly.Text = "Finalized Items Only";
            this.checkBox_FinalizedItemsOnly.UseVisualStyleBackColor = true;
            this.checkBox_FinalizedItemsOnly.CheckedChanged += new System.EventHandler(this.checkBox_FinalizedItemsOnly_CheckedChanged);
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Checked = false;
            this.dateTimePicker.CustomFormat = "";
            this.dateTimePicker.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker.Location = new System.Drawing.Point(113, 22);
            this.dateTimePicker.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker.TabIndex = 0;
            this.dateTimePicker.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // checkBox_ApplySettlementFees
            // 
            this.checkBox_ApplySettlementFees.AutoSize = true;
            this.checkBox_ApplySettlementFees.Location = new System.Drawing.Point(22, 170);
            this.checkBox_ApplySettlementFees.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_ApplySettlementFees.Name = "checkBox_ApplySettlementFees";
            this.checkBox_ApplySettlementFees.Size = new System.Drawing.Size(136, 20);
            this.checkBox_ApplySettlementFees.TabIndex = 3;
            this.checkBox_ApplySettlementFees.Text = "Apply Settlement Fees";
            this.checkBox_ApplySettlementFees.UseVisualStyleBackColor = true;
            this.checkBox_ApplySettlementFees.CheckedChanged += new System.EventHandler(this.checkBox_ApplySettlementFee_CheckedChanged);
            // 
            // checkBox_MailCheckConsignors
            // 
            this.checkBox_MailCheckConsignors.AutoSize = true;
            this.checkBox_MailCheckConsignors.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_MailCheckConsignors.Location = new System.Drawing.Point(22, 190);
            this.checkBox_MailCheckConsignors.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_MailCheckConsignors.Name = "checkBox_MailCheckConsignors";
            this.checkBox_MailCheckConsignors.Size = new System.Drawing.Size(160, 20);
            this.checkBox_MailCheckConsignors.TabIndex = 4;
            this.checkBox_MailCheckConsignors.Text = "Mail Check consignors only";
            this.checkBox_MailCheckConsignors.UseVisualStyleBackColor = true;
            this.checkBox_MailCheckConsignors.CheckedChanged += new System.EventHandler(this.checkBox_MailCheckConsignors_CheckedChanged);
            // 
            // button_ListConsignors
            // 
            this.button_ListConsignors.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_ListConsignors.Location = new System.Drawing.Point(22, 238);
            this.button_ListConsignors.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_ListConsignors.Name = "button_ListConsignors";
            this.button_ListConsignors.Size = new System.Drawing.Size(201, 26);
            this.button_ListConsignors.TabIndex = 5;
            this.button_ListConsignors.Text = "Retrieve Consignor List";
            this.button_ListConsignors.UseVisualStyleBackColor = true;
            this.button_ListConsignors.Click += new System.EventHandler(this.button_ListConsignors_Click);
            // 
            // linkLabel_SoldUpToNote
            // 
            this.linkLabel_SoldUpToNote.AutoSize = true;
            this.linkLabel_SoldUpToNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_SoldUpToNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_SoldUpToNote.Location = new System.Drawing.Point(18, 25);
            this.linkLabel_SoldUpToNote.Name = "linkLabel_SoldUpToNote";
            this.linkLabel_SoldUpToNote.Size = new System.Drawing.Size(83, 16);
            this.linkLabel_SoldUpToNote.TabIndex = 5;
            this.linkLabel_SoldUpToNote.TabStop = true;
            this.linkLabel_SoldUpToNote.Text = "Sold up to Date";
            this.linkLabel_SoldUpToNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Note_LinkClicked);
            // 
            // comboBox_OwingAmount
            // 
            this.comboBox_OwingAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OwingAmount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_OwingAmount.Location = new System.Drawing.Point(111, 51);
            this.comboBox_OwingAmount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_OwingAmount.Name = "comboBox_OwingAmount";
            this.comboBox_OwingAmount.Size = new System.Drawing.Size(112, 24);
            this.comboBox_OwingAmount.TabIndex = 1;
            this.comboBox_OwingAmount.SelectedIndexChanged += new System.EventHandler(this.comboBox_OwingAmount_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label1.Location = new System.Drawing.Point(18, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 16);
            this.label1.TabIndex = 23;
            this.label1.Text = "Owing Amount";
            // 
            // button_SettleSelectedConsignors
            // 
            this.button_SettleSelectedConsignors.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_SettleSelectedConsignors.Location = new System.Drawing.Point(22, 578);
            this.button_SettleSelectedConsignors.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_SettleSelectedConsignors.Name = "button_SettleSelectedConsignors";
            this.button_SettleSelectedConsignors.Size = new System.Drawing.Size(225, 30);
            this.button_SettleSelectedConsignors.TabIndex = 5;
            this.button_SettleSelectedConsignors.Text = "Settle Selected Consignors";
            this.button_SettleSelectedConsignors.UseVisualStyleBackColor = true;
            this.button_SettleSelectedConsignors.Click += new System.EventHandler(this.button_SettleSelectedConsignors_Click);
            // 
            // label_FirstCheckNumber
            // 
            this.label_FirstCheckNumber.AutoSize = true;
            this.label_FirstCheckNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_FirstCheckNumber.Location = new System.Drawing.Point(19, 27);
            this.label_FirstCheckNumber.Name = "label_FirstCheckNumber";
            this.label_FirstCheckNumber.Size = new System.Drawing.Size(77, 16);
            this.label_FirstCheckNumber.TabIndex = 33;
            this.label_FirstCheckNumber.Text = "Check # Start";
            // 
            // numericUpDown_CheckNumberStart
            // 
            this.numericUpDown_CheckNumberStart.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_CheckNumberStart.Location = new System.Drawing.Point(105, 25);
            this.numericUpDown_CheckNumberStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_CheckNumberStart.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericUpDown_CheckNumberStart.Name = "numericUpDown_CheckNumberStart";
            this.numericUpDown_CheckNumberStart.Size = new System.Drawing.Size(120, 20);
            this.numericUpDown_CheckNumberStart.TabIndex = 0;
            this.numericUpDown_CheckNumberStart.Enter += new System.EventHandler(this.numericUpDown_CheckNumberStart_Enter);
            this.numericUpDown_CheckNumberStart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_CheckNumberStart_MouseClick);
            this.numericUpDown_CheckNumberStart.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label_SettleNote
            // 
            this.label_SettleNote.AutoSize = true;
            this.label_SettleNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_SettleNote.Location = new System.Drawing.Point(20, 468);
            this.label_SettleNote.Name = "label_SettleNote";
            this.label_SettleNote.Size = new System.Drawing.Size(89, 16);
            this.label_SettleNote.TabIndex = 40;
            this.label_SettleNote.Text = "Settlement Note";
            // 
            // textBox_SettleNote
            // 
            this.textBox_SettleNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_SettleNote.Location = new System.Drawing.Point(22, 485);
            this.textBox_SettleNote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_SettleNote.MaxLength = 50;
            this.textBox_SettleNote.Name = "textBox_SettleNote";
            this.textBox_SettleNote.Size = new System.Drawing.Size(225, 20);
            this.textBox_SettleNote.TabIndex = 2;
            // 
            // numericUpDown_NumberOfChecksOnFirstPage
            // 
            this.numericUpDown_NumberOfChecksOnFirstPage.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_NumberOfChecksOnFirstPage.Location = new System.Drawing.Point(174, 55);
            this.numericUpDown_NumberOfChecksOnFirstPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_NumberOfChecksOnFirstPage.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_NumberOfChecksOnFirstPage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NumberOfChecksOnFirstPage.Name = "numericUpDown_NumberOfChecksOnFirstPage";
            this.numericUpDown_NumberOfChecksOnFirstPage.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_NumberOfChecksOnFirstPage.TabIndex = 1;
            this.numericUpDown_NumberOfChecksOnFirstPage.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_NumberOfChecksOnFirstPage.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_NumberOfChecksOnFirstPage_Validating);
            // 
            // label_NumberOfChecksOnFirstPage
            // 
            this.label_NumberOfChecksOnFirstPage.AutoSize = true;
            this.label_NumberOfChecksOnFirstPage.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_NumberOfChecksOnFirstPage.Location = new System.Drawing.Point(19, 57);
            this.label_NumberOfChecksOnFirstPage.Name = "label_NumberOfChecksOnFirstPage";
            this.label_NumberOfChecksOnFirstPage.Size = new System.Drawing.Size(132, 16);
            this.label_NumberOfChecksOnFirstPage.TabIndex = 42;
            this.label_NumberOfChecksOnFirstPage.Text = "# of checks on first page";
            // 
            // textBox_SelectedAccountsCount
            // 
            this.textBox_SelectedAccountsCount.BackColor = System.Drawing.SystemColors.Info;
            this.textBox_SelectedAccountsCount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_SelectedAccountsCount.Location = new System.Drawing.Point(157, 513);
            this.textBox_SelectedAccountsCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_SelectedAccountsCount.Name = "textBox_SelectedAccountsCount";
            this.textBox_SelectedAccountsCount.ReadOnly = true;
            this.textBox_SelectedAccountsCount.Size = new System.Drawing.Size(90, 20);
            this.textBox_SelectedAccountsCount.TabIndex = 3;
            this.textBox_SelectedAccountsCount.TabStop = false;
            this.textBox_SelectedAccountsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_SelectedAccountsCount
            // 
            this.label_SelectedAccountsCount.AutoSize = true;
            this.label_SelectedAccountsCount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SelectedAccountsCount.Location = new System.Drawing.Point(20, 516);
            this.label_SelectedAccountsCount.Name = "label_SelectedAccountsCount";
            this.label_SelectedAccountsCount.Size = new System.Drawing.Size(120, 16);
            this.label_SelectedAccountsCount.TabIndex = 45;
            this.label_SelectedAccountsCount.Text = "# of Accounts Selected";
            // 
            // groupBox_CheckData
            // 
            this.groupBox_CheckData.Controls.Add(this.linkLabel_CheckPrintingNote);
            this.groupBox_CheckData.Controls.Add(this.numericUpDown_CheckNumberStart);
            this.groupBox_CheckData.Controls.Add(this.label_FirstCheckNumber);
            this.groupBox_CheckData.Controls.Add(this.checkBox_PrintNoteOnCheck);
            this.groupBox_CheckData.Controls.Add(this.numericUpDown_NumberOfChecksOnFirstPage);
            this.groupBox_CheckData.Controls.Add(this.label_NumberOfChecksOnFirstPage);
            this.groupBox_CheckData.Location = new System.Drawing.Point(11, 308);
            this.groupBox_CheckData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_CheckData.Name = "groupBox_CheckData";
            this.groupBox_CheckData.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_CheckData.Size = new System.Drawing.Size(246, 136);
            this.groupBox_CheckData.TabIndex = 1;
            this.groupBox_CheckData.TabStop = false;
            this.groupBox_CheckData.Text = "Check Settings";
            // 
            // linkLabel_CheckPrintingNote
            // 
            this.linkLabel_CheckPrintingNote.AutoSize = true;
            this.linkLabel_CheckPrintingNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_CheckPrintingNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_CheckPrintingNote.Location = new System.Drawing.Point(18, 110);
            this.linkLabel_CheckPrintingNote.Name = "linkLabel_CheckPrintingNote";
            this.linkLabel_CheckPrintingNote.Size = new System.Drawing.Size(116, 16);
            this.linkLabel_CheckPrintingNote.TabIndex = 48;
            this.linkLabel_CheckPrintingNote.TabStop = true;
            this.linkLabel_CheckPrintingNote.Text = "Check Printing Info...";
            this.linkLabel_CheckPrintingNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_CheckPrintingNote_LinkClicked);
            // 
            // checkBox_PrintNoteOnCheck
            // 
            this.checkBox_PrintNoteOnCheck.AutoSize = true;
            this.checkBox_PrintNoteOnCheck.Checked = true;
            this.checkBox_PrintNoteOnCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PrintNoteOnCheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_PrintNoteOnCheck.Location = new System.Drawing.Point(21, 84);
            this.checkBox_PrintNoteOnCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_PrintNoteOnCheck.Name = "checkBox_PrintNoteOnCheck";
            this.checkBox_PrintNoteOnCheck.Size = new System.Drawing.Size(183, 20);
            this.checkBox_PrintNoteOnCheck.TabIndex = 2;
            this.checkBox_PrintNoteOnCheck.Text = "Print Note (below) on memo line";
            this.checkBox_PrintNoteOnCheck.UseVisualStyleBackColor = true;
            // 
            // textBox_TotalPayoutAmount
            // 
            this.textBox_TotalPayoutAmount.BackColor = System.Drawing.SystemColors.Info;
            this.textBox_TotalPayoutAmount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_TotalPayoutAmount.Location = new System.Drawing.Point(102, 540);
            this.textBox_TotalPayoutAmount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_TotalPayoutAmount.Name = "textBox_TotalPayoutAmount";
            this.textBox_TotalPayoutAmount.ReadOnly = true;
            this.textBox_TotalPayoutAmount.Size = new System.Drawing.Size(145, 20);
            this.textBox_TotalPayoutAmount.TabIndex = 4;
            this.textBox_TotalPayoutAmount.TabStop = false;
            this.textBox_TotalPayoutAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_TotalPayoutAmount
            // 
            this.label_TotalPayoutAmount.AutoSize = true;
            this.label_TotalPayoutAmount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TotalPayoutAmount.Location = new System.Drawing.Point(19, 543);
            this.label_TotalPayoutAmount.Name = "label_TotalPayoutAmount";
            this.label_TotalPayoutAmount.Size = new System.Drawing.Size(69, 16);
            this.label_TotalPayoutAmount.TabIndex = 47;
            this.label_TotalPayoutAmount.Text = "Total Payout";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.button_SettleSelectedConsignors);
            this.panel1.Controls.Add(this.textBox_SettleNote);
            this.panel1.Controls.Add(this.label_SelectedAccountsCount);
            this.panel1.Controls.Add(this.textBox_TotalPayoutAmount);
            this.panel1.Controls.Add(this.textBox_SelectedAccountsCount);
            this.panel1.Controls.Add(this.label_TotalPayoutAmount);
            this.panel1.Controls.Add(this.label_SettleNote);
            this.panel1.Controls.Add(this.groupBox_CheckData);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(270, 682);
            this.panel1.TabIndex = 48;
            // 
            // dgv_ConsignorName
            // 
            this.dgv_ConsignorName.DataPropertyName = "ConsignorName";
            this.dgv_ConsignorName.HeaderText = "Consignor";
            this.dgv_ConsignorName.Name = "dgv_ConsignorName";
            this.dgv_ConsignorName.ReadOnly = true;
            this.dgv_ConsignorName.Width = 180;
            // 
            // dgv_ConsignorSalesProfit
            // 
            this.dgv_ConsignorSalesProfit.DataPropertyName = "ConsignorSalesProfit";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.dgv_ConsignorSalesProfit.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_ConsignorSalesProfit.HeaderText = "Sales Profit";
            this.dgv_ConsignorSalesProfit.Name = "dgv_ConsignorSalesProfit";
            this.dgv_ConsignorSalesProfit.ReadOnly = true;
            this.dgv_ConsignorSalesProfit.Width = 120;
            // 
            // dgv_OnConsignorAccountTotal
            // 
            this.dgv_OnConsignorAccountTotal.DataPropertyName = "OnConsignorAccountTotal";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgv_OnConsignorAccountTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_OnConsignorAccountTotal.HeaderText = "On Account";
            this.dgv_OnConsignorAccountTotal.Name = "dgv_OnConsignorAccountTotal";
            this.dgv_OnConsignorAccountTotal.ReadOnly = true;
            this.dgv_OnConsignorAccountTotal.Width = 120;
            // 
            // dgv_OnConsignorAccountBonusTotal
            // 
            this.dgv_OnConsignorAccountBonusTotal.DataPropertyName = "OnConsignorAccountBonusTotal";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgv_OnConsignorAccountBonusTotal.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_OnConsignorAccountBonusTotal.HeaderText = "On Account Bonus";
            this.dgv_OnConsignorAccountBonusTotal.Name = "dgv_OnConsignorAccountBonusTotal";
            this.dgv_OnConsignorAccountBonusTotal.ReadOnly = true;
            this.dgv_OnConsignorAccountBonusTotal.Width = 130;
            // 
            // dgv_SettleFee
            // 
            this.dgv_SettleFee.DataPropertyName = "SettleFee";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgv_SettleFee.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_SettleFee.HeaderText = "Settle Fee";
            this.dgv_SettleFee.Name = "dgv_SettleFee";
            this.dgv_SettleFee.ReadOnly = true;
            // 
            // dgv_SettlePayoutAmount
            // 
            this.dgv_SettlePayoutAmount.DataPropertyName = "SettlePayoutAmount";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgv_SettlePayoutAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_SettlePayoutAmount.HeaderText = "Payout";
            this.dgv_SettlePayoutAmount.Name = "dgv_SettlePayoutAmount";
            this.dgv_SettlePayoutAmount.ReadOnly = true;
            this.dgv_SettlePayoutAmount.Width = 120;
            // 
            // dgv_MailCheck
            // 
            this.dgv_MailCheck.DataPropertyName = "MailCheck";
            this.dgv_MailCheck.HeaderText = "Mail Check";
            this.dgv_MailCheck.Name = "dgv_MailCheck";
            this.dgv_MailCheck.ReadOnly = true;
            // 
            // BatchSettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 682);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "BatchSettlement";
            this.Text = "Batch Settlement";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BatchSettlement_FormClosing);
            this.Load += new System.EventHandler(this.BatchSettlement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CheckNumberStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfChecksOnFirstPage)).EndInit();
            this.groupBox_CheckData.ResumeLayout(false);
            this.groupBox_CheckData.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel linkLabel_SoldUpToNote;
        private System.Windows.Forms.ComboBox comboBox_OwingAmount;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_ListConsignors;
        private System.Windows.Forms.Button button_SettleSelectedConsignors;
        private System.Windows.Forms.Label label_FirstCheckNumber;
        private System.Windows.Forms.NumericUpDown numericUpDown_CheckNumberStart;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deselectAllToolStripMenuItem;
        private System.Windows.Forms.Label label_SettleNote;
        private System.Windows.Forms.TextBox textBox_SettleNote;
        private System.Windows.Forms.NumericUpDown numericUpDown_NumberOfChecksOnFirstPage;
        private System.Windows.Forms.Label label_NumberOfChecksOnFirstPage;
        private System.Windows.Forms.CheckBox checkBox_MailCheckConsignors;
        private System.Windows.Forms.TextBox textBox_SelectedAccountsCount;
        private System.Windows.Forms.Label label_SelectedAccountsCount;
        private System.Windows.Forms.CheckBox checkBox_ApplySettlementFees;
        private System.Windows.Forms.GroupBox groupBox_CheckData;
        private System.Windows.Forms.CheckBox checkBox_PrintNoteOnCheck;
        private System.Windows.Forms.TextBox textBox_TotalPayoutAmount;
        private System.Windows.Forms.Label label_TotalPayoutAmount;
        private System.Windows.Forms.CheckBox checkBox_FinalizedItemsOnly;
        private System.Windows.Forms.CheckBox checkBox_ZeroStockAvailable;
        private System.Windows.Forms.ComboBox comboBox_NoSalesForXmonths;
        private System.Windows.Forms.CheckBox checkBox_NoSalesForXmonths;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel linkLabel_CheckPrintingNote;
        private System.Windows.Forms.ComboBox comboBox_Contracts;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSalesProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OnConsignorAccountTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OnConsignorAccountBonusTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettlePayoutAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_MailCheck;
    }
}
