/*
 * Lists non-permanent items whose quantity is zero or below, shows how many there are, and enables
 * Remove only when at least one is found. Remove deletes each listed item by ID and keeps the rows
 * that were really deleted. When the Shopify integration is on, it passes those rows to a Shopify
 * form for product deletion. The form closes after Remove whether the work succeeded or failed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Deletes inventory rows whose quantity has run out (sales records in SoldItems are kept); permanent items stay.
    public partial class RemoveOutOfStockInventory : Form
    {
        /// <summary>
        /// Loaded in the Load handler and walked again by Remove. It includes ShopifyProductID so
        /// the removed rows can go straight to the Shopify form.
        /// </summary>
        private DataTable myDT_Items = new DataTable();

        public RemoveOutOfStockInventory()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void RemoveOutOfStockInventory_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT ItemID, ItemSKU, ItemName, ItemQuantity, ShopifyProductID FROM Items " +
                        "WHERE ItemQuantity<=0 AND ItemPermanent=0 ORDER BY ItemSKU", conn);
                    new SqlDataAdapter(cmd).Fill(myDT_Items);
                }
                label_Count.Text = myDT_Items.Rows.Count + " out-of-stock item(s) found (Permanent items are kept).";
                // With no rows found, Remove stays disabled and only Cancel is useful.
                button_Remove.Enabled = myDT_Items.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void button_Remove_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            List<DataRow> removedRows = new List<DataRow>();
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // One connection and one parameterized command are reused for every row.
                    conn.Open();
                    // The command checks quantity again, so an item restocked after the list was
                    // loaded is not deleted.
                    SqlCommand cmd = new SqlCommand("DELETE FROM Items WHERE ItemID=@ItemID AND ItemQuantity<=0", conn);
                    cmd.Parameters.Add("@ItemID", SqlDbType.BigInt);
                    foreach (DataRow row in myDT_Items.Rows)
                    {
                        cmd.Parameters["@ItemID"].Value = row["ItemID"];
                        // A row counts as removed only if the delete matched it, so the Shopify
                        // list and the total shown both cover only rows that were actually
                        // deleted.
                        if (cmd.ExecuteNonQuery() > 0) removedRows.Add(row);
                    }
                }

                // Shopify is called only when the integration is on and something was removed.
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"]) && removedRows.Count > 0)
                {
                    Shopify myShopify = new Shopify();
                    myShopify.Show();
                    myShopify.DeleteProduct(removedRows);
                }
                MessageBox.Show(removedRows.Count + " item(s) removed. ", "Remove Out-of-Stock Inventory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            // This runs after both the success path and the catch, so the cursor is always reset
            // before closing.
            Cursor = Cursors.Default;
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
