using System;
using System.Data;
using System.Data.SqlClient;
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
        /// Runs the query with the chosen period as @StartDate and @EndDate (the end day included up to
        /// 23:59:59, as in ReportSales).
        /// </summary>
        private DataTable Fill(string sql)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
            {
                SqlCommand cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_StartDate.Value.Date;
                cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            DataTable suppliers = Fill("SELECT Company AS SupplierName, SUM(ItemQuantitySold) AS QuantitySold, SUM(ItemPrice * ItemQuantitySold) AS SalesTotal, " +
                "SUM(ItemCost * ItemQuantitySold) AS CostTotal, SUM(" + Form1.storeRetailSalesProfit + ") AS Profit " +
                "FROM SoldItems JOIN ConsignorsSuppliers ON ConsignorsSuppliers.ConsignorSupplierID=SoldItems.ConsignorSupplierID " +
                "WHERE IsSupplierItem=1 AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate GROUP BY Company ORDER BY Company");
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
            this.Cursor = Cursors.WaitCursor;
            try
            {
                LocalReport report = new LocalReport();
                report.ReportEmbeddedResource = "ConsignmentTill.Reports.ReportSalesCostBySupplier.rdlc";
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
