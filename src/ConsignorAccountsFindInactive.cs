/*
 * Finds active consignor accounts that look dormant and lets the user deactivate them in bulk.
 * Retrieve builds one SELECT from the ticked criteria and a month count, then binds the result to
 * the checked list with every row pre-checked. Deactivate then reads the bound rows back from the
 * list's checked items and sets Active to 0 on each one. Deactivate relies on Retrieve having
 * filled the list first, because the list has no other data source.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ConsignmentTill
{
    public partial class ConsignorAccountsFindInactive : Form
    {

        public ConsignorAccountsFindInactive()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void ConsignorAccountsChangeContract_Load(object sender, EventArgs e)
        {
            // Index 1 selects "6", so the default look-back is six months.
            comboBox_InactiveMonths.SelectedIndex = 1;
        }

        private void button_Retrieve_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {

                string joinInventory = "";
                string joinSoldItems = "";
                string joinSalesWithinDates = "";
                // Limits results to active consignors; rows flagged as suppliers are excluded.
                string whereActive = " IsSupplier=0 AND Active=1 ";

                // Each "no X" criterion is an anti-join: a LEFT JOIN to the matching rows plus an
                // IS NULL test, so only consignors with no match survive. Because every join is
                // paired with its IS NULL test, each surviving consignor yields exactly one row.
                if (checkBox_NoInventory.Checked)
                {
                    whereActive += " AND Items.ItemID IS NULL ";
                    joinInventory = " LEFT JOIN Items ON ConsignorsSuppliers.ConsignorSupplierID=Items.ConsignorSupplierID AND ItemQuantity>0 ";
                }
                if (checkBox_NoUnsettledSales.Checked)
                {
                    whereActive += " AND UnsettledSales.SoldItemID IS NULL ";
                    joinSoldItems = " LEFT JOIN SoldItems UnsettledSales ON ConsignorsSuppliers.ConsignorSupplierID=UnsettledSales.ConsignorSupplierID AND UnsettledSales.SettleID IS NULL ";
                }
                if (checkBox_NoSalesWithinDates.Checked)
                {
                    whereActive += " AND SalesWithinDateRange.SoldItemID IS NULL ";
                    joinSalesWithinDates = " LEFT JOIN SoldItems SalesWithinDateRange ON ConsignorsSuppliers.ConsignorSupplierID=SalesWithinDateRange.ConsignorSupplierID AND SalesWithinDateRange.ItemSoldDate>@DateBack ";
                }
                // This criterion needs no join, only a comparison against the same cutoff date.
                if (checkBox_RegisteredBeforeDateRange.Checked)
                {
                    whereActive += " AND RegistrationDate<@DateBack ";
                }

                DataTable data = new DataTable();

                using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                {

                    // Form1.consignorName and Form1.sortConsignorName are inserted as-is into the
                    // select list, and ORDER BY uses the sort alias.
                    SqlCommand cmd = new SqlCommand(
                    " SELECT " +
                    " ConsignorsSuppliers.ConsignorSupplierID AS ConsignorID,"
                    + Form1.consignorName + " AS ConsignorName,"
                    + Form1.sortConsignorName + " AS SortConsignorName " +
                    " FROM ConsignorsSuppliers " +
                    joinInventory + joinSoldItems + joinSalesWithinDates +
                    "  WHERE " + whereActive +
                    " ORDER BY SortConsignorName", cnn);

                    // The cutoff is today minus the selected months; with "6", a sale after six
                    // months ago counts as recent. The parameter is always added, even when no
                    // ticked criterion uses it.
                    cmd.Parameters.Add("@DateBack", SqlDbType.DateTime).Value = DateTime.Today.AddMonths(Convert.ToInt16(comboBox_InactiveMonths.Text) * -1);

                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
                    da.SelectCommand = cmd;
                    // The adapter opens and closes the connection itself, so no explicit Open is
                    // needed here.
                    da.Fill(data);

                }

                // Binding makes each list item a DataRowView, which the deactivate loop depends
                // on.
                checkedListBox_Consignors.DataSource = data;
                checkedListBox_Consignors.DisplayMember = "ConsignorName";
                checkedListBox_Consignors.ValueMember = "ConsignorID";
                label_AccountsFound.Text = "Accounts Found: " + data.Rows.Count;

                if (data.Rows.Count == 0)
                {
                    MessageBox.Show("No inactive accounts found.", "Account Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // All found accounts start checked, so the user unticks the ones to keep.
                    for (int i = 0; i < checkedListBox_Consignors.Items.Count; i++)
                        checkedListBox_Consignors.SetItemChecked(i, true);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            Cursor = Cursors.Default;

        }

        private void button_Deactivate_Click(object sender, EventArgs e)
        {

            if (checkedListBox_Consignors.CheckedItems.Count == 0)
            {
                MessageBox.Show("You must select one or more accounts.  ", "No Account Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {

                Cursor = Cursors.WaitCursor;
                try
                {

                    using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                    {

                        cnn.Open();

                        // Each account gets its own UPDATE with no transaction, so a failure
                        // partway leaves the earlier accounts already deactivated.
                        foreach (DataRowView orow in checkedListBox_Consignors.CheckedItems)
                        {

                            SqlCommand cmd = new SqlCommand("UPDATE ConsignorsSuppliers SET Active=0 " +
                                " WHERE ConsignorSupplierID=@ConsignorSupplierID", cnn);
                            cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = orow["ConsignorID"];
                            cmd.ExecuteNonQuery();

                        }

                        // The list is not re-queried, so deactivated accounts stay shown until
                        // Retrieve is pressed again.
                        MessageBox.Show("Done. ", "Deactivate", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }

                Cursor = Cursors.Default;

            }

        }
    }

}
