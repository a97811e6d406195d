/*
 * Lists one year's membership payments (sold items linked to a consignor's membership) and lets
 * the user refund one, open its order or print the list. Retrieve fills a DataTable from a join of
 * SoldItems and ConsignorsSuppliers and binds it to the grid; the refund and double-click handlers
 * read hidden columns of that table through the current row. Window bounds and column order and
 * widths are read from Form1.myDT_Options on load and written back, both to the local XML options
 * file and to that in-memory row, when the form closes or a column changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Xml;

namespace ConsignmentTill
{
    public partial class MembershipYearlyPayments : Form
    {
        /// <summary>
        /// Owner form, passed on to ReviewSoldItems and used to add the refund line to the POS.
        /// </summary>
        Form1 myForm1;
        /// <summary>
        /// Holds the display-index to column-index map built when saved column settings are
        /// restored, and decides when a run of display-index events has ended.
        /// </summary>
        private Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();
        /// <summary>
        /// Table bound to the grid; it is replaced on each Retrieve, loses a row on each refund and
        /// is copied for printing.
        /// </summary>
        private DataTable myDT_Memberships = new DataTable();
        
        public MembershipYearlyPayments(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void MembershipPayments_Load(object sender, EventArgs e)
        {
            // With auto-generation off, only the four designer columns show, so SoldItemID,
            // MembershipYear, ItemTaxable and the other selected fields stay hidden but can still
            // be read from the bound row.
            dataGridView1.AutoGenerateColumns = false;

            // The year box accepts 2000 to 9999, so today's year must fall inside that range or
            // setting Value throws.
            numericUpDown_Year.Value = Convert.ToInt16(DateTime.Today.Year.ToString());

            // Runs last, after the year is set, so the grid handlers it attaches do not fire
            // during form setup.
            FormatWindowAndGrid();
        }

        private void button_Retrieve_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // A fresh table each time keeps rows from an earlier year out of the new result.
            myDT_Memberships = new DataTable();

            try
            {
                using (SqlConnection sqlConn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Form1.consignorName and sortConsignorName are inserted as SQL text, while
                    // the year goes in as a parameter. PaymentAmount is quantity times price, for
                    // example 1 × 25.00 gives 25.00, and rows are sorted by the sort name, then by
                    // payment date.
                    SqlCommand sqlComm = new SqlCommand(@"SELECT " + Form1.consignorName + @" AS ConsignorName, " + Form1.sortConsignorName + @" AS SortConsignorName, ItemSoldDate, ItemSKU, ItemTaxable, MembershipConsignorID, MembershipYear, OrderID, SoldItemID, (ItemQuantitySold * ItemPrice) AS PaymentAmount 
                                                          FROM SoldItems, ConsignorsSuppliers 
                                                            WHERE    SoldItems.MembershipConsignorID=ConsignorsSuppliers.ConsignorSupplierID AND MembershipYear=@Year  
                                                            ORDER BY SortConsignorName, ItemSoldDate", sqlConn);
                    sqlComm.Parameters.Add("@Year", SqlDbType.Int).Value = numericUpDown_Year.Value;
                                     
                    SqlDataAdapter sqlAdap = new SqlDataAdapter();                      
                    sqlAdap.SelectCommand = sqlComm;

                    // Fill opens and closes the connection by itself, which is why there is no
                    // Open call here.
                    sqlAdap.Fill(myDT_Memberships);
                }

                dataGridView1.DataSource = myDT_Memberships;

                if (myDT_Memberships.Rows.Count == 0)
                {
                    MessageBox.Show("No membership payments found for year " + numericUpDown_Year.Value + ". ", "Payments", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, "Error!");
            }

            // Sits after the catch, so the cursor is restored whether or not the query failed.
            Cursor = Cursors.Default;
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A negative row index means the column header was double-clicked, which must not open
            // an order.
            if (e.RowIndex < 0)
            {
                // do nothing
            }
            else
            {
                if (dataGridView1.SelectedRows.Count == 0)
                {
                    MessageBox.Show("You must select a payment first.  ", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    Cursor = Cursors.WaitCursor;

                    ReviewSoldItems formReviewSoldItems = new ReviewSoldItems(myForm1);
                    // MultiSelect is off and full-row selection is on, so the current row is the
                    // selected payment; its OrderID becomes the search text.
                    formReviewSoldItems.txb_LookFor.Text = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["OrderID"].ToString();
                    formReviewSoldItems.comboBox_FieldToSearch.SelectedIndex = 2;
                    // Shown without blocking, so several orders can be open beside this list.
                    formReviewSoldItems.Show();

                    Cursor = Cursors.Default;
                }
            }
        }

        private void button_ReverseMemPayment_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a payment first.  ", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DialogResult result = MessageBox.Show("This will NOT delete the original membership payment record. It will Remove the Association " +
                    "to a Membership Payment (account will show as NOT PAID).\n\nDo you want to proceed?   ", "IMPORTANT NOTE!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.No)
                { return; }

                Cursor = Cursors.WaitCursor;

                // The row is taken before the update so its ID, year and amount can still be used
                // after it is removed from the table.
                DataRow myDR = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;

                try
                {
                    using (SqlConnection sqlConn = new SqlConnection(Form1.dbConnectionString))
                    {
                        sqlConn.Open();
                        // Clears the link on the SoldItems row of the selected payment only. The
                        // '/A.R.' suffix marks that sale row, and the
                        // NULL ID drops it out of the join used by Retrieve.
                        SqlCommand sqlComm = new SqlCommand(@"UPDATE SoldItems SET ItemSKU=ItemSKU + '/A.R.', MembershipConsignorID=NULL WHERE MembershipYear=@MembershipYear AND MembershipConsignorID=@MembershipConsignorID AND SoldItemID=@SoldItemID", sqlConn);
                        // All three keys are matched, so only the chosen sale row is unlinked even
                        // if a consignor has several payments in the same year.
                        sqlComm.Parameters.Add("@MembershipYear", SqlDbType.Int).Value = myDR["MembershipYear"];
                        sqlComm.Parameters.Add("@MembershipConsignorID", SqlDbType.BigInt).Value = myDR["MembershipConsignorID"];
                        sqlComm.Parameters.Add("@SoldItemID", SqlDbType.BigInt).Value = myDR["SoldItemID"];
                        sqlComm.ExecuteNonQuery();
                    }

                    MessageBox.Show("The original membership payment (sale) is no longer SET as a Membership Payment.\n" +
                        "NOTE: This does NOT remove the original payment record (refunds don't remove the orginal sale transaction).\n\nNow to negate the original payment, a refund will be added to POS.", "Refund Payment", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Runs only when the UPDATE did not throw; the amount, taxable flag, consignor
                    // name and year of the removed payment are passed as strings.
                    myForm1.AddMembershipPaymentToPOS("Yearly", true, myDR["PaymentAmount"].ToString(), myDR["ItemTaxable"].ToString(), null, myDR["ConsignorName"].ToString(),
                        myDR["MembershipYear"].ToString(), null, 0);

                    // Delete followed by AcceptChanges drops the row from the table and the grid
                    // without keeping it as a pending deletion; no adapter writes this table back
                    // to the database.
                    myDR.Delete();                    

                    myDR.AcceptChanges();

                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message, "Error!");
                }

                Cursor = Cursors.Default;
            }
        }

        private void button_PrintList_Click(object sender, EventArgs e)
        {
            // The report printer option still holds this placeholder text when no printer has been
            // chosen.
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("No rows listed for report.  ", "Print List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
            }
            else
            {
                Cursor = Cursors.WaitCursor;

                ReportMemberships createRpt = new ReportMemberships();
                createRpt.memPaidReport = true;
                // ToTable copies the default view, the place where grid header sorting is applied,
                // so the report follows the order shown on screen.
                createRpt.myDT_Memberships = myDT_Memberships.DefaultView.ToTable();
                createRpt.Show();

                Cursor = Cursors.Default;
            }
        }

        private void FormatWindowAndGrid()
        {
            try
            {// set position of window before showing window, if user changed it during past session on this till (station)
                // The setting is "state,left,top,width,height"; state 2 is Maximized. For example,
                // "0,100,50,700,720" places the form at 100,50 with a size of 700×720, while "2,…"
                // maximizes it and ignores the saved bounds.
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowYearlyMembershipPayments"].ToString().Split(',')[0]) == 2)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    this.Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowYearlyMembershipPayments"].ToString().Split(',')[1]);
                    this.Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowYearlyMembershipPayments"].ToString().Split(',')[2]);
                    this.Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowYearlyMembershipPayments"].ToString().Split(',')[3]);
                    this.Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowYearlyMembershipPayments"].ToString().Split(',')[4]);
                }

                string strColumnInfo = Form1.myDT_Options.Rows[0]["GridYearlyMembershipPayments"].ToString();
                if (strColumnInfo != "") // setting is empty on first run (opening program for first time)
                {
                    // Each saved entry is "name,displayIndex,width". For "dgv_OrderID,0,160", the
                    // OrderID column (index 3) moves to display slot 0 with width 160, and
                    // columnIndexes[0] becomes 3.
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];
                    string[] strColumnSetting = strColumnInfo.Split(':');

                    foreach (string colSetting in strColumnSetting)
                    {
                        for (int colIndex = 0; colIndex < dataGridView1.Columns.Count; colIndex++)
                        {
                            // Saved entries whose name no longer matches a grid column are
                            // skipped.
                            if (dataGridView1.Columns[colIndex].Name == colSetting.Split(',')[0])
                            {
                                classCDICE.columnIndexes[Convert.ToInt32(colSetting.Split(',')[1])] = dataGridView1.Columns[colIndex].Index;
                                dataGridView1.Columns[colIndex].DisplayIndex = Convert.ToInt16(colSetting.Split(',')[1]);
                                dataGridView1.Columns[colIndex].Width = Convert.ToInt16(colSetting.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
                            
            }
            catch
            {}

            // The handlers are attached only after the restore, so setting DisplayIndex and Width
            // above does not trigger a save.
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            this.dataGridView1.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnDisplayIndexChanged);            
        }

        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SaveDGVColumnPositionWidth();
        }

        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Moving one column raises this event for every column whose display index shifts, so
            // the layout is saved only when EventSequenceFinished returns true.
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVColumnPositionWidth();
            }
        }
        private void SaveDGVColumnPositionWidth()
        {
            /* Save column Order index AND width as e.g. 
              "ConsignorName,1,200:POSTransaction,3,200:TransactionDate,0,200:MethodOfPayment,2,200" 
                         * Format: "COLUMN-NAME"+","+"DisplayIndex"+","+"Width"+":"+repeat...
             */
            string strColumnInfo = "";
                        
            foreach (DataGridViewColumn dgvc in dataGridView1.Columns)
            {
                // Uses the designer names, such as dgv_ConsignorName, which FormatWindowAndGrid
                // matches when it reads the setting back.
                strColumnInfo += dgvc.Name + "," + dgvc.DisplayIndex + "," + dgvc.Width + ":";
            }

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Form1.localOptionsFile);
                // If the node is absent, xmlGrid is null, and the exception is caught and shown
                // below.
                XmlNode xmlGrid = xmlDoc.SelectSingleNode(@"/NewDataSet/Options/GridYearlyMembershipPayments");

                xmlGrid.InnerText = strColumnInfo.TrimEnd(':');
                if (xmlDoc.HasChildNodes)
                {
                    xmlDoc.Save(Form1.localOptionsFile);
                }

                // Updating the in-memory options row as well lets the form reopened in the same
                // session use the new layout without reloading the file.
                Form1.myDT_Options.Rows[0]["GridYearlyMembershipPayments"] = strColumnInfo.TrimEnd(':');
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }              
        }

        private void linkLabel_Note_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Double click on payment to view items sold within order.  ", "Note", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void MembershipYearlyPayments_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A minimized window's bounds are not its restored size and position, so nothing is
            // saved in that state and the previous setting stays.
            if (Convert.ToInt16(this.WindowState) == 1) //FormWindowState.Minimized = 1
            {
                // if this form is minimized before closing, don't save setting
            }
            else
            {
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(Form1.localOptionsFile);
                    XmlNode xmlWindow = xmlDoc.SelectSingleNode(@"/NewDataSet/Options/WindowYearlyMembershipPayments");                    
                    // Written in the same "state,left,top,width,height" order that
                    // FormatWindowAndGrid parses; a maximized form stores 2, so on reopening it is
                    // maximized again.
                    xmlWindow.InnerText = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," +
                        this.Width.ToString() + "," + this.Height.ToString();

                    if (xmlDoc.HasChildNodes)
                    {
                        xmlDoc.Save(Form1.localOptionsFile);
                    }

                    Form1.myDT_Options.Rows[0]["WindowYearlyMembershipPayments"] = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," +
                        this.Width.ToString() + "," + this.Height.ToString();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        
    }
}
