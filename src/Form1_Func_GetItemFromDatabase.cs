/*
 * Turns a scanned or typed SKU into one or more till rows. GetItemFromDatabase reads the SKU box
 * and the quantity and discount controls, and calls AddItemToTill for the SKU. It then calls
 * AddItemToTill again for each companion entry collected in sellItemsWithSKU, resets the inputs
 * and recalculates the totals. AddItemToTill queries the item, asks about low stock and open
 * layaways, and reserves the order row. It then copies matching columns and prices the line
 * through the discount timetable and then the clerk's discount. DiscountedPrice applies that last
 * step and never returns less than zero.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Looks up the SKU in the SKU/tendered box and adds it to the order with the quantity and
        /// discount entered beside it (negative quantity in refund mode). Items listed in its
        /// SellWithSKUList ("SKU|SKU*Percent") are added after it. An unknown SKU is reported.
        /// </summary>
        public void GetItemFromDatabase(int mode)
        {
            // An empty box does nothing and shows no message.
            string sku = txb_SKUTendered.Text.Trim();

            if (sku == "")
            {
                return;
            }

            // The Refund button turns light green in refund mode, so quantity 2 becomes -2 there.
            int quantity = Convert.ToInt32(numericUpDown_Quantity.Value) * (btn_Refund.BackColor == Color.LightGreen ? -1 : 1);
            // The discount button's caption decides whether the entered discount is a percent or a
            // currency amount.
            bool percentDiscount = (btn_Discount.Text == "Discount %");

            sellItemsWithSKU.Clear();

            // If the main SKU fails, no companions are added and the text stays selected, so the
            // next scan replaces it.
            if (!AddItemToTill(sku, quantity, numericUpDown_POSDiscount.Value, percentDiscount))
            {
                txb_SKUTendered.Focus();
                txb_SKUTendered.SelectAll();
                return;
            }

            // Items sold along with this one, each with its own percent off after '*'.
            foreach (string entry in sellItemsWithSKU.ToArray())
            {
                // An entry "B12*25" adds B12 at 25 percent off with the same quantity, and an
                // entry without '*' gets no discount. A failed companion does not stop the others.
                // The companions' own SellWithSKUList entries are collected into the list during
                // this loop but are cleared afterwards without being sold, because the loop runs
                // over a snapshot.
                string[] skuPercent = entry.Split('*');
                AddItemToTill(skuPercent[0].Trim(), quantity, (skuPercent.Length > 1) ? Convert.ToDecimal(skuPercent[1]) : 0M, true);
            }
            sellItemsWithSKU.Clear();

            txb_SKUTendered.Text = "";
            numericUpDown_Quantity.Value = 1;
            // With "discount all items" checked, the discount stays for the next scan.
            if (!checkBox_DiscountAllItems.Checked)
            {
                numericUpDown_POSDiscount.Value = 0;
            }

            calculateOrderTotals();
            txb_SKUTendered.Focus();
        }

        /// <summary>
        /// Adds one Items row to the till. Returns false when the SKU is not found or no order
        /// number could be reserved.
        /// </summary>
        private bool AddItemToTill(string sku, int quantity, decimal discount, bool percentDiscount)
        {
            DataTable myDT_Item = new DataTable();

            try
            {
                using (SqlConnection myConnection = new SqlConnection(dbConnectionString))
                {
                    // OnLayaway counts the layaway lines for this item whose layaway has no
                    // OrderID yet.
                    SqlCommand myCommand = new SqlCommand("SELECT Items.*, DiscountTimetables.DiscountTimetable, " +
                        "(SELECT COUNT(*) FROM LayawayItems JOIN Layaways ON LayawayItems.LayawayID=Layaways.LayawayID " +
                        "WHERE LayawayItems.OriginalItemID=Items.ItemID AND Layaways.OrderID IS NULL) AS OnLayaway FROM Items " +
                        "LEFT JOIN DiscountTimetables ON Items.DiscountTimetableID=DiscountTimetables.DiscountTimetableID " +
                        "WHERE ItemSKU=@ItemSKU", myConnection);
                    myCommand.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = sku;
                    SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
                    myAdapter.Fill(myDT_Item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
                return false;
            }

            if (myDT_Item.Rows.Count == 0)
            {
                MessageBox.Show("SKU '" + sku + "' was not found.     ", "Item Not Found", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // Only the first row is used if several items share the SKU.
            DataRow item = myDT_Item.Rows[0];

            // The prompt runs only for a positive quantity when the option is set, the stock count
            // is known and lower than the quantity. Any answer other than Yes adds nothing.
            if (quantity > 0 && Convert.ToBoolean(myDT_Options.Rows[0]["NoStockCheck"]) && item["ItemQuantity"] != DBNull.Value && Convert.ToInt32(item["ItemQuantity"]) < quantity &&
                MessageBox.Show("'" + item["ItemName"].ToString() + "' is out of stock (quantity " + item["ItemQuantity"].ToString() + ").\n\nSell it anyway?     ",
                    "Out of Stock", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }

            if (Convert.ToBoolean(myDT_Options.Rows[0]["POSItemOnLayawayCheck"]) && Convert.ToInt32(item["OnLayaway"]) > 0 &&
                MessageBox.Show("'" + item["ItemName"].ToString() + "' is on a layaway.\n\nSell it anyway?     ",
                    "Item on Layaway", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return false;
            }

            // A layaway being created or edited (layawayDueDate set) reserves no order, as its cancel deletes none.
            if (layawayDueDate == null)
            {
                // No row is added when orderID stays 0.
                CreateNewRowInOrdersTable();
                if (orderID == 0)
                {
                    return false;
                }
            }

            DataRow myRow = myDataTableTill.NewRow();

            CopyMatchingColumns(item, myRow);

            // Missing values get defaults here, because the later Convert.ToBoolean and
            // Convert.ToDecimal calls would fail on DBNull.
            foreach (string column in new string[] { "ConsignorSharePercent", "ConsignorShareCurrency", "StoreBuyerFeePercent", "ItemCost", "ConsignorSupplierID" })
            {
                if (myRow[column] == DBNull.Value) myRow[column] = 0;
            }
            if (myRow["IsSupplierItem"] == DBNull.Value) myRow["IsSupplierItem"] = false;
            if (myRow["ItemNonDiscountable"] == DBNull.Value) myRow["ItemNonDiscountable"] = false;
            if (myRow["ItemTaxable"] == DBNull.Value) myRow["ItemTaxable"] = "";

            decimal originalPrice = Convert.ToDecimal(item["ItemPrice"]);
            decimal price = originalPrice;

            // The Original columns keep the values from before the discounts and the ownership
            // change below.
            myRow["OriginalItemID"] = item["ItemID"];
            myRow["OriginalItemPrice"] = originalPrice;
            myRow["OriginalItemTaxable"] = myRow["ItemTaxable"];
            myRow["OriginalConsignorSharePercent"] = myRow["ConsignorSharePercent"];
            myRow["OriginalConsignorShareCurrency"] = myRow["ConsignorShareCurrency"];
            myRow["OriginalStoreBuyerFeePercent"] = myRow["StoreBuyerFeePercent"];
            myRow["QuantityNow"] = item["ItemQuantity"];
            myRow["ItemQuantitySold"] = quantity;

            if (!Convert.ToBoolean(myRow["ItemNonDiscountable"]))
            {
                int timeTableConsignorPercent;
                // The price goes in and comes back out: the timetable returns the reduced price
                // and any consignor percent it sets.
                new Class_SaleDiscounting().DiscountedPrice(originalPrice, price,
                    (item["ItemAddedDate"] == DBNull.Value) ? DateTime.Today : Convert.ToDateTime(item["ItemAddedDate"]),
                    (item["Category1ID"] == DBNull.Value) ? 0 : Convert.ToInt64(item["Category1ID"]),
                    (item["Category2ID"] == DBNull.Value) ? 0 : Convert.ToInt64(item["Category2ID"]),
                    (item["Category3ID"] == DBNull.Value) ? 0 : Convert.ToInt64(item["Category3ID"]),
                    item["DiscountTimetable"].ToString(), out price, out timeTableConsignorPercent);

                // The timetable's percent replaces the consignor share only when it is above zero
                // and only for consigned items.
                if (timeTableConsignorPercent > 0 && !Convert.ToBoolean(myRow["IsSupplierItem"]))
                {
                    myRow["ConsignorSharePercent"] = timeTableConsignorPercent;
                }

                // The clerk's discount comes off the price after the timetable discount.
                price = DiscountedPrice(price, discount, percentDiscount);
            }

            // A 'Store Property' item on sale longer than the option's days is sold as the store's.
            if (Convert.ToBoolean(myDT_Options.Rows[0]["ChangeItemOwnershipPOS_Activate"]) && !Convert.ToBoolean(myRow["IsSupplierItem"]) &&
                item["ItemNotSoldResult"].ToString() == "Store Property" && item["ItemAddedDate"] != DBNull.Value &&
                (DateTime.Today - Convert.ToDateTime(item["ItemAddedDate"])).Days > Convert.ToInt32(myDT_Options.Rows[0]["ChangeItemOwnershipPOS_Days"]))
            {
                myRow["IsSupplierItem"] = true;
                myRow["ConsignorSharePercent"] = 0;
                myRow["ConsignorShareCurrency"] = 0;
                myRow["StoreBuyerFeePercent"] = 0;
            }

            myRow["ItemPrice"] = price;

            if (item["SellWithSKUList"] != DBNull.Value && item["SellWithSKUList"].ToString().Trim() != "")
            {
                // The entries are only collected here; GetItemFromDatabase adds them after this
                // row.
                sellItemsWithSKU.AddRange(item["SellWithSKUList"].ToString().Split('|'));
            }

            // The row is added last, so every earlier false return leaves the till unchanged.
            myDataTableTill.Rows.Add(myRow);
            return true;
        }

        // Columns with the same name in the source and the till are copied as they are.
        private void CopyMatchingColumns(DataRow source, DataRow tillRow)
        {
            foreach (DataColumn column in myDataTableTill.Columns)
            {
                // Read-only till columns are skipped, and till columns missing from the source
                // keep their defaults.
                if (source.Table.Columns.Contains(column.ColumnName) && !column.ReadOnly)
                {
                    tillRow[column] = source[column.ColumnName];
                }
            }
        }

        /// <summary>
        /// A percent or currency discount off one price, never below zero.
        /// </summary>
        private decimal DiscountedPrice(decimal price, decimal discount, bool percentDiscount)
        {
            // A discount of zero or less leaves the price unchanged.
            if (discount <= 0)
            {
                return price;
            }

            // For example, 19.99 at 15 percent gives 2.9985, which rounds to 3.00 and leaves
            // 16.99. A currency discount of 5 off 3.00 gives -2.00, which becomes 0.
            decimal newPrice = percentDiscount ? price - Math.Round(price * discount / 100, 2, MidpointRounding.AwayFromZero) : price - discount;
            return (newPrice < 0) ? 0 : newPrice;
        }
    }
}
