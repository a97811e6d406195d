/*
 * Builds a monthly sales report and holds the period helpers that the other report screens reuse.
 * FillPeriod runs a query over a whole-day date range. SalesByPeriod calls it for the orders,
 * folds each order into a row for its period key, and returns one row per key in ascending key
 * order. LoadReport gives that table and the heading parameters to a LocalReport, and the buttons
 * pass LoadReport on to Class_ReportPrinting.
 */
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
            // An order in month m of year y gets key y*100+m. The label reverses this with /100
            // and %100 to build that month's first day, shown as full month name and year. Sorting
            // these keys puts months in calendar order, and only months with orders appear.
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
            // The copy count comes from the spinner, which the designer limits to 1 through 99.
            Class_ReportPrinting.PrintAndClose(this, "ReportSalesByMonth", LoadReport, numericUpDown_NumberOfCopies.Value, false);
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.View(this, reportViewer1, LoadReport);
        }

        /// <summary>
        /// Runs the query with the period as @StartDate and @EndDate (the end day included up to
        /// 23:59:59, as in ReportSales). Also used by the other period report screens.
        /// </summary>
        internal static DataTable FillPeriod(string sql, DateTime start, DateTime end)
        {
            DataTable dt = new DataTable();
            using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
            {
                SqlCommand cmd = new SqlCommand(sql, cnn);
                cmd.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = start.Date;
                // Times are dropped from both picker values: start becomes 00:00:00 of its day and
                // end becomes 23:59:59 of its day. So a range from day D to day D covers all of D.
                cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = end.Date.AddDays(1).AddSeconds(-1);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Order totals between two days, one row per period: key gives an order date's period and name
        /// its text; periods in allKeys are listed even without sales. Also used by ReportSalesByDayOfWeek
        /// and ReportSalesByHour.
        /// </summary>
        internal static DataTable SalesByPeriod(DateTime start, DateTime end, Func<DateTime, int> key, Func<int, string> name, int[] allKeys)
        {
            DataTable orders = FillPeriod("SELECT OrderDate, OrderSubtotal, OrderTax1, OrderTax2, OrderFinalTotal FROM Orders WHERE OrderDate>=@StartDate AND OrderDate<=@EndDate", start, end);
            DataTable sales = new DataTable("Sales");
            sales.Columns.Add("Period", typeof(string));
            sales.Columns.Add("OrderCount", typeof(int));
            string[] amounts = { "OrderSubtotal", "OrderTax1", "OrderTax2", "OrderFinalTotal" };
            foreach (string column in amounts)
                sales.Columns.Add(column, typeof(decimal));
            sales.Columns.Add("AverageSale", typeof(decimal));
            // Rows stay keyed and detached from the table until the end, so table order follows
            // the sorted keys, not the order in which orders were read.
            SortedDictionary<int, DataRow> periods = new SortedDictionary<int, DataRow>();
            // Gets or creates the row for a key. A new row takes its label from name once and
            // starts with a zero count and zero amounts, so the sums below can always add to it.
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
                // Each order counts once even when some of its amounts are null; a null amount
                // adds nothing to its column.
                DataRow row = period(key(Convert.ToDateTime(order["OrderDate"])));
                row["OrderCount"] = (int)row["OrderCount"] + 1;
                foreach (string column in amounts)
                    if (order[column] != DBNull.Value)
                        row[column] = (decimal)row[column] + Convert.ToDecimal(order[column]);
            }
            foreach (DataRow row in periods.Values)
            {
                int count = (int)row["OrderCount"];
                // Divides the final total by the order count, rounded to two places: 100.00 over 3
                // orders gives 33.33. A listed key with no orders gets 0 instead of a division by
                // zero.
                row["AverageSale"] = count == 0 ? 0m : Math.Round((decimal)row["OrderFinalTotal"] / count, 2);
                sales.Rows.Add(row);
            }
            return sales;
        }
    }
}
