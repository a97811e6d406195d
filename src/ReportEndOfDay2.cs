/*
 * Prints or shows a one-day sales summary for the date picked on the form. LoadReport is handed as
 * a callback to both the print and the view paths, so both render the same data. It runs one
 * aggregate query over Orders through Fill, turns the single result row into a Description/Amount
 * table, and sets the company name, long date and order count as report parameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportEndOfDay2 : Form
    {
        public ReportEndOfDay2()
        {
            InitializeComponent();
            // Set after InitializeComponent, so the shared form colour replaces whatever the
            // designer set.
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Runs the query with the chosen period as @StartDate and @EndDate.
        /// </summary>
        private DataTable Fill(string sql)
        {
            // Both period bounds receive the same picker value, so the query covers only that one
            // chosen date.
            return ReportSalesByMonth.FillPeriod(sql, dateTimePicker_Date.Value, dateTimePicker_Date.Value);
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            // An aggregate with no GROUP BY returns exactly one row even when no order matches;
            // COUNT then gives 0 while every SUM gives NULL, which the loop below turns into zero.
            DataTable sums = Fill("SELECT COUNT(OrderID) AS OrderCount, SUM(OrderSubtotal) AS OrderSubtotal, SUM(OrderTax1) AS OrderTax1, " +
                "SUM(OrderTax2) AS OrderTax2, SUM(OrderFinalTotal) AS OrderFinalTotal, SUM(OrderCash) AS OrderCash, SUM(OrderDebit) AS OrderDebit, " +
                "SUM(OrderCredit) AS OrderCredit, SUM(OrderCustomPT) AS OrderCustomPT, SUM(OrderGift) AS OrderGift, SUM(OrderCoupon) AS OrderCoupon, " +
                "SUM(OrderConsignorAccount) AS OrderConsignorAccount, SUM(OrderCustomerAccount) AS OrderCustomerAccount " +
                "FROM Orders WHERE OrderDate>=@StartDate AND OrderDate<=@EndDate");
            // Each pair maps a result column to its printed label; the tax labels and custom
            // payment type name come from shop settings, and pair order sets row order in the
            // report.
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
            // Builds one row per pair, twelve in all. Example: a date with no orders yields twelve
            // rows of 0.00 and an order count of "0".
            for (int i = 0; i < lines.GetLength(0); i++)
            {
                object sum = sums.Rows[0][lines[i, 0]];
                totals.Rows.Add(lines[i, 1], sum == DBNull.Value ? 0m : Convert.ToDecimal(sum));
            }

            // The data source and parameter names must match those declared in the embedded report
            // definition.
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
            Class_ReportPrinting.PrintAndClose(this, "ReportEndOfDay2", LoadReport, numericUpDown_NumberOfCopies.Value, false);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }
    }
}
