namespace ConsignmentTill
{
    partial class TaxesCollected
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxesCollected));
            this.lb_EndDate = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.lb_StartDate = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.btn_CalculateTotals = new System.Windows.Forms.Button();
            this.txb_Tax2Total = new System.Windows.Forms.TextBox();
            this.txb_Tax1Total = new System.Windows.Forms.TextBox();
            this.lb_Tax2 = new System.Windows.Forms.Label();
            this.lb_Tax1 = new System.Windows.Forms.Label();
            this.btn_Print = new System.Windows.Forms.Button();
            this.groupBox_TaxesCollected = new System.Windows.Forms.GroupBox();
            this.linkLabel_SubtotalNote = new System.Windows.Forms.LinkLabel();
            this.lb_TotalSales = new System.Windows.Forms.Label();
            this.txb_SalesTotal = new System.Windows.Forms.TextBox();
            this.txb_NonTaxableSales = new System.Windows.Forms.TextBox();
            this.groupBox_NonTaxableSales = new System.Windows.Forms.GroupBox();
            this.linkLabel_LayawayPaymentsExcludedNote = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.txb_NonTax2Sales = new System.Windows.Forms.TextBox();
            this.txb_NonTax1Sales = new System.Windows.Forms.TextBox();
            this.label_NonTaxableSales = new System.Windows.Forms.Label();
            this.label_NonTax1Sales = new System.Windows.Forms.Label();
            this.label_NonTax2Sales = new System.Windows.Forms.Label();
            this.groupBox_TaxableSales = new System.Windows.Forms.GroupBox();
            this.txb_Tax2Sales = new System.Windows.Forms.TextBox();
            this.txb_BothTaxesSales = new System.Windows.Forms.TextBox();
            this.txb_Tax1Sales = new System.Windows.Forms.TextBox();
            this.label_BothTaxesSales = new System.Windows.Forms.Label();
            this.label_Tax1Sales = new System.Windows.Forms.Label();
            this.label_Tax2Sales = new System.Windows.Forms.Label();
            this.groupBox_TaxesCollected.SuspendLayout();
            this.groupBox_NonTaxableSales.SuspendLayout();
            this.groupBox_TaxableSales.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_EndDate
            // 
            this.lb_EndDate.AutoSize = true;
            this.lb_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_EndDate.Location = new System.Drawing.Point(214, 11);
            this.lb_EndDate.Name = "lb_EndDate";
            this.lb_EndDate.Size = new System.Drawing.Size(53, 16);
            this.lb_EndDate.TabIndex = 10;
            this.lb_EndDate.Text = "End Date";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Checked = false;
            this.dateTimePickerEnd.CustomFormat = "";
            this.dateTimePickerEnd.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(216, 27);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(120, 20);
            this.dateTimePickerEnd.TabIndex = 1;
            this.dateTimePickerEnd.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // lb_StartDate
            // 
            this.lb_StartDate.AutoSize = true;
            this.lb_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_StartDate.Location = new System.Drawing.Point(48, 11);
            this.lb_StartDate.Name = "lb_StartDate";
            this.lb_StartDate.Size = new System.Drawing.Size(61, 16);
            this.lb_StartDate.TabIndex = 8;
            this.lb_StartDate.Text = "Start Date";
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Checked = false;
            this.dateTimePickerStart.CustomFormat = "";
            this.dateTimePickerStart.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerStart.Location = new System.Drawing.Point(50, 27);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(120, 20);
            this.dateTimePickerStart.TabIndex = 0;
            this.dateTimePickerStart.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // btn_CalculateTotals
            // 
            this.btn_CalculateTotals.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_CalculateTotals.Location = new System.Drawing.Point(209, 532);
            this.btn_CalculateTotals.Name = "btn_CalculateTotals";
            this.btn_CalculateTotals.Size = new System.Drawing.Size(110, 26);
            this.btn_CalculateTotals.TabIndex = 6;
            this.btn_CalculateTotals.Text = "Calculate";
            this.btn_CalculateTotals.UseVisualStyleBackColor = true;
            this.btn_CalculateTotals.Click += new System.EventHandler(this.btn_CalculateTotals_Click);
            // 
            // txb_Tax2Total
            // 
            this.txb_Tax2Total.BackColor = System.Drawing.SystemColors.Info;
            this.txb_Tax2Total.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_Tax2Total.Location = new System.Drawing.Point(161, 85);
            this.txb_Tax2Total.Name = "txb_Tax2Total";
            this.txb_Tax2Total.ReadOnly = true;
            this.txb_Tax2Total.Size = new System.Drawing.Size(150, 21);
            this.txb_Tax2Total.TabIndex = 1;
            this.txb_Tax2Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_Tax1Total
            // 
            this.txb_Tax1Total.BackColor = System.Drawing.SystemColors.Info;
            this.txb_Tax1Total.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_Tax1Total.Location = new System.Drawing.Point(161, 58);
            this.txb_Tax1Total.Name = "txb_Tax1Total";
            this.txb_Tax1Total.ReadOnly = true;
            this.txb_Tax1Total.Size = new System.Drawing.Size(150, 21);
            this.txb_Tax1Total.TabIndex = 0;
            this.txb_Tax1Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_Tax2
            // 
            this.lb_Tax2.AutoSize = true;
            this.lb_Tax2.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Tax2.Location = new System.Drawing.Point(18, 88);
            this.lb_Tax2.Name = "lb_Tax2";
            this.lb_Tax2.Size = new System.Drawing.Size(33, 18);
            this.lb_Tax2.TabIndex = 37;
            this.lb_Tax2.Text = "Tax2";
            // 
            // lb_Tax1
            // 
            this.lb_Tax1.AutoSize = true;
            this.lb_Tax1.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Tax1.Location = new System.Drawing.Point(18, 60);
            this.lb_Tax1.Name = "lb_Tax1";
            this.lb_Tax1.Size = new System.Drawing.Size(33, 18);
            this.lb_Tax1.TabIndex = 21;
            this.lb_Tax1.Text = "Tax1";
            // 
            // btn_Print
            // 
            this.btn_Print.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_Print.Location = new System.Drawing.Point(66, 532);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(110, 26);
            this.btn_Print.TabIndex = 5;
            this.btn_Print.Text = "Print";
            this.btn_Print.UseVisualStyleBackColor = true;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // groupBox_TaxesCollected
            // 
            this.groupBox_TaxesCollected.Controls.Add(this.linkLabel_SubtotalNote);
            this.groupBox_TaxesCollected.Controls.Add(this.txb_Tax2Total);
            this.groupBox_TaxesCollected.Controls.Add(this.txb_Tax1Total);
            this.groupBox_TaxesCollected.Controls.Add(this.lb_TotalSales);
            this.groupBox_TaxesCollected.Controls.Add(this.lb_Tax1);
            this.groupBox_TaxesCollected.Controls.Add(this.txb_SalesTotal);
            this.groupBox_TaxesCollected.Controls.Add(this.lb_Tax2);
            this.groupBox_TaxesCollected.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_TaxesCollected.Location = new System.Drawing.Point(31, 67);
            this.groupBox_TaxesCollected.Name = "groupBox_TaxesCollected";
            this.groupBox_TaxesCollected.Size = new System.Drawing.Size(329, 122);
            this.groupBox_TaxesCollected.TabIndex = 2;
            this.groupBox_TaxesCollected.TabStop = false;
            this.groupBox_TaxesCollected.Text = "Taxes Collected and Subtotal";
            // 
            // linkLabel_SubtotalNote
            // 
            this.linkLabel_SubtotalNote.AutoSize = true;
            this.linkLabel_SubtotalNote.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_SubtotalNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_SubtotalNote.Location = new System.Drawing.Point(87, 32);
            this.linkLabel_SubtotalNote.Name = "linkLabel_SubtotalNote";
            this.linkLabel_SubtotalNote.Size = new System.Drawing.Size(39, 18);
            this.linkLabel_SubtotalNote.TabIndex = 40;
            this.linkLabel_SubtotalNote.TabStop = true;
            this.linkLabel_SubtotalNote.Text = "Note!";
            this.linkLabel_SubtotalNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_SubtotalNote_LinkClicked);
            // 
            // lb_TotalSales
            // 
            this.lb_TotalSales.AutoSize = true;
            this.lb_TotalSales.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_TotalSales.Location = new System.Drawing.Point(18, 32);
            this.lb_TotalSales.Name = "lb_TotalSales";
            this.lb_TotalSales.Size = new System.Drawing.Size(67, 18);
            this.lb_TotalSales.TabIndex = 39;
            this.lb_TotalSales.Text = "Sales Total";
            // 
            // txb_SalesTotal
            // 
            this.txb_SalesTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txb_SalesTotal.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_SalesTotal.Location = new System.Drawing.Point(161, 30);
            this.txb_SalesTotal.Name = "txb_SalesTotal";
            this.txb_SalesTotal.ReadOnly = true;
            this.txb_SalesTotal.Size = new System.Drawing.Size(150, 21);
            this.txb_SalesTotal.TabIndex = 38;
            this.txb_SalesTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_NonTaxableSales
            // 
            this.txb_NonTaxableSales.BackColor = System.Drawing.SystemColors.Info;
            this.txb_NonTaxableSales.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_NonTaxableSales.Location = new System.Drawing.Point(161, 85);
            this.txb_NonTaxableSales.Name = "txb_NonTaxableSales";
            this.txb_NonTaxableSales.ReadOnly = true;
            this.txb_NonTaxableSales.Size = new System.Drawing.Size(150, 21);
            this.txb_NonTaxableSales.TabIndex = 2;
            this.txb_NonTaxableSales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox_NonTaxableSales
            // 
            this.groupBox_NonTaxableSales.Controls.Add(this.linkLabel_LayawayPaymentsExcludedNote);
            this.groupBox_NonTaxableSales.Controls.Add(this.label1);
            this.groupBox_NonTaxableSales.Controls.Add(this.txb_NonTax2Sales);
            this.groupBox_NonTaxableSales.Controls.Add(this.txb_NonTaxableSales);
            this.groupBox_NonTaxableSales.Controls.Add(this.txb_NonTax1Sales);
            this.groupBox_NonTaxableSales.Controls.Add(this.label_NonTaxableSales);
            this.groupBox_NonTaxableSales.Controls.Add(this.label_NonTax1Sales);
            this.groupBox_NonTaxableSales.Controls.Add(this.label_NonTax2Sales);
            this.groupBox_NonTaxableSales.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_NonTaxableSales.Location = new System.Drawing.Point(31, 209);
            this.groupBox_NonTaxableSales.Name = "groupBox_NonTaxableSales";
            this.groupBox_NonTaxableSales.Size = new System.Drawing.Size(329, 162);
            this.groupBox_NonTaxableSales.TabIndex = 3;
            this.groupBox_NonTaxableSales.TabStop = false;
            this.groupBox_NonTaxableSales.Text = "Non-Taxable Sales";
            // 
            // linkLabel_LayawayPaymentsExcludedNote
            // 
            this.linkLabel_LayawayPaymentsExcludedNote.AutoSize = true;
            this.linkLabel_LayawayPaymentsExcludedNote.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_LayawayPaymentsExcludedNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_LayawayPaymentsExcludedNote.Location = new System.Drawing.Point(18, 134);
            this.linkLabel_LayawayPaymentsExcludedNote.Name = "linkLabel_LayawayPaymentsExcludedNote";
            this.linkLabel_LayawayPaymentsExcludedNote.Size = new System.Drawing.Size(93, 18);
            this.linkLabel_LayawayPaymentsExcludedNote.TabIndex = 43;
            this.linkLabel_LayawayPaymentsExcludedNote.TabStop = true;
            this.linkLabel_LayawayPaymentsExcludedNote.Text = "* Further Note!";
            this.linkLabel_LayawayPaymentsExcludedNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LayawayGiftExcludedNote_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(282, 16);
            this.label1.TabIndex = 42;
            this.label1.Text = "* Layaway Payments and Gift Credit sales are excluded";
            // 
            // txb_NonTax2Sales
            // 
            this.txb_NonTax2Sales.BackColor = System.Drawing.SystemColors.Info;
            this.txb_NonTax2Sales.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_NonTax2Sales.Location = new System.Drawing.Point(161, 57);
            this.txb_NonTax2Sales.Name = "txb_NonTax2Sales";
            this.txb_NonTax2Sales.ReadOnly = true;
            this.txb_NonTax2Sales.Size = new System.Drawing.Size(150, 21);
            this.txb_NonTax2Sales.TabIndex = 1;
            this.txb_NonTax2Sales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_NonTax1Sales
            // 
            this.txb_NonTax1Sales.BackColor = System.Drawing.SystemColors.Info;
            this.txb_NonTax1Sales.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_NonTax1Sales.Location = new System.Drawing.Point(161, 29);
            this.txb_NonTax1Sales.Name = "txb_NonTax1Sales";
            this.txb_NonTax1Sales.ReadOnly = true;
            this.txb_NonTax1Sales.Size = new System.Drawing.Size(150, 21);
            this.txb_NonTax1Sales.TabIndex = 0;
            this.txb_NonTax1Sales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_NonTaxableSales
            // 
            this.label_NonTaxableSales.AutoSize = true;
            this.label_NonTaxableSales.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NonTaxableSales.Location = new System.Drawing.Point(18, 88);
            this.label_NonTaxableSales.Name = "label_NonTaxableSales";
            this.label_NonTaxableSales.Size = new System.Drawing.Size(111, 18);
            this.label_NonTaxableSales.TabIndex = 41;
            this.label_NonTaxableSales.Text = "Non Taxable Sales*";
            // 
            // label_NonTax1Sales
            // 
            this.label_NonTax1Sales.AutoSize = true;
            this.label_NonTax1Sales.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NonTax1Sales.Location = new System.Drawing.Point(18, 32);
            this.label_NonTax1Sales.Name = "label_NonTax1Sales";
            this.label_NonTax1Sales.Size = new System.Drawing.Size(94, 18);
            this.label_NonTax1Sales.TabIndex = 21;
            this.label_NonTax1Sales.Text = "Non Tax1 Sales*";
            // 
            // label_NonTax2Sales
            // 
            this.label_NonTax2Sales.AutoSize = true;
            this.label_NonTax2Sales.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_NonTax2Sales.Location = new System.Drawing.Point(18, 60);
            this.label_NonTax2Sales.Name = "label_NonTax2Sales";
            this.label_NonTax2Sales.Size = new System.Drawing.Size(94, 18);
            this.label_NonTax2Sales.TabIndex = 37;
            this.label_NonTax2Sales.Text = "Non Tax2 Sales*";
            // 
            // groupBox_TaxableSales
            // 
            this.groupBox_TaxableSales.Controls.Add(this.txb_Tax2Sales);
            this.groupBox_TaxableSales.Controls.Add(this.txb_BothTaxesSales);
            this.groupBox_TaxableSales.Controls.Add(this.txb_Tax1Sales);
            this.groupBox_TaxableSales.Controls.Add(this.label_BothTaxesSales);
            this.groupBox_TaxableSales.Controls.Add(this.label_Tax1Sales);
            this.groupBox_TaxableSales.Controls.Add(this.label_Tax2Sales);
            this.groupBox_TaxableSales.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_TaxableSales.Location = new System.Drawing.Point(31, 392);
            this.groupBox_TaxableSales.Name = "groupBox_TaxableSales";
            this.groupBox_TaxableSales.Size = new System.Drawing.Size(329, 122);
            this.groupBox_TaxableSales.TabIndex = 11;
            this.groupBox_TaxableSales.TabStop = false;
            this.groupBox_TaxableSales.Text = "Taxable Sales";
            // 
            // txb_Tax2Sales
            // 
            this.txb_Tax2Sales.BackColor = System.Drawing.SystemColors.Info;
            this.txb_Tax2Sales.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_Tax2Sales.Location = new System.Drawing.Point(161, 57);
            this.txb_Tax2Sales.Name = "txb_Tax2Sales";
            this.txb_Tax2Sales.ReadOnly = true;
            this.txb_Tax2Sales.Size = new System.Drawing.Size(150, 21);
            this.txb_Tax2Sales.TabIndex = 1;
            this.txb_Tax2Sales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_BothTaxesSales
            // 
            this.txb_BothTaxesSales.BackColor = System.Drawing.SystemColors.Info;
            this.txb_BothTaxesSales.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_BothTaxesSales.Location = new System.Drawing.Point(161, 85);
            this.txb_BothTaxesSales.Name = "txb_BothTaxesSales";
            this.txb_BothTaxesSales.ReadOnly = true;
            this.txb_BothTaxesSales.Size = new System.Drawing.Size(150, 21);
            this.txb_BothTaxesSales.TabIndex = 2;
            this.txb_BothTaxesSales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_Tax1Sales
            // 
            this.txb_Tax1Sales.BackColor = System.Drawing.SystemColors.Info;
            this.txb_Tax1Sales.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_Tax1Sales.Location = new System.Drawing.Point(161, 29);
            this.txb_Tax1Sales.Name = "txb_Tax1Sales";
            this.txb_Tax1Sales.ReadOnly = true;
            this.txb_Tax1Sales.Size = new System.Drawing.Size(150, 21);
            this.txb_Tax1Sales.TabIndex = 0;
            this.txb_Tax1Sales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_BothTaxesSales
            // 
            this.label_BothTaxesSales.AutoSize = true;
            this.label_BothTaxesSales.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BothTaxesSales.Location = new System.Drawing.Point(18, 88);
            this.label_BothTaxesSales.Name = "label_BothTaxesSales";
            this.label_BothTaxesSales.Size = new System.Drawing.Size(100, 18);
            this.label_BothTaxesSales.TabIndex = 41;
            this.label_BothTaxesSales.Text = "Both Taxes Sales";
            // 
            // label_Tax1Sales
            // 
            this.label_Tax1Sales.AutoSize = true;
            this.label_Tax1Sales.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Tax1Sales.Location = new System.Drawing.Point(18, 32);
            this.label_Tax1Sales.Name = "label_Tax1Sales";
            this.label_Tax1Sales.Size = new System.Drawing.Size(64, 18);
            this.label_Tax1Sales.TabIndex = 21;
            this.label_Tax1Sales.Text = "Tax1 Sales";
            // 
            // label_Tax2Sales
            // 
            this.label_Tax2Sales.AutoSize = true;
            this.label_Tax2Sales.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Tax2Sales.Location = new System.Drawing.Point(18, 60);
            this.label_Tax2Sales.Name = "label_Tax2Sales";
            this.label_Tax2Sales.Size = new System.Drawing.Size(64, 18);
            this.label_Tax2Sales.TabIndex = 37;
            this.label_Tax2Sales.Text = "Tax2 Sales";
            // 
            // TaxesCollected
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 572);
            this.Controls.Add(this.groupBox_TaxableSales);
            this.Controls.Add(this.groupBox_NonTaxableSales);
            this.Controls.Add(this.groupBox_TaxesCollected);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.btn_CalculateTotals);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.dateTimePickerStart);
            this.Controls.Add(this.lb_EndDate);
            this.Controls.Add(this.lb_StartDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TaxesCollected";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Taxes Collected";
            this.Load += new System.EventHandler(this.Form_Load);
            this.groupBox_TaxesCollected.ResumeLayout(false);
            this.groupBox_TaxesCollected.PerformLayout();
            this.groupBox_NonTaxableSales.ResumeLayout(false);
            this.groupBox_NonTaxableSales.PerformLayout();
            this.groupBox_TaxableSales.ResumeLayout(false);
            this.groupBox_TaxableSales.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_EndDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label lb_StartDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Button btn_CalculateTotals;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.TextBox txb_Tax2Total;
        private System.Windows.Forms.Label lb_Tax2;
        private System.Windows.Forms.TextBox txb_Tax1Total;
        private System.Windows.Forms.Label lb_Tax1;
        private System.Windows.Forms.GroupBox groupBox_TaxesCollected;
        private System.Windows.Forms.TextBox txb_NonTaxableSales;
        private System.Windows.Forms.GroupBox groupBox_NonTaxableSales;
        private System.Windows.Forms.TextBox txb_NonTax2Sales;
        private System.Windows.Forms.Label label_NonTax1Sales;
        private System.Windows.Forms.Label label_NonTax2Sales;
        private System.Windows.Forms.TextBox txb_NonTax1Sales;
        private System.Windows.Forms.Label label_NonTaxableSales;
        private System.Windows.Forms.GroupBox groupBox_TaxableSales;
        private System.Windows.Forms.TextBox txb_Tax2Sales;
        private System.Windows.Forms.TextBox txb_BothTaxesSales;
        private System.Windows.Forms.TextBox txb_Tax1Sales;
        private System.Windows.Forms.Label label_BothTaxesSales;
        private System.Windows.Forms.Label label_Tax1Sales;
        private System.Windows.Forms.Label label_Tax2Sales;
        private System.Windows.Forms.TextBox txb_SalesTotal;
        private System.Windows.Forms.Label lb_TotalSales;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel_LayawayPaymentsExcludedNote;
        private System.Windows.Forms.LinkLabel linkLabel_SubtotalNote;
    }
}
