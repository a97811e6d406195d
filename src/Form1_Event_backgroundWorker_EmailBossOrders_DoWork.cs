/*
 * Runs on a BackgroundWorker thread and turns one finished order into an HTML email to the boss
 * address. The worker argument is a DataSet whose first three tables hold the order header, its
 * line items and the customer; header totals and payment amounts come from the first order row,
 * while line subtotals and total savings are computed per item. The mail goes out through the
 * EmailServer option, either as a bare host or as a comma-separated list carrying credentials,
 * port and SSL flag.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.ComponentModel;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void backgroundWorker_EmailBossOrders_DoWork(object sender, DoWorkEventArgs e)
        {
            // An argument that is not a DataSet makes the as cast give null, and the next line
            // then throws, surfacing as the worker's error.
            DataSet bossEmailDataSet = e.Argument as DataSet;
            DataTable dtOrders = bossEmailDataSet.Tables[0];
            DataTable dtOrderDetails = bossEmailDataSet.Tables[1];
            DataTable myCustomer = bossEmailDataSet.Tables[2];

            // Only the first row of the order table is used for every header value.
            decimal orderCash = Convert.ToDecimal(dtOrders.Rows[0]["OrderCash"]);
            decimal orderCredit = Convert.ToDecimal(dtOrders.Rows[0]["OrderCredit"]);
            decimal orderDebit = Convert.ToDecimal(dtOrders.Rows[0]["OrderDebit"]);
            decimal orderCustomPT = Convert.ToDecimal(dtOrders.Rows[0]["OrderCustomPT"]);
            decimal orderGift = Convert.ToDecimal(dtOrders.Rows[0]["OrderGift"]);
            decimal orderCoupon = Convert.ToDecimal(dtOrders.Rows[0]["OrderCoupon"]);
            decimal orderConsignorAccount = Convert.ToDecimal(dtOrders.Rows[0]["OrderConsignorAccount"]);
            decimal orderCustomerAccount = Convert.ToDecimal(dtOrders.Rows[0]["OrderCustomerAccount"]);
            long customID = Convert.ToInt64(dtOrders.Rows[0]["CustomerID"]);
            DateTime printDateTime = Convert.ToDateTime(dtOrders.Rows[0]["OrderDate"]);

            //Construct the message and send it
            MailAddress fromLogin = new MailAddress(myDT_Options.Rows[0]["EmailReturnAddress"].ToString());
            MailAddress toAddress = new MailAddress(myDT_Options.Rows[0]["EmailBossAddress"].ToString());

            MailMessage msg = new MailMessage(fromLogin, toAddress);
            msg.IsBodyHtml = true;
            // "g" gives the short date and short time in the current culture.
            msg.Subject = "New Order: " + printDateTime.ToString("g");

            //Begin body draft
            string bodyDraft = "<Table Width='527' Border='1' Cellspacing='1' Cellpadding='1'  Bordercolor='#c0c0c0'>";

            string taxIDnum = "";
            if (myDT_Options.Rows[0]["TaxIDNumber"].ToString() != "")
            {
                taxIDnum = "Tax ID Number: " + myDT_Options.Rows[0]["TaxIDNumber"].ToString() + "<br>";
            }

            bodyDraft += "<TR><TD COLSPAN='4' Align='Left'><b>Date/Time: " + printDateTime.ToString("g") + "<br>Clerk: " + dtOrders.Rows[0]["OrderClerk"].ToString() + "<br>Order Number: " + dtOrders.Rows[0]["OrderID"].ToString() + "</b></TD></TR>";
            bodyDraft += "<TR><TD Align='Left' Valign='Middle'><B>Item Name</B></font></TD><TD Align='Right' Valign='Middle'><B>Qty</B></TD><TD Align='Right' Valign='Middle'><B>Price</B></TD><TD Align='Right' Valign='Middle'><B>Subtotal</B></TD></TR>";

            //calculate total savings here
            decimal totalSaved = 0M;

            // Each item adds a table row; its subtotal is price times quantity, so 12.50 × 2 gives
            // 25.00.
            foreach (DataRow dr in dtOrderDetails.Rows)
            {
                decimal subTot = Convert.ToDecimal(dr["ItemPrice"]) * Convert.ToDecimal(dr["ItemQuantitySold"]);
                bodyDraft += "<TR><TD Align='Left'>" + dr["ItemName"].ToString() + " (" + dr["ItemSKU"].ToString() + ")</TD><TD Align='Right'>" + dr["ItemQuantitySold"].ToString() + "</TD><TD Align='Right'>" + dr["ItemPrice"].ToString() + "</TD><TD Align='Right'>" + subTot.ToString("#,0.00") + "</TD></TR>";

                //continue saving calculation here
                decimal singleItemSaved = Convert.ToDecimal(dr["OriginalItemPrice"]) - Convert.ToDecimal(dr["ItemPrice"]);
                // Savings per line are (original price − sold price) × quantity, e.g. (20.00 −
                // 15.00) × 2 = 10.00; a refund line with quantity −1 lowers the total instead.
                totalSaved = totalSaved + (singleItemSaved * Convert.ToInt16(dr["ItemQuantitySold"]));
            }

            // Subtotal, taxes and final total are shown as stored on the order, not rebuilt from
            // the item rows.
            bodyDraft += "<TR><TD COLSPAN='2'></TD><TD Align='Right'><b>Subtotal </b></TD><TD Align='Right'>" + dtOrders.Rows[0]["OrderSubtotal"].ToString() + "</TD></TR>";

            // A tax row appears only when that tax rate is set to something other than zero.
            if(tax1Percent != 0M)
            {
                bodyDraft += "<TR><TD COLSPAN='2'></TD><TD Align='Right'><b>" + myDT_Options.Rows[0]["Tax1Name"].ToString() + " </b></TD><TD Align='Right'>" + dtOrders.Rows[0]["OrderTax1"].ToString() + "</TD></TR>"; 
            }

            if(tax2Percent != 0M)
            {
                bodyDraft += "<TR><TD COLSPAN='2'></TD><TD Align='Right'><b>" + myDT_Options.Rows[0]["Tax2Name"].ToString() + " </b></TD><TD Align='Right'>" + dtOrders.Rows[0]["OrderTax2"].ToString() + "</TD></TR>"; 
            }

            bodyDraft += "<TR><TD COLSPAN='2'></TD><TD Align='Right'><b>Final Total </TD><TD Align='Right'><b>" + dtOrders.Rows[0]["OrderFinalTotal"].ToString() + "</TD></TR>";

            bodyDraft += "<TR><TD COLSPAN='4' Align='Left'><b>";
            // Cash is listed only when positive, while every other payment type is listed for any
            // nonzero amount, negatives included.
            if (orderCash > 0M) bodyDraft += "Cash = " + orderCash.ToString("#,0.00") + "<br>";
            if (orderCredit != 0M) bodyDraft += "Credit = " + orderCredit.ToString("#,0.00") + "<br>";
            if (orderDebit != 0M) bodyDraft += "Debit = " + orderDebit.ToString("#,0.00") + "<br>";
            if (orderCustomPT != 0M) bodyDraft += customPaymentTypeName + " = " + orderCustomPT.ToString("#,0.00") + "<br>";
            if (orderGift != 0M) bodyDraft += "Gift = " + orderGift.ToString("#,0.00") + "<br>";
            if (orderCoupon != 0M) bodyDraft += "Coupon = " + orderCoupon.ToString("#,0.00") + "<br>";
            if (orderConsignorAccount != 0M) bodyDraft += "Consignor Account # " + dtOrders.Rows[0]["BillAccountConsignorNumber"].ToString() + " = " + orderConsignorAccount.ToString("#,0.00") + "<br>";
            if (orderCustomerAccount != 0M) bodyDraft += "Customer Account = " + orderCustomerAccount.ToString("#,0.00") + "<br>";
            bodyDraft += "</b>";

            //add order notes to body here
            if (dtOrders.Rows[0]["OrderNotes"].ToString() != "")
            {
                bodyDraft += "<p>" + dtOrders.Rows[0]["OrderNotes"].ToString() + "</p>";
            }

            //add customer name to body here
            if (customID != 0)
            {
                // Customer row 0 is read only when the order carries a nonzero CustomerID.
                bodyDraft += "<br>Customer: " + myCustomer.Rows[0]["CustomerName"] + "<br>";
            }

            // The savings line needs both a positive total and the receipt option turned on; "c"
            // formats it as currency.
            if (totalSaved > 0M && Convert.ToBoolean(myDT_Options.Rows[0]["PrintYouSavedTodayReceipt"]))
            {
                bodyDraft += "<b>YOU SAVED " + totalSaved.ToString("c") + " TODAY!</b><br>";
            }

            bodyDraft += "</Table>";
            //End body draft

            string bodyMessageText = bodyDraft;
            // The body goes in as an HTML alternate view rather than through msg.Body.
            msg.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(bodyMessageText, null, "text/html"));

            // A comma marks the authenticated form host,user,password,port,ssl; five fields ending
            // ",587,True" give port 587 with SSL enabled.
            if (myDT_Options.Rows[0]["EmailServer"].ToString().Contains(","))
            {
                //We have a mail server which requires authentication
                string[] emailOptions = myDT_Options.Rows[0]["EmailServer"].ToString().Split(',');

                SmtpClient smServer = new SmtpClient(emailOptions[0], Convert.ToInt16(emailOptions[3]));
                smServer.Credentials = new NetworkCredential(emailOptions[1], emailOptions[2]);
                try
                {
                    // A value other than True or False stops here with a message, the cursor reset
                    // and no email sent.
                    smServer.EnableSsl = Convert.ToBoolean(emailOptions[4]);
                }
                catch
                {
                    MessageBox.Show("SSL? must be set to True or False. ", "SSL Setting", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Cursor = Cursors.Default;
                    return;
                }

                // Send blocks this worker thread; an exception from it is not caught here and
                // reaches the worker's completion as its error.
                smServer.Send(msg);
            }
            else
            {
                //We have an open SMTP email server
                SmtpClient smServer = new SmtpClient(myDT_Options.Rows[0]["EmailServer"].ToString());
                // Only the host is given, so SmtpClient uses its default port with no credentials
                // set.
                smServer.Send(msg);
            }

        }
    }
}
