/*
 * Loads every wish, newest first, with its customer, category and consignor/supplier names, using
 * left joins so that wishes missing any of these still appear. The grid is bound to the table's
 * DefaultView, so the look-for box filters the grid by setting RowFilter. Selected rows are
 * collected as DataRows and passed to the contacted, delete and e-mail actions. DeleteWishes and
 * EmailCustomers are internal and static so WishExpired can pass rows from its own table. Each
 * database action runs one parameterised command per row on a single open connection and mirrors
 * the change in the in-memory rows, so the grid updates without a reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // All customers' wishes in one list: filter, mark as contacted, delete, e-mail the customers.
    public partial class WishListReview : Form
    {
        private Form1 myForm1;
        private DataTable myDT_Wishes = new DataTable();

        public WishListReview(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void WishListReview_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Form1.consignorSupplierName is spliced into the select list as SQL text, so
                    // it has to be a valid expression over these joined tables.
                    SqlCommand cmd = new SqlCommand("SELECT WishListID, DateAdded, DateContacted, Wish, SKUWish, Notes, MonthExpires, Category1Name, Category2Name, Category3Name, " +
                        Form1.consignorSupplierName + " AS ConsignorSupplierName, WishLists.CustomerID AS AccountID, Customers.LastName + ', ' + Customers.FirstName AS AccountName, " +
                        "Customers.Phone1 AS Phone1, Customers.Email AS Email FROM WishLists " +
                        "LEFT JOIN Customers ON (WishLists.CustomerID=Customers.CustomerID) " +
                        "LEFT JOIN Categories1 ON (WishLists.Category1ID=Categories1.Category1ID) " +
                        "LEFT JOIN Categories2 ON (WishLists.Category2ID=Categories2.Category2ID) " +
                        "LEFT JOIN Categories3 ON (WishLists.Category3ID=Categories3.Category3ID) " +
                        "LEFT JOIN ConsignorsSuppliers ON (WishLists.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID) " +
                        "ORDER BY DateAdded DESC", conn);
                    new SqlDataAdapter(cmd).Fill(myDT_Wishes);
                }
                dataGridView1.AutoGenerateColumns = false;
                // Binding the DefaultView rather than a copy means the RowFilter set in
                // txb_LookFor_TextChanged shows up in the grid directly.
                dataGridView1.DataSource = myDT_Wishes.DefaultView;
                dataGridView1.ClearSelection();
                label_Count.Text = myDT_Wishes.Rows.Count + " wish/es";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
        }

        private void txb_LookFor_TextChanged(object sender, EventArgs e)
        {
            // The text is escaped for DataView expression syntax. A single quote is doubled, and
            // [, * and % are wrapped in brackets so LIKE takes them literally. For example, 50%
            // becomes 50[%], giving Wish LIKE '%50[%]%'. The [ replacement comes first; run later,
            // it would corrupt the brackets that the other replacements add, turning [*] into
            // [[]*].
            string text = txb_LookFor.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // Blank text clears the filter. Otherwise, a row matches when any one of the four
            // listed columns contains the text.
            myDT_Wishes.DefaultView.RowFilter = text == "" ? "" :
                "Wish LIKE '%" + text + "%' OR AccountName LIKE '%" + text + "%' OR Notes LIKE '%" + text + "%' OR Category1Name LIKE '%" + text + "%'";
            // DefaultView.Count counts only the rows that pass the filter, unlike Rows.Count used
            // at load.
            label_Count.Text = myDT_Wishes.DefaultView.Count + " wish/es";
        }

        private List<DataRow> SelectedWishes()
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)
            {
                rows.Add(((DataRowView)dgvr.DataBoundItem).Row);
            }
            if (rows.Count == 0)
            {
                MessageBox.Show("You must select one or more wishes first. ", "Wish List Review", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return rows;
        }

        private void button_Contacted_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = SelectedWishes();
            // SelectedWishes has already shown the warning, so an empty selection just returns.
            if (rows.Count == 0) return;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("UPDATE WishLists SET DateContacted=@DateContacted WHERE WishListID=@WishListID", conn);
                    // The date parameter is set once, and only the WishListID value changes per
                    // row.
                    cmd.Parameters.Add("@DateContacted", SqlDbType.Date).Value = DateTime.Today;
                    cmd.Parameters.Add("@WishListID", SqlDbType.BigInt);
                    foreach (DataRow row in rows)
                    {
                        cmd.Parameters["@WishListID"].Value = row["WishListID"];
                        cmd.ExecuteNonQuery();
                        // The in-memory row is changed only after its UPDATE succeeds. If a later
                        // row fails, the earlier ones stay updated both in the database and in the
                        // grid.
                        row["DateContacted"] = DateTime.Today;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // The count is refreshed only when something was deleted. After AcceptChanges the view
            // no longer counts those rows.
            if (DeleteWishes(SelectedWishes(), "Wish List Review")) label_Count.Text = myDT_Wishes.DefaultView.Count + " wish/es";
        }

        // Deletes the wishes (rows of a grid's table) after asking; false when nothing was deleted or it failed.
        internal static bool DeleteWishes(List<DataRow> rows, string caption)
        {
            // With an empty list this returns false without asking, because SelectedWishes has
            // already warned the user. Any answer other than Yes also returns false.
            if (rows.Count == 0 || MessageBox.Show("Delete the " + rows.Count + " selected wish/es? ", caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("DELETE FROM WishLists WHERE WishListID=@WishListID", conn);
                    cmd.Parameters.Add("@WishListID", SqlDbType.BigInt);
                    // Only the first row's table gets AcceptChanges, so all the rows passed in
                    // must come from one table.
                    DataTable wishes = rows[0].Table;
                    foreach (DataRow row in rows)
                    {
                        cmd.Parameters["@WishListID"].Value = row["WishListID"];
                        cmd.ExecuteNonQuery();
                        // If a later DELETE throws, AcceptChanges is skipped. The earlier rows
                        // then stay marked Deleted, hidden from the grid's view, while the method
                        // returns false.
                        row.Delete();
                    }
                    wishes.AcceptChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                return false;
            }
        }

        private void button_Email_Click(object sender, EventArgs e)
        {
            EmailCustomers(SelectedWishes());
        }

        // Opens HTMLEmail for the wishes' customers that have an e-mail address, each once.
        internal static void EmailCustomers(List<DataRow> rows)
        {
            if (rows.Count == 0) return;
            // Clone copies the schema but no rows, so ImportRow can copy the chosen rows with
            // every source column, Email and AccountID included.
            DataTable customers = rows[0].Table.Clone();
            List<string> added = new List<string>();
            foreach (DataRow row in rows)
            {
                // A null Email gives an empty string through ToString, so that row is skipped. A
                // customer with several selected wishes is imported once, from the first selected
                // row.
                if (row["Email"].ToString().Trim() != "" && !added.Contains(row["AccountID"].ToString()))
                {
                    added.Add(row["AccountID"].ToString());
                    customers.ImportRow(row);
                }
            }
            if (customers.Rows.Count == 0)
            {
                MessageBox.Show("None of the selected customers has an e-mail address. ", "Send E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            HTMLEmail htmlEmail = new HTMLEmail();
            // HTMLEmail receives the deduplicated table and the account type before ShowDialog,
            // which blocks until that form closes.
            htmlEmail.myDT_Accounts = customers;
            htmlEmail.accountType = "Customer";
            htmlEmail.ShowDialog();
        }
    }
}
