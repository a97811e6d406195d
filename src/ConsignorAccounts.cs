/*
 * Runs the consignor accounts window. It loads contracts, account profiles and donation recipients
 * into lookups, reads consignors from ConsignorsSuppliers into myDT_Consignors, and binds that one
 * table to both the left-hand grid and every edit box, so moving the grid's current row shows that
 * consignor. Row 0 of the table is a synthetic '>ADD NEW CONSIGNOR' row filled with defaults: with
 * it current, the Add/Update button inserts a new consignor, and on any other row it updates that
 * consignor, each after checks against the database. Menu handlers sort, search, deactivate,
 * reactivate and delete accounts, and print contracts by replacing tokens in an RTF template that
 * the print events then page out through myRTB_PrintDocument. List_Consignors must run after
 * PopulateComboBox_Contracts and before BindControls, because it reads the first contract and its
 * fill supplies the columns the bindings name.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using RichTextBoxPrintCtrl;
using System.Net.Mail;
using System.Diagnostics;
using System.Security.Cryptography;

namespace ConsignmentTill
{
    public partial class ConsignorAccounts : Form
    {
        //----------------------------------------------------------------------
        public long consignorID = 0;
        //----------------------------------------------------------------------
        RichTextBoxPrintCtrl.RichTextBoxPrintCtrl myRTB_PrintDocument = new
            RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
        /// <summary>
        /// Character position reached in myRTB_PrintDocument by the current print job. BeginPrint
        /// sets it to 0 and each PrintPage call moves it forward.
        /// </summary>
        int checkPrint;
        
        /// <summary>
        /// Main form handed in by the caller. This class only passes it on to the item-entry forms
        /// it opens after an add.
        /// </summary>
        Form1 myForm1;

        /// <summary>
        /// Collapsed height of the profiles list, read once in Load so the Expand/Shrink button can
        /// return to it after adding 400 pixels.
        /// </summary>
        int accountProfilesListBoxHeight = 0;
        /// <summary>
        /// Name layout of the list: "LastName", "FirstName", "ConsignorNumber" or
        /// "ConsignorNumberLast". UpdateConsignor uses it to rebuild an edited row's grid text in
        /// the same layout as the other rows.
        /// </summary>
        string sortType = "";

        /// <summary>
        /// Backing table for the grid and for all bound edit boxes. Row 0 is always the '&gt;ADD
        /// NEW CONSIGNOR' row. Load adds twelve typed columns and the SQL fill adds the rest. The
        /// sort handlers replace this reference with a new table, so anything still holding the old
        /// one goes stale.
        /// </summary>
        DataTable myDT_Consignors = new DataTable();
        /// <summary>
        /// Search hits shown in the results drop-down. It is rebuilt on each search with a
        /// '&gt;Search Results' header row of ID 0 first.
        /// </summary>
        DataTable myDT_FoundConsignors;
        /// <summary>
        /// Number of the consignor just inserted. It is kept after List_Consignors reloads the
        /// table, so it can still be passed to the item-entry form.
        /// </summary>
        string newAccountConsignorNumber = "";
        //----------------------------------------------------------------------
        public ConsignorAccounts( Form1 form1)
        {
            myForm1 = form1;
            
            InitializeComponent();
            // The shared background colour comes from the static Form1.formBackColor and is
            // applied once the controls exist.
            this.BackColor = Form1.formBackColor;
        }
        //----------------------------------------------------------------------
        private void ConsignorAccounts_Load(object sender, EventArgs e)
        {
            // The wait cursor covers the four queries below and is reset only at the end of Load.
            Cursor = Cursors.WaitCursor;

            // The four link labels are taken out of the tab order, so Tab moves only between the
            // data fields.
            linkLabel_EmailAccount.TabStop = false;
            linkLabel_Consignor_WebPassword.TabStop = false;
            linkLabel_Consignor_RegularNotes.TabStop = false;
            linkLabel_Consignor_AdminNotes.TabStop = false;

            // The results box starts with a single unbound header entry; the first search replaces
            // it with a bound table.
            toolStripComboBox_SearchResults.Items.Add(">Search Results");
            toolStripComboBox_SearchResults.SelectedIndex = 0;
            // Index 1 is "Name" in the search field list, so a plain Enter in the search box
            // matches first and last names.
            toolStripComboBox_Search.SelectedIndex = 1;

            accountProfilesListBoxHeight = checkedListBox_ConsignorProfiles.Height;

            DataTable myDT_Profiles = new DataTable();
            try
            {
                // Each lookup uses its own short-lived connection; the adapter opens and closes it
                // during Fill.
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT AccountProfileID,AccountProfileName FROM AccountProfiles " +
                                        "ORDER BY AccountProfileName", cn);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(myDT_Profiles);
                }
                // List items are DataRowViews with AccountProfileID as their value.
                // CurrentCellChanged later compares that ID, as text, with the pieces of the
                // stored pipe-separated Profile string.
                checkedListBox_ConsignorProfiles.DataSource = myDT_Profiles;
                checkedListBox_ConsignorProfiles.DisplayMember = "AccountProfileName";
                checkedListBox_ConsignorProfiles.ValueMember = "AccountProfileID";
            }
            catch (Exception ex)
            {
                // A failed profile load leaves the list empty and Load carries on.
                MessageBox.Show(ex.Message, "Error!");
            }

            // The table is built by hand so that a first row with a null ID and the text
            // '>Donation Recipient' comes before the fetched names. Index 0 of the combo therefore
            // means no recipient, which Add and Update store as NULL.
            DataTable myDT_DonationRecipients = new DataTable();
            myDT_DonationRecipients.Columns.Add("DonationRecipientID", typeof(Int64));
            myDT_DonationRecipients.Columns.Add("DonationRecipientName", typeof(string));

            DataRow drNew = myDT_DonationRecipients.NewRow();
            drNew["DonationRecipientID"] = DBNull.Value;
            drNew["DonationRecipientName"] = ">Donation Recipient";
            myDT_DonationRecipients.Rows.Add(drNew);
            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT DonationRecipientID,DonationRecipientName " +
                                "FROM DonationRecipients ORDER BY DonationRecipientName", cn);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(myDT_DonationRecipients);
                }
                comboBox_DonationRecipients.DisplayMember = "DonationRecipientName";
                comboBox_DonationRecipients.ValueMember = "DonationRecipientID";
                comboBox_DonationRecipients.DataSource = myDT_DonationRecipients;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            // With the ManualConsignorNumber option set, the number box becomes editable and the
            // 'Auto Generated' label over it is hidden. From here on, the box's ReadOnly flag is
            // how the other methods tell manual numbering from automatic numbering.
            if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ManualConsignorNumber"]) == true)
            {
                label_IDAutoGenerated.Visible = false;
                txb_ConsignorNumber.ReadOnly = false;
                txb_ConsignorNumber.TabStop = true;
                txb_ConsignorNumber.BackColor = SystemColors.Window;
            }

            // These are exactly the twelve columns List_Consignors writes into row 0 before the
            // fill, so they must exist first. Fill adds the remaining ConsignorsSuppliers columns
            // on the first load.
            myDT_Consignors.Columns.Add("ConsignorSupplierID", typeof(Int64));
            myDT_Consignors.Columns.Add("ConsignorName", typeof(string));
            myDT_Consignors.Columns.Add("RegistrationDate", typeof(DateTime));
            myDT_Consignors.Columns.Add("ContractID", typeof(Int64));
            myDT_Consignors.Columns.Add("DaysToFinalizeItems", typeof(int));
            myDT_Consignors.Columns.Add("ConsignorDefaultSharePercent", typeof(int));
            myDT_Consignors.Columns.Add("ItemsNotSoldResult", typeof(string));
            myDT_Consignors.Columns.Add("MonthlyMembershipFee", typeof(decimal));
            myDT_Consignors.Columns.Add("YearlyMembershipFee", typeof(decimal));
            myDT_Consignors.Columns.Add("Company", typeof(string));
            myDT_Consignors.Columns.Add("CheckToDonationRecipient", typeof(bool));
            myDT_Consignors.Columns.Add("MailCheck", typeof(bool));

            // Order matters here. List_Consignors selects the first contract, so contracts must be
            // loaded before it. BindControls names columns such as FirstName that exist only after
            // List_Consignors has filled the table.
            PopulateComboBox_Contracts();
            List_Consignors( 1);

            BindControls();

            // A caller can set the public consignorID before showing the form so it opens on that
            // account. SelectConsignorfromList clears it again afterwards.
            if (consignorID != 0)
            {
                SelectConsignorfromList();
                
                // Brings the window forward and out of a minimised state so the chosen account is
                // visible.
                Activate();
                WindowState = FormWindowState.Normal;
            }

            // Records the name layout for UpdateConsignor. With numbers displayed, it is
            // "ConsignorNumber" when sorting by number and "ConsignorNumberLast" otherwise;
            // without numbers, it is "LastName".
            if (Form1.displayConsignorNumber == true)
            {
                if (Form1.sortConsignorsByNumber == true) sortType = "ConsignorNumber";
                else sortType = "ConsignorNumberLast"; 
            }
            else
            {
                sortType = "LastName";
            }

            Cursor = Cursors.Default;
        }
        //----------------------------------------------------------------------
        private void SelectConsignorfromList()
        {
            // Scans the grid rows for the one whose ConsignorSupplierID equals consignorID; row 0
            // has a null ID and is skipped. Setting CurrentCell moves the bound boxes to that
            // consignor. If no row matches, for example because the account isn't in the list
            // being shown, the selection stays where it was.
            foreach (DataGridViewRow dr in dataGridView_Consignors.Rows)
            {
                if (((dr.DataBoundItem as DataRowView).Row["ConsignorSupplierID"] != DBNull.Value))
                {
                    if ((Convert.ToInt64((dr.DataBoundItem as DataRowView).Row["ConsignorSupplierID"])) == consignorID)
                    {
                        dataGridView_Consignors.CurrentCell = dataGridView_Consignors.Rows[dr.Index].Cells[0];
                        break;
                    }
                }
            }
            // Reset in every case so a later call doesn't reselect a stale ID. The last-added menu
            // handler relies on this value being 0 before its query.
            consignorID = 0;
        }
        //----------------------------------------------------------------------
        private void BindControls()
        {
            // Each edit box is bound to a column of myDT_Consignors through the form's
            // BindingContext, so all of them follow the grid's current row. The sort handlers
            // clear these bindings and call this method again after swapping in a new table.
            txb_ConsignorNumber.DataBindings.Add("Text", myDT_Consignors, "ConsignorNumber");
            dateTimePicker_ConsignorRegDate.DataBindings.Add("Text", myDT_Consignors, "RegistrationDate");
            // The contract is bound by SelectedValue, so the combo shows the contract whose
            // ContractID the row holds. When that ID matches no loaded contract, SelectedValue is
            // null, which UpdateConsignor checks for.
            comboBox_Contracts.DataBindings.Add("SelectedValue", myDT_Consignors, "ContractID");
            numericUpDown_DaysToFinalizeItems.DataBindings.Add("Value", myDT_Consignors, "DaysToFinalizeItems");
            comboBox_ItemsNotSoldResult.DataBindings.Add("Text", myDT_Consignors, "ItemsNotSoldResult");
            txb_Consignor_WebPassword.DataBindings.Add("Text", myDT_Consignors, "WebPassword");
            txb_Consignor_FirstName.DataBindings.Add("Text", myDT_Consignors, "FirstName");
            txb_Consignor_LastName.DataBindings.Add("Text", myDT_Consignors, "LastName");
            // The recipient is bound by Text, so the stored Company name, not an ID, picks the
            // combo entry. A NULL Company is handled in CurrentCellChanged by forcing index 0.
            comboBox_DonationRecipients.DataBindings.Add("Text", myDT_Consignors, "Company");
            checkBox_CheckToDonationRecipient.DataBindings.Add("Checked", myDT_Consignors, "CheckToDonationRecipient");
            checkBox_MailCheck.DataBindings.Add("Checked", myDT_Consignors, "MailCheck");
            numericUpDown_Consignor_DefaultSharePercent.DataBindings.Add("Value", myDT_Consignors, "ConsignorDefaultSharePercent");
            txb_Consignor_Address.DataBindings.Add("Text", myDT_Consignors, "Address");
            txb_Consignor_Phone.DataBindings.Add("Text", myDT_Consignors, "Phone1");
            txb_Consignor_Cell.DataBindings.Add("Text", myDT_Consignors, "Phone2");
            numericUpDown_MonthlyMembershipFee.DataBindings.Add("Value", myDT_Consignors, "MonthlyMembershipFee");
            numericUpDown_YearlyMembershipFee.DataBindings.Add("Value", myDT_Consignors, "YearlyMembershipFee");
            txb_Consignor_Email.DataBindings.Add("Text", myDT_Consignors, "Email");
            // Customer ID is free text bound to a BigInt-backed column; the Parse handler below
            // and textBox_CustomerID_Validating both turn a blank entry into NULL.
            textBox_CustomerID.DataBindings.Add("Text", myDT_Consignors, "CustomerID");
            richTextBox_RegularNotes.DataBindings.Add("Text", myDT_Consignors, "RegularNotes");
            richTextBox_AdminNotes.DataBindings.Add("Text", myDT_Consignors, "AdminNotes");
            // Mono parses every bound box on each validation, closing included. An empty number box
            // would fail to parse and keep the window open, so "" is stored as NULL.
            foreach (TextBox box in new TextBox[] { txb_ConsignorNumber, textBox_CustomerID })
                box.DataBindings["Text"].Parse += (s, ev) => { if (ev.Value.ToString().Trim() == "") ev.Value = DBNull.Value; };
            // The grid is bound last, to the same table instance and binding context as the boxes,
            // so grid and boxes share one position.
            dataGridView_Consignors.DataSource = myDT_Consignors;
        }
        //----------------------------------------------------------------------
        private void List_Consignors(short active)
        {
            // Reloads myDT_Consignors with active (1) or deactivated (0) consignors, excluding
            // suppliers, and puts the add-new row first.
            Cursor = Cursors.WaitCursor;
            // Setting index 0 needs at least one contract; with none, this line throws before the
            // try below. The first contract by name supplies the add-new row's defaults.
            comboBox_Contracts.SelectedIndex = 0;

            DataRow dr = ((DataRowView)comboBox_Contracts.SelectedItem).Row;

            // Clear keeps the columns, so the bindings made by BindControls stay valid across
            // reloads.
            myDT_Consignors.Clear();
            // The add-new row has a null ConsignorSupplierID, which the loops in this class use to
            // skip it. It takes share percent, finalize days and not-sold result from the first
            // contract, and its remaining defaults from row 0 of Form1.myDT_Options.
            DataRow drNew = myDT_Consignors.NewRow();
            drNew["ConsignorSupplierID"] = DBNull.Value;
            drNew["ConsignorName"] = ">ADD NEW CONSIGNOR";
            drNew["RegistrationDate"] = DateTime.Today;
            drNew["ContractID"] = dr["ContractID"];
            drNew["ConsignorDefaultSharePercent"] = dr["ContractPercentSplit"];
            drNew["DaysToFinalizeItems"] = dr["ContractDTF"];
            drNew["ItemsNotSoldResult"] = dr["ContractNSR"];
            // The default recipient is stored as a name; through the Text binding it selects that
            // recipient on the add-new row.
            drNew["Company"] = Form1.myDT_Options.Rows[0]["DonationRecipientDefault"];
            drNew["CheckToDonationRecipient"] = false;
            drNew["MailCheck"] = Form1.myDT_Options.Rows[0]["MailCheckDefault"];
            drNew["MonthlyMembershipFee"] = Form1.myDT_Options.Rows[0]["MemDefaultMonthlyFee"];
            drNew["YearlyMembershipFee"] = Form1.myDT_Options.Rows[0]["MemDefaultYearlyFee"];
            // Added before the fill, so it is always row 0 of the table and of the grid.
            myDT_Consignors.Rows.Add(drNew);

            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Form1.consignorName and Form1.sortConsignorName are SQL expressions inserted
                    // into the query text. The second sets the list order; the first becomes
                    // ConsignorName, the text the grid's single column shows.
                    SqlCommand cmd = new SqlCommand("SELECT *, "
                        + Form1.consignorName + " AS ConsignorName," + Form1.sortConsignorName +
                        " AS SortConsignorName " +
                        "  FROM ConsignorsSuppliers WHERE IsSupplier=0 AND Active=" + active +
                        " ORDER BY SortConsignorName", cn);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    // Fill appends after row 0. On the first load it also adds whichever
                    // ConsignorsSuppliers columns the table doesn't have yet.
                    da.Fill(myDT_Consignors);
                }
                // Stops the grid adding a column for every table column, so only the designer's
                // ConsignorName column shows.
                dataGridView_Consignors.AutoGenerateColumns = false;
                // Mono's grid has no current row once the list is read again, so the placeholder is made current.
                if (dataGridView_Consignors.Rows.Count > 0) dataGridView_Consignors.CurrentCell = dataGridView_Consignors.Rows[0].Cells[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            Cursor = Cursors.Default;
        }
        //----------------------------------------------------------------------
        private void PopulateComboBox_Contracts()
        {
            //- Populate comboBox_Contracts
            try
            {
                // Loads every contract, ordered by name, as the contract combo's source. Its rows
                // also carry ContractPercentSplit, ContractDTF and ContractNSR, which
                // List_Consignors and ContractChangedUpdateFields copy into consignor rows.
                DataTable dt1 = new DataTable();
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT * FROM Contracts ORDER BY ContractName", cn);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(dt1);
                }
                comboBox_Contracts.DisplayMember = "ContractName";
                comboBox_Contracts.ValueMember = "ContractID";
                comboBox_Contracts.DataSource = dt1;
            }
            catch (Exception ex)
            {
                // On failure the error is shown and the combo is left without items.
                MessageBox.Show(ex.Message, "Error!");
            }
        }
        //----------------------------------------------------------------------
        private void dataGridView_Consignors_CurrentCellChanged(object sender, EventArgs e)
        {
            // Mono raises this while a row is deleted, on a grid row whose list item is already gone.
            if (dataGridView_Consignors.CurrentRow != null && dataGridView_Consignors.CurrentRow.DataBoundItem != null)
            {
                // Index 0 is the add-new row. The button switches to add mode, regular notes come
                // to the front, and focus goes to the first field the user must fill: the number
                // box in manual mode, otherwise the first name.
                if (dataGridView_Consignors.CurrentRow.Index > 0)
                {
                    btn_AddUpdate.Text = "Update Consignor";
                    // In automatic numbering the 'Auto Generated' label sits over the number box,
                    // so it is hidden for existing accounts to show their number.
                    if (txb_ConsignorNumber.ReadOnly == true) label_IDAutoGenerated.Visible = false;
                }
                else
                {
                    // Both notes boxes occupy the same spot, and BringToFront decides which one is
                    // visible; this hides admin notes again on the add-new row.
                    richTextBox_RegularNotes.BringToFront();
                    btn_AddUpdate.Text = "Add Consignor";
                    if (txb_ConsignorNumber.ReadOnly == true)
                    {
                        txb_Consignor_FirstName.Focus();
                        label_IDAutoGenerated.Visible = true;
                    }
                    else txb_ConsignorNumber.Focus();
                }

                // A NULL Company matches no combo text, so the combo is forced onto its first
                // '>Donation Recipient' entry.
                if ((dataGridView_Consignors.CurrentRow.DataBoundItem as DataRowView)["Company"] == DBNull.Value)
                    comboBox_DonationRecipients.SelectedIndex = 0;

                // Profile is stored as IDs between pipes, e.g. "|3|7|"; trimming the outer pipes
                // and splitting gives {"3","7"}. A NULL or empty Profile gives {""}, which matches
                // no ID. Each list item is unchecked, then checked again if its AccountProfileID
                // text is among the pieces.
                string[] profiles = (dataGridView_Consignors.CurrentRow.DataBoundItem as DataRowView)["Profile"].ToString().TrimStart('|').TrimEnd('|').Split('|');
                for (int i = 0; i < checkedListBox_ConsignorProfiles.Items.Count; i++)
                {
                    checkedListBox_ConsignorProfiles.SetItemChecked(i, false);
                    DataRowView dr = (checkedListBox_ConsignorProfiles.Items[i] as DataRowView);
                    foreach (var v in profiles)
                    {
                        if (dr["AccountProfileID"].ToString() == v.ToString()) checkedListBox_ConsignorProfiles.SetItemChecked(i, true);
                    }
                }
            }
        }
        //----------------------------------------------------------------------
        private void AddConsignor(Keys myKey)
        {
            // In demo mode the grid may hold row 0 plus two consignors; a Count of 3 or more
            // refuses the add.
            if (Form1.demo == true)
            {
                if (dataGridView_Consignors.Rows.Count > 2)
                {
                    MessageBox.Show("Only two Consignors can be added in demo mode.    ", 
                        "Add Consignor", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // The checks run in order and stop at the first missing field. The number is required
            // only when numbers are typed by hand; the name checks compare the raw text.
            if ((txb_ConsignorNumber.ReadOnly == false) && (txb_ConsignorNumber.Text.Trim() == ""))
            {

                MessageBox.Show("You must enter a Consignor Account Number.    ", "Consignor Number", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_ConsignorNumber.Focus();
            }
            else if (txb_Consignor_FirstName.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("You must enter a First Name.    ", "First Name", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Consignor_FirstName.Focus();
            }
            else if (txb_Consignor_LastName.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("You must enter a Last Name.    ", "Last Name", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Consignor_LastName.Focus();
            }
            else
            {
                // All checks and the insert share one open connection. Each early return below
                // resets the cursor itself, because the reset at the end of the method is skipped.
                Cursor = Cursors.WaitCursor;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cn.Open();

                        // An existing account with the same first and last name, active or not,
                        // only triggers a warning; the user may still add a second account under
                        // that name. Only the first matching row is read, so the '(in deactivated
                        // list)' note reflects that row alone.
                        using (SqlCommand c = new SqlCommand("SELECT FirstName, LastName, Active FROM ConsignorsSuppliers WHERE FirstName=@FirstName AND LastName=@LastName", cn))
                        {
                            c.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = txb_Consignor_FirstName.Text.Trim();
                            c.Parameters.Add("@LastName", SqlDbType.VarChar).Value = txb_Consignor_LastName.Text.Trim();
                            using (SqlDataReader read = c.ExecuteReader())
                            {
                                if (read.HasRows == true)
                                {
                                    read.Read();
                                    string inDeactivated = (Convert.ToBoolean(read["Active"]) == false) ? " (in deactivated list)" : "";
                                    DialogResult dr = MessageBox.Show("This consignor name already exists" + inDeactivated + ".\n\nDo you want to add anyway?", 
                                        "Add Consignor", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                    if (dr == DialogResult.No)
                                    {
                                        Cursor = Cursors.Default;
                                        return;
                                    }
                                }
                            }
                        }

                        // check for duplicate Number code
                        string listOfDuplicates = "";
                        // Any existing ConsignorsSuppliers row with the same number, supplier or
                        // consignor, blocks the add. Every clashing name is listed, one per line.
                        using (SqlCommand c1 = new SqlCommand("SELECT LastName + ', ' + FirstName AS ConsignorName FROM ConsignorsSuppliers WHERE ConsignorNumber=@ConsignorNumber", cn))
                        {
                            c1.Parameters.Add("@ConsignorNumber", SqlDbType.VarChar).Value = txb_ConsignorNumber.Text.Trim();
                            using (SqlDataReader read1 = c1.ExecuteReader())
                            {
                                while (read1.Read()) listOfDuplicates = listOfDuplicates + read1.GetString(0) + "\n";
                            }
                            if (listOfDuplicates != "")
                            {
                                txb_ConsignorNumber.Focus();
                                txb_ConsignorNumber.SelectAll();
                                MessageBox.Show("Sorry, that consignor number is already assigned to: "
                                    + listOfDuplicates + "     ", "Consignor Number Already Taken", 
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                Cursor = Cursors.Default;
                                return;
                            }
                        }

                        // check customer ID
                        Int64 newCustomerAdded = 0;
                        // A typed Customer ID must exist in Customers and be confirmed by name. A
                        // blank one instead offers to create a matching customer, whose new ID is
                        // then stored with the consignor.
                        if (this.textBox_CustomerID.Text.Trim() != "")
                        {
                            using (SqlCommand c2 = new SqlCommand("SELECT FirstName + ' ' + LastName AS CustomerName FROM Customers WHERE CustomerID=@CustomerID", cn))
                            {
                                c2.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = this.textBox_CustomerID.Text.Trim();
                                using (SqlDataReader read2 = c2.ExecuteReader())
                                {
                                    if (read2.HasRows == true)
                                    {
                                        read2.Read();
                                        DialogResult dr = MessageBox.Show("Please verify you have entered the correct Customer ID."
                                            + "\n\nCustomer Name: " + read2["CustomerName"].ToString(), 
                                            "Verify Correct Customer", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                                        if (dr == DialogResult.No)
                                        {
                                            textBox_CustomerID.Focus();
                                            textBox_CustomerID.SelectAll();
                                            Cursor = Cursors.Default;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Account could not be updated!" + "\n\n" + "No customer found with ID given. ", 
                                            "Customer ID", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        textBox_CustomerID.Focus();
                                        textBox_CustomerID.SelectAll();
                                        Cursor = Cursors.Default;
                                        return;
                                    }
                                }
                            }
                        }
                        //------------------------------ ADD TO CUSTOMERS AS WELL ------------------
                        else
                        {
                            // AddConsignorAsCustomer returns 0 when its insert fails; the
                            // consignor is then saved without a customer link.
                            DialogResult dr = MessageBox.Show("Add Consignor as Customer as well?  ", "Add Customer", 
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes) newCustomerAdded = AddConsignorAsCustomer();
                        }

                        // get consignor number
                        if (txb_ConsignorNumber.ReadOnly == true)
                        {
                            // Automatic numbering: the next number is the highest existing
                            // ConsignorNumber plus one, so 41 gives 42, and an empty table gives
                            // 1. The result is written into the number box, which both the insert
                            // and the contract print read.
                            SqlCommand cmd = new SqlCommand("SELECT MAX(ConsignorNumber) AS MaxConsignorNumber " +
                                "FROM ConsignorsSuppliers", cn);
                            using (SqlDataReader dr = cmd.ExecuteReader())
                            {
                                dr.Read();
                                if (dr["MaxConsignorNumber"] == DBNull.Value) this.txb_ConsignorNumber.Text = "1";
                                else
                                {
                                    // Convert.ToInt64 requires the current maximum to be a number
                                    // or numeric text.
                                    Int64 nextConsignorNumber = (Convert.ToInt64(dr["MaxConsignorNumber"])) + 1;
                                    this.txb_ConsignorNumber.Text = nextConsignorNumber.ToString();
                                }
                            }
                        }

                        // get profiles
                        string profiles = "";
                        // Checked profile IDs become one pipe-wrapped string, e.g. IDs 3 and 7
                        // give "|3|7|". Nothing checked gives "", which the insert stores as NULL.
                        // UpdateConsignor and AddConsignorAsCustomer build the same format.
                        if (checkedListBox_ConsignorProfiles.CheckedItems.Count > 0)
                        {
                            profiles = "|";
                            foreach (var v in checkedListBox_ConsignorProfiles.CheckedItems)
                            {
                                DataRowView dr = v as DataRowView;
                                profiles = profiles + dr["AccountProfileID"].ToString() + "|";
                            }
                        }

                        // A typed password is kept as is. Otherwise, with
                        // AutoCreateConsignorWebPassword on, six characters are drawn from the
                        // 35-character set below. Each comes from 4 random bytes read as an
                        // unsigned integer modulo 35, so a value of 36 gives index 1, 'b'.
                        string autoPass = this.txb_Consignor_WebPassword.Text.Trim();
                        if (autoPass == "" && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["AutoCreateConsignorWebPassword"]))
                        {
                            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                            {
                                string allowedchars = "abcdefghijklmnopqrstuvwxyz123456789";
                                byte[] buffer = new byte[4];
                                int i = 6;
                                // The post-decrement runs the loop body with i counting from 6
                                // down to 1, six passes in all.
                                while (0 < i--)
                                {
                                    random.GetBytes(buffer);
                                    autoPass += allowedchars[(int)(BitConverter.ToUInt32(buffer, 0) % (uint)allowedchars.Length)];
                                }
                            }
                        }

                        // The insert takes its values from the controls rather than from the bound
                        // row, so text not yet pushed into row 0 is still saved.
                        SqlCommand cmd1 = new SqlCommand("INSERT INTO ConsignorsSuppliers(ConsignorNumber, RegistrationDate,"
                                              + " DaysToFinalizeItems, ConsignorDefaultSharePercent, ItemsNotSoldResult,"
                                              + " WebPassword, FirstName, LastName, Company, CheckToDonationRecipient, MailCheck, Address, Phone1, Phone2, Email, RegularNotes, AdminNotes, "
                                              + "MonthlyMembershipFee, YearlyMembershipFee, CustomerID, IsSupplier, Profile, ContractID) "
                                              + "VALUES (@ConsignorNumber, @RegistrationDate,"
                                              + " @DaysToFinalizeItems, @ConsignorDefaultSharePercent, @ItemsNotSoldResult, "
                                              + "@WebPassword, @FirstName, @LastName, @Company, @CheckToDonationRecipient, @MailCheck, @Address, @Phone1, @Phone2, @Email, @RegularNotes, @AdminNotes,"
                                              + " @MonthlyMembershipFee, @YearlyMembershipFee, @CustomerID, @IsSupplier, @Profile, @ContractID)", cn);

                        // In automatic mode this is the number just generated above.
                        cmd1.Parameters.Add("@ConsignorNumber", SqlDbType.VarChar).Value = txb_ConsignorNumber.Text.Trim();
                        // Only the date part is kept; the picker's time of day is dropped.
                        cmd1.Parameters.Add("@RegistrationDate", SqlDbType.DateTime).Value = dateTimePicker_ConsignorRegDate.Value.Date;
                        cmd1.Parameters.Add("@DaysToFinalizeItems", SqlDbType.Int).Value = this.numericUpDown_DaysToFinalizeItems.Value;
                        cmd1.Parameters.Add("@ConsignorDefaultSharePercent", SqlDbType.Int).Value = this.numericUpDown_Consignor_DefaultSharePercent.Value;
                        cmd1.Parameters.Add("@ItemsNotSoldResult", SqlDbType.VarChar).Value = this.comboBox_ItemsNotSoldResult.Text;
                        // An empty password goes as NULL. The same rule applies to the optional
                        // text columns below.
                        cmd1.Parameters.Add("@WebPassword", SqlDbType.VarChar).Value = (autoPass.Length == 0) ? (object)DBNull.Value : autoPass;
                        cmd1.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = txb_Consignor_FirstName.Text.Trim();
                        cmd1.Parameters.Add("@LastName", SqlDbType.VarChar).Value = txb_Consignor_LastName.Text.Trim();
                        // Index 0 is the '>Donation Recipient' row and is stored as NULL; any
                        // other choice stores the recipient's name, not its ID.
                        cmd1.Parameters.Add("@Company", SqlDbType.VarChar).Value = (comboBox_DonationRecipients.SelectedIndex == 0) ? (object)DBNull.Value : comboBox_DonationRecipients.Text.Trim();
                        cmd1.Parameters.Add("@CheckToDonationRecipient", SqlDbType.Bit).Value = this.checkBox_CheckToDonationRecipient.Checked;
                        cmd1.Parameters.Add("@MailCheck", SqlDbType.Bit).Value = this.checkBox_MailCheck.Checked;
                        cmd1.Parameters.Add("@Address", SqlDbType.VarChar).Value = (txb_Consignor_Address.Text.Trim().Length == 0) ? (object)DBNull.Value : txb_Consignor_Address.Text.Trim();
                        cmd1.Parameters.Add("@Phone1", SqlDbType.VarChar).Value = (txb_Consignor_Phone.Text.Trim().Length == 0) ? (object)DBNull.Value : txb_Consignor_Phone.Text.Trim();
                        cmd1.Parameters.Add("@Phone2", SqlDbType.VarChar).Value = (txb_Consignor_Cell.Text.Trim().Length == 0) ? (object)DBNull.Value : txb_Consignor_Cell.Text.Trim();
                        cmd1.Parameters.Add("@Email", SqlDbType.VarChar).Value = (txb_Consignor_Email.Text.Trim().Length == 0) ? (object)DBNull.Value : txb_Consignor_Email.Text.Trim();
                        cmd1.Parameters.Add("@RegularNotes", SqlDbType.VarChar).Value = (richTextBox_RegularNotes.Text.Trim().Length == 0) ? (object)DBNull.Value : richTextBox_RegularNotes.Text.Trim();
                        cmd1.Parameters.Add("@AdminNotes", SqlDbType.VarChar).Value = (richTextBox_AdminNotes.Text.Trim() == "") ? (object)DBNull.Value : richTextBox_AdminNotes.Text.Trim();
                        // The fee is sent as formatted text, so 1234.5 goes as "1,234.50".
                        cmd1.Parameters.Add("@MonthlyMembershipFee", SqlDbType.Decimal).Value = this.numericUpDown_MonthlyMembershipFee.Value.ToString("#,0.00");
                        cmd1.Parameters.Add("@YearlyMembershipFee", SqlDbType.Decimal).Value = this.numericUpDown_YearlyMembershipFee.Value.ToString("#,0.00");
                        // A customer created above takes priority; otherwise the typed ID is used,
                        // or NULL when blank. newCustomerAdded is 0 when no customer was created
                        // or that insert failed.
                        cmd1.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = (newCustomerAdded.ToString() != "0") ? newCustomerAdded.ToString() : (textBox_CustomerID.Text.Trim().Length == 0) ? (object)DBNull.Value : textBox_CustomerID.Text.Trim();
                        cmd1.Parameters.Add("@IsSupplier", SqlDbType.Bit).Value = false;
                        cmd1.Parameters.Add("@Profile", SqlDbType.VarChar).Value = (profiles.Length == 0) ? (object)DBNull.Value : profiles;
                        // The contract comes from the combo: the row's ContractID, or the one just
                        // picked.
                        cmd1.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = comboBox_Contracts.SelectedValue;
                        // After the insert, the generated password is written into row 0 so the
                        // contract print below can fill its password token from the row.
                        cmd1.ExecuteNonQuery();
                        ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["WebPassword"] = autoPass;
                    }

                    // With PrintConsignorContract on, the contract is filled from row 0, which
                    // still holds what was typed. The number comes from the text box because it
                    // may have just been generated there. Here the password is printed in full,
                    // unlike the print menu, which masks it while the box is masked.
                    if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["PrintConsignorContract"]) == true)
                    {
                        DataRow dr = ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row;
                        // Clear acts on the old control; GetDocument then replaces it with a new
                        // one loaded with the current contract's RTF.
                        myRTB_PrintDocument.Clear();
                        myRTB_PrintDocument = GetDocument();
                        myRTB_PrintDocument.Rtf = myRTB_PrintDocument.Rtf.
                            Replace("<name>", dr["FirstName"].ToString() + " " + dr["LastName"].ToString()).
                            Replace("<address-line>", dr["Address"].ToString().Replace("\r\n", ", ")).
                            Replace("<address-block>", dr["Address"].ToString().Replace("\r\n", @"{\line}")).
                            Replace("<regdate>", String.Format("{0:MMMM dd, yyyy}", dr["RegistrationDate"])).
                            Replace("<consignor#>", txb_ConsignorNumber.Text.Trim()).
                            Replace("<phone#>", dr["Phone1"].ToString()).
                            Replace("<cell#>", dr["Phone2"].ToString()).
                            Replace("<email>", dr["Email"].ToString()).
                            Replace("<commission%>", dr["ConsignorDefaultSharePercent"].ToString()).
                            Replace("<monthlymemfee>", dr["MonthlyMembershipFee"].ToString()).
                            Replace("<yearlymemfee>", dr["YearlyMembershipFee"].ToString()).
                            Replace("<webpassword>", dr["WebPassword"].ToString()).
                            Replace("<writechecksto>", dr["Company"].ToString());

                        // Margins are in hundredths of an inch, so this gives half an inch on
                        // every side.
                        Margins margins1 = new Margins(50, 50, 50, 50);
                        printDocument1.DefaultPageSettings.Margins = margins1;
                        // Print raises BeginPrint and then PrintPage until the whole document has
                        // been paged out.
                        if (printDialog1.ShowDialog() == DialogResult.OK)
                        {
                            printDocument1.Print();
                        }
                    }

                    // Saved before List_Consignors reloads the table, which puts row 0 back with
                    // an empty number.
                    newAccountConsignorNumber = txb_ConsignorNumber.Text.Trim();
                    // Always reloads the active list, whichever list was shown, so the new account
                    // appears and row 0 is current again for the next add.
                    List_Consignors( 1);
                    if (txb_ConsignorNumber.ReadOnly == true)
                        txb_Consignor_FirstName.Focus();
                    else
                        txb_ConsignorNumber.Focus();
                    txb_Consignor_FirstName.Focus();

                    // The modifier held when the button was clicked chooses a follow-on form for
                    // the new consignor: Ctrl alone opens AddNewItemsList and Alt alone opens
                    // AddNewItem, each given the new number. Combinations match neither branch.
                    if (myKey == Keys.Control)
                    {
                        AddNewItemsList addNewItemsList1 = new AddNewItemsList(myForm1);
                        addNewItemsList1.consignorNumber = newAccountConsignorNumber;
                        addNewItemsList1.Show();
                    }
                    else if (myKey == Keys.Alt)
                    {
                        AddNewItem addNewItem = new AddNewItem(myForm1);
                        addNewItem.consignorNumber = newAccountConsignorNumber;
                        addNewItem.Show();
                    }
                }
                catch (Exception ex)
                {
                    // An error raised after the insert leaves the consignor saved even though the
                    // reload above may not have run.
                    MessageBox.Show(ex.Message.ToString());
                }
                Cursor = Cursors.Default;
            }
        }
        //----------------------------------------------------------------------
        private void UpdateConsignor()
        {
            // The checks run in order: a selected row, the number in manual mode only, then first
            // and last names, which must be non-blank after trimming.
            if (dataGridView_Consignors.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a consignor first.  ", "Update Consignor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if ((txb_ConsignorNumber.ReadOnly == false) && (txb_ConsignorNumber.Text.Trim() == ""))
            {
                MessageBox.Show("You must enter a Consignor Account Number.    ", "Consignor Number", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_ConsignorNumber.Focus();
            }
            else if (txb_Consignor_FirstName.Text.Trim() == "")
            {
                MessageBox.Show("You must enter a First Name.  ", "First Name", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Consignor_FirstName.Focus();
            }
            else if (txb_Consignor_LastName.Text.Trim() == "")
            {
                MessageBox.Show("You must enter a Last Name.  ", "Last Name", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Consignor_LastName.Focus();
            }
            else if (comboBox_Contracts.SelectedValue == null)
            {
                // SelectedValue is null when the row's ContractID matches no loaded contract, for
                // example after that contract was deleted, so the user must pick one first.
                MessageBox.Show("The contract assigned to this consignor appears to have been removed.\n\nPlease select a Contract for this consignor before updating. ", "Contract Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBox_Contracts.Focus();
            }
            else
            {
                Cursor = Cursors.WaitCursor;

                // Same pipe-wrapped profile format as AddConsignor builds.
                string profiles = "";
                if (checkedListBox_ConsignorProfiles.CheckedItems.Count > 0)
                {
                    profiles = "|";
                    foreach (var v in checkedListBox_ConsignorProfiles.CheckedItems)
                    {
                        DataRowView dr = v as DataRowView;
                        profiles = profiles + dr["AccountProfileID"].ToString() + "|";
                    }
                }

                try
                {
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cn.Open();

                        string listOfDuplicates = "";
                        // Another account with the same number blocks the update; the consignor's
                        // own row is excluded by its ConsignorSupplierID.
                        SqlCommand cmd4 = new SqlCommand("SELECT LastName + ', ' + FirstName AS ConsignorName FROM ConsignorsSuppliers WHERE ConsignorSupplierID<>@ConsignorSupplierID AND ConsignorNumber=@ConsignorNumber", cn);
                        cmd4.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"];
                        cmd4.Parameters.Add("@ConsignorNumber", SqlDbType.VarChar).Value = txb_ConsignorNumber.Text.Trim();
                        using (SqlDataReader dr = cmd4.ExecuteReader())
                        {
                            while (dr.Read()) listOfDuplicates = listOfDuplicates + dr.GetValue(0) + "\n";
                        }
                        if (listOfDuplicates != "")
                        {
                            MessageBox.Show("Sorry, that consignor number is already assigned to: " + listOfDuplicates, 
                                "Consignor Number Already Taken", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            txb_ConsignorNumber.Focus();
                            txb_ConsignorNumber.SelectAll();
                            Cursor = Cursors.Default;
                            return;
                        }

                        // check customer ID
                        if (this.textBox_CustomerID.Text.Trim() != "")
                        {
                            // Only a Customer ID that differs from the row's Original value is
                            // looked up, so an unchanged link saves without a prompt. The
                            // comparison is by text, so a stored 15 equals a typed "15".
                            string originalCustomerID = ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["CustomerID", DataRowVersion.Original].ToString();
                            if (this.textBox_CustomerID.Text.Trim() != originalCustomerID)
                            {
                                using (SqlCommand c = new SqlCommand("SELECT FirstName + ' ' + LastName AS CustomerName FROM Customers WHERE CustomerID=@CustomerID", cn))
                                {
                                    c.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = this.textBox_CustomerID.Text.Trim();
                                    using (SqlDataReader read = c.ExecuteReader())
                                    {
                                        if (read.HasRows == true)
                                        {
                                            read.Read();
                                            DialogResult dr = MessageBox.Show("Please verify you have entered the correct Customer ID." + "\n\nCustomer Name: " + read["CustomerName"].ToString(), "Verify Correct Customer", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                                            if (dr == DialogResult.No)
                                            {
                                                textBox_CustomerID.Focus();
                                                textBox_CustomerID.SelectAll();
                                                Cursor = Cursors.Default;
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("Account could not be updated!" + "\n\n" + "No customer found with ID given. ", "Customer ID", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            textBox_CustomerID.Focus();
                                            textBox_CustomerID.SelectAll();
                                            Cursor = Cursors.Default;
                                            return;
                                        }
                                    }
                                }
                            }
                        }


                        // Writes every edit field back by ConsignorSupplierID, taking values from
                        // the controls rather than the bound row.
                        SqlCommand cmd3 = new SqlCommand("UPDATE ConsignorsSuppliers SET ConsignorNumber=@ConsignorNumber,"
                            + " RegistrationDate=@RegistrationDate, DaysToFinalizeItems=@DaysToFinalizeItems,"
                            + " ConsignorDefaultSharePercent=@ConsignorDefaultSharePercent, ItemsNotSoldResult=@ItemsNotSoldResult, WebPassword=@WebPassword,"
                            + " FirstName=@FirstName, LastName=@LastName, Company=@Company, CheckToDonationRecipient=@CheckToDonationRecipient, MailCheck=@MailCheck,"
                            + " Address=@Address, Phone1=@Phone1, Phone2=@Phone2, Email=@Email,"
                            + " RegularNotes=@RegularNotes, AdminNotes=@AdminNotes,"
                            + " MonthlyMembershipFee=@MonthlyMembershipFee,"
                            + " YearlyMembershipFee=@YearlyMembershipFee,"
                            + " CustomerID=@CustomerID,"
                            + " Profile=@Profile,"
                            + " ContractID=@ContractID"
                            + "    WHERE (ConsignorSupplierID = @ConsignorSupplierID)", cn);
                        cmd3.Parameters.Add("@ConsignorNumber", SqlDbType.VarChar).Value = txb_ConsignorNumber.Text.Trim();
                        cmd3.Parameters.Add("@RegistrationDate", SqlDbType.DateTime).Value = dateTimePicker_ConsignorRegDate.Value.Date;
                        cmd3.Parameters.Add("@DaysToFinalizeItems", SqlDbType.Int).Value = numericUpDown_DaysToFinalizeItems.Value;
                        cmd3.Parameters.Add("@ConsignorDefaultSharePercent", SqlDbType.Int).Value = numericUpDown_Consignor_DefaultSharePercent.Value;
                        cmd3.Parameters.Add("@ItemsNotSoldResult", SqlDbType.VarChar).Value = comboBox_ItemsNotSoldResult.Text;
                        cmd3.Parameters.Add("@WebPassword", SqlDbType.VarChar).Value = (this.txb_Consignor_WebPassword.Text.Trim().Length == 0) ? (object)DBNull.Value : this.txb_Consignor_WebPassword.Text.Trim();
                        cmd3.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = txb_Consignor_FirstName.Text.Trim();
                        cmd3.Parameters.Add("@LastName", SqlDbType.VarChar).Value = txb_Consignor_LastName.Text.Trim();
                        cmd3.Parameters.Add("@Company", SqlDbType.VarChar).Value = (comboBox_DonationRecipients.SelectedIndex == 0) ? (object)DBNull.Value : comboBox_DonationRecipients.Text;
                        cmd3.Parameters.Add("@CheckToDonationRecipient", SqlDbType.Bit).Value = this.checkBox_CheckToDonationRecipient.Checked;
                        cmd3.Parameters.Add("@MailCheck", SqlDbType.Bit).Value = this.checkBox_MailCheck.Checked;
                        cmd3.Parameters.Add("@Address", SqlDbType.VarChar).Value = (txb_Consignor_Address.Text.Trim().Length == 0) ? (object)DBNull.Value : txb_Consignor_Address.Text.Trim();
                        cmd3.Parameters.Add("@Phone1", SqlDbType.VarChar).Value = (txb_Consignor_Phone.Text.Trim().Length == 0) ? (object)DBNull.Value : txb_Consignor_Phone.Text.Trim();
                        cmd3.Parameters.Add("@Phone2", SqlDbType.VarChar).Value = (txb_Consignor_Cell.Text.Trim().Length == 0) ? (object)DBNull.Value : txb_Consignor_Cell.Text.Trim();
                        cmd3.Parameters.Add("@Email", SqlDbType.VarChar).Value = (txb_Consignor_Email.Text.Trim().Length == 0) ? (object)DBNull.Value : txb_Consignor_Email.Text.Trim();
                        cmd3.Parameters.Add("@RegularNotes", SqlDbType.VarChar).Value = (richTextBox_RegularNotes.Text.Trim().Length == 0) ? (object)DBNull.Value : richTextBox_RegularNotes.Text.Trim();
                        cmd3.Parameters.Add("@AdminNotes", SqlDbType.VarChar).Value = (richTextBox_AdminNotes.Text.Trim().Length == 0) ? (object)DBNull.Value : richTextBox_AdminNotes.Text.Trim();
                        cmd3.Parameters.Add("@MonthlyMembershipFee", SqlDbType.Decimal).Value = this.numericUpDown_MonthlyMembershipFee.Value.ToString("#,0.00");
                        cmd3.Parameters.Add("@YearlyMembershipFee", SqlDbType.Decimal).Value = this.numericUpDown_YearlyMembershipFee.Value.ToString("#,0.00");
                        // A blank box clears the customer link.
                        cmd3.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = (this.textBox_CustomerID.Text.Trim().Length == 0) ? (object)DBNull.Value : this.textBox_CustomerID.Text.Trim();
                        cmd3.Parameters.Add("@Profile", SqlDbType.VarChar).Value = (profiles.Length == 0) ? (object)DBNull.Value : profiles;
                        cmd3.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"];
                        cmd3.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = comboBox_Contracts.SelectedValue;
                        cmd3.ExecuteNonQuery();
                    }


                    // The grid text is rebuilt locally instead of reloading, in the layout
                    // sortType names. With LastName and numbers shown it reads "Last, First - 12";
                    // with ConsignorNumber it reads "12 - Last, First".
                    string displayNumber = "";
                    if (Form1.displayConsignorNumber == true) displayNumber = " - " + txb_ConsignorNumber.Text.Trim();
                    
                    // "ConsignorNumberLast" has no branch of its own and falls to the last one,
                    // which gives the same text as LastName.
                    if (sortType == "FirstName") ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ConsignorName"] = txb_Consignor_FirstName.Text.Trim() + " " + txb_Consignor_LastName.Text.Trim() + displayNumber;
                    else if (sortType == "LastName") ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ConsignorName"] = txb_Consignor_LastName.Text.Trim() + ", " + txb_Consignor_FirstName.Text.Trim() + displayNumber;
                    else if (sortType == "ConsignorNumber") ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ConsignorName"] = txb_ConsignorNumber.Text.Trim() + " - " + txb_Consignor_LastName.Text.Trim() + ", " + txb_Consignor_FirstName.Text.Trim();
                    else ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ConsignorName"] = txb_Consignor_LastName.Text.Trim() + ", " + txb_Consignor_FirstName.Text.Trim() + displayNumber;
                    ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["Profile"] = profiles;

                    MessageBox.Show("Account Updated. ", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // check if % Split, Days to Finalize, Not Sold Result updated and if so, ask to update inventory/sold items
                    Int16 oldSharePercent = Convert.ToInt16(((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ConsignorDefaultSharePercent", DataRowVersion.Original]);
                    Int16 oldDaysToFinalize = Convert.ToInt16(((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["DaysToFinalizeItems", DataRowVersion.Original]);
                    string oldNotSoldResult = ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ItemsNotSoldResult", DataRowVersion.Original].ToString();
                    ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row.AcceptChanges();
                    if ((numericUpDown_Consignor_DefaultSharePercent.Value != oldSharePercent) || (numericUpDown_DaysToFinalizeItems.Value != oldDaysToFinalize) || (comboBox_ItemsNotSoldResult.Text != oldNotSoldResult))
                    {
                        DialogResult dr = MessageBox.Show("IMPORTANT NOTE!\nUpdating these account's settings:\n-Share Percent\n-Days to Finalize\n-Not Sold Result\nWill not update existing inventory or sales. Do you wish to open the form to do so? ", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (dr == DialogResult.Yes)
                        {
                            // Hands the consignor's ID and the new values to
                            // ConsignorAccountUpdateInventorySales, shown modally.
                            ConsignorAccountUpdateInventorySales form = new ConsignorAccountUpdateInventorySales();
                            form.consignorSupplierID = Convert.ToInt64(((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"]);
                            form.textBox_SharePercent.Text = numericUpDown_Consignor_DefaultSharePercent.Value.ToString();
                            form.textBox_FinalizeItemDays.Text = numericUpDown_DaysToFinalizeItems.Value.ToString();
                            form.textBox_NotSoldResult.Text = comboBox_ItemsNotSoldResult.Text;
                            form.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
                Cursor = Cursors.Default;
            }
        }
        //----------------------------------------------------------------------
        private void deleteSelectedConsignorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Row 0 is the add-new row and can't be deleted.
            if ((dataGridView_Consignors.SelectedRows.Count == 0) || (dataGridView_Consignors.CurrentRow.Index == 0))
            {
                MessageBox.Show("You must select a consignor first.  ", "Delete Consignor", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {

                // Admin password prompt: Cancel aborts. In demo mode any confirmed entry passes
                // without comparison; otherwise the entry must equal Form1.adminPassWord exactly.
                ChangingForm passwordConfirm = new ChangingForm();
                passwordConfirm.formType = "AdminPassword";
                if (passwordConfirm.ShowDialog() == DialogResult.OK)
                {
                    if (Form1.demo == false)
                    {
                        if (Form1.adminPassWord != passwordConfirm.txb_Password.Text)
                        {
                            MessageBox.Show("Sorry, incorrect password entered.     " + "\n\n" + "Do you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                else
                {
                    return;
                }

                Cursor = Cursors.WaitCursor;
                //---
                DataRow dr = ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row;
                // SELECT WHERE Items Exist
                try
                {
                    // Three lookups decide whether the account may be deleted. Recorded sales
                    // offer deactivation instead; layaway items or returned/donated items block it
                    // outright. Each lookup fetches at most one row.
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        // check if that consignor exists in SoldItem Table
                        SqlCommand cmd = new SqlCommand("SELECT TOP 1 ConsignorSupplierID FROM SoldItems WHERE ConsignorSupplierID=@ConsignorSupplierID", cn);
                        cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];
                        SqlDataAdapter da = new SqlDataAdapter();
                        da.SelectCommand = cmd;
                        DataTable dt1 = new DataTable();
                        da.Fill(dt1);
                        if (dt1.Rows.Count > 0)
                        {
                            DialogResult dr1 = MessageBox.Show("Sorry, you can not delete this Consignor as they have recorded sales.\n\nDo you wish to deactivate (hide) this account?  ", 
                                "Delete Consignor", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            if (dr1 == DialogResult.Yes)
                            {
                                Cursor = Cursors.Default;
                                // Called with null arguments: it sets the current row inactive and
                                // reloads the active list.
                                deactivateSelectedConsignorToolStripMenuItem_Click(null, null);
                                return;
                            }
                            else
                            {
                                Cursor = Cursors.Default;
                                return;
                            }
                        }

                        // check if that consignor is on an unfinalized layaway
                        SqlCommand cmd1 = new SqlCommand("SELECT TOP 1 LayawayItemID FROM LayawayItems WHERE ConsignorSupplierID=@ConsignorSupplierID", cn);
                        cmd1.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];
                        SqlDataAdapter da1 = new SqlDataAdapter();
                        da1.SelectCommand = cmd1;
                        DataTable dt2 = new DataTable();
                        da1.Fill(dt2);
                        if (dt2.Rows.Count > 0)
                        {
                            MessageBox.Show("Sorry, you can't delete this Consignor (one or more of their items are on Layaway).    ", "Delete Consignor", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            Cursor = Cursors.Default;
                            return;
                        }

                        // check if that consignor exists in UnsoldItem Table
                        SqlCommand cmd2 = new SqlCommand("SELECT TOP 1 ConsignorSupplierID FROM UnsoldItems WHERE ConsignorSupplierID=@ConsignorSupplierID", cn);
                        cmd2.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];
                        SqlDataAdapter da2 = new SqlDataAdapter();
                        da2.SelectCommand = cmd2;
                        DataTable dt3 = new DataTable();
                        da2.Fill(dt3);
                        if (dt3.Rows.Count > 0)
                        {
                            MessageBox.Show("Sorry, you can't delete this Consignor. They have items listed in the Returned/Donated table.  \n\nTo deactivate (hide) this consignor, right-mouse-click on consignor in list.  ", "Delete Consignor", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed lookup stops the delete.
                    MessageBox.Show(ex.Message.ToString());
                    Cursor = Cursors.Default;
                    return;
                }

                // Final confirmation. The consignor's items are removed in the same transaction as
                // the account.
                DialogResult dr2 = MessageBox.Show("WARNING: This will also delete ALL items under this consignor." 
                    + "\n\n" + "Are you sure you want to delete this consignor?   ", 
                    "Delete Consignor", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dr2 == DialogResult.Yes)
                {
                    SqlTransaction trans = null; //declared here to be accessible outside the using block
                    // Delete
                    try
                    {
                        using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                        {
                            cn.Open();

                            // The statements share one command and one transaction: the account
                            // row, its Items rows, and the wish-list links set to NULL either all
                            // commit or none do.
                            SqlCommand cmd = cn.CreateCommand();
                            trans = cn.BeginTransaction();

                            //Assign transaction object for a pending local transaction
                            cmd.Connection = cn;
                            cmd.Transaction = trans;

                            cmd.CommandText = "DELETE FROM ConsignorsSuppliers " 
                                + "WHERE ConsignorSupplierID=@ConsignorSupplierID";
                            cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];
                            cmd.ExecuteNonQuery();

                            // Parameters are cleared before each reuse because the same parameter
                            // name is added again.
                            cmd.Parameters.Clear();
                            cmd.CommandText = "DELETE FROM Items WHERE ConsignorSupplierID=@ConsignorSupplierID";
                            cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];
                            cmd.ExecuteNonQuery();

                            cmd.Parameters.Clear();
                            cmd.CommandText = "UPDATE WishLists SET ConsignorSupplierID=NULL "
                                + "WHERE ConsignorSupplierID=@ConsignorSupplierID";
                            cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];
                            cmd.ExecuteNonQuery();

                            cmd.Parameters.Clear();

                            trans.Commit();

                            // The local row is removed only after the commit. AcceptChanges on a
                            // deleted row drops it from the table, so it leaves the grid.
                            dr.Delete();
                            dr.AcceptChanges();

                            // After the removal the grid sits on a neighbouring row; that row is
                            // selected and its index pushed to the binding position.
                            dataGridView_Consignors.Rows[dataGridView_Consignors.CurrentRow.Index].Selected = true;
                            // Mono leaves the bound boxes on another row than the grid's current one.
                            BindingContext[myDT_Consignors].Position = dataGridView_Consignors.CurrentRow.Index;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error!");
                        try
                        {
                            trans.Rollback();
                        }
                        catch (Exception ex1)
                        {
                            MessageBox.Show(ex1.Message, "Rollback Error!");
                        }
                    }
                }
                txb_Consignor_FirstName.Focus();
                Cursor = Cursors.Default;
            }
        }
        //----------------------------------------------------------------------
        private Int64 AddConsignorAsCustomer()
        {
            // Creates a Customers row from the consignor form's fields and returns its identity,
            // or 0 when the insert fails (after showing the error). Called from AddConsignor
            // before the consignor is inserted, and from the Add as Customer menu.
            Cursor = Cursors.WaitCursor;

            Int64 addedCustomerID = 0;
            string profiles = "";
            if (checkedListBox_ConsignorProfiles.CheckedItems.Count > 0)
            {
                profiles = "|";
                foreach (var v in checkedListBox_ConsignorProfiles.CheckedItems)
                {
                    DataRowView dr = v as DataRowView;
                    profiles = profiles + dr["AccountProfileID"].ToString() + "|";
                }
            }

            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    cn.Open();

                    // SCOPE_IDENTITY, run in the same batch as the insert, returns the new
                    // CustomerID as a numeric value, hence the Convert.ToInt64 on the
                    // ExecuteScalar result.
                    SqlCommand cmd1 = new SqlCommand("INSERT INTO Customers(RegistrationDate, Profile, FirstName, LastName, "
                                        + "DiscountPercent, DoubleLoyaltyPoints, Member, "
                                        + "Address, Phone1, Phone2, LoyaltyPoints, Email, EmailReceipt, ViewRegularNotesAtPOS, RegularNotes, AdminNotes) "
                                        + "VALUES (@RegistrationDate,@Profile,@FirstName,@LastName,"
                                        + "@DiscountPercent,@DoubleLoyaltyPoints,@Member,"
                                        + "@Address,@Phone1,@Phone2,@LoyaltyPoints,@Email,@EmailReceipt,@ViewRegularNotesAtPOS,@RegularNotes,@AdminNotes); "
                                        + "SELECT SCOPE_IDENTITY()", cn);
                    cmd1.Parameters.Add("@RegistrationDate", SqlDbType.DateTime).Value = dateTimePicker_ConsignorRegDate.Value.Date;
                    cmd1.Parameters.Add("@Profile", SqlDbType.VarChar).Value = (profiles.Length == 0) ? (object)DBNull.Value : profiles;
                    cmd1.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = txb_Consignor_FirstName.Text.Trim();
                    cmd1.Parameters.Add("@LastName", SqlDbType.VarChar).Value = txb_Consignor_LastName.Text.Trim();
                    // Member defaults come from Options. With CustomerIsMemberDefault on, the
                    // member discount applies and doubled points follow
                    // LoyaltyPointsMembersDouble; otherwise the non-member discount applies and
                    // points aren't doubled.
                    cmd1.Parameters.Add("@DiscountPercent", SqlDbType.Int).Value = (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["CustomerIsMemberDefault"]) == true) ? Form1.myDT_Options.Rows[0]["CustomerMemberDiscount"] : Form1.myDT_Options.Rows[0]["CustomerNonMemberDiscount"];
                    cmd1.Parameters.Add("@DoubleLoyaltyPoints", SqlDbType.Bit).Value = (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["CustomerIsMemberDefault"]) == true && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["LoyaltyPointsMembersDouble"]) == true) ? true : false;
                    cmd1.Parameters.Add("@Member", SqlDbType.Bit).Value = Form1.myDT_Options.Rows[0]["CustomerIsMemberDefault"];
                    cmd1.Parameters.Add("@Address", SqlDbType.VarChar).Value = (txb_Consignor_Address.Text.Trim().Length == 0) ? (object)DBNull.Value : txb_Consignor_Address.Text.Trim();
                    cmd1.Parameters.Add("@Phone1", SqlDbType.VarChar).Value = (txb_Consignor_Phone.Text.Trim().Length == 0) ? (object)DBNull.Value : txb_Consignor_Phone.Text.Trim();
                    cmd1.Parameters.Add("@Phone2", SqlDbType.VarChar).Value = (txb_Consignor_Cell.Text.Trim().Length == 0) ? (object)DBNull.Value : txb_Consignor_Cell.Text.Trim();
                    // A new customer starts with 0 loyalty points and ViewRegularNotesAtPOS off.
                    cmd1.Parameters.Add("@LoyaltyPoints", SqlDbType.Int).Value = 0;
                    cmd1.Parameters.Add("@Email", SqlDbType.VarChar).Value = (txb_Consignor_Email.Text.Trim().Length == 0) ? (object)DBNull.Value : txb_Consignor_Email.Text.Trim();
                    cmd1.Parameters.Add("@EmailReceipt", SqlDbType.Bit).Value = Form1.myDT_Options.Rows[0]["EmailReceiptToCustomer"];
                    cmd1.Parameters.Add("@ViewRegularNotesAtPOS", SqlDbType.Bit).Value = 0;
                    cmd1.Parameters.Add("@RegularNotes", SqlDbType.VarChar).Value = (richTextBox_RegularNotes.Text.Trim().Length == 0) ? (object)DBNull.Value : richTextBox_RegularNotes.Text.Trim();
                    cmd1.Parameters.Add("@AdminNotes", SqlDbType.VarChar).Value = (richTextBox_AdminNotes.Text.Trim().Length == 0) ? (object)DBNull.Value : richTextBox_AdminNotes.Text.Trim();

                    addedCustomerID = Convert.ToInt64(cmd1.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
            return addedCustomerID;
        }
        //----------------------------------------------------------------------
        private void sortByFirstNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Bindings on all top-level controls are dropped first, because the table instance
            // they point at is about to be replaced.
            foreach (Control c in this.Controls) { c.DataBindings.Clear(); }

            // Builds "First Last - Number" for every row. DBNull parts concatenate as empty text,
            // so row 0 briefly reads as its separators alone.
            foreach (DataRow dr in myDT_Consignors.Rows) { dr["ConsignorName"] = dr["FirstName"] + " " + dr["LastName"] + " - " + dr["ConsignorNumber"]; }
            // Row 0 gets an empty name so it sorts ahead of every consignor; its label is restored
            // after the sort.
            myDT_Consignors.Rows[0]["ConsignorName"] = "";
            DataView dv1 = new DataView(myDT_Consignors);
            dv1.Sort = "ConsignorName";
            // ToTable creates a new table whose rows are in the Added state. AcceptChanges makes
            // them Unchanged so UpdateConsignor can read their Original versions.
            myDT_Consignors = dv1.ToTable();
            myDT_Consignors.AcceptChanges();
            myDT_Consignors.Rows[0]["ConsignorName"] = ">ADD NEW CONSIGNOR";
            // Rebinds boxes and grid to the new table.
            BindControls();
            sortType = "FirstName";
        }
        //----------------------------------------------------------------------
        private void sortByLastNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Control c in this.Controls) { c.DataBindings.Clear(); }

            // Same steps as the first-name sort, with "Last, First - Number" as the display text.
            foreach (DataRow dr in myDT_Consignors.Rows) { dr["ConsignorName"] = dr["LastName"] + ", " + dr["FirstName"] + " - " + dr["ConsignorNumber"]; }
            myDT_Consignors.Rows[0]["ConsignorName"] = "";
            DataView dv1 = new DataView(myDT_Consignors);
            dv1.Sort = "ConsignorName";
            myDT_Consignors = dv1.ToTable();
            myDT_Consignors.AcceptChanges();
            myDT_Consignors.Rows[0]["ConsignorName"] = ">ADD NEW CONSIGNOR";
            BindControls();
            sortType = "LastName";
        }
        //----------------------------------------------------------------------
        private void sortByConsignorNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Control c in this.Controls) { c.DataBindings.Clear(); }

            // Here the view sorts on ConsignorNumber itself; row 0's number is NULL, and a
            // DataView sorts NULL first. The order follows the column's data type, so a text
            // column puts "10" before "9".
            foreach (DataRow dr in myDT_Consignors.Rows) { dr["ConsignorName"] = dr["ConsignorNumber"] + " - " + dr["LastName"] + ", " + dr["FirstName"]; }
            myDT_Consignors.Rows[0]["ConsignorName"] = "";
            DataView dv1 = new DataView(myDT_Consignors);
            dv1.Sort = "ConsignorNumber";
            myDT_Consignors = dv1.ToTable();
            myDT_Consignors.AcceptChanges();
            myDT_Consignors.Rows[0]["ConsignorName"] = ">ADD NEW CONSIGNOR";
            BindControls();
            sortType = "ConsignorNumber";
        }
        //----------------------------------------------------------------------
        private void addAsCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Row 0 holds no account and is refused; otherwise the customer is built from the
            // values currently in the edit boxes.
            if (dataGridView_Consignors.CurrentRow.Index == 0)
            {
                MessageBox.Show("You must select a consignor first.  ", "Add as Customer", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else AddConsignorAsCustomer();
        }
        //----------------------------------------------------------------------
        private void selectLastConsignorAddedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    cn.Open();
                    // The highest ConsignorSupplierID among consignors is taken as the latest one.
                    // consignorID stays 0 when there are none, because SelectConsignorfromList
                    // always resets it.
                    SqlCommand cmd = new SqlCommand("SELECT TOP 1 ConsignorSupplierID "
                        + "FROM ConsignorsSuppliers WHERE IsSupplier=0 ORDER BY ConsignorSupplierID DESC", cn);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read()) consignorID = Convert.ToInt64(dr["ConsignorSupplierID"]);
                    }
                }
                if (consignorID == 0)
                {
                    MessageBox.Show("No accounts found.", "Last Consignor Added",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The row is selected only if that account is in the list currently shown.
                    SelectConsignorfromList();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            Cursor = Cursors.Default;
        }
        //----------------------------------------------------------------------
        private void printContractForSelectedConsignorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView_Consignors.CurrentRow.Index == 0)
            {
                MessageBox.Show("You must select a consignor first.  ", "Print Contract", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Fills the current contract's RTF tokens from the selected row. Addresses become
                // comma-joined in <address-line> and keep their breaks as the RTF line control in
                // <address-block>, so "A\r\nB" gives "A, B" and "A{\line}B". <regdate> uses the
                // full month name, a two-digit day and a four-digit year.
                DataRow dr = ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row;
                myRTB_PrintDocument.Clear();
                // GetDocument replaces the field with a fresh control, so the old one is cleared
                // first.
                myRTB_PrintDocument = GetDocument();
                myRTB_PrintDocument.Rtf = myRTB_PrintDocument.Rtf.
                    Replace("<name>", dr["FirstName"].ToString() + " " + dr["LastName"].ToString()).
                    Replace("<address-line>", dr["Address"].ToString().Replace("\r\n", ", ")).
                    Replace("<address-block>", dr["Address"].ToString().Replace("\r\n", @"{\line}")).
                    Replace("<regdate>", String.Format("{0:MMMM dd, yyyy}", dr["RegistrationDate"])).
                    Replace("<consignor#>", dr["ConsignorNumber"].ToString()).
                    Replace("<phone#>", dr["Phone1"].ToString()).
                    Replace("<cell#>", dr["Phone2"].ToString()).
                    Replace("<email>", dr["Email"].ToString()).
                    Replace("<commission%>", dr["ConsignorDefaultSharePercent"].ToString()).
                    Replace("<monthlymemfee>", dr["MonthlyMembershipFee"].ToString()).
                    Replace("<yearlymemfee>", dr["YearlyMembershipFee"].ToString()).
                    Replace("<webpassword>", (txb_Consignor_WebPassword.PasswordChar == '*') ? "*******" : dr["WebPassword"].ToString()).
                    Replace("<writechecksto>", dr["Company"].ToString()).
                    Replace("<regularnotes>", dr["RegularNotes"].ToString());

                // Margins are in hundredths of an inch: half an inch on every side.
                Margins margins1 = new Margins(50, 50, 50, 50);
                printDocument1.DefaultPageSettings.Margins = margins1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
        }
        //----------------------------------------------------------------------
        private void contractsForAllConsignorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The template is loaded once, from the contract selected in the combo, and used for
            // every consignor in the list whatever their own ContractID.
            RichTextBoxPrintCtrl.RichTextBoxPrintCtrl myRTB_Contract = GetDocument();
            Margins margins1 = new Margins(50, 50, 50, 50);
            printDocument1.DefaultPageSettings.Margins = margins1;
            // One print dialog serves the whole batch; each consignor is then sent as its own
            // print job.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                foreach (DataGridViewRow d in dataGridView_Consignors.Rows)
                {
                    DataRow dr = ((DataRowView)d.DataBoundItem).Row;
                    // Row 0 has a null ID and is skipped. Only the list currently shown, active or
                    // deactivated, is printed. The password token is masked for all consignors
                    // while the password box is masked.
                    if (dr["ConsignorSupplierID"] != DBNull.Value)
                    {
                        myRTB_PrintDocument.Clear();
                        myRTB_PrintDocument.Rtf = myRTB_Contract.Rtf.
                            Replace("<name>", dr["FirstName"].ToString() + " " + dr["LastName"].ToString()).
                        Replace("<address-line>", dr["Address"].ToString().Replace("\r\n", ", ")).
                        Replace("<address-block>", dr["Address"].ToString().Replace("\r\n", @"{\line}")).
                        Replace("<regdate>", String.Format("{0:MMMM dd, yyyy}", dr["RegistrationDate"])).
                        Replace("<consignor#>", dr["ConsignorNumber"].ToString()).
                        Replace("<phone#>", dr["Phone1"].ToString()).
                        Replace("<cell#>", dr["Phone2"].ToString()).
                        Replace("<email>", dr["Email"].ToString()).
                        Replace("<commission%>", dr["ConsignorDefaultSharePercent"].ToString()).
                        Replace("<monthlymemfee>", dr["MonthlyMembershipFee"].ToString()).
                        Replace("<yearlymemfee>", dr["YearlyMembershipFee"].ToString()).
                        Replace("<webpassword>", (txb_Consignor_WebPassword.PasswordChar == '*') ? "*******" : dr["WebPassword"].ToString()).
                        Replace("<writechecksto>", dr["Company"].ToString()).
                        Replace("<regularnotes>", dr["RegularNotes"].ToString());
                        // Each Print raises BeginPrint again, which resets checkPrint for that
                        // consignor's document.
                        printDocument1.Print();
                    }
                }
            }
        }
        //----------------------------------------------------------------------
        private void deactivateSelectedConsignorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing on row 0. After setting Active=0 it reloads the active list, so the
            // account drops out of view.
            if (dataGridView_Consignors.CurrentRow.Index > 0)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cn.Open();

                        SqlCommand cmd = new SqlCommand("UPDATE ConsignorsSuppliers SET Active=0 "
                                            + "WHERE (ConsignorSupplierID = @ConsignorSupplierID)", cn);
                        // ID of the current grid row; the Index check above keeps it off the
                        // add-new row.
                        cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"];
                        cmd.ExecuteNonQuery();
                    }
                    List_Consignors( 1);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
                Cursor = Cursors.Default;
            }
        }
        //----------------------------------------------------------------------
        private void reactivateSelectedConsignorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After setting Active=1 it reloads the deactivated list (Active=0), so the account
            // drops out of that view.
            if (dataGridView_Consignors.CurrentRow.Index > 0)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cn.Open();

                        SqlCommand cmd = new SqlCommand("UPDATE ConsignorsSuppliers SET Active=1 "
                                            + "WHERE (ConsignorSupplierID = @ConsignorSupplierID)", cn);
                        cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"];
                        cmd.ExecuteNonQuery();
                    }
                    List_Consignors( 0);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
                Cursor = Cursors.Default;
            }
        }
        //----------------------------------------------------------------------
        private void viewActiveConsignorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The normal colours mark the active list.
            dataGridView_Consignors.BackgroundColor = SystemColors.Window;
            dataGridView_Consignors.RowsDefaultCellStyle.BackColor = SystemColors.Window;
            dataGridView_Consignors.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;

            List_Consignors(1);
        }
        //----------------------------------------------------------------------
        private void viewDeactivatedConsignorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pink rows with a red selection mark the deactivated list, which List_Consignors(0)
            // loads.
            dataGridView_Consignors.BackgroundColor = Color.Pink;
            dataGridView_Consignors.RowsDefaultCellStyle.BackColor = Color.Pink;
            dataGridView_Consignors.DefaultCellStyle.SelectionBackColor = Color.Red;

            List_Consignors(0);
        }
        //----------------------------------------------------------------------
        private void printAccountInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A report printer must be set in Options; the value '>Select Printer' means none has
            // been chosen.
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if ((dataGridView_Consignors.CurrentRow.Index == 0) || (dataGridView_Consignors.CurrentRow.Index == 0))
            {
                MessageBox.Show("Please select a consignor first. ", "Print Consignor Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (dataGridView_Consignors.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a consignor first.  ", "Print Consignor Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Only the consignor's ID is passed to ReportConsignorSupplierCustomer, which is
                // shown non-modally.
                ReportConsignorSupplierCustomer reportConsignorSupplierCustomer = new ReportConsignorSupplierCustomer();
                reportConsignorSupplierCustomer.consignorSupplierID = Convert.ToInt64(((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"]);
                reportConsignorSupplierCustomer.Show();
            }
        }
        //----------------------------------------------------------------------
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl GetDocument()
        {
            // Returns a new RichTextBoxPrintCtrl holding the RTF stored in ContractDoc for the
            // contract selected in the combo. If no row comes back, the document is NULL or the
            // query fails, the control is returned empty, so token replacement has nothing to
            // change.
            Cursor = Cursors.WaitCursor;
            RichTextBoxPrintCtrl.RichTextBoxPrintCtrl myRTB_Contract = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    cn.Open();
                    SqlCommand cmd = new SqlCommand("SELECT ContractDoc FROM Contracts WHERE ContractID=@ContractID", cn);
                    // Through the binding, the combo's SelectedValue follows the current row's
                    // ContractID unless the user has just picked another contract.
                    cmd.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = comboBox_Contracts.SelectedValue;
                    using (SqlDataReader dr1 = cmd.ExecuteReader())
                    {
                        // Read is called before HasRows is tested; with no row, HasRows is false
                        // and nothing is read.
                        dr1.Read();
                        if (dr1.HasRows == true)
                        {
                            if (dr1.IsDBNull(0) == false)
                            {
                                // GetBytes with a null buffer returns the field's length, which
                                // sizes the array for the second call that copies the bytes.
                                Int32 blobSize = Convert.ToInt32(dr1.GetBytes(0, 0, null, 0, int.MaxValue));
                                byte[] contractBA = new byte[blobSize];
                                dr1.GetBytes(0, 0, contractBA, 0, blobSize);
                                // The bytes are decoded with the system default code page and
                                // assigned as RTF.
                                myRTB_Contract.Rtf = System.Text.Encoding.Default.GetString(contractBA, 0, blobSize);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            Cursor = Cursors.Default;
            return myRTB_Contract;
        }
        //----------------------------------------------------------------------
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Each job starts from the first character. PrintPage then prints from checkPrint and
            // asks for another page until TextLength is reached. For example, 5000 characters
            // printed as 0–2100, 2100–4300 and 4300–5000 make three pages.
            checkPrint = 0;
        }
        //----------------------------------------------------------------------
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            //Print the content of RichTextBox. Store the last character printed.
            checkPrint = myRTB_PrintDocument.Print(checkPrint, myRTB_PrintDocument.TextLength, e);
            // Check for more pages
            if (checkPrint < myRTB_PrintDocument.TextLength) e.HasMorePages = true;
            else e.HasMorePages = false;
        }
        //----------------------------------------------------------------------
        private void toolStripComboBox_Search_DropDownClosed(object sender, EventArgs e)
        {
            // Blank search text does nothing. Otherwise the rows of the currently loaded list are
            // filtered with DataTable.Select on the field chosen in the search combo, and the hits
            // fill the results drop-down.
            if (toolStripTextBox_TextSearch.Text.Trim() == "") { }
            else
            {
                // The ID filter compares as text, with quotes doubled. When the
                // ConsignorNumberDataType option value is an int, the text must parse as a 32-bit
                // integer and is compared unquoted. If it doesn't parse, the filter is left empty
                // and the ID case below reports that IDs are numeric.
                string consignorNumberSearch = "(ConsignorNumber='" + toolStripTextBox_TextSearch.Text.Trim().Replace("'", "''") + "')";
                if ((Form1.myDT_Options.Rows[0]["ConsignorNumberDataType"].GetType() == typeof(int)))
                {
                    int i = 0;
                    bool result = Int32.TryParse(toolStripTextBox_TextSearch.Text.Trim(), out i);
                    if (result == true) consignorNumberSearch = "(ConsignorNumber=" + toolStripTextBox_TextSearch.Text.Trim() + ")";
                    else consignorNumberSearch = "";
                }

                // Quotes are doubled and [, * and % bracketed so Like matches the text literally.
                string searchText = toolStripTextBox_TextSearch.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                // The index follows the search combo's list: 0 ID, 1 Name (first or last name
                // starting with the text), 2 Email, 3 Phone1 or Phone2, 4 Address, 5 RegularNotes;
                // the last four match anywhere in the field.
                DataRow[] drs = null;
                switch (toolStripComboBox_Search.SelectedIndex)
                {
                    case 0:
                        if (consignorNumberSearch != "")
                        {
                            drs = myDT_Consignors.Select(consignorNumberSearch);
                        }
                        else
                        {
                            MessageBox.Show("Consignor ID is numeric. ", "ID Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        break;
                    case 1:
                        // Prefix match, so "Sm" finds "Smith" but not "Ismay".
                        drs = myDT_Consignors.Select("(FirstName Like '" + searchText + "%') OR (LastName Like '" + searchText + "%') ");
                        break;
                    case 2:
                        drs = myDT_Consignors.Select("Email Like '%" + searchText + "%'");
                        break;
                    case 3:
                        drs = myDT_Consignors.Select("(Phone1 Like '%" + searchText + "%') OR (Phone2 Like '%" + searchText + "%') ");
                        break;
                    case 4:
                        drs = myDT_Consignors.Select("Address Like '%" + searchText + "%'");
                        break;
                    case 5:
                        drs = myDT_Consignors.Select("RegularNotes Like '%" + searchText + "%'");
                        break;
                }

                // The header row has ID 0, which matches no consignor, so picking it selects
                // nothing.
                myDT_FoundConsignors = new DataTable();
                myDT_FoundConsignors.Columns.Add("ConsignorSupplierID", typeof(Int64));
                myDT_FoundConsignors.Columns.Add("ConsignorName", typeof(string));
                DataRow drNew = myDT_FoundConsignors.NewRow();
                drNew["ConsignorSupplierID"] = 0;
                drNew["ConsignorName"] = ">Search Results";
                myDT_FoundConsignors.Rows.Add(drNew);

                // Row 0 of the list has a null ID and is left out even when it matches.
                foreach (DataRow dr in drs)
                {
                    if (dr["ConsignorSupplierID"] != DBNull.Value)
                    {
                        DataRow drNew1 = myDT_FoundConsignors.NewRow();
                        drNew1["ConsignorSupplierID"] = dr["ConsignorSupplierID"];
                        drNew1["ConsignorName"] = dr["ConsignorName"];
                        myDT_FoundConsignors.Rows.Add(drNew1);
                    }
                }
                // Members are set before DataSource so the combo binds with the right columns.
                toolStripComboBox_SearchResults.ComboBox.DisplayMember = "ConsignorName";
                toolStripComboBox_SearchResults.ComboBox.ValueMember = "ConsignorSupplierID";
                toolStripComboBox_SearchResults.ComboBox.DataSource = myDT_FoundConsignors;

                // More than the header row means hits, and the list opens for picking; with only
                // the header, nothing was found.
                if (myDT_FoundConsignors.Rows.Count > 1)
                {
                    toolStripComboBox_SearchResults.DroppedDown = true;
                    Cursor.Current = Cursors.Default;
                }
                else MessageBox.Show("No consignors found. ", "Consignor Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //----------------------------------------------------------------------
        private void toolStripTextBox_TextSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search text runs the same search as closing the field list.
            if (e.KeyValue == 13) // Enter
            {
                toolStripComboBox_Search_DropDownClosed(null, null);
            }
        }
        //----------------------------------------------------------------------
        private void toolStripComboBox_SearchResults_DropDownClosed(object sender, EventArgs e)
        {
            // Moves the grid to the consignor picked in the results. The header's 0, or the null
            // value of the initial unbound entry (which converts to 0), matches no row, so nothing
            // moves.
            foreach (DataGridViewRow dr in dataGridView_Consignors.Rows)
            {
                if (((dr.DataBoundItem as DataRowView).Row["ConsignorSupplierID"] != DBNull.Value))
                {
                    if ((Convert.ToInt64((dr.DataBoundItem as DataRowView).Row["ConsignorSupplierID"])) == Convert.ToInt64(toolStripComboBox_SearchResults.ComboBox.SelectedValue))
                    {
                        dataGridView_Consignors.CurrentCell = dataGridView_Consignors.Rows[dr.Index].Cells[0];
                        break;
                    }
                }
            }
        }
        //----------------------------------------------------------------------
        bool comboBox_Contracts_EventCompleted = false;
        /// <summary>
        /// DropDownClosed and SelectionChangeCommitted can both follow one pick. Whichever runs
        /// first updates the row; the second then finds the row's ContractID equal to the selection
        /// and does nothing. The flag is set by ContractChangedUpdateFields and cleared at the end
        /// of the same handler.
        /// </summary>
        private void comboBox_Contracts_DropDownClosed(object sender, EventArgs e)
        {
            if (comboBox_Contracts_EventCompleted == false && !Equals(comboBox_Contracts.SelectedValue, ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ContractID"]))
            {
                ContractChangedUpdateFields();
            }
            comboBox_Contracts_EventCompleted = false;
        }
        //----------------------------------------------------------------------
        private void comboBox_Contracts_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same test as the drop-down handler; this event also covers a choice made with the
            // keyboard while the list stays closed.
            if (comboBox_Contracts_EventCompleted == false && !Equals(comboBox_Contracts.SelectedValue, ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ContractID"]))
            {
                ContractChangedUpdateFields();
            }
            comboBox_Contracts_EventCompleted = false;
        }

        //----------------------------------------------------------------------
        private void ContractChangedUpdateFields()
        {
            // Copies the chosen contract's ContractID, share percent, finalize days and not-sold
            // result into the current row, and the bound boxes show them at once. The Int16
            // conversions need values that fit, such as 60. AcceptChanges then makes them the
            // row's Original values, so UpdateConsignor doesn't treat them as edits needing the
            // stock-update prompt.
            comboBox_Contracts_EventCompleted = true;
            DataRow dr = ((DataRowView)comboBox_Contracts.SelectedItem).Row;

            ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ContractID"] = dr["ContractID"];
            ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ConsignorDefaultSharePercent"] = Convert.ToInt16(dr["ContractPercentSplit"]);
            ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["DaysToFinalizeItems"] = Convert.ToInt16(dr["ContractDTF"]);
            ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["ItemsNotSoldResult"] = dr["ContractNSR"].ToString();
            ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row.AcceptChanges();
            // Moves focus off the combo so a further keystroke doesn't change the contract again.
            txb_Consignor_FirstName.Focus();
        }
        //----------------------------------------------------------------------
        private void btn_AddUpdate_Click(object sender, EventArgs e)
        {
            // Row 0 means add, with the modifier keys held at the click passed on; any other row
            // is updated.
            if (dataGridView_Consignors.CurrentRow.Index == 0)
            {
                AddConsignor(ModifierKeys);
            }
            else
            {
                UpdateConsignor();
            }
        }
        //------------------------------------------------------------------------------
        private void button_ExpandShrinkConsignorProfiles_Click(object sender, EventArgs e)
        {
            // The button text holds the state: "Expand" grows the list by 400 pixels over its Load
            // height, and "Shrink" restores it.
            if (button_ExpandShrinkConsignorProfiles.Text == "Expand")
            {
                button_ExpandShrinkConsignorProfiles.Text = "Shrink";
                checkedListBox_ConsignorProfiles.Height = accountProfilesListBoxHeight + 400;
            }
            else
            {
                button_ExpandShrinkConsignorProfiles.Text = "Expand";
                checkedListBox_ConsignorProfiles.Height = accountProfilesListBoxHeight;
            }
        }
        //------------------------------------------------------------------------------
        private void linkLabel_Consignor_RegularNotes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows regular notes by raising that box over the admin notes box at the same place.
            richTextBox_RegularNotes.BringToFront();
        }
        //------------------------------------------------------------------------------
        private void linkLabel_Consignor_AdminNotes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Admin notes come to the front only after the admin password dialog returns OK and,
            // outside demo mode, the entry equals Form1.adminPassWord. Cancel or a mismatch leaves
            // regular notes in front.
            ChangingForm passwordConfirm = new ChangingForm();
            passwordConfirm.formType = "AdminPassword";
            if (passwordConfirm.ShowDialog() == DialogResult.OK)
            {
                if (Form1.demo == false)
                {
                    if (Form1.adminPassWord != passwordConfirm.txb_Password.Text)
                    {
                        MessageBox.Show("Sorry, incorrect password entered.     " + "\n\n" + "Do you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            else
            {
                return;
            }
            MessageBox.Show("WARNING: Nothing is 100% private or secure!", "Admin Notes", MessageBoxButtons.OK, MessageBoxIcon.Information);
            richTextBox_AdminNotes.BringToFront();
            richTextBox_AdminNotes.Focus();
        }
        //------------------------------------------------------------------------------
        private void linkLabel_Consignor_WebPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Toggles the password box between masked and plain. Revealing needs the same admin
            // check as admin notes; masking again needs none. The mask state also decides whether
            // printed contracts show the password.
            if (txb_Consignor_WebPassword.PasswordChar == '*')
            {
                ChangingForm passwordConfirm = new ChangingForm();
                passwordConfirm.formType = "AdminPassword";
                if (passwordConfirm.ShowDialog() == DialogResult.OK)
                {
                    if (Form1.demo == false)
                    {
                        if (Form1.adminPassWord != passwordConfirm.txb_Password.Text)
                        {
                            MessageBox.Show("Sorry, incorrect password entered.     " + "\n\n" + "Do you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                else
                {
                    return;
                }
                // The null character turns masking off, so the password shows as typed.
                txb_Consignor_WebPassword.PasswordChar = '\0';
            }
            else
            {
                txb_Consignor_WebPassword.PasswordChar = '*';
            }
        }
        //------------------------------------------------------------------------------
        private void textBox_CustomerID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clearing the box writes NULL into the current row directly; the null check covers
            // moments when the grid has no current row.
            if (textBox_CustomerID.Text.Trim() == "" && dataGridView_Consignors.CurrentRow != null)
                ((DataRowView)dataGridView_Consignors.CurrentRow.DataBoundItem).Row["CustomerID"] = DBNull.Value;
        }
        //------------------------------------------------------------------------------
        private void numericUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shared by the four number boxes: emptied text becomes "0", so the bound value is 0
            // rather than unparseable.
            NumericUpDown num = sender as NumericUpDown;
            if(num.Text == "") num.Text = "0"; 
        }
        //------------------------------------------------------------------------------
        private void linkLabel_EmailAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Three checks precede sending: an email in the box, a return address in Options that
            // MailAddress accepts, and a mail server in Options. Each failure explains itself and
            // stops.
            if (txb_Consignor_Email.Text.Trim() == "")
            {
                MessageBox.Show("No email entered", "Email Account", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txb_Consignor_Email.Focus();
                return;
            }

            // check return address
            if (Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString() == "")
            {
                MessageBox.Show("The return e-mail address has not been set in Options." 
                    + "\n\n" + "No mail has been sent.",  "Return Address", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // Built only to see whether the constructor rejects the address; the object itself
                // isn't used.
                MailAddress from = new MailAddress(Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString());
            }
            catch
            {
                MessageBox.Show("Return Address is not correctly formated (fix in Options)." 
                    + "\n\n" + "No mail has been sent.", "Return Address", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // check email server
            if (Form1.myDT_Options.Rows[0]["EmailServer"].ToString() == "")
            {
                MessageBox.Show("The e-mail server has not been set in Options." 
                    + "\n\n" + "No mail has been sent.", "E-Mail", 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // AcceptChanges on the whole table commits pending row edits, so later Original-value
            // comparisons in UpdateConsignor start from these values. The email is then checked
            // again on the row itself, because the copy handed on comes from the row.
            myDT_Consignors.AcceptChanges();
            DataRow drConsignor = (dataGridView_Consignors.CurrentRow.DataBoundItem as DataRowView).Row;
            if (drConsignor["Email"].ToString().Trim() == "")
            {
                MessageBox.Show("No email entered.", "Email Account", 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            
            // get datatable with only the selected consignor
            DataTable dt = myDT_Consignors.Clone();
            dt.ImportRow(drConsignor);
            dt.Columns.Add("AccountName", typeof(string));
            dt.Rows[0]["AccountName"] = dt.Rows[0]["LastName"] + ", " + dt.Rows[0]["FirstName"];

            // send email
            HTMLEmail htmlEmail = new HTMLEmail();
            htmlEmail.myDT_Accounts = dt;
            htmlEmail.accountType = "Consignor";
            htmlEmail.ShowDialog();
        }
        //------------------------------------------------------------------------------
        private void richTextBox_Notes_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                // Links in either notes box are opened through the shell; a link that can't be
                // opened shows the error instead.
                Process.Start(e.LinkText);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Link Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //------------------------------------------------------------------------------
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //get the control the contextmenu was requested for 
            RichTextBox rtb = contextMenuStrip1.SourceControl as RichTextBox;
            // SourceControl is whichever notes box the menu was opened on, since both boxes share
            // this menu.
            rtb.Copy();
        }
        //------------------------------------------------------------------------------
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RichTextBox rtb = contextMenuStrip1.SourceControl as RichTextBox;
            rtb.Paste();
        }
        //------------------------------------------------------------------------------
        private void hyperlinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Inserts a file: link to the chosen file at the caret of the notes box the menu was
            // opened on. Spaces become %20 so the whole path stays one link, e.g. "C:\My
            // Pics\a.jpg" becomes "file:C:\My%20Pics\a.jpg". Clicking it goes through
            // richTextBox_Notes_LinkClicked.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "All files (*.*)|*.*";
            openFileDialog1.Title = "Select an image";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                RichTextBox rtb = contextMenuStrip1.SourceControl as RichTextBox;
                rtb.SelectedText = "file:" + openFileDialog1.FileName.ToString().Replace(" ", "%20");
            }
        }
        //------------------------------------------------------------------------------
        private void linkLabel_CustomerIDInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Used to associate a Customer account with a Consignor account (to display Loyalty Points online). ",
                "Customer ID", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        //------------------------------------------------------------------------------
    }
}
