/*
 * Switches the discount box between percent and currency modes, using the button caption itself as
 * the mode, then focuses the box with its text selected.
 */
using System;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void btn_Discount_Click(object sender, EventArgs e)
        {
            if (btn_Discount.Text == "Discount %")
            {
                btn_Discount.Text = "Discount " + currencySign;
                // Currency amounts take two decimals; percent takes whole numbers.
                numericUpDown_POSDiscount.DecimalPlaces = 2;
            }
            else
            {
                btn_Discount.Text = "Discount %";
                numericUpDown_POSDiscount.DecimalPlaces = 0;
            }

            numericUpDown_POSDiscount.Focus();
            numericUpDown_POSDiscount.Select(0, numericUpDown_POSDiscount.Text.Length);
        }
    }
}
