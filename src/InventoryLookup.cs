/*
 * Lets the cashier search in-stock inventory by name or SKU and by up to three categories. Results
 * appear in the grid with a current price worked out locally, and checked rows are sent to the POS
 * form one SKU at a time. Window placement, grid column order and widths, and the default search
 * type are saved to the local XML options file and mirrored into Form1.myDT_Options row 0. Load
 * restores the layout before subscribing to the grid's resize and reorder events, then adds the
 * CurrentPrice column, fills the category lists and selects the saved search type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

namespace ConsignmentTill
{
    public partial class InventoryLookup : Form
    {
        /// <summary>
        /// The POS form that receives chosen items through its SKU box and GetItemFromDatabase; set
        /// once in the constructor.
        /// </summary>
        private Form1 myForm1;
        /// <summary>
        /// Tracks column reorder events: FormatWindowAndGrid fills its columnIndexes array, and its
        /// EventSequenceFinished result decides when a reorder gets saved.
        /// </summary>
        private Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();
        /// <summary>
        /// Reused by every search: it is cleared before each fill, and the query's columns are
        /// added by the first Fill alongside CurrentPrice.
        /// </summary>
        private DataTable myDT_FoundItems = new DataTable();

        /// <summary>
        /// The caller passes the POS form so that button_AddToOrder_Click can push SKUs into it.
        /// </summary>
        public InventoryLookup(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();

            // The back colour comes from a static on Form1, so every form that reads it shares the
            // same colour.
            BackColor = Form1.formBackColor;
        }

        private void InventoryLookup_Load(object sender, EventArgs e)
        {
            FormatWindowAndGrid();

            // Added once here rather than per search, because adding a column with the same name
            // again throws DuplicateNameException. Clear at 550 keeps it.
            myDT_FoundItems.Columns.Add("CurrentPrice", typeof(decimal));

            // Only the designer's columns are shown, matched by DataPropertyName, so extra query
            // columns such as ItemAddedDate and DiscountTimetable stay hidden.
            dataGridView1.AutoGenerateColumns = false;

            // Category 2 and 3 headers take their titles from the options row, the same titles
            // used for the placeholder combo rows.
            dgv_Category2Name.HeaderText = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            dgv_Category3Name.HeaderText = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();

            // populate the category lists from the database
            PopulateCategoryList();

            // set item search type
            try
            {
                // Read in XML Options File
                XmlDocument xmlDoc = new XmlDocument();
                // A missing file or node lands in the catch and shows the exception message; the
                // rest of Load has already run.
                xmlDoc.Load(Form1.localOptionsFile);

                XmlNode tmpNode = xmlDoc.SelectSingleNode("/NewDataSet/Options/POSItemSearchDefault");

                // A programmatic SelectedIndex change does not raise SelectionChangeCommitted, so
                // this does not write the file back. A value outside 0–3 throws
                // ArgumentOutOfRangeException into the catch.
                comboBox_SearchType.SelectedIndex = Convert.ToInt16(tmpNode.InnerText);
                xmlDoc = null;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Restores the saved window geometry and grid layout, then subscribes the save handlers,
        /// so the restore itself triggers no saves.
        /// </summary>
        private void FormatWindowAndGrid()
        {
            // Set the size and position of the window from the last time it was displayed
            try
            {
                // WindowInventoryLookup holds "state,left,top,width,height". For example
                // "0,100,50,1024,700" is not Maximized (2), so the window is placed at 100,50 and
                // sized 1024×700. A Maximized entry ignores the four numbers.
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowInventoryLookup"].ToString().Split(',')[0]) == (int)FormWindowState.Maximized)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    this.Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowInventoryLookup"].ToString().Split(',')[1]);
                    this.Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowInventoryLookup"].ToString().Split(',')[2]);
                    this.Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowInventoryLookup"].ToString().Split(',')[3]);
                    this.Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowInventoryLookup"].ToString().Split(',')[4]);
                }

                // Set the grid column order and widths from the last time it was displayed
                string DGVColumnString = Form1.myDT_Options.Rows[0]["GridInventoryLookup"].ToString();
                // GridInventoryLookup holds "name,displayIndex,width" entries joined by colons,
                // for example "dgv_Add,0,50:dgv_ItemName,1,210". An empty value leaves the
                // designer layout.
                if (DGVColumnString != "")
                {
                    // Sized to the grid's nine columns and indexed by saved display index, each
                    // slot holding that column's real index.
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];

                    string[] column = DGVColumnString.Split(':');
                    foreach (string columnInfo in column)
                    {
                        for (int y = 0; y < dataGridView1.Columns.Count; y++)
                        {
                            // Saved entries whose name matches no column are skipped. A display
                            // index of 9 or more throws, and the catch then skips every entry
                            // after it.
                            if (dataGridView1.Columns[y].Name == columnInfo.Split(',')[0])
                            {
                                classCDICE.columnIndexes[Convert.ToInt32(columnInfo.Split(',')[1])] = dataGridView1.Columns[y].Index;
                                // Setting DisplayIndex shifts other columns too. Applying entries
                                // in saved order rebuilds the saved arrangement when all of them
                                // are present.
                                dataGridView1.Columns[y].DisplayIndex = Convert.ToInt16(columnInfo.Split(',')[1]);
                                dataGridView1.Columns[y].Width = Convert.ToInt16(columnInfo.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                // the grid column or window format didn't work (probably not set yet), moving on anyway...
            }

            // subscribe to events checking when grid columns are resized or reordered so changes can be saved
            dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            // Subscribed only after the restore above, so the DisplayIndex and Width assignments
            // there do not rewrite the options file.
            dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(this.dataGridView1_ColumnDisplayIndexChanged);
        }

        /// <summary>
        /// Each width change rewrites the whole grid string in the XML file straight away, so a
        /// drag that resizes a column saves on every change event.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SaveDGVColumnPositionWidth();
        }
        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // At load time and as the columns are being reordered, this event is recalled a bunch of times based on how many columns have to be shifted and it's really difficult to know when the user is done reordering the columns...
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVColumnPositionWidth();
            }
        }

        /// <summary>
        /// Serialises every column as name, display index and width, writes the result to the XML
        /// file, and then copies it into the in-memory options row so a later open of this form
        /// sees it without rereading the file.
        /// </summary>
        private void SaveDGVColumnPositionWidth()
        {
            // save the grid column order and widths
            string DGVColumnString = "";
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                // Each entry ends with a colon, for example "dgv_Add,0,50:dgv_ItemName,1,210:".
                // The trailing one is trimmed before storing, giving the format
                // FormatWindowAndGrid splits.
                DGVColumnString += column.Name + "," + column.DisplayIndex + "," + column.Width + ":";
            }
            try
            {
                // Read in XML Options File
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Form1.localOptionsFile);

                // GRID
                XmlNode tmpNode = xmlDoc.SelectSingleNode("/NewDataSet/Options/GridInventoryLookup");
                tmpNode.InnerText = DGVColumnString.TrimEnd(':');

                // A loaded document always has its root element, so this save runs whenever Load
                // succeeded. A missing GridInventoryLookup node throws at 515 before this.
                if (xmlDoc.HasChildNodes)   // Save the XML Options FILE
                {
                    xmlDoc.Save(Form1.localOptionsFile);
                }

                // also update the datatable that holds the xml file values (w/o rereading the file)
                Form1.myDT_Options.Rows[0]["GridInventoryLookup"] = DGVColumnString.TrimEnd(':');
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter in the search box runs the same search as the button.
        /// </summary>
        private void textBox_SearchPhrase_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is the Enter key.
            if (e.KeyValue == 13)
            {
                // Null sender and args are fine because the click handler reads neither.
                button_Search_Click(null, null); // search!
            }
        }

        /// <summary>
        /// Builds extra WHERE clauses plus a list of SqlParameters from the search box, the search
        /// type and the category combos. It then fills myDT_FoundItems, prices each row through
        /// Class_SaleDiscounting, and binds the grid only when rows came back.
        /// </summary>
        private void button_Search_Click(object sender, EventArgs e)
        {
            // Index 0 in each combo is the placeholder row from PopulateCategoryList. In SKU mode
            // with an empty box but a category chosen, this passes, and the category clauses are
            // then skipped, so every in-stock item is listed.
            if ((textBox_SearchString.Text.Trim() == "") && (comboBox_Category1.SelectedIndex == 0) && (comboBox_Category2.SelectedIndex == 0) && (comboBox_Category3.SelectedIndex == 0))
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            //empty out the search grid, show that searching for item(s) is occurring
            dataGridView1.DataSource = null;
            // Clear drops the rows but keeps the column schema, including CurrentPrice.
            myDT_FoundItems.Clear();


            // build criteria string
            string txtcriteria = "";
            // Parameter names are built from this list's Count, so each word parameter gets a
            // unique name (@Word0, @Word1, ...).
            List<SqlParameter> searchParameters = new List<SqlParameter>();

            if (textBox_SearchString.Text.Trim() != "")
            {
                // looking up a SKU and we have one
                if (radioButton_SKU.Checked)
                {
                    // SKU mode is an exact match on the trimmed text and ignores the search-type
                    // combo.
                    txtcriteria = " AND Items.ItemSKU=@SearchSKU ";
                    searchParameters.Add(new SqlParameter("@SearchSKU", textBox_SearchString.Text.Trim()));
                }
                else
                {
                    // Exact Phrase
                    if (comboBox_SearchType.SelectedIndex == 3)
                    {
                        txtcriteria = " AND ItemName=@SearchPhrase ";
                        searchParameters.Add(new SqlParameter("@SearchPhrase", textBox_SearchString.Text.Trim()));
                    }

                    // Contains Phrase
                    if (comboBox_SearchType.SelectedIndex == 0)
                    {
                        txtcriteria = " AND ItemName Like '%' + @SearchPhrase + '%' ";
                        searchParameters.Add(new SqlParameter("@SearchPhrase", textBox_SearchString.Text.Trim()));
                    }

                    // Any Word Match
                    if (comboBox_SearchType.SelectedIndex == 1)
                    {
                        // Splitting on single spaces leaves empty entries for runs of spaces, for
                        // example "blue  vase" gives "blue", "", "vase". The check below drops the
                        // empty one, producing @Word0 and @Word1.
                        string[] myWords = (textBox_SearchString.Text.Trim()).Split(' ');

                        foreach (string myWord in myWords)
                        {
                            if (myWord.Trim() != "")
                            {
                                string myParameterName = "@Word" + searchParameters.Count;
                                searchParameters.Add(new SqlParameter(myParameterName, myWord.Trim()));

                                if (txtcriteria == "")
                                {
                                    // The first word opens a parenthesis so the ORs stay grouped
                                    // inside the surrounding ANDs. Two words give " AND (ItemName
                                    // Like '%' + @Word0 + '%'  OR ItemName Like '%' + @Word1 + '%'
                                    // ) ".
                                    txtcriteria = " AND (ItemName Like '%' + " + myParameterName + " + '%' ";
                                }
                                else
                                {
                                    txtcriteria = txtcriteria + " OR ItemName Like '%' + " + myParameterName + " + '%' ";
                                }
                            }
                        }

                        // The parenthesis is closed only when at least one word opened it. An
                        // all-space input has already been stopped by the Trim checks.
                        if (txtcriteria != "")
                        {
                            txtcriteria = txtcriteria + ") ";
                        }
                    }

                    // Contains all Words (any order)
                    if (comboBox_SearchType.SelectedIndex == 2)
                    {
                        string[] myWords = (textBox_SearchString.Text.Trim()).Split(' ');

                        foreach (string myWord in myWords)
                        {
                            if (myWord.Trim() != "")
                            {
                                string myParameterName = "@Word" + searchParameters.Count;
                                searchParameters.Add(new SqlParameter(myParameterName, myWord.Trim()));

                                // Each word adds its own AND clause, so a name must contain every
                                // word, in any order.
                                txtcriteria = txtcriteria + " AND ItemName Like '%' + " + myParameterName + " + '%' ";
                            }
                        }
                    }
                }
            }

            // Category filters apply only in name mode.
            if (radioButton_SKU.Checked == false)
            {
                // Perform category criteria search
                if (comboBox_Category1.SelectedIndex != 0)
                {
                    // SelectedValue is the Category1ID from the combo's ValueMember.
                    txtcriteria = txtcriteria + " AND Items.Category1ID=" + comboBox_Category1.SelectedValue + " ";
                }

                if (comboBox_Category2.SelectedIndex != 0)
                {
                    txtcriteria = txtcriteria + " AND Items.Category2ID=" + comboBox_Category2.SelectedValue + " ";
                }

                if (comboBox_Category3.SelectedIndex != 0)
                {
                    txtcriteria = txtcriteria + " AND Items.Category3ID=" + comboBox_Category3.SelectedValue + " ";
                }
            }

            // connect to the database and grab the data
            try
            {
                using (SqlConnection Conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Only items not in storage and with quantity above zero are returned, sorted
                    // by name. The LEFT JOINs keep items that have no category or discount
                    // timetable, which gives NULLs in those columns.
                    SqlCommand cmd1 = new SqlCommand("SELECT ItemAddedDate, ItemSKU, ItemName, ItemExtraInfo, ItemPrice, ItemQuantity, DiscountTimetable, Items.Category1ID, Items.Category2ID, Items.Category3ID, Category1Name, Category2Name, Category3Name "
                                                    + "FROM Items "
                                                    + "  LEFT JOIN DiscountTimetables ON (Items.DiscountTimetableID=DiscountTimetables.DiscountTimetableID) "
                                                    + "  LEFT JOIN Categories1 ON (Items.Category1ID=Categories1.Category1ID)  "
                                                    + "  LEFT JOIN Categories2 ON (Items.Category2ID=Categories2.Category2ID) "
                                                    + "  LEFT JOIN Categories3 ON (Items.Category3ID=Categories3.Category3ID) " + "" +
                                                    "WHERE ItemInStorage=0 AND ItemQuantity>0 " + txtcriteria + " " + "" +
                                                    "ORDER BY ItemName", Conn);
                    // The parameter list matches the names inserted into txtcriteria; SKU, exact
                    // and contains modes each add one.
                    cmd1.Parameters.AddRange(searchParameters.ToArray());

                    SqlDataAdapter da1 = new SqlDataAdapter();
                    da1.SelectCommand = cmd1;
                    // Fill opens and closes the connection itself when it is closed. The first
                    // call adds the query's columns to the table beside CurrentPrice.
                    da1.Fill(myDT_FoundItems);
                }

                // we have to do discount calculations locally vs in the db query because of the discounting function
                foreach (DataRow myDataRow in myDT_FoundItems.Rows)
                {
                    decimal priceOut;
                    int discountLabelID;

                    // A NULL price or added date makes these conversions throw. The
                    // whole search then ends in the catch with the grid left unbound.
                    decimal normalPrice = Convert.ToDecimal(myDataRow["ItemPrice"]);
                    DateTime ItemAddedDateTime = Convert.ToDateTime(myDataRow["ItemAddedDate"]);
                    // A NULL category ID from the LEFT JOIN is passed as 0.
                    long Category1ID = (myDataRow["Category1ID"] == DBNull.Value) ? 0 : Convert.ToInt64(myDataRow["Category1ID"]);
                    long Category2ID = (myDataRow["Category2ID"] == DBNull.Value) ? 0 : Convert.ToInt64(myDataRow["Category2ID"]);
                    long Category3ID = (myDataRow["Category3ID"] == DBNull.Value) ? 0 : Convert.ToInt64(myDataRow["Category3ID"]);
                    string itemDiscountTimetable = myDataRow["DiscountTimetable"].ToString();

                    // calculate the current price and return it in priceOut, discountLabelID gets thrown away
                    Class_SaleDiscounting myDiscountingClass = new Class_SaleDiscounting();
                    // The item price is passed as both price arguments. The resulting price goes
                    // into the CurrentPrice column that the grid shows as "Current Price".
                    myDiscountingClass.DiscountedPrice(normalPrice, normalPrice, ItemAddedDateTime, Category1ID, Category2ID, Category3ID, itemDiscountTimetable, out priceOut, out discountLabelID);

                    myDataRow["CurrentPrice"] = priceOut;
                }

                // check if any records were actually retrieved
                if (myDT_FoundItems.Rows.Count == 0)
                {
                    // With no rows the grid stays unbound from the earlier DataSource = null, so a
                    // previous result is not left on screen.
                    MessageBox.Show("Sorry, no items found. ", "Item Name Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    dataGridView1.DataSource = myDT_FoundItems;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a row that fails conversion, leaves the grid unbound. The
                // catch does not rethrow, so the cursor reset below still runs.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds each category table with a placeholder row of ID -1 first, then fills the
        /// database rows after it. The placeholder therefore sits at index 0, which
        /// button_Search_Click treats as no filter.
        /// </summary>
        private void PopulateCategoryList()
        {
            // Add an "ALL" Option to the Category DataTables so we can include this in the query
            DataTable dt_Category1 = new DataTable("Category1");
            dt_Category1.Columns.Add("Category1ID", typeof(System.Int64));
            dt_Category1.Columns.Add("Category1Name", typeof(string));
            DataRow dr1 = dt_Category1.NewRow();
            dr1["Category1ID"] = -1;
            dr1["Category1Name"] = ">Category";
            dt_Category1.Rows.Add(dr1);

            DataTable dt_Category2 = new DataTable("Category2");
            dt_Category2.Columns.Add("Category2ID", typeof(System.Int64));
            dt_Category2.Columns.Add("Category2Name", typeof(string));
            DataRow dr2 = dt_Category2.NewRow();
            dr2["Category2ID"] = -1;
            dr2["Category2Name"] = ">" + Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            dt_Category2.Rows.Add(dr2);

            DataTable dt_Category3 = new DataTable("Category3");
            dt_Category3.Columns.Add("Category3ID", typeof(System.Int64));
            dt_Category3.Columns.Add("Category3Name", typeof(string));
            DataRow dr3 = dt_Category3.NewRow();
            dr3["Category3ID"] = -1;
            dr3["Category3Name"] = ">" + Form1.myDT_Options.Rows[0]["Category3Title"].ToString();
            dt_Category3.Rows.Add(dr3);

            // populate the categories combo boexes
            try
            {
                using (SqlConnection Conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Grab the category lists from the database
                    SqlCommand cmd1 = new SqlCommand("SELECT Category1ID, Category1Name FROM Categories1 ORDER BY Category1Name", Conn);
                    SqlCommand cmd2 = new SqlCommand("SELECT Category2ID, Category2Name FROM Categories2 ORDER BY Category2Name", Conn);
                    SqlCommand cmd3 = new SqlCommand("SELECT Category3ID, Category3Name FROM Categories3 ORDER BY Category3Name", Conn);

                    SqlDataAdapter da1 = new SqlDataAdapter();
                    SqlDataAdapter da2 = new SqlDataAdapter();
                    SqlDataAdapter da3 = new SqlDataAdapter();

                    da1.SelectCommand = cmd1;
                    da2.SelectCommand = cmd2;
                    da3.SelectCommand = cmd3;

                    // Each Fill opens and closes the connection on its own, and appends after the
                    // placeholder row.
                    da1.Fill(dt_Category1);
                    da2.Fill(dt_Category2);
                    da3.Fill(dt_Category3);

                    // Category1 combo
                    comboBox_Category1.DisplayMember = "Category1Name";
                    comboBox_Category1.ValueMember = "Category1ID";
                    // DisplayMember and ValueMember are set before DataSource, so binding uses
                    // them straight away. Each combo starts on its first row, the placeholder.
                    comboBox_Category1.DataSource = dt_Category1;

                    // Category2 combo
                    comboBox_Category2.DisplayMember = "Category2Name";
                    comboBox_Category2.ValueMember = "Category2ID";
                    comboBox_Category2.DataSource = dt_Category2;

                    // Category3 combo
                    comboBox_Category3.DisplayMember = "Category3Name";
                    comboBox_Category3.ValueMember = "Category3ID";
                    comboBox_Category3.DataSource = dt_Category3;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Pushes each checked row's SKU into the POS form as if the cashier had typed it, calling
        /// GetItemFromDatabase once per row in grid order, then closes this form. That also fires
        /// FormClosing, which saves the window layout. With an unbound grid it just closes.
        /// </summary>
        private void button_AddToOrder_Click(object sender, EventArgs e)
        {
            // loop through all rows of the grid, new transactionItems that are checked
            foreach (DataGridViewRow myDGVRow in dataGridView1.Rows)
            {
                // A check cell never touched holds null, and Convert.ToBoolean(null) is false, so
                // such rows are skipped.
                if (Convert.ToBoolean(myDGVRow.Cells["dgv_Add"].Value) == true)
                {
                    // grab the record from the grid
                    DataRow dr = ((DataRowView)myDGVRow.DataBoundItem).Row;

                    // populate the SKU box in the POS and call the item retrieval as if the cashier had entered it
                    myForm1.txb_SKUTendered.Text = dr["ItemSKU"].ToString();
                    myForm1.GetItemFromDatabase(0);

                }
            }

            this.Close();

        }

        /// <summary>
        /// Clears every row's Add checkbox; with an unbound grid there are no rows and nothing
        /// happens.
        /// </summary>
        private void uncheckmarkAllItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // loop through all rows of the grid and uncheck each one
            foreach (DataGridViewRow myDGVRow in dataGridView1.Rows)
            {

                myDGVRow.Cells["dgv_Add"].Value = false;

            }
        }

        /// <summary>
        /// Fires only when the user picks a search type. It saves the chosen index so the next Load
        /// selects it.
        /// </summary>
        private void comboBox_SearchType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // save the change to the options (both on the POS form and in the XML file)

            this.Cursor = Cursors.WaitCursor;
            try
            {   // Read in XML Options File
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Form1.localOptionsFile);

                XmlNode tmpNode = xmlDoc.SelectSingleNode("/NewDataSet/Options/POSItemSearchDefault");
                // Stores the index 0–3 in the order of the designer's items, with Exact Phrase at
                // 3.
                tmpNode.InnerText = comboBox_SearchType.SelectedIndex.ToString();

                if (xmlDoc.HasChildNodes)   // Save the XML Options FILE
                {
                    xmlDoc.Save(Form1.localOptionsFile);
                }

                // also update the datatable that holds the xml file values (w/o rereading the file)
                Form1.myDT_Options.Rows[0]["POSItemSearchDefault"] = comboBox_SearchType.SelectedIndex;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns focus to the search box so the cashier can type straight after switching to name
        /// mode.
        /// </summary>
        private void radioButton_ItemName_Click(object sender, EventArgs e)
        {
            textBox_SearchString.Focus();
        }

        /// <summary>
        /// Returns focus to the search box after switching to SKU mode.
        /// </summary>
        private void radioButton_SKU_Click(object sender, EventArgs e)
        {
            textBox_SearchString.Focus();
        }

        /// <summary>
        /// Ticks the Add checkbox on every grid row, whatever is selected.
        /// </summary>
        private void checkmarkAllItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow myDGVRow in dataGridView1.Rows)
            {
                myDGVRow.Cells["dgv_Add"].Value = true;
            }
        }

        /// <summary>
        /// With FullRowSelect, highlighted cells always select whole rows, so SelectedRows covers
        /// everything highlighted.
        /// </summary>
        private void checkmarkHighlightedItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow myDGVRow in dataGridView1.SelectedRows)
            {
                myDGVRow.Cells["dgv_Add"].Value = true;
            }
        }

        /// <summary>
        /// Saves the window geometry in the "state,left,top,width,height" format that
        /// FormatWindowAndGrid reads. A minimized window is skipped, so its off-screen position is
        /// never stored.
        /// </summary>
        private void InventoryLookup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // remember the last values for the window state
            if (Convert.ToInt16(this.WindowState) == (int)FormWindowState.Minimized)
            {
                return;
            }

            try
            {
                // Read in XML Options File
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Form1.localOptionsFile);

                // WINDOW
                XmlNode tmpNode = xmlDoc.SelectSingleNode("/NewDataSet/Options/WindowInventoryLookup");
                // WindowState converts to its enum number, for example Normal is 0 and Maximized
                // is 2. When maximized, the stored bounds are the maximized ones, but on Load only
                // the state is used in that case.
                tmpNode.InnerText = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();

                if (xmlDoc.HasChildNodes)   // Save the XML Options FILE
                {
                    xmlDoc.Save(Form1.localOptionsFile);
                }

                // also update the datatable that holds the xml file values (w/o rereading the file)
                Form1.myDT_Options.Rows[0]["WindowInventoryLookup"] = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
    }
}
