using System;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Puts what is still owing into the tendered box, ready for a payment button, and shows
        /// it on the pole display.
        /// </summary>
        private void labtn_Owing_Click(object sender, EventArgs e)
        {
            if (myDataTableTill.Rows.Count > 0)
            {
                decimal owing = finalTotal - allPaymentsTotal;
                txb_SKUTendered.Text = owing.ToString("0.00");
                PoleDisplay("TOTAL", owing.ToString("#,0.00"));
            }

            txb_SKUTendered.Focus();
            txb_SKUTendered.SelectAll();
        }
    }
}
