/*
 * Builds a month-by-month profit table for the picked date range, then prints or previews it.
 * LoadReport runs two grouped queries, one on sold items and one on orders, and merges them by
 * year and month into a new table. It then computes a net figure for each month. The pickers are
 * read again on each call, so the period used is the one in effect when Print or View/Export is
 * clicked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportProfitBreakdownByMonth : Form
    {
        public ReportProfitBreakdownByMonth()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Runs the query with the chosen period as @StartDate and @EndDate.
        /// </summary>
        private DataTable Fill(string sql)
        {
            return ReportSalesByMonth.FillPeriod(sql, dateTimePicker_StartDate.Value, dateTimePicker_EndDate.Value);
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            // Each store profit column sums the SQL text held in Form1.storeConsignSalesProfit or
            // Form1.storeRetailSalesProfit. The first covers rows with IsSupplierItem=0 and the
            // second rows with IsSupplierItem=1.
            DataTable sales = Fill("SELECT YEAR(ItemSoldDate) AS SalesYear, MONTH(ItemSoldDate) AS SalesMonth, SUM(ItemPrice * ItemQuantitySold) AS SalesTotal, " +
                "SUM(CASE WHEN IsSupplierItem=0 THEN " + Form1.storeConsignSalesProfit + " ELSE 0 END) AS StoreConsignProfit, " +
                "SUM(CASE WHEN IsSupplierItem=1 THEN " + Form1.storeRetailSalesProfit + " ELSE 0 END) AS StoreRetailProfit " +
                "FROM SoldItems WHERE ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate GROUP BY YEAR(ItemSoldDate), MONTH(ItemSoldDate)");
            DataTable orders = Fill("SELECT YEAR(OrderDate) AS SalesYear, MONTH(OrderDate) AS SalesMonth, SUM(OrderGift) AS GiftCard, SUM(OrderCoupon) AS Coupons, " +
                "SUM(OrderCustomerAccount) AS CustomerCredit FROM Orders WHERE OrderDate>=@StartDate AND OrderDate<=@EndDate GROUP BY YEAR(OrderDate), MONTH(OrderDate)");

            DataTable profit = new DataTable("Profit");
            profit.Columns.Add("Period", typeof(string));
            string[] amounts = { "SalesTotal", "StoreConsignProfit", "StoreRetailProfit", "GiftCard", "Coupons", "CustomerCredit", "NetProfit" };
            foreach (string column in amounts)
                profit.Columns.Add(column, typeof(decimal));
            // Keys are year*100+month, so iteration runs in time order: month 12 of year Y gives
            // Y12, which is below (Y+1)01 for the following January. A month found by only one
            // query still gets a row, with zeros in the other query's columns.
            SortedDictionary<int, DataRow> months = new SortedDictionary<int, DataRow>();
            foreach (DataTable table in new DataTable[] { sales, orders })
                foreach (DataRow row in table.Rows)
                {
                    int key = Convert.ToInt32(row["SalesYear"]) * 100 + Convert.ToInt32(row["SalesMonth"]);
                    DataRow month;
                    // Each query groups by year and month, so a key occurs at most once per table
                    // and the copy below sets values rather than adding them. Order amounts are
                    // stored negated, and NULL sums stay at zero.
                    if (!months.TryGetValue(key, out month))
                    {
                        month = profit.NewRow();
                        // The label uses the current culture's month name.
                        month["Period"] = new DateTime(key / 100, key % 100, 1).ToString("MMMM yyyy");
                        foreach (string column in amounts)
                            month[column] = 0m;
                        months.Add(key, month);
                    }
                    // Gift cards, coupons and customer credit taken in payment are deductions, as in NetProfit.
                    foreach (DataColumn column in table.Columns)
                        if (column.ColumnName != "SalesYear" && column.ColumnName != "SalesMonth" && row[column] != DBNull.Value)
                            month[column.ColumnName] = Convert.ToDecimal(row[column]) * (table == orders ? -1m : 1m);
                }
            // Rows join the table only here, in key order. NetProfit leaves out SalesTotal:
            // consignment 100, retail 50 and a gift card of 20 (held as -20) give 130.
            foreach (DataRow month in months.Values)
            {
                month["NetProfit"] = (decimal)month["StoreConsignProfit"] + (decimal)month["StoreRetailProfit"] + (decimal)month["GiftCard"] + (decimal)month["Coupons"] + (decimal)month["CustomerCredit"];
                profit.Rows.Add(month);
            }

            report.DataSources.Add(new ReportDataSource("Profit", profit));
            // The dates go over as short date strings in the current culture.
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName),
                new ReportParameter("StartDate", dateTimePicker_StartDate.Value.ToShortDateString()),
                new ReportParameter("EndDate", dateTimePicker_EndDate.Value.ToShortDateString())
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.PrintAndClose(this, "ReportProfitBreakdownByMonth", LoadReport, numericUpDown_NumberOfCopies.Value, false);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }
    }
}
