/*
 * Maps form-level key presses to till actions: Escape cancels the order, F1 opens the cash drawer,
 * F2 toggles clerk login, and Page Up and Page Down raise or lower the receipt copy count.
 */
using System;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                btn_CancelOrder_Click(this, new EventArgs());
            }

            if (e.KeyValue == 112)
            {
                btn_OpenDrawer_Click(this, new EventArgs());
            }

            if (e.KeyValue == 113)
            {
                btn_ClerkLogInOut_Click(this, new EventArgs());
            }

            if (e.KeyValue == 33) //PageUp
            {
                posReceiptCopies++;
            }

            if (e.KeyValue == 34) //PageDown
            {
                // Keeps the copy count from going below zero; Page Up has no upper limit.
                if(posReceiptCopies > 0)
                {
                    posReceiptCopies--;
                }
            }
        }
    }
}
