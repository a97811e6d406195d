/*
 * Runs a card "force" sale (a sale with an approval number already in hand) through a hosted
 * payments page in an embedded browser. The entry panel takes amount, approval number and order
 * number. CreateHostedPaymentsWebPage then posts a TransactionSetup request and loads the returned
 * TransactionSetupID into webBrowser1. webBrowser1_Navigating watches the page's redirects and, on
 * an approved redirect, calls GetResults, which queries the reporting service by that same ID and
 * prints receipts. The fields transSetupID, validationCode, amount and approved carry state
 * between these steps, so setup must succeed before any results query means anything.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Xml;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml.XPath;

namespace ConsignmentTill
{
    /// <summary>
    /// Dialog form for one force sale; the panels, link label and browser are stacked in the same
    /// area and only visibility switches decide which one the user sees.
    /// </summary>
    public class E_ForceForm : Form
    {
        /// <summary>
        /// Parsed from the amount box on each Force click; used in the setup request and again on
        /// the printed receipt.
        /// </summary>
        private decimal amount = 0;
        /// <summary>
        /// Set only when a redirect carries ExpressResponseCode=0; GetResults uses it solely to
        /// pick the wording of its missing-data message.
        /// </summary>
        private bool approved;
        /// <summary>
        /// Returned by the setup call and compared against the ValidationCode on the approved
        /// redirect URL.
        /// </summary>
        private string validationCode = "";
        /// <summary>
        /// Links the setup call to the later reporting query; it is also the query parameter of the
        /// hosted page URL.
        /// </summary>
        private string transSetupID = "";
        /// <summary>
        /// Set when a "submit" navigation is seen; timer1_Tick measures the 45 second limit from
        /// here.
        /// </summary>
        private DateTime timeStart;

        #region "User Interface"
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label label_ForceNote;
        private System.Windows.Forms.TextBox textBox_ApprovalNumber;
        private System.Windows.Forms.Button button_Force;
        private System.Windows.Forms.TextBox textBox_TransactionAmount;
        private System.Windows.Forms.Label label_TransactionAmount;
        private System.Windows.Forms.Label label_ApprovalNumber;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Ticks once a second (Interval 1000) while waiting on the hosted page's submit response.
        /// </summary>
        private Timer timer1;
        private System.Windows.Forms.TextBox textBox_OrderNumber;
        private System.Windows.Forms.Label label_OrderNumber;
        private System.Windows.Forms.LinkLabel linkLabel_SwitchToKeyedEntry;
        /// <summary>
        /// Docked to fill the form; panel_Force holds the initial entry fields, panel_KeyedTrans
        /// the billing address step used for keyed entry.
        /// </summary>
        private Panel panel_Force;
        private Panel panel_KeyedTrans;
        private Label label_BillingZIPCode;
        private Label label_BillingAddress;
        private Label label_KeyedTransaction;
        private Button button_AddressContinue;
        private TextBox textBox_ZIPCode;
        private TextBox textBox_Address;
        #endregion

        #region "Initialize Source Code"
        public E_ForceForm()
        {
            InitializeComponent();
            // Takes the shared background colour from Form1 so this dialog matches the main
            // window.
            this.BackColor = Form1.formBackColor;
        }
        #endregion

        #region "Uses the Element's Hosted Payments Page for capturing Track Date/Encrypting the Manual/Keyed entry from PC Keyboard"
        /// <summary>
        /// Validates input in order: amount first, then approval number, then order number; the
        /// first failure shows a message, focuses the box and stops, so no request is sent.
        /// </summary>
        private void button_Force_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDecimal parses with the current culture; an empty or non-numeric box
                // throws and lands in the catch below.
                amount = Convert.ToDecimal(textBox_TransactionAmount.Text.Trim());
            }
            catch
            {
                MessageBox.Show("The Transaction Amount must be a decimal value!  ", "Data Type Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_TransactionAmount.Focus();
                textBox_TransactionAmount.SelectAll();
                return;
            }
            // Whitespace-only input counts as empty because the text is trimmed before the
            // comparison.
            if (textBox_ApprovalNumber.Text.Trim() == "")
            {
                MessageBox.Show("You must enter the Approval Number.   ", "Approval Number", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_ApprovalNumber.Focus();
            }
            else if (textBox_OrderNumber.Text.Trim() == "")
            {
                MessageBox.Show("You must enter the Order Number.   ", "Order Number", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_OrderNumber.Focus();
            }
            else
            {
                // Hides the entry panel before the browser appears; BringToFront keeps the
                // keyed-entry link above the browser, which fills the same area.
                panel_Force.Visible = false;
                linkLabel_SwitchToKeyedEntry.Visible = true;
                linkLabel_SwitchToKeyedEntry.BringToFront();
                // CardInputCode=2 (swiped), no billing address
                CreateHostedPaymentsWebPage("2", "", "");
            }
        }

        /// <summary>
        /// Posts the TransactionSetup XML and, when the response code is "0", navigates the browser
        /// to the hosted page for the returned ID. Any exception, including an HTTP error from
        /// GetResponse or malformed response XML, ends in a plain error box and the browser is not
        /// navigated.
        /// </summary>
        private void CreateHostedPaymentsWebPage(string cardInputCode, string billingAddress, string billingZIP)
        {
            // Clears state from any earlier attempt, for example a swipe attempt before switching
            // to keyed entry, so an old setup ID or validation code is never reused.
            approved = false;
            validationCode = "";
            transSetupID = "";
            // The wait cursor is reset at the end of the method whether the call succeeded, was
            // refused or threw.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Element Secure Payment Gateway Services
                WebRequest myWebRequest = WebRequest.Create(Form1.e_ExpressURL);
                myWebRequest.Method = "POST";
                myWebRequest.ContentType = "text/xml";

                // POST the data.
                StreamWriter requestWriter = new StreamWriter(myWebRequest.GetRequestStream());
                // The request body is built by string concatenation; user text is passed through
                // SecurityElement.Escape so characters like & or < do not break the XML.
                requestWriter.Write("<TransactionSetup xmlns='https://transaction.elementexpress.com'>");
                // Client Credentials
                requestWriter.Write("<Credentials>");
                requestWriter.Write("<AccountID>" + Form1.e_AccountID + "</AccountID>");
                requestWriter.Write("<AccountToken>" + Form1.e_AccountToken + "</AccountToken>");
                requestWriter.Write("<AcceptorID>" + Form1.e_AcceptorID + "</AcceptorID>");
                requestWriter.Write("</Credentials>");
                // Identifies the Application, requires ApplicationID, ApplicationName, and ApplicationVersion
                requestWriter.Write("<Application>");
                requestWriter.Write("<ApplicationID>425</ApplicationID>");
                requestWriter.Write("<ApplicationName>ConsignmentTill</ApplicationName>");
                requestWriter.Write("<ApplicationVersion>" + Form1.version + "</ApplicationVersion>");
                requestWriter.Write("</Application>");
                // Transaction Block
                requestWriter.Write("<Transaction>");
                requestWriter.Write("<MarketCode>7</MarketCode>");                
                // Formats with the invariant culture, then strips group separators so the gateway
                // gets a plain number: 1234.5 becomes "1,234.50" and then "1234.50".
                requestWriter.Write("<TransactionAmount>" + amount.ToString("#,0.00", System.Globalization.CultureInfo.InvariantCulture).Replace(",", "") + "</TransactionAmount>");
                // Force, requires ApprovalNumber
                requestWriter.Write("<ApprovalNumber>" + System.Security.SecurityElement.Escape(textBox_ApprovalNumber.Text.Trim()) + "</ApprovalNumber>");
                requestWriter.Write("<ReferenceNumber>" + System.Security.SecurityElement.Escape(textBox_OrderNumber.Text.Trim()) + "</ReferenceNumber>");
                requestWriter.Write("<TicketNumber>" + System.Security.SecurityElement.Escape(textBox_OrderNumber.Text.Trim()) + "</TicketNumber>");
                requestWriter.Write("</Transaction>");
                // Recommended Default Options
                requestWriter.Write("<Terminal>");
                requestWriter.Write("<TerminalID>01</TerminalID>");
                requestWriter.Write("<TerminalType>1</TerminalType>");
                requestWriter.Write("<CVVPresenceCode>0</CVVPresenceCode>");
                // Card Present Code, 0=Not Present, 1=Present, 2=Not Present But Will Be Present (Possible AVS Issues)
                requestWriter.Write("<CardPresentCode>2</CardPresentCode>");
                // Cardholder Present Code, 0=Not Present, 1=Present, 2=Not Present But Will Be Present, 3=Mail Order, 4=Telephone Order, 5=Standing Order, 6=Internet Order
                requestWriter.Write("<CardholderPresentCode>2</CardholderPresentCode>");
                // Card Input Code, 0=Keyed (Manual), 2=Mag Stripe Read or Swiped, 3=Contactless Magstripe (Contactless EMV with Magstripe)
                requestWriter.Write("<CardInputCode>" + cardInputCode + "</CardInputCode>");
                // Terminal Capability Code, 3=Mag Stripe Reader
                requestWriter.Write("<TerminalCapabilityCode>3</TerminalCapabilityCode>");
                // Terminal Environment Code, 2=Attended Terminal, shows receipts
                requestWriter.Write("<TerminalEnvironmentCode>2</TerminalEnvironmentCode>");
                // MotoECICode only for MarketCode 9, Not Required for MarketCode 7
                requestWriter.Write("<MotoECICode>1</MotoECICode>");
                requestWriter.Write("</Terminal>");
                // Address info, Only passed in when the Cardholder is KEYING their Manual card entry and the need to pass AVS data is evident.
                if (billingAddress != "")
                {
                    requestWriter.Write("<Address>");
                    requestWriter.Write("<BillingAddress1>" + System.Security.SecurityElement.Escape(billingAddress) + "</BillingAddress1>");
                    requestWriter.Write("<BillingZipcode>" + System.Security.SecurityElement.Escape(billingZIP) + "</BillingZipcode>");
                    requestWriter.Write("</Address>");
                }
                // Call for the TransactionSetupID
                requestWriter.Write("<TransactionSetup>");
                // TransactionSetupMethod, 1=Transaction Query, 3=Credit, 4=Force, 5=Debit, 19=TokenCreate, 20=TokenDelete
                requestWriter.Write("<TransactionSetupMethod>4</TransactionSetupMethod>");
                // Device, 0=Web Browser, 1=Tablet, 2=Mobile Phone
                requestWriter.Write("<Device>0</Device>");
                // Embedded, 0=FullPage (Full-Size Frame) - default, 1=Embedded (Inline-Frame)
                requestWriter.Write("<Embedded>1</Embedded>");
                requestWriter.Write("</TransactionSetup>");              
                requestWriter.Write("</TransactionSetup>");
                requestWriter.Close();
                // GetResponse throws on an HTTP error status, which skips the parsing below and
                // goes to the catch.
                WebResponse myWebResponse = myWebRequest.GetResponse();
                Stream responseStream = myWebResponse.GetResponseStream();
                StreamReader responseReader = new StreamReader(responseStream);
                // Response from Payment Aggregator - Returns ExpressResponseMessage, TransactionSetupID, Validation Code
                string results = responseReader.ReadToEnd().Trim();
                myWebResponse.GetResponseStream().Close();
                // Check for Success or Failure of the call for TransactionSetupID - Successful = 0
                string expressResponseCode = "";
                string expressResponseMessage = "";
                StringReader reader = new StringReader(results);
                XmlTextReader xmlReader = new XmlTextReader(reader);
                // Prohibit makes a DTD in the response raise an exception rather than be
                // processed; that exception is handled by the catch.
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                // Scans every element regardless of depth or namespace; if a name appears more
                // than once, the last one read wins.
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        if (xmlReader.LocalName.Equals("ExpressResponseCode"))
                        {
                            expressResponseCode = xmlReader.ReadString();
                        }
                        if (xmlReader.LocalName.Equals("ExpressResponseMessage"))
                        {
                            expressResponseMessage = xmlReader.ReadString();
                        }
                        if (xmlReader.LocalName.Equals("TransactionSetupID"))
                        {
                            transSetupID = xmlReader.ReadString();
                        }
                        if (xmlReader.LocalName.Equals("ValidationCode"))
                        {
                            validationCode = xmlReader.ReadString();
                        }
                    }
                }
                // Any code other than "0", including an empty one when the element was absent, is
                // treated as failure.
                if (expressResponseCode == "0")
                {
                    webBrowser1.Visible = true;
                    // This navigation itself raises webBrowser1_Navigating, which hits the "else"
                    // branch there and keeps the timer stopped.
                    webBrowser1.Navigate(new Uri(Form1.e_HostedURL + "/?TransactionSetupID=" + transSetupID));
                }
                else
                {
                    // The message text from the gateway is shown as-is; it is empty if the
                    // response had no ExpressResponseMessage.
                    MessageBox.Show("Unable to retrieve TransactionSetupID.\n\nReason: " + expressResponseMessage + "  ", "Transaction Setup Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region "Hosted Payments Page Results"
        /// <summary>
        /// Runs before every browser navigation and decides from the target URL what state the
        /// payment flow is in: cancelled, submitted, or back on a page.
        /// </summary>
        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Check for Cancel button click on the Card Holder Switch Hosted Payments Page
            if (e.Url.ToString().Contains("btnCancel"))
            {
                // Cancelling the navigation keeps the browser from loading the cancel target
                // before the form closes.
                e.Cancel = true;
                Close();
            }
            else
            {
                // A URL containing "submit" is treated as the payment being sent, which starts the
                // 45 second watchdog and hides the keyed-entry switch so the mode cannot change
                // mid-submit.
                if (e.Url.ToString().Contains("submit"))
                {
                    // Response/Aggregator Page Detected, Start 45 Second Timer
                    timeStart = DateTime.Now;
                    timer1.Start();
                    // Disable Switch Keyed Entry LinkLabel
                    linkLabel_SwitchToKeyedEntry.Visible = false;
                }
                else
                {
                    // Stop timer if another navigation is detected
                    timer1.Stop();
                    // Any other navigation stops the watchdog and shows the link again; its
                    // Enabled state is not touched here.
                    linkLabel_SwitchToKeyedEntry.Visible = true;
                }
               
                // Parameters found on the URL in the Browser
                NameValueCollection queryString = HttpUtility.ParseQueryString(e.Url.Query);
                // Parsed for every navigation except cancel; a missing key returns null, which
                // never equals "0", so ordinary page loads do not trigger GetResults.
                if (queryString["ExpressResponseCode"] == "0")
                {
                    approved = true;
                    // A mismatch only warns; the flow still continues to GetResults and prints
                    // receipts.
                    if (queryString["ValidationCode"] != validationCode)
                    {
                        MessageBox.Show("The original Validation Code did not match the completed transaction Validation Code!!!\n\nMerchant should contact ELEMENT PAYMENT SERVICES before providing product or service.", "Validation Code Comparison FAILED", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    GetResults();
                }
            }
        }
        
        /// <summary>
        /// Queries the reporting service by transSetupID, reads the first ReportingData record, and
        /// on approval prints receipts to the POS printer and, if configured, the back-office
        /// printer. It depends on CreateHostedPaymentsWebPage having already stored transSetupID.
        /// </summary>
        private void GetResults()
        {
            // Each exit path below resets the cursor itself, because the catch block does not.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Element Secure Payment Gateway Services
                WebRequest myWebRequest = WebRequest.Create(Form1.e_ReportingURL);
                // Uses the same credentials and application block as the setup request, but posts
                // to the reporting URL.
                myWebRequest.Method = "POST";
                myWebRequest.ContentType = "text/xml";

                // POST the data.
                StreamWriter requestWriter = new StreamWriter(myWebRequest.GetRequestStream());
                requestWriter.Write("<TransactionQuery xmlns='https://reporting.elementexpress.com'>");
                // Client Credentials
                requestWriter.Write("<Credentials>");
                requestWriter.Write("<AccountID>" + Form1.e_AccountID + "</AccountID>");
                requestWriter.Write("<AccountToken>" + Form1.e_AccountToken + "</AccountToken>");
                requestWriter.Write("<AcceptorID>" + Form1.e_AcceptorID + "</AcceptorID>");
                requestWriter.Write("</Credentials>");
                // Identifies the Application, requires ApplicationID, ApplicationName, and ApplicationVersion
                requestWriter.Write("<Application>");
                requestWriter.Write("<ApplicationID>425</ApplicationID>");
                requestWriter.Write("<ApplicationName>ConsignmentTill</ApplicationName>");
                requestWriter.Write("<ApplicationVersion>" + Form1.version + "</ApplicationVersion>");
                requestWriter.Write("</Application>");
                // Parameters Received
                requestWriter.Write("<Parameters>");
                // From 2 days in the past to 2 days ahead
                requestWriter.Write("<TransactionDateTimeBegin>" + DateTime.Now.AddDays(-2) + "</TransactionDateTimeBegin>");
                // The date window is four days wide, from two days before now to two days after,
                // around the transaction.
                requestWriter.Write("<TransactionDateTimeEnd>" + DateTime.Now.AddDays(2) + "</TransactionDateTimeEnd>");
                // TransactionSetupID used for Hosted Payment Pages         
                requestWriter.Write("<TransactionSetupID>" + transSetupID + "</TransactionSetupID>");
                // The setup ID is the only filter besides the date range, so the match depends on
                // the earlier setup call.
                requestWriter.Write("</Parameters>");
                requestWriter.Write("</TransactionQuery>");
                requestWriter.Close();
                WebResponse myWebResponse = myWebRequest.GetResponse();
                Stream responseStream = myWebResponse.GetResponseStream();
                StreamReader responseReader = new StreamReader(responseStream);
                // ExpressResponse Values, gets back all the data from the Hosted Payments Transaction
                string results = responseReader.ReadToEnd().Trim();             
                myWebResponse.GetResponseStream().Close();          
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external resources referenced by the
                // response.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(results);
                // GetElementsByTagName searches the whole document; only the first match is used
                // below.
                XmlNodeList resultsReportingData = xmldoc.GetElementsByTagName("ReportingData");
                // XmlNodeList returns null for an index past its end, so an empty list lands here
                // rather than throwing.
                if (resultsReportingData[0] == null)
                {
                    this.Cursor = Cursors.Default;
                    string userMsg = "";
                    if (approved)
                    {
                        userMsg = "Transaction was approved but the details are missing!\n\n";
                    }
                    else
                    {
                        userMsg = "Unable to retrieve transaction results!\n\n";
                    }
                    // Yes calls this method again directly; No tells the user to contact the
                    // processor and closes the form.
                    DialogResult choice = MessageBox.Show(userMsg + "Try another attempt at retrieving required data?  ", "Missing Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (choice == DialogResult.Yes)
                    {
                        GetResults();
                    }
                    else
                    {
                        MessageBox.Show("Please contact ELEMENT PAYMENT SERVICES for transaction details (auth number, transaction ID, etc).", "Credit Sale", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                    }
                    return;
                }
                // Parsing is limited to the first ReportingData record so fields from other
                // records cannot overwrite these values.
                StringReader reader = new StringReader(resultsReportingData[0].OuterXml);
                XmlTextReader xmlReader = new XmlTextReader(reader);
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                string expressResponseCode = "";
                string expressResponseMessage = "";
                string transactionID = "";
                string approvalNumber = "";
                string entryMethod = "";
                string cardLogo = "";
                string cardNumber = "";
                // Each element name sets one local; an element that is absent leaves its value as
                // "" on the receipt.
                while (xmlReader.Read())
                {
                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        if (xmlReader.LocalName.Equals("ExpressResponseCode"))
                        {
                            expressResponseCode = xmlReader.ReadString();
                        }
                        if (xmlReader.LocalName.Equals("ExpressResponseMessage"))
                        {
                            expressResponseMessage = xmlReader.ReadString();
                        }
                        if (xmlReader.LocalName.Equals("TransactionID"))
                        {
                            transactionID = xmlReader.ReadString();
                        }
                        if (xmlReader.LocalName.Equals("ApprovalNumber"))
                        {
                            approvalNumber = xmlReader.ReadString();
                        }
                        if (xmlReader.LocalName.Equals("CardLogo"))
                        {
                            cardLogo = xmlReader.ReadString();
                        }
                        if (xmlReader.LocalName.Equals("CardNumberMasked"))
                        {
                            cardNumber = xmlReader.ReadString();
                        }
                        // Only the exact text "TRUE" counts as swiped; any other value gives the
                        // keyed label, and no element leaves the entry method blank.
                        if (xmlReader.LocalName.Equals("TrackDataPresent"))
                        {
                            if (xmlReader.ReadString() == "TRUE")
                            {
                                entryMethod = "Swiped";
                            }
                            else
                            {
                                entryMethod = "Manual (keyed)";
                            }
                        }
                    }
                }
                // The cursor is reset before the receipt dialogs below so the user does not see a
                // wait cursor over them.
                this.Cursor = Cursors.Default;
                // Get back successful response from Query
                if (expressResponseCode == "0")
                {
                    // Approved
                    linkLabel_SwitchToKeyedEntry.Visible = false;
                    // Body shared by every receipt; the amount uses the current culture here, so
                    // 1234.5 prints as "1,234.50" in an en-US setup, unlike the comma-free request
                    // value.
                    string receiptData = "" +
                                "Tran Type: " + cardLogo + " Sale FORCE\n" +
                                "Date/Time: " + DateTime.Now.ToString() + "\n" +
                                "Entry Method: " + entryMethod + "\n" +
                                "Transaction ID: " + transactionID + "\n" +
                                "Approval #: " + approvalNumber + "\n" +
                                "Card #: " + cardNumber + "\n" +
                                "Order #: " + textBox_OrderNumber.Text.Trim() + "\n" +
                                "Amount: $" + amount.ToString("#,0.00") +
                                "\n\n";

                    // Number of copies of the Merchant & Client Copy receipt
                    int copies = Form1.posReceiptCopies;
                    // A configured copy count of zero or less still prints one customer receipt.
                    if (copies < 1)
                    {
                        copies = 1;
                    }

                    // Thermal Printer string format for character/cutter commands
                    string initPrinter = "\x1B" + "@";              // Initialize Printer
                    // These printer command strings are used as-is; only the font selection below
                    // varies by printer.
                    string charCodeTable = "\x1B" + "t" + "\x10";   // Character Code Table Command
                    string alignCenter = "\x1B" + "a" + "\x01";     // Center align text command
                    string boldOn = "\x1b" + "E" + "\x01";          // Turn bold on command
                    string boldOff = "\x1b" + "E" + "\x00";         // Turn bold off command
                    string fontA = "\x1b" + "M" + "\x00";           // FontA Command
                    string fontB = "\x1b" + "M" + "\x01";           // FontB Command

                    // Character Font Selection String
                    string charFontSelect1 = fontA;
                    // Impact TM-U200 printer doesn't support FontA, load fontB only
                    if (Form1.myDT_Options.Rows[0]["POSReceiptPrinter"].ToString() == "ImpactTM-U200")
                    {
                        // FontB replaces FontA only when the configured printer name matches this
                        // exact string.
                        charFontSelect1 = fontB;
                    }

                    // Header for roll printers: control codes, company name and address in bold,
                    // then the configured header and the clerk name.
                    String completePosReceipt = "" +
                            initPrinter +
                            charCodeTable +
                            charFontSelect1 +
                            alignCenter +
                            boldOn +
                            Form1.companyName + "\n" +
                            Form1.companyAddress +
                            boldOff + "\n" +
                            Form1.myDT_Options.Rows[0]["RollReceiptHeader"].ToString() +
                            "\nClerk: " + Form1.clerkName +
                            "\n\n";

                    // Feed 8 lines until print head reaches the tear area, then cut
                    String bottomMargin = "\n\n\n\n\n\n\n\n" + "\x1D" + "V" + "\x01";

                    // Roll printers receive raw command text; other printers get a plain-text copy
                    // through the E_PrintLetter dialog.
                    if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["POSIsRollPrinter"]))
                    {
                        // Store the printing string
                        string posPrintData = "";
                        // Builds all copies into one string so a single raw send prints them, each
                        // followed by its feed and cut; with copies = 2 the header, body and
                        // margin appear twice.
                        for (int i = 0; i < copies; i++)
                        {
                            posPrintData += completePosReceipt + receiptData + bottomMargin;
                        }
                        // Print to the Thermal receipt printer
                        Class_RawPrinterHelper.SendStringToPrinter(Form1.myDT_Options.Rows[0]["POSReceiptPrinter"].ToString(), posPrintData);
                    }
                    else
                    {
                        // If Client doesn't have a Thermal receipt printer connected, print to the Client's selected Plain Paper/Laser printer                       
                        String posPrintData = Form1.companyName + "\n" +
                            Form1.companyAddress + "\n" + Form1.myDT_Options.Rows[0]["RollReceiptHeader"].ToString() +
                            "\nClerk: " + Form1.clerkName + "\n\n";
                        posPrintData = posPrintData + receiptData;
                        // Start a new receipt print window
                        E_PrintLetter letterToPrint = new E_PrintLetter();
                        letterToPrint.printData = posPrintData;
                        // The copy count is passed to the print dialog instead of repeating the
                        // text.
                        letterToPrint.numberOfCopyies = (short)copies;
                        letterToPrint.printerName = Form1.myDT_Options.Rows[0]["POSReceiptPrinter"].ToString();
                        letterToPrint.ShowDialog();
                    }
                    // Plain Paper printer for Back Office
                    if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["BackOfficeReceiptCopies"]) > 0)
                    {
                        // Do only if Back Office receipt copies count greater than 0 and Back Office Printer isn't empty
                        if (Form1.myDT_Options.Rows[0]["BackOfficeReceiptPrinter"].ToString() != ">Select Printer")
                        {
                            // The back-office printer has its own roll/plain setting and copy
                            // count, read from the same options row as the POS settings.
                            if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["BackOfficeIsRollPrinter"]))
                            {
                                string boxOfficePrintData = "";
                                // The copy count is read and converted from the options row on
                                // each loop check; with a count of 3 the roll text holds three
                                // full receipts.
                                for (int i = 0; i < Convert.ToInt16(Form1.myDT_Options.Rows[0]["BackOfficeReceiptCopies"]); i++)
                                {
                                    boxOfficePrintData += completePosReceipt + receiptData + bottomMargin;
                                }
                                // Print to the Thermal receipt printer
                                Class_RawPrinterHelper.SendStringToPrinter(Form1.myDT_Options.Rows[0]["BackOfficeReceiptPrinter"].ToString(), boxOfficePrintData);
                            }
                            else
                            {
                                // If Client doesn't have a Thermal receipt printer connected, print to the Client's selected Plain Paper/Laser printer                       
                                String BackOfficePrintData = Form1.companyName + "\n" +
                                    Form1.companyAddress + "\n" + Form1.myDT_Options.Rows[0]["RollReceiptHeader"].ToString() +
                                    "\nClerk: " + Form1.clerkName + "\n\n";
                                BackOfficePrintData = BackOfficePrintData + receiptData;
                                // Start a new receipt print window
                                E_PrintLetter letterToPrint = new E_PrintLetter();
                                letterToPrint.printData = BackOfficePrintData;
                                // The back-office copy count is passed as a short straight from
                                // the options row.
                                letterToPrint.numberOfCopyies = Convert.ToInt16(Form1.myDT_Options.Rows[0]["BackOfficeReceiptCopies"]);
                                letterToPrint.printerName = Form1.myDT_Options.Rows[0]["BackOfficeReceiptPrinter"].ToString();
                                letterToPrint.ShowDialog();
                            }
                        }
                    }
                }
                else
                {
                    // A non-"0" query result shows the gateway message and closes the form without
                    // printing.
                    MessageBox.Show("FORCE was NOT APPROVED.\n\nReason:  " + expressResponseMessage + "\n\nPlease contact ELEMENT PAYMENT SERVICES if the Status shows as an uncertain result (error, etc)!   ", "FORCE Sale", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The form stays open after this error, so the user can still see the browser
                // page.
                MessageBox.Show("Unable to retrieve transaction data (Card Logo and Entry Method).\nReason: " + ex.Message + "\n\nPlease contact ELEMENT PAYMENT SERVICES for transaction results.", "FORCE Sale", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "Click Event for Switch to Keyed Entry link"
        /// <summary>
        /// Checks the raw, untrimmed text for emptiness, then starts a new setup with CardInputCode
        /// 0 (keyed) and the trimmed billing address and ZIP.
        /// </summary>
        private void button_AddressContinue_Click(object sender, EventArgs e)
        {
            if (textBox_Address.Text == "")
            {
                MessageBox.Show("Please enter a Billing Address.  ", "Address", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_Address.Focus();
            }
            else if (textBox_ZIPCode.Text == "")
            {
                MessageBox.Show("Please enter a Billing ZIP Code.  ", "ZIP Code", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_ZIPCode.Focus();
            }
            else
            {
                // A new setup ID replaces the swiped one, so the earlier hosted page is no longer
                // the one results are queried for.
                CreateHostedPaymentsWebPage("0", textBox_Address.Text.Trim(), textBox_ZIPCode.Text.Trim());
                // The browser is shown once the setup call returns, and the address panel is
                // hidden.
                panel_KeyedTrans.Visible = false;
                webBrowser1.Visible = true;
            }
        }
        /// <summary>
        /// Switches from the swipe page to the billing-address step for keyed entry.
        /// </summary>
        private void linkLabel_SwitchToKeyedEntry_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Writing an empty string clears the current hosted page from the browser while it is
            // hidden.
            if (webBrowser1.Document != null)
            {
                webBrowser1.Document.Write(string.Empty);
            }
            webBrowser1.Visible = false;
            linkLabel_SwitchToKeyedEntry.Visible = false;
            // No code in this form sets Enabled back to true, so the switch to keyed entry can
            // happen at most once per form.
            linkLabel_SwitchToKeyedEntry.Enabled = false; // Important for page transition!
            panel_KeyedTrans.Visible = true;
            textBox_Address.Focus();
        }
        #endregion

        #region "Errors"
        /// <summary>
        /// Fires each second while waiting on a submit; acts only after 45 seconds have passed
        /// since timeStart, for example a start of 10:00:00 triggers on the first tick after
        /// 10:00:45.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (DateTime.Now > timeStart.AddSeconds(45))
            {
                // Stopping both the browser and the timer first keeps further ticks from raising a
                // second prompt while this dialog is open.
                webBrowser1.Stop();
                timer1.Stop();
                // Yes goes straight to the reporting query by the stored setup ID; No closes the
                // form.
                DialogResult choice = MessageBox.Show("It's been 45 seconds with no reponse from server.   \n\nTry another attempt at retrieving results?  ", "Timeout Error", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (choice == DialogResult.Yes)
                {
                    GetResults();
                }
                else
                {
                    MessageBox.Show("Please contact ELEMENT PAYMENT SERVICES for transaction results.", "FORCE Sale", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }
            }
        }
        #endregion

        #region "Designer generated code"
        /// <summary>
        /// Disposes the designer component container, which owns timer1, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control; the form's add order puts panel_Force on top, then the link, then
        /// panel_KeyedTrans, then the browser, all filling the same area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(E_ForceForm));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label_ForceNote = new System.Windows.Forms.Label();
            this.textBox_ApprovalNumber = new System.Windows.Forms.TextBox();
            this.button_Force = new System.Windows.Forms.Button();
            this.textBox_TransactionAmount = new System.Windows.Forms.TextBox();
            this.label_TransactionAmount = new System.Windows.Forms.Label();
            this.label_ApprovalNumber = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.textBox_OrderNumber = new System.Windows.Forms.TextBox();
            this.label_OrderNumber = new System.Windows.Forms.Label();
            this.linkLabel_SwitchToKeyedEntry = new System.Windows.Forms.LinkLabel();
            this.panel_Force = new System.Windows.Forms.Panel();
            this.panel_KeyedTrans = new System.Windows.Forms.Panel();
            this.label_BillingZIPCode = new System.Windows.Forms.Label();
            this.label_BillingAddress = new System.Windows.Forms.Label();
            this.label_KeyedTransaction = new System.Windows.Forms.Label();
            this.button_AddressContinue = new System.Windows.Forms.Button();
            this.textBox_ZIPCode = new System.Windows.Forms.TextBox();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.panel_Force.SuspendLayout();
            this.panel_KeyedTrans.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(416, 300);
            this.webBrowser1.TabIndex = 3;
            this.webBrowser1.Visible = false;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            // 
            // label_ForceNote
            // 
            this.label_ForceNote.AutoSize = true;
            this.label_ForceNote.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ForceNote.Location = new System.Drawing.Point(16, 21);
            this.label_ForceNote.Name = "label_ForceNote";
            this.label_ForceNote.Size = new System.Drawing.Size(365, 90);
            this.label_ForceNote.TabIndex = 6;
            this.label_ForceNote.Text = resources.GetString("label_ForceNote.Text");
            // 
            // textBox_ApprovalNumber
            // 
            this.textBox_ApprovalNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_ApprovalNumber.Location = new System.Drawing.Point(175, 180);
            this.textBox_ApprovalNumber.Name = "textBox_ApprovalNumber";
            this.textBox_ApprovalNumber.Size = new System.Drawing.Size(134, 20);
            this.textBox_ApprovalNumber.TabIndex = 1;
            // 
            // button_Force
            // 
            this.button_Force.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Force.Location = new System.Drawing.Point(175, 246);
            this.button_Force.Name = "button_Force";
            this.button_Force.Size = new System.Drawing.Size(134, 26);
            this.button_Force.TabIndex = 3;
            this.button_Force.Text = "Force Sale";
            this.button_Force.UseVisualStyleBackColor = true;
            this.button_Force.Click += new System.EventHandler(this.button_Force_Click);
            // 
            // textBox_TransactionAmount
            // 
            this.textBox_TransactionAmount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_TransactionAmount.Location = new System.Drawing.Point(175, 149);
            this.textBox_TransactionAmount.Name = "textBox_TransactionAmount";
            this.textBox_TransactionAmount.Size = new System.Drawing.Size(100, 20);
            this.textBox_TransactionAmount.TabIndex = 0;
            // 
            // label_TransactionAmount
            // 
            this.label_TransactionAmount.AutoSize = true;
            this.label_TransactionAmount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_TransactionAmount.Location = new System.Drawing.Point(55, 152);
            this.label_TransactionAmount.Name = "label_TransactionAmount";
            this.label_TransactionAmount.Size = new System.Drawing.Size(108, 16);
            this.label_TransactionAmount.TabIndex = 8;
            this.label_TransactionAmount.Text = "Transaction Amount";
            // 
            // label_ApprovalNumber
            // 
            this.label_ApprovalNumber.AutoSize = true;
            this.label_ApprovalNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ApprovalNumber.Location = new System.Drawing.Point(55, 183);
            this.label_ApprovalNumber.Name = "label_ApprovalNumber";
            this.label_ApprovalNumber.Size = new System.Drawing.Size(92, 16);
            this.label_ApprovalNumber.TabIndex = 10;
            this.label_ApprovalNumber.Text = "Approval Number";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // textBox_OrderNumber
            // 
            this.textBox_OrderNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_OrderNumber.Location = new System.Drawing.Point(175, 211);
            this.textBox_OrderNumber.Name = "textBox_OrderNumber";
            this.textBox_OrderNumber.Size = new System.Drawing.Size(134, 20);
            this.textBox_OrderNumber.TabIndex = 2;
            // 
            // label_OrderNumber
            // 
            this.label_OrderNumber.AutoSize = true;
            this.label_OrderNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_OrderNumber.Location = new System.Drawing.Point(55, 214);
            this.label_OrderNumber.Name = "label_OrderNumber";
            this.label_OrderNumber.Size = new System.Drawing.Size(79, 16);
            this.label_OrderNumber.TabIndex = 12;
            this.label_OrderNumber.Text = "Order Number";
            // 
            // linkLabel_SwitchToKeyedEntry
            // 
            this.linkLabel_SwitchToKeyedEntry.AutoSize = true;
            this.linkLabel_SwitchToKeyedEntry.BackColor = System.Drawing.SystemColors.Window;
            this.linkLabel_SwitchToKeyedEntry.Location = new System.Drawing.Point(234, 289);
            this.linkLabel_SwitchToKeyedEntry.Name = "linkLabel_SwitchToKeyedEntry";
            this.linkLabel_SwitchToKeyedEntry.Size = new System.Drawing.Size(111, 13);
            this.linkLabel_SwitchToKeyedEntry.TabIndex = 13;
            this.linkLabel_SwitchToKeyedEntry.TabStop = true;
            this.linkLabel_SwitchToKeyedEntry.Text = "Switch to Keyed Entry";
            this.linkLabel_SwitchToKeyedEntry.Visible = false;
            this.linkLabel_SwitchToKeyedEntry.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_SwitchToKeyedEntry_LinkClicked);
            // 
            // panel_Force
            // 
            this.panel_Force.Controls.Add(this.textBox_OrderNumber);
            this.panel_Force.Controls.Add(this.textBox_TransactionAmount);
            this.panel_Force.Controls.Add(this.button_Force);
            this.panel_Force.Controls.Add(this.textBox_ApprovalNumber);
            this.panel_Force.Controls.Add(this.label_ApprovalNumber);
            this.panel_Force.Controls.Add(this.label_OrderNumber);
            this.panel_Force.Controls.Add(this.label_TransactionAmount);
            this.panel_Force.Controls.Add(this.label_ForceNote);
            this.panel_Force.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Force.Location = new System.Drawing.Point(0, 0);
            this.panel_Force.Name = "panel_Force";
            this.panel_Force.Size = new System.Drawing.Size(416, 300);
            this.panel_Force.TabIndex = 0;
            // 
            // panel_KeyedTrans
            // 
            this.panel_KeyedTrans.Controls.Add(this.label_BillingZIPCode);
            this.panel_KeyedTrans.Controls.Add(this.label_BillingAddress);
            this.panel_KeyedTrans.Controls.Add(this.label_KeyedTransaction);
            this.panel_KeyedTrans.Controls.Add(this.button_AddressContinue);
            this.panel_KeyedTrans.Controls.Add(this.textBox_ZIPCode);
            this.panel_KeyedTrans.Controls.Add(this.textBox_Address);
            this.panel_KeyedTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_KeyedTrans.Location = new System.Drawing.Point(0, 0);
            this.panel_KeyedTrans.Name = "panel_KeyedTrans";
            this.panel_KeyedTrans.Size = new System.Drawing.Size(416, 300);
            this.panel_KeyedTrans.TabIndex = 2;
            this.panel_KeyedTrans.Visible = false;
            // 
            // label_BillingZIPCode
            // 
            this.label_BillingZIPCode.AutoSize = true;
            this.label_BillingZIPCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BillingZIPCode.Location = new System.Drawing.Point(54, 142);
            this.label_BillingZIPCode.Name = "label_BillingZIPCode";
            this.label_BillingZIPCode.Size = new System.Drawing.Size(64, 16);
            this.label_BillingZIPCode.TabIndex = 3;
            this.label_BillingZIPCode.Text = "ZIP Code";
            // 
            // label_BillingAddress
            // 
            this.label_BillingAddress.AutoSize = true;
            this.label_BillingAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BillingAddress.Location = new System.Drawing.Point(54, 108);
            this.label_BillingAddress.Name = "label_BillingAddress";
            this.label_BillingAddress.Size = new System.Drawing.Size(59, 16);
            this.label_BillingAddress.TabIndex = 2;
            this.label_BillingAddress.Text = "Address";
            // 
            // label_KeyedTransaction
            // 
            this.label_KeyedTransaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_KeyedTransaction.Location = new System.Drawing.Point(38, 55);
            this.label_KeyedTransaction.Name = "label_KeyedTransaction";
            this.label_KeyedTransaction.Size = new System.Drawing.Size(289, 32);
            this.label_KeyedTransaction.TabIndex = 1;
            this.label_KeyedTransaction.Text = "Please enter billing address and ZIP code.";
            // 
            // button_AddressContinue
            // 
            this.button_AddressContinue.Location = new System.Drawing.Point(119, 175);
            this.button_AddressContinue.Name = "button_AddressContinue";
            this.button_AddressContinue.Size = new System.Drawing.Size(75, 23);
            this.button_AddressContinue.TabIndex = 2;
            this.button_AddressContinue.Text = "Continue";
            this.button_AddressContinue.UseVisualStyleBackColor = true;
            this.button_AddressContinue.Click += new System.EventHandler(this.button_AddressContinue_Click);
            // 
            // textBox_ZIPCode
            // 
            this.textBox_ZIPCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ZIPCode.Location = new System.Drawing.Point(119, 139);
            this.textBox_ZIPCode.MaxLength = 6;
            this.textBox_ZIPCode.Name = "textBox_ZIPCode";
            this.textBox_ZIPCode.Size = new System.Drawing.Size(100, 22);
            this.textBox_ZIPCode.TabIndex = 1;
            // 
            // textBox_Address
            // 
            this.textBox_Address.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Address.Location = new System.Drawing.Point(119, 105);
            this.textBox_Address.MaxLength = 20;
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.Size = new System.Drawing.Size(191, 22);
            this.textBox_Address.TabIndex = 0;
            // 
            // E_ForceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 300);
            this.Controls.Add(this.panel_Force);
            this.Controls.Add(this.linkLabel_SwitchToKeyedEntry);
            this.Controls.Add(this.panel_KeyedTrans);
            this.Controls.Add(this.webBrowser1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "E_ForceForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FORCE";
            this.panel_Force.ResumeLayout(false);
            this.panel_Force.PerformLayout();
            this.panel_KeyedTrans.ResumeLayout(false);
            this.panel_KeyedTrans.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
