/*
 * Loads consignment inventory into a grid from filter choices on the form, then acts on the rows
 * the user selects there. The search button turns the combo boxes into a WHERE clause, fills a
 * table and either replaces or merges into myDT_Items, which dataGridView1 shows. The delete,
 * add-to-order, copy, date-change and category-change methods all start from
 * dataGridView1.SelectedRows. They write each change to the Items table first and then edit the
 * same in-memory DataRows, so the grid updates without a new query. When the Shopify option is on,
 * deletions and category changes are then passed to a Shopify form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ConsignmentTill
{
    public partial class ReviewInventory : Form
    {
        /// <summary>
        /// Builds the WHERE text in stages. The first switch always adds a base condition, so every
        /// later filter can safely start with " AND". All parameters are bound later whether or not
        /// the text uses them.
        /// </summary>
        private void btn_GetItemsByAccount_Click(object sender, EventArgs e)
        {
            // With no consignor choice there is nothing to query. The cursor has not been changed
            // yet, so this return needs no reset.
            if (comboBox_ConsignorsSuppliers.SelectedValue == null) return;

            Cursor = Cursors.WaitCursor;

            string SQLstring = "";

            // The negative values are group entries in the combo. Any other value is taken as a
            // real ConsignorSupplierID and bound through @ConsignorSupplierID. "-1" uses ItemID IS
            // NOT NULL as a condition that every row with an ItemID meets, so later AND clauses
            // have something to attach to.
            switch (comboBox_ConsignorsSuppliers.SelectedValue.ToString())
            {
                case "-1":  //All
                    SQLstring += " Items.ItemID IS NOT NULL ";
                    break;
                case "-2":  //Consignor Only
                    SQLstring += " Items.IsSupplierItem=0 ";
                    break;
                case "-3":  //IsSupplierItem
                    SQLstring += " Items.IsSupplierItem=1 ";
                    break;
                default:
                    SQLstring += " Items.ConsignorSupplierID=@ConsignorSupplierID ";
                    break;
            }

            // Indexes 1 to 5 are fixed stock filters, and all of them except 5 exclude items in
            // storage. Any other index, including 0, treats the combo's SelectedValue as a
            // ContractID. No filter is added when that value is DBNull.
            switch (comboBox_FilterOption.SelectedIndex)
            {
                case 1:
                    {
                        SQLstring += " AND Items.ItemQuantity>0 AND Items.ItemInStorage=0 ";
                    }
                    break;
                case 2:
                    {
                        SQLstring += " AND Items.ItemQuantity<1 AND Items.ItemInStorage=0 ";
                    }
                    break;
                case 3:
                    {
                        SQLstring += " AND Items.PriceTagPrinted=0 AND Items.ItemInStorage=0 ";
                    }
                    break;
                case 4:
                    {
                        SQLstring += " AND Items.ItemHyperlink IS NOT NULL AND Items.ItemInStorage=0 ";
                    }
                    break;
                case 5:
                    {
                        SQLstring += " AND Items.ItemInStorage=1 ";
                    }
                    break;
                default:
                    if (comboBox_FilterOption.SelectedValue != DBNull.Value)
                    {
                        SQLstring += " AND ConsignorsSuppliers.ContractID=@ContractID AND Items.ItemInStorage=0 ";
                    }
                    break;
            }

            // Index 1 keeps items whose finalize date has been reached. Index 2 keeps those within
            // seven days of it or past it. Index 3 keeps those not yet reached. Example: an item
            // that finalizes six days from today passes index 2 but not index 1. Any other index
            // adds no condition.
            switch (comboBox_FinalizeDate.SelectedIndex)
            {
                case 1:
                    SQLstring += " AND @DateToday >= ItemFinalizeDate ";
                    break;
                case 2:
                    SQLstring += " AND @DateToday >= DATEADD(DAY,-7,ItemFinalizeDate) ";
                    break;
                case 3:
                    SQLstring += " AND @DateToday < ItemFinalizeDate ";
                    break;
            }

            object onSaleDays = DBNull.Value;

            // Index 0 means no age filter. Otherwise the day count is the combo text before its
            // first space, so "30 days" gives "30". That text is sent through the Int parameter
            // @OnSaleDays.
            if (comboBox_OnSaleForOver.SelectedIndex != 0)
            {
                DateTime dt = DateTime.Today;
                // The "s" format writes a sortable date-time text, and Today is midnight. An item
                // qualifies when its added date plus N days falls before the start of today.
                string SqlDate = dt.ToString("s");
                string days = comboBox_OnSaleForOver.Text.Remove(comboBox_OnSaleForOver.Text.IndexOf(' '));

                onSaleDays = days;

                SQLstring += " AND DATEADD(dd,@OnSaleDays,Items.ItemAddedDate) < '" + SqlDate + "' ";
            }

            // The combo's displayed text, not its value, is compared with ItemNotSoldResult.
            if (comboBox_NotSoldResult.SelectedIndex != 0)
            {
                SQLstring += " AND Items.ItemNotSoldResult=@ItemNotSoldResult ";
            }

            if (comboBox_DiscountTimetable.SelectedIndex != 0)
            {
                SQLstring += " AND Items.DiscountTimetableID=@DiscountTimetableID ";
            }

            if (comboBox_Category1.SelectedIndex != 0)
            {
                SQLstring += " AND Items.Category1ID=@Category1ID ";
            }

            if (comboBox_Category2.SelectedIndex != 0)
            {
                SQLstring += " AND Items.Category2ID=@Category2ID ";
            }

            if (comboBox_Category3.SelectedIndex != 0)
            {
                SQLstring += " AND Items.Category3ID=@Category3ID ";
            }

            // @EndDate is bound at the end picker's day plus one day minus one second. The range
            // therefore takes in the whole final day, up to 23:59:59.
            if (checkBox_DateFilter.Checked)
            {
                SQLstring += " AND ItemAddedDate>=@StartDate AND ItemAddedDate<=@EndDate ";
            }

            // RowIndex exists before Fill adds the query's columns. SelectedItemsDataTable later
            // writes grid positions into it. It stays empty for rows that come from the database.
            DataTable myDT = new DataTable();

            myDT.Columns.Add("RowIndex", typeof(Int64));

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // The consignor name expression from Form1.consignorSupplierName is spliced in
                    // as SQL text. DaysOnFloor and the per-item consignor profit are worked out on
                    // the server. The inner join on Active=1 leaves out items of inactive
                    // consignors. Results come oldest-added first.
                    SqlCommand myCommand = new SqlCommand(
                        "SELECT Items.*, DATEDIFF(day,ItemAddedDate,GETDATE()) AS DaysOnFloor, dbo.ConsignorInventoryProfitEach(ItemPrice, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent) AS ConsignorProfitEachItem, " + Form1.consignorSupplierName + " AS ConsignorSupplierName, FirstName, LastName, Company, RegistrationDate, ConsignorNumber, ContractID, ConsignorDefaultSharePercent, WebPassword, MonthlyMembershipFee, YearlyMembershipFee, Address, Phone1, Phone2, Email, LastQuantityAdded, Category1Name, Category2Name, Category3Name, DiscountTimetableName, DiscountTimetable " +
                            "    FROM  Items " +
                            "    JOIN ConsignorsSuppliers ON (Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID) AND ConsignorsSuppliers.Active=1 " +
                            "        LEFT JOIN Categories1 ON (Items.Category1ID=Categories1.Category1ID) " +
                            "     LEFT JOIN Categories2 ON (Items.Category2ID=Categories2.Category2ID) " +
                            "       LEFT JOIN Categories3 ON (Items.Category3ID=Categories3.Category3ID) " +
                            "      LEFT JOIN DiscountTimetables ON (Items.DiscountTimetableID=DiscountTimetables.DiscountTimetableID) " +
                            "     WHERE " + SQLstring + 
                            "    ORDER BY ItemAddedDate", myConnection);

                    // Every parameter is bound for every search. Combo values that are null are
                    // sent as DBNull, so an unused filter still has a valid parameter.
                    myCommand.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_StartDate.Value.Date;
                    myCommand.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    myCommand.Parameters.Add("@DateToday", SqlDbType.DateTime).Value = DateTime.Today;
                    myCommand.Parameters.AddWithValue("@ConsignorSupplierID", comboBox_ConsignorsSuppliers.SelectedValue);
                    myCommand.Parameters.AddWithValue("@ContractID", comboBox_FilterOption.SelectedValue ?? DBNull.Value);
                    myCommand.Parameters.Add("@OnSaleDays", SqlDbType.Int).Value = onSaleDays;
                    myCommand.Parameters.AddWithValue("@ItemNotSoldResult", comboBox_NotSoldResult.Text);
                    myCommand.Parameters.AddWithValue("@DiscountTimetableID", comboBox_DiscountTimetable.SelectedValue ?? DBNull.Value);
                    myCommand.Parameters.AddWithValue("@Category1ID", comboBox_Category1.SelectedValue ?? DBNull.Value);
                    myCommand.Parameters.AddWithValue("@Category2ID", comboBox_Category2.SelectedValue ?? DBNull.Value);
                    myCommand.Parameters.AddWithValue("@Category3ID", comboBox_Category3.SelectedValue ?? DBNull.Value);

                    SqlDataAdapter myDataAdapter = new SqlDataAdapter();
                    myDataAdapter.SelectCommand = myCommand;

                    myDataAdapter.Fill(myDT);
                }

                // The key on ItemID lets Merge match rows by item. An item that is already listed
                // and found again by an appended search updates its row instead of being added a
                // second time.
                myDT.PrimaryKey = new DataColumn[] { myDT.Columns["ItemID"] };

            }
            catch (Exception ex)
            {
                // On any failure the grid keeps its previous contents and only the message is
                // shown.
                MessageBox.Show(ex.Message, "Error!");

                Cursor = Cursors.Default;

                return;
            }

            // An empty result clears the list only when append mode is off. In append mode the
            // earlier results stay visible.
            if (myDT.Rows.Count == 0)
            {
                if (!checkBox_AppendList.Checked)
                {
                    myDT_Items.Clear();
                }

                Cursor = Cursors.Default;

                MessageBox.Show("No items found.", "Inventory Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Append mode merges the new rows into the current list. Otherwise the new table
                // becomes the list bound to the grid.
                if (checkBox_AppendList.Checked)
                {
                    myDT_Items.Merge(myDT);

                    myDT.Dispose();
                }
                else
                {
                    myDT_Items = myDT;

                    myDT.Dispose();
                }
            }

            // Clearing the selection after rebinding means no row starts out selected. The action
            // buttons act only on rows the user picks.
            dataGridView1.DataSource = myDT_Items;

            dataGridView1.ClearSelection();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The order is selection check, confirmation, optional admin password, then the
        /// permanent-item check. Every selected row passes that check before anything is deleted,
        /// and a single permanent item cancels the whole operation.
        /// </summary>
        private void btn_DeleteItems_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select an item first.  ", "Delete Item", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            DialogResult myDialogResult = MessageBox.Show("You clicked the DELETE ITEMS button!\n\nDo you want to proceed?", "WARNING!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (myDialogResult == DialogResult.No)
            {
                return;

            }

            // Row 0 of Form1.myDT_Options holds the store settings. When Form1.demo is set, any
            // entered password is accepted. Cancelling the password dialog also cancels the
            // delete.
            if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["AdminPasswordRequiredToDeleteInventory"]))
            {
                ChangingForm myChangingForm = new ChangingForm();
                myChangingForm.formType = "AdminPassword";

                if (myChangingForm.ShowDialog() == DialogResult.OK)
                {
                    if (!(Form1.demo) && Form1.adminPassWord != myChangingForm.txb_Password.Text)
                    {
                        MessageBox.Show("Sorry, incorrect password entered.\n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            Cursor = Cursors.WaitCursor;

            // Each Shopify entry is built from this table's schema but is kept only in
            // myDataRowList and never added to the table. Each entry carries just the item's
            // ShopifyProductID.
            DataTable myDT_ItemsToSendToShopify = new DataTable();
            myDT_ItemsToSendToShopify.Columns.Add("ShopifyProductID", typeof(string));

            List<DataRow> myDataRowList = new List<DataRow>();
            List<DataRow> myDataRowList2 = new List<DataRow>();

            foreach (DataGridViewRow myDataGridViewRow in dataGridView1.SelectedRows)
            {
                // Rows are collected first and deleted in a separate loop, so deletions that drop
                // rows from the grid do not happen while SelectedRows is being walked.
                DataRow myDataRow = ((DataRowView)myDataGridViewRow.DataBoundItem).Row;

                if (Convert.ToBoolean(myDataRow["ItemPermanent"]))
                {
                    MessageBox.Show("One or more of the items you've selected are designated as Permanent (should not be deleted).\n\nPlease unselect these items and try again. ", "Permanent Item Check", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    Cursor = Cursors.Default;

                    return;
                }

                myDataRowList2.Add(myDataRow);

                DataRow myDataRowToSend = myDT_ItemsToSendToShopify.NewRow();

                // An item with no Shopify ID gives an empty string here, because ToString on
                // DBNull returns "".
                myDataRowToSend["ShopifyProductID"] = myDataRow["ShopifyProductID"].ToString();

                myDataRowList.Add(myDataRowToSend);
            }

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    myConnection.Open();

                    // Each item is deleted by its own command on one open connection. If a delete
                    // fails partway, the earlier deletions stay done, the catch shows the error,
                    // and the Shopify step is skipped.
                    foreach (DataRow myDataRow in myDataRowList2)
                    {
                        SqlCommand myCommand = new SqlCommand(
                            "DELETE FROM Items WHERE ItemID=@ItemID"
                            , myConnection);

                        myCommand.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = myDataRow["ItemID"];

                        myCommand.ExecuteNonQuery();

                        // Delete followed by AcceptChanges removes the row from myDT_Items at once
                        // instead of leaving it marked as deleted, so the grid drops it.
                        myDataRow.Delete();

                        myDataRow.AcceptChanges();
                    }
                }

                // The Shopify form is shown before DeleteProduct receives the list of product IDs
                // collected above.
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"]))
                {
                    Shopify myShopify = new Shopify();
                    myShopify.Show();

                    myShopify.DeleteProduct(myDataRowList);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Each selected item's SKU goes into Form1's SKU box, and GetItemFromDatabase(0) is called
        /// once per item. Items are handled in SelectedRows order.
        /// </summary>
        private void btn_AddItemToOrder_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Add to POS", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            foreach (DataGridViewRow myDataGridViewRow in dataGridView1.SelectedRows)
            {
                DataRow myDataRow = (((DataRowView)myDataGridViewRow.DataBoundItem).Row);

                myForm1.txb_SKUTendered.Text = myDataRow["ItemSKU"].ToString();

                myForm1.GetItemFromDatabase(0);
            }
        }

        /// <summary>
        /// Returns copies of the selected rows in the order they appear in the grid, whatever order
        /// they were selected in. Each source row's grid index is written into its RowIndex column,
        /// and the copy is then sorted on that column. Example: selecting grid rows 7, 2 and 5
        /// gives a table ordered 2, 5, 7.
        /// </summary>
        private DataTable SelectedItemsDataTable()
        {
            Cursor = Cursors.WaitCursor;

            bool zeroQty = false;
            DataTable myDataTable = myDT_Items.Clone();

            foreach (DataGridViewRow myDataGridViewRow in dataGridView1.SelectedRows)
            {
                // A quantity of zero or less only sets a flag. The row is still copied, and the
                // warning is shown once after the loop.
                if (!(Convert.ToInt16(((DataRowView)myDataGridViewRow.DataBoundItem).Row["ItemQuantity"]) > 0))
                {
                    zeroQty = true;
                }

                ((DataRowView)myDataGridViewRow.DataBoundItem).Row["RowIndex"] = myDataGridViewRow.Index;

                // The grid index is written into the row in myDT_Items before ImportRow, so the
                // copy carries it.
                myDataTable.ImportRow(((DataRowView)myDataGridViewRow.DataBoundItem).Row);
            }

            DataView myDV = new DataView(myDataTable);
            myDV.Sort = "RowIndex";

            myDataTable = myDV.ToTable();

            Cursor = Cursors.Default;

            if (zeroQty)
            {
                MessageBox.Show("Note: One or more of the items you've selected have NO QUANTITY.  ", "Zero Qty", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return myDataTable;
        }

        /// <summary>
        /// "Finalize" changes the finalize date, and any other value changes the added date. The
        /// selected rows are captured before the dialog opens. The wait cursor stays set while the
        /// dialog is shown and is reset at the end on every path past the selection check.
        /// </summary>
        private void ChangeDate(string addedOrFinalizeDate)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Update Date", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            Cursor = Cursors.WaitCursor;

            List<DataRow> myDataRowList = new List<DataRow>();

            foreach (DataGridViewRow myDataGridViewRow in dataGridView1.SelectedRows)
            {
                myDataRowList.Add(((DataRowView)myDataGridViewRow.DataBoundItem).Row);
            }

            var changingForm = new ChangingForm();

            if (addedOrFinalizeDate == "Finalize")
            {
                changingForm.formType = "ChangeFinalizeDate";
            }
            else
            {
                changingForm.formType = "ChangeDateAdded";
            }

            if (changingForm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                    {
                        myConnection.Open();

                        // The chosen date is stored with its time part removed, both in the
                        // database and in the grid row.
                        if (addedOrFinalizeDate == "Finalize")
                        {
                            foreach (DataRow myDataRow in myDataRowList)
                            {
                                SqlCommand myCommand = new SqlCommand(
                                    "UPDATE Items SET ItemFinalizeDate=@ItemFinalizeDate WHERE ItemID=@ItemID"
                                    , myConnection);

                                myCommand.Parameters.Add("@ItemFinalizeDate", SqlDbType.DateTime).Value = changingForm.dateTimePicker_Date.Value.Date;
                                myCommand.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = myDataRow["ItemID"];

                                myCommand.ExecuteNonQuery();

                                myDataRow["ItemFinalizeDate"] = changingForm.dateTimePicker_Date.Value.Date;
                            }
                        }
                        else
                        {
                            // Changing the added date also moves the finalize date. The server
                            // sets it to the new added date plus the consignor's
                            // DaysToFinalizeItems. The second SELECT returns that same value, so
                            // the grid row can match without a reload. Example: with
                            // DaysToFinalizeItems of 60, the finalize date becomes 60 days after
                            // the chosen date.
                            foreach (DataRow myDataRow in myDataRowList)
                            {
                                SqlCommand myCommand = new SqlCommand(
                                   "UPDATE Items SET ItemAddedDate=@ItemAddedDate, ItemFinalizeDate=(SELECT DATEADD(day, DaysToFinalizeItems, @ItemAddedDate) FROM ConsignorsSuppliers WHERE ConsignorSupplierID=@ConsignorSupplierID) WHERE ItemID=@ItemID" +
                                   "; SELECT DATEADD(day, DaysToFinalizeItems, @ItemAddedDate) AS ItemFinalizeDate FROM ConsignorsSuppliers WHERE ConsignorSupplierID=@ConsignorSupplierID"
                                    , myConnection);

                                myCommand.Parameters.Add("@ItemAddedDate", SqlDbType.DateTime).Value = changingForm.dateTimePicker_Date.Value.Date;
                                myCommand.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = myDataRow["ItemID"];
                                myCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = myDataRow["ConsignorSupplierID"];

                                using (SqlDataReader myReader = myCommand.ExecuteReader())
                                {
                                    myReader.Read();

                                    myDataRow["ItemAddedDate"] = changingForm.dateTimePicker_Date.Value.Date;
                                    myDataRow["ItemFinalizeDate"] = myReader["ItemFinalizeDate"];
                                    // DaysOnFloor is recomputed locally as whole days from the
                                    // chosen date to today. Example: a date ten days ago gives 10.
                                    myDataRow["DaysOnFloor"] = (DateTime.Today - changingForm.dateTimePicker_Date.Value.Date).TotalDays;
                                }
                            }
                        }
                    }

                    MessageBox.Show("Done.  ", "Item/s Updated", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
            }

            // The dialog is disposed whether the user confirmed or cancelled.
            changingForm.Dispose();

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// For each selected row, builds a SET list covering only the categories whose combo value
        /// is not "0". Category 1 can also bring that category's defaults for share percent, buyer
        /// fee, discount timetable and tax flags. The grid row is updated along with the database.
        /// </summary>
        private void ChangeCategories()
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must first select one or more items.  ", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            var form = new InventoryUpdateCategories();

            if (form.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;

                List<DataRow> myDataRowList = new List<DataRow>();

                foreach (DataGridViewRow myDataGridViewRow in dataGridView1.SelectedRows)
                {
                    myDataRowList.Add(((DataRowView)myDataGridViewRow.DataBoundItem).Row);
                }

                try
                {
                    using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                    {
                        myConnection.Open();

                        foreach (DataRow myDataRow in myDataRowList)
                        {
                            string SQLstring = "";
                            object newDiscountTimetableID = DBNull.Value;

                            // Category 1 is handled first, so it starts the SET list with no
                            // leading comma. Categories 2 and 3 add a comma only when something
                            // comes before them.
                            if (form.comboBox_Category1.SelectedValue.ToString() != "0")
                            {
                                SQLstring = "Category1ID=@Category1ID ";

                                // A DBNull choice blanks the name in the grid. The bound
                                // @Category1ID is then DBNull, so the database column is set to
                                // NULL.
                                myDataRow["Category1Name"] = (form.comboBox_Category1.SelectedValue == DBNull.Value ? "" : form.comboBox_Category1.Text);

                                // The selected combo item's DataRow holds the category's default
                                // share, fee, timetable and tax settings.
                                DataRow myDataRow2 = ((DataRowView)form.comboBox_Category1.SelectedItem).Row;

                                // Share and buyer-fee defaults apply only to consignor items, not
                                // supplier items.
                                if (!Convert.ToBoolean(myDataRow["IsSupplierItem"]))
                                {
                                    if (!(myDataRow2["Category1ConsignorSharePercent"] == DBNull.Value))
                                    {
                                        SQLstring += ", ConsignorSharePercent=@ConsignorSharePercent";

                                        // The new value is written into the grid row first. The
                                        // later AddWithValue reads it from that row, so this is
                                        // the value the UPDATE sends.
                                        myDataRow["ConsignorSharePercent"] = myDataRow2["Category1ConsignorSharePercent"];
                                    }

                                    if (!(myDataRow2["Category1BuyerFeePercent"] == DBNull.Value))
                                    {
                                        SQLstring += ", StoreBuyerFeePercent=@StoreBuyerFeePercent";

                                        myDataRow["StoreBuyerFeePercent"] = myDataRow2["Category1BuyerFeePercent"];
                                    }
                                }

                                // Items marked non-discountable keep their discount timetable.
                                if (!Convert.ToBoolean(myDataRow["ItemNonDiscountable"]))
                                {
                                    if (!(myDataRow2["Category1DiscountTimetableID"] == DBNull.Value))
                                    {
                                        SqlCommand myCommand2 = new SqlCommand("SELECT DiscountTimetableName, DiscountTimetable FROM DiscountTimetables WHERE DiscountTimetableID=@DiscountTimetableID", myConnection);
                                        myCommand2.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = myDataRow2["Category1DiscountTimetableID"];

                                        // The timetable's name and text are read so the grid can
                                        // show them. The reader is closed by its using block
                                        // before the UPDATE runs on the same connection.
                                        using (SqlDataReader myReader2 = myCommand2.ExecuteReader())
                                        {
                                            myReader2.Read();

                                            SQLstring += ", DiscountTimetableID=@DiscountTimetableID";

                                            newDiscountTimetableID = myDataRow2["Category1DiscountTimetableID"];

                                            myDataRow["DiscountTimetableName"] = myReader2["DiscountTimetableName"];
                                            myDataRow["DiscountTimetable"] = myReader2["DiscountTimetable"];
                                        }
                                    }
                                }

                                // ItemTaxable is a text of tax markers, and a category can only
                                // remove markers, never add them. Example: "T1T2" with NoTax1 set
                                // becomes "T2". The column is written only if the text actually
                                // changed.
                                string newTaxableString = myDataRow["ItemTaxable"].ToString();

                                if (Convert.ToBoolean(myDataRow2["Category1NoTax1"]))
                                {
                                    newTaxableString = newTaxableString.Replace("T1", "");
                                }

                                if (Convert.ToBoolean(myDataRow2["Category1NoTax2"]))
                                {
                                    newTaxableString = newTaxableString.Replace("T2", "");
                                }

                                if (newTaxableString != myDataRow["ItemTaxable"].ToString())
                                {
                                    SQLstring += ", ItemTaxable=@ItemTaxable";

                                    myDataRow["ItemTaxable"] = newTaxableString;
                                }
                            }

                            if (form.comboBox_Category2.SelectedValue.ToString() != "0")
                            {
                                SQLstring += (SQLstring == "") ? "Category2ID=@Category2ID " : ", Category2ID=@Category2ID ";

                                myDataRow["Category2Name"] = (form.comboBox_Category2.SelectedValue == DBNull.Value ? "" : form.comboBox_Category2.Text);
                            }

                            if (form.comboBox_Category3.SelectedValue.ToString() != "0")
                            {
                                SQLstring += (SQLstring == "") ? "Category3ID=@Category3ID " : ", Category3ID=@Category3ID ";

                                myDataRow["Category3Name"] = (form.comboBox_Category3.SelectedValue == DBNull.Value ? "" : form.comboBox_Category3.Text);
                            }

                            // One batch applies the update and then reads back the profit that
                            // dbo.ConsignorInventoryProfitEach computes from the stored values.
                            // The grid's profit column therefore matches the server's calculation.
                            SqlCommand myCommand = new SqlCommand("UPDATE Items SET " + SQLstring + " WHERE ItemID=@ItemID; SELECT dbo.ConsignorInventoryProfitEach(ItemPrice, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent) AS ConsignorProfitEachItem FROM Items WHERE ItemID=@ItemID", myConnection);

                            // All parameters are bound every time. The ones the SET list does not
                            // name are sent but unused.
                            myCommand.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = form.comboBox_Category1.SelectedValue;
                            myCommand.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = form.comboBox_Category2.SelectedValue;
                            myCommand.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = form.comboBox_Category3.SelectedValue;
                            myCommand.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = myDataRow["ItemID"];
                            myCommand.Parameters.AddWithValue("@ConsignorSharePercent", myDataRow["ConsignorSharePercent"]);
                            myCommand.Parameters.AddWithValue("@StoreBuyerFeePercent", myDataRow["StoreBuyerFeePercent"]);
                            myCommand.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = newDiscountTimetableID;
                            myCommand.Parameters.AddWithValue("@ItemTaxable", myDataRow["ItemTaxable"]);

                            using (SqlDataReader myDataReader = myCommand.ExecuteReader())
                            {
                                myDataReader.Read();

                                myDataRow["ConsignorProfitEachItem"] = Convert.ToDecimal(myDataReader["ConsignorProfitEachItem"]);

                                myDataRow.EndEdit();
                            }
                        }
                    }

                    MessageBox.Show("Done.  ", "Item/s Updated", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }

                // This runs after the update loop whenever the dialog was confirmed. It passes
                // every selected row with "UpdateCategory1Name".
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"]))
                {
                    Shopify myShopify = new Shopify();
                    myShopify.Show();

                    myShopify.UpdateProduct(myDataRowList, "UpdateCategory1Name");
                }

                Cursor = Cursors.Default;
            }

            // The category dialog is disposed on both the confirm and cancel paths.
            form.Dispose();
        }

    }
}
