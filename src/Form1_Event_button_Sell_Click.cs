using System;
using System.Drawing;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sell mode: the next item is sold. The mode is shown by which button is LightGreen.
        /// </summary>
        private void button_Sell_Click(object sender, EventArgs e)
        {
            btn_Sell.BackColor = Color.LightGreen;
            btn_Refund.BackColor = SystemColors.MenuBar;
            txb_SKUTendered.Focus();
        }
    }
}
