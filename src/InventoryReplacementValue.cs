/*
 * Sums in-stock items by first category, splitting the store's own items (quantity, cost and
 * retail) from consignment items (quantity and retail). It shows the rows in a grid with grand
 * totals and prints the same figures as a fixed-width text page. Load fills myDT_Values once; Sum,
 * the totals label and the print handler all read that table, and the printout reuses the label
 * text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Value of the stock on hand by category: cost (what it takes to replace the store's own items) and retail price.
    public partial class InventoryReplacementValue : Form
    {
        /// <summary>
        /// One row per first-category name, filled once on load.
        /// </summary>
        private DataTable myDT_Values = new DataTable();

        public InventoryReplacementValue()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void InventoryReplacementValue_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Each IIF sends an item's quantity or extended amount to the store or
                    // consignment side; e.g. 3 store items costing 2.50 add 3 to RetailQuantity
                    // and 7.50 to RetailCost. Items without a matching category form one row with
                    // an empty name, and only items with ItemQuantity above zero count.
                    SqlCommand cmd = new SqlCommand("SELECT IsNull(Category1Name,'') AS Category, " +
                        "SUM(IIF(IsSupplierItem=1, ItemQuantity, 0)) AS RetailQuantity, SUM(IIF(IsSupplierItem=1, ItemCost * ItemQuantity, 0)) AS RetailCost, " +
                        "SUM(IIF(IsSupplierItem=1, ItemPrice * ItemQuantity, 0)) AS RetailPrice, SUM(IIF(IsSupplierItem=0, ItemQuantity, 0)) AS ConsignQuantity, " +
                        "SUM(IIF(IsSupplierItem=0, ItemPrice * ItemQuantity, 0)) AS ConsignPrice " +
                        "FROM Items LEFT JOIN Categories1 ON (Items.Category1ID=Categories1.Category1ID) " +
                        "WHERE ItemQuantity>0 GROUP BY Category1Name ORDER BY Category1Name", conn);
                    new SqlDataAdapter(cmd).Fill(myDT_Values);
                }
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = myDT_Values;
                label_Totals.Text = "Store items: " + Sum("RetailQuantity").ToString("N0") + "   cost " + Sum("RetailCost").ToString("C") +
                    "   retail " + Sum("RetailPrice").ToString("C") + "\nConsignment items: " + Sum("ConsignQuantity").ToString("N0") +
                    "   retail " + Sum("ConsignPrice").ToString("C");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Grand total of one column over all rows, skipping DBNull; 0 for an empty table.
        /// </summary>
        private decimal Sum(string column)
        {
            decimal total = 0;
            foreach (DataRow row in myDT_Values.Rows)
            {
                if (row[column] != DBNull.Value) total += Convert.ToDecimal(row[column]);
            }
            return total;
        }

        private void button_Print_Click(object sender, EventArgs e)
        {
            Class_ReportPrinting.PrintText(printDoc_PrintPage);
        }

        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            string text = Form1.companyName + "\nInventory Replacement Value  " + DateTime.Today.ToShortDateString() + "\n\n" +
                "Category".PadRight(22) + "Qty".PadLeft(7) + "Cost".PadLeft(13) + "Retail".PadLeft(13) + "Consign Qty".PadLeft(12) + "Consign Retail".PadLeft(15) + "\n";
            foreach (DataRow r in myDT_Values.Rows)
            {
                string category = r["Category"].ToString();
                // Names longer than 21 characters are cut so at least one space remains in the
                // 22-wide column. The other columns are right-aligned to fixed widths, which line
                // up only because Courier New below is monospaced.
                text += (category.Length > 21 ? category.Substring(0, 21) : category).PadRight(22) + Convert.ToDecimal(r["RetailQuantity"]).ToString("N0").PadLeft(7) +
                    Convert.ToDecimal(r["RetailCost"]).ToString("N2").PadLeft(13) + Convert.ToDecimal(r["RetailPrice"]).ToString("N2").PadLeft(13) +
                    Convert.ToDecimal(r["ConsignQuantity"]).ToString("N0").PadLeft(12) + Convert.ToDecimal(r["ConsignPrice"]).ToString("N2").PadLeft(15) + "\n";
            }
            text += "\n" + label_Totals.Text;
            e.Graphics.DrawString(text, new Font("Courier New", 8F), Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top);
        }
    }
}
