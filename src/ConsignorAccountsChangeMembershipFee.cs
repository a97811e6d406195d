/*
 * Lists active consignors (not suppliers) in a checked list on load and lets the user set a
 * monthly or yearly membership fee on every checked consignor at once. The Load handler binds a
 * DataTable to the list, so each checked item is a DataRowView whose ConsignorID column keys the
 * UPDATE run by the two fee buttons. Check All and Uncheck All only change which rows those
 * buttons touch. Database access uses the shared connection string on Form1.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ConsignmentTill
{
    public partial class ConsignorAccountsChangeMembershipFee : Form
    {
        public ConsignorAccountsChangeMembershipFee()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Fills the list with every active consignor that is not a supplier. The ID, display name
        /// and sort name come out as ConsignorID, ConsignorName and SortConsignorName, and the rows
        /// are ordered by the sort name. On a database error the message is shown and the list
        /// stays empty.
        /// </summary>
        private void ConsignorAccountsChangeContract_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                System.Data.DataTable table = new System.Data.DataTable();

                using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                {
                    // The two name columns are SQL expressions taken from Form1 and spliced into
                    // the query text, so each must be valid in this SELECT.
                    SqlCommand command = new SqlCommand(
                        "SELECT ConsignorSupplierID AS ConsignorID," +
                        Form1.consignorName + " AS ConsignorName," +
                        Form1.sortConsignorName + " AS SortConsignorName " +
                        "FROM ConsignorsSuppliers " +
                        "WHERE IsSupplier=0 AND Active=1   " +
                        "ORDER BY SortConsignorName", connection);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = command;
                    // Fill opens and closes the connection itself, so no Open call is needed here.
                    da.Fill(table);
                }

                // Binding the DataTable makes each list item a DataRowView, which the update
                // handlers rely on when they cast CheckedItems.
                checkedListBox_Consignors.DataSource = table;
                checkedListBox_Consignors.DisplayMember = "ConsignorName";
                checkedListBox_Consignors.ValueMember = "ConsignorID";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the monthly fee box value to each checked consignor, using one open connection
        /// and one UPDATE per row. The empty check returns before the wait cursor is set.
        /// </summary>
        private void button_UpdateMonthlyFee_Click(object sender, EventArgs e)
        {
            if (checkedListBox_Consignors.CheckedItems.Count==0)
            {
                MessageBox.Show("You must select one or more accounts.  ", "No Account Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                {
                    connection.Open();
                    System.Data.DataRowView drv;
                    foreach (object item in checkedListBox_Consignors.CheckedItems)
                    {
                        drv = (System.Data.DataRowView)item;
                        SqlCommand command = new SqlCommand(
                            "UPDATE ConsignorsSuppliers " +
                            "SET MonthlyMembershipFee=@MonthlyMembershipFee " +
                            " WHERE ConsignorSupplierID=@ConsignorSupplierID",
                            connection);
                        // The fee is passed as text with two decimals, for example 12.5 becomes
                        // "12.50", and the provider converts it to Decimal.
                        command.Parameters.Add("@MonthlyMembershipFee", System.Data.SqlDbType.Decimal).Value = numericUpDown_MonthlyFee.Value.ToString("#,0.00");
                        command.Parameters.Add("@ConsignorSupplierID", System.Data.SqlDbType.BigInt).Value = drv["ConsignorID"];
                        // The statements are not grouped, so if one throws, rows already updated
                        // keep the new fee and the rest are skipped.
                        command.ExecuteNonQuery();
                    }
                    MessageBox.Show("Done. ", "Monthly Fee", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            // This line sits after the try/catch, so the cursor is restored even when an update
            // fails.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Does the same as the monthly handler, but writes YearlyMembershipFee from the yearly
        /// box.
        /// </summary>
        private void button_UpdateYearlyFee_Click(object sender, EventArgs e)
        {
            if (checkedListBox_Consignors.CheckedItems.Count==0)
            {
                MessageBox.Show("You must select one or more accounts.  ", "No Account Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                {
                    connection.Open();
                    System.Data.DataRowView drv;
                    foreach (object item in checkedListBox_Consignors.CheckedItems)
                    {
                        drv = (System.Data.DataRowView)item;
                        SqlCommand command = new SqlCommand(
                            "UPDATE ConsignorsSuppliers " +
                            "SET YearlyMembershipFee=@YearlyMembershipFee " +
                            " WHERE ConsignorSupplierID=@ConsignorSupplierID",
                            connection);
                        command.Parameters.Add("@YearlyMembershipFee", System.Data.SqlDbType.Decimal).Value = numericUpDown_YearlyFee.Value.ToString("#,0.00");
                        command.Parameters.Add("@ConsignorSupplierID", System.Data.SqlDbType.BigInt).Value = drv["ConsignorID"];
                        command.ExecuteNonQuery();
                    }
                    MessageBox.Show("Done. ", "Yearly Fee", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Calls SetItemChecked on each index, so every bound consignor becomes a target of the
        /// next Update.
        /// </summary>
        private void button_CheckAll_Click(object sender, EventArgs e)
        {
            for (int i=0; i<checkedListBox_Consignors.Items.Count; i++)
            {
                checkedListBox_Consignors.SetItemChecked(i, true);
            }
        }

        private void button_UncheckAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox_Consignors.Items.Count; i++)
            {
                checkedListBox_Consignors.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Both fee boxes share this handler. A box the user cleared gets the text "0" back instead
        /// of being left blank.
        /// </summary>
        private void numericUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud.Text == "")
            {
                nud.Text = "0";
            }
        }
    }
}
