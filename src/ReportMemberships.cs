/*
 * Shows a caller-supplied membership table as either a payments list or a due list, chosen by
 * memPaidReport. All three public fields must be set before a button is used. LoadReport reads
 * them each time Class_ReportPrinting calls it, for printing and for viewing alike.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportMemberships : Form
    {
        public DataTable myDT_Memberships;
        public string monthName;
        public bool memPaidReport;

        public ReportMemberships()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            // monthName is set by the monthly due list only.
            string title = memPaidReport ? "Membership Payments" : "Memberships Due";
            // A null or empty month keeps the bare title. With memPaidReport false and monthName
            // "March", the title becomes "Memberships Due - March".
            if (!string.IsNullOrEmpty(monthName))
                title += " - " + monthName;
            report.DataSources.Add(new ReportDataSource("Memberships", myDT_Memberships));
            // PaidReport goes over as the text "True" or "False", as produced by bool.ToString.
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName),
                new ReportParameter("Title", title),
                new ReportParameter("PaidReport", memPaidReport.ToString())
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.PrintAndClose(this, "ReportMemberships", LoadReport, numericUpDown_NumberOfCopies.Value, false);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }
    }
}
