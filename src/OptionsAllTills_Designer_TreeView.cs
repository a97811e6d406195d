/*
 * Builds the options navigation tree, the button panel and the form, then resumes each control's
 * layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class OptionsAllTills : Form
    {
        private void InitializeComponentPart6()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionsAllTills));
            // 
            // treeNode1
            // 
            TreeNode treeNode1 = new TreeNode("POS-A");
            treeNode1.Name = "POS-A";
            treeNode1.Tag = "0";
            treeNode1.Text = "POS-A";
            // 
            // treeNode2
            // 
            TreeNode treeNode2 = new TreeNode("POS-B + Misc");
            treeNode2.Name = "POS-B";
            treeNode2.Tag = "23";
            treeNode2.Text = "POS-B + Misc";
            // 
            // treeNode3
            // 
            TreeNode treeNode3 = new TreeNode("Adding Inventory");
            treeNode3.Name = "AddingInventory";
            treeNode3.Tag = "8";
            treeNode3.Text = "Adding Inventory";
            // 
            // treeNode4
            // 
            TreeNode treeNode4 = new TreeNode("Add New Item List");
            treeNode4.Name = "AddNewItemList";
            treeNode4.Tag = "24";
            treeNode4.Text = "Add New Item List";
            // 
            // treeNode5
            // 
            TreeNode treeNode5 = new TreeNode("Taxes");
            treeNode5.Name = "Taxes";
            treeNode5.Tag = "2";
            treeNode5.Text = "Taxes";
            // 
            // treeNode6
            // 
            TreeNode treeNode6 = new TreeNode("Clerks");
            treeNode6.Name = "Clerks";
            treeNode6.Tag = "1";
            treeNode6.Text = "Clerks";
            // 
            // treeNode7
            // 
            TreeNode treeNode7 = new TreeNode("Email");
            treeNode7.Name = "Email";
            treeNode7.Tag = "5";
            treeNode7.Text = "Email";
            // 
            // treeNode8
            // 
            TreeNode treeNode8 = new TreeNode("Roll Receipt");
            treeNode8.Name = "RollReceipt";
            treeNode8.Tag = "6";
            treeNode8.Text = "Roll Receipt";
            // 
            // treeNode9
            // 
            TreeNode treeNode9 = new TreeNode("Letter Receipt");
            treeNode9.Name = "LetterReceipt";
            treeNode9.Tag = "7";
            treeNode9.Text = "Letter Receipt";
            // 
            // treeNode10
            // 
            TreeNode treeNode10 = new TreeNode("Loyalty Points");
            treeNode10.Name = "LoyaltyPoints";
            treeNode10.Tag = "3";
            treeNode10.Text = "Loyalty Points";
            // 
            // treeNode11
            // 
            TreeNode treeNode11 = new TreeNode("Layaway and Wish");
            treeNode11.Name = "Layaways";
            treeNode11.Tag = "12";
            treeNode11.Text = "Layaway and Wish";
            // 
            // treeNode12
            // 
            TreeNode treeNode12 = new TreeNode("Consignor Accounts");
            treeNode12.Name = "ConsignorAccounts";
            treeNode12.Tag = "9";
            treeNode12.Text = "Consignor Accounts";
            // 
            // treeNode13
            // 
            TreeNode treeNode13 = new TreeNode("Consignor Settlements");
            treeNode13.Name = "ConsignorSettlements";
            treeNode13.Tag = "10";
            treeNode13.Text = "Consignor Settlements";
            // 
            // treeNode14
            // 
            TreeNode treeNode14 = new TreeNode("Consignor Memberships");
            treeNode14.Name = "ConsignorMemberships";
            treeNode14.Tag = "11";
            treeNode14.Text = "Consignor Memberships";
            // 
            // treeNode15
            // 
            TreeNode treeNode15 = new TreeNode("C/C Fees to Consignor");
            treeNode15.Name = "CCFeesToConsignor";
            treeNode15.Tag = "13";
            treeNode15.Text = "C/C Fees to Consignor";
            // 
            // treeNode16
            // 
            TreeNode treeNode16 = new TreeNode("Currency Buyer's Fee");
            treeNode16.Name = "CurrencyBuyerFee";
            treeNode16.Tag = "19";
            treeNode16.Text = "Currency Buyer's Fee";
            // 
            // treeNode17
            // 
            TreeNode treeNode17 = new TreeNode("Transfer Ownership at POS");
            treeNode17.Name = "TransferOwnershipPOS";
            treeNode17.Tag = "14";
            treeNode17.Text = "Transfer Ownership at POS";
            // 
            // treeNode18
            // 
            TreeNode treeNode18 = new TreeNode("Customer Accounts");
            treeNode18.Name = "CustomerAccounts";
            treeNode18.Tag = "16";
            treeNode18.Text = "Customer Accounts";
            // 
            // treeNode19
            // 
            TreeNode treeNode19 = new TreeNode("Generic Consignment Fees");
            treeNode19.Name = "GenericConsignmentFees";
            treeNode19.Tag = "15";
            treeNode19.Text = "Generic Consignment Fees";
            // 
            // treeNode20
            // 
            TreeNode treeNode20 = new TreeNode("SALE - Category");
            treeNode20.Name = "CategorySale";
            treeNode20.Tag = "18";
            treeNode20.Text = "SALE - Category";
            // 
            // treeNode21
            // 
            TreeNode treeNode21 = new TreeNode("SALE - Price Range");
            treeNode21.Name = "PriceRangeSale";
            treeNode21.Tag = "17";
            treeNode21.Text = "SALE - Price Range";
            // 
            // treeNode22
            // 
            TreeNode treeNode22 = new TreeNode("Remote Backup");
            treeNode22.Name = "RemoteBackup";
            treeNode22.Tag = "20";
            treeNode22.Text = "Remote Backup";
            // 
            // treeNode23
            // 
            TreeNode treeNode23 = new TreeNode("Integrated C/C Processing");
            treeNode23.Name = "IntegratedCCProcessing";
            treeNode23.Tag = "4";
            treeNode23.Text = "Integrated C/C Processing";
            // 
            // treeNode24
            // 
            TreeNode treeNode24 = new TreeNode("Store to Computer Match");
            treeNode24.Name = "StoreComputerNameMatch";
            treeNode24.Tag = "22";
            treeNode24.Text = "Store to Computer Match";
            // 
            // treeNode25
            // 
            TreeNode treeNode25 = new TreeNode("Shopify Integration");
            treeNode25.Name = "ShopifyIntegration";
            treeNode25.Tag = "21";
            treeNode25.Text = "Shopify Integration";
            // 
            // treeView1
            // 
            treeView1.Nodes.AddRange(new TreeNode[] { treeNode1, treeNode2, treeNode3, treeNode4, treeNode5, treeNode6, treeNode7, treeNode8, treeNode9, treeNode10, treeNode11, treeNode12, treeNode13, treeNode14, treeNode15, treeNode16, treeNode17, treeNode18, treeNode19, treeNode20, treeNode21, treeNode22, treeNode23, treeNode24, treeNode25 });
            treeView1.ShowLines = false;
            treeView1.ShowPlusMinus = false;
            treeView1.ShowRootLines = false;
            treeView1.Size = new Size(208, 523);
            treeView1.TabIndex = 0;
            treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            panel1.BackColor = Color.Gainsboro;
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(btn_SaveClose);
            panel1.Controls.Add(btn_Save);
            panel1.Controls.Add(btn_Cancel);
            panel1.Location = new Point(203, 464);
            panel1.Name = "panel1";
            panel1.Size = new Size(342, 64);
            panel1.TabIndex = 7;
            // 
            // panel2
            // 
            panel2.BackColor = SystemColors.WindowText;
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(342, 2);
            panel2.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 88F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel2.Controls.Add(label20, 1, 0);
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(200, 100);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(33, 0);
            label20.Name = "label20";
            label20.Size = new Size(46, 13);
            label20.TabIndex = 1;
            label20.Text = "Price =>";
            // 
            // label_DiscountPercent
            // 
            label_DiscountPercent.AutoSize = true;
            label_DiscountPercent.Location = new Point(153, 0);
            label_DiscountPercent.Name = "label_DiscountPercent";
            label_DiscountPercent.Size = new Size(62, 16);
            label_DiscountPercent.TabIndex = 0;
            label_DiscountPercent.Text = "Discount %";
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // OptionsAllTills
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(542, 523);
            Controls.Add(treeView1);
            Controls.Add(panel1);
            Controls.Add(tabControl1);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "OptionsAllTills";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Options - All Tills";
            FormClosing += new FormClosingEventHandler(OptionsAllTills_FormClosing);
            Load += new EventHandler(OnLoadEvent);
            tabControl1.ResumeLayout(false);
            tabPage_POS_A.ResumeLayout(false);
            tabPage_POS_A.PerformLayout();
            ((ISupportInitialize)(numericUpDown_IntegratedProcessingReceiptCopies)).EndInit();
            ((ISupportInitialize)(numericUpDown_PayByCashDiscountPercent)).EndInit();
            tabPage_Clerks.ResumeLayout(false);
            tabPage_Clerks.PerformLayout();
            ((ISupportInitialize)(dataGridView_Clerks)).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tabPage_Taxes.ResumeLayout(false);
            tabPage_Taxes.PerformLayout();
            ((ISupportInitialize)(numericUpDown_Tax1OnAmountOver)).EndInit();
            ((ISupportInitialize)(numericUpDown_Tax2OnAmountOver)).EndInit();
            ((ISupportInitialize)(numericUpDown_Tax2Percent)).EndInit();
            ((ISupportInitialize)(numericUpDown_Tax1Percent)).EndInit();
            tabPage_LoyaltyPoints.ResumeLayout(false);
            tabPage_LoyaltyPoints.PerformLayout();
            ((ISupportInitialize)(numericUpDown_LoyaltyPrizePoints)).EndInit();
            ((ISupportInitialize)(dataGridView_LoyaltyPrizes)).EndInit();
            ((ISupportInitialize)(dataGridView_LoyaltyPoints)).EndInit();
            ((ISupportInitialize)(numericUpDown_LoyaltyOrderOver)).EndInit();
            ((ISupportInitialize)(numericUpDown_LoyaltyPoints)).EndInit();
            tabPage_PaymentProcessing.ResumeLayout(false);
            tabPage_PaymentProcessing.PerformLayout();
            panel_ElementHosted.ResumeLayout(false);
            groupBox_WebServers.ResumeLayout(false);
            groupBox_WebServers.PerformLayout();
            groupBox_Credentials.ResumeLayout(false);
            groupBox_Credentials.PerformLayout();
            tabPage_Email.ResumeLayout(false);
            tabPage_Email.PerformLayout();
            tabPage_RollReceipt.ResumeLayout(false);
            tabPage_RollReceipt.PerformLayout();
            tabPage_LetterReceipt.ResumeLayout(false);
            tabPage_LetterReceipt.PerformLayout();
            tabPage_AddingInventory.ResumeLayout(false);
            tabPage_AddingInventory.PerformLayout();
            ((ISupportInitialize)(numericUpDown_SupplierDaysToFinalize)).EndInit();
            ((ISupportInitialize)(numericUpDown_DefaultStoreBuyerFeePercent)).EndInit();
            tabPage_ConsignorAccounts.ResumeLayout(false);
            tabPage_ConsignorAccounts.PerformLayout();
            ((ISupportInitialize)(numericUpDown_ContractDaysToFinalize)).EndInit();
            ((ISupportInitialize)(numericUpDown_ContractConsignorPercent)).EndInit();
            tabPage_ConsignorSettlements.ResumeLayout(false);
            tabPage_ConsignorSettlements.PerformLayout();
            ((ISupportInitialize)(numericUpDown_SettleReportMailingAddressTopMargin)).EndInit();
            ((ISupportInitialize)(numericUpDown_SettlementFeeCurrency)).EndInit();
            ((ISupportInitialize)(numericUpDown_OnAccountBonusPercentDefault)).EndInit();
            ((ISupportInitialize)(numericUpDown_SettleMailCheckFee)).EndInit();
            ((ISupportInitialize)(numericUpDown_SettlementReportCopies)).EndInit();
            tabPage_ConsignorMembership.ResumeLayout(false);
            groupBox_MonthlyMembershipFee.ResumeLayout(false);
            groupBox_MonthlyMembershipFee.PerformLayout();
            ((ISupportInitialize)(numericUpDown_DefaultMonthlyMembershipFee)).EndInit();
            groupBox_YearlyMemberships.ResumeLayout(false);
            groupBox_YearlyMemberships.PerformLayout();
            ((ISupportInitialize)(numericUpDown_DefaultYearlyMembershipFee)).EndInit();
            tabPage_Layaways.ResumeLayout(false);
            tabPage_Layaways.PerformLayout();
            ((ISupportInitialize)(numericUpDown_WishMonthExpiresDefault)).EndInit();
            ((ISupportInitialize)(numericUpDown_LayawayDefaultDaysDue)).EndInit();
            ((ISupportInitialize)(numericUpDown_LayawayCancelFeePercent)).EndInit();
            tabPage_ProcessingFeesToConsignor.ResumeLayout(false);
            tabPage_ProcessingFeesToConsignor.PerformLayout();
            ((ISupportInitialize)(numericUpDown_DropConsignorPercent)).EndInit();
            tabPage_TransferOwnership.ResumeLayout(false);
            tabPage_TransferOwnership.PerformLayout();
            ((ISupportInitialize)(numericUpDown_ChangeItemOwnershipPOS_Days)).EndInit();
            tabPage_GenericConsignmentFees.ResumeLayout(false);
            tabPage_GenericConsignmentFees.PerformLayout();
            tabPage_CustomerAccounts.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((ISupportInitialize)(numericUpDown_MultiplyLoyaltyPoints)).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((ISupportInitialize)(numericUpDown_NonMemberCustomerDiscountPercent)).EndInit();
            ((ISupportInitialize)(numericUpDown_MemberCustomerDiscountPercent)).EndInit();
            tabPage_SalePriceRange.ResumeLayout(false);
            tabPage_SalePriceRange.PerformLayout();
            ((ISupportInitialize)(numericUpDown_PriceRangeDiscOnFloorDays)).EndInit();
            tableLayoutPanel_SaleDiscounting.ResumeLayout(false);
            tableLayoutPanel_SaleDiscounting.PerformLayout();
            ((ISupportInitialize)(numericUpDown_Row1_PriceEqOv)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row2_PriceEqOv)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row3_PriceEqOv)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row4_PriceEqOv)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row4_DiscPercent)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row3_DiscPercent)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row2_DiscPercent)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row1_DiscPercent)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row1_DiscCurrency)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row2_DiscCurrency)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row3_DiscCurrency)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row4_DiscCurrency)).EndInit();
            tabPage_SaleCategory.ResumeLayout(false);
            tabPage_SaleCategory.PerformLayout();
            ((ISupportInitialize)(numericUpDown_CategoryDiscOnFloorDays)).EndInit();
            ((ISupportInitialize)(numericUpDown_CategoryPercentDisc)).EndInit();
            ((ISupportInitialize)(dataGridView_CategoryPercentDiscounts)).EndInit();
            tabPage_CurrencyBuyerFee.ResumeLayout(false);
            tabPage_CurrencyBuyerFee.PerformLayout();
            tableLayoutPanel_CurrencyBuyersFee.ResumeLayout(false);
            tableLayoutPanel_CurrencyBuyersFee.PerformLayout();
            ((ISupportInitialize)(numericUpDown_Row1_BuyersFee)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row1_BFPriceOv)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row2_BFPriceOv)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row3_BFPriceOv)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row4_BFPriceOv)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row2_BuyersFee)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row3_BuyersFee)).EndInit();
            ((ISupportInitialize)(numericUpDown_Row4_BuyersFee)).EndInit();
            tabPage_RemoteBackup.ResumeLayout(false);
            tabPage_RemoteBackup.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)(numericUpDown_FTPPort)).EndInit();
            ((ISupportInitialize)(dataGridView_RemoteBackups)).EndInit();
            tabPage_Shopify.ResumeLayout(false);
            tabPage_Shopify.PerformLayout();
            tabPage_WebDBMultiStore.ResumeLayout(false);
            tabPage_WebDBMultiStore.PerformLayout();
            ((ISupportInitialize)(numericUpDown1_StoreNumber)).EndInit();
            ((ISupportInitialize)(dataGridView_StoreToComputerName)).EndInit();
            tabPage_POS_B.ResumeLayout(false);
            groupBox_ReceiptCoupon.ResumeLayout(false);
            groupBox_ReceiptCoupon.PerformLayout();
            ((ISupportInitialize)(numericUpDown_ReceiptCouponPercent)).EndInit();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            tabPage_AddNewItemList.ResumeLayout(false);
            tabPage_AddNewItemList.PerformLayout();
            ((ISupportInitialize)(numericUpDown_CostMarkupPercent)).EndInit();
            contextMenuStrip_EmailSignature.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
