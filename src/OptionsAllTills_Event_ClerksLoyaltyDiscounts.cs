/*
 * Loads the Clerks, LoyaltyPoints and LoyaltyPrizes tables into grids and the donation recipients
 * into a combo box, and handles the buttons that add or delete those records. Each add or delete
 * opens its own SqlConnection and runs one parameterized statement. It then either reloads the
 * whole table through the matching Get method or removes the row from the bound DataTable, and
 * sets dataBaseWasUpdated. The loyalty add handlers check against myDT_LoyaltyPoints and
 * myDT_LoyaltyPrizes, so those tables must be filled first. Category discounts and price range
 * rows change only the controls, while the consignor number option alters the database schema.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;

namespace ConsignmentTill
{
    public partial class OptionsAllTills : System.Windows.Forms.Form
    {

        #region Clerks

        /// <summary>
        /// Builds a new myDT_Clerks on every call instead of clearing the old one, then rebinds the
        /// grid to it. Fill opens and closes the connection itself, which is why no Open call is
        /// made. On an error the message is shown and the grid's binding is not touched.
        /// </summary>
        private void GetClerkData()
        {
            this.Cursor = Cursors.WaitCursor;
            myDT_Clerks = new DataTable("Clerks");

            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT * FROM Clerks ORDER BY ClerkName", conn);
                    SqlDataAdapter SDA = new SqlDataAdapter();
                    SDA.SelectCommand = cmd;
                    SDA.Fill(myDT_Clerks);
                }

                // The grid's columns come from the designer, so auto generation is turned off
                // before binding; otherwise every column returned by SELECT * would be added as
                // well.
                dataGridView_Clerks.AutoGenerateColumns = false;
                dataGridView_Clerks.DataSource = myDT_Clerks;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clerk login on every order depends on clerk login for an order: unchecking the first
        /// also clears and locks the second, so the second can't stay checked while the first is
        /// off.
        /// </summary>
        private void ClerkLoginForOrder_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkBox_ClerkLoginForOrder.Checked)
                checkBox_ClerkLoginEveryOrder.Enabled = true;
            else
            {
                checkBox_ClerkLoginEveryOrder.Checked = false;
                checkBox_ClerkLoginEveryOrder.Enabled = false;
            }
        }
        /// <summary>
        /// Deletes every selected grid row from the Clerks table by ClerkID, with one DELETE per
        /// row on a single open connection, and drops each row from myDT_Clerks right after its own
        /// DELETE. There is no transaction, so rows handled before a failure stay removed in both
        /// places and the rest remain.
        /// </summary>
        private void btn_DeleteClerk_Click(object sender, EventArgs e)
        {
            if(dataGridView_Clerks.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a clerk first.  ", "Delete Clerk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult result = MessageBox.Show("Are you sure you want to delete selected Clerk/s?  ", "Delete Clerk"
                                                    , MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;

                List<DataRow> ToRemoveDT = new List<DataRow>();     // create a seperate list for deletion - we cannot delete from the iterator!

                foreach (DataGridViewRow item in dataGridView_Clerks.SelectedRows)
                {
                    // Each grid row is bound to a DataRowView, so the underlying DataRow is kept;
                    // its ClerkID is read later and the row itself is removed from the table.
                    ToRemoveDT.Add(((DataRowView)item.DataBoundItem).Row);
                  }

                try
                {
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        conn.Open();
                        foreach (var ToRemove in ToRemoveDT)
                        {
                            SqlCommand cmd = new SqlCommand("DELETE FROM Clerks WHERE ClerkID=@ClerkID", conn);
                            cmd.Parameters.Add("@ClerkID", SqlDbType.BigInt).Value = ToRemove["ClerkID"];
                            cmd.ExecuteNonQuery();
                            // Delete followed by AcceptChanges removes the row from myDT_Clerks
                            // outright instead of leaving it in the Deleted state, so the grid
                            // drops it at once.
                            ToRemove.Delete();
                            ToRemove.AcceptChanges();
                        }
                    }
                    // Reached only when every DELETE in the loop succeeded.
                    dataBaseWasUpdated = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
            }
            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Both boxes are trimmed for the empty check and again before saving, so a code typed as '
        /// A1 ' is stored as 'A1' and a box holding only spaces is refused. On success the boxes
        /// are cleared and the whole clerk list is read again, so the new row shows with the
        /// ClerkID the database gave it.
        /// </summary>
        private void btn_AddClerk_Click(object sender, EventArgs e)
        {
            if (txb_ClerkName.Text.Trim() == "" || txb_ClerkCode.Text.Trim() == "")
            {
                MessageBox.Show("You must fill in both fields to add a clerk.  ", "Add Clerk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        conn.Open();
                        SqlCommand cmd = new SqlCommand("INSERT INTO Clerks(ClerkName,ClerkCode) VALUES (@ClerkName,@ClerkCode)", conn);
                        cmd.Parameters.Add("@ClerkName", SqlDbType.VarChar).Value = txb_ClerkName.Text.Trim();
                        cmd.Parameters.Add("@ClerkCode", SqlDbType.VarChar).Value = txb_ClerkCode.Text.Trim();
                        cmd.ExecuteNonQuery();
                    }
                   
                    txb_ClerkName.Text = null;
                    txb_ClerkCode.Text = null;

                    // Reloading through GetClerkData swaps in a new myDT_Clerks and rebinds the
                    // grid, and it runs only after the insert succeeded.
                    GetClerkData();
            }
                catch (SqlException ex)
                {
                    // Error 2601 is the one case given its own message; every other SQL error
                    // shows its raw text.
                    if (ex.Number == 2601)  // Cannot insert duplicate key row
                    {
                        MessageBox.Show("Sorry, that Clerk Code is already taken.  ", "Clerk Code", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                        MessageBox.Show(ex.Message, "Error!");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
                dataBaseWasUpdated = true;
            }
            this.Cursor = Cursors.Default;
        }

        
        #endregion


        #region Donations

        /// <summary>
        /// Builds the combo's table by hand so that a placeholder row with a null
        /// DonationRecipientID comes first. Fill then appends the recipients, sorted by name, after
        /// it, because ORDER BY only orders the fetched rows. The two columns are declared before
        /// Fill, so the fetched columns are mapped onto them by name.
        /// </summary>
        private void PopulateComboBox_DonationRecipients()
        {
            this.Cursor = Cursors.WaitCursor;

            DataTable myDT_DonationRecipients = new DataTable();

            myDT_DonationRecipients.Columns.Add("DonationRecipientID", typeof(Int64));
            myDT_DonationRecipients.Columns.Add("DonationRecipientName", typeof(string));
            DataRow dr;
            dr = myDT_DonationRecipients.NewRow();
            dr["DonationRecipientID"] = DBNull.Value;
            dr["DonationRecipientName"] = ">Donation Recipient";
            myDT_DonationRecipients.Rows.Add(dr);

            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT DonationRecipientID,DonationRecipientName FROM DonationRecipients ORDER BY DonationRecipientName", conn);
                    SqlDataAdapter SDA = new SqlDataAdapter();
                    SDA.SelectCommand = cmd;
                    SDA.Fill(myDT_DonationRecipients);
                }

                // While the placeholder is selected, SelectedValue is DBNull.Value, not an ID.
                comboBox_DonationRecipients.DisplayMember = "DonationRecipientName";
                comboBox_DonationRecipients.ValueMember = "DonationRecipientID";
                comboBox_DonationRecipients.DataSource = myDT_DonationRecipients;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }

        #endregion


        #region Other Options

        /// <summary>
        /// Switches the ConsignorNumber column of ConsignorsSuppliers between VARCHAR(10) and INT,
        /// depending on which radio button is checked when the click arrives. If the user answers
        /// No, nothing in the database changes. SQL Server will not alter a column that an index
        /// depends on, so each batch drops IX_ConsignorNumber, alters the column and then creates
        /// the index again with the same options.
        /// </summary>
        private void radioButton_ConsignorNumberDataType_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("All other ConsignmentTill forms (except main form) AND other instances of ConsignmentTill (on networked computers) must be closed before continuing!\n\nAre you ready to continue?",
                                                    "Close All Forms", MessageBoxButtons.YesNo, MessageBoxIcon.Question); 
            if (result == System.Windows.Forms.DialogResult.No)
                return;

            this.Cursor = Cursors.WaitCursor;

            if (radioButton_AlphaNumeric.Checked) // change ConsignorNumber  field to Alpha Numeric (letters and/or numbers).  Max ten characters.
            { // Must drop the index and re-build it to update the change.
                try
                {
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        conn.Open();
                        SqlCommand cmd = new SqlCommand("DROP INDEX IX_ConsignorNumber ON ConsignorsSuppliers;  ALTER TABLE ConsignorsSuppliers ALTER COLUMN ConsignorNumber VARCHAR(10) NULL;  CREATE NONCLUSTERED INDEX [IX_ConsignorNumber] ON ConsignorsSuppliers (ConsignorNumber ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON)", conn);
                        cmd.ExecuteNonQuery();
                    }
                    // The main form reloads its options only after the batch went through; on a
                    // failure the message is shown and this call is skipped.
                    myForm1.GetOptions(false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
                this.Cursor = Cursors.Default;
            }
            if (radioButton_NumericOnly.Checked) // change ConsignorNumber back to Numeric only.  Will FAIL if there are letters or special characters.
            {
                try
                {
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        conn.Open();
                        // Commit is reached only when ExecuteNonQuery does not throw. If any value
                        // can't be converted to INT, for example 'A12', the transaction stays
                        // uncommitted and is rolled back when the connection is disposed, so the
                        // column and the dropped index come back as they were.
                        SqlTransaction tran = conn.BeginTransaction();
                        SqlCommand cmd = new SqlCommand("DROP INDEX IX_ConsignorNumber ON ConsignorsSuppliers;  ALTER TABLE ConsignorsSuppliers ALTER COLUMN ConsignorNumber INT NULL;  CREATE NONCLUSTERED INDEX [IX_ConsignorNumber] ON ConsignorsSuppliers (ConsignorNumber ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON)", conn);
                        // SqlClient requires a command on a connection with a pending local
                        // transaction to carry that transaction; without this line ExecuteNonQuery
                        // throws.
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                        tran.Commit();
                    }
                    myForm1.GetOptions(false);
                }
                catch
                {
                    // Setting Checked in code does not raise Click, so this handler does not run
                    // again. It only moves the radio pair back to match the column, which is still
                    // VARCHAR after the rollback.
                    radioButton_AlphaNumeric.Checked = true;
                    MessageBox.Show("Unable to convert Consignor Number field to Numeric Only.\n\nYou my have one or more consignor numbers with letters, dashes, etc.  ", 
                                                    "Convert Field Failed");
                }
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Loyalty Points

        /// <summary>
        /// Fills a new myDT_LoyaltyPoints sorted by OrderOver and binds it to the grid.
        /// button_AddLoyaltyPoints_Click runs its checks against this table, not against the
        /// database.
        /// </summary>
        private void GetLoyaltyPointsData()
        {
            this.Cursor = Cursors.WaitCursor;
            myDT_LoyaltyPoints = new DataTable();

            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT * FROM LoyaltyPoints ORDER BY OrderOver", conn);
                    SqlDataAdapter SDA = new SqlDataAdapter();
                    SDA.SelectCommand = cmd;
                    SDA.Fill(myDT_LoyaltyPoints);
                }

                dataGridView_LoyaltyPoints.AutoGenerateColumns = false;
                dataGridView_LoyaltyPoints.DataSource = myDT_LoyaltyPoints;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Adds a tier that gives Points for orders over an amount. Two checks run against the rows
        /// already loaded in myDT_LoyaltyPoints before the insert, and each returns with a message
        /// on the first row that fails.
        /// </summary>
        private void button_AddLoyaltyPoints_Click(object sender, EventArgs e)
        {
            // No duplicates allowed in dataGridView_LoyaltyPoints.

            foreach (DataRow dgv_LoyaltyPointsRows in myDT_LoyaltyPoints.Rows)
            {
                // Both sides are compared as decimals, so 50 and 50.00 count as the same amount.
                if (numericUpDown_LoyaltyOrderOver.Value == Convert.ToDecimal(dgv_LoyaltyPointsRows["OrderOver"]))
                {
                    MessageBox.Show("Sorry, that Order Over amount is already listed.  ", "Add Loyalty", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // Points must be higher than those listed for lower Order Over amounts:
            foreach (DataRow dgv_LoyaltyPointsRows in myDT_LoyaltyPoints.Rows)
            {
                // The two locals are reset for every row, so each row is judged on its own. A row
                // with a lower OrderOver requires more points than it holds, and any other row
                // leaves the bound at 0, so the new points must also be above 0. For example, with
                // tiers 50→5 and 100→10, adding 75 with 4 points fails on the 50 row (4 <= 5),
                // while 75 with 6 points passes both rows (6 > 5 and 6 > 0).
                decimal OrderOverLikeCategoryNearestBottom = new decimal();
                int PointsLikeCategoryNearestBottom = 0;

                if (Convert.ToDecimal(dgv_LoyaltyPointsRows["OrderOver"]) < numericUpDown_LoyaltyOrderOver.Value)
                {
                    OrderOverLikeCategoryNearestBottom = Convert.ToDecimal(dgv_LoyaltyPointsRows["OrderOver"]);
                    PointsLikeCategoryNearestBottom = Convert.ToInt16(dgv_LoyaltyPointsRows["Points"]);
                }
                if (numericUpDown_LoyaltyPoints.Value <= PointsLikeCategoryNearestBottom)
                {
                    MessageBox.Show("Your points should be higher for that Order Over amount.  ", "Add Loyalty", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }//EndForeach

            this.Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("INSERT INTO LoyaltyPoints(OrderOver,Points) VALUES (@OrderOver,@Points)", conn);
                    cmd.Parameters.Add("@OrderOver", SqlDbType.Decimal).Value = numericUpDown_LoyaltyOrderOver.Value.ToString("#,0.00");
                    cmd.Parameters.Add("@Points", SqlDbType.Int).Value = numericUpDown_LoyaltyPoints.Value;
                    cmd.ExecuteNonQuery();
                }
                // Reloading replaces myDT_LoyaltyPoints and the grid binding, so the new tier
                // appears in OrderOver order and later duplicate checks see it.
                GetLoyaltyPointsData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            dataBaseWasUpdated = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Deletes only the grid's current row, by LoyaltyPointID, after asking for confirmation.
        /// When the database delete succeeds it removes the row from myDT_LoyaltyPoints locally
        /// instead of reloading.
        /// </summary>
        private void button_DeleteLoyaltyPoints_Click(object sender, EventArgs e)
        {
            if (dataGridView_LoyaltyPoints.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select an entry first.  ", "Delete Loyalty", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DialogResult result = MessageBox.Show("Are you sure you want to delete selected row?  ", "Delete Loyalty",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    DataRow myRow = ((DataRowView)dataGridView_LoyaltyPoints.CurrentRow.DataBoundItem).Row;
                    try
                    {
                        using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                        {
                            conn.Open();
                            SqlCommand cmd = new SqlCommand("DELETE FROM LoyaltyPoints WHERE LoyaltyPointID=@LoyaltyPointID", conn);
                            cmd.Parameters.Add("@LoyaltyPointID", SqlDbType.BigInt).Value = myRow["LoyaltyPointID"];
                            cmd.ExecuteNonQuery();
                        }
                        // Reached only after the database delete succeeded, so after a failure the
                        // grid still shows the row. Delete plus AcceptChanges takes it out of the
                        // table completely.
                        myRow.Delete();
                        myRow.AcceptChanges();
                        dataBaseWasUpdated = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Selecting the whole text on entry lets a typed number replace the old value instead of
        /// being inserted into it.
        /// </summary>
        private void numericUpDown_LoyaltyPoints_Enter(object sender, EventArgs e)
        {
            numericUpDown_LoyaltyPoints.Select(0, numericUpDown_LoyaltyPoints.Text.Length);
        }

        /// <summary>
        /// A mouse click places the caret and would clear the selection made on Enter, so the whole
        /// text is selected again here.
        /// </summary>
        private void numericUpDown_LoyaltyPoints_MouseClick(object sender, MouseEventArgs e)
        {
            numericUpDown_LoyaltyPoints.Select(0, numericUpDown_LoyaltyPoints.Text.Length);
        }
        #endregion

        #region Loyalty Prizes

        /// <summary>
        /// Fills a new myDT_LoyaltyPrizes sorted by Points and binds it to the grid;
        /// button_AddLoyaltyPrize_Click checks for duplicate points against this table.
        /// </summary>
        private void GetLoyaltyPrizesData()
        {
            this.Cursor = Cursors.WaitCursor;
            myDT_LoyaltyPrizes = new DataTable();

            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT * FROM LoyaltyPrizes ORDER BY Points", conn);
                    SqlDataAdapter SDA = new SqlDataAdapter();
                    SDA.SelectCommand = cmd;
                    SDA.Fill(myDT_LoyaltyPrizes);
                }

                dataGridView_LoyaltyPrizes.AutoGenerateColumns = false;
                dataGridView_LoyaltyPrizes.DataSource = myDT_LoyaltyPrizes;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A prize needs some text and a Points value that is not yet in myDT_LoyaltyPrizes. Two
        /// prizes may share the same text. After a successful add, the list is reloaded and focus
        /// goes back to the prize box, ready for the next entry.
        /// </summary>
        private void button_AddLoyaltyPrize_Click(object sender, EventArgs e)
        {
            // No duplicates allowed in dataGridView_LoyaltyPrizes.

            if (textBox_LoyaltyPrize.Text == "")
            {
                MessageBox.Show("You must enter a prize.  ", "Add Prize", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox_LoyaltyPrize.Focus();
                return;
            }

            // Only Points is compared, as a decimal against the spinner, so each points value can
            // hold just one prize.
            foreach (DataRow dgv_LoyaltyPrizesRows in myDT_LoyaltyPrizes.Rows)
            {
                if (numericUpDown_LoyaltyPrizePoints.Value == Convert.ToDecimal(dgv_LoyaltyPrizesRows["Points"]))
                {
                    MessageBox.Show("Sorry, that value of points is already listed.  ", "Add Prize", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            this.Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("INSERT INTO LoyaltyPrizes(Prize,Points) VALUES (@Prize,@Points)", conn);
                    cmd.Parameters.Add("@Prize", SqlDbType.VarChar).Value = textBox_LoyaltyPrize.Text;
                    cmd.Parameters.Add("@Points", SqlDbType.Int).Value = numericUpDown_LoyaltyPrizePoints.Value;
                    cmd.ExecuteNonQuery();
                }

                GetLoyaltyPrizesData();
                textBox_LoyaltyPrize.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            dataBaseWasUpdated = true;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Deletes only the grid's current prize row, by LoyaltyPrizeID, after confirmation. When
        /// the database delete succeeds it removes that row from myDT_LoyaltyPrizes and returns
        /// focus to the prize box.
        /// </summary>
        private void button_DeleteLoyaltyPrize_Click(object sender, EventArgs e)
        {
            if (dataGridView_LoyaltyPrizes.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select an entry first.  ", "Delete Prize", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DialogResult result = MessageBox.Show("Are you sure you want to delete selected row?  ", "Delete Prize",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    DataRow myRow = ((DataRowView)dataGridView_LoyaltyPrizes.CurrentRow.DataBoundItem).Row;
                    try
                    {
                        using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                        {
                            conn.Open();
                            SqlCommand cmd = new SqlCommand("DELETE FROM LoyaltyPrizes WHERE LoyaltyPrizeID=@LoyaltyPrizeID", conn);
                            cmd.Parameters.Add("@LoyaltyPrizeID", SqlDbType.BigInt).Value = myRow["LoyaltyPrizeID"];
                            cmd.ExecuteNonQuery();
                        }
                        // Runs only after the database delete succeeded. The row leaves the table
                        // entirely instead of staying in the Deleted state.
                        myRow.Delete();
                        myRow.AcceptChanges();
                        textBox_LoyaltyPrize.Focus();
                        dataBaseWasUpdated = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                    }
                }
                this.Cursor = Cursors.Default;
            }
        }

        private void numericUpDown_LoyaltyPrizePoints_Enter(object sender, EventArgs e)
        {
            numericUpDown_LoyaltyPrizePoints.Select(0, numericUpDown_LoyaltyPrizePoints.Text.Length);
        }

        private void numericUpDown_LoyaltyPrizePoints_MouseClick(object sender, MouseEventArgs e)
        {
            numericUpDown_LoyaltyPrizePoints.Select(0, numericUpDown_LoyaltyPrizePoints.Text.Length);
        }
        #endregion

        #region Percentage Discounts

        /// <summary>
        /// Adds a row to the discount grid only; nothing is written to the database here. Index 0
        /// of each category combo counts as none, and at least one of the three must be chosen; if
        /// all three are none, the method returns without a message.
        /// </summary>
        private void button_AddCatDisc_Click(object sender, EventArgs e)
        {
            // Will not accept all 3 comboboxes set to none.
            if (comboBox_Category1.SelectedIndex == 0 && comboBox_Category2.SelectedIndex == 0 && comboBox_Category3.SelectedIndex == 0)
            { return; }

            // Will not accept a percentage of Zero.
            if (numericUpDown_CategoryPercentDisc.Value == 0)
            {
                MessageBox.Show("No percent given. ", "Add Discount", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Will not accept a duplicate.
            foreach (DataGridViewRow dgv_CategoryPercentDiscountsRow in dataGridView_CategoryPercentDiscounts.Rows)
            {
                // A duplicate is a grid row whose three category ID cells, joined as text in
                // order, equal the three selected values joined the same way. Days on floor and
                // percent are not compared, so the same categories with another percent are still
                // refused. The same categories placed in different slots count as a new entry.
                if ((dgv_CategoryPercentDiscountsRow.Cells["dgv_Category1ID"].Value.ToString() + dgv_CategoryPercentDiscountsRow.Cells["dgv_Category2ID"].Value.ToString()
                    + dgv_CategoryPercentDiscountsRow.Cells["dgv_Category3ID"].Value.ToString())
                    ==
                    (comboBox_Category1.SelectedValue.ToString() + comboBox_Category2.SelectedValue.ToString() + comboBox_Category3.SelectedValue.ToString()))
                {
                    MessageBox.Show("Already listed. ", "Add Discount", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // A name stays empty for a combo left on none, so the grid shows a blank there, while
            // the ID columns still get that combo's SelectedValue.
            string cat1name = "";
            string cat2name = "";
            string cat3name = "";

            if (comboBox_Category1.SelectedIndex > 0)
            {
                cat1name = comboBox_Category1.Text;
            }
            if (comboBox_Category2.SelectedIndex > 0)
            {
                cat2name = comboBox_Category2.Text;
            }
            if (comboBox_Category3.SelectedIndex > 0)
            {
                cat3name = comboBox_Category3.Text;
            }

            // The values fill the grid's columns by position: the three names, days on floor,
            // percent, then the three category IDs that the duplicate check reads through
            // dgv_Category1ID to dgv_Category3ID.
            string[] row = { cat1name, cat2name, cat3name, numericUpDown_CategoryDiscOnFloorDays.Value.ToString(), numericUpDown_CategoryPercentDisc.Value.ToString(), comboBox_Category1.SelectedValue.ToString(), comboBox_Category2.SelectedValue.ToString(), comboBox_Category3.SelectedValue.ToString() };
            dataGridView_CategoryPercentDiscounts.Rows.Add(row);
        }

        /// <summary>
        /// Removes each selected row from the grid only, with no confirmation and no database call.
        /// </summary>
        private void button_DeleteCategoryDisc_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow selectedrow in dataGridView_CategoryPercentDiscounts.SelectedRows)
            {
                dataGridView_CategoryPercentDiscounts.Rows.Remove(selectedrow);
            }
        }

        #endregion

        #region Price Based Discounts

        /// <summary>
        /// Keeps the thresholds of the enabled rows strictly rising from row 1 to row 4, at least
        /// 0.01 apart, by pulling the value that just changed back between its neighbours. For
        /// example, with row 1 at 8.00, row 2 at 10.00 and row 3 at 20.00, entering 25.00 in row 2
        /// makes it 19.99, and entering 5.00 makes it 8.01. Writing Value inside the handler raises
        /// ValueChanged again, and that second pass finds the value in range and changes nothing.
        /// </summary>
        private void numericUpDown_PriceEqOver_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown tbx = (NumericUpDown)sender;

            switch (tbx.Name)
            {
                case "numericUpDown_Row1_PriceEqOv":
                    // Row 1 has only an upper bound, and that bound applies only while row 2 is
                    // enabled.
                    if (numericUpDown_Row2_PriceEqOv.Enabled && tbx.Value >= numericUpDown_Row2_PriceEqOv.Value)
                    { tbx.Value = numericUpDown_Row2_PriceEqOv.Value - (decimal)0.01; return; }
                    break;
                case "numericUpDown_Row2_PriceEqOv":
                    // Row 2's own Enabled flag decides whether its lower bound applies, so a zero
                    // written to a disabled row 2 is not pushed back above row 1.
                    if (numericUpDown_Row2_PriceEqOv.Enabled && tbx.Value <= numericUpDown_Row1_PriceEqOv.Value)
                    { tbx.Value = numericUpDown_Row1_PriceEqOv.Value + (decimal)0.01; }
                    if (numericUpDown_Row3_PriceEqOv.Enabled && tbx.Value >= numericUpDown_Row3_PriceEqOv.Value)
                    { tbx.Value = numericUpDown_Row3_PriceEqOv.Value - (decimal)0.01; }
                    return;
                case "numericUpDown_Row3_PriceEqOv":
                    if (numericUpDown_Row3_PriceEqOv.Enabled && tbx.Value <= numericUpDown_Row2_PriceEqOv.Value)
                    { tbx.Value = numericUpDown_Row2_PriceEqOv.Value + (decimal)0.01; }
                    if (numericUpDown_Row4_PriceEqOv.Enabled && tbx.Value >= numericUpDown_Row4_PriceEqOv.Value)
                    { tbx.Value = numericUpDown_Row4_PriceEqOv.Value - (decimal)0.01; }
                    return;
                case "numericUpDown_Row4_PriceEqOv":
                    // Row 4 is the last row, so only its lower bound applies, and only while row 4
                    // is enabled.
                    if (numericUpDown_Row4_PriceEqOv.Enabled && tbx.Value <= numericUpDown_Row3_PriceEqOv.Value)
                    { tbx.Value = numericUpDown_Row3_PriceEqOv.Value + (decimal)0.01; }
                    break;
            }
        }

        /// <summary>
        /// The handler reads the box's state and sets Checked itself. Row 2 can be turned on at any
        /// time, but it can be turned off only while row 3 is off, so the enabled rows always run
        /// unbroken from row 1. A click while row 3 is on changes nothing.
        /// </summary>
        private void checkBox_Row2_Click(object sender, EventArgs e)
        {
            if (!checkBox_Row2_PriceRangeDisc.Checked)  // Allow turn on.
            {
                checkBox_Row2_PriceRangeDisc.Checked = true;
                // Starting 0.01 above row 1, for example 15.00 → 15.01, places the new row inside
                // the rising order that numericUpDown_PriceEqOver_ValueChanged enforces.
                numericUpDown_Row2_PriceEqOv.Value = numericUpDown_Row1_PriceEqOv.Value + (decimal)0.01;
            }
            else if (!checkBox_Row3_PriceRangeDisc.Checked) // Allow turn off - NO CHECK MARKS AHEAD
            {

                // Unchecking comes before zeroing. If checkBox_Row2_CheckedChanged handles this
                // change, row 2's spinners are already disabled when the zero is written, so the
                // ValueChanged check does not lift it above row 1.
                checkBox_Row2_PriceRangeDisc.Checked = false;
                numericUpDown_Row2_PriceEqOv.Value = 0;
                numericUpDown_Row2_DiscPercent.Value = 0;
                numericUpDown_Row2_DiscCurrency.Value = 0;

                checkBox_Row3_PriceRangeDisc.Checked = false;
            }
        }
        /// <summary>
        /// Row 3 turns on only while row 2 is on and turns off only while row 4 is off; a click in
        /// any other state changes nothing. When it turns on, its threshold starts 0.01 above row
        /// 2's.
        /// </summary>
        private void checkBox_Row3_Click(object sender, EventArgs e)
        {
            if (!checkBox_Row3_PriceRangeDisc.Checked && checkBox_Row2_PriceRangeDisc.Checked) // allow turn on only if 'previous' checkbox is checked
            {
                checkBox_Row3_PriceRangeDisc.Checked = true;
                numericUpDown_Row3_PriceEqOv.Value = numericUpDown_Row2_PriceEqOv.Value + (decimal)0.01;
            }
            else if (!checkBox_Row4_PriceRangeDisc.Checked) // Allow turn off - NO CHECK MARKS AHEAD
            {
               
                checkBox_Row3_PriceRangeDisc.Checked = false;
                numericUpDown_Row3_PriceEqOv.Value = 0;
                numericUpDown_Row3_DiscPercent.Value = 0;
                numericUpDown_Row3_DiscCurrency.Value = 0;

                checkBox_Row4_PriceRangeDisc.Checked = false;
            }
        }
        /// <summary>
        /// Row 4 has no row after it, so any click that does not turn it on clears it and zeroes
        /// its threshold and both discount values, even when it was already off.
        /// </summary>
        private void checkBox_Row4_Click(object sender, EventArgs e)
        {
            if (!checkBox_Row4_PriceRangeDisc.Checked && checkBox_Row3_PriceRangeDisc.Checked)  // allow turn on only if 'previous' checkbox is checked
            {
                checkBox_Row4_PriceRangeDisc.Checked = true;
                numericUpDown_Row4_PriceEqOv.Value = numericUpDown_Row3_PriceEqOv.Value + (decimal)0.01;
            }
            else // Allow turn off - no more check marks ahead
            {
                checkBox_Row4_PriceRangeDisc.Checked = false;
                numericUpDown_Row4_PriceEqOv.Value = 0;
                numericUpDown_Row4_DiscPercent.Value = 0;
                numericUpDown_Row4_DiscCurrency.Value = 0;
            }
        }

        /// <summary>
        /// A row's spinners can be used only while its box is checked. These Enabled flags are what
        /// numericUpDown_PriceEqOver_ValueChanged tests, so an unchecked row takes no part in the
        /// ordering checks.
        /// </summary>
        private void checkBox_Row2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Row2_PriceRangeDisc.Checked)
            {
                numericUpDown_Row2_PriceEqOv.Enabled = true;
                numericUpDown_Row2_DiscPercent.Enabled = true;
                numericUpDown_Row2_DiscCurrency.Enabled = true;
            }
            else
            {
                numericUpDown_Row2_PriceEqOv.Enabled = false;
                numericUpDown_Row2_DiscPercent.Enabled = false;
                numericUpDown_Row2_DiscCurrency.Enabled = false;
            }
        }
        private void checkBox_Row3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Row3_PriceRangeDisc.Checked)
            {
                numericUpDown_Row3_PriceEqOv.Enabled = true;
                numericUpDown_Row3_DiscPercent.Enabled = true;
                numericUpDown_Row3_DiscCurrency.Enabled = true;
            }
            else
            {
                numericUpDown_Row3_PriceEqOv.Enabled = false;
                numericUpDown_Row3_DiscPercent.Enabled = false;
                numericUpDown_Row3_DiscCurrency.Enabled = false;
            }
        }
        private void checkBox_Row4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Row4_PriceRangeDisc.Checked)
            {
                numericUpDown_Row4_PriceEqOv.Enabled = true;
                numericUpDown_Row4_DiscPercent.Enabled = true;
                numericUpDown_Row4_DiscCurrency.Enabled = true;
            }
            else
            {
                numericUpDown_Row4_PriceEqOv.Enabled = false;
                numericUpDown_Row4_DiscPercent.Enabled = false;
                numericUpDown_Row4_DiscCurrency.Enabled = false;
            }
        }

        /// <summary>
        /// The buyer's fee spinners of each row follow that row's BFActivate box, which is separate
        /// from its price range box.
        /// </summary>
        private void checkBox_Row2_BFActivate_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Row2_BFActivate.Checked)
            {
                numericUpDown_Row2_BFPriceOv.Enabled = true;
                numericUpDown_Row2_BuyersFee.Enabled = true;
            }
            else
            {
                numericUpDown_Row2_BFPriceOv.Enabled = false;
                numericUpDown_Row2_BuyersFee.Enabled = false;
            }
        }
        private void checkBox_Row3_BFActivate_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Row3_BFActivate.Checked)
            {
                numericUpDown_Row3_BFPriceOv.Enabled = true;
                numericUpDown_Row3_BuyersFee.Enabled = true;
            }
            else
            {
                numericUpDown_Row3_BFPriceOv.Enabled = false;
                numericUpDown_Row3_BuyersFee.Enabled = false;
            }
        }
        /// <summary>
        /// Row 4's buyer's fee pair follows checkBox_Row4_BFActivate in the same way, whatever the
        /// state of row 4's price range box.
        /// </summary>
        private void checkBox_Row4_BFActivate_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Row4_BFActivate.Checked)
            {
                numericUpDown_Row4_BFPriceOv.Enabled = true;
                numericUpDown_Row4_BuyersFee.Enabled = true;
            }
            else
            {
                numericUpDown_Row4_BFPriceOv.Enabled = false;
                numericUpDown_Row4_BuyersFee.Enabled = false;
            }
        }

        #endregion

    }// END
}
