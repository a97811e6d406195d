/*
 * Builds a receipt slip as a string of ESC/POS codes rather than printing it. The credit balance
 * is read from the database first, then laid out with a centered bold header, left-aligned details
 * and the roll cut at the end.
 */
using System;
using System.Data.SqlClient;

namespace ConsignmentTill
{
    // The roll-printer slip that shows a customer's credit balance, e.g. after a gift card/cert. purchase.
    class Class_PrintCustomerCredit
    {
        // The customer's credit: the sum of the customer's CustomerCredit adjustments.
        public static decimal CreditBalance(long customerID)
        {
            using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
            {
                // IsNull turns a customer with no credit rows into a balance of 0 instead of a
                // null result.
                SqlCommand cmd = new SqlCommand("SELECT IsNull(SUM(CreditAdjustAmount),0) FROM CustomerCredit WHERE CustomerID=@CustomerID", conn);
                cmd.Parameters.AddWithValue("@CustomerID", customerID);
                conn.Open();
                return Convert.ToDecimal(cmd.ExecuteScalar());
            }
        }

        public string PrintCreditBalance(long customerID, string customerName, string title, decimal amount, string clerk)
        {
            decimal creditBalance = CreditBalance(customerID);

            string ESC = ((char)27).ToString();
            string alignLeft = ESC + "a" + (char)0;
            string alignCenter = ESC + "a" + (char)1;
            string boldOn = ESC + "E" + (char)1;
            string boldOff = ESC + "E" + (char)0;

            // ESC @ resets the printer first. ESC a and ESC E take 0 or 1 for left/center and bold
            // off/on, and amounts print as, for example, 1,234.50.
            return ESC + "@" + alignCenter
                + boldOn + Form1.companyName + "\n" + Form1.companyAddress + boldOff + "\n\n"
                + boldOn + title + boldOff + "\n"
                + DateTime.Now.ToString() + "\n\n"
                + alignLeft
                + "Customer: " + customerName + "\n"
                + "Customer #: " + customerID + "\n"
                + "Amount: " + amount.ToString("#,0.00") + "\n"
                + boldOn + "Credit Balance: " + creditBalance.ToString("#,0.00") + boldOff + "\n"
                + "Clerk: " + clerk + "\n"
                + Class_RawPrinterHelper.CutRoll;
        }
    }
}
