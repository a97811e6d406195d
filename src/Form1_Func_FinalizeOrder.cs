/*
 * Completes a sale. It first works out the loyalty points earned. Then, inside one SQL
 * transaction, it updates the pending order row, writes a sold-item record for each till row with
 * its recalculated consignor split, books gift card purchases and customer account use as credit
 * adjustments, lowers inventory quantities, updates the customer's points and settles any layaway.
 * Only after the commit does it print receipts, show change due, and queue receipt emails and the
 * Shopify quantity update on background workers. Form fields such as the tender amounts,
 * customerID, orderID and the till table are read throughout, and some are written back
 * (QuantityNow, ItemTaxable, processorResponceData). Any database failure rolls back and clears
 * the form state before printing; later stages each have their own catch, so one failure does not
 * stop the rest.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Microsoft.Reporting.WinForms;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Web;
using System.Security.Cryptography;

namespace ConsignmentTill
{
  public partial class Form1 : Form
 {
   private void FinalizeOrder()
   {
    // The wait cursor is reset on both exits: at the end of the method and in the database error
    // path.
    this.Cursor = Cursors.WaitCursor;

    // Stays zero for walk-in sales (customerID 0) and for non-members when points are
    // members-only. Zero is stored as NULL in LoyaltyPointsGiven.
    int loyaltyPts = 0;

    if (customerID != 0) 
    {
    	bool issueLoyaltyPoints = false;

	    // With the members-only option on, only customers whose Member flag is set earn points.
	    // With it off, every identified customer does.
	    if (Convert.ToBoolean(myDT_Options.Rows[0]["LoyaltyPointsMembersOnly"]))
	    {
	        if (Convert.ToBoolean(myDT_CustomerInfo.Rows[0]["Member"]))
	        {
	            issueLoyaltyPoints = true;
	        }
	    }
        else
        {            
            issueLoyaltyPoints = true;
        }

        if (issueLoyaltyPoints)
	    {
            // Each tier row whose OrderOver is strictly below the net spend (subtotal less coupon
            // and gift) overwrites loyaltyPts, so the last matching row in table order wins.
            // Example: rows 10→1, 50→5, 100→10 with a net spend of 75 give 5; a spend of exactly
            // 50 gives 1.
            foreach (DataRow dataRow in myDT_LoyaltyPointsTable.Rows)
            {
                if (Convert.ToDecimal(dataRow["OrderOver"]) < (subtotal - coupon - gift))
                {
                    loyaltyPts = Convert.ToInt16(dataRow["Points"]);
                }
            }

            // Doubling comes before the store-wide multiplier, so 5 points doubled and then
            // multiplied by 3 give 30.
            if (Convert.ToBoolean(myDT_CustomerInfo.Rows[0]["DoubleLoyaltyPoints"]))
            {
                loyaltyPts = loyaltyPts + loyaltyPts;
            }

            Int16 multiplyLoyaltyBonus = Convert.ToInt16(myDT_Options.Rows[0]["MultiplyLoyaltyPoints"]);
            
            // A multiplier of 0 or 1 leaves the points unchanged.
            if (multiplyLoyaltyBonus > 1) 
	        {
	            loyaltyPts = loyaltyPts * multiplyLoyaltyBonus;
            }
        }
    }

    bool printCreditProgressReport = false;

    // Captured once, so the order, every sold item and the gift card credit adjustments share the
    // same timestamp.
    orderDateTime = DateTime.Now;

    // Declared outside the try so the catch block can reach it for the rollback.
    SqlTransaction transaction = null;

    try
    {
        using (SqlConnection sqlConn = new SqlConnection(dbConnectionString))
        {
            sqlConn.Open();

            SqlCommand command = sqlConn.CreateCommand();
            // Every statement below runs on this one command and transaction. Either all order,
            // item, inventory, customer and layaway changes commit together, or none do.
            transaction = sqlConn.BeginTransaction();

            command.Connection = sqlConn;
            command.Transaction = transaction;

            // Updates the existing order row identified by orderID; no order row is inserted here.
            command.CommandText =
               "UPDATE Orders " +
               "SET " +
               "OrderDate=@OrderDate, " +
               "OrderSubtotal=@OrderSubtotal, " +
               "OrderTax1=@OrderTax1, " +
               "OrderTax2=@OrderTax2, " +
               "OrderFinalTotal=@OrderFinalTotal, " +
               "OrderCash=@OrderCash, " +
               "OrderDebit=@OrderDebit, " +
               "OrderCredit=@OrderCredit, " +
               "OrderCustomPT=@OrderCustomPT, " +
               "OrderGift=@OrderGift, " +
               "OrderCoupon=@OrderCoupon, " +
               "OrderConsignorAccount=@OrderConsignorAccount, " +
               "OrderCustomerAccount=@OrderCustomerAccount, " +
               "OrderNotes=@OrderNotes, " +
               "OrderClerk=@OrderClerk, " +
               "CustomerID=@CustomerID, " +
               "OrderOnAccountConsignorID=@OrderOnAccountConsignorID, " +
               "CreditDebitTrans=@CreditDebitTrans, " +
               "TillName=@TillName, " +
               "LoyaltyPointsGiven=@LoyaltyPointsGiven, " +

               "StoreID=@StoreID, " +

               "OnAccountBonusPercent=@OnAccountBonusPercent " +

               "WHERE " +
               "OrderID=@OrderID";

            command.Parameters.Add("@OrderDate", SqlDbType.DateTime).Value = orderDateTime;
            command.Parameters.Add("@OrderSubtotal", SqlDbType.Decimal).Value = subtotal.ToString("#,0.00");
            command.Parameters.Add("@OrderTax1", SqlDbType.Decimal).Value = tax1Total.ToString("#,0.00");
            command.Parameters.Add("@OrderTax2", SqlDbType.Decimal).Value = tax2Total.ToString("#,0.00");
            command.Parameters.Add("@OrderFinalTotal", SqlDbType.Decimal).Value = finalTotal.ToString("#,0.00");
            // Stores the cash actually kept: cash tendered minus change handed back. For example,
            // 50.00 tendered with 12.30 change records 37.70.
            command.Parameters.Add("@OrderCash", SqlDbType.Decimal).Value = (cash - changeOrOwing).ToString("#,0.00");
            command.Parameters.Add("@OrderDebit", SqlDbType.Decimal).Value = debit.ToString("#,0.00");
            command.Parameters.Add("@OrderCredit", SqlDbType.Decimal).Value = credit.ToString("#,0.00");
            command.Parameters.Add("@OrderCustomPT", SqlDbType.Decimal).Value = customPT.ToString("#,0.00");
            command.Parameters.Add("@OrderGift", SqlDbType.Decimal).Value = gift.ToString("#,0.00");
            command.Parameters.Add("@OrderCoupon", SqlDbType.Decimal).Value = coupon.ToString("#,0.00");
            command.Parameters.Add("@OrderConsignorAccount", SqlDbType.Decimal).Value = consignorAccount.ToString("#,0.00");
            command.Parameters.Add("@OrderCustomerAccount", SqlDbType.Decimal).Value = customerAccount.ToString("#,0.00");
            // Empty notes, clerk name and processor data are stored as NULL rather than empty
            // strings; zero customer and consignor IDs and zero points are likewise stored as
            // NULL.
            command.Parameters.Add("@OrderNotes", SqlDbType.VarChar).Value = (orderNotes.Length > 0) ? orderNotes : (object)DBNull.Value;
            command.Parameters.Add("@OrderClerk", SqlDbType.VarChar).Value = (clerkName.Length > 0) ? clerkName : (object)DBNull.Value;
            command.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = (customerID != 0) ? customerID.ToString() : (object)DBNull.Value;
            command.Parameters.Add("@OrderOnAccountConsignorID", SqlDbType.BigInt).Value = (billAccountConsignorID != 0) ? billAccountConsignorID.ToString() : (object)DBNull.Value;
            command.Parameters.Add("@CreditDebitTrans", SqlDbType.VarChar).Value = (processorResponceData.Length > 0) ? processorResponceData : (object)DBNull.Value;
            command.Parameters.Add("@TillName", SqlDbType.VarChar).Value = Environment.MachineName;
            command.Parameters.Add("@LoyaltyPointsGiven", SqlDbType.Int).Value = (loyaltyPts != 0) ? loyaltyPts.ToString() : (object)DBNull.Value;
            command.Parameters.Add("@StoreID", SqlDbType.TinyInt).Value = (storeID != null) ? storeID : (object)DBNull.Value;
            // The bonus percent is recorded only when part of the payment went to a consignor
            // account for a purchase; a quick cash payout (nothing bought) stores zero.
            command.Parameters.Add("@OnAccountBonusPercent", SqlDbType.TinyInt).Value = (consignorAccount != 0M && subtotal != 0M) ? myDT_Options.Rows[0]["OnAccountBonusPercentDefault"] : 0;
            command.Parameters.Add("@OrderID", SqlDbType.BigInt).Value = orderID;

            command.ExecuteNonQuery();
            // Clearing lets the next statement reuse names such as @CustomerID and @OrderID with
            // fresh values on the same command.
            command.Parameters.Clear();

           foreach (DataRow myRow in myDataTableTill.Rows)
            {
             // Stamped on the in-memory row too, so the SoldItems insert and the table copy later
             // handed to the Shopify worker carry the order ID.
             myRow["OrderID"] = orderID;

             // A gift card or certificate row credits its full ItemPrice to the customer in
             // CreditAdjustCustomerID, who can differ from the order's customer. The row then
             // continues to the SoldItems insert like any other item.
             if (Convert.ToInt64(myRow["ConsignorSupplierID"]) == -1) // GIFT CARDS AND CERTIFICATE
             {                
                command.CommandText = 
                  "INSERT INTO CustomerCredit (CustomerID, CreditAdjustReason, CreditAdjustAmount, " +
                  "CreditAdjustDate, Clerk) " +
                  "VALUES(@CustomerID, @CreditAdjustReason, @CreditAdjustAmount, @CreditAdjustDate, @Clerk) ";

                command.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = myRow["CreditAdjustCustomerID"];
               command.Parameters.Add("@CreditAdjustReason", SqlDbType.VarChar).Value = "Gift Card/Cert. Purchase";
               command.Parameters.Add("@CreditAdjustAmount", SqlDbType.Decimal).Value = myRow["ItemPrice"];
                command.Parameters.Add("@CreditAdjustDate", SqlDbType.DateTime).Value = orderDateTime;
                command.Parameters.Add("@Clerk", SqlDbType.VarChar).Value = myRow["CreditAdjustClerk"];

                command.ExecuteNonQuery();
                command.Parameters.Clear();

                // Set if any gift row asks for it; after commit it triggers the credit balance
                // slips.
                if (Convert.ToBoolean(myRow["CreditAdjustPrintCreditBalance"]))
                {
                    printCreditProgressReport = true;                    
                }
             }

              // Tax exemptions chosen at the till are written into ItemTaxable before the insert.
              // With both boxes checked the codes are emptied; otherwise only the matching code is
              // removed, so "T1T2" with only NoTax1 checked becomes "T2".
              if (checkBox_NoTax1.Checked && checkBox_NoTax2.Checked)
                {
                    myRow["ItemTaxable"] = "";
                }
                else
                {
                    if (checkBox_NoTax1.Checked)
                    {
                        myRow["ItemTaxable"] = myRow["ItemTaxable"].ToString().Replace("T1", "");
                    }
                    if (checkBox_NoTax2.Checked)
                    {
                        myRow["ItemTaxable"] = myRow["ItemTaxable"].ToString().Replace("T2", "");
                    }
                }


            decimal originalItemPrice = Convert.ToDecimal(myRow["OriginalItemPrice"]);
            decimal itemPrice = Convert.ToDecimal(myRow["ItemPrice"]);

            bool isSupplierItem = (bool)myRow["IsSupplierItem"];

            // These local values start from the row and can be replaced by generic fees, the
            // card-payment deduction or the currency buyer fee before the insert. The row's own
            // share columns are not changed.
            Int32 consignorSharePercent = Convert.ToInt16(myRow["ConsignorSharePercent"]);
            decimal consignorShareCurrency = Convert.ToDecimal(myRow["ConsignorShareCurrency"]);
            Int16 storeBuyerFeePercent = Convert.ToInt16(myRow["StoreBuyerFeePercent"]);

            // Becomes true only when the currency share below comes from the buyer fee table.
            bool negConsignorShareCurrencyAsBuyerFee = false;

            // Percentage points taken off the consignor share for card payments. It stays 0 when
            // no deduction applies and is stored as PercentSplitDropCC.
            Int16 chargeConsignorValue = 0;

            // Supplier items and "Balance Consignor." rows keep their share values exactly as on
            // the row.
            if (isSupplierItem == false && myRow["ItemSKU"].ToString() != "Balance Consignor.")
            {
                if (genericConsignmentFeesActivated && genericConsignmentFees != "")
                {
                    // Records are "start,percent,currency,buyerFee" joined by colons, with numbers
                    // parsed in invariant culture. Each record whose start is at or below the
                    // price overwrites all three fields, so the last qualifying record in string
                    // order wins. For example, "0,50,,0:100,40,,5" with a price of 150 yields 40,
                    // "" and 5.
                    string[] genericConsignmentFeesArray = genericConsignmentFees.Split(':');
                    string usePercentFee = "";
                    string useCurrencyFee = "";
                    string useBuyerFee = "";

                    foreach (string str in genericConsignmentFeesArray)
                    {
                        Decimal priceRangeStart = Convert.ToDecimal(str.Split(',')[0], System.Globalization.CultureInfo.InvariantCulture);

                        if (itemPrice >= priceRangeStart)
                        {
                            usePercentFee = str.Split(',')[1];
                            useCurrencyFee = str.Split(',')[2];
                            useBuyerFee = str.Split(',')[3];
                        }
                    }


                    // In replace-all mode, every non-empty tier field overrides the row value.
                    // Otherwise a tier field only fills a row value that is zero. An empty field
                    // never changes anything.
                    if (genericConsignmentFeesReplacesAll)
                    {

                        if (usePercentFee != "")
                        {
                            consignorSharePercent = Convert.ToInt16(usePercentFee);
                        }

                        if (useCurrencyFee != "")
                        {
                            consignorShareCurrency = Convert.ToDecimal(useCurrencyFee, System.Globalization.CultureInfo.InvariantCulture);
                        }

                        if (useBuyerFee != "")
                        {
                            storeBuyerFeePercent = Convert.ToInt16(useBuyerFee);
                        }
                    }
                    else
                    {

                        if (consignorSharePercent == 0 && usePercentFee != "")
                        {
                            consignorSharePercent = Convert.ToInt16(usePercentFee);
                        }
                        if (consignorShareCurrency == 0M && useCurrencyFee != "")
                        {
                            consignorShareCurrency = Convert.ToDecimal(useCurrencyFee, System.Globalization.CultureInfo.InvariantCulture);
                        }
                        if (storeBuyerFeePercent == 0 && useBuyerFee != "")
                        {
                            storeBuyerFeePercent = Convert.ToInt16(useBuyerFee);
                        }
                    }

                }

                // Applies when any credit is tendered with the credit option on, or any debit with
                // the debit option on. The same deduction is made however small the card portion
                // of the payment is.
                if ((credit > 0M && chargeConsignorCreditPercent) || (debit > 0M && chargeConsignorDebitPercent))
                {
                    chargeConsignorValue = Convert.ToInt16(myDT_Options.Rows[0]["ChargeConsignorPercentValue"]);

                    // Clamped at zero: 60 less 3 gives 57, while 2 less 3 gives 0.
                    int consignorPercent = consignorSharePercent - chargeConsignorValue;
                    if (consignorPercent < 0)
                    {
                        consignorSharePercent = 0;
                    }
                    else
                    {
                        consignorSharePercent = consignorPercent;
                    }
                }


                // Runs only when no currency share remains after the steps above. Records are
                // "start,fee" joined by colons, and here the comparison is strict. For
                // "0,1:50,2.5", a price of exactly 50 takes the 1.00 fee, while 50.01 takes 2.50.
                if (consignorShareCurrency == 0M && Convert.ToBoolean(myDT_Options.Rows[0]["CurrencyBuyersFeeActivated"]))
                {
                    string[] currencyBuyersFeeRecords = myDT_Options.Rows[0]["CurrencyBuyersFees"].ToString().Split(':');
                    string buyersFee = "";

                    foreach (string str in currencyBuyersFeeRecords)
                    {
                        decimal startPriceRange = Convert.ToDecimal(str.Split(',')[0], System.Globalization.CultureInfo.InvariantCulture);

                        if (itemPrice > startPriceRange)
                        {
                            buyersFee = str.Split(',')[1];
                        }
                    }

                    decimal buyersFeeDecimal = (buyersFee == "") ? 0M : Convert.ToDecimal(buyersFee, System.Globalization.CultureInfo.InvariantCulture);


                    // The fee is stored as a negative currency share, so a 2.50 fee becomes -2.50.
                    // The flag marks it as a buyer fee rather than a consignor amount.
                    if (buyersFeeDecimal > 0)
                    {
                        consignorShareCurrency = buyersFeeDecimal * -1;
                        negConsignorShareCurrencyAsBuyerFee = true;
                    }
                }
            }

               // One SoldItems row per till row. It carries both the adjusted split values
               // computed above and the row's Original* values unchanged.
               command.CommandText =
                  "INSERT INTO SoldItems  " +
                  "(ItemSKU, ItemName, ItemAddedDate, ItemFinalizeDate, ItemSoldDate, Category1ID, Category2ID, Category3ID, " +
                  "ItemExtraInfo, ItemTaxable, ItemCost, ItemPrice, ItemQuantitySold, ConsignorSharePercent, ConsignorShareCurrency,  " +
                  "StoreBuyerFeePercent, NegConsignorShareCurrencyAsBuyerFee, IsSupplierItem, OrderID, ConsignorSupplierID,  " +
                  "CustomerID, PaymentLayawayID, MembershipConsignorID, MembershipYearMonth, MembershipYear, OriginalItemID,  " +
                  "OriginalItemTaxable, OriginalItemPrice, ShowInWebCatalog, ShowExtraInfoWebCatalog, SellWithSKUList,  " +
                  "ItemNonDiscountable, DiscountTimetableID, ItemShowExtraInfo, ItemHyperlink,  " +
                  "ItemShowHyperlink, ItemNotSoldResult, OriginalConsignorSharePercent, OriginalConsignorShareCurrency, OriginalStoreBuyerFeePercent, " +
                  "PercentSplitDropCC, NegativeConsignorShareCurrencyNote, StoreID) " +
                  "VALUES (@ItemSKU, @ItemName, @ItemAddedDate, @ItemFinalizeDate, @ItemSoldDate, @Category1ID, @Category2ID, @Category3ID, @ItemExtraInfo, @ItemTaxable, @ItemCost,  " +
                  "@ItemPrice, @ItemQuantitySold, @ConsignorSharePercent, @ConsignorShareCurrency, @StoreBuyerFeePercent, @NegConsignorShareCurrencyAsBuyerFee, @IsSupplierItem,  " +
                  "@OrderID, @ConsignorSupplierID, @CustomerID, @PaymentLayawayID, @MembershipConsignorID, @MembershipYearMonth, @MembershipYear,  " +
                  "@OriginalItemID, @OriginalItemTaxable, @OriginalItemPrice, @ShowInWebCatalog, @ShowExtraInfoWebCatalog, @SellWithSKUList, @ItemNonDiscountable, @DiscountTimetableID,  " +
                  "@ItemShowExtraInfo, @ItemHyperlink, @ItemShowHyperlink, @ItemNotSoldResult, @OriginalConsignorSharePercent, @OriginalConsignorShareCurrency, @OriginalStoreBuyerFeePercent, @PercentSplitDropCC,  " +
                  "@NegativeConsignorShareCurrencyNote, @StoreID)";



                  command.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = myRow["ItemSKU"];
                  command.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = myRow["ItemName"];
                  command.Parameters.Add("@ItemAddedDate", SqlDbType.Date).Value = myRow["ItemAddedDate"];
                  command.Parameters.Add("@ItemFinalizeDate", SqlDbType.Date).Value = myRow["ItemFinalizeDate"];
                  // Uses the shared order timestamp rather than any date on the row.
                  command.Parameters.Add("@ItemSoldDate", SqlDbType.DateTime).Value = orderDateTime;
                  command.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myRow["Category1ID"];
                  command.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = myRow["Category2ID"];
                  command.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = myRow["Category3ID"];
                  command.Parameters.Add("@ItemExtraInfo", SqlDbType.VarChar).Value = myRow["ItemExtraInfo"];
                  command.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = myRow["ItemTaxable"];
                  command.Parameters.Add("@ItemCost", SqlDbType.Decimal).Value = myRow["ItemCost"];
                  command.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = myRow["ItemPrice"];
                  command.Parameters.Add("@ItemQuantitySold", SqlDbType.Int).Value = myRow["ItemQuantitySold"];

                command.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = consignorSharePercent;
                command.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = consignorShareCurrency.ToString("#,0.00");
                command.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = storeBuyerFeePercent;
                command.Parameters.Add("@NegConsignorShareCurrencyAsBuyerFee", SqlDbType.Bit).Value = negConsignorShareCurrencyAsBuyerFee;

                  command.Parameters.Add("@IsSupplierItem", SqlDbType.Bit).Value = myRow["IsSupplierItem"];
                  command.Parameters.Add("@OrderID", SqlDbType.BigInt).Value = myRow["OrderID"];
                  command.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = myRow["ConsignorSupplierID"];
                 // This is the order's customer, not the gift card recipient in
                 // CreditAdjustCustomerID.
                 command.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = (customerID != 0) ? customerID.ToString() : (object)DBNull.Value;
                  command.Parameters.Add("@PaymentLayawayID", SqlDbType.BigInt).Value = myRow["PaymentLayawayID"]; // Note - can be null here
                  command.Parameters.Add("@MembershipConsignorID", SqlDbType.BigInt).Value = myRow["MembershipConsignorID"]; // Note - can be null here
                  command.Parameters.Add("@MembershipYearMonth", SqlDbType.Int).Value = myRow["MembershipYearMonth"]; // Note - can be null here
                  command.Parameters.Add("@MembershipYear", SqlDbType.SmallInt).Value = myRow["MembershipYear"]; // Note - can be null here
                  command.Parameters.Add("@OriginalItemID", SqlDbType.BigInt).Value = myRow["OriginalItemID"];
                  command.Parameters.Add("@OriginalItemTaxable", SqlDbType.VarChar).Value = myRow["OriginalItemTaxable"];
                  command.Parameters.Add("@OriginalItemPrice", SqlDbType.Decimal).Value = myRow["OriginalItemPrice"];
                  command.Parameters.Add("@ShowInWebCatalog", SqlDbType.Bit).Value = myRow["ShowInWebCatalog"];
                  command.Parameters.Add("@ShowExtraInfoWebCatalog", SqlDbType.Bit).Value = myRow["ShowExtraInfoWebCatalog"];
                  command.Parameters.Add("@SellWithSKUList", SqlDbType.VarChar).Value = myRow["SellWithSKUList"];
                  command.Parameters.Add("@ItemNonDiscountable", SqlDbType.Bit).Value = myRow["ItemNonDiscountable"];
                  command.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = myRow["DiscountTimetableID"];
                  command.Parameters.Add("@ItemShowExtraInfo", SqlDbType.Bit).Value = myRow["ItemShowExtraInfo"];
                  command.Parameters.Add("@ItemHyperlink", SqlDbType.VarChar).Value = myRow["ItemHyperlink"];
                  command.Parameters.Add("@ItemShowHyperlink", SqlDbType.Bit).Value = myRow["ItemShowHyperlink"];
                command.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = myRow["ItemNotSoldResult"];
                command.Parameters.Add("@OriginalConsignorSharePercent", SqlDbType.TinyInt).Value = myRow["OriginalConsignorSharePercent"];
                command.Parameters.Add("@OriginalConsignorShareCurrency", SqlDbType.Decimal).Value = myRow["OriginalConsignorShareCurrency"];
                command.Parameters.Add("@OriginalStoreBuyerFeePercent", SqlDbType.TinyInt).Value = myRow["OriginalStoreBuyerFeePercent"];
                // Records how many percentage points the card deduction removed; 0 when none
                // applied.
                command.Parameters.Add("@PercentSplitDropCC", SqlDbType.TinyInt).Value = chargeConsignorValue;


                command.Parameters.Add("@NegativeConsignorShareCurrencyNote", SqlDbType.VarChar).Value = myRow["NegativeConsignorShareCurrencyNote"];

                  command.Parameters.Add("@StoreID", SqlDbType.TinyInt).Value = (storeID != null) ? storeID : (object)DBNull.Value;


                  command.ExecuteNonQuery();
                  command.Parameters.Clear();


                // UPDATE QUANTITIES FOR ITEMS FROM INVENTORY

                if (myRow["OriginalItemID"] != DBNull.Value)
                {
                // The decrement and the read-back run in one batch, so the reader returns the
                // quantity after this sale. The quantity and the Shopify variant ID are copied
                // onto the till row for the Shopify update queued after commit. Rows without an
                // OriginalItemID skip this step.
                command.CommandText = 
                    "UPDATE Items " +
                    "SET " +
                    "ItemQuantity=ItemQuantity-@UserQuantity " +
                    "WHERE ItemID=@ItemID; " +
                    "SELECT ItemQuantity, ShopifyProductVariantID FROM Items WHERE ItemID=@ItemID";


                    command.Parameters.Add("@UserQuantity", SqlDbType.Int).Value = myRow["ItemQuantitySold"];
                    command.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = myRow["OriginalItemID"];

                    using (SqlDataReader dataReader = command.ExecuteReader())
                    {
                        dataReader.Read();

                        myRow["QuantityNow"] = dataReader["ItemQuantity"];
                        myRow["ShopifyProductVariantID"] = dataReader["ShopifyProductVariantID"];
                    }

                    command.Parameters.Clear();
                }
            }


            // UPDATE CUSTOMERS *****************************************************************************
            if (customerID != 0)                                                                      

            {                                                                                         

                // The new balance is the current points minus points redeemed on this order plus
                // points earned, e.g. 120 - 50 + 30 = 100. The in-memory customer row is updated
                // as well, so the copies given to the email workers show the new balance.
                int customerLoyaltyPointsCurrent = Convert.ToInt32(myDT_CustomerInfo.Rows[0]["LoyaltyPoints"]);
                int customerLoyaltyPointsDeducted = Convert.ToInt32(myDT_CustomerInfo.Rows[0]["LoyaltyPointsToDebit"]);

                if (loyaltyPts > 0 || customerLoyaltyPointsDeducted > 0)

                {

                    myDT_CustomerInfo.Rows[0]["LoyaltyPoints"] = customerLoyaltyPointsCurrent - customerLoyaltyPointsDeducted + loyaltyPts;

                    command.CommandText =
                      "UPDATE Customers " +
                      "SET LoyaltyPoints=@LoyaltyPoints WHERE CustomerID=@CustomerID";

                    command.Parameters.Add("@LoyaltyPoints", SqlDbType.Int).Value = myDT_CustomerInfo.Rows[0]["LoyaltyPoints"];
                    command.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = customerID;

                    command.ExecuteNonQuery();
                    command.Parameters.Clear();
                }

                // Paying from the customer's account is booked as a negative adjustment linked to
                // the order: 25.00 paid from the account becomes -25.00.
                if (customerAccount != 0M)
                {

                    command.CommandText =
                      "INSERT INTO CustomerCredit (CustomerID, CreditAdjustReason, CreditAdjustAmount, " +
                      "CreditAdjustDate, Clerk, OrderID) " +
                      "VALUES(@CustomerID, @CreditAdjustReason, @CreditAdjustAmount, @CreditAdjustDate, @Clerk, @OrderID) ";

                    command.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = customerID;
                    command.Parameters.Add("@CreditAdjustReason", SqlDbType.VarChar).Value = "Account used for Order Payment";
                    command.Parameters.Add("@CreditAdjustAmount", SqlDbType.Decimal).Value = (customerAccount * -1).ToString("#,0.00");
                    command.Parameters.Add("@CreditAdjustDate", SqlDbType.DateTime).Value = orderDateTime;
                    command.Parameters.Add("@Clerk", SqlDbType.VarChar).Value = clerkName;
                    command.Parameters.Add("@OrderID", SqlDbType.BigInt).Value = orderID;

                    command.ExecuteNonQuery();
                    command.Parameters.Clear();

                }
            }


            // UPDATE LAYAWAYS ********************************************************************************

            if (layawayID != null) // Note - if from layaway this will be set
            {
                // Settles the layaway with today's date (no time part) and links it to this order.
                command.CommandText = "UPDATE Layaways SET LayawaySettledDate=@LayawaySettledDate, OrderID=@OrderID  WHERE  LayawayID=@LayawayID";            
                command.Parameters.Add("@LayawaySettledDate", SqlDbType.DateTime).Value = DateTime.Today;
                command.Parameters.Add("@OrderID", SqlDbType.BigInt).Value = orderID;
                command.Parameters.Add("@LayawayID", SqlDbType.BigInt).Value = layawayID;

                command.ExecuteNonQuery();
                command.Parameters.Clear();
            }


            // Nothing is written until every statement above has succeeded.
            transaction.Commit();
        }
    }
    catch (Exception ex)
    {
        // Any failure in the block lands here. The order is abandoned, the form state cleared and
        // the method returns, so no receipt, change screen, email or Shopify update follows.
        MessageBox.Show(ex.Message, "Error!");

        try
        {
            transaction.Rollback();
        }
        catch (Exception exRollback)
        {
            MessageBox.Show(exRollback.Message, "Rollback Error!");
        }

        ClearDataTableAndVariables();
        this.Cursor = Cursors.Default;
        return;
    }

    // PRINTER STUFF BELOW


    try
    {
        // ">Select Printer" marks an unconfigured printer. Printing has its own catch, so a
        // printer fault after commit only shows a message and the committed sale stands.
        if (myDT_Options.Rows[0]["POSReceiptPrinter"].ToString() != ">Select Printer")
        {

            Int16 integratedProcessingReceiptCopies = Convert.ToInt16(myDT_Options.Rows[0]["IntegratedProcessingReceiptCopies"]);

            // When card processor data is present, IntegratedProcessingReceiptCopies replaces
            // posReceiptCopies. Each copy then prints singly through the roll printer routine,
            // whatever POSIsRollPrinter says.
            if (processorResponceData != "" && integratedProcessingReceiptCopies > 0)
            {
                for (int i = 0; i < integratedProcessingReceiptCopies; i++)
                {
                    if (i > 0)
                    {
                        // From the second copy on, the processor text is cut from the agreement
                        // line onward, so only the first copy carries it. The field itself is
                        // shortened, so the change remains after the loop.
                        if (processorResponceData.Contains("I AGREE TO PAY ABOVE TOTAL AMOUNT"))
                        {
                            processorResponceData = processorResponceData.Remove(processorResponceData.IndexOf("I AGREE TO PAY ABOVE TOTAL AMOUNT"));
                        }
                    }

                    EpsonPOSPrinter("StandardReceipt", myDT_Options.Rows[0]["POSReceiptPrinter"].ToString(), 1);
                }
            }
            else
            {
                if (posReceiptCopies > 0)
                {
                    if (Convert.ToBoolean(myDT_Options.Rows[0]["POSIsRollPrinter"]))
                    {
                        EpsonPOSPrinter("StandardReceipt", myDT_Options.Rows[0]["POSReceiptPrinter"].ToString(), posReceiptCopies);
                    }
                    else
                    {
                        PrintReceiptLetterPrinter(myDT_Options.Rows[0]["POSReceiptPrinter"].ToString(), posReceiptCopies);
                    }
                }
            }


            // Balance slips need a roll printer. Once any gift row has requested one, a slip is
            // printed for every gift card row in the till table, using the recipient, amount and
            // clerk stored on that row.
            if (Convert.ToBoolean(myDT_Options.Rows[0]["POSIsRollPrinter"]) & printCreditProgressReport)
            {
                foreach (DataRow myRow in myDataTableTill.Rows)
                {
                    if (Convert.ToInt64(myRow["ConsignorSupplierID"]) == -1) // Gift card or cert.
                    {
                        Class_PrintCustomerCredit report = new Class_PrintCustomerCredit();

                        string reportString = report.PrintCreditBalance((long)myRow["CreditAdjustCustomerID"], 
                            myRow["CreditAdjustCustomerName"].ToString(), 
                            "Gift Card/Cert. Purchase", 
                            (decimal)myRow["ItemPrice"],
                            myRow["CreditAdjustClerk"].ToString());

                        Class_RawPrinterHelper.SendStringToPrinter(myDT_Options.Rows[0]["POSReceiptPrinter"].ToString(), reportString);
                    }
                }
            }

        }

        // Back office copies are governed by their own printer, copy count and roll setting, apart
        // from the front receipt.
        if (myDT_Options.Rows[0]["BackOfficeReceiptPrinter"].ToString() != ">Select Printer")
        {
            if (Convert.ToInt16(myDT_Options.Rows[0]["BackOfficeReceiptCopies"]) > 0)
            {
                if (Convert.ToBoolean(myDT_Options.Rows[0]["BackOfficeIsRollPrinter"]))
                {
                    EpsonPOSPrinter("StandardReceipt", myDT_Options.Rows[0]["BackOfficeReceiptPrinter"].ToString(),
                        Convert.ToInt16(myDT_Options.Rows[0]["BackOfficeReceiptCopies"]));
                }
                else
                {
                    PrintReceiptLetterPrinter(myDT_Options.Rows[0]["BackOfficeReceiptPrinter"].ToString(), Convert.ToInt16(myDT_Options.Rows[0]["BackOfficeReceiptCopies"]));
                }
            }
        }
    }
    catch (Exception ex)
    {
        MessageBox.Show("There was a problem printing receipt.\n\n" + ex.Message, "Printer Error", 
            MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    try
    { 
	    // A nonzero changeOrOwing opens the change screen. With NoPennyRoundingChange set, the
	    // amount shown is rounded to the nearest 0.05 using banker's rounding: 3.47 shows 3.45 and
	    // 3.475 shows 3.50. The pole display keeps the unrounded value.
	    if (changeOrOwing != 0M)
        {
            PoleDisplay("Change Due", changeOrOwing.ToString("#,0.00"));




            ChangingForm changingForm = new ChangingForm();
            changingForm.formType = "ChangeBack";
            changingForm.changeDue = (Convert.ToBoolean(myDT_Options.Rows[0]["NoPennyRoundingChange"]) == true) ? ((Math.Round(changeOrOwing * 20) / 20).ToString("#,0.00")) : changeOrOwing.ToString("#,0.00");
            changingForm.ShowDialog();
        }
        else if (cash < 0M)
        {
            // A negative cash amount is shown as change due in absolute value, and the dialog's
            // exit button is disabled.
            PoleDisplay("Change Due", Math.Abs(cash).ToString("#,0.00"));

            ChangingForm changingForm = new ChangingForm();

            changingForm.formType = "ChangeBack";
            changingForm.changeDue = (Convert.ToBoolean(myDT_Options.Rows[0]["NoPennyRoundingChange"]) == true) ? ((Math.Round(Math.Abs(cash) * 20) / 20).ToString("#,0.00")) : Math.Abs(cash).ToString("#,0.00");
            changingForm.exitButtonEnabled = false;

            changingForm.ShowDialog();
        }
    }
    catch (Exception ex)
    {
        MessageBox.Show("Problem with Customer Display or Change Due popup.\n\n" + ex.Message, "Customer Display or Change Due Error",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
    }


    try 
	{

        // A customer email needs an identified customer with EmailReceipt set and a non-blank
        // address. Missing return address or server settings only produce a notice.
        if (customerID != 0
            && Convert.ToBoolean(myDT_CustomerInfo.Rows[0]["EmailReceipt"])
            && myDT_CustomerInfo.Rows[0]["Email"].ToString().Trim() != "")
        {
        	if (myDT_Options.Rows[0]["EmailReturnAddress"].ToString() == "" ||
                myDT_Options.Rows[0]["EmailServer"].ToString() == "")
            {
                MessageBox.Show("Email Receipt was NOT sent to customer.\n\nReason: Return Address or Email Server not set in Options. ",
                    "Email Customer", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {

                posReceiptCopies--;

                // Each worker gets its own DataSet with a copy of the customer table added.
                // RunWorkerAsync throws if that worker is still busy, and the error is reported by
                // the email catch below.
                DataSet ds = LoadOrderDataIntoDataSet();
        	    ds.Tables.Add(myDT_CustomerInfo.Copy());


                backgroundWorker_EmaiCustomerlReceipt.RunWorkerAsync(ds);
    	    }
	    }


        // The boss copy is decided independently of the customer email and needs its own address
        // plus the mail server.
        if (Convert.ToBoolean(myDT_Options.Rows[0]["EmailBossOrders"]))
        {
        	if (myDT_Options.Rows[0]["EmailBossAddress"].ToString() == "" ||
                myDT_Options.Rows[0]["EmailServer"].ToString() == "")
            {
                MessageBox.Show("Copy of order (to boss) could not be sent via e-mail (email address or mail server not set in Options). ",
                    "Email Boss", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
    	        DataSet ds = LoadOrderDataIntoDataSet();
        	    ds.Tables.Add(myDT_CustomerInfo.Copy());
        	    backgroundWorker_EmailBossOrders.RunWorkerAsync(ds);
    	    }
	    }
    }
    catch (Exception ex)
    {
        MessageBox.Show("There was a problem sending email.\n\n" + ex.Message, "Email", 
            MessageBoxButtons.OK, MessageBoxIcon.Error);
    }


    try 
    {
        // Orders with a custom payment type amount skip the Shopify update entirely.
        if (customPT > 0M)
        {

        }
        else
        {
            // Shopify
            if (Convert.ToBoolean(myDT_Options.Rows[0]["ShopifyActivateIntegration"]))
            {
                // A copy of the till table is handed over before the table is cleared below. It
                // carries the QuantityNow and variant IDs read inside the transaction.
                backgroundWorker_OnlineCatalogQuantityUpdate.RunWorkerAsync(myDataTableTill.Copy());
            }
        }
    }
    catch (Exception ex)
    {
        MessageBox.Show("There was a problem adjusting quantities on Shopify.\n\n" + ex.Message, "Shopify Qty Adjust",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

	// Reached on the success path even if printing, the change screen or email failed; the
	// database failure path clears the state in its own catch.
	ClearDataTableAndVariables();
    this.Cursor = Cursors.Default;
   }
 }
}
