using System;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// One handler for every payment button; the button's Tag names the payment. The amount is
        /// what was typed in the SKU/tendered box, or all that is owing when the box is empty.
        /// Only cash may be more than is owing (the rest is change). The order is finalized as
        /// soon as nothing is owing.
        /// </summary>
        private void btn_Payment_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(myDT_Options.Rows[0]["ClerkLoginForOrder"]) && clerkName == "")
            {
                RunClerkLoginForm();
                if (clerkName == "")
                {
                    txb_SKUTendered.Focus();
                    return;
                }
            }

            Button button = (Button)sender;

            // The consignor account is paid through its own panel.
            if (button == btn_ConsignorAccount)
            {
                ShowConsignorAccountPanel();
                return;
            }

            if (myDataTableTill.Rows.Count == 0)
            {
                txb_SKUTendered.Focus();
                return;
            }

            if (customerID == 0 && Convert.ToBoolean(myDT_Options.Rows[0]["LogCustomerToOrder"]))
            {
                linkLabel_LogCustomer_LinkClicked(this, null);
                if (customerID == 0)
                {
                    txb_SKUTendered.Focus();
                    return;
                }
            }

            calculateOrderTotals();
            decimal owing = finalTotal - allPaymentsTotal;
            decimal amount = owing;

            // The tendered pop-up asks for the amount when none was typed.
            if (txb_SKUTendered.Text.Trim() == "" && Convert.ToBoolean(myDT_Options.Rows[0]["ActivateTenderedPopup"]))
            {
                ChangingForm f = new ChangingForm();
                f.formType = "TenderedPopup";
                f.label_TenderedPaymentType.Text = button.Text;
                f.numericUpDown_TenderedValue.Value = Math.Min(Math.Abs(owing), f.numericUpDown_TenderedValue.Maximum);
                bool tendered = (f.ShowDialog() == DialogResult.OK);
                decimal tenderedValue = f.numericUpDown_TenderedValue.Value;
                f.Dispose();

                if (!tendered)
                {
                    txb_SKUTendered.Focus();
                    return;
                }
                txb_SKUTendered.Text = tenderedValue.ToString("0.00");
            }

            if (txb_SKUTendered.Text.Trim() != "")
            {
                if (!decimal.TryParse(txb_SKUTendered.Text.Trim(), out amount))
                {
                    MessageBox.Show("'" + txb_SKUTendered.Text.Trim() + "' is not an amount.     ", "Tendered", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txb_SKUTendered.Focus();
                    txb_SKUTendered.SelectAll();
                    return;
                }

                // On a refund the money goes back, so the amount counts as negative.
                if (owing < 0)
                {
                    amount = Math.Max(-Math.Abs(amount), owing);
                }
            }

            if (button.Tag.ToString() != "cash" && amount > owing && owing >= 0)
            {
                MessageBox.Show("Only cash can be more than the amount owing (" + owing.ToString("#,0.00") + ").     ", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txb_SKUTendered.Focus();
                txb_SKUTendered.SelectAll();
                return;
            }

            switch (button.Tag.ToString())
            {
                case "cash":
                    cash += amount;
                    break;
                case "credit":
                case "debit":
                    if (integratedProcessor != "" && amount != 0M && !CardTransaction(amount))
                    {
                        txb_SKUTendered.Focus();
                        return;
                    }
                    if (button.Tag.ToString() == "credit") credit += amount; else debit += amount;
                    break;
                case "check":
                    customPT += amount;
                    if (Convert.ToBoolean(myDT_Options.Rows[0]["CustomPaymentTypeNotesPopup"])) btn_ViewOrderNotes_Click(this, EventArgs.Empty);
                    break;
                case "gift":
                    gift += amount;
                    break;
                case "coupon":
                    coupon += amount;
                    break;
                case "account":
                    if (!CustomerAccountPayment(amount))
                    {
                        txb_SKUTendered.Focus();
                        return;
                    }
                    customerAccount += amount;
                    break;
            }

            allPaymentsTotal += amount;
            txb_SKUTendered.Text = "";
            calculateOrderTotals();
            FinalizeOrderWhenPaid();
        }

        /// <summary>
        /// Card payment through the integrated processor: a sale, or a return when money goes back.
        /// </summary>
        private bool CardTransaction(decimal amount)
        {
            if (amount > 0)
            {
                E_SaleForm saleForm = new E_SaleForm();
                saleForm.amount = amount;
                bool approved = (saleForm.ShowDialog() == DialogResult.OK);
                saleForm.Dispose();
                return approved;
            }

            E_ReturnForm returnForm = new E_ReturnForm();
            returnForm.amount = Math.Abs(amount);
            bool returned = (returnForm.ShowDialog() == DialogResult.OK);
            returnForm.Dispose();
            return returned;
        }

        /// <summary>
        /// Pays from the customer's account credit (CustomerCredit). A customer is logged first when
        /// none is, and a clerk must be logged in.
        /// </summary>
        private bool CustomerAccountPayment(decimal amount)
        {
            if (customerID == 0)
            {
                linkLabel_LogCustomer_LinkClicked(this, null);
                if (customerID == 0)
                {
                    return false;
                }
            }

            beforeUsingCustomerAccount_ClerkWasLoggedIn = (clerkName != "");
            if (clerkName == "")
            {
                RunClerkLoginForm();
                if (clerkName == "")
                {
                    return false;
                }
            }

            decimal available = 0M;
            try
            {
                available = Class_PrintCustomerCredit.CreditBalance(customerID) - customerAccount;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
                return false;
            }

            if (amount > available)
            {
                MessageBox.Show("The customer's account holds only " + available.ToString("#,0.00") + ".     ", "Customer Account", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            btn_CustomerAccount.Text = "Customer\n" + (available - amount).ToString("#,0.00");
            return true;
        }

        /// <summary>
        /// Finalizes the order once the payments cover the total (or pay out all of a refund).
        /// Cash beyond the total is the change.
        /// </summary>
        private void FinalizeOrderWhenPaid()
        {
            decimal owing = finalTotal - allPaymentsTotal;

            if ((finalTotal >= 0 && owing <= 0) || (finalTotal < 0 && owing >= 0))
            {
                changeOrOwing = (finalTotal >= 0) ? -owing : 0M;
                bool logOutClerk = Convert.ToBoolean(myDT_Options.Rows[0]["ClerkLoginEveryOrder"]) ||
                    (customerAccount != 0M && !beforeUsingCustomerAccount_ClerkWasLoggedIn);

                FinalizeOrder();

                if (logOutClerk)
                {
                    ClerkLogOut();
                }
            }
            else
            {
                PoleDisplay("Owing", owing.ToString("#,0.00"));
            }

            txb_SKUTendered.Focus();
        }
    }
}
