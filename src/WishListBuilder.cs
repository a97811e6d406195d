/*
 * Lets staff find a customer by last name, list that customer's wishes in the grid, and add, edit,
 * delete or mark them contacted, writing each change straight to the WishLists table over its own
 * SqlConnection. Load restores the saved window and column layout, fills the three category lists
 * (each headed by a null-ID placeholder at index 0) and the consignor/supplier list, and, when a
 * caller has set customerID, loads that customer and selects the row matching wishListID. The
 * customer list box drives the grid: picking a customer runs GetWishList, which refills the shared
 * myDT_WishList. Edit mode starts on a double-click, which locks the other controls and disables
 * the grid, and ends only when Update succeeds. Layout and window bounds go to the local options
 * XML file and are mirrored into Form1.myDT_Options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

namespace ConsignmentTill
{
    public partial class WishListBuilder : Form
    {

        /// <summary>
        /// Set by the caller before the form is shown; a non-zero customerID makes Load look up
        /// that customer by ID, and wishListID picks the grid row to select. Zero means the form
        /// opens with no customer.
        /// </summary>
        public long customerID = 0, wishListID = 0;
        /// <summary>
        /// Shared result table for the current customer's wishes: FindCustomer and GetWishList
        /// clear it, GetWishList fills and binds it, and the edit, delete and date handlers change
        /// its rows in place so the grid updates without a requery.
        /// </summary>
        DataTable myDT_WishList = new DataTable();
        /// <summary>
        /// Tracks column order across ColumnDisplayIndexChanged events, so the layout is saved only
        /// once EventSequenceFinished reports the sequence is done; FormatWindowAndGrid seeds its
        /// columnIndexes from the saved layout.
        /// </summary>
        Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();


        public WishListBuilder()
        {
            InitializeComponent();
            // The back colour comes from a static setting on Form1, so it follows the main form's
            // choice rather than the designer value.
            BackColor = Form1.formBackColor;
        }


        //*** EVents ***
        private void WishList_Load(object sender, EventArgs e)
        {
            // Runs first so the saved size and column layout are in place before any data is
            // bound.
            FormatWindowAndGrid();
            // With auto-generation off, only the designer columns appear; the extra query columns
            // (WishListID, SKUWish, ConsignorSupplierID) stay hidden but can still be read through
            // each row's DataBoundItem.
            dataGridView1.AutoGenerateColumns = false;
            // Category 2 and 3 headings come from the options row, so the grid uses the same
            // titles as the placeholder entries built in LoadComboBoxes.
            dgv_Category2Name.HeaderText = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            dgv_Category3Name.HeaderText = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();
            // The starting expiry comes from the options default and must fall within the
            // control's range of 0 to 12 months, or assigning Value throws.
            numericUpDown_WishExpiresMonths.Value = Convert.ToDecimal(Form1.myDT_Options.Rows[0]["WishMonthExpiresDefault"]);
            LoadComboBoxes();
            ConsignorsSuppliersComboBox();
            // Only taken when a caller supplied a customer; with zero the user searches by last
            // name instead.
            if (customerID != 0)  // Order Form called Wish List
            {
                // Looks up by ID rather than by name; binding the result to the list box selects a
                // customer and raises SelectedValueChanged, which runs GetWishList and fills the
                // grid that the loop below searches.
                FindCustomer(true);
                foreach (DataGridViewRow d in dataGridView1.Rows)
                {
                    // Reads the hidden WishListID from the bound row. Every row with that ID ends
                    // up selected, and no row is selected when none matches.
                    if (Convert.ToInt64(((DataRowView)d.DataBoundItem).Row["WishListID"]) == wishListID)
                    {
                        dataGridView1.Rows[d.Index].Selected = true; // cannot use CurrentCell.Selected in Order Form
                    }
                }
            }
        }


        //***Methods***
        private void ConsignorsSuppliersComboBox()
        {
            // Fills the consignor/supplier combo from active records with an ID above zero, sorted
            // by the display and sort expressions held on Form1.
            this.Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT ConsignorSupplierID, " + Form1.consignorSupplierName + " AS ConsignorSupplierName FROM ConsignorsSuppliers " +
                                                    " WHERE Active=1 AND ConsignorSupplierID>0" +
                                                    " ORDER BY " + Form1.sortConsignorSupplierName, cn);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    // Fill opens and closes the connection itself, which is why this method,
                    // unlike the others, never calls Open.
                    da.Fill(dt);
                }
                comboBox_ConsignorsSuppliers.DisplayMember = "ConsignorSupplierName";
                comboBox_ConsignorsSuppliers.ValueMember = "ConsignorSupplierID";
                comboBox_ConsignorsSuppliers.DataSource = dt;
                // Starts with nothing selected, so SelectedValue is null; Add and Update read null
                // as "no consignor/supplier" and store NULL.
                comboBox_ConsignorsSuppliers.SelectedIndex = -1; // refresh Selected Index from last load
                comboBox_ConsignorsSuppliers.Focus();
            }
            catch (Exception ex)
            {
                // Any query or binding failure is shown to the user and the combo is left unbound;
                // the cursor is still reset below.
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }


        //***Methods***
        private void FormatWindowAndGrid()
        {
            try
            {
                // The saved window string has the form "state,left,top,width,height", as written
                // by WishListBuilder_FormClosing; a state of 2 is FormWindowState.Maximized, so
                // only the first field is used in that case.
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListBuilder"].ToString().Split(',')[0]) == 2) // Window is maximized
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    // Example: "0,100,50,1024,700" places the form at left 100 and top 50 with a
                    // size of 1024 by 700.
                    Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListBuilder"].ToString().Split(',')[1]);
                    Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListBuilder"].ToString().Split(',')[2]);
                    Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListBuilder"].ToString().Split(',')[3]);
                    Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListBuilder"].ToString().Split(',')[4]);
                }
                // The saved grid layout is colon-separated entries of
                // "columnName,displayIndex,width", for example "dgv_Wish,0,200:dgv_Notes,1,100";
                // an empty string keeps the designer layout.
                string gridSettings = Form1.myDT_Options.Rows[0]["GridWishListBuilder"].ToString();
                if (gridSettings != "")
                {
                    // Sized to the column count so the display index read from each entry can be
                    // used directly as a slot.
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];
                    string[] setting = gridSettings.Split(':');
                    foreach (string s in setting)
                    {
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                        {
                            // Entries are matched by column name; an entry naming no current
                            // column is skipped without error.
                            if (dataGridView1.Columns[i].Name == s.Split(',')[0])
                            {
                                // With "dgv_Notes,1,100", slot 1 records the Notes column's index,
                                // its DisplayIndex becomes 1 and its width 100.
                                classCDICE.columnIndexes[Convert.ToInt32(s.Split(',')[1])] = dataGridView1.Columns[i].Index;
                                dataGridView1.Columns[i].DisplayIndex = Convert.ToInt16(s.Split(',')[1]);
                                dataGridView1.Columns[i].Width = Convert.ToInt16(s.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch { }  // ignore error

            // The handlers are attached only after the restore, so setting DisplayIndex and Width
            // above does not write the layout straight back to the options file.
            dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnWidthChanged);
            dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnDisplayIndexChanged);
        }
        //*** Events ***
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Every width change rewrites the options file, so dragging a column edge saves on
            // each change event.
            SaveDGVColumnPositionWidth();
        }
        //*** Events ***
        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // https://stackoverflow.com/questions/6844902/datagridview-columndisplayindexchanged-issue
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                // Saves only when the tracker reports the last event of a reorder; the arguments
                // are the column count and the moved column's index and new display index.
                SaveDGVColumnPositionWidth();
            }
        }
        //***Methods***
        private void SaveDGVColumnPositionWidth()
        {
            // Builds one "name,displayIndex,width:" entry per column in the grid's column order,
            // whatever their display order, and drops the trailing colon before storing.
            string gridSettings = "";
            foreach (DataGridViewColumn c in dataGridView1.Columns)
            {
                gridSettings += c.Name + "," + c.DisplayIndex + "," + c.Width + ":";
            }

            try
            {
                // The file is reloaded on each save so the other option nodes in it are kept as
                // they are on disk.
                XmlDocument doc = new XmlDocument();
                doc.Load(Form1.localOptionsFile);
                XmlNode node = doc.SelectSingleNode("/NewDataSet/Options/GridWishListBuilder");
                node.InnerText = gridSettings.TrimEnd(':');
                // Writes the file back only when the loaded document has content.
                if (doc.HasChildNodes) // file is not empty
                    doc.Save(Form1.localOptionsFile);
                // Also updates the in-memory options row so FormatWindowAndGrid sees the new
                // layout the next time the form opens in this session; any failure above jumps
                // past this line and leaves the row unchanged.
                Form1.myDT_Options.Rows[0]["GridWishListBuilder"] = gridSettings.TrimEnd(':');
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        //*** Events ***
        private void button_Search_Click(object sender, EventArgs e)
        {
            FindCustomer(false);
        }
        //*** Events ***
        private void txb_FindCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches only when the box has text; with an empty box the key is left to
            // normal handling and no search runs.
            if (e.KeyCode == Keys.Return && txb_LastName.Text != "")
            {
                // Marks the key as handled so the text box does no further Enter processing before
                // the search.
                e.Handled = true;
                FindCustomer(false);
            }
        }
        //***Methods***
        private void FindCustomer(bool IsCustomerID)
        {
            // IsCustomerID chooses the filter: true matches the exact customerID field, false does
            // a prefix match on the last name text.
            this.Cursor = Cursors.WaitCursor;
            // Emptying the wish table first means the grid shows no wishes from the previous
            // customer while the new list loads.
            myDT_WishList.Clear();
            DataTable myDT_Cust = new DataTable();
            // The '%' is appended in SQL, so typing "Smi" matches any last name starting with
            // "Smi", and a typed '%' matches every active customer.
            string sqlCustomer = " LastName Like @LastName + '%' ";
            if (IsCustomerID)
            {
                sqlCustomer = " CustomerID=@CustomerID ";
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    cn.Open();
                    // Builds "LastName, FirstName  (Phone1)"; when Phone1 is NULL the bracketed
                    // part is NULL and IsNull replaces it with an empty string, leaving just
                    // "LastName, FirstName".
                    SqlCommand cmd = new SqlCommand("SELECT CustomerID, LastName + ', ' + FirstName + IsNull('  (' + Phone1 + ')','') AS CustomerName " +
                                                    " FROM   Customers  " +
                                                    "  WHERE Active=1 AND " + sqlCustomer +
                                                    "  ORDER BY  CustomerName", cn);
                    // Both parameters are always supplied, though the WHERE text uses only the one
                    // chosen above.
                    cmd.Parameters.Add("@LastName", SqlDbType.VarChar).Value = txb_LastName.Text;
                    cmd.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = customerID;
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(myDT_Cust);
                }
                // DisplayMember and ValueMember are set before DataSource, so once bound the list
                // shows the name and SelectedValue returns the customer ID.
                listBox_Customers.DisplayMember = "CustomerName";
                listBox_Customers.ValueMember = "CustomerID";
                listBox_Customers.DataSource = myDT_Cust;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }
        //*** Events ***
        private void listBox_Customers_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips work when the list is empty after a search that found no one.
            if (listBox_Customers.Items.Count > 0)
            {
                // Runs the wish query only when SelectedValue is the customer ID itself; if it is
                // the bound row object, its text contains "DataRowView" and nothing is loaded.
                if (!listBox_Customers.SelectedValue.ToString().Contains("DataRowView"))
                {
                    GetWishList();
                }
            }
        }
        //***Methods***
        private void GetWishList()
        {
            // Loads every wish of the selected customer, with category and consignor/supplier
            // names taken from the joined tables.
            this.Cursor = Cursors.WaitCursor;
            myDT_WishList.Clear();
            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    cn.Open();
                    // LEFT JOINs keep wishes that have no category or consignor/supplier; those
                    // name columns come back NULL and show as blank cells.
                    SqlCommand cmdWishlist = new SqlCommand("SELECT WishListID, DateAdded, DateContacted, Wish, SKUWish, Notes, MonthExpires, Category1Name, Category2Name, Category3Name, ConsignorsSuppliers.ConsignorSupplierID,"+Form1.consignorSupplierName+ " AS ConsignorSupplierName " +
                                                   "  FROM  WishLists " +
                                                   "    LEFT JOIN Categories1 ON (WishLists.Category1ID=Categories1.Category1ID) " +
                                                   "    LEFT JOIN Categories2 ON (WishLists.Category2ID=Categories2.Category2ID) " +
                                                   "    LEFT JOIN Categories3 ON (WishLists.Category3ID=Categories3.Category3ID) " +
                                                   "    LEFT JOIN ConsignorsSuppliers ON (WishLists.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID) " +
                                                   "   WHERE  WishLists.CustomerID=@CustomerID", cn);
                    cmdWishlist.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = listBox_Customers.SelectedValue;
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmdWishlist;
                    da.Fill(myDT_WishList);
                    // Rebinding the same table each time keeps the grid columns mapped by their
                    // DataPropertyName to the query columns.
                    dataGridView1.DataSource = myDT_WishList;
                    // Leaves no row selected after a load, so Delete and Contacted need an
                    // explicit selection; Load selects its target row only after this has run.
                    dataGridView1.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }
        //***Methods***
        private void LoadComboBoxes()
        {
            this.Cursor = Cursors.WaitCursor;
            // Each category table starts with a placeholder row whose ID is DBNull, so index 0 in
            // each combo means "no category" and passes NULL through SelectedValue.
            DataTable categoryDT1 = new DataTable("Category1");
            categoryDT1.Columns.Add("Category1ID", typeof(long));
            categoryDT1.Columns.Add("Category1Name", typeof(String));
            DataRow dr1 = categoryDT1.NewRow();
            dr1["Category1ID"] = DBNull.Value;
            dr1["Category1Name"] = ">Category";
            categoryDT1.Rows.Add(dr1);

            DataTable categoryDT2 = new DataTable("Category2");
            categoryDT2.Columns.Add("Category2ID", typeof(long));
            categoryDT2.Columns.Add("Category2Name", typeof(String));
            DataRow dr2 = categoryDT2.NewRow();
            dr2["Category2ID"] = DBNull.Value;
            // The placeholder text is the options title with a ">" prefix, for example ">Category"
            // for the first list.
            dr2["Category2Name"] = ">" + Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            categoryDT2.Rows.Add(dr2);

            DataTable categoryDT3 = new DataTable("Category3");
            categoryDT3.Columns.Add("Category3ID", typeof(long));
            categoryDT3.Columns.Add("Category3Name", typeof(String));
            DataRow dr3 = categoryDT3.NewRow();
            dr3["Category3ID"] = DBNull.Value;
            dr3["Category3Name"] = ">" + Form1.myDT_Options.Rows[0]["Category3Title"].ToString();
            categoryDT3.Rows.Add(dr3);

            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    cn.Open();
                    SqlCommand cmdCat1 = new SqlCommand("SELECT Category1ID,Category1Name FROM Categories1 ORDER BY Category1Name", cn);
                    SqlCommand cmdCat2 = new SqlCommand("SELECT Category2ID,Category2Name FROM Categories2 ORDER BY Category2Name", cn);
                    SqlCommand cmdCat3 = new SqlCommand("SELECT Category3ID,Category3Name FROM Categories3 ORDER BY Category3Name", cn);
                    SqlDataAdapter da1 = new SqlDataAdapter();
                    SqlDataAdapter da2 = new SqlDataAdapter();
                    SqlDataAdapter da3 = new SqlDataAdapter();
                    da1.SelectCommand = cmdCat1;
                    da2.SelectCommand = cmdCat2;
                    da3.SelectCommand = cmdCat3;
                    // Fill appends after the placeholder already in the table, so the ORDER BY
                    // sorts only the database rows and the placeholder stays at index 0.
                    da1.Fill(categoryDT1);
                    da2.Fill(categoryDT2);
                    da3.Fill(categoryDT3);
                }
                comboBox_Category1.DisplayMember = "Category1Name";
                comboBox_Category1.ValueMember = "Category1ID";
                comboBox_Category1.DataSource = categoryDT1;

                comboBox_Category2.DisplayMember = "Category2Name";
                comboBox_Category2.ValueMember = "Category2ID";
                comboBox_Category2.DataSource = categoryDT2;

                comboBox_Category3.DisplayMember = "Category3Name";
                comboBox_Category3.ValueMember = "Category3ID";
                comboBox_Category3.DataSource = categoryDT3;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }
        //*** Events ***
        private void button_Add_Click(object sender, EventArgs e)
        {
            // Three checks in order: a customer must be selected, at least one of wish text,
            // category or consignor/supplier must be given, and only then is the row inserted.
            if (listBox_Customers.SelectedItems.Count == 0)
            {
                MessageBox.Show("No customer is selected. ", "Add Wish", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (textBox_Wish.Text.Trim() == "" && comboBox_Category1.SelectedIndex == 0
                     && comboBox_Category2.SelectedIndex == 0 && comboBox_Category3.SelectedIndex == 0
                      && comboBox_ConsignorsSuppliers.SelectedValue == null)
            {
                MessageBox.Show("Nothing selected or entered for wish. ", "Add Wish", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_Wish.Focus();
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cn.Open();
                        SqlCommand cmdInsert = new SqlCommand("INSERT INTO WishLists (DateAdded,Wish,SKUWish,Notes,Category1ID,Category2ID,Category3ID,CustomerID,MonthExpires,ConsignorSupplierID) " +
                                                           " VALUES (@DateAdded,@Wish,@SKUWish,@Notes,@Category1ID,@Category2ID,@Category3ID,@CustomerID,@MonthExpires,@ConsignorSupplierID)", cn);
                        // The added date is today's date with no time part.
                        cmdInsert.Parameters.Add("@DateAdded", SqlDbType.DateTime).Value = DateTime.Today;
                        // Blank or whitespace-only wish text is stored as NULL; otherwise the
                        // trimmed text is stored.
                        cmdInsert.Parameters.Add("@Wish", SqlDbType.VarChar).Value = textBox_Wish.Text.Trim() == "" ? DBNull.Value : (object)textBox_Wish.Text.Trim();
                        // True marks the wish text as a SKU rather than an item name.
                        cmdInsert.Parameters.Add("@SKUWish", SqlDbType.Bit).Value = radioButton_SKU.Checked;
                        cmdInsert.Parameters.Add("@Notes", SqlDbType.VarChar).Value = textBox_WishNotes.Text;
                        // A placeholder selection supplies DBNull from the row's null ID, so the
                        // category column is stored as NULL.
                        cmdInsert.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = comboBox_Category1.SelectedValue;
                        cmdInsert.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = comboBox_Category2.SelectedValue;
                        cmdInsert.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = comboBox_Category3.SelectedValue;
                        cmdInsert.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = listBox_Customers.SelectedValue;
                        // The expiry is a whole number from 0 to 12 from the up-down control,
                        // which fits the TinyInt parameter.
                        cmdInsert.Parameters.Add("@MonthExpires", SqlDbType.TinyInt).Value = numericUpDown_WishExpiresMonths.Value;
                        cmdInsert.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = comboBox_ConsignorsSuppliers.SelectedValue == null ? DBNull.Value : (object)comboBox_ConsignorsSuppliers.SelectedValue;
                        cmdInsert.ExecuteNonQuery();
                    }
                    // After a successful insert the entry fields go back to their empty state; the
                    // expiry and the Name/SKU choice are left as they are for the next wish.
                    textBox_Wish.Clear();
                    textBox_WishNotes.Clear();
                    comboBox_Category1.SelectedIndex = 0;
                    comboBox_Category2.SelectedIndex = 0;
                    comboBox_Category3.SelectedIndex = 0;
                    comboBox_ConsignorsSuppliers.SelectedIndex = -1;
                    textBox_Wish.Focus();
                    // Requeries rather than adding a local row, so the grid gets the new
                    // WishListID and the joined category and consignor/supplier names.
                    GetWishList();  // Requery
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
                this.Cursor = Cursors.Default;
            }
        }
        //*** Events ***
        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a wish first.  ", "Delete Wish", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DialogResult dlgResult;
                // Deletion needs explicit confirmation; choosing No leaves everything unchanged.
                dlgResult = MessageBox.Show("You clicked the DELETE WISH button!     \n\nDo you want to proceed?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.No)
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // The bound DataRows are copied out first because deleting them removes their grid
                // rows and would change SelectedRows while it is being walked.
                List<DataRow> selRows = new List<DataRow>();
                foreach (DataGridViewRow dgvR in dataGridView1.SelectedRows)     // multi-select rows - IF Mult on
                {
                    selRows.Add(((DataRowView)dgvR.DataBoundItem).Row);
                }
                try
                {
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cn.Open();
                        foreach (DataRow dr in selRows)
                        {
                            // One DELETE per selected wish, each by its hidden WishListID, all
                            // over the one open connection.
                            SqlCommand cmd = new SqlCommand("DELETE FROM WishLists WHERE WishListID=@WishListID", cn);
                            cmd.Parameters.Add("@WishListID", SqlDbType.BigInt).Value = dr["WishListID"];
                            cmd.ExecuteNonQuery();
                            // Delete followed by AcceptChanges removes the row from the table
                            // outright, so it leaves the grid without a requery.
                            dr.Delete();
                            dr.AcceptChanges();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // If one delete fails, wishes already handled stay deleted in both the
                    // database and the grid, and the remaining ones are not tried.
                    MessageBox.Show(ex.Message, "Error!");
                }
                this.Cursor = Cursors.Default;
            }
        }
        //*** Events ***
        private void button_Update_Click(object sender, EventArgs e)
        {
            // An enabled grid means no wish is in edit mode, because only the double-click handler
            // disables it; Update then just explains how to start editing.
            if (dataGridView1.Enabled)
            {
                MessageBox.Show("Double click on a wish to enter edit mode. ", "Edit Wish", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (textBox_Wish.Text.Trim() == "" && comboBox_Category1.SelectedIndex == 0
                     && comboBox_Category2.SelectedIndex == 0 && comboBox_Category3.SelectedIndex == 0
                     && comboBox_ConsignorsSuppliers.SelectedValue == null)
            {
                MessageBox.Show("Nothing selected or entered for wish. ", "Edit Wish", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_Wish.Focus();
            }

            else
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cn.Open();
                        SqlCommand cmdUpdate = new SqlCommand("UPDATE WishLists SET Wish=@Wish, SKUWish=@SKUWish, Notes=@Notes, MonthExpires=@MonthExpires, Category1ID=@Category1ID," +
                                                              " Category2ID=@Category2ID, Category3ID=@Category3ID, ConsignorSupplierID=@ConsignorSupplierID" +
                                                              "    WHERE WishListID=@WishListID", cn);
                        cmdUpdate.Parameters.Add("@Wish", SqlDbType.VarChar).Value = textBox_Wish.Text.Trim() == "" ? DBNull.Value : (object)textBox_Wish.Text.Trim();
                        cmdUpdate.Parameters.Add("@MonthExpires", SqlDbType.TinyInt).Value = numericUpDown_WishExpiresMonths.Value;
                        cmdUpdate.Parameters.Add("@SKUWish", SqlDbType.Bit).Value = radioButton_SKU.Checked;
                        cmdUpdate.Parameters.Add("@Notes", SqlDbType.VarChar).Value = textBox_WishNotes.Text.Trim();
                        cmdUpdate.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = comboBox_Category1.SelectedValue;
                        cmdUpdate.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = comboBox_Category2.SelectedValue;
                        cmdUpdate.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = comboBox_Category3.SelectedValue;
                        cmdUpdate.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = comboBox_ConsignorsSuppliers.SelectedValue == null ? DBNull.Value : (object)comboBox_ConsignorsSuppliers.SelectedValue;
                        // CurrentRow is the row that was double-clicked; the grid is disabled
                        // during edit mode, so the current row cannot have moved.
                        cmdUpdate.Parameters.Add("@WishListID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["WishListID"];
                        // Unlike Add, Update does not requery: the values just saved are copied
                        // into the bound row so the grid shows them at once.
                        cmdUpdate.ExecuteNonQuery();
                        ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["Wish"] = textBox_Wish.Text.Trim() == "" ? DBNull.Value : (object)textBox_Wish.Text.Trim();
                        ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["MonthExpires"] = numericUpDown_WishExpiresMonths.Value;
                        ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["SKUWish"] = radioButton_SKU.Checked;
                        ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["Notes"] = textBox_WishNotes.Text.Trim();
                        ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["Category1Name"] = comboBox_Category1.SelectedIndex == 0 ? "" : comboBox_Category1.Text;
                        ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["Category2Name"] = comboBox_Category2.SelectedIndex == 0 ? "" : comboBox_Category2.Text;
                        ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["Category3Name"] = comboBox_Category3.SelectedIndex == 0 ? "" : comboBox_Category3.Text;
                        ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ConsignorSupplierName"] = comboBox_ConsignorsSuppliers.SelectedValue == null ? "" : comboBox_ConsignorsSuppliers.Text;
                        ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"] = comboBox_ConsignorsSuppliers.SelectedValue == null ? DBNull.Value : (object)comboBox_ConsignorsSuppliers.SelectedValue;
                        // Leaving edit mode re-enables exactly the controls the double-click
                        // handler disabled; these steps sit inside the try, so if the update
                        // throws, the form stays in edit mode and the user can try again.
                        txb_LastName.Enabled = true;
                        button_Search.Enabled = true;
                        listBox_Customers.Enabled = true;
                        button_Add.Enabled = true;
                        button_Delete.Enabled = true;
                        button_Contacted.Enabled = true;
                        dataGridView1.Enabled = true;
                        // Checking Name fires radioButton_SKU_CheckedChanged if SKU was checked,
                        // which re-enables the category combos and restores the 30-character
                        // limit.
                        radioButton_ItemName.Checked = true;
                        textBox_Wish.Clear();
                        textBox_WishNotes.Clear();
                        comboBox_Category1.SelectedIndex = 0;
                        comboBox_Category2.SelectedIndex = 0;
                        comboBox_Category3.SelectedIndex = 0;
                        comboBox_ConsignorsSuppliers.SelectedIndex = -1;
                        // Restores the normal grid colour that marked edit mode.
                        dataGridView1.DefaultCellStyle.BackColor = Color.White;
                        textBox_Wish.Focus();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
                this.Cursor = Cursors.Default;
            }
        }
        //***Methods***
        private void UpdateContactDate(bool removeDate)
        {
            // Stamps or clears the contacted date on every selected wish; removeDate true stores
            // NULL, which the Contacted column shows as "No".
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please select one or more items.  ", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                // The bound rows are gathered before the loop so each one can be updated both in
                // the database and in the table.
                List<DataRow> selRows = new List<DataRow>();
                foreach (DataGridViewRow dgvR in dataGridView1.SelectedRows)     // multi-select rows - IF Mult on
                {
                    selRows.Add(((DataRowView)dgvR.DataBoundItem).Row);
                }

                try
                {
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cn.Open();
                        foreach (DataRow dr in selRows)
                        {
                            SqlCommand cmd = new SqlCommand("UPDATE WishLists SET DateContacted=@DateContacted" +
                                                            " WHERE WishListID=@WishListID", cn);
                            cmd.Parameters.Add("@DateContacted", SqlDbType.Date).Value = removeDate ? DBNull.Value : (object)DateTime.Today;
                            cmd.Parameters.Add("@WishListID", SqlDbType.BigInt).Value = dr["WishListID"];
                            cmd.ExecuteNonQuery();
                            // The table row gets the same value, so the grid's Contacted cell
                            // changes without a requery.
                            dr["DateContacted"] = removeDate ? DBNull.Value : (object)DateTime.Today;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure stops the loop; earlier rows keep their new date and the rest keep
                    // their old one.
                    MessageBox.Show(ex.Message, "Error!");
                }
                this.Cursor = Cursors.Default;
            }
        }//***METHOD***
        //*** Events ***
        private void updateWishAddedDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please select one or more items.  ", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // ChangingForm is opened in its wish-date mode to ask for the new date; any result
                // other than OK changes nothing.
                ChangingForm frm = new ChangingForm();
                frm.formType = "ChangeWishDate";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    List<DataRow> selRows = new List<DataRow>();
                    foreach (DataGridViewRow dgvR in dataGridView1.SelectedRows)     // multi-select rows - IF Mult on
                    {
                        selRows.Add(((DataRowView)dgvR.DataBoundItem).Row);
                    }
                    try
                    {
                        using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                        {
                            cn.Open();
                            foreach (DataRow dr in selRows)
                            {
                                SqlCommand cmdAddDate = new SqlCommand("UPDATE WishLists SET DateAdded=@DateAdded" +
                                                                " WHERE WishListID=@WishListID", cn);
                                // Only the date part of the picker value is used, so the time of
                                // day is dropped.
                                cmdAddDate.Parameters.Add("@DateAdded", SqlDbType.Date).Value = frm.dateTimePicker_Date.Value.Date;
                                cmdAddDate.Parameters.Add("@WishListID", SqlDbType.BigInt).Value = dr["WishListID"];
                                cmdAddDate.ExecuteNonQuery();
                                dr["DateAdded"] = frm.dateTimePicker_Date.Value.Date;
                                // Accepting the change keeps the edited row from staying in the
                                // Modified state in the table.
                                dr.AcceptChanges();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error!");
                    }
                    this.Cursor = Cursors.Default;
                }
            }
        }
        //*** Events ***
        private void dataGridView_WishList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A negative row index is the column header, so a double-click there does not start
            // edit mode.
            if (e.RowIndex < 0)
                return;

            // Edit mode locks searching, customer choice, Add, Delete, Contacted and the grid
            // itself, so only Update can end it.
            txb_LastName.Enabled = false;
            listBox_Customers.Enabled = false;
            button_Search.Enabled = false;
            button_Add.Enabled = false;
            button_Delete.Enabled = false;
            button_Contacted.Enabled = false;
            dataGridView1.Enabled = false;
            // The grey background is the visible sign of edit mode and is reset to white by
            // Update.
            dataGridView1.DefaultCellStyle.BackColor = Color.DarkGray;
            {
                string cat1 = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["Category1Name"].ToString();
                string cat2 = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["Category2Name"].ToString();
                string cat3 = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["Category3Name"].ToString();
                textBox_Wish.Text = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["Wish"].ToString();
                // The stored expiry must be within 0 to 12, or assigning it to the up-down control
                // throws.
                numericUpDown_WishExpiresMonths.Value = Convert.ToDecimal(((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["MonthExpires"]);
                textBox_WishNotes.Text = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["Notes"].ToString();

                // A blank name selects the placeholder; otherwise FindString picks the first item
                // whose text starts with the name, and the lists are sorted, so an exact name
                // comes before longer names that begin with it.
                comboBox_Category1.SelectedIndex = cat1 == "" ? 0 : comboBox_Category1.FindString(cat1);
                comboBox_Category2.SelectedIndex = cat2 == "" ? 0 : comboBox_Category2.FindString(cat2);
                comboBox_Category3.SelectedIndex = cat3 == "" ? 0 : comboBox_Category3.FindString(cat3);
                // Selects the consignor/supplier by the hidden ID from the row, not by its text.
                comboBox_ConsignorsSuppliers.SelectedValue = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"];
                bool SKUWish = Convert.ToBoolean(((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["SKUWish"]);
                // Checking SKU runs radioButton_SKU_CheckedChanged, which resets the three
                // category combos to the placeholder and clears the wish text.
                if (SKUWish)
                {
                    radioButton_SKU.Checked = true;
                }
                else
                {
                    radioButton_ItemName.Checked = true;
                }
                // Sets the wish text again because the radio button change above may have cleared
                // it.
                textBox_Wish.Text = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["Wish"].ToString();
            }
        }
        //*** Events ***
        private void linkLabel_WishNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("When searching item names, one word or two word phrases are best.\n\nNOTE: This field is NOT required. ", "Wish", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        //*** Events ***
        private void radioButton_SKU_CheckedChanged(object sender, EventArgs e)
        {
            // SKU wishes take no categories, so the combos are reset to the placeholder and
            // disabled, and the text limit drops to 20 characters.
            if (radioButton_SKU.Checked)
            {
                comboBox_Category1.SelectedIndex = 0;
                comboBox_Category1.Enabled = false;
                comboBox_Category2.SelectedIndex = 0;
                comboBox_Category2.Enabled = false;
                comboBox_Category3.SelectedIndex = 0;
                comboBox_Category3.Enabled = false;
                textBox_Wish.Clear();
                textBox_Wish.MaxLength = 20;
                textBox_Wish.Focus();
            }
            else
            {
                // Runs when SKU is unchecked: categories become available again and the limit
                // returns to the designer's 30 characters.
                comboBox_Category1.Enabled = true;
                comboBox_Category2.Enabled = true;
                comboBox_Category3.Enabled = true;
                // The text is cleared in both branches, so switching between Name and SKU always
                // discards any half-typed wish.
                textBox_Wish.Clear();
                textBox_Wish.MaxLength = 30;
                textBox_Wish.Focus();
            }
        }
        //*** Events ***
        private void linkLabel_LastNameSearchNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Type in part or all of last name, then press keyboard Enter.\n\nNote: Use '%' to list all customers (or use as wildcard). ", "Last Name Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        //*** Events ***
        private void linkLabel_ContactedNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Right-mouse-click on list to remove 'Contact Date'.", "Contact Date", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        //*** Events ***
        private void linkLabel_UpdateNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Double click on row to load current values (enter Edit Mode). ", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        //*** Events ***
        private void removeContactDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateContactDate(true); // true = remove Contact Date
        }
        //*** Events ***
        private void button_Contacted_Click(object sender, EventArgs e)
        {
            UpdateContactDate(false); // false = update Contact Date
        }
        //*** Events ***
        private void WishListBuilder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Nothing is saved while minimized, so the stored bounds are never minimized ones.
            if (Convert.ToInt16(WindowState) == (int)FormWindowState.Minimized)
                return;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Form1.localOptionsFile);
                XmlNode node = doc.SelectSingleNode("/NewDataSet/Options/WindowWishListBuilder");
                // Writes "state,left,top,width,height", for example "2,0,0,1040,700" for a
                // maximized form; on reload FormatWindowAndGrid uses only the state when it is 2.
                node.InnerText = Convert.ToInt16(WindowState) + "," + Left + "," + Top + "," + Width + "," + Height;
                if (doc.HasChildNodes) // file is not empty
                    doc.Save(Form1.localOptionsFile);
                // The in-memory options row is kept in step so reopening the form in this session
                // uses the new bounds.
                Form1.myDT_Options.Rows[0]["WindowWishListBuilder"] = Convert.ToInt16(WindowState) + "," + Left + "," + Top + "," + Width + "," + Height;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //*** Events ***
        private void linkLabel_ExpiresNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Set to Zero for Never Expires.\n\nExpired Wishes will be used until deleted. On the first of each month, ConsignmentTill will check for expired wishes and display them for you to delete. ", "Expires", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        //*** Events ***
        private void comboBox_ConsignorsSuppliers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While the drop-down list is open, typed keys are swallowed, a message is shown and
            // the selection is cleared, so a choice can only be made there with the mouse.
            if (comboBox_ConsignorsSuppliers.DroppedDown)  // drop-down open
            {
                e.Handled = true; // use mouse only for selection
                MessageBox.Show("Mouse selection only when drop-down open. ", "Drop-Down Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBox_ConsignorsSuppliers.SelectedIndex = -1;
                comboBox_ConsignorsSuppliers.SelectedIndex = -1;
            }
        }
    }
}
