/*
 * Matches customer wish lists against inventory items and lists each item together with the
 * customer who wished for it. On load it reads the default search mode from the local options file
 * and loads every wish list joined to its customer. It runs the search at once only if
 * myDT_NewItems already holds rows; otherwise the user picks a date and clicks Search. For each
 * wish, SearchWishLists builds an extra WHERE fragment and queries Items, adding every hit to one
 * shared match table that is bound to the grid. The result rows then feed double-click navigation
 * and the bulk email dialog. Window bounds, grid column order and widths, and the default search
 * mode are each written both to the options XML file and to the cached Form1.myDT_Options row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Net.Mail;

namespace ConsignmentTill
{
    /// <summary>
    /// Results form whose grid shows only the designer columns; all item and customer data for a
    /// row comes from myDT_ItemCustomerMatch.
    /// </summary>
    public class WishListSearchNewItems : Form
    {
        /// <summary>
        /// Owning main form, passed on to EditItem when an item row is opened.
        /// </summary>
        private Form1 myForm1;
        private DataGridView dataGridView1;
        private Button button_SearchWishLists;
        private DateTimePicker dateTimePicker;
        private RadioButton radioButton_ViewCustomerInfo;
        private RadioButton radioButton_ViewItemInfo;
        private Button button_EmailSelectedCustomers;
        private LinkLabel linkLabel_SaveDefaultSearchType;
        private ComboBox comboBox_SearchType;
        private Label label1;
        private DataGridViewTextBoxColumn ItemSKU;
        private DataGridViewTextBoxColumn ItemName;
        private DataGridViewTextBoxColumn ItemPrice;
        private DataGridViewTextBoxColumn CustomerName;
        private DataGridViewTextBoxColumn Phone1;
        private DataGridViewTextBoxColumn Phone2;
        private DataGridViewTextBoxColumn HasEmail;
        private RadioButton radioButton_ViewCustomerWishes;
        private Panel panel1;

        /// <summary>
        /// Optional list of specific items to search for, matched by ItemSKU; when it is empty the
        /// search uses the date picker instead.
        /// </summary>
        public DataTable myDT_NewItems = new DataTable();
        /// <summary>
        /// Every wish list row joined with its customer's details, refilled by GetWishLists.
        /// </summary>
        private DataTable myDT_WishLists = new DataTable();
        /// <summary>
        /// Accumulated search results, one row per item and wish pair, bound to the grid as its
        /// data source.
        /// </summary>
        private DataTable myDT_ItemCustomerMatch = new DataTable();
        /// <summary>
        /// Tracks column index changes so that a single user column drag saves the layout only
        /// once.
        /// </summary>
        private Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();

        public WishListSearchNewItems(Form1 form1)
        {
            myForm1 = form1;

            InitializeComponent();

            // Set after InitializeComponent so the shared application colour overrides the
            // designer's background.
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Load sequence: restore the search mode, load the wish lists, search at once only for a
        /// preset item list, then apply the saved window and grid layout.
        /// </summary>
        private void WishListSearchCustomer_Load(object sender, EventArgs e)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Form1.localOptionsFile);
                XmlNode node = doc.SelectSingleNode("/NewDataSet/Options/WishItemSearchDefault");
                // The stored value is the combo index as text, for example "2" selects Contains
                // All Words; a missing node or bad value only shows the error text and leaves the
                // combo unselected.
                comboBox_SearchType.SelectedIndex = Convert.ToInt16(node.InnerText);
                doc = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Keeps the grid to the designer's seven columns even though the bound table carries
            // many more fields.
            dataGridView1.AutoGenerateColumns = false;
            // Adds a WishListID column to the table that callers may fill with specific items.
            myDT_NewItems.Columns.Add("WishListID", typeof(long));

            GetWishLists();
            if (myDT_NewItems.Rows.Count > 0)
            {              
                // With a preset item list the search ignores the date, so the picker is hidden.
                dateTimePicker.Visible = false;                
                SearchWishLists();
            }

            FormatWindowAndGrid();
        }

        private void button_SearchWishLists_Click(object sender, EventArgs e)
        {
            // Both tables are cleared first because Fill appends rows, so a repeat search would
            // otherwise duplicate every wish and every match.
            myDT_WishLists.Clear();
            myDT_ItemCustomerMatch.Clear();

            GetWishLists();
            // GetWishLists has already told the user there are no wish lists, so nothing is
            // searched.
            if (myDT_WishLists.Rows.Count == 0)
            {
                return;
            }

            SearchWishLists();
        }

        /// <summary>
        /// Fills myDT_WishLists with one row per wish list, carrying its customer's fields. Any
        /// database error is shown in a message, and the cursor is reset afterwards in every case.
        /// </summary>
        private void GetWishLists()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                {
                    // AccountName is built as "Last, First" and Birthday as month and day joined
                    // by a space; both are later passed back into the search query as parameter
                    // values.
                    SqlCommand cmd = new SqlCommand("SELECT WishListID, Wish, SKUWish, Category1ID, Category2ID, Category3ID, ConsignorSupplierID, WishLists.CustomerID AS AccountID, RegistrationDate, LastName + ', ' + FirstName AS AccountName, FirstName, LastName, DiscountPercent, BirthdayMonth + ' ' + BirthdayDay AS Birthday, Address, Phone1, Phone2, LoyaltyPoints, Email " +
                        " FROM  WishLists JOIN Customers ON WishLists.CustomerID=Customers.CustomerID ", cnn);

                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    // Fill opens and closes the connection itself and appends to any rows already
                    // in the table.
                    da.Fill(myDT_WishLists);
                }

                if (myDT_WishLists.Rows.Count == 0)
                {
                    MessageBox.Show("There are no customer wish lists. ", "Wish Lists", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs one or more item queries for each wish and gathers all matches into
        /// myDT_ItemCustomerMatch. Any exception ends the whole loop and is shown in a message, but
        /// matches added before that point stay in the table.
        /// </summary>
        private void SearchWishLists()
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                foreach (DataRow row in myDT_WishLists.Rows)
                {
                    string sql = "";
                    // Parameter names and values for the wish text. It is rebuilt for each wish,
                    // so the @Word numbering restarts at 0 on every row.
                    Dictionary<string, string> wishParameters = new Dictionary<string, string>();

                    // determine search string to use
                    // SKU wish list trumps other searches
                    if (Convert.ToBoolean(row["SKUWish"]))
                    {
                        sql = " AND ItemSKU=@Wish";
                        wishParameters["@Wish"] = row["Wish"].ToString();
                    }
                    else if (row["Wish"] != DBNull.Value)
                    {
                        // The combo indexes are 0 Contains Phrase, 1 Any Word Match, 2 Contains
                        // All Words and 3 Exact Phrase; with no selection (-1) the wish text adds
                        // no filter at all.
                        if (comboBox_SearchType.SelectedIndex == 3)  // exact phrase
                        {                            
                            sql = " AND ItemName=@Wish ";
                            wishParameters["@Wish"] = row["Wish"].ToString();
                        }
                        else if (comboBox_SearchType.SelectedIndex == 0) //  contains phrase
                        {                            
                            sql = " AND ItemName Like '%' + @Wish + '%' ";
                            wishParameters["@Wish"] = row["Wish"].ToString();
                        }
                        else if (comboBox_SearchType.SelectedIndex == 1)  //  any word match
                        {
                            // Example: the wish "red  lamp" splits into "red", "" and "lamp". The
                            // blank part is skipped, giving @Word0 = red and @Word1 = lamp, and
                            // the fragment becomes AND (ItemName Like '%'+@Word0+'%' OR ItemName
                            // Like '%'+@Word1+'%').
                            var SearchCriteria = row["Wish"].ToString().Split(' ');                            
                            foreach (var word in SearchCriteria)
                            {
                                if (word.Trim() != "")
                                {
                                    // Using the dictionary's current count as the suffix gives
                                    // each word a distinct parameter name.
                                    string item = "@Word" + wishParameters.Count;
                                    wishParameters[item] = word.Trim();
                                    if (sql == "")
                                    {
                                        sql = " AND (ItemName Like '%' + " + item + " + '%' ";
                                    }
                                    else
                                    {
                                        sql = sql + " OR ItemName Like '%' + " + item + " + '%' ";
                                    }
                                }
                            }
                            if (sql != "")
                            {
                                // The closing parenthesis is added only if an opening one was
                                // written, so a wish made only of spaces adds no fragment.
                                sql += ") ";
                            }
                        }
                        else if (comboBox_SearchType.SelectedIndex == 2) // contains all words (any order)
                        {
                            var SearchCriteria = row["Wish"].ToString().Split(' ');                            
                            foreach (var word in SearchCriteria)
                            {
                                if (word.Trim() != "")
                                {
                                    string item = "@Word" + wishParameters.Count;
                                    wishParameters[item] = word.Trim();
                                    // Each word adds its own AND condition, so the item name must
                                    // contain every word, in any order.
                                    sql = sql + " AND ItemName Like '%' + " + item + " + '%' ";
                                }
                            }                           
                        }
                    }
                    // Any of the options below are additive with any of the above search string
                    // options.
                    if (row["ConsignorSupplierID"] != DBNull.Value)
                    {
                        // These IDs are written into the SQL text as literal values from the wish
                        // row, and a condition is added only when the column is not null.
                        sql = sql + " AND Items.ConsignorSupplierID=" + row["ConsignorSupplierID"];
                    }
                    if (row["Category1ID"] != DBNull.Value)
                    {
                        sql = sql + " AND Items.Category1ID=" + row["Category1ID"];
                    }
                    if (row["Category2ID"] != DBNull.Value)
                    {
                        sql = sql + " AND Items.Category2ID=" + row["Category2ID"];
                    }
                    if (row["Category3ID"] != DBNull.Value)
                    {
                        sql = sql + " AND Items.Category3ID=" + row["Category3ID"];
                    }                    

                    SqlDataAdapter da = new SqlDataAdapter();
                    using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                    {
                        // With a preset list, one query runs per wish per item. For example, 3
                        // wishes and 2 items give 6 queries, and each query matches only that
                        // item's SKU.
                        if (myDT_NewItems.Rows.Count != 0)  // if looking for specific items
                        {
                            foreach (DataRow rrow in myDT_NewItems.Rows)
                            {
                                // The customer fields are sent as parameters and selected back as
                                // constant columns, so every result row carries the wish list ID
                                // and customer details beside the item columns. ORDER BY sorts
                                // only within this one query's rows.
                                SqlCommand cmd = new SqlCommand("SELECT WishListID=@WishListID, ItemID, ItemSKU, ItemName, ItemPrice, @AccountID AS AccountID, " +
                                "@RegistrationDate AS RegistrationDate, @AccountName AS AccountName, @FirstName AS FirstName, @LastName AS LastName, @DiscountPercent AS DiscountPercent, " +
                                "@Birthday AS Birthday, @Address AS Address, " +
                                "@Phone1 AS Phone1, @Phone2 AS Phone2, @LoyaltyPoints AS LoyaltyPoints, @Email AS Email, @HasEmail AS HasEmail, Category2Name, Category3Name " +
                                "   FROM  Items " +
                                "   LEFT JOIN Categories2 ON (Items.Category2ID=Categories2.Category2ID)   " +
                                "   LEFT JOIN Categories3 ON (Items.Category3ID=Categories3.Category3ID)     " +
                                "WHERE ItemSKU=@ItemSKU " + sql + "  ORDER BY AccountName" , cnn);
                                cmd.Parameters.Add("@WishListID", SqlDbType.BigInt).Value = row["WishListID"];
                                cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = rrow["ItemSKU"];
                                cmd.Parameters.Add("@AccountID", SqlDbType.BigInt).Value = row["AccountID"];
                                cmd.Parameters.Add("@RegistrationDate", SqlDbType.DateTime).Value = row["RegistrationDate"];
                                cmd.Parameters.Add("@AccountName", SqlDbType.VarChar).Value = row["AccountName"];
                                cmd.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = row["FirstName"];
                                cmd.Parameters.Add("@LastName", SqlDbType.VarChar).Value = row["LastName"];
                                cmd.Parameters.Add("@DiscountPercent", SqlDbType.SmallInt).Value = row["DiscountPercent"];
                                cmd.Parameters.Add("@Birthday", SqlDbType.VarChar).Value = row["Birthday"];
                                cmd.Parameters.Add("@Address", SqlDbType.VarChar).Value = row["Address"];
                                cmd.Parameters.Add("@Phone1", SqlDbType.VarChar).Value = row["Phone1"];
                                cmd.Parameters.Add("@Phone2", SqlDbType.VarChar).Value = row["Phone2"];
                                cmd.Parameters.Add("@LoyaltyPoints", SqlDbType.Int).Value = row["LoyaltyPoints"];
                                cmd.Parameters.Add("@Email", SqlDbType.VarChar).Value = row["Email"];
                                // The trimmed Email decides "Yes" or "No"; a null Email turns into
                                // an empty string here and so gives "No".
                                cmd.Parameters.Add("@HasEmail", SqlDbType.VarChar).Value = row["Email"].ToString().Trim() == "" ? "No" : "Yes";                                
                                // Adds the @Wish or @WordN parameters named in the sql fragment,
                                // which must match it exactly or the query fails.
                                foreach (KeyValuePair<string, string> wishParameter in wishParameters)
                                {
                                    cmd.Parameters.Add(wishParameter.Key, SqlDbType.VarChar).Value = wishParameter.Value;
                                }
                                da.SelectCommand = cmd;
                                da.Fill(myDT_ItemCustomerMatch);                                
                            }
                        }
                        else
                        {
                            // Without a preset list, only items whose added date equals the picked
                            // day and that still have stock are considered.
                            SqlCommand cmd = new SqlCommand("SELECT WishListID=@WishListID, ItemID, ItemSKU, ItemName, ItemPrice, @AccountID AS AccountID, " +
                                "@RegistrationDate AS RegistrationDate, @AccountName AS AccountName, @FirstName AS FirstName, @LastName AS LastName, @DiscountPercent AS DiscountPercent, " +
                                "@Birthday AS Birthday, @Address AS Address, " +
                                "@Phone1 AS Phone1, @Phone2 AS Phone2, @LoyaltyPoints AS LoyaltyPoints, @Email AS Email, @HasEmail AS HasEmail, Category2Name, Category3Name " +
                                "   FROM  Items     " +
                                "   LEFT JOIN Categories2 ON (Items.Category2ID=Categories2.Category2ID)    " +
                                "   LEFT JOIN Categories3 ON (Items.Category3ID=Categories3.Category3ID)    " +
                                "   WHERE ItemAddedDate=@Date AND ItemQuantity>0 " + sql + "  ORDER BY AccountName", cnn);
                            cmd.Parameters.Add("@WishListID", SqlDbType.BigInt).Value = row["WishListID"];
                            // Only the date part is sent, so the picker's time of day does not
                            // affect the match.
                            cmd.Parameters.Add("@Date", SqlDbType.DateTime).Value = dateTimePicker.Value.Date;
                            cmd.Parameters.Add("@AccountID", SqlDbType.BigInt).Value = row["AccountID"];
                            cmd.Parameters.Add("@RegistrationDate", SqlDbType.DateTime).Value = row["RegistrationDate"];
                            cmd.Parameters.Add("@AccountName", SqlDbType.VarChar).Value = row["AccountName"];
                            cmd.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = row["FirstName"];
                            cmd.Parameters.Add("@LastName", SqlDbType.VarChar).Value = row["LastName"];
                            cmd.Parameters.Add("@DiscountPercent", SqlDbType.SmallInt).Value = row["DiscountPercent"];
                            cmd.Parameters.Add("@Birthday", SqlDbType.VarChar).Value = row["Birthday"];
                            cmd.Parameters.Add("@Address", SqlDbType.VarChar).Value = row["Address"];
                            cmd.Parameters.Add("@Phone1", SqlDbType.VarChar).Value = row["Phone1"];
                            cmd.Parameters.Add("@Phone2", SqlDbType.VarChar).Value = row["Phone2"];
                            cmd.Parameters.Add("@LoyaltyPoints", SqlDbType.Int).Value = row["LoyaltyPoints"];
                            cmd.Parameters.Add("@Email", SqlDbType.VarChar).Value = row["Email"];
                            cmd.Parameters.Add("@HasEmail", SqlDbType.VarChar).Value = row["Email"].ToString().Trim() == "" ? "No" : "Yes";                            
                            foreach (KeyValuePair<string, string> wishParameter in wishParameters)
                            {
                                cmd.Parameters.Add(wishParameter.Key, SqlDbType.VarChar).Value = wishParameter.Value;
                            }
                            da.SelectCommand = cmd;
                            da.Fill(myDT_ItemCustomerMatch);
                        }
                    }
                }

                // Matches from all the queries are checked together here, after every wish has
                // been processed.
                if (myDT_ItemCustomerMatch.Rows.Count == 0)
                {
                    MessageBox.Show("Sorry, no matches were found.   ", "Wish List Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }                
                else
                {                    
                    // Binding happens only when there are matches; the bound columns select their
                    // fields by DataPropertyName.
                    dataGridView1.DataSource = myDT_ItemCustomerMatch;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// The selected radio button decides what a double-click opens; the three buttons share one
        /// panel, so only one branch runs.
        /// </summary>
        private void dataGridView_Customers_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row index below zero is the header row, which has no bound data.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Reads the ID from the grid's current row through its DataRowView, not from the
            // clicked cell.
            if (radioButton_ViewItemInfo.Checked)
            {
                EditItem editItem = new EditItem(myForm1);
                editItem.itemID = Convert.ToInt64(((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ItemID"]);
                editItem.Show();
            }
            // Opens the account form for the AccountID that the search query copied from the wish
            // list's customer.
            if (radioButton_ViewCustomerInfo.Checked)
            {
                this.Cursor = Cursors.WaitCursor;

                long thisCustomerID = Convert.ToInt64(((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["AccountID"]);

                CustomerAccounts customerAccounts = new CustomerAccounts();
                customerAccounts = new CustomerAccounts();
                customerAccounts.customerID = thisCustomerID;
                customerAccounts.Show();
                customerAccounts.BringToFront();

                this.Cursor = Cursors.Default;
            }
            // Passes both the customer and the specific wish list that produced this match.
            if (radioButton_ViewCustomerWishes.Checked)
            {
                WishListBuilder wishListBuilder = new WishListBuilder();
                wishListBuilder.customerID = Convert.ToInt64(((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["AccountID"]);
                wishListBuilder.wishListID = Convert.ToInt64(((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["WishListID"]);
                wishListBuilder.Show();
            }
        }

        /// <summary>
        /// Restores the saved window and grid layout from the cached options, then wires the
        /// handlers that save later changes. Any parse error skips the rest of the restore quietly,
        /// and the designer layout stays in place.
        /// </summary>
        private void FormatWindowAndGrid()
        {
            try
            {
                // if window state was maximised last close
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListSearchNew"].ToString().Split(',')[0]) == 2)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    // The window value has the form state,left,top,width,height, for example
                    // "0,100,50,1024,700"; a first field of 2 is FormWindowState.Maximized, and
                    // then the bounds are not used.
                    this.Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListSearchNew"].ToString().Split(',')[1]);
                    this.Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListSearchNew"].ToString().Split(',')[2]);
                    this.Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListSearchNew"].ToString().Split(',')[3]);
                    this.Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListSearchNew"].ToString().Split(',')[4]);
                }

                // Grid settings have the form Name,displayIndex,width entries joined by ':', for
                // example "ItemSKU,0,140:ItemName,1,200".
                string gridSettings = Form1.myDT_Options.Rows[0]["GridWishListSearchNew"].ToString();
                if (gridSettings != "")
                {
                    // Sized to the grid's column count and indexed by display position, holding
                    // the column index placed there.
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];

                    // set grid column position and widths
                    string[] gridColumns = gridSettings.Split(':');
                    // Each saved entry is matched to a grid column by name, so an entry whose name
                    // no longer exists is ignored.
                    foreach (string column in gridColumns)
                    {
                        for (int c = 0; c < dataGridView1.Columns.Count; c++)
                        {
                            if (dataGridView1.Columns[c].Name == column.Split(',')[0])
                            {
                                // this if for detect columns that matches the Column.Name but not has the same Column.Index
                                classCDICE.columnIndexes[Convert.ToInt32(column.Split(',')[1])] = dataGridView1.Columns[c].Index;

                                // now set order
                                dataGridView1.Columns[c].DisplayIndex = Convert.ToInt16(column.Split(',')[1]);
                                // Example: the entry "ItemName,1,200" moves the ItemName column to
                                // display position 1 and makes it 200 pixels wide.
                                dataGridView1.Columns[c].Width = Convert.ToInt16(column.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                // no manual column width settings yet
            }

            // get grid columns positions and widths when they are changed by user
            dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnWidthChanged);
            // The handlers are attached only after the restore, so setting DisplayIndex and Width
            // above does not trigger a save.
            dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnDisplayIndexChanged);
        }


        // Manual column widths events
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Each width change saves the full layout at once.
            SaveDGVColumnPositionWidth();
        }

        /// <summary>
        /// Saves only when classCDICE reports that the run of display index events caused by one
        /// move has ended.
        /// </summary>
        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // classCDICE is needed because ColumnDisplayIndexChanged happens many times when user mooves only one column
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVColumnPositionWidth();
            }
        }
        /// <summary>
        /// Writes the layout in the same Name,displayIndex,width format that FormatWindowAndGrid
        /// reads, both to the options file and to the cached options row.
        /// </summary>
        private void SaveDGVColumnPositionWidth()
        {
            string columnsPosWidth = "";
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                // Columns are listed in their Index order, not display order; the display position
                // is stored as the second field.
                columnsPosWidth = columnsPosWidth + column.Name + "," + column.DisplayIndex + "," + column.Width + ":";
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Form1.localOptionsFile);
                XmlNode node = doc.SelectSingleNode("/NewDataSet/Options/GridWishListSearchNew");
                // The trailing ':' left by the loop is removed before the string is stored.
                node.InnerText = columnsPosWidth.TrimEnd(':');
                if (doc.HasChildNodes)
                {
                    doc.Save(Form1.localOptionsFile);
                }
                // The cached row is updated as well, so the form reopened in the same session
                // restores this layout without rereading the file.
                Form1.myDT_Options.Rows[0]["GridWishListSearchNew"] = columnsPosWidth.TrimEnd(':');
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Checks the selection and the email options, then gives HTMLEmail all the selected item
        /// rows plus one row per distinct customer. Each failed check shows a message and returns
        /// before anything is built.
        /// </summary>
        private void button_EmailSelectedCustomers_Click(object sender, EventArgs e)
        { 
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select customers/items to email.  ", "Email", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            // Both the return address and the server come from the cached options row, not from
            // the file.
            if (Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString() == "")
            {
                MessageBox.Show("The return e-mail address has not been set in Options.\n\nNo mail has been sent.", "Return Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            try
            {
                // The MailAddress constructor throws on a badly formed address; the object is only
                // used to trigger that check.
                MailAddress returnAddress = new MailAddress(Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString());
            }
            catch
            {
                MessageBox.Show("Return Address is not correctly formated (fix in Options).\n\nNo mail has been sent.", "Return Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
                                   
            // The server setting is only checked for being non-empty here.
            if (Form1.myDT_Options.Rows[0]["EmailServer"].ToString() == "")
            {
                MessageBox.Show("The e-mail server has not been set in Options.\n\nNo mail has been sent.", "E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);                
                return;
            }
            
            // All selected rows are checked before any table is built, so one row without an email
            // cancels the whole send.
            foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)  //  cycle through each row selected
            {                                
                if (((DataRowView)dgvr.DataBoundItem).Row["Email"].ToString().Trim() == "")
                {
                    MessageBox.Show("You have selected customers that don't have email.\nPlease unselect and try again.", "E-Mail Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);                                        
                    return;
                }                                                                
            }            

            DataTable myDT_SelectedItems, myDT_SelectedCustomers;
            // Clone copies only the schema, so both tables start empty with the result columns.
            myDT_SelectedItems = myDT_ItemCustomerMatch.Clone();
            myDT_SelectedCustomers = myDT_ItemCustomerMatch.Clone();
            
            bool match = false;            
            foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)  // cycle through each row selected                 
            {
                DataRow row = ((DataRowView)dgvr.DataBoundItem).Row;
                myDT_SelectedItems.ImportRow(row);
                                
                // Customers are de-duplicated by comparing AccountID as text. For example,
                // selected rows for accounts 7, 7 and 9 give 3 item rows but 2 customer rows.
                foreach (DataRow crow in myDT_SelectedCustomers.Rows)  // cycle through each customer and see if it is already added
                {                    
                    if (row["AccountID"].ToString() == crow["AccountID"].ToString())                    
                    {                        
                        match = true;                        
                    }                    
                }
                // match is reset after each selected row so the next row starts unmatched.
                if (match == false)  //  item row is new customer, unique record                 
                {                                            
                    myDT_SelectedCustomers.ImportRow(row);                    
                }                
                match = false;
            }                                               
            
            // The count shown is the number of distinct customers, not the number of selected
            // rows.
            MessageBox.Show(myDT_SelectedCustomers.Rows.Count + " customer/s have been selected for e-mail.", "Send E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
            
            HTMLEmail htmlEmail = new HTMLEmail();            
            htmlEmail.myDT_Accounts = myDT_SelectedCustomers;  // List of customer account info
            htmlEmail.myDT_ItemsList = myDT_SelectedItems;  // list of items to e-mail to customers
            htmlEmail.accountType = "Customer";            
            // Opened modally, so this form waits until the email dialog is closed.
            htmlEmail.ShowDialog();
        }

        /// <summary>
        /// Stores the current combo index as the default search mode, in the file and in the cached
        /// options row.
        /// </summary>
        private void linkLabel_SaveDefaultSearchType_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Form1.localOptionsFile);
                XmlNode node = doc.SelectSingleNode("/NewDataSet/Options/WishItemSearchDefault");
                // A combo with nothing selected is stored as "-1".
                node.InnerText = comboBox_SearchType.SelectedIndex.ToString();
                if (doc.HasChildNodes)
                {
                    doc.Save(Form1.localOptionsFile);
                }
                Form1.myDT_Options.Rows[0]["WishItemSearchDefault"] = comboBox_SearchType.SelectedIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Saves the window state and bounds unless the form is minimized, so a minimized close
        /// keeps the previous saved value.
        /// </summary>
        private void WishListSearchNewItems_FormClosing(object sender, FormClosingEventArgs e)
        {
            // if its minimised, no need to save position or size
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }

            try
            {
                // save window state, position and size
                XmlDocument doc = new XmlDocument();
                doc.Load(Form1.localOptionsFile);
                XmlNode node = doc.SelectSingleNode("/NewDataSet/Options/WindowWishListSearchNew");
                // The state is written as its integer value, for example "2,0,0,1936,1056" when
                // maximized; on reopening, only the 2 is used in that case.
                node.InnerText = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left + "," + this.Top + "," + this.Width + "," + this.Height;
                if (doc.HasChildNodes)
                {
                    doc.Save(Form1.localOptionsFile);
                }
                // The cached options row gets the same string, so a reopened form in this session
                // reads it.
                Form1.myDT_Options.Rows[0]["WindowWishListSearchNew"] = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left + "," + this.Top + "," + this.Width + "," + this.Height;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region  Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components that need disposing; it is null when
            // the designer added none.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WishListSearchNewItems));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Phone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HasEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_SearchWishLists = new System.Windows.Forms.Button();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.radioButton_ViewCustomerInfo = new System.Windows.Forms.RadioButton();
            this.radioButton_ViewItemInfo = new System.Windows.Forms.RadioButton();
            this.button_EmailSelectedCustomers = new System.Windows.Forms.Button();
            this.linkLabel_SaveDefaultSearchType = new System.Windows.Forms.LinkLabel();
            this.comboBox_SearchType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_ViewCustomerWishes = new System.Windows.Forms.RadioButton();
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
            this.ItemSKU,
            this.ItemName,
            this.ItemPrice,
            this.CustomerName,
            this.Phone1,
            this.Phone2,
            this.HasEmail});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 79);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1008, 565);
            this.dataGridView1.TabIndex = 15;
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_Customers_CellMouseDoubleClick);
            // 
            // ItemSKU
            // 
            this.ItemSKU.DataPropertyName = "ItemSKU";
            this.ItemSKU.HeaderText = "Item SKU";
            this.ItemSKU.Name = "ItemSKU";
            this.ItemSKU.ReadOnly = true;
            this.ItemSKU.Width = 140;
            // 
            // ItemName
            // 
            this.ItemName.DataPropertyName = "ItemName";
            this.ItemName.HeaderText = "Item Name";
            this.ItemName.Name = "ItemName";
            this.ItemName.ReadOnly = true;
            this.ItemName.Width = 200;
            // 
            // ItemPrice
            // 
            this.ItemPrice.DataPropertyName = "ItemPrice";
            this.ItemPrice.HeaderText = "Price";
            this.ItemPrice.Name = "ItemPrice";
            this.ItemPrice.ReadOnly = true;
            this.ItemPrice.Width = 120;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "AccountName";
            this.CustomerName.HeaderText = "Customer";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            this.CustomerName.Width = 200;
            // 
            // Phone1
            // 
            this.Phone1.DataPropertyName = "Phone1";
            this.Phone1.HeaderText = "Phone";
            this.Phone1.Name = "Phone1";
            this.Phone1.ReadOnly = true;
            this.Phone1.Width = 110;
            // 
            // Phone2
            // 
            this.Phone2.DataPropertyName = "Phone2";
            this.Phone2.HeaderText = "Cell";
            this.Phone2.Name = "Phone2";
            this.Phone2.ReadOnly = true;
            this.Phone2.Width = 110;
            // 
            // HasEmail
            // 
            this.HasEmail.DataPropertyName = "HasEmail";
            this.HasEmail.HeaderText = "Email";
            this.HasEmail.Name = "HasEmail";
            this.HasEmail.ReadOnly = true;
            this.HasEmail.Width = 200;
            // 
            // button_SearchWishLists
            // 
            this.button_SearchWishLists.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_SearchWishLists.Location = new System.Drawing.Point(374, 16);
            this.button_SearchWishLists.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_SearchWishLists.Name = "button_SearchWishLists";
            this.button_SearchWishLists.Size = new System.Drawing.Size(90, 26);
            this.button_SearchWishLists.TabIndex = 24;
            this.button_SearchWishLists.Text = "Search";
            this.button_SearchWishLists.UseVisualStyleBackColor = true;
            this.button_SearchWishLists.Click += new System.EventHandler(this.button_SearchWishLists_Click);
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Checked = false;
            this.dateTimePicker.CustomFormat = "";
            this.dateTimePicker.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker.Location = new System.Drawing.Point(23, 18);
            this.dateTimePicker.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(120, 20);
            this.dateTimePicker.TabIndex = 57;
            // 
            // radioButton_ViewCustomerInfo
            // 
            this.radioButton_ViewCustomerInfo.AutoSize = true;
            this.radioButton_ViewCustomerInfo.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_ViewCustomerInfo.Location = new System.Drawing.Point(579, 12);
            this.radioButton_ViewCustomerInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_ViewCustomerInfo.Name = "radioButton_ViewCustomerInfo";
            this.radioButton_ViewCustomerInfo.Size = new System.Drawing.Size(124, 20);
            this.radioButton_ViewCustomerInfo.TabIndex = 1;
            this.radioButton_ViewCustomerInfo.Text = "View Customer Info";
            this.radioButton_ViewCustomerInfo.UseVisualStyleBackColor = true;
            // 
            // radioButton_ViewItemInfo
            // 
            this.radioButton_ViewItemInfo.AutoSize = true;
            this.radioButton_ViewItemInfo.Checked = true;
            this.radioButton_ViewItemInfo.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_ViewItemInfo.Location = new System.Drawing.Point(579, 49);
            this.radioButton_ViewItemInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_ViewItemInfo.Name = "radioButton_ViewItemInfo";
            this.radioButton_ViewItemInfo.Size = new System.Drawing.Size(99, 20);
            this.radioButton_ViewItemInfo.TabIndex = 0;
            this.radioButton_ViewItemInfo.TabStop = true;
            this.radioButton_ViewItemInfo.Text = "View Item Info";
            this.radioButton_ViewItemInfo.UseVisualStyleBackColor = true;
            // 
            // button_EmailSelectedCustomers
            // 
            this.button_EmailSelectedCustomers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_EmailSelectedCustomers.Location = new System.Drawing.Point(753, 17);
            this.button_EmailSelectedCustomers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_EmailSelectedCustomers.Name = "button_EmailSelectedCustomers";
            this.button_EmailSelectedCustomers.Size = new System.Drawing.Size(153, 26);
            this.button_EmailSelectedCustomers.TabIndex = 60;
            this.button_EmailSelectedCustomers.Text = "Email selected Customers";
            this.button_EmailSelectedCustomers.UseVisualStyleBackColor = true;
            this.button_EmailSelectedCustomers.Click += new System.EventHandler(this.button_EmailSelectedCustomers_Click);
            // 
            // linkLabel_SaveDefaultSearchType
            // 
            this.linkLabel_SaveDefaultSearchType.AutoSize = true;
            this.linkLabel_SaveDefaultSearchType.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_SaveDefaultSearchType.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_SaveDefaultSearchType.Location = new System.Drawing.Point(153, 43);
            this.linkLabel_SaveDefaultSearchType.Name = "linkLabel_SaveDefaultSearchType";
            this.linkLabel_SaveDefaultSearchType.Size = new System.Drawing.Size(76, 16);
            this.linkLabel_SaveDefaultSearchType.TabIndex = 62;
            this.linkLabel_SaveDefaultSearchType.TabStop = true;
            this.linkLabel_SaveDefaultSearchType.Text = "Set as default";
            this.linkLabel_SaveDefaultSearchType.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_SaveDefaultSearchType_LinkClicked);
            // 
            // comboBox_SearchType
            // 
            this.comboBox_SearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SearchType.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_SearchType.FormattingEnabled = true;
            this.comboBox_SearchType.Items.AddRange(new object[] {
            "Contains Phrase",
            "Any Word Match",
            "Contains All Words (any order)",
            "Exact Phrase"});
            this.comboBox_SearchType.Location = new System.Drawing.Point(154, 17);
            this.comboBox_SearchType.Name = "comboBox_SearchType";
            this.comboBox_SearchType.Size = new System.Drawing.Size(210, 24);
            this.comboBox_SearchType.TabIndex = 63;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(501, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 32);
            this.label1.TabIndex = 64;
            this.label1.Text = "Double-Click\r\nRow to:";
            // 
            // radioButton_ViewCustomerWishes
            // 
            this.radioButton_ViewCustomerWishes.AutoSize = true;
            this.radioButton_ViewCustomerWishes.Location = new System.Drawing.Point(579, 32);
            this.radioButton_ViewCustomerWishes.Name = "radioButton_ViewCustomerWishes";
            this.radioButton_ViewCustomerWishes.Size = new System.Drawing.Size(133, 17);
            this.radioButton_ViewCustomerWishes.TabIndex = 65;
            this.radioButton_ViewCustomerWishes.TabStop = true;
            this.radioButton_ViewCustomerWishes.Text = "View Customer Wishes";
            this.radioButton_ViewCustomerWishes.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.radioButton_ViewCustomerWishes);
            this.panel1.Controls.Add(this.button_SearchWishLists);
            this.panel1.Controls.Add(this.button_EmailSelectedCustomers);
            this.panel1.Controls.Add(this.radioButton_ViewCustomerInfo);
            this.panel1.Controls.Add(this.linkLabel_SaveDefaultSearchType);
            this.panel1.Controls.Add(this.dateTimePicker);
            this.panel1.Controls.Add(this.comboBox_SearchType);
            this.panel1.Controls.Add(this.radioButton_ViewItemInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 79);
            this.panel1.TabIndex = 66;
            // 
            // WishListSearchNewItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 644);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WishListSearchNewItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventory Search via Wish Lists";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WishListSearchNewItems_FormClosing);
            this.Load += new System.EventHandler(this.WishListSearchCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
