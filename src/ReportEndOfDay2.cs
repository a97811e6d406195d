using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportEndOfDay2 : Form
    {
        public ReportEndOfDay2()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Runs the query with the chosen period as @StartDate and @EndDate (the end day included up to
        /// 23:59:59, as in ReportSales).
        /// </summary>
        private DataTable Fill(string sql)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
            {
                SqlCommand cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_Date.Value.Date;
                cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_Date.Value.Date.AddDays(1).AddSeconds(-1);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            DataTable sums = Fill("SELECT COUNT(OrderID) AS OrderCount, SUM(OrderSubtotal) AS OrderSubtotal, SUM(OrderTax1) AS OrderTax1, " +
                "SUM(OrderTax2) AS OrderTax2, SUM(OrderFinalTotal) AS OrderFinalTotal, SUM(OrderCash) AS OrderCash, SUM(OrderDebit) AS OrderDebit, " +
                "SUM(OrderCredit) AS OrderCredit, SUM(OrderCustomPT) AS OrderCustomPT, SUM(OrderGift) AS OrderGift, SUM(OrderCoupon) AS OrderCoupon, " +
                "SUM(OrderConsignorAccount) AS OrderConsignorAccount, SUM(OrderCustomerAccount) AS OrderCustomerAccount " +
                "FROM Orders WHERE OrderDate>=@StartDate AND OrderDate<=@EndDate");
            string[,] lines = {
                { "OrderSubtotal", "Subtotal" },
                { "OrderTax1", Form1.myDT_Options.Rows[0]["Tax1Name"].ToString() },
                { "OrderTax2", Form1.myDT_Options.Rows[0]["Tax2Name"].ToString() },
                { "OrderFinalTotal", "Final Total" },
                { "OrderCash", "Cash" },
                { "OrderDebit", "Debit" },
                { "OrderCredit", "Credit" },
                { "OrderCustomPT", Form1.customPaymentTypeName },
                { "OrderGift", "Gift Card" },
                { "OrderCoupon", "Coupon" },
                { "OrderConsignorAccount", "Consignor Account" },
                { "OrderCustomerAccount", "Customer Account" } };
            DataTable totals = new DataTable("Totals");
            totals.Columns.Add("Description", typeof(string));
            totals.Columns.Add("Amount", typeof(decimal));
            for (int i = 0; i < lines.GetLength(0); i++)
            {
                object sum = sums.Rows[0][lines[i, 0]];
                totals.Rows.Add(lines[i, 1], sum == DBNull.Value ? 0m : Convert.ToDecimal(sum));
            }

            report.DataSources.Add(new ReportDataSource("Totals", totals));
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName),
                new ReportParameter("ReportDate", dateTimePicker_Date.Value.ToLongDateString()),
                new ReportParameter("OrderCount", sums.Rows[0]["OrderCount"].ToString())
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                LocalReport report = new LocalReport();
                report.ReportEmbeddedResource = "ConsignmentTill.Reports.ReportEndOfDay2.rdlc";
                LoadReport(report);
                Class_ReportPrinting.Print(report, numericUpDown_NumberOfCopies.Value, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            this.Cursor = Cursors.Default;
            // The form closes after a print attempt, as the other report screens do.
            this.Close();
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            reportViewer1.BringToFront();
            reportViewer1.Visible = true;
            this.WindowState = FormWindowState.Maximized;
            try
            {
                reportViewer1.LocalReport.DataSources.Clear();
                LoadReport(reportViewer1.LocalReport);
                reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            this.Cursor = Cursors.Default;
        }
    }
}
