/*
 * A small form that prints or previews the stock check report from a DataTable the caller puts in
 * myDT_Items. LoadReport binds that table as the "Items" data source and sets the CompanyName
 * parameter. Both buttons pass LoadReport to Class_ReportPrinting: Print also passes the copy
 * count (1 to 99), and View/Export passes the viewer, which starts hidden.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportStockCheck : Form
    {
        /// <summary>
        /// Set this before either button is clicked, because LoadReport reads it only then.
        /// </summary>
        public DataTable myDT_Items;

        public ReportStockCheck()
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
                new ReportParameter("CompanyName", Form1.companyName)
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.PrintAndClose(this, "ReportStockCheck", LoadReport, numericUpDown_NumberOfCopies.Value, false);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }
    }
}
