/*
 * Keeps a list of donation recipients in step with the DonationRecipients table and lets the user
 * add, rename and delete them. One DataTable, myDT, backs both the list box and the text box, and
 * its row 0 is always a local ">ADD NEW" placeholder with no ID. Selecting that row enables New,
 * while selecting any real row enables Update and Delete. Each button writes to the database first
 * and then changes myDT to match. New reloads the whole list, Update renames and re-sorts the row
 * in place, and Delete removes only the local row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace ConsignmentTill
{
    public partial class DonationRecipientList : Form
    {
        /// <summary>
        /// Shared by the list box (display column DonationRecipientNameLB, value
        /// DonationRecipientID) and the text box (DonationRecipientName). ResortList swaps in a new
        /// instance, so every binding must be redone when that happens.
        /// </summary>
        DataTable myDT = new DataTable();

        public DonationRecipientList()
        {
            InitializeComponent();

            // The colour comes from a static field on Form1, so this form matches the main window.
            this.BackColor = Form1.formBackColor;
        }

        private void DonationRecipientList_Load(object sender, EventArgs e)
        {
            // The two name columns must exist before LoadList, so that the placeholder row can set
            // its label. Fill then adds DonationRecipientID and fills the existing columns by
            // name.
            myDT.Columns.Add("DonationRecipientNameLB", typeof(string));     // Listbox
            myDT.Columns.Add("DonationRecipientName", typeof(string));       // Text box

            LoadList();
            // The binding is added after LoadList, so the text box follows the list box's current
            // row. Typing in the box therefore edits that row's DonationRecipientName.
            txb_DonationRecipient.DataBindings.Add("Text", myDT, "DonationRecipientName");
        }

        private void LoadList()
        {
            this.Cursor = Cursors.WaitCursor;

            // Clear drops every row but keeps the columns, so reloading after an insert never
            // duplicates entries. The placeholder is then re-added first, which puts it at index
            // 0.
            myDT.Clear();
            DataRow dr = myDT.NewRow();
            dr["DonationRecipientNameLB"] = ">ADD NEW";
            myDT.Rows.Add(dr);

            try
            {
                using (SqlConnection myCon = new SqlConnection(Form1.dbConnectionString))
                {
                    // The name is selected twice because the list label and the text-box value
                    // live in separate columns. This lets the placeholder show a label while its
                    // bound name stays empty.
                    SqlCommand myCmd = new SqlCommand("SELECT DonationRecipientID, DonationRecipientName, DonationRecipientName AS DonationRecipientNameLB    FROM DonationRecipients ORDER BY DonationRecipientName", myCon);
                    SqlDataAdapter myAdapter = new SqlDataAdapter();
                    myAdapter.SelectCommand = myCmd;
                    // Fill opens and closes the connection itself and appends rows in name order
                    // after the placeholder.
                    myAdapter.Fill(myDT);
                }

                listBox_DonationRecipients.DisplayMember = "DonationRecipientNameLB";
                listBox_DonationRecipients.ValueMember = "DonationRecipientID";
                listBox_DonationRecipients.DataSource = myDT;

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error!");
            }

            this.Cursor = Cursors.Default;
        }

        private void btn_New_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty, and the name is trimmed before it is
            // stored.
            if (txb_DonationRecipient.Text.Trim() == "")
            {
                MessageBox.Show("Nothing entered. ", "Donation Recipient", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txb_DonationRecipient.Focus();
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection myCon = new SqlConnection(Form1.dbConnectionString))
                {
                    myCon.Open();
                    SqlCommand myCmd = new SqlCommand("INSERT INTO DonationRecipients " +
                                                        "(DonationRecipientName) " +
                                                        "VALUES (@DonationRecipientName)", myCon);
                    myCmd.Parameters.Add("@DonationRecipientName", SqlDbType.VarChar).Value = txb_DonationRecipient.Text.Trim();
                    myCmd.ExecuteNonQuery();
                }

                // The list is reloaded from the database so the new row gets its generated ID and
                // its sorted position.
                LoadList();
            }
            catch (SqlException er)
            {
                // 2601 is SQL Server's duplicate-key error on a unique index, which is shown here
                // as an already-listed recipient.
                if (er.Number == 2601)
                {
                    MessageBox.Show("Recipient already listed. ", "Duplicate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show(er.Message, "Error!");
                }
            }

            txb_DonationRecipient.Focus();
            this.Cursor = Cursors.Default;
        }

        private void btn_Update_Click(object sender, EventArgs e)
        {
            if (txb_DonationRecipient.Text.Trim() == "")
            {
                MessageBox.Show("You must enter a recipient into text box. ", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txb_DonationRecipient.Focus();
                return;
            }

            // Update is only enabled on rows past the placeholder, so the selected row here is a
            // real recipient with an ID.
            DataRow dr = ((DataRowView)listBox_DonationRecipients.SelectedItem).Row;

            // The Original version holds the name as of the last AcceptChanges. The bound text box
            // may already have changed the current version, so the old name is read from Original.
            string oldDonationRecipient = dr["DonationRecipientName", DataRowVersion.Original].ToString();
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // If the trimmed text equals the stored name, nothing is sent to the database. For
                // example, "Food Bank " against "Food Bank" is skipped.
                if (txb_DonationRecipient.Text.Trim() != oldDonationRecipient)
                {
                    using (SqlConnection myCon = new SqlConnection(Form1.dbConnectionString))
                    {
                        myCon.Open();
                        SqlCommand myCmd = new SqlCommand("UPDATE DonationRecipients " +
                                                          "SET DonationRecipientName=@DonationRecipientName " +
                                                          "WHERE (DonationRecipientID = @DonationRecipientID)", myCon);
                        myCmd.Parameters.Add("@DonationRecipientName", SqlDbType.VarChar).Value = txb_DonationRecipient.Text.Trim();
                        // SelectedValue is the row's DonationRecipientID, because ValueMember
                        // names that column.
                        myCmd.Parameters.Add("@DonationRecipientID", SqlDbType.BigInt).Value = listBox_DonationRecipients.SelectedValue;
                        myCmd.ExecuteNonQuery();
                    }

                    ((DataRowView)listBox_DonationRecipients.SelectedItem).Row["DonationRecipientNameLB"] = txb_DonationRecipient.Text.Trim();
                    ((DataRowView)listBox_DonationRecipients.SelectedItem).Row.AcceptChanges();
                    // AcceptChanges just above makes the new name the Original for the next
                    // comparison. ResortList then moves the renamed row to its sorted place.
                    ResortList();
                }
            }
            catch (SqlException er)
            {
                if (er.Number == 2601)
                {
                    MessageBox.Show("Recipient already listed. ", "Try Again", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show(er.Message, "Error!");
                }
            }

            this.Cursor = Cursors.Default;
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            // Any answer other than No goes ahead, including closing the dialog if it returns
            // something else.
            DialogResult result = MessageBox.Show("You clicked the DELETE button!\n\nDo you want to proceed?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No) return;

            this.Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection myCon = new SqlConnection(Form1.dbConnectionString))
                {
                    myCon.Open();

                    SqlCommand myCmd = new SqlCommand("SELECT TOP 1 FirstName + ' ' + LastName AS ConsignorName " +
                                                      "FROM ConsignorsSuppliers " +
                                                      "WHERE IsSupplier=0 AND Company=@Company", myCon);
                    // Consignor accounts store the recipient by name in Company, so the list's
                    // display text is matched, not the ID.
                    myCmd.Parameters.Add("@Company", SqlDbType.VarChar).Value = listBox_DonationRecipients.Text;

                    using (SqlDataReader myReader = myCmd.ExecuteReader())
                    {
                        if (myReader.HasRows)
                        {
                            myReader.Read();
                            // The cursor is reset here because the early return skips the reset at
                            // the end of the method.
                            this.Cursor = Cursors.Default;
                            MessageBox.Show(myReader["ConsignorName"].ToString() + " has this Donation Recipient set to their account.\n\nPlease review/update consignor accounts before deleting. ", "Delete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    myCmd = new SqlCommand("SELECT DonationRecipientDefault FROM Options WHERE DonationRecipientDefault=@Company", myCon);
                    myCmd.Parameters.Add("@Company", SqlDbType.VarChar).Value = listBox_DonationRecipients.Text;

                    using (SqlDataReader myReader = myCmd.ExecuteReader())
                    {
                        if (myReader.HasRows)
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show("This Donation Recipient is set as the default for new consignor accounts.\n\nPlease update Options All Tills before deleting. ", "Delete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    // The delete runs only after neither lookup found a match, and it is keyed by
                    // ID.
                    myCmd = new SqlCommand("DELETE FROM DonationRecipients WHERE DonationRecipientID=@DonationRecipientID", myCon);
                    myCmd.Parameters.Add("@DonationRecipientID", SqlDbType.BigInt).Value = listBox_DonationRecipients.SelectedValue;
                    myCmd.ExecuteNonQuery();
                }

                DataRow deletedRow = ((DataRowView)listBox_DonationRecipients.SelectedItem).Row;
                deletedRow.Delete();
                // Delete followed by AcceptChanges detaches the row, which removes it from the
                // list without reloading from the database.
                deletedRow.AcceptChanges();
                
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error!");
            }

            this.Cursor = Cursors.Default;
        }

        private void ResortList()
        {
            // The ID is saved now because the selected item belongs to the table that is about to
            // be replaced.
            long selectedDepartmentID = Convert.ToInt64(((DataRowView)listBox_DonationRecipients.SelectedItem).Row["DonationRecipientID"]);

            // The old binding points at the old table and must be cleared before myDT is
            // reassigned.
            txb_DonationRecipient.DataBindings.Clear();

            // Blanking the placeholder label makes it sort first, since an empty string orders
            // before any name. For example, the order becomes "", "Animal Shelter", "Food Bank",
            // and the label is then restored on row 0.
            myDT.Rows[0]["DonationRecipientNameLB"] = "";
            DataView dv = new DataView(myDT);
            dv.Sort = "DonationRecipientNameLB";
            myDT = dv.ToTable();
            myDT.Rows[0]["DonationRecipientNameLB"] = ">ADD NEW";

            txb_DonationRecipient.DataBindings.Add("Text", myDT, "DonationRecipientName");

            // Every row of the new table becomes Unchanged, so later Update clicks have an
            // Original name to compare against.
            myDT.AcceptChanges();

            listBox_DonationRecipients.DataSource = myDT;

            foreach (DataRowView drv in listBox_DonationRecipients.Items)
            {
                // The placeholder has no ID, so it is skipped before the conversion.
                if (drv["DonationRecipientID"] != DBNull.Value)
                {
                    Int64 iTest = Convert.ToInt64(drv["DonationRecipientID"]);
                    if (selectedDepartmentID == iTest)
                    {
                        listBox_DonationRecipients.SelectedItem = drv;
                        break;
                    }
                }
            }
        }

        private void txb_DonationRecipient_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter, and it adds a recipient only while the placeholder row is
            // selected.
            if (e.KeyValue == 13 && listBox_DonationRecipients.SelectedIndex == 0)
            {
                btn_New_Click(this, new EventArgs());
            }

        }

        private void listBox_DonationRecipients_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 (no selection) matches neither branch and leaves the buttons as they
            // were.
            if (listBox_DonationRecipients.SelectedIndex == 0)
            {
                btn_New.Enabled = true;
                btn_Update.Enabled = false;
                btn_Delete.Enabled = false;
                txb_DonationRecipient.Focus();
            }
            else if (listBox_DonationRecipients.SelectedIndex > 0)
            {
                btn_New.Enabled = false;
                btn_Update.Enabled = true;
                btn_Delete.Enabled = true;
            }
        }
    }
}
