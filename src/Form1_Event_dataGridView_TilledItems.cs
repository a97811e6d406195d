/*
 * Edits, removes and inspects order lines through the DataRows of myDataTableTill bound behind the
 * grid. Each change that affects money is followed by calculateOrderTotals and then a return to
 * the scan box. RowEnter turns the hyperlink and extra-info items on or off for each line, and the
 * Delete key and double-clicks go through the same menu handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void removeSelectedItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rows are removed from the table, not the grid, and totals are recalculated once
            // after every selected row is gone.
            foreach (DataRow row in SelectedTillRows())
            {
                myDataTableTill.Rows.Remove(row);
            }
            calculateOrderTotals();
            txb_SKUTendered.Focus();
        }

        /// <summary>
        /// Edits the quantity and then the price of the current line. A refund line keeps its
        /// negative sign.
        /// </summary>
        private void editItemQtyPriceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView_TilledItems.CurrentRow == null) return;

            DataRow row = ((DataRowView)dataGridView_TilledItems.CurrentRow.DataBoundItem).Row;
            int quantity = Convert.ToInt32(row["ItemQuantitySold"]);

            // The quantity is asked without sign or decimals and the sign is put back afterwards:
            // a refund line of -3 shows 3, and an answer of 2 is stored as -2.
            decimal newQuantity = AskValue("Quantity: " + row["ItemName"].ToString(), 0, Math.Abs(quantity));
            // A quantity of zero or less, or a price below zero, ends the edit before anything is
            // written, so the row changes only when both answers pass; a price of 0 is accepted.
            if (newQuantity <= 0) return;

            decimal newPrice = AskValue("Price: " + row["ItemName"].ToString(), 2, Convert.ToDecimal(row["ItemPrice"]));
            if (newPrice < 0) return;

            row["ItemQuantitySold"] = (quantity < 0) ? -newQuantity : newQuantity;
            row["ItemPrice"] = newPrice;
            calculateOrderTotals();
            txb_SKUTendered.Focus();
        }

        private void hyperlinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView_TilledItems.CurrentRow == null) return;

            string hyperlink = ((DataRowView)dataGridView_TilledItems.CurrentRow.DataBoundItem).Row["ItemHyperlink"].ToString().Trim();
            if (hyperlink == "")
            {
                MessageBox.Show("This item has no hyperlink.     ", "Item Hyperlink", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // Process.Start hands the text to whatever the system associates with it, such as
                // the default browser for a web address; a failure is shown in a message box, not
                // thrown.
                System.Diagnostics.Process.Start(hyperlink);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Item Hyperlink");
            }
        }

        private void itemExtraInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView_TilledItems.CurrentRow == null) return;

            DataRow row = ((DataRowView)dataGridView_TilledItems.CurrentRow.DataBoundItem).Row;
            MessageBox.Show(row["ItemExtraInfo"].ToString(), row["ItemName"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The hyperlink and extra-info menu items are offered only for lines whose item is set to
        /// show them at the till.
        /// </summary>
        private void dataGridView_TilledItems_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // An index outside the grid, or a row not bound to a DataRowView, returns early and
            // leaves both menu items as the previous row set them.
            DataRowView rowView = (e.RowIndex >= 0 && e.RowIndex < dataGridView_TilledItems.Rows.Count) ? dataGridView_TilledItems.Rows[e.RowIndex].DataBoundItem as DataRowView : null;
            if (rowView == null) return;

            DataRow row = rowView.Row;
            // DBNull counts as false, and it is checked first because Convert.ToBoolean throws on
            // DBNull.
            hyperlinkToolStripMenuItem.Enabled = (row["ItemShowHyperlink"] != DBNull.Value && Convert.ToBoolean(row["ItemShowHyperlink"]));
            itemExtraInfoToolStripMenuItem.Enabled = (row["ItemShowExtraInfo"] != DBNull.Value && Convert.ToBoolean(row["ItemShowExtraInfo"]));
        }

        // An empty order grid hands focus straight back to the scan box.
        private void dataGridView_TilledItems_Enter(object sender, EventArgs e)
        {
            if (dataGridView_TilledItems.Rows.Count == 0)
            {
                txb_SKUTendered.Focus();
            }
        }

        private void dataGridView_TilledItems_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled keeps the grid from also acting on Delete and Enter.
            if (e.KeyCode == Keys.Delete)
            {
                removeSelectedItemToolStripMenuItem_Click(sender, e);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                txb_SKUTendered.Focus();
                e.Handled = true;
            }
        }

        private void dataGridView_TilledItems_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks have a RowIndex of -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                editItemQtyPriceToolStripMenuItem_Click(sender, e);
            }
        }
    }
}
