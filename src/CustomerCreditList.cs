/*
 * Shows a window listing active customers who have credit records, with each customer's summed
 * credit and phone numbers, and lets the user print a report or delete all credit records for a
 * customer whose balance is zero. The grid fills only when Retrieve is clicked, and the print and
 * delete actions work on that loaded table and the grid's current row. The window's bounds and the
 * grid's column order and widths are restored from the shared options row on load. They are
 * written back to both the local options XML file and that row when columns change or the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace ConsignmentTill
{
    public class CustomerCreditList : Form
    {
        /// <summary>
        /// Holds the column-index array built on load; its EventSequenceFinished result decides
        /// when a column reorder gets saved.
        /// </summary>
        private Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();
        private DataGridView dataGridView1;
        /// <summary>
        /// A single table reused across retrievals and shared by the grid, the report form and the
        /// delete handler.
        /// </summary>
        private DataTable myDT_CustomerCredit = new DataTable();
        private Button button_Retrieve;
        private Button button_PrintReport;
        private Button button_DeleteCreditAdjustRecords;
        private DataGridViewTextBoxColumn dgv_CustomerName;
        private DataGridViewTextBoxColumn dgv_CustomerCredit;
        private DataGridViewTextBoxColumn dgv_Phone1;
        private DataGridViewTextBoxColumn dgv_Phone2;
        private Panel panel1;
        private System.ComponentModel.IContainer components = null;

        public CustomerCreditList()
        {
            InitializeComponent();

            this.BackColor = Form1.formBackColor;
        }

        private void CustomerCreditList_Load(object sender, EventArgs e)
        {
           
            // Only the four designer columns show, bound by DataPropertyName; the query's
            // CustomerID stays in each row unseen and is what the delete uses.
            dataGridView1.AutoGenerateColumns = false;
            // Runs after InitializeComponent so the saved layout is applied to the designer
            // columns before the save handlers are attached.
            FormatWindowAndGrid();
        }

        private void button_Retrieve_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Clearing keeps the schema but drops old rows, so repeated clicks don't stack
            // duplicate customers.
            myDT_CustomerCredit.Clear();
            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {

                    // Only active customers with at least one CustomerCredit row come back, one
                    // row each, named like "Last, First - 42". IsNull turns a null sum into
                    // '0.00'.
                    SqlCommand myCommand = new SqlCommand("SELECT Customers.CustomerID, LastName + ', ' + FirstName + ' - ' + CAST(Customers.CustomerID AS VARCHAR) AS CustomerName, Phone1, Phone2, IsNull(SUM(CreditAdjustAmount),'0.00') AS CustomerCredit    FROM Customers    LEFT JOIN CustomerCredit ON Customers.CustomerID=CustomerCredit.CustomerID    WHERE Active=1 AND CustomerCredit.CustomerID IS NOT NULL     GROUP BY Customers.CustomerID, LastName + ', ' + FirstName + ' - ' + CAST(Customers.CustomerID AS VARCHAR),Phone1,Phone2      ORDER BY  CustomerName", myConnection);
                    SqlDataAdapter myAdapter = new SqlDataAdapter();
                    myAdapter.SelectCommand = myCommand;
                    // Fill opens and closes the connection itself, which is why no Open call comes
                    // first.
                    myAdapter.Fill(myDT_CustomerCredit);
                }
                dataGridView1.DataSource = myDT_CustomerCredit;
            }
            catch (Exception xcp)
            {
                MessageBox.Show(xcp.Message.ToString());
            }

            this.Cursor = Cursors.Default;
        }

        private void button_PrintReport_Click(object sender, EventArgs e)
        {
            // ">Select Printer" is the options value meaning no report printer has been chosen.
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            //check to see if a row is selected
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more rows to print report. ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The report gets the whole loaded table; the selection is only checked for presence.
            ReportMembership frm = new ReportMembership();
            frm.myDT_creditList = myDT_CustomerCredit;
            frm.Show();
        }

        private void button_DeleteCreditAdjustRecords_Click(object sender, EventArgs e)
        {
            //check to see if a row is selected
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a customer first.  ", "Delete ALL Customer Credit Records", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The grid allows a single full-row selection, so the current row is taken as the
            // chosen customer.
            DataRow currentRow = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;

            // A credit of 0.00 passes; any other value, positive or negative, blocks the delete.
            if (Convert.ToDecimal(currentRow["CustomerCredit"]) != 0)
            {
                MessageBox.Show("Sorry, you can only delete credit records if their account is at zero. ", "Delete Credit Records", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DialogResult dialogResult = MessageBox.Show("You clicked DELETE CUSTOMER CREDIT RECORDS button!!!\nThis will REMOVE ALL RECORDS pertaining to this customer's credit.\n\nDo you want to proceed?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No)
            { return; }

            ChangingForm frm = new ChangingForm();
            frm.formType = "AdminPassword";

            // Cancelling the password dialog aborts. In demo mode any OK is accepted without
            // checking the text.
            if (frm.ShowDialog() != DialogResult.OK)
            { return; }

            if (Form1.demo == false)
            {
                if (Form1.adminPassWord != frm.txb_Password.Text)
                {
                    MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            this.Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // ExecuteNonQuery, unlike Fill, needs the connection already open.
                    myConnection.Open();
                    SqlCommand myCommand = new SqlCommand("DELETE FROM CustomerCredit WHERE CustomerID=@CustomerID", myConnection);
                    myCommand.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = currentRow["CustomerID"];
                    myCommand.ExecuteNonQuery();
                }
                // Runs only if the database delete succeeded. AcceptChanges after Delete removes
                // the row from the table and grid outright instead of leaving it marked as
                // deleted.
                currentRow.Delete();
                currentRow.AcceptChanges();
            }
            catch (Exception xcp)
            {
                MessageBox.Show(xcp.Message.ToString());
            }
            this.Cursor = Cursors.Default;
        }

        private void FormatWindowAndGrid()
        {
            // ##### Format the Window #####
            try
            {
                // The setting is "state,left,top,width,height". A state of 2 is Maximized and
                // ignores the bounds. "0,100,50,600,650" puts the window at 100,50 with size
                // 600x650.
                if (Convert.ToInt16((Form1.myDT_Options.Rows[0]["WindowCustomerCreditList"].ToString()).Split(',')[0]) == 2)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    this.Left = Convert.ToInt16((Form1.myDT_Options.Rows[0]["WindowCustomerCreditList"].ToString()).Split(',')[1]);
                    this.Top = Convert.ToInt16((Form1.myDT_Options.Rows[0]["WindowCustomerCreditList"].ToString()).Split(',')[2]);
                    this.Width = Convert.ToInt16((Form1.myDT_Options.Rows[0]["WindowCustomerCreditList"].ToString()).Split(',')[3]);
                    this.Height = Convert.ToInt16((Form1.myDT_Options.Rows[0]["WindowCustomerCreditList"].ToString()).Split(',')[4]);
                }

                // ##### Format the Grid ##### 
                string colDisplayIndex = Form1.myDT_Options.Rows[0]["GridCustomerCreditList"].ToString();

                // An empty setting leaves the designer's column order and widths in place.
                if (colDisplayIndex != "")
                {
                    // Each slot, indexed by display position, receives the column index shown
                    // there.
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];

                    // Each entry is "name,displayIndex,width". "dgv_Phone1,0,120" moves dgv_Phone1
                    // (index 2) to the first position at width 120 and sets columnIndexes[0] to 2.
                    // Names matching no column are skipped.
                    foreach (string colName in colDisplayIndex.Split(':'))
                    {
                        for (int n = 0; n < dataGridView1.Columns.Count; n++)
                        {
                            if (dataGridView1.Columns[n].Name == (colName).Split(',')[0])
                            {
                                classCDICE.columnIndexes[(Convert.ToInt32((colName).Split(',')[1]))] = dataGridView1.Columns[n].Index;
                                dataGridView1.Columns[n].DisplayIndex = Convert.ToInt16((colName).Split(',')[1]);
                                dataGridView1.Columns[n].Width = Convert.ToInt16((colName).Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch { }

            // Attached only after the restore so the restore's own changes aren't saved back. A
            // malformed setting stops the restore silently, but these still run.
            dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnWidthChanged);
            dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnDisplayIndexChanged);
        }

        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Every width change rewrites the options file.
            SaveDGVColumnPositionWidth();
        }

        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saving waits until classCDICE reports the reorder sequence complete for this
            // column's index and new display position.
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVColumnPositionWidth();
            }
        }

        private void SaveDGVColumnPositionWidth()
        {
            string colDisplayIndex = "";
            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                // Builds the same format FormatWindowAndGrid reads. The defaults give
                // "dgv_CustomerName,0,210:dgv_CustomerCredit,1,120:…", and the trailing ':' is
                // trimmed before storing.
                colDisplayIndex = colDisplayIndex + col.Name + "," + col.DisplayIndex + "," + col.Width + ":";
            }

            try
            {
                // ###### Now write changes to the Options XML file ######
                XmlDocument xmlOptionsDoc = new XmlDocument();
                xmlOptionsDoc.Load(Form1.localOptionsFile);
                // If the node is missing, setting InnerText throws NullReferenceException, which
                // lands in the catch. The in-memory row then stays unchanged too.
                XmlNode node = xmlOptionsDoc.SelectSingleNode("/NewDataSet/Options/GridCustomerCreditList");
                node.InnerText = colDisplayIndex.TrimEnd(':');

                if (xmlOptionsDoc.HasChildNodes)
                {
                    xmlOptionsDoc.Save(Form1.localOptionsFile);
                }

                // Also update the myDT_Options!
                Form1.myDT_Options.Rows[0]["GridCustomerCreditList"] = colDisplayIndex.TrimEnd(':');
            }
            catch (Exception xcp)
            {
                MessageBox.Show(xcp.Message);
            }

            
        }

        private void CustomerCreditList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A value of 1 is Minimized. Returning keeps the last saved position from being
            // overwritten by minimized bounds.
            if (Convert.ToInt16(WindowState) == 1)
            {
                // If the window state is minimized... Do Nothing
                return;
            }

            try
            {
                // ###### Now write changes to the Grid and Window XML file ######
                XmlDocument xmlOptionsDoc = new XmlDocument();
                xmlOptionsDoc.Load(Form1.localOptionsFile);
                XmlNode node = xmlOptionsDoc.SelectSingleNode("/NewDataSet/Options/WindowCustomerCreditList");
                // When maximized this stores state 2 with the maximized bounds; on reload only the
                // state is used.
                node.InnerText = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();

                if (xmlOptionsDoc.HasChildNodes)
                {
                    xmlOptionsDoc.Save(Form1.localOptionsFile);
                }

                // Also update the myDT_Options!
                Form1.myDT_Options.Rows[0]["WindowCustomerCreditList"] = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();
            }
            catch (Exception xcp)
            {
                MessageBox.Show(xcp.Message);
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column Name values are the keys stored in the grid setting, so
        /// renaming a column makes its saved entry be skipped.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerCreditList));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CustomerCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Phone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Phone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_Retrieve = new System.Windows.Forms.Button();
            this.button_PrintReport = new System.Windows.Forms.Button();
            this.button_DeleteCreditAdjustRecords = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_CustomerName,
            this.dgv_CustomerCredit,
            this.dgv_Phone1,
            this.dgv_Phone2});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 51);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(586, 599);
            this.dataGridView1.TabIndex = 9;
            // 
            // dgv_CustomerName
            // 
            this.dgv_CustomerName.DataPropertyName = "CustomerName";
            this.dgv_CustomerName.HeaderText = "Customer";
            this.dgv_CustomerName.Name = "dgv_CustomerName";
            this.dgv_CustomerName.ReadOnly = true;
            this.dgv_CustomerName.Width = 210;
            // 
            // dgv_CustomerCredit
            // 
            this.dgv_CustomerCredit.DataPropertyName = "CustomerCredit";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgv_CustomerCredit.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_CustomerCredit.HeaderText = "Credit";
            this.dgv_CustomerCredit.Name = "dgv_CustomerCredit";
            this.dgv_CustomerCredit.ReadOnly = true;
            this.dgv_CustomerCredit.Width = 120;
            // 
            // dgv_Phone1
            // 
            this.dgv_Phone1.DataPropertyName = "Phone1";
            this.dgv_Phone1.HeaderText = "Phone";
            this.dgv_Phone1.Name = "dgv_Phone1";
            this.dgv_Phone1.ReadOnly = true;
            this.dgv_Phone1.Width = 120;
            // 
            // dgv_Phone2
            // 
            this.dgv_Phone2.DataPropertyName = "Phone2";
            this.dgv_Phone2.HeaderText = "Cell";
            this.dgv_Phone2.Name = "dgv_Phone2";
            this.dgv_Phone2.ReadOnly = true;
            this.dgv_Phone2.Width = 120;
            // 
            // button_Retrieve
            // 
            this.button_Retrieve.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Retrieve.Location = new System.Drawing.Point(236, 12);
            this.button_Retrieve.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Retrieve.Name = "button_Retrieve";
            this.button_Retrieve.Size = new System.Drawing.Size(110, 26);
            this.button_Retrieve.TabIndex = 10;
            this.button_Retrieve.Text = "Retrieve";
            this.button_Retrieve.UseVisualStyleBackColor = true;
            this.button_Retrieve.Click += new System.EventHandler(this.button_Retrieve_Click);
            // 
            // button_PrintReport
            // 
            this.button_PrintReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_PrintReport.Location = new System.Drawing.Point(368, 12);
            this.button_PrintReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_PrintReport.Name = "button_PrintReport";
            this.button_PrintReport.Size = new System.Drawing.Size(110, 26);
            this.button_PrintReport.TabIndex = 11;
            this.button_PrintReport.Text = "Print Report";
            this.button_PrintReport.UseVisualStyleBackColor = true;
            this.button_PrintReport.Click += new System.EventHandler(this.button_PrintReport_Click);
            // 
            // button_DeleteCreditAdjustRecords
            // 
            this.button_DeleteCreditAdjustRecords.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_DeleteCreditAdjustRecords.Location = new System.Drawing.Point(10, 12);
            this.button_DeleteCreditAdjustRecords.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_DeleteCreditAdjustRecords.Name = "button_DeleteCreditAdjustRecords";
            this.button_DeleteCreditAdjustRecords.Size = new System.Drawing.Size(148, 26);
            this.button_DeleteCreditAdjustRecords.TabIndex = 12;
            this.button_DeleteCreditAdjustRecords.Text = "Delete Credit Records";
            this.button_DeleteCreditAdjustRecords.UseVisualStyleBackColor = true;
            this.button_DeleteCreditAdjustRecords.Click += new System.EventHandler(this.button_DeleteCreditAdjustRecords_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_PrintReport);
            this.panel1.Controls.Add(this.button_DeleteCreditAdjustRecords);
            this.panel1.Controls.Add(this.button_Retrieve);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(586, 51);
            this.panel1.TabIndex = 13;
            // 
            // CustomerCreditList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 650);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CustomerCreditList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Credit List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustomerCreditList_FormClosing);
            this.Load += new System.EventHandler(this.CustomerCreditList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
