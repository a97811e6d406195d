/*
 * Discount, price and tax menu handlers for the till order. Each handler picks a set of till rows,
 * which may be the selected grid rows, the rows still at their original price or the whole order,
 * and rewrites ItemPrice or ItemTaxable in myDataTableTill. It then calls calculateOrderTotals so
 * the totals follow. Amounts typed by the clerk come through the CurrencyValue dialog in AskValue,
 * whose -1 result on cancel the callers screen out.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // The percent menus sit under items named like "45 %"; the tendered menu items are
        // named like "10 %" or "5 % of Subtotal".
        private static int PercentFromMenuText(string text)
        {
            // Text with no '%' or no leading number fails to parse and gives 0; callers treat 0 as
            // "no percent". For example, "45 %" gives 45 and "LVC" gives 0.
            int percent;
            int.TryParse(text.Split('%')[0].Trim(), out percent);
            return percent;
        }

        private List<DataRow> SelectedTillRows()
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataGridViewRow gridRow in dataGridView_TilledItems.SelectedRows)
            {
                // Each grid row is bound to a DataRowView of myDataTableTill, so the edits below
                // go to the table rows themselves.
                rows.Add(((DataRowView)gridRow.DataBoundItem).Row);
            }
            return rows;
        }

        private List<DataRow> NonDiscountedTillRows()
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in myDataTableTill.Rows)
            {
                // A row whose price still equals OriginalItemPrice has not been discounted or
                // repriced yet.
                if (Convert.ToDecimal(row["ItemPrice"]) == Convert.ToDecimal(row["OriginalItemPrice"])) rows.Add(row);
            }
            return rows;
        }

        private List<DataRow> AllTillRows()
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow row in myDataTableTill.Rows) rows.Add(row);
            return rows;
        }

        /// <summary>
        /// Takes a percent or a currency amount off the price of each row; non-discountable items
        /// keep their price.
        /// </summary>
        private void DiscountTillRows(List<DataRow> rows, decimal discount, bool percentDiscount)
        {
            foreach (DataRow row in rows)
            {
                if (!Convert.ToBoolean(row["ItemNonDiscountable"]))
                {
                    row["ItemPrice"] = DiscountedPrice(Convert.ToDecimal(row["ItemPrice"]), discount, percentDiscount);
                }
            }
            calculateOrderTotals();
            txb_SKUTendered.Focus();
        }

        /// <summary>
        /// Asks for an amount with the CurrencyValue dialog; -1 when cancelled.
        /// </summary>
        private decimal AskValue(string title, int decimalPlaces, decimal value)
        {
            ChangingForm f = new ChangingForm();
            f.formType = "CurrencyValue";
            f.Text = title;
            f.numericUpDown_CurrencyValue.DecimalPlaces = decimalPlaces;
            // The starting value is clamped into the control's Minimum..Maximum range, because
            // NumericUpDown throws on an out-of-range Value.
            f.numericUpDown_CurrencyValue.Value = Math.Min(Math.Max(value, f.numericUpDown_CurrencyValue.Minimum), f.numericUpDown_CurrencyValue.Maximum);
            decimal result = (f.ShowDialog() == DialogResult.OK) ? f.numericUpDown_CurrencyValue.Value : -1M;
            f.Dispose();
            return result;
        }

        private void toolStripMenuItem_PercentDiscountSelected_Click(object sender, EventArgs e)
        {
            // OwnerItem is the parent menu, named like "45 %"; the clicked sub-item only says
            // which rows the percent applies to.
            DiscountTillRows(SelectedTillRows(), PercentFromMenuText(((ToolStripMenuItem)sender).OwnerItem.Text), true);
        }

        private void toolStripMenuItem_PercentDiscountNonDiscounted_Click(object sender, EventArgs e)
        {
            DiscountTillRows(NonDiscountedTillRows(), PercentFromMenuText(((ToolStripMenuItem)sender).OwnerItem.Text), true);
        }

        private void toolStripMenuItem_PercentDiscountOrder_Click(object sender, EventArgs e)
        {
            DiscountTillRows(AllTillRows(), PercentFromMenuText(((ToolStripMenuItem)sender).OwnerItem.Text), true);
        }

        private void currencyDiscountSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal amount = AskValue("Currency Discount - Selected (each)", 2, 0);
            // A cancel (-1) or an amount of 0 changes nothing.
            if (amount > 0) DiscountTillRows(SelectedTillRows(), amount, false);
        }

        private void currencyDiscountNonDiscountedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal amount = AskValue("Currency Discount - Non-Discounted (each)", 2, 0);
            if (amount > 0) DiscountTillRows(NonDiscountedTillRows(), amount, false);
        }

        /// <summary>
        /// The amount comes off the whole order, shared among the discountable lines by their
        /// subtotals; what rounding each line leaves over goes to a discountable line of quantity 1 where
        /// there is one, else to the last discountable line, whose unit price is then rounded to cents.
        /// </summary>
        private void currencyDiscountOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal amount = AskValue("Currency Discount - Order", 2, 0);
            decimal discountable = 0M;
            DataRow last = null;
            foreach (DataRow row in myDataTableTill.Rows)
            {
                // The sum covers discountable lines only. last ends on the first discountable line
                // of quantity 1, or on the final discountable line when none has quantity 1.
                if (!Convert.ToBoolean(row["ItemNonDiscountable"])) { discountable += Convert.ToDecimal(row["ItemSubtotal"]); if (last == null || Convert.ToInt32(last["ItemQuantitySold"]) != 1) last = row; }
            }
            // This covers a cancel, and it guards the division below; passing it also means last
            // is not null.
            if (amount <= 0 || discountable <= 0) return;

            // The target is taken before prices change. For example, a discount of 10 on 40 of
            // discountable goods in a 50 order gives a target of 40.
            decimal orderSubtotal = subtotal - Math.Min(amount, discountable);
            // The amount becomes a percent of the discountable total, capped at 100. For example,
            // 10 / 40 gives 25 percent.
            DiscountTillRows(AllTillRows(), Math.Min(amount / discountable, 1M) * 100, true);
            // Any cents that per-line rounding leaves between the total and the target are spread
            // over last's quantity. Its unit price is then rounded, so a quantity-1 line absorbs
            // the gap exactly.
            last["ItemPrice"] = Math.Round(Convert.ToDecimal(last["ItemPrice"]) + (orderSubtotal - subtotal) / Convert.ToInt32(last["ItemQuantitySold"]), 2, MidpointRounding.AwayFromZero);
            calculateOrderTotals();
        }

        private void selectedSamePriceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = SelectedTillRows();
            if (rows.Count == 0) return;

            decimal price = AskValue("Selected - Same Price", 2, Convert.ToDecimal(rows[0]["ItemPrice"]));
            // 0 is accepted as a price; only a cancel (-1) stops here. Non-discountable items are
            // repriced too.
            if (price < 0) return;

            foreach (DataRow row in rows) row["ItemPrice"] = price;
            calculateOrderTotals();
            txb_SKUTendered.Focus();
        }

        /// <summary>
        /// Employees pay what the store paid: the selected items with a cost are sold at cost.
        /// </summary>
        private void employeePricingOnSelectedItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataRow row in SelectedTillRows())
            {
                // Items with no cost keep their price, and the ItemNonDiscountable flag is not
                // checked here.
                if (Convert.ToDecimal(row["ItemCost"]) > 0) row["ItemPrice"] = row["ItemCost"];
            }
            calculateOrderTotals();
            txb_SKUTendered.Focus();
        }

        // The percent is the option PayByCashDiscountPercent.
        private void payCashDiscountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decimal percent = Convert.ToDecimal(myDT_Options.Rows[0]["PayByCashDiscountPercent"]);
            if (percent <= 0) return;

            // The note is appended each time this discount is used. Trim drops the leading space
            // when the notes were empty.
            orderNotes = (orderNotes + " Paying by cash discount: " + percent + "% off order.").Trim();
            DiscountTillRows(AllTillRows(), percent, true);
        }

        /// <summary>
        /// Puts a percent of the subtotal into the tendered box (for a coupon or other payment);
        /// LVC puts back the last value calculated.
        /// </summary>
        private void toolStripMenuItem_TenderedDiscount_Click(object sender, EventArgs e)
        {
            int percent = PercentFromMenuText(((ToolStripMenuItem)sender).Text);
            // The LVC item has no percent, so it skips this and shows the last value again, which
            // is 0.00 before any calculation.
            if (percent > 0)
            {
                // Rounded half away from zero. For example, 5 percent of 47.30 is 2.365, which
                // gives 2.37.
                lastTenderedDiscountCalculated = Math.Round(subtotal * percent / 100, 2, MidpointRounding.AwayFromZero);
            }

            txb_SKUTendered.Text = lastTenderedDiscountCalculated.ToString("0.00");
            txb_SKUTendered.Focus();
            txb_SKUTendered.SelectAll();
        }

        private void noTaxOnItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty ItemTaxable is how a line is marked untaxed; tax2Only skips such lines for
            // the same reason.
            foreach (DataRow row in SelectedTillRows()) row["ItemTaxable"] = "";
            calculateOrderTotals();
            txb_SKUTendered.Focus();
        }

        private void tax2OnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike noTax, this works on the whole order, moving every taxed line to the T2 code.
            foreach (DataRow row in myDataTableTill.Rows)
            {
                if (row["ItemTaxable"].ToString() != "") row["ItemTaxable"] = "T2";
            }
            calculateOrderTotals();
            txb_SKUTendered.Focus();
        }
    }
}
