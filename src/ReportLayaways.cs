/*
 * Prints or shows one layaway's statement from a row and a report type set by the caller.
 * LoadReport, handed to both the print and the view paths, queries that layaway's items and
 * payments, then passes header values from the row as formatted text parameters. A settled layaway
 * shows a settled line and zero left owing; any other type shows the row's left-owing amount.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportLayaways : Form
    {
        /// <summary>
        /// Must hold LayawayID, CustomerName, LayawayStartDate, LayawayDueDate, Total and
        /// LeftOwing, plus LayawaySettledDate and OrderID for the settled line.
        /// </summary>
        public DataRow dRow;
        /// <summary>
        /// Only the exact value "Settled" changes the output; it is also passed to the report
        /// unchanged.
        /// </summary>
        public string reportType;

        public ReportLayaways()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            DataTable items = new DataTable("LayawayItems");
            DataTable payments = new DataTable("Payments");
            using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
            {
                SqlCommand cmd = new SqlCommand("SELECT ItemSKU, ItemName, ItemTaxable, ItemPrice, ItemQuantitySold FROM LayawayItems WHERE LayawayID=@LayawayID ORDER BY ItemName", cnn);
                // Sent as a BigInt parameter, so the row's value must convert to a 64-bit integer.
                cmd.Parameters.Add("@LayawayID", SqlDbType.BigInt).Value = dRow["LayawayID"];
                new SqlDataAdapter(cmd).Fill(items);
                // Each payment is one sold-item row tied to this layaway, its amount being price
                // times quantity; for example 2 at 15.00 gives 30.00.
                SqlCommand cmd2 = new SqlCommand("SELECT ItemSoldDate, OrderID, ItemPrice * ItemQuantitySold AS PaymentAmount FROM SoldItems WHERE PaymentLayawayID=@LayawayID ORDER BY ItemSoldDate", cnn);
                cmd2.Parameters.Add("@LayawayID", SqlDbType.BigInt).Value = dRow["LayawayID"];
                new SqlDataAdapter(cmd2).Fill(payments);
            }
            // The unsettled list carries the amount left owing; the settled list carries the settling order.
            bool settled = reportType == "Settled";
            // Stays empty when the type is not "Settled" or the settled date is null.
            string settledText = settled && dRow["LayawaySettledDate"] != DBNull.Value
                ? "Settled " + Convert.ToDateTime(dRow["LayawaySettledDate"]).ToShortDateString() + ", order # " + dRow["OrderID"] : "";

            report.DataSources.Add(new ReportDataSource("LayawayItems", items));
            report.DataSources.Add(new ReportDataSource("Payments", payments));
            // Totals use digit grouping and two decimals, so 1234.5 prints as "1,234.50".
            report.SetParameters(new ReportParameter[]
            {
                new ReportParameter("CompanyName", Form1.companyName),
                new ReportParameter("ReportType", reportType),
                new ReportParameter("LayawayID", dRow["LayawayID"].ToString()),
                new ReportParameter("CustomerName", dRow["CustomerName"].ToString()),
                new ReportParameter("StartDate", string.Format("{0:d}", dRow["LayawayStartDate"])),
                new ReportParameter("DueDate", string.Format("{0:d}", dRow["LayawayDueDate"])),
                new ReportParameter("Settled", settledText),
                new ReportParameter("Total", string.Format("{0:#,0.00}", dRow["Total"])),
                new ReportParameter("LeftOwing", settled ? "0.00" : string.Format("{0:#,0.00}", dRow["LeftOwing"]))
            });
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.PrintAndClose(this, "ReportLayaways", LoadReport, numericUpDown_NumberOfCopies.Value, false);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }
    }
}
