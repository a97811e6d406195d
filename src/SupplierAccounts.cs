/*
 * Manages supplier accounts, which are rows of ConsignorsSuppliers with IsSupplier=1, through a
 * form where a one-column grid lists suppliers and bound boxes show and edit the current one. The
 * shared DataTable myDT_Suppliers holds a placeholder row at index 0 for adding a new supplier.
 * Index 0 therefore routes the main button to AddSupplier, and any other index routes it to
 * UpdateSupplier. Load fills the profile list, then List_Suppliers fills the table, then
 * BindControls ties the grid and boxes to it. The sort handlers replace the table, so they must
 * unbind and rebind in that order. Add, update, deactivate, reactivate and delete write to the
 * database, while search, email and print work from the rows already loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public class SupplierAccounts : Form
    {
        /// <summary>
        /// Set by the caller before the form is shown. When it is nonzero, Load makes the row whose
        /// ConsignorSupplierID equals it current. When it is zero, no row is sought and the
        /// placeholder stays current.
        /// </summary>
        public long supplierID = 0;
        /// <summary>
        /// Holds "Company" or "ContactName" once a sort menu item has been used. UpdateSupplier
        /// reads it to choose whether the edited row's list name becomes the company or the contact
        /// name, and it treats the initial empty value like "Company".
        /// </summary>
        private string sortType = "";
        /// <summary>
        /// The one table shared by the grid and every bound box, with the add-new placeholder (ID
        /// -1) at row 0. The sort handlers replace this reference with a new table, so code reads
        /// the field each time rather than holding the old object.
        /// </summary>
        DataTable myDT_Suppliers = new DataTable();
        /// <summary>
        /// Rebuilt on every search. Row 0 is a "&gt;Search Results" header with ID 0, and the rest
        /// are copies of each match's ID and list name. It serves as the search combo box's data
        /// source.
        /// </summary>
        private DataTable myDT_FoundSuppliers;

        /// <summary>
        /// The profile list's designed height, saved in Load. The expand button adds 400 pixels to
        /// it and shrinks back to exactly this value.
        /// </summary>
        int accountProfilesListBoxHeight = 0;

        /// <summary>
        /// Form1.formBackColor is read at construction, so each new instance of this form takes the
        /// main form's current colour.
        /// </summary>
        public SupplierAccounts()
        {
            InitializeComponent();

            BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Runs its steps in a fixed order. Profiles load first, so CurrentCellChanged has items to
        /// tick. Next come the three fixed columns and the first fill, then the bindings, which
        /// need the columns the fill created. Last is the optional jump to the supplier passed in
        /// through supplierID.
        /// </summary>
        private void SupplierAccounts_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // Read before any expand click, so it records the unexpanded height.
            accountProfilesListBoxHeight = checkedListBox_SupplierProfiles.Height;

            //remove tabstop from links
            linkLabel_EmailAccount.TabStop = false;
            linkLabel_Supplier_RegularNotes.TabStop = false;
            linkLabel_Supplier_AdminNotes.TabStop = false;

            //allow programatic population
            dataGridView_Suppliers.AutoGenerateColumns = false;

            //set search combobox
            toolStripComboBox_SearchResults.Items.Add(">Search Results");
            // Selecting the header item gives the combo box visible text before any search has
            // filled it.
            toolStripComboBox_SearchResults.SelectedIndex = 0;


            //POPULATE PROFILES
            DataTable myDT_Profiles = new DataTable();
            // A failure here is shown and Load carries on with an empty profile list; the supplier
            // list still loads.
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Create the command and set its properties.
                    SqlCommand cmd = new SqlCommand("SELECT AccountProfileID,AccountProfileName FROM AccountProfiles ORDER BY AccountProfileName", conn);

                    // Create the DataAdapter & DataTable & fill.
                    SqlDataAdapter sqlDA = new SqlDataAdapter();
                    sqlDA.SelectCommand = cmd;
                    // Fill opens a closed connection itself and closes it again, so no explicit
                    // Open is needed here.
                    sqlDA.Fill(myDT_Profiles);
                }

                // Each list item becomes a DataRowView, which the profile code elsewhere casts in
                // order to read AccountProfileID.
                checkedListBox_SupplierProfiles.DataSource = myDT_Profiles;
                checkedListBox_SupplierProfiles.DisplayMember = "AccountProfileName";
                checkedListBox_SupplierProfiles.ValueMember = "AccountProfileID";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            //Set fields for when NOT populated by database in ListSuppliers()
            myDT_Suppliers.Columns.Add("ConsignorSupplierID", typeof(long));
            // These columns exist before the first fill so that the placeholder row can be built.
            // The fill then adds the remaining ConsignorsSuppliers columns, such as Company and
            // Profile, next to them.
            myDT_Suppliers.Columns.Add("SupplierName", typeof(string));

            // Needed because the placeholder is given a default DaysToFinalizeItems, which its
            // bound box shows for a new supplier.
            myDT_Suppliers.Columns.Add("DaysToFinalizeItems", typeof(int)); //for ADD SUPPLIER

            // The active suppliers (Active=1) are the list shown when the form opens.
            List_Suppliers(1);

            // Called after the fill, because bindings to columns like Company, Address or Email
            // need those columns to exist in the table.
            BindControls();

            //see if passed to form
            if (supplierID != 0)
            {
                // Compares each grid row's bound ID with supplierID, and the first match becomes
                // current. That raises CurrentCellChanged, which loads that row's profile ticks.
                // With no match, the current row is left as it was.
                foreach (DataGridViewRow dgRow in dataGridView_Suppliers.Rows)
                {
                    //yabbut gotta make sure not null....
                    if (((DataRowView)dgRow.DataBoundItem).Row["ConsignorSupplierID"] != System.DBNull.Value)
                    {
                        if (Convert.ToInt64(((DataRowView)dgRow.DataBoundItem).Row["ConsignorSupplierID"]) == supplierID)
                        {
                            dataGridView_Suppliers.CurrentCell = dataGridView_Suppliers.Rows[dgRow.Index].Cells[0];
                            break;
                        }
                    }
                }

                // Brings the form forward and restores it from a minimized state when it was
                // opened to show one supplier.
                Activate();
                WindowState = FormWindowState.Normal;
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Binds the grid and the detail boxes to the same table, so they share one currency
        /// manager and moving the grid's current row moves every box to that row. Each box gets one
        /// binding per property. Calling this again on controls whose DataBindings were not cleared
        /// would add a second binding to the same property, which is why the sort handlers clear
        /// them first.
        /// </summary>
        private void BindControls()
        {
            //doing this because my "Company" filed is not used when Consignors are used
            txb_Supplier_Company.DataBindings.Add("Text", myDT_Suppliers, "Company");

            txb_Supplier_ContactName.DataBindings.Add("Text", myDT_Suppliers, "ContactName");
            // Value is bound to an int column; the designer limits the box to 0 through 999.
            numericUpDown_DaysToFinalizeItems.DataBindings.Add("Value", myDT_Suppliers, "DaysToFinalizeItems");
            txb_Supplier_Address.DataBindings.Add("Text", myDT_Suppliers, "Address");
            txb_Supplier_Phone.DataBindings.Add("Text", myDT_Suppliers, "Phone1");
            txb_Supplier_Fax.DataBindings.Add("Text", myDT_Suppliers, "Fax");
            txb_Supplier_CellTollFree.DataBindings.Add("Text", myDT_Suppliers, "Phone2");

            txb_Supplier_Email.DataBindings.Add("Text", myDT_Suppliers, "Email");

            // Both notes boxes are bound at once, although only one is visible at a time because
            // they sit in the same place.
            rtb_Supplier_RegularNotes.DataBindings.Add("Text", myDT_Suppliers, "RegularNotes");
            rtb_Supplier_AdminNotes.DataBindings.Add("Text", myDT_Suppliers, "AdminNotes");

            // Set after the boxes are bound, so the grid joins the same table the bindings use.
            dataGridView_Suppliers.DataSource = myDT_Suppliers;
        }//END SUB BindControls

        private void List_Suppliers(short active)
        {
            Cursor = Cursors.WaitCursor;

            // Clear drops the rows but keeps the columns, so the next fill lines up with the
            // columns the bindings already point at.
            myDT_Suppliers.Clear();

            //set add new supplier
            DataRow dr = myDT_Suppliers.NewRow();
            // -1 never equals a fetched ID because the query returns only ConsignorSupplierID>0,
            // which keeps the placeholder distinct from every real supplier.
            dr["ConsignorSupplierID"] = -1;
            dr["SupplierName"] = ">ADD NEW SUPPLIER";
            // Options row 0 holds the till's settings, and a new supplier starts with the default
            // finalize days taken from it.
            dr["DaysToFinalizeItems"] = Form1.myDT_Options.Rows[0]["SupplierDaysToFinalize"];
            // Added before the fill so that it is row 0 and the fetched suppliers follow it.
            myDT_Suppliers.Rows.Add(dr);

            try
            {
                // Connect to the database then do a query and set the contents to a DataTable
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    //IsSupplier=1 -- need since using ConsignorsSuppliers Table
                    // Create the command and set its properties.
                    SqlCommand cmd = new SqlCommand("SELECT *, Company + '' AS SupplierName FROM ConsignorsSuppliers WHERE IsSupplier=1 AND ConsignorSupplierID>0 AND Active=@Active ORDER BY Company", conn);
                    // SupplierName is returned as Company + '', a copy of the company under the
                    // name the grid column is bound to. The sort handlers later overwrite that
                    // column with company or contact text.
                    cmd.Parameters.Add("@Active", SqlDbType.Int).Value = active;

                    // Create the DataAdapter & DataTable & fill.
                    SqlDataAdapter sqlDA = new SqlDataAdapter();
                    sqlDA.SelectCommand = cmd;
                    // Fill appends to the table that already holds the placeholder, matching
                    // result columns to existing ones by name and adding any the table lacks.
                    sqlDA.Fill(myDT_Suppliers);
                }//end using
                // Mono's grid has no current row once the list is read again, so the placeholder is made current.
                if (dataGridView_Suppliers.Rows.Count > 0) dataGridView_Suppliers.CurrentCell = dataGridView_Suppliers.Rows[0].Cells[0];
            }//end try
            catch (Exception ex)
            {
                // When the query fails, the table is left holding only the placeholder.
                MessageBox.Show(ex.Message, "Error!");
            }//END CATCH

            Cursor = Cursors.Default;
        }

        //**********************************************************************************************************
        private void dataGridView_Suppliers_CurrentCellChanged(object sender, EventArgs e)
        {
            // Switches the Add/Update button and reloads the profile checks for the newly selected
            // row.
            // Mono raises this while a row is deleted, on a grid row whose list item is already gone.
            if (dataGridView_Suppliers.CurrentRow != null && dataGridView_Suppliers.CurrentRow.DataBoundItem != null)
            {
                // Index 0 is the placeholder, so any higher index is a saved supplier.
                if (dataGridView_Suppliers.CurrentRow.Index > 0)
                {
                    btn_AddEdit.Text = "Update Supplier";
                }
                else
                {
                    //for add supplier selection, make Regular TextBox visible for adding notes
                    rtb_Supplier_RegularNotes.BringToFront();

                    // The text only labels the action; btn_AddEdit_Click chooses add or update by
                    // row index, not by this text.
                    btn_AddEdit.Text = "Add Supplier";
                }

                //CheckedListBox *********
                string[] profiles = (dataGridView_Suppliers.CurrentRow.DataBoundItem as DataRowView)["Profile"].ToString().TrimStart('|').TrimEnd('|').Split('|');

                // Profile is stored as pipe-wrapped IDs. For example, "|2|5|" trims to "2|5" and
                // splits to "2" and "5", so the items whose AccountProfileID is 2 or 5 are ticked
                // and all others are cleared. An empty or NULL Profile gives one empty string,
                // which matches no item.
                for (int x = 0; x < checkedListBox_SupplierProfiles.Items.Count; x++)
                {
                    // Cleared first so that ticks from the previously shown supplier do not carry
                    // over.
                    checkedListBox_SupplierProfiles.SetItemChecked(x, false);
                    DataRowView item = checkedListBox_SupplierProfiles.Items[x] as DataRowView;

                    foreach (string y in profiles)
                    {
                        if (item["AccountProfileID"].ToString() == y)
                        {
                            checkedListBox_SupplierProfiles.SetItemChecked(x, true);
                        }
                    }
                }
                //CheckedListBox ******

            }//END if not null CurrentRow
        }//END SUB dataGridView_Suppliers_CurrentCellChanged
        //**********************************************************************************************************

        //**********************************************************************************************************
        private void deleteSelectedSupplierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Row 0 is the placeholder and has nothing to delete; this also stops when no row is
            // selected.
            if(dataGridView_Suppliers.SelectedRows.Count == 0 || dataGridView_Suppliers.CurrentRow.Index == 0)
            {
                MessageBox.Show("You must select a supplier first.  ", "Delete Supplier", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            //check password and bring up form frmPassword

            //USING frmPassword ***************************************
            ChangingForm f = new ChangingForm();
            // The dialog is given formType "AdminPassword", and its txb_Password text is read back
            // after it closes.
            f.formType = "AdminPassword";

            // Show testDialog as a modal dialog and determine if DialogResult = OK.
            if (f.ShowDialog() == DialogResult.OK)
            {
                // In demo mode any entry passes; otherwise the entry must equal
                // Form1.adminPassWord exactly, case included. Cancelling the dialog returns
                // without deleting anything.
                if (!Form1.demo && Form1.adminPassWord != f.txb_Password.Text)
                {
                    MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                return;
            }
            //USING END frmPassword ***********************************


            Cursor = Cursors.WaitCursor;



            //CHECK IF HAS SALES *****************************************************
            using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
            {
                // Three checks follow, each on its own connection: sold items, then layaway items,
                // then unsold items. Any one that finds a row stops the delete before the final
                // prompt.
                conn.Open();

                // Create the command and set its properties.
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 ConsignorSupplierID FROM SoldItems WHERE ConsignorSupplierID=@ConsignorSupplierID", conn);
                // Only existence matters, so TOP 1 with HasRows is enough; the ID is read from the
                // grid's current row.
                cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Suppliers.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"];

                // Execute the command.
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // If any rows were returned, then HasRows is true.
                    if (reader.HasRows == true)
                    {
                        // A supplier with sales is never deleted; the user is offered hiding
                        // instead.
                        DialogResult ft = MessageBox.Show("Sorry, you can not delete this Supplier as they have recorded sales.\n\nDo you wish to deactivate (hide) this account?  ", "Delete Supplier", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (ft == DialogResult.Yes)
                        {
                            Cursor = Cursors.Default;
                            // Reuses the deactivate handler with null arguments. It sets Active=0
                            // for the same current row and reloads the active list.
                            deactivateSelectedSupplierToolStripMenuItem_Click(null, null);
                            return;
                        }
                        else
                        {
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                }
            }//end using SqlConnection 
            //CHECK IF HAS SALES END *************************************************

            //CHECK IF HAS LAYAWAY ITEMS *****************************************************
            using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
            {
                conn.Open();

                // Create the command and set its properties.
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 LayawayItemID FROM LayawayItems WHERE ConsignorSupplierID=@ConsignorSupplierID", conn);
                cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Suppliers.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"];

                // Execute the command.
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // If any rows were returned, then HasRows is true.
                    if (reader.HasRows == true)
                    {
                        // Layaway items block the delete outright, with no offer to deactivate.
                        MessageBox.Show("Sorry, you can't delete this Supplier (one or more of their items are on Layaway).    ", "Delete Supplier", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        Cursor = Cursors.Default;
                        return;
                    }
                }
            }//end using SqlConnection 
            //CHECK IF HAS LAYAWAY ITEMS *************************************************

            //CHECK IF HAS UNSOLD *****************************************************
            using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
            {
                conn.Open();

                // Create the command and set its properties.
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 ConsignorSupplierID FROM UnsoldItems WHERE ConsignorSupplierID=@ConsignorSupplierID", conn);
                cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Suppliers.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"];

                // Execute the command.
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // If any rows were returned, then HasRows is true.
                    if (reader.HasRows == true)
                    {
                        // Unsold items also block the delete, and the message points the user to
                        // deactivation instead.
                        MessageBox.Show("Sorry, you can't delete this Supplier. They have items in the Donated table.  \n\nTo deactivate (hide) this supplier, right-mouse-click on supplier in list.  ", "Delete Supplier", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        Cursor = Cursors.Default;
                        return;
                    }
                }
            }//end using SqlConnection 
            //CHECK IF HAS UNSOLD END *************************************************


            DialogResult dlr = MessageBox.Show("WARNING: This will also delete ALL items under this supplier.  \n\nAre you sure you want to delete this supplier?  ", "Delete Supplier", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // The last prompt before anything is removed; answering No leaves both the database
            // and the grid unchanged.
            if (dlr == DialogResult.Yes)
            {
                // The row is captured once here and its ID feeds all three statements below.
                DataRow dr = ((DataRowView)dataGridView_Suppliers.CurrentRow.DataBoundItem).Row;

                using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                {
                    cnn.Open();

                    // A single command is reused for all three statements. Its parameters are
                    // cleared after each one, so each statement sends exactly one
                    // @ConsignorSupplierID.
                    SqlCommand cmd = cnn.CreateCommand();

                    SqlTransaction trans;

                    // Start a local transaction
                    trans = cnn.BeginTransaction();

                    // Must assign both transaction object and connection
                    cmd.Connection = cnn;
                    // A command on a connection with an open local transaction must carry that
                    // transaction. This ties the three statements into one commit or rollback.
                    cmd.Transaction = trans;

                    try
                    {
                        // Removes the supplier row, then its Items, then sets WishLists references
                        // to NULL rather than deleting them. Nothing is final until Commit, so a
                        // failure at any step undoes the earlier ones.
                        cmd.CommandText = "DELETE FROM ConsignorsSuppliers WHERE ConsignorSupplierID=@ConsignorSupplierID";
                        cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];

                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();

                        cmd.CommandText = "DELETE FROM Items WHERE ConsignorSupplierID=@ConsignorSupplierID";
                        cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];

                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();

                        cmd.CommandText = "UPDATE WishLists SET ConsignorSupplierID=NULL WHERE ConsignorSupplierID=@ConsignorSupplierID";
                        cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr["ConsignorSupplierID"];
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();

                        // Attempt to commit the transaction.
                        trans.Commit();

                        // Runs only after a successful commit. Delete followed by AcceptChanges
                        // removes the row from the table outright instead of leaving it marked
                        // Deleted.
                        dr.Delete();
                        dr.AcceptChanges();



                        // After the removal, the current index points at the neighbouring row,
                        // which is reselected. Mono leaves the bound boxes on another row, so
                        // they are moved to the grid's current row.
                        dataGridView_Suppliers.Rows[dataGridView_Suppliers.CurrentRow.Index].Selected = true;
                        // Keeps the bound boxes on the same row the grid now shows as current.
                        BindingContext[myDT_Suppliers].Position = dataGridView_Suppliers.CurrentRow.Index;
                    }
                    catch (Exception ex)
                    {
                        // The error is shown before the rollback, so the user sees what failed
                        // first.
                        MessageBox.Show(ex.Message, "Error!");

                        try
                        {
                            // Rollback has its own try because it can throw too, and that failure
                            // is shown under a separate title.
                            trans.Rollback();
                        }
                        catch (Exception ex2)
                        {
                            MessageBox.Show(ex2.Message, "Rollback Error!");
                        }

                    }
                }
            }

            Cursor = Cursors.Default;
        }//END SUB deleteSelectedSupplierToolStripMenuItem_Click

        private void UpdateSupplier()
        {
            if (dataGridView_Suppliers.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a supplier first.  ", "Update Supplier", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }

            // Company is the only required field. Every other blank box is saved as NULL below.
            if (txb_Supplier_Company.Text.Trim() == "")
            {
                MessageBox.Show("You must enter a company name.   ", "Company Name", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Supplier_Company.Focus();

                return;
            }

            Cursor = Cursors.WaitCursor;

            //CHECKED LIST BOX ^^^^^^^^^^^^^^^^^^
            string checkedItems = "";
            // Builds the same pipe format that CurrentCellChanged reads. For example, ticked IDs 2
            // and 5 give "|2|5|", and no ticks give "", which is stored as NULL.
            if (checkedListBox_SupplierProfiles.CheckedItems.Count > 0)
            {
                checkedItems = "|";
                foreach (DataRowView row in checkedListBox_SupplierProfiles.CheckedItems)
                {
                    checkedItems = checkedItems + row["AccountProfileID"].ToString() + "|";
                }
            }
            //CHECKED LIST BOX ^^^^^^^^^^^^^^^^^^

            //Update Database
            try
            {
                // Declared outside the using blocks so the comparison after the first connection
                // closes can still use it.
                int lastDaysToFinalizeItems;
                using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                {
                    cnn.Open();
                    SqlCommand cmd = new SqlCommand("UPDATE ConsignorsSuppliers SET Profile=@Profile, Company=@Company, ContactName=@ContactName, DaysToFinalizeItems=@DaysToFinalizeItems, Address=@Address, Phone1=@Phone1, Phone2=@Phone2, Fax=@Fax, Email=@Email, RegularNotes=@RegularNotes, AdminNotes=@AdminNotes WHERE (ConsignorSupplierID = @ConsignorSupplierID)", cnn);

                    cmd.Parameters.Add("@Profile", SqlDbType.VarChar).Value = (checkedItems.Length == 0 ? (object)DBNull.Value : checkedItems);
                    cmd.Parameters.Add("@Company", SqlDbType.VarChar).Value = txb_Supplier_Company.Text.Trim();
                    cmd.Parameters.Add("@ContactName", SqlDbType.VarChar).Value = (txb_Supplier_ContactName.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Supplier_ContactName.Text.Trim());
                    // The NumericUpDown value is a decimal kept within 0 to 999 by the designer,
                    // so it fits the Int parameter.
                    cmd.Parameters.Add("@DaysToFinalizeItems", SqlDbType.Int).Value = numericUpDown_DaysToFinalizeItems.Value;
                    cmd.Parameters.Add("@Address", SqlDbType.VarChar).Value = (txb_Supplier_Address.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Supplier_Address.Text.Trim());
                    cmd.Parameters.Add("@Phone1", SqlDbType.VarChar).Value = (txb_Supplier_Phone.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Supplier_Phone.Text.Trim());
                    cmd.Parameters.Add("@Phone2", SqlDbType.VarChar).Value = (txb_Supplier_CellTollFree.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Supplier_CellTollFree.Text.Trim());
                    cmd.Parameters.Add("@Fax", SqlDbType.VarChar).Value = (txb_Supplier_Fax.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Supplier_Fax.Text.Trim());
                    cmd.Parameters.Add("@Email", SqlDbType.VarChar).Value = (txb_Supplier_Email.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Supplier_Email.Text.Trim());
                    cmd.Parameters.Add("@RegularNotes", SqlDbType.VarChar).Value = (rtb_Supplier_RegularNotes.Text.Trim().Length == 0 ? (object)DBNull.Value : rtb_Supplier_RegularNotes.Text.Trim());
                    cmd.Parameters.Add("@AdminNotes", SqlDbType.VarChar).Value = (rtb_Supplier_AdminNotes.Text.Trim().Length == 0 ? (object)DBNull.Value : rtb_Supplier_AdminNotes.Text.Trim());
                    // The WHERE targets the current row's ID. btn_AddEdit_Click sends only
                    // non-placeholder rows here.
                    cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Suppliers.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"];
                    cmd.ExecuteNonQuery();
                }//end conn

                //update name shown in list
                if (sortType == "ContactName")
                {
                    ((DataRowView)dataGridView_Suppliers.CurrentRow.DataBoundItem).Row["SupplierName"] = (txb_Supplier_ContactName.Text.Trim() == "" ? "N/A" : txb_Supplier_ContactName.Text.Trim());
                }
                else
                {
                    ((DataRowView)dataGridView_Suppliers.CurrentRow.DataBoundItem).Row["SupplierName"] = txb_Supplier_Company.Text.Trim();
                }
                ((DataRowView)dataGridView_Suppliers.CurrentRow.DataBoundItem).Row["Profile"] = checkedItems;
                // Redraws the grid so the new list name shows. Profile was also written to the
                // row, so returning to this supplier ticks the same boxes without a reload.
                dataGridView_Suppliers.Refresh();
                // ^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^^

                lastDaysToFinalizeItems = Convert.ToInt16(((DataRowView)dataGridView_Suppliers.CurrentRow.DataBoundItem).Row["DaysToFinalizeItems", DataRowVersion.Original]);
                // The Original version holds the days as last filled or accepted, not the edit the
                // bound box made to the current value. For example, loaded with 30 and changed to
                // 45, the values differ and the prompt appears; set back to 30, no prompt appears.
                if (numericUpDown_DaysToFinalizeItems.Value != lastDaysToFinalizeItems)
                {
                    // Answering No changes only the account's default; existing items keep their
                    // finalize dates.
                    DialogResult dr = MessageBox.Show("Updating the account's 'Days to Finalize' does not automatically update current inventory. Do you wish to do so? ", "Days to Finalize", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dr == System.Windows.Forms.DialogResult.Yes)
                    {
                        using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                        {
                            cnn.Open();
                            // Recomputes every Items row of this supplier from its own
                            // ItemAddedDate. For example, with 45 days, an item added ten days ago
                            // gets a finalize date 35 days from today.
                            SqlCommand cmd = new SqlCommand("UPDATE Items SET ItemFinalizeDate=DATEADD(day, @DaysToFinalizeItems, ItemAddedDate)   WHERE ConsignorSupplierID=@ConsignorSupplierID", cnn);

                            cmd.Parameters.Add("@DaysToFinalizeItems", SqlDbType.Int).Value = numericUpDown_DaysToFinalizeItems.Value;
                            cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Suppliers.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"];
                            cmd.ExecuteNonQuery();
                        }//end conn
                    }
                }

                // Reached only when the updates raised no exception; any exception skips this and
                // shows the error instead.
                MessageBox.Show("Account Updated. ", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            Cursor = Cursors.Default;
        }//END SUB UpdateSupplier

        /// <summary>
        /// Reads its values from the boxes while they are bound to the placeholder row, which is
        /// current whenever the Add button applies.
        /// </summary>
        private void AddSupplier()
        {

            //Demo mode
            if (Form1.demo)
            {
                // The placeholder counts as a grid row. With three suppliers listed the count is
                // 4, so the fourth add is refused while three succeed.
                if (dataGridView_Suppliers.Rows.Count > 3)
                {
                    MessageBox.Show("Only three Suppliers can be added in demo mode.  ", "Add Supplier", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            //Demo mode end


            if (txb_Supplier_Company.Text.Trim() == "")
            {
                MessageBox.Show("You must enter a company name.   ", "Company Name", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Supplier_Company.Focus();
                return;
            }

            //Saving the correct the Codes of the selected Items to Database Attempt
            string checkedItems = "";
            // Same pipe-wrapped format as UpdateSupplier, so the new row's ticks load back the
            // same way.
            if (checkedListBox_SupplierProfiles.CheckedItems.Count > 0)
            {
                checkedItems = "|";
                foreach (DataRowView row in checkedListBox_SupplierProfiles.CheckedItems)
                {
                    checkedItems = checkedItems + row["AccountProfileID"].ToString() + "|";
                }
            }
            //Saving the correct the Codes of the selected Items to Database Attempt

            Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Create the command and set its properties.
                    conn.Open();

                    // adding: Profile/Company/ContactName/Address/Phone1/Phone2/Fax/Email/RegularNotes/AdminNotes
                    SqlCommand cmd = new SqlCommand("INSERT INTO ConsignorsSuppliers(Profile, Company, ContactName, DaysToFinalizeItems, Address, Phone1, Phone2, Fax, Email, RegularNotes, AdminNotes, IsSupplier) VALUES (@Profile,@Company,@ContactName,@DaysToFinalizeItems,@Address,@Phone1,@Phone2,@Fax,@Email,@RegularNotes,@AdminNotes,@IsSupplier)", conn);

                    // Add the Parameter to the Command object.
                    cmd.Parameters.Add("@Profile", SqlDbType.VarChar).Value = (checkedItems.Length == 0 ? (object)DBNull.Value : checkedItems);
                    cmd.Parameters.Add("@Company", SqlDbType.VarChar).Value = txb_Supplier_Company.Text.Trim();
                    cmd.Parameters.Add("@ContactName", SqlDbType.VarChar).Value = (txb_Supplier_ContactName.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Supplier_ContactName.Text.Trim());
                    cmd.Parameters.Add("@DaysToFinalizeItems", SqlDbType.Int).Value = numericUpDown_DaysToFinalizeItems.Value;
                    cmd.Parameters.Add("@Address", SqlDbType.VarChar).Value = (txb_Supplier_Address.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Supplier_Address.Text.Trim());
                    cmd.Parameters.Add("@Phone1", SqlDbType.VarChar).Value = (txb_Supplier_Phone.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Supplier_Phone.Text.Trim());
                    cmd.Parameters.Add("@Phone2", SqlDbType.VarChar).Value = (txb_Supplier_CellTollFree.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Supplier_CellTollFree.Text.Trim());
                    cmd.Parameters.Add("@Fax", SqlDbType.VarChar).Value = (txb_Supplier_Fax.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Supplier_Fax.Text.Trim());
                    cmd.Parameters.Add("@Email", SqlDbType.VarChar).Value = (txb_Supplier_Email.Text.Trim().Length == 0 ? (object)DBNull.Value : txb_Supplier_Email.Text.Trim());
                    cmd.Parameters.Add("@RegularNotes", SqlDbType.VarChar).Value = (rtb_Supplier_RegularNotes.Text.Trim().Length == 0 ? (object)DBNull.Value : rtb_Supplier_RegularNotes.Text.Trim());
                    cmd.Parameters.Add("@AdminNotes", SqlDbType.VarChar).Value = (rtb_Supplier_AdminNotes.Text.Trim() == "" ? (object)DBNull.Value : rtb_Supplier_AdminNotes.Text.Trim());
                    // IsSupplier is set so that List_Suppliers' IsSupplier=1 filter returns the
                    // new row. The insert gives no ID or Active value, leaving those to the
                    // database.
                    cmd.Parameters.Add("@IsSupplier", SqlDbType.Bit).Value = true;

                    // Execute the command.
                    cmd.ExecuteNonQuery();
                }//end using

                // update data grid view
                List_Suppliers(1);
            }//end try
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }//END CATCH

            // After the reload the placeholder is current again, so focus returns to a company box
            // ready for the next entry.
            txb_Supplier_Company.Focus();

            Cursor = Cursors.Default;
        }//END SUB AddSupplier
        //**********************************************************************************************************

        //**********************************************************************************************************
        private void deactivateSelectedSupplierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //make sure not add new supplier
            if (dataGridView_Suppliers.CurrentRow.Index > 0)
            {
                // The index check above excludes the placeholder, so only a real supplier is
                // hidden.
                Cursor = Cursors.WaitCursor;

                try
                {
                    using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cnn.Open();
                        // Hiding only clears Active. The row and its history stay, and the grid
                        // reloads the active list, where this supplier no longer appears.
                        SqlCommand cmd = new SqlCommand("UPDATE ConsignorsSuppliers SET Active=0 WHERE (ConsignorSupplierID = @ConsignorSupplierID)", cnn);

                        cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Suppliers.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"];
                        cmd.ExecuteNonQuery();
                    }

                    //update grid by passing active 1
                    List_Suppliers(1);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
            }

        }//END SUB deactivateSelectedSupplierToolStripMenuItem_Click
        //**********************************************************************************************************

        //**********************************************************************************************************
        private void reactivateSelectedSupplierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //make sure not add new supplier
            if (dataGridView_Suppliers.CurrentRow.Index > 0)
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cnn.Open();
                        // Reactivation is used from the hidden list, so that list is reloaded
                        // afterwards and the restored supplier drops out of it.
                        SqlCommand cmd = new SqlCommand("UPDATE ConsignorsSuppliers SET Active=1 WHERE (ConsignorSupplierID = @ConsignorSupplierID)", cnn);

                        cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_Suppliers.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"];
                        cmd.ExecuteNonQuery();
                    }

                    //update grid by passing active 0
                    List_Suppliers(0);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
            }

            Cursor = Cursors.Default;

        }//END SUB reactivateSelectedSupplierToolStripMenuItem_Click

        /// <summary>
        /// Shows suppliers with Active=1, replacing whichever group was listed.
        /// </summary>
        private void viewActiveSuppliersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List_Suppliers(1);
        }

        /// <summary>
        /// Shows suppliers with Active=0; the delete, deactivate and reactivate actions still apply
        /// to the current row here.
        /// </summary>
        private void viewDeactivatedSuppliersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List_Suppliers(0);
        }

        //**********************************************************************************************************

        //**********************************************************************************************************
        private void sortCompanyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //unbind
            foreach (Control c in this.Controls)
            {
                // Bindings are cleared before the table object is swapped. BindControls adds them
                // again and would otherwise create duplicates.
                c.DataBindings.Clear();
            }

            foreach (DataRow row in myDT_Suppliers.Rows)
            {
                // Each row's list name becomes its Company, undoing a contact sort.
                row["SupplierName"] = row["Company"];
            }

            //reset first row
            myDT_Suppliers.Rows[0]["SupplierName"] = "";

            // The placeholder's name was blanked just before this, so it sorts ahead of any
            // non-empty name, stays at row 0, and index 0 still means add new.
            DataView dv = new DataView(myDT_Suppliers);
            dv.Sort = "SupplierName";

            // ToTable builds a new table, in view order, holding copies of the rows. The field now
            // points at it, while the grid still shows the old table until BindControls rebinds.
            myDT_Suppliers = dv.ToTable();
            // The copied rows become Unchanged, so each row's Original version now equals its
            // current values. That includes the DaysToFinalizeItems that UpdateSupplier compares
            // against.
            myDT_Suppliers.AcceptChanges();

            // Restores the placeholder's label once its position is fixed.
            myDT_Suppliers.Rows[0]["SupplierName"] = ">ADD NEW SUPPLIER";

            BindControls();

            // Recorded last, for UpdateSupplier's choice of list name.
            sortType = "Company";
        }//END SUB sortCompanyToolStripMenuItem_Click
        //**********************************************************************************************************

        //**********************************************************************************************************
        private void sortContactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //unbind
            foreach (Control c in this.Controls)
            {
                c.DataBindings.Clear();
            }

            foreach (DataRow row in myDT_Suppliers.Rows)
            {
                // A missing contact is listed as "N/A", the same text UpdateSupplier writes for an
                // empty contact box while this sort is active.
                row["SupplierName"] = (row["ContactName"] == DBNull.Value ? "N/A" : row["ContactName"]);
            }

            //reset first row
            myDT_Suppliers.Rows[0]["SupplierName"] = "";

            DataView dv = new DataView(myDT_Suppliers);
            dv.Sort = "SupplierName";

            // As in the company sort, the placeholder sorts first with its blank name, and the
            // sorted copy replaces the shared table.
            myDT_Suppliers = dv.ToTable();
            myDT_Suppliers.AcceptChanges();

            myDT_Suppliers.Rows[0]["SupplierName"] = ">ADD NEW SUPPLIER";

            BindControls();

            // From now on UpdateSupplier renames edited rows by contact.
            sortType = "ContactName";

        }//END SUB sortContactToolStripMenuItem_Click
        //**********************************************************************************************************

        //**********************************************************************************************************
        //FIND
        //**********************************************************************************************************
        //**********************************************************************************************************
        private void toolStripButton_Find_Click(object sender, EventArgs e)
        {
            // Quotes are doubled for the DataTable expression literal, and [, * and % are bracketed
            // so Like matches them literally. The search runs over the
            // loaded table, i.e. the current active or hidden view, not the database.
            string searchText = toolStripTextBox_TextSearch.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");

            //search
            DataRow[] sDR = myDT_Suppliers.Select("(Company Like '%" + searchText + "%') OR (ContactName Like '%" + searchText + "%') OR (Address Like '%" + searchText + "%') OR (Phone1 Like '%" + searchText + "%') OR (Phone2 Like '%" + searchText + "%') OR (Fax Like '%" + searchText + "%') OR (Email Like '%" + searchText + "%')  OR (RegularNotes Like '%" + searchText + "%')  ");

            //bind to combobox
            myDT_FoundSuppliers = new DataTable();
            // Typed to match the grid table's ID column, so the selection handler can compare the
            // two as Int64.
            myDT_FoundSuppliers.Columns.Add("ConsignorSupplierID", typeof(long));
            myDT_FoundSuppliers.Columns.Add("SupplierName", typeof(string));

            DataRow dr = myDT_FoundSuppliers.NewRow();
            // ID 0 matches no grid row, because the placeholder is -1 and every supplier is above
            // 0. Picking the header therefore moves nothing.
            dr["ConsignorSupplierID"] = 0;
            dr["SupplierName"] = ">Search Results";

            myDT_FoundSuppliers.Rows.Add(dr);

            foreach (DataRow foundRow in sDR)
            {
                DataRow drnew = myDT_FoundSuppliers.NewRow();
                drnew["ConsignorSupplierID"] = foundRow["ConsignorSupplierID"];
                // Copies the list name as currently shown, so results read as company or contact
                // names depending on the last sort.
                drnew["SupplierName"] = foundRow["SupplierName"];

                myDT_FoundSuppliers.Rows.Add(drnew);
            }

            toolStripComboBox_SearchResults.ComboBox.DisplayMember = "SupplierName";
            toolStripComboBox_SearchResults.ComboBox.ValueMember = "ConsignorSupplierID";
            // DisplayMember and ValueMember are set before DataSource, so the items show names as
            // soon as they load.
            toolStripComboBox_SearchResults.ComboBox.DataSource = myDT_FoundSuppliers;

            //show number in combobox if more than one
            if (myDT_FoundSuppliers.Rows.Count > 1)
            {
                // A count above 1 means at least one match besides the header. The list opens for
                // a pick, and closing it runs the jump handler.
                this.toolStripComboBox_SearchResults.DroppedDown = true;
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("No suppliers found. ", "Supplier Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }//END SUB toolStripButton_Find_Click
        //**********************************************************************************************************

        //**********************************************************************************************************
        //FIND KEYDOWN
        //**********************************************************************************************************
        //**********************************************************************************************************
        private void toolStripTextBox_TextSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter, so pressing Enter in the search box runs the same search as
            // the Find button.
            if (e.KeyValue == 13)
            {
                toolStripButton_Find_Click(null, null);
            }
        }//END SUB toolStripTextBox_TextSearch_KeyDown
        //**********************************************************************************************************

        //**********************************************************************************************************
        //SEARCH RESULTS SELECTION CHANGED
        //**********************************************************************************************************
        //**********************************************************************************************************
        private void toolStripComboBox_SearchResults_DropDownClosed(object sender, EventArgs e)
        {
            // Runs on every close of the list, including one with no new pick, and seeks whatever
            // SelectedValue holds. The header's ID 0 finds no row.
            foreach (DataGridViewRow dgRow in dataGridView_Suppliers.Rows)
            {
                //yabbut gotta make sure not null....
                if (((DataRowView)dgRow.DataBoundItem).Row["ConsignorSupplierID"] != System.DBNull.Value)
                {
                    // The first row whose ID equals the picked value becomes current, which
                    // refreshes the boxes and profile ticks.
                    if (Convert.ToInt64(((DataRowView)dgRow.DataBoundItem).Row["ConsignorSupplierID"]) == Convert.ToInt64(toolStripComboBox_SearchResults.ComboBox.SelectedValue))
                    {
                        dataGridView_Suppliers.CurrentCell = dataGridView_Suppliers.Rows[dgRow.Index].Cells[0];
                        break;
                    }
                }
            }
        }//END SUB toolStripComboBox_SearchResults_DropDownClosed
        //**********************************************************************************************************

        //**********************************************************************************************************
        private void btn_AddEdit_Click(object sender, EventArgs e)
        {
            // Index 0 is the placeholder; this index, not the button text, decides between adding
            // and updating.
            if (dataGridView_Suppliers.CurrentRow.Index == 0)
            {
                AddSupplier();
            }
            else
            {
                UpdateSupplier();
            }
        }//END btn_AddEdit_Click

        private void printAccountInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {

            //check to see if printer is assigned for reports
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                // Printing stops while the options' report printer still reads ">Select Printer".
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            // Requires a real supplier; the placeholder at index 0 has no account to print.
            if (dataGridView_Suppliers.SelectedRows.Count == 0  || dataGridView_Suppliers.CurrentRow.Index == 0)
            {
                MessageBox.Show("You must select a supplier first.  ", "Print Supplier Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ReportConsignorSupplierCustomer f = new ReportConsignorSupplierCustomer();
            f.consignorSupplierID = Convert.ToInt64(((DataRowView)dataGridView_Suppliers.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"]);
            // Shown non-modal, so the report form runs alongside this one with the ID it was
            // given.
            f.Show();

        }//END SUB printAccountInfoToolStripMenuItem_Click


        private void linkLabel_Supplier_RegularNotes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The two notes boxes share one position and size, so bringing one to the front hides
            // the other. Regular notes need no password.
            rtb_Supplier_RegularNotes.BringToFront();
        }

        private void linkLabel_Supplier_AdminNotes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //check password and bring up form frmPassword

            //USING frmPassword ***************************************
            ChangingForm f = new ChangingForm();
            f.formType = "AdminPassword";

            // Show testDialog as a modal dialog and determine if DialogResult = OK.
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Same rule as the delete: any entry in demo mode, otherwise an exact match;
                // cancelling keeps the admin notes hidden.
                if (!Form1.demo && Form1.adminPassWord != f.txb_Password.Text)
                {
                    MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                return;
            }
            //USING END frmPassword ***********************************


            MessageBox.Show("WARNING: Nothing is 100% private or secure!", "Admin Notes", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Focus moves into the admin notes so typing lands there once they are shown.
            rtb_Supplier_AdminNotes.BringToFront();
            rtb_Supplier_AdminNotes.Focus();
        }

        private void button_ExpandShrinkSupplierProfiles_Click(object sender, EventArgs e)
        {
            // The button's own text records the state, switching between "Expand" and "Shrink" on
            // each click.
            if (button_ExpandShrinkSupplierProfiles.Text == "Expand")
            {
                button_ExpandShrinkSupplierProfiles.Text = "Shrink";
                // For example, the designed height of 34 becomes 434.
                checkedListBox_SupplierProfiles.Height = accountProfilesListBoxHeight + 400;
            }
            else
            {
                button_ExpandShrinkSupplierProfiles.Text = "Expand";
                checkedListBox_SupplierProfiles.Height = accountProfilesListBoxHeight;
            }
        }

        private void linkLabel_EmailAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //check email onscreen
            if (txb_Supplier_Email.Text.Trim() == "")
            {
                // Checks the on-screen box first, so a blank box stops before any options are
                // read.
                MessageBox.Show("No email entered", "Email Account", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txb_Supplier_Email.Focus();
                return;
            }

            // DBNull.ToString returns "", so a NULL return address in options also counts as
            // unset.
            if (Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString() == "")
            {
                MessageBox.Show("The return e-mail address has not been set in Options.\n\nNo mail has been sent.", "Return Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else //check to see if format is correct;  abc@xyz.net
            {
                // The MailAddress constructor throws on a malformed address; the object is never
                // used, only the check.
                try
                {
                    //just used to cause error if wrong
                    System.Net.Mail.MailAddress m = new System.Net.Mail.MailAddress(Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString());
                
                }
                catch
                {
                    MessageBox.Show("Return Address is not correctly formated (fix in Options).\n\nNo mail has been sent.", "Return Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }        
            }

            // A server must also be set before the email form opens.
            if (Form1.myDT_Options.Rows[0]["EmailServer"].ToString() == "")
            {
                MessageBox.Show("The e-mail server has not been set in Options.\n\nNo mail has been sent.", "E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }



            //*************************************************************************************
            //commit pending edits in the table
            myDT_Suppliers.AcceptChanges();
            //*************************************************************************************



            //get unfiltered row stuff
            DataRow dr = (dataGridView_Suppliers.CurrentRow.DataBoundItem as DataRowView).Row;



            //check to see if email in database
            if (dr["Email"].ToString().Trim() == "")
            {
                // This second check reads the row value that is copied into the email table below.
                MessageBox.Show("No email entered.", "Email Account", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }



            //*************************************************************************************
            //make copy of account with one row

            DataTable tempDT = myDT_Suppliers.Clone();
            // Clone copies the columns without rows, and ImportRow adds a copy of this one row, so
            // the email form gets a one-account table.
            tempDT.ImportRow(dr);
            // AccountName is added only to the copy and filled from Company; myDT_Suppliers keeps
            // its own columns.
            tempDT.Columns.Add("AccountName", typeof(string));
            tempDT.Rows[0]["AccountName"] = tempDT.Rows[0]["Company"];
            //*************************************************************************************



            //*************************************************************************************

            HTMLEmail f = new HTMLEmail();
            f.myDT_Accounts = tempDT;
            f.accountType = "Supplier";
            // Modal, so this handler returns only after the email form closes.
            f.ShowDialog();
            //*************************************************************************************
        }//END SUB linkLabel_EmailAccount_LinkClicked

        private void richTextBox_Notes_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                // Opens the clicked link text with the shell's default handler, including file:
                // links added by hyperlinkToolStripMenuItem_Click. Any failure is shown in a
                // message instead of being thrown.
                System.Diagnostics.Process.Start(e.LinkText);

            }
            catch (System.Exception except)
            {
                MessageBox.Show(except.Message, "Link Error", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }//END SUB richTextBox_Notes_LinkClicked

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Determine which RichTextBox that was right-clicked
            // by casting the ContextMenuStrip's SourceControl property 
            // to a RichTextBox.
            RichTextBox RTB = contextMenuStrip1.SourceControl as RichTextBox;
            // Transfer the selection to the clipboard.
            RTB.Copy();
        }//END SUB copyToolStripMenuItem_Click

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu is attached only to the two notes boxes, so SourceControl is whichever one
            // was right-clicked.
            RichTextBox RTB = contextMenuStrip1.SourceControl as RichTextBox;
            RTB.Paste();
        }//END SUB pasteToolStripMenuItem_Click

        private void hyperlinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //INSERT HYPERLINK TO IMAGE
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // Set filter options and filter index.
            openFileDialog1.Filter = "All files (*.*)|*.*";
            // The filter accepts any file, even though the title asks for an image.
            openFileDialog1.Title = "Select an image";


            // Cancelling the dialog inserts nothing.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //replace space with %20 for defective file system apparently;  or it doesn't find it (richtextbox)
                RichTextBox RTB = contextMenuStrip1.SourceControl as RichTextBox;
                // Replaces the current selection with a file link. For example, C:\Shop Pics\a.jpg
                // becomes file:C:\Shop%20Pics\a.jpg, which keeps the path as one unbroken token.
                RTB.SelectedText = "file:" + openFileDialog1.FileName.ToString().Replace(" ", "%20");
            }
        }//END SUB hyperlinkToolStripMenuItem_Click

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the parts created with the container, here the notes context menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Created in InitializeComponent and passed to the context menu, which Dispose then
        /// releases with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private PrintDocument printDocument1;
        private PrintDialog printDialog1;
        private DataGridView dataGridView_Suppliers;
        /// <summary>
        /// Bound to the SupplierName column, so it shows whatever the load or sort handlers last
        /// wrote there.
        /// </summary>
        private DataGridViewTextBoxColumn dgv_SupplierName;
        private LinkLabel linkLabel_Supplier_AdminNotes;
        private LinkLabel linkLabel_Supplier_RegularNotes;
        /// <summary>
        /// Data-bound to AccountProfiles, so each item is a DataRowView carrying AccountProfileID
        /// and AccountProfileName.
        /// </summary>
        private CheckedListBox checkedListBox_SupplierProfiles;
        private Button button_ExpandShrinkSupplierProfiles;
        private Label label_SupplierProfiles;
        private TextBox txb_Supplier_Company;
        private TextBox txb_Supplier_ContactName;
        private TextBox txb_Supplier_Email;
        private Label lb_Supplier_CompanyName;
        private TextBox txb_Supplier_CellTollFree;
        private Label lb_Supplier_Address;
        private TextBox txb_Supplier_Phone;
        private Label lb_Supplier_ContactName;
        private TextBox txb_Supplier_Fax;
        private Button btn_AddEdit;
        private Label lb_Supplier_Phone;
        private TextBox txb_Supplier_Address;
        private Label lb_Supplier_Fax;
        private Label lb_Supplier_TollFreeNumber;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem companyToolStripMenuItem;
        private ToolStripMenuItem contactToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem deactivateSelectedSupplierToolStripMenuItem1;
        private ToolStripMenuItem reactivateSelectedSupplierToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem viewActiveSupplierToolStripMenuItem1;
        private ToolStripMenuItem viewDeactivatedSuppliersToolStripMenuItem1;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox toolStripTextBox_TextSearch;
        private ToolStripButton toolStripButton_Find;
        /// <summary>
        /// A drop-down-only list whose DropDownClosed event moves the grid to the chosen result.
        /// </summary>
        private ToolStripComboBox toolStripComboBox_SearchResults;
        private Panel panel1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem deleteSelectedSupplierToolStripMenuItem;
        private LinkLabel linkLabel_EmailAccount;
        private Label label1;
        /// <summary>
        /// Ranges from 0 to 999 and is bound to DaysToFinalizeItems.
        /// </summary>
        private NumericUpDown numericUpDown_DaysToFinalizeItems;
        private Label label_FinalizeItemsAtDays;
        /// <summary>
        /// Attached to both notes boxes; its copy, paste and link items act on whichever box opened
        /// it.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem hyperlinkToolStripMenuItem;
        /// <summary>
        /// Shares its location and size with rtb_Supplier_AdminNotes, so front order decides which
        /// notes are visible.
        /// </summary>
        private RichTextBox rtb_Supplier_RegularNotes;
        private RichTextBox rtb_Supplier_AdminNotes;

        /// <summary>
        /// Builds the controls and wires their events. The grid is read-only, single-select and
        /// full-row-select, with no user-added rows. Both notes boxes are placed at the same point,
        /// and the admin box is added after the regular one. Load is hooked to
        /// SupplierAccounts_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierAccounts));
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.dataGridView_Suppliers = new System.Windows.Forms.DataGridView();
            this.dgv_SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.linkLabel_Supplier_AdminNotes = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Supplier_RegularNotes = new System.Windows.Forms.LinkLabel();
            this.checkedListBox_SupplierProfiles = new System.Windows.Forms.CheckedListBox();
            this.button_ExpandShrinkSupplierProfiles = new System.Windows.Forms.Button();
            this.label_SupplierProfiles = new System.Windows.Forms.Label();
            this.txb_Supplier_Company = new System.Windows.Forms.TextBox();
            this.txb_Supplier_ContactName = new System.Windows.Forms.TextBox();
            this.txb_Supplier_Email = new System.Windows.Forms.TextBox();
            this.lb_Supplier_CompanyName = new System.Windows.Forms.Label();
            this.txb_Supplier_CellTollFree = new System.Windows.Forms.TextBox();
            this.lb_Supplier_Address = new System.Windows.Forms.Label();
            this.txb_Supplier_Phone = new System.Windows.Forms.TextBox();
            this.lb_Supplier_ContactName = new System.Windows.Forms.Label();
            this.txb_Supplier_Fax = new System.Windows.Forms.TextBox();
            this.btn_AddEdit = new System.Windows.Forms.Button();
            this.lb_Supplier_Phone = new System.Windows.Forms.Label();
            this.txb_Supplier_Address = new System.Windows.Forms.TextBox();
            this.lb_Supplier_Fax = new System.Windows.Forms.Label();
            this.lb_Supplier_TollFreeNumber = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.companyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.deactivateSelectedSupplierToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.reactivateSelectedSupplierToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.viewActiveSupplierToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewDeactivatedSuppliersToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteSelectedSupplierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox_TextSearch = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton_Find = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBox_SearchResults = new System.Windows.Forms.ToolStripComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel_EmailAccount = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_DaysToFinalizeItems = new System.Windows.Forms.NumericUpDown();
            this.label_FinalizeItemsAtDays = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.hyperlinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rtb_Supplier_RegularNotes = new System.Windows.Forms.RichTextBox();
            this.rtb_Supplier_AdminNotes = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Suppliers)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysToFinalizeItems)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // dataGridView_Suppliers
            // 
            this.dataGridView_Suppliers.AllowUserToAddRows = false;
            this.dataGridView_Suppliers.AllowUserToDeleteRows = false;
            this.dataGridView_Suppliers.AllowUserToResizeColumns = false;
            this.dataGridView_Suppliers.AllowUserToResizeRows = false;
            this.dataGridView_Suppliers.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Suppliers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView_Suppliers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Suppliers.ColumnHeadersVisible = false;
            this.dataGridView_Suppliers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_SupplierName});
            this.dataGridView_Suppliers.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView_Suppliers.Location = new System.Drawing.Point(0, 27);
            this.dataGridView_Suppliers.MultiSelect = false;
            this.dataGridView_Suppliers.Name = "dataGridView_Suppliers";
            this.dataGridView_Suppliers.ReadOnly = true;
            this.dataGridView_Suppliers.RowHeadersVisible = false;
            this.dataGridView_Suppliers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Suppliers.Size = new System.Drawing.Size(234, 504);
            this.dataGridView_Suppliers.TabIndex = 11;
            this.dataGridView_Suppliers.TabStop = false;
            this.dataGridView_Suppliers.CurrentCellChanged += new System.EventHandler(this.dataGridView_Suppliers_CurrentCellChanged);
            // 
            // dgv_SupplierName
            // 
            this.dgv_SupplierName.DataPropertyName = "SupplierName";
            this.dgv_SupplierName.HeaderText = "SupplierName";
            this.dgv_SupplierName.Name = "dgv_SupplierName";
            this.dgv_SupplierName.ReadOnly = true;
            this.dgv_SupplierName.Width = 232;
            // 
            // linkLabel_Supplier_AdminNotes
            // 
            this.linkLabel_Supplier_AdminNotes.AutoSize = true;
            this.linkLabel_Supplier_AdminNotes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_Supplier_AdminNotes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_Supplier_AdminNotes.Location = new System.Drawing.Point(525, 364);
            this.linkLabel_Supplier_AdminNotes.Name = "linkLabel_Supplier_AdminNotes";
            this.linkLabel_Supplier_AdminNotes.Size = new System.Drawing.Size(69, 16);
            this.linkLabel_Supplier_AdminNotes.TabIndex = 12;
            this.linkLabel_Supplier_AdminNotes.TabStop = true;
            this.linkLabel_Supplier_AdminNotes.Text = "Admin Notes";
            this.linkLabel_Supplier_AdminNotes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Supplier_AdminNotes_LinkClicked);
            // 
            // linkLabel_Supplier_RegularNotes
            // 
            this.linkLabel_Supplier_RegularNotes.AutoSize = true;
            this.linkLabel_Supplier_RegularNotes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_Supplier_RegularNotes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_Supplier_RegularNotes.Location = new System.Drawing.Point(251, 364);
            this.linkLabel_Supplier_RegularNotes.Name = "linkLabel_Supplier_RegularNotes";
            this.linkLabel_Supplier_RegularNotes.Size = new System.Drawing.Size(77, 16);
            this.linkLabel_Supplier_RegularNotes.TabIndex = 11;
            this.linkLabel_Supplier_RegularNotes.TabStop = true;
            this.linkLabel_Supplier_RegularNotes.Text = "Regular Notes";
            this.linkLabel_Supplier_RegularNotes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Supplier_RegularNotes_LinkClicked);
            // 
            // checkedListBox_SupplierProfiles
            // 
            this.checkedListBox_SupplierProfiles.CheckOnClick = true;
            this.checkedListBox_SupplierProfiles.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox_SupplierProfiles.FormattingEnabled = true;
            this.checkedListBox_SupplierProfiles.Location = new System.Drawing.Point(300, 37);
            this.checkedListBox_SupplierProfiles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedListBox_SupplierProfiles.Name = "checkedListBox_SupplierProfiles";
            this.checkedListBox_SupplierProfiles.Size = new System.Drawing.Size(215, 34);
            this.checkedListBox_SupplierProfiles.TabIndex = 123;
            this.checkedListBox_SupplierProfiles.TabStop = false;
            // 
            // button_ExpandShrinkSupplierProfiles
            // 
            this.button_ExpandShrinkSupplierProfiles.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_ExpandShrinkSupplierProfiles.Location = new System.Drawing.Point(519, 37);
            this.button_ExpandShrinkSupplierProfiles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_ExpandShrinkSupplierProfiles.Name = "button_ExpandShrinkSupplierProfiles";
            this.button_ExpandShrinkSupplierProfiles.Size = new System.Drawing.Size(80, 26);
            this.button_ExpandShrinkSupplierProfiles.TabIndex = 124;
            this.button_ExpandShrinkSupplierProfiles.TabStop = false;
            this.button_ExpandShrinkSupplierProfiles.Text = "Expand";
            this.button_ExpandShrinkSupplierProfiles.UseVisualStyleBackColor = true;
            this.button_ExpandShrinkSupplierProfiles.Click += new System.EventHandler(this.button_ExpandShrinkSupplierProfiles_Click);
            // 
            // label_SupplierProfiles
            // 
            this.label_SupplierProfiles.AutoSize = true;
            this.label_SupplierProfiles.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SupplierProfiles.Location = new System.Drawing.Point(251, 37);
            this.label_SupplierProfiles.Name = "label_SupplierProfiles";
            this.label_SupplierProfiles.Size = new System.Drawing.Size(45, 16);
            this.label_SupplierProfiles.TabIndex = 144;
            this.label_SupplierProfiles.Text = "Profiles";
            // 
            // txb_Supplier_Company
            // 
            this.txb_Supplier_Company.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Supplier_Company.Location = new System.Drawing.Point(310, 83);
            this.txb_Supplier_Company.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Supplier_Company.MaxLength = 100;
            this.txb_Supplier_Company.Name = "txb_Supplier_Company";
            this.txb_Supplier_Company.Size = new System.Drawing.Size(289, 20);
            this.txb_Supplier_Company.TabIndex = 0;
            // 
            // txb_Supplier_ContactName
            // 
            this.txb_Supplier_ContactName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Supplier_ContactName.Location = new System.Drawing.Point(345, 116);
            this.txb_Supplier_ContactName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Supplier_ContactName.MaxLength = 50;
            this.txb_Supplier_ContactName.Name = "txb_Supplier_ContactName";
            this.txb_Supplier_ContactName.Size = new System.Drawing.Size(254, 20);
            this.txb_Supplier_ContactName.TabIndex = 1;
            // 
            // txb_Supplier_Email
            // 
            this.txb_Supplier_Email.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Supplier_Email.Location = new System.Drawing.Point(338, 334);
            this.txb_Supplier_Email.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Supplier_Email.MaxLength = 60;
            this.txb_Supplier_Email.Name = "txb_Supplier_Email";
            this.txb_Supplier_Email.Size = new System.Drawing.Size(261, 20);
            this.txb_Supplier_Email.TabIndex = 7;
            // 
            // lb_Supplier_CompanyName
            // 
            this.lb_Supplier_CompanyName.AutoSize = true;
            this.lb_Supplier_CompanyName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Supplier_CompanyName.Location = new System.Drawing.Point(251, 86);
            this.lb_Supplier_CompanyName.Name = "lb_Supplier_CompanyName";
            this.lb_Supplier_CompanyName.Size = new System.Drawing.Size(53, 16);
            this.lb_Supplier_CompanyName.TabIndex = 139;
            this.lb_Supplier_CompanyName.Text = "Company";
            // 
            // txb_Supplier_CellTollFree
            // 
            this.txb_Supplier_CellTollFree.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Supplier_CellTollFree.Location = new System.Drawing.Point(338, 299);
            this.txb_Supplier_CellTollFree.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Supplier_CellTollFree.MaxLength = 30;
            this.txb_Supplier_CellTollFree.Name = "txb_Supplier_CellTollFree";
            this.txb_Supplier_CellTollFree.Size = new System.Drawing.Size(261, 20);
            this.txb_Supplier_CellTollFree.TabIndex = 6;
            // 
            // lb_Supplier_Address
            // 
            this.lb_Supplier_Address.AutoSize = true;
            this.lb_Supplier_Address.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Supplier_Address.Location = new System.Drawing.Point(251, 180);
            this.lb_Supplier_Address.Name = "lb_Supplier_Address";
            this.lb_Supplier_Address.Size = new System.Drawing.Size(47, 16);
            this.lb_Supplier_Address.TabIndex = 138;
            this.lb_Supplier_Address.Text = "Address";
            // 
            // txb_Supplier_Phone
            // 
            this.txb_Supplier_Phone.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Supplier_Phone.Location = new System.Drawing.Point(303, 265);
            this.txb_Supplier_Phone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Supplier_Phone.MaxLength = 30;
            this.txb_Supplier_Phone.Name = "txb_Supplier_Phone";
            this.txb_Supplier_Phone.Size = new System.Drawing.Size(120, 20);
            this.txb_Supplier_Phone.TabIndex = 4;
            // 
            // lb_Supplier_ContactName
            // 
            this.lb_Supplier_ContactName.AutoSize = true;
            this.lb_Supplier_ContactName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Supplier_ContactName.Location = new System.Drawing.Point(251, 119);
            this.lb_Supplier_ContactName.Name = "lb_Supplier_ContactName";
            this.lb_Supplier_ContactName.Size = new System.Drawing.Size(86, 16);
            this.lb_Supplier_ContactName.TabIndex = 137;
            this.lb_Supplier_ContactName.Text = "Contact's Name";
            // 
            // txb_Supplier_Fax
            // 
            this.txb_Supplier_Fax.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Supplier_Fax.Location = new System.Drawing.Point(479, 265);
            this.txb_Supplier_Fax.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Supplier_Fax.MaxLength = 20;
            this.txb_Supplier_Fax.Name = "txb_Supplier_Fax";
            this.txb_Supplier_Fax.Size = new System.Drawing.Size(120, 20);
            this.txb_Supplier_Fax.TabIndex = 5;
            // 
            // btn_AddEdit
            // 
            this.btn_AddEdit.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_AddEdit.Location = new System.Drawing.Point(252, 491);
            this.btn_AddEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_AddEdit.Name = "btn_AddEdit";
            this.btn_AddEdit.Size = new System.Drawing.Size(347, 30);
            this.btn_AddEdit.TabIndex = 9;
            this.btn_AddEdit.Text = "Add Supplier";
            this.btn_AddEdit.UseVisualStyleBackColor = true;
            this.btn_AddEdit.Click += new System.EventHandler(this.btn_AddEdit_Click);
            // 
            // lb_Supplier_Phone
            // 
            this.lb_Supplier_Phone.AutoSize = true;
            this.lb_Supplier_Phone.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Supplier_Phone.Location = new System.Drawing.Point(251, 268);
            this.lb_Supplier_Phone.Name = "lb_Supplier_Phone";
            this.lb_Supplier_Phone.Size = new System.Drawing.Size(38, 16);
            this.lb_Supplier_Phone.TabIndex = 143;
            this.lb_Supplier_Phone.Text = "Phone";
            // 
            // txb_Supplier_Address
            // 
            this.txb_Supplier_Address.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Supplier_Address.Location = new System.Drawing.Point(303, 180);
            this.txb_Supplier_Address.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txb_Supplier_Address.MaxLength = 255;
            this.txb_Supplier_Address.Multiline = true;
            this.txb_Supplier_Address.Name = "txb_Supplier_Address";
            this.txb_Supplier_Address.Size = new System.Drawing.Size(296, 71);
            this.txb_Supplier_Address.TabIndex = 3;
            this.txb_Supplier_Address.WordWrap = false;
            // 
            // lb_Supplier_Fax
            // 
            this.lb_Supplier_Fax.AutoSize = true;
            this.lb_Supplier_Fax.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Supplier_Fax.Location = new System.Drawing.Point(448, 268);
            this.lb_Supplier_Fax.Name = "lb_Supplier_Fax";
            this.lb_Supplier_Fax.Size = new System.Drawing.Size(26, 16);
            this.lb_Supplier_Fax.TabIndex = 140;
            this.lb_Supplier_Fax.Text = "Fax";
            // 
            // lb_Supplier_TollFreeNumber
            // 
            this.lb_Supplier_TollFreeNumber.AutoSize = true;
            this.lb_Supplier_TollFreeNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Supplier_TollFreeNumber.Location = new System.Drawing.Point(251, 302);
            this.lb_Supplier_TollFreeNumber.Name = "lb_Supplier_TollFreeNumber";
            this.lb_Supplier_TollFreeNumber.Size = new System.Drawing.Size(77, 16);
            this.lb_Supplier_TollFreeNumber.TabIndex = 141;
            this.lb_Supplier_TollFreeNumber.Text = "Cell - Toll Free";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButton2,
            this.toolStripDropDownButton3,
            this.toolStripSeparator1,
            this.toolStripTextBox_TextSearch,
            this.toolStripButton_Find,
            this.toolStripComboBox_SearchResults});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(614, 25);
            this.toolStrip1.TabIndex = 164;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.companyToolStripMenuItem,
            this.contactToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(41, 22);
            this.toolStripDropDownButton1.Text = "Sort";
            // 
            // companyToolStripMenuItem
            // 
            this.companyToolStripMenuItem.Name = "companyToolStripMenuItem";
            this.companyToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.companyToolStripMenuItem.Text = "Company";
            this.companyToolStripMenuItem.Click += new System.EventHandler(this.sortCompanyToolStripMenuItem_Click);
            // 
            // contactToolStripMenuItem
            // 
            this.contactToolStripMenuItem.Name = "contactToolStripMenuItem";
            this.contactToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.contactToolStripMenuItem.Text = "Contact";
            this.contactToolStripMenuItem.Click += new System.EventHandler(this.sortContactToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deactivateSelectedSupplierToolStripMenuItem1,
            this.reactivateSelectedSupplierToolStripMenuItem1,
            this.toolStripSeparator2,
            this.viewActiveSupplierToolStripMenuItem1,
            this.viewDeactivatedSuppliersToolStripMenuItem1,
            this.toolStripSeparator3,
            this.deleteSelectedSupplierToolStripMenuItem});
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripDropDownButton2.Text = "Tools";
            // 
            // deactivateSelectedSupplierToolStripMenuItem1
            // 
            this.deactivateSelectedSupplierToolStripMenuItem1.Name = "deactivateSelectedSupplierToolStripMenuItem1";
            this.deactivateSelectedSupplierToolStripMenuItem1.Size = new System.Drawing.Size(222, 22);
            this.deactivateSelectedSupplierToolStripMenuItem1.Text = "Deactivate Selected Supplier";
            this.deactivateSelectedSupplierToolStripMenuItem1.Click += new System.EventHandler(this.deactivateSelectedSupplierToolStripMenuItem_Click);
            // 
            // reactivateSelectedSupplierToolStripMenuItem1
            // 
            this.reactivateSelectedSupplierToolStripMenuItem1.Name = "reactivateSelectedSupplierToolStripMenuItem1";
            this.reactivateSelectedSupplierToolStripMenuItem1.Size = new System.Drawing.Size(222, 22);
            this.reactivateSelectedSupplierToolStripMenuItem1.Text = "Reactivate Selected Supplier";
            this.reactivateSelectedSupplierToolStripMenuItem1.Click += new System.EventHandler(this.reactivateSelectedSupplierToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(219, 6);
            // 
            // viewActiveSupplierToolStripMenuItem1
            // 
            this.viewActiveSupplierToolStripMenuItem1.Name = "viewActiveSupplierToolStripMenuItem1";
            this.viewActiveSupplierToolStripMenuItem1.Size = new System.Drawing.Size(222, 22);
            this.viewActiveSupplierToolStripMenuItem1.Text = "View Active Suppliers";
            this.viewActiveSupplierToolStripMenuItem1.Click += new System.EventHandler(this.viewActiveSuppliersToolStripMenuItem_Click);
            // 
            // viewDeactivatedSuppliersToolStripMenuItem1
            // 
            this.viewDeactivatedSuppliersToolStripMenuItem1.Name = "viewDeactivatedSuppliersToolStripMenuItem1";
            this.viewDeactivatedSuppliersToolStripMenuItem1.Size = new System.Drawing.Size(222, 22);
            this.viewDeactivatedSuppliersToolStripMenuItem1.Text = "View Deactivated Suppliers";
            this.viewDeactivatedSuppliersToolStripMenuItem1.Click += new System.EventHandler(this.viewDeactivatedSuppliersToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(219, 6);
            // 
            // deleteSelectedSupplierToolStripMenuItem
            // 
            this.deleteSelectedSupplierToolStripMenuItem.Name = "deleteSelectedSupplierToolStripMenuItem";
            this.deleteSelectedSupplierToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.deleteSelectedSupplierToolStripMenuItem.Text = "Delete Selected Supplier";
            this.deleteSelectedSupplierToolStripMenuItem.Click += new System.EventHandler(this.deleteSelectedSupplierToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton3
            // 
            this.toolStripDropDownButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.toolStripDropDownButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton3.Image")));
            this.toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton3.Name = "toolStripDropDownButton3";
            this.toolStripDropDownButton3.Size = new System.Drawing.Size(45, 22);
            this.toolStripDropDownButton3.Text = "Print";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(143, 22);
            this.toolStripMenuItem1.Text = "Account Info";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.printAccountInfoToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox_TextSearch
            // 
            this.toolStripTextBox_TextSearch.Margin = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.toolStripTextBox_TextSearch.Name = "toolStripTextBox_TextSearch";
            this.toolStripTextBox_TextSearch.Size = new System.Drawing.Size(130, 25);
            this.toolStripTextBox_TextSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripTextBox_TextSearch_KeyDown);
            // 
            // toolStripButton_Find
            // 
            this.toolStripButton_Find.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Find.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Find.Image")));
            this.toolStripButton_Find.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Find.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.toolStripButton_Find.Name = "toolStripButton_Find";
            this.toolStripButton_Find.Size = new System.Drawing.Size(34, 22);
            this.toolStripButton_Find.Text = "Find";
            this.toolStripButton_Find.Click += new System.EventHandler(this.toolStripButton_Find_Click);
            // 
            // toolStripComboBox_SearchResults
            // 
            this.toolStripComboBox_SearchResults.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox_SearchResults.IntegralHeight = false;
            this.toolStripComboBox_SearchResults.MaxLength = 20;
            this.toolStripComboBox_SearchResults.Name = "toolStripComboBox_SearchResults";
            this.toolStripComboBox_SearchResults.Size = new System.Drawing.Size(200, 25);
            this.toolStripComboBox_SearchResults.DropDownClosed += new System.EventHandler(this.toolStripComboBox_SearchResults_DropDownClosed);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.CadetBlue;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(614, 2);
            this.panel1.TabIndex = 165;
            // 
            // linkLabel_EmailAccount
            // 
            this.linkLabel_EmailAccount.AutoSize = true;
            this.linkLabel_EmailAccount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_EmailAccount.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_EmailAccount.Location = new System.Drawing.Point(251, 337);
            this.linkLabel_EmailAccount.Name = "linkLabel_EmailAccount";
            this.linkLabel_EmailAccount.Size = new System.Drawing.Size(79, 16);
            this.linkLabel_EmailAccount.TabIndex = 166;
            this.linkLabel_EmailAccount.TabStop = true;
            this.linkLabel_EmailAccount.Text = "E-mail Address";
            this.linkLabel_EmailAccount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_EmailAccount_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(401, 151);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 175;
            this.label1.Text = "days";
            // 
            // numericUpDown_DaysToFinalizeItems
            // 
            this.numericUpDown_DaysToFinalizeItems.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DaysToFinalizeItems.Location = new System.Drawing.Point(347, 148);
            this.numericUpDown_DaysToFinalizeItems.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_DaysToFinalizeItems.Name = "numericUpDown_DaysToFinalizeItems";
            this.numericUpDown_DaysToFinalizeItems.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_DaysToFinalizeItems.TabIndex = 2;
            // 
            // label_FinalizeItemsAtDays
            // 
            this.label_FinalizeItemsAtDays.AutoSize = true;
            this.label_FinalizeItemsAtDays.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_FinalizeItemsAtDays.Location = new System.Drawing.Point(251, 150);
            this.label_FinalizeItemsAtDays.Name = "label_FinalizeItemsAtDays";
            this.label_FinalizeItemsAtDays.Size = new System.Drawing.Size(90, 16);
            this.label_FinalizeItemsAtDays.TabIndex = 174;
            this.label_FinalizeItemsAtDays.Text = "Finalize items at";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator6,
            this.hyperlinkToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(196, 76);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(192, 6);
            // 
            // hyperlinkToolStripMenuItem
            // 
            this.hyperlinkToolStripMenuItem.Name = "hyperlinkToolStripMenuItem";
            this.hyperlinkToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.hyperlinkToolStripMenuItem.Text = "Insert Local Image Link";
            this.hyperlinkToolStripMenuItem.Click += new System.EventHandler(this.hyperlinkToolStripMenuItem_Click);
            // 
            // rtb_Supplier_RegularNotes
            // 
            this.rtb_Supplier_RegularNotes.ContextMenuStrip = this.contextMenuStrip1;
            this.rtb_Supplier_RegularNotes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_Supplier_RegularNotes.Location = new System.Drawing.Point(254, 385);
            this.rtb_Supplier_RegularNotes.Name = "rtb_Supplier_RegularNotes";
            this.rtb_Supplier_RegularNotes.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtb_Supplier_RegularNotes.Size = new System.Drawing.Size(345, 97);
            this.rtb_Supplier_RegularNotes.TabIndex = 8;
            this.rtb_Supplier_RegularNotes.Text = "";
            this.rtb_Supplier_RegularNotes.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_Notes_LinkClicked);
            // 
            // rtb_Supplier_AdminNotes
            // 
            this.rtb_Supplier_AdminNotes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.rtb_Supplier_AdminNotes.ContextMenuStrip = this.contextMenuStrip1;
            this.rtb_Supplier_AdminNotes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_Supplier_AdminNotes.Location = new System.Drawing.Point(254, 385);
            this.rtb_Supplier_AdminNotes.Name = "rtb_Supplier_AdminNotes";
            this.rtb_Supplier_AdminNotes.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.rtb_Supplier_AdminNotes.Size = new System.Drawing.Size(345, 97);
            this.rtb_Supplier_AdminNotes.TabIndex = 9;
            this.rtb_Supplier_AdminNotes.TabStop = false;
            this.rtb_Supplier_AdminNotes.Text = "";
            this.rtb_Supplier_AdminNotes.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_Notes_LinkClicked);
            // 
            // SupplierAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 531);
            this.Controls.Add(this.checkedListBox_SupplierProfiles);
            this.Controls.Add(this.txb_Supplier_CellTollFree);
            this.Controls.Add(this.txb_Supplier_Email);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown_DaysToFinalizeItems);
            this.Controls.Add(this.label_FinalizeItemsAtDays);
            this.Controls.Add(this.linkLabel_EmailAccount);
            this.Controls.Add(this.linkLabel_Supplier_AdminNotes);
            this.Controls.Add(this.linkLabel_Supplier_RegularNotes);
            this.Controls.Add(this.button_ExpandShrinkSupplierProfiles);
            this.Controls.Add(this.label_SupplierProfiles);
            this.Controls.Add(this.txb_Supplier_Company);
            this.Controls.Add(this.txb_Supplier_ContactName);
            this.Controls.Add(this.lb_Supplier_CompanyName);
            this.Controls.Add(this.lb_Supplier_Address);
            this.Controls.Add(this.txb_Supplier_Phone);
            this.Controls.Add(this.lb_Supplier_ContactName);
            this.Controls.Add(this.txb_Supplier_Fax);
            this.Controls.Add(this.btn_AddEdit);
            this.Controls.Add(this.lb_Supplier_Phone);
            this.Controls.Add(this.txb_Supplier_Address);
            this.Controls.Add(this.lb_Supplier_Fax);
            this.Controls.Add(this.lb_Supplier_TollFreeNumber);
            this.Controls.Add(this.dataGridView_Suppliers);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.rtb_Supplier_RegularNotes);
            this.Controls.Add(this.rtb_Supplier_AdminNotes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SupplierAccounts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Supplier Accounts";
            this.Load += new System.EventHandler(this.SupplierAccounts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Suppliers)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysToFinalizeItems)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
