/*
 * Holds the settings form's setup and teardown. InitializeComponent creates the components
 * container and hands it to the e-mail signature context menu, and Dispose frees that container.
 */
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class OptionsAllTills : Form
    {
        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent runs, and it is released only on
            // managed disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control, suspends the containers' layout, lays out the tab control, the
        /// POS-A page and the pieces the other parts leave out, then runs Part2 to Part6 (Part6
        /// adds the tree and resumes the layout).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.lb_ReceiptFooter = new System.Windows.Forms.Label();
            this.lb_ReceiptHeader = new System.Windows.Forms.Label();
            this.lb_CompanyInfo = new System.Windows.Forms.Label();
            this.lb_ReturnPolicy = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btn_SaveClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_POS_A = new System.Windows.Forms.TabPage();
            this.tabPage_RollReceipt = new System.Windows.Forms.TabPage();
            this.tabPage_LetterReceipt = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lb_ClerkName = new System.Windows.Forms.Label();
            this.btn_DeleteClerk = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage_Email = new System.Windows.Forms.TabPage();
            this.tabPage_Clerks = new System.Windows.Forms.TabPage();
            this.btn_AddClerk = new System.Windows.Forms.Button();
            this.txb_ClerkName = new System.Windows.Forms.TextBox();
            this.lb_ClerkCode = new System.Windows.Forms.Label();
            this.txb_ClerkCode = new System.Windows.Forms.TextBox();
            this.txb_RollReceiptFooter = new System.Windows.Forms.TextBox();
            this.txb_RollReceiptHeader = new System.Windows.Forms.TextBox();
            this.txb_LetterReceiptHeader = new System.Windows.Forms.TextBox();
            this.txb_LetterReceiptFooter = new System.Windows.Forms.TextBox();
            this.checkBox_ClerkLoginForOrder = new System.Windows.Forms.CheckBox();
            this.checkBox_ClerkLoginEveryOrder = new System.Windows.Forms.CheckBox();
            this.btn_Save = new System.Windows.Forms.Button();
            this.button_YearlyMembershipDueLetter = new System.Windows.Forms.Button();
            this.checkBox_DisplayConsignorNumberWithName = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Tax1Percent = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Tax2Percent = new System.Windows.Forms.NumericUpDown();
            this.txb_Tax2Name = new System.Windows.Forms.TextBox();
            this.txb_Tax1Name = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lb_Rate = new System.Windows.Forms.Label();
            this.lb_Tax1Name = new System.Windows.Forms.Label();
            this.lb_Tax2Name = new System.Windows.Forms.Label();
            this.checkBox_LogCustomerToOrder = new System.Windows.Forms.CheckBox();
            this.checkBox_PrintCheck = new System.Windows.Forms.CheckBox();
            this.comboBox_SettlementReportType = new System.Windows.Forms.ComboBox();
            this.label_PaymentReportType = new System.Windows.Forms.Label();
            this.numericUpDown_SettlementReportCopies = new System.Windows.Forms.NumericUpDown();
            this.lb_NumberOfPaymentReports = new System.Windows.Forms.Label();
            this.checkBox_PrintConsignorContract = new System.Windows.Forms.CheckBox();
            this.button_EditConsignorContract = new System.Windows.Forms.Button();
            this.txb_TaxIDNumber = new System.Windows.Forms.TextBox();
            this.lb_TaxIDNumber = new System.Windows.Forms.Label();
            this.numericUpDown_LayawayCancelFeePercent = new System.Windows.Forms.NumericUpDown();
            this.label_LayawayCancelFee = new System.Windows.Forms.Label();
            this.button_LayawayContract = new System.Windows.Forms.Button();
            this.groupBox_YearlyMemberships = new System.Windows.Forms.GroupBox();
            this.button_LayawayOverdueLetter = new System.Windows.Forms.Button();
            this.linkLabel_CancelLayawayNote = new System.Windows.Forms.LinkLabel();
            this.checkBox_MauallyCreateConsignorNumber = new System.Windows.Forms.CheckBox();
            this.numericUpDown_LayawayDefaultDaysDue = new System.Windows.Forms.NumericUpDown();
            this.label_LayawayDefaultDaysDue = new System.Windows.Forms.Label();
            this.checkBox_ChangeItemOwnershipPOS_Activate = new System.Windows.Forms.CheckBox();
            this.numericUpDown_ChangeItemOwnershipPOS_Days = new System.Windows.Forms.NumericUpDown();
            this.label_ItemOwnershipDays = new System.Windows.Forms.Label();
            this.checkBox_AutoCreateConsignorSKU = new System.Windows.Forms.CheckBox();
            this.label_StoreBuyerFeePercent = new System.Windows.Forms.Label();
            this.numericUpDown_DefaultStoreBuyerFeePercent = new System.Windows.Forms.NumericUpDown();
            this.textBox_Category2Title = new System.Windows.Forms.TextBox();
            this.label_ItemCategory2Title = new System.Windows.Forms.Label();
            this.checkBox_SortConsignorsByNumber = new System.Windows.Forms.CheckBox();
            this.dataGridView_Clerks = new System.Windows.Forms.DataGridView();
            this.dgv_ClerkName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ClerkCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_SettlementFees = new System.Windows.Forms.Label();
            this.numericUpDown_SettlementFeeCurrency = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DefaultYearlyMembershipFee = new System.Windows.Forms.NumericUpDown();
            this.label_DefaultYearlyMembershipFee = new System.Windows.Forms.Label();
            this.checkBox_YearlyMembershipFeeTax1 = new System.Windows.Forms.CheckBox();
            this.checkBox_YearlyMembershipFeeTax2 = new System.Windows.Forms.CheckBox();
            this.txb_RollGiftReceiptFooter = new System.Windows.Forms.TextBox();
            this.lb_GiftReceiptFooter = new System.Windows.Forms.Label();
            this.checkBox_PrintCustomerNameReceipt = new System.Windows.Forms.CheckBox();
            this.checkBox_LockSalesMenu = new System.Windows.Forms.CheckBox();
            this.label_DefaultDiscountTimetable = new System.Windows.Forms.Label();
            this.comboBox_DefaultDiscountTimetable = new System.Windows.Forms.ComboBox();
            this.groupBox_MonthlyMembershipFee = new System.Windows.Forms.GroupBox();
            this.checkBox_MonthlyMembershipFeeTax2 = new System.Windows.Forms.CheckBox();
            this.checkBox_MonthlyMembershipFeeTax1 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_DefaultMonthlyMembershipFee = new System.Windows.Forms.NumericUpDown();
            this.label_DefaultMonthlyMembershipFee = new System.Windows.Forms.Label();
            this.button_MonthlyMembershipDueLetter = new System.Windows.Forms.Button();
            this.tabPage_LoyaltyPoints = new System.Windows.Forms.TabPage();
            this.checkBox_ReduceConsignorPercentCredit = new System.Windows.Forms.CheckBox();
            this.checkBox_ReduceConsignorPercentDebit = new System.Windows.Forms.CheckBox();
            this.label_DropConsignorPercent = new System.Windows.Forms.Label();
            this.numericUpDown_DropConsignorPercent = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_LoyaltyPoints = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_LoyaltyOrderOver = new System.Windows.Forms.NumericUpDown();
            this.button_AddLoyaltyRecord = new System.Windows.Forms.Button();
            this.button_DeleteLoyaltyEntry = new System.Windows.Forms.Button();
            this.dataGridView_LoyaltyPoints = new System.Windows.Forms.DataGridView();
            this.label_LoyaltyPoints = new System.Windows.Forms.Label();
            this.label_LoyaltyOrderOver = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_LoyaltyPrizes = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBox_LoyaltyPrize = new System.Windows.Forms.TextBox();
            this.numericUpDown_LoyaltyPrizePoints = new System.Windows.Forms.NumericUpDown();
            this.label_Prize = new System.Windows.Forms.Label();
            this.label_PrizePoints = new System.Windows.Forms.Label();
            this.button_DeleteLoyaltyPrize = new System.Windows.Forms.Button();
            this.button_AddLoyaltyPrize = new System.Windows.Forms.Button();
            this.tabPage_PaymentProcessing = new System.Windows.Forms.TabPage();
            this.groupBox_Credentials = new System.Windows.Forms.GroupBox();
            this.textBox_ElementAcceptorID = new System.Windows.Forms.TextBox();
            this.textBox_ElementAccountToken = new System.Windows.Forms.TextBox();
            this.textBox_ElementAccountID = new System.Windows.Forms.TextBox();
            this.label_AcceptorID = new System.Windows.Forms.Label();
            this.label_AccountToken = new System.Windows.Forms.Label();
            this.label_AccountID = new System.Windows.Forms.Label();
            this.groupBox_WebServers = new System.Windows.Forms.GroupBox();
            this.btn_TestServers = new System.Windows.Forms.Button();
            this.txb_ElementReportingURL = new System.Windows.Forms.TextBox();
            this.label_ReportingURL = new System.Windows.Forms.Label();
            this.txb_ElementHostedURL = new System.Windows.Forms.TextBox();
            this.label_HostedURL = new System.Windows.Forms.Label();
            this.txb_ElementExpressURL = new System.Windows.Forms.TextBox();
            this.label_ExpressURL = new System.Windows.Forms.Label();
            this.linkLabel_TaxNumberNote = new System.Windows.Forms.LinkLabel();
            this.textBox_Category3Title = new System.Windows.Forms.TextBox();
            this.label_ItemCategory3Title = new System.Windows.Forms.Label();
            this.contextMenuStrip_EmailSignature = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.checkBox_AllowOneTaxOnly = new System.Windows.Forms.CheckBox();
            this.label_TransferOwnershipNote = new System.Windows.Forms.Label();
            this.checkBox_LowStockCheck = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Tax1OnAmountOver = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Tax2OnAmountOver = new System.Windows.Forms.NumericUpDown();
            this.checkBox_ClerkLoginForMenuAccess = new System.Windows.Forms.CheckBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.checkBox_MailCheckDefault = new System.Windows.Forms.CheckBox();
            this.checkBox_PrintCustomerCreditReceipt = new System.Windows.Forms.CheckBox();
            this.checkBox_RecordCheckNumber = new System.Windows.Forms.CheckBox();
            this.checkBox_PrintUnsoldItems = new System.Windows.Forms.CheckBox();
            this.checkBox_NoStockCheck = new System.Windows.Forms.CheckBox();
            this.numericUpDown_PayByCashDiscountPercent = new System.Windows.Forms.NumericUpDown();
            this.label_PayByCashDiscountPercent = new System.Windows.Forms.Label();
            this.checkBox_AutoCreateSupplierSKU = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowExtraInfoWebCatalog = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowInWebCatalog = new System.Windows.Forms.CheckBox();
            this.numericUpDown_SettleMailCheckFee = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.tabPage_AddingInventory = new System.Windows.Forms.TabPage();
            this.tabPage_Taxes = new System.Windows.Forms.TabPage();
            this.tabPage_ConsignorAccounts = new System.Windows.Forms.TabPage();
            this.tabPage_ConsignorSettlements = new System.Windows.Forms.TabPage();
            this.tabPage_Layaways = new System.Windows.Forms.TabPage();
            this.tabPage_ConsignorMembership = new System.Windows.Forms.TabPage();
            this.tabPage_ProcessingFeesToConsignor = new System.Windows.Forms.TabPage();
            this.tabPage_TransferOwnership = new System.Windows.Forms.TabPage();
            this.checkBox_UseSavedItemNames = new System.Windows.Forms.CheckBox();
            this.button_EditCustomerEmailReceipt = new System.Windows.Forms.Button();
            this.button_TestEmailService = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label_MailOutSMTP = new System.Windows.Forms.Label();
            this.txb_EmailReturnAddress = new System.Windows.Forms.TextBox();
            this.txb_EmailServer = new System.Windows.Forms.TextBox();
            this.label_ReturnEmailAddress = new System.Windows.Forms.Label();
            this.radioButton_NumericOnly = new System.Windows.Forms.RadioButton();
            this.radioButton_AlphaNumeric = new System.Windows.Forms.RadioButton();
            this.checkBox_PrintCustomerPointsReceipt = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox_CheckWishList = new System.Windows.Forms.CheckBox();
            this.linkLabel_BuyerFeeNote = new System.Windows.Forms.LinkLabel();
            this.checkBox_FinalizedItemsOnly = new System.Windows.Forms.CheckBox();
            this.tabPage_GenericConsignmentFees = new System.Windows.Forms.TabPage();
            this.checkBox_GenericConsignmentFeesActivated = new System.Windows.Forms.CheckBox();
            this.button_GenericConsignmentFeesForm = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage_CustomerAccounts = new System.Windows.Forms.TabPage();
            this.radioButton_ReplaceConsignFeesIfZero = new System.Windows.Forms.RadioButton();
            this.radioButton_ReplaceAllConsignFees = new System.Windows.Forms.RadioButton();
            this.tabPage_SalePriceRange = new System.Windows.Forms.TabPage();
            this.checkBox_ActivatePriceRangeDiscounting = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.label_DiscountPercent = new System.Windows.Forms.Label();
            this.tableLayoutPanel_SaleDiscounting = new System.Windows.Forms.TableLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label_DiscountCurrency = new System.Windows.Forms.Label();
            this.numericUpDown_Row1_DiscCurrency = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row1_PriceEqOv = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row2_PriceEqOv = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row2_DiscCurrency = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row3_PriceEqOv = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row3_DiscCurrency = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row4_PriceEqOv = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row4_DiscCurrency = new System.Windows.Forms.NumericUpDown();
            this.checkBox_Row2_PriceRangeDisc = new System.Windows.Forms.CheckBox();
            this.checkBox_Row3_PriceRangeDisc = new System.Windows.Forms.CheckBox();
            this.checkBox_Row4_PriceRangeDisc = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Row1_DiscPercent = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row2_DiscPercent = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row3_DiscPercent = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row4_DiscPercent = new System.Windows.Forms.NumericUpDown();
            this.checkBox_EmailBossOrders = new System.Windows.Forms.CheckBox();
            this.textBox_EmailBossAddress = new System.Windows.Forms.TextBox();
            this.tabPage_CurrencyBuyerFee = new System.Windows.Forms.TabPage();
            this.checkBox_CurrencyBuyersFeeActivated = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tabPage_SaleCategory = new System.Windows.Forms.TabPage();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBox_Category3 = new System.Windows.Forms.ComboBox();
            this.comboBox_Category2 = new System.Windows.Forms.ComboBox();
            this.button_DeleteCategoryDisc = new System.Windows.Forms.Button();
            this.numericUpDown_CategoryPercentDisc = new System.Windows.Forms.NumericUpDown();
            this.comboBox_Category1 = new System.Windows.Forms.ComboBox();
            this.button_AddCatDisc = new System.Windows.Forms.Button();
            this.dataGridView_CategoryPercentDiscounts = new System.Windows.Forms.DataGridView();
            this.checkBox_ActivateCategoryDiscounting = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.numericUpDown_PriceRangeDiscOnFloorDays = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.numericUpDown_CategoryDiscOnFloorDays = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.dgv_Category1Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category2Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category3Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_DaysOnFloor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CatDiscPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.linkLabel_FinalizedItemsOnly = new System.Windows.Forms.LinkLabel();
            this.tabPage_RemoteBackup = new System.Windows.Forms.TabPage();
            this.label_PurchasesOnAccountBonus = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDown_OnAccountBonusPercentDefault = new System.Windows.Forms.NumericUpDown();
            this.linkLabel_OnAccountBonusNote = new System.Windows.Forms.LinkLabel();
            this.checkBox_LoyaltyPointsMembersOnly = new System.Windows.Forms.CheckBox();
            this.checkBox_Member = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox_EmailReceipt = new System.Windows.Forms.CheckBox();
            this.numericUpDown_NonMemberCustomerDiscountPercent = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDown_MemberCustomerDiscountPercent = new System.Windows.Forms.NumericUpDown();
            this.label_CustomerDiscount = new System.Windows.Forms.Label();
            this.checkBox_LoyaltyPointsDoubleForMembers = new System.Windows.Forms.CheckBox();
            this.comboBox_DonationRecipients = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel_CurrencyBuyersFee = new System.Windows.Forms.TableLayoutPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.numericUpDown_Row1_BFPriceOv = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row2_BFPriceOv = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row3_BFPriceOv = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row4_BFPriceOv = new System.Windows.Forms.NumericUpDown();
            this.checkBox_Row2_BFActivate = new System.Windows.Forms.CheckBox();
            this.checkBox_Row3_BFActivate = new System.Windows.Forms.CheckBox();
            this.checkBox_Row4_BFActivate = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Row2_BuyersFee = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row3_BuyersFee = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row4_BuyersFee = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Row1_BuyersFee = new System.Windows.Forms.NumericUpDown();
            this.comboBox_OwingAmount = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_PrintYouSavedTodayReceipt = new System.Windows.Forms.CheckBox();
            this.linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted = new System.Windows.Forms.LinkLabel();
            this.checkBox_IgnoreDiscTifAlreadyDiscounted = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_FTPPort = new System.Windows.Forms.NumericUpDown();
            this.label_FTPPort = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox_FTPTime = new System.Windows.Forms.ComboBox();
            this.checkBox_FTPSaturday = new System.Windows.Forms.CheckBox();
            this.checkBox_FTPMonday = new System.Windows.Forms.CheckBox();
            this.checkBox_FTPTuesday = new System.Windows.Forms.CheckBox();
            this.checkBox_FTPWednesday = new System.Windows.Forms.CheckBox();
            this.checkBox_FTPSunday = new System.Windows.Forms.CheckBox();
            this.checkBox_FTPThursday = new System.Windows.Forms.CheckBox();
            this.checkBox_FTPFriday = new System.Windows.Forms.CheckBox();
            this.dataGridView_RemoteBackups = new System.Windows.Forms.DataGridView();
            this.dgv_DB_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_Download = new System.Windows.Forms.Button();
            this.button_Backup = new System.Windows.Forms.Button();
            this.button_ViewRemoteBackups = new System.Windows.Forms.Button();
            this.tabPage_Shopify = new System.Windows.Forms.TabPage();
            this.checkBox_DisplayOriginalPriceAtPOS = new System.Windows.Forms.CheckBox();
            this.checkBox_NoPennyRoundingChange = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoPricingDefault = new System.Windows.Forms.CheckBox();
            this.checkBox_PrintOrdersOnAccount = new System.Windows.Forms.CheckBox();
            this.textBox_WebSettingsPassword = new System.Windows.Forms.TextBox();
            this.label_WebSettingsPassword = new System.Windows.Forms.Label();
            this.tabPage_WebDBMultiStore = new System.Windows.Forms.TabPage();
            this.numericUpDown1_StoreNumber = new System.Windows.Forms.NumericUpDown();
            this.textBox_ComputerName = new System.Windows.Forms.TextBox();
            this.label_StoreComputerName = new System.Windows.Forms.Label();
            this.label_StoreLetter = new System.Windows.Forms.Label();
            this.dataGridView_StoreToComputerName = new System.Windows.Forms.DataGridView();
            this.button_AddComputerNameWithStoreNumber = new System.Windows.Forms.Button();
            this.button_RemoveSelectedComputerNameStore = new System.Windows.Forms.Button();
            this.dgv_StoreNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ComputerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label17 = new System.Windows.Forms.Label();
            this.label_MonthsExpires = new System.Windows.Forms.Label();
            this.numericUpDown_WishMonthExpiresDefault = new System.Windows.Forms.NumericUpDown();
            this.button_ExpiredWishes = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.numericUpDown_SupplierDaysToFinalize = new System.Windows.Forms.NumericUpDown();
            this.label_FinalizeDate = new System.Windows.Forms.Label();
            this.linkLabel_SupplierDaysToFinalize = new System.Windows.Forms.LinkLabel();
            this.checkBox_SaveNewCategories = new System.Windows.Forms.CheckBox();
            this.numericUpDown_ContractDaysToFinalize = new System.Windows.Forms.NumericUpDown();
            this.linkLabel_ContractDaysToFinalize = new System.Windows.Forms.LinkLabel();
            this.comboBox_ContractNotSoldResult = new System.Windows.Forms.ComboBox();
            this.label_NotSoldResult = new System.Windows.Forms.Label();
            this.label_ContractPercentSplit = new System.Windows.Forms.Label();
            this.numericUpDown_ContractConsignorPercent = new System.Windows.Forms.NumericUpDown();
            this.comboBox_Contracts = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox_ContractName = new System.Windows.Forms.TextBox();
            this.label_ContractName = new System.Windows.Forms.Label();
            this.button_ContractDelete = new System.Windows.Forms.Button();
            this.button_ContractUpdate = new System.Windows.Forms.Button();
            this.button_ContractAdd = new System.Windows.Forms.Button();
            this.tabPage_POS_B = new System.Windows.Forms.TabPage();
            this.checkBox_CustomPaymentTypeNotesPopup = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox_CustomPaymentTypeName = new System.Windows.Forms.TextBox();
            this.checkBox_CustomerPayButtonEnabled = new System.Windows.Forms.CheckBox();
            this.checkBox_GiftCardPayButtonEnabled = new System.Windows.Forms.CheckBox();
            this.checkBox_CashPayButtonEnabled = new System.Windows.Forms.CheckBox();
            this.checkBox_CouponPayButtonEnabled = new System.Windows.Forms.CheckBox();
            this.checkBox_ConsignorPayButtonEnabled = new System.Windows.Forms.CheckBox();
            this.checkBox_CustomPayButtonEnabled = new System.Windows.Forms.CheckBox();
            this.checkBox_DebitPayButtonEnabled = new System.Windows.Forms.CheckBox();
            this.checkBox_CreditPayButtonEnabled = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBox_ActivateTenderedPopup = new System.Windows.Forms.CheckBox();
            this.linkLabel_TenderedPopupNote = new System.Windows.Forms.LinkLabel();
            this.checkBox_POSItemOnLayawayCheck = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBox_AdminPasswordRequiredToDeleteInventory = new System.Windows.Forms.CheckBox();
            this.radioButton_ElementIPP320 = new System.Windows.Forms.RadioButton();
            this.radioButton_ElementSwipeReader = new System.Windows.Forms.RadioButton();
            this.checkBox_IncludeConsignorMailingAddress = new System.Windows.Forms.CheckBox();
            this.linkLabel_PrintConsignorAddressNote = new System.Windows.Forms.LinkLabel();
            this.label_PrintLetterhead = new System.Windows.Forms.Label();
            this.textBox_LetterheadPath = new System.Windows.Forms.TextBox();
            this.linkLabel_LetterheadBrowse = new System.Windows.Forms.LinkLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.linkLabel_ClearLetterheadPath = new System.Windows.Forms.LinkLabel();
            this.numericUpDown_SettleReportMailingAddressTopMargin = new System.Windows.Forms.NumericUpDown();
            this.radioButton_ElementTRIPOS = new System.Windows.Forms.RadioButton();
            this.checkBox_AutoCreateConsignorWebPassword = new System.Windows.Forms.CheckBox();
            this.label_MultiplyLoyaltyPoints = new System.Windows.Forms.Label();
            this.numericUpDown_MultiplyLoyaltyPoints = new System.Windows.Forms.NumericUpDown();
            this.linkLabel_MultiplyLoyaltyPointsNote = new System.Windows.Forms.LinkLabel();
            this.groupBox_ReceiptCoupon = new System.Windows.Forms.GroupBox();
            this.numericUpDown_ReceiptCouponPercent = new System.Windows.Forms.NumericUpDown();
            this.label_RollReceiptCoupon = new System.Windows.Forms.Label();
            this.linkLabel_ReceiptCouponNote = new System.Windows.Forms.LinkLabel();
            this.linkLabel_NoteSignatureReceipt = new System.Windows.Forms.LinkLabel();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown_IntegratedProcessingReceiptCopies = new System.Windows.Forms.NumericUpDown();
            this.panel_ElementHosted = new System.Windows.Forms.Panel();
            this.checkBox_AllowQuickCashToConsignors = new System.Windows.Forms.CheckBox();
            this.tabPage_AddNewItemList = new System.Windows.Forms.TabPage();
            this.checkBox_ConvertPercentToCurrency = new System.Windows.Forms.CheckBox();
            this.checkedListBox_AddNewItemListColumns = new System.Windows.Forms.CheckedListBox();
            this.label_ColumnsToShow = new System.Windows.Forms.Label();
            this.numericUpDown_CostMarkupPercent = new System.Windows.Forms.NumericUpDown();
            this.label_PercentAboveCost = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.linkLabel_CostMarkupPercentNote = new System.Windows.Forms.LinkLabel();
            this.checkBox_ShopifyActivateIntegration = new System.Windows.Forms.CheckBox();
            this.button_ShopifyStoreTest = new System.Windows.Forms.Button();
            this.textBox_ShopifyStorePassword = new System.Windows.Forms.TextBox();
            this.label_ShopifyStorePassword = new System.Windows.Forms.Label();
            this.label_ShopifyWebSiteURL = new System.Windows.Forms.Label();
            this.textBox_ShopifyWebSiteURL = new System.Windows.Forms.TextBox();
            this.button_UpdatePricesOnShopify = new System.Windows.Forms.Button();
            this.checkBox_NewItemRecordClerk = new System.Windows.Forms.CheckBox();
            this.linkLabel_CategoryDiscountNote = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.tabControl1.SuspendLayout();
            this.tabPage_POS_A.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IntegratedProcessingReceiptCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PayByCashDiscountPercent)).BeginInit();
            this.tabPage_Clerks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Clerks)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabPage_Taxes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Tax1OnAmountOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Tax2OnAmountOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Tax2Percent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Tax1Percent)).BeginInit();
            this.tabPage_LoyaltyPoints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LoyaltyPrizePoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_LoyaltyPrizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_LoyaltyPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LoyaltyOrderOver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LoyaltyPoints)).BeginInit();
            this.tabPage_PaymentProcessing.SuspendLayout();
            this.panel_ElementHosted.SuspendLayout();
            this.groupBox_WebServers.SuspendLayout();
            this.groupBox_Credentials.SuspendLayout();
            this.tabPage_Email.SuspendLayout();
            this.tabPage_RollReceipt.SuspendLayout();
            this.tabPage_LetterReceipt.SuspendLayout();
            this.tabPage_AddingInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SupplierDaysToFinalize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DefaultStoreBuyerFeePercent)).BeginInit();
            this.tabPage_ConsignorAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ContractDaysToFinalize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ContractConsignorPercent)).BeginInit();
            this.tabPage_ConsignorSettlements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SettleReportMailingAddressTopMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SettlementFeeCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OnAccountBonusPercentDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SettleMailCheckFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SettlementReportCopies)).BeginInit();
            this.tabPage_ConsignorMembership.SuspendLayout();
            this.groupBox_MonthlyMembershipFee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DefaultMonthlyMembershipFee)).BeginInit();
            this.groupBox_YearlyMemberships.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DefaultYearlyMembershipFee)).BeginInit();
            this.tabPage_Layaways.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_WishMonthExpiresDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LayawayDefaultDaysDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LayawayCancelFeePercent)).BeginInit();
            this.tabPage_ProcessingFeesToConsignor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DropConsignorPercent)).BeginInit();
            this.tabPage_TransferOwnership.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ChangeItemOwnershipPOS_Days)).BeginInit();
            this.tabPage_GenericConsignmentFees.SuspendLayout();
            this.tabPage_CustomerAccounts.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MultiplyLoyaltyPoints)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NonMemberCustomerDiscountPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MemberCustomerDiscountPercent)).BeginInit();
            this.tabPage_SalePriceRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PriceRangeDiscOnFloorDays)).BeginInit();
            this.tableLayoutPanel_SaleDiscounting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row1_PriceEqOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row2_PriceEqOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row3_PriceEqOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row4_PriceEqOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row4_DiscPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row3_DiscPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row2_DiscPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row1_DiscPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row1_DiscCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row2_DiscCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row3_DiscCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row4_DiscCurrency)).BeginInit();
            this.tabPage_SaleCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CategoryDiscOnFloorDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CategoryPercentDisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CategoryPercentDiscounts)).BeginInit();
            this.tabPage_CurrencyBuyerFee.SuspendLayout();
            this.tableLayoutPanel_CurrencyBuyersFee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row1_BuyersFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row1_BFPriceOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row2_BFPriceOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row3_BFPriceOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row4_BFPriceOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row2_BuyersFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row3_BuyersFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row4_BuyersFee)).BeginInit();
            this.tabPage_RemoteBackup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FTPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_RemoteBackups)).BeginInit();
            this.tabPage_Shopify.SuspendLayout();
            this.tabPage_WebDBMultiStore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1_StoreNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_StoreToComputerName)).BeginInit();
            this.tabPage_POS_B.SuspendLayout();
            this.groupBox_ReceiptCoupon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ReceiptCouponPercent)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage_AddNewItemList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CostMarkupPercent)).BeginInit();
            this.contextMenuStrip_EmailSignature.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_POS_A);
            this.tabControl1.Controls.Add(this.tabPage_Clerks);
            this.tabControl1.Controls.Add(this.tabPage_Taxes);
            this.tabControl1.Controls.Add(this.tabPage_LoyaltyPoints);
            this.tabControl1.Controls.Add(this.tabPage_PaymentProcessing);
            this.tabControl1.Controls.Add(this.tabPage_Email);
            this.tabControl1.Controls.Add(this.tabPage_RollReceipt);
            this.tabControl1.Controls.Add(this.tabPage_LetterReceipt);
            this.tabControl1.Controls.Add(this.tabPage_AddingInventory);
            this.tabControl1.Controls.Add(this.tabPage_ConsignorAccounts);
            this.tabControl1.Controls.Add(this.tabPage_ConsignorSettlements);
            this.tabControl1.Controls.Add(this.tabPage_ConsignorMembership);
            this.tabControl1.Controls.Add(this.tabPage_Layaways);
            this.tabControl1.Controls.Add(this.tabPage_ProcessingFeesToConsignor);
            this.tabControl1.Controls.Add(this.tabPage_TransferOwnership);
            this.tabControl1.Controls.Add(this.tabPage_GenericConsignmentFees);
            this.tabControl1.Controls.Add(this.tabPage_CustomerAccounts);
            this.tabControl1.Controls.Add(this.tabPage_SalePriceRange);
            this.tabControl1.Controls.Add(this.tabPage_SaleCategory);
            this.tabControl1.Controls.Add(this.tabPage_CurrencyBuyerFee);
            this.tabControl1.Controls.Add(this.tabPage_RemoteBackup);
            this.tabControl1.Controls.Add(this.tabPage_Shopify);
            this.tabControl1.Controls.Add(this.tabPage_WebDBMultiStore);
            this.tabControl1.Controls.Add(this.tabPage_POS_B);
            this.tabControl1.Controls.Add(this.tabPage_AddNewItemList);
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabControl1.Location = new System.Drawing.Point(203, -1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(344, 500);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage_POS_A
            // 
            this.tabPage_POS_A.Controls.Add(this.checkBox_LogCustomerToOrder);
            this.tabPage_POS_A.Controls.Add(this.checkBox_PrintCustomerNameReceipt);
            this.tabPage_POS_A.Controls.Add(this.checkBox_PrintCustomerCreditReceipt);
            this.tabPage_POS_A.Controls.Add(this.checkBox_PrintCustomerPointsReceipt);
            this.tabPage_POS_A.Controls.Add(this.checkBox_PrintYouSavedTodayReceipt);
            this.tabPage_POS_A.Controls.Add(this.checkBox_LockSalesMenu);
            this.tabPage_POS_A.Controls.Add(this.checkBox_LowStockCheck);
            this.tabPage_POS_A.Controls.Add(this.checkBox_NoStockCheck);
            this.tabPage_POS_A.Controls.Add(this.checkBox_POSItemOnLayawayCheck);
            this.tabPage_POS_A.Controls.Add(this.checkBox_DisplayOriginalPriceAtPOS);
            this.tabPage_POS_A.Controls.Add(this.checkBox_NoPennyRoundingChange);
            this.tabPage_POS_A.Controls.Add(this.checkBox_AllowQuickCashToConsignors);
            this.tabPage_POS_A.Controls.Add(this.checkBox_ActivateTenderedPopup);
            this.tabPage_POS_A.Controls.Add(this.linkLabel_TenderedPopupNote);
            this.tabPage_POS_A.Controls.Add(this.checkBox_IgnoreDiscTifAlreadyDiscounted);
            this.tabPage_POS_A.Controls.Add(this.linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted);
            this.tabPage_POS_A.Controls.Add(this.label_PayByCashDiscountPercent);
            this.tabPage_POS_A.Controls.Add(this.numericUpDown_PayByCashDiscountPercent);
            this.tabPage_POS_A.Controls.Add(this.label33);
            this.tabPage_POS_A.Controls.Add(this.label13);
            this.tabPage_POS_A.Controls.Add(this.numericUpDown_IntegratedProcessingReceiptCopies);
            this.tabPage_POS_A.Controls.Add(this.linkLabel_NoteSignatureReceipt);
            this.tabPage_POS_A.Location = new System.Drawing.Point(4, 4);
            this.tabPage_POS_A.Name = "tabPage_POS_A";
            this.tabPage_POS_A.Size = new System.Drawing.Size(336, 472);
            this.tabPage_POS_A.TabIndex = 0;
            this.tabPage_POS_A.Text = "POS-A";
            this.tabPage_POS_A.UseVisualStyleBackColor = true;
            // 
            // checkBox_LogCustomerToOrder
            // 
            this.checkBox_LogCustomerToOrder.AutoSize = true;
            this.checkBox_LogCustomerToOrder.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_LogCustomerToOrder.Location = new System.Drawing.Point(20, 14);
            this.checkBox_LogCustomerToOrder.Name = "checkBox_LogCustomerToOrder";
            this.checkBox_LogCustomerToOrder.Size = new System.Drawing.Size(230, 20);
            this.checkBox_LogCustomerToOrder.TabIndex = 0;
            this.checkBox_LogCustomerToOrder.Text = "Customer must be logged to every order";
            this.checkBox_LogCustomerToOrder.UseVisualStyleBackColor = true;
            // 
            // checkBox_PrintCustomerNameReceipt
            // 
            this.checkBox_PrintCustomerNameReceipt.AutoSize = true;
            this.checkBox_PrintCustomerNameReceipt.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_PrintCustomerNameReceipt.Location = new System.Drawing.Point(20, 36);
            this.checkBox_PrintCustomerNameReceipt.Name = "checkBox_PrintCustomerNameReceipt";
            this.checkBox_PrintCustomerNameReceipt.Size = new System.Drawing.Size(190, 20);
            this.checkBox_PrintCustomerNameReceipt.TabIndex = 1;
            this.checkBox_PrintCustomerNameReceipt.Text = "Print customer name on receipt";
            this.checkBox_PrintCustomerNameReceipt.UseVisualStyleBackColor = true;
            // 
            // checkBox_PrintCustomerCreditReceipt
            // 
            this.checkBox_PrintCustomerCreditReceipt.AutoSize = true;
            this.checkBox_PrintCustomerCreditReceipt.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_PrintCustomerCreditReceipt.Location = new System.Drawing.Point(20, 58);
            this.checkBox_PrintCustomerCreditReceipt.Name = "checkBox_PrintCustomerCreditReceipt";
            this.checkBox_PrintCustomerCreditReceipt.Size = new System.Drawing.Size(196, 20);
            this.checkBox_PrintCustomerCreditReceipt.TabIndex = 2;
            this.checkBox_PrintCustomerCreditReceipt.Text = "Print customer credit on receipt";
            this.checkBox_PrintCustomerCreditReceipt.UseVisualStyleBackColor = true;
            // 
            // checkBox_PrintCustomerPointsReceipt
            // 
            this.checkBox_PrintCustomerPointsReceipt.AutoSize = true;
            this.checkBox_PrintCustomerPointsReceipt.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_PrintCustomerPointsReceipt.Location = new System.Drawing.Point(20, 80);
            this.checkBox_PrintCustomerPointsReceipt.Name = "checkBox_PrintCustomerPointsReceipt";
            this.checkBox_PrintCustomerPointsReceipt.Size = new System.Drawing.Size(236, 20);
            this.checkBox_PrintCustomerPointsReceipt.TabIndex = 3;
            this.checkBox_PrintCustomerPointsReceipt.Text = "Print customer loyalty points on receipt";
            this.checkBox_PrintCustomerPointsReceipt.UseVisualStyleBackColor = true;
            // 
            // checkBox_PrintYouSavedTodayReceipt
            // 
            this.checkBox_PrintYouSavedTodayReceipt.AutoSize = true;
            this.checkBox_PrintYouSavedTodayReceipt.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_PrintYouSavedTodayReceipt.Location = new System.Drawing.Point(20, 102);
            this.checkBox_PrintYouSavedTodayReceipt.Name = "checkBox_PrintYouSavedTodayReceipt";
            this.checkBox_PrintYouSavedTodayReceipt.Size = new System.Drawing.Size(212, 20);
            this.checkBox_PrintYouSavedTodayReceipt.TabIndex = 4;
            this.checkBox_PrintYouSavedTodayReceipt.Text = "Print \"You saved today\" on receipt";
            this.checkBox_PrintYouSavedTodayReceipt.UseVisualStyleBackColor = true;
            // 
            // checkBox_LockSalesMenu
            // 
            this.checkBox_LockSalesMenu.AutoSize = true;
            this.checkBox_LockSalesMenu.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_LockSalesMenu.Location = new System.Drawing.Point(20, 124);
            this.checkBox_LockSalesMenu.Name = "checkBox_LockSalesMenu";
            this.checkBox_LockSalesMenu.Size = new System.Drawing.Size(224, 20);
            this.checkBox_LockSalesMenu.TabIndex = 5;
            this.checkBox_LockSalesMenu.Text = "Lock the Sales menu (admin password)";
            this.checkBox_LockSalesMenu.UseVisualStyleBackColor = true;
            // 
            // checkBox_LowStockCheck
            // 
            this.checkBox_LowStockCheck.AutoSize = true;
            this.checkBox_LowStockCheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_LowStockCheck.Location = new System.Drawing.Point(20, 146);
            this.checkBox_LowStockCheck.Name = "checkBox_LowStockCheck";
            this.checkBox_LowStockCheck.Size = new System.Drawing.Size(224, 20);
            this.checkBox_LowStockCheck.TabIndex = 6;
            this.checkBox_LowStockCheck.Text = "Low stock warning when an item sells";
            this.checkBox_LowStockCheck.UseVisualStyleBackColor = true;
            // 
            // checkBox_NoStockCheck
            // 
            this.checkBox_NoStockCheck.AutoSize = true;
            this.checkBox_NoStockCheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_NoStockCheck.Location = new System.Drawing.Point(20, 168);
            this.checkBox_NoStockCheck.Name = "checkBox_NoStockCheck";
            this.checkBox_NoStockCheck.Size = new System.Drawing.Size(230, 20);
            this.checkBox_NoStockCheck.TabIndex = 7;
            this.checkBox_NoStockCheck.Text = "Warn when selling an item out of stock";
            this.checkBox_NoStockCheck.UseVisualStyleBackColor = true;
            // 
            // checkBox_POSItemOnLayawayCheck
            // 
            this.checkBox_POSItemOnLayawayCheck.AutoSize = true;
            this.checkBox_POSItemOnLayawayCheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_POSItemOnLayawayCheck.Location = new System.Drawing.Point(20, 190);
            this.checkBox_POSItemOnLayawayCheck.Name = "checkBox_POSItemOnLayawayCheck";
            this.checkBox_POSItemOnLayawayCheck.Size = new System.Drawing.Size(226, 20);
            this.checkBox_POSItemOnLayawayCheck.TabIndex = 8;
            this.checkBox_POSItemOnLayawayCheck.Text = "Warn when selling an item on layaway";
            this.checkBox_POSItemOnLayawayCheck.UseVisualStyleBackColor = true;
            // 
            // checkBox_DisplayOriginalPriceAtPOS
            // 
            this.checkBox_DisplayOriginalPriceAtPOS.AutoSize = true;
            this.checkBox_DisplayOriginalPriceAtPOS.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_DisplayOriginalPriceAtPOS.Location = new System.Drawing.Point(20, 212);
            this.checkBox_DisplayOriginalPriceAtPOS.Name = "checkBox_DisplayOriginalPriceAtPOS";
            this.checkBox_DisplayOriginalPriceAtPOS.Size = new System.Drawing.Size(184, 20);
            this.checkBox_DisplayOriginalPriceAtPOS.TabIndex = 9;
            this.checkBox_DisplayOriginalPriceAtPOS.Text = "Display original price at POS";
            this.checkBox_DisplayOriginalPriceAtPOS.UseVisualStyleBackColor = true;
            // 
            // checkBox_NoPennyRoundingChange
            // 
            this.checkBox_NoPennyRoundingChange.AutoSize = true;
            this.checkBox_NoPennyRoundingChange.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_NoPennyRoundingChange.Location = new System.Drawing.Point(20, 234);
            this.checkBox_NoPennyRoundingChange.Name = "checkBox_NoPennyRoundingChange";
            this.checkBox_NoPennyRoundingChange.Size = new System.Drawing.Size(208, 20);
            this.checkBox_NoPennyRoundingChange.TabIndex = 10;
            this.checkBox_NoPennyRoundingChange.Text = "No penny rounding of cash change";
            this.checkBox_NoPennyRoundingChange.UseVisualStyleBackColor = true;
            // 
            // checkBox_AllowQuickCashToConsignors
            // 
            this.checkBox_AllowQuickCashToConsignors.AutoSize = true;
            this.checkBox_AllowQuickCashToConsignors.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_AllowQuickCashToConsignors.Location = new System.Drawing.Point(20, 256);
            this.checkBox_AllowQuickCashToConsignors.Name = "checkBox_AllowQuickCashToConsignors";
            this.checkBox_AllowQuickCashToConsignors.Size = new System.Drawing.Size(236, 20);
            this.checkBox_AllowQuickCashToConsignors.TabIndex = 11;
            this.checkBox_AllowQuickCashToConsignors.Text = "Allow quick cash payouts to consignors";
            this.checkBox_AllowQuickCashToConsignors.UseVisualStyleBackColor = true;
            // 
            // checkBox_ActivateTenderedPopup
            // 
            this.checkBox_ActivateTenderedPopup.AutoSize = true;
            this.checkBox_ActivateTenderedPopup.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_ActivateTenderedPopup.Location = new System.Drawing.Point(20, 278);
            this.checkBox_ActivateTenderedPopup.Name = "checkBox_ActivateTenderedPopup";
            this.checkBox_ActivateTenderedPopup.Size = new System.Drawing.Size(184, 20);
            this.checkBox_ActivateTenderedPopup.TabIndex = 12;
            this.checkBox_ActivateTenderedPopup.Text = "Show amount tendered pop-up";
            this.checkBox_ActivateTenderedPopup.UseVisualStyleBackColor = true;
            // 
            // linkLabel_TenderedPopupNote
            // 
            this.linkLabel_TenderedPopupNote.AutoSize = true;
            this.linkLabel_TenderedPopupNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_TenderedPopupNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_TenderedPopupNote.Location = new System.Drawing.Point(268, 279);
            this.linkLabel_TenderedPopupNote.Name = "linkLabel_TenderedPopupNote";
            this.linkLabel_TenderedPopupNote.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_TenderedPopupNote.TabIndex = 13;
            this.linkLabel_TenderedPopupNote.TabStop = true;
            this.linkLabel_TenderedPopupNote.Text = "Note";
            this.linkLabel_TenderedPopupNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_TenderedPopupNote_LinkClicked);
            // 
            // checkBox_IgnoreDiscTifAlreadyDiscounted
            // 
            this.checkBox_IgnoreDiscTifAlreadyDiscounted.AutoSize = true;
            this.checkBox_IgnoreDiscTifAlreadyDiscounted.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_IgnoreDiscTifAlreadyDiscounted.Location = new System.Drawing.Point(20, 300);
            this.checkBox_IgnoreDiscTifAlreadyDiscounted.Name = "checkBox_IgnoreDiscTifAlreadyDiscounted";
            this.checkBox_IgnoreDiscTifAlreadyDiscounted.Size = new System.Drawing.Size(232, 20);
            this.checkBox_IgnoreDiscTifAlreadyDiscounted.TabIndex = 14;
            this.checkBox_IgnoreDiscTifAlreadyDiscounted.Text = "Ignore timetable if already discounted";
            this.checkBox_IgnoreDiscTifAlreadyDiscounted.UseVisualStyleBackColor = true;
            // 
            // linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted
            // 
            this.linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted.AutoSize = true;
            this.linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted.Location = new System.Drawing.Point(268, 301);
            this.linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted.Name = "linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted";
            this.linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted.TabIndex = 15;
            this.linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted.TabStop = true;
            this.linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted.Text = "Note";
            this.linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted_LinkClicked);
            // 
            // label_PayByCashDiscountPercent
            // 
            this.label_PayByCashDiscountPercent.AutoSize = true;
            this.label_PayByCashDiscountPercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_PayByCashDiscountPercent.Location = new System.Drawing.Point(38, 334);
            this.label_PayByCashDiscountPercent.Name = "label_PayByCashDiscountPercent";
            this.label_PayByCashDiscountPercent.Size = new System.Drawing.Size(118, 16);
            this.label_PayByCashDiscountPercent.TabIndex = 16;
            this.label_PayByCashDiscountPercent.Text = "Pay by cash discount";
            // 
            // numericUpDown_PayByCashDiscountPercent
            // 
            this.numericUpDown_PayByCashDiscountPercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_PayByCashDiscountPercent.Location = new System.Drawing.Point(191, 332);
            this.numericUpDown_PayByCashDiscountPercent.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_PayByCashDiscountPercent.Name = "numericUpDown_PayByCashDiscountPercent";
            this.numericUpDown_PayByCashDiscountPercent.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_PayByCashDiscountPercent.TabIndex = 17;
            this.numericUpDown_PayByCashDiscountPercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label33.Location = new System.Drawing.Point(254, 334);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(16, 16);
            this.label33.TabIndex = 18;
            this.label33.Text = "%";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label13.Location = new System.Drawing.Point(38, 364);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(170, 16);
            this.label13.TabIndex = 19;
            this.label13.Text = "Card receipt copies (signature)";
            // 
            // numericUpDown_IntegratedProcessingReceiptCopies
            // 
            this.numericUpDown_IntegratedProcessingReceiptCopies.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_IntegratedProcessingReceiptCopies.Location = new System.Drawing.Point(226, 362);
            this.numericUpDown_IntegratedProcessingReceiptCopies.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_IntegratedProcessingReceiptCopies.Name = "numericUpDown_IntegratedProcessingReceiptCopies";
            this.numericUpDown_IntegratedProcessingReceiptCopies.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_IntegratedProcessingReceiptCopies.TabIndex = 20;
            this.numericUpDown_IntegratedProcessingReceiptCopies.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // linkLabel_NoteSignatureReceipt
            // 
            this.linkLabel_NoteSignatureReceipt.AutoSize = true;
            this.linkLabel_NoteSignatureReceipt.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_NoteSignatureReceipt.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_NoteSignatureReceipt.Location = new System.Drawing.Point(268, 364);
            this.linkLabel_NoteSignatureReceipt.Name = "linkLabel_NoteSignatureReceipt";
            this.linkLabel_NoteSignatureReceipt.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_NoteSignatureReceipt.TabIndex = 21;
            this.linkLabel_NoteSignatureReceipt.TabStop = true;
            this.linkLabel_NoteSignatureReceipt.Text = "Note";
            this.linkLabel_NoteSignatureReceipt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_NoteSignatureReceipt_LinkClicked);
            // 
            // tabPage_Clerks
            // 
            this.tabPage_Clerks.Controls.Add(this.checkBox_ClerkLoginEveryOrder);
            this.tabPage_Clerks.Controls.Add(this.groupBox2);
            this.tabPage_Clerks.Controls.Add(this.checkBox_ClerkLoginForOrder);
            this.tabPage_Clerks.Controls.Add(this.dataGridView_Clerks);
            this.tabPage_Clerks.Controls.Add(this.checkBox_ClerkLoginForMenuAccess);
            // 
            // txb_RollReceiptHeader
            // 
            this.txb_RollReceiptHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_RollReceiptHeader.Location = new System.Drawing.Point(29, 30);
            this.txb_RollReceiptHeader.MaxLength = 1000;
            this.txb_RollReceiptHeader.Multiline = true;
            this.txb_RollReceiptHeader.Name = "txb_RollReceiptHeader";
            this.txb_RollReceiptHeader.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txb_RollReceiptHeader.Size = new System.Drawing.Size(280, 130);
            this.txb_RollReceiptHeader.TabIndex = 0;
            this.txb_RollReceiptHeader.WordWrap = false;
            // 
            // lb_ReceiptHeader
            // 
            this.lb_ReceiptHeader.AutoSize = true;
            this.lb_ReceiptHeader.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_ReceiptHeader.Location = new System.Drawing.Point(27, 12);
            this.lb_ReceiptHeader.Name = "lb_ReceiptHeader";
            this.lb_ReceiptHeader.Size = new System.Drawing.Size(255, 16);
            this.lb_ReceiptHeader.TabIndex = 18;
            this.lb_ReceiptHeader.Text = "Receipt Header (exclude company name/address)";
            // 
            // txb_RollReceiptFooter
            // 
            this.txb_RollReceiptFooter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_RollReceiptFooter.Location = new System.Drawing.Point(29, 184);
            this.txb_RollReceiptFooter.MaxLength = 1000;
            this.txb_RollReceiptFooter.Multiline = true;
            this.txb_RollReceiptFooter.Name = "txb_RollReceiptFooter";
            this.txb_RollReceiptFooter.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txb_RollReceiptFooter.Size = new System.Drawing.Size(280, 125);
            this.txb_RollReceiptFooter.TabIndex = 1;
            this.txb_RollReceiptFooter.WordWrap = false;
            // 
            // lb_ReceiptFooter
            // 
            this.lb_ReceiptFooter.AutoSize = true;
            this.lb_ReceiptFooter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_ReceiptFooter.Location = new System.Drawing.Point(27, 166);
            this.lb_ReceiptFooter.Name = "lb_ReceiptFooter";
            this.lb_ReceiptFooter.Size = new System.Drawing.Size(83, 16);
            this.lb_ReceiptFooter.TabIndex = 19;
            this.lb_ReceiptFooter.Text = "Receipt Footer";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_Cancel.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.Location = new System.Drawing.Point(229, 20);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(90, 26);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        #endregion
    }
}
