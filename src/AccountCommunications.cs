/*
 * Loads active consignor, supplier or customer accounts into the grid, either by filters alone or
 * by filters plus a word search, and then acts on the selected rows: envelopes, postcards,
 * letters, an account report, email, or a spreadsheet export of addresses. All searches fill the
 * shared myDT_ConsignorSupplierCustomer table, the sort menu rewrites and reorders it, and
 * SelectedAccountsDataTable copies the selected rows in on-screen order for most actions.
 * Envelopes and postcards are rendered from embedded report layouts into per-page EMF streams
 * (CreateStream), then printed by Print and PrintPage. Letters instead fill an RTF template per
 * account into myRTB_PrintDocument, which printDocument1 pages through using checkPrint. Which
 * radio button is checked decides the query, the columns and the text layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Printing;
using System.Net.Mail;

namespace ConsignmentTill
{
    public partial class AccountCommunications : Form
    {
        /// <summary>
        /// Character offset into myRTB_PrintDocument where the next letter page starts. BeginPrint
        /// sets it to 0 and each PrintPage advances it.
        /// </summary>
        private int checkPrint;
        /// <summary>
        /// Index into m_streams of the next EMF page that PrintPage draws. Print resets it to 0
        /// before each job.
        /// </summary>
        private int m_currentPageIndex;
        /// <summary>
        /// One MemoryStream per rendered report page, added by CreateStream during
        /// LocalReport.Render. It is replaced with a new list before each render, so a print job
        /// holds only the pages of the current envelope or postcard.
        /// </summary>
        private IList<Stream> m_streams;
        /// <summary>
        /// Designer height of the profile list, captured at load. Expand adds 175 pixels to it and
        /// Shrink returns to it, so it must be read before the first expand.
        /// </summary>
        private int accountProfilesListBoxHeight = 0;

        /// <summary>
        /// Data source of the grid. Searches clear and refill its rows, and the sort menu replaces
        /// it with a reordered copy. Clear removes rows but not columns, and Fill adds any query
        /// columns the table lacks. After switching account kinds, columns from an earlier kind's
        /// query stay and are empty in the new rows.
        /// </summary>
        private DataTable myDT_ConsignorSupplierCustomer = new DataTable();

        /// <summary>
        /// Optional input. If a caller adds rows with a CustomerID column before the form loads,
        /// Load shows exactly those customers already selected, then empties this table.
        /// </summary>
        public DataTable myDT_CustomerID = new DataTable();

        /// <summary>
        /// Holds the merged letter text for the account being printed. printDocument1's PrintPage
        /// reads from it, so its Rtf must be set before each printDocument1.Print call.
        /// </summary>
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl myRTB_PrintDocument = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();

        public AccountCommunications()
        {
            // Designer setup runs first, so the shared background colour set next overrides the
            // designer's colour.
            InitializeComponent();

            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Prepares the grid and filter lists and, when customer IDs were supplied, loads and
        /// selects those customers.
        /// </summary>
        private void AccountTools_Load(object sender, EventArgs e)
        {
            // Only the two designer columns (bound by DataPropertyName to AccountName and Phone1)
            // are shown, even though the queries return many more columns.
            dataGridView1.AutoGenerateColumns = false;

            accountProfilesListBoxHeight = checkedListBox_Profile.Height;
            PopulateProfileComboBoxes();

            PopulateComboBox_Contracts();

            // RowIndex is added once, before any Fill, so every later fill, clone and sorted copy
            // carries it. SelectedAccountsDataTable writes each selected row's grid position into
            // it and sorts on it.
            myDT_ConsignorSupplierCustomer.Columns.Add("RowIndex", typeof(int));

            // The preload path runs only when a caller filled myDT_CustomerID. Otherwise the grid
            // stays empty until a search.
            if (myDT_CustomerID.Rows.Count > 0)
            { 
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Checking Customers fires radioButton_CheckChanged, which clears the table
                    // and shows the birthday option. This happens before the rows are filled, so
                    // that clear cannot wipe them.
                    radioButton_Customers.Checked = true;

                    using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                    {
                        // One query is reused for every supplied ID, each run filtered to a single
                        // CustomerID. Each Fill appends to the end of the table, so the rows
                        // appear in myDT_CustomerID order. For three IDs there are three round
                        // trips and up to three rows. An ID that matches no customer adds nothing.
                        SqlCommand mySelectCommandWithWhere = new SqlCommand("SELECT CustomerID AS AccountID, CustomerID AS CustomerNumber, CustomerID AS SortIDNumber, " +
                                                                      "LastName + ', ' + FirstName AS AccountName, " + 
                                                                      "RegistrationDate, FirstName + ' ' + LastName AS ContactName, " +
                                                                      "FirstName, LastName, BirthdayMonth + ' ' + BirthdayDay AS Birthday, " +
                                                                      "Address, Phone1, Phone2, LoyaltyPoints, Email, DiscountPercent  " +
                                                                      "FROM  Customers  " +
                                                                      "WHERE CustomerID=@CustomerID " +
                                                                      "ORDER BY  LastName, FirstName", myConnection);

                        // The adapter opens the closed connection for each Fill and closes it
                        // again.
                        SqlDataAdapter myDataAdapter = new SqlDataAdapter();

                        foreach(DataRow dr in myDT_CustomerID.Rows)
                        {
                            // The parameter is re-added on each pass with the current row's
                            // CustomerID value.
                            mySelectCommandWithWhere.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = dr["CustomerID"];

                            myDataAdapter.SelectCommand = mySelectCommandWithWhere;
                            myDataAdapter.Fill(myDT_ConsignorSupplierCustomer);

                            // Without this clear, the next pass would add a second parameter with
                            // the same @CustomerID name to the command.
                            mySelectCommandWithWhere.Parameters.Clear();
                        }
                    }

                    // The grid is bound after all rows are loaded. Selecting every row lets the
                    // print and email buttons act on these customers straight away, with no manual
                    // selection.
                    dataGridView1.DataSource = myDT_ConsignorSupplierCustomer;
                    myDT_CustomerID.Clear();
                    dataGridView1.SelectAll();
                }
                catch (Exception err)
                {
                    // The cursor is reset after the catch, so it returns to normal whether or not
                    // loading failed.
                    MessageBox.Show(err.Message, "Error!");
                }
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Binds the contract drop-down to a table whose first row is a placeholder with a null
        /// ContractID. Both searches treat SelectedIndex 0 as no contract filter and any higher
        /// index as a real contract.
        /// </summary>
        private void PopulateComboBox_Contracts()
        {
            this.Cursor = Cursors.WaitCursor;

            DataTable myDT_Contracts = new DataTable();
            myDT_Contracts.Columns.Add("ContractID", typeof(Int64));
            myDT_Contracts.Columns.Add("ContractName", typeof(string));

            // The placeholder is added before Fill, so it stays at index 0. Fill then appends the
            // database contracts sorted by name.
            DataRow drPlaceholder = myDT_Contracts.NewRow();
            drPlaceholder["ContractID"] = DBNull.Value;
            drPlaceholder["ContractName"] = ">All Contracts";
            myDT_Contracts.Rows.Add(drPlaceholder);

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // The table already has typed ContractID and ContractName columns. Fill maps
                    // the matching columns and adds any other Contracts columns as it finds them.
                    SqlCommand mySelectCommandWithWhere = new SqlCommand("SELECT * FROM Contracts ORDER BY ContractName", myConnection);

                    SqlDataAdapter myDataAdapter = new SqlDataAdapter();
                    myDataAdapter.SelectCommand = mySelectCommandWithWhere;
                    myDataAdapter.Fill(myDT_Contracts);
                }
                
                // DisplayMember and ValueMember are set before DataSource, so the list binds once
                // with the right text and value. SelectedValue is then a ContractID. If the query
                // fails, the combo is never bound and no contract filter can apply.
                comboBox_Contracts.DisplayMember = "ContractName";
                comboBox_Contracts.ValueMember = "ContractID";
                comboBox_Contracts.DataSource = myDT_Contracts;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lists every active account of the selected kind that meets the checked filters, then
        /// shows them in the grid.
        /// </summary>
        private void btn_AllAccountsSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The rows are cleared so that results replace the previous list. The table object
            // stays the same, so the grid binding stays valid.
            myDT_ConsignorSupplierCustomer.Clear();

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand mySelectCommandWithWhere;

                    //Add the Profile Checkboxes (if any are checked).
                    string additionalClauses = "";
                    // Each checked profile adds its own AND clause with a numbered parameter, so
                    // an account must carry every checked profile. Profile holds IDs between
                    // pipes. Example: checking IDs 3 and 7 yields @Profile0='3' and @Profile1='7'.
                    // A Profile value of '|3|7|12|' matches, but '|3|' does not. The pipes stop 3
                    // from matching 13.
                    List<SqlParameter> profileParameters = new List<SqlParameter>();

                    if (checkedListBox_Profile.CheckedItems.Count > 0)
                    {
                        // CheckedItems are DataRowView objects because the list is bound to the
                        // AccountProfiles table.
                        foreach (DataRowView profile in checkedListBox_Profile.CheckedItems)
                        {
                            // The name uses the count before each Add, so the parameters are
                            // numbered @Profile0, @Profile1, and so on. Each name matches the
                            // clause built on the same pass.
                            string profileParameterName = "@Profile" + profileParameters.Count;
                            additionalClauses = additionalClauses + " AND Profile LIKE '%|' + " + profileParameterName + " + '|%' ";
                            profileParameters.Add(new SqlParameter(profileParameterName, profile["AccountProfileID"].ToString()));
                        }
                    }

                    // Rows whose Email is empty are excluded. Rows whose Email is NULL also fail
                    // the <> comparison in SQL and are dropped.
                    if (checkBox_HasEmail.Checked) { additionalClauses = additionalClauses + " AND Email<>'' "; }

                    // Search Consignors
                    if (radioButton_Consignors.Checked)
                    {
                        // Only a real contract (index above the placeholder) adds the filter.
                        // @ContractID is added below under the same condition, so the clause and
                        // its parameter always appear together.
                        if (comboBox_Contracts.SelectedIndex > 0) { additionalClauses = additionalClauses + " AND ContractID=@ContractID"; }

                        // This correlated subquery keeps a consignor only when a
                        // ConsignorSettlements row exists for that consignor on the chosen date.
                        if (checkBox_SettleDateCheck.Checked) { additionalClauses = additionalClauses + " AND (SELECT SettleDate FROM ConsignorSettlements WHERE ConsignorsSuppliers.ConsignorSupplierID=ConsignorSettlements.SettleConsignorID AND SettleDate=@SettleDate) IS NOT NULL "; }

                        // The name expressions come from Form1.consignorName and
                        // Form1.sortConsignorName and are pasted into the SQL. ConsignorNumber is
                        // cast to text for display and letters. SortIDNumber keeps the numeric
                        // value so the ID sort orders numerically.
                        mySelectCommandWithWhere = new SqlCommand("SELECT ConsignorSupplierID AS AccountID," + 
                                                                       Form1.consignorName + " AS AccountName," + 
                                                                       Form1.sortConsignorName + " AS SortAccountName, CAST(ConsignorNumber AS VARCHAR) AS ConsignorNumber, ConsignorNumber AS SortIDNumber, " +
                                                                       "FirstName + ' ' + LastName AS ContactName, FirstName, LastName, RegistrationDate, ConsignorDefaultSharePercent, WebPassword, " +
                                                                       "Address, Phone1, Phone2, Email, MonthlyMembershipFee, YearlyMembershipFee  " +
                                                                       "FROM  ConsignorsSuppliers  " +
                                                                       "WHERE IsSupplier=0 AND Active=1 " + additionalClauses + " " +
                                                                       "ORDER BY SortAccountName", myConnection);

                        // Date drops the picker's time, so the day is sent as midnight for the
                        // equality test on SettleDate. The parameter is added whether or not the
                        // settle clause refers to it.
                        mySelectCommandWithWhere.Parameters.Add("@SettleDate", SqlDbType.DateTime).Value = dateTimePicker_SettleDate.Value.Date;
                        if (comboBox_Contracts.SelectedIndex > 0) { mySelectCommandWithWhere.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = comboBox_Contracts.SelectedValue; }

                    }
                    // Search Suppliers
                    else if (radioButton_Suppliers.Checked)
                    {
                        // The supplier query has no FirstName, LastName or SortIDNumber columns,
                        // which is why the name and ID sort items are disabled for suppliers.
                        // Contract, settle-date and birthday filters are never applied here. Only
                        // IDs above zero are listed.
                        mySelectCommandWithWhere = new SqlCommand("SELECT ConsignorSupplierID AS AccountID, Company AS AccountName, RegistrationDate, " +
                                                                        "ContactName, Address, Phone1, Phone2, Fax, Email  " +
                                                                        "FROM  ConsignorsSuppliers " +
                                                                        "WHERE IsSupplier=1 AND Active=1 AND ConsignorSupplierID>0 " + additionalClauses + " " +
                                                                        "ORDER BY Company", myConnection);
                    }
                    // Search Customers
                    else 
                    {
                        // Builds this year's birthday from @YearToday, month and day, and keeps
                        // customers for whom today lies between WeeksAhead weeks before the
                        // birthday and the birthday itself. Example with WeeksAhead 2: a birthday
                        // 10 days away passes, since 14 days before it is already past. One 20
                        // days away fails, since 14 days before it is still 6 days ahead. A
                        // birthday already passed this year fails the upper bound.
                        if (checkBox_BirthdayCheck.Checked)
                        {
                            additionalClauses = additionalClauses + " AND CAST(GETDATE() AS DATE) >= DATEADD(wk, -@WeeksAhead, CAST(@YearToday + '-' + BirthdayMonth + '-' + BirthdayDay AS DATE))  " +
                                                                    "  AND  CAST(GETDATE() AS DATE) <= CAST(@YearToday + '-' + BirthdayMonth + '-' + BirthdayDay AS DATE) ";
                        }

                        mySelectCommandWithWhere = new SqlCommand("SELECT CustomerID AS AccountID, CustomerID AS CustomerNumber, CustomerID AS SortIDNumber, " +
                                                                       "LastName + ', ' + FirstName AS AccountName, RegistrationDate, FirstName + ' ' + LastName AS ContactName, " +
                                                                       "FirstName, LastName, BirthdayMonth + ' ' + BirthdayDay AS Birthday, " +
                                                                       "Address, Phone1, Phone2, LoyaltyPoints, Email, DiscountPercent  " +
                                                                       "FROM  Customers  " +
                                                                       "WHERE Active=1 " + additionalClauses + " " +
                                                                       "ORDER BY  LastName, FirstName", myConnection);

                        // The week count comes from the first row of the options table. Both
                        // birthday parameters are added even when the birthday clause is absent.
                        mySelectCommandWithWhere.Parameters.Add("@WeeksAhead", SqlDbType.Int).Value = Form1.myDT_Options.Rows[0]["CustomerBirthdayCheckWeeks"];
                        // The year is sent as VarChar so that SQL concatenates it with '-' and the
                        // month and day as text before the cast to DATE.
                        mySelectCommandWithWhere.Parameters.Add("@YearToday", SqlDbType.VarChar).Value = DateTime.Today.Year;

                    }

                    // The profile parameters are added last because every branch can reference
                    // them. Named parameters make their order irrelevant.
                    mySelectCommandWithWhere.Parameters.AddRange(profileParameters.ToArray());

                    SqlDataAdapter myDataAdapter = new SqlDataAdapter();
                    myDataAdapter.SelectCommand = mySelectCommandWithWhere;
                    // Fill appends into the table just cleared and adds columns that the query
                    // returns but the table lacks.
                    myDataAdapter.Fill(myDT_ConsignorSupplierCustomer);

                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = myDT_ConsignorSupplierCustomer;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString());
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Pressing Enter in the search box runs the same word search as the button.
        /// </summary>
        private void txb_WordSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Search_Click(this, new EventArgs());
            }    
        }

        /// <summary>
        /// Same filters as the all-accounts search, plus a parenthesised OR over the kind's text
        /// columns. The whole OR group is ANDed with the other filters.
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Only an exactly empty box is rejected. Spaces pass and are searched as literal text.
            if (txb_Search.Text == "")
            {
                MessageBox.Show("You must enter something first.   ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txb_Search.Focus();
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                // Previous results are cleared before the new search fills the same table.
                myDT_ConsignorSupplierCustomer.Clear();

                try
                {
                    using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                    {
                        SqlCommand mySelectCommandWithWhere;

                        //Add the Profile Checkboxes (if any are checked).
                        string additionalClauses = "";
                        List<SqlParameter> profileParameters = new List<SqlParameter>();

                        if (checkedListBox_Profile.CheckedItems.Count > 0)
                        {
                            foreach (DataRowView profile in checkedListBox_Profile.CheckedItems)
                            {
                                string profileParameterName = "@Profile" + profileParameters.Count;
                                additionalClauses = additionalClauses + " AND Profile LIKE '%|' + " + profileParameterName + " + '|%' ";
                                profileParameters.Add(new SqlParameter(profileParameterName, profile["AccountProfileID"].ToString()));
                            }
                        }

                        if (checkBox_HasEmail.Checked) { additionalClauses = additionalClauses + " AND Email<>'' "; }

                        // Search in text fields for consignors
                        if (radioButton_Consignors.Checked)
                        {
                            if (comboBox_Contracts.SelectedIndex > 0) { additionalClauses = additionalClauses + " AND ContractID=@ContractID"; }

                            if (checkBox_SettleDateCheck.Checked) { additionalClauses = additionalClauses + " AND (SELECT SettleDate FROM ConsignorSettlements WHERE ConsignorsSuppliers.ConsignorSupplierID=ConsignorSettlements.SettleConsignorID AND SettleDate=@SettleDate) IS NOT NULL "; }

                            // The parentheses around the OR list are required. AND binds tighter
                            // than OR, so without them the profile, email, contract and settle
                            // filters would only constrain the first LIKE.
                            mySelectCommandWithWhere = new SqlCommand("SELECT ConsignorSupplierID AS AccountID," +
                                                                           Form1.consignorName + " AS AccountName," +
                                                                           Form1.sortConsignorName + " AS SortAccountName, CAST(ConsignorNumber AS VARCHAR) AS ConsignorNumber, ConsignorNumber AS SortIDNumber, " +
                                                                           "FirstName + ' ' + LastName AS ContactName, FirstName, LastName, RegistrationDate, ConsignorDefaultSharePercent, WebPassword, " +
                                                                           "Address, Phone1, Phone2, Fax, Email, MonthlyMembershipFee, YearlyMembershipFee   " +
                                                                           "FROM   ConsignorsSuppliers    " +
                                                                           "WHERE IsSupplier=0 AND Active=1 " + additionalClauses + 
                                                                           " AND (FirstName LIKE @SearchVariable OR LastName LIKE @SearchVariable OR WebPassword LIKE @SearchVariable OR Address LIKE @SearchVariable " +
                                                                           "OR Phone1 LIKE @SearchVariable OR Phone2 LIKE @SearchVariable OR Fax LIKE @SearchVariable OR Email LIKE @SearchVariable OR RegularNotes LIKE @SearchVariable) " +
                                                                           "ORDER BY SortAccountName", myConnection);

                            mySelectCommandWithWhere.Parameters.Add("@SettleDate", SqlDbType.DateTime).Value = dateTimePicker_SettleDate.Value.Date;
                            if (comboBox_Contracts.SelectedIndex > 0) { mySelectCommandWithWhere.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = comboBox_Contracts.SelectedValue; }

                        }
                        // Search in text fields for suppliers
                        else if (radioButton_Suppliers.Checked)
                        {
                            // There is no space before additionalClauses here, but every clause
                            // starts with a space, so the SQL still joins correctly.
                            mySelectCommandWithWhere = new SqlCommand("SELECT ConsignorSupplierID AS AccountID, Company AS AccountName, RegistrationDate, " +
                                                                            "ContactName, Address, Phone1, Phone2, Fax, Email  " +
                                                                            "FROM  ConsignorsSuppliers    " +
                                                                            "WHERE IsSupplier=1 AND Active=1 AND ConsignorSupplierID>0" + additionalClauses +
                                                                            " AND (Company LIKE @SearchVariable OR ContactName LIKE @SearchVariable " + 
                                                                            "OR Address LIKE @SearchVariable OR Phone1 LIKE @SearchVariable OR Phone2 LIKE @SearchVariable OR Fax LIKE @SearchVariable OR Email LIKE @SearchVariable OR RegularNotes LIKE @SearchVariable) " + 
                                                                            "ORDER BY Company", myConnection);
                        }
                        // Search in text fields for customers
                        else
                        {
                            if (checkBox_BirthdayCheck.Checked)
                            {
                                additionalClauses = additionalClauses + " AND CAST(GETDATE() AS DATE) >= DATEADD(wk, -@WeeksAhead, CAST(@YearToday + '-' + BirthdayMonth + '-' + BirthdayDay AS DATE))  " +
                                                                        "  AND  CAST(GETDATE() AS DATE) <= CAST(@YearToday + '-' + BirthdayMonth + '-' + BirthdayDay AS DATE) ";
                            }

                            // Customers are matched on names, address, both phones, email and
                            // notes. The birthday window below narrows the match further when
                            // checked.
                            mySelectCommandWithWhere = new SqlCommand("SELECT CustomerID AS AccountID, CustomerID AS CustomerNumber, CustomerID AS SortIDNumber, LastName + ', ' + FirstName AS AccountName, " + 
                                                                           "FirstName + ' ' + LastName AS ContactName, FirstName, LastName, " +
                                                                           "RegistrationDate, BirthdayMonth + ' ' + BirthdayDay AS Birthday, Address, Phone1, Phone2, LoyaltyPoints, Email, DiscountPercent  " +
                                                                           "FROM  Customers  " +
                                                                           "WHERE Active=1 " + additionalClauses + 
                                                                           " AND (FirstName LIKE @SearchVariable OR LastName LIKE @SearchVariable OR Address LIKE @SearchVariable " +
                                                                           "OR Phone1 LIKE @SearchVariable OR Phone2 LIKE @SearchVariable OR Email LIKE @SearchVariable OR RegularNotes LIKE @SearchVariable) " +
                                                                           "ORDER BY  LastName, FirstName", myConnection);

                            mySelectCommandWithWhere.Parameters.Add("@WeeksAhead", SqlDbType.Int).Value = Form1.myDT_Options.Rows[0]["CustomerBirthdayCheckWeeks"];
                            mySelectCommandWithWhere.Parameters.Add("@YearToday", SqlDbType.VarChar).Value = DateTime.Today.Year;

                        }     

                        // The text is wrapped in % for a substring match: "smi" becomes "%smi%"
                        // and matches any column containing it. Any % or _ the user types also
                        // acts as a LIKE wildcard.
                        mySelectCommandWithWhere.Parameters.Add("@SearchVariable", SqlDbType.VarChar).Value = "%" + txb_Search.Text + "%";
                        mySelectCommandWithWhere.Parameters.AddRange(profileParameters.ToArray());

                        SqlDataAdapter myDataAdapter = new SqlDataAdapter();
                        myDataAdapter.SelectCommand = mySelectCommandWithWhere;
                        myDataAdapter.Fill(myDT_ConsignorSupplierCustomer);

                        dataGridView1.DataSource = myDT_ConsignorSupplierCustomer;
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message.ToString());
                }
                // Focus and selection return to the box so the next term can be typed over the
                // last one.
                txb_Search.Focus();
                txb_Search.SelectAll();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns a new table holding copies of the selected grid rows, in their on-screen order.
        /// </summary>
        private DataTable SelectedAccountsDataTable()
        {
            this.Cursor = Cursors.WaitCursor;

            // Clone copies the schema, including RowIndex, but no rows.
            DataTable myDT_Selected = myDT_ConsignorSupplierCustomer.Clone();

            // The grid position is written into the bound source row before importing, so the copy
            // carries it. This also changes RowIndex in the grid's own table.
            foreach(DataGridViewRow selectedRow in dataGridView1.SelectedRows)
            {
                ((DataRowView)selectedRow.DataBoundItem).Row["RowIndex"] = selectedRow.Index;
                myDT_Selected.ImportRow(((DataRowView)selectedRow.DataBoundItem).Row);
            }


            // sort by RowIndex
            DataView dv = new DataView(myDT_Selected);
            // SelectedRows is not guaranteed to follow display order. Sorting on RowIndex restores
            // it: rows at positions 4, 1 and 2 come out as 1, 2, 4.
            dv.Sort = "RowIndex";
            // ToTable returns a fresh table already in the view's sorted order.
            myDT_Selected = dv.ToTable();


            this.Cursor = Cursors.Default;
            return myDT_Selected;
        }

        /// <summary>
        /// After the printer and selection checks, renders one envelope per selected account and
        /// sends each to the report printer as its own job.
        /// </summary>
        private void btn_PrintEnv_Click(object sender, EventArgs e)
        {
            // ">Select Printer" in the options marks that no report printer was chosen. Printing
            // stops here in that case.
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer") { MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Envelope", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            else if (dataGridView1.SelectedRows.Count == 0) { MessageBox.Show("You must select at least one account.  \nNote: Right click on list to select all.   ", "Print Envelopes", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else
            {
                this.Cursor = Cursors.WaitCursor;

                DataTable myDT_EnvelopeInfo = SelectedAccountsDataTable();

                try
                {
                    // The company return address is used only when the envelope option is true.
                    // Otherwise an empty string is sent.
                    string returnAddress = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["EnvelopePrtReturnAddress"]) == true ? Form1.companyName + "\n" + Form1.companyAddress : "";

                    foreach (DataRow row in myDT_EnvelopeInfo.Rows)
                    {
                        // The recipient block depends on the kind. Suppliers get the company name
                        // plus an "Att:" line when a contact exists. Consignors get the contact
                        // name followed by " - " and their number, for example the name plus " -
                        // 42". Customers get the contact name alone.
                        string sendToAdress = "";
                        if (radioButton_Suppliers.Checked)
                        {
                            sendToAdress = row["AccountName"].ToString();
                            if (row["ContactName"].ToString() != "")
                            {
                                sendToAdress = sendToAdress + Environment.NewLine + "Att: " + row["ContactName"].ToString();
                            }
                        }
                        else if (radioButton_Consignors.Checked) { sendToAdress = row["ContactName"].ToString() + " - " + row["ConsignorNumber"].ToString(); }
                        else { sendToAdress = row["ContactName"].ToString(); }

                        // The stored address follows on the next line, keeping its own line
                        // breaks.
                        sendToAdress = sendToAdress + Environment.NewLine + row["Address"].ToString();

                        // A new report is built for each account, so each account's parameters
                        // stay separate from the others.
                        LocalReport report = new LocalReport();
                        report.ReportEmbeddedResource = "ConsignmentTill.Reports.Envelope.rdlc";

                        report.SetParameters(new ReportParameter[] {
                                new ReportParameter("ReturnAddress", returnAddress),
                                new ReportParameter("SendToAddress", sendToAdress)});

                        // EMF output gives one metafile per page for PrintPage to draw. The
                        // margins are the option values with "in" appended: values 0.5 and 4
                        // produce 0.5in top and 4in left.
                        string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat>";
                        deviceInfo = deviceInfo + "<MarginTop>" + Form1.myDT_Options.Rows[0]["EnvelopeTopMargin"] + "in</MarginTop>";
                        deviceInfo = deviceInfo + "<MarginLeft>" + Form1.myDT_Options.Rows[0]["EnvelopeLeftMargin"] + "in</MarginLeft>";
                        deviceInfo = deviceInfo + "</DeviceInfo>";

                        // A fresh list is created before rendering, so the previous account's
                        // pages are not printed again. Render calls CreateStream once for each
                        // page it writes.
                        m_streams = new List<Stream>();
                        Warning[] warnings;
                        report.Render("Image", deviceInfo, CreateStream, out warnings);
                        // Rendering leaves each stream positioned at its end. Rewinding to 0 lets
                        // the Metafile in PrintPage read the page from the start.
                        foreach (Stream stream in m_streams) stream.Position = 0;

                        // true sets landscape for the job.
                        Print(true);
                    }
                }
                catch (Exception err)
                {
                    // A failure for one account stops the loop. Envelopes already sent to the
                    // printer stay printed.
                    MessageBox.Show(err.Message, "Error!");
                }          

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the postcard text editor without blocking this form.
        /// </summary>
        private void button_EditPostcard_Click(object sender, EventArgs e)
        {
            AccountToolsPostcard postCard = new AccountToolsPostcard();
            postCard.Show();
        }

        /// <summary>
        /// Prints postcards the same way as envelopes, with one shared message read once from the
        /// database and placed on every card.
        /// </summary>
        private void button_PrintPostcard_Click(object sender, EventArgs e)
        {
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer") { MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Postcard", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            else if (dataGridView1.SelectedRows.Count == 0) { MessageBox.Show("You must select at least one account.  \n\nNote: Right-mouse-click on list to select all.   ", "Print Postcard", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            else
            {
                DataTable myDT_PostCardInfo = SelectedAccountsDataTable();

                try
                {
                    string cardMessage = "";
                    using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                    {
                        myConnection.Open();

                        SqlCommand mySelectCommand = new SqlCommand("SELECT AccountToolsPostcard FROM Documents", myConnection);

                        using (SqlDataReader reader = mySelectCommand.ExecuteReader())
                        {
                            // Only the first row of Documents is read. If that table has no rows,
                            // reading the field throws, the catch shows the message, and no card
                            // prints.
                            reader.Read();
                            cardMessage = reader["AccountToolsPostcard"].ToString();
                        }
                    }

                    // When enabled, the return address is labelled "FROM: " and followed by the
                    // company name and address on separate lines.
                    string fromAddress = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["PostCardPrtReturnAddress"]) == true ? "FROM: " + Form1.companyName + "\n" + Form1.companyAddress : "";

                    foreach (DataRow row in myDT_PostCardInfo.Rows)
                    {
                        string sendToAdress = "";
                        if (radioButton_Suppliers.Checked)
                        {
                            sendToAdress = row["AccountName"].ToString();
                            if (row["ContactName"].ToString() != "")
                            {
                                sendToAdress = sendToAdress + Environment.NewLine + "Att: " + row["ContactName"].ToString();
                            }
                        }
                        else if (radioButton_Consignors.Checked) { sendToAdress = row["ContactName"].ToString() + " - " + row["ConsignorNumber"].ToString(); }
                        else { sendToAdress = row["ContactName"].ToString(); }
                        sendToAdress = sendToAdress + Environment.NewLine + row["Address"].ToString();

                        // Each card is a separate report with its own address parameters and the
                        // shared message.
                        LocalReport myReport = new LocalReport();
                        myReport.ReportEmbeddedResource = "ConsignmentTill.Reports.PostCard.rdlc";

                        myReport.SetParameters(new ReportParameter[] {
                                new ReportParameter("ReturnAddress", fromAddress),
                                new ReportParameter("SendToAddress", sendToAdress),
                                new ReportParameter("Message", cardMessage)});

                        // The margins come from the postcard options, in inches, in the same way
                        // as for envelopes.
                        string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat>";
                        deviceInfo = deviceInfo + "<MarginTop>" + Form1.myDT_Options.Rows[0]["PostCardTopMargin"] + "in</MarginTop>";
                        deviceInfo = deviceInfo + "<MarginLeft>" + Form1.myDT_Options.Rows[0]["PostCardLeftMargin"] + "in</MarginLeft>";
                        deviceInfo = deviceInfo + "</DeviceInfo>";

                        m_streams = new List<Stream>();
                        Warning[] warnings;
                        myReport.Render("Image", deviceInfo, CreateStream, out warnings);
                        // The rewind lets each page's metafile be read from the start when
                        // printed.
                        foreach (Stream stream in m_streams) stream.Position = 0;

                        Print(true);
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message.ToString());
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the account list report window with the selected rows and a kind label. Nothing
        /// prints here, but a report printer must still be configured.
        /// </summary>
        private void btn_PrintAccountInfo_Click(object sender, EventArgs e)
        {
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer") { MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            else if (dataGridView1.SelectedRows.Count == 0) { MessageBox.Show("You must select at least one account.  \n\nNote: Right-mouse-click on list to select all.   ", "Account Report", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else
            {
                // The label follows the checked radio button: Consignor, Supplier or Customer.
                string type = "";
                if (radioButton_Consignors.Checked) { type = "Consignor"; }
                else if (radioButton_Suppliers.Checked) { type = "Supplier"; }
                else { type = "Customer"; }

                ReportAccountList myreport = new ReportAccountList();
                myreport.myDT_AccountInfo = SelectedAccountsDataTable();
                myreport.accountType = type;
                myreport.Show();
            }
        }

        private void button_EditLetter_Click(object sender, EventArgs e)
        {
            AccountToolsLetter letter = new AccountToolsLetter();
            letter.Show();
        }

        /// <summary>
        /// Merges the stored RTF letter with each selected account and prints one job per account
        /// through printDocument1.
        /// </summary>
        private void button_PrintLetter_Click(object sender, EventArgs e)
        {
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer") { MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Letter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            else if (dataGridView1.SelectedRows.Count == 0) { MessageBox.Show("You must select at least one account.  \n\nNote: Right-mouse-click on list to select all.   ", "Print Letter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            else
            {
                // The template is read once for all accounts. On failure, an empty control is
                // returned and blank letters would follow.
                RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtbLetter = GetDocument("AccountToolsLetter");
                // Margins are in hundredths of an inch, so 50 gives half an inch on every side.
                Margins printmargins = new Margins(50, 50, 50, 50);
                printDocument1.DefaultPageSettings.Margins = printmargins;

                // printDialog1 is tied to printDocument1, so the printer chosen here is used for
                // every letter. Cancel prints nothing.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The loop walks the grid's SelectedRows directly, not
                    // SelectedAccountsDataTable, so the letters follow SelectedRows order.
                    foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                    {
                        // The control is cleared before the new text is set, so no text from the
                        // previous account remains.
                        myRTB_PrintDocument.Clear();
                        if (radioButton_Consignors.Checked)
                        {
                            // Placeholders are replaced in the raw RTF source, so each one must
                            // appear there as unbroken text. <address-line> joins address lines
                            // with ", ": "Line1\r\nLine2" becomes "Line1, Line2". <address-block>
                            // uses the RTF {\line} control to keep the lines separate.
                            // Placeholders for other kinds stay as literal text.
                            myRTB_PrintDocument.Rtf = rtbLetter.Rtf.
                                           Replace("<name>", ((DataRowView)row.DataBoundItem).Row["ContactName"].ToString()).
                                           Replace("<consignor#>", ((DataRowView)row.DataBoundItem).Row["ConsignorNumber"].ToString()).
                                           Replace("<address-line>", ((DataRowView)row.DataBoundItem).Row["Address"].ToString().Replace("\r\n", ", ")).
                                           Replace("<address-block>", ((DataRowView)row.DataBoundItem).Row["Address"].ToString().Replace("\r\n", "{\\line}")).
                                           Replace("<phone#>", ((DataRowView)row.DataBoundItem).Row["Phone1"].ToString()).
                                           Replace("<cell#>", ((DataRowView)row.DataBoundItem).Row["Phone2"].ToString()).
                                           Replace("<email>", ((DataRowView)row.DataBoundItem).Row["Email"].ToString()).
                                           Replace("<regdate>", Convert.ToDateTime(((DataRowView)row.DataBoundItem).Row["RegistrationDate"]).ToShortDateString()).
                                           Replace("<commission%>", ((DataRowView)row.DataBoundItem).Row["ConsignorDefaultSharePercent"].ToString());
                        }
                        // These are separate ifs, but the radio group leaves only one button
                        // checked, so only one merge runs.
                        if (radioButton_Suppliers.Checked)
                        {
                            myRTB_PrintDocument.Rtf = rtbLetter.Rtf.
                                           Replace("<name>", ((DataRowView)row.DataBoundItem).Row["ContactName"].ToString()).
                                           Replace("<address-line>", ((DataRowView)row.DataBoundItem).Row["Address"].ToString().Replace("\r\n", ", ")).
                                           Replace("<address-block>", ((DataRowView)row.DataBoundItem).Row["Address"].ToString().Replace("\r\n", "{\\line}")).
                                           Replace("<phone#>", ((DataRowView)row.DataBoundItem).Row["Phone1"].ToString()).
                                           Replace("<cell#>", ((DataRowView)row.DataBoundItem).Row["Phone2"].ToString()).
                                           Replace("<email>", ((DataRowView)row.DataBoundItem).Row["Email"].ToString()).
                                           Replace("<company>", ((DataRowView)row.DataBoundItem).Row["AccountName"].ToString());
                        }
                        if (radioButton_Customers.Checked)
                        {
                            myRTB_PrintDocument.Rtf = rtbLetter.Rtf.
                                           Replace("<name>", ((DataRowView)row.DataBoundItem).Row["ContactName"].ToString()).
                                           Replace("<address-line>", ((DataRowView)row.DataBoundItem).Row["Address"].ToString().Replace("\r\n", ", ")).
                                           Replace("<address-block>", ((DataRowView)row.DataBoundItem).Row["Address"].ToString().Replace("\r\n", "{\\line}")).
                                           Replace("<phone#>", ((DataRowView)row.DataBoundItem).Row["Phone1"].ToString()).
                                           Replace("<cell#>", ((DataRowView)row.DataBoundItem).Row["Phone2"].ToString()).
                                           Replace("<email>", ((DataRowView)row.DataBoundItem).Row["Email"].ToString()).
                                           Replace("<discount%>", ((DataRowView)row.DataBoundItem).Row["DiscountPercent"].ToString()).
                                           Replace("<loyaltypoints>", ((DataRowView)row.DataBoundItem).Row["LoyaltyPoints"].ToString());
                        }
                         // Print raises BeginPrint, which resets checkPrint, and then PrintPage
                         // until all of this account's text is printed.
                         printDocument1.Print();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the named column from the first Documents row as bytes and loads it as RTF. With
        /// no rows, a NULL value or an error, it returns an empty control.
        /// </summary>
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl GetDocument(string document)
        {
            this.Cursor = Cursors.WaitCursor;
            RichTextBoxPrintCtrl.RichTextBoxPrintCtrl rtb = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    myConnection.Open();

                    // The column name is inserted into the SQL text, so the argument must be a
                    // column of Documents.
                    SqlCommand mySelectCommand = new SqlCommand("SELECT " + document + " FROM Documents", myConnection);

                    using (SqlDataReader reader = mySelectCommand.ExecuteReader())
                    {
                        reader.Read();
                        // HasRows reports whether the result had any row, which makes it safe to
                        // read column 0 when a row exists.
                        if (reader.HasRows)
                        {
                            if (!reader.IsDBNull(0))
                            {
                                // Calling GetBytes with a null buffer returns the field's full
                                // length. For a 3,000-byte value, the buffer is sized 3,000 and
                                // the second call fills it from offset 0.
                                int doc_size = Convert.ToInt32(reader.GetBytes(0, 0, null, 0, int.MaxValue));
                                byte[] byteDoc = new byte[doc_size];
                                reader.GetBytes(0, 0, byteDoc, 0, doc_size);
                                // The bytes are decoded as text with Encoding.Default and assigned
                                // as RTF markup.
                                rtb.Rtf = System.Text.Encoding.Default.GetString(byteDoc, 0, doc_size);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString());
            }
            this.Cursor = Cursors.Default;
            return rtb;
        }

        /// <summary>
        /// Checks that the options have a valid return address and a mail server and that accounts
        /// are selected, then passes the selected rows to the HTML email window.
        /// </summary>
        private void btn_SendEmail_Click(object sender, EventArgs e)
        {
            if (Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString() == "")
            {
                MessageBox.Show("The return e-mail address has not been set in Options.\n\nNo mail has been sent.", "Return Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // The MailAddress is built only to test the format. Its constructor throws on
                    // a malformed address, and the instance is discarded.
                    MailAddress test = new MailAddress(Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString());
                }
                catch
                {
                    MessageBox.Show("Return Address is not correctly formated (fix in Options).\n\nNo mail has been sent.", "Return Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The early return is needed because the server and selection checks follow in
                    // the same branch.
                    return;
                }

                if (Form1.myDT_Options.Rows[0]["EmailServer"].ToString() == "")
                {
                    MessageBox.Show("The e-mail server has not been set in Options.\n\nNo mail has been sent.", "E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (dataGridView1.SelectedRows.Count == 0) { MessageBox.Show("You must select at least one Consignors/Supplier first.\nNote: Right click on list to select all.", "Send E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                else
                {
                    // The count is shown before the email window opens, so the user sees how many
                    // accounts will be addressed.
                    MessageBox.Show(dataGridView1.SelectedRows.Count.ToString() + " account/s have been selected for e-mail.", "Send E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Consignor is the default, and the Supplier or Customer checks override it.
                    string accountType = "Consignor";
                    if (radioButton_Suppliers.Checked) { accountType = "Supplier"; }
                    if (radioButton_Customers.Checked) { accountType = "Customer"; }

                    HTMLEmail htmlEmail = new HTMLEmail();
                    htmlEmail.myDT_Accounts = SelectedAccountsDataTable();
                    htmlEmail.accountType = accountType;
                    // The email window is modal, so this form waits until it closes.
                    htmlEmail.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Builds a table of email addresses plus kind-specific columns for the selected accounts
        /// and saves it as a spreadsheet with a bold header row.
        /// </summary>
        private void button_ExportEmail_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            DataTable myDT_Email = new DataTable();
            // Email is always the first column. Consignors add first name, last name and number.
            // Suppliers add account and contact name. Customers add names, loyalty points and
            // birthday.
            myDT_Email.Columns.Add("Email", typeof(string));
            if (radioButton_Consignors.Checked) { myDT_Email.Columns.Add("FirstName", typeof(string)); myDT_Email.Columns.Add("LastName", typeof(string)); myDT_Email.Columns.Add("ConsignorNumber", typeof(string)); }
            else if (radioButton_Suppliers.Checked) { myDT_Email.Columns.Add("AccountName", typeof(string)); myDT_Email.Columns.Add("ContactName", typeof(string)); }
            else { myDT_Email.Columns.Add("FirstName", typeof(string)); myDT_Email.Columns.Add("LastName", typeof(string)); myDT_Email.Columns.Add("LoyaltyPoints", typeof(string)); myDT_Email.Columns.Add("Birthday", typeof(string)); }

            // With nothing selected, this table is empty and the "no email" message below is
            // shown.
            DataTable myDT_Selected = SelectedAccountsDataTable();

            foreach(DataRow row in myDT_Selected.Rows)
            {
                // Trim skips addresses made only of spaces, which the SQL Email<>'' filter lets
                // through.
                if (row["Email"].ToString().Trim() != "")
                {
                    DataRow newRow = myDT_Email.NewRow();
                    newRow["Email"] = row["Email"];
                    if (radioButton_Consignors.Checked) { newRow["FirstName"] = row["FirstName"]; newRow["LastName"] = row["LastName"]; newRow["ConsignorNumber"] = row["ConsignorNumber"]; }
                    else if (radioButton_Suppliers.Checked)
                    {
                        newRow["AccountName"] = row["AccountName"].ToString();
                        // An empty contact is exported as the text "NoContactName", so the column
                        // is never blank.
                        newRow["ContactName"] = (row["ContactName"] == null || row["ContactName"].ToString() == "") ? "NoContactName" : row["ContactName"].ToString();
                    }
                    else { newRow["FirstName"] = row["FirstName"]; newRow["LastName"] = row["LastName"]; newRow["LoyaltyPoints"] = row["LoyaltyPoints"]; newRow["Birthday"] = row["Birthday"]; }
                    myDT_Email.Rows.Add(newRow);
                }
            }

            // Nothing is written when no selected account has an address.
            if(myDT_Email.Rows.Count==0) { MessageBox.Show("No email addresses were found in your selected accounts.", "No Email Found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            else
            {
                // The .xls extension is added when the user types a file name without one.
                saveFileDialog1.DefaultExt = ".xls";
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        SmartXLS.WorkBook wb = new SmartXLS.WorkBook();
                        // The table is imported with its column names as the first row, starting
                        // at the top-left cell.
                        wb.ImportDataTable(myDT_Email, true, 0, 0, -1, -1);
                        SmartXLS.RangeStyle r = wb.getRangeStyle();
                        // The range style is applied to the current selection, which is set here
                        // to row 0 from the first column to the last. Only the header row turns
                        // bold.
                        wb.setSelection(0, 0, 0, wb.LastCol);
                        r.FontBold = true;
                        wb.setRangeStyle(r);

                        wb.write(saveFileDialog1.FileName);

                        MessageBox.Show("Export complete. ", "Excel Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message.ToString());
                        this.Cursor = Cursors.Default;
                    }
                }
                saveFileDialog1.Dispose();
            }

            // The cursor is reset in every path, including after a cancelled dialog or a failed
            // write.
            this.Cursor = Cursors.Default;
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The selection drives every print, email and export action, so this selects every
            // listed account for them.
            dataGridView1.SelectAll();
            this.Cursor = Cursors.Default;
        }

        private void deselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            dataGridView1.ClearSelection();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each letter is its own print job. Without this reset, the next letter would start at the
        /// offset where the previous one ended.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            checkPrint = 0;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Print returns the offset of the first character not yet printed. For 5,000
            // characters where the first page holds 3,200, it returns 3,200, so another page is
            // requested. The second call returns 5,000 and printing stops.
            checkPrint = myRTB_PrintDocument.Print(checkPrint, myRTB_PrintDocument.TextLength, e);
            if (checkPrint < myRTB_PrintDocument.TextLength)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;
        }

        /// <summary>
        /// Binds the profile checklist to all account profiles sorted by name. Their
        /// AccountProfileID values feed the profile LIKE filters.
        /// </summary>
        private void PopulateProfileComboBoxes()
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable myDT_AccountProfiles = new DataTable();
            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand mySelectCommandWithWhere = new SqlCommand("SELECT AccountProfileID,AccountProfileName FROM AccountProfiles ORDER BY AccountProfileName", myConnection);
                    SqlDataAdapter myDataAdapter = new SqlDataAdapter();
                    myDataAdapter.SelectCommand = mySelectCommandWithWhere;
                    myDataAdapter.Fill(myDT_AccountProfiles);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString());
            }

            // Binding still happens after a failed query, so the list simply shows no profiles.
            checkedListBox_Profile.DataSource = myDT_AccountProfiles;
            checkedListBox_Profile.DisplayMember = "AccountProfileName";
            checkedListBox_Profile.ValueMember = "AccountProfileID";

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rewrites AccountName as "First Last - ID", sorts on that text, and rebinds to the sorted
        /// copy. The grid's Name column shows the new format until the next search refills the
        /// table. The ID keeps accounts with the same name apart.
        /// </summary>
        private void sortByFirstNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDT_ConsignorSupplierCustomer.Rows.Count > 0)
            {
                foreach (DataRow row in myDT_ConsignorSupplierCustomer.Rows)
                {
                    row["AccountName"] = row["FirstName"] + " " + row["LastName"] + " - " + row["SortIDNumber"];
                }

                DataView dv = new DataView(myDT_ConsignorSupplierCustomer);
                dv.Sort = "AccountName";
                // ToTable creates a new table in sorted order, which becomes the shared table that
                // later searches clear and refill.
                myDT_ConsignorSupplierCustomer = dv.ToTable();

                dataGridView1.DataSource = myDT_ConsignorSupplierCustomer;
            }
        }

        private void sortByLastNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDT_ConsignorSupplierCustomer.Rows.Count > 0)
            {
                foreach (DataRow row in myDT_ConsignorSupplierCustomer.Rows)
                {
                    // The last-name form is "Last, First - ID", and the sort is again on that
                    // text.
                    row["AccountName"] = row["LastName"] + ", " + row["FirstName"] + " - " + row["SortIDNumber"];
                }


                DataView dv = new DataView(myDT_ConsignorSupplierCustomer);
                dv.Sort = "AccountName";
                myDT_ConsignorSupplierCustomer = dv.ToTable();

                dataGridView1.DataSource = myDT_ConsignorSupplierCustomer;
            }
        }

        private void sortByIDNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDT_ConsignorSupplierCustomer.Rows.Count > 0)
            {
                foreach (DataRow row in myDT_ConsignorSupplierCustomer.Rows)
                {
                    // The ID is put first for display, but the sort uses the numeric SortIDNumber,
                    // so 9 comes before 10. A text sort on AccountName would put "10 - …" before
                    // "9 - …".
                    row["AccountName"] = row["SortIDNumber"] + " - " + row["LastName"] + ", " + row["FirstName"];
                }

                DataView dv = new DataView(myDT_ConsignorSupplierCustomer);
                dv.Sort = "SortIDNumber";
                myDT_ConsignorSupplierCustomer = dv.ToTable();

                dataGridView1.DataSource = myDT_ConsignorSupplierCustomer;
            }
        }

        /// <summary>
        /// The button text holds the state: "Expand" grows the list by 175 pixels and "Shrink"
        /// restores the recorded height.
        /// </summary>
        private void btn_ExpandShrinkProfile_Click(object sender, EventArgs e)
        {
            if (btn_ExpandShrinkProfile.Text == "Expand")
            {
                btn_ExpandShrinkProfile.Text = "Shrink";
                checkedListBox_Profile.Height = accountProfilesListBoxHeight + 175;
            }
            else
            {
                btn_ExpandShrinkProfile.Text = "Expand";
                checkedListBox_Profile.Height = accountProfilesListBoxHeight;
            }
        }

        /// <summary>
        /// Fires for both the button being unchecked and the one being checked, so the table is
        /// cleared on both calls. Controls change only for the newly checked button. Consignors get
        /// the settle date and contract filters, customers get the birthday check, and suppliers
        /// lose all sort items. At startup, the designer's visibility already matches the consignor
        /// state.
        /// </summary>
        private void radioButton_CheckChanged(object sender, EventArgs e)
        {
            myDT_ConsignorSupplierCustomer.Clear();
            RadioButton rb = (RadioButton)sender;

            if (rb.Checked)
            {
                if (rb==radioButton_Consignors) 
                {
                    checkBox_SettleDateCheck.Visible = true;
                    dateTimePicker_SettleDate.Visible = true;
                    checkBox_BirthdayCheck.Visible = false;
                    comboBox_Contracts.Visible = true;

                    sortByFirstNameToolStripMenuItem.Enabled = true;
                    sortByLastNameToolStripMenuItem.Enabled = true;
                    sortByConsignorNumberToolStripMenuItem.Enabled = true;
                }
                else if (rb == radioButton_Suppliers) 
                {
                    checkBox_SettleDateCheck.Visible = false;
                    dateTimePicker_SettleDate.Visible = false;
                    checkBox_BirthdayCheck.Visible = false;
                    comboBox_Contracts.Visible = false;

                    sortByFirstNameToolStripMenuItem.Enabled = false;
                    sortByLastNameToolStripMenuItem.Enabled = false;
                    sortByConsignorNumberToolStripMenuItem.Enabled = false;
                }
                else if (rb == radioButton_Customers)
                {
                    checkBox_SettleDateCheck.Visible = false;
                    dateTimePicker_SettleDate.Visible = false;
                    checkBox_BirthdayCheck.Visible = true;
                    comboBox_Contracts.Visible = false;

                    sortByFirstNameToolStripMenuItem.Enabled = true;
                    sortByLastNameToolStripMenuItem.Enabled = true;
                    sortByConsignorNumberToolStripMenuItem.Enabled = true;
                }
            }
        }

        private void linkLabel_ExportEmailNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Export your email list for importing into a web based marketing tool (like MailChimp). ", "Email Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Callback for LocalReport.Render. Each call makes a new in-memory stream for one page and
        /// records it in m_streams for printing. The name, encoding and type arguments are not
        /// used.
        /// </summary>
        Stream CreateStream(string name,
          string fileNameExtension, Encoding encoding,
          string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }

        private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            // Reads the page from the stream, relying on the rewind to position 0 done after
            // Render.
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);

            // The page graphics origin sits at the printable area, inside the hard margins.
            // Shifting back by those margins lines the image up with the physical page corner, so
            // the report's own margins apply.
            // A landscape page is the paper turned: Mono's PageBounds stays portrait there.
            Rectangle adjustedRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageSettings.Landscape ? ev.PageSettings.PaperSize.Height : ev.PageBounds.Width,
                ev.PageSettings.Landscape ? ev.PageSettings.PaperSize.Width : ev.PageBounds.Height);

            // Draw a white background for the report
            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);

            // Draw the report content
            ev.Graphics.DrawImage(pageImage, adjustedRect);

            // Prepare for the next page. Make sure we haven't hit the end.
            m_currentPageIndex++;
            // With three streams, pages 0, 1 and 2 print, and then HasMorePages becomes false.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }

        /// <summary>
        /// Sends every stream in m_streams as one job to the report printer named in the options,
        /// landscape when the argument is true.
        /// </summary>
        private void Print(bool orientation)
        {
            // Both exceptions reach the caller's catch, which shows the message and stops the
            // remaining accounts.
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");
            PrintDocument printDoc = new PrintDocument();

            // Validity is checked on the default printer settings before PrinterName is switched
            // to the configured report printer.
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            else
            {
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                // The index carries over between jobs, so it is reset here so each job starts at
                // its first page.
                m_currentPageIndex = 0;
                printDoc.DefaultPageSettings.Landscape = orientation;
                printDoc.PrinterSettings.PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString();
                printDoc.PrinterSettings.Copies = 1;
                printDoc.Print();
            }
        }
    }
}
