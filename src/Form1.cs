/*
 * Declares the state of the till's main window: shop settings held in public static fields that
 * any class can read through Form1, per-order money totals and consignor-charge flags kept per
 * instance, and the controls and menu items that make up the selling screen. Static fields are
 * shared by every Form1. Until something assigns them they stay null, zero, false or Color.Empty,
 * so a reader that runs before they are loaded sees those defaults. Only the SKU box, the quantity
 * spinner and the payment and clerk buttons are public, so those are the controls other classes
 * can reach through a Form1 reference.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// companyName, companyAddress and storeID are static strings, so one value serves every
        /// Form1 and every other class. Each is null until assigned: string concatenation treats
        /// that null as empty, but calling Length or Trim on it throws NullReferenceException.
        /// </summary>
        public static string companyName;
        public static string companyAddress;
        /// <summary>
        /// Color is a struct, so this field never holds null. Before it is assigned it is
        /// Color.Empty, and that case is detected with IsEmpty rather than by comparing channel
        /// values.
        /// </summary>
        public static Color formBackColor;
        public static string storeID;
        /// <summary>
        /// A single shared DataTable: every reader gets the same table object, so a row added or
        /// changed through one Form1 is seen by all. It is null until assigned, and touching Rows
        /// before then throws.
        /// </summary>
        public static DataTable myDT_Options;
        /// <summary>
        /// tax1Percent and tax2Percent are decimal, so rates such as 7.5 or 0.075 are stored
        /// exactly. The type alone does not say which of those two forms stands for seven and a
        /// half percent.
        /// </summary>
        public static decimal tax1Percent;
        public static decimal tax2Percent;
        /// <summary>
        /// chargeConsignorCreditPercent and chargeConsignorDebitPercent start false for each new
        /// Form1. chargeConsignorPercentValue is an int, so it can hold 3 but not 2.5.
        /// </summary>
        private bool chargeConsignorCreditPercent;
        private bool chargeConsignorDebitPercent;
        private int chargeConsignorPercentValue;
        /// <summary>
        /// subtotal, tax1Total, tax2Total and finalTotal use decimal so cent amounts add without
        /// binary rounding: three items at 19.99 sum to exactly 59.97, where double arithmetic can
        /// land slightly off. Unlike the static tax rates, each total is per instance and starts at
        /// zero.
        /// </summary>
        private decimal subtotal;
        private decimal tax1Total;
        private decimal tax2Total;
        private decimal finalTotal;
        /// <summary>
        /// Holds times as text rather than DateTime values, so each entry must be parsed before it
        /// can be compared with the clock. The array is null until assigned, which is not the same
        /// as an empty array whose Length is zero.
        /// </summary>
        private string[] stringArray_AutoBackupTimes;
        /// <summary>
        /// Typed short, so the copy count ranges from -32768 to 32767, and nothing in the type
        /// itself rules out zero or a negative value.
        /// </summary>
        public static short posReceiptCopies;
        /// <summary>
        /// Kept as a string, not a DateTime, so its format is whatever text was stored, and any
        /// date arithmetic must parse it first.
        /// </summary>
        public static string layawayDueDate;
        /// <summary>
        /// displayConsignorNumber, sortConsignorsByNumber and the two genericConsignmentFees flags
        /// are static bools shared by every Form1, each false until assigned.
        /// </summary>
        public static bool displayConsignorNumber;
        public static bool sortConsignorsByNumber;
        public static bool genericConsignmentFeesActivated;
        public static bool genericConsignmentFeesReplacesAll;
        /// <summary>
        /// Per-instance reference to an FTP_DB object; it is null until created, so a member called
        /// on it before then throws.
        /// </summary>
        FTP_DB myFTP;
        /// <summary>
        /// m_currentPageIndex starts at 0 for each Form1, and m_streams is null until a list is
        /// assigned. Each Stream put in that list keeps its resource open until Dispose or Close is
        /// called on it.
        /// </summary>
        int m_currentPageIndex;
        IList<Stream> m_streams;

        /// <summary>
        /// Named with its full namespace so the type is unambiguous. A Windows Forms timer raises
        /// Tick on the UI thread, so its handler may touch the controls directly, but a slow
        /// handler freezes the window while it runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms a name, so FileName is
        /// meaningful only after that result.
        /// </summary>
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Open throws UnauthorizedAccessException when another process holds the port.
        /// DataReceived is raised on a secondary thread, so a handler that updates the controls
        /// below must marshal through Invoke.
        /// </summary>
        private SerialPort serialPort1;
        /// <summary>
        /// Holds the tendered-discount items. toolStripMenuItem_10pd through toolStripMenuItem_50pd
        /// step by 5, nine items in all.
        /// </summary>
        private ContextMenuStrip contextMenuStrip_Tendered;
        private ToolStripMenuItem toolStripMenuItem_TenderedDiscount;
        private ToolStripMenuItem toolStripMenuItem_10pd;
        private ToolStripMenuItem toolStripMenuItem_15pd;
        private ToolStripMenuItem toolStripMenuItem_20pd;
        private ToolStripMenuItem toolStripMenuItem_25pd;
        private ToolStripMenuItem toolStripMenuItem_30pd;
        private ToolStripMenuItem toolStripMenuItem_35pd;
        private ToolStripMenuItem toolStripMenuItem_40pd;
        private ToolStripMenuItem toolStripMenuItem_45pd;
        private ToolStripMenuItem toolStripMenuItem_50pd;
        /// <summary>
        /// WebBrowser wraps an ActiveX browser and must live on an STA thread. Navigate returns
        /// before the page loads, and DocumentCompleted is raised once it has.
        /// </summary>
        private WebBrowser webBrowser_Tips;
        /// <summary>
        /// A ContextMenuStrip opens on right-click only for a control whose ContextMenuStrip
        /// property points at it. When it opens, SourceControl tells which control opened it.
        /// </summary>
        private ContextMenuStrip contextMenuStrip_POSGridView;
        private ToolStripMenuItem printGiftReceiptOrderToolStripMenuItem;
        private ToolStripMenuItem printGiftReceiptSelectedToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrderToolStripMenuItem;
        /// <summary>
        /// toolStripMenuItem_DiscountOrder5 through toolStripMenuItem_DiscountOrder80 step by 5,
        /// and toolStripMenuItem_DiscountOrder85 is declared further down, so the full run reaches
        /// 85.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder5;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder10;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder15;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder20;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder25;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder30;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder35;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder40;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder45;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder50;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder55;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder60;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder65;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder70;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder75;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder80;
        private ToolStripSeparator toolStripSeparator11;
        private ContextMenuStrip contextMenuStrip_NotesBox;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        /// <summary>
        /// RichTextBox keeps its own undo history, exposed through CanUndo, Undo, CanRedo and Redo.
        /// Cut, Copy and Paste go through the clipboard, which needs an STA thread.
        /// </summary>
        private RichTextBox richTextBox_NotesBox;
        private ToolStripMenuItem removeSelectedItemToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem hyperlinkToolStripMenuItem;
        private ToolStripMenuItem currencyDiscountToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripMenuItem editItemQtyPriceToolStripMenuItem;
        /// <summary>
        /// The percentDiscountOrder, percentDiscountSelected and percentDiscountNonDiscounted
        /// families each have a field for every multiple of 5 from 5 to 85. They are declared out
        /// of numeric order, with the 85 entries placed much later, so a given step is found by its
        /// name, not by its position.
        /// </summary>
        private ToolStripMenuItem percentDiscountOrder5ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected5ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted5ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder10ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected10ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted10ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder20ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected20ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted20ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder25ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected25ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted25ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder30ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected30ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder15ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected15ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted15ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted30ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder35ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected35ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted35ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder40ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected40ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted40ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder45ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected45ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted45ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder50ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected50ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted50ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder55ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected55ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted55ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder60ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected60ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted60ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder65ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected65ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted65ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder70ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected70ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted70ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder75ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected75ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted75ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountOrder80ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountSelected80ToolStripMenuItem;
        private ToolStripMenuItem percentDiscountNonDiscounted80ToolStripMenuItem;
        private ToolStripMenuItem currencyDiscountOrderToolStripMenuItem;
        private ToolStripMenuItem currencyDiscountSelectedToolStripMenuItem;
        private ToolStripMenuItem currencyDiscountNonDiscountedToolStripMenuItem;
        /// <summary>
        /// SplitContainer throws if SplitterDistance is set outside the range allowed by
        /// Panel1MinSize, Panel2MinSize and the container's current size. A distance that fits a
        /// large window can therefore fail on a smaller one.
        /// </summary>
        private SplitContainer splitContainer_Right;
        private SplitContainer splitContainer_Bottom;
        private ToolStripMenuItem noTaxOnItemToolStripMenuItem;
        private ToolStripMenuItem payingByCashDiscountToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem paidCashDiscountOnOrderToolStripMenuItem;
        /// <summary>
        /// DoWork runs on a thread-pool thread and must not touch the controls. ProgressChanged and
        /// RunWorkerCompleted come back on the UI thread when RunWorkerAsync was called from it.
        /// Calling RunWorkerAsync while IsBusy is true throws InvalidOperationException.
        /// </summary>
        private BackgroundWorker backgroundWorker_EmaiCustomerlReceipt;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripSeparator toolStripSeparator36;
        private ToolStripSeparator toolStripSeparator37;
        private ToolStripSeparator toolStripSeparator38;
        private ToolStripSeparator toolStripSeparator39;
        private ToolStripSeparator toolStripSeparator40;
        private ToolStripSeparator toolStripSeparator41;
        private ToolStripSeparator toolStripSeparator42;
        private ToolStripSeparator toolStripSeparator43;
        private ToolStripSeparator toolStripSeparator44;
        private ToolStripSeparator toolStripSeparator45;
        private ToolStripSeparator toolStripSeparator46;
        private ToolStripSeparator toolStripSeparator47;
        private ToolStripSeparator toolStripSeparator48;
        private ToolStripSeparator toolStripSeparator49;
        private ToolStripSeparator toolStripSeparator50;
        private ToolStripSeparator toolStripSeparator51;
        private ToolStripSeparator toolStripSeparator52;
        private ToolStripSeparator toolStripSeparator53;
        private ToolStripSeparator toolStripSeparator54;
        private ToolStripSeparator toolStripSeparator55;
        private ToolStripSeparator toolStripSeparator56;
        private ToolStripSeparator toolStripSeparator57;
        private ToolStripSeparator toolStripSeparator58;
        private ToolStripSeparator toolStripSeparator59;
        private ToolStripSeparator toolStripSeparator60;
        private ToolStripSeparator toolStripSeparator61;
        /// <summary>
        /// Follows the same threading rules as the other BackgroundWorker fields: only its progress
        /// and completion events may update the window.
        /// </summary>
        private BackgroundWorker backgroundWorker_EmailBossOrders;
        private ToolStripMenuItem itemExtraInfoToolStripMenuItem;
        private SplitContainer splitContainer_Left;
        /// <summary>
        /// Fourteen programmable buttons exist, btnProg_1 through btnProg_14, with btnProg_14
        /// declared ahead of the rest and comboBox_ButtonGroups declared among them.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_ProgrammableButtons;
        private Button btnProg_14;
        private ComboBox comboBox_ButtonGroups;
        private Button btnProg_1;
        private Button btnProg_2;
        private Button btnProg_3;
        private Button btnProg_4;
        private Button btnProg_5;
        private Button btnProg_6;
        private Button btnProg_7;
        private Button btnProg_8;
        private Button btnProg_9;
        private Button btnProg_10;
        private Button btnProg_11;
        private Button btnProg_12;
        private Button btnProg_13;
        /// <summary>
        /// labelOutput_Subtotal, labelOutput_Tax1, labelOutput_Tax2, labelOutput_Total and
        /// labelOutput_Owing are Labels, so their Text holds formatted strings. The decimal totals
        /// above are the exact values for any further arithmetic.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_OrderValues;
        private Label labelOutput_Owing;
        private Label labelOutput_Total;
        private Label labelOutput_Tax2;
        private Label labelOutput_Subtotal;
        private Label label_Total;
        private Label label_Subtotal;
        private Label label_Tax2;
        private Label label_Tax1;
        /// <summary>
        /// labtn_Owing is a Button, not a Label, so it raises Click and can take focus.
        /// </summary>
        private Button labtn_Owing;
        private Panel panel5;
        private CheckBox checkBox_NoTax2;
        private CheckBox checkBox_NoTax1;
        private Label labelOutput_Tax1;
        private TableLayoutPanel tableLayoutPanel_SellRefundBuy;
        private Button btn_Refund;
        private Button btn_InventorySearch;
        private Button btn_Sell;
        private Panel panel11;
        private TableLayoutPanel tableLayoutPanel5;
        private Button button_ViewFundsEntered;
        private Button button_ViewOrderNotes;
        private Button btn_CancelOrder;
        private Button btn_OpenDrawer;
        private Button button_CancelCreateEditLayaway;
        private CheckBox checkBox_DiscountAllItems;
        private Label label_Quantity;
        private Button btn_Discount;
        /// <summary>
        /// NumericUpDown.Value is a decimal kept between Minimum and Maximum, which default to 0
        /// and 100. Assigning an out-of-range value in code throws ArgumentOutOfRangeException
        /// rather than clamping it.
        /// </summary>
        private NumericUpDown numericUpDown_POSDiscount;
        private Panel panel12;
        /// <summary>
        /// The grid has six text box columns. Each cell Value is an object, so prices, quantities
        /// and subtotals read back from it need converting before decimal arithmetic, and an empty
        /// cell's Value can be null.
        /// </summary>
        private DataGridView dataGridView_TilledItems;
        private DataGridViewTextBoxColumn dgv_ItemSKU;
        private DataGridViewTextBoxColumn dgv_ItemName;
        private DataGridViewTextBoxColumn dgv_OriginalItemPrice;
        private DataGridViewTextBoxColumn dgv_ItemPrice;
        private DataGridViewTextBoxColumn dgv_ItemQtySold;
        private DataGridViewTextBoxColumn dgv_Subtotal;
        private TableLayoutPanel tableLayoutPanel_PaymentButtons;
        private Button btn_CustomPT;
        private LinkLabel linkLabel_LogCustomer;
        private Button button_SaveUpdateLayaway;
        private Panel panel_ForSpacing;
        private Panel panel_PaymentConsignorAccount;
        /// <summary>
        /// With nothing chosen, SelectedIndex is -1 and SelectedItem is null, so every read of the
        /// consignor list or comboBox_SortBy below must allow for that.
        /// </summary>
        private ComboBox comboBox_ConsignorList;
        private ComboBox comboBox_SortBy;
        private Button button_AvailableFundsOnly;
        private TextBox textBox_ConsignorAccountFunds;
        private Button button_TotalOwingToAccount;
        private Button button_BackOutConsignor;
        private Button button_QuickCashToConsignor;
        /// <summary>
        /// Follows the same rules as the discount spinner: the payout amount is a decimal that must
        /// stay between Minimum and Maximum when set from code.
        /// </summary>
        private NumericUpDown numericUpDown_CashPayoutAmount;
        /// <summary>
        /// Public, like the payment buttons at the end, so other classes holding a Form1 can read
        /// or replace the scanned SKU text directly.
        /// </summary>
        public TextBox txb_SKUTendered;
        private CheckBox checkBox_EnableApplyTotalOwing;
        private Panel panel3;
        private Panel panel10;
        private Panel panel14;
        private Panel panel9;
        private ToolStripSeparator toolStripSeparator66;
        private ToolStripMenuItem tax2OnlyToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem_DiscountOrder85;
        private ToolStripMenuItem percentDiscountSelected85ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator67;
        private ToolStripMenuItem percentDiscountNonDiscounted85ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator68;
        private ToolStripMenuItem percentDiscountOrder85ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator69;
        private ToolStripMenuItem employeePricingOnSelectedItemsToolStripMenuItem;
        /// <summary>
        /// CancelAsync only sets CancellationPending, and the work stops early only if DoWork
        /// checks that flag.
        /// </summary>
        private BackgroundWorker backgroundWorker_OnlineCatalogQuantityUpdate;
        private ToolStripMenuItem dataEntryToolStripMenuItem;
        private ToolStripMenuItem consignorAccountsToolStripMenuItem;
        private ToolStripMenuItem supplierAccountsToolStripMenuItem;
        private ToolStripMenuItem customerAccountsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem addNewItemToolStripMenuItem;
        private ToolStripMenuItem addNewItemListToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripMenuItem itemTraitsToolStripMenuItem;
        private ToolStripMenuItem savedItemNamesToolStripMenuItem;
        private ToolStripMenuItem donationRecipientListToolStripMenuItem;
        private ToolStripMenuItem itemTemplatesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripMenuItem buildWishListsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripMenuItem accountProfilesToolStripMenuItem;
        private ToolStripMenuItem programButtonsToolStripMenuItem1;
        private ToolStripMenuItem inventoryToolStripMenuItem;
        private ToolStripMenuItem inventoryReviewToolStripMenuItem;
        private ToolStripMenuItem stockCheckToolStripMenuItem;
        private ToolStripMenuItem reorderLowStockToolStripMenuItem1;
        private ToolStripMenuItem quantityAdjustToolStripMenuItem;
        private ToolStripMenuItem scanInOutQuantityToolStripMenuItem;
        private ToolStripMenuItem scanInOutQuantityReviewToolStripMenuItem;
        private ToolStripMenuItem allStockSetQuantityToolStripMenuItem;
        private ToolStripMenuItem reviewDiscTPricingToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator64;
        private ToolStripMenuItem wishListSearchToolStripMenuItem;
        private ToolStripMenuItem wishListReviewToolStripMenuItem;
        private ToolStripMenuItem wishListAllInventorySearchToolStripMenuItem;
        private ToolStripMenuItem wishListNewInventorySearchToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator63;
        private ToolStripMenuItem scanStockOutReturnedDonatedToolStripMenuItem;
        private ToolStripMenuItem returnedDonatedItemsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem batchConsignmentFeesToolStripMenuItem;
        private ToolStripMenuItem batchDiscountTimetableToolStripMenuItem;
        private ToolStripMenuItem batchNotSoldResultToolStripMenuItem;
        private ToolStripMenuItem batchTaxesToolStripMenuItem;
        private ToolStripMenuItem removeOutOfStockInventoryToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem accountCommunicationsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripMenuItem customerCreditToolStripMenuItem;
        private ToolStripMenuItem customerCreditAdjustToolStripMenuItem;
        private ToolStripMenuItem customerCreditReviewToolStripMenuItem;
        private ToolStripMenuItem customerCreditListToolStripMenuItem;
        private ToolStripMenuItem giftCardCertPurchaseToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem consignorMonthlyMembershipToolStripMenuItem;
        private ToolStripMenuItem monthlyMembershipDueToolStripMenuItem;
        private ToolStripMenuItem monthlyMembershipPaymentsToolStripMenuItem;
        private ToolStripMenuItem consignorYearlyMembershipToolStripMenuItem;
        private ToolStripMenuItem membershipDueToolStripMenuItem;
        private ToolStripMenuItem membershipPaymentsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem rollTagDesignerToolStripMenuItem;
        private ToolStripMenuItem zebraEPLPrinterToolStripMenuItem;
        private ToolStripMenuItem zebraZPLPrinterToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem updateSettlementCheckStatusToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem integratedProcessingToolsToolStripMenuItem;
        private ToolStripMenuItem printBatchSummaryToolStripMenuItem;
        private ToolStripMenuItem FORCEToolStripMenuItem;
        private ToolStripMenuItem VOIDToolStripMenuItem;
        private ToolStripMenuItem layawayToolStripMenuItem;
        private ToolStripMenuItem createLayawayOrderToolStripMenuItem;
        private ToolStripMenuItem manageLayawaysToolStripMenuItem;
        private ToolStripMenuItem salesToolStripMenuItem;
        private ToolStripMenuItem reviewOrdersToolStripMenuItem;
        private ToolStripMenuItem reviewSoldItemsToolStripMenuItem;
        private ToolStripMenuItem reviewConsignorAccountsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem accountSalesTotalsToolStripMenuItem;
        private ToolStripMenuItem categorySalesTotalsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem endofDayReportToolStripMenuItem;
        private ToolStripMenuItem salesReportToolStripMenuItem;
        private ToolStripMenuItem adminToolStripMenuItem;
        private ToolStripMenuItem activateEmployeeModeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem optionsThisTillToolStripMenuItem;
        private ToolStripMenuItem optionsAllTillsToolStripMenuItem;
        private ToolStripMenuItem discountTimetablesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator62;
        private ToolStripMenuItem batchUpdateConsignorAccountsToolStripMenuItem;
        private ToolStripMenuItem contractToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem findInactiveConsignorAccountsToolStripMenuItem;
        private ToolStripMenuItem webPasswordToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem paymentTypeTotalsToolStripMenuItem;
        private ToolStripMenuItem taxesCollectedToolStripMenuItem;
        private ToolStripMenuItem netProfitsToolStripMenuItem;
        private ToolStripMenuItem inventoryReplacementValueToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem consignorSettlementToolStripMenuItem;
        private ToolStripMenuItem batchSettlementToolStripMenuItem;
        private ToolStripMenuItem individualSettlementToolStripMenuItem;
        private ToolStripMenuItem reviewPastSettlementsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem importDataToolStripMenuItem;
        private ToolStripMenuItem importCategoriesToolStripMenuItem;
        private ToolStripMenuItem importConsignorsToolStripMenuItem;
        private ToolStripMenuItem importSuppliersToolStripMenuItem;
        private ToolStripMenuItem importCustomersToolStripMenuItem;
        private ToolStripMenuItem importConsignorInventoryToolStripMenuItem;
        private ToolStripMenuItem supplierInventoryToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem defragDatabaseToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem helpTopicsToolStripMenuItem;
        private ToolStripMenuItem aboutLicenseToolStripMenuItem;
        private ToolStripMenuItem visitHomePageToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem insertLecenseKeyToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem remoteBackupToolStripMenuItem;
        private ToolStripMenuItem activateToolStripMenuItem;
        private ToolStripMenuItem deactivateToolStripMenuItem;
        private ToolStripMenuItem integratedPaymentProcessingToolStripMenuItem;
        private ToolStripMenuItem activateToolStripMenuItem1;
        private ToolStripMenuItem deactivateToolStripMenuItem1;
        private ToolStripMenuItem chargeItProSetupToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator65;
        private ToolStripMenuItem sQLQueryToolStripMenuItem;
        private MenuStrip menuStrip1;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator70;
        private ToolStripMenuItem selectedSamePriceToolStripMenuItem;
        private ToolStripMenuItem checkForExpiredWishesToolStripMenuItem;
        private TabControl tabControl_BottomBar;
        private TabPage tabPage_CTNews;
        private TabPage tabPage_GeneralNotes;
        private ToolStripMenuItem salesByMonthToolStripMenuItem;
        private ToolStripMenuItem salesByDayofWeekToolStripMenuItem;
        private ToolStripMenuItem endofDayReporttotalsOnlyToolStripMenuItem;
        private ToolStripMenuItem profitBreakdownToolStripMenuItem;
        private ToolStripMenuItem accountInventoryTotalsReportToolStripMenuItem;
        private ToolStripMenuItem supplierPriceCostReportToolStripMenuItem;
        private ToolStripMenuItem salesByHourToolStripMenuItem;
        private ToolStripMenuItem thisTillPaymentTotalsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem batchUpdateCustomerAccountsToolStripMenuItem;
        private ToolStripMenuItem percentDiscountToolStripMenuItem;
        /// <summary>
        /// textBox_OnAccountSettlementBonus and textBox_ConsignorAccountFunds hold amounts as text.
        /// decimal.Parse throws FormatException on an empty or non-numeric string, while
        /// decimal.TryParse returns false instead.
        /// </summary>
        private TextBox textBox_OnAccountSettlementBonus;
        private LinkLabel linkLabel_OnAccountSettlementBonus;
        private LinkLabel linkLabel_ConsignorAvailableCredit;
        private ToolStripMenuItem dailyBalaneSheetToolStripMenuItem;
        private ToolStripMenuItem lVCToolStripMenuItem;
        private LinkLabel linkLabel_ViewConsignorNotes;
        private ToolStripMenuItem shopifyOrdersToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator17;
        /// <summary>
        /// numericUpDown_Quantity and the payment and clerk buttons are public, so other classes
        /// can set the quantity or call PerformClick. PerformClick does nothing while a button is
        /// disabled or hidden, and setting Value outside Minimum and Maximum throws.
        /// </summary>
        public NumericUpDown numericUpDown_Quantity;
        public Button btn_Cash;
        public Button btn_Credit;
        public Button btn_GiftCard;
        public Button btn_ConsignorAccount;
        public Button btn_CustomerAccount;
        public Button btn_Coupon;
        public Button btn_Debit;
        /// <summary>
        /// btn_ClerkLogInOut is public as well, so its Text and Enabled state can be changed from
        /// outside Form1.
        /// </summary>
        public Button btn_ClerkLogInOut;
    }
}
