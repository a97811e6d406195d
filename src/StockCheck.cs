/*
 * Runs a stock-take screen: the user picks a category, its in-stock items load into a grid, and
 * each SKU typed or scanned into the text box and confirmed with Enter raises or lowers that
 * item's scanned count in both the database and the loaded table. myDT_CategoryItems is the shared
 * state: the category handler fills it, the scan, double-click, reset and remove handlers change
 * its rows, and its DefaultView, held in myDataView, carries the optional filter that hides rows
 * whose scanned count equals the stock count. Window placement and grid column order and widths
 * are read from the options row on load and written back to the local options XML file when they
 * change or the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Xml;

namespace ConsignmentTill
{
    public partial class StockCheck : Form
    {
        /// <summary>
        /// Holds the items of the chosen category; it is reloaded on every category change, and the
        /// grid is bound to it, so edits to its rows show in the grid at once.
        /// </summary>
        private DataTable myDT_CategoryItems = new DataTable();
        /// <summary>
        /// Keeps the column-index map built from the saved layout and decides when a run of
        /// display-index change events is finished, so the layout is saved once per drag.
        /// </summary>
        Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();
        /// <summary>
        /// Set in Load to the DefaultView of myDT_CategoryItems, the view the grid shows when bound
        /// to the table, so a RowFilter set here hides rows in the grid.
        /// </summary>
        DataView myDataView = new DataView();
        private Form1 myForm1;

        /// <summary>
        /// The main form is kept so it can be handed on to ReviewInventory from the context menu.
        /// </summary>
        public StockCheck(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void StockCheck_Load(object sender, EventArgs e)
        {
            // The layout is restored before any data is bound, and the save handlers are only
            // attached inside this call, so restoring widths and positions does not write the
            // options file back.
            FormatWindowAndGrid();

            DataGridView dgv_Print = new DataGridView();
            // Must run before the first category is loaded, because the category and checkbox
            // handlers set their filter on this view.
            myDataView = myDT_CategoryItems.DefaultView;
            dgv_Print.DataSource = myDataView;

            //create empty Category Datatable and prepopulate with selection rows
            DataTable myDT_Category = new DataTable("Category1");
            // Category1ID is Int64 so it can hold the database IDs and serve as the combo box
            // value for the parameterised item query.
            myDT_Category.Columns.Add("Category1ID", typeof(Int64));
            myDT_Category.Columns.Add("Category1Name", typeof(string));

            // The three marker rows always sit at indices 0, 1 and 2, and the category handler
            // picks its branch by index: 0 loads nothing, 1 loads items with no category, 2 loads
            // all items.
            DataRow drSelectItem = myDT_Category.NewRow();
            drSelectItem["Category1ID"] = DBNull.Value;
            drSelectItem["Category1Name"] = ">Select";
            myDT_Category.Rows.Add(drSelectItem);
            DataRow drNullItem = myDT_Category.NewRow();
            drNullItem["Category1ID"] = DBNull.Value;
            drNullItem["Category1Name"] = ">No Category Items";
            myDT_Category.Rows.Add(drNullItem);
            DataRow drAllItem = myDT_Category.NewRow();
            drAllItem["Category1ID"] = DBNull.Value;
            drAllItem["Category1Name"] = ">All Categories (all items)";
            myDT_Category.Rows.Add(drAllItem);

            // Binding a DataSource fires SelectedIndexChanged, so the handler is detached here to
            // keep the grid empty until the user picks a category.
            comboBox_Category1.SelectedIndexChanged -= new EventHandler(comboBox_Category1_SelectedIndexChanged);
            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand("SELECT Category1ID, Category1Name FROM Categories1 ORDER BY Category1Name", myConnection);

                    SqlDataAdapter myAdapter = new SqlDataAdapter();
                    myAdapter.SelectCommand = myCommand;
                    // Fill appends the database categories after the three marker rows, so the
                    // first real category is at index 3.
                    myAdapter.Fill(myDT_Category);
                }

                comboBox_Category1.DisplayMember = "Category1Name";
                comboBox_Category1.ValueMember = "Category1ID";
                comboBox_Category1.DataSource = myDT_Category;
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message, "Error!");
            }
            // Reattached outside the try, so category selection works even if loading categories
            // failed.
            comboBox_Category1.SelectedIndexChanged += new EventHandler(comboBox_Category1_SelectedIndexChanged);
        }

        private void comboBox_Category1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Emptying the table first means a failed query, or picking ">Select" at index 0,
            // leaves an empty grid rather than the previous category's items.
            myDT_CategoryItems.Clear();
            if (comboBox_Category1.SelectedIndex > 0)
            {
                #region Filter

                string filter = "";
                // Index 2 keeps the filter empty, so the WHERE clause is only the stock condition
                // and every item with stock is listed.
                if (comboBox_Category1.SelectedIndex == 1)
                {
                    filter = " Category1ID IS NULL AND ";
                }
                else
                    if (comboBox_Category1.SelectedIndex > 2)
                {
                    filter = " Category1ID=@Category1ID AND ";
                }

                #endregion

                #region Database

                try
                {
                    using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                    {
                        // The filter text ends in AND so it joins the ItemQuantity>0 condition;
                        // items with zero or negative stock are never loaded.
                        // Form1.consignorSupplierName is spliced in as an SQL expression named
                        // ConsignorSupplierName, which the grid column binds to.
                        SqlCommand myCommand = new SqlCommand("SELECT ItemID, ItemName, ItemSKU, ItemPrice, ItemQuantity, StockCheckQuantity," + Form1.consignorSupplierName + " AS ConsignorSupplierName FROM Items     LEFT JOIN ConsignorsSuppliers ON Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID       WHERE " + filter + " ItemQuantity>0 ORDER BY ItemName", myConnection);
                        // The parameter is added on every branch; the marker rows give it DBNull,
                        // and only the index above 2 branch puts it in the query text.
                        myCommand.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = comboBox_Category1.SelectedValue;

                        SqlDataAdapter myAdapter = new SqlDataAdapter();
                        myAdapter.SelectCommand = myCommand;
                        myDT_CategoryItems.Clear();
                        myAdapter.Fill(myDT_CategoryItems);
                    }

                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = myDT_CategoryItems;

                    // The filter is set again after each load so the checkbox state carries over
                    // from one category to the next.
                    if (checkBox_HideQtyMatches.Checked)
                    {
                        myDataView.RowFilter = string.Format("ItemQuantity <> StockCheckQuantity");
                    }
                    else
                    {
                        myDataView.RowFilter = null;
                    }
                }
                catch (Exception except)
                {
                    MessageBox.Show(except.Message, "Error!");
                }
                #endregion
            }

            dataGridView1.ClearSelection();
            textBox_ItemSKU.Focus();
        }

        private void textBox_ItemSKU_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, which is also what a barcode scanner sends after a code.
            if (e.KeyValue == 13)
            {
                // Matching is case-insensitive on the trimmed text; for example "ab12 " matches a
                // row whose SKU is "AB12".
                string skuLower = textBox_ItemSKU.Text.Trim().ToLower();
                if (textBox_ItemSKU.Text.Trim() == "")
                {
                    return;
                }

                bool cellFound = false;
                // Every row of the table is searched, including rows hidden by the filter, and the
                // loop does not stop at a match, so if two loaded rows share the SKU both are
                // changed.
                foreach (DataRow dRow in myDT_CategoryItems.Rows)
                {
                    if (dRow["ItemSKU"].ToString().ToLower() == skuLower)
                    {
                        //record cell found is True
                        cellFound = true;

                        //assign code to get the quantity for StockCheckQty
                        int scanQty = Convert.ToInt16(dRow["StockCheckQuantity"]);
                        // For example, a scanned count of 3 becomes 4 with Qty Up and 2 with Qty
                        // Down; there is no floor, so Qty Down on 0 saves -1.
                        if (radioButton_ScanQtyUp.Checked)
                        {
                            scanQty++;
                        }
                        else
                        {
                            scanQty--;
                        }

                        // SaveStockCheckQuantity writes the database first and only then the row;
                        // because the row is in the bound table, the grid updates and, with the
                        // hide filter on, a row whose counts now match drops out of view.
                        SaveStockCheckQuantity(scanQty, dRow);
                    }
                }

                //if no items found, offer to show item details
                if (!cellFound)
                {
                    try
                    {
                        // Sound playback errors, such as a missing file, are swallowed so a failed
                        // beep never blocks the prompt that follows.
                        SoundPlayer sndPlayer = new SoundPlayer(Form1.programDir + @"\itemnotfound.wav");
                        sndPlayer.Play();
                    }
                    catch { }

                    DialogResult dgRes;
                    dgRes = MessageBox.Show("Item was NOT found in list!\nIt may have a quantity of ZERO.\n\nDo you want info on this item?", "ITEM NOT LISTED!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dgRes == DialogResult.Yes)
                    {
                        this.Cursor = Cursors.WaitCursor;
                        //get item information from Item Table
                        try
                        {
                            using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                            {
                                myConnection.Open();
                                // The plain JOIN only returns items that have a matching
                                // consignor/supplier row, and the category joins are LEFT so
                                // uncategorised items are still found.
                                SqlCommand cmdDirectScan = new SqlCommand("SELECT ItemName, ItemPrice, ItemQuantity, IsSupplierItem, FirstName + ' ' + LastName AS ConsignorName, Company, Category1Name, Category2Name, Category3Name " +
                  "              FROM Items " +
                  "   JOIN ConsignorsSuppliers ON (Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID) " +
                  "       LEFT JOIN Categories1 ON (Items.Category1ID=Categories1.Category1ID) " +
                  "      LEFT JOIN Categories2 ON (Items.Category2ID=Categories2.Category2ID) " +
                  "      LEFT JOIN Categories3 ON (Items.Category3ID=Categories3.Category3ID) " +
                  "        WHERE ItemSKU=@ItemSKU", myConnection);
                                // The lowercased text is sent, so whether it matches depends on
                                // how the database compares ItemSKU values.
                                cmdDirectScan.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = skuLower;
                                using (SqlDataReader myReader = cmdDirectScan.ExecuteReader())
                                {
                                    if (!myReader.HasRows)
                                    {
                                        this.Cursor = Cursors.Default;
                                        MessageBox.Show("Sorry, no item found. ", "SKU Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        string itemName = "";
                                        string itemPrice = "";
                                        string itemQuantity = "";
                                        bool isSupplierItem = false;
                                        string consignorSupplierName = "";
                                        string category1 = "";
                                        string category2 = "";
                                        string category3 = "";
                                        // If several items share the SKU, each Read overwrites the
                                        // fields, so the message shows the last row returned.
                                        while (myReader.Read())
                                        {
                                            itemName = myReader["ItemName"].ToString();
                                            itemPrice = Form1.currencySign + myReader["ItemPrice"].ToString();
                                            itemQuantity = myReader["ItemQuantity"].ToString();
                                            isSupplierItem = Convert.ToBoolean(myReader["IsSupplierItem"].ToString());
                                            // Supplier items show the company, consignor items the
                                            // name built from first and last name in the query.
                                            consignorSupplierName = (isSupplierItem) ? myReader["Company"].ToString() : myReader["ConsignorName"].ToString();
                                            // A DBNull category name from the LEFT JOIN turns into
                                            // an empty string through ToString.
                                            category1 = myReader["Category1Name"] == null ? "" : myReader["Category1Name"].ToString();
                                            category2 = myReader["Category2Name"] == null ? "" : myReader["Category2Name"].ToString();
                                            category3 = myReader["Category3Name"] == null ? "" : myReader["Category3Name"].ToString();
                                        }
                                        // The labels for the second and third categories come from
                                        // the options row, so the message uses whatever titles the
                                        // shop has set.
                                        string cat2title = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
                                        string cat3title = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();

                                        MessageBox.Show("Name:  " + itemName + "\nPrice:  " + itemPrice + "\nQuantity:  " + itemQuantity + "\nSource:  " + consignorSupplierName + "\nCategory:  " + category1 + "\n" + cat2title + ":  " + category2 + "\n" + cat3title + ":  " + category3, "Item Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Error!");
                        }
                        // The text is selected rather than cleared so the user can see the SKU
                        // that failed and overwrite it with the next scan.
                        textBox_ItemSKU.SelectAll();
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        private void SaveStockCheckQuantity(int scanQuantity, DataRow dRow)
        {
            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    myConnection.Open();
                    // Every caller passes a row of myDT_CategoryItems, whose ItemID column from
                    // the load query identifies the item to update.
                    SqlCommand cmdDelCategory1 = new SqlCommand("UPDATE Items SET StockCheckQuantity=@ScanQty WHERE ItemID=@ItemID ", myConnection);
                    cmdDelCategory1.Parameters.Add("@ScanQty", SqlDbType.Int).Value = scanQuantity;
                    cmdDelCategory1.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dRow["ItemID"];
                    cmdDelCategory1.ExecuteNonQuery();
                }

                // Reached only after the update succeeds, so on a database error the grid keeps
                // its old count and the SKU stays in the text box.
                dRow["StockCheckQuantity"] = scanQuantity;
                textBox_ItemSKU.Clear();
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message, "Error!");
            }
        }

        private void button_PrintAllItems_Click(object sender, EventArgs e)
        {
            textBox_ItemSKU.Focus();
            textBox_ItemSKU.SelectAll();

            // ">Select Printer" is the marker for no report printer chosen, so printing is refused
            // until one is set.
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The grid row count counts only rows the filter lets through, so with every row
                // hidden the report is refused.
                if (dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show("No items shown for report.  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    ReportStockCheck report = new ReportStockCheck();
                    // ToTable copies only the rows the view shows, in the view's order, so the
                    // report matches the visible list.
                    report.myDT_Items = myDT_CategoryItems.DefaultView.ToTable();
                    report.Show();
                }
            }
        }

        private void checkBox_HideQtyMatches_CheckedChanged(object sender, EventArgs e)
        {
            // With an empty table the filter is left as it is; the category handler applies the
            // checkbox state on the next load anyway.
            if (myDT_CategoryItems.Rows.Count > 0)
            {
                if (checkBox_HideQtyMatches.Checked)
                {
                    // Keeps only rows whose stock count differs from the scanned count, for
                    // example stock 5 with 3 scanned stays visible, and stock 5 with 5 scanned is
                    // hidden.
                    myDataView.RowFilter = string.Format("ItemQuantity <> StockCheckQuantity");
                }
                else
                {
                    myDataView.RowFilter = null;  //no filter      
                }
            }
            textBox_ItemSKU.Focus();
            textBox_ItemSKU.SelectAll();
        }

        private void checkBox_EnableReset_CheckedChanged(object sender, EventArgs e)
        {
            // The reset button stays disabled until this box is ticked, so a stray click cannot
            // zero the scanned counts.
            if (checkBox_EnableReset.Checked)
            {
                button_ResetScannedQty.Enabled = true;
            }
            else
            {
                button_ResetScannedQty.Enabled = false;
            }
            textBox_ItemSKU.Focus();
            textBox_ItemSKU.SelectAll();
        }

        private void button_ResetScannedQty_Click(object sender, EventArgs e)
        {
            DialogResult dgRes;
            // All rows of the table are reset, including those hidden by the filter, but only the
            // items currently loaded, not the whole Items table.
            dgRes = MessageBox.Show("This will reset ALL items listed (even if hidden) to a 'scanned' quantity of zero.\n\nDo you wish to continue?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dgRes == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // Each row gets its own connection and update; if one fails the loop stops, so
                    // rows already processed stay at zero while the rest keep their counts.
                    foreach (DataRow dRow in myDT_CategoryItems.Rows)
                    {
                        using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                        {
                            myConnection.Open();
                            SqlCommand cmdDelCategory1 = new SqlCommand("UPDATE Items SET StockCheckQuantity=0 WHERE ItemID=@ItemID ", myConnection);
                            cmdDelCategory1.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dRow["ItemID"];
                            cmdDelCategory1.ExecuteNonQuery();
                        }
                        dRow["StockCheckQuantity"] = 0;
                    }
                }
                catch (Exception except)
                {
                    MessageBox.Show(except.Message.ToString());
                }
            }
            this.Cursor = Cursors.Default;
            textBox_ItemSKU.Focus();
            textBox_ItemSKU.SelectAll();
        }

        private void radioButton_ScanQty_CheckedChanged(object sender, EventArgs e)
        {
            // Focus returns to the SKU box so the next scan is typed there and not into the radio
            // button.
            textBox_ItemSKU.Focus();
            textBox_ItemSKU.SelectAll();
        }


        private void FormatWindowAndGrid()
        {
            #region WindowStockCheck
            //format the window and data grid columns
            try
            {
                // WindowStockCheck holds "state,left,top,width,height"; state 2 is
                // FormWindowState.Maximized, so "2,..." only maximizes, while for example
                // "0,100,50,800,600" places the window at 100,50 with size 800 by 600.
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowStockCheck"].ToString().Split(',')[0]) == 2)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    this.Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowStockCheck"].ToString().Split(',')[1]);
                    this.Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowStockCheck"].ToString().Split(',')[2]);
                    this.Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowStockCheck"].ToString().Split(',')[3]);
                    this.Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowStockCheck"].ToString().Split(',')[4]);
                }

                #region GridStockCheck
                // GridStockCheck holds "name,displayIndex,width" entries separated by colons, for
                // example "dgv_ItemSKU,2,170:dgv_ItemPrice,3,120"; an empty value keeps the
                // designer layout.
                string gridColumns = Form1.myDT_Options.Rows[0]["GridStockCheck"].ToString();
                if (gridColumns != "")
                {
                    // columnIndexes maps each saved display index to the column's index; an entry
                    // naming no existing column is skipped.
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];
                    string[] columnsArray = gridColumns.Split(':');
                    foreach (string colvalue in columnsArray)
                    {
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                        {
                            if (dataGridView1.Columns[i].Name == colvalue.Split(',')[0])
                            {
                                classCDICE.columnIndexes[Convert.ToInt32(colvalue.Split(',')[1])] = dataGridView1.Columns[i].Index;
                                dataGridView1.Columns[i].DisplayIndex = Convert.ToInt16(colvalue.Split(',')[1]);
                                dataGridView1.Columns[i].Width = Convert.ToInt16(colvalue.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
                #endregion
            }
            catch { }

            // Attached only after the restore, so applying saved widths and display indexes does
            // not trigger a save.
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            this.dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(this.dataGridView1_ColumnDisplayIndexChanged);
            #endregion
        }

        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SaveDGVColumnPositionWidth();
        }

        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Reordering one column fires this event for each column whose display index shifts,
            // so the layout is saved only when classCDICE.EventSequenceFinished reports the run
            // done.
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVColumnPositionWidth();
            }
        }

        private void SaveDGVColumnPositionWidth()
        {
            string dgvFormat = "";
            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                // Builds the same format that FormatWindowAndGrid reads, one
                // "name,displayIndex,width:" per column; for two columns the result is
                // "dgv_ItemName,0,230:dgv_ItemSKU,1,170:" before the trailing colon is trimmed.
                dgvFormat = dgvFormat + col.Name + "," + col.DisplayIndex + "," + col.Width + ":";
            }

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Form1.localOptionsFile);
                // The node must already exist in the file; if it does not, setting InnerText
                // throws and the error is shown instead of saving.
                XmlNode gssNode = doc.SelectSingleNode("/NewDataSet/Options/GridStockCheck");
                gssNode.InnerText = dgvFormat.TrimEnd(':');
                if (doc.HasChildNodes)
                {
                    doc.Save(Form1.localOptionsFile);
                }
                // The in-memory options row is updated too, so a StockCheck window opened later in
                // the same run gets the new layout without rereading the file.
                Form1.myDT_Options.Rows[0]["GridStockCheck"] = dgvFormat.TrimEnd(':');
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message);
            }
        }

        private void StockCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // State 1 is FormWindowState.Minimized; a minimized window's position and size are not
            // worth keeping, so nothing is saved.
            if ((int)this.WindowState == 1)  //if minimized, don't save
            {
            }
            else
            {
                //record form size in local options
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(Form1.localOptionsFile);
                    XmlNode tssNode = doc.SelectSingleNode("/NewDataSet/Options/WindowStockCheck");
                    // Written in the "state,left,top,width,height" order FormatWindowAndGrid
                    // reads; for a maximized window state 2 is stored, and on the next open only
                    // maximizing is applied.
                    tssNode.InnerText = ((int)this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + (this.Width).ToString() + "," + (this.Height).ToString();
                    if (doc.HasChildNodes)
                    {
                        doc.Save(Form1.localOptionsFile);
                    }
                    Form1.myDT_Options.Rows[0]["WindowStockCheck"] = ((int)this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + (this.Width).ToString() + "," + (this.Height).ToString();
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row index below zero means the column header was double-clicked, which has no item
            // to edit.
            if (e.RowIndex < 0)
            {
                return;
            }

            ChangingForm frm = new ChangingForm();
            frm.formType = "StockCheckQuantity";
            // ChangingForm is set up for this quantity by formType, and only OK applies the value;
            // cancelling leaves the count alone.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DataRow dRow = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row;
                ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["StockCheckQuantity"] = frm.numericUpDown_StockCheckQuantity.Value;

                // The decimal from the numeric box is converted to a whole number and stored
                // through the same path as a scan.
                SaveStockCheckQuantity(Convert.ToInt16(frm.numericUpDown_StockCheckQuantity.Value), dRow);
            }
        }

        private void removeThisItemFromListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rows are removed from the loaded table only; no database row is touched, and the
            // item returns on the next category load.
            foreach (DataGridViewRow dgvRow in dataGridView1.SelectedRows)
            {
                DataRow cRow = ((DataRowView)dgvRow.DataBoundItem).Row;
                cRow.Delete();
                // AcceptChanges after Delete detaches the row at once, so it leaves the table and
                // the grid instead of staying as a deleted row.
                cRow.AcceptChanges();
            }
        }

        private void permanentlyDELETESelectedItemsFromInventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvRow in dataGridView1.SelectedRows)
            {
                DataRow cRow = ((DataRowView)dgvRow.DataBoundItem).Row;
                cRow.Delete();
                cRow.AcceptChanges();
            }
        }

        private void loadSelectedItemsIntoReviewInventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only SKUs are passed on, in a one-column table, so ReviewInventory works from SKUs
            // and not from these loaded rows.
            DataTable myDT_ItemSKU = new DataTable();
            myDT_ItemSKU.Columns.Add("ItemSKU", typeof(string));

            // Selected rows are taken in the grid's selection order; with no selection the form
            // still opens with an empty table.
            foreach (DataGridViewRow dgvRow in dataGridView1.SelectedRows)
            {
                DataRow cRow = ((DataRowView)dgvRow.DataBoundItem).Row;
                DataRow nRow = myDT_ItemSKU.NewRow();
                nRow["ItemSKU"] = cRow["ItemSKU"];
                myDT_ItemSKU.Rows.Add(nRow);
            }

            ReviewInventory frm = new ReviewInventory(myForm1);
            frm.myDT_FromStockCheck = myDT_ItemSKU;
            frm.Show();
        }
    }
}
