/*
 * Handles two inventory actions on the rows selected in dataGridView1: editing one item and
 * donating stock. EditItem opens the edit dialog and, once it returns OK, re-reads the item from
 * SQL Server with its joined names and computed consignor profit. It then copies those columns
 * into the bound DataRow, so the grid refreshes without a full reload. button_DonateItems_Click
 * copies each donated item into UnsoldItems, then either deletes it from Items or lowers its
 * quantity, and applies the same change to the bound DataTable. Both methods rely on the grid
 * being bound to a DataTable, so that DataBoundItem is a DataRowView, and both open a new
 * connection from Form1.dbConnectionString.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class ReviewInventory : Form
    {
        /// <summary>
        /// Edits the item under dataGridView1.CurrentRow; the SelectedRows check only ensures that
        /// something is selected. The wait cursor set below is restored on both the cancel path and
        /// the finish path. Database errors are reported in a message box rather than thrown to the
        /// caller.
        /// </summary>
        private void EditItem ()
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select an item to edit.  ", "Edit Item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                // The grid is bound to a DataTable, so DataBoundItem is a DataRowView. Taking its
                // Row lets the later assignments update the bound data directly, and the grid
                // redraws from it.
                DataRow row = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
                EditItem form = new EditItem(myForm1);
                // The dialog is given only the ItemID, set before ShowDialog, to identify which
                // record it works on.
                form.itemID = Convert.ToInt64(row["ItemID"]);
                // Any result other than OK, such as Cancel or closing the window, leaves the grid
                // row untouched and skips the reload query.
                if (form.ShowDialog() != DialogResult.OK)
                {
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // released explicitly on both paths.
                    form.Dispose();
                    this.Cursor = Cursors.Default;
                    return;
                }
                form.Dispose();
                // Holds the freshly read record; it is local and discarded once its values are
                // copied into the grid row.
                DataTable jsonDataTable1 = new DataTable();
                try
                {
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        // Re-reads the item joined to its category and discount timetable names,
                        // and has dbo.ConsignorInventoryProfitEach compute the profit column from
                        // price, share and buyer fee. The inner JOIN to ConsignorsSuppliers means
                        // an item with no matching consignor row returns nothing. The LEFT JOINs
                        // keep the item when a category or timetable is unset, giving DBNull
                        // names.
                        SqlCommand comm = new SqlCommand("SELECT Items.*, Category1Name, Category2Name, Category3Name, DiscountTimetableName, DiscountTimetable, dbo.ConsignorInventoryProfitEach(ItemPrice, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent) AS ConsignorProfitEachItem " +
                                                            "   FROM  Items  " +
                                                            "     JOIN ConsignorsSuppliers ON (Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID) " +
                                                            "     LEFT JOIN Categories1 ON (Items.Category1ID=Categories1.Category1ID) " +
                                                            "     LEFT JOIN Categories2 ON (Items.Category2ID=Categories2.Category2ID)  " +
                                                            "     LEFT JOIN Categories3 ON (Items.Category3ID=Categories3.Category3ID) " +
                                                            "     LEFT JOIN DiscountTimetables ON (Items.DiscountTimetableID=DiscountTimetables.DiscountTimetableID)" +
                                                            "  WHERE ItemID=@ItemID", conn);
                        // The value comes from the grid row, which still holds the same ItemID
                        // after the dialog closes.
                        comm.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = row["ItemID"];

                        // SqlDataAdapter.Fill opens a closed connection itself and closes it
                        // afterwards, so no Open call is needed inside this using block.
                        SqlDataAdapter adapt = new SqlDataAdapter();
                        adapt.SelectCommand = comm;

                        jsonDataTable1.Clear();
                        adapt.Fill(jsonDataTable1);
                    }
                    // If the query returned no row, Rows[0] throws IndexOutOfRangeException before
                    // any column is copied, so the catch reports it and the grid row keeps its old
                    // values.
                    DataRow row1 = jsonDataTable1.Rows[0];
                    // Copies a fixed list of columns by name, and grid columns not listed here
                    // keep the values they had before the edit. Each named column must exist in
                    // both tables, or the indexer throws ArgumentException, which the catch below
                    // reports.
                    row["ItemPermanent"] = row1["ItemPermanent"];
                    row["ItemNonDiscountable"] = row1["ItemNonDiscountable"];
                    row["ItemSKU"] = row1["ItemSKU"];
                    row["ItemName"] = row1["ItemName"];
                    row["Category1Name"] = row1["Category1Name"];
                    row["Category2Name"] = row1["Category2Name"];
                    row["Category3Name"] = row1["Category3Name"];
                    row["ItemExtraInfo"] = row1["ItemExtraInfo"];
                    row["ItemTaxable"] = row1["ItemTaxable"];
                    row["ItemCost"] = row1["ItemCost"];
                    row["ItemPrice"] = row1["ItemPrice"];
                    // This value comes from the SQL function, so it reflects the price and share
                    // values now stored rather than anything computed on the client.
                    row["ConsignorProfitEachItem"] = row1["ConsignorProfitEachItem"];
                    row["ItemQuantity"] = row1["ItemQuantity"];
                    row["ItemReorderPoint"] = row1["ItemReorderPoint"];
                    row["ItemReorderDate"] = row1["ItemReorderDate"];
                    row["ItemQtyReordered"] = row1["ItemQtyReordered"];
                    row["SupplierItemSKU"] = row1["SupplierItemSKU"];
                    row["StoreBuyerFeePercent"] = row1["StoreBuyerFeePercent"];
                    row["ConsignorSharePercent"] = row1["ConsignorSharePercent"];
                    row["ConsignorShareCurrency"] = row1["ConsignorShareCurrency"];
                    row["ItemNotSoldResult"] = row1["ItemNotSoldResult"];
                    row["LastQuantityAdded"] = row1["LastQuantityAdded"];
                    row["DiscountTimetableName"] = row1["DiscountTimetableName"];
                    row["DiscountTimetable"] = row1["DiscountTimetable"];
                    row["ItemHyperlink"] = row1["ItemHyperlink"];
                    // EndEdit closes any pending edit on the row so the bound grid shows the new
                    // values. AcceptChanges is not called, so a row that started Unchanged is left
                    // in the Modified state.
                    row.EndEdit();
                }
                catch (Exception ex)
                {
                    // Connection, query and column errors all land here. If the failure happens
                    // partway through the copy above, the grid row is left partly updated.
                    MessageBox.Show(ex.Message, "Error!");
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Donates stock from the selected rows. With one row selected, the user picks a quantity
        /// and may donate part of the stock; with several selected, each row's whole quantity is
        /// donated. Every donation inserts a copy of the item into UnsoldItems before Items is
        /// changed.
        /// </summary>
        private void button_DonateItems_Click (object sender, EventArgs e)
        {
            // With nothing selected, nothing changes and the cursor has not yet been switched, so
            // returning here needs no cleanup.
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select an item first.  ", "Donate Item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The single-row path uses the one selected row, which need not be CurrentRow.
            if (dataGridView1.SelectedRows.Count == 1)
            {
                DataRow row = ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row;
                // Convert.ToInt16 accepts -32768 to 32767 and throws OverflowException outside
                // that range; the result is widened to int for the comparison and subtraction
                // below.
                int totalQty = Convert.ToInt16(row["ItemQuantity"]);
                // Zero or negative stock stops here before the dialog opens; for example, an item
                // whose quantity is already 0 cannot be donated.
                if (totalQty < 1)
                {
                    MessageBox.Show("No quantity available to donate.", "Donate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The same ChangingForm class serves both paths, and formType selects the mode.
                // itemName and itemQty are set before ShowDialog, so the dialog has them when it
                // opens.
                ChangingForm form = new ChangingForm();
                form.formType = "DonateQtySelect";
                form.itemName = row["ItemName"].ToString();
                form.itemQty = totalQty;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The recipient and quantity are read from the dialog's controls after it
                    // closes but before Dispose, while those controls still exist.
                    string donatedTo = form.comboBox_DonationRecipientsB.Text.Trim();
                    // NumericUpDown.Value is a decimal, and Convert.ToInt16 rounds it to the
                    // nearest whole number, with halves going to the even value.
                    int qtyToDonate = Convert.ToInt16(form.numericUpDown_QtyToDonate.Value);
                    // The wait cursor stays on until the end of the method, where it is reset for
                    // this path and the multi-row path alike.
                    this.Cursor = Cursors.WaitCursor;
                   try
                    {
                        using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                        {
                            // The INSERT and the following DELETE or UPDATE run as separate
                            // statements on this one open connection with no transaction. If the
                            // second statement fails, the UnsoldItems record already written
                            // remains.
                            myConnection.Open();

                            // Copies the item into UnsoldItems column by column and adds the date
                            // it left, the fixed outcome "Donated" and the recipient. ItemQuantity
                            // is the donated amount rather than the stock on hand. Row values are
                            // passed as they are, so DBNull in the row becomes SQL NULL.
                            SqlCommand myCommand = new SqlCommand("INSERT INTO UnsoldItems (ItemLeftDate, Outcome, ItemDonatedTo, ItemPermanent, ItemNonDiscountable, ItemAddedDate, ItemFinalizeDate, ItemSKU, ItemName, DiscountTimetableID, Category1ID, Category2ID, Category3ID, ItemExtraInfo, ItemShowExtraInfo, ItemHyperlink, ItemShowHyperlink, ItemTaxable, ItemCost, ItemPrice, ItemQuantity, ItemReorderPoint, ItemReorderDate, ItemQtyReordered, SupplierItemSKU, LastQuantityAdded, ItemNotSoldResult, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent, IsSupplierItem, ShowInWebCatalog, ShowExtraInfoWebCatalog, SellWithSKUList, PriceTagPrinted, StockCheckQuantity, ImageUploaded, ItemWeight, ItemInStorage, StoreID, ConsignorSupplierID)    VALUES    (@ItemLeftDate,@Outcome,@ItemDonatedTo,@ItemPermanent,@ItemNonDiscountable,@ItemAddedDate,@ItemFinalizeDate,@ItemSKU,@ItemName,@DiscountTimetableID,@Category1ID,@Category2ID,@Category3ID,@ItemExtraInfo,@ItemShowExtraInfo,@ItemHyperlink,@ItemShowHyperlink,@ItemTaxable,@ItemCost,@ItemPrice,@ItemQuantity,@ItemReorderPoint,@ItemReorderDate,@ItemQtyReordered,@SupplierItemSKU,@LastQuantityAdded,@ItemNotSoldResult,@ConsignorSharePercent,@ConsignorShareCurrency,@StoreBuyerFeePercent,@IsSupplierItem,@ShowInWebCatalog,@ShowExtraInfoWebCatalog,@SellWithSKUList,@PriceTagPrinted,@StockCheckQuantity,@ImageUploaded,@ItemWeight,@ItemInStorage,@StoreID,@ConsignorSupplierID)", myConnection);
                            // DateTime.Today carries today's date with a midnight time part.
                            myCommand.Parameters.Add("@ItemLeftDate", SqlDbType.DateTime).Value = DateTime.Today;
                            myCommand.Parameters.Add("@Outcome", SqlDbType.VarChar).Value = "Donated";
                            myCommand.Parameters.Add("@ItemDonatedTo", SqlDbType.VarChar).Value = donatedTo;
                            myCommand.Parameters.Add("@ItemPermanent", SqlDbType.Bit).Value = row["ItemPermanent"];
                            myCommand.Parameters.Add("@ItemNonDiscountable", SqlDbType.Bit).Value = row["ItemNonDiscountable"];
                            myCommand.Parameters.Add("@ItemAddedDate", SqlDbType.Date).Value = row["ItemAddedDate"];
                            myCommand.Parameters.Add("@ItemFinalizeDate", SqlDbType.Date).Value = row["ItemFinalizeDate"];
                            myCommand.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = row["ItemSKU"];
                            myCommand.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = row["ItemName"];
                            myCommand.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = row["DiscountTimetableID"];
                            myCommand.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = row["Category1ID"];
                            myCommand.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = row["Category2ID"];
                            myCommand.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = row["Category3ID"];
                            myCommand.Parameters.Add("@ItemExtraInfo", SqlDbType.VarChar).Value = row["ItemExtraInfo"];
                            myCommand.Parameters.Add("@ItemShowExtraInfo", SqlDbType.Bit).Value = row["ItemShowExtraInfo"];
                            myCommand.Parameters.Add("@ItemHyperlink", SqlDbType.VarChar).Value = row["ItemHyperlink"];
                            myCommand.Parameters.Add("@ItemShowHyperlink", SqlDbType.Bit).Value = row["ItemShowHyperlink"];
                            myCommand.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = row["ItemTaxable"];
                            myCommand.Parameters.Add("@ItemCost", SqlDbType.Decimal).Value = row["ItemCost"];
                            myCommand.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = row["ItemPrice"];
                            myCommand.Parameters.Add("@ItemQuantity", SqlDbType.Int).Value = qtyToDonate;
                            myCommand.Parameters.Add("@ItemReorderPoint", SqlDbType.Int).Value = row["ItemReorderPoint"];
                            myCommand.Parameters.Add("@ItemReorderDate", SqlDbType.DateTime).Value = row["ItemReorderDate"];
                            myCommand.Parameters.Add("@ItemQtyReordered", SqlDbType.Int).Value = row["ItemQtyReordered"];
                            myCommand.Parameters.Add("@SupplierItemSKU", SqlDbType.VarChar).Value = row["SupplierItemSKU"];
                            myCommand.Parameters.Add("@LastQuantityAdded", SqlDbType.SmallInt).Value = row["LastQuantityAdded"];
                            myCommand.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = row["ItemNotSoldResult"];
                            myCommand.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = row["ConsignorSharePercent"];
                            myCommand.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = row["ConsignorShareCurrency"];
                            myCommand.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = row["StoreBuyerFeePercent"];
                            myCommand.Parameters.Add("@IsSupplierItem", SqlDbType.Bit).Value = row["IsSupplierItem"];
                            myCommand.Parameters.Add("@ShowInWebCatalog", SqlDbType.Bit).Value = row["ShowInWebCatalog"];
                            myCommand.Parameters.Add("@ShowExtraInfoWebCatalog", SqlDbType.Bit).Value = row["ShowExtraInfoWebCatalog"];
                            myCommand.Parameters.Add("@SellWithSKUList", SqlDbType.VarChar).Value = row["SellWithSKUList"];
                            myCommand.Parameters.Add("@PriceTagPrinted", SqlDbType.Bit).Value = row["PriceTagPrinted"];
                            myCommand.Parameters.Add("@StockCheckQuantity", SqlDbType.SmallInt).Value = row["StockCheckQuantity"];
                            myCommand.Parameters.Add("@ImageUploaded", SqlDbType.Bit).Value = row["ImageUploaded"];
                            myCommand.Parameters.Add("@ItemWeight", SqlDbType.Decimal).Value = row["ItemWeight"];
                            myCommand.Parameters.Add("@ItemInStorage", SqlDbType.Bit).Value = row["ItemInStorage"];
                            myCommand.Parameters.Add("@StoreID", SqlDbType.TinyInt).Value = row["StoreID"];
                            myCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = row["ConsignorSupplierID"];
                            myCommand.ExecuteNonQuery();

                            // Donating everything removes the item, and a partial donation keeps
                            // it with less stock. Example: with a stock of 5, donating 5 takes the
                            // DELETE branch; donating 2 takes the UPDATE branch and leaves 3.
                            if (qtyToDonate == totalQty)
                            {
                                SqlCommand myCommand2 = new SqlCommand("DELETE FROM Items WHERE ItemID=@ItemID", myConnection);
                                myCommand2.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = row["ItemID"];
                                myCommand2.ExecuteNonQuery();

                                // Delete marks the row as deleted, and AcceptChanges then removes
                                // it from its DataTable. The grid drops it, and the table keeps no
                                // pending deletion.
                                row.Delete();
                                row.AcceptChanges();
                            }
                            else
                            {
                                // The decrement is done in SQL against the stored value, not the
                                // grid value. It matches on ItemID, so only this exact row is
                                // reduced.
                                SqlCommand myCommand2 = new SqlCommand("UPDATE Items SET ItemQuantity=ItemQuantity-@QtyToDonate WHERE ItemID=@ItemID", myConnection);
                                myCommand2.Parameters.Add("@QtyToDonate", SqlDbType.Int).Value = qtyToDonate;
                                myCommand2.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = row["ItemID"];
                                myCommand2.ExecuteNonQuery();

                                // The grid row is set from the quantity read before the dialog
                                // opened; for example, 5 - 2 = 3. If the stored quantity changed
                                // in the meantime, the database and the grid can differ until a
                                // reload.
                                row["ItemQuantity"] = totalQty - qtyToDonate;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from either statement are shown here, and statements that already
                        // ran are not undone.
                        MessageBox.Show(ex.Message, "Error!");
                    }
                }
                // The dialog is disposed whether it was confirmed or cancelled.
                form.Dispose();
            }
            else
            {
                // With several rows selected, the dialog only asks for a recipient, and each row
                // that has stock is donated in full.
                ChangingForm form = new ChangingForm();
                form.formType = "DonateInventory";
                if (form.ShowDialog() == DialogResult.OK)
                {
                    string donatedTo = form.comboBox_DonationRecipientsA.Text.Trim();
                    bool quantityToDonateZero = false;
                    this.Cursor = Cursors.WaitCursor;
                    // The bound DataRows are copied into a list before any deletion, because
                    // deleting rows from the bound table changes dataGridView1.SelectedRows while
                    // it would still be enumerated.
                    List<DataRow> myDataRowList = new List<DataRow>();
                    foreach (DataGridViewRow r in dataGridView1.SelectedRows)
                    {
                        myDataRowList.Add(((DataRowView)r.DataBoundItem).Row);
                    }
                    try
                    {
                        using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                        {
                            myConnection.Open();

                            // Rows are processed one at a time. An exception stops the loop, so
                            // rows already handled stay donated and removed while the remaining
                            // rows are left untouched.
                            foreach (DataRow row in myDataRowList)
                            {
                                // Rows with a quantity of 0 or less are skipped and only flagged.
                                // A mix of stocked and empty items therefore donates the stocked
                                // ones and then shows a single notice. A quantity outside the
                                // Int16 range throws OverflowException here, and the catch reports
                                // it.
                                if (Convert.ToInt16(row["ItemQuantity"]) > 0)
                                {
                                    SqlCommand myCommand = new SqlCommand("INSERT INTO UnsoldItems (ItemLeftDate, Outcome, ItemDonatedTo, ItemPermanent, ItemNonDiscountable, ItemAddedDate, ItemFinalizeDate, ItemSKU, ItemName, DiscountTimetableID, Category1ID, Category2ID, Category3ID, ItemExtraInfo, ItemShowExtraInfo, ItemHyperlink, ItemShowHyperlink, ItemTaxable, ItemCost, ItemPrice, ItemQuantity, ItemReorderPoint, ItemReorderDate, ItemQtyReordered, SupplierItemSKU, LastQuantityAdded, ItemNotSoldResult, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent, IsSupplierItem, ShowInWebCatalog, ShowExtraInfoWebCatalog, SellWithSKUList, PriceTagPrinted, StockCheckQuantity, ImageUploaded, ItemWeight, ItemInStorage, StoreID, ConsignorSupplierID)    VALUES    (@ItemLeftDate,@Outcome,@ItemDonatedTo,@ItemPermanent,@ItemNonDiscountable,@ItemAddedDate,@ItemFinalizeDate,@ItemSKU,@ItemName,@DiscountTimetableID,@Category1ID,@Category2ID,@Category3ID,@ItemExtraInfo,@ItemShowExtraInfo,@ItemHyperlink,@ItemShowHyperlink,@ItemTaxable,@ItemCost,@ItemPrice,@ItemQuantity,@ItemReorderPoint,@ItemReorderDate,@ItemQtyReordered,@SupplierItemSKU,@LastQuantityAdded,@ItemNotSoldResult,@ConsignorSharePercent,@ConsignorShareCurrency,@StoreBuyerFeePercent,@IsSupplierItem,@ShowInWebCatalog,@ShowExtraInfoWebCatalog,@SellWithSKUList,@PriceTagPrinted,@StockCheckQuantity,@ImageUploaded,@ItemWeight,@ItemInStorage,@StoreID,@ConsignorSupplierID)", myConnection);
                                    myCommand.Parameters.Add("@ItemLeftDate", SqlDbType.DateTime).Value = DateTime.Today;
                                    myCommand.Parameters.Add("@Outcome", SqlDbType.VarChar).Value = "Donated";
                                    myCommand.Parameters.Add("@ItemDonatedTo", SqlDbType.VarChar).Value = donatedTo;
                                    myCommand.Parameters.Add("@ItemPermanent", SqlDbType.Bit).Value = row["ItemPermanent"];
                                    myCommand.Parameters.Add("@ItemNonDiscountable", SqlDbType.Bit).Value = row["ItemNonDiscountable"];
                                    myCommand.Parameters.Add("@ItemAddedDate", SqlDbType.Date).Value = row["ItemAddedDate"];
                                    myCommand.Parameters.Add("@ItemFinalizeDate", SqlDbType.Date).Value = row["ItemFinalizeDate"];
                                    myCommand.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = row["ItemSKU"];
                                    myCommand.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = row["ItemName"];
                                    myCommand.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = row["DiscountTimetableID"];
                                    myCommand.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = row["Category1ID"];
                                    myCommand.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = row["Category2ID"];
                                    myCommand.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = row["Category3ID"];
                                    myCommand.Parameters.Add("@ItemExtraInfo", SqlDbType.VarChar).Value = row["ItemExtraInfo"];
                                    myCommand.Parameters.Add("@ItemShowExtraInfo", SqlDbType.Bit).Value = row["ItemShowExtraInfo"];
                                    myCommand.Parameters.Add("@ItemHyperlink", SqlDbType.VarChar).Value = row["ItemHyperlink"];
                                    myCommand.Parameters.Add("@ItemShowHyperlink", SqlDbType.Bit).Value = row["ItemShowHyperlink"];
                                    myCommand.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = row["ItemTaxable"];
                                    myCommand.Parameters.Add("@ItemCost", SqlDbType.Decimal).Value = row["ItemCost"];
                                    myCommand.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = row["ItemPrice"];
                                    // Unlike the single-row path, the whole current quantity from
                                    // the grid row is recorded as donated.
                                    myCommand.Parameters.Add("@ItemQuantity", SqlDbType.Int).Value = row["ItemQuantity"];
                                    myCommand.Parameters.Add("@ItemReorderPoint", SqlDbType.Int).Value = row["ItemReorderPoint"];
                                    myCommand.Parameters.Add("@ItemReorderDate", SqlDbType.DateTime).Value = row["ItemReorderDate"];
                                    myCommand.Parameters.Add("@ItemQtyReordered", SqlDbType.Int).Value = row["ItemQtyReordered"];
                                    myCommand.Parameters.Add("@SupplierItemSKU", SqlDbType.VarChar).Value = row["SupplierItemSKU"];
                                    myCommand.Parameters.Add("@LastQuantityAdded", SqlDbType.SmallInt).Value = row["LastQuantityAdded"];
                                    myCommand.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = row["ItemNotSoldResult"];
                                    myCommand.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = row["ConsignorSharePercent"];
                                    myCommand.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = row["ConsignorShareCurrency"];
                                    myCommand.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = row["StoreBuyerFeePercent"];
                                    myCommand.Parameters.Add("@IsSupplierItem", SqlDbType.Bit).Value = row["IsSupplierItem"];
                                    myCommand.Parameters.Add("@ShowInWebCatalog", SqlDbType.Bit).Value = row["ShowInWebCatalog"];
                                    myCommand.Parameters.Add("@ShowExtraInfoWebCatalog", SqlDbType.Bit).Value = row["ShowExtraInfoWebCatalog"];
                                    myCommand.Parameters.Add("@SellWithSKUList", SqlDbType.VarChar).Value = row["SellWithSKUList"];
                                    myCommand.Parameters.Add("@PriceTagPrinted", SqlDbType.Bit).Value = row["PriceTagPrinted"];
                                    myCommand.Parameters.Add("@StockCheckQuantity", SqlDbType.SmallInt).Value = row["StockCheckQuantity"];
                                    myCommand.Parameters.Add("@ImageUploaded", SqlDbType.Bit).Value = row["ImageUploaded"];
                                    myCommand.Parameters.Add("@ItemWeight", SqlDbType.Decimal).Value = row["ItemWeight"];
                                    myCommand.Parameters.Add("@ItemInStorage", SqlDbType.Bit).Value = row["ItemInStorage"];
                                    myCommand.Parameters.Add("@StoreID", SqlDbType.TinyInt).Value = row["StoreID"];
                                    myCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = row["ConsignorSupplierID"];
                                    myCommand.ExecuteNonQuery();

                                    // The item is removed from Items only after its copy has been
                                    // written to UnsoldItems.
                                    SqlCommand myCommand2 = new SqlCommand("DELETE FROM Items WHERE ItemID=@ItemID", myConnection);
                                    myCommand2.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = row["ItemID"];
                                    myCommand2.ExecuteNonQuery();

                                    row.Delete();
                                    row.AcceptChanges();
                                }
                                else
                                {
                                    quantityToDonateZero = true;
                                }
                            }  // for each DataRow
                        }  // using SQL connection
                        // The notice appears once after the loop, however many rows were skipped,
                        // and only if the loop finished without an exception.
                        if (quantityToDonateZero)
                        {
                            MessageBox.Show("Items with no quantity can not be donated.", "Donate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error!");
                    }
                }
                form.Dispose();
            }
            // This is reached on every path that does not return early: after a cancelled dialog,
            // a completed donation or a reported error.
            this.Cursor = Cursors.Default;
        }
    }
}
