/*
 * Loads the wishes that have a positive MonthExpires, together with their customer's name and
 * contact columns, and keeps only those whose expiry date has arrived. The kept rows stay in a
 * table bound to the grid, and the form closes itself when that table is empty. Both buttons turn
 * the selected grid rows into DataRows through SelectedWishes and pass them to WishListReview's
 * static DeleteWishes and EmailCustomers. Because of that, the query must return the WishListID,
 * Email and AccountID columns those methods read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Lists the wishes whose "expires in" months (WishLists.MonthExpires, 0 = never) have run out since
    // DateAdded, to delete them or e-mail the customers first.
    public partial class WishExpired : Form
    {
        private DataTable myDT_Wishes = new DataTable();

        public WishExpired()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void WishExpired_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT WishListID, DateAdded, DateContacted, Wish, SKUWish, Notes, MonthExpires, WishLists.CustomerID AS AccountID, " +
                        "LastName + ', ' + FirstName AS AccountName, FirstName, LastName, Phone1, Email FROM WishLists " +
                        "LEFT JOIN Customers ON (WishLists.CustomerID=Customers.CustomerID) WHERE MonthExpires>0 ORDER BY LastName, FirstName", conn);
                    new SqlDataAdapter(cmd).Fill(myDT_Wishes);
                }
                // DateExpired is added after Fill, so it is not part of the query, and it is set
                // only on the rows that are kept.
                myDT_Wishes.Columns.Add("DateExpired", typeof(DateTime));
                foreach (DataRow row in myDT_Wishes.Rows)
                {
                    // AddMonths clamps to the end of a shorter month, so a wish added on the 31st
                    // with MonthExpires 1 expires on the 30th of a 30-day month. A null DateAdded
                    // makes Convert.ToDateTime throw, which ends the load in the catch below with
                    // the grid left unbound.
                    DateTime expires = Convert.ToDateTime(row["DateAdded"]).AddMonths(Convert.ToInt32(row["MonthExpires"]));
                    // A wish whose expiry falls on today counts as expired. Delete only marks a
                    // filled row as Deleted and does not remove it from Rows, so the foreach keeps
                    // going.
                    if (expires <= DateTime.Today) row["DateExpired"] = expires;
                    else row.Delete();
                }
                // AcceptChanges removes the marked rows for good, so Rows.Count in
                // WishExpired_Shown counts only expired wishes.
                myDT_Wishes.AcceptChanges();
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = myDT_Wishes;
                dataGridView1.ClearSelection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
        }

        private void WishExpired_Shown(object sender, EventArgs e)
        {
            // Shown runs after Load, so this also closes the form when the load failed and left
            // the table empty.
            if (myDT_Wishes.Rows.Count == 0)
            {
                MessageBox.Show("No expired wishes were found. ", "Expired Wishes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        private List<DataRow> SelectedWishes()
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)
            {
                // These are the bound table's own rows, so DeleteWishes deletes them from this
                // table and the grid loses them.
                rows.Add(((DataRowView)dgvr.DataBoundItem).Row);
            }
            if (rows.Count == 0)
            {
                MessageBox.Show("You must select one or more wishes first. \n\nNote: Right-mouse-click on list to select all.   ", "Expired Wishes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return rows;
        }

        private void button_DeleteWishes_Click(object sender, EventArgs e)
        {
            WishListReview.DeleteWishes(SelectedWishes(), "Expired Wishes");
        }

        private void button_EmailCustomers_Click(object sender, EventArgs e)
        {
            WishListReview.EmailCustomers(SelectedWishes());
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1.SelectAll();
        }
    }
}
