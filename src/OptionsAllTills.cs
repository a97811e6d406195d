/*
 * Holds the settings form that is shared across all tills. The constructor keeps the Form1
 * instance it is given, builds the designer controls and then applies Form1's shared background
 * color to the form and to each tab page. The fields hold those controls, several DataTables for
 * clerks, loyalty points, loyalty prizes and remote backup listings, two change flags, and two
 * static FTP_DB references. Order matters in the constructor: the color loop dereferences
 * tabControl1, which has no initializer, so it needs InitializeComponent to have assigned it
 * first, or it throws a NullReferenceException.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ConsignmentTill
{
    public partial class OptionsAllTills : Form
    {
        /// <summary>
        /// The Form1 instance handed to the constructor. It is stored, not created here, so this
        /// form works with the caller's existing object rather than a copy of it.
        /// </summary>
        private Form1 myForm1;
        /// <summary>
        /// Has no initializer, so it stays null until something assigns it. Any read before that
        /// point throws a NullReferenceException.
        /// </summary>
        private DataTable myDT_Clerks;
        /// <summary>
        /// Like the clerks table, this is null until assigned, so code that reads it must run after
        /// it is filled.
        /// </summary>
        private DataTable myDT_LoyaltyPoints;
        /// <summary>
        /// Also starts as null. It pairs by name with the prize grid and the prize text and points
        /// inputs further down.
        /// </summary>
        private DataTable myDT_LoyaltyPrizes;
        /// <summary>
        /// Unlike the three tables above, this one is created when the form is constructed, so it
        /// is never null. It starts with no columns and no rows.
        /// </summary>
        private DataTable myDT_RemoteBackupFiles = new DataTable();
        /// <summary>
        /// A bool field defaults to false in each new form instance. It only becomes true where
        /// code sets it, so a form that was opened and closed without edits leaves it false.
        /// </summary>
        private bool ftpPortWasChanged;
        /// <summary>
        /// Also false on each new instance. Each form tracks its own value because the field is not
        /// static.
        /// </summary>
        private bool dataBaseWasUpdated;

        /// <summary>
        /// Static, so every OptionsAllTills instance shares this one reference, and it outlives any
        /// single form. Being public, other classes can read or replace it. It is null until
        /// assigned.
        /// </summary>
        public static FTP_DB myFTPdownload;
        /// <summary>
        /// Shares the rules of the download field above: one static, public reference per process,
        /// null until set.
        /// </summary>
        public static FTP_DB myFTPbackup;

        private Button btn_Cancel;
        private Label lb_ReceiptFooter;
        private Label lb_ReceiptHeader;
        private Label lb_CompanyInfo;
        private Label lb_ReturnPolicy;
        /// <summary>
        /// A FolderBrowserDialog only shows when ShowDialog is called. Until then it just holds its
        /// settings, such as the selected path.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private Button btn_SaveClose;
        private TabControl tabControl1;
        private TabPage tabPage_POS_A;
        private TabPage tabPage_RollReceipt;
        private TabPage tabPage_LetterReceipt;
        private GroupBox groupBox2;
        private Label lb_ClerkName;
        private Button btn_DeleteClerk;
        private TabPage tabPage1;
        private TabPage tabPage_Email;
        private TabPage tabPage_Clerks;
        private Button btn_AddClerk;
        private TextBox txb_ClerkName;
        private Label lb_ClerkCode;
        private TextBox txb_ClerkCode;
        private TextBox txb_RollReceiptFooter;
        private TextBox txb_RollReceiptHeader;
        private TextBox txb_LetterReceiptHeader;
        private TextBox txb_LetterReceiptFooter;
        private CheckBox checkBox_ClerkLoginForOrder;
        private CheckBox checkBox_ClerkLoginEveryOrder;
        private Button btn_Save;
        private Button button_YearlyMembershipDueLetter;
        private CheckBox checkBox_DisplayConsignorNumberWithName;
        /// <summary>
        /// A NumericUpDown's Value is a decimal clamped to its Minimum and Maximum. A rate read
        /// from it therefore cannot fall outside that range, whatever is typed.
        /// </summary>
        private NumericUpDown numericUpDown_Tax1Percent;
        /// <summary>
        /// Same decimal clamping as the first tax rate. The two rates are separate controls, each
        /// with its own name text box.
        /// </summary>
        private NumericUpDown numericUpDown_Tax2Percent;
        private TextBox txb_Tax2Name;
        private TextBox txb_Tax1Name;
        private Label label8;
        private Label lb_Rate;
        private Label lb_Tax1Name;
        private Label lb_Tax2Name;
        private CheckBox checkBox_LogCustomerToOrder;
        private CheckBox checkBox_PrintCheck;
        private ComboBox comboBox_SettlementReportType;
        private Label label_PaymentReportType;
        private NumericUpDown numericUpDown_SettlementReportCopies;
        private Label lb_NumberOfPaymentReports;
        private CheckBox checkBox_PrintConsignorContract;
        private Button button_EditConsignorContract;
        private TextBox txb_TaxIDNumber;
        private Label lb_TaxIDNumber;
        private NumericUpDown numericUpDown_LayawayCancelFeePercent;
        private Label label_LayawayCancelFee;
        private Button button_LayawayContract;
        private GroupBox groupBox_YearlyMemberships;
        private Button button_LayawayOverdueLetter;
        private LinkLabel linkLabel_CancelLayawayNote;
        private CheckBox checkBox_MauallyCreateConsignorNumber;
        private NumericUpDown numericUpDown_LayawayDefaultDaysDue;
        private Label label_LayawayDefaultDaysDue;
        private CheckBox checkBox_ChangeItemOwnershipPOS_Activate;
        private NumericUpDown numericUpDown_ChangeItemOwnershipPOS_Days;
        private Label label_ItemOwnershipDays;
        private CheckBox checkBox_AutoCreateConsignorSKU;
        private Label label_StoreBuyerFeePercent;
        private NumericUpDown numericUpDown_DefaultStoreBuyerFeePercent;
        private TextBox textBox_Category2Title;
        private Label label_ItemCategory2Title;
        private CheckBox checkBox_SortConsignorsByNumber;
        /// <summary>
        /// The clerks grid has exactly two declared columns, name and code, matching the name and
        /// code text boxes used when adding a clerk.
        /// </summary>
        private DataGridView dataGridView_Clerks;
        private DataGridViewTextBoxColumn dgv_ClerkName;
        private DataGridViewTextBoxColumn dgv_ClerkCode;
        private Label label_SettlementFees;
        private NumericUpDown numericUpDown_SettlementFeeCurrency;
        private NumericUpDown numericUpDown_DefaultYearlyMembershipFee;
        private Label label_DefaultYearlyMembershipFee;
        private CheckBox checkBox_YearlyMembershipFeeTax1;
        private CheckBox checkBox_YearlyMembershipFeeTax2;
        private TextBox txb_RollGiftReceiptFooter;
        private Label lb_GiftReceiptFooter;
        private CheckBox checkBox_PrintCustomerNameReceipt;
        private CheckBox checkBox_LockSalesMenu;
        private Label label_DefaultDiscountTimetable;
        private ComboBox comboBox_DefaultDiscountTimetable;
        private GroupBox groupBox_MonthlyMembershipFee;
        private CheckBox checkBox_MonthlyMembershipFeeTax2;
        private CheckBox checkBox_MonthlyMembershipFeeTax1;
        private NumericUpDown numericUpDown_DefaultMonthlyMembershipFee;
        private Label label_DefaultMonthlyMembershipFee;
        private Button button_MonthlyMembershipDueLetter;
        private TabPage tabPage_LoyaltyPoints;
        private CheckBox checkBox_ReduceConsignorPercentCredit;
        private CheckBox checkBox_ReduceConsignorPercentDebit;
        private Label label_DropConsignorPercent;
        private NumericUpDown numericUpDown_DropConsignorPercent;
        private NumericUpDown numericUpDown_LoyaltyPoints;
        private NumericUpDown numericUpDown_LoyaltyOrderOver;
        private Button button_AddLoyaltyRecord;
        private Button button_DeleteLoyaltyEntry;
        private DataGridView dataGridView_LoyaltyPoints;
        private Label label_LoyaltyPoints;
        private Label label_LoyaltyOrderOver;
        /// <summary>
        /// Generic column names, as declared. These two belong to the loyalty points grid, going by
        /// declaration order next to it.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridView dataGridView_LoyaltyPrizes;
        private Button button1;
        /// <summary>
        /// Another pair of generically named columns, declared right after the loyalty prizes grid.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private TextBox textBox_LoyaltyPrize;
        private NumericUpDown numericUpDown_LoyaltyPrizePoints;
        private Label label_Prize;
        private Label label_PrizePoints;
        private Button button_DeleteLoyaltyPrize;
        private Button button_AddLoyaltyPrize;
        private TabPage tabPage_PaymentProcessing;
        private GroupBox groupBox_Credentials;
        private TextBox textBox_ElementAcceptorID;
        private TextBox textBox_ElementAccountToken;
        private TextBox textBox_ElementAccountID;
        private Label label_AcceptorID;
        private Label label_AccountToken;
        private Label label_AccountID;
        private GroupBox groupBox_WebServers;
        private Button btn_TestServers;
        private TextBox txb_ElementReportingURL;
        private Label label_ReportingURL;
        private TextBox txb_ElementHostedURL;
        private Label label_HostedURL;
        private TextBox txb_ElementExpressURL;
        private Label label_ExpressURL;
        private LinkLabel linkLabel_TaxNumberNote;
        private TextBox textBox_Category3Title;
        private Label label_ItemCategory3Title;
        private ContextMenuStrip contextMenuStrip_EmailSignature;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        /// <summary>
        /// An IContainer disposes every component added to it when it is itself disposed, so
        /// components registered with it share the form's lifetime.
        /// </summary>
        private IContainer components;
        private ToolStripMenuItem insertImageToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private CheckBox checkBox_AllowOneTaxOnly;
        private Label label_TransferOwnershipNote;
        private CheckBox checkBox_LowStockCheck;
        private NumericUpDown numericUpDown_Tax1OnAmountOver;
        private NumericUpDown numericUpDown_Tax2OnAmountOver;
        private CheckBox checkBox_ClerkLoginForMenuAccess;
        private Button button4;
        private Button button5;
        private CheckBox checkBox_MailCheckDefault;
        private CheckBox checkBox_PrintCustomerCreditReceipt;
        private CheckBox checkBox_RecordCheckNumber;
        private CheckBox checkBox_PrintUnsoldItems;
        private CheckBox checkBox_NoStockCheck;
        /// <summary>
        /// The pay-by-cash discount percent, like every NumericUpDown value here, is a decimal and
        /// not a double, so values such as 2.5 are held exactly.
        /// </summary>
        private NumericUpDown numericUpDown_PayByCashDiscountPercent;
        private Label label_PayByCashDiscountPercent;
        private CheckBox checkBox_AutoCreateSupplierSKU;
        private CheckBox checkBox_ShowExtraInfoWebCatalog;
        private CheckBox checkBox_ShowInWebCatalog;
        private NumericUpDown numericUpDown_SettleMailCheckFee;
        private Label label3;
        private Label label4;
        /// <summary>
        /// A TreeView holds a hierarchy of TreeNode objects. Selecting a node raises AfterSelect,
        /// which is how a tree can drive which page is shown.
        /// </summary>
        private TreeView treeView1;
        private TabPage tabPage_AddingInventory;
        private TabPage tabPage_Taxes;
        private TabPage tabPage_ConsignorAccounts;
        private TabPage tabPage_ConsignorSettlements;
        private TabPage tabPage_Layaways;
        private TabPage tabPage_ConsignorMembership;
        private TabPage tabPage_ProcessingFeesToConsignor;
        private TabPage tabPage_TransferOwnership;
        private CheckBox checkBox_UseSavedItemNames;
        private Button button_EditCustomerEmailReceipt;
        private Button button_TestEmailService;
        private Label label1;
        private Label label_MailOutSMTP;
        private TextBox txb_EmailReturnAddress;
        private TextBox txb_EmailServer;
        private Label label_ReturnEmailAddress;
        /// <summary>
        /// In Windows Forms, RadioButtons that share a parent container are mutually exclusive. So
        /// whether this one and the alphanumeric option exclude each other depends on their common
        /// parent.
        /// </summary>
        private RadioButton radioButton_NumericOnly;
        private RadioButton radioButton_AlphaNumeric;
        private CheckBox checkBox_PrintCustomerPointsReceipt;
        private Panel panel1;
        private CheckBox checkBox_CheckWishList;
        private LinkLabel linkLabel_BuyerFeeNote;
        private CheckBox checkBox_FinalizedItemsOnly;
        private TabPage tabPage_GenericConsignmentFees;
        private CheckBox checkBox_GenericConsignmentFeesActivated;
        private Button button_GenericConsignmentFeesForm;
        private Label label12;
        private TabPage tabPage_CustomerAccounts;
        /// <summary>
        /// Another pair of radio buttons, covering replacing consignment fees only when zero versus
        /// replacing all of them. They are exclusive only if they share a parent.
        /// </summary>
        private RadioButton radioButton_ReplaceConsignFeesIfZero;
        private RadioButton radioButton_ReplaceAllConsignFees;
        private TabPage tabPage_SalePriceRange;
        private CheckBox checkBox_ActivatePriceRangeDiscounting;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label20;
        private Label label_DiscountPercent;
        /// <summary>
        /// The sale discounting table lays out four numbered rows of price-threshold, percent and
        /// currency inputs. Rows 2 to 4 each have an activation check box, while row 1 has none.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_SaleDiscounting;
        private Label label21;
        private Label label22;
        private Label label_DiscountCurrency;
        /// <summary>
        /// The row 1 inputs have no matching check box, unlike rows 2, 3 and 4.
        /// </summary>
        private NumericUpDown numericUpDown_Row1_DiscCurrency;
        private NumericUpDown numericUpDown_Row1_PriceEqOv;
        private NumericUpDown numericUpDown_Row2_PriceEqOv;
        private NumericUpDown numericUpDown_Row2_DiscCurrency;
        private NumericUpDown numericUpDown_Row3_PriceEqOv;
        private NumericUpDown numericUpDown_Row3_DiscCurrency;
        private NumericUpDown numericUpDown_Row4_PriceEqOv;
        private NumericUpDown numericUpDown_Row4_DiscCurrency;
        /// <summary>
        /// The activation check boxes begin at row 2, one each for rows 2, 3 and 4.
        /// </summary>
        private CheckBox checkBox_Row2_PriceRangeDisc;
        private CheckBox checkBox_Row3_PriceRangeDisc;
        private CheckBox checkBox_Row4_PriceRangeDisc;
        /// <summary>
        /// A percent input exists for each of the four rows, alongside the currency input, so every
        /// row carries both kinds of discount value.
        /// </summary>
        private NumericUpDown numericUpDown_Row1_DiscPercent;
        private NumericUpDown numericUpDown_Row2_DiscPercent;
        private NumericUpDown numericUpDown_Row3_DiscPercent;
        private NumericUpDown numericUpDown_Row4_DiscPercent;
        private CheckBox checkBox_EmailBossOrders;
        private TextBox textBox_EmailBossAddress;
        private TabPage tabPage_CurrencyBuyerFee;
        private CheckBox checkBox_CurrencyBuyersFeeActivated;
        private Label label24;
        private Label label26;
        private Label label25;
        private TabPage tabPage_SaleCategory;
        private Label label23;
        private ComboBox comboBox_Category3;
        private ComboBox comboBox_Category2;
        private Button button_DeleteCategoryDisc;
        private NumericUpDown numericUpDown_CategoryPercentDisc;
        private ComboBox comboBox_Category1;
        private Button button_AddCatDisc;
        /// <summary>
        /// The category discount grid declares five columns: three category names, days on floor,
        /// and discount percent. These match the three category combo boxes and the two numeric
        /// inputs used to add an entry.
        /// </summary>
        private DataGridView dataGridView_CategoryPercentDiscounts;
        private CheckBox checkBox_ActivateCategoryDiscounting;
        private Label label30;
        private NumericUpDown numericUpDown_PriceRangeDiscOnFloorDays;
        private Label label29;
        private Label label31;
        private NumericUpDown numericUpDown_CategoryDiscOnFloorDays;
        private Label label32;
        private DataGridViewTextBoxColumn dgv_Category1Name;
        private DataGridViewTextBoxColumn dgv_Category2Name;
        private DataGridViewTextBoxColumn dgv_Category3Name;
        private DataGridViewTextBoxColumn dgv_DaysOnFloor;
        private DataGridViewTextBoxColumn dgv_CatDiscPercent;
        private Panel panel2;
        private LinkLabel linkLabel_FinalizedItemsOnly;
        private TabPage tabPage_RemoteBackup;
        private Label label_PurchasesOnAccountBonus;
        private Label label11;
        private NumericUpDown numericUpDown_OnAccountBonusPercentDefault;
        private LinkLabel linkLabel_OnAccountBonusNote;
        private CheckBox checkBox_LoyaltyPointsMembersOnly;
        private CheckBox checkBox_Member;
        private GroupBox groupBox5;
        private GroupBox groupBox4;
        private CheckBox checkBox_EmailReceipt;
        private NumericUpDown numericUpDown_NonMemberCustomerDiscountPercent;
        private Label label14;
        private NumericUpDown numericUpDown_MemberCustomerDiscountPercent;
        private Label label_CustomerDiscount;
        private CheckBox checkBox_LoyaltyPointsDoubleForMembers;
        private ComboBox comboBox_DonationRecipients;
        /// <summary>
        /// The currency buyer's fee table follows the same four-row pattern as sale discounting:
        /// each row has a price-over input and a fee input. Only rows 2 to 4 have activation check
        /// boxes.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_CurrencyBuyersFee;
        private Label label15;
        private Label label16;
        /// <summary>
        /// Row 1 price-over input. As with the discount table, no row 1 activation box is declared.
        /// </summary>
        private NumericUpDown numericUpDown_Row1_BFPriceOv;
        private NumericUpDown numericUpDown_Row2_BFPriceOv;
        private NumericUpDown numericUpDown_Row3_BFPriceOv;
        private NumericUpDown numericUpDown_Row4_BFPriceOv;
        private CheckBox checkBox_Row2_BFActivate;
        private CheckBox checkBox_Row3_BFActivate;
        private CheckBox checkBox_Row4_BFActivate;
        private NumericUpDown numericUpDown_Row2_BuyersFee;
        private NumericUpDown numericUpDown_Row3_BuyersFee;
        private NumericUpDown numericUpDown_Row4_BuyersFee;
        /// <summary>
        /// The row 1 fee input is declared after rows 2 to 4. Declaration order has no effect on
        /// layout, which the TableLayoutPanel sets by cell.
        /// </summary>
        private NumericUpDown numericUpDown_Row1_BuyersFee;
        private ComboBox comboBox_OwingAmount;
        private Label label2;
        private CheckBox checkBox_PrintYouSavedTodayReceipt;
        private LinkLabel linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted;
        private CheckBox checkBox_IgnoreDiscTifAlreadyDiscounted;
        private Label label28;
        private Label label27;
        private Label label33;
        private GroupBox groupBox1;
        /// <summary>
        /// The FTP port input is a decimal NumericUpDown. A TCP port must lie between 0 and 65535,
        /// so any conversion to an integer port relies on the control's bounds.
        /// </summary>
        private NumericUpDown numericUpDown_FTPPort;
        private Label label_FTPPort;
        private Label label9;
        /// <summary>
        /// Choosing the time of day for the scheduled FTP run. A ComboBox's SelectedItem is null
        /// when nothing is chosen.
        /// </summary>
        private ComboBox comboBox_FTPTime;
        /// <summary>
        /// Seven weekday check boxes follow, one for each day from Sunday to Saturday. They are
        /// declared out of calendar order.
        /// </summary>
        private CheckBox checkBox_FTPSaturday;
        private CheckBox checkBox_FTPMonday;
        private CheckBox checkBox_FTPTuesday;
        private CheckBox checkBox_FTPWednesday;
        private CheckBox checkBox_FTPSunday;
        private CheckBox checkBox_FTPThursday;
        private CheckBox checkBox_FTPFriday;
        /// <summary>
        /// The remote backups grid declares a single column for the database name, matching the
        /// remote backup files table.
        /// </summary>
        private DataGridView dataGridView_RemoteBackups;
        private DataGridViewTextBoxColumn dgv_DB_Name;
        private Button button_Download;
        private Button button_Backup;
        private Button button_ViewRemoteBackups;
        private TabPage tabPage_Shopify;
        private CheckBox checkBox_DisplayOriginalPriceAtPOS;
        private CheckBox checkBox_NoPennyRoundingChange;
        private CheckBox checkBox_AutoPricingDefault;
        private CheckBox checkBox_PrintOrdersOnAccount;
        private TextBox textBox_WebSettingsPassword;
        private Label label_WebSettingsPassword;
        private TabPage tabPage_WebDBMultiStore;
        /// <summary>
        /// Store numbers are entered as decimals by the NumericUpDown. They pair with a computer
        /// name in the two-column store-to-computer grid.
        /// </summary>
        private NumericUpDown numericUpDown1_StoreNumber;
        private TextBox textBox_ComputerName;
        private Label label_StoreComputerName;
        private Label label_StoreLetter;
        private DataGridView dataGridView_StoreToComputerName;
        private Button button_AddComputerNameWithStoreNumber;
        private Button button_RemoveSelectedComputerNameStore;
        private DataGridViewTextBoxColumn dgv_StoreNumber;
        private DataGridViewTextBoxColumn dgv_ComputerName;
        private Label label17;
        private Label label_MonthsExpires;
        private NumericUpDown numericUpDown_WishMonthExpiresDefault;
        private Button button_ExpiredWishes;
        private Label label34;
        private Label label35;
        private NumericUpDown numericUpDown_SupplierDaysToFinalize;
        private Label label_FinalizeDate;
        private LinkLabel linkLabel_SupplierDaysToFinalize;
        private CheckBox checkBox_SaveNewCategories;
        private NumericUpDown numericUpDown_ContractDaysToFinalize;
        private LinkLabel linkLabel_ContractDaysToFinalize;
        private ComboBox comboBox_ContractNotSoldResult;
        private Label label_NotSoldResult;
        private Label label_ContractPercentSplit;
        private NumericUpDown numericUpDown_ContractConsignorPercent;
        /// <summary>
        /// Picking a saved contract. It works with the name, percent split, days to finalize and
        /// not-sold-result inputs, plus the add, update and delete buttons.
        /// </summary>
        private ComboBox comboBox_Contracts;
        private Label label5;
        private Button button2;
        private TextBox textBox_ContractName;
        private Label label_ContractName;
        private Button button_ContractDelete;
        private Button button_ContractUpdate;
        private Button button_ContractAdd;
        private TabPage tabPage_POS_B;
        private CheckBox checkBox_CustomPaymentTypeNotesPopup;
        private Label label36;
        private TextBox textBox_CustomPaymentTypeName;
        /// <summary>
        /// There is one enable check box per payment button: customer, gift card, cash, coupon,
        /// consignor, custom, debit and credit.
        /// </summary>
        private CheckBox checkBox_CustomerPayButtonEnabled;
        private CheckBox checkBox_GiftCardPayButtonEnabled;
        private CheckBox checkBox_CashPayButtonEnabled;
        private CheckBox checkBox_CouponPayButtonEnabled;
        private CheckBox checkBox_ConsignorPayButtonEnabled;
        private CheckBox checkBox_CustomPayButtonEnabled;
        private CheckBox checkBox_DebitPayButtonEnabled;
        private CheckBox checkBox_CreditPayButtonEnabled;
        private GroupBox groupBox6;
        private CheckBox checkBox_ActivateTenderedPopup;
        private LinkLabel linkLabel_TenderedPopupNote;
        private CheckBox checkBox_POSItemOnLayawayCheck;
        private GroupBox groupBox7;
        private CheckBox checkBox_AdminPasswordRequiredToDeleteInventory;
        /// <summary>
        /// Three mutually exclusive choices if they share a parent: this one, the swipe reader and
        /// the TRIPOS option.
        /// </summary>
        private RadioButton radioButton_ElementIPP320;
        private RadioButton radioButton_ElementSwipeReader;
        private CheckBox checkBox_IncludeConsignorMailingAddress;
        private LinkLabel linkLabel_PrintConsignorAddressNote;
        private Label label_PrintLetterhead;
        private TextBox textBox_LetterheadPath;
        private LinkLabel linkLabel_LetterheadBrowse;
        /// <summary>
        /// An OpenFileDialog returns its chosen path through FileName once ShowDialog reports OK.
        /// It pairs with the letterhead path text box and its browse link.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private LinkLabel linkLabel_ClearLetterheadPath;
        private NumericUpDown numericUpDown_SettleReportMailingAddressTopMargin;
        private RadioButton radioButton_ElementTRIPOS;
        private CheckBox checkBox_AutoCreateConsignorWebPassword;
        private Label label_MultiplyLoyaltyPoints;
        private NumericUpDown numericUpDown_MultiplyLoyaltyPoints;
        private LinkLabel linkLabel_MultiplyLoyaltyPointsNote;
        private GroupBox groupBox_ReceiptCoupon;
        private NumericUpDown numericUpDown_ReceiptCouponPercent;
        private Label label_RollReceiptCoupon;
        private LinkLabel linkLabel_ReceiptCouponNote;
        private LinkLabel linkLabel_NoteSignatureReceipt;
        private Label label13;
        private NumericUpDown numericUpDown_IntegratedProcessingReceiptCopies;
        private Panel panel_ElementHosted;
        private CheckBox checkBox_AllowQuickCashToConsignors;
        private TabPage tabPage_AddNewItemList;
        private CheckBox checkBox_ConvertPercentToCurrency;
        /// <summary>
        /// A CheckedListBox keeps a checked state for each item. CheckedItems lists only the ticked
        /// ones, so the columns to show are those that are checked.
        /// </summary>
        private CheckedListBox checkedListBox_AddNewItemListColumns;
        private Label label_ColumnsToShow;
        private NumericUpDown numericUpDown_CostMarkupPercent;
        private Label label_PercentAboveCost;
        private Label label37;
        private LinkLabel linkLabel_CostMarkupPercentNote;
        private CheckBox checkBox_ShopifyActivateIntegration;
        private Button button_ShopifyStoreTest;
        private TextBox textBox_ShopifyStorePassword;
        private Label label_ShopifyStorePassword;
        private Label label_ShopifyWebSiteURL;
        private TextBox textBox_ShopifyWebSiteURL;
        private Button button_UpdatePricesOnShopify;
        private CheckBox checkBox_NewItemRecordClerk;
        private LinkLabel linkLabel_CategoryDiscountNote;
        private LinkLabel linkLabel1;

        /// <summary>
        /// Requires a Form1 instance. The control colors come from Form1's static formBackColor,
        /// not from this argument.
        /// </summary>
        public OptionsAllTills(Form1 form1)
        {
            // Assigned before InitializeComponent so the reference is already set if anything
            // raised during initialization reads it.
            myForm1 = form1;

            InitializeComponent();
            // formBackColor is read once, at construction. If it changes later, an already open
            // form does not repaint in the new color.
            this.BackColor = Form1.formBackColor;
            // TabPages enumerates TabPage objects, which derive from Control, so the foreach can
            // type them as Control. Tab pages paint their own background, so coloring only the
            // form would leave them in their default color.
            foreach (Control c in tabControl1.TabPages)
            {
                // BackColor is an ambient property. Child controls on each page that have no
                // explicit color of their own take on this one.
                c.BackColor = Form1.formBackColor;
            }
        }
    }
}
