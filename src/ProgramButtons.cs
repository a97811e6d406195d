/*
 * Lets the user edit till product buttons and menu buttons. Product buttons live in two SQL
 * tables: BtnGroups holds the groups, and Buttons holds each group's buttons keyed by BtnGroupID,
 * each pointing at a SKU that must exist in Items. Two DataTables feed the two list boxes, and
 * each table's row 0 is a ">ADD NEW" placeholder. Selecting row 0 enables only Add, and selecting
 * any other row enables only Update and Delete. After each insert, update or delete, the list is
 * reloaded from the database. Menu buttons are kept as a comma-separated list of item names in the
 * MenuButtons node of the local options XML file, with at most 14 checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;

namespace ConsignmentTill
{
    public partial class ProgramButtons : System.Windows.Forms.Form
    {
        /// <summary>
        /// Button groups for listBox_BtnGroups, refilled by LoadBtnGroups_ListBox; row 0 is the
        /// placeholder, whose BtnGroupID is left null.
        /// </summary>
        DataTable myDT_Departments = new DataTable();
        /// <summary>
        /// Buttons of the selected group plus the placeholder; ListBoxName is the display text, so
        /// the placeholder shows "&gt;ADD NEW" while its ButtonName stays empty and the bound name
        /// textbox reads blank when it is selected.
        /// </summary>
        DataTable myDT_Buttons = new DataTable();

        public ProgramButtons()
        {   
            // Controls must exist before the colours below are applied to the form and to each tab
            // page.
            InitializeComponent();

            this.BackColor = Form1.formBackColor;
            foreach (Control cntrl in tabControl1.TabPages)
            { cntrl.BackColor = Form1.formBackColor; }
        }

        private void ProgramButtons_Load(object sender, EventArgs e)
        {
            // Columns are added here once, before anything uses the tables. The placeholder rows
            // in the Load methods write BtnGroupName and ListBoxName by name, and the bindings
            // below need ButtonName and ItemSKU, so this order must hold.
            this.Cursor = Cursors.WaitCursor;
            
            // Add columns to datatables.
            myDT_Departments.Columns.Add("BtnGroupID", Type.GetType("System.Int64"));
            myDT_Departments.Columns.Add("BtnGroupName", Type.GetType("System.String"));
            myDT_Buttons.Columns.Add("ButtonID", Type.GetType("System.Int64"));
            myDT_Buttons.Columns.Add("ButtonName", Type.GetType("System.String"));
            myDT_Buttons.Columns.Add("ItemSKU", Type.GetType("System.String"));
            myDT_Buttons.Columns.Add("ListBoxName", Type.GetType("System.String"));
           
            // Databind columns to textboxes.
            txb_ButtonName.DataBindings.Add("Text", myDT_Buttons, "ButtonName");
            // Both textboxes and listBox_Buttons use myDT_Buttons as data source through the
            // form's BindingContext, so selecting a button in the list moves the shared position
            // and the textboxes show that row's name and SKU.
            txb_ItemSKU.DataBindings.Add("Text", myDT_Buttons, "ItemSKU");

            LoadBtnGroups_ListBox();
            // The group handler is attached only after the first fill. Selecting index 0 (the
            // placeholder row that LoadBtnGroups_ListBox puts first) starts the form in "add
            // group" mode.
            this.listBox_BtnGroups.SelectedIndexChanged += new System.EventHandler(this.listBox_Departments_SelectedIndexChanged);
            this.listBox_BtnGroups.SetSelected(0, true);

            // Trim features from items in listBox for non-full version.
            if (!Form1.fullVersion)
            {
                //tabPage 2
                checkedListBox_MenuButtons.Items.Remove("Add Customer Wish");
                // Removing by text leaves the list without these entries, so saved names for them
                // never match below and are dropped on the next save.
                checkedListBox_MenuButtons.Items.Remove("Wish List Search");
                checkedListBox_MenuButtons.Items.Remove("Monthly Mem. Due");
                checkedListBox_MenuButtons.Items.Remove("Monthly Mem. Payments");
                checkedListBox_MenuButtons.Items.Remove("Yearly Mem. Due");
                checkedListBox_MenuButtons.Items.Remove("Yearly Mem. Payments");
                checkedListBox_MenuButtons.Items.Remove("Create Layaway");
                checkedListBox_MenuButtons.Items.Remove("Manage Layaway");
            }

            // Check the saved menu buttons.
            try
            {
                // Reads the saved selection. For example, an inner text of "Customers,Calculator"
                // splits into two names, and each one checks every item whose text equals it
                // exactly. An empty node splits to one empty string that matches nothing. A
                // missing node or file ends up in the catch as a message box.
                XmlDocument myDoc = new XmlDocument();
                myDoc.Load(Form1.localOptionsFile);
                XmlNode myNode = myDoc.SelectSingleNode("/NewDataSet/Options/MenuButtons");
                String[] myList = myNode.InnerText.Split(',');
                foreach (String text in myList)
                {
                    for (int r = 0; r < checkedListBox_MenuButtons.Items.Count; r++)
                    {
                        // SetItemChecked raises ItemCheck, so the 14-item limit in
                        // checkedListBox_MenuButtons_ItemCheck also applies while restoring.
                        if (text == checkedListBox_MenuButtons.Items[r].ToString())
                        { checkedListBox_MenuButtons.SetItemChecked(r, true); }
                    }//for
                }//foreach
                             
                myDoc = null;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
           
            this.Cursor = Cursors.Default;
        } //end form_load


        /// <summary>
        /// Clears the table and adds the placeholder first, so it stays at index 0 while the fill
        /// appends the groups after it in name order. The adapter opens and closes the connection
        /// itself. SELECT * lets the fill add any further table columns beyond the two predefined
        /// ones.
        /// </summary>
        private void LoadBtnGroups_ListBox()
        {
            myDT_Departments.Clear();
            DataRow row = myDT_Departments.NewRow();
            row["BtnGroupName"] = ">ADD NEW";   // For adding new department.
            myDT_Departments.Rows.Add(row);

            try
            {
                using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCmd = new SqlCommand("SELECT * FROM BtnGroups ORDER BY BtnGroupName", myConn);

                    SqlDataAdapter myDataAdapter = new SqlDataAdapter();
                    myDataAdapter.SelectCommand = myCmd; 
                    myDataAdapter.Fill(myDT_Departments);
                }//end using

                listBox_BtnGroups.DisplayMember = "BtnGroupName";
                listBox_BtnGroups.ValueMember = "BtnGroupID";
                // DataSource is assigned last, after the display and value members, so the list
                // shows names and SelectedValue returns BtnGroupID.
                listBox_BtnGroups.DataSource = myDT_Departments;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error!"); }
        } //end sub

        /// <summary>
        /// Refills myDT_Buttons with the buttons of the group currently selected in
        /// listBox_BtnGroups, behind a fresh placeholder row at index 0.
        /// </summary>
        private void LoadButtons_ListBox()
        {
            myDT_Buttons.Clear();

            DataRow row = myDT_Buttons.NewRow();
            row["ListBoxName"] = ">ADD NEW";   // For adding new button.
            myDT_Buttons.Rows.Add(row);

            try
            {
                using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                {
                    // ButtonName is selected twice: once for the bound textbox and once, aliased
                    // as ListBoxName, as the list text that the placeholder row can hold alone.
                    SqlCommand myCmd = new SqlCommand("SELECT ButtonID, ButtonName, ItemSKU, ButtonName AS ListBoxName FROM Buttons WHERE BtnGroupID=@BtnGroupID ORDER BY ButtonName", myConn);
                    // SelectedValue is the group's BtnGroupID from myDT_Departments. The selection
                    // handler only calls this method for index above 0, so a real ID is passed
                    // there.
                    myCmd.Parameters.Add("@BtnGroupID", SqlDbType.BigInt).Value = listBox_BtnGroups.SelectedValue;

                    SqlDataAdapter myDataAdapter = new SqlDataAdapter();
                    myDataAdapter.SelectCommand = myCmd;  
                    myDataAdapter.Fill(myDT_Buttons);
                }//end using

                listBox_Buttons.DisplayMember = "ListBoxName"; 
                listBox_Buttons.ValueMember = "ButtonID";
                listBox_Buttons.DataSource = myDT_Buttons;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error!"); }

            txb_ButtonName.Focus();
        } //end sub

        /// <summary>
        /// An empty group name does nothing. The textbox is cleared only after a successful insert,
        /// so a rejected name stays available for editing.
        /// </summary>
        private void btn_AddGroup_Click(object sender, EventArgs e)
        {
            if (txb_BtnGroup.Text != "")
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                    {
                        myConn.Open();
                        SqlCommand myCmd = new SqlCommand("INSERT INTO BtnGroups (BtnGroupName) VALUES (@BtnGroupName)", myConn);
                        myCmd.Parameters.Add("@BtnGroupName", SqlDbType.VarChar).Value = txb_BtnGroup.Text;
                        myCmd.ExecuteNonQuery();
                    }//end using

                    txb_BtnGroup.Clear();
                } //end try
                catch (SqlException ex)
                {
                    // 2601 is SQL Server's duplicate-key error for a unique index, reported here
                    // as an existing group name. Any other database error shows its own message.
                    if (ex.Number == 2601)
                    {
                        MessageBox.Show("Group already exists. ", "Add Group", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    } //end if
                    else
                    {
                        MessageBox.Show(ex.Message, "Error!");
                    } //end else if
                } //end catch

                // The reload runs whether or not the insert succeeded, so the list always mirrors
                // the table.
                LoadBtnGroups_ListBox();
                this.Cursor = Cursors.Default;
            }//end if
        } //end sub

        /// <summary>
        /// Renames the selected group to the text in txb_BtnGroup, which is not data-bound. Update
        /// is only enabled when a real group is selected.
        /// </summary>
        private void btn_UpdateGroup_Click(object sender, EventArgs e)
        {
            if (txb_BtnGroup.Text != "")
            {
                this.Cursor = Cursors.WaitCursor;
                // The ID is saved as text before the reload resets the list, then assigned back to
                // SelectedValue afterwards to return to the edited group.
                string myFocus = listBox_BtnGroups.SelectedValue.ToString();
                try
                {
                    using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                    {
                        myConn.Open();
                        SqlCommand myCmd = new SqlCommand("UPDATE BtnGroups SET BtnGroupName=@BtnGroupName WHERE (BtnGroupID = @BtnGroupID)", myConn);
                        myCmd.Parameters.Add("@BtnGroupName", SqlDbType.VarChar).Value = txb_BtnGroup.Text;
                        myCmd.Parameters.Add("@BtnGroupID", SqlDbType.BigInt).Value = listBox_BtnGroups.SelectedValue;
                        myCmd.ExecuteNonQuery();
                    } //end using

                    txb_BtnGroup.SelectAll();
                }
                catch (SqlException ex)
                {
                    if (ex.Number == 2601)
                    {
                        MessageBox.Show("Group already exists. ", "Update Group", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(ex.Message, "Error!");
                    }
                }

                LoadBtnGroups_ListBox();
                listBox_BtnGroups.SelectedValue = myFocus;
                this.Cursor = Cursors.Default;
            }//end if
        } //end sub

        /// <summary>
        /// Deletes the selected group row and then every button carrying its BtnGroupID. Both
        /// commands use one open connection and take the ID read before either runs.
        /// </summary>
        private void btn_DeleteGroup_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                {
                    myConn.Open();
                    SqlCommand myCmd = new SqlCommand("DELETE FROM BtnGroups WHERE BtnGroupID=@BtnGroupID", myConn);
                    myCmd.Parameters.Add("@BtnGroupID", SqlDbType.BigInt).Value = listBox_BtnGroups.SelectedValue;

                    SqlCommand myCmd2 = new SqlCommand("DELETE FROM Buttons WHERE BtnGroupID=@BtnGroupID", myConn);
                    myCmd2.Parameters.Add("@BtnGroupID", SqlDbType.BigInt).Value = listBox_BtnGroups.SelectedValue;

                    myCmd.ExecuteNonQuery();
                    myCmd2.ExecuteNonQuery();
                } //end using

                txb_BtnGroup.Clear();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message, "Error!"); }

            LoadBtnGroups_ListBox();
            // After the reload the placeholder is selected, which puts the group controls back in
            // add mode and empties the button list.
            listBox_BtnGroups.SetSelected(0, true);
            this.Cursor = Cursors.Default;
        } //end sub

        private void btn_AddButton_Click(object sender, EventArgs e)
        {
            // Rows.Count includes the placeholder. For example, 14 saved buttons plus the
            // placeholder make 15, so the 15th button is refused, and up to 13 buttons a new one
            // is allowed.
            if (myDT_Buttons.Rows.Count >= 15)
            {
                MessageBox.Show("Sorry, you can only enter 14 buttons per department." + "   ", "Add Button", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {   
                // A blank or whitespace-only name does nothing. A name without a SKU is refused
                // with a prompt.
                if (txb_ButtonName.Text.Trim() != "")
                {
                    if (txb_ItemSKU.Text.Trim() == "")
                    {
                        MessageBox.Show("You must enter a SKU." + "   ", "SKU Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txb_ItemSKU.Focus();
                    }
                    else
                    {
                        this.Cursor = Cursors.WaitCursor;
                        try
                        {
                            using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                            {
                                myConn.Open();
                                // The SKU must match an existing Items row before the button is
                                // inserted. The lookup uses the trimmed SKU.
                                SqlCommand myCmd = new SqlCommand("SELECT ItemID FROM Items WHERE ItemSKU=@ItemSKU", myConn);
                                myCmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = txb_ItemSKU.Text.Trim();

                                SqlDataAdapter myDataAdapter = new SqlDataAdapter();
                                DataTable myDataTable = new DataTable("Item");
                                myDataAdapter.SelectCommand = myCmd;
                                myDataAdapter.Fill(myDataTable);

                                if (myDataTable.Rows.Count == 0)
                                {
                                    // This path returns early, so the cursor is reset here and the
                                    // reload below is skipped. The using block still disposes the
                                    // connection.
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show("Sorry, SKU not found. ", "SKU Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    txb_ItemSKU.Focus();
                                    txb_ItemSKU.SelectAll();
                                    return;
                                }
                                else
                                {
                                    SqlCommand myCmd2 = new SqlCommand("INSERT INTO Buttons (ButtonName, ItemSKU, BtnGroupID) VALUES (@ButtonName, @ItemSKU, @BtnGroupID)", myConn);
                                    myCmd2.Parameters.Add("@ButtonName", SqlDbType.VarChar).Value = txb_ButtonName.Text;
                                    myCmd2.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = txb_ItemSKU.Text;
                                    // The new button is attached to the group currently selected
                                    // in listBox_BtnGroups.
                                    myCmd2.Parameters.Add("@BtnGroupID", SqlDbType.BigInt).Value = listBox_BtnGroups.SelectedValue;
                                    myCmd2.ExecuteNonQuery();
                                } //end else
                            }//end using
                            txb_ButtonName.Clear();
                            txb_ItemSKU.Clear();
                        }
                        catch (Exception ex)
                        { MessageBox.Show(ex.Message, "Error!"); }

                        LoadButtons_ListBox();
                        txb_ButtonName.Focus();
                        this.Cursor = Cursors.Default;
                    }
                }
            } //end else
        } //end sub

        /// <summary>
        /// Writes the bound name and SKU textboxes back to the selected button row in the database.
        /// Unlike Add, the SKU is not checked against Items here.
        /// </summary>
        private void btn_UpdateButton_Click(object sender, EventArgs e)
        {
            if (txb_ButtonName.Text != "")
            {   
                if (txb_ItemSKU.Text == "")
                {
                    MessageBox.Show("You must enter a SKU." + "   ", "SKU Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Saved before the reload so the edited button can be reselected by its
                    // ButtonID.
                    string myFocus = listBox_Buttons.SelectedValue.ToString();
                    try
                    {
                        using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                        {
                            myConn.Open();
                            SqlCommand myCmd = new SqlCommand("UPDATE Buttons SET ButtonName=@ButtonName, ItemSKU=@ItemSKU WHERE (ButtonID=@ButtonID)", myConn);
                            myCmd.Parameters.Add("@ButtonName", SqlDbType.VarChar).Value = txb_ButtonName.Text;
                            myCmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = txb_ItemSKU.Text;
                            myCmd.Parameters.Add("@ButtonID", SqlDbType.BigInt).Value = listBox_Buttons.SelectedValue;
                            myCmd.ExecuteNonQuery();
                        }//end using
                    }
                    catch (Exception ex)
                    { MessageBox.Show(ex.Message, "Error!"); }

                    LoadButtons_ListBox();
                    listBox_Buttons.SelectedValue = myFocus;
                    txb_ButtonName.Focus();
                    this.Cursor = Cursors.Default;
                } //end else
            }//end if
        } //end sub

        private void btn_DeleteButton_Click(object sender, EventArgs e)
        {
            // Delete is only enabled for a non-placeholder row, and this check adds a prompt for
            // when nothing is selected.
            if (listBox_Buttons.SelectedItems.Count == 0)
            {
                MessageBox.Show("You must select a Button to delete." + "   ", "Delete Button", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    using (SqlConnection myConn = new SqlConnection(Form1.dbConnectionString))
                    {
                        myConn.Open();
                        SqlCommand myCmd = new SqlCommand("DELETE FROM Buttons WHERE ButtonID=@ButtonID", myConn);
                        myCmd.Parameters.Add("@ButtonID", SqlDbType.BigInt).Value = listBox_Buttons.SelectedValue;
                        myCmd.ExecuteNonQuery();
                    } //end using

                    txb_ButtonName.Clear();
                    txb_ItemSKU.Clear();
                }
                catch (Exception ex)
                { MessageBox.Show(ex.Message, "Error!"); }

                LoadButtons_ListBox();
                // Selecting the placeholder after the reload returns the button controls to add
                // mode and shows blank textboxes.
                listBox_Buttons.SetSelected(0, true);
                txb_ButtonName.Focus();
                this.Cursor = Cursors.Default;
            } //end else
        } //end sub

        /// <summary>
        /// Switches the form between "add group" mode (placeholder, index 0) and "edit group" mode
        /// (index above 0). Index -1 matches neither branch and changes no buttons.
        /// </summary>
        private void listBox_Departments_SelectedIndexChanged(object sender, EventArgs e)
        {   
            this.Cursor = Cursors.WaitCursor;            
            
            if (listBox_BtnGroups.SelectedIndex == 0)
            {
                btn_AddBtnGroup.Enabled = true;
                btn_UpdateBtnGroup.Enabled = false;
                btn_DeleteBtnGroup.Enabled = false;

                // Clearing the table also empties listBox_Buttons, because that list is still
                // bound to it, so no buttons show for the placeholder group.
                myDT_Buttons.Clear();
                btn_AddButton.Enabled = false;
                btn_UpdateButton.Enabled = false;
                btn_DeleteButton.Enabled = false;
            }
            
            if (listBox_BtnGroups.SelectedIndex > 0)
            {
                btn_AddBtnGroup.Enabled = false;
                btn_UpdateBtnGroup.Enabled = true;
                btn_DeleteBtnGroup.Enabled = true;

                LoadButtons_ListBox();
                // Starts on the button placeholder, so adding a button is the default action in a
                // newly selected group.
                listBox_Buttons.SetSelected(0, true);
            }
            
            txb_BtnGroup.Focus();
            this.Cursor = Cursors.Default;
        } //end sub

        /// <summary>
        /// Enables only Add on the placeholder and only Update/Delete on a real button. With no
        /// selection, the enabled states stay as they were.
        /// </summary>
        private void listBox_Buttons_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_Buttons.SelectedIndex == 0)
            {
                btn_AddButton.Enabled = true;
                btn_UpdateButton.Enabled = false;
                btn_DeleteButton.Enabled = false;               
            }

            if (listBox_Buttons.SelectedIndex > 0)
            {
                btn_AddButton.Enabled = false;
                btn_UpdateButton.Enabled = true;
                btn_DeleteButton.Enabled = true;               
            }
        } //end sub

        private void ProgramButtons_Closing(object sender, CancelEventArgs e)
        {   
            // Every close, including the window's close box, reports OK to whoever showed this
            // form.
            DialogResult = DialogResult.OK;        
        } //end sub

        /// <summary>
        /// Joins the checked item names in list order and writes them to the MenuButtons node. For
        /// example, "Customers" and "Calculator" checked gives "Customers,Calculator," and then
        /// "Customers,Calculator" after TrimEnd. With none checked, the result is an empty string.
        /// </summary>
        private void button_SaveMenuButtons_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                XmlDocument myDoc = new XmlDocument();
                myDoc.Load(Form1.localOptionsFile);
                XmlNode myNode = myDoc.SelectSingleNode("/NewDataSet/Options/MenuButtons");
                string profileString = "";
                foreach (object text in checkedListBox_MenuButtons.CheckedItems)
                {
                    profileString = profileString + text.ToString() + ",";
                }
                myNode.InnerText = profileString.TrimEnd(',');

                // The file is only written back when the loaded document has content.
                if (myDoc.HasChildNodes)
                { myDoc.Save(Form1.localOptionsFile); }

                // The in-memory options table's first row gets the same string, so the new
                // selection takes effect without rereading the file.
                Form1.myDT_Options.Rows[0]["MenuButtons"] = profileString.TrimEnd(',');  //update dataTable
            }//try
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }

            this.Cursor = Cursors.Default;
        } //end sub savePref

        /// <summary>
        /// Caps the checked items at 14. CheckedItems does not yet include the item being checked,
        /// so with 14 already checked the count is 14, which is above 13, and the new check is
        /// reverted. With 13 checked, the 14th is accepted.
        /// </summary>
        private void checkedListBox_MenuButtons_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked && checkedListBox_MenuButtons.CheckedItems.Count > 13)
            {
                // Setting NewValue here cancels the pending check before the list applies it.
                e.NewValue = CheckState.Unchecked;
                MessageBox.Show("Sorry, only 14 buttons can be programmed." + "  ", "Menu Buttons", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        } //end sub
    } //end class
} //end namespace
