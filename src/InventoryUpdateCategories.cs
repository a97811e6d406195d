/*
 * Builds three category lists for a dialog, each starting with two fixed rows ahead of the
 * database categories. OK closes with DialogResult.OK only when at least one list has moved off
 * its first row. The combo boxes are public, so the caller reads the choices from them after the
 * dialog closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Picks new categories for the items selected in ReviewInventory. In each list the value 0 means
    // "no change" and DBNull means "no category"; category 1 rows carry the fee, timetable and tax columns the caller reads.
    public partial class InventoryUpdateCategories : Form
    {
        public InventoryUpdateCategories()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void InventoryUpdateCategories_Load(object sender, EventArgs e)
        {
            // The extra columns give Fill somewhere to put each category's share, fee, timetable
            // and tax values.
            DataTable dtCat1 = CategoryTable(1);
            dtCat1.Columns.Add("Category1ConsignorSharePercent", typeof(decimal));
            dtCat1.Columns.Add("Category1BuyerFeePercent", typeof(decimal));
            dtCat1.Columns.Add("Category1DiscountTimetableID", typeof(long));
            // DefaultValue is set after the column is added, so the ">No Change" row already
            // present keeps DBNull and is set explicitly below; the ">None" row added later gets
            // false from the default.
            dtCat1.Columns.Add("Category1NoTax1", typeof(bool)).DefaultValue = false;
            dtCat1.Columns.Add("Category1NoTax2", typeof(bool)).DefaultValue = false;
            dtCat1.Rows[0]["Category1NoTax1"] = false;
            dtCat1.Rows[0]["Category1NoTax2"] = false;
            AddNoneRow(dtCat1, 1);
            DataTable dtCat2 = CategoryTable(2);
            AddNoneRow(dtCat2, 2);
            DataTable dtCat3 = CategoryTable(3);
            AddNoneRow(dtCat3, 3);

            // Fill appends below the two fixed rows, so ">No Change" stays at index 0, which
            // button_OK_Click relies on.
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlDataAdapter adapter = new SqlDataAdapter(new SqlCommand("SELECT Category1ID, Category1Name, Category1ConsignorSharePercent, Category1BuyerFeePercent, " +
                        "Category1DiscountTimetableID, Category1NoTax1, Category1NoTax2 FROM Categories1 ORDER BY Category1Name", conn));
                    adapter.Fill(dtCat1);
                    adapter.SelectCommand = new SqlCommand("SELECT Category2ID, Category2Name FROM Categories2 ORDER BY Category2Name", conn);
                    adapter.Fill(dtCat2);
                    adapter.SelectCommand = new SqlCommand("SELECT Category3ID, Category3Name FROM Categories3 ORDER BY Category3Name", conn);
                    adapter.Fill(dtCat3);
                }
            }
            catch (Exception ex)
            {
                // After a load error the lists are still bound, holding only the two fixed rows.
                MessageBox.Show(ex.Message, "Error!");
            }

            Bind(comboBox_Category1, dtCat1, 1);
            Bind(comboBox_Category2, dtCat2, 2);
            Bind(comboBox_Category3, dtCat3, 3);
            label_Category2.Text = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            label_Category3.Text = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();
        }

        /// <summary>
        /// Column names are built from n; e.g. n = 2 gives Category2ID and Category2Name, matching
        /// the columns later selected from Categories2.
        /// </summary>
        private DataTable CategoryTable(int n)
        {
            DataTable dt = new DataTable("Category" + n);
            dt.Columns.Add("Category" + n + "ID", typeof(long));
            dt.Columns.Add("Category" + n + "Name", typeof(string));
            DataRow row = dt.NewRow();
            row["Category" + n + "ID"] = 0;
            row["Category" + n + "Name"] = ">No Change";
            dt.Rows.Add(row);
            return dt;
        }

        private void AddNoneRow(DataTable dt, int n)
        {
            DataRow row = dt.NewRow();
            row["Category" + n + "ID"] = DBNull.Value;
            row["Category" + n + "Name"] = ">None (clear)";
            dt.Rows.Add(row);
        }

        private void Bind(ComboBox comboBox, DataTable dt, int n)
        {
            comboBox.DisplayMember = "Category" + n + "Name";
            comboBox.ValueMember = "Category" + n + "ID";
            comboBox.DataSource = dt;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Index 0 is the ">No Change" row in every list; cancelling goes through the Cancel
            // button's DialogResult instead.
            if (comboBox_Category1.SelectedIndex == 0 && comboBox_Category2.SelectedIndex == 0 && comboBox_Category3.SelectedIndex == 0)
            {
                MessageBox.Show("No category was changed.  ", "Update Categories", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
