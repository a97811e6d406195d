using System;
using System.Data;
using System.Globalization;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The finished order for the mailed receipts: table 0 is the order row, with the columns the
        /// Orders table holds (OrderCash is the cash kept, after change), table 1 a copy of the till
        /// rows. Callers add the customer table as table 2.
        /// </summary>
        DataSet LoadOrderDataIntoDataSet()
        {
            DataTable myDT_Order = new DataTable("Orders");
            foreach (string column in new string[] { "OrderSubtotal", "OrderTax1", "OrderTax2", "OrderFinalTotal", "OrderCash", "OrderDebit", "OrderCredit",
                "OrderCustomPT", "OrderGift", "OrderCoupon", "OrderConsignorAccount", "OrderCustomerAccount" })
            {
                myDT_Order.Columns.Add(column, typeof(decimal));
            }
            myDT_Order.Columns.Add("OrderID", typeof(long));
            myDT_Order.Columns.Add("OrderDate", typeof(DateTime));
            myDT_Order.Columns.Add("OrderClerk", typeof(string));
            myDT_Order.Columns.Add("OrderNotes", typeof(string));
            myDT_Order.Columns.Add("CustomerID", typeof(long));
            myDT_Order.Columns.Add("BillAccountConsignorNumber", typeof(string));
            myDT_Order.Columns.Add("CreditDebitTrans", typeof(string));

            // Amounts carry two decimals, as the money columns give them back.
            Func<decimal, decimal> money = amount => decimal.Parse(amount.ToString("0.00", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);

            myDT_Order.Rows.Add(money(subtotal), money(tax1Total), money(tax2Total), money(finalTotal), money(cash - changeOrOwing), money(debit), money(credit),
                money(customPT), money(gift), money(coupon), money(consignorAccount), money(customerAccount),
                orderID, orderDateTime, clerkName, orderNotes, customerID, billAccountConsignorNumber, processorResponceData);

            DataSet ds = new DataSet();
            ds.Tables.Add(myDT_Order);
            ds.Tables.Add(myDataTableTill.Copy());
            return ds;
        }
    }
}
