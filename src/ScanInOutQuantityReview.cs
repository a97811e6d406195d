/*
 * Shows stock in/out scans recorded in a chosen date range and lets the user reverse selected
 * scans. Retrieve loads the joined scan rows into a DataTable bound to the grid. Reverse reads
 * hidden ID and quantity values back from each selected row's DataRow, adjusts Items and deletes
 * the scan records. Window bounds and grid column order and widths come from Form1.myDT_Options on
 * load. They are written back both to the local XML options file and to that in-memory row
 * whenever columns are resized or reordered and when the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;

namespace ConsignmentTill
{
    public class ScanInOutQuantityReview : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by FormatWindowAndGrid, which seeds its columnIndexes array from the saved
        /// layout, and the display-index handler, which asks it when a reorder sequence has
        /// finished.
        /// </summary>
        private Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button_ReverseScanInOutStock;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ConsignorEndDate;
        private System.Windows.Forms.Label label_ConsignorEndDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ConsignorStartDate;
        private System.Windows.Forms.Label label_ConsignorStartDate;
        private System.Windows.Forms.Button button_Retrieve;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_AccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ScanItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ScanItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ScanItemQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ScanDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgv_ItemAvailable;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;

        public ScanInOutQuantityReview()
        {
            InitializeComponent();
            // colours the form to match the rest of the program
            this.BackColor = Form1.formBackColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {					
                if ((!(components == null)))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void ScanInOutQuantityReview_Load(object sender, System.EventArgs e)
        {
            FormatWindowAndGrid();
            // Only the six designer columns are shown; the extra query columns ScanItemID and
            // ScanConsignorSupplierID stay in the bound DataTable, where the reverse handler reads
            // them. No data is bound before Retrieve, so setting this after FormatWindowAndGrid is
            // early enough.
            dataGridView1.AutoGenerateColumns = false;
        }

        private void button_Retrieve_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            DataTable tempDataTable1 = new DataTable();
            try
            {
                using (SqlConnection myConnection1 = new SqlConnection(Form1.dbConnectionString))
                {
                    string TextString;
                    // The LEFT JOINs keep scans whose consignor or item row no longer exists, and
                    // ItemAvailable becomes 1 only when a matching Items row is found, which
                    // drives the check box column.
                    TextString = @"SELECT ScanDate, ScanItemID, ScanItemSKU, ScanItemName, ScanItemQuantity, ScanConsignorSupplierID, " + Form1.consignorSupplierName + @" AS AccountName, CASE WHEN ItemID IS NULL THEN 0 ELSE 1 END AS ItemAvailable " +
                    @"FROM ScanInOutStock " +
                        @"LEFT JOIN ConsignorsSuppliers ON (ScanInOutStock.ScanConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID) " +
                        @"LEFT JOIN Items ON (ScanInOutStock.ScanItemID=Items.ItemID) " +
                        @"WHERE ScanDate>=@StartDate AND ScanDate<=@EndDate";
                    SqlCommand mySqlCommand1 = new SqlCommand(TextString, myConnection1);
                    mySqlCommand1.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_ConsignorStartDate.Value.Date;
                    // Stretches the end date to the last second of the chosen day, so a picker
                    // value at any time of day becomes 23:59:59 of that day and that day's scans
                    // are included.
                    mySqlCommand1.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_ConsignorEndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    SqlDataAdapter mySqlDataAdapter1 = new SqlDataAdapter();
                    mySqlDataAdapter1.SelectCommand = mySqlCommand1;
                    // Fill opens and closes the connection itself, so no Open call is needed here.
                    mySqlDataAdapter1.Fill(tempDataTable1);
                }
                dataGridView1.DataSource = tempDataTable1;
                if (tempDataTable1.Rows.Count == 0)
                {
                    MessageBox.Show("Sorry, no scanned items were found. ", "Stock In/Out Scan", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message.ToString());
            }

            // Runs after the catch as well, so the wait cursor is cleared even when the query
            // fails.
            this.Cursor = Cursors.Default;
        }

        private void button_ReverseScanInOutStock_Click(object sender, System.EventArgs e)
        {
            // Needs FullRowSelect, set in the designer, so that clicking cells fills SelectedRows.
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more rows first. ", "Reverse Scan In/Out", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection myConnection1 = new SqlConnection(Form1.dbConnectionString))
                {
                    myConnection1.Open();
                    // Each row's update and delete are separate commands with no transaction, so
                    // an exception ends the loop with earlier rows already applied and the error
                    // shown.
                    foreach (DataGridViewRow tmpDataGridViewRow in dataGridView1.SelectedRows)
                    {
                        DataRow tmpDataRow = ((DataRowView)tmpDataGridViewRow.DataBoundItem).Row;
                        // Subtracts the scanned quantity from the item's stock. If the item no
                        // longer exists, no row matches and nothing changes.
                        SqlCommand mySqlCommand2 = new SqlCommand(@"UPDATE Items SET ItemQuantity=ItemQuantity-@ScanItemQuantity WHERE ItemID=@ScanItemID ", myConnection1);
                        mySqlCommand2.Parameters.Add("@ScanItemQuantity", SqlDbType.Int).Value = tmpDataRow["ScanItemQuantity"];
                        mySqlCommand2.Parameters.Add("@ScanItemID", SqlDbType.BigInt).Value = tmpDataRow["ScanItemID"];
                        mySqlCommand2.ExecuteNonQuery();

                        SqlCommand mySqlCommand1 = new SqlCommand(@"DELETE FROM ScanInOutStock WHERE ScanItemID=@ScanItemID ", myConnection1);
                        mySqlCommand1.Parameters.Add("@ScanItemID", SqlDbType.BigInt).Value = tmpDataRow["ScanItemID"];
                        mySqlCommand1.ExecuteNonQuery();

                        tmpDataRow.Delete();
                        // Delete followed by AcceptChanges removes the row from the DataTable at
                        // once, so the grid drops it without any later update pass.
                        tmpDataRow.AcceptChanges();
                    }
                }
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message.ToString());
            }

            this.Cursor = Cursors.Default;
        }

        private void FormatWindowAndGrid()
        {
            try
            {
                // The saved value is "state,left,top,width,height" with the state taken from
                // FormWindowState (0 normal, 1 minimised, 2 maximised). For 2 the stored bounds
                // are ignored.
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowScanInOutQuantityReview"].ToString().Split(',')[0]) == 2)
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowScanInOutQuantityReview"].ToString().Split(',')[1]);
                    Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowScanInOutQuantityReview"].ToString().Split(',')[2]);
                    Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowScanInOutQuantityReview"].ToString().Split(',')[3]);
                    Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowScanInOutQuantityReview"].ToString().Split(',')[4]);
                }

                // Each entry is "columnName,displayIndex,width" and entries are joined by colons,
                // for example "dgv_AccountName,0,170:dgv_ScanItemSKU,1,120".
                string[] dgvMainColumnsNamePositionWidth = Form1.myDT_Options.Rows[0]["GridScanInOutQuantityReview"].ToString().Split(':');
                if (Form1.myDT_Options.Rows[0]["GridScanInOutQuantityReview"].ToString() != "")
                {
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];
                    foreach (string dgvColumnNamePositionWidth in dgvMainColumnsNamePositionWidth)
                    {
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                        {
                            if (dataGridView1.Columns[i].Name == dgvColumnNamePositionWidth.Split(',')[0])
                            {
                                // Records, for each display position, which column index sits
                                // there, for use by the display-index event sequence.
                                classCDICE.columnIndexes[Convert.ToInt32(dgvColumnNamePositionWidth.Split(',')[1])] = dataGridView1.Columns[i].Index;

                                dataGridView1.Columns[i].DisplayIndex = Convert.ToInt16(dgvColumnNamePositionWidth.Split(',')[1]);
                                dataGridView1.Columns[i].Width = Convert.ToInt16(dgvColumnNamePositionWidth.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch { }; // leave as default if value not in options file

            // add it here for the design view
            this.dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnWidthChanged);
            // The handlers are attached only after the restore above, so the DisplayIndex and
            // Width changes it makes do not trigger saves.
            this.dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnDisplayIndexChanged);
        }

        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Any width change saves the whole layout straight away.
            SaveDGVColumnPositionWidth();
        }

        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // cheat - as this event fires once for every column that is re-positined, only save column positions when the last column event has fired (based on column count)
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVColumnPositionWidth();
            }
        }

        private void SaveDGVColumnPositionWidth()
        {
            string dgvMainColumnsNamePosition = "";
            foreach (DataGridViewColumn dgvcolumn in dataGridView1.Columns)
            {
                // Columns are written in collection order, each with its current display position,
                // in the same format FormatWindowAndGrid parses.
                dgvMainColumnsNamePosition += dgvcolumn.Name + "," + dgvcolumn.DisplayIndex + "," + dgvcolumn.Width + ":";
            }

            try
            {
                XmlDocument optionsXMLDoc = new XmlDocument();
                optionsXMLDoc.Load(Form1.localOptionsFile);
                XmlNode optionsXMLNode = optionsXMLDoc.SelectSingleNode("/NewDataSet/Options/GridScanInOutQuantityReview");
                // If the XML file lacks this node, SelectSingleNode returns null and the
                // assignment throws, so the catch shows the message and neither copy is updated.
                optionsXMLNode.InnerText = dgvMainColumnsNamePosition.TrimEnd(':');
                if (optionsXMLDoc.HasChildNodes)
                {
                    optionsXMLDoc.Save(Form1.localOptionsFile);
                }
                // Keeps the in-memory options row in step with the file, so reopening the form in
                // the same session restores the new layout.
                Form1.myDT_Options.Rows[0]["GridScanInOutQuantityReview"] = (dgvMainColumnsNamePosition.TrimEnd(':'));
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message);
            }
        }

        private void ScanInOutQuantityReview_FormClosing(object sender, FormClosingEventArgs e)
        {
            // don't save if window closed in minimised state
            if (Convert.ToInt16(WindowState) == (int)FormWindowState.Minimized)
            {
                return;
            }

            try // save the form size and position
            {
                // this saves the value of the form for future use
                XmlDocument optionsXMLDoc = new XmlDocument();
                optionsXMLDoc.Load(Form1.localOptionsFile);
                XmlNode optionsXMLNode = optionsXMLDoc.SelectSingleNode("/NewDataSet/Options/WindowScanInOutQuantityReview");
                // When maximised, the state written is 2, so the next load maximises and ignores
                // the bounds stored with it.
                optionsXMLNode.InnerText = Convert.ToInt16(WindowState).ToString() + "," + Left.ToString() + "," + Top.ToString() + "," + Width.ToString() + "," + Height.ToString();
                if (optionsXMLDoc.HasChildNodes)
                {
                    optionsXMLDoc.Save(Form1.localOptionsFile);
                }
                Form1.myDT_Options.Rows[0]["WindowScanInOutQuantityReview"] = (Convert.ToInt16(WindowState).ToString() + "," + Left.ToString() + "," + Top.ToString() + "," + Width.ToString() + "," + Height.ToString());
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message);
            }
        }

        /// <summary>
        /// Designer layout: a top-docked panel holds the date pickers and buttons, and the grid
        /// fills the rest. AllowUserToOrderColumns enables the column drags that fire
        /// ColumnDisplayIndexChanged. Each column's DataPropertyName matches a column alias in the
        /// Retrieve query.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanInOutQuantityReview));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_AccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ScanItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ScanItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ScanItemQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ScanDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemAvailable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.button_ReverseScanInOutStock = new System.Windows.Forms.Button();
            this.dateTimePicker_ConsignorEndDate = new System.Windows.Forms.DateTimePicker();
            this.label_ConsignorEndDate = new System.Windows.Forms.Label();
            this.dateTimePicker_ConsignorStartDate = new System.Windows.Forms.DateTimePicker();
            this.label_ConsignorStartDate = new System.Windows.Forms.Label();
            this.button_Retrieve = new System.Windows.Forms.Button();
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
            this.dgv_AccountName,
            this.dgv_ScanItemSKU,
            this.dgv_ScanItemName,
            this.dgv_ScanItemQuantity,
            this.dgv_ScanDate,
            this.dgv_ItemAvailable});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 67);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(840, 583);
            this.dataGridView1.TabIndex = 5;
            // 
            // dgv_AccountName
            // 
            this.dgv_AccountName.DataPropertyName = "AccountName";
            this.dgv_AccountName.HeaderText = "Account";
            this.dgv_AccountName.Name = "dgv_AccountName";
            this.dgv_AccountName.Width = 170;
            // 
            // dgv_ScanItemSKU
            // 
            this.dgv_ScanItemSKU.DataPropertyName = "ScanItemSKU";
            this.dgv_ScanItemSKU.HeaderText = "SKU";
            this.dgv_ScanItemSKU.Name = "dgv_ScanItemSKU";
            this.dgv_ScanItemSKU.Width = 120;
            // 
            // dgv_ScanItemName
            // 
            this.dgv_ScanItemName.DataPropertyName = "ScanItemName";
            this.dgv_ScanItemName.HeaderText = "Item Name";
            this.dgv_ScanItemName.Name = "dgv_ScanItemName";
            this.dgv_ScanItemName.Width = 160;
            // 
            // dgv_ScanItemQuantity
            // 
            this.dgv_ScanItemQuantity.DataPropertyName = "ScanItemQuantity";
            this.dgv_ScanItemQuantity.HeaderText = "Qty Scanned";
            this.dgv_ScanItemQuantity.Name = "dgv_ScanItemQuantity";
            this.dgv_ScanItemQuantity.Width = 110;
            // 
            // dgv_ScanDate
            // 
            this.dgv_ScanDate.DataPropertyName = "ScanDate";
            this.dgv_ScanDate.HeaderText = "Scan Date/Time";
            this.dgv_ScanDate.Name = "dgv_ScanDate";
            this.dgv_ScanDate.Width = 130;
            // 
            // dgv_ItemAvailable
            // 
            this.dgv_ItemAvailable.DataPropertyName = "ItemAvailable";
            this.dgv_ItemAvailable.HeaderText = "Item Still Available";
            this.dgv_ItemAvailable.Name = "dgv_ItemAvailable";
            this.dgv_ItemAvailable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_ItemAvailable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgv_ItemAvailable.Width = 140;
            // 
            // button_ReverseScanInOutStock
            // 
            this.button_ReverseScanInOutStock.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_ReverseScanInOutStock.Location = new System.Drawing.Point(17, 23);
            this.button_ReverseScanInOutStock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_ReverseScanInOutStock.Name = "button_ReverseScanInOutStock";
            this.button_ReverseScanInOutStock.Size = new System.Drawing.Size(202, 26);
            this.button_ReverseScanInOutStock.TabIndex = 6;
            this.button_ReverseScanInOutStock.Text = "Reverse and Delete Stock Adjust";
            this.button_ReverseScanInOutStock.UseVisualStyleBackColor = true;
            this.button_ReverseScanInOutStock.Click += new System.EventHandler(this.button_ReverseScanInOutStock_Click);
            // 
            // dateTimePicker_ConsignorEndDate
            // 
            this.dateTimePicker_ConsignorEndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_ConsignorEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_ConsignorEndDate.Location = new System.Drawing.Point(463, 29);
            this.dateTimePicker_ConsignorEndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker_ConsignorEndDate.Name = "dateTimePicker_ConsignorEndDate";
            this.dateTimePicker_ConsignorEndDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_ConsignorEndDate.TabIndex = 8;
            // 
            // label_ConsignorEndDate
            // 
            this.label_ConsignorEndDate.AutoSize = true;
            this.label_ConsignorEndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ConsignorEndDate.Location = new System.Drawing.Point(463, 13);
            this.label_ConsignorEndDate.Name = "label_ConsignorEndDate";
            this.label_ConsignorEndDate.Size = new System.Drawing.Size(53, 16);
            this.label_ConsignorEndDate.TabIndex = 10;
            this.label_ConsignorEndDate.Text = "End Date";
            // 
            // dateTimePicker_ConsignorStartDate
            // 
            this.dateTimePicker_ConsignorStartDate.Checked = false;
            this.dateTimePicker_ConsignorStartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_ConsignorStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_ConsignorStartDate.Location = new System.Drawing.Point(336, 29);
            this.dateTimePicker_ConsignorStartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker_ConsignorStartDate.Name = "dateTimePicker_ConsignorStartDate";
            this.dateTimePicker_ConsignorStartDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_ConsignorStartDate.TabIndex = 7;
            // 
            // label_ConsignorStartDate
            // 
            this.label_ConsignorStartDate.AutoSize = true;
            this.label_ConsignorStartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ConsignorStartDate.Location = new System.Drawing.Point(336, 13);
            this.label_ConsignorStartDate.Name = "label_ConsignorStartDate";
            this.label_ConsignorStartDate.Size = new System.Drawing.Size(61, 16);
            this.label_ConsignorStartDate.TabIndex = 9;
            this.label_ConsignorStartDate.Text = "Start Date";
            // 
            // button_Retrieve
            // 
            this.button_Retrieve.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Retrieve.Location = new System.Drawing.Point(589, 24);
            this.button_Retrieve.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Retrieve.Name = "button_Retrieve";
            this.button_Retrieve.Size = new System.Drawing.Size(101, 26);
            this.button_Retrieve.TabIndex = 11;
            this.button_Retrieve.Text = "Retrieve";
            this.button_Retrieve.UseVisualStyleBackColor = true;
            this.button_Retrieve.Click += new System.EventHandler(this.button_Retrieve_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_ReverseScanInOutStock);
            this.panel1.Controls.Add(this.button_Retrieve);
            this.panel1.Controls.Add(this.label_ConsignorStartDate);
            this.panel1.Controls.Add(this.dateTimePicker_ConsignorEndDate);
            this.panel1.Controls.Add(this.dateTimePicker_ConsignorStartDate);
            this.panel1.Controls.Add(this.label_ConsignorEndDate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(840, 67);
            this.panel1.TabIndex = 12;
            // 
            // ScanInOutQuantityReview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 650);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ScanInOutQuantityReview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scan In/Out Quantity Review";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScanInOutQuantityReview_FormClosing);
            this.Load += new System.EventHandler(this.ScanInOutQuantityReview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
