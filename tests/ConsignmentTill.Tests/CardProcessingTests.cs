using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ConsignmentTill.Tests
{
    /// <summary>
    /// The integrated card jobs against the card processor stand-in that tests/run started (stubs/CardProcessor). The
    /// processor is switched on only by the vendor's activation file, so each test begins behind it: the Options row gets
    /// CC_Processor, CC_Servers and CC_Credentials, and Form1's start loads them as the program does.
    /// </summary>
    [Collection("Program")]
    public class CardProcessingTests
    {
        /// <summary>
        /// The express, hosted and reporting addresses, in that order, separated by bars as
        /// CC_Servers stores them; O12 expects one OK line per address.
        /// </summary>
        const string Servers = "http://127.0.0.1:8820/express|http://127.0.0.1:8820/hosted|http://127.0.0.1:8820/reporting";

        static void WithProcessor(Action<Sale> body)
        {
            Till.KeepingOptions(() =>
            {
                // The Sale is made only after this update, so it starts with the processor
                // settings in Options; the credentials are three bar-separated parts.
                ProgramFixture.Query("UPDATE Options SET CC_Processor='Element', CC_Servers=@p0, CC_Credentials='1|token|acceptor'", Servers);
                using (Sale s = new Sale()) body(s);
            });
        }

        /// <summary>
        /// What a browser does with the hosted card page, which Mono's WebBrowser has no engine to load: the page the sale
        /// screen set up is fetched, and the return address it sends the browser on to is handed to the screen's Navigating.
        /// </summary>
        static void PayOnHostedPage(E_SaleForm f)
        {
            // transSetupID is the setup the sale screen got from the processor, and the page is
            // requested for it through the query string.
            HttpWebRequest page = (HttpWebRequest)WebRequest.Create(Form1.e_HostedURL + "/?TransactionSetupID=" + ProgramFixture.Field<string>(f, "transSetupID"));
            // With redirects off, the response is the redirect itself, so its Location header can
            // be read as the return address instead of being followed.
            page.AllowAutoRedirect = false;
            string back;
            using (WebResponse r = page.GetResponse()) back = r.Headers["Location"];
            // The return address reaches the screen's Navigating handler the way a browser would
            // raise it.
            Sale.Do(f, "webBrowser1_Navigating", null, new WebBrowserNavigatingEventArgs(new Uri(back), ""));
        }

        /// <summary>A card sale the processor then holds, made as a card payment makes it; its transaction ID.</summary>
        static string Charge(Sale s, decimal amount)
        {
            // The handler is registered before CardTransaction so it is in place when the card
            // screen opens.
            s.On<E_SaleForm>(PayOnHostedPage);
            Sale.Do(s.Form, "CardTransaction", amount);
            string id = TransactionID(Form1.processorResponceData);
            // Emptied so a later read of processorResponceData cannot pick up this sale's reply.
            Form1.processorResponceData = "";
            return id;
        }

        /// <summary>An item of 10.00 (10.50 with its tax) rung up and paid by Credit through the card screen, all of it or amount; the order ID.</summary>
        static long PayByCredit(Sale s, decimal? amount = null)
        {
            s.Scan(TillTests.Item(10m));
            long order = Form1.orderID;
            s.On<E_SaleForm>(PayOnHostedPage);
            // A null amount pays the whole order.
            s.Pay("btn_Credit", amount);
            return order;
        }

        /// <summary>
        /// The first run of digits after "Transaction ID: "; a slip without one gives an empty
        /// string.
        /// </summary>
        static string TransactionID(string slip) { return Regex.Match(slip, @"Transaction ID: (\d+)").Groups[1].Value; }

        /// <summary>The transaction as the stand-in keeps it in its data folder.</summary>
        static XmlElement Held(string id)
        {
            XmlDocument x = new XmlDocument();
            x.Load(Path.Combine(Environment.GetEnvironmentVariable("CARDPROCESSOR_DATA"), "transactions.xml"));
            // The id is placed in the XPath as text, so an ID with no matching transaction gives
            // null.
            return (XmlElement)x.SelectSingleNode("/CardProcessor/Transaction[TransactionID='" + id + "']");
        }

        static T F<T>(object form, string name) { return ProgramFixture.Field<T>(form, name); }

        [Fact] // T18 (the hosted page itself can't load under Mono)
        public void T18_CreditPaymentChargesTheOrderAmountAndKeepsTheSlip()
        {
            WithProcessor(s =>
            {
                TillTests.Printer("Receipt");
                long order = PayByCredit(s);
                string trans = TillTests.Order(order)["CreditDebitTrans"].ToString();
                XmlElement held = Held(TransactionID(trans));
                Assert.Equal(new[] { "10.50", order.ToString() }, new[] { held["TransactionAmount"].InnerText, held.GetAttribute("ReferenceNumber") });
                Assert.Contains("Amount: $10.50", trans);
                Assert.Contains("Transaction ID: " + TransactionID(trans), TillTests.Printed("Receipt").Single());
            });
        }

        [Fact] // T35
        public void T35_VoidCancelsAHeldTransactionAndPrintsTheSlip()
        {
            WithProcessor(s =>
            {
                string id = Charge(s, 12.34m);
                TillTests.Printer("Void");
                s.On<E_VoidForm>(v =>
                {
                    F<TextBox>(v, "textBox_TransactionID").Text = id;
                    F<TextBox>(v, "textBox_OrderNumber").Text = "42";
                    Sale.Do(v, "button_Void_Click", null, EventArgs.Empty);
                });
                s.Menu("VOIDToolStripMenuItem");
                Assert.Contains(s.Seen, t => t.Contains("successfully VOIDED"));
                // The voided transaction is still held, now marked Voided="true".
                Assert.Equal("true", Held(id).GetAttribute("Voided"));
                string slip = TillTests.Printed("Void").Single();
                // The slip names the card kind, the ID, a masked card number, the order number
                // typed in the form, and the charged 12.34.
                foreach (string text in new[] { "Visa Void", "Transaction ID: " + id, "Card #: xxxx-xxxx-xxxx-1111", "Order #: 42", "Amount: $12.34" }) Assert.Contains(text, slip);
            });
        }

        [Fact] // T37
        public void T37_RefundPaidByCreditReturnsItToTheCard()
        {
            string sku = TillTests.Item(10m);
            WithProcessor(s =>
            {
                string sale = Charge(s, 10.50m);
                // Refund mode before the scan makes the item a return, so paying by credit gives
                // the order an OrderCredit of -10.50 and a Visa Return slip naming the original
                // order 41.
                s.Call("btn_Refund_Click");
                s.Scan(sku);
                long order = Form1.orderID;
                s.On<E_ReturnForm>(r =>
                {
                    F<TextBox>(r, "textBox_TransactionID").Text = sale;
                    F<TextBox>(r, "textBox_OrderNumber").Text = "41";
                    Sale.Do(r, "button_Refund_Click", null, EventArgs.Empty);
                });
                s.Pay("btn_Credit");
                string trans = TillTests.Order(order)["CreditDebitTrans"].ToString();
                Assert.Equal(-10.50m, Convert.ToDecimal(TillTests.Order(order)["OrderCredit"]));
                Assert.Contains("Visa Return", trans);
                Assert.Contains("Original Order #: 41", trans);
                XmlElement held = Held(TransactionID(trans));
                // The processor records the return as CreditCardReturn for a positive 10.50.
                Assert.Equal(new[] { "CreditCardReturn", "10.50" }, new[] { held["TransactionType"].InnerText, held["TransactionAmount"].InnerText });
            });
        }

        [Fact] // T18 and T37 on a till whose culture writes 1.234,50
        public void CardSaleAndReturnSendTheAmountWithADecimalPointUnderACommaCulture()
        {
            WithProcessor(s => ProgramFixture.InCulture(new CultureInfo("de-DE"), () =>
            {
                string sale = Charge(s, 1234.50m);
                s.On<E_ReturnForm>(r =>
                {
                    F<TextBox>(r, "textBox_TransactionID").Text = sale;
                    F<TextBox>(r, "textBox_OrderNumber").Text = "41";
                    Sale.Do(r, "button_Refund_Click", null, EventArgs.Empty);
                });
                // A negative amount makes CardTransaction send a return for the same 1234.50.
                Sale.Do(s.Form, "CardTransaction", -1234.50m);
                string refund = TransactionID(Form1.processorResponceData);
                // Under de-DE the till would write 1.234,50, yet both held amounts must be
                // 1234.50, with a point and no grouping.
                Assert.Equal(new[] { "1234.50", "1234.50" }, new[] { Held(sale)["TransactionAmount"].InnerText, Held(refund)["TransactionAmount"].InnerText });
            }));
        }

        [Fact] // T38
        public void T38_BatchSummaryPrintsTheProcessorsTotals()
        {
            WithProcessor(s =>
            {
                TillTests.Printer("Batch");
                s.Menu("printBatchSummaryToolStripMenuItem");
                string before = TillTests.Printed("Batch").Single();
                Charge(s, 3.25m);
                // Clearing the captured print output lets Single find only the second summary.
                FakeLp.Clear();
                s.Menu("printBatchSummaryToolStripMenuItem");
                string after = TillTests.Printed("Batch").Single();
                // Reads the number after a name such as SaleCount: using the invariant culture, so
                // a point is the decimal separator.
                Func<string, string, decimal> total = (slip, name) => decimal.Parse(Regex.Match(slip, name + @": (-?[0-9.]+)").Groups[1].Value, CultureInfo.InvariantCulture);
                // One more sale of 3.25 since the first summary must raise the count by 1 and the
                // amount by 3.25.
                Assert.Equal(new[] { total(before, "SaleCount") + 1, total(before, "SaleAmount") + 3.25m }, new[] { total(after, "SaleCount"), total(after, "SaleAmount") });
            });
        }

        [Fact] // O12
        public void O12_TestServersReportsEachProcessorUrl()
        {
            WithProcessor(s =>
            {
                OptionsAllTills f = Till.Open<OptionsAllTills>(s.Form, "optionsAllTillsToolStripMenuItem_Click");
                // With a processor set, the payment processing tab must be enabled.
                Assert.True(F<TabPage>(f, "tabPage_PaymentProcessing").Enabled);
                Till.Click(f, "btn_TestServers_Click");
                string shown = s.Seen.Single(t => t.StartsWith("Test Servers"));
                // Each address must appear followed by ": OK" and a newline.
                foreach (string url in Servers.Split('|')) Assert.Contains(url + ": OK\n", shown);
            });
        }

        [Fact] // ccTransReview, from Cancel Order (T27)
        public void CancelOrderListsTheOrdersCardTransactionsToPrint()
        {
            WithProcessor(s =>
            {
                TillTests.Printer("Review");
                // Paying 5 of the 10.50 leaves a credit payment on an order that is then
                // cancelled.
                long order = PayByCredit(s, 5m);
                string id = TransactionID(Form1.processorResponceData), listed = null;
                // The review text is kept before the form is printed and closed, so it can be
                // checked after the cancel returns.
                s.On<ccTransReview>(r =>
                {
                    listed = F<RichTextBox>(r, "richTextBox_TransData").Text;
                    Sale.Do(r, "btn_Print_Click", null, EventArgs.Empty);
                    F<Button>(r, "btn_Exit").PerformClick();
                });
                // Yes answers the cancel confirmation, after which the order row must be gone.
                s.Reply(DialogResult.Yes);
                s.Call("btn_CancelOrder_Click");
                Assert.Contains("Order #: " + order, listed);
                Assert.Contains("Transaction ID: " + id, listed);
                Assert.Contains("Transaction ID: " + id, TillTests.Printed("Review").Single());
                Assert.Empty(ProgramFixture.Query("SELECT * FROM Orders WHERE OrderID=@p0", order).Rows);
            });
        }
    }
}
