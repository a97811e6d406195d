/*
 * Moves layaways between the till and the Layaways and LayawayItems tables. A layaway is saved
 * from the till lines in one transaction, loaded back onto the till either for editing or for
 * finalizing, and paid or refunded through non-inventory till lines. The static layawayID links
 * the steps: null means the next save inserts a new layaway, while a loaded ID makes the save
 * rewrite that layaway's items. The payment and refund methods use customerID as the caller left
 * it, and they, like a finalizing load, reserve an order row first and stop if none is reserved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // The columns a layaway keeps of each till line; the rest comes from the item itself
        // when the layaway is loaded again.
        static readonly string[] layawayItemColumns = { "OriginalItemID", "ItemSKU", "ItemName", "ItemTaxable", "ItemCost", "ItemPrice", "ItemQuantitySold",
            "ItemFinalizeDate", "ItemNotSoldResult", "ConsignorSharePercent", "ConsignorShareCurrency", "StoreBuyerFeePercent", "IsSupplierItem", "Category1ID", "ConsignorSupplierID" };

        /// <summary>
        /// Adds a payment on a layaway (customerID is set by the caller) as a line of the order;
        /// the amount owing is offered and can be changed with Edit Qty/Price.
        /// </summary>
        public void AddLayawayPaymentToPOS(long layawayID, decimal leftOwing, string orderInfo)
        {
            // An order row must exist before any line goes on the till; orderID left at 0 means
            // none could be reserved, so nothing else is done.
            CreateNewRowInOrdersTable();
            if (orderID == 0)
            {
                return;
            }

            // Puts the caller's chosen customer on the till before the line is added.
            LoadCustomerInfo(customerID);
            // The line carries the whole amount left owing at quantity 1, e.g. 250.00 owing gives
            // one 250.00 line.
            DataRow myRow = AddNonInventoryRow("Layaway Pmt.", "Layaway Payment (" + orderInfo + ")", leftOwing, 1, "");
            // Marks the line as a payment on this layaway rather than a sale, and keeps the
            // layaway's ID with the order's lines.
            myRow["PaymentLayawayID"] = layawayID;
            // Totals are recomputed after the line exists, so the amount due includes it.
            calculateOrderTotals();
            txb_SKUTendered.Focus();
        }

        /// <summary>
        /// Puts a layaway's items on the till. For an edit the Save/Update Layaway button takes
        /// over from the payment buttons; to finalize, the payments already made come off and the
        /// order settles the layaway (FinalizeOrder reads layawayID).
        /// </summary>
        public void LoadLayawayOrder(string layawayID, bool finalize, decimal paymentsMade, long customerID)
        {
            DataTable myDT_Layaway = new DataTable();
            DataTable myDT_LayawayItems = new DataTable();

            try
            {
                using (SqlConnection myConnection = new SqlConnection(dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand("SELECT * FROM Layaways WHERE LayawayID=@LayawayID", myConnection);
                    // The string ID is converted to bigint when the command runs; the same
                    // parameter serves both queries, because only CommandText changes.
                    myCommand.Parameters.Add("@LayawayID", SqlDbType.BigInt).Value = layawayID;
                    new SqlDataAdapter(myCommand).Fill(myDT_Layaway);
                    // The LEFT JOIN keeps lines whose item no longer exists in Items. Their Items
                    // columns come back NULL and are filled from the layaway's own values below.
                    // ORDER BY LayawayItemID returns the lines in the order they were saved.
                    myCommand.CommandText = "SELECT LayawayItems.*, Items.ItemAddedDate, Items.Category2ID, Items.Category3ID, Items.ItemExtraInfo, Items.ItemShowExtraInfo, " +
                        "Items.ItemHyperlink, Items.ItemShowHyperlink, Items.ItemNonDiscountable, Items.DiscountTimetableID, Items.ShowInWebCatalog, Items.ShowExtraInfoWebCatalog, " +
                        "Items.ItemReorderPoint, Items.ItemPrice AS OriginalItemPrice, Items.ItemTaxable AS OriginalItemTaxable " +
                        "FROM LayawayItems LEFT JOIN Items ON LayawayItems.OriginalItemID=Items.ItemID WHERE LayawayID=@LayawayID ORDER BY LayawayItemID";
                    new SqlDataAdapter(myCommand).Fill(myDT_LayawayItems);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
                return;
            }

            // An unknown ID returns before layawayID or the till is changed.
            if (myDT_Layaway.Rows.Count == 0)
            {
                return;
            }

            // Only a layaway being finalized becomes an order; one being edited reserves none, as its cancel deletes none.
            if (finalize)
            {
                CreateNewRowInOrdersTable();
                if (orderID == 0)
                {
                    return;
                }
            }

            // layawayID goes first: with it set, checking No Tax asks for no note.
            Form1.layawayID = layawayID;
            Form1.customerID = customerID;
            LoadCustomerInfo(customerID);

            foreach (DataRow item in myDT_LayawayItems.Rows)
            {
                DataRow myRow = myDataTableTill.NewRow();
                // CopyMatchingColumns fills the new till row from the query row before the NULL
                // checks below.
                CopyMatchingColumns(item, myRow);
                // These two columns are NULL only when the item row is gone, so the layaway's
                // saved price and taxable flag are used instead.
                if (myRow["OriginalItemPrice"] == DBNull.Value) myRow["OriginalItemPrice"] = myRow["ItemPrice"];
                if (myRow["OriginalItemTaxable"] == DBNull.Value) myRow["OriginalItemTaxable"] = myRow["ItemTaxable"];
                // A missing item counts as discountable.
                if (myRow["ItemNonDiscountable"] == DBNull.Value) myRow["ItemNonDiscountable"] = false;
                // The Original share columns take the layaway's saved values, because LayawayItems
                // keeps only the current shares.
                myRow["OriginalConsignorSharePercent"] = myRow["ConsignorSharePercent"];
                myRow["OriginalConsignorShareCurrency"] = myRow["ConsignorShareCurrency"];
                myRow["OriginalStoreBuyerFeePercent"] = myRow["StoreBuyerFeePercent"];
                myDataTableTill.Rows.Add(myRow);
            }

            DataRow layaway = myDT_Layaway.Rows[0];
            orderNotes = layaway["LayawayNotes"].ToString();
            // A NULL NoTax flag leaves the box unchecked.
            checkBox_NoTax1.Checked = (layaway["NoTax1"] != DBNull.Value && Convert.ToBoolean(layaway["NoTax1"]));
            checkBox_NoTax2.Checked = (layaway["NoTax2"] != DBNull.Value && Convert.ToBoolean(layaway["NoTax2"]));

            if (finalize)
            {
                if (paymentsMade != 0M)
                {
                    // Payments already made come off as one negative line, e.g. 40.00 paid gives a
                    // -40.00 line; when nothing was paid, no line is added.
                    AddNonInventoryRow("Layaway Pmts.", "Layaway Payments Made", -paymentsMade, 1, "");
                }
            }
            else
            {
                // When editing, no order row was reserved. The buttons are relabelled and brought
                // to the front, and the clerk ends with Update Layaway or Cancel Layaway Edit.
                button_SaveUpdateLayaway.Text = "Update Layaway";
                button_SaveUpdateLayaway.BringToFront();
                button_CancelCreateEditLayaway.Text = "Cancel Layaway Edit";
                button_CancelCreateEditLayaway.BringToFront();
            }

            calculateOrderTotals();
            txb_SKUTendered.Focus();
        }

        /// <summary>
        /// A cancelled layaway: its payments go back to the customer (customerID set by the
        /// caller), less the cancellation fee (option LayCancelFeePercent of the subtotal).
        /// </summary>
        public void ReturnLayawayPayments(decimal payments, decimal subtotal)
        {
            CreateNewRowInOrdersTable();
            if (orderID == 0)
            {
                return;
            }

            LoadCustomerInfo(customerID);
            // The refund goes on at quantity -1 and the fee below at quantity 1, so the two lines
            // count in opposite directions.
            AddNonInventoryRow("Layaway Refund", "Layaway Payments Returned", payments, -1, "");

            // The percent comes from the merged options row; a non-numeric value throws, and
            // nothing here catches it.
            decimal feePercent = Convert.ToDecimal(myDT_Options.Rows[0]["LayCancelFeePercent"]);
            // The fee is rounded to cents with halves away from zero and is capped at what was
            // paid. Example: a 200.00 subtotal at 10% gives 20.00, but with only 15.00 paid the
            // fee is 15.00.
            decimal fee = Math.Min(Math.Round(subtotal * feePercent / 100, 2, MidpointRounding.AwayFromZero), payments);
            // A zero percent or zero payments add no fee line.
            if (fee > 0)
            {
                AddNonInventoryRow("Layaway Fee", "Layaway Cancelation Fee (" + feePercent + "%)", fee, 1, "");
            }

            calculateOrderTotals();
            txb_SKUTendered.Focus();
        }

        /// <summary>
        /// Saves the till as a new layaway (customer and due date from CreateLayaway) or as the
        /// new content of the one being edited, gives back the reserved order number and clears
        /// the till.
        /// </summary>
        private void button_SaveUpdateLayaway_Click(object sender, EventArgs e)
        {
            if (myDataTableTill.Rows.Count == 0 || customerID == 0)
            {
                MessageBox.Show("A layaway needs a customer and at least one item.     ", "Layaway", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_SKUTendered.Focus();
                return;
            }

            // Declared outside the try so the catch can roll back; it stays null if the failure
            // comes before BeginTransaction.
            SqlTransaction transaction = null;
            long savedLayawayID;

            try
            {
                using (SqlConnection myConnection = new SqlConnection(dbConnectionString))
                {
                    myConnection.Open();
                    // The header and item writes share one transaction, so an edit that fails
                    // after its items are deleted keeps the old items.
                    transaction = myConnection.BeginTransaction();
                    SqlCommand myCommand = myConnection.CreateCommand();
                    myCommand.Transaction = transaction;

                    // A null layawayID means a new layaway; a loaded one is rewritten under its
                    // own ID.
                    if (layawayID == null)
                    {
                        // SELECT SCOPE_IDENTITY() returns the new identity in the same batch as a
                        // decimal, which Convert.ToInt64 turns into the ID.
                        myCommand.CommandText = "INSERT INTO Layaways (CustomerID, LayawayStartDate, LayawayDueDate, LayawayNotes, NoTax1, NoTax2) " +
                            "VALUES (@CustomerID, @LayawayStartDate, @LayawayDueDate, @LayawayNotes, @NoTax1, @NoTax2); SELECT SCOPE_IDENTITY()";
                        myCommand.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = customerID;
                        myCommand.Parameters.Add("@LayawayStartDate", SqlDbType.DateTime).Value = DateTime.Today;
                        // With no due date chosen, the layaway is due today.
                        myCommand.Parameters.Add("@LayawayDueDate", SqlDbType.DateTime).Value = (layawayDueDate != null) ? Convert.ToDateTime(layawayDueDate) : DateTime.Today;
                    }
                    else
                    {
                        // An edit keeps the customer and dates, replaces the notes and tax flags,
                        // and deletes every item row. It returns its own ID through SELECT, so
                        // both branches give the ID the same way.
                        myCommand.CommandText = "UPDATE Layaways SET LayawayNotes=@LayawayNotes, NoTax1=@NoTax1, NoTax2=@NoTax2 WHERE LayawayID=@LayawayID; " +
                            "DELETE FROM LayawayItems WHERE LayawayID=@LayawayID; SELECT @LayawayID";
                        myCommand.Parameters.Add("@LayawayID", SqlDbType.BigInt).Value = layawayID;
                    }
                    // An empty note is stored as NULL.
                    myCommand.Parameters.Add("@LayawayNotes", SqlDbType.VarChar).Value = (orderNotes != "") ? orderNotes : (object)DBNull.Value;
                    myCommand.Parameters.Add("@NoTax1", SqlDbType.Bit).Value = checkBox_NoTax1.Checked;
                    myCommand.Parameters.Add("@NoTax2", SqlDbType.Bit).Value = checkBox_NoTax2.Checked;
                    savedLayawayID = Convert.ToInt64(myCommand.ExecuteScalar());
                    // Cleared so that the item INSERT can add @LayawayID again without a duplicate
                    // parameter name.
                    myCommand.Parameters.Clear();

                    // Built once from layawayItemColumns, e.g. "(LayawayID, OriginalItemID,
                    // ItemSKU, ...) VALUES (@LayawayID, @OriginalItemID, @ItemSKU, ...)", so each
                    // listed column must exist both in LayawayItems and in every till row.
                    myCommand.CommandText = "INSERT INTO LayawayItems (LayawayID, " + string.Join(", ", layawayItemColumns) + ") VALUES (@LayawayID, @" + string.Join(", @", layawayItemColumns) + ")";
                    foreach (DataRow row in myDataTableTill.Rows)
                    {
                        myCommand.Parameters.Add("@LayawayID", SqlDbType.BigInt).Value = savedLayawayID;
                        foreach (string column in layawayItemColumns)
                        {
                            // AddWithValue takes the SQL type from the value's .NET type, and a
                            // DBNull cell is written as NULL.
                            myCommand.Parameters.AddWithValue("@" + column, row[column]);
                        }
                        myCommand.ExecuteNonQuery();
                        myCommand.Parameters.Clear();
                    }

                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
                // Any error from Rollback, including the case where the transaction is still null,
                // is discarded, so the first error message is the only one shown.
                try { transaction.Rollback(); } catch { }
                return;
            }

            // Reached only after Commit, so a failed save leaves the till as it was for another
            // try.
            MessageBox.Show("Layaway #" + savedLayawayID + " saved.     ", "Layaway", MessageBoxButtons.OK, MessageBoxIcon.Information);
            ClearDataTableAndVariables();
        }
    }
}
