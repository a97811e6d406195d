/*
 * Runs a Windows Forms screen for listing, searching, adding, editing, deactivating, deleting and
 * emailing customer accounts stored in SQL Server tables reached through Form1.dbConnectionString.
 * On load it fills a profile checklist and the in-memory table myDT_Customers, whose first row is
 * a placeholder with a null CustomerID that stands for "new customer". Most edit boxes are
 * data-bound to that table, so moving the grid's current row moves the form's fields; the profile
 * checklist is instead set by hand in dataGridView_Customers_CurrentCellChanged. The add/update
 * button and the delete, deactivate, print and add-as-consignor actions look at the current grid
 * row index to tell the placeholder (index 0) from a saved customer. Actions write to the database
 * directly and then either reload the list through List_Customers or patch the current row in
 * place. Shared settings such as default discounts, the report printer and email settings come
 * from the first row of Form1.myDT_Options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ConsignmentTill
{
    /// <summary>
    /// Modal or modeless customer editor; callers can preset customerID to open on a given
    /// customer, and can set customerLogNew to have a successful add return DialogResult.OK.
    /// </summary>
    public class CustomerAccounts : Form
    {
        /// <summary>
        /// Customer to make current once the list has loaded; SelectCustomer treats 0 as "no
        /// preselection" and leaves the placeholder row current.
        /// </summary>
        public Int64 customerID = 0;
        /// <summary>
        /// Table behind the search-results combo, rebuilt on every search; its row 0 is a
        /// "&gt;Search Results" header with CustomerID 0, followed by one row per match.
        /// </summary>
        private DataTable myDT_FoundCustomers;
        private DataGridView dataGridView_Customers;
        private LinkLabel linkLabel_Customer_AdminNotes;
        private LinkLabel linkLabel_Customer_RegularNotes;
        private CheckedListBox checkedListBox_CustomerProfiles;
        private ComboBox comboBox_CustomerBirthdayDay;
        private ComboBox comboBox_CustomerBirthdayMonth;
        private Label label_CustomerBirthday;
        private TextBox txb_Customer_Email;
        private NumericUpDown numericUpDown_LoyaltyPoints;
        private NumericUpDown numericUpDown_CustomerDiscountPercent;
        private Label label_CustomerDiscount;
        private Button button_ExpandShrinkCustomerProfiles;
        private Label label_CustomerProfiles;
        private Label label_CustomerDate;
        private DateTimePicker dateTimePicker_CustomerRegDate;
        private TextBox txb_Customer_Cell;
        private Label lb_Customer_Address;
        private Label lb_Customer_LastName;
        private Label lb_CustomerNumber;
        private Label lb_Customer_FirstName;
        private Button btn_AddEdit;
        private TextBox txb_Customer_FirstName;
        private Label lb_Customer_HomePhone;
        private TextBox txb_Customer_Address;
        private TextBox txb_Customer_Phone;
        private Label lb_Customer_WorkPhone;
        private TextBox textBox_CreditOnAccount;
        private LinkLabel linkLabel_LoyaltyPointes;
        private LinkLabel linkLabel_Credit;
        private DataGridViewTextBoxColumn dgv_CustomerName;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem customerIDToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem deactivateSelectedCustomerToolStripMenuItem1;
        private ToolStripMenuItem reactivateSelectedCustomerToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem viewActiveCustomersToolStripMenuItem1;
        private ToolStripMenuItem viewDeactivatedCustomersToolStripMenuItem1;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem accountInfoToolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripTextBox toolStripTextBox_TextSearch;
        private ToolStripButton toolStripButton_Find;
        private ToolStripComboBox toolStripComboBox_SearchResults;
        private Panel panel1;
        private TextBox textBox_PhotoIDNumber;
        private LinkLabel linkLabel_PhotoIDNumber;
        private CheckBox checkBox_EmailReceipt;
        private TextBox txb_Customer_Number;
        private TextBox txb_Customer_LastName;
        private CheckBox checkBox_Member;
        private CheckBox checkBox_DoubleLoyaltyPoints;
        private LinkLabel linkLabel_DoublePointsNote;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem deleteSelectedCustomerToolStripMenuItem;
        private LinkLabel linkLabel_EmailAccount;
        private Label label1;
        private ToolStripMenuItem addAsConsignorToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem hyperlinkToolStripMenuItem;
        /// <summary>
        /// The regular and admin note boxes share the same location and size, so only the one last
        /// brought to the front is visible; the link labels and the row-change handler switch
        /// between them with BringToFront.
        /// </summary>
        private RichTextBox rtb_Customer_RegularNotes;
        private RichTextBox rtb_Customer_AdminNotes;
        private CheckBox checkBox_ViewRegularNotesPOS;
        private CheckBox checkBox_AddWish;
        /// <summary>
        /// Designed height of the profile checklist, captured in Load so the Expand/Shrink button
        /// can add 400 pixels and later restore the exact original height.
        /// </summary>
        private int accountProfilesListBoxHeight = 0;
        /// <summary>
        /// Records which display format CustomerName currently uses ("LastName", "FirstName" or
        /// "CustomerNumber"); UpdateCustomer reads it so a patched row's label matches the other
        /// rows. It starts as "LastName" because the SQL query builds names as "LastName, FirstName
        /// - ID".
        /// </summary>
        private string sortType = "LastName";

        /// <summary>
        /// Backing table for the grid and all bound boxes. The sort handlers replace it with a new
        /// sorted table, so any code must read this field each time rather than keep an earlier
        /// reference.
        /// </summary>
        private DataTable myDT_Customers = new DataTable();
        /// <summary>
        /// Set by a caller before showing the form; when true, a successful AddCustomer sets
        /// DialogResult to OK so a caller using ShowDialog gets that result.
        /// </summary>
        public bool customerLogNew = false;
        /// <summary>
        /// Identity of the customer most recently inserted by AddCustomer, as text from
        /// SCOPE_IDENTITY (for example "57"); it stays "" until an insert succeeds.
        /// </summary>
        public string newCustomerID = "";
        /// <summary>
        /// Designer container for components such as the context menu; released in Dispose.
        /// </summary>
        private IContainer components = null;

        public CustomerAccounts()
        {
            InitializeComponent();
            // Every instance takes its background from the shared Form1.formBackColor, so a colour
            // chosen elsewhere in the program applies here too.
            BackColor = Form1.formBackColor;
        }

        private void CustomerAccounts_Load(object sender, EventArgs e)
        {
            // The wait cursor covers the database reads below and is reset at the end of Load.
            Cursor = Cursors.WaitCursor;

            // Outside the full version the Add Wish box is greyed out, so AddCustomer and
            // UpdateCustomer can only see it unchecked and never open WishListBuilder.
            if (!Form1.fullVersion)
            {
                checkBox_AddWish.Enabled = false;
            }

            // Stored before anything can resize the checklist, so
            // button_ExpandShrinkCustomerProfiles_Click always has the designed height to return
            // to.
            accountProfilesListBoxHeight = checkedListBox_CustomerProfiles.Height;

            // Link labels are removed from the tab order so Tab moves only between the data
            // fields.
            linkLabel_EmailAccount.TabStop = false;
            linkLabel_Credit.TabStop = false;
            linkLabel_PhotoIDNumber.TabStop = false;
            linkLabel_LoyaltyPointes.TabStop = false;
            linkLabel_Customer_RegularNotes.TabStop = false;
            linkLabel_Customer_AdminNotes.TabStop = false;
            linkLabel_DoublePointsNote.TabStop = false;

            // The search combo starts with a lone text item; toolStripButton_Find_Click later
            // replaces its items with a bound DataTable.
            toolStripComboBox_SearchResults.Items.Add(">Search Results");
            toolStripComboBox_SearchResults.SelectedIndex = 0;

            // With a clerk already logged in, the credit balance is shown in clear text; otherwise
            // it stays masked with '#' until linkLabel_CreditOnAccount_LinkClicked unmasks it.
            if (Form1.clerkName != "")
            {
                textBox_CreditOnAccount.PasswordChar = '\0';
            }

            // Create table for profiles
            DataTable myDT_Profiles = new DataTable("Profile");
            // Fills the profile checklist from AccountProfiles in name order; the value member
            // AccountProfileID is what the customer's Profile string stores. A database error is
            // shown and loading continues with an empty checklist.
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT AccountProfileID,AccountProfileName FROM AccountProfiles ORDER BY AccountProfileName", conn);
                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.SelectCommand = cmd; adapter.Fill(myDT_Profiles);
                }
                checkedListBox_CustomerProfiles.DataSource = myDT_Profiles;
                checkedListBox_CustomerProfiles.DisplayMember = "AccountProfileName";
                checkedListBox_CustomerProfiles.ValueMember = "AccountProfileID";
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Error!"); }

            // Customers table
            myDT_Customers.Columns.Add("CustomerID", typeof(Int64));
            // These columns are declared ahead of the fill so the placeholder row can be built
            // with fixed types: CustomerID as Int64 so it can hold DBNull, and the birthday
            // columns as strings so they can hold ">Month" and ">Day". The remaining columns, such
            // as FirstName or CustomerCredit, are added by the adapter's Fill from the query's
            // result set.
            myDT_Customers.Columns.Add("CustomerName", typeof(string));
            myDT_Customers.Columns.Add("DiscountPercent", typeof(Int32));
            myDT_Customers.Columns.Add("LoyaltyPoints", typeof(Int32));
            myDT_Customers.Columns.Add("DoubleLoyaltyPoints", typeof(bool));
            myDT_Customers.Columns.Add("BirthdayMonth", typeof(string));
            myDT_Customers.Columns.Add("BirthdayDay", typeof(string));
            myDT_Customers.Columns.Add("EmailReceipt", typeof(bool));
            myDT_Customers.Columns.Add("Member", typeof(bool));
            myDT_Customers.Columns.Add("ViewRegularNotesAtPOS", typeof(bool));

            // Loads active customers (Active = 1) into myDT_Customers, with the placeholder row
            // first.
            List_Customers(1);

            // Must run after List_Customers, because most bound column names such as FirstName and
            // RegistrationDate only exist once Fill has added them to the table.
            BindControls();

            // Runs after binding so that moving the current cell also moves the bound boxes to the
            // preselected customer.
            SelectCustomer();

            Cursor = Cursors.Default;
        }

        // Select needed customer (if needed)...
        public void SelectCustomer()
        {
            if (customerID != 0)
            {
                foreach (DataGridViewRow dgvRow in dataGridView_Customers.Rows)
                {
                    if (((DataRowView)dgvRow.DataBoundItem).Row["CustomerID"] != DBNull.Value)
                    {
                        if (Convert.ToInt64(((DataRowView)dgvRow.DataBoundItem).Row["CustomerID"]) == customerID)
                        {
                            dataGridView_Customers.CurrentCell = dataGridView_Customers.Rows[dgvRow.Index].Cells[0]; break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Binds each edit control to one column of myDT_Customers and makes the table the grid's
        /// source, so all controls follow the grid's current row through the form's shared
        /// BindingContext. The sort handlers clear every control's bindings before calling this
        /// again; adding the same binding twice to one control would throw.
        /// </summary>
        private void BindControls()
        {
            // Binding for Account Information
            txb_Customer_Number.DataBindings.Add("Text", myDT_Customers, "CustomerID");
            dateTimePicker_CustomerRegDate.DataBindings.Add("Text", myDT_Customers, "RegistrationDate");
            txb_Customer_FirstName.DataBindings.Add("Text", myDT_Customers, "FirstName");
            txb_Customer_LastName.DataBindings.Add("Text", myDT_Customers, "LastName");
            numericUpDown_CustomerDiscountPercent.DataBindings.Add("Value", myDT_Customers, "DiscountPercent");
            comboBox_CustomerBirthdayMonth.DataBindings.Add("Text", myDT_Customers, "BirthdayMonth");
            comboBox_CustomerBirthdayDay.DataBindings.Add("Text", myDT_Customers, "BirthdayDay");
            txb_Customer_Email.DataBindings.Add("Text", myDT_Customers, "Email");
            numericUpDown_LoyaltyPoints.DataBindings.Add("Value", myDT_Customers, "LoyaltyPoints");
            checkBox_DoubleLoyaltyPoints.DataBindings.Add("Checked", myDT_Customers, "DoubleLoyaltyPoints");
            // Credit is a sum computed by the query, not a stored customer field; the box is
            // read-only and shows whatever the last load produced, so a credit change appears only
            // after the list is reloaded.
            textBox_CreditOnAccount.DataBindings.Add("Text", myDT_Customers, "CustomerCredit");
            textBox_PhotoIDNumber.DataBindings.Add("Text", myDT_Customers, "PhotoIDNumber");
            txb_Customer_Address.DataBindings.Add("Text", myDT_Customers, "Address");
            txb_Customer_Phone.DataBindings.Add("Text", myDT_Customers, "Phone1");
            txb_Customer_Cell.DataBindings.Add("Text", myDT_Customers, "Phone2");
            checkBox_EmailReceipt.DataBindings.Add("Checked", myDT_Customers, "EmailReceipt");
            checkBox_Member.DataBindings.Add("Checked", myDT_Customers, "Member");
            checkBox_ViewRegularNotesPOS.DataBindings.Add("Checked", myDT_Customers, "ViewRegularNotesAtPOS");
            rtb_Customer_RegularNotes.DataBindings.Add("Text", myDT_Customers, "RegularNotes");
            rtb_Customer_AdminNotes.DataBindings.Add("Text", myDT_Customers, "AdminNotes");

            // Binding for Customers DataGridView
            dataGridView_Customers.DataSource = myDT_Customers;
        }

        // List Customers
        private void List_Customers(short active)
        {
            Cursor = Cursors.WaitCursor;

            bool addDoublePoints = false;
            // Default discount for a new customer: the non-member discount, unless customers are
            // members by default, in which case the member discount applies and double loyalty
            // points may be switched on. For example, with members by default, a member discount
            // of 10 and double points enabled, the placeholder starts at 10% with double points
            // checked.
            short discountPercent = Convert.ToInt16(Form1.myDT_Options.Rows[0]["CustomerNonMemberDiscount"]);
            if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["CustomerIsMemberDefault"]))
            {
                discountPercent = Convert.ToInt16(Form1.myDT_Options.Rows[0]["CustomerMemberDiscount"]);
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["LoyaltyPointsMembersDouble"])) { addDoublePoints = true; }
            }

            // Clearing keeps the table object and its columns, so existing bindings and the grid
            // source stay valid.
            myDT_Customers.Clear();  // empty table

            // Add new customer
            DataRow CRow = myDT_Customers.NewRow();
            // DBNull here is how SelectCustomer, the search-result handler and the placeholder
            // checks tell the new-customer row apart from saved customers.
            CRow["CustomerID"] = DBNull.Value;
            CRow["CustomerName"] = ">ADD NEW CUSTOMER";
            CRow["DiscountPercent"] = discountPercent;
            CRow["LoyaltyPoints"] = 0;
            CRow["DoubleLoyaltyPoints"] = addDoublePoints;
            // These strings match item 0 of each birthday combo, so binding selects ">Month" and
            // ">Day" on the placeholder and the add validation sees index 0.
            CRow["BirthdayMonth"] = ">Month";
            CRow["BirthdayDay"] = ">Day";
            // Receipt-by-email and membership defaults for a new customer come straight from the
            // shared options row.
            CRow["EmailReceipt"] = Form1.myDT_Options.Rows[0]["EmailReceiptToCustomer"];
            CRow["Member"] = Form1.myDT_Options.Rows[0]["CustomerIsMemberDefault"];
            CRow["ViewRegularNotesAtPOS"] = false;
            myDT_Customers.Rows.Add(CRow);

            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // The left join keeps customers with no credit records; their CustomerCredit
                    // sum is NULL and IsNull turns it into 0.00. Every selected customer column is
                    // repeated in GROUP BY because the query aggregates the credit amounts.
                    // CustomerName is built as "LastName, FirstName - ID", for example "Lee, Ann -
                    // 12", matching the default sortType.
                    SqlCommand cmd = new SqlCommand("SELECT Customers.CustomerID,RegistrationDate,FirstName,LastName,DiscountPercent,BirthdayMonth,BirthdayDay,PhotoIDNumber,Address,Phone1,Phone2,Member,ViewRegularNotesAtPOS,LoyaltyPoints,DoubleLoyaltyPoints,Email,EmailReceipt,RegularNotes,AdminNotes,Profile, LastName + ', ' + FirstName + ' - ' + CAST(Customers.CustomerID AS VARCHAR) AS CustomerName, IsNull(SUM(CreditAdjustAmount),'0.00') AS CustomerCredit " +
                                                    "   FROM Customers " +
                                                    "   LEFT JOIN CustomerCredit ON Customers.CustomerID=CustomerCredit.CustomerID " +
                                                    "   WHERE Active=@Active" +
                                                    "   GROUP BY Customers.CustomerID,RegistrationDate,FirstName,LastName,DiscountPercent,BirthdayMonth,BirthdayDay,PhotoIDNumber,Address,Phone1,Phone2,Member,ViewRegularNotesAtPOS,LoyaltyPoints,DoubleLoyaltyPoints,Email,EmailReceipt,RegularNotes,AdminNotes,Profile,LastName + ', ' + FirstName + ' - ' + CAST(Customers.CustomerID AS VARCHAR) " +
                                                    "   ORDER BY  CustomerName", conn);
                    // Selects active (1) or deactivated (0) customers.
                    cmd.Parameters.Add("@Active", SqlDbType.SmallInt).Value = active;
                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.SelectCommand = cmd; adapter.Fill(myDT_Customers);
                }
                // Keeps the grid to its single designed CustomerName column instead of one column
                // per table field.
                dataGridView_Customers.AutoGenerateColumns = false;
                // Mono's grid has no current row once the list is read again, so the placeholder is made current.
                if (dataGridView_Customers.Rows.Count > 0) dataGridView_Customers.CurrentCell = dataGridView_Customers.Rows[0].Cells[0];
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Error!"); }
            Cursor = Cursors.Default;
        }

        // Add Account
        private void AddCustomer()
        {
            // In demo mode limit to two Customers
            if (Form1.demo)
            {
                if (dataGridView_Customers.Rows.Count > 2)
                {
                    MessageBox.Show("Only two Customers can be added in demo mode." + "    ", "Add Customer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            if (txb_Customer_FirstName.Text.Trim() == "")
            {
                MessageBox.Show("You must enter a First Name." + "  ", "First Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txb_Customer_FirstName.Focus();
            }
            else if (txb_Customer_LastName.Text.Trim() == "")
            {
                MessageBox.Show("You must enter a Last Name." + "  ", "Last Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txb_Customer_LastName.Focus();
            }
            else if (comboBox_CustomerBirthdayMonth.SelectedIndex > 0 && comboBox_CustomerBirthdayDay.SelectedIndex == 0)
            {
                // Month chosen but day left at ">Day" (index 0); the day list is dropped open so
                // the user can pick one.
                MessageBox.Show("You did not select a Day for Birthday.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox_CustomerBirthdayDay.Focus();
                comboBox_CustomerBirthdayDay.DroppedDown = true;
            }
            else if (comboBox_CustomerBirthdayMonth.SelectedIndex == 0 && comboBox_CustomerBirthdayDay.SelectedIndex > 0)
            {
                // Day chosen with no month; a birthday must have both parts or neither.
                MessageBox.Show("You did not select a Month for Birthday.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox_CustomerBirthdayMonth.Focus();
                comboBox_CustomerBirthdayMonth.DroppedDown = true;
            }
            else
            {
                Cursor = Cursors.WaitCursor;

                // Generate account profile items (for selected items)...
                string AccProfile = "";
                // Checked profiles are saved as one string of IDs wrapped and separated by "|":
                // checking profiles 3 and 7 gives "|3|7|". No checked profile gives "", which is
                // stored as NULL.
                if (checkedListBox_CustomerProfiles.CheckedItems.Count > 0)
                {
                    AccProfile = "|";
                    foreach (DataRowView dr in checkedListBox_CustomerProfiles.CheckedItems)
                    {
                        AccProfile = AccProfile + dr["AccountProfileID"].ToString() + "|";
                    }
                }

                // Add to the customer
                try
                {
                    // Duplicate names are only a warning: an existing customer with the same
                    // trimmed first and last name triggers a Yes/No prompt, and No ends the add
                    // with nothing written.
                    DataTable DT_FirstLastNameCheck = new DataTable();
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        // One open connection serves both the duplicate check and the insert.
                        conn.Open();
                        // CHECK LAST AND FIRST NAME
                        SqlCommand cmd1 = new SqlCommand("SELECT FirstName, LastName FROM Customers WHERE FirstName=@FirstName AND LastName=@LastName", conn);
                        cmd1.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = txb_Customer_FirstName.Text.Trim();
                        cmd1.Parameters.Add("@LastName", SqlDbType.VarChar).Value = txb_Customer_LastName.Text.Trim();
                        SqlDataAdapter ad1 = new SqlDataAdapter();
                        ad1.SelectCommand = cmd1; ad1.Fill(DT_FirstLastNameCheck);
                        if (DT_FirstLastNameCheck.Rows.Count > 0)
                        {
                            DialogResult yn = MessageBox.Show("This customer name already exists!\n\nDo you want to add anyway?", "Add Customer", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (yn == DialogResult.No) { Cursor = Cursors.Default; return; }
                        }

                        // INSERT records into Customers table
                        SqlCommand cmd = new SqlCommand("INSERT INTO Customers(RegistrationDate, Profile, FirstName, LastName, DiscountPercent, BirthdayMonth, BirthdayDay, PhotoIDNumber, Address, Phone1, Phone2, Member, ViewRegularNotesAtPOS, LoyaltyPoints, DoubleLoyaltyPoints, Email, EmailReceipt, RegularNotes, AdminNotes) VALUES (@RegistrationDate,@Profile,@FirstName,@LastName,@DiscountPercent,@BirthdayMonth,@BirthdayDay,@PhotoIDNumber,@Address,@Phone1,@Phone2,@Member,@ViewRegularNotesAtPOS,@LoyaltyPoints,@DoubleLoyaltyPoints,@Email,@EmailReceipt,@RegularNotes,@AdminNotes); SELECT SCOPE_IDENTITY()", conn);
                        // Only the date part of the picker is stored, so the registration time is
                        // always midnight.
                        cmd.Parameters.Add("@RegistrationDate", SqlDbType.DateTime).Value = dateTimePicker_CustomerRegDate.Value.Date;
                        cmd.Parameters.Add("@Profile", SqlDbType.VarChar).Value = AccProfile.Length == 0 ? (object)DBNull.Value : AccProfile;
                        cmd.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = txb_Customer_FirstName.Text.Trim();
                        cmd.Parameters.Add("@LastName", SqlDbType.VarChar).Value = txb_Customer_LastName.Text.Trim();
                        cmd.Parameters.Add("@DiscountPercent", SqlDbType.Int).Value = numericUpDown_CustomerDiscountPercent.Value;
                        // Birthday parts are stored as NULL while their combo shows the ">" entry
                        // at index 0; otherwise the month name and day number text are sent.
                        cmd.Parameters.Add("@BirthdayMonth", SqlDbType.VarChar).Value = comboBox_CustomerBirthdayMonth.SelectedIndex == 0 ? (object)DBNull.Value : comboBox_CustomerBirthdayMonth.Text;
                        cmd.Parameters.Add("@BirthdayDay", SqlDbType.SmallInt).Value = comboBox_CustomerBirthdayDay.SelectedIndex == 0 ? (object)DBNull.Value : comboBox_CustomerBirthdayDay.Text;
                        // Optional text fields are trimmed and stored as NULL when empty, so the
                        // database never holds blank strings for them.
                        cmd.Parameters.Add("@PhotoIDNumber", SqlDbType.VarChar).Value = textBox_PhotoIDNumber.Text.Trim().Length == 0 ? (object)DBNull.Value : textBox_PhotoIDNumber.Text.Trim();
                        cmd.Parameters.Add("@Address", SqlDbType.VarChar).Value = txb_Customer_Address.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Customer_Address.Text.Trim();
                        cmd.Parameters.Add("@Phone1", SqlDbType.VarChar).Value = txb_Customer_Phone.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Customer_Phone.Text.Trim();
                        cmd.Parameters.Add("@Phone2", SqlDbType.VarChar).Value = txb_Customer_Cell.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Customer_Cell.Text.Trim();
                        cmd.Parameters.Add("@Member", SqlDbType.Bit).Value = checkBox_Member.Checked;
                        cmd.Parameters.Add("@ViewRegularNotesAtPOS", SqlDbType.Bit).Value = checkBox_ViewRegularNotesPOS.Checked;
                        cmd.Parameters.Add("@LoyaltyPoints", SqlDbType.Int).Value = numericUpDown_LoyaltyPoints.Value;
                        cmd.Parameters.Add("@DoubleLoyaltyPoints", SqlDbType.Bit).Value = checkBox_DoubleLoyaltyPoints.Checked;
                        cmd.Parameters.Add("@Email", SqlDbType.VarChar).Value = txb_Customer_Email.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Customer_Email.Text.Trim();
                        cmd.Parameters.Add("@EmailReceipt", SqlDbType.Bit).Value = checkBox_EmailReceipt.Checked;
                        cmd.Parameters.Add("@RegularNotes", SqlDbType.VarChar).Value = rtb_Customer_RegularNotes.Text.Trim().Length == 0 ? (object)DBNull.Value : rtb_Customer_RegularNotes.Text.Trim();
                        cmd.Parameters.Add("@AdminNotes", SqlDbType.VarChar).Value = rtb_Customer_AdminNotes.Text.Trim() == "WARNING: Nothing is 100% private or secure!" ? (object)DBNull.Value : rtb_Customer_AdminNotes.Text.Trim();
                        // The batch ends with SELECT SCOPE_IDENTITY(), so ExecuteScalar returns
                        // the new customer's identity value, which is kept as text for callers and
                        // for the wish list below.
                        newCustomerID = cmd.ExecuteScalar().ToString();
                    }

                    // if added from POS account button, then we're done
                    if (customerLogNew)
                    {
                        // Setting DialogResult on a form shown with ShowDialog closes it once this
                        // handler returns; the code below still runs first.
                        DialogResult = DialogResult.OK;
                    }

                    // The wish-list form is opened modeless for the new customer and this form is
                    // closed, so the user continues straight into entering wishes.
                    if (checkBox_AddWish.Checked)
                    {
                        WishListBuilder wishList = new WishListBuilder();
                        wishList.customerID = Convert.ToInt64(newCustomerID);
                        wishList.Show();
                        wishList.textBox_Wish.Focus();
                        Close();
                    }

                    // Reloads active customers so the new customer appears in the grid; the
                    // placeholder becomes current again, ready for another add.
                    List_Customers(1);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Error!"); }

                // Focus returns to the first name box whether the add succeeded or the database
                // reported an error.
                txb_Customer_FirstName.Focus();

                Cursor = Cursors.Default;
            }
        }

        // Update Account
        private void UpdateCustomer()
        {
            if (dataGridView_Customers.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a Customer first." + "  ", "Update Customer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Same name and birthday checks as AddCustomer, so a saved record always has both
            // names and either a full birthday or none.
            if (txb_Customer_FirstName.Text.Trim() == "")
            {
                MessageBox.Show("You must enter a First Name." + "  ", "First Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txb_Customer_FirstName.Focus();
            }
            else if (txb_Customer_LastName.Text.Trim() == "")
            {
                MessageBox.Show("You must enter a Last Name." + "  ", "Last Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txb_Customer_LastName.Focus();
            }
            else if (comboBox_CustomerBirthdayMonth.SelectedIndex > 0 && comboBox_CustomerBirthdayDay.SelectedIndex == 0)
            {
                MessageBox.Show("You did not select a Day for Birthday.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox_CustomerBirthdayDay.Focus();
                comboBox_CustomerBirthdayDay.DroppedDown = true;
            }
            else if (comboBox_CustomerBirthdayMonth.SelectedIndex == 0 && comboBox_CustomerBirthdayDay.SelectedIndex > 0)
            {
                MessageBox.Show("You did not select a Month for Birthday.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox_CustomerBirthdayMonth.Focus();
                comboBox_CustomerBirthdayMonth.DroppedDown = true;
            }
            else
            {
                Cursor = Cursors.WaitCursor;

                // Generate profile items (for selected items)...
                string profiles = "";
                // Same "|id|id|" profile encoding as AddCustomer.
                if (checkedListBox_CustomerProfiles.CheckedItems.Count > 0)
                {
                    profiles = "|";
                    foreach (DataRowView dr in checkedListBox_CustomerProfiles.CheckedItems)
                    {
                        profiles = profiles + dr["AccountProfileID"].ToString() + "|";
                    }
                }

                // The customer to update is taken from the grid's current row; the bound boxes
                // show that row, so the values read below belong to the same customer.
                Int64 ID = Convert.ToInt64(((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["CustomerID"]);

                // Update this Customer
                try
                {
                    //UPDATE record in Customers table
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        conn.Open();
                        // Overwrites every editable column of the one customer row; credit and the
                        // Active flag are not touched here.
                        SqlCommand cmd = new SqlCommand("UPDATE Customers SET RegistrationDate=@RegistrationDate, Profile=@Profile, FirstName=@FirstName, LastName=@LastName, DiscountPercent=@DiscountPercent, BirthdayMonth=@BirthdayMonth, BirthdayDay=@BirthdayDay, PhotoIDNumber=@PhotoIDNumber, Address=@Address, Phone1=@Phone1, Phone2=@Phone2, Member=@Member, ViewRegularNotesAtPOS=@ViewRegularNotesAtPOS, LoyaltyPoints=@LoyaltyPoints, DoubleLoyaltyPoints=@DoubleLoyaltyPoints, Email=@Email, EmailReceipt=@EmailReceipt, RegularNotes=@RegularNotes, AdminNotes=@AdminNotes " +
                                                        " WHERE (CustomerID = @CustomerID)", conn);
                        cmd.Parameters.Add("@RegistrationDate", SqlDbType.DateTime).Value = dateTimePicker_CustomerRegDate.Value.Date;
                        // Profile becomes NULL when no profile is checked, which clears any
                        // profiles saved earlier.
                        cmd.Parameters.Add("@Profile", SqlDbType.VarChar).Value = profiles.Length == 0 ? (object)DBNull.Value : profiles;
                        cmd.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = txb_Customer_FirstName.Text.Trim();
                        cmd.Parameters.Add("@LastName", SqlDbType.VarChar).Value = txb_Customer_LastName.Text.Trim();
                        cmd.Parameters.Add("@DiscountPercent", SqlDbType.Int).Value = numericUpDown_CustomerDiscountPercent.Value;
                        cmd.Parameters.Add("@BirthdayMonth", SqlDbType.VarChar).Value = comboBox_CustomerBirthdayMonth.SelectedIndex == 0 ? (object)DBNull.Value : comboBox_CustomerBirthdayMonth.Text;
                        cmd.Parameters.Add("@BirthdayDay", SqlDbType.TinyInt).Value = comboBox_CustomerBirthdayDay.SelectedIndex == 0 ? (object)DBNull.Value : comboBox_CustomerBirthdayDay.Text;
                        cmd.Parameters.Add("@PhotoIDNumber", SqlDbType.VarChar).Value = textBox_PhotoIDNumber.Text.Trim().Length == 0 ? (object)DBNull.Value : textBox_PhotoIDNumber.Text.Trim();
                        cmd.Parameters.Add("@Address", SqlDbType.VarChar).Value = txb_Customer_Address.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Customer_Address.Text.Trim();
                        cmd.Parameters.Add("@Phone1", SqlDbType.VarChar).Value = txb_Customer_Phone.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Customer_Phone.Text.Trim();
                        cmd.Parameters.Add("@Phone2", SqlDbType.VarChar).Value = txb_Customer_Cell.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Customer_Cell.Text.Trim();
                        cmd.Parameters.Add("@Member", SqlDbType.Bit).Value = checkBox_Member.Checked;
                        cmd.Parameters.Add("@ViewRegularNotesAtPOS", SqlDbType.Bit).Value = checkBox_ViewRegularNotesPOS.Checked;
                        cmd.Parameters.Add("@LoyaltyPoints", SqlDbType.VarChar).Value = numericUpDown_LoyaltyPoints.Value;
                        cmd.Parameters.Add("@DoubleLoyaltyPoints", SqlDbType.Bit).Value = checkBox_DoubleLoyaltyPoints.Checked;
                        cmd.Parameters.Add("@Email", SqlDbType.VarChar).Value = txb_Customer_Email.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Customer_Email.Text.Trim();
                        cmd.Parameters.Add("@EmailReceipt", SqlDbType.Bit).Value = checkBox_EmailReceipt.Checked;
                        cmd.Parameters.Add("@RegularNotes", SqlDbType.VarChar).Value = rtb_Customer_RegularNotes.Text.Trim().Length == 0 ? (object)DBNull.Value : rtb_Customer_RegularNotes.Text.Trim();
                        cmd.Parameters.Add("@AdminNotes", SqlDbType.VarChar).Value = rtb_Customer_AdminNotes.Text.Trim().Length == 0 ? (object)DBNull.Value : rtb_Customer_AdminNotes.Text.Trim();
                        // The WHERE clause matches by CustomerID, so only the selected customer is
                        // changed.
                        cmd.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = ID;
                        cmd.ExecuteNonQuery();
                    }

                    // The birthday and profile columns are copied into the local row by hand; the
                    // checklist is not bound, and this keeps the row consistent with what was just
                    // saved without reloading the list.
                    string birthdayMonth = comboBox_CustomerBirthdayMonth.Text;
                    string birthdayDay = comboBox_CustomerBirthdayDay.Text;

                    ((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["BirthdayMonth"] = birthdayMonth;
                    ((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["BirthdayDay"] = birthdayDay;
                    ((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["Profile"] = profiles;
                    // Rebuilds the grid label in the format of the current sort, so the row
                    // matches its neighbours: with sortType "FirstName", Ann Lee with ID 12
                    // becomes "Ann Lee - 12"; with "CustomerNumber" it becomes "12 - Lee, Ann";
                    // otherwise "Lee, Ann - 12".
                    if (sortType == "FirstName") { ((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["CustomerName"] = txb_Customer_FirstName.Text.Trim() + " " + txb_Customer_LastName.Text.Trim() + " - " + txb_Customer_Number.Text.Trim(); }
                    else if (sortType == "CustomerNumber") { ((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["CustomerName"] = txb_Customer_Number.Text.Trim() + " - " + txb_Customer_LastName.Text.Trim() + ", " + txb_Customer_FirstName.Text.Trim(); }
                    else { ((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["CustomerName"] = txb_Customer_LastName.Text.Trim() + ", " + txb_Customer_FirstName.Text.Trim() + " - " + txb_Customer_Number.Text.Trim(); }
                    // Redraws the grid so the changed label shows; the row keeps its position even
                    // if the new name would sort elsewhere.
                    dataGridView_Customers.Refresh();

                    MessageBox.Show("Account Updated. " + "", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // As in AddCustomer, a checked Add Wish opens the wish-list builder for this
                    // customer and closes the form.
                    if (checkBox_AddWish.Checked)
                    {
                        WishListBuilder wishList = new WishListBuilder();
                        wishList.customerID = Convert.ToInt64(ID);
                        wishList.Show();
                        wishList.textBox_Wish.Focus();
                        Close();
                    }
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Error!"); }

                txb_Customer_FirstName.Focus();

                Cursor = Cursors.Default;
            }
        }

        // Delete current Customer
        private void deleteSelectedCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The placeholder at index 0 cannot be deleted, and nothing happens without a current
            // customer.
            if (dataGridView_Customers.SelectedRows.Count == 0 || dataGridView_Customers.CurrentRow.Index == 0)
            {
                MessageBox.Show("You must select a Customer first." + "  ", "Delete Customer", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Deletion needs both a Yes answer and, outside demo mode, the admin password;
            // cancelling either step ends without touching the database.
            DialogResult yn = MessageBox.Show("Are you sure you want to delete this Customer?   ", "Delete Customer", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (yn == DialogResult.No) { return; }

            // ChangingForm is used as a password prompt; a dialog result other than OK ends the
            // delete, and in demo mode any entered text is accepted.
            ChangingForm nf = new ChangingForm();
            nf.formType = "AdminPassword";
            if (nf.ShowDialog() == DialogResult.OK)
            {
                if (!Form1.demo)
                {
                    if (Form1.adminPassWord != nf.txb_Password.Text) { MessageBox.Show("Sorry, incorrect password entered." + "     " + "\n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                }
            }
            else { return; }

            Cursor = Cursors.WaitCursor;

            // The row is captured now so the deletes and the local removal use this customer even
            // though the grid may change later.
            DataRow CRow = ((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row;

            // check if there is a layaway or Credit (if so fail)
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();

                    // Check for layaways
                    SqlCommand cmd = new SqlCommand("SELECT TOP 1 LayawayID FROM Layaways WHERE CustomerID=@CustomerID", conn);
                    // A customer linked to any layaway cannot be deleted; one matching row is
                    // enough, hence TOP 1.
                    cmd.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = CRow["CustomerID"];
                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.SelectCommand = cmd;
                    DataTable DT = new DataTable();
                    adapter.Fill(DT);
                    if (DT.Rows.Count > 0) { MessageBox.Show("Sorry, you can't delete this Customer (a layaway is linked to this Customer). " + "", "Delete Customer", MessageBoxButtons.OK, MessageBoxIcon.Error); Cursor = Cursors.Default; return; }

                    // Check for credit
                    SqlCommand cmd1 = new SqlCommand("SELECT CustomerID, IsNull(SUM(CreditAdjustAmount),'0.00') AS CreditBalance FROM CustomerCredit WHERE CustomerID=@CustomerID GROUP BY CustomerID", conn);
                    // Sums the customer's credit adjustments; with no credit records the grouped
                    // query returns no rows and this check is passed.
                    cmd1.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = CRow["CustomerID"];
                    SqlDataAdapter adapter1 = new SqlDataAdapter();
                    adapter1.SelectCommand = cmd1;
                    DataTable DT1 = new DataTable();
                    adapter1.Fill(DT1);
                    if (DT1.Rows.Count > 0)
                    {
                        // The sum is a decimal balance, for example adjustments of +20.00 and
                        // -15.00 give 5.00, which blocks deletion and is shown as "$5.00".
                        decimal creditBalance = Convert.ToDecimal(DT1.Rows[0]["CreditBalance"]);
                        if (creditBalance != 0)
                        {
                            MessageBox.Show("Sorry, you can't delete this Customer as they have a Credit Balance of $" + (creditBalance).ToString("#,0.00"), "Delete Customer", MessageBoxButtons.OK, MessageBoxIcon.Error); Cursor = Cursors.Default; return;
                        }
                        else if (DT1.Rows[0]["CustomerID"] != DBNull.Value)
                        {
                            // A zero balance built from recorded adjustments is allowed only after
                            // a Yes answer, because those credit records are deleted with the
                            // customer.
                            DialogResult yn1 = MessageBox.Show("Even though this customer has a credit balance of zero, they have Credit Adjustments recorded (you may wish to print them before deleting).\n\nDo you wish to continue anyway and delete this customer (including credit records)? ", "Delete Customer", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            if (yn1 == DialogResult.No) { Cursor = Cursors.Default; return; }
                        }
                    }

                    // Check for orders
                    SqlCommand cmd2 = new SqlCommand("SELECT TOP 1 CustomerID FROM Orders WHERE CustomerID=@CustomerID", conn);
                    // Orders only cause a prompt; answering Yes deletes the customer while the
                    // Orders rows remain.
                    cmd2.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = CRow["CustomerID"];
                    SqlDataAdapter adapter2 = new SqlDataAdapter();
                    adapter2.SelectCommand = cmd2;
                    DataTable DT2 = new DataTable();
                    adapter2.Fill(DT2);
                    if (DT2.Rows.Count > 0)
                    {
                        DialogResult yn1 = MessageBox.Show("This customer has orders linked to them.\n\nDo you wish to continue anyway and delete this customer? ", "Delete Customer", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (yn1 == DialogResult.No) { Cursor = Cursors.Default; return; }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); Cursor = Cursors.Default; return; }

            // Delete the customer...
            SqlTransaction tran = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    // The three deletes run in one transaction, so the customer, their credit
                    // records and their wish lists are either all removed or all kept.
                    tran = conn.BeginTransaction();
                    cmd.Connection = conn;
                    cmd.Transaction = tran;

                    //Delete from Customers table
                    cmd.CommandText = "DELETE FROM Customers WHERE CustomerID=@CustomerID";
                    cmd.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = CRow["CustomerID"];
                    // The same command object is reused for each statement, so its parameters are
                    // cleared before @CustomerID is added again; a second parameter with the same
                    // name would make the next statement fail.
                    cmd.ExecuteNonQuery(); cmd.Parameters.Clear();

                    //Delete from CustomerCredit table
                    cmd.CommandText = "DELETE FROM CustomerCredit WHERE CustomerID=@CustomerID";
                    cmd.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = CRow["CustomerID"];
                    cmd.ExecuteNonQuery(); cmd.Parameters.Clear();

                    //Delete from Wishlists table
                    cmd.CommandText = "DELETE FROM WishLists WHERE CustomerID=@CustomerID";
                    cmd.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = CRow["CustomerID"];
                    cmd.ExecuteNonQuery(); cmd.Parameters.Clear();

                    tran.Commit();  // Confirm transaction

                    // Deleting and accepting removes the row from myDT_Customers outright instead
                    // of leaving it marked deleted, so the grid drops it without a reload.
                    CRow.Delete(); CRow.AcceptChanges();  // update local table

                    //select current row; Mono leaves the bound boxes on another row, so they follow it
                    dataGridView_Customers.Rows[dataGridView_Customers.CurrentRow.Index].Selected = true;
                    BindingContext[myDT_Customers].Position = dataGridView_Customers.CurrentRow.Index;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
                // The rollback is inside its own try so an error from rolling back is reported
                // separately rather than escaping the handler.
                try { tran.Rollback(); }
                catch (Exception ex1) { MessageBox.Show(ex1.Message, "Rollback Error!"); }
            }

            txb_Customer_FirstName.Focus();

            Cursor = Cursors.Default;
        }

        // Current customer changed (set button text, birthday and profiles)...
        private void dataGridView_Customers_CurrentCellChanged(object sender, EventArgs e)
        {
            // Each change of customer relocks the loyalty points box; unlocking it again needs the
            // admin password in linkLabel_LoyaltyPointes_LinkClicked.
            numericUpDown_LoyaltyPoints.Enabled = false;
            numericUpDown_LoyaltyPoints.BackColor = Color.PaleTurquoise;

            // Mono raises this while a row is deleted, on a grid row whose list item is already gone.
            if (dataGridView_Customers.CurrentRow != null && dataGridView_Customers.CurrentRow.DataBoundItem != null)
            {
                // The button label follows the row: index 0 is the placeholder and
                // btn_AddEdit_Click adds, any other row updates.
                if (dataGridView_Customers.CurrentRow.Index > 0) { btn_AddEdit.Text = "Update Customer"; }
                else
                {
                    // Moving to the placeholder brings the regular notes box to the front, so the
                    // admin notes box is hidden until the password is given again.
                    rtb_Customer_RegularNotes.BringToFront();
                    btn_AddEdit.Text = "Add Customer";
                }

                DataRowView currentRowView = dataGridView_Customers.CurrentRow.DataBoundItem as DataRowView;
                // A saved customer with no birthday has DBNull in the month column, so both combos
                // are forced back to their ">" entries; customers with a birthday get their values
                // through binding.
                if (currentRowView["BirthdayMonth"] == DBNull.Value)
                {
                    comboBox_CustomerBirthdayMonth.SelectedIndex = 0;
                    comboBox_CustomerBirthdayDay.SelectedIndex = 0;
                }

                // Check the profiles of this customer
                string[] profileIDs = currentRowView["Profile"].ToString().TrimStart('|').TrimEnd('|').Split('|');
                // Every item is unchecked first and then checked if its AccountProfileID appears
                // in the row's Profile string. For "|3|7|", trimming the pipes gives "3|7" and
                // splitting gives "3" and "7"; a NULL Profile becomes "" and checks nothing.
                for (int i = 0; i < checkedListBox_CustomerProfiles.Items.Count; i++)
                {
                    checkedListBox_CustomerProfiles.SetItemChecked(i, false);
                    DataRowView profileRow = checkedListBox_CustomerProfiles.Items[i] as DataRowView;
                    foreach (string profileID in profileIDs)
                    {
                        // IDs are compared as text, so the stored string must use the same digits
                        // as AccountProfileID.ToString().
                        if (profileRow["AccountProfileID"].ToString() == profileID) { checkedListBox_CustomerProfiles.SetItemChecked(i, true); }
                    }
                }
            }
        }

        // List Customers (sorted by first name)
        private void firstNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Bindings on every top-level control are dropped because myDT_Customers is about to
            // be replaced by a new table; BindControls then binds the controls and the grid to the
            // new one.
            foreach (Control c in Controls) { c.DataBindings.Clear(); }
            // Rebuilds each label as "FirstName LastName - ID", for example "Ann Lee - 12".
            foreach (DataRow r in myDT_Customers.Rows) { r["CustomerName"] = r["FirstName"] + " " + r["LastName"] + " - " + r["CustomerID"]; }
            myDT_Customers.Rows[0]["CustomerName"] = ""; // prevent the add new from messing up on sorts
            // The DataView sorts the labels and ToTable copies them out in that order as a new
            // table, which becomes myDT_Customers.
            DataView dv = new DataView(myDT_Customers); dv.Sort = "CustomerName"; myDT_Customers = dv.ToTable();
            myDT_Customers.Rows[0]["CustomerName"] = ">ADD NEW CUSTOMER";  // put back the add new
            // Rebinding makes the new table's first row, the placeholder, current.
            BindControls();
            // Recorded so UpdateCustomer builds later labels in the same first-name format.
            sortType = "FirstName";
        }

        // List Customers (sorted by Last Name)
        private void lastNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Control c in Controls) { c.DataBindings.Clear(); }
            // Same rebuild as the first-name sort, but in "LastName, FirstName - ID" form, for
            // example "Lee, Ann - 12", which is also the format the SQL query produces.
            foreach (DataRow r in myDT_Customers.Rows) { r["CustomerName"] = r["LastName"] + ", " + r["FirstName"] + " - " + r["CustomerID"]; }
            myDT_Customers.Rows[0]["CustomerName"] = ""; // prevent the add new from messing up on sorts
            DataView dv = new DataView(myDT_Customers); dv.Sort = "CustomerName"; myDT_Customers = dv.ToTable();
            myDT_Customers.Rows[0]["CustomerName"] = ">ADD NEW CUSTOMER";  // put back the add new
            BindControls();
            sortType = "LastName";
        }

        // List Customers (sorted by Customer ID)
        private void customerNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Control c in Controls) { c.DataBindings.Clear(); }
            // Labels become "ID - LastName, FirstName", for example "12 - Lee, Ann".
            foreach (DataRow r in myDT_Customers.Rows) { r["CustomerName"] = r["CustomerID"] + " - " + r["LastName"] + ", " + r["FirstName"]; }
            myDT_Customers.Rows[0]["CustomerName"] = ""; // prevent the add new from messing up on sorts
            // This sort uses the numeric CustomerID column, so 9 comes before 12; the
            // placeholder's DBNull ID sorts ahead of all numbers and keeps it in row 0.
            DataView dv = new DataView(myDT_Customers); dv.Sort = "CustomerID"; myDT_Customers = dv.ToTable();
            myDT_Customers.Rows[0]["CustomerName"] = ">ADD NEW CUSTOMER";  // put back the add new
            BindControls();
            sortType = "CustomerNumber";
        }

        // Deactivate current Customer
        private void deactivateSelectedCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only saved customers can be deactivated; on the placeholder row the menu item does
            // nothing.
            if (dataGridView_Customers.CurrentRow.Index > 0)
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        conn.Open();
                        // Deactivation only clears the Active flag; the customer and all linked
                        // records stay in the database.
                        SqlCommand cmd = new SqlCommand("UPDATE Customers SET Active=0 WHERE (CustomerID = @CustomerID)", conn);
                        cmd.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["CustomerID"];
                        cmd.ExecuteNonQuery();
                    }
                    // The active list is reloaded, so the deactivated customer disappears from the
                    // grid.
                    List_Customers(1);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Error!"); }
                Cursor = Cursors.Default;
            }
        }

        // Reactivate current Customer
        private void reactivateSelectedCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView_Customers.CurrentRow.Index > 0)
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        conn.Open();
                        // Sets the flag back to 1 so the customer is listed among active customers
                        // again.
                        SqlCommand cmd = new SqlCommand("UPDATE Customers SET Active=1 WHERE (CustomerID = @CustomerID)", conn);
                        cmd.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["CustomerID"];
                        cmd.ExecuteNonQuery();
                    }
                    // The deactivated list is reloaded because reactivation is done from that
                    // view; the reactivated customer drops out of it.
                    List_Customers(0);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Error!"); }
                Cursor = Cursors.Default;
            }
        }

        // View active Customers
        private void viewActiveCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows active customers (Active = 1); the current sort format is not reapplied, since
            // the query always builds "LastName, FirstName - ID" labels.
            List_Customers(1);
        }

        // View deactivated Customers
        private void viewDeactivatedCustomerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows deactivated customers (Active = 0), where the reactivate action is meant to be
            // used.
            List_Customers(0);
        }

        // Search Customers
        private void toolStripButton_Find_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled so the text stays inside the filter's string literals:
            // O'Brien becomes O''Brien. [, * and % are bracketed so Like matches them literally.
            string srcStr = toolStripTextBox_TextSearch.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            DataRow[] foundRows; // Do not use wildcards in the beginning of the search as massive speed loss on larger databases...
            // Filters the rows already loaded in myDT_Customers rather than the database, so only
            // the list currently shown (active or deactivated) is searched. Names and birthday
            // month must start with the text; address, phones, email and regular notes may contain
            // it anywhere. Searching "Lee" matches a last name "Leeson" but not "Ashlee".
            foundRows = myDT_Customers.Select("(FirstName Like '" + srcStr + "%') OR (LastName Like '" + srcStr + "%') OR (BirthdayMonth Like '" + srcStr + "%')  OR (Address Like '%" + srcStr + "%') OR (Phone1 Like '%" + srcStr + "%') OR (Phone2 Like '%" + srcStr + "%') OR (Email Like '%" + srcStr + "%')  OR (RegularNotes Like '%" + srcStr + "%')  ");
            // A new table is built each time so the combo's data source is replaced rather than
            // appended to.
            myDT_FoundCustomers = new DataTable();
            myDT_FoundCustomers.Columns.Add("CustomerID", typeof(Int64));
            myDT_FoundCustomers.Columns.Add("CustomerName", typeof(string));
            DataRow CRow = myDT_FoundCustomers.NewRow();
            // Header row with ID 0 sits at index 0, so a single-row table means nothing was found.
            CRow["CustomerID"] = 0;
            CRow["CustomerName"] = ">Search Results";
            myDT_FoundCustomers.Rows.Add(CRow);
            foreach (DataRow r in foundRows)
            {
                DataRow NRow = myDT_FoundCustomers.NewRow();
                NRow["CustomerID"] = r["CustomerID"]; NRow["CustomerName"] = r["CustomerName"]; myDT_FoundCustomers.Rows.Add(NRow);
            }
            toolStripComboBox_SearchResults.ComboBox.DisplayMember = "CustomerName";
            toolStripComboBox_SearchResults.ComboBox.ValueMember = "CustomerID";
            toolStripComboBox_SearchResults.ComboBox.DataSource = myDT_FoundCustomers;
            // The result list is dropped open only when at least one match follows the header;
            // otherwise the user is told nothing was found.
            if (myDT_FoundCustomers.Rows.Count > 1) { toolStripComboBox_SearchResults.DroppedDown = true; Cursor.Current = Cursors.Default; }
            else { MessageBox.Show("No customers found. ", "Customer Search", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

        // Search Customers from the search box (search when you press enter)
        private void toolStripTextBox_TextSearch_KeyDown(object sender, KeyEventArgs e)
        { if (e.KeyValue == 13) { toolStripButton_Find_Click(null, null); } }

        // Search results combobox closed (select the chosen customer)
        private void toolStripComboBox_SearchResults_DropDownClosed(object sender, EventArgs e)
        {
            // Makes the grid row whose CustomerID equals the chosen result current, which moves
            // the bound boxes to that customer. The placeholder's DBNull ID is skipped before
            // conversion; before any search, SelectedValue is null and Convert.ToInt64 turns it
            // into 0.
            foreach (DataGridViewRow dgvRow in dataGridView_Customers.Rows)
            {
                if (((DataRowView)dgvRow.DataBoundItem).Row["CustomerID"] != DBNull.Value)
                {
                    // Both IDs are converted to Int64 so a boxed value from the results table
                    // compares by number.
                    if (Convert.ToInt64(((DataRowView)dgvRow.DataBoundItem).Row["CustomerID"]) == Convert.ToInt64(toolStripComboBox_SearchResults.ComboBox.SelectedValue))
                    {
                        dataGridView_Customers.CurrentCell = dataGridView_Customers.Rows[dgvRow.Index].Cells[0]; break;
                    }
                }
            }
        }

        // Add this Customer as a Consignor
        private void addAsConsignorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The placeholder row cannot be turned into a consignor, and both names are required
            // as for a customer.
            if (dataGridView_Customers.CurrentRow.Index == 0)
            {
                MessageBox.Show("You must select a customer first.", "Add as Consignor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            else if (txb_Customer_FirstName.Text.Trim() == "")
            {
                MessageBox.Show("You're missing First Name.", "First Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txb_Customer_FirstName.Focus();
            }
            else if (txb_Customer_LastName.Text.Trim() == "")
            {
                MessageBox.Show("You're missing Last Name.", "Last Name", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txb_Customer_LastName.Focus();
            }
            else
            {
                // Get info from wizard...
                string consignorNumber = "";
                // ChangingForm acts as the consignor wizard; its contract combo and number field
                // are read after it returns OK.
                ChangingForm cf = new ChangingForm();
                cf.formType = "MakeConsignorFromCustomer";
                // If the wizard is cancelled nothing is added. If it leaves its number field
                // read-only, consignorNumber stays empty and a number is generated below.
                if (cf.ShowDialog() == DialogResult.OK) { if (!cf.txb_ConsignorNumber.ReadOnly) { consignorNumber = cf.txb_ConsignorNumber.Text.Trim(); } }
                else { return; }
                Cursor = Cursors.WaitCursor;

                // The chosen contract supplies the consignor's default split percent, days to
                // finalize items and the unsold-items rule, all copied onto the new consignor row.
                DataRow DR = ((DataRowView)cf.comboBox_Contracts.SelectedItem).Row;
                Int64 contractID = Convert.ToInt64(DR["ContractID"]);
                // Convert.ToInt16 limits these contract values to the Int16 range before they are
                // widened to int.
                int splitPercent = Convert.ToInt16(DR["ContractPercentSplit"]);
                int DTF = Convert.ToInt16(DR["ContractDTF"]);
                string NSR = DR["ContractNSR"].ToString();

                // Generate profile items (for selected items)...
                string AccProfile = "";
                if (checkedListBox_CustomerProfiles.CheckedItems.Count > 0)
                {
                    AccProfile = "|";
                    foreach (DataRowView dr in checkedListBox_CustomerProfiles.CheckedItems)
                    {
                        AccProfile = AccProfile + dr["AccountProfileID"].ToString() + "|";
                    }
                }

                try
                {
                    // Add Consignor
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        conn.Open();
                        // With no number given, the next one is the highest existing
                        // ConsignorNumber plus 1: a maximum of 41 gives "42", and an empty table
                        // gives "1".
                        if (consignorNumber == "")
                        {
                            // MAX runs on the ConsignorNumber column as stored; its result is
                            // converted to Int64 before adding one.
                            SqlCommand cmdGetMax = new SqlCommand("SELECT MAX(ConsignorNumber) AS MaxConsignorNumber FROM ConsignorsSuppliers", conn);
                            using (SqlDataReader dr = cmdGetMax.ExecuteReader())
                            {
                                while (dr.Read())
                                {
                                    if (dr["MaxConsignorNumber"] == DBNull.Value) { consignorNumber = "1"; }
                                    else { consignorNumber = (Convert.ToInt64(dr["MaxConsignorNumber"]) + 1).ToString(); }
                                }
                            }
                        }

                        SqlCommand cmd = new SqlCommand("INSERT INTO ConsignorsSuppliers (ConsignorNumber, ContractID, ConsignorDefaultSharePercent, DaysToFinalizeItems, ItemsNotSoldResult, RegistrationDate, Profile, FirstName, LastName, CheckToDonationRecipient, MailCheck, Address, Phone1, Phone2, Email, RegularNotes, AdminNotes, MonthlyMembershipFee, YearlyMembershipFee, IsSupplier) VALUES (@ConsignorNumber, @ContractID, @ConsignorDefaultSharePercent, @DaysToFinalizeItems, @ItemsNotSoldResult, @RegistrationDate, @Profile, @FirstName, @LastName, @CheckToDonationRecipient, @MailCheck, @Address, @Phone1, @Phone2, @Email, @RegularNotes, @AdminNotes, @MonthlyMembershipFee, @YearlyMembershipFee, @IsSupplier)", conn);
                        cmd.Parameters.Add("@ConsignorNumber", SqlDbType.VarChar).Value = consignorNumber;
                        cmd.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = contractID;
                        cmd.Parameters.Add("@ConsignorDefaultSharePercent", SqlDbType.Int).Value = splitPercent;
                        cmd.Parameters.Add("@DaysToFinalizeItems", SqlDbType.Int).Value = DTF;
                        cmd.Parameters.Add("@ItemsNotSoldResult", SqlDbType.VarChar).Value = NSR;
                        // The consignor's registration date is today, not the customer's
                        // registration date.
                        cmd.Parameters.Add("@RegistrationDate", SqlDbType.DateTime).Value = DateTime.Today.Date;
                        cmd.Parameters.Add("@Profile", SqlDbType.VarChar).Value = AccProfile.Length == 0 ? (object)DBNull.Value : AccProfile;
                        cmd.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = txb_Customer_FirstName.Text.Trim();
                        cmd.Parameters.Add("@LastName", SqlDbType.VarChar).Value = txb_Customer_LastName.Text.Trim();
                        cmd.Parameters.Add("@CheckToDonationRecipient", SqlDbType.Bit).Value = false;
                        cmd.Parameters.Add("@MailCheck", SqlDbType.Bit).Value = false;
                        cmd.Parameters.Add("@Address", SqlDbType.VarChar).Value = txb_Customer_Address.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Customer_Address.Text.Trim();
                        cmd.Parameters.Add("@Phone1", SqlDbType.VarChar).Value = txb_Customer_Phone.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Customer_Phone.Text.Trim();
                        cmd.Parameters.Add("@Phone2", SqlDbType.VarChar).Value = txb_Customer_Cell.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Customer_Cell.Text.Trim();
                        cmd.Parameters.Add("@Email", SqlDbType.VarChar).Value = txb_Customer_Email.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Customer_Email.Text.Trim();
                        cmd.Parameters.Add("@RegularNotes", SqlDbType.VarChar).Value = rtb_Customer_RegularNotes.Text.Trim().Length == 0 ? (object)DBNull.Value : rtb_Customer_RegularNotes.Text.Trim();
                        cmd.Parameters.Add("@AdminNotes", SqlDbType.VarChar).Value = rtb_Customer_AdminNotes.Text.Trim() == "" ? (object)DBNull.Value : rtb_Customer_AdminNotes.Text.Trim();
                        // Membership fees for the new consignor default to the monthly and yearly
                        // fees in the shared options.
                        cmd.Parameters.Add("@MonthlyMembershipFee", SqlDbType.Decimal).Value = Form1.myDT_Options.Rows[0]["MemDefaultMonthlyFee"];
                        cmd.Parameters.Add("@YearlyMembershipFee", SqlDbType.Decimal).Value = Form1.myDT_Options.Rows[0]["MemDefaultYearlyFee"];
                        cmd.Parameters.Add("@IsSupplier", SqlDbType.Bit).Value = false;
                        cmd.ExecuteNonQuery();
                    }
                    // The customer record itself is left unchanged; the consignor is a separate
                    // row in ConsignorsSuppliers.
                    MessageBox.Show("Done.", "Add as Consignor", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Error!"); }

                Cursor = Cursors.Default;
            }
        }

        // Add/Edit button clicked
        private void btn_AddEdit_Click(object sender, EventArgs e)
        {
            // Index 0 is the placeholder row, so the same button adds a new customer there and
            // updates the current customer anywhere else.
            if (dataGridView_Customers.CurrentRow.Index == 0) { AddCustomer(); } else { UpdateCustomer(); }
            return;
        }

        // Expand Shrink CustomerProfiles...
        private void button_ExpandShrinkCustomerProfiles_Click(object sender, EventArgs e)
        {
            // The button text holds the state: "Expand" grows the checklist by 400 pixels from its
            // designed height and "Shrink" returns it to that height.
            if (button_ExpandShrinkCustomerProfiles.Text == "Expand") { button_ExpandShrinkCustomerProfiles.Text = "Shrink"; checkedListBox_CustomerProfiles.Height = accountProfilesListBoxHeight + 400; }
            else { button_ExpandShrinkCustomerProfiles.Text = "Expand"; checkedListBox_CustomerProfiles.Height = accountProfilesListBoxHeight; }
        }

        // Regular Notes
        private void linkLabel_Customer_RegularNotes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Brings the regular notes box over the admin notes box that shares its place.
            rtb_Customer_RegularNotes.BringToFront();
        }

        // Admin Notes
        private void linkLabel_Customer_AdminNotes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Admin notes are shown only after the admin password dialog returns OK and, outside
            // demo mode, the password matches.
            ChangingForm nf = new ChangingForm();
            nf.formType = "AdminPassword";
            if (nf.ShowDialog() == DialogResult.OK)
            {
                if (!Form1.demo)
                {
                    if (Form1.adminPassWord != nf.txb_Password.Text) { MessageBox.Show("Sorry, incorrect password entered." + "     " + "\n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                }
            }
            else { return; }

            // The notes are already loaded into the hidden box through binding; this step only
            // reveals them after the warning.
            MessageBox.Show("WARNING: Nothing is 100% private or secure!", "Admin Notes", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Focusing the box lets the user type straight into the admin notes.
            rtb_Customer_AdminNotes.BringToFront(); rtb_Customer_AdminNotes.Focus();
        }

        // When the birthday month changes (for customers only)...
        private void comboBox_CustomerBirthdayMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Item 0 is ">Month"; choosing it leaves the current day list as it is.
            if (comboBox_CustomerBirthdayMonth.SelectedIndex != 0 && comboBox_CustomerBirthdayMonth.SelectedItem != null)
            {
                int days = 0;
                switch (comboBox_CustomerBirthdayMonth.SelectedItem.ToString())
                {
                    case "January": days = 31; break;
                    // February always offers 28 days, so 29 cannot be picked as a birthday.
                    case "February": days = 28; break;
                    case "March": days = 31; break;
                    case "April": days = 30; break;
                    case "May": days = 31; break;
                    case "June": days = 30; break;
                    case "July": days = 31; break;
                    case "August": days = 31; break;
                    case "September": days = 30; break;
                    case "October": days = 31; break;
                    case "November": days = 30; break;
                    case "December": days = 31; break;
                }
                // The day list is rebuilt for the month and reset to ">Day", so changing the month
                // clears a day picked before. For "April" the list becomes ">Day" followed by 1 to
                // 30, 31 items in all.
                comboBox_CustomerBirthdayDay.Items.Clear();
                comboBox_CustomerBirthdayDay.Items.Add(">Day");
                comboBox_CustomerBirthdayDay.SelectedIndex = 0;
                // Days are added as integers, which the day combo shows as their number text for
                // binding and saving.
                for (int i = 1; i < days + 1; i++) { comboBox_CustomerBirthdayDay.Items.Add(i); }
            }
        }

        // Print selected account info...
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing needs a report printer set in Options; ">Select Printer" is the unset
            // value.
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till)." + "  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }

            // The placeholder row has no saved data to print.
            if (dataGridView_Customers.SelectedRows.Count == 0 || dataGridView_Customers.CurrentRow.Index == 0)
            {
                MessageBox.Show("You must select a Customer first." + "  ", "Print Customer Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
            }

            // Create the form object and show...
            ReportConsignorSupplierCustomer newReport = new ReportConsignorSupplierCustomer();
            // The report form is given only the customer ID and shown modeless.
            newReport.customerID = Convert.ToInt64(((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["CustomerID"]);
            newReport.Show();
        }

        // Customer Credit Adjust...
        private void linkLabel_CreditOnAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The '#' mask marks the hidden state: a click while hidden tries to reveal the
            // balance, a click while shown hides it again.
            if (textBox_CreditOnAccount.PasswordChar == '#')
            {
                // With no clerk logged in, a clerk access code is asked for; cancelling the prompt
                // leaves the balance hidden.
                if (Form1.clerkName == "")
                {
                    ChangingForm cf = new ChangingForm();
                    cf.formType = "ClerkLogIn";
                    if (cf.ShowDialog() == DialogResult.OK)
                    {
                        // Clerk Verification
                        try
                        {
                            using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                            {
                                conn.Open();
                                // The code is valid if any clerk has it; only the presence of a
                                // row is checked.
                                SqlCommand cmd = new SqlCommand("SELECT ClerkName,ClerkCode FROM Clerks WHERE ClerkCode=@ClerkCode", conn);
                                cmd.Parameters.Add("@ClerkCode", SqlDbType.VarChar).Value = cf.txb_Password.Text.Trim();
                                using (SqlDataReader dr = cmd.ExecuteReader())
                                {
                                    // A missing code leaves the mask on; a found one clears
                                    // PasswordChar to '\0', which shows the text.
                                    if (!dr.HasRows) { MessageBox.Show("No clerk found with that access code." + "   ", "Clerk Verification", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); }
                                    else { textBox_CreditOnAccount.PasswordChar = '\0'; }
                                }
                            }
                        }
                        catch (Exception ex) { MessageBox.Show(ex.Message, "Error!"); }
                    }
                    else { return; }
                }
                else { textBox_CreditOnAccount.PasswordChar = '\0'; }
            }
            else { textBox_CreditOnAccount.PasswordChar = '#'; }
        }

        // Customer Loyalty Points Adjust...
        private void linkLabel_LoyaltyPointes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Loyalty points are locked by default; unlocking needs the admin password (any text
            // in demo mode) and turns the box white, while a second click relocks it and turns it
            // back to pale turquoise.
            if (!numericUpDown_LoyaltyPoints.Enabled)
            {
                ChangingForm nf = new ChangingForm();
                nf.formType = "AdminPassword";
                if (nf.ShowDialog() == DialogResult.OK)
                {
                    // A wrong password shows an error and leaves the box locked.
                    if (!Form1.demo && Form1.adminPassWord != nf.txb_Password.Text) { MessageBox.Show("Sorry, incorrect password entered." + "  " + "\n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    else
                    {
                        numericUpDown_LoyaltyPoints.Enabled = true;
                        numericUpDown_LoyaltyPoints.BackColor = Color.White;
                        numericUpDown_LoyaltyPoints.Focus();
                    }
                }
            }
            else
            {
                // Relocking keeps any value already typed; it is saved only by the next add or
                // update.
                numericUpDown_LoyaltyPoints.Enabled = false;
                numericUpDown_LoyaltyPoints.BackColor = Color.PaleTurquoise;
            }
        }

        // Prevent typing...
        private void textBox_CreditOnAccount_KeyDown(object sender, KeyEventArgs e)
        {
            // The box is read-only, so no key changes the balance; any key press only shows where
            // credit is changed.
            MessageBox.Show("You must use the Customer Credit Adjust form to adjust credit. ", "Customer Credit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // Photo ID
        private void linkLabel_PhotoIDNumber_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Photo ID is used to verify customer's identity when debiting their credit balance at POS. ", "Photo ID", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // Double points note...
        private void linkLabel_DoublePointsNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Will double the Loyalty Points given at POS. ", "Double Points", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // Blank numeric up down controls are not allowed...
        private void numericUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Wired to the discount box; an emptied box is given "0" so the bound DiscountPercent
            // column never receives a blank value.
            var control = sender as NumericUpDown;
            if (control.Text == "") { control.Text = "0"; }
        }

        // Email Account
        private void linkLabel_EmailAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Stops before any other check if the email box is empty.
            if (txb_Customer_Email.Text.Trim() == "")
            {
                MessageBox.Show("No email entered", "Email Account", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txb_Customer_Email.Focus(); return;
            }

            // The return address from Options must be set and parseable by MailAddress; a format
            // error shows a message and no mail is sent.
            if (Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString() == "")
            {
                MessageBox.Show("The return e-mail address has not been set in Options.\n\nNo mail has been sent.", "Return Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                try
                {
                    // Building a MailAddress is only a format test; the object itself is not used.
                    System.Net.Mail.MailAddress address = new System.Net.Mail.MailAddress(Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString());
                }
                catch
                {
                    MessageBox.Show("Return Address is not correctly formated (fix in Options).\n\nNo mail has been sent.", "Return Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // An email server must also be set in Options before the email form opens.
            if (Form1.myDT_Options.Rows[0]["EmailServer"].ToString() == "")
            {
                MessageBox.Show("The e-mail server has not been set in Options.\n\nNo mail has been sent.", "E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Accept any changes so they get included...
            myDT_Customers.AcceptChanges();
            // The current grid row is the customer whose data goes to the email form.
            DataRow CRow = ((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row;

            // The row's own Email value is checked as well, since that is what the copied table
            // passes on.
            if (CRow["Email"].ToString().Trim() == "")
            {
                MessageBox.Show("No email entered.", "Email Account", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Add rows needed to the table to pass to the report form...
            DataTable DT_ExportCopy = myDT_Customers.Clone();
            // Clone copies only the columns, so the export table holds just this one imported
            // customer row.
            DT_ExportCopy.ImportRow(CRow);
            // Adds the generic columns the email form reads: AccountName such as "Lee, Ann" and
            // AccountID from the customer ID.
            DT_ExportCopy.Columns.Add("AccountName", typeof(string)); DT_ExportCopy.Rows[0]["AccountName"] = DT_ExportCopy.Rows[0]["LastName"] + ", " + DT_ExportCopy.Rows[0]["FirstName"];
            DT_ExportCopy.Columns.Add("AccountID", typeof(string)); DT_ExportCopy.Rows[0]["AccountID"] = DT_ExportCopy.Rows[0]["CustomerID"];
            // Birthday text joins month and day, for example "May 4"; with no birthday both parts
            // are empty and the result is a single space.
            DT_ExportCopy.Columns.Add("BirthDay", typeof(string)); DT_ExportCopy.Rows[0]["Birthday"] = DT_ExportCopy.Rows[0]["BirthdayMonth"] + " " + DT_ExportCopy.Rows[0]["BirthdayDay"];

            // The email form is modal and works for several account kinds, so it is told these
            // rows are customers.
            HTMLEmail newEmail = new HTMLEmail();
            newEmail.myDT_Accounts = DT_ExportCopy;
            newEmail.accountType = "Customer";
            newEmail.ShowDialog();
        }

        // Open saved local image links...
        private void richTextBox_Notes_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Opens a clicked link, such as a "file:" link added by the Insert Local Image Link
            // menu item, with the program the system associates with it; a failure is shown
            // instead of raised.
            try { Process.Start(e.LinkText); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Link Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        // Copy from context menu (for Notes)
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SourceControl is the notes box the context menu was opened on, so copy and paste act
            // on whichever of the two note boxes was right-clicked.
            RichTextBox richTextBox = contextMenuStrip1.SourceControl as RichTextBox;
            richTextBox.Copy();
        }

        // Paste from context menu (for Notes)
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pastes into the notes box that opened the context menu.
            RichTextBox richTextBox = contextMenuStrip1.SourceControl as RichTextBox;
            richTextBox.Paste();
        }

        // Paste image link from context menu (for Notes)
        private void hyperlinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lets the user pick any file and inserts a link to it at the caret of the notes box
            // that opened the menu.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "All files (*.*)|*.*";
            openFileDialog.Title = "Select an image";
            // if user chose a file, insert path
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                RichTextBox rtb = contextMenuStrip1.SourceControl as RichTextBox;
                // Spaces become %20 so the rich text box treats the whole path as one link;
                // "file:photos/shop front.jpg" is inserted as "file:photos/shop%20front.jpg".
                rtb.SelectedText = ("file:" + openFileDialog.FileName.ToString().Replace(" ", "%20"));
            }
        }

        /// <summary>
        /// Releases the designer's components container along with the form.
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
        /// Designer layout: creates the controls, places them, and wires their events to the
        /// handlers above, such as the grid's CurrentCellChanged, the sort and tools menu items,
        /// and the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomerAccounts));
            this.dataGridView_Customers = new DataGridView();
            this.dgv_CustomerName = new DataGridViewTextBoxColumn();
            this.linkLabel_Customer_AdminNotes = new LinkLabel();
            this.linkLabel_Customer_RegularNotes = new LinkLabel();
            this.checkedListBox_CustomerProfiles = new CheckedListBox();
            this.comboBox_CustomerBirthdayDay = new ComboBox();
            this.comboBox_CustomerBirthdayMonth = new ComboBox();
            this.label_CustomerBirthday = new Label();
            this.txb_Customer_Email = new TextBox();
            this.numericUpDown_LoyaltyPoints = new NumericUpDown();
            this.numericUpDown_CustomerDiscountPercent = new NumericUpDown();
            this.label_CustomerDiscount = new Label();
            this.button_ExpandShrinkCustomerProfiles = new Button();
            this.label_CustomerProfiles = new Label();
            this.txb_Customer_Number = new TextBox();
            this.label_CustomerDate = new Label();
            this.dateTimePicker_CustomerRegDate = new DateTimePicker();
            this.txb_Customer_Cell = new TextBox();
            this.lb_Customer_Address = new Label();
            this.lb_Customer_LastName = new Label();
            this.lb_CustomerNumber = new Label();
            this.lb_Customer_FirstName = new Label();
            this.btn_AddEdit = new Button();
            this.txb_Customer_LastName = new TextBox();
            this.txb_Customer_FirstName = new TextBox();
            this.lb_Customer_HomePhone = new Label();
            this.txb_Customer_Address = new TextBox();
            this.txb_Customer_Phone = new TextBox();
            this.lb_Customer_WorkPhone = new Label();
            this.textBox_CreditOnAccount = new TextBox();
            this.linkLabel_LoyaltyPointes = new LinkLabel();
            this.linkLabel_Credit = new LinkLabel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.customerIDToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripDropDownButton2 = new ToolStripDropDownButton();
            this.addAsConsignorToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.deactivateSelectedCustomerToolStripMenuItem1 = new ToolStripMenuItem();
            this.reactivateSelectedCustomerToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.viewActiveCustomersToolStripMenuItem1 = new ToolStripMenuItem();
            this.viewDeactivatedCustomersToolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.deleteSelectedCustomerToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripDropDownButton3 = new ToolStripDropDownButton();
            this.accountInfoToolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripTextBox_TextSearch = new ToolStripTextBox();
            this.toolStripButton_Find = new ToolStripButton();
            this.toolStripComboBox_SearchResults = new ToolStripComboBox();
            this.panel1 = new Panel();
            this.textBox_PhotoIDNumber = new TextBox();
            this.linkLabel_PhotoIDNumber = new LinkLabel();
            this.checkBox_EmailReceipt = new CheckBox();
            this.checkBox_Member = new CheckBox();
            this.checkBox_DoubleLoyaltyPoints = new CheckBox();
            this.linkLabel_DoublePointsNote = new LinkLabel();
            this.linkLabel_EmailAccount = new LinkLabel();
            this.label1 = new Label();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new ToolStripMenuItem();
            this.pasteToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.hyperlinkToolStripMenuItem = new ToolStripMenuItem();
            this.rtb_Customer_RegularNotes = new RichTextBox();
            this.rtb_Customer_AdminNotes = new RichTextBox();
            this.checkBox_ViewRegularNotesPOS = new CheckBox();
            this.checkBox_AddWish = new CheckBox();
            ((ISupportInitialize)(this.dataGridView_Customers)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown_LoyaltyPoints)).BeginInit();
            ((ISupportInitialize)(this.numericUpDown_CustomerDiscountPercent)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_Customers
            // 
            this.dataGridView_Customers.AllowUserToAddRows = false;
            this.dataGridView_Customers.AllowUserToDeleteRows = false;
            this.dataGridView_Customers.AllowUserToResizeColumns = false;
            this.dataGridView_Customers.AllowUserToResizeRows = false;
            this.dataGridView_Customers.BackgroundColor = SystemColors.Window;
            this.dataGridView_Customers.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGridView_Customers.ColumnHeadersVisible = false;
            this.dataGridView_Customers.Columns.AddRange(new DataGridViewColumn[] { this.dgv_CustomerName });
            this.dataGridView_Customers.Dock = DockStyle.Left;
            this.dataGridView_Customers.Location = new Point(0, 27);
            this.dataGridView_Customers.Margin = new Padding(3, 2, 3, 2);
            this.dataGridView_Customers.MultiSelect = false;
            this.dataGridView_Customers.Name = "dataGridView_Customers";
            this.dataGridView_Customers.ReadOnly = true;
            this.dataGridView_Customers.RowHeadersVisible = false;
            this.dataGridView_Customers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Customers.Size = new Size(234, 547);
            this.dataGridView_Customers.TabIndex = 17;
            this.dataGridView_Customers.TabStop = false;
            this.dataGridView_Customers.CurrentCellChanged += new EventHandler(this.dataGridView_Customers_CurrentCellChanged);
            // 
            // dgv_CustomerName
            // 
            this.dgv_CustomerName.DataPropertyName = "CustomerName";
            this.dgv_CustomerName.HeaderText = "CustomerName";
            this.dgv_CustomerName.Name = "dgv_CustomerName";
            this.dgv_CustomerName.ReadOnly = true;
            this.dgv_CustomerName.Width = 232;
            // 
            // linkLabel_Customer_AdminNotes
            // 
            this.linkLabel_Customer_AdminNotes.AutoSize = true;
            this.linkLabel_Customer_AdminNotes.Font = new Font("Trebuchet MS", 8.25F);
            this.linkLabel_Customer_AdminNotes.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabel_Customer_AdminNotes.Location = new Point(526, 407);
            this.linkLabel_Customer_AdminNotes.Name = "linkLabel_Customer_AdminNotes";
            this.linkLabel_Customer_AdminNotes.Size = new Size(69, 16);
            this.linkLabel_Customer_AdminNotes.TabIndex = 17;
            this.linkLabel_Customer_AdminNotes.TabStop = true;
            this.linkLabel_Customer_AdminNotes.Text = "Admin Notes";
            this.linkLabel_Customer_AdminNotes.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_Customer_AdminNotes_LinkClicked);
            // 
            // linkLabel_Customer_RegularNotes
            // 
            this.linkLabel_Customer_RegularNotes.AutoSize = true;
            this.linkLabel_Customer_RegularNotes.Font = new Font("Trebuchet MS", 8.25F);
            this.linkLabel_Customer_RegularNotes.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabel_Customer_RegularNotes.Location = new Point(251, 407);
            this.linkLabel_Customer_RegularNotes.Name = "linkLabel_Customer_RegularNotes";
            this.linkLabel_Customer_RegularNotes.Size = new Size(77, 16);
            this.linkLabel_Customer_RegularNotes.TabIndex = 18;
            this.linkLabel_Customer_RegularNotes.TabStop = true;
            this.linkLabel_Customer_RegularNotes.Text = "Regular Notes";
            this.linkLabel_Customer_RegularNotes.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_Customer_RegularNotes_LinkClicked);
            // 
            // checkedListBox_CustomerProfiles
            // 
            this.checkedListBox_CustomerProfiles.CheckOnClick = true;
            this.checkedListBox_CustomerProfiles.Font = new Font("Arial", 8.25F);
            this.checkedListBox_CustomerProfiles.FormattingEnabled = true;
            this.checkedListBox_CustomerProfiles.Location = new Point(300, 40);
            this.checkedListBox_CustomerProfiles.Margin = new Padding(3, 2, 3, 2);
            this.checkedListBox_CustomerProfiles.Name = "checkedListBox_CustomerProfiles";
            this.checkedListBox_CustomerProfiles.Size = new Size(215, 34);
            this.checkedListBox_CustomerProfiles.TabIndex = 130;
            this.checkedListBox_CustomerProfiles.TabStop = false;
            // 
            // comboBox_CustomerBirthdayDay
            // 
            this.comboBox_CustomerBirthdayDay.DropDownHeight = 230;
            this.comboBox_CustomerBirthdayDay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_CustomerBirthdayDay.Font = new Font("Trebuchet MS", 8.25F);
            this.comboBox_CustomerBirthdayDay.IntegralHeight = false;
            this.comboBox_CustomerBirthdayDay.Items.AddRange(new object[] { ">Day" });
            this.comboBox_CustomerBirthdayDay.Location = new Point(537, 305);
            this.comboBox_CustomerBirthdayDay.Margin = new Padding(3, 2, 3, 2);
            this.comboBox_CustomerBirthdayDay.Name = "comboBox_CustomerBirthdayDay";
            this.comboBox_CustomerBirthdayDay.Size = new Size(64, 24);
            this.comboBox_CustomerBirthdayDay.TabIndex = 9;
            // 
            // comboBox_CustomerBirthdayMonth
            // 
            this.comboBox_CustomerBirthdayMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_CustomerBirthdayMonth.Font = new Font("Trebuchet MS", 8.25F);
            this.comboBox_CustomerBirthdayMonth.Items.AddRange(new object[] { ">Month", "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" });
            this.comboBox_CustomerBirthdayMonth.Location = new Point(448, 305);
            this.comboBox_CustomerBirthdayMonth.Margin = new Padding(3, 2, 3, 2);
            this.comboBox_CustomerBirthdayMonth.Name = "comboBox_CustomerBirthdayMonth";
            this.comboBox_CustomerBirthdayMonth.Size = new Size(83, 24);
            this.comboBox_CustomerBirthdayMonth.TabIndex = 8;
            this.comboBox_CustomerBirthdayMonth.SelectedIndexChanged += new EventHandler(this.comboBox_CustomerBirthdayMonth_SelectedIndexChanged);
            // 
            // label_CustomerBirthday
            // 
            this.label_CustomerBirthday.AutoSize = true;
            this.label_CustomerBirthday.Font = new Font("Trebuchet MS", 8.25F);
            this.label_CustomerBirthday.Location = new Point(395, 308);
            this.label_CustomerBirthday.Name = "label_CustomerBirthday";
            this.label_CustomerBirthday.Size = new Size(51, 16);
            this.label_CustomerBirthday.TabIndex = 160;
            this.label_CustomerBirthday.Text = "Birthday";
            // 
            // txb_Customer_Email
            // 
            this.txb_Customer_Email.Font = new Font("Trebuchet MS", 8.25F);
            this.txb_Customer_Email.Location = new Point(301, 272);
            this.txb_Customer_Email.Margin = new Padding(3, 2, 3, 2);
            this.txb_Customer_Email.MaxLength = 60;
            this.txb_Customer_Email.Name = "txb_Customer_Email";
            this.txb_Customer_Email.Size = new Size(199, 20);
            this.txb_Customer_Email.TabIndex = 5;
            // 
            // numericUpDown_LoyaltyPoints
            // 
            this.numericUpDown_LoyaltyPoints.BackColor = Color.PaleTurquoise;
            this.numericUpDown_LoyaltyPoints.Enabled = false;
            this.numericUpDown_LoyaltyPoints.Font = new Font("Trebuchet MS", 8.25F);
            this.numericUpDown_LoyaltyPoints.Location = new Point(406, 341);
            this.numericUpDown_LoyaltyPoints.Margin = new Padding(3, 2, 3, 2);
            this.numericUpDown_LoyaltyPoints.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numericUpDown_LoyaltyPoints.Name = "numericUpDown_LoyaltyPoints";
            this.numericUpDown_LoyaltyPoints.Size = new Size(110, 20);
            this.numericUpDown_LoyaltyPoints.TabIndex = 11;
            this.numericUpDown_LoyaltyPoints.TabStop = false;
            // 
            // numericUpDown_CustomerDiscountPercent
            // 
            this.numericUpDown_CustomerDiscountPercent.Font = new Font("Trebuchet MS", 8.25F);
            this.numericUpDown_CustomerDiscountPercent.Location = new Point(306, 306);
            this.numericUpDown_CustomerDiscountPercent.Margin = new Padding(3, 2, 3, 2);
            this.numericUpDown_CustomerDiscountPercent.Name = "numericUpDown_CustomerDiscountPercent";
            this.numericUpDown_CustomerDiscountPercent.Size = new Size(50, 20);
            this.numericUpDown_CustomerDiscountPercent.TabIndex = 7;
            this.numericUpDown_CustomerDiscountPercent.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label_CustomerDiscount
            // 
            this.label_CustomerDiscount.AutoSize = true;
            this.label_CustomerDiscount.Font = new Font("Trebuchet MS", 8.25F);
            this.label_CustomerDiscount.Location = new Point(251, 308);
            this.label_CustomerDiscount.Name = "label_CustomerDiscount";
            this.label_CustomerDiscount.Size = new Size(52, 16);
            this.label_CustomerDiscount.TabIndex = 159;
            this.label_CustomerDiscount.Text = "Discount";
            // 
            // button_ExpandShrinkCustomerProfiles
            // 
            this.button_ExpandShrinkCustomerProfiles.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button_ExpandShrinkCustomerProfiles.Location = new Point(520, 40);
            this.button_ExpandShrinkCustomerProfiles.Margin = new Padding(3, 2, 3, 2);
            this.button_ExpandShrinkCustomerProfiles.Name = "button_ExpandShrinkCustomerProfiles";
            this.button_ExpandShrinkCustomerProfiles.Size = new Size(80, 26);
            this.button_ExpandShrinkCustomerProfiles.TabIndex = 131;
            this.button_ExpandShrinkCustomerProfiles.TabStop = false;
            this.button_ExpandShrinkCustomerProfiles.Text = "Expand";
            this.button_ExpandShrinkCustomerProfiles.UseVisualStyleBackColor = true;
            this.button_ExpandShrinkCustomerProfiles.Click += new EventHandler(this.button_ExpandShrinkCustomerProfiles_Click);
            // 
            // label_CustomerProfiles
            // 
            this.label_CustomerProfiles.AutoSize = true;
            this.label_CustomerProfiles.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_CustomerProfiles.Location = new Point(251, 40);
            this.label_CustomerProfiles.Name = "label_CustomerProfiles";
            this.label_CustomerProfiles.Size = new Size(44, 16);
            this.label_CustomerProfiles.TabIndex = 158;
            this.label_CustomerProfiles.Text = "Profiles";
            // 
            // txb_Customer_Number
            // 
            this.txb_Customer_Number.BackColor = SystemColors.Info;
            this.txb_Customer_Number.Font = new Font("Trebuchet MS", 8.25F);
            this.txb_Customer_Number.Location = new Point(274, 86);
            this.txb_Customer_Number.Margin = new Padding(3, 2, 3, 2);
            this.txb_Customer_Number.MaxLength = 9;
            this.txb_Customer_Number.Name = "txb_Customer_Number";
            this.txb_Customer_Number.ReadOnly = true;
            this.txb_Customer_Number.Size = new Size(106, 20);
            this.txb_Customer_Number.TabIndex = 132;
            this.txb_Customer_Number.TabStop = false;
            // 
            // label_CustomerDate
            // 
            this.label_CustomerDate.AutoSize = true;
            this.label_CustomerDate.Font = new Font("Trebuchet MS", 8.25F);
            this.label_CustomerDate.Location = new Point(391, 88);
            this.label_CustomerDate.Name = "label_CustomerDate";
            this.label_CustomerDate.Size = new Size(97, 16);
            this.label_CustomerDate.TabIndex = 157;
            this.label_CustomerDate.Text = "Registration Date";
            // 
            // dateTimePicker_CustomerRegDate
            // 
            this.dateTimePicker_CustomerRegDate.Font = new Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_CustomerRegDate.Format = DateTimePickerFormat.Short;
            this.dateTimePicker_CustomerRegDate.Location = new Point(494, 86);
            this.dateTimePicker_CustomerRegDate.Margin = new Padding(3, 2, 3, 2);
            this.dateTimePicker_CustomerRegDate.Name = "dateTimePicker_CustomerRegDate";
            this.dateTimePicker_CustomerRegDate.Size = new Size(106, 20);
            this.dateTimePicker_CustomerRegDate.TabIndex = 133;
            this.dateTimePicker_CustomerRegDate.TabStop = false;
            // 
            // txb_Customer_Cell
            // 
            this.txb_Customer_Cell.Location = new Point(475, 239);
            this.txb_Customer_Cell.Margin = new Padding(3, 2, 3, 2);
            this.txb_Customer_Cell.MaxLength = 30;
            this.txb_Customer_Cell.Name = "txb_Customer_Cell";
            this.txb_Customer_Cell.Size = new Size(126, 20);
            this.txb_Customer_Cell.TabIndex = 4;
            // 
            // lb_Customer_Address
            // 
            this.lb_Customer_Address.AutoSize = true;
            this.lb_Customer_Address.Font = new Font("Trebuchet MS", 8.25F);
            this.lb_Customer_Address.Location = new Point(251, 167);
            this.lb_Customer_Address.Name = "lb_Customer_Address";
            this.lb_Customer_Address.Size = new Size(47, 16);
            this.lb_Customer_Address.TabIndex = 151;
            this.lb_Customer_Address.Text = "Address";
            // 
            // lb_Customer_LastName
            // 
            this.lb_Customer_LastName.AutoSize = true;
            this.lb_Customer_LastName.Font = new Font("Trebuchet MS", 8.25F);
            this.lb_Customer_LastName.Location = new Point(394, 117);
            this.lb_Customer_LastName.Name = "lb_Customer_LastName";
            this.lb_Customer_LastName.Size = new Size(60, 16);
            this.lb_Customer_LastName.TabIndex = 150;
            this.lb_Customer_LastName.Text = "Last Name";
            // 
            // lb_CustomerNumber
            // 
            this.lb_CustomerNumber.AutoSize = true;
            this.lb_CustomerNumber.Font = new Font("Trebuchet MS", 8.25F);
            this.lb_CustomerNumber.Location = new Point(251, 88);
            this.lb_CustomerNumber.Name = "lb_CustomerNumber";
            this.lb_CustomerNumber.Size = new Size(19, 16);
            this.lb_CustomerNumber.TabIndex = 156;
            this.lb_CustomerNumber.Text = "ID";
            // 
            // lb_Customer_FirstName
            // 
            this.lb_Customer_FirstName.AutoSize = true;
            this.lb_Customer_FirstName.Font = new Font("Trebuchet MS", 8.25F);
            this.lb_Customer_FirstName.Location = new Point(251, 117);
            this.lb_Customer_FirstName.Name = "lb_Customer_FirstName";
            this.lb_Customer_FirstName.Size = new Size(62, 16);
            this.lb_Customer_FirstName.TabIndex = 149;
            this.lb_Customer_FirstName.Text = "First Name";
            // 
            // btn_AddEdit
            // 
            this.btn_AddEdit.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_AddEdit.Location = new Point(334, 534);
            this.btn_AddEdit.Margin = new Padding(3, 2, 3, 2);
            this.btn_AddEdit.Name = "btn_AddEdit";
            this.btn_AddEdit.Size = new Size(266, 30);
            this.btn_AddEdit.TabIndex = 15;
            this.btn_AddEdit.Text = "Add Customer";
            this.btn_AddEdit.UseVisualStyleBackColor = true;
            this.btn_AddEdit.Click += new EventHandler(this.btn_AddEdit_Click);
            // 
            // txb_Customer_LastName
            // 
            this.txb_Customer_LastName.Font = new Font("Trebuchet MS", 8.25F);
            this.txb_Customer_LastName.Location = new Point(397, 133);
            this.txb_Customer_LastName.Margin = new Padding(3, 2, 3, 2);
            this.txb_Customer_LastName.MaxLength = 30;
            this.txb_Customer_LastName.Name = "txb_Customer_LastName";
            this.txb_Customer_LastName.Size = new Size(203, 20);
            this.txb_Customer_LastName.TabIndex = 1;
            // 
            // txb_Customer_FirstName
            // 
            this.txb_Customer_FirstName.Font = new Font("Trebuchet MS", 8.25F);
            this.txb_Customer_FirstName.Location = new Point(254, 133);
            this.txb_Customer_FirstName.Margin = new Padding(3, 2, 3, 2);
            this.txb_Customer_FirstName.MaxLength = 20;
            this.txb_Customer_FirstName.Name = "txb_Customer_FirstName";
            this.txb_Customer_FirstName.Size = new Size(130, 20);
            this.txb_Customer_FirstName.TabIndex = 0;
            // 
            // lb_Customer_HomePhone
            // 
            this.lb_Customer_HomePhone.AutoSize = true;
            this.lb_Customer_HomePhone.Font = new Font("Trebuchet MS", 8.25F);
            this.lb_Customer_HomePhone.Location = new Point(251, 241);
            this.lb_Customer_HomePhone.Name = "lb_Customer_HomePhone";
            this.lb_Customer_HomePhone.Size = new Size(37, 16);
            this.lb_Customer_HomePhone.TabIndex = 152;
            this.lb_Customer_HomePhone.Text = "Phone";
            // 
            // txb_Customer_Address
            // 
            this.txb_Customer_Address.Font = new Font("Trebuchet MS", 8.25F);
            this.txb_Customer_Address.Location = new Point(301, 167);
            this.txb_Customer_Address.Margin = new Padding(3, 2, 3, 2);
            this.txb_Customer_Address.MaxLength = 255;
            this.txb_Customer_Address.Multiline = true;
            this.txb_Customer_Address.Name = "txb_Customer_Address";
            this.txb_Customer_Address.Size = new Size(299, 56);
            this.txb_Customer_Address.TabIndex = 2;
            this.txb_Customer_Address.WordWrap = false;
            // 
            // txb_Customer_Phone
            // 
            this.txb_Customer_Phone.Font = new Font("Trebuchet MS", 8.25F);
            this.txb_Customer_Phone.Location = new Point(301, 239);
            this.txb_Customer_Phone.Margin = new Padding(3, 2, 3, 2);
            this.txb_Customer_Phone.MaxLength = 30;
            this.txb_Customer_Phone.Name = "txb_Customer_Phone";
            this.txb_Customer_Phone.Size = new Size(126, 20);
            this.txb_Customer_Phone.TabIndex = 3;
            // 
            // lb_Customer_WorkPhone
            // 
            this.lb_Customer_WorkPhone.AutoSize = true;
            this.lb_Customer_WorkPhone.Font = new Font("Trebuchet MS", 8.25F);
            this.lb_Customer_WorkPhone.Location = new Point(446, 241);
            this.lb_Customer_WorkPhone.Name = "lb_Customer_WorkPhone";
            this.lb_Customer_WorkPhone.Size = new Size(25, 16);
            this.lb_Customer_WorkPhone.TabIndex = 153;
            this.lb_Customer_WorkPhone.Text = "Cell";
            // 
            // textBox_CreditOnAccount
            // 
            this.textBox_CreditOnAccount.BackColor = SystemColors.Window;
            this.textBox_CreditOnAccount.Font = new Font("Trebuchet MS", 8.25F);
            this.textBox_CreditOnAccount.Location = new Point(294, 373);
            this.textBox_CreditOnAccount.Margin = new Padding(3, 2, 3, 2);
            this.textBox_CreditOnAccount.Name = "textBox_CreditOnAccount";
            this.textBox_CreditOnAccount.PasswordChar = '#';
            this.textBox_CreditOnAccount.ReadOnly = true;
            this.textBox_CreditOnAccount.Size = new Size(110, 20);
            this.textBox_CreditOnAccount.TabIndex = 13;
            this.textBox_CreditOnAccount.TabStop = false;
            this.textBox_CreditOnAccount.TextAlign = HorizontalAlignment.Right;
            this.textBox_CreditOnAccount.KeyDown += new KeyEventHandler(this.textBox_CreditOnAccount_KeyDown);
            // 
            // linkLabel_LoyaltyPointes
            // 
            this.linkLabel_LoyaltyPointes.AutoSize = true;
            this.linkLabel_LoyaltyPointes.Font = new Font("Trebuchet MS", 8.25F);
            this.linkLabel_LoyaltyPointes.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabel_LoyaltyPointes.Location = new Point(323, 343);
            this.linkLabel_LoyaltyPointes.Name = "linkLabel_LoyaltyPointes";
            this.linkLabel_LoyaltyPointes.Size = new Size(78, 16);
            this.linkLabel_LoyaltyPointes.TabIndex = 19;
            this.linkLabel_LoyaltyPointes.TabStop = true;
            this.linkLabel_LoyaltyPointes.Text = "Loyalty Points";
            this.linkLabel_LoyaltyPointes.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_LoyaltyPointes_LinkClicked);
            // 
            // linkLabel_Credit
            // 
            this.linkLabel_Credit.AutoSize = true;
            this.linkLabel_Credit.Font = new Font("Trebuchet MS", 8.25F);
            this.linkLabel_Credit.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabel_Credit.Location = new Point(251, 375);
            this.linkLabel_Credit.Name = "linkLabel_Credit";
            this.linkLabel_Credit.Size = new Size(40, 16);
            this.linkLabel_Credit.TabIndex = 20;
            this.linkLabel_Credit.TabStop = true;
            this.linkLabel_Credit.Text = "Credit";
            this.linkLabel_Credit.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_CreditOnAccount_LinkClicked);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.PaleTurquoise;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripDropDownButton1, this.toolStripDropDownButton2, this.toolStripDropDownButton3, this.toolStripSeparator4, this.toolStripTextBox_TextSearch, this.toolStripButton_Find, this.toolStripComboBox_SearchResults });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(618, 25);
            this.toolStrip1.TabIndex = 170;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.customerIDToolStripMenuItem });
            this.toolStripDropDownButton1.Image = (Image)resources.GetObject("toolStripDropDownButton1.Image");
            this.toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new Size(41, 22);
            this.toolStripDropDownButton1.Text = "Sort";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(140, 22);
            this.toolStripMenuItem1.Text = "First Name";
            this.toolStripMenuItem1.Click += new EventHandler(this.firstNameToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(140, 22);
            this.toolStripMenuItem2.Text = "Last Name";
            this.toolStripMenuItem2.Click += new EventHandler(this.lastNameToolStripMenuItem_Click);
            // 
            // customerIDToolStripMenuItem
            // 
            this.customerIDToolStripMenuItem.Name = "customerIDToolStripMenuItem";
            this.customerIDToolStripMenuItem.Size = new Size(140, 22);
            this.customerIDToolStripMenuItem.Text = "Customer ID";
            this.customerIDToolStripMenuItem.Click += new EventHandler(this.customerNumberToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new ToolStripItem[] { this.addAsConsignorToolStripMenuItem, this.toolStripSeparator3, this.deactivateSelectedCustomerToolStripMenuItem1, this.reactivateSelectedCustomerToolStripMenuItem1, this.toolStripSeparator2, this.viewActiveCustomersToolStripMenuItem1, this.viewDeactivatedCustomersToolStripMenuItem1, this.toolStripSeparator1, this.deleteSelectedCustomerToolStripMenuItem });
            this.toolStripDropDownButton2.Image = (Image)resources.GetObject("toolStripDropDownButton2.Image");
            this.toolStripDropDownButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new Size(48, 22);
            this.toolStripDropDownButton2.Text = "Tools";
            // 
            // addAsConsignorToolStripMenuItem
            // 
            this.addAsConsignorToolStripMenuItem.Name = "addAsConsignorToolStripMenuItem";
            this.addAsConsignorToolStripMenuItem.Size = new Size(231, 22);
            this.addAsConsignorToolStripMenuItem.Text = "Add as Consignor";
            this.addAsConsignorToolStripMenuItem.Click += new EventHandler(this.addAsConsignorToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(228, 6);
            // 
            // deactivateSelectedCustomerToolStripMenuItem1
            // 
            this.deactivateSelectedCustomerToolStripMenuItem1.Name = "deactivateSelectedCustomerToolStripMenuItem1";
            this.deactivateSelectedCustomerToolStripMenuItem1.Size = new Size(231, 22);
            this.deactivateSelectedCustomerToolStripMenuItem1.Text = "Deactivate Selected Customer";
            this.deactivateSelectedCustomerToolStripMenuItem1.Click += new EventHandler(this.deactivateSelectedCustomerToolStripMenuItem_Click);
            // 
            // reactivateSelectedCustomerToolStripMenuItem1
            // 
            this.reactivateSelectedCustomerToolStripMenuItem1.Name = "reactivateSelectedCustomerToolStripMenuItem1";
            this.reactivateSelectedCustomerToolStripMenuItem1.Size = new Size(231, 22);
            this.reactivateSelectedCustomerToolStripMenuItem1.Text = "Reactivate Selected Customer";
            this.reactivateSelectedCustomerToolStripMenuItem1.Click += new EventHandler(this.reactivateSelectedCustomerToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(228, 6);
            // 
            // viewActiveCustomersToolStripMenuItem1
            // 
            this.viewActiveCustomersToolStripMenuItem1.Name = "viewActiveCustomersToolStripMenuItem1";
            this.viewActiveCustomersToolStripMenuItem1.Size = new Size(231, 22);
            this.viewActiveCustomersToolStripMenuItem1.Text = "View Active Customers";
            this.viewActiveCustomersToolStripMenuItem1.Click += new EventHandler(this.viewActiveCustomerToolStripMenuItem_Click);
            // 
            // viewDeactivatedCustomersToolStripMenuItem1
            // 
            this.viewDeactivatedCustomersToolStripMenuItem1.Name = "viewDeactivatedCustomersToolStripMenuItem1";
            this.viewDeactivatedCustomersToolStripMenuItem1.Size = new Size(231, 22);
            this.viewDeactivatedCustomersToolStripMenuItem1.Text = "View Deactivated Customers";
            this.viewDeactivatedCustomersToolStripMenuItem1.Click += new EventHandler(this.viewDeactivatedCustomerToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(228, 6);
            // 
            // deleteSelectedCustomerToolStripMenuItem
            // 
            this.deleteSelectedCustomerToolStripMenuItem.Name = "deleteSelectedCustomerToolStripMenuItem";
            this.deleteSelectedCustomerToolStripMenuItem.Size = new Size(231, 22);
            this.deleteSelectedCustomerToolStripMenuItem.Text = "Delete Selected Customer";
            this.deleteSelectedCustomerToolStripMenuItem.Click += new EventHandler(this.deleteSelectedCustomerToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton3.DropDownItems.AddRange(new ToolStripItem[] { this.accountInfoToolStripMenuItem3 });
            this.toolStripDropDownButton3.Image = (Image)resources.GetObject("toolStripDropDownButton3.Image");
            this.toolStripDropDownButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new Size(45, 22);
            this.toolStripDropDownButton3.Text = "Print";
            // 
            // accountInfoToolStripMenuItem3
            // 
            this.accountInfoToolStripMenuItem3.Name = "accountInfoToolStripMenuItem3";
            this.accountInfoToolStripMenuItem3.Size = new Size(143, 22);
            this.accountInfoToolStripMenuItem3.Text = "Account Info";
            this.accountInfoToolStripMenuItem3.Click += new EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(6, 25);
            // 
            // toolStripTextBox_TextSearch
            // 
            this.toolStripTextBox_TextSearch.Margin = new Padding(5, 0, 1, 0);
            this.toolStripTextBox_TextSearch.Name = "toolStripTextBox_TextSearch";
            this.toolStripTextBox_TextSearch.Size = new Size(130, 25);
            this.toolStripTextBox_TextSearch.KeyDown += new KeyEventHandler(this.toolStripTextBox_TextSearch_KeyDown);
            // 
            // toolStripButton_Find
            // 
            this.toolStripButton_Find.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Find.Image = (Image)resources.GetObject("toolStripButton_Find.Image");
            this.toolStripButton_Find.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_Find.Margin = new Padding(3, 1, 3, 2);
            this.toolStripButton_Find.Name = "toolStripButton_Find";
            this.toolStripButton_Find.Size = new Size(34, 22);
            this.toolStripButton_Find.Text = "Find";
            this.toolStripButton_Find.Click += new EventHandler(this.toolStripButton_Find_Click);
            // 
            // toolStripComboBox_SearchResults
            // 
            this.toolStripComboBox_SearchResults.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toolStripComboBox_SearchResults.IntegralHeight = false;
            this.toolStripComboBox_SearchResults.MaxDropDownItems = 20;
            this.toolStripComboBox_SearchResults.Name = "toolStripComboBox_SearchResults";
            this.toolStripComboBox_SearchResults.Size = new Size(200, 25);
            this.toolStripComboBox_SearchResults.DropDownClosed += new EventHandler(this.toolStripComboBox_SearchResults_DropDownClosed);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.CadetBlue;
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 25);
            this.panel1.Margin = new Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(618, 2);
            this.panel1.TabIndex = 171;
            // 
            // textBox_PhotoIDNumber
            // 
            this.textBox_PhotoIDNumber.Font = new Font("Trebuchet MS", 8.25F);
            this.textBox_PhotoIDNumber.Location = new Point(478, 373);
            this.textBox_PhotoIDNumber.Margin = new Padding(3, 2, 3, 2);
            this.textBox_PhotoIDNumber.MaxLength = 10;
            this.textBox_PhotoIDNumber.Name = "textBox_PhotoIDNumber";
            this.textBox_PhotoIDNumber.Size = new Size(123, 20);
            this.textBox_PhotoIDNumber.TabIndex = 13;
            // 
            // linkLabel_PhotoIDNumber
            // 
            this.linkLabel_PhotoIDNumber.AutoSize = true;
            this.linkLabel_PhotoIDNumber.Font = new Font("Trebuchet MS", 8.25F);
            this.linkLabel_PhotoIDNumber.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabel_PhotoIDNumber.Location = new Point(414, 375);
            this.linkLabel_PhotoIDNumber.Name = "linkLabel_PhotoIDNumber";
            this.linkLabel_PhotoIDNumber.Size = new Size(59, 16);
            this.linkLabel_PhotoIDNumber.TabIndex = 21;
            this.linkLabel_PhotoIDNumber.TabStop = true;
            this.linkLabel_PhotoIDNumber.Text = "Photo ID #";
            this.linkLabel_PhotoIDNumber.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_PhotoIDNumber_LinkClicked);
            // 
            // checkBox_EmailReceipt
            // 
            this.checkBox_EmailReceipt.AutoSize = true;
            this.checkBox_EmailReceipt.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBox_EmailReceipt.Location = new Point(509, 273);
            this.checkBox_EmailReceipt.Name = "checkBox_EmailReceipt";
            this.checkBox_EmailReceipt.Size = new Size(93, 20);
            this.checkBox_EmailReceipt.TabIndex = 6;
            this.checkBox_EmailReceipt.Text = "Email Receipt";
            this.checkBox_EmailReceipt.UseVisualStyleBackColor = true;
            // 
            // checkBox_Member
            // 
            this.checkBox_Member.AutoSize = true;
            this.checkBox_Member.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBox_Member.Location = new Point(254, 342);
            this.checkBox_Member.Name = "checkBox_Member";
            this.checkBox_Member.Size = new Size(66, 20);
            this.checkBox_Member.TabIndex = 10;
            this.checkBox_Member.Text = "Member";
            this.checkBox_Member.UseVisualStyleBackColor = true;
            // 
            // checkBox_DoubleLoyaltyPoints
            // 
            this.checkBox_DoubleLoyaltyPoints.AutoSize = true;
            this.checkBox_DoubleLoyaltyPoints.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBox_DoubleLoyaltyPoints.Location = new Point(524, 344);
            this.checkBox_DoubleLoyaltyPoints.Name = "checkBox_DoubleLoyaltyPoints";
            this.checkBox_DoubleLoyaltyPoints.Size = new Size(15, 14);
            this.checkBox_DoubleLoyaltyPoints.TabIndex = 12;
            this.checkBox_DoubleLoyaltyPoints.UseVisualStyleBackColor = true;
            // 
            // linkLabel_DoublePointsNote
            // 
            this.linkLabel_DoublePointsNote.AutoSize = true;
            this.linkLabel_DoublePointsNote.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.linkLabel_DoublePointsNote.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabel_DoublePointsNote.Location = new Point(540, 343);
            this.linkLabel_DoublePointsNote.Name = "linkLabel_DoublePointsNote";
            this.linkLabel_DoublePointsNote.Size = new Size(60, 16);
            this.linkLabel_DoublePointsNote.TabIndex = 173;
            this.linkLabel_DoublePointsNote.TabStop = true;
            this.linkLabel_DoublePointsNote.Text = "Double Pts";
            this.linkLabel_DoublePointsNote.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_DoublePointsNote_LinkClicked);
            // 
            // linkLabel_EmailAccount
            // 
            this.linkLabel_EmailAccount.AutoSize = true;
            this.linkLabel_EmailAccount.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.linkLabel_EmailAccount.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabel_EmailAccount.Location = new Point(251, 275);
            this.linkLabel_EmailAccount.Name = "linkLabel_EmailAccount";
            this.linkLabel_EmailAccount.Size = new Size(37, 16);
            this.linkLabel_EmailAccount.TabIndex = 174;
            this.linkLabel_EmailAccount.TabStop = true;
            this.linkLabel_EmailAccount.Text = "E-mail";
            this.linkLabel_EmailAccount.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_EmailAccount_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Trebuchet MS", 8.25F);
            this.label1.Location = new Point(358, 308);
            this.label1.Name = "label1";
            this.label1.Size = new Size(15, 16);
            this.label1.TabIndex = 175;
            this.label1.Text = "%";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.copyToolStripMenuItem, this.pasteToolStripMenuItem, this.toolStripSeparator6, this.hyperlinkToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(196, 76);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new Size(195, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new Size(195, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(192, 6);
            // 
            // hyperlinkToolStripMenuItem
            // 
            this.hyperlinkToolStripMenuItem.Name = "hyperlinkToolStripMenuItem";
            this.hyperlinkToolStripMenuItem.Size = new Size(195, 22);
            this.hyperlinkToolStripMenuItem.Text = "Insert Local Image Link";
            this.hyperlinkToolStripMenuItem.Click += new EventHandler(this.hyperlinkToolStripMenuItem_Click);
            // 
            // rtb_Customer_RegularNotes
            // 
            this.rtb_Customer_RegularNotes.ContextMenuStrip = this.contextMenuStrip1;
            this.rtb_Customer_RegularNotes.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rtb_Customer_RegularNotes.Location = new Point(253, 424);
            this.rtb_Customer_RegularNotes.Name = "rtb_Customer_RegularNotes";
            this.rtb_Customer_RegularNotes.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            this.rtb_Customer_RegularNotes.Size = new Size(347, 98);
            this.rtb_Customer_RegularNotes.TabIndex = 14;
            this.rtb_Customer_RegularNotes.Text = "";
            this.rtb_Customer_RegularNotes.LinkClicked += new LinkClickedEventHandler(this.richTextBox_Notes_LinkClicked);
            // 
            // rtb_Customer_AdminNotes
            // 
            this.rtb_Customer_AdminNotes.BackColor = Color.FromArgb(255, 192, 192);
            this.rtb_Customer_AdminNotes.ContextMenuStrip = this.contextMenuStrip1;
            this.rtb_Customer_AdminNotes.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rtb_Customer_AdminNotes.Location = new Point(253, 424);
            this.rtb_Customer_AdminNotes.Name = "rtb_Customer_AdminNotes";
            this.rtb_Customer_AdminNotes.ScrollBars = RichTextBoxScrollBars.ForcedVertical;
            this.rtb_Customer_AdminNotes.Size = new Size(347, 98);
            this.rtb_Customer_AdminNotes.TabIndex = 178;
            this.rtb_Customer_AdminNotes.TabStop = false;
            this.rtb_Customer_AdminNotes.Text = "";
            this.rtb_Customer_AdminNotes.LinkClicked += new LinkClickedEventHandler(this.richTextBox_Notes_LinkClicked);
            // 
            // checkBox_ViewRegularNotesPOS
            // 
            this.checkBox_ViewRegularNotesPOS.AutoSize = true;
            this.checkBox_ViewRegularNotesPOS.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkBox_ViewRegularNotesPOS.Location = new Point(334, 405);
            this.checkBox_ViewRegularNotesPOS.Name = "checkBox_ViewRegularNotesPOS";
            this.checkBox_ViewRegularNotesPOS.Size = new Size(159, 20);
            this.checkBox_ViewRegularNotesPOS.TabIndex = 179;
            this.checkBox_ViewRegularNotesPOS.Text = "View Regular Notes at POS";
            this.checkBox_ViewRegularNotesPOS.UseVisualStyleBackColor = true;
            // 
            // checkBox_AddWish
            // 
            this.checkBox_AddWish.AutoSize = true;
            this.checkBox_AddWish.Location = new Point(254, 542);
            this.checkBox_AddWish.Name = "checkBox_AddWish";
            this.checkBox_AddWish.Size = new Size(72, 17);
            this.checkBox_AddWish.TabIndex = 180;
            this.checkBox_AddWish.Text = "Add Wish";
            this.checkBox_AddWish.UseVisualStyleBackColor = true;
            // 
            // CustomerAccounts
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(618, 574);
            this.Controls.Add(this.checkBox_AddWish);
            this.Controls.Add(this.rtb_Customer_RegularNotes);
            this.Controls.Add(this.checkedListBox_CustomerProfiles);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkLabel_EmailAccount);
            this.Controls.Add(this.linkLabel_DoublePointsNote);
            this.Controls.Add(this.checkBox_DoubleLoyaltyPoints);
            this.Controls.Add(this.txb_Customer_FirstName);
            this.Controls.Add(this.txb_Customer_LastName);
            this.Controls.Add(this.textBox_CreditOnAccount);
            this.Controls.Add(this.checkBox_Member);
            this.Controls.Add(this.checkBox_EmailReceipt);
            this.Controls.Add(this.textBox_PhotoIDNumber);
            this.Controls.Add(this.numericUpDown_LoyaltyPoints);
            this.Controls.Add(this.linkLabel_PhotoIDNumber);
            this.Controls.Add(this.linkLabel_Credit);
            this.Controls.Add(this.linkLabel_LoyaltyPointes);
            this.Controls.Add(this.linkLabel_Customer_AdminNotes);
            this.Controls.Add(this.linkLabel_Customer_RegularNotes);
            this.Controls.Add(this.comboBox_CustomerBirthdayDay);
            this.Controls.Add(this.comboBox_CustomerBirthdayMonth);
            this.Controls.Add(this.label_CustomerBirthday);
            this.Controls.Add(this.txb_Customer_Email);
            this.Controls.Add(this.numericUpDown_CustomerDiscountPercent);
            this.Controls.Add(this.label_CustomerDiscount);
            this.Controls.Add(this.button_ExpandShrinkCustomerProfiles);
            this.Controls.Add(this.label_CustomerProfiles);
            this.Controls.Add(this.txb_Customer_Number);
            this.Controls.Add(this.label_CustomerDate);
            this.Controls.Add(this.dateTimePicker_CustomerRegDate);
            this.Controls.Add(this.txb_Customer_Cell);
            this.Controls.Add(this.lb_Customer_Address);
            this.Controls.Add(this.lb_Customer_LastName);
            this.Controls.Add(this.lb_CustomerNumber);
            this.Controls.Add(this.lb_Customer_FirstName);
            this.Controls.Add(this.btn_AddEdit);
            this.Controls.Add(this.lb_Customer_HomePhone);
            this.Controls.Add(this.txb_Customer_Address);
            this.Controls.Add(this.txb_Customer_Phone);
            this.Controls.Add(this.lb_Customer_WorkPhone);
            this.Controls.Add(this.dataGridView_Customers);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.rtb_Customer_AdminNotes);
            this.Controls.Add(this.checkBox_ViewRegularNotesPOS);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "CustomerAccounts";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Customer Accounts";
            this.Load += new EventHandler(this.CustomerAccounts_Load);
            ((ISupportInitialize)(this.dataGridView_Customers)).EndInit();
            ((ISupportInitialize)(this.numericUpDown_LoyaltyPoints)).EndInit();
            ((ISupportInitialize)(this.numericUpDown_CustomerDiscountPercent)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
