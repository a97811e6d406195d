/*
 * Adds new items to the Items table for one consignor or supplier, one item per click. On load,
 * the form binds its lists to database lookups and preselects an account. Picking an account sets
 * that account's defaults, and picking a category then overrides some of them. Saving builds a row
 * shaped by NewItemsTable and writes it through SaveNewItems in one transaction. It then reloads
 * the saved item for optional Shopify listing and tag printing. The SKUs added in the session are
 * collected and passed to the wish-list check when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Enters new items for a consignor or supplier (consignorNumber preselects one) into Items, with the fields
    // EditItem edits. The SKU is made from Options.AutoSKU (a number ending in '.') when the options auto-create
    // SKUs for that kind of account; otherwise it is typed (5 to 20 characters, not ending in '.').
    public partial class AddNewItem : Form
    {
        /// <summary>
        /// Consignor number to preselect once loading ends; "" leaves no account selected.
        /// </summary>
        public string consignorNumber = "";
        private Form1 myForm1;
        private DataTable myDT_Accounts = new DataTable();
        /// <summary>
        /// SKUs saved during this form's lifetime, in save order, handed to CheckWishLists on
        /// close.
        /// </summary>
        private List<string> addedSKUs = new List<string>();

        public AddNewItem(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void AddNewItem_Load(object sender, EventArgs e)
        {
            // Every option read uses row 0 of Form1.myDT_Options, so that table must hold at least
            // one row before the form loads.
            chbox_Tax1.Text = Form1.myDT_Options.Rows[0]["Tax1Name"].ToString();
            chbox_Tax2.Text = Form1.myDT_Options.Rows[0]["Tax2Name"].ToString();
            label_Category2.Text = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            label_Category3.Text = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();
            checkBox_ShowInWebCatalog.Checked = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShowItemInWebCatalogDefault"]);
            checkBox_ShowExtraInfoWebCatalog.Checked = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShowExtraInfoWebCatalogDefault"]);
            // Starts on the first not-sold choice; an account change may replace it.
            comboBox_NotSoldResult.SelectedIndex = 0;
            try
            {
                // The lookup tables come back in the same order as the boxes array, so index i
                // binds the right table to the right combo box.
                DataTable[] lookups = LookupTables();
                ComboBox[] boxes = { comboBox_Category1, comboBox_Category2, comboBox_Category3, comboBox_DiscountTimetable };
                for (int i = 0; i < 4; i++)
                {
                    // Column 1 is the name and column 0 the ID, as LookupTables builds them. The
                    // members are set before DataSource so binding uses them at once.
                    boxes[i].DisplayMember = lookups[i].Columns[1].ColumnName;
                    boxes[i].ValueMember = lookups[i].Columns[0].ColumnName;
                    boxes[i].DataSource = lookups[i];
                }
                // If a lookup or this query throws, the message box shows and loading goes on;
                // myDT_Accounts then stays the empty initial table and no account gets selected.
                myDT_Accounts = LoadAccounts();
                comboBox_Account.DisplayMember = "ConsignorSupplierName";
                comboBox_Account.ValueMember = "ConsignorSupplierID";
                comboBox_Account.DataSource = myDT_Accounts;
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["UseSavedItemNames"]))
                {
                    txb_ItemName.AutoCompleteCustomSource = SavedItemNames();
                    txb_ItemName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    txb_ItemName.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            // Runs even after a load error, so the account box always ends on a known selection or
            // on -1.
            SelectAccount(comboBox_Account, myDT_Accounts, consignorNumber);
            // The category handler is attached only after binding and account selection, so
            // nothing during load lets a category overwrite the account defaults.
            comboBox_Category1.SelectedIndexChanged += comboBox_Category1_SelectedIndexChanged;
        }

        // Active consignors and suppliers with the defaults their new items take.
        internal static DataTable LoadAccounts()
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
            {
                // Rows are ordered consignors first, then suppliers, each sorted by the sort-name
                // expression. SelectAccount depends on row index matching combo-box index.
                SqlCommand cmd = new SqlCommand("SELECT ConsignorSupplierID, ConsignorNumber, IsSupplier, ConsignorDefaultSharePercent, DaysToFinalizeItems, ItemsNotSoldResult, " +
                    Form1.consignorSupplierName + " AS ConsignorSupplierName, " + Form1.sortConsignorSupplierName + " AS SortConsignorSupplierName " +
                    "FROM ConsignorsSuppliers WHERE Active=1 AND ConsignorSupplierID>0 ORDER BY IsSupplier, SortConsignorSupplierName", conn);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Clears the selection, then selects the row whose ConsignorNumber matches and which is
        /// not a supplier. If several rows match, the last one wins; an empty number or no match
        /// leaves index -1.
        /// </summary>
        internal static void SelectAccount(ComboBox comboBox, DataTable accounts, string consignorNumber)
        {
            comboBox.SelectedIndex = -1;
            for (int i = 0; i < accounts.Rows.Count; i++)
            {
                if (consignorNumber != "" && accounts.Rows[i]["ConsignorNumber"].ToString() == consignorNumber && !Convert.ToBoolean(accounts.Rows[i]["IsSupplier"]))
                {
                    comboBox.SelectedIndex = i;
                }
            }
        }

        // The category and discount-timetable lists (ID, Name); row 0 (">Select") stands for NULL.
        internal static DataTable[] LookupTables()
        {
            // These queries, the names array and the boxes array in AddNewItem_Load are parallel
            // and must stay in the same order.
            string[] queries = {
                "SELECT Category1ID, Category1Name, Category1ConsignorSharePercent, Category1BuyerFeePercent, Category1DiscountTimetableID, Category1NoTax1, Category1NoTax2 FROM Categories1 ORDER BY Category1Name",
                "SELECT Category2ID, Category2Name FROM Categories2 ORDER BY Category2Name",
                "SELECT Category3ID, Category3Name FROM Categories3 ORDER BY Category3Name",
                "SELECT DiscountTimetableID, DiscountTimetableName FROM DiscountTimetables ORDER BY DiscountTimetableName" };
            string[] names = { "Category1", "Category2", "Category3", "DiscountTimetable" };
            DataTable[] tables = new DataTable[4];
            using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
            {
                for (int i = 0; i < 4; i++)
                {
                    DataTable dt = new DataTable();
                    // The ID and Name columns are created first so a placeholder row can exist
                    // before Fill runs. Its ID stays DBNull, so choosing ">Select" yields a NULL
                    // foreign key.
                    dt.Columns.Add(names[i] + "ID", typeof(long));
                    dt.Columns.Add(names[i] + "Name", typeof(string));
                    DataRow row = dt.NewRow();
                    row[names[i] + "Name"] = ">Select";
                    dt.Rows.Add(row);
                    // Fill matches ID and Name by column name and appends the query's rows after
                    // the placeholder. The extra Category1 columns are added to the table, and the
                    // placeholder leaves them DBNull, which is why the category handler skips
                    // index 0.
                    new SqlDataAdapter(new SqlCommand(queries[i], conn)).Fill(dt);
                    tables[i] = dt;
                }
            }
            return tables;
        }

        /// <summary>
        /// Returns every saved item name, sorted, as the autocomplete list for the name box.
        /// </summary>
        internal static AutoCompleteStringCollection SavedItemNames()
        {
            AutoCompleteStringCollection names = new AutoCompleteStringCollection();
            using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
            {
                conn.Open();
                using (SqlDataReader reader = new SqlCommand("SELECT SavedItemName FROM SavedItemNames ORDER BY SavedItemName", conn).ExecuteReader())
                {
                    while (reader.Read()) names.Add(reader[0].ToString());
                }
            }
            return names;
        }

        private void comboBox_Account_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips the -1 that SelectAccount sets and any moment during binding when
            // the selected item is not yet a data row.
            if (comboBox_Account.SelectedIndex < 0 || !(comboBox_Account.SelectedItem is DataRowView)) return;
            DataRow account = ((DataRowView)comboBox_Account.SelectedItem).Row;
            bool isSupplier = Convert.ToBoolean(account["IsSupplier"]);
            // Suppliers have no consignment fees or not-sold choice but do have a cost, and
            // consignors the reverse; btn_AddItem_Click reads these Enabled states to decide what
            // to save.
            groupBox_ConsignmentFees.Enabled = !isSupplier;
            numericUpDown_ItemCost.Enabled = isSupplier;
            comboBox_NotSoldResult.Enabled = !isSupplier;
            if (isSupplier)
            {
                comboBox_NotSoldResult.SelectedItem = "Store Property";
            }
            else
            {
                // A null default share becomes 0, and a null not-sold result keeps the current
                // choice.
                numericUpDown_ConsignorSharePercent.Value = Convert.ToDecimal(account["ConsignorDefaultSharePercent"] == DBNull.Value ? 0 : account["ConsignorDefaultSharePercent"]);
                if (account["ItemsNotSoldResult"] != DBNull.Value) comboBox_NotSoldResult.SelectedItem = account["ItemsNotSoldResult"].ToString();
            }
            // Buyer fee is 0 for suppliers, otherwise the store default. A category chosen
            // afterward can replace it, but changing the account again resets it.
            numericUpDown_StoreBuyerFeePercent.Value = isSupplier ? 0 : Convert.ToDecimal(Form1.myDT_Options.Rows[0]["DefaultBuyerFeePercent"]);
            if (Form1.myDT_Options.Rows[0]["DefaultDiscountTimetableID"] != DBNull.Value)
            {
                comboBox_DiscountTimetable.SelectedValue = Form1.myDT_Options.Rows[0]["DefaultDiscountTimetableID"];
            }
            // With auto SKUs the box is read-only and shows "(auto)". btn_AddItem_Click then skips
            // CheckSKU, and SaveNewItems overwrites the SKU.
            bool autoSKU = AutoSKU(isSupplier);
            txb_ItemSKU.ReadOnly = autoSKU;
            txb_ItemSKU.Text = autoSKU ? "(auto)" : "";
        }

        internal static bool AutoSKU(bool isSupplier)
        {
            // Reads one of two option flags, so consignors and suppliers can differ.
            return Convert.ToBoolean(Form1.myDT_Options.Rows[0][isSupplier ? "AutoCreateSupplierSKU" : "AutoCreateConsignorSKU"]);
        }

        // The category's own share, buyer fee, timetable and tax exemptions replace the defaults.
        private void comboBox_Category1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the ">Select" row, and -1 means no selection; neither changes anything.
            if (comboBox_Category1.SelectedIndex <= 0) return;
            DataRowView row = (DataRowView)comboBox_Category1.SelectedItem;
            // Share and buyer fee apply only to consignor items, where the fee group is enabled.
            if (groupBox_ConsignmentFees.Enabled)
            {
                if (row["Category1ConsignorSharePercent"] != DBNull.Value) numericUpDown_ConsignorSharePercent.Value = Convert.ToDecimal(row["Category1ConsignorSharePercent"]);
                if (row["Category1BuyerFeePercent"] != DBNull.Value) numericUpDown_StoreBuyerFeePercent.Value = Convert.ToDecimal(row["Category1BuyerFeePercent"]);
            }
            // A non-discountable item keeps no timetable, so the category's timetable is not
            // applied.
            if (!checkBox_NonDiscountable.Checked && row["Category1DiscountTimetableID"] != DBNull.Value) comboBox_DiscountTimetable.SelectedValue = row["Category1DiscountTimetableID"];
            // A category's tax exemption only unchecks a tax. A category without one never
            // re-checks a tax that is off.
            if (Convert.ToBoolean(row["Category1NoTax1"])) chbox_Tax1.Checked = false;
            if (Convert.ToBoolean(row["Category1NoTax2"])) chbox_Tax2.Checked = false;
        }

        // Checks a typed SKU against the SKU rules; returns an error message or "".
        internal static string CheckSKU(string sku)
        {
            // The caller trims before checking. For example, "1234" fails the minimum, "A1234"
            // passes, and "12345." fails because a trailing '.' marks auto SKUs.
            if (sku.Length < 5) return "Minimum SKU length is 5 characters.  ";
            if (sku.Length > 20) return "SKU exceeds maximum length of 20 characters!";
            if (sku.EndsWith(".")) return "Sorry, you can't end your SKU in '.' as this signifies an Auto Generated SKU. ";
            return "";
        }

        // The Items columns a new item is written with.
        internal static DataTable NewItemsTable()
        {
            DataTable dt = new DataTable("Items");
            dt.Columns.Add("ItemSKU", typeof(string));
            dt.Columns.Add("ItemName", typeof(string));
            // Columns with a DefaultValue are set in every NewRow. The others start as DBNull,
            // which is saved as NULL.
            dt.Columns.Add("ItemPrice", typeof(decimal)).DefaultValue = 0m;
            dt.Columns.Add("ItemCost", typeof(decimal)).DefaultValue = 0m;
            dt.Columns.Add("ItemQuantity", typeof(int)).DefaultValue = 1;
            dt.Columns.Add("ItemNotSoldResult", typeof(string));
            dt.Columns.Add("Category1ID", typeof(long));
            dt.Columns.Add("Category2ID", typeof(long));
            dt.Columns.Add("Category3ID", typeof(long));
            dt.Columns.Add("DiscountTimetableID", typeof(long));
            dt.Columns.Add("ItemExtraInfo", typeof(string));
            dt.Columns.Add("ItemShowExtraInfo", typeof(bool)).DefaultValue = false;
            dt.Columns.Add("ItemHyperlink", typeof(string));
            dt.Columns.Add("ItemShowHyperlink", typeof(bool)).DefaultValue = false;
            dt.Columns.Add("ItemWeight", typeof(decimal)).DefaultValue = 0m;
            dt.Columns.Add("ItemTaxable", typeof(string)).DefaultValue = "";
            dt.Columns.Add("ConsignorSharePercent", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("ConsignorShareCurrency", typeof(decimal)).DefaultValue = 0m;
            dt.Columns.Add("StoreBuyerFeePercent", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("ItemPermanent", typeof(bool)).DefaultValue = false;
            dt.Columns.Add("ItemNonDiscountable", typeof(bool)).DefaultValue = false;
            dt.Columns.Add("ShowInWebCatalog", typeof(bool)).DefaultValue = false;
            dt.Columns.Add("ShowExtraInfoWebCatalog", typeof(bool)).DefaultValue = false;
            return dt;
        }

        // Writes the rows as new items of one account in one transaction; auto SKUs are drawn from Options.AutoSKU.
        // Returns the new ItemIDs; the rows get their SKUs.
        internal static List<long> SaveNewItems(List<DataRow> rows, DataRow account)
        {
            List<long> itemIDs = new List<long>();
            // Every row gets the same account, dates and auto-SKU setting.
            bool isSupplier = Convert.ToBoolean(account["IsSupplier"]);
            bool autoSKU = AutoSKU(isSupplier);
            DateTime today = DateTime.Today;
            using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
            {
                conn.Open();
                // The inserts and the AutoSKU counter update commit together. Any failure rolls
                // back both, so no SKU number is used up by a failed save.
                SqlTransaction txn = conn.BeginTransaction();
                try
                {
                    SqlCommand cmd = new SqlCommand("", conn, txn);
                    long nextSKU = 0;
                    if (autoSKU)
                    {
                        cmd.CommandText = "SELECT AutoSKU FROM Options";
                        // Takes the last SKU number used, plus one. For example, with AutoSKU 1000
                        // and two rows, the rows get "1001." and "1002.", and 1002 is written
                        // back.
                        nextSKU = Convert.ToInt64(cmd.ExecuteScalar()) + 1;
                    }
                    List<string> itemColumns = new List<string>();
                    foreach (DataColumn column in NewItemsTable().Columns)
                    {
                        // Only NewItemsTable columns that the rows' table also has are inserted,
                        // in NewItemsTable order. rows[0] must exist; an empty list throws here,
                        // which rolls back and rethrows.
                        if (rows[0].Table.Columns.Contains(column.ColumnName)) itemColumns.Add(column.ColumnName);
                    }
                    // LastQuantityAdded reuses @ItemQuantity, so the rows' table must contain
                    // ItemQuantity. The trailing SELECT SCOPE_IDENTITY returns the new row's
                    // identity to ExecuteScalar.
                    cmd.CommandText = "INSERT INTO Items (ItemAddedDate, ItemFinalizeDate, IsSupplierItem, ConsignorSupplierID, ItemReorderPoint, ItemQtyReordered, LastQuantityAdded, StoreID, " +
                        string.Join(", ", itemColumns) + ") VALUES (@ItemAddedDate, @ItemFinalizeDate, @IsSupplierItem, @ConsignorSupplierID, 0, 0, @ItemQuantity, @StoreID, @" +
                        string.Join(", @", itemColumns) + "); SELECT SCOPE_IDENTITY()";
                    foreach (DataRow row in rows)
                    {
                        // The SKU is written back into the caller's row, which is how
                        // btn_AddItem_Click learns the auto SKU.
                        if (autoSKU) row["ItemSKU"] = (nextSKU++).ToString() + ".";
                        // One command is reused for all rows, so its parameters are rebuilt for
                        // each row.
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add("@ItemAddedDate", SqlDbType.DateTime).Value = today;
                        // Finalize date is today plus the account's days, or today when that is
                        // null. For example, 60 days gives today + 60.
                        cmd.Parameters.Add("@ItemFinalizeDate", SqlDbType.DateTime).Value = today.AddDays(account["DaysToFinalizeItems"] == DBNull.Value ? 0 : Convert.ToInt32(account["DaysToFinalizeItems"]));
                        cmd.Parameters.Add("@IsSupplierItem", SqlDbType.Bit).Value = isSupplier;
                        cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = account["ConsignorSupplierID"];
                        // A null Form1.storeID is sent as NULL.
                        cmd.Parameters.Add("@StoreID", SqlDbType.TinyInt).Value = Form1.storeID ?? (object)DBNull.Value;
                        foreach (string column in itemColumns)
                        {
                            // DBNull values in the row are written as NULL.
                            cmd.Parameters.AddWithValue("@" + column, row[column]);
                        }
                        itemIDs.Add(Convert.ToInt64(cmd.ExecuteScalar()));
                    }
                    if (autoSKU)
                    {
                        cmd.Parameters.Clear();
                        cmd.CommandText = "UPDATE Options SET AutoSKU=@AutoSKU";
                        // nextSKU is one past the last SKU assigned, so the stored value is the
                        // last SKU actually used.
                        cmd.Parameters.Add("@AutoSKU", SqlDbType.BigInt).Value = nextSKU - 1;
                        cmd.ExecuteNonQuery();
                    }
                    txn.Commit();
                }
                catch
                {
                    txn.Rollback();
                    throw;
                }
            }
            return itemIDs;
        }

        // New items in the form TagPrint and Shopify.CreateProduct take them.
        internal static DataTable ItemsForTagsAndWeb(List<long> itemIDs)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
            {
                // Result rows are shaped for TagPrint and Shopify. The left joins keep an item
                // even when its category, timetable or account row is missing.
                SqlCommand cmd = new SqlCommand("SELECT ItemID, ItemQuantity, LastQuantityAdded, ItemExtraInfo, ItemSKU, ItemName, ItemPrice, ItemAddedDate, ItemFinalizeDate, ItemWeight, " +
                    "ShowInWebCatalog, ShowExtraInfoWebCatalog, ItemHyperlink AS ImageBase64, ConsignorsSuppliers.FirstName, ConsignorsSuppliers.LastName, ConsignorsSuppliers.ConsignorNumber, " +
                    "ConsignorsSuppliers.Company, " + Form1.consignorSupplierName + " AS Vendor, DiscountTimetable, Category1Name, Category2Name, Category3Name, ItemNotSoldResult FROM Items " +
                    "LEFT JOIN ConsignorsSuppliers ON (Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID) " +
                    "LEFT JOIN DiscountTimetables ON (Items.DiscountTimetableID=DiscountTimetables.DiscountTimetableID) " +
                    "LEFT JOIN Categories1 ON (Items.Category1ID=Categories1.Category1ID) " +
                    "LEFT JOIN Categories2 ON (Items.Category2ID=Categories2.Category2ID) " +
                    "LEFT JOIN Categories3 ON (Items.Category3ID=Categories3.Category3ID) WHERE ItemID=@ItemID", conn);
                cmd.Parameters.Add("@ItemID", SqlDbType.BigInt);
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                // The query runs once per ID, and each Fill appends to the same table, so rows
                // follow the order of itemIDs.
                foreach (long itemID in itemIDs)
                {
                    cmd.Parameters["@ItemID"].Value = itemID;
                    adapter.Fill(dt);
                }
            }
            return dt;
        }

        // Lists the new items on Shopify when the integration is on.
        internal static void CreateWebProducts(DataTable items)
        {
            // Nothing is listed while the integration option is off.
            if (!Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"])) return;
            List<DataRow> products = new List<DataRow>();
            foreach (DataRow row in items.Rows) products.Add(row);
            Shopify myShopify = new Shopify();
            myShopify.Show();
            myShopify.CreateProduct(products);
        }

        private void btn_AddItem_Click(object sender, EventArgs e)
        {
            // Validation runs in order: account, then SKU, then item name. Each failure focuses
            // the offending field and saves nothing.
            if (comboBox_Account.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a consignor or supplier first. ", "Add New Item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox_Account.Focus();
                return;
            }
            // Auto SKUs are read-only and not checked. Typed SKUs are trimmed before checking and
            // saving.
            string skuError = txb_ItemSKU.ReadOnly ? "" : CheckSKU(txb_ItemSKU.Text.Trim());
            if (skuError != "")
            {
                MessageBox.Show(skuError, "Item SKU", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txb_ItemSKU.Focus();
                return;
            }
            // An empty name is allowed only after a Yes.
            if (txb_ItemName.Text.Trim() == "" && MessageBox.Show("Are you sure you want to save this item without an Item Name?   ", "Item Name", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                txb_ItemName.Focus();
                return;
            }

            DataRow account = ((DataRowView)comboBox_Account.SelectedItem).Row;
            // The row comes from NewItemsTable, so SaveNewItems inserts every column.
            // ItemHyperlink is never set, so it saves as NULL with ItemShowHyperlink false.
            DataRow item = NewItemsTable().NewRow();
            item["ItemSKU"] = txb_ItemSKU.Text.Trim();
            item["ItemName"] = txb_ItemName.Text.Trim();
            item["ItemPrice"] = numericUpDown_ItemPrice.Value;
            item["ItemCost"] = numericUpDown_ItemCost.Enabled ? numericUpDown_ItemCost.Value : 0m;
            // The cast drops any fractional part of the quantity.
            item["ItemQuantity"] = (int)numericUpDown_ItemQuantity.Value;
            item["ItemNotSoldResult"] = comboBox_NotSoldResult.Text;
            // The ">Select" row's DBNull ID and a null SelectedValue (no selection) both save as
            // NULL.
            item["Category1ID"] = comboBox_Category1.SelectedValue ?? DBNull.Value;
            item["Category2ID"] = comboBox_Category2.SelectedValue ?? DBNull.Value;
            item["Category3ID"] = comboBox_Category3.SelectedValue ?? DBNull.Value;
            // A non-discountable item always saves with no timetable.
            item["DiscountTimetableID"] = checkBox_NonDiscountable.Checked ? DBNull.Value : comboBox_DiscountTimetable.SelectedValue ?? DBNull.Value;
            item["ItemExtraInfo"] = textBox_ExtraInfo.Text.Trim() == "" ? (object)DBNull.Value : textBox_ExtraInfo.Text.Trim();
            item["ItemShowExtraInfo"] = checkBox_ShowExtraInfoPOS.Checked;
            item["ItemWeight"] = numericUpDown_Weight.Value;
            // Tax codes are concatenated: both checked gives "T1T2", none gives "".
            item["ItemTaxable"] = (chbox_Tax1.Checked ? "T1" : "") + (chbox_Tax2.Checked ? "T2" : "");
            // Fee fields are zeroed for suppliers, whose fee group is disabled.
            item["ConsignorSharePercent"] = groupBox_ConsignmentFees.Enabled ? (int)numericUpDown_ConsignorSharePercent.Value : 0;
            item["ConsignorShareCurrency"] = groupBox_ConsignmentFees.Enabled ? numericUpDown_ConsignorShareCurrency.Value : 0m;
            item["StoreBuyerFeePercent"] = groupBox_ConsignmentFees.Enabled ? (int)numericUpDown_StoreBuyerFeePercent.Value : 0;
            item["ItemPermanent"] = checkBox_PermanentItem.Checked;
            item["ItemNonDiscountable"] = checkBox_NonDiscountable.Checked;
            item["ShowInWebCatalog"] = checkBox_ShowInWebCatalog.Checked;
            item["ShowExtraInfoWebCatalog"] = checkBox_ShowExtraInfoWebCatalog.Checked;

            Cursor = Cursors.WaitCursor;
            try
            {
                // A single-row list saves this item. After the call, item["ItemSKU"] holds the
                // auto SKU if one was assigned.
                List<long> itemIDs = SaveNewItems(new List<DataRow> { item }, account);
                addedSKUs.Add(item["ItemSKU"].ToString());
                label_LastItem.Text = "Added: " + item["ItemSKU"] + "  " + item["ItemName"];
                // The saved item is read back with its joined names for the web listing and the
                // tags.
                DataTable newItems = ItemsForTagsAndWeb(itemIDs);
                CreateWebProducts(newItems);
                if (checkBox_PrintTags.Checked)
                {
                    TagPrint tagPrint = new TagPrint();
                    tagPrint.myDT_SelectedItems = newItems;
                    tagPrint.Show();
                }
                // Name, extra info, price, quantity and a typed SKU are cleared for the next item.
                // Account, categories, fees and checkboxes carry over.
                txb_ItemName.Text = "";
                textBox_ExtraInfo.Text = "";
                numericUpDown_ItemPrice.Value = 0;
                numericUpDown_ItemQuantity.Value = 1;
                if (!txb_ItemSKU.ReadOnly) txb_ItemSKU.Text = "";
                (txb_ItemSKU.ReadOnly ? (Control)txb_ItemName : txb_ItemSKU).Focus();
            }
            catch (SqlException ex)
            {
                // SQL Server error 2601 is a duplicate key in a unique index, reported here as a
                // reused SKU. Any other SQL error shows its own message.
                MessageBox.Show(ex.Number == 2601 ? "Sorry, that SKU is already used.   " : ex.Message, "Add New Item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            // Reached after success or a handled error, so the wait cursor never stays on.
            Cursor = Cursors.Default;
        }

        // With CheckWishList on, the new SKUs are matched against customers' wishes when the form closes.
        internal static void CheckWishLists(Form1 form1, List<string> skus)
        {
            // Does nothing when no SKUs were added or the option is off.
            if (skus.Count == 0 || !Convert.ToBoolean(Form1.myDT_Options.Rows[0]["CheckWishList"])) return;
            WishListSearchNewItems wishSearch = new WishListSearchNewItems(form1);
            // One ItemSKU column is added, and each added SKU becomes one row.
            wishSearch.myDT_NewItems.Columns.Add("ItemSKU", typeof(string));
            foreach (string sku in skus) wishSearch.myDT_NewItems.Rows.Add(sku);
            wishSearch.Show();
        }

        private void AddNewItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs once per form lifetime, with every SKU added since the form opened.
            CheckWishLists(myForm1, addedSKUs);
        }
    }
}
