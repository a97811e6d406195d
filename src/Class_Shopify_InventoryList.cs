/*
 * Builds the list of in-stock, Shopify-linked items whose price is currently discounted. The query
 * loads Items with quantity above zero and a ShopifyProductID, joined to their discount timetable,
 * into a DataTable. Null category IDs are then set to 0 and a null timetable to an empty string.
 * Each row's price is passed through Class_SaleDiscounting.DiscountedPrice. Only rows that come
 * out cheaper are kept, with ItemPrice overwritten in the row itself. A query failure shows the
 * error and returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{

    class Class_Shopify_InventoryList
    {


        public List<DataRow> GetInventory()
        {
            List<DataRow> items = new List<DataRow>();
            DataTable dtItems = new DataTable();



            //   ---  Get items from querry  ---
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    // This is an inner JOIN, so items whose DiscountTimetableID has no matching
                    // timetable are never returned, whatever their price.
                    SqlCommand cmd = new SqlCommand("SELECT Items.*, DiscountTimetable   FROM Items   " +
                            "  JOIN DiscountTimetables ON (Items.DiscountTimetableID=DiscountTimetables.DiscountTimetableID)  " +
                            "  WHERE ItemQuantity>0 AND ShopifyProductID IS NOT NULL", conn);     //  05/Dec/2018
                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.SelectCommand = cmd;
                    adapter.Fill(dtItems);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                // Returns the still-empty list, so callers cannot tell a query failure from having
                // no discounted items.
                return items;
            }
            //  --- create the items list ---

            foreach (DataRow row in dtItems.Rows)
            {
                // The nulls are replaced because Convert.ToInt64 below throws on DBNull.
                row["Category1ID"] = row["Category1ID"] == DBNull.Value ? 0 : row["Category1ID"];
                row["Category2ID"] = row["Category2ID"] == DBNull.Value ? 0 : row["Category2ID"];
                row["Category3ID"] = row["Category3ID"] == DBNull.Value ? 0 : row["Category3ID"];

                row["DiscountTimetable"] = row["DiscountTimetable"] == DBNull.Value ? "" : row["DiscountTimetable"];

                //---------------------
                //discounting
                Class_SaleDiscounting DiscountObject = new Class_SaleDiscounting();
                decimal discountedPrice;  //item discounted price
                int discountPercentage;   //item discount percentage

                DiscountObject.DiscountedPrice(Convert.ToDecimal(row["ItemPrice"]),
                                               Convert.ToDecimal(row["ItemPrice"]),      //use itemPrice instead of OrigPrice - 03/2018
                                               Convert.ToDateTime(row["ItemAddedDate"]),
                                               Convert.ToInt64(row["Category1ID"]),
                                               Convert.ToInt64(row["Category2ID"]),
                                               Convert.ToInt64(row["Category3ID"]),
                                               row["DiscountTimetable"].ToString(),
                                               out discountedPrice, out discountPercentage);

                //use the new discounted price
                if (discountedPrice < Convert.ToDecimal(row["ItemPrice"]))    //if it is discounted, add to list
                {
                    // The returned rows still belong to dtItems, so they carry this changed
                    // ItemPrice rather than the stored database price.
                    row["ItemPrice"] = discountedPrice;
                    items.Add(row);
                }
            }
            //--------------------      

            return items;


        }
    }
}
