/*
 * Lets a clerk find an active customer by customer number, by the last four phone digits or by a
 * last-name prefix, lists the matches in a grid, and on double-click copies the chosen row into
 * myDT_SelectedCustomer and sets DialogResult to Yes. Every search clears and refills the shared
 * myDT_Customers table. The grid binds to that table, and the select, info and wish-list actions
 * read the grid's current row. Load chooses which credit column shows, checks the radio button
 * stored in Form1.myDT_Options and fills the prize combo. Clicking a radio button saves it as the
 * Enter-key default, and Enter in the search box runs the matching search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Label = System.Windows.Forms.Label;



namespace ConsignmentTill
{
    public class CustomerLogging : Form
    {

        #region ********* CLASS VARIABLES *********

        private TextBox txb_FindCustomer;
        private Button btn_CustomerNumber;
        private Button btn_PhoneNumber;
        private Button btn_LastName;

        private Button btn_NewCustomer;
        private RadioButton radioButton_CustomerNo;
        private RadioButton radioButton_PhoneNo;
        private RadioButton radioButton_LName;

        private DataGridView dataGridView_Customers;
        /// <summary>
        /// Shared result table: each search clears and refills it. The grid, the double-click
        /// handler and the info and wish-list buttons all reach its rows through the grid's current
        /// row.
        /// </summary>
        private DataTable myDT_Customers = new DataTable();
        /// <summary>
        /// Public output the caller reads after the form returns Yes. It is a one-row copy of the
        /// chosen customer plus an extra LoyaltyPointsToDebit column.
        /// </summary>
        public DataTable myDT_SelectedCustomer = new DataTable();
        private ComboBox comboBox_LoyaltyPrizes;
        private Button button_CustomerInfo;

        /// <summary>
        /// This initial instance is never shown, so its Created is false and the first info click
        /// always builds a fresh window. After that, the same window is reused while it still
        /// exists.
        /// </summary>
        CustomerAccounts myCA = new CustomerAccounts();
        private DataGridViewTextBoxColumn dgv_CustomerName;
        private DataGridViewCheckBoxColumn Member;
        private DataGridViewTextBoxColumn LoyaltyPoints;
        private DataGridViewTextBoxColumn dgv_CustomerCreditNA;
        private DataGridViewTextBoxColumn dgv_CustomerCredit;
        private Button button_AddWish;
        private Button button1;
        private Panel panel1;
        private System.ComponentModel.Container components = null;


        #endregion

        #region ******** INITIALIZE FORM *********

        public CustomerLogging()
        {
            InitializeComponent();

            BackColor = Form1.formBackColor;
        }
        #endregion

        #region *********  FORM LOAD & CLOSE *********

        private void TagOrderToCustomer_Load(object sender, EventArgs e)
        {
            // Without this the grid would add a column for each of the twenty query fields. Only
            // the five designer columns, bound by DataPropertyName, should show.
            dataGridView_Customers.AutoGenerateColumns = false;

            // Indexes 3 and 4 are the two "Credit" columns in designer order. With a clerk name
            // set, the "Clerk Login Required" column is hidden and the summed credit shows. With
            // an empty name, only the placeholder text shows.
            if (Form1.clerkName != "")
                dataGridView_Customers.Columns[3].Visible = false;
            else
                dataGridView_Customers.Columns[4].Visible = false;

            // The three checks are independent. A stored value that matches none leaves every
            // radio button unchecked, and Enter in the search box then runs no search.
            if (Form1.myDT_Options.Rows[0]["CustomerDefaultSearch"].ToString() == "LName")
                radioButton_LName.Checked = true;

            if (Form1.myDT_Options.Rows[0]["CustomerDefaultSearch"].ToString() == "PhoneNo")
                radioButton_PhoneNo.Checked = true;

            if (Form1.myDT_Options.Rows[0]["CustomerDefaultSearch"].ToString() == "CustomerNo")
                radioButton_CustomerNo.Checked = true;

            //GET LOYALTY PRIZES
            Cursor = Cursors.WaitCursor;
            DataTable myDT_Loyalty_Prizes = new DataTable();
            myDT_Loyalty_Prizes.Columns.Add("Points", typeof(int));
            myDT_Loyalty_Prizes.Columns.Add("Prize", typeof(string));

            // The placeholder row is added before Fill, so it stays at index 0 with 0 points. The
            // double-click check treats index 0 as "no prize".
            DataRow NewRow = myDT_Loyalty_Prizes.NewRow();
            NewRow["Points"] = 0;
            NewRow["Prize"] = ">Select Points to use";
            myDT_Loyalty_Prizes.Rows.Add(NewRow);

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // Builds the display text in SQL; for example, Points 500 and Prize "Mug"
                    // become "500 pts = Mug". Fill maps result columns by name onto Points and
                    // Prize, and the rows arrive in ascending point order after the placeholder.
                    SqlCommand myCommand = new SqlCommand("SELECT CAST(Points AS VARCHAR) + ' pts = ' + Prize AS Prize, Points " +
                                                          " FROM LoyaltyPrizes ORDER BY Points", myConnection);

                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.SelectCommand = myCommand;
                    adapter.Fill(myDT_Loyalty_Prizes);
                }

                comboBox_LoyaltyPrizes.DisplayMember = "Prize";
                // SelectedValue therefore yields the prize's point cost. The selection and
                // new-customer handlers read it as the amount to debit.
                comboBox_LoyaltyPrizes.ValueMember = "Points";
                comboBox_LoyaltyPrizes.DataSource = myDT_Loyalty_Prizes;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            Cursor = Cursors.Default;
        }


        #endregion

        #region ********  SEARCH CUSTOMER FILE FOR NEW CUSTOMER TO ADD TO ORDER  *******

        /// <summary>
        /// Exact customer-ID lookup. Empty input returns silently, and non-numeric input is
        /// rejected before any query runs.
        /// </summary>
        private void btn_CustomerNumber_Click(object sender, EventArgs e)
        {
            txb_FindCustomer.Focus();

            if (txb_FindCustomer.Text.Trim() == "")
            {
                return;
            }

            long x = 0;
            bool result = false;
            // TryParse only validates the text; the query parameter gets the trimmed text, not x.
            // Input such as "12a", or a number beyond the range of long, stops here with a
            // message.
            result = long.TryParse(txb_FindCustomer.Text.Trim(), out x);

            if (result == false)
            {
                MessageBox.Show("The Customer Number must be numeric. Please try again. ", "Incorrect Format",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                txb_FindCustomer.Focus();
                txb_FindCustomer.SelectAll();

                return;
            }

            Cursor = Cursors.WaitCursor;

            // Clear removes rows but keeps the columns created by the first Fill, so the grid's
            // column bindings stay valid from one search to the next.
            myDT_Customers.Clear();

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // The LEFT JOIN keeps customers who have no CustomerCredit rows. Their SUM is
                    // NULL, and IsNull turns it into 0.00. GROUP BY repeats every non-aggregated
                    // select expression so the sum is per customer.
                    SqlCommand myCommand = new SqlCommand("SELECT Customers.CustomerID, RegistrationDate, FirstName, LastName, DiscountPercent, BirthdayMonth + ' ' + BirthdayDay AS Birthday, PhotoIDNumber, Address, Phone1, Phone2, Member, RegularNotes, ViewRegularNotesAtPOS, LoyaltyPoints, DoubleLoyaltyPoints, Email, EmailReceipt, FirstName + ' ' + LastName AS CustomerName, 'Clerk Login Required' AS CustomerCreditNA, IsNull(SUM(CreditAdjustAmount),'0.00') AS CustomerCredit " +
                        "   FROM Customers   " +
                        "   LEFT JOIN CustomerCredit ON Customers.CustomerID=CustomerCredit.CustomerID       " +
                        "   WHERE Customers.CustomerID=@CustomerID AND Active=1 " +
                        "   GROUP BY Customers.CustomerID, RegistrationDate, FirstName, LastName, DiscountPercent, BirthdayMonth + ' ' + BirthdayDay, PhotoIDNumber, Address, Phone1, Phone2, Member, RegularNotes, ViewRegularNotesAtPOS, LoyaltyPoints, DoubleLoyaltyPoints, Email, EmailReceipt, FirstName + ' ' + LastName ",
                        myConnection);
                    myCommand.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = txb_FindCustomer.Text.Trim();

                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.SelectCommand = myCommand;
                    adapter.Fill(myDT_Customers);
                }

                // Rebinding and then ClearSelection leaves no row selected. The info and wish-list
                // buttons therefore ask for a row to be clicked first.
                dataGridView_Customers.DataSource = myDT_Customers;
                dataGridView_Customers.ClearSelection();

                if (myDT_Customers.Rows.Count == 0)
                {
                    MessageBox.Show("Sorry, no customer found.   ", "Find Customer",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            // The box is refocused and its text selected after every search, success or failure,
            // so the next typed entry replaces the old one.
            txb_FindCustomer.Focus();
            txb_FindCustomer.SelectAll();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Compares the text with the last four characters of Phone1 or Phone2; "1234" matches a
        /// customer with either phone ending in 1234. Input longer than four characters can never
        /// match.
        /// </summary>
        private void btn_PhoneNumber_Click(object sender, EventArgs e)
        {
            txb_FindCustomer.Focus();

            if (txb_FindCustomer.Text.Trim() == "")
            {
                return;
            }

            Cursor = Cursors.WaitCursor;

            // Clears the previous results before the query, so a failed or empty search leaves the
            // grid empty.
            myDT_Customers.Clear();

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand("SELECT Customers.CustomerID, RegistrationDate, FirstName, LastName, DiscountPercent, BirthdayMonth + ' ' + BirthdayDay AS Birthday, PhotoIDNumber, Address, Phone1, Phone2, Member, RegularNotes, ViewRegularNotesAtPOS, LoyaltyPoints, DoubleLoyaltyPoints, Email, EmailReceipt, FirstName + ' ' + LastName AS CustomerName, 'Clerk Login Required' AS CustomerCreditNA, IsNull(SUM(CreditAdjustAmount),'0.00') AS CustomerCredit " +
                        "   FROM Customers  " +
                        "   LEFT JOIN CustomerCredit ON Customers.CustomerID=CustomerCredit.CustomerID    " +
                        "   WHERE (RIGHT(Phone1, 4)=@PhoneNumber OR RIGHT(Phone2, 4)=@PhoneNumber) AND Active=1 " +
                        "   GROUP BY Customers.CustomerID, RegistrationDate, FirstName, LastName, DiscountPercent, BirthdayMonth + ' ' + BirthdayDay, PhotoIDNumber, Address, Phone1, Phone2, Member, RegularNotes, ViewRegularNotesAtPOS, LoyaltyPoints, DoubleLoyaltyPoints, Email, EmailReceipt, FirstName + ' ' + LastName ",
                        myConnection);
                    myCommand.Parameters.Add("@PhoneNumber", SqlDbType.VarChar).Value = txb_FindCustomer.Text.Trim();

                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.SelectCommand = myCommand;
                    adapter.Fill(myDT_Customers);
                }

                dataGridView_Customers.DataSource = myDT_Customers;
                dataGridView_Customers.ClearSelection();

                if (myDT_Customers.Rows.Count == 0)
                {
                    MessageBox.Show("Sorry, no customer found.   ", "Find Customer",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            txb_FindCustomer.Focus();
            txb_FindCustomer.SelectAll();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Prefix search: "%" is appended, so "Sm" becomes "Sm%" and matches Smith and Smythe.
        /// </summary>
        private void btn_LastName_Click(object sender, EventArgs e)
        {
            txb_FindCustomer.Focus();

            if (txb_FindCustomer.Text.Trim() == "")
            {
                return;
            }

            Cursor = Cursors.WaitCursor;

            myDT_Customers.Clear();

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // Here CustomerName also gets "  ph:" plus the last four digits of Phone1,
                    // e.g. "Ann Lee  ph:1234". When Phone1 is NULL the concatenation is NULL, and
                    // ISNULL drops the suffix. The same expression must appear in GROUP BY.
                    SqlCommand myCommand = new SqlCommand("SELECT Customers.CustomerID, RegistrationDate, FirstName, LastName, DiscountPercent, BirthdayMonth + ' ' + BirthdayDay AS Birthday, PhotoIDNumber, Address, Phone1, Phone2, Member, RegularNotes, ViewRegularNotesAtPOS, LoyaltyPoints, DoubleLoyaltyPoints, Email, EmailReceipt, FirstName + ' ' + LastName + ISNULL('  ph:' + RIGHT(Phone1,4), '') AS CustomerName, 'Clerk Login Required' AS CustomerCreditNA, IsNull(SUM(CreditAdjustAmount),'0.00') AS CustomerCredit  " +
                        " FROM Customers       " +
                        " LEFT JOIN CustomerCredit ON Customers.CustomerID=CustomerCredit.CustomerID       " +
                        " WHERE LastName Like @LastName AND Active=1     " +
                        " GROUP BY Customers.CustomerID, RegistrationDate, FirstName, LastName, DiscountPercent, BirthdayMonth + ' ' + BirthdayDay, PhotoIDNumber, Address, Phone1, Phone2, Member, RegularNotes, ViewRegularNotesAtPOS, LoyaltyPoints, DoubleLoyaltyPoints, Email, EmailReceipt, FirstName + ' ' + LastName + ISNULL('  ph:' + RIGHT(Phone1,4), '')",
                        myConnection);
                    myCommand.Parameters.Add("@LastName", SqlDbType.VarChar).Value = txb_FindCustomer.Text.Trim() + "%";

                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.SelectCommand = myCommand;
                    adapter.Fill(myDT_Customers);
                }

                dataGridView_Customers.DataSource = myDT_Customers;
                dataGridView_Customers.ClearSelection();

                if (myDT_Customers.Rows.Count == 0)
                {
                    MessageBox.Show("Sorry, no customer found.   ", "Find Customer",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            txb_FindCustomer.Focus();
            txb_FindCustomer.SelectAll();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Double-clicking a data row selects that customer. Header double-clicks report RowIndex
        /// -1 and are ignored. The customer data is read from CurrentRow.
        /// </summary>
        private void dataGridView_Customers_CellMouseDoubleClick(object sender,
            DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            //CHECK TO SEE IF CUSTOMER HAS ENOUGH POINTS FOR LOYALTY VOUCHER
            if (comboBox_LoyaltyPrizes.SelectedIndex != 0 &&
                Convert.ToInt32(((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["LoyaltyPoints"]) <
                Convert.ToInt32(comboBox_LoyaltyPrizes.SelectedValue))
            {
                // The customer is refused only when a real prize (index above 0) needs more points
                // than the row holds. Both values are compared through Convert.ToInt32.
                MessageBox.Show("Customer does not have enough loyalty points for selected prize.   ", "Loyalty Points",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            //COPY SELECTED CUSTOMER DATA INTO SEPARATE 
            //SELECTEDCUSTOMER DATATABLE FOR USE AT POS
            myDT_SelectedCustomer = myDT_Customers.Clone();
            // Clone copies only the schema. The extra int column is added before ImportRow so the
            // imported row has a slot for it, which then gets the prize's points (0 for the
            // placeholder).
            myDT_SelectedCustomer.Columns.Add("LoyaltyPointsToDebit", typeof(int));

            myDT_SelectedCustomer.ImportRow(((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row);
            myDT_SelectedCustomer.Rows[0]["LoyaltyPointsToDebit"] = Convert.ToInt32(comboBox_LoyaltyPrizes.SelectedValue);

            // Account notes pop up only when the row's flag is true and the notes text is not
            // empty.
            if (Convert.ToBoolean(myDT_SelectedCustomer.Rows[0]["ViewRegularNotesAtPOS"]) &&
                myDT_SelectedCustomer.Rows[0]["RegularNotes"].ToString() != "")
            {
                MessageBox.Show(myDT_SelectedCustomer.Rows[0]["RegularNotes"].ToString(), "Account Notes",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // When the form was shown modally, setting DialogResult closes it and returns Yes. The
            // caller can then read myDT_SelectedCustomer.
            DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// Opens or refreshes the account window for the CustomerID of the grid's current row.
        /// </summary>
        private void btn_ViewCustomerInfo_Click(object sender, EventArgs e)
        {
            //MAKE SURE A CUSTOMER HAS BEEN SELECTED
            if (dataGridView_Customers.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a customer first.   ", "View Customer",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_FindCustomer.Focus();
                return;
            }

            Cursor = Cursors.WaitCursor;

            txb_FindCustomer.Focus();

            long SelectedCustomerID =
                Convert.ToInt64(((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["CustomerID"]);

            // An existing window is pointed at the new ID and reloaded through SelectCustomer.
            // Otherwise a new instance replaces the field and is shown with the ID already set.
            if (myCA.Created)
            {

                myCA.customerID = SelectedCustomerID;
                myCA.SelectCustomer();
            }
            else
            {
                myCA = new CustomerAccounts();

                myCA.customerID = SelectedCustomerID;
                myCA.Show();
            }

            myCA.BringToFront();

            Cursor = Cursors.Default;
        }


        #endregion

        #region ********  ADD NEW CUSTOMER  *********

        /// <summary>
        /// Opens CustomerAccounts as a modal dialog in new-customer mode. On OK, its newCustomerID
        /// goes into the search box and the number search runs, so the grid holds the new
        /// customer's row.
        /// </summary>
        private void btn_NewCustomer_Click(object sender, EventArgs e)
        {
            CustomerAccounts AddNewCustomerForm = new CustomerAccounts();

            AddNewCustomerForm.customerLogNew = true;

            if (AddNewCustomerForm.ShowDialog() == DialogResult.OK)
            {
                txb_FindCustomer.Text = AddNewCustomerForm.newCustomerID;
                btn_CustomerNumber_Click(null, null);

                //COPY SELECTED CUSTOMER DATA INTO SEPARATE 
                //SELECTEDCUSTOMER DATATABLE FOR USE AT POS
                myDT_SelectedCustomer = myDT_Customers.Clone();
                myDT_SelectedCustomer.Columns.Add("LoyaltyPointsToDebit", typeof(int));

                myDT_SelectedCustomer.ImportRow(((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row);
                myDT_SelectedCustomer.Rows[0]["LoyaltyPointsToDebit"] =
                    Convert.ToInt32(comboBox_LoyaltyPrizes.SelectedValue);

                DialogResult = DialogResult.Yes;
            }

            AddNewCustomerForm.Close();
            txb_FindCustomer.Focus();
        }


        #endregion

        #region ******* OPTIONS CHANGED  ********

        /// <summary>
        /// Runs only on a mouse click, once the button is checked. Changing the radio buttons with
        /// the keyboard does not save a new default.
        /// </summary>
        private void radioButton_LName_MouseClick(object sender, MouseEventArgs e)
        {
            if (radioButton_LName.Checked)
            {
                UpdateLocalOptions();

                MessageBox.Show("Last Name is now the Keyboard Enter default.    ", "Keyboard Enter",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void radioButton_PhoneNo_MouseClick(object sender, MouseEventArgs e)
        {
            if (radioButton_PhoneNo.Checked)
            {
                UpdateLocalOptions();

                MessageBox.Show("Phone Number is now the Keyboard Enter default.    ", "Keyboard Enter",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void radioButton_CustomerNo_MouseClick(object sender, MouseEventArgs e)
        {
            if (radioButton_CustomerNo.Checked)
            {
                UpdateLocalOptions();

                MessageBox.Show("Customer Number is now the Keyboard Enter default.    ", "Keyboard Enter",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Maps the checked radio button to its key ("LName", "PhoneNo" or "CustomerNo") and writes
        /// that key into the CustomerDefaultSearch node of the local options XML. It also updates
        /// Form1's in-memory options row, which Load reads. If the file or node is missing, the
        /// error is shown and the in-memory row is left unchanged.
        /// </summary>
        private void UpdateLocalOptions()
        {
            Cursor = Cursors.WaitCursor;

            string EnterDefaultSetting = "";
            if (radioButton_LName.Checked)
                EnterDefaultSetting = "LName";
            if (radioButton_PhoneNo.Checked)
                EnterDefaultSetting = "PhoneNo";
            if (radioButton_CustomerNo.Checked)
                EnterDefaultSetting = "CustomerNo";

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Form1.localOptionsFile);

                XmlNode node = doc.SelectSingleNode("/NewDataSet/Options/CustomerDefaultSearch");
                node.InnerText = EnterDefaultSetting;

                if (doc.HasChildNodes)
                    doc.Save(Form1.localOptionsFile);

                // Updating the in-memory row makes the new default apply the next time this form
                // loads, without re-reading the file.
                Form1.myDT_Options.Rows[0]["CustomerDefaultSearch"] = EnterDefaultSetting;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            Cursor = Cursors.Default;

            txb_FindCustomer.Focus();
        }


        #endregion

        /// <summary>
        /// KeyValue 13 is Enter; it runs the search of the checked radio button. The three radio
        /// buttons share the form as their container, so at most one of them is checked.
        /// </summary>
        private void txb_FindCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                if (radioButton_LName.Checked)
                {
                    btn_LastName_Click(this, new EventArgs());
                }

                if (radioButton_PhoneNo.Checked)
                {
                    btn_PhoneNumber_Click(this, new EventArgs());
                }

                if (radioButton_CustomerNo.Checked)
                {
                    btn_CustomerNumber_Click(this, new EventArgs());
                }
            }
        }

        #region ***** ADD CUSTOMER TO WISH LIST *****
        /// <summary>
        /// Opens a new wish-list window for the selected customer on every click. Unlike the info
        /// button, no instance is kept or reused.
        /// </summary>
        private void button_AddWish_Click(object sender, EventArgs e)
        {
            //MAKE SURE A CUSTOMER HAS BEEN SELECTED
            if (dataGridView_Customers.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a customer first. ", "Wish List",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_FindCustomer.Focus();
                return;
            }


            txb_FindCustomer.Focus();


            long SelectedCustomerID =
                Convert.ToInt64(((DataRowView)dataGridView_Customers.CurrentRow.DataBoundItem).Row["CustomerID"]);

                WishListBuilder wishList = new WishListBuilder();

                wishList.customerID = SelectedCustomerID;
            wishList.Show();


        }

        #endregion




        #region VISUAL STYLES

        /// <summary>
        /// Disposes the designer components container, if one was created, and then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) { components.Dispose(); }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid columns are bound by DataPropertyName to the query's field
        /// names, and their order here fixes the indexes 3 and 4 that Load uses. button1 is a
        /// disabled, non-tab-stop button 7 by 220 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerLogging));
            this.txb_FindCustomer = new System.Windows.Forms.TextBox();
            this.btn_CustomerNumber = new System.Windows.Forms.Button();
            this.btn_PhoneNumber = new System.Windows.Forms.Button();
            this.btn_LastName = new System.Windows.Forms.Button();
            this.btn_NewCustomer = new System.Windows.Forms.Button();
            this.radioButton_CustomerNo = new System.Windows.Forms.RadioButton();
            this.radioButton_PhoneNo = new System.Windows.Forms.RadioButton();
            this.radioButton_LName = new System.Windows.Forms.RadioButton();
            this.dataGridView_Customers = new System.Windows.Forms.DataGridView();
            this.dgv_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Member = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LoyaltyPoints = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CustomerCreditNA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CustomerCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBox_LoyaltyPrizes = new System.Windows.Forms.ComboBox();
            this.button_CustomerInfo = new System.Windows.Forms.Button();
            this.button_AddWish = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Customers)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txb_FindCustomer
            // 
            this.txb_FindCustomer.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_FindCustomer.Location = new System.Drawing.Point(32, 22);
            this.txb_FindCustomer.Name = "txb_FindCustomer";
            this.txb_FindCustomer.Size = new System.Drawing.Size(150, 21);
            this.txb_FindCustomer.TabIndex = 0;
            this.txb_FindCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_FindCustomer_KeyDown);
            // 
            // btn_CustomerNumber
            // 
            this.btn_CustomerNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_CustomerNumber.Location = new System.Drawing.Point(32, 143);
            this.btn_CustomerNumber.Name = "btn_CustomerNumber";
            this.btn_CustomerNumber.Size = new System.Drawing.Size(150, 25);
            this.btn_CustomerNumber.TabIndex = 6;
            this.btn_CustomerNumber.Text = "Customer Number";
            this.btn_CustomerNumber.UseVisualStyleBackColor = true;
            this.btn_CustomerNumber.Click += new System.EventHandler(this.btn_CustomerNumber_Click);
            // 
            // btn_PhoneNumber
            // 
            this.btn_PhoneNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_PhoneNumber.Location = new System.Drawing.Point(32, 104);
            this.btn_PhoneNumber.Name = "btn_PhoneNumber";
            this.btn_PhoneNumber.Size = new System.Drawing.Size(150, 25);
            this.btn_PhoneNumber.TabIndex = 4;
            this.btn_PhoneNumber.Text = "Phone #  (last 4 digits)";
            this.btn_PhoneNumber.UseVisualStyleBackColor = true;
            this.btn_PhoneNumber.Click += new System.EventHandler(this.btn_PhoneNumber_Click);
            // 
            // btn_LastName
            // 
            this.btn_LastName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_LastName.Location = new System.Drawing.Point(32, 65);
            this.btn_LastName.Name = "btn_LastName";
            this.btn_LastName.Size = new System.Drawing.Size(150, 25);
            this.btn_LastName.TabIndex = 2;
            this.btn_LastName.Text = "Last Name";
            this.btn_LastName.UseVisualStyleBackColor = true;
            this.btn_LastName.Click += new System.EventHandler(this.btn_LastName_Click);
            // 
            // btn_NewCustomer
            // 
            this.btn_NewCustomer.BackColor = System.Drawing.Color.Thistle;
            this.btn_NewCustomer.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NewCustomer.Location = new System.Drawing.Point(32, 199);
            this.btn_NewCustomer.Name = "btn_NewCustomer";
            this.btn_NewCustomer.Size = new System.Drawing.Size(150, 30);
            this.btn_NewCustomer.TabIndex = 7;
            this.btn_NewCustomer.Text = "New Customer";
            this.btn_NewCustomer.UseVisualStyleBackColor = false;
            this.btn_NewCustomer.Click += new System.EventHandler(this.btn_NewCustomer_Click);
            // 
            // radioButton_CustomerNo
            // 
            this.radioButton_CustomerNo.AutoSize = true;
            this.radioButton_CustomerNo.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_CustomerNo.Location = new System.Drawing.Point(12, 149);
            this.radioButton_CustomerNo.Name = "radioButton_CustomerNo";
            this.radioButton_CustomerNo.Size = new System.Drawing.Size(14, 13);
            this.radioButton_CustomerNo.TabIndex = 5;
            this.radioButton_CustomerNo.Tag = "";
            this.radioButton_CustomerNo.UseVisualStyleBackColor = true;
            this.radioButton_CustomerNo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton_CustomerNo_MouseClick);
            // 
            // radioButton_PhoneNo
            // 
            this.radioButton_PhoneNo.AutoSize = true;
            this.radioButton_PhoneNo.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_PhoneNo.Location = new System.Drawing.Point(12, 110);
            this.radioButton_PhoneNo.Name = "radioButton_PhoneNo";
            this.radioButton_PhoneNo.Size = new System.Drawing.Size(14, 13);
            this.radioButton_PhoneNo.TabIndex = 3;
            this.radioButton_PhoneNo.Tag = "";
            this.radioButton_PhoneNo.UseVisualStyleBackColor = true;
            this.radioButton_PhoneNo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton_PhoneNo_MouseClick);
            // 
            // radioButton_LName
            // 
            this.radioButton_LName.AutoSize = true;
            this.radioButton_LName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_LName.Location = new System.Drawing.Point(12, 71);
            this.radioButton_LName.Name = "radioButton_LName";
            this.radioButton_LName.Size = new System.Drawing.Size(14, 13);
            this.radioButton_LName.TabIndex = 1;
            this.radioButton_LName.Tag = "";
            this.radioButton_LName.UseVisualStyleBackColor = true;
            this.radioButton_LName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.radioButton_LName_MouseClick);
            // 
            // dataGridView_Customers
            // 
            this.dataGridView_Customers.AllowUserToAddRows = false;
            this.dataGridView_Customers.AllowUserToDeleteRows = false;
            this.dataGridView_Customers.AllowUserToResizeRows = false;
            this.dataGridView_Customers.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Customers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_Customers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Customers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_CustomerName,
            this.Member,
            this.LoyaltyPoints,
            this.dgv_CustomerCreditNA,
            this.dgv_CustomerCredit});
            this.dataGridView_Customers.Location = new System.Drawing.Point(0, 50);
            this.dataGridView_Customers.MultiSelect = false;
            this.dataGridView_Customers.Name = "dataGridView_Customers";
            this.dataGridView_Customers.ReadOnly = true;
            this.dataGridView_Customers.RowHeadersVisible = false;
            this.dataGridView_Customers.RowTemplate.Height = 24;
            this.dataGridView_Customers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Customers.Size = new System.Drawing.Size(464, 125);
            this.dataGridView_Customers.TabIndex = 10;
            this.dataGridView_Customers.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_Customers_CellMouseDoubleClick);
            // 
            // dgv_CustomerName
            // 
            this.dgv_CustomerName.DataPropertyName = "CustomerName";
            this.dgv_CustomerName.HeaderText = "Name";
            this.dgv_CustomerName.Name = "dgv_CustomerName";
            this.dgv_CustomerName.ReadOnly = true;
            this.dgv_CustomerName.Width = 180;
            // 
            // Member
            // 
            this.Member.DataPropertyName = "Member";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.NullValue = false;
            this.Member.DefaultCellStyle = dataGridViewCellStyle1;
            this.Member.HeaderText = "Member";
            this.Member.Name = "Member";
            this.Member.ReadOnly = true;
            this.Member.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Member.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Member.Width = 80;
            // 
            // LoyaltyPoints
            // 
            this.LoyaltyPoints.DataPropertyName = "LoyaltyPoints";
            this.LoyaltyPoints.HeaderText = "Points";
            this.LoyaltyPoints.Name = "LoyaltyPoints";
            this.LoyaltyPoints.ReadOnly = true;
            // 
            // dgv_CustomerCreditNA
            // 
            this.dgv_CustomerCreditNA.DataPropertyName = "CustomerCreditNA";
            this.dgv_CustomerCreditNA.HeaderText = "Credit";
            this.dgv_CustomerCreditNA.Name = "dgv_CustomerCreditNA";
            this.dgv_CustomerCreditNA.ReadOnly = true;
            // 
            // dgv_CustomerCredit
            // 
            this.dgv_CustomerCredit.DataPropertyName = "CustomerCredit";
            this.dgv_CustomerCredit.HeaderText = "Credit";
            this.dgv_CustomerCredit.Name = "dgv_CustomerCredit";
            this.dgv_CustomerCredit.ReadOnly = true;
            // 
            // comboBox_LoyaltyPrizes
            // 
            this.comboBox_LoyaltyPrizes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LoyaltyPrizes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_LoyaltyPrizes.IntegralHeight = false;
            this.comboBox_LoyaltyPrizes.Location = new System.Drawing.Point(92, 11);
            this.comboBox_LoyaltyPrizes.MaxDropDownItems = 20;
            this.comboBox_LoyaltyPrizes.Name = "comboBox_LoyaltyPrizes";
            this.comboBox_LoyaltyPrizes.Size = new System.Drawing.Size(281, 24);
            this.comboBox_LoyaltyPrizes.TabIndex = 9;
            // 
            // button_CustomerInfo
            // 
            this.button_CustomerInfo.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CustomerInfo.Location = new System.Drawing.Point(92, 195);
            this.button_CustomerInfo.Name = "button_CustomerInfo";
            this.button_CustomerInfo.Size = new System.Drawing.Size(130, 26);
            this.button_CustomerInfo.TabIndex = 11;
            this.button_CustomerInfo.Text = "Customer Info";
            this.button_CustomerInfo.UseVisualStyleBackColor = true;
            this.button_CustomerInfo.Click += new System.EventHandler(this.btn_ViewCustomerInfo_Click);
            // 
            // button_AddWish
            // 
            this.button_AddWish.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_AddWish.Location = new System.Drawing.Point(243, 195);
            this.button_AddWish.Name = "button_AddWish";
            this.button_AddWish.Size = new System.Drawing.Size(130, 26);
            this.button_AddWish.TabIndex = 12;
            this.button_AddWish.Text = "Add Wish";
            this.button_AddWish.UseVisualStyleBackColor = true;
            this.button_AddWish.Click += new System.EventHandler(this.button_AddWish_Click);
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button1.Location = new System.Drawing.Point(203, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(7, 220);
            this.button1.TabIndex = 14;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox_LoyaltyPrizes);
            this.panel1.Controls.Add(this.dataGridView_Customers);
            this.panel1.Controls.Add(this.button_AddWish);
            this.panel1.Controls.Add(this.button_CustomerInfo);
            this.panel1.Location = new System.Drawing.Point(232, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 231);
            this.panel1.TabIndex = 15;
            // 
            // CustomerLogging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 248);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.radioButton_LName);
            this.Controls.Add(this.radioButton_PhoneNo);
            this.Controls.Add(this.radioButton_CustomerNo);
            this.Controls.Add(this.btn_NewCustomer);
            this.Controls.Add(this.btn_LastName);
            this.Controls.Add(this.btn_PhoneNumber);
            this.Controls.Add(this.btn_CustomerNumber);
            this.Controls.Add(this.txb_FindCustomer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerLogging";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find Customer";
            this.Load += new System.EventHandler(this.TagOrderToCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Customers)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion        

    }
}
