/*
 * Searches saved orders in SQL Server by one chosen field, and always by date range for the plain
 * date listing, then lists the matching orders in one grid and the sold items of the current order
 * in a second grid. Each search replaces myDT_Orders, and moving the current row reloads
 * myDT_OrderItems for that order. Actions that need one order go through SelectedOrder and get the
 * live DataRow from myDT_Orders, so edits made to it show in the grid without a new search. Only
 * the report takes several orders, as a copied table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Past orders: search, view an order's sold items, change an order's date, transfer a payment type
    // (TransferPOSPaymentType) and the order report/export (ReportOrders).
    public partial class ReviewOrders : Form
    {
        /// <summary>
        /// Main form handed in by the constructor.
        /// </summary>
        private Form1 myForm1;
        /// <summary>
        /// Result of the latest search, bound to the orders grid; the report copies its rows and
        /// the single-order actions edit its rows in place.
        /// </summary>
        private DataTable myDT_Orders = new DataTable();
        /// <summary>
        /// Sold items of the current order, bound to the items grid.
        /// </summary>
        private DataTable myDT_OrderItems = new DataTable();

        public ReviewOrders(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void ReviewOrders_Load(object sender, EventArgs e)
        {
            // Setting the index here also fires SelectedIndexChanged, so the search box starts
            // disabled for the date-only listing.
            if (comboBox_FieldToSearch.SelectedIndex < 0) comboBox_FieldToSearch.SelectedIndex = 0;
            dateTimePicker_StartDate.Value = DateTime.Today.AddDays(-7);
            dataGridView_Orders.AutoGenerateColumns = false;
            dataGridView_Items.AutoGenerateColumns = false;
            dgv_OrderCustomPT.HeaderText = Form1.customPaymentTypeName;
            // A caller can fill the search box before the form loads, and then the search runs at
            // once.
            if (txb_OrderSearch.Text != "")
            {
                btn_Search_Click(this, EventArgs.Empty);
            }
        }

        private void comboBox_FieldToSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Field 0 searches by dates alone, so typed text is only taken for fields 1 to 5.
            txb_OrderSearch.Enabled = comboBox_FieldToSearch.SelectedIndex > 0;
        }

        private void txb_OrderSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Keeps the Enter key from reaching the text box after it has started the search.
                e.SuppressKeyPress = true;
                btn_Search_Click(this, EventArgs.Empty);
            }
        }

        // Field 0 lists the orders between the dates; 1 Order #, 2 customer name, 3 clerk, 4 notes, 5 till;
        // "Within dates" narrows any of them to the date range.
        private void btn_Search_Click(object sender, EventArgs e)
        {
            string where = "";
            switch (comboBox_FieldToSearch.SelectedIndex)
            {
                case 1: where = "Orders.OrderID=@OrderID"; break;
                case 2: where = "(Customers.FirstName + ' ' + Customers.LastName LIKE @LookFor OR Customers.LastName + ', ' + Customers.FirstName LIKE @LookFor)"; break;
                case 3: where = "OrderClerk LIKE @LookFor"; break;
                case 4: where = "OrderNotes LIKE @LookFor"; break;
                case 5: where = "TillName LIKE @LookFor"; break;
            }
            long orderID = 0;
            // For the other fields orderID stays 0 and is never matched against anything.
            if (comboBox_FieldToSearch.SelectedIndex == 1 && !long.TryParse(txb_OrderSearch.Text.Trim(), out orderID))
            {
                MessageBox.Show("Please enter an order number. ", "Review Orders", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (comboBox_FieldToSearch.SelectedIndex == 0 || checkBox_WithinDates.Checked)
            {
                where += (where == "" ? "" : " AND ") + "OrderDate>=@StartDate AND OrderDate<=@EndDate";
            }

            Cursor = Cursors.WaitCursor;
            myDT_Orders = new DataTable();
            // Empties the items table still bound to the items grid, so items from the previous
            // result do not stay on screen.
            myDT_OrderItems.Clear();
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT Orders.*, Customers.LastName + ', ' + Customers.FirstName AS CustomerName FROM Orders " +
                        "LEFT JOIN Customers ON (Orders.CustomerID=Customers.CustomerID) WHERE " + where + " ORDER BY OrderDate", conn);
                    // All four parameters are always supplied; the ones the chosen where clause
                    // does not name go unused.
                    cmd.Parameters.Add("@OrderID", SqlDbType.BigInt).Value = orderID;
                    // Wraps the text for a contains match, so Smith becomes %Smith%. Field 2 tries
                    // both the "First Last" and "Last, First" forms.
                    cmd.Parameters.Add("@LookFor", SqlDbType.VarChar).Value = "%" + txb_OrderSearch.Text.Trim() + "%";
                    cmd.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_StartDate.Value.Date;
                    // Makes the end day inclusive: an end day D becomes D 23:59:59, so orders
                    // later that day still match.
                    cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    new SqlDataAdapter(cmd).Fill(myDT_Orders);
                }
                dataGridView_Orders.DataSource = myDT_Orders;
                label_Count.Text = myDT_Orders.Rows.Count + " order(s)";
                if (myDT_Orders.Rows.Count == 0)
                {
                    MessageBox.Show("Sorry, no orders were found. ", "Review Orders", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            // Restored after the catch, so the cursor also resets when the query throws.
            Cursor = Cursors.Default;
        }

        private void dataGridView_Orders_SelectionChanged(object sender, EventArgs e)
        {
            // The event also fires while the grid is empty or being rebound, when there is no row
            // to look up.
            if (dataGridView_Orders.CurrentRow == null || dataGridView_Orders.CurrentRow.DataBoundItem == null) return;
            myDT_OrderItems = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // The total is worked out in SQL as price times quantity, so 2.50 × 3 gives
                    // 7.50. The LEFT JOIN keeps items that have no consignor/supplier row, and the
                    // expression taken from Form1.consignorSupplierName becomes the
                    // ConsignorSupplierName column.
                    SqlCommand cmd = new SqlCommand("SELECT ItemSKU, ItemName, ItemPrice, ItemQuantitySold, ItemPrice * ItemQuantitySold AS ItemTotal, ItemTaxable, " +
                        Form1.consignorSupplierName + " AS ConsignorSupplierName FROM SoldItems " +
                        "LEFT JOIN ConsignorsSuppliers ON (SoldItems.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID) WHERE OrderID=@OrderID", conn);
                    cmd.Parameters.Add("@OrderID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Orders.CurrentRow.DataBoundItem).Row["OrderID"];
                    new SqlDataAdapter(cmd).Fill(myDT_OrderItems);
                }
                dataGridView_Items.DataSource = myDT_OrderItems;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Returns the row behind the only selected order. If zero or several rows are selected it
        /// shows a message under the given title and returns null, and each caller then stops.
        /// </summary>
        private DataRow SelectedOrder(string title)
        {
            if (dataGridView_Orders.SelectedRows.Count != 1)
            {
                MessageBox.Show("You must select one order. ", title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            return ((DataRowView)dataGridView_Orders.SelectedRows[0].DataBoundItem).Row;
        }

        private void btn_OrdersReport_Click(object sender, EventArgs e)
        {
            if (dataGridView_Orders.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more orders. \n\nNote: Right-mouse-click on list to select all.   ", "Orders Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Clone copies only the columns. ImportRow then copies the selected rows in grid
            // order, so the report keeps its data even after later searches.
            DataTable selectedOrders = myDT_Orders.Clone();
            foreach (DataGridViewRow dgvr in dataGridView_Orders.Rows)
            {
                if (dgvr.Selected) selectedOrders.ImportRow(((DataRowView)dgvr.DataBoundItem).Row);
            }
            ReportOrders reportOrders = new ReportOrders();
            reportOrders.myDTable = selectedOrders;
            reportOrders.Show();
        }

        private void btn_TransferPaymentType_Click(object sender, EventArgs e)
        {
            DataRow order = SelectedOrder("Transfer Payment");
            if (order == null) return;
            TransferPOSPaymentType transfer = new TransferPOSPaymentType();
            // The dialog gets the live row, so any changes it makes to the row show in the orders
            // grid.
            transfer.myDRow_Order = order;
            transfer.ShowDialog();
            transfer.Dispose();
        }

        private void btn_ChangeOrderDate_Click(object sender, EventArgs e)
        {
            DataRow order = SelectedOrder("Change Order Date");
            if (order == null) return;
            ChangingForm CF = new ChangingForm();
            CF.formType = "ChangeOrderDate";
            CF.orderDateTime = Convert.ToDateTime(order["OrderDate"]);
            if (CF.ShowDialog() == DialogResult.OK)
            {
                // The date comes from one picker and the time of day from the other.
                DateTime newDate = CF.datePicker.Value.Date + CF.timePicker.Value.TimeOfDay;
                try
                {
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        conn.Open();
                        // One batch moves the order date and the sold-item dates of that order
                        // together.
                        SqlCommand cmd = new SqlCommand("UPDATE Orders SET OrderDate=@OrderDate WHERE OrderID=@OrderID; " +
                            "UPDATE SoldItems SET ItemSoldDate=@OrderDate WHERE OrderID=@OrderID", conn);
                        cmd.Parameters.Add("@OrderDate", SqlDbType.DateTime).Value = newDate;
                        cmd.Parameters.Add("@OrderID", SqlDbType.BigInt).Value = order["OrderID"];
                        cmd.ExecuteNonQuery();
                    }
                    // The grid row is changed only once the UPDATE has run; if it throws, the row
                    // keeps its old date.
                    order["OrderDate"] = newDate;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            CF.Dispose();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selecting all rows is the way to give the whole result to the report.
            dataGridView_Orders.SelectAll();
        }
    }
}
