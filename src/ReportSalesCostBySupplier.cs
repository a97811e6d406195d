/*
 * Builds a report of supplier-item sales per supplier over a chosen date range. LoadReport runs
 * one grouped query through ReportSalesByMonth.FillPeriod and adds the result and heading
 * parameters to a LocalReport. The buttons pass LoadReport to Class_ReportPrinting for printing or
 * viewing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportSalesCostBySupplier : Form
    {
        public ReportSalesCostBySupplier()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Runs the query with the chosen period as @StartDate and @EndDate.
        /// </summary>
        private DataTable Fill(string sql)
        {
            // Passes the picker values unchanged; FillPeriod widens them to whole days, from
            // midnight of the start date to 23:59:59 of the end date.
            return ReportSalesByMonth.FillPeriod(sql, dateTimePicker_StartDate.Value, dateTimePicker_EndDate.Value);
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            // Each sold-item row is multiplied by its quantity before summing: 2 sold at price
            // 5.00 and cost 3.00 add 10.00 to sales and 6.00 to cost. Form1.storeRetailSalesProfit
            // is inserted as a SQL expression and summed as Profit. Rows are grouped and ordered
            // by company name, so suppliers that share a name share a row.
            DataTable suppliers = Fill("SELECT Company AS SupplierName, SUM(ItemQuantitySold) AS QuantitySold, SUM(ItemPrice * ItemQuantitySold) AS SalesTotal, " +
                "SUM(ItemCost * ItemQuantitySold) AS CostTotal, SUM(" + Form1.storeRetailSalesProfit + ") AS Profit " +
                "FROM SoldItems JOIN ConsignorsSuppliers ON ConsignorsSuppliers.ConsignorSupplierID=SoldItems.ConsignorSupplierID " +
                "WHERE IsSupplierItem=1 AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate GROUP BY Company ORDER BY Company");
            // The report definition must match the name SupplierSales and the column aliases in
            // the query above.
            report.DataSources.Add(new ReportDataSource("SupplierSales", suppliers));
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName),
                new ReportParameter("StartDate", dateTimePicker_StartDate.Value.ToShortDateString()),
                new ReportParameter("EndDate", dateTimePicker_EndDate.Value.ToShortDateString())
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.PrintAndClose(this, "ReportSalesCostBySupplier", LoadReport, numericUpDown_NumberOfCopies.Value, false);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }
    }
}
