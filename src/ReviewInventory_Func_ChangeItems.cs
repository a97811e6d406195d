/*
 * Bulk edit actions for the inventory review form. Each method takes the rows selected in
 * dataGridView1 and shows one or more ChangingForm dialogs, choosing which one by setting formType
 * before ShowDialog, to collect a password or a new value. It then writes the change to the Items
 * table (for ownership, to LayawayItems too) over one SqlConnection per action. After each update
 * the same values go into the bound DataRow, so the grid shows the change without a reload.
 * Ownership, currency fee, non-discountable and permanent changes first ask for the admin password
 * unless Form1.demo is set, while the web catalog and price adjust actions only pass the selected
 * rows to another dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Http;
using Newtonsoft.Json;
using System.Drawing.Imaging;

namespace ConsignmentTill
{
    public partial class ReviewInventory : Form
    {
        /// <summary>
        /// Moves selected unsold items to another consignor or supplier contact after two
        /// confirmations and the admin password. What is written depends on whether each item is a
        /// supplier (retail) item and whether the new contact is a supplier, which gives four
        /// cases. Share, fee, unsold result and finalize date come from the new contact's defaults
        /// or from fixed values.
        /// </summary>
        private void ChangeOwnership()
        {
            // Change Ownership (of unsold items)
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must first select one or more items.  ", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // This is the first of two confirmations; the second comes after the new owner is
            // chosen and names that owner.
            DialogResult dr = MessageBox.Show("You clicked the 'Change Ownership' option!     \n\nDo you want to proceed?", "WARNING!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No)
                return;

            // Get password first
            ChangingForm cf = new ChangingForm();
            cf.formType = "AdminPassword";
            // Cancelling the password dialog returns without a message. The string comparison is
            // case sensitive, hence the Caps Lock hint, and it is skipped entirely when Form1.demo
            // is true.
            if (cf.ShowDialog() == DialogResult.OK)
            {
                if (!Form1.demo && Form1.adminPassWord != cf.txb_Password.Text)
                {
                    MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else
                return;

            // Change Ownership Form
            ChangingForm ownerForm = new ChangingForm();
            ownerForm.formType = "ChangeItemOwnership";
            // comBox_ConSupCus in this dialog supplies the new ID through SelectedValue, the row
            // of defaults read below, and its displayed Text, which appears in the confirmation
            // and is stored as ConsignorSupplierName.
            if (ownerForm.ShowDialog() == DialogResult.OK)
            {
                DialogResult dr2 = MessageBox.Show("You are about to CHANGE OWNERSHIP of selected items to:      \n\n" + ownerForm.comBox_ConSupCus.Text + "\n\nAre you sure you want to do this?", "Change Ownership", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr2 == DialogResult.No)
                    return;

                // The row behind the chosen contact (drBefore) provides IsSupplier,
                // DaysToFinalizeItems, ConsignorDefaultSharePercent and ItemsNotSoldResult for
                // every case below.
                this.Cursor = Cursors.WaitCursor;

                // Get the DataRow of the selected owner
                DataRow drBefore = ((DataRowView)ownerForm.comBox_ConSupCus.SelectedItem).Row;

                // Get array of DataGridView selected DataRow
                List<DataRow> drAfter = new List<DataRow>();
                // The selected rows are collected into drAfter before any update so the same list
                // can later go to the Shopify update. The cast requires each bound item to be a
                // DataRowView.
                foreach (DataGridViewRow dgRow in dataGridView1.SelectedRows)
                {
                    DataRow dgDRV = ((DataRowView)dgRow.DataBoundItem).Row;
                    drAfter.Add(dgDRV);
                }

                try
                {
                    // All items share one connection and no transaction. If a command throws
                    // partway, items already processed keep their new owner in the database and in
                    // the grid, and the remaining items are left unchanged.
                    using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                    {
                        connection.Open();
                        // The four if blocks cover every combination of the item's IsSupplierItem
                        // and the contact's IsSupplier, so each item matches exactly one. The two
                        // converting blocks rewrite dr3["IsSupplierItem"], but any later block
                        // testing the new value also needs the opposite IsSupplier value, which
                        // drBefore cannot have, so no item is updated twice.
                        foreach (DataRow dr3 in drAfter)
                        {
                            // Update unsold items, consignment item to a consignment contact
                            if (Convert.ToBoolean(dr3["IsSupplierItem"]) == false && Convert.ToBoolean(drBefore["IsSupplier"]) == false)
                            {
                                // The finalize date counts from when the item was added, not from
                                // today. For example, an item added at 10:00 with
                                // DaysToFinalizeItems 30 finalizes 30 days later at 10:00.
                                // Convert.ToInt16 throws on values outside the Int16 range, and
                                // the catch reports it.
                                DateTime dt = Convert.ToDateTime(dr3["ItemAddedDate"]).AddDays(Convert.ToInt16(drBefore["DaysToFinalizeItems"]));

                                // Consignment item to consignment contact: owner, share percent
                                // and unsold result take the new contact's defaults.
                                SqlCommand cmd1 = new SqlCommand("UPDATE Items SET ConsignorSupplierID=@ConsignorSupplierID, ConsignorSharePercent=@ConsignorSharePercent, ItemNotSoldResult=@ItemNotSoldResult, ItemFinalizeDate=@ItemFinalizeDate  WHERE ItemID=@ItemID", connection);
                                cmd1.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ownerForm.comBox_ConSupCus.SelectedValue;
                                cmd1.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = drBefore["ConsignorDefaultSharePercent"];
                                cmd1.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = drBefore["ItemsNotSoldResult"];
                                cmd1.Parameters.Add("@ItemFinalizeDate", SqlDbType.DateTime).Value = dt;
                                cmd1.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dr3["ItemID"];

                                // The matching LayawayItems rows, linked through OriginalItemID,
                                // get the same values so an item on layaway stays in step with
                                // Items. An item with no layaway copy makes this update affect no
                                // rows.
                                SqlCommand cmd2 = new SqlCommand("UPDATE LayawayItems SET ConsignorSupplierID=@ConsignorSupplierID, ConsignorSharePercent=@ConsignorSharePercent, ItemNotSoldResult=@ItemNotSoldResult, ItemFinalizeDate=@ItemFinalizeDate  WHERE OriginalItemID=@OriginalItemID", connection);
                                cmd2.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ownerForm.comBox_ConSupCus.SelectedValue;
                                cmd2.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = drBefore["ConsignorDefaultSharePercent"];
                                cmd2.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = drBefore["ItemsNotSoldResult"];
                                cmd2.Parameters.Add("@ItemFinalizeDate", SqlDbType.DateTime).Value = dt;
                                cmd2.Parameters.Add("@OriginalItemID", SqlDbType.BigInt).Value = dr3["ItemID"];

                                cmd1.ExecuteNonQuery();
                                cmd2.ExecuteNonQuery();

                                // The grid row is changed only after both commands have run, and
                                // with the same values, so it matches the database.
                                dr3["ConsignorSupplierID"] = ownerForm.comBox_ConSupCus.SelectedValue;
                                dr3["ConsignorSupplierName"] = ownerForm.comBox_ConSupCus.Text;
                                dr3["ConsignorSharePercent"] = drBefore["ConsignorDefaultSharePercent"];
                                dr3["ItemNotSoldResult"] = drBefore["ItemsNotSoldResult"];
                                dr3["ItemFinalizeDate"] = dt;
                            }

                            // Update unsold items, wholesale (retail) item to a wholesale contact
                            if (Convert.ToBoolean(dr3["IsSupplierItem"]) == true && Convert.ToBoolean(drBefore["IsSupplier"]) == true)
                            {
                                DateTime dt = Convert.ToDateTime(dr3["ItemAddedDate"]).AddDays(Convert.ToInt16(drBefore["DaysToFinalizeItems"]));

                                // Supplier item to supplier contact: only owner and finalize date
                                // change; share, fee and unsold result keep their current values.
                                SqlCommand cmd1 = new SqlCommand("UPDATE Items SET ConsignorSupplierID=@ConsignorSupplierID, ItemFinalizeDate=@ItemFinalizeDate  WHERE ItemID=@ItemID", connection);
                                cmd1.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ownerForm.comBox_ConSupCus.SelectedValue;
                                cmd1.Parameters.Add("@ItemFinalizeDate", SqlDbType.DateTime).Value = dt;
                                cmd1.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dr3["ItemID"];

                                SqlCommand cmd2 = new SqlCommand("UPDATE LayawayItems SET ConsignorSupplierID=@ConsignorSupplierID, ItemFinalizeDate=@ItemFinalizeDate  WHERE OriginalItemID=@OriginalItemID", connection);
                                cmd2.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ownerForm.comBox_ConSupCus.SelectedValue;
                                cmd2.Parameters.Add("@ItemFinalizeDate", SqlDbType.DateTime).Value = dt;
                                cmd2.Parameters.Add("@OriginalItemID", SqlDbType.BigInt).Value = dr3["ItemID"];

                                cmd1.ExecuteNonQuery();
                                cmd2.ExecuteNonQuery();

                                // The grid row gets the same two values plus the new display name;
                                // the other columns are left as they were.
                                dr3["ConsignorSupplierID"] = ownerForm.comBox_ConSupCus.SelectedValue;
                                dr3["ConsignorSupplierName"] = ownerForm.comBox_ConSupCus.Text;
                                dr3["ItemFinalizeDate"] = dt;
                            }

                            // Consignment Item to Retail
                            if (Convert.ToBoolean(dr3["IsSupplierItem"]) == false && Convert.ToBoolean(drBefore["IsSupplier"]) == true)
                            {
                                DateTime dt = Convert.ToDateTime(dr3["ItemAddedDate"]).AddDays(Convert.ToInt16(drBefore["DaysToFinalizeItems"]));

                                // Consignment item to supplier contact: the item becomes store
                                // stock (IsSupplierItem=1). Consignor share percent, currency
                                // share and buyer fee are set to zero, and the unsold result is
                                // fixed to 'Store Property'. The new contact's share and unsold
                                // defaults are not used in this case.
                                SqlCommand cmd1 = new SqlCommand("UPDATE Items SET ConsignorSupplierID=@ConsignorSupplierID, ConsignorSharePercent=0, ConsignorShareCurrency='0.00', StoreBuyerFeePercent=0, ItemNotSoldResult='Store Property', ItemFinalizeDate=@ItemFinalizeDate, IsSupplierItem=1 WHERE ItemID=@ItemID", connection);
                                cmd1.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ownerForm.comBox_ConSupCus.SelectedValue;
                                cmd1.Parameters.Add("@ItemFinalizeDate", SqlDbType.DateTime).Value = dt;
                                cmd1.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dr3["ItemID"];

                                SqlCommand cmd2 = new SqlCommand("UPDATE LayawayItems SET ConsignorSupplierID=@ConsignorSupplierID, ConsignorSharePercent=0, ConsignorShareCurrency='0.00', StoreBuyerFeePercent=0, ItemNotSoldResult='Store Property', ItemFinalizeDate=@ItemFinalizeDate, IsSupplierItem=1 WHERE OriginalItemID=@OriginalItemID", connection);
                                cmd2.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ownerForm.comBox_ConSupCus.SelectedValue;
                                cmd2.Parameters.Add("@ItemFinalizeDate", SqlDbType.DateTime).Value = dt;
                                cmd2.Parameters.Add("@OriginalItemID", SqlDbType.BigInt).Value = dr3["ItemID"];

                                cmd1.ExecuteNonQuery();
                                cmd2.ExecuteNonQuery();

                                // These grid values mirror the literals in the SQL above so grid
                                // and database stay the same.
                                dr3["ConsignorSupplierID"] = ownerForm.comBox_ConSupCus.SelectedValue;
                                dr3["ConsignorSharePercent"] = 0;
                                dr3["ConsignorShareCurrency"] = 0.00M;
                                dr3["StoreBuyerFeePercent"] = 0;
                                dr3["ItemNotSoldResult"] = "Store Property";
                                dr3["ItemFinalizeDate"] = dt;
                                dr3["IsSupplierItem"] = true;
                                dr3["ConsignorSupplierName"] = ownerForm.comBox_ConSupCus.Text;
                            }

                            // Retail Item to Consignment
                            if (Convert.ToBoolean(dr3["IsSupplierItem"]) == true && Convert.ToBoolean(drBefore["IsSupplier"]) == false)
                            {
                                DateTime dt = Convert.ToDateTime(dr3["ItemAddedDate"]).AddDays(Convert.ToInt16(drBefore["DaysToFinalizeItems"]));

                                // Supplier item to consignment contact: ItemCost is reset to 0.00,
                                // and share percent and unsold result come from the new contact.
                                // The buyer fee comes from DefaultBuyerFeePercent in the first row
                                // of Form1.myDT_Options.
                                SqlCommand cmd1 = new SqlCommand("UPDATE Items SET ConsignorSupplierID=@ConsignorSupplierID, ItemCost='0.00', ConsignorSharePercent=@ConsignorSharePercent, StoreBuyerFeePercent=@StoreBuyerFeePercent, ItemNotSoldResult=@ItemNotSoldResult, ItemFinalizeDate=@ItemFinalizeDate, IsSupplierItem=0 WHERE ItemID=@ItemID", connection);
                                cmd1.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ownerForm.comBox_ConSupCus.SelectedValue;
                                cmd1.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = drBefore["ConsignorDefaultSharePercent"];
                                cmd1.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = Form1.myDT_Options.Rows[0]["DefaultBuyerFeePercent"];
                                cmd1.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = drBefore["ItemsNotSoldResult"];
                                cmd1.Parameters.Add("@ItemFinalizeDate", SqlDbType.DateTime).Value = dt;
                                cmd1.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dr3["ItemID"];

                                SqlCommand cmd2 = new SqlCommand("UPDATE LayawayItems SET ConsignorSupplierID=@ConsignorSupplierID, ItemCost='0.00', ConsignorSharePercent=@ConsignorSharePercent, StoreBuyerFeePercent=@StoreBuyerFeePercent, ItemNotSoldResult=@ItemNotSoldResult, ItemFinalizeDate=@ItemFinalizeDate, IsSupplierItem=0 WHERE OriginalItemID=@OriginalItemID", connection);
                                cmd2.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ownerForm.comBox_ConSupCus.SelectedValue;
                                cmd2.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = drBefore["ConsignorDefaultSharePercent"];
                                cmd2.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = Form1.myDT_Options.Rows[0]["DefaultBuyerFeePercent"];
                                cmd2.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = drBefore["ItemsNotSoldResult"];
                                cmd2.Parameters.Add("@ItemFinalizeDate", SqlDbType.DateTime).Value = dt;
                                cmd2.Parameters.Add("@OriginalItemID", SqlDbType.BigInt).Value = dr3["ItemID"];

                                cmd1.ExecuteNonQuery();
                                cmd2.ExecuteNonQuery();

                                // The grid is updated to the same values, including IsSupplierItem
                                // false, so later filtering on item type sees the new kind.
                                dr3["ConsignorSupplierID"] = ownerForm.comBox_ConSupCus.SelectedValue;
                                dr3["ItemCost"] = 0.00M;
                                dr3["ConsignorSharePercent"] = drBefore["ConsignorDefaultSharePercent"];
                                dr3["StoreBuyerFeePercent"] = Form1.myDT_Options.Rows[0]["DefaultBuyerFeePercent"];
                                dr3["ItemNotSoldResult"] = drBefore["ItemsNotSoldResult"];
                                dr3["ItemFinalizeDate"] = dt;
                                dr3["IsSupplierItem"] = false;
                                dr3["ConsignorSupplierName"] = ownerForm.comBox_ConSupCus.Text;
                            }
                        }
                    }

                    // This is reached only if every item's commands ran. The commands touch only
                    // Items and LayawayItems rows, so the message sends the user to the sold items
                    // form for those.
                    MessageBox.Show("Done.\n\nIMPORTANT NOTE: THIS DOES NOT CHANGE THE OWNERSHIP OF SOLD ITEMS! Use 'Review Sold Items' form to change ownership of Sold Items. ", "Ownership Updated", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }

                // Update Shopify if activated
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"]))
                {
                    // When ShopifyActivateIntegration is set in the options row, the whole
                    // selected list goes to a new, non-modal Shopify form with "UpdateOwner". This
                    // runs after the try block whether or not the database update succeeded.
                    Shopify frmShopifyOwner = new Shopify();
                    frmShopifyOwner.Show();
                    frmShopifyOwner.UpdateProduct(drAfter, "UpdateOwner");
                }

                // The cursor is reset only on this path. Every earlier return happens before
                // WaitCursor is set.
                this.Cursor = Cursors.Default;
            }
            ownerForm.Dispose();
        }

        /// <summary>
        /// Assigns the discount timetable chosen in a ChangingForm to each selected item, with no
        /// password. Items flagged ItemNonDiscountable are skipped whenever an entry past the first
        /// is chosen. Choosing the first entry (index 0) still applies to them, and the grid then
        /// shows an empty timetable name.
        /// </summary>
        private void ChangeDiscountTimetable()
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must first select one or more items.  ", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                // This is set when any item is skipped. The warning is shown only after the dialog
                // is disposed and the update loop has ended.
                bool nonDis = false;

                ChangingForm cf = new ChangingForm();
                cf.formType = "ChangeDiscountTimetable";
                if (cf.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.Default;

                    try
                    {
                        using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                        {
                            connection.Open();

                            foreach (DataGridViewRow dgRow in dataGridView1.SelectedRows)
                            {
                                DataRow dgDR = ((DataRowView)dgRow.DataBoundItem).Row;

                                // A non-discountable item is skipped only when SelectedIndex > 0.
                                // For example, with three selected items of which one is
                                // non-discountable and index 2 chosen, two rows are updated and
                                // nonDis becomes true.
                                if (Convert.ToBoolean(dgDR["ItemNonDiscountable"]) && cf.comboBox_DiscountTimetables.SelectedIndex > 0)
                                {
                                    nonDis = true;
                                    continue;
                                }
                                else
                                {
                                    // There is one command per item on the shared connection. A
                                    // failure stops the loop, and earlier items stay updated.
                                    SqlCommand cmd = new SqlCommand("UPDATE Items SET DiscountTimetableID=@DiscountTimetableID WHERE ItemID=@ItemID", connection);
                                    cmd.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = cf.comboBox_DiscountTimetables.SelectedValue;
                                    cmd.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dgDR["ItemID"];

                                    cmd.ExecuteNonQuery();

                                    // Both grid columns come from the chosen entry: the name from
                                    // the combo text (blank for index 0), and DiscountTimetable
                                    // from the DataRow behind the selected item. The combo must
                                    // therefore be bound to rows with a DiscountTimetable column.
                                    dgDR["DiscountTimetableName"] = cf.comboBox_DiscountTimetables.SelectedIndex == 0 ? "" : cf.comboBox_DiscountTimetables.Text;
                                    dgDR["DiscountTimetable"] = ((DataRowView)cf.comboBox_DiscountTimetables.SelectedItem).Row["DiscountTimetable"];
                                }
                            }
                        }
                        MessageBox.Show("Done. ", "Item/s Updated", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error!");
                    }

                    this.Cursor = Cursors.Default;
                }
                cf.Dispose();

                // This appears even after a failure, provided a skip was recorded before the
                // exception.
                if (nonDis)
                    MessageBox.Show("One or more of the items selected were NOT updated as they are set to 'Non-Discountable'.  ", "Discount Timetable Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Opens InventoryWebCatalog modally on the selected rows. This method does no database
        /// work and asks for no password.
        /// </summary>
        private void ChangeWebCatalog()
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Update Item Date", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The list holds the grid's own DataRows, so values the dialog writes into them
                // show in the grid.
                List<DataRow> lr = new List<DataRow>();

                foreach (DataGridViewRow dgRow in dataGridView1.SelectedRows)
                {
                    lr.Add(((DataRowView)dgRow.DataBoundItem).Row);
                }

                InventoryWebCatalog iwc = new InventoryWebCatalog();
                iwc.lrows = lr;
                iwc.ShowDialog();
            }

        }

        /// <summary>
        /// Sets one consignor currency fee on each selected consignment item, then reads back the
        /// stored fee and the computed per-item profit from the database. Any retail item in the
        /// selection blocks the whole action before the password is asked.
        /// </summary>
        private void ChangeConsignorCurrencyFee()
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Update Consignor Currency Fee", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // WaitCursor is set before the checks, so each early return below restores the
                // default cursor itself.
                this.Cursor = Cursors.WaitCursor;

                List<DataRow> lr = new List<DataRow>();

                foreach (DataGridViewRow dgRow in dataGridView1.SelectedRows)
                {
                    DataRow dgDR = ((DataRowView)dgRow.DataBoundItem).Row;

                    // A single supplier item anywhere in the selection rejects all of them.
                    // Nothing has been written at this point, so the user can reselect and try
                    // again.
                    if (Convert.ToBoolean(dgDR["IsSupplierItem"]))
                    {
                        MessageBox.Show("Please unselect your retail (supplier) items and try again.  ", "Update Consignor Currency Fee", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    lr.Add(((DataRowView)dgRow.DataBoundItem).Row);
                }

                // Get password first
                ChangingForm cf = new ChangingForm();
                cf.formType = "AdminPassword";
                if (cf.ShowDialog() == DialogResult.OK)
                {
                    if (!Form1.demo && Form1.adminPassWord != cf.txb_Password.Text)
                    {
                        MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                // Update Currency Fee
                ChangingForm cu = new ChangingForm();
                cu.formType = "ConsignorCurrencyFee";
                // The fee is written only when this second dialog returns OK. Cancelling still
                // disposes it and resets the cursor.
                if (cu.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                        {
                            // Calculate Each Item Profit
                            connection.Open();
                            // Each command runs the UPDATE and then a SELECT of the same item in
                            // one batch. The UPDATE returns no result set, so the reader's first
                            // row is the SELECT's: the stored fee and the profit that
                            // dbo.ConsignorInventoryProfitEach computes from price, share percent,
                            // fee and buyer fee.
                            foreach (DataRow dr in lr)
                            {
                                SqlCommand cmd = new SqlCommand("UPDATE Items SET ConsignorShareCurrency=@ConsignorShareCurrency" +
                                        " WHERE ItemID=@ItemID; SELECT ConsignorShareCurrency, dbo.ConsignorInventoryProfitEach" +
                                        "(ItemPrice, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent) AS" +
                                        " ConsignorProfitEachItem FROM Items WHERE ItemID=@ItemID", connection);
                                // The fee from numericUpDown_ConsignorCurrencyFee is the same for
                                // every item. The returned profit differs per item because it
                                // depends on each item's price and percentages.
                                cmd.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = cu.numericUpDown_ConsignorCurrencyFee.Value;
                                cmd.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dr["ItemID"];

                                using (SqlDataReader sdr = cmd.ExecuteReader())
                                {
                                    // If the ItemID no longer exists, Read returns false and
                                    // reading the columns throws. The catch shows the message, and
                                    // later items are not processed.
                                    sdr.Read();
                                    dr["ConsignorShareCurrency"] = Convert.ToDecimal(sdr["ConsignorShareCurrency"]);
                                    dr["ConsignorProfitEachItem"] = Convert.ToDecimal(sdr["ConsignorProfitEachItem"]);
                                    dr.EndEdit();
                                }
                            }
                        }
                        MessageBox.Show("Done.  ", "Item/s Updated", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error!");
                    }
                }
                cu.Dispose();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets or clears ItemNonDiscountable on every selected item after the admin password.
        /// </summary>
        private void ChangeItemsNonDiscountableStatus()
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Update Non-Discountable Status", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Get password
                ChangingForm cf = new ChangingForm();
                cf.formType = "AdminPassword";
                if (cf.ShowDialog() == DialogResult.OK)
                {
                    if (!Form1.demo && Form1.adminPassWord != cf.txb_Password.Text)
                    {
                        MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                    return;

                // Open Change Non-Discountable form
                ChangingForm cu = new ChangingForm();
                cu.formType = "NonDiscountableStatus";
                if (cu.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Put selected items in List
                    List<DataRow> lr = new List<DataRow>();
                    // Selected rows are gathered only after OK, so cancelling the dialog reads
                    // nothing from the grid.
                    foreach (DataGridViewRow dgRow in dataGridView1.SelectedRows)
                    {
                        lr.Add(((DataRowView)dgRow.DataBoundItem).Row);
                    }

                    // When the checkbox is checked, the extra SET clause also sets
                    // DiscountTimetableID to null, so an item made non-discountable loses its
                    // timetable. Unchecking leaves the timetable as it is.
                    string dtTable = "";
                    if (cu.checkBox_NonDiscountable.Checked)
                    {
                        dtTable = ", DiscountTimetableID=null";
                    }

                    try
                    {
                        using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                        {
                            connection.Open();
                            foreach (DataRow dr in lr)
                            {
                                SqlCommand cmd = new SqlCommand("UPDATE Items SET ItemNonDiscountable=@ItemNonDiscountable " + dtTable + " WHERE ItemID=@ItemID", connection);
                                cmd.Parameters.Add("@ItemNonDiscountable", SqlDbType.Bit).Value = cu.checkBox_NonDiscountable.Checked;
                                cmd.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dr["ItemID"];

                                cmd.ExecuteNonQuery();

                                // Only ItemNonDiscountable is copied to the grid row. Its
                                // timetable columns keep their old values even when the database
                                // timetable was cleared.
                                dr["ItemNonDiscountable"] = cu.checkBox_NonDiscountable.Checked;
                            }
                        }
                        MessageBox.Show("Done.  ", "Item/s Updated", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error!");
                    }
                }
                cu.Dispose();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Follows the same flow as the non-discountable change, for the ItemPermanent flag:
        /// password, checkbox dialog, one UPDATE per selected row, then the same value copied into
        /// the grid row.
        /// </summary>
        private void ChangeItemsPermanentStatus()
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Update Permanent Status", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Get password
                ChangingForm cf = new ChangingForm();
                cf.formType = "AdminPassword";
                if (cf.ShowDialog() == DialogResult.OK)
                {
                    if (!Form1.demo && Form1.adminPassWord != cf.txb_Password.Text)
                    {
                        MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                    return;

                // Open Permanent Status form
                ChangingForm cu = new ChangingForm();
                cu.formType = "PermanentStatus";
                if (cu.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Put selected items in List
                    List<DataRow> lr = new List<DataRow>();
                    foreach (DataGridViewRow dgRow in dataGridView1.SelectedRows)
                    {
                        lr.Add(((DataRowView)dgRow.DataBoundItem).Row);
                    }

                    try
                    {
                        using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                        {
                            connection.Open();
                            // A failing command ends the loop; rows handled before it keep the new
                            // flag in both database and grid.
                            foreach (DataRow dr in lr)
                            {
                                SqlCommand cmd = new SqlCommand("UPDATE Items SET ItemPermanent=@ItemPermanent WHERE ItemID=@ItemID", connection);
                                cmd.Parameters.Add("@ItemPermanent", SqlDbType.Bit).Value = cu.checkBox_PermanentStatus.Checked;
                                cmd.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dr["ItemID"];

                                cmd.ExecuteNonQuery();

                                dr["ItemPermanent"] = cu.checkBox_PermanentStatus.Checked;
                            }
                        }
                        MessageBox.Show("Done.  ", "Item/s Updated", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error!");
                    }
                }
                cu.Dispose();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets ItemInStorage on each selected item from the dialog's checkbox. Unlike the other
        /// flag changes, it asks for no password.
        /// </summary>
        private void ChangeItemsInStorageStatus()
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "In-Storage Status", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Open In-Storage Status form
                ChangingForm cu = new ChangingForm();
                cu.formType = "InStorageStatus";
                if (cu.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Put selected items in List
                    List<DataRow> lr = new List<DataRow>();
                    // The rows are read from the grid only after the dialog returns OK.
                    foreach (DataGridViewRow dgRow in dataGridView1.SelectedRows)
                    {
                        lr.Add(((DataRowView)dgRow.DataBoundItem).Row);
                    }

                    try
                    {
                        using (SqlConnection connection = new SqlConnection(Form1.dbConnectionString))
                        {
                            connection.Open();
                            foreach (DataRow dr in lr)
                            {
                                SqlCommand cmd = new SqlCommand("UPDATE Items SET ItemInStorage=@ItemInStorage WHERE ItemID=@ItemID", connection);
                                cmd.Parameters.Add("@ItemInStorage", SqlDbType.Bit).Value = cu.checkBox_InStorageStatus.Checked;
                                cmd.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = dr["ItemID"];

                                cmd.ExecuteNonQuery();

                                dr["ItemInStorage"] = cu.checkBox_InStorageStatus.Checked;
                            }
                        }
                        MessageBox.Show("Done.  ", "Item/s Updated", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error!");
                    }
                }
                cu.Dispose();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Button handler that opens InventoryPriceAdjust modally with the selected rows in lrows.
        /// The price changes themselves are made by that form.
        /// </summary>
        private void button_InventoryPriceAdjust_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items first.  ", "Price Adjust", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Put selected items in List
                List<DataRow> lr = new List<DataRow>();
                foreach (DataGridViewRow dgRow in dataGridView1.SelectedRows)
                {
                    lr.Add(((DataRowView)dgRow.DataBoundItem).Row);
                }

                InventoryPriceAdjust ipa = new InventoryPriceAdjust();
                ipa.lrows = lr;
                ipa.ShowDialog();
            }
        }
    }
}
