/*
 * Holds the till's per-order state (tender amounts, customer and loyalty tables, billing
 * consignor) and starts the application through Main. FormLoad prepares the window: it reads
 * options first and closes the form if that fails, then builds the schema of myDataTableTill and
 * binds it to the item grid. Last, it restores window placement, splitter distances and column
 * widths from the first row of myDT_Options. That layout step sits in a try with an empty catch,
 * so a bad saved value leaves the rest of the layout at its designer defaults.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Security.Principal;

namespace ConsignmentTill
{
    public partial class Form1 : Form
    {
        bool beforeUsingCustomerAccount_ClerkWasLoggedIn = false;

        string orderNotes = "";

        public Dictionary<string, bool> dicPaymentButtonStatusOriginally = new Dictionary<string, bool>();

        /// <summary>
        /// Tender totals per payment type start at zero; decimal keeps currency sums exact, free of
        /// binary floating-point rounding.
        /// </summary>
        decimal cash = 0;
        decimal credit = 0;
        decimal debit = 0;
        decimal customPT = 0;
        decimal gift = 0;
        decimal coupon = 0;
        decimal consignorAccount = 0;
        decimal customerAccount = 0;
        decimal changeOrOwing = 0;

        Int64 billAccountConsignorID = 0;
        string billAccountConsignorNumber = "";

        /// <summary>
        /// new DateTime() is DateTime.MinValue, so this holds that value until something assigns a
        /// real order time.
        /// </summary>
        DateTime orderDateTime = new DateTime();

        DataTable myDT_CustomerInfo = new DataTable();

        DataTable myDT_LoyaltyPointsTable = new DataTable();

        bool cancelOrder = true;
        bool lockSalesMenu = false;

        public string buyTax = "";
        public Int16 buyQty = 0;

        decimal lastTenderedDiscountCalculated = 0;

        List<string> sellItemsWithSKU = new List<string>();

        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as the
        /// clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws if a window already exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        private void FormLoad(object sender, EventArgs e)
        {
            linkLabel_LogCustomer.TabStop = false;
            linkLabel_ConsignorAvailableCredit.TabStop = false;
            linkLabel_OnAccountSettlementBonus.TabStop = false;

            // Everything after this reads the options row, so a false result closes the form and
            // returns before any of it runs.
            if (GetOptions(true) == false) { this.Close(); return; }

            LoadProgrammableButtonGroups();

            // With auto-generation off, binding adds no grid column for each of the many table
            // columns; only the designer's columns appear.
            dataGridView_TilledItems.AutoGenerateColumns = false;

            PoleDisplay("", "");

            // Setting index 0 throws ArgumentOutOfRangeException if the combo box has no items at
            // this point.
            comboBox_ButtonGroups.SelectedIndex = 0;

            // Adding a column name that already exists throws DuplicateNameException, so this
            // schema can be built only once per table.
            myDataTableTill.Columns.Add("ItemSKU", typeof(String));
            myDataTableTill.Columns.Add("ItemName", typeof(String));
            myDataTableTill.Columns.Add("ItemFinalizeDate", typeof(DateTime));
            myDataTableTill.Columns.Add("ItemCost", typeof(decimal));
            myDataTableTill.Columns.Add("OriginalItemPrice", typeof(decimal));
            myDataTableTill.Columns.Add("ItemPrice", typeof(decimal));
            myDataTableTill.Columns.Add("ItemQuantitySold", typeof(int));
            myDataTableTill.Columns.Add("ItemReorderPoint", typeof(int));
            myDataTableTill.Columns.Add("QuantityNow", typeof(int));
            myDataTableTill.Columns.Add("ShopifyProductVariantID", typeof(Int64));
            myDataTableTill.Columns.Add("ItemSubtotal", typeof(decimal));
            // The subtotal is computed, not stored: a price of 4.50 with quantity 3 gives 13.50,
            // and the column is read-only.
            myDataTableTill.Columns["ItemSubtotal"].Expression = "ItemPrice * ItemQuantitySold";
            myDataTableTill.Columns.Add("ItemTaxable", typeof(string));
            myDataTableTill.Columns.Add("ItemNotSoldResult", typeof(string));
            myDataTableTill.Columns.Add("ConsignorSharePercent", typeof(int));
            myDataTableTill.Columns.Add("ConsignorShareCurrency", typeof(decimal));
            myDataTableTill.Columns.Add("StoreBuyerFeePercent", typeof(int));
            myDataTableTill.Columns.Add("Category1ID", typeof(Int64));
            myDataTableTill.Columns.Add("Category2ID", typeof(Int64));
            myDataTableTill.Columns.Add("Category3ID", typeof(Int64));
            myDataTableTill.Columns.Add("ItemExtraInfo", typeof(String));
            myDataTableTill.Columns.Add("ItemShowExtraInfo", typeof(bool));
            myDataTableTill.Columns.Add("ItemHyperlink", typeof(String));
            myDataTableTill.Columns.Add("ItemShowHyperlink", typeof(bool));
            myDataTableTill.Columns.Add("OrderID", typeof(Int64));
            myDataTableTill.Columns.Add("IsSupplierItem", typeof(bool));
            myDataTableTill.Columns.Add("ConsignorSupplierID", typeof(Int64));
            myDataTableTill.Columns.Add("PaymentLayawayID", typeof(Int64));
            myDataTableTill.Columns.Add("MembershipConsignorID", typeof(Int64));
            myDataTableTill.Columns.Add("MembershipYear", typeof(Int16));
            myDataTableTill.Columns.Add("MembershipYearMonth", typeof(int));
            myDataTableTill.Columns.Add("OriginalItemID", typeof(Int64));
            myDataTableTill.Columns.Add("OriginalItemTaxable", typeof(string));
            myDataTableTill.Columns.Add("ItemAddedDate", typeof(DateTime));
            myDataTableTill.Columns.Add("ItemNonDiscountable", typeof(bool));
            myDataTableTill.Columns.Add("ShowInWebCatalog", typeof(bool));
            myDataTableTill.Columns.Add("ShowExtraInfoWebCatalog", typeof(bool));
            myDataTableTill.Columns.Add("SellWithSKUList", typeof(string));
            myDataTableTill.Columns.Add("DiscountTimetableID", typeof(Int64));
            myDataTableTill.Columns.Add("OriginalConsignorSharePercent", typeof(int));
            myDataTableTill.Columns.Add("OriginalConsignorShareCurrency", typeof(decimal));
            myDataTableTill.Columns.Add("OriginalStoreBuyerFeePercent", typeof(int));
            myDataTableTill.Columns.Add("NegativeConsignorShareCurrencyNote", typeof(string));
            myDataTableTill.Columns.Add("Return_OriginalOrderID", typeof(Int64));
            myDataTableTill.Columns.Add("CreditAdjustCustomerID", typeof(Int64));
            myDataTableTill.Columns.Add("CreditAdjustCustomerName", typeof(string));
            myDataTableTill.Columns.Add("CreditAdjustClerk", typeof(string));
            myDataTableTill.Columns.Add("CreditAdjustPrintCreditBalance", typeof(bool));

            // The grid is bound once the table has its columns: AutoGenerateColumns is off, and
            // the designer columns find theirs by DataPropertyName when the source is set.
            dataGridView_TilledItems.DataSource = myDataTableTill;

            // Name lookups depend on the designer column names; a missing name returns null and
            // the property access throws.
            dataGridView_TilledItems.Columns["dgv_OriginalItemPrice"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView_TilledItems.Columns["dgv_ItemPrice"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView_TilledItems.Columns["dgv_ItemQtySold"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView_TilledItems.Columns["dgv_Subtotal"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Only the width is checked, and only a warning is shown; loading continues at any
            // resolution.
            if (SystemInformation.PrimaryMonitorSize.Width < 1024)
            {
                MessageBox.Show("Minimum screen resolution for ConsignmentTill is 1024 x 768.\n\nTo Change: Right-mouse-click on desktop, then select Properties\nClick Settings tab and change resolution to 1024 x 768 (or higher).     ", "Screen Resolution Too Low!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            DemoOrRegistered();
            timer1.Enabled = true;



            // Any exception in this block stops the remaining layout steps and leaves them at
            // their current values, while the form still loads.
            try
            {
                // Minimum panel sizes are set before the saved splitter distances, because a
                // distance that breaks these limits throws and is caught below.
                splitContainer_Left.Panel1MinSize = 120;
                splitContainer_Right.Panel2MinSize = 340;
                splitContainer_Bottom.Panel1MinSize = 500;

                // WindowPOS is comma-separated as state, left, top, width, height: "2,..."
                // maximizes, while "0,10,20,1024,768" places the window at 10,20 with size 1024 by
                // 768.
                if (Convert.ToInt16(myDT_Options.Rows[0]["WindowPOS"].ToString().Split(',')[0]) == 2)
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    // Convert.ToInt16 throws on text that is not a number or lies outside -32768
                    // to 32767, which ends the block here.
                    Left = Convert.ToInt16(myDT_Options.Rows[0]["WindowPOS"].ToString().Split(',')[1]);
                    Top = Convert.ToInt16(myDT_Options.Rows[0]["WindowPOS"].ToString().Split(',')[2]);
                    Width = Convert.ToInt16(myDT_Options.Rows[0]["WindowPOS"].ToString().Split(',')[3]);
                    Height = Convert.ToInt16(myDT_Options.Rows[0]["WindowPOS"].ToString().Split(',')[4]);
                }

                // Applied in the order right, left, bottom; if one fails, the later ones are not
                // applied.
                splitContainer_Right.SplitterDistance = Convert.ToInt16(myDT_Options.Rows[0]["RightSplitterDistance"]);
                splitContainer_Left.SplitterDistance = Convert.ToInt16(myDT_Options.Rows[0]["LeftSplitterDistance"]);
                splitContainer_Bottom.SplitterDistance = Convert.ToInt16(myDT_Options.Rows[0]["BottomSplitterDistance"]);
                
                string[] strColumnWidth;
                // Widths are colon-separated, one per grid column by index: "80:200:60" sets
                // column 0 to 80, column 1 to 200 and column 2 to 60.
                strColumnWidth = myDT_Options.Rows[0]["POSListColumnWidth"].ToString().Split(':');

                for (int x = 0; x < dataGridView_TilledItems.Columns.Count; x++)
                {                   
                    // If the saved list has fewer entries than the grid has columns, the index
                    // throws; earlier columns keep their new widths and later ones keep their
                    // defaults.
                    dataGridView_TilledItems.Columns[x].Width = Convert.ToInt32(strColumnWidth[x]);
                }
            }
            catch
            {
                
            }

        }
    }
}
