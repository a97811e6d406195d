/*
 * Shows the running payment totals and, after two confirmations, returns all funds: card
 * transactions are shown for voiding, every payment amount, the customer, the consignor bill
 * account, the processor log and the order notes are reset, and totals are recalculated. Line
 * items in the till stay as they are.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void btn_ViewFundsEntered_Click(object sender, EventArgs e)
        {
            DialogResult userChoice = MessageBox.Show("Cash Total:\t" + cash.ToString("#,0.00") + "\nDebit Total:\t" + debit.ToString("#,0.00") + "\nCredit Total:\t" + credit.ToString("#,0.00") + 
                "\n" + customPaymentTypeName + " Total:\t" + customPT.ToString("#,0.00") +
                "\nGift Total:  \t" + gift.ToString("#,0.00") + "\nCoupon Total:  \t" + coupon.ToString("#,0.00") + 
                "\nConsignor Total:  \t" + consignorAccount.ToString("#,0.00") + "\nCustomer Total:  \t" + customerAccount.ToString("#,0.00") + 
                "\n\nTotal Funds:\t" + allPaymentsTotal.ToString("#,0.00") + "\n\nClear all funds received? ", "Funds Received", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (userChoice == DialogResult.Yes)
            {
                // With no funds taken there is nothing to clear, so the second prompt is skipped.
                if (allPaymentsTotal == 0M)
                {
                    txb_SKUTendered.Focus();
                    return;
                }

                userChoice = MessageBox.Show("Are you sure you want to return all funds back to customer? ", "Return Funds", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (userChoice == DialogResult.Yes)
                {
                    if (processorResponceData != "")
                    {
                        string takeNote = "If there are APPROVED transactions below (that have not been VOIDED), you must VOID them NOW!\n\nPrint this information before exiting this window!!!\n\nOrder #: " + orderID + "\n\n";
                        ccTransReview reviewTransactions = new ccTransReview();
                        reviewTransactions.orderTransData = takeNote + processorResponceData;
                        // Print-only mode; the dialog result is ignored, so the reset below runs
                        // however the dialog closes.
                        reviewTransactions.printOnlyButton = true;
                        reviewTransactions.ShowDialog();
                        reviewTransactions.Dispose();
                    }

                    // Order notes are cleared along with the payments, which the message below
                    // tells the clerk.
                    orderNotes = "";
                    txb_SKUTendered.Text = "";
                    labelOutput_Owing.Text = "";
                    cash = 0;
                    credit = 0;
                    debit = 0;
                    customPT = 0;
                    gift = 0;
                    coupon = 0;
                    consignorAccount = 0;
                    customerAccount = 0;
                    allPaymentsTotal = 0;
                    customerID = 0;
                    btn_CustomerAccount.Text = "Customer";
                    // Clearing the customer info table and ID detaches the customer from the
                    // order; the button caption goes back to its default.
                    myDT_CustomerInfo.Clear();
                    billAccountConsignorID = 0;
                    billAccountConsignorNumber = "";
                    processorResponceData = "";
                    // Totals are recomputed with no payments applied, so the pole display below
                    // gets the owing amount after the reset.
                    calculateOrderTotals();

                    MessageBox.Show("If you have entered an Order Note, it has also been cleared.     ", "Order Notes", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    PoleDisplay("TOTAL", labelOutput_Owing.Text);

                    txb_SKUTendered.Focus();
                }
            }

            txb_SKUTendered.Focus();
        }
    }
}
