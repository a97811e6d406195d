/*
 * Adds a hand-entered item to the till through the QuickSellItem dialog. On OK it makes sure an
 * order row exists, draws the next auto SKU when the dialog's SKU box is read-only, and appends a
 * line built from the dialog values; totals are then recalculated and Sell is highlighted again.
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
        private void QuickSellItem()
        {
            QuickSellItem popQuick = new QuickSellItem(this);

            if (popQuick.ShowDialog() == DialogResult.OK)
            {
                // orderID stays 0 if no order number could be read, and the item is then dropped.
                CreateNewRowInOrdersTable();

                //If NextOrderNumber wasn't read, then quit!!!
                if (orderID == 0)
                {
                    return;
                }

                if (popQuick.txb_ItemSKU.ReadOnly)
                {
                    using (SqlConnection myConnection = new SqlConnection(dbConnectionString))
                    {
                        myConnection.Open();
                        // Increment and read run in one batch on one connection, so the value
                        // returned is the new one: 1041 becomes 1042 and the SKU reads "1042.".
                        string Q = "UPDATE Options SET AutoSKU=AutoSKU +1; SELECT AutoSKU FROM Options";
                        SqlCommand myCommand = new SqlCommand(Q, myConnection);
                        using (SqlDataReader myReader = myCommand.ExecuteReader())
                        {
                            myReader.Read();
                            popQuick.txb_ItemSKU.Text = myReader["AutoSKU"].ToString() + ".";
                        }
                    }
                }

                //Insert a row
                DataRow myRow = myDataTableTill.NewRow();
                myRow["ItemSKU"] = popQuick.txb_ItemSKU.Text.Trim();
                myRow["ItemName"] = popQuick.txb_ItemName.Text;
                myRow["ItemAddedDate"] = DateTime.Today;
                myRow["ItemFinalizeDate"] = popQuick.itemFinalizeDate;
                // Money values go into the row as formatted strings, e.g. 1234.5 becomes
                // "1,234.50".
                myRow["ItemCost"] = popQuick.numericUpDown_ItemCost.Value.ToString("#,0.00");
                myRow["OriginalItemPrice"] = popQuick.numericUpDown_ItemPrice.Value.ToString("#,0.00");
                myRow["ItemPrice"] = popQuick.numericUpDown_ItemPrice.Value.ToString("#,0.00");
                myRow["ItemReorderPoint"] = -1;
                // Refund mode is read from the Refund button's color: highlighted gives quantity
                // −1, anything else a sale of 1.
                myRow["ItemQuantitySold"] = (btn_Refund.BackColor == Color.LightGreen ? -1 : 1);
                myRow["OriginalItemTaxable"] = popQuick.taxable;
                myRow["ItemTaxable"] = popQuick.taxable;
                myRow["ConsignorSharePercent"] = popQuick.numericUpDown_ConsignorSharePercent.Value;
                myRow["ConsignorShareCurrency"] = popQuick.numericUpDown_ConsignorShareCurrency.Value.ToString("#,0.00");
                myRow["StoreBuyerFeePercent"] = popQuick.numericUpDown_StoreBuyerFeePercent.Value;
                myRow["IsSupplierItem"] = popQuick.isSupplier;
                myRow["ItemNonDiscountable"] = false;
                myRow["ConsignorSupplierID"] = popQuick.consignorSupplierID;

                myDataTableTill.Rows.Add(myRow);
            }

            popQuick.Dispose();
            // Runs on OK and Cancel alike, so the Sell highlight is restored even when nothing was
            // added.
            calculateOrderTotals();

            btn_Sell.BackColor = Color.LightGreen;
            btn_Refund.BackColor = System.Drawing.SystemColors.MenuBar;
        }
    }
}
