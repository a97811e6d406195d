/*
 * Builds one roll receipt as a string of ESC/POS control codes and text, then passes it to
 * Class_RawPrinterHelper.SendStringToPrinter in a single call. EpsonPOSPrinter puts together the
 * header from the company name, the address and the Options row. It takes the middle from
 * ReceiptBodyLines at 40 characters, adds an optional coupon, the footer and the cut code, and
 * then repeats the receipt for each copy. ReceiptBodyLines reads the form's order fields (order
 * number, totals, payments, customer row, notes and processor data) as they stand when it is
 * called. ReceiptLine lays out each label and amount pair.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prints the roll receipt in ESC/POS codes through Class_RawPrinterHelper, all copies as one job.
        /// receiptType "StandardReceipt" is the order being finished (the drawer is kicked on the POS printer);
        /// "GiftReceiptAll" and "GiftReceiptSelected" are the till's lines, all or the selected ones, without prices.
        /// </summary>
        void EpsonPOSPrinter(string receiptType, string printerName, int copies)
        {
            string ESC = ((char)27).ToString();
            string alignLeft = ESC + "a" + (char)0;
            string alignCenter = ESC + "a" + (char)1;
            string boldOn = ESC + "E" + (char)1;
            string boldOff = ESC + "E" + (char)0;
            // ESC M selects the character font: one printer name, matched exactly, gets font 1,
            // and every other printer gets font 0.
            string smallPrintSetting = ESC + "M" + (printerName == "ImpactTM-U200" ? (char)1 : (char)0);
            // Any type other than "StandardReceipt" counts as a gift receipt, so an unknown type
            // also prints without prices.
            bool giftReceipt = receiptType != "StandardReceipt";

            // ESC @ resets the printer first, so settings from an earlier job don't carry into
            // this one.
            string receipt = ESC + "@" + smallPrintSetting + alignCenter
                + boldOn + companyName + "\n" + companyAddress + boldOff + "\n";
            if (myDT_Options.Rows[0]["RollReceiptHeader"].ToString() != "")
            {
                // Carriage returns are dropped so that CRLF line breaks in the option text become
                // single line feeds.
                receipt += myDT_Options.Rows[0]["RollReceiptHeader"].ToString().Replace("\r", "") + "\n";
            }
            if (myDT_Options.Rows[0]["TaxIDNumber"].ToString() != "")
            {
                receipt += "Tax ID Number: " + myDT_Options.Rows[0]["TaxIDNumber"].ToString() + "\n";
            }
            // The text switches to left alignment only after the centred header, so the body
            // starts at the left edge.
            receipt += (giftReceipt ? "\n" + boldOn + "GIFT RECEIPT" + boldOff + "\n" : "") + "\n" + alignLeft;
            receipt += string.Join("\n", ReceiptBodyLines(receiptType, 40).ToArray()) + "\n";

            decimal couponPercent = Convert.ToDecimal(myDT_Options.Rows[0]["ReceiptCouponPercent"]);
            // For example, a subtotal of 50.00 with a 10 percent option prints "COUPON: 5.00".
            // Gift receipts get no coupon, and neither does an order whose subtotal is zero or
            // negative.
            if (!giftReceipt && couponPercent > 0M && subtotal > 0M)
            {
                receipt += "\n" + alignCenter + boldOn + "COUPON: " + Math.Round(subtotal * couponPercent / 100M, 2).ToString("#,0.00")
                    + " off your next purchase" + boldOff + "\n(" + couponPercent.ToString("0.##") + "% of order #" + orderID + " subtotal)\n";
            }

            string footer = myDT_Options.Rows[0][giftReceipt ? "RollGiftReceiptFooter" : "RollReceiptFooter"].ToString();
            // CutRoll ends each copy, so every copy is cut off separately.
            receipt += "\n" + alignCenter + footer.Replace("\r", "") + "\n" + Class_RawPrinterHelper.CutRoll;

            string totalData = "";
            // The drawer code is added only for a standard receipt sent to the configured POS
            // printer. It is prepended once, so the drawer opens once however many copies print.
            if (!giftReceipt && printerName == myDT_Options.Rows[0]["POSReceiptPrinter"].ToString())
            {
                totalData = ESC + "p" + ((char)18);
            }
            for (int i = 0; i < copies; i++)
            {
                totalData += receipt;
            }

            // A failed send only shows a message and is not retried.
            if (!Class_RawPrinterHelper.SendStringToPrinter(printerName, totalData))
            {
                MessageBox.Show("The receipt could not be sent to printer " + printerName + ".", "Printer Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The receipt's lines between header and footer, laid out "width" characters wide (width 0: amounts
        /// after a tab, for the letter printer to align). A gift receipt has only the order, date and each line's name and quantity.
        /// </summary>
        List<string> ReceiptBodyLines(string receiptType, int width)
        {
            bool giftReceipt = receiptType != "StandardReceipt";
            // Both conditions are needed so that the Rows[0] reads below always have a row to
            // read.
            bool customerLogged = customerID != 0 && myDT_CustomerInfo.Rows.Count > 0;
            // The dashes are as wide as the receipt, with at least 3 so that width 0 still prints
            // a visible separator.
            string rule = new string('-', Math.Max(3, width));
            List<string> lines = new List<string>();

            lines.Add("Order #: " + orderID);
            // A gift receipt shows the time of printing, while a standard receipt shows
            // orderDateTime.
            lines.Add("Date: " + (giftReceipt ? DateTime.Now : orderDateTime).ToString("g"));
            if (clerkName != "")
            {
                lines.Add("Clerk: " + clerkName);
            }
            if (customerLogged && Convert.ToBoolean(myDT_Options.Rows[0]["PrintCustomerNameReceipt"]))
            {
                lines.Add("Customer: " + myDT_CustomerInfo.Rows[0]["CustomerName"]);
            }
            lines.Add(rule);

            List<DataRow> rows = new List<DataRow>();
            if (receiptType == "GiftReceiptSelected")
            {
                // Only rows bound to a DataRowView are taken, in grid order; the grid's new-row
                // placeholder has no bound item.
                foreach (DataGridViewRow gridRow in dataGridView_TilledItems.Rows)
                {
                    if (gridRow.Selected && gridRow.DataBoundItem != null)
                    {
                        rows.Add(((DataRowView)gridRow.DataBoundItem).Row);
                    }
                }
            }
            else
            {
                foreach (DataRow row in myDataTableTill.Rows)
                {
                    // Deleted rows are skipped because reading their current values throws.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        rows.Add(row);
                    }
                }
            }

            decimal saved = 0M;
            foreach (DataRow row in rows)
            {
                int quantity = Convert.ToInt32(row["ItemQuantitySold"]);
                decimal price = Convert.ToDecimal(row["ItemPrice"]);
                lines.Add(row["ItemName"] + " (" + row["ItemSKU"] + ")");
                // For example, quantity 2 at 3.50 prints "   2 @ 3.50" padded to "7.00" on the
                // right.
                lines.Add(giftReceipt ? "   Qty: " + quantity : ReceiptLine("   " + quantity + " @ " + price.ToString("#,0.00"), (price * quantity).ToString("#,0.00"), width));
                // For example, an original price of 10.00, a price of 8.00 and quantity 2 add
                // 4.00. Refund lines have negative quantities and so lower the total.
                saved += (Convert.ToDecimal(row["OriginalItemPrice"]) - price) * quantity;
            }
            lines.Add(rule);

            if (giftReceipt)
            {
                // A gift receipt ends after the items, with no totals, payments or customer
                // details.
                return lines;
            }

            lines.Add(ReceiptLine("Subtotal", subtotal.ToString("#,0.00"), width));
            if (tax1Total != 0M)
            {
                lines.Add(ReceiptLine(myDT_Options.Rows[0]["Tax1Name"].ToString(), tax1Total.ToString("#,0.00"), width));
            }
            if (tax2Total != 0M)
            {
                lines.Add(ReceiptLine(myDT_Options.Rows[0]["Tax2Name"].ToString(), tax2Total.ToString("#,0.00"), width));
            }
            lines.Add(ReceiptLine("TOTAL", finalTotal.ToString("#,0.00"), width));
            lines.Add("");

            // Names and amounts pair up by index, so both arrays must keep the same order. Only
            // amounts that aren't zero print.
            string[] paymentNames = { "Cash", "Change", "Credit", "Debit", customPaymentTypeName, "Gift Card/Cert.", "Coupon", "Consignor Account # " + billAccountConsignorNumber, "Customer Account" };
            decimal[] payments = { cash, changeOrOwing, credit, debit, customPT, gift, coupon, consignorAccount, customerAccount };
            for (int i = 0; i < payments.Length; i++)
            {
                if (payments[i] != 0M)
                {
                    lines.Add(ReceiptLine(paymentNames[i], payments[i].ToString("#,0.00"), width));
                }
            }

            if (orderNotes != "")
            {
                lines.Add("");
                // Each note line becomes its own receipt line and is not wrapped to the width.
                lines.AddRange(orderNotes.Replace("\r", "").Split('\n'));
            }

            if (customerLogged && Convert.ToBoolean(myDT_Options.Rows[0]["PrintCustomerPointsReceipt"]))
            {
                lines.Add("Loyalty Points: " + myDT_CustomerInfo.Rows[0]["LoyaltyPoints"]);
            }
            if (customerLogged && Convert.ToBoolean(myDT_Options.Rows[0]["PrintCustomerCreditReceipt"]))
            {
                // The balance is the stored credit minus this order's customer-account payment:
                // for example, 20.00 minus 5.00 prints 15.00 in the current culture's currency.
                lines.Add("Store Credit Balance: " + (Convert.ToDecimal(myDT_CustomerInfo.Rows[0]["CustomerCredit"]) - customerAccount).ToString("c"));
            }
            if (saved > 0M && Convert.ToBoolean(myDT_Options.Rows[0]["PrintYouSavedTodayReceipt"]))
            {
                lines.Add("YOU SAVED " + saved.ToString("c") + " TODAY!");
            }

            if (processorResponceData != "")
            {
                lines.Add("");
                lines.AddRange(processorResponceData.Replace("\r", "").Split('\n'));
            }

            return lines;
        }

        // The left text, then the right text flush with the right edge.
        static string ReceiptLine(string left, string right, int width)
        {
            if (width <= 0)
            {
                // With width 0 the amount follows a tab and no padding is added.
                return left + "\t" + right;
            }
            // For example, at width 40 "Subtotal" (8) and "12.50" (5) get 27 spaces between them.
            // At least one space is kept, so a long name can overrun the width.
            return left + new string(' ', Math.Max(1, width - left.Length - right.Length)) + right;
        }
    }
}
