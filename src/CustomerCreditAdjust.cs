/*
 * Lets a clerk add or remove store credit for an active customer. On load, a combo box is filled
 * from the Customers table, and picking a customer shows the balance from
 * Class_PrintCustomerCredit.CreditBalance. The two buttons pass a signed amount to AdjustCredit,
 * which inserts one CustomerCredit row with amount, reason, time and clerkName, optionally prints
 * a receipt, then refreshes the balance and clears the inputs. clerkName must be set by the caller
 * before the form loads, because the load handler copies it into the clerk label.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class CustomerCreditAdjust : Form
    {
        /// <summary>
        /// Stored in the Clerk column of each adjustment row and shown in the clerk label; stays
        /// empty if the caller never sets it.
        /// </summary>
        public string clerkName = "";
        /// <summary>
        /// Data source for the customer combo box; it is filled only once, on load.
        /// </summary>
        private DataTable myDT_Customers = new DataTable();

        public CustomerCreditAdjust()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void CustomerCreditAdjust_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection openCon = new SqlConnection(Form1.dbConnectionString))
                {
                    // The display text joins last name, first name and ID, for example "Smith, Ann
                    // - 42", so customers with the same name can be told apart; CustomerID is also
                    // the combo value.
                    SqlCommand cmd = new SqlCommand("SELECT CustomerID, LastName + ', ' + FirstName + ' - ' + CAST(CustomerID AS VARCHAR) AS CustomerName " +
                        "FROM Customers WHERE Active=1 ORDER BY LastName, FirstName", openCon);
                    new SqlDataAdapter(cmd).Fill(myDT_Customers);
                }
                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                comboBox_Customers.DataSource = myDT_Customers;
                // Binding the data source selects the first row, so the selection is cleared to -1
                // and no balance shows until the clerk picks a customer.
                comboBox_Customers.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            // This sits outside the try, so the clerk label is set even when the customer query
            // fails.
            label_Clerk.Text = "Clerk: " + clerkName;
        }

        private void comboBox_Customers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard blanks the label when nothing is selected, such as after the reset to -1
            // on load, instead of converting a missing value.
            label_CreditBalance.Text = comboBox_Customers.SelectedIndex >= 0 && comboBox_Customers.SelectedValue != null ? Class_PrintCustomerCredit.CreditBalance(Convert.ToInt64(comboBox_Customers.SelectedValue)).ToString("C") : "";
        }

        private void button_AddCredit_Click(object sender, EventArgs e)
        {
            AdjustCredit(numericUpDown_Amount.Value);
        }

        private void button_RemoveCredit_Click(object sender, EventArgs e)
        {
            // Removal reuses AdjustCredit with the amount negated, so removing 5.00 stores -5.00
            // in CreditAdjustAmount.
            AdjustCredit(-numericUpDown_Amount.Value);
        }

        private void AdjustCredit(decimal amount)
        {
            if (comboBox_Customers.SelectedIndex < 0 || comboBox_Customers.SelectedValue == null)
            {
                MessageBox.Show("Please select a Customer first. ", "Credit Adjust", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A zero amount, or a reason that is blank or only whitespace, stops here before
            // anything is written.
            if (amount == 0 || textBox_Reason.Text.Trim() == "")
            {
                MessageBox.Show("Enter an amount and a reason for the adjustment. ", "Credit Adjust", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            long customerID = Convert.ToInt64(comboBox_Customers.SelectedValue);
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("INSERT INTO CustomerCredit (CustomerID, CreditAdjustReason, CreditAdjustAmount, CreditAdjustDate, Clerk) " +
                        "VALUES(@CustomerID, @CreditAdjustReason, @CreditAdjustAmount, @CreditAdjustDate, @Clerk)", conn);
                    cmd.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = customerID;
                    cmd.Parameters.Add("@CreditAdjustReason", SqlDbType.VarChar).Value = textBox_Reason.Text.Trim();
                    cmd.Parameters.Add("@CreditAdjustAmount", SqlDbType.Decimal).Value = amount;
                    cmd.Parameters.Add("@CreditAdjustDate", SqlDbType.DateTime).Value = DateTime.Now;
                    cmd.Parameters.Add("@Clerk", SqlDbType.VarChar).Value = clerkName;
                    cmd.ExecuteNonQuery();
                }

                // A receipt prints only when the box is checked and POSReceiptPrinter holds
                // something other than ">Select Printer".
                if (checkBox_PrintBalance.Checked && Form1.myDT_Options.Rows[0]["POSReceiptPrinter"].ToString() != ">Select Printer")
                {
                    Class_PrintCustomerCredit report = new Class_PrintCustomerCredit();
                    string reportString = report.PrintCreditBalance(customerID, comboBox_Customers.Text, textBox_Reason.Text.Trim(), amount, clerkName);
                    Class_RawPrinterHelper.SendStringToPrinter(Form1.myDT_Options.Rows[0]["POSReceiptPrinter"].ToString(), reportString);
                }

                // The balance is read again after the insert, so the label reflects the new row.
                label_CreditBalance.Text = Class_PrintCustomerCredit.CreditBalance(customerID).ToString("C");
                // The inputs are reset only after the insert and the optional print complete; any
                // exception leaves them as entered.
                numericUpDown_Amount.Value = 0;
                textBox_Reason.Text = "";
                MessageBox.Show("Credit adjusted. ", "Credit Adjust", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
    }
}
