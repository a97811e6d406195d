/*
 * Event handlers for the ReviewInventory form, most of which act on the rows selected in
 * dataGridView1, where each grid row's DataBoundItem is a DataRowView over a row of the form's
 * myDT_Items table. Selected rows are either regrouped by consignor into pickup reports or passed
 * as a table to report, sheet-label and roll-tag print windows. Other handlers count selections,
 * send the update-items combo box choice to the matching bulk-change method, write new store IDs
 * to the Items table over SQL, and sort by a numeric copy of the SKU. On closing, the window
 * placement is saved to the local options XML file. Form1's static options table, options file
 * path and connection string are shared state read by several handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using System.Collections.Generic;

namespace ConsignmentTill
{
    public partial class ReviewInventory : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens one ReportConsignorItemPickup window for each distinct consignor among the
        /// selected non-supplier items.
        /// </summary>
        private void button_ConsignorPickupReport_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must first select one or more items.  ",
                "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Holds one row per distinct ConsignorSupplierID. IDs are compared as strings, so
                // the Int64 column and the item column match whatever their stored types.
                DataTable myDT_Consignors = new DataTable();

                myDT_Consignors.Columns.Add("ConsignorSupplierID", typeof(System.Int64)); //LONG
                myDT_Consignors.Columns.Add("ConsignorName", typeof(System.String));
                myDT_Consignors.Columns.Add("Phone1", typeof(System.String));
                myDT_Consignors.Columns.Add("Phone2", typeof(System.String));

                // Clone copies only the schema, so the ImportRow calls below get rows with
                // identical columns.
                DataTable myDT_Items_Selected = myDT_Items.Clone();

                bool found = false;

                foreach (DataGridViewRow selectedRow in dataGridView1.SelectedRows)
                {
                    DataRow row = ((DataRowView)selectedRow.DataBoundItem).Row;
                    // Supplier items are left out of both the selected-items table and the
                    // consignor list.
                    if (System.Convert.ToBoolean(row["IsSupplierItem"]))
                    {
                        continue;
                    }

                    myDT_Items_Selected.ImportRow(row);

                    // Linear scan for an existing consignor row. For example, selected items from
                    // consignors 5, 5 and 7 give two consignor rows and three imported items.
                    foreach (DataRow consignor in myDT_Consignors.Rows)
                    {
                        if (row["ConsignorSupplierID"].ToString() == consignor["ConsignorSupplierID"].ToString())
                        {
                            found = true;
                        }
                    }

                    if (found == false)
                    {
                        DataRow consignor = myDT_Consignors.NewRow();
                        consignor["ConsignorSupplierID"] = row["ConsignorSupplierID"];
                        consignor["ConsignorName"] = row["FirstName"] + " " + row["LastName"] + " - " + row["ConsignorNumber"];
                        consignor["Phone1"] = row["Phone1"];
                        consignor["Phone2"] = row["Phone2"];
                        myDT_Consignors.Rows.Add(consignor);
                    }
                    // Resets the flag for the next item. Without this, every item after the first
                    // match would be treated as belonging to a consignor already listed.
                    found = false;
                }

                // Reached when every selected row was a supplier item.
                if (myDT_Consignors.Rows.Count == 0)
                {
                    MessageBox.Show("No consignor items were selected.", "Pickup Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                foreach (DataRow consignor in myDT_Consignors.Rows)
                {
                    // This local table hides the field of the same name, so this.myDT_Items is
                    // used only for its schema.
                    DataTable myDT_Items = this.myDT_Items.Clone();
                    foreach (DataRow row in myDT_Items_Selected.Rows)
                    {
                        if (consignor["ConsignorSupplierID"].ToString() == row["ConsignorSupplierID"].ToString())
                        {
                            myDT_Items.ImportRow(row);
                        }
                    }

                    ReportConsignorItemPickup reportConsignorItemPickup = new ReportConsignorItemPickup();
                    reportConsignorItemPickup.myDT_Items = myDT_Items;
                    reportConsignorItemPickup.consignorName = consignor["ConsignorName"].ToString();
                    reportConsignorItemPickup.phone = consignor["Phone1"].ToString();
                    reportConsignorItemPickup.cell = consignor["Phone2"].ToString();
                    // Show is non-modal, so the windows for all consignors are open at once.
                    reportConsignorItemPickup.Show();
                }

                return;
            }
        }

        private void btn_PrintSelectedItems_Click(object sender, System.EventArgs e)
        {
            // ">Select Printer" is the options value tested here to mean no report printer is set.
            // Rows[0] requires the options table to have at least one row.
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select items to print.  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ReportItems myReportItems = new ReportItems();
            myReportItems.myDT_ItemsCapt = SelectedItemsDataTable();
            myReportItems.Show();
        }

        private void btn_PrintSheetLabelsTags_Click(object sender, System.EventArgs e)
        {
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Labels", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select items to print.  ", "Print Price Labels", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            SheetLabelPrint mySheetLabelPrint = new SheetLabelPrint();
            mySheetLabelPrint.myDT_SelectedItems = SelectedItemsDataTable();
            mySheetLabelPrint.Show();

            return;
        }

        /// <summary>
        /// Unlike the two handlers above, this one does not check the report printer option before
        /// printing.
        /// </summary>
        private void btn_RollTags_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select items to print.  ", "Print Tags", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            TagPrint TagPrint = new TagPrint();
            TagPrint.myDT_SelectedItems = SelectedItemsDataTable();
            TagPrint.Show();
        }

        private void KeyDown_ItemSKUTextBox(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key value 13 is Enter, which runs the same search as the search button.
            if (e.KeyValue == (char)13)
            {
                btn_SearchForItem_Click(this, new System.EventArgs());
            }
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // A double-click on the column header row gives RowIndex -1, which has no bound item.
            if (e.RowIndex < 0)
            {
                return;
            }

            // The test is equality, so it matches only when Alt alone is held. The link is read
            // from dataGridView1.CurrentRow, not from e.RowIndex.
            if (ModifierKeys == Keys.Alt)
            {
                string address = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ItemHyperlink"].ToString();
                if (address == "")
                {
                    MessageBox.Show("Sorry, no image link was found for this item.  ", "Image Link", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    try
                    {
                        // Process.Start hands the address to the system. Any exception it throws
                        // is shown to the user instead of ending the handler.
                        Process.Start(address);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message, "Link Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                return;
            }
            // A plain double-click on a data row opens the item for editing.
            EditItem();
        }

        private void button_SelectedItemCount_Click(object sender, EventArgs e)
        {
            int uniqueItemCount = 0;
            int quantityCount = 0;
            foreach (DataGridViewRow Item in dataGridView1.SelectedRows)
            {
                uniqueItemCount++;
                // Convert.ToInt16 throws if a quantity is outside the Int16 range. For example,
                // quantities 2 and 3 report "2 unique item/s with a total quantity of 5".
                quantityCount += Convert.ToInt16(((DataRowView)Item.DataBoundItem).Row["ItemQuantity"]);
            }
            MessageBox.Show(" " + uniqueItemCount + " unique item/s with a total quantity of " + quantityCount, "Item Count", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void checkBox_DateFilter_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DateFilter.Checked)
            {
                dateTimePicker_StartDate.Enabled = true;
                dateTimePicker_EndDate.Enabled = true;
            }
            else
            {
                dateTimePicker_StartDate.Enabled = false;
                dateTimePicker_EndDate.Enabled = false;
            }
        }

        private void comboBox_UpdateItem_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Index 0 is the idle entry. Each other index maps to one bulk change applied to the
            // selection.
            if (comboBox_UpdateItem.SelectedIndex == 1) //Change Added Date
            {
                ChangeDate("Added");
            }
            if (comboBox_UpdateItem.SelectedIndex == 2) //Change Finalize Date
            {
                ChangeDate("Finalize");
            }
            else if (comboBox_UpdateItem.SelectedIndex == 3) //Change One Or More Categories
            {
                ChangeCategories();
            }
            else if (comboBox_UpdateItem.SelectedIndex == 4) //Change Ownership Percent
            {
                ChangeOwnership();
            }
            else if (comboBox_UpdateItem.SelectedIndex == 5) //Change Discount Timetable
            {
                ChangeDiscountTimetable();
            }
            else if (comboBox_UpdateItem.SelectedIndex == 6) //Change Web Catalog Number
            {
                ChangeWebCatalog();
            }
            else if (comboBox_UpdateItem.SelectedIndex == 7) //Change Consignor Currency Fee
            {
                ChangeConsignorCurrencyFee();
            }
            else if (comboBox_UpdateItem.SelectedIndex == 8) //Change Non-Discountable Status
            {
                ChangeItemsNonDiscountableStatus();
            }
            else if (comboBox_UpdateItem.SelectedIndex == 9) //Change Permanent Stock Status
            {
                ChangeItemsPermanentStatus();
            }
            else if (comboBox_UpdateItem.SelectedIndex == 10) //Change In-Storage Status
            {
                ChangeItemsInStorageStatus();
            }

            // Setting 0 raises this event again. On that call no branch matches, and setting 0
            // again does not change the index, so it stops there.
            comboBox_UpdateItem.SelectedIndex = 0;  //Triggers event!
        }

        private void comboBox_SortAccounts_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The chosen sort index is passed to ConsignorsSuppliersComboBox, which refills the
            // accounts list in that order.
            ConsignorsSuppliersComboBox(comboBox_SortAccounts.SelectedIndex);
        }

        private void comboBox_ConsignorsSuppliers_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing while the list is open is swallowed and the selection is cleared, so only a
            // mouse click can pick an entry.
            if (comboBox_ConsignorsSuppliers.DroppedDown)
            {
                e.Handled = true;
                MessageBox.Show("Mouse selection only when drop-down open. ", "Drop-Down Selection", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox_ConsignorsSuppliers.SelectedIndex = -1;
                comboBox_ConsignorsSuppliers.SelectedIndex = -1;
            }
        }

        private void ReviewInventory_FormClosing(object sender, FormClosingEventArgs e)
        {

            // In FormWindowState, 1 is Minimized. A minimized form's bounds are not saved, so the
            // last saved placement is kept.
            if (Convert.ToInt16(WindowState) == 1)
            {   // No save of options if Minimized.
                return;
            }

            try  //Update the Options and save.
            {
                XmlDocument OptionsXmlDoc = new XmlDocument();
                OptionsXmlDoc.Load(Form1.localOptionsFile);
                XmlNode nodeWindowLocation = OptionsXmlDoc.SelectSingleNode("/NewDataSet/Options/WindowReviewInventory");
                // Stored as state,left,top,width,height, for example "0,100,50,800,600". If the
                // node is missing, SelectSingleNode returns null and the resulting exception is
                // caught and shown below.
                nodeWindowLocation.InnerText = Convert.ToInt16(WindowState) + "," + Left + "," + Top + "," + Width + "," + Height;
                if (OptionsXmlDoc.HasChildNodes)
                {
                    OptionsXmlDoc.Save(Form1.localOptionsFile);
                }

                // Keeps the in-memory options row in step with the value written to the file.
                Form1.myDT_Options.Rows[0]["WindowReviewInventory"] = Convert.ToInt16(WindowState) + "," + Left + "," + Top + "," + Width + "," + Height;
            }
            catch (Exception doh)
            {
                MessageBox.Show(doh.Message);
            }
        }

        private void toolStripMenuItem_ChangeStoreLocation_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more items.", "Nothing Selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // An empty StoreComputerNameMatch option is treated as no store IDs being set up.
            if (Form1.myDT_Options.Rows[0]["StoreComputerNameMatch"].ToString() == "")
            {
                MessageBox.Show("There are no StoreIDs.", "No StoreID", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            ChangingForm changingForm = new ChangingForm();
            changingForm.formType = "ChangeStoreID";
            // Nothing is changed unless the dialog returns OK.
            if (changingForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;

                // The selected rows are collected into a list before any row is changed, so the
                // update loop works on a fixed set.
                List<DataRow> updateList = new List<DataRow>();
                foreach (DataGridViewRow selectedRow in dataGridView1.SelectedRows)
                {
                    updateList.Add(((DataRowView)selectedRow.DataBoundItem).Row);
                }
                try
                {
                    // One connection serves all updates, with one command per row and no
                    // transaction. An error partway through leaves earlier rows changed in both
                    // the database and the DataTable, and later rows unchanged.
                    using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                    {
                        myConnection.Open();
                        foreach (DataRow Item in updateList)
                        {
                            SqlCommand myCommand = new SqlCommand("UPDATE Items SET StoreID=@StoreID WHERE (ItemID = @ItemID)", myConnection);
                            // The combo box text is bound to an Int parameter, so it is converted
                            // when the command runs.
                            myCommand.Parameters.Add("@StoreID", SqlDbType.Int).Value = changingForm.comboBox_StoreID.Text;
                            myCommand.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = Item["ItemID"];
                            myCommand.ExecuteNonQuery();

                            Item["StoreID"] = changingForm.comboBox_StoreID.Text;   //Update DataTable
                        }
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "Error!");
                }
                // Runs after the catch, so the cursor is restored whether or not an update failed.
                Cursor = Cursors.Default;
            }
        }

        private void sortSKUNumericalyifPossibleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The hidden Int64 column is added only once and is tied to the table through
            // DataPropertyName, so later clicks reuse it.
            if (!myDT_Items.Columns.Contains("ItemSKU_Long"))
            {
                myDT_Items.Columns.Add("ItemSKU_Long", typeof(Int64));  //LONG
                dataGridView1.Columns.Add("dgv_ItemSKU_Long", "ItemSKU_Long");
                dataGridView1.Columns["dgv_ItemSKU_Long"].DataPropertyName = "ItemSKU_Long";
                dataGridView1.Columns["dgv_ItemSKU_Long"].Visible = false;
            }

            foreach (DataRow item in myDT_Items.Rows)
            {
                // Dots are removed before parsing. For example, "12.345" becomes 12345, while
                // "1.2" and "12" both become 12.
                string value = item["ItemSKU"].ToString().Replace(".", "");
                Int64 parseValue;
                // One SKU that does not parse stops the sort. Rows handled before it keep their
                // new numeric values.
                if (!Int64.TryParse(value, out parseValue))
                {
                    MessageBox.Show("Sorry, not all SKUs listed would convert to a number.", "Sort Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The string is assigned to an Int64 column, so the DataTable converts it when it
                // is stored.
                item["ItemSKU_Long"] = value;
            }

            // Sorting by the hidden numeric column orders the rows by value instead of as text.
            dataGridView1.Sort(dataGridView1.Columns["dgv_ItemSKU_Long"], ListSortDirection.Ascending);

        }
    }
}
