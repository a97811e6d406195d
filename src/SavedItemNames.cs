/*
 * Keeps the SavedItemNames database table in step with a list box and a text box on a small form.
 * A single DataTable feeds both controls: the list box shows SavedItemNameLB and returns
 * SavedItemNameID, while the text box is bound to the selected row's SavedItemName. Index 0 is
 * always a ">ADD NEW" row, which enables only New; any real row enables Update and Delete. New
 * reloads the whole table, Update edits the selected row in place and then re-sorts, and Delete
 * removes the local row once the database delete succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ConsignmentTill
{
    public class SavedItemNames : Form
    {
        private TextBox txb_ItemName;
        private Button btn_NewItemName;
        private Button btn_DeleteItemName;
        private Button btn_UpdateItemName;
        private Label label_ItemName;
        private ListBox listBox_ItemNames;
        /// <summary>
        /// Shared by the list box and the text box binding. ResortSavedItemNames replaces this
        /// object with a new table, so both bindings must be rebuilt whenever that happens.
        /// </summary>
        private DataTable myDT_ItemNames = new DataTable();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;


        public SavedItemNames()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the shared colour overrides whatever the designer
            // set.
            this.BackColor = Form1.formBackColor;
        }


        private void SavedItemNames_Load(object sender, EventArgs e)
        {
            // Setup Datatable Columns
            myDT_ItemNames.Columns.Add("SavedItemNameLB", typeof(string));
            // Display text and bound text are kept in separate columns. The placeholder row can
            // then show ">ADD NEW" while its SavedItemName stays null, which leaves the text box
            // empty for typing a new name.
            myDT_ItemNames.Columns.Add("SavedItemName", typeof(string));

            // Load ItemNames into myDT_ItemNames
            LoadItemNames();

            // Bind myDT_ItemNames SavedItemName column to textbox
            txb_ItemName.DataBindings.Add("Text", myDT_ItemNames, "SavedItemName");
        }


        private void LoadItemNames()
        {
            this.Cursor = Cursors.WaitCursor;
            // Rows are cleared and the list box is detached, then it is rebound only after a
            // successful fill.
            myDT_ItemNames.Clear();
            listBox_ItemNames.DataSource = null;

            // The placeholder is added before Fill so it sits at index 0, which both the selection
            // handler and the Enter-key handler treat as "new record". Its SavedItemNameID stays
            // DBNull.
            DataRow newrow = myDT_ItemNames.NewRow();
            newrow["SavedItemNameLB"] = ">ADD NEW";
            myDT_ItemNames.Rows.Add(newrow);
            try
            {
                // No Open call is needed, because SqlDataAdapter.Fill opens and closes a closed
                // connection itself.
                using (SqlConnection dbConn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand dbComm = new SqlCommand("SELECT SavedItemNameID, SavedItemName, SavedItemName AS SavedItemNameLB"
                                                     + "    FROM SavedItemNames ORDER BY SavedItemName", dbConn);
                    SqlDataAdapter ad = new SqlDataAdapter();
                    ad.SelectCommand = dbComm;
                    // Fill appends the query rows after the placeholder. On the first load it also
                    // adds the SavedItemNameID column, which the table did not have before.
                    ad.Fill(myDT_ItemNames);
                }
                listBox_ItemNames.DataSource = myDT_ItemNames;
                listBox_ItemNames.DisplayMember = "SavedItemNameLB";
                // ValueMember makes SelectedValue return the ID that Update and Delete send to the
                // database.
                listBox_ItemNames.ValueMember = "SavedItemNameID";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }


        private void btn_NewItemName_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty; the stored value is the trimmed text.
            if (txb_ItemName.Text.Trim() == "")
            {
                MessageBox.Show("You must enter an Item Name into text box. ", "Item Name", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_ItemName.Focus();
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection dbConn = new SqlConnection(Form1.dbConnectionString))
                {
                    dbConn.Open();
                    // Insert a new Saved Item Name record into the Saved Item Names table of the database
                    SqlCommand dbComm = new SqlCommand("INSERT INTO SavedItemNames (SavedItemName) VALUES (@SavedItemName)", dbConn);
                    // While the placeholder is selected, the bound text box holds whatever the
                    // user typed, and that text is inserted here.
                    dbComm.Parameters.Add("@SavedItemName", SqlDbType.VarChar).Value = txb_ItemName.Text.Trim();
                    dbComm.ExecuteNonQuery();
                }
                // Reload Item Names from Database
                LoadItemNames();
            }
            catch (SqlException ex)
            {
                // 2601 is SQL Server's duplicate-key error for a unique index. Only SqlException
                // is caught here.
                if (ex.Number == 2601)  // Duplicate index error
                {
                    MessageBox.Show("Item Name already listed. ", "Duplicate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
            }
            txb_ItemName.Focus();
            this.Cursor = Cursors.Default;
        }


        private void btn_UpdateItemName_Click(object sender, EventArgs e)
        {
            if (txb_ItemName.Text.Trim() == "")
            {
                MessageBox.Show("You must enter an Item Name into text box. ", "Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_ItemName.Focus();
                return;
            }

            // Because the text box is bound to this row, the edited text may already be in its
            // current SavedItemName. The Original version therefore holds the name as it was
            // loaded or last accepted.
            DataRow drv = ((DataRowView)listBox_ItemNames.SelectedItem).Row;
            string titlebeforeedit = drv["SavedItemName", DataRowVersion.Original].ToString();
            this.Cursor = Cursors.WaitCursor;
            // An unchanged name skips the database call. For example, if the row was loaded as
            // "Chair" and the box now says "Chairs", the two differ and the update runs. On
            // success the display column is updated and AcceptChanges makes "Chairs" the new
            // Original, so a second Update with the same text does nothing.
            if (txb_ItemName.Text.Trim() != titlebeforeedit)
            {
                try
                {
                    using (SqlConnection dbConn = new SqlConnection(Form1.dbConnectionString))
                    {
                        dbConn.Open();
                        // update a item name record into the  table of the database
                        SqlCommand dbComm = new SqlCommand("UPDATE SavedItemNames SET SavedItemName=@SavedItemName WHERE (SavedItemNameID = @SavedItemNameID)", dbConn);
                        dbComm.Parameters.Add("@SavedItemName", SqlDbType.VarChar).Value = txb_ItemName.Text.Trim();
                        // SelectedValue is the row's SavedItemNameID through ValueMember.
                        dbComm.Parameters.Add("@SavedItemNameID", SqlDbType.BigInt).Value = listBox_ItemNames.SelectedValue;
                        dbComm.ExecuteNonQuery();
                    }
                    ((DataRowView)listBox_ItemNames.SelectedItem).Row["SavedItemNameLB"] = txb_ItemName.Text.Trim();
                    ((DataRowView)listBox_ItemNames.SelectedItem).Row.AcceptChanges();
                    // Resort SavedItemNames
                    ResortSavedItemNames();
                }
                catch (SqlException ex)
                {
                    if (ex.Number == 2601)  // Duplicate index error
                    {
                        MessageBox.Show("Item Name already listed. ", "Try Again", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(ex.Message, "Error!");
                    }
                }
            }
            this.Cursor = Cursors.Default;
        }


        private void btn_DeleteItemName_Click(object sender, EventArgs e)
        {
            // Confirm users selection
            DialogResult result1 = MessageBox.Show("You clicked the DELETE button!\n\nDo you want to proceed?",
                                                  "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only an explicit No cancels the delete; Yes proceeds.
            if (result1 == DialogResult.No)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection dbConn = new SqlConnection(Form1.dbConnectionString))
                {
                    dbConn.Open();
                    // Delete the selected Saved Item Name record from the Saved Item Names table of the database
                    SqlCommand dbComm1 = new SqlCommand("DELETE FROM SavedItemNames WHERE SavedItemNameID=@SavedItemNameID", dbConn);
                    dbComm1.Parameters.Add("@SavedItemNameID", SqlDbType.BigInt).Value = listBox_ItemNames.SelectedValue;
                    dbComm1.ExecuteNonQuery();
                }
                // Delete followed by AcceptChanges removes the row from the table entirely instead
                // of leaving it marked Deleted. That lets the list box drop it without a reload.
                DataRow deletedRow = ((DataRowView)listBox_ItemNames.SelectedItem).Row;
                deletedRow.Delete();
                deletedRow.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }


        private void ResortSavedItemNames()
        {
            // The ID is captured before the table is replaced, so the same record can be
            // reselected afterwards.
            long recNum = Convert.ToInt64(((DataRowView)listBox_ItemNames.SelectedItem).Row["SavedItemNameID"]);

            // The existing binding points at the old table object, which is about to be discarded.
            txb_ItemName.DataBindings.Clear();
            // The placeholder's display text is blanked so it sorts first, because an empty string
            // orders before any non-empty name. It is restored after the sort, which keeps it at
            // index 0.
            myDT_ItemNames.Rows[0]["SavedItemNameLB"] = "";
            DataView dv = new DataView(myDT_ItemNames);
            dv.Sort = "SavedItemNameLB";
            // ToTable builds a new table in sorted order, so the field now refers to a different
            // object.
            myDT_ItemNames = dv.ToTable();
            myDT_ItemNames.Rows[0]["SavedItemNameLB"] = ">ADD NEW";

            txb_ItemName.DataBindings.Add("Text", myDT_ItemNames, "SavedItemName");
            // Rows copied by ToTable have no Original version until they are accepted. The
            // Original-version read in the Update handler depends on this call.
            myDT_ItemNames.AcceptChanges();
            listBox_ItemNames.DataSource = myDT_ItemNames;

            // Position the listbox to show the required record
            foreach (DataRowView r1 in listBox_ItemNames.Items)
            {
                // The placeholder's ID is DBNull, so it is skipped before conversion.
                if (r1["SavedItemNameID"] != System.DBNull.Value)
                {
                    long thisNum = Convert.ToInt64(r1["SavedItemNameID"]);
                    if (recNum == thisNum)
                    {
                        // Setting the selection raises SelectedIndexChanged, which re-enables
                        // Update and Delete for the chosen record.
                        listBox_ItemNames.SelectedItem = r1;
                        break;
                    }
                }
            }
        }


        private void txb_ItemName_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter. It triggers New only while the placeholder is selected; on an
            // existing row Enter does nothing.
            if (e.KeyValue == 13)   // If Enter Button is pressed
            {
                if (listBox_ItemNames.SelectedIndex == 0)
                {
                    btn_NewItemName_Click(this, new EventArgs());
                }
            }
        }


        private void listBox_ItemNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enable buttons depending on whether new record or not
            if (listBox_ItemNames.SelectedIndex == 0) // New record
            {
                btn_NewItemName.Enabled = true;
                btn_UpdateItemName.Enabled = false;
                btn_DeleteItemName.Enabled = false;
                // Focus moves to the text box so a new name can be typed straight away.
                txb_ItemName.Focus();
            }
            else if (listBox_ItemNames.SelectedIndex > 0)   // existing record
            {
                btn_NewItemName.Enabled = false;
                btn_UpdateItemName.Enabled = true;
                btn_DeleteItemName.Enabled = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true when called through Dispose(), and only then are managed
            // components released.
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SavedItemNames));
            this.txb_ItemName = new System.Windows.Forms.TextBox();
            this.btn_NewItemName = new System.Windows.Forms.Button();
            this.btn_DeleteItemName = new System.Windows.Forms.Button();
            this.btn_UpdateItemName = new System.Windows.Forms.Button();
            this.label_ItemName = new System.Windows.Forms.Label();
            this.listBox_ItemNames = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // txb_ItemName
            // 
            this.txb_ItemName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_ItemName.Location = new System.Drawing.Point(251, 54);
            this.txb_ItemName.MaxLength = 30;
            this.txb_ItemName.Name = "txb_ItemName";
            this.txb_ItemName.Size = new System.Drawing.Size(180, 20);
            this.txb_ItemName.TabIndex = 0;
            this.txb_ItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_ItemName_KeyDown);
            // 
            // btn_NewItemName
            // 
            this.btn_NewItemName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_NewItemName.Location = new System.Drawing.Point(291, 97);
            this.btn_NewItemName.Name = "btn_NewItemName";
            this.btn_NewItemName.Size = new System.Drawing.Size(100, 26);
            this.btn_NewItemName.TabIndex = 1;
            this.btn_NewItemName.Text = "New";
            this.btn_NewItemName.UseVisualStyleBackColor = true;
            this.btn_NewItemName.Click += new System.EventHandler(this.btn_NewItemName_Click);
            // 
            // btn_DeleteItemName
            // 
            this.btn_DeleteItemName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_DeleteItemName.Location = new System.Drawing.Point(291, 193);
            this.btn_DeleteItemName.Name = "btn_DeleteItemName";
            this.btn_DeleteItemName.Size = new System.Drawing.Size(100, 26);
            this.btn_DeleteItemName.TabIndex = 3;
            this.btn_DeleteItemName.Text = "Delete";
            this.btn_DeleteItemName.UseVisualStyleBackColor = true;
            this.btn_DeleteItemName.Click += new System.EventHandler(this.btn_DeleteItemName_Click);
            // 
            // btn_UpdateItemName
            // 
            this.btn_UpdateItemName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_UpdateItemName.Location = new System.Drawing.Point(291, 145);
            this.btn_UpdateItemName.Name = "btn_UpdateItemName";
            this.btn_UpdateItemName.Size = new System.Drawing.Size(100, 26);
            this.btn_UpdateItemName.TabIndex = 2;
            this.btn_UpdateItemName.Text = "Update";
            this.btn_UpdateItemName.UseVisualStyleBackColor = true;
            this.btn_UpdateItemName.Click += new System.EventHandler(this.btn_UpdateItemName_Click);
            // 
            // label_ItemName
            // 
            this.label_ItemName.AutoSize = true;
            this.label_ItemName.Location = new System.Drawing.Point(248, 38);
            this.label_ItemName.Name = "label_ItemName";
            this.label_ItemName.Size = new System.Drawing.Size(58, 13);
            this.label_ItemName.TabIndex = 5;
            this.label_ItemName.Text = "Item Name";
            // 
            // listBox_ItemNames
            // 
            this.listBox_ItemNames.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBox_ItemNames.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox_ItemNames.FormattingEnabled = true;
            this.listBox_ItemNames.ItemHeight = 16;
            this.listBox_ItemNames.Location = new System.Drawing.Point(0, 0);
            this.listBox_ItemNames.Name = "listBox_ItemNames";
            this.listBox_ItemNames.Size = new System.Drawing.Size(230, 516);
            this.listBox_ItemNames.TabIndex = 6;
            this.listBox_ItemNames.SelectedIndexChanged += new System.EventHandler(this.listBox_ItemNames_SelectedIndexChanged);
            // 
            // SavedItemNames
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 516);
            this.Controls.Add(this.listBox_ItemNames);
            this.Controls.Add(this.label_ItemName);
            this.Controls.Add(this.txb_ItemName);
            this.Controls.Add(this.btn_NewItemName);
            this.Controls.Add(this.btn_UpdateItemName);
            this.Controls.Add(this.btn_DeleteItemName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SavedItemNames";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Saved Item Names";
            this.Load += new System.EventHandler(this.SavedItemNames_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
