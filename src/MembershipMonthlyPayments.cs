/*
 * Lists membership payments recorded against sold items for a chosen year and month, and lets the
 * user open the order behind a payment, refund one payment, or print the list. On load, a month
 * table is bound to the month combobox and the window and column layout are restored from the
 * shared options row. Retrieve fills myDT_Memberships, which the grid binds to and which refund
 * and print later read. Refund first clears the sold item's membership link in the database, then
 * calls Form1.AddMembershipPaymentToPOS, then drops the row locally. Layout changes are written
 * both to the local options XML file and to Form1.myDT_Options.
 */
using System;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;

namespace ConsignmentTill
{
    /// <summary>
    /// A form displaying monthly membership payments.
    /// </summary>
    public partial class MembershipMonthlyPayments : Form
    {
        private Form1 myForm1;                // Reference to Form1
        /// <summary>
        /// Filled with the saved column order in FormatWindowAndGrid and consulted on every
        /// display-index change to decide when the layout is saved.
        /// </summary>
        Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();  // local class
        /// <summary>
        /// Holds the last retrieved payments. It is replaced on each Retrieve, and the refund and
        /// print actions read from it.
        /// </summary>
        System.Data.DataTable myDT_Memberships = new System.Data.DataTable();

        /// <summary>
        /// Constructor
        /// </summary>
        public MembershipMonthlyPayments(Form1 form1)
        {
            // Kept so double-click can open ReviewSoldItems and refund can reach the POS methods
            // on Form1.
            myForm1 = form1;
            InitializeComponent();

            // Initialize form settings
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Form load event
        /// </summary>
        private void MonthlyMemFeePayments_Load(object sender, EventArgs e)
        {
            // Create a table to represent the months.
            DataTable monthsTable = new DataTable();
            // MonthID is typed int, so the combobox's SelectedValue is an int; the month-name
            // lookup in Retrieve casts it back to int.
            monthsTable.Columns.Add("MonthID", typeof(int));
            monthsTable.Columns.Add("MonthName", typeof(string));

            string[,] monthNameIds = new string[12, 2] { { "1", "Jan." }, { "2", "Feb" }, 
                { "3", "Mar." },  { "4", "Apr." }, { "5", "May" }, { "6", "Jun." }, 
                { "7", "Jul." }, { "8", "Aug." }, { "9", "Sept." }, { "10", "Oct." },
                { "11", "Nov." }, { "12", "Dec." } };

            for (int i = 0; i < 12; i++)
            {
                DataRow totalsRow = monthsTable.NewRow();
                // The string month numbers are converted to int by the column's type when
                // assigned.
                totalsRow["MonthID"] = monthNameIds[i, 0];
                totalsRow["MonthName"] = monthNameIds[i, 1];
                monthsTable.Rows.Add(totalsRow);
            }

            // Create DataSource for payment-month combobox.
            comboBox_Month.DisplayMember = "MonthName";
            // ValueMember is set before DataSource so the binding uses MonthID from the start.
            // Setting SelectedValue to today's month, for example 3, then selects "Mar.".
            comboBox_Month.ValueMember = "MonthID";
            comboBox_Month.DataSource = monthsTable;
            comboBox_Month.SelectedValue = DateTime.Today.Month;

            // The designer columns map to query fields by DataPropertyName. With auto generation
            // off, extra fields such as SoldItemID and ItemTaxable stay in the bound rows for
            // refund but are not shown.
            dataGridView1.AutoGenerateColumns = false;
            // Today's year must fall inside the designer range of 2000 to 9999 or the assignment
            // throws.
            numericUpDown_Year.Value = Convert.ToInt16(DateTime.Today.Year.ToString());

            // Layout is restored before the width and order handlers are attached at the end of
            // FormatWindowAndGrid, so applying saved widths does not trigger a save.
            FormatWindowAndGrid();
        }

        /// <summary>
        /// Retrieve the selected month's payments.
        /// </summary>
        private void button_Retrieve_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor; 
            // A fresh table per retrieval keeps rows from a previous month out of the result.
            myDT_Memberships = new DataTable();

            try
            {
                using (SqlConnection mycon = new SqlConnection(Form1.dbConnectionString))
                {
                    // The consignor name expressions come from Form1 and are spliced into the SQL
                    // text; only the year-month is a parameter. PaymentAmount is quantity times
                    // price, so 2 × 15.00 gives 30.00, and rows are ordered by sort name, then by
                    // date.
                    SqlCommand mycmd = new SqlCommand("SELECT " + Form1.consignorName + " AS ConsignorName, " + 
                        Form1.sortConsignorName + " AS SortConsignorName, ItemSoldDate, ItemSKU, " + 
                        "ItemTaxable, MembershipConsignorID, MembershipYearMonth, OrderID, SoldItemID," +
                        " (ItemQuantitySold * ItemPrice) AS PaymentAmount" +
                        "   FROM SoldItems, ConsignorsSuppliers " + 
                        "    WHERE    SoldItems.MembershipConsignorID=ConsignorsSuppliers.ConsignorSupplierID AND MembershipYearMonth=@YearMonth " +
                        "    ORDER BY SortConsignorName, ItemSoldDate", mycon);        

                    // Year and month text are concatenated without padding and converted to int:
                    // 2010 with 3 gives 20103, and 2010 with 11 gives 201011. The refund step
                    // splits this value back after four characters.
                    mycmd.Parameters.Add("@YearMonth", SqlDbType.Int).Value = numericUpDown_Year.Value.ToString() + comboBox_Month.SelectedValue.ToString();

                    // Fill opens and closes the connection itself, because it is never opened
                    // here.
                    SqlDataAdapter myda = new SqlDataAdapter();
                    myda.SelectCommand = mycmd;
                    myda.Fill(myDT_Memberships);
                }

                dataGridView1.DataSource = myDT_Memberships;
                // The month name comes from the current culture's MonthNames, indexed from zero,
                // so a month value of 3 reads index 2.
                if (myDT_Memberships.Rows.Count == 0)
                   MessageBox.Show("No monthly membership payments found for " + 
                       CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[(int)comboBox_Month.SelectedValue-1] + " " +
                       numericUpDown_Year.Value + ". ", "Payments", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) 
            {
                // Any database or conversion error is shown, and the cursor is still reset below.
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default; 
        }

        /// <summary>
        /// Mouse double click on grid row.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row index -1 is the column header row.
            if (e.RowIndex < 0)    // DataGrid Header was selected
                return;

            if (dataGridView1.SelectedRows.Count == 0)
            {
                    MessageBox.Show("You must select a payment first.  ", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
            }

            this.Cursor = Cursors.WaitCursor; 
            // Find the OrderID of the selected row and display the Review Sold Items form with the search field containing the OrderID.
            ReviewSoldItems form = new ReviewSoldItems(myForm1);
            // The OrderID is read from the bound DataRow rather than from a grid cell, so it does
            // not depend on column order.
            form.txb_LookFor.Text = ((System.Data.DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["OrderID"].ToString();
            form.comboBox_FieldToSearch.SelectedIndex = 2;
            form.Show();
            this.Cursor = Cursors.Default; 
        }

        /// <summary>
        /// Button click - Remove the payment from the SoldItem and add a refund to the POS.
        /// </summary>
        private void button_ReversePayment_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a payment first.  ", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return; 
            }

            // Only the Yes answer continues past this point.
            DialogResult dr = MessageBox.Show("You clicked REFUND PAYMENT button! " +
                     "\n\nDo you want to proceed?", "WARNING!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.No)
                return;

            this.Cursor = Cursors.WaitCursor;

            try 
            {
                // The row is captured before the update so every later step uses the same
                // payment's values.
                DataRow myDataRow = ((System.Data.DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;

                using (SqlConnection mybooksconn = new SqlConnection(Form1.dbConnectionString))
                {
                    mybooksconn.Open();
                    // This unlinks only the selected payment's sold-item row.
                    SqlCommand mybookscmd = new SqlCommand("UPDATE SoldItems SET MembershipConsignorID=NULL WHERE MembershipYearMonth=@MembershipYearMonth AND MembershipConsignorID=@MembershipConsignorID AND SoldItemID=@SoldItemID", mybooksconn);
                    // These keys come from query fields that are fetched but not shown in the
                    // grid.
                    mybookscmd.Parameters.Add("@MembershipYearMonth", SqlDbType.Int).Value = myDataRow["MembershipYearMonth"];
                    mybookscmd.Parameters.Add("@MembershipConsignorID", SqlDbType.BigInt).Value = myDataRow["MembershipConsignorID"];
                    mybookscmd.Parameters.Add("@SoldItemID", SqlDbType.BigInt).Value = myDataRow["SoldItemID"];
                    mybookscmd.ExecuteNonQuery();
                }

                MessageBox.Show("The payment link to the original order has been removed.\n\nNow to negate the original payment, a refund will be added to POS.", 
                    "Refund Payment", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Send refund to POS
                string yyyymm = myDataRow["MembershipYearMonth"].ToString();
                // The first four characters are the year and the rest is the month: "20103" gives
                // "2010" and "3", and "201011" gives "2010" and "11".
                string year = yyyymm.Remove(4, yyyymm.Length - 4);
                string month = yyyymm.Remove(0, 4);
                // The amount and taxable flag are passed as their ToString text from the row.
                myForm1.AddMembershipPaymentToPOS("Monthly", true, myDataRow["PaymentAmount"].ToString(), myDataRow["ItemTaxable"].ToString(),
                                        null, myDataRow["ConsignorName"].ToString(), year, month, 0);

                // Remove the row.
                myDataRow.Delete();
                // Delete followed by AcceptChanges removes the row from the table outright, so it
                // leaves the grid and any later printout. If the POS call above throws, the
                // database change stays in place and the row stays listed.
                myDataRow.AcceptChanges();
            }
               catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Button Click - Print the List of payments.
        /// </summary>
        private void button_PrintList_Click(object sender, EventArgs e)
        {
            // The options row holds this text when no report printer has been chosen.
            if (Convert.ToString(Form1.myDT_Options.Rows[0]["ReportPrinter"]) == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // AllowUserToAddRows is off, so there is no blank new row and a count of 0 means
            // nothing is listed.
            if (dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("No rows listed for report.  ", "Print List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.Cursor = Cursors.WaitCursor; 
            ReportMemberships newReport = new ReportMemberships();
            // Send a copy of the sorted (improved) table
            newReport.memPaidReport = true;
            // DefaultView.ToTable copies the rows in the view's current sort order. Sorting by a
            // grid column header changes that view, so the report follows the order on screen.
            newReport.myDT_Memberships = myDT_Memberships.DefaultView.ToTable();
            newReport.Show();
            this.Cursor = Cursors.Default; 
        }

        /// <summary>
        /// Format the window and grid.
        /// </summary>
        private void FormatWindowAndGrid()
        {
            // Any missing option, parse failure or bad index below ends the whole restore
            // silently, keeping whatever was already applied. The handlers are still attached
            // afterward.
            try
            {
                // The option text is "state,left,top,width,height", as written on closing, for
                // example "0,100,50,700,720". State 2 is FormWindowState.Maximized.
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowMonthlyMembershipPayments"].ToString().Split(',')[0]) == 2)
                    WindowState = FormWindowState.Maximized;
                else
                {
                    this.Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowMonthlyMembershipPayments"].ToString().Split(',')[1]);
                    this.Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowMonthlyMembershipPayments"].ToString().Split(',')[2]);
                    this.Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowMonthlyMembershipPayments"].ToString().Split(',')[3]);
                    this.Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowMonthlyMembershipPayments"].ToString().Split(',')[4]);
                }

                // The saved grid format is "name,displayIndex,width" entries joined by ':', as
                // written by SaveDGVColumnPositionWidth, for example
                // "dgv_OrderID,0,160:dgv_ConsignorName,1,200".
                string dgvFormat = Form1.myDT_Options.Rows[0]["GridMonthlyMembershipPayments"].ToString();
                if (dgvFormat != "")
                {
                    // Maps each display position to a column index. The array length equals the
                    // column count, so a saved position of 4 or more throws here.
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];
                    string[] cols = dgvFormat.Split(':');
                    foreach (string s in cols)
                    {
                        // Saved names that match no column are skipped.
                        for (int i = 0; i < dataGridView1.Columns.Count; ++i)  // column names
                        {
                            if (dataGridView1.Columns[i].Name == s.Split(',')[0])
                            {
                                classCDICE.columnIndexes[Convert.ToInt32(s.Split(',')[1])] = dataGridView1.Columns[i].Index;
                                dataGridView1.Columns[i].DisplayIndex = Convert.ToInt16(s.Split(',')[1]);
                                dataGridView1.Columns[i].Width = Convert.ToInt16(s.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            // These handlers are attached only after the saved layout has been applied.
            dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnWidthChanged);
            dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnDisplayIndexChanged);
        }

        /// <summary>
        /// Grid Event - Column width changed.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Each width change rewrites both the XML file and the options row.
            SaveDGVColumnPositionWidth();
        }

        /// <summary>
        ///Grid Event - Column displays changed.
        ///  Called when user reorders his columns, 
        ///  It may be called several times, but we want only the last time invocation
        /// </summary>
        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The display index is saved only when the class reports that the reorder sequence is
            // complete.
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
                SaveDGVColumnPositionWidth();
        }

        /// <summary>
        /// Save information regarding Display Indexes and Widths.
        /// </summary>
        private void SaveDGVColumnPositionWidth()
        {
            // Save the format of the DataGrid columns to the Options table.
            string dgvColumnInfo = "";
            // Builds text such as "dgv_ConsignorName,0,200:dgv_ItemSoldDate,1,140:" and trims the
            // trailing colon before saving.
            foreach (DataGridViewColumn dgvc in dataGridView1.Columns)
                dgvColumnInfo += dgvc.Name + "," + dgvc.DisplayIndex + "," + dgvc.Width + ":";
            try    
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Form1.localOptionsFile);
                // If the node is absent, gridNode is null and the next line throws; the error is
                // shown and the options row is left unchanged.
                XmlNode gridNode = xmlDoc.SelectSingleNode("/NewDataSet/Options/GridMonthlyMembershipPayments");
                gridNode.InnerText = dgvColumnInfo.TrimEnd(':');
                if (xmlDoc.HasChildNodes) 
                {
                    xmlDoc.Save(@Form1.localOptionsFile);
                }
                // Save changes in current data table.
                Form1.myDT_Options.Rows[0]["GridMonthlyMembershipPayments"] = dgvColumnInfo.TrimEnd(':');
            } 
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Show an note regarding double clicking.
        /// </summary>
        private void linkLabel_Note_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Double click on payment to view items sold within order.  ", "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Save the window's location, size and state.
        /// </summary>
        private void MembershipMonthlyPayments_FormClosing(object sender, FormClosingEventArgs e)
        {
            // WindowState 1 is Minimized. Nothing is saved then, so a minimized position is never
            // restored.
            if (Convert.ToInt16(WindowState)== 1)  // minimized
                return;

            try    
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Form1.localOptionsFile);
                XmlNode gridNode = xmlDoc.SelectSingleNode("/NewDataSet/Options/WindowMonthlyMembershipPayments");
                // Uses the same five-field format that FormatWindowAndGrid parses. When the state
                // is maximized, reload only maximizes and ignores the four bounds.
                gridNode.InnerText = Convert.ToInt16(WindowState).ToString() + "," + 
                   this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();
                if (xmlDoc.HasChildNodes) 
                {
                    xmlDoc.Save(@Form1.localOptionsFile);
                }

                // Save changes in current data table.	
                Form1.myDT_Options.Rows[0]["WindowMonthlyMembershipPayments"] = Convert.ToInt16(WindowState).ToString() + "," +
                    this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();
            } 
            catch (System.Exception ex) 
            {
                // On failure, the file and the options row keep their previous window values.
                MessageBox.Show (ex.Message);
            }
        }
    }
}
