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
            if (!string.IsNullOrEmpty(monthName))
                title += " - " + monthName;
            report.DataSources.Add(new ReportDataSource("Memberships", myDT_Memberships));
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName),
                new ReportParameter("Title", title),
                new ReportParameter("PaidReport", memPaidReport.ToString())
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                LocalReport report = new LocalReport();
                report.ReportEmbeddedResource = "ConsignmentTill.Reports.ReportMemberships.rdlc";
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
