/*
 * Lays out the payment, totals, bottom-bar and Data Entry menu controls, and wires their event
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing.Drawing2D;


namespace ConsignmentTill
{
    public partial class Form1 : Form
    {
       /// <summary>
       /// All eight payment buttons share btn_Payment_Click and carry Tag strings; Consignor and
       /// Customer both use "account".
       /// </summary>
       private void InitializeComponentPart3()
{

            btn_Discount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_Discount.UseVisualStyleBackColor = false;
            btn_Discount.Click += new System.EventHandler(this.btn_Discount_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.tableLayoutPanel5);
            this.panel11.Controls.Add(this.button_CancelCreateEditLayaway);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(3, 462);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.panel11.Size = new System.Drawing.Size(469, 50);
            this.panel11.TabIndex = 9;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.Controls.Add(this.button_ViewFundsEntered, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.button_ViewOrderNotes, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.btn_CancelOrder, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.btn_OpenDrawer, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.btn_ClerkLogInOut, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(469, 49);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // button_ViewFundsEntered
            // 
            this.button_ViewFundsEntered.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_ViewFundsEntered.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ViewFundsEntered.Location = new System.Drawing.Point(372, 0);
            this.button_ViewFundsEntered.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.button_ViewFundsEntered.Name = "button_ViewFundsEntered";
            this.button_ViewFundsEntered.Size = new System.Drawing.Size(97, 48);
            this.button_ViewFundsEntered.TabIndex = 11;
            this.button_ViewFundsEntered.TabStop = false;
            this.button_ViewFundsEntered.Text = "Funds Entered";
            this.button_ViewFundsEntered.UseVisualStyleBackColor = true;
            this.button_ViewFundsEntered.Click += new System.EventHandler(this.btn_ViewFundsEntered_Click);
            // 
            // button_ViewOrderNotes
            // 
            this.button_ViewOrderNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_ViewOrderNotes.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ViewOrderNotes.Location = new System.Drawing.Point(279, 0);
            this.button_ViewOrderNotes.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.button_ViewOrderNotes.Name = "button_ViewOrderNotes";
            this.button_ViewOrderNotes.Size = new System.Drawing.Size(93, 48);
            this.button_ViewOrderNotes.TabIndex = 33;
            this.button_ViewOrderNotes.TabStop = false;
            this.button_ViewOrderNotes.Text = "Order Notes";
            this.button_ViewOrderNotes.UseVisualStyleBackColor = true;
            this.button_ViewOrderNotes.Click += new System.EventHandler(this.btn_ViewOrderNotes_Click);
            // 
            // btn_CancelOrder
            // 
            this.btn_CancelOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_CancelOrder.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CancelOrder.Location = new System.Drawing.Point(186, 0);
            this.btn_CancelOrder.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btn_CancelOrder.Name = "btn_CancelOrder";
            this.btn_CancelOrder.Size = new System.Drawing.Size(93, 48);
            this.btn_CancelOrder.TabIndex = 14;
            this.btn_CancelOrder.TabStop = false;
            this.btn_CancelOrder.Text = "Cancel Order";
            this.btn_CancelOrder.UseVisualStyleBackColor = true;
            this.btn_CancelOrder.Click += new System.EventHandler(this.btn_CancelOrder_Click);
            // 
            // btn_OpenDrawer
            // 
            this.btn_OpenDrawer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OpenDrawer.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OpenDrawer.Location = new System.Drawing.Point(93, 0);
            this.btn_OpenDrawer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btn_OpenDrawer.Name = "btn_OpenDrawer";
            this.btn_OpenDrawer.Size = new System.Drawing.Size(93, 48);
            this.btn_OpenDrawer.TabIndex = 12;
            this.btn_OpenDrawer.TabStop = false;
            this.btn_OpenDrawer.Text = "No Sale";
            this.btn_OpenDrawer.UseVisualStyleBackColor = true;
            this.btn_OpenDrawer.Click += new System.EventHandler(this.btn_OpenDrawer_Click);
            // 
            // btn_ClerkLogInOut
            // 
            this.btn_ClerkLogInOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_ClerkLogInOut.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ClerkLogInOut.Location = new System.Drawing.Point(0, 0);
            this.btn_ClerkLogInOut.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.btn_ClerkLogInOut.Name = "btn_ClerkLogInOut";
            this.btn_ClerkLogInOut.Size = new System.Drawing.Size(93, 48);
            this.btn_ClerkLogInOut.TabIndex = 13;
            this.btn_ClerkLogInOut.TabStop = false;
            this.btn_ClerkLogInOut.Text = "Clerk Login";
            this.btn_ClerkLogInOut.UseVisualStyleBackColor = true;
            this.btn_ClerkLogInOut.Click += new System.EventHandler(this.btn_ClerkLogInOut_Click);
            // 
            // button_CancelCreateEditLayaway
            // 
            this.button_CancelCreateEditLayaway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_CancelCreateEditLayaway.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CancelCreateEditLayaway.Location = new System.Drawing.Point(0, 0);
            this.button_CancelCreateEditLayaway.Name = "button_CancelCreateEditLayaway";
            this.button_CancelCreateEditLayaway.Size = new System.Drawing.Size(469, 49);
            this.button_CancelCreateEditLayaway.TabIndex = 4;
            this.button_CancelCreateEditLayaway.TabStop = false;
            this.button_CancelCreateEditLayaway.Text = "Cancel Save/Edit Layaway";
            this.button_CancelCreateEditLayaway.UseVisualStyleBackColor = true;
            this.button_CancelCreateEditLayaway.Click += new System.EventHandler(this.button_CancelCreateEditLayaway_Click);
            // 
            // panel_ForSpacing
            // 
            this.panel_ForSpacing.Controls.Add(this.tableLayoutPanel_PaymentButtons);
            this.panel_ForSpacing.Controls.Add(this.panel_PaymentConsignorAccount);
            this.panel_ForSpacing.Controls.Add(this.button_SaveUpdateLayaway);
            this.panel_ForSpacing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ForSpacing.Location = new System.Drawing.Point(2, 287);
            this.panel_ForSpacing.Name = "panel_ForSpacing";
            this.panel_ForSpacing.Size = new System.Drawing.Size(361, 224);
            this.panel_ForSpacing.TabIndex = 54;
            // 
            // tableLayoutPanel_PaymentButtons
            // 
            this.tableLayoutPanel_PaymentButtons.ColumnCount = 2;
            this.tableLayoutPanel_PaymentButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_PaymentButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_PaymentButtons.Controls.Add(this.btn_Cash, 1, 3);
            this.tableLayoutPanel_PaymentButtons.Controls.Add(this.btn_CustomPT, 0, 3);
            this.tableLayoutPanel_PaymentButtons.Controls.Add(this.btn_GiftCard, 0, 1);
            this.tableLayoutPanel_PaymentButtons.Controls.Add(this.btn_ConsignorAccount, 0, 2);
            this.tableLayoutPanel_PaymentButtons.Controls.Add(this.btn_Debit, 0, 0);
            this.tableLayoutPanel_PaymentButtons.Controls.Add(this.btn_CustomerAccount, 1, 2);
            this.tableLayoutPanel_PaymentButtons.Controls.Add(this.btn_Credit, 1, 0);
            this.tableLayoutPanel_PaymentButtons.Controls.Add(this.btn_Coupon, 1, 1);
            this.tableLayoutPanel_PaymentButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_PaymentButtons.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_PaymentButtons.Name = "tableLayoutPanel_PaymentButtons";
            this.tableLayoutPanel_PaymentButtons.RowCount = 4;
            this.tableLayoutPanel_PaymentButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_PaymentButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_PaymentButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_PaymentButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_PaymentButtons.Size = new System.Drawing.Size(361, 224);
            this.tableLayoutPanel_PaymentButtons.TabIndex = 6;
            // 
            // btn_Cash
            // 
            this.btn_Cash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_Cash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cash.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cash.ForeColor = System.Drawing.Color.Black;
            this.btn_Cash.Location = new System.Drawing.Point(181, 169);
            this.btn_Cash.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Cash.Name = "btn_Cash";
            this.btn_Cash.Size = new System.Drawing.Size(179, 54);
            this.btn_Cash.TabIndex = 9;
            this.btn_Cash.TabStop = false;
            this.btn_Cash.Tag = "cash";
            this.btn_Cash.Text = "Cash";
            this.btn_Cash.UseVisualStyleBackColor = false;
            this.btn_Cash.Click += new System.EventHandler(this.btn_Payment_Click);
            // 
            // btn_CustomPT
            // 
            this.btn_CustomPT.BackColor = System.Drawing.Color.SkyBlue;
            this.btn_CustomPT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_CustomPT.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CustomPT.Location = new System.Drawing.Point(1, 169);
            this.btn_CustomPT.Margin = new System.Windows.Forms.Padding(1);
            this.btn_CustomPT.Name = "btn_CustomPT";
            this.btn_CustomPT.Size = new System.Drawing.Size(178, 54);
            this.btn_CustomPT.TabIndex = 8;
            this.btn_CustomPT.TabStop = false;
            this.btn_CustomPT.Tag = "check";
            this.btn_CustomPT.Text = "Custom";
            this.btn_CustomPT.UseVisualStyleBackColor = false;
            this.btn_CustomPT.Click += new System.EventHandler(this.btn_Payment_Click);
            // 
            // btn_GiftCard
            // 
            this.btn_GiftCard.BackColor = System.Drawing.Color.PaleGreen;
            this.btn_GiftCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_GiftCard.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_GiftCard.Location = new System.Drawing.Point(1, 57);
            this.btn_GiftCard.Margin = new System.Windows.Forms.Padding(1);
            this.btn_GiftCard.Name = "btn_GiftCard";
            this.btn_GiftCard.Size = new System.Drawing.Size(178, 54);
            this.btn_GiftCard.TabIndex = 6;
            this.btn_GiftCard.TabStop = false;
            this.btn_GiftCard.Tag = "gift";
            this.btn_GiftCard.Text = "Gift Card";
            this.btn_GiftCard.UseVisualStyleBackColor = false;
            this.btn_GiftCard.Click += new System.EventHandler(this.btn_Payment_Click);
            // 
            // btn_ConsignorAccount
            // 
            this.btn_ConsignorAccount.BackColor = System.Drawing.Color.LemonChiffon;
            this.btn_ConsignorAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_ConsignorAccount.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ConsignorAccount.Location = new System.Drawing.Point(1, 113);
            this.btn_ConsignorAccount.Margin = new System.Windows.Forms.Padding(1);
            this.btn_ConsignorAccount.Name = "btn_ConsignorAccount";
            this.btn_ConsignorAccount.Size = new System.Drawing.Size(178, 54);
            this.btn_ConsignorAccount.TabIndex = 38;
            this.btn_ConsignorAccount.TabStop = false;
            this.btn_ConsignorAccount.Tag = "account";
            this.btn_ConsignorAccount.Text = "Consignor";
            this.btn_ConsignorAccount.UseVisualStyleBackColor = false;
            this.btn_ConsignorAccount.Click += new System.EventHandler(this.btn_Payment_Click);
            // 
            // btn_Debit
            // 
            this.btn_Debit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btn_Debit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Debit.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Debit.Location = new System.Drawing.Point(1, 1);
            this.btn_Debit.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Debit.Name = "btn_Debit";
            this.btn_Debit.Size = new System.Drawing.Size(178, 54);
            this.btn_Debit.TabIndex = 4;
            this.btn_Debit.TabStop = false;
            this.btn_Debit.Tag = "debit";
            this.btn_Debit.Text = "Debit";
            this.btn_Debit.UseVisualStyleBackColor = false;
            this.btn_Debit.Click += new System.EventHandler(this.btn_Payment_Click);
            // 
            // btn_CustomerAccount
            // 
            this.btn_CustomerAccount.BackColor = System.Drawing.Color.LemonChiffon;
            this.btn_CustomerAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_CustomerAccount.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CustomerAccount.Location = new System.Drawing.Point(181, 113);
            this.btn_CustomerAccount.Margin = new System.Windows.Forms.Padding(1);
            this.btn_CustomerAccount.Name = "btn_CustomerAccount";
            this.btn_CustomerAccount.Size = new System.Drawing.Size(179, 54);
            this.btn_CustomerAccount.TabIndex = 57;
            this.btn_CustomerAccount.TabStop = false;
            this.btn_CustomerAccount.Tag = "account";
            this.btn_CustomerAccount.Text = "Customer";
            this.btn_CustomerAccount.UseVisualStyleBackColor = false;
            this.btn_CustomerAccount.Click += new System.EventHandler(this.btn_Payment_Click);
            // 
            // btn_Credit
            // 
            this.btn_Credit.BackColor = System.Drawing.Color.LightPink;
            this.btn_Credit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Credit.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Credit.Location = new System.Drawing.Point(181, 1);
            this.btn_Credit.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Credit.Name = "btn_Credit";
            this.btn_Credit.Size = new System.Drawing.Size(179, 54);
            this.btn_Credit.TabIndex = 5;
            this.btn_Credit.TabStop = false;
            this.btn_Credit.Tag = "credit";
            this.btn_Credit.Text = "Credit";
            this.btn_Credit.UseVisualStyleBackColor = false;
            this.btn_Credit.Click += new System.EventHandler(this.btn_Payment_Click);
            // 
            // btn_Coupon
            // 
            this.btn_Coupon.BackColor = System.Drawing.Color.Bisque;
            this.btn_Coupon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Coupon.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Coupon.Location = new System.Drawing.Point(181, 57);
            this.btn_Coupon.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Coupon.Name = "btn_Coupon";
            this.btn_Coupon.Size = new System.Drawing.Size(179, 54);
            this.btn_Coupon.TabIndex = 7;
            this.btn_Coupon.TabStop = false;
            this.btn_Coupon.Tag = "coupon";
            this.btn_Coupon.Text = "Coupon";
            this.btn_Coupon.UseVisualStyleBackColor = false;
            this.btn_Coupon.Click += new System.EventHandler(this.btn_Payment_Click);

 
 
  


            // 
            // panel_PaymentConsignorAccount
            // 
            this.panel_PaymentConsignorAccount.Controls.Add(this.linkLabel_ViewConsignorNotes);
            this.panel_PaymentConsignorAccount.Controls.Add(this.linkLabel_ConsignorAvailableCredit);
            this.panel_PaymentConsignorAccount.Controls.Add(this.linkLabel_OnAccountSettlementBonus);
            this.panel_PaymentConsignorAccount.Controls.Add(this.button_BackOutConsignor);
            this.panel_PaymentConsignorAccount.Controls.Add(this.textBox_OnAccountSettlementBonus);
            this.panel_PaymentConsignorAccount.Controls.Add(this.textBox_ConsignorAccountFunds);
            this.panel_PaymentConsignorAccount.Controls.Add(this.comboBox_SortBy);
            this.panel_PaymentConsignorAccount.Controls.Add(this.comboBox_ConsignorList);
            this.panel_PaymentConsignorAccount.Controls.Add(this.checkBox_EnableApplyTotalOwing);
            this.panel_PaymentConsignorAccount.Controls.Add(this.button_QuickCashToConsignor);
            this.panel_PaymentConsignorAccount.Controls.Add(this.button_TotalOwingToAccount);
            this.panel_PaymentConsignorAccount.Controls.Add(this.button_AvailableFundsOnly);
            this.panel_PaymentConsignorAccount.Controls.Add(this.numericUpDown_CashPayoutAmount);
            this.panel_PaymentConsignorAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_PaymentConsignorAccount.Location = new System.Drawing.Point(0, 0);
            this.panel_PaymentConsignorAccount.Name = "panel_PaymentConsignorAccount";
            this.panel_PaymentConsignorAccount.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel_PaymentConsignorAccount.Size = new System.Drawing.Size(361, 224);
            this.panel_PaymentConsignorAccount.TabIndex = 50;
            // 
            // linkLabel_ViewConsignorNotes
            // 
            this.linkLabel_ViewConsignorNotes.AutoSize = true;
            this.linkLabel_ViewConsignorNotes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_ViewConsignorNotes.Location = new System.Drawing.Point(8, 163);
            this.linkLabel_ViewConsignorNotes.Name = "linkLabel_ViewConsignorNotes";
            this.linkLabel_ViewConsignorNotes.Size = new System.Drawing.Size(58, 48);
            this.linkLabel_ViewConsignorNotes.TabIndex = 13;
            this.linkLabel_ViewConsignorNotes.TabStop = true;
            this.linkLabel_ViewConsignorNotes.Text = "View\r\nConsignor\r\nNotes";
            this.linkLabel_ViewConsignorNotes.Visible = false;
            this.linkLabel_ViewConsignorNotes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ViewConsignorNotes_LinkClicked);
            // 
            // linkLabel_ConsignorAvailableCredit
            // 
            this.linkLabel_ConsignorAvailableCredit.AutoSize = true;
            this.linkLabel_ConsignorAvailableCredit.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_ConsignorAvailableCredit.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_ConsignorAvailableCredit.Location = new System.Drawing.Point(6, 53);
            this.linkLabel_ConsignorAvailableCredit.Name = "linkLabel_ConsignorAvailableCredit";
            this.linkLabel_ConsignorAvailableCredit.Size = new System.Drawing.Size(91, 20);
            this.linkLabel_ConsignorAvailableCredit.TabIndex = 12;
            this.linkLabel_ConsignorAvailableCredit.TabStop = true;
            this.linkLabel_ConsignorAvailableCredit.Text = "Avail. Credit";
            this.linkLabel_ConsignorAvailableCredit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ConsignorCredit_LinkClicked);
            // 
            // linkLabel_OnAccountSettlementBonus
            // 
            this.linkLabel_OnAccountSettlementBonus.AutoSize = true;
            this.linkLabel_OnAccountSettlementBonus.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_OnAccountSettlementBonus.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_OnAccountSettlementBonus.Location = new System.Drawing.Point(6, 87);
            this.linkLabel_OnAccountSettlementBonus.Name = "linkLabel_OnAccountSettlementBonus";
            this.linkLabel_OnAccountSettlementBonus.Size = new System.Drawing.Size(83, 20);
            this.linkLabel_OnAccountSettlementBonus.TabIndex = 11;
            this.linkLabel_OnAccountSettlementBonus.TabStop = true;
            this.linkLabel_OnAccountSettlementBonus.Text = "O.A. Bonus";
            this.linkLabel_OnAccountSettlementBonus.Visible = false;
            this.linkLabel_OnAccountSettlementBonus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_OnAccountDiscountInfo_LinkClicked);
            // 
            // button_BackOutConsignor
            // 
            this.button_BackOutConsignor.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_BackOutConsignor.Location = new System.Drawing.Point(8, 119);
            this.button_BackOutConsignor.Name = "button_BackOutConsignor";
            this.button_BackOutConsignor.Size = new System.Drawing.Size(100, 28);
            this.button_BackOutConsignor.TabIndex = 5;
            this.button_BackOutConsignor.TabStop = false;
            this.button_BackOutConsignor.Text = "Back Out";
            this.button_BackOutConsignor.UseVisualStyleBackColor = true;
            this.button_BackOutConsignor.Click += new System.EventHandler(this.button_BackOutConsignor_Click);
            // 
            // textBox_OnAccountSettlementBonus
            // 
            this.textBox_OnAccountSettlementBonus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_OnAccountSettlementBonus.BackColor = System.Drawing.SystemColors.Info;
            this.textBox_OnAccountSettlementBonus.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_OnAccountSettlementBonus.Location = new System.Drawing.Point(120, 83);
            this.textBox_OnAccountSettlementBonus.Name = "textBox_OnAccountSettlementBonus";
            this.textBox_OnAccountSettlementBonus.ReadOnly = true;
            this.textBox_OnAccountSettlementBonus.Size = new System.Drawing.Size(231, 26);
            this.textBox_OnAccountSettlementBonus.TabIndex = 9;
            this.textBox_OnAccountSettlementBonus.TabStop = false;
            this.textBox_OnAccountSettlementBonus.Visible = false;
            // 
            // textBox_ConsignorAccountFunds
            // 
            this.textBox_ConsignorAccountFunds.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ConsignorAccountFunds.BackColor = System.Drawing.SystemColors.Info;
            this.textBox_ConsignorAccountFunds.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ConsignorAccountFunds.Location = new System.Drawing.Point(120, 49);
            this.textBox_ConsignorAccountFunds.Name = "textBox_ConsignorAccountFunds";
            this.textBox_ConsignorAccountFunds.ReadOnly = true;
            this.textBox_ConsignorAccountFunds.Size = new System.Drawing.Size(231, 26);
            this.textBox_ConsignorAccountFunds.TabIndex = 2;
            this.textBox_ConsignorAccountFunds.TabStop = false;
            // 
            // comboBox_SortBy
            // 
            this.comboBox_SortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SortBy.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_SortBy.FormattingEnabled = true;
            this.comboBox_SortBy.Items.AddRange(new object[] {
            "First Name",
            "Last Name",
            "Consignor ID"});
            this.comboBox_SortBy.Location = new System.Drawing.Point(8, 15);
            this.comboBox_SortBy.Name = "comboBox_SortBy";
            this.comboBox_SortBy.Size = new System.Drawing.Size(100, 26);
            this.comboBox_SortBy.TabIndex = 1;
            this.comboBox_SortBy.TabStop = false;
            this.comboBox_SortBy.SelectedIndexChanged += new System.EventHandler(this.comboBox_SortBy_SelectedIndexChanged);
            // 
            // comboBox_ConsignorList
            // 
            this.comboBox_ConsignorList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_ConsignorList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_ConsignorList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_ConsignorList.DropDownHeight = 200;
            this.comboBox_ConsignorList.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_ConsignorList.FormattingEnabled = true;
            this.comboBox_ConsignorList.IntegralHeight = false;
            this.comboBox_ConsignorList.Location = new System.Drawing.Point(120, 15);
            this.comboBox_ConsignorList.Name = "comboBox_ConsignorList";
            this.comboBox_ConsignorList.Size = new System.Drawing.Size(231, 26);
            this.comboBox_ConsignorList.TabIndex = 0;
            this.comboBox_ConsignorList.TabStop = false;
            this.comboBox_ConsignorList.SelectedIndexChanged += new System.EventHandler(this.comboBox_ConsignorList_SelectedIndexChanged);
            this.comboBox_ConsignorList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ConsignorList_KeyPress);
            this.comboBox_ConsignorList.Leave += new System.EventHandler(this.comboBox_ConsignorList_Leave);
            // 
            // checkBox_EnableApplyTotalOwing
            // 
            this.checkBox_EnableApplyTotalOwing.AutoSize = true;
            this.checkBox_EnableApplyTotalOwing.Enabled = false;
            this.checkBox_EnableApplyTotalOwing.Location = new System.Drawing.Point(120, 191);
            this.checkBox_EnableApplyTotalOwing.Name = "checkBox_EnableApplyTotalOwing";
            this.checkBox_EnableApplyTotalOwing.Size = new System.Drawing.Size(163, 20);
            this.checkBox_EnableApplyTotalOwing.TabIndex = 8;
            this.checkBox_EnableApplyTotalOwing.TabStop = false;
            this.checkBox_EnableApplyTotalOwing.Text = "Enable Total Owning button";
            this.checkBox_EnableApplyTotalOwing.UseVisualStyleBackColor = true;
            this.checkBox_EnableApplyTotalOwing.Visible = false;
            this.checkBox_EnableApplyTotalOwing.CheckedChanged += new System.EventHandler(this.checkBox_EnableApplyTotalOwing_CheckedChanged);
            // 
            // button_QuickCashToConsignor
            // 
            this.button_QuickCashToConsignor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_QuickCashToConsignor.BackColor = System.Drawing.SystemColors.MenuBar;
            this.button_QuickCashToConsignor.Enabled = false;
            this.button_QuickCashToConsignor.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_QuickCashToConsignor.Location = new System.Drawing.Point(120, 156);
            this.button_QuickCashToConsignor.Name = "button_QuickCashToConsignor";
            this.button_QuickCashToConsignor.Size = new System.Drawing.Size(230, 28);
            this.button_QuickCashToConsignor.TabIndex = 6;
            this.button_QuickCashToConsignor.TabStop = false;
            this.button_QuickCashToConsignor.Text = "Quick Cash to Consignor";
            this.button_QuickCashToConsignor.UseVisualStyleBackColor = true;
            this.button_QuickCashToConsignor.Visible = false;
            this.button_QuickCashToConsignor.Click += new System.EventHandler(this.button_QuickCashToConsignor_Click);
            // 
            // button_TotalOwingToAccount
            // 
            this.button_TotalOwingToAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_TotalOwingToAccount.Enabled = false;
            this.button_TotalOwingToAccount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_TotalOwingToAccount.Location = new System.Drawing.Point(120, 156);
            this.button_TotalOwingToAccount.Name = "button_TotalOwingToAccount";
            this.button_TotalOwingToAccount.Size = new System.Drawing.Size(231, 28);
            this.button_TotalOwingToAccount.TabIndex = 4;
            this.button_TotalOwingToAccount.TabStop = false;
            this.button_TotalOwingToAccount.Text = "Apply Total Owing to Account";
            this.button_TotalOwingToAccount.UseVisualStyleBackColor = true;
            this.button_TotalOwingToAccount.Visible = false;
            this.button_TotalOwingToAccount.Click += new System.EventHandler(this.button_TotalOwingToAccount_Click);
            // 
            // button_AvailableFundsOnly
            // 
            this.button_AvailableFundsOnly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_AvailableFundsOnly.Enabled = false;
            this.button_AvailableFundsOnly.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_AvailableFundsOnly.Location = new System.Drawing.Point(120, 118);
            this.button_AvailableFundsOnly.Name = "button_AvailableFundsOnly";
            this.button_AvailableFundsOnly.Size = new System.Drawing.Size(231, 28);
            this.button_AvailableFundsOnly.TabIndex = 3;
            this.button_AvailableFundsOnly.TabStop = false;
            this.button_AvailableFundsOnly.Text = "Use Available Funds Only";
            this.button_AvailableFundsOnly.UseVisualStyleBackColor = true;
            this.button_AvailableFundsOnly.Visible = false;
            this.button_AvailableFundsOnly.Click += new System.EventHandler(this.button_AvailableFundsOnly_Click);
            // 
            // numericUpDown_CashPayoutAmount
            // 
            this.numericUpDown_CashPayoutAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_CashPayoutAmount.DecimalPlaces = 2;
            this.numericUpDown_CashPayoutAmount.Enabled = false;
            this.numericUpDown_CashPayoutAmount.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_CashPayoutAmount.Location = new System.Drawing.Point(120, 119);
            this.numericUpDown_CashPayoutAmount.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numericUpDown_CashPayoutAmount.Name = "numericUpDown_CashPayoutAmount";
            this.numericUpDown_CashPayoutAmount.Size = new System.Drawing.Size(229, 26);
            this.numericUpDown_CashPayoutAmount.TabIndex = 7;
            this.numericUpDown_CashPayoutAmount.TabStop = false;
            this.numericUpDown_CashPayoutAmount.Visible = false;
            // 
            // button_SaveUpdateLayaway
            // 
            this.button_SaveUpdateLayaway.BackColor = System.Drawing.Color.PaleTurquoise;
            this.button_SaveUpdateLayaway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_SaveUpdateLayaway.Font = new System.Drawing.Font("Trebuchet MS", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_SaveUpdateLayaway.Location = new System.Drawing.Point(0, 0);
            this.button_SaveUpdateLayaway.Name = "button_SaveUpdateLayaway";
            this.button_SaveUpdateLayaway.Size = new System.Drawing.Size(361, 224);
            this.button_SaveUpdateLayaway.TabIndex = 5;
            this.button_SaveUpdateLayaway.TabStop = false;
            this.button_SaveUpdateLayaway.Text = "Save/Edit Layaway";
            this.button_SaveUpdateLayaway.UseVisualStyleBackColor = false;
            this.button_SaveUpdateLayaway.Click += new System.EventHandler(this.button_SaveUpdateLayaway_Click);
            // 
            // tableLayoutPanel_OrderValues
            // 
            this.tableLayoutPanel_OrderValues.ColumnCount = 2;
            this.tableLayoutPanel_OrderValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel_OrderValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_OrderValues.Controls.Add(this.labelOutput_Owing, 1, 5);
            this.tableLayoutPanel_OrderValues.Controls.Add(this.labelOutput_Total, 1, 4);
            this.tableLayoutPanel_OrderValues.Controls.Add(this.labelOutput_Tax2, 1, 3);
            this.tableLayoutPanel_OrderValues.Controls.Add(this.labelOutput_Subtotal, 1, 1);
            this.tableLayoutPanel_OrderValues.Controls.Add(this.label_Total, 0, 4);
            this.tableLayoutPanel_OrderValues.Controls.Add(this.label_Subtotal, 0, 1);
            this.tableLayoutPanel_OrderValues.Controls.Add(this.label_Tax2, 0, 3);
            this.tableLayoutPanel_OrderValues.Controls.Add(this.label_Tax1, 0, 2);
            this.tableLayoutPanel_OrderValues.Controls.Add(this.labtn_Owing, 0, 5);
            this.tableLayoutPanel_OrderValues.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel_OrderValues.Controls.Add(this.labelOutput_Tax1, 1, 2);
            this.tableLayoutPanel_OrderValues.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel_OrderValues.Location = new System.Drawing.Point(2, 39);
            this.tableLayoutPanel_OrderValues.Name = "tableLayoutPanel_OrderValues";
            this.tableLayoutPanel_OrderValues.RowCount = 6;
            this.tableLayoutPanel_OrderValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_OrderValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.83414F));
            this.tableLayoutPanel_OrderValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.70685F));
            this.tableLayoutPanel_OrderValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.70685F));
            this.tableLayoutPanel_OrderValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.83414F));
            this.tableLayoutPanel_OrderValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.91801F));
            this.tableLayoutPanel_OrderValues.Size = new System.Drawing.Size(361, 248);
            this.tableLayoutPanel_OrderValues.TabIndex = 52;
            // 
            // labelOutput_Owing
            // 
            this.labelOutput_Owing.AutoSize = true;
            this.labelOutput_Owing.BackColor = System.Drawing.SystemColors.Info;
            this.labelOutput_Owing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutput_Owing.Font = new System.Drawing.Font("Trebuchet MS", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutput_Owing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelOutput_Owing.Location = new System.Drawing.Point(122, 198);
            this.labelOutput_Owing.Margin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.labelOutput_Owing.Name = "labelOutput_Owing";
            this.labelOutput_Owing.Size = new System.Drawing.Size(235, 48);
            this.labelOutput_Owing.TabIndex = 61;
            this.labelOutput_Owing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOutput_Total
            // 
            this.labelOutput_Total.AutoSize = true;
            this.labelOutput_Total.BackColor = System.Drawing.SystemColors.Info;
            this.labelOutput_Total.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutput_Total.Font = new System.Drawing.Font("Trebuchet MS", 18F);
            this.labelOutput_Total.Location = new System.Drawing.Point(122, 153);
            this.labelOutput_Total.Margin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.labelOutput_Total.Name = "labelOutput_Total";
            this.labelOutput_Total.Size = new System.Drawing.Size(235, 41);
            this.labelOutput_Total.TabIndex = 60;
            this.labelOutput_Total.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOutput_Tax2
            // 
            this.labelOutput_Tax2.AutoSize = true;
            this.labelOutput_Tax2.BackColor = System.Drawing.SystemColors.Info;
            this.labelOutput_Tax2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutput_Tax2.Font = new System.Drawing.Font("Trebuchet MS", 14.25F);
            this.labelOutput_Tax2.Location = new System.Drawing.Point(122, 115);
            this.labelOutput_Tax2.Margin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.labelOutput_Tax2.Name = "labelOutput_Tax2";
            this.labelOutput_Tax2.Size = new System.Drawing.Size(235, 34);
            this.labelOutput_Tax2.TabIndex = 61;
            this.labelOutput_Tax2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOutput_Subtotal
            // 
            this.labelOutput_Subtotal.AutoSize = true;
            this.labelOutput_Subtotal.BackColor = System.Drawing.SystemColors.Info;
            this.labelOutput_Subtotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutput_Subtotal.Font = new System.Drawing.Font("Trebuchet MS", 18F);
            this.labelOutput_Subtotal.Location = new System.Drawing.Point(122, 32);
            this.labelOutput_Subtotal.Margin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.labelOutput_Subtotal.Name = "labelOutput_Subtotal";
            this.labelOutput_Subtotal.Size = new System.Drawing.Size(235, 41);
            this.labelOutput_Subtotal.TabIndex = 59;
            this.labelOutput_Subtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Total
            // 
            this.label_Total.AutoSize = true;
            this.label_Total.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Total.Font = new System.Drawing.Font("Trebuchet MS", 18F);
            this.label_Total.Location = new System.Drawing.Point(3, 151);
            this.label_Total.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label_Total.Name = "label_Total";
            this.label_Total.Size = new System.Drawing.Size(117, 45);
            this.label_Total.TabIndex = 58;
            this.label_Total.Text = "Total";
            this.label_Total.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Subtotal
            // 
            this.label_Subtotal.AutoSize = true;
            this.label_Subtotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Subtotal.Font = new System.Drawing.Font("Trebuchet MS", 17.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Subtotal.Location = new System.Drawing.Point(3, 30);
            this.label_Subtotal.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label_Subtotal.Name = "label_Subtotal";
            this.label_Subtotal.Size = new System.Drawing.Size(117, 45);
            this.label_Subtotal.TabIndex = 50;
            this.label_Subtotal.Text = "Subtotal";
            this.label_Subtotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Tax2
            // 
            this.label_Tax2.AutoSize = true;
            this.label_Tax2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Tax2.Font = new System.Drawing.Font("Trebuchet MS", 14.25F);
            this.label_Tax2.Location = new System.Drawing.Point(3, 113);
            this.label_Tax2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label_Tax2.Name = "label_Tax2";
            this.label_Tax2.Size = new System.Drawing.Size(117, 38);
            this.label_Tax2.TabIndex = 57;
            this.label_Tax2.Text = "Tax2";
            this.label_Tax2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Tax1
            // 
            this.label_Tax1.AutoSize = true;
            this.label_Tax1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Tax1.Font = new System.Drawing.Font("Trebuchet MS", 14.25F);
            this.label_Tax1.Location = new System.Drawing.Point(3, 75);
            this.label_Tax1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label_Tax1.Name = "label_Tax1";
            this.label_Tax1.Size = new System.Drawing.Size(117, 38);
            this.label_Tax1.TabIndex = 56;
            this.label_Tax1.Text = "Tax1";
            this.label_Tax1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labtn_Owing
            // 
            this.labtn_Owing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labtn_Owing.FlatAppearance.BorderSize = 0;
            this.labtn_Owing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labtn_Owing.Font = new System.Drawing.Font("Trebuchet MS", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labtn_Owing.ForeColor = System.Drawing.Color.MediumBlue;
            this.labtn_Owing.Location = new System.Drawing.Point(0, 199);
            this.labtn_Owing.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.labtn_Owing.Name = "labtn_Owing";
            this.labtn_Owing.Size = new System.Drawing.Size(120, 46);
            this.labtn_Owing.TabIndex = 53;
            this.labtn_Owing.TabStop = false;
            this.labtn_Owing.Text = "Owing";
            this.labtn_Owing.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labtn_Owing.UseVisualStyleBackColor = true;
            this.labtn_Owing.Click += new System.EventHandler(this.labtn_Owing_Click);
            // 
            // panel5
            // 
            this.tableLayoutPanel_OrderValues.SetColumnSpan(this.panel5, 2);
            this.panel5.Controls.Add(this.checkBox_NoTax2);
            this.panel5.Controls.Add(this.checkBox_NoTax1);
            this.panel5.Controls.Add(this.linkLabel_LogCustomer);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(361, 30);
            this.panel5.TabIndex = 57;
            // 
            // checkBox_NoTax2
            // 
            this.checkBox_NoTax2.AutoSize = true;
            this.checkBox_NoTax2.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox_NoTax2.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_NoTax2.Location = new System.Drawing.Point(193, 0);
            this.checkBox_NoTax2.Name = "checkBox_NoTax2";
            this.checkBox_NoTax2.Padding = new System.Windows.Forms.Padding(10, 4, 0, 0);
            this.checkBox_NoTax2.Size = new System.Drawing.Size(83, 30);
            this.checkBox_NoTax2.TabIndex = 37;
            this.checkBox_NoTax2.TabStop = false;
            this.checkBox_NoTax2.Text = "No Tax2";
            this.checkBox_NoTax2.UseVisualStyleBackColor = true;
            this.checkBox_NoTax2.CheckedChanged += new System.EventHandler(this.checkBox_NoTax2_CheckedChanged);
            // 
            // checkBox_NoTax1
            // 
            this.checkBox_NoTax1.AutoSize = true;
            this.checkBox_NoTax1.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox_NoTax1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_NoTax1.Location = new System.Drawing.Point(120, 0);
            this.checkBox_NoTax1.Name = "checkBox_NoTax1";
            this.checkBox_NoTax1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.checkBox_NoTax1.Size = new System.Drawing.Size(73, 30);
            this.checkBox_NoTax1.TabIndex = 31;
            this.checkBox_NoTax1.TabStop = false;
            this.checkBox_NoTax1.Text = "No Tax1";
            this.checkBox_NoTax1.UseVisualStyleBackColor = true;
            this.checkBox_NoTax1.CheckedChanged += new System.EventHandler(this.checkBox_NoTax1_CheckedChanged);
            // 
            // linkLabel_LogCustomer
            // 
            this.linkLabel_LogCustomer.Dock = System.Windows.Forms.DockStyle.Left;
            this.linkLabel_LogCustomer.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_LogCustomer.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_LogCustomer.Location = new System.Drawing.Point(0, 0);
            this.linkLabel_LogCustomer.Name = "linkLabel_LogCustomer";
            this.linkLabel_LogCustomer.Padding = new System.Windows.Forms.Padding(10, 4, 0, 0);
            this.linkLabel_LogCustomer.Size = new System.Drawing.Size(120, 30);
            this.linkLabel_LogCustomer.TabIndex = 38;
            this.linkLabel_LogCustomer.TabStop = true;
            this.linkLabel_LogCustomer.Text = "Log Customer";
            this.linkLabel_LogCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabel_LogCustomer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LogCustomer_LinkClicked);
            // 
            // labelOutput_Tax1
            // 
            this.labelOutput_Tax1.AutoSize = true;
            this.labelOutput_Tax1.BackColor = System.Drawing.SystemColors.Info;
            this.labelOutput_Tax1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOutput_Tax1.Font = new System.Drawing.Font("Trebuchet MS", 14.25F);
            this.labelOutput_Tax1.Location = new System.Drawing.Point(122, 77);
            this.labelOutput_Tax1.Margin = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.labelOutput_Tax1.Name = "labelOutput_Tax1";
            this.labelOutput_Tax1.Size = new System.Drawing.Size(235, 34);
            this.labelOutput_Tax1.TabIndex = 60;
            this.labelOutput_Tax1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel_SellRefundBuy
            // 
            this.tableLayoutPanel_SellRefundBuy.ColumnCount = 3;
            this.tableLayoutPanel_SellRefundBuy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_SellRefundBuy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_SellRefundBuy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel_SellRefundBuy.Controls.Add(this.btn_Refund, 1, 0);
            this.tableLayoutPanel_SellRefundBuy.Controls.Add(this.btn_InventorySearch, 2, 0);
            this.tableLayoutPanel_SellRefundBuy.Controls.Add(this.btn_Sell, 0, 0);
            this.tableLayoutPanel_SellRefundBuy.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel_SellRefundBuy.Location = new System.Drawing.Point(2, 0);
            this.tableLayoutPanel_SellRefundBuy.Name = "tableLayoutPanel_SellRefundBuy";
            this.tableLayoutPanel_SellRefundBuy.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.tableLayoutPanel_SellRefundBuy.RowCount = 1;
            this.tableLayoutPanel_SellRefundBuy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_SellRefundBuy.Size = new System.Drawing.Size(361, 39);
            this.tableLayoutPanel_SellRefundBuy.TabIndex = 53;
            // 
            // btn_Refund
            // 
            this.btn_Refund.BackColor = System.Drawing.SystemColors.MenuBar;
            this.btn_Refund.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Refund.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Refund.Location = new System.Drawing.Point(120, 0);
            this.btn_Refund.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Refund.Name = "btn_Refund";
            this.btn_Refund.Size = new System.Drawing.Size(120, 39);
            this.btn_Refund.TabIndex = 3;
            this.btn_Refund.TabStop = false;
            this.btn_Refund.Text = "Refund";
            this.btn_Refund.UseVisualStyleBackColor = false;
            this.btn_Refund.Click += new System.EventHandler(this.btn_Refund_Click);
            // 
            // btn_InventorySearch
            // 
            this.btn_InventorySearch.BackColor = System.Drawing.SystemColors.MenuBar;
            this.btn_InventorySearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_InventorySearch.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_InventorySearch.Location = new System.Drawing.Point(240, 0);
            this.btn_InventorySearch.Margin = new System.Windows.Forms.Padding(0);
            this.btn_InventorySearch.MinimumSize = new System.Drawing.Size(110, 0);
            this.btn_InventorySearch.Name = "btn_InventorySearch";
            this.btn_InventorySearch.Size = new System.Drawing.Size(120, 39);
            this.btn_InventorySearch.TabIndex = 49;
            this.btn_InventorySearch.TabStop = false;
            this.btn_InventorySearch.Text = "Lookup";
            this.btn_InventorySearch.UseVisualStyleBackColor = false;
            this.btn_InventorySearch.Click += new System.EventHandler(this.btn_InventorySearch_Click);
            // 
            // btn_Sell
            // 
            this.btn_Sell.BackColor = System.Drawing.Color.LightGreen;
            this.btn_Sell.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Sell.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Sell.Location = new System.Drawing.Point(0, 0);
            this.btn_Sell.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Sell.Name = "btn_Sell";
            this.btn_Sell.Size = new System.Drawing.Size(120, 39);
            this.btn_Sell.TabIndex = 49;
            this.btn_Sell.TabStop = false;
            this.btn_Sell.Text = "Sell";
            this.btn_Sell.UseVisualStyleBackColor = false;
            this.btn_Sell.Click += new System.EventHandler(this.button_Sell_Click);
            // 
            // splitContainer_Bottom
            // 
            this.splitContainer_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.splitContainer_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Bottom.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer_Bottom.Location = new System.Drawing.Point(0, 24);
            this.splitContainer_Bottom.Name = "splitContainer_Bottom";
            this.splitContainer_Bottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_Bottom.Panel1
            // 
            this.splitContainer_Bottom.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer_Bottom.Panel1.Controls.Add(this.splitContainer_Right);
            // 
            // splitContainer_Bottom.Panel2
            // 
            this.splitContainer_Bottom.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer_Bottom.Panel2.Controls.Add(this.tabControl_BottomBar);
            this.splitContainer_Bottom.Panel2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer_Bottom.Size = new System.Drawing.Size(1008, 581);
            this.splitContainer_Bottom.SplitterDistance = 512;
            this.splitContainer_Bottom.TabIndex = 58;
            this.splitContainer_Bottom.TabStop = false;
            this.splitContainer_Bottom.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_Bottom_SplitterMoved);
            // 
            // tabControl_BottomBar
            // 
            this.tabControl_BottomBar.Controls.Add(this.tabPage_GeneralNotes);
            this.tabControl_BottomBar.Controls.Add(this.tabPage_CTNews);
            this.tabControl_BottomBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_BottomBar.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl_BottomBar.Location = new System.Drawing.Point(0, 0);
            this.tabControl_BottomBar.Name = "tabControl_BottomBar";
            this.tabControl_BottomBar.Padding = new System.Drawing.Point(20, 3);
            this.tabControl_BottomBar.SelectedIndex = 0;
            this.tabControl_BottomBar.Size = new System.Drawing.Size(1008, 65);
            this.tabControl_BottomBar.TabIndex = 0;
            this.tabControl_BottomBar.TabStop = false;
            this.tabControl_BottomBar.SelectedIndexChanged += new System.EventHandler(this.tabControl_BottomBar_SelectedIndexChanged);
            // 
            // tabPage_GeneralNotes
            // 
            this.tabPage_GeneralNotes.Controls.Add(this.richTextBox_NotesBox);
            this.tabPage_GeneralNotes.Location = new System.Drawing.Point(4, 25);
            this.tabPage_GeneralNotes.Name = "tabPage_GeneralNotes";
            this.tabPage_GeneralNotes.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.tabPage_GeneralNotes.Size = new System.Drawing.Size(1000, 36);
            this.tabPage_GeneralNotes.TabIndex = 1;
            this.tabPage_GeneralNotes.Text = "General Notes";
            this.tabPage_GeneralNotes.UseVisualStyleBackColor = true;
            // 
            // tabPage_CTNews
            // 
            this.tabPage_CTNews.Controls.Add(this.webBrowser_Tips);
            this.tabPage_CTNews.Location = new System.Drawing.Point(4, 25);
            this.tabPage_CTNews.Name = "tabPage_CTNews";
            this.tabPage_CTNews.Size = new System.Drawing.Size(1000, 36);
            this.tabPage_CTNews.TabIndex = 0;
            this.tabPage_CTNews.Text = "CT News";
            this.tabPage_CTNews.UseVisualStyleBackColor = true;
            // 
            // backgroundWorker_EmaiCustomerlReceipt
            // 
            this.backgroundWorker_EmaiCustomerlReceipt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_EmailCustomerReceipt_DoWork);
            this.backgroundWorker_EmaiCustomerlReceipt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_EmailCustomerReceipt_RunWorkerCompleted);
            // 
            // backgroundWorker_EmailBossOrders
            // 
            this.backgroundWorker_EmailBossOrders.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_EmailBossOrders_DoWork);
            this.backgroundWorker_EmailBossOrders.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_EmailBossOrders_RunWorkerCompleted);
            // 
            // backgroundWorker_OnlineCatalogQuantityUpdate
            // 
            this.backgroundWorker_OnlineCatalogQuantityUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_OnlineCatalogQuantityUpdate_DoWork);
            this.backgroundWorker_OnlineCatalogQuantityUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_OnlineCatalogQuantityUpdate_RunWorkerCompleted);


dataEntryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
this.consignorAccountsToolStripMenuItem,
            this.supplierAccountsToolStripMenuItem,
            this.customerAccountsToolStripMenuItem,
            this.toolStripSeparator1,
            this.addNewItemToolStripMenuItem,
            this.addNewItemListToolStripMenuItem,
            this.toolStripSeparator26,
            this.itemTraitsToolStripMenuItem,
            this.savedItemNamesToolStripMenuItem,
            this.donationRecipientListToolStripMenuItem,
            this.itemTemplatesToolStripMenuItem,
            this.toolStripSeparator22,
            this.buildWishListsToolStripMenuItem,
            this.toolStripSeparator28,
            this.accountProfilesToolStripMenuItem,
            this.programButtonsToolStripMenuItem1});
            this.dataEntryToolStripMenuItem.Name = "dataEntryToolStripMenuItem";
            this.dataEntryToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.dataEntryToolStripMenuItem.Text = " Data Entry";
            this.dataEntryToolStripMenuItem.DropDownOpening += new EventHandler(this.menuLockToolStripMenuItem_DropDownOpening);
            // 
            // consignorAccountsToolStripMenuItem
            // 
            this.consignorAccountsToolStripMenuItem.Name = "consignorAccountsToolStripMenuItem";
            this.consignorAccountsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.consignorAccountsToolStripMenuItem.Text = "Consignor Accounts";
            this.consignorAccountsToolStripMenuItem.Click += new System.EventHandler(this.consignorAccountsToolStripMenuItem_Click);
            // 
            // supplierAccountsToolStripMenuItem
            // 
            this.supplierAccountsToolStripMenuItem.Name = "supplierAccountsToolStripMenuItem";
            this.supplierAccountsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.supplierAccountsToolStripMenuItem.Text = "Supplier Accounts";
            this.supplierAccountsToolStripMenuItem.Click += new System.EventHandler(this.supplierAccountsToolStripMenuItem_Click);
            // 
            // customerAccountsToolStripMenuItem
            // 
            this.customerAccountsToolStripMenuItem.Name = "customerAccountsToolStripMenuItem";
            this.customerAccountsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.customerAccountsToolStripMenuItem.Text = "Customer Accounts";
            this.customerAccountsToolStripMenuItem.Click += new System.EventHandler(this.customerAccountsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(194, 6);
            // 
            // addNewItemToolStripMenuItem
            // 
            this.addNewItemToolStripMenuItem.Name = "addNewItemToolStripMenuItem";
            this.addNewItemToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.addNewItemToolStripMenuItem.Text = "Add New Item";
            this.addNewItemToolStripMenuItem.Click += new System.EventHandler(this.addNewItemToolStripMenuItem_Click);
            // 
            // addNewItemListToolStripMenuItem
            // 
            this.addNewItemListToolStripMenuItem.Name = "addNewItemListToolStripMenuItem";
            this.addNewItemListToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.addNewItemListToolStripMenuItem.Text = "Add New Item List";
            this.addNewItemListToolStripMenuItem.Click += new System.EventHandler(this.addNewItemListToolStripMenuItem_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(194, 6);
            // 
            // itemTraitsToolStripMenuItem
            // 
            this.itemTraitsToolStripMenuItem.Name = "itemTraitsToolStripMenuItem";
            this.itemTraitsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.itemTraitsToolStripMenuItem.Text = "Item Categories";
            this.itemTraitsToolStripMenuItem.Click += new System.EventHandler(this.itemCategoriesToolStripMenuItem_Click);
            // 
            // savedItemNamesToolStripMenuItem
            // 
            this.savedItemNamesToolStripMenuItem.Name = "savedItemNamesToolStripMenuItem";
            this.savedItemNamesToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.savedItemNamesToolStripMenuItem.Text = "Saved Item Names";
            this.savedItemNamesToolStripMenuItem.Click += new System.EventHandler(this.savedItemNamesToolStripMenuItem_Click);
            // 
            // donationRecipientListToolStripMenuItem
            // 
            this.donationRecipientListToolStripMenuItem.Name = "donationRecipientListToolStripMenuItem";
            this.donationRecipientListToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.donationRecipientListToolStripMenuItem.Text = "Donation Recipient List";
            this.donationRecipientListToolStripMenuItem.Click += new System.EventHandler(this.donationRecipientListToolStripMenuItem_Click);
            // 
            // itemTemplatesToolStripMenuItem
            // 
            this.itemTemplatesToolStripMenuItem.Name = "itemTemplatesToolStripMenuItem";
            this.itemTemplatesToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.itemTemplatesToolStripMenuItem.Text = "Item Templates";
            this.itemTemplatesToolStripMenuItem.Click += new System.EventHandler(this.itemTemplatesToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(194, 6);
            // 
            // buildWishListsToolStripMenuItem
            // 
            this.buildWishListsToolStripMenuItem.Name = "buildWishListsToolStripMenuItem";
            this.buildWishListsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.buildWishListsToolStripMenuItem.Text = "Add Customer Wish";
            this.buildWishListsToolStripMenuItem.Click += new System.EventHandler(this.buildWishListsToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(194, 6);
            // 
            // accountProfilesToolStripMenuItem
            // 
            this.accountProfilesToolStripMenuItem.Name = "accountProfilesToolStripMenuItem";
            this.accountProfilesToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.accountProfilesToolStripMenuItem.Text = "Account Profiles";
            this.accountProfilesToolStripMenuItem.Click += new System.EventHandler(this.accountProfilesToolStripMenuItem_Click);
            // 
            // programButtonsToolStripMenuItem1
            // 
            this.programButtonsToolStripMenuItem1.Name = "programButtonsToolStripMenuItem1";
            this.programButtonsToolStripMenuItem1.Size = new System.Drawing.Size(197, 22);
            this.programButtonsToolStripMenuItem1.Text = "Programmable Buttons";
            this.programButtonsToolStripMenuItem1.Click += new System.EventHandler(this.programButtonsToolStripMenuItem_Click);
            // 
            // inventoryToolStripMenuItem
            // 
            this.inventoryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inventoryReviewToolStripMenuItem,
            this.stockCheckToolStripMenuItem,
            this.reorderLowStockToolStripMenuItem1,
            this.quantityAdjustToolStripMenuItem,
            this.accountInventoryTotalsReportToolStripMenuItem,
            this.reviewDiscTPricingToolStripMenuItem,
            this.toolStripSeparator64,
            this.wishListSearchToolStripMenuItem,
            this.toolStripSeparator63,
            this.scanStockOutReturnedDonatedToolStripMenuItem,
            this.returnedDonatedItemsToolStripMenuItem,
            this.toolStripSeparator24,
            this.toolStripMenuItem1,
            this.removeOutOfStockInventoryToolStripMenuItem});
            this.inventoryToolStripMenuItem.Name = "inventoryToolStripMenuItem";
            this.inventoryToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.inventoryToolStripMenuItem.Text = "Inventory";
}
    }
}
