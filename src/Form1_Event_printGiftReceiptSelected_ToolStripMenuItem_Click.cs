/*
 * The selected-lines menu item uses the same checks and printer path as the all-lines item.
 */
using System;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void printGiftReceiptSelected_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintGiftReceipt("GiftReceiptSelected");
        }
    }
}
