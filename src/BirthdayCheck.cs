/*
 * Shows active customers whose next birthday falls within the configured weeks, soonest first.
 * Loading reads the customers into myDT_Customers, computes each next birthday, drops the rest and
 * binds the grid to the sorted view. A double-click opens that customer's account screen.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class BirthdayCheck : Form
    {
        private DataTable myDT_Customers = new DataTable();

        public BirthdayCheck()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        // Lists active customers whose birthday falls from today up to CustomerBirthdayCheckWeeks weeks ahead.
        private void BirthdayCheck_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT CustomerID, LastName + ', ' + FirstName AS CustomerName, BirthdayMonth, BirthdayDay, Phone1, Email " +
                        "FROM Customers WHERE Active=1 ORDER BY LastName, FirstName", conn);
                    new SqlDataAdapter(cmd).Fill(myDT_Customers);
                }
                myDT_Customers.Columns.Add("Birthday", typeof(DateTime));
                int weeks = Convert.ToInt32(Form1.myDT_Options.Rows[0]["CustomerBirthdayCheckWeeks"]);
                foreach (DataRow row in myDT_Customers.Rows)
                {
                    DateTime month;
                    int day;
                    // BirthdayMonth is parsed as an English month name such as "March", and
                    // BirthdayDay as a number checked against that month's length this year.
                    if (DateTime.TryParseExact(row["BirthdayMonth"].ToString(), "MMMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out month) &&
                        int.TryParse(row["BirthdayDay"].ToString(), out day) && day <= DateTime.DaysInMonth(DateTime.Today.Year, month.Month))
                    {
                        DateTime birthday = new DateTime(DateTime.Today.Year, month.Month, day);
                        // A birthday already past moves to next year: on December 28 with one
                        // week, January 3 becomes next January 3, before the January 4 limit, so
                        // it is kept.
                        if (birthday < DateTime.Today) birthday = birthday.AddYears(1);
                        if (birthday <= DateTime.Today.AddDays(7 * weeks))
                        {
                            row["Birthday"] = birthday;
                            continue;
                        }
                    }
                    // Rows are only marked deleted inside the loop, since removing them would
                    // break the enumeration. AcceptChanges then drops them so the title count
                    // covers only the kept rows.
                    row.Delete();
                }
                myDT_Customers.AcceptChanges();
                // Sorting on the computed date keeps the order right across a year end.
                myDT_Customers.DefaultView.Sort = "Birthday";
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = myDT_Customers.DefaultView;
                Text = "Customer Birthdays (" + myDT_Customers.Rows.Count + ")";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            CustomerAccounts custAcc = new CustomerAccounts();
            // The bound row is read instead of the row index, so the ID stays right after the grid
            // is re-sorted.
            custAcc.customerID = Convert.ToInt64(((DataRowView)dataGridView1.Rows[e.RowIndex].DataBoundItem).Row["CustomerID"]);
            custAcc.Show();
        }
    }
}
