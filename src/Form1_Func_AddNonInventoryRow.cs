using System;
using System.Data;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// A till line that is no inventory item (layaway payment, membership fee, refund): the
        /// store's own, not discountable, with no stock to lower.
        /// </summary>
        private DataRow AddNonInventoryRow(string sku, string name, decimal price, int quantity, string taxable)
        {
            DataRow myRow = myDataTableTill.NewRow();
            myRow["ItemSKU"] = sku;
            myRow["ItemName"] = name;
            myRow["ItemAddedDate"] = DateTime.Today;
            myRow["ItemFinalizeDate"] = DateTime.Today;
            myRow["ItemCost"] = 0M;
            myRow["OriginalItemPrice"] = price;
            myRow["ItemPrice"] = price;
            myRow["ItemReorderPoint"] = -1;
            myRow["ItemQuantitySold"] = quantity;
            myRow["OriginalItemTaxable"] = taxable;
            myRow["ItemTaxable"] = taxable;
            myRow["StoreBuyerFeePercent"] = 0;
            myRow["ConsignorSharePercent"] = 0;
            myRow["ConsignorShareCurrency"] = 0M;
            myRow["IsSupplierItem"] = true;
            myRow["ItemNonDiscountable"] = true;
            myRow["ConsignorSupplierID"] = 0;
            myDataTableTill.Rows.Add(myRow);
            return myRow;
        }
    }
}
