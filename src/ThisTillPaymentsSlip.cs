using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class ThisTillPaymentsSlip : Form
    {
        public ThisTillPaymentsSlip()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void ThisTillPaymentsSlip_Load(object sender, EventArgs e)
        {
            ShowTotals();
        }

        private void dateTimePicker_Date_ValueChanged(object sender, EventArgs e)
        {
            ShowTotals();
        }

        // Payment totals of the orders taken on this till (Orders.TillName is the machine name) on the chosen day.
        private void ShowTotals()
        {
            // Cleared first, so a failed query leaves the slip empty rather than showing the
            // previous day.
            textBox_Slip.Text = "";
            try
            {
                using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                {
                    // COUNT over no rows is 0 and IsNull turns each empty sum into 0. The query
                    // therefore always returns one row with no nulls for Rows[0] and
                    // Convert.ToDecimal.
                    SqlCommand cmd = new SqlCommand("SELECT COUNT(OrderID) AS OrderCount, IsNull(Sum(OrderCash),0) AS OrderCash, IsNull(Sum(OrderDebit),0) AS OrderDebit, " +
                        "IsNull(Sum(OrderCredit),0) AS OrderCredit, IsNull(Sum(OrderCustomPT),0) AS OrderCustomPT, IsNull(Sum(OrderGift),0) AS OrderGift, " +
                        "IsNull(Sum(OrderCoupon),0) AS OrderCoupon, IsNull(Sum(OrderConsignorAccount),0) AS OrderConsignorAccount, " +
                        "IsNull(Sum(OrderCustomerAccount),0) AS OrderCustomerAccount, IsNull(Sum(OrderFinalTotal),0) AS OrderFinalTotal " +
                        "FROM Orders WHERE TillName=@TillName AND OrderDate>=@StartDate AND OrderDate<=@EndDate", cnn);
                    // Orders are matched on this machine's name, so other tills' takings are left
                    // out.
                    cmd.Parameters.Add("@TillName", SqlDbType.VarChar).Value = Environment.MachineName;
                    cmd.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_Date.Value.Date;
                    // The day runs from midnight up to and including 23:59:59.
                    cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_Date.Value.Date.AddDays(1).AddSeconds(-1);
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    DataRow r = dt.Rows[0];
                    textBox_Slip.Text = "Till: " + Environment.MachineName + "\r\n" + dateTimePicker_Date.Value.ToShortDateString() +
                        "\r\nOrders: " + r["OrderCount"] + "\r\n\r\n" +
                        Line("Cash", r["OrderCash"]) + Line("Debit", r["OrderDebit"]) + Line("Credit", r["OrderCredit"]) +
                        Line(Form1.customPaymentTypeName, r["OrderCustomPT"]) + Line("Gift C.", r["OrderGift"]) + Line("Coupon", r["OrderCoupon"]) +
                        Line("Consignor Acc.", r["OrderConsignorAccount"]) + Line("Customer Acc.", r["OrderCustomerAccount"]) +
                        "\r\n" + Line("Total", r["OrderFinalTotal"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private string Line(string name, object amount)
        {
            // An 18-character label plus a 14-character amount makes a 32-character line. The
            // Courier New box keeps the columns aligned, and "C" formats with the current
            // culture's currency.
            return name.PadRight(18) + Convert.ToDecimal(amount).ToString("C").PadLeft(14) + "\r\n";
        }

        private void button_Print_Click(object sender, EventArgs e)
        {
            // Line breaks become bare LF for the receipt printer, and the roll cut follows the
            // text.
            string slip = "\u001B@\u001Ba\u0001\u001BE\u0001" + Form1.companyName + "\u001BE\0\nPayment Totals\n\u001Ba\0\n" +
                textBox_Slip.Text.Replace("\r\n", "\n") + Class_RawPrinterHelper.CutRoll;
            // The printer name comes from the first Options row.
            Class_RawPrinterHelper.SendStringToPrinter(Form1.myDT_Options.Rows[0]["POSReceiptPrinter"].ToString(), slip);
            Close();
        }
    }
}
