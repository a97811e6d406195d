/*
 * Shows a cash reconciliation for one day. RetrieveTotals queries that day's order sums and cash
 * consignor payouts into the cashSales, cashPayouts and otherTotals fields, and CalculateBalance
 * combines them with the two entered cash amounts. Loading the form or changing the date reruns
 * the query, while editing starting or counted cash only recalculates. Printing draws the current
 * label texts and entered values as one block of text, so the printout matches the last
 * calculation.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class DailyBalanceSheet : Form
    {
        /// <summary>
        /// Sum of OrderCash for the chosen day, kept between recalculations so that editing the
        /// cash amounts needs no query.
        /// </summary>
        private decimal cashSales = 0;
        /// <summary>
        /// Sum of the chosen day's settlements whose SettleCheckNumber is 'Cash Settlement'.
        /// </summary>
        private decimal cashPayouts = 0;
        /// <summary>
        /// A multi-line summary of order count, total and non-cash payment sums, shown in
        /// label_OtherTotals and appended to the printout.
        /// </summary>
        private string otherTotals = "";

        public DailyBalanceSheet()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void DailyBalanceSheet_Load(object sender, EventArgs e)
        {
            RetrieveTotals();
        }

        private void dateTimePicker_Date_ValueChanged(object sender, EventArgs e)
        {
            RetrieveTotals();
        }

        private void RetrieveTotals()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                {
                    // One round trip returns two result sets. IsNull turns a day with no rows into
                    // 0 instead of NULL, so Convert.ToDecimal succeeds, and COUNT already yields
                    // 0.
                    SqlCommand cmd = new SqlCommand("SELECT COUNT(OrderID) AS OrderCount, IsNull(Sum(OrderCash),0) AS OrderCash, IsNull(Sum(OrderDebit),0) AS OrderDebit, " +
                        "IsNull(Sum(OrderCredit),0) AS OrderCredit, IsNull(Sum(OrderCustomPT),0) AS OrderCustomPT, IsNull(Sum(OrderGift),0) AS OrderGift, " +
                        "IsNull(Sum(OrderCoupon),0) AS OrderCoupon, IsNull(Sum(OrderFinalTotal),0) AS OrderFinalTotal " +
                        "FROM Orders WHERE OrderDate>=@StartDate AND OrderDate<=@EndDate; " +
                        "SELECT IsNull(Sum(SettlePayoutAmount),0) AS CashPayouts FROM ConsignorSettlements WHERE SettleDate>=@StartDate AND SettleDate<=@EndDate AND SettleCheckNumber='Cash Settlement'", cnn);
                    cmd.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_Date.Value.Date;
                    // The range runs from 00:00:00 to 23:59:59 of the picked day, whatever time
                    // the picker holds.
                    cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_Date.Value.Date.AddDays(1).AddSeconds(-1);
                    DataSet ds = new DataSet();
                    new SqlDataAdapter(cmd).Fill(ds);
                    // An aggregate without GROUP BY returns exactly one row, so Rows[0] exists in
                    // both tables even on a day with no orders.
                    DataRow r = ds.Tables[0].Rows[0];
                    cashSales = Convert.ToDecimal(r["OrderCash"]);
                    cashPayouts = Convert.ToDecimal(ds.Tables[1].Rows[0]["CashPayouts"]);
                    otherTotals = "Orders: " + r["OrderCount"] + "   Total: " + Convert.ToDecimal(r["OrderFinalTotal"]).ToString("C") + "\n" +
                        "Debit: " + Convert.ToDecimal(r["OrderDebit"]).ToString("C") + "   Credit: " + Convert.ToDecimal(r["OrderCredit"]).ToString("C") + "\n" +
                        Form1.customPaymentTypeName + ": " + Convert.ToDecimal(r["OrderCustomPT"]).ToString("C") +
                        "   Gift C.: " + Convert.ToDecimal(r["OrderGift"]).ToString("C") + "   Coupon: " + Convert.ToDecimal(r["OrderCoupon"]).ToString("C");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            // These lines run even when the query throws, using whatever the fields last held,
            // which is zero and empty before the first successful query.
            label_OtherTotals.Text = otherTotals;
            CalculateBalance();
            Cursor = Cursors.Default;
        }

        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            CalculateBalance();
        }

        private void CalculateBalance()
        {
            // Expected cash is starting cash plus cash sales minus payouts. For example, 100.00 +
            // 250.00 - 40.00 gives 310.00, and a count of 305.00 then shows over/short as -5.00.
            decimal expected = numericUpDown_StartingCash.Value + cashSales - cashPayouts;
            label_CashSales.Text = cashSales.ToString("C");
            label_CashPayouts.Text = cashPayouts.ToString("C");
            label_ExpectedCash.Text = expected.ToString("C");
            label_OverShort.Text = (numericUpDown_CountedCash.Value - expected).ToString("C");
        }

        private void button_Print_Click(object sender, EventArgs e)
        {
            // printDoc_PrintPage is passed as the handler that draws the page.
            Class_ReportPrinting.PrintText(printDoc_PrintPage);
        }

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Built from label texts that are already currency-formatted, plus otherTotals. It is
            // drawn as a single page at the top-left margin in a fixed-width font, so the padded
            // captions line up.
            string text = Form1.companyName + "\nDaily Balance Sheet  " + dateTimePicker_Date.Value.ToLongDateString() + "\n\n" +
                "Starting cash:   " + numericUpDown_StartingCash.Value.ToString("C") + "\n" +
                "Cash sales:      " + label_CashSales.Text + "\n" +
                "Cash payouts:    " + label_CashPayouts.Text + "\n" +
                "Expected cash:   " + label_ExpectedCash.Text + "\n" +
                "Counted cash:    " + numericUpDown_CountedCash.Value.ToString("C") + "\n" +
                "Over/Short:      " + label_OverShort.Text + "\n\n" + otherTotals;
            e.Graphics.DrawString(text, new Font("Courier New", 11F), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top);
        }
    }
}
