/*
 * Manages store layaways from one tabbed window. It lists unsettled layaways with totals, tax and
 * payments worked out from the LayawayItems and SoldItems tables, lists settled ones by settle
 * date, finds overdue ones by due date, and searches layaway items by name or by customer.
 * Payments, edits, finalizing and cancel refunds are handed to the main form through the Form1
 * reference and shared static Form1 fields, after which this window closes. Contracts and overdue
 * letters are made by filling placeholders in an RTF template from the Documents table and
 * printing it page by page through printDocument1. Window bounds and grid column order and widths
 * are read from Form1.myDT_Options on load and written back to the local XML options file and to
 * that table on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ConsignmentTill
{
    /// <summary>
    /// Holds one DataTable per tab. Each is replaced as a whole on every retrieval and bound as the
    /// DataSource of its grid. Handlers read the chosen record back through DataRowView.Row, so the
    /// SQL column aliases, the names read in this class and the DataPropertyName of the designer
    /// columns must all agree.
    /// </summary>
    public class Layaways : System.Windows.Forms.Form
    {
        //
        // LAYAWAYS
        //
        Form1 myForm1 = null;  // must get the reference to the main form (Form1) to pass to there when making edits
        /// <summary>
        /// Filled by RetrieveUnsettledLayaways. Its three decimal columns Total, Payments and
        /// LeftOwing exist before Fill runs and are filled in row by row afterwards.
        /// </summary>
        System.Data.DataTable myDT_UnsettledLayaways = null;
        /// <summary>
        /// Rebuilt on each Settled retrieval; rows are also removed from it directly when settled
        /// layaway info is deleted.
        /// </summary>
        System.Data.DataTable myDT_SettledLayaways = null;
        /// <summary>
        /// Rebuilt on each Overdue retrieval and handed unchanged to the overdue list report, so
        /// its columns feed both the grid and that report.
        /// </summary>
        System.Data.DataTable myDT_OverdueLayaways = null;   // all layaway fields joined to payments table
        /// <summary>
        /// Shared result of both item searches on the Item Search tab; the Report button prints
        /// whichever search ran last.
        /// </summary>
        System.Data.DataTable myDT_LayawayItems = null;


        //
        // PRINTING
        //
        RichTextBoxPrintCtrl.RichTextBoxPrintCtrl myRTB_PrintDocument = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
        /// <summary>
        /// Character index where the next printed page of myRTB_PrintDocument begins; BeginPrint
        /// resets it to 0 and each PrintPage call moves it forward.
        /// </summary>
        int checkPrint;


        //
        // CONTROLS
        //
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView_UnsettledLayaways;
        private System.Windows.Forms.Button button_EditLayaway;
        private System.Windows.Forms.Button button_CancelUnsettledLayaway;
        private System.Windows.Forms.Button button_LayawayContract;
        private System.Windows.Forms.Button button_LayawayPayment;
        private System.Windows.Forms.Button button_FinalizeLayaway;
        private System.Windows.Forms.Button button_UnsettledLayawayReport;
        /// <summary>
        /// Cutoff for the Overdue tab: only its date part is used, and layaways due on or before
        /// midnight at the start of that day are listed.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_DueUpTo;
        private System.Windows.Forms.Button button_Retrieve;
        /// <summary>
        /// Read-only box showing the sum of LeftOwing over the retrieved overdue rows.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_AssetsTotal;
        private System.Windows.Forms.Button button_OverdueReport;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Unsettled;
        private System.Windows.Forms.TabPage tabPage_Settled;
        private System.Windows.Forms.TabPage tabPage_Overdue;
        private System.Windows.Forms.Button button_UpdateDueDate;
        /// <summary>
        /// Date written to every selected overdue layaway when Update is clicked.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_NewDueDate;
        private System.Windows.Forms.DataGridView dataGridView_OverdueLayaways;
        private System.Windows.Forms.Label label_DueDate;
        private System.Windows.Forms.Button button_OverdueLetter;
        private System.Windows.Forms.Label label_AssetsTotal;
        private System.Windows.Forms.Label label_ChangeDueDate;
        private System.Windows.Forms.DataGridView dataGridView_SettledLayaways;
        private System.Windows.Forms.Button button_SettledLayawayReport;
        private System.Windows.Forms.Button button_DeleteSettledLayaway;
        private System.Windows.Forms.Button button_ReviewFinalizedLayawayOrder;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.LinkLabel linkLabel_DeleteLayawayNote;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tabPage_ItemSearch;
        private System.Windows.Forms.DataGridView dataGridView_LayawayItemsSearch;
        /// <summary>
        /// Indexes 0 to 3 map to contains phrase, any word, all words and exact phrase in
        /// button_LayawayItemSearch_Click, so the item order set in InitializeComponent must stay
        /// the same.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_SearchType;
        private System.Windows.Forms.TextBox textBox_SearchPhrase;
        private System.Windows.Forms.Button button_Search;
        /// <summary>
        /// Checked means the item search covers layaways that have an OrderID; otherwise only
        /// layaways without one are searched.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton_SettledLayawayItem;
        private System.Windows.Forms.RadioButton radioButton_UnsettledLayawayItem;
        /// <summary>
        /// Bound to active customers when the Item Search tab is opened; its SelectedValue is the
        /// CustomerID used by the customer item query.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Customers;
        private System.Windows.Forms.Button button_RetrieveCustomerItems;
        private System.Windows.Forms.Button button_Report;
        /// <summary>
        /// Column Name values in all four grids are the keys saved in the layout strings, so
        /// renaming a column drops its saved order and width on the next load.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_LayawayID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemQuantitySold;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_StoreBuyerFeePercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSharePercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorShareCurrency;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_CustomerName;
        private System.Windows.Forms.Button button_RetrieveSettledLayaways;
        private System.Windows.Forms.Label lb_EndDate;
        /// <summary>
        /// End of the settle-date range; the query stretches it to the last second of the chosen
        /// day.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
        private System.Windows.Forms.Label lb_StartDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn S_CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn S_LayawayID;
        private System.Windows.Forms.DataGridViewTextBoxColumn S_LayawayStartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn S_LayawayDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn S_LayawaySettledDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn S_Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn S_OrderID;
        private System.Windows.Forms.DataGridViewTextBoxColumn O_CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn O_LayawayID;
        private System.Windows.Forms.DataGridViewTextBoxColumn O_LayawayDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn O_LeftOwing;
        private System.Windows.Forms.DataGridViewTextBoxColumn O_Phone1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The Notes column shows NotesFirstLine, a computed column that the unsettled double-click
        /// note editor also refreshes.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn U_CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_LayawayID;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_NotesFirstLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_LayawayStartDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_LayawayDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_Payments;
        private System.Windows.Forms.DataGridViewTextBoxColumn U_LeftOwing;


        /// <summary>
        /// Keeps the main form so that later actions can load orders or payments into its till.
        /// </summary>
        public Layaways(Form1 form1)
        {
            myForm1 = form1;  // sets a reference to Form1 to deal with display of layaway orders on main POS
            // The designer controls must exist before the colour loop below, because tabControl1
            // is created here.
            this.InitializeComponent();
            this.BackColor = Form1.formBackColor;
            // Each tab page gets the same shared background colour as the form.
            foreach (Control c in tabControl1.TabPages)
                c.BackColor = Form1.formBackColor;
        }


        private void Layaways_Load(object sender, System.EventArgs e)
        {
            dataGridView_UnsettledLayaways.AutoGenerateColumns = false;  // so that can control the grid columns in the XML file
            // Only the Unsettled tab is filled on load. The Settled and Overdue tabs wait for
            // their Retrieve buttons, and the customer list waits until the Item Search tab is
            // opened.
            RetrieveUnsettledLayaways();

            // Auto-generation is turned off for each grid before it is ever bound, so only the
            // designer columns, matched by DataPropertyName, are shown.
            dataGridView_OverdueLayaways.AutoGenerateColumns = false;
            dataGridView_SettledLayaways.AutoGenerateColumns = false;

            dataGridView_LayawayItemsSearch.AutoGenerateColumns = false;
            // The header is rebuilt at run time with the store's currency sign in place of the
            // designer's fixed text.
            this.dgv_ConsignorShareCurrency.HeaderText = "Consignor " + Form1.currencySign + " (each)";
            // Index 0 makes Contains Phrase the default search type.
            comboBox_SearchType.SelectedIndex = 0;
            // The saved layout is applied last, after every grid has its designer columns in
            // place.
            FormatWindowAndGrid();
        }

        //
        // ** SECTION 3: LAYAWAYS ** 
        //
        //  POPULATE COMBOBOX

        private void PopulateComboBox_Customers()
        {
            // Loads active customers as "Last, First" text with CustomerID as the value. On error
            // a message is shown and the list stays as it was.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            DataTable myDataTable = new DataTable();

            try
            {
                // Fill opens and closes the connection by itself, so no explicit Open is needed
                // here.
                using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand("SELECT CustomerID AS CustomerID, LastName + ', ' + FirstName AS CustomerName " +
                                            "FROM Customers WHERE Active=1  ORDER BY  LastName, FirstName", myConn);

                    SqlDataAdapter myDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
                    myDataAdapter.SelectCommand = myCommand;
                    myDataAdapter.Fill(myDataTable);
                }

                comboBox_Customers.DisplayMember = "CustomerName";
                comboBox_Customers.ValueMember = "CustomerID";
                // DataSource is set after DisplayMember and ValueMember so the list binds with the
                // right fields; binding replaces the designer's single placeholder item.
                comboBox_Customers.DataSource = myDataTable;
                // No customer starts selected, so SelectedValue stays null until the user picks
                // one, which button_RetrieveCustomerItems_Click checks for.
                comboBox_Customers.SelectedIndex = -1;
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message.ToString());
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }



        /// <summary>
        /// Builds the Unsettled grid in two steps: one grouped query per layaway for notes,
        /// subtotal and both taxes, then one payment query per row to fill Total, Payments and
        /// LeftOwing.
        /// </summary>
        private void RetrieveUnsettledLayaways()
        {
            // The three decimal columns are declared before Fill, and the query's own columns are
            // added after them; they stay empty until the loop below.
            myDT_UnsettledLayaways = new System.Data.DataTable();
            myDT_UnsettledLayaways.Columns.Add("Total", typeof(decimal));
            myDT_UnsettledLayaways.Columns.Add("Payments", typeof(decimal));
            myDT_UnsettledLayaways.Columns.Add("LeftOwing", typeof(decimal));
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Opened explicitly because the per-row readers below need an open connection;
                    // Fill leaves a connection that is already open still open.
                    myConn.Open();
                    // Groups each layaway without an OrderID with its customer and its items.
                    // NotesFirstLine keeps the note text up to the first carriage return.
                    // Tax1Total adds up price times quantity of items whose ItemTaxable contains
                    // T1 (zero when NoTax1 is 1), then multiplies by @Tax1Percent and rounds to 2
                    // places; Tax2Total does the same with T2. Example: two items at 50.00 marked
                    // T1 with @Tax1Percent 0.05 give Subtotal 100.00 and Tax1Total 5.00.
                    SqlCommand myCommand = new SqlCommand("SELECT LastName + ', ' + FirstName AS CustomerName, FirstName + ' ' + LastName AS FirstLastName, Address, Phone1, " +
                                                                    "Phone2, Layaways.LayawayID, Layaways.CustomerID, Layaways.LayawayStartDate, Layaways.LayawayDueDate, Layaways.LayawayNotes, " +
                                                                    "CASE WHEN CHARINDEX(char(13),Layaways.LayawayNotes)>0 " +
                                                                            "THEN LEFT(Layaways.LayawayNotes, CHARINDEX(char(13),Layaways.LayawayNotes)-1) ELSE Layaways.LayawayNotes END AS NotesFirstLine, " +
                                                                    "ROUND(SUM(CASE WHEN NoTax1=1 OR CHARINDEX('T1',ItemTaxable)=0 " +
                                                                            "THEN 0 ELSE ItemPrice * ItemQuantitySold END) * @Tax1Percent, 2) AS Tax1Total,  " +
                                                                    "ROUND(SUM(CASE WHEN NoTax2=1 OR CHARINDEX('T2',ItemTaxable)=0 " +
                                                                            "THEN 0 ELSE ItemPrice * ItemQuantitySold END) * @Tax2Percent, 2) AS Tax2Total, " +
                                                                    "SUM(ItemPrice * ItemQuantitySold) AS Subtotal " +
                                                                "FROM " +
                                                                    " Layaways   " +
                                                                    "LEFT JOIN Customers ON Layaways.CustomerID=Customers.CustomerID " +
                                                                    "LEFT JOIN LayawayItems ON Layaways.LayawayID=LayawayItems.LayawayID " +
                                                                "WHERE " +
                                                                    "Layaways.OrderID IS NULL " +
                                                                "GROUP BY LastName + ', ' + FirstName, FirstName + ' ' + LastName, Address, Phone1, " +
                                                                    "Phone2, Layaways.LayawayID, Layaways.CustomerID, Layaways.LayawayStartDate, Layaways.LayawayDueDate, Layaways.LayawayNotes  " +
                                                                "ORDER BY CustomerName", myConn);
                    // Both rates come from Form1's static fields, and the query multiplies amounts
                    // by them directly.
                    myCommand.Parameters.Add("@Tax1Percent", System.Data.SqlDbType.Decimal).Value = Form1.tax1Percent;
                    myCommand.Parameters.Add("@Tax2Percent", System.Data.SqlDbType.Decimal).Value = Form1.tax2Percent;
                    SqlDataAdapter myDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
                    myDataAdapter.SelectCommand = myCommand;
                    myDataAdapter.Fill(myDT_UnsettledLayaways);
                    // Bound before the loop; the loop then fills the same DataTable's rows, so the
                    // grid shows the final values.
                    dataGridView_UnsettledLayaways.DataSource = myDT_UnsettledLayaways;


                    // One extra query per layaway adds up the SoldItems lines whose
                    // PaymentLayawayID points at it. ISNULL turns "no payments" into 0, so Read
                    // always finds one row.
                    foreach (DataRow myRow in myDT_UnsettledLayaways.Rows)
                    {
                        SqlCommand myCommand2 = new SqlCommand("SELECT ISNULL(SUM(SoldItems.ItemPrice * SoldItems.ItemQuantitySold),0) AS Payments  " +
                                                                    "FROM SoldItems " +
                                                                    "WHERE PaymentLayawayID=@LayawayID", myConn);
                        myCommand2.Parameters.Add("@LayawayID", SqlDbType.BigInt).Value = myRow["LayawayID"];

                        using (SqlDataReader myReader = myCommand2.ExecuteReader())
                        {
                            myReader.Read();
                            // Total = Tax1Total + Tax2Total + Subtotal, and LeftOwing = Total -
                            // Payments. Continuing the example with 40.00 paid: Total 105.00,
                            // Payments 40.00, LeftOwing 65.00.
                            myRow["Total"] = (Convert.ToDecimal(myRow["Tax1Total"]) + Convert.ToDecimal(myRow["Tax2Total"]) +
                                                Convert.ToDecimal(myRow["Subtotal"])).ToString("#,0.00");
                            myRow["Payments"] = myReader["Payments"];
                            myRow["LeftOwing"] = Convert.ToDecimal(myRow["Total"]) - Convert.ToDecimal(myReader["Payments"]);
                        }
                    }
                }
            }
            catch (System.Exception excep)
            {
                // A failure in any payment query stops the loop, so later rows keep Total,
                // Payments and LeftOwing empty.
                MessageBox.Show(excep.Message.ToString());
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }


        /// <summary>
        /// Lists layaways that carry an order number and were settled within the picked range, with
        /// the order's OrderFinalTotal shown as Total.
        /// </summary>
        private void button_RetrieveSettledLayaways_Click(object sender, EventArgs e)
        {
            myDT_SettledLayaways = new System.Data.DataTable();
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand("SELECT LayawayID, LayawayStartDate, LayawayDueDate, LastName + ', ' + FirstName AS CustomerName, LayawaySettledDate, " +
                                                                "Layaways.OrderID, OrderFinalTotal AS Total, Layaways.LayawayNotes   " +
                                                            "FROM " +
                                                                " Layaways   " +
                                                                "LEFT JOIN Customers ON Layaways.CustomerID=Customers.CustomerID " +
                                                                "LEFT JOIN Orders ON Layaways.OrderID=Orders.OrderID   " +
                                                            "WHERE " +
                                                                "Layaways.OrderID>0 AND LayawaySettledDate>=@StartDate AND LayawaySettledDate<=@EndDate  " +
                                                            "ORDER BY  CustomerName", myConn);
                    // The start is midnight of the start day. The end is the end day plus one day
                    // minus one second, so picking the same day for both covers 00:00:00 to
                    // 23:59:59.
                    myCommand.Parameters.Add("@StartDate", System.Data.SqlDbType.DateTime).Value = dateTimePicker_StartDate.Value.Date;
                    myCommand.Parameters.Add("@EndDate", System.Data.SqlDbType.DateTime).Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    SqlDataAdapter myDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
                    myDataAdapter.SelectCommand = myCommand;
                    myDataAdapter.Fill(myDT_SettledLayaways);
                }

                dataGridView_SettledLayaways.DataSource = myDT_SettledLayaways;

                // The grid is still rebound when nothing matches, so an earlier result is cleared.
                if (myDT_SettledLayaways.Rows.Count == 0)
                {
                    MessageBox.Show("Nothing found. ", "Settled Layaways", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message.ToString());
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void button_MakePayment_Click(object sender, System.EventArgs e)
        {
            // Refused while funds are entered on the main till, or while Form1.layawayID is set (a
            // layaway is loaded for edit or finalizing).
            if (Form1.allPaymentsTotal != 0)
                MessageBox.Show("Sorry, you can't add a layaway payment to an order being finalized (funds entered).", "Layaway Payment", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (Form1.layawayID != null)
                MessageBox.Show("You don't add a payment to a layaway edit or finalization.", "Layaway Payment", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (dataGridView_UnsettledLayaways.SelectedRows.Count == 0)
                MessageBox.Show("You must select a layaway first.", "Layaway Payment", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                // Values come from CurrentRow; this grid has MultiSelect off, so the current row
                // is the selected one. LeftOwing is passed as the amount.
                long layawayID = Convert.ToInt64(((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row["LayawayID"]);
                decimal leftOwing = Convert.ToDecimal(((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row["LeftOwing"]);
                string orderInfo = "Layaway #: " + layawayID;
                // Form1.customerID is set before the payment is handed to the main form, and then
                // this window closes.
                Form1.customerID = Convert.ToInt64(((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row["CustomerID"]);

                //add layaway payment amount as a product to Form1.myDataTableTill
                myForm1.AddLayawayPaymentToPOS(layawayID, leftOwing, orderInfo);
                this.Close();
            }
        }

        private void button_EditLayaway_Click(object sender, System.EventArgs e)
        {

            // Needs a selected layaway and an empty till (no rows in Form1.myDataTableTill).
            if (dataGridView_UnsettledLayaways.SelectedRows.Count == 0)
                MessageBox.Show("You must select a layaway first.    ", "Edit Layaway", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (Form1.myDataTableTill.Rows.Count > 0)
                MessageBox.Show("You must not have an order in progress.\nCancel order and try again.    ", "Edit Layaway", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                // The due date is stored on Form1 as text before the order is loaded.
                Form1.layawayDueDate = ((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row["LayawayDueDate"].ToString();
                // LoadLayawayOrder gets the ID as a string, false and 0 as its second and third
                // arguments, and the customer ID; finalizing passes true and the payments total
                // instead.
                myForm1.LoadLayawayOrder(((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row["LayawayID"].ToString(), false, 0
                    , Convert.ToInt64(((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row["CustomerID"]));
                this.Close();
            }
        }

        private void button_FinalizeLayaway_Click(object sender, System.EventArgs e)
        {
            if (dataGridView_UnsettledLayaways.SelectedRows.Count == 0)
                MessageBox.Show("You must select a layaway first.    ", "Finalize Layaway", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (Form1.layawayID != null)
                MessageBox.Show("You can't finalize more than one layaway at a time. ", "Finalize Layaway", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                // When payments exist the user must confirm first, and answering No leaves
                // everything unchanged.
                if (Convert.ToDecimal(((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row["Payments"]) > 0)  // means items have been sold before
                {
                    DialogResult result1 = MessageBox.Show("If customer has other items to purchase, you must add them to POS first (before adding Layaway)." +
                                                    "\n\nDo you wish to continue?", "Finalize Layaway", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result1 == System.Windows.Forms.DialogResult.No)
                        return;
                }
                // Passes true and the Payments total of the selected row along with its ID and
                // customer, then this window closes.
                myForm1.LoadLayawayOrder(((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row["LayawayID"].ToString(), true
                    , Convert.ToDecimal(((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row["Payments"]), Convert.ToInt64(((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row["CustomerID"]));

                this.Close();
            }
        }


        private void button_CancelUnsettledLayaway_Click(object sender, System.EventArgs e)
        {
            // Cancelling is refused while funds are entered on the main till.
            if (Form1.allPaymentsTotal != 0)
                MessageBox.Show("Sorry, you can't cancel a layaway if an order being finalized (funds entered).     ", "Delete Layaway", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (dataGridView_UnsettledLayaways.SelectedRows.Count == 0)
                MessageBox.Show("You must select a layaway first.    ", "Delete Layaway", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                DialogResult result1 = MessageBox.Show("You clicked the CANCEL/DELETE LAYAWAY button!     \n\nDo you want to proceed?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result1 == System.Windows.Forms.DialogResult.No)
                    return;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The row is captured before deleting so its CustomerID, Payments and Subtotal are
                // still available for the refund step.
                DataRow myRow = ((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row;
                try
                {
                    using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                    {
                        myConn.Open();
                        // Items are deleted before the layaway row, on one open connection, with
                        // the same ID in each command.
                        SqlCommand myCommand = new SqlCommand("DELETE FROM LayawayItems WHERE LayawayID=@LayawayID", myConn);
                        myCommand.Parameters.Add("@LayawayID", System.Data.SqlDbType.BigInt).Value = myRow["LayawayID"];
                        SqlCommand myCommand2 = new SqlCommand("DELETE FROM Layaways WHERE LayawayID=@LayawayID", myConn);
                        myCommand2.Parameters.Add("@LayawayID", System.Data.SqlDbType.BigInt).Value = myRow["LayawayID"];

                        myCommand.ExecuteNonQuery();
                        myCommand2.ExecuteNonQuery();
                    }
                }
                catch (System.Exception excep)
                {
                    // On any database error the method stops here, so nothing is passed to the
                    // main form and the list is not reloaded.
                    MessageBox.Show(excep.Message.ToString());
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }

                // Only layaways with payments go to the main form: ReturnLayawayPayments gets the
                // payments total and the items subtotal, and then this window closes.
                if (Convert.ToDecimal(myRow["Payments"]) > 0)
                {
                    MessageBox.Show("The total of payments and cancelation fee (if required) will now be added to POS. ", "Cancel/Delete Layaway", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Form1.customerID = Convert.ToInt64(myRow["CustomerID"]);
                    myForm1.ReturnLayawayPayments(Convert.ToDecimal(myRow["Payments"]), Convert.ToDecimal(myRow["Subtotal"]));
                    this.Close();
                }
                // Reloads the list so the removed layaway disappears.
                RetrieveUnsettledLayaways();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void button_UnsettledLayawayReport_Click(object sender, System.EventArgs e)
        {
            // Refused while the report printer option still holds the ">Select Printer" text.
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else if (dataGridView_UnsettledLayaways.SelectedRows.Count == 0)
                MessageBox.Show("You must select a layaway first.    ", "Print Layaway Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                ReportLayaways report = new ReportLayaways();
                // The whole selected row goes to the report, including the computed Total,
                // Payments and LeftOwing columns.
                report.dRow = ((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row;
                report.reportType = "Unsettled";
                report.Show();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }


        private void button_LayawayContract_Click(object sender, System.EventArgs e)
        {
            // Prints one contract for the current unsettled row.
            if (dataGridView_UnsettledLayaways.SelectedRows.Count == 0)
                MessageBox.Show("You must select a layaway first.    ", "Layaway Contract", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                PrintDocument("LayContract");
        }

        private void button_OverdueLetter_Click(object sender, System.EventArgs e)
        {
            // The overdue grid allows multiple selection, so each selected row gets its own
            // letter.
            if (dataGridView_OverdueLayaways.SelectedRows.Count == 0)
                MessageBox.Show("You must select a layaway first.    ", "Overdue Letter", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                PrintDocument("LayDueLetter");
        }


        /// <summary>
        /// Reads one RTF template column from the Documents table, fills its placeholders from
        /// layaway rows and prints it.
        /// </summary>
        private void PrintDocument(string document)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Clears the shared print control; myRTB keeps the unfilled template so it can be
            // filled again for each letter.
            myRTB_PrintDocument.Clear();
            RichTextBoxPrintCtrl.RichTextBoxPrintCtrl myRTB = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();

            try
            {
                using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                {
                    myConn.Open();
                    // The document argument names the column read; only the first row of Documents
                    // is used.
                    SqlCommand myCommand = new SqlCommand("SELECT " + document + " FROM Documents", myConn);
                    using (SqlDataReader myReader = myCommand.ExecuteReader())
                    {
                        myReader.Read();
                        if (myReader.HasRows)
                        {
                            // A NULL template leaves myRTB as created, and the code goes on to the
                            // print dialog.
                            if (!myReader.IsDBNull(0))
                            {
                                int bytesReturned = Convert.ToInt32(myReader.GetBytes(0, 0, null, 0, int.MaxValue)); // get the length of data
                                byte[] myData = new byte[bytesReturned];        // pick the right size
                                myReader.GetBytes(0, 0, myData, 0, bytesReturned);  // populate the array
                                // The bytes are decoded with the system's default code page into
                                // RTF text.
                                myRTB.Rtf = System.Text.Encoding.Default.GetString(myData, 0, bytesReturned);
                            }
                        }
                    }
                }
            }
            catch (System.Exception excep)
            {
                // On error the cursor is restored and nothing prints.
                MessageBox.Show(excep.Message, "Error!");
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            // Contract branch: prints the current unsettled row once after the print dialog is
            // confirmed; cancelling the dialog prints nothing.
            if (document == "LayContract")
            {
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    DataRow myRow = ((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row;

                    // Placeholders are replaced in the raw RTF text. Addresses stored with CRLF
                    // become comma-separated for <address-line> and RTF {\line} breaks for
                    // <address-block>; notes get the same breaks. Dates use the full month name,
                    // day and four-digit year, and money uses the current culture's currency
                    // format. <cancelfeepercent> comes from the options table.
                    myRTB_PrintDocument.Rtf = myRTB.Rtf.Replace("<name>", myRow["FirstLastName"].ToString())
                                    .Replace("<address-line>", myRow["Address"].ToString().Replace("\r\n", ", "))
                                    .Replace("<address-block>", myRow["Address"].ToString().Replace("\r\n", "{\\line}"))
                                    .Replace("<phone#>", myRow["Phone1"].ToString())
                                    .Replace("<cell#>", myRow["Phone2"].ToString())
                                    .Replace("<customer#>", myRow["CustomerID"].ToString())
                                    .Replace("<startdate>", String.Format("{0:MMMM dd, yyyy}", myRow["LayawayStartDate"]))
                                    .Replace("<duedate>", String.Format("{0:MMMM dd, yyyy}", myRow["LayawayDueDate"]))
                                    .Replace("<total>", String.Format("{0:c}", myRow["Total"]))
                                    .Replace("<payments>", String.Format("{0:c}", myRow["Payments"]))
                                    .Replace("<owing>", String.Format("{0:c}", myRow["LeftOwing"]))
                                    .Replace("<layaway#>", myRow["LayawayID"].ToString())
                                    .Replace("<cancelfeepercent>", Form1.myDT_Options.Rows[0]["LayCancelFeePercent"].ToString())
                                    .Replace("<notes>", myRow["LayawayNotes"].ToString().Replace("\r\n", "{\\line}"));

                    // Margins are in hundredths of an inch, so 50 gives half an inch on each side.
                    Margins margins = new Margins(50, 50, 50, 50);
                    printDocument1.DefaultPageSettings.Margins = margins;
                    // Print raises BeginPrint once, then PrintPage repeatedly until HasMorePages
                    // is false.
                    printDocument1.Print();
                }
            }
            else    // for LayDueLetter, multi-print possible
            {
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    Margins margins = new Margins(50, 50, 50, 50);
                    printDocument1.DefaultPageSettings.Margins = margins;

                    // One print job per selected overdue row, all after a single print dialog.
                    foreach (DataGridViewRow myGridRow in dataGridView_OverdueLayaways.SelectedRows)
                    {
                        DataRow myRow = ((DataRowView)myGridRow.DataBoundItem).Row;

                        // Same replacements as the contract branch, filled from the unchanged
                        // template in myRTB each time; a placeholder added to one list must be
                        // added to the other for both documents to use it.
                        myRTB_PrintDocument.Rtf = myRTB.Rtf.Replace("<name>", myRow["FirstLastName"].ToString())
                                        .Replace("<address-line>", myRow["Address"].ToString().Replace("\r\n", ", "))
                                        .Replace("<address-block>", myRow["Address"].ToString().Replace("\r\n", "{\\line}"))
                                        .Replace("<phone#>", myRow["Phone1"].ToString())
                                        .Replace("<cell#>", myRow["Phone2"].ToString())
                                        .Replace("<customer#>", myRow["CustomerID"].ToString())
                                        .Replace("<startdate>", String.Format("{0:MMMM dd, yyyy}", myRow["LayawayStartDate"]))
                                        .Replace("<duedate>", String.Format("{0:MMMM dd, yyyy}", myRow["LayawayDueDate"]))
                                        .Replace("<total>", String.Format("{0:c}", myRow["Total"]))
                                        .Replace("<payments>", String.Format("{0:c}", myRow["Payments"]))
                                        .Replace("<owing>", String.Format("{0:c}", myRow["LeftOwing"]))
                                        .Replace("<layaway#>", myRow["LayawayID"].ToString())
                                        .Replace("<cancelfeepercent>", Form1.myDT_Options.Rows[0]["LayCancelFeePercent"].ToString())
                                        .Replace("<notes>", myRow["LayawayNotes"].ToString().Replace("\r\n", "{\\line}"));
                        printDocument1.Print();
                        // Cleared after each job so the next row starts from an empty print
                        // control.
                        myRTB_PrintDocument.Clear();
                    }
                }
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Each print job starts at the first character.
            checkPrint = 0;
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The returned value is taken as the index where the next page starts. Example: with
            // 5000 characters, a first page ending at 3000 leaves 3000 < 5000, so another page
            // follows; a second page returning 5000 ends the job.
            checkPrint = myRTB_PrintDocument.Print(checkPrint, myRTB_PrintDocument.TextLength, e);

            if (checkPrint < myRTB_PrintDocument.TextLength)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;
        }

        private void button_DeleteSettledLayaway_Click(object sender, EventArgs e)
        {
            // Removes the layaway and its items from the database; the finalized order is left, as
            // the Note link says.
            if (dataGridView_SettledLayaways.SelectedRows.Count == 0)
                MessageBox.Show("You must select a layaway first.    ", "Delete Layaway", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                DialogResult result1 = MessageBox.Show("You clicked the DELETE LAYAWAY button!  " +
                                                "\n\nDo you want to proceed?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result1 == System.Windows.Forms.DialogResult.No)
                    return;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                DataRow myRow = ((DataRowView)dataGridView_SettledLayaways.CurrentRow.DataBoundItem).Row;
                try
                {
                    using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                    {
                        myConn.Open();
                        // Here the layaway row is deleted before its items.
                        SqlCommand myCommand = new SqlCommand("DELETE FROM Layaways WHERE LayawayID=@LayawayID", myConn);
                        myCommand.Parameters.Add("@LayawayID", System.Data.SqlDbType.BigInt).Value = myRow["LayawayID"];
                        SqlCommand myCommand3 = new SqlCommand("DELETE FROM LayawayItems WHERE LayawayID=@LayawayID", myConn);
                        myCommand3.Parameters.Add("@LayawayID", System.Data.SqlDbType.BigInt).Value = myRow["LayawayID"];

                        myCommand.ExecuteNonQuery();
                        myCommand3.ExecuteNonQuery();
                    }
                    // Delete followed by AcceptChanges drops the row from the DataTable outright,
                    // so the grid updates without another query and no pending change is left.
                    myRow.Delete();
                    myRow.AcceptChanges();
                }
                catch (System.Exception excep)
                {
                    MessageBox.Show(excep.Message.ToString());
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void linkLabel_DeleteLayawayNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Informational only; nothing is changed.
            MessageBox.Show("This does not delete the finalized layaway order!    ", "Delete Layaway Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void button_ReviewFinalizedLayawayOrder_Click(object sender, EventArgs e)
        {
            if (dataGridView_SettledLayaways.SelectedRows.Count == 0)
                MessageBox.Show("You must select a layaway first.    ", "Review Layaway Order", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                // Opens the order review window with the search field and order number prefilled.
                // It is shown modeless, so both windows stay open.
                ReviewOrders reviewOrders = new ReviewOrders(myForm1);
                reviewOrders.comboBox_FieldToSearch.SelectedIndex = 1;  // Order #
                reviewOrders.txb_OrderSearch.Text = ((DataRowView)dataGridView_SettledLayaways.CurrentRow.DataBoundItem).Row["OrderID"].ToString();
                reviewOrders.Show();
            }
        }

        private void button_SettledLayawayReport_Click(object sender, EventArgs e)
        {
            if (dataGridView_SettledLayaways.SelectedRows.Count == 0)
                MessageBox.Show("You must select a layaway first.    ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                // Hands the selected settled row to the same report form with type "Settled".
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                ReportLayaways report = new ReportLayaways();
                report.dRow = ((DataRowView)dataGridView_SettledLayaways.CurrentRow.DataBoundItem).Row;
                report.reportType = "Settled";
                report.Show();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void button_RetrieveOverdue_Click(object sender, EventArgs e)
        {
            // Lists unsettled layaways due on or before the picked date, with totals worked out in
            // one query, and shows their combined LeftOwing.
            myDT_OverdueLayaways = new System.Data.DataTable();

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Subquery a adds up, per layaway, price times quantity and each item's tax
                    // rounded to 2 places. Tax1 applies only when ItemTaxable is exactly T1 or
                    // T1T2, and tax2 only when it is T2 or T1T2. NoTax1 or NoTax2 set to 1 drops
                    // that tax. Subquery b adds up SoldItems by PaymentLayawayID, and IsNull gives
                    // 0 payments when none exist. Example: one item 100.00 marked T1T2 at 0.05 and
                    // 0.07 gives Total 112.00; with 20.00 paid, LeftOwing is 92.00.
                    SqlCommand myCommand = new SqlCommand("SELECT LastName + ', ' + FirstName AS CustomerName, FirstName + ' ' + LastName AS FirstLastName, " +
                                        "Address, Phone1, Phone2, Layaways.LayawayID, Layaways.CustomerID, Layaways.LayawayStartDate, Layaways.LayawayDueDate, Layaways.LayawayNotes, " +
                                        "a.Subtotal + CASE WHEN NoTax1=1 THEN 0 ELSE a.Tax1Total END + CASE WHEN NoTax2=1 THEN 0 ELSE a.Tax2Total END AS Total, IsNull(b.Payments,0) AS Payments, " +
                                        "a.Subtotal + CASE WHEN NoTax1=1 THEN 0 ELSE a.Tax1Total END + CASE WHEN NoTax2=1 THEN 0 ELSE a.Tax2Total END - IsNull(b.Payments,0) AS LeftOwing " +
                                    "FROM " +
                                        " Layaways   " +
                                        "LEFT JOIN Customers ON Layaways.CustomerID=Customers.CustomerID   " +
                                        "LEFT JOIN (SELECT LayawayID, SUM(ItemPrice * ItemQuantitySold) AS Subtotal, " +
                                            "SUM(CASE WHEN ItemTaxable='T1' OR ItemTaxable='T1T2' THEN ROUND((ItemPrice * ItemQuantitySold) * @Tax1Percent, 2) ELSE 0 END) AS Tax1Total, " +
                                            "SUM(CASE WHEN ItemTaxable='T2' OR ItemTaxable='T1T2' THEN ROUND((ItemPrice * ItemQuantitySold) * @Tax2Percent, 2) ELSE 0 END) AS Tax2Total " +
                                            " FROM LayawayItems GROUP BY LayawayID) a ON Layaways.LayawayID=a.LayawayID  " +
                                        "LEFT JOIN (SELECT PaymentLayawayID, SUM(SoldItems.ItemPrice * SoldItems.ItemQuantitySold) AS Payments FROM SoldItems GROUP BY PaymentLayawayID) b " +
                                            "ON Layaways.LayawayID=b.PaymentLayawayID   " +
                                    "WHERE " +
                                        "Layaways.OrderID IS NULL AND Layaways.LayawayDueDate<=@LayawayDueDate  " +
                                    "ORDER BY CustomerName", myConn);
                    myCommand.Parameters.Add("@Tax1Percent", System.Data.SqlDbType.Decimal).Value = Form1.tax1Percent;
                    myCommand.Parameters.Add("@Tax2Percent", System.Data.SqlDbType.Decimal).Value = Form1.tax2Percent;
                    // Only the date part is used, so the cutoff is midnight at the start of the
                    // picked day.
                    myCommand.Parameters.Add("@LayawayDueDate", System.Data.SqlDbType.DateTime).Value = dateTimePicker_DueUpTo.Value.Date;
                    SqlDataAdapter myDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
                    myDataAdapter.SelectCommand = myCommand;
                    myDataAdapter.Fill(myDT_OverdueLayaways);
                }

                dataGridView_OverdueLayaways.DataSource = myDT_OverdueLayaways;
                // The DataTable's own sum of LeftOwing over the listed rows, shown in number
                // format.
                textBox_AssetsTotal.Text = String.Format("{0:n}", myDT_OverdueLayaways.Compute("Sum(LeftOwing)", ""));
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message.ToString());
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }


        private void button_UpdateDueDate_Click(object sender, EventArgs e)
        {
            if (dataGridView_OverdueLayaways.SelectedRows.Count == 0)
                MessageBox.Show("You must select a layaway first.    ", "Update Due Date", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The bound rows are gathered first, so the loop works on a fixed list rather than
                // the grid's live selection while rows are being edited.
                List<DataRowView> selectedRows = new List<DataRowView>();
                foreach (DataGridViewRow myGridRow in dataGridView_OverdueLayaways.SelectedRows)
                    selectedRows.Add((DataRowView)myGridRow.DataBoundItem);

                try
                {
                    using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                    {
                        myConn.Open();
                        foreach (DataRowView myDataRowView in selectedRows)
                        {
                            // One UPDATE per selected layaway, all on one open connection.
                            SqlCommand myCommand = new SqlCommand("UPDATE Layaways SET LayawayDueDate=@LayawayDueDate WHERE LayawayID=@LayawayID", myConn);
                            myCommand.Parameters.Add("@LayawayDueDate", System.Data.SqlDbType.DateTime).Value = dateTimePicker_NewDueDate.Value.Date;
                            myCommand.Parameters.Add("@LayawayID", System.Data.SqlDbType.BigInt).Value = myDataRowView["LayawayID"];
                            myCommand.ExecuteNonQuery();
                            // The same date is written into the bound row and committed with
                            // EndEdit, so the grid shows it without a reload; rows updated before
                            // an error keep their new date.
                            myDataRowView["LayawayDueDate"] = dateTimePicker_NewDueDate.Value.Date;
                            myDataRowView.EndEdit();
                        }
                    }
                }
                catch (System.Exception excep)
                {
                    MessageBox.Show(excep.Message.ToString());
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void button_OverdueReport_Click(object sender, EventArgs e)
        {
            // Refused before any retrieval (table still null) or when the last retrieval found
            // nothing.
            if (myDT_OverdueLayaways == null || myDT_OverdueLayaways.Rows.Count == 0)
                MessageBox.Show("There are no layaways listed.    ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                ReportLayawaysOverdue report = new ReportLayawaysOverdue();
                // The report gets the DataTable itself, including FirstLastName, address and phone
                // columns that the grid does not show.
                report.myDTable = myDT_OverdueLayaways;
                report.Show();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void button_LayawayItemSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // whereString is assembled from the settled choice and the search type, and each value
            // goes into searchParameters rather than into the SQL text.
            string whereString = "";
            List<SqlParameter> searchParameters = new List<SqlParameter>();

            // Unsettled items belong to layaways with no OrderID, and settled ones to layaways
            // with one.
            if (radioButton_UnsettledLayawayItem.Checked)
            {
                whereString = " WHERE Layaways.OrderID IS NULL ";
            }
            else // must be settled order
            {
                whereString = " WHERE Layaways.OrderID IS NOT NULL ";
            }

            // Blank search text adds no name filter, so every item of the chosen kind is listed.
            if (textBox_SearchPhrase.Text.Trim() != "")
            {
                if (comboBox_SearchType.SelectedIndex == 3) // exact phrase
                {
                    // Exact phrase compares the whole trimmed text with ItemName.
                    whereString = whereString + " AND ItemName=@Search0 ";
                    searchParameters.Add(new SqlParameter("@Search0", textBox_SearchPhrase.Text.Trim()));
                }
                if (comboBox_SearchType.SelectedIndex == 0) // contains phrase
                {
                    whereString = whereString + " AND ItemName Like '%' + @Search0 + '%' ";
                    searchParameters.Add(new SqlParameter("@Search0", textBox_SearchPhrase.Text.Trim()));
                }
                if (comboBox_SearchType.SelectedIndex == 1) // any word match
                {
                    // Split on single spaces; empty pieces from doubled spaces are skipped.
                    // Example: "red silk" gives AND (ItemName Like '%' + @Search0 + '%' OR
                    // ItemName Like '%' + @Search1 + '%' ).
                    string[] t1 = textBox_SearchPhrase.Text.Trim().Split(' ');
                    string searchPhrase = "";
                    foreach (string t in t1)
                    {
                        if (t.Trim() != "")
                        {
                            // Names are numbered by the list's current count, so each token gets
                            // its own @SearchN.
                            string t2 = "@Search" + searchParameters.Count;
                            searchParameters.Add(new SqlParameter(t2, t.Trim()));
                            if (searchPhrase == "")     // first token
                                searchPhrase = " AND (ItemName Like '%' + " + t2 + " + '%' ";
                            else
                                searchPhrase = searchPhrase + " OR ItemName Like '%' + " + t2 + " + '%' ";
                        }
                    }
                    // The closing bracket is added only when at least one token opened the group.
                    if (searchPhrase != "")
                        whereString = whereString + searchPhrase + ") ";
                }
                if (comboBox_SearchType.SelectedIndex == 2) // contains all words
                {
                    // Each token adds its own AND clause, so "red silk" needs both words somewhere
                    // in ItemName, in any order.
                    string[] t1 = textBox_SearchPhrase.Text.Trim().Split(' ');
                    foreach (string t in t1)
                    {
                        if (t.Trim() != "")
                        {
                            string t2 = "@Search" + searchParameters.Count;
                            searchParameters.Add(new SqlParameter(t2, t.Trim()));
                            whereString = whereString + " AND ItemName Like '%' + " + t2 + " + '%' ";
                        }
                    }
                }
            }

            try
            {
                using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Inner joins list only items whose layaway, customer and consignor or
                    // supplier all exist. The ConsignorSupplierName column is the expression held
                    // in Form1.consignorSupplierName.
                    SqlCommand myCommand = new SqlCommand("SELECT " + Form1.consignorSupplierName + " AS ConsignorSupplierName, ItemSKU, ItemName, " +
                                                                "ItemTaxable, ItemPrice, ItemQuantitySold, StoreBuyerFeePercent, ConsignorSharePercent, ConsignorShareCurrency, " +
                                                                "LayawayItems.LayawayID, Layaways.OrderID, Customers.LastName + ', ' + Customers.FirstName AS CustomerName   " +

                                                        "FROM LayawayItems    " +
                                                        "JOIN Layaways ON LayawayItems.LayawayID=Layaways.LayawayID    " +
                                                        "JOIN Customers ON Layaways.CustomerID=Customers.CustomerID    " +
                                                        "JOIN ConsignorsSuppliers ON LayawayItems.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID  " +
                                                        " " + whereString + "         " +
                                                        "ORDER BY ItemName", myConn);
                    // Parameters are added after the SQL text is complete; their names match those
                    // placed in whereString.
                    myCommand.Parameters.AddRange(searchParameters.ToArray());
                    SqlDataAdapter myDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
                    myDataAdapter.SelectCommand = myCommand;
                    myDT_LayawayItems = new System.Data.DataTable();
                    myDataAdapter.Fill(myDT_LayawayItems);
                }

                dataGridView_LayawayItemsSearch.DataSource = myDT_LayawayItems;

                if (myDT_LayawayItems.Rows.Count == 0)
                {
                    MessageBox.Show("Sorry, no items found. ", "Layaway Item Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message.ToString());
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void button_RetrieveCustomerItems_Click(object sender, EventArgs e)
        {
            // SelectedValue is null while no list entry is selected; the typed text is cleared and
            // focus returned to the list.
            if (comboBox_Customers.SelectedValue == null)
            {
                comboBox_Customers.Text = "";
                MessageBox.Show("Please select a Customer first. ", "Create Layaway", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBox_Customers.Focus();
            }
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                string whereString = "";

                if (radioButton_UnsettledLayawayItem.Checked)
                {
                    // The filter starts with AND because it follows the join conditions in the
                    // WHERE clause.
                    whereString = " AND Layaways.OrderID IS NULL ";
                }
                else // must be settled order
                {
                    whereString = " AND Layaways.OrderID IS NOT NULL ";
                }
                try
                {
                    using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                    {
                        // The comma-separated tables joined in WHERE act as inner joins, giving
                        // the same columns as the phrase search, limited to the selected customer.
                        SqlCommand myCommand = new SqlCommand("SELECT " + Form1.consignorSupplierName + " AS ConsignorSupplierName, " +
                                                                        "ItemSKU, ItemName, ItemTaxable, ItemPrice, ItemQuantitySold, StoreBuyerFeePercent, ConsignorSharePercent, " +
                                                                        "ConsignorShareCurrency, LayawayItems.LayawayID, Layaways.OrderID, Customers.LastName + ', ' + Customers.FirstName AS CustomerName " +
                                        "FROM LayawayItems, Layaways, Customers, ConsignorsSuppliers " +
                                        "WHERE  " +
                                            "LayawayItems.LayawayID=Layaways.LayawayID " +
                                            "AND Layaways.CustomerID=Customers.CustomerID " +
                                            "AND LayawayItems.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID " +
                                            "AND Customers.CustomerID=@CustomerID " + whereString + " " +
                                    "ORDER BY ItemName", myConn);
                        // SelectedValue is the CustomerID from the bound customer list.
                        myCommand.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = comboBox_Customers.SelectedValue;
                        SqlDataAdapter myDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
                        myDataAdapter.SelectCommand = myCommand;
                        myDT_LayawayItems = new System.Data.DataTable();
                        myDataAdapter.Fill(myDT_LayawayItems);
                    }

                    dataGridView_LayawayItemsSearch.DataSource = myDT_LayawayItems;

                    if (myDT_LayawayItems.Rows.Count == 0)
                    {
                        MessageBox.Show("Sorry, no items found. ", "Customer Layaway Items", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (System.Exception excep)
                {
                    MessageBox.Show(excep.Message.ToString());
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }



        private void tabControl_Layaways_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // Returning to Unsettled reloads it each time; opening Item Search reloads the
            // customer list. The other tabs keep their last results.
            if (tabControl1.SelectedTab == tabPage_Unsettled)
            {
                RetrieveUnsettledLayaways();
            }
            else if (tabControl1.SelectedTab == tabPage_ItemSearch)
            {
                PopulateComboBox_Customers();
            }
        }


        private void textBox_SearchPhrase_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the phrase search; the handler does not use its arguments, so nulls are
            // passed.
            if (e.KeyValue == 13)  //returns
                button_LayawayItemSearch_Click(null, null);
        }

        private void radioButton_SettledLayawayItem_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the note only when Settled becomes checked, not when it is cleared.
            if (radioButton_SettledLayawayItem.Checked)
                MessageBox.Show("This will search on Settled Layaway records only (NOT on sales records). If you have deleted Settled Layaway records, the link to the finalized layaway order is gone.", "Settled Layaway Item Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void button_Report_Click(object sender, EventArgs e)
        {
            // The grid has no rows before any search and after an empty result.
            if (dataGridView_LayawayItemsSearch.Rows.Count == 0)
                MessageBox.Show("No layaway items listed.    ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                ReportLayawayItems report = new ReportLayawayItems();
                report.myDT_LayawayItems = myDT_LayawayItems;
                report.Show();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }


        private void dataGridView_UnsettledLayaways_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) // if user clicked on the column header or outside any row
                return;

            // The editor gets the layaway ID of the current row.
            NotesEdit myNotesEdit = new NotesEdit();
            myNotesEdit.layawayID = Convert.ToInt64(((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row["LayawayID"]);
            // Only a Yes result copies the note into the bound row, and NotesFirstLine is cut at
            // the first line break just as the query cuts at the first carriage return.
            if (myNotesEdit.ShowDialog() == DialogResult.Yes)
            {
                string note = myNotesEdit.textBox_Notes.Text;
                ((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row["LayawayNotes"] = note;
                ((DataRowView)dataGridView_UnsettledLayaways.CurrentRow.DataBoundItem).Row["NotesFirstLine"] =
                    (note.Contains(Environment.NewLine)) ? note.Substring(0, note.IndexOf(Environment.NewLine)) : note;
            }

            // Forms shown with ShowDialog are not disposed when closed, so it is disposed here.
            myNotesEdit.Dispose();
        }

        private void dataGridView_SettledLayaways_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) // if user clicked on the column header or outside any row
                return;

            NotesEdit myNotesEdit = new NotesEdit();
            myNotesEdit.layawayID = Convert.ToInt64(((DataRowView)dataGridView_SettledLayaways.CurrentRow.DataBoundItem).Row["LayawayID"]);
            // Settled rows have no NotesFirstLine column, so only LayawayNotes is updated.
            if (myNotesEdit.ShowDialog() == DialogResult.Yes)
            {
                ((DataRowView)dataGridView_SettledLayaways.CurrentRow.DataBoundItem).Row["LayawayNotes"] = myNotesEdit.textBox_Notes.Text;
            }
            myNotesEdit.Dispose();
        }

        private void dataGridView_OverdueLayaways_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) // if user clicked on the column header or outside any row
                return;

            NotesEdit myNotesEdit = new NotesEdit();
            myNotesEdit.layawayID = Convert.ToInt64(((DataRowView)dataGridView_OverdueLayaways.CurrentRow.DataBoundItem).Row["LayawayID"]);
            // Same as the settled case; the overdue grid shows no notes column.
            if (myNotesEdit.ShowDialog() == DialogResult.Yes)
            {
                ((DataRowView)dataGridView_OverdueLayaways.CurrentRow.DataBoundItem).Row["LayawayNotes"] = myNotesEdit.textBox_Notes.Text;
            }
            myNotesEdit.Dispose();
        }



        //
        // LAYAWAYS
        //
        // ***************
        // GRID VIEWS AND FORMATTING  (LOAD MY XML SETTINGS -- SAVING IN FORM CLOSING EVENT)
        // ***************
        private void FormatWindowAndGrid()
        {
            // change position, size and display order of grid columns and size of window depending on previous user settings
            // saved in the XML file

            try
            {
                // WindowLayaways holds "state,left,top,width,height". State 2
                // (FormWindowState.Maximized) maximizes and ignores the rest; otherwise the four
                // numbers set the bounds.
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowLayaways"].ToString().Split(',')[0]) == 2)  // maximized
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowLayaways"].ToString().Split(',')[1]);
                    Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowLayaways"].ToString().Split(',')[2]);
                    Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowLayaways"].ToString().Split(',')[3]);
                    Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowLayaways"].ToString().Split(',')[4]);
                }

                // Each grid string is "columnName,displayIndex,width" entries joined by ':', for
                // example "U_CustomerName,0,220:U_LayawayID,1,130".
                string myGridUnsettled = Form1.myDT_Options.Rows[0]["GridLayawaysUnsettled"].ToString();
                string myGridSettled = Form1.myDT_Options.Rows[0]["GridLayawaysSettled"].ToString();
                string myGridOverdue = Form1.myDT_Options.Rows[0]["GridLayawaysOverdue"].ToString();
                string myGridSearch = Form1.myDT_Options.Rows[0]["GridLayawaysSearch"].ToString();


                // An empty string means nothing was saved, so the designer layout stays. Entries
                // whose name matches no column are skipped.
                if (myGridUnsettled != "")        // for Unsettled tab
                {
                    string[] arr = myGridUnsettled.Split(':');
                    foreach (string myCol in arr)
                    {
                        for (int i = 0; i < dataGridView_UnsettledLayaways.Columns.Count; i++)
                        {
                            if (dataGridView_UnsettledLayaways.Columns[i].Name == myCol.Split(',')[0])
                            {
                                // DisplayIndex is set entry by entry in saved order, and the width
                                // comes from the third field.
                                dataGridView_UnsettledLayaways.Columns[i].DisplayIndex = Convert.ToInt16(myCol.Split(',')[1]);
                                dataGridView_UnsettledLayaways.Columns[i].Width = Convert.ToInt16(myCol.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }

                if (myGridSettled != "")        // for Settled tab
                {
                    string[] arr = myGridSettled.Split(':');
                    foreach (string myCol in arr)
                    {
                        for (int i = 0; i < dataGridView_SettledLayaways.Columns.Count; i++)
                        {
                            if (dataGridView_SettledLayaways.Columns[i].Name == myCol.Split(',')[0])
                            {
                                dataGridView_SettledLayaways.Columns[i].DisplayIndex = Convert.ToInt16(myCol.Split(',')[1]);
                                dataGridView_SettledLayaways.Columns[i].Width = Convert.ToInt16(myCol.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }

                if (myGridOverdue != "")        // for Overdue tab
                {
                    string[] arr = myGridOverdue.Split(':');
                    foreach (string myCol in arr)
                    {
                        for (int i = 0; i < dataGridView_OverdueLayaways.Columns.Count; i++)
                        {
                            if (dataGridView_OverdueLayaways.Columns[i].Name == myCol.Split(',')[0])
                            {
                                dataGridView_OverdueLayaways.Columns[i].DisplayIndex = Convert.ToInt16(myCol.Split(',')[1]);
                                dataGridView_OverdueLayaways.Columns[i].Width = Convert.ToInt16(myCol.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }

                // Same loop for the Item Search grid. A malformed entry in any string ends the
                // whole method in the empty catch below, so the grids after it keep their designer
                // layout.
                if (myGridSearch != "")        // for Item Search tab
                {
                    string[] arr = myGridSearch.Split(':');
                    foreach (string myCol in arr)
                    {
                        for (int i = 0; i < dataGridView_LayawayItemsSearch.Columns.Count; i++)
                        {
                            if (dataGridView_LayawayItemsSearch.Columns[i].Name == myCol.Split(',')[0])
                            {
                                dataGridView_LayawayItemsSearch.Columns[i].DisplayIndex = Convert.ToInt16(myCol.Split(',')[1]);
                                dataGridView_LayawayItemsSearch.Columns[i].Width = Convert.ToInt16(myCol.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        private void Layaways_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Minimized (1) exits without saving, since a minimized window's Left, Top, Width and
            // Height are not its normal bounds.
            if (Convert.ToInt16(WindowState) == 1) // if window is minimized
                return;

            // gather and save grid column order and width, for Unsettled tab
            string myGridInfoUnsettled = "";
            // Every column is written, and the trailing ':' is trimmed before saving; this is the
            // format FormatWindowAndGrid reads back.
            foreach (DataGridViewColumn c in dataGridView_UnsettledLayaways.Columns)
            {
                myGridInfoUnsettled = myGridInfoUnsettled + c.Name + "," + c.DisplayIndex + "," + c.Width + ":";
            }

            // for Settled tab
            string myGridInfoSettled = "";
            foreach (DataGridViewColumn c in dataGridView_SettledLayaways.Columns)
            {
                myGridInfoSettled = myGridInfoSettled + c.Name + "," + c.DisplayIndex + "," + c.Width + ":";
            }

            // for Overdue tab
            string myGridInfoOverdue = "";
            foreach (DataGridViewColumn c in dataGridView_OverdueLayaways.Columns)
            {
                myGridInfoOverdue = myGridInfoOverdue + c.Name + "," + c.DisplayIndex + "," + c.Width + ":";
            }

            // for Item Search tab
            string myGridInfoSearch = "";
            foreach (DataGridViewColumn c in dataGridView_LayawayItemsSearch.Columns)
            {
                myGridInfoSearch = myGridInfoSearch + c.Name + "," + c.DisplayIndex + "," + c.Width + ":";
            }

            try
            {
                XmlDocument myXMLDocument = new XmlDocument();
                // The options file is loaded and saved on every close that is not minimized.
                myXMLDocument.Load(Form1.localOptionsFile); // locate specific node
                XmlNode myNodeWindow = myXMLDocument.SelectSingleNode("/NewDataSet/Options/WindowLayaways");
                XmlNode myNodeGridUnsettled = myXMLDocument.SelectSingleNode("/NewDataSet/Options/GridLayawaysUnsettled");
                XmlNode myNodeGridSettled = myXMLDocument.SelectSingleNode("/NewDataSet/Options/GridLayawaysSettled");
                XmlNode myNodeGridOverdue = myXMLDocument.SelectSingleNode("/NewDataSet/Options/GridLayawaysOverdue");
                XmlNode myNodeGridSearch = myXMLDocument.SelectSingleNode("/NewDataSet/Options/GridLayawaysSearch");

                // The state is saved as its integer value, so 2 means maximized on the next load.
                myNodeWindow.InnerText = Convert.ToInt16(WindowState).ToString() + "," + this.Left + "," +
                                            this.Top + "," + this.Width + "," + this.Height;
                myNodeGridUnsettled.InnerText = myGridInfoUnsettled.TrimEnd(':');
                myNodeGridSettled.InnerText = myGridInfoSettled.TrimEnd(':');
                myNodeGridOverdue.InnerText = myGridInfoOverdue.TrimEnd(':');
                myNodeGridSearch.InnerText = myGridInfoSearch.TrimEnd(':');
                // Save runs only when the loaded document has nodes.
                if (myXMLDocument.HasChildNodes)
                {
                    myXMLDocument.Save(Form1.localOptionsFile);
                }

                // The in-memory options row gets the same strings, so reopening this window in the
                // same session uses them without rereading the file.
                Form1.myDT_Options.Rows[0]["WindowLayaways"] = Convert.ToInt16(WindowState).ToString() + "," + this.Left + "," +
                                            this.Top + "," + this.Width + "," + this.Height;
                Form1.myDT_Options.Rows[0]["GridLayawaysUnsettled"] = myGridInfoUnsettled.TrimEnd(':');
                Form1.myDT_Options.Rows[0]["GridLayawaysSettled"] = myGridInfoSettled.TrimEnd(':');
                Form1.myDT_Options.Rows[0]["GridLayawaysOverdue"] = myGridInfoOverdue.TrimEnd(':');
                Form1.myDT_Options.Rows[0]["GridLayawaysSearch"] = myGridInfoSearch.TrimEnd(':');
            }
            catch (Exception a1)
            {
                // A missing node gives a null XmlNode and throws before Save, so neither the file
                // nor the options row is updated.
                MessageBox.Show(a1.Message);
            }
        }

        private void comboBox_Customers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While the list is dropped down, typed keys are swallowed and the selection cleared,
            // so a customer can only be chosen there with the mouse; with the list closed,
            // autocomplete typing works as usual.
            if (comboBox_Customers.DroppedDown)
            {
                e.Handled = true;
                MessageBox.Show("Mouse selection only when drop-down open. ", "Drop-Down Selection", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBox_Customers.SelectedIndex = -1;
                comboBox_Customers.SelectedIndex = -1;
            }

        }


        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, then the base form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. All four grids are read-only with full-row selection. Unsettled, Settled
        /// and Item Search allow one selected row, while Overdue keeps the default multiple
        /// selection that letters and due-date updates rely on. Each column's DataPropertyName
        /// binds it to a query alias, and its Name is the key in the saved layout strings.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Layaways));
            this.dataGridView_UnsettledLayaways = new System.Windows.Forms.DataGridView();
            this.button_EditLayaway = new System.Windows.Forms.Button();
            this.button_CancelUnsettledLayaway = new System.Windows.Forms.Button();
            this.button_LayawayContract = new System.Windows.Forms.Button();
            this.button_LayawayPayment = new System.Windows.Forms.Button();
            this.button_FinalizeLayaway = new System.Windows.Forms.Button();
            this.button_UnsettledLayawayReport = new System.Windows.Forms.Button();
            this.button_OverdueReport = new System.Windows.Forms.Button();
            this.button_Retrieve = new System.Windows.Forms.Button();
            this.textBox_AssetsTotal = new System.Windows.Forms.TextBox();
            this.dateTimePicker_DueUpTo = new System.Windows.Forms.DateTimePicker();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Unsettled = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabPage_Settled = new System.Windows.Forms.TabPage();
            this.dataGridView_SettledLayaways = new System.Windows.Forms.DataGridView();
            this.S_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.S_LayawayID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.S_LayawayStartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.S_LayawayDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.S_LayawaySettledDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.S_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.S_OrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.button_RetrieveSettledLayaways = new System.Windows.Forms.Button();
            this.button_DeleteSettledLayaway = new System.Windows.Forms.Button();
            this.lb_EndDate = new System.Windows.Forms.Label();
            this.button_SettledLayawayReport = new System.Windows.Forms.Button();
            this.button_ReviewFinalizedLayawayOrder = new System.Windows.Forms.Button();
            this.lb_StartDate = new System.Windows.Forms.Label();
            this.linkLabel_DeleteLayawayNote = new System.Windows.Forms.LinkLabel();
            this.tabPage_Overdue = new System.Windows.Forms.TabPage();
            this.dataGridView_OverdueLayaways = new System.Windows.Forms.DataGridView();
            this.O_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.O_LayawayID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.O_LayawayDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.O_LeftOwing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.O_Phone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label_DueDate = new System.Windows.Forms.Label();
            this.label_AssetsTotal = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dateTimePicker_NewDueDate = new System.Windows.Forms.DateTimePicker();
            this.label_ChangeDueDate = new System.Windows.Forms.Label();
            this.button_OverdueLetter = new System.Windows.Forms.Button();
            this.button_UpdateDueDate = new System.Windows.Forms.Button();
            this.tabPage_ItemSearch = new System.Windows.Forms.TabPage();
            this.dataGridView_LayawayItemsSearch = new System.Windows.Forms.DataGridView();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_LayawayID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemQuantitySold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_StoreBuyerFeePercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorSharePercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorShareCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorSupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButton_UnsettledLayawayItem = new System.Windows.Forms.RadioButton();
            this.button_Report = new System.Windows.Forms.Button();
            this.button_Search = new System.Windows.Forms.Button();
            this.button_RetrieveCustomerItems = new System.Windows.Forms.Button();
            this.textBox_SearchPhrase = new System.Windows.Forms.TextBox();
            this.comboBox_Customers = new System.Windows.Forms.ComboBox();
            this.comboBox_SearchType = new System.Windows.Forms.ComboBox();
            this.radioButton_SettledLayawayItem = new System.Windows.Forms.RadioButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.U_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_LayawayID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_NotesFirstLine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_LayawayStartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_LayawayDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_Payments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.U_LeftOwing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_UnsettledLayaways)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage_Unsettled.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabPage_Settled.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SettledLayaways)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabPage_Overdue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OverdueLayaways)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_ItemSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_LayawayItemsSearch)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_UnsettledLayaways
            // 
            this.dataGridView_UnsettledLayaways.AllowUserToAddRows = false;
            this.dataGridView_UnsettledLayaways.AllowUserToDeleteRows = false;
            this.dataGridView_UnsettledLayaways.AllowUserToOrderColumns = true;
            this.dataGridView_UnsettledLayaways.AllowUserToResizeRows = false;
            this.dataGridView_UnsettledLayaways.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_UnsettledLayaways.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_UnsettledLayaways.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_UnsettledLayaways.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.U_CustomerName,
            this.U_LayawayID,
            this.U_NotesFirstLine,
            this.U_LayawayStartDate,
            this.U_LayawayDueDate,
            this.U_Total,
            this.U_Payments,
            this.U_LeftOwing});
            this.dataGridView_UnsettledLayaways.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_UnsettledLayaways.Location = new System.Drawing.Point(0, 58);
            this.dataGridView_UnsettledLayaways.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_UnsettledLayaways.MultiSelect = false;
            this.dataGridView_UnsettledLayaways.Name = "dataGridView_UnsettledLayaways";
            this.dataGridView_UnsettledLayaways.ReadOnly = true;
            this.dataGridView_UnsettledLayaways.RowHeadersVisible = false;
            this.dataGridView_UnsettledLayaways.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_UnsettledLayaways.Size = new System.Drawing.Size(1000, 586);
            this.dataGridView_UnsettledLayaways.TabIndex = 0;
            this.dataGridView_UnsettledLayaways.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_UnsettledLayaways_CellMouseDoubleClick);
            // 
            // button_EditLayaway
            // 
            this.button_EditLayaway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_EditLayaway.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_EditLayaway.Location = new System.Drawing.Point(425, 15);
            this.button_EditLayaway.Margin = new System.Windows.Forms.Padding(5);
            this.button_EditLayaway.Name = "button_EditLayaway";
            this.button_EditLayaway.Size = new System.Drawing.Size(130, 32);
            this.button_EditLayaway.TabIndex = 4;
            this.button_EditLayaway.Text = "Edit";
            this.button_EditLayaway.UseVisualStyleBackColor = true;
            this.button_EditLayaway.Click += new System.EventHandler(this.button_EditLayaway_Click);
            // 
            // button_CancelUnsettledLayaway
            // 
            this.button_CancelUnsettledLayaway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_CancelUnsettledLayaway.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_CancelUnsettledLayaway.Location = new System.Drawing.Point(5, 15);
            this.button_CancelUnsettledLayaway.Margin = new System.Windows.Forms.Padding(5);
            this.button_CancelUnsettledLayaway.Name = "button_CancelUnsettledLayaway";
            this.button_CancelUnsettledLayaway.Size = new System.Drawing.Size(130, 32);
            this.button_CancelUnsettledLayaway.TabIndex = 1;
            this.button_CancelUnsettledLayaway.Text = "Cancel Layaway";
            this.button_CancelUnsettledLayaway.UseVisualStyleBackColor = true;
            this.button_CancelUnsettledLayaway.Click += new System.EventHandler(this.button_CancelUnsettledLayaway_Click);
            // 
            // button_LayawayContract
            // 
            this.button_LayawayContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_LayawayContract.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_LayawayContract.Location = new System.Drawing.Point(145, 15);
            this.button_LayawayContract.Margin = new System.Windows.Forms.Padding(5);
            this.button_LayawayContract.Name = "button_LayawayContract";
            this.button_LayawayContract.Size = new System.Drawing.Size(130, 32);
            this.button_LayawayContract.TabIndex = 2;
            this.button_LayawayContract.Text = "Contract";
            this.button_LayawayContract.UseVisualStyleBackColor = true;
            this.button_LayawayContract.Click += new System.EventHandler(this.button_LayawayContract_Click);
            // 
            // button_LayawayPayment
            // 
            this.button_LayawayPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_LayawayPayment.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_LayawayPayment.Location = new System.Drawing.Point(565, 15);
            this.button_LayawayPayment.Margin = new System.Windows.Forms.Padding(5);
            this.button_LayawayPayment.Name = "button_LayawayPayment";
            this.button_LayawayPayment.Size = new System.Drawing.Size(130, 32);
            this.button_LayawayPayment.TabIndex = 5;
            this.button_LayawayPayment.Text = "Payment";
            this.button_LayawayPayment.UseVisualStyleBackColor = true;
            this.button_LayawayPayment.Click += new System.EventHandler(this.button_MakePayment_Click);
            // 
            // button_FinalizeLayaway
            // 
            this.button_FinalizeLayaway.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_FinalizeLayaway.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_FinalizeLayaway.Location = new System.Drawing.Point(705, 15);
            this.button_FinalizeLayaway.Margin = new System.Windows.Forms.Padding(5);
            this.button_FinalizeLayaway.Name = "button_FinalizeLayaway";
            this.button_FinalizeLayaway.Size = new System.Drawing.Size(130, 32);
            this.button_FinalizeLayaway.TabIndex = 6;
            this.button_FinalizeLayaway.Text = "Finalize";
            this.button_FinalizeLayaway.UseVisualStyleBackColor = true;
            this.button_FinalizeLayaway.Click += new System.EventHandler(this.button_FinalizeLayaway_Click);
            // 
            // button_UnsettledLayawayReport
            // 
            this.button_UnsettledLayawayReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_UnsettledLayawayReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_UnsettledLayawayReport.Location = new System.Drawing.Point(285, 15);
            this.button_UnsettledLayawayReport.Margin = new System.Windows.Forms.Padding(5);
            this.button_UnsettledLayawayReport.Name = "button_UnsettledLayawayReport";
            this.button_UnsettledLayawayReport.Size = new System.Drawing.Size(130, 32);
            this.button_UnsettledLayawayReport.TabIndex = 3;
            this.button_UnsettledLayawayReport.Text = "Report";
            this.button_UnsettledLayawayReport.UseVisualStyleBackColor = true;
            this.button_UnsettledLayawayReport.Click += new System.EventHandler(this.button_UnsettledLayawayReport_Click);
            // 
            // button_OverdueReport
            // 
            this.button_OverdueReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_OverdueReport.Location = new System.Drawing.Point(36, 108);
            this.button_OverdueReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_OverdueReport.Name = "button_OverdueReport";
            this.button_OverdueReport.Size = new System.Drawing.Size(110, 26);
            this.button_OverdueReport.TabIndex = 3;
            this.button_OverdueReport.Text = "Print List";
            this.button_OverdueReport.UseVisualStyleBackColor = true;
            this.button_OverdueReport.Click += new System.EventHandler(this.button_OverdueReport_Click);
            // 
            // button_Retrieve
            // 
            this.button_Retrieve.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Retrieve.Location = new System.Drawing.Point(36, 55);
            this.button_Retrieve.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Retrieve.Name = "button_Retrieve";
            this.button_Retrieve.Size = new System.Drawing.Size(110, 26);
            this.button_Retrieve.TabIndex = 1;
            this.button_Retrieve.Text = "Retrieve";
            this.button_Retrieve.UseVisualStyleBackColor = true;
            this.button_Retrieve.Click += new System.EventHandler(this.button_RetrieveOverdue_Click);
            // 
            // textBox_AssetsTotal
            // 
            this.textBox_AssetsTotal.BackColor = System.Drawing.SystemColors.Info;
            this.textBox_AssetsTotal.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AssetsTotal.Location = new System.Drawing.Point(36, 174);
            this.textBox_AssetsTotal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_AssetsTotal.Name = "textBox_AssetsTotal";
            this.textBox_AssetsTotal.ReadOnly = true;
            this.textBox_AssetsTotal.Size = new System.Drawing.Size(110, 23);
            this.textBox_AssetsTotal.TabIndex = 2;
            this.textBox_AssetsTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dateTimePicker_DueUpTo
            // 
            this.dateTimePicker_DueUpTo.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_DueUpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DueUpTo.Location = new System.Drawing.Point(36, 29);
            this.dateTimePicker_DueUpTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker_DueUpTo.Name = "dateTimePicker_DueUpTo";
            this.dateTimePicker_DueUpTo.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_DueUpTo.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Unsettled);
            this.tabControl1.Controls.Add(this.tabPage_Settled);
            this.tabControl1.Controls.Add(this.tabPage_Overdue);
            this.tabControl1.Controls.Add(this.tabPage_ItemSearch);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabControl1.ItemSize = new System.Drawing.Size(88, 30);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(20, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1008, 682);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Layaways_Selected);
            // 
            // tabPage_Unsettled
            // 
            this.tabPage_Unsettled.Controls.Add(this.dataGridView_UnsettledLayaways);
            this.tabPage_Unsettled.Controls.Add(this.tableLayoutPanel1);
            this.tabPage_Unsettled.Location = new System.Drawing.Point(4, 34);
            this.tabPage_Unsettled.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_Unsettled.Name = "tabPage_Unsettled";
            this.tabPage_Unsettled.Size = new System.Drawing.Size(1000, 644);
            this.tabPage_Unsettled.TabIndex = 0;
            this.tabPage_Unsettled.Text = "Unsettled";
            this.tabPage_Unsettled.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.button_FinalizeLayaway, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_UnsettledLayawayReport, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_LayawayPayment, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_EditLayaway, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_CancelUnsettledLayaway, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_LayawayContract, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 6);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 58);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // tabPage_Settled
            // 
            this.tabPage_Settled.Controls.Add(this.dataGridView_SettledLayaways);
            this.tabPage_Settled.Controls.Add(this.panel2);
            this.tabPage_Settled.Location = new System.Drawing.Point(4, 34);
            this.tabPage_Settled.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_Settled.Name = "tabPage_Settled";
            this.tabPage_Settled.Size = new System.Drawing.Size(1000, 644);
            this.tabPage_Settled.TabIndex = 1;
            this.tabPage_Settled.Text = "Settled";
            this.tabPage_Settled.UseVisualStyleBackColor = true;
            // 
            // dataGridView_SettledLayaways
            // 
            this.dataGridView_SettledLayaways.AllowUserToAddRows = false;
            this.dataGridView_SettledLayaways.AllowUserToDeleteRows = false;
            this.dataGridView_SettledLayaways.AllowUserToOrderColumns = true;
            this.dataGridView_SettledLayaways.AllowUserToResizeRows = false;
            this.dataGridView_SettledLayaways.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_SettledLayaways.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_SettledLayaways.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_SettledLayaways.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.S_CustomerName,
            this.S_LayawayID,
            this.S_LayawayStartDate,
            this.S_LayawayDueDate,
            this.S_LayawaySettledDate,
            this.S_Total,
            this.S_OrderID});
            this.dataGridView_SettledLayaways.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_SettledLayaways.Location = new System.Drawing.Point(0, 61);
            this.dataGridView_SettledLayaways.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_SettledLayaways.MultiSelect = false;
            this.dataGridView_SettledLayaways.Name = "dataGridView_SettledLayaways";
            this.dataGridView_SettledLayaways.ReadOnly = true;
            this.dataGridView_SettledLayaways.RowHeadersVisible = false;
            this.dataGridView_SettledLayaways.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_SettledLayaways.Size = new System.Drawing.Size(1000, 583);
            this.dataGridView_SettledLayaways.TabIndex = 0;
            this.dataGridView_SettledLayaways.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_SettledLayaways_CellMouseDoubleClick);
            // 
            // S_CustomerName
            // 
            this.S_CustomerName.DataPropertyName = "CustomerName";
            this.S_CustomerName.HeaderText = "Customer";
            this.S_CustomerName.Name = "S_CustomerName";
            this.S_CustomerName.ReadOnly = true;
            this.S_CustomerName.Width = 180;
            // 
            // S_LayawayID
            // 
            this.S_LayawayID.DataPropertyName = "LayawayID";
            this.S_LayawayID.HeaderText = "Layaway #";
            this.S_LayawayID.Name = "S_LayawayID";
            this.S_LayawayID.ReadOnly = true;
            this.S_LayawayID.Width = 130;
            // 
            // S_LayawayStartDate
            // 
            this.S_LayawayStartDate.DataPropertyName = "LayawayStartDate";
            this.S_LayawayStartDate.HeaderText = "Start Date";
            this.S_LayawayStartDate.Name = "S_LayawayStartDate";
            this.S_LayawayStartDate.ReadOnly = true;
            this.S_LayawayStartDate.Width = 140;
            // 
            // S_LayawayDueDate
            // 
            this.S_LayawayDueDate.DataPropertyName = "LayawayDueDate";
            this.S_LayawayDueDate.HeaderText = "Due Date";
            this.S_LayawayDueDate.Name = "S_LayawayDueDate";
            this.S_LayawayDueDate.ReadOnly = true;
            this.S_LayawayDueDate.Width = 140;
            // 
            // S_LayawaySettledDate
            // 
            this.S_LayawaySettledDate.DataPropertyName = "LayawaySettledDate";
            this.S_LayawaySettledDate.HeaderText = "Settled Date";
            this.S_LayawaySettledDate.Name = "S_LayawaySettledDate";
            this.S_LayawaySettledDate.ReadOnly = true;
            this.S_LayawaySettledDate.Width = 140;
            // 
            // S_Total
            // 
            this.S_Total.DataPropertyName = "Total";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.S_Total.DefaultCellStyle = dataGridViewCellStyle1;
            this.S_Total.HeaderText = "Order Total";
            this.S_Total.Name = "S_Total";
            this.S_Total.ReadOnly = true;
            this.S_Total.Width = 110;
            // 
            // S_OrderID
            // 
            this.S_OrderID.DataPropertyName = "OrderID";
            this.S_OrderID.HeaderText = "Order #";
            this.S_OrderID.Name = "S_OrderID";
            this.S_OrderID.ReadOnly = true;
            this.S_OrderID.Width = 140;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dateTimePicker_EndDate);
            this.panel2.Controls.Add(this.dateTimePicker_StartDate);
            this.panel2.Controls.Add(this.button_RetrieveSettledLayaways);
            this.panel2.Controls.Add(this.button_DeleteSettledLayaway);
            this.panel2.Controls.Add(this.lb_EndDate);
            this.panel2.Controls.Add(this.button_SettledLayawayReport);
            this.panel2.Controls.Add(this.button_ReviewFinalizedLayawayOrder);
            this.panel2.Controls.Add(this.lb_StartDate);
            this.panel2.Controls.Add(this.linkLabel_DeleteLayawayNote);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 61);
            this.panel2.TabIndex = 12;
            // 
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Checked = false;
            this.dateTimePicker_EndDate.CustomFormat = "";
            this.dateTimePicker_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(138, 25);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_EndDate.TabIndex = 8;
            // 
            // dateTimePicker_StartDate
            // 
            this.dateTimePicker_StartDate.Checked = false;
            this.dateTimePicker_StartDate.CustomFormat = "";
            this.dateTimePicker_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_StartDate.Location = new System.Drawing.Point(14, 25);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_StartDate.TabIndex = 7;
            // 
            // button_RetrieveSettledLayaways
            // 
            this.button_RetrieveSettledLayaways.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.button_RetrieveSettledLayaways.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_RetrieveSettledLayaways.Location = new System.Drawing.Point(258, 20);
            this.button_RetrieveSettledLayaways.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_RetrieveSettledLayaways.Name = "button_RetrieveSettledLayaways";
            this.button_RetrieveSettledLayaways.Size = new System.Drawing.Size(90, 26);
            this.button_RetrieveSettledLayaways.TabIndex = 11;
            this.button_RetrieveSettledLayaways.Text = "Retrieve";
            this.button_RetrieveSettledLayaways.UseVisualStyleBackColor = true;
            this.button_RetrieveSettledLayaways.Click += new System.EventHandler(this.button_RetrieveSettledLayaways_Click);
            // 
            // button_DeleteSettledLayaway
            // 
            this.button_DeleteSettledLayaway.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_DeleteSettledLayaway.Location = new System.Drawing.Point(720, 20);
            this.button_DeleteSettledLayaway.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_DeleteSettledLayaway.Name = "button_DeleteSettledLayaway";
            this.button_DeleteSettledLayaway.Size = new System.Drawing.Size(140, 26);
            this.button_DeleteSettledLayaway.TabIndex = 1;
            this.button_DeleteSettledLayaway.Text = "Delete Layaway Info";
            this.button_DeleteSettledLayaway.UseVisualStyleBackColor = true;
            this.button_DeleteSettledLayaway.Click += new System.EventHandler(this.button_DeleteSettledLayaway_Click);
            // 
            // lb_EndDate
            // 
            this.lb_EndDate.AutoSize = true;
            this.lb_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_EndDate.Location = new System.Drawing.Point(136, 9);
            this.lb_EndDate.Name = "lb_EndDate";
            this.lb_EndDate.Size = new System.Drawing.Size(53, 16);
            this.lb_EndDate.TabIndex = 10;
            this.lb_EndDate.Text = "End Date";
            // 
            // button_SettledLayawayReport
            // 
            this.button_SettledLayawayReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_SettledLayawayReport.Location = new System.Drawing.Point(543, 20);
            this.button_SettledLayawayReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_SettledLayawayReport.Name = "button_SettledLayawayReport";
            this.button_SettledLayawayReport.Size = new System.Drawing.Size(100, 26);
            this.button_SettledLayawayReport.TabIndex = 3;
            this.button_SettledLayawayReport.Text = "Report";
            this.button_SettledLayawayReport.UseVisualStyleBackColor = true;
            this.button_SettledLayawayReport.Click += new System.EventHandler(this.button_SettledLayawayReport_Click);
            // 
            // button_ReviewFinalizedLayawayOrder
            // 
            this.button_ReviewFinalizedLayawayOrder.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.button_ReviewFinalizedLayawayOrder.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_ReviewFinalizedLayawayOrder.Location = new System.Drawing.Point(422, 20);
            this.button_ReviewFinalizedLayawayOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_ReviewFinalizedLayawayOrder.Name = "button_ReviewFinalizedLayawayOrder";
            this.button_ReviewFinalizedLayawayOrder.Size = new System.Drawing.Size(100, 26);
            this.button_ReviewFinalizedLayawayOrder.TabIndex = 4;
            this.button_ReviewFinalizedLayawayOrder.Text = "View Order";
            this.button_ReviewFinalizedLayawayOrder.UseVisualStyleBackColor = true;
            this.button_ReviewFinalizedLayawayOrder.Click += new System.EventHandler(this.button_ReviewFinalizedLayawayOrder_Click);
            // 
            // lb_StartDate
            // 
            this.lb_StartDate.AutoSize = true;
            this.lb_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_StartDate.Location = new System.Drawing.Point(12, 9);
            this.lb_StartDate.Name = "lb_StartDate";
            this.lb_StartDate.Size = new System.Drawing.Size(61, 16);
            this.lb_StartDate.TabIndex = 9;
            this.lb_StartDate.Text = "Start Date";
            // 
            // linkLabel_DeleteLayawayNote
            // 
            this.linkLabel_DeleteLayawayNote.AutoSize = true;
            this.linkLabel_DeleteLayawayNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_DeleteLayawayNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_DeleteLayawayNote.Location = new System.Drawing.Point(864, 25);
            this.linkLabel_DeleteLayawayNote.Name = "linkLabel_DeleteLayawayNote";
            this.linkLabel_DeleteLayawayNote.Size = new System.Drawing.Size(36, 16);
            this.linkLabel_DeleteLayawayNote.TabIndex = 2;
            this.linkLabel_DeleteLayawayNote.TabStop = true;
            this.linkLabel_DeleteLayawayNote.Text = "Note!";
            this.linkLabel_DeleteLayawayNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_DeleteLayawayNote_LinkClicked);
            // 
            // tabPage_Overdue
            // 
            this.tabPage_Overdue.Controls.Add(this.dataGridView_OverdueLayaways);
            this.tabPage_Overdue.Controls.Add(this.panel3);
            this.tabPage_Overdue.Location = new System.Drawing.Point(4, 34);
            this.tabPage_Overdue.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_Overdue.Name = "tabPage_Overdue";
            this.tabPage_Overdue.Size = new System.Drawing.Size(1000, 644);
            this.tabPage_Overdue.TabIndex = 2;
            this.tabPage_Overdue.Text = "Overdue";
            this.tabPage_Overdue.UseVisualStyleBackColor = true;
            // 
            // dataGridView_OverdueLayaways
            // 
            this.dataGridView_OverdueLayaways.AllowUserToAddRows = false;
            this.dataGridView_OverdueLayaways.AllowUserToDeleteRows = false;
            this.dataGridView_OverdueLayaways.AllowUserToOrderColumns = true;
            this.dataGridView_OverdueLayaways.AllowUserToResizeRows = false;
            this.dataGridView_OverdueLayaways.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_OverdueLayaways.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_OverdueLayaways.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_OverdueLayaways.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.O_CustomerName,
            this.O_LayawayID,
            this.O_LayawayDueDate,
            this.O_LeftOwing,
            this.O_Phone1});
            this.dataGridView_OverdueLayaways.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_OverdueLayaways.Location = new System.Drawing.Point(178, 0);
            this.dataGridView_OverdueLayaways.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView_OverdueLayaways.Name = "dataGridView_OverdueLayaways";
            this.dataGridView_OverdueLayaways.ReadOnly = true;
            this.dataGridView_OverdueLayaways.RowHeadersVisible = false;
            this.dataGridView_OverdueLayaways.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_OverdueLayaways.Size = new System.Drawing.Size(822, 644);
            this.dataGridView_OverdueLayaways.TabIndex = 5;
            this.dataGridView_OverdueLayaways.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_OverdueLayaways_CellMouseDoubleClick);
            // 
            // O_CustomerName
            // 
            this.O_CustomerName.DataPropertyName = "CustomerName";
            this.O_CustomerName.HeaderText = "Customer";
            this.O_CustomerName.Name = "O_CustomerName";
            this.O_CustomerName.ReadOnly = true;
            this.O_CustomerName.Width = 220;
            // 
            // O_LayawayID
            // 
            this.O_LayawayID.DataPropertyName = "LayawayID";
            this.O_LayawayID.HeaderText = "Layaway #";
            this.O_LayawayID.Name = "O_LayawayID";
            this.O_LayawayID.ReadOnly = true;
            this.O_LayawayID.Width = 160;
            // 
            // O_LayawayDueDate
            // 
            this.O_LayawayDueDate.DataPropertyName = "LayawayDueDate";
            this.O_LayawayDueDate.HeaderText = "Due Date";
            this.O_LayawayDueDate.Name = "O_LayawayDueDate";
            this.O_LayawayDueDate.ReadOnly = true;
            this.O_LayawayDueDate.Width = 140;
            // 
            // O_LeftOwing
            // 
            this.O_LeftOwing.DataPropertyName = "LeftOwing";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.O_LeftOwing.DefaultCellStyle = dataGridViewCellStyle2;
            this.O_LeftOwing.HeaderText = "Owing";
            this.O_LeftOwing.Name = "O_LeftOwing";
            this.O_LeftOwing.ReadOnly = true;
            this.O_LeftOwing.Width = 120;
            // 
            // O_Phone1
            // 
            this.O_Phone1.DataPropertyName = "Phone1";
            this.O_Phone1.HeaderText = "Phone #";
            this.O_Phone1.Name = "O_Phone1";
            this.O_Phone1.ReadOnly = true;
            this.O_Phone1.Width = 140;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label_DueDate);
            this.panel3.Controls.Add(this.textBox_AssetsTotal);
            this.panel3.Controls.Add(this.button_Retrieve);
            this.panel3.Controls.Add(this.dateTimePicker_DueUpTo);
            this.panel3.Controls.Add(this.button_OverdueReport);
            this.panel3.Controls.Add(this.label_AssetsTotal);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(178, 644);
            this.panel3.TabIndex = 12;
            // 
            // label_DueDate
            // 
            this.label_DueDate.AutoSize = true;
            this.label_DueDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_DueDate.Location = new System.Drawing.Point(34, 12);
            this.label_DueDate.Name = "label_DueDate";
            this.label_DueDate.Size = new System.Drawing.Size(56, 16);
            this.label_DueDate.TabIndex = 9;
            this.label_DueDate.Text = "Due up to";
            // 
            // label_AssetsTotal
            // 
            this.label_AssetsTotal.AutoSize = true;
            this.label_AssetsTotal.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_AssetsTotal.Location = new System.Drawing.Point(33, 157);
            this.label_AssetsTotal.Name = "label_AssetsTotal";
            this.label_AssetsTotal.Size = new System.Drawing.Size(67, 16);
            this.label_AssetsTotal.TabIndex = 11;
            this.label_AssetsTotal.Text = "Total Owing";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dateTimePicker_NewDueDate);
            this.groupBox1.Controls.Add(this.label_ChangeDueDate);
            this.groupBox1.Controls.Add(this.button_OverdueLetter);
            this.groupBox1.Controls.Add(this.button_UpdateDueDate);
            this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(18, 284);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(143, 159);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Selected Layaways";
            // 
            // dateTimePicker_NewDueDate
            // 
            this.dateTimePicker_NewDueDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_NewDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_NewDueDate.Location = new System.Drawing.Point(16, 84);
            this.dateTimePicker_NewDueDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker_NewDueDate.Name = "dateTimePicker_NewDueDate";
            this.dateTimePicker_NewDueDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_NewDueDate.TabIndex = 1;
            // 
            // label_ChangeDueDate
            // 
            this.label_ChangeDueDate.AutoSize = true;
            this.label_ChangeDueDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ChangeDueDate.Location = new System.Drawing.Point(15, 68);
            this.label_ChangeDueDate.Name = "label_ChangeDueDate";
            this.label_ChangeDueDate.Size = new System.Drawing.Size(78, 16);
            this.label_ChangeDueDate.TabIndex = 12;
            this.label_ChangeDueDate.Text = "New Due Date";
            // 
            // button_OverdueLetter
            // 
            this.button_OverdueLetter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_OverdueLetter.Location = new System.Drawing.Point(16, 29);
            this.button_OverdueLetter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_OverdueLetter.Name = "button_OverdueLetter";
            this.button_OverdueLetter.Size = new System.Drawing.Size(110, 26);
            this.button_OverdueLetter.TabIndex = 0;
            this.button_OverdueLetter.Text = "Overdue Letter";
            this.button_OverdueLetter.UseVisualStyleBackColor = true;
            this.button_OverdueLetter.Click += new System.EventHandler(this.button_OverdueLetter_Click);
            // 
            // button_UpdateDueDate
            // 
            this.button_UpdateDueDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_UpdateDueDate.Location = new System.Drawing.Point(53, 112);
            this.button_UpdateDueDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_UpdateDueDate.Name = "button_UpdateDueDate";
            this.button_UpdateDueDate.Size = new System.Drawing.Size(73, 26);
            this.button_UpdateDueDate.TabIndex = 2;
            this.button_UpdateDueDate.Text = "Update";
            this.button_UpdateDueDate.UseVisualStyleBackColor = true;
            this.button_UpdateDueDate.Click += new System.EventHandler(this.button_UpdateDueDate_Click);
            // 
            // tabPage_ItemSearch
            // 
            this.tabPage_ItemSearch.Controls.Add(this.dataGridView_LayawayItemsSearch);
            this.tabPage_ItemSearch.Controls.Add(this.panel4);
            this.tabPage_ItemSearch.Location = new System.Drawing.Point(4, 34);
            this.tabPage_ItemSearch.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_ItemSearch.Name = "tabPage_ItemSearch";
            this.tabPage_ItemSearch.Size = new System.Drawing.Size(1000, 644);
            this.tabPage_ItemSearch.TabIndex = 3;
            this.tabPage_ItemSearch.Text = "Layaway Item Search";
            this.tabPage_ItemSearch.UseVisualStyleBackColor = true;
            // 
            // dataGridView_LayawayItemsSearch
            // 
            this.dataGridView_LayawayItemsSearch.AllowUserToAddRows = false;
            this.dataGridView_LayawayItemsSearch.AllowUserToDeleteRows = false;
            this.dataGridView_LayawayItemsSearch.AllowUserToOrderColumns = true;
            this.dataGridView_LayawayItemsSearch.AllowUserToResizeRows = false;
            this.dataGridView_LayawayItemsSearch.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_LayawayItemsSearch.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_LayawayItemsSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_LayawayItemsSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ItemName,
            this.OrderNumber,
            this.dgv_ItemSKU,
            this.dgv_LayawayID,
            this.dgv_ItemPrice,
            this.dgv_ItemQuantitySold,
            this.dgv_Tax,
            this.dgv_StoreBuyerFeePercent,
            this.dgv_ConsignorSharePercent,
            this.dgv_ConsignorShareCurrency,
            this.dgv_ConsignorSupplierName,
            this.dgv_CustomerName});
            this.dataGridView_LayawayItemsSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_LayawayItemsSearch.Location = new System.Drawing.Point(0, 52);
            this.dataGridView_LayawayItemsSearch.MultiSelect = false;
            this.dataGridView_LayawayItemsSearch.Name = "dataGridView_LayawayItemsSearch";
            this.dataGridView_LayawayItemsSearch.ReadOnly = true;
            this.dataGridView_LayawayItemsSearch.RowHeadersVisible = false;
            this.dataGridView_LayawayItemsSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_LayawayItemsSearch.Size = new System.Drawing.Size(1000, 592);
            this.dataGridView_LayawayItemsSearch.TabIndex = 8;
            // 
            // dgv_ItemName
            // 
            this.dgv_ItemName.DataPropertyName = "ItemName";
            this.dgv_ItemName.HeaderText = "Name";
            this.dgv_ItemName.Name = "dgv_ItemName";
            this.dgv_ItemName.ReadOnly = true;
            this.dgv_ItemName.Width = 220;
            // 
            // OrderNumber
            // 
            this.OrderNumber.DataPropertyName = "OrderID";
            this.OrderNumber.HeaderText = "Order Number";
            this.OrderNumber.Name = "OrderNumber";
            this.OrderNumber.ReadOnly = true;
            this.OrderNumber.Width = 130;
            // 
            // dgv_ItemSKU
            // 
            this.dgv_ItemSKU.DataPropertyName = "ItemSKU";
            this.dgv_ItemSKU.HeaderText = "SKU";
            this.dgv_ItemSKU.Name = "dgv_ItemSKU";
            this.dgv_ItemSKU.ReadOnly = true;
            this.dgv_ItemSKU.Width = 120;
            // 
            // dgv_LayawayID
            // 
            this.dgv_LayawayID.DataPropertyName = "LayawayID";
            this.dgv_LayawayID.HeaderText = "Layaway ID";
            this.dgv_LayawayID.Name = "dgv_LayawayID";
            this.dgv_LayawayID.ReadOnly = true;
            this.dgv_LayawayID.Width = 110;
            // 
            // dgv_ItemPrice
            // 
            this.dgv_ItemPrice.DataPropertyName = "ItemPrice";
            this.dgv_ItemPrice.HeaderText = "Price";
            this.dgv_ItemPrice.Name = "dgv_ItemPrice";
            this.dgv_ItemPrice.ReadOnly = true;
            // 
            // dgv_ItemQuantitySold
            // 
            this.dgv_ItemQuantitySold.DataPropertyName = "ItemQuantitySold";
            this.dgv_ItemQuantitySold.HeaderText = "Qty";
            this.dgv_ItemQuantitySold.Name = "dgv_ItemQuantitySold";
            this.dgv_ItemQuantitySold.ReadOnly = true;
            this.dgv_ItemQuantitySold.Width = 70;
            // 
            // dgv_Tax
            // 
            this.dgv_Tax.DataPropertyName = "ItemTaxable";
            this.dgv_Tax.HeaderText = "Taxable";
            this.dgv_Tax.Name = "dgv_Tax";
            this.dgv_Tax.ReadOnly = true;
            this.dgv_Tax.Width = 75;
            // 
            // dgv_StoreBuyerFeePercent
            // 
            this.dgv_StoreBuyerFeePercent.DataPropertyName = "StoreBuyerFeePercent";
            this.dgv_StoreBuyerFeePercent.HeaderText = "Buyer Fee %";
            this.dgv_StoreBuyerFeePercent.Name = "dgv_StoreBuyerFeePercent";
            this.dgv_StoreBuyerFeePercent.ReadOnly = true;
            this.dgv_StoreBuyerFeePercent.Width = 110;
            // 
            // dgv_ConsignorSharePercent
            // 
            this.dgv_ConsignorSharePercent.DataPropertyName = "ConsignorSharePercent";
            this.dgv_ConsignorSharePercent.HeaderText = "Consignor %";
            this.dgv_ConsignorSharePercent.Name = "dgv_ConsignorSharePercent";
            this.dgv_ConsignorSharePercent.ReadOnly = true;
            this.dgv_ConsignorSharePercent.Width = 110;
            // 
            // dgv_ConsignorShareCurrency
            // 
            this.dgv_ConsignorShareCurrency.DataPropertyName = "ConsignorShareCurrency";
            this.dgv_ConsignorShareCurrency.HeaderText = "Consignor $ (each)";
            this.dgv_ConsignorShareCurrency.Name = "dgv_ConsignorShareCurrency";
            this.dgv_ConsignorShareCurrency.ReadOnly = true;
            this.dgv_ConsignorShareCurrency.Width = 150;
            // 
            // dgv_ConsignorSupplierName
            // 
            this.dgv_ConsignorSupplierName.DataPropertyName = "ConsignorSupplierName";
            this.dgv_ConsignorSupplierName.HeaderText = "Consignor/Supplier";
            this.dgv_ConsignorSupplierName.Name = "dgv_ConsignorSupplierName";
            this.dgv_ConsignorSupplierName.ReadOnly = true;
            this.dgv_ConsignorSupplierName.Width = 200;
            // 
            // dgv_CustomerName
            // 
            this.dgv_CustomerName.DataPropertyName = "CustomerName";
            this.dgv_CustomerName.HeaderText = "Customer";
            this.dgv_CustomerName.Name = "dgv_CustomerName";
            this.dgv_CustomerName.ReadOnly = true;
            this.dgv_CustomerName.Width = 200;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButton_UnsettledLayawayItem);
            this.panel4.Controls.Add(this.button_Report);
            this.panel4.Controls.Add(this.button_Search);
            this.panel4.Controls.Add(this.button_RetrieveCustomerItems);
            this.panel4.Controls.Add(this.textBox_SearchPhrase);
            this.panel4.Controls.Add(this.comboBox_Customers);
            this.panel4.Controls.Add(this.comboBox_SearchType);
            this.panel4.Controls.Add(this.radioButton_SettledLayawayItem);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1000, 52);
            this.panel4.TabIndex = 9;
            // 
            // radioButton_UnsettledLayawayItem
            // 
            this.radioButton_UnsettledLayawayItem.AutoSize = true;
            this.radioButton_UnsettledLayawayItem.Checked = true;
            this.radioButton_UnsettledLayawayItem.Location = new System.Drawing.Point(75, 16);
            this.radioButton_UnsettledLayawayItem.Name = "radioButton_UnsettledLayawayItem";
            this.radioButton_UnsettledLayawayItem.Size = new System.Drawing.Size(74, 20);
            this.radioButton_UnsettledLayawayItem.TabIndex = 7;
            this.radioButton_UnsettledLayawayItem.TabStop = true;
            this.radioButton_UnsettledLayawayItem.Text = "Unsettled";
            this.radioButton_UnsettledLayawayItem.UseVisualStyleBackColor = true;
            // 
            // button_Report
            // 
            this.button_Report.Location = new System.Drawing.Point(911, 14);
            this.button_Report.Name = "button_Report";
            this.button_Report.Size = new System.Drawing.Size(70, 26);
            this.button_Report.TabIndex = 5;
            this.button_Report.Text = "Report";
            this.button_Report.UseVisualStyleBackColor = true;
            this.button_Report.Click += new System.EventHandler(this.button_Report_Click);
            // 
            // button_Search
            // 
            this.button_Search.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Search.Location = new System.Drawing.Point(478, 14);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(70, 26);
            this.button_Search.TabIndex = 2;
            this.button_Search.Text = "Search";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_LayawayItemSearch_Click);
            // 
            // button_RetrieveCustomerItems
            // 
            this.button_RetrieveCustomerItems.Location = new System.Drawing.Point(804, 14);
            this.button_RetrieveCustomerItems.Name = "button_RetrieveCustomerItems";
            this.button_RetrieveCustomerItems.Size = new System.Drawing.Size(70, 26);
            this.button_RetrieveCustomerItems.TabIndex = 4;
            this.button_RetrieveCustomerItems.Text = "Retrieve";
            this.button_RetrieveCustomerItems.UseVisualStyleBackColor = true;
            this.button_RetrieveCustomerItems.Click += new System.EventHandler(this.button_RetrieveCustomerItems_Click);
            // 
            // textBox_SearchPhrase
            // 
            this.textBox_SearchPhrase.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_SearchPhrase.Location = new System.Drawing.Point(155, 15);
            this.textBox_SearchPhrase.Name = "textBox_SearchPhrase";
            this.textBox_SearchPhrase.Size = new System.Drawing.Size(138, 21);
            this.textBox_SearchPhrase.TabIndex = 0;
            this.textBox_SearchPhrase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SearchPhrase_KeyDown);
            // 
            // comboBox_Customers
            // 
            this.comboBox_Customers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Customers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Customers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Customers.IntegralHeight = false;
            this.comboBox_Customers.Items.AddRange(new object[] {
            "Please use the Filter Options below"});
            this.comboBox_Customers.Location = new System.Drawing.Point(592, 15);
            this.comboBox_Customers.MaxDropDownItems = 35;
            this.comboBox_Customers.Name = "comboBox_Customers";
            this.comboBox_Customers.Size = new System.Drawing.Size(206, 24);
            this.comboBox_Customers.TabIndex = 3;
            this.comboBox_Customers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customers_KeyPress);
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
            this.comboBox_SearchType.Location = new System.Drawing.Point(299, 15);
            this.comboBox_SearchType.Name = "comboBox_SearchType";
            this.comboBox_SearchType.Size = new System.Drawing.Size(175, 24);
            this.comboBox_SearchType.TabIndex = 1;
            // 
            // radioButton_SettledLayawayItem
            // 
            this.radioButton_SettledLayawayItem.AutoSize = true;
            this.radioButton_SettledLayawayItem.Location = new System.Drawing.Point(10, 16);
            this.radioButton_SettledLayawayItem.Name = "radioButton_SettledLayawayItem";
            this.radioButton_SettledLayawayItem.Size = new System.Drawing.Size(61, 20);
            this.radioButton_SettledLayawayItem.TabIndex = 6;
            this.radioButton_SettledLayawayItem.Text = "Settled";
            this.radioButton_SettledLayawayItem.UseVisualStyleBackColor = true;
            this.radioButton_SettledLayawayItem.CheckedChanged += new System.EventHandler(this.radioButton_SettledLayawayItem_CheckedChanged);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(430, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(242, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "Double click on layaway to add or review notes";
            // 
            // U_CustomerName
            // 
            this.U_CustomerName.DataPropertyName = "CustomerName";
            this.U_CustomerName.HeaderText = "Customer";
            this.U_CustomerName.Name = "U_CustomerName";
            this.U_CustomerName.ReadOnly = true;
            this.U_CustomerName.Width = 220;
            // 
            // U_LayawayID
            // 
            this.U_LayawayID.DataPropertyName = "LayawayID";
            this.U_LayawayID.HeaderText = "Layaway ID";
            this.U_LayawayID.Name = "U_LayawayID";
            this.U_LayawayID.ReadOnly = true;
            this.U_LayawayID.Width = 130;
            // 
            // U_NotesFirstLine
            // 
            this.U_NotesFirstLine.DataPropertyName = "NotesFirstLine";
            this.U_NotesFirstLine.HeaderText = "Notes";
            this.U_NotesFirstLine.Name = "U_NotesFirstLine";
            this.U_NotesFirstLine.ReadOnly = true;
            // 
            // U_LayawayStartDate
            // 
            this.U_LayawayStartDate.DataPropertyName = "LayawayStartDate";
            this.U_LayawayStartDate.HeaderText = "Start Date";
            this.U_LayawayStartDate.Name = "U_LayawayStartDate";
            this.U_LayawayStartDate.ReadOnly = true;
            this.U_LayawayStartDate.Width = 140;
            // 
            // U_LayawayDueDate
            // 
            this.U_LayawayDueDate.DataPropertyName = "LayawayDueDate";
            this.U_LayawayDueDate.HeaderText = "Due Date";
            this.U_LayawayDueDate.Name = "U_LayawayDueDate";
            this.U_LayawayDueDate.ReadOnly = true;
            this.U_LayawayDueDate.Width = 140;
            // 
            // U_Total
            // 
            this.U_Total.DataPropertyName = "Total";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.U_Total.DefaultCellStyle = dataGridViewCellStyle3;
            this.U_Total.HeaderText = "Total";
            this.U_Total.Name = "U_Total";
            this.U_Total.ReadOnly = true;
            this.U_Total.Width = 110;
            // 
            // U_Payments
            // 
            this.U_Payments.DataPropertyName = "Payments";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.U_Payments.DefaultCellStyle = dataGridViewCellStyle4;
            this.U_Payments.HeaderText = "Payments";
            this.U_Payments.Name = "U_Payments";
            this.U_Payments.ReadOnly = true;
            this.U_Payments.Width = 110;
            // 
            // U_LeftOwing
            // 
            this.U_LeftOwing.DataPropertyName = "LeftOwing";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.U_LeftOwing.DefaultCellStyle = dataGridViewCellStyle5;
            this.U_LeftOwing.HeaderText = "Owing";
            this.U_LeftOwing.Name = "U_LeftOwing";
            this.U_LeftOwing.ReadOnly = true;
            this.U_LeftOwing.Width = 120;
            // 
            // Layaways
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 682);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Layaways";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Layaways";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Layaways_FormClosing);
            this.Load += new System.EventHandler(this.Layaways_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_UnsettledLayaways)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Unsettled.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabPage_Settled.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_SettledLayaways)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage_Overdue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_OverdueLayaways)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage_ItemSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_LayawayItemsSearch)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
