/*
 * Dialog for the unsettled-sales review of one consignor. The caller sets the public fields, and
 * both buttons hand LoadReport to Class_ReportPrinting. LoadReport binds two tables and five
 * parameters, so the printed and viewed reports get the same data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportReviewUnsettled : Form
    {
        /// <summary>
        /// Filled by the caller before a button is clicked. Each table feeds the data source of the
        /// matching name in LoadReport.
        /// </summary>
        public DataTable myDT_UnsettledItems;
        public DataTable myDT_OnAccountOrders;
        public decimal onAccountTotal;
        public decimal onAccountBonusTotal;
        public decimal settleFee;
        /// <summary>
        /// Sent unchanged as the ConsignorName parameter.
        /// </summary>
        public string consignorName;

        public ReportReviewUnsettled()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            report.DataSources.Add(new ReportDataSource("UnsettledItems", myDT_UnsettledItems));
            report.DataSources.Add(new ReportDataSource("OnAccountOrders", myDT_OnAccountOrders));
            // Report parameters take strings, so the decimals are turned into text with ToString()
            // under the current culture. For example, 12.5m becomes "12.5", or "12,5" where a
            // comma is the decimal mark.
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName),
                new ReportParameter("ConsignorName", consignorName),
                new ReportParameter("SettleFee", settleFee.ToString()),
                new ReportParameter("OnAccountTotal", onAccountTotal.ToString()),
                new ReportParameter("OnAccountBonusTotal", onAccountBonusTotal.ToString())
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            // This is the same call as in the other report forms, but it passes false as the last
            // argument.
            Class_ReportPrinting.PrintAndClose(this, "ReportReviewUnsettled", LoadReport, numericUpDown_NumberOfCopies.Value, false);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }
    }
}
