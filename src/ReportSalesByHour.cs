/*
 * Builds an hourly sales report. LoadReport groups the chosen range's orders by hour of day
 * through ReportSalesByMonth.SalesByPeriod, then adds that table and the heading parameters to a
 * LocalReport. Both buttons pass LoadReport to Class_ReportPrinting, for printing or for the
 * viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportSalesByHour : Form
    {
        public ReportSalesByHour()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            // The key is the order's hour, 0 to 23. The label spans that hour: key 14 gives
            // today's 14:00 and 14:59 in the short time format, joined by a dash. With no keys
            // listed up front, hours without orders get no row, and rows come out in hour order.
            DataTable sales = ReportSalesByMonth.SalesByPeriod(dateTimePicker_StartDate.Value, dateTimePicker_EndDate.Value, date => date.Hour,
                key => DateTime.Today.AddHours(key).ToShortTimeString() + " - " + DateTime.Today.AddHours(key).AddMinutes(59).ToShortTimeString(), new int[0]);
            report.DataSources.Add(new ReportDataSource("Sales", sales));
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName),
                new ReportParameter("StartDate", dateTimePicker_StartDate.Value.ToShortDateString()),
                new ReportParameter("EndDate", dateTimePicker_EndDate.Value.ToShortDateString()),
                new ReportParameter("Tax1Name", Form1.myDT_Options.Rows[0]["Tax1Name"].ToString()),
                new ReportParameter("Tax2Name", Form1.myDT_Options.Rows[0]["Tax2Name"].ToString())
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            // LoadReport is handed over as a method rather than as data, so the date pickers are
            // read when it is invoked.
            Class_ReportPrinting.PrintAndClose(this, "ReportSalesByHour", LoadReport, numericUpDown_NumberOfCopies.Value, false);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }
    }
}
