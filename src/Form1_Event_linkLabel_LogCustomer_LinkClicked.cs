/*
 * Sets the order's customer from a customer table, either chosen in the customer dialog or read
 * from the database by ID. SetOrderCustomer is the shared step: it stores the table, customerID,
 * the name on the link label and the credit on the account button, and then reloads the loyalty
 * tiers. Both sources must supply the CustomerID, CustomerName and CustomerCredit columns, and
 * only the first row is read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Attaches a customer to the sale (loyalty points, account credit, emailed receipt), with
        /// the loyalty tiers FinalizeOrder reads.
        /// </summary>
        private void linkLabel_LogCustomer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CustomerLogging f = new CustomerLogging();

            // Any other result keeps the current customer, so callers can check customerID
            // afterwards to see whether a customer was logged.
            if (f.ShowDialog() == DialogResult.Yes && f.myDT_SelectedCustomer.Rows.Count > 0)
            {
                SetOrderCustomer(f.myDT_SelectedCustomer);
            }

            f.Dispose();
            txb_SKUTendered.Focus();
        }

        private void SetOrderCustomer(DataTable customerInfo)
        {
            myDT_CustomerInfo = customerInfo;
            customerID = Convert.ToInt64(myDT_CustomerInfo.Rows[0]["CustomerID"]);
            linkLabel_LogCustomer.Text = myDT_CustomerInfo.Rows[0]["CustomerName"].ToString();
            btn_CustomerAccount.Text = "Customer\n" + Convert.ToDecimal(myDT_CustomerInfo.Rows[0]["CustomerCredit"]).ToString("#,0.00");

            try
            {
                // The table is replaced before the query runs, so a failed load leaves an empty
                // tier table rather than the old tiers; the customer stays set.
                myDT_LoyaltyPointsTable = new DataTable();
                using (SqlConnection myConnection = new SqlConnection(dbConnectionString))
                {
                    // Tiers are loaded sorted by OrderOver, from smallest to largest.
                    new SqlDataAdapter(new SqlCommand("SELECT OrderOver, Points FROM LoyaltyPoints ORDER BY OrderOver", myConnection)).Fill(myDT_LoyaltyPointsTable);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        /// <summary>
        /// Loads the customer that another window set in customerID (layaways), as logging the
        /// customer would, with no loyalty points to debit.
        /// </summary>
        private void LoadCustomerInfo(long id)
        {
            DataTable customerInfo = new DataTable();
            try
            {
                using (SqlConnection myConnection = new SqlConnection(dbConnectionString))
                {
                    // The credit is the sum of all of the customer's adjustments, and ISNULL turns
                    // an empty sum into 0.
                    SqlCommand myCommand = new SqlCommand("SELECT Customers.*, FirstName + ' ' + LastName AS CustomerName, " +
                        "(SELECT ISNULL(SUM(CreditAdjustAmount),0) FROM CustomerCredit WHERE CustomerCredit.CustomerID=Customers.CustomerID) AS CustomerCredit " +
                        "FROM Customers WHERE CustomerID=@CustomerID", myConnection);
                    myCommand.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = id;
                    new SqlDataAdapter(myCommand).Fill(customerInfo);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            // A missing customer and a failed query both leave the table empty, which clears
            // customerID so the order has no customer.
            if (customerInfo.Rows.Count == 0)
            {
                customerID = 0;
                return;
            }

            customerInfo.Columns.Add("LoyaltyPointsToDebit", typeof(int));
            customerInfo.Rows[0]["LoyaltyPointsToDebit"] = 0;
            SetOrderCustomer(customerInfo);
        }
    }
}
