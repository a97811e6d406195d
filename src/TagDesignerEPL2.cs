/*
 * Lets a user edit roll tag designs for the EPL2 printer language, with a live preview. Each
 * design is a row of the Tags table, filtered by TagLanguage, and owns a list of fields in
 * TagPointers. LoadDesigns fills the design combo box, and its selection handler copies the Tags
 * row into the controls and loads the fields into myDT_Pointers, which the grid is bound to. The
 * preview panel and its mouse clicks read and write that same table. Save writes the header and
 * then replaces every field row inside one transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ConsignmentTill
{
    /// <summary>
    /// Roll tag designer for Zebra EPL2 printers. A design is one Tags row (size in mm, 8 printer
    /// dots each, orientation, two across, printer) and its TagPointers rows: a field name in
    /// angle brackets or fixed text, its parameters and its position in dots. TagPrint prints it.
    /// TagDesignerZPL2 uses the same form with the ZPL2 fields and parameters.
    /// </summary>
    public partial class TagDesignerEPL2 : Form
    {
        /// <summary>
        /// Every row from Tags for this printer language, used as the combo box's data source; it
        /// is replaced on each LoadDesigns call.
        /// </summary>
        private DataTable myDT_Tags = new DataTable();
        /// <summary>
        /// Field rows of the design being edited, bound to the grid; it stays null until a design
        /// is selected or NewDesign runs, which is why the Paint handler checks it.
        /// </summary>
        private DataTable myDT_Pointers;
        /// <summary>
        /// Key of the design being edited; 0 means it has not been saved yet, so Save inserts it
        /// and Delete does nothing.
        /// </summary>
        private long tagID = 0;

        public TagDesignerEPL2()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
            // Only the four designer columns are shown; they bind to the table by
            // DataPropertyName, so extra columns in the table stay hidden.
            dataGridView_Pointers.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Stored in TagPrinterLanguage; it filters the designs that are loaded and is written on
        /// save, so a subclass that overrides it sees only its own designs.
        /// </summary>
        protected virtual string TagLanguage { get { return "EPL2"; } }

        protected virtual string[] PointerNames
        {
            get
            {
                // Names in angle brackets are offered in the combo box, but because it is a
                // DropDown the user may also type fixed text as a field name.
                return new string[] { "<SKU>", "<ItemName>", "<Price>", "<DateAdded>", "<FinalizeDate>", "<DateToday>", "<ExtraInfo1>", "<ExtraInfo2>",
                    "<Cons.Name>", "<Cons.#>", "<Category>", "<Category2>", "<Category3>", "<NotSoldResult>", "<DonateRecip>", "<DiscTtable>",
                    "<Barcode1D>", "<Line>", "<Box>", "<DiagLine>", "<Logo1>", "<Logo2>", "<Logo3>" };
            }
        }

        /// <summary>
        /// Parameters a new field starts with, in the order TagPrint hands them to the printer.
        /// </summary>
        protected virtual string DefaultParameters(string pointerName)
        {
            // Fixed text and data fields fall to the default text parameters; graphics and logos
            // get their own sets.
            switch (pointerName)
            {
                case "<Barcode1D>": return "0,1,2,4,50,B";
                case "<Line>": return "200,3";
                case "<Box>":
                case "<DiagLine>": return "3,200,100";
                case "<Logo1>": return "LOGO1";
                case "<Logo2>": return "LOGO2";
                case "<Logo3>": return "LOGO3";
                default: return "0,3,1,1,N";
            }
        }

        /// <summary>
        /// Shown under the grid for the current row's field name, so it should list the same
        /// parameter order as DefaultParameters.
        /// </summary>
        protected virtual string ParameterHelp(string pointerName)
        {
            switch (pointerName)
            {
                case "<Barcode1D>": return "rotation 0-3, type (1 = Code 128), narrow bar, wide bar, height, B human readable / N none";
                case "<Line>": return "horizontal length, vertical length (dots)";
                case "<Box>":
                case "<DiagLine>": return "line thickness, horizontal length, vertical length (dots)";
                case "<Logo1>":
                case "<Logo2>":
                case "<Logo3>": return "name of the graphic stored in the printer";
                default: return "rotation 0-3, font 1-5, width multiplier, height multiplier, N normal / R reverse";
            }
        }

        /// <summary>
        /// The horizontal and vertical extent (dots) of a line or box, for the preview.
        /// </summary>
        protected virtual bool GraphicSize(string pointerName, string[] p, out int width, out int height)
        {
            // The outs are zeroed first so they are assigned on every path, including the false
            // return.
            width = height = 0;
            // A line's parameters are width then height, so "200,3" gives width 200 and height 3.
            // The non-short-circuit & runs both TryParse calls, so both outs are set, and the
            // result is true only if both parse.
            if (pointerName == "<Line>" && p.Length > 1)
                return int.TryParse(p[0], out width) & int.TryParse(p[1], out height);
            // A box or diagonal puts the thickness first, so "3,200,100" gives width 200 and
            // height 100; the thickness is not used for the preview.
            if ((pointerName == "<Box>" || pointerName == "<DiagLine>") && p.Length > 2)
                return int.TryParse(p[1], out width) & int.TryParse(p[2], out height);
            return false;
        }

        private void TagDesigner_Load(object sender, EventArgs e)
        {
            // Lists the installed printers as suggestions; the combo box still accepts a typed
            // name that is not installed.
            foreach (string printer in PrinterSettings.InstalledPrinters) { comboBox_TagPrinter.Items.Add(printer); }
            comboBox_PointerNames.Items.AddRange(PointerNames);
            // An empty name finds no match, so the first design is selected.
            LoadDesigns("");
        }

        private void LoadDesigns(string selectName)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                myDT_Tags = new DataTable();
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT * FROM Tags WHERE TagPrinterLanguage=@TagPrinterLanguage ORDER BY TagName", conn);
                    cmd.Parameters.Add("@TagPrinterLanguage", SqlDbType.VarChar).Value = TagLanguage;
                    new SqlDataAdapter(cmd).Fill(myDT_Tags);
                }
                // Setting DataSource raises SelectedIndexChanged while the binding is only half
                // set up, so the handler is detached during binding and called once explicitly
                // afterwards.
                comboBox_TagDesigns.SelectedIndexChanged -= comboBox_TagDesigns_SelectedIndexChanged;
                comboBox_TagDesigns.DisplayMember = "TagName";
                comboBox_TagDesigns.ValueMember = "TagID";
                comboBox_TagDesigns.DataSource = myDT_Tags;
                comboBox_TagDesigns.SelectedIndexChanged += comboBox_TagDesigns_SelectedIndexChanged;

                // With no saved designs in this language, the form starts on a blank design
                // instead of leaving the controls empty.
                if (myDT_Tags.Rows.Count == 0)
                {
                    NewDesign();
                }
                else
                {
                    // FindStringExact returns -1 when the name is not found, and Math.Max turns
                    // that into 0, the first design alphabetically.
                    comboBox_TagDesigns.SelectedIndex = Math.Max(0, comboBox_TagDesigns.FindStringExact(selectName));
                    comboBox_TagDesigns_SelectedIndexChanged(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }

        private void comboBox_TagDesigns_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early when nothing is selected, for example after NewDesign sets
            // SelectedIndex to -1.
            if (!(comboBox_TagDesigns.SelectedItem is DataRowView)) return;
            DataRow row = ((DataRowView)comboBox_TagDesigns.SelectedItem).Row;

            tagID = Convert.ToInt64(row["TagID"]);
            textBox_TagName.Text = row["TagName"].ToString();
            comboBox_TagPrinter.Text = row["TagPrinterName"].ToString();
            // Setting a NumericUpDown value outside 5–200 throws, so the stored width and height
            // must be in that range.
            numericUpDown_TagWidth.Value = Convert.ToDecimal(row["TagWidth"]);
            numericUpDown_TagHeight.Value = Convert.ToDecimal(row["TagHeight"]);
            checkBox_TagOrientationLandscape.Checked = Convert.ToBoolean(row["TagOrientationLandscape"]);
            checkBox_TagTwoAcross.Checked = Convert.ToBoolean(row["TagTwoAcross"]);
            numericUpDown_TagTwoAcrossMargin.Value = Convert.ToDecimal(row["TagTwoAcrossMargin"]);

            try
            {
                // A fresh typed table is filled for each selection, so edits to the previous
                // design's fields are dropped unless they were saved.
                myDT_Pointers = NewPointerTable();
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT PointerName, PointerParameters, PointerPositionLeft, PointerPositionTop FROM TagPointers WHERE TagID=@TagID", conn);
                    cmd.Parameters.Add("@TagID", SqlDbType.BigInt).Value = tagID;
                    new SqlDataAdapter(cmd).Fill(myDT_Pointers);
                }
                dataGridView_Pointers.DataSource = myDT_Pointers;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            panel_Preview.Invalidate();
        }

        /// <summary>
        /// The position columns are typed as int, so the grid rejects non-numeric input there, and
        /// Fill maps the selected columns into them by name.
        /// </summary>
        private static DataTable NewPointerTable()
        {
            DataTable dt = new DataTable("TagPointers");
            dt.Columns.Add("PointerName", typeof(string));
            dt.Columns.Add("PointerParameters", typeof(string));
            dt.Columns.Add("PointerPositionLeft", typeof(int));
            dt.Columns.Add("PointerPositionTop", typeof(int));
            return dt;
        }

        private void NewDesign()
        {
            tagID = 0;
            // Runs with the selection handler attached; that handler returns at once because no
            // item is selected.
            comboBox_TagDesigns.SelectedIndex = -1;
            textBox_TagName.Text = "";
            // Default size 50 × 30 mm, which is 400 × 240 dots at 8 dots per mm.
            numericUpDown_TagWidth.Value = 50;
            numericUpDown_TagHeight.Value = 30;
            checkBox_TagOrientationLandscape.Checked = false;
            checkBox_TagTwoAcross.Checked = false;
            numericUpDown_TagTwoAcrossMargin.Value = 0;
            myDT_Pointers = NewPointerTable();
            dataGridView_Pointers.DataSource = myDT_Pointers;
            textBox_TagName.Focus();
            panel_Preview.Invalidate();
        }

        private void button_NewDesign_Click(object sender, EventArgs e)
        {
            NewDesign();
        }

        private void button_AddPointer_Click(object sender, EventArgs e)
        {
            string name = comboBox_PointerNames.Text.Trim();
            if (name == "") return;
            // The new field starts at dot 10,10 with the parameters for its name; it is then made
            // current, so a click on the preview places it.
            myDT_Pointers.Rows.Add(name, DefaultParameters(name), 10, 10);
            dataGridView_Pointers.CurrentCell = dataGridView_Pointers.Rows[dataGridView_Pointers.Rows.Count - 1].Cells[0];
            panel_Preview.Invalidate();
        }

        private void button_RemovePointer_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView_Pointers.SelectedRows)
            {
                // Removing a bound row deletes its DataRow. Rows loaded from the database stay in
                // the table in the Deleted state, which is why Save skips that state.
                dataGridView_Pointers.Rows.Remove(row);
            }
            panel_Preview.Invalidate();
        }

        private void dataGridView_Pointers_SelectionChanged(object sender, EventArgs e)
        {
            label_ParameterHelp.Text = dataGridView_Pointers.CurrentRow == null ? "" : ParameterHelp(dataGridView_Pointers.CurrentRow.Cells["dgv_PointerName"].Value.ToString());
            panel_Preview.Invalidate();
        }

        private void dataGridView_Pointers_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            panel_Preview.Invalidate();
        }

        private void design_Changed(object sender, EventArgs e)
        {
            panel_Preview.Invalidate();
        }

        /// <summary>
        /// Scale from printer dots to preview pixels, fitting the tag into the panel.
        /// </summary>
        private float PreviewScale()
        {
            // Fits the tag, in dots, into the panel less a 10 px margin on each side. For example,
            // a 420 × 460 panel and a 50 × 30 mm tag (400 × 240 dots) give min(400/400, 440/240) =
            // 1.0, while a 100 mm wide tag gives 0.5.
            return Math.Min((panel_Preview.Width - 20) / ((float)numericUpDown_TagWidth.Value * 8), (panel_Preview.Height - 20) / ((float)numericUpDown_TagHeight.Value * 8));
        }

        private void panel_Preview_Paint(object sender, PaintEventArgs e)
        {
            float scale = PreviewScale();
            // The tag area is drawn from the 10 px offset; every field position below is measured
            // from that same origin.
            e.Graphics.FillRectangle(Brushes.White, 10, 10, (float)numericUpDown_TagWidth.Value * 8 * scale, (float)numericUpDown_TagHeight.Value * 8 * scale);
            if (myDT_Pointers == null) return;

            using (Font font = new Font("Arial", 8F))
            {
                foreach (DataGridViewRow gridRow in dataGridView_Pointers.Rows)
                {
                    // Walks the grid rows rather than the table, so deleted rows are not drawn and
                    // the row's Selected state is available for highlighting.
                    DataRow row = ((DataRowView)gridRow.DataBoundItem).Row;
                    // A row whose position cell was cleared in the grid has no anchor point and is
                    // skipped.
                    if (row["PointerPositionLeft"] == DBNull.Value || row["PointerPositionTop"] == DBNull.Value) continue;

                    string name = row["PointerName"].ToString();
                    float x = 10 + Convert.ToInt32(row["PointerPositionLeft"]) * scale;
                    float y = 10 + Convert.ToInt32(row["PointerPositionTop"]) * scale;
                    Brush brush = gridRow.Selected ? Brushes.Red : Brushes.Black;
                    int width, height;

                    // Lines, boxes and diagonals are drawn as a rectangle of their extent, at
                    // least 1 px so a 3-dot line stays visible. Other fields are drawn as their
                    // name, and the selected row is drawn in red.
                    if (GraphicSize(name, row["PointerParameters"].ToString().Split(','), out width, out height))
                        e.Graphics.DrawRectangle(gridRow.Selected ? Pens.Red : Pens.Black, x, y, Math.Max(1, width * scale), Math.Max(1, height * scale));
                    else
                        e.Graphics.DrawString(name, font, brush, x, y);
                    // A 4 px square marks the anchor point the position refers to.
                    e.Graphics.FillRectangle(brush, x - 2, y - 2, 4, 4);
                }
            }
        }

        private void panel_Preview_MouseClick(object sender, MouseEventArgs e)
        {
            if (dataGridView_Pointers.CurrentRow == null) return;
            float scale = PreviewScale();
            DataRow row = ((DataRowView)dataGridView_Pointers.CurrentRow.DataBoundItem).Row;
            // Converts the click back to dots and clamps it to the tag. With scale 1.0 a click at
            // x = 110 gives 100, and a click at x = 5 gives -5, which is raised to 0.
            row["PointerPositionLeft"] = Math.Max(0, Math.Min((int)numericUpDown_TagWidth.Value * 8, (int)((e.X - 10) / scale)));
            row["PointerPositionTop"] = Math.Max(0, Math.Min((int)numericUpDown_TagHeight.Value * 8, (int)((e.Y - 10) / scale)));
            panel_Preview.Invalidate();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited, so the checks and the insert loop see the typed
            // value.
            dataGridView_Pointers.EndEdit();
            if (textBox_TagName.Text.Trim() == "")
            {
                MessageBox.Show("Enter a name for the design.  ", "Save Design", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            foreach (DataRow row in myDT_Pointers.Rows)
            {
                // Deleted rows are excluded because reading their columns would throw.
                if (row.RowState != DataRowState.Deleted && (row["PointerPositionLeft"] == DBNull.Value || row["PointerPositionTop"] == DBNull.Value || row["PointerName"].ToString() == ""))
                {
                    MessageBox.Show("Every field needs a name and a position.  ", "Save Design", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlTransaction trans = conn.BeginTransaction();
                    try
                    {
                        // An insert returns the new key through SCOPE_IDENTITY; an update returns
                        // the existing @TagID. Either way savedID is the key the field rows are
                        // written under.
                        SqlCommand cmd = new SqlCommand(tagID == 0 ?
                            "INSERT INTO Tags (TagName, TagPrinterName, TagPrinterLanguage, TagWidth, TagHeight, TagOrientationLandscape, TagTwoAcross, TagTwoAcrossMargin) " +
                            "VALUES (@TagName, @TagPrinterName, @TagPrinterLanguage, @TagWidth, @TagHeight, @TagOrientationLandscape, @TagTwoAcross, @TagTwoAcrossMargin); SELECT SCOPE_IDENTITY()" :
                            "UPDATE Tags SET TagName=@TagName, TagPrinterName=@TagPrinterName, TagPrinterLanguage=@TagPrinterLanguage, TagWidth=@TagWidth, TagHeight=@TagHeight, " +
                            "TagOrientationLandscape=@TagOrientationLandscape, TagTwoAcross=@TagTwoAcross, TagTwoAcrossMargin=@TagTwoAcrossMargin WHERE TagID=@TagID; SELECT @TagID", conn, trans);
                        cmd.Parameters.Add("@TagName", SqlDbType.VarChar).Value = textBox_TagName.Text.Trim();
                        cmd.Parameters.Add("@TagPrinterName", SqlDbType.VarChar).Value = comboBox_TagPrinter.Text.Trim();
                        cmd.Parameters.Add("@TagPrinterLanguage", SqlDbType.VarChar).Value = TagLanguage;
                        cmd.Parameters.Add("@TagWidth", SqlDbType.Int).Value = numericUpDown_TagWidth.Value;
                        cmd.Parameters.Add("@TagHeight", SqlDbType.Int).Value = numericUpDown_TagHeight.Value;
                        cmd.Parameters.Add("@TagOrientationLandscape", SqlDbType.Bit).Value = checkBox_TagOrientationLandscape.Checked;
                        cmd.Parameters.Add("@TagTwoAcross", SqlDbType.Bit).Value = checkBox_TagTwoAcross.Checked;
                        cmd.Parameters.Add("@TagTwoAcrossMargin", SqlDbType.Int).Value = numericUpDown_TagTwoAcrossMargin.Value;
                        // Added for both statements; only the update uses it.
                        cmd.Parameters.Add("@TagID", SqlDbType.BigInt).Value = tagID;
                        long savedID = Convert.ToInt64(cmd.ExecuteScalar());

                        // Fields are replaced rather than merged: every existing row for the
                        // design is deleted, then the current rows are inserted, all within the
                        // transaction.
                        cmd = new SqlCommand("DELETE FROM TagPointers WHERE TagID=@TagID", conn, trans);
                        cmd.Parameters.Add("@TagID", SqlDbType.BigInt).Value = savedID;
                        cmd.ExecuteNonQuery();

                        foreach (DataRow row in myDT_Pointers.Rows)
                        {
                            if (row.RowState == DataRowState.Deleted) continue;
                            cmd = new SqlCommand("INSERT INTO TagPointers (TagID, PointerName, PointerParameters, PointerPositionLeft, PointerPositionTop) " +
                                "VALUES (@TagID, @PointerName, @PointerParameters, @PointerPositionLeft, @PointerPositionTop)", conn, trans);
                            cmd.Parameters.Add("@TagID", SqlDbType.BigInt).Value = savedID;
                            cmd.Parameters.Add("@PointerName", SqlDbType.VarChar).Value = row["PointerName"].ToString();
                            // Spaces are stripped, so "0, 3, 1" is stored as "0,3,1".
                            cmd.Parameters.Add("@PointerParameters", SqlDbType.VarChar).Value = row["PointerParameters"].ToString().Replace(" ", "");
                            cmd.Parameters.Add("@PointerPositionLeft", SqlDbType.Int).Value = row["PointerPositionLeft"];
                            cmd.Parameters.Add("@PointerPositionTop", SqlDbType.Int).Value = row["PointerPositionTop"];
                            cmd.ExecuteNonQuery();
                        }
                        trans.Commit();
                    }
                    catch
                    {
                        // On any failure the header and field changes are rolled back together,
                        // and the exception is rethrown to the outer catch, which shows it.
                        trans.Rollback();
                        throw;
                    }
                }
                // Reloading picks up the saved design's key and selects the design by its trimmed
                // name, so a new design is no longer treated as unsaved.
                LoadDesigns(textBox_TagName.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }

        private void button_DeleteDesign_Click(object sender, EventArgs e)
        {
            // An unsaved design has no rows to delete.
            if (tagID == 0) return;
            if (MessageBox.Show("Delete the design '" + textBox_TagName.Text + "'?", "Delete Design", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // One batch deletes the fields before their design row.
                    SqlCommand cmd = new SqlCommand("DELETE FROM TagPointers WHERE TagID=@TagID; DELETE FROM Tags WHERE TagID=@TagID", conn);
                    cmd.Parameters.Add("@TagID", SqlDbType.BigInt).Value = tagID;
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                LoadDesigns("");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
