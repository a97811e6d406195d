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
                SqlCommand cmd = new SqlCommand("SELECT " + Form1.consignorSupplierName + " AS ConsignorSupplierName, " + Form1.sortConsignorSupplierName + " AS SortConsignorSupplierName, " +
                    "CASE WHEN IsSupplier=1 THEN 'Supplier' ELSE 'Consignor' END AS AccountType, COUNT(ItemID) AS ItemCount, SUM(ItemQuantity) AS ItemQuantity, " +
                    "SUM(ItemPrice * ItemQuantity) AS RetailValue, SUM(ItemCost * ItemQuantity) AS CostValue " +
                    "FROM Items JOIN ConsignorsSuppliers ON Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID WHERE ItemQuantity>0 " +
                    "GROUP BY IsSupplier, " + Form1.consignorSupplierName + ", " + Form1.sortConsignorSupplierName + " ORDER BY SortConsignorSupplierName", cnn);
                new SqlDataAdapter(cmd).Fill(accounts);
            }
            report.DataSources.Add(new ReportDataSource("AccountInventory", accounts));
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName)
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                LocalReport report = new LocalReport();
                report.ReportEmbeddedResource = "ConsignmentTill.Reports.ReportAccountInventoryTotals.rdlc";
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
