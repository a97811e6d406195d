/*
 * Enter in the discount box returns focus to the SKU box with its text selected for the next scan.
 */
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void numericUpDown_POSDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                txb_SKUTendered.Focus();
                txb_SKUTendered.SelectAll();
            }
        }
    }
}
