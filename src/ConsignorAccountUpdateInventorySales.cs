/*
 * Lets the user push one consignor's share percent, finalize period and not-sold result down to
 * that consignor's existing item and sale rows. The caller sets consignorSupplierID and fills the
 * three public read-only text boxes before the form is shown. Load closes the form if the ID was
 * never set. The two check boxes choose which tables the Update button writes to, and the button
 * is enabled only while at least one is ticked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ConsignmentTill
{
    public partial class ConsignorAccountUpdateInventorySales : Form
    {

        /// <summary>
        /// Zero means the caller never assigned an ID, and Load treats that as fatal.
        /// </summary>
        public long consignorSupplierID = 0;

        public ConsignorAccountUpdateInventorySales()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void ConsignorAccountUpdateInventorySales_Load(object sender, EventArgs e)
        {
            // Closing from Load stops the form from being used with no consignor to target.
            if (consignorSupplierID == 0)
            {
                MessageBox.Show("Missing consignor ID. Please contact support for assistance. ", "Issue Encountered!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        private void button_Update_Click(object sender, EventArgs e)
        {

            // The values are only checked for being empty; non-numeric text is passed through and
            // fails when the command runs, landing in the catch below.
            if (textBox_SharePercent.Text == "" || textBox_FinalizeItemDays.Text == "" || textBox_NotSoldResult.Text == "")
            {
                MessageBox.Show("Missing a required value for update. Please contact support for assistance. ", "Issue Encountered!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {

                Cursor = Cursors.WaitCursor;
                try
                {

                    using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                    {

                        cnn.Open();

                        // The two updates are separate statements with no transaction, so an
                        // exception in the sold-items update leaves the inventory update already
                        // applied.
                        if (checkBox_UpdateInventory.Checked)
                        {

                            // The finalize date is recomputed per row from that row's own
                            // ItemAddedDate. For example, an item added 10 days ago with 30
                            // entered gets a finalize date 20 days from now.
                            SqlCommand cmd = new SqlCommand("UPDATE Items SET "
                                + " ConsignorSharePercent=@ConsignorSharePercent, "
                                + " ItemFinalizeDate=DATEADD(day, @FinalizeItemDays, ItemAddedDate), "
                                + " ItemNotSoldResult=@ItemNotSoldResult"
                                + "  WHERE ConsignorSupplierID=@ConsignorSupplierID", cnn);
                            cmd.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = textBox_SharePercent.Text;
                            cmd.Parameters.Add("@FinalizeItemDays", SqlDbType.Int).Value = textBox_FinalizeItemDays.Text;
                            cmd.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = textBox_NotSoldResult.Text;
                            cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = consignorSupplierID;
                            cmd.ExecuteNonQuery();

                        }

                        if (checkBox_UpdateSoldItems.Checked)
                        {

                            // Only unsettled sales (SettleID still NULL) are touched, and the
                            // not-sold result is left out for sold rows.
                            SqlCommand cmd = new SqlCommand("UPDATE SoldItems SET "
                                + " ConsignorSharePercent=@ConsignorSharePercent, "
                                + " ItemFinalizeDate=DATEADD(day, @FinalizeItemDays, ItemAddedDate) "
                                + "   WHERE ConsignorSupplierID=@ConsignorSupplierID AND SettleID IS NULL", cnn);
                            cmd.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = textBox_SharePercent.Text;
                            cmd.Parameters.Add("@FinalizeItemDays", SqlDbType.Int).Value = textBox_FinalizeItemDays.Text;
                            cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = consignorSupplierID;
                            cmd.ExecuteNonQuery();

                        }

                        MessageBox.Show("Done. ", "Update Inventory/Sales", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The form closes only after both selected updates succeed; on an
                        // exception it stays open so the user can retry.
                        this.Close();

                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }

                Cursor = Cursors.Default;

            }

        }

        /// <summary>
        /// Shared handler for both check boxes; the designer starts the button disabled, so this
        /// keeps it off until at least one box is ticked.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {

            if (!checkBox_UpdateInventory.Checked && !checkBox_UpdateSoldItems.Checked)
            {
                this.button_Update.Enabled = false;
            }
            else
            {
                this.button_Update.Enabled = true;
            }

        }
    }

}
