/*
 * Builds the main form's menu bar and wires its handlers.
 */
namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Attaches menus and form events, then resumes layout and finishes initialization.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // inventoryToolStripMenuItem
            // 
            this.inventoryToolStripMenuItem.DropDownOpening += new System.EventHandler(this.menuLockToolStripMenuItem_DropDownOpening);
            // 
            // inventoryReviewToolStripMenuItem
            // 
            this.inventoryReviewToolStripMenuItem.Name = "inventoryReviewToolStripMenuItem";
            this.inventoryReviewToolStripMenuItem.Text = "Review Inventory";
            this.inventoryReviewToolStripMenuItem.Click += new System.EventHandler(this.inventoryReviewToolStripMenuItem_Click);
            // 
            // stockCheckToolStripMenuItem
            // 
            this.stockCheckToolStripMenuItem.Name = "stockCheckToolStripMenuItem";
            this.stockCheckToolStripMenuItem.Text = "Stock Check";
            this.stockCheckToolStripMenuItem.Click += new System.EventHandler(this.stockCheckToolStripMenuItem_Click);
            // 
            // reorderLowStockToolStripMenuItem1
            // 
            this.reorderLowStockToolStripMenuItem1.Name = "reorderLowStockToolStripMenuItem1";
            this.reorderLowStockToolStripMenuItem1.Text = "Reorder Low Stock";
            this.reorderLowStockToolStripMenuItem1.Click += new System.EventHandler(this.reorderLowStockToolStripMenuItem_Click);
            // 
            // quantityAdjustToolStripMenuItem
            // 
            this.quantityAdjustToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scanInOutQuantityToolStripMenuItem,
            this.scanInOutQuantityReviewToolStripMenuItem,
            this.allStockSetQuantityToolStripMenuItem});
            this.quantityAdjustToolStripMenuItem.Name = "quantityAdjustToolStripMenuItem";
            this.quantityAdjustToolStripMenuItem.Text = "Quantity Adjust";
            // 
            // scanInOutQuantityToolStripMenuItem
            // 
            this.scanInOutQuantityToolStripMenuItem.Name = "scanInOutQuantityToolStripMenuItem";
            this.scanInOutQuantityToolStripMenuItem.Text = "Scan In/Out Quantity";
            this.scanInOutQuantityToolStripMenuItem.Click += new System.EventHandler(this.scanInOutQuantityToolStripMenuItem_Click);
            // 
            // scanInOutQuantityReviewToolStripMenuItem
            // 
            this.scanInOutQuantityReviewToolStripMenuItem.Name = "scanInOutQuantityReviewToolStripMenuItem";
            this.scanInOutQuantityReviewToolStripMenuItem.Text = "Scan In/Out Review";
            this.scanInOutQuantityReviewToolStripMenuItem.Click += new System.EventHandler(this.scanInOutQuantityReviewToolStripMenuItem_Click);
            // 
            // allStockSetQuantityToolStripMenuItem
            // 
            this.allStockSetQuantityToolStripMenuItem.Name = "allStockSetQuantityToolStripMenuItem";
            this.allStockSetQuantityToolStripMenuItem.Text = "All Stock Set Quantity";
            this.allStockSetQuantityToolStripMenuItem.Click += new System.EventHandler(this.allStockSetQuantityToolStripMenuItem_Click);
            // 
            // accountInventoryTotalsReportToolStripMenuItem
            // 
            this.accountInventoryTotalsReportToolStripMenuItem.Name = "accountInventoryTotalsReportToolStripMenuItem";
            this.accountInventoryTotalsReportToolStripMenuItem.Text = "Account Inventory Totals Report";
            this.accountInventoryTotalsReportToolStripMenuItem.Click += new System.EventHandler(this.accountInventoryTotalsReportToolStripMenuItem_Click);
            // 
            // reviewDiscTPricingToolStripMenuItem
            // 
            this.reviewDiscTPricingToolStripMenuItem.Name = "reviewDiscTPricingToolStripMenuItem";
            this.reviewDiscTPricingToolStripMenuItem.Text = "Review Disc-T Pricing";
            this.reviewDiscTPricingToolStripMenuItem.Click += new System.EventHandler(this.reviewDiscTPricingToolStripMenuItem_Click);
            // 
            // toolStripSeparator64
            // 
            this.toolStripSeparator64.Name = "toolStripSeparator64";
            // 
            // wishListSearchToolStripMenuItem
            // 
            this.wishListSearchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wishListReviewToolStripMenuItem,
            this.wishListAllInventorySearchToolStripMenuItem,
            this.wishListNewInventorySearchToolStripMenuItem,
            this.checkForExpiredWishesToolStripMenuItem});
            this.wishListSearchToolStripMenuItem.Name = "wishListSearchToolStripMenuItem";
            this.wishListSearchToolStripMenuItem.Text = "Wish List Search";
            // 
            // wishListReviewToolStripMenuItem
            // 
            this.wishListReviewToolStripMenuItem.Name = "wishListReviewToolStripMenuItem";
            this.wishListReviewToolStripMenuItem.Text = "Review";
            this.wishListReviewToolStripMenuItem.Click += new System.EventHandler(this.wishListReviewToolStripMenuItem_Click);
            // 
            // wishListAllInventorySearchToolStripMenuItem
            // 
            this.wishListAllInventorySearchToolStripMenuItem.Name = "wishListAllInventorySearchToolStripMenuItem";
            this.wishListAllInventorySearchToolStripMenuItem.Text = "All Inventory";
            this.wishListAllInventorySearchToolStripMenuItem.Click += new System.EventHandler(this.wishListAllInventorySearchToolStripMenuItem_Click);
            // 
            // wishListNewInventorySearchToolStripMenuItem
            // 
            this.wishListNewInventorySearchToolStripMenuItem.Name = "wishListNewInventorySearchToolStripMenuItem";
            this.wishListNewInventorySearchToolStripMenuItem.Text = "New Inventory";
            this.wishListNewInventorySearchToolStripMenuItem.Click += new System.EventHandler(this.wishListNewInventorySearchToolStripMenuItem_Click);
            // 
            // checkForExpiredWishesToolStripMenuItem
            // 
            this.checkForExpiredWishesToolStripMenuItem.Name = "checkForExpiredWishesToolStripMenuItem";
            this.checkForExpiredWishesToolStripMenuItem.Text = "Check for Expired Wishes";
            this.checkForExpiredWishesToolStripMenuItem.Click += new System.EventHandler(this.checkForExpiredWishesToolStripMenuItem_Click);
            // 
            // toolStripSeparator63
            // 
            this.toolStripSeparator63.Name = "toolStripSeparator63";
            // 
            // scanStockOutReturnedDonatedToolStripMenuItem
            // 
            this.scanStockOutReturnedDonatedToolStripMenuItem.Name = "scanStockOutReturnedDonatedToolStripMenuItem";
            this.scanStockOutReturnedDonatedToolStripMenuItem.Text = "Scan Stock Out (Returned/Donated)";
            this.scanStockOutReturnedDonatedToolStripMenuItem.Click += new System.EventHandler(this.scanStockOutReturnedDonatedToolStripMenuItem_Click);
            // 
            // returnedDonatedItemsToolStripMenuItem
            // 
            this.returnedDonatedItemsToolStripMenuItem.Name = "returnedDonatedItemsToolStripMenuItem";
            this.returnedDonatedItemsToolStripMenuItem.Text = "Returned/Donated Items";
            this.returnedDonatedItemsToolStripMenuItem.Click += new System.EventHandler(this.returnedDonatedItemsToolStripMenuItem_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.batchConsignmentFeesToolStripMenuItem,
            this.batchDiscountTimetableToolStripMenuItem,
            this.batchNotSoldResultToolStripMenuItem,
            this.batchTaxesToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Batch Update";
            // 
            // batchConsignmentFeesToolStripMenuItem
            // 
            this.batchConsignmentFeesToolStripMenuItem.Name = "batchConsignmentFeesToolStripMenuItem";
            this.batchConsignmentFeesToolStripMenuItem.Text = "Consignment Fees";
            this.batchConsignmentFeesToolStripMenuItem.Click += new System.EventHandler(this.batchConsignmentFeesToolStripMenuItem_Click);
            // 
            // batchDiscountTimetableToolStripMenuItem
            // 
            this.batchDiscountTimetableToolStripMenuItem.Name = "batchDiscountTimetableToolStripMenuItem";
            this.batchDiscountTimetableToolStripMenuItem.Text = "Discount Timetable";
            this.batchDiscountTimetableToolStripMenuItem.Click += new System.EventHandler(this.batchDiscountTimetableToolStripMenuItem1_Click);
            // 
            // batchNotSoldResultToolStripMenuItem
            // 
            this.batchNotSoldResultToolStripMenuItem.Name = "batchNotSoldResultToolStripMenuItem";
            this.batchNotSoldResultToolStripMenuItem.Text = "Not Sold Result";
            this.batchNotSoldResultToolStripMenuItem.Click += new System.EventHandler(this.batchNotSoldResultToolStripMenuItem_Click);
            // 
            // batchTaxesToolStripMenuItem
            // 
            this.batchTaxesToolStripMenuItem.Name = "batchTaxesToolStripMenuItem";
            this.batchTaxesToolStripMenuItem.Text = "Taxes";
            this.batchTaxesToolStripMenuItem.Click += new System.EventHandler(this.batchTaxesToolStripMenuItem_Click);
            // 
            // removeOutOfStockInventoryToolStripMenuItem
            // 
            this.removeOutOfStockInventoryToolStripMenuItem.Name = "removeOutOfStockInventoryToolStripMenuItem";
            this.removeOutOfStockInventoryToolStripMenuItem.Text = "Remove Out-of-Stock Inventory";
            this.removeOutOfStockInventoryToolStripMenuItem.Click += new System.EventHandler(this.removeOutOfStockInventoryToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.accountCommunicationsToolStripMenuItem,
            this.toolStripSeparator27,
            this.customerCreditToolStripMenuItem,
            this.toolStripSeparator13,
            this.consignorMonthlyMembershipToolStripMenuItem,
            this.consignorYearlyMembershipToolStripMenuItem,
            this.toolStripSeparator25,
            this.rollTagDesignerToolStripMenuItem,
            this.toolStripSeparator12,
            this.updateSettlementCheckStatusToolStripMenuItem,
            this.toolStripSeparator6,
            this.integratedProcessingToolsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "Tools";
            this.toolsToolStripMenuItem.DropDownOpening += new System.EventHandler(this.menuLockToolStripMenuItem_DropDownOpening);
            // 
            // accountCommunicationsToolStripMenuItem
            // 
            this.accountCommunicationsToolStripMenuItem.Name = "accountCommunicationsToolStripMenuItem";
            this.accountCommunicationsToolStripMenuItem.Text = "Account Communications";
            this.accountCommunicationsToolStripMenuItem.Click += new System.EventHandler(this.accountCommunicationsToolStripMenuItem_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            // 
            // customerCreditToolStripMenuItem
            // 
            this.customerCreditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customerCreditAdjustToolStripMenuItem,
            this.customerCreditReviewToolStripMenuItem,
            this.customerCreditListToolStripMenuItem,
            this.giftCardCertPurchaseToolStripMenuItem});
            this.customerCreditToolStripMenuItem.Name = "customerCreditToolStripMenuItem";
            this.customerCreditToolStripMenuItem.Text = "Customer Credit";
            // 
            // customerCreditAdjustToolStripMenuItem
            // 
            this.customerCreditAdjustToolStripMenuItem.Name = "customerCreditAdjustToolStripMenuItem";
            this.customerCreditAdjustToolStripMenuItem.Text = "Adjust";
            this.customerCreditAdjustToolStripMenuItem.Click += new System.EventHandler(this.customerCreditAdjustToolStripMenuItem_Click);
            // 
            // customerCreditReviewToolStripMenuItem
            // 
            this.customerCreditReviewToolStripMenuItem.Name = "customerCreditReviewToolStripMenuItem";
            this.customerCreditReviewToolStripMenuItem.Text = "Review";
            this.customerCreditReviewToolStripMenuItem.Click += new System.EventHandler(this.customerCreditReviewToolStripMenuItem_Click);
            // 
            // customerCreditListToolStripMenuItem
            // 
            this.customerCreditListToolStripMenuItem.Name = "customerCreditListToolStripMenuItem";
            this.customerCreditListToolStripMenuItem.Text = "List";
            this.customerCreditListToolStripMenuItem.Click += new System.EventHandler(this.customerCreditListToolStripMenuItem_Click);
            // 
            // giftCardCertPurchaseToolStripMenuItem
            // 
            this.giftCardCertPurchaseToolStripMenuItem.Name = "giftCardCertPurchaseToolStripMenuItem";
            this.giftCardCertPurchaseToolStripMenuItem.Text = "Gift Card/Cert. Purchase";
            this.giftCardCertPurchaseToolStripMenuItem.Click += new System.EventHandler(this.giftCardCertPurchaseToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // consignorMonthlyMembershipToolStripMenuItem
            // 
            this.consignorMonthlyMembershipToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.monthlyMembershipDueToolStripMenuItem,
            this.monthlyMembershipPaymentsToolStripMenuItem});
            this.consignorMonthlyMembershipToolStripMenuItem.Name = "consignorMonthlyMembershipToolStripMenuItem";
            this.consignorMonthlyMembershipToolStripMenuItem.Text = "Consignor Monthly Membership";
            // 
            // monthlyMembershipDueToolStripMenuItem
            // 
            this.monthlyMembershipDueToolStripMenuItem.Name = "monthlyMembershipDueToolStripMenuItem";
            this.monthlyMembershipDueToolStripMenuItem.Text = "Due";
            this.monthlyMembershipDueToolStripMenuItem.Click += new System.EventHandler(this.monthlyMembershipDueToolStripMenuItem_Click);
            // 
            // monthlyMembershipPaymentsToolStripMenuItem
            // 
            this.monthlyMembershipPaymentsToolStripMenuItem.Name = "monthlyMembershipPaymentsToolStripMenuItem";
            this.monthlyMembershipPaymentsToolStripMenuItem.Text = "Payments";
            this.monthlyMembershipPaymentsToolStripMenuItem.Click += new System.EventHandler(this.monthlyMembershipPaymentsToolStripMenuItem_Click);
            // 
            // consignorYearlyMembershipToolStripMenuItem
            // 
            this.consignorYearlyMembershipToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.membershipDueToolStripMenuItem,
            this.membershipPaymentsToolStripMenuItem});
            this.consignorYearlyMembershipToolStripMenuItem.Name = "consignorYearlyMembershipToolStripMenuItem";
            this.consignorYearlyMembershipToolStripMenuItem.Text = "Consignor Yearly Membership";
            // 
            // membershipDueToolStripMenuItem
            // 
            this.membershipDueToolStripMenuItem.Name = "membershipDueToolStripMenuItem";
            this.membershipDueToolStripMenuItem.Text = "Due";
            this.membershipDueToolStripMenuItem.Click += new System.EventHandler(this.yearlyMembershipDueToolStripMenuItem_Click);
            // 
            // membershipPaymentsToolStripMenuItem
            // 
            this.membershipPaymentsToolStripMenuItem.Name = "membershipPaymentsToolStripMenuItem";
            this.membershipPaymentsToolStripMenuItem.Text = "Payments";
            this.membershipPaymentsToolStripMenuItem.Click += new System.EventHandler(this.yearlyMembershipPaymentsToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            // 
            // rollTagDesignerToolStripMenuItem
            // 
            this.rollTagDesignerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zebraEPLPrinterToolStripMenuItem,
            this.zebraZPLPrinterToolStripMenuItem});
            this.rollTagDesignerToolStripMenuItem.Name = "rollTagDesignerToolStripMenuItem";
            this.rollTagDesignerToolStripMenuItem.Text = "Roll Tag Designer";
            // 
            // zebraEPLPrinterToolStripMenuItem
            // 
            this.zebraEPLPrinterToolStripMenuItem.Name = "zebraEPLPrinterToolStripMenuItem";
            this.zebraEPLPrinterToolStripMenuItem.Text = "Zebra EPL Printer";
            this.zebraEPLPrinterToolStripMenuItem.Click += new System.EventHandler(this.zebraEPLPrinterToolStripMenuItem_Click);
            // 
            // zebraZPLPrinterToolStripMenuItem
            // 
            this.zebraZPLPrinterToolStripMenuItem.Name = "zebraZPLPrinterToolStripMenuItem";
            this.zebraZPLPrinterToolStripMenuItem.Text = "Zebra ZPL Printer";
            this.zebraZPLPrinterToolStripMenuItem.Click += new System.EventHandler(this.zebraZPLPrinterToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // updateSettlementCheckStatusToolStripMenuItem
            // 
            this.updateSettlementCheckStatusToolStripMenuItem.Name = "updateSettlementCheckStatusToolStripMenuItem";
            this.updateSettlementCheckStatusToolStripMenuItem.Text = "Update Settlement Check Status";
            this.updateSettlementCheckStatusToolStripMenuItem.Click += new System.EventHandler(this.updateSettlementCheckStatusToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // integratedProcessingToolsToolStripMenuItem
            // 
            this.integratedProcessingToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printBatchSummaryToolStripMenuItem,
            this.FORCEToolStripMenuItem,
            this.VOIDToolStripMenuItem});
            this.integratedProcessingToolsToolStripMenuItem.Name = "integratedProcessingToolsToolStripMenuItem";
            this.integratedProcessingToolsToolStripMenuItem.Text = "Integrated Processing Tools";
            // 
            // printBatchSummaryToolStripMenuItem
            // 
            this.printBatchSummaryToolStripMenuItem.Name = "printBatchSummaryToolStripMenuItem";
            this.printBatchSummaryToolStripMenuItem.Text = "Print Batch Summary";
            this.printBatchSummaryToolStripMenuItem.Click += new System.EventHandler(this.printBatchSummaryToolStripMenuItem_Click);
            // 
            // FORCEToolStripMenuItem
            // 
            this.FORCEToolStripMenuItem.Name = "FORCEToolStripMenuItem";
            this.FORCEToolStripMenuItem.Text = "FORCE";
            this.FORCEToolStripMenuItem.Click += new System.EventHandler(this.FORCEToolStripMenuItem_Click);
            // 
            // VOIDToolStripMenuItem
            // 
            this.VOIDToolStripMenuItem.Name = "VOIDToolStripMenuItem";
            this.VOIDToolStripMenuItem.Text = "VOID";
            this.VOIDToolStripMenuItem.Click += new System.EventHandler(this.VOIDToolStripMenuItem_Click);
            // 
            // layawayToolStripMenuItem
            // 
            this.layawayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createLayawayOrderToolStripMenuItem,
            this.manageLayawaysToolStripMenuItem});
            this.layawayToolStripMenuItem.Name = "layawayToolStripMenuItem";
            this.layawayToolStripMenuItem.Text = "Layaway";
            this.layawayToolStripMenuItem.DropDownOpening += new System.EventHandler(this.menuLockToolStripMenuItem_DropDownOpening);
            // 
            // createLayawayOrderToolStripMenuItem
            // 
            this.createLayawayOrderToolStripMenuItem.Name = "createLayawayOrderToolStripMenuItem";
            this.createLayawayOrderToolStripMenuItem.Text = "Create Layaway Order";
            this.createLayawayOrderToolStripMenuItem.Click += new System.EventHandler(this.createLayawayOrderToolStripMenuItem_Click);
            // 
            // manageLayawaysToolStripMenuItem
            // 
            this.manageLayawaysToolStripMenuItem.Name = "manageLayawaysToolStripMenuItem";
            this.manageLayawaysToolStripMenuItem.Text = "Manage Layaways";
            this.manageLayawaysToolStripMenuItem.Click += new System.EventHandler(this.manageLayawaysToolStripMenuItem_Click);
            // 
            // salesToolStripMenuItem
            // 
            this.salesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reviewOrdersToolStripMenuItem,
            this.reviewSoldItemsToolStripMenuItem,
            this.reviewConsignorAccountsToolStripMenuItem,
            this.toolStripSeparator18,
            this.accountSalesTotalsToolStripMenuItem,
            this.categorySalesTotalsToolStripMenuItem,
            this.toolStripSeparator19,
            this.thisTillPaymentTotalsToolStripMenuItem,
            this.endofDayReportToolStripMenuItem,
            this.endofDayReporttotalsOnlyToolStripMenuItem,
            this.toolStripSeparator16,
            this.salesReportToolStripMenuItem,
            this.salesByMonthToolStripMenuItem,
            this.salesByDayofWeekToolStripMenuItem,
            this.salesByHourToolStripMenuItem,
            this.supplierPriceCostReportToolStripMenuItem});
            this.salesToolStripMenuItem.Name = "salesToolStripMenuItem";
            this.salesToolStripMenuItem.Text = "Sales";
            this.salesToolStripMenuItem.DropDownOpening += new System.EventHandler(this.salesAdminToolStripMenuItem_DropDownOpening);
            // 
            // reviewOrdersToolStripMenuItem
            // 
            this.reviewOrdersToolStripMenuItem.Name = "reviewOrdersToolStripMenuItem";
            this.reviewOrdersToolStripMenuItem.Text = "Review Orders";
            this.reviewOrdersToolStripMenuItem.Click += new System.EventHandler(this.reviewOrdersToolStripMenuItem_Click);
            // 
            // reviewSoldItemsToolStripMenuItem
            // 
            this.reviewSoldItemsToolStripMenuItem.Name = "reviewSoldItemsToolStripMenuItem";
            this.reviewSoldItemsToolStripMenuItem.Text = "Review Sold Items";
            this.reviewSoldItemsToolStripMenuItem.Click += new System.EventHandler(this.reviewSoldItemsToolStripMenuItem_Click);
            // 
            // reviewConsignorAccountsToolStripMenuItem
            // 
            this.reviewConsignorAccountsToolStripMenuItem.Name = "reviewConsignorAccountsToolStripMenuItem";
            this.reviewConsignorAccountsToolStripMenuItem.Text = "Review Consignor Accounts";
            this.reviewConsignorAccountsToolStripMenuItem.Click += new System.EventHandler(this.reviewUnsettledConsignorAccountsToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // accountSalesTotalsToolStripMenuItem
            // 
            this.accountSalesTotalsToolStripMenuItem.Name = "accountSalesTotalsToolStripMenuItem";
            this.accountSalesTotalsToolStripMenuItem.Text = "Account Sales Totals";
            this.accountSalesTotalsToolStripMenuItem.Click += new System.EventHandler(this.accountSalesTotalsToolStripMenuItem_Click);
            // 
            // categorySalesTotalsToolStripMenuItem
            // 
            this.categorySalesTotalsToolStripMenuItem.Name = "categorySalesTotalsToolStripMenuItem";
            this.categorySalesTotalsToolStripMenuItem.Text = "Category Sales Totals";
            this.categorySalesTotalsToolStripMenuItem.Click += new System.EventHandler(this.categorySalesTotalsToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // 
            // thisTillPaymentTotalsToolStripMenuItem
            // 
            this.thisTillPaymentTotalsToolStripMenuItem.Name = "thisTillPaymentTotalsToolStripMenuItem";
            this.thisTillPaymentTotalsToolStripMenuItem.Text = "This Till Payment Totals";
            this.thisTillPaymentTotalsToolStripMenuItem.Click += new System.EventHandler(this.thisTillPaymentTypeTotalsToolStripMenuItem_Click);
            // 
            // endofDayReportToolStripMenuItem
            // 
            this.endofDayReportToolStripMenuItem.Name = "endofDayReportToolStripMenuItem";
            this.endofDayReportToolStripMenuItem.Text = "End-of-Day Report";
            this.endofDayReportToolStripMenuItem.Click += new System.EventHandler(this.endofDayReportToolStripMenuItem_Click);
            // 
            // endofDayReporttotalsOnlyToolStripMenuItem
            // 
            this.endofDayReporttotalsOnlyToolStripMenuItem.Name = "endofDayReporttotalsOnlyToolStripMenuItem";
            this.endofDayReporttotalsOnlyToolStripMenuItem.Text = "End-of-Day Report (totals only)";
            this.endofDayReporttotalsOnlyToolStripMenuItem.Click += new System.EventHandler(this.endofDayReporttotalsOnlyToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // salesReportToolStripMenuItem
            // 
            this.salesReportToolStripMenuItem.Name = "salesReportToolStripMenuItem";
            this.salesReportToolStripMenuItem.Text = "Sales Report";
            this.salesReportToolStripMenuItem.Click += new System.EventHandler(this.salesReportToolStripMenuItem_Click);
            // 
            // salesByMonthToolStripMenuItem
            // 
            this.salesByMonthToolStripMenuItem.Name = "salesByMonthToolStripMenuItem";
            this.salesByMonthToolStripMenuItem.Text = "Sales by Month";
            this.salesByMonthToolStripMenuItem.Click += new System.EventHandler(this.salesByMonthToolStripMenuItem_Click);
            // 
            // salesByDayofWeekToolStripMenuItem
            // 
            this.salesByDayofWeekToolStripMenuItem.Name = "salesByDayofWeekToolStripMenuItem";
            this.salesByDayofWeekToolStripMenuItem.Text = "Sales by Day of Week";
            this.salesByDayofWeekToolStripMenuItem.Click += new System.EventHandler(this.salesByDayofWeekToolStripMenuItem_Click);
            // 
            // salesByHourToolStripMenuItem
            // 
            this.salesByHourToolStripMenuItem.Name = "salesByHourToolStripMenuItem";
            this.salesByHourToolStripMenuItem.Text = "Sales by Hour";
            this.salesByHourToolStripMenuItem.Click += new System.EventHandler(this.salesByHourToolStripMenuItem_Click);
            // 
            // supplierPriceCostReportToolStripMenuItem
            // 
            this.supplierPriceCostReportToolStripMenuItem.Name = "supplierPriceCostReportToolStripMenuItem";
            this.supplierPriceCostReportToolStripMenuItem.Text = "Supplier Price/Cost Report";
            this.supplierPriceCostReportToolStripMenuItem.Click += new System.EventHandler(this.supplerCostReportToolStripMenuItem_Click);
            // 
            // adminToolStripMenuItem
            // 
            this.adminToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activateEmployeeModeToolStripMenuItem,
            this.toolStripSeparator3,
            this.optionsThisTillToolStripMenuItem,
            this.optionsAllTillsToolStripMenuItem,
            this.discountTimetablesToolStripMenuItem,
            this.toolStripSeparator62,
            this.batchUpdateConsignorAccountsToolStripMenuItem,
            this.batchUpdateCustomerAccountsToolStripMenuItem,
            this.toolStripSeparator2,
            this.dailyBalaneSheetToolStripMenuItem,
            this.paymentTypeTotalsToolStripMenuItem,
            this.taxesCollectedToolStripMenuItem,
            this.inventoryReplacementValueToolStripMenuItem,
            this.profitBreakdownToolStripMenuItem,
            this.netProfitsToolStripMenuItem,
            this.toolStripSeparator10,
            this.consignorSettlementToolStripMenuItem,
            this.toolStripSeparator5,
            this.importDataToolStripMenuItem,
            this.toolStripSeparator4,
            this.shopifyOrdersToolStripMenuItem,
            this.toolStripSeparator17,
            this.defragDatabaseToolStripMenuItem});
            this.adminToolStripMenuItem.Name = "adminToolStripMenuItem";
            this.adminToolStripMenuItem.Text = "Admin";
            this.adminToolStripMenuItem.DropDownOpening += new System.EventHandler(this.salesAdminToolStripMenuItem_DropDownOpening);
            // 
            // activateEmployeeModeToolStripMenuItem
            // 
            this.activateEmployeeModeToolStripMenuItem.Name = "activateEmployeeModeToolStripMenuItem";
            this.activateEmployeeModeToolStripMenuItem.Text = "Activate Employee Mode";
            this.activateEmployeeModeToolStripMenuItem.Click += new System.EventHandler(this.activateEmployeeModeToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // optionsThisTillToolStripMenuItem
            // 
            this.optionsThisTillToolStripMenuItem.Name = "optionsThisTillToolStripMenuItem";
            this.optionsThisTillToolStripMenuItem.Text = "Options - This Till";
            this.optionsThisTillToolStripMenuItem.Click += new System.EventHandler(this.optionsThisTillToolStripMenuItem_Click);
            // 
            // optionsAllTillsToolStripMenuItem
            // 
            this.optionsAllTillsToolStripMenuItem.Name = "optionsAllTillsToolStripMenuItem";
            this.optionsAllTillsToolStripMenuItem.Text = "Options - All Tills";
            this.optionsAllTillsToolStripMenuItem.Click += new System.EventHandler(this.optionsAllTillsToolStripMenuItem_Click);
            // 
            // discountTimetablesToolStripMenuItem
            // 
            this.discountTimetablesToolStripMenuItem.Name = "discountTimetablesToolStripMenuItem";
            this.discountTimetablesToolStripMenuItem.Text = "Discount Timetables";
            this.discountTimetablesToolStripMenuItem.Click += new System.EventHandler(this.discountTimetableToolStripMenuItem_Click);
            // 
            // toolStripSeparator62
            // 
            this.toolStripSeparator62.Name = "toolStripSeparator62";
            // 
            // batchUpdateConsignorAccountsToolStripMenuItem
            // 
            this.batchUpdateConsignorAccountsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contractToolStripMenuItem,
            this.toolStripMenuItem2,
            this.findInactiveConsignorAccountsToolStripMenuItem,
            this.webPasswordToolStripMenuItem});
            this.batchUpdateConsignorAccountsToolStripMenuItem.Name = "batchUpdateConsignorAccountsToolStripMenuItem";
            this.batchUpdateConsignorAccountsToolStripMenuItem.Text = "Batch Update Consignor Accounts";
            // 
            // contractToolStripMenuItem
            // 
            this.contractToolStripMenuItem.Name = "contractToolStripMenuItem";
            this.contractToolStripMenuItem.Text = "Contract";
            this.contractToolStripMenuItem.Click += new System.EventHandler(this.changeContractOnMultipleAccountsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Membership Fees";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.changeMembershipFeesOnMultipleAccountsToolStripMenuItem_Click);
            // 
            // findInactiveConsignorAccountsToolStripMenuItem
            // 
            this.findInactiveConsignorAccountsToolStripMenuItem.Name = "findInactiveConsignorAccountsToolStripMenuItem";
            this.findInactiveConsignorAccountsToolStripMenuItem.Text = "Find Inactive";
            this.findInactiveConsignorAccountsToolStripMenuItem.Click += new System.EventHandler(this.findInactiveConsignorAccountsToolStripMenuItem_Click);
            // 
            // webPasswordToolStripMenuItem
            // 
            this.webPasswordToolStripMenuItem.Name = "webPasswordToolStripMenuItem";
            this.webPasswordToolStripMenuItem.Text = "Web Password";
            this.webPasswordToolStripMenuItem.Click += new System.EventHandler(this.webPasswordToolStripMenuItem_Click);
            // 
            // batchUpdateCustomerAccountsToolStripMenuItem
            // 
            this.batchUpdateCustomerAccountsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.percentDiscountToolStripMenuItem});
            this.batchUpdateCustomerAccountsToolStripMenuItem.Name = "batchUpdateCustomerAccountsToolStripMenuItem";
            this.batchUpdateCustomerAccountsToolStripMenuItem.Text = "Batch Update Customer Accounts";
            // 
            // percentDiscountToolStripMenuItem
            // 
            this.percentDiscountToolStripMenuItem.Name = "percentDiscountToolStripMenuItem";
            this.percentDiscountToolStripMenuItem.Text = "Percent Discount";
            this.percentDiscountToolStripMenuItem.Click += new System.EventHandler(this.batchUpdateCustomerPercentDiscountToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // dailyBalaneSheetToolStripMenuItem
            // 
            this.dailyBalaneSheetToolStripMenuItem.Name = "dailyBalaneSheetToolStripMenuItem";
            this.dailyBalaneSheetToolStripMenuItem.Text = "Daily Balance Sheet";
            this.dailyBalaneSheetToolStripMenuItem.Click += new System.EventHandler(this.dailyBalaneSheetToolStripMenuItem_Click);
            // 
            // paymentTypeTotalsToolStripMenuItem
            // 
            this.paymentTypeTotalsToolStripMenuItem.Name = "paymentTypeTotalsToolStripMenuItem";
            this.paymentTypeTotalsToolStripMenuItem.Text = "Payment Type Totals";
            this.paymentTypeTotalsToolStripMenuItem.Click += new System.EventHandler(this.paymentTypeTotalsToolStripMenuItem_Click);
            // 
            // taxesCollectedToolStripMenuItem
            // 
            this.taxesCollectedToolStripMenuItem.Name = "taxesCollectedToolStripMenuItem";
            this.taxesCollectedToolStripMenuItem.Text = "Taxes Collected";
            this.taxesCollectedToolStripMenuItem.Click += new System.EventHandler(this.fundsTaxesCollectedToolStripMenuItem_Click);
            // 
            // inventoryReplacementValueToolStripMenuItem
            // 
            this.inventoryReplacementValueToolStripMenuItem.Name = "inventoryReplacementValueToolStripMenuItem";
            this.inventoryReplacementValueToolStripMenuItem.Text = "Inventory Replacement Value";
            this.inventoryReplacementValueToolStripMenuItem.Click += new System.EventHandler(this.inventoryReplacementValueToolStripMenuItem_Click);
            // 
            // profitBreakdownToolStripMenuItem
            // 
            this.profitBreakdownToolStripMenuItem.Name = "profitBreakdownToolStripMenuItem";
            this.profitBreakdownToolStripMenuItem.Text = "Profit Breakdown";
            this.profitBreakdownToolStripMenuItem.Click += new System.EventHandler(this.profitBreakdownToolStripMenuItem_Click);
            // 
            // netProfitsToolStripMenuItem
            // 
            this.netProfitsToolStripMenuItem.Name = "netProfitsToolStripMenuItem";
            this.netProfitsToolStripMenuItem.Text = "Net Profits";
            this.netProfitsToolStripMenuItem.Click += new System.EventHandler(this.netProfitsToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // consignorSettlementToolStripMenuItem
            // 
            this.consignorSettlementToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.batchSettlementToolStripMenuItem,
            this.individualSettlementToolStripMenuItem,
            this.reviewPastSettlementsToolStripMenuItem});
            this.consignorSettlementToolStripMenuItem.Name = "consignorSettlementToolStripMenuItem";
            this.consignorSettlementToolStripMenuItem.Text = "Consignor Settlement";
            // 
            // batchSettlementToolStripMenuItem
            // 
            this.batchSettlementToolStripMenuItem.Name = "batchSettlementToolStripMenuItem";
            this.batchSettlementToolStripMenuItem.Text = "Batch Settlement";
            this.batchSettlementToolStripMenuItem.Click += new System.EventHandler(this.batchSettlementToolStripMenuItem_Click);
            // 
            // individualSettlementToolStripMenuItem
            // 
            this.individualSettlementToolStripMenuItem.Name = "individualSettlementToolStripMenuItem";
            this.individualSettlementToolStripMenuItem.Text = "Individual Settlement";
            this.individualSettlementToolStripMenuItem.Click += new System.EventHandler(this.individualSettlementToolStripMenuItem_Click);
            // 
            // reviewPastSettlementsToolStripMenuItem
            // 
            this.reviewPastSettlementsToolStripMenuItem.Name = "reviewPastSettlementsToolStripMenuItem";
            this.reviewPastSettlementsToolStripMenuItem.Text = "Review Past Settlements";
            this.reviewPastSettlementsToolStripMenuItem.Click += new System.EventHandler(this.reviewSettlementsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // importDataToolStripMenuItem
            // 
            this.importDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importCategoriesToolStripMenuItem,
            this.importConsignorsToolStripMenuItem,
            this.importSuppliersToolStripMenuItem,
            this.importCustomersToolStripMenuItem,
            this.importConsignorInventoryToolStripMenuItem,
            this.supplierInventoryToolStripMenuItem});
            this.importDataToolStripMenuItem.Name = "importDataToolStripMenuItem";
            this.importDataToolStripMenuItem.Text = "Import Data";
            // 
            // importCategoriesToolStripMenuItem
            // 
            this.importCategoriesToolStripMenuItem.Name = "importCategoriesToolStripMenuItem";
            this.importCategoriesToolStripMenuItem.Text = "Categories";
            this.importCategoriesToolStripMenuItem.Click += new System.EventHandler(this.importDataItemToolStripMenuItem_Click);
            // 
            // importConsignorsToolStripMenuItem
            // 
            this.importConsignorsToolStripMenuItem.Name = "importConsignorsToolStripMenuItem";
            this.importConsignorsToolStripMenuItem.Text = "Consignors";
            this.importConsignorsToolStripMenuItem.Click += new System.EventHandler(this.importDataItemToolStripMenuItem_Click);
            // 
            // importSuppliersToolStripMenuItem
            // 
            this.importSuppliersToolStripMenuItem.Name = "importSuppliersToolStripMenuItem";
            this.importSuppliersToolStripMenuItem.Text = "Suppliers";
            this.importSuppliersToolStripMenuItem.Click += new System.EventHandler(this.importDataItemToolStripMenuItem_Click);
            // 
            // importCustomersToolStripMenuItem
            // 
            this.importCustomersToolStripMenuItem.Name = "importCustomersToolStripMenuItem";
            this.importCustomersToolStripMenuItem.Text = "Customers";
            this.importCustomersToolStripMenuItem.Click += new System.EventHandler(this.importDataItemToolStripMenuItem_Click);
            // 
            // importConsignorInventoryToolStripMenuItem
            // 
            this.importConsignorInventoryToolStripMenuItem.Name = "importConsignorInventoryToolStripMenuItem";
            this.importConsignorInventoryToolStripMenuItem.Text = "Consignor Inventory";
            this.importConsignorInventoryToolStripMenuItem.Click += new System.EventHandler(this.importDataItemToolStripMenuItem_Click);
            // 
            // supplierInventoryToolStripMenuItem
            // 
            this.supplierInventoryToolStripMenuItem.Name = "supplierInventoryToolStripMenuItem";
            this.supplierInventoryToolStripMenuItem.Text = "Supplier Inventory";
            this.supplierInventoryToolStripMenuItem.Click += new System.EventHandler(this.importDataItemToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // shopifyOrdersToolStripMenuItem
            // 
            this.shopifyOrdersToolStripMenuItem.Name = "shopifyOrdersToolStripMenuItem";
            this.shopifyOrdersToolStripMenuItem.Text = "Shopify Orders";
            this.shopifyOrdersToolStripMenuItem.Click += new System.EventHandler(this.shopifyOrdersToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // defragDatabaseToolStripMenuItem
            // 
            this.defragDatabaseToolStripMenuItem.Name = "defragDatabaseToolStripMenuItem";
            this.defragDatabaseToolStripMenuItem.Text = "Defrag Database";
            this.defragDatabaseToolStripMenuItem.Click += new System.EventHandler(this.defragDatabaseToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTopicsToolStripMenuItem,
            this.visitHomePageToolStripMenuItem,
            this.toolStripSeparator8,
            this.aboutLicenseToolStripMenuItem,
            this.insertLecenseKeyToolStripMenuItem,
            this.toolStripSeparator9,
            this.remoteBackupToolStripMenuItem,
            this.integratedPaymentProcessingToolStripMenuItem,
            this.toolStripSeparator65,
            this.sQLQueryToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpTopicsToolStripMenuItem
            // 
            this.helpTopicsToolStripMenuItem.Name = "helpTopicsToolStripMenuItem";
            this.helpTopicsToolStripMenuItem.Text = "Help Topics";
            this.helpTopicsToolStripMenuItem.Click += new System.EventHandler(this.helpTopicsToolStripMenuItem_Click);
            // 
            // visitHomePageToolStripMenuItem
            // 
            this.visitHomePageToolStripMenuItem.Name = "visitHomePageToolStripMenuItem";
            this.visitHomePageToolStripMenuItem.Text = "Visit Home Page";
            this.visitHomePageToolStripMenuItem.Click += new System.EventHandler(this.visitHomePageToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // aboutLicenseToolStripMenuItem
            // 
            this.aboutLicenseToolStripMenuItem.Name = "aboutLicenseToolStripMenuItem";
            this.aboutLicenseToolStripMenuItem.Text = "About License";
            this.aboutLicenseToolStripMenuItem.Click += new System.EventHandler(this.aboutLicenseToolStripMenuItem_Click);
            // 
            // insertLecenseKeyToolStripMenuItem
            // 
            this.insertLecenseKeyToolStripMenuItem.Name = "insertLecenseKeyToolStripMenuItem";
            this.insertLecenseKeyToolStripMenuItem.Text = "Insert License Key";
            this.insertLecenseKeyToolStripMenuItem.Click += new System.EventHandler(this.insertLecenseKeyToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // remoteBackupToolStripMenuItem
            // 
            this.remoteBackupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activateToolStripMenuItem,
            this.deactivateToolStripMenuItem});
            this.remoteBackupToolStripMenuItem.Name = "remoteBackupToolStripMenuItem";
            this.remoteBackupToolStripMenuItem.Text = "Remote Backup";
            // 
            // activateToolStripMenuItem
            // 
            this.activateToolStripMenuItem.Name = "activateToolStripMenuItem";
            this.activateToolStripMenuItem.Text = "Activate";
            this.activateToolStripMenuItem.Click += new System.EventHandler(this.activateRemoteBackupToolStripMenuItem_Click);
            // 
            // deactivateToolStripMenuItem
            // 
            this.deactivateToolStripMenuItem.Name = "deactivateToolStripMenuItem";
            this.deactivateToolStripMenuItem.Text = "Deactivate";
            this.deactivateToolStripMenuItem.Click += new System.EventHandler(this.deactivateRemoteBackupToolStripMenuItem_Click);
            // 
            // integratedPaymentProcessingToolStripMenuItem
            // 
            this.integratedPaymentProcessingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.activateToolStripMenuItem1,
            this.deactivateToolStripMenuItem1,
            this.chargeItProSetupToolStripMenuItem});
            this.integratedPaymentProcessingToolStripMenuItem.Name = "integratedPaymentProcessingToolStripMenuItem";
            this.integratedPaymentProcessingToolStripMenuItem.Text = "Integrated Payment Processing";
            // 
            // activateToolStripMenuItem1
            // 
            this.activateToolStripMenuItem1.Name = "activateToolStripMenuItem1";
            this.activateToolStripMenuItem1.Text = "Activate";
            this.activateToolStripMenuItem1.Click += new System.EventHandler(this.activateIntegratedPPToolStripMenuItem_Click);
            // 
            // deactivateToolStripMenuItem1
            // 
            this.deactivateToolStripMenuItem1.Name = "deactivateToolStripMenuItem1";
            this.deactivateToolStripMenuItem1.Text = "Deactivate";
            this.deactivateToolStripMenuItem1.Click += new System.EventHandler(this.deactivateIntegratedPPToolStripMenuItem1_Click);
            // 
            // chargeItProSetupToolStripMenuItem
            // 
            this.chargeItProSetupToolStripMenuItem.Name = "chargeItProSetupToolStripMenuItem";
            this.chargeItProSetupToolStripMenuItem.Text = "ChargeItPro Setup";
            // 
            // toolStripSeparator65
            // 
            this.toolStripSeparator65.Name = "toolStripSeparator65";
            // 
            // sQLQueryToolStripMenuItem
            // 
            this.sQLQueryToolStripMenuItem.Name = "sQLQueryToolStripMenuItem";
            this.sQLQueryToolStripMenuItem.Text = "SQL Query";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dataEntryToolStripMenuItem,
            this.inventoryToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.layawayToolStripMenuItem,
            this.salesToolStripMenuItem,
            this.adminToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 59;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 605);
            this.Controls.Add(this.splitContainer_Bottom);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ConsignmentTill";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.FormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.contextMenuStrip_Tendered.ResumeLayout(false);
            this.contextMenuStrip_POSGridView.ResumeLayout(false);
            this.contextMenuStrip_NotesBox.ResumeLayout(false);
            this.splitContainer_Right.Panel1.ResumeLayout(false);
            this.splitContainer_Right.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Right)).EndInit();
            this.splitContainer_Right.ResumeLayout(false);
            this.splitContainer_Left.Panel1.ResumeLayout(false);
            this.splitContainer_Left.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Left)).EndInit();
            this.splitContainer_Left.ResumeLayout(false);
            this.tableLayoutPanel_ProgrammableButtons.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TilledItems)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_POSDiscount)).EndInit();
            this.panel11.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel_ForSpacing.ResumeLayout(false);
            this.tableLayoutPanel_PaymentButtons.ResumeLayout(false);
            this.panel_PaymentConsignorAccount.ResumeLayout(false);
            this.panel_PaymentConsignorAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CashPayoutAmount)).EndInit();
            this.tableLayoutPanel_OrderValues.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tableLayoutPanel_SellRefundBuy.ResumeLayout(false);
            this.splitContainer_Bottom.Panel1.ResumeLayout(false);
            this.splitContainer_Bottom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Bottom)).EndInit();
            this.splitContainer_Bottom.ResumeLayout(false);
            this.tabControl_BottomBar.ResumeLayout(false);
            this.tabPage_GeneralNotes.ResumeLayout(false);
            this.tabPage_CTNews.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
