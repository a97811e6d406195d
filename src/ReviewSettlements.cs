/*
 * Loads non-supplier consignors into the consignor combo box once, behind a placeholder row for
 * all consignors, then on Retrieve queries settlements within the chosen dates and binds them to
 * the grid. The query can be limited to one consignor. The grid's selected rows go as DataRows
 * either to the report form or, one at a time, to PrintSettlementReport. PrintSettlementReport
 * reads its report settings from the first row of Form1.myDT_Options. Database and printing errors
 * are shown in a message box, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Past consignor settlements by consignor and date: reprint or view them (ReportReviewSettlement,
    // or straight to the report printer with the option defaults through Class_SettlementReport),
    // and update a settlement's check status (UpdateCheckStatus).
    public partial class ReviewSettlements : Form
    {
        /// <summary>
        /// Filled once on load. Row 0 is the placeholder with a null ID, so a combo SelectedIndex
        /// of 0 means no consignor filter.
        /// </summary>
        private DataTable myDT_Consignors = new DataTable();
        /// <summary>
        /// Replaced with a new table on each retrieve, so rows from an earlier search are not mixed
        /// into the new fill.
        /// </summary>
        private DataTable myDT_Settlements = new DataTable();

        public ReviewSettlements()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void ReviewSettlements_Load(object sender, EventArgs e)
        {
            dateTimePicker_StartDate.Value = DateTime.Today.AddMonths(-3);
            dataGridView1.AutoGenerateColumns = false;
            // The columns are declared before the fill so the placeholder row can be added first.
            // Fill then appends the query rows after it, matching columns by name.
            myDT_Consignors.Columns.Add("ConsignorSupplierID", typeof(Int64));
            myDT_Consignors.Columns.Add("ConsignorName", typeof(string));
            DataRow dr = myDT_Consignors.NewRow();
            dr["ConsignorSupplierID"] = DBNull.Value;
            dr["ConsignorName"] = ">ALL CONSIGNORS";
            myDT_Consignors.Rows.Add(dr);
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Form1.consignorName and Form1.sortConsignorName are SQL expressions
                    // concatenated into the query. The ORDER BY uses the alias they produce.
                    SqlCommand cmd = new SqlCommand("SELECT ConsignorSupplierID," + Form1.consignorName + " AS ConsignorName," + Form1.sortConsignorName +
                        " AS SortConsignorName FROM ConsignorsSuppliers WHERE IsSupplier=0 ORDER BY SortConsignorName", conn);
                    new SqlDataAdapter(cmd).Fill(myDT_Consignors);
                }
                comboBox_Consignor.DisplayMember = "ConsignorName";
                comboBox_Consignor.ValueMember = "ConsignorSupplierID";
                comboBox_Consignor.DataSource = myDT_Consignors;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        private void button_Retrieve_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            myDT_Settlements = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // The consignor condition is appended only when a real consignor is selected
                    // (index above 0). The @ConsignorID parameter is added either way and is
                    // simply unused when the clause is absent.
                    SqlCommand cmd = new SqlCommand("SELECT SettleID, SettleDate, SettleCheckNumber, SettleConsignorSalesProfit, SettleFee, SettleOnAccountTotal, SettleOnAccountBonusTotal, " +
                        "SettlePayoutAmount, SettleNote, SettleCheckStatus, SettleConsignorID, " + Form1.consignorName + " AS ConsignorName, " +
                        "ConsignorNumber, FirstName + ' ' + LastName AS ConsignorName4Check, Company, Address, MailCheck FROM ConsignorSettlements " +
                        "LEFT JOIN ConsignorsSuppliers ON ConsignorSettlements.SettleConsignorID=ConsignorsSuppliers.ConsignorSupplierID " +
                        "WHERE SettleDate>=@StartDate AND SettleDate<=@EndDate" + (comboBox_Consignor.SelectedIndex > 0 ? " AND SettleConsignorID=@ConsignorID" : "") +
                        " ORDER BY SettleDate DESC, SettleID DESC", conn);
                    cmd.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_StartDate.Value.Date;
                    // Widens the end date to the last second of the chosen day. For example, an
                    // end date of 5 March becomes 5 March 23:59:59, so settlements made during
                    // that day are included.
                    cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    // For the placeholder row, SelectedValue is DBNull rather than null. The ??
                    // operator covers the case where nothing is selected.
                    cmd.Parameters.Add("@ConsignorID", SqlDbType.BigInt).Value = comboBox_Consignor.SelectedValue ?? DBNull.Value;
                    new SqlDataAdapter(cmd).Fill(myDT_Settlements);
                }
                // AutoGenerateColumns was turned off on load, so only the columns defined at
                // design time are shown from this table.
                dataGridView1.DataSource = myDT_Settlements;
                label_Count.Text = myDT_Settlements.Rows.Count + " settlement(s)";
                if (myDT_Settlements.Rows.Count == 0)
                {
                    MessageBox.Show("No settlements found.    ", "Review Settlements", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Gathers the bound DataRow behind each selected grid row. When none are selected, it
        /// warns the user and returns an empty list, so callers only need to check Count.
        /// </summary>
        private List<DataRow> SelectedSettlements()
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataGridViewRow dgvr in dataGridView1.Rows)
            {
                if (dgvr.Selected) rows.Add(((DataRowView)dgvr.DataBoundItem).Row);
            }
            if (rows.Count == 0)
            {
                MessageBox.Show("You must select one or more settlements. ", "Review Settlements", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return rows;
        }

        private bool ReportPrinterSet()
        {
            // The first row of the options table holds this till's settings, and the literal
            // ">Select Printer" means no report printer has been chosen.
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        private void button_ReportOptions_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = SelectedSettlements();
            if (rows.Count == 0) return;
            ReportReviewSettlement report = new ReportReviewSettlement();
            report.lrows = rows;
            report.Show();
        }

        private void button_QuickPrint_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = SelectedSettlements();
            // Selection is checked first, so the user hears about a missing selection before a
            // missing printer.
            if (rows.Count == 0 || !ReportPrinterSet()) return;
            Cursor = Cursors.WaitCursor;
            try
            {
                // Settlements print in selection order. An exception stops the remaining ones and
                // shows a single message.
                foreach (DataRow r in rows)
                {
                    PrintSettlementReport(Convert.ToInt64(r["SettleID"]), r);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error printing report.\n\n" + ex.Message.ToString(), "Print Report");
            }
            Cursor = Cursors.Default;
        }

        // Prints a settlement's report as the options set it; the account row has ConsignorName, ConsignorName4Check and Address.
        internal static void PrintSettlementReport(long settleID, DataRow account)
        {
            Class_SettlementReport c = new Class_SettlementReport();
            c.settleID = settleID;
            c.consignorName = account["ConsignorName"].ToString();
            // The mailing address is the check name on one line and the address on the next.
            c.consignorMailingAddress = account["ConsignorName4Check"].ToString() + Environment.NewLine + account["Address"].ToString();
            // Report type and the two print flags come from the till options rather than from the
            // caller, so quick printing always uses the option defaults.
            c.reportType = Form1.myDT_Options.Rows[0]["SettlementReportType"].ToString();
            c.printUnsoldItems = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["PrintUnsoldItems"]);
            c.printOrdersOnAccount = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["PrintOrdersOnAccount"]);
            c.PrintSettlementReport();
        }

        private void button_UpdateCheckStatus_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty. Only the current row is used, not the
            // whole selection.
            if (dataGridView1.CurrentRow == null) return;
            UpdateCheckStatus checkStatus = new UpdateCheckStatus();
            // The settlement ID is passed to the status form as a string.
            checkStatus.settlementID = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["SettleID"].ToString();
            checkStatus.Show();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Selects every retrieved settlement so the print and report buttons act on all of
            // them.
            dataGridView1.SelectAll();
        }
    }
}
