/*
 * A Windows Forms window for keeping item templates, each pairing a template name with the SKU of
 * an existing item, stored in the ItemTemplates table. On load, LoadItemTemplates fills
 * myDT_ItemTemplates from the database and binds it to the read-only grid. New inserts a row and
 * then reloads the whole table, while Update and Delete write to the database and then patch the
 * bound DataRow in place instead of reloading. New and Update first check that the SKU exists in
 * Items. Each handler opens its own connection from Form1.dbConnectionString.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ConsignmentTill
{
    public class ItemTemplates : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DataGridView dataGridView_ItemTemplates;
        private System.Windows.Forms.TextBox textBox_TemplateName;
        private System.Windows.Forms.Button btn_NewItemTemplate;
        private System.Windows.Forms.Button btn_DeleteItemTemplate;
        private System.Windows.Forms.Button btn_UpdateItemTemplate;
        private System.Windows.Forms.TextBox textBox_TemplateSKU;
        private System.Windows.Forms.Label label_TemplateName;
        private System.Windows.Forms.Label label_SKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemTemplateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemTemplateSKU;
        /// <summary>
        /// Shared by every handler as the grid's data source; it is cleared and refilled rather
        /// than replaced, so the grid stays bound to the same object.
        /// </summary>
        private System.Data.DataTable myDT_ItemTemplates = new System.Data.DataTable();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ItemTemplates()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The back colour comes from a static value on Form1, so this window matches it.
            this.BackColor = Form1.formBackColor;
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemTemplates));
            this.dataGridView_ItemTemplates = new System.Windows.Forms.DataGridView();
            this.dgv_ItemTemplateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemTemplateSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBox_TemplateName = new System.Windows.Forms.TextBox();
            this.btn_NewItemTemplate = new System.Windows.Forms.Button();
            this.btn_DeleteItemTemplate = new System.Windows.Forms.Button();
            this.btn_UpdateItemTemplate = new System.Windows.Forms.Button();
            this.textBox_TemplateSKU = new System.Windows.Forms.TextBox();
            this.label_TemplateName = new System.Windows.Forms.Label();
            this.label_SKU = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ItemTemplates)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_ItemTemplates
            // 
            this.dataGridView_ItemTemplates.AllowUserToAddRows = false;
            this.dataGridView_ItemTemplates.AllowUserToDeleteRows = false;
            this.dataGridView_ItemTemplates.AllowUserToResizeColumns = false;
            this.dataGridView_ItemTemplates.AllowUserToResizeRows = false;
            this.dataGridView_ItemTemplates.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_ItemTemplates.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView_ItemTemplates.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridView_ItemTemplates.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView_ItemTemplates.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView_ItemTemplates.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dataGridView_ItemTemplates.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dataGridView_ItemTemplates.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView_ItemTemplates.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_ItemTemplates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_ItemTemplates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ItemTemplateName,
            this.dgv_ItemTemplateSKU});
            this.dataGridView_ItemTemplates.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridView_ItemTemplates.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dataGridView_ItemTemplates.DefaultCellStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView_ItemTemplates.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridView_ItemTemplates.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dataGridView_ItemTemplates.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView_ItemTemplates.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_ItemTemplates.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView_ItemTemplates.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_ItemTemplates.MultiSelect = false;
            this.dataGridView_ItemTemplates.Name = "dataGridView_ItemTemplates";
            this.dataGridView_ItemTemplates.ReadOnly = true;
            this.dataGridView_ItemTemplates.RowHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridView_ItemTemplates.RowHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView_ItemTemplates.RowHeadersDefaultCellStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dataGridView_ItemTemplates.RowHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dataGridView_ItemTemplates.RowHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dataGridView_ItemTemplates.RowHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView_ItemTemplates.RowHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_ItemTemplates.RowHeadersVisible = false;
            this.dataGridView_ItemTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_ItemTemplates.Size = new System.Drawing.Size(309, 365);
            this.dataGridView_ItemTemplates.TabIndex = 9;
            // 
            // dgv_ItemTemplateName
            // 
            this.dgv_ItemTemplateName.DataPropertyName = "ItemTemplateName";
            this.dgv_ItemTemplateName.HeaderText = "Template Name";
            this.dgv_ItemTemplateName.Name = "dgv_ItemTemplateName";
            this.dgv_ItemTemplateName.ReadOnly = true;
            this.dgv_ItemTemplateName.Width = 170;
            // 
            // dgv_ItemTemplateSKU
            // 
            this.dgv_ItemTemplateSKU.DataPropertyName = "ItemTemplateSKU";
            this.dgv_ItemTemplateSKU.HeaderText = "SKU";
            this.dgv_ItemTemplateSKU.Name = "dgv_ItemTemplateSKU";
            this.dgv_ItemTemplateSKU.ReadOnly = true;
            this.dgv_ItemTemplateSKU.Width = 120;
            // 
            // textBox_TemplateName
            // 
            this.textBox_TemplateName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_TemplateName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_TemplateName.Location = new System.Drawing.Point(327, 34);
            this.textBox_TemplateName.MaxLength = 30;
            this.textBox_TemplateName.Name = "textBox_TemplateName";
            this.textBox_TemplateName.Size = new System.Drawing.Size(180, 20);
            this.textBox_TemplateName.TabIndex = 0;
            this.textBox_TemplateName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_ItemTemplateName_KeyDown);
            // 
            // btn_NewItemTemplate
            // 
            this.btn_NewItemTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_NewItemTemplate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_NewItemTemplate.Location = new System.Drawing.Point(367, 132);
            this.btn_NewItemTemplate.Name = "btn_NewItemTemplate";
            this.btn_NewItemTemplate.Size = new System.Drawing.Size(100, 26);
            this.btn_NewItemTemplate.TabIndex = 2;
            this.btn_NewItemTemplate.Text = "New";
            this.btn_NewItemTemplate.UseVisualStyleBackColor = true;
            this.btn_NewItemTemplate.Click += new System.EventHandler(this.btn_NewItemTemplate_Click);
            // 
            // btn_DeleteItemTemplate
            // 
            this.btn_DeleteItemTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_DeleteItemTemplate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_DeleteItemTemplate.Location = new System.Drawing.Point(367, 212);
            this.btn_DeleteItemTemplate.Name = "btn_DeleteItemTemplate";
            this.btn_DeleteItemTemplate.Size = new System.Drawing.Size(100, 26);
            this.btn_DeleteItemTemplate.TabIndex = 4;
            this.btn_DeleteItemTemplate.Text = "Delete";
            this.btn_DeleteItemTemplate.UseVisualStyleBackColor = true;
            this.btn_DeleteItemTemplate.Click += new System.EventHandler(this.btn_DeleteItemTemplate_Click);
            // 
            // btn_UpdateItemTemplate
            // 
            this.btn_UpdateItemTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_UpdateItemTemplate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_UpdateItemTemplate.Location = new System.Drawing.Point(367, 172);
            this.btn_UpdateItemTemplate.Name = "btn_UpdateItemTemplate";
            this.btn_UpdateItemTemplate.Size = new System.Drawing.Size(100, 26);
            this.btn_UpdateItemTemplate.TabIndex = 3;
            this.btn_UpdateItemTemplate.Text = "Update";
            this.btn_UpdateItemTemplate.UseVisualStyleBackColor = true;
            this.btn_UpdateItemTemplate.Click += new System.EventHandler(this.btn_UpdateItemTemplate_Click);
            // 
            // textBox_TemplateSKU
            // 
            this.textBox_TemplateSKU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_TemplateSKU.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_TemplateSKU.Location = new System.Drawing.Point(327, 84);
            this.textBox_TemplateSKU.Name = "textBox_TemplateSKU";
            this.textBox_TemplateSKU.Size = new System.Drawing.Size(180, 20);
            this.textBox_TemplateSKU.TabIndex = 1;
            // 
            // label_TemplateName
            // 
            this.label_TemplateName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_TemplateName.AutoSize = true;
            this.label_TemplateName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_TemplateName.Location = new System.Drawing.Point(324, 16);
            this.label_TemplateName.Name = "label_TemplateName";
            this.label_TemplateName.Size = new System.Drawing.Size(83, 16);
            this.label_TemplateName.TabIndex = 16;
            this.label_TemplateName.Text = "Template Name";
            // 
            // label_SKU
            // 
            this.label_SKU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SKU.AutoSize = true;
            this.label_SKU.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_SKU.Location = new System.Drawing.Point(324, 66);
            this.label_SKU.Name = "label_SKU";
            this.label_SKU.Size = new System.Drawing.Size(69, 16);
            this.label_SKU.TabIndex = 17;
            this.label_SKU.Text = "Existing SKU";
            // 
            // ItemTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 365);
            this.Controls.Add(this.label_SKU);
            this.Controls.Add(this.label_TemplateName);
            this.Controls.Add(this.textBox_TemplateSKU);
            this.Controls.Add(this.dataGridView_ItemTemplates);
            this.Controls.Add(this.textBox_TemplateName);
            this.Controls.Add(this.btn_NewItemTemplate);
            this.Controls.Add(this.btn_UpdateItemTemplate);
            this.Controls.Add(this.btn_DeleteItemTemplate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ItemTemplates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Templates";
            this.Load += new System.EventHandler(this.ItemTemplates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_ItemTemplates)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion

        void ItemTemplates_Load(object sender, System.EventArgs e)
        {
            LoadItemTemplates();
        }

        /// <summary>
        /// No explicit Open is needed here because SqlDataAdapter.Fill opens a closed connection
        /// itself and closes it again afterwards.
        /// </summary>
        void LoadItemTemplates()
        {            
            this.Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT ItemTemplateID, ItemTemplateName, ItemTemplateSKU " +
                        "FROM ItemTemplates ORDER BY ItemTemplateName", connection);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    // The table has no primary key, so Fill would append rather than merge;
                    // clearing first stops a reload from doubling every row.
                    myDT_ItemTemplates.Clear();
                    da.Fill(myDT_ItemTemplates);
                }

                // With auto-generation off, only the two designer columns show, matched to table
                // columns by their DataPropertyName. ItemTemplateID stays hidden in the table,
                // where Update and Delete read it.
                dataGridView_ItemTemplates.AutoGenerateColumns = false;
                dataGridView_ItemTemplates.DataSource = myDT_ItemTemplates;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error!");
            }

            // This sits after the catch, so the cursor is restored whether the load worked or
            // failed.
            this.Cursor = Cursors.Default;
        }

        private void btn_NewItemTemplate_Click(object sender, System.EventArgs e)
        {
            // Both fields are required here, unlike Update, where one blank field means keep the
            // current value.
            if (textBox_TemplateName.Text.Trim() == "" || textBox_TemplateSKU.Text.Trim() == "")
            {
                MessageBox.Show("You must enter a Template Name and SKU. ", "New Template", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox_TemplateName.Focus();
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                {
                    connection.Open();

                    // The SKU must match a row in Items. Only the row count is checked, so a SKU
                    // shared by several items also passes.
                    SqlCommand cmd = new SqlCommand("SELECT ItemID FROM Items WHERE ItemSKU=@ItemSKU", connection);
                    cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = textBox_TemplateSKU.Text.Trim();
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataTable dt = new DataTable();
                    da.SelectCommand = cmd;
                    da.Fill(dt);
                    if (dt.Rows.Count == 0)
                    {
                        // The return below leaves through the using block and skips the cursor
                        // reset and reload at the end of the method, so the cursor is reset here.
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Sorry, SKU not found. ", "SKU Search", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBox_TemplateSKU.Focus();
                        textBox_TemplateSKU.SelectAll();
                        return;
                    }

                    SqlCommand insertCommand = new SqlCommand("INSERT INTO ItemTemplates (ItemTemplateName,ItemTemplateSKU) " +
                        "VALUES (@ItemTemplateName,@ItemTemplateSKU)", connection);
                    insertCommand.Parameters.Add("@ItemTemplateName", SqlDbType.VarChar).Value = textBox_TemplateName.Text.Trim();
                    insertCommand.Parameters.Add("@ItemTemplateSKU", SqlDbType.VarChar).Value = textBox_TemplateSKU.Text.Trim();
                    insertCommand.ExecuteNonQuery();
                }
            }
            catch (SqlException ee)
            {
                // SQL Server reports error 2601 for a duplicate key in a unique index, which is
                // shown as a friendly message. Only SqlException is caught, so other exceptions
                // leave this handler.
                if (ee.Number == 2601)
                { 
                    MessageBox.Show("Template already exists. ", "Add Template", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show(ee.Message, "Error!");
                }
            }

            // This runs after a successful insert and after a handled SqlException. The reload
            // picks up the new row with its database-assigned ItemTemplateID, and both boxes are
            // cleared either way.
            LoadItemTemplates();
            textBox_TemplateName.Clear();
            textBox_TemplateName.Focus();
            textBox_TemplateSKU.Clear();
            this.Cursor = Cursors.Default;
        }

        private void btn_UpdateItemTemplate_Click(object sender, System.EventArgs e)
        {
            if (dataGridView_ItemTemplates.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a Template first. ", "Update Item Template", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox_TemplateName.Focus();
                return;
            }

            // Update needs only one of the two boxes; the early return only happens when both are
            // blank.
            if (textBox_TemplateName.Text.Trim() == "" && textBox_TemplateSKU.Text.Trim() == "") 
            {
                MessageBox.Show("Nothing entered into text boxes. ", "Update Item Template", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox_TemplateName.Focus();
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            // A blank box keeps the selected row's current value. For example, with the row
            // "Shirt"/"A1", an empty name box and "B2" in the SKU box, tName is "Shirt" and tSKU
            // is "B2".
            string tName = textBox_TemplateName.Text.Trim() == ""
                ? ((DataRowView)dataGridView_ItemTemplates.CurrentRow.DataBoundItem).Row["ItemTemplateName"].ToString()
                : textBox_TemplateName.Text.Trim();
            string tSKU = textBox_TemplateSKU.Text.Trim() == ""
                ? ((DataRowView)dataGridView_ItemTemplates.CurrentRow.DataBoundItem).Row["ItemTemplateSKU"].ToString()
                : textBox_TemplateSKU.Text.Trim();

            try
            {
                using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                {
                    connection.Open();

                    // The SKU is checked against Items even when it was taken unchanged from the
                    // existing row.
                    SqlCommand cmd = new SqlCommand("SELECT ItemID FROM Items WHERE ItemSKU=@ItemSKU", connection);
                    cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = tSKU;
                    SqlDataAdapter da = new SqlDataAdapter();
                    DataTable dt = new DataTable();
                    da.SelectCommand = cmd;
                    da.Fill(dt);
                    if (dt.Rows.Count == 0)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Sorry, SKU not found. ", "SKU Search", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        textBox_TemplateSKU.Focus();
                        textBox_TemplateSKU.SelectAll();
                        return;
                    }

                    SqlCommand updateCmd = new SqlCommand("UPDATE ItemTemplates SET ItemTemplateName=@ItemTemplateName, " +
                        "ItemTemplateSKU=@ItemTemplateSKU  WHERE (ItemTemplateID = @ItemTemplateID)", connection);
                    updateCmd.Parameters.Add("@ItemTemplateName", SqlDbType.VarChar).Value = tName;
                    updateCmd.Parameters.Add("@ItemTemplateSKU", SqlDbType.VarChar).Value = tSKU;
                    // The key comes from the hidden ItemTemplateID column of the row bound to
                    // CurrentRow.
                    updateCmd.Parameters.Add("@ItemTemplateID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_ItemTemplates.CurrentRow.DataBoundItem).Row["ItemTemplateID"];
                    // Once this succeeds, the two lines after the using block write tName and tSKU
                    // into the bound DataRow, so the grid shows the change without a reload. If a
                    // SqlException is thrown, they are skipped and the row keeps its old values.
                    updateCmd.ExecuteNonQuery();
                }

                ((DataRowView)dataGridView_ItemTemplates.CurrentRow.DataBoundItem).Row["ItemTemplateName"] = tName;
                ((DataRowView)dataGridView_ItemTemplates.CurrentRow.DataBoundItem).Row["ItemTemplateSKU"] = tSKU;
            }
            catch (SqlException ee)
            {
                if (ee.Number == 2601)
                { 
                    MessageBox.Show("Template already exists. ", "Update Template", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show(ee.Message, "Error!");
                }
            }

            // Only the name box is cleared; the SKU box keeps its text.
            textBox_TemplateName.Clear();
            textBox_TemplateName.Focus();
            this.Cursor = Cursors.Default;
        }

        private void btn_DeleteItemTemplate_Click(object sender, System.EventArgs e)
        {
            if (dataGridView_ItemTemplates.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select a Template to delete.   ", "Delete Template", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox_TemplateName.Focus();
                return;
            }
            DialogResult d = MessageBox.Show("You clicked the DELETE button!\n\nDo you want to proceed?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer other than No goes on to delete.
            if (d == DialogResult.No) return;

            this.Cursor = Cursors.WaitCursor;

            // The row is captured before any database work so that the same DataRow used for the
            // key can be removed afterwards.
            DataRow row = ((DataRowView)dataGridView_ItemTemplates.CurrentRow.DataBoundItem).Row;
                        
            try
            {
                using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                {
                    connection.Open();

                    SqlCommand cmd = new SqlCommand("DELETE FROM ItemTemplates WHERE ItemTemplateID=@ItemTemplateID", connection);
                    cmd.Parameters.Add("@ItemTemplateID", SqlDbType.BigInt).Value = row["ItemTemplateID"];
                    cmd.ExecuteNonQuery();
                }

                // Delete only marks the row as deleted; AcceptChanges then removes it from the
                // table so the grid drops it. The table is never sent back through an adapter, so
                // nothing else needs that pending state.
                row.Delete();
                row.AcceptChanges();
                
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "Error!");
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Pressing Enter in the name box calls the New handler directly, so it runs the same
        /// validation, insert and reload as clicking New.
        /// </summary>
        private void txb_ItemTemplateName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 13)  // 13 = ENTER-key
                btn_NewItemTemplate_Click(this, new EventArgs());
        }
    }
}
