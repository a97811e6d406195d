/*
 * Lets a user look up consignor settlements and set the check status of the selected ones.
 * Settlements are found either by one settlement or check number, or by consignor plus a look-back
 * period. Both searches fill the shared myDT_Settlements table, which the read-only grid is bound
 * to, so the update button always acts on the result set loaded last. It writes each chosen row to
 * the database and then to its in-memory DataRow. Window and grid layout are read from
 * Form1.myDT_Options on load and written back to both the local XML options file and that table,
 * the grid as columns change and the window on closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;

namespace ConsignmentTill
{
    public partial class UpdateCheckStatus : Form
    {
        public UpdateCheckStatus()
        {
            InitializeComponent();
            // Set after InitializeComponent so the shared colour replaces whatever the designer
            // assigned.
            BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Set by the caller before the form is shown; when not null, Load puts it in the search
        /// box and runs the settlement search at once, treating it as a settlement number because
        /// the search mode defaults to index 0.
        /// </summary>
        public string settlementID;

        /// <summary>
        /// Its columnIndexes array is filled while the saved layout is restored, and its
        /// EventSequenceFinished result decides when a display-index change gets saved.
        /// </summary>
        Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();
        /// <summary>
        /// Cleared and refilled by both searches and rebound to the grid each time; Clear keeps the
        /// columns, so columns added by one query stay in the table after the other query runs.
        /// </summary>
        DataTable myDT_Settlements = new DataTable();

        private void UpdateCheckStatus_Load(object sender, EventArgs e)
        {
            // Restoring layout first means the width and display-index handlers are attached only
            // after the saved values are applied.
            Cursor = Cursors.WaitCursor;

            FormatWindowAndGrid();

            // Defaults are Settlement #, Printed and 1 Month, the first item of each list.
            comboBox_SettleID_CheckNumber.SelectedIndex = 0;
            comboBox_CheckStatus.SelectedIndex = 0;
            comboBox_BackMonths.SelectedIndex = 0;

            // Only the six designer columns are shown; the settlement search returns extra fields
            // such as fees and address that would otherwise become grid columns.
            dataGridView1.AutoGenerateColumns = false;

            // ----------- Consignor/Supplier combo load

            DataTable myDT = new DataTable("ConsignorsSuppliers");
            myDT.Columns.Add("ConsignorSupplierID", typeof(long));
            myDT.Columns.Add("ConsignorName", typeof(string));

            // Placeholder row added before Fill so it stays at index 0; its value is DBNull rather
            // than null, so the retrieve handler's null check lets it through and treats index 0
            // as every consignor.
            DataRow dr = myDT.NewRow();
            dr["ConsignorSupplierID"] = DBNull.Value;
            dr["ConsignorName"] = ">ALL CONSIGNORS";
            myDT.Rows.Add(dr);

            try
            {
                using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                {
                    // The name and sort expressions come from Form1 and are spliced in as SQL
                    // text; only active consignors that are not suppliers are listed. Fill appends
                    // these rows after the placeholder and adds SortConsignorName as a new column.
                    SqlCommand myCommand = new SqlCommand("SELECT ConsignorSupplierID," + Form1.consignorName + @" AS ConsignorName," + Form1.sortConsignorName +
                       " AS SortConsignorName " +
                       "  FROM ConsignorsSuppliers " +
                       " WHERE IsSupplier=0 AND Active=1 " +
                       "  ORDER BY  SortConsignorName", myConn);

                    SqlDataAdapter sda = new SqlDataAdapter();
                    sda.SelectCommand = myCommand;
                    sda.Fill(myDT);
                }

                // Now fill the consignors combo box
                comboBox_Consignor.DisplayMember = "ConsignorName";
                comboBox_Consignor.ValueMember = "ConsignorSupplierID";
                comboBox_Consignor.DataSource = myDT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }


            // Runs even if the consignor query failed, since the search does not depend on the
            // combo.
            if (this.settlementID != null)
            {
                txb_SettlementSearch.Text = this.settlementID;
                // The handler ignores its sender and event arguments, so nulls are passed.
                this.btn_SearchForSettlement_Click(null, null);
            }

            Cursor = Cursors.Default;

        }

        private void btn_SearchForSettlement_Click(object sender, EventArgs e)
        {
            // Search criteria
            string mySearch = "";

            // Settlement
            if (comboBox_SettleID_CheckNumber.SelectedIndex == 0)
            {
                // Whitespace-only input counts as empty.
                if (txb_SettlementSearch.Text.Trim() == "")
                {
                    MessageBox.Show("You must enter a Settlement # first.   ", "Settlement Search", MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                    txb_SettlementSearch.Focus();
                    return;
                }

                try
                {
                    // The parsed value is discarded; this only checks that the text converts to a
                    // 64-bit integer, so input like "12a" or a value beyond Int64 range lands in
                    // the catch.
                    Convert.ToInt64(txb_SettlementSearch.Text);
                }
                catch
                {
                    MessageBox.Show("You must enter a true number for Settlement #.  ", "Settlement Search",
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txb_SettlementSearch.Focus();
                    txb_SettlementSearch.SelectAll();
                    return;
                }

                // The checked text is placed directly into the WHERE clause rather than passed as
                // a parameter.
                mySearch = " ConsignorSettlements.SettleID=" + txb_SettlementSearch.Text.Trim();
            }

            // Check Number
            if (comboBox_SettleID_CheckNumber.SelectedIndex == 1)
            {
                if (txb_SettlementSearch.Text.Trim() == "")
                {
                    MessageBox.Show("You must enter a check # first.   ", "Settlement Search", MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                    txb_SettlementSearch.Focus();
                    return;
                }
                
                // The check number is matched as VarChar text through a parameter and is not
                // checked for being numeric.
                mySearch = " ConsignorSettlements.SettleCheckNumber=@SettleCheckNumber";
            }

            Cursor = Cursors.WaitCursor;
            myDT_Settlements.Clear();

            try
            {
                using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand("SELECT SettleID, SettleDate, SettleCheckNumber, SettleConsignorSalesProfit, SettleFee, SettleOnAccountTotal, SettlePayoutAmount, SettleNote, SettleCheckStatus, " + Form1.consignorName + " AS ConsignorName," +
                                 "      ConsignorNumber, FirstName + ' ' + LastName AS ConsignorName4Check, Company, Address, MailCheck " +
                                "    FROM ConsignorSettlements  " +
                                "     LEFT JOIN ConsignorsSuppliers ON ConsignorSettlements.SettleConsignorID=ConsignorsSuppliers.ConsignorSupplierID      " +
                                "      WHERE " + mySearch, myConn);

                    // Added in both modes; in settlement mode the SQL never references it.
                    myCommand.Parameters.Add("@SettleCheckNumber", SqlDbType.VarChar).Value = txb_SettlementSearch.Text.Trim();

                    SqlDataAdapter sda = new SqlDataAdapter();
                    sda.SelectCommand = myCommand;
                    sda.Fill(myDT_Settlements);
                }
                dataGridView1.DataSource = myDT_Settlements;

                // An empty result still rebinds the grid, so earlier rows disappear before the
                // message shows.
                if (myDT_Settlements.Rows.Count == 0)
                {
                    MessageBox.Show("No settlement found.    ", "Find Settlement", MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            // Focus and selection return to the search box so the next number can be typed over
            // the old one.
            txb_SettlementSearch.Focus();
            txb_SettlementSearch.SelectAll();
            Cursor = Cursors.Default;
        }

        private void btn_RetrieveConsignorSettlements_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the typed text matches no list item; the text is cleared
            // so the user must pick again.
            if (comboBox_Consignor.SelectedValue == null)
            {
                comboBox_Consignor.Text = "";
                MessageBox.Show("Please select an account first. ", "Retrieve Settlements", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                comboBox_Consignor.Focus();
            }
            else
            {
                Cursor = Cursors.WaitCursor;

                // Search criteria
                string mySearch = "";

                // Index 0 is the placeholder row, so any settlement with a positive consignor ID
                // matches; otherwise the selected ID is spliced into the SQL text.
                if (comboBox_Consignor.SelectedIndex == 0)
                    mySearch = " ConsignorSettlements.SettleConsignorID>0 ";
                else
                    mySearch = " ConsignorSettlements.SettleConsignorID=" + comboBox_Consignor.SelectedValue + " ";

                // AddMonths clamps to the end of shorter months, so going back one month from the
                // 31st lands on that month's last day. Index 4 ("All") adds no date clause, and
                // the @SettleDate parameter is then still added but unused.
                DateTime backDate = DateTime.Today;

                // Back Months
                if (comboBox_BackMonths.SelectedIndex == 0)
                {
                    backDate = backDate.AddMonths(-1);
                    mySearch = mySearch + " AND SettleDate>=@SettleDate ";
                }
                if (comboBox_BackMonths.SelectedIndex == 1)
                {
                    backDate = backDate.AddMonths(-3);
                    mySearch = mySearch + " AND SettleDate>=@SettleDate ";
                }
                if (comboBox_BackMonths.SelectedIndex == 2)
                {
                    backDate = backDate.AddMonths(-6);
                    mySearch = mySearch + " AND SettleDate>=@SettleDate ";
                }
                if (comboBox_BackMonths.SelectedIndex == 3)
                {
                    backDate = backDate.AddMonths(-12);
                    mySearch = mySearch + " AND SettleDate>=@SettleDate ";
                }

                myDT_Settlements.Clear();
                
                try
                {
                    using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                    {
                        // Returns fewer columns than the single-settlement search, only those the
                        // grid displays, ordered by settlement number.
                        SqlCommand myCommand = new SqlCommand("SELECT SettleID, SettleDate, SettleCheckNumber, SettleNote, SettleCheckStatus, " + Form1.consignorName + " AS ConsignorName" +
                                "    FROM ConsignorSettlements   " +
                                "     LEFT JOIN ConsignorsSuppliers ON ConsignorSettlements.SettleConsignorID=ConsignorsSuppliers.ConsignorSupplierID          " +
                                "     WHERE   " + mySearch +
                                "     ORDER BY SettleID", myConn);

                        myCommand.Parameters.Add("@SettleDate", SqlDbType.DateTime).Value = backDate;

                        SqlDataAdapter sda = new SqlDataAdapter();
                        sda.SelectCommand = myCommand;
                        sda.Fill(myDT_Settlements);
                    }
                    dataGridView1.DataSource = myDT_Settlements;

                    if (myDT_Settlements.Rows.Count == 0)
                    {
                        MessageBox.Show("No settlements found.", "Consignor Settlements", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
                
                Cursor = Cursors.Default;
            }
        }

        private void button_UpdateCheckStatus_Click(object sender, EventArgs e)
        {
            // Wait cursor is set before the selection check, so the early return must reset it.
            Cursor = Cursors.WaitCursor;

            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a settlement first.  ", "Update Check Status", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Cursor = Cursors.Default;
                return;
            }

            List<DataRow> updateList = new List<DataRow>();

            // Add selected datarows to list
            foreach (DataGridViewRow dgvRow in dataGridView1.SelectedRows)
            {
                // Each selected grid row is mapped through DataBoundItem to the DataRow it shows,
                // which is what gets updated after the database write.
                updateList.Add(((DataRowView)dgvRow.DataBoundItem).Row);
            }

            try
            {
                using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                {
                    // One open connection serves every UPDATE; there is no transaction, so if one
                    // statement throws, rows already written stay changed and the loop stops for
                    // the rest.
                    myConn.Open();

                    foreach (var row in updateList)
                    {
                        SqlCommand sqlC = new SqlCommand("UPDATE ConsignorSettlements SET SettleCheckStatus=@SettleCheckStatus WHERE SettleID=@SettleID", myConn);
                        // The status text is one of the four designer items, because the combo is
                        // a drop-down list.
                        sqlC.Parameters.Add("@SettleCheckStatus", SqlDbType.VarChar).Value = comboBox_CheckStatus.Text;
                        sqlC.Parameters.Add("@SettleID", SqlDbType.BigInt).Value = row["SettleID"];

                        sqlC.ExecuteNonQuery();

                        // The in-memory row changes only after its UPDATE succeeds, keeping each
                        // displayed status in step with what was written.
                        row["SettleCheckStatus"] = comboBox_CheckStatus.Text;
                    }
                }

                // Repaints the grid so the changed status values show.
                dataGridView1.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The window option holds "state,left,top,width,height"; state 2 is
        /// FormWindowState.Maximized, and then the saved bounds are ignored.
        /// </summary>
        private void FormatWindowAndGrid()
        {
            try
            {
                // Window
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowUpdateSettlementCheckStatus"].ToString().Split(',')[0]) == 2) // Maximized
                    WindowState = FormWindowState.Maximized;
                else
                {
                    Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowUpdateSettlementCheckStatus"].ToString().Split(',')[1]);
                    Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowUpdateSettlementCheckStatus"].ToString().Split(',')[2]);
                    Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowUpdateSettlementCheckStatus"].ToString().Split(',')[3]);
                    Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowUpdateSettlementCheckStatus"].ToString().Split(',')[4]);
                }

                // Grid
                string strGridPos = Form1.myDT_Options.Rows[0]["GridUpdateSettlementCheckStatus"].ToString();

                // The grid option holds "name,displayIndex,width" entries joined by ':', for
                // example "ConsignorName,0,200:dgv_SettleID,2,140". Each entry finds its column by
                // name, records the column's index at its saved display position, and applies
                // display index and width. A malformed value throws into the empty catch and ends
                // the restore at that point.
                if (strGridPos != "")
                {
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];

                    string[] colValues = strGridPos.Split(':');

                    foreach (string col in colValues)
                    {
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                        {
                            if (dataGridView1.Columns[i].Name == col.Split(',')[0])
                            {
                                classCDICE.columnIndexes[Convert.ToInt32(col.Split(',')[1])] = dataGridView1.Columns[i].Index;

                                dataGridView1.Columns[i].DisplayIndex = Convert.ToInt16(col.Split(',')[1]);
                                dataGridView1.Columns[i].Width = Convert.ToInt16(col.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {

            }

            // Add updating columns here so that they don't fire before being formatted above.
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            this.dataGridView1.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnDisplayIndexChanged);
        }

        /// <summary>
        /// Every width change rewrites the whole layout string at once.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            this.SaveDGVColumnPositionWidth();
        }

        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Dragging one column shifts several display indexes, so the layout is saved only when
            // EventSequenceFinished reports true for the column count and the moved column's index
            // and position.
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex) == true)
                this.SaveDGVColumnPositionWidth();
        }

        /// <summary>
        /// Builds the same format FormatWindowAndGrid reads; two columns give
        /// "ConsignorName,0,200:dgv_SettleCheckStatus,1,130" once the trailing ':' is trimmed. If
        /// the XML node is missing, SelectSingleNode returns null, the resulting exception is
        /// shown, and the global table is left unchanged.
        /// </summary>
        private void SaveDGVColumnPositionWidth()
        {
            string gridString = "";

            // Get all columns and read each display index.
            foreach (DataGridViewColumn colTemp in dataGridView1.Columns)
            {
                gridString = gridString + colTemp.Name + "," + colTemp.DisplayIndex + "," + colTemp.Width + ":";
            }

            try
            {
                // Load XML File
                System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();

                xDoc.Load(Form1.localOptionsFile);

                System.Xml.XmlNode nodeGridUpdateSettlementCheckStatus = xDoc.SelectSingleNode("/NewDataSet/Options/GridUpdateSettlementCheckStatus");

                nodeGridUpdateSettlementCheckStatus.InnerText = gridString.TrimEnd(':');

                if (xDoc.HasChildNodes) xDoc.Save(Form1.localOptionsFile);

                // Save to global datatable
                Form1.myDT_Options.Rows[0]["GridUpdateSettlementCheckStatus"] = gridString.TrimEnd(':');
                // End Save to global datatable
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// WindowState 1 is Minimized; for Maximized (2) the bounds are still written, but only the
        /// state is used on the next load.
        /// </summary>
        private void UpdateCheckStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Capture Window position and size before closing
            if (Convert.ToInt16(WindowState) == 1) // Minimized
            {
                // Don't save because the window position would then always come up Minimized
            }
            else
            {
                try
                {
                    // Load XML File
                    System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();

                    xDoc.Load(Form1.localOptionsFile);

                    System.Xml.XmlNode nodeWindowUpdateSettlementCheckStatus = xDoc.SelectSingleNode("/NewDataSet/Options/WindowUpdateSettlementCheckStatus");

                    // The file is written before the global table, so a load or save failure
                    // leaves both unchanged.
                    nodeWindowUpdateSettlementCheckStatus.InnerText = Convert.ToInt16(WindowState).ToString() + "," + Left.ToString() + "," + Top.ToString() + "," + Width.ToString() + "," + Height.ToString();

                    if (xDoc.HasChildNodes) xDoc.Save(Form1.localOptionsFile);
                    // End Save XML
                    
                    // Save to global datatable
                    Form1.myDT_Options.Rows[0]["WindowUpdateSettlementCheckStatus"] = Convert.ToInt16(WindowState).ToString() + "," + Left.ToString() + "," + Top.ToString() + "," + Width.ToString() + "," + Height.ToString();
                    // End Save to global datatable
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void comboBox_Consignor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed keys are discarded while the list is open and the selection is cleared, so an
            // entry can only be picked with the mouse there.
            if (comboBox_Consignor.DroppedDown)
            {
                e.Handled = true;
                MessageBox.Show("Mouse selection only when drop-down open. ", "Drop-Down Selection", MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                comboBox_Consignor.SelectedIndex = -1;
                comboBox_Consignor.SelectedIndex = -1; // when the display stays in the open drop-down list it needs to be set twice to clear.
            }
        }

    }
}
