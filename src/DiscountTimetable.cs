/*
 * Maintains named discount timetables in the DiscountTimetables table. Each timetable is up to six
 * rows of days on floor, discount price percent and commission percent adjust, stored as one text
 * column. The combo box lists a placeholder entry for adding a new timetable, followed by the
 * stored timetables. Choosing an entry resets the rows and either switches to add mode or parses
 * the stored text back into rows. Save and Update write the active rows out in the same text form.
 * Check boxes add or remove rows from the bottom, and ValueChanged handlers keep days rising and
 * percentages non-decreasing, treating a row as active only while its panel is enabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill {
    public partial class DiscountTimetable : Form {
        /// <summary>
        /// Sets the form's background from Form1's shared back color once the designer controls
        /// exist, so it matches the other windows that read the same static value.
        /// </summary>
        public DiscountTimetable() {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Copied from Form1 when the form is created. Only the delete handler reads this copy.
        /// Load, save and update read Form1.dbConnectionString at the moment of each call, so a
        /// later change to Form1's value reaches those three but not delete.
        /// </summary>
        private string dbConnectionString = Form1.dbConnectionString;

        DataTable myDT_Discounts = new DataTable();

        /// <summary>
        /// Loading only fills the selector. The six rows keep the state InitializeComponent gave
        /// them, with row 1 active and rows 2 to 6 disabled, until the selection handler resets
        /// them.
        /// </summary>
        private void Form_Load(object sender, EventArgs e) {
            PopulateComboBox();
        }

        /// <summary>
        /// Rebuilds the combo box source from scratch. The source is a local table whose first row
        /// is a placeholder for adding a new timetable, followed by every stored timetable sorted
        /// by name. Keeping the placeholder at index 0 lets the selection handler treat index 0 as
        /// add mode and any other index as a stored record. Called on load and again after each
        /// save, update and delete, so the list follows the database.
        /// </summary>
        private void PopulateComboBox() {
            DataTable dt = new DataTable();

            // The columns are declared before Fill so the placeholder row can be added first. Fill
            // then appends the database rows into these same columns by name, and adds any further
            // columns that SELECT * returns.
            dt.Columns.Add("DiscountTimetableID", typeof(Int64));
            dt.Columns.Add("DiscountTimetableName", typeof(string));
            dt.Columns.Add("DiscountTimetable", typeof(string));

            DataRow dr = dt.NewRow();
            // The placeholder has no ID, so SelectedValue is DBNull while it is selected. The
            // selection handler disables Update and Delete at this index, and its stored text
            // column stays null.
            dr["DiscountTimetableID"] = DBNull.Value;
            dr["DiscountTimetableName"] = ">Add New";

            dt.Rows.Add(dr);

            try {
                using (SqlConnection dbConnection = new SqlConnection(Form1.dbConnectionString)) {
                    // ORDER BY name fixes the positions after the placeholder. The update handler
                    // relies on this to reselect a timetable by index after a reload.
                    SqlCommand cmdPopulate = new SqlCommand("SELECT * FROM DiscountTimetables ORDER BY DiscountTimetableName", dbConnection);
                    SqlDataAdapter adapterPopulate = new SqlDataAdapter();
                    adapterPopulate.SelectCommand = cmdPopulate;
                    // Fill opens the closed connection itself and closes it again, which is why no
                    // Open call comes before it. The using block then disposes the connection.
                    adapterPopulate.Fill(dt);
                }
                // SelectedValue yields the DiscountTimetableID of the chosen row. Update and
                // delete pass it as their BigInt parameter, and the list shows the name column.
                comboBox_DiscountTimetables.DisplayMember = "DiscountTimetableName";
                comboBox_DiscountTimetables.ValueMember = "DiscountTimetableID";
                comboBox_DiscountTimetables.DataSource = dt;
            } catch (Exception err) {
                MessageBox.Show(err.Message, "Error!");
            }
        }

        /// <summary>
        /// Inserts a new timetable built from the current rows under the typed name. The selection
        /// handler enables this button only while the placeholder is selected.
        /// </summary>
        private void btn_SaveDiscountTimetable_Click(object sender, EventArgs e) {
            // An empty name is refused before any database work, and focus returns to the name
            // box. The text box itself caps names at 30 characters.
            if (this.txb_DiscountTimetableName.Text == "") {
                MessageBox.Show("You must enter a name for the Discount Timetable first.    ", "Save Discount Timetable.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txb_DiscountTimetableName.Focus();
                return;
            }

            // Row 1 is always written, as days, discount and commission joined by commas. Each
            // later active row is appended after a colon. For example, row 1 = 0/10/0 with row 2 =
            // 30/20/5 active gives "0,10,0:30,20,5". The selection handler splits on the same two
            // separators, so both sides must change together.
            string empty = numericUpDown_DaysOnFloor1.Value + "," + numericUpDown_DiscountPricePercent1.Value + "," + numericUpDown_CommissionPercentAdjust1.Value;

            // A row is written only while its panel is enabled. The check boxes enable a row only
            // when every row above it is enabled, so the appended triples stay in order and parse
            // back into the same rows.
            if (panel_Row2.Enabled) {
                empty =
                    empty + ":" + numericUpDown_DaysOnFloor2.Value + "," + numericUpDown_DiscountPricePercent2.Value + "," + numericUpDown_CommissionPercentAdjust2.Value;
            }
            if (panel_Row3.Enabled) {
                empty =
                    empty + ":" + numericUpDown_DaysOnFloor3.Value + "," + numericUpDown_DiscountPricePercent3.Value + "," + numericUpDown_CommissionPercentAdjust3.Value;
            }
            if (panel_Row4.Enabled) {
                empty =
                    empty + ":" + numericUpDown_DaysOnFloor4.Value + "," + numericUpDown_DiscountPricePercent4.Value + "," + numericUpDown_CommissionPercentAdjust4.Value;
            }
            if (panel_Row5.Enabled) {
                empty =
                    empty + ":" + numericUpDown_DaysOnFloor5.Value + "," + numericUpDown_DiscountPricePercent5.Value + "," + numericUpDown_CommissionPercentAdjust5.Value;
            }
            if (panel_Row6.Enabled) {
                empty =
                    empty + ":" + numericUpDown_DaysOnFloor6.Value + "," + numericUpDown_DiscountPricePercent6.Value + "," + numericUpDown_CommissionPercentAdjust6.Value;
            }

            // The wait cursor is put back after the try/catch, so it returns to normal whether the
            // insert succeeds or fails.
            Cursor = Cursors.WaitCursor;
            try {
                using (SqlConnection dbConnection = new SqlConnection(Form1.dbConnectionString)) {
                    dbConnection.Open();
                    // The name and timetable text go in as parameters, not into the SQL string. No
                    // ID is supplied, so the refreshed list shows whatever ID the table gives the
                    // new row.
                    SqlCommand cmdSave = new SqlCommand("INSERT INTO DiscountTimetables (DiscountTimetableName, DiscountTimetable) VALUES (@DiscountTimetableName,@DiscountTimetable)", dbConnection);
                    cmdSave.Parameters.Add("@DiscountTimetableName", SqlDbType.VarChar).Value = txb_DiscountTimetableName.Text;
                    cmdSave.Parameters.Add("@DiscountTimetable", SqlDbType.VarChar).Value = empty;
                    cmdSave.ExecuteNonQuery();
                }
                // The name is cleared and the list reloaded only after a successful insert. On an
                // error the typed name and rows remain for another attempt.
                txb_DiscountTimetableName.Clear();
                PopulateComboBox();
                MessageBox.Show("Discount Timetable Saved.    ", "Save Discount Timetable", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception err) {
                MessageBox.Show(err.Message, "Error!");
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Overwrites the stored text of the selected timetable with the current rows. The name
        /// column is not touched. The selection handler enables this button only for a stored
        /// timetable.
        /// </summary>
        private void btn_UpdateDiscountTimetable_Click(object sender, EventArgs e) {
            // Stops only when nothing is selected at all. The placeholder is a real list item and
            // passes this check.
            if (this.comboBox_DiscountTimetables.SelectedItem == null) {
                MessageBox.Show("You must select a Discount Timetable first.  ", "Delete Discount Timetable", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Built exactly like the save handler's text, so stored values have one shape
            // whichever button wrote them.
            string empty = numericUpDown_DaysOnFloor1.Value + "," + numericUpDown_DiscountPricePercent1.Value + "," + numericUpDown_CommissionPercentAdjust1.Value;

            if (panel_Row2.Enabled) {
                empty =
                    empty + ":" + numericUpDown_DaysOnFloor2.Value + "," + numericUpDown_DiscountPricePercent2.Value + "," + numericUpDown_CommissionPercentAdjust2.Value;
            }
            if (panel_Row3.Enabled) {
                empty =
                    empty + ":" + numericUpDown_DaysOnFloor3.Value + "," + numericUpDown_DiscountPricePercent3.Value + "," + numericUpDown_CommissionPercentAdjust3.Value;
            }
            if (panel_Row4.Enabled) {
                empty =
                    empty + ":" + numericUpDown_DaysOnFloor4.Value + "," + numericUpDown_DiscountPricePercent4.Value + "," + numericUpDown_CommissionPercentAdjust4.Value;
            }
            if (panel_Row5.Enabled) {
                empty =
                    empty + ":" + numericUpDown_DaysOnFloor5.Value + "," + numericUpDown_DiscountPricePercent5.Value + "," + numericUpDown_CommissionPercentAdjust5.Value;
            }
            if (panel_Row6.Enabled) {
                empty =
                    empty + ":" + numericUpDown_DaysOnFloor6.Value + "," + numericUpDown_DiscountPricePercent6.Value + "," + numericUpDown_CommissionPercentAdjust6.Value;
            }

            // The index is kept because PopulateComboBox replaces the data source. The list is
            // sorted by name and update leaves names unchanged, so the same index leads back to
            // the same timetable after the reload.
            int discountTimetableIndex = comboBox_DiscountTimetables.SelectedIndex;

            Cursor = Cursors.WaitCursor;
            try {
                using (SqlConnection dbConnection = new SqlConnection(Form1.dbConnectionString)) {
                    dbConnection.Open();
                    // The row is matched by its ID alone. Only the timetable text is set, so the
                    // name shown in the list stays as it was.
                    SqlCommand cmdUpdate = new SqlCommand("UPDATE DiscountTimetables SET DiscountTimetable=@DiscountTimetable WHERE DiscountTimetableID=@DiscountTimetableID", dbConnection);
                    cmdUpdate.Parameters.Add("@DiscountTimetable", SqlDbType.VarChar).Value = empty;
                    cmdUpdate.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = comboBox_DiscountTimetables.SelectedValue;
                    cmdUpdate.ExecuteNonQuery();
                }
                PopulateComboBox();
                // Restoring the index reselects the timetable just written, so the rows and button
                // states shown come from the refreshed list.
                comboBox_DiscountTimetables.SelectedIndex = discountTimetableIndex;
                MessageBox.Show("Discount Timetable Updated.    ", "Update Discount Timetable", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception err) {
                MessageBox.Show(err.Message, "Error!");
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Deletes the selected timetable after two Yes/No prompts. Answering No to either prompt
        /// returns before the cursor changes or any database work starts.
        /// </summary>
        private void btn_DeleteDiscountTimetable_Click(object sender, EventArgs e) {
            if (this.comboBox_DiscountTimetables.SelectedItem == null) {
                MessageBox.Show("You must select a Discount Timetable first.  ", "Delete Discount Timetable", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            DialogResult diagResult;
            diagResult = MessageBox.Show("You clicked the DELETE button!     \n\n" +
                                         "Do you want to proceed?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (diagResult == DialogResult.No) {
                return;
            }

            diagResult = MessageBox.Show("Final Warning!!!     \n\nAre you sure you want to DELETE this Discount Timetable?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (diagResult == DialogResult.No) {
                return;
            }

            Cursor = Cursors.WaitCursor;
            try {
                using (SqlConnection dbConnection = new SqlConnection(dbConnectionString)) {
                    dbConnection.Open();
                    // Category references to this timetable are set to null before the timetable
                    // row is deleted, so no Categories1 row is left holding the removed ID. Both
                    // commands share one open connection and run in order. If the first throws,
                    // the delete does not run.
                    SqlCommand cmdDelete1 = new SqlCommand("UPDATE Categories1 SET Category1DiscountTimetableID=null WHERE Category1DiscountTimetableID=@DiscountTimetableID", dbConnection);
                    cmdDelete1.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = comboBox_DiscountTimetables.SelectedValue;
                    SqlCommand cmdDelete2 = new SqlCommand("DELETE FROM DiscountTimetables WHERE DiscountTimetableID=@DiscountTimetableID", dbConnection);
                    cmdDelete2.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = comboBox_DiscountTimetables.SelectedValue;
                    cmdDelete1.ExecuteNonQuery();
                    cmdDelete2.ExecuteNonQuery();

                    // DBNull is tested first because Convert.ToInt64 cannot convert DBNull. When
                    // the cached default in Form1.myDT_Options matches the deleted ID, the Options
                    // table and that cached row are both cleared, keeping memory and database in
                    // step. The UPDATE has no WHERE clause, so it clears the column in every
                    // Options row.
                    if (Form1.myDT_Options.Rows[0]["DefaultDiscountTimetableID"] != DBNull.Value && Convert.ToInt64(Form1.myDT_Options.Rows[0]["DefaultDiscountTimetableID"]) == Convert.ToInt64(comboBox_DiscountTimetables.SelectedValue)) {
                        SqlCommand cmdUpdateOptions = new SqlCommand("UPDATE Options SET DefaultDiscountTimetableID=null", dbConnection);
                        cmdUpdateOptions.ExecuteNonQuery();
                        Form1.myDT_Options.Rows[0]["DefaultDiscountTimetableID"] = DBNull.Value;
                    }
                }
                // After the reload, the selection handler is called directly. This resets the rows
                // and buttons to match the entry now shown, instead of keeping the deleted
                // timetable's values on screen.
                PopulateComboBox();
                comboBox_DiscountTimetables_SelectedIndexChanged(this, new EventArgs());
                MessageBox.Show("Discount Timetable Deleted.    ", "Delete Discount Timetable", MessageBoxButtons.OK, MessageBoxIcon.Information);
            } catch (Exception err) {
                MessageBox.Show(err.Message, "Error!");
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Resets all six rows, then prepares the form for the chosen entry. Index 0 enables the
        /// name box and Save. Any other index enables Update and Delete and loads the stored rows.
        /// Rows 2 to 6 stay disabled unless the stored text has that many triples.
        /// </summary>
        private void comboBox_DiscountTimetables_SelectedIndexChanged(object sender, EventArgs e) {
            // Clearing runs from row 1 down. Each ClearRow for rows 2 to 6 disables its panel
            // before zeroing, so zeroing days is not raised back to the row above plus one.
            // Zeroing row 1 never conflicts with active rows below, because zero is the lowest
            // value any of them can hold.
            ClearRow1();
            ClearRow2();
            ClearRow3();
            ClearRow4();
            ClearRow5();
            ClearRow6();

            if (comboBox_DiscountTimetables.SelectedIndex == 0) {
                txb_DiscountTimetableName.Enabled = true;
                btn_SaveDiscountTimetable.Enabled = true;
                btn_DeleteDiscountTimetable.Enabled = false;
                btn_UpdateDiscountTimetable.Enabled = false;
            } else {
                txb_DiscountTimetableName.Enabled = false;
                btn_SaveDiscountTimetable.Enabled = false;
                btn_DeleteDiscountTimetable.Enabled = true;
                btn_UpdateDiscountTimetable.Enabled = true;

                try {
                    // The bound items are DataRowView objects over the table built in
                    // PopulateComboBox, which gives access to the stored text column that the
                    // combo box does not display.
                    DataRowView drv = comboBox_DiscountTimetables.SelectedItem as DataRowView;
                    // A NULL column converts to an empty string, just as an empty one does. In
                    // both cases only row 1 remains, at zeros.
                    if (drv["DiscountTimetable"].ToString() == "") {
                        return;
                    }
                    // Each colon-separated slab fills the row at the same position. Parsing
                    // "0,10,0:30,20,5" sets row 1 to 0/10/0, then enables and checks row 2 and
                    // sets it to 30/20/5. Slabs beyond the sixth are counted but never shown. A
                    // slab with fewer than three parts, a non-integer part, or a value outside a
                    // spin box's range throws; the catch shows the message, and rows filled before
                    // that keep their values.
                    string[] discountSlabSplit = drv["DiscountTimetable"].ToString().Split(':');
                    int discountSlabCounter = 1;
                    foreach (string discountSlab in discountSlabSplit) {
                        if (discountSlabCounter == 1) {
                            // Row 1 is filled while the rows below are still disabled by the
                            // clear, so its values are not compared with leftover values below.
                            numericUpDown_DaysOnFloor1.Value = Convert.ToInt16(discountSlab.Split(',')[0]);
                            numericUpDown_DiscountPricePercent1.Value = Convert.ToInt16(discountSlab.Split(',')[1]);
                            numericUpDown_CommissionPercentAdjust1.Value = Convert.ToInt16(discountSlab.Split(',')[2]);
                        }
                        if (discountSlabCounter == 2) {
                            // The panel is enabled before values are assigned because a spin box
                            // reports Enabled as false while its panel is disabled. The
                            // ValueChanged handlers use that to decide whether this row joins the
                            // ordering checks. The check box is set by code here because AutoCheck
                            // is off.
                            panel_Row2.Enabled = true;
                            checkBox_Row2.Checked = true;
                            numericUpDown_DaysOnFloor2.Value = Convert.ToInt16(discountSlab.Split(',')[0]);
                            numericUpDown_DiscountPricePercent2.Value = Convert.ToInt16(discountSlab.Split(',')[1]);
                            numericUpDown_CommissionPercentAdjust2.Value = Convert.ToInt16(discountSlab.Split(',')[2]);
                        }
                        if (discountSlabCounter == 3) {
                            panel_Row3.Enabled = true;
                            checkBox_Row3.Checked = true;
                            numericUpDown_DaysOnFloor3.Value = Convert.ToInt16(discountSlab.Split(',')[0]);
                            numericUpDown_DiscountPricePercent3.Value = Convert.ToInt16(discountSlab.Split(',')[1]);
                            numericUpDown_CommissionPercentAdjust3.Value = Convert.ToInt16(discountSlab.Split(',')[2]);
                        }
                        if (discountSlabCounter == 4) {
                            panel_Row4.Enabled = true;
                            checkBox_Row4.Checked = true;
                            numericUpDown_DaysOnFloor4.Value = Convert.ToInt16(discountSlab.Split(',')[0]);
                            numericUpDown_DiscountPricePercent4.Value = Convert.ToInt16(discountSlab.Split(',')[1]);
                            numericUpDown_CommissionPercentAdjust4.Value = Convert.ToInt16(discountSlab.Split(',')[2]);
                        }
                        if (discountSlabCounter == 5) {
                            panel_Row5.Enabled = true;
                            checkBox_Row5.Checked = true;
                            numericUpDown_DaysOnFloor5.Value = Convert.ToInt16(discountSlab.Split(',')[0]);
                            numericUpDown_DiscountPricePercent5.Value = Convert.ToInt16(discountSlab.Split(',')[1]);
                            numericUpDown_CommissionPercentAdjust5.Value = Convert.ToInt16(discountSlab.Split(',')[2]);
                        }
                        if (discountSlabCounter == 6) {
                            panel_Row6.Enabled = true;
                            checkBox_Row6.Checked = true;
                            numericUpDown_DaysOnFloor6.Value = Convert.ToInt16(discountSlab.Split(',')[0]);
                            numericUpDown_DiscountPricePercent6.Value = Convert.ToInt16(discountSlab.Split(',')[1]);
                            numericUpDown_CommissionPercentAdjust6.Value = Convert.ToInt16(discountSlab.Split(',')[2]);
                        }
                        discountSlabCounter++;
                    }

                } catch (Exception err) {
                    MessageBox.Show(err.Message, "Error!");
                }
            }
        }

        /// <summary>
        /// Keeps days on floor strictly rising down the active rows by correcting the edited box
        /// itself. A value at or below the row above becomes that row plus one. A value at or above
        /// the active row below becomes that row minus one. With row 1 = 10 and row 2 = 30, typing
        /// 35 in row 1 gives 29, and typing 5 in row 2 gives 11. Each correction sets the sender's
        /// Value again, which re-raises this handler with a value that already passes.
        /// </summary>
        private void numericUpDown_DaysOnFloor_ValueChanged(object sender, EventArgs e) {
            NumericUpDown numericUpDown;
            numericUpDown = (NumericUpDown)sender;

            // The neighbours to compare are chosen by the sender's Name, so these strings must
            // match the control names given in InitializeComponent.
            switch (numericUpDown.Name) {
                case "numericUpDown_DaysOnFloor1":
                    // Row 1 has no row above and is always active. Only the upper bound against
                    // row 2 applies here, and only while row 2's panel is enabled.
                    if (numericUpDown_DaysOnFloor2.Enabled && numericUpDown.Value >= numericUpDown_DaysOnFloor2.Value) {
                        numericUpDown.Value = numericUpDown_DaysOnFloor2.Value - 1;
                    }
                    break;
                case "numericUpDown_DaysOnFloor2":
                    // Checking the box's own Enabled skips the lower bound while its row is
                    // disabled. ClearRow leaves the row in that state before zeroing it.
                    if (numericUpDown_DaysOnFloor2.Enabled && numericUpDown.Value <= numericUpDown_DaysOnFloor1.Value) {
                        numericUpDown.Value = numericUpDown_DaysOnFloor1.Value + 1;
                    }
                    if (numericUpDown_DaysOnFloor3.Enabled && numericUpDown.Value >= numericUpDown_DaysOnFloor3.Value) {
                        numericUpDown.Value = numericUpDown_DaysOnFloor3.Value - 1;
                    }
                    break;
                case "numericUpDown_DaysOnFloor3":
                    if (numericUpDown_DaysOnFloor3.Enabled && numericUpDown.Value <= numericUpDown_DaysOnFloor2.Value) {
                        numericUpDown.Value = numericUpDown_DaysOnFloor2.Value + 1;
                    }
                    if (numericUpDown_DaysOnFloor4.Enabled && numericUpDown.Value >= numericUpDown_DaysOnFloor4.Value) {
                        numericUpDown.Value = numericUpDown_DaysOnFloor4.Value - 1;
                    }
                    break;
                case "numericUpDown_DaysOnFloor4":
                    if (numericUpDown_DaysOnFloor4.Enabled && numericUpDown.Value <= numericUpDown_DaysOnFloor3.Value) {
                        numericUpDown.Value = numericUpDown_DaysOnFloor3.Value + 1;
                    }
                    if (numericUpDown_DaysOnFloor5.Enabled && numericUpDown.Value >= numericUpDown_DaysOnFloor5.Value) {
                        numericUpDown.Value = numericUpDown_DaysOnFloor5.Value - 1;
                    }
                    break;
                case "numericUpDown_DaysOnFloor5":
                    if (numericUpDown_DaysOnFloor5.Enabled && numericUpDown.Value <= numericUpDown_DaysOnFloor4.Value) {
                        numericUpDown.Value = numericUpDown_DaysOnFloor4.Value + 1;
                    }
                    if (numericUpDown_DaysOnFloor6.Enabled && numericUpDown.Value >= numericUpDown_DaysOnFloor6.Value) {
                        numericUpDown.Value = numericUpDown_DaysOnFloor6.Value - 1;
                    }
                    break;
                case "numericUpDown_DaysOnFloor6":
                    if (numericUpDown_DaysOnFloor6.Enabled && numericUpDown.Value <= numericUpDown_DaysOnFloor5.Value) {
                        numericUpDown.Value = numericUpDown_DaysOnFloor5.Value + 1;
                    }
                    break;
            }
        }

        /// <summary>
        /// Keeps discount percent non-decreasing down the active rows, and equal values are
        /// allowed. Unlike the days handler, a rise pushes the next active row up to match. A drop
        /// below the row above snaps the edited box back up. With rows at 10, 20 and 30, setting
        /// row 2 to 35 makes row 3 also 35, and that assignment runs row 3's own case, which can
        /// push row 4 in turn. Setting row 2 to 5 brings it back to 10.
        /// </summary>
        private void numericUpDown_DiscountPricePercent_ValueChanged(object sender, EventArgs e) {
            NumericUpDown numericUpDown;
            numericUpDown = (NumericUpDown)sender;

            switch (numericUpDown.Name) {
                case "numericUpDown_DiscountPricePercent1":
                    if (numericUpDown_DiscountPricePercent2.Enabled && numericUpDown.Value > numericUpDown_DiscountPricePercent2.Value) {
                        numericUpDown_DiscountPricePercent2.Value = numericUpDown.Value;
                    }
                    break;
                case "numericUpDown_DiscountPricePercent2":
                    // The edited box is raised to the row above before the comparison with the row
                    // below. The second test then sees the corrected value, so a snap-back never
                    // pushes the next row.
                    if (numericUpDown_DiscountPricePercent2.Enabled && numericUpDown.Value < numericUpDown_DiscountPricePercent1.Value) {
                        numericUpDown_DiscountPricePercent2.Value = numericUpDown_DiscountPricePercent1.Value;
                    }
                    if (numericUpDown_DiscountPricePercent3.Enabled && numericUpDown.Value > numericUpDown_DiscountPricePercent3.Value) {
                        numericUpDown_DiscountPricePercent3.Value = numericUpDown.Value;
                    }
                    break;
                case "numericUpDown_DiscountPricePercent3":
                    if (numericUpDown_DiscountPricePercent3.Enabled && numericUpDown.Value < numericUpDown_DiscountPricePercent2.Value) {
                        numericUpDown_DiscountPricePercent3.Value = numericUpDown_DiscountPricePercent2.Value;
                    }
                    if (numericUpDown_DiscountPricePercent4.Enabled && numericUpDown.Value > numericUpDown_DiscountPricePercent4.Value) {
                        numericUpDown_DiscountPricePercent4.Value = numericUpDown.Value;
                    }
                    break;
                case "numericUpDown_DiscountPricePercent4":
                    if (numericUpDown_DiscountPricePercent4.Enabled && numericUpDown.Value < numericUpDown_DiscountPricePercent3.Value) {
                        numericUpDown_DiscountPricePercent4.Value = numericUpDown_DiscountPricePercent3.Value;
                    }
                    if (numericUpDown_DiscountPricePercent5.Enabled && numericUpDown.Value > numericUpDown_DiscountPricePercent5.Value) {
                        numericUpDown_DiscountPricePercent5.Value = numericUpDown.Value;
                    }
                    break;
                case "numericUpDown_DiscountPricePercent5":
                    if (numericUpDown_DiscountPricePercent5.Enabled && numericUpDown.Value < numericUpDown_DiscountPricePercent4.Value) {
                        numericUpDown_DiscountPricePercent5.Value = numericUpDown_DiscountPricePercent4.Value;
                    }
                    if (numericUpDown_DiscountPricePercent6.Enabled && numericUpDown.Value > numericUpDown_DiscountPricePercent6.Value) {
                        numericUpDown_DiscountPricePercent6.Value = numericUpDown.Value;
                    }
                    break;
                case "numericUpDown_DiscountPricePercent6":
                    if (numericUpDown_DiscountPricePercent6.Enabled && numericUpDown.Value < numericUpDown_DiscountPricePercent5.Value) {
                        numericUpDown_DiscountPricePercent6.Value = numericUpDown_DiscountPricePercent5.Value;
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies the discount column's non-decreasing rule to the commission percent adjust
        /// column. A rise carries the following active rows up, and a drop below the row above is
        /// undone by copying that row's value. Both percent columns keep the spin box default range
        /// of 0 to 100, since the designer sets a Maximum only for the days boxes.
        /// </summary>
        private void numericUpDown_CommissionPercentAdjust_ValueChanged(object sender, EventArgs e) {
            NumericUpDown numericUpDown;
            numericUpDown = (NumericUpDown)sender;

            switch (numericUpDown.Name) {
                case "numericUpDown_CommissionPercentAdjust1":
                    if (numericUpDown_CommissionPercentAdjust2.Enabled && numericUpDown.Value > numericUpDown_CommissionPercentAdjust2.Value) {
                        numericUpDown_CommissionPercentAdjust2.Value = numericUpDown.Value;
                    }
                    break;
                case "numericUpDown_CommissionPercentAdjust2":
                    if (numericUpDown_CommissionPercentAdjust2.Enabled && numericUpDown.Value < numericUpDown_CommissionPercentAdjust1.Value) {
                        numericUpDown_CommissionPercentAdjust2.Value = numericUpDown_CommissionPercentAdjust1.Value;
                    }
                    if (numericUpDown_CommissionPercentAdjust3.Enabled && numericUpDown.Value > numericUpDown_CommissionPercentAdjust3.Value) {
                        numericUpDown_CommissionPercentAdjust3.Value = numericUpDown.Value;
                    }
                    break;
                case "numericUpDown_CommissionPercentAdjust3":
                    if (numericUpDown_CommissionPercentAdjust3.Enabled && numericUpDown.Value < numericUpDown_CommissionPercentAdjust2.Value) {
                        numericUpDown_CommissionPercentAdjust3.Value = numericUpDown_CommissionPercentAdjust2.Value;
                    }
                    if (numericUpDown_CommissionPercentAdjust4.Enabled && numericUpDown.Value > numericUpDown_CommissionPercentAdjust4.Value) {
                        numericUpDown_CommissionPercentAdjust4.Value = numericUpDown.Value;
                    }
                    break;
                case "numericUpDown_CommissionPercentAdjust4":
                    if (numericUpDown_CommissionPercentAdjust4.Enabled && numericUpDown.Value < numericUpDown_CommissionPercentAdjust3.Value) {
                        numericUpDown_CommissionPercentAdjust4.Value = numericUpDown_CommissionPercentAdjust3.Value;
                    }
                    if (numericUpDown_CommissionPercentAdjust5.Enabled && numericUpDown.Value > numericUpDown_CommissionPercentAdjust5.Value) {
                        numericUpDown_CommissionPercentAdjust5.Value = numericUpDown.Value;
                    }
                    break;
                case "numericUpDown_CommissionPercentAdjust5":
                    if (numericUpDown_CommissionPercentAdjust5.Enabled && numericUpDown.Value < numericUpDown_CommissionPercentAdjust4.Value) {
                        numericUpDown_CommissionPercentAdjust5.Value = numericUpDown_CommissionPercentAdjust4.Value;
                    }
                    if (numericUpDown_CommissionPercentAdjust6.Enabled && numericUpDown.Value > numericUpDown_CommissionPercentAdjust6.Value) {
                        numericUpDown_CommissionPercentAdjust6.Value = numericUpDown.Value;
                    }
                    break;
                case "numericUpDown_CommissionPercentAdjust6":
                    if (numericUpDown_CommissionPercentAdjust6.Enabled && numericUpDown.Value < numericUpDown_CommissionPercentAdjust5.Value) {
                        numericUpDown_CommissionPercentAdjust6.Value = numericUpDown_CommissionPercentAdjust5.Value;
                    }
                    break;
            }
        }

        /// <summary>
        /// Toggles row 2. Because AutoCheck is off, Checked still shows the state before the click,
        /// and only code changes it. Clicking a checked box removes row 2 and every row below it,
        /// which keeps the active rows contiguous. Clicking an unchecked box activates row 2,
        /// seeded from row 1.
        /// </summary>
        private void checkBox_Row2_Click(object sender, EventArgs e) {
            if (checkBox_Row2.Checked) {
                ClearRow2();
                ClearRow3();
                ClearRow4();
                ClearRow5();
                ClearRow6();
            } else {
                // The box is checked and the panel enabled before values are copied, so the
                // ordering handlers treat row 2 as active while it is seeded. Days start one above
                // row 1 and both percents copy row 1. For example, row 1 = 14/10/0 seeds row 2 as
                // 15/10/0, which already meets the rising-days and non-decreasing-percent rules.
                checkBox_Row2.Checked = true;
                panel_Row2.Enabled = true;
                numericUpDown_DaysOnFloor2.Value = numericUpDown_DaysOnFloor1.Value + 1;
                numericUpDown_DiscountPricePercent2.Value = numericUpDown_DiscountPricePercent1.Value;
                numericUpDown_CommissionPercentAdjust2.Value = numericUpDown_CommissionPercentAdjust1.Value;
            }
        }

        /// <summary>
        /// Row 3 can be added only while row 2 is active; otherwise the click changes nothing.
        /// Removing row 3 also removes rows 4 to 6.
        /// </summary>
        private void checkBox_Row3_Click(object sender, EventArgs e) {
            if (checkBox_Row3.Checked) {
                ClearRow3();
                ClearRow4();
                ClearRow5();
                ClearRow6();
            } else {
                if (checkBox_Row2.Checked) {
                    panel_Row3.Enabled = true;
                    checkBox_Row3.Checked = true;
                    // Seeded from row 2 the same way as row 2 is from row 1: days one higher, both
                    // percents copied.
                    numericUpDown_DaysOnFloor3.Value = numericUpDown_DaysOnFloor2.Value + 1;
                    numericUpDown_DiscountPricePercent3.Value = numericUpDown_DiscountPricePercent2.Value;
                    numericUpDown_CommissionPercentAdjust3.Value = numericUpDown_CommissionPercentAdjust2.Value;
                }
            }
        }

        /// <summary>
        /// Row 4 needs rows 2 and 3 active before it can be added. Removing it clears rows 5 and 6
        /// with it.
        /// </summary>
        private void checkBox_Row4_Click(object sender, EventArgs e) {
            if (checkBox_Row4.Checked) {
                ClearRow4();
                ClearRow5();
                ClearRow6();
            } else {
                if (checkBox_Row2.Checked && checkBox_Row3.Checked) {
                    panel_Row4.Enabled = true;
                    checkBox_Row4.Checked = true;
                    numericUpDown_DaysOnFloor4.Value = numericUpDown_DaysOnFloor3.Value + 1;
                    numericUpDown_DiscountPricePercent4.Value = numericUpDown_DiscountPricePercent3.Value;
                    numericUpDown_CommissionPercentAdjust4.Value = numericUpDown_CommissionPercentAdjust3.Value;
                }
            }
        }

        /// <summary>
        /// Row 5 needs rows 2 to 4 active before it can be added. Removing it also clears row 6.
        /// </summary>
        private void checkBox_Row5_Click(object sender, EventArgs e) {
            if (checkBox_Row5.Checked) {
                ClearRow5();
                ClearRow6();
            } else {
                if (checkBox_Row2.Checked && checkBox_Row3.Checked && checkBox_Row4.Checked) {
                    panel_Row5.Enabled = true;
                    checkBox_Row5.Checked = true;
                    numericUpDown_DaysOnFloor5.Value = numericUpDown_DaysOnFloor4.Value + 1;
                    numericUpDown_DiscountPricePercent5.Value = numericUpDown_DiscountPricePercent4.Value;
                    numericUpDown_CommissionPercentAdjust5.Value = numericUpDown_CommissionPercentAdjust4.Value;
                }
            }
        }

        /// <summary>
        /// The last row needs all rows above it active before it can be added. Removing it affects
        /// no other row.
        /// </summary>
        private void checkBox_Row6_Click(object sender, EventArgs e) {
            if (checkBox_Row6.Checked) {
                ClearRow6();
            } else {
                if (checkBox_Row2.Checked && checkBox_Row3.Checked && checkBox_Row4.Checked && checkBox_Row5.Checked) {
                    panel_Row6.Enabled = true;
                    checkBox_Row6.Checked = true;
                    numericUpDown_DaysOnFloor6.Value = numericUpDown_DaysOnFloor5.Value + 1;
                    numericUpDown_DiscountPricePercent6.Value = numericUpDown_DiscountPricePercent5.Value;
                    numericUpDown_CommissionPercentAdjust6.Value = numericUpDown_CommissionPercentAdjust5.Value;
                }
            }
        }

        /// <summary>
        /// Row 1 is always active, so it is only zeroed. It has no check box or panel state to
        /// reset.
        /// </summary>
        private void ClearRow1() {
            numericUpDown_DaysOnFloor1.Value = 0;
            numericUpDown_DiscountPricePercent1.Value = 0;
            numericUpDown_CommissionPercentAdjust1.Value = 0;
        }

        /// <summary>
        /// Unchecks, disables and zeroes row 2. Disabling comes before zeroing so the ValueChanged
        /// handlers skip this row's lower bound. With the panel still enabled, the zeroed days
        /// would be pushed back up to row 1 plus one.
        /// </summary>
        private void ClearRow2() {
            checkBox_Row2.Checked = false;
            panel_Row2.Enabled = false;
            numericUpDown_DaysOnFloor2.Value = 0;
            numericUpDown_DiscountPricePercent2.Value = 0;
            numericUpDown_CommissionPercentAdjust2.Value = 0;
        }

        /// <summary>
        /// Same order as ClearRow2: uncheck and disable first, then zero. The zeros then pass the
        /// checks against row 2 and row 4 without being corrected.
        /// </summary>
        private void ClearRow3() {
            checkBox_Row3.Checked = false;
            panel_Row3.Enabled = false;
            numericUpDown_DaysOnFloor3.Value = 0;
            numericUpDown_DiscountPricePercent3.Value = 0;
            numericUpDown_CommissionPercentAdjust3.Value = 0;
        }

        private void ClearRow4() {
            checkBox_Row4.Checked = false;
            panel_Row4.Enabled = false;
            numericUpDown_DaysOnFloor4.Value = 0;
            numericUpDown_DiscountPricePercent4.Value = 0;
            numericUpDown_CommissionPercentAdjust4.Value = 0;
        }

        private void ClearRow5() {
            checkBox_Row5.Checked = false;
            panel_Row5.Enabled = false;
            numericUpDown_DaysOnFloor5.Value = 0;
            numericUpDown_DiscountPricePercent5.Value = 0;
            numericUpDown_CommissionPercentAdjust5.Value = 0;
        }

        private void ClearRow6() {
            checkBox_Row6.Checked = false;
            panel_Row6.Enabled = false;
            numericUpDown_DaysOnFloor6.Value = 0;
            numericUpDown_DiscountPricePercent6.Value = 0;
            numericUpDown_CommissionPercentAdjust6.Value = 0;
        }

        private decimal lastCommissionPercentAdjust1 = 0;
        private void numericUpDown_CommissionPercentAdjust1_ValueChanged(object sender, EventArgs e) {
            if (numericUpDown_CommissionPercentAdjust2.Value != 0 && numericUpDown_CommissionPercentAdjust1.Value > numericUpDown_CommissionPercentAdjust2.Value) {
                numericUpDown_CommissionPercentAdjust1.Value = lastCommissionPercentAdjust1;
            }
            if (numericUpDown_CommissionPercentAdjust3.Value != 0 && numericUpDown_CommissionPercentAdjust1.Value > numericUpDown_CommissionPercentAdjust3.Value) {
                numericUpDown_CommissionPercentAdjust1.Value = lastCommissionPercentAdjust1;
            }
            if (numericUpDown_CommissionPercentAdjust4.Value != 0 && numericUpDown_CommissionPercentAdjust1.Value > numericUpDown_CommissionPercentAdjust4.Value) {
                numericUpDown_CommissionPercentAdjust1.Value = lastCommissionPercentAdjust1;
            }
            if (numericUpDown_CommissionPercentAdjust5.Value != 0 && numericUpDown_CommissionPercentAdjust1.Value > numericUpDown_CommissionPercentAdjust5.Value) {
                numericUpDown_CommissionPercentAdjust1.Value = lastCommissionPercentAdjust1;
            }
            if (numericUpDown_CommissionPercentAdjust6.Value != 0 && numericUpDown_CommissionPercentAdjust1.Value > numericUpDown_CommissionPercentAdjust6.Value) {
                numericUpDown_CommissionPercentAdjust1.Value = lastCommissionPercentAdjust1;
            }
            lastCommissionPercentAdjust1 = numericUpDown_CommissionPercentAdjust1.Value;
        }

        private decimal lastCommissionPercentAdjust2 = 0;
        private void numericUpDown_CommissionPercentAdjust2_ValueChanged(object sender, EventArgs e) {
            if (numericUpDown_CommissionPercentAdjust2.Value > lastCommissionPercentAdjust2) {
                if (numericUpDown_CommissionPercentAdjust2.Value < numericUpDown_CommissionPercentAdjust1.Value) {
                    numericUpDown_CommissionPercentAdjust2.Value = numericUpDown_CommissionPercentAdjust1.Value;
                }
                if (numericUpDown_CommissionPercentAdjust3.Value != 0 && numericUpDown_CommissionPercentAdjust2.Value > numericUpDown_CommissionPercentAdjust3.Value) {
                    numericUpDown_CommissionPercentAdjust2.Value = lastCommissionPercentAdjust2;
                }
                if (numericUpDown_CommissionPercentAdjust4.Value != 0 && numericUpDown_CommissionPercentAdjust2.Value > numericUpDown_CommissionPercentAdjust4.Value) {
                    numericUpDown_CommissionPercentAdjust2.Value = lastCommissionPercentAdjust2;
                }
                if (numericUpDown_CommissionPercentAdjust5.Value != 0 && numericUpDown_CommissionPercentAdjust2.Value > numericUpDown_CommissionPercentAdjust5.Value) {
                    numericUpDown_CommissionPercentAdjust2.Value = lastCommissionPercentAdjust2;
                }
                if (numericUpDown_CommissionPercentAdjust6.Value != 0 && numericUpDown_CommissionPercentAdjust2.Value > numericUpDown_CommissionPercentAdjust6.Value) {
                    numericUpDown_CommissionPercentAdjust2.Value = lastCommissionPercentAdjust2;
                }
            }
            if (numericUpDown_CommissionPercentAdjust2.Value < lastCommissionPercentAdjust2) {
                if (numericUpDown_CommissionPercentAdjust2.Value < numericUpDown_CommissionPercentAdjust1.Value) {
                    numericUpDown_CommissionPercentAdjust2.Value = 0;
                }
            }
            lastCommissionPercentAdjust2 = numericUpDown_CommissionPercentAdjust2.Value;
        }

        private decimal lastCommissionPercentAdjust3 = 0;
        private void numericUpDown_CommissionPercentAdjust3_ValueChanged(object sender, EventArgs e) {
            if (numericUpDown_CommissionPercentAdjust3.Value > lastCommissionPercentAdjust3) {
                if (numericUpDown_CommissionPercentAdjust1.Value != 0 && numericUpDown_CommissionPercentAdjust3.Value < numericUpDown_CommissionPercentAdjust1.Value) {
                    numericUpDown_CommissionPercentAdjust3.Value = numericUpDown_CommissionPercentAdjust1.Value;
                }
                if (numericUpDown_CommissionPercentAdjust2.Value != 0 && numericUpDown_CommissionPercentAdjust3.Value < numericUpDown_CommissionPercentAdjust2.Value) {
                    numericUpDown_CommissionPercentAdjust3.Value = numericUpDown_CommissionPercentAdjust2.Value;
                }
                if (numericUpDown_CommissionPercentAdjust4.Value != 0 && numericUpDown_CommissionPercentAdjust3.Value > numericUpDown_CommissionPercentAdjust4.Value) {
                    numericUpDown_CommissionPercentAdjust3.Value = lastCommissionPercentAdjust3;
                }
                if (numericUpDown_CommissionPercentAdjust5.Value != 0 && numericUpDown_CommissionPercentAdjust3.Value > numericUpDown_CommissionPercentAdjust5.Value) {
                    numericUpDown_CommissionPercentAdjust3.Value = lastCommissionPercentAdjust3;
                }
                if (numericUpDown_CommissionPercentAdjust6.Value != 0 && numericUpDown_CommissionPercentAdjust3.Value > numericUpDown_CommissionPercentAdjust6.Value) {
                    numericUpDown_CommissionPercentAdjust3.Value = lastCommissionPercentAdjust3;
                }
            }
            if (numericUpDown_CommissionPercentAdjust3.Value < lastCommissionPercentAdjust3) {
                if (numericUpDown_CommissionPercentAdjust3.Value < numericUpDown_CommissionPercentAdjust2.Value) {
                    numericUpDown_CommissionPercentAdjust3.Value = 0;
                }
                if (numericUpDown_CommissionPercentAdjust3.Value < numericUpDown_CommissionPercentAdjust1.Value) {
                    numericUpDown_CommissionPercentAdjust3.Value = 0;
                }
            }
            lastCommissionPercentAdjust3 = numericUpDown_CommissionPercentAdjust3.Value;
        }

        private decimal lastCommissionPercentAdjust4 = 0;
        private void numericUpDown_CommissionPercentAdjust4_ValueChanged(object sender, EventArgs e) {
            if (numericUpDown_CommissionPercentAdjust4.Value > lastCommissionPercentAdjust4) {
                if (numericUpDown_CommissionPercentAdjust1.Value != 0 && numericUpDown_CommissionPercentAdjust4.Value < numericUpDown_CommissionPercentAdjust1.Value) {
                    numericUpDown_CommissionPercentAdjust4.Value = numericUpDown_CommissionPercentAdjust1.Value;
                }
                if (numericUpDown_CommissionPercentAdjust2.Value != 0 && numericUpDown_CommissionPercentAdjust4.Value < numericUpDown_CommissionPercentAdjust2.Value) {
                    numericUpDown_CommissionPercentAdjust4.Value = numericUpDown_CommissionPercentAdjust2.Value;
                }
                if (numericUpDown_CommissionPercentAdjust3.Value != 0 && numericUpDown_CommissionPercentAdjust4.Value < numericUpDown_CommissionPercentAdjust3.Value) {
                    numericUpDown_CommissionPercentAdjust4.Value = numericUpDown_CommissionPercentAdjust3.Value;
                }
                if (numericUpDown_CommissionPercentAdjust5.Value != 0 && numericUpDown_CommissionPercentAdjust4.Value > numericUpDown_CommissionPercentAdjust5.Value) {
                    numericUpDown_CommissionPercentAdjust4.Value = lastCommissionPercentAdjust4;
                }
                if (numericUpDown_CommissionPercentAdjust6.Value != 0 && numericUpDown_CommissionPercentAdjust4.Value > numericUpDown_CommissionPercentAdjust6.Value) {
                    numericUpDown_CommissionPercentAdjust4.Value = lastCommissionPercentAdjust4;
                }
            }
            if (numericUpDown_CommissionPercentAdjust4.Value < lastCommissionPercentAdjust4) {
                if (numericUpDown_CommissionPercentAdjust4.Value < numericUpDown_CommissionPercentAdjust3.Value) {
                    numericUpDown_CommissionPercentAdjust4.Value = 0;
                }
                if (numericUpDown_CommissionPercentAdjust4.Value < numericUpDown_CommissionPercentAdjust2.Value) {
                    numericUpDown_CommissionPercentAdjust4.Value = 0;
                }
                if (numericUpDown_CommissionPercentAdjust4.Value < numericUpDown_CommissionPercentAdjust1.Value) {
                    numericUpDown_CommissionPercentAdjust4.Value = 0;
                }
            }
            lastCommissionPercentAdjust4 = numericUpDown_CommissionPercentAdjust4.Value;
        }

        private decimal lastCommissionPercentAdjust5 = 0;
        private void numericUpDown_CommissionPercentAdjust5_ValueChanged(object sender, EventArgs e) {
            if (numericUpDown_CommissionPercentAdjust5.Value > lastCommissionPercentAdjust5) {
                if (numericUpDown_CommissionPercentAdjust1.Value != 0 && numericUpDown_CommissionPercentAdjust5.Value < numericUpDown_CommissionPercentAdjust1.Value) {
                    numericUpDown_CommissionPercentAdjust5.Value = numericUpDown_CommissionPercentAdjust1.Value;
                }
                if (numericUpDown_CommissionPercentAdjust2.Value != 0 && numericUpDown_CommissionPercentAdjust5.Value < numericUpDown_CommissionPercentAdjust2.Value) {
                    numericUpDown_CommissionPercentAdjust5.Value = numericUpDown_CommissionPercentAdjust2.Value;
                }
                if (numericUpDown_CommissionPercentAdjust3.Value != 0 && numericUpDown_CommissionPercentAdjust5.Value < numericUpDown_CommissionPercentAdjust3.Value) {
                    numericUpDown_CommissionPercentAdjust5.Value = numericUpDown_CommissionPercentAdjust3.Value;
                }
                if (numericUpDown_CommissionPercentAdjust4.Value != 0 && numericUpDown_CommissionPercentAdjust5.Value < numericUpDown_CommissionPercentAdjust4.Value) {
                    numericUpDown_CommissionPercentAdjust5.Value = numericUpDown_CommissionPercentAdjust4.Value;
                }
                if (numericUpDown_CommissionPercentAdjust6.Value != 0 && numericUpDown_CommissionPercentAdjust5.Value > numericUpDown_CommissionPercentAdjust6.Value) {
                    numericUpDown_CommissionPercentAdjust5.Value = lastCommissionPercentAdjust5;
                }
            }
            if (numericUpDown_CommissionPercentAdjust5.Value < lastCommissionPercentAdjust5) {
                if (numericUpDown_CommissionPercentAdjust5.Value < numericUpDown_CommissionPercentAdjust4.Value) {
                    numericUpDown_CommissionPercentAdjust5.Value = 0;
                }
                if (numericUpDown_CommissionPercentAdjust5.Value < numericUpDown_CommissionPercentAdjust3.Value) {
                    numericUpDown_CommissionPercentAdjust5.Value = 0;
                }
                if (numericUpDown_CommissionPercentAdjust5.Value < numericUpDown_CommissionPercentAdjust2.Value) {
                    numericUpDown_CommissionPercentAdjust5.Value = 0;
                }
                if (numericUpDown_CommissionPercentAdjust5.Value < numericUpDown_CommissionPercentAdjust1.Value) {
                    numericUpDown_CommissionPercentAdjust5.Value = 0;
                }
            }
            lastCommissionPercentAdjust5 = numericUpDown_CommissionPercentAdjust5.Value;
        }

        private decimal lastCommissionPercentAdjust6 = 0;
        private void numericUpDown_CommissionPercentAdjust6_ValueChanged(object sender, EventArgs e) {
            if (numericUpDown_CommissionPercentAdjust6.Value > lastCommissionPercentAdjust6) {
                if (numericUpDown_CommissionPercentAdjust1.Value != 0 && numericUpDown_CommissionPercentAdjust6.Value < numericUpDown_CommissionPercentAdjust1.Value) {
                    numericUpDown_CommissionPercentAdjust6.Value = numericUpDown_CommissionPercentAdjust1.Value;
                }
                if (numericUpDown_CommissionPercentAdjust2.Value != 0 && numericUpDown_CommissionPercentAdjust6.Value < numericUpDown_CommissionPercentAdjust2.Value) {
                    numericUpDown_CommissionPercentAdjust6.Value = numericUpDown_CommissionPercentAdjust2.Value;
                }
                if (numericUpDown_CommissionPercentAdjust3.Value != 0 && numericUpDown_CommissionPercentAdjust6.Value < numericUpDown_CommissionPercentAdjust3.Value) {
                    numericUpDown_CommissionPercentAdjust6.Value = numericUpDown_CommissionPercentAdjust3.Value;
                }
                if (numericUpDown_CommissionPercentAdjust4.Value != 0 && numericUpDown_CommissionPercentAdjust6.Value < numericUpDown_CommissionPercentAdjust4.Value) {
                    numericUpDown_CommissionPercentAdjust6.Value = numericUpDown_CommissionPercentAdjust4.Value;
                }
                if (numericUpDown_CommissionPercentAdjust5.Value != 0 && numericUpDown_CommissionPercentAdjust6.Value < numericUpDown_CommissionPercentAdjust5.Value) {
                    numericUpDown_CommissionPercentAdjust6.Value = numericUpDown_CommissionPercentAdjust5.Value;
                }
            }
            if (numericUpDown_CommissionPercentAdjust6.Value < lastCommissionPercentAdjust6) {
                if (numericUpDown_CommissionPercentAdjust6.Value < numericUpDown_CommissionPercentAdjust5.Value) {
                    numericUpDown_CommissionPercentAdjust6.Value = 0;
                }
                if (numericUpDown_CommissionPercentAdjust6.Value < numericUpDown_CommissionPercentAdjust4.Value) {
                    numericUpDown_CommissionPercentAdjust6.Value = 0;
                }
                if (numericUpDown_CommissionPercentAdjust6.Value < numericUpDown_CommissionPercentAdjust3.Value) {
                    numericUpDown_CommissionPercentAdjust6.Value = 0;
                }
                if (numericUpDown_CommissionPercentAdjust6.Value < numericUpDown_CommissionPercentAdjust2.Value) {
                    numericUpDown_CommissionPercentAdjust6.Value = 0;
                }
                if (numericUpDown_CommissionPercentAdjust6.Value < numericUpDown_CommissionPercentAdjust1.Value) {
                    numericUpDown_CommissionPercentAdjust6.Value = 0;
                }
            }
            lastCommissionPercentAdjust6 = numericUpDown_CommissionPercentAdjust6.Value;
        }

        /// <summary>
        /// Attached to the Validating event of all eighteen spin boxes. If the user blanks a box's
        /// text, 0 is written back, so the box does not stay empty when focus leaves it.
        /// </summary>
        private void numericUpDown_Validating(object sender, CancelEventArgs e) {
            NumericUpDown numericUpDown = sender as NumericUpDown;
            if (numericUpDown.Text == "") {
                numericUpDown.Text = "0";
            }
        }

    }
}
