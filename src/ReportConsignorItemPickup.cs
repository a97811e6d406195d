/*
 * Builds a consignor's item pickup list from a table and contact details that the caller places in
 * public fields, and sends it either to the printer or to the hidden viewer. Both paths share
 * LoadReport, so the fields are read only when a button is clicked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportConsignorItemPickup : Form
    {
        /// <summary>
        /// This becomes the report's Items data source, and the contact strings below become report
        /// parameters.
        /// </summary>
        public DataTable myDT_Items;
        public string consignorName;
        public string phone;
        public string cell;

        public ReportConsignorItemPickup()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            report.DataSources.Add(new ReportDataSource("Items", myDT_Items));
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName),
                new ReportParameter("ConsignorName", consignorName),
                new ReportParameter("Phone", phone),
                new ReportParameter("Cell", cell)
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.PrintAndClose(this, "ReportConsignorItemPickup", LoadReport, numericUpDown_NumberOfCopies.Value, false);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }
    }
}
