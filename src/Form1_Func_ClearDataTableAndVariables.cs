using System.Drawing;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Empties the till and resets every per-order value, so the next order starts clean. The
        /// reserved order row is not touched here: callers delete or keep it.
        /// </summary>
        void ClearDataTableAndVariables()
        {
            myDataTableTill.Clear();

            cash = 0;
            credit = 0;
            debit = 0;
            customPT = 0;
            gift = 0;
            coupon = 0;
            consignorAccount = 0;
            customerAccount = 0;
            changeOrOwing = 0;
            allPaymentsTotal = 0;
            lastTenderedDiscountCalculated = 0;

            orderID = 0;
            customerID = 0;
            myDT_CustomerInfo.Clear();
            billAccountConsignorID = 0;
            billAccountConsignorNumber = "";
            processorResponceData = "";
            layawayID = null;
            layawayDueDate = null;
            sellItemsWithSKU.Clear();

            // Notes go first, so unchecking the No Tax boxes asks nothing.
            orderNotes = "";
            checkBox_NoTax1.Checked = false;
            checkBox_NoTax2.Checked = false;

            linkLabel_LogCustomer.Text = "Log Customer";
            btn_CustomerAccount.Text = "Customer";
            txb_SKUTendered.Text = "";
            numericUpDown_Quantity.Value = 1;
            numericUpDown_POSDiscount.Value = 0;
            btn_Sell.BackColor = Color.LightGreen;
            btn_Refund.BackColor = SystemColors.MenuBar;

            // Payment buttons locked for an online order get back the state they had before.
            if (dicPaymentButtonStatusOriginally.Count > 0)
            {
                btn_Debit.Enabled = dicPaymentButtonStatusOriginally["debit"];
                btn_Credit.Enabled = dicPaymentButtonStatusOriginally["credit"];
                btn_GiftCard.Enabled = dicPaymentButtonStatusOriginally["gift"];
                btn_Coupon.Enabled = dicPaymentButtonStatusOriginally["coupon"];
                btn_ConsignorAccount.Enabled = dicPaymentButtonStatusOriginally["consignor"];
                btn_CustomerAccount.Enabled = dicPaymentButtonStatusOriginally["customer"];
                btn_Cash.Enabled = dicPaymentButtonStatusOriginally["cash"];
                dicPaymentButtonStatusOriginally.Clear();
            }

            // Payment buttons and the bottom bar come back in front of the layaway and consignor
            // controls stacked with them.
            tableLayoutPanel_PaymentButtons.BringToFront();
            tableLayoutPanel5.BringToFront();

            calculateOrderTotals();
            txb_SKUTendered.Focus();
        }
    }
}
