/*
 * Lets the user pick an active customer and a due date before a layaway is created. On load, the
 * due date is set from the day count in the options table. A shared DataTable is filled with
 * active customers from the database and bound to the customer combo box with nothing selected.
 * The sort combo rewrites each row's display text, re-sorts the rows into a new table and rebinds
 * it. On Create, the chosen customer ID and due date are written to static fields on Form1, and
 * DialogResult is set to Yes for the caller to read.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ConsignmentTill
{
    public partial class CreateLayaway : Form
    {
        /// <summary>
        /// The Designer's Dispose reads this field; nothing here assigns it, so it stays null and
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CreateLayaway()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void CreateLayaway_Load(object sender, EventArgs e)
        {

            // The due date is today plus LayDaysDue from the first options row, so a value of 30
            // gives a date thirty days out; the options table must already hold at least one row.
            dateTimePicker_LayawayDueDate.Value = System.DateTime.Today.AddDays(Convert.ToDouble(Form1.myDT_Options.Rows[0]["LayDaysDue"]));

            try
            {
                using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Only rows with Active=1 are loaded, and CustomerName starts as "Last,
                    // First", the same format the Last Name sort builds except for the ID suffix.
                    SqlCommand SelectCustomers = new SqlCommand("SELECT *, LastName + ', ' + FirstName AS CustomerName FROM Customers " +
                        " WHERE Active=1 " +
                        " ORDER BY  LastName, FirstName", cnn);

                    SqlDataAdapter da1 = new SqlDataAdapter();

                    da1.SelectCommand = SelectCustomers;
                    // The adapter opens and closes the connection itself during Fill, so the table
                    // stays usable after the using block ends.
                    da1.Fill(myDT_Customers);
                }

                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                comboBox_Customers.DataSource = myDT_Customers;
                // No customer is preselected, so Create sees a null SelectedValue until the user
                // picks one.
                comboBox_Customers.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // Any load failure is only shown as a message, and the combo may be left empty.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void button_CreateLayawayOrder_Click(object sender, EventArgs e)
        {
            // SelectedValue is null whenever no list item is selected, including when typed text
            // is not one of the items.
            if (comboBox_Customers.SelectedValue == null)
            {
                comboBox_Customers.Text = "";
                MessageBox.Show("Please select a Customer first. ", "Create Layaway", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBox_Customers.Focus();
            }

            else
            {
                Form1.customerID = Convert.ToInt64(comboBox_Customers.SelectedValue);
                // DateTime.ToString on the date-only value gives a culture-formatted string with a
                // midnight time.
                Form1.layawayDueDate = (dateTimePicker_LayawayDueDate.Value.Date).ToString();

                // Setting DialogResult on a modally shown form closes it.
                DialogResult = DialogResult.Yes;
            }
        }

        private void comboBox_SortAccounts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The binding is dropped before the rows are rewritten and the table is replaced, and
            // the branches below rebind to the new table.
            comboBox_Customers.DataSource = null;

            //By FirstName

            if (comboBox_SortAccounts.SelectedIndex == 0)
            {
                //Values are in the order of the SQL Query so now we're gonna loop through them and make CustomerName

                foreach (DataRow myDR in myDT_Customers.Rows)
                {
                    // For example, FirstName Ann, LastName Lee and ID 12 give "Ann Lee - 12",
                    // which is then sorted as text.
                    myDR["CustomerName"] = myDR["FirstName"] + " " + myDR["LastName"] + " - " + myDR["CustomerID"];
                }

                DataView view_Customers = new DataView(myDT_Customers);
                view_Customers.Sort = "CustomerName";

                // ToTable copies the rows in view order into a new table, and the field now points
                // to that copy, so later sorts start from it.
                myDT_Customers = view_Customers.ToTable();

                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                comboBox_Customers.DataSource = myDT_Customers;
                comboBox_Customers.SelectedIndex = -1;
            }

            //By LastName

            else if (comboBox_SortAccounts.SelectedIndex == 1)
            {
                //Values are in the order of the SQL Query so now we're gonna loop through them and make CustomerName

                foreach (DataRow myDR in myDT_Customers.Rows)
                {
                    myDR["CustomerName"] = myDR["LastName"] + ", " + myDR["FirstName"] + " - " + myDR["CustomerID"];
                }

                DataView view_Customers = new DataView(myDT_Customers);
                view_Customers.Sort = "CustomerName";

                myDT_Customers = view_Customers.ToTable();

                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                comboBox_Customers.DataSource = myDT_Customers;
                comboBox_Customers.SelectedIndex = -1;
            }

            //By CustomerID

            else
            {
                //Values are in the order of the SQL Query so now we're gonna loop through them and make CustomerName

                foreach (DataRow myDR in myDT_Customers.Rows)
                {
                    myDR["CustomerName"] = myDR["CustomerID"] + " - " + myDR["LastName"] + ", " + myDR["FirstName"];
                }

                DataView view_Customers = new DataView(myDT_Customers);
                // This sorts on the CustomerID column itself rather than the display text, so ID
                // 12 shows as "12 - Lee, Ann".
                view_Customers.Sort = "CustomerID";

                myDT_Customers = view_Customers.ToTable();

                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                comboBox_Customers.DataSource = myDT_Customers;
                comboBox_Customers.SelectedIndex = -1;
            }
        }

        private void comboBox_Customers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While the list is open, the key is swallowed and the selection is cleared, so a
            // customer can only be picked with the mouse.
            if (comboBox_Customers.DroppedDown)
            {
                e.Handled = true;

                MessageBox.Show("Mouse selection only when drop-down open. ", "Drop-Down Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);

                comboBox_Customers.SelectedIndex = -1;
                comboBox_Customers.SelectedIndex = -1;
            }
        }
    }
}
