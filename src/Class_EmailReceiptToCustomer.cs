/*
 * Builds an HTML email receipt for one order and sends it over SMTP, reading the template, sender
 * address, labels and server settings from row 0 of Form1.myDT_Options. The template's src="..."
 * paths are collected in order. Each "<IMG" tag is then replaced by a bare tag pointing at
 * "cid:N", numbered from 0. A receipt table is built from the order row and every sold-item row,
 * and customer placeholders are substituted. Each lowercase "<img" in the final body is then
 * matched, by position, to the collected path with the same index and embedded as a linked
 * resource. Optional attachments are added before the message is sent.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace ConsignmentTill
{
    // ****************************************************
    // This is the class to send a email receipt to a given customer
    // ****************************************************
    class Class_EmailReceiptToCustomer
    {
        /// <summary>
        /// Expects at least one row in the order and customer tables and uses only row 0 of each,
        /// while every row of the sold-items table becomes a receipt line. Nothing here catches
        /// exceptions, so conversion, file and SMTP failures all reach the caller.
        /// </summary>
        public void SendEmail(System.Data.DataTable myDT_OrderInfo, System.Data.DataTable myDT_SoldItems, System.Data.DataTable myDT_CustomerInfo)
        {
            //Identify Cash, Credit, Debit, Custom Payment, Gift, Coupon, Store Credit, Consignor Credit, Tax1, Tax2
            //Determine Customer ID

            decimal orderCash = Convert.ToDecimal(myDT_OrderInfo.Rows[0]["OrderCash"]);
            // Convert.ToDecimal throws on DBNull, so every payment and tax column in the order row
            // must hold a value, zero when that payment type was not used.
            decimal orderCredit = Convert.ToDecimal(myDT_OrderInfo.Rows[0]["OrderCredit"]);
            decimal orderDebit = Convert.ToDecimal(myDT_OrderInfo.Rows[0]["OrderDebit"]);
            decimal orderCustom = Convert.ToDecimal(myDT_OrderInfo.Rows[0]["OrderCustomPT"]);
            decimal orderGift = Convert.ToDecimal(myDT_OrderInfo.Rows[0]["OrderGift"]);
            decimal orderCoupon = Convert.ToDecimal(myDT_OrderInfo.Rows[0]["OrderCoupon"]);
            decimal orderConsignor = Convert.ToDecimal(myDT_OrderInfo.Rows[0]["OrderConsignorAccount"]);
            decimal orderStore = Convert.ToDecimal(myDT_OrderInfo.Rows[0]["OrderCustomerAccount"]);
            decimal orderTax1 = Convert.ToDecimal(myDT_OrderInfo.Rows[0]["OrderTax1"]);
            decimal orderTax2 = Convert.ToDecimal(myDT_OrderInfo.Rows[0]["OrderTax2"]);
            Int64 orderCustomer = Convert.ToInt64(myDT_OrderInfo.Rows[0]["CustomerID"]);

            //Set the Html Template Content
            DateTime orderDate = Convert.ToDateTime(myDT_OrderInfo.Rows[0]["OrderDate"]);

            // Customer placeholders are matched as escaped text (&lt;Name&gt;) and
            // case-sensitively. <Receipt> is replaced last, so placeholder-like text inside the
            // receipt is left as it is.
            String htmlEmail = Form1.myDT_Options.Rows[0]["HTMLEmailReceipt"].ToString();
            // Keeps image paths in the order their src=" attributes appear in the template, and
            // index N is later served under content ID N. Every src=" attribute counts, whatever
            // tag it belongs to.
            List<string> embedDSources = new List<string>();
            // Search cursor into the template; it moves forward past each attribute value so every
            // src=" is collected exactly once.
            int startIndex = 0;

            // ****************************************************
            // Build arry of Images to Embed
            // ****************************************************
            while (htmlEmail.IndexOf("src=\"", startIndex) != -1)
            {
                string foundSubstring;
                int startPosition;

                // Adding 5 skips the characters src=" so the path starts right after the opening
                // quote; if src=" begins at index 5, the path starts at index 10.
                startPosition = (htmlEmail.IndexOf("src=\"", startIndex) + 5);
                // The path runs to the next double quote. If none follows, IndexOf gives -1, the
                // length turns negative and Substring throws.
                int stopPosition = htmlEmail.IndexOf("\"", startPosition);
                // With the path starting at 10 and the closing quote at 18, the length is 8, which
                // is exactly the text between the quotes.
                int subStringLength = stopPosition - startPosition;
                foundSubstring = htmlEmail.Substring(startPosition, subStringLength);
                embedDSources.Add(foundSubstring);

                // Resuming at the closing quote means the next search begins past this value, and
                // the quote itself can never start another match.
                startIndex = stopPosition;
            }

            // ****************************************************
            // Fix Img tags to be links to embedded images
            // ****************************************************
            int imageIdCount = 0;
            // Cursor for the tag rewrite; imageIdCount supplies the cid number for each rewritten
            // tag.
            int imgStart = 0;
            // The match is case-sensitive, so only uppercase "<IMG" tags are rewritten. The
            // inserted tags are lowercase, so the loop never finds its own output.
            while (htmlEmail.IndexOf("<IMG", imgStart) != -1)
            {
                int startOfImgTag = htmlEmail.IndexOf("<IMG", imgStart);
                // Adding 1 includes the closing '>' in the removed span. A tag with no '>' after
                // it gives a negative length, and Remove throws.
                int endOfImgTag = htmlEmail.IndexOf(">", startOfImgTag) + 1;
                
                int subStringLength = endOfImgTag - startOfImgTag;
                string temp = htmlEmail.Remove(startOfImgTag, subStringLength);
                // The whole original tag, including any width, alt or style attributes, is
                // replaced by a tag that carries only the cid reference. The first tag becomes
                // cid:0, the second cid:1, and so on.
                htmlEmail =     temp.Insert(startOfImgTag,"<img src=\"cid:" + imageIdCount + "\" />");

                // Moving one past the start of the inserted tag lets the next search skip it.
                imgStart = startOfImgTag+1;
                imageIdCount++;
            }


            // ****************************************************
            // Setup email headers
            // ****************************************************
            MailAddress from_address = new MailAddress(Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString());
            // MailAddress throws if the customer's stored Email is empty or not a valid address,
            // so the send fails before any receipt is built.
            MailAddress to_address = new MailAddress(myDT_CustomerInfo.Rows[0]["Email"].ToString());
            MailMessage email = new MailMessage(from_address, to_address);
            email.IsBodyHtml = true;
            // A subject must stay on one line, so breaks in the company name become spaces. CRLF
            // is replaced first, so "A\r\nB" gives "A B" and not "A  B".
            email.Subject = "Receipt from " + Form1.companyName.Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ");


            // ****************************************************
            // Build receipt text
            // ****************************************************
            string htmlBody;
            string receiptTable = "<Table Width='527' Border='1' Cellspacing='1' Cellpadding='1'  Bordercolor='#c0c0c0'>";
            string taxIDCompanyInfo = "";
            if (Form1.myDT_Options.Rows[0]["TaxIDNumber"].ToString() != "")
            {
                taxIDCompanyInfo = "Tax ID Number: " + Form1.myDT_Options.Rows[0]["TaxIDNumber"].ToString() + "<br>";
            }

            // The "g" format prints the order time as short date plus short time in the current
            // culture.
            receiptTable += "<TR><TD COLSPAN='4' Align='Left'><b>Date/Time: " + orderDate.ToString("g") + "<br>Clerk: " + myDT_OrderInfo.Rows[0]["OrderClerk"].ToString() + "<br>Order Number: " + myDT_OrderInfo.Rows[0]["OrderID"].ToString() + "</b></TD></TR>";

            // Header row for the four item columns; each item row below must keep the same
            // four-cell layout.
            receiptTable += "<TR><TD Align='Left' Valign='Middle'><B>Item Name</B></font></TD><TD Align='Right' Valign='Middle'><B>Qty</B></TD><TD Align='Right' Valign='Middle'><B>Price</B></TD><TD Align='Right' Valign='Middle'><B>Subtotal</B></TD></TR>";

            // Running total of discounts across all items, printed near the end only when
            // positive.
            decimal orderSubtotalSavings = 0;

            foreach (DataRow myDataRowItems in myDT_SoldItems.Rows)
            {
                // Line subtotal is price times quantity sold, so 2.50 × 3 gives 7.50. The "#,0.00"
                // format adds group separators, so 1234.5 prints as "1,234.50".
                decimal subtotalEach = (Convert.ToDecimal(myDataRowItems["ItemPrice"]) * Convert.ToDecimal(myDataRowItems["ItemQuantitySold"]));
                // The unit price and quantity are printed as stored, not passed through "#,0.00".
                receiptTable += "<TR><TD Align='Left'>" + myDataRowItems["ItemName"].ToString() + " (" + myDataRowItems["ItemSKU"].ToString() + ")</TD><TD Align='Right'>" + myDataRowItems["ItemQuantitySold"].ToString() + "</TD><TD Align='Right'>" + myDataRowItems["ItemPrice"].ToString() + "</TD><TD Align='Right'>" + subtotalEach.ToString("#,0.00") + "</TD></TR>";

                // Savings per unit is original price minus selling price; an item priced above its
                // original gives a negative amount that lowers the total.
                decimal itemSavingsEach = Convert.ToDecimal(myDataRowItems["OriginalItemPrice"]) - Convert.ToDecimal(myDataRowItems["ItemPrice"]);
                // With an original price of 10.00, a price of 8.00 and 3 sold, this adds 6.00. The
                // quantity goes through ToInt16 here, so it must fit in a 16-bit integer.
                orderSubtotalSavings += (itemSavingsEach * Convert.ToInt16(myDataRowItems["ItemQuantitySold"]));


            }


            // The subtotal comes from the order row as stored, not from the item lines summed
            // above.
            receiptTable += "<TR><TD COLSPAN='2'></TD><TD Align='Right'><b>Subtotal </b></TD><TD Align='Right'>" + myDT_OrderInfo.Rows[0]["OrderSubtotal"].ToString() + "</TD></TR>";
            // Each tax row appears only when that tax is nonzero, labelled with the tax name from
            // options.
            if (orderTax1 != 0.00M)
            {
                receiptTable += "<TR><TD COLSPAN='2'></TD><TD Align='Right'><b>" + Form1.myDT_Options.Rows[0]["Tax1Name"].ToString() + " </b></TD><TD Align='Right'>" + orderTax1.ToString("#,0.00") + "</TD></TR>";
            }
            if (orderTax2 != 0.00M)
            {
                receiptTable += "<TR><TD COLSPAN='2'></TD><TD Align='Right'><b>" + Form1.myDT_Options.Rows[0]["Tax2Name"].ToString() + " </b></TD><TD Align='Right'>" + orderTax2.ToString("#,0.00") + "</TD></TR>";
            }
            // The final total is also taken as stored from the order row.
            receiptTable += "<TR><TD COLSPAN='2'></TD><TD Align='Right'><b>Final Total </TD><TD Align='Right'><b>" + myDT_OrderInfo.Rows[0]["OrderFinalTotal"].ToString() + "</TD></TR>";
            receiptTable += "<TR><TD COLSPAN='4' Align='Left'><b>";
            // Cash is listed only when positive. Every other payment type below is listed whenever
            // it is nonzero, so negative amounts do appear for those.
            if (orderCash > 0.00M)
                receiptTable += "Cash = " + orderCash.ToString("#,0.00") + "<br>";
            if (orderCredit != 0.00M)
                receiptTable += "Credit = " + orderCredit.ToString("#,0.00") + "<br>";
            if (orderDebit != 0.00M)
                receiptTable += "Debit = " + orderDebit.ToString("#,0.00") + "<br>";
            if (orderCustom != 0.00M)
                receiptTable += Form1.customPaymentTypeName + " = " + orderCustom.ToString("#,0.00") + "<br>";
            if (orderGift != 0.00M)
                receiptTable += "Gift = " + orderGift.ToString("#,0.00") + "<br>";
            if (orderCoupon != 0.00M)
                receiptTable += "Coupon = " + orderCoupon.ToString("#,0.00") + "<br>";
            if (orderConsignor != 0.00M)
                receiptTable += "Consignor Account # " + myDT_OrderInfo.Rows[0]["BillAccountConsignorNumber"].ToString() + " = " + orderConsignor.ToString("#,0.00") + "<br>";
            if (orderStore != 0.00M)
                receiptTable += "Customer Account = " + orderStore.ToString("#,0.00") + "<br>";
            receiptTable += "</b>";


            //Add notes to receipt
            if (myDT_OrderInfo.Rows[0]["OrderNotes"].ToString() != "")
            {
                // Order notes go into their own paragraph after the payment lines, only when not
                // empty.
                receiptTable += "<p>" + myDT_OrderInfo.Rows[0]["OrderNotes"].ToString() + "</p>";
            }

            if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["PrintCustomerPointsReceipt"]))
            {
                // Points are printed as the raw value from the customer row.
                receiptTable += "<br>Loyalty Points: " + myDT_CustomerInfo.Rows[0]["LoyaltyPoints"] + "<br>";
            }

            if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["PrintCustomerCreditReceipt"]))
            {
                // Balance equals the customer's stored credit minus this order's customer-account
                // payment, so 50.00 minus 12.00 shows as 38.00 in the current culture's currency
                // format.
                decimal currentCreditBalance = (Convert.ToDecimal(myDT_CustomerInfo.Rows[0]["CustomerCredit"]) - orderStore);
                receiptTable += "Store Credit Balance: " + (currentCreditBalance).ToString("c") + "<br>";
            }

            // Both conditions must hold: real savings and the option turned on.
            if ((orderSubtotalSavings > 0) && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["PrintYouSavedTodayReceipt"]))
            {
                receiptTable += "<b>YOU SAVED " + orderSubtotalSavings.ToString("c") + " TODAY!</b><br>";
            }

            if (myDT_OrderInfo.Rows[0]["CreditDebitTrans"].ToString() != "")
            {
                // Card transaction text arrives with newline breaks, which HTML would collapse, so
                // each "\n" becomes "<br>".
                receiptTable += "<br>" + myDT_OrderInfo.Rows[0]["CreditDebitTrans"].ToString().Replace("\n", "<br>");
            }

            receiptTable += "</Table>";



            // ****************************************************
            //  Replace built receipt, company info and customer info in html with objects 
            // ****************************************************
            htmlBody = htmlEmail.Replace("&lt;CustomerNumber&gt;", myDT_CustomerInfo.Rows[0]["CustomerID"].ToString())
                .Replace("&lt;FirstName&gt;", myDT_CustomerInfo.Rows[0]["FirstName"].ToString())
                .Replace("&lt;LastName&gt;", myDT_CustomerInfo.Rows[0]["LastName"].ToString())
                .Replace("&lt;RegistrationDate&gt;", Convert.ToDateTime(myDT_CustomerInfo.Rows[0]["RegistrationDate"]).ToShortDateString())
                .Replace("&lt;DiscountPercent&gt;", myDT_CustomerInfo.Rows[0]["DiscountPercent"].ToString())
                .Replace("&lt;LoyaltyPoints&gt;", myDT_CustomerInfo.Rows[0]["LoyaltyPoints"].ToString())
                .Replace("&lt;Birthday&gt;", myDT_CustomerInfo.Rows[0]["Birthday"] == DBNull.Value ? "N/A" : myDT_CustomerInfo.Rows[0]["Birthday"].ToString())
                .Replace("&lt;Address&gt;", myDT_CustomerInfo.Rows[0]["Address"].ToString())
                .Replace("&lt;Phone&gt;", myDT_CustomerInfo.Rows[0]["Phone1"].ToString())
                .Replace("&lt;Cell&gt;", myDT_CustomerInfo.Rows[0]["Phone2"].ToString())
                .Replace("&lt;Receipt&gt;", receiptTable);

            // ********************************************************
            // Create Alternate View to use for HTML
            // ********************************************************
            AlternateView alternate = AlternateView.CreateAlternateViewFromString(htmlBody, null, "text/html");
            
            // g walks the collected paths and doubles as the content ID, counting from 0 just as
            // imageIdCount did, so the tag written as cid:0 gets the first path. If the body holds
            // more lowercase "<img" than collected paths, embedDSources[g] throws.
            int g = 0;
            int i = 0;
            while (htmlBody.IndexOf("<img", i) != -1)
            {
                // Stepping one past the match keeps the same tag from being found again.
                i = htmlBody.IndexOf("<img", i) + 1;

                // Loads the image file named by the collected path, so a src path that does not
                // exist on this machine throws here.
                LinkedResource embededLink = new LinkedResource(embedDSources[g]);
                // Content ID "0", "1", ... must match the "cid:N" values written into the tags.
                embededLink.ContentId = g.ToString();
                // Base64 keeps binary image bytes intact in the message body.
                embededLink.TransferEncoding = System.Net.Mime.TransferEncoding.Base64;
                alternate.LinkedResources.Add(embededLink);
                g++;
            }

            // The message carries its HTML only through this view, which also holds the embedded
            // images.
            email.AlternateViews.Add(alternate);

            //Attach any additional attachments to the receipt
            if (Form1.myDT_Options.Rows[0]["EmailReceiptAttach1"].ToString() != "")
            {
                System.Net.Mail.Attachment attachment;
                // Each configured attachment path is opened as a file, and a missing file throws
                // before sending.
                attachment = new System.Net.Mail.Attachment(Form1.myDT_Options.Rows[0]["EmailReceiptAttach1"].ToString());
                email.Attachments.Add(attachment);
            }
            if (Form1.myDT_Options.Rows[0]["EmailReceiptAttach2"].ToString() != "")
            {
                System.Net.Mail.Attachment attachment;
                attachment = new System.Net.Mail.Attachment(Form1.myDT_Options.Rows[0]["EmailReceiptAttach2"].ToString());
                email.Attachments.Add(attachment);
            }

            // ********************************************************
            // Setup the email server and authentication
            // ********************************************************
            if (Form1.myDT_Options.Rows[0]["EmailServer"].ToString().Contains(","))
            {
                //The settings contain the port number, username and password
                string[] emailServer;
                // Comma form is host,username,password,port,ssl, for example
                // "host,user,pass,587,true". Fewer than five parts throws when indexing, and a
                // comma inside the password shifts every later field.
                emailServer = Form1.myDT_Options.Rows[0]["EmailServer"].ToString().Split(',');
                // The port goes through ToInt16, so a value above 32767 throws OverflowException.
                SmtpClient emailClient = new SmtpClient(emailServer[0], Convert.ToInt16(emailServer[3]));
                emailClient.Credentials = new System.Net.NetworkCredential(emailServer[1], emailServer[2]);
                // ToBoolean accepts "true" or "false" in any letter case; other text throws
                // FormatException.
                emailClient.EnableSsl = Convert.ToBoolean(emailServer[4]);
                emailClient.Send(email);

            }
            else
            {
                //No additional settings for server and authentication
                SmtpClient emailClient = new SmtpClient(Form1.myDT_Options.Rows[0]["EmailServer"].ToString());
                // A value with no comma is a bare host name, sent on SmtpClient's default port
                // with no credentials set.
                emailClient.Send(email);
            }
        }   

    }
}
