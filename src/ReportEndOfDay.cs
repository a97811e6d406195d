/*
 * Produces the end-of-day report for the date picked on the form. It queries the orders and
 * sold-item counts itself instead of taking data from the caller. The queries run inside
 * LoadReport when a button hands it to the printing helper, not when the form opens.
 */
using System;
using System.Data;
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
        /// Runs the query with the chosen period as @StartDate and @EndDate.
        /// </summary>
        private DataTable Fill(string sql)
        {
            return ReportSalesByMonth.FillPeriod(sql, dateTimePicker_Date.Value, dateTimePicker_Date.Value);
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            // Orders in the period, sorted oldest first, become the Orders data source, so these
            // column names must match the fields in the report's dataset.
            DataTable orders = Fill("SELECT OrderID, OrderDate, OrderClerk, TillName, OrderSubtotal, OrderTax1, OrderTax2, OrderFinalTotal, OrderCash, OrderDebit, " +
                "OrderCredit, OrderCustomPT, OrderGift, OrderCoupon, OrderConsignorAccount, OrderCustomerAccount FROM Orders " +
                "WHERE OrderDate>=@StartDate AND OrderDate<=@EndDate ORDER BY OrderDate");
            // An aggregate with no GROUP BY returns exactly one row, so Rows[0] exists even on a
            // day with no sales. Each SUM is NULL when no row matches its CASE, which is why both
            // values are checked for DBNull.
            DataTable items = Fill("SELECT SUM(CASE WHEN ItemQuantitySold>0 THEN ItemQuantitySold END) AS SoldItemsCount, " +
                "SUM(CASE WHEN ItemQuantitySold<0 THEN ItemQuantitySold END) AS RefundItemsCount " +
                "FROM SoldItems WHERE ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate");
            // Refund rows carry negative quantities, so their sum is negated to give a count.
            long sold = items.Rows[0]["SoldItemsCount"] == DBNull.Value ? 0 : Convert.ToInt64(items.Rows[0]["SoldItemsCount"]);
            // For quantities 3, 2 and -1, the sums are 5 and -1, which gives 5 sold and 1
            // refunded. A quantity of zero falls in neither sum.
            long refunded = items.Rows[0]["RefundItemsCount"] == DBNull.Value ? 0 : -Convert.ToInt64(items.Rows[0]["RefundItemsCount"]);

            report.DataSources.Add(new ReportDataSource("Orders", orders));
            // The tax names come from the first row of the shared options table, and the date uses
            // the current culture's long date pattern.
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
            Class_ReportPrinting.PrintAndClose(this, "ReportEndOfDay", LoadReport, numericUpDown_NumberOfCopies.Value, true);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }
    }
}
