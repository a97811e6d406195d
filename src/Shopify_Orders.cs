/*
 * Fetches the orders created in a date range from a Shopify store's admin API and turns a chosen
 * one into a sale on the main till form. Two tables hold all the shared state: Retrieve fills
 * myDT_Orders and keeps each order's line_items JSON in SoldItemsData, then every change of
 * current order parses that JSON into myDT_Sales and checks each SKU against the Items table,
 * tinting lines with no match. A double-click lets the user replace a missing SKU with one that
 * exists. The create button runs only when every line is matched; it copies the lines into Form1's
 * till table, recalculates totals and disables Form1's payment buttons. Load must build both
 * tables' columns before the first Retrieve runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;

namespace ConsignmentTill
{
    public partial class Shopify_Orders : Form
    {
        //MEMBERS

        private System.Data.DataTable myDT_Orders = new DataTable();
        /// <summary>
        /// Holds only the current order's lines; the FoundSKU flag is written by the selection and
        /// double-click handlers and read by the create button.
        /// </summary>
        private System.Data.DataTable myDT_Sales = new DataTable();
        /// <summary>
        /// The main till form; the create button writes into its order, till table, totals and
        /// payment buttons.
        /// </summary>
        private Form1 myForm1;

        public Shopify_Orders(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void Shopify_Orders_Load(object sender, EventArgs e)
        {
            // Without this the grid would add a column for every table column, including the raw
            // SoldItemsData JSON; the designer columns bind by DataPropertyName instead.
            dataGridView_Orders.AutoGenerateColumns = false;

            // These names must match the designer columns' DataPropertyName values and the keys
            // used when rows are filled.
            myDT_Orders.Columns.Add("OrderNumber", typeof(string));
            myDT_Orders.Columns.Add("OrderDate", typeof(string));
            myDT_Orders.Columns.Add("OrderNote", typeof(string));
            // The three money columns are decimal so that the grid's N2 cell format applies to
            // them.
            myDT_Orders.Columns.Add("OrderSubtotal", typeof(decimal));
            myDT_Orders.Columns.Add("TotalTax", typeof(decimal));
            myDT_Orders.Columns.Add("OrderTotal", typeof(decimal));
            myDT_Orders.Columns.Add("FinancialStatus", typeof(string));
            // Keeps each order's lines as JSON so that choosing another order needs no further
            // request.
            myDT_Orders.Columns.Add("SoldItemsData", typeof(string));

            dataGridView_Orders.DataSource = myDT_Orders;

            myDT_Sales.Columns.Add("Name", typeof(string));
            myDT_Sales.Columns.Add("Quantity", typeof(int));
            myDT_Sales.Columns.Add("Price", typeof(decimal));
            myDT_Sales.Columns.Add("SKU", typeof(string));
            // Starts true for each line and is set false when its SKU is not in Items.
            myDT_Sales.Columns.Add("FoundSKU", typeof(bool));
            myDT_Sales.Columns.Add("Vendor", typeof(string));

            dataGridView_SoldItems.DataSource = myDT_Sales;

            // Runs one retrieve as soon as the form opens, using whatever dates the pickers hold
            // at that point.
            button_Retrieve_Click(null, null);
        }

        private void button_Retrieve_Click(object sender, EventArgs e)
        {
            // Both tables are emptied first, so every early return below leaves both grids empty.
            myDT_Orders.Clear();
            myDT_Sales.Clear();

            // Reads row 0 of the options table, so that row must exist; a blank stored password
            // stops here before any request is made.
            if (Form1.myDT_Options.Rows[0]["ShopifyStorePassword"].ToString() == "")
            {
                MessageBox.Show("Shopify password is missing in Options.", "Shopify Integration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The decrypted value is sent below as the X-Shopify-Access-Token header.
            string password = new Class_Cryption().Decrypt(Form1.myDT_Options.Rows[0]["ShopifyStorePassword"].ToString(), "");
            // "s" gives the local time with no offset, as in yyyy-MM-ddT00:00:00, and "zzz"
            // appends the local offset, e.g. -05:00, so the API gets a full ISO 8601 timestamp.
            string startDateTime = dateTimePicker_StartDate.Value.Date.ToString("s") + dateTimePicker_StartDate.Value.Date.ToString("zzz");
            // Midnight after the end day minus one second is 23:59:59 on the end day, so the whole
            // end day is included.
            string endDateTime = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1).ToString("s") + dateTimePicker_EndDate.Value.Date.ToString("zzz");
            // Escaping matters for the offset: an unescaped "+05:00" would have its plus read as a
            // space in the query string.
            string url = Form1.myDT_Options.Rows[0]["ShopifyStoreURL"].ToString() + "/admin/orders.json?created_at_min=" + Uri.EscapeDataString(startDateTime) + "&created_at_max=" + Uri.EscapeDataString(endDateTime);

            // Every exit path after this line puts the cursor back.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                using (var client = new HttpClient())
                {
                    var request = new HttpRequestMessage(HttpMethod.Get, new Uri(url));
                    request.Headers.Add("X-Shopify-Access-Token", password);
                    request.Headers.Add("Cache-Control", "no-cache");

                    // Wait returns false after 30 seconds instead of throwing; Result then waits
                    // for the task itself, and an exception from the request reaches the catch
                    // below.
                    var response = client.SendAsync(request);
                    response.Wait(30000);

                    var httpResponse = response.Result;

                    // Any non-2xx status, such as a rejected token, gets this one generic message,
                    // and the body is not read.
                    if (!httpResponse.IsSuccessStatusCode)
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("HTTP response was not successful.", "HTTP Response", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    var content = httpResponse.Content.ReadAsStringAsync();
                    content.Wait(30000);

                    var stringResult = content.Result;

                    if (string.IsNullOrEmpty(stringResult))
                    {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show("Unable to retrieve response from server.", "Server Response", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // If the JSON has no "orders" array, the foreach below throws and the catch
                    // shows the message.
                    var result = JObject.Parse(stringResult);

                    foreach (JToken order in result["orders"])
                    {
                        DataRow newRow = myDT_Orders.NewRow();

                        // Each value is converted to its column's type when assigned, so a money
                        // value that is not a number throws into the catch, keeping the orders
                        // added before it.
                        newRow["OrderNumber"] = order["order_number"];
                        newRow["OrderDate"] = order["created_at"];
                        newRow["OrderNote"] = order["note"];
                        newRow["OrderSubtotal"] = order["subtotal_price"];
                        newRow["TotalTax"] = order["total_tax"];
                        newRow["OrderTotal"] = order["total_price"]; 
                        newRow["FinancialStatus"] = order["financial_status"];
                        // line_items is a JSON array, which JObject.Parse would reject, so it is
                        // wrapped in an object under the same key.
                        newRow["SoldItemsData"] = "{\"line_items\": " + order["line_items"].ToString() + "}";

                        myDT_Orders.Rows.Add(newRow);
                    }

                    // Mono makes no row of the bound grid current and sizes its columns before the values are in (leaving
                    // out any cell padding), so the first order is made current, showing its lines, and the columns sized here.
                    if (dataGridView_Orders.Rows.Count > 0) dataGridView_Orders.CurrentCell = dataGridView_Orders.Rows[0].Cells[0];
                    dataGridView_Orders.AutoResizeColumns();

                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                // Shows the message of whatever failed, whether the request, the timeout or the
                // JSON parsing.
                MessageBox.Show(ex.Message, "Error");
            }
        }
        
        /// <summary>
        /// Creates a new till order in Form1 from the selected Shopify order. Each line's SKU is
        /// looked up again in Items, and its stored item data is combined with the price and
        /// quantity from Shopify. Totals are then recalculated and Form1's payment buttons are
        /// disabled.
        /// </summary>
        private void button_CreateOrderInConsignTill_Click(object sender, EventArgs e)
        {
            // With full-row selection and MultiSelect off, at most one order can be selected.
            if (dataGridView_Orders.SelectedRows.Count == 0)
            {
                MessageBox.Show("No order selected.", "Shopify Orders", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // One unmatched line blocks the whole order; an order with no lines passes this check.
            foreach (DataRow row in myDT_Sales.Rows)
            {
                if (!Convert.ToBoolean(row["FoundSKU"]))
                {
                    MessageBox.Show("Highlighted rows (SKU) are not found in database.\nDouble-click on highlighted row to fix.", "Shopify Sales", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            this.Cursor = Cursors.WaitCursor;

            string soldItemsData = ((DataRowView)dataGridView_Orders.CurrentRow.DataBoundItem).Row["SoldItemsData"].ToString();
            JObject shopifySoldItems = JObject.Parse(soldItemsData);

            Dictionary<string, bool> dicPaymentButtonStatusOriginally = new Dictionary<string, bool>();

            dicPaymentButtonStatusOriginally.Add("debit", myForm1.btn_Debit.Enabled);
            dicPaymentButtonStatusOriginally.Add("credit", myForm1.btn_Credit.Enabled);
            dicPaymentButtonStatusOriginally.Add("gift", myForm1.btn_GiftCard.Enabled);
            dicPaymentButtonStatusOriginally.Add("coupon", myForm1.btn_Coupon.Enabled);
            dicPaymentButtonStatusOriginally.Add("consignor", myForm1.btn_ConsignorAccount.Enabled);
            dicPaymentButtonStatusOriginally.Add("customer", myForm1.btn_CustomerAccount.Enabled);
            dicPaymentButtonStatusOriginally.Add("cash", myForm1.btn_Cash.Enabled);

            try
            {
                // The code treats an orderID of 0 after this call as no order created and stops,
                // leaving the buttons unchanged.
                myForm1.CreateNewRowInOrdersTable();

                if (Form1.orderID == 0)
                {
                    this.Cursor = Cursors.Default;
                    return;
                }

                foreach (DataRow row in myDT_Sales.Rows)
                {
                    // Each line opens its own connection, which is closed when the using block
                    // ends.
                    using (SqlConnection sqlConnection = new SqlConnection(Form1.dbConnectionString))
                    {
                        sqlConnection.Open();

                        SqlCommand cmd = new SqlCommand("SELECT * FROM Items WHERE ItemSKU=@ItemSKU", sqlConnection);
                        cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = row["SKU"];

                        using (SqlDataReader sqlDataReader = cmd.ExecuteReader())
                        {
                            // HasRows only says that the query returned rows; if several rows
                            // share the SKU, only the first is used, and a SKU that no longer
                            // exists is skipped without a message.
                            sqlDataReader.Read();

                            if (sqlDataReader.HasRows)
                            {
                                DataRow tillDTRow = Form1.myDataTableTill.NewRow();
                                tillDTRow["ItemSKU"] = sqlDataReader["ItemSKU"];
                                tillDTRow["ItemName"] = sqlDataReader["ItemName"];
                                tillDTRow["ItemAddedDate"] = sqlDataReader["ItemAddedDate"];
                                tillDTRow["ItemFinalizeDate"] = sqlDataReader["ItemFinalizeDate"];
                                tillDTRow["ItemCost"] = sqlDataReader["ItemCost"];
                                tillDTRow["OriginalItemPrice"] = sqlDataReader["ItemPrice"];
                                // The till charges the Shopify sale price while OriginalItemPrice
                                // keeps the stored price, so the two can differ; quantity also
                                // comes from Shopify.
                                tillDTRow["ItemPrice"] = row["Price"];
                                tillDTRow["ItemReorderPoint"] = sqlDataReader["ItemReorderPoint"];
                                tillDTRow["ItemQuantitySold"] = row["Quantity"];
                                tillDTRow["OriginalItemTaxable"] = sqlDataReader["ItemTaxable"];
                                tillDTRow["ItemTaxable"] = sqlDataReader["ItemTaxable"];
                                tillDTRow["ConsignorSharePercent"] = sqlDataReader["ConsignorSharePercent"];
                                tillDTRow["ConsignorShareCurrency"] = sqlDataReader["ConsignorShareCurrency"];
                                tillDTRow["StoreBuyerFeePercent"] = sqlDataReader["StoreBuyerFeePercent"];
                                tillDTRow["IsSupplierItem"] = sqlDataReader["IsSupplierItem"];
                                tillDTRow["ItemNonDiscountable"] = false;
                                tillDTRow["ConsignorSupplierID"] = sqlDataReader["ConsignorSupplierID"];
                                // As on the till's own rows, so that the sale takes the item from stock.
                                tillDTRow["OriginalItemID"] = sqlDataReader["ItemID"];
                                tillDTRow["QuantityNow"] = sqlDataReader["ItemQuantity"];
                                tillDTRow["OriginalConsignorSharePercent"] = sqlDataReader["ConsignorSharePercent"];
                                tillDTRow["OriginalConsignorShareCurrency"] = sqlDataReader["ConsignorShareCurrency"];
                                tillDTRow["OriginalStoreBuyerFeePercent"] = sqlDataReader["StoreBuyerFeePercent"];

                                Form1.myDataTableTill.Rows.Add(tillDTRow);
                            }
                        }
                    }
                }

                // Totals are computed once, after every line is in the till table.
                myForm1.calculateOrderTotals();
            }
            catch (Exception ex)
            {
                // A failure partway through leaves the lines added so far in the till table, and
                // the button check below still runs.
                MessageBox.Show(ex.Message, "Error!");
            }

            // Checks the whole till table, not only the lines just added, so any row there
            // disables the payment buttons.
            if(Form1.myDataTableTill.Rows.Count > 0)
            {
                myForm1.dicPaymentButtonStatusOriginally = dicPaymentButtonStatusOriginally;

                myForm1.btn_Debit.Enabled = false;
                myForm1.btn_Credit.Enabled = false;
                myForm1.btn_GiftCard.Enabled = false;
                myForm1.btn_Coupon.Enabled = false;
                myForm1.btn_ConsignorAccount.Enabled = false;
                myForm1.btn_CustomerAccount.Enabled = false;
                myForm1.btn_Cash.Enabled = false;
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lets the user replace the SKU of an unmatched line with one that exists in Items.
        /// </summary>
        private void dataGridView_SoldItems_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            // A negative row index means the header row was double-clicked.
            if (e.RowIndex < 0)
                return;

            ChangingForm changingForm = new ChangingForm();
            changingForm.formType = "SKU_Shopify";

            if (changingForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if(changingForm.textBox_SKU.Text.Trim() == "")
                {
                    MessageBox.Show("No SKU supplied.", "SKU", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                try
                {
                    using (SqlConnection sqlConnection = new SqlConnection(Form1.dbConnectionString))
                    {
                        sqlConnection.Open();

                        // The new SKU is accepted only if Items contains it.
                        SqlCommand cmd = new SqlCommand("SELECT ItemSKU FROM Items WHERE ItemSKU=@ItemSKU", sqlConnection);
                        cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = changingForm.textBox_SKU.Text.Trim();

                        using (SqlDataReader sqlDataReader = cmd.ExecuteReader())
                        {
                            sqlDataReader.Read();

                            if (sqlDataReader.HasRows)
                            {
                                ((DataRowView)dataGridView_SoldItems.CurrentRow.DataBoundItem).Row["FoundSKU"] = true;
                                ((DataRowView)dataGridView_SoldItems.CurrentRow.DataBoundItem).Row["SKU"] = changingForm.textBox_SKU.Text.Trim();

                                // Removes the yellow tint so the line no longer appears unmatched;
                                // the double-clicked row is the current row.
                                dataGridView_SoldItems.CurrentRow.DefaultCellStyle.BackColor = SystemColors.Window;
                            }
                            else
                            {
                                // The line keeps FoundSKU false, so the create button remains
                                // blocked.
                                MessageBox.Show("SKU not found in ConsignTill.", "No Such SKU", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
            }
        }

        private void dataGridView_Orders_SelectionChanged(object sender, EventArgs e)
        {
            // Sold lines are rebuilt on every selection change, including when Retrieve clears the
            // orders. Mono's grid also clears its selection while the closing form is disposed.
            myDT_Sales.Clear();

            if (dataGridView_Orders.CurrentRow == null || Disposing)
                return;

            // The grid is bound to a DataTable, so each row's bound item is a DataRowView over the
            // order's DataRow.
            var soldItemsData = ((DataRowView)dataGridView_Orders.CurrentRow.DataBoundItem).Row;

            // Collects misses across all lines so that one message is shown after the loop instead
            // of one per line.
            var allHighlighted_AreReadyToGo = true;

            try
            {
                JObject shopifySoldItems = JObject.Parse(soldItemsData["SoldItemsData"].ToString());

                foreach (JToken line_item in shopifySoldItems["line_items"])
                {
                    DataRow newRow = myDT_Sales.NewRow();

                    newRow["Name"] = line_item["name"];
                    newRow["Quantity"] = line_item["quantity"];
                    newRow["Price"] = line_item["price"];
                    // Every line starts as matched and is set false below only when the lookup
                    // finds nothing.
                    newRow["SKU"] = line_item["sku"].ToString().Trim();
                    newRow["FoundSKU"] = true;
                    newRow["Vendor"] = line_item["vendor"];

                    myDT_Sales.Rows.Add(newRow);

                    // The line just added is the grid's last row, and that index is used to tint
                    // it when its SKU is missing.
                    int index = dataGridView_SoldItems.Rows.Count - 1;

                    using (SqlConnection sqlConnection = new SqlConnection(Form1.dbConnectionString))
                    {
                        sqlConnection.Open();

                        SqlCommand sqlCommand = new SqlCommand("SELECT ItemSKU FROM Items WHERE ItemSKU=@ItemSKU", sqlConnection);
                        sqlCommand.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = line_item["sku"];

                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            sqlDataReader.Read();

                            if(!sqlDataReader.HasRows)
                            {
                                allHighlighted_AreReadyToGo = false;

                                newRow["FoundSKU"] = false;
                                // This pale yellow is the highlight that the messages tell the
                                // user to double-click.
                                dataGridView_SoldItems.Rows[index].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 180);
                            }
                        }
                    }

                    
                }

                // The grid's automatic selection is cleared so that no line looks chosen after a
                // reload. The columns are sized to the lines, which Mono doesn't do itself.
                dataGridView_SoldItems.ClearSelection();
                dataGridView_SoldItems.AutoResizeColumns();

                if (!allHighlighted_AreReadyToGo)
                {
                    MessageBox.Show("Highlighted rows show sales with no SKU matchup.\n\nDouble-click on row to supply correct SKU.", "SKU Lookup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception error)
            {
                // An exception stops the loop, keeping the lines listed before it.
                MessageBox.Show(error.Message, "Error!");
            }
        }
    }
}
