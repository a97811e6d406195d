/*
 * Prepares the all-tills options form when it loads. It hides feature sections in the limited
 * version and fills fixed and database-backed choice lists. It then reads the stored settings and
 * enables or disables tabs based on the processor, machine name and FTP credentials. OnLoadEvent
 * fixes the order of these steps, and PopulateCategoryDTTComboBoxes builds and binds the category
 * and timetable lookup lists. Both read row 0 of the shared Form1.myDT_Options table, so that
 * table must hold at least one row before the form opens.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class OptionsAllTills : Form
    {
        private void OnLoadEvent(object sender, EventArgs e)
        {
			this.Cursor = Cursors.WaitCursor;

            // In the limited version these tree nodes are removed by key. The keys must match the
            // designer's node names exactly, because a missing key returns null and Remove then
            // throws.
            if (!Form1.fullVersion)
            {
                treeView1.Nodes["LoyaltyPoints"].Remove();
                treeView1.Nodes["Layaways"].Remove();
                treeView1.Nodes["ConsignorMemberships"].Remove();
            }

            // Each threshold's list position is its SelectedIndex, so inserting or reordering
            // entries shifts the index of every entry after it.
            comboBox_OwingAmount.Items.Add("Break-Even");
            comboBox_OwingAmount.Items.Add("Any + amount");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "10 or more");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "20 or more");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "25 or more");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "50 or more");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "100 or more");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "250 or more");
            comboBox_OwingAmount.Items.Add(Form1.currencySign + "500 or more");

            // The hidden-ID grid columns added later sit alongside these, whose headers take the
            // user-defined titles for categories 2 and 3.
            dgv_Category2Name.HeaderText = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            dgv_Category3Name.HeaderText = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();

            // This runs before the stored options are read, so the category and timetable combo
            // boxes already have their data sources when GetOptionsFromDatabase runs.
            PopulateCategoryDTTComboBoxes();

            // Index 0 is whichever node is first after the removals above.
            treeView1.SelectedNode = treeView1.Nodes[0];

            // The string comparison is case-sensitive. Any other value, including an empty one,
            // leaves the payment processing tab disabled.
            if (Form1.integratedProcessor != "Element")
            {
                tabPage_PaymentProcessing.Enabled = false;
            }

            PopulateComboBox_DonationRecipients();
            PopulateComboBox_Contracts();

            GetOptionsFromDatabase();
            GetClerkData();
            GetLoyaltyPointsData();
            GetLoyaltyPrizesData();

            label_DiscountCurrency.Text = "Discount " + Form1.currencySign;

            // Placed after the option reads, so it sees the checkbox state they left.
            if (checkBox_ShopifyActivateIntegration.Checked)
            {
                textBox_CustomPaymentTypeName.Enabled = false;
            }

            try
            {
                // && binds tighter than ||, so the tab is disabled when the full version runs on a
                // machine other than the stored database computer (compared case-insensitively),
                // or when no FTP credentials are stored. For example, the limited version with
                // credentials set keeps the tab enabled on any machine. A missing column throws
                // and lands in the catch, which also disables the tab.
                if (Form1.fullVersion && System.Environment.MachineName.ToUpper() != Form1.myDT_Options.Rows[0]["DBComputerName"].ToString().ToUpper()
                    || Form1.myDT_Options.Rows[0]["FTP_Credentials"].ToString() == ""
                    )
                {
                    tabPage_RemoteBackup.Enabled = false;
                }
                else
                {
                    tabPage_RemoteBackup.Enabled = true;
                }
            }
            catch
            {
                tabPage_RemoteBackup.Enabled = false;
            }

            // The first item replaces whatever was selected before this line. The list needs at
            // least one item, or this throws.
            comboBox_ContractNotSoldResult.SelectedIndex = 0;
            // Attached only here, so port values set earlier in this method do not reach this
            // handler through this subscription.
            numericUpDown_FTPPort.ValueChanged += new EventHandler(numericUpDown_FTPPort_ValueChanged);

			this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds four two-column lookup tables, each seeded with a placeholder row, then appends
        /// the database rows sorted by name and binds each table to its combo box. Any failure
        /// shows a message and leaves all four combo boxes unbound and the grid columns unadded,
        /// because binding happens only after every fill succeeds.
        /// </summary>
        private void PopulateCategoryDTTComboBoxes()
        {
            // Category1
            DataTable myDT_Category1 = new DataTable("Category1");
            myDT_Category1.Columns.Add("Category1ID", typeof(System.Int64));
            myDT_Category1.Columns.Add("Category1Name", typeof(System.String));
            DataRow myDR_Category1 = myDT_Category1.NewRow();
            // The placeholder is added before Fill appends the query rows, so it is always first.
            // Selecting it gives SelectedValue 0, meaning any category.
            myDR_Category1["Category1ID"] = 0;
            myDR_Category1["Category1Name"] = ">Any Category";
            myDT_Category1.Rows.Add(myDR_Category1);

            // Category2
            DataTable myDT_Category2 = new DataTable("Category2");
            myDT_Category2.Columns.Add("Category2ID", typeof(System.Int64));
            myDT_Category2.Columns.Add("Category2Name", typeof(System.String));
            DataRow myDR_Category2 = myDT_Category2.NewRow();
            myDR_Category2["Category2ID"] = 0;
            myDR_Category2["Category2Name"] = ">Any " + Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            myDT_Category2.Rows.Add(myDR_Category2);

            // Category3
            DataTable myDT_Category3 = new DataTable("Category3");
            myDT_Category3.Columns.Add("Category3ID", typeof(System.Int64));
            myDT_Category3.Columns.Add("Category3Name", typeof(System.String));
            DataRow myDR_Category3 = myDT_Category3.NewRow();
            myDR_Category3["Category3ID"] = 0;
            myDR_Category3["Category3Name"] = ">Any " + Form1.myDT_Options.Rows[0]["Category3Title"].ToString();
            myDT_Category3.Rows.Add(myDR_Category3);

            // Discount Time Tables
            DataTable myDT_DiscountTimeTables = new DataTable();
            myDT_DiscountTimeTables.Columns.Add("DiscountTimetableID", typeof(Int64));
            myDT_DiscountTimeTables.Columns.Add("DiscountTimetableName", typeof(string));
            DataRow myDR_Table = myDT_DiscountTimeTables.NewRow();
            // Unlike the category placeholders, this one carries DBNull rather than 0. Choosing it
            // therefore yields a null timetable instead of an ID.
            myDR_Table["DiscountTimetableID"] = DBNull.Value;
            myDR_Table["DiscountTimetableName"] = ">Select Timetable";
            myDT_DiscountTimeTables.Rows.Add(myDR_Table);

            try
            {
                // Fill opens the closed connection for each query and closes it again afterwards.
                // The using block disposes it once all four tables are filled.
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCommand_Category1 = new SqlCommand("SELECT Category1ID, Category1Name FROM Categories1 ORDER BY Category1Name", myConnection);
                    SqlCommand myCommand_Category2 = new SqlCommand("SELECT Category2ID, Category2Name FROM Categories2 ORDER BY Category2Name", myConnection);
                    SqlCommand myCommand_Category3 = new SqlCommand("SELECT Category3ID, Category3Name FROM Categories3 ORDER BY Category3Name", myConnection);
                    SqlCommand myCommand_DiscountTimeTables = new SqlCommand("SELECT DiscountTimetableID, DiscountTimetableName FROM DiscountTimetables  ORDER BY DiscountTimetableName"
                        , myConnection);
                    SqlDataAdapter myDA_Category1 = new SqlDataAdapter();
                    SqlDataAdapter myDA_Category2 = new SqlDataAdapter();
                    SqlDataAdapter myDA_Category3 = new SqlDataAdapter();
                    SqlDataAdapter myDA_DiscountTimeTables = new SqlDataAdapter();
                    myDA_Category1.SelectCommand = myCommand_Category1;
                    myDA_Category2.SelectCommand = myCommand_Category2;
                    myDA_Category3.SelectCommand = myCommand_Category3;
                    myDA_DiscountTimeTables.SelectCommand = myCommand_DiscountTimeTables;
                    myDA_Category1.Fill(myDT_Category1);
                    myDA_Category2.Fill(myDT_Category2);
                    myDA_Category3.Fill(myDT_Category3);
                    myDA_DiscountTimeTables.Fill(myDT_DiscountTimeTables);
                }
                // DisplayMember and ValueMember are set before DataSource, so the binding uses the
                // right columns as soon as the table is attached.
                comboBox_Category1.DisplayMember = "Category1Name";
                comboBox_Category1.ValueMember = "Category1ID";
                comboBox_Category1.DataSource = myDT_Category1;
                comboBox_Category2.DisplayMember = "Category2Name";
                comboBox_Category2.ValueMember = "Category2ID";
                comboBox_Category2.DataSource = myDT_Category2;
                comboBox_Category3.DisplayMember = "Category3Name";
                comboBox_Category3.ValueMember = "Category3ID";
                comboBox_Category3.DataSource = myDT_Category3;
                comboBox_DefaultDiscountTimetable.DisplayMember = "DiscountTimetableName";
                comboBox_DefaultDiscountTimetable.ValueMember = "DiscountTimetableID";
                comboBox_DefaultDiscountTimetable.DataSource = myDT_DiscountTimeTables;

                // These ID columns are hidden and have empty headers. They exist only to carry
                // category IDs alongside the visible name columns.
                dataGridView_CategoryPercentDiscounts.Columns.Add("dgv_Category1ID", "");
                dataGridView_CategoryPercentDiscounts.Columns.Add("dgv_Category2ID", "");
                dataGridView_CategoryPercentDiscounts.Columns.Add("dgv_Category3ID", "");
                dataGridView_CategoryPercentDiscounts.Columns["dgv_Category1ID"].Visible = false;
                dataGridView_CategoryPercentDiscounts.Columns["dgv_Category2ID"].Visible = false;
                dataGridView_CategoryPercentDiscounts.Columns["dgv_Category3ID"].Visible = false;
            }
            catch (Exception ex)
            {
                // Only the message is shown. The load continues with whatever lists were bound
                // before the error.
                MessageBox.Show(ex.Message, "Error!");
            }
        }
    }
}
