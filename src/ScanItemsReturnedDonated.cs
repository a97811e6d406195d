/*
 * Builds and submits a list of items leaving inventory as donations or returns. Each scanned SKU
 * is looked up in Items joined with ConsignorsSuppliers and added as a row at the top of the grid,
 * then marked red or given a destination in ItemGoesTo. Submit takes every row that is not red,
 * decrements stock, writes one UnsoldItems record per row, deletes the Items record once its last
 * unit goes, and removes the row from the list. The form shares myDT_Items, the bound table whose
 * schema comes from Items plus three extra columns, and retailDonationRecipient, which is chosen
 * once and reused. Window placement and grid layout are read from Form1.myDT_Options at load and
 * written back to both that table and the local options XML file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class ScanItemsReturnedDonated : Form
    {
        #region Class instantiation
        /// <summary>
        /// Its columnIndexes array is filled from the saved layout in FormatWindowAndGrid, and the
        /// grid layout is saved after a display-index change only when its EventSequenceFinished
        /// returns true.
        /// </summary>
        Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();
        #endregion

        #region Declarations

        /// <summary>
        /// Grid rows are bound to this table. New scans are inserted at index 0, so the newest row
        /// is shown first. Row colours live on the grid rows, not in the table.
        /// </summary>
        DataTable myDT_Items = new DataTable();
        /// <summary>
        /// An empty string means no recipient has been chosen yet. The first supplier item that is
        /// scanned fills it through a dialog, and every later supplier item in this form reuses it.
        /// </summary>
        string retailDonationRecipient = "";
        #endregion

        #region Methods
        public ScanItemsReturnedDonated()
        {
            InitializeComponent();
            // The background colour comes from a static on Form1, so all forms share it.
            this.BackColor = Form1.formBackColor;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            linkLabel_Note.TabStop = false;

            // This restores the layout before the handlers that save it are attached. That order
            // matters, because the DisplayIndex and Width changes made while restoring would
            // otherwise each trigger a save.
            FormatWindowAndGrid();

            // Only the designer columns appear, matched by DataPropertyName. The many other Items
            // columns stay hidden in the table.
            dataGridView1.AutoGenerateColumns = false;

            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    // This query supplies a schema: Fill builds the columns of myDT_Items from the
                    // Items result set, and the ItemID=-1 filter keeps rows out unless an item has
                    // that ID.
                    SqlCommand cmd = new SqlCommand(@"SELECT * FROM Items  WHERE ItemID=-1", cn);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    // Fill opens and closes the connection itself because it is given a closed
                    // one.
                    da.Fill(myDT_Items);
                }

                // These columns are not in Items. ItemGoesTo holds the routing text shown in the
                // grid. Company and AccountName are copied from the joined ConsignorsSuppliers
                // query when a SKU is scanned.
                myDT_Items.Columns.Add("ItemGoesTo", typeof(string));
                myDT_Items.Columns.Add("Company", typeof(string));
                myDT_Items.Columns.Add("AccountName", typeof(string));

                // The table is bound only after the extra columns exist, so the ItemGoesTo and
                // AccountName grid columns can find their properties.
                dataGridView1.DataSource = myDT_Items;
            }
            catch (Exception ex)
            {
                // Without the schema the form cannot hold scans, so it closes after showing the
                // error.
                MessageBox.Show(ex.Message.ToString());
                Close();
            }
        }

        private void textBox_SKU_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter. A scan is processed only when Enter arrives, so the
            // characters before it collect in the text box.
            if (e.KeyValue == 13)
            {
                // A blank or whitespace-only entry is ignored, and the text box keeps what was
                // typed.
                if (textBox_SKU.Text.Trim() == "") { return; }

                int quantityScanned = 0;

                // This counts the units of this SKU already in the list, red rows included.
                // Example: with stock 2 and two rows of the SKU already listed, 2 - 2 = 0 fails
                // the stock check below.
                foreach (DataGridViewRow myRow in dataGridView1.Rows)
                {
                    if (myRow.Cells["dgv_ItemSKU"].Value.ToString() == textBox_SKU.Text.Trim())
                    {
                        quantityScanned++;
                    }
                }
                
                this.Cursor = Cursors.WaitCursor;

                // NewRow creates a detached row. It joins the table only through one of the two
                // InsertAt calls below, or not at all if an exception is thrown first.
                DataRow dr = myDT_Items.NewRow();

                bool itemFound = false;
                int stockQuantity = 0;

                try
                {
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cn.Open();

                        // Form1.consignorSupplierName is pasted into the SELECT list as an
                        // expression and aliased AccountName. The inner JOIN means an item with no
                        // matching ConsignorsSuppliers row is treated as not found.
                        SqlCommand cmd = new SqlCommand(@"SELECT Items.*, Company, " + Form1.consignorSupplierName + @" AS AccountName FROM Items  JOIN ConsignorsSuppliers ON (Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID)   WHERE ItemSKU=@ItemSKU", cn);
                        cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = textBox_SKU.Text.Trim();

                        using (SqlDataReader sqlReader = cmd.ExecuteReader())
                        {
                            // Only one row is read, so if several Items rows share the SKU, only
                            // the first returned is used. HasRows is true when the result set has
                            // any row.
                            sqlReader.Read();
                            if (sqlReader.HasRows)
                            {
                                dr["ItemPermanent"] = sqlReader["ItemPermanent"];
                                dr["ItemNonDiscountable"] = sqlReader["ItemNonDiscountable"];
                                dr["ItemAddedDate"] = sqlReader["ItemAddedDate"];
                                dr["ItemFinalizeDate"] = sqlReader["ItemFinalizeDate"];
                                dr["ItemSKU"] = sqlReader["ItemSKU"];
                                dr["ItemName"] = sqlReader["ItemName"];
                                dr["DiscountTimetableID"] = sqlReader["DiscountTimetableID"];
                                dr["Category1ID"] = sqlReader["Category1ID"];
                                dr["Category2ID"] = sqlReader["Category2ID"];
                                dr["Category3ID"] = sqlReader["Category3ID"];
                                dr["ItemExtraInfo"] = sqlReader["ItemExtraInfo"];
                                dr["ItemShowExtraInfo"] = sqlReader["ItemShowExtraInfo"];
                                dr["ItemHyperlink"] = sqlReader["ItemHyperlink"];
                                dr["ItemShowHyperlink"] = sqlReader["ItemShowHyperlink"];
                                dr["ItemTaxable"] = sqlReader["ItemTaxable"];
                                dr["ItemCost"] = sqlReader["ItemCost"];
                                dr["ItemPrice"] = sqlReader["ItemPrice"];
                                // Each list row stands for a single unit. The real stock count
                                // goes into stockQuantity for the check below instead.
                                dr["ItemQuantity"] = 1;
                                stockQuantity = Convert.ToInt32(sqlReader["ItemQuantity"]);
                                dr["ItemReorderPoint"] = sqlReader["ItemReorderPoint"];
                                dr["ItemReorderDate"] = sqlReader["ItemReorderDate"];
                                dr["ItemQtyReordered"] = sqlReader["ItemQtyReordered"];
                                
                                dr["SupplierItemSKU"] = sqlReader["SupplierItemSKU"];
                                dr["LastQuantityAdded"] = sqlReader["LastQuantityAdded"];
                                dr["ItemNotSoldResult"] = sqlReader["ItemNotSoldResult"];
                                dr["ConsignorSharePercent"] = sqlReader["ConsignorSharePercent"];
                                dr["ConsignorShareCurrency"] = sqlReader["ConsignorShareCurrency"];
                                dr["StoreBuyerFeePercent"] = sqlReader["StoreBuyerFeePercent"];
                                dr["IsSupplierItem"] = sqlReader["IsSupplierItem"];
                                dr["ShowInWebCatalog"] = sqlReader["ShowInWebCatalog"];
                                dr["ShowExtraInfoWebCatalog"] = sqlReader["ShowExtraInfoWebCatalog"];
                                dr["SellWithSKUList"] = sqlReader["SellWithSKUList"];
                                dr["PriceTagPrinted"] = sqlReader["PriceTagPrinted"];
                                dr["StockCheckQuantity"] = sqlReader["StockCheckQuantity"];
                                dr["ImageUploaded"] = sqlReader["ImageUploaded"];
                                dr["ItemWeight"] = sqlReader["ItemWeight"];
                                dr["ItemInStorage"] = sqlReader["ItemInStorage"];
                                dr["StoreID"] = sqlReader["StoreID"];
                                dr["ConsignorSupplierID"] = sqlReader["ConsignorSupplierID"];

                                dr["Company"] = sqlReader["Company"];
                                dr["AccountName"] = sqlReader["AccountName"];

                                // Inserting at 0 puts this row first in the grid, and the Rows[0]
                                // styling below relies on that.
                                myDT_Items.Rows.InsertAt(dr, 0);

                                itemFound = true;
                            }
                        }
                    }
                    // The placeholder row keeps the scanned SKU visible with "ITEM NOT FOUND" in
                    // its text columns. The red colour makes Submit skip it, and it still counts
                    // toward quantityScanned for later scans of the same SKU.
                    if (!itemFound)
                    {
                        dr["ItemPermanent"] = false;
                        dr["ItemNonDiscountable"] = false;
                        dr["ItemAddedDate"] = DateTime.Today;
                        dr["ItemFinalizeDate"] = DateTime.Today;
                        dr["ItemSKU"] = textBox_SKU.Text.Trim();
                        dr["ItemName"] = "ITEM NOT FOUND";
                        dr["ItemShowExtraInfo"] = false;
                        dr["ItemShowHyperlink"] = false;
                        dr["ItemTaxable"] = "";
                        dr["ItemCost"] = 0;
                        dr["ItemPrice"] = 0;
                        dr["ItemQuantity"] = 0;
                        dr["ItemReorderPoint"] = 0;
                        dr["ItemQtyReordered"] = 0;
                        
                        dr["ItemNotSoldResult"] = "";
                        dr["ConsignorSharePercent"] = 0;
                        dr["ConsignorShareCurrency"] = 0;
                        dr["StoreBuyerFeePercent"] = 0;
                        dr["IsSupplierItem"] = false;
                        dr["ShowInWebCatalog"] = false;
                        dr["ShowExtraInfoWebCatalog"] = false;
                        dr["PriceTagPrinted"] = true;
                        dr["StockCheckQuantity"] = 0;
                        dr["ImageUploaded"] = false;
                        dr["ItemWeight"] = 0;
                        dr["ItemInStorage"] = false;
                        dr["ConsignorSupplierID"] = 0;

                        dr["ItemGoesTo"] = "ITEM NOT FOUND";
                        dr["AccountName"] = "ITEM NOT FOUND";
                        myDT_Items.Rows.InsertAt(dr, 0);

                        // Rows[0] is the row just inserted. Red is the only marker Submit checks.
                        dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.Red;
                    } //if !itemFound
                    else
                    {
                        Boolean ItemIsSupplierItem = Convert.ToBoolean(dr["IsSupplierItem"]);
                        int newItemQuantity = stockQuantity;
                        string NSR = dr["ItemNotSoldResult"].ToString();

                        // The recipient dialog opens only for the first supplier item, and again
                        // later only if no recipient was stored.
                        if(ItemIsSupplierItem && retailDonationRecipient == "")
                        {
                            ChangingForm CF = new ChangingForm();
                            CF.formType = "DonateInventory";
                            if(CF.ShowDialog() == DialogResult.OK)
                            {
                                // If OK is pressed with a blank recipient, the field stays empty,
                                // so the next supplier scan opens the dialog again and this item's
                                // ItemGoesTo is empty.
                                retailDonationRecipient = CF.comboBox_DonationRecipientsA.Text.Trim();
                            }
                            else
                            {
                                // On cancel the inserted row is removed and the method returns
                                // before the clean-up at the end. The SKU therefore stays in the
                                // text box, and pressing Enter retries it.
                                myDT_Items.Rows.Remove(dr);
                                this.Cursor = Cursors.Default;
                                MessageBox.Show("Donation Recipient is required for Retail Items. ", "Retail Donations", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.textBox_SKU.Focus();
                                return;
                            }
                        }

                        // The stock check runs before the Store Property and routing checks, so it
                        // wins. It compares the stock read from Items with the units of this SKU
                        // already in the list.
                        if (newItemQuantity < 1 || (newItemQuantity - quantityScanned) < 1)
                        {
                            // Example: with stock 3 and one unit already listed, 3 - 1 = 2 passes.
                            // With three already listed, 3 - 3 = 0 marks this row out of stock.
                            dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.Red;
                            dr["ItemGoesTo"] = "OUT-OF-STOCK";

                        }
                        else if(!ItemIsSupplierItem && NSR == "Store Property")
                        {
                            // Consignor items whose not-sold result is Store Property are blocked.
                            // Supplier items never reach this check, because the stock test and
                            // this condition only apply to consignor items here.
                            dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.Red;
                            dr["ItemGoesTo"] = "NSR=Store Property";

                        }
                        else
                        {
                            // This sets the row white explicitly. Submit accepts any row that is
                            // not red, including the cases below that leave it this colour.
                            dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.White;

                            if (ItemIsSupplierItem)
                            {
                                // Supplier items all go to the single recipient chosen for this
                                // form.
                                dr["ItemGoesTo"] = retailDonationRecipient;
                            }
                            else
                            {
                                if (NSR == "Donate Item")
                                {
                                    // A consignor item marked Donate Item goes to the consignor's
                                    // Company. With no Company, the row is red and Submit skips
                                    // it.
                                    if(dr["Company"] == DBNull.Value)
                                    {
                                        dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.Red;
                                        dr["ItemGoesTo"] = "Recipient Missing";
                                    }
                                    else
                                    {
                                        dr["ItemGoesTo"] = dr["Company"];
                                    }
                                    
                                }
                                else
                                {
                                    // Any other not-sold result lands here, including an empty
                                    // one. At Submit, only the exact value "Return Item" is
                                    // recorded as Returned; the others are recorded as Donated
                                    // with no recipient.
                                    dr["ItemGoesTo"] = "Return to Consignor";
                                }
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }

                // This clean-up runs after both found and not-found scans, and after errors, but
                // not after a cancelled recipient dialog.
                dataGridView1.ClearSelection();
                textBox_SKU.Clear();
                textBox_SKU.Focus();
                this.Cursor = Cursors.Default;
            }
        }

        private void button_Submit_Click(object sender, EventArgs e)
        {
            // Rows are collected first because dr.Delete below removes them from the bound grid,
            // which would break a loop over dataGridView1.Rows.
            this.Cursor = Cursors.WaitCursor;

            List<DataRow> drl = new List<DataRow>();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // Only colour decides what is submitted; red marks not found, out of stock, Store
                // Property and missing recipient.
                if (row.DefaultCellStyle.BackColor != Color.Red)
                {
                    drl.Add(((DataRowView)row.DataBoundItem).Row);
                }
            }

            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    // One connection serves every row, with no transaction. If a row throws, the
                    // rows before it stay written and removed from the list, and that row and the
                    // rest stay in the list.
                    cn.Open();

                    foreach (DataRow dr in drl)
                    {
                        int qty = 0;

                        // Stock is re-read at submit time because it may have changed since the
                        // scan. If the SKU is gone, qty stays 0.
                        SqlCommand cmd = new SqlCommand(@"SELECT ItemQuantity FROM Items WHERE ItemSKU=@ItemSKU", cn);
                        cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = dr["ItemSKU"];
                        using (SqlDataReader sqlReader = cmd.ExecuteReader())
                        {
                            sqlReader.Read();
                            if (sqlReader.HasRows)
                            {
                                // Convert.ToInt16 throws for stock above 32767, and the catch
                                // below then stops the loop.
                                qty = Convert.ToInt16(sqlReader["ItemQuantity"]);
                            }
                        }
                        // Stock is decremented only while it is positive. An UnsoldItems record is
                        // still written and the row still leaves the list when qty is 0.
                        if (qty > 0)
                        {
                            cmd = new SqlCommand(@"UPDATE Items SET ItemQuantity=ItemQuantity-1 WHERE ItemSKU=@ItemSKU", cn);
                            cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = dr["ItemSKU"];
                            cmd.ExecuteNonQuery();
                        }

                        string NSR = dr["ItemNotSoldResult"].ToString();

                        // ItemDonatedTo defaults to NULL. It gets the ItemGoesTo text only for
                        // supplier items and Donate Item consignor items.
                        object ItemDonatedTo = DBNull.Value;
                        string Outcome = "Donated";

                        if (Convert.ToBoolean(dr["IsSupplierItem"]))
                        {
                            ItemDonatedTo = dr["ItemGoesTo"];
                        }
                        else
                        {
                            if (NSR == "Donate Item")
                            {
                                ItemDonatedTo = dr["ItemGoesTo"];
                            }
                            else if(NSR == "Return Item")
                            {
                                Outcome = "Returned";
                            }
                        }

                        // This writes a copy of the row's Items data plus the leave date, outcome
                        // and recipient. Each list row is one unit, so three scans of a SKU write
                        // three records, each with quantity 1.
                        cmd = new SqlCommand(@"INSERT INTO UnsoldItems " +
                        @"(ItemLeftDate, Outcome, ItemDonatedTo, ItemPermanent, ItemNonDiscountable, ItemAddedDate, ItemFinalizeDate, " +
                        @"ItemSKU, ItemName, DiscountTimetableID, Category1ID, Category2ID, Category3ID, ItemExtraInfo, ItemShowExtraInfo, ItemHyperlink, ItemShowHyperlink, ItemTaxable, " +
                        @"ItemCost, ItemPrice, ItemQuantity, ItemReorderPoint, ItemReorderDate, ItemQtyReordered, SupplierItemSKU, " +
                        @"LastQuantityAdded, ItemNotSoldResult, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent, " +
                        @"IsSupplierItem, ShowInWebCatalog, ShowExtraInfoWebCatalog, SellWithSKUList, PriceTagPrinted, " +
                        @"StockCheckQuantity, ImageUploaded, ItemWeight, ItemInStorage, StoreID, ConsignorSupplierID) " +
                          @"  VALUES " +
                        @"(@ItemLeftDate,@Outcome,@ItemDonatedTo,@ItemPermanent,@ItemNonDiscountable,@ItemAddedDate,@ItemFinalizeDate," +
                        @"@ItemSKU,@ItemName,@DiscountTimetableID,@Category1ID,@Category2ID,@Category3ID,@ItemExtraInfo,@ItemShowExtraInfo,@ItemHyperlink,@ItemShowHyperlink,@ItemTaxable," +
                        @"@ItemCost,@ItemPrice,@ItemQuantity,@ItemReorderPoint,@ItemReorderDate,@ItemQtyReordered,@SupplierItemSKU," +
                        @"@LastQuantityAdded,@ItemNotSoldResult,@ConsignorSharePercent,@ConsignorShareCurrency,@StoreBuyerFeePercent," +
                        @"@IsSupplierItem,@ShowInWebCatalog,@ShowExtraInfoWebCatalog,@SellWithSKUList,@PriceTagPrinted," +
                        @"@StockCheckQuantity,@ImageUploaded,@ItemWeight,@ItemInStorage,@StoreID,@ConsignorSupplierID)", cn);

                        // DateTime.Today carries the date with midnight as the time.
                        cmd.Parameters.Add("@ItemLeftDate", SqlDbType.DateTime).Value = DateTime.Today;
                        cmd.Parameters.Add("@Outcome", SqlDbType.VarChar).Value = Outcome;
                        cmd.Parameters.Add("@ItemDonatedTo", SqlDbType.VarChar).Value = ItemDonatedTo;
                        cmd.Parameters.Add("@ItemPermanent", SqlDbType.Bit).Value = dr["ItemPermanent"];
                        cmd.Parameters.Add("@ItemNonDiscountable", SqlDbType.Bit).Value = dr["ItemNonDiscountable"];
                        cmd.Parameters.Add("@ItemAddedDate", SqlDbType.Date).Value = dr["ItemAddedDate"];
                        cmd.Parameters.Add("@ItemFinalizeDate", SqlDbType.Date).Value = dr["ItemFinalizeDate"];
                        cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = dr["ItemSKU"];
                        cmd.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = dr["ItemName"];
                        cmd.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = dr["DiscountTimetableID"];
                        cmd.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = dr["Category1ID"];
                        cmd.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = dr["Category2ID"];
                        cmd.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = dr["Category3ID"];
                        cmd.Parameters.Add("@ItemExtraInfo", SqlDbType.VarChar).Value = dr["ItemExtraInfo"];
                        cmd.Parameters.Add("@ItemShowExtraInfo", SqlDbType.Bit).Value = dr["ItemShowExtraInfo"];
                        cmd.Parameters.Add("@ItemHyperlink", SqlDbType.VarChar).Value = dr["ItemHyperlink"];
                        cmd.Parameters.Add("@ItemShowHyperlink", SqlDbType.Bit).Value = dr["ItemShowHyperlink"];
                        cmd.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = dr["ItemTaxable"];
                        cmd.Parameters.Add("@ItemCost", SqlDbType.Decimal).Value = dr["ItemCost"];
                        cmd.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = dr["ItemPrice"];
                        // Each list row is one unit, so the record's quantity is 1 rather than the
                        // stock count.
                        cmd.Parameters.Add("@ItemQuantity", SqlDbType.Int).Value = 1;
                        cmd.Parameters.Add("@ItemReorderPoint", SqlDbType.Int).Value = dr["ItemReorderPoint"];
                        cmd.Parameters.Add("@ItemReorderDate", SqlDbType.DateTime).Value = dr["ItemReorderDate"];
                        cmd.Parameters.Add("@ItemQtyReordered", SqlDbType.Int).Value = dr["ItemQtyReordered"];
                        
                        cmd.Parameters.Add("@SupplierItemSKU", SqlDbType.VarChar).Value = dr["SupplierItemSKU"];
                        cmd.Parameters.Add("@LastQuantityAdded", SqlDbType.SmallInt).Value = dr["LastQuantityAdded"];
                        cmd.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = dr["ItemNotSoldResult"];
                        cmd.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = dr["ConsignorSharePercent"];
                        cmd.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = dr["ConsignorShareCurrency"];
                        cmd.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = dr["StoreBuyerFeePercent"];
                        cmd.Parameters.Add("@IsSupplierItem", SqlDbType.Bit).Value = dr["IsSupplierItem"];
                        cmd.Parameters.Add("@ShowInWebCatalog", SqlDbType.Bit).Value = dr["ShowInWebCatalog"];
                        cmd.Parameters.Add("@ShowExtraInfoWebCatalog", SqlDbType.Bit).Value = dr["ShowExtraInfoWebCatalog"];
                        cmd.Parameters.Add("@SellWithSKUList", SqlDbType.VarChar).Value = dr["SellWithSKUList"];
                        cmd.Parameters.Add("@PriceTagPrinted", SqlDbType.Bit).Value = dr["PriceTagPrinted"];
                        cmd.Parameters.Add("@StockCheckQuantity", SqlDbType.SmallInt).Value = dr["StockCheckQuantity"];
                        cmd.Parameters.Add("@ImageUploaded", SqlDbType.Bit).Value = dr["ImageUploaded"];
                        cmd.Parameters.Add("@ItemWeight", SqlDbType.Decimal).Value = dr["ItemWeight"];
                        cmd.Parameters.Add("@ItemInStorage", SqlDbType.Bit).Value = dr["ItemInStorage"];
                        cmd.Parameters.Add("@StoreID", SqlDbType.TinyInt).Value = dr["StoreID"];
                        cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];



                        cmd.ExecuteNonQuery();

                        // qty is the stock before this row's decrement, so 1 means this was the
                        // last unit. Example: stock 2 goes to 1 for the first row with no delete;
                        // the next row of the SKU reads 1, takes it to 0 and deletes the Items
                        // record.
                        if (qty == 1)
                        {
                            cmd = new SqlCommand(@"DELETE FROM Items WHERE ItemSKU=@ItemSKU", cn);
                            cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = dr["ItemSKU"];

                            cmd.ExecuteNonQuery();
                        }

                        // The row was added by InsertAt and never accepted, so Delete detaches it
                        // from the table outright and the grid drops it.
                        dr.Delete();
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            dataGridView1.ClearSelection();
            textBox_SKU.Focus();
            this.Cursor = Cursors.Default;
        }

        private void linkLabel_Note_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // These notes are shown in a message box, and focus then returns to the SKU box so
            // scanning can continue.
            MessageBox.Show("- Cursor must be in SKU text box for scan to work" +
                "\n\n- Items are NOT removed from inventory until you click Submit button" +

                "\n\n- Right-mouse-click on list for option to remove selected items"
                , "Return/Donate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.textBox_SKU.Focus();
        }

        /// <summary>
        /// This changes only the list, not the database. Rows already shown keep their colours,
        /// although later scans count fewer units of their SKU.
        /// </summary>
        private void removeSelectedItemsFromListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
            {
                dataGridView1.Rows.Remove(row);
            }
            textBox_SKU.Focus();
        }

        /// <summary>
        /// The window option is "state,left,top,width,height", for example "0,100,50,777,650". The
        /// grid option is "name,displayIndex,width" entries joined by ':', for example
        /// "dgv_ItemSKU,0,140:dgv_ItemName,1,200".
        /// </summary>
        private void FormatWindowAndGrid()
        {
            try
            {
                // The state value is compared with FormWindowState.Maximized. When the window is
                // maximized, the saved position and size are not applied.
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowScanItemsReturnedDonated"].ToString().Split(',')[0]) == (int)FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    this.Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowScanItemsReturnedDonated"].ToString().Split(',')[1]);
                    this.Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowScanItemsReturnedDonated"].ToString().Split(',')[2]);
                    this.Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowScanItemsReturnedDonated"].ToString().Split(',')[3]);
                    this.Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowScanItemsReturnedDonated"].ToString().Split(',')[4]);
                }

                string columnPositionWidthAll = Form1.myDT_Options.Rows[0]["GridScanItemsReturnedDonated"].ToString();

                // An empty grid option leaves the designer layout and leaves
                // classCDICE.columnIndexes unset.
                if (columnPositionWidthAll != "")
                {
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];

                    string[] columnPositionWidthOne = columnPositionWidthAll.Split(':');

                    foreach (string Item in columnPositionWidthOne)
                    {
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                        {
                            // Saved names that match no column are skipped. Matching stops at the
                            // first column with that name.
                            if (dataGridView1.Columns[i].Name == Item.Split(',')[0])
                            {
                                // This records which column index sits at each saved display
                                // position.
                                classCDICE.columnIndexes[Convert.ToInt32(Item.Split(',')[1])] = dataGridView1.Columns[i].Index;
                                dataGridView1.Columns[i].DisplayIndex = Convert.ToInt16(Item.Split(',')[1]);
                                dataGridView1.Columns[i].Width = Convert.ToInt16(Item.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch { }

            dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnWidthChanged);
            dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnDisplayIndexChanged);
        }

        /// <summary>
        /// Each width change rewrites the whole saved layout.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SaveDGVColumnPositionWidth();
        }

        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // This passes the column count, the moved column's index and its new display index.
            // The layout is saved only when the call returns true.
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVColumnPositionWidth();
            }
        }

        private void SaveDGVColumnPositionWidth()
        {
            // This builds the same format that FormatWindowAndGrid reads, one
            // "name,displayIndex,width:" per column, with the trailing ':' trimmed before saving.
            string columnPositionWidth = "";

            foreach (DataGridViewColumn Col in dataGridView1.Columns)
            {
                columnPositionWidth = columnPositionWidth + Col.Name + "," + Col.DisplayIndex + "," + Col.Width + ":";
            }

            try
            {
                XmlDocument workingXmlDocument = new XmlDocument();
                workingXmlDocument.Load(Form1.localOptionsFile);
                // If the node is missing, SelectSingleNode returns null, the assignment throws,
                // and the message is shown without updating either store.
                System.Xml.XmlNode informationNode = workingXmlDocument.SelectSingleNode("/NewDataSet/Options/GridScanItemsReturnedDonated");
                informationNode.InnerText = columnPositionWidth.TrimEnd(':');
                if (workingXmlDocument.HasChildNodes)
                {
                    workingXmlDocument.Save(Form1.localOptionsFile);
                }

                // The in-memory options are updated too, so reopening the form in the same session
                // restores this layout.
                Form1.myDT_Options.Rows[0]["GridScanItemsReturnedDonated"] = columnPositionWidth.TrimEnd(':');
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ScanOutInventory_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A minimized window's placement is not stored, so the previously saved value stays.
            if(Convert.ToInt16(WindowState) == (int)FormWindowState.Minimized)
            {
                return;
            }

            try
            {
                XmlDocument workingXmlDocument = new XmlDocument();
                workingXmlDocument.Load(Form1.localOptionsFile);
                System.Xml.XmlNode informationNode = workingXmlDocument.SelectSingleNode("/NewDataSet/Options/WindowScanItemsReturnedDonated");
                // This writes the format FormatWindowAndGrid parses. For a maximized window, the
                // position and size are stored but ignored on the next load.
                informationNode.InnerText = Convert.ToInt16(WindowState).ToString() + "," + Left.ToString() + "," + Top.ToString() + "," + Width.ToString() + "," + Height.ToString();
                if (workingXmlDocument.HasChildNodes)
                {
                    workingXmlDocument.Save(Form1.localOptionsFile);
                }

                // This mirrors the saved string into the in-memory options so a later open in this
                // session uses it.
                Form1.myDT_Options.Rows[0]["WindowScanItemsReturnedDonated"] = Convert.ToInt16(WindowState).ToString() + "," + Left.ToString() + "," + Top.ToString() + "," + Width.ToString() + "," + Height.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
