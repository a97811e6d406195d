/*
 * Adjusts item stock by scanning SKUs and keeps a running record for each scanned item. Pressing
 * Enter in the SKU box looks the item up. In one transaction it then changes the item's quantity
 * by the chosen amount (negative for Scan Out), adds the same amount to the item's single
 * ScanInOutStock record or creates that record, and reads the new stock level. Each successful
 * scan is shown at the top of myDT_Scans, a list held only in memory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Scanning a SKU adds the chosen quantity to (Scan In) or takes it from (Scan Out) the item's stock;
    // the item's scans are added up in its ScanInOutStock record, where ScanInOutQuantityReview lists and reverses them.
    public partial class ScanInOutQuantity : Form
    {
        private DataTable myDT_Scans = new DataTable();

        public ScanInOutQuantity()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
            myDT_Scans.Columns.Add("ScanItemSKU", typeof(string));
            myDT_Scans.Columns.Add("ScanItemName", typeof(string));
            myDT_Scans.Columns.Add("ScanItemQuantity", typeof(int));
            myDT_Scans.Columns.Add("QuantityNow", typeof(int));
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = myDT_Scans;
        }

        private void txb_SKU_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with an empty box is ignored.
            if (e.KeyCode != Keys.Enter || txb_SKU.Text.Trim() == "") return;
            e.SuppressKeyPress = true;

            // The count is signed by mode: 3 with Scan Out checked gives -3.
            int quantity = (int)numericUpDown_Quantity.Value * (radioButton_ScanOut.Checked ? -1 : 1);
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlTransaction txn = conn.BeginTransaction();
                    SqlCommand cmd = new SqlCommand("SELECT ItemID, ItemSKU, ItemName, ConsignorSupplierID FROM Items WHERE ItemSKU=@ItemSKU", conn, txn);
                    cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = txb_SKU.Text.Trim();
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(cmd).Fill(dt);
                    if (dt.Rows.Count == 0)
                    {
                        // For an unknown SKU the transaction is rolled back and the method returns
                        // inside the try. This skips the clearing at the end, so the SKU stays
                        // selected for retyping.
                        txn.Rollback();
                        System.Media.SystemSounds.Exclamation.Play();
                        label_Status.Text = "SKU " + txb_SKU.Text.Trim() + " was NOT found.";
                        txb_SKU.SelectAll();
                        return;
                    }
                    DataRow item = dt.Rows[0];

                    // One record per item, as the review reverses an item's record whole.
                    cmd.CommandText = "UPDATE Items SET ItemQuantity=ItemQuantity+@Quantity WHERE ItemID=@ItemID; " +
                        "UPDATE ScanInOutStock SET ScanItemQuantity=ScanItemQuantity+@Quantity, ScanDate=@ScanDate WHERE ScanItemID=@ItemID; " +
                        "INSERT INTO ScanInOutStock (ScanDate, ScanItemID, ScanItemSKU, ScanItemName, ScanItemQuantity, ScanConsignorSupplierID) " +
                        "SELECT @ScanDate, @ItemID, @ItemSKU, @ItemName, @Quantity, @ConsignorSupplierID WHERE NOT EXISTS (SELECT ScanID FROM ScanInOutStock WHERE ScanItemID=@ItemID); " +
                        "SELECT ItemQuantity FROM Items WHERE ItemID=@ItemID";
                    // The reused @ItemSKU now holds the SKU as stored in Items rather than the
                    // typed text.
                    cmd.Parameters["@ItemSKU"].Value = item["ItemSKU"];
                    cmd.Parameters.Add("@Quantity", SqlDbType.Int).Value = quantity;
                    cmd.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = item["ItemID"];
                    cmd.Parameters.Add("@ScanDate", SqlDbType.DateTime).Value = DateTime.Now;
                    cmd.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = item["ItemName"];
                    cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = item["ConsignorSupplierID"];
                    // The UPDATEs and the INSERT return no rows, so ExecuteScalar gets the final
                    // SELECT's new quantity, e.g. 5 in stock and a scan out of 2 gives 3.
                    int quantityNow = Convert.ToInt32(cmd.ExecuteScalar());
                    // Commits only after the whole batch succeeds; an error before this leaves the
                    // transaction uncommitted when the connection is disposed.
                    txn.Commit();

                    // Inserting at index 0 keeps the newest scan at the top of the grid.
                    myDT_Scans.Rows.InsertAt(myDT_Scans.NewRow(), 0);
                    myDT_Scans.Rows[0].ItemArray = new object[] { item["ItemSKU"], item["ItemName"], quantity, quantityNow };
                    label_Status.Text = item["ItemName"] + ": quantity now " + quantityNow;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            // After a scan or an error, the box is cleared and focused for the next scan.
            txb_SKU.Text = "";
            txb_SKU.Focus();
        }
    }
}
