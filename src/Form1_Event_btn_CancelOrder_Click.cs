/*
 * Cancels the order in progress after confirmation: card transactions are shown for voiding, any
 * funds taken are listed for return, the order row reserved under orderID is deleted, and the till
 * is cleared. The cancelOrder flag it sets tells the closing handler whether the user went through
 * with it; an empty till skips everything and leaves that flag as it was.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void btn_CancelOrder_Click(object sender, EventArgs e)
        {
            //cancecl order will NOT update the NEXT ORDERNUMBER if quantity sold in the DataTable is zero.

            //Quit for empty QuantitySold
            if (myDataTableTill.Rows.Count != 0)
            {
                // Saying No leaves the order untouched and sets cancelOrder false, which the
                // closing handler reads to keep the form open.
                DialogResult userChoice = MessageBox.Show("Are you sure you want to cancel this order?\n\nNOTE: Order number " + orderID + " will be skipped if you cancel this order.\n\n", "Cancel Order", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (userChoice == DialogResult.No)
                {
                    cancelOrder = false;
                    txb_SKUTendered.Focus();
                    return;
                }

                if (processorResponceData != "")
                {
                    string takeNote = "If there are APPROVED transactions below (that have not been VOIDED), you must VOID them NOW!\n\nPrint this information before canceling order!!!\n\nOrder #: " + orderID + "\n\n";
                    ccTransReview reviewTransactions = new ccTransReview();
                    // The review dialog's exit button is disabled; a Cancel result aborts the
                    // whole cancellation the same way as No above.
                    reviewTransactions.exitButtonEnabled = false;
                    reviewTransactions.orderTransData = takeNote + processorResponceData;
                    if (reviewTransactions.ShowDialog() == DialogResult.Cancel)
                    {
                        cancelOrder = false;
                        txb_SKUTendered.Focus();
                        return;
                    }
                    reviewTransactions.Dispose();
                }

                if (allPaymentsTotal != 0M)
                {
                    // Lists each payment total so the clerk knows what to hand back to the
                    // customer.
                    MessageBox.Show("Cash Total:\t" + cash.ToString("#,0.00") + "\nDebit Total:\t" + debit.ToString("#,0.00") + "\nCredit Total:\t" + credit.ToString("#,0.00") + 
                    "\n" + customPaymentTypeName + " Total:\t" + customPT.ToString("#,0.00") + 
                    "\nGift Total:  \t" + gift.ToString("#,0.00") + "\nCoupon Total:  \t" + coupon.ToString("#,0.00") + 
                    "\nConsignor Total:  \t" + consignorAccount.ToString("#,0.00") + "\nCustomer Total:  \t" + customerAccount.ToString("#,0.00") + 
                    "\n\nTotal Funds:\t" + allPaymentsTotal.ToString("#,0.00"), "Return Funds", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                cancelOrder = true;

                //Delete the NEXT ORDERNUMBER from the database.
                try
                {
                    using (SqlConnection myConnection = new SqlConnection(dbConnectionString))
                    {
                        myConnection.Open();
                        // Removes the order row created for this order number, which is what
                        // leaves the number skipped as the confirmation warns.
                        SqlCommand deleteCommand = new SqlCommand("DELETE FROM Orders WHERE OrderID=@OrderID", myConnection);
                        deleteCommand.Parameters.Add("@OrderID", System.Data.SqlDbType.BigInt).Value = orderID;
                        deleteCommand.ExecuteNonQuery();
                    }
                }
                catch (Exception exc)
                {
                    // A failed delete is reported, but the till is still cleared below.
                    MessageBox.Show(exc.Message, "Error!");
                }

                //Clear some stuff, set everything straight.
                ClearDataTableAndVariables();

                // With the per-order login option on, the clerk is logged out after a cancellation
                // too.
                if (Convert.ToBoolean(myDT_Options.Rows[0]["ClerkLoginEveryOrder"]))
                {
                    ClerkLogOut();
                }
            }

            txb_SKUTendered.Focus();
        }
    }
}
