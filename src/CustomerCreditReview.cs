/*
 * Lists credit adjustments from the CustomerCredit table for one customer or all active customers,
 * optionally within a date range, and lets the clerk open the linked order, open the customer's
 * account, or print a report of selected rows. On load it restores the saved window and grid
 * layout from Form1.myDT_Options, then fills myDT_Customers with a leading ">All Customers" row
 * (ID -1) followed by the active customers, and binds that table to the customer combo. Retrieve
 * builds a WHERE clause from the combo and the date checkbox and fills myDT_CreditAdjustments,
 * which the grid and the print handler share. Column moves, resizes and closing the form write the
 * layout back to both the local options XML file and the in-memory options row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;

namespace ConsignmentTill
{
    public partial class CustomerCreditReview : Form
    {
        /// <summary>
        /// Kept only to pass on to ReviewOrders when an order is opened.
        /// </summary>
        private Form1 myForm1;
        /// <summary>
        /// Holds a display-position-to-column-index map filled while restoring the layout, and
        /// decides when a burst of display index changes has ended so the layout is saved once.
        /// </summary>
        private Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();
        /// <summary>
        /// Customer list bound to the combo; row 0 is the "&gt;All Customers" entry with ID -1,
        /// which Retrieve recognises by its position.
        /// </summary>
        private DataTable myDT_Customers = new DataTable();
        /// <summary>
        /// Gets an extra RowIndex column on load that the query never fills; the print handler uses
        /// it to keep grid order.
        /// </summary>
        private DataTable myDT_CreditAdjustments = new DataTable();
        /// <summary>
        /// Reused while its window still exists, so repeated clicks retarget one account window
        /// instead of opening several.
        /// </summary>
        private CustomerAccounts myCustAcc = new CustomerAccounts();

        public CustomerCreditReview(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();
            // Set after InitializeComponent so it overrides any colour from the designer.
            BackColor = Form1.formBackColor;
        }

        private void CustomerCreditReview_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // Runs before any data is bound so the saved column order and widths are in place when
            // the grid first fills.
            FormatWindowAndGrid();

            // Added before any fill; Fill later adds the query's columns beside it, and RowIndex
            // stays DBNull until a report is printed.
            myDT_CreditAdjustments.Columns.Add("RowIndex", typeof(int));

            // The schema is declared before the first row so CustomerID is Int64 and the string
            // "-1" below is converted to -1 on assignment.
            myDT_Customers.Columns.Add("CustomerID", typeof(Int64));
            myDT_Customers.Columns.Add("CustomerName", typeof(string));
            DataRow dataRow = myDT_Customers.NewRow();
            dataRow["CustomerID"] = "-1";
            dataRow["CustomerName"] = ">All Customers";
            myDT_Customers.Rows.Add(dataRow);

            try
            {
                using (SqlConnection openCon = new SqlConnection(Form1.dbConnectionString))
                {
                    string queryCustomers = "SELECT CustomerID, FirstName, LastName, LastName + ', ' + FirstName " +
                        "AS CustomerName FROM Customers WHERE Active=1 " +
                        " ORDER BY  LastName, FirstName";
                    SqlCommand cmd = new SqlCommand(queryCustomers, openCon);
                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.SelectCommand = cmd;
                    // Fill appends the customers after the sentinel row and adds the FirstName and
                    // LastName columns, which the sort handler uses to rebuild names; the sentinel
                    // has DBNull in both.
                    adapter.Fill(myDT_Customers);
                }

                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                comboBox_Customers.DataSource = myDT_Customers;
                comboBox_Customers.SelectAll();
            }
            catch (Exception ad)
            {
                // On failure the combo may be left unbound; the cursor is still reset below.
                MessageBox.Show(ad.Message.ToString());
            }

            Cursor = Cursors.Default;
        }

        private void button_Retrieve_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected or the typed text matches no item,
            // which is also the state after a re-sort sets SelectedIndex to -1.
            if (comboBox_Customers.SelectedValue == null)
            {
                comboBox_Customers.Text = "";
                MessageBox.Show("Please select a Customer first. ", "Credit Review", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox_Customers.Focus();
                return;
            }


            Cursor = Cursors.WaitCursor;

            string queryAddition = "";
            // Index 0 is the ">All Customers" row, so no customer condition is added for it.
            if (comboBox_Customers.SelectedIndex != 0)
            {
                queryAddition += " WHERE CustomerCredit.CustomerID=@CustomerID  ";
            }

            // Each condition starts with WHERE if none exists yet, otherwise AND; with both set
            // the clause becomes "WHERE CustomerCredit.CustomerID=@CustomerID AND
            // CreditAdjustDate>=@StartDate AND CreditAdjustDate<=@EndDate".
            if (checkBox_FilterByDates.Checked)
            {
                if (queryAddition == "")
                {
                    queryAddition += " WHERE ";
                }
                else
                {
                    queryAddition += " AND ";
                }
                queryAddition += " CreditAdjustDate>=@StartDate AND CreditAdjustDate<=@EndDate ";
            }

            // Clear drops the rows but keeps the columns, including RowIndex, so repeated
            // retrievals keep the same schema.
            myDT_CreditAdjustments.Clear();

            try
            {
                using (SqlConnection openCon = new SqlConnection(Form1.dbConnectionString))
                {
                    string query = "SELECT CustomerCredit.CustomerID, CreditAdjustReason, CreditAdjustAmount, CreditAdjustDate, Clerk, OrderID, " +
                        "LastName + ', ' + FirstName AS CustomerName " +
                        " FROM CustomerCredit " +
                        "    LEFT JOIN Customers ON CustomerCredit.CustomerID=Customers.CustomerID  " + queryAddition +
                        "  ORDER BY  CreditAdjustDate";

                    SqlCommand cmd = new SqlCommand(query, openCon);
                    // All three parameters are added whatever the clause holds; ones the query
                    // text does not reference do not affect the filter. For the all-customers row
                    // the value is -1.
                    cmd.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = comboBox_Customers.SelectedValue;
                    cmd.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_StartDate.Value.Date;
                    // The start is truncated to midnight and the end extended to the last second
                    // of its day: an end date of 5 March becomes 5 March 23:59:59, so adjustments
                    // made during that day are included.
                    cmd.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);

                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.SelectCommand = cmd;
                    adapter.Fill(myDT_CreditAdjustments);
                }

                // With auto-generation off only the designer columns appear, matched by
                // DataPropertyName, so CustomerID and RowIndex stay hidden.
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = myDT_CreditAdjustments;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }


            Cursor = Cursors.Default;
        }

        private void button_ViewOrder_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0 || dataGridView1.SelectedRows.Count > 1)
            {
                MessageBox.Show("You must select one credit adjustment. ", "View Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["OrderID"] == DBNull.Value)
            {
                // With full-row, single selection, CurrentRow is the selected row; a DBNull
                // OrderID means there is no order to open.
                MessageBox.Show("This adjustment does not originate from an order. ", "View Order", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                Cursor = Cursors.WaitCursor;

                ReviewOrders formReviewOrders = new ReviewOrders(myForm1);
                // The search field and order number are set before Show so the new window opens
                // already pointed at this order.
                formReviewOrders.comboBox_FieldToSearch.SelectedIndex = 1;
                formReviewOrders.txb_OrderSearch.Text = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["OrderID"].ToString();

                formReviewOrders.Show();

                Cursor = Cursors.Default;
            }
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            // ">Select Printer" is the placeholder value meaning no report printer has been
            // chosen.
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more rows to print report. ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Clone copies the schema only, RowIndex included, so the selected rows can be
                // imported without touching the grid's table contents.
                DataTable myDT_revisedCreditAdjustments = myDT_CreditAdjustments.Clone();

                // SelectedRows need not follow grid order, so each row's current grid position is
                // stamped into RowIndex before import; selecting rows 7, 2 and 5 yields a report
                // ordered 2, 5, 7. The stamp is also written to the shared table's row.
                foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)
                {
                    ((DataRowView)dgvr.DataBoundItem).Row["RowIndex"] = dgvr.Index;
                    myDT_revisedCreditAdjustments.ImportRow(((DataRowView)dgvr.DataBoundItem).Row);
                }

                DataView dataView = new DataView(myDT_revisedCreditAdjustments);
                dataView.Sort = "RowIndex";
                // ToTable produces a new table in the view's sorted order.
                myDT_revisedCreditAdjustments = dataView.ToTable();

                ReportMembership formReport = new ReportMembership();
                // The report receives its data through this field before it is shown.
                formReport.myDT_creditAdjustments = myDT_revisedCreditAdjustments;
                formReport.Show();
            }
        }

        private void button_ViewCustomer_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0 || dataGridView1.SelectedRows.Count > 1)
            {
                MessageBox.Show("You must select one credit adjustment. ", "View Customer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                Cursor = Cursors.WaitCursor;

                // CustomerID comes from CustomerCredit, not the joined Customers row, so it is
                // present even when the join finds no customer.
                Int64 customerID = Convert.ToInt64(((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["CustomerID"]);
                // The initial instance is never shown, so Created is false on the first click and
                // a new window is made; later clicks reuse it while it exists, and a closed window
                // is replaced.
                if (myCustAcc.Created)
                {
                    myCustAcc.customerID = customerID;
                    myCustAcc.SelectCustomer();
                }
                else
                {
                    myCustAcc = new CustomerAccounts();
                    myCustAcc.customerID = customerID;
                    myCustAcc.Show();
                }
                myCustAcc.BringToFront();

                Cursor = Cursors.Default;
            }
        }

        private void FormatWindowAndGrid()
        {
            try
            {
                // The option string is "state,left,top,width,height" as written on closing; state
                // 2 is FormWindowState.Maximized, in which case the saved position and size are
                // ignored.
                if (System.Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowCustomerCreditAdjustReview"].ToString().Split(',')[0]) == 2)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    // Example: "0,100,50,1024,700" places the form at left 100, top 50, size 1024
                    // by 700.
                    this.Left = System.Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowCustomerCreditAdjustReview"].ToString().Split(',')[1]);
                    this.Top = System.Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowCustomerCreditAdjustReview"].ToString().Split(',')[2]);

                    this.Width = System.Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowCustomerCreditAdjustReview"].ToString().Split(',')[3]);
                    this.Height = System.Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowCustomerCreditAdjustReview"].ToString().Split(',')[4]);
                }

                // The string is "name,displayIndex,width" entries joined by ':', as written by
                // SaveDGVColumnPositionWidth; an empty string leaves the designer layout.
                string gridProperties = Form1.myDT_Options.Rows[0]["GridCustomerCreditAdjustReview"].ToString();
                if (gridProperties != "")
                {
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];
                    string[] gridColumnsPropertysplit = gridProperties.Split(':');
                    foreach (string s in gridColumnsPropertysplit)
                    {
                        for (int j = 0; j < dataGridView1.Columns.Count; j++)
                        {
                            if (dataGridView1.Columns[j].Name == s.Split(',')[0])
                            {
                                // Example: entry "dgv_Clerk,1,160" moves the Clerk column (index
                                // 4) to display position 1 at width 160 and records
                                // columnIndexes[1] = 4.
                                classCDICE.columnIndexes[Convert.ToInt32(s.Split(',')[1])] = dataGridView1.Columns[j].Index;
                                dataGridView1.Columns[j].DisplayIndex = System.Convert.ToInt16(s.Split(',')[1]);
                                dataGridView1.Columns[j].Width = System.Convert.ToInt16(s.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch { }

            // Any parse failure above is swallowed and leaves the rest of the layout unchanged.
            // The handlers are attached only after the restore, so setting DisplayIndex and Width
            // above does not trigger saves.
            dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(dataGridView1_ColumnWidthChanged);
            dataGridView1.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(dataGridView1_ColumnDisplayIndexChanged);
        }

        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Every width change rewrites the options file.
            SaveDGVColumnPositionWidth();
        }

        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {

            // One drag raises this event for several columns; the layout is saved only when the
            // column count, this column's index and its new display index show the sequence is
            // complete.
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVColumnPositionWidth();
            }
        }

        private void SaveDGVColumnPositionWidth()
        {
            string columnsString = "";
            foreach (DataGridViewColumn dgvc in dataGridView1.Columns)
            {
                // Example: "dgv_CustomerName,0,200:dgv_CreditAdjustReason,1,240:..." with the
                // trailing ':' trimmed before storing.
                columnsString = columnsString + dgvc.Name + "," + dgvc.DisplayIndex + "," + dgvc.Width + ":";
            }

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // The file is loaded, the grid node replaced and the file saved, so the layout
                // survives restarts.
                xmlDoc.Load(Form1.localOptionsFile);
                XmlNode newGrid = xmlDoc.SelectSingleNode("/NewDataSet/Options/GridCustomerCreditAdjustReview");
                newGrid.InnerText = columnsString.TrimEnd(':');
                if (xmlDoc.HasChildNodes)
                {
                    xmlDoc.Save(Form1.localOptionsFile);
                }
                // The in-memory options row is updated too, so a new instance of this form in the
                // same session restores the latest layout.
                Form1.myDT_Options.Rows[0]["GridCustomerCreditAdjustReview"] = columnsString.TrimEnd(':');
            }
            catch (Exception ge)
            {
                // An exception before the line above leaves both the file and the memory copy
                // unchanged.
                System.Windows.Forms.MessageBox.Show(ge.Message);
            }
        }

        private void comboBox_SortAccounts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Detaching the source first lets the table be rebuilt and replaced without the combo
            // reacting to each row change.
            comboBox_Customers.DataSource = null;

            if (comboBox_SortAccounts.SelectedIndex == 0)//sort by first name
            {

                foreach (DataRow dr in myDT_Customers.Rows)
                {
                    // Example: a customer Ann Lee with ID 42 becomes "Ann Lee - 42".
                    dr["CustomerName"] = dr["FirstName"] + " " + dr["LastName"] + " - " + dr["CustomerID"];
                }
                // The all-customers row is blanked so it sorts first and stays at index 0, which
                // Retrieve reads as all customers. Its label is put back after the sort.
                myDT_Customers.Rows[0]["CustomerName"] = "";

                DataView dataView = new DataView(myDT_Customers);
                dataView.Sort = "CustomerName";
                // ToTable returns a new sorted table and the field now points at it, so Retrieve
                // and later sorts work on the sorted copy.
                myDT_Customers = dataView.ToTable();
                myDT_Customers.Rows[0]["CustomerName"] = ">All Customers";
                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                comboBox_Customers.DataSource = myDT_Customers;
                // No customer is preselected, so Retrieve asks for a choice until one is made.
                comboBox_Customers.SelectedIndex = -1;
            }
            else if (comboBox_SortAccounts.SelectedIndex == 1)//sort by last name
            {
                foreach (DataRow dr in myDT_Customers.Rows)
                {
                    // Example: "Lee, Ann - 42", sorted by last name first.
                    dr["CustomerName"] = dr["LastName"] + ", " + dr["FirstName"] + " - " + dr["CustomerID"];
                }
                myDT_Customers.Rows[0]["CustomerName"] = "";

                DataView dataView = new DataView(myDT_Customers);
                dataView.Sort = "CustomerName";
                myDT_Customers = dataView.ToTable();
                myDT_Customers.Rows[0]["CustomerName"] = ">All Customers";
                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                comboBox_Customers.DataSource = myDT_Customers;
                comboBox_Customers.SelectedIndex = -1;
            }
            else//sort by customer id
            {
                foreach (DataRow dr in myDT_Customers.Rows)
                {
                    // The sentinel keeps its ">All Customers" label; its ID of -1 sorts ahead of
                    // any higher ID, keeping it at index 0.
                    if ((Int64)dr["CustomerID"] == -1) continue;
                    dr["CustomerName"] = dr["CustomerID"] + " - " + dr["LastName"] + ", " + dr["FirstName"];
                }

                DataView dataView = new DataView(myDT_Customers);
                // Sorting on the Int64 column orders numerically, so 9 comes before 10.
                dataView.Sort = "CustomerID";
                myDT_Customers = dataView.ToTable();
                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                comboBox_Customers.DataSource = myDT_Customers;
                comboBox_Customers.SelectedIndex = -1;
            }
            comboBox_Customers.Focus();
        }
        private void comboBox_Customers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are blocked only while the list is open; typing in the closed box still
            // autocompletes.
            if (comboBox_Customers.DroppedDown == true)
            {
                e.Handled = true;  // to prevent keyboard selection
                MessageBox.Show("Mouse selection only when drop-down open. ", "Drop-Down Selection", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox_Customers.SelectedIndex = -1;
                comboBox_Customers.SelectedIndex = -1;
            }
        }

        private void CustomerCreditReview_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A WindowState of 1 is Minimized; Normal (0) and Maximized (2) are saved.
            if (System.Convert.ToInt16(WindowState) == 1)
            {
                //Minimized form size not saved
            }
            else
            {
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(Form1.localOptionsFile);
                    XmlNode newProperty = xmlDoc.SelectSingleNode("/NewDataSet/Options/WindowCustomerCreditAdjustReview");
                    // Written in the same "state,left,top,width,height" form FormatWindowAndGrid
                    // parses, for example "0,120,80,1008,644".
                    newProperty.InnerText = System.Convert.ToInt16(WindowState) + "," +
                    Left + "," +
                    Top + "," +
                    Width + "," +
                    Height;
                    if (xmlDoc.HasChildNodes)
                    {
                        xmlDoc.Save(Form1.localOptionsFile);
                    }
                    // Updated in memory as well so reopening the form in this session uses the new
                    // placement.
                    Form1.myDT_Options.Rows[0]["WindowCustomerCreditAdjustReview"] = System.Convert.ToInt16(WindowState) + "," +
                    Left + "," +
                    Top + "," +
                    Width + "," +
                    Height;
                }
                catch (Exception ge)
                {
                    System.Windows.Forms.MessageBox.Show(ge.Message);
                }
            }
        }
    }
}
