/*
 * When a gift-receipt menu item is clicked, PrintGiftReceipt receives the receipt type. It refuses
 * with a message when there is nothing to print or no roll printer is set in Options, and
 * otherwise sends one copy to EpsonPOSPrinter. In every case it returns the focus to the SKU box.
 */
using System;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void printGiftReceiptAll_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintGiftReceipt("GiftReceiptAll");
        }

        /// <summary>
        /// Gift receipts (no prices) print on the POS roll printer only, as the gift receipt footer belongs to the roll receipt.
        /// </summary>
        void PrintGiftReceipt(string receiptType)
        {
            // The "All" type needs only one till row, but "GiftReceiptSelected" also needs at
            // least one selected grid row.
            if (myDataTableTill.Rows.Count == 0 || (receiptType == "GiftReceiptSelected" && dataGridView_TilledItems.SelectedRows.Count == 0))
            {
                MessageBox.Show("There are no items to print on a gift receipt.", "Gift Receipt", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (myDT_Options.Rows[0]["POSReceiptPrinter"].ToString() == ">Select Printer" || !Convert.ToBoolean(myDT_Options.Rows[0]["POSIsRollPrinter"]))
            {
                MessageBox.Show("Gift receipts print on a roll receipt printer (set in Options).", "Gift Receipt", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                EpsonPOSPrinter(receiptType, myDT_Options.Rows[0]["POSReceiptPrinter"].ToString(), 1);
            }
            txb_SKUTendered.Focus();
        }
    }
}
