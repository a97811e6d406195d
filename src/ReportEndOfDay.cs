using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportEndOfDay : Form
    {
        public ReportEndOfDay()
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
            DataTable orders = Fill("SELECT OrderID, OrderDate, OrderClerk, TillName, OrderSubtotal, OrderTax1, OrderTax2, OrderFinalTotal, OrderCash, OrderDebit, " +
                "OrderCredit, OrderCustomPT, OrderGift, OrderCoupon, OrderConsignorAccount, OrderCustomerAccount FROM Orders " +
                "WHERE OrderDate>=@StartDate AND OrderDate<=@EndDate ORDER BY OrderDate");
            DataTable items = Fill("SELECT SUM(CASE WHEN ItemQuantitySold>0 THEN ItemQuantitySold END) AS SoldItemsCount, " +
                "SUM(CASE WHEN ItemQuantitySold<0 THEN ItemQuantitySold END) AS RefundItemsCount " +
                "FROM SoldItems WHERE ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate");
            // Refund rows carry negative quantities, so their sum is negated to give a count.
            long sold = items.Rows[0]["SoldItemsCount"] == DBNull.Value ? 0 : Convert.ToInt64(items.Rows[0]["SoldItemsCount"]);
            long refunded = items.Rows[0]["RefundItemsCount"] == DBNull.Value ? 0 : -Convert.ToInt64(items.Rows[0]["RefundItemsCount"]);

            report.DataSources.Add(new ReportDataSource("Orders", orders));
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName),
                new ReportParameter("ReportDate", dateTimePicker_Date.Value.ToLongDateString()),
                new ReportParameter("Tax1Name", Form1.myDT_Options.Rows[0]["Tax1Name"].ToString()),
                new ReportParameter("Tax2Name", Form1.myDT_Options.Rows[0]["Tax2Name"].ToString()),
                new ReportParameter("CustomPaymentTypeName", Form1.customPaymentTypeName),
                new ReportParameter("SoldItemsCount", sold.ToString()),
                new ReportParameter("RefundItemsCount", refunded.ToString())
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                LocalReport report = new LocalReport();
                report.ReportEmbeddedResource = "ConsignmentTill.Reports.ReportEndOfDay.rdlc";
                LoadReport(report);
                Class_ReportPrinting.Print(report, numericUpDown_NumberOfCopies.Value, true);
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
