/*
 * Sets the layout, input limits and event handlers for the options form's settings tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ConsignmentTill
{
  public partial class OptionsAllTills : Form
  {
	
	
		/// <summary>
		/// Must run after these control fields are constructed, since it only sets their
		/// properties.
		/// </summary>
		private void InitializeComponentPart2()
		{
			this.tabPage_Clerks.Controls.Add(this.btn_DeleteClerk);
			this.tabPage_Clerks.Location = new System.Drawing.Point(4, 4);
			this.tabPage_Clerks.Name = "tabPage_Clerks";
			this.tabPage_Clerks.Size = new System.Drawing.Size(336, 472);
			this.tabPage_Clerks.TabIndex = 23;
			this.tabPage_Clerks.Text = "Clerks";
			this.tabPage_Clerks.UseVisualStyleBackColor = true;
			// 
			// checkBox_ClerkLoginForMenuAccess
			// 
			this.checkBox_ClerkLoginForMenuAccess.AutoSize = true;
			this.checkBox_ClerkLoginForMenuAccess.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.checkBox_ClerkLoginForMenuAccess.Location = new System.Drawing.Point(57, 68);
			this.checkBox_ClerkLoginForMenuAccess.Name = "checkBox_ClerkLoginForMenuAccess";
			this.checkBox_ClerkLoginForMenuAccess.Size = new System.Drawing.Size(206, 20);
			this.checkBox_ClerkLoginForMenuAccess.TabIndex = 2;
			this.checkBox_ClerkLoginForMenuAccess.Text = "Clerk login required for data access";
			this.checkBox_ClerkLoginForMenuAccess.UseVisualStyleBackColor = true;
			// 
			// dataGridView_Clerks
			// 
			this.dataGridView_Clerks.AllowUserToAddRows = false;
			this.dataGridView_Clerks.AllowUserToDeleteRows = false;
			this.dataGridView_Clerks.AllowUserToResizeRows = false;
			this.dataGridView_Clerks.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridView_Clerks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_Clerks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ClerkName,
            this.dgv_ClerkCode});
			this.dataGridView_Clerks.Location = new System.Drawing.Point(24, 219);
			this.dataGridView_Clerks.Name = "dataGridView_Clerks";
			this.dataGridView_Clerks.ReadOnly = true;
			this.dataGridView_Clerks.RowHeadersVisible = false;
			this.dataGridView_Clerks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView_Clerks.Size = new System.Drawing.Size(288, 178);
			this.dataGridView_Clerks.TabIndex = 4;
			// 
			// dgv_ClerkName
			// 
			this.dgv_ClerkName.DataPropertyName = "ClerkName";
			this.dgv_ClerkName.HeaderText = "Clerk";
			this.dgv_ClerkName.Name = "dgv_ClerkName";
			this.dgv_ClerkName.ReadOnly = true;
			this.dgv_ClerkName.Width = 168;
			// 
			// dgv_ClerkCode
			// 
			this.dgv_ClerkCode.DataPropertyName = "ClerkCode";
			this.dgv_ClerkCode.HeaderText = "Code";
			this.dgv_ClerkCode.Name = "dgv_ClerkCode";
			this.dgv_ClerkCode.ReadOnly = true;
			// 
			// checkBox_ClerkLoginForOrder
			// 
			this.checkBox_ClerkLoginForOrder.AutoSize = true;
			this.checkBox_ClerkLoginForOrder.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.checkBox_ClerkLoginForOrder.Location = new System.Drawing.Point(57, 21);
			this.checkBox_ClerkLoginForOrder.Name = "checkBox_ClerkLoginForOrder";
			this.checkBox_ClerkLoginForOrder.Size = new System.Drawing.Size(216, 20);
			this.checkBox_ClerkLoginForOrder.TabIndex = 0;
			this.checkBox_ClerkLoginForOrder.Text = "Clerk login required for order/drawer";
			this.checkBox_ClerkLoginForOrder.UseVisualStyleBackColor = true;
			this.checkBox_ClerkLoginForOrder.CheckedChanged += new System.EventHandler(this.ClerkLoginForOrder_CheckStateChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txb_ClerkCode);
			this.groupBox2.Controls.Add(this.btn_AddClerk);
			this.groupBox2.Controls.Add(this.lb_ClerkCode);
			this.groupBox2.Controls.Add(this.txb_ClerkName);
			this.groupBox2.Controls.Add(this.lb_ClerkName);
			this.groupBox2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.groupBox2.Location = new System.Drawing.Point(43, 109);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(250, 94);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Add New Clerk";
			// 
			// txb_ClerkCode
			// 
			this.txb_ClerkCode.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.txb_ClerkCode.Location = new System.Drawing.Point(61, 58);
			this.txb_ClerkCode.MaxLength = 6;
			this.txb_ClerkCode.Name = "txb_ClerkCode";
			this.txb_ClerkCode.Size = new System.Drawing.Size(87, 20);
			this.txb_ClerkCode.TabIndex = 1;
			// 
			// btn_AddClerk
			// 
			this.btn_AddClerk.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.btn_AddClerk.Location = new System.Drawing.Point(164, 56);
			this.btn_AddClerk.Name = "btn_AddClerk";
			this.btn_AddClerk.Size = new System.Drawing.Size(65, 26);
			this.btn_AddClerk.TabIndex = 2;
			this.btn_AddClerk.Text = "Add";
			this.btn_AddClerk.UseVisualStyleBackColor = true;
			this.btn_AddClerk.Click += new System.EventHandler(this.btn_AddClerk_Click);
			// 
			// lb_ClerkCode
			// 
			this.lb_ClerkCode.AutoSize = true;
			this.lb_ClerkCode.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.lb_ClerkCode.Location = new System.Drawing.Point(22, 61);
			this.lb_ClerkCode.Name = "lb_ClerkCode";
			this.lb_ClerkCode.Size = new System.Drawing.Size(33, 16);
			this.lb_ClerkCode.TabIndex = 3;
			this.lb_ClerkCode.Text = "Code";
			// 
			// txb_ClerkName
			// 
			this.txb_ClerkName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.txb_ClerkName.Location = new System.Drawing.Point(61, 28);
			this.txb_ClerkName.MaxLength = 30;
			this.txb_ClerkName.Name = "txb_ClerkName";
			this.txb_ClerkName.Size = new System.Drawing.Size(168, 20);
			this.txb_ClerkName.TabIndex = 0;
			// 
			// lb_ClerkName
			// 
			this.lb_ClerkName.AutoSize = true;
			this.lb_ClerkName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.lb_ClerkName.Location = new System.Drawing.Point(22, 31);
			this.lb_ClerkName.Name = "lb_ClerkName";
			this.lb_ClerkName.Size = new System.Drawing.Size(35, 16);
			this.lb_ClerkName.TabIndex = 65;
			this.lb_ClerkName.Text = "Name";
			// 
			// checkBox_ClerkLoginEveryOrder
			// 
			this.checkBox_ClerkLoginEveryOrder.AutoSize = true;
			this.checkBox_ClerkLoginEveryOrder.Enabled = false;
			this.checkBox_ClerkLoginEveryOrder.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.checkBox_ClerkLoginEveryOrder.Location = new System.Drawing.Point(57, 45);
			this.checkBox_ClerkLoginEveryOrder.Name = "checkBox_ClerkLoginEveryOrder";
			this.checkBox_ClerkLoginEveryOrder.Size = new System.Drawing.Size(236, 20);
			this.checkBox_ClerkLoginEveryOrder.TabIndex = 1;
			this.checkBox_ClerkLoginEveryOrder.Text = "Logout clerk after every Order or No Sale";
			this.checkBox_ClerkLoginEveryOrder.UseVisualStyleBackColor = true;
			// 
			// btn_DeleteClerk
			// 
			this.btn_DeleteClerk.Location = new System.Drawing.Point(91, 419);
			this.btn_DeleteClerk.Name = "btn_DeleteClerk";
			this.btn_DeleteClerk.Size = new System.Drawing.Size(155, 26);
			this.btn_DeleteClerk.TabIndex = 5;
			this.btn_DeleteClerk.Text = "Delete Selected Clerks";
			this.btn_DeleteClerk.UseVisualStyleBackColor = true;
			this.btn_DeleteClerk.Click += new System.EventHandler(this.btn_DeleteClerk_Click);
			// 
			// tabPage_Taxes
			// 
			this.tabPage_Taxes.Controls.Add(this.numericUpDown_Tax1OnAmountOver);
			this.tabPage_Taxes.Controls.Add(this.numericUpDown_Tax2OnAmountOver);
			this.tabPage_Taxes.Controls.Add(this.txb_Tax2Name);
			this.tabPage_Taxes.Controls.Add(this.txb_Tax1Name);
			this.tabPage_Taxes.Controls.Add(this.label26);
			this.tabPage_Taxes.Controls.Add(this.label25);
			this.tabPage_Taxes.Controls.Add(this.txb_TaxIDNumber);
			this.tabPage_Taxes.Controls.Add(this.lb_TaxIDNumber);
			this.tabPage_Taxes.Controls.Add(this.lb_Tax2Name);
			this.tabPage_Taxes.Controls.Add(this.button5);
			this.tabPage_Taxes.Controls.Add(this.lb_Tax1Name);
			this.tabPage_Taxes.Controls.Add(this.lb_Rate);
			this.tabPage_Taxes.Controls.Add(this.label8);
			this.tabPage_Taxes.Controls.Add(this.button4);
			this.tabPage_Taxes.Controls.Add(this.numericUpDown_Tax2Percent);
			this.tabPage_Taxes.Controls.Add(this.numericUpDown_Tax1Percent);
			this.tabPage_Taxes.Controls.Add(this.linkLabel_TaxNumberNote);
			this.tabPage_Taxes.Controls.Add(this.checkBox_AllowOneTaxOnly);
			this.tabPage_Taxes.Location = new System.Drawing.Point(4, 4);
			this.tabPage_Taxes.Name = "tabPage_Taxes";
			this.tabPage_Taxes.Size = new System.Drawing.Size(336, 472);
			this.tabPage_Taxes.TabIndex = 55;
			this.tabPage_Taxes.Text = "Taxes";
			this.tabPage_Taxes.UseVisualStyleBackColor = true;
			// 
			// numericUpDown_Tax1OnAmountOver
			// 
			this.numericUpDown_Tax1OnAmountOver.DecimalPlaces = 2;
			this.numericUpDown_Tax1OnAmountOver.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.numericUpDown_Tax1OnAmountOver.Location = new System.Drawing.Point(191, 76);
			this.numericUpDown_Tax1OnAmountOver.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numericUpDown_Tax1OnAmountOver.Name = "numericUpDown_Tax1OnAmountOver";
			this.numericUpDown_Tax1OnAmountOver.Size = new System.Drawing.Size(95, 20);
			this.numericUpDown_Tax1OnAmountOver.TabIndex = 3;
			this.numericUpDown_Tax1OnAmountOver.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
			// 
			// numericUpDown_Tax2OnAmountOver
			// 
			this.numericUpDown_Tax2OnAmountOver.DecimalPlaces = 2;
			this.numericUpDown_Tax2OnAmountOver.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.numericUpDown_Tax2OnAmountOver.Location = new System.Drawing.Point(191, 200);
			this.numericUpDown_Tax2OnAmountOver.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numericUpDown_Tax2OnAmountOver.Name = "numericUpDown_Tax2OnAmountOver";
			this.numericUpDown_Tax2OnAmountOver.Size = new System.Drawing.Size(95, 20);
			this.numericUpDown_Tax2OnAmountOver.TabIndex = 9;
			this.numericUpDown_Tax2OnAmountOver.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
			// 
			// txb_Tax2Name
			// 
			this.txb_Tax2Name.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.txb_Tax2Name.Location = new System.Drawing.Point(41, 168);
			this.txb_Tax2Name.MaxLength = 10;
			this.txb_Tax2Name.Name = "txb_Tax2Name";
			this.txb_Tax2Name.Size = new System.Drawing.Size(110, 20);
			this.txb_Tax2Name.TabIndex = 6;
			// 
			// txb_Tax1Name
			// 
			this.txb_Tax1Name.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.txb_Tax1Name.Location = new System.Drawing.Point(40, 44);
			this.txb_Tax1Name.MaxLength = 10;
			this.txb_Tax1Name.Name = "txb_Tax1Name";
			this.txb_Tax1Name.Size = new System.Drawing.Size(110, 20);
			this.txb_Tax1Name.TabIndex = 0;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new System.Drawing.Point(38, 202);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(141, 16);
			this.label26.TabIndex = 155;
			this.label26.Text = "Charge Tax2 on items over";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label25.Location = new System.Drawing.Point(38, 78);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(141, 16);
			this.label25.TabIndex = 154;
			this.label25.Text = "Charge Tax1 on items over";
			// 
			// txb_TaxIDNumber
			// 
			this.txb_TaxIDNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.txb_TaxIDNumber.Location = new System.Drawing.Point(92, 338);
			this.txb_TaxIDNumber.Name = "txb_TaxIDNumber";
			this.txb_TaxIDNumber.Size = new System.Drawing.Size(140, 20);
			this.txb_TaxIDNumber.TabIndex = 13;
			// 
			// lb_TaxIDNumber
			// 
			this.lb_TaxIDNumber.AutoSize = true;
			this.lb_TaxIDNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.lb_TaxIDNumber.Location = new System.Drawing.Point(38, 341);
			this.lb_TaxIDNumber.Name = "lb_TaxIDNumber";
			this.lb_TaxIDNumber.Size = new System.Drawing.Size(48, 16);
			this.lb_TaxIDNumber.TabIndex = 139;
			this.lb_TaxIDNumber.Text = "Tax ID #";
			// 
			// lb_Tax2Name
			// 
			this.lb_Tax2Name.AutoSize = true;
			this.lb_Tax2Name.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.lb_Tax2Name.Location = new System.Drawing.Point(38, 151);
			this.lb_Tax2Name.Name = "lb_Tax2Name";
			this.lb_Tax2Name.Size = new System.Drawing.Size(61, 16);
			this.lb_Tax2Name.TabIndex = 4;
			this.lb_Tax2Name.Text = "Tax2 Name";
			// 
			// button5
			// 
			this.button5.Enabled = false;
			this.button5.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.button5.Location = new System.Drawing.Point(23, 246);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(290, 7);
			this.button5.TabIndex = 153;
			this.button5.TabStop = false;
			this.button5.UseVisualStyleBackColor = true;
			// 
			// lb_Tax1Name
			// 
			this.lb_Tax1Name.AutoSize = true;
			this.lb_Tax1Name.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.lb_Tax1Name.Location = new System.Drawing.Point(37, 27);
			this.lb_Tax1Name.Name = "lb_Tax1Name";
			this.lb_Tax1Name.Size = new System.Drawing.Size(61, 16);
			this.lb_Tax1Name.TabIndex = 2;
			this.lb_Tax1Name.Text = "Tax1 Name";
			// 
			// lb_Rate
			// 
			this.lb_Rate.AutoSize = true;
			this.lb_Rate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.lb_Rate.Location = new System.Drawing.Point(180, 46);
			this.lb_Rate.Name = "lb_Rate";
			this.lb_Rate.Size = new System.Drawing.Size(41, 16);
			this.lb_Rate.TabIndex = 5;
			this.lb_Rate.Text = "Tax1 %";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label8.Location = new System.Drawing.Point(180, 170);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(41, 16);
			this.label8.TabIndex = 6;
			this.label8.Text = "Tax2 %";
			// 
			// button4
			// 
			this.button4.Enabled = false;
			this.button4.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.button4.Location = new System.Drawing.Point(23, 120);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(290, 7);
			this.button4.TabIndex = 146;
			this.button4.TabStop = false;
			this.button4.UseVisualStyleBackColor = true;
			// 
			// numericUpDown_Tax2Percent
			// 
			this.numericUpDown_Tax2Percent.DecimalPlaces = 3;
			this.numericUpDown_Tax2Percent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.numericUpDown_Tax2Percent.Location = new System.Drawing.Point(226, 168);
			this.numericUpDown_Tax2Percent.Name = "numericUpDown_Tax2Percent";
			this.numericUpDown_Tax2Percent.Size = new System.Drawing.Size(60, 20);
			this.numericUpDown_Tax2Percent.TabIndex = 7;
			this.numericUpDown_Tax2Percent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
			// 
			// numericUpDown_Tax1Percent
			// 
			this.numericUpDown_Tax1Percent.DecimalPlaces = 3;
			this.numericUpDown_Tax1Percent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.numericUpDown_Tax1Percent.Location = new System.Drawing.Point(226, 44);
			this.numericUpDown_Tax1Percent.Name = "numericUpDown_Tax1Percent";
			this.numericUpDown_Tax1Percent.Size = new System.Drawing.Size(60, 20);
			this.numericUpDown_Tax1Percent.TabIndex = 1;
			this.numericUpDown_Tax1Percent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
			// 
			// linkLabel_TaxNumberNote
			// 
			this.linkLabel_TaxNumberNote.AutoSize = true;
			this.linkLabel_TaxNumberNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.linkLabel_TaxNumberNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabel_TaxNumberNote.Location = new System.Drawing.Point(238, 340);
			this.linkLabel_TaxNumberNote.Name = "linkLabel_TaxNumberNote";
			this.linkLabel_TaxNumberNote.Size = new System.Drawing.Size(32, 16);
			this.linkLabel_TaxNumberNote.TabIndex = 14;
			this.linkLabel_TaxNumberNote.TabStop = true;
			this.linkLabel_TaxNumberNote.Text = "Note";
			this.linkLabel_TaxNumberNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_TaxNumberNote_LinkClicked);
			// 
			// checkBox_AllowOneTaxOnly
			// 
			this.checkBox_AllowOneTaxOnly.AutoSize = true;
			this.checkBox_AllowOneTaxOnly.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.checkBox_AllowOneTaxOnly.Location = new System.Drawing.Point(41, 278);
			this.checkBox_AllowOneTaxOnly.Name = "checkBox_AllowOneTaxOnly";
			this.checkBox_AllowOneTaxOnly.Size = new System.Drawing.Size(234, 36);
			this.checkBox_AllowOneTaxOnly.TabIndex = 12;
			this.checkBox_AllowOneTaxOnly.Text = " Allow one or other tax rate, but not both\r\n (Add/Edit Inventory Form)";
			this.checkBox_AllowOneTaxOnly.UseVisualStyleBackColor = true;
			// 
			// tabPage_LoyaltyPoints
			// 
			this.tabPage_LoyaltyPoints.Controls.Add(this.numericUpDown_LoyaltyPrizePoints);
			this.tabPage_LoyaltyPoints.Controls.Add(this.textBox_LoyaltyPrize);
			this.tabPage_LoyaltyPoints.Controls.Add(this.button_AddLoyaltyPrize);
			this.tabPage_LoyaltyPoints.Controls.Add(this.button_DeleteLoyaltyPrize);
			this.tabPage_LoyaltyPoints.Controls.Add(this.label_Prize);
			this.tabPage_LoyaltyPoints.Controls.Add(this.label_PrizePoints);
			this.tabPage_LoyaltyPoints.Controls.Add(this.button_DeleteLoyaltyEntry);
			this.tabPage_LoyaltyPoints.Controls.Add(this.button1);
			this.tabPage_LoyaltyPoints.Controls.Add(this.dataGridView_LoyaltyPrizes);
			this.tabPage_LoyaltyPoints.Controls.Add(this.label_LoyaltyPoints);
			this.tabPage_LoyaltyPoints.Controls.Add(this.dataGridView_LoyaltyPoints);
			this.tabPage_LoyaltyPoints.Controls.Add(this.numericUpDown_LoyaltyOrderOver);
			this.tabPage_LoyaltyPoints.Controls.Add(this.button_AddLoyaltyRecord);
			this.tabPage_LoyaltyPoints.Controls.Add(this.label_LoyaltyOrderOver);
			this.tabPage_LoyaltyPoints.Controls.Add(this.numericUpDown_LoyaltyPoints);
			this.tabPage_LoyaltyPoints.Location = new System.Drawing.Point(4, 4);
			this.tabPage_LoyaltyPoints.Name = "tabPage_LoyaltyPoints";
			this.tabPage_LoyaltyPoints.Size = new System.Drawing.Size(336, 472);
			this.tabPage_LoyaltyPoints.TabIndex = 53;
			this.tabPage_LoyaltyPoints.Text = "Loyalty Points";
			this.tabPage_LoyaltyPoints.UseVisualStyleBackColor = true;
			// 
			// numericUpDown_LoyaltyPrizePoints
			// 
			this.numericUpDown_LoyaltyPrizePoints.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.numericUpDown_LoyaltyPrizePoints.Location = new System.Drawing.Point(161, 270);
			this.numericUpDown_LoyaltyPrizePoints.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numericUpDown_LoyaltyPrizePoints.Name = "numericUpDown_LoyaltyPrizePoints";
			this.numericUpDown_LoyaltyPrizePoints.Size = new System.Drawing.Size(70, 20);
			this.numericUpDown_LoyaltyPrizePoints.TabIndex = 6;
			this.numericUpDown_LoyaltyPrizePoints.Enter += new System.EventHandler(this.numericUpDown_LoyaltyPrizePoints_Enter);
			this.numericUpDown_LoyaltyPrizePoints.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_LoyaltyPrizePoints_MouseClick);
			this.numericUpDown_LoyaltyPrizePoints.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
			// 
			// textBox_LoyaltyPrize
			// 
			this.textBox_LoyaltyPrize.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.textBox_LoyaltyPrize.Location = new System.Drawing.Point(161, 239);
			this.textBox_LoyaltyPrize.MaxLength = 50;
			this.textBox_LoyaltyPrize.Name = "textBox_LoyaltyPrize";
			this.textBox_LoyaltyPrize.Size = new System.Drawing.Size(157, 20);
			this.textBox_LoyaltyPrize.TabIndex = 5;
			// 
			// button_AddLoyaltyPrize
			// 
			this.button_AddLoyaltyPrize.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.button_AddLoyaltyPrize.Location = new System.Drawing.Point(247, 269);
			this.button_AddLoyaltyPrize.Name = "button_AddLoyaltyPrize";
			this.button_AddLoyaltyPrize.Size = new System.Drawing.Size(71, 26);
			this.button_AddLoyaltyPrize.TabIndex = 7;
			this.button_AddLoyaltyPrize.Text = "Add";
			this.button_AddLoyaltyPrize.UseVisualStyleBackColor = true;
			this.button_AddLoyaltyPrize.Click += new System.EventHandler(this.button_AddLoyaltyPrize_Click);
			// 
			// button_DeleteLoyaltyPrize
			// 
			this.button_DeleteLoyaltyPrize.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.button_DeleteLoyaltyPrize.Location = new System.Drawing.Point(18, 269);
			this.button_DeleteLoyaltyPrize.Name = "button_DeleteLoyaltyPrize";
			this.button_DeleteLoyaltyPrize.Size = new System.Drawing.Size(55, 26);
			this.button_DeleteLoyaltyPrize.TabIndex = 8;
			this.button_DeleteLoyaltyPrize.Text = "Delete";
			this.button_DeleteLoyaltyPrize.UseVisualStyleBackColor = true;
			this.button_DeleteLoyaltyPrize.Click += new System.EventHandler(this.button_DeleteLoyaltyPrize_Click);
			// 
			// label_Prize
			// 
			this.label_Prize.AutoSize = true;
			this.label_Prize.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_Prize.Location = new System.Drawing.Point(117, 241);
			this.label_Prize.Name = "label_Prize";
			this.label_Prize.Size = new System.Drawing.Size(33, 16);
			this.label_Prize.TabIndex = 16;
			this.label_Prize.Text = "Prize";
			// 
			// label_PrizePoints
			// 
			this.label_PrizePoints.AutoSize = true;
			this.label_PrizePoints.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_PrizePoints.Location = new System.Drawing.Point(117, 272);
			this.label_PrizePoints.Name = "label_PrizePoints";
			this.label_PrizePoints.Size = new System.Drawing.Size(38, 16);
			this.label_PrizePoints.TabIndex = 15;
			this.label_PrizePoints.Text = "Points";
			// 
			// button_DeleteLoyaltyEntry
			// 
			this.button_DeleteLoyaltyEntry.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.button_DeleteLoyaltyEntry.Location = new System.Drawing.Point(18, 173);
			this.button_DeleteLoyaltyEntry.Name = "button_DeleteLoyaltyEntry";
			this.button_DeleteLoyaltyEntry.Size = new System.Drawing.Size(55, 26);
			this.button_DeleteLoyaltyEntry.TabIndex = 3;
			this.button_DeleteLoyaltyEntry.Text = "Delete";
			this.button_DeleteLoyaltyEntry.UseVisualStyleBackColor = true;
			this.button_DeleteLoyaltyEntry.Click += new System.EventHandler(this.button_DeleteLoyaltyPoints_Click);
			// 
			// button1
			// 
			this.button1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.button1.Location = new System.Drawing.Point(11, 217);
			this.button1.Name = "button1";
			this.button1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.button1.Size = new System.Drawing.Size(312, 8);
			this.button1.TabIndex = 14;
			this.button1.TabStop = false;
			this.button1.UseVisualStyleBackColor = true;
			// 
			// dataGridView_LoyaltyPrizes
			// 
			this.dataGridView_LoyaltyPrizes.AllowUserToAddRows = false;
			this.dataGridView_LoyaltyPrizes.AllowUserToDeleteRows = false;
			this.dataGridView_LoyaltyPrizes.AllowUserToResizeRows = false;
			this.dataGridView_LoyaltyPrizes.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridView_LoyaltyPrizes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_LoyaltyPrizes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
			this.dataGridView_LoyaltyPrizes.Location = new System.Drawing.Point(16, 307);
			this.dataGridView_LoyaltyPrizes.MultiSelect = false;
			this.dataGridView_LoyaltyPrizes.Name = "dataGridView_LoyaltyPrizes";
			this.dataGridView_LoyaltyPrizes.ReadOnly = true;
			this.dataGridView_LoyaltyPrizes.RowHeadersVisible = false;
			this.dataGridView_LoyaltyPrizes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView_LoyaltyPrizes.Size = new System.Drawing.Size(305, 149);
			this.dataGridView_LoyaltyPrizes.TabIndex = 9;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.DataPropertyName = "Points";
			this.dataGridViewTextBoxColumn3.HeaderText = "Points";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.DataPropertyName = "Prize";
			this.dataGridViewTextBoxColumn4.HeaderText = "Prize";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn4.Width = 185;
			// 
			// label_LoyaltyPoints
			// 
			this.label_LoyaltyPoints.AutoSize = true;
			this.label_LoyaltyPoints.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_LoyaltyPoints.Location = new System.Drawing.Point(15, 62);
			this.label_LoyaltyPoints.Name = "label_LoyaltyPoints";
			this.label_LoyaltyPoints.Size = new System.Drawing.Size(80, 16);
			this.label_LoyaltyPoints.TabIndex = 13;
			this.label_LoyaltyPoints.Text = "Points to issue";
			// 
			// dataGridView_LoyaltyPoints
			// 
			this.dataGridView_LoyaltyPoints.AllowUserToAddRows = false;
			this.dataGridView_LoyaltyPoints.AllowUserToDeleteRows = false;
			this.dataGridView_LoyaltyPoints.AllowUserToResizeRows = false;
			this.dataGridView_LoyaltyPoints.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridView_LoyaltyPoints.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_LoyaltyPoints.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
			this.dataGridView_LoyaltyPoints.Location = new System.Drawing.Point(116, 15);
			this.dataGridView_LoyaltyPoints.MultiSelect = false;
			this.dataGridView_LoyaltyPoints.Name = "dataGridView_LoyaltyPoints";
			this.dataGridView_LoyaltyPoints.ReadOnly = true;
			this.dataGridView_LoyaltyPoints.RowHeadersVisible = false;
			this.dataGridView_LoyaltyPoints.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView_LoyaltyPoints.Size = new System.Drawing.Size(203, 185);
			this.dataGridView_LoyaltyPoints.TabIndex = 4;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "OrderOver";
			this.dataGridViewTextBoxColumn1.HeaderText = "Order Over";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.DataPropertyName = "Points";
			this.dataGridViewTextBoxColumn2.HeaderText = "Points";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn2.Width = 90;
			// 
			// numericUpDown_LoyaltyOrderOver
			// 
			this.numericUpDown_LoyaltyOrderOver.DecimalPlaces = 2;
			this.numericUpDown_LoyaltyOrderOver.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.numericUpDown_LoyaltyOrderOver.Location = new System.Drawing.Point(18, 32);
			this.numericUpDown_LoyaltyOrderOver.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numericUpDown_LoyaltyOrderOver.Name = "numericUpDown_LoyaltyOrderOver";
			this.numericUpDown_LoyaltyOrderOver.Size = new System.Drawing.Size(80, 20);
			this.numericUpDown_LoyaltyOrderOver.TabIndex = 0;
			this.numericUpDown_LoyaltyOrderOver.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
			// 
			// button_AddLoyaltyRecord
			// 
			this.button_AddLoyaltyRecord.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.button_AddLoyaltyRecord.Location = new System.Drawing.Point(18, 111);
			this.button_AddLoyaltyRecord.Name = "button_AddLoyaltyRecord";
			this.button_AddLoyaltyRecord.Size = new System.Drawing.Size(80, 26);
			this.button_AddLoyaltyRecord.TabIndex = 2;
			this.button_AddLoyaltyRecord.Text = "Add";
			this.button_AddLoyaltyRecord.UseVisualStyleBackColor = true;
			this.button_AddLoyaltyRecord.Click += new System.EventHandler(this.button_AddLoyaltyPoints_Click);
			// 
			// label_LoyaltyOrderOver
			// 
			this.label_LoyaltyOrderOver.AutoSize = true;
			this.label_LoyaltyOrderOver.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_LoyaltyOrderOver.Location = new System.Drawing.Point(15, 14);
			this.label_LoyaltyOrderOver.Name = "label_LoyaltyOrderOver";
			this.label_LoyaltyOrderOver.Size = new System.Drawing.Size(64, 16);
			this.label_LoyaltyOrderOver.TabIndex = 12;
			this.label_LoyaltyOrderOver.Text = "Order over";
			// 
			// numericUpDown_LoyaltyPoints
			// 
			this.numericUpDown_LoyaltyPoints.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.numericUpDown_LoyaltyPoints.Location = new System.Drawing.Point(18, 80);
			this.numericUpDown_LoyaltyPoints.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.numericUpDown_LoyaltyPoints.Name = "numericUpDown_LoyaltyPoints";
			this.numericUpDown_LoyaltyPoints.Size = new System.Drawing.Size(60, 20);
			this.numericUpDown_LoyaltyPoints.TabIndex = 1;
			this.numericUpDown_LoyaltyPoints.Enter += new System.EventHandler(this.numericUpDown_LoyaltyPoints_Enter);
			this.numericUpDown_LoyaltyPoints.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_LoyaltyPoints_MouseClick);
			this.numericUpDown_LoyaltyPoints.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
			// 
			// tabPage_PaymentProcessing
			// 
			this.tabPage_PaymentProcessing.Controls.Add(this.panel_ElementHosted);
			this.tabPage_PaymentProcessing.Controls.Add(this.radioButton_ElementTRIPOS);
			this.tabPage_PaymentProcessing.Controls.Add(this.radioButton_ElementIPP320);
			this.tabPage_PaymentProcessing.Controls.Add(this.radioButton_ElementSwipeReader);
			this.tabPage_PaymentProcessing.Location = new System.Drawing.Point(4, 4);
			this.tabPage_PaymentProcessing.Name = "tabPage_PaymentProcessing";
			this.tabPage_PaymentProcessing.Size = new System.Drawing.Size(336, 472);
			this.tabPage_PaymentProcessing.TabIndex = 52;
			this.tabPage_PaymentProcessing.Text = "Int. Processing";
			this.tabPage_PaymentProcessing.UseVisualStyleBackColor = true;
			// 
			// panel_ElementHosted
			// 
			this.panel_ElementHosted.Controls.Add(this.groupBox_WebServers);
			this.panel_ElementHosted.Controls.Add(this.groupBox_Credentials);
			this.panel_ElementHosted.Controls.Add(this.btn_TestServers);
			this.panel_ElementHosted.Location = new System.Drawing.Point(4, 63);
			this.panel_ElementHosted.Name = "panel_ElementHosted";
			this.panel_ElementHosted.Size = new System.Drawing.Size(329, 396);
			this.panel_ElementHosted.TabIndex = 6;
			// 
			// groupBox_WebServers
			// 
			this.groupBox_WebServers.Controls.Add(this.txb_ElementReportingURL);
			this.groupBox_WebServers.Controls.Add(this.label_ReportingURL);
			this.groupBox_WebServers.Controls.Add(this.txb_ElementHostedURL);
			this.groupBox_WebServers.Controls.Add(this.label_HostedURL);
			this.groupBox_WebServers.Controls.Add(this.txb_ElementExpressURL);
			this.groupBox_WebServers.Controls.Add(this.label_ExpressURL);
			this.groupBox_WebServers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.groupBox_WebServers.Location = new System.Drawing.Point(19, 15);
			this.groupBox_WebServers.Name = "groupBox_WebServers";
			this.groupBox_WebServers.Size = new System.Drawing.Size(290, 180);
			this.groupBox_WebServers.TabIndex = 3;
			this.groupBox_WebServers.TabStop = false;
			this.groupBox_WebServers.Text = "Web Servers";
			// 
			// txb_ElementReportingURL
			// 
			this.txb_ElementReportingURL.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.txb_ElementReportingURL.Location = new System.Drawing.Point(20, 143);
			this.txb_ElementReportingURL.MaxLength = 80;
			this.txb_ElementReportingURL.Name = "txb_ElementReportingURL";
			this.txb_ElementReportingURL.Size = new System.Drawing.Size(250, 20);
			this.txb_ElementReportingURL.TabIndex = 2;
			// 
			// label_ReportingURL
			// 
			this.label_ReportingURL.AutoSize = true;
			this.label_ReportingURL.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_ReportingURL.Location = new System.Drawing.Point(18, 125);
			this.label_ReportingURL.Name = "label_ReportingURL";
			this.label_ReportingURL.Size = new System.Drawing.Size(79, 16);
			this.label_ReportingURL.TabIndex = 7;
			this.label_ReportingURL.Text = "Reporting URL";
			// 
			// txb_ElementHostedURL
			// 
			this.txb_ElementHostedURL.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.txb_ElementHostedURL.Location = new System.Drawing.Point(20, 96);
			this.txb_ElementHostedURL.MaxLength = 80;
			this.txb_ElementHostedURL.Name = "txb_ElementHostedURL";
			this.txb_ElementHostedURL.Size = new System.Drawing.Size(250, 20);
			this.txb_ElementHostedURL.TabIndex = 1;
			// 
			// label_HostedURL
			// 
			this.label_HostedURL.AutoSize = true;
			this.label_HostedURL.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_HostedURL.Location = new System.Drawing.Point(18, 78);
			this.label_HostedURL.Name = "label_HostedURL";
			this.label_HostedURL.Size = new System.Drawing.Size(65, 16);
			this.label_HostedURL.TabIndex = 5;
			this.label_HostedURL.Text = "Hosted URL";
			// 
			// txb_ElementExpressURL
			// 
			this.txb_ElementExpressURL.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.txb_ElementExpressURL.Location = new System.Drawing.Point(20, 49);
			this.txb_ElementExpressURL.MaxLength = 80;
			this.txb_ElementExpressURL.Name = "txb_ElementExpressURL";
			this.txb_ElementExpressURL.Size = new System.Drawing.Size(250, 20);
			this.txb_ElementExpressURL.TabIndex = 0;
			// 
			// label_ExpressURL
			// 
			this.label_ExpressURL.AutoSize = true;
			this.label_ExpressURL.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_ExpressURL.Location = new System.Drawing.Point(18, 31);
			this.label_ExpressURL.Name = "label_ExpressURL";
			this.label_ExpressURL.Size = new System.Drawing.Size(69, 16);
			this.label_ExpressURL.TabIndex = 1;
			this.label_ExpressURL.Text = "Express URL";
			// 
			// groupBox_Credentials
			// 
			this.groupBox_Credentials.Controls.Add(this.textBox_ElementAcceptorID);
			this.groupBox_Credentials.Controls.Add(this.textBox_ElementAccountToken);
			this.groupBox_Credentials.Controls.Add(this.textBox_ElementAccountID);
			this.groupBox_Credentials.Controls.Add(this.label_AcceptorID);
			this.groupBox_Credentials.Controls.Add(this.label_AccountToken);
			this.groupBox_Credentials.Controls.Add(this.label_AccountID);
			this.groupBox_Credentials.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.groupBox_Credentials.Location = new System.Drawing.Point(19, 210);
			this.groupBox_Credentials.Name = "groupBox_Credentials";
			this.groupBox_Credentials.Size = new System.Drawing.Size(290, 140);
			this.groupBox_Credentials.TabIndex = 4;
			this.groupBox_Credentials.TabStop = false;
			this.groupBox_Credentials.Text = "Credentials";
			// 
			// textBox_ElementAcceptorID
			// 
			this.textBox_ElementAcceptorID.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.textBox_ElementAcceptorID.Location = new System.Drawing.Point(95, 102);
			this.textBox_ElementAcceptorID.Name = "textBox_ElementAcceptorID";
			this.textBox_ElementAcceptorID.Size = new System.Drawing.Size(184, 20);
			this.textBox_ElementAcceptorID.TabIndex = 2;
			// 
			// textBox_ElementAccountToken
			// 
			this.textBox_ElementAccountToken.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.textBox_ElementAccountToken.Location = new System.Drawing.Point(95, 68);
			this.textBox_ElementAccountToken.Name = "textBox_ElementAccountToken";
			this.textBox_ElementAccountToken.Size = new System.Drawing.Size(184, 20);
			this.textBox_ElementAccountToken.TabIndex = 1;
			// 
			// textBox_ElementAccountID
			// 
			this.textBox_ElementAccountID.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.textBox_ElementAccountID.Location = new System.Drawing.Point(95, 34);
			this.textBox_ElementAccountID.Name = "textBox_ElementAccountID";
			this.textBox_ElementAccountID.Size = new System.Drawing.Size(184, 20);
			this.textBox_ElementAccountID.TabIndex = 0;
			// 
			// label_AcceptorID
			// 
			this.label_AcceptorID.AutoSize = true;
			this.label_AcceptorID.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_AcceptorID.Location = new System.Drawing.Point(10, 105);
			this.label_AcceptorID.Name = "label_AcceptorID";
			this.label_AcceptorID.Size = new System.Drawing.Size(68, 16);
			this.label_AcceptorID.TabIndex = 2;
			this.label_AcceptorID.Text = "Acceptor ID";
			// 
			// label_AccountToken
			// 
			this.label_AccountToken.AutoSize = true;
			this.label_AccountToken.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_AccountToken.Location = new System.Drawing.Point(10, 71);
			this.label_AccountToken.Name = "label_AccountToken";
			this.label_AccountToken.Size = new System.Drawing.Size(81, 16);
			this.label_AccountToken.TabIndex = 1;
			this.label_AccountToken.Text = "Account Token";
			// 
			// label_AccountID
			// 
			this.label_AccountID.AutoSize = true;
			this.label_AccountID.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_AccountID.Location = new System.Drawing.Point(10, 37);
			this.label_AccountID.Name = "label_AccountID";
			this.label_AccountID.Size = new System.Drawing.Size(63, 16);
			this.label_AccountID.TabIndex = 0;
			this.label_AccountID.Text = "Account ID";
			// 
			// btn_TestServers
			// 
			this.btn_TestServers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.btn_TestServers.Location = new System.Drawing.Point(205, 363);
			this.btn_TestServers.Name = "btn_TestServers";
			this.btn_TestServers.Size = new System.Drawing.Size(100, 26);
			this.btn_TestServers.TabIndex = 5;
			this.btn_TestServers.Text = "Test";
			this.btn_TestServers.UseVisualStyleBackColor = true;
			this.btn_TestServers.Click += new System.EventHandler(this.btn_TestServers_Click);
			// 
			// radioButton_ElementTRIPOS
			// 
			this.radioButton_ElementTRIPOS.AutoSize = true;
			this.radioButton_ElementTRIPOS.Location = new System.Drawing.Point(245, 27);
			this.radioButton_ElementTRIPOS.Name = "radioButton_ElementTRIPOS";
			this.radioButton_ElementTRIPOS.Size = new System.Drawing.Size(58, 20);
			this.radioButton_ElementTRIPOS.TabIndex = 2;
			this.radioButton_ElementTRIPOS.TabStop = true;
			this.radioButton_ElementTRIPOS.Text = "VX805";
			this.radioButton_ElementTRIPOS.UseVisualStyleBackColor = true;
			this.radioButton_ElementTRIPOS.CheckedChanged += new System.EventHandler(this.radioButton_ElementTRIPOS_CheckedChanged);
			// 
			// radioButton_ElementIPP320
			// 
			this.radioButton_ElementIPP320.AutoSize = true;
			this.radioButton_ElementIPP320.Location = new System.Drawing.Point(125, 27);
			this.radioButton_ElementIPP320.Name = "radioButton_ElementIPP320";
			this.radioButton_ElementIPP320.Size = new System.Drawing.Size(99, 20);
			this.radioButton_ElementIPP320.TabIndex = 1;
			this.radioButton_ElementIPP320.TabStop = true;
			this.radioButton_ElementIPP320.Text = "iPP320 PIN Pad";
			this.radioButton_ElementIPP320.UseVisualStyleBackColor = true;
			// 
			// radioButton_ElementSwipeReader
			// 
			this.radioButton_ElementSwipeReader.AutoSize = true;
			this.radioButton_ElementSwipeReader.Checked = true;
			this.radioButton_ElementSwipeReader.Location = new System.Drawing.Point(24, 27);
			this.radioButton_ElementSwipeReader.Name = "radioButton_ElementSwipeReader";
			this.radioButton_ElementSwipeReader.Size = new System.Drawing.Size(92, 20);
			this.radioButton_ElementSwipeReader.TabIndex = 0;
			this.radioButton_ElementSwipeReader.TabStop = true;
			this.radioButton_ElementSwipeReader.Text = "Swipe Reader";
			this.radioButton_ElementSwipeReader.UseVisualStyleBackColor = true;
			// 
			// tabPage_Email
			// 
			this.tabPage_Email.Controls.Add(this.textBox_EmailBossAddress);
			this.tabPage_Email.Controls.Add(this.checkBox_EmailBossOrders);
			this.tabPage_Email.Controls.Add(this.button_EditCustomerEmailReceipt);
			this.tabPage_Email.Controls.Add(this.button_TestEmailService);
			this.tabPage_Email.Controls.Add(this.label1);
			this.tabPage_Email.Controls.Add(this.label_MailOutSMTP);
			this.tabPage_Email.Controls.Add(this.txb_EmailReturnAddress);
			this.tabPage_Email.Controls.Add(this.txb_EmailServer);
			this.tabPage_Email.Controls.Add(this.label_ReturnEmailAddress);
			this.tabPage_Email.Location = new System.Drawing.Point(4, 4);
			this.tabPage_Email.Name = "tabPage_Email";
			this.tabPage_Email.Size = new System.Drawing.Size(336, 472);
			this.tabPage_Email.TabIndex = 51;
			this.tabPage_Email.Text = "E-Mail";
			this.tabPage_Email.UseVisualStyleBackColor = true;
			// 
			// textBox_EmailBossAddress
			// 
			this.textBox_EmailBossAddress.Location = new System.Drawing.Point(54, 397);
			this.textBox_EmailBossAddress.MaxLength = 100;
			this.textBox_EmailBossAddress.Name = "textBox_EmailBossAddress";
			this.textBox_EmailBossAddress.Size = new System.Drawing.Size(221, 20);
			this.textBox_EmailBossAddress.TabIndex = 159;
			// 
			// checkBox_EmailBossOrders
			// 
			this.checkBox_EmailBossOrders.AutoSize = true;
			this.checkBox_EmailBossOrders.Location = new System.Drawing.Point(55, 376);
			this.checkBox_EmailBossOrders.Name = "checkBox_EmailBossOrders";
			this.checkBox_EmailBossOrders.Size = new System.Drawing.Size(171, 20);
			this.checkBox_EmailBossOrders.TabIndex = 160;
			this.checkBox_EmailBossOrders.Text = "Email a copy of all orders to: ";
			this.checkBox_EmailBossOrders.UseVisualStyleBackColor = true;
			// 
			// button_EditCustomerEmailReceipt
			// 
			this.button_EditCustomerEmailReceipt.Location = new System.Drawing.Point(27, 318);
			this.button_EditCustomerEmailReceipt.Name = "button_EditCustomerEmailReceipt";
			this.button_EditCustomerEmailReceipt.Size = new System.Drawing.Size(276, 26);
			this.button_EditCustomerEmailReceipt.TabIndex = 3;
			this.button_EditCustomerEmailReceipt.Text = "Edit Customer Email Receipt";
			this.button_EditCustomerEmailReceipt.UseVisualStyleBackColor = true;
			this.button_EditCustomerEmailReceipt.Click += new System.EventHandler(this.button_EditCustomerEmailReceipt_Click);
			// 
			// button_TestEmailService
			// 
			this.button_TestEmailService.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.button_TestEmailService.Location = new System.Drawing.Point(225, 131);
			this.button_TestEmailService.Name = "button_TestEmailService";
			this.button_TestEmailService.Size = new System.Drawing.Size(78, 26);
			this.button_TestEmailService.TabIndex = 2;
			this.button_TestEmailService.Text = "Test";
			this.button_TestEmailService.UseVisualStyleBackColor = true;
			this.button_TestEmailService.Click += new System.EventHandler(this.button_TestEmailService_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label1.Location = new System.Drawing.Point(24, 168);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(274, 96);
			this.label1.TabIndex = 158;
			this.label1.Text = "If your outgoing mail server requires authentication,\r\nenter your data as shown b" +
    "elow (comma separated):\r\n\r\nMailServer,UserName,Password,PortNumber,SSL?\r\n\r\nNote:" +
    " Enter True or False for \'SSL?\'";
			// 
			// label_MailOutSMTP
			// 
			this.label_MailOutSMTP.AutoSize = true;
			this.label_MailOutSMTP.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_MailOutSMTP.Location = new System.Drawing.Point(25, 79);
			this.label_MailOutSMTP.Name = "label_MailOutSMTP";
			this.label_MailOutSMTP.Size = new System.Drawing.Size(148, 16);
			this.label_MailOutSMTP.TabIndex = 156;
			this.label_MailOutSMTP.Text = "Outgoing Mail Server (SMTP)";
			// 
			// txb_EmailReturnAddress
			// 
			this.txb_EmailReturnAddress.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.txb_EmailReturnAddress.Location = new System.Drawing.Point(27, 45);
			this.txb_EmailReturnAddress.MaxLength = 100;
			this.txb_EmailReturnAddress.Name = "txb_EmailReturnAddress";
			this.txb_EmailReturnAddress.Size = new System.Drawing.Size(276, 20);
			this.txb_EmailReturnAddress.TabIndex = 0;
			// 
			// txb_EmailServer
			// 
			this.txb_EmailServer.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.txb_EmailServer.Location = new System.Drawing.Point(27, 97);
			this.txb_EmailServer.MaxLength = 200;
			this.txb_EmailServer.Name = "txb_EmailServer";
			this.txb_EmailServer.Size = new System.Drawing.Size(276, 20);
			this.txb_EmailServer.TabIndex = 1;
			// 
			// label_ReturnEmailAddress
			// 
			this.label_ReturnEmailAddress.AutoSize = true;
			this.label_ReturnEmailAddress.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_ReturnEmailAddress.Location = new System.Drawing.Point(25, 27);
			this.label_ReturnEmailAddress.Name = "label_ReturnEmailAddress";
			this.label_ReturnEmailAddress.Size = new System.Drawing.Size(115, 16);
			this.label_ReturnEmailAddress.TabIndex = 157;
			this.label_ReturnEmailAddress.Text = "Return E-mail Address";
			// 
			// tabPage_RollReceipt
			// 
			this.tabPage_RollReceipt.Controls.Add(this.txb_RollGiftReceiptFooter);
			this.tabPage_RollReceipt.Controls.Add(this.lb_GiftReceiptFooter);
			this.tabPage_RollReceipt.Controls.Add(this.txb_RollReceiptHeader);
			this.tabPage_RollReceipt.Controls.Add(this.lb_ReceiptHeader);
			this.tabPage_RollReceipt.Controls.Add(this.txb_RollReceiptFooter);
			this.tabPage_RollReceipt.Controls.Add(this.lb_ReceiptFooter);
			this.tabPage_RollReceipt.Location = new System.Drawing.Point(4, 4);
			this.tabPage_RollReceipt.Name = "tabPage_RollReceipt";
			this.tabPage_RollReceipt.Size = new System.Drawing.Size(336, 472);
			this.tabPage_RollReceipt.TabIndex = 2;
			this.tabPage_RollReceipt.Text = "Roll Receipt";
			this.tabPage_RollReceipt.UseVisualStyleBackColor = true;
			// 
			// txb_RollGiftReceiptFooter
			// 
			this.txb_RollGiftReceiptFooter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.txb_RollGiftReceiptFooter.Location = new System.Drawing.Point(29, 338);
			this.txb_RollGiftReceiptFooter.MaxLength = 1000;
			this.txb_RollGiftReceiptFooter.Multiline = true;
			this.txb_RollGiftReceiptFooter.Name = "txb_RollGiftReceiptFooter";
			this.txb_RollGiftReceiptFooter.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txb_RollGiftReceiptFooter.Size = new System.Drawing.Size(280, 110);
			this.txb_RollGiftReceiptFooter.TabIndex = 2;
			this.txb_RollGiftReceiptFooter.WordWrap = false;
			// 
			// lb_GiftReceiptFooter
			// 
			this.lb_GiftReceiptFooter.AutoSize = true;
			this.lb_GiftReceiptFooter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.lb_GiftReceiptFooter.Location = new System.Drawing.Point(27, 320);
			this.lb_GiftReceiptFooter.Name = "lb_GiftReceiptFooter";
			this.lb_GiftReceiptFooter.Size = new System.Drawing.Size(105, 16);
			this.lb_GiftReceiptFooter.TabIndex = 20;
			this.lb_GiftReceiptFooter.Text = "Gift Receipt Footer";
			// 
			// tabPage_LetterReceipt
			// 
			this.tabPage_LetterReceipt.Controls.Add(this.txb_LetterReceiptHeader);
			this.tabPage_LetterReceipt.Controls.Add(this.lb_CompanyInfo);
			this.tabPage_LetterReceipt.Controls.Add(this.txb_LetterReceiptFooter);
			this.tabPage_LetterReceipt.Controls.Add(this.lb_ReturnPolicy);
			this.tabPage_LetterReceipt.Location = new System.Drawing.Point(4, 4);
			this.tabPage_LetterReceipt.Name = "tabPage_LetterReceipt";
			this.tabPage_LetterReceipt.Size = new System.Drawing.Size(336, 472);
			this.tabPage_LetterReceipt.TabIndex = 3;
			this.tabPage_LetterReceipt.Text = "Letter Receipt";
			this.tabPage_LetterReceipt.UseVisualStyleBackColor = true;
			// 
			// txb_LetterReceiptHeader
			// 
			this.txb_LetterReceiptHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.txb_LetterReceiptHeader.Location = new System.Drawing.Point(19, 34);
			this.txb_LetterReceiptHeader.MaxLength = 1000;
			this.txb_LetterReceiptHeader.Multiline = true;
			this.txb_LetterReceiptHeader.Name = "txb_LetterReceiptHeader";
			this.txb_LetterReceiptHeader.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txb_LetterReceiptHeader.Size = new System.Drawing.Size(298, 180);
			this.txb_LetterReceiptHeader.TabIndex = 0;
			this.txb_LetterReceiptHeader.WordWrap = false;
			// 
			// lb_CompanyInfo
			// 
			this.lb_CompanyInfo.AutoSize = true;
			this.lb_CompanyInfo.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.lb_CompanyInfo.Location = new System.Drawing.Point(16, 17);
			this.lb_CompanyInfo.Name = "lb_CompanyInfo";
			this.lb_CompanyInfo.Size = new System.Drawing.Size(255, 16);
			this.lb_CompanyInfo.TabIndex = 134;
			this.lb_CompanyInfo.Text = "Receipt Header (exclude company name/address)";
			// 
			// txb_LetterReceiptFooter
			// 
			this.txb_LetterReceiptFooter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.txb_LetterReceiptFooter.Location = new System.Drawing.Point(19, 256);
			this.txb_LetterReceiptFooter.MaxLength = 1000;
			this.txb_LetterReceiptFooter.Multiline = true;
			this.txb_LetterReceiptFooter.Name = "txb_LetterReceiptFooter";
			this.txb_LetterReceiptFooter.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txb_LetterReceiptFooter.Size = new System.Drawing.Size(298, 180);
			this.txb_LetterReceiptFooter.TabIndex = 1;
			this.txb_LetterReceiptFooter.WordWrap = false;
			// 
			// lb_ReturnPolicy
			// 
			this.lb_ReturnPolicy.AutoSize = true;
			this.lb_ReturnPolicy.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.lb_ReturnPolicy.Location = new System.Drawing.Point(16, 239);
			this.lb_ReturnPolicy.Name = "lb_ReturnPolicy";
			this.lb_ReturnPolicy.Size = new System.Drawing.Size(83, 16);
			this.lb_ReturnPolicy.TabIndex = 136;
			this.lb_ReturnPolicy.Text = "Receipt Footer";
			// 
			// tabPage_AddingInventory
			// 
			this.tabPage_AddingInventory.Controls.Add(this.checkBox_NewItemRecordClerk);
			this.tabPage_AddingInventory.Controls.Add(this.checkBox_SaveNewCategories);
			this.tabPage_AddingInventory.Controls.Add(this.linkLabel_SupplierDaysToFinalize);
			this.tabPage_AddingInventory.Controls.Add(this.numericUpDown_SupplierDaysToFinalize);
			this.tabPage_AddingInventory.Controls.Add(this.label_FinalizeDate);
			this.tabPage_AddingInventory.Controls.Add(this.checkBox_AutoPricingDefault);
			this.tabPage_AddingInventory.Controls.Add(this.numericUpDown_DefaultStoreBuyerFeePercent);
			this.tabPage_AddingInventory.Controls.Add(this.comboBox_DefaultDiscountTimetable);
			this.tabPage_AddingInventory.Controls.Add(this.linkLabel_BuyerFeeNote);
			this.tabPage_AddingInventory.Controls.Add(this.checkBox_CheckWishList);
			this.tabPage_AddingInventory.Controls.Add(this.checkBox_UseSavedItemNames);
			this.tabPage_AddingInventory.Controls.Add(this.checkBox_ShowExtraInfoWebCatalog);
			this.tabPage_AddingInventory.Controls.Add(this.checkBox_ShowInWebCatalog);
			this.tabPage_AddingInventory.Controls.Add(this.label_StoreBuyerFeePercent);
			this.tabPage_AddingInventory.Controls.Add(this.checkBox_AutoCreateSupplierSKU);
			this.tabPage_AddingInventory.Controls.Add(this.checkBox_AutoCreateConsignorSKU);
			this.tabPage_AddingInventory.Controls.Add(this.textBox_Category3Title);
			this.tabPage_AddingInventory.Controls.Add(this.label_ItemCategory3Title);
			this.tabPage_AddingInventory.Controls.Add(this.label_ItemCategory2Title);
			this.tabPage_AddingInventory.Controls.Add(this.label_DefaultDiscountTimetable);
			this.tabPage_AddingInventory.Controls.Add(this.textBox_Category2Title);
			this.tabPage_AddingInventory.Location = new System.Drawing.Point(4, 4);
			this.tabPage_AddingInventory.Name = "tabPage_AddingInventory";
			this.tabPage_AddingInventory.Size = new System.Drawing.Size(336, 472);
			this.tabPage_AddingInventory.TabIndex = 54;
			this.tabPage_AddingInventory.Text = "Adding Inventory";
			this.tabPage_AddingInventory.UseVisualStyleBackColor = true;
			// 
			// checkBox_NewItemRecordClerk
			// 
			this.checkBox_NewItemRecordClerk.AutoSize = true;
			this.checkBox_NewItemRecordClerk.Location = new System.Drawing.Point(28, 232);
			this.checkBox_NewItemRecordClerk.Name = "checkBox_NewItemRecordClerk";
			this.checkBox_NewItemRecordClerk.Size = new System.Drawing.Size(121, 20);
			this.checkBox_NewItemRecordClerk.TabIndex = 181;
			this.checkBox_NewItemRecordClerk.Text = "Record Clerk Name";
			this.checkBox_NewItemRecordClerk.UseVisualStyleBackColor = true;
			// 
			// checkBox_SaveNewCategories
			// 
			this.checkBox_SaveNewCategories.AutoSize = true;
			this.checkBox_SaveNewCategories.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.checkBox_SaveNewCategories.Location = new System.Drawing.Point(28, 102);
			this.checkBox_SaveNewCategories.Name = "checkBox_SaveNewCategories";
			this.checkBox_SaveNewCategories.Size = new System.Drawing.Size(161, 20);
			this.checkBox_SaveNewCategories.TabIndex = 180;
			this.checkBox_SaveNewCategories.Text = "Add (save) New Categories";
			this.checkBox_SaveNewCategories.UseVisualStyleBackColor = true;
			// 
			// linkLabel_SupplierDaysToFinalize
			// 
			this.linkLabel_SupplierDaysToFinalize.AutoSize = true;
			this.linkLabel_SupplierDaysToFinalize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabel_SupplierDaysToFinalize.Location = new System.Drawing.Point(242, 340);
			this.linkLabel_SupplierDaysToFinalize.Name = "linkLabel_SupplierDaysToFinalize";
			this.linkLabel_SupplierDaysToFinalize.Size = new System.Drawing.Size(32, 16);
			this.linkLabel_SupplierDaysToFinalize.TabIndex = 179;
			this.linkLabel_SupplierDaysToFinalize.TabStop = true;
			this.linkLabel_SupplierDaysToFinalize.Text = "Note";
			this.linkLabel_SupplierDaysToFinalize.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_SupplierDaysToFinalize_LinkClicked);
			// 
			// numericUpDown_SupplierDaysToFinalize
			// 
			this.numericUpDown_SupplierDaysToFinalize.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.numericUpDown_SupplierDaysToFinalize.Location = new System.Drawing.Point(176, 338);
			this.numericUpDown_SupplierDaysToFinalize.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numericUpDown_SupplierDaysToFinalize.Name = "numericUpDown_SupplierDaysToFinalize";
			this.numericUpDown_SupplierDaysToFinalize.Size = new System.Drawing.Size(60, 20);
			this.numericUpDown_SupplierDaysToFinalize.TabIndex = 10;
			// 
			// label_FinalizeDate
			// 
			this.label_FinalizeDate.AutoSize = true;
			this.label_FinalizeDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_FinalizeDate.Location = new System.Drawing.Point(28, 340);
			this.label_FinalizeDate.Name = "label_FinalizeDate";
			this.label_FinalizeDate.Size = new System.Drawing.Size(135, 16);
			this.label_FinalizeDate.TabIndex = 177;
			this.label_FinalizeDate.Text = "Supplier: Days-To-Finalize";
			// 
			// checkBox_AutoPricingDefault
			// 
			this.checkBox_AutoPricingDefault.AutoSize = true;
			this.checkBox_AutoPricingDefault.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.checkBox_AutoPricingDefault.Location = new System.Drawing.Point(28, 76);
			this.checkBox_AutoPricingDefault.Name = "checkBox_AutoPricingDefault";
			this.checkBox_AutoPricingDefault.Size = new System.Drawing.Size(87, 20);
			this.checkBox_AutoPricingDefault.TabIndex = 2;
			this.checkBox_AutoPricingDefault.Text = "Auto Pricing";
			this.checkBox_AutoPricingDefault.UseVisualStyleBackColor = true;
			// 
			// numericUpDown_DefaultStoreBuyerFeePercent
			// 
			this.numericUpDown_DefaultStoreBuyerFeePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.numericUpDown_DefaultStoreBuyerFeePercent.Location = new System.Drawing.Point(176, 365);
			this.numericUpDown_DefaultStoreBuyerFeePercent.Name = "numericUpDown_DefaultStoreBuyerFeePercent";
			this.numericUpDown_DefaultStoreBuyerFeePercent.Size = new System.Drawing.Size(60, 20);
			this.numericUpDown_DefaultStoreBuyerFeePercent.TabIndex = 11;
			this.numericUpDown_DefaultStoreBuyerFeePercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
			// 
			// comboBox_DefaultDiscountTimetable
			// 
			this.comboBox_DefaultDiscountTimetable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_DefaultDiscountTimetable.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.comboBox_DefaultDiscountTimetable.FormattingEnabled = true;
			this.comboBox_DefaultDiscountTimetable.Location = new System.Drawing.Point(176, 395);
			this.comboBox_DefaultDiscountTimetable.Name = "comboBox_DefaultDiscountTimetable";
			this.comboBox_DefaultDiscountTimetable.Size = new System.Drawing.Size(140, 24);
			this.comboBox_DefaultDiscountTimetable.TabIndex = 12;
			// 
			// linkLabel_BuyerFeeNote
			// 
			this.linkLabel_BuyerFeeNote.AutoSize = true;
			this.linkLabel_BuyerFeeNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLabel_BuyerFeeNote.Location = new System.Drawing.Point(242, 367);
			this.linkLabel_BuyerFeeNote.Name = "linkLabel_BuyerFeeNote";
			this.linkLabel_BuyerFeeNote.Size = new System.Drawing.Size(32, 16);
			this.linkLabel_BuyerFeeNote.TabIndex = 176;
			this.linkLabel_BuyerFeeNote.TabStop = true;
			this.linkLabel_BuyerFeeNote.Text = "Note";
			this.linkLabel_BuyerFeeNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_BuyerFeeNote_LinkClicked);
			// 
			// checkBox_CheckWishList
			// 
			this.checkBox_CheckWishList.AutoSize = true;
			this.checkBox_CheckWishList.Location = new System.Drawing.Point(28, 206);
			this.checkBox_CheckWishList.Name = "checkBox_CheckWishList";
			this.checkBox_CheckWishList.Size = new System.Drawing.Size(265, 20);
			this.checkBox_CheckWishList.TabIndex = 7;
			this.checkBox_CheckWishList.Text = "Check Wish List on New Items when form closes";
			this.checkBox_CheckWishList.UseVisualStyleBackColor = true;
			// 
			// checkBox_UseSavedItemNames
			// 
			this.checkBox_UseSavedItemNames.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.checkBox_UseSavedItemNames.AutoSize = true;
			this.checkBox_UseSavedItemNames.Location = new System.Drawing.Point(28, 128);
			this.checkBox_UseSavedItemNames.Name = "checkBox_UseSavedItemNames";
			this.checkBox_UseSavedItemNames.Size = new System.Drawing.Size(276, 20);
			this.checkBox_UseSavedItemNames.TabIndex = 3;
			this.checkBox_UseSavedItemNames.Text = "Use Saved Item Names (auto complete text entry)";
			this.checkBox_UseSavedItemNames.UseVisualStyleBackColor = true;
			// 
			// checkBox_ShowExtraInfoWebCatalog
			// 
			this.checkBox_ShowExtraInfoWebCatalog.AutoSize = true;
			this.checkBox_ShowExtraInfoWebCatalog.Location = new System.Drawing.Point(28, 180);
			this.checkBox_ShowExtraInfoWebCatalog.Name = "checkBox_ShowExtraInfoWebCatalog";
			this.checkBox_ShowExtraInfoWebCatalog.Size = new System.Drawing.Size(229, 20);
			this.checkBox_ShowExtraInfoWebCatalog.TabIndex = 5;
		}
  }
}
