/*
 * Lets staff review consignment items recorded as returned or donated, then act on them. The form
 * loads an account list, builds a filtered query into the shared myDT_DonatedItems table, and
 * binds that table to the grid. Every action works on the grid's selected rows and changes the
 * database row by row. It also mirrors each change in the bound DataRow, so the grid updates
 * without a re-query: printing a report, deleting, switching between Returned and Donated, editing
 * a note, or restoring rows to the Items table. Window bounds and column layout are read from
 * Form1.myDT_Options on load and written back to the local XML options file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Xml;

namespace ConsignmentTill
{
    /// <summary>
    /// Modeless window over the UnsoldItems table. Load must run before Retrieve, because Load adds
    /// the RowIndex column and binds the account combo box that Retrieve reads.
    /// </summary>
    public class ReviewReturnedDonatedItems : Form
    {
        /// <summary>
        /// Tracks column display-index changes so the grid layout is saved once per reorder instead
        /// of once per moved column. FormatWindowAndGrid fills its columnIndexes array from the
        /// saved layout.
        /// </summary>
        private Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();
        DataGridView dataGridView1;
        private Button btn_RetrieveDonatedItems;
        private ComboBox comboBox_ConsignorsSuppliers;
        private Label lb_EndDate;
        private DateTimePicker dateTimePicker_EndDate;
        private Label lb_StartDate;
        private DateTimePicker dateTimePicker_StartDate;
        private Button button_PrintReport;
        /// <summary>
        /// Shared result table for the whole form: it is the grid's DataSource, and every action
        /// handler reaches its rows through DataRowView.Row. Clear keeps its columns, so RowIndex
        /// survives between retrievals.
        /// </summary>
        DataTable myDT_DonatedItems = new DataTable();
        ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem deselectAllToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem clearAllToolStripMenuItem;
        private ToolStripMenuItem clearSelectedToolStripMenuItem;
        private RadioButton radioButton_FilterByItemAddedDate;
        private RadioButton radioButton_FilterByItemLeftDate;
        private RadioButton radioButton_NoDateFilter;
        private Button button_DeleteItemRecord;
        private GroupBox groupBox1;
        private RadioButton radioButton_ReturnedAndDonated;
        private RadioButton radioButton_DonatedOnly;
        private RadioButton radioButton_ReturnedOnly;
        private Button button_MoveToDonated;
        private Button button_MoveToReturned;
        private Panel panel1;
        private Button button_RestoreToInventory;
        private DataGridViewTextBoxColumn dgv_ConsignorSupplierName;
        private DataGridViewTextBoxColumn dgv_Outcome;
        private DataGridViewTextBoxColumn dgv_ItemDonatedTo;
        private DataGridViewTextBoxColumn dgv_ItemLeftDate;
        private DataGridViewTextBoxColumn dgv_UnsoldItemNote;
        private DataGridViewTextBoxColumn dgv_ItemName;
        private DataGridViewTextBoxColumn dgv_ItemExtraInfo;
        private DataGridViewTextBoxColumn dgv_ItemSKU;
        private DataGridViewTextBoxColumn dgv_ItemAddedDate;
        private DataGridViewTextBoxColumn dgv_ItemCost;
        private DataGridViewTextBoxColumn dgv_ItemPrice;
        private DataGridViewTextBoxColumn dgv_ItemQuantity;
        private Button button_EditRDNote;
        /// <summary>
        /// Designer container that owns the context menu; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ReviewReturnedDonatedItems()
        {
            InitializeComponent();
            // Uses the application-wide background colour kept on Form1.
            this.BackColor = Form1.formBackColor;
        }

        private void ReturnedDonatedItems_Load(object sender, EventArgs e)
        {
            // Restores the saved layout before any data arrives. It then prepares the result table
            // and fills the account combo box.
            this.Cursor = Cursors.WaitCursor;

            FormatWindowAndGrid();
            
            // Added before any Fill, so the adapter adds the query's columns next to it rather
            // than replacing it. The print handler writes each row's grid position here.
            myDT_DonatedItems.Columns.Add("RowIndex", typeof(int));

            dataGridView1.AutoGenerateColumns = false;

            // The three pseudo accounts are added first so they always sit at combo indexes 0, 1
            // and 2. Retrieve's switch relies on those positions, not on the -1/-2/-3 values.
            DataTable myDT_ConsignorsSuppliers = new DataTable("ConsignorsSuppliers");
            myDT_ConsignorsSuppliers.Columns.Add("ConsignorSupplierID", typeof(Int64));
            myDT_ConsignorsSuppliers.Columns.Add("ConsignorSupplierName", typeof(String));
            DataRow newDataRowCS1 = myDT_ConsignorsSuppliers.NewRow();
            // The string is converted to Int64 by the DataRow because the column is typed Int64.
            newDataRowCS1["ConsignorSupplierID"] = "-1";
            newDataRowCS1["ConsignorSupplierName"] = ">ALL ACCOUNTS";
            myDT_ConsignorsSuppliers.Rows.Add(newDataRowCS1);
            DataRow newDataRowCS2 = myDT_ConsignorsSuppliers.NewRow();
            newDataRowCS2["ConsignorSupplierID"] = "-2";
            newDataRowCS2["ConsignorSupplierName"] = ">ALL CONSIGNORS";
            myDT_ConsignorsSuppliers.Rows.Add(newDataRowCS2);
            DataRow newDataRowCS3 = myDT_ConsignorsSuppliers.NewRow();
            newDataRowCS3["ConsignorSupplierID"] = "-3";
            newDataRowCS3["ConsignorSupplierName"] = ">ALL SUPPLIERS";
            myDT_ConsignorsSuppliers.Rows.Add(newDataRowCS3);

            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Form1.consignorSupplierName and Form1.sortConsignorSupplierName are SQL
                    // expressions spliced into the text. Only active accounts are listed, sorted
                    // by the sort expression.
                    SqlCommand sqlCommand = new SqlCommand("SELECT ConsignorSupplierID, IsSupplier,"
                                             + Form1.consignorSupplierName + " AS ConsignorSupplierName,"
                                             + Form1.sortConsignorSupplierName + " AS SortConsignorSupplierName "
                                             + "  FROM ConsignorsSuppliers "
                                             + " WHERE Active=1  "
                                             + " ORDER BY SortConsignorSupplierName", cn);
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
                    sqlDataAdapter.SelectCommand = sqlCommand;
                    // Fill appends the database rows after the three pseudo rows. Columns the
                    // table lacks, such as IsSupplier and SortConsignorSupplierName, are added by
                    // the adapter's default missing-schema behaviour and stay null for the pseudo
                    // rows.
                    sqlDataAdapter.Fill(myDT_ConsignorsSuppliers);
                }
                
                // DisplayMember and ValueMember are set before DataSource, so the list shows names
                // and SelectedValue yields the ID as soon as it is bound.
                comboBox_ConsignorsSuppliers.DisplayMember = "ConsignorSupplierName";
                comboBox_ConsignorsSuppliers.ValueMember = "ConsignorSupplierID";
                comboBox_ConsignorsSuppliers.DataSource = myDT_ConsignorsSuppliers;
            }
            catch (Exception err)
            {
                // On failure the combo box stays unbound, and Retrieve then returns early because
                // SelectedValue is null.
                MessageBox.Show(err.Message, "Error!");
            }
            // Reached on both success and failure, so the wait cursor never stays on after
            // loading.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds a WHERE clause from three independent choices: account, outcome and date filter.
        /// It refills the shared table and rebinds the grid.
        /// </summary>
        private void btn_RetrieveDonatedItems_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is chosen, for example after the KeyPress handler
            // resets the selection to -1.
            if (comboBox_ConsignorsSuppliers.SelectedValue == null)
                return;

            this.Cursor = Cursors.WaitCursor;

            // Removes old rows but keeps the schema, including RowIndex, so the next Fill lands in
            // the same columns.
            myDT_DonatedItems.Clear();

            string sqlWhereIndex = "";

            // Uses the combo position, not its value: indexes 0 to 2 are the pseudo rows added in
            // Load, and any higher index is a real account whose ID goes into
            // @ConsignorSupplierID.
            switch (comboBox_ConsignorsSuppliers.SelectedIndex)
            {
                case 0: //ALL
                    // Matches every row that has an ID, so the clause is never empty and the later
                    // " AND ..." pieces can always be appended.
                    sqlWhereIndex = " UnsoldItemID IS NOT NULL ";
                    break;
                case 1: //Consignor
                    sqlWhereIndex = " UnsoldItems.IsSupplierItem=0 ";
                    break;
                case 2: //Supplier
                    sqlWhereIndex = " UnsoldItems.IsSupplierItem=1 ";
                    break;
                default:    //Consignor/Supplier
                    sqlWhereIndex = " UnsoldItems.ConsignorSupplierID=@ConsignorSupplierID ";
                    break;
            }

            // The outcome radio buttons share panel1, so at most one is checked; "Returned and
            // Donated" adds no clause.
            if (radioButton_ReturnedOnly.Checked == true)
            {
                sqlWhereIndex = sqlWhereIndex + " AND Outcome='Returned' ";
            }
            if (radioButton_DonatedOnly.Checked == true)
            {
                sqlWhereIndex = sqlWhereIndex + " AND Outcome='Donated' ";
            }

            // The date radio buttons share groupBox1. For example, Suppliers (index 2) plus
            // Donated Only plus Left Date gives " UnsoldItems.IsSupplierItem=1 AND
            // Outcome='Donated' AND ItemLeftDate>=@StartDate AND ItemLeftDate<=@EndDate ". No Date
            // Filter leaves the dates out.
            if(radioButton_FilterByItemAddedDate.Checked==true)
            {
                sqlWhereIndex = sqlWhereIndex + " AND ItemAddedDate>=@StartDate AND ItemAddedDate<=@EndDate ";
            }
            if (radioButton_FilterByItemLeftDate.Checked == true)
            {
                sqlWhereIndex = sqlWhereIndex + " AND ItemLeftDate>=@StartDate AND ItemLeftDate<=@EndDate ";
            }

            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    // LEFT JOINs keep rows whose account or category is missing, and the category
                    // name then reads 'N/A'. DaysToFinalizeItems from the account is fetched here
                    // because the restore handler needs it to compute a new finalize date.
                    SqlCommand sqlCommand = new SqlCommand(
                                              "SELECT UnsoldItems.*, " + Form1.consignorSupplierName + " AS ConsignorSupplierName, IsNull(Category1Name,'N/A') AS Category1Name, "
                                              + " DaysToFinalizeItems "
                                              + "  FROM UnsoldItems "
                                              + "  LEFT JOIN ConsignorsSuppliers ON ConsignorsSuppliers.ConsignorSupplierID=UnsoldItems.ConsignorSupplierID  "
                                              + "   LEFT JOIN Categories1 ON (UnsoldItems.Category1ID=Categories1.Category1ID) "
                                              + "    WHERE " + sqlWhereIndex
                                              + " ORDER BY ItemLeftDate", cn);
                    // All three parameters are added every time, so whichever ones the built WHERE
                    // text mentions are always defined.
                    sqlCommand.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_StartDate.Value.Date;
                    // Makes the end date inclusive: the chosen day at midnight plus one day minus
                    // one second gives 23:59:59 of that same day.
                    sqlCommand.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    // For the pseudo accounts this is a negative ID, but their clauses never
                    // reference @ConsignorSupplierID.
                    sqlCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = comboBox_ConsignorsSuppliers.SelectedValue;
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
                    sqlDataAdapter.SelectCommand = sqlCommand;
                    sqlDataAdapter.Fill(myDT_DonatedItems);
                }

                // The grid binds only its designer columns by DataPropertyName, because Load
                // turned AutoGenerateColumns off; the other fetched columns stay hidden but are
                // still in each row.
                dataGridView1.DataSource = myDT_DonatedItems;

                if (myDT_DonatedItems.Rows.Count == 0)
                {
                    MessageBox.Show("No items found. ", "Unsold Items", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error!");
            }
            // Clears the grid's default first-row selection, so no action button works on a row
            // the user did not pick.
            dataGridView1.ClearSelection();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the selected rows into a new table in on-screen order and hands that table to the
        /// report window.
        /// </summary>
        private void button_PrintReport_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items to create a report. ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // Clone copies only the schema, so the report table starts empty but has every fetched
            // column.
            DataTable myDT_Selected = myDT_DonatedItems.Clone();

            // SelectedRows can come back in a different order from the grid's own rows. Each row's
            // current grid index is stored in RowIndex so the copy can be re-sorted.
            foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)
            {
                ((DataRowView)dgvr.DataBoundItem).Row["RowIndex"] = dgvr.Index;
                myDT_Selected.ImportRow((dgvr.DataBoundItem as DataRowView).Row);
            }

            // For example, if rows 4, 1 and 2 are selected in that order, sorting on RowIndex
            // yields 1, 2, 4. ToTable then produces a new table in that order.
            DataView myDataView = new DataView(myDT_Selected);
            myDataView.Sort = "RowIndex";
            myDT_Selected = myDataView.ToTable();

            this.Cursor = Cursors.Default;

            // Shown modelessly with its own table, so later edits in this form do not change the
            // open report.
            ReportReturnedDonated myReportReturnedDonated = new ReportReturnedDonated();

            myReportReturnedDonated.myDT_ItemsCapt = myDT_Selected;

            myReportReturnedDonated.Show();
        }

        /// <summary>
        /// Deletes the selected UnsoldItems records permanently after a confirmation and an admin
        /// password check.
        /// </summary>
        private void button_DeleteItemRecord_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Delete Record", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DialogResult dialogResult = MessageBox.Show("Are you sure you want to DELETE selected records?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No)
                return;

            // The password dialog must return OK and, unless Form1.demo is set, its text must
            // equal Form1.adminPassWord. Cancelling the dialog aborts as well.
            ChangingForm myChangingForm = new ChangingForm();
            myChangingForm.formType = "AdminPassword";
            if (myChangingForm.ShowDialog() == DialogResult.OK)
            {
                if (Form1.demo == false && Form1.adminPassWord != myChangingForm.txb_Password.Text)
                {
                    MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
                return;

            this.Cursor = Cursors.WaitCursor;

            // The DataRows are gathered first because deleting them from the bound table changes
            // the grid's SelectedRows while it is being enumerated.
            List<DataRow> listOfDataRows = new List<DataRow>();

            foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)
            {
                listOfDataRows.Add(((DataRowView)dgvr.DataBoundItem).Row);
            }

            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    // One open connection is reused for every command in the loop.
                    cn.Open();

                    foreach (DataRow dr in listOfDataRows)
                    {
                        SqlCommand sqlCommand = new SqlCommand("DELETE FROM UnsoldItems WHERE UnsoldItemID=@UnsoldItemID", cn);

                        sqlCommand.Parameters.Add("@UnsoldItemID", SqlDbType.BigInt).Value = dr["UnsoldItemID"];
                        sqlCommand.ExecuteNonQuery();

                        // Delete followed by AcceptChanges removes the row from the table at once,
                        // so the grid drops it. If a command fails, the loop stops; rows handled
                        // before the failure are already gone from both the database and the
                        // table.
                        dr.Delete();
                        dr.AcceptChanges();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error!");
            }

            this.Cursor = Cursors.Default;
        }

        private void selectAllToolStripMenu_LongList_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            dataGridView1.SelectAll();
            this.Cursor = Cursors.Default;
        }

        private void deselectAllToolStripMenu_LongList_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            dataGridView1.ClearSelection();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only empties the displayed list; the database is not touched.
        /// </summary>
        private void clearAllToolStripMenu_LongList_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            myDT_DonatedItems.Clear();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Removing a bound grid row deletes its DataRow. AcceptChanges then commits those
        /// deletions in memory only, with no database change.
        /// </summary>
        private void clearSelectedToolStripMenu_LongList_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow r in dataGridView1.SelectedRows)
            {
                dataGridView1.Rows.Remove(r);
            }
            myDT_DonatedItems.AcceptChanges();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks for a recipient, then marks each selected record Donated to that recipient in both
        /// the database and the bound row.
        /// </summary>
        private void button_MoveToDonated_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Donate Item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ChangingForm myChangingForm = new ChangingForm();
            myChangingForm.formType = "DonateInventory";
            if (myChangingForm.ShowDialog() == DialogResult.OK)
            {
                // Taken from the dialog only when it returns OK. Cancelling skips all updates, but
                // the dialog is still disposed below.
                string itemDonatedTo = myChangingForm.comboBox_DonationRecipientsA.Text.Trim();

                this.Cursor = Cursors.WaitCursor;

                List<DataRow> listOfDataRows = new List<DataRow>();

                foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)
                {
                    listOfDataRows.Add(((DataRowView)dgvr.DataBoundItem).Row);
                }

                try
                {
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cn.Open();

                        foreach (DataRow dr in listOfDataRows)
                        {
                            SqlCommand sqlCommand = new SqlCommand(
                                         "Update UnsoldItems SET Outcome=@Outcome, ItemDonatedTo=@ItemDonatedTo "
                                         + "WHERE UnsoldItemID=@UnsoldItemID", cn);

                            sqlCommand.Parameters.Add("@Outcome", SqlDbType.VarChar).Value = "Donated";
                            sqlCommand.Parameters.Add("@ItemDonatedTo", SqlDbType.VarChar).Value = itemDonatedTo;
                            sqlCommand.Parameters.Add("@UnsoldItemID", SqlDbType.BigInt).Value = dr["UnsoldItemID"];
                            sqlCommand.ExecuteNonQuery();

                            // Updating the in-memory row lets the grid show the new outcome and
                            // recipient without another Retrieve.
                            dr["Outcome"] = "Donated";
                            dr["ItemDonatedTo"] = itemDonatedTo;
                        }
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "Error!");
                }
                this.Cursor = Cursors.Default;
            }
            myChangingForm.Dispose();
        }

        /// <summary>
        /// Marks the selected records Returned and clears their recipient, with no dialog.
        /// </summary>
        private void button_MoveToReturned_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Return Item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            List<DataRow> listOfDataRows = new List<DataRow>();

            foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)
            {
                listOfDataRows.Add(((DataRowView)dgvr.DataBoundItem).Row);
            }

            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    cn.Open();

                    foreach (DataRow dr in listOfDataRows)
                    {
                        SqlCommand sqlCommand = new SqlCommand(
                                     "Update UnsoldItems SET Outcome=@Outcome, ItemDonatedTo=@ItemDonatedTo "
                                     + "WHERE UnsoldItemID=@UnsoldItemID", cn);

                        sqlCommand.Parameters.Add("@Outcome", SqlDbType.VarChar).Value = "Returned";
                        // The recipient becomes NULL in the database and in the row; the Donated
                        // To column shows null as "N/R".
                        sqlCommand.Parameters.Add("@ItemDonatedTo", SqlDbType.VarChar).Value = DBNull.Value;
                        sqlCommand.Parameters.Add("@UnsoldItemID", SqlDbType.BigInt).Value = dr["UnsoldItemID"];
                        sqlCommand.ExecuteNonQuery();

                        dr["Outcome"] = "Returned";
                        dr["ItemDonatedTo"] = DBNull.Value;
                    }     
                }

                MessageBox.Show("Items have been set to: 'Returned' ", "Return Item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Error!");
            }
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Moves selected records back into Items: each row is inserted into Items from its stored
        /// values, then deleted from UnsoldItems and from the table.
        /// </summary>
        private void button_RestoreToInventory_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Restore to Inventory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            bool bUpdateDates = false;

            // Yes resets the added date to today and recomputes the finalize date; No keeps the
            // stored dates.
            DialogResult dialogResult = MessageBox.Show("Do you wish to update the Added and Finalize dates?", "Restore to Inventory", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
                bUpdateDates = true;

            // Holds the SKU of the row being processed, so a duplicate-key error can name the SKU
            // that failed.
            string itemSKUExists = "";
            this.Cursor = Cursors.WaitCursor;

            // Despite its name, this counts rows that pass the "N/A" check and are restored; rows
            // skipped by that check are the ones counted as not restorable.
            int iArchivedItemsCount = 0;
            int iSelectedItemsCount = dataGridView1.SelectedRows.Count;
          
            List<DataRow> listOfDataRows = new List<DataRow>();

            foreach (DataGridViewRow dgvr in dataGridView1.SelectedRows)
            {
                listOfDataRows.Add(((DataRowView)dgvr.DataBoundItem).Row);
            }

           try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    cn.Open();

                    foreach (DataRow dr in listOfDataRows)
                    {
                        // Rows whose ItemTaxable is "N/A" lack the item values the insert needs
                        // and are skipped without changing anything.
                        if (dr["ItemTaxable"].ToString() == "N/A")
                        {
                            //Archived reporting items without values can not be restored.
                            continue;
                        }

                        iArchivedItemsCount++;
                        itemSKUExists = dr["ItemSKU"].ToString();

                        // These defaults are used only when bUpdateDates is true; otherwise the
                        // stored dates go into the insert.
                        DateTime newDateAdded = new DateTime();
                        DateTime newDateFinalize = new DateTime();

                        if (bUpdateDates == true)
                        {
                            newDateAdded = DateTime.Today;
                            // For example, with DaysToFinalizeItems = 30, the finalize date
                            // becomes today plus 30 days.
                            newDateFinalize = DateTime.Today.AddDays(Convert.ToInt16(dr["DaysToFinalizeItems"]));
                        }

                        //---
                        SqlCommand sqlCommand = new SqlCommand("INSERT INTO Items "
                            + " (ItemPermanent, ItemNonDiscountable, ItemAddedDate, ItemFinalizeDate, ItemSKU, ItemName,"
                            + "  DiscountTimetableID, Category1ID, Category2ID, Category3ID,"
                            + "  ItemExtraInfo, ItemShowExtraInfo, ItemHyperlink, ItemShowHyperlink, ItemTaxable,"
                            + "  ItemCost, ItemPrice, ItemQuantity,"
                            + "  ItemReorderPoint, ItemReorderDate, ItemQtyReordered, SupplierItemSKU, LastQuantityAdded, ItemNotSoldResult,"
                            + "  ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent, IsSupplierItem,"
                            + "  ShowInWebCatalog, ShowExtraInfoWebCatalog, SellWithSKUList, PriceTagPrinted,"
                            + "  StockCheckQuantity, ImageUploaded, ItemWeight, ItemInStorage, StoreID, ConsignorSupplierID"
                            + ")"
                            + " VALUES"
                            + " (@ItemPermanent,@ItemNonDiscountable,@ItemAddedDate,@ItemFinalizeDate,@ItemSKU,@ItemName,"
                            + "  @DiscountTimetableID,@Category1ID,@Category2ID,@Category3ID,"
                            + "  @ItemExtraInfo,@ItemShowExtraInfo,@ItemHyperlink,@ItemShowHyperlink,@ItemTaxable, "
                            + "  @ItemCost,@ItemPrice,@ItemQuantity,"
                            + "  @ItemReorderPoint,@ItemReorderDate,@ItemQtyReordered,@SupplierItemSKU,@LastQuantityAdded,@ItemNotSoldResult,"
                            + "  @ConsignorSharePercent,@ConsignorShareCurrency,@StoreBuyerFeePercent,@IsSupplierItem,"
                            + "  @ShowInWebCatalog,@ShowExtraInfoWebCatalog,@SellWithSKUList,@PriceTagPrinted,"
                            + "  @StockCheckQuantity,@ImageUploaded,@ItemWeight,@ItemInStorage,@StoreID,@ConsignorSupplierID"
                            + ")", cn);
                        //----
                        sqlCommand.Parameters.Add("@ItemPermanent", SqlDbType.Bit).Value = dr["ItemPermanent"];
                        sqlCommand.Parameters.Add("@ItemNonDiscountable", SqlDbType.Bit).Value = dr["ItemNonDiscountable"];
                        // The conditional picks the fresh date or the row's stored value for each
                        // of the two date parameters.
                        sqlCommand.Parameters.Add("@ItemAddedDate", SqlDbType.Date).Value = bUpdateDates == true ? newDateAdded : dr["ItemAddedDate"];
                        sqlCommand.Parameters.Add("@ItemFinalizeDate", SqlDbType.Date).Value = bUpdateDates == true ? newDateFinalize : dr["ItemFinalizeDate"];
                        sqlCommand.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = dr["ItemSKU"];
                        sqlCommand.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = dr["ItemName"];
                        sqlCommand.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = dr["DiscountTimetableID"];
                        sqlCommand.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = dr["Category1ID"];
                        sqlCommand.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = dr["Category2ID"];
                        sqlCommand.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = dr["Category3ID"];
                        sqlCommand.Parameters.Add("@ItemExtraInfo", SqlDbType.VarChar).Value = dr["ItemExtraInfo"];
                        sqlCommand.Parameters.Add("@ItemShowExtraInfo", SqlDbType.Bit).Value = dr["ItemShowExtraInfo"];
                        sqlCommand.Parameters.Add("@ItemHyperlink", SqlDbType.VarChar).Value = dr["ItemHyperlink"];
                        sqlCommand.Parameters.Add("@ItemShowHyperlink", SqlDbType.Bit).Value = dr["ItemShowHyperlink"];
                        sqlCommand.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = dr["ItemTaxable"];
                        sqlCommand.Parameters.Add("@ItemCost", SqlDbType.Decimal).Value = dr["ItemCost"];
                        sqlCommand.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = dr["ItemPrice"];
                        sqlCommand.Parameters.Add("@ItemQuantity", SqlDbType.Int).Value = dr["ItemQuantity"];
                        sqlCommand.Parameters.Add("@ItemReorderPoint", SqlDbType.Int).Value = dr["ItemReorderPoint"];
                        sqlCommand.Parameters.Add("@ItemReorderDate", SqlDbType.DateTime).Value = dr["ItemReorderDate"];
                        sqlCommand.Parameters.Add("@ItemQtyReordered", SqlDbType.Int).Value = dr["ItemQtyReordered"];
                        sqlCommand.Parameters.Add("@SupplierItemSKU", SqlDbType.VarChar).Value = dr["SupplierItemSKU"];
                        sqlCommand.Parameters.Add("@LastQuantityAdded", SqlDbType.SmallInt).Value = dr["LastQuantityAdded"];
                        sqlCommand.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = dr["ItemNotSoldResult"];
                        sqlCommand.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = dr["ConsignorSharePercent"];
                        sqlCommand.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = dr["ConsignorShareCurrency"];
                        sqlCommand.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = dr["StoreBuyerFeePercent"];
                        sqlCommand.Parameters.Add("@IsSupplierItem", SqlDbType.Bit).Value = dr["IsSupplierItem"];
                        sqlCommand.Parameters.Add("@ShowInWebCatalog", SqlDbType.Bit).Value = dr["ShowInWebCatalog"];
                        sqlCommand.Parameters.Add("@ShowExtraInfoWebCatalog", SqlDbType.Bit).Value = dr["ShowExtraInfoWebCatalog"];
                        sqlCommand.Parameters.Add("@SellWithSKUList", SqlDbType.VarChar).Value = dr["SellWithSKUList"];
                        sqlCommand.Parameters.Add("@PriceTagPrinted", SqlDbType.Bit).Value = dr["PriceTagPrinted"];
                        sqlCommand.Parameters.Add("@StockCheckQuantity", SqlDbType.SmallInt).Value = dr["StockCheckQuantity"];
                        sqlCommand.Parameters.Add("@ImageUploaded", SqlDbType.Bit).Value = dr["ImageUploaded"];
                        sqlCommand.Parameters.Add("@ItemWeight", SqlDbType.Decimal).Value = dr["ItemWeight"];
                        sqlCommand.Parameters.Add("@ItemInStorage", SqlDbType.Bit).Value = dr["ItemInStorage"];
                        sqlCommand.Parameters.Add("@StoreID", SqlDbType.TinyInt).Value = dr["StoreID"];
                        sqlCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];

                        // The insert runs before the delete, so an insert failure such as a
                        // duplicate SKU leaves that record in UnsoldItems and stops the loop.
                        sqlCommand.ExecuteNonQuery();

                        //Delete from UnsoldItems
                        SqlCommand sqlCommand2 = new SqlCommand("DELETE FROM UnsoldItems WHERE UnsoldItemID=@UnsoldItemID", cn);
                        sqlCommand2.Parameters.Add("@UnsoldItemID", SqlDbType.BigInt).Value = dr["UnsoldItemID"];
                        sqlCommand2.ExecuteNonQuery();

                        dr.Delete();
                        dr.AcceptChanges();
                    }
                }

                // With 5 rows selected: 5 restored shows the success message, 0 restored shows the
                // cannot-restore message, and 3 restored shows success plus "2 item/s could not be
                // restored".
                if (iArchivedItemsCount == iSelectedItemsCount)
                {
                    MessageBox.Show("Item/s restored to inventory.", "Restore to Inventory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    if (iArchivedItemsCount == 0)
                    {
                        MessageBox.Show("The item/s selected can not be restored (donated/returned from an older version).", "Restore to Inventory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
               
                        int iNotArchivedItemsCount=iSelectedItemsCount-iArchivedItemsCount;
                        MessageBox.Show("Item/s restored to inventory."
                                 + "\n\n"
                                 + "NOTE!\n"
                                 + iNotArchivedItemsCount + " item/s could not be restored (donated/returned from an older version)."
                                 , "Restore to Inventory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                
                
            }
            catch (SqlException err)
            {
                // 2601 is SQL Server's duplicate-key error for a unique index, raised here when
                // the SKU already exists in Items.
                if (err.Number == 2601)     //Duplicates in Items.ItemSKU
                   MessageBox.Show("SKU " + itemSKUExists + " is already used in Inventory.  ", "Restore Item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(err.Message, "Error!");
            }


            // Reset after both the summary and the error path.
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Applies the saved window bounds and column layout, then hooks the events that save later
        /// changes.
        /// </summary>
        private void FormatWindowAndGrid()
        {
            try
            {
                // The stored text is "state,left,top,width,height". A state of 2
                // (FormWindowState.Maximized) maximizes the window and ignores the bounds.
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowReviewReturnedDonatedItems"].ToString().Split(',')[0]) == 2)
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowReviewReturnedDonatedItems"].ToString().Split(',')[1]);
                    Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowReviewReturnedDonatedItems"].ToString().Split(',')[2]);
                    Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowReviewReturnedDonatedItems"].ToString().Split(',')[3]);
                    Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowReviewReturnedDonatedItems"].ToString().Split(',')[4]);
                }

                // The stored text is "name,displayIndex,width" entries joined by ':', as written
                // by SaveDGVColumnPositionWidth, for example
                // "dgv_Outcome,1,100:dgv_ItemSKU,0,150". Empty text keeps the designer layout.
                String gridOrder = Form1.myDT_Options.Rows[0]["GridReviewReturnedDonatedItems"].ToString();
                if (gridOrder != "")
                {
                    //--- created enough sized array
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];
                    //----
                    String[] strArr3 = gridOrder.Split(':');
                    // Entries are matched to columns by name, so an entry for a column that no
                    // longer exists is simply ignored.
                    foreach (String str3 in strArr3)
                    {
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                        {
                            if (dataGridView1.Columns[i].Name == str3.Split(',')[0])
                            {
                                //---- set array, to help with checking the index sequence
                                classCDICE.columnIndexes[Convert.ToInt32(str3.Split(',')[1])] = dataGridView1.Columns[i].Index;
                                //----
                                dataGridView1.Columns[i].DisplayIndex = Convert.ToInt16(str3.Split(',')[1]);
                                // Any parse error or out-of-range index falls to the empty catch
                                // below, and the rest of the saved layout is not applied.
                                dataGridView1.Columns[i].Width = Convert.ToInt16(str3.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }

            }
            catch { }
            //---
            dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnWidthChanged);
            //---
            dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnDisplayIndexChanged);
        }

        /// <summary>
        /// Each width change rewrites the whole layout to the options file.
        /// </summary>
        void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SaveDGVColumnPositionWidth();
        }

        void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            //will only save when the event on all the columns are done, avoiding saving multiple times when only 1 is enough.
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVColumnPositionWidth();
            }
        }

        /// <summary>
        /// Serializes every column as name, display index and width, writes it to the options XML
        /// file, and mirrors it into Form1.myDT_Options so reopening the form in the same session
        /// sees it.
        /// </summary>
        private void SaveDGVColumnPositionWidth()
        {
            String gridOrder = "";
            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                gridOrder = gridOrder + col.Name + "," + col.DisplayIndex + "," + col.Width + ":";
            }
            //-----
            try
            {
                // If the node is missing from the file, SelectSingleNode returns null and the
                // assignment throws; the catch shows the message and the in-memory option is left
                // unchanged.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Form1.localOptionsFile);
                XmlNode xmlListingSettings = xmlDoc.SelectSingleNode("/NewDataSet/Options/GridReviewReturnedDonatedItems");
                // The trailing ':' is trimmed so the stored string splits into exactly one entry
                // per column.
                xmlListingSettings.InnerText = gridOrder.TrimEnd(':');
                if (xmlDoc.HasChildNodes)
                {
                    xmlDoc.Save(Form1.localOptionsFile);
                }
                //update current form value
                Form1.myDT_Options.Rows[0]["GridReviewReturnedDonatedItems"] = gridOrder.TrimEnd(':');
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }


        /// <summary>
        /// Saves window state and bounds in the same five-field format FormatWindowAndGrid reads.
        /// </summary>
        private void ReviewReturnedDonatedItems_FormClosing(object sender, FormClosingEventArgs e)
        {
            // WindowState converts to 0 (Normal), 1 (Minimized) or 2 (Maximized). Only Minimized
            // is skipped, so a minimized window keeps its previous saved position.
            if (Convert.ToInt16(WindowState) == (int)FormWindowState.Minimized)  //do not save location if minimized.
                return;

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Form1.localOptionsFile);
                XmlNode xmlListingSettings = xmlDoc.SelectSingleNode("/NewDataSet/Options/WindowReviewReturnedDonatedItems");
                // When maximized, the bounds saved are the maximized ones, but on reload state 2
                // maximizes again and they are not applied.
                xmlListingSettings.InnerText = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();
                if (xmlDoc.HasChildNodes == true)
                {
                    xmlDoc.Save(Form1.localOptionsFile);
                }
                //update current form value
                Form1.myDT_Options.Rows[0]["WindowReviewReturnedDonatedItems"] = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// While the list is open, typed keys are discarded and the selection is cleared. Retrieve
        /// then does nothing until an account is picked with the mouse.
        /// </summary>
        private void comboBox_ConsignorsSuppliers_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (comboBox_ConsignorsSuppliers.DroppedDown)
            {
                e.Handled = true;

                MessageBox.Show("Mouse selection only when drop-down open. ", "Drop-Down Selection", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                comboBox_ConsignorsSuppliers.SelectedIndex = -1;
                comboBox_ConsignorsSuppliers.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Opens the note editor for exactly one selected record and copies the edited text into
        /// its row.
        /// </summary>
        private void button_EditRDNote_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 1 || dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please select ONE item.", "Edit Note", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
          
            NotesEdit myNotesEdit = new NotesEdit();
           
            // The editor is given the record's UnsoldItemID.
            myNotesEdit.unsoldItemsID = Convert.ToInt64(((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row["UnsoldItemID"]);
          
            // The text box value is copied back whatever result the dialog returned; the grid then
            // shows it in the R/D Note column.
            myNotesEdit.ShowDialog();
            
            ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row["UnsoldItemNote"] = myNotesEdit.textBox_Notes.Text;

            myNotesEdit.Dispose();
        }

        /// <summary>
        /// Releases the designer components, including the context menu, before the base form is
        /// disposed.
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
        /// Builds the designer layout. A top panel holds the account combo box, action buttons and
        /// outcome radio buttons; the date radio buttons sit in their own group box, so each set
        /// allows one choice. The read-only, full-row-select grid fills the rest. Its twelve
        /// columns bind by DataPropertyName to the query's columns. Outcome shows in bold crimson,
        /// a null Donated To shows "N/R", and Cost and Price use two decimals. The grid's context
        /// menu offers select, deselect and clearing from the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviewReturnedDonatedItems));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_RetrieveDonatedItems = new System.Windows.Forms.Button();
            this.comboBox_ConsignorsSuppliers = new System.Windows.Forms.ComboBox();
            this.lb_EndDate = new System.Windows.Forms.Label();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.lb_StartDate = new System.Windows.Forms.Label();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.button_PrintReport = new System.Windows.Forms.Button();
            this.radioButton_FilterByItemAddedDate = new System.Windows.Forms.RadioButton();
            this.radioButton_FilterByItemLeftDate = new System.Windows.Forms.RadioButton();
            this.radioButton_NoDateFilter = new System.Windows.Forms.RadioButton();
            this.button_DeleteItemRecord = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_ReturnedAndDonated = new System.Windows.Forms.RadioButton();
            this.radioButton_DonatedOnly = new System.Windows.Forms.RadioButton();
            this.radioButton_ReturnedOnly = new System.Windows.Forms.RadioButton();
            this.button_MoveToDonated = new System.Windows.Forms.Button();
            this.button_MoveToReturned = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_RestoreToInventory = new System.Windows.Forms.Button();
            this.dgv_ConsignorSupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Outcome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemDonatedTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemLeftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_UnsoldItemNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemExtraInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemAddedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_EditRDNote = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.dgv_ConsignorSupplierName,
            this.dgv_Outcome,
            this.dgv_ItemDonatedTo,
            this.dgv_ItemLeftDate,
            this.dgv_UnsoldItemNote,
            this.dgv_ItemName,
            this.dgv_ItemExtraInfo,
            this.dgv_ItemSKU,
            this.dgv_ItemAddedDate,
            this.dgv_ItemCost,
            this.dgv_ItemPrice,
            this.dgv_ItemQuantity});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 137);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1008, 545);
            this.dataGridView1.TabIndex = 14;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.deselectAllToolStripMenuItem,
            this.toolStripSeparator1,
            this.clearAllToolStripMenuItem,
            this.clearSelectedToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip_LongList";
            this.contextMenuStrip.Size = new System.Drawing.Size(204, 98);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenu_LongList_Click);
            // 
            // deselectAllToolStripMenuItem
            // 
            this.deselectAllToolStripMenuItem.Name = "deselectAllToolStripMenuItem";
            this.deselectAllToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.deselectAllToolStripMenuItem.Text = "Deselect All";
            this.deselectAllToolStripMenuItem.Click += new System.EventHandler(this.deselectAllToolStripMenu_LongList_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // clearAllToolStripMenuItem
            // 
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            this.clearAllToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.clearAllToolStripMenuItem.Text = "Clear All (from list)";
            this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.clearAllToolStripMenu_LongList_Click);
            // 
            // clearSelectedToolStripMenuItem
            // 
            this.clearSelectedToolStripMenuItem.Name = "clearSelectedToolStripMenuItem";
            this.clearSelectedToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.clearSelectedToolStripMenuItem.Text = "Clear Selected (from list)";
            this.clearSelectedToolStripMenuItem.Click += new System.EventHandler(this.clearSelectedToolStripMenu_LongList_Click);
            // 
            // btn_RetrieveDonatedItems
            // 
            this.btn_RetrieveDonatedItems.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_RetrieveDonatedItems.Location = new System.Drawing.Point(162, 58);
            this.btn_RetrieveDonatedItems.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_RetrieveDonatedItems.Name = "btn_RetrieveDonatedItems";
            this.btn_RetrieveDonatedItems.Size = new System.Drawing.Size(106, 28);
            this.btn_RetrieveDonatedItems.TabIndex = 16;
            this.btn_RetrieveDonatedItems.Text = "Retrieve";
            this.btn_RetrieveDonatedItems.UseVisualStyleBackColor = true;
            this.btn_RetrieveDonatedItems.Click += new System.EventHandler(this.btn_RetrieveDonatedItems_Click);
            // 
            // comboBox_ConsignorsSuppliers
            // 
            this.comboBox_ConsignorsSuppliers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_ConsignorsSuppliers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_ConsignorsSuppliers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_ConsignorsSuppliers.FormattingEnabled = true;
            this.comboBox_ConsignorsSuppliers.IntegralHeight = false;
            this.comboBox_ConsignorsSuppliers.Location = new System.Drawing.Point(18, 15);
            this.comboBox_ConsignorsSuppliers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_ConsignorsSuppliers.MaxDropDownItems = 40;
            this.comboBox_ConsignorsSuppliers.Name = "comboBox_ConsignorsSuppliers";
            this.comboBox_ConsignorsSuppliers.Size = new System.Drawing.Size(250, 24);
            this.comboBox_ConsignorsSuppliers.TabIndex = 15;
            this.comboBox_ConsignorsSuppliers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ConsignorsSuppliers_KeyPress);
            // 
            // lb_EndDate
            // 
            this.lb_EndDate.AutoSize = true;
            this.lb_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_EndDate.Location = new System.Drawing.Point(132, 63);
            this.lb_EndDate.Name = "lb_EndDate";
            this.lb_EndDate.Size = new System.Drawing.Size(53, 16);
            this.lb_EndDate.TabIndex = 6;
            this.lb_EndDate.Text = "End Date";
            // 
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Checked = false;
            this.dateTimePicker_EndDate.CustomFormat = "";
            this.dateTimePicker_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(134, 79);
            this.dateTimePicker_EndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(115, 20);
            this.dateTimePicker_EndDate.TabIndex = 3;
            // 
            // lb_StartDate
            // 
            this.lb_StartDate.AutoSize = true;
            this.lb_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_StartDate.Location = new System.Drawing.Point(132, 18);
            this.lb_StartDate.Name = "lb_StartDate";
            this.lb_StartDate.Size = new System.Drawing.Size(61, 16);
            this.lb_StartDate.TabIndex = 4;
            this.lb_StartDate.Text = "Start Date";
            // 
            // dateTimePicker_StartDate
            // 
            this.dateTimePicker_StartDate.Checked = false;
            this.dateTimePicker_StartDate.CustomFormat = "";
            this.dateTimePicker_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_StartDate.Location = new System.Drawing.Point(134, 34);
            this.dateTimePicker_StartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.Size = new System.Drawing.Size(115, 20);
            this.dateTimePicker_StartDate.TabIndex = 2;
            // 
            // button_PrintReport
            // 
            this.button_PrintReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_PrintReport.Location = new System.Drawing.Point(772, 95);
            this.button_PrintReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_PrintReport.Name = "button_PrintReport";
            this.button_PrintReport.Size = new System.Drawing.Size(130, 26);
            this.button_PrintReport.TabIndex = 18;
            this.button_PrintReport.Text = "Print Report";
            this.button_PrintReport.UseVisualStyleBackColor = true;
            this.button_PrintReport.Click += new System.EventHandler(this.button_PrintReport_Click);
            // 
            // radioButton_FilterByItemAddedDate
            // 
            this.radioButton_FilterByItemAddedDate.AutoSize = true;
            this.radioButton_FilterByItemAddedDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_FilterByItemAddedDate.Location = new System.Drawing.Point(21, 52);
            this.radioButton_FilterByItemAddedDate.Name = "radioButton_FilterByItemAddedDate";
            this.radioButton_FilterByItemAddedDate.Size = new System.Drawing.Size(83, 20);
            this.radioButton_FilterByItemAddedDate.TabIndex = 20;
            this.radioButton_FilterByItemAddedDate.Text = "Added Date";
            this.radioButton_FilterByItemAddedDate.UseVisualStyleBackColor = true;
            // 
            // radioButton_FilterByItemLeftDate
            // 
            this.radioButton_FilterByItemLeftDate.AutoSize = true;
            this.radioButton_FilterByItemLeftDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_FilterByItemLeftDate.Location = new System.Drawing.Point(21, 76);
            this.radioButton_FilterByItemLeftDate.Name = "radioButton_FilterByItemLeftDate";
            this.radioButton_FilterByItemLeftDate.Size = new System.Drawing.Size(74, 20);
            this.radioButton_FilterByItemLeftDate.TabIndex = 21;
            this.radioButton_FilterByItemLeftDate.Text = "Left Date";
            this.radioButton_FilterByItemLeftDate.UseVisualStyleBackColor = true;
            // 
            // radioButton_NoDateFilter
            // 
            this.radioButton_NoDateFilter.AutoSize = true;
            this.radioButton_NoDateFilter.Checked = true;
            this.radioButton_NoDateFilter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_NoDateFilter.Location = new System.Drawing.Point(21, 28);
            this.radioButton_NoDateFilter.Name = "radioButton_NoDateFilter";
            this.radioButton_NoDateFilter.Size = new System.Drawing.Size(96, 20);
            this.radioButton_NoDateFilter.TabIndex = 22;
            this.radioButton_NoDateFilter.TabStop = true;
            this.radioButton_NoDateFilter.Text = "No Date Filter";
            this.radioButton_NoDateFilter.UseVisualStyleBackColor = true;
            // 
            // button_DeleteItemRecord
            // 
            this.button_DeleteItemRecord.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_DeleteItemRecord.Location = new System.Drawing.Point(772, 15);
            this.button_DeleteItemRecord.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_DeleteItemRecord.Name = "button_DeleteItemRecord";
            this.button_DeleteItemRecord.Size = new System.Drawing.Size(130, 26);
            this.button_DeleteItemRecord.TabIndex = 23;
            this.button_DeleteItemRecord.Text = "Delete Records";
            this.button_DeleteItemRecord.UseVisualStyleBackColor = true;
            this.button_DeleteItemRecord.Click += new System.EventHandler(this.button_DeleteItemRecord_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_NoDateFilter);
            this.groupBox1.Controls.Add(this.radioButton_FilterByItemAddedDate);
            this.groupBox1.Controls.Add(this.radioButton_FilterByItemLeftDate);
            this.groupBox1.Controls.Add(this.dateTimePicker_StartDate);
            this.groupBox1.Controls.Add(this.lb_StartDate);
            this.groupBox1.Controls.Add(this.dateTimePicker_EndDate);
            this.groupBox1.Controls.Add(this.lb_EndDate);
            this.groupBox1.Location = new System.Drawing.Point(301, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 112);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Date Filter";
            // 
            // radioButton_ReturnedAndDonated
            // 
            this.radioButton_ReturnedAndDonated.AutoSize = true;
            this.radioButton_ReturnedAndDonated.Checked = true;
            this.radioButton_ReturnedAndDonated.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_ReturnedAndDonated.Location = new System.Drawing.Point(18, 102);
            this.radioButton_ReturnedAndDonated.Name = "radioButton_ReturnedAndDonated";
            this.radioButton_ReturnedAndDonated.Size = new System.Drawing.Size(138, 20);
            this.radioButton_ReturnedAndDonated.TabIndex = 29;
            this.radioButton_ReturnedAndDonated.TabStop = true;
            this.radioButton_ReturnedAndDonated.Text = "Returned and Donated";
            this.radioButton_ReturnedAndDonated.UseVisualStyleBackColor = true;
            // 
            // radioButton_DonatedOnly
            // 
            this.radioButton_DonatedOnly.AutoSize = true;
            this.radioButton_DonatedOnly.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_DonatedOnly.Location = new System.Drawing.Point(18, 80);
            this.radioButton_DonatedOnly.Name = "radioButton_DonatedOnly";
            this.radioButton_DonatedOnly.Size = new System.Drawing.Size(93, 20);
            this.radioButton_DonatedOnly.TabIndex = 27;
            this.radioButton_DonatedOnly.Text = "Donated Only";
            this.radioButton_DonatedOnly.UseVisualStyleBackColor = true;
            // 
            // radioButton_ReturnedOnly
            // 
            this.radioButton_ReturnedOnly.AutoSize = true;
            this.radioButton_ReturnedOnly.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_ReturnedOnly.Location = new System.Drawing.Point(18, 57);
            this.radioButton_ReturnedOnly.Name = "radioButton_ReturnedOnly";
            this.radioButton_ReturnedOnly.Size = new System.Drawing.Size(97, 20);
            this.radioButton_ReturnedOnly.TabIndex = 28;
            this.radioButton_ReturnedOnly.Text = "Returned Only";
            this.radioButton_ReturnedOnly.UseVisualStyleBackColor = true;
            // 
            // button_MoveToDonated
            // 
            this.button_MoveToDonated.Location = new System.Drawing.Point(597, 15);
            this.button_MoveToDonated.Name = "button_MoveToDonated";
            this.button_MoveToDonated.Size = new System.Drawing.Size(130, 26);
            this.button_MoveToDonated.TabIndex = 30;
            this.button_MoveToDonated.Text = "Move to Donated";
            this.button_MoveToDonated.UseVisualStyleBackColor = true;
            this.button_MoveToDonated.Click += new System.EventHandler(this.button_MoveToDonated_Click);
            // 
            // button_MoveToReturned
            // 
            this.button_MoveToReturned.Location = new System.Drawing.Point(597, 55);
            this.button_MoveToReturned.Name = "button_MoveToReturned";
            this.button_MoveToReturned.Size = new System.Drawing.Size(130, 26);
            this.button_MoveToReturned.TabIndex = 31;
            this.button_MoveToReturned.Text = "Move to Returned";
            this.button_MoveToReturned.UseVisualStyleBackColor = true;
            this.button_MoveToReturned.Click += new System.EventHandler(this.button_MoveToReturned_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_EditRDNote);
            this.panel1.Controls.Add(this.button_RestoreToInventory);
            this.panel1.Controls.Add(this.comboBox_ConsignorsSuppliers);
            this.panel1.Controls.Add(this.button_DeleteItemRecord);
            this.panel1.Controls.Add(this.button_MoveToReturned);
            this.panel1.Controls.Add(this.btn_RetrieveDonatedItems);
            this.panel1.Controls.Add(this.button_MoveToDonated);
            this.panel1.Controls.Add(this.button_PrintReport);
            this.panel1.Controls.Add(this.radioButton_ReturnedAndDonated);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.radioButton_DonatedOnly);
            this.panel1.Controls.Add(this.radioButton_ReturnedOnly);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 137);
            this.panel1.TabIndex = 15;
            // 
            // button_RestoreToInventory
            // 
            this.button_RestoreToInventory.Location = new System.Drawing.Point(597, 95);
            this.button_RestoreToInventory.Name = "button_RestoreToInventory";
            this.button_RestoreToInventory.Size = new System.Drawing.Size(130, 26);
            this.button_RestoreToInventory.TabIndex = 32;
            this.button_RestoreToInventory.Text = "Restore to Inventory";
            this.button_RestoreToInventory.UseVisualStyleBackColor = true;
            this.button_RestoreToInventory.Click += new System.EventHandler(this.button_RestoreToInventory_Click);
            // 
            // dgv_ConsignorSupplierName
            // 
            this.dgv_ConsignorSupplierName.DataPropertyName = "ConsignorSupplierName";
            this.dgv_ConsignorSupplierName.HeaderText = "Consignor/Supplier";
            this.dgv_ConsignorSupplierName.Name = "dgv_ConsignorSupplierName";
            this.dgv_ConsignorSupplierName.ReadOnly = true;
            this.dgv_ConsignorSupplierName.Width = 200;
            // 
            // dgv_Outcome
            // 
            this.dgv_Outcome.DataPropertyName = "Outcome";
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Crimson;
            this.dgv_Outcome.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Outcome.HeaderText = "Outcome";
            this.dgv_Outcome.Name = "dgv_Outcome";
            this.dgv_Outcome.ReadOnly = true;
            // 
            // dgv_ItemDonatedTo
            // 
            this.dgv_ItemDonatedTo.DataPropertyName = "ItemDonatedTo";
            dataGridViewCellStyle2.NullValue = "N/R";
            this.dgv_ItemDonatedTo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_ItemDonatedTo.HeaderText = "Donated To";
            this.dgv_ItemDonatedTo.Name = "dgv_ItemDonatedTo";
            this.dgv_ItemDonatedTo.ReadOnly = true;
            this.dgv_ItemDonatedTo.Width = 160;
            // 
            // dgv_ItemLeftDate
            // 
            this.dgv_ItemLeftDate.DataPropertyName = "ItemLeftDate";
            this.dgv_ItemLeftDate.HeaderText = "Left Date";
            this.dgv_ItemLeftDate.Name = "dgv_ItemLeftDate";
            this.dgv_ItemLeftDate.ReadOnly = true;
            this.dgv_ItemLeftDate.Width = 120;
            // 
            // dgv_UnsoldItemNote
            // 
            this.dgv_UnsoldItemNote.DataPropertyName = "UnsoldItemNote";
            this.dgv_UnsoldItemNote.HeaderText = "R/D Note";
            this.dgv_UnsoldItemNote.Name = "dgv_UnsoldItemNote";
            this.dgv_UnsoldItemNote.ReadOnly = true;
            // 
            // dgv_ItemName
            // 
            this.dgv_ItemName.DataPropertyName = "ItemName";
            this.dgv_ItemName.HeaderText = "Item Name";
            this.dgv_ItemName.Name = "dgv_ItemName";
            this.dgv_ItemName.ReadOnly = true;
            this.dgv_ItemName.Width = 200;
            // 
            // dgv_ItemExtraInfo
            // 
            this.dgv_ItemExtraInfo.DataPropertyName = "ItemExtraInfo";
            this.dgv_ItemExtraInfo.HeaderText = "Extra Info";
            this.dgv_ItemExtraInfo.Name = "dgv_ItemExtraInfo";
            this.dgv_ItemExtraInfo.ReadOnly = true;
            // 
            // dgv_ItemSKU
            // 
            this.dgv_ItemSKU.DataPropertyName = "ItemSKU";
            this.dgv_ItemSKU.HeaderText = "SKU";
            this.dgv_ItemSKU.Name = "dgv_ItemSKU";
            this.dgv_ItemSKU.ReadOnly = true;
            this.dgv_ItemSKU.Width = 150;
            // 
            // dgv_ItemAddedDate
            // 
            this.dgv_ItemAddedDate.DataPropertyName = "ItemAddedDate";
            this.dgv_ItemAddedDate.HeaderText = "Added Date";
            this.dgv_ItemAddedDate.Name = "dgv_ItemAddedDate";
            this.dgv_ItemAddedDate.ReadOnly = true;
            this.dgv_ItemAddedDate.Width = 140;
            // 
            // dgv_ItemCost
            // 
            this.dgv_ItemCost.DataPropertyName = "ItemCost";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dgv_ItemCost.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_ItemCost.HeaderText = "Cost";
            this.dgv_ItemCost.Name = "dgv_ItemCost";
            this.dgv_ItemCost.ReadOnly = true;
            this.dgv_ItemCost.Width = 120;
            // 
            // dgv_ItemPrice
            // 
            this.dgv_ItemPrice.DataPropertyName = "ItemPrice";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgv_ItemPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_ItemPrice.HeaderText = "Price";
            this.dgv_ItemPrice.Name = "dgv_ItemPrice";
            this.dgv_ItemPrice.ReadOnly = true;
            this.dgv_ItemPrice.Width = 120;
            // 
            // dgv_ItemQuantity
            // 
            this.dgv_ItemQuantity.DataPropertyName = "ItemQuantity";
            this.dgv_ItemQuantity.HeaderText = "Qty";
            this.dgv_ItemQuantity.Name = "dgv_ItemQuantity";
            this.dgv_ItemQuantity.ReadOnly = true;
            this.dgv_ItemQuantity.Width = 80;
            // 
            // button_EditRDNote
            // 
            this.button_EditRDNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_EditRDNote.Location = new System.Drawing.Point(772, 55);
            this.button_EditRDNote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_EditRDNote.Name = "button_EditRDNote";
            this.button_EditRDNote.Size = new System.Drawing.Size(130, 26);
            this.button_EditRDNote.TabIndex = 33;
            this.button_EditRDNote.Text = "Edit R/D Note";
            this.button_EditRDNote.UseVisualStyleBackColor = true;
            this.button_EditRDNote.Click += new System.EventHandler(this.button_EditRDNote_Click);
            // 
            // ReviewReturnedDonatedItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 682);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReviewReturnedDonatedItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Review Returned/Donated Items";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReviewReturnedDonatedItems_FormClosing);
            this.Load += new System.EventHandler(this.ReturnedDonatedItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

    }


}
