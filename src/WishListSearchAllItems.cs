/*
 * Searches current stock for items that match customers' wish list entries and shows which
 * customers have matches. A search first loads the wish lists joined to their customers,
 * optionally filtered by wish text and by having an email address. It then runs one item query per
 * wish, shaped by the chosen match mode, and appends every result to myDT_AllItems. Customers with
 * at least one matching item fill the left grid, and picking a customer filters the item grid from
 * that shared table. The selected customers and all found items can then be handed to the email
 * dialog. Window placement and item-grid column layout are restored from, and saved to, the local
 * options XML file and Form1.myDT_Options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;

namespace ConsignmentTill
{
    public partial class WishListSearchAllItems : Form
    {
        /// <summary>
        /// Keeps the item grid's column order by display index, so column-reorder events can be
        /// judged complete before the layout is saved.
        /// </summary>
        Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();
        /// <summary>
        /// Holds every item row found by the last search, one row per wish that the item matched;
        /// it is cleared and refilled on each search.
        /// </summary>
        DataTable myDT_AllItems = new DataTable();
        /// <summary>
        /// Holds one row per distinct customer who has at least one matching item; it is rebuilt on
        /// each successful search.
        /// </summary>
        DataTable myDT_Customers = new DataTable();

        public WishListSearchAllItems()
        {
            InitializeComponent();
            // Replaces the designer colour of the right-hand panel with the application-wide form
            // colour.
            splitContainer1.Panel2.BackColor = Form1.formBackColor;
        }

        private void WishListSearch_Load(object sender, EventArgs e)
        {
            // Layout is restored before the column-change handlers are attached inside this call,
            // so restoring does not trigger a save.
            FormatWindowAndGrid();

            // With auto-generation off, only the designer columns bound by DataPropertyName
            // appear, so extra query columns such as WishListID, Email or FirstName stay hidden.
            dataGridView_Items.AutoGenerateColumns = false;
            dataGridView_Customers.AutoGenerateColumns = false;

            // set Category titles
            dgv_Category2Name.HeaderText = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            // Both titles come from the first row of the options table; the first category column
            // keeps its designer header "Category".
            dgv_Category3Name.HeaderText = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();

            // Declared once as Int64 before any Fill, so the WishListID column returned by each
            // item query is mapped into it; Fill adds the remaining result columns on first use,
            // and Clear keeps them.
            myDT_AllItems.Columns.Add("WishListID",typeof(System.Int64));
        }

        private void FormatWindowAndGrid()
        {
            try
            {
                // The saved setting has the form "state,left,top,width,height"; a state of 2 is
                // FormWindowState.Maximized, so only the state is applied in that case.
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListSearchAll"].ToString().Split(',')[0]) == 2)
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    // For any other saved state the stored bounds are applied; e.g.
                    // "0,100,50,983,644" puts the form at 100,50 with size 983 by 644.
                    Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListSearchAll"].ToString().Split(',')[1]);
                    Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListSearchAll"].ToString().Split(',')[2]);
                    Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListSearchAll"].ToString().Split(',')[3]);
                    Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowWishListSearchAll"].ToString().Split(',')[4]);
                }
                //now the grid
                string cols = Form1.myDT_Options.Rows[0]["GridWishListSearchAll"].ToString();
                // An empty setting leaves the designer order and widths untouched.
                if (cols != "")
                {
                    // Sized to the column count so it can be indexed by display position.
                    classCDICE.columnIndexes = new int[dataGridView_Items.Columns.Count];
                    // Each entry is "name,displayIndex,width", e.g. "dgv_Price,2,120"; entries are
                    // joined with ':' as written by SaveDGVColumnPositionWidth.
                    string[] rcols = cols.Split(':');//order, width                
                    foreach (String colSingle in rcols)
                    {
                        for (int i = 0; i < dataGridView_Items.Columns.Count; i++)
                        {
                            if (dataGridView_Items.Columns[i].Name == colSingle.Split(',')[0])
                            {
                                // Records which column index sits at the saved display position
                                // before moving the column there.
                                classCDICE.columnIndexes[Convert.ToInt32(colSingle.Split(',')[1])] = dataGridView_Items.Columns[i].Index;
                                dataGridView_Items.Columns[i].DisplayIndex = Convert.ToInt16(colSingle.Split(',')[1]);
                                dataGridView_Items.Columns[i].Width = Convert.ToInt16(colSingle.Split(',')[2]);
                                // Column names are unique, so the search stops at the first match;
                                // names not found in the grid are skipped.
                                break;
                            }
                        }
                    }
                }
            }
            catch { }

            // Attached only after restoring, because setting DisplayIndex and Width above raises
            // these same events and would otherwise rewrite the setting mid-restore.
            dataGridView_Items.ColumnWidthChanged += dataGridView_Items_ColumnWidthChanged;
            dataGridView_Items.ColumnDisplayIndexChanged += dataGridView_Items_ColumnDisplayIndexChanged;
        }

        private void dataGridView_Items_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Any width change saves the full layout at once.
            SaveDGVColumnPositionWidth();
        }

        private void dataGridView_Items_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // A reorder can change the display index of several columns in turn; the layout is
            // saved only when classCDICE.EventSequenceFinished returns true for this column's
            // index and new display index.
            if (classCDICE.EventSequenceFinished(dataGridView_Items.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVColumnPositionWidth();
            }
        }

        /// <summary>
        /// Writes the item grid's order and widths as "name,displayIndex,width" entries joined by
        /// ':', e.g. "dgv_ItemName,0,240:dgv_ItemSKU,1,145", matching the format
        /// FormatWindowAndGrid reads.
        /// </summary>
        private void SaveDGVColumnPositionWidth()
        {
            string settings = "";
            foreach (DataGridViewColumn c in dataGridView_Items.Columns)
            {
                settings += c.Name + "," + c.DisplayIndex + "," + c.Width + ":";
            }
            try
            {
                XmlDocument myDoc = new XmlDocument();
                myDoc.Load(Form1.localOptionsFile);
                // If the node is missing, SelectSingleNode returns null and the assignment below
                // throws, which is reported by the catch.
                XmlNode myNode = myDoc.SelectSingleNode("/NewDataSet/Options/GridWishListSearchAll");
                myNode.InnerText = settings.TrimEnd(':');
                if (myDoc.HasChildNodes)
                {
                    myDoc.Save(Form1.localOptionsFile);
                }
                // Also updated in memory so a new instance of this form in the same session
                // restores the new layout without rereading the file.
                Form1.myDT_Options.Rows[0]["GridWishListSearchAll"] = settings.TrimEnd(':');
            }
            catch (Exception e) { MessageBox.Show(e.Message); }
        }


        private void button_Search_Click(object sender, EventArgs e)
        {
            // The cursor is reset after the catch, so an error does not leave the wait cursor
            // showing.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                String wishListSqlString = "";
                DataTable wishList;
                string wishStringWildcard = "";
                // The wish filter applies only while the box is checked and the text is not blank.
                if (checkBox_FilterWishes.Checked && textBox_WishSearchString.Text.Trim() != "")
                {
                    wishStringWildcard = textBox_WishSearchString.Text.Trim();
                    // The text is passed as a parameter and wrapped in wildcards, so it matches
                    // anywhere in the wish.
                    wishListSqlString = @" WHERE Wish Like '%' + @WishFilter + '%' ";
                }
                if (checkBox_HasEmail.Checked)
                {
                    // The clause is joined with WHERE or AND depending on whether the wish filter
                    // was already added; rows with a NULL Email also fail this comparison.
                    if (wishListSqlString == "") { wishListSqlString += " WHERE Email<>'' "; } else { wishListSqlString += " AND Email<>'' "; }
                }

                wishList = new DataTable();
                // The adapters open and close this connection themselves for each Fill, and it is
                // disposed when the block ends.
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // get list of wishlists meeting the search 
                    SqlCommand mySelectCommand = new SqlCommand(
                        @"SELECT WishListID, Wish, SKUWish, Category1ID, Category2ID, Category3ID, ConsignorSupplierID, WishLists.CustomerID AS AccountID, RegistrationDate, LastName + ', ' + FirstName AS AccountName, FirstName, LastName, DiscountPercent, BirthdayMonth + ' ' + BirthdayDay AS Birthday, Address, Phone1, Phone2, LoyaltyPoints, Email  
                            FROM  WishLists JOIN Customers ON WishLists.CustomerID=Customers.CustomerID " + wishListSqlString
                        , myConnection);
                    // The parameter is only added when the WHERE text references it.
                    if (wishStringWildcard != "")
                    {
                        mySelectCommand.Parameters.Add("@WishFilter", SqlDbType.VarChar).Value = wishStringWildcard;
                    }
                    SqlDataAdapter myDataAdapter = new SqlDataAdapter();
                    myDataAdapter.SelectCommand = mySelectCommand;
                    myDataAdapter.Fill(wishList);

                    // Clearing only after the wish list query succeeds means a failure there
                    // leaves the previous results on screen.
                    myDT_Customers.Clear(); // do here after wish lists grabbed
                    myDT_AllItems.Clear();
                    dataGridView_Customers.DataSource = null; // clear
                    dataGridView_Items.DataSource = null; // clear

                    foreach (DataRow wish in wishList.Rows)
                    {
                        // create a sql to handle the query of items and customers and their search matches

                        String itemSqlString = "";
                        // Collects the words used as @Word0, @Word1 and so on, so each word is
                        // sent as its own parameter below.
                        List<string> wordList = new List<string>();
                        // A SKU wish compares the wish text directly to the item SKU, ignoring the
                        // selected match mode.
                        if (Convert.ToBoolean(wish["SKUWish"]))
                        {
                            itemSqlString = " AND ItemSKU=@Wish";
                        }
                        else if (wish["Wish"] != DBNull.Value)
                        {
                            string tempSearchString = wish["Wish"].ToString();
                            if (radioButton_ExactPhrase.Checked)
                            {
                                // Exact phrase requires the whole item name to equal the wish
                                // text.
                                itemSqlString = " AND ItemName=@Wish ";
                            }
                            else if (radioButton_ContainsExactPhrase.Checked)
                            {
                                itemSqlString = " AND ItemName Like '%' + @Wish + '%' ";
                            }
                            else if (radioButton_AnyWordMatch.Checked)
                            {
                                // Splitting on single spaces yields empty entries for repeated
                                // spaces, which the Trim check skips.
                                string[] myWords = tempSearchString.Split(' ');
                                foreach (String word in myWords)
                                {
                                    if (word.Trim() != "")
                                    {
                                        string wordString = word.Trim();
                                        string wordParam = "@Word" + wordList.Count;
                                        wordList.Add(wordString);
                                        // Words are ORed inside one parenthesised group; e.g. "red
                                        // wool scarf" gives " AND (ItemName Like … @Word0 … OR …
                                        // @Word1 … OR … @Word2 … ) " with wordList [red, wool,
                                        // scarf].
                                        if (itemSqlString == "") { itemSqlString = " AND (ItemName Like '%' + " + wordParam + " + '%' "; } else { itemSqlString += " OR ItemName Like '%' + " + wordParam + " + '%' "; }
                                    }
                                }
                                // The closing bracket is added only if an opening one was written,
                                // so a blank wish adds no word condition at all.
                                if (itemSqlString != "") { itemSqlString += ") "; }
                            }
                            else if (radioButton_ContainsAllWords.Checked)
                            {
                                string[] myWords = tempSearchString.Split(' ');
                                foreach (String word in myWords)
                                {
                                    if (word.Trim() != "")
                                    {
                                        string wordString = word.Trim();
                                        string wordParam = "@Word" + wordList.Count;
                                        wordList.Add(wordString);
                                        // Each word adds its own AND condition, so every word must
                                        // appear in the name, in any order.
                                        itemSqlString += " AND ItemName Like '%' + " + wordParam + " + '%' ";
                                    }
                                }
                            }
                        }
                        // Consignor and category filters are added only when the wish sets them; a
                        // wish with no text conditions and none of these IDs matches all items in
                        // stock.
                        if (wish["ConsignorSupplierID"] != DBNull.Value) { itemSqlString += " AND Items.ConsignorSupplierID=@ConsignorSupplierID"; }                        
                        if (wish["Category1ID"] != DBNull.Value) { itemSqlString += " AND Items.Category1ID=@Category1ID"; }
                        if (wish["Category2ID"] != DBNull.Value) { itemSqlString += " AND Items.Category2ID=@Category2ID"; }
                        if (wish["Category3ID"] != DBNull.Value) { itemSqlString += " AND Items.Category3ID=@Category3ID"; }

                        // In T-SQL "WishListID=@WishListID" names the column, tagging every
                        // returned item with the wish, customer ID and customer name it came from.
                        // When @Wish is NULL the ' (w=…)' suffix becomes NULL and ISNULL drops it.
                        // A category name gets a '*' when it equals the wish's category ID; a NULL
                        // wish ID never matches, so no star is added.
                        SqlCommand mySelectCommand2 = new SqlCommand(
                            @"SELECT WishListID=@WishListID, @AccountID AS AccountID, @AccountName AS AccountName, ItemAddedDate, ItemSKU, ItemName + ISNULL(' (w=' + @Wish + ')', '') AS ItemName, ItemPrice, ItemQuantity, CASE WHEN Items.Category1ID=@Category1ID THEN Category1Name + '*' ELSE Category1Name END AS Category1Name, CASE WHEN Items.Category2ID=@Category2ID THEN Category2Name + '*' ELSE Category2Name END AS Category2Name, CASE WHEN Items.Category3ID=@Category3ID THEN Category3Name + '*' ELSE Category3Name END AS Category3Name 
                                FROM  Items 
                                    LEFT JOIN Categories1 ON (Items.Category1ID=Categories1.Category1ID) 
                                    LEFT JOIN Categories2 ON (Items.Category2ID=Categories2.Category2ID)   
                                    LEFT JOIN Categories3 ON (Items.Category3ID=Categories3.Category3ID)   
                                WHERE ItemQuantity>0 " + itemSqlString + @"
                                ORDER BY ItemName", myConnection);
                        // Every parameter is added whether or not the clauses above reference it;
                        // a DBNull value from the wish row is sent as SQL NULL.
                        mySelectCommand2.Parameters.Add("@WishListID", SqlDbType.BigInt).Value = wish["WishListID"];
                        mySelectCommand2.Parameters.Add("@Wish", SqlDbType.VarChar).Value = wish["Wish"];
                        mySelectCommand2.Parameters.Add("@AccountID", SqlDbType.BigInt).Value = wish["AccountID"];
                        mySelectCommand2.Parameters.Add("@AccountName", SqlDbType.VarChar).Value = wish["AccountName"];
                        mySelectCommand2.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = wish["Category1ID"];
                        mySelectCommand2.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = wish["Category2ID"];
                        mySelectCommand2.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = wish["Category3ID"];
                        mySelectCommand2.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = wish["ConsignorSupplierID"];
                        for (int w = 0; w < wordList.Count; w++)
                        {
                            // Names are rebuilt with the same numbering used when the clauses were
                            // written, so each @Word placeholder gets its word.
                            mySelectCommand2.Parameters.Add("@Word" + w, SqlDbType.VarChar).Value = wordList[w];
                        }
                        SqlDataAdapter myDataAdapter2 = new SqlDataAdapter();
                        myDataAdapter2.SelectCommand = mySelectCommand2;
                        // Results accumulate across wishes; an item that matches two wishes
                        // appears twice, once per WishListID.
                        myDataAdapter2.Fill(myDT_AllItems);
                    }
                }

                // Both grids were unbound earlier, so with no matches they stay empty.
                if (myDT_AllItems.Rows.Count == 0)
                {
                    MessageBox.Show("Sorry, no items found.   ", "Item Search", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    //Populate myDT_Customers from wish list

                    myDT_Customers = wishList.Clone();
                    // A wish's customer is kept if any found item carries the same AccountID; each
                    // wish is checked against every item row.
                    foreach (DataRow wishDR in wishList.Rows)
                    {
                        bool isCustomerDataInItemsList = false;
                        foreach (DataRow itemDR in myDT_AllItems.Rows)
                        {
                            if (itemDR["AccountID"].ToString() == wishDR["AccountID"].ToString())
                            {
                                isCustomerDataInItemsList = true;
                            }
                        }
                        if (isCustomerDataInItemsList)
                        {
                            myDT_Customers.ImportRow(wishDR);
                        }
                    }
                    // now get what we need for customer datatable
                    myDT_Customers = myDT_Customers.DefaultView.ToTable(true, new string[] { "AccountID", "RegistrationDate", "AccountName", "FirstName", "LastName", "DiscountPercent", "Birthday", "Address", "Phone1", "Phone2", "LoyaltyPoints", "Email" });
                    // ToTable with distinct set collapses repeated customers, since the
                    // wish-specific columns are dropped first; e.g. a customer with three matching
                    // wishes is imported three times and ends as one row.
                    myDT_Customers.AcceptChanges();

                    // Only customers with at least one matching item are listed.
                    dataGridView_Customers.DataSource = myDT_Customers;//only customers with match
                }
            }

            catch (Exception myException)
            {
                MessageBox.Show(myException.Message, "Error!");
            }
            this.Cursor = Cursors.Default;

        }

        private void dataGridView_Customers_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while the grid is empty or unbound, so nothing is filtered then.
            if (dataGridView_Customers.CurrentRow != null)
            {
                //selected customer
                DataTable myDT_ItemsByCustomer = myDT_AllItems.Clone();
                foreach (DataRow item in myDT_AllItems.Rows)
                {
                    //check for customer match
                    if (item["AccountID"].ToString() == ((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["AccountID"].ToString())
                    {
                        // The item grid is rebound to a new table holding only the current
                        // customer's rows; myDT_AllItems itself is left whole.
                        myDT_ItemsByCustomer.ImportRow(item);
                    }
                }
                dataGridView_Items.DataSource = myDT_ItemsByCustomer;
            }
        }
        
        private void button_Email_Click(object sender, EventArgs e)
        {
            // Sending needs a non-empty return address, a parseable one, a mail server and at
            // least one selected customer, checked in that order.
            if (Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString() == "")
            {
                MessageBox.Show("The return e-mail address has not been set in Options.\n\nNo mail has been sent.", "Return Address", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    // The MailAddress constructor throws on a badly formed address, which is the
                    // only purpose of this object.
                    System.Net.Mail.MailAddress testReturnAddress = new System.Net.Mail.MailAddress(Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString());
                }
                catch
                {
                    MessageBox.Show("Return Address is not correctly formated (fix in Options).\n\nNo mail has been sent.", "Return Address", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (Form1.myDT_Options.Rows[0]["EmailServer"].ToString() == "")
                {
                    MessageBox.Show("The e-mail server has not been set in Options.\n\nNo mail has been sent.", "E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (dataGridView_Customers.SelectedRows.Count == 0)
                {
                    MessageBox.Show("You must select at least one Customer first.\nNote: Right click on list to select all.", "Send E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show(dataGridView_Customers.SelectedRows.Count.ToString() + " customer/s have been selected for e-mail.", "Send E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // gather rows selected for email DataTable
                    DataTable myDT_CustomerSubset = myDT_Customers.Clone();
                    foreach (DataGridViewRow r in dataGridView_Customers.SelectedRows)
                    {
                        // Copies the bound DataRow of each selected grid row into a table with the
                        // customer schema.
                        myDT_CustomerSubset.ImportRow(((DataRowView)r.DataBoundItem).Row);
                    }

                    HTMLEmail HTMLEmail = new HTMLEmail();
                    HTMLEmail.myDT_Accounts = myDT_CustomerSubset;
                    // The whole item result is passed, including rows for customers who were not
                    // selected.
                    HTMLEmail.myDT_ItemsList = myDT_AllItems;
                    HTMLEmail.accountType = "Customer";
                    HTMLEmail.ShowDialog();
                }
            }
        }

        //double click to edit customer
        private void dataGridView_Customers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.Cursor = Cursors.WaitCursor;
                // The customer ID is read from the grid's current row, which holds the AccountID
                // column kept by the distinct projection.
                long customerID = Convert.ToInt64(((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["AccountID"]);
                CustomerAccounts CustomerAccounts = new CustomerAccounts();
                CustomerAccounts = new CustomerAccounts();
                CustomerAccounts.customerID = customerID;
                CustomerAccounts.Show();
                this.Cursor = Cursors.Default;
            }
        }

        // double click to open wishlist
        private void dataGridView_Items_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                WishListBuilder myWishListBuilder = new WishListBuilder();
                // The item grid only holds the current customer's items, so the customer grid's
                // current row is the owner of the clicked item.
                myWishListBuilder.customerID = Convert.ToInt64(((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["AccountID"]);
                // WishListID identifies which wish produced this item row, so the builder opens
                // that wish.
                myWishListBuilder.wishListID = Convert.ToInt64(((DataRowView)dataGridView_Items.CurrentRow.DataBoundItem).Row["WishListID"]);
                myWishListBuilder.Show();
            }
        }


        private void linkLabel_TextSearchInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Enter text if you want to find specific wishes.\n\nNOTE: The search type is 'Contains Word/Phrase'. ", "Wish Search Filter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Unchecking also clears the text, and the search ignores the text unless this box is
        /// checked.
        /// </summary>
        private void checkBox_FilterWishes_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_FilterWishes.Checked)
            {
                textBox_WishSearchString.Enabled = true;
                textBox_WishSearchString.BackColor = System.Drawing.SystemColors.Window;
                textBox_WishSearchString.Focus();
            }
            else
            {
                textBox_WishSearchString.Enabled = false;
                textBox_WishSearchString.Clear();
                textBox_WishSearchString.BackColor = System.Drawing.SystemColors.InactiveCaption;
            }
        }

        private void WishListSearchAllItems_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormWindowState.Minimized is 1; a minimized state is not saved, so the last normal
            // or maximized placement is kept.
            if (Convert.ToInt16(WindowState) == 1)
            {
                //don't save Minimized
            }
            else
            {
                try
                {
                    //save position
                    XmlDocument myDoc = new XmlDocument();
                    myDoc.Load(Form1.localOptionsFile);
                    XmlNode myNode = myDoc.SelectSingleNode("/NewDataSet/Options/WindowWishListSearchAll");
                    // Writes "state,left,top,width,height", the format FormatWindowAndGrid reads
                    // on load; e.g. "2,0,0,983,644" for a maximized window.
                    myNode.InnerText = Convert.ToInt16(WindowState) + "," + Left + "," + Top + "," + Width + "," + Height;
                    if (myDoc.HasChildNodes)
                    {
                        myDoc.Save(Form1.localOptionsFile);
                    }
                    // Also updated in memory so a new instance in the same session opens with this
                    // placement.
                    Form1.myDT_Options.Rows[0]["WindowWishListSearchAll"] = Convert.ToInt16(WindowState) + "," + Left + "," + Top + "," + Width + "," + Height;
                }
                catch (Exception myException) { MessageBox.Show(myException.Message); }
            }
        }

    }
}
