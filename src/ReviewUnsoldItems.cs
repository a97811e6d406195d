/*
 * Lists unsold items, either returned or donated, from the UnsoldItems table and lets the user act
 * on the rows they select in the grid. Load fills the account combo box with three "all" rows
 * followed by the active accounts. Retrieve builds a WHERE clause from the combo index and the
 * radio buttons, then fills myDT_DonatedItems, which the grid is bound to. The delete and move
 * handlers first collect the selected DataRows, send one SQL statement per row over the shared
 * connection, and then apply the same change to the local row so the grid updates without a new
 * query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class ReviewUnsoldItems : Form
    {
        /// <summary>
        /// Shared by every handler: the delete and move handlers open it once per batch and close
        /// it in both the success and catch paths, while the data adapters open and close it
        /// themselves during Fill.
        /// </summary>
        SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString);
        
        /// <summary>
        /// Lives for the whole form, so every Retrieve refills the same table and the same grid
        /// binding; its RowIndex column is added on Load, and Fill adds the query's columns the
        /// first time it runs.
        /// </summary>
        DataTable myDT_DonatedItems = new DataTable();

        public ReviewUnsoldItems()
        {
            InitializeComponent();
            // Takes the shared background colour from Form1 after the designer has set up the
            // controls.
            BackColor = Form1.formBackColor;
        }


        /// <summary>
        /// Runs once when the form opens, so RowIndex is added exactly once and exists before any
        /// Fill adds the database columns.
        /// </summary>
        private void ReturnedDonatedItems_Load(object sender, EventArgs e)
        {   
            Cursor = Cursors.WaitCursor;

            // Build myDT_DonatedItems
            myDT_DonatedItems.Columns.Add(new DataColumn("RowIndex", typeof(int)));
            // This allows me to keep the rows in the Cap'd Order
            // The myDT_DonatedItems becomes unordered through a number of actions which involve sqlCommand.ExecuteNonQuery

            dataGridView1.AutoGenerateColumns = false;
            // Holds the combo box items; the three rows added by hand come first, and Fill appends
            // the database accounts after them.
            DataTable myConsignorSupplierDT = new DataTable("ConsignorsSuppliers");
            myConsignorSupplierDT.Columns.Add("ConsignorSupplierID", typeof(Int64));
            myConsignorSupplierDT.Columns.Add("ConsignorSupplierName", typeof(string));

            // The string IDs are converted to the Int64 column type; only their positions 0 to 2
            // matter, because the Retrieve handler switches on SelectedIndex and not on these
            // values.
            DataRow dr = myConsignorSupplierDT.NewRow();
            dr["ConsignorSupplierID"] = "-1";
            dr["ConsignorSupplierName"] = ">ALL ACCOUNTS";
            myConsignorSupplierDT.Rows.Add(dr);

            DataRow dr1 = myConsignorSupplierDT.NewRow();
            dr1["ConsignorSupplierID"] = "-2";
            dr1["ConsignorSupplierName"] = ">ALL CONSIGNORS";
            myConsignorSupplierDT.Rows.Add(dr1);

            DataRow dr2 = myConsignorSupplierDT.NewRow();
            dr2["ConsignorSupplierID"] = "-3";
            dr2["ConsignorSupplierName"] = ">ALL SUPPLIERS";
            myConsignorSupplierDT.Rows.Add(dr2);

            // The ORDER BY sorts only the database rows, so the three sentinel rows stay at the
            // top of the list.
            try
            {
                SqlCommand sqlCommand_ConsignorsSuppliers = new SqlCommand(
                    @"SELECT ConsignorSupplierID, IsSupplier,"
                    + Form1.consignorSupplierName + " AS ConsignorSupplierName,"
                    + Form1.sortConsignorSupplierName + " AS SortConsignorSupplierName "
                    + @"  FROM ConsignorsSuppliers"
                    + @"  WHERE Active=1 "
                    + @"  ORDER BY SortConsignorSupplierName"    // Essential to sort by the Sortable ConsignorSupplierName   !!!!!!!!!!!!!!!!
                    , myConnection);

                SqlDataAdapter dataAdapter_ConsignorsSuppliers = new SqlDataAdapter();
                dataAdapter_ConsignorsSuppliers.SelectCommand = sqlCommand_ConsignorsSuppliers;
                // The IsSupplier and SortConsignorSupplierName columns that the table does not
                // define are added by Fill; only the name and ID columns are used by the combo.
                dataAdapter_ConsignorsSuppliers.Fill(myConsignorSupplierDT);

                comBox_ConsignorsSuppliers.DisplayMember = "ConsignorSupplierName";
                comBox_ConsignorsSuppliers.ValueMember = "ConsignorSupplierID";
                // DataSource is assigned after DisplayMember and ValueMember, so the binding uses
                // the name for display and the ID for SelectedValue.
                comBox_ConsignorsSuppliers.DataSource = myConsignorSupplierDT;
            }
            catch (Exception ex)
            {
                // If the query fails, the combo is left without a data source, and a later
                // Retrieve falls to the default case with no ID value.
                MessageBox.Show(ex.Message, "Error!");
            }
            Cursor = Cursors.Default;
        }


        private void btn_RetrieveDonatedItems_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Removes the rows but keeps the columns, so the table stays bound to the grid between
            // retrievals.
            myDT_DonatedItems.Clear();

            try
            {
                string queryConsignorSupplier = "";
                // Index 0 to 2 select the sentinel rows; any higher index is a real account. For
                // example, index 3 is the first sorted account and filters by its ID.
                switch (comBox_ConsignorsSuppliers.SelectedIndex)
                {
                    case 0: //ALL Accounts
                        // This condition is always true; it gives the WHERE clause a first term so
                        // every later filter can simply append " AND ...".
                        queryConsignorSupplier = " UnsoldItemID IS NOT NULL ";   // I just need something  
                        break;

                    case 1: //ALL Consignors
                        queryConsignorSupplier = " UnsoldItems.IsSupplierItem=0 ";
                        break;

                    case 2: //ALL Suppliers
                        queryConsignorSupplier = " UnsoldItems.IsSupplierItem=1 ";
                        break;

                    default:
                        queryConsignorSupplier = " UnsoldItems.ConsignorSupplierID=@ConsignorSupplierID ";
                        break;
                }

                // "Returned and Donated" adds no outcome condition, and "No Date Filter" adds no
                // date condition, so those choices return every matching row.
                if (radioButton_ReturnedOnly.Checked)
                {
                    queryConsignorSupplier = queryConsignorSupplier + " AND Outcome='Returned' ";
                }

                if (radioButton_DonatedOnly.Checked)
                {
                    queryConsignorSupplier = queryConsignorSupplier + " AND Outcome='Donated' ";
                }

                if (radioButton_FilterByItemAddedDate.Checked)
                {
                    queryConsignorSupplier = queryConsignorSupplier + " AND ItemAddedDate>=@StartDate AND ItemAddedDate<=@EndDate ";
                }

                if (radioButton_FilterByItemLeftDate.Checked)
                {
                    queryConsignorSupplier = queryConsignorSupplier + " AND ItemLeftDate>=@StartDate AND ItemLeftDate<=@EndDate ";
                }

                SqlCommand sqlCommand_DonatedItems = new SqlCommand(
                    "SELECT UnsoldItems.*, " + Form1.consignorSupplierName + " AS ConsignorSupplierName"
                    +@"  FROM UnsoldItems "
                    +@"  LEFT JOIN ConsignorsSuppliers ON ConsignorsSuppliers.ConsignorSupplierID=UnsoldItems.ConsignorSupplierID "
                    + @" WHERE " + queryConsignorSupplier
                    , myConnection);

                    // All three parameters are added every time, so whichever combination of
                    // conditions the text contains finds the names it uses. A null SelectedValue
                    // becomes DBNull.
                    sqlCommand_DonatedItems.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = comBox_ConsignorsSuppliers.SelectedValue ?? DBNull.Value;
                    // Truncated to midnight so the start day is included from its first moment.
                    sqlCommand_DonatedItems.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_StartDate.Value.Date;
                    // Pushes the end to the last second of the chosen day: a picked day D at
                    // 00:00:00 becomes D plus one day minus one second, which is D 23:59:59, so
                    // items on day D are included.
                    sqlCommand_DonatedItems.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);

                    SqlDataAdapter dataAdapter_DonatedItems = new SqlDataAdapter();
                    dataAdapter_DonatedItems.SelectCommand = sqlCommand_DonatedItems;
                    dataAdapter_DonatedItems.Fill(myDT_DonatedItems);
                    // AutoGenerateColumns was turned off in Load, so only the designer columns
                    // appear, matched through their DataPropertyName.
                    dataGridView1.DataSource = myDT_DonatedItems;

                    if (myDT_DonatedItems.Rows.Count == 0)
                    {
                        MessageBox.Show("No items found. ", "Unsold Items", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            // Runs on success and on failure; the grid otherwise selects its first row after
            // binding, and the action buttons act on whatever rows are selected.
            dataGridView1.ClearSelection();
            Cursor = Cursors.Default;
        }


        private void button_PrintReport_Click(object sender, EventArgs e)
        {
            // A report needs at least one selected row; Select All in the context menu selects the
            // whole list.
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items to create a report. ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                Cursor = Cursors.WaitCursor;

                // Clone copies only the schema, including RowIndex, so the report table starts
                // empty.
                DataTable returnedDonatedItemsDT = myDT_DonatedItems.Clone();

                // SelectedRows follows the order in which rows were selected, not their order on
                // screen. Each row's grid index is written into RowIndex before the copy, so the
                // order on screen can be restored afterwards.
                foreach (DataGridViewRow oneGridRow in dataGridView1.SelectedRows)
                {
                    ((DataRowView)oneGridRow.DataBoundItem).Row["RowIndex"] = oneGridRow.Index;
                    returnedDonatedItemsDT.ImportRow((oneGridRow.DataBoundItem as DataRowView).Row);
                }

                DataView cleanDataView = new DataView(returnedDonatedItemsDT);
                // Example: selecting grid rows 5, then 2, then 7 imports them with RowIndex 5, 2,
                // 7; sorting gives 2, 5, 7, the order shown in the grid.
                cleanDataView.Sort = "RowIndex";

                // ToTable builds a new table in the sorted order of the view, because ImportRow
                // alone keeps the order of the loop.
                returnedDonatedItemsDT = cleanDataView.ToTable();

                Cursor = Cursors.Default;

                ReportReturnedDonatedItems report = new ReportReturnedDonatedItems();
                // The report form reads its data from this field, so the field is set before Show.
                report.myDT_ItemsCapt = returnedDonatedItemsDT;
                report.Show();

            }

        }


        /// <summary>
        /// Deletes from the database only after two checks: a Yes confirmation and an admin
        /// password dialog that returns OK. In demo mode any password is accepted.
        /// </summary>
        private void button_DeleteItemRecord_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Delete Record", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DialogResult result1 = MessageBox.Show(
                    "Are you sure you want to DELETE selected records?",
                    "WARNING!!!",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (result1 == DialogResult.No)
                {
                    return;
                }

                // Get Admin Password:
                ChangingForm verifyAdminPassword = new ChangingForm();
                verifyAdminPassword.formType = "AdminPassword";
                if (verifyAdminPassword.ShowDialog() == DialogResult.OK)
                {
                    if (!Form1.demo && Form1.adminPassWord != verifyAdminPassword.txb_Password.Text)
                    {
                        MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
                else
                {
                    // Cancelling the password dialog aborts the delete without a message.
                    return;
                }


                try
                {
                    Cursor = Cursors.WaitCursor;


                    // Create a list of DataRows selected in the Datagridview, needed because deleting rows from the DataGridView changes the row indexes while the loop is still in progress
                    List<DataRow> datarowsDeleted = new List<DataRow>(); 

                    foreach (DataGridViewRow oneRow in dataGridView1.SelectedRows)
                    {
                        datarowsDeleted.Add(((DataRowView)oneRow.DataBoundItem).Row);
                    }


                    // The connection stays open for the whole loop. Each DELETE runs on its own,
                    // so rows handled before an exception stay deleted both in the database and in
                    // the table.
                    myConnection.Open();

                    SqlCommand sqlCommand_DeleteItemRecords;

                    foreach (DataRow oneDataRow in datarowsDeleted)   
                    {
                        sqlCommand_DeleteItemRecords = new SqlCommand(@"DELETE FROM UnsoldItems WHERE UnsoldItemID=@UnsoldItemID", myConnection);
                        // The key is read from the DataRow collected earlier, not from the grid,
                        // so removing earlier rows cannot shift which record is targeted.
                        sqlCommand_DeleteItemRecords.Parameters.Add("@UnsoldItemID", SqlDbType.BigInt).Value = oneDataRow["UnsoldItemID"];
                        sqlCommand_DeleteItemRecords.ExecuteNonQuery();

                        oneDataRow.Delete(); // This accomplishes the same goal as "dataGridView1.Rows.Remove"
                    }

                    myConnection.Close();
                }
                catch (Exception ex)
                {
                    // Closes the connection on failure too, so the next batch can call Open again.
                    myConnection.Close();
                    MessageBox.Show(ex.Message, "Error!");
                }
                Cursor = Cursors.Default;
            }
        }

        private void selectAllToolStripMenu_LongList_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            dataGridView1.SelectAll();
            Cursor = Cursors.Default;
        }

        private void deselectAllToolStripMenu_LongList_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            dataGridView1.ClearSelection();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Empties only the local table and grid; the database is not touched.
        /// </summary>
        private void clearAllToolStripMenu_LongList_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            myDT_DonatedItems.Clear();
            Cursor = Cursors.Default;
        }

        private void clearSelectedToolStripMenu_LongList_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow oneSelectedRow in dataGridView1.SelectedRows)
            {
                // Removing a bound grid row marks its DataRow as deleted. AcceptChanges then drops
                // those rows from the table, which affects only the list and sends nothing to the
                // database.
                dataGridView1.Rows.Remove(oneSelectedRow);
            }
            myDT_DonatedItems.AcceptChanges();


            Cursor = Cursors.Default;
        }

        private void button_MoveToDonated_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Donate Item", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {

                // Shows the shared dialog in donation mode; the recipient name is read from its
                // combo box after OK.
                ChangingForm donationRecipient = new ChangingForm();
                donationRecipient.formType = "DonateInventory";
                if (donationRecipient.ShowDialog() == DialogResult.OK)
                {
                    // Trimmed text is used as entered, so a name typed by the user is stored as
                    // typed.
                    string donationrecipientName = donationRecipient.comboBox_DonationRecipientsA.Text.Trim();


                    try
                    {
                        Cursor = Cursors.WaitCursor;


                        // Create a list of DataRows selected in the Datagridview, needed because deleting rows from the DataGridView changes the row indexes while the loop is still in progress
                        List<DataRow> dataRowsMoved = new List<DataRow>();

                        foreach (DataGridViewRow oneRow in dataGridView1.SelectedRows)
                        {
                            dataRowsMoved.Add(((DataRowView)oneRow.DataBoundItem).Row);
                        }


                        myConnection.Open();

                        SqlCommand sqlCommand_DeleteItemRecords;

                        foreach (DataRow oneDataRow in dataRowsMoved)
                        {
                            sqlCommand_DeleteItemRecords
                                = new SqlCommand(@"Update UnsoldItems SET Outcome=@Outcome, ItemDonatedTo=@ItemDonatedTo WHERE UnsoldItemID=@UnsoldItemID", myConnection);

                            // The same statement shape is used for returns, with the outcome and
                            // recipient values swapped.
                            sqlCommand_DeleteItemRecords.Parameters.Add("@Outcome", SqlDbType.VarChar).Value = "Donated";
                            sqlCommand_DeleteItemRecords.Parameters.Add("@ItemDonatedTo", SqlDbType.VarChar).Value = donationrecipientName;

                            sqlCommand_DeleteItemRecords.Parameters.Add("@UnsoldItemID", SqlDbType.BigInt).Value = oneDataRow["UnsoldItemID"];
                            sqlCommand_DeleteItemRecords.ExecuteNonQuery();

                            // The local row is updated only after its UPDATE has run without
                            // throwing, so the grid matches the rows that were written.
                            oneDataRow["Outcome"] = "Donated";
                            oneDataRow["ItemDonatedTo"] = donationrecipientName;
                        }


                        myConnection.Close();
                    }
                    catch (Exception ex)
                    {
                        myConnection.Close();
                        MessageBox.Show(ex.Message, "Error!");
                    }

                    Cursor = Cursors.Default;
                }
                // Disposed whether the dialog returned OK or not, because a form shown with
                // ShowDialog is not disposed when it closes.
                donationRecipient.Dispose();
            }
        }

        /// <summary>
        /// Marks the selected items as Returned and clears their recipient. This needs no dialog,
        /// unlike the donation handler.
        /// </summary>
        private void button_MoveToReturned_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Return Item", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                try
                {
                    Cursor = Cursors.WaitCursor;


                    // Create a list of DataRows selected in the Datagridview, needed because deleting rows from the DataGridView changes the row indexes while the loop is still in progress
                    List<DataRow> dataRowsMoved = new List<DataRow>();

                    foreach (DataGridViewRow oneRow in dataGridView1.SelectedRows)
                    {
                        dataRowsMoved.Add(((DataRowView)oneRow.DataBoundItem).Row);
                    }


                    myConnection.Open();

                    SqlCommand sqlCommand_DeleteItemRecords;

                    foreach (DataRow oneDataRow in dataRowsMoved)
                    {
                        sqlCommand_DeleteItemRecords
                            = new SqlCommand(@"Update UnsoldItems SET Outcome=@Outcome, ItemDonatedTo=@ItemDonatedTo WHERE UnsoldItemID=@UnsoldItemID", myConnection);

                        sqlCommand_DeleteItemRecords.Parameters.Add("@Outcome", SqlDbType.VarChar).Value = "Returned";
                        // The recipient is set to NULL in the database and in the table; the
                        // Donated To column then shows its "N/R" NullValue text.
                        sqlCommand_DeleteItemRecords.Parameters.Add("@ItemDonatedTo", SqlDbType.VarChar).Value = DBNull.Value;

                        sqlCommand_DeleteItemRecords.Parameters.Add("@UnsoldItemID", SqlDbType.BigInt).Value = oneDataRow["UnsoldItemID"];
                        sqlCommand_DeleteItemRecords.ExecuteNonQuery();

                        oneDataRow["Outcome"] = "Returned";
                        oneDataRow["ItemDonatedTo"] = DBNull.Value;
                    }


                    myConnection.Close();
                    // Shown only after every row has been updated; an exception skips it and shows
                    // the error message instead.
                    MessageBox.Show("Items have been set to: 'Returned' ", "Return Item", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    myConnection.Close();
                    MessageBox.Show(ex.Message, "Error!");
                }

                Cursor = Cursors.Default;
            }
        }
    }
}
