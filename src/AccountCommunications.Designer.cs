namespace ConsignmentTill
{
    partial class AccountCommunications
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountCommunications));
            this.btn_PrintEnv = new System.Windows.Forms.Button();
            this.button_EditLetter = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_AccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Phone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_Accounts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_CheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_UncheckAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sortByFirstNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByLastNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByConsignorNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_PrintLetter = new System.Windows.Forms.Button();
            this.btn_SendEmail = new System.Windows.Forms.Button();
            this.btn_PrintAccountInfo = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_Contracts = new System.Windows.Forms.ComboBox();
            this.checkedListBox_Profile = new System.Windows.Forms.CheckedListBox();
            this.dateTimePicker_SettleDate = new System.Windows.Forms.DateTimePicker();
            this.checkBox_SettleDateCheck = new System.Windows.Forms.CheckBox();
            this.checkBox_BirthdayCheck = new System.Windows.Forms.CheckBox();
            this.radioButton_Suppliers = new System.Windows.Forms.RadioButton();
            this.btn_ExpandShrinkProfile = new System.Windows.Forms.Button();
            this.radioButton_Consignors = new System.Windows.Forms.RadioButton();
            this.label_Profiles = new System.Windows.Forms.Label();
            this.radioButton_Customers = new System.Windows.Forms.RadioButton();
            this.checkBox_HasEmail = new System.Windows.Forms.CheckBox();
            this.btn_AllAccountsSearch = new System.Windows.Forms.Button();
            this.txb_Search = new System.Windows.Forms.TextBox();
            this.button_WordSearch = new System.Windows.Forms.Button();
            this.button_EditPostcard = new System.Windows.Forms.Button();
            this.button_PrintPostcard = new System.Windows.Forms.Button();
            this.button_ExportEmail = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.linkLabel_ExportEmailNote = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip_Accounts.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_PrintEnv
            // 
            this.btn_PrintEnv.Location = new System.Drawing.Point(448, 311);
            this.btn_PrintEnv.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_PrintEnv.Name = "btn_PrintEnv";
            this.btn_PrintEnv.Size = new System.Drawing.Size(150, 26);
            this.btn_PrintEnv.TabIndex = 1;
            this.btn_PrintEnv.Text = "Print Envelope";
            this.btn_PrintEnv.UseVisualStyleBackColor = true;
            this.btn_PrintEnv.Click += new System.EventHandler(this.btn_PrintEnv_Click);
            // 
            // button_EditLetter
            // 
            this.button_EditLetter.Location = new System.Drawing.Point(448, 360);
            this.button_EditLetter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_EditLetter.Name = "button_EditLetter";
            this.button_EditLetter.Size = new System.Drawing.Size(150, 26);
            this.button_EditLetter.TabIndex = 2;
            this.button_EditLetter.Text = "Edit Letter";
            this.button_EditLetter.UseVisualStyleBackColor = true;
            this.button_EditLetter.Click += new System.EventHandler(this.button_EditLetter_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_AccountName,
            this.dgv_Phone1});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip_Accounts;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(393, 574);
            this.dataGridView1.TabIndex = 8;
            // 
            // dgv_AccountName
            // 
            this.dgv_AccountName.DataPropertyName = "AccountName";
            this.dgv_AccountName.HeaderText = "Name";
            this.dgv_AccountName.Name = "dgv_AccountName";
            this.dgv_AccountName.ReadOnly = true;
            this.dgv_AccountName.Width = 240;
            // 
            // dgv_Phone1
            // 
            this.dgv_Phone1.DataPropertyName = "Phone1";
            this.dgv_Phone1.HeaderText = "Phone #";
            this.dgv_Phone1.Name = "dgv_Phone1";
            this.dgv_Phone1.ReadOnly = true;
            this.dgv_Phone1.Width = 140;
            // 
            // contextMenuStrip_Accounts
            // 
            this.contextMenuStrip_Accounts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_CheckAll,
            this.toolStripMenuItem_UncheckAll,
            this.toolStripSeparator1,
            this.sortByFirstNameToolStripMenuItem,
            this.sortByLastNameToolStripMenuItem,
            this.sortByConsignorNumberToolStripMenuItem});
            this.contextMenuStrip_Accounts.Name = "contextMenuStrip_Search";
            this.contextMenuStrip_Accounts.Size = new System.Drawing.Size(173, 120);
            // 
            // toolStripMenuItem_CheckAll
            // 
            this.toolStripMenuItem_CheckAll.Name = "toolStripMenuItem_CheckAll";
            this.toolStripMenuItem_CheckAll.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem_CheckAll.Text = "Select All";
            this.toolStripMenuItem_CheckAll.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_UncheckAll
            // 
            this.toolStripMenuItem_UncheckAll.Name = "toolStripMenuItem_UncheckAll";
            this.toolStripMenuItem_UncheckAll.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem_UncheckAll.Text = "Deselect All";
            this.toolStripMenuItem_UncheckAll.Click += new System.EventHandler(this.deselectAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // sortByFirstNameToolStripMenuItem
            // 
            this.sortByFirstNameToolStripMenuItem.Name = "sortByFirstNameToolStripMenuItem";
            this.sortByFirstNameToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.sortByFirstNameToolStripMenuItem.Text = "Sort by First Name";
            this.sortByFirstNameToolStripMenuItem.Click += new System.EventHandler(this.sortByFirstNameToolStripMenuItem_Click);
            // 
            // sortByLastNameToolStripMenuItem
            // 
            this.sortByLastNameToolStripMenuItem.Name = "sortByLastNameToolStripMenuItem";
            this.sortByLastNameToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.sortByLastNameToolStripMenuItem.Text = "Sort by Last Name";
            this.sortByLastNameToolStripMenuItem.Click += new System.EventHandler(this.sortByLastNameToolStripMenuItem_Click);
            // 
            // sortByConsignorNumberToolStripMenuItem
            // 
            this.sortByConsignorNumberToolStripMenuItem.Name = "sortByConsignorNumberToolStripMenuItem";
            this.sortByConsignorNumberToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.sortByConsignorNumberToolStripMenuItem.Text = "Sort by ID Number";
            this.sortByConsignorNumberToolStripMenuItem.Click += new System.EventHandler(this.sortByIDNumberToolStripMenuItem_Click);
            // 
            // button_PrintLetter
            // 
            this.button_PrintLetter.Location = new System.Drawing.Point(631, 360);
            this.button_PrintLetter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_PrintLetter.Name = "button_PrintLetter";
            this.button_PrintLetter.Size = new System.Drawing.Size(150, 26);
            this.button_PrintLetter.TabIndex = 5;
            this.button_PrintLetter.Text = "Print Letter";
            this.button_PrintLetter.UseVisualStyleBackColor = true;
            this.button_PrintLetter.Click += new System.EventHandler(this.button_PrintLetter_Click);
            // 
            // btn_SendEmail
            // 
            this.btn_SendEmail.Location = new System.Drawing.Point(631, 475);
            this.btn_SendEmail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_SendEmail.Name = "btn_SendEmail";
            this.btn_SendEmail.Size = new System.Drawing.Size(150, 26);
            this.btn_SendEmail.TabIndex = 6;
            this.btn_SendEmail.Text = "Send Email";
            this.btn_SendEmail.UseVisualStyleBackColor = true;
            this.btn_SendEmail.Click += new System.EventHandler(this.btn_SendEmail_Click);
            // 
            // btn_PrintAccountInfo
            // 
            this.btn_PrintAccountInfo.Location = new System.Drawing.Point(631, 311);
            this.btn_PrintAccountInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_PrintAccountInfo.Name = "btn_PrintAccountInfo";
            this.btn_PrintAccountInfo.Size = new System.Drawing.Size(150, 26);
            this.btn_PrintAccountInfo.TabIndex = 4;
            this.btn_PrintAccountInfo.Text = "Print Account Info";
            this.btn_PrintAccountInfo.UseVisualStyleBackColor = true;
            this.btn_PrintAccountInfo.Click += new System.EventHandler(this.btn_PrintAccountInfo_Click);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkedListBox_Profile);
            this.groupBox1.Controls.Add(this.comboBox_Contracts);
            this.groupBox1.Controls.Add(this.dateTimePicker_SettleDate);
            this.groupBox1.Controls.Add(this.checkBox_SettleDateCheck);
            this.groupBox1.Controls.Add(this.checkBox_BirthdayCheck);
            this.groupBox1.Controls.Add(this.radioButton_Suppliers);
            this.groupBox1.Controls.Add(this.btn_ExpandShrinkProfile);
            this.groupBox1.Controls.Add(this.radioButton_Consignors);
            this.groupBox1.Controls.Add(this.label_Profiles);
            this.groupBox1.Controls.Add(this.radioButton_Customers);
            this.groupBox1.Controls.Add(this.checkBox_HasEmail);
            this.groupBox1.Controls.Add(this.btn_AllAccountsSearch);
            this.groupBox1.Controls.Add(this.txb_Search);
            this.groupBox1.Controls.Add(this.button_WordSearch);
            this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(410, 15);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(410, 262);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Retrieve Accounts";
            // 
            // comboBox_Contracts
            // 
            this.comboBox_Contracts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Contracts.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Contracts.FormattingEnabled = true;
            this.comboBox_Contracts.Location = new System.Drawing.Point(25, 171);
            this.comboBox_Contracts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Contracts.Name = "comboBox_Contracts";
            this.comboBox_Contracts.Size = new System.Drawing.Size(189, 24);
            this.comboBox_Contracts.TabIndex = 61;
            this.comboBox_Contracts.TabStop = false;
            // 
            // checkedListBox_Profile
            // 
            this.checkedListBox_Profile.CheckOnClick = true;
            this.checkedListBox_Profile.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox_Profile.FormattingEnabled = true;
            this.checkedListBox_Profile.Location = new System.Drawing.Point(25, 46);
            this.checkedListBox_Profile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedListBox_Profile.Name = "checkedListBox_Profile";
            this.checkedListBox_Profile.Size = new System.Drawing.Size(280, 34);
            this.checkedListBox_Profile.TabIndex = 1;
            // 
            // dateTimePicker_SettleDate
            // 
            this.dateTimePicker_SettleDate.Checked = false;
            this.dateTimePicker_SettleDate.CustomFormat = "";
            this.dateTimePicker_SettleDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_SettleDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_SettleDate.Location = new System.Drawing.Point(275, 169);
            this.dateTimePicker_SettleDate.Name = "dateTimePicker_SettleDate";
            this.dateTimePicker_SettleDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_SettleDate.TabIndex = 14;
            // 
            // checkBox_SettleDateCheck
            // 
            this.checkBox_SettleDateCheck.AutoSize = true;
            this.checkBox_SettleDateCheck.Location = new System.Drawing.Point(275, 146);
            this.checkBox_SettleDateCheck.Name = "checkBox_SettleDateCheck";
            this.checkBox_SettleDateCheck.Size = new System.Drawing.Size(81, 20);
            this.checkBox_SettleDateCheck.TabIndex = 118;
            this.checkBox_SettleDateCheck.Text = "Settled on:";
            this.checkBox_SettleDateCheck.UseVisualStyleBackColor = true;
            // 
            // checkBox_BirthdayCheck
            // 
            this.checkBox_BirthdayCheck.AutoSize = true;
            this.checkBox_BirthdayCheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_BirthdayCheck.Location = new System.Drawing.Point(133, 146);
            this.checkBox_BirthdayCheck.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_BirthdayCheck.Name = "checkBox_BirthdayCheck";
            this.checkBox_BirthdayCheck.Size = new System.Drawing.Size(104, 20);
            this.checkBox_BirthdayCheck.TabIndex = 7;
            this.checkBox_BirthdayCheck.Text = "Birthday Check";
            this.checkBox_BirthdayCheck.UseVisualStyleBackColor = true;
            this.checkBox_BirthdayCheck.Visible = false;
            // 
            // radioButton_Suppliers
            // 
            this.radioButton_Suppliers.AutoSize = true;
            this.radioButton_Suppliers.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Suppliers.Location = new System.Drawing.Point(165, 104);
            this.radioButton_Suppliers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Suppliers.Name = "radioButton_Suppliers";
            this.radioButton_Suppliers.Size = new System.Drawing.Size(84, 22);
            this.radioButton_Suppliers.TabIndex = 4;
            this.radioButton_Suppliers.Text = "Suppliers";
            this.radioButton_Suppliers.UseVisualStyleBackColor = true;
            this.radioButton_Suppliers.CheckedChanged += new System.EventHandler(this.radioButton_CheckChanged);
            // 
            // btn_ExpandShrinkProfile
            // 
            this.btn_ExpandShrinkProfile.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_ExpandShrinkProfile.Location = new System.Drawing.Point(311, 45);
            this.btn_ExpandShrinkProfile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_ExpandShrinkProfile.Name = "btn_ExpandShrinkProfile";
            this.btn_ExpandShrinkProfile.Size = new System.Drawing.Size(75, 26);
            this.btn_ExpandShrinkProfile.TabIndex = 2;
            this.btn_ExpandShrinkProfile.Text = "Expand";
            this.btn_ExpandShrinkProfile.UseVisualStyleBackColor = true;
            this.btn_ExpandShrinkProfile.Click += new System.EventHandler(this.btn_ExpandShrinkProfile_Click);
            // 
            // radioButton_Consignors
            // 
            this.radioButton_Consignors.AutoSize = true;
            this.radioButton_Consignors.Checked = true;
            this.radioButton_Consignors.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Consignors.Location = new System.Drawing.Point(46, 104);
            this.radioButton_Consignors.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Consignors.Name = "radioButton_Consignors";
            this.radioButton_Consignors.Size = new System.Drawing.Size(93, 22);
            this.radioButton_Consignors.TabIndex = 3;
            this.radioButton_Consignors.TabStop = true;
            this.radioButton_Consignors.Text = "Consignors";
            this.radioButton_Consignors.UseVisualStyleBackColor = true;
            this.radioButton_Consignors.CheckedChanged += new System.EventHandler(this.radioButton_CheckChanged);
            // 
            // label_Profiles
            // 
            this.label_Profiles.AutoSize = true;
            this.label_Profiles.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Profiles.Location = new System.Drawing.Point(23, 29);
            this.label_Profiles.Name = "label_Profiles";
            this.label_Profiles.Size = new System.Drawing.Size(45, 16);
            this.label_Profiles.TabIndex = 117;
            this.label_Profiles.Text = "Profiles";
            // 
            // radioButton_Customers
            // 
            this.radioButton_Customers.AutoSize = true;
            this.radioButton_Customers.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_Customers.Location = new System.Drawing.Point(275, 104);
            this.radioButton_Customers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Customers.Name = "radioButton_Customers";
            this.radioButton_Customers.Size = new System.Drawing.Size(90, 22);
            this.radioButton_Customers.TabIndex = 5;
            this.radioButton_Customers.Text = "Customers";
            this.radioButton_Customers.UseVisualStyleBackColor = true;
            this.radioButton_Customers.CheckedChanged += new System.EventHandler(this.radioButton_CheckChanged);
            // 
            // checkBox_HasEmail
            // 
            this.checkBox_HasEmail.AutoSize = true;
            this.checkBox_HasEmail.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_HasEmail.Location = new System.Drawing.Point(26, 146);
            this.checkBox_HasEmail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_HasEmail.Name = "checkBox_HasEmail";
            this.checkBox_HasEmail.Size = new System.Drawing.Size(73, 20);
            this.checkBox_HasEmail.TabIndex = 6;
            this.checkBox_HasEmail.Text = "Has Email";
            this.checkBox_HasEmail.UseVisualStyleBackColor = true;
            // 
            // btn_AllAccountsSearch
            // 
            this.btn_AllAccountsSearch.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_AllAccountsSearch.Location = new System.Drawing.Point(17, 213);
            this.btn_AllAccountsSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_AllAccountsSearch.Name = "btn_AllAccountsSearch";
            this.btn_AllAccountsSearch.Size = new System.Drawing.Size(125, 26);
            this.btn_AllAccountsSearch.TabIndex = 8;
            this.btn_AllAccountsSearch.Text = "All Accounts Search";
            this.btn_AllAccountsSearch.UseVisualStyleBackColor = true;
            this.btn_AllAccountsSearch.Click += new System.EventHandler(this.btn_AllAccountsSearch_Click);
            // 
            // txb_Search
            // 
            this.txb_Search.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Search.Location = new System.Drawing.Point(148, 215);
            this.txb_Search.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Search.Name = "txb_Search";
            this.txb_Search.Size = new System.Drawing.Size(115, 20);
            this.txb_Search.TabIndex = 9;
            this.txb_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_WordSearch_KeyDown);
            // 
            // button_WordSearch
            // 
            this.button_WordSearch.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_WordSearch.Location = new System.Drawing.Point(269, 213);
            this.button_WordSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_WordSearch.Name = "button_WordSearch";
            this.button_WordSearch.Size = new System.Drawing.Size(125, 26);
            this.button_WordSearch.TabIndex = 10;
            this.button_WordSearch.Text = "Word/Phrase Search";
            this.button_WordSearch.UseVisualStyleBackColor = true;
            this.button_WordSearch.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // button_EditPostcard
            // 
            this.button_EditPostcard.Location = new System.Drawing.Point(448, 409);
            this.button_EditPostcard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_EditPostcard.Name = "button_EditPostcard";
            this.button_EditPostcard.Size = new System.Drawing.Size(150, 26);
            this.button_EditPostcard.TabIndex = 3;
            this.button_EditPostcard.Text = "Edit Postcard";
            this.button_EditPostcard.UseVisualStyleBackColor = true;
            this.button_EditPostcard.Click += new System.EventHandler(this.button_EditPostcard_Click);
            // 
            // button_PrintPostcard
            // 
            this.button_PrintPostcard.Location = new System.Drawing.Point(631, 409);
            this.button_PrintPostcard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_PrintPostcard.Name = "button_PrintPostcard";
            this.button_PrintPostcard.Size = new System.Drawing.Size(150, 26);
            this.button_PrintPostcard.TabIndex = 6;
            this.button_PrintPostcard.Text = "Print Postcard";
            this.button_PrintPostcard.UseVisualStyleBackColor = true;
            this.button_PrintPostcard.Click += new System.EventHandler(this.button_PrintPostcard_Click);
            // 
            // button_ExportEmail
            // 
            this.button_ExportEmail.Location = new System.Drawing.Point(448, 475);
            this.button_ExportEmail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_ExportEmail.Name = "button_ExportEmail";
            this.button_ExportEmail.Size = new System.Drawing.Size(150, 26);
            this.button_ExportEmail.TabIndex = 9;
            this.button_ExportEmail.Text = "Export Email  (Excel)";
            this.button_ExportEmail.UseVisualStyleBackColor = true;
            this.button_ExportEmail.Click += new System.EventHandler(this.button_ExportEmail_Click);
            // 
            // linkLabel_ExportEmailNote
            // 
            this.linkLabel_ExportEmailNote.AutoSize = true;
            this.linkLabel_ExportEmailNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_ExportEmailNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_ExportEmailNote.Location = new System.Drawing.Point(446, 457);
            this.linkLabel_ExportEmailNote.Name = "linkLabel_ExportEmailNote";
            this.linkLabel_ExportEmailNote.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_ExportEmailNote.TabIndex = 10;
            this.linkLabel_ExportEmailNote.TabStop = true;
            this.linkLabel_ExportEmailNote.Text = "Note";
            this.linkLabel_ExportEmailNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ExportEmailNote_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label1.Location = new System.Drawing.Point(445, 531);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(271, 16);
            this.label1.TabIndex = 11;
            this.label1.Text = "Note:  Right-mouse-click on list for resorting options";
            // 
            // AccountCommunications
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 574);
            this.Controls.Add(this.btn_PrintEnv);
            this.Controls.Add(this.button_ExportEmail);
            this.Controls.Add(this.linkLabel_ExportEmailNote);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button_EditPostcard);
            this.Controls.Add(this.btn_SendEmail);
            this.Controls.Add(this.button_EditLetter);
            this.Controls.Add(this.btn_PrintAccountInfo);
            this.Controls.Add(this.button_PrintPostcard);
            this.Controls.Add(this.button_PrintLetter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AccountCommunications";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account Communications";
            this.Load += new System.EventHandler(this.AccountTools_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip_Accounts.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btn_PrintEnv;
        private System.Windows.Forms.Button button_EditLetter;
        private System.Windows.Forms.Button button_PrintLetter;
        private System.Windows.Forms.Button btn_SendEmail;
        private System.Windows.Forms.Button btn_PrintAccountInfo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Accounts;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_CheckAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_UncheckAll;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox checkedListBox_Profile;
        private System.Windows.Forms.RadioButton radioButton_Suppliers;
        private System.Windows.Forms.Button btn_ExpandShrinkProfile;
        private System.Windows.Forms.RadioButton radioButton_Consignors;
        private System.Windows.Forms.Label label_Profiles;
        private System.Windows.Forms.CheckBox checkBox_HasEmail;
        private System.Windows.Forms.TextBox txb_Search;
        private System.Windows.Forms.Button button_WordSearch;
        private System.Windows.Forms.Button button_EditPostcard;
        private System.Windows.Forms.Button button_PrintPostcard;
        private System.Windows.Forms.Button btn_AllAccountsSearch;
        private System.Windows.Forms.RadioButton radioButton_Customers;
        private System.Windows.Forms.CheckBox checkBox_BirthdayCheck;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem sortByFirstNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByLastNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByConsignorNumberToolStripMenuItem;
        private System.Windows.Forms.Button button_ExportEmail;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.LinkLabel linkLabel_ExportEmailNote;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DateTimePicker dateTimePicker_SettleDate;
        private System.Windows.Forms.CheckBox checkBox_SettleDateCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_AccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Phone1;
        private System.Windows.Forms.ComboBox comboBox_Contracts;
    }
}
