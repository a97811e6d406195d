/*
 * Lists in-stock, discountable items that have a discount timetable, and opens an item for editing
 * on double-click. Retrieve loads the items into a fresh table and adds two text columns. It then
 * passes each row and the chosen date to Class_DiscountTimetablePrice. If the checkbox is ticked,
 * rows for which that call returns false are dropped before the grid is bound.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Items on a discount timetable with the price each has on the chosen date (Class_DiscountTimetablePrice);
    // optionally only the items whose price steps down on that date.
    public partial class ReviewDiscountTimetablePricing : Form
    {
        private Form1 myForm1;
        private DataTable myDT_Items = new DataTable();

        public ReviewDiscountTimetablePricing(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void button_Retrieve_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Start with a fresh table on each retrieve, so adding the two extra columns again
            // does not clash with columns left from the previous run.
            myDT_Items = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // The INNER JOIN drops items with no timetable. The LEFT JOIN keeps items that
                    // have no consignor or supplier. Form1.consignorSupplierName is placed into
                    // the SQL as a column expression.
                    SqlCommand cmd = new SqlCommand("SELECT ItemID, ItemSKU, ItemName, ItemAddedDate, ItemPrice, ItemQuantity, DiscountTimetableName, DiscountTimetables.DiscountTimetable, " +
                        Form1.consignorSupplierName + " AS ConsignorSupplierName FROM Items " +
                        "INNER JOIN DiscountTimetables ON (Items.DiscountTimetableID=DiscountTimetables.DiscountTimetableID) " +
                        "LEFT JOIN ConsignorsSuppliers ON (Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID) " +
                        "WHERE ItemQuantity>0 AND ItemNonDiscountable=0 ORDER BY ItemSKU", conn);
                    new SqlDataAdapter(cmd).Fill(myDT_Items);
                }
                myDT_Items.Columns.Add("DiscountedPrice", typeof(string));
                myDT_Items.Columns.Add("DiscountList", typeof(string));
                foreach (DataRow row in myDT_Items.Rows)
                {
                    // The pricing call comes first in the condition, so it runs for every row even
                    // when the checkbox is clear.
                    if (!Class_DiscountTimetablePrice.DiscountTimetablePricing(row, dateTimePicker_Date.Value) && checkBox_ChangesOnDateOnly.Checked)
                    {
                        // Delete only marks a filled row as deleted, so the loop over Rows can go
                        // on.
                        row.Delete();
                    }
                }
                // This removes the rows marked deleted, so the count below covers only the kept
                // items.
                myDT_Items.AcceptChanges();
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = myDT_Items;
                label_Count.Text = myDT_Items.Rows.Count + " item(s)";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was double-clicked.
            if (e.RowIndex < 0) return;
            EditItem editItem = new EditItem(myForm1);
            editItem.itemID = Convert.ToInt64(((DataRowView)dataGridView1.Rows[e.RowIndex].DataBoundItem).Row["ItemID"]);
            editItem.ShowDialog();
            editItem.Dispose();
        }
    }
}
