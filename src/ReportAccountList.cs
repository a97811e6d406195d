/*
 * Prints or shows an account list whose rows and account type are supplied by the caller.
 * LoadReport passes them to the report unchanged when either button is used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportAccountList : Form
    {
        /// <summary>
        /// Set by the caller before Print or View/Export. LoadReport does not load or filter it.
        /// </summary>
        public DataTable myDT_AccountInfo;
        /// <summary>
        /// Passed to the report as its AccountType parameter.
        /// </summary>
        public string accountType;

        public ReportAccountList()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            report.DataSources.Add(new ReportDataSource("Accounts", myDT_AccountInfo));
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName),
                new ReportParameter("AccountType", accountType)
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.PrintAndClose(this, "ReportAccountList", LoadReport, numericUpDown_NumberOfCopies.Value, true);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }
    }
}
