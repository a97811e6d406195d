using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;
using Newtonsoft.Json;

namespace ConsignmentTill
{
    public partial class OptionsAllTills
    {

        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            checkBox_ReduceConsignorPercentDebit.Size = new System.Drawing.Size(265, 20);
            checkBox_ReduceConsignorPercentDebit.TabIndex = 1;
            checkBox_ReduceConsignorPercentDebit.Text = "Reduce consignor percent on Debit transaction";
            checkBox_ReduceConsignorPercentDebit.UseVisualStyleBackColor = true;

            this.tabPage_TransferOwnership.Controls.Add(this.label3);
            this.tabPage_TransferOwnership.Controls.Add(this.label_TransferOwnershipNote);
            this.tabPage_TransferOwnership.Controls.Add(this.checkBox_ChangeItemOwnershipPOS_Activate);
            this.tabPage_TransferOwnership.Controls.Add(this.numericUpDown_ChangeItemOwnershipPOS_Days);
            this.tabPage_TransferOwnership.Controls.Add(this.label_ItemOwnershipDays);
            this.tabPage_TransferOwnership.Location = new System.Drawing.Point(4, 4);
            this.tabPage_TransferOwnership.Name = "tabPage_TransferOwnership";
            this.tabPage_TransferOwnership.Size = new System.Drawing.Size(336, 472);
            this.tabPage_TransferOwnership.TabIndex = 61;
            this.tabPage_TransferOwnership.Text = "Transfer Ownership";
            this.tabPage_TransferOwnership.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label3.Location = new System.Drawing.Point(174, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "days";
            // 
            // label_TransferOwnershipNote
            // 
            this.label_TransferOwnershipNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_TransferOwnershipNote.Location = new System.Drawing.Point(37, 114);
            this.label_TransferOwnershipNote.Name = "label_TransferOwnershipNote";
            this.label_TransferOwnershipNote.Size = new System.Drawing.Size(257, 60);
            this.label_TransferOwnershipNote.TabIndex = 3;
            this.label_TransferOwnershipNote.Text = "Note: \r\nOnly items that are set to \'Store Property\' for \'Not Sold Result\' will be transferred.\r\n";
            // 
            // checkBox_ChangeItemOwnershipPOS_Activate
            // 
            this.checkBox_ChangeItemOwnershipPOS_Activate.AutoSize = true;
            this.checkBox_ChangeItemOwnershipPOS_Activate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_ChangeItemOwnershipPOS_Activate.Location = new System.Drawing.Point(40, 31);
            this.checkBox_ChangeItemOwnershipPOS_Activate.Name = "checkBox_ChangeItemOwnershipPOS_Activate";
            this.checkBox_ChangeItemOwnershipPOS_Activate.Size = new System.Drawing.Size(187, 20);
            this.checkBox_ChangeItemOwnershipPOS_Activate.TabIndex = 0;
            this.checkBox_ChangeItemOwnershipPOS_Activate.Text = "Change item ownership (at POS)";
            this.checkBox_ChangeItemOwnershipPOS_Activate.UseVisualStyleBackColor = true;
            this.checkBox_ChangeItemOwnershipPOS_Activate.Click += new System.EventHandler(this.checkBox_ActivateChangeItemOwnership_Click);
            // 
            // numericUpDown_ChangeItemOwnershipPOS_Days
            // 
            this.numericUpDown_ChangeItemOwnershipPOS_Days.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_ChangeItemOwnershipPOS_Days.Location = new System.Drawing.Point(120, 62);
            this.numericUpDown_ChangeItemOwnershipPOS_Days.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_ChangeItemOwnershipPOS_Days.Name = "numericUpDown_ChangeItemOwnershipPOS_Days";
            this.numericUpDown_ChangeItemOwnershipPOS_Days.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_ChangeItemOwnershipPOS_Days.TabIndex = 2;
            this.numericUpDown_ChangeItemOwnershipPOS_Days.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label_ItemOwnershipDays
            // 
            this.label_ItemOwnershipDays.AutoSize = true;
            this.label_ItemOwnershipDays.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);

            this.label_ItemOwnershipDays.Location = new System.Drawing.Point(37, 64);
            this.label_ItemOwnershipDays.Name = "label_ItemOwnershipDays";
            this.label_ItemOwnershipDays.Size = new System.Drawing.Size(78, 16);
            this.label_ItemOwnershipDays.TabIndex = 1;
            this.label_ItemOwnershipDays.Text = "if on sale over";

            this.tabPage_GenericConsignmentFees.Controls.Add(this.radioButton_ReplaceConsignFeesIfZero);
            this.tabPage_GenericConsignmentFees.Controls.Add(this.radioButton_ReplaceAllConsignFees);
            this.tabPage_GenericConsignmentFees.Controls.Add(this.label12);
            this.tabPage_GenericConsignmentFees.Controls.Add(this.button_GenericConsignmentFeesForm);
            this.tabPage_GenericConsignmentFees.Controls.Add(this.checkBox_GenericConsignmentFeesActivated);

            this.tabPage_GenericConsignmentFees.Location = new System.Drawing.Point(4, 4);
            this.tabPage_GenericConsignmentFees.Name = "tabPage_GenericConsignmentFees";
            this.tabPage_GenericConsignmentFees.Size = new System.Drawing.Size(336, 472);
            this.tabPage_GenericConsignmentFees.TabIndex = 62;
            this.tabPage_GenericConsignmentFees.Text = "Generic Consign Fees";
            this.tabPage_GenericConsignmentFees.UseVisualStyleBackColor = true;
            // 
            // radioButton_ReplaceConsignFeesIfZero
            // 
            this.radioButton_ReplaceConsignFeesIfZero.AutoSize = true;
            this.radioButton_ReplaceConsignFeesIfZero.Checked = true;
            this.radioButton_ReplaceConsignFeesIfZero.Location = new System.Drawing.Point(35, 94);
            this.radioButton_ReplaceConsignFeesIfZero.Name = "radioButton_ReplaceConsignFeesIfZero";
            this.radioButton_ReplaceConsignFeesIfZero.Size = new System.Drawing.Size(223, 20);
            this.radioButton_ReplaceConsignFeesIfZero.TabIndex = 4;
            this.radioButton_ReplaceConsignFeesIfZero.TabStop = true;
            this.radioButton_ReplaceConsignFeesIfZero.Text = "Only replace if original fee value is zero";
            this.radioButton_ReplaceConsignFeesIfZero.UseVisualStyleBackColor = true;
            // 
            // radioButton_ReplaceAllConsignFees
            // 
            this.radioButton_ReplaceAllConsignFees.AutoSize = true;
            this.radioButton_ReplaceAllConsignFees.Location = new System.Drawing.Point(35, 117);
            this.radioButton_ReplaceAllConsignFees.Name = "radioButton_ReplaceAllConsignFees";
            this.radioButton_ReplaceAllConsignFees.Size = new System.Drawing.Size(200, 20);
            this.radioButton_ReplaceAllConsignFees.TabIndex = 3;
            this.radioButton_ReplaceAllConsignFees.Text = "Ignore and replace all existing fees";
            this.radioButton_ReplaceAllConsignFees.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(32, 218);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(254, 64);
            this.label12.TabIndex = 2;
            this.label12.Text = "- Items will be update at POS ONLY\r\n\r\n- To charge consingor a currency fee, \r\n   en" +
                "ter a negative value for Consingor Currency.\r\n";
            // 
            // button_GenericConsignmentFeesForm
            // 
            this.button_GenericConsignmentFeesForm.Location = new System.Drawing.Point(35, 162);
            this.button_GenericConsignmentFeesForm.Name = "button_GenericConsignmentFeesForm";
            this.button_GenericConsignmentFeesForm.Size = new System.Drawing.Size(122, 26);
            this.button_GenericConsignmentFeesForm.TabIndex = 1;
            this.button_GenericConsignmentFeesForm.Text = "Edit Table";
            this.button_GenericConsignmentFeesForm.UseVisualStyleBackColor = true;
            this.button_GenericConsignmentFeesForm.Click += new System.EventHandler(this.button_GenericConsignmentFeesForm_Click);
            // 
            // checkBox_GenericConsignmentFeesActivated
            // 
            this.checkBox_GenericConsignmentFeesActivated.AutoSize = true;
            this.checkBox_GenericConsignmentFeesActivated.Location = new System.Drawing.Point(35, 48);
            this.checkBox_GenericConsignmentFeesActivated.Name = "checkBox_GenericConsignmentFeesActivated";
            this.checkBox_GenericConsignmentFeesActivated.Size = new System.Drawing.Size(205, 20);
            this.checkBox_GenericConsignmentFeesActivated.TabIndex = 0;
            this.checkBox_GenericConsignmentFeesActivated.Text = "Activate Generic Consignment Fees";
            this.checkBox_GenericConsignmentFeesActivated.UseVisualStyleBackColor = true;
            // 
            // tabPage_CustomerAccounts
            // 
            this.tabPage_CustomerAccounts.Controls.Add(this.groupBox5);
            this.tabPage_CustomerAccounts.Controls.Add(this.groupBox4);
            this.tabPage_CustomerAccounts.Location = new System.Drawing.Point(4, 4);
            this.tabPage_CustomerAccounts.Name = "tabPage_CustomerAccounts";
            this.tabPage_CustomerAccounts.Size = new System.Drawing.Size(336, 472);
            this.tabPage_CustomerAccounts.TabIndex = 63;
            this.tabPage_CustomerAccounts.Text = "Cust Accounts";
            this.tabPage_CustomerAccounts.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.linkLabel_MultiplyLoyaltyPointsNote);
            this.groupBox5.Controls.Add(this.label_MultiplyLoyaltyPoints);
            this.groupBox5.Controls.Add(this.numericUpDown_MultiplyLoyaltyPoints);
            this.groupBox5.Controls.Add(this.checkBox_LoyaltyPointsMembersOnly);
            this.groupBox5.Location = new System.Drawing.Point(27, 283);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(283, 126);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "at POS";
            // 
            // linkLabel_MultiplyLoyaltyPointsNote
            // 
            this.linkLabel_MultiplyLoyaltyPointsNote.AutoSize = true;
            this.linkLabel_MultiplyLoyaltyPointsNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_MultiplyLoyaltyPointsNote.Location = new System.Drawing.Point(226, 41);
            this.linkLabel_MultiplyLoyaltyPointsNote.Name = "linkLabel_MultiplyLoyaltyPointsNote";
            this.linkLabel_MultiplyLoyaltyPointsNote.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_MultiplyLoyaltyPointsNote.TabIndex = 1;
            this.linkLabel_MultiplyLoyaltyPointsNote.TabStop = true;
            this.linkLabel_MultiplyLoyaltyPointsNote.Text = "Note";
            this.linkLabel_MultiplyLoyaltyPointsNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_MultiplyLoyaltyPointsNote_LinkClicked);
            // 
            // label_MultiplyLoyaltyPoints
            // 
            this.label_MultiplyLoyaltyPoints.AutoSize = true;
            this.label_MultiplyLoyaltyPoints.Location = new System.Drawing.Point(74, 41);
            this.label_MultiplyLoyaltyPoints.Name = "label_MultiplyLoyaltyPoints";
            this.label_MultiplyLoyaltyPoints.Size = new System.Drawing.Size(150, 16);
            this.label_MultiplyLoyaltyPoints.TabIndex = 2;
            this.label_MultiplyLoyaltyPoints.Text = "Multiply Loyalty Points Given";
            // 
            // numericUpDown_MultiplyLoyaltyPoints
            // 
            this.numericUpDown_MultiplyLoyaltyPoints.Location = new System.Drawing.Point(29, 39);
            this.numericUpDown_MultiplyLoyaltyPoints.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDown_MultiplyLoyaltyPoints.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_MultiplyLoyaltyPoints.Name = "numericUpDown_MultiplyLoyaltyPoints";
            this.numericUpDown_MultiplyLoyaltyPoints.Size = new System.Drawing.Size(35, 20);
            this.numericUpDown_MultiplyLoyaltyPoints.TabIndex = 0;
            this.numericUpDown_MultiplyLoyaltyPoints.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBox_LoyaltyPointsMembersOnly
            // 
            this.checkBox_LoyaltyPointsMembersOnly.AutoSize = true;
            this.checkBox_LoyaltyPointsMembersOnly.Location = new System.Drawing.Point(29, 77);
            this.checkBox_LoyaltyPointsMembersOnly.Name = "checkBox_LoyaltyPointsMembersOnly";
            this.checkBox_LoyaltyPointsMembersOnly.Size = new System.Drawing.Size(181, 20);
            this.checkBox_LoyaltyPointsMembersOnly.TabIndex = 2;
            this.checkBox_LoyaltyPointsMembersOnly.Text = "Loyalty Points to Members only";
            this.checkBox_LoyaltyPointsMembersOnly.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.numericUpDown_NonMemberCustomerDiscountPercent);
            this.groupBox4.Controls.Add(this.checkBox_LoyaltyPointsDoubleForMembers);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.checkBox_Member);
            this.groupBox4.Controls.Add(this.numericUpDown_MemberCustomerDiscountPercent);
            this.groupBox4.Controls.Add(this.label_CustomerDiscount);
            this.groupBox4.Controls.Add(this.checkBox_EmailReceipt);
            this.groupBox4.Location = new System.Drawing.Point(27, 43);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(283, 204);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "New Customer Defaults";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label28.Location = new System.Drawing.Point(188, 158);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(15, 16);
            this.label28.TabIndex = 165;
            this.label28.Text = "%";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label27.Location = new System.Drawing.Point(188, 60);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(15, 16);
            this.label27.TabIndex = 164;
            this.label27.Text = "%";
            // 
            // numericUpDown_NonMemberCustomerDiscountPercent
            // 
            this.numericUpDown_NonMemberCustomerDiscountPercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_NonMemberCustomerDiscountPercent.Location = new System.Drawing.Point(133, 58);
            this.numericUpDown_NonMemberCustomerDiscountPercent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_NonMemberCustomerDiscountPercent.Name = "numericUpDown_NonMemberCustomerDiscountPercent";
            this.numericUpDown_NonMemberCustomerDiscountPercent.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_NonMemberCustomerDiscountPercent.TabIndex = 162;
            this.numericUpDown_NonMemberCustomerDiscountPercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_LoyaltyPointsDoubleForMembers
            // 
            this.checkBox_LoyaltyPointsDoubleForMembers.AutoSize = true;
            this.checkBox_LoyaltyPointsDoubleForMembers.Location = new System.Drawing.Point(35, 125);
            this.checkBox_LoyaltyPointsDoubleForMembers.Name = "checkBox_LoyaltyPointsDoubleForMembers";
            this.checkBox_LoyaltyPointsDoubleForMembers.Size = new System.Drawing.Size(198, 20);
            this.checkBox_LoyaltyPointsDoubleForMembers.TabIndex = 10;
            this.checkBox_LoyaltyPointsDoubleForMembers.Text = "Double Loyalty Points for Members";
            this.checkBox_LoyaltyPointsDoubleForMembers.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label14.Location = new System.Drawing.Point(32, 60);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 16);
            this.label14.TabIndex = 163;
            this.label14.Text = "Default Discount";
            // 
            // checkBox_Member
            // 
            this.checkBox_Member.AutoSize = true;
            this.checkBox_Member.Location = new System.Drawing.Point(35, 100);
            this.checkBox_Member.Name = "checkBox_Member";
            this.checkBox_Member.Size = new System.Drawing.Size(66, 20);
            this.checkBox_Member.TabIndex = 8;
            this.checkBox_Member.Text = "Member";
            this.checkBox_Member.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_MemberCustomerDiscountPercent
            // 
            this.numericUpDown_MemberCustomerDiscountPercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_MemberCustomerDiscountPercent.Location = new System.Drawing.Point(133, 154);
            this.numericUpDown_MemberCustomerDiscountPercent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_MemberCustomerDiscountPercent.Name = "numericUpDown_MemberCustomerDiscountPercent";
            this.numericUpDown_MemberCustomerDiscountPercent.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_MemberCustomerDiscountPercent.TabIndex = 160;
            this.numericUpDown_MemberCustomerDiscountPercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label_CustomerDiscount
            // 
            this.label_CustomerDiscount.AutoSize = true;
            this.label_CustomerDiscount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_CustomerDiscount.Location = new System.Drawing.Point(32, 156);
            this.label_CustomerDiscount.Name = "label_CustomerDiscount";
            this.label_CustomerDiscount.Size = new System.Drawing.Size(94, 16);
            this.label_CustomerDiscount.TabIndex = 161;
            this.label_CustomerDiscount.Text = "Member Discount";
            // 
            // checkBox_EmailReceipt
            // 
            this.checkBox_EmailReceipt.AutoSize = true;
            this.checkBox_EmailReceipt.Location = new System.Drawing.Point(35, 29);
            this.checkBox_EmailReceipt.Name = "checkBox_EmailReceipt";
            this.checkBox_EmailReceipt.Size = new System.Drawing.Size(97, 20);
            this.checkBox_EmailReceipt.TabIndex = 9;
            this.checkBox_EmailReceipt.Text = "E-mail Receipt";
            this.checkBox_EmailReceipt.UseVisualStyleBackColor = true;
            // 
            // tabPage_SalePriceRange
            // 
            this.tabPage_SalePriceRange.Controls.Add(this.linkLabel1);
            this.tabPage_SalePriceRange.Controls.Add(this.label30);
            this.tabPage_SalePriceRange.Controls.Add(this.numericUpDown_PriceRangeDiscOnFloorDays);
            this.tabPage_SalePriceRange.Controls.Add(this.label29);
            this.tabPage_SalePriceRange.Controls.Add(this.tableLayoutPanel_SaleDiscounting);
            this.tabPage_SalePriceRange.Controls.Add(this.checkBox_ActivatePriceRangeDiscounting);
            this.tabPage_SalePriceRange.Location = new System.Drawing.Point(4, 4);
            this.tabPage_SalePriceRange.Name = "tabPage_SalePriceRange";
            this.tabPage_SalePriceRange.Size = new System.Drawing.Size(336, 472);
            this.tabPage_SalePriceRange.TabIndex = 64;
            this.tabPage_SalePriceRange.Text = "Sale-PriceRange";
            this.tabPage_SalePriceRange.UseVisualStyleBackColor = true;
            // 
            // linkLabel1
            //
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(266, 304);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(38, 18);
            this.linkLabel1.TabIndex = 29;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "NOTE";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_DiscountNote_LinkClicked);

            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(192, 306);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(31, 16);
            this.label30.TabIndex = 12;
            this.label30.Text = "days";
            // 
            // numericUpDown_PriceRangeDiscOnFloorDays
            // 
            this.numericUpDown_PriceRangeDiscOnFloorDays.Location = new System.Drawing.Point(117, 304);
            this.numericUpDown_PriceRangeDiscOnFloorDays.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_PriceRangeDiscOnFloorDays.Name = "numericUpDown_PriceRangeDiscOnFloorDays";
            this.numericUpDown_PriceRangeDiscOnFloorDays.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_PriceRangeDiscOnFloorDays.TabIndex = 11;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(62, 306);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(50, 16);
            this.label29.TabIndex = 10;
            this.label29.Text = "On Floor";
            // 
            // tableLayoutPanel_SaleDiscounting
            // 
            this.tableLayoutPanel_SaleDiscounting.ColumnCount = 4;
            this.tableLayoutPanel_SaleDiscounting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_SaleDiscounting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanel_SaleDiscounting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanel_SaleDiscounting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.label21, 1, 0);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.label_DiscountCurrency, 2, 0);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.numericUpDown_Row1_PriceEqOv, 1, 1);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.numericUpDown_Row2_PriceEqOv, 1, 2);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.numericUpDown_Row3_PriceEqOv, 1, 3);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.numericUpDown_Row4_PriceEqOv, 1, 4);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.numericUpDown_Row4_DiscPercent, 3, 4);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.numericUpDown_Row3_DiscPercent, 3, 3);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.numericUpDown_Row2_DiscPercent, 3, 2);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.numericUpDown_Row1_DiscPercent, 3, 1);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.checkBox_Row2_PriceRangeDisc, 0, 2);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.checkBox_Row3_PriceRangeDisc, 0, 3);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.checkBox_Row4_PriceRangeDisc, 0, 4);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.label22, 3, 0);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.numericUpDown_Row1_DiscCurrency, 2, 1);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.numericUpDown_Row2_DiscCurrency, 2, 2);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.numericUpDown_Row3_DiscCurrency, 2, 3);
            this.tableLayoutPanel_SaleDiscounting.Controls.Add(this.numericUpDown_Row4_DiscCurrency, 2, 4);
            this.tableLayoutPanel_SaleDiscounting.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel_SaleDiscounting.Location = new System.Drawing.Point(23, 92);
            this.tableLayoutPanel_SaleDiscounting.Name = "tableLayoutPanel_SaleDiscounting";
            this.tableLayoutPanel_SaleDiscounting.RowCount = 5;
            this.tableLayoutPanel_SaleDiscounting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel_SaleDiscounting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_SaleDiscounting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_SaleDiscounting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_SaleDiscounting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_SaleDiscounting.Size = new System.Drawing.Size(291, 182);
            this.tableLayoutPanel_SaleDiscounting.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(25, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 16);
            this.label21.TabIndex = 1;
            this.label21.Text = "Price =>";
            // 
            // label_DiscountCurrency
            // 
            this.label_DiscountCurrency.AutoSize = true;
            this.label_DiscountCurrency.Location = new System.Drawing.Point(123, 0);
            this.label_DiscountCurrency.Name = "label_DiscountCurrency";
            this.label_DiscountCurrency.Size = new System.Drawing.Size(61, 16);
            this.label_DiscountCurrency.TabIndex = 4;
            this.label_DiscountCurrency.Text = "Discount $";
            // 
            // numericUpDown_Row1_PriceEqOv
            // 
            this.numericUpDown_Row1_PriceEqOv.DecimalPlaces = 2;
            this.numericUpDown_Row1_PriceEqOv.Location = new System.Drawing.Point(25, 19);
            this.numericUpDown_Row1_PriceEqOv.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row1_PriceEqOv.Name = "numericUpDown_Row1_PriceEqOv";
            this.numericUpDown_Row1_PriceEqOv.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row1_PriceEqOv.TabIndex = 0;
            this.numericUpDown_Row1_PriceEqOv.Tag = "";
            this.numericUpDown_Row1_PriceEqOv.ValueChanged += new System.EventHandler(this.numericUpDown_PriceEqOver_ValueChanged);
            this.numericUpDown_Row1_PriceEqOv.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row2_PriceEqOv
            // 
            this.numericUpDown_Row2_PriceEqOv.DecimalPlaces = 2;
            this.numericUpDown_Row2_PriceEqOv.Enabled = false;
            this.numericUpDown_Row2_PriceEqOv.Location = new System.Drawing.Point(25, 59);
            this.numericUpDown_Row2_PriceEqOv.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row2_PriceEqOv.Name = "numericUpDown_Row2_PriceEqOv";
            this.numericUpDown_Row2_PriceEqOv.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row2_PriceEqOv.TabIndex = 3;
            this.numericUpDown_Row2_PriceEqOv.TabStop = false;
            this.numericUpDown_Row2_PriceEqOv.Tag = "NewRow";
            this.numericUpDown_Row2_PriceEqOv.ValueChanged += new System.EventHandler(this.numericUpDown_PriceEqOver_ValueChanged);
            this.numericUpDown_Row2_PriceEqOv.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row3_PriceEqOv
            // 
            this.numericUpDown_Row3_PriceEqOv.DecimalPlaces = 2;
            this.numericUpDown_Row3_PriceEqOv.Enabled = false;
            this.numericUpDown_Row3_PriceEqOv.Location = new System.Drawing.Point(25, 99);
            this.numericUpDown_Row3_PriceEqOv.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row3_PriceEqOv.Name = "numericUpDown_Row3_PriceEqOv";
            this.numericUpDown_Row3_PriceEqOv.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row3_PriceEqOv.TabIndex = 6;
            this.numericUpDown_Row3_PriceEqOv.TabStop = false;
            this.numericUpDown_Row3_PriceEqOv.Tag = "NewRow";
            this.numericUpDown_Row3_PriceEqOv.ValueChanged += new System.EventHandler(this.numericUpDown_PriceEqOver_ValueChanged);
            this.numericUpDown_Row3_PriceEqOv.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row4_PriceEqOv
            // 
            this.numericUpDown_Row4_PriceEqOv.DecimalPlaces = 2;
            this.numericUpDown_Row4_PriceEqOv.Enabled = false;
            this.numericUpDown_Row4_PriceEqOv.Location = new System.Drawing.Point(25, 139);
            this.numericUpDown_Row4_PriceEqOv.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row4_PriceEqOv.Name = "numericUpDown_Row4_PriceEqOv";
            this.numericUpDown_Row4_PriceEqOv.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row4_PriceEqOv.TabIndex = 9;
            this.numericUpDown_Row4_PriceEqOv.TabStop = false;
            this.numericUpDown_Row4_PriceEqOv.Tag = "NewRow";
            this.numericUpDown_Row4_PriceEqOv.ValueChanged += new System.EventHandler(this.numericUpDown_PriceEqOver_ValueChanged);
            this.numericUpDown_Row4_PriceEqOv.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row4_DiscPercent
            // 
            this.numericUpDown_Row4_DiscPercent.Enabled = false;
            this.numericUpDown_Row4_DiscPercent.Location = new System.Drawing.Point(221, 139);
            this.numericUpDown_Row4_DiscPercent.Name = "numericUpDown_Row4_DiscPercent";
            this.numericUpDown_Row4_DiscPercent.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Row4_DiscPercent.TabIndex = 11;
            this.numericUpDown_Row4_DiscPercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row3_DiscPercent
            // 
            this.numericUpDown_Row3_DiscPercent.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.numericUpDown_Row3_DiscPercent.Enabled = false;
            this.numericUpDown_Row3_DiscPercent.Location = new System.Drawing.Point(221, 99);
            this.numericUpDown_Row3_DiscPercent.Name = "numericUpDown_Row3_DiscPercent";
            this.numericUpDown_Row3_DiscPercent.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Row3_DiscPercent.TabIndex = 8;
            this.numericUpDown_Row3_DiscPercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row2_DiscPercent
            // 
            this.numericUpDown_Row2_DiscPercent.Enabled = false;
            this.numericUpDown_Row2_DiscPercent.Location = new System.Drawing.Point(221, 59);
            this.numericUpDown_Row2_DiscPercent.Name = "numericUpDown_Row2_DiscPercent";
            this.numericUpDown_Row2_DiscPercent.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Row2_DiscPercent.TabIndex = 5;
            this.numericUpDown_Row2_DiscPercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row1_DiscPercent
            // 
            this.numericUpDown_Row1_DiscPercent.Location = new System.Drawing.Point(221, 19);
            this.numericUpDown_Row1_DiscPercent.Name = "numericUpDown_Row1_DiscPercent";
            this.numericUpDown_Row1_DiscPercent.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Row1_DiscPercent.TabIndex = 2;
            this.numericUpDown_Row1_DiscPercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_Row2_PriceRangeDisc
            // 
            this.checkBox_Row2_PriceRangeDisc.AutoCheck = false;
            this.checkBox_Row2_PriceRangeDisc.AutoSize = true;
            this.checkBox_Row2_PriceRangeDisc.Location = new System.Drawing.Point(3, 59);
            this.checkBox_Row2_PriceRangeDisc.Name = "checkBox_Row2_PriceRangeDisc";
            this.checkBox_Row2_PriceRangeDisc.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.checkBox_Row2_PriceRangeDisc.Size = new System.Drawing.Size(15, 17);
            this.checkBox_Row2_PriceRangeDisc.TabIndex = 35;
            this.checkBox_Row2_PriceRangeDisc.TabStop = false;
            this.checkBox_Row2_PriceRangeDisc.UseVisualStyleBackColor = true;
            this.checkBox_Row2_PriceRangeDisc.CheckedChanged += new System.EventHandler(this.checkBox_Row2_CheckedChanged);
            this.checkBox_Row2_PriceRangeDisc.Click += new System.EventHandler(this.checkBox_Row2_Click);
            // 
            // checkBox_Row3_PriceRangeDisc
            // 
            this.checkBox_Row3_PriceRangeDisc.AutoCheck = false;
            this.checkBox_Row3_PriceRangeDisc.AutoSize = true;
            this.checkBox_Row3_PriceRangeDisc.Location = new System.Drawing.Point(3, 99);
            this.checkBox_Row3_PriceRangeDisc.Name = "checkBox_Row3_PriceRangeDisc";
            this.checkBox_Row3_PriceRangeDisc.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.checkBox_Row3_PriceRangeDisc.Size = new System.Drawing.Size(15, 17);
            this.checkBox_Row3_PriceRangeDisc.TabIndex = 36;
            this.checkBox_Row3_PriceRangeDisc.TabStop = false;
            this.checkBox_Row3_PriceRangeDisc.UseVisualStyleBackColor = true;
            this.checkBox_Row3_PriceRangeDisc.CheckedChanged += new System.EventHandler(this.checkBox_Row3_CheckedChanged);
            this.checkBox_Row3_PriceRangeDisc.Click += new System.EventHandler(this.checkBox_Row3_Click);
            // 
            // checkBox_Row4_PriceRangeDisc
            // 
            this.checkBox_Row4_PriceRangeDisc.AutoCheck = false;
            this.checkBox_Row4_PriceRangeDisc.AutoSize = true;
            this.checkBox_Row4_PriceRangeDisc.Location = new System.Drawing.Point(3, 139);
            this.checkBox_Row4_PriceRangeDisc.Name = "checkBox_Row4_PriceRangeDisc";
            this.checkBox_Row4_PriceRangeDisc.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.checkBox_Row4_PriceRangeDisc.Size = new System.Drawing.Size(15, 17);
            this.checkBox_Row4_PriceRangeDisc.TabIndex = 37;
            this.checkBox_Row4_PriceRangeDisc.TabStop = false;
            this.checkBox_Row4_PriceRangeDisc.UseVisualStyleBackColor = true;
            this.checkBox_Row4_PriceRangeDisc.CheckedChanged += new System.EventHandler(this.checkBox_Row4_CheckedChanged);
            this.checkBox_Row4_PriceRangeDisc.Click += new System.EventHandler(this.checkBox_Row4_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(221, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(62, 16);
            this.label22.TabIndex = 0;
            this.label22.Text = "Discount %";
            // 
            // numericUpDown_Row1_DiscCurrency
            // 
            this.numericUpDown_Row1_DiscCurrency.DecimalPlaces = 2;
            this.numericUpDown_Row1_DiscCurrency.Location = new System.Drawing.Point(123, 19);
            this.numericUpDown_Row1_DiscCurrency.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row1_DiscCurrency.Name = "numericUpDown_Row1_DiscCurrency";
            this.numericUpDown_Row1_DiscCurrency.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row1_DiscCurrency.TabIndex = 1;
            this.numericUpDown_Row1_DiscCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row2_DiscCurrency
            // 
            this.numericUpDown_Row2_DiscCurrency.DecimalPlaces = 2;
            this.numericUpDown_Row2_DiscCurrency.Enabled = false;
            this.numericUpDown_Row2_DiscCurrency.Location = new System.Drawing.Point(123, 59);
            this.numericUpDown_Row2_DiscCurrency.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row2_DiscCurrency.Name = "numericUpDown_Row2_DiscCurrency";
            this.numericUpDown_Row2_DiscCurrency.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row2_DiscCurrency.TabIndex = 4;
            this.numericUpDown_Row2_DiscCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row3_DiscCurrency
            // 
            this.numericUpDown_Row3_DiscCurrency.DecimalPlaces = 2;
            this.numericUpDown_Row3_DiscCurrency.Enabled = false;
            this.numericUpDown_Row3_DiscCurrency.Location = new System.Drawing.Point(123, 99);
            this.numericUpDown_Row3_DiscCurrency.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row3_DiscCurrency.Name = "numericUpDown_Row3_DiscCurrency";
            this.numericUpDown_Row3_DiscCurrency.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row3_DiscCurrency.TabIndex = 7;
            this.numericUpDown_Row3_DiscCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row4_DiscCurrency
            // 
            this.numericUpDown_Row4_DiscCurrency.DecimalPlaces = 2;
            this.numericUpDown_Row4_DiscCurrency.Enabled = false;
            this.numericUpDown_Row4_DiscCurrency.Location = new System.Drawing.Point(123, 139);
            this.numericUpDown_Row4_DiscCurrency.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row4_DiscCurrency.Name = "numericUpDown_Row4_DiscCurrency";
            this.numericUpDown_Row4_DiscCurrency.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row4_DiscCurrency.TabIndex = 10;
            this.numericUpDown_Row4_DiscCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_ActivatePriceRangeDiscounting
            // 
            this.checkBox_ActivatePriceRangeDiscounting.AutoSize = true;
            this.checkBox_ActivatePriceRangeDiscounting.Location = new System.Drawing.Point(71, 40);
            this.checkBox_ActivatePriceRangeDiscounting.Name = "checkBox_ActivatePriceRangeDiscounting";
            this.checkBox_ActivatePriceRangeDiscounting.Size = new System.Drawing.Size(193, 20);
            this.checkBox_ActivatePriceRangeDiscounting.TabIndex = 0;
            this.checkBox_ActivatePriceRangeDiscounting.Text = "Activate Price Range Discounting";
            this.checkBox_ActivatePriceRangeDiscounting.UseVisualStyleBackColor = true;





            // 
            // tabPage_SaleCategory
            // 
            this.tabPage_SaleCategory.Controls.Add(linkLabel_CategoryDiscountNote);
            this.tabPage_SaleCategory.Controls.Add(this.label31);
            this.tabPage_SaleCategory.Controls.Add(this.numericUpDown_CategoryDiscOnFloorDays);
            this.tabPage_SaleCategory.Controls.Add(this.label32);
            this.tabPage_SaleCategory.Controls.Add(this.label23);
            this.tabPage_SaleCategory.Controls.Add(this.comboBox_Category3);
            this.tabPage_SaleCategory.Controls.Add(this.comboBox_Category2);
            this.tabPage_SaleCategory.Controls.Add(this.button_DeleteCategoryDisc);
            this.tabPage_SaleCategory.Controls.Add(this.numericUpDown_CategoryPercentDisc);
            this.tabPage_SaleCategory.Controls.Add(this.comboBox_Category1);
            this.tabPage_SaleCategory.Controls.Add(this.button_AddCatDisc);
            this.tabPage_SaleCategory.Controls.Add(this.dataGridView_CategoryPercentDiscounts);
            this.tabPage_SaleCategory.Controls.Add(this.checkBox_ActivateCategoryDiscounting);
            this.tabPage_SaleCategory.Location = new System.Drawing.Point(4, 4);
            this.tabPage_SaleCategory.Name = "tabPage_SaleCategory";
            this.tabPage_SaleCategory.Size = new System.Drawing.Size(336, 472);
            this.tabPage_SaleCategory.TabIndex = 66;
            this.tabPage_SaleCategory.Text = "Sale-Cat";
            this.tabPage_SaleCategory.UseVisualStyleBackColor = true;
            //
            // linkLabel_CategoryDiscountNote
            //
            linkLabel_CategoryDiscountNote.AutoSize = true;
            linkLabel_CategoryDiscountNote.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel_CategoryDiscountNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            linkLabel_CategoryDiscountNote.Location = new System.Drawing.Point(278, 198);
            linkLabel_CategoryDiscountNote.Name = "linkLabel_CategoryDiscountNote";
            linkLabel_CategoryDiscountNote.Size = new System.Drawing.Size(38, 18);
            linkLabel_CategoryDiscountNote.TabIndex = 28;
            linkLabel_CategoryDiscountNote.TabStop = true;
            linkLabel_CategoryDiscountNote.Text = "NOTE";
            linkLabel_CategoryDiscountNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_DiscountNote_LinkClicked);
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(219, 165);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(31, 16);
            this.label31.TabIndex = 26;
            this.label31.Text = "days";
            //
            // numericUpDown_CategoryDiscOnFloorDays
            //
            this.numericUpDown_CategoryDiscOnFloorDays.Location = new System.Drawing.Point(145, 163);
            this.numericUpDown_CategoryDiscOnFloorDays.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_CategoryDiscOnFloorDays.Name = "numericUpDown_CategoryDiscOnFloorDays";
            this.numericUpDown_CategoryDiscOnFloorDays.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_CategoryDiscOnFloorDays.TabIndex = 25;
            this.numericUpDown_CategoryDiscOnFloorDays.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(90, 165);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(50, 16);
            this.label32.TabIndex = 24;
            this.label32.Text = "On Floor";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(140, 198);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(15, 16);
            this.label23.TabIndex = 23;
            this.label23.Text = "%";
            // 
            // comboBox_Category3
            // 
            this.comboBox_Category3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Category3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Category3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Category3.FormattingEnabled = true;
            this.comboBox_Category3.IntegralHeight = false;
            this.comboBox_Category3.Location = new System.Drawing.Point(48, 120);
            this.comboBox_Category3.MaxDropDownItems = 16;
            this.comboBox_Category3.Name = "comboBox_Category3";
            this.comboBox_Category3.Size = new System.Drawing.Size(240, 24);
            this.comboBox_Category3.TabIndex = 22;
            // 
            // comboBox_Category2
            // 
            this.comboBox_Category2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.comboBox_Category2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Category2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Category2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Category2.FormattingEnabled = true;
            this.comboBox_Category2.IntegralHeight = false;
            this.comboBox_Category2.Location = new System.Drawing.Point(48, 87);
            this.comboBox_Category2.MaxDropDownItems = 18;
            this.comboBox_Category2.Name = "comboBox_Category2";
            this.comboBox_Category2.Size = new System.Drawing.Size(240, 24);
            this.comboBox_Category2.TabIndex = 21;
            // 
            // button_DeleteCategoryDisc
            // 
            this.button_DeleteCategoryDisc.Location = new System.Drawing.Point(248, 426);
            this.button_DeleteCategoryDisc.Name = "button_DeleteCategoryDisc";
            this.button_DeleteCategoryDisc.Size = new System.Drawing.Size(80, 26);
            this.button_DeleteCategoryDisc.TabIndex = 19;
            this.button_DeleteCategoryDisc.Text = "Delete";
            this.button_DeleteCategoryDisc.UseVisualStyleBackColor = true;
            this.button_DeleteCategoryDisc.Click += new System.EventHandler(this.button_DeleteCategoryDisc_Click);
            // 
            // numericUpDown_CategoryPercentDisc
            // 
            this.numericUpDown_CategoryPercentDisc.Location = new System.Drawing.Point(82, 196);
            this.numericUpDown_CategoryPercentDisc.Name = "numericUpDown_CategoryPercentDisc";
            this.numericUpDown_CategoryPercentDisc.Size = new System.Drawing.Size(55, 20);
            this.numericUpDown_CategoryPercentDisc.TabIndex = 16;
            this.numericUpDown_CategoryPercentDisc.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // comboBox_Category1
            // 
            this.comboBox_Category1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Category1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Category1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Category1.FormattingEnabled = true;
            this.comboBox_Category1.IntegralHeight = false;
            this.comboBox_Category1.Location = new System.Drawing.Point(48, 54);
            this.comboBox_Category1.MaxDropDownItems = 20;
            this.comboBox_Category1.Name = "comboBox_Category1";
            this.comboBox_Category1.Size = new System.Drawing.Size(240, 24);
            this.comboBox_Category1.TabIndex = 15;
            // 

            // button_AddCatDisc
            // 
            this.button_AddCatDisc.Location = new System.Drawing.Point(175, 193);
            this.button_AddCatDisc.Name = "button_AddCatDisc";
            this.button_AddCatDisc.Size = new System.Drawing.Size(80, 26);
            this.button_AddCatDisc.TabIndex = 17;
            this.button_AddCatDisc.Text = "Add";
            this.button_AddCatDisc.UseVisualStyleBackColor = true;
            this.button_AddCatDisc.Click += new System.EventHandler(this.button_AddCatDisc_Click);
            // 
            // dataGridView_CategoryPercentDiscounts
            // 
            this.dataGridView_CategoryPercentDiscounts.AllowUserToAddRows = false;
            this.dataGridView_CategoryPercentDiscounts.AllowUserToDeleteRows = false;
            this.dataGridView_CategoryPercentDiscounts.AllowUserToResizeRows = false;
            this.dataGridView_CategoryPercentDiscounts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_CategoryPercentDiscounts.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.dataGridView_CategoryPercentDiscounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CategoryPercentDiscounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Category1Name,
            this.dgv_Category2Name,
            this.dgv_Category3Name,
            this.dgv_DaysOnFloor,
            this.dgv_CatDiscPercent});
            this.dataGridView_CategoryPercentDiscounts.Location = new System.Drawing.Point(10, 234);
            this.dataGridView_CategoryPercentDiscounts.Name = "dataGridView_CategoryPercentDiscounts";
            this.dataGridView_CategoryPercentDiscounts.ReadOnly = true;
            this.dataGridView_CategoryPercentDiscounts.RowHeadersVisible = false;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_CategoryPercentDiscounts.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_CategoryPercentDiscounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_CategoryPercentDiscounts.Size = new System.Drawing.Size(318, 174);
            this.dataGridView_CategoryPercentDiscounts.TabIndex = 18;
            // 
            // dgv_Category1Name
            // 
            this.dgv_Category1Name.HeaderText = "Category";
            this.dgv_Category1Name.Name = "dgv_Category1Name";
            this.dgv_Category1Name.ReadOnly = true;
            this.dgv_Category1Name.Width = 80;
            // 
            // dgv_Category2Name
            // 
            this.dgv_Category2Name.HeaderText = "Category2";
            this.dgv_Category2Name.Name = "dgv_Category2Name";
            this.dgv_Category2Name.ReadOnly = true;
            this.dgv_Category2Name.Width = 86;
            // 
            // dgv_Category3Name
            // 
            this.dgv_Category3Name.HeaderText = "Category3";
            this.dgv_Category3Name.Name = "dgv_Category3Name";
            this.dgv_Category3Name.ReadOnly = true;
            this.dgv_Category3Name.Width = 86;
            // 
            // dgv_DaysOnFloor
            // 
            this.dgv_DaysOnFloor.HeaderText = "OFD";
            this.dgv_DaysOnFloor.Name = "dgv_DaysOnFloor";
            this.dgv_DaysOnFloor.ReadOnly = true;
            this.dgv_DaysOnFloor.Width = 54;
            // 
            // dgv_CatDiscPercent
            // 
            this.dgv_CatDiscPercent.HeaderText = "%";
            this.dgv_CatDiscPercent.Name = "dgv_CatDiscPercent";
            this.dgv_CatDiscPercent.ReadOnly = true;
            this.dgv_CatDiscPercent.Width = 40;
            // 
            // checkBox_ActivateCategoryDiscounting
            // 
            this.checkBox_ActivateCategoryDiscounting.AutoSize = true;
            this.checkBox_ActivateCategoryDiscounting.Location = new System.Drawing.Point(77, 20);
            this.checkBox_ActivateCategoryDiscounting.Name = "checkBox_ActivateCategoryDiscounting";
            this.checkBox_ActivateCategoryDiscounting.Size = new System.Drawing.Size(182, 20);
            this.checkBox_ActivateCategoryDiscounting.TabIndex = 14;
            this.checkBox_ActivateCategoryDiscounting.Text = "Activate Category Discounting";
            this.checkBox_ActivateCategoryDiscounting.UseVisualStyleBackColor = true;



            // 
            // tabPage_CurrencyBuyerFee
            // 
            this.tabPage_CurrencyBuyerFee.Controls.Add(this.tableLayoutPanel_CurrencyBuyersFee);
            this.tabPage_CurrencyBuyerFee.Controls.Add(this.label24);
            this.tabPage_CurrencyBuyerFee.Controls.Add(this.checkBox_CurrencyBuyersFeeActivated);
            this.tabPage_CurrencyBuyerFee.Location = new System.Drawing.Point(4, 4);
            this.tabPage_CurrencyBuyerFee.Name = "tabPage_CurrencyBuyerFee";
            this.tabPage_CurrencyBuyerFee.Size = new System.Drawing.Size(336, 472);
            this.tabPage_CurrencyBuyerFee.TabIndex = 65;
            this.tabPage_CurrencyBuyerFee.Text = "CurrencyBuyerFee";
            this.tabPage_CurrencyBuyerFee.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_CurrencyBuyersFee
            // 
            this.tableLayoutPanel_CurrencyBuyersFee.ColumnCount = 3;
            this.tableLayoutPanel_CurrencyBuyersFee.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel_CurrencyBuyersFee.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel_CurrencyBuyersFee.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.tableLayoutPanel_CurrencyBuyersFee.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_CurrencyBuyersFee.Controls.Add(this.numericUpDown_Row1_BuyersFee, 2, 1);
            this.tableLayoutPanel_CurrencyBuyersFee.Controls.Add(this.label15, 1, 0);
            this.tableLayoutPanel_CurrencyBuyersFee.Controls.Add(this.label16, 2, 0);
            this.tableLayoutPanel_CurrencyBuyersFee.Controls.Add(this.numericUpDown_Row1_BFPriceOv, 1, 1);
            this.tableLayoutPanel_CurrencyBuyersFee.Controls.Add(this.numericUpDown_Row2_BFPriceOv, 1, 2);
            this.tableLayoutPanel_CurrencyBuyersFee.Controls.Add(this.numericUpDown_Row3_BFPriceOv, 1, 3);
            this.tableLayoutPanel_CurrencyBuyersFee.Controls.Add(this.numericUpDown_Row4_BFPriceOv, 1, 4);
            this.tableLayoutPanel_CurrencyBuyersFee.Controls.Add(this.checkBox_Row2_BFActivate, 0, 2);
            this.tableLayoutPanel_CurrencyBuyersFee.Controls.Add(this.checkBox_Row3_BFActivate, 0, 3);
            this.tableLayoutPanel_CurrencyBuyersFee.Controls.Add(this.checkBox_Row4_BFActivate, 0, 4);
            this.tableLayoutPanel_CurrencyBuyersFee.Controls.Add(this.numericUpDown_Row2_BuyersFee, 2, 2);
            this.tableLayoutPanel_CurrencyBuyersFee.Controls.Add(this.numericUpDown_Row3_BuyersFee, 2, 3);
            this.tableLayoutPanel_CurrencyBuyersFee.Controls.Add(this.numericUpDown_Row4_BuyersFee, 2, 4);
            this.tableLayoutPanel_CurrencyBuyersFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel_CurrencyBuyersFee.Location = new System.Drawing.Point(33, 72);
            this.tableLayoutPanel_CurrencyBuyersFee.Name = "tableLayoutPanel_CurrencyBuyersFee";
            this.tableLayoutPanel_CurrencyBuyersFee.RowCount = 5;
            this.tableLayoutPanel_CurrencyBuyersFee.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel_CurrencyBuyersFee.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_CurrencyBuyersFee.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_CurrencyBuyersFee.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_CurrencyBuyersFee.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_CurrencyBuyersFee.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel_CurrencyBuyersFee.Size = new System.Drawing.Size(239, 171);
            this.tableLayoutPanel_CurrencyBuyersFee.TabIndex = 167;
            // 
            // numericUpDown_Row1_BuyersFee
            // 
            this.numericUpDown_Row1_BuyersFee.DecimalPlaces = 2;
            this.numericUpDown_Row1_BuyersFee.Location = new System.Drawing.Point(135, 19);
            this.numericUpDown_Row1_BuyersFee.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row1_BuyersFee.Name = "numericUpDown_Row1_BuyersFee";
            this.numericUpDown_Row1_BuyersFee.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row1_BuyersFee.TabIndex = 168;
            this.numericUpDown_Row1_BuyersFee.ValueChanged += new System.EventHandler(this.numericUpDown_BuyersFee_ValueChanged);
            this.numericUpDown_Row1_BuyersFee.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(27, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(59, 16);
            this.label15.TabIndex = 1;
            this.label15.Text = "Price over";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(135, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 16);
            this.label16.TabIndex = 4;
            this.label16.Text = "Fee";
            // 
            // numericUpDown_Row1_BFPriceOv
            // 
            this.numericUpDown_Row1_BFPriceOv.DecimalPlaces = 2;
            this.numericUpDown_Row1_BFPriceOv.Location = new System.Drawing.Point(27, 19);
            this.numericUpDown_Row1_BFPriceOv.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row1_BFPriceOv.Name = "numericUpDown_Row1_BFPriceOv";
            this.numericUpDown_Row1_BFPriceOv.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row1_BFPriceOv.TabIndex = 0;
            this.numericUpDown_Row1_BFPriceOv.Tag = "";
            this.numericUpDown_Row1_BFPriceOv.ValueChanged += new System.EventHandler(this.numericUpDown_BFPriceOv_ValueChanged);
            this.numericUpDown_Row1_BFPriceOv.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row2_BFPriceOv
            // 
            this.numericUpDown_Row2_BFPriceOv.DecimalPlaces = 2;
            this.numericUpDown_Row2_BFPriceOv.Enabled = false;
            this.numericUpDown_Row2_BFPriceOv.Location = new System.Drawing.Point(27, 59);
            this.numericUpDown_Row2_BFPriceOv.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row2_BFPriceOv.Name = "numericUpDown_Row2_BFPriceOv";
            this.numericUpDown_Row2_BFPriceOv.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row2_BFPriceOv.TabIndex = 3;
            this.numericUpDown_Row2_BFPriceOv.TabStop = false;
            this.numericUpDown_Row2_BFPriceOv.Tag = "NewRow";
            this.numericUpDown_Row2_BFPriceOv.ValueChanged += new System.EventHandler(this.numericUpDown_BFPriceOv_ValueChanged);
            this.numericUpDown_Row2_BFPriceOv.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row3_BFPriceOv
            // 
            this.numericUpDown_Row3_BFPriceOv.DecimalPlaces = 2;
            this.numericUpDown_Row3_BFPriceOv.Enabled = false;
            this.numericUpDown_Row3_BFPriceOv.Location = new System.Drawing.Point(27, 99);
            this.numericUpDown_Row3_BFPriceOv.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row3_BFPriceOv.Name = "numericUpDown_Row3_BFPriceOv";
            this.numericUpDown_Row3_BFPriceOv.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row3_BFPriceOv.TabIndex = 6;
            this.numericUpDown_Row3_BFPriceOv.TabStop = false;
            this.numericUpDown_Row3_BFPriceOv.Tag = "NewRow";
            this.numericUpDown_Row3_BFPriceOv.ValueChanged += new System.EventHandler(this.numericUpDown_BFPriceOv_ValueChanged);
            this.numericUpDown_Row3_BFPriceOv.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row4_BFPriceOv
            // 
            this.numericUpDown_Row4_BFPriceOv.DecimalPlaces = 2;
            this.numericUpDown_Row4_BFPriceOv.Enabled = false;
            this.numericUpDown_Row4_BFPriceOv.Location = new System.Drawing.Point(27, 139);
            this.numericUpDown_Row4_BFPriceOv.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row4_BFPriceOv.Name = "numericUpDown_Row4_BFPriceOv";
            this.numericUpDown_Row4_BFPriceOv.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row4_BFPriceOv.TabIndex = 9;
            this.numericUpDown_Row4_BFPriceOv.TabStop = false;
            this.numericUpDown_Row4_BFPriceOv.Tag = "NewRow";
            this.numericUpDown_Row4_BFPriceOv.ValueChanged += new System.EventHandler(this.numericUpDown_BFPriceOv_ValueChanged);
            this.numericUpDown_Row4_BFPriceOv.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_Row2_BFActivate
            // 
            this.checkBox_Row2_BFActivate.AutoCheck = false;
            this.checkBox_Row2_BFActivate.AutoSize = true;
            this.checkBox_Row2_BFActivate.Location = new System.Drawing.Point(3, 59);
            this.checkBox_Row2_BFActivate.Name = "checkBox_Row2_BFActivate";
            this.checkBox_Row2_BFActivate.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.checkBox_Row2_BFActivate.Size = new System.Drawing.Size(15, 17);
            this.checkBox_Row2_BFActivate.TabIndex = 35;
            this.checkBox_Row2_BFActivate.TabStop = false;
            this.checkBox_Row2_BFActivate.UseVisualStyleBackColor = true;
            this.checkBox_Row2_BFActivate.CheckedChanged += new System.EventHandler(this.checkBox_Row2_BFActivate_CheckedChanged);
            this.checkBox_Row2_BFActivate.Click += new System.EventHandler(this.checkBox_Row2_BFActivate_Click);
            // 
            // checkBox_Row3_BFActivate
            // 
            this.checkBox_Row3_BFActivate.AutoCheck = false;
            this.checkBox_Row3_BFActivate.AutoSize = true;
            this.checkBox_Row3_BFActivate.Location = new System.Drawing.Point(3, 99);
            this.checkBox_Row3_BFActivate.Name = "checkBox_Row3_BFActivate";
            this.checkBox_Row3_BFActivate.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.checkBox_Row3_BFActivate.Size = new System.Drawing.Size(15, 17);
            this.checkBox_Row3_BFActivate.TabIndex = 36;
            this.checkBox_Row3_BFActivate.TabStop = false;
            this.checkBox_Row3_BFActivate.UseVisualStyleBackColor = true;
            this.checkBox_Row3_BFActivate.CheckedChanged += new System.EventHandler(this.checkBox_Row3_BFActivate_CheckedChanged);
            this.checkBox_Row3_BFActivate.Click += new System.EventHandler(this.checkBox_Row3_BFActivate_Click);
            // 
            // checkBox_Row4_BFActivate
            // 
            this.checkBox_Row4_BFActivate.AutoCheck = false;
            this.checkBox_Row4_BFActivate.AutoSize = true;
            this.checkBox_Row4_BFActivate.Location = new System.Drawing.Point(3, 139);
            this.checkBox_Row4_BFActivate.Name = "checkBox_Row4_BFActivate";
            this.checkBox_Row4_BFActivate.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.checkBox_Row4_BFActivate.Size = new System.Drawing.Size(15, 17);
            this.checkBox_Row4_BFActivate.TabIndex = 37;
            this.checkBox_Row4_BFActivate.TabStop = false;
            this.checkBox_Row4_BFActivate.UseVisualStyleBackColor = true;
            this.checkBox_Row4_BFActivate.CheckedChanged += new System.EventHandler(this.checkBox_Row4_BFActivate_CheckedChanged);
            this.checkBox_Row4_BFActivate.Click += new System.EventHandler(this.checkBox_Row4_BFActivate_Click);
            // 
            // numericUpDown_Row2_BuyersFee
            // 
            this.numericUpDown_Row2_BuyersFee.DecimalPlaces = 2;
            this.numericUpDown_Row2_BuyersFee.Enabled = false;
            this.numericUpDown_Row2_BuyersFee.Location = new System.Drawing.Point(135, 59);
            this.numericUpDown_Row2_BuyersFee.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row2_BuyersFee.Name = "numericUpDown_Row2_BuyersFee";
            this.numericUpDown_Row2_BuyersFee.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row2_BuyersFee.TabIndex = 4;
            this.numericUpDown_Row2_BuyersFee.ValueChanged += new System.EventHandler(this.numericUpDown_BuyersFee_ValueChanged);
            this.numericUpDown_Row2_BuyersFee.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row3_BuyersFee
            // 
            this.numericUpDown_Row3_BuyersFee.DecimalPlaces = 2;
            this.numericUpDown_Row3_BuyersFee.Enabled = false;
            this.numericUpDown_Row3_BuyersFee.Location = new System.Drawing.Point(135, 99);
            this.numericUpDown_Row3_BuyersFee.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row3_BuyersFee.Name = "numericUpDown_Row3_BuyersFee";
            this.numericUpDown_Row3_BuyersFee.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row3_BuyersFee.TabIndex = 7;
            this.numericUpDown_Row3_BuyersFee.ValueChanged += new System.EventHandler(this.numericUpDown_BuyersFee_ValueChanged);
            this.numericUpDown_Row3_BuyersFee.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row4_BuyersFee
            // 
            this.numericUpDown_Row4_BuyersFee.DecimalPlaces = 2;
            this.numericUpDown_Row4_BuyersFee.Enabled = false;
            this.numericUpDown_Row4_BuyersFee.Location = new System.Drawing.Point(135, 139);
            this.numericUpDown_Row4_BuyersFee.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Row4_BuyersFee.Name = "numericUpDown_Row4_BuyersFee";
            this.numericUpDown_Row4_BuyersFee.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Row4_BuyersFee.TabIndex = 10;
            this.numericUpDown_Row4_BuyersFee.ValueChanged += new System.EventHandler(this.numericUpDown_BuyersFee_ValueChanged);
        }
    }
}
