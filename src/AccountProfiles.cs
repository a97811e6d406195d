/*
 * Keeps the AccountProfiles database table and an in-memory DataTable in step, and lets the user
 * add, rename and delete profile names through a list box and one text box. LoadProfiles fills the
 * table with a placeholder ">ADD NEW" row at index 0 followed by the stored rows, then binds it to
 * the list. The text box is bound to the same table, so choosing a list item puts its name in the
 * box, and the placeholder row gives an empty box for typing a new name. Insert reloads everything
 * from the database. Update and delete instead change the database first and then change the local
 * rows, with ResortList rebuilding the table after a rename.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public class AccountProfiles : Form
    {
        #region Globals scope:

        /// <summary>
        /// Shared by the list box, which shows AccountProfileNameLB, and the text box, which edits
        /// AccountProfileName. ResortList swaps in a new instance, so no code may keep an old
        /// reference to it.
        /// </summary>
        private DataTable myDT_Profiles = new DataTable();

        #endregion
        #region NonDesigner generated code

        public AccountProfiles()
        {
            InitializeComponent();
            // Uses the back colour from Form1's static field, so every form that reads it looks
            // the same.
            this.BackColor = Form1.formBackColor;
        }

        private void AccountProfiles_Load(object sender, EventArgs e)
        {
            //Create columns for the datatable that the data can be loaded into
            myDT_Profiles.Columns.Add("AccountProfileNameLB", typeof(string));
            // The query returns the name twice. The LB copy is only for the list display, so it
            // can be changed or blanked without touching the value bound to the text box. Fill
            // adds AccountProfileID as a third column because it is not declared here.
            myDT_Profiles.Columns.Add("AccountProfileName", typeof(string));

            LoadProfiles();
            // Bound once, after the first load. LoadProfiles clears and refills this same table
            // object, so the binding survives reloads.
            txb_Profile.DataBindings.Add("Text", myDT_Profiles, "AccountProfileName"); //load specific to textbox
        }

        private void LoadProfiles()
        {
            this.Cursor = Cursors.WaitCursor;

            //==================================
            //2nd: Setup the list of profiles (load the list with new dataset)
            //==================================

            //Clear the datagroup and data if the list is to be refreshed (e.g. refreshes after an add / update / delete action)
            myDT_Profiles.Clear();
            // The list is unbound while the table is refilled. It is rebound only after a
            // successful Fill, so a failed query leaves the list empty.
            listBox_Profiles.DataSource = null;

            // Add a row to the top of the listbox titled 'ADD NEW'
            // Note the databound column is the new one. This allows
            // the center pane to be empty so the user can add an AccountProfile, also remember to not add duplicate AccountProfileNames
            DataRow myDataRow;
            myDataRow = myDT_Profiles.NewRow();
            myDataRow["AccountProfileNameLB"] = ">ADD NEW";
            // Added before Fill appends the stored rows, so the placeholder is always index 0. Its
            // ID and AccountProfileName stay null, which blanks the text box when it is selected.
            myDT_Profiles.Rows.Add(myDataRow);

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand("SELECT AccountProfileID, AccountProfileName, AccountProfileName AS AccountProfileNameLB " +
                                                          " FROM AccountProfiles" +
                                                          " ORDER BY AccountProfileName", myConnection);
                    SqlDataAdapter myDataAdapter = new SqlDataAdapter
                    {
                        SelectCommand = myCommand
                    };

                    // Fill opens and closes the connection by itself, which is why no Open call
                    // appears here.
                    myDataAdapter.Fill(myDT_Profiles);
                }

                listBox_Profiles.DisplayMember = "AccountProfileNameLB";
                listBox_Profiles.ValueMember = "AccountProfileID";
                listBox_Profiles.DataSource = myDT_Profiles;
            }

            catch (Exception myEx)
            {
                MessageBox.Show(myEx.Message.ToString());
            }

            // Runs on both the success and the error path, so the wait cursor is always cleared.
            this.Cursor = Cursors.Default;
        }

        private void btn_NewProfile_Click(object sender, EventArgs e)
        {
            // Check if the profile has been added (we can't add a blank ProfileName)
            if (txb_Profile.Text.Trim() == "")
            {
                MessageBox.Show("You must enter a Profile into text box. ", "New Profile", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Profile.Focus();
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;

                //==================================
                //1st: Add the new Profile to the dB
                //==================================
                
                try
                {
                    using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                    {
                        myConnection.Open();
                        SqlCommand myCommand = new SqlCommand("INSERT INTO AccountProfiles (AccountProfileName) VALUES (@AccountProfileName)", myConnection);
                        { // remember to use '{ }' AFTER the declaration to assign the variables
                            // The name is trimmed before it is stored, so "  Teens " is saved as
                            // "Teens".
                            myCommand.Parameters.Add("@AccountProfileName", SqlDbType.VarChar).Value = txb_Profile.Text.Trim();
                        }
                        myCommand.ExecuteNonQuery();
                    }

                    // Reloads from the database instead of adding a local row, so the new entry
                    // arrives with its AccountProfileID and in sorted position.
                    LoadProfiles();
                }
                catch (SqlException sqlEx)
                {
                    if (sqlEx.Number == 2601)   // Duplicate key error, eg: An AccountProfileName has already been added
                    {
                        MessageBox.Show("Profile already listed. ", "Duplicate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(sqlEx.Message, "Error!"); // Run-time error
                    }
                }

                txb_Profile.Focus();
                this.Cursor = Cursors.Default;
            }
        }
        
        private void btn_UpdateProfile_Click(object sender, EventArgs e)
        {
            // Check if the AccountProfile has been added (we can't add a blank AccountProfileName)
            if (txb_Profile.Text.Trim() == "")
            {
                MessageBox.Show("You must enter a Profile into text box. ", "Update Profile", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Profile.Focus();
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;

                // The selected row is the row bound to the text box. Typing changes only its
                // Current version, so the Original version still holds the stored name.
                DataRow phRow = ((DataRowView)listBox_Profiles.SelectedItem).Row;
                string originalText = phRow["AccountProfileName", DataRowVersion.Original].ToString();  // AccountProfileName is hardcoded because of duplicate columns with the same name (field name + listbox display name):

                //==================================
                //1st: Update the dB AccountProfiles table
                //==================================

                try
                {
                    // An unchanged name, or one that differs only by surrounding spaces, skips the
                    // database call and the resort completely.
                    if (txb_Profile.Text.Trim() != originalText)
                    {
                        using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                        {
                            myConnection.Open();
                            SqlCommand myCommand = new SqlCommand("UPDATE AccountProfiles SET AccountProfileName=@AccountProfileName" +
                                                                  " WHERE (AccountProfileID = @AccountProfileID)", myConnection);
                            { // remember to use '{ }' AFTER the declaration to assign the parameter variables
                                myCommand.Parameters.Add("@AccountProfileName", SqlDbType.VarChar).Value = txb_Profile.Text.Trim();
                                // SelectedValue is the row's AccountProfileID because ValueMember
                                // names that column.
                                myCommand.Parameters.Add("@AccountProfileID", SqlDbType.BigInt).Value = listBox_Profiles.SelectedValue;
                            }
                            myCommand.ExecuteNonQuery();
                        }

                        //==================================
                        //2nd: Update the listbox AccountProfiles display value (load the list with new dataset)
                        //==================================

                        // Directly update AccountProfileName via myDT_Profiles datatable
                        ((DataRowView)listBox_Profiles.SelectedItem).Row["AccountProfileNameLB"] = txb_Profile.Text.Trim();
                        ((DataRowView)listBox_Profiles.SelectedItem).Row.AcceptChanges();

                        // The AcceptChanges call above makes the new name the row's Original
                        // version, so the next rename compares against it. ResortList then moves
                        // the row to its new alphabetical place.
                        ResortList();
                    }
                }
                catch (SqlException sqlEx)
                {
                    if (sqlEx.Number == 2601)   // Duplicate key error, eg: An AccountProfileName has already been added
                    {
                        MessageBox.Show("Profile already listed. ", "Try Again", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(sqlEx.Message, "Error!"); // Run-time error
                    }
                }

                txb_Profile.Focus();
                this.Cursor = Cursors.Default;
            }
        }

        private void btn_DeleteProfile_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("You clicked the DELETE button!\n\n" + "Do you want to proceed?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                // do nothing
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    //==================================
                    //1st: Delete from the dB AccountProfiles table
                    //==================================

                    using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                    {
                        myConnection.Open();
                        SqlCommand myCommand = new SqlCommand("DELETE FROM AccountProfiles WHERE AccountProfileID=@AccountProfileID", myConnection);
                        { // remember to use '{ }' AFTER the declaration to assign the variables
                            myCommand.Parameters.Add("@AccountProfileID", SqlDbType.BigInt).Value = listBox_Profiles.SelectedValue;
                        }
                        // The database row goes first. If this throws, the catch shows the message
                        // and the local row is left in place.
                        myCommand.ExecuteNonQuery();
                    }

                    //==================================
                    //2nd: Update the listbox AccountProfiles display value
                    //==================================

                    // Directly delete the AccountProfileName in the myDT_Profiles datatable
                    DataRow deletedRow = ((DataRowView)listBox_Profiles.SelectedItem).Row;
                    // Delete marks the row, and AcceptChanges then removes it from the table,
                    // which also drops it from the bound list.
                    deletedRow.Delete();
                    deletedRow.AcceptChanges();
                }
                catch (Exception myEx)
                {
                    MessageBox.Show(myEx.Message.ToString());
                }

                this.Cursor = Cursors.Default;
            }
        }

        private void ResortList()
        {
            // The ID is read now because the selected row belongs to the table that is about to be
            // replaced, and it is needed to find the same profile again afterward.
            long AccountProfileID = Convert.ToInt64(((DataRowView)listBox_Profiles.SelectedItem).Row["AccountProfileID"]);

            //==================================
            //1st: Resort the default view
            //==================================

            // remove databindings as this events causes problems with the listbox and textbox (if afterupdate e.g.)
            txb_Profile.DataBindings.Clear();

            // A blank label sorts ahead of the named rows, which keeps the placeholder at index 0
            // after sorting. With names "Teens" and "Adults", the order becomes "", "Adults",
            // "Teens".
            myDT_Profiles.Rows[0]["AccountProfileNameLB"] = ""; // blank out the ADD NEW row first for resorting the AccountProfileNameLB column by AccountProfileName

            DataView dv = new DataView(myDT_Profiles);
            dv.Sort = "AccountProfileNameLB";
            // ToTable builds a new table in the view's sorted order. The field now points at the
            // copy, while the list and text box still point at the old table until they are
            // rebound below.
            myDT_Profiles = dv.ToTable();

            // Puts the placeholder label back after the sort.
            myDT_Profiles.Rows[0]["AccountProfileNameLB"] = ">ADD NEW";

            // Binds the text box to the new table. The old binding was cleared above so that it
            // did not stay attached to the discarded table.
            txb_Profile.DataBindings.Add("Text", myDT_Profiles, "AccountProfileName"); // reapply the databindings removed earlier

            // Commits every row of the new table, so each row has an Original version for the
            // comparison in the next update.
            myDT_Profiles.AcceptChanges();
            listBox_Profiles.DataSource = myDT_Profiles;

            //==================================
            //2nd: Re-select the item in the list
            //==================================

            foreach (DataRowView drv in listBox_Profiles.Items)
            {
                // Skips the placeholder row, whose ID is DBNull and would make Convert.ToInt64
                // throw.
                if (drv["AccountProfileID"] != DBNull.Value) //possible when loading a new dataset (clicking 'new' on a listbox)
                {
                    long AccountProfileID2 = Convert.ToInt64(drv["AccountProfileID"]);
                    if (AccountProfileID == AccountProfileID2)
                    {
                        listBox_Profiles.SelectedItem = drv;
                        break;
                    }
                }
            }
        }

        #endregion

        private void txb_Profile_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, which acts as whichever of the New or Update buttons is enabled.
            if (e.KeyValue == 13)
            {
                if (btn_NewProfile.Enabled)
                {
                    // Enter acts as New only while New is enabled, which is when the placeholder
                    // is selected.
                    btn_NewProfile_Click(this, new EventArgs());
                }
                else if (btn_UpdateProfile.Enabled)
                {
                    // The focus stays in the box, so the typed name is written to the row here,
                    // as leaving the box for the Update button would.
                    txb_Profile.DataBindings["Text"].WriteValue();
                    btn_UpdateProfile_Click(this, new EventArgs());
                }
            }
        }

        private void listBox_Profiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the placeholder. An index of -1, meaning no selection, matches neither
            // branch, so the buttons keep their previous states.
            if (listBox_Profiles.SelectedIndex == 0) // add nothing selected
            {
                btn_NewProfile.Enabled = true;
                btn_UpdateProfile.Enabled = false;
                btn_DeleteProfile.Enabled = false;
                // Moves the cursor to the empty box so a new name can be typed straight away.
                txb_Profile.Focus();
            }
            else if (listBox_Profiles.SelectedIndex > 0) // existing profile selected
            {
                btn_NewProfile.Enabled = false;
                btn_UpdateProfile.Enabled = true;
                // Delete is enabled only for real profiles, so the delete handler never receives
                // the placeholder's null ID.
                btn_DeleteProfile.Enabled = true;
            }
        }

        #region Designer generated code - DO NO EDIT
        private System.Windows.Forms.TextBox txb_Profile;
        private System.Windows.Forms.Button btn_NewProfile;
        private System.Windows.Forms.Button btn_DeleteProfile;
        private System.Windows.Forms.Button btn_UpdateProfile;
        private System.Windows.Forms.Label label_Note;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// Holds designer components. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;
        
        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base Form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds the controls. The text box's MaxLength of 30 caps profile names at 30 characters,
        /// and the Load, KeyDown, SelectedIndexChanged and Click events are wired to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountProfiles));
            this.label_Note = new System.Windows.Forms.Label();
            this.txb_Profile = new System.Windows.Forms.TextBox();
            this.btn_NewProfile = new System.Windows.Forms.Button();
            this.btn_DeleteProfile = new System.Windows.Forms.Button();
            this.btn_UpdateProfile = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listBox_Profiles = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Note
            // 
            this.label_Note.AutoSize = true;
            this.label_Note.Location = new System.Drawing.Point(11, 31);
            this.label_Note.Name = "label_Note";
            this.label_Note.Size = new System.Drawing.Size(203, 64);
            this.label_Note.TabIndex = 9;
            this.label_Note.Text = "Profile is used for demographic \r\ngrouping of your consignors, suppliers,\r\nand cus" +
    "tomers (sex, age, social class, \r\nlocation, clothing likes, etc.).";
            // 
            // txb_Profile
            // 
            this.txb_Profile.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Profile.Location = new System.Drawing.Point(268, 34);
            this.txb_Profile.MaxLength = 30;
            this.txb_Profile.Name = "txb_Profile";
            this.txb_Profile.Size = new System.Drawing.Size(180, 20);
            this.txb_Profile.TabIndex = 0;
            this.txb_Profile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_Profile_KeyDown);
            // 
            // btn_NewProfile
            // 
            this.btn_NewProfile.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_NewProfile.Location = new System.Drawing.Point(308, 77);
            this.btn_NewProfile.Name = "btn_NewProfile";
            this.btn_NewProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_NewProfile.TabIndex = 1;
            this.btn_NewProfile.Text = "New";
            this.btn_NewProfile.UseVisualStyleBackColor = true;
            this.btn_NewProfile.Click += new System.EventHandler(this.btn_NewProfile_Click);
            // 
            // btn_DeleteProfile
            // 
            this.btn_DeleteProfile.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_DeleteProfile.Location = new System.Drawing.Point(308, 157);
            this.btn_DeleteProfile.Name = "btn_DeleteProfile";
            this.btn_DeleteProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_DeleteProfile.TabIndex = 3;
            this.btn_DeleteProfile.Text = "Delete";
            this.btn_DeleteProfile.UseVisualStyleBackColor = true;
            this.btn_DeleteProfile.Click += new System.EventHandler(this.btn_DeleteProfile_Click);
            // 
            // btn_UpdateProfile
            // 
            this.btn_UpdateProfile.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_UpdateProfile.Location = new System.Drawing.Point(308, 117);
            this.btn_UpdateProfile.Name = "btn_UpdateProfile";
            this.btn_UpdateProfile.Size = new System.Drawing.Size(100, 26);
            this.btn_UpdateProfile.TabIndex = 2;
            this.btn_UpdateProfile.Text = "Update";
            this.btn_UpdateProfile.UseVisualStyleBackColor = true;
            this.btn_UpdateProfile.Click += new System.EventHandler(this.btn_UpdateProfile_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_Note);
            this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(248, 214);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(222, 113);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Note";
            // 
            // listBox_Profiles
            // 
            this.listBox_Profiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Profiles.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox_Profiles.FormattingEnabled = true;
            this.listBox_Profiles.ItemHeight = 16;
            this.listBox_Profiles.Location = new System.Drawing.Point(0, 0);
            this.listBox_Profiles.Name = "listBox_Profiles";
            this.listBox_Profiles.Size = new System.Drawing.Size(231, 460);
            this.listBox_Profiles.TabIndex = 11;
            this.listBox_Profiles.SelectedIndexChanged += new System.EventHandler(this.listBox_Profiles_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.listBox_Profiles);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(231, 460);
            this.panel1.TabIndex = 12;
            // 
            // AccountProfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 460);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txb_Profile);
            this.Controls.Add(this.btn_NewProfile);
            this.Controls.Add(this.btn_UpdateProfile);
            this.Controls.Add(this.btn_DeleteProfile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AccountProfiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account Profiles";
            this.Load += new System.EventHandler(this.AccountProfiles_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Shows AccountProfileNameLB and returns AccountProfileID as its value once LoadProfiles
        /// binds it.
        /// </summary>
        private System.Windows.Forms.ListBox listBox_Profiles;
        private System.Windows.Forms.Panel panel1;

        #endregion
    }
}
