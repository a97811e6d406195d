/*
 * Turns three keypad characters into shortcuts instead of typed text: '/' and '*' move to the
 * discount and quantity boxes with their contents selected for overwriting, and '+' sends the
 * amount owing to the pole display.
 */
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '/')
            {
                e.Handled = true;
                numericUpDown_POSDiscount.Focus();
                numericUpDown_POSDiscount.Select(0, numericUpDown_POSDiscount.Text.Length);
            }
            if (e.KeyChar == '*')
            {
                e.Handled = true;
                numericUpDown_Quantity.Focus();
                numericUpDown_Quantity.Select(0, numericUpDown_Quantity.Text.Length);
            }
            if (e.KeyChar == '+')
            {
                e.Handled = true;
                // Owing equal to Total means no payment has yet been taken off; an empty Total
                // means nothing is rung up.
                if (labelOutput_Total.Text != "" && labelOutput_Owing.Text == labelOutput_Total.Text)
                {
                    //Ring up sale without tendering, works with any payment type
                    PoleDisplay("TOTAL", labelOutput_Owing.Text);
                }
            }
        }
    }
}
