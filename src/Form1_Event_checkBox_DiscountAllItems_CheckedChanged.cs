/*
 * Only sends focus back to the SKU box after the discount-all box is toggled.
 */
using System;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void checkBox_DiscountAllItems_CheckedChanged(object sender, EventArgs e)
        {
            txb_SKUTendered.Focus();
        }
    }
}
