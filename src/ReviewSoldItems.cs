/*
 * Lets staff search sold items, change the fees on some of them, and open an order or a customer
 * report from them. A search builds a WHERE clause from the chosen field and an optional date
 * range. It fills myDT_SoldItems through joins to consignors/suppliers, orders and customers, and
 * binds that table to the grid. SelectedItems turns the grid's selected rows back into their
 * DataRows. The fee update writes those rows to the database and copies the stored values back
 * into them, while the customer report gets a copy of them. View Order works from the current row
 * rather than the selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Sold items: search, change the consignment fees of unsettled consignor items (UpdateSoldItemsConsignmentFees),
    // open an item's order (ReviewOrders) and the customer sold-items report (ReportSoldItemsCustomer).
    public partial class ReviewSoldItems : Form
    {
        /// <summary>
        /// Kept only to be handed to the ReviewOrders form opened by View Order.
        /// </summary>
        private Form1 myForm1;
        /// <summary>
        /// Replaced by a fresh table on every search; the grid, the fee update and the customer
        /// report all work on the rows of the latest one.
        /// </summary>
        private DataTable myDT_SoldItems = new DataTable();

        public ReviewSoldItems(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void ReviewSoldItems_Load(object sender, EventArgs e)
        {
            // Falls back to the first field (SKU) when nothing is chosen, so the search switch has
            // a case to use.
            if (comboBox_FieldToSearch.SelectedIndex < 0) comboBox_FieldToSearch.SelectedIndex = 0;
            // The default date range starts one month back from today.
            dateTimePicker_StartDate.Value = DateTime.Today.AddMonths(-1);
            dataGridView1.AutoGenerateColumns = false;
            // Search text already present when the form loads runs a search at once.
            if (txb_LookFor.Text != "")
            {
                button_Search_Click(this, EventArgs.Empty);
            }
        }

        private void txb_LookFor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the Enter key from going on to the text box, so pressing it only runs the
                // search.
                e.SuppressKeyPress = true;
                button_Search_Click(this, EventArgs.Empty);
            }
        }

        // Fields: 0 SKU, 1 item name, 2 Order #, 3 consignor/supplier, 4 customer; "Within dates" narrows to the sold dates.
        private void button_Search_Click(object sender, EventArgs e)
        {
            string where = "";
            long orderID = 0;
            switch (comboBox_FieldToSearch.SelectedIndex)
            {
                case 0: where = "SoldItems.ItemSKU LIKE @LookFor"; break;
                case 1: where = "SoldItems.ItemName LIKE @LookFor"; break;
                // Order numbers are matched exactly, so text that doesn't parse as a long stops
                // the search before any query runs.
                case 2:
                    where = "SoldItems.OrderID=@OrderID";
                    if (!long.TryParse(txb_LookFor.Text.Trim(), out orderID))
                    {
                        MessageBox.Show("Please enter an order number. ", "Review Sold Items", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    break;
                case 3: where = Form1.consignorSupplierName + " LIKE @LookFor"; break;
                // Matches the customer's name in either form, first name first or last name first;
                // the second form is the one shown in the CustomerName column.
                case 4: where = "(Customers.FirstName + ' ' + Customers.LastName LIKE @LookFor OR Customers.LastName + ', ' + Customers.FirstName LIKE @LookFor)"; break;
            }
            // The date test is appended to the field test, so a row must pass both.
            if (checkBox_WithinDates.Checked)
            {
                where += " AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate";
            }

            Cursor = Cursors.WaitCursor;
            myDT_SoldItems = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT SoldItemID, SoldItems.OrderID, ItemSoldDate, ItemSKU, ItemName, ItemPrice, ItemQuantitySold, ItemPrice * ItemQuantitySold AS ItemTotal, " +
                        "ItemCost, ItemTaxable, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent, NegConsignorShareCurrencyAsBuyerFee, IsSupplierItem, SettleID, " +
                        "SoldItems.ConsignorSupplierID, " + Form1.consignorSupplierName + " AS ConsignorSupplierName, " + Form1.consignorSalesProfit + " AS ConsignorSalesProfit, " +
                        "Customers.LastName + ', ' + Customers.FirstName AS CustomerName FROM SoldItems " +
                        "LEFT JOIN ConsignorsSuppliers ON (SoldItems.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID) " +
                        "LEFT JOIN Orders ON (SoldItems.OrderID=Orders.OrderID) " +
                        "LEFT JOIN Customers ON (Orders.CustomerID=Customers.CustomerID) " +
                        "WHERE " + where + " ORDER BY ItemSoldDate", conn);
                    // The text is wrapped in % so LIKE finds it anywhere, e.g. "lamp" matches
                    // "Brass lamp shade". Every parameter is added whatever the field, and the
                    // statement uses only those its WHERE clause names.
                    cmd.Parameters.Add("@LookFor", SqlDbType.VarChar).Value = "%" + txb_LookFor.Text.Trim() + "%";
                    cmd.Parameters.Add("@OrderID", SqlDbType.BigInt).Value = orderID;
                    cmd.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_StartDate.Value.Date;
                    // The start is midnight of its day and the end is pushed to the last second of
                    // its day, e.g. an end date at 00:00 becomes 23:59:59 of the same day, so
                    // items sold during that day are included.
                    cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    new SqlDataAdapter(cmd).Fill(myDT_SoldItems);
                }
                dataGridView1.DataSource = myDT_SoldItems;
                label_Count.Text = myDT_SoldItems.Rows.Count + " item(s)";
                if (myDT_SoldItems.Rows.Count == 0)
                {
                    MessageBox.Show("Sorry, no sold items were found. ", "Review Sold Items", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns the DataRows behind the grid's selected rows, in grid order. With none selected
        /// it warns the user and returns an empty list, which each caller checks before going on.
        /// </summary>
        private List<DataRow> SelectedItems()
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataGridViewRow dgvr in dataGridView1.Rows)
            {
                // The cast holds because the grid is bound to myDT_SoldItems, whose rows come
                // through as DataRowView.
                if (dgvr.Selected) rows.Add(((DataRowView)dgvr.DataBoundItem).Row);
            }
            if (rows.Count == 0)
            {
                MessageBox.Show("You must select one or more sold items. \n\nNote: Right-mouse-click on list to select all.   ", "Review Sold Items", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return rows;
        }

        private void button_UpdateConsignmentFees_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = SelectedItems();
            if (rows.Count == 0) return;
            // Every selected row is checked before any change, so a single supplier or settled
            // item cancels the whole update.
            foreach (DataRow row in rows)
            {
                if (Convert.ToBoolean(row["IsSupplierItem"]) || row["SettleID"] != DBNull.Value)
                {
                    MessageBox.Show("Only unsettled consignor items can be updated.\n\nPlease unselect supplier or settled items and try again. ", "Update Consignment Fees", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            UpdateSoldItemsConsignmentFees fees = new UpdateSoldItemsConsignmentFees();
            // The dialog's result picks which fee is set. OK sets a consignor percent and clears
            // any fixed amount and its flag. Yes sets a fixed consignor amount with its buyer-fee
            // flag. No sets the store buyer fee percent. Any other result changes nothing.
            DialogResult result = fees.ShowDialog();
            string setClause;
            if (result == DialogResult.OK) setClause = "ConsignorSharePercent=@ConsignorSharePercent, ConsignorShareCurrency=0, NegConsignorShareCurrencyAsBuyerFee=0";
            else if (result == DialogResult.Yes) setClause = "ConsignorShareCurrency=@ConsignorShareCurrency, NegConsignorShareCurrencyAsBuyerFee=@NegConsignorShareCurrencyAsBuyerFee";
            else if (result == DialogResult.No) setClause = "StoreBuyerFeePercent=@StoreBuyerFeePercent";
            else
            {
                // A form shown with ShowDialog is not disposed when it closes, so each exit path
                // disposes it, here or at the end.
                fees.Dispose();
                return;
            }

            Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    // SettleID IS NULL keeps an item settled since the search from changing. The
                    // SELECT then reads the stored values back either way, including the profit
                    // computed by the Form1.consignorSalesProfit expression.
                    SqlCommand cmd = new SqlCommand("UPDATE SoldItems SET " + setClause + " WHERE SoldItemID=@SoldItemID AND SettleID IS NULL; " +
                        "SELECT ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent, NegConsignorShareCurrencyAsBuyerFee, " +
                        Form1.consignorSalesProfit + " AS ConsignorSalesProfit FROM SoldItems WHERE SoldItemID=@SoldItemID", conn);
                    // All four fee values are sent each time, and the SET clause uses only those
                    // for the chosen fee. The dialog's controls are read after it closed, which is
                    // why it is disposed only afterwards.
                    cmd.Parameters.Add("@ConsignorSharePercent", SqlDbType.Decimal).Value = fees.numericUpDown_ConsignorPercent.Value;
                    cmd.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = fees.numericUpDown_ConsignorCurrencyAmount.Value;
                    cmd.Parameters.Add("@NegConsignorShareCurrencyAsBuyerFee", SqlDbType.Bit).Value = fees.checkBox_NegConsignorShareCurrencyAsBuyerFee.Checked;
                    cmd.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Decimal).Value = fees.numericUpDown_StoreBuyerFeePercent.Value;
                    cmd.Parameters.Add("@SoldItemID", SqlDbType.BigInt);
                    // One command is reused, with only @SoldItemID changed per row. There is no
                    // transaction, so if an error stops the loop, the rows already done stay
                    // updated in the database.
                    foreach (DataRow row in rows)
                    {
                        cmd.Parameters["@SoldItemID"].Value = row["SoldItemID"];
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                foreach (string column in new string[] { "ConsignorSharePercent", "ConsignorShareCurrency", "StoreBuyerFeePercent", "NegConsignorShareCurrencyAsBuyerFee", "ConsignorSalesProfit" })
                                {
                                    // Copying into the bound DataRow refreshes the grid without a
                                    // new search.
                                    row[column] = reader[column];
                                }
                            }
                        }
                    }
                }
                MessageBox.Show("The items have been updated.  ", "Items Updated", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            fees.Dispose();
            Cursor = Cursors.Default;
        }

        private void button_ViewOrder_Click(object sender, EventArgs e)
        {
            // Uses the current row, not the selection, so only one order is opened.
            if (dataGridView1.CurrentRow == null) return;
            ReviewOrders reviewOrders = new ReviewOrders(myForm1);
            // The search field and text are set before Show, so they are in place when that form
            // loads.
            reviewOrders.comboBox_FieldToSearch.SelectedIndex = 1;
            reviewOrders.txb_OrderSearch.Text = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["OrderID"].ToString();
            reviewOrders.Show();
        }

        private void button_CustomerReport_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = SelectedItems();
            if (rows.Count == 0) return;
            // Clone copies only the columns, and ImportRow copies each selected row into them, so
            // the report gets its own table holding just the selection in the same layout.
            DataTable selectedItems = myDT_SoldItems.Clone();
            foreach (DataRow row in rows)
            {
                selectedItems.ImportRow(row);
            }
            ReportSoldItemsCustomer report = new ReportSoldItemsCustomer();
            report.myDT = selectedItems;
            report.Show();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Backs the right-click select-all that the no-selection message points to.
            dataGridView1.SelectAll();
        }
    }
}
