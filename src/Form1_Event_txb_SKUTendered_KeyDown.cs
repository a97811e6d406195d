/*
 * Enter in the SKU box opens the quick-sell dialog when the box is blank, otherwise looks the item
 * up.
 */
using System;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void txb_SKUTendered_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                if (txb_SKUTendered.Text.Trim() == "")
                {
                    QuickSellItem();
                }
                else
                {
                    GetItemFromDatabase(0);
                    // After a lookup the Sell button is highlighted again and Refund cleared.
                    btn_Sell.BackColor = System.Drawing.Color.LightGreen;
                    btn_Refund.BackColor = System.Drawing.SystemColors.MenuBar;
                }
            }
        }
    }
}
