namespace ConsignmentTill
{
    partial class Form1
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip_Tendered = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_TenderedDiscount = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_10pd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_15pd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_20pd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_25pd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_30pd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_35pd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_40pd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_45pd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_50pd = new System.Windows.Forms.ToolStripMenuItem();
            this.lVCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.contextMenuStrip_POSGridView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeSelectedItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hyperlinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemExtraInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editItemQtyPriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder5 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder10 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder15 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected15ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted15ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder15ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder20 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder25 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected25ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted25ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder25ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder30 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder30ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder35 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected35ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted35ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder35ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder40 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected40ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted40ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder40ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder45 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected45ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted45ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder45ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder50 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator47 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder55 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected55ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator48 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted55ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator49 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder55ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder60 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected60ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator50 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted60ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator51 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder60ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder65 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected65ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator52 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted65ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator53 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder65ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder70 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected70ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator54 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted70ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator55 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder70ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder75 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected75ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator56 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted75ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator57 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder75ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder80 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected80ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator58 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted80ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator59 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder80ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DiscountOrder85 = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountSelected85ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator67 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountNonDiscounted85ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator68 = new System.Windows.Forms.ToolStripSeparator();
            this.percentDiscountOrder85ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.currencyDiscountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currencyDiscountSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator60 = new System.Windows.Forms.ToolStripSeparator();
            this.currencyDiscountNonDiscountedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator61 = new System.Windows.Forms.ToolStripSeparator();
            this.currencyDiscountOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator70 = new System.Windows.Forms.ToolStripSeparator();
            this.selectedSamePriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator69 = new System.Windows.Forms.ToolStripSeparator();
            this.employeePricingOnSelectedItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.payingByCashDiscountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paidCashDiscountOnOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.printGiftReceiptOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printGiftReceiptSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator66 = new System.Windows.Forms.ToolStripSeparator();
            this.noTaxOnItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tax2OnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webBrowser_Tips = new System.Windows.Forms.WebBrowser();
            this.contextMenuStrip_NotesBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBox_NotesBox = new System.Windows.Forms.RichTextBox();
            this.splitContainer_Right = new System.Windows.Forms.SplitContainer();
            this.splitContainer_Left = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel_ProgrammableButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnProg_14 = new System.Windows.Forms.Button();
            this.btnProg_2 = new System.Windows.Forms.Button();
            this.btnProg_3 = new System.Windows.Forms.Button();
            this.btnProg_4 = new System.Windows.Forms.Button();
            this.btnProg_5 = new System.Windows.Forms.Button();
            this.btnProg_6 = new System.Windows.Forms.Button();
            this.btnProg_7 = new System.Windows.Forms.Button();
            this.btnProg_8 = new System.Windows.Forms.Button();
            this.btnProg_9 = new System.Windows.Forms.Button();
            this.btnProg_10 = new System.Windows.Forms.Button();
            this.btnProg_11 = new System.Windows.Forms.Button();
            this.btnProg_12 = new System.Windows.Forms.Button();
            this.btnProg_13 = new System.Windows.Forms.Button();
            this.btnProg_1 = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.comboBox_ButtonGroups = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dataGridView_TilledItems = new System.Windows.Forms.DataGridView();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OriginalItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemQtySold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Subtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txb_SKUTendered = new System.Windows.Forms.TextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.checkBox_DiscountAllItems = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Quantity = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_POSDiscount = new System.Windows.Forms.NumericUpDown();
            this.label_Quantity = new System.Windows.Forms.Label();
            this.btn_Discount = new System.Windows.Forms.Button();
            this.panel11 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.button_ViewFundsEntered = new System.Windows.Forms.Button();
            this.button_ViewOrderNotes = new System.Windows.Forms.Button();
            this.btn_CancelOrder = new System.Windows.Forms.Button();
            this.btn_OpenDrawer = new System.Windows.Forms.Button();
            this.btn_ClerkLogInOut = new System.Windows.Forms.Button();
            this.button_CancelCreateEditLayaway = new System.Windows.Forms.Button();
            this.panel_ForSpacing = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_PaymentButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Cash = new System.Windows.Forms.Button();
            this.btn_CustomPT = new System.Windows.Forms.Button();
            this.btn_GiftCard = new System.Windows.Forms.Button();
            this.btn_ConsignorAccount = new System.Windows.Forms.Button();
            this.btn_Debit = new System.Windows.Forms.Button();
            this.btn_CustomerAccount = new System.Windows.Forms.Button();
            this.btn_Credit = new System.Windows.Forms.Button();
            this.btn_Coupon = new System.Windows.Forms.Button();
            this.panel_PaymentConsignorAccount = new System.Windows.Forms.Panel();
            this.linkLabel_ViewConsignorNotes = new System.Windows.Forms.LinkLabel();
            this.linkLabel_ConsignorAvailableCredit = new System.Windows.Forms.LinkLabel();
            this.linkLabel_OnAccountSettlementBonus = new System.Windows.Forms.LinkLabel();
            this.button_BackOutConsignor = new System.Windows.Forms.Button();
            this.textBox_OnAccountSettlementBonus = new System.Windows.Forms.TextBox();
            this.textBox_ConsignorAccountFunds = new System.Windows.Forms.TextBox();
            this.comboBox_SortBy = new System.Windows.Forms.ComboBox();
            this.comboBox_ConsignorList = new System.Windows.Forms.ComboBox();
            this.checkBox_EnableApplyTotalOwing = new System.Windows.Forms.CheckBox();
            this.button_QuickCashToConsignor = new System.Windows.Forms.Button();
            this.button_TotalOwingToAccount = new System.Windows.Forms.Button();
            this.button_AvailableFundsOnly = new System.Windows.Forms.Button();
            this.numericUpDown_CashPayoutAmount = new System.Windows.Forms.NumericUpDown();
            this.button_SaveUpdateLayaway = new System.Windows.Forms.Button();
            this.tableLayoutPanel_OrderValues = new System.Windows.Forms.TableLayoutPanel();
            this.labelOutput_Owing = new System.Windows.Forms.Label();
            this.labelOutput_Total = new System.Windows.Forms.Label();
            this.labelOutput_Tax2 = new System.Windows.Forms.Label();
            this.labelOutput_Subtotal = new System.Windows.Forms.Label();
            this.label_Total = new System.Windows.Forms.Label();
            this.label_Subtotal = new System.Windows.Forms.Label();
            this.label_Tax2 = new System.Windows.Forms.Label();
            this.label_Tax1 = new System.Windows.Forms.Label();
            this.labtn_Owing = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkBox_NoTax2 = new System.Windows.Forms.CheckBox();
            this.checkBox_NoTax1 = new System.Windows.Forms.CheckBox();
            this.linkLabel_LogCustomer = new System.Windows.Forms.LinkLabel();
            this.labelOutput_Tax1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel_SellRefundBuy = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Refund = new System.Windows.Forms.Button();
            this.btn_InventorySearch = new System.Windows.Forms.Button();
            this.btn_Sell = new System.Windows.Forms.Button();
            this.splitContainer_Bottom = new System.Windows.Forms.SplitContainer();
            this.tabControl_BottomBar = new System.Windows.Forms.TabControl();
            this.tabPage_GeneralNotes = new System.Windows.Forms.TabPage();
            this.tabPage_CTNews = new System.Windows.Forms.TabPage();
            this.backgroundWorker_EmaiCustomerlReceipt = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_EmailBossOrders = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_OnlineCatalogQuantityUpdate = new System.ComponentModel.BackgroundWorker();
            this.dataEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consignorAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supplierAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewItemListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.itemTraitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savedItemNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.donationRecipientListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemTemplatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.buildWishListsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.accountProfilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programButtonsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.inventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inventoryReviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reorderLowStockToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.quantityAdjustToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanInOutQuantityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanInOutQuantityReviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allStockSetQuantityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountInventoryTotalsReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reviewDiscTPricingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator64 = new System.Windows.Forms.ToolStripSeparator();
            this.wishListSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wishListReviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wishListAllInventorySearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wishListNewInventorySearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForExpiredWishesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator63 = new System.Windows.Forms.ToolStripSeparator();
            this.scanStockOutReturnedDonatedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.returnedDonatedItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.batchConsignmentFeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchDiscountTimetableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchNotSoldResultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchTaxesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeOutOfStockInventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountCommunicationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.customerCreditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerCreditAdjustToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerCreditReviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerCreditListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.giftCardCertPurchaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.consignorMonthlyMembershipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monthlyMembershipDueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monthlyMembershipPaymentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consignorYearlyMembershipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.membershipDueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.membershipPaymentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.rollTagDesignerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zebraEPLPrinterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zebraZPLPrinterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.updateSettlementCheckStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.integratedProcessingToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printBatchSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FORCEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VOIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layawayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createLayawayOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageLayawaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reviewOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reviewSoldItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reviewConsignorAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.accountSalesTotalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.categorySalesTotalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.thisTillPaymentTotalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.endofDayReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.endofDayReporttotalsOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.salesReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesByMonthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesByDayofWeekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesByHourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supplierPriceCostReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adminToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateEmployeeModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsThisTillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsAllTillsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.discountTimetablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator62 = new System.Windows.Forms.ToolStripSeparator();
            this.batchUpdateConsignorAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contractToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.findInactiveConsignorAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchUpdateCustomerAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.percentDiscountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dailyBalaneSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentTypeTotalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxesCollectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inventoryReplacementValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profitBreakdownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.netProfitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.consignorSettlementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.batchSettlementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.individualSettlementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reviewPastSettlementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.importDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importCategoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importConsignorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importSuppliersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importCustomersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importConsignorInventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supplierInventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.shopifyOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.defragDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visitHomePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutLicenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertLecenseKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.remoteBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deactivateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.integratedPaymentProcessingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deactivateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.chargeItProSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator65 = new System.Windows.Forms.ToolStripSeparator();
            this.sQLQueryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.contextMenuStrip_Tendered.SuspendLayout();
            this.contextMenuStrip_POSGridView.SuspendLayout();
            this.contextMenuStrip_NotesBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Right)).BeginInit();
            this.splitContainer_Right.Panel1.SuspendLayout();
            this.splitContainer_Right.Panel2.SuspendLayout();
            this.splitContainer_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Left)).BeginInit();
            this.splitContainer_Left.Panel1.SuspendLayout();
            this.splitContainer_Left.Panel2.SuspendLayout();
            this.splitContainer_Left.SuspendLayout();
            this.tableLayoutPanel_ProgrammableButtons.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TilledItems)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_POSDiscount)).BeginInit();
            this.panel11.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel_ForSpacing.SuspendLayout();
            this.tableLayoutPanel_PaymentButtons.SuspendLayout();
            this.panel_PaymentConsignorAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CashPayoutAmount)).BeginInit();
            this.tableLayoutPanel_OrderValues.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel_SellRefundBuy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Bottom)).BeginInit();
            this.splitContainer_Bottom.Panel1.SuspendLayout();
            this.splitContainer_Bottom.Panel2.SuspendLayout();
            this.splitContainer_Bottom.SuspendLayout();
            this.tabControl_BottomBar.SuspendLayout();
            this.tabPage_GeneralNotes.SuspendLayout();
            this.tabPage_CTNews.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip_Tendered
            // 
            this.contextMenuStrip_Tendered.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip_Tendered.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.toolStripMenuItem_TenderedDiscount,
            this.toolStripMenuItem_10pd,
            this.toolStripMenuItem_15pd,
            this.toolStripMenuItem_20pd,
            this.toolStripMenuItem_25pd,
            this.toolStripMenuItem_30pd,
            this.toolStripMenuItem_35pd,
            this.toolStripMenuItem_40pd,
            this.toolStripMenuItem_45pd,
            this.toolStripMenuItem_50pd,
            this.lVCToolStripMenuItem});
            this.contextMenuStrip_Tendered.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.contextMenuStrip_Tendered.Name = "contextMenuStrip1";
            this.contextMenuStrip_Tendered.ShowImageMargin = false;
            this.contextMenuStrip_Tendered.Size = new System.Drawing.Size(157, 246);
            // 
            // toolStripMenuItem_TenderedDiscount
            // 
            this.toolStripMenuItem_TenderedDiscount.Name = "toolStripMenuItem_TenderedDiscount";
            this.toolStripMenuItem_TenderedDiscount.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem_TenderedDiscount.Text = "5 % of Subtotal";
            this.toolStripMenuItem_TenderedDiscount.Click += new System.EventHandler(this.toolStripMenuItem_TenderedDiscount_Click);
            // 
            // toolStripMenuItem_10pd
            // 
            this.toolStripMenuItem_10pd.Name = "toolStripMenuItem_10pd";
            this.toolStripMenuItem_10pd.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem_10pd.Text = "10 %";
            this.toolStripMenuItem_10pd.Click += new System.EventHandler(this.toolStripMenuItem_TenderedDiscount_Click);
            // 
            // toolStripMenuItem_15pd
            // 
            this.toolStripMenuItem_15pd.Name = "toolStripMenuItem_15pd";
            this.toolStripMenuItem_15pd.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem_15pd.Text = "15 %";
            this.toolStripMenuItem_15pd.Click += new System.EventHandler(this.toolStripMenuItem_TenderedDiscount_Click);
            // 
            // toolStripMenuItem_20pd
            // 
            this.toolStripMenuItem_20pd.Name = "toolStripMenuItem_20pd";
            this.toolStripMenuItem_20pd.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem_20pd.Text = "20 %";
            this.toolStripMenuItem_20pd.Click += new System.EventHandler(this.toolStripMenuItem_TenderedDiscount_Click);
            // 
            // toolStripMenuItem_25pd
            // 
            this.toolStripMenuItem_25pd.Name = "toolStripMenuItem_25pd";
            this.toolStripMenuItem_25pd.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem_25pd.Text = "25 %";
            this.toolStripMenuItem_25pd.Click += new System.EventHandler(this.toolStripMenuItem_TenderedDiscount_Click);
            // 
            // toolStripMenuItem_30pd
            // 
            this.toolStripMenuItem_30pd.Name = "toolStripMenuItem_30pd";
            this.toolStripMenuItem_30pd.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem_30pd.Text = "30 %";
            this.toolStripMenuItem_30pd.Click += new System.EventHandler(this.toolStripMenuItem_TenderedDiscount_Click);
            // 
            // toolStripMenuItem_35pd
            // 
            this.toolStripMenuItem_35pd.Name = "toolStripMenuItem_35pd";
            this.toolStripMenuItem_35pd.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem_35pd.Text = "35 %";
            this.toolStripMenuItem_35pd.Click += new System.EventHandler(this.toolStripMenuItem_TenderedDiscount_Click);
            // 
            // toolStripMenuItem_40pd
            // 
            this.toolStripMenuItem_40pd.Name = "toolStripMenuItem_40pd";
            this.toolStripMenuItem_40pd.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem_40pd.Text = "40 %";
            this.toolStripMenuItem_40pd.Click += new System.EventHandler(this.toolStripMenuItem_TenderedDiscount_Click);
            // 
            // toolStripMenuItem_45pd
            // 
            this.toolStripMenuItem_45pd.Name = "toolStripMenuItem_45pd";
            this.toolStripMenuItem_45pd.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem_45pd.Text = "45 %";
            this.toolStripMenuItem_45pd.Click += new System.EventHandler(this.toolStripMenuItem_TenderedDiscount_Click);
            // 
            // toolStripMenuItem_50pd
            // 
            this.toolStripMenuItem_50pd.Name = "toolStripMenuItem_50pd";
            this.toolStripMenuItem_50pd.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem_50pd.Text = "50 %";
            this.toolStripMenuItem_50pd.Click += new System.EventHandler(this.toolStripMenuItem_TenderedDiscount_Click);
            // 
            // lVCToolStripMenuItem
            // 
            this.lVCToolStripMenuItem.Name = "lVCToolStripMenuItem";
            this.lVCToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.lVCToolStripMenuItem.Text = "LVC";
            this.lVCToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_TenderedDiscount_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // contextMenuStrip_POSGridView
            // 
            this.contextMenuStrip_POSGridView.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.removeSelectedItemToolStripMenuItem,
            this.hyperlinkToolStripMenuItem,
            this.itemExtraInfoToolStripMenuItem,
            this.editItemQtyPriceToolStripMenuItem,
            this.toolStripSeparator21,
            this.percentDiscountOrderToolStripMenuItem,
            this.toolStripSeparator11,
            this.currencyDiscountToolStripMenuItem,
            this.toolStripSeparator69,
            this.employeePricingOnSelectedItemsToolStripMenuItem,
            this.toolStripSeparator23,
            this.payingByCashDiscountToolStripMenuItem,
            this.toolStripSeparator20,
            this.printGiftReceiptOrderToolStripMenuItem,
            this.printGiftReceiptSelectedToolStripMenuItem,
            this.toolStripSeparator66,
            this.noTaxOnItemToolStripMenuItem,
            this.tax2OnlyToolStripMenuItem});
            this.contextMenuStrip_POSGridView.Name = "contextMenuStrip2";
            this.contextMenuStrip_POSGridView.Size = new System.Drawing.Size(263, 304);
            // 
            // removeSelectedItemToolStripMenuItem
            // 
            this.removeSelectedItemToolStripMenuItem.Name = "removeSelectedItemToolStripMenuItem";
            this.removeSelectedItemToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.removeSelectedItemToolStripMenuItem.Text = "Remove Item";
            this.removeSelectedItemToolStripMenuItem.Click += new System.EventHandler(this.removeSelectedItemToolStripMenuItem_Click);
            // 
            // hyperlinkToolStripMenuItem
            // 
            this.hyperlinkToolStripMenuItem.Name = "hyperlinkToolStripMenuItem";
            this.hyperlinkToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.hyperlinkToolStripMenuItem.Text = "Item Hyperlink";
            this.hyperlinkToolStripMenuItem.Click += new System.EventHandler(this.hyperlinkToolStripMenuItem_Click);
            // 
            // itemExtraInfoToolStripMenuItem
            // 
            this.itemExtraInfoToolStripMenuItem.Name = "itemExtraInfoToolStripMenuItem";
            this.itemExtraInfoToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.itemExtraInfoToolStripMenuItem.Text = "Item Extra Info";
            this.itemExtraInfoToolStripMenuItem.Click += new System.EventHandler(this.itemExtraInfoToolStripMenuItem_Click);
            // 
            // editItemQtyPriceToolStripMenuItem
            // 
            this.editItemQtyPriceToolStripMenuItem.Name = "editItemQtyPriceToolStripMenuItem";
            this.editItemQtyPriceToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.editItemQtyPriceToolStripMenuItem.Text = "Edit Qty/Price";
            this.editItemQtyPriceToolStripMenuItem.Click += new System.EventHandler(this.editItemQtyPriceToolStripMenuItem_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(259, 6);
            // 
            // percentDiscountOrderToolStripMenuItem
            // 
            this.percentDiscountOrderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.toolStripMenuItem_DiscountOrder5,
            this.toolStripMenuItem_DiscountOrder10,
            this.toolStripMenuItem_DiscountOrder15,
            this.toolStripMenuItem_DiscountOrder20,
            this.toolStripMenuItem_DiscountOrder25,
            this.toolStripMenuItem_DiscountOrder30,
            this.toolStripMenuItem_DiscountOrder35,
            this.toolStripMenuItem_DiscountOrder40,
            this.toolStripMenuItem_DiscountOrder45,
            this.toolStripMenuItem_DiscountOrder50,
            this.toolStripMenuItem_DiscountOrder55,
            this.toolStripMenuItem_DiscountOrder60,
            this.toolStripMenuItem_DiscountOrder65,
            this.toolStripMenuItem_DiscountOrder70,
            this.toolStripMenuItem_DiscountOrder75,
            this.toolStripMenuItem_DiscountOrder80,
            this.toolStripMenuItem_DiscountOrder85});
            this.percentDiscountOrderToolStripMenuItem.Name = "percentDiscountOrderToolStripMenuItem";
            this.percentDiscountOrderToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.percentDiscountOrderToolStripMenuItem.Text = "Percent Discount";
            // 
            // toolStripMenuItem_DiscountOrder5
            // 
            this.toolStripMenuItem_DiscountOrder5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.percentDiscountSelected5ToolStripMenuItem,
            this.toolStripSeparator29,
            this.percentDiscountNonDiscounted5ToolStripMenuItem,
            this.toolStripSeparator14,
            this.percentDiscountOrder5ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder5.Name = "toolStripMenuItem_DiscountOrder5";
            this.toolStripMenuItem_DiscountOrder5.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder5.Text = "  5 %";
            // 
            // percentDiscountSelected5ToolStripMenuItem
            // 
            this.percentDiscountSelected5ToolStripMenuItem.Name = "percentDiscountSelected5ToolStripMenuItem";
            this.percentDiscountSelected5ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected5ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected5ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted5ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted5ToolStripMenuItem.Name = "percentDiscountNonDiscounted5ToolStripMenuItem";
            this.percentDiscountNonDiscounted5ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted5ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted5ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder5ToolStripMenuItem
            // 
            this.percentDiscountOrder5ToolStripMenuItem.Name = "percentDiscountOrder5ToolStripMenuItem";
            this.percentDiscountOrder5ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder5ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder5ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder10
            // 
            this.toolStripMenuItem_DiscountOrder10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.percentDiscountSelected10ToolStripMenuItem,
            this.toolStripSeparator30,
            this.percentDiscountNonDiscounted10ToolStripMenuItem,
            this.toolStripSeparator31,
            this.percentDiscountOrder10ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder10.Name = "toolStripMenuItem_DiscountOrder10";
            this.toolStripMenuItem_DiscountOrder10.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder10.Text = "10 %";
            // 
            // percentDiscountSelected10ToolStripMenuItem
            // 
            this.percentDiscountSelected10ToolStripMenuItem.Name = "percentDiscountSelected10ToolStripMenuItem";
            this.percentDiscountSelected10ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected10ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected10ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted10ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted10ToolStripMenuItem.Name = "percentDiscountNonDiscounted10ToolStripMenuItem";
            this.percentDiscountNonDiscounted10ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted10ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted10ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder10ToolStripMenuItem
            // 
            this.percentDiscountOrder10ToolStripMenuItem.Name = "percentDiscountOrder10ToolStripMenuItem";
            this.percentDiscountOrder10ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder10ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder10ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder15
            // 
            this.toolStripMenuItem_DiscountOrder15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder15.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.percentDiscountSelected15ToolStripMenuItem,
            this.toolStripSeparator32,
            this.percentDiscountNonDiscounted15ToolStripMenuItem,
            this.toolStripSeparator33,
            this.percentDiscountOrder15ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder15.Name = "toolStripMenuItem_DiscountOrder15";
            this.toolStripMenuItem_DiscountOrder15.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder15.Text = "15 %";
            // 
            // percentDiscountSelected15ToolStripMenuItem
            // 
            this.percentDiscountSelected15ToolStripMenuItem.Name = "percentDiscountSelected15ToolStripMenuItem";
            this.percentDiscountSelected15ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected15ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected15ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted15ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted15ToolStripMenuItem.Name = "percentDiscountNonDiscounted15ToolStripMenuItem";
            this.percentDiscountNonDiscounted15ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted15ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted15ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder15ToolStripMenuItem
            // 
            this.percentDiscountOrder15ToolStripMenuItem.Name = "percentDiscountOrder15ToolStripMenuItem";
            this.percentDiscountOrder15ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder15ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder15ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder20
            // 
            this.toolStripMenuItem_DiscountOrder20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder20.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.percentDiscountSelected20ToolStripMenuItem,
            this.toolStripSeparator34,
            this.percentDiscountNonDiscounted20ToolStripMenuItem,
            this.toolStripSeparator35,
            this.percentDiscountOrder20ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder20.Name = "toolStripMenuItem_DiscountOrder20";
            this.toolStripMenuItem_DiscountOrder20.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder20.Text = "20 %";
            // 
            // percentDiscountSelected20ToolStripMenuItem
            // 
            this.percentDiscountSelected20ToolStripMenuItem.Name = "percentDiscountSelected20ToolStripMenuItem";
            this.percentDiscountSelected20ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected20ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected20ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted20ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted20ToolStripMenuItem.Name = "percentDiscountNonDiscounted20ToolStripMenuItem";
            this.percentDiscountNonDiscounted20ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted20ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted20ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder20ToolStripMenuItem
            // 
            this.percentDiscountOrder20ToolStripMenuItem.Name = "percentDiscountOrder20ToolStripMenuItem";
            this.percentDiscountOrder20ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder20ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder20ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder25
            // 
            this.toolStripMenuItem_DiscountOrder25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder25.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.percentDiscountSelected25ToolStripMenuItem,
            this.toolStripSeparator36,
            this.percentDiscountNonDiscounted25ToolStripMenuItem,
            this.toolStripSeparator37,
            this.percentDiscountOrder25ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder25.Name = "toolStripMenuItem_DiscountOrder25";
            this.toolStripMenuItem_DiscountOrder25.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder25.Text = "25 %";
            // 
            // percentDiscountSelected25ToolStripMenuItem
            // 
            this.percentDiscountSelected25ToolStripMenuItem.Name = "percentDiscountSelected25ToolStripMenuItem";
            this.percentDiscountSelected25ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected25ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected25ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted25ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted25ToolStripMenuItem.Name = "percentDiscountNonDiscounted25ToolStripMenuItem";
            this.percentDiscountNonDiscounted25ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted25ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted25ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder25ToolStripMenuItem
            // 
            this.percentDiscountOrder25ToolStripMenuItem.Name = "percentDiscountOrder25ToolStripMenuItem";
            this.percentDiscountOrder25ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder25ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder25ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder30
            // 
            this.toolStripMenuItem_DiscountOrder30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder30.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.percentDiscountSelected30ToolStripMenuItem,
            this.toolStripSeparator38,
            this.percentDiscountNonDiscounted30ToolStripMenuItem,
            this.toolStripSeparator39,
            this.percentDiscountOrder30ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder30.Name = "toolStripMenuItem_DiscountOrder30";
            this.toolStripMenuItem_DiscountOrder30.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder30.Text = "30 %";
            // 
            // percentDiscountSelected30ToolStripMenuItem
            // 
            this.percentDiscountSelected30ToolStripMenuItem.Name = "percentDiscountSelected30ToolStripMenuItem";
            this.percentDiscountSelected30ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected30ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected30ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted30ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted30ToolStripMenuItem.Name = "percentDiscountNonDiscounted30ToolStripMenuItem";
            this.percentDiscountNonDiscounted30ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted30ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted30ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder30ToolStripMenuItem
            // 
            this.percentDiscountOrder30ToolStripMenuItem.Name = "percentDiscountOrder30ToolStripMenuItem";
            this.percentDiscountOrder30ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder30ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder30ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder35
            // 
            this.toolStripMenuItem_DiscountOrder35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder35.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.percentDiscountSelected35ToolStripMenuItem,
            this.toolStripSeparator40,
            this.percentDiscountNonDiscounted35ToolStripMenuItem,
            this.toolStripSeparator41,
            this.percentDiscountOrder35ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder35.Name = "toolStripMenuItem_DiscountOrder35";
            this.toolStripMenuItem_DiscountOrder35.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder35.Text = "35 %";
            // 
            // percentDiscountSelected35ToolStripMenuItem
            // 
            this.percentDiscountSelected35ToolStripMenuItem.Name = "percentDiscountSelected35ToolStripMenuItem";
            this.percentDiscountSelected35ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected35ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected35ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted35ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted35ToolStripMenuItem.Name = "percentDiscountNonDiscounted35ToolStripMenuItem";
            this.percentDiscountNonDiscounted35ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted35ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted35ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder35ToolStripMenuItem
            // 
            this.percentDiscountOrder35ToolStripMenuItem.Name = "percentDiscountOrder35ToolStripMenuItem";
            this.percentDiscountOrder35ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder35ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder35ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder40
            // 
            this.toolStripMenuItem_DiscountOrder40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder40.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.percentDiscountSelected40ToolStripMenuItem,
            this.toolStripSeparator42,
            this.percentDiscountNonDiscounted40ToolStripMenuItem,
            this.toolStripSeparator43,
            this.percentDiscountOrder40ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder40.Name = "toolStripMenuItem_DiscountOrder40";
            this.toolStripMenuItem_DiscountOrder40.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder40.Text = "40 %";
            // 
            // percentDiscountSelected40ToolStripMenuItem
            // 
            this.percentDiscountSelected40ToolStripMenuItem.Name = "percentDiscountSelected40ToolStripMenuItem";
            this.percentDiscountSelected40ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected40ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected40ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted40ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted40ToolStripMenuItem.Name = "percentDiscountNonDiscounted40ToolStripMenuItem";
            this.percentDiscountNonDiscounted40ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted40ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted40ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder40ToolStripMenuItem
            // 
            this.percentDiscountOrder40ToolStripMenuItem.Name = "percentDiscountOrder40ToolStripMenuItem";
            this.percentDiscountOrder40ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder40ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder40ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder45
            // 
            this.toolStripMenuItem_DiscountOrder45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
