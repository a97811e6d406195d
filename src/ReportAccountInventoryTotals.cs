/*
 * Prints or shows per-account totals for items in stock. Both buttons hand LoadReport to
 * Class_ReportPrinting as the step that fills a LocalReport with data. LoadReport queries the
 * database itself, so nothing has to be set before either button is used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportAccountInventoryTotals : Form
    {
        public ReportAccountInventoryTotals()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            DataTable accounts = new DataTable("AccountInventory");
            using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
            {
                // The inner join together with ItemQuantity>0 leaves out accounts with no stock.
                // For example, items priced 10 with quantity 3 and priced 5 with quantity 2 give
                // ItemCount 2, ItemQuantity 5 and RetailValue 40.
                SqlCommand cmd = new SqlCommand("SELECT " + Form1.consignorSupplierName + " AS ConsignorSupplierName, " + Form1.sortConsignorSupplierName + " AS SortConsignorSupplierName, " +
                    "CASE WHEN IsSupplier=1 THEN 'Supplier' ELSE 'Consignor' END AS AccountType, COUNT(ItemID) AS ItemCount, SUM(ItemQuantity) AS ItemQuantity, " +
                    "SUM(ItemPrice * ItemQuantity) AS RetailValue, SUM(ItemCost * ItemQuantity) AS CostValue " +
                    "FROM Items JOIN ConsignorsSuppliers ON Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID WHERE ItemQuantity>0 " +
                    "GROUP BY IsSupplier, " + Form1.consignorSupplierName + ", " + Form1.sortConsignorSupplierName + " ORDER BY SortConsignorSupplierName", cnn);
                new SqlDataAdapter(cmd).Fill(accounts);
            }
            // The data source name must match the data set name that the embedded report expects.
            report.DataSources.Add(new ReportDataSource("AccountInventory", accounts));
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName)
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.PrintAndClose(this, "ReportAccountInventoryTotals", LoadReport, numericUpDown_NumberOfCopies.Value, false);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }
    }
}
