using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportSalesByMonth : Form
    {
        public ReportSalesByMonth()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Hands the report its data and parameters (for printing and for the viewer alike).
        /// </summary>
        private void LoadReport(LocalReport report)
        {
            DataTable sales = SalesByPeriod(dateTimePicker_StartDate.Value, dateTimePicker_EndDate.Value, date => date.Year * 100 + date.Month,
                key => new DateTime(key / 100, key % 100, 1).ToString("MMMM yyyy"), new int[0]);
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
            this.Cursor = Cursors.WaitCursor;
            try
            {
                LocalReport report = new LocalReport();
                report.ReportEmbeddedResource = "ConsignmentTill.Reports.ReportSalesByMonth.rdlc";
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

        /// <summary>
        /// Order totals between two days, one row per period: key gives an order date's period and name
        /// its text; periods in allKeys are listed even without sales. Also used by ReportSalesByDayOfWeek
        /// and ReportSalesByHour.
        /// </summary>
        internal static DataTable SalesByPeriod(DateTime start, DateTime end, Func<DateTime, int> key, Func<int, string> name, int[] allKeys)
        {
            DataTable orders = new DataTable();
            using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
            {
                SqlCommand cmd = new SqlCommand("SELECT OrderDate, OrderSubtotal, OrderTax1, OrderTax2, OrderFinalTotal FROM Orders WHERE OrderDate>=@StartDate AND OrderDate<=@EndDate", cnn);
                cmd.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = start.Date;
                cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = end.Date.AddDays(1).AddSeconds(-1);
                new SqlDataAdapter(cmd).Fill(orders);
            }
            DataTable sales = new DataTable("Sales");
            sales.Columns.Add("Period", typeof(string));
            sales.Columns.Add("OrderCount", typeof(int));
            string[] amounts = { "OrderSubtotal", "OrderTax1", "OrderTax2", "OrderFinalTotal" };
            foreach (string column in amounts)
                sales.Columns.Add(column, typeof(decimal));
            sales.Columns.Add("AverageSale", typeof(decimal));
            SortedDictionary<int, DataRow> periods = new SortedDictionary<int, DataRow>();
            Func<int, DataRow> period = k =>
            {
                DataRow row;
                if (!periods.TryGetValue(k, out row))
                {
                    row = sales.NewRow();
                    row["Period"] = name(k);
                    row["OrderCount"] = 0;
                    foreach (string column in amounts)
                        row[column] = 0m;
                    periods.Add(k, row);
                }
                return row;
            };
            foreach (int k in allKeys)
                period(k);
            foreach (DataRow order in orders.Rows)
            {
                DataRow row = period(key(Convert.ToDateTime(order["OrderDate"])));
                row["OrderCount"] = (int)row["OrderCount"] + 1;
                foreach (string column in amounts)
                    if (order[column] != DBNull.Value)
                        row[column] = (decimal)row[column] + Convert.ToDecimal(order[column]);
            }
            foreach (DataRow row in periods.Values)
            {
                int count = (int)row["OrderCount"];
                row["AverageSale"] = count == 0 ? 0m : Math.Round((decimal)row["OrderFinalTotal"] / count, 2);
                sales.Rows.Add(row);
            }
            return sales;
        }
    }
}
