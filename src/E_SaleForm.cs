/*
 * Runs one card sale through a hosted payment page and hands the outcome back to the calling form
 * through shared Form1 fields and the dialog result. On load it posts a transaction setup request,
 * keeps the returned setup ID and validation code, and points the embedded browser at the hosted
 * page for that ID. The browser's navigation events then catch the redirect that carries the
 * response code. An approved redirect starts a reporting query by setup ID, and its first record
 * supplies the approval, card, entry method, AVS and CVV details. Swiped sales are appended to
 * Form1.processorResponceData at once; any other entry shows the AVS/CVV results so the clerk can
 * accept or void, and a void prints its own receipt. The approved flag, set and cleared along this
 * path, decides on closing whether the dialog result becomes OK.
 */
namespace ConsignmentTill
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Security;
    using System.Web;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Modal sale dialog whose three full-size views (browser, keyed-address panel, AVS/CVV panel)
    /// are swapped by toggling visibility rather than by opening other forms.
    /// </summary>
    public class E_SaleForm : Form
    {
        /// <summary>
        /// True once the gateway reports code "0" for this sale, and cleared again by a successful
        /// void; E_SaleForm_FormClosing reads it to decide whether to return DialogResult.OK.
        /// </summary>
        private bool approved;
        private WebBrowser webBrowser1;
        private Label label_CVVFailNote;
        private Button button_Accept_CVV_Fail;
        private Button button_Void_CVV_Fail;
        private Panel panel_AVS_CVV_Results;
        private Panel panel_KeyedTrans;
        private TextBox textBox_ZIPCode;
        private TextBox textBox_Address;
        private Label label_BillingZIPCode;
        private Label label_BillingAddress;
        private Label label_KeyedTransaction;
        private Button button_AddressContinue;
        private LinkLabel linkLabel_SwitchToKeyedEntry;
        private TextBox textBox_AVS_CVV_Message;
        private Label label_CVV_Failed;
        /// <summary>
        /// Sale amount, read by CreateHostedPaymentsWebPage during Load, so the caller must set it
        /// before the form is shown.
        /// </summary>
        public decimal amount = 0M;
        /// <summary>
        /// Filled from the report's TransactionType element in GetResults, so after the form closes
        /// it holds the type the gateway recorded.
        /// </summary>
        public string transactionType = "";
        /// <summary>
        /// ValidationCode from the setup response, compared in webBrowser1_Navigating with the one
        /// returned on the completion redirect.
        /// </summary>
        private string originalValidationCode = "";
        /// <summary>
        /// Setup ID that ties the three gateway steps together: it goes into the hosted page URL
        /// and is the filter for the reporting query.
        /// </summary>
        private string transSetupID = "";
        /// <summary>
        /// First taken from the completion redirect, then overwritten by the report's
        /// TransactionID; the void request sends whichever value is held last.
        /// </summary>
        private string transactionID = "";
        /// <summary>
        /// Receipt text built in GetResults and extended by the void step; it is what the Accept
        /// path appends to the shared response text and what the void receipt prints.
        /// </summary>
        private string transactionData = "";
        private IContainer components = null;

        // --- Constructor ---

        public E_SaleForm()
        {
            // The designer code runs first so every control exists before the shared back colour
            // and the Load handler touch them.
            this.InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        // --- Methods ---

        private void SaleForm_Load(object sender, EventArgs e)
        {
            // The switch-to-keyed link is offered only when the integration type option is exactly
            // "HOSTEDBASIC"; for any other value it stays hidden as set in InitializeComponent.
            if (Form1.myDT_Options.Rows[0]["CC_IntegrationType"].ToString() == "HOSTEDBASIC")
            {
                this.linkLabel_SwitchToKeyedEntry.Visible = true;
            }
            // The first setup is always the non-keyed form with no billing address, so the Address
            // block is left out of the request.
            this.CreateHostedPaymentsWebPage(false, "", "");
        }

        /// <summary>
        /// Posts a TransactionSetup request, parses the setup ID and validation code from the
        /// reply, and on response code "0" loads the hosted page into webBrowser1; on a non-zero
        /// code or any exception it shows a message and closes the form. It is called again from
        /// the keyed-entry path with webFormKeyed true and the billing address and ZIP.
        /// </summary>
        private void CreateHostedPaymentsWebPage(bool webFormKeyed, string billingAddress, string billingZIP)
        {
            // All per-transaction state is reset first, so a second setup from the keyed path
            // cannot reuse a setup ID, transaction ID or approval left by the first one.
            this.approved = false;
            this.originalValidationCode = "";
            this.transSetupID = "";
            this.transactionID = "";
            this.transactionData = "";
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The request body is written as raw XML text through a StreamWriter on the
                // request stream; nothing is sent until the writer is closed and GetResponse is
                // called.
                WebRequest webRequest = WebRequest.Create(Form1.e_ExpressURL);
                webRequest.Method = "POST";
                webRequest.ContentType = "text/xml";
                StreamWriter webStreamWrite = new StreamWriter(webRequest.GetRequestStream());

                // Build transaction request XML
                webStreamWrite.Write("<TransactionSetup xmlns='https://transaction.elementexpress.com'>");
                webStreamWrite.Write("<Credentials>");
                webStreamWrite.Write("<AccountID>" + Form1.e_AccountID + "</AccountID>");
                webStreamWrite.Write("<AccountToken>" + Form1.e_AccountToken + "</AccountToken>");
                webStreamWrite.Write("<AcceptorID>" + Form1.e_AcceptorID + "</AcceptorID>");
                webStreamWrite.Write("</Credentials>");
                webStreamWrite.Write("<Application>");
                webStreamWrite.Write("<ApplicationID>425</ApplicationID>");
                webStreamWrite.Write("<ApplicationName>ConsignmentTill</ApplicationName>");
                webStreamWrite.Write("<ApplicationVersion>" + Form1.version + "</ApplicationVersion>");
                webStreamWrite.Write("</Application>");
                webStreamWrite.Write("<Transaction>");
                webStreamWrite.Write("<MarketCode>7</MarketCode>");
                // The amount is formatted with the invariant culture and its group separators
                // stripped, e.g. 1234.5 becomes "1,234.50" and then "1234.50", so the value never
                // depends on the machine's regional settings.
                webStreamWrite.Write("<TransactionAmount>" + this.amount.ToString("#,0.00", System.Globalization.CultureInfo.InvariantCulture).Replace(",", "") + "</TransactionAmount>");
                // The same order ID fills both the reference number and the ticket number; the
                // void request repeats both values.
                webStreamWrite.Write("<ReferenceNumber>" + Form1.orderID.ToString() + "</ReferenceNumber>");
                webStreamWrite.Write("<TicketNumber>" + Form1.orderID.ToString() + "</TicketNumber>");
                webStreamWrite.Write("</Transaction>");
                webStreamWrite.Write("<Terminal>");
                webStreamWrite.Write("<TerminalID>01</TerminalID>");
                webStreamWrite.Write("<TerminalType>1</TerminalType>");
                webStreamWrite.Write("<CVVPresenceCode>0</CVVPresenceCode>");
                webStreamWrite.Write("<CardPresentCode>2</CardPresentCode>");
                webStreamWrite.Write("<CardholderPresentCode>2</CardholderPresentCode>");
                webStreamWrite.Write("<CardInputCode>0</CardInputCode>");
                webStreamWrite.Write("<TerminalCapabilityCode>3</TerminalCapabilityCode>");
                webStreamWrite.Write("<TerminalEnvironmentCode>2</TerminalEnvironmentCode>");
                webStreamWrite.Write("<MotoECICode>1</MotoECICode>");
                webStreamWrite.Write("</Terminal>");

                // Only the address is tested here; button_AddressContinue_Click allows an address
                // only together with a ZIP, and when both are blank the whole Address block is
                // left out. Both values pass through SecurityElement.Escape so characters such as
                // '&' or '<' cannot break the XML.
                if (billingAddress != "")
                {
                    webStreamWrite.Write("<Address>");
                    webStreamWrite.Write("<BillingAddress1>" + SecurityElement.Escape(billingAddress) + "</BillingAddress1>");
                    webStreamWrite.Write("<BillingZipcode>" + SecurityElement.Escape(billingZIP) + "</BillingZipcode>");
                    webStreamWrite.Write("</Address>");
                }

                // A second TransactionSetup element is nested inside the root element of the same
                // name; the two closing tags below end the inner one and then the root.
                webStreamWrite.Write("<TransactionSetup>");

                // The keyed flag chooses which setup-method value is sent, and only the non-keyed
                // request also carries a DeviceInputCode element.
                if (webFormKeyed)
                {
                    webStreamWrite.Write("<TransactionSetupMethod>1</TransactionSetupMethod>");
                }
                else
                {
                    webStreamWrite.Write("<TransactionSetupMethod>9</TransactionSetupMethod>");
                    webStreamWrite.Write("<DeviceInputCode>2</DeviceInputCode>");
                }

                webStreamWrite.Write("<Device>0</Device>");
                webStreamWrite.Write("<Embedded>1</Embedded>");
                webStreamWrite.Write("<CVVRequired>1</CVVRequired>");
                webStreamWrite.Write("</TransactionSetup>");
                webStreamWrite.Write("</TransactionSetup>");
                // Closing the writer flushes the body; GetResponse must come after this or the
                // request would go out incomplete.
                webStreamWrite.Close();

                WebResponse webResponse = webRequest.GetResponse();
                StreamReader submitRead = new StreamReader(webResponse.GetResponseStream());
                // The whole reply is read into one string and trimmed before parsing, so leading
                // whitespace cannot come ahead of the XML declaration.
                string readStream = submitRead.ReadToEnd().Trim();
                webResponse.GetResponseStream().Close();

                string expressResponseCode = "";
                string expressResponseMessage = "";
                StringReader theReader = new StringReader(readStream);
                XmlTextReader xmlReader = new XmlTextReader(theReader);
                // With DTD processing prohibited and no resolver, a reply that contains a DTD
                // raises an exception, which the catch below turns into a message and a closed
                // form.
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                xmlReader.XmlResolver = null;

                // Elements are matched by local name at any depth regardless of namespace, and
                // ReadString takes their text content; if a name occurs more than once, the last
                // value wins.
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
                            this.transSetupID = xmlReader.ReadString();
                        }
                        if (xmlReader.LocalName.Equals("ValidationCode"))
                        {
                            this.originalValidationCode = xmlReader.ReadString();
                        }
                    }
                }

                // Only the exact string "0" counts as success; an empty code, as when the element
                // is missing, takes the failure branch.
                if (expressResponseCode == "0")
                {
                    // The page request is asynchronous, so this method returns right away and the
                    // rest of the sale continues in webBrowser1_Navigating.
                    this.webBrowser1.Navigate(new Uri(Form1.e_HostedURL + "/?TransactionSetupID=" + this.transSetupID));
                }
                else
                {
                    // The dialog shows the response code rather than the response message, and the
                    // form closes without setting approved.
                    MessageBox.Show("Unable to retrieve TransactionSetupID.\n\nReason: " + expressResponseCode + "\n\nPlease contact ELEMENT PAYMENT SERVICES for support.", "Transaction Setup Failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure while building, sending or parsing, including a network error, shows
                // the exception text and closes the form; approved is still false from the reset
                // above.
                MessageBox.Show(ex.Message, "Error");
                this.Close();
            }
            // Runs after both the success and the failure paths, so the wait cursor set before the
            // request is always cleared here.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Pairs with the wait cursor set in webBrowser1_Navigating, clearing it once each page has
        /// finished loading.
        /// </summary>
        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Watches every URL the hosted page navigates to: a cancel URL closes the form, and a URL
        /// whose query carries ExpressResponseCode marks the end of the hosted step.
        /// </summary>
        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // The match is a substring test on the full URL; Close is requested here but the
            // handler keeps running through the checks below.
            if (e.Url.ToString().Contains("btnCancel"))
            {
                this.Close();
            }
            this.Cursor = Cursors.WaitCursor;
            // Only the query string is searched, so a response code inside the path alone does not
            // end the hosted step; a redirect with a non-zero code does nothing further and the
            // browser goes on loading that page.
            if (e.Url.Query.Contains("ExpressResponseCode"))
            {
                this.Cursor = Cursors.Default;
                // ParseQueryString decodes the percent-encoded values; a parameter that is absent
                // comes back as null.
                NameValueCollection queryParams = HttpUtility.ParseQueryString(e.Url.Query);
                if (queryParams["ExpressResponseCode"] == "0")
                {
                    this.transactionID = queryParams["TransactionID"];
                    // Approval is set before the report query, so GetResults' missing-data prompt
                    // tells the clerk the sale was approved.
                    this.approved = true;
                    // A mismatch only warns and the sale still goes ahead; a missing
                    // ValidationCode parameter yields null, which never equals the stored string,
                    // so it also shows the warning.
                    if (queryParams["ValidationCode"] != this.originalValidationCode)
                    {
                        MessageBox.Show("Transaction was APPROVED, but the original Validation Code did not match the completed Validation Code!!!\n\nMerchant must contact ELEMENT PAYMENT SERVICES before providing product or service to customer!  ", "Validation Code Comparison FAILED!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    // The redirect carries no card or approval details, so they are fetched from
                    // the reporting service using the setup ID.
                    this.GetResults();
                }
            }
        }

        /// <summary>
        /// Queries the reporting service for the transaction tied to transSetupID, turns the first
        /// ReportingData record into receipt text, and then either closes (swiped or declined) or
        /// shows the AVS/CVV panel for the clerk to accept or void.
        /// </summary>
        private void GetResults()
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                WebRequest webRequest = WebRequest.Create(Form1.e_ReportingURL);
                webRequest.Method = "POST";
                webRequest.ContentType = "text/xml";
                StreamWriter webStreamWrite = new StreamWriter(webRequest.GetRequestStream());

                // Build report request XML
                webStreamWrite.Write("<TransactionQuery xmlns='https://reporting.elementexpress.com'>");
                webStreamWrite.Write("<Credentials>");
                webStreamWrite.Write("<AccountID>" + Form1.e_AccountID + "</AccountID>");
                webStreamWrite.Write("<AccountToken>" + Form1.e_AccountToken + "</AccountToken>");
                webStreamWrite.Write("<AcceptorID>" + Form1.e_AcceptorID + "</AcceptorID>");
                webStreamWrite.Write("</Credentials>");
                webStreamWrite.Write("<Application>");
                webStreamWrite.Write("<ApplicationID>425</ApplicationID>");
                webStreamWrite.Write("<ApplicationName>ConsignmentTill</ApplicationName>");
                webStreamWrite.Write("<ApplicationVersion>" + Form1.version + "</ApplicationVersion>");
                webStreamWrite.Write("</Application>");
                webStreamWrite.Write("<Parameters>");
                // The search window runs from two days before to two days after the current local
                // time, written with DateTime's default string form, so a transaction made around
                // midnight still falls inside it.
                webStreamWrite.Write("<TransactionDateTimeBegin>" + DateTime.Now.AddDays(-2.0) + "</TransactionDateTimeBegin>");
                webStreamWrite.Write("<TransactionDateTimeEnd>" + DateTime.Now.AddDays(2.0) + "</TransactionDateTimeEnd>");
                // The setup ID is the only filter besides the date window, so the report is
                // expected to hold just this sale's record.
                webStreamWrite.Write("<TransactionSetupID>" + this.transSetupID + "</TransactionSetupID>");
                webStreamWrite.Write("</Parameters>");
                webStreamWrite.Write("</TransactionQuery>");
                webStreamWrite.Close();

                WebResponse webResponse = webRequest.GetResponse();
                StreamReader submitRead = new StreamReader(webResponse.GetResponseStream());
                string readStream = submitRead.ReadToEnd().Trim();
                webResponse.GetResponseStream().Close();

                XmlDocument doc = new XmlDocument();
                // With no resolver set, LoadXml does not fetch external resources named in the
                // reply.
                doc.XmlResolver = null;
                doc.LoadXml(readStream);
                // GetElementsByTagName matches the qualified name, so a prefixed ReportingData
                // element would not be found.
                XmlNodeList reportingList = doc.GetElementsByTagName("ReportingData");

                // The XmlNodeList indexer returns null for an empty list instead of throwing, so
                // this test covers a report with no matching record.
                if (reportingList[0] == null)
                {
                    this.Cursor = Cursors.Default;
                    string message = "";
                    if (this.approved)
                    {
                        message = "Transaction was approved but the details are missing!\n\n";
                    }
                    else
                    {
                        message = "Unable to retrieve transaction results!\n\n";
                    }
                    // Yes runs the whole query again as a nested call; each refused or repeated
                    // attempt returns through the return below, so only the innermost call's
                    // outcome matters.
                    DialogResult result = MessageBox.Show(message + "Try another attempt at retrieving required data?  ", "Missing Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        this.GetResults();
                    }
                    else
                    {
                        MessageBox.Show("Please contact ELEMENT PAYMENT SERVICES for transaction details (auth number, etc).", "Credit Sale", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Only the transaction ID is recorded, with a note, so the sale still
                        // shows in the shared response text without approval details.
                        Form1.processorResponceData = Form1.processorResponceData + "Transaction ID: " + this.transactionID + "\nPlease contact ELEMENT PAYMENT SERVICES\nfor transaction details (auth number, etc)\n\n";
                        this.Close();
                    }
                    // This return stops the outer call after the nested retry finishes, so it
                    // never goes on to parse the empty result.
                    return;
                }

                // Only the first ReportingData record is parsed again as a separate reader; any
                // further records in the reply are ignored.
                StringReader theReader = new StringReader(reportingList[0].OuterXml);
                XmlTextReader reportReader = new XmlTextReader(theReader);
                reportReader.DtdProcessing = DtdProcessing.Prohibit;
                reportReader.XmlResolver = null;

                string expressResponseCode = "";
                string expressResponseMessage = "";
                string approvalNumber = "";
                string entryMethod = "";
                string cardLogo = "";
                string cardNumberMasked = "";
                string avsResult = "";
                string cvvResult = "";

                // Every field starts as an empty string, so a missing element simply leaves a
                // blank entry in the receipt text.
                while (reportReader.Read())
                {
                    if (reportReader.NodeType == XmlNodeType.Element)
                    {
                        if (reportReader.LocalName.Equals("ExpressResponseCode"))
                        {
                            expressResponseCode = reportReader.ReadString();
                        }
                        if (reportReader.LocalName.Equals("ExpressResponseMessage"))
                        {
                            expressResponseMessage = reportReader.ReadString();
                        }
                        if (reportReader.LocalName.Equals("TransactionID"))
                        {
                            this.transactionID = reportReader.ReadString();
                        }
                        if (reportReader.LocalName.Equals("ApprovalNumber"))
                        {
                            approvalNumber = reportReader.ReadString();
                        }
                        if (reportReader.LocalName.Equals("TransactionType"))
                        {
                            this.transactionType = reportReader.ReadString();
                        }
                        if (reportReader.LocalName.Equals("CardLogo"))
                        {
                            cardLogo = reportReader.ReadString();
                        }
                        if (reportReader.LocalName.Equals("CardNumberMasked"))
                        {
                            cardNumberMasked = reportReader.ReadString();
                        }
                        // Each AVS letter is trimmed and mapped to a sentence; a letter not listed
                        // here, including an empty code, leaves avsResult empty.
                        if (reportReader.LocalName.Equals("AVSResponseCode"))
                        {
                            switch (reportReader.ReadString().Trim())
                            {
                                case "A":
                                    avsResult = "Address matches, zip does not match.  For Discover, address and zip code matches.";
                                    break;
                                case "B":
                                    avsResult = "Incompatible formats (postal code): Street addresses match.  Postal code not verified due to incompatible formats (Acquirer sent both street address and postal code).";
                                    break;
                                case "C":
                                    avsResult = "Incompatible formats (all information):  Street address and postal code not verified due to incompatible formats.  (Acquirer sent both street address and postal code.";
                                    break;
                                case "D":
                                    avsResult = "Street addresses and postal codes match.";
                                    break;
                                case "E":
                                    avsResult = "Edit error:  For example, AVS not allowed for this transaction.";
                                    break;
                                case "F":
                                    avsResult = "International Transaction: Street address and postal code match.";
                                    break;
                                case "G":
                                    avsResult = "Global non-AVS participant.";
                                    break;
                                case "I":
                                    avsResult = "Address information not verified for international transaction.";
                                    break;
                                case "J":
                                    avsResult = "American Express only.  Card Member Information and Ship-To information Verified – Fraud Protection Program.";
                                    break;
                                case "K":
                                    avsResult = "American Express only.  Card Member Information and Ship-To Information Verified – Standard.";
                                    break;
                                case "M":
                                    avsResult = "Street addresses and postal codes match.";
                                    break;
                                case "N":
                                    avsResult = "Address and zip code do not match.";
                                    break;
                                case "P":
                                    avsResult = "Postal codes match.  Street address not verified due to incompatible formats (Acquirer sent both street address and postal code).";
                                    break;
                                case "R":
                                    avsResult = "System unavailable or timed out.";
                                    break;
                                case "S":
                                    avsResult = "Service not Supported:  Issuer does not support AVS and Visa, INAS, or the issuer processing center.";
                                    break;
                                case "T":
                                    avsResult = "Nine-digit zip code matches, address does not match.";
                                    break;
                                case "U":
                                    avsResult = "Unavailable: Address information not verified for domestic transactions.";
                                    break;
                                case "W":
                                    avsResult = "Nine-digit zip code matches, address does not match.  For Discover, no data provided.";
                                    break;
                                case "X":
                                    avsResult = "Address and nine-digit zip code match.";
                                    break;
                                case "Y":
                                    avsResult = "Address and five-digit zip code match.  For Discover, only address matches.";
                                    break;
                                case "Z":
                                    avsResult = "Five-digit zip code matches, address does not match (if entered).";
                                    break;
                            }
                        }
                        if (reportReader.LocalName.Equals("CVVResponseCode"))
                        {
                            // Unlike the AVS mapping, any CVV code not listed, including an empty
                            // one, falls to the default and reads as "No Match".
                            switch (reportReader.ReadString().Trim())
                            {
                                case "M":
                                    cvvResult = "Match";
                                    break;
                                case "N":
                                    cvvResult = "No Match";
                                    break;
                                case "P":
                                    cvvResult = "Not Processed";
                                    break;
                                case "U":
                                    cvvResult = "Issuer not certified for CVV checking";
                                    break;
                                default:
                                    cvvResult = "No Match";
                                    break;
                            }
                        }
                        // Only the exact, case-sensitive text "TRUE" counts as swiped; any other
                        // value is recorded as keyed, and if the element is missing entryMethod
                        // stays empty.
                        if (reportReader.LocalName.Equals("TrackDataPresent"))
                        {
                            if (reportReader.ReadString() == "TRUE")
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

                this.Cursor = Cursors.Default;

                // The report's own response code decides the outcome, so a redirect that said "0"
                // can still end as not approved here.
                if (expressResponseCode == "0")
                {
                    this.approved = true;
                    // The receipt date is the local time when the report is handled, not a time
                    // from the gateway, and the amount uses the current culture with group
                    // separators, e.g. 1234.5 shows as "$1,234.50" under a US culture.
                    this.transactionData = "Trans. Type: " + this.transactionType
                        + "\nCard: " + cardLogo
                        + "\nDate/Time: " + DateTime.Now.ToString()
                        + "\nEntry Method: " + entryMethod
                        + "\nTransaction ID: " + this.transactionID
                        + "\nApproval #: " + approvalNumber
                        + "\nCard #: " + cardNumberMasked
                        + "\nAmount: $" + this.amount.ToString("#,0.00");

                    // Anything other than "Swiped", including an empty entry method, takes the
                    // review path, so the clerk sees AVS/CVV results whenever the card was not
                    // clearly read from track data.
                    if (entryMethod != "Swiped")
                    {
                        // Hiding the browser and keyed panel, which sit above the results panel in
                        // the z-order, is what brings the AVS/CVV panel to the front.
                        this.panel_KeyedTrans.Visible = false;
                        this.webBrowser1.Visible = false;
                        this.linkLabel_SwitchToKeyedEntry.Visible = false;
                        this.panel_AVS_CVV_Results.Visible = true;
                        // The CVV and AVS lines join the receipt text so they reach the shared
                        // response text on Accept and are printed on a void; the trailing blank
                        // line separates any void text appended later.
                        this.transactionData = this.transactionData + "\nCVV Result: " + cvvResult + "\nAVS Result: " + avsResult + "\n\n";
                        // The text box is multiline and needs "\r\n" line breaks, while the
                        // receipt text uses "\n".
                        this.textBox_AVS_CVV_Message.Text = "CVV Result: " + cvvResult + "\r\n\r\nAVS Result: " + avsResult;
                    }
                    else
                    {
                        // Swiped sales skip the review step and append straight to the shared
                        // response text with a signature block; approved stays true, so closing
                        // returns OK.
                        Form1.processorResponceData = Form1.processorResponceData + this.transactionData + "\n\nI AGREE TO PAY ABOVE TOTAL AMOUNT\nACCORDING TO CARD ISSUER AGREEMENT\n\nx ___________________________________\n\n";
                        this.Close();
                    }
                }
                else
                {
                    // A declined report clears the approval that the redirect had set, so closing
                    // does not return OK.
                    this.approved = false;
                    MessageBox.Show("Transaction was NOT APPROVED.\n\nReason:  " + expressResponseMessage + "\n\nPlease contact ELEMENT PAYMENT SERVICES if the Status shows as an uncertain result (error, etc)!   ", "Credit Sale", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // On an exception the message is shown but the form stays open, with approved
                // still holding the value set by the redirect.
                MessageBox.Show("Error retrieving transaction data.\nReason:  " + ex.Message + "\n\nPlease contact ELEMENT PAYMENT SERVICES for transaction results.", "Credit Sale", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sends a CreditCardVoid for the transaction ID taken from the report, appends the outcome
        /// to the receipt text, prints that text to the POS printer and, when configured, to the
        /// back office printer, then closes. Printing happens whether the void succeeded, failed or
        /// threw.
        /// </summary>
        private void button_Void_CVV_Fail_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                WebRequest webRequest = WebRequest.Create(Form1.e_ExpressURL);
                webRequest.Method = "POST";
                webRequest.ContentType = "text/xml";
                StreamWriter webStreamWrite = new StreamWriter(webRequest.GetRequestStream());

                webStreamWrite.Write("<CreditCardVoid xmlns='https://transaction.elementexpress.com'>");
                webStreamWrite.Write("<Credentials>");
                webStreamWrite.Write("<AccountID>" + Form1.e_AccountID + "</AccountID>");
                webStreamWrite.Write("<AccountToken>" + Form1.e_AccountToken + "</AccountToken>");
                webStreamWrite.Write("<AcceptorID>" + Form1.e_AcceptorID + "</AcceptorID>");
                webStreamWrite.Write("</Credentials>");
                webStreamWrite.Write("<Application>");
                webStreamWrite.Write("<ApplicationID>425</ApplicationID>");
                webStreamWrite.Write("<ApplicationName>ConsignmentTill</ApplicationName>");
                webStreamWrite.Write("<ApplicationVersion>" + Form1.version + "</ApplicationVersion>");
                webStreamWrite.Write("</Application>");
                webStreamWrite.Write("<Transaction>");
                webStreamWrite.Write("<MarketCode>7</MarketCode>");
                // This is the ID taken from the report in GetResults, the last value assigned
                // before the clerk can press Void.
                webStreamWrite.Write("<TransactionID>" + this.transactionID + "</TransactionID>");
                webStreamWrite.Write("<ReferenceNumber>" + Form1.orderID.ToString() + "</ReferenceNumber>");
                webStreamWrite.Write("<TicketNumber>" + Form1.orderID.ToString() + "</TicketNumber>");
                webStreamWrite.Write("</Transaction>");
                webStreamWrite.Write("<Terminal>");
                webStreamWrite.Write("<TerminalID>01</TerminalID>");
                webStreamWrite.Write("<TerminalType>1</TerminalType>");
                webStreamWrite.Write("<CardPresentCode>2</CardPresentCode>");
                webStreamWrite.Write("<CardholderPresentCode>2</CardholderPresentCode>");
                webStreamWrite.Write("<CardInputCode>0</CardInputCode>");
                webStreamWrite.Write("<TerminalCapabilityCode>3</TerminalCapabilityCode>");
                webStreamWrite.Write("<TerminalEnvironmentCode>2</TerminalEnvironmentCode>");
                webStreamWrite.Write("<MotoECICode>1</MotoECICode>");
                webStreamWrite.Write("</Terminal>");
                webStreamWrite.Write("</CreditCardVoid>");
                webStreamWrite.Close();

                WebResponse webResponse = webRequest.GetResponse();
                StreamReader submitRead = new StreamReader(webResponse.GetResponseStream());
                string readStream = submitRead.ReadToEnd().Trim();
                webResponse.GetResponseStream().Close();

                string expressResponseCode = "";
                string expressResponseMessage = "";
                string transID = "";
                string approvalNumber = "";
                StringReader theReader = new StringReader(readStream);
                XmlTextReader xmlReader = new XmlTextReader(theReader);
                xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                xmlReader.XmlResolver = null;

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
                            transID = xmlReader.ReadString();
                        }
                        if (xmlReader.LocalName.Equals("ApprovalNumber"))
                        {
                            approvalNumber = xmlReader.ReadString();
                        }
                    }
                }

                if (expressResponseCode == "0")
                {
                    // Clearing approved makes FormClosing leave the dialog result alone, so the
                    // caller does not treat the voided sale as paid; after a failed void approved
                    // stays true and closing still returns OK.
                    this.approved = false;
                    // The void text follows the blank line that GetResults left at the end of the
                    // receipt text, so the printed slip shows the sale and then its void.
                    this.transactionData = this.transactionData + "Above transaction was VOIDED\nTransaction ID: " + transID + "\nApproval #: " + approvalNumber;
                    MessageBox.Show("Transaction successfully VOIDED.\n\nVOID receipt will now print.  ", "Void Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // A declined void is still recorded on the receipt with the gateway's reason,
                    // so the printed slip shows the failed attempt.
                    this.transactionData = this.transactionData + "VOID ATTEMPT FAILED !!!\nReason: " + expressResponseMessage;
                    MessageBox.Show("Transaction FAILED to Void.\n\nReason: " + expressResponseMessage, "Void Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                // An exception is recorded the same way, using the exception text as the reason.
                this.transactionData = this.transactionData + "VOID ATTEMPT FAILED !!!\nReason: " + ex.Message;
                MessageBox.Show("Transaction FAILED to Void.\n\nReason: " + ex.Message, "Void Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Print void receipt
            int copies = Form1.posReceiptCopies;
            // The POS copy count is raised to at least one, e.g. 0 or -2 becomes 1, so a void
            // always prints at least once.
            if (copies < 1) copies = 1;
            string cutAndFeed = "\u001B@\u001Bt\u0010";
            string alignLeft = "\u001Ba\0";
            string alignCenter = "\u001Ba\u0001";
            string doubleHeightOn = "\u001BE\u0001";
            string doubleHeightOff = "\u001BE\0";
            string smallPrintSettingDefault = "\u001BM\0";
            string smallPrintSettingU200 = "\u001BM\u0001";
            // The small-print setting starts as the default and switches to the second control
            // string only when the POS printer option names that one specific model.
            string smallPrintSetting = smallPrintSettingDefault;
            if (Form1.myDT_Options.Rows[0]["POSReceiptPrinter"].ToString() == "ImpactTM-U200")
                smallPrintSetting = smallPrintSettingU200;
            // The header puts the printer control strings ahead of the company name, address,
            // receipt header option and clerk name; it is built once and reused for both POS and
            // back office roll printers.
            string receiptHeader = cutAndFeed + smallPrintSetting + alignCenter
                + doubleHeightOn + Form1.companyName + "\n" + Form1.companyAddress + doubleHeightOff + "\n"
                + Form1.myDT_Options.Rows[0]["RollReceiptHeader"].ToString() + "\nClerk: " + Form1.clerkName + "\n\n";
            // This trailer is appended after every copy, so each copy in a multi-copy string ends
            // with its own line feeds and trailing control sequence.
            string cutRoll = "\n\n\n\n\n\n\n\n\u001DV\u0001";

            // Roll printers get the raw text with control strings; any other printer goes through
            // E_PrintLetter with a plain-text header.
            if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["POSIsRollPrinter"]))
            {
                string totalData = "";
                // Copies are joined into one string, e.g. two copies give header, data, trailer,
                // header, data, trailer, and are sent in a single call.
                for (int i = 0; i < copies; i++)
                {
                    totalData += receiptHeader + this.transactionData + cutRoll;
                }
                Class_RawPrinterHelper.SendStringToPrinter(Form1.myDT_Options.Rows[0]["POSReceiptPrinter"].ToString(), totalData);
            }
            else
            {
                // The page-printer header repeats the roll header's text without the control
                // strings.
                string printString = Form1.companyName + "\n" + Form1.companyAddress + "\n"
                    + Form1.myDT_Options.Rows[0]["RollReceiptHeader"].ToString() + "\nClerk: " + Form1.clerkName + "\n\n";
                printString = printString + this.transactionData;
                E_PrintLetter letterPrinter = new E_PrintLetter();
                letterPrinter.printData = printString;
                // The copy count, already raised to at least one, is cast to short for the print
                // form.
                letterPrinter.numberOfCopyies = (short)copies;
                letterPrinter.printerName = Form1.myDT_Options.Rows[0]["POSReceiptPrinter"].ToString();
                // ShowDialog blocks until the print form closes, so the back office copy and the
                // final Close wait for it.
                letterPrinter.ShowDialog();
            }

            // Back office copy
            if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["BackOfficeReceiptCopies"]) > 0 && Form1.myDT_Options.Rows[0]["BackOfficeReceiptPrinter"].ToString() != ">Select Printer")
            {
                // The back office copy prints only when its copy count is above zero and its
                // printer option is not the ">Select Printer" placeholder; a roll back office
                // printer reuses the POS receiptHeader, including the small-print setting chosen
                // for the POS printer.
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["BackOfficeIsRollPrinter"]))
                {
                    string totalData = "";
                    // The copy count option is converted again on every pass; a count of 2 gives
                    // two header, data and trailer blocks in one string.
                    for (int i = 0; i < Convert.ToInt16(Form1.myDT_Options.Rows[0]["BackOfficeReceiptCopies"]); i++)
                    {
                        totalData += receiptHeader + this.transactionData + cutRoll;
                    }
                    Class_RawPrinterHelper.SendStringToPrinter(Form1.myDT_Options.Rows[0]["BackOfficeReceiptPrinter"].ToString(), totalData);
                }
                else
                {
                    string printString = Form1.companyName + "\n" + Form1.companyAddress + "\n"
                        + Form1.myDT_Options.Rows[0]["RollReceiptHeader"].ToString() + "\nClerk: " + Form1.clerkName + "\n\n";
                    printString = printString + this.transactionData;
                    E_PrintLetter letterPrinter = new E_PrintLetter();
                    letterPrinter.printData = printString;
                    // Unlike the POS copy, this count is not raised to a minimum, but the outer
                    // test already ensures it is above zero.
                    letterPrinter.numberOfCopyies = Convert.ToInt16(Form1.myDT_Options.Rows[0]["BackOfficeReceiptCopies"]);
                    letterPrinter.printerName = Form1.myDT_Options.Rows[0]["BackOfficeReceiptPrinter"].ToString();
                    letterPrinter.ShowDialog();
                }
            }

            // The form closes only after all printing has finished, and FormClosing then returns
            // OK only if the void did not succeed.
            this.Close();
        }

        /// <summary>
        /// Requires the billing address and ZIP to be both filled or both blank before starting a
        /// keyed setup. When both are blank, the keyed setup is sent without an Address block.
        /// </summary>
        private void button_AddressContinue_Click(object sender, EventArgs e)
        {
            if (this.textBox_Address.Text != "" && this.textBox_ZIPCode.Text == "")
            {
                MessageBox.Show("Please enter a Billing ZIP Code.  ", "ZIP Code", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.textBox_Address.Text == "" && this.textBox_ZIPCode.Text != "")
            {
                MessageBox.Show("Please enter a Billing Address.  ", "Address", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The setup resets all transaction state and loads the hosted page for keyed
                // entry, using the trimmed address and ZIP.
                this.CreateHostedPaymentsWebPage(true, this.textBox_Address.Text.Trim(), this.textBox_ZIPCode.Text.Trim());
                // Hiding the keyed panel and showing the browser brings the new hosted page to the
                // front; the switch link stays hidden.
                this.panel_KeyedTrans.Visible = false;
                this.webBrowser1.Visible = true;
            }
        }

        /// <summary>
        /// Runs on every close path, including the ones inside CreateHostedPaymentsWebPage and
        /// GetResults. Only an approved sale sets DialogResult to OK; otherwise the dialog result
        /// is left untouched.
        /// </summary>
        private void E_SaleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.approved)
            {
                base.DialogResult = DialogResult.OK;
            }
        }

        private void button_Accept_CVV_Fail_Click(object sender, EventArgs e)
        {
            // Accepting after the AVS/CVV review appends the receipt text, which already holds the
            // CVV and AVS lines, plus a signature block; approved stays true, so closing returns
            // OK.
            Form1.processorResponceData = Form1.processorResponceData + this.transactionData + "\n\nI AGREE TO PAY ABOVE TOTAL AMOUNT\nACCORDING TO CARD ISSUER AGREEMENT\n\nx ___________________________________\n\n";
            this.Close();
        }

        /// <summary>
        /// Leaves the swipe-mode hosted page for the keyed-address panel without closing the form;
        /// the new setup is only sent when the clerk presses Continue.
        /// </summary>
        private void linkLabel_SwitchToKeyedEntry_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Writing an empty string over the current document blanks the hosted page; the null
            // test covers the case where no page has loaded yet.
            if (this.webBrowser1.Document != null)
            {
                this.webBrowser1.Document.Write("");
            }
            // The keyed panel is not shown explicitly; hiding the browser and the results panel
            // above it is what brings it to the front.
            this.webBrowser1.Visible = false;
            this.linkLabel_SwitchToKeyedEntry.Visible = false;
            this.panel_AVS_CVV_Results.Visible = false;
            this.textBox_Address.Focus();
        }

        /// <summary>
        /// Disposes the designer's component container along with the form when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls. The browser and both panels are all docked Fill at the same size
        /// and stack in the order they are added, with the link label on top, then the browser, the
        /// keyed panel and the results panel, so the other methods switch views just by changing
        /// which of these are visible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(E_SaleForm));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label_CVVFailNote = new System.Windows.Forms.Label();
            this.button_Accept_CVV_Fail = new System.Windows.Forms.Button();
            this.button_Void_CVV_Fail = new System.Windows.Forms.Button();
            this.panel_AVS_CVV_Results = new System.Windows.Forms.Panel();
            this.textBox_AVS_CVV_Message = new System.Windows.Forms.TextBox();
            this.label_CVV_Failed = new System.Windows.Forms.Label();
            this.linkLabel_SwitchToKeyedEntry = new System.Windows.Forms.LinkLabel();
            this.panel_KeyedTrans = new System.Windows.Forms.Panel();
            this.label_BillingZIPCode = new System.Windows.Forms.Label();
            this.label_BillingAddress = new System.Windows.Forms.Label();
            this.label_KeyedTransaction = new System.Windows.Forms.Label();
            this.button_AddressContinue = new System.Windows.Forms.Button();
            this.textBox_ZIPCode = new System.Windows.Forms.TextBox();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.panel_AVS_CVV_Results.SuspendLayout();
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
            this.webBrowser1.Size = new System.Drawing.Size(364, 320);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser1_Navigated);
            this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            // 
            // label_CVVFailNote
            // 
            this.label_CVVFailNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CVVFailNote.Location = new System.Drawing.Point(35, 195);
            this.label_CVVFailNote.Name = "label_CVVFailNote";
            this.label_CVVFailNote.Size = new System.Drawing.Size(293, 43);
            this.label_CVVFailNote.TabIndex = 2;
            this.label_CVVFailNote.Text = "Transaction was APPROVED but based on AVS/CVV results, you may wish to VOID.";
            // 
            // button_Accept_CVV_Fail
            // 
            this.button_Accept_CVV_Fail.Location = new System.Drawing.Point(79, 260);
            this.button_Accept_CVV_Fail.Name = "button_Accept_CVV_Fail";
            this.button_Accept_CVV_Fail.Size = new System.Drawing.Size(80, 26);
            this.button_Accept_CVV_Fail.TabIndex = 3;
            this.button_Accept_CVV_Fail.Text = "Accept";
            this.button_Accept_CVV_Fail.UseVisualStyleBackColor = true;
            this.button_Accept_CVV_Fail.Click += new System.EventHandler(this.button_Accept_CVV_Fail_Click);
            // 
            // button_Void_CVV_Fail
            // 
            this.button_Void_CVV_Fail.Location = new System.Drawing.Point(205, 260);
            this.button_Void_CVV_Fail.Name = "button_Void_CVV_Fail";
            this.button_Void_CVV_Fail.Size = new System.Drawing.Size(80, 26);
            this.button_Void_CVV_Fail.TabIndex = 4;
            this.button_Void_CVV_Fail.Text = "Void";
            this.button_Void_CVV_Fail.UseVisualStyleBackColor = true;
            this.button_Void_CVV_Fail.Click += new System.EventHandler(this.button_Void_CVV_Fail_Click);
            // 
            // panel_AVS_CVV_Results
            // 
            this.panel_AVS_CVV_Results.BackColor = System.Drawing.Color.MediumTurquoise;
            this.panel_AVS_CVV_Results.Controls.Add(this.textBox_AVS_CVV_Message);
            this.panel_AVS_CVV_Results.Controls.Add(this.label_CVVFailNote);
            this.panel_AVS_CVV_Results.Controls.Add(this.button_Void_CVV_Fail);
            this.panel_AVS_CVV_Results.Controls.Add(this.label_CVV_Failed);
            this.panel_AVS_CVV_Results.Controls.Add(this.button_Accept_CVV_Fail);
            this.panel_AVS_CVV_Results.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_AVS_CVV_Results.Location = new System.Drawing.Point(0, 0);
            this.panel_AVS_CVV_Results.Name = "panel_AVS_CVV_Results";
            this.panel_AVS_CVV_Results.Size = new System.Drawing.Size(364, 320);
            this.panel_AVS_CVV_Results.TabIndex = 7;
            // 
            // textBox_AVS_CVV_Message
            // 
            this.textBox_AVS_CVV_Message.BackColor = System.Drawing.SystemColors.Info;
            this.textBox_AVS_CVV_Message.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_AVS_CVV_Message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_AVS_CVV_Message.Location = new System.Drawing.Point(17, 66);
            this.textBox_AVS_CVV_Message.Multiline = true;
            this.textBox_AVS_CVV_Message.Name = "textBox_AVS_CVV_Message";
            this.textBox_AVS_CVV_Message.ReadOnly = true;
            this.textBox_AVS_CVV_Message.Size = new System.Drawing.Size(330, 116);
            this.textBox_AVS_CVV_Message.TabIndex = 7;
            // 
            // label_CVV_Failed
            // 
            this.label_CVV_Failed.AutoSize = true;
            this.label_CVV_Failed.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_CVV_Failed.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_CVV_Failed.Location = new System.Drawing.Point(34, 24);
            this.label_CVV_Failed.Name = "label_CVV_Failed";
            this.label_CVV_Failed.Size = new System.Drawing.Size(225, 24);
            this.label_CVV_Failed.TabIndex = 1;
            this.label_CVV_Failed.Text = "AVS and CVV Results . . .";
            // 
            // linkLabel_SwitchToKeyedEntry
            // 
            this.linkLabel_SwitchToKeyedEntry.AutoSize = true;
            this.linkLabel_SwitchToKeyedEntry.BackColor = System.Drawing.SystemColors.Window;
            this.linkLabel_SwitchToKeyedEntry.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_SwitchToKeyedEntry.Location = new System.Drawing.Point(234, 289);
            this.linkLabel_SwitchToKeyedEntry.Name = "linkLabel_SwitchToKeyedEntry";
            this.linkLabel_SwitchToKeyedEntry.Size = new System.Drawing.Size(111, 13);
            this.linkLabel_SwitchToKeyedEntry.TabIndex = 9;
            this.linkLabel_SwitchToKeyedEntry.TabStop = true;
            this.linkLabel_SwitchToKeyedEntry.Text = "Switch to Keyed Entry";
            this.linkLabel_SwitchToKeyedEntry.Visible = false;
            this.linkLabel_SwitchToKeyedEntry.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_SwitchToKeyedEntry_LinkClicked);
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
            this.panel_KeyedTrans.Size = new System.Drawing.Size(364, 320);
            this.panel_KeyedTrans.TabIndex = 8;
            // 
            // label_BillingZIPCode
            // 
            this.label_BillingZIPCode.AutoSize = true;
            this.label_BillingZIPCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BillingZIPCode.Location = new System.Drawing.Point(33, 146);
            this.label_BillingZIPCode.Name = "label_BillingZIPCode";
            this.label_BillingZIPCode.Size = new System.Drawing.Size(64, 16);
            this.label_BillingZIPCode.TabIndex = 3;
            this.label_BillingZIPCode.Text = "ZIP Code";
            // 
            // label_BillingAddress
            // 
            this.label_BillingAddress.AutoSize = true;
            this.label_BillingAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BillingAddress.Location = new System.Drawing.Point(33, 112);
            this.label_BillingAddress.Name = "label_BillingAddress";
            this.label_BillingAddress.Size = new System.Drawing.Size(59, 16);
            this.label_BillingAddress.TabIndex = 2;
            this.label_BillingAddress.Text = "Address";
            // 
            // label_KeyedTransaction
            // 
            this.label_KeyedTransaction.AutoSize = true;
            this.label_KeyedTransaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_KeyedTransaction.Location = new System.Drawing.Point(33, 49);
            this.label_KeyedTransaction.Name = "label_KeyedTransaction";
            this.label_KeyedTransaction.Size = new System.Drawing.Size(272, 32);
            this.label_KeyedTransaction.TabIndex = 1;
            this.label_KeyedTransaction.Text = "Please enter billing address and ZIP code to\r\nreceive lower rates for keyed tran" +
    "sactions.";
            // 
            // button_AddressContinue
            // 
            this.button_AddressContinue.Location = new System.Drawing.Point(98, 179);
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
            this.textBox_ZIPCode.Location = new System.Drawing.Point(98, 143);
            this.textBox_ZIPCode.MaxLength = 6;
            this.textBox_ZIPCode.Name = "textBox_ZIPCode";
            this.textBox_ZIPCode.Size = new System.Drawing.Size(100, 22);
            this.textBox_ZIPCode.TabIndex = 1;
            // 
            // textBox_Address
            // 
            this.textBox_Address.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Address.Location = new System.Drawing.Point(98, 109);
            this.textBox_Address.MaxLength = 20;
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.Size = new System.Drawing.Size(100, 22);
            this.textBox_Address.TabIndex = 0;
            // 
            // E_SaleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 320);
            this.Controls.Add(this.linkLabel_SwitchToKeyedEntry);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.panel_KeyedTrans);
            this.Controls.Add(this.panel_AVS_CVV_Results);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "E_SaleForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "C/C Transaction";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.E_SaleForm_FormClosing);
            this.Load += new System.EventHandler(this.SaleForm_Load);
            this.panel_AVS_CVV_Results.ResumeLayout(false);
            this.panel_AVS_CVV_Results.PerformLayout();
            this.panel_KeyedTrans.ResumeLayout(false);
            this.panel_KeyedTrans.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
