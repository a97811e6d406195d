/*
 * Event handlers for the inventory review grid move selected consignor items out of stock, change
 * price-tag flags, open item links, manage the grid's selection and rows, and gather consignors to
 * e-mail. Each handler reads the rows behind the current grid selection through DataRowView.Row,
 * so changes to those DataRows show up in the grid at once. Handlers that touch the database open
 * their own connection from Form1.dbConnectionString for the length of the handler and show any
 * exception text in a message box. After most actions, focus goes back to txb_SearchForItem.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace ConsignmentTill
{
    public partial class ReviewInventory : Form
    {
        /// <summary>
        /// Returns selected consignor items to their consignors by copying each into UnsoldItems
        /// with Outcome "Returned" and today's date, then shrinking or removing it in Items and in
        /// the grid. A single selection lets the user choose how many units to return; a multiple
        /// selection returns the full quantity of every row after one confirmation. Supplier items
        /// are refused in both paths. The cursor is reset at the end for both paths, and every
        /// early return happens before the wait cursor is set, except the supplier check in the
        /// multi-row path, which resets the cursor itself.
        /// </summary>
        private void button_ReturnToConsignor_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select an item first.  ", "Return Item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (dataGridView1.SelectedRows.Count == 1)
            {
                // The DataRow behind the grid row is edited directly, so later changes to it also
                // change what the grid shows.
                DataRow dr = ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row;

                // Convert.ToInt16 throws if the stored quantity is outside the Int16 range. This
                // line is not inside the try block below.
                int itemQty = Convert.ToInt16(dr["ItemQuantity"]);
                if (itemQty < 1)
                {
                    MessageBox.Show("No quantity available to return.", "Return Item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Supplier items are never returned to a consignor, so the dialog is not opened
                // for them.
                if (Convert.ToBoolean(dr["IsSupplierItem"]))
                {
                    MessageBox.Show("You have selected a Supplier Item.", "Returned to Consignor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // ChangingForm in "ReturnQtySelect" mode gets the item name and the available
                // quantity, presumably as the upper limit for the amount the user picks in
                // numericUpDown_QtyToReturn.
                ChangingForm changeQty = new ChangingForm();
                changeQty.formType = "ReturnQtySelect";
                changeQty.itemName = dr["ItemName"].ToString();
                changeQty.itemQty = itemQty;

                if (changeQty.ShowDialog() == DialogResult.OK)
                {
                    // nNewQty is the number of units to return. It is not the quantity that will
                    // remain.
                    int nNewQty = Convert.ToInt16(changeQty.numericUpDown_QtyToReturn.Value);

                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        using (System.Data.SqlClient.SqlConnection dbConnection = new System.Data.SqlClient.SqlConnection(Form1.dbConnectionString))
                        {
                            dbConnection.Open();

                            // Transfer to UnsoldItems
                            System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand("INSERT INTO UnsoldItems (ItemLeftDate, Outcome, ItemPermanent, ItemNonDiscountable, ItemAddedDate, ItemFinalizeDate, ItemSKU, ItemName, DiscountTimetableID, Category1ID, Category2ID, Category3ID, ItemExtraInfo, ItemShowExtraInfo, ItemHyperlink, ItemShowHyperlink, ItemTaxable, ItemCost, ItemPrice, ItemQuantity, ItemReorderPoint, ItemReorderDate, ItemQtyReordered, SupplierItemSKU, LastQuantityAdded, ItemNotSoldResult, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent, IsSupplierItem, ShowInWebCatalog, ShowExtraInfoWebCatalog, SellWithSKUList, PriceTagPrinted, StockCheckQuantity, ImageUploaded, ItemWeight, ItemInStorage, StoreID, ConsignorSupplierID)    VALUES    (@ItemLeftDate,@Outcome,@ItemPermanent,@ItemNonDiscountable,@ItemAddedDate,@ItemFinalizeDate,@ItemSKU,@ItemName,@DiscountTimetableID,@Category1ID,@Category2ID,@Category3ID,@ItemExtraInfo,@ItemShowExtraInfo,@ItemHyperlink,@ItemShowHyperlink,@ItemTaxable,@ItemCost,@ItemPrice,@ItemQuantity,@ItemReorderPoint,@ItemReorderDate,@ItemQtyReordered,@SupplierItemSKU,@LastQuantityAdded,@ItemNotSoldResult,@ConsignorSharePercent,@ConsignorShareCurrency,@StoreBuyerFeePercent,@IsSupplierItem,@ShowInWebCatalog,@ShowExtraInfoWebCatalog,@SellWithSKUList,@PriceTagPrinted,@StockCheckQuantity,@ImageUploaded,@ItemWeight,@ItemInStorage,@StoreID,@ConsignorSupplierID)", dbConnection);
                            cmd1.Parameters.Add("@ItemLeftDate", SqlDbType.DateTime).Value = DateTime.Today;
                            cmd1.Parameters.Add("@Outcome", SqlDbType.VarChar).Value = "Returned";
                            cmd1.Parameters.Add("@ItemPermanent", SqlDbType.Bit).Value = dr["ItemPermanent"];
                            cmd1.Parameters.Add("@ItemNonDiscountable", SqlDbType.Bit).Value = dr["ItemNonDiscountable"];
                            cmd1.Parameters.Add("@ItemAddedDate", SqlDbType.Date).Value = dr["ItemAddedDate"];
                            cmd1.Parameters.Add("@ItemFinalizeDate", SqlDbType.Date).Value = dr["ItemFinalizeDate"];
                            cmd1.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = dr["ItemSKU"];
                            cmd1.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = dr["ItemName"];
                            cmd1.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = dr["DiscountTimetableID"];
                            cmd1.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = dr["Category1ID"];
                            cmd1.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = dr["Category2ID"];
                            cmd1.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = dr["Category3ID"];
                            cmd1.Parameters.Add("@ItemExtraInfo", SqlDbType.VarChar).Value = dr["ItemExtraInfo"];
                            cmd1.Parameters.Add("@ItemShowExtraInfo", SqlDbType.Bit).Value = dr["ItemShowExtraInfo"];
                            cmd1.Parameters.Add("@ItemHyperlink", SqlDbType.VarChar).Value = dr["ItemHyperlink"];
                            cmd1.Parameters.Add("@ItemShowHyperlink", SqlDbType.Bit).Value = dr["ItemShowHyperlink"];
                            cmd1.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = dr["ItemTaxable"];
                            cmd1.Parameters.Add("@ItemCost", SqlDbType.Decimal).Value = dr["ItemCost"];
                            cmd1.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = dr["ItemPrice"];
                            // Only the returned amount is recorded here, not the item's full
                            // stock. For example, with 5 on hand and 2 returned, this row gets 2.
                            cmd1.Parameters.Add("@ItemQuantity", SqlDbType.Int).Value = nNewQty;
                            cmd1.Parameters.Add("@ItemReorderPoint", SqlDbType.Int).Value = dr["ItemReorderPoint"];
                            cmd1.Parameters.Add("@ItemReorderDate", SqlDbType.DateTime).Value = dr["ItemReorderDate"];
                            cmd1.Parameters.Add("@ItemQtyReordered", SqlDbType.Int).Value = dr["ItemQtyReordered"];
                            cmd1.Parameters.Add("@SupplierItemSKU", SqlDbType.VarChar).Value = dr["SupplierItemSKU"];
                            cmd1.Parameters.Add("@LastQuantityAdded", SqlDbType.SmallInt).Value = dr["LastQuantityAdded"];
                            cmd1.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = dr["ItemNotSoldResult"];
                            cmd1.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = dr["ConsignorSharePercent"];
                            cmd1.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = dr["ConsignorShareCurrency"];
                            cmd1.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = dr["StoreBuyerFeePercent"];
                            cmd1.Parameters.Add("@IsSupplierItem", SqlDbType.Bit).Value = dr["IsSupplierItem"];
                            cmd1.Parameters.Add("@ShowInWebCatalog", SqlDbType.Bit).Value = dr["ShowInWebCatalog"];
                            cmd1.Parameters.Add("@ShowExtraInfoWebCatalog", SqlDbType.Bit).Value = dr["ShowExtraInfoWebCatalog"];
                            cmd1.Parameters.Add("@SellWithSKUList", SqlDbType.VarChar).Value = dr["SellWithSKUList"];
                            cmd1.Parameters.Add("@PriceTagPrinted", SqlDbType.Bit).Value = dr["PriceTagPrinted"];
                            cmd1.Parameters.Add("@StockCheckQuantity", SqlDbType.SmallInt).Value = dr["StockCheckQuantity"];
                            cmd1.Parameters.Add("@ImageUploaded", SqlDbType.Bit).Value = dr["ImageUploaded"];
                            cmd1.Parameters.Add("@ItemWeight", SqlDbType.Decimal).Value = dr["ItemWeight"];
                            cmd1.Parameters.Add("@ItemInStorage", SqlDbType.Bit).Value = dr["ItemInStorage"];
                            cmd1.Parameters.Add("@StoreID", SqlDbType.TinyInt).Value = dr["StoreID"];
                            cmd1.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];
                            cmd1.ExecuteNonQuery();

                            // Returning everything removes the item from Items. A partial return
                            // lowers the stock instead. For example, returning 5 of 5 deletes the
                            // row, while returning 2 of 5 leaves 3 in Items and in the grid.
                            if (nNewQty == itemQty)
                            {
                                // Remove from Items
                                System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand("DELETE FROM Items WHERE ItemID=@ItemID", dbConnection);
                                cmd2.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dr["ItemID"];
                                cmd2.ExecuteNonQuery();

                                // Remove from dataGridView
                                dr.Delete();
                                // Delete followed by AcceptChanges removes the row from the
                                // DataTable instead of leaving a pending deletion, so the grid
                                // drops it and no later save tries to delete it again.
                                dr.AcceptChanges();
                            }
                            else
                            {
                                // Decrease the quantity available for sale by the amount returned.
                                System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand("UPDATE Items SET ItemQuantity=ItemQuantity-@QtyToDonate WHERE ItemID=@ItemID", dbConnection);
                                cmd2.Parameters.Add("@QtyToDonate", SqlDbType.Int).Value = nNewQty;
                                cmd2.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dr["ItemID"];
                                cmd2.ExecuteNonQuery();

                                // This keeps the grid in step with the database without reloading.
                                // With itemQty 5 and nNewQty 2, the row shows 3.
                                dr["ItemQuantity"] = itemQty - nNewQty;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception thrown after the INSERT has already run leaves that
                        // UnsoldItems row in place, because the two commands do not share a
                        // transaction.
                        MessageBox.Show(ex.Message, "Error!");
                    }

                }
                changeQty.Dispose();
            }
            else
            {
                // The multi-row path asks for confirmation before any other check and returns each
                // row's full quantity, without asking how many units.
                DialogResult questionResult = MessageBox.Show("Are you sure you want to move these items out of Inventory?", "Returned Items", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (questionResult == DialogResult.No) return;

                Cursor = Cursors.WaitCursor;

                // The rows are collected first because deleting bound rows while enumerating
                // SelectedRows would change the collection being enumerated.
                List<DataRow> items = new List<DataRow>();
                foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)
                {
                    // A single supplier item anywhere in the selection cancels the whole batch
                    // before any database work is done.
                    if (Convert.ToBoolean(((DataRowView)dgvr.DataBoundItem).Row["IsSupplierItem"]))
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("You have selected one or more Supplier Items.\nPlease fix and try again.", "Returned to Consignor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    items.Add(((DataRowView)dgvr.DataBoundItem).Row);
                }

                // Records that at least one selected row had no stock, so only one message is
                // shown after the loop, not one per row.
                bool bNoQuantityFound = false;
                try
                {
                    using (System.Data.SqlClient.SqlConnection dbConnection = new System.Data.SqlClient.SqlConnection(Form1.dbConnectionString))
                    {
                        dbConnection.Open();

                        // Rows are processed one at a time on the shared connection. If an
                        // exception stops the loop, rows already processed stay moved, and the
                        // rest stay in Items.
                        foreach (DataRow dr in items)
                        {
                            // Rows with zero or negative quantity are skipped and only raise the
                            // flag. All other rows are moved in full.
                            if (Convert.ToInt16(dr["ItemQuantity"]) > 0)
                            {
                                // Transfer to UnsoldItems
                                System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand("INSERT INTO UnsoldItems (ItemLeftDate, Outcome, ItemPermanent, ItemNonDiscountable, ItemAddedDate, ItemFinalizeDate, ItemSKU, ItemName, DiscountTimetableID, Category1ID, Category2ID, Category3ID, ItemExtraInfo, ItemShowExtraInfo, ItemHyperlink, ItemShowHyperlink, ItemTaxable, ItemCost, ItemPrice, ItemQuantity, ItemReorderPoint, ItemReorderDate, ItemQtyReordered, SupplierItemSKU, LastQuantityAdded, ItemNotSoldResult, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent, IsSupplierItem, ShowInWebCatalog, ShowExtraInfoWebCatalog, SellWithSKUList, PriceTagPrinted, StockCheckQuantity, ImageUploaded, ItemWeight, ItemInStorage, StoreID, ConsignorSupplierID)    VALUES    (@ItemLeftDate,@Outcome,@ItemPermanent,@ItemNonDiscountable,@ItemAddedDate,@ItemFinalizeDate,@ItemSKU,@ItemName,@DiscountTimetableID,@Category1ID,@Category2ID,@Category3ID,@ItemExtraInfo,@ItemShowExtraInfo,@ItemHyperlink,@ItemShowHyperlink,@ItemTaxable,@ItemCost,@ItemPrice,@ItemQuantity,@ItemReorderPoint,@ItemReorderDate,@ItemQtyReordered,@SupplierItemSKU,@LastQuantityAdded,@ItemNotSoldResult,@ConsignorSharePercent,@ConsignorShareCurrency,@StoreBuyerFeePercent,@IsSupplierItem,@ShowInWebCatalog,@ShowExtraInfoWebCatalog,@SellWithSKUList,@PriceTagPrinted,@StockCheckQuantity,@ImageUploaded,@ItemWeight,@ItemInStorage,@StoreID,@ConsignorSupplierID)", dbConnection);
                                cmd1.Parameters.Add("@ItemLeftDate", SqlDbType.DateTime).Value = DateTime.Today;
                                cmd1.Parameters.Add("@Outcome", SqlDbType.VarChar).Value = "Returned";
                                cmd1.Parameters.Add("@ItemPermanent", SqlDbType.Bit).Value = dr["ItemPermanent"];
                                cmd1.Parameters.Add("@ItemNonDiscountable", SqlDbType.Bit).Value = dr["ItemNonDiscountable"];
                                cmd1.Parameters.Add("@ItemAddedDate", SqlDbType.Date).Value = dr["ItemAddedDate"];
                                cmd1.Parameters.Add("@ItemFinalizeDate", SqlDbType.Date).Value = dr["ItemFinalizeDate"];
                                cmd1.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = dr["ItemSKU"];
                                cmd1.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = dr["ItemName"];
                                cmd1.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = dr["DiscountTimetableID"];
                                cmd1.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = dr["Category1ID"];
                                cmd1.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = dr["Category2ID"];
                                cmd1.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = dr["Category3ID"];
                                cmd1.Parameters.Add("@ItemExtraInfo", SqlDbType.VarChar).Value = dr["ItemExtraInfo"];
                                cmd1.Parameters.Add("@ItemShowExtraInfo", SqlDbType.Bit).Value = dr["ItemShowExtraInfo"];
                                cmd1.Parameters.Add("@ItemHyperlink", SqlDbType.VarChar).Value = dr["ItemHyperlink"];
                                cmd1.Parameters.Add("@ItemShowHyperlink", SqlDbType.Bit).Value = dr["ItemShowHyperlink"];
                                cmd1.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = dr["ItemTaxable"];
                                cmd1.Parameters.Add("@ItemCost", SqlDbType.Decimal).Value = dr["ItemCost"];
                                cmd1.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = dr["ItemPrice"];
                                // The whole on-hand quantity is copied, unlike the single-row
                                // path, which copies the amount the user picked.
                                cmd1.Parameters.Add("@ItemQuantity", SqlDbType.Int).Value = dr["ItemQuantity"];
                                cmd1.Parameters.Add("@ItemReorderPoint", SqlDbType.Int).Value = dr["ItemReorderPoint"];
                                cmd1.Parameters.Add("@ItemReorderDate", SqlDbType.DateTime).Value = dr["ItemReorderDate"];
                                cmd1.Parameters.Add("@ItemQtyReordered", SqlDbType.Int).Value = dr["ItemQtyReordered"];
                                cmd1.Parameters.Add("@SupplierItemSKU", SqlDbType.VarChar).Value = dr["SupplierItemSKU"];
                                cmd1.Parameters.Add("@LastQuantityAdded", SqlDbType.SmallInt).Value = dr["LastQuantityAdded"];
                                cmd1.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = dr["ItemNotSoldResult"];
                                cmd1.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = dr["ConsignorSharePercent"];
                                cmd1.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = dr["ConsignorShareCurrency"];
                                cmd1.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = dr["StoreBuyerFeePercent"];
                                cmd1.Parameters.Add("@IsSupplierItem", SqlDbType.Bit).Value = dr["IsSupplierItem"];
                                cmd1.Parameters.Add("@ShowInWebCatalog", SqlDbType.Bit).Value = dr["ShowInWebCatalog"];
                                cmd1.Parameters.Add("@ShowExtraInfoWebCatalog", SqlDbType.Bit).Value = dr["ShowExtraInfoWebCatalog"];
                                cmd1.Parameters.Add("@SellWithSKUList", SqlDbType.VarChar).Value = dr["SellWithSKUList"];
                                cmd1.Parameters.Add("@PriceTagPrinted", SqlDbType.Bit).Value = dr["PriceTagPrinted"];
                                cmd1.Parameters.Add("@StockCheckQuantity", SqlDbType.SmallInt).Value = dr["StockCheckQuantity"];
                                cmd1.Parameters.Add("@ImageUploaded", SqlDbType.Bit).Value = dr["ImageUploaded"];
                                cmd1.Parameters.Add("@ItemWeight", SqlDbType.Decimal).Value = dr["ItemWeight"];
                                cmd1.Parameters.Add("@ItemInStorage", SqlDbType.Bit).Value = dr["ItemInStorage"];
                                cmd1.Parameters.Add("@StoreID", SqlDbType.TinyInt).Value = dr["StoreID"];
                                cmd1.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];
                                cmd1.ExecuteNonQuery();

                                // Remove from Items
                                System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand("DELETE FROM Items WHERE ItemID=@ItemID", dbConnection);
                                cmd2.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dr["ItemID"];
                                cmd2.ExecuteNonQuery();

                                // Remove from dataGridView
                                dr.Delete();
                                dr.AcceptChanges();
                            }
                            else
                            {
                                bNoQuantityFound = true;
                            }
                        }
                    }
                    // This message appears only if the loop finishes. An exception skips it and
                    // shows the error instead.
                    if (bNoQuantityFound) MessageBox.Show("Items with no quantity can not be returned.", "Return Item/s", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the ItemHyperlink of the grid's current row with the shell's default handler. It
        /// checks SelectedRows for an empty selection but reads from CurrentRow, which can be a
        /// different row from the highlighted ones.
        /// </summary>
        private void viewHyperlinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0) MessageBox.Show("You must select an item first. ", "View Hyperlink", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                string sHyperlink = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ItemHyperlink"].ToString();
                // An empty or missing link produces a message instead of a Process.Start call.
                if (sHyperlink == "")
                {
                    MessageBox.Show("Sorry, no image link was found for this item.  ", "Image Link", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    try
                    {
                        // Process.Start passes the string to the operating system, which opens it
                        // with whatever handler is registered for it. Failures such as an unknown
                        // scheme or a missing file arrive as exceptions below.
                        System.Diagnostics.Process.Start(sHyperlink);
                    }
                    catch (Exception statusErr)
                    {
                        MessageBox.Show(statusErr.Message, "Link Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Selects every grid row, so later bulk actions such as returning, tagging or e-mailing
        /// apply to everything shown.
        /// </summary>
        private void menuItem_SelectAllItems_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            dataGridView1.SelectAll();
            txb_SearchForItem.Focus();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clears the grid selection only. No rows or data change.
        /// </summary>
        private void menuItem_DeselectAll_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            dataGridView1.ClearSelection();
            txb_SearchForItem.Focus();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Empties the local myDT_Items table, which clears the grid. No database command is run,
        /// so the items stay in Items.
        /// </summary>
        private void menuItem_ClearAllItems_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            myDT_Items.Clear();

            txb_SearchForItem.Focus();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Removes the selected rows from the grid's table only. The database is not changed.
        /// </summary>
        private void menuItem_ClearSelectedItems_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (dataGridView1.SelectedRows.Count == 0)            
                MessageBox.Show("You must select one or more items.  ", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);            
            else
            {
                // Selected rows are copied into a list first, so that deleting them does not
                // change SelectedRows while it is being enumerated.
                List<DataRow> items = new List<DataRow>();
                foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)
                {
                    items.Add(((DataRowView)dgvr.DataBoundItem).Row);
                }
                foreach (DataRow dr in items)
                {
                    dr.Delete();
                    // AcceptChanges right after Delete detaches each row at once, so nothing is
                    // left marked as deleted in myDT_Items.
                    dr.AcceptChanges();
                }
            }
            
            // Any leftover selection is cleared and focus returns to the search box, whether or
            // not anything was removed.
            dataGridView1.ClearSelection();
            txb_SearchForItem.Focus();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Marks each selected item as needing a new price tag by setting PriceTagPrinted to 0 in
        /// Items. Only the database is updated: the PriceTagPrinted value in each grid row is left
        /// as it is.
        /// </summary>
        private void menuItem_PriceTagNeeded_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items to tag.  ", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Cursor = Cursors.WaitCursor;
            try
            {
                using (System.Data.SqlClient.SqlConnection dbConnection = new System.Data.SqlClient.SqlConnection(Form1.dbConnectionString))
                {
                    dbConnection.Open();
                    // One UPDATE runs per selected row on a single connection. An exception stops
                    // the loop, and the rows already updated keep their new value.
                    foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)
                    {
                        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("UPDATE Items SET PriceTagPrinted=0 WHERE (ItemID = @ItemID)", dbConnection);
                        cmd.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = ((DataRowView)dgvr.DataBoundItem).Row["ItemID"];
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            Cursor = Cursors.Default;
            txb_SearchForItem.Focus();
        }

        /// <summary>
        /// The reverse of the handler above: it sets PriceTagPrinted to 1 in Items for each
        /// selected row, updating only the database and stopping at the first exception.
        /// </summary>
        private void menuItem_PriceTagPrinted_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items to tag.  ", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Cursor = Cursors.WaitCursor;
            try
            {
                using (System.Data.SqlClient.SqlConnection dbConnection = new System.Data.SqlClient.SqlConnection(Form1.dbConnectionString))
                {
                    dbConnection.Open();
                    foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)
                    {
                        System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("UPDATE Items SET PriceTagPrinted=1 WHERE (ItemID = @ItemID)", dbConnection);
                        cmd.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = ((DataRowView)dgvr.DataBoundItem).Row["ItemID"];
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            Cursor = Cursors.Default;
            txb_SearchForItem.Focus();
        }

        /// <summary>
        /// Groups the selected consignor items by consignor and opens the HTML e-mail form with one
        /// account row per consignor and a copy of the selected item rows. The options row must
        /// have a return address and a mail server first.
        /// </summary>
        private void button_EmailConsignors_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must first select one or more items.  ", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Reads the first row of Form1.myDT_Options, so the options table must hold at least
            // one row by this time.
            if (Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString() == "")
            {
                MessageBox.Show("The return e-mail address has not been set in Options.\n\nNo mail has been sent.", "Return Address", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // The MailAddress constructor is used only to test the format. It throws on a
                // malformed address, and the created object is thrown away.
                System.Net.Mail.MailAddress sAddress = new System.Net.Mail.MailAddress(Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString());
            }
            catch
            {
                MessageBox.Show("Return Address is not correctly formated (fix in Options).\n\nNo mail has been sent.", "Return Address", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (Form1.myDT_Options.Rows[0]["EmailServer"].ToString() == "")
            {
                MessageBox.Show("The e-mail server has not been set in Options.\n\nNo mail has been sent.", "E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // These columns are the account fields handed to HTMLEmail. Each value is copied from
            // consignor columns that the grid's item rows carry.
            DataTable myDT_ConsignorList = new DataTable();
            myDT_ConsignorList.Columns.Add("ConsignorSupplierID", typeof(long));
            myDT_ConsignorList.Columns.Add("AccountName", typeof(string));
            myDT_ConsignorList.Columns.Add("FirstName", typeof(string));
            myDT_ConsignorList.Columns.Add("LastName", typeof(string));
            myDT_ConsignorList.Columns.Add("RegistrationDate", typeof(DateTime));
            myDT_ConsignorList.Columns.Add("ConsignorNumber", typeof(string));
            myDT_ConsignorList.Columns.Add("ConsignorDefaultSharePercent", typeof(short));
            myDT_ConsignorList.Columns.Add("WebPassword", typeof(string));
            myDT_ConsignorList.Columns.Add("MonthlyMembershipFee", typeof(string));
            myDT_ConsignorList.Columns.Add("YearlyMembershipFee", typeof(string));
            myDT_ConsignorList.Columns.Add("Address", typeof(string));
            myDT_ConsignorList.Columns.Add("Phone1", typeof(string));
            myDT_ConsignorList.Columns.Add("Phone2", typeof(string));
            myDT_ConsignorList.Columns.Add("Email", typeof(string));

            // Clone copies the schema of myDT_Items but not its rows, so ImportRow below can add
            // copies of the selected rows without moving the originals.
            DataTable myDT_SelectedItems = myDT_Items.Clone();

            bool bItemsInList = false;
            foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)
            {
                DataRow dr = ((DataRowView)dgvr.DataBoundItem).Row;
                // Supplier items are left out of both tables because they have no linked consignor
                // fields.
                if (Convert.ToBoolean(dr["IsSupplierItem"]))
                {
                    //has no linked consignor data
                }
                else
                {
                    myDT_SelectedItems.ImportRow(dr);

                    // Duplicate consignors are found by a linear scan that compares
                    // ConsignorSupplierID values as strings. For example, selected items from
                    // consignors 7, 7 and 9 give three item rows but only two account rows.
                    foreach (DataRow drSupplier in myDT_ConsignorList.Rows)
                    {
                        if (dr["ConsignorSupplierID"].ToString() == drSupplier["ConsignorSupplierID"].ToString())
                        {
                            bItemsInList = true;
                        }
                    }
                    if (!bItemsInList)
                    {
                        DataRow drNew = myDT_ConsignorList.NewRow();
                        drNew["ConsignorSupplierID"] = dr["ConsignorSupplierID"];
                        drNew["AccountName"] = dr["FirstName"] + " " + dr["LastName"];
                        drNew["FirstName"] = dr["FirstName"];
                        drNew["LastName"] = dr["LastName"];
                        drNew["RegistrationDate"] = dr["RegistrationDate"];
                        drNew["ConsignorNumber"] = dr["ConsignorNumber"];
                        drNew["ConsignorDefaultSharePercent"] = dr["ConsignorDefaultSharePercent"];
                        // In employee mode the web password is replaced with "****", so the real
                        // value never reaches the e-mail form's data.
                        drNew["WebPassword"] = Form1.employeeMode ? "****" : dr["WebPassword"];
                        drNew["MonthlyMembershipFee"] = dr["MonthlyMembershipFee"];
                        drNew["YearlyMembershipFee"] = dr["YearlyMembershipFee"];
                        drNew["Address"] = dr["Address"];
                        drNew["Phone1"] = dr["Phone1"];
                        drNew["Phone2"] = dr["Phone2"];
                        drNew["Email"] = dr["Email"];
                        myDT_ConsignorList.Rows.Add(drNew);
                    }
                    // The flag is reset after each item, so each row's duplicate check starts from
                    // false.
                    bItemsInList = false;
                }
            }
            // The table is empty only when every selected row was a supplier item.
            if (myDT_ConsignorList.Rows.Count == 0)
            {
                MessageBox.Show("No consignor items were selected.", "Send E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A consignor with a blank or whitespace-only Email stops the whole send. The user
            // must deselect that consignor's items, because no partial send is offered.
            foreach (DataRow DR in myDT_ConsignorList.Rows)
            {
                if (DR["Email"].ToString().Trim() == "")
                {
                    MessageBox.Show("Consignor " + DR["AccountName"] + " does not have an email.\nPlease unselect their item/s and try again.", "E-Mail Missing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            MessageBox.Show(myDT_ConsignorList.Rows.Count.ToString() + " consignors/s have been selected for e-mail.", "Send E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // HTMLEmail gets both tables and the account type "Consignor" through its fields and
            // runs as a modal dialog. Nothing in this handler reads its result.
            HTMLEmail mailForm = new HTMLEmail();
            mailForm.myDT_Accounts = myDT_ConsignorList;
            mailForm.myDT_ItemsList = myDT_SelectedItems;
            mailForm.accountType = "Consignor";
            mailForm.ShowDialog();

        }

    }
}
