namespace ConsignmentTill
{
    partial class OptionsThisTill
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

            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Printers = new System.Windows.Forms.TabPage();
            this.label_POSReceiptPrinter = new System.Windows.Forms.Label();
            this.comboBox_POSReceiptPrinter = new System.Windows.Forms.ComboBox();
            this.checkBox_POSIsRollPrinter = new System.Windows.Forms.CheckBox();
            this.label_POSReceiptCopies = new System.Windows.Forms.Label();
            this.numericUpDown_POSReceiptCopies = new System.Windows.Forms.NumericUpDown();
            this.label_BackOfficeReceiptPrinter = new System.Windows.Forms.Label();
            this.comboBox_BackOfficeReceiptPrinter = new System.Windows.Forms.ComboBox();
            this.checkBox_BackOfficeIsRollPrinter = new System.Windows.Forms.CheckBox();
            this.label_BackOfficeReceiptCopies = new System.Windows.Forms.Label();
            this.numericUpDown_BackOfficeReceiptCopies = new System.Windows.Forms.NumericUpDown();
            this.label_ReportPrinter = new System.Windows.Forms.Label();
            this.comboBox_ReportPrinter = new System.Windows.Forms.ComboBox();
            this.label_LaserCheckPrinter = new System.Windows.Forms.Label();
            this.comboBox_LaserCheckPrinter = new System.Windows.Forms.ComboBox();
            this.label_LaserCheckMargins = new System.Windows.Forms.Label();
            this.numericUpDown_LaserCheckMarginLeft = new System.Windows.Forms.NumericUpDown();
            this.label_LaserCheckMarginTop = new System.Windows.Forms.Label();
            this.numericUpDown_LaserCheckMarginTop = new System.Windows.Forms.NumericUpDown();
            this.tabPage_Mail = new System.Windows.Forms.TabPage();
            this.groupBox_Envelope = new System.Windows.Forms.GroupBox();
            this.label_EnvelopeMargins = new System.Windows.Forms.Label();
            this.numericUpDown_EnvelopeLeftMargin = new System.Windows.Forms.NumericUpDown();
            this.label_EnvelopeTopMargin = new System.Windows.Forms.Label();
            this.numericUpDown_EnvelopeTopMargin = new System.Windows.Forms.NumericUpDown();
            this.checkBox_EnvelopePrtReturnAddress = new System.Windows.Forms.CheckBox();
            this.groupBox_PostCard = new System.Windows.Forms.GroupBox();
            this.label_PostCardMargins = new System.Windows.Forms.Label();
            this.numericUpDown_PostCardLeftMargin = new System.Windows.Forms.NumericUpDown();
            this.label_PostCardTopMargin = new System.Windows.Forms.Label();
            this.numericUpDown_PostCardTopMargin = new System.Windows.Forms.NumericUpDown();
            this.checkBox_PostCardPrtReturnAddress = new System.Windows.Forms.CheckBox();
            this.tabPage_PoleSearches = new System.Windows.Forms.TabPage();
            this.label_PoleComPort = new System.Windows.Forms.Label();
            this.comboBox_PoleComPort = new System.Windows.Forms.ComboBox();
            this.label_PoleTopLine = new System.Windows.Forms.Label();
            this.textBox_PoleTopLine = new System.Windows.Forms.TextBox();
            this.label_PoleBottomLine = new System.Windows.Forms.Label();
            this.textBox_PoleBottomLine = new System.Windows.Forms.TextBox();
            this.label_CustomerDefaultSearch = new System.Windows.Forms.Label();
            this.comboBox_CustomerDefaultSearch = new System.Windows.Forms.ComboBox();
            this.label_POSItemSearchDefault = new System.Windows.Forms.Label();
            this.comboBox_POSItemSearchDefault = new System.Windows.Forms.ComboBox();
            this.label_WishItemSearchDefault = new System.Windows.Forms.Label();
            this.comboBox_WishItemSearchDefault = new System.Windows.Forms.ComboBox();
            this.label_DefaultTagDesign = new System.Windows.Forms.Label();
            this.comboBox_DefaultTagDesign = new System.Windows.Forms.ComboBox();
            this.tabPage_Tasks = new System.Windows.Forms.TabPage();
            this.checkBox_DailyLowStockCheck = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_DailyLowStockCheckTime = new System.Windows.Forms.DateTimePicker();
            this.checkBox_CustomerBirthdayCheck = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_CustomerBirthdayCheckTime = new System.Windows.Forms.DateTimePicker();
            this.label_CustomerBirthdayCheckWeeks = new System.Windows.Forms.Label();
            this.numericUpDown_CustomerBirthdayCheckWeeks = new System.Windows.Forms.NumericUpDown();
            this.checkBox_ConsignorMembershipCheck = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_ConsignorMembershipCheckTime = new System.Windows.Forms.DateTimePicker();
            this.label_ConsignorMembershipCheckWeeks = new System.Windows.Forms.Label();
            this.numericUpDown_ConsignorMembershipCheckWeeks = new System.Windows.Forms.NumericUpDown();
            this.checkBox_ConsignorUnsoldItemCheck = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_ConsignorUnsoldItemCheckTime = new System.Windows.Forms.DateTimePicker();
            this.label_AutoBackupTimes = new System.Windows.Forms.Label();
            this.textBox_AutoBackupTimes = new System.Windows.Forms.TextBox();
            this.label_PathForDatabaseBackup = new System.Windows.Forms.Label();
            this.textBox_PathForDatabaseBackup = new System.Windows.Forms.TextBox();
            this.button_BrowseBackupPath = new System.Windows.Forms.Button();
            this.label_DBComputerName = new System.Windows.Forms.Label();
            this.textBox_DBComputerName = new System.Windows.Forms.TextBox();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_SaveClose = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage_Printers.SuspendLayout();
            this.tabPage_Mail.SuspendLayout();
            this.groupBox_Envelope.SuspendLayout();
            this.groupBox_PostCard.SuspendLayout();
            this.tabPage_PoleSearches.SuspendLayout();
            this.tabPage_Tasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_POSReceiptCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BackOfficeReceiptCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LaserCheckMarginLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LaserCheckMarginTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EnvelopeLeftMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EnvelopeTopMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PostCardLeftMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PostCardTopMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CustomerBirthdayCheckWeeks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorMembershipCheckWeeks)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Printers);
            this.tabControl1.Controls.Add(this.tabPage_Mail);
            this.tabControl1.Controls.Add(this.tabPage_PoleSearches);
            this.tabControl1.Controls.Add(this.tabPage_Tasks);
            this.tabControl1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(400, 428);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage_Printers
            // 
            this.tabPage_Printers.Controls.Add(this.label_POSReceiptPrinter);
            this.tabPage_Printers.Controls.Add(this.comboBox_POSReceiptPrinter);
            this.tabPage_Printers.Controls.Add(this.checkBox_POSIsRollPrinter);
            this.tabPage_Printers.Controls.Add(this.label_POSReceiptCopies);
            this.tabPage_Printers.Controls.Add(this.numericUpDown_POSReceiptCopies);
            this.tabPage_Printers.Controls.Add(this.label_BackOfficeReceiptPrinter);
            this.tabPage_Printers.Controls.Add(this.comboBox_BackOfficeReceiptPrinter);
            this.tabPage_Printers.Controls.Add(this.checkBox_BackOfficeIsRollPrinter);
            this.tabPage_Printers.Controls.Add(this.label_BackOfficeReceiptCopies);
            this.tabPage_Printers.Controls.Add(this.numericUpDown_BackOfficeReceiptCopies);
            this.tabPage_Printers.Controls.Add(this.label_ReportPrinter);
            this.tabPage_Printers.Controls.Add(this.comboBox_ReportPrinter);
            this.tabPage_Printers.Controls.Add(this.label_LaserCheckPrinter);
            this.tabPage_Printers.Controls.Add(this.comboBox_LaserCheckPrinter);
            this.tabPage_Printers.Controls.Add(this.label_LaserCheckMargins);
            this.tabPage_Printers.Controls.Add(this.numericUpDown_LaserCheckMarginLeft);
            this.tabPage_Printers.Controls.Add(this.label_LaserCheckMarginTop);
            this.tabPage_Printers.Controls.Add(this.numericUpDown_LaserCheckMarginTop);
            this.tabPage_Printers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabPage_Printers.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Printers.Name = "tabPage_Printers";
            this.tabPage_Printers.Size = new System.Drawing.Size(392, 400);
            this.tabPage_Printers.TabIndex = 0;
            this.tabPage_Printers.Text = "Printers";
            this.tabPage_Printers.UseVisualStyleBackColor = true;
            // 
            // label_POSReceiptPrinter
            // 
            this.label_POSReceiptPrinter.AutoSize = true;
            this.label_POSReceiptPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_POSReceiptPrinter.Location = new System.Drawing.Point(17, 20);
            this.label_POSReceiptPrinter.Name = "label_POSReceiptPrinter";
            this.label_POSReceiptPrinter.Size = new System.Drawing.Size(130, 16);
            this.label_POSReceiptPrinter.TabIndex = 0;
            this.label_POSReceiptPrinter.Text = "Receipt printer (POS)";
            // 
            // comboBox_POSReceiptPrinter
            // 
            this.comboBox_POSReceiptPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_POSReceiptPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_POSReceiptPrinter.FormattingEnabled = true;
            this.comboBox_POSReceiptPrinter.Location = new System.Drawing.Point(20, 38);
            this.comboBox_POSReceiptPrinter.Name = "comboBox_POSReceiptPrinter";
            this.comboBox_POSReceiptPrinter.Size = new System.Drawing.Size(350, 24);
            this.comboBox_POSReceiptPrinter.TabIndex = 1;
            // 
            // checkBox_POSIsRollPrinter
            // 
            this.checkBox_POSIsRollPrinter.AutoSize = true;
            this.checkBox_POSIsRollPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_POSIsRollPrinter.Location = new System.Drawing.Point(20, 68);
            this.checkBox_POSIsRollPrinter.Name = "checkBox_POSIsRollPrinter";
            this.checkBox_POSIsRollPrinter.Size = new System.Drawing.Size(162, 20);
            this.checkBox_POSIsRollPrinter.TabIndex = 2;
            this.checkBox_POSIsRollPrinter.Text = "Roll (receipt) printer";
            this.checkBox_POSIsRollPrinter.UseVisualStyleBackColor = true;
            // 
            // label_POSReceiptCopies
            // 
            this.label_POSReceiptCopies.AutoSize = true;
            this.label_POSReceiptCopies.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_POSReceiptCopies.Location = new System.Drawing.Point(230, 70);
            this.label_POSReceiptCopies.Name = "label_POSReceiptCopies";
            this.label_POSReceiptCopies.Size = new System.Drawing.Size(37, 16);
            this.label_POSReceiptCopies.TabIndex = 3;
            this.label_POSReceiptCopies.Text = "Copies";
            // 
            // numericUpDown_POSReceiptCopies
            // 
            this.numericUpDown_POSReceiptCopies.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_POSReceiptCopies.Location = new System.Drawing.Point(280, 68);
            this.numericUpDown_POSReceiptCopies.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_POSReceiptCopies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_POSReceiptCopies.Name = "numericUpDown_POSReceiptCopies";
            this.numericUpDown_POSReceiptCopies.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_POSReceiptCopies.TabIndex = 4;
            this.numericUpDown_POSReceiptCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_POSReceiptCopies.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label_BackOfficeReceiptPrinter
            // 
            this.label_BackOfficeReceiptPrinter.AutoSize = true;
            this.label_BackOfficeReceiptPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_BackOfficeReceiptPrinter.Location = new System.Drawing.Point(17, 110);
            this.label_BackOfficeReceiptPrinter.Name = "label_BackOfficeReceiptPrinter";
            this.label_BackOfficeReceiptPrinter.Size = new System.Drawing.Size(167, 16);
            this.label_BackOfficeReceiptPrinter.TabIndex = 5;
            this.label_BackOfficeReceiptPrinter.Text = "Back office receipt printer";
            // 
            // comboBox_BackOfficeReceiptPrinter
            // 
            this.comboBox_BackOfficeReceiptPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_BackOfficeReceiptPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_BackOfficeReceiptPrinter.FormattingEnabled = true;
            this.comboBox_BackOfficeReceiptPrinter.Location = new System.Drawing.Point(20, 128);
            this.comboBox_BackOfficeReceiptPrinter.Name = "comboBox_BackOfficeReceiptPrinter";
            this.comboBox_BackOfficeReceiptPrinter.Size = new System.Drawing.Size(350, 24);
            this.comboBox_BackOfficeReceiptPrinter.TabIndex = 6;
            // 
            // checkBox_BackOfficeIsRollPrinter
            // 
            this.checkBox_BackOfficeIsRollPrinter.AutoSize = true;
            this.checkBox_BackOfficeIsRollPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_BackOfficeIsRollPrinter.Location = new System.Drawing.Point(20, 158);
            this.checkBox_BackOfficeIsRollPrinter.Name = "checkBox_BackOfficeIsRollPrinter";
            this.checkBox_BackOfficeIsRollPrinter.Size = new System.Drawing.Size(162, 20);
            this.checkBox_BackOfficeIsRollPrinter.TabIndex = 7;
            this.checkBox_BackOfficeIsRollPrinter.Text = "Roll (receipt) printer";
            this.checkBox_BackOfficeIsRollPrinter.UseVisualStyleBackColor = true;
            // 
            // label_BackOfficeReceiptCopies
            // 
            this.label_BackOfficeReceiptCopies.AutoSize = true;
            this.label_BackOfficeReceiptCopies.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_BackOfficeReceiptCopies.Location = new System.Drawing.Point(230, 160);
            this.label_BackOfficeReceiptCopies.Name = "label_BackOfficeReceiptCopies";
            this.label_BackOfficeReceiptCopies.Size = new System.Drawing.Size(37, 16);
            this.label_BackOfficeReceiptCopies.TabIndex = 8;
            this.label_BackOfficeReceiptCopies.Text = "Copies";
            // 
            // numericUpDown_BackOfficeReceiptCopies
            // 
            this.numericUpDown_BackOfficeReceiptCopies.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_BackOfficeReceiptCopies.Location = new System.Drawing.Point(280, 158);
            this.numericUpDown_BackOfficeReceiptCopies.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_BackOfficeReceiptCopies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_BackOfficeReceiptCopies.Name = "numericUpDown_BackOfficeReceiptCopies";
            this.numericUpDown_BackOfficeReceiptCopies.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_BackOfficeReceiptCopies.TabIndex = 9;
            this.numericUpDown_BackOfficeReceiptCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_BackOfficeReceiptCopies.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label_ReportPrinter
            // 
            this.label_ReportPrinter.AutoSize = true;
            this.label_ReportPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ReportPrinter.Location = new System.Drawing.Point(17, 200);
            this.label_ReportPrinter.Name = "label_ReportPrinter";
            this.label_ReportPrinter.Size = new System.Drawing.Size(155, 16);
            this.label_ReportPrinter.TabIndex = 10;
            this.label_ReportPrinter.Text = "Report and letter printer";
            // 
            // comboBox_ReportPrinter
            // 
            this.comboBox_ReportPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_ReportPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_ReportPrinter.FormattingEnabled = true;
            this.comboBox_ReportPrinter.Location = new System.Drawing.Point(20, 218);
            this.comboBox_ReportPrinter.Name = "comboBox_ReportPrinter";
            this.comboBox_ReportPrinter.Size = new System.Drawing.Size(350, 24);
            this.comboBox_ReportPrinter.TabIndex = 11;
            // 
            // label_LaserCheckPrinter
            // 
            this.label_LaserCheckPrinter.AutoSize = true;
            this.label_LaserCheckPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_LaserCheckPrinter.Location = new System.Drawing.Point(17, 260);
            this.label_LaserCheckPrinter.Name = "label_LaserCheckPrinter";
            this.label_LaserCheckPrinter.Size = new System.Drawing.Size(117, 16);
            this.label_LaserCheckPrinter.TabIndex = 12;
            this.label_LaserCheckPrinter.Text = "Laser check printer";
            // 
            // comboBox_LaserCheckPrinter
            // 
            this.comboBox_LaserCheckPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_LaserCheckPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_LaserCheckPrinter.FormattingEnabled = true;
            this.comboBox_LaserCheckPrinter.Location = new System.Drawing.Point(20, 278);
            this.comboBox_LaserCheckPrinter.Name = "comboBox_LaserCheckPrinter";
            this.comboBox_LaserCheckPrinter.Size = new System.Drawing.Size(350, 24);
            this.comboBox_LaserCheckPrinter.TabIndex = 13;
            // 
            // label_LaserCheckMargins
            // 
            this.label_LaserCheckMargins.AutoSize = true;
            this.label_LaserCheckMargins.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_LaserCheckMargins.Location = new System.Drawing.Point(17, 312);
            this.label_LaserCheckMargins.Name = "label_LaserCheckMargins";
            this.label_LaserCheckMargins.Size = new System.Drawing.Size(179, 16);
            this.label_LaserCheckMargins.TabIndex = 14;
            this.label_LaserCheckMargins.Text = "Check margins (inches)   left";
            // 
            // numericUpDown_LaserCheckMarginLeft
            // 
            this.numericUpDown_LaserCheckMarginLeft.DecimalPlaces = 2;
            this.numericUpDown_LaserCheckMarginLeft.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_LaserCheckMarginLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_LaserCheckMarginLeft.Location = new System.Drawing.Point(190, 310);
            this.numericUpDown_LaserCheckMarginLeft.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown_LaserCheckMarginLeft.Name = "numericUpDown_LaserCheckMarginLeft";
            this.numericUpDown_LaserCheckMarginLeft.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_LaserCheckMarginLeft.TabIndex = 15;
            this.numericUpDown_LaserCheckMarginLeft.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label_LaserCheckMarginTop
            // 
            this.label_LaserCheckMarginTop.AutoSize = true;
            this.label_LaserCheckMarginTop.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_LaserCheckMarginTop.Location = new System.Drawing.Point(250, 312);
            this.label_LaserCheckMarginTop.Name = "label_LaserCheckMarginTop";
            this.label_LaserCheckMarginTop.Size = new System.Drawing.Size(30, 16);
            this.label_LaserCheckMarginTop.TabIndex = 16;
            this.label_LaserCheckMarginTop.Text = "top";
            // 
            // numericUpDown_LaserCheckMarginTop
            // 
            this.numericUpDown_LaserCheckMarginTop.DecimalPlaces = 2;
            this.numericUpDown_LaserCheckMarginTop.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_LaserCheckMarginTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_LaserCheckMarginTop.Location = new System.Drawing.Point(280, 310);
            this.numericUpDown_LaserCheckMarginTop.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown_LaserCheckMarginTop.Name = "numericUpDown_LaserCheckMarginTop";
            this.numericUpDown_LaserCheckMarginTop.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_LaserCheckMarginTop.TabIndex = 17;
            this.numericUpDown_LaserCheckMarginTop.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // tabPage_Mail
            // 
            this.tabPage_Mail.Controls.Add(this.groupBox_Envelope);
            this.tabPage_Mail.Controls.Add(this.groupBox_PostCard);
            this.tabPage_Mail.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabPage_Mail.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Mail.Name = "tabPage_Mail";
            this.tabPage_Mail.Size = new System.Drawing.Size(392, 400);
            this.tabPage_Mail.TabIndex = 1;
            this.tabPage_Mail.Text = "Envelopes/Post Cards";
            this.tabPage_Mail.UseVisualStyleBackColor = true;
            // 
            // groupBox_Envelope
            // 
            this.groupBox_Envelope.Controls.Add(this.label_EnvelopeMargins);
            this.groupBox_Envelope.Controls.Add(this.numericUpDown_EnvelopeLeftMargin);
            this.groupBox_Envelope.Controls.Add(this.label_EnvelopeTopMargin);
            this.groupBox_Envelope.Controls.Add(this.numericUpDown_EnvelopeTopMargin);
            this.groupBox_Envelope.Controls.Add(this.checkBox_EnvelopePrtReturnAddress);
            this.groupBox_Envelope.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_Envelope.Location = new System.Drawing.Point(20, 20);
            this.groupBox_Envelope.Name = "groupBox_Envelope";
            this.groupBox_Envelope.Size = new System.Drawing.Size(350, 90);
            this.groupBox_Envelope.TabIndex = 0;
            this.groupBox_Envelope.TabStop = false;
            this.groupBox_Envelope.Text = "Envelope";
            // 
            // label_EnvelopeMargins
            // 
            this.label_EnvelopeMargins.AutoSize = true;
            this.label_EnvelopeMargins.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_EnvelopeMargins.Location = new System.Drawing.Point(15, 27);
            this.label_EnvelopeMargins.Name = "label_EnvelopeMargins";
            this.label_EnvelopeMargins.Size = new System.Drawing.Size(142, 16);
            this.label_EnvelopeMargins.TabIndex = 0;
            this.label_EnvelopeMargins.Text = "Margins (inches)   left";
            // 
            // numericUpDown_EnvelopeLeftMargin
            // 
            this.numericUpDown_EnvelopeLeftMargin.DecimalPlaces = 2;
            this.numericUpDown_EnvelopeLeftMargin.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_EnvelopeLeftMargin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_EnvelopeLeftMargin.Location = new System.Drawing.Point(140, 25);
            this.numericUpDown_EnvelopeLeftMargin.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_EnvelopeLeftMargin.Name = "numericUpDown_EnvelopeLeftMargin";
            this.numericUpDown_EnvelopeLeftMargin.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_EnvelopeLeftMargin.TabIndex = 1;
            this.numericUpDown_EnvelopeLeftMargin.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label_EnvelopeTopMargin
            // 
            this.label_EnvelopeTopMargin.AutoSize = true;
            this.label_EnvelopeTopMargin.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_EnvelopeTopMargin.Location = new System.Drawing.Point(205, 27);
            this.label_EnvelopeTopMargin.Name = "label_EnvelopeTopMargin";
            this.label_EnvelopeTopMargin.Size = new System.Drawing.Size(30, 16);
            this.label_EnvelopeTopMargin.TabIndex = 2;
            this.label_EnvelopeTopMargin.Text = "top";
            // 
            // numericUpDown_EnvelopeTopMargin
            // 
            this.numericUpDown_EnvelopeTopMargin.DecimalPlaces = 2;
            this.numericUpDown_EnvelopeTopMargin.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_EnvelopeTopMargin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_EnvelopeTopMargin.Location = new System.Drawing.Point(235, 25);
            this.numericUpDown_EnvelopeTopMargin.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_EnvelopeTopMargin.Name = "numericUpDown_EnvelopeTopMargin";
            this.numericUpDown_EnvelopeTopMargin.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_EnvelopeTopMargin.TabIndex = 3;
            this.numericUpDown_EnvelopeTopMargin.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_EnvelopePrtReturnAddress
            // 
            this.checkBox_EnvelopePrtReturnAddress.AutoSize = true;
            this.checkBox_EnvelopePrtReturnAddress.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_EnvelopePrtReturnAddress.Location = new System.Drawing.Point(18, 57);
            this.checkBox_EnvelopePrtReturnAddress.Name = "checkBox_EnvelopePrtReturnAddress";
            this.checkBox_EnvelopePrtReturnAddress.Size = new System.Drawing.Size(225, 20);
            this.checkBox_EnvelopePrtReturnAddress.TabIndex = 4;
            this.checkBox_EnvelopePrtReturnAddress.Text = "Print the store's return address";
            this.checkBox_EnvelopePrtReturnAddress.UseVisualStyleBackColor = true;
            // 
            // groupBox_PostCard
            // 
            this.groupBox_PostCard.Controls.Add(this.label_PostCardMargins);
            this.groupBox_PostCard.Controls.Add(this.numericUpDown_PostCardLeftMargin);
            this.groupBox_PostCard.Controls.Add(this.label_PostCardTopMargin);
            this.groupBox_PostCard.Controls.Add(this.numericUpDown_PostCardTopMargin);
            this.groupBox_PostCard.Controls.Add(this.checkBox_PostCardPrtReturnAddress);
            this.groupBox_PostCard.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_PostCard.Location = new System.Drawing.Point(20, 130);
            this.groupBox_PostCard.Name = "groupBox_PostCard";
            this.groupBox_PostCard.Size = new System.Drawing.Size(350, 90);
            this.groupBox_PostCard.TabIndex = 1;
            this.groupBox_PostCard.TabStop = false;
            this.groupBox_PostCard.Text = "Post Card";
            // 
            // label_PostCardMargins
            // 
            this.label_PostCardMargins.AutoSize = true;
            this.label_PostCardMargins.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_PostCardMargins.Location = new System.Drawing.Point(15, 27);
            this.label_PostCardMargins.Name = "label_PostCardMargins";
            this.label_PostCardMargins.Size = new System.Drawing.Size(142, 16);
            this.label_PostCardMargins.TabIndex = 0;
            this.label_PostCardMargins.Text = "Margins (inches)   left";
            // 
            // numericUpDown_PostCardLeftMargin
            // 
            this.numericUpDown_PostCardLeftMargin.DecimalPlaces = 2;
            this.numericUpDown_PostCardLeftMargin.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_PostCardLeftMargin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_PostCardLeftMargin.Location = new System.Drawing.Point(140, 25);
            this.numericUpDown_PostCardLeftMargin.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_PostCardLeftMargin.Name = "numericUpDown_PostCardLeftMargin";
            this.numericUpDown_PostCardLeftMargin.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_PostCardLeftMargin.TabIndex = 1;
            this.numericUpDown_PostCardLeftMargin.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label_PostCardTopMargin
            // 
            this.label_PostCardTopMargin.AutoSize = true;
            this.label_PostCardTopMargin.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_PostCardTopMargin.Location = new System.Drawing.Point(205, 27);
            this.label_PostCardTopMargin.Name = "label_PostCardTopMargin";
            this.label_PostCardTopMargin.Size = new System.Drawing.Size(30, 16);
            this.label_PostCardTopMargin.TabIndex = 2;
            this.label_PostCardTopMargin.Text = "top";
            // 
            // numericUpDown_PostCardTopMargin
            // 
            this.numericUpDown_PostCardTopMargin.DecimalPlaces = 2;
            this.numericUpDown_PostCardTopMargin.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_PostCardTopMargin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_PostCardTopMargin.Location = new System.Drawing.Point(235, 25);
            this.numericUpDown_PostCardTopMargin.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_PostCardTopMargin.Name = "numericUpDown_PostCardTopMargin";
            this.numericUpDown_PostCardTopMargin.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_PostCardTopMargin.TabIndex = 3;
            this.numericUpDown_PostCardTopMargin.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_PostCardPrtReturnAddress
            // 
            this.checkBox_PostCardPrtReturnAddress.AutoSize = true;
            this.checkBox_PostCardPrtReturnAddress.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_PostCardPrtReturnAddress.Location = new System.Drawing.Point(18, 57);
            this.checkBox_PostCardPrtReturnAddress.Name = "checkBox_PostCardPrtReturnAddress";
            this.checkBox_PostCardPrtReturnAddress.Size = new System.Drawing.Size(225, 20);
            this.checkBox_PostCardPrtReturnAddress.TabIndex = 4;
            this.checkBox_PostCardPrtReturnAddress.Text = "Print the store's return address";
            this.checkBox_PostCardPrtReturnAddress.UseVisualStyleBackColor = true;
            // 
            // tabPage_PoleSearches
            // 
            this.tabPage_PoleSearches.Controls.Add(this.label_PoleComPort);
            this.tabPage_PoleSearches.Controls.Add(this.comboBox_PoleComPort);
            this.tabPage_PoleSearches.Controls.Add(this.label_PoleTopLine);
            this.tabPage_PoleSearches.Controls.Add(this.textBox_PoleTopLine);
            this.tabPage_PoleSearches.Controls.Add(this.label_PoleBottomLine);
            this.tabPage_PoleSearches.Controls.Add(this.textBox_PoleBottomLine);
            this.tabPage_PoleSearches.Controls.Add(this.label_CustomerDefaultSearch);
            this.tabPage_PoleSearches.Controls.Add(this.comboBox_CustomerDefaultSearch);
            this.tabPage_PoleSearches.Controls.Add(this.label_POSItemSearchDefault);
            this.tabPage_PoleSearches.Controls.Add(this.comboBox_POSItemSearchDefault);
            this.tabPage_PoleSearches.Controls.Add(this.label_WishItemSearchDefault);
            this.tabPage_PoleSearches.Controls.Add(this.comboBox_WishItemSearchDefault);
            this.tabPage_PoleSearches.Controls.Add(this.label_DefaultTagDesign);
            this.tabPage_PoleSearches.Controls.Add(this.comboBox_DefaultTagDesign);
            this.tabPage_PoleSearches.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabPage_PoleSearches.Location = new System.Drawing.Point(4, 25);
            this.tabPage_PoleSearches.Name = "tabPage_PoleSearches";
            this.tabPage_PoleSearches.Size = new System.Drawing.Size(392, 400);
            this.tabPage_PoleSearches.TabIndex = 2;
            this.tabPage_PoleSearches.Text = "Pole/Searches";
            this.tabPage_PoleSearches.UseVisualStyleBackColor = true;
            // 
            // label_PoleComPort
            // 
            this.label_PoleComPort.AutoSize = true;
            this.label_PoleComPort.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_PoleComPort.Location = new System.Drawing.Point(17, 22);
            this.label_PoleComPort.Name = "label_PoleComPort";
            this.label_PoleComPort.Size = new System.Drawing.Size(105, 16);
            this.label_PoleComPort.TabIndex = 0;
            this.label_PoleComPort.Text = "Pole display port";
            // 
            // comboBox_PoleComPort
            // 
            this.comboBox_PoleComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_PoleComPort.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_PoleComPort.FormattingEnabled = true;
            this.comboBox_PoleComPort.Location = new System.Drawing.Point(150, 19);
            this.comboBox_PoleComPort.Name = "comboBox_PoleComPort";
            this.comboBox_PoleComPort.Size = new System.Drawing.Size(120, 24);
            this.comboBox_PoleComPort.TabIndex = 1;
            // 
            // label_PoleTopLine
            // 
            this.label_PoleTopLine.AutoSize = true;
            this.label_PoleTopLine.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_PoleTopLine.Location = new System.Drawing.Point(17, 55);
            this.label_PoleTopLine.Name = "label_PoleTopLine";
            this.label_PoleTopLine.Size = new System.Drawing.Size(49, 16);
            this.label_PoleTopLine.TabIndex = 2;
            this.label_PoleTopLine.Text = "Top line";
            // 
            // textBox_PoleTopLine
            // 
            this.textBox_PoleTopLine.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_PoleTopLine.Location = new System.Drawing.Point(150, 52);
            this.textBox_PoleTopLine.MaxLength = 20;
            this.textBox_PoleTopLine.Name = "textBox_PoleTopLine";
            this.textBox_PoleTopLine.Size = new System.Drawing.Size(160, 20);
            this.textBox_PoleTopLine.TabIndex = 3;
            // 
            // label_PoleBottomLine
            // 
            this.label_PoleBottomLine.AutoSize = true;
            this.label_PoleBottomLine.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_PoleBottomLine.Location = new System.Drawing.Point(17, 85);
            this.label_PoleBottomLine.Name = "label_PoleBottomLine";
            this.label_PoleBottomLine.Size = new System.Drawing.Size(68, 16);
            this.label_PoleBottomLine.TabIndex = 4;
            this.label_PoleBottomLine.Text = "Bottom line";
            // 
            // textBox_PoleBottomLine
            // 
            this.textBox_PoleBottomLine.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_PoleBottomLine.Location = new System.Drawing.Point(150, 82);
            this.textBox_PoleBottomLine.MaxLength = 20;
            this.textBox_PoleBottomLine.Name = "textBox_PoleBottomLine";
            this.textBox_PoleBottomLine.Size = new System.Drawing.Size(160, 20);
            this.textBox_PoleBottomLine.TabIndex = 5;
            // 
            // label_CustomerDefaultSearch
            // 
            this.label_CustomerDefaultSearch.AutoSize = true;
            this.label_CustomerDefaultSearch.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_CustomerDefaultSearch.Location = new System.Drawing.Point(17, 135);
            this.label_CustomerDefaultSearch.Name = "label_CustomerDefaultSearch";
            this.label_CustomerDefaultSearch.Size = new System.Drawing.Size(111, 16);
            this.label_CustomerDefaultSearch.TabIndex = 6;
            this.label_CustomerDefaultSearch.Text = "Customer search by";
            // 
            // comboBox_CustomerDefaultSearch
            // 
            this.comboBox_CustomerDefaultSearch.Items.AddRange(new object[] {
            "Last Name",
            "Phone #",
            "Customer #"});
            this.comboBox_CustomerDefaultSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomerDefaultSearch.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_CustomerDefaultSearch.FormattingEnabled = true;
            this.comboBox_CustomerDefaultSearch.Location = new System.Drawing.Point(150, 132);
            this.comboBox_CustomerDefaultSearch.Name = "comboBox_CustomerDefaultSearch";
            this.comboBox_CustomerDefaultSearch.Size = new System.Drawing.Size(160, 24);
            this.comboBox_CustomerDefaultSearch.TabIndex = 7;
            // 
            // label_POSItemSearchDefault
            // 
            this.label_POSItemSearchDefault.AutoSize = true;
            this.label_POSItemSearchDefault.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_POSItemSearchDefault.Location = new System.Drawing.Point(17, 168);
            this.label_POSItemSearchDefault.Name = "label_POSItemSearchDefault";
            this.label_POSItemSearchDefault.Size = new System.Drawing.Size(111, 16);
            this.label_POSItemSearchDefault.TabIndex = 8;
            this.label_POSItemSearchDefault.Text = "Item lookup search";
            // 
            // comboBox_POSItemSearchDefault
            // 
            this.comboBox_POSItemSearchDefault.Items.AddRange(new object[] {
            "Contains Phrase",
            "Any Word",
            "All Words",
            "Exact Phrase"});
            this.comboBox_POSItemSearchDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_POSItemSearchDefault.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_POSItemSearchDefault.FormattingEnabled = true;
            this.comboBox_POSItemSearchDefault.Location = new System.Drawing.Point(150, 165);
            this.comboBox_POSItemSearchDefault.Name = "comboBox_POSItemSearchDefault";
            this.comboBox_POSItemSearchDefault.Size = new System.Drawing.Size(160, 24);
            this.comboBox_POSItemSearchDefault.TabIndex = 9;
            // 
            // label_WishItemSearchDefault
            // 
            this.label_WishItemSearchDefault.AutoSize = true;
            this.label_WishItemSearchDefault.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_WishItemSearchDefault.Location = new System.Drawing.Point(17, 201);
            this.label_WishItemSearchDefault.Name = "label_WishItemSearchDefault";
            this.label_WishItemSearchDefault.Size = new System.Drawing.Size(99, 16);
            this.label_WishItemSearchDefault.TabIndex = 10;
            this.label_WishItemSearchDefault.Text = "Wish list search";
            // 
            // comboBox_WishItemSearchDefault
            // 
            this.comboBox_WishItemSearchDefault.Items.AddRange(new object[] {
            "Contains Phrase",
            "Any Word",
            "All Words",
            "Exact Phrase"});
            this.comboBox_WishItemSearchDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WishItemSearchDefault.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_WishItemSearchDefault.FormattingEnabled = true;
            this.comboBox_WishItemSearchDefault.Location = new System.Drawing.Point(150, 198);
            this.comboBox_WishItemSearchDefault.Name = "comboBox_WishItemSearchDefault";
            this.comboBox_WishItemSearchDefault.Size = new System.Drawing.Size(160, 24);
            this.comboBox_WishItemSearchDefault.TabIndex = 11;
            // 
            // label_DefaultTagDesign
            // 
            this.label_DefaultTagDesign.AutoSize = true;
            this.label_DefaultTagDesign.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_DefaultTagDesign.Location = new System.Drawing.Point(17, 251);
            this.label_DefaultTagDesign.Name = "label_DefaultTagDesign";
            this.label_DefaultTagDesign.Size = new System.Drawing.Size(142, 16);
            this.label_DefaultTagDesign.TabIndex = 12;
            this.label_DefaultTagDesign.Text = "Default roll tag design";
            // 
            // comboBox_DefaultTagDesign
            // 
            this.comboBox_DefaultTagDesign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DefaultTagDesign.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_DefaultTagDesign.FormattingEnabled = true;
            this.comboBox_DefaultTagDesign.Location = new System.Drawing.Point(150, 248);
            this.comboBox_DefaultTagDesign.Name = "comboBox_DefaultTagDesign";
            this.comboBox_DefaultTagDesign.Size = new System.Drawing.Size(200, 24);
            this.comboBox_DefaultTagDesign.TabIndex = 13;
            // 
            // tabPage_Tasks
            // 
            this.tabPage_Tasks.Controls.Add(this.checkBox_DailyLowStockCheck);
            this.tabPage_Tasks.Controls.Add(this.dateTimePicker_DailyLowStockCheckTime);
            this.tabPage_Tasks.Controls.Add(this.checkBox_CustomerBirthdayCheck);
            this.tabPage_Tasks.Controls.Add(this.dateTimePicker_CustomerBirthdayCheckTime);
            this.tabPage_Tasks.Controls.Add(this.label_CustomerBirthdayCheckWeeks);
            this.tabPage_Tasks.Controls.Add(this.numericUpDown_CustomerBirthdayCheckWeeks);
            this.tabPage_Tasks.Controls.Add(this.checkBox_ConsignorMembershipCheck);
            this.tabPage_Tasks.Controls.Add(this.dateTimePicker_ConsignorMembershipCheckTime);
            this.tabPage_Tasks.Controls.Add(this.label_ConsignorMembershipCheckWeeks);
            this.tabPage_Tasks.Controls.Add(this.numericUpDown_ConsignorMembershipCheckWeeks);
            this.tabPage_Tasks.Controls.Add(this.checkBox_ConsignorUnsoldItemCheck);
            this.tabPage_Tasks.Controls.Add(this.dateTimePicker_ConsignorUnsoldItemCheckTime);
            this.tabPage_Tasks.Controls.Add(this.label_AutoBackupTimes);
            this.tabPage_Tasks.Controls.Add(this.textBox_AutoBackupTimes);
            this.tabPage_Tasks.Controls.Add(this.label_PathForDatabaseBackup);
            this.tabPage_Tasks.Controls.Add(this.textBox_PathForDatabaseBackup);
            this.tabPage_Tasks.Controls.Add(this.button_BrowseBackupPath);
            this.tabPage_Tasks.Controls.Add(this.label_DBComputerName);
            this.tabPage_Tasks.Controls.Add(this.textBox_DBComputerName);
            this.tabPage_Tasks.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabPage_Tasks.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Tasks.Name = "tabPage_Tasks";
            this.tabPage_Tasks.Size = new System.Drawing.Size(392, 400);
            this.tabPage_Tasks.TabIndex = 3;
            this.tabPage_Tasks.Text = "This Till's Tasks";
            this.tabPage_Tasks.UseVisualStyleBackColor = true;
            // 
            // checkBox_DailyLowStockCheck
            // 
            this.checkBox_DailyLowStockCheck.AutoSize = true;
            this.checkBox_DailyLowStockCheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_DailyLowStockCheck.Location = new System.Drawing.Point(20, 18);
            this.checkBox_DailyLowStockCheck.Name = "checkBox_DailyLowStockCheck";
            this.checkBox_DailyLowStockCheck.Size = new System.Drawing.Size(190, 20);
            this.checkBox_DailyLowStockCheck.TabIndex = 0;
            this.checkBox_DailyLowStockCheck.Text = "Daily low stock check at";
            this.checkBox_DailyLowStockCheck.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_DailyLowStockCheckTime
            // 
            this.dateTimePicker_DailyLowStockCheckTime.CustomFormat = "h:mm tt";
            this.dateTimePicker_DailyLowStockCheckTime.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_DailyLowStockCheckTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DailyLowStockCheckTime.Location = new System.Drawing.Point(215, 17);
            this.dateTimePicker_DailyLowStockCheckTime.Name = "dateTimePicker_DailyLowStockCheckTime";
            this.dateTimePicker_DailyLowStockCheckTime.ShowUpDown = true;
            this.dateTimePicker_DailyLowStockCheckTime.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_DailyLowStockCheckTime.TabIndex = 1;
            // 
            // checkBox_CustomerBirthdayCheck
            // 
            this.checkBox_CustomerBirthdayCheck.AutoSize = true;
            this.checkBox_CustomerBirthdayCheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_CustomerBirthdayCheck.Location = new System.Drawing.Point(20, 53);
            this.checkBox_CustomerBirthdayCheck.Name = "checkBox_CustomerBirthdayCheck";
            this.checkBox_CustomerBirthdayCheck.Size = new System.Drawing.Size(190, 20);
            this.checkBox_CustomerBirthdayCheck.TabIndex = 2;
            this.checkBox_CustomerBirthdayCheck.Text = "Customer birthday check at";
            this.checkBox_CustomerBirthdayCheck.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_CustomerBirthdayCheckTime
            // 
            this.dateTimePicker_CustomerBirthdayCheckTime.CustomFormat = "h:mm tt";
            this.dateTimePicker_CustomerBirthdayCheckTime.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_CustomerBirthdayCheckTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_CustomerBirthdayCheckTime.Location = new System.Drawing.Point(215, 52);
            this.dateTimePicker_CustomerBirthdayCheckTime.Name = "dateTimePicker_CustomerBirthdayCheckTime";
            this.dateTimePicker_CustomerBirthdayCheckTime.ShowUpDown = true;
            this.dateTimePicker_CustomerBirthdayCheckTime.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_CustomerBirthdayCheckTime.TabIndex = 3;
            // 
            // label_CustomerBirthdayCheckWeeks
            // 
            this.label_CustomerBirthdayCheckWeeks.AutoSize = true;
            this.label_CustomerBirthdayCheckWeeks.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_CustomerBirthdayCheckWeeks.Location = new System.Drawing.Point(40, 80);
            this.label_CustomerBirthdayCheckWeeks.Name = "label_CustomerBirthdayCheckWeeks";
            this.label_CustomerBirthdayCheckWeeks.Size = new System.Drawing.Size(68, 16);
            this.label_CustomerBirthdayCheckWeeks.TabIndex = 4;
            this.label_CustomerBirthdayCheckWeeks.Text = "weeks ahead";
            // 
            // numericUpDown_CustomerBirthdayCheckWeeks
            // 
            this.numericUpDown_CustomerBirthdayCheckWeeks.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_CustomerBirthdayCheckWeeks.Location = new System.Drawing.Point(215, 78);
            this.numericUpDown_CustomerBirthdayCheckWeeks.Maximum = new decimal(new int[] {
            52,
            0,
            0,
            0});
            this.numericUpDown_CustomerBirthdayCheckWeeks.Name = "numericUpDown_CustomerBirthdayCheckWeeks";
            this.numericUpDown_CustomerBirthdayCheckWeeks.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_CustomerBirthdayCheckWeeks.TabIndex = 5;
            this.numericUpDown_CustomerBirthdayCheckWeeks.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_ConsignorMembershipCheck
            // 
            this.checkBox_ConsignorMembershipCheck.AutoSize = true;
            this.checkBox_ConsignorMembershipCheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_ConsignorMembershipCheck.Location = new System.Drawing.Point(20, 113);
            this.checkBox_ConsignorMembershipCheck.Name = "checkBox_ConsignorMembershipCheck";
            this.checkBox_ConsignorMembershipCheck.Size = new System.Drawing.Size(190, 20);
            this.checkBox_ConsignorMembershipCheck.TabIndex = 6;
            this.checkBox_ConsignorMembershipCheck.Text = "Membership dues check at";
            this.checkBox_ConsignorMembershipCheck.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_ConsignorMembershipCheckTime
            // 
            this.dateTimePicker_ConsignorMembershipCheckTime.CustomFormat = "h:mm tt";
            this.dateTimePicker_ConsignorMembershipCheckTime.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_ConsignorMembershipCheckTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ConsignorMembershipCheckTime.Location = new System.Drawing.Point(215, 112);
            this.dateTimePicker_ConsignorMembershipCheckTime.Name = "dateTimePicker_ConsignorMembershipCheckTime";
            this.dateTimePicker_ConsignorMembershipCheckTime.ShowUpDown = true;
            this.dateTimePicker_ConsignorMembershipCheckTime.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_ConsignorMembershipCheckTime.TabIndex = 7;
            // 
            // label_ConsignorMembershipCheckWeeks
            // 
            this.label_ConsignorMembershipCheckWeeks.AutoSize = true;
            this.label_ConsignorMembershipCheckWeeks.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ConsignorMembershipCheckWeeks.Location = new System.Drawing.Point(40, 140);
            this.label_ConsignorMembershipCheckWeeks.Name = "label_ConsignorMembershipCheckWeeks";
            this.label_ConsignorMembershipCheckWeeks.Size = new System.Drawing.Size(68, 16);
            this.label_ConsignorMembershipCheckWeeks.TabIndex = 8;
            this.label_ConsignorMembershipCheckWeeks.Text = "weeks ahead";
            // 
            // numericUpDown_ConsignorMembershipCheckWeeks
            // 
            this.numericUpDown_ConsignorMembershipCheckWeeks.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_ConsignorMembershipCheckWeeks.Location = new System.Drawing.Point(215, 138);
            this.numericUpDown_ConsignorMembershipCheckWeeks.Maximum = new decimal(new int[] {
            52,
            0,
            0,
            0});
            this.numericUpDown_ConsignorMembershipCheckWeeks.Name = "numericUpDown_ConsignorMembershipCheckWeeks";
            this.numericUpDown_ConsignorMembershipCheckWeeks.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_ConsignorMembershipCheckWeeks.TabIndex = 9;
            this.numericUpDown_ConsignorMembershipCheckWeeks.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_ConsignorUnsoldItemCheck
            // 
            this.checkBox_ConsignorUnsoldItemCheck.AutoSize = true;
            this.checkBox_ConsignorUnsoldItemCheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_ConsignorUnsoldItemCheck.Location = new System.Drawing.Point(20, 173);
            this.checkBox_ConsignorUnsoldItemCheck.Name = "checkBox_ConsignorUnsoldItemCheck";
            this.checkBox_ConsignorUnsoldItemCheck.Size = new System.Drawing.Size(190, 20);
            this.checkBox_ConsignorUnsoldItemCheck.TabIndex = 10;
            this.checkBox_ConsignorUnsoldItemCheck.Text = "Unsold consignment check at";
            this.checkBox_ConsignorUnsoldItemCheck.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_ConsignorUnsoldItemCheckTime
            // 
            this.dateTimePicker_ConsignorUnsoldItemCheckTime.CustomFormat = "h:mm tt";
            this.dateTimePicker_ConsignorUnsoldItemCheckTime.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_ConsignorUnsoldItemCheckTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_ConsignorUnsoldItemCheckTime.Location = new System.Drawing.Point(215, 172);
            this.dateTimePicker_ConsignorUnsoldItemCheckTime.Name = "dateTimePicker_ConsignorUnsoldItemCheckTime";
            this.dateTimePicker_ConsignorUnsoldItemCheckTime.ShowUpDown = true;
            this.dateTimePicker_ConsignorUnsoldItemCheckTime.Size = new System.Drawing.Size(90, 20);
            this.dateTimePicker_ConsignorUnsoldItemCheckTime.TabIndex = 11;
            // 
            // label_AutoBackupTimes
            // 
            this.label_AutoBackupTimes.AutoSize = true;
            this.label_AutoBackupTimes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_AutoBackupTimes.Location = new System.Drawing.Point(17, 213);
            this.label_AutoBackupTimes.Name = "label_AutoBackupTimes";
            this.label_AutoBackupTimes.Size = new System.Drawing.Size(316, 16);
            this.label_AutoBackupTimes.TabIndex = 12;
            this.label_AutoBackupTimes.Text = "Local database backup times (e.g. 1:00 PM, 9:00 PM)";
            // 
            // textBox_AutoBackupTimes
            // 
            this.textBox_AutoBackupTimes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_AutoBackupTimes.Location = new System.Drawing.Point(20, 231);
            this.textBox_AutoBackupTimes.Name = "textBox_AutoBackupTimes";
            this.textBox_AutoBackupTimes.Size = new System.Drawing.Size(350, 20);
            this.textBox_AutoBackupTimes.TabIndex = 13;
            // 
            // label_PathForDatabaseBackup
            // 
            this.label_PathForDatabaseBackup.AutoSize = true;
            this.label_PathForDatabaseBackup.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_PathForDatabaseBackup.Location = new System.Drawing.Point(17, 263);
            this.label_PathForDatabaseBackup.Name = "label_PathForDatabaseBackup";
            this.label_PathForDatabaseBackup.Size = new System.Drawing.Size(136, 16);
            this.label_PathForDatabaseBackup.TabIndex = 14;
            this.label_PathForDatabaseBackup.Text = "Copy backups to folder";
            // 
            // textBox_PathForDatabaseBackup
            // 
            this.textBox_PathForDatabaseBackup.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_PathForDatabaseBackup.Location = new System.Drawing.Point(20, 281);
            this.textBox_PathForDatabaseBackup.Name = "textBox_PathForDatabaseBackup";
            this.textBox_PathForDatabaseBackup.Size = new System.Drawing.Size(290, 20);
            this.textBox_PathForDatabaseBackup.TabIndex = 15;
            // 
            // button_BrowseBackupPath
            // 
            this.button_BrowseBackupPath.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_BrowseBackupPath.Location = new System.Drawing.Point(316, 279);
            this.button_BrowseBackupPath.Name = "button_BrowseBackupPath";
            this.button_BrowseBackupPath.Size = new System.Drawing.Size(54, 24);
            this.button_BrowseBackupPath.TabIndex = 16;
            this.button_BrowseBackupPath.Text = "...";
            this.button_BrowseBackupPath.UseVisualStyleBackColor = true;
            this.button_BrowseBackupPath.Click += new System.EventHandler(this.button_BrowseBackupPath_Click);
            // 
            // label_DBComputerName
            // 
            this.label_DBComputerName.AutoSize = true;
            this.label_DBComputerName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_DBComputerName.Location = new System.Drawing.Point(17, 318);
            this.label_DBComputerName.Name = "label_DBComputerName";
            this.label_DBComputerName.Size = new System.Drawing.Size(136, 16);
            this.label_DBComputerName.TabIndex = 17;
            this.label_DBComputerName.Text = "Database computer name";
            // 
            // textBox_DBComputerName
            // 
            this.textBox_DBComputerName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_DBComputerName.Location = new System.Drawing.Point(170, 315);
            this.textBox_DBComputerName.Name = "textBox_DBComputerName";
            this.textBox_DBComputerName.Size = new System.Drawing.Size(200, 20);
            this.textBox_DBComputerName.TabIndex = 18;
            // 
            // btn_Save
            // 
            this.btn_Save.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_Save.Location = new System.Drawing.Point(92, 446);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(90, 26);
            this.btn_Save.TabIndex = 1;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_SaveClose
            // 
            this.btn_SaveClose.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_SaveClose.Location = new System.Drawing.Point(187, 446);
            this.btn_SaveClose.Name = "btn_SaveClose";
            this.btn_SaveClose.Size = new System.Drawing.Size(90, 26);
            this.btn_SaveClose.TabIndex = 2;
            this.btn_SaveClose.Text = "Save/Exit";
            this.btn_SaveClose.UseVisualStyleBackColor = true;
            this.btn_SaveClose.Click += new System.EventHandler(this.btn_SaveClose_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_Cancel.Location = new System.Drawing.Point(282, 446);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(90, 26);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // OptionsThisTill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 482);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_SaveClose);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "OptionsThisTill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options - This Till";
            this.Load += new System.EventHandler(this.OptionsThisTill_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Printers.ResumeLayout(false);
            this.tabPage_Printers.PerformLayout();
            this.tabPage_Mail.ResumeLayout(false);
            this.tabPage_Mail.PerformLayout();
            this.groupBox_Envelope.ResumeLayout(false);
            this.groupBox_Envelope.PerformLayout();
            this.groupBox_PostCard.ResumeLayout(false);
            this.groupBox_PostCard.PerformLayout();
            this.tabPage_PoleSearches.ResumeLayout(false);
            this.tabPage_PoleSearches.PerformLayout();
            this.tabPage_Tasks.ResumeLayout(false);
            this.tabPage_Tasks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_POSReceiptCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BackOfficeReceiptCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LaserCheckMarginLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LaserCheckMarginTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EnvelopeLeftMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EnvelopeTopMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PostCardLeftMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PostCardTopMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CustomerBirthdayCheckWeeks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorMembershipCheckWeeks)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Printers;
        private System.Windows.Forms.Label label_POSReceiptPrinter;
        private System.Windows.Forms.ComboBox comboBox_POSReceiptPrinter;
        private System.Windows.Forms.CheckBox checkBox_POSIsRollPrinter;
        private System.Windows.Forms.Label label_POSReceiptCopies;
        private System.Windows.Forms.NumericUpDown numericUpDown_POSReceiptCopies;
        private System.Windows.Forms.Label label_BackOfficeReceiptPrinter;
        private System.Windows.Forms.ComboBox comboBox_BackOfficeReceiptPrinter;
        private System.Windows.Forms.CheckBox checkBox_BackOfficeIsRollPrinter;
        private System.Windows.Forms.Label label_BackOfficeReceiptCopies;
        private System.Windows.Forms.NumericUpDown numericUpDown_BackOfficeReceiptCopies;
        private System.Windows.Forms.Label label_ReportPrinter;
        private System.Windows.Forms.ComboBox comboBox_ReportPrinter;
        private System.Windows.Forms.Label label_LaserCheckPrinter;
        private System.Windows.Forms.ComboBox comboBox_LaserCheckPrinter;
        private System.Windows.Forms.Label label_LaserCheckMargins;
        private System.Windows.Forms.NumericUpDown numericUpDown_LaserCheckMarginLeft;
        private System.Windows.Forms.Label label_LaserCheckMarginTop;
        private System.Windows.Forms.NumericUpDown numericUpDown_LaserCheckMarginTop;
        private System.Windows.Forms.TabPage tabPage_Mail;
        private System.Windows.Forms.GroupBox groupBox_Envelope;
        private System.Windows.Forms.Label label_EnvelopeMargins;
        private System.Windows.Forms.NumericUpDown numericUpDown_EnvelopeLeftMargin;
        private System.Windows.Forms.Label label_EnvelopeTopMargin;
        private System.Windows.Forms.NumericUpDown numericUpDown_EnvelopeTopMargin;
        private System.Windows.Forms.CheckBox checkBox_EnvelopePrtReturnAddress;
        private System.Windows.Forms.GroupBox groupBox_PostCard;
        private System.Windows.Forms.Label label_PostCardMargins;
        private System.Windows.Forms.NumericUpDown numericUpDown_PostCardLeftMargin;
        private System.Windows.Forms.Label label_PostCardTopMargin;
        private System.Windows.Forms.NumericUpDown numericUpDown_PostCardTopMargin;
        private System.Windows.Forms.CheckBox checkBox_PostCardPrtReturnAddress;
        private System.Windows.Forms.TabPage tabPage_PoleSearches;
        private System.Windows.Forms.Label label_PoleComPort;
        private System.Windows.Forms.ComboBox comboBox_PoleComPort;
        private System.Windows.Forms.Label label_PoleTopLine;
        private System.Windows.Forms.TextBox textBox_PoleTopLine;
        private System.Windows.Forms.Label label_PoleBottomLine;
        private System.Windows.Forms.TextBox textBox_PoleBottomLine;
        private System.Windows.Forms.Label label_CustomerDefaultSearch;
        private System.Windows.Forms.ComboBox comboBox_CustomerDefaultSearch;
        private System.Windows.Forms.Label label_POSItemSearchDefault;
        private System.Windows.Forms.ComboBox comboBox_POSItemSearchDefault;
        private System.Windows.Forms.Label label_WishItemSearchDefault;
        private System.Windows.Forms.ComboBox comboBox_WishItemSearchDefault;
        private System.Windows.Forms.Label label_DefaultTagDesign;
        private System.Windows.Forms.ComboBox comboBox_DefaultTagDesign;
        private System.Windows.Forms.TabPage tabPage_Tasks;
        private System.Windows.Forms.CheckBox checkBox_DailyLowStockCheck;
        private System.Windows.Forms.DateTimePicker dateTimePicker_DailyLowStockCheckTime;
        private System.Windows.Forms.CheckBox checkBox_CustomerBirthdayCheck;
        private System.Windows.Forms.DateTimePicker dateTimePicker_CustomerBirthdayCheckTime;
        private System.Windows.Forms.Label label_CustomerBirthdayCheckWeeks;
        private System.Windows.Forms.NumericUpDown numericUpDown_CustomerBirthdayCheckWeeks;
        private System.Windows.Forms.CheckBox checkBox_ConsignorMembershipCheck;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ConsignorMembershipCheckTime;
        private System.Windows.Forms.Label label_ConsignorMembershipCheckWeeks;
        private System.Windows.Forms.NumericUpDown numericUpDown_ConsignorMembershipCheckWeeks;
        private System.Windows.Forms.CheckBox checkBox_ConsignorUnsoldItemCheck;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ConsignorUnsoldItemCheckTime;
        private System.Windows.Forms.Label label_AutoBackupTimes;
        private System.Windows.Forms.TextBox textBox_AutoBackupTimes;
        private System.Windows.Forms.Label label_PathForDatabaseBackup;
        private System.Windows.Forms.TextBox textBox_PathForDatabaseBackup;
        private System.Windows.Forms.Button button_BrowseBackupPath;
        private System.Windows.Forms.Label label_DBComputerName;
        private System.Windows.Forms.TextBox textBox_DBComputerName;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_SaveClose;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
