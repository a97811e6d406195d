using System;
using System.Data;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds a consignor's monthly or yearly membership fee to the order (a refund line when
        /// isRefund). A payment is linked to the consignor and the year (yearly) or year and
        /// month (monthly, "yyyy" + "m"); funds the consignor has banked pay part of it from the
        /// consignor's account.
        /// </summary>
        public void AddMembershipPaymentToPOS(string kind, bool isRefund, string amount, string taxes, string consignorSupplierID, string consignorName, string year, string month, decimal fromFunds)
        {
            CreateNewRowInOrdersTable();
            if (orderID == 0)
            {
                return;
            }

            DataRow myRow = AddNonInventoryRow("Mem. " + kind, kind + " Membership: " + consignorName + " (" + year + ((month != null) ? "/" + month : "") + ")",
                Convert.ToDecimal(amount), isRefund ? -1 : 1, taxes);

            if (!isRefund)
            {
                myRow["MembershipConsignorID"] = consignorSupplierID;
                if (kind == "Monthly")
                    myRow["MembershipYearMonth"] = year + month;
                else
                    myRow["MembershipYear"] = year;
            }

            if (fromFunds > 0 && consignorSupplierID != null)
            {
                billAccountConsignorID = Convert.ToInt64(consignorSupplierID);
                consignorAccount += fromFunds;
                allPaymentsTotal += fromFunds;
            }

            calculateOrderTotals();
            txb_SKUTendered.Focus();
        }
    }
}
