/*
 * Lets a clerk choose an active customer and an amount, then passes a gift card purchase to the
 * owning Form1 through GiftCardPurchase and closes. On load it fills myDT_Customers from the
 * Customers table and binds it to the customer combo, with CustomerID as the value. The sort combo
 * rewrites each row's CustomerName text, sorts a copy of the table and rebinds the combo to that
 * copy. The caller must set clerkName before the form loads.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace ConsignmentTill {
    public partial class CustomerGiftCardPurchase : Form {
        /// <summary>
        /// The owning form is kept so the add button can hand the purchase back to it; the
        /// background comes from a shared static colour on Form1.
        /// </summary>
        public CustomerGiftCardPurchase(Form1 form1) {
            myForm1 = form1;
            InitializeComponent();
            this.BackColor = Form1.formBackColor;

        }

        private void CustomerCreditAdjust_Load(object sender, EventArgs e) {
            // An unset or empty clerkName requests Close, so the form cannot issue a card without
            // a clerk.
            if (String.IsNullOrEmpty(clerkName)) { Close(); }
            textBox_ClerkName.Text = clerkName;

            this.Cursor = Cursors.WaitCursor;
            try {
                using (SqlConnection Conn = new SqlConnection(Form1.dbConnectionString)) {
                    Conn.Open();
                    // CustomerName starts as "Last, First", for example "Smith, Ann", which
                    // matches the ORDER BY so the first list reads sorted by last name.
                    SqlCommand Query = new SqlCommand("SELECT CustomerID, FirstName AS FirstName, LastName AS LastName, LastName + ', ' + FirstName AS CustomerName " +
                        "FROM Customers " +
                        "WHERE Active=1 " +
                        " ORDER BY  LastName, FirstName", Conn);
                    SqlDataAdapter Data = new SqlDataAdapter();
                    Data.SelectCommand = Query;
                    // Fill adds rows to myDT_Customers, which stays the single source for the
                    // combo and every later re-sort.
                    Data.Fill(myDT_Customers);
                }

                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                comboBox_Customers.DataSource = myDT_Customers;
                // Index -1 leaves no customer chosen, so the add button's null check forces the
                // clerk to pick one.
                comboBox_Customers.SelectedIndex = -1;
            }
            catch (Exception error) {
                MessageBox.Show(error.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }

        private void button_AddGiftCardPurchaseToOrder_Click(object sender, EventArgs e) {
            // SelectedValue is null when nothing is chosen or the typed text matches no bound row.
            if (comboBox_Customers.SelectedValue == null) {
                comboBox_Customers.Text = "";
                MessageBox.Show("Please select a Customer first. ", "Credit Adjust", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBox_Customers.Focus();
                return;
            }
            if (numericUpDown_CreditAdjustAmount.Value == 0) {
                MessageBox.Show("Please enter a value other than Zero for Amount. ", "Credit Adjust", MessageBoxButtons.OK, MessageBoxIcon.Information);
                numericUpDown_CreditAdjustAmount.Focus();
                return;
            }

            // The roll printer flag is read from the first row of the shared options table.
            if (checkBox_PrintCreditBalance.Checked == true && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["POSIsRollPrinter"]) == false) {
                MessageBox.Show("You must have a roll receipt printer for printing Credit Balance.\n\nPlease fix or uncheck this option. ", "Print Credit Balance", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The unboxing cast needs the CustomerID column to hold Int64 values; any other boxed
            // type throws here.
            Int64 customerID = (Int64)comboBox_Customers.SelectedValue;
            // The name comes from the separate name columns, not the display text, so it reads
            // "Ann Smith" whatever sort format is active.
            string customerName = ((DataRowView)comboBox_Customers.SelectedItem)["FirstName"].ToString() + " " + ((DataRowView)comboBox_Customers.SelectedItem)["LastName"].ToString();
            myForm1.GiftCardPurchase(customerID, customerName, numericUpDown_CreditAdjustAmount.Value, textBox_ClerkName.Text, checkBox_PrintCreditBalance.Checked);
            Close();
        }

        private void numericUpDown_CreditAdjustAmount_Enter(object sender, EventArgs e) {
            // Selecting all the text lets typed digits replace the old amount instead of adding to
            // it.
            numericUpDown_CreditAdjustAmount.Select(0, numericUpDown_CreditAdjustAmount.Text.Length);
        }
        private void numericUpDown_CreditAdjustAmount_MouseClick(object sender, MouseEventArgs e) {
            // Clicking into a box that already has focus raises no Enter, so the click repeats the
            // selection.
            numericUpDown_CreditAdjustAmount.Select(0, numericUpDown_CreditAdjustAmount.Text.Length);
        }

        private void firstNameToolStripMenuItem_Click(object sender, EventArgs e) {
            foreach (DataRow myRow in myDT_Customers.Rows) {
                // Display becomes "First Last - ID", for example "Ann Smith - 42".
                myRow["CustomerName"] = myRow["FirstName"] + " " + myRow["LastName"] + " - " + myRow["CustomerID"];
            }

            DataView view = new DataView(myDT_Customers);
            view.Sort = "CustomerName";
            // ToTable returns a new sorted table, and the field is reassigned so later sorts and
            // the add handler use it.
            myDT_Customers = view.ToTable();
            comboBox_Customers.DataSource = myDT_Customers;
            comboBox_Customers.SelectedIndex = -1;
        }

        private void lastNameToolStripMenuItem_Click(object sender, EventArgs e) {
            foreach (DataRow myRow in myDT_Customers.Rows) {
                myRow["CustomerName"] = myRow["LastName"] + ", " + myRow["FirstName"] + " - " + myRow["CustomerID"];
            }

            DataView view = new DataView(myDT_Customers);
            view.Sort = "CustomerName";
            myDT_Customers = view.ToTable();
            comboBox_Customers.DataSource = myDT_Customers;
            comboBox_Customers.SelectedIndex = -1;
        }

        private void customerNumberToolStripMenuItem_Click(object sender, EventArgs e) {
            foreach (DataRow myRow in myDT_Customers.Rows) {
                myRow["CustomerName"] = myRow["CustomerID"] + " - " + myRow["LastName"] + ", " + myRow["FirstName"];
            }

            DataView view = new DataView(myDT_Customers);
            view.Sort = "CustomerID";
            myDT_Customers = view.ToTable();
            comboBox_Customers.DataSource = myDT_Customers;
            comboBox_Customers.SelectedIndex = -1;
        }

        private void numericUpDown_Validating(Object sender, System.ComponentModel.CancelEventArgs e) {
            NumericUpDown valueBox = sender as NumericUpDown;
            // Blank text is put back to "0"; the add button then rejects the zero amount.
            if (valueBox.Text == "") { valueBox.Text = "0"; }
        }

        private void comboBox_SortAccounts_SelectedIndexChanged(object sender, EventArgs e) {
            // The combo is unbound before its rows are rewritten and the table is replaced.
            comboBox_Customers.DataSource = null;
            if (comboBox_SortAccounts.SelectedIndex == 0) {
                foreach (DataRow myRow in myDT_Customers.Rows) {
                    // Index 0 is "First Name", so rows read "Ann Smith - 42" and are sorted as
                    // text.
                    myRow["CustomerName"] = myRow["FirstName"] + " " + myRow["LastName"] + " - " + myRow["CustomerID"];
                }
                DataView view = new DataView(myDT_Customers);
                view.Sort = "CustomerName";
                myDT_Customers = view.ToTable();

                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                comboBox_Customers.DataSource = myDT_Customers;
                comboBox_Customers.SelectedIndex = -1;
            }
            else if (comboBox_SortAccounts.SelectedIndex == 1) {
                foreach (DataRow myRow in myDT_Customers.Rows) {
                    // Index 1 is "Last Name", so rows read "Smith, Ann - 42".
                    myRow["CustomerName"] = myRow["LastName"] + ", " + myRow["FirstName"] + " - " + myRow["CustomerID"];
                }
                DataView view = new DataView(myDT_Customers);
                view.Sort = "CustomerName";
                myDT_Customers = view.ToTable();

                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                comboBox_Customers.DataSource = myDT_Customers;
                comboBox_Customers.SelectedIndex = -1;
            }
            else {
                foreach (DataRow myRow in myDT_Customers.Rows) {
                    myRow["CustomerName"] = myRow["CustomerID"] + " - " + myRow["LastName"] + ", " + myRow["FirstName"];
                }
                DataView view = new DataView(myDT_Customers);
                // Sorting on the CustomerID column instead of the display text keeps a numeric
                // column in numeric order, so 9 comes before 10.
                view.Sort = "CustomerID";
                myDT_Customers = view.ToTable();

                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                comboBox_Customers.DataSource = myDT_Customers;
                comboBox_Customers.SelectedIndex = -1;
            }
            comboBox_Customers.Focus();
        }

        private void comboBox_Customers_KeyPress(object sender, KeyPressEventArgs e) {
            // While the list is open, keys are swallowed and the selection is cleared, so a
            // customer can only be picked with the mouse.
            if (comboBox_Customers.DroppedDown == true) {
                e.Handled = true;
                MessageBox.Show("Mouse selection only when drop-down open. ", "Drop-Down Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBox_Customers.SelectedIndex = -1;
                comboBox_Customers.SelectedIndex = -1;
            }
        }
    }
}
