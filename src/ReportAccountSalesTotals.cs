/*
 * Gathers account sales totals that the caller places in public fields, then sends them to a
 * report that is either printed directly or shown in the form's hidden viewer. Both buttons pass
 * the same LoadReport callback, so printed and viewed output get the same data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportAccountSalesTotals : Form
    {
        /// <summary>
        /// The caller fills this before either button is pressed, and it becomes the report's
        /// Accounts data source.
        /// </summary>
        public DataTable myDT_Accounts;
        public string accountType;
        public string startDate;
        public string endDate;
        public string category;

        public ReportAccountSalesTotals()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            // The name must match the dataset name declared in the report definition.
            report.DataSources.Add(new ReportDataSource("Accounts", myDT_Accounts));
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName),
                new ReportParameter("AccountType", accountType),
                new ReportParameter("StartDate", startDate),
                new ReportParameter("EndDate", endDate),
                new ReportParameter("Category", category)
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.PrintAndClose(this, "ReportAccountSalesTotals", LoadReport, numericUpDown_NumberOfCopies.Value, false);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }
    }
}
