/*
 * Lists consignors who have unsettled consignment sales or unsettled on-account orders, using one
 * SQL query assembled from the filter controls, and binds the result to the grid. Selected grid
 * rows then feed four actions: a payout list report, a printed or on-screen breakdown per
 * consignor, and balancing of negative accounts through form1. Changing any filter sets the grid's
 * DataSource to null, so nothing can be acted on until the list is rebuilt. dateUsedInFilter is
 * set during listing and reused by Unsettled, so breakdowns use the same cutoff as the list.
 * Window bounds and column layout are written both to the local options XML file and to the
 * in-memory options row.
 */
namespace ConsignmentTill
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using Microsoft.Reporting.WinForms;
    
    public class ReviewUnsettledConsignorAccounts : Form
    {
        /// <summary>
        /// Tells the display-index handler when a burst of column moves has finished;
        /// FormatWindowAndGrid seeds its columnIndexes from the saved layout.
        /// </summary>
        private Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();
        private ComboBox comboBox_OwingAmount;
        private DataGridView dataGridView1;
        /// <summary>
        /// Result of the last listing and the source behind every grid row; RowIndex is added after
        /// the fill and is only filled in when the payout list is printed.
        /// </summary>
        private DataTable myDT_AccountList;
        private Form1 myForm1;
        private IContainer components = null;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Sold-up-to cutoff written by button_ListConsignors_Click and read by Unsettled, so a
        /// breakdown reflects the settings in force at the last listing.
        /// </summary>
        private DateTime dateUsedInFilter;
        private DateTimePicker dateTimePicker;
        private Label lb_EndDate;
        /// <summary>
        /// Index of the next page in m_streams to print; Print resets it to zero before each job.
        /// </summary>
        private int m_currentPageIndex;
        /// <summary>
        /// One MemoryStream per rendered EMF page, in render order, collected by CreateStream and
        /// consumed by PrintPage.
        /// </summary>
        private IList<Stream> m_streams;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem deselectAllToolStripMenuItem;
        private Button button_ListConsignors;
        private Button btn_PrintPayoutList;
        private CheckBox checkBox_ApplySettlementFees;
        private TextBox textBox_TotalPayoutAmount;
        private Label label_TotalPayoutAmount;
        private Button button_PrintFullBreakdown;
        private Button button_BalanceAccounts;
        private Button button_ViewFullBreakdown;
        private CheckBox checkBox_FinalizedItemsOnly;
        private CheckBox checkBox_ZeroStockAvailable;
        private ComboBox comboBox_NoSalesForXmonths;
        private CheckBox checkBox_NoSalesForXmonths;
        private DataGridViewTextBoxColumn dgv_ConsignorName;
        private DataGridViewTextBoxColumn dgv_ConsignorSalesProfit;
        private DataGridViewTextBoxColumn dgv_OnConsignorAccountTotal;
        private DataGridViewTextBoxColumn dgv_OnConsignorAccountBonusTotal;
        private DataGridViewTextBoxColumn dgv_SettleFee;
        private DataGridViewTextBoxColumn dgv_PayoutAmount;
        private DataGridViewTextBoxColumn dgv_MailCheck;
        private Panel panel1;
        private ComboBox comboBox_Contracts;

        /// <summary>
        /// The Form1 reference is kept for balancing accounts and for opening ConsignorAccounts on
        /// double-click.
        /// </summary>
        public ReviewUnsettledConsignorAccounts(Form1 form1)
        {
            this.myForm1 = form1;
            this.InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void btn_PrintSelectedPayouts_Click(object sender, EventArgs e)
        {
            // The options row holds this placeholder text when no report printer has been chosen.
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more consignors first.  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Clone copies only the schema, so the table receives just the selected rows.
                DataTable table = this.myDT_AccountList.Clone();
                foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
                {
                    ((DataRowView) row.DataBoundItem).Row["RowIndex"] = row.Index;
                    table.ImportRow(((DataRowView) row.DataBoundItem).Row);
                }
                DataView view = new DataView(table);
                view.Sort = "RowIndex";
                table = view.ToTable();
                // The report form receives the sorted copy; the grid's own table is not reordered.
                ReportUnsettledConsignorAccounts report = new ReportUnsettledConsignorAccounts();
                report.myDTable = table;
                report.Show();
            }
        }

        /// <summary>
        /// Balancing is allowed only when every row examined has a negative payout, and at most one
        /// confirmation is asked about settle fees before the rows are handed to form1.
        /// </summary>
        private void button_BalanceAccounts_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more consignors first.  ", "Balance Account", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
                {
                    DataRow dataRow = ((DataRowView) row.DataBoundItem).Row;
                    // Zero counts as not negative, so a break-even row with payout 0.00 cancels
                    // the whole action.
                    if (Convert.ToDecimal(dataRow["PayoutAmount"]) >= 0M)
                    {
                        MessageBox.Show("Only select accounts that have a negative payout amount. ", "Balance Account", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Once a row with a settle fee is found, the confirmation is asked once and
                    // the break leaves the loop, so rows after that one are not examined here.
                    if (Convert.ToDecimal(dataRow["SettleFee"]) > 0M)
                    {
                        if (MessageBox.Show("Are you sure you want to balance account/s with the Settle Fee included?", "Settle Fee", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                        break;
                    }
                }
                // A schema copy holding only the selected rows is passed on, so form1 gets their
                // IDs and amounts without the unselected rows.
                DataTable table = this.myDT_AccountList.Clone();
                foreach (DataGridViewRow row2 in this.dataGridView1.SelectedRows)
                {
                    table.ImportRow(((DataRowView) row2.DataBoundItem).Row);
                }
                this.myForm1.BalanceConsignorAccountOrder(table);
            }
        }

        /// <summary>
        /// Builds the listing query from SQL fragments chosen by the filter controls, runs it, and
        /// binds and selects the result.
        /// </summary>
        private void button_ListConsignors_Click(object sender, EventArgs e)
        {
            string owingFilter = "";
            // The selected index maps to a comparison that is appended directly after the payout
            // expression in the WHERE clause. The order matches the items added in the Load
            // handler; for example, index 4 ("20 or more") gives "(payout) >=20".
            switch (this.comboBox_OwingAmount.SelectedIndex)
            {
                case 0:
                    owingFilter = "<0";
                    break;
                case 1:
                    owingFilter = "=0";
                    break;
                case 2:
                    owingFilter = ">0";
                    break;
                case 3:
                    owingFilter = ">=10";
                    break;
                case 4:
                    owingFilter = ">=20";
                    break;
                case 5:
                    owingFilter = ">=25";
                    break;
                case 6:
                    owingFilter = ">=50";
                    break;
                case 7:
                    owingFilter = ">=100";
                    break;
                case 8:
                    owingFilter = ">=250";
                    break;
                case 9:
                    owingFilter = ">=500";
                    break;
            }
            string stockJoin = "";
            string whereExtra = "";
            if (this.checkBox_ZeroStockAvailable.Checked)
            {
                // Sums the quantity of every item per consignor. A consignor with no items at all
                // gets NULL, which IsNull turns into 0, so that consignor also passes the "<= 0"
                // test.
                stockJoin = " LEFT JOIN (SELECT ConsignorSupplierID, SUM(ItemQuantity) AS QtyTotal FROM Items GROUP BY ConsignorSupplierID) c ON ConsignorsSuppliers.ConsignorSupplierID=c.ConsignorSupplierID ";
                whereExtra += " AND IsNull(c.QtyTotal,0) <= 0 ";
            }
            string soldItemsFilter = "";
            if (this.checkBox_FinalizedItemsOnly.Checked)
            {
                // Only sold items whose finalize date has been reached by today count toward the
                // sales profit.
                soldItemsFilter = " AND @DateToday>=ItemFinalizeDate ";
            }
            string noSalesJoin = "";
            if (this.checkBox_NoSalesForXmonths.Checked)
            {
                // The month count is the first word of the combo text, e.g. "12 months" gives 12
                // and a cutoff of today minus 12 months.
                this.dateUsedInFilter = DateTime.Today.AddMonths(-Convert.ToInt16(this.comboBox_NoSalesForXmonths.Text.Split(new char[] { ' ' })[0]));
                // This is an anti-join: consignors with any sale on or after the cutoff match x
                // and are then removed by "x.ConsignorSupplierID IS NULL". In this branch no
                // sold-date limit is added to the profit subquery.
                noSalesJoin = " LEFT JOIN (SELECT ConsignorSupplierID FROM SoldItems WHERE ItemSoldDate>=@SoldUpToDate GROUP BY ConsignorSupplierID) x  ON ConsignorsSuppliers.ConsignorSupplierID=x.ConsignorSupplierID ";
                whereExtra += " AND x.ConsignorSupplierID IS NULL ";
            }
            else
            {
                // When the picked date is today, the cutoff is the current moment, so every sale
                // so far counts. For any other date the cutoff is the last second of that day; for
                // example, 10 March gives 10 March 23:59:59.
                if (this.dateTimePicker.Value.Date == DateTime.Today)
                {
                    this.dateUsedInFilter = DateTime.Now;
                }
                else
                {
                    this.dateUsedInFilter = this.dateTimePicker.Value.Date.AddDays(1.0).AddSeconds(-1.0);
                }
                soldItemsFilter += " AND SoldItems.ItemSoldDate<=@SoldUpToDate ";
            }
            // Index 0 is the ">All Contracts" row with a null ID, so a contract filter is added
            // only for a real contract.
            bool filterByContract = this.comboBox_Contracts.SelectedIndex > 0;
            if (filterByContract)
            {
                whereExtra += " AND ContractID=@ContractID";
            }
            this.Cursor = Cursors.WaitCursor;
            // The table is replaced before the try so the empty-result check after the catch
            // always has a table, even when the query fails.
            this.myDT_AccountList = new DataTable();
            try
            {
                using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                {
                    // Subquery a sums the unsettled profit on non-supplier sold items. Subquery b
                    // sums unsettled on-account orders, plus a bonus rounded to 2 places. Payout =
                    // profit − on account + bonus − fee, where the fee is applied only when the
                    // checkbox is set and adds the mail-check fee for mail-check consignors. For
                    // example, 120 − 30 + 3 (10% of 30) − (2 + 1) = 90.00. The payout expression
                    // is repeated in WHERE because a SELECT alias cannot be used there. Consignors
                    // with neither a nor b are dropped.
                    SqlCommand selectCommand = new SqlCommand("SELECT  ConsignorsSuppliers.ConsignorSupplierID," + Form1.consignorName + " AS ConsignorName," + Form1.sortConsignorName + " AS SortConsignorName, MailCheck, IsNull(a.ConsignorSalesProfit,0) AS ConsignorSalesProfit, IIF(@ApplySettlementFee=1,@SettlementFeeCurrency + IIF(MailCheck=1,@SettleMailCheckFee,0),0) AS SettleFee, IsNull(b.OnConsignorAccountTotal,0) AS OnConsignorAccountTotal, IsNull(b.OnConsignorAccountBonusTotal,0) AS OnConsignorAccountBonusTotal, IsNull(a.ConsignorSalesProfit,0) - IsNull(b.OnConsignorAccountTotal,0) + IsNull(b.OnConsignorAccountBonusTotal,0) - IIF(@ApplySettlementFee=1,@SettlementFeeCurrency + IIF(MailCheck=1,@SettleMailCheckFee,0),0) AS PayoutAmount    FROM ConsignorsSuppliers " +
                        "       LEFT JOIN (SELECT ConsignorSupplierID, SUM(" + Form1.consignorSalesProfit + ") AS ConsignorSalesProfit  FROM SoldItems  WHERE SoldItems.IsSupplierItem=0 AND SoldItems.SettleID IS NULL " + soldItemsFilter + " GROUP BY ConsignorSupplierID) a  ON ConsignorsSuppliers.ConsignorSupplierID=a.ConsignorSupplierID        " + noSalesJoin +
                        "       LEFT JOIN (SELECT OrderOnAccountConsignorID, SUM(OrderConsignorAccount) AS OnConsignorAccountTotal, SUM(IIF(OnAccountBonusPercent > 0, ROUND(OrderConsignorAccount * (OnAccountBonusPercent * 0.01),2),0)) AS OnConsignorAccountBonusTotal  FROM Orders WHERE OrderOnAccountConsignorID IS NOT NULL AND OrderOnAccountSettleID IS NULL GROUP BY OrderOnAccountConsignorID) b ON ConsignorsSuppliers.ConsignorSupplierID=b.OrderOnAccountConsignorID     " + stockJoin +
                        "           WHERE ConsignorsSuppliers.IsSupplier=0 AND (a.ConsignorSalesProfit IS NOT NULL or b.OnConsignorAccountTotal IS NOT NULL) AND (IsNull(a.ConsignorSalesProfit,0) - IsNull(b.OnConsignorAccountTotal,0) + IsNull(b.OnConsignorAccountBonusTotal,0) - IIF(@ApplySettlementFee=1,@SettlementFeeCurrency + IIF(MailCheck=1,@SettleMailCheckFee,0),0)) " + owingFilter + whereExtra +
                        "      ORDER BY  SortConsignorName", connection);
                    // @ContractID is added only when its clause is in the query; the other
                    // parameters are always supplied whether their fragments appear or not.
                    selectCommand.Parameters.Add("@ApplySettlementFee", SqlDbType.Bit).Value = this.checkBox_ApplySettlementFees.Checked;
                    selectCommand.Parameters.Add("@SettlementFeeCurrency", SqlDbType.Decimal).Value = Form1.myDT_Options.Rows[0]["SettlementFeeCurrency"];
                    selectCommand.Parameters.Add("@SettleMailCheckFee", SqlDbType.Decimal).Value = Form1.myDT_Options.Rows[0]["SettleMailCheckFee"];
                    selectCommand.Parameters.Add("@SoldUpToDate", SqlDbType.DateTime).Value = this.dateUsedInFilter;
                    selectCommand.Parameters.Add("@DateToday", SqlDbType.DateTime).Value = DateTime.Today;
                    if (filterByContract)
                    {
                        selectCommand.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = this.comboBox_Contracts.SelectedValue;
                    }
                    new SqlDataAdapter { SelectCommand = selectCommand }.Fill(this.myDT_AccountList);
                }
                // RowIndex stays empty until btn_PrintSelectedPayouts_Click stamps the selected
                // rows.
                this.myDT_AccountList.Columns.Add("RowIndex", typeof(int));
                // Only the designer's columns are shown; they bind by DataPropertyName to the
                // query's aliases.
                this.dataGridView1.AutoGenerateColumns = false;
                this.dataGridView1.DataSource = this.myDT_AccountList;
                // Selecting every row raises SelectionChanged, so the payout total starts as the
                // sum of the whole list.
                this.dataGridView1.SelectAll();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
            // This message also appears after a failed query, because the table was reset before
            // the try.
            if (this.myDT_AccountList.Rows.Count == 0)
            {
                MessageBox.Show("Sorry, no consignors found.  ", "Retrieve Consignors", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// For each selected consignor, re-reads the detail through Unsettled and prints the sales
        /// breakdown. It then prints an on-account orders report only when that consignor has such
        /// orders.
        /// </summary>
        private void button_PrintFullBreakDown_Click(object sender, EventArgs e)
        {
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more consignors first.  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
                    {
                        DataRow dataRow = ((DataRowView) row.DataBoundItem).Row;
                        decimal salesProfit = Convert.ToDecimal(dataRow["ConsignorSalesProfit"]);
                        decimal onAccountTotal = Convert.ToDecimal(dataRow["OnConsignorAccountTotal"]);
                        decimal onAccountBonusTotal = Convert.ToDecimal(dataRow["OnConsignorAccountBonusTotal"]);
                        decimal settleFee = Convert.ToDecimal(dataRow["SettleFee"]);
                        string consignorName = dataRow["ConsignorName"].ToString();
                        // Null means the recomputed profit no longer matches the listed value;
                        // that consignor is skipped and the loop carries on with the rest.
                        DataSet set = this.Unsettled(Convert.ToInt64(dataRow["ConsignorSupplierID"]), salesProfit);
                        if (set == null)
                        {
                            MessageBox.Show("Consignor: " + dataRow["ConsignorName"].ToString() + "\n\nOne or more of the unsettled items compiled for this report has been altered (via networked computers?). Report has been canceled. Please reload/refresh the account list and try again.", "Alteration Detected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            continue;
                        }
                        DataTable soldItems = set.Tables[0];
                        DataTable onAccountOrders = set.Tables[1];
                        // Each report has its own try, so a failure in one report does not stop
                        // the next report or the next consignor.
                        try
                        {
                            LocalReport report = new LocalReport();
                            report.ReportEmbeddedResource = "ConsignmentTill.Reports.UnsettledSalesReport.rdlc";
                            report.DataSources.Add(new ReportDataSource("SoldItems", soldItems));
                            ReportParameter[] parameters = new ReportParameter[] { new ReportParameter("ConsignorName", consignorName), new ReportParameter("CompanyName", Form1.companyName), new ReportParameter("SettleFee", settleFee.ToString("#,0.00")), new ReportParameter("OnAccountTotal", onAccountTotal.ToString("#,0.00")), new ReportParameter("OnAccountBonusTotal", onAccountBonusTotal.ToString("#,0.00")) };
                            report.SetParameters(parameters);
                            // Rendering to "Image" with EMF output creates one stream per page
                            // through CreateStream.
                            string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>";
                            // A fresh list per render keeps pages from the previous report from
                            // being printed again.
                            this.m_streams = new List<Stream>();
                            Warning[] warnings;
                            report.Render("Image", deviceInfo, new CreateStreamCallback(this.CreateStream), out warnings);
                            // Rendering leaves each stream at its end; rewinding lets PrintPage
                            // build a Metafile from the start.
                            foreach (Stream stream in this.m_streams)
                            {
                                stream.Position = 0L;
                            }
                            this.Print();
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message.ToString());
                        }
                        // The orders report is skipped entirely for consignors with no unsettled
                        // on-account orders.
                        if (onAccountOrders.Rows.Count > 0)
                        {
                            try
                            {
                                LocalReport report2 = new LocalReport();
                                report2.ReportEmbeddedResource = "ConsignmentTill.Reports.ConsignorCreditUsedOrders.rdlc";
                                report2.DataSources.Add(new ReportDataSource("OnAccountOrders", onAccountOrders));
                                ReportParameter[] parameters2 = new ReportParameter[] { new ReportParameter("ConsignorName", consignorName), new ReportParameter("CompanyName", Form1.companyName) };
                                report2.SetParameters(parameters2);
                                string deviceInfo2 = "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>";
                                this.m_streams = new List<Stream>();
                                Warning[] warnings2;
                                report2.Render("Image", deviceInfo2, new CreateStreamCallback(this.CreateStream), out warnings2);
                                foreach (Stream stream2 in this.m_streams)
                                {
                                    stream2.Position = 0L;
                                }
                                this.Print();
                            }
                            catch (Exception exception2)
                            {
                                MessageBox.Show(exception2.Message.ToString());
                            }
                        }
                    }
                }
                catch (Exception exception3)
                {
                    MessageBox.Show(exception3.Message, "Error!");
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens one ReportReviewUnsettled window per selected consignor, filled from Unsettled and
        /// the row's listed totals.
        /// </summary>
        private void button_ViewFullBreakdown_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more consignors first.  ", "View Report/s", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The confirmation is asked only above five rows; for example, 6 selected prompts,
            // while 5 opens at once.
            if ((this.dataGridView1.SelectedRows.Count > 5) && (MessageBox.Show("Are you sure you want to view " + this.dataGridView1.SelectedRows.Count.ToString() + " reports all at once?\n\nIf not, please select (highlight) just the accounts you wish to view. ", "View Report/s", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
                {
                    DataRow dataRow = ((DataRowView) row.DataBoundItem).Row;
                    decimal salesProfit = Convert.ToDecimal(dataRow["ConsignorSalesProfit"]);
                    decimal onAccountTotal = Convert.ToDecimal(dataRow["OnConsignorAccountTotal"]);
                    decimal onAccountBonusTotal = Convert.ToDecimal(dataRow["OnConsignorAccountBonusTotal"]);
                    decimal settleFee = Convert.ToDecimal(dataRow["SettleFee"]);
                    string consignorName = dataRow["ConsignorName"].ToString();
                    DataSet set = this.Unsettled(Convert.ToInt64(dataRow["ConsignorSupplierID"]), salesProfit);
                    if (set == null)
                    {
                        // Unlike printing, this shows the message and moves on to the next row
                        // without opening a window.
                        MessageBox.Show("Consignor: " + dataRow["ConsignorName"].ToString() + "\n\nOne or more of the unsettled items compiled for this report has been altered (via networked computers?). Report has been canceled. Please reload/refresh the account list and try again.", "Alteration Detected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        ReportReviewUnsettled unsettled = new ReportReviewUnsettled();
                        unsettled.myDT_UnsettledItems = set.Tables[0];
                        unsettled.myDT_OnAccountOrders = set.Tables[1];
                        unsettled.onAccountTotal = onAccountTotal;
                        unsettled.onAccountBonusTotal = onAccountBonusTotal;
                        unsettled.settleFee = settleFee;
                        unsettled.consignorName = consignorName;
                        unsettled.Show();
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clearing the grid forces a new listing, so settle fees shown always match the checkbox.
        /// </summary>
        private void checkBox_ApplySettlementFee_CheckedChanged(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = null;
        }

        private void checkBox_FinalizedItemsOnly_CheckedChanged(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = null;
        }

        private void checkBox_ZeroStockAvailable_CheckedChanged(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = null;
        }

        /// <summary>
        /// Balancing is enabled only for "Owing Store" (index 0, payout &lt; 0), matching the
        /// negative-payout check in the balance handler.
        /// </summary>
        private void comboBox_OwingAmount_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = null;
            if (this.comboBox_OwingAmount.SelectedIndex == 0)
            {
                this.button_BalanceAccounts.Enabled = true;
            }
            else
            {
                this.button_BalanceAccounts.Enabled = false;
            }
        }

        /// <summary>
        /// Render callback: each page gets a new MemoryStream, which is added to m_streams so pages
        /// stay in render order.
        /// </summary>
        private System.IO.Stream CreateStream(string name, string fileNameExtension, System.Text.Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            this.m_streams.Add(stream);
            return stream;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// RowIndex is -1 for the header row, so header double-clicks are ignored; the consignor
        /// comes from CurrentRow.
        /// </summary>
        private void dataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.Cursor = Cursors.WaitCursor;
                ConsignorAccounts accounts = new ConsignorAccounts(this.myForm1);
                accounts.consignorID = Convert.ToInt64(((DataRowView) this.dataGridView1.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"]);
                accounts.Show();
                this.Cursor = Cursors.Default;
            }
        }

        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Dragging one column changes the DisplayIndex of several columns; the layout is saved
            // only once classCDICE reports that the sequence is complete.
            if (this.classCDICE.EventSequenceFinished(this.dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                this.SaveDGVColumnPositionWidth();
            }
        }

        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            this.SaveDGVColumnPositionWidth();
        }

        /// <summary>
        /// Sums PayoutAmount over the selected rows; for example, 1234.5 is shown as "1,234.50",
        /// and no selection shows "0.00".
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            decimal num = 0M;
            foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
            {
                num += Convert.ToDecimal(((DataRowView) row.DataBoundItem).Row["PayoutAmount"]);
            }
            this.textBox_TotalPayoutAmount.Text = num.ToString("#,0.00");
        }

        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = null;
        }

        private void deselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.dataGridView1.ClearSelection();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Restores the window from "state,left,top,width,height", where state 2 is Maximized. It
        /// restores columns from "name,displayIndex,width" entries joined by ':', the format
        /// written by SaveDGVColumnPositionWidth. For example, "dgv_SettleFee,2,120" makes Settle
        /// Fee the third column at 120 wide.
        /// </summary>
        private void FormatWindowAndGrid()
        {
            try
            {
                string[] windowSettings = Form1.myDT_Options.Rows[0]["WindowReviewUnsettledConsignorAccounts"].ToString().Split(new char[] { ',' });
                if (Convert.ToInt16(windowSettings[0]) == 2)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    this.Left = Convert.ToInt16(windowSettings[1]);
                    this.Top = Convert.ToInt16(windowSettings[2]);
                    this.Width = Convert.ToInt16(windowSettings[3]);
                    this.Height = Convert.ToInt16(windowSettings[4]);
                }
                string gridSettings = Form1.myDT_Options.Rows[0]["GridReviewUnsettledConsignorAccounts"].ToString();
                if (gridSettings != "")
                {
                    // columnIndexes maps display position to column index, e.g. entry 2 holds the
                    // Index of the column shown third.
                    this.classCDICE.columnIndexes = new int[this.dataGridView1.Columns.Count];
                    foreach (string columnSetting in gridSettings.Split(new char[] { ':' }))
                    {
                        string[] parts = columnSetting.Split(new char[] { ',' });
                        for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
                        {
                            if (this.dataGridView1.Columns[i].Name == parts[0])
                            {
                                this.classCDICE.columnIndexes[Convert.ToInt32(parts[1])] = this.dataGridView1.Columns[i].Index;
                                this.dataGridView1.Columns[i].DisplayIndex = Convert.ToInt16(parts[1]);
                                this.dataGridView1.Columns[i].Width = Convert.ToInt16(parts[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // The handlers are attached only after the layout is restored, so applying saved
            // settings does not trigger saves.
            this.dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            this.dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(this.dataGridView1_ColumnDisplayIndexChanged);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(ReviewUnsettledConsignorAccounts));
            this.dataGridView1 = new DataGridView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new ToolStripMenuItem();
            this.deselectAllToolStripMenuItem = new ToolStripMenuItem();
            this.dateTimePicker = new DateTimePicker();
            this.checkBox_ApplySettlementFees = new CheckBox();
            this.button_ListConsignors = new Button();
            this.comboBox_OwingAmount = new ComboBox();
            this.lb_EndDate = new Label();
            this.btn_PrintPayoutList = new Button();
            this.textBox_TotalPayoutAmount = new TextBox();
            this.label_TotalPayoutAmount = new Label();
            this.button_PrintFullBreakdown = new Button();
            this.button_BalanceAccounts = new Button();
            this.button_ViewFullBreakdown = new Button();
            this.checkBox_FinalizedItemsOnly = new CheckBox();
            this.checkBox_ZeroStockAvailable = new CheckBox();
            this.comboBox_NoSalesForXmonths = new ComboBox();
            this.checkBox_NoSalesForXmonths = new CheckBox();
            this.panel1 = new Panel();
            this.comboBox_Contracts = new ComboBox();
            this.dgv_ConsignorName = new DataGridViewTextBoxColumn();
            this.dgv_ConsignorSalesProfit = new DataGridViewTextBoxColumn();
            this.dgv_OnConsignorAccountTotal = new DataGridViewTextBoxColumn();
            this.dgv_OnConsignorAccountBonusTotal = new DataGridViewTextBoxColumn();
            this.dgv_SettleFee = new DataGridViewTextBoxColumn();
            this.dgv_PayoutAmount = new DataGridViewTextBoxColumn();
            this.dgv_MailCheck = new DataGridViewTextBoxColumn();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = SystemColors.Window;
            this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.dgv_ConsignorName, this.dgv_ConsignorSalesProfit, this.dgv_OnConsignorAccountTotal, this.dgv_OnConsignorAccountBonusTotal, this.dgv_SettleFee, this.dgv_PayoutAmount, this.dgv_MailCheck });
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 120);
            this.dataGridView1.Margin = new Padding(0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(0x388, 0x227);
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseDoubleClick);
            this.dataGridView1.SelectionChanged += new EventHandler(this.dataGridView1_SelectionChanged);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.selectAllToolStripMenuItem, this.deselectAllToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(0x88, 0x30);
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(0x87, 0x16);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new EventHandler(this.selectAllToolStripMenuItem_Click);
            this.deselectAllToolStripMenuItem.Name = "deselectAllToolStripMenuItem";
            this.deselectAllToolStripMenuItem.Size = new System.Drawing.Size(0x87, 0x16);
            this.deselectAllToolStripMenuItem.Text = "Deselect All";
            this.deselectAllToolStripMenuItem.Click += new EventHandler(this.deselectAllToolStripMenuItem_Click);
            this.dateTimePicker.Checked = false;
            this.dateTimePicker.CustomFormat = "";
            this.dateTimePicker.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.dateTimePicker.Format = DateTimePickerFormat.Short;
            this.dateTimePicker.Location = new System.Drawing.Point(0x124, 12);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(0x6b, 20);
            this.dateTimePicker.TabIndex = 0;
            this.dateTimePicker.ValueChanged += new EventHandler(this.dateTimePicker_ValueChanged);
            this.checkBox_ApplySettlementFees.AutoSize = true;
            this.checkBox_ApplySettlementFees.Location = new System.Drawing.Point(0x18, 0x33);
            this.checkBox_ApplySettlementFees.Name = "checkBox_ApplySettlementFees";
            this.checkBox_ApplySettlementFees.Size = new System.Drawing.Size(0x83, 0x11);
            this.checkBox_ApplySettlementFees.TabIndex = 5;
            this.checkBox_ApplySettlementFees.Text = "Apply Settlement Fees";
            this.checkBox_ApplySettlementFees.UseVisualStyleBackColor = true;
            this.checkBox_ApplySettlementFees.CheckedChanged += new EventHandler(this.checkBox_ApplySettlementFee_CheckedChanged);
            this.button_ListConsignors.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.button_ListConsignors.Location = new System.Drawing.Point(0x19a, 0x52);
            this.button_ListConsignors.Margin = new Padding(3, 2, 3, 2);
            this.button_ListConsignors.Name = "button_ListConsignors";
            this.button_ListConsignors.Size = new System.Drawing.Size(0x8c, 0x1a);
            this.button_ListConsignors.TabIndex = 2;
            this.button_ListConsignors.Text = "List Consignors";
            this.button_ListConsignors.UseVisualStyleBackColor = true;
            this.button_ListConsignors.Click += new EventHandler(this.button_ListConsignors_Click);
            this.comboBox_OwingAmount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_OwingAmount.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.comboBox_OwingAmount.Location = new System.Drawing.Point(410, 11);
            this.comboBox_OwingAmount.Name = "comboBox_OwingAmount";
            this.comboBox_OwingAmount.Size = new System.Drawing.Size(140, 0x18);
            this.comboBox_OwingAmount.TabIndex = 1;
            this.comboBox_OwingAmount.SelectedIndexChanged += new EventHandler(this.comboBox_OwingAmount_SelectedIndexChanged);
            this.lb_EndDate.AutoSize = true;
            this.lb_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.lb_EndDate.Location = new System.Drawing.Point(0xc7, 15);
            this.lb_EndDate.Name = "lb_EndDate";
            this.lb_EndDate.Size = new System.Drawing.Size(0x57, 0x10);
            this.lb_EndDate.TabIndex = 0x19;
            this.lb_EndDate.Text = "Sold up to Date:";
            this.btn_PrintPayoutList.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.btn_PrintPayoutList.Location = new System.Drawing.Point(0x24d, 0x49);
            this.btn_PrintPayoutList.Margin = new Padding(3, 2, 3, 2);
            this.btn_PrintPayoutList.Name = "btn_PrintPayoutList";
            this.btn_PrintPayoutList.Size = new System.Drawing.Size(130, 0x1c);
            this.btn_PrintPayoutList.TabIndex = 8;
            this.btn_PrintPayoutList.Text = "Print Payout List";
            this.btn_PrintPayoutList.UseVisualStyleBackColor = true;
            this.btn_PrintPayoutList.Click += new EventHandler(this.btn_PrintSelectedPayouts_Click);
            this.textBox_TotalPayoutAmount.BackColor = SystemColors.Info;
            this.textBox_TotalPayoutAmount.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.textBox_TotalPayoutAmount.Location = new System.Drawing.Point(0xf5, 0x55);
            this.textBox_TotalPayoutAmount.Name = "textBox_TotalPayoutAmount";
            this.textBox_TotalPayoutAmount.ReadOnly = true;
            this.textBox_TotalPayoutAmount.Size = new System.Drawing.Size(0x9a, 0x17);
            this.textBox_TotalPayoutAmount.TabIndex = 0x30;
            this.textBox_TotalPayoutAmount.TabStop = false;
            this.textBox_TotalPayoutAmount.TextAlign = HorizontalAlignment.Right;
            this.label_TotalPayoutAmount.AutoSize = true;
            this.label_TotalPayoutAmount.Location = new System.Drawing.Point(0xc7, 0x5b);
            this.label_TotalPayoutAmount.Name = "label_TotalPayoutAmount";
            this.label_TotalPayoutAmount.Size = new System.Drawing.Size(40, 13);
            this.label_TotalPayoutAmount.TabIndex = 0x31;
            this.label_TotalPayoutAmount.Text = "Payout";
            this.button_PrintFullBreakdown.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.button_PrintFullBreakdown.Location = new System.Drawing.Point(0x24d, 0x1a);
            this.button_PrintFullBreakdown.Margin = new Padding(3, 2, 3, 2);
            this.button_PrintFullBreakdown.Name = "button_PrintFullBreakdown";
            this.button_PrintFullBreakdown.Size = new System.Drawing.Size(130, 0x1c);
            this.button_PrintFullBreakdown.TabIndex = 7;
            this.button_PrintFullBreakdown.Text = "Print Full Breakdown";
            this.button_PrintFullBreakdown.UseVisualStyleBackColor = true;
            this.button_PrintFullBreakdown.Click += new EventHandler(this.button_PrintFullBreakDown_Click);
            this.button_BalanceAccounts.Enabled = false;
            this.button_BalanceAccounts.Font = new System.Drawing.Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button_BalanceAccounts.Location = new System.Drawing.Point(0x2e5, 0x49);
            this.button_BalanceAccounts.Name = "button_BalanceAccounts";
            this.button_BalanceAccounts.Size = new System.Drawing.Size(130, 0x1c);
            this.button_BalanceAccounts.TabIndex = 4;
            this.button_BalanceAccounts.Text = "Balance Account";
            this.button_BalanceAccounts.UseVisualStyleBackColor = true;
            this.button_BalanceAccounts.Click += new EventHandler(this.button_BalanceAccounts_Click);
            this.button_ViewFullBreakdown.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.button_ViewFullBreakdown.Location = new System.Drawing.Point(0x2e5, 0x1a);
            this.button_ViewFullBreakdown.Margin = new Padding(3, 2, 3, 2);
            this.button_ViewFullBreakdown.Name = "button_ViewFullBreakdown";
            this.button_ViewFullBreakdown.Size = new System.Drawing.Size(130, 0x1c);
            this.button_ViewFullBreakdown.TabIndex = 3;
            this.button_ViewFullBreakdown.Text = "View Full Breakdown";
            this.button_ViewFullBreakdown.UseVisualStyleBackColor = true;
            this.button_ViewFullBreakdown.Click += new EventHandler(this.button_ViewFullBreakdown_Click);
            this.checkBox_FinalizedItemsOnly.AutoSize = true;
            this.checkBox_FinalizedItemsOnly.Location = new System.Drawing.Point(0x18, 0x10);
            this.checkBox_FinalizedItemsOnly.Name = "checkBox_FinalizedItemsOnly";
            this.checkBox_FinalizedItemsOnly.Size = new System.Drawing.Size(0x77, 0x11);
            this.checkBox_FinalizedItemsOnly.TabIndex = 6;
            this.checkBox_FinalizedItemsOnly.Text = "Finalized Items Only";
            this.checkBox_FinalizedItemsOnly.UseVisualStyleBackColor = true;
            this.checkBox_FinalizedItemsOnly.CheckedChanged += new EventHandler(this.checkBox_FinalizedItemsOnly_CheckedChanged);
            this.checkBox_ZeroStockAvailable.AutoSize = true;
            this.checkBox_ZeroStockAvailable.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.checkBox_ZeroStockAvailable.Location = new System.Drawing.Point(0x18, 0x56);
            this.checkBox_ZeroStockAvailable.Name = "checkBox_ZeroStockAvailable";
            this.checkBox_ZeroStockAvailable.Size = new System.Drawing.Size(0x75, 20);
            this.checkBox_ZeroStockAvailable.TabIndex = 56;
            this.checkBox_ZeroStockAvailable.Text = "No Inventory Left";
            this.checkBox_ZeroStockAvailable.UseVisualStyleBackColor = true;
            this.checkBox_ZeroStockAvailable.CheckedChanged += new EventHandler(this.checkBox_ZeroStockAvailable_CheckedChanged);
            this.comboBox_NoSalesForXmonths.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_NoSalesForXmonths.Enabled = false;
            this.comboBox_NoSalesForXmonths.Font = new System.Drawing.Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.comboBox_NoSalesForXmonths.FormattingEnabled = true;
            this.comboBox_NoSalesForXmonths.Items.AddRange(new object[] { "3 months", "6 months", "12 months", "18 months", "24 months" });
            this.comboBox_NoSalesForXmonths.Location = new System.Drawing.Point(290, 0x2f);
            this.comboBox_NoSalesForXmonths.Name = "comboBox_NoSalesForXmonths";
            this.comboBox_NoSalesForXmonths.Size = new System.Drawing.Size(0x6d, 0x18);
            this.comboBox_NoSalesForXmonths.TabIndex = 0x3b;
            this.comboBox_NoSalesForXmonths.SelectedIndexChanged += new EventHandler(this.comboBox_NoSalesForXmonths_SelectedIndexChanged);
            this.checkBox_NoSalesForXmonths.AutoSize = true;
            this.checkBox_NoSalesForXmonths.Font = new System.Drawing.Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBox_NoSalesForXmonths.Location = new System.Drawing.Point(0xca, 0x31);
            this.checkBox_NoSalesForXmonths.Name = "checkBox_NoSalesForXmonths";
            this.checkBox_NoSalesForXmonths.Size = new System.Drawing.Size(0x55, 20);
            this.checkBox_NoSalesForXmonths.TabIndex = 0x3a;
            this.checkBox_NoSalesForXmonths.Text = "No sales for";
            this.checkBox_NoSalesForXmonths.UseVisualStyleBackColor = true;
            this.checkBox_NoSalesForXmonths.CheckedChanged += new EventHandler(this.checkBox_NoSalesForXmonths_CheckedChanged);
            this.panel1.Controls.Add(this.button_ListConsignors);
            this.panel1.Controls.Add(this.comboBox_Contracts);
            this.panel1.Controls.Add(this.comboBox_NoSalesForXmonths);
            this.panel1.Controls.Add(this.dateTimePicker);
            this.panel1.Controls.Add(this.comboBox_OwingAmount);
            this.panel1.Controls.Add(this.lb_EndDate);
            this.panel1.Controls.Add(this.btn_PrintPayoutList);
            this.panel1.Controls.Add(this.checkBox_NoSalesForXmonths);
            this.panel1.Controls.Add(this.label_TotalPayoutAmount);
            this.panel1.Controls.Add(this.checkBox_ZeroStockAvailable);
            this.panel1.Controls.Add(this.textBox_TotalPayoutAmount);
            this.panel1.Controls.Add(this.button_BalanceAccounts);
            this.panel1.Controls.Add(this.checkBox_FinalizedItemsOnly);
            this.panel1.Controls.Add(this.button_PrintFullBreakdown);
            this.panel1.Controls.Add(this.checkBox_ApplySettlementFees);
            this.panel1.Controls.Add(this.button_ViewFullBreakdown);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0x388, 120);
            this.panel1.TabIndex = 7;
            this.comboBox_Contracts.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Contracts.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.comboBox_Contracts.FormattingEnabled = true;
            this.comboBox_Contracts.Location = new System.Drawing.Point(410, 0x2f);
            this.comboBox_Contracts.Margin = new Padding(3, 2, 3, 2);
            this.comboBox_Contracts.Name = "comboBox_Contracts";
            this.comboBox_Contracts.Size = new System.Drawing.Size(140, 0x18);
            this.comboBox_Contracts.TabIndex = 60;
            this.comboBox_Contracts.TabStop = false;
            this.comboBox_Contracts.SelectedIndexChanged += new EventHandler(this.comboBox_Contracts_SelectedIndexChanged);
            this.dgv_ConsignorName.DataPropertyName = "ConsignorName";
            this.dgv_ConsignorName.HeaderText = "Consignor";
            this.dgv_ConsignorName.Name = "dgv_ConsignorName";
            this.dgv_ConsignorName.ReadOnly = true;
            this.dgv_ConsignorName.Width = 240;
            this.dgv_ConsignorSalesProfit.DataPropertyName = "ConsignorSalesProfit";
            style.Format = "N2";
            style.NullValue = null;
            this.dgv_ConsignorSalesProfit.DefaultCellStyle = style;
            this.dgv_ConsignorSalesProfit.HeaderText = "Sales Profit";
            this.dgv_ConsignorSalesProfit.Name = "dgv_ConsignorSalesProfit";
            this.dgv_ConsignorSalesProfit.ReadOnly = true;
            this.dgv_ConsignorSalesProfit.Width = 130;
            this.dgv_OnConsignorAccountTotal.DataPropertyName = "OnConsignorAccountTotal";
            style2.Format = "N2";
            style2.NullValue = null;
            this.dgv_OnConsignorAccountTotal.DefaultCellStyle = style2;
            this.dgv_OnConsignorAccountTotal.HeaderText = "On Account";
            this.dgv_OnConsignorAccountTotal.Name = "dgv_OnConsignorAccountTotal";
            this.dgv_OnConsignorAccountTotal.ReadOnly = true;
            this.dgv_OnConsignorAccountTotal.Width = 130;
            this.dgv_OnConsignorAccountBonusTotal.DataPropertyName = "OnConsignorAccountBonusTotal";
            style3.Format = "N2";
            style3.NullValue = null;
            this.dgv_OnConsignorAccountBonusTotal.DefaultCellStyle = style3;
            this.dgv_OnConsignorAccountBonusTotal.HeaderText = "On Account Bonus";
            this.dgv_OnConsignorAccountBonusTotal.Name = "dgv_OnConsignorAccountBonusTotal";
            this.dgv_OnConsignorAccountBonusTotal.ReadOnly = true;
            this.dgv_OnConsignorAccountBonusTotal.Width = 130;
            this.dgv_SettleFee.DataPropertyName = "SettleFee";
            style4.Format = "N2";
            style4.NullValue = null;
            this.dgv_SettleFee.DefaultCellStyle = style4;
            this.dgv_SettleFee.HeaderText = "Settle Fee";
            this.dgv_SettleFee.Name = "dgv_SettleFee";
            this.dgv_SettleFee.ReadOnly = true;
            this.dgv_SettleFee.Width = 120;
            this.dgv_PayoutAmount.DataPropertyName = "PayoutAmount";
            style5.Format = "N2";
            style5.NullValue = null;
            this.dgv_PayoutAmount.DefaultCellStyle = style5;
            this.dgv_PayoutAmount.HeaderText = "Payout";
            this.dgv_PayoutAmount.Name = "dgv_PayoutAmount";
            this.dgv_PayoutAmount.ReadOnly = true;
            this.dgv_PayoutAmount.Width = 150;
            this.dgv_MailCheck.DataPropertyName = "MailCheck";
            this.dgv_MailCheck.HeaderText = "Mail Check";
            this.dgv_MailCheck.Name = "dgv_MailCheck";
            this.dgv_MailCheck.ReadOnly = true;
            this.dgv_MailCheck.Width = 130;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x388, 0x29f);
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.panel1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "ReviewUnsettledConsignorAccounts";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Review Unsettled Consignor Accounts";
            base.FormClosing += new FormClosingEventHandler(this.ReviewUnsettledConsignorAccounts_FormClosing);
            base.Load += new EventHandler(this.ReviewUnsettledConsignorAccounts_Load);
            ((ISupportInitialize) this.dataGridView1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Puts an "&gt;All Contracts" row with a null ID first, then appends contracts by name.
        /// Fill matches ContractID and ContractName by column name and adds any extra columns from
        /// Contracts.
        /// </summary>
        private void PopulateComboBox_Contracts()
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("ContractID", typeof(long));
            dataTable.Columns.Add("ContractName", typeof(string));
            DataRow row = dataTable.NewRow();
            row["ContractID"] = DBNull.Value;
            row["ContractName"] = ">All Contracts";
            dataTable.Rows.Add(row);
            try
            {
                using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand selectCommand = new SqlCommand("SELECT * FROM Contracts ORDER BY ContractName", connection);
                    new SqlDataAdapter { SelectCommand = selectCommand }.Fill(dataTable);
                }
                this.comboBox_Contracts.DisplayMember = "ContractName";
                this.comboBox_Contracts.ValueMember = "ContractID";
                // DataSource is set after the members, so SelectedValue yields ContractID for the
                // listing query.
                this.comboBox_Contracts.DataSource = dataTable;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Throws when nothing was rendered or the default printer is not valid. The check uses the
        /// default printer before PrinterName is switched to the report printer from options. Print
        /// then raises PrintPage once per page.
        /// </summary>
        private void Print()
        {
            if ((this.m_streams == null) || (this.m_streams.Count == 0))
            {
                throw new Exception("Error: no stream to print.");
            }
            PrintDocument document = new PrintDocument();
            if (!document.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            document.PrintPage += new PrintPageEventHandler(this.PrintPage);
            this.m_currentPageIndex = 0;
            document.PrinterSettings.PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString();
            document.Print();
        }

        /// <summary>
        /// Draws the current EMF stream as one full page on a white background. The rectangle is
        /// shifted by the hard margins so the image starts at the paper edge. With 3 streams, pages
        /// 0, 1 and 2 print, and the index then reaches 3, which ends the job.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            Metafile image = new Metafile(this.m_streams[this.m_currentPageIndex]);
            Rectangle destRect = new Rectangle(ev.PageBounds.Left - ((int) ev.PageSettings.HardMarginX), ev.PageBounds.Top - ((int) ev.PageSettings.HardMarginY), ev.PageBounds.Width, ev.PageBounds.Height);
            ev.Graphics.FillRectangle(Brushes.White, destRect);
            ev.Graphics.DrawImage(image, destRect);
            this.m_currentPageIndex++;
            ev.HasMorePages = this.m_currentPageIndex < this.m_streams.Count;
        }

        /// <summary>
        /// Bounds are not saved while minimized (state 1). The same "state,left,top,width,height"
        /// string goes to the XML file and to the options row, so a reopen in this session uses it
        /// too.
        /// </summary>
        private void ReviewUnsettledConsignorAccounts_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Convert.ToInt16(this.WindowState) != 1)
            {
                try
                {
                    XmlDocument document = new XmlDocument();
                    document.Load(Form1.localOptionsFile);
                    document.SelectSingleNode("/NewDataSet/Options/WindowReviewUnsettledConsignorAccounts").InnerText = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();
                    if (document.HasChildNodes)
                    {
                        document.Save(Form1.localOptionsFile);
                    }
                    Form1.myDT_Options.Rows[0]["WindowReviewUnsettledConsignorAccounts"] = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        /// <summary>
        /// The owing items must be added in the order that button_ListConsignors_Click's switch
        /// expects. Default index 2 ("Any + amount") also leaves Balance disabled, and no-sales
        /// index 2 selects "12 months". Settlement fees are pre-checked when either fee is above
        /// zero.
        /// </summary>
        private void ReviewUnsettledConsignorAccounts_Load(object sender, EventArgs e)
        {
            this.FormatWindowAndGrid();
            this.PopulateComboBox_Contracts();
            this.comboBox_NoSalesForXmonths.SelectedIndex = 2;
            this.comboBox_OwingAmount.Items.Add("Owing Store");
            this.comboBox_OwingAmount.Items.Add("Break-Even");
            this.comboBox_OwingAmount.Items.Add("Any + amount");
            this.comboBox_OwingAmount.Items.Add(Form1.currencySign + "10 or more");
            this.comboBox_OwingAmount.Items.Add(Form1.currencySign + "20 or more");
            this.comboBox_OwingAmount.Items.Add(Form1.currencySign + "25 or more");
            this.comboBox_OwingAmount.Items.Add(Form1.currencySign + "50 or more");
            this.comboBox_OwingAmount.Items.Add(Form1.currencySign + "100 or more");
            this.comboBox_OwingAmount.Items.Add(Form1.currencySign + "250 or more");
            this.comboBox_OwingAmount.Items.Add(Form1.currencySign + "500 or more");
            this.comboBox_OwingAmount.SelectedIndex = 2;
            decimal num = Convert.ToDecimal(Form1.myDT_Options.Rows[0]["SettleMailCheckFee"]);
            decimal num2 = Convert.ToDecimal(Form1.myDT_Options.Rows[0]["SettlementFeeCurrency"]);
            if ((num > 0M) || (num2 > 0M))
            {
                this.checkBox_ApplySettlementFees.Checked = true;
            }
            this.checkBox_FinalizedItemsOnly.Checked = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["SettleFinalizedItemsOnly"]);
        }

        /// <summary>
        /// Writes "name,displayIndex,width" for each column, joined by ':' with the trailing ':'
        /// trimmed, e.g. "dgv_ConsignorName,0,240:dgv_ConsignorSalesProfit,1,130".
        /// </summary>
        private void SaveDGVColumnPositionWidth()
        {
            string str = "";
            foreach (DataGridViewColumn column in this.dataGridView1.Columns)
            {
                str = str + column.Name + "," + column.DisplayIndex + "," + column.Width + ":";
            }
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(Form1.localOptionsFile);
                document.SelectSingleNode("/NewDataSet/Options/GridReviewUnsettledConsignorAccounts").InnerText = str.TrimEnd(new char[] { ':' });
                if (document.HasChildNodes)
                {
                    document.Save(Form1.localOptionsFile);
                }
                Form1.myDT_Options.Rows[0]["GridReviewUnsettledConsignorAccounts"] = str.TrimEnd(new char[] { ':' });
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.dataGridView1.SelectAll();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Re-reads one consignor's unsettled sold items with the listing's cutoff and finalized
        /// option. Returns null when their summed profit differs from the value in the grid. For
        /// example, 90.00 listed against 85.00 now gives null. Otherwise it adds the unsettled
        /// on-account orders and returns the sold items as table 0 and the orders as table 1.
        /// </summary>
        private DataSet Unsettled(long consignorID, decimal consignorSalesProfit)
        {
            DataSet set = new DataSet();
            DataTable soldItems = new DataTable();
            DataTable onAccountOrders = new DataTable();
            try
            {
                using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand selectCommand = new SqlCommand("SELECT SoldItemID, ItemSKU, ItemName, ItemSoldDate, ItemQuantitySold, " + Form1.priceLessBothBuyersFees + " AS PriceLessBuyerFee, " + Form1.priceLessBothBuyersFeesSubtotal + " AS ConsignmentSales," + Form1.consignorSalesProfit + " AS ConsignorSalesProfit    FROM SoldItems       WHERE SoldItems.ConsignorSupplierID=@ConsignorSupplierID AND SoldItems.ItemSoldDate<=@SoldUpToDate AND SoldItems.SettleID IS NULL" + (this.checkBox_FinalizedItemsOnly.Checked ? " AND @DateToday>=ItemFinalizeDate" : "") + "      ORDER BY ItemSoldDate", connection);
                    selectCommand.Parameters.Add("@DateToday", SqlDbType.DateTime).Value = DateTime.Today;
                    selectCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = consignorID;
                    selectCommand.Parameters.Add("@SoldUpToDate", SqlDbType.DateTime).Value = this.dateUsedInFilter;
                    new SqlDataAdapter { SelectCommand = selectCommand }.Fill(soldItems);
                    // The check is skipped when no items come back, which covers consignors listed
                    // only for on-account orders; Compute over zero rows gives no number to
                    // compare.
                    if ((soldItems.Rows.Count != 0) && (consignorSalesProfit != Convert.ToDecimal(soldItems.Compute("Sum(ConsignorSalesProfit)", ""))))
                    {
                        return null;
                    }
                    SqlCommand ordersCommand = new SqlCommand("SELECT OrderID, OrderDate, OrderFinalTotal, OrderConsignorAccount, OrderNotes FROM Orders WHERE OrderOnAccountConsignorID=@ConsignorID AND OrderOnAccountSettleID IS NULL     ORDER BY OrderDate", connection);
                    ordersCommand.Parameters.Add("@ConsignorID", SqlDbType.BigInt).Value = consignorID;
                    new SqlDataAdapter { SelectCommand = ordersCommand }.Fill(onAccountOrders);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString());
            }
            set.Tables.Add(soldItems);
            set.Tables.Add(onAccountOrders);
            return set;
        }

        /// <summary>
        /// The no-sales option and the sold-up-to date are exclusive: the listing uses only one of
        /// them to set dateUsedInFilter, so only the relevant control is enabled.
        /// </summary>
        private void checkBox_NoSalesForXmonths_CheckedChanged(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = null;
            if (this.checkBox_NoSalesForXmonths.Checked)
            {
                this.comboBox_NoSalesForXmonths.Enabled = true;
                this.dateTimePicker.Enabled = false;
                MessageBox.Show("Sold-Up-To-Date is ignored when this option checked. ", "No Sales for...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.comboBox_NoSalesForXmonths.Enabled = false;
                this.dateTimePicker.Enabled = true;
            }
        }

        private void comboBox_NoSalesForXmonths_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = null;
        }

        private void comboBox_Contracts_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = null;
        }
    }
}
