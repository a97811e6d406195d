/*
 * Sets two web-catalog flags on the inventory rows passed in through lrows. The flags are written
 * to the Items table and then copied onto those same rows in memory. On load the form shows how
 * many rows it holds. Update turns the two three-state check boxes into one UPDATE statement and
 * runs it once per row on a single open connection. If the Shopify option is on, each changed flag
 * is then sent to Shopify.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Sets the web-catalog flags of the inventory rows ReviewInventory hands over in lrows.
    // A check box left in its middle (indeterminate) state leaves that flag unchanged.
    public partial class InventoryWebCatalog : Form
    {
        /// <summary>
        /// Fill this before the form loads, because Load reads Count only once. An empty list runs
        /// no updates but still reports Done.
        /// </summary>
        public List<DataRow> lrows = new List<DataRow>();

        public InventoryWebCatalog()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void InventoryWebCatalog_Load(object sender, EventArgs e)
        {
            label_Items.Text = lrows.Count + " item(s) selected.";
        }

        private void button_Update_Click(object sender, EventArgs e)
        {
            bool changeShow = checkBox_ShowInWebCatalog.CheckState != CheckState.Indeterminate;
            bool changeExtra = checkBox_ShowExtraInfoWebCatalog.CheckState != CheckState.Indeterminate;
            if (!changeShow && !changeExtra)
            {
                Close();
                return;
            }

            Cursor = Cursors.WaitCursor;
            // With both boxes set, the clause is "ShowInWebCatalog=@ShowInWebCatalog,
            // ShowExtraInfoWebCatalog=@ShowExtraInfoWebCatalog". With only the second set, it is
            // just that column with no comma. The early return above means the clause is never
            // empty.
            string setClause = (changeShow ? "ShowInWebCatalog=@ShowInWebCatalog" : "") + (changeShow && changeExtra ? ", " : "") +
                (changeExtra ? "ShowExtraInfoWebCatalog=@ShowExtraInfoWebCatalog" : "");
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("UPDATE Items SET " + setClause + " WHERE ItemID=@ItemID", conn);
                    // Both flag parameters are added whatever the clause names. Checked is only
                    // used for flags in the clause, and those boxes are not indeterminate.
                    cmd.Parameters.Add("@ShowInWebCatalog", SqlDbType.Bit).Value = checkBox_ShowInWebCatalog.Checked;
                    cmd.Parameters.Add("@ShowExtraInfoWebCatalog", SqlDbType.Bit).Value = checkBox_ShowExtraInfoWebCatalog.Checked;
                    cmd.Parameters.Add("@ItemID", SqlDbType.BigInt);
                    foreach (DataRow row in lrows)
                    {
                        // One command is reused and only @ItemID changes. A row is changed in
                        // memory only after its own update succeeds, so an exception partway
                        // leaves earlier rows written and later rows untouched.
                        cmd.Parameters["@ItemID"].Value = row["ItemID"];
                        cmd.ExecuteNonQuery();
                        if (changeShow) row["ShowInWebCatalog"] = checkBox_ShowInWebCatalog.Checked;
                        if (changeExtra) row["ShowExtraInfoWebCatalog"] = checkBox_ShowExtraInfoWebCatalog.Checked;
                    }
                }

                // Shopify is called only after every row has been saved, once per changed flag.
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"]))
                {
                    Shopify myShopify = new Shopify();
                    myShopify.Show();
                    if (changeShow) myShopify.UpdateProduct(lrows, "ShowInWebCatalog");
                    if (changeExtra) myShopify.UpdateProduct(lrows, "ShowExtraInfoWebCatalog");
                }
                MessageBox.Show("Done.  ", "Item/s Updated", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            // The cursor is reset and the form closed after both success and error.
            Cursor = Cursors.Default;
            Close();
        }
    }
}
