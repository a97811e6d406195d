/*
 * Shows a date-range summary of order totals by payment type and prints it. Retrieve runs one
 * aggregate query over Orders, copies each payment column into a fixed list of rows in the bound
 * grid, and updates the order-count label. Print reads that table and label back when the page is
 * drawn, so it prints whatever the last retrieve left.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class OrderPaymentTypeTotals : Form
    {
        private DataTable myDT_Totals = new DataTable();

        public OrderPaymentTypeTotals()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
            myDT_Totals.Columns.Add("Payment Type", typeof(string));
            myDT_Totals.Columns.Add("Total", typeof(decimal));
            // Binding makes the grid generate its columns from the table, so the "Total" column
            // exists only after this line.
            dataGridView1.DataSource = myDT_Totals;
            dataGridView1.Columns["Total"].DefaultCellStyle.Format = "N2";
        }

        private void button_Retrieve_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The table is cleared before the try, so a failed query leaves the grid empty.
            myDT_Totals.Clear();
            try
            {
                // With no GROUP BY, the aggregate returns one row even when no orders match: COUNT
                // gives 0 and IsNull turns each empty SUM into 0. That is why Rows[0] can be read
                // directly.
                DataTable dt = ReportSalesByMonth.FillPeriod("SELECT COUNT(OrderID) AS OrderCount, IsNull(Sum(OrderCash),0) AS OrderCash, IsNull(Sum(OrderDebit),0) AS OrderDebit, " +
                    "IsNull(Sum(OrderCredit),0) AS OrderCredit, IsNull(Sum(OrderCustomPT),0) AS OrderCustomPT, IsNull(Sum(OrderGift),0) AS OrderGift, " +
                    "IsNull(Sum(OrderCoupon),0) AS OrderCoupon, IsNull(Sum(OrderConsignorAccount),0) AS OrderConsignorAccount, " +
                    "IsNull(Sum(OrderCustomerAccount),0) AS OrderCustomerAccount, IsNull(Sum(OrderFinalTotal),0) AS OrderFinalTotal " +
                    "FROM Orders WHERE OrderDate>=@StartDate AND OrderDate<=@EndDate", dateTimePicker_StartDate.Value, dateTimePicker_EndDate.Value);
                DataRow r = dt.Rows[0];
                // The order of these rows sets the order of both the grid and the printout.
                myDT_Totals.Rows.Add("Cash", r["OrderCash"]);
                myDT_Totals.Rows.Add("Debit", r["OrderDebit"]);
                myDT_Totals.Rows.Add("Credit", r["OrderCredit"]);
                myDT_Totals.Rows.Add(Form1.customPaymentTypeName, r["OrderCustomPT"]);
                myDT_Totals.Rows.Add("Gift Card/Cert.", r["OrderGift"]);
                myDT_Totals.Rows.Add("Coupon", r["OrderCoupon"]);
                myDT_Totals.Rows.Add("Consignor Account", r["OrderConsignorAccount"]);
                myDT_Totals.Rows.Add("Customer Account", r["OrderCustomerAccount"]);
                myDT_Totals.Rows.Add("Orders Total", r["OrderFinalTotal"]);
                label_OrderCount.Text = "Orders: " + r["OrderCount"].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
        }

        private void button_Print_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.PrintText(printDoc_PrintPage);
        }

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The dates come from the pickers at print time, while the count comes from the label
            // set by the last retrieve.
            string text = Form1.companyName + "\nPayment Type Totals\n" + dateTimePicker_StartDate.Value.ToShortDateString() +
                " - " + dateTimePicker_EndDate.Value.ToShortDateString() + "\n" + label_OrderCount.Text + "\n\n";
            foreach (DataRow r in myDT_Totals.Rows)
            {
                // Courier New is monospaced, so the padding lines up columns. For example, "Cash"
                // fills 24 characters and a total of 12.5 formats as currency, such as "$12.50"
                // depending on culture, right-aligned in 16.
                text += r[0].ToString().PadRight(24) + Convert.ToDecimal(r[1]).ToString("C").PadLeft(16) + "\n";
            }
            e.Graphics.DrawString(text, new Font("Courier New", 11F), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top);
        }
    }
}
