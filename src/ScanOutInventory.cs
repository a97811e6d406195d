/*
 * Takes consigned and retail items out of stock as returns or donations. Each SKU scanned into the
 * text box is looked up and added to the top of a grid, and Submit then updates stock and writes a
 * history row for each accepted grid row. Rows that cannot be taken out are painted red: not
 * found, out of stock, store property, or missing recipient. That colour is the only marker Submit
 * uses to skip them. The retail donation recipient is asked for once and then reused for every
 * later retail item while the form stays open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;



namespace ConsignmentTill
{
    public partial class ScanOutInventory : Form
    {
        // MAIN CONSTRUCTOR
     
        public ScanOutInventory()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;

        }

      
        /// <summary>
        /// Shared by the scan and submit handlers, each of which opens it at its start and closes
        /// it on both its success and error paths.
        /// </summary>
        private SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString);
        /// <summary>
        /// Empty until the first retail item is scanned. Once the donation dialog sets it, the
        /// value is reused for all later retail scans, and nothing in this form resets it.
        /// </summary>
        private string retailDonationRecipient="";

        // FORM LOAD

        private void Form_Load(object sender, EventArgs e)
        {
            // The designer sets TabStop to true; turning it off here keeps Tab presses from moving
            // focus onto the Note link.
            linkLabel_Note.TabStop = false;
        }

        // TEXTBOX_SKU, KEYDOWN

        private void textBox_SKU_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key (key value 13) triggers a lookup; a blank or all-space entry is
            // ignored.
            if (e.KeyValue == 13)
            {
                if (textBox_SKU.Text.Trim() == "") return;

                // turn multiple inventory check

                int multipleReturns = 0;
                // Counts rows already in the grid with the same SKU, red or not, so that repeated
                // scans of one SKU can be checked against its stock quantity below.
                foreach (DataGridViewRow dr in this.dataGridView1.Rows)
                    {
                        if (dr.Cells["ItemSKU"].Value.ToString() == textBox_SKU.Text.Trim())
                            multipleReturns++;
                    }
                    
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    // get db record

                    SqlCommand cmd = new SqlCommand("SELECT ItemAddedDate, ItemSKU, ItemName, ItemExtraInfo, ItemCost, ItemPrice, ItemQuantity, ItemNotSoldResult, IsSupplierItem, Items.ConsignorSupplierID, " + Form1.consignorSupplierName + " AS AccountName, Company " +
                                                   " FROM Items " +
                                                   " JOIN ConsignorsSuppliers ON (Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID) " +
                                                   " WHERE ItemSKU=@ItemSKU", myConnection);
                    cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = textBox_SKU.Text.Trim();
                    myConnection.Open();
                    SqlDataReader dr2 = cmd.ExecuteReader();
                    // Read is called once before HasRows is checked, so only the first matching
                    // row is used.
                    dr2.Read();
                  
                    if (dr2.HasRows)
                    {
                        bool isSupplierItem = Convert.ToBoolean(dr2["IsSupplierItem"]);
                        // ItemQuantity goes through Convert.ToInt16, so a value outside the 16-bit
                        // range throws and lands in the catch below.
                        int itemQuantity = Convert.ToInt16(dr2["ItemQuantity"]);
                        string itemNotSoldResult = dr2["ItemNotSoldResult"].ToString();

                        // Retail items will be intentionally donated... Recipient needs to be chosen first.

                        if (isSupplierItem && retailDonationRecipient == "")
                        {
                            // Opens ChangingForm with formType "DonateInventory" and takes the
                            // recipient from its combo box text only when the dialog returns OK.
                            ChangingForm changingForm = new ChangingForm();
                            changingForm.formType = "DonateInventory";

                            if (changingForm.ShowDialog() == DialogResult.OK)
                                retailDonationRecipient = changingForm.comboBox_DonationRecipientsA.Text.Trim();
                            else
                            {
                                // On cancel, the reader and connection are closed here because
                                // this path returns before the shared cleanup at the end. No row
                                // is added, and the SKU text stays in the box.
                                dr2.Close();
                                myConnection.Close();
                                this.Cursor = Cursors.Default;
                                MessageBox.Show("Donation Recipient is required for Retail Items. ", "Retail Donations",MessageBoxButtons.OK, MessageBoxIcon.Information);
                                textBox_SKU.Focus();
                                return;
                            }
                        }

                        // insert into datagridview

                        dataGridView1.Rows.Insert(0, 1);

                        // out of stock

         if ((itemQuantity <1) || ((itemQuantity-multipleReturns) <1))
                        {
                            // Worked case with ItemQuantity 2: the first two scans of a SKU see 0
                            // and then 1 earlier rows (2-0 and 2-1 are at least 1), so both are
                            // accepted. A third scan sees 2 earlier rows, 2-2=0, and is marked
                            // red. The new row was inserted at index 0, so row 0 is always the
                            // scan just made.
                            dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.Red;
                            dataGridView1["ItemSKU", 0].Value = textBox_SKU.Text.Trim();
                            dataGridView1["ItemName", 0].Value = dr2["ItemName"];
                            dataGridView1["AccountName", 0].Value = dr2["AccountName"];
                            dataGridView1["ItemGoesTo", 0].Value = "OUT-OF-STOCK";
                            
                        }

                        // Store Property

                        else if (((isSupplierItem == false) && (itemNotSoldResult == ("Store Property"))))
                        {
                            // Consigned items whose not-sold result is Store Property get a red
                            // row, so Submit leaves them out.
                            dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.Red;
                            dataGridView1["ItemSKU", 0].Value = textBox_SKU.Text.Trim();
                            dataGridView1["ItemName", 0].Value = dr2["ItemName"];
                            dataGridView1["AccountName", 0].Value = dr2["AccountName"];
                            dataGridView1["ItemGoesTo", 0].Value = "NSR=Store Property";
                            
                        }

                        // good item

                        else
                        {
                            // Accepted rows fill the hidden columns too, because Submit reads the
                            // dates, cost, price, ConsignorSupplierID and the other values from
                            // these grid cells rather than from the database.
                            dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.White;
                            dataGridView1["ItemAddedDate", 0].Value = dr2["ItemAddedDate"];
                            dataGridView1["ItemSKU", 0].Value = dr2["ItemSKU"];
                            dataGridView1["ItemName", 0].Value = dr2["ItemName"];
                            dataGridView1["ItemExtraInfo", 0].Value = dr2["ItemExtraInfo"];
                            dataGridView1["ItemCost", 0].Value = dr2["ItemCost"];
                            dataGridView1["ItemPrice", 0].Value = dr2["ItemPrice"];
                            dataGridView1["ItemName", 0].Value = dr2["ItemName"];
                            dataGridView1["ItemNotSoldResult", 0].Value = dr2["ItemNotSoldResult"];
                            dataGridView1["IsSupplierItem", 0].Value = dr2["IsSupplierItem"];
                            dataGridView1["ConsignorSupplierID", 0].Value = dr2["ConsignorSupplierID"];
                            dataGridView1["AccountName", 0].Value = dr2["AccountName"];

                            // Retail items go to the recipient chosen in the dialog for this form
                            // session.
                            if (isSupplierItem == true)
                                dataGridView1["ItemGoesTo", 0].Value = retailDonationRecipient;

                            if (isSupplierItem == false)
                            {
                                // Consigned items marked Donate Item go to the company from the
                                // joined ConsignorsSuppliers row. Any other not-sold result is
                                // shown as a return to the consignor.
                                if (itemNotSoldResult == "Donate Item")  // if previously specified donate item
                                {
                                    if (dr2["Company"] == System.DBNull.Value) // in case record of organization may have been accidentally deleted
                                    {
                                        // A red row here also keeps the item out of Submit until
                                        // the company is restored and the SKU is scanned again.
                                        dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.Red;
                                        dataGridView1["ItemGoesTo", 0].Value = "Recipient Missing";
                                    }
                                    else
                                        dataGridView1["ItemGoesTo", 0].Value = dr2["Company"];
                                }
                                else 
                                    dataGridView1["ItemGoesTo", 0].Value = "Return to Consignor";
                            }
                        }
                       
                    }

                    // item might not be there, unlikely since from inventory list

                    else
                    {
                        // A red placeholder row keeps the failed scan visible in the list, and
                        // Submit skips it.
                        dataGridView1.Rows.Insert(0, 1);
                        dataGridView1.Rows[0].DefaultCellStyle.BackColor = Color.Red;
                        dataGridView1["ItemSKU", 0].Value = textBox_SKU.Text.Trim();
                        dataGridView1["ItemName", 0].Value = "ITEM NOT FOUND";
                        dataGridView1["AccountName", 0].Value = "ITEM NOT FOUND";
                        dataGridView1["ItemGoesTo", 0].Value = "ITEM NOT FOUND";
                    }

                    dr2.Close();
                    myConnection.Close();

                }

                catch (System.Exception msg)
                {
                    // On any database or conversion error, the connection is closed and the
                    // message shown. Execution then continues to the cleanup below, so the SKU box
                    // is still cleared and refocused.
                    myConnection.Close();
                    MessageBox.Show(msg.Message, "Error!");
                }

                dataGridView1.ClearSelection();
                textBox_SKU.Text = "";
                textBox_SKU.Focus();
                this.Cursor = Cursors.Default;
                
            }
        }

        // BUTTON_SUBMIT

        private void button_Submit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // One connection stays open for the whole batch. The commands below run on it with
                // no transaction, so each row's changes take effect as soon as they execute.
                myConnection.Open();

                // make a list from the rows that are not red-colored since those will be removed from inventory

                List<DataGridViewRow> myRows=new List<DataGridViewRow>();

                // Accepted rows are copied to a list first because the loop below removes each row
                // from the grid after processing it, which cannot be done while enumerating
                // dataGridView1.Rows itself.
                foreach (DataGridViewRow dr in this.dataGridView1.Rows)
	                    {
		                    if (dr.DefaultCellStyle.BackColor != Color.Red)
                                myRows.Add(dr);
	                    }

                // go thru items

                foreach (DataGridViewRow dr in myRows)
                {
                    // get itemQuantity

                    int itemQuantity = 0;
                    // Stock is re-read from the database rather than taken from the grid. A SKU no
                    // longer present leaves itemQuantity at 0.
                    SqlCommand cmd = new SqlCommand("SELECT ItemQuantity FROM Items WHERE ItemSKU=@ItemSKU", myConnection);
                    cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = dr.Cells["ItemSKU"].Value;
                    SqlDataReader dr2 = cmd.ExecuteReader();
                    dr2.Read();
                    if (dr2.HasRows)
                        itemQuantity = Convert.ToInt16(dr2["ItemQuantity"]);
                    dr2.Close();

                    // update inventory

                    if (itemQuantity > 0)
                    {
                        // Runs only when stock is positive; at 0 no update runs, but the history
                        // row below is still written.
                        SqlCommand cmd1 = new SqlCommand("UPDATE Items SET ItemQuantity=ItemQuantity-1 WHERE ItemSKU=@ItemSKU", myConnection);
                        cmd1.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = dr.Cells["ItemSKU"].Value;
                        cmd1.ExecuteNonQuery();
                    }

                    // ready sql submit variables

                    string itemNotSoldResult = dr.Cells["ItemNotSoldResult"].Value.ToString();
                    object itemDonatedTo = DBNull.Value;
                    string Outcome = "Donated";

                    // Outcome starts as Donated with a null recipient. Retail rows and consigned
                    // Donate Item rows record ItemGoesTo as the recipient. Consigned Return Item
                    // rows become Returned with no recipient. Any other not-sold result keeps
                    // Donated with a null recipient.
                    if (Convert.ToBoolean(dr.Cells["IsSupplierItem"].Value) == true)
                        itemDonatedTo = dr.Cells["ItemGoesTo"].Value;
                    else
                        if (itemNotSoldResult == "Donate Item")
                            itemDonatedTo = dr.Cells["ItemGoesTo"].Value;
                        else 
                            if (itemNotSoldResult == "Return Item")
                                Outcome = "Returned";

                    // write stat record

                    SqlCommand cmd2 = new SqlCommand("INSERT INTO UnsoldItems (ItemAddedDate,ItemLeftDate,Outcome,ItemSKU,ItemName,ItemExtraInfo,ItemCost,ItemPrice,ItemQuantity,ItemDonatedTo,IsSupplierItem,ConsignorSupplierID)" +
                    "VALUES (@ItemAddedDate,@ItemLeftDate,@Outcome,@ItemSKU,@ItemName,@ItemExtraInfo,@ItemCost,@ItemPrice,@ItemQuantity,@ItemDonatedTo,@IsSupplierItem,@ConsignorSupplierID)", myConnection);

                    cmd2.Parameters.Add("@ItemAddedDate", SqlDbType.DateTime).Value = dr.Cells["ItemAddedDate"].Value;
                    cmd2.Parameters.Add("@ItemLeftDate", SqlDbType.DateTime).Value = DateTime.Today;
                    cmd2.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = dr.Cells["ItemSKU"].Value;
                    cmd2.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = dr.Cells["ItemName"].Value;
                    cmd2.Parameters.Add("@ItemExtraInfo", SqlDbType.VarChar).Value = dr.Cells["ItemExtraInfo"].Value;
                    cmd2.Parameters.Add("@ItemCost", SqlDbType.Decimal).Value = dr.Cells["ItemCost"].Value;
                    cmd2.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = dr.Cells["ItemPrice"].Value;
                    // Every history row records a quantity of one and today's date as the leaving
                    // date, so scanning one SKU three times writes three rows.
                    cmd2.Parameters.Add("@ItemQuantity", SqlDbType.SmallInt).Value = 1;
                    cmd2.Parameters.Add("@ItemDonatedTo", SqlDbType.VarChar).Value = itemDonatedTo;
                    cmd2.Parameters.Add("@IsSupplierItem", SqlDbType.Bit).Value = dr.Cells["IsSupplierItem"].Value;
                    cmd2.Parameters.Add("@Outcome", SqlDbType.VarChar).Value = Outcome;
                    cmd2.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dr.Cells["ConsignorSupplierID"].Value;

                    cmd2.ExecuteNonQuery();

                    // delete remaining single item from Inventory                    

                    if (itemQuantity == 1)
                    {
                        // Runs when the quantity read before the decrement was 1, meaning the
                        // update just brought it to 0. For example, 3 becomes 2 and the item
                        // stays, while 1 becomes 0 and the item is deleted.
                        SqlCommand cmd3 = new SqlCommand("DELETE FROM Items WHERE ItemSKU=@ItemSKU", myConnection);
                        cmd3.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = dr.Cells["ItemSKU"].Value;
                        cmd3.ExecuteNonQuery();
                    }

                    // remove row

                    dataGridView1.Rows.Remove(dr);

                }
                myConnection.Close();

            }

            catch (Exception msg)
            {
                // If a command fails part way, rows processed before it have already been written
                // and removed from the grid. The failing row and those after it stay listed.
                myConnection.Close();
                MessageBox.Show(msg.Message, "Error!");
            }

            dataGridView1.ClearSelection();
            textBox_SKU.Focus();
            this.Cursor = Cursors.Default;

        } 

        private void linkLabel_Note_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("- Cursor must be in SKU text box for scan to work\n\n- Items are NOT removed from inventory until you click Submit button"
                           +"\n\n- Right-mouse-click on list for option to remove selected items","Return/Donate",MessageBoxButtons.OK,MessageBoxIcon.Information);
            // Focus returns to the SKU box so the next scan is captured.
            textBox_SKU.Focus();
        }

        private void removeSelectedItemsFromListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removing a row only drops it from the list. Scanning writes nothing to the database,
            // so nothing there needs undoing.
            foreach (DataGridViewRow dr in dataGridView1.SelectedRows)
            {
                dataGridView1.Rows.Remove(dr);
            }
            textBox_SKU.Focus();
        }

      
                      
    } // end class

} // end namespace
