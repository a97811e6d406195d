/*
 * Drills sales totals down three levels. Pane A sums sold items in a date range by one of three
 * category sets. Pane B re-sums the sales of the selected A row by another set, and pane C re-sums
 * within the selected A and B rows. Each Retrieve handler builds a grouped SELECT, binds the dates
 * and parent IDs as parameters, fills a form-level DataTable and binds it to its grid. The next
 * level's button and radio buttons are enabled only after a level returns rows, so the required
 * order is A, then B, then C. Changing inputs at a level clears and disables the levels below it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class CategorySalesTotals : Form
    {
        private DataGridView dataGridView_CategoryB;
        private DataGridView dataGridView_CategoryC;
        private RadioButton radioButton_Category3_B;
        private RadioButton radioButton_Category2_B;
        private RadioButton radioButton_Category1_B;
        private Button button_Retrieve_B;
        private Button button_Retrieve_C;
        private RadioButton radioButton_Category3_C;
        private RadioButton radioButton_Category2_C;
        private RadioButton radioButton_Category1_C;
        private Panel panel_Cat2;
        private Panel panel_Cat3;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private DataGridView dataGridView_CategoryA;
        private Panel panel_Cat1;
        private Label label_StartDate;
        private Button button_Retrieve_A;
        private RadioButton radioButton_Category3_A;
        private DateTimePicker dateTimePicker_EndDate;
        private DateTimePicker dateTimePicker_StartDate;
        private RadioButton radioButton_Category1_A;
        private RadioButton radioButton_Category2_A;
        private Label label_EndDate;
        /// <summary>
        /// Each DataTable is reused for the life of the form. SqlDataAdapter.Fill adds rows to
        /// whatever the table already holds, so every path clears a table before filling it. The
        /// grid columns bind by DataPropertyName to the query aliases such as CategoryATotal and
        /// CategoryAName. The ID column is not shown, but it stays in the table for the next
        /// level's parameter.
        /// </summary>
        private DataTable myDT_CategoryA = new DataTable();
        private DataTable myDT_CategoryB = new DataTable();
        private DataTable myDT_CategoryC = new DataTable();
        private Panel panel2;
        private DataGridViewTextBoxColumn dgv_CategoryBName;
        private DataGridViewTextBoxColumn dgv_CategoryBTotal;
        private Panel panel3;
        private DataGridViewTextBoxColumn dgv_CategoryCName;
        private DataGridViewTextBoxColumn CategoryCTotal;
        private DataGridViewTextBoxColumn dgv_CategoryAName;
        private DataGridViewTextBoxColumn dgv_CategoryATotal;

        /// <summary>
        /// The colours must be set after InitializeComponent, because the designer code assigns its
        /// own BackColor values and would overwrite anything set earlier.
        /// </summary>
        public CategorySalesTotals()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
            panel_Cat1.BackColor = Form1.formBackColor;
            panel_Cat2.BackColor = Form1.formBackColor;
            panel_Cat3.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// The Category2 and Category3 captions come from the first row of Form1.myDT_Options, so
        /// that table must already hold at least one row when this form loads. The Category1
        /// buttons keep the designer caption "Category".
        /// </summary>
        private void CategorySalesTotals_Load(object sender, EventArgs e)
        {
            radioButton_Category2_A.Text = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            radioButton_Category3_A.Text = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();
            radioButton_Category2_B.Text = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            radioButton_Category3_B.Text = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();
            radioButton_Category2_C.Text = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            radioButton_Category3_C.Text = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();
        }

        private void button_Retrieve_A_Click(object sender, EventArgs e)
        {
            // The wait cursor is put back at the end of the method, after the catch block, so a
            // failed query still restores it.
            this.Cursor = Cursors.WaitCursor;

            // Clears all three tables before Fill so old rows are not mixed with new ones. It also
            // locks levels B and C until this query returns rows.
            ResetForm();

            // Category A totals 
            string sql = "";
            // The designer checks Category1_A, and the buttons share a panel, so one A button is
            // checked and exactly one query is picked. Each query sums ItemPrice *
            // ItemQuantitySold per category of the chosen set, with the largest total first. The
            // inner JOIN leaves out sold items whose category ID has no match in that category
            // table.
            if (radioButton_Category1_A.Checked)
            {
                sql = "SELECT SUM(ItemPrice * ItemQuantitySold) AS CategoryATotal, Categories1.Category1ID AS CategoryAID, Category1Name AS CategoryAName " +
                    "    FROM SoldItems " +
                    "    JOIN Categories1 ON Categories1.Category1ID=SoldItems.Category1ID" +
                    "  WHERE ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate " +
                    "    GROUP BY Categories1.Category1ID, Category1Name " +
                    "    ORDER BY  CategoryATotal DESC";
            }
            if (radioButton_Category2_A.Checked)
            {
                sql = "SELECT SUM(ItemPrice * ItemQuantitySold) AS CategoryATotal, Categories2.Category2ID AS CategoryAID, Category2Name AS CategoryAName " +
                    "    FROM SoldItems " +
                    "    JOIN Categories2 ON Categories2.Category2ID=SoldItems.Category2ID" +
                    "  WHERE ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate " +
                    "    GROUP BY Categories2.Category2ID, Category2Name " +
                    "    ORDER BY  CategoryATotal DESC";
            }
            if (radioButton_Category3_A.Checked)
            {
                sql = "SELECT SUM(ItemPrice * ItemQuantitySold) AS CategoryATotal, Categories3.Category3ID AS CategoryAID, Category3Name AS CategoryAName " +
                    "    FROM SoldItems " +
                    "    JOIN Categories3 ON Categories3.Category3ID=SoldItems.Category3ID" +
                    "   WHERE ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate " +
                    "    GROUP BY Categories3.Category3ID, Category3Name " +
                    "    ORDER BY  CategoryATotal DESC";
            }
            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand(sql, myConnection);
                    // Start is midnight of the chosen start day. End is the chosen end day plus
                    // one day minus one second, i.e. 23:59:59 of that day, so sales made during
                    // the end day are included. If the start comes after the end, nothing matches
                    // and the no-sales message appears.
                    myCommand.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_StartDate.Value.Date;
                    myCommand.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    SqlDataAdapter myAdapter = new SqlDataAdapter();
                    myAdapter.SelectCommand = myCommand;
                    myAdapter.Fill(myDT_CategoryA);
                    dataGridView_CategoryA.AutoGenerateColumns = false;
                    dataGridView_CategoryA.DataSource = myDT_CategoryA;

                    // Level B is offered only the two category sets that A did not use, and one of
                    // them is pre-checked so that the B query always has SQL. For example, A =
                    // Category1 disables Category1_B and checks Category2_B. Checking 2_B or 3_B
                    // raises radioButton_Category_B_CheckedChanged, which clears the B and C
                    // tables; here they are already empty.
                    if (myDT_CategoryA.Rows.Count > 0)
                    {
                        button_Retrieve_B.Enabled = true;
                        if (radioButton_Category1_A.Checked == true)
                        {
                            radioButton_Category1_B.Enabled = false;
                            radioButton_Category2_B.Enabled = true;
                            radioButton_Category3_B.Enabled = true;
                            radioButton_Category2_B.Checked = true;
                        }

                        if (radioButton_Category2_A.Checked == true)
                        {
                            radioButton_Category1_B.Enabled = true;
                            radioButton_Category2_B.Enabled = false;
                            radioButton_Category3_B.Enabled = true;
                            radioButton_Category3_B.Checked = true;
                        }

                        if (radioButton_Category3_A.Checked == true)
                        {
                            radioButton_Category1_B.Enabled = true;
                            radioButton_Category1_B.Checked = true;
                            radioButton_Category2_B.Enabled = true;
                            radioButton_Category3_B.Enabled = false;
                        }
                    }
                    else
                    {
                        // On an empty result, button_Retrieve_B stays disabled from ResetForm, so
                        // the drill-down cannot continue.
                        MessageBox.Show("No sales found. ", "Results", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a connection or SQL error, is shown only as its message
                // text. The grid keeps whatever Fill had loaded before the failure.
                MessageBox.Show(ex.Message.ToString());
            }
            this.Cursor = Cursors.Default;
        }

        private void button_Retrieve_B_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // A new B result makes any C result stale, and C's category choice depends on B's. So
            // C is cleared, unchecked and disabled until B returns rows.
            myDT_CategoryB.Clear();

            myDT_CategoryC.Clear();
            radioButton_Category1_C.Checked = false;
            radioButton_Category1_C.Enabled = false;
            radioButton_Category2_C.Checked = false;
            radioButton_Category2_C.Enabled = false;
            radioButton_Category3_C.Checked = false;
            radioButton_Category3_C.Enabled = false;
            button_Retrieve_C.Enabled = false;

            // Category A WHERE clause
            string whereClauseA = "";
            // Restricts level B to the sales of the selected A category. The column must match the
            // set A was grouped by, and that is read again from A's radio buttons. For example, A
            // = Category1 and B = Category2 gives WHERE dates AND
            // SoldItems.Category1ID=@CategoryAID, grouped by Categories2.
            if (radioButton_Category1_A.Checked) { whereClauseA = " SoldItems.Category1ID=@CategoryAID "; }
            if (radioButton_Category2_A.Checked) { whereClauseA = " SoldItems.Category2ID=@CategoryAID "; }
            if (radioButton_Category3_A.Checked) { whereClauseA = " SoldItems.Category3ID=@CategoryAID "; }

            string sql = "";
            if (radioButton_Category1_B.Checked)
            {
                sql = "SELECT SUM(ItemPrice * ItemQuantitySold) AS CategoryBTotal, Categories1.Category1ID AS CategoryBID, Category1Name AS CategoryBName " +
                    "  FROM SoldItems " +
                    "     JOIN Categories1 ON Categories1.Category1ID=SoldItems.Category1ID " +
                    "     WHERE ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate AND " + whereClauseA +
                    "   GROUP BY Categories1.Category1ID, Category1Name " +
                    "    ORDER BY  CategoryBTotal DESC";
            }
            if (radioButton_Category2_B.Checked)
            {
                sql = "SELECT SUM(ItemPrice * ItemQuantitySold) AS CategoryBTotal, Categories2.Category2ID AS CategoryBID, Category2Name AS CategoryBName " +
                    "  FROM SoldItems " +
                    "     JOIN Categories2 ON Categories2.Category2ID=SoldItems.Category2ID " +
                    "     WHERE ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate AND " + whereClauseA +
                    "   GROUP BY Categories2.Category2ID, Category2Name " +
                    "    ORDER BY  CategoryBTotal DESC";
            }
            if (radioButton_Category3_B.Checked)
            {
                sql = "SELECT SUM(ItemPrice * ItemQuantitySold) AS CategoryBTotal, Categories3.Category3ID AS CategoryBID, Category3Name AS CategoryBName " +
                    "  FROM SoldItems " +
                    "     JOIN Categories3 ON Categories3.Category3ID=SoldItems.Category3ID " +
                    "     WHERE ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate AND " + whereClauseA +
                    "    GROUP BY Categories3.Category3ID, Category3Name " +
                    "    ORDER BY  CategoryBTotal DESC";
            }
            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand(sql, myConnection);
                    // The A ID comes from the row highlighted in grid A. With a DataTable as
                    // DataSource, each bound item is a DataRowView, and its Row holds the hidden
                    // CategoryAID column. If grid A has no current row, CurrentRow is null; the
                    // exception that follows is caught and shown as a message.
                    myCommand.Parameters.Add("@CategoryAID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_CategoryA.CurrentRow.DataBoundItem).Row["CategoryAID"];
                    myCommand.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_StartDate.Value.Date;
                    myCommand.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    SqlDataAdapter myAdapter = new SqlDataAdapter();
                    myAdapter.SelectCommand = myCommand;
                    myAdapter.Fill(myDT_CategoryB);
                    dataGridView_CategoryB.AutoGenerateColumns = false;
                    dataGridView_CategoryB.DataSource = myDT_CategoryB;

                    if (myDT_CategoryB.Rows.Count > 0)
                    {
                        button_Retrieve_C.Enabled = true;

                        // A and B always use different sets, so only one set is left that neither
                        // uses. It becomes the only enabled and checked C option. For example, A =
                        // Category1 and B = Category3 pass only the Category2 test.
                        if (radioButton_Category1_A.Checked == false && radioButton_Category1_B.Checked == false)
                        {
                            radioButton_Category1_C.Enabled = true;
                            radioButton_Category1_C.Checked = true;
                        }

                        if (radioButton_Category2_A.Checked == false && radioButton_Category2_B.Checked == false)
                        {
                            radioButton_Category2_C.Enabled = true;
                            radioButton_Category2_C.Checked = true;
                        }

                        if (radioButton_Category3_A.Checked == false && radioButton_Category3_B.Checked == false)
                        {
                            radioButton_Category3_C.Enabled = true;
                            radioButton_Category3_C.Checked = true;
                        }
                    }
                    else
                    {
                        // On an empty B result, level C stays disabled from the clearing done at
                        // the top of this method.
                        MessageBox.Show("No sales found. ", "Results", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            this.Cursor = Cursors.Default;
        }

        private void button_Retrieve_C_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Category A WHERE clause
            string whereClauseA = "";
            // The name whereClauseA is reused to build the combined filter. For example, A =
            // Category2 and B = Category1 give " SoldItems.Category2ID=@CategoryAID  AND
            // SoldItems.Category1ID=@CategoryBID ". Both parameters are then always added below.
            if (radioButton_Category1_A.Checked) { whereClauseA = " SoldItems.Category1ID=@CategoryAID "; }
            if (radioButton_Category2_A.Checked) { whereClauseA = " SoldItems.Category2ID=@CategoryAID "; }
            if (radioButton_Category3_A.Checked) { whereClauseA = " SoldItems.Category3ID=@CategoryAID "; }

            // Category B WHERE clause
            if (radioButton_Category1_B.Checked) { whereClauseA = whereClauseA + " AND SoldItems.Category1ID=@CategoryBID "; }
            if (radioButton_Category2_B.Checked) { whereClauseA = whereClauseA + " AND SoldItems.Category2ID=@CategoryBID  "; }
            if (radioButton_Category3_B.Checked) { whereClauseA = whereClauseA + " AND SoldItems.Category3ID=@CategoryBID "; }

            // Category C totals 
            string sql = "";
            // Only the set enabled by button_Retrieve_B_Click can be checked here, because the C
            // buttons start disabled and only that method enables one.
            if (radioButton_Category1_C.Checked)
            {
                sql = "SELECT SUM(ItemPrice * ItemQuantitySold) AS CategoryCTotal, Categories1.Category1ID AS CategoryCID, Category1Name AS CategoryCName " +
                    "  FROM SoldItems " +
                    "   JOIN Categories1 ON Categories1.Category1ID=SoldItems.Category1ID " +
                    "   WHERE ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate AND " + whereClauseA +
                    "  GROUP BY Categories1.Category1ID, Category1Name " +
                    "    ORDER BY  CategoryCTotal DESC";
            }
            if (radioButton_Category2_C.Checked)
            {
                sql = "SELECT SUM(ItemPrice * ItemQuantitySold) AS CategoryCTotal, Categories2.Category2ID AS CategoryCID, Category2Name AS CategoryCName " +
                    "  FROM SoldItems " +
                    "   JOIN Categories2 ON Categories2.Category2ID=SoldItems.Category2ID " +
                    "   WHERE ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate AND " + whereClauseA +
                    "  GROUP BY Categories2.Category2ID, Category2Name " +
                    "    ORDER BY  CategoryCTotal DESC";
            }
            if (radioButton_Category3_C.Checked)
            {
                sql = "SELECT SUM(ItemPrice * ItemQuantitySold) AS CategoryCTotal, Categories3.Category3ID AS CategoryCID, Category3Name AS CategoryCName " +
                    "  FROM SoldItems " +
                    "   JOIN Categories3 ON Categories3.Category3ID=SoldItems.Category3ID " +
                    "   WHERE ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate AND " + whereClauseA +
                    "  GROUP BY Categories3.Category3ID, Category3Name " +
                    "    ORDER BY  CategoryCTotal DESC";
            }
            // Cleared just before Fill because this method, unlike the other two, does not clear C
            // earlier.
            myDT_CategoryC.Clear();
            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand(sql, myConnection);
                    // Both parent IDs come from the rows currently highlighted in grids A and B.
                    // So the C totals belong to that A/B pair, assuming neither row changed since
                    // B was retrieved.
                    myCommand.Parameters.Add("@CategoryAID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_CategoryA.CurrentRow.DataBoundItem).Row["CategoryAID"];
                    myCommand.Parameters.Add("@CategoryBID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView_CategoryB.CurrentRow.DataBoundItem).Row["CategoryBID"];
                    myCommand.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_StartDate.Value.Date;
                    myCommand.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    SqlDataAdapter myAdapter = new SqlDataAdapter();
                    myAdapter.SelectCommand = myCommand;
                    myAdapter.Fill(myDT_CategoryC);
                    dataGridView_CategoryC.AutoGenerateColumns = false;
                    dataGridView_CategoryC.DataSource = myDT_CategoryC;

                    // C is the last level, so an empty result only shows the message and enables
                    // nothing.
                    if (myDT_CategoryC.Rows.Count == 0)
                    {
                        MessageBox.Show("No sales found. ", "Results", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns the form to the state where only level A can be retrieved. A's own dates and
        /// category choice are left unchanged. Unchecking B's buttons also raises
        /// radioButton_Category_B_CheckedChanged, which repeats the clearing of B and C.
        /// </summary>
        private void ResetForm()
        {
            myDT_CategoryA.Clear();
            myDT_CategoryB.Clear();
            myDT_CategoryC.Clear();
            radioButton_Category1_B.Checked = false;
            radioButton_Category1_B.Enabled = false;
            radioButton_Category2_B.Checked = false;
            radioButton_Category2_B.Enabled = false;
            radioButton_Category3_B.Checked = false;
            radioButton_Category3_B.Enabled = false;
            button_Retrieve_B.Enabled = false;
            radioButton_Category1_C.Checked = false;
            radioButton_Category1_C.Enabled = false;
            radioButton_Category2_C.Checked = false;
            radioButton_Category2_C.Enabled = false;
            radioButton_Category3_C.Checked = false;
            radioButton_Category3_C.Enabled = false;
            button_Retrieve_C.Enabled = false;
        }

        /// <summary>
        /// The designer wires only the end-date picker to this handler. A new end date drops every
        /// level, because all totals were computed for the previous range.
        /// </summary>
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            ResetForm();
        }

        /// <summary>
        /// Wired to Category2_A and Category3_A. Unchecking also raises CheckedChanged, so any
        /// switch among the three A buttons reaches this handler at least once.
        /// </summary>
        private void radioButton_Category_A_CheckedChanged(object sender, EventArgs e)
        {
            ResetForm();
        }

        /// <summary>
        /// Leaving a row in grid A makes B and C belong to the old A ID, so both are cleared and C
        /// is locked. button_Retrieve_B stays enabled, so the B totals can be fetched for the newly
        /// selected A row.
        /// </summary>
        private void dataGridView_CategoryA_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            myDT_CategoryB.Clear();
            myDT_CategoryC.Clear();
            radioButton_Category1_C.Checked = false;
            radioButton_Category1_C.Enabled = false;
            radioButton_Category2_C.Checked = false;
            radioButton_Category2_C.Enabled = false;
            radioButton_Category3_C.Checked = false;
            radioButton_Category3_C.Enabled = false;
            button_Retrieve_C.Enabled = false;
        }

        /// <summary>
        /// Only C is cleared. C's category choice still fits any B row, so its Retrieve button
        /// stays enabled for the new B row.
        /// </summary>
        private void dataGridView_CategoryB_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            myDT_CategoryC.Clear();
        }

        /// <summary>
        /// A new B category makes the B rows stale and changes which set C may use, so C is locked
        /// again. button_Retrieve_B stays enabled so B can be retrieved with the new choice.
        /// </summary>
        private void radioButton_Category_B_CheckedChanged(object sender, EventArgs e)
        {
            myDT_CategoryB.Clear();
            myDT_CategoryC.Clear();
            radioButton_Category1_C.Checked = false;
            radioButton_Category1_C.Enabled = false;
            radioButton_Category2_C.Checked = false;
            radioButton_Category2_C.Enabled = false;
            radioButton_Category3_C.Checked = false;
            radioButton_Category3_C.Enabled = false;
            button_Retrieve_C.Enabled = false;
        }
    }
}
