/*
 * Implements one reusable modal dialog for many small prompts across the till: the caller sets
 * formType (and, for some modes, changeDue, itemQty, itemName, orderDateTime, exitButtonEnabled)
 * before showing it. On Load, OnFormLoad brings the matching panel to the front, sets the title
 * and focus, and for several modes fills a combo box from a SQL Server query. Every panel sits at
 * the same spot above one shared OK button, so only the front panel is visible. btn_OK_Click then
 * checks the input for the same formType and sets DialogResult to OK, leaving the entered values
 * in the public controls. The two tax check boxes read the shared options table to keep at most
 * one tax selected when that option is on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;


namespace ConsignmentTill
{
    /// <summary>
    /// All modes share this one form and its single OK button; the formType string is the only
    /// thing that picks a panel in OnFormLoad and a check in btn_OK_Click, so both if/else chains
    /// must list the same names.
    /// </summary>
    public class ChangingForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Mode selector compared by exact, case-sensitive string match; an unknown value brings no
        /// panel forward in OnFormLoad and makes the OK button do nothing.
        /// </summary>
        public string formType = "";
        /// <summary>
        /// Text shown as-is in the large label of the ChangeBack panel; no formatting is applied
        /// here.
        /// </summary>
        public string changeDue = "";
        /// <summary>
        /// Upper limit for the donate and return quantity spinners; it also fills the read-only "of
        /// N" box beside them.
        /// </summary>
        public int itemQty = 0;
        /// <summary>
        /// Appended to the window title in the DonateQtySelect and ReturnQtySelect modes, for
        /// example "Return: " + itemName.
        /// </summary>
        public string itemName = "";
        /// <summary>
        /// Seeds both the date picker and the time picker in the ChangeOrderDate mode; each picker
        /// shows only its own part of this one value.
        /// </summary>
        public DateTime orderDateTime;
        /// <summary>
        /// Read only when CreateParams is evaluated at window-handle creation, so it must be set
        /// before the form is shown to have any effect.
        /// </summary>
        public bool exitButtonEnabled = true;    

        private System.Windows.Forms.Button btn_OK;
        public System.Windows.Forms.TextBox txb_Password;
        public System.Windows.Forms.TextBox txb_GiveItemName;
        private System.Windows.Forms.Label lb_ChangeDue;
        public System.Windows.Forms.ComboBox comboBox_Categories;
        public System.Windows.Forms.TextBox txb_Notes;
        public System.Windows.Forms.TextBox txb_StaticTextPointer;
        public System.Windows.Forms.DateTimePicker dateTimePicker_Date;
        public System.Windows.Forms.ComboBox comBox_ConSupCus;
        public System.Windows.Forms.ComboBox comboBox_DiscountTimetables;
        private System.Windows.Forms.Label label_ItemName;
        private System.Windows.Forms.Label label_Category;
        public System.Windows.Forms.CheckBox checkBox_PermanentStatus;
        /// <summary>
        /// Each panel_ field is a 293x84 page placed at the same location; OnFormLoad calls
        /// BringToFront on exactly one of them to make that page the visible one.
        /// </summary>
        private System.Windows.Forms.Panel panel_Password;
        private System.Windows.Forms.Panel panel_PermanentStatus;
        private System.Windows.Forms.Panel panel_ConSupCusList;
        private System.Windows.Forms.Panel panel_ChangeBack;
        private System.Windows.Forms.Panel panel_EnvelopeSettings;
        private System.Windows.Forms.Panel panel_DonateSeveralItems;
        private System.Windows.Forms.Panel panel_StaticTextPointer;
        private System.Windows.Forms.Panel panel_Notes;
        private System.Windows.Forms.Panel panel_ChangeDate;
        private System.Windows.Forms.Panel panel_GiveItemName;
        private System.Windows.Forms.Panel panel_ChangeDiscountTimetable;
        private System.Windows.Forms.Panel panel_ConsignorCurrencyFee;
        public System.Windows.Forms.NumericUpDown numericUpDown_ConsignorCurrencyFee;
        private System.Windows.Forms.Label label_ConsignorCurrencyFee;
        public System.Windows.Forms.ComboBox comboBox_DonationRecipientsA;
        private System.Windows.Forms.Panel panel_DonateItem;
        public System.Windows.Forms.ComboBox comboBox_DonationRecipientsB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_ItemQtyD;
        public System.Windows.Forms.NumericUpDown numericUpDown_QtyToDonate;
        private System.Windows.Forms.Panel panel_DatabaseComputer;
        public System.Windows.Forms.ComboBox comboBox_NetworkedComputerNames;
        private System.Windows.Forms.Panel panel_ReturnItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_ItemQtyR;
        public System.Windows.Forms.NumericUpDown numericUpDown_QtyToReturn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_NonDiscountableStatus;
        public System.Windows.Forms.CheckBox checkBox_NonDiscountable;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_WebPassword;
        private System.Windows.Forms.Label label_CreateWebPassword;
        private System.Windows.Forms.Panel panel_ChangeOrderDate;
        public System.Windows.Forms.DateTimePicker timePicker;
        public System.Windows.Forms.DateTimePicker datePicker;
        private System.Windows.Forms.Panel panel_Percent;
        private System.Windows.Forms.Label label_Percent;
        public System.Windows.Forms.NumericUpDown numericUpDown_Percent;
        private System.Windows.Forms.Panel panel_InStorageStatus;
        public System.Windows.Forms.CheckBox checkBox_InStorageStatus;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel_PostCardSettings;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.NumericUpDown numericUpDown_PostCardLeftMargin;
        public System.Windows.Forms.NumericUpDown numericUpDown_PostCardTopMargin;
        public System.Windows.Forms.CheckBox checkBox_PostCardPrintReturnAddress;
        public System.Windows.Forms.CheckBox checkBox_EnvelopePrintReturnAddress;
        public System.Windows.Forms.NumericUpDown numericUpDown_EnvelopeLeftMargin;
        public System.Windows.Forms.NumericUpDown numericUpDown_EnvelopeTopMargin;
        private System.Windows.Forms.Panel panel_ViewSoldItems;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.RadioButton radioButton_ViewSalesAllOrdersListed;
        public System.Windows.Forms.RadioButton radioButton_ViewSalesSelectedOrder;
        private System.Windows.Forms.LinkLabel linkLabel_CategoryNote;
        private System.Windows.Forms.Label label_ChangeDateAddedNote;
        private System.Windows.Forms.Panel panel_ConsignorFromCustomer;
        private System.Windows.Forms.Label label_IDAutoGenerated;
        private System.Windows.Forms.Label lb_Consignor_Number;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txb_ConsignorNumber;
        public System.Windows.Forms.ComboBox comboBox_Contracts;
        private System.Windows.Forms.Panel panel_CurrencyValue;
        public System.Windows.Forms.NumericUpDown numericUpDown_CurrencyValue;
        private System.Windows.Forms.Label lb_CurrencyValue;
        private System.Windows.Forms.Panel panel_TenderedValue;
        public System.Windows.Forms.NumericUpDown numericUpDown_TenderedValue;
        public System.Windows.Forms.Label label_TenderedPaymentType;
        private System.Windows.Forms.Panel panel_NegativeConsignorShareCurrencyNote;
        public System.Windows.Forms.TextBox textBox_NegativeConsignorShareCurrencyNote;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel_ChangeStoreID;
        public System.Windows.Forms.ComboBox comboBox_StoreID;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel_CategoryTaxes;
        public System.Windows.Forms.CheckBox chbox_Tax2;
        public System.Windows.Forms.CheckBox chbox_Tax1;
        private System.Windows.Forms.Panel panel_StockCheckAdjustQuantity;
        public System.Windows.Forms.NumericUpDown numericUpDown_StockCheckQuantity;
        private System.Windows.Forms.Label label_StockCheckQuantity;
        private System.Windows.Forms.Panel panel_SKU_Shopify;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox textBox_SKU;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ChangingForm()
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            // We don't use the designer, but it is good to get into the habit of
            // putting this call in anyway.

            InitializeComponent();
            // Runs after InitializeComponent so the shared back color overrides the color set by
            // the layout code.
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Windows reads these parameters when it creates the window, so changing exitButtonEnabled
        /// after the form is shown does not change the close box.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                // Win32 window-class style that disables the title-bar close button and the Close
                // item of the system menu.
                const Int32 CS_NOCLOSE = 0x200;
                CreateParams cp = base.CreateParams;
                if (!exitButtonEnabled)
                {
                    // ORs the flag into the existing class style so the other bits stay set; for
                    // example a style of 0x8 becomes 0x208.
                    cp.ClassStyle = cp.ClassStyle | CS_NOCLOSE;
                }
                return cp;
            }
        }

        /// <summary>
        /// Load handler that turns the generic form into the requested prompt: picks the panel,
        /// sets the title and focus, and fills lists from the database where the mode needs them.
        /// It resets the cursor at the end for every branch.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // The wait cursor covers the directory and database lookups in some branches; the last
            // line of this method restores the default.
            this.Cursor = Cursors.WaitCursor;

            if (formType == "DatabaseComputer")
            {
                this.Text = "Database Computer";
                panel_DatabaseComputer.BringToFront();
                // Index 0 is the ">Type computer name or select" prompt added by the layout code;
                // btn_OK_Click rejects any text containing ">", so the prompt cannot be submitted.
                comboBox_NetworkedComputerNames.SelectedIndex = 0;
                // Get a list of all known networked computers and put them in the combo box.
                using (System.DirectoryServices.DirectoryEntry root = new System.DirectoryServices.DirectoryEntry("WinNT:"))
                {
                    // Walks two levels of the WinNT directory provider and lists every
                    // second-level entry name except the Schema entry as a candidate computer; the
                    // combo box also accepts typed names.
                    foreach (System.DirectoryServices.DirectoryEntry category in root.Children)
                    {
                        foreach (System.DirectoryServices.DirectoryEntry domain in category.Children)
                        {
                            if (domain.Name != "Schema")
                            {
                                comboBox_NetworkedComputerNames.Items.Add(domain.Name);
                            }
                        }
                    }
                }
            }
            else if (formType == "TenderedPopup")
            {
                panel_TenderedValue.BringToFront();
                this.Text = "Tendered";
                // Select() gives the spinner focus, and the range select then highlights its whole
                // text so typing replaces the current amount instead of appending to it.
                numericUpDown_TenderedValue.Select();
                numericUpDown_TenderedValue.Select(0, numericUpDown_TenderedValue.Text.Length);
            }
            else if (formType == "ViewSoldItems")
            {
                panel_ViewSoldItems.BringToFront();
                this.Text = "View Sold Items";
            }
            else if (formType == "SKU_Shopify")
            {
                panel_SKU_Shopify.BringToFront();                
                this.Text = "ConsignTill SKU";
            }
            else if (formType == "StockCheckQuantity")
            {
                panel_StockCheckAdjustQuantity.BringToFront();
                this.Text = "Stock Check: Quantity";
                // Highlights the current quantity so a new number typed by the user replaces it.
                numericUpDown_StockCheckQuantity.Select(0, numericUpDown_StockCheckQuantity.Text.Length);
            }
            else if (formType == "UpdateCategoryTaxes")
            {
                panel_CategoryTaxes.BringToFront();
                this.Text = "Update Taxes";
            }
            else if (formType == "UpdateOnAccountBonusPercent")
            {
                panel_Percent.BringToFront();
                // The same percent panel serves this mode, the batch customer discount mode and
                // CostCalculation; only the title and, for CostCalculation, the maximum differ.
                numericUpDown_Percent.Select(0, numericUpDown_Percent.Text.Length);
                this.Text = "Consignor On-Account Bonus Percent";
            }
            else if (formType == "BatchUpdateCustomerPercentDiscount")
            {
                panel_Percent.BringToFront();
                numericUpDown_Percent.Select(0, numericUpDown_Percent.Text.Length);
                this.Text = "Batch Update Customer Percent Discount";
            }
            else if (formType == "SupportPassword")
            {
                panel_Password.BringToFront();
                txb_Password.Select();
                this.Text = "SQL Query Password";
            }
            else if (formType == "NewAdminPassword")
            {
                panel_Password.BringToFront();
                // A PasswordChar of '\0' turns off masking, so the new admin password shows in
                // plain text while it is typed.
                txb_Password.PasswordChar = '\0';
                txb_Password.Select();
                this.Text = "Enter a new Admin password";
            }
            else if (formType == "CreateWebPasswords")
            {
                panel_WebPassword.BringToFront();
                btn_OK.Text = "Go";
                this.Text = "Create Web Passwords";
            }
            else if (formType == "ConsignorCurrencyFee")
            {
                panel_ConsignorCurrencyFee.BringToFront();
                this.Text = "Consignor Currency Fee";
            }
            else if (formType == "PermanentStatus")
            {
                panel_PermanentStatus.BringToFront();
                this.Text = "Update Permanent Status";
            }
            else if (formType == "InStorageStatus")
            {
                panel_InStorageStatus.BringToFront();
                this.Text = "Update In-Storage Status";
            }
            else if (formType == "NonDiscountableStatus")
            {
                panel_NonDiscountableStatus.BringToFront();
                this.Text = "Update Non-Discountable Status";
            }
            else if (formType == "AdminPassword")
            {
                panel_Password.BringToFront();
                txb_Password.Select();
                this.Text = "Admin Password";
                // In demo mode with no admin password stored, the box is prefilled and fully
                // selected so Enter submits it at once, while typing still replaces it.
                if (Form1.demo && Form1.adminPassWord == "")
                {
                    txb_Password.Text = "demo";
                    txb_Password.SelectAll();
                }
            }
            else if (formType == "ClerkLogIn")
            {
                panel_Password.BringToFront();
                // Overrides the layout limit of 10 characters, so clerk IDs are capped at 6.
                txb_Password.MaxLength = 6;
                txb_Password.Select();
                this.Text = "Clerk ID";
            }
            else if (formType == "EnvelopeSettings")
            {
                panel_EnvelopeSettings.BringToFront();
                this.Text = "Envelope Settings";
            }
            else if (formType == "PostCardSettings")
            {
                panel_PostCardSettings.BringToFront();
                this.Text = "Post Card Settings";
            }
            else if (formType == "ChangeBack")
            {
                panel_ChangeBack.BringToFront();
                // Replaces the "$" placeholder text from the layout code with the caller's value.
                lb_ChangeDue.Text = changeDue;
                this.Text = "Cash Back";
            }
            else if (formType == "Notes")
            {
                // Without an accept button, Enter inside the multiline notes box adds a new line
                // instead of triggering OK.
                this.AcceptButton = null;
                panel_Notes.BringToFront();
                txb_Notes.Select();
                // Puts the caret after the existing text with nothing selected, so existing notes
                // are not overwritten.
                txb_Notes.Select(txb_Notes.Text.Length, 0);
                this.Text = "Notes";
            }
            else if (formType == "NegativeConsignorShareCurrencyNote")
            {
                panel_NegativeConsignorShareCurrencyNote.BringToFront();
                // Caret goes to the end of any preset note text; unlike the other text modes,
                // focus is not moved here.
                textBox_NegativeConsignorShareCurrencyNote.Select(textBox_NegativeConsignorShareCurrencyNote.Text.Length, 0);
                this.Text = "Expenses Info";
            }
            else if (formType == "ChangeOrderDate")
            {
                panel_ChangeOrderDate.BringToFront();
                this.Text = "Change Order Date";
                // Both pickers take the full date-time; the date picker uses the short date format
                // and the time picker the custom "h:mm tt" format, so each shows one half.
                datePicker.Value = orderDateTime;
                timePicker.Value = orderDateTime;
            }
            else if (formType == "StaticTextPointer")
            {
                panel_StaticTextPointer.BringToFront();
                txb_StaticTextPointer.Select();
                this.Text = "Static Text Pointer";
            }
            else if (formType == "CurrencyValue")
            {
                panel_CurrencyValue.BringToFront();
                numericUpDown_CurrencyValue.Select();
                numericUpDown_CurrencyValue.Select(0, numericUpDown_CurrencyValue.Text.Length);
            }
            else if (formType == "ChangeDateAdded")
            {
                panel_ChangeDate.BringToFront();
                this.Text = "Date Added";
                // The note about the finalize date appears only in this mode; the same date panel
                // is shared with DeleteOldRecords, ChangeWishDate and ChangeFinalizeDate.
                label_ChangeDateAddedNote.Visible = true;
            }
            else if (formType == "DeleteOldRecords")
            {
                panel_ChangeDate.BringToFront();
                this.Text = "Delete Old Records";
            }
            else if (formType == "ChangeWishDate")
            {
                panel_ChangeDate.BringToFront();
                this.Text = "Wish Date";
            }
            else if (formType == "ChangeFinalizeDate")
            {
                panel_ChangeDate.BringToFront();
                this.Text = "Finalize Date";
            }
            else if (formType == "MakeConsignorFromCustomer")
            {
                panel_ConsignorFromCustomer.BringToFront();
                this.Text = "New Consignor";
                // Check if Options table is set to support manual entry of consignor ID.
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ManualConsignorNumber"]))
                {
                    // When the ManualConsignorNumber option is true, the ID box becomes editable
                    // and tabbable with a normal window background, and btn_OK_Click then
                    // validates its text; otherwise it stays read-only under the "Auto Generated"
                    // label.
                    label_IDAutoGenerated.Visible = false;
                    txb_ConsignorNumber.ReadOnly = false;
                    txb_ConsignorNumber.TabStop = true;
                    txb_ConsignorNumber.BackColor = SystemColors.Window;
                }
                // Fill contacts combo box.
                try
                {
                    // Any SQL error in this block is shown in a message box and leaves the
                    // contracts list empty; the dialog stays open.
                    DataTable consTbl = new DataTable();

                    using(SqlConnection DBconn = new SqlConnection(Form1.dbConnectionString))
                    {
                        SqlCommand sqlQuery = new SqlCommand("SELECT * FROM Contracts ORDER BY ContractName",DBconn);
                        SqlDataAdapter ad = new SqlDataAdapter();
                        ad.SelectCommand = sqlQuery;
                        // Fill opens and closes the connection by itself when it is handed a
                        // closed one, so no explicit Open is needed in these lookup branches.
                        ad.Fill(consTbl);
                    }                        

                    comboBox_Contracts.DisplayMember = "ContractName";
                    comboBox_Contracts.ValueMember = "ContractID";
                    // Display and value members are set before DataSource so the list binds
                    // straight to ContractName text and ContractID values.
                    comboBox_Contracts.DataSource = consTbl;
                }
                catch(Exception exep)
                {
                    MessageBox.Show(exep.Message, "Error!");
                }
            }
            else if (formType == "GiveItemName")
            {
                panel_GiveItemName.BringToFront();
                txb_GiveItemName.Select();
                // Get category 1 names and id's.
                this.Cursor = Cursors.WaitCursor;
                // A placeholder row with a null ID is added before Fill, so it stays at index 0
                // and the category remains optional.
                DataTable cat1Tbl = new DataTable();
                cat1Tbl.Columns.Add("Category1ID", typeof(System.Int64));
                cat1Tbl.Columns.Add("Category1Name", typeof(System.String));
                DataRow cRow = cat1Tbl.NewRow();
                cRow["Category1ID"] = DBNull.Value;
                cRow["Category1Name"] = ">Select (optional)";
                cat1Tbl.Rows.Add(cRow);

                try
                {
                    using(SqlConnection DBconn = new SqlConnection(Form1.dbConnectionString))
                    {            
                        // The CASE marks a category with a trailing '*' when any override column
                        // is set or either no-tax flag is 1, for example "Shoes" becomes "Shoes*";
                        // linkLabel_CategoryNote explains the star. Columns the table does not
                        // already have are added by Fill.
                        SqlCommand sqlQuery = new SqlCommand("SELECT Category1ID, CASE WHEN Category1ConsignorSharePercent IS NOT NULL OR Category1BuyerFeePercent IS NOT NULL OR Category1DiscountTimetableID IS NOT NULL OR Category1NoTax1=1 OR Category1NoTax2=1 THEN Category1Name + '*' ELSE Category1Name END AS Category1Name, Category1ConsignorSharePercent, Category1BuyerFeePercent, Category1DiscountTimetableID, Category1NoTax1, Category1NoTax2 "
                            + "  FROM Categories1 ORDER BY Category1Name",DBconn);
                        SqlDataAdapter ad = new SqlDataAdapter();
                        ad.SelectCommand = sqlQuery;
                        ad.Fill(cat1Tbl);
                    }  

                    comboBox_Categories.DisplayMember = "Category1Name";
                    comboBox_Categories.ValueMember = "Category1ID";
                    comboBox_Categories.DataSource = cat1Tbl;
                }
                catch(Exception exep)
                {
                    MessageBox.Show(exep.Message, "Error!");
                }
                this.Cursor = Cursors.Default;
            }
            else if (formType == "CustomerForOrder")
            {
                panel_ConSupCusList.BringToFront();
                this.ActiveControl = comBox_ConSupCus;
                this.Text = "Set Customer for Order";
                this.Cursor = Cursors.WaitCursor;
                // If the query fails, this table stays empty and the check after the try block
                // closes the form as if no customers existed.
                DataTable custTbl = new DataTable("Customers");

                try
                {
                    using(SqlConnection DBconn = new SqlConnection(Form1.dbConnectionString))
                    {            
                        SqlCommand sqlQuery = new SqlCommand("SELECT CustomerID, LastName + ', ' + FirstName AS Customer"
                            + " FROM Customers "
                            + " WHERE Active=1  "
                            +" ORDER BY "
                            + " LastName,FirstName",DBconn);
                        SqlDataAdapter ad = new SqlDataAdapter();
                        ad.SelectCommand = sqlQuery;
                        ad.Fill(custTbl);
                    }                      

                    comBox_ConSupCus.DisplayMember = "Customer";
                    comBox_ConSupCus.ValueMember = "CustomerID";
                    comBox_ConSupCus.DataSource = custTbl;
                }
                catch(Exception exep)
                {
                    MessageBox.Show(exep.Message, "Error!");
                }
                this.Cursor = Cursors.Default;

                // Close is called from inside Load, so the dialog ends before it is shown; a modal
                // caller then gets DialogResult.Cancel.
                if(custTbl.Rows.Count == 0)
                {                     
                    MessageBox.Show("Sorry, no customers are available.   ","Set Customer for Order",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }                  
            }
            else if (formType == "ChangeItemOwnership")
            {
                panel_ConSupCusList.BringToFront();
                this.ActiveControl = comBox_ConSupCus;
                this.Text = "Change Item Ownership";
                this.Cursor = Cursors.WaitCursor;
                DataTable conSupTbl = new DataTable("ConsignorsSuppliers");                

                try
                {
                    using(SqlConnection DBconn = new SqlConnection(Form1.dbConnectionString))
                    {            
                        // The display and sort expressions come from strings held by Form1 and are
                        // placed into the select list as column expressions; inactive rows and IDs
                        // of 0 or below are left out, and rows are ordered by the sort expression.
                        SqlCommand sqlQuery = new SqlCommand("SELECT ConsignorSupplierID, IsSupplier,"
                                                        + Form1.consignorSupplierName + " AS ConsignorSupplierName,"
                                                        + Form1.sortConsignorSupplierName + " AS SortConsignorSupplierName, ConsignorDefaultSharePercent, ItemsNotSoldResult, DaysToFinalizeItems "
                                                        + "  FROM ConsignorsSuppliers  "
                                                        + "  WHERE Active=1 AND ConsignorSupplierID>0 "
                                                        + " ORDER BY SortConsignorSupplierName",DBconn);
                        SqlDataAdapter ad = new SqlDataAdapter();
                        ad.SelectCommand = sqlQuery;
                        ad.Fill(conSupTbl);
                    }                                      

                    comBox_ConSupCus.DisplayMember = "ConsignorSupplierName";
                    comBox_ConSupCus.ValueMember = "ConsignorSupplierID";
                    comBox_ConSupCus.DataSource = conSupTbl;
                }
                catch(Exception exep)
                {
                    MessageBox.Show(exep.Message, "Error!");
                }                
            }
            else if (formType == "ChangeDiscountTimetable")
            {
                panel_ChangeDiscountTimetable.BringToFront();
                this.Text = "Change Discount Timetable";
                this.Cursor = Cursors.WaitCursor;
                // Get discount timetable names and id's.
                DataTable dTimeTbl = new DataTable("DiscountTimetables");
                // Columns are declared up front so the placeholder row can be added before Fill;
                // the extra DiscountTimetable column from the query is appended by Fill.
                dTimeTbl.Columns.Add("DiscountTimetableID", typeof(System.Int64));
                dTimeTbl.Columns.Add("DiscountTimetableName", typeof(System.String));
                // The null-ID ">NO DISCOUNT TIMETABLE" row sits at index 0, so choosing it means
                // clearing the timetable; this mode has no check on it in btn_OK_Click.
                DataRow dtRow = dTimeTbl.NewRow();
                dtRow["DiscountTimetableID"] = DBNull.Value;
                dtRow["DiscountTimetableName"] = ">NO DISCOUNT TIMETABLE";
                dTimeTbl.Rows.Add(dtRow);

                try
                {
                    using(SqlConnection DBconn = new SqlConnection(Form1.dbConnectionString))
                    {            
                        SqlCommand sqlQuery = new SqlCommand("SELECT DiscountTimetableID, DiscountTimetableName, DiscountTimetable " 
                            + " FROM DiscountTimetables ORDER BY DiscountTimetableName",DBconn);
                        SqlDataAdapter ad = new SqlDataAdapter();
                        ad.SelectCommand = sqlQuery;
                        ad.Fill(dTimeTbl);
                    }                    

                    comboBox_DiscountTimetables.DisplayMember = "DiscountTimetableName";
                    comboBox_DiscountTimetables.ValueMember = "DiscountTimetableID";
                    comboBox_DiscountTimetables.DataSource = dTimeTbl;
                }
                catch(Exception exep)
                {
                    MessageBox.Show(exep.Message, "Error!");
                }                
            }
            else if (formType == "DonateQtySelect")
            {
                panel_DonateItem.BringToFront();
                // Maximum must be raised before Value is set, because NumericUpDown rejects a
                // value outside its range; with itemQty 5 the range becomes 1..5 and the spinner
                // starts at 5.
                numericUpDown_QtyToDonate.Maximum = itemQty;
                numericUpDown_QtyToDonate.Value = itemQty;
                textBox_ItemQtyD.Text = itemQty.ToString();
                this.Text = "Donate: " + itemName;
                // The placeholder row at index 0 is what btn_OK_Click rejects with its
                // SelectedIndex == 0 check.
                DataTable donTbl = new DataTable();
                donTbl.Columns.Add("DonationRecipientID", typeof(System.Int64));
                donTbl.Columns.Add("DonationRecipientName", typeof(System.String));
                DataRow donDTRow = donTbl.NewRow();
                donDTRow["DonationRecipientID"] = DBNull.Value;
                donDTRow["DonationRecipientName"] = ">Donation Recipient";
                donTbl.Rows.Add(donDTRow);

                try
                {
                    using(SqlConnection DBconn = new SqlConnection(Form1.dbConnectionString))
                    {            
                        SqlCommand sqlQuery = new SqlCommand("SELECT DonationRecipientID,DonationRecipientName FROM DonationRecipients ORDER BY DonationRecipientName",DBconn);
                        SqlDataAdapter ad = new SqlDataAdapter();
                        ad.SelectCommand = sqlQuery;
                        ad.Fill(donTbl);
                    }                  

                    comboBox_DonationRecipientsB.DisplayMember = "DonationRecipientName";
                    comboBox_DonationRecipientsB.ValueMember = "DonationRecipientID";
                    comboBox_DonationRecipientsB.DataSource = donTbl;
                }
                catch(Exception exep)
                {
                    MessageBox.Show(exep.Message, "Error!");
                }                   
            }
            else if (formType == "DonateInventory")
            {
                panel_DonateSeveralItems.BringToFront();
                this.Text = "Donate";
                DataTable donTbl = new DataTable();
                donTbl.Columns.Add("DonationRecipientID", typeof(System.Int64));
                donTbl.Columns.Add("DonationRecipientName", typeof(System.String));
                DataRow donDTRow = donTbl.NewRow();
                donDTRow["DonationRecipientID"] = DBNull.Value;
                donDTRow["DonationRecipientName"] = ">Donation Recipient";
                donTbl.Rows.Add(donDTRow);

                try
                {
                    using(SqlConnection DBconn = new SqlConnection(Form1.dbConnectionString))
                    {            
                        SqlCommand sqlQuery = new SqlCommand("SELECT DonationRecipientID,DonationRecipientName FROM DonationRecipients ORDER BY DonationRecipientName",DBconn);
                        SqlDataAdapter ad = new SqlDataAdapter();
                        ad.SelectCommand = sqlQuery;
                        ad.Fill(donTbl);
                    }                 
                    comboBox_DonationRecipientsA.DisplayMember = "DonationRecipientName";
                    comboBox_DonationRecipientsA.ValueMember = "DonationRecipientID";
                    comboBox_DonationRecipientsA.DataSource = donTbl;
                }
                catch(Exception exep)
                {
                    MessageBox.Show(exep.Message, "Error!");
                }                   
            }
            else if (formType == "ReturnQtySelect")
            {
                panel_ReturnItem.BringToFront();
                // Same order as the donate branch: widen the range to itemQty first, then start at
                // the full quantity; the designer minimum of 1 stays.
                numericUpDown_QtyToReturn.Maximum = itemQty;
                numericUpDown_QtyToReturn.Value = itemQty;
                textBox_ItemQtyR.Text = itemQty.ToString();
                this.Text = "Return: " + itemName;
            }
            else if (formType == "CostCalculation")
            {
                this.Text = "Percent of Price";
                panel_Percent.BringToFront();
                // Caps the percent spinner at 100 for this mode only; other percent modes keep the
                // range set at design time.
                numericUpDown_Percent.Maximum = 100;
                numericUpDown_Percent.Select();
                numericUpDown_Percent.Select(0, numericUpDown_Percent.Text.Length);
            }
            else if (formType == "ChangeStoreID")
            {
                this.Text = "Change StoreID";
                panel_ChangeStoreID.BringToFront();

                try
                {
                    // The option holds colon-separated pairs whose first comma-separated part is a
                    // store ID, for example "A,PC1:A,PC2:B,PC3" lists A and B once each.
                    string[] pairs = Form1.myDT_Options.Rows[0]["StoreComputerNameMatch"].ToString().Split(':');  

                    for (int i = 0; i < pairs.Length; i++)
                    {
                        // FindStringExact returns -1 when no item matches, so an ID repeated
                        // across pairs is added only once.
                        if (comboBox_StoreID.FindStringExact(pairs[i].Split(',')[0]) == -1)
                        {
                            comboBox_StoreID.Items.Add(pairs[i].Split(',')[0]);
                        }
                    }
                    // Preselects the first store ID so ChangeStoreID can pass the SelectedIndex
                    // check in btn_OK_Click without a user choice.
                    comboBox_StoreID.SelectedIndex = 0;
                }
                catch (Exception exep)
                {
                    // A read or split error ends the dialog before it is shown, which a modal
                    // caller sees as Cancel.
                    MessageBox.Show(exep.Message, "Problem loading Store to Computer Name table");
                    this.Close();
                }                
            }

            // Single cursor reset for every branch, including those that set the wait cursor
            // without restoring it themselves.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Validates input for the current formType and sets DialogResult to OK when it passes,
        /// which closes a modal dialog; on failure it shows a message and leaves the form open.
        /// CreateWebPasswords instead does its work here and closes itself.
        /// </summary>
        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // These modes need no check: OK closes at once and the caller reads the values from
            // the public controls.
            if (formType == "UpdateOnAccountBonusPercent" || formType == "SKU_Shopify" || formType == "StockCheckQuantity" || formType == "UpdateCategoryTaxes" || formType == "BatchUpdateCustomerPercentDiscount" || formType == "NegativeConsignorShareCurrencyNote" || formType == "DeleteOldRecords" || formType == "TenderedPopup" || formType == "ViewSoldItems" || formType == "PostCardSettings" || formType == "EnvelopeSettings" || formType == "CurrencyValue" || formType == "ClerkLogIn" || formType == "ChangeBack" || formType == "Notes" || formType == "StaticTextPointer" 
                    || formType == "ChangeDateAdded" || formType == "ChangeFinalizeDate" || formType == "ChangeWishDate" || formType == "ChangeItemOwnership" || formType == "ChangeDiscountTimetable"
                    || formType == "CustomerForOrder" || formType == "ConsignorCurrencyFee" || formType == "PermanentStatus" || formType == "InStorageStatus" || formType == "NonDiscountableStatus" || formType == "ReturnQtySelect" || formType == "ChangeOrderDate" || formType == "CostCalculation")
            {                
                this.DialogResult = DialogResult.OK;                 
            }
            else if (formType == "GiveItemName")
            {
                // Whitespace-only names count as empty; focus goes back to the box so the user can
                // type at once.
                if(txb_GiveItemName.Text.Trim() == "")
                {
                    MessageBox.Show("You must enter a name for this item.   ","Item Name",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txb_GiveItemName.Focus();
                }
                else
                {              
                    this.DialogResult = DialogResult.OK; 
                }                
            }
            else if (formType == "AdminPassword")
            {
                if (txb_Password.Text.Trim() == "")
                {
                    MessageBox.Show("You must enter a password.   ", "Admin. Password",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txb_Password.Focus();
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }             
            }            
            else if (formType == "SupportPassword")
            {
                // An empty entry gets its own message; any other text must equal the built-in
                // support value after trimming, and a mismatch keeps the dialog open.
                if (txb_Password.Text.Trim() == "")
                {
                    MessageBox.Show("You must enter a password.   ", "SQL Query Password", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txb_Password.Focus();
                }
                else if (txb_Password.Text.Trim() == "YOUR_SUPPORT_PASSWORD")
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("Only for CALROVEX support.", "SQL Query Password", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (formType == "NewAdminPassword")
            {
                // Only emptiness is checked here; the text is still limited by the box's MaxLength
                // of 10.
                if(txb_Password.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter a NEW Admin Password before clicking OK. ", "New Password", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txb_Password.Focus();
                }
                else
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }                
            }
            else if (formType == "DonateInventory")
            {
                // Index 0 is the ">Donation Recipient" placeholder added in OnFormLoad, so it
                // counts as no choice.
                if(comboBox_DonationRecipientsA.SelectedIndex == 0)
                {
                    MessageBox.Show("Please select a recipient for donation. ", "Donate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }                
            }
            else if (formType == "DonateQtySelect")
            {
                if(comboBox_DonationRecipientsB.SelectedIndex == 0)
                {
                    MessageBox.Show("Please select a recipient for donation. ", "Donate", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }                
            }            
            else if (formType == "DatabaseComputer")
            {
                // Blank text and the ">" prompt item are ignored without a message, so pressing OK
                // then does nothing.
                if (comboBox_NetworkedComputerNames.Text == "" || comboBox_NetworkedComputerNames.Text.Contains(">") == true) { return; }
                // Check if it has the SQL database.
                this.Cursor = Cursors.WaitCursor;
                SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder();
                // Targets the named SQL Server instance on the chosen computer and the
                // ConsignmentTill database, with a SQL login.
                connBuilder.DataSource = comboBox_NetworkedComputerNames.Text + @"\RJFSOFT";
                connBuilder.InitialCatalog = "ConsignmentTill";
                connBuilder.UserID = "sa";
                connBuilder.Password = "YOUR_SA_PASSWORD";
                using (SqlConnection myConn = new SqlConnection(connBuilder.ConnectionString))
                {
                    try
                    {                        
                        // Opening and closing at once is only a reachability probe; any failure,
                        // such as a wrong name or no database, lands in the catch and keeps the
                        // dialog open.
                        myConn.Open();
                        myConn.Close();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    catch
                    {
                        MessageBox.Show("Database is not present or inaccessible on computer selected.", "Database Computer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }                    
                }
                this.Cursor = Cursors.Default; 
            }
            else if (formType == "CreateWebPasswords")
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {                    
                    using(SqlConnection DBconn = new SqlConnection(Form1.dbConnectionString))
                    {            
                        // An explicit Open is needed because ExecuteNonQuery below, unlike Fill,
                        // does not open the connection; Fill then leaves it open for the whole
                        // loop.
                        DBconn.Open();
                        SqlCommand sqlQuery = new SqlCommand("SELECT ConsignorSupplierID FROM ConsignorsSuppliers WHERE IsSupplier=0 AND WebPassword IS NULL",DBconn);
                        SqlDataAdapter ad = new SqlDataAdapter();
                        ad.SelectCommand = sqlQuery;                
                        DataTable consTbl = new DataTable();
                        ad.Fill(consTbl);
                        // Uses a cryptographic generator rather than System.Random for the web
                        // passwords.
                        RandomNumberGenerator rnd = RandomNumberGenerator.Create();
                        byte[] randomBytes = new byte[4];
                        // 35 symbols: the 26 lowercase letters and the digits 1 to 9, without 0.
                        string chars = "abcdefghijklmnopqrstuvwxyz123456789";
                        int reqStrLength = 6;
                        string randomString = "";

                        foreach (DataRow dr in consTbl.Rows)
                        {
                            // Post-decrement runs the body exactly 6 times (5, 4, ... 0 were
                            // checked as 6, 5, ... 1) and leaves the counter at -1.
                            while (0 < reqStrLength--)
                            {
                                rnd.GetBytes(randomBytes);
                                // Four random bytes become a uint and the remainder by 35 picks a
                                // symbol; for example a value of 100 gives 100 % 35 = 30, which is
                                // '5'.
                                randomString += chars[(int)(BitConverter.ToUInt32(randomBytes, 0) % (uint)chars.Length)];
                            }

                            SqlCommand cmd = new SqlCommand("UPDATE ConsignorsSuppliers SET WebPassword=@WebPassword WHERE ConsignorSupplierID=@ConsignorSupplierID",DBconn);
                            cmd.Parameters.Add("@WebPassword",SqlDbType.VarChar).Value = randomString;
                            cmd.Parameters.Add("@ConsignorSupplierID",SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];
                            cmd.ExecuteNonQuery();
                            // The counter and the string must be reset per row; otherwise later
                            // rows would skip the loop and get an empty password.
                            reqStrLength=6;
                            randomString = "";
                        }                        
                    }    
                    MessageBox.Show("Done", "Create Web Password", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Close, not DialogResult.OK, ends this mode, so a modal caller sees Cancel
                    // even after success; errors keep the form open with the message.
                    this.Close();
                }
                catch (Exception erep)
                {
                    MessageBox.Show(erep.Message, "Create Web Password", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }    
                this.Cursor = Cursors.Default;
            }
            else if (formType == "MakeConsignorFromCustomer")
            {
                // Only a manually entered ID is checked for being blank or non-numeric; a
                // read-only ID goes straight to the duplicate lookup.
                if(txb_ConsignorNumber.ReadOnly == false)
                {
                    if(txb_ConsignorNumber.Text.Trim() == "")
                    {
                        txb_ConsignorNumber.Focus();
                        return;
                    }
                    else
                    {
                        // Check if consignor number has the right data type for opt. setting [ConsignorNumberDataType].
                        if(Form1.myDT_Options.Rows[0]["ConsignorNumberDataType"].GetType() == typeof(System.Int32))
                        {
                            // Entry must be all numbers.
                            long numberCheckLng = 0;                            
                            // Applies only when the option value is stored as Int32; then the text
                            // must parse as a 64-bit integer, so "00123" passes and "12A" does
                            // not.
                            bool success = Int64.TryParse(txb_ConsignorNumber.Text.Trim(), out numberCheckLng);

                            if(!success)
                            {
                                MessageBox.Show("Consignor ID must be numeric. ", "Consignor ID",  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                    }
                }
                // Check if manual consignor number is already in use.
                string nameStr = "";

                // A query error is shown but leaves nameStr empty, so execution falls through to
                // the OK branch below.
                try
                {
                    using(SqlConnection DBconn = new SqlConnection(Form1.dbConnectionString))
                    {            
                        DBconn.Open();
                        SqlCommand sqlQuery = new SqlCommand("SELECT LastName + ', ' + FirstName AS ConsignorName "
                                            + "FROM ConsignorsSuppliers WHERE ConsignorNumber=@ConsignorNumber",DBconn);
                        // The ID is sent as a parameter with the trimmed text, matching what the
                        // validation above checked.
                        sqlQuery.Parameters.Add("@ConsignorNumber", SqlDbType.VarChar).Value = txb_ConsignorNumber.Text.Trim();

                        using(SqlDataReader myReader = sqlQuery.ExecuteReader())
                        {
                            while(myReader.Read())
                            {
                                // Collects every existing owner of this number, one name per line,
                                // so the message can list them all.
                                nameStr += myReader.GetString(0) + "\n";
                            }
                        }
                    }
                    
                }
                catch(Exception exep)
                {
                     MessageBox.Show(exep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                }
                    
                // Any match blocks the new consignor; an empty result is what allows OK.
                if(nameStr != "")
                {
                    MessageBox.Show("Sorry, that consignor number is already assigned to: " + nameStr + "     ", "Consignor Number Taken", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);   
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                }               
            }
            else if (formType == "ChangeStoreID")
            {
                // With a DropDownList nothing can be typed, so -1 means no item exists or none is
                // chosen, and OK is then ignored.
                if (comboBox_StoreID.SelectedIndex != -1)
                {
                    this.DialogResult = DialogResult.OK;
                }                
            }
            // Restores the cursor after the branches that set the wait cursor, including the early
            // DialogResult paths.
            this.Cursor = Cursors.Default; 
        }

        /// <summary>
        /// Explains the '*' suffix that the category query in OnFormLoad adds to categories with
        /// override values.
        /// </summary>
        private void linkLabel_CategoryNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Categories with '*' will overright default values in one or more fields:\n\n- Consignor Percent\n- Buyer Fee Percent\n- Discount Timetable\n- Taxes", "Categories", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// When the AllowOneTaxOnly option is on, checking Tax2 clears Tax1; that change fires
        /// Tax1's handler with Checked false, so it does not loop back.
        /// </summary>
        private void chbox_Tax2_CheckedChanged(object sender, EventArgs e)
        {
            if (chbox_Tax2.Checked && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["AllowOneTaxOnly"]))
            {
                chbox_Tax1.Checked = false;
            }
        }

        /// <summary>
        /// Mirror of the Tax2 handler: checking Tax1 clears Tax2 only under the AllowOneTaxOnly
        /// option, and unchecking never changes the other box.
        /// </summary>
        private void chbox_Tax1_CheckedChanged(object sender, EventArgs e)
        {
            if (chbox_Tax1.Checked && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["AllowOneTaxOnly"]))
            {
                chbox_Tax2.Checked = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true; the base class always
            // runs afterwards to release the window.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and panel, stacks all panels at the same place above btn_OK, and
        /// wires Load, the OK click, the link and the tax check boxes to the handlers above.
        /// AcceptButton makes Enter press OK, and the form is a fixed, top-most, centered dialog.
        /// The decimal arrays set spinner steps and limits; for example {10,0,0,131072} holds scale
        /// 2 in its flags word, giving 0.10.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_OK = new System.Windows.Forms.Button();
            this.txb_Password = new System.Windows.Forms.TextBox();
            this.txb_GiveItemName = new System.Windows.Forms.TextBox();
            this.lb_ChangeDue = new System.Windows.Forms.Label();
            this.comboBox_Categories = new System.Windows.Forms.ComboBox();
            this.txb_Notes = new System.Windows.Forms.TextBox();
            this.txb_StaticTextPointer = new System.Windows.Forms.TextBox();
            this.dateTimePicker_Date = new System.Windows.Forms.DateTimePicker();
            this.comBox_ConSupCus = new System.Windows.Forms.ComboBox();
            this.comboBox_DiscountTimetables = new System.Windows.Forms.ComboBox();
            this.label_ItemName = new System.Windows.Forms.Label();
            this.label_Category = new System.Windows.Forms.Label();
            this.checkBox_PermanentStatus = new System.Windows.Forms.CheckBox();
            this.panel_Password = new System.Windows.Forms.Panel();
            this.panel_PermanentStatus = new System.Windows.Forms.Panel();
            this.panel_ConSupCusList = new System.Windows.Forms.Panel();
            this.panel_ChangeDate = new System.Windows.Forms.Panel();
            this.label_ChangeDateAddedNote = new System.Windows.Forms.Label();
            this.panel_StaticTextPointer = new System.Windows.Forms.Panel();
            this.panel_ChangeBack = new System.Windows.Forms.Panel();
            this.panel_EnvelopeSettings = new System.Windows.Forms.Panel();
            this.numericUpDown_EnvelopeLeftMargin = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_EnvelopeTopMargin = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox_EnvelopePrintReturnAddress = new System.Windows.Forms.CheckBox();
            this.panel_DonateSeveralItems = new System.Windows.Forms.Panel();
            this.comboBox_DonationRecipientsA = new System.Windows.Forms.ComboBox();
            this.panel_DonateItem = new System.Windows.Forms.Panel();
            this.textBox_ItemQtyD = new System.Windows.Forms.TextBox();
            this.numericUpDown_QtyToDonate = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_DonationRecipientsB = new System.Windows.Forms.ComboBox();
            this.panel_Notes = new System.Windows.Forms.Panel();
            this.panel_GiveItemName = new System.Windows.Forms.Panel();
            this.linkLabel_CategoryNote = new System.Windows.Forms.LinkLabel();
            this.panel_ChangeDiscountTimetable = new System.Windows.Forms.Panel();
            this.panel_ConsignorCurrencyFee = new System.Windows.Forms.Panel();
            this.numericUpDown_ConsignorCurrencyFee = new System.Windows.Forms.NumericUpDown();
            this.label_ConsignorCurrencyFee = new System.Windows.Forms.Label();
            this.panel_DatabaseComputer = new System.Windows.Forms.Panel();
            this.comboBox_NetworkedComputerNames = new System.Windows.Forms.ComboBox();
            this.panel_ReturnItem = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_ItemQtyR = new System.Windows.Forms.TextBox();
            this.numericUpDown_QtyToReturn = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_NonDiscountableStatus = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox_NonDiscountable = new System.Windows.Forms.CheckBox();
            this.panel_WebPassword = new System.Windows.Forms.Panel();
            this.label_CreateWebPassword = new System.Windows.Forms.Label();
            this.panel_ChangeOrderDate = new System.Windows.Forms.Panel();
            this.timePicker = new System.Windows.Forms.DateTimePicker();
            this.datePicker = new System.Windows.Forms.DateTimePicker();
            this.panel_Percent = new System.Windows.Forms.Panel();
            this.numericUpDown_Percent = new System.Windows.Forms.NumericUpDown();
            this.label_Percent = new System.Windows.Forms.Label();
            this.panel_InStorageStatus = new System.Windows.Forms.Panel();
            this.checkBox_InStorageStatus = new System.Windows.Forms.CheckBox();
            this.panel_PostCardSettings = new System.Windows.Forms.Panel();
            this.numericUpDown_PostCardLeftMargin = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown_PostCardTopMargin = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBox_PostCardPrintReturnAddress = new System.Windows.Forms.CheckBox();
            this.panel_ViewSoldItems = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.radioButton_ViewSalesAllOrdersListed = new System.Windows.Forms.RadioButton();
            this.radioButton_ViewSalesSelectedOrder = new System.Windows.Forms.RadioButton();
            this.panel_ConsignorFromCustomer = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_Contracts = new System.Windows.Forms.ComboBox();
            this.label_IDAutoGenerated = new System.Windows.Forms.Label();
            this.txb_ConsignorNumber = new System.Windows.Forms.TextBox();
            this.lb_Consignor_Number = new System.Windows.Forms.Label();
            this.panel_CurrencyValue = new System.Windows.Forms.Panel();
            this.numericUpDown_CurrencyValue = new System.Windows.Forms.NumericUpDown();
            this.lb_CurrencyValue = new System.Windows.Forms.Label();
            this.panel_TenderedValue = new System.Windows.Forms.Panel();
            this.numericUpDown_TenderedValue = new System.Windows.Forms.NumericUpDown();
            this.label_TenderedPaymentType = new System.Windows.Forms.Label();
            this.panel_NegativeConsignorShareCurrencyNote = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_NegativeConsignorShareCurrencyNote = new System.Windows.Forms.TextBox();
            this.panel_ChangeStoreID = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_StoreID = new System.Windows.Forms.ComboBox();
            this.panel_CategoryTaxes = new System.Windows.Forms.Panel();
            this.chbox_Tax2 = new System.Windows.Forms.CheckBox();
            this.chbox_Tax1 = new System.Windows.Forms.CheckBox();
            this.panel_StockCheckAdjustQuantity = new System.Windows.Forms.Panel();
            this.numericUpDown_StockCheckQuantity = new System.Windows.Forms.NumericUpDown();
            this.label_StockCheckQuantity = new System.Windows.Forms.Label();
            this.panel_SKU_Shopify = new System.Windows.Forms.Panel();
            this.textBox_SKU = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.panel_Password.SuspendLayout();
            this.panel_PermanentStatus.SuspendLayout();
            this.panel_ConSupCusList.SuspendLayout();
            this.panel_ChangeDate.SuspendLayout();
            this.panel_StaticTextPointer.SuspendLayout();
            this.panel_ChangeBack.SuspendLayout();
            this.panel_EnvelopeSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EnvelopeLeftMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EnvelopeTopMargin)).BeginInit();
            this.panel_DonateSeveralItems.SuspendLayout();
            this.panel_DonateItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_QtyToDonate)).BeginInit();
            this.panel_Notes.SuspendLayout();
            this.panel_GiveItemName.SuspendLayout();
            this.panel_ChangeDiscountTimetable.SuspendLayout();
            this.panel_ConsignorCurrencyFee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorCurrencyFee)).BeginInit();
            this.panel_DatabaseComputer.SuspendLayout();
            this.panel_ReturnItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_QtyToReturn)).BeginInit();
            this.panel_NonDiscountableStatus.SuspendLayout();
            this.panel_WebPassword.SuspendLayout();
            this.panel_ChangeOrderDate.SuspendLayout();
            this.panel_Percent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Percent)).BeginInit();
            this.panel_InStorageStatus.SuspendLayout();
            this.panel_PostCardSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PostCardLeftMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PostCardTopMargin)).BeginInit();
            this.panel_ViewSoldItems.SuspendLayout();
            this.panel_ConsignorFromCustomer.SuspendLayout();
            this.panel_CurrencyValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CurrencyValue)).BeginInit();
            this.panel_TenderedValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TenderedValue)).BeginInit();
            this.panel_NegativeConsignorShareCurrencyNote.SuspendLayout();
            this.panel_ChangeStoreID.SuspendLayout();
            this.panel_CategoryTaxes.SuspendLayout();
            this.panel_StockCheckAdjustQuantity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StockCheckQuantity)).BeginInit();
            this.panel_SKU_Shopify.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_OK.Location = new System.Drawing.Point(97, 91);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(100, 26);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // txb_Password
            // 
            this.txb_Password.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_Password.Location = new System.Drawing.Point(61, 29);
            this.txb_Password.MaxLength = 10;
            this.txb_Password.Name = "txb_Password";
            this.txb_Password.PasswordChar = '*';
            this.txb_Password.Size = new System.Drawing.Size(170, 26);
            this.txb_Password.TabIndex = 0;
            this.txb_Password.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txb_GiveItemName
            // 
            this.txb_GiveItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_GiveItemName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_GiveItemName.Location = new System.Drawing.Point(87, 13);
            this.txb_GiveItemName.MaxLength = 30;
            this.txb_GiveItemName.Name = "txb_GiveItemName";
            this.txb_GiveItemName.Size = new System.Drawing.Size(187, 20);
            this.txb_GiveItemName.TabIndex = 0;
            // 
            // lb_ChangeDue
            // 
            this.lb_ChangeDue.Font = new System.Drawing.Font("Trebuchet MS", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_ChangeDue.Location = new System.Drawing.Point(6, 3);
            this.lb_ChangeDue.Name = "lb_ChangeDue";
            this.lb_ChangeDue.Size = new System.Drawing.Size(280, 79);
            this.lb_ChangeDue.TabIndex = 4;
            this.lb_ChangeDue.Text = "$";
            this.lb_ChangeDue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox_Categories
            // 
            this.comboBox_Categories.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Categories.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.comboBox_Categories.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Categories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Categories.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Categories.Location = new System.Drawing.Point(87, 45);
            this.comboBox_Categories.Name = "comboBox_Categories";
            this.comboBox_Categories.Size = new System.Drawing.Size(187, 24);
            this.comboBox_Categories.TabIndex = 1;
            // 
            // txb_Notes
            // 
            this.txb_Notes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_Notes.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.txb_Notes.Location = new System.Drawing.Point(6, 4);
            this.txb_Notes.MaxLength = 500;
            this.txb_Notes.Multiline = true;
            this.txb_Notes.Name = "txb_Notes";
            this.txb_Notes.Size = new System.Drawing.Size(280, 76);
            this.txb_Notes.TabIndex = 0;
            // 
            // txb_StaticTextPointer
            // 
            this.txb_StaticTextPointer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_StaticTextPointer.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.txb_StaticTextPointer.Location = new System.Drawing.Point(9, 15);
            this.txb_StaticTextPointer.MaxLength = 200;
            this.txb_StaticTextPointer.Multiline = true;
            this.txb_StaticTextPointer.Name = "txb_StaticTextPointer";
            this.txb_StaticTextPointer.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txb_StaticTextPointer.Size = new System.Drawing.Size(275, 49);
            this.txb_StaticTextPointer.TabIndex = 0;
            this.txb_StaticTextPointer.WordWrap = false;
            // 
            // dateTimePicker_Date
            // 
            this.dateTimePicker_Date.Checked = false;
            this.dateTimePicker_Date.CustomFormat = "";
            this.dateTimePicker_Date.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.dateTimePicker_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Date.Location = new System.Drawing.Point(81, 32);
            this.dateTimePicker_Date.Name = "dateTimePicker_Date";
            this.dateTimePicker_Date.Size = new System.Drawing.Size(130, 21);
            this.dateTimePicker_Date.TabIndex = 7;
            // 
            // comBox_ConSupCus
            // 
            this.comBox_ConSupCus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comBox_ConSupCus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comBox_ConSupCus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBox_ConSupCus.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comBox_ConSupCus.Location = new System.Drawing.Point(21, 29);
            this.comBox_ConSupCus.Name = "comBox_ConSupCus";
            this.comBox_ConSupCus.Size = new System.Drawing.Size(250, 24);
            this.comBox_ConSupCus.TabIndex = 0;
            // 
            // comboBox_DiscountTimetables
            // 
            this.comboBox_DiscountTimetables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DiscountTimetables.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_DiscountTimetables.FormattingEnabled = true;
            this.comboBox_DiscountTimetables.Location = new System.Drawing.Point(26, 29);
            this.comboBox_DiscountTimetables.Name = "comboBox_DiscountTimetables";
            this.comboBox_DiscountTimetables.Size = new System.Drawing.Size(240, 24);
            this.comboBox_DiscountTimetables.TabIndex = 0;
            // 
            // label_ItemName
            // 
            this.label_ItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_ItemName.AutoSize = true;
            this.label_ItemName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ItemName.Location = new System.Drawing.Point(16, 16);
            this.label_ItemName.Name = "label_ItemName";
            this.label_ItemName.Size = new System.Drawing.Size(61, 16);
            this.label_ItemName.TabIndex = 3;
            this.label_ItemName.Text = "Item Name";
            // 
            // label_Category
            // 
            this.label_Category.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Category.AutoSize = true;
            this.label_Category.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Category.Location = new System.Drawing.Point(16, 48);
            this.label_Category.Name = "label_Category";
            this.label_Category.Size = new System.Drawing.Size(55, 16);
            this.label_Category.TabIndex = 4;
            this.label_Category.Text = "Category";
            // 
            // checkBox_PermanentStatus
            // 
            this.checkBox_PermanentStatus.AutoSize = true;
            this.checkBox_PermanentStatus.Checked = true;
            this.checkBox_PermanentStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_PermanentStatus.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.checkBox_PermanentStatus.Location = new System.Drawing.Point(43, 30);
            this.checkBox_PermanentStatus.Name = "checkBox_PermanentStatus";
            this.checkBox_PermanentStatus.Size = new System.Drawing.Size(195, 22);
            this.checkBox_PermanentStatus.TabIndex = 0;
            this.checkBox_PermanentStatus.Text = "Set/Unset items to Permanent";
            // 
            // panel_Password
            // 
            this.panel_Password.Controls.Add(this.txb_Password);
            this.panel_Password.Location = new System.Drawing.Point(0, 1);
            this.panel_Password.Name = "panel_Password";
            this.panel_Password.Size = new System.Drawing.Size(293, 84);
            this.panel_Password.TabIndex = 3;
            // 
            // panel_PermanentStatus
            // 
            this.panel_PermanentStatus.Controls.Add(this.checkBox_PermanentStatus);
            this.panel_PermanentStatus.Location = new System.Drawing.Point(0, 1);
            this.panel_PermanentStatus.Name = "panel_PermanentStatus";
            this.panel_PermanentStatus.Size = new System.Drawing.Size(293, 84);
            this.panel_PermanentStatus.TabIndex = 5;
            // 
            // panel_ConSupCusList
            // 
            this.panel_ConSupCusList.Controls.Add(this.comBox_ConSupCus);
            this.panel_ConSupCusList.Location = new System.Drawing.Point(0, 1);
            this.panel_ConSupCusList.Name = "panel_ConSupCusList";
            this.panel_ConSupCusList.Size = new System.Drawing.Size(293, 84);
            this.panel_ConSupCusList.TabIndex = 6;
            // 
            // panel_ChangeDate
            // 
            this.panel_ChangeDate.Controls.Add(this.label_ChangeDateAddedNote);
            this.panel_ChangeDate.Controls.Add(this.dateTimePicker_Date);
            this.panel_ChangeDate.Location = new System.Drawing.Point(0, 1);
            this.panel_ChangeDate.Name = "panel_ChangeDate";
            this.panel_ChangeDate.Size = new System.Drawing.Size(293, 84);
            this.panel_ChangeDate.TabIndex = 7;
            // 
            // label_ChangeDateAddedNote
            // 
            this.label_ChangeDateAddedNote.AutoSize = true;
            this.label_ChangeDateAddedNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ChangeDateAddedNote.Location = new System.Drawing.Point(25, 61);
            this.label_ChangeDateAddedNote.Name = "label_ChangeDateAddedNote";
            this.label_ChangeDateAddedNote.Size = new System.Drawing.Size(242, 16);
            this.label_ChangeDateAddedNote.TabIndex = 8;
            this.label_ChangeDateAddedNote.Text = "Note: Finalize Date is also updated accordingly";
            this.label_ChangeDateAddedNote.Visible = false;
            // 
            // panel_StaticTextPointer
            // 
            this.panel_StaticTextPointer.Controls.Add(this.txb_StaticTextPointer);
            this.panel_StaticTextPointer.Location = new System.Drawing.Point(0, 1);
            this.panel_StaticTextPointer.Name = "panel_StaticTextPointer";
            this.panel_StaticTextPointer.Size = new System.Drawing.Size(293, 84);
            this.panel_StaticTextPointer.TabIndex = 7;
            // 
            // panel_ChangeBack
            // 
            this.panel_ChangeBack.Controls.Add(this.lb_ChangeDue);
            this.panel_ChangeBack.Location = new System.Drawing.Point(0, 1);
            this.panel_ChangeBack.Name = "panel_ChangeBack";
            this.panel_ChangeBack.Size = new System.Drawing.Size(293, 84);
            this.panel_ChangeBack.TabIndex = 6;
            // 
            // panel_EnvelopeSettings
            // 
            this.panel_EnvelopeSettings.Controls.Add(this.numericUpDown_EnvelopeLeftMargin);
            this.panel_EnvelopeSettings.Controls.Add(this.label5);
            this.panel_EnvelopeSettings.Controls.Add(this.numericUpDown_EnvelopeTopMargin);
            this.panel_EnvelopeSettings.Controls.Add(this.label6);
            this.panel_EnvelopeSettings.Controls.Add(this.checkBox_EnvelopePrintReturnAddress);
            this.panel_EnvelopeSettings.Location = new System.Drawing.Point(0, 1);
            this.panel_EnvelopeSettings.Name = "panel_EnvelopeSettings";
            this.panel_EnvelopeSettings.Size = new System.Drawing.Size(293, 84);
            this.panel_EnvelopeSettings.TabIndex = 6;
            // 
            // numericUpDown_EnvelopeLeftMargin
            // 
            this.numericUpDown_EnvelopeLeftMargin.DecimalPlaces = 2;
            this.numericUpDown_EnvelopeLeftMargin.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_EnvelopeLeftMargin.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.numericUpDown_EnvelopeLeftMargin.Location = new System.Drawing.Point(214, 17);
            this.numericUpDown_EnvelopeLeftMargin.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDown_EnvelopeLeftMargin.Name = "numericUpDown_EnvelopeLeftMargin";
            this.numericUpDown_EnvelopeLeftMargin.Size = new System.Drawing.Size(45, 20);
            this.numericUpDown_EnvelopeLeftMargin.TabIndex = 150;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label5.Location = new System.Drawing.Point(141, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 16);
            this.label5.TabIndex = 152;
            this.label5.Text = "Left Margin";
            // 
            // numericUpDown_EnvelopeTopMargin
            // 
            this.numericUpDown_EnvelopeTopMargin.DecimalPlaces = 2;
            this.numericUpDown_EnvelopeTopMargin.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_EnvelopeTopMargin.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.numericUpDown_EnvelopeTopMargin.Location = new System.Drawing.Point(86, 17);
            this.numericUpDown_EnvelopeTopMargin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_EnvelopeTopMargin.Name = "numericUpDown_EnvelopeTopMargin";
            this.numericUpDown_EnvelopeTopMargin.Size = new System.Drawing.Size(45, 20);
            this.numericUpDown_EnvelopeTopMargin.TabIndex = 149;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label6.Location = new System.Drawing.Point(17, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 16);
            this.label6.TabIndex = 151;
            this.label6.Text = "Top Margin";
            // 
            // checkBox_EnvelopePrintReturnAddress
            // 
            this.checkBox_EnvelopePrintReturnAddress.AutoSize = true;
            this.checkBox_EnvelopePrintReturnAddress.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_EnvelopePrintReturnAddress.Location = new System.Drawing.Point(19, 52);
            this.checkBox_EnvelopePrintReturnAddress.Name = "checkBox_EnvelopePrintReturnAddress";
            this.checkBox_EnvelopePrintReturnAddress.Size = new System.Drawing.Size(132, 20);
            this.checkBox_EnvelopePrintReturnAddress.TabIndex = 8;
            this.checkBox_EnvelopePrintReturnAddress.Text = "Print Return Address ";
            this.checkBox_EnvelopePrintReturnAddress.UseVisualStyleBackColor = true;
            // 
            // panel_DonateSeveralItems
            // 
            this.panel_DonateSeveralItems.Controls.Add(this.comboBox_DonationRecipientsA);
            this.panel_DonateSeveralItems.Location = new System.Drawing.Point(0, 1);
            this.panel_DonateSeveralItems.Name = "panel_DonateSeveralItems";
            this.panel_DonateSeveralItems.Size = new System.Drawing.Size(293, 84);
            this.panel_DonateSeveralItems.TabIndex = 6;
            // 
            // comboBox_DonationRecipientsA
            // 
            this.comboBox_DonationRecipientsA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DonationRecipientsA.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_DonationRecipientsA.FormattingEnabled = true;
            this.comboBox_DonationRecipientsA.Location = new System.Drawing.Point(31, 31);
            this.comboBox_DonationRecipientsA.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_DonationRecipientsA.Name = "comboBox_DonationRecipientsA";
            this.comboBox_DonationRecipientsA.Size = new System.Drawing.Size(230, 24);
            this.comboBox_DonationRecipientsA.TabIndex = 4;
            // 
            // panel_DonateItem
            // 
            this.panel_DonateItem.Controls.Add(this.textBox_ItemQtyD);
            this.panel_DonateItem.Controls.Add(this.numericUpDown_QtyToDonate);
            this.panel_DonateItem.Controls.Add(this.label1);
            this.panel_DonateItem.Controls.Add(this.comboBox_DonationRecipientsB);
            this.panel_DonateItem.Location = new System.Drawing.Point(-1, 0);
            this.panel_DonateItem.Name = "panel_DonateItem";
            this.panel_DonateItem.Size = new System.Drawing.Size(293, 84);
            this.panel_DonateItem.TabIndex = 9;
            // 
            // textBox_ItemQtyD
            // 
            this.textBox_ItemQtyD.BackColor = System.Drawing.SystemColors.Info;
            this.textBox_ItemQtyD.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_ItemQtyD.Location = new System.Drawing.Point(137, 54);
            this.textBox_ItemQtyD.Name = "textBox_ItemQtyD";
            this.textBox_ItemQtyD.ReadOnly = true;
            this.textBox_ItemQtyD.Size = new System.Drawing.Size(71, 20);
            this.textBox_ItemQtyD.TabIndex = 7;
            // 
            // numericUpDown_QtyToDonate
            // 
            this.numericUpDown_QtyToDonate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_QtyToDonate.Location = new System.Drawing.Point(31, 55);
            this.numericUpDown_QtyToDonate.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_QtyToDonate.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_QtyToDonate.Name = "numericUpDown_QtyToDonate";
            this.numericUpDown_QtyToDonate.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_QtyToDonate.TabIndex = 1;
            this.numericUpDown_QtyToDonate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label1.Location = new System.Drawing.Point(111, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "of";
            // 
            // comboBox_DonationRecipientsB
            // 
            this.comboBox_DonationRecipientsB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DonationRecipientsB.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_DonationRecipientsB.FormattingEnabled = true;
            this.comboBox_DonationRecipientsB.Location = new System.Drawing.Point(31, 18);
            this.comboBox_DonationRecipientsB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_DonationRecipientsB.Name = "comboBox_DonationRecipientsB";
            this.comboBox_DonationRecipientsB.Size = new System.Drawing.Size(230, 24);
            this.comboBox_DonationRecipientsB.TabIndex = 0;
            // 
            // panel_Notes
            // 
            this.panel_Notes.Controls.Add(this.txb_Notes);
            this.panel_Notes.Location = new System.Drawing.Point(0, 1);
            this.panel_Notes.Name = "panel_Notes";
            this.panel_Notes.Size = new System.Drawing.Size(293, 84);
            this.panel_Notes.TabIndex = 7;
            // 
            // panel_GiveItemName
            // 
            this.panel_GiveItemName.Controls.Add(this.linkLabel_CategoryNote);
            this.panel_GiveItemName.Controls.Add(this.comboBox_Categories);
            this.panel_GiveItemName.Controls.Add(this.label_ItemName);
            this.panel_GiveItemName.Controls.Add(this.txb_GiveItemName);
            this.panel_GiveItemName.Controls.Add(this.label_Category);
            this.panel_GiveItemName.Location = new System.Drawing.Point(0, 1);
            this.panel_GiveItemName.Name = "panel_GiveItemName";
            this.panel_GiveItemName.Size = new System.Drawing.Size(293, 84);
            this.panel_GiveItemName.TabIndex = 7;
            // 
            // linkLabel_CategoryNote
            // 
            this.linkLabel_CategoryNote.AutoSize = true;
            this.linkLabel_CategoryNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_CategoryNote.Location = new System.Drawing.Point(17, 67);
            this.linkLabel_CategoryNote.Name = "linkLabel_CategoryNote";
            this.linkLabel_CategoryNote.Size = new System.Drawing.Size(34, 13);
            this.linkLabel_CategoryNote.TabIndex = 70;
            this.linkLabel_CategoryNote.TabStop = true;
            this.linkLabel_CategoryNote.Text = "Note*";
            this.linkLabel_CategoryNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_CategoryNote_LinkClicked);
            // 
            // panel_ChangeDiscountTimetable
            // 
            this.panel_ChangeDiscountTimetable.Controls.Add(this.comboBox_DiscountTimetables);
            this.panel_ChangeDiscountTimetable.Location = new System.Drawing.Point(0, 1);
            this.panel_ChangeDiscountTimetable.Name = "panel_ChangeDiscountTimetable";
            this.panel_ChangeDiscountTimetable.Size = new System.Drawing.Size(293, 84);
            this.panel_ChangeDiscountTimetable.TabIndex = 8;
            // 
            // panel_ConsignorCurrencyFee
            // 
            this.panel_ConsignorCurrencyFee.Controls.Add(this.numericUpDown_ConsignorCurrencyFee);
            this.panel_ConsignorCurrencyFee.Controls.Add(this.label_ConsignorCurrencyFee);
            this.panel_ConsignorCurrencyFee.Location = new System.Drawing.Point(0, 1);
            this.panel_ConsignorCurrencyFee.Name = "panel_ConsignorCurrencyFee";
            this.panel_ConsignorCurrencyFee.Size = new System.Drawing.Size(293, 84);
            this.panel_ConsignorCurrencyFee.TabIndex = 8;
            // 
            // numericUpDown_ConsignorCurrencyFee
            // 
            this.numericUpDown_ConsignorCurrencyFee.DecimalPlaces = 2;
            this.numericUpDown_ConsignorCurrencyFee.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.numericUpDown_ConsignorCurrencyFee.Location = new System.Drawing.Point(55, 43);
            this.numericUpDown_ConsignorCurrencyFee.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_ConsignorCurrencyFee.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.numericUpDown_ConsignorCurrencyFee.Name = "numericUpDown_ConsignorCurrencyFee";
            this.numericUpDown_ConsignorCurrencyFee.Size = new System.Drawing.Size(89, 23);
            this.numericUpDown_ConsignorCurrencyFee.TabIndex = 0;
            // 
            // label_ConsignorCurrencyFee
            // 
            this.label_ConsignorCurrencyFee.AutoSize = true;
            this.label_ConsignorCurrencyFee.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.label_ConsignorCurrencyFee.Location = new System.Drawing.Point(51, 22);
            this.label_ConsignorCurrencyFee.Name = "label_ConsignorCurrencyFee";
            this.label_ConsignorCurrencyFee.Size = new System.Drawing.Size(146, 18);
            this.label_ConsignorCurrencyFee.TabIndex = 4;
            this.label_ConsignorCurrencyFee.Text = "Consignor Currency Fee";
            // 
            // panel_DatabaseComputer
            // 
            this.panel_DatabaseComputer.Controls.Add(this.comboBox_NetworkedComputerNames);
            this.panel_DatabaseComputer.Location = new System.Drawing.Point(0, 1);
            this.panel_DatabaseComputer.Name = "panel_DatabaseComputer";
            this.panel_DatabaseComputer.Size = new System.Drawing.Size(293, 84);
            this.panel_DatabaseComputer.TabIndex = 10;
            // 
            // comboBox_NetworkedComputerNames
            // 
            this.comboBox_NetworkedComputerNames.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_NetworkedComputerNames.FormattingEnabled = true;
            this.comboBox_NetworkedComputerNames.Items.AddRange(new object[] {
            ">Type computer name or select"});
            this.comboBox_NetworkedComputerNames.Location = new System.Drawing.Point(35, 30);
            this.comboBox_NetworkedComputerNames.Name = "comboBox_NetworkedComputerNames";
            this.comboBox_NetworkedComputerNames.Size = new System.Drawing.Size(220, 24);
            this.comboBox_NetworkedComputerNames.TabIndex = 0;
            // 
            // panel_ReturnItem
            // 
            this.panel_ReturnItem.Controls.Add(this.label3);
            this.panel_ReturnItem.Controls.Add(this.textBox_ItemQtyR);
            this.panel_ReturnItem.Controls.Add(this.numericUpDown_QtyToReturn);
            this.panel_ReturnItem.Controls.Add(this.label2);
            this.panel_ReturnItem.Location = new System.Drawing.Point(-1, 0);
            this.panel_ReturnItem.Name = "panel_ReturnItem";
            this.panel_ReturnItem.Size = new System.Drawing.Size(293, 84);
            this.panel_ReturnItem.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.label3.Location = new System.Drawing.Point(28, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 18);
            this.label3.TabIndex = 8;
            this.label3.Text = "Quantity to return:";
            // 
            // textBox_ItemQtyR
            // 
            this.textBox_ItemQtyR.BackColor = System.Drawing.SystemColors.Info;
            this.textBox_ItemQtyR.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_ItemQtyR.Location = new System.Drawing.Point(137, 47);
            this.textBox_ItemQtyR.Name = "textBox_ItemQtyR";
            this.textBox_ItemQtyR.ReadOnly = true;
            this.textBox_ItemQtyR.Size = new System.Drawing.Size(71, 20);
            this.textBox_ItemQtyR.TabIndex = 1;
            // 
            // numericUpDown_QtyToReturn
            // 
            this.numericUpDown_QtyToReturn.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_QtyToReturn.Location = new System.Drawing.Point(31, 48);
            this.numericUpDown_QtyToReturn.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_QtyToReturn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_QtyToReturn.Name = "numericUpDown_QtyToReturn";
            this.numericUpDown_QtyToReturn.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_QtyToReturn.TabIndex = 0;
            this.numericUpDown_QtyToReturn.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label2.Location = new System.Drawing.Point(111, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "of";
            // 
            // panel_NonDiscountableStatus
            // 
            this.panel_NonDiscountableStatus.Controls.Add(this.label4);
            this.panel_NonDiscountableStatus.Controls.Add(this.checkBox_NonDiscountable);
            this.panel_NonDiscountableStatus.Location = new System.Drawing.Point(-1, 0);
            this.panel_NonDiscountableStatus.Name = "panel_NonDiscountableStatus";
            this.panel_NonDiscountableStatus.Size = new System.Drawing.Size(293, 84);
            this.panel_NonDiscountableStatus.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label4.Location = new System.Drawing.Point(12, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(249, 32);
            this.label4.TabIndex = 1;
            this.label4.Text = "Note: Setting items to Non-Discountable will\r\nremove any previously assigned Disc." +
    " Timetable.";
            // 
            // checkBox_NonDiscountable
            // 
            this.checkBox_NonDiscountable.AutoSize = true;
            this.checkBox_NonDiscountable.Checked = true;
            this.checkBox_NonDiscountable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NonDiscountable.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.checkBox_NonDiscountable.Location = new System.Drawing.Point(22, 15);
            this.checkBox_NonDiscountable.Name = "checkBox_NonDiscountable";
            this.checkBox_NonDiscountable.Size = new System.Drawing.Size(232, 22);
            this.checkBox_NonDiscountable.TabIndex = 0;
            this.checkBox_NonDiscountable.Text = "Set/Unset items as Non-Discountable";
            // 
            // panel_WebPassword
            // 
            this.panel_WebPassword.Controls.Add(this.label_CreateWebPassword);
            this.panel_WebPassword.Location = new System.Drawing.Point(-1, 0);
            this.panel_WebPassword.Name = "panel_WebPassword";
            this.panel_WebPassword.Size = new System.Drawing.Size(293, 84);
            this.panel_WebPassword.TabIndex = 13;
            // 
            // label_CreateWebPassword
            // 
            this.label_CreateWebPassword.AutoSize = true;
            this.label_CreateWebPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label_CreateWebPassword.Location = new System.Drawing.Point(19, 25);
            this.label_CreateWebPassword.Name = "label_CreateWebPassword";
            this.label_CreateWebPassword.Size = new System.Drawing.Size(245, 30);
            this.label_CreateWebPassword.TabIndex = 0;
            this.label_CreateWebPassword.Text = "This feature will create a web password for\r\nall consignor accounts that do not h" +
    "ave one.";
            // 
            // panel_ChangeOrderDate
            // 
            this.panel_ChangeOrderDate.Controls.Add(this.timePicker);
            this.panel_ChangeOrderDate.Controls.Add(this.datePicker);
            this.panel_ChangeOrderDate.Location = new System.Drawing.Point(-1, 0);
            this.panel_ChangeOrderDate.Name = "panel_ChangeOrderDate";
            this.panel_ChangeOrderDate.Size = new System.Drawing.Size(293, 84);
            this.panel_ChangeOrderDate.TabIndex = 14;
            // 
            // timePicker
            // 
            this.timePicker.Checked = false;
            this.timePicker.CustomFormat = "h:mm tt";
            this.timePicker.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timePicker.Location = new System.Drawing.Point(161, 34);
            this.timePicker.Name = "timePicker";
            this.timePicker.ShowUpDown = true;
            this.timePicker.Size = new System.Drawing.Size(90, 21);
            this.timePicker.TabIndex = 1;
            // 
            // datePicker
            // 
            this.datePicker.Checked = false;
            this.datePicker.CustomFormat = "";
            this.datePicker.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.datePicker.Location = new System.Drawing.Point(41, 34);
            this.datePicker.Name = "datePicker";
            this.datePicker.Size = new System.Drawing.Size(110, 21);
            this.datePicker.TabIndex = 0;
            // 
            // panel_Percent
            // 
            this.panel_Percent.Controls.Add(this.numericUpDown_Percent);
            this.panel_Percent.Controls.Add(this.label_Percent);
            this.panel_Percent.Location = new System.Drawing.Point(0, 1);
            this.panel_Percent.Name = "panel_Percent";
            this.panel_Percent.Size = new System.Drawing.Size(293, 84);
            this.panel_Percent.TabIndex = 0;
            // 
            // numericUpDown_Percent
            // 
            this.numericUpDown_Percent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_Percent.Location = new System.Drawing.Point(139, 36);
            this.numericUpDown_Percent.Name = "numericUpDown_Percent";
            this.numericUpDown_Percent.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Percent.TabIndex = 0;
            // 
            // label_Percent
            // 
            this.label_Percent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Percent.AutoSize = true;
            this.label_Percent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Percent.Location = new System.Drawing.Point(83, 37);
            this.label_Percent.Name = "label_Percent";
            this.label_Percent.Size = new System.Drawing.Size(47, 16);
            this.label_Percent.TabIndex = 1;
            this.label_Percent.Text = "Percent";
            // 
            // panel_InStorageStatus
            // 
            this.panel_InStorageStatus.Controls.Add(this.checkBox_InStorageStatus);
            this.panel_InStorageStatus.Location = new System.Drawing.Point(0, 1);
            this.panel_InStorageStatus.Name = "panel_InStorageStatus";
            this.panel_InStorageStatus.Size = new System.Drawing.Size(293, 84);
            this.panel_InStorageStatus.TabIndex = 15;
            // 
            // checkBox_InStorageStatus
            // 
            this.checkBox_InStorageStatus.AutoSize = true;
            this.checkBox_InStorageStatus.Checked = true;
            this.checkBox_InStorageStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_InStorageStatus.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.checkBox_InStorageStatus.Location = new System.Drawing.Point(43, 30);
            this.checkBox_InStorageStatus.Name = "checkBox_InStorageStatus";
            this.checkBox_InStorageStatus.Size = new System.Drawing.Size(192, 22);
            this.checkBox_InStorageStatus.TabIndex = 0;
            this.checkBox_InStorageStatus.Text = "Set/Unset items to In-Storage";
            // 
            // panel_PostCardSettings
            // 
            this.panel_PostCardSettings.Controls.Add(this.numericUpDown_PostCardLeftMargin);
            this.panel_PostCardSettings.Controls.Add(this.label7);
            this.panel_PostCardSettings.Controls.Add(this.numericUpDown_PostCardTopMargin);
            this.panel_PostCardSettings.Controls.Add(this.label8);
            this.panel_PostCardSettings.Controls.Add(this.checkBox_PostCardPrintReturnAddress);
            this.panel_PostCardSettings.Location = new System.Drawing.Point(0, 1);
            this.panel_PostCardSettings.Name = "panel_PostCardSettings";
            this.panel_PostCardSettings.Size = new System.Drawing.Size(293, 84);
            this.panel_PostCardSettings.TabIndex = 153;
            // 
            // numericUpDown_PostCardLeftMargin
            // 
            this.numericUpDown_PostCardLeftMargin.DecimalPlaces = 2;
            this.numericUpDown_PostCardLeftMargin.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_PostCardLeftMargin.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.numericUpDown_PostCardLeftMargin.Location = new System.Drawing.Point(214, 17);
            this.numericUpDown_PostCardLeftMargin.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDown_PostCardLeftMargin.Name = "numericUpDown_PostCardLeftMargin";
            this.numericUpDown_PostCardLeftMargin.Size = new System.Drawing.Size(45, 20);
            this.numericUpDown_PostCardLeftMargin.TabIndex = 150;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label7.Location = new System.Drawing.Point(141, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 16);
            this.label7.TabIndex = 152;
            this.label7.Text = "Left Margin";
            // 
            // numericUpDown_PostCardTopMargin
            // 
            this.numericUpDown_PostCardTopMargin.DecimalPlaces = 2;
            this.numericUpDown_PostCardTopMargin.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_PostCardTopMargin.Increment = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.numericUpDown_PostCardTopMargin.Location = new System.Drawing.Point(86, 17);
            this.numericUpDown_PostCardTopMargin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_PostCardTopMargin.Name = "numericUpDown_PostCardTopMargin";
            this.numericUpDown_PostCardTopMargin.Size = new System.Drawing.Size(45, 20);
            this.numericUpDown_PostCardTopMargin.TabIndex = 149;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label8.Location = new System.Drawing.Point(17, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 16);
            this.label8.TabIndex = 151;
            this.label8.Text = "Top Margin";
            // 
            // checkBox_PostCardPrintReturnAddress
            // 
            this.checkBox_PostCardPrintReturnAddress.AutoSize = true;
            this.checkBox_PostCardPrintReturnAddress.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_PostCardPrintReturnAddress.Location = new System.Drawing.Point(20, 53);
            this.checkBox_PostCardPrintReturnAddress.Name = "checkBox_PostCardPrintReturnAddress";
            this.checkBox_PostCardPrintReturnAddress.Size = new System.Drawing.Size(132, 20);
            this.checkBox_PostCardPrintReturnAddress.TabIndex = 8;
            this.checkBox_PostCardPrintReturnAddress.Text = "Print Return Address ";
            this.checkBox_PostCardPrintReturnAddress.UseVisualStyleBackColor = true;
            // 
            // panel_ViewSoldItems
            // 
            this.panel_ViewSoldItems.Controls.Add(this.label9);
            this.panel_ViewSoldItems.Controls.Add(this.radioButton_ViewSalesAllOrdersListed);
            this.panel_ViewSoldItems.Controls.Add(this.radioButton_ViewSalesSelectedOrder);
            this.panel_ViewSoldItems.Location = new System.Drawing.Point(0, 1);
            this.panel_ViewSoldItems.Name = "panel_ViewSoldItems";
            this.panel_ViewSoldItems.Size = new System.Drawing.Size(293, 84);
            this.panel_ViewSoldItems.TabIndex = 154;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label9.Location = new System.Drawing.Point(28, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(224, 16);
            this.label9.TabIndex = 2;
            this.label9.Text = "Tip: Double click on order row to view sales";
            // 
            // radioButton_ViewSalesAllOrdersListed
            // 
            this.radioButton_ViewSalesAllOrdersListed.AutoSize = true;
            this.radioButton_ViewSalesAllOrdersListed.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_ViewSalesAllOrdersListed.Location = new System.Drawing.Point(155, 25);
            this.radioButton_ViewSalesAllOrdersListed.Name = "radioButton_ViewSalesAllOrdersListed";
            this.radioButton_ViewSalesAllOrdersListed.Size = new System.Drawing.Size(108, 20);
            this.radioButton_ViewSalesAllOrdersListed.TabIndex = 1;
            this.radioButton_ViewSalesAllOrdersListed.Text = "All Orders Listed";
            this.radioButton_ViewSalesAllOrdersListed.UseVisualStyleBackColor = true;
            // 
            // radioButton_ViewSalesSelectedOrder
            // 
            this.radioButton_ViewSalesSelectedOrder.AutoSize = true;
            this.radioButton_ViewSalesSelectedOrder.Checked = true;
            this.radioButton_ViewSalesSelectedOrder.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_ViewSalesSelectedOrder.Location = new System.Drawing.Point(30, 25);
            this.radioButton_ViewSalesSelectedOrder.Name = "radioButton_ViewSalesSelectedOrder";
            this.radioButton_ViewSalesSelectedOrder.Size = new System.Drawing.Size(101, 20);
            this.radioButton_ViewSalesSelectedOrder.TabIndex = 0;
            this.radioButton_ViewSalesSelectedOrder.TabStop = true;
            this.radioButton_ViewSalesSelectedOrder.Text = "Selected Order";
            this.radioButton_ViewSalesSelectedOrder.UseVisualStyleBackColor = true;
            // 
            // panel_ConsignorFromCustomer
            // 
            this.panel_ConsignorFromCustomer.Controls.Add(this.label10);
            this.panel_ConsignorFromCustomer.Controls.Add(this.comboBox_Contracts);
            this.panel_ConsignorFromCustomer.Controls.Add(this.label_IDAutoGenerated);
            this.panel_ConsignorFromCustomer.Controls.Add(this.txb_ConsignorNumber);
            this.panel_ConsignorFromCustomer.Controls.Add(this.lb_Consignor_Number);
            this.panel_ConsignorFromCustomer.Location = new System.Drawing.Point(0, 1);
            this.panel_ConsignorFromCustomer.Name = "panel_ConsignorFromCustomer";
            this.panel_ConsignorFromCustomer.Size = new System.Drawing.Size(293, 84);
            this.panel_ConsignorFromCustomer.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label10.Location = new System.Drawing.Point(34, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 16);
            this.label10.TabIndex = 180;
            this.label10.Text = "Contract";
            // 
            // comboBox_Contracts
            // 
            this.comboBox_Contracts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Contracts.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Contracts.FormattingEnabled = true;
            this.comboBox_Contracts.Location = new System.Drawing.Point(111, 47);
            this.comboBox_Contracts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Contracts.Name = "comboBox_Contracts";
            this.comboBox_Contracts.Size = new System.Drawing.Size(150, 24);
            this.comboBox_Contracts.TabIndex = 1;
            this.comboBox_Contracts.TabStop = false;
            // 
            // label_IDAutoGenerated
            // 
            this.label_IDAutoGenerated.AutoSize = true;
            this.label_IDAutoGenerated.BackColor = System.Drawing.SystemColors.Info;
            this.label_IDAutoGenerated.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_IDAutoGenerated.Location = new System.Drawing.Point(111, 18);
            this.label_IDAutoGenerated.Name = "label_IDAutoGenerated";
            this.label_IDAutoGenerated.Size = new System.Drawing.Size(87, 16);
            this.label_IDAutoGenerated.TabIndex = 178;
            this.label_IDAutoGenerated.Text = "Auto Generated";
            // 
            // txb_ConsignorNumber
            // 
            this.txb_ConsignorNumber.BackColor = System.Drawing.SystemColors.Info;
            this.txb_ConsignorNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_ConsignorNumber.Location = new System.Drawing.Point(111, 16);
            this.txb_ConsignorNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_ConsignorNumber.MaxLength = 9;
            this.txb_ConsignorNumber.Name = "txb_ConsignorNumber";
            this.txb_ConsignorNumber.ReadOnly = true;
            this.txb_ConsignorNumber.Size = new System.Drawing.Size(131, 20);
            this.txb_ConsignorNumber.TabIndex = 0;
            this.txb_ConsignorNumber.TabStop = false;
            // 
            // lb_Consignor_Number
            // 
            this.lb_Consignor_Number.AutoSize = true;
            this.lb_Consignor_Number.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Consignor_Number.Location = new System.Drawing.Point(32, 18);
            this.lb_Consignor_Number.Name = "lb_Consignor_Number";
            this.lb_Consignor_Number.Size = new System.Drawing.Size(72, 16);
            this.lb_Consignor_Number.TabIndex = 177;
            this.lb_Consignor_Number.Text = "Consignor ID";
            // 
            // panel_CurrencyValue
            // 
            this.panel_CurrencyValue.Controls.Add(this.numericUpDown_CurrencyValue);
            this.panel_CurrencyValue.Controls.Add(this.lb_CurrencyValue);
            this.panel_CurrencyValue.Location = new System.Drawing.Point(0, 1);
            this.panel_CurrencyValue.Name = "panel_CurrencyValue";
            this.panel_CurrencyValue.Size = new System.Drawing.Size(293, 84);
            this.panel_CurrencyValue.TabIndex = 155;
            // 
            // numericUpDown_CurrencyValue
            // 
            this.numericUpDown_CurrencyValue.DecimalPlaces = 2;
            this.numericUpDown_CurrencyValue.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.numericUpDown_CurrencyValue.Location = new System.Drawing.Point(127, 30);
            this.numericUpDown_CurrencyValue.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_CurrencyValue.Name = "numericUpDown_CurrencyValue";
            this.numericUpDown_CurrencyValue.Size = new System.Drawing.Size(110, 26);
            this.numericUpDown_CurrencyValue.TabIndex = 0;
            // 
            // lb_CurrencyValue
            // 
            this.lb_CurrencyValue.AutoSize = true;
            this.lb_CurrencyValue.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.lb_CurrencyValue.Location = new System.Drawing.Point(52, 32);
            this.lb_CurrencyValue.Name = "lb_CurrencyValue";
            this.lb_CurrencyValue.Size = new System.Drawing.Size(69, 22);
            this.lb_CurrencyValue.TabIndex = 4;
            this.lb_CurrencyValue.Text = "Amount";
            // 
            // panel_TenderedValue
            // 
            this.panel_TenderedValue.Controls.Add(this.numericUpDown_TenderedValue);
            this.panel_TenderedValue.Controls.Add(this.label_TenderedPaymentType);
            this.panel_TenderedValue.Location = new System.Drawing.Point(0, 1);
            this.panel_TenderedValue.Name = "panel_TenderedValue";
            this.panel_TenderedValue.Size = new System.Drawing.Size(293, 84);
            this.panel_TenderedValue.TabIndex = 156;
            // 
            // numericUpDown_TenderedValue
            // 
            this.numericUpDown_TenderedValue.DecimalPlaces = 2;
            this.numericUpDown_TenderedValue.Font = new System.Drawing.Font("Trebuchet MS", 14.25F);
            this.numericUpDown_TenderedValue.Location = new System.Drawing.Point(60, 42);
            this.numericUpDown_TenderedValue.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_TenderedValue.Name = "numericUpDown_TenderedValue";
            this.numericUpDown_TenderedValue.Size = new System.Drawing.Size(173, 30);
            this.numericUpDown_TenderedValue.TabIndex = 0;
            // 
            // label_TenderedPaymentType
            // 
            this.label_TenderedPaymentType.AutoSize = true;
            this.label_TenderedPaymentType.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.label_TenderedPaymentType.Location = new System.Drawing.Point(57, 14);
            this.label_TenderedPaymentType.Name = "label_TenderedPaymentType";
            this.label_TenderedPaymentType.Size = new System.Drawing.Size(129, 24);
            this.label_TenderedPaymentType.TabIndex = 4;
            this.label_TenderedPaymentType.Text = "PaymentType";
            // 
            // panel_NegativeConsignorShareCurrencyNote
            // 
            this.panel_NegativeConsignorShareCurrencyNote.Controls.Add(this.label12);
            this.panel_NegativeConsignorShareCurrencyNote.Controls.Add(this.label11);
            this.panel_NegativeConsignorShareCurrencyNote.Controls.Add(this.textBox_NegativeConsignorShareCurrencyNote);
            this.panel_NegativeConsignorShareCurrencyNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.panel_NegativeConsignorShareCurrencyNote.Location = new System.Drawing.Point(0, 1);
            this.panel_NegativeConsignorShareCurrencyNote.Name = "panel_NegativeConsignorShareCurrencyNote";
            this.panel_NegativeConsignorShareCurrencyNote.Size = new System.Drawing.Size(293, 84);
            this.panel_NegativeConsignorShareCurrencyNote.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 57);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 16);
            this.label12.TabIndex = 2;
            this.label12.Text = "Reason";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label11.Location = new System.Drawing.Point(14, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(224, 32);
            this.label11.TabIndex = 1;
            this.label11.Text = "To charge an expense (i.e. cleaning), use a \r\nnegative value for Consignor Currenc" +
    "y.";
            // 
            // textBox_NegativeConsignorShareCurrencyNote
            // 
            this.textBox_NegativeConsignorShareCurrencyNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_NegativeConsignorShareCurrencyNote.Location = new System.Drawing.Point(61, 56);
            this.textBox_NegativeConsignorShareCurrencyNote.MaxLength = 256;
            this.textBox_NegativeConsignorShareCurrencyNote.Name = "textBox_NegativeConsignorShareCurrencyNote";
            this.textBox_NegativeConsignorShareCurrencyNote.Size = new System.Drawing.Size(217, 20);
            this.textBox_NegativeConsignorShareCurrencyNote.TabIndex = 0;
            // 
            // panel_ChangeStoreID
            // 
            this.panel_ChangeStoreID.Controls.Add(this.label13);
            this.panel_ChangeStoreID.Controls.Add(this.comboBox_StoreID);
            this.panel_ChangeStoreID.Location = new System.Drawing.Point(0, 1);
            this.panel_ChangeStoreID.Name = "panel_ChangeStoreID";
            this.panel_ChangeStoreID.Size = new System.Drawing.Size(293, 84);
            this.panel_ChangeStoreID.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label13.Location = new System.Drawing.Point(35, 36);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 15);
            this.label13.TabIndex = 1;
            this.label13.Text = "Store ID";
            // 
            // comboBox_StoreID
            // 
            this.comboBox_StoreID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StoreID.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_StoreID.FormattingEnabled = true;
            this.comboBox_StoreID.Location = new System.Drawing.Point(97, 32);
            this.comboBox_StoreID.Name = "comboBox_StoreID";
            this.comboBox_StoreID.Size = new System.Drawing.Size(111, 24);
            this.comboBox_StoreID.TabIndex = 0;
            // 
            // panel_CategoryTaxes
            // 
            this.panel_CategoryTaxes.Controls.Add(this.chbox_Tax2);
            this.panel_CategoryTaxes.Controls.Add(this.chbox_Tax1);
            this.panel_CategoryTaxes.Location = new System.Drawing.Point(0, 1);
            this.panel_CategoryTaxes.Name = "panel_CategoryTaxes";
            this.panel_CategoryTaxes.Size = new System.Drawing.Size(293, 84);
            this.panel_CategoryTaxes.TabIndex = 157;
            // 
            // chbox_Tax2
            // 
            this.chbox_Tax2.AutoSize = true;
            this.chbox_Tax2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.chbox_Tax2.Location = new System.Drawing.Point(184, 35);
            this.chbox_Tax2.Name = "chbox_Tax2";
            this.chbox_Tax2.Size = new System.Drawing.Size(50, 20);
            this.chbox_Tax2.TabIndex = 4;
            this.chbox_Tax2.Text = "Tax2";
            this.chbox_Tax2.UseVisualStyleBackColor = true;
            this.chbox_Tax2.CheckedChanged += new System.EventHandler(this.chbox_Tax2_CheckedChanged);
            // 
            // chbox_Tax1
            // 
            this.chbox_Tax1.AutoSize = true;
            this.chbox_Tax1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.chbox_Tax1.Location = new System.Drawing.Point(58, 35);
            this.chbox_Tax1.Name = "chbox_Tax1";
            this.chbox_Tax1.Size = new System.Drawing.Size(50, 20);
            this.chbox_Tax1.TabIndex = 3;
            this.chbox_Tax1.Text = "Tax1";
            this.chbox_Tax1.UseVisualStyleBackColor = true;
            this.chbox_Tax1.CheckedChanged += new System.EventHandler(this.chbox_Tax1_CheckedChanged);
            // 
            // panel_StockCheckAdjustQuantity
            // 
            this.panel_StockCheckAdjustQuantity.Controls.Add(this.numericUpDown_StockCheckQuantity);
            this.panel_StockCheckAdjustQuantity.Controls.Add(this.label_StockCheckQuantity);
            this.panel_StockCheckAdjustQuantity.Location = new System.Drawing.Point(0, 1);
            this.panel_StockCheckAdjustQuantity.Name = "panel_StockCheckAdjustQuantity";
            this.panel_StockCheckAdjustQuantity.Size = new System.Drawing.Size(293, 84);
            this.panel_StockCheckAdjustQuantity.TabIndex = 0;
            // 
            // numericUpDown_StockCheckQuantity
            // 
            this.numericUpDown_StockCheckQuantity.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.numericUpDown_StockCheckQuantity.Location = new System.Drawing.Point(143, 36);
            this.numericUpDown_StockCheckQuantity.Name = "numericUpDown_StockCheckQuantity";
            this.numericUpDown_StockCheckQuantity.Size = new System.Drawing.Size(70, 21);
            this.numericUpDown_StockCheckQuantity.TabIndex = 0;
            // 
            // label_StockCheckQuantity
            // 
            this.label_StockCheckQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_StockCheckQuantity.AutoSize = true;
            this.label_StockCheckQuantity.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.label_StockCheckQuantity.Location = new System.Drawing.Point(83, 37);
            this.label_StockCheckQuantity.Name = "label_StockCheckQuantity";
            this.label_StockCheckQuantity.Size = new System.Drawing.Size(56, 18);
            this.label_StockCheckQuantity.TabIndex = 1;
            this.label_StockCheckQuantity.Text = "Quantity";
            // 
            // panel_SKU_Shopify
            // 
            this.panel_SKU_Shopify.Controls.Add(this.label14);
            this.panel_SKU_Shopify.Controls.Add(this.textBox_SKU);
            this.panel_SKU_Shopify.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.panel_SKU_Shopify.Location = new System.Drawing.Point(0, 1);
            this.panel_SKU_Shopify.Name = "panel_SKU_Shopify";
            this.panel_SKU_Shopify.Size = new System.Drawing.Size(293, 84);
            this.panel_SKU_Shopify.TabIndex = 0;
            // 
            // textBox_SKU
            // 
            this.textBox_SKU.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_SKU.Location = new System.Drawing.Point(82, 33);
            this.textBox_SKU.MaxLength = 50;
            this.textBox_SKU.Name = "textBox_SKU";
            this.textBox_SKU.Size = new System.Drawing.Size(183, 26);
            this.textBox_SKU.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.label14.Location = new System.Drawing.Point(35, 36);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 22);
            this.label14.TabIndex = 1;
            this.label14.Text = "SKU";
            // 
            // ChangingForm
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 128);
            this.Controls.Add(this.panel_SKU_Shopify);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.panel_Password);
            this.Controls.Add(this.panel_ChangeDiscountTimetable);
            this.Controls.Add(this.panel_ChangeOrderDate);
            this.Controls.Add(this.panel_ConsignorFromCustomer);
            this.Controls.Add(this.panel_CategoryTaxes);
            this.Controls.Add(this.panel_StockCheckAdjustQuantity);
            this.Controls.Add(this.panel_Percent);
            this.Controls.Add(this.panel_GiveItemName);
            this.Controls.Add(this.panel_StaticTextPointer);
            this.Controls.Add(this.panel_ChangeDate);
            this.Controls.Add(this.panel_TenderedValue);
            this.Controls.Add(this.panel_CurrencyValue);
            this.Controls.Add(this.panel_Notes);
            this.Controls.Add(this.panel_DonateSeveralItems);
            this.Controls.Add(this.panel_ConsignorCurrencyFee);
            this.Controls.Add(this.panel_ConSupCusList);
            this.Controls.Add(this.panel_DonateItem);
            this.Controls.Add(this.panel_ReturnItem);
            this.Controls.Add(this.panel_NonDiscountableStatus);
            this.Controls.Add(this.panel_WebPassword);
            this.Controls.Add(this.panel_ChangeBack);
            this.Controls.Add(this.panel_ViewSoldItems);
            this.Controls.Add(this.panel_PostCardSettings);
            this.Controls.Add(this.panel_EnvelopeSettings);
            this.Controls.Add(this.panel_InStorageStatus);
            this.Controls.Add(this.panel_PermanentStatus);
            this.Controls.Add(this.panel_DatabaseComputer);
            this.Controls.Add(this.panel_ChangeStoreID);
            this.Controls.Add(this.panel_NegativeConsignorShareCurrencyNote);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChangingForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.panel_Password.ResumeLayout(false);
            this.panel_Password.PerformLayout();
            this.panel_PermanentStatus.ResumeLayout(false);
            this.panel_PermanentStatus.PerformLayout();
            this.panel_ConSupCusList.ResumeLayout(false);
            this.panel_ChangeDate.ResumeLayout(false);
            this.panel_ChangeDate.PerformLayout();
            this.panel_StaticTextPointer.ResumeLayout(false);
            this.panel_StaticTextPointer.PerformLayout();
            this.panel_ChangeBack.ResumeLayout(false);
            this.panel_EnvelopeSettings.ResumeLayout(false);
            this.panel_EnvelopeSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EnvelopeLeftMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EnvelopeTopMargin)).EndInit();
            this.panel_DonateSeveralItems.ResumeLayout(false);
            this.panel_DonateItem.ResumeLayout(false);
            this.panel_DonateItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_QtyToDonate)).EndInit();
            this.panel_Notes.ResumeLayout(false);
            this.panel_Notes.PerformLayout();
            this.panel_GiveItemName.ResumeLayout(false);
            this.panel_GiveItemName.PerformLayout();
            this.panel_ChangeDiscountTimetable.ResumeLayout(false);
            this.panel_ConsignorCurrencyFee.ResumeLayout(false);
            this.panel_ConsignorCurrencyFee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorCurrencyFee)).EndInit();
            this.panel_DatabaseComputer.ResumeLayout(false);
            this.panel_ReturnItem.ResumeLayout(false);
            this.panel_ReturnItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_QtyToReturn)).EndInit();
            this.panel_NonDiscountableStatus.ResumeLayout(false);
            this.panel_NonDiscountableStatus.PerformLayout();
            this.panel_WebPassword.ResumeLayout(false);
            this.panel_WebPassword.PerformLayout();
            this.panel_ChangeOrderDate.ResumeLayout(false);
            this.panel_Percent.ResumeLayout(false);
            this.panel_Percent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Percent)).EndInit();
            this.panel_InStorageStatus.ResumeLayout(false);
            this.panel_InStorageStatus.PerformLayout();
            this.panel_PostCardSettings.ResumeLayout(false);
            this.panel_PostCardSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PostCardLeftMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PostCardTopMargin)).EndInit();
            this.panel_ViewSoldItems.ResumeLayout(false);
            this.panel_ViewSoldItems.PerformLayout();
            this.panel_ConsignorFromCustomer.ResumeLayout(false);
            this.panel_ConsignorFromCustomer.PerformLayout();
            this.panel_CurrencyValue.ResumeLayout(false);
            this.panel_CurrencyValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CurrencyValue)).EndInit();
            this.panel_TenderedValue.ResumeLayout(false);
            this.panel_TenderedValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TenderedValue)).EndInit();
            this.panel_NegativeConsignorShareCurrencyNote.ResumeLayout(false);
            this.panel_NegativeConsignorShareCurrencyNote.PerformLayout();
            this.panel_ChangeStoreID.ResumeLayout(false);
            this.panel_ChangeStoreID.PerformLayout();
            this.panel_CategoryTaxes.ResumeLayout(false);
            this.panel_CategoryTaxes.PerformLayout();
            this.panel_StockCheckAdjustQuantity.ResumeLayout(false);
            this.panel_StockCheckAdjustQuantity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StockCheckQuantity)).EndInit();
            this.panel_SKU_Shopify.ResumeLayout(false);
            this.panel_SKU_Shopify.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
