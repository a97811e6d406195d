/*
 * Handles the focus, click and validation events of the order's NumericUpDown boxes. The
 * Validating handler can be shared by several boxes because it takes the box from sender.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // Entering or clicking the quantity and discount boxes selects their value, so typed
        // digits replace it.
        private void numericUpDown_Quantity_Click(object sender, EventArgs e)
        {
            numericUpDown_Quantity.Select(0, numericUpDown_Quantity.Text.Length);
        }

        private void numericUpDown_Quantity_Enter(object sender, EventArgs e)
        {
            numericUpDown_Quantity.Select(0, numericUpDown_Quantity.Text.Length);
        }

        private void numericUpDown_POSDiscount_Enter(object sender, EventArgs e)
        {
            numericUpDown_POSDiscount.Select(0, numericUpDown_POSDiscount.Text.Length);
        }

        private void numericUpDown_POSDiscount_MouseClick(object sender, MouseEventArgs e)
        {
            numericUpDown_POSDiscount.Select(0, numericUpDown_POSDiscount.Text.Length);
        }

        private void numericUpDown_Validating(object sender, CancelEventArgs e)
        {
            NumericUpDown numericUpDown = sender as NumericUpDown;

            // An emptied box is given the text 0 when it validates, so it never stays blank.
            // e.Cancel is never set, so focus always moves on.
            if (numericUpDown.Text == "")
                numericUpDown.Text = "0";
        }
    }
}
