/*
 * Lists consignors whose unsettled sales and on-account orders meet the chosen filters, settles
 * the selected ones, and prints their settlement reports and laser checks.
 * button_ListConsignors_Click builds a SQL query from the filter controls, fills
 * myDT_SettlementList and binds it to the grid. button_SettleSelectedConsignors_Click settles each
 * selected row in its own transaction, reusing the cutoff stored in dateUsedInFilter by the last
 * retrieval so the same sold items are claimed. It then passes the committed rows to
 * PrintSettlementReport and PrintBankCheck. The check printers render an embedded report into
 * in-memory EMF pages held in m_streams, and Print with PrintPage sends those pages to the check
 * printer. Window geometry and grid column layout are saved to the local options XML file and to
 * the in-memory options row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Xml;

namespace ConsignmentTill
{
    public partial class BatchSettlement : Form
    {
        /// <summary>
        /// Helper passed the grid's column count plus each moved column's index and new display
        /// index; its columnIndexes array is rebuilt from the saved layout in FormatWindowAndGrid.
        /// </summary>
        Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();

        /// <summary>
        /// Taken from the RecordCheckNumber option at load; when false, the check-number box is
        /// disabled and settlements store an empty check number.
        /// </summary>
        bool recordCheckNumber = false;
        /// <summary>
        /// Result of the last retrieval and the grid's data source. Settled rows are removed from
        /// it one by one as their transactions commit.
        /// </summary>
        DataTable myDT_SettlementList;
        /// <summary>
        /// Sold-up-to cutoff computed by the last retrieval. The settle step reuses it so the
        /// SoldItems update matches the rows that were listed, even if the date controls have
        /// changed since.
        /// </summary>
        DateTime dateUsedInFilter;

        /// <summary>
        /// Index into m_streams of the next page PrintPage will draw; Print resets it to 0 before
        /// each print job.
        /// </summary>
        int m_currentPageIndex;
        /// <summary>
        /// Rendered EMF pages for the current check page. Each render replaces this list, so Print
        /// must run before the next render.
        /// </summary>
        IList<Stream> m_streams;


        public BatchSettlement()
        {
            InitializeComponent();
            // The form uses the shared background colour defined on Form1.
            this.BackColor = Form1.formBackColor;
        }

        private void BatchSettlement_Load(object sender, EventArgs e)
        {
            // Layout is restored before the width and reorder handlers are attached inside
            // FormatWindowAndGrid, so restoring the layout does not write it straight back to the
            // options file.
            FormatWindowAndGrid();
            PopulateComboBox_Contracts();

            recordCheckNumber = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["RecordCheckNumber"]);

            // Index 2 is the third designer item, "12 months".
            comboBox_NoSalesForXmonths.SelectedIndex = 2;   //default to 12 months 

            // Without check numbers there is nothing to enter, and the settle button's
            // starting-number check is also skipped.
            if (recordCheckNumber == false)                                     //if not recording cehck number
                numericUpDown_CheckNumberStart.Enabled = false;                 //then disable

            // The order of these nine items must match the switch in button_ListConsignors_Click,
            // which maps each index to a comparison; index 0 is Break-Even, "=0".
            comboBox_OwingAmount.Items.Add("Break-Even");
            comboBox_OwingAmount.Items.Add("Any + amount");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "10 or more");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "20 or more");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "25 or more");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "50 or more");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "100 or more");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "250 or more");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "500 or more");
            // The stored option is used directly as an index, so it must be between 0 and 8.
            comboBox_OwingAmount.SelectedIndex = Convert.ToInt16(Form1.myDT_Options.Rows[0]["SettlementAmountOverDefault"]);

            linkLabel_SoldUpToNote.TabStop = false;                             //don't include tab stop

            // Fees default to applied when either the flat settlement fee or the mail-check fee is
            // set above zero.
            if ((Convert.ToDecimal(Form1.myDT_Options.Rows[0]["SettleMailCheckFee"]) > 0) || (Convert.ToDecimal(Form1.myDT_Options.Rows[0]["SettlementFeeCurrency"]) > 0))
                checkBox_ApplySettlementFees.Checked = true;

            checkBox_FinalizedItemsOnly.Checked = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["SettleFinalizedItemsOnly"]);
        }

        private void FormatWindowAndGrid()
        {
            #region-----WINDOW-----
            try
            {
                // The option holds "state,left,top,width,height", as written in
                // BatchSettlement_FormClosing. State 2 is FormWindowState.Maximized; any other
                // state applies the saved position and size instead.
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowBatchSettlements"].ToString().Split(',')[0]) == 2)
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowBatchSettlements"].ToString().Split(',')[1]);
                    Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowBatchSettlements"].ToString().Split(',')[2]);
                    Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowBatchSettlements"].ToString().Split(',')[3]);
                    Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowBatchSettlements"].ToString().Split(',')[4]);
                }
            #endregion

            #region-----GRID MAIN-----
                // Layout string from SaveDGVColumnPositionWidth: entries "name,displayIndex,width"
                // joined by ':', for example "dgv_SettleFee,4,100:dgv_MailCheck,5,100". An empty
                // string keeps the designer layout.
                string s = Form1.myDT_Options.Rows[0]["GridBatchSettlements"].ToString();
                if (s != "")
                {
                    // Sized to the column count, so a saved display index at or above that count
                    // throws and ends the restore through the empty catch below.
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];
                    string[] columnArrayCVS = s.Split(':');
                    // Each saved entry is matched to a column by name. Entries whose name matches
                    // no column are skipped.
                    foreach (string x in columnArrayCVS)
                    {
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                        {
                            if (dataGridView1.Columns[i].Name == x.Split(',')[0])
                            {
                                // Records which column sits at each display position for the
                                // helper that tracks reordering.
                                classCDICE.columnIndexes[Convert.ToInt32(x.Split(',')[1])] = dataGridView1.Columns[i].Index;
                                dataGridView1.Columns[i].DisplayIndex = Convert.ToInt16(x.Split(',')[1]);
                                dataGridView1.Columns[i].Width = Convert.ToInt16(x.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch { }

            // Both handlers are attached only after the layout has been restored, so the restore
            // itself triggers no save.
            dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnWidthChanged);                 //move event handler here toprevent triggering at form load            
            dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnDisplayIndexChanged);
            #endregion
        }

        /// <summary>
        /// Every width change saves the whole layout at once.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SaveDGVColumnPositionWidth();
        }

        /// <summary>
        /// Dragging one column shifts the display index of others, raising this event several
        /// times. The layout is saved only when EventSequenceFinished reports true, not on each
        /// step.
        /// </summary>
        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
                SaveDGVColumnPositionWidth();
        }

        /// <summary>
        /// Rebuilds the "name,displayIndex,width" list for all columns and writes it to the
        /// GridBatchSettlements node of the local options file and to the in-memory options row.
        /// Errors, such as a missing node, are shown in a message box.
        /// </summary>
        private void SaveDGVColumnPositionWidth()
        {
            string s = "";

            // Every entry, the last included, gets a trailing ':', which TrimEnd removes before
            // saving.
            foreach (DataGridViewColumn column in dataGridView1.Columns)
                s += column.Name + "," + column.DisplayIndex + "," + column.Width + ":";

            XmlDocument optionsXMLdoc;
            try
            {
                optionsXMLdoc = new XmlDocument();
                optionsXMLdoc.Load(Form1.localOptionsFile);

                XmlNode xmlNode_Find_ReceiptLine;
                xmlNode_Find_ReceiptLine = optionsXMLdoc.SelectSingleNode("/NewDataSet/Options/GridBatchSettlements");
                xmlNode_Find_ReceiptLine.InnerText = s.TrimEnd(':');

                if (optionsXMLdoc.HasChildNodes)
                    optionsXMLdoc.Save(Form1.localOptionsFile);

                // The in-memory row is updated as well so the rest of the session sees the new
                // layout without reloading the file.
                Form1.myDT_Options.Rows[0]["GridBatchSettlements"] = s.TrimEnd(':');
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Fills the contract filter with a leading "&gt;All" row whose ContractID is DBNull,
        /// followed by all contracts sorted by name.
        /// </summary>
        private void PopulateComboBox_Contracts()
        {
            this.Cursor = Cursors.WaitCursor;

            DataTable contractsDataTable = new DataTable();
            contractsDataTable.Columns.Add("ContractID", typeof(Int64));
            contractsDataTable.Columns.Add("ContractName", typeof(string));

            // The "All" row is added before Fill so it stays at index 0. The list query treats
            // SelectedIndex > 0 as "filter by this contract".
            DataRow myAllRow = contractsDataTable.NewRow();                //add All option
            myAllRow["ContractID"] = DBNull.Value;
            myAllRow["ContractName"] = ">All";
            contractsDataTable.Rows.Add(myAllRow);

            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd1 = new SqlCommand("SELECT * FROM Contracts ORDER BY ContractName", cn);
                    SqlDataAdapter da1 = new SqlDataAdapter();
                    da1.SelectCommand = cmd1;
                    // Fill appends the contract rows after the row already in the table.
                    da1.Fill(contractsDataTable);
                }

                comboBox_Contracts.DisplayMember = "ContractName";
                comboBox_Contracts.ValueMember = "ContractID";
                // DisplayMember and ValueMember are set before DataSource so the binding starts
                // with the right columns.
                comboBox_Contracts.DataSource = contractsDataTable;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds the list query from the filter controls, runs it, binds the result to the grid
        /// and selects every row. Changing any filter clears the grid, so settling always works on
        /// a list built from the current filters.
        /// </summary>
        private void button_ListConsignors_Click(object sender, EventArgs e)
        {
            string filterExpression = "";
            // Each case becomes a comparison appended directly after the payout expression in the
            // WHERE clause. For example, index 3 gives "... - fee) >=20", so only consignors owed
            // 20 or more are listed.
            switch (comboBox_OwingAmount.SelectedIndex)
            {
                case 0:
                    filterExpression = "=0";
                    break;
                case 1:
                    filterExpression = ">0";
                    break;
                case 2:
                    filterExpression = ">=10";
                    break;
                case 3:
                    filterExpression = ">=20";
                    break;
                case 4:
                    filterExpression = ">=25";
                    break;
                case 5:
                    filterExpression = ">=50";
                    break;
                case 6:
                    filterExpression = ">=100";
                    break;
                case 7:
                    filterExpression = ">=250";
                    break;
                case 8:
                    filterExpression = ">=500";
                    break;
            }

            string txtIndividualConsignorFilter = "";
            // Extra conditions are gathered here with a leading " AND " and appended at the end of
            // the WHERE clause.
            if (checkBox_MailCheckConsignors.Checked)
                txtIndividualConsignorFilter += " AND MailCheck=1 ";

            string txtZeroStockAvailableFilter = "";

            if (checkBox_ZeroStockAvailable.Checked)
            {
                // Sums ItemQuantity per consignor. IsNull turns a consignor with no items into 0,
                // so consignors with no items or a total of zero or less are kept.
                txtZeroStockAvailableFilter = " LEFT JOIN (SELECT ConsignorSupplierID, SUM(ItemQuantity) AS QtyTotal FROM Items GROUP BY ConsignorSupplierID) c " +
                                                          "ON ConsignorsSuppliers.ConsignorSupplierID=c.ConsignorSupplierID ";

                txtIndividualConsignorFilter += " AND IsNull(c.QtyTotal,0) <= 0  ";
            }

            string txtFinalizedItemsOnlyFilter = "";

            // Restricts the summed sold items, not the consignors, to items whose finalize date is
            // today or earlier.
            if (checkBox_FinalizedItemsOnly.Checked)
                txtFinalizedItemsOnlyFilter = " AND @DateToday>=ItemFinalizeDate ";

            string txtSoldItemsJoin = "";

            if (checkBox_NoSalesForXmonths.Checked)
            {
                // Takes the number from the item text, for example "18 months" gives 18, and goes
                // back that many months from today.
                dateUsedInFilter = DateTime.Today.AddMonths(-Convert.ToInt16(comboBox_NoSalesForXmonths.Text.Split(' ')[0]));

                // Consignors with any sale on or after that cutoff get a match in x. Keeping only
                // rows where x is null leaves those with no sales in the period.
                txtSoldItemsJoin = " LEFT JOIN (SELECT ConsignorSupplierID FROM SoldItems WHERE ItemSoldDate>=@SoldUpToDate GROUP BY ConsignorSupplierID) x " +
                                                "ON ConsignorsSuppliers.ConsignorSupplierID=x.ConsignorSupplierID ";

                txtIndividualConsignorFilter += " AND x.ConsignorSupplierID IS NULL ";
            }
            else
            {
                // If today is picked, the current time is used, so sales made so far today are
                // included. Otherwise the end of the picked day is used, that day plus one day
                // minus one second, which is 23:59:59 on that day.
                dateUsedInFilter = dateTimePicker.Value.Date == DateTime.Today ? DateTime.Now : dateTimePicker.Value.Date.AddDays(1).AddSeconds(-1);    //add day in case date today is chosen, so we can do a <= below to include soldupto date; then subtract a second in case it's the next day

                // In this mode only sales up to the cutoff are summed. In no-sales mode every
                // unsettled sale is summed.
                txtFinalizedItemsOnlyFilter += " AND SoldItems.ItemSoldDate<=@SoldUpToDate ";
            }

            // Index 0 is the ">All" row added in PopulateComboBox_Contracts.
            if (comboBox_Contracts.SelectedIndex > 0)
                txtIndividualConsignorFilter += " AND ContractID=@ContractID";

            this.Cursor = Cursors.WaitCursor;

            // A new table is created on each retrieval, so rows removed by an earlier settlement
            // do not carry over.
            myDT_SettlementList = new DataTable();
            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Subquery a sums the unsettled non-supplier sales profit;
                    // Form1.consignorSalesProfit supplies the SQL expression. Subquery b sums
                    // unsettled on-account orders and a bonus of OnAccountBonusPercent percent of
                    // each, rounded to cents. Payout is profit minus on-account plus bonus minus
                    // fee. For example, profit 120, on-account 30, bonus 3 and fees 2 + 1 for a
                    // mail-check consignor give 90. Only consignors with something in a or b are
                    // listed. SettleID 0 and an empty SettleNote are placeholders filled in during
                    // settlement.
                    SqlCommand cmd1 = new SqlCommand("SELECT  ConsignorsSuppliers.ConsignorSupplierID," + 
                                                             Form1.consignorName + " AS ConsignorName," + 
                                                             Form1.sortConsignorName + " AS SortConsignorName, " +
                                                             "ConsignorNumber, FirstName + ' ' + LastName AS ConsignorName4Check, Company, CheckToDonationRecipient, MailCheck, Address, IsNull(a.ConsignorSalesProfit,0) AS ConsignorSalesProfit, IIF(@ApplySettlementFee=1,@SettlementFeeCurrency + IIF(MailCheck=1,@SettleMailCheckFee,0),0) AS SettleFee, IsNull(b.OnConsignorAccountTotal,0) AS OnConsignorAccountTotal, IsNull(b.OnConsignorAccountBonusTotal,0) AS OnConsignorAccountBonusTotal, IsNull(a.ConsignorSalesProfit,0) - IsNull(b.OnConsignorAccountTotal,0) + IsNull(b.OnConsignorAccountBonusTotal,0) - IIF(@ApplySettlementFee=1,@SettlementFeeCurrency + IIF(MailCheck=1,@SettleMailCheckFee,0),0) AS SettlePayoutAmount, 0 AS SettleID, '' AS SettleNote " +
                                                      "FROM ConsignorsSuppliers " +
                                                      "LEFT JOIN (SELECT ConsignorSupplierID, SUM(" + Form1.consignorSalesProfit + ") AS ConsignorSalesProfit " +
                                                                 "FROM SoldItems " +
                                                                 "WHERE SoldItems.IsSupplierItem=0 AND SoldItems.SettleID IS NULL " + txtFinalizedItemsOnlyFilter + " GROUP BY ConsignorSupplierID) a " +
                                                            "ON ConsignorsSuppliers.ConsignorSupplierID=a.ConsignorSupplierID " + 
                                                      txtSoldItemsJoin +
                                                      "LEFT JOIN (SELECT OrderOnAccountConsignorID, SUM(OrderConsignorAccount) AS OnConsignorAccountTotal, SUM(IIF(OnAccountBonusPercent > 0, ROUND(OrderConsignorAccount * (OnAccountBonusPercent * 0.01),2),0)) AS OnConsignorAccountBonusTotal " +
                                                                 "FROM Orders WHERE OrderOnAccountConsignorID IS NOT NULL AND OrderOnAccountSettleID IS NULL GROUP BY OrderOnAccountConsignorID) b " +
                                                            "ON ConsignorsSuppliers.ConsignorSupplierID=b.OrderOnAccountConsignorID " +
                                                      txtZeroStockAvailableFilter +
                                                      "WHERE ConsignorsSuppliers.IsSupplier=0 " +
                                                       " AND " + "(a.ConsignorSalesProfit IS NOT NULL or b.OnConsignorAccountTotal IS NOT NULL)" +
                                                       " AND " + "(IsNull(a.ConsignorSalesProfit,0) - IsNull(b.OnConsignorAccountTotal,0) + IsNull(b.OnConsignorAccountBonusTotal,0) - IIF(@ApplySettlementFee=1,@SettlementFeeCurrency + IIF(MailCheck=1,@SettleMailCheckFee,0),0)) " +
                                                                    filterExpression +
                                                                    " " + txtIndividualConsignorFilter + " " +

                                                     @" ORDER BY  SortConsignorName", cn);

                    // The same fee amounts are used for both the SettleFee column and the payout
                    // filter, so what is listed is what gets filtered.
                    cmd1.Parameters.Add("@ApplySettlementFee", SqlDbType.Bit).Value = checkBox_ApplySettlementFees.Checked;
                    cmd1.Parameters.Add("@SettlementFeeCurrency", SqlDbType.Decimal).Value = Form1.myDT_Options.Rows[0]["SettlementFeeCurrency"];
                    cmd1.Parameters.Add("@SettleMailCheckFee", SqlDbType.Decimal).Value = Form1.myDT_Options.Rows[0]["SettleMailCheckFee"];
                    // Used by the no-sales join or the sold-up-to condition, whichever is in the
                    // query. It is set in every case, so an unused parameter is harmless.
                    cmd1.Parameters.Add("@SoldUpToDate", SqlDbType.DateTime).Value = dateUsedInFilter;
                    cmd1.Parameters.Add("@DateToday", SqlDbType.DateTime).Value = DateTime.Today;
                    // Added only when the ContractID condition was appended above.
                    if (comboBox_Contracts.SelectedIndex > 0)
                        cmd1.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = comboBox_Contracts.SelectedValue;

                    SqlDataAdapter da1 = new SqlDataAdapter();
                    da1.SelectCommand = cmd1;
                    da1.Fill(myDT_SettlementList);

                    // Added after Fill and left empty. SelectedAccountsDataTable writes each row's
                    // grid position here.
                    myDT_SettlementList.Columns.Add("RowIndex", typeof(Int32));

                    // Only the designer columns are shown; the extra query columns stay in the
                    // table for settling and printing.
                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = myDT_SettlementList;

                    // Every listed consignor starts out selected, so settling right after
                    // retrieval settles all of them.
                    dataGridView1.SelectAll();
                }

                if (myDT_SettlementList.Rows.Count == 0)
                {
                    MessageBox.Show("Sorry, no consignors found.  ", "Retrieve Consignors", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the selected rows into a new table with the same columns, ordered by their
        /// current grid position, so settlement runs in the order shown on screen.
        /// </summary>
        private DataTable SelectedAccountsDataTable()
        {
            // Clone copies only the schema, including the RowIndex column.
            DataTable selectedConsignorsDataTable = myDT_SettlementList.Clone();

            foreach (DataGridViewRow dr in dataGridView1.SelectedRows)
            {
                ((DataRowView)dr.DataBoundItem).Row["RowIndex"] = dr.Index;            //add previously sorted row index so I can reset to previous later
                // The RowIndex value is written into the source row just before the import, so the
                // copied row carries it.
                selectedConsignorsDataTable.ImportRow(((DataRowView)dr.DataBoundItem).Row);
            }

            DataView myDV_Filter = new DataView(selectedConsignorsDataTable);
            // SelectedRows is not guaranteed to be in display order. Sorting by the recorded grid
            // index, for example 2, 0, 1 becoming 0, 1, 2, restores it.
            myDV_Filter.Sort = "RowIndex";
            selectedConsignorsDataTable = myDV_Filter.ToTable();

            return selectedConsignorsDataTable;
        }

        /// <summary>
        /// Settles each selected consignor in its own transaction: inserts a settlement record,
        /// tags the unsettled sold items and on-account orders with its ID, then checks that the
        /// tagged totals match the listed ones. On a mismatch it rolls back, otherwise it commits.
        /// Committed rows are then passed on to the report and check printing.
        /// </summary>
        private void button_SettleSelectedConsignors_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more consignors first.  ", "Settlement", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // A starting check number is required only when check numbers are recorded and the
            // check settings group is enabled.
            if (groupBox_CheckData.Enabled && ((numericUpDown_CheckNumberStart.Value == 0) && recordCheckNumber))
            {
                MessageBox.Show("You must enter a starting check number first.  ", "Checks", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                numericUpDown_CheckNumberStart.Focus();
                return;
            }

            // Report copy count from the options; 0 skips settlement reports.
            int copiesPrintReport = Convert.ToInt16(Form1.myDT_Options.Rows[0]["SettlementReportCopies"]);

            //if printing to same printer, notify print Check after Reports finish
            if (copiesPrintReport > 0 && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["PrintCheck"]) && Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == Form1.myDT_Options.Rows[0]["LaserCheckPrinter"].ToString())
            {
                MessageBox.Show("Becuase you have selected the same printer for printing Reports and Checks, you will be prompted to load Checks after Reports have printed.\n\nLoad blank paper into printer.    ","Reports/Checks",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            this.Cursor = Cursors.WaitCursor;

            // Counts committed settlements only, so a rolled-back account uses no check number.
            // With start 1001, if the second account fails, the third account gets 1002.
            int iCnt = 0;

            bool printCheck = false;
            if (System.Convert.ToBoolean(Form1.myDT_Options.Rows[0]["PrintCheck"]))
                printCheck = true;

            List<DataRow> settledAccountDataRows = new List<DataRow>();

            // Works on copies of the selected rows, ordered as shown in the grid. The grid can be
            // cleared by the catch below without losing them.
            DataTable selectedConsignorsDataTable = SelectedAccountsDataTable();    //changed to datatable with index

            SqlTransaction myTransaction = null;

            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    cn.Open();

                    foreach (DataRow dr in selectedConsignorsDataTable.Rows)
                    {

                        SqlCommand myCommand = cn.CreateCommand();

                        // A new transaction is started for each consignor on the shared open
                        // connection. One consignor's failure rolls back only that consignor.
                        myTransaction = cn.BeginTransaction();

                        myCommand.Connection = cn;
                        myCommand.Transaction = myTransaction;

                        Int32 checkNumber = Convert.ToInt32(numericUpDown_CheckNumberStart.Value) + iCnt;
                        decimal conSalesProfit = Convert.ToDecimal(dr["ConsignorSalesProfit"]);
                        decimal onConAccTot = Convert.ToDecimal(dr["OnConsignorAccountTotal"]);
                        decimal onConAccBonusTot = Convert.ToDecimal(dr["OnConsignorAccountBonusTotal"]);

                        // SCOPE_IDENTITY in the same batch returns the ID of the settlement just
                        // inserted, which ExecuteScalar reads.
                        myCommand.CommandText =
                                            @"INSERT INTO ConsignorSettlements(SettleDate, SettleCheckNumber, SettleConsignorSalesProfit, " +
                                                                              @"SettleFee, SettleOnAccountTotal, SettleOnAccountBonusTotal, SettlePayoutAmount, " +
                                                                              @"SettleNote, SettleCheckStatus, SettleConsignorID) " +
                                                                              @"VALUES (@SettleDate, @SettleCheckNumber, @SettleConsignorSalesProfit, " +
                                                                              @"@SettleFee, @SettleOnAccountTotal, @SettleOnAccountBonusTotal, @SettlePayoutAmount, " +
                                                                              @"@SettleNote, @SettleCheckStatus, @SettleConsignorID); " +
                                                              @"SELECT SCOPE_IDENTITY()";

                        myCommand.Parameters.Add("@SettleDate", SqlDbType.DateTime).Value = DateTime.Today;
                        myCommand.Parameters.Add("@SettleCheckNumber", SqlDbType.VarChar).Value = recordCheckNumber ? checkNumber.ToString() : "";
                        // The money values are passed as formatted text, for example 1234.5 as
                        // "1,234.50", to Decimal parameters.
                        myCommand.Parameters.Add("@SettleConsignorSalesProfit", SqlDbType.Decimal).Value = conSalesProfit.ToString("#,0.00");
                        myCommand.Parameters.Add("@SettleFee", SqlDbType.Decimal).Value = Convert.ToDecimal(dr["SettleFee"]).ToString("#,0.00");
                        myCommand.Parameters.Add("@SettleOnAccountTotal", SqlDbType.Decimal).Value = onConAccTot.ToString("#,0.00");
                        myCommand.Parameters.Add("@SettleOnAccountBonusTotal", SqlDbType.Decimal).Value = onConAccBonusTot.ToString("#,0.00");
                        myCommand.Parameters.Add("@SettlePayoutAmount", SqlDbType.Decimal).Value = Convert.ToDecimal(dr["SettlePayoutAmount"]).ToString("#,0.00");
                        // The stored note is trimmed, and a blank note is stored as NULL.
                        myCommand.Parameters.Add("@SettleNote", SqlDbType.VarChar).Value = textBox_SettleNote.Text.Trim() == "" ? (Object)DBNull.Value : textBox_SettleNote.Text.Trim(); //if note is empty then pass to table as DBNull
                        // The check is marked Printed only when checks will be printed and the
                        // payout is positive. A zero or negative balance gets no status.
                        myCommand.Parameters.Add("@SettleCheckStatus", SqlDbType.VarChar).Value = (!printCheck || Convert.ToDecimal(dr["SettlePayoutAmount"]) <= 0) ? (Object)DBNull.Value : "Printed"; //if not printing or there's no payout amount, then don't mark as printed
                        myCommand.Parameters.Add("@SettleConsignorID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];

                        Int64 SettleID = Convert.ToInt64(myCommand.ExecuteScalar());                      //use execute scalar to return SettleID

                        // The same command object is reused for each statement, so its parameters
                        // are cleared between them.
                        myCommand.Parameters.Clear();

                        //add settle id and note to datarow for use in settlement report
                        dr["SettleID"] = SettleID;
                        // The settlement ID and note are written into the copied row so the report
                        // and the check memo can show them.
                        dr["SettleNote"] = textBox_SettleNote.Text;

                        // These conditions must be the same as in the list query so the UPDATE
                        // claims the same sold items that were summed. In no-sales mode the
                        // sold-up-to condition is left out there as well.
                        string finalizeDateFilter = "";

                        if (checkBox_FinalizedItemsOnly.Checked)
                            finalizeDateFilter = " AND @DateToday >= " + "ItemFinalizeDate ";

                        if (!checkBox_NoSalesForXmonths.Checked)
                            finalizeDateFilter += " AND SoldItems.ItemSoldDate<=@SoldUpToDate ";


                        // Only this consignor's items that are still unsettled are tagged. Items
                        // settled by someone else in the meantime are not taken over.
                        myCommand.CommandText = "UPDATE SoldItems SET SettleID=@SettleID WHERE ConsignorSupplierID=@ConsignorSupplierID AND SettleID IS NULL " + finalizeDateFilter;
                        myCommand.Parameters.Add("@SettleID", SqlDbType.BigInt).Value = SettleID;
                        myCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];
                        // Uses the cutoff saved at retrieval time, not the current date controls.
                        myCommand.Parameters.Add("@SoldUpToDate", SqlDbType.DateTime).Value = dateUsedInFilter;         //if sold-up-to-date was used in filter then use it for sold item filter below to include same items in batch
                        myCommand.Parameters.Add("@DateToday", SqlDbType.DateTime).Value = DateTime.Today;

                        myCommand.ExecuteNonQuery();
                        myCommand.Parameters.Clear();


                        // Orders are tagged only when there is an on-account total. Unlike the
                        // sold items, all unsettled on-account orders for the consignor are
                        // tagged, with no date condition.
                        if (Convert.ToDecimal(dr["OnConsignorAccountTotal"]) != 0)
                        {
                            myCommand.CommandText = "UPDATE Orders SET OrderOnAccountSettleID=@OrderOnAccountSettleID " +
                                                    "WHERE OrderOnAccountSettleID IS NULL AND OrderOnAccountConsignorID=@ConsignorSupplierID";
                            myCommand.Parameters.Add("@OrderOnAccountSettleID", SqlDbType.BigInt).Value = SettleID;
                            myCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];

                            myCommand.ExecuteNonQuery();
                            myCommand.Parameters.Clear();
                        }

                        // Re-sums what was actually tagged with this SettleID. Both subqueries
                        // return one row each, with IsNull giving 0, so Read always has one row.
                        myCommand.CommandText = "SELECT a.ConsignorSalesProfit, b.OnConsignorAccountTotal " +
                                                "FROM (SELECT IsNull(SUM(" + Form1.consignorSalesProfit + "),0) AS ConsignorSalesProfit from SoldItems WHERE SettleID=@SettleID) a, " +
                                                    "(SELECT IsNull(SUM(OrderConsignorAccount),0) AS OnConsignorAccountTotal FROM Orders WHERE OrderOnAccountSettleID=@SettleID) b ";
                        myCommand.Parameters.Add("@SettleID", SqlDbType.BigInt).Value = SettleID;

                        decimal conSalesProfitSettled = 0;
                        decimal conOnAccountTotalSettled = 0;

                        using (SqlDataReader dataReader = myCommand.ExecuteReader())
                        { 
                            dataReader.Read();
                            conSalesProfitSettled = Convert.ToDecimal(dataReader["ConsignorSalesProfit"]);
                            conOnAccountTotalSettled = Convert.ToDecimal(dataReader["OnConsignorAccountTotal"]);
                        }

                        myCommand.Parameters.Clear();


                        // Only sales profit and on-account total are compared, not the bonus. For
                        // example, a sale added between listing and settling makes the tagged
                        // profit larger than the listed one, and the whole settlement is rolled
                        // back.
                        if (conSalesProfit != conSalesProfitSettled || onConAccTot != conOnAccountTotalSettled)      //if values selected do not match those settle that means sold items or orders on account were changed during settlement refresh
                        {
                            MessageBox.Show("Consignor: " + dr["ConsignorName"] + "\n\nOne or more of the items selected to settle have been altered (via networked computers?) during the settlement process. " +
                                            "This settlement has been canceled. Please reload/refresh the account list (after process is complete) and try again.", "A Settlement Failed!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            try { myTransaction.Rollback(); }
                            catch (Exception ex) { MessageBox.Show(ex.Message, "Rollback Error!"); }
                        }
                        else
                        {
                            DataRow dataRowToRemove = null;
                            // Finds the list row for this consignor by comparing
                            // ConsignorSupplierID as text.
                            foreach (DataRow dataRow in myDT_SettlementList.Rows)
                            { 
                                if (dataRow["ConsignorSupplierID"].ToString() == dr["ConsignorSupplierID"].ToString())
                                { 
                                    dataRowToRemove = dataRow; 
                                    break; 
                                }
                            }

                            myDT_SettlementList.Rows.Remove(dataRowToRemove);       //remove settled account from datatable, it remains in any data grid(s).

                            // Committed only after the list row is removed. A later failure in
                            // this run does not undo this consignor.
                            myTransaction.Commit();

                            // Only committed accounts are added to this list, so it is exactly
                            // what gets reports and checks.
                            settledAccountDataRows.Add(dr);                     //add to list for use in reports & Checks

                            // The next committed account gets the next check number.
                            iCnt++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure rolls back the current account and clears the grid. Reports and checks
                // still print for accounts already committed in this run.
                try { myTransaction.Rollback(); }
                catch (Exception ex2) { MessageBox.Show(ex2.Message, "Rollback Error!"); }

                // The error is shown after the rollback attempt.
                MessageBox.Show(ex.Message, "Error!");
                
                // The list no longer matches the database after a partial run, so the grid is
                // cleared and a new retrieval is needed.
                dataGridView1.DataSource = null;                        //reset datagridview           

                this.Cursor = Cursors.Default;

                // If nothing was committed, the method returns here and the check number and note
                // are kept for another try. Otherwise it goes on to print what was committed.
                if (settledAccountDataRows.Count == 0)
                    return;
            }

            //Report
            if (settledAccountDataRows.Count > 0)
            {
                // Reports print before checks so that, on a shared printer, the check paper can be
                // loaded afterwards.
                if (copiesPrintReport > 0)
                    PrintSettlementReport(settledAccountDataRows);

                //Bank Check
                if (printCheck && comboBox_OwingAmount.SelectedIndex != 0)         //if set to print and if not set to break-even then print check
                {
                    // On a shared printer, the message box holds check printing until the user has
                    // loaded the checks.
                    if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == Form1.myDT_Options.Rows[0]["LaserCheckPrinter"].ToString() && copiesPrintReport > 0)
                        MessageBox.Show("When all Reports are finished printing, load Laser Checks into printer and click OK.", "WAIT TO CLICK OK!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Every committed account gets a check here, whatever its payout.
                    PrintBankCheck(settledAccountDataRows);
                }
            }

            // The check number and note are cleared after each run, even when some accounts
            // failed.
            numericUpDown_CheckNumberStart.Value = 0;
            textBox_SettleNote.Clear();

            settledAccountDataRows.Clear();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Groups the settled accounts into check pages. The first page holds 1 or 2 checks when
        /// that is set, and every later page holds 3. Leftovers of 1 or 2 get their own page. With
        /// six accounts and 2 on the first page, the pages hold 2, 3 and 1 checks.
        /// </summary>
        private void PrintBankCheck(List<DataRow> settledAccounts)
        {
            this.Cursor = Cursors.WaitCursor;

            // Ensures the short first page is used once. After that, groups fill to three checks.
            bool firstPageChecksPrinted = false;
            List<DataRow> listDRs = new List<DataRow>();

            foreach (DataRow settledAccount in settledAccounts)
            {
                listDRs.Add(settledAccount);

                //print 1 check or 2 checks on first page as specified
                if (numericUpDown_NumberOfChecksOnFirstPage.Value == 1 && listDRs.Count == 1 && !firstPageChecksPrinted)
                {
                    PrintOneLaserCheck(listDRs);
                    listDRs.Clear();
                    firstPageChecksPrinted = true;
                }
                else if (numericUpDown_NumberOfChecksOnFirstPage.Value == 2 && listDRs.Count == 2 && !firstPageChecksPrinted)
                {
                    PrintTwoLaserChecks(listDRs);
                    listDRs.Clear();
                    firstPageChecksPrinted = true;
                }

                // A full page is printed as soon as three accounts have gathered, and the group
                // then starts over.
                if (listDRs.Count == 3)
                {
                    try
                    {
                        Microsoft.Reporting.WinForms.LocalReport lr = new Microsoft.Reporting.WinForms.LocalReport();
                        lr.ReportEmbeddedResource = "ConsignmentTill.Reports.LaserCheck.rdlc";

                        // Six parameters per check, indexed _1 to _3, for three checks on one
                        // page.
                        ReportParameter[] param = new ReportParameter[18];                   //12..18 multilpe checks per page

                        //-----------
                        decimal payoutAmount = Convert.ToDecimal(listDRs[0]["SettlePayoutAmount"]);
                        // The fixed two-decimal format splits the amount into whole units and
                        // cents. For example, 1234.5 gives "1234" and "50", printed as the words
                        // for 1234 followed by "and 50/100".
                        string[] dollarAmountArray = payoutAmount.ToString("0.00").Split('.');
                        string dollars = Class_NumberToWords.NumberToWords(Convert.ToInt16(dollarAmountArray[0]));
                        string cents = dollarAmountArray[1];
                        //--
                        param[0] = new Microsoft.Reporting.WinForms.ReportParameter("PrintDate_1", System.DateTime.Now.ToShortDateString());
                        param[1] = new Microsoft.Reporting.WinForms.ReportParameter("PayoutAmount_1", "**" + payoutAmount.ToString("#,0.00"));
                        param[2] = new Microsoft.Reporting.WinForms.ReportParameter("PayoutAmountWords_1", dollars + " and " + cents + "/100 * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * *");
                        // The memo always starts with "SID:" and the settlement ID. The settlement
                        // note is added only when that box is checked.
                        param[3] = new Microsoft.Reporting.WinForms.ReportParameter("CheckMemo_1", checkBox_PrintNoteOnCheck.Checked == false ? "SID:" + listDRs[0]["SettleID"].ToString() : "SID:" + listDRs[0]["SettleID"].ToString() + " " + listDRs[0]["SettleNote"].ToString());
                        // The check is made out to the company only for a donation-recipient
                        // account with a company name. Otherwise it goes to the consignor's first
                        // and last name.
                        param[4] = new Microsoft.Reporting.WinForms.ReportParameter("WriteCheckTo_1", Convert.ToBoolean(listDRs[0]["CheckToDonationRecipient"]) && listDRs[0]["Company"].ToString() != "" ? listDRs[0]["Company"].ToString() : listDRs[0]["ConsignorName4Check"].ToString());
                        // The address block is printed only for mail-check consignors: the name,
                        // the consignor number in brackets, a newline, then the address.
                        param[5] = new Microsoft.Reporting.WinForms.ReportParameter("Address_1", Convert.ToBoolean(listDRs[0]["MailCheck"]) != true ? "" : listDRs[0]["ConsignorName4Check"].ToString() + "  [" + listDRs[0]["ConsignorNumber"].ToString() + "]" + System.Environment.NewLine + listDRs[0]["Address"].ToString());
                        //-----------
                        decimal payoutAmount2 = Convert.ToDecimal(listDRs[1]["SettlePayoutAmount"]);
                        string[] dollarAmountArray2 = payoutAmount2.ToString("0.00").Split('.');
                        string dollars2 = Class_NumberToWords.NumberToWords(Convert.ToInt16(dollarAmountArray2[0]));
                        string cents2 = dollarAmountArray2[1];
                        //--
                        param[6] = new Microsoft.Reporting.WinForms.ReportParameter("PrintDate_2", System.DateTime.Now.ToShortDateString());
                        param[7] = new Microsoft.Reporting.WinForms.ReportParameter("PayoutAmount_2", "**" + payoutAmount2.ToString("#,0.00"));
                        param[8] = new Microsoft.Reporting.WinForms.ReportParameter("PayoutAmountWords_2", dollars2 + " and " + cents2 + "/100 * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * *");
                        param[9] = new Microsoft.Reporting.WinForms.ReportParameter("CheckMemo_2", checkBox_PrintNoteOnCheck.Checked == false ? "SID:" + listDRs[1]["SettleID"].ToString() : "SID:" + listDRs[1]["SettleID"].ToString() + " " + listDRs[1]["SettleNote"].ToString());
                        param[10] = new Microsoft.Reporting.WinForms.ReportParameter("WriteCheckTo_2", Convert.ToBoolean(listDRs[1]["CheckToDonationRecipient"]) && listDRs[1]["Company"].ToString() != "" ? listDRs[1]["Company"].ToString() : listDRs[1]["ConsignorName4Check"].ToString());
                        param[11] = new Microsoft.Reporting.WinForms.ReportParameter("Address_2", Convert.ToBoolean(listDRs[1]["MailCheck"]) != true ? "" : listDRs[1]["ConsignorName4Check"].ToString() + "  [" + listDRs[1]["ConsignorNumber"].ToString() + "]" + System.Environment.NewLine + listDRs[1]["Address"].ToString());
                        //-----------
                        decimal payoutAmount3 = Convert.ToDecimal(listDRs[2]["SettlePayoutAmount"]);
                        string[] dollarAmountArray3 = payoutAmount3.ToString("0.00").Split('.');
                        string dollars3 = Class_NumberToWords.NumberToWords(Convert.ToInt16(dollarAmountArray3[0]));
                        string cents3 = dollarAmountArray3[1];
                        //--
                        param[12] = new Microsoft.Reporting.WinForms.ReportParameter("PrintDate_3", System.DateTime.Now.ToShortDateString());
                        param[13] = new Microsoft.Reporting.WinForms.ReportParameter("PayoutAmount_3", "**" + payoutAmount3.ToString("#,0.00"));
                        param[14] = new Microsoft.Reporting.WinForms.ReportParameter("PayoutAmountWords_3", dollars3 + " and " + cents3 + "/100 * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * *");
                        param[15] = new Microsoft.Reporting.WinForms.ReportParameter("CheckMemo_3", checkBox_PrintNoteOnCheck.Checked == false ? "SID:" + listDRs[2]["SettleID"].ToString() : "SID:" + listDRs[2]["SettleID"].ToString() + " " + listDRs[2]["SettleNote"].ToString());
                        param[16] = new Microsoft.Reporting.WinForms.ReportParameter("WriteCheckTo_3", Convert.ToBoolean(listDRs[2]["CheckToDonationRecipient"]) && listDRs[2]["Company"].ToString() != "" ? listDRs[2]["Company"].ToString() : listDRs[2]["ConsignorName4Check"].ToString());
                        param[17] = new Microsoft.Reporting.WinForms.ReportParameter("Address_3", Convert.ToBoolean(listDRs[2]["MailCheck"]) != true ? "" : listDRs[2]["ConsignorName4Check"].ToString() + "  [" + listDRs[2]["ConsignorNumber"].ToString() + "]" + System.Environment.NewLine + listDRs[2]["Address"].ToString());
                        //----------

                        lr.SetParameters(param);

                        // EMF output with the check margins from the options, in inches. Each
                        // rendered page becomes one metafile stream.
                        string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat>";
                        deviceInfo += "<MarginTop>" + Form1.myDT_Options.Rows[0]["LaserCheckMarginTop"].ToString() + "in</MarginTop>";
                        deviceInfo += "<MarginLeft>" + Form1.myDT_Options.Rows[0]["LaserCheckMarginLeft"].ToString() + "in</MarginLeft>";
                        deviceInfo += "</DeviceInfo>";
                        // A fresh list for each page group, filled by CreateStream while Render
                        // runs.
                        m_streams = new List<Stream>();

                        Warning[] warnings;
                        lr.Render("Image", deviceInfo, CreateStream, out warnings);
                        // Streams are rewound after rendering so PrintPage can read each one from
                        // the start.
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        Print(Form1.myDT_Options.Rows[0]["LaserCheckPrinter"].ToString());
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); }

                    // The group is cleared even if rendering or printing failed, so those accounts
                    // are not retried on the next page.
                    listDRs.Clear();
                }
            }

            // After the loop at most two accounts are left, printed on a two-check or one-check
            // page.
            if (listDRs.Count == 2)
                PrintTwoLaserChecks(listDRs);

            if (listDRs.Count == 1)
                PrintOneLaserCheck(listDRs);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Prints the first two rows of drList on one page. Parameter building and output are the
        /// same as for a three-check page in PrintBankCheck. Errors are shown in a message box and
        /// not rethrown.
        /// </summary>
        private void PrintTwoLaserChecks(List<DataRow> drList)
        {
            try
            {
                Microsoft.Reporting.WinForms.LocalReport lr = new Microsoft.Reporting.WinForms.LocalReport();
                lr.ReportEmbeddedResource = "ConsignmentTill.Reports.LaserCheck.rdlc";

                // Only the _1 and _2 parameter sets are supplied for a two-check page.
                ReportParameter[] param = new ReportParameter[12];                   //12..18 multilpe checks per page

                //-----------
                decimal payoutAmount1 = Convert.ToDecimal(drList[0]["SettlePayoutAmount"]);
                string[] dollarAmountArray1 = payoutAmount1.ToString("0.00").Split('.');
                string dollars1 = Class_NumberToWords.NumberToWords(Convert.ToInt16(dollarAmountArray1[0]));
                string cents1 = dollarAmountArray1[1];
                //--
                param[0] = new Microsoft.Reporting.WinForms.ReportParameter("PrintDate_1", System.DateTime.Now.ToShortDateString());
                param[1] = new Microsoft.Reporting.WinForms.ReportParameter("PayoutAmount_1", "**" + payoutAmount1.ToString("#,0.00"));
                param[2] = new Microsoft.Reporting.WinForms.ReportParameter("PayoutAmountWords_1", dollars1 + " and " + cents1 + "/100 * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * *");
                param[3] = new Microsoft.Reporting.WinForms.ReportParameter("CheckMemo_1", checkBox_PrintNoteOnCheck.Checked == false ? "SID:" + drList[0]["SettleID"].ToString() : "SID:" + drList[0]["SettleID"].ToString() + " " + drList[0]["SettleNote"].ToString());
                param[4] = new Microsoft.Reporting.WinForms.ReportParameter("WriteCheckTo_1", Convert.ToBoolean(drList[0]["CheckToDonationRecipient"]) && drList[0]["Company"].ToString() != "" ? drList[0]["Company"].ToString() : drList[0]["ConsignorName4Check"].ToString());
                param[5] = new Microsoft.Reporting.WinForms.ReportParameter("Address_1", Convert.ToBoolean(drList[0]["MailCheck"]) != true ? "" : drList[0]["ConsignorName4Check"].ToString() + "  [" + drList[0]["ConsignorNumber"].ToString() + "]" + System.Environment.NewLine + drList[0]["Address"].ToString());
                //-----------
                decimal payoutAmount2 = Convert.ToDecimal(drList[1]["SettlePayoutAmount"]);
                string[] dollarAmountArray2 = payoutAmount2.ToString("0.00").Split('.');
                string dollars2 = Class_NumberToWords.NumberToWords(Convert.ToInt16(dollarAmountArray2[0]));
                string cents2 = dollarAmountArray2[1];
                //--
                param[6] = new Microsoft.Reporting.WinForms.ReportParameter("PrintDate_2", System.DateTime.Now.ToShortDateString());
                param[7] = new Microsoft.Reporting.WinForms.ReportParameter("PayoutAmount_2", "**" + payoutAmount2.ToString("#,0.00"));
                param[8] = new Microsoft.Reporting.WinForms.ReportParameter("PayoutAmountWords_2", dollars2 + " and " + cents2 + "/100 * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * *");
                param[9] = new Microsoft.Reporting.WinForms.ReportParameter("CheckMemo_2", checkBox_PrintNoteOnCheck.Checked == false ? "SID:" + drList[1]["SettleID"].ToString() : "SID:" + drList[1]["SettleID"].ToString() + " " + drList[1]["SettleNote"].ToString());
                param[10] = new Microsoft.Reporting.WinForms.ReportParameter("WriteCheckTo_2", Convert.ToBoolean(drList[1]["CheckToDonationRecipient"]) && drList[1]["Company"].ToString() != "" ? drList[1]["Company"].ToString() : drList[1]["ConsignorName4Check"].ToString());
                param[11] = new Microsoft.Reporting.WinForms.ReportParameter("Address_2", Convert.ToBoolean(drList[1]["MailCheck"]) != true ? "" : drList[1]["ConsignorName4Check"].ToString() + "  [" + drList[1]["ConsignorNumber"].ToString() + "]" + System.Environment.NewLine + drList[1]["Address"].ToString());
                //-----------

                lr.SetParameters(param);

                string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat>";
                deviceInfo += "<MarginTop>" + Form1.myDT_Options.Rows[0]["LaserCheckMarginTop"].ToString() + "in</MarginTop>";
                deviceInfo += "<MarginLeft>" + Form1.myDT_Options.Rows[0]["LaserCheckMarginLeft"].ToString() + "in</MarginLeft>";
                deviceInfo += "</DeviceInfo>";
                m_streams = new List<Stream>();

                Warning[] warnings;
                lr.Render("Image", deviceInfo, CreateStream, out warnings);
                foreach (Stream stream in m_streams)
                    stream.Position = 0;
                // Prints on the configured laser check printer, not on the report printer.
                Print(Form1.myDT_Options.Rows[0]["LaserCheckPrinter"].ToString());
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); }
        }

        /// <summary>
        /// Prints the first row of drList as a single check, using only the _1 parameter set, in
        /// the same way as the multi-check pages.
        /// </summary>
        private void PrintOneLaserCheck(List<DataRow> drList)
        {
            try
            {
                Microsoft.Reporting.WinForms.LocalReport lr = new Microsoft.Reporting.WinForms.LocalReport();
                lr.ReportEmbeddedResource = "ConsignmentTill.Reports.LaserCheck.rdlc";

                //-----------
                decimal payoutAmount3 = Convert.ToDecimal(drList[0]["SettlePayoutAmount"]);
                string[] dollarAmountArray3 = payoutAmount3.ToString("0.00").Split('.');
                string dollars3 = Class_NumberToWords.NumberToWords(Convert.ToInt16(dollarAmountArray3[0]));
                string cents3 = dollarAmountArray3[1];
                //--
                ReportParameter[] param = new ReportParameter[6];                   //12..18 multilpe checks per page
                param[0] = new Microsoft.Reporting.WinForms.ReportParameter("PrintDate_1", System.DateTime.Now.ToShortDateString());
                param[1] = new Microsoft.Reporting.WinForms.ReportParameter("PayoutAmount_1", "**" + payoutAmount3.ToString("#,0.00"));
                param[2] = new Microsoft.Reporting.WinForms.ReportParameter("PayoutAmountWords_1", dollars3 + " and " + cents3 + "/100 * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * * *");
                param[3] = new Microsoft.Reporting.WinForms.ReportParameter("CheckMemo_1", checkBox_PrintNoteOnCheck.Checked == false ? "SID:" + drList[0]["SettleID"].ToString() : "SID:" + drList[0]["SettleID"].ToString() + " " + drList[0]["SettleNote"].ToString());
                param[4] = new Microsoft.Reporting.WinForms.ReportParameter("WriteCheckTo_1", Convert.ToBoolean(drList[0]["CheckToDonationRecipient"]) && drList[0]["Company"].ToString() != "" ? drList[0]["Company"].ToString() : drList[0]["ConsignorName4Check"].ToString());
                param[5] = new Microsoft.Reporting.WinForms.ReportParameter("Address_1", Convert.ToBoolean(drList[0]["MailCheck"]) != true ? "" : drList[0]["ConsignorName4Check"].ToString() + "  [" + drList[0]["ConsignorNumber"].ToString() + "]" + System.Environment.NewLine + drList[0]["Address"].ToString());

                lr.SetParameters(param);

                string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat>";
                deviceInfo += "<MarginTop>" + Form1.myDT_Options.Rows[0]["LaserCheckMarginTop"].ToString() + "in</MarginTop>";
                deviceInfo += "<MarginLeft>" + Form1.myDT_Options.Rows[0]["LaserCheckMarginLeft"].ToString() + "in</MarginLeft>";
                deviceInfo += "</DeviceInfo>";
                m_streams = new List<Stream>();

                Warning[] warnings;
                lr.Render("Image", deviceInfo, CreateStream, out warnings);
                foreach (Stream stream in m_streams)
                    stream.Position = 0;
                Print(Form1.myDT_Options.Rows[0]["LaserCheckPrinter"].ToString());
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); }
        }

        /// <summary>
        /// Builds and prints one settlement report per settled account, using the report type and
        /// print options from the options. The single try around the loop means an error stops the
        /// remaining reports, which is reported once.
        /// </summary>
        private void PrintSettlementReport(List<DataRow> settledAccounts)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                foreach (DataRow settledAccount in settledAccounts)
                {
                    Class_SettlementReport class_report = new Class_SettlementReport();
                    class_report.settleID = Convert.ToInt64(settledAccount["SettleID"]);
                    class_report.consignorName = settledAccount["ConsignorName"].ToString();
                    // The mailing address is the first and last name followed by the address on
                    // the next line.
                    class_report.consignorMailingAddress = settledAccount["ConsignorName4Check"].ToString() + System.Environment.NewLine + settledAccount["Address"].ToString();
                    class_report.reportType = Form1.myDT_Options.Rows[0]["SettlementReportType"].ToString();
                    class_report.printUnsoldItems = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["PrintUnsoldItems"]);
                    class_report.printOrdersOnAccount = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["PrintOrdersOnAccount"]);
                    class_report.PrintSettlementReport();
                }
            }
            catch (Exception ex) { MessageBox.Show("Error printing report.\n\n" + ex.Message.ToString(), "Print Report"); }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Explains the sold-up-to date and suggests setting it back by the refund period so items
        /// that may still be returned are not settled.
        /// </summary>
        private void linkLabel_Note_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("It's a good idea to set the date back the number of days your refund policy states.\nYou don't want to settle sold items that may be returned!     ", "Note!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void numericUpDown_CheckNumberStart_Enter(object sender, EventArgs e)
        {
            // Selects the whole number so typing replaces it instead of adding to it.
            numericUpDown_CheckNumberStart.Select(0, numericUpDown_CheckNumberStart.Text.Length);  //select contents when enter control
        }

        private void numericUpDown_CheckNumberStart_MouseClick(object sender, MouseEventArgs e)
        {
            // The same selection on click, since a mouse click into an already focused control
            // does not raise Enter.
            numericUpDown_CheckNumberStart.Select(0, numericUpDown_CheckNumberStart.Text.Length);
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            dataGridView1.SelectAll();
            this.Cursor = Cursors.Default;
        }

        private void deselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            dataGridView1.ClearSelection();
            this.Cursor = Cursors.Default;
        }

        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Each filter handler below clears the grid, so a list built under older filters
            // cannot be settled. The settle button then finds no selected rows.
            dataGridView1.DataSource = null;
        }

        private void comboBox_OwingAmount_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView1.DataSource = null;
        }

        private void checkBox_ApplySettlementFee_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView1.DataSource = null;
        }

        private void checkBox_MailCheckConsignors_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView1.DataSource = null;
        }

        private void checkBox_FinalizedItemsOnly_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView1.DataSource = null;
        }

        private void comboBox_NoSalesForXmonths_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView1.DataSource = null;
        }

        private void comboBox_Contracts_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView1.DataSource = null;
        }

        private void checkBox_ZeroStockAvailable_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView1.DataSource = null;
        }

        /// <summary>
        /// Shows the count and payout total of the selected rows. It reads SettlePayoutAmount from
        /// each row's bound data, so negative payouts lower the total.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            textBox_SelectedAccountsCount.Text = dataGridView1.SelectedRows.Count.ToString();

            decimal totalPayoutAmount = 0;

            foreach (DataGridViewRow dr in dataGridView1.SelectedRows)
                totalPayoutAmount += Convert.ToDecimal(((System.Data.DataRowView)dr.DataBoundItem).Row["SettlePayoutAmount"]);

            textBox_TotalPayoutAmount.Text = totalPayoutAmount.ToString("#,0.00");
        }

        /// <summary>
        /// Puts an empty starting check number back to 0. The settle button then asks for a number
        /// when check numbers are recorded.
        /// </summary>
        private void numericUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            NumericUpDown numericUpDown = sender as NumericUpDown;

            if (numericUpDown.Text == "")
                numericUpDown.Text = "0";
        }

        /// <summary>
        /// Puts an empty value back to 3, meaning no shorter first page.
        /// </summary>
        private void numericUpDown_NumberOfChecksOnFirstPage_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            NumericUpDown numericUpDown = sender as NumericUpDown;

            if (numericUpDown.Text == "")
                numericUpDown.Text = "3";   //default
        }

        /// <summary>
        /// In no-sales mode the sold-up-to date is not used, so the date picker is disabled and the
        /// month choice enabled. The list query follows the same choice.
        /// </summary>
        private void checkBox_NoSalesForXmonths_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView1.DataSource = null;

            if (checkBox_NoSalesForXmonths.Checked)
            {
                comboBox_NoSalesForXmonths.Enabled = true;
                dateTimePicker.Enabled = false;
                MessageBox.Show("Sold-Up-To-Date is ignored when this option checked. ","No Sales for...",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                comboBox_NoSalesForXmonths.Enabled = false;
                dateTimePicker.Enabled = true;
            }
        }

        private void BatchSettlement_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Geometry is not saved while minimized, so the window does not reopen at minimized
            // bounds.
            if (WindowState == FormWindowState.Minimized)
                return;

            try
            {
                XmlDocument optionsXMLdoc = new XmlDocument();
                optionsXMLdoc.Load(Form1.localOptionsFile);

                XmlNode xmlNode_Find_ReceiptLine;
                xmlNode_Find_ReceiptLine = optionsXMLdoc.SelectSingleNode("/NewDataSet/Options/WindowBatchSettlements");
                // Written as "state,left,top,width,height", the format FormatWindowAndGrid reads
                // at the next load. The state is stored as its enum number.
                xmlNode_Find_ReceiptLine.InnerText = Convert.ToInt16(WindowState).ToString() + "," + Left.ToString() + "," + Top.ToString() + "," + Width.ToString() + "," + Height.ToString();

                if (optionsXMLdoc.HasChildNodes)
                    optionsXMLdoc.Save(Form1.localOptionsFile);

                // The in-memory options row is updated as well, so reopening the form in this
                // session uses the new geometry.
                Form1.myDT_Options.Rows[0]["WindowBatchSettlements"] = Convert.ToInt16(WindowState).ToString() + "," + Left.ToString() + "," + Top.ToString() + "," + Width.ToString() + "," + Height.ToString();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Reminds the user that checks may need reordering when the printer prints on the
        /// underside of the sheet, and to match check numbers against the report.
        /// </summary>
        private void linkLabel_CheckPrintingNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("If your printer prints on the UNDERSIDE of the sheet (orientated in tray), you need to resort the pages for Check Numbers to correspond correctly. Always verify the Check Number matches with report. ", "Check Printing Note", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        
        #region------CHECK PRINTING------

        /// <summary>
        /// Callback for LocalReport.Render. Each page gets a new MemoryStream that is stored in
        /// m_streams for Print and PrintPage.
        /// </summary>
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }

        /// <summary>
        /// Draws the stream at m_currentPageIndex as one full page and asks for another page while
        /// streams remain. With two streams, the first call sets HasMorePages true and the second
        /// sets it false.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // The rectangle is moved back by the printer's hard margins so the image is placed
            // from the physical edge of the paper. The report's own margins then control where the
            // check lands.
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);
            Rectangle adjustedRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageBounds.Width,
                ev.PageBounds.Height);

            // Draw a white background for the report
            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);

            // Draw the report content
            ev.Graphics.DrawImage(pageImage, adjustedRect);

            // Prepare for the next page. Make sure we haven't hit the end.
            m_currentPageIndex++;
            // Advancing the index before the comparison makes the last page end the print job.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }

        /// <summary>
        /// Sends the pages in m_streams to the named printer, one copy each. Missing pages or
        /// invalid printer settings throw, and the callers show the error.
        /// </summary>
        private void Print(string printer)
        {
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");
            PrintDocument printDoc = new PrintDocument();
            // Validity is checked before PrinterName is assigned, so this tests the default
            // printer's settings.
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            else
            {
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                // Reset so each job starts at the first page of the streams just rendered.
                m_currentPageIndex = 0;
                printDoc.PrinterSettings.PrinterName = printer;
                printDoc.PrinterSettings.Copies = 1;
                printDoc.Print();
            }
        }

        #endregion
    }
}
