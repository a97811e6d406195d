/*
 * Edits one existing item record. On load, the form fills the discount-timetable combo and the
 * three category combos from the database. It then reads the item row selected by itemID and
 * copies its columns into the controls, keeping a few original values in fields. Changing the
 * first category pushes that category's stored defaults onto the form: discount timetable, tax
 * boxes, consignor share and buyer fee. The tax and non-discountable handlers keep those choices
 * consistent. Update checks the SKU and the sell-with list, writes every field back in one UPDATE,
 * and, when Shopify integration is switched on in the options row, hands a one-row product list to
 * a Shopify form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Generic;
using System.IO;

namespace ConsignmentTill
{
    public partial class EditItem : Form
    {
        /// <summary>
        /// Copied from Form1's static connection string when the form is constructed; every query
        /// below opens its own short-lived connection with it.
        /// </summary>
        private string dbConnectionString = Form1.dbConnectionString;

        /// <summary>
        /// Kept only so it can be handed to ConsignorAccounts when the consignor button is clicked.
        /// </summary>
        private Form1 myForm1;

        /// <summary>
        /// Must be set by the caller before the form loads, because GetItemData queries by it. If
        /// no row matches, reading the first row throws, the catch shows the message, and the
        /// controls keep their designer defaults.
        /// </summary>
        public long itemID;

        /// <summary>
        /// Held in memory for the whole edit. It is read from the item row, changed only through
        /// the ChangingForm dialog, and written back (trimmed, or NULL when empty) by the update.
        /// </summary>
        private string negativeConsignorShareCurrencyNote = "";

        /// <summary>
        /// Set from ItemReorderDate when the row has one, or to today when the reorder box is
        /// ticked by the user. It is written to the database only while that box is checked.
        /// </summary>
        private DateTime reorderDate;
        /// <summary>
        /// Identifies the linked consignor or supplier; the view button opens the matching accounts
        /// form with it.
        /// </summary>
        private long consignorSupplierID;
        /// <summary>
        /// Index and percents captured at load, after the stored item values are applied. The
        /// Category1 handler restores them when the category goes back to the placeholder or the
        /// chosen category has no override of its own.
        /// </summary>
        private int discountTimetableIndexOriginal;
        private int consignorSharePercentOriginal;
        private int storeBuyerFeePercentOriginal;
        /// <summary>
        /// Stock count at load; the update compares the new quantity against it to work out
        /// LastQuantityAdded.
        /// </summary>
        private int quantityOriginal;
        /// <summary>
        /// Taken from the row with ToString, so a NULL column arrives here as an empty string; both
        /// IDs are copied into the Shopify product row on update.
        /// </summary>
        private string shopifyProductID;
        private string shopifyProductVariantID;
        /// <summary>
        /// Decides which half of the pricing controls is live: cost for supplier items, the
        /// consignment fee group for consignor items. It also chooses which accounts form the name
        /// button opens.
        /// </summary>
        private bool isSupplierItem = false;

        /// <summary>
        /// The back colour is applied after InitializeComponent so the controls already exist when
        /// the form colour is set.
        /// </summary>
        public EditItem(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();

            this.BackColor = Form1.formBackColor;
        } // end of EditItem

        /// <summary>
        /// Runs once when the form is first shown. Loading must finish before the reorder and
        /// non-discountable handlers are attached, otherwise filling those boxes from the database
        /// would fire them.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // Takes every info link out of the tab order, so Tab moves only through the fields
            // that hold data.
            linkLabel_ImageHyperlink.TabStop = false;
            linkLabel_PermanentItemNote.TabStop = false;
            linkLabel_WhCost.TabStop = false;
            linkLabel_SellPrice.TabStop = false;
            linkLabel_AutoSellOtherItemsInfo.TabStop = false;
            linkLabel_BuyerFeePercent.TabStop = false;
            linkLabel_ReorderPoint.TabStop = false;
            linkLabel_ReorderDate.TabStop = false;

            linkLabel_ConsignorShareCurrency.TabStop = false;
            // Caption follows the store's currency sign instead of the fixed text set at design
            // time.
            linkLabel_ConsignorShareCurrency.Text = "Consignor " + Form1.currencySign;

            // Tax box captions come from the first row of the shared options table, which is
            // assumed to exist.
            chbox_Tax1.Text = Form1.myDT_Options.Rows[0]["Tax1Name"].ToString();
            chbox_Tax2.Text = Form1.myDT_Options.Rows[0]["Tax2Name"].ToString();

            // Detached while the lists are bound and the stored item is applied. Otherwise
            // selecting the item's saved category would overwrite its stored timetable, taxes and
            // fees with that category's defaults.
            comboBox_Category1.SelectedIndexChanged -= comboBox_Category1_SelectedIndexChanged;
            LoadComboBoxes();
            GetItemData();
            comboBox_Category1.SelectedIndexChanged += comboBox_Category1_SelectedIndexChanged;

            // Mirrors what checkBox_NonDiscountable_CheckedChanged would do. That handler is not
            // attached yet, so the initial state is set by hand here.
            if (checkBox_NonDiscountable.Checked == true)
            {
                comboBox_DiscountTimetable.Enabled = false;
            }

            // Titles for the second and third category lists are configurable in the options row;
            // the first list keeps its designer caption.
            label_Category2.Text = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            label_Category3.Text = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();

            // Attached only now. If it were attached earlier, GetItemData ticking the box for a
            // reordered item would reset reorderDate to today.
            checkBox_OnReorder.CheckedChanged += new EventHandler(checkBox_OnReorder_CheckedChanged);

            checkBox_NonDiscountable.CheckedChanged += new EventHandler(checkBox_NonDiscountable_CheckedChanged);
        } // end of OnFormLoad

        /// <summary>
        /// Builds four lookup tables and binds them to the combos. Each table gets a placeholder
        /// row (DBNull ID, "&gt;Select") before the fill, so index 0 always means "none" and its
        /// SelectedValue goes to the update as SQL NULL.
        /// </summary>
        private void LoadComboBoxes()
        {
            this.Cursor = Cursors.WaitCursor;

            // Columns are declared up front as long and string, and Fill appends the query rows
            // after the placeholder using these same columns.
            DataTable myDT_DiscountTimetables = new DataTable("DiscountTimetables");
            myDT_DiscountTimetables.Columns.Add("DiscountTimetableID", typeof(long));
            myDT_DiscountTimetables.Columns.Add("DiscountTimetableName", typeof(string));

            DataRow newRow1 = myDT_DiscountTimetables.NewRow();
            newRow1["DiscountTimetableID"] = System.DBNull.Value;
            newRow1["DiscountTimetableName"] = ">Select";
            myDT_DiscountTimetables.Rows.Add(newRow1);


            DataTable myDT_Category1 = new DataTable("Category1");
            myDT_Category1.Columns.Add("Category1ID", typeof(long));
            myDT_Category1.Columns.Add("Category1Name", typeof(string));

            //NOTE: Users can category include asterisks '*' in the naming
            // Row1 will have SQL blank else alphanumeric first
            DataRow newRow2 = myDT_Category1.NewRow();
            newRow2["Category1ID"] = System.DBNull.Value;
            newRow2["Category1Name"] = ">Select";
            myDT_Category1.Rows.Add(newRow2);


            DataTable myDT_Category2 = new DataTable("Category2");
            myDT_Category2.Columns.Add("Category2ID", typeof(long));
            myDT_Category2.Columns.Add("Category2Name", typeof(string));

            DataRow newRow3 = myDT_Category2.NewRow();
            newRow3["Category2ID"] = System.DBNull.Value;
            newRow3["Category2Name"] = ">Select";
            myDT_Category2.Rows.Add(newRow3);


            DataTable myDT_Category3 = new DataTable("Category3");
            myDT_Category3.Columns.Add("Category3ID", typeof(long));
            myDT_Category3.Columns.Add("Category3Name", typeof(string));

            DataRow newRow4 = myDT_Category3.NewRow();
            newRow4["Category3ID"] = System.DBNull.Value;
            newRow4["Category3Name"] = ">Select";
            myDT_Category3.Rows.Add(newRow4);

            try
            {
                using (SqlConnection conn = new SqlConnection(dbConnectionString))
                {
                    // Each list is sorted by name. The Categories1 query that follows appends '*'
                    // to a category name whenever that category overrides the share, buyer fee or
                    // timetable, or sets either NoTax flag. It also brings back those override
                    // columns so the Category1 handler can read them from the selected row.
                    SqlCommand SQLcmd1 = new SqlCommand("SELECT DiscountTimetableID,DiscountTimetableName " +
                        "FROM DiscountTimetables ORDER BY DiscountTimetableName", conn);

                    //NOTE: Users can category include asterisks '*' in the naming
                    // Row1 will have SQL blank else alphanumeric first
                    SqlCommand SQLcmd2 = new SqlCommand("SELECT Category1ID, " +
                        "CASE WHEN Category1ConsignorSharePercent IS NOT NULL " +
                        "OR Category1BuyerFeePercent IS NOT NULL " +
                        "OR Category1DiscountTimetableID IS NOT NULL " +
                        "OR Category1NoTax1=1 " +
                        "OR Category1NoTax2=1 " +
                        "THEN Category1Name + '*' ELSE Category1Name END AS Category1Name, " +
                        "Category1ConsignorSharePercent, Category1BuyerFeePercent, " +
                        "Category1DiscountTimetableID, Category1NoTax1, Category1NoTax2 " +
                        "   FROM Categories1 ORDER BY Category1Name", conn);

                    SqlCommand SQLcmd3 = new SqlCommand("SELECT Category2ID,Category2Name " +
                        "FROM Categories2 ORDER BY Category2Name", conn);

                    SqlCommand SQLcmd4 = new SqlCommand("SELECT Category3ID,Category3Name " +
                        "FROM Categories3 ORDER BY Category3Name", conn);

                    // One adapter per table. Fill opens and closes the shared connection by
                    // itself, so no explicit Open is needed here.
                    SqlDataAdapter myAdapter1 = new SqlDataAdapter();
                    SqlDataAdapter myAdapter2 = new SqlDataAdapter();
                    SqlDataAdapter myAdapter3 = new SqlDataAdapter();
                    SqlDataAdapter myAdapter4 = new SqlDataAdapter();

                    myAdapter1.SelectCommand = SQLcmd1;
                    myAdapter2.SelectCommand = SQLcmd2;
                    myAdapter3.SelectCommand = SQLcmd3;
                    myAdapter4.SelectCommand = SQLcmd4;

                    myAdapter1.Fill(myDT_DiscountTimetables);
                    myAdapter2.Fill(myDT_Category1);
                    myAdapter3.Fill(myDT_Category2);
                    myAdapter4.Fill(myDT_Category3);
                }

                // DisplayMember and ValueMember are set before DataSource so the binding uses the
                // name and ID columns from the start. Binding Category1 would raise
                // SelectedIndexChanged, but OnFormLoad has detached that handler.
                comboBox_DiscountTimetable.DisplayMember = "DiscountTimetableName";
                comboBox_DiscountTimetable.ValueMember = "DiscountTimetableID";
                comboBox_DiscountTimetable.DataSource = myDT_DiscountTimetables;

                comboBox_Category1.DisplayMember = "Category1Name";
                comboBox_Category1.ValueMember = "Category1ID";
                comboBox_Category1.DataSource = myDT_Category1;

                comboBox_Category2.DisplayMember = "Category2Name";
                comboBox_Category2.ValueMember = "Category2ID";
                comboBox_Category2.DataSource = myDT_Category2;

                comboBox_Category3.DisplayMember = "Category3Name";
                comboBox_Category3.ValueMember = "Category3ID";
                comboBox_Category3.DataSource = myDT_Category3;
            }
            catch (Exception ex)
            {
                // Any failure in the queries or the binding lands here; the combos may then be
                // left unbound and GetItemData will fail when it selects values.
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        } // end of LoadComboBoxes

        /// <summary>
        /// Reads the single item row and pushes every column into its control. Order matters: the
        /// lists must already be bound, and the original timetable index is captured only after the
        /// stored selections are applied.
        /// </summary>
        private void GetItemData()
        {
            this.Cursor = Cursors.WaitCursor;

            DataTable myDT = new DataTable("Item");
            try
            {
                using (SqlConnection conn = new SqlConnection(dbConnectionString))
                {
                    // Form1.consignorSupplierName is inserted as a SQL expression and aliased
                    // ConsignorSupplierName. The inner join means an item without a matching
                    // ConsignorsSuppliers row returns nothing.
                    SqlCommand SQLcmd = new SqlCommand("SELECT Items.*," + Form1.consignorSupplierName + " AS ConsignorSupplierName " +
                        "  FROM Items" +
                        "   JOIN ConsignorsSuppliers ON (Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID) " +
                        "   WHERE Items.ItemID=@ItemID", conn);
                    SQLcmd.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = itemID;

                    SqlDataAdapter myAdapter = new SqlDataAdapter();
                    myAdapter.SelectCommand = SQLcmd;
                    myAdapter.Fill(myDT);
                }

                // An empty result throws here and is reported by the catch below.
                DataRow myRow = myDT.Rows[0];

                if (!myRow["ItemSKU"].ToString().EndsWith("."))
                {
                    txb_ItemSKU.ReadOnly = false;
                    txb_ItemSKU.TabStop = true;
                    txb_ItemSKU.BackColor = SystemColors.Window;
                    txb_ItemSKU.Focus();
                }

                // Whole days between today and the added date; for example, an item added ten days
                // before today shows "(10 days ago)". A time part on ItemAddedDate can lower the
                // count by one, since Days drops the fraction.
                TimeSpan daysAgo = DateTime.Today - Convert.ToDateTime(myRow["ItemAddedDate"]);
                Text = "Item added:  " + String.Format("{0:MMMM d, yyyy}", myRow["ItemAddedDate"]) + " (" + daysAgo.Days + " days ago)";

                consignorSupplierID = Convert.ToInt64(myRow["ConsignorSupplierID"]);
                shopifyProductID = myRow["ShopifyProductID"].ToString();
                shopifyProductVariantID = myRow["ShopifyProductVariantID"].ToString();

                negativeConsignorShareCurrencyNote = myRow["NegativeConsignorShareCurrencyNote"].ToString();

                // The checked cast requires IsSupplierItem to be non-null; the flag stays false
                // otherwise.
                if (Convert.ToBoolean(myRow["IsSupplierItem"]))
                {
                    isSupplierItem = true;
                }

                // Supplier items are always store property, so the not-sold choice is fixed and
                // the consignment fees are locked. Consignor items get the stored not-sold text
                // selected instead; text that matches none of the three designer entries leaves
                // the list without a selection.
                if (isSupplierItem)
                {
                    numericUpDown_ItemCost.Enabled = true;
                    groupBox_ConsignmentFees.Enabled = false;

                    comboBox_NotSoldResult.SelectedItem = "Store Property";
                    comboBox_NotSoldResult.Enabled = false;
                }
                else
                {
                    numericUpDown_ItemCost.Enabled = false;
                    groupBox_ConsignmentFees.Enabled = true;

                    comboBox_NotSoldResult.SelectedItem = myRow["ItemNotSoldResult"].ToString();
                }

                // The header button doubles as the consignor/supplier name display and as the link
                // that opens that account.
                btn_ViewConsignorSupplier.Text = myRow["ConsignorSupplierName"].ToString();
                // Setting the text fires txb_ItemSKU_TextChanged, which strips '/', '*', '+' and
                // '|' from the loaded SKU if any are present.
                txb_ItemSKU.Text = myRow["ItemSKU"].ToString();
                txb_ItemName.Text = myRow["ItemName"].ToString();

                // If the stored ID matches no entry in the list, SelectedValue reads back null and
                // the ">Select" placeholder at index 0 is chosen instead. The same pattern is used
                // for the three category lists.
                comboBox_DiscountTimetable.SelectedValue = myRow["DiscountTimetableID"];
                if (comboBox_DiscountTimetable.SelectedValue == null) comboBox_DiscountTimetable.SelectedIndex = 0;

                comboBox_Category1.SelectedValue = myRow["Category1ID"];
                if (comboBox_Category1.SelectedValue == null) comboBox_Category1.SelectedIndex = 0;

                comboBox_Category2.SelectedValue = myRow["Category2ID"];
                if (comboBox_Category2.SelectedValue == null) comboBox_Category2.SelectedIndex = 0;

                comboBox_Category3.SelectedValue = myRow["Category3ID"];
                if (comboBox_Category3.SelectedValue == null) comboBox_Category3.SelectedIndex = 0;

                // ItemTaxable holds "T1", "T2", "T1T2" or anything else (including empty), which
                // leaves both boxes clear. Checking a box fires the tax handlers, so with
                // AllowOneTaxOnly on, a stored "T1T2" ends with only Tax 2 ticked, because the
                // last check clears Tax 1.
                if (myRow["ItemTaxable"].ToString() == "T1") chbox_Tax1.Checked = true;
                if (myRow["ItemTaxable"].ToString() == "T2") chbox_Tax2.Checked = true;
                if (myRow["ItemTaxable"].ToString() == "T1T2")
                {
                    chbox_Tax1.Checked = true;
                    chbox_Tax2.Checked = true;
                }

                // bool.Parse accepts the "True"/"False" text of a bit column. A NULL column gives
                // an empty string, which throws FormatException, and the remaining controls stay
                // unfilled after the catch shows the message.
                checkBox_PermanentItem.Checked = bool.Parse(myRow["ItemPermanent"].ToString());
                checkBox_NonDiscountable.Checked = bool.Parse(myRow["ItemNonDiscountable"].ToString());

                textBox_ExtraInfo.Text = myRow["ItemExtraInfo"].ToString();
                checkBox_ShowExtraInfoPOS.Checked = bool.Parse(myRow["ItemShowExtraInfo"].ToString());

                textBox_Hyperlink.Text = myRow["ItemHyperlink"].ToString();
                checkBox_ShowHyperlinkPOS.Checked = bool.Parse(myRow["ItemShowHyperlink"].ToString());

                numericUpDown_ItemCost.Value = Convert.ToDecimal(myRow["ItemCost"]);
                numericUpDown_ItemPrice.Value = Convert.ToDecimal(myRow["ItemPrice"]);
                // Values pass through Int16, so a quantity above 32767 raises OverflowException. A
                // value outside the control's range of -99999 to 99999 raises
                // ArgumentOutOfRangeException.
                numericUpDown_ItemQuantity.Value = Convert.ToInt16(myRow["ItemQuantity"]);
                quantityOriginal = Convert.ToInt16(myRow["ItemQuantity"]);

                // The control allows -1 to 99999; -1 is the value the reorder-point note describes
                // as "ignore this item" for low-stock warnings.
                numericUpDown_ReorderReminderPoint.Value = Convert.ToInt16(myRow["ItemReorderPoint"]);

                // A stored reorder date means the item is on order. The checkbox handler is not
                // attached yet, so ticking the box here keeps the stored date rather than
                // resetting it to today.
                if (myRow["ItemReorderDate"] != System.DBNull.Value)
                {
                    checkBox_OnReorder.Checked = true;
                    reorderDate = Convert.ToDateTime(myRow["ItemReorderDate"]);

                    numericUpDown_QtyReordered.Enabled = true;
                }
                else
                {
                    numericUpDown_QtyReordered.Enabled = false;
                }

                // Loaded whether or not the item is on reorder; when it is not, the control shows
                // the stored count but stays disabled.
                numericUpDown_QtyReordered.Value = Convert.ToInt16(myRow["ItemQtyReordered"]);

                // An empty supplier SKU leaves the designer placeholder "Enter Supplier SKU" in
                // the box, and the update converts that placeholder back to NULL.
                if (myRow["SupplierItemSKU"].ToString() != "")
                {
                    txb_SupplierSKU.Text = myRow["SupplierItemSKU"].ToString();
                }

                // Captured after the stored timetable is selected, so restoring it later returns
                // to the item's own value and not to a category default.
                discountTimetableIndexOriginal = comboBox_DiscountTimetable.SelectedIndex;
                consignorSharePercentOriginal = Convert.ToInt16(myRow["ConsignorSharePercent"]);
                storeBuyerFeePercentOriginal = Convert.ToInt16(myRow["StoreBuyerFeePercent"]);

                // Percent controls use the designer default range of 0 to 100; the currency share
                // allows -999999 to 999999 with two decimals.
                numericUpDown_ConsignorSharePercent.Value = Convert.ToInt16(myRow["ConsignorSharePercent"]);
                numericUpDown_ConsignorShareCurrency.Value = Convert.ToDecimal(myRow["ConsignorShareCurrency"]);
                numericUpDown_StoreBuyerFeePercent.Value = Convert.ToInt16(myRow["StoreBuyerFeePercent"]);

                checkBox_ShowInWebCatalog.Checked = bool.Parse(myRow["ShowInWebCatalog"].ToString());
                numericUpDown_Weight.Value = Convert.ToDecimal(myRow["ItemWeight"]);

                checkBox_ShowExtraInfoWebCatalog.Checked = bool.Parse(myRow["ShowExtraInfoWebCatalog"].ToString());

                // Pipe-separated list of SKUs, each optionally followed by '*' and a percent. For
                // example, "AB123|CD456*10" loads as two entries, and the update rebuilds the same
                // string. The pipe separator is why '|' is stripped from SKUs.
                if (myRow["SellWithSKUList"] != System.DBNull.Value)
                {
                    string[] rec = myRow["SellWithSKUList"].ToString().Split(new Char[] { '|' });
                    foreach (object element in rec)
                    {
                        comboBox_AutoSellOtherItemsList.Items.Add(element.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        } // end of GetItemData

        /// <summary>
        /// Validates, writes the whole item back, optionally pushes it to Shopify, then closes with
        /// OK. The reorder checkbox handler also calls it directly to save a stock top-up at once.
        /// </summary>
        private void btn_UpdateItem_Click(object sender, EventArgs e)
        {
            // SKU isn't ReadOnly if updating a manual/new SKU
            if (!txb_ItemSKU.ReadOnly)
            {
                if (txb_ItemSKU.Text.Trim() == "")
                {
                    MessageBox.Show("You must enter a SKU.  ", "SKU Missing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txb_ItemSKU.Focus();
                    return;
                }

                if (txb_ItemSKU.Text.Trim().Length < 5)
                {
                    MessageBox.Show("Minimum SKU length is 5 characters.  ", "SKU Length", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txb_ItemSKU.Focus();
                    return;
                }

                if (txb_ItemSKU.Text.Trim().Length > 20)
                {
                    MessageBox.Show("SKU exceeds maximum length of 20 characters!", "SKU too long", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txb_ItemSKU.Focus();
                    return;
                }

                if (txb_ItemSKU.Text.Trim().EndsWith("."))
                {
                    MessageBox.Show("Sorry, you can't end your SKU in '.' as this signifies an Auto Generated SKU. ", "Item SKU",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txb_ItemSKU.Focus();
                    return;
                }
            }

            // Text typed into the sell-with box but not yet committed with Enter blocks the save;
            // the placeholder text counts as empty. The else branch means nothing further runs in
            // this case.
            if (comboBox_AutoSellOtherItemsList.Text.Trim() != "" && comboBox_AutoSellOtherItemsList.Text.Trim() != "Auto sell other items...")
            {
                MessageBox.Show("You have entered a SKU into 'Sell With SKU list', but it has not been added to list (use keyboard Enter to submit into list).", "Sell With SKU List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox_AutoSellOtherItemsList.Focus();
            }
            else
            {
                // A blank name is allowed only after the user confirms with Yes.
                if (txb_ItemName.Text.Trim() == "")
                {
                    DialogResult messageBoxResult = MessageBox.Show("Are you sure you want to save this item without an Item Name?   ", "Item Name", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (messageBoxResult == DialogResult.No)
                    {
                        txb_ItemName.Focus();
                        return;
                    }
                }

                // TAXABLE 
                string taxCode = "";
                // Maps the two boxes to the same codes GetItemData reads back; with neither ticked
                // the code stays "" and is stored as an empty string.
                if (chbox_Tax1.Checked == true && chbox_Tax2.Checked == false)
                {
                    taxCode = "T1";
                }
                else if (chbox_Tax2.Checked == true && chbox_Tax1.Checked == false)
                {
                    taxCode = "T2";
                }
                else if (chbox_Tax1.Checked == true && chbox_Tax2.Checked == true)
                {
                    taxCode = "T1T2";
                }

                // AUTO SELL WITH
                string sellWithList = null;
                // Joins entries with '|'. For example, entries "AB123" and "CD456*10" become
                // "AB123|CD456*10". An empty list keeps the value null, which is written as NULL.
                if (comboBox_AutoSellOtherItemsList.Items.Count > 0)
                {
                    foreach (string element in comboBox_AutoSellOtherItemsList.Items)
                    {
                        if (sellWithList == null)
                        {
                            sellWithList = element;
                        }
                        else
                        {
                            sellWithList = sellWithList + "|" + element;
                        }
                    }
                }

                // ADDITIONAL QTY FOR SHOPIFY
                Int32 addQuantity = 0;
                // Only increases count: original 5 and new 8 give 3; a lower or equal quantity
                // gives 0, which is written as NULL in LastQuantityAdded. The next line reads the
                // Shopify switch once for the hyperlink rule below.
                if (numericUpDown_ItemQuantity.Value > quantityOriginal)
                {
                    addQuantity = Convert.ToInt16(numericUpDown_ItemQuantity.Value) - quantityOriginal;
                }

                // Shopify global int
                Boolean useShopify = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"]);

                this.Cursor = Cursors.WaitCursor;
                try
                {
                    using (SqlConnection conn = new SqlConnection(dbConnectionString))
                    {
                        // Opened explicitly because ExecuteNonQuery, unlike the adapters, needs an
                        // open connection.
                        conn.Open();
                        // Every column named here needs a matching parameter below; the statement
                        // touches only the row with this form's itemID.
                        SqlCommand SQLcmd = new SqlCommand("UPDATE Items SET " +
                            "ItemPermanent=@ItemPermanent, " +
                            "ItemNonDiscountable=@ItemNonDiscountable, " +
                            "ItemSKU=@ItemSKU, " +
                            "ItemName=@ItemName, " +
                            "DiscountTimetableID=@DiscountTimetableID, " +
                            "Category1ID=@Category1ID, " +
                            "Category2ID=@Category2ID, " +
                            "Category3ID=@Category3ID, " +
                            "ItemExtraInfo=@ItemExtraInfo, " +
                            "ItemShowExtraInfo=@ItemShowExtraInfo, " +
                            "ItemHyperlink=@ItemHyperlink, " +
                            "ItemShowHyperlink=@ItemShowHyperlink, " +
                            "ItemCost=@ItemCost, " +
                            "ItemPrice=@ItemPrice, " +
                            "ItemQuantity=@ItemQuantity, " +
                            "ItemNotSoldResult=@ItemNotSoldResult, " +
                            "ItemTaxable=@ItemTaxable, " +
                            "ItemReorderPoint=@ItemReorderPoint, " +
                            "ItemReorderDate=@ItemReorderDate, " +
                            "ItemQtyReordered=@ItemQtyReordered, " +
                            "SupplierItemSKU=@SupplierItemSKU, " +
                            "ConsignorSharePercent=@ConsignorSharePercent, " +
                            "ConsignorShareCurrency=@ConsignorShareCurrency, " +
                            "StoreBuyerFeePercent=@StoreBuyerFeePercent, " +
                            "ShowInWebCatalog=@ShowInWebCatalog, " +
                            "ItemWeight=@ItemWeight, " +
                            "ShowExtraInfoWebCatalog=@ShowExtraInfoWebCatalog, " +
                            "SellWithSKUList=@SellWithSKUList, " +
                            "LastQuantityAdded=@LastQuantityAdded, " +
                            "StoreID=@StoreID, " +
                            "NegativeConsignorShareCurrencyNote=@NegativeConsignorShareCurrencyNote " +
                            "    WHERE ItemID=@ItemID", conn);
                        SQLcmd.Parameters.Add("@ItemPermanent", SqlDbType.Bit).Value = checkBox_PermanentItem.Checked;
                        SQLcmd.Parameters.Add("@ItemNonDiscountable", SqlDbType.Bit).Value = checkBox_NonDiscountable.Checked;
                        SQLcmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = txb_ItemSKU.Text.Trim();
                        SQLcmd.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = txb_ItemName.Text.Trim();
                        // The ">Select" rows carry DBNull as their value, so an unselected
                        // timetable or category is stored as NULL.
                        SQLcmd.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = comboBox_DiscountTimetable.SelectedValue;
                        SQLcmd.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = comboBox_Category1.SelectedValue;
                        SQLcmd.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = comboBox_Category2.SelectedValue;
                        SQLcmd.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = comboBox_Category3.SelectedValue;
                        // An empty description is stored as NULL, not as an empty string.
                        SQLcmd.Parameters.Add("@ItemExtraInfo", SqlDbType.VarChar).Value = (textBox_ExtraInfo.Text.Trim().Length == 0) ? (object)DBNull.Value : textBox_ExtraInfo.Text.Trim();
                        SQLcmd.Parameters.Add("@ItemShowExtraInfo", SqlDbType.Bit).Value = checkBox_ShowExtraInfoPOS.CheckState;
                        // With Shopify on, the box holds base64 image data from the image picker,
                        // which goes to Shopify instead of the database, so the column is written
                        // as NULL.
                        SQLcmd.Parameters.Add("@ItemHyperlink", SqlDbType.VarChar).Value = (textBox_Hyperlink.Text.Trim().Length == 0 | useShopify == true) ? (object)DBNull.Value : textBox_Hyperlink.Text.Trim();
                        SQLcmd.Parameters.Add("@ItemShowHyperlink", SqlDbType.Bit).Value = checkBox_ShowHyperlinkPOS.CheckState;
                        SQLcmd.Parameters.Add("@ItemCost", SqlDbType.Decimal).Value = numericUpDown_ItemCost.Value.ToString("#,0.00");
                        SQLcmd.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = numericUpDown_ItemPrice.Value.ToString("#,0.00");
                        SQLcmd.Parameters.Add("@ItemQuantity", SqlDbType.Int).Value = numericUpDown_ItemQuantity.Value;
                        // Uses the visible text, which is empty if nothing is selected.
                        SQLcmd.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = comboBox_NotSoldResult.Text;
                        SQLcmd.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = taxCode;
                        SQLcmd.Parameters.Add("@ItemReorderPoint", SqlDbType.Int).Value = numericUpDown_ReorderReminderPoint.Value;

                        // Unticking the box clears the stored date, so the next load shows the
                        // item as not on reorder.
                        if (checkBox_OnReorder.Checked)
                        {
                            SQLcmd.Parameters.Add("@ItemReorderDate", SqlDbType.DateTime).Value = reorderDate;
                        }
                        else
                        {
                            SQLcmd.Parameters.Add("@ItemReorderDate", SqlDbType.DateTime).Value = System.DBNull.Value;
                        }

                        SQLcmd.Parameters.Add("@ItemQtyReordered", SqlDbType.Int).Value = numericUpDown_QtyReordered.Value;
                        // The designer placeholder means no supplier SKU was entered and is stored
                        // as NULL.
                        SQLcmd.Parameters.Add("@SupplierItemSKU", SqlDbType.VarChar).Value = (txb_SupplierSKU.Text == "Enter Supplier SKU") ? (object)DBNull.Value : txb_SupplierSKU.Text.Trim();
                        SQLcmd.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = numericUpDown_ConsignorSharePercent.Value;
                        SQLcmd.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = numericUpDown_ConsignorShareCurrency.Value.ToString("#,0.00");
                        SQLcmd.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = numericUpDown_StoreBuyerFeePercent.Value;
                        SQLcmd.Parameters.Add("@ShowInWebCatalog", SqlDbType.Bit).Value = checkBox_ShowInWebCatalog.Checked;
                        SQLcmd.Parameters.Add("@ItemWeight", SqlDbType.Decimal).Value = numericUpDown_Weight.Value;
                        SQLcmd.Parameters.Add("@ShowExtraInfoWebCatalog", SqlDbType.Bit).Value = checkBox_ShowExtraInfoWebCatalog.Checked;
                        SQLcmd.Parameters.Add("@SellWithSKUList", SqlDbType.VarChar).Value = (sellWithList != null) ? sellWithList : (object)DBNull.Value;
                        SQLcmd.Parameters.Add("@LastQuantityAdded", SqlDbType.Int).Value = (addQuantity == 0) ? (object)DBNull.Value : addQuantity;
                        // NULL when Form1 has no store ID.
                        SQLcmd.Parameters.Add("@StoreID", SqlDbType.TinyInt).Value = (Form1.storeID != null) ? Form1.storeID : (object)DBNull.Value;
                        SQLcmd.Parameters.Add("@NegativeConsignorShareCurrencyNote", SqlDbType.VarChar).Value = (negativeConsignorShareCurrencyNote != "") ? negativeConsignorShareCurrencyNote.Trim() : (object)DBNull.Value;

                        // A changed SKU that collides with another item is rejected by the
                        // database and reported by the SqlException handler below.
                        SQLcmd.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = itemID;
                        SQLcmd.ExecuteNonQuery();
                    }

                    // Shopify variant NULL variable
                    List<DataRow> productUpdateList;
                    // Stays empty unless the Shopify block below adds the edited item.
                    productUpdateList = new List<DataRow>();

                    // Shopify variant check
                    if (shopifyProductID != null && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"]) == true)
                    {
                        // Match with Shopify Datatable variable
                        DataTable productUpdateDT = new DataTable();
                        // The row needs a table schema before it can be filled. The table exists
                        // only to give this one row its columns, and the row itself is what goes
                        // into the list.
                        productUpdateDT.Columns.Add("ShopifyProductID", typeof(string));
                        productUpdateDT.Columns.Add("ShopifyProductVariantID", typeof(string));
                        productUpdateDT.Columns.Add("ItemSKU", typeof(string));
                        productUpdateDT.Columns.Add("ItemName", typeof(string));
                        productUpdateDT.Columns.Add("ShowExtraInfoWebCatalog", typeof(bool));
                        productUpdateDT.Columns.Add("ItemExtraInfo", typeof(string));
                        productUpdateDT.Columns.Add("Vendor", typeof(string));
                        productUpdateDT.Columns.Add("ItemPrice", typeof(decimal));
                        productUpdateDT.Columns.Add("ItemQuantity", typeof(Int16));
                        productUpdateDT.Columns.Add("ItemWeight", typeof(decimal));
                        productUpdateDT.Columns.Add("Category1Name", typeof(string));
                        productUpdateDT.Columns.Add("ShowInWebCatalog", typeof(bool));
                        productUpdateDT.Columns.Add("ImageBase64", typeof(string));

                        // Adding DataTable variables and values
                        DataRow myRow = productUpdateDT.NewRow();
                        myRow["ShopifyProductID"] = shopifyProductID;
                        myRow["ShopifyProductVariantID"] = shopifyProductVariantID;
                        myRow["ItemSKU"] = txb_ItemSKU.Text.Trim();
                        myRow["ItemName"] = txb_ItemName.Text.Trim();
                        myRow["ShowExtraInfoWebCatalog"] = checkBox_ShowExtraInfoWebCatalog.Checked;
                        myRow["ItemExtraInfo"] = textBox_ExtraInfo.Text.Trim();
                        myRow["Vendor"] = btn_ViewConsignorSupplier.Text;
                        myRow["ItemPrice"] = numericUpDown_ItemPrice.Value.ToString("#,0.00");
                        myRow["ItemQuantity"] = numericUpDown_ItemQuantity.Value;
                        myRow["ItemWeight"] = numericUpDown_Weight.Value;
                        // The placeholder maps to no category name. Otherwise the display text is
                        // sent, which carries the trailing '*' for categories that hold overrides.
                        myRow["Category1Name"] = (comboBox_Category1.SelectedIndex == 0) ? "" : comboBox_Category1.Text;
                        myRow["ShowInWebCatalog"] = checkBox_ShowInWebCatalog.CheckState;
                        // In Shopify mode this box holds the semicolon-separated base64 images
                        // built by linkLabel_ImageHyperlink_LinkClicked.
                        myRow["ImageBase64"] = textBox_Hyperlink.Text.Trim();    // string of images

                        productUpdateDT.Rows.Add(myRow);
                        productUpdateList.Add(myRow);
                    }

                    // Separate try block, so a Shopify failure is reported without undoing the
                    // database update already done; the form still closes with OK.
                    try
                    {
                        if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"]) == true)
                        {
                            // The Shopify form is shown without waiting and then given the product
                            // list with the "UpdateAllFields" mode.
                            Shopify myForm = new Shopify();
                            myForm.Show();
                            myForm.UpdateProduct(productUpdateList, "UpdateAllFields");
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Image Upload Error");
                    }
                    // On a form opened with ShowDialog, setting DialogResult closes it and returns
                    // OK to the caller.
                    DialogResult = DialogResult.OK;
                }
                catch (SqlException ex)
                {
                    // Error number 2601 is reported as a SKU already in use; any other database
                    // error shows its own message. In both cases the form stays open for
                    // correction.
                    if (ex.Number == 2601)
                    {
                        MessageBox.Show("Sorry, that SKU is already used.   ", "Try Again", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(ex.Message, "Error!");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
                // Reached after success or any handled error, so the wait cursor never sticks.
                this.Cursor = Cursors.Default;
            }
        } // end of btn_UpdateItem_Click

        /// <summary>
        /// Opens the linked account without blocking this form, choosing the supplier or consignor
        /// accounts form by isSupplierItem.
        /// </summary>
        private void btn_ViewConsignorSupplier_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (isSupplierItem)
            {
                var form = new SupplierAccounts();
                form.supplierID = consignorSupplierID;
                form.Show();
            }
            else
            {
                var form = new ConsignorAccounts(myForm1);
                form.consignorID = consignorSupplierID;
                form.Show();
            }

            this.Cursor = Cursors.Default;
        } // end of btn_ViewConsignorSupplier_Click

        /// <summary>
        /// Applies the chosen first category's defaults. Choosing the placeholder restores the
        /// timetable and fees captured at load but leaves the tax boxes as they are. For a real
        /// category, each override that is NULL falls back to the loaded value; for example, a
        /// category share of 60 sets the consignor share to 60, while a NULL share puts back the
        /// item's original percent.
        /// </summary>
        private void comboBox_Category1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_Category1.SelectedIndex == 0)
            {
                comboBox_DiscountTimetable.SelectedIndex = discountTimetableIndexOriginal;
                numericUpDown_ConsignorSharePercent.Value = consignorSharePercentOriginal;
                numericUpDown_StoreBuyerFeePercent.Value = storeBuyerFeePercentOriginal;
            }
            else
            {
                // The selected item is a row of the bound Categories1 table, so the override
                // columns from the load query can be read by name.
                DataRowView row = comboBox_Category1.SelectedItem as DataRowView;

                // A non-discountable item keeps its locked timetable; category timetables apply
                // only when discounts are allowed.
                if (checkBox_NonDiscountable.Checked == false)
                {
                    if (row["Category1DiscountTimetableID"] != System.DBNull.Value)
                    {
                        comboBox_DiscountTimetable.SelectedValue = row["Category1DiscountTimetableID"];
                    }
                    else
                    {
                        comboBox_DiscountTimetable.SelectedIndex = discountTimetableIndexOriginal;
                    }
                }

                // Categories exempt from a tax force that box clear and disabled; otherwise the
                // box is re-enabled but keeps its state until the rules below.
                if (Convert.ToBoolean(row["Category1NoTax1"]) == true)
                {
                    chbox_Tax1.Checked = false;
                    chbox_Tax1.Enabled = false;
                }
                else
                {
                    chbox_Tax1.Enabled = true;
                }

                if (Convert.ToBoolean(row["Category1NoTax2"]) == true)
                {
                    chbox_Tax2.Checked = false;
                    chbox_Tax2.Enabled = false;
                }
                else
                {
                    chbox_Tax2.Enabled = true;
                }

                // Any enabled Tax 1 with a positive rate is ticked automatically. Under
                // AllowOneTaxOnly, this also clears Tax 2 through chbox_Tax1_CheckedChanged.
                if (chbox_Tax1.Enabled == true && Convert.ToDecimal(Form1.myDT_Options.Rows[0]["Tax1Percent"]) > 0)
                {
                    chbox_Tax1.Checked = true;
                }

                // Tax 2 is ticked automatically only when one tax is allowed and Tax 1 is blocked.
                // For example, a category with NoTax1 and a Tax 2 rate of 5 ends with only Tax 2
                // ticked; without AllowOneTaxOnly, Tax 2 keeps whatever state it had.
                if (chbox_Tax2.Enabled == true && Convert.ToDecimal(Form1.myDT_Options.Rows[0]["Tax2Percent"]) > 0)
                {
                    if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["AllowOneTaxOnly"]) == true)
                    {
                        if (chbox_Tax1.Enabled == false) chbox_Tax2.Checked = true;
                    }
                }

                // Consignment fees apply only to consignor items; supplier items keep their locked
                // values.
                if (!isSupplierItem)
                {
                    if (row["Category1ConsignorSharePercent"] != System.DBNull.Value)
                    {
                        numericUpDown_ConsignorSharePercent.Value = Convert.ToInt16(row["Category1ConsignorSharePercent"]);
                    }
                    else
                    {
                        numericUpDown_ConsignorSharePercent.Value = consignorSharePercentOriginal;
                    }

                    if (row["Category1BuyerFeePercent"] != System.DBNull.Value)
                    {
                        numericUpDown_StoreBuyerFeePercent.Value = Convert.ToInt16(row["Category1BuyerFeePercent"]);
                    }
                    else
                    {
                        numericUpDown_StoreBuyerFeePercent.Value = storeBuyerFeePercentOriginal;
                    }
                }
            }
        }

        /// <summary>
        /// Closes without saving; nothing has been written at this point.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        } // end of btn_Cancel_Click

        /// <summary>
        /// Clears the placeholder text so the user types into an empty box.
        /// </summary>
        private void txb_SupplierSKU_Enter(object sender, EventArgs e)
        {
            if (txb_SupplierSKU.Text == "Enter Supplier SKU") { txb_SupplierSKU.Text = ""; }
        }

        /// <summary>
        /// Shows the date held in memory, which may be today's date if the box was just ticked and
        /// not yet saved.
        /// </summary>
        private void linkLabel_ReorderDate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (checkBox_OnReorder.Checked)
            {
                MessageBox.Show(reorderDate.ToLongDateString() + "     ", "Reorder Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("This item has not been reordered.   ", "Reorder Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void linkLabel_SellPrice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("This is the price you are going to sell the item for.   ", "Price", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void linkLabel_WhCost_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("For supplier items only.\nThis is the wholesale cost you incurred (purchased for retail sales). ", "Cost", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btn_ViewConsignorSupplier_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void btn_ViewConsignorSupplier_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Ticking starts a reorder dated today and moves the cursor into the quantity. Unticking
        /// with a quantity ordered offers to add it to stock and, on Yes, saves immediately. For
        /// example, 3 in stock plus 10 reordered becomes 13.
        /// </summary>
        private void checkBox_OnReorder_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_OnReorder.Checked)
            {
                reorderDate = DateTime.Today;

                numericUpDown_QtyReordered.Enabled = true;
                numericUpDown_QtyReordered.Focus();
                numericUpDown_QtyReordered.Select(0, 4);
            }
            else
            {
                if (numericUpDown_QtyReordered.Value > 0)
                {
                    DialogResult messageBoxResult = MessageBox.Show("Add Reorder quantity to In-Stock quantity?     ", "Reorder Qty", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (messageBoxResult == DialogResult.Yes)
                    {
                        numericUpDown_ItemQuantity.Value = numericUpDown_ItemQuantity.Value + numericUpDown_QtyReordered.Value;
                        numericUpDown_QtyReordered.Value = 0;

                        // The box is already unticked here, so the save writes a NULL reorder
                        // date. It also runs all update validation and closes the form with OK
                        // when it succeeds.
                        btn_UpdateItem_Click(this, new EventArgs());
                    }
                }

                // Runs after any save above; it resets and locks the quantity whether or not stock
                // was added.
                numericUpDown_QtyReordered.Text = "0";
                numericUpDown_QtyReordered.Enabled = false;
            }
        } // end of checkBox_OnReorder_CheckedChanged

        private void linkLabel_BuyerFeeNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("The Buyer Fee is an amount of selling price that's NOT split with consignor. ", "Buyer Fee", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        } // end of linkLabel_BuyerFeeNote_LinkClicked

        /// <summary>
        /// Opens the clicked link with the shell's default handler; any failure to start it is
        /// shown as a message.
        /// </summary>
        private void richTextBox_Hyperlink_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(e.LinkText);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Link Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Selects the whole value, so typing replaces it instead of inserting digits. The price
        /// and weight controls call this from MouseDown rather than MouseClick.
        /// </summary>
        private void numericUpDown_MouseClick(object sender, MouseEventArgs e)
        {
            (sender as NumericUpDown).Select(0, (sender as NumericUpDown).Text.Length);
        } // end of numericUpDown_MouseClick

        /// <summary>
        /// Same select-all behaviour when the control gains focus by keyboard.
        /// </summary>
        private void numericUpDown_Enter(object sender, EventArgs e)
        {
            (sender as NumericUpDown).Select(0, (sender as NumericUpDown).Text.Length);
        } // end of numericUpDown_Enter

        /// <summary>
        /// With AllowOneTaxOnly on, the two boxes exclude each other. Clearing the other box fires
        /// its handler, which does nothing because that box is then unchecked, so there is no loop.
        /// </summary>
        private void chbox_Tax1_CheckedChanged(object sender, EventArgs e)
        {
            if (chbox_Tax1.Checked == true && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["AllowOneTaxOnly"]) == true)
            {
                chbox_Tax2.Checked = false;
            }
        }

        private void chbox_Tax2_CheckedChanged(object sender, EventArgs e)
        {
            if (chbox_Tax2.Checked == true && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["AllowOneTaxOnly"]) == true)
            {
                chbox_Tax1.Checked = false;
            }
        }

        /// <summary>
        /// '/', '*', '+' and '|' are removed because '*' and '|' are the percent and list
        /// separators of the sell-with string. For example, "AB/12" becomes "AB12". Setting Text
        /// re-fires this handler, which then finds no such character and stops.
        /// </summary>
        private void txb_ItemSKU_TextChanged(object sender, EventArgs e)
        {
            if (txb_ItemSKU.Text.Contains("/") || txb_ItemSKU.Text.Contains("*") || txb_ItemSKU.Text.Contains("+") || txb_ItemSKU.Text.Contains("|"))
            {
                txb_ItemSKU.Text = (txb_ItemSKU.Text.Replace("/", "")).Replace("*", "").Replace("+", "").Replace("|", "");
                MessageBox.Show("Sorry, characters '/', '*', '+', and '|' are assigned to special functions.", "Illegal Character Entered", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void linkLabel_ReorderPoint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The -1 mentioned here matches the minimum of the reorder-point control.
            MessageBox.Show("If you turn on the 'Low Stock Warning' feature (Options-All Tills), you many not want to monitor all items. The default for Reorder Point is -1, which means ConsignmentTill will ignore this item. ", "Reorder Point", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void linkLabel_AutoSellOtherItemsInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("This feature is to sell other items (automatically) when this item sells.\n\nNotes:\n-Type in an existing SKU, then press keyboard Enter to add to list.\n- Right-mouse-click on field (for options) to remove (selected) SKU\n- To assign a percent discount to item, type '*' then a percent value after SKU (SKU*Percent).", "Sell with SKUs", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Fires on every key press. The same-SKU guard runs for any key, using the text as it
        /// stands before the key takes effect. Only Enter on non-empty text validates the optional
        /// "SKU*Percent" form and looks up the SKU.
        /// </summary>
        private void comboBox_AutoSellOtherItemsList_KeyDown(object sender, KeyEventArgs e)
        {
            string currentSKU = comboBox_AutoSellOtherItemsList.Text.Trim();

            if (currentSKU == txb_ItemSKU.Text.Trim())
            {
                MessageBox.Show("Do not enter the same SKU as the original item.", "Auto Sell SKU", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox_AutoSellOtherItemsList.Text = "";
            }
            else if (e.KeyValue == 13 && comboBox_AutoSellOtherItemsList.Text.Trim() != "")
            {
                // validate comboBox content for SKU*Percent
                if (comboBox_AutoSellOtherItemsList.Text.Trim().Contains("*"))
                {
                    // Number of pieces minus one is the asterisk count. For example, "CD456*10"
                    // splits into 2 pieces, so 1 asterisk, SKU "CD456" and percent 10. "CD456**5"
                    // gives 2 asterisks and is rejected; "CD456*" leaves an empty percent that
                    // fails to parse.
                    Int32 countAsterisks = comboBox_AutoSellOtherItemsList.Text.Trim().Split('*').Length - 1;

                    if (countAsterisks > 1)
                    {
                        MessageBox.Show("You should not use more than one '*' character. ", "Incorrect Format", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    currentSKU = comboBox_AutoSellOtherItemsList.Text.Trim().Split('*')[0];

                    int discountPercentage;
                    bool parsedValued = Int32.TryParse(comboBox_AutoSellOtherItemsList.Text.Trim().Split('*')[1], out discountPercentage);

                    if (!parsedValued)
                    {
                        MessageBox.Show("Percent entered (after asterisk) is not valid. ", "Percent Value", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (discountPercentage > 100)
                    {
                        MessageBox.Show("Percent discount must be 100 or less. ", "Percent Value", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                this.Cursor = Cursors.WaitCursor;
                try
                {
                    bool skuFound = false;

                    using (SqlConnection conn = new SqlConnection(dbConnectionString))
                    {
                        conn.Open();
                        // Only existence matters; HasRows is checked and no column is read.
                        SqlCommand SQLcmd = new SqlCommand("SELECT ItemID FROM Items WHERE Items.ItemSKU=@ItemSKU", conn);
                        SQLcmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = currentSKU;

                        using (SqlDataReader sdr = SQLcmd.ExecuteReader())
                        {
                            if (sdr.HasRows)
                            {
                                skuFound = true;
                            }
                        }
                    }

                    if (skuFound)
                    {
                        // The whole trimmed text, including any "*Percent" part, goes into the
                        // list, not just the looked-up SKU.
                        comboBox_AutoSellOtherItemsList.Items.Add(comboBox_AutoSellOtherItemsList.Text.Trim());
                        comboBox_AutoSellOtherItemsList.Text = "";
                    }
                    else
                    {
                        MessageBox.Show("No such SKU in database. ", "Item Not Found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears the designer prompt on entry so it is not sent as a SKU.
        /// </summary>
        private void comboBox_AutoSellOtherItemsList_Enter(object sender, EventArgs e)
        {
            if (comboBox_AutoSellOtherItemsList.Text == "Auto sell other items...")
            {
                comboBox_AutoSellOtherItemsList.Text = "";
            }
        }

        /// <summary>
        /// Without Shopify, any single file's path is stored in the box. With Shopify, several jpg
        /// or png files are read and base64-encoded into a ';'-separated string. Base64 output
        /// never contains ';', so the separator stays unambiguous. For example, two images give
        /// "data1;data2".
        /// </summary>
        private void linkLabel_ImageHyperlink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "All files (*.*)|*.*";
            openFileDialog.Title = "Select an image or HTML file";

            // Shopify mutli-file feature
            if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"]) == true)
            {
                openFileDialog.Multiselect = true;
                openFileDialog.Filter = "jpg files (*.jpg)|*.jpg|png files (*.png)|*.png"; // Restricted to certain image formats
            }

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"]) == true)
                {
                    //check for images and join them into a semicolon seperated string
                    string textBoxContents = "";

                    //files are iterated and images are identified by JPG and PNG
                    foreach (string fileName in openFileDialog.FileNames)
                    {
                        // Files that do not end in .jpg or .png only show a message; the loop
                        // carries on with the remaining files.
                        if (fileName.ToLower().EndsWith(".jpg") || fileName.ToLower().EndsWith(".png"))
                        {
                            try
                            {
                                // convert to Base64 and store
                                byte[] byteArray = System.IO.File.ReadAllBytes(fileName);
                                textBoxContents += Convert.ToBase64String(byteArray) + ";";
                                // The box is locked once any image has been read, so its base64
                                // text is not edited by hand.
                                textBox_Hyperlink.Enabled = false;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error: Could not read file.\n\nOriginal error: " + ex.Message);
                            }
                        }
                        else
                        {
                            MessageBox.Show("One or more of your images are not a compatible format.\nProduct Upload Canceled.");
                        }
                    }

                    // remove the ending ";" semicolon, and write if one image, or multiple images with seperators
                    textBox_Hyperlink.Text = textBoxContents.TrimEnd(new Char[] { ';' });
                }
                else
                {
                    textBox_Hyperlink.Text = openFileDialog.FileName.ToString();
                }
            }
            // Released on every path, whether or not a file was chosen.
            openFileDialog.Dispose();
        }

        /// <summary>
        /// Removes the entry currently selected in the drop-down and clears the edit text, so it is
        /// not treated as a pending SKU on update.
        /// </summary>
        private void removeSelectedSKUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBox_AutoSellOtherItemsList.Items.Remove(comboBox_AutoSellOtherItemsList.SelectedItem);
            comboBox_AutoSellOtherItemsList.Text = "";
        } // end of removeSelectedSKUToolStripMenuItem_Click

        /// <summary>
        /// Empties the list; the update then stores NULL for SellWithSKUList.
        /// </summary>
        private void clearListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            comboBox_AutoSellOtherItemsList.Items.Clear();
            comboBox_AutoSellOtherItemsList.Text = "";
        }

        private void linkLabel_PermanentItemNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("'Remove Out-of-Stock Inventory' form (to clear out old inventory) will ignore this item.", "Permanent Item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// A cleared spin box is refilled with "0" on leaving, so its text never stays blank.
        /// </summary>
        private void numericUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            NumericUpDown thisForm = sender as NumericUpDown;
            if (thisForm.Text == "") thisForm.Text = "0";
        }

        /// <summary>
        /// Ticking forces "no timetable" and locks the list. Unticking re-enables it and picks the
        /// first category's timetable if it has one; failing that, and if the options row names a
        /// default other than "0", it picks that default, where "0" means there is none.
        /// </summary>
        private void checkBox_NonDiscountable_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_NonDiscountable.Checked == true)
            {
                comboBox_DiscountTimetable.SelectedIndex = 0;
                comboBox_DiscountTimetable.Enabled = false;
            }
            else
            {
                comboBox_DiscountTimetable.Enabled = true;

                if (comboBox_Category1.SelectedIndex != 0)
                {
                    DataRowView row = comboBox_Category1.SelectedItem as DataRowView;

                    if (row["Category1DiscountTimetableID"] != System.DBNull.Value)
                    {
                        comboBox_DiscountTimetable.SelectedValue = row["Category1DiscountTimetableID"];
                    }
                }

                if (comboBox_DiscountTimetable.SelectedIndex == 0 && Form1.myDT_Options.Rows[0]["DefaultDiscountTimetableID"].ToString() != "0")
                {
                    comboBox_DiscountTimetable.SelectedValue = Form1.myDT_Options.Rows[0]["DefaultDiscountTimetableID"];
                }
            }
        }

        /// <summary>
        /// Edits the note in a modal dialog; the new text is kept only on OK and reaches the
        /// database only when the item is updated.
        /// </summary>
        private void linkLabel_ConsignorShareCurrency_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ChangingForm form = new ChangingForm();
            form.formType = "NegativeConsignorShareCurrencyNote";
            form.textBox_NegativeConsignorShareCurrencyNote.Text = negativeConsignorShareCurrencyNote;
            if (form.ShowDialog() == DialogResult.OK)
            {
                negativeConsignorShareCurrencyNote = form.textBox_NegativeConsignorShareCurrencyNote.Text;
            }
        }

    } // end of Public Partial Class EditItem : Form
} // end of namespace ConsignmentTill
