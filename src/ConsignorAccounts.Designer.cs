namespace ConsignmentTill
{
    partial class ConsignorAccounts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsignorAccounts));
            this.dataGridView_Consignors = new System.Windows.Forms.DataGridView();
            this.dgv_ConsignorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.checkBox_MailCheck = new System.Windows.Forms.CheckBox();
            this.linkLabel_Consignor_AdminNotes = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Consignor_RegularNotes = new System.Windows.Forms.LinkLabel();
            this.checkedListBox_ConsignorProfiles = new System.Windows.Forms.CheckedListBox();
            this.lb_Consignor_MonthlyMemFee = new System.Windows.Forms.Label();
            this.numericUpDown_Consignor_DefaultSharePercent = new System.Windows.Forms.NumericUpDown();
            this.button_ExpandShrinkConsignorProfiles = new System.Windows.Forms.Button();
            this.label_ConsignorProfiles = new System.Windows.Forms.Label();
            this.txb_Consignor_WebPassword = new System.Windows.Forms.TextBox();
            this.txb_ConsignorNumber = new System.Windows.Forms.TextBox();
            this.txb_Consignor_Address = new System.Windows.Forms.TextBox();
            this.label_ConsignorDate = new System.Windows.Forms.Label();
            this.dateTimePicker_ConsignorRegDate = new System.Windows.Forms.DateTimePicker();
            this.lb_Consignor_DefaultSharePercent = new System.Windows.Forms.Label();
            this.lb_Consignor_Address = new System.Windows.Forms.Label();
            this.lb_Consignor_LastName = new System.Windows.Forms.Label();
            this.txb_Consignor_LastName = new System.Windows.Forms.TextBox();
            this.lb_Consignor_FirstName = new System.Windows.Forms.Label();
            this.txb_Consignor_FirstName = new System.Windows.Forms.TextBox();
            this.btn_AddUpdate = new System.Windows.Forms.Button();
            this.txb_Consignor_Email = new System.Windows.Forms.TextBox();
            this.lb_Consignor_Number = new System.Windows.Forms.Label();
            this.txb_Consignor_Phone = new System.Windows.Forms.TextBox();
            this.lb_Consignor_WorkPhone = new System.Windows.Forms.Label();
            this.lb_Consignor_HomePhone = new System.Windows.Forms.Label();
            this.txb_Consignor_Cell = new System.Windows.Forms.TextBox();
            this.linkLabel_Consignor_WebPassword = new System.Windows.Forms.LinkLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.firstNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lastNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consignorIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.selectLastConsignorAddedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.addAsCustomerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.deactivateSelectedConsignorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.reactivateSelectedConsignorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.viewActiveConsignorsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewDeactivatedConsignorsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteSelectedConsignorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.accountInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contractForSelectedConsignorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contractsForAllConsignorsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox_TextSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripComboBox_Search = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBox_SearchResults = new System.Windows.Forms.ToolStripComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_FinalizeItemsAtDays = new System.Windows.Forms.Label();
            this.comboBox_Contracts = new System.Windows.Forms.ComboBox();
            this.comboBox_ItemsNotSoldResult = new System.Windows.Forms.ComboBox();
            this.label_NotSoldResult = new System.Windows.Forms.Label();
            this.numericUpDown_DaysToFinalizeItems = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_MonthlyMembershipFee = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_YearlyMembershipFee = new System.Windows.Forms.NumericUpDown();
            this.label_Consignor_YearlyMemFee = new System.Windows.Forms.Label();
            this.label_IDAutoGenerated = new System.Windows.Forms.Label();
            this.comboBox_DonationRecipients = new System.Windows.Forms.ComboBox();
            this.checkBox_CheckToDonationRecipient = new System.Windows.Forms.CheckBox();
            this.linkLabel_EmailAccount = new System.Windows.Forms.LinkLabel();
            this.richTextBox_RegularNotes = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.hyperlinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBox_AdminNotes = new System.Windows.Forms.RichTextBox();
            this.lb_Consignor_CustomerNumber = new System.Windows.Forms.Label();
            this.textBox_CustomerID = new System.Windows.Forms.TextBox();
            this.linkLabel_CustomerIDInfo = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Consignors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Consignor_DefaultSharePercent)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysToFinalizeItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MonthlyMembershipFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_YearlyMembershipFee)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_Consignors
            // 
            this.dataGridView_Consignors.AllowUserToAddRows = false;
            this.dataGridView_Consignors.AllowUserToDeleteRows = false;
            this.dataGridView_Consignors.AllowUserToResizeColumns = false;
            this.dataGridView_Consignors.AllowUserToResizeRows = false;
            this.dataGridView_Consignors.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Consignors.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView_Consignors.ColumnHeadersVisible = false;
            this.dataGridView_Consignors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ConsignorName});
            this.dataGridView_Consignors.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView_Consignors.Location = new System.Drawing.Point(0, 27);
            this.dataGridView_Consignors.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView_Consignors.MultiSelect = false;
            this.dataGridView_Consignors.Name = "dataGridView_Consignors";
            this.dataGridView_Consignors.ReadOnly = true;
            this.dataGridView_Consignors.RowHeadersVisible = false;
            this.dataGridView_Consignors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Consignors.Size = new System.Drawing.Size(235, 611);
            this.dataGridView_Consignors.TabIndex = 17;
            this.dataGridView_Consignors.TabStop = false;
            this.dataGridView_Consignors.CurrentCellChanged += new System.EventHandler(this.dataGridView_Consignors_CurrentCellChanged);
            // 
            // dgv_ConsignorName
            // 
            this.dgv_ConsignorName.DataPropertyName = "ConsignorName";
            this.dgv_ConsignorName.HeaderText = "ConsignorName";
            this.dgv_ConsignorName.Name = "dgv_ConsignorName";
            this.dgv_ConsignorName.ReadOnly = true;
            this.dgv_ConsignorName.Width = 232;
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // checkBox_MailCheck
            // 
            this.checkBox_MailCheck.AutoSize = true;
            this.checkBox_MailCheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_MailCheck.Location = new System.Drawing.Point(547, 236);
            this.checkBox_MailCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_MailCheck.Name = "checkBox_MailCheck";
            this.checkBox_MailCheck.Size = new System.Drawing.Size(80, 20);
            this.checkBox_MailCheck.TabIndex = 5;
            this.checkBox_MailCheck.Text = "Mail Check";
            this.checkBox_MailCheck.UseVisualStyleBackColor = true;
            // 
            // linkLabel_Consignor_AdminNotes
            // 
            this.linkLabel_Consignor_AdminNotes.AutoSize = true;
            this.linkLabel_Consignor_AdminNotes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_Consignor_AdminNotes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_Consignor_AdminNotes.Location = new System.Drawing.Point(552, 474);
            this.linkLabel_Consignor_AdminNotes.Name = "linkLabel_Consignor_AdminNotes";
            this.linkLabel_Consignor_AdminNotes.Size = new System.Drawing.Size(69, 16);
            this.linkLabel_Consignor_AdminNotes.TabIndex = 16;
            this.linkLabel_Consignor_AdminNotes.TabStop = true;
            this.linkLabel_Consignor_AdminNotes.Text = "Admin Notes";
            this.linkLabel_Consignor_AdminNotes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Consignor_AdminNotes_LinkClicked);
            // 
            // linkLabel_Consignor_RegularNotes
            // 
            this.linkLabel_Consignor_RegularNotes.AutoSize = true;
            this.linkLabel_Consignor_RegularNotes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_Consignor_RegularNotes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_Consignor_RegularNotes.Location = new System.Drawing.Point(250, 474);
            this.linkLabel_Consignor_RegularNotes.Name = "linkLabel_Consignor_RegularNotes";
            this.linkLabel_Consignor_RegularNotes.Size = new System.Drawing.Size(77, 16);
            this.linkLabel_Consignor_RegularNotes.TabIndex = 15;
            this.linkLabel_Consignor_RegularNotes.TabStop = true;
            this.linkLabel_Consignor_RegularNotes.Text = "Regular Notes";
            this.linkLabel_Consignor_RegularNotes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Consignor_RegularNotes_LinkClicked);
            // 
            // checkedListBox_ConsignorProfiles
            // 
            this.checkedListBox_ConsignorProfiles.CheckOnClick = true;
            this.checkedListBox_ConsignorProfiles.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox_ConsignorProfiles.FormattingEnabled = true;
            this.checkedListBox_ConsignorProfiles.Location = new System.Drawing.Point(299, 40);
            this.checkedListBox_ConsignorProfiles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedListBox_ConsignorProfiles.Name = "checkedListBox_ConsignorProfiles";
            this.checkedListBox_ConsignorProfiles.Size = new System.Drawing.Size(236, 34);
            this.checkedListBox_ConsignorProfiles.TabIndex = 127;
            this.checkedListBox_ConsignorProfiles.TabStop = false;
            // 
            // lb_Consignor_MonthlyMemFee
            // 
            this.lb_Consignor_MonthlyMemFee.AutoSize = true;
            this.lb_Consignor_MonthlyMemFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Consignor_MonthlyMemFee.Location = new System.Drawing.Point(250, 411);
            this.lb_Consignor_MonthlyMemFee.Name = "lb_Consignor_MonthlyMemFee";
            this.lb_Consignor_MonthlyMemFee.Size = new System.Drawing.Size(109, 16);
            this.lb_Consignor_MonthlyMemFee.TabIndex = 153;
            this.lb_Consignor_MonthlyMemFee.Text = "Monthly Membership";
            // 
            // numericUpDown_Consignor_DefaultSharePercent
            // 
            this.numericUpDown_Consignor_DefaultSharePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_Consignor_DefaultSharePercent.Location = new System.Drawing.Point(566, 121);
            this.numericUpDown_Consignor_DefaultSharePercent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_Consignor_DefaultSharePercent.Name = "numericUpDown_Consignor_DefaultSharePercent";
            this.numericUpDown_Consignor_DefaultSharePercent.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Consignor_DefaultSharePercent.TabIndex = 5;
            this.numericUpDown_Consignor_DefaultSharePercent.TabStop = false;
            this.numericUpDown_Consignor_DefaultSharePercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // button_ExpandShrinkConsignorProfiles
            // 
            this.button_ExpandShrinkConsignorProfiles.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_ExpandShrinkConsignorProfiles.Location = new System.Drawing.Point(540, 40);
            this.button_ExpandShrinkConsignorProfiles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_ExpandShrinkConsignorProfiles.Name = "button_ExpandShrinkConsignorProfiles";
            this.button_ExpandShrinkConsignorProfiles.Size = new System.Drawing.Size(80, 26);
            this.button_ExpandShrinkConsignorProfiles.TabIndex = 128;
            this.button_ExpandShrinkConsignorProfiles.TabStop = false;
            this.button_ExpandShrinkConsignorProfiles.Text = "Expand";
            this.button_ExpandShrinkConsignorProfiles.UseVisualStyleBackColor = true;
            this.button_ExpandShrinkConsignorProfiles.Click += new System.EventHandler(this.button_ExpandShrinkConsignorProfiles_Click);
            // 
            // label_ConsignorProfiles
            // 
            this.label_ConsignorProfiles.AutoSize = true;
            this.label_ConsignorProfiles.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ConsignorProfiles.Location = new System.Drawing.Point(250, 40);
            this.label_ConsignorProfiles.Name = "label_ConsignorProfiles";
            this.label_ConsignorProfiles.Size = new System.Drawing.Size(45, 16);
            this.label_ConsignorProfiles.TabIndex = 157;
            this.label_ConsignorProfiles.Text = "Profiles";
            // 
            // txb_Consignor_WebPassword
            // 
            this.txb_Consignor_WebPassword.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Consignor_WebPassword.Location = new System.Drawing.Point(546, 372);
            this.txb_Consignor_WebPassword.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Consignor_WebPassword.MaxLength = 10;
            this.txb_Consignor_WebPassword.Name = "txb_Consignor_WebPassword";
            this.txb_Consignor_WebPassword.PasswordChar = '*';
            this.txb_Consignor_WebPassword.Size = new System.Drawing.Size(80, 20);
            this.txb_Consignor_WebPassword.TabIndex = 10;
            // 
            // txb_ConsignorNumber
            // 
            this.txb_ConsignorNumber.BackColor = System.Drawing.SystemColors.Info;
            this.txb_ConsignorNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_ConsignorNumber.Location = new System.Drawing.Point(329, 87);
            this.txb_ConsignorNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_ConsignorNumber.MaxLength = 9;
            this.txb_ConsignorNumber.Name = "txb_ConsignorNumber";
            this.txb_ConsignorNumber.ReadOnly = true;
            this.txb_ConsignorNumber.Size = new System.Drawing.Size(131, 20);
            this.txb_ConsignorNumber.TabIndex = 0;
            this.txb_ConsignorNumber.TabStop = false;
            // 
            // txb_Consignor_Address
            // 
            this.txb_Consignor_Address.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Consignor_Address.Location = new System.Drawing.Point(303, 269);
            this.txb_Consignor_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Consignor_Address.MaxLength = 255;
            this.txb_Consignor_Address.Multiline = true;
            this.txb_Consignor_Address.Name = "txb_Consignor_Address";
            this.txb_Consignor_Address.Size = new System.Drawing.Size(323, 56);
            this.txb_Consignor_Address.TabIndex = 6;
            this.txb_Consignor_Address.WordWrap = false;
            // 
            // label_ConsignorDate
            // 
            this.label_ConsignorDate.AutoSize = true;
            this.label_ConsignorDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ConsignorDate.Location = new System.Drawing.Point(250, 123);
            this.label_ConsignorDate.Name = "label_ConsignorDate";
            this.label_ConsignorDate.Size = new System.Drawing.Size(97, 16);
            this.label_ConsignorDate.TabIndex = 156;
            this.label_ConsignorDate.Text = "Registration Date";
            // 
            // dateTimePicker_ConsignorRegDate
            // 
            this.dateTimePicker_ConsignorRegDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_ConsignorRegDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_ConsignorRegDate.Location = new System.Drawing.Point(355, 120);
            this.dateTimePicker_ConsignorRegDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker_ConsignorRegDate.Name = "dateTimePicker_ConsignorRegDate";
            this.dateTimePicker_ConsignorRegDate.Size = new System.Drawing.Size(105, 20);
            this.dateTimePicker_ConsignorRegDate.TabIndex = 130;
            this.dateTimePicker_ConsignorRegDate.TabStop = false;
            // 
            // lb_Consignor_DefaultSharePercent
            // 
            this.lb_Consignor_DefaultSharePercent.AutoSize = true;
            this.lb_Consignor_DefaultSharePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Consignor_DefaultSharePercent.Location = new System.Drawing.Point(480, 123);
            this.lb_Consignor_DefaultSharePercent.Name = "lb_Consignor_DefaultSharePercent";
            this.lb_Consignor_DefaultSharePercent.Size = new System.Drawing.Size(79, 16);
            this.lb_Consignor_DefaultSharePercent.TabIndex = 150;
            this.lb_Consignor_DefaultSharePercent.Text = "Share Percent";
            // 
            // lb_Consignor_Address
            // 
            this.lb_Consignor_Address.AutoSize = true;
            this.lb_Consignor_Address.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Consignor_Address.Location = new System.Drawing.Point(250, 269);
            this.lb_Consignor_Address.Name = "lb_Consignor_Address";
            this.lb_Consignor_Address.Size = new System.Drawing.Size(47, 16);
            this.lb_Consignor_Address.TabIndex = 149;
            this.lb_Consignor_Address.Text = "Address";
            // 
            // lb_Consignor_LastName
            // 
            this.lb_Consignor_LastName.AutoSize = true;
            this.lb_Consignor_LastName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Consignor_LastName.Location = new System.Drawing.Point(419, 186);
            this.lb_Consignor_LastName.Name = "lb_Consignor_LastName";
            this.lb_Consignor_LastName.Size = new System.Drawing.Size(60, 16);
            this.lb_Consignor_LastName.TabIndex = 148;
            this.lb_Consignor_LastName.Text = "Last Name";
            // 
            // txb_Consignor_LastName
            // 
            this.txb_Consignor_LastName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Consignor_LastName.Location = new System.Drawing.Point(421, 201);
            this.txb_Consignor_LastName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Consignor_LastName.MaxLength = 30;
            this.txb_Consignor_LastName.Name = "txb_Consignor_LastName";
            this.txb_Consignor_LastName.Size = new System.Drawing.Size(205, 20);
            this.txb_Consignor_LastName.TabIndex = 2;
            // 
            // lb_Consignor_FirstName
            // 
            this.lb_Consignor_FirstName.AutoSize = true;
            this.lb_Consignor_FirstName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Consignor_FirstName.Location = new System.Drawing.Point(250, 186);
            this.lb_Consignor_FirstName.Name = "lb_Consignor_FirstName";
            this.lb_Consignor_FirstName.Size = new System.Drawing.Size(62, 16);
            this.lb_Consignor_FirstName.TabIndex = 147;
            this.lb_Consignor_FirstName.Text = "First Name";
            // 
            // txb_Consignor_FirstName
            // 
            this.txb_Consignor_FirstName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Consignor_FirstName.Location = new System.Drawing.Point(252, 201);
            this.txb_Consignor_FirstName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Consignor_FirstName.MaxLength = 20;
            this.txb_Consignor_FirstName.Name = "txb_Consignor_FirstName";
            this.txb_Consignor_FirstName.Size = new System.Drawing.Size(145, 20);
            this.txb_Consignor_FirstName.TabIndex = 1;
            // 
            // btn_AddUpdate
            // 
            this.btn_AddUpdate.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_AddUpdate.Location = new System.Drawing.Point(252, 601);
            this.btn_AddUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_AddUpdate.Name = "btn_AddUpdate";
            this.btn_AddUpdate.Size = new System.Drawing.Size(375, 30);
            this.btn_AddUpdate.TabIndex = 15;
            this.btn_AddUpdate.Text = "Add Consignor";
            this.btn_AddUpdate.UseVisualStyleBackColor = true;
            this.btn_AddUpdate.Click += new System.EventHandler(this.btn_AddUpdate_Click);
            // 
            // txb_Consignor_Email
            // 
            this.txb_Consignor_Email.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Consignor_Email.Location = new System.Drawing.Point(295, 373);
            this.txb_Consignor_Email.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Consignor_Email.MaxLength = 60;
            this.txb_Consignor_Email.Name = "txb_Consignor_Email";
            this.txb_Consignor_Email.Size = new System.Drawing.Size(180, 20);
            this.txb_Consignor_Email.TabIndex = 9;
            // 
            // lb_Consignor_Number
            // 
            this.lb_Consignor_Number.AutoSize = true;
            this.lb_Consignor_Number.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Consignor_Number.Location = new System.Drawing.Point(250, 89);
            this.lb_Consignor_Number.Name = "lb_Consignor_Number";
            this.lb_Consignor_Number.Size = new System.Drawing.Size(72, 16);
            this.lb_Consignor_Number.TabIndex = 155;
            this.lb_Consignor_Number.Text = "Consignor ID";
            // 
            // txb_Consignor_Phone
            // 
            this.txb_Consignor_Phone.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Consignor_Phone.Location = new System.Drawing.Point(295, 339);
            this.txb_Consignor_Phone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Consignor_Phone.MaxLength = 30;
            this.txb_Consignor_Phone.Name = "txb_Consignor_Phone";
            this.txb_Consignor_Phone.Size = new System.Drawing.Size(140, 20);
            this.txb_Consignor_Phone.TabIndex = 7;
            // 
            // lb_Consignor_WorkPhone
            // 
            this.lb_Consignor_WorkPhone.AutoSize = true;
            this.lb_Consignor_WorkPhone.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Consignor_WorkPhone.Location = new System.Drawing.Point(456, 341);
            this.lb_Consignor_WorkPhone.Name = "lb_Consignor_WorkPhone";
            this.lb_Consignor_WorkPhone.Size = new System.Drawing.Size(25, 16);
            this.lb_Consignor_WorkPhone.TabIndex = 152;
            this.lb_Consignor_WorkPhone.Text = "Cell";
            // 
            // lb_Consignor_HomePhone
            // 
            this.lb_Consignor_HomePhone.AutoSize = true;
            this.lb_Consignor_HomePhone.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Consignor_HomePhone.Location = new System.Drawing.Point(250, 341);
            this.lb_Consignor_HomePhone.Name = "lb_Consignor_HomePhone";
            this.lb_Consignor_HomePhone.Size = new System.Drawing.Size(38, 16);
            this.lb_Consignor_HomePhone.TabIndex = 151;
            this.lb_Consignor_HomePhone.Text = "Phone";
            // 
            // txb_Consignor_Cell
            // 
            this.txb_Consignor_Cell.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Consignor_Cell.Location = new System.Drawing.Point(486, 339);
            this.txb_Consignor_Cell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Consignor_Cell.MaxLength = 30;
            this.txb_Consignor_Cell.Name = "txb_Consignor_Cell";
            this.txb_Consignor_Cell.Size = new System.Drawing.Size(140, 20);
            this.txb_Consignor_Cell.TabIndex = 8;
            // 
            // linkLabel_Consignor_WebPassword
            // 
            this.linkLabel_Consignor_WebPassword.AutoSize = true;
            this.linkLabel_Consignor_WebPassword.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_Consignor_WebPassword.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_Consignor_WebPassword.Location = new System.Drawing.Point(487, 375);
            this.linkLabel_Consignor_WebPassword.Name = "linkLabel_Consignor_WebPassword";
            this.linkLabel_Consignor_WebPassword.Size = new System.Drawing.Size(55, 16);
            this.linkLabel_Consignor_WebPassword.TabIndex = 17;
            this.linkLabel_Consignor_WebPassword.TabStop = true;
            this.linkLabel_Consignor_WebPassword.Text = "Web Pass";
            this.linkLabel_Consignor_WebPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Consignor_WebPassword_LinkClicked);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton3,
            this.toolStripSeparator1,
            this.toolStripTextBox_TextSearch,
            this.toolStripComboBox_Search,
            this.toolStripComboBox_SearchResults});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(642, 25);
            this.toolStrip1.TabIndex = 163;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firstNameToolStripMenuItem,
            this.lastNameToolStripMenuItem,
            this.consignorIDToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(41, 22);
            this.toolStripDropDownButton1.Text = "Sort";
            // 
            // firstNameToolStripMenuItem
            // 
            this.firstNameToolStripMenuItem.Name = "firstNameToolStripMenuItem";
            this.firstNameToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.firstNameToolStripMenuItem.Text = "First Name";
            this.firstNameToolStripMenuItem.Click += new System.EventHandler(this.sortByFirstNameToolStripMenuItem_Click);
            // 
            // lastNameToolStripMenuItem
            // 
            this.lastNameToolStripMenuItem.Name = "lastNameToolStripMenuItem";
            this.lastNameToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.lastNameToolStripMenuItem.Text = "Last Name";
            this.lastNameToolStripMenuItem.Click += new System.EventHandler(this.sortByLastNameToolStripMenuItem_Click);
            // 
            // consignorIDToolStripMenuItem
            // 
            this.consignorIDToolStripMenuItem.Name = "consignorIDToolStripMenuItem";
            this.consignorIDToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.consignorIDToolStripMenuItem.Text = "Consignor ID";
            this.consignorIDToolStripMenuItem.Click += new System.EventHandler(this.sortByConsignorNumberToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectLastConsignorAddedToolStripMenuItem,
            this.toolStripSeparator5,
            this.addAsCustomerToolStripMenuItem1,
            this.toolStripSeparator3,
            this.deactivateSelectedConsignorToolStripMenuItem1,
            this.reactivateSelectedConsignorToolStripMenuItem1,
            this.toolStripSeparator2,
            this.viewActiveConsignorsToolStripMenuItem1,
            this.viewDeactivatedConsignorsToolStripMenuItem1,
            this.toolStripSeparator4,
            this.deleteSelectedConsignorToolStripMenuItem});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripDropDownButton2.Text = "Tools";
            // 
            // selectLastConsignorAddedToolStripMenuItem
            // 
            this.selectLastConsignorAddedToolStripMenuItem.Name = "selectLastConsignorAddedToolStripMenuItem";
            this.selectLastConsignorAddedToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.selectLastConsignorAddedToolStripMenuItem.Text = "Select Last Consignor Added";
            this.selectLastConsignorAddedToolStripMenuItem.Click += new System.EventHandler(this.selectLastConsignorAddedToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(231, 6);
            // 
            // addAsCustomerToolStripMenuItem1
            // 
            this.addAsCustomerToolStripMenuItem1.Name = "addAsCustomerToolStripMenuItem1";
            this.addAsCustomerToolStripMenuItem1.Size = new System.Drawing.Size(234, 22);
            this.addAsCustomerToolStripMenuItem1.Text = "Add as Customer";
            this.addAsCustomerToolStripMenuItem1.Click += new System.EventHandler(this.addAsCustomerToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(231, 6);
            // 
            // deactivateSelectedConsignorToolStripMenuItem1
            // 
            this.deactivateSelectedConsignorToolStripMenuItem1.Name = "deactivateSelectedConsignorToolStripMenuItem1";
            this.deactivateSelectedConsignorToolStripMenuItem1.Size = new System.Drawing.Size(234, 22);
            this.deactivateSelectedConsignorToolStripMenuItem1.Text = "Deactivate Selected Consignor";
            this.deactivateSelectedConsignorToolStripMenuItem1.Click += new System.EventHandler(this.deactivateSelectedConsignorToolStripMenuItem_Click);
            // 
            // reactivateSelectedConsignorToolStripMenuItem1
            // 
            this.reactivateSelectedConsignorToolStripMenuItem1.Name = "reactivateSelectedConsignorToolStripMenuItem1";
            this.reactivateSelectedConsignorToolStripMenuItem1.Size = new System.Drawing.Size(234, 22);
            this.reactivateSelectedConsignorToolStripMenuItem1.Text = "Reactivate Selected Consignor";
            this.reactivateSelectedConsignorToolStripMenuItem1.Click += new System.EventHandler(this.reactivateSelectedConsignorToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(231, 6);
            // 
            // viewActiveConsignorsToolStripMenuItem1
            // 
            this.viewActiveConsignorsToolStripMenuItem1.Name = "viewActiveConsignorsToolStripMenuItem1";
            this.viewActiveConsignorsToolStripMenuItem1.Size = new System.Drawing.Size(234, 22);
            this.viewActiveConsignorsToolStripMenuItem1.Text = "View Active Consignors";
            this.viewActiveConsignorsToolStripMenuItem1.Click += new System.EventHandler(this.viewActiveConsignorsToolStripMenuItem_Click);
            // 
            // viewDeactivatedConsignorsToolStripMenuItem1
            // 
            this.viewDeactivatedConsignorsToolStripMenuItem1.Name = "viewDeactivatedConsignorsToolStripMenuItem1";
            this.viewDeactivatedConsignorsToolStripMenuItem1.Size = new System.Drawing.Size(234, 22);
            this.viewDeactivatedConsignorsToolStripMenuItem1.Text = "View Deactivated Consignors";
            this.viewDeactivatedConsignorsToolStripMenuItem1.Click += new System.EventHandler(this.viewDeactivatedConsignorsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(231, 6);
            // 
            // deleteSelectedConsignorToolStripMenuItem
            // 
            this.deleteSelectedConsignorToolStripMenuItem.Name = "deleteSelectedConsignorToolStripMenuItem";
            this.deleteSelectedConsignorToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.deleteSelectedConsignorToolStripMenuItem.Text = "Delete Selected Consignor";
            this.deleteSelectedConsignorToolStripMenuItem.Click += new System.EventHandler(this.deleteSelectedConsignorToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountInfoToolStripMenuItem,
            this.contractForSelectedConsignorToolStripMenuItem1,
            this.contractsForAllConsignorsToolStripMenuItem1});
            this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(45, 22);
            this.toolStripDropDownButton3.Text = "Print";
            // 
            // accountInfoToolStripMenuItem
            // 
            this.accountInfoToolStripMenuItem.Name = "accountInfoToolStripMenuItem";
            this.accountInfoToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.accountInfoToolStripMenuItem.Text = "Account Info";
            this.accountInfoToolStripMenuItem.Click += new System.EventHandler(this.printAccountInfoToolStripMenuItem_Click);
            // 
            // contractForSelectedConsignorToolStripMenuItem1
            // 
            this.contractForSelectedConsignorToolStripMenuItem1.Name = "contractForSelectedConsignorToolStripMenuItem1";
            this.contractForSelectedConsignorToolStripMenuItem1.Size = new System.Drawing.Size(243, 22);
            this.contractForSelectedConsignorToolStripMenuItem1.Text = "Contract for Selected Consignor";
            this.contractForSelectedConsignorToolStripMenuItem1.Click += new System.EventHandler(this.printContractForSelectedConsignorToolStripMenuItem_Click);
            // 
            // contractsForAllConsignorsToolStripMenuItem1
            // 
            this.contractsForAllConsignorsToolStripMenuItem1.Name = "contractsForAllConsignorsToolStripMenuItem1";
            this.contractsForAllConsignorsToolStripMenuItem1.Size = new System.Drawing.Size(243, 22);
            this.contractsForAllConsignorsToolStripMenuItem1.Text = "Contracts for All Consignors";
            this.contractsForAllConsignorsToolStripMenuItem1.Click += new System.EventHandler(this.contractsForAllConsignorsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox_TextSearch
            // 
            this.toolStripTextBox_TextSearch.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.toolStripTextBox_TextSearch.Name = "toolStripTextBox_TextSearch";
            this.toolStripTextBox_TextSearch.Size = new System.Drawing.Size(140, 25);
            this.toolStripTextBox_TextSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBox_TextSearch_KeyDown);
            // 
            // toolStripComboBox_Search
            // 
            this.toolStripComboBox_Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox_Search.Items.AddRange(new object[] {
            "ID",
            "Name",
            "Email",
            "Phone",
            "Address",
            "Notes"});
            this.toolStripComboBox_Search.Name = "toolStripComboBox_Search";
            this.toolStripComboBox_Search.Size = new System.Drawing.Size(100, 25);
            this.toolStripComboBox_Search.DropDownClosed += new System.EventHandler(this.toolStripComboBox_Search_DropDownClosed);
            // 
            // toolStripComboBox_SearchResults
            // 
            this.toolStripComboBox_SearchResults.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox_SearchResults.IntegralHeight = false;
            this.toolStripComboBox_SearchResults.MaxDropDownItems = 20;
            this.toolStripComboBox_SearchResults.Name = "toolStripComboBox_SearchResults";
            this.toolStripComboBox_SearchResults.Size = new System.Drawing.Size(200, 25);
            this.toolStripComboBox_SearchResults.DropDownClosed += new System.EventHandler(this.toolStripComboBox_SearchResults_DropDownClosed);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.CadetBlue;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(642, 2);
            this.panel1.TabIndex = 164;
            // 
            // label_FinalizeItemsAtDays
            // 
            this.label_FinalizeItemsAtDays.AutoSize = true;
            this.label_FinalizeItemsAtDays.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_FinalizeItemsAtDays.Location = new System.Drawing.Point(481, 158);
            this.label_FinalizeItemsAtDays.Name = "label_FinalizeItemsAtDays";
            this.label_FinalizeItemsAtDays.Size = new System.Drawing.Size(60, 16);
            this.label_FinalizeItemsAtDays.TabIndex = 168;
            this.label_FinalizeItemsAtDays.Text = "Finalize at";
            // 
            // comboBox_Contracts
            // 
            this.comboBox_Contracts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Contracts.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Contracts.FormattingEnabled = true;
            this.comboBox_Contracts.Location = new System.Drawing.Point(483, 86);
            this.comboBox_Contracts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Contracts.Name = "comboBox_Contracts";
            this.comboBox_Contracts.Size = new System.Drawing.Size(140, 24);
            this.comboBox_Contracts.TabIndex = 1;
            this.comboBox_Contracts.TabStop = false;
            this.comboBox_Contracts.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Contracts_SelectionChangeCommitted);
            this.comboBox_Contracts.DropDownClosed += new System.EventHandler(this.comboBox_Contracts_DropDownClosed);
            // 
            // comboBox_ItemsNotSoldResult
            // 
            this.comboBox_ItemsNotSoldResult.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_ItemsNotSoldResult.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_ItemsNotSoldResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ItemsNotSoldResult.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_ItemsNotSoldResult.FormattingEnabled = true;
            this.comboBox_ItemsNotSoldResult.Items.AddRange(new object[] {
            "Return Item",
            "Donate Item",
            "Store Property"});
            this.comboBox_ItemsNotSoldResult.Location = new System.Drawing.Point(339, 154);
            this.comboBox_ItemsNotSoldResult.Name = "comboBox_ItemsNotSoldResult";
            this.comboBox_ItemsNotSoldResult.Size = new System.Drawing.Size(121, 24);
            this.comboBox_ItemsNotSoldResult.TabIndex = 170;
            this.comboBox_ItemsNotSoldResult.TabStop = false;
            // 
            // label_NotSoldResult
            // 
            this.label_NotSoldResult.AutoSize = true;
            this.label_NotSoldResult.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_NotSoldResult.Location = new System.Drawing.Point(250, 158);
            this.label_NotSoldResult.Name = "label_NotSoldResult";
            this.label_NotSoldResult.Size = new System.Drawing.Size(81, 16);
            this.label_NotSoldResult.TabIndex = 171;
            this.label_NotSoldResult.Text = "Not Sold Result";
            // 
            // numericUpDown_DaysToFinalizeItems
            // 
            this.numericUpDown_DaysToFinalizeItems.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DaysToFinalizeItems.Location = new System.Drawing.Point(545, 156);
            this.numericUpDown_DaysToFinalizeItems.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_DaysToFinalizeItems.Name = "numericUpDown_DaysToFinalizeItems";
            this.numericUpDown_DaysToFinalizeItems.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_DaysToFinalizeItems.TabIndex = 2;
            this.numericUpDown_DaysToFinalizeItems.TabStop = false;
            this.numericUpDown_DaysToFinalizeItems.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(598, 159);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 172;
            this.label1.Text = "days";
            // 
            // numericUpDown_MonthlyMembershipFee
            // 
            this.numericUpDown_MonthlyMembershipFee.DecimalPlaces = 2;
            this.numericUpDown_MonthlyMembershipFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_MonthlyMembershipFee.Location = new System.Drawing.Point(368, 409);
            this.numericUpDown_MonthlyMembershipFee.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_MonthlyMembershipFee.Name = "numericUpDown_MonthlyMembershipFee";
            this.numericUpDown_MonthlyMembershipFee.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_MonthlyMembershipFee.TabIndex = 11;
            this.numericUpDown_MonthlyMembershipFee.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_YearlyMembershipFee
            // 
            this.numericUpDown_YearlyMembershipFee.DecimalPlaces = 2;
            this.numericUpDown_YearlyMembershipFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_YearlyMembershipFee.Location = new System.Drawing.Point(556, 409);
            this.numericUpDown_YearlyMembershipFee.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_YearlyMembershipFee.Name = "numericUpDown_YearlyMembershipFee";
            this.numericUpDown_YearlyMembershipFee.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_YearlyMembershipFee.TabIndex = 12;
            this.numericUpDown_YearlyMembershipFee.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label_Consignor_YearlyMemFee
            // 
            this.label_Consignor_YearlyMemFee.AutoSize = true;
            this.label_Consignor_YearlyMemFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Consignor_YearlyMemFee.Location = new System.Drawing.Point(450, 411);
            this.label_Consignor_YearlyMemFee.Name = "label_Consignor_YearlyMemFee";
            this.label_Consignor_YearlyMemFee.Size = new System.Drawing.Size(102, 16);
            this.label_Consignor_YearlyMemFee.TabIndex = 174;
            this.label_Consignor_YearlyMemFee.Text = "Yearly Membership";
            // 
            // label_IDAutoGenerated
            // 
            this.label_IDAutoGenerated.AutoSize = true;
            this.label_IDAutoGenerated.BackColor = System.Drawing.SystemColors.Info;
            this.label_IDAutoGenerated.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_IDAutoGenerated.Location = new System.Drawing.Point(329, 89);
            this.label_IDAutoGenerated.Name = "label_IDAutoGenerated";
            this.label_IDAutoGenerated.Size = new System.Drawing.Size(87, 16);
            this.label_IDAutoGenerated.TabIndex = 175;
            this.label_IDAutoGenerated.Text = "Auto Generated";
            // 
            // comboBox_DonationRecipients
            // 
            this.comboBox_DonationRecipients.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DonationRecipients.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_DonationRecipients.FormattingEnabled = true;
            this.comboBox_DonationRecipients.Location = new System.Drawing.Point(361, 234);
            this.comboBox_DonationRecipients.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_DonationRecipients.Name = "comboBox_DonationRecipients";
            this.comboBox_DonationRecipients.Size = new System.Drawing.Size(174, 24);
            this.comboBox_DonationRecipients.TabIndex = 3;
            // 
            // checkBox_CheckToDonationRecipient
            // 
            this.checkBox_CheckToDonationRecipient.AutoSize = true;
            this.checkBox_CheckToDonationRecipient.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_CheckToDonationRecipient.Location = new System.Drawing.Point(253, 236);
            this.checkBox_CheckToDonationRecipient.Name = "checkBox_CheckToDonationRecipient";
            this.checkBox_CheckToDonationRecipient.Size = new System.Drawing.Size(104, 20);
            this.checkBox_CheckToDonationRecipient.TabIndex = 4;
            this.checkBox_CheckToDonationRecipient.Text = "Write Check to";
            this.checkBox_CheckToDonationRecipient.UseVisualStyleBackColor = true;
            // 
            // linkLabel_EmailAccount
            // 
            this.linkLabel_EmailAccount.AutoSize = true;
            this.linkLabel_EmailAccount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_EmailAccount.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_EmailAccount.Location = new System.Drawing.Point(250, 376);
            this.linkLabel_EmailAccount.Name = "linkLabel_EmailAccount";
            this.linkLabel_EmailAccount.Size = new System.Drawing.Size(37, 16);
            this.linkLabel_EmailAccount.TabIndex = 177;
            this.linkLabel_EmailAccount.TabStop = true;
            this.linkLabel_EmailAccount.Text = "E-mail";
            this.linkLabel_EmailAccount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_EmailAccount_LinkClicked);
            // 
            // richTextBox_RegularNotes
            // 
            this.richTextBox_RegularNotes.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox_RegularNotes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_RegularNotes.Location = new System.Drawing.Point(253, 491);
            this.richTextBox_RegularNotes.Name = "richTextBox_RegularNotes";
            this.richTextBox_RegularNotes.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.richTextBox_RegularNotes.Size = new System.Drawing.Size(374, 101);
            this.richTextBox_RegularNotes.TabIndex = 14;
            this.richTextBox_RegularNotes.Text = "";
            this.richTextBox_RegularNotes.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_Notes_LinkClicked);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator6,
            this.hyperlinkToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(196, 76);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(192, 6);
            // 
            // hyperlinkToolStripMenuItem
            // 
            this.hyperlinkToolStripMenuItem.Name = "hyperlinkToolStripMenuItem";
            this.hyperlinkToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.hyperlinkToolStripMenuItem.Text = "Insert Local Image Link";
            this.hyperlinkToolStripMenuItem.Click += new System.EventHandler(this.hyperlinkToolStripMenuItem_Click);
            // 
            // richTextBox_AdminNotes
            // 
            this.richTextBox_AdminNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.richTextBox_AdminNotes.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox_AdminNotes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_AdminNotes.Location = new System.Drawing.Point(253, 491);
            this.richTextBox_AdminNotes.Name = "richTextBox_AdminNotes";
            this.richTextBox_AdminNotes.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.richTextBox_AdminNotes.Size = new System.Drawing.Size(374, 101);
            this.richTextBox_AdminNotes.TabIndex = 15;
            this.richTextBox_AdminNotes.TabStop = false;
            this.richTextBox_AdminNotes.Text = "";
            this.richTextBox_AdminNotes.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_Notes_LinkClicked);
            // 
            // lb_Consignor_CustomerNumber
            // 
            this.lb_Consignor_CustomerNumber.AutoSize = true;
            this.lb_Consignor_CustomerNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Consignor_CustomerNumber.Location = new System.Drawing.Point(250, 446);
            this.lb_Consignor_CustomerNumber.Name = "lb_Consignor_CustomerNumber";
            this.lb_Consignor_CustomerNumber.Size = new System.Drawing.Size(111, 16);
            this.lb_Consignor_CustomerNumber.TabIndex = 179;
            this.lb_Consignor_CustomerNumber.Text = "Customer ID Number";
            // 
            // textBox_CustomerID
            // 
            this.textBox_CustomerID.Location = new System.Drawing.Point(368, 444);
            this.textBox_CustomerID.Name = "textBox_CustomerID";
            this.textBox_CustomerID.Size = new System.Drawing.Size(143, 20);
            this.textBox_CustomerID.TabIndex = 13;
            this.textBox_CustomerID.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_CustomerID_Validating);
            // 
            // linkLabel_CustomerIDInfo
            // 
            this.linkLabel_CustomerIDInfo.AutoSize = true;
            this.linkLabel_CustomerIDInfo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_CustomerIDInfo.Location = new System.Drawing.Point(515, 447);
            this.linkLabel_CustomerIDInfo.Name = "linkLabel_CustomerIDInfo";
            this.linkLabel_CustomerIDInfo.Size = new System.Drawing.Size(25, 13);
            this.linkLabel_CustomerIDInfo.TabIndex = 180;
            this.linkLabel_CustomerIDInfo.TabStop = true;
            this.linkLabel_CustomerIDInfo.Text = "Info";
            this.linkLabel_CustomerIDInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_CustomerIDInfo_LinkClicked);
            // 
            // ConsignorAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 638);
            this.Controls.Add(this.checkedListBox_ConsignorProfiles);
            this.Controls.Add(this.linkLabel_CustomerIDInfo);
            this.Controls.Add(this.textBox_CustomerID);
            this.Controls.Add(this.lb_Consignor_CustomerNumber);
            this.Controls.Add(this.linkLabel_EmailAccount);
            this.Controls.Add(this.comboBox_DonationRecipients);
            this.Controls.Add(this.txb_Consignor_FirstName);
            this.Controls.Add(this.txb_Consignor_LastName);
            this.Controls.Add(this.checkBox_CheckToDonationRecipient);
            this.Controls.Add(this.label_IDAutoGenerated);
            this.Controls.Add(this.numericUpDown_YearlyMembershipFee);
            this.Controls.Add(this.label_Consignor_YearlyMemFee);
            this.Controls.Add(this.numericUpDown_MonthlyMembershipFee);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown_Consignor_DefaultSharePercent);
            this.Controls.Add(this.numericUpDown_DaysToFinalizeItems);
            this.Controls.Add(this.comboBox_ItemsNotSoldResult);
            this.Controls.Add(this.label_NotSoldResult);
            this.Controls.Add(this.label_FinalizeItemsAtDays);
            this.Controls.Add(this.dateTimePicker_ConsignorRegDate);
            this.Controls.Add(this.label_ConsignorDate);
            this.Controls.Add(this.txb_Consignor_WebPassword);
            this.Controls.Add(this.txb_Consignor_Cell);
            this.Controls.Add(this.txb_Consignor_Email);
            this.Controls.Add(this.txb_Consignor_Phone);
            this.Controls.Add(this.linkLabel_Consignor_WebPassword);
            this.Controls.Add(this.comboBox_Contracts);
            this.Controls.Add(this.dataGridView_Consignors);
            this.Controls.Add(this.checkBox_MailCheck);
            this.Controls.Add(this.linkLabel_Consignor_AdminNotes);
            this.Controls.Add(this.linkLabel_Consignor_RegularNotes);
            this.Controls.Add(this.lb_Consignor_MonthlyMemFee);
            this.Controls.Add(this.button_ExpandShrinkConsignorProfiles);
            this.Controls.Add(this.label_ConsignorProfiles);
            this.Controls.Add(this.txb_ConsignorNumber);
            this.Controls.Add(this.txb_Consignor_Address);
            this.Controls.Add(this.lb_Consignor_DefaultSharePercent);
            this.Controls.Add(this.lb_Consignor_Address);
            this.Controls.Add(this.lb_Consignor_LastName);
            this.Controls.Add(this.lb_Consignor_FirstName);
            this.Controls.Add(this.btn_AddUpdate);
            this.Controls.Add(this.lb_Consignor_Number);
            this.Controls.Add(this.lb_Consignor_WorkPhone);
            this.Controls.Add(this.lb_Consignor_HomePhone);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.richTextBox_RegularNotes);
            this.Controls.Add(this.richTextBox_AdminNotes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ConsignorAccounts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consignor Accounts";
            this.Load += new System.EventHandler(this.ConsignorAccounts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Consignors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Consignor_DefaultSharePercent)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysToFinalizeItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MonthlyMembershipFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_YearlyMembershipFee)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorName;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.CheckBox checkBox_MailCheck;
        private System.Windows.Forms.LinkLabel linkLabel_Consignor_AdminNotes;
        private System.Windows.Forms.LinkLabel linkLabel_Consignor_RegularNotes;
        private System.Windows.Forms.CheckedListBox checkedListBox_ConsignorProfiles;
        private System.Windows.Forms.Label lb_Consignor_MonthlyMemFee;
        private System.Windows.Forms.NumericUpDown numericUpDown_Consignor_DefaultSharePercent;
        private System.Windows.Forms.Button button_ExpandShrinkConsignorProfiles;
        private System.Windows.Forms.Label label_ConsignorProfiles;
        private System.Windows.Forms.TextBox txb_Consignor_WebPassword;
        private System.Windows.Forms.TextBox txb_ConsignorNumber;
        private System.Windows.Forms.TextBox txb_Consignor_Address;
        private System.Windows.Forms.Label label_ConsignorDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ConsignorRegDate;
        private System.Windows.Forms.Label lb_Consignor_DefaultSharePercent;
        private System.Windows.Forms.Label lb_Consignor_Address;
        private System.Windows.Forms.Label lb_Consignor_LastName;
        private System.Windows.Forms.TextBox txb_Consignor_LastName;
        private System.Windows.Forms.Label lb_Consignor_FirstName;
        private System.Windows.Forms.TextBox txb_Consignor_FirstName;
        private System.Windows.Forms.Button btn_AddUpdate;
        private System.Windows.Forms.TextBox txb_Consignor_Email;
        private System.Windows.Forms.Label lb_Consignor_Number;
        private System.Windows.Forms.TextBox txb_Consignor_Phone;
        private System.Windows.Forms.Label lb_Consignor_WorkPhone;
        private System.Windows.Forms.Label lb_Consignor_HomePhone;
        private System.Windows.Forms.TextBox txb_Consignor_Cell;
        private System.Windows.Forms.LinkLabel linkLabel_Consignor_WebPassword;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem firstNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lastNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consignorIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox_TextSearch;
        private System.Windows.Forms.ToolStripMenuItem addAsCustomerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem deactivateSelectedConsignorToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem reactivateSelectedConsignorToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem viewActiveConsignorsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem viewDeactivatedConsignorsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem accountInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contractForSelectedConsignorToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem contractsForAllConsignorsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_SearchResults;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView_Consignors;
        private System.Windows.Forms.Label label_FinalizeItemsAtDays;
        private System.Windows.Forms.ComboBox comboBox_Contracts;
        private System.Windows.Forms.ComboBox comboBox_ItemsNotSoldResult;
        private System.Windows.Forms.Label label_NotSoldResult;
        private System.Windows.Forms.NumericUpDown numericUpDown_DaysToFinalizeItems;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_MonthlyMembershipFee;
        private System.Windows.Forms.NumericUpDown numericUpDown_YearlyMembershipFee;
        private System.Windows.Forms.Label label_Consignor_YearlyMemFee;
        private System.Windows.Forms.Label label_IDAutoGenerated;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox_Search;
        private System.Windows.Forms.ComboBox comboBox_DonationRecipients;
        private System.Windows.Forms.CheckBox checkBox_CheckToDonationRecipient;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem deleteSelectedConsignorToolStripMenuItem;
        private System.Windows.Forms.LinkLabel linkLabel_EmailAccount;
        private System.Windows.Forms.RichTextBox richTextBox_RegularNotes;
        private System.Windows.Forms.RichTextBox richTextBox_AdminNotes;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.Label lb_Consignor_CustomerNumber;
        private System.Windows.Forms.TextBox textBox_CustomerID;
        private System.Windows.Forms.LinkLabel linkLabel_CustomerIDInfo;
        private System.Windows.Forms.ToolStripMenuItem selectLastConsignorAddedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem hyperlinkToolStripMenuItem;
    }
}
