/*
 * Lets the user view and edit a free-text note for either a layaway or an unsold item, stored in
 * the database reached through Form1's shared connection string. The caller sets layawayID or
 * unsoldItemsID before the form is shown. On load, the note from the matching row fills the text
 * box, and Save writes the text back to that same row. Errors from either step appear in a message
 * box and leave the form open.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace ConsignmentTill
{
    public class NotesEdit : Form
    {
        private Button button_Save;
        private IContainer components = null;
        public TextBox textBox_Notes;
        /// <summary>
        /// Zero means unset, and the caller must set an ID before the form loads, because Load
        /// reads it.
        /// </summary>
        public long layawayID = new long();
        /// <summary>
        /// Any nonzero value here overrides layawayID and switches both queries to the UnsoldItems
        /// table.
        /// </summary>
        public long unsoldItemsID = new long();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NotesEdit));
            textBox_Notes = new TextBox();
            button_Save = new Button();
            SuspendLayout();
            textBox_Notes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox_Notes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            textBox_Notes.Location = new System.Drawing.Point(12, 12);
            textBox_Notes.MaxLength = 999;
            textBox_Notes.Multiline = true;
            textBox_Notes.Name = "textBox_Notes";
            textBox_Notes.Size = new System.Drawing.Size(390, 298);
            textBox_Notes.TabIndex = 0;
            button_Save.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            button_Save.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            button_Save.Location = new System.Drawing.Point(12, 327);
            button_Save.Name = "button_Save";
            button_Save.Size = new System.Drawing.Size(100, 26);
            button_Save.TabIndex = 1;
            button_Save.Text = "Save/Exit";
            button_Save.UseVisualStyleBackColor = true;
            button_Save.Click += new System.EventHandler(this.button_Save_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(414, 365);
            Controls.Add(this.button_Save);
            Controls.Add(this.textBox_Notes);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "NotesEdit";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Layaway Notes";
            Load += new System.EventHandler(this.LayawayNotesEdit_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        public NotesEdit()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void LayawayNotesEdit_Load(object sender, EventArgs e)
        {
            // The title follows the same precedence as the queries, so unsoldItemsID 5 with
            // layawayID 12 gives "Item ID:5 Notes".
            this.Text = (unsoldItemsID != 0 ? "Item ID:" + unsoldItemsID.ToString() : "Layaway ID:" + layawayID.ToString()) + " Notes";
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    cn.Open();
                    SqlCommand cmd = new SqlCommand("SELECT LayawayNotes FROM Layaways WHERE LayawayID=@LayawayID", cn);
                    // The alias keeps the column name unchanged, so the reader code below serves
                    // both tables, and @LayawayID carries the item ID too.
                    if (unsoldItemsID != 0) cmd.CommandText = "SELECT UnsoldItemNote AS LayawayNotes FROM UnsoldItems WHERE UnsoldItemID=@LayawayID";
                    cmd.Parameters.Add("@LayawayID", SqlDbType.BigInt).Value = unsoldItemsID != 0 ? unsoldItemsID : layawayID;
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // The result of Read is not checked, so if no row matches, the column
                        // access throws and the catch shows that message.
                        dr.Read();
                        textBox_Notes.Text = dr["LayawayNotes"].ToString();
                        // Places the caret after the last character with nothing selected, so
                        // typing appends to the note.
                        textBox_Notes.Select(textBox_Notes.TextLength, 0);
                    }
                }
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message, "Error!");
            }
            // Sits after the try/catch, so the cursor is restored on failure too.
            this.Cursor = Cursors.Default;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    cn.Open();
                    SqlCommand cmdSave = new SqlCommand("UPDATE Layaways SET LayawayNotes=@LayawayNotes WHERE LayawayID=@LayawayID", cn);
                    if (unsoldItemsID != 0) cmdSave.CommandText = "UPDATE UnsoldItems SET UnsoldItemNote=@LayawayNotes WHERE UnsoldItemID=@LayawayID";
                    cmdSave.Parameters.Add("@LayawayNotes", SqlDbType.VarChar).Value = textBox_Notes.Text;
                    cmdSave.Parameters.Add("@LayawayID", SqlDbType.BigInt).Value = unsoldItemsID != 0 ? unsoldItemsID : layawayID;
                    cmdSave.ExecuteNonQuery();
                }
                // Yes (which closes the dialog) only after the update succeeds, so a failed save leaves the window
                // open with the edits intact.
                this.DialogResult = DialogResult.Yes;
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }
    }
}
