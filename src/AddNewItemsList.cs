/*
 * Lets a user key many new items into an editable grid for one chosen account and save them
 * together. Load reads the till options to label the tax boxes, rename category headers and hide
 * optional columns, then binds the grid to a table from AddNewItem and the combo boxes to lookup
 * tables. Choosing an account switches cost, SKU and not-sold behaviour between supplier and
 * consignor modes. Save checks SKUs, fills per-row defaults from the account, options and first
 * category, saves, opens tag printing if needed and clears the grid, while saved SKUs collect for
 * the wish-list check at close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Enters a list of new items for one consignor or supplier (consignorNumber preselects one), one grid row per item.
    // Options.AddNewItemListColumns ("True|False|..." in the order of OptionsAllTills' column list) says which optional
    // columns show; the items are written as AddNewItem writes them, then tagged (Tag Qty) and listed on the web.
    public partial class AddNewItemsList : Form
    {
        /// <summary>
        /// Account number to preselect; it is read in Load, so it must be set before the form is
        /// shown.
        /// </summary>
        public string consignorNumber = "";
        private Form1 myForm1;
        /// <summary>
        /// Bound to comboBox_Account; replaced in Load, and stays an empty table if loading fails.
        /// </summary>
        private DataTable myDT_Accounts = new DataTable();
        private DataTable myDT_Items;
        /// <summary>
        /// Every SKU saved while the form is open, across several saves, handed on at close.
        /// </summary>
        private List<string> addedSKUs = new List<string>();

        public AddNewItemsList(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void AddNewItemsList_Load(object sender, EventArgs e)
        {
            checkBox_Tax1.Text = Form1.myDT_Options.Rows[0]["Tax1Name"].ToString();
            checkBox_Tax2.Text = Form1.myDT_Options.Rows[0]["Tax2Name"].ToString();
            checkBox_Tax1.Checked = Convert.ToDecimal(Form1.myDT_Options.Rows[0]["Tax1Percent"]) > 0;
            // Tax 2 starts checked only when its rate is positive and AllowOneTaxOnly does not
            // block it because Tax 1 is already on; e.g. both rates 5 with AllowOneTaxOnly true
            // gives Tax 1 on and Tax 2 off.
            checkBox_Tax2.Checked = Convert.ToDecimal(Form1.myDT_Options.Rows[0]["Tax2Percent"]) > 0 && !(checkBox_Tax1.Checked && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["AllowOneTaxOnly"]));
            dgv_Category2ID.HeaderText = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            dgv_Category3ID.HeaderText = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();

            myDT_Items = AddNewItem.NewItemsTable();
            // Extra columns the grid edits but which are not item fields themselves: TagQuantity
            // feeds tag printing, and the two lines are joined into ItemExtraInfo at save.
            myDT_Items.Columns.Add("TagQuantity", typeof(int)).DefaultValue = 0;
            myDT_Items.Columns.Add("ExtraInfoLine1", typeof(string));
            myDT_Items.Columns.Add("ExtraInfoLine2", typeof(string));
            myDT_Items.Columns["ItemNotSoldResult"].DefaultValue = "Return Item";
            try
            {
                myDT_Accounts = AddNewItem.LoadAccounts();
                comboBox_Account.DisplayMember = "ConsignorSupplierName";
                comboBox_Account.ValueMember = "ConsignorSupplierID";
                comboBox_Account.DataSource = myDT_Accounts;
                DataTable[] lookups = AddNewItem.LookupTables();
                DataGridViewComboBoxColumn[] columns = { dgv_Category1ID, dgv_Category2ID, dgv_Category3ID, dgv_DiscountTimetableID };
                // Pairs lookups[i] with columns[i] by position, taking column 0 as the stored ID
                // and column 1 as the shown text, so the lookup tables must come in that order and
                // shape.
                for (int i = 0; i < 4; i++)
                {
                    columns[i].DataSource = lookups[i];
                    columns[i].DisplayMember = lookups[i].Columns[1].ColumnName;
                    columns[i].ValueMember = lookups[i].Columns[0].ColumnName;
                }
                // Set only when the option is on; left null otherwise, which turns off name
                // autocomplete in the editing handler.
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["UseSavedItemNames"])) savedItemNames = AddNewItem.SavedItemNames();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            // Flags match the optional array by position; any value other than exactly "False"
            // shows the column, and a shorter list leaves the remaining columns as designed. E.g.
            // "True|False" hides only the Qty column.
            string[] shown = Form1.myDT_Options.Rows[0]["AddNewItemListColumns"].ToString().Split('|');
            DataGridViewColumn[] optional = { dgv_ItemSKU, dgv_ItemQuantity, dgv_TagQuantity, dgv_ItemNotSoldResult, dgv_Category1ID, dgv_Category2ID, dgv_Category3ID,
                dgv_DiscountTimetableID, dgv_ExtraInfoLine1, dgv_ExtraInfoLine2, dgv_ItemHyperlink, dgv_ItemWeight };
            for (int i = 0; i < optional.Length && i < shown.Length; i++)
            {
                optional[i].Visible = shown[i] != "False";
            }
            // Columns bind through DataPropertyName only, so table columns without a grid column
            // stay out of view.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = myDT_Items;
            // Runs after the items table exists, because selecting an account changes that table's
            // ItemNotSoldResult default.
            AddNewItem.SelectAccount(comboBox_Account, myDT_Accounts, consignorNumber);
        }

        private AutoCompleteStringCollection savedItemNames;

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The editing TextBox is reused between cells, so autocomplete is switched off
            // explicitly for every cell but Item Name; combo cells give a non-TextBox control and
            // are skipped.
            TextBox textBox = e.Control as TextBox;
            if (textBox == null) return;
            bool nameCell = dataGridView1.CurrentCell.OwningColumn == dgv_ItemName && savedItemNames != null;
            textBox.AutoCompleteCustomSource = nameCell ? savedItemNames : null;
            textBox.AutoCompleteSource = nameCell ? AutoCompleteSource.CustomSource : AutoCompleteSource.None;
            textBox.AutoCompleteMode = nameCell ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
        }

        private void comboBox_Account_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards against the event firing with no selection or during binding, when
            // SelectedItem is not a row view.
            if (comboBox_Account.SelectedIndex < 0 || !(comboBox_Account.SelectedItem is DataRowView)) return;
            DataRow account = ((DataRowView)comboBox_Account.SelectedItem).Row;
            bool isSupplier = Convert.ToBoolean(account["IsSupplier"]);
            dgv_ItemCost.Visible = isSupplier;
            dgv_ItemNotSoldResult.ReadOnly = isSupplier;
            dgv_ItemSKU.ReadOnly = AddNewItem.AutoSKU(isSupplier);
            // The default applies only to rows added after this point; rows already in the grid
            // keep their value. Suppliers get "Store Property", consignors their stored choice or
            // "Return Item".
            myDT_Items.Columns["ItemNotSoldResult"].DefaultValue = isSupplier ? "Store Property" :
                (account["ItemsNotSoldResult"] == DBNull.Value ? "Return Item" : account["ItemsNotSoldResult"]);
            label_SKU.Text = dgv_ItemSKU.ReadOnly ? "SKUs are created when the items are saved." : "Enter a SKU (5-20 characters) for each item.";
        }

        /// <summary>
        /// Replaces the grid's default exception dialog when a typed cell, such as Price, cannot
        /// convert the entered text.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Please enter a valid value. ", "Add New Items", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void button_SaveItems_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its value is in myDT_Items before the rows are
            // read.
            dataGridView1.EndEdit();
            if (comboBox_Account.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a consignor or supplier first. ", "Add New Items", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataRow account = ((DataRowView)comboBox_Account.SelectedItem).Row;
            bool isSupplier = Convert.ToBoolean(account["IsSupplier"]);
            List<DataRow> rows = new List<DataRow>();
            // The first pass checks every row before any is changed, so a bad SKU stops the save
            // with nothing altered; the reported row number counts only non-deleted rows.
            foreach (DataRow row in myDT_Items.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                string skuError = dgv_ItemSKU.ReadOnly ? "" : AddNewItem.CheckSKU(row["ItemSKU"].ToString().Trim());
                if (skuError != "")
                {
                    MessageBox.Show("Row " + (rows.Count + 1) + ": " + skuError, "Item SKU", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                rows.Add(row);
            }
            if (rows.Count == 0) return;

            // Share and buyer fee start from the account and options, and are zero for suppliers.
            decimal defaultShare = isSupplier || account["ConsignorDefaultSharePercent"] == DBNull.Value ? 0 : Convert.ToDecimal(account["ConsignorDefaultSharePercent"]);
            decimal defaultBuyerFee = isSupplier ? 0 : Convert.ToDecimal(Form1.myDT_Options.Rows[0]["DefaultBuyerFeePercent"]);
            DataTable categories1 = (DataTable)dgv_Category1ID.DataSource;
            foreach (DataRow row in rows)
            {
                row["ItemSKU"] = row["ItemSKU"].ToString().Trim();
                row["ItemName"] = row["ItemName"].ToString().Trim();
                if (!isSupplier) row["ItemCost"] = 0m;
                string extraInfo = (row["ExtraInfoLine1"].ToString().Trim() + "\r\n" + row["ExtraInfoLine2"].ToString().Trim()).Trim();
                row["ItemExtraInfo"] = extraInfo == "" ? (object)DBNull.Value : extraInfo;
                row["ShowInWebCatalog"] = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShowItemInWebCatalogDefault"]);
                row["ShowExtraInfoWebCatalog"] = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShowExtraInfoWebCatalogDefault"]);
                row["ConsignorSharePercent"] = defaultShare;
                row["StoreBuyerFeePercent"] = defaultBuyerFee;
                if (row["DiscountTimetableID"] == DBNull.Value) row["DiscountTimetableID"] = Form1.myDT_Options.Rows[0]["DefaultDiscountTimetableID"];
                bool tax1 = checkBox_Tax1.Checked, tax2 = checkBox_Tax2.Checked;
                // The first category may override share, fee and timetable, and can withdraw a
                // checked tax but never add one. E.g. both tax boxes checked with Category1NoTax2
                // true gives "T1".
                DataRow[] category = row["Category1ID"] == DBNull.Value ? new DataRow[0] : categories1.Select("Category1ID=" + row["Category1ID"]);
                if (category.Length > 0)
                {
                    if (!isSupplier && category[0]["Category1ConsignorSharePercent"] != DBNull.Value) row["ConsignorSharePercent"] = category[0]["Category1ConsignorSharePercent"];
                    if (!isSupplier && category[0]["Category1BuyerFeePercent"] != DBNull.Value) row["StoreBuyerFeePercent"] = category[0]["Category1BuyerFeePercent"];
                    if (category[0]["Category1DiscountTimetableID"] != DBNull.Value) row["DiscountTimetableID"] = category[0]["Category1DiscountTimetableID"];
                    tax1 = tax1 && !Convert.ToBoolean(category[0]["Category1NoTax1"]);
                    tax2 = tax2 && !Convert.ToBoolean(category[0]["Category1NoTax2"]);
                }
                row["ItemTaxable"] = (tax1 ? "T1" : "") + (tax2 ? "T2" : "");
            }

            // The cursor reset below also runs after either catch block, since both exceptions are
            // handled here.
            Cursor = Cursors.WaitCursor;
            try
            {
                List<long> itemIDs = AddNewItem.SaveNewItems(rows, account);
                DataTable newItems = AddNewItem.ItemsForTagsAndWeb(itemIDs);
                newItems.Columns.Add("TagQuantity", typeof(int));
                bool printTags = false;
                // Pairs rows[i] with newItems.Rows[i] by position, so newItems must hold the saved
                // items in the same order as rows.
                for (int i = 0; i < rows.Count; i++)
                {
                    addedSKUs.Add(rows[i]["ItemSKU"].ToString());
                    newItems.Rows[i]["TagQuantity"] = rows[i]["TagQuantity"];
                    printTags = printTags || Convert.ToInt32(rows[i]["TagQuantity"]) > 0;
                }
                AddNewItem.CreateWebProducts(newItems);
                if (printTags)
                {
                    TagPrint tagPrint = new TagPrint();
                    tagPrint.myDT_SelectedItems = newItems;
                    tagPrint.Show();
                }
                // Reports the first and last SKU of this batch, e.g. "3 item(s) added: A100 to
                // A102".
                label_Saved.Text = rows.Count + " item(s) added: " + rows[0]["ItemSKU"] + (rows.Count > 1 ? " to " + rows[rows.Count - 1]["ItemSKU"] : "");
                // Emptying the list also stops FormClosing from asking about unsaved items.
                myDT_Items.Clear();
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // 2601 is SQL Server's duplicate key error on a unique index.
                MessageBox.Show(ex.Number == 2601 ? "Sorry, one of the SKUs is already used. No items were added.   " : ex.Message, "Add New Items", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            Cursor = Cursors.Default;
        }

        private void AddNewItemsList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Rows left in the list are treated as unsaved; answering No cancels the close and
            // keeps the form open.
            if (myDT_Items != null && myDT_Items.Rows.Count > 0 &&
                MessageBox.Show("The items in the list have not been saved. Close anyway? ", "Add New Items", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        private void AddNewItemsList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs when the form closes, with all SKUs from every save made here, which may be an
            // empty list.
            AddNewItem.CheckWishLists(myForm1, addedSKUs);
        }
    }
}
