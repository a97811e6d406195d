/*
 * Lays out the options form's consignor accounts, settlement, membership, layaway and card-fee
 * tabs, and connects their controls to event handlers.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Microsoft.Reporting.WinForms;
using Microsoft.Win32;
using RichTextBoxPrintCtrl;
using System.Collections.Generic;

namespace ConsignmentTill
{
    public partial class OptionsAllTills : System.Windows.Forms.Form
    {
#region Designer Generated

        /// <summary>
        /// Only sets properties on controls and never creates them, so those fields must already be
        /// constructed before this runs, or a NullReferenceException follows.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.checkBox_ShowExtraInfoWebCatalog.Text = "Show Extra Info in Web Catalog (default)";
            this.checkBox_ShowExtraInfoWebCatalog.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowInWebCatalog
            // 
            this.checkBox_ShowInWebCatalog.AutoSize = true;
            this.checkBox_ShowInWebCatalog.Location = new System.Drawing.Point(28, 154);
            this.checkBox_ShowInWebCatalog.Name = "checkBox_ShowInWebCatalog";
            this.checkBox_ShowInWebCatalog.Size = new System.Drawing.Size(238, 20);
            this.checkBox_ShowInWebCatalog.TabIndex = 4;
            this.checkBox_ShowInWebCatalog.Text = "Include inventory in Web Catalog (default)";
            this.checkBox_ShowInWebCatalog.UseVisualStyleBackColor = true;
            this.checkBox_ShowInWebCatalog.CheckedChanged += new System.EventHandler(this.checkBox_ShowInWebCatalog_CheckedChanged);
            // 
            // label_StoreBuyerFeePercent
            // 
            this.label_StoreBuyerFeePercent.AutoSize = true;
            this.label_StoreBuyerFeePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_StoreBuyerFeePercent.Location = new System.Drawing.Point(28, 367);
            this.label_StoreBuyerFeePercent.Name = "label_StoreBuyerFeePercent";
            this.label_StoreBuyerFeePercent.Size = new System.Drawing.Size(125, 16);
            this.label_StoreBuyerFeePercent.TabIndex = 155;
            this.label_StoreBuyerFeePercent.Text = "Consignor: Buyer Fee %";
            // 
            // checkBox_AutoCreateSupplierSKU
            // 
            this.checkBox_AutoCreateSupplierSKU.AutoSize = true;
            this.checkBox_AutoCreateSupplierSKU.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_AutoCreateSupplierSKU.Location = new System.Drawing.Point(28, 50);
            this.checkBox_AutoCreateSupplierSKU.Name = "checkBox_AutoCreateSupplierSKU";
            this.checkBox_AutoCreateSupplierSKU.Size = new System.Drawing.Size(151, 20);
            this.checkBox_AutoCreateSupplierSKU.TabIndex = 1;
            this.checkBox_AutoCreateSupplierSKU.Text = "Auto Create Supplier SKU";
            this.checkBox_AutoCreateSupplierSKU.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoCreateConsignorSKU
            // 
            this.checkBox_AutoCreateConsignorSKU.AutoSize = true;
            this.checkBox_AutoCreateConsignorSKU.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_AutoCreateConsignorSKU.Location = new System.Drawing.Point(28, 24);
            this.checkBox_AutoCreateConsignorSKU.Name = "checkBox_AutoCreateConsignorSKU";
            this.checkBox_AutoCreateConsignorSKU.Size = new System.Drawing.Size(162, 20);
            this.checkBox_AutoCreateConsignorSKU.TabIndex = 0;
            this.checkBox_AutoCreateConsignorSKU.Text = "Auto Create Consignor SKU";
            this.checkBox_AutoCreateConsignorSKU.UseVisualStyleBackColor = true;
            // 
            // textBox_Category3Title
            // 
            this.textBox_Category3Title.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_Category3Title.Location = new System.Drawing.Point(124, 299);
            this.textBox_Category3Title.MaxLength = 20;
            this.textBox_Category3Title.Name = "textBox_Category3Title";
            this.textBox_Category3Title.Size = new System.Drawing.Size(120, 20);
            this.textBox_Category3Title.TabIndex = 9;
            // 
            // label_ItemCategory3Title
            // 
            this.label_ItemCategory3Title.AutoSize = true;
            this.label_ItemCategory3Title.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ItemCategory3Title.Location = new System.Drawing.Point(28, 302);
            this.label_ItemCategory3Title.Name = "label_ItemCategory3Title";
            this.label_ItemCategory3Title.Size = new System.Drawing.Size(89, 16);
            this.label_ItemCategory3Title.TabIndex = 166;
            this.label_ItemCategory3Title.Text = "Category 3 Title";
            // 
            // label_ItemCategory2Title
            // 
            this.label_ItemCategory2Title.AutoSize = true;
            this.label_ItemCategory2Title.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ItemCategory2Title.Location = new System.Drawing.Point(28, 276);
            this.label_ItemCategory2Title.Name = "label_ItemCategory2Title";
            this.label_ItemCategory2Title.Size = new System.Drawing.Size(89, 16);
            this.label_ItemCategory2Title.TabIndex = 159;
            this.label_ItemCategory2Title.Text = "Category 2 Title";
            // 
            // label_DefaultDiscountTimetable
            // 
            this.label_DefaultDiscountTimetable.AutoSize = true;
            this.label_DefaultDiscountTimetable.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_DefaultDiscountTimetable.Location = new System.Drawing.Point(28, 399);
            this.label_DefaultDiscountTimetable.Name = "label_DefaultDiscountTimetable";
            this.label_DefaultDiscountTimetable.Size = new System.Drawing.Size(142, 16);
            this.label_DefaultDiscountTimetable.TabIndex = 163;
            this.label_DefaultDiscountTimetable.Text = "Default Discount Timetable";
            // 

            // textBox_Category2Title
            // 
            this.textBox_Category2Title.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_Category2Title.Location = new System.Drawing.Point(124, 273);
            this.textBox_Category2Title.MaxLength = 20;
            this.textBox_Category2Title.Name = "textBox_Category2Title";
            this.textBox_Category2Title.Size = new System.Drawing.Size(120, 20);
            this.textBox_Category2Title.TabIndex = 8;
            //
            // tabPage_ConsignorAccounts
            //
            this.tabPage_ConsignorAccounts.Controls.Add(this.checkBox_AutoCreateConsignorWebPassword);
            this.tabPage_ConsignorAccounts.Controls.Add(this.button_ContractDelete);
            this.tabPage_ConsignorAccounts.Controls.Add(this.button_ContractUpdate);
            this.tabPage_ConsignorAccounts.Controls.Add(this.button_ContractAdd);
            this.tabPage_ConsignorAccounts.Controls.Add(this.textBox_ContractName);
            this.tabPage_ConsignorAccounts.Controls.Add(this.label_ContractName);
            this.tabPage_ConsignorAccounts.Controls.Add(this.button2);
            this.tabPage_ConsignorAccounts.Controls.Add(this.label5);
            this.tabPage_ConsignorAccounts.Controls.Add(this.numericUpDown_ContractDaysToFinalize);
            this.tabPage_ConsignorAccounts.Controls.Add(this.linkLabel_ContractDaysToFinalize);
            this.tabPage_ConsignorAccounts.Controls.Add(this.comboBox_ContractNotSoldResult);
            this.tabPage_ConsignorAccounts.Controls.Add(this.label_NotSoldResult);
            this.tabPage_ConsignorAccounts.Controls.Add(this.label_ContractPercentSplit);
            this.tabPage_ConsignorAccounts.Controls.Add(this.numericUpDown_ContractConsignorPercent);
            this.tabPage_ConsignorAccounts.Controls.Add(this.comboBox_Contracts);
            this.tabPage_ConsignorAccounts.Controls.Add(this.comboBox_DonationRecipients);
            this.tabPage_ConsignorAccounts.Controls.Add(this.checkBox_MailCheckDefault);
            this.tabPage_ConsignorAccounts.Controls.Add(this.radioButton_NumericOnly);
            this.tabPage_ConsignorAccounts.Controls.Add(this.radioButton_AlphaNumeric);
            this.tabPage_ConsignorAccounts.Controls.Add(this.checkBox_DisplayConsignorNumberWithName);
            this.tabPage_ConsignorAccounts.Controls.Add(this.checkBox_MauallyCreateConsignorNumber);
            this.tabPage_ConsignorAccounts.Controls.Add(this.checkBox_SortConsignorsByNumber);
            this.tabPage_ConsignorAccounts.Controls.Add(this.button_EditConsignorContract);
            this.tabPage_ConsignorAccounts.Controls.Add(this.checkBox_PrintConsignorContract);
            this.tabPage_ConsignorAccounts.Location = new System.Drawing.Point(4, 4);
            this.tabPage_ConsignorAccounts.Name = "tabPage_ConsignorAccounts";
            this.tabPage_ConsignorAccounts.Size = new System.Drawing.Size(336, 472);
            this.tabPage_ConsignorAccounts.TabIndex = 56;
            this.tabPage_ConsignorAccounts.Text = "Consignor Accounts";
            this.tabPage_ConsignorAccounts.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoCreateConsignorWebPassword
            //
            this.checkBox_AutoCreateConsignorWebPassword.AutoSize = true;
            this.checkBox_AutoCreateConsignorWebPassword.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_AutoCreateConsignorWebPassword.Location = new System.Drawing.Point(43, 68);
            this.checkBox_AutoCreateConsignorWebPassword.Name = "checkBox_AutoCreateConsignorWebPassword";
            this.checkBox_AutoCreateConsignorWebPassword.Size = new System.Drawing.Size(160, 20);
            this.checkBox_AutoCreateConsignorWebPassword.TabIndex = 188;
            this.checkBox_AutoCreateConsignorWebPassword.Text = "Auto create Web Password";
            this.checkBox_AutoCreateConsignorWebPassword.UseVisualStyleBackColor = true;
            // 
            // button_ContractDelete
            //
            this.button_ContractDelete.Enabled = false;
            this.button_ContractDelete.Location = new System.Drawing.Point(226, 430);
            this.button_ContractDelete.Name = "button_ContractDelete";
            this.button_ContractDelete.Size = new System.Drawing.Size(75, 23);
            this.button_ContractDelete.TabIndex = 15;
            this.button_ContractDelete.Text = "Delete";
            this.button_ContractDelete.UseVisualStyleBackColor = true;
            this.button_ContractDelete.Click += new System.EventHandler(this.button_ContractDelete_Click);
            // 
            // button_ContractUpdate
            // 
            this.button_ContractUpdate.Enabled = false;
            this.button_ContractUpdate.Location = new System.Drawing.Point(132, 430);
            this.button_ContractUpdate.Name = "button_ContractUpdate";
            this.button_ContractUpdate.Size = new System.Drawing.Size(75, 23);
            this.button_ContractUpdate.TabIndex = 14;
            this.button_ContractUpdate.Text = "Update";
            this.button_ContractUpdate.UseVisualStyleBackColor = true;
            this.button_ContractUpdate.Click += new System.EventHandler(this.button_ContractUpdate_Click);
            // 
            // button_ContractAdd
            // 
            this.button_ContractAdd.Location = new System.Drawing.Point(38, 430);
            this.button_ContractAdd.Name = "button_ContractAdd";
            this.button_ContractAdd.Size = new System.Drawing.Size(75, 23);
            this.button_ContractAdd.TabIndex = 13;
            this.button_ContractAdd.Text = "Add";
            this.button_ContractAdd.UseVisualStyleBackColor = true;
            this.button_ContractAdd.Click += new System.EventHandler(this.button_ContractAdd_Click);
            // 
            // textBox_ContractName
            // 
            this.textBox_ContractName.Location = new System.Drawing.Point(100, 312);
            this.textBox_ContractName.Name = "textBox_ContractName";
            this.textBox_ContractName.Size = new System.Drawing.Size(201, 20);
            this.textBox_ContractName.TabIndex = 9;
            // 
            // label_ContractName
            // 
            this.label_ContractName.AutoSize = true;
            this.label_ContractName.Location = new System.Drawing.Point(35, 315);
            this.label_ContractName.Name = "label_ContractName";
            this.label_ContractName.Size = new System.Drawing.Size(35, 16);
            this.label_ContractName.TabIndex = 187;
            this.label_ContractName.Text = "Name";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(20, 223);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(296, 5);
            this.button2.TabIndex = 186;
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 244);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 16);
            this.label5.TabIndex = 185;
            this.label5.Text = "Contracts";
            // 
            // numericUpDown_ContractDaysToFinalize
            // 
            this.numericUpDown_ContractDaysToFinalize.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_ContractDaysToFinalize.Location = new System.Drawing.Point(251, 365);
            this.numericUpDown_ContractDaysToFinalize.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_ContractDaysToFinalize.Name = "numericUpDown_ContractDaysToFinalize";
            this.numericUpDown_ContractDaysToFinalize.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_ContractDaysToFinalize.TabIndex = 11;
            // 
            // linkLabel_ContractDaysToFinalize
            // 
            this.linkLabel_ContractDaysToFinalize.AutoSize = true;
            this.linkLabel_ContractDaysToFinalize.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_ContractDaysToFinalize.Location = new System.Drawing.Point(35, 367);
            this.linkLabel_ContractDaysToFinalize.Name = "linkLabel_ContractDaysToFinalize";
            this.linkLabel_ContractDaysToFinalize.Size = new System.Drawing.Size(163, 16);
            this.linkLabel_ContractDaysToFinalize.TabIndex = 15;
            this.linkLabel_ContractDaysToFinalize.TabStop = true;
            this.linkLabel_ContractDaysToFinalize.Text = "Days To Finalize items (default)";
            this.linkLabel_ContractDaysToFinalize.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ContractDaysToFinalize_LinkClicked);
            // 
            // comboBox_ContractNotSoldResult

            this.comboBox_ContractNotSoldResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ContractNotSoldResult.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_ContractNotSoldResult.FormattingEnabled = true;
            this.comboBox_ContractNotSoldResult.Items.AddRange(new object[] {
            "Return Item",
            "Donate Item",
            "Store Property"});
            this.comboBox_ContractNotSoldResult.Location = new System.Drawing.Point(201, 391);
            this.comboBox_ContractNotSoldResult.Name = "comboBox_ContractNotSoldResult";
            this.comboBox_ContractNotSoldResult.Size = new System.Drawing.Size(100, 24);
            this.comboBox_ContractNotSoldResult.TabIndex = 12;

            // 
            // label_NotSoldResult
            // 
            this.label_NotSoldResult.AutoSize = true;
            this.label_NotSoldResult.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_NotSoldResult.Location = new System.Drawing.Point(35, 394);
            this.label_NotSoldResult.Name = "label_NotSoldResult";
            this.label_NotSoldResult.Size = new System.Drawing.Size(127, 16);
            this.label_NotSoldResult.TabIndex = 184;
            this.label_NotSoldResult.Text = "Not Sold Result (default)";
            // 
            // label_ContractPercentSplit
            // 
            this.label_ContractPercentSplit.AutoSize = true;
            this.label_ContractPercentSplit.Location = new System.Drawing.Point(35, 341);
            this.label_ContractPercentSplit.Name = "label_ContractPercentSplit";
            this.label_ContractPercentSplit.Size = new System.Drawing.Size(170, 16);
            this.label_ContractPercentSplit.TabIndex = 181;
            this.label_ContractPercentSplit.Text = "Consignor Percent Split (default)";
            // 
            // numericUpDown_ContractConsignorPercent
            // 
            this.numericUpDown_ContractConsignorPercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_ContractConsignorPercent.Location = new System.Drawing.Point(251, 339);
            this.numericUpDown_ContractConsignorPercent.Name = "numericUpDown_ContractConsignorPercent";
            this.numericUpDown_ContractConsignorPercent.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_ContractConsignorPercent.TabIndex = 10;
            // 
            // comboBox_Contracts
            // 
            this.comboBox_Contracts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Contracts.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Contracts.FormattingEnabled = true;
            this.comboBox_Contracts.Location = new System.Drawing.Point(100, 241);
            this.comboBox_Contracts.Name = "comboBox_Contracts";
            this.comboBox_Contracts.Size = new System.Drawing.Size(201, 24);
            this.comboBox_Contracts.TabIndex = 7;
            this.comboBox_Contracts.SelectedIndexChanged += new System.EventHandler(this.comboBox_Contracts_SelectedIndexChanged);
            // 
            // comboBox_DonationRecipients
            // 
            this.comboBox_DonationRecipients.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_DonationRecipients.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_DonationRecipients.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DonationRecipients.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_DonationRecipients.FormattingEnabled = true;
            this.comboBox_DonationRecipients.Location = new System.Drawing.Point(43, 185);
            this.comboBox_DonationRecipients.Name = "comboBox_DonationRecipients";
            this.comboBox_DonationRecipients.Size = new System.Drawing.Size(220, 24);
            this.comboBox_DonationRecipients.TabIndex = 6;
            // 
            // checkBox_MailCheckDefault
            // 
            this.checkBox_MailCheckDefault.AutoSize = true;
            this.checkBox_MailCheckDefault.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_MailCheckDefault.Location = new System.Drawing.Point(43, 156);
            this.checkBox_MailCheckDefault.Name = "checkBox_MailCheckDefault";
            this.checkBox_MailCheckDefault.Size = new System.Drawing.Size(246, 20);
            this.checkBox_MailCheckDefault.TabIndex = 5;
            this.checkBox_MailCheckDefault.Text = "Mail Check (option checkmarked by default)";
            this.checkBox_MailCheckDefault.UseVisualStyleBackColor = true;
            // 
            // radioButton_NumericOnly
            // 
            this.radioButton_NumericOnly.AutoSize = true;
            this.radioButton_NumericOnly.Enabled = false;
            this.radioButton_NumericOnly.Location = new System.Drawing.Point(43, 32);
            this.radioButton_NumericOnly.Name = "radioButton_NumericOnly";
            this.radioButton_NumericOnly.Size = new System.Drawing.Size(92, 20);
            this.radioButton_NumericOnly.TabIndex = 1;
            this.radioButton_NumericOnly.TabStop = true;
            this.radioButton_NumericOnly.Text = "Numeric Only";
            this.radioButton_NumericOnly.UseVisualStyleBackColor = true;
            this.radioButton_NumericOnly.Click += new System.EventHandler(this.radioButton_ConsignorNumberDataType_Click);
            // 
            // radioButton_AlphaNumeric
            // 
            this.radioButton_AlphaNumeric.AutoSize = true;
            this.radioButton_AlphaNumeric.Enabled = false;
            this.radioButton_AlphaNumeric.Location = new System.Drawing.Point(152, 32);
            this.radioButton_AlphaNumeric.Name = "radioButton_AlphaNumeric";
            this.radioButton_AlphaNumeric.Size = new System.Drawing.Size(92, 20);
            this.radioButton_AlphaNumeric.TabIndex = 2;
            this.radioButton_AlphaNumeric.TabStop = true;
            this.radioButton_AlphaNumeric.Text = "Alphanumeric";
            this.radioButton_AlphaNumeric.UseVisualStyleBackColor = true;
            this.radioButton_AlphaNumeric.Click += new System.EventHandler(this.radioButton_ConsignorNumberDataType_Click);
            // 
            // checkBox_DisplayConsignorNumberWithName
            // 
            this.checkBox_DisplayConsignorNumberWithName.AutoSize = true;
            this.checkBox_DisplayConsignorNumberWithName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_DisplayConsignorNumberWithName.Location = new System.Drawing.Point(43, 90);
            this.checkBox_DisplayConsignorNumberWithName.Name = "checkBox_DisplayConsignorNumberWithName";
            this.checkBox_DisplayConsignorNumberWithName.Size = new System.Drawing.Size(172, 20);
            this.checkBox_DisplayConsignorNumberWithName.TabIndex = 3;
            this.checkBox_DisplayConsignorNumberWithName.Text = "Display ID Number with Name";
            this.checkBox_DisplayConsignorNumberWithName.UseVisualStyleBackColor = true;
            this.checkBox_DisplayConsignorNumberWithName.CheckedChanged += new System.EventHandler(this.checkBox_DisplayConsignorNumberWithName_CheckedChanged);

            // 
            // checkBox_MauallyCreateConsignorNumber
            // 
            this.checkBox_MauallyCreateConsignorNumber.AutoSize = true;
            this.checkBox_MauallyCreateConsignorNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_MauallyCreateConsignorNumber.Location = new System.Drawing.Point(43, 13);
            this.checkBox_MauallyCreateConsignorNumber.Name = "checkBox_MauallyCreateConsignorNumber";
            this.checkBox_MauallyCreateConsignorNumber.Size = new System.Drawing.Size(201, 20);
            this.checkBox_MauallyCreateConsignorNumber.TabIndex = 0;
            this.checkBox_MauallyCreateConsignorNumber.Text = "Manually Create Consignor Number";
            this.checkBox_MauallyCreateConsignorNumber.UseVisualStyleBackColor = true;
            this.checkBox_MauallyCreateConsignorNumber.CheckedChanged += new System.EventHandler(this.checkBox_MauallyCreateConsignorNumber_CheckedChanged);
            // 
            // checkBox_SortConsignorsByNumber
            // 
            this.checkBox_SortConsignorsByNumber.AutoSize = true;
            this.checkBox_SortConsignorsByNumber.Enabled = false;
            this.checkBox_SortConsignorsByNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_SortConsignorsByNumber.Location = new System.Drawing.Point(43, 112);
            this.checkBox_SortConsignorsByNumber.Name = "checkBox_SortConsignorsByNumber";
            this.checkBox_SortConsignorsByNumber.Size = new System.Drawing.Size(160, 20);
            this.checkBox_SortConsignorsByNumber.TabIndex = 4;
            this.checkBox_SortConsignorsByNumber.Text = "Sort consignors by number";
            this.checkBox_SortConsignorsByNumber.UseVisualStyleBackColor = true;
            // 
            // button_EditConsignorContract
            // 
            this.button_EditConsignorContract.Enabled = false;
            this.button_EditConsignorContract.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_EditConsignorContract.Location = new System.Drawing.Point(100, 275);
            this.button_EditConsignorContract.Name = "button_EditConsignorContract";
            this.button_EditConsignorContract.Size = new System.Drawing.Size(201, 26);
            this.button_EditConsignorContract.TabIndex = 8;
            this.button_EditConsignorContract.Text = "Edit Document";
            this.button_EditConsignorContract.UseVisualStyleBackColor = true;
            this.button_EditConsignorContract.Click += new System.EventHandler(this.btn_EditConsignorContract_Click);
            // 
            // checkBox_PrintConsignorContract
            // 
            this.checkBox_PrintConsignorContract.AutoSize = true;
            this.checkBox_PrintConsignorContract.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_PrintConsignorContract.Location = new System.Drawing.Point(43, 134);
            this.checkBox_PrintConsignorContract.Name = "checkBox_PrintConsignorContract";
            this.checkBox_PrintConsignorContract.Size = new System.Drawing.Size(244, 20);
            this.checkBox_PrintConsignorContract.TabIndex = 12;
            this.checkBox_PrintConsignorContract.Text = "Print contract when adding new consignors";
            this.checkBox_PrintConsignorContract.UseVisualStyleBackColor = true;

            //
            // tabPage_ConsignorSettlements
            //
            this.tabPage_ConsignorSettlements.Controls.Add(this.numericUpDown_SettleReportMailingAddressTopMargin);
            this.tabPage_ConsignorSettlements.Controls.Add(this.linkLabel_ClearLetterheadPath);
            this.tabPage_ConsignorSettlements.Controls.Add(this.linkLabel_LetterheadBrowse);
            this.tabPage_ConsignorSettlements.Controls.Add(this.label_PrintLetterhead);
            this.tabPage_ConsignorSettlements.Controls.Add(this.textBox_LetterheadPath);
            this.tabPage_ConsignorSettlements.Controls.Add(this.linkLabel_PrintConsignorAddressNote);
            this.tabPage_ConsignorSettlements.Controls.Add(this.checkBox_IncludeConsignorMailingAddress);
            this.tabPage_ConsignorSettlements.Controls.Add(this.checkBox_PrintOrdersOnAccount);
            this.tabPage_ConsignorSettlements.Controls.Add(this.numericUpDown_SettlementFeeCurrency);
            this.tabPage_ConsignorSettlements.Controls.Add(this.comboBox_OwingAmount);
            this.tabPage_ConsignorSettlements.Controls.Add(this.label2);
            this.tabPage_ConsignorSettlements.Controls.Add(this.linkLabel_OnAccountBonusNote);
            this.tabPage_ConsignorSettlements.Controls.Add(this.numericUpDown_OnAccountBonusPercentDefault);
            this.tabPage_ConsignorSettlements.Controls.Add(this.label11);
            this.tabPage_ConsignorSettlements.Controls.Add(this.label_PurchasesOnAccountBonus);
            this.tabPage_ConsignorSettlements.Controls.Add(this.linkLabel_FinalizedItemsOnly);
            this.tabPage_ConsignorSettlements.Controls.Add(this.checkBox_FinalizedItemsOnly);
            this.tabPage_ConsignorSettlements.Controls.Add(this.numericUpDown_SettleMailCheckFee);
            this.tabPage_ConsignorSettlements.Controls.Add(this.numericUpDown_SettlementReportCopies);
            this.tabPage_ConsignorSettlements.Controls.Add(this.lb_NumberOfPaymentReports);
            this.tabPage_ConsignorSettlements.Controls.Add(this.label_PaymentReportType);
            this.tabPage_ConsignorSettlements.Controls.Add(this.comboBox_SettlementReportType);
            this.tabPage_ConsignorSettlements.Controls.Add(this.checkBox_PrintUnsoldItems);
            this.tabPage_ConsignorSettlements.Controls.Add(this.checkBox_PrintCheck);
            this.tabPage_ConsignorSettlements.Controls.Add(this.checkBox_RecordCheckNumber);
            this.tabPage_ConsignorSettlements.Controls.Add(this.label_SettlementFees);
            this.tabPage_ConsignorSettlements.Location = new System.Drawing.Point(4, 4);
            this.tabPage_ConsignorSettlements.Name = "tabPage_ConsignorSettlements";
            this.tabPage_ConsignorSettlements.Size = new System.Drawing.Size(336, 472);
            this.tabPage_ConsignorSettlements.TabIndex = 57;
            this.tabPage_ConsignorSettlements.Text = "Consignor Settle";
            this.tabPage_ConsignorSettlements.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_SettleReportMailingAddressTopMargin
            // 
            this.numericUpDown_SettleReportMailingAddressTopMargin.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_SettleReportMailingAddressTopMargin.Location = new System.Drawing.Point(265, 91);
            this.numericUpDown_SettleReportMailingAddressTopMargin.Name = "numericUpDown_SettleReportMailingAddressTopMargin";
            this.numericUpDown_SettleReportMailingAddressTopMargin.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_SettleReportMailingAddressTopMargin.TabIndex = 4;
            // 
            // linkLabel_ClearLetterheadPath
            // 
            this.linkLabel_ClearLetterheadPath.AutoSize = true;
            this.linkLabel_ClearLetterheadPath.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_ClearLetterheadPath.Location = new System.Drawing.Point(273, 12);
            this.linkLabel_ClearLetterheadPath.Name = "linkLabel_ClearLetterheadPath";
            this.linkLabel_ClearLetterheadPath.Size = new System.Drawing.Size(34, 16);
            this.linkLabel_ClearLetterheadPath.TabIndex = 176;
            this.linkLabel_ClearLetterheadPath.TabStop = true;
            this.linkLabel_ClearLetterheadPath.Text = "Clear";
            this.linkLabel_ClearLetterheadPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ClearLetterheadPath_LinkClicked);
            // 
            // linkLabel_LetterheadBrowse
            // 
            this.linkLabel_LetterheadBrowse.AutoSize = true;
            this.linkLabel_LetterheadBrowse.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_LetterheadBrowse.Location = new System.Drawing.Point(119, 12);
            this.linkLabel_LetterheadBrowse.Name = "linkLabel_LetterheadBrowse";
            this.linkLabel_LetterheadBrowse.Size = new System.Drawing.Size(56, 16);
            this.linkLabel_LetterheadBrowse.TabIndex = 175;
            this.linkLabel_LetterheadBrowse.TabStop = true;
            this.linkLabel_LetterheadBrowse.Text = "Browse...";
            this.linkLabel_LetterheadBrowse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LetterheadBrowse_LinkClicked);
            // 
            // label_PrintLetterhead
            // 
            this.label_PrintLetterhead.AutoSize = true;
            this.label_PrintLetterhead.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_PrintLetterhead.Location = new System.Drawing.Point(30, 12);
            this.label_PrintLetterhead.Name = "label_PrintLetterhead";
            this.label_PrintLetterhead.Size = new System.Drawing.Size(90, 16);
            this.label_PrintLetterhead.TabIndex = 174;
            this.label_PrintLetterhead.Text = "Letterhead Path";
            // 
            // textBox_LetterheadPath
            // 
            this.textBox_LetterheadPath.Location = new System.Drawing.Point(33, 30);
            this.textBox_LetterheadPath.Name = "textBox_LetterheadPath";
            this.textBox_LetterheadPath.ReadOnly = true;
            this.textBox_LetterheadPath.Size = new System.Drawing.Size(272, 20);
            this.textBox_LetterheadPath.TabIndex = 1;
            // 
            // linkLabel_PrintConsignorAddressNote
            // 
            this.linkLabel_PrintConsignorAddressNote.AutoSize = true;
            this.linkLabel_PrintConsignorAddressNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_PrintConsignorAddressNote.Location = new System.Drawing.Point(262, 114);
            this.linkLabel_PrintConsignorAddressNote.Name = "linkLabel_PrintConsignorAddressNote";
            this.linkLabel_PrintConsignorAddressNote.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_PrintConsignorAddressNote.TabIndex = 170;
            this.linkLabel_PrintConsignorAddressNote.TabStop = true;
            this.linkLabel_PrintConsignorAddressNote.Text = "Note";
            this.linkLabel_PrintConsignorAddressNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PrintConsignorAddressNote_LinkClicked);
            // 
            // checkBox_IncludeConsignorMailingAddress
            // 
            this.checkBox_IncludeConsignorMailingAddress.AutoSize = true;
            this.checkBox_IncludeConsignorMailingAddress.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_IncludeConsignorMailingAddress.Location = new System.Drawing.Point(33, 92);
            this.checkBox_IncludeConsignorMailingAddress.Name = "checkBox_IncludeConsignorMailingAddress";
            this.checkBox_IncludeConsignorMailingAddress.Size = new System.Drawing.Size(224, 20);
            this.checkBox_IncludeConsignorMailingAddress.TabIndex = 3;
            this.checkBox_IncludeConsignorMailingAddress.Text = "Print Mailing Address with top margin of";
            this.checkBox_IncludeConsignorMailingAddress.UseVisualStyleBackColor = true;
            // 
            // checkBox_PrintOrdersOnAccount
            // 
            this.checkBox_PrintOrdersOnAccount.AutoSize = true;
            this.checkBox_PrintOrdersOnAccount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_PrintOrdersOnAccount.Location = new System.Drawing.Point(31, 161);
            this.checkBox_PrintOrdersOnAccount.Name = "checkBox_PrintOrdersOnAccount";
            this.checkBox_PrintOrdersOnAccount.Size = new System.Drawing.Size(152, 20);
            this.checkBox_PrintOrdersOnAccount.TabIndex = 6;
            this.checkBox_PrintOrdersOnAccount.Text = "Print Orders-On-Account";
            this.checkBox_PrintOrdersOnAccount.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_SettlementFeeCurrency
            // 
            this.numericUpDown_SettlementFeeCurrency.DecimalPlaces = 2;
            this.numericUpDown_SettlementFeeCurrency.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_SettlementFeeCurrency.Location = new System.Drawing.Point(172, 386);
            this.numericUpDown_SettlementFeeCurrency.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDown_SettlementFeeCurrency.Name = "numericUpDown_SettlementFeeCurrency";
            this.numericUpDown_SettlementFeeCurrency.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_SettlementFeeCurrency.TabIndex = 13;
            this.numericUpDown_SettlementFeeCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // comboBox_OwingAmount
            // 
            this.comboBox_OwingAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OwingAmount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_OwingAmount.Location = new System.Drawing.Point(156, 313);
            this.comboBox_OwingAmount.Name = "comboBox_OwingAmount";
            this.comboBox_OwingAmount.Size = new System.Drawing.Size(133, 24);
            this.comboBox_OwingAmount.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label2.Location = new System.Drawing.Point(28, 316);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 16);
            this.label2.TabIndex = 167;
            this.label2.Text = "Owing Amount Default:";
            // 
            // linkLabel_OnAccountBonusNote
            // 
            this.linkLabel_OnAccountBonusNote.AutoSize = true;
            this.linkLabel_OnAccountBonusNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_OnAccountBonusNote.Location = new System.Drawing.Point(259, 421);
            this.linkLabel_OnAccountBonusNote.Name = "linkLabel_OnAccountBonusNote";
            this.linkLabel_OnAccountBonusNote.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_OnAccountBonusNote.TabIndex = 165;
            this.linkLabel_OnAccountBonusNote.TabStop = true;
            this.linkLabel_OnAccountBonusNote.Text = "Note";
            this.linkLabel_OnAccountBonusNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_OnAccountBonusNote_LinkClicked);
            // 
            // numericUpDown_OnAccountBonusPercentDefault
            // 
            this.numericUpDown_OnAccountBonusPercentDefault.Location = new System.Drawing.Point(205, 419);
            this.numericUpDown_OnAccountBonusPercentDefault.Name = "numericUpDown_OnAccountBonusPercentDefault";
            this.numericUpDown_OnAccountBonusPercentDefault.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_OnAccountBonusPercentDefault.TabIndex = 14;
            this.numericUpDown_OnAccountBonusPercentDefault.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);


            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(28, 355);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 16);
            this.label11.TabIndex = 163;
            this.label11.Text = "Mail Check Fee";
            // 
            // label_PurchasesOnAccountBonus
            // 
            this.label_PurchasesOnAccountBonus.AutoSize = true;
            this.label_PurchasesOnAccountBonus.Location = new System.Drawing.Point(28, 421);
            this.label_PurchasesOnAccountBonus.Name = "label_PurchasesOnAccountBonus";
            this.label_PurchasesOnAccountBonus.Size = new System.Drawing.Size(167, 16);
            this.label_PurchasesOnAccountBonus.TabIndex = 162;
            this.label_PurchasesOnAccountBonus.Text = "Purchases-On-Account Bonius %";

            // 
            // linkLabel_FinalizedItemsOnly
            // 
            this.linkLabel_FinalizedItemsOnly.AutoSize = true;
            this.linkLabel_FinalizedItemsOnly.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_FinalizedItemsOnly.Location = new System.Drawing.Point(210, 288);
            this.linkLabel_FinalizedItemsOnly.Name = "linkLabel_FinalizedItemsOnly";
            this.linkLabel_FinalizedItemsOnly.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_FinalizedItemsOnly.TabIndex = 161;
            this.linkLabel_FinalizedItemsOnly.TabStop = true;
            this.linkLabel_FinalizedItemsOnly.Text = "Note";
            this.linkLabel_FinalizedItemsOnly.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_FinalizedItemsOnly_LinkClicked);
            // 
            // checkBox_FinalizedItemsOnly
            // 
            this.checkBox_FinalizedItemsOnly.AutoSize = true;
            this.checkBox_FinalizedItemsOnly.Location = new System.Drawing.Point(31, 287);
            this.checkBox_FinalizedItemsOnly.Name = "checkBox_FinalizedItemsOnly";
            this.checkBox_FinalizedItemsOnly.Size = new System.Drawing.Size(173, 20);
            this.checkBox_FinalizedItemsOnly.TabIndex = 10;
            this.checkBox_FinalizedItemsOnly.Text = "Finalized Items Only (default)";
            this.checkBox_FinalizedItemsOnly.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_SettleMailCheckFee
            // 
            this.numericUpDown_SettleMailCheckFee.DecimalPlaces = 2;
            this.numericUpDown_SettleMailCheckFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_SettleMailCheckFee.Location = new System.Drawing.Point(156, 353);
            this.numericUpDown_SettleMailCheckFee.Name = "numericUpDown_SettleMailCheckFee";
            this.numericUpDown_SettleMailCheckFee.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_SettleMailCheckFee.TabIndex = 12;
            this.numericUpDown_SettleMailCheckFee.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_SettlementReportCopies
            // 
            this.numericUpDown_SettlementReportCopies.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_SettlementReportCopies.Location = new System.Drawing.Point(115, 118);
            this.numericUpDown_SettlementReportCopies.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_SettlementReportCopies.Name = "numericUpDown_SettlementReportCopies";
            this.numericUpDown_SettlementReportCopies.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_SettlementReportCopies.TabIndex = 5;
            this.numericUpDown_SettlementReportCopies.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // lb_NumberOfPaymentReports
            // 
            this.lb_NumberOfPaymentReports.AutoSize = true;
            this.lb_NumberOfPaymentReports.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_NumberOfPaymentReports.Location = new System.Drawing.Point(30, 120);
            this.lb_NumberOfPaymentReports.Name = "lb_NumberOfPaymentReports";
            this.lb_NumberOfPaymentReports.Size = new System.Drawing.Size(77, 16);
            this.lb_NumberOfPaymentReports.TabIndex = 149;
            this.lb_NumberOfPaymentReports.Text = "Report copies";
            // 
            // label_PaymentReportType
            // 
            this.label_PaymentReportType.AutoSize = true;
            this.label_PaymentReportType.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_PaymentReportType.Location = new System.Drawing.Point(30, 61);
            this.label_PaymentReportType.Name = "label_PaymentReportType";
            this.label_PaymentReportType.Size = new System.Drawing.Size(81, 16);
            this.label_PaymentReportType.TabIndex = 152;
            this.label_PaymentReportType.Text = "Report Format";
            // 
            // comboBox_SettlementReportType
            // 
            this.comboBox_SettlementReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SettlementReportType.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_SettlementReportType.FormattingEnabled = true;
            this.comboBox_SettlementReportType.Items.AddRange(new object[] {
            "Full Breakdown",
            "Full Breakdown - Landscape",
            "Consolidated by SKU",
            "Consolidated by Category"});
            this.comboBox_SettlementReportType.Location = new System.Drawing.Point(115, 58);
            this.comboBox_SettlementReportType.Name = "comboBox_SettlementReportType";
            this.comboBox_SettlementReportType.Size = new System.Drawing.Size(190, 24);
            this.comboBox_SettlementReportType.TabIndex = 2;
            // 
            // checkBox_PrintUnsoldItems
            // 
            this.checkBox_PrintUnsoldItems.AutoSize = true;
            this.checkBox_PrintUnsoldItems.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_PrintUnsoldItems.Location = new System.Drawing.Point(31, 187);
            this.checkBox_PrintUnsoldItems.Name = "checkBox_PrintUnsoldItems";
            this.checkBox_PrintUnsoldItems.Size = new System.Drawing.Size(139, 20);
            this.checkBox_PrintUnsoldItems.TabIndex = 7;
            this.checkBox_PrintUnsoldItems.Text = "Print Unsold Inventory";
            this.checkBox_PrintUnsoldItems.UseVisualStyleBackColor = true;
            // 
            // checkBox_PrintCheck
            // 
            this.checkBox_PrintCheck.AutoSize = true;
            this.checkBox_PrintCheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_PrintCheck.Location = new System.Drawing.Point(31, 213);
            this.checkBox_PrintCheck.Name = "checkBox_PrintCheck";
            this.checkBox_PrintCheck.Size = new System.Drawing.Size(119, 20);
            this.checkBox_PrintCheck.TabIndex = 8;
            this.checkBox_PrintCheck.Text = "Print Laser Check ";
            this.checkBox_PrintCheck.UseVisualStyleBackColor = true;
            // 
            // checkBox_RecordCheckNumber
            // 
            this.checkBox_RecordCheckNumber.AutoSize = true;
            this.checkBox_RecordCheckNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_RecordCheckNumber.Location = new System.Drawing.Point(31, 239);
            this.checkBox_RecordCheckNumber.Name = "checkBox_RecordCheckNumber";
            this.checkBox_RecordCheckNumber.Size = new System.Drawing.Size(137, 20);
            this.checkBox_RecordCheckNumber.TabIndex = 9;
            this.checkBox_RecordCheckNumber.Text = "Record Check Number";
            this.checkBox_RecordCheckNumber.UseVisualStyleBackColor = true;
            // 
            // label_SettlementFees
            // 
            this.label_SettlementFees.AutoSize = true;
            this.label_SettlementFees.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_SettlementFees.Location = new System.Drawing.Point(28, 388);
            this.label_SettlementFees.Name = "label_SettlementFees";
            this.label_SettlementFees.Size = new System.Drawing.Size(133, 16);
            this.label_SettlementFees.TabIndex = 154;
            this.label_SettlementFees.Text = "Settlement Fee Currency";
            // 
            // tabPage_ConsignorMembership
            // 
            this.tabPage_ConsignorMembership.Controls.Add(this.groupBox_MonthlyMembershipFee);
            this.tabPage_ConsignorMembership.Controls.Add(this.groupBox_YearlyMemberships);
            this.tabPage_ConsignorMembership.Location = new System.Drawing.Point(4, 4);
            this.tabPage_ConsignorMembership.Name = "tabPage_ConsignorMembership";
            this.tabPage_ConsignorMembership.Size = new System.Drawing.Size(336, 472);
            this.tabPage_ConsignorMembership.TabIndex = 59;
            this.tabPage_ConsignorMembership.Text = "Consignor Membership";
            this.tabPage_ConsignorMembership.UseVisualStyleBackColor = true;
            // 
            // groupBox_MonthlyMembershipFee
            // 
            this.groupBox_MonthlyMembershipFee.Controls.Add(this.numericUpDown_DefaultMonthlyMembershipFee);
            this.groupBox_MonthlyMembershipFee.Controls.Add(this.checkBox_MonthlyMembershipFeeTax2);
            this.groupBox_MonthlyMembershipFee.Controls.Add(this.checkBox_MonthlyMembershipFeeTax1);
            this.groupBox_MonthlyMembershipFee.Controls.Add(this.label_DefaultMonthlyMembershipFee);
            this.groupBox_MonthlyMembershipFee.Controls.Add(this.button_MonthlyMembershipDueLetter);
            this.groupBox_MonthlyMembershipFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_MonthlyMembershipFee.Location = new System.Drawing.Point(33, 30);
            this.groupBox_MonthlyMembershipFee.Name = "groupBox_MonthlyMembershipFee";
            this.groupBox_MonthlyMembershipFee.Size = new System.Drawing.Size(268, 165);
            this.groupBox_MonthlyMembershipFee.TabIndex = 0;
            this.groupBox_MonthlyMembershipFee.TabStop = false;
            this.groupBox_MonthlyMembershipFee.Text = "Consignor Monthly Membership Fee";
            // 
            // numericUpDown_DefaultMonthlyMembershipFee
            // 
            this.numericUpDown_DefaultMonthlyMembershipFee.DecimalPlaces = 2;
            this.numericUpDown_DefaultMonthlyMembershipFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_DefaultMonthlyMembershipFee.Location = new System.Drawing.Point(139, 41);
            this.numericUpDown_DefaultMonthlyMembershipFee.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_DefaultMonthlyMembershipFee.Name = "numericUpDown_DefaultMonthlyMembershipFee";
            this.numericUpDown_DefaultMonthlyMembershipFee.Size = new System.Drawing.Size(77, 20);
            this.numericUpDown_DefaultMonthlyMembershipFee.TabIndex = 1;
            this.numericUpDown_DefaultMonthlyMembershipFee.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_MonthlyMembershipFeeTax2
            // 
            this.checkBox_MonthlyMembershipFeeTax2.AutoSize = true;
            this.checkBox_MonthlyMembershipFeeTax2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_MonthlyMembershipFeeTax2.Location = new System.Drawing.Point(139, 77);
            this.checkBox_MonthlyMembershipFeeTax2.Name = "checkBox_MonthlyMembershipFeeTax2";
            this.checkBox_MonthlyMembershipFeeTax2.Size = new System.Drawing.Size(50, 20);
            this.checkBox_MonthlyMembershipFeeTax2.TabIndex = 3;
            this.checkBox_MonthlyMembershipFeeTax2.Text = "Tax2";
            this.checkBox_MonthlyMembershipFeeTax2.UseVisualStyleBackColor = true;
            // 
            // checkBox_MonthlyMembershipFeeTax1
            // 
            this.checkBox_MonthlyMembershipFeeTax1.AutoSize = true;
            this.checkBox_MonthlyMembershipFeeTax1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_MonthlyMembershipFeeTax1.Location = new System.Drawing.Point(26, 77);
            this.checkBox_MonthlyMembershipFeeTax1.Name = "checkBox_MonthlyMembershipFeeTax1";
            this.checkBox_MonthlyMembershipFeeTax1.Size = new System.Drawing.Size(50, 20);
            this.checkBox_MonthlyMembershipFeeTax1.TabIndex = 2;
            this.checkBox_MonthlyMembershipFeeTax1.Text = "Tax1";
            this.checkBox_MonthlyMembershipFeeTax1.UseVisualStyleBackColor = true;            
            // 
            // label_DefaultMonthlyMembershipFee
            // 
            this.label_DefaultMonthlyMembershipFee.AutoSize = true;
            this.label_DefaultMonthlyMembershipFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_DefaultMonthlyMembershipFee.Location = new System.Drawing.Point(21, 43);
            this.label_DefaultMonthlyMembershipFee.Name = "label_DefaultMonthlyMembershipFee";
            this.label_DefaultMonthlyMembershipFee.Size = new System.Drawing.Size(104, 16);
            this.label_DefaultMonthlyMembershipFee.TabIndex = 7;
            this.label_DefaultMonthlyMembershipFee.Text = "Default Fee Amount";
            // 
            // button_MonthlyMembershipDueLetter
            // 
            this.button_MonthlyMembershipDueLetter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_MonthlyMembershipDueLetter.Location = new System.Drawing.Point(24, 112);
            this.button_MonthlyMembershipDueLetter.Name = "button_MonthlyMembershipDueLetter";
            this.button_MonthlyMembershipDueLetter.Size = new System.Drawing.Size(220, 26);
            this.button_MonthlyMembershipDueLetter.TabIndex = 4;
            this.button_MonthlyMembershipDueLetter.Text = "Monthly Membership Due Letter";
            this.button_MonthlyMembershipDueLetter.UseVisualStyleBackColor = true;
            this.button_MonthlyMembershipDueLetter.Click += new System.EventHandler(this.button_MembershipMonthlyDueLetter_Click);
            // 
            // groupBox_YearlyMemberships
            // 
            this.groupBox_YearlyMemberships.Controls.Add(this.checkBox_YearlyMembershipFeeTax2);
            this.groupBox_YearlyMemberships.Controls.Add(this.checkBox_YearlyMembershipFeeTax1);
            this.groupBox_YearlyMemberships.Controls.Add(this.numericUpDown_DefaultYearlyMembershipFee);
            this.groupBox_YearlyMemberships.Controls.Add(this.label_DefaultYearlyMembershipFee);
            this.groupBox_YearlyMemberships.Controls.Add(this.button_YearlyMembershipDueLetter);
            this.groupBox_YearlyMemberships.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_YearlyMemberships.Location = new System.Drawing.Point(33, 229);
            this.groupBox_YearlyMemberships.Name = "groupBox_YearlyMemberships";
            this.groupBox_YearlyMemberships.Size = new System.Drawing.Size(268, 165);
            this.groupBox_YearlyMemberships.TabIndex = 1;
            this.groupBox_YearlyMemberships.TabStop = false;
            this.groupBox_YearlyMemberships.Text = "Consignor Yearly Membership";
            // 
            // checkBox_YearlyMembershipFeeTax2
            // 
            this.checkBox_YearlyMembershipFeeTax2.AutoSize = true;
            this.checkBox_YearlyMembershipFeeTax2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_YearlyMembershipFeeTax2.Location = new System.Drawing.Point(139, 77);
            this.checkBox_YearlyMembershipFeeTax2.Name = "checkBox_YearlyMembershipFeeTax2";
            this.checkBox_YearlyMembershipFeeTax2.Size = new System.Drawing.Size(50, 20);
            this.checkBox_YearlyMembershipFeeTax2.TabIndex = 3;
            this.checkBox_YearlyMembershipFeeTax2.Text = "Tax2";
            this.checkBox_YearlyMembershipFeeTax2.UseVisualStyleBackColor = true;
            // 
            // checkBox_YearlyMembershipFeeTax1
            // 
            this.checkBox_YearlyMembershipFeeTax1.AutoSize = true;
            this.checkBox_YearlyMembershipFeeTax1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_YearlyMembershipFeeTax1.Location = new System.Drawing.Point(26, 77);
            this.checkBox_YearlyMembershipFeeTax1.Name = "checkBox_YearlyMembershipFeeTax1";
            this.checkBox_YearlyMembershipFeeTax1.Size = new System.Drawing.Size(50, 20);
            this.checkBox_YearlyMembershipFeeTax1.TabIndex = 2;
            this.checkBox_YearlyMembershipFeeTax1.Text = "Tax1";
            this.checkBox_YearlyMembershipFeeTax1.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_DefaultYearlyMembershipFee
            // 
            this.numericUpDown_DefaultYearlyMembershipFee.DecimalPlaces = 2;
            this.numericUpDown_DefaultYearlyMembershipFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_DefaultYearlyMembershipFee.Location = new System.Drawing.Point(139, 41);
            this.numericUpDown_DefaultYearlyMembershipFee.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_DefaultYearlyMembershipFee.Name = "numericUpDown_DefaultYearlyMembershipFee";
            this.numericUpDown_DefaultYearlyMembershipFee.Size = new System.Drawing.Size(77, 20);
            this.numericUpDown_DefaultYearlyMembershipFee.TabIndex = 1;
            this.numericUpDown_DefaultYearlyMembershipFee.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);

            // 
            // label_DefaultYearlyMembershipFee
            // 
            this.label_DefaultYearlyMembershipFee.AutoSize = true;
            this.label_DefaultYearlyMembershipFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_DefaultYearlyMembershipFee.Location = new System.Drawing.Point(21, 43);
            this.label_DefaultYearlyMembershipFee.Name = "label_DefaultYearlyMembershipFee";
            this.label_DefaultYearlyMembershipFee.Size = new System.Drawing.Size(104, 16);
            this.label_DefaultYearlyMembershipFee.TabIndex = 7;
            this.label_DefaultYearlyMembershipFee.Text = "Default Fee Amount";
            // 
            // button_YearlyMembershipDueLetter
            // 
            this.button_YearlyMembershipDueLetter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_YearlyMembershipDueLetter.Location = new System.Drawing.Point(24, 112);
            this.button_YearlyMembershipDueLetter.Name = "button_YearlyMembershipDueLetter";
            this.button_YearlyMembershipDueLetter.Size = new System.Drawing.Size(220, 26);
            this.button_YearlyMembershipDueLetter.TabIndex = 4;
            this.button_YearlyMembershipDueLetter.Text = "Yearly Membership Due Letter";
            this.button_YearlyMembershipDueLetter.UseVisualStyleBackColor = true;
            this.button_YearlyMembershipDueLetter.Click += new System.EventHandler(this.button_MembershipYearlyDueLetter_Click);

            //
            // tabPage_Layaways
            // 
            this.tabPage_Layaways.Controls.Add(this.button_ExpiredWishes);
            this.tabPage_Layaways.Controls.Add(this.label_MonthsExpires);
            this.tabPage_Layaways.Controls.Add(this.numericUpDown_WishMonthExpiresDefault);
            this.tabPage_Layaways.Controls.Add(this.label17);
            this.tabPage_Layaways.Controls.Add(this.numericUpDown_LayawayDefaultDaysDue);
            this.tabPage_Layaways.Controls.Add(this.label_LayawayDefaultDaysDue);
            this.tabPage_Layaways.Controls.Add(this.linkLabel_CancelLayawayNote);
            this.tabPage_Layaways.Controls.Add(this.numericUpDown_LayawayCancelFeePercent);
            this.tabPage_Layaways.Controls.Add(this.button_LayawayOverdueLetter);
            this.tabPage_Layaways.Controls.Add(this.label_LayawayCancelFee);
            this.tabPage_Layaways.Controls.Add(this.button_LayawayContract);
            this.tabPage_Layaways.Location = new System.Drawing.Point(4, 4);
            this.tabPage_Layaways.Name = "tabPage_Layaways";
            this.tabPage_Layaways.Size = new System.Drawing.Size(336, 472);
            this.tabPage_Layaways.TabIndex = 58;
            this.tabPage_Layaways.Text = "Layaway";
            this.tabPage_Layaways.UseVisualStyleBackColor = true;
            // 
            // button_ExpiredWishes
            // 
            this.button_ExpiredWishes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_ExpiredWishes.Location = new System.Drawing.Point(48, 344);
            this.button_ExpiredWishes.Name = "button_ExpiredWishes";
            this.button_ExpiredWishes.Size = new System.Drawing.Size(120, 26);
            this.button_ExpiredWishes.TabIndex = 119;
            this.button_ExpiredWishes.Text = "Expired Wishes";
            this.button_ExpiredWishes.UseVisualStyleBackColor = true;
            this.button_ExpiredWishes.Click += new System.EventHandler(this.button_ExpiredWishes_Click);
            // 
            // label_MonthsExpires
            // 
            this.label_MonthsExpires.AutoSize = true;
            this.label_MonthsExpires.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MonthsExpires.Location = new System.Drawing.Point(45, 309);
            this.label_MonthsExpires.Name = "label_MonthsExpires";
            this.label_MonthsExpires.Size = new System.Drawing.Size(172, 16);
            this.label_MonthsExpires.TabIndex = 118;
            this.label_MonthsExpires.Text = "Default month for Wish to expire";
            // 
            // numericUpDown_WishMonthExpiresDefault
            // 
            this.numericUpDown_WishMonthExpiresDefault.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_WishMonthExpiresDefault.Location = new System.Drawing.Point(220, 307);
            this.numericUpDown_WishMonthExpiresDefault.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericUpDown_WishMonthExpiresDefault.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_WishMonthExpiresDefault.Name = "numericUpDown_WishMonthExpiresDefault";
            this.numericUpDown_WishMonthExpiresDefault.Size = new System.Drawing.Size(42, 20);
            this.numericUpDown_WishMonthExpiresDefault.TabIndex = 4;
            this.numericUpDown_WishMonthExpiresDefault.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Silver;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Location = new System.Drawing.Point(29, 279);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(277, 3);
            this.label17.TabIndex = 9;
            // 
            // numericUpDown_LayawayDefaultDaysDue
            // 
            this.numericUpDown_LayawayDefaultDaysDue.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_LayawayDefaultDaysDue.Location = new System.Drawing.Point(152, 175);
            this.numericUpDown_LayawayDefaultDaysDue.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numericUpDown_LayawayDefaultDaysDue.Name = "numericUpDown_LayawayDefaultDaysDue";
            this.numericUpDown_LayawayDefaultDaysDue.Size = new System.Drawing.Size(58, 20);
            this.numericUpDown_LayawayDefaultDaysDue.TabIndex = 2;
            this.numericUpDown_LayawayDefaultDaysDue.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);

            // 
            // label_LayawayDefaultDaysDue
            // 
            this.label_LayawayDefaultDaysDue.AutoSize = true;
            this.label_LayawayDefaultDaysDue.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_LayawayDefaultDaysDue.Location = new System.Drawing.Point(51, 177);
            this.label_LayawayDefaultDaysDue.Name = "label_LayawayDefaultDaysDue";
            this.label_LayawayDefaultDaysDue.Size = new System.Drawing.Size(92, 16);
            this.label_LayawayDefaultDaysDue.TabIndex = 8;
            this.label_LayawayDefaultDaysDue.Text = "Days Due default";
            // 
            // linkLabel_CancelLayawayNote
            // 
            this.linkLabel_CancelLayawayNote.AutoSize = true;
            this.linkLabel_CancelLayawayNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_CancelLayawayNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_CancelLayawayNote.Location = new System.Drawing.Point(217, 227);
            this.linkLabel_CancelLayawayNote.Name = "linkLabel_CancelLayawayNote";
            this.linkLabel_CancelLayawayNote.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_CancelLayawayNote.TabIndex = 3;
            this.linkLabel_CancelLayawayNote.TabStop = true;
            this.linkLabel_CancelLayawayNote.Text = "Note";
            this.linkLabel_CancelLayawayNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_CancelLayawayNote_LinkClicked);
            // 
            // numericUpDown_LayawayCancelFeePercent
            // 
            this.numericUpDown_LayawayCancelFeePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_LayawayCancelFeePercent.Location = new System.Drawing.Point(54, 225);
            this.numericUpDown_LayawayCancelFeePercent.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_LayawayCancelFeePercent.Name = "numericUpDown_LayawayCancelFeePercent";
            this.numericUpDown_LayawayCancelFeePercent.Size = new System.Drawing.Size(55, 20);
            this.numericUpDown_LayawayCancelFeePercent.TabIndex = 3;
            this.numericUpDown_LayawayCancelFeePercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // button_LayawayOverdueLetter
            // 
            this.button_LayawayOverdueLetter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_LayawayOverdueLetter.Location = new System.Drawing.Point(48, 103);
            this.button_LayawayOverdueLetter.Name = "button_LayawayOverdueLetter";
            this.button_LayawayOverdueLetter.Size = new System.Drawing.Size(240, 26);
            this.button_LayawayOverdueLetter.TabIndex = 1;
            this.button_LayawayOverdueLetter.Text = "Layaway Overdue Letter";
            this.button_LayawayOverdueLetter.UseVisualStyleBackColor = true;
            this.button_LayawayOverdueLetter.Click += new System.EventHandler(this.button_LayawayOverdueLetter_Click);
            // 
            // label_LayawayCancelFee
            // 
            this.label_LayawayCancelFee.AutoSize = true;
            this.label_LayawayCancelFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_LayawayCancelFee.Location = new System.Drawing.Point(114, 227);
            this.label_LayawayCancelFee.Name = "label_LayawayCancelFee";
            this.label_LayawayCancelFee.Size = new System.Drawing.Size(98, 16);
            this.label_LayawayCancelFee.TabIndex = 3;
            this.label_LayawayCancelFee.Text = "% Cancelation Fee";
            // 
            // button_LayawayContract
            // 
            this.button_LayawayContract.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_LayawayContract.Location = new System.Drawing.Point(48, 42);
            this.button_LayawayContract.Name = "button_LayawayContract";
            this.button_LayawayContract.Size = new System.Drawing.Size(240, 26);
            this.button_LayawayContract.TabIndex = 0;
            this.button_LayawayContract.Text = "Layaway Contract";
            this.button_LayawayContract.UseVisualStyleBackColor = true;
            this.button_LayawayContract.Click += new System.EventHandler(this.button_LayawayContract_Click);

            // 
            // tabPage_ProcessingFeesToConsignor
            // 
            this.tabPage_ProcessingFeesToConsignor.Controls.Add(this.label4);
            this.tabPage_ProcessingFeesToConsignor.Controls.Add(this.numericUpDown_DropConsignorPercent);
            this.tabPage_ProcessingFeesToConsignor.Controls.Add(this.checkBox_ReduceConsignorPercentCredit);
            this.tabPage_ProcessingFeesToConsignor.Controls.Add(this.label_DropConsignorPercent);
            this.tabPage_ProcessingFeesToConsignor.Controls.Add(this.checkBox_ReduceConsignorPercentDebit);
            this.tabPage_ProcessingFeesToConsignor.Location = new System.Drawing.Point(4, 4);
            this.tabPage_ProcessingFeesToConsignor.Name = "tabPage_ProcessingFeesToConsignor";
            this.tabPage_ProcessingFeesToConsignor.Size = new System.Drawing.Size(336, 472);
            this.tabPage_ProcessingFeesToConsignor.TabIndex = 60;
            this.tabPage_ProcessingFeesToConsignor.Text = "C/C Fees to Consignor";
            this.tabPage_ProcessingFeesToConsignor.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label4.Location = new System.Drawing.Point(225, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "%";
            // 
            // numericUpDown_DropConsignorPercent
            // 
            this.numericUpDown_DropConsignorPercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_DropConsignorPercent.Location = new System.Drawing.Point(180, 118);
            this.numericUpDown_DropConsignorPercent.Name = "numericUpDown_DropConsignorPercent";
            this.numericUpDown_DropConsignorPercent.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_DropConsignorPercent.TabIndex = 3;
            this.numericUpDown_DropConsignorPercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_ReduceConsignorPercentCredit
            // 
            this.checkBox_ReduceConsignorPercentCredit.AutoSize = true;
            this.checkBox_ReduceConsignorPercentCredit.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_ReduceConsignorPercentCredit.Location = new System.Drawing.Point(35, 48);
            this.checkBox_ReduceConsignorPercentCredit.Name = "checkBox_ReduceConsignorPercentCredit";
            this.checkBox_ReduceConsignorPercentCredit.Size = new System.Drawing.Size(270, 20);
            this.checkBox_ReduceConsignorPercentCredit.TabIndex = 0;
            this.checkBox_ReduceConsignorPercentCredit.Text = "Reduce consignor percent on Credit transaction";
            this.checkBox_ReduceConsignorPercentCredit.UseVisualStyleBackColor = true;
            // 
            // label_DropConsignorPercent
            // 
            this.label_DropConsignorPercent.AutoSize = true;
            this.label_DropConsignorPercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_DropConsignorPercent.Location = new System.Drawing.Point(32, 120);
            this.label_DropConsignorPercent.Name = "label_DropConsignorPercent";
            this.label_DropConsignorPercent.Size = new System.Drawing.Size(137, 16);
            this.label_DropConsignorPercent.TabIndex = 4;
            this.label_DropConsignorPercent.Text = "Drop consignor\'s share by";
            // 
            // checkBox_ReduceConsignorPercentDebit
            // 
            this.checkBox_ReduceConsignorPercentDebit.AutoSize = true;
            this.checkBox_ReduceConsignorPercentDebit.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_ReduceConsignorPercentDebit.Location = new System.Drawing.Point(35, 79);
            this.checkBox_ReduceConsignorPercentDebit.Name = "checkBox_ReduceConsignorPercentDebit";
        }

#endregion
    }
}
