using System;
using System.Drawing;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Refund mode: the next item scanned or quick-sold goes in with a negative quantity.
        /// </summary>
        private void btn_Refund_Click(object sender, EventArgs e)
        {
            btn_Refund.BackColor = Color.LightGreen;
            btn_Sell.BackColor = SystemColors.MenuBar;
            txb_SKUTendered.Focus();
        }
    }
}
