/*
 * Lets a clerk void a card transaction. button_Void_Click checks that the transaction ID parses as
 * an integer and that an order number was typed, then posts a CreditCardVoid XML request to
 * Form1.e_ExpressURL and reads ExpressResponseCode from the reply. On a code of "0" it calls
 * GetVoidDataAndPrint, which posts a TransactionQuery to Form1.e_ReportingURL for the returned ID,
 * builds a void receipt from the card details in the reply, prints it on the POS printer and
 * optionally the back-office printer, and then closes the form. Both requests take credentials and
 * version from static fields of Form1, and printer settings come from row 0 of Form1.myDT_Options.
 * startTime and timer1 are shared by the click handler and timer1_Tick, which closes the form once
 * 45 seconds have passed since the void was started.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Net;

namespace ConsignmentTill {
    public class E_VoidForm : Form {
        /// <summary>
        /// Set by button_Void_Click just before the void request is sent; timer1_Tick compares the
        /// clock against this value plus 45 seconds.
        /// </summary>
        private DateTime startTime;

        private Label label_VoidNote;
        private Button button_Void;
        private Label label_transactionID;

        private TextBox textBox_TransactionID;
        /// <summary>
        /// Ticks every 1000 ms, as set in InitializeComponent, and is started only by
        /// button_Void_Click.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Label label_OrderNumber;
        private TextBox textBox_OrderNumber;
        /// <summary>
        /// Owns timer1, so disposing this container in Dispose also releases the timer.
        /// </summary>
        private IContainer components = null;

        public E_VoidForm() {
            InitializeComponent();
            // The background colour is read once from the static Form1.formBackColor when the form
            // is built, so later changes to that field do not reach an open dialog.
            BackColor = Form1.formBackColor;

        }

        /// <summary>
        /// Validates both inputs, sends the void, and decides from the reply code whether to go on
        /// to GetVoidDataAndPrint or report the failure; every path after validation ends by
        /// restoring the cursor and stopping the timer.
        /// </summary>
        private void button_Void_Click(object sender, EventArgs e) {

            try {
                // The parsed value is discarded; this call only validates. An empty box, "12a" or
                // "3000000000" (beyond Int32) all throw and reach the catch, while " 42 " passes
                // and the trimmed "42" is what gets sent.
                Convert.ToInt32(textBox_TransactionID.Text.Trim());
            } catch {
                MessageBox.Show("Transaction ID must be an Integer value!  ","Data Type Error",
                MessageBoxButtons.OK,MessageBoxIcon.Error);
                textBox_TransactionID.Focus();
                // Selecting the bad text lets the clerk's next keystrokes replace it at once.
                textBox_TransactionID.SelectAll();
                return;
            }
                
                
            // Only emptiness is checked, and because of Trim a box holding only spaces also counts
            // as empty.
            if (textBox_OrderNumber.Text.Trim() == "") {
                MessageBox.Show("You must enter the Order Number.   ","Order Number",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox_OrderNumber.Focus();
                return;
            }

            // The wait cursor stays on through the request until the reset after the try/catch
            // below.
            Cursor = Cursors.WaitCursor;


            // startTime is recorded just before the timer starts, so the 45-second window begins
            // when the request is about to be opened.
            startTime = DateTime.Now;
            timer1.Start();
          
            
            try {

                WebRequest myWebRequestPost = WebRequest.Create(Form1.e_ExpressURL);
                myWebRequestPost.Method = "POST";
                myWebRequestPost.ContentType = "text/xml";
                // The body is written as plain strings; closing the writer further down flushes it
                // and closes the request stream, which must happen before GetResponse is called.
                StreamWriter myStreamWriter = new StreamWriter(myWebRequestPost.GetRequestStream());

                //We build our SOAP XML structure below

                myStreamWriter.Write("<CreditCardVoid xmlns='https://transaction.elementexpress.com'>");
                myStreamWriter.Write("<Credentials>");
                // The same credential and application blocks are written again in
                // GetVoidDataAndPrint, so a change to their layout has to be made in both places.
                myStreamWriter.Write("<AccountID>" + Form1.e_AccountID + "</AccountID>");
                myStreamWriter.Write("<AccountToken>" + Form1.e_AccountToken + "</AccountToken>");
                myStreamWriter.Write("<AcceptorID>" + Form1.e_AcceptorID + "</AcceptorID>");
                myStreamWriter.Write("</Credentials>");
                myStreamWriter.Write("<Application>");
                myStreamWriter.Write("<ApplicationID>YOUR_APPLICATION_ID</ApplicationID>");
                myStreamWriter.Write("<ApplicationName>ConsignmentTill</ApplicationName>");
                myStreamWriter.Write("<ApplicationVersion>" + Form1.version + "</ApplicationVersion>");
                myStreamWriter.Write("</Application>");
                myStreamWriter.Write("<Transaction>");

                // The MarketCode and every value in the Terminal block are fixed literals, sent
                // the same with every void.
                myStreamWriter.Write("<MarketCode>7</MarketCode>");
                myStreamWriter.Write("<TransactionID>" + textBox_TransactionID.Text.Trim() + "</TransactionID>");
                // The trimmed order number fills both ReferenceNumber and TicketNumber.
                myStreamWriter.Write("<ReferenceNumber>" + textBox_OrderNumber.Text.Trim() + "</ReferenceNumber>");
                myStreamWriter.Write("<TicketNumber>" + textBox_OrderNumber.Text.Trim() + "</TicketNumber>");
             
                myStreamWriter.Write("</Transaction>");
                myStreamWriter.Write("<Terminal>");
                myStreamWriter.Write("<TerminalID>01</TerminalID>");
                myStreamWriter.Write("<TerminalType>1</TerminalType>");
                myStreamWriter.Write("<CardPresentCode>2</CardPresentCode>");
                myStreamWriter.Write("<CardholderPresentCode>2</CardholderPresentCode>");
                myStreamWriter.Write("<CardInputCode>0</CardInputCode>");
                myStreamWriter.Write("<TerminalCapabilityCode>3</TerminalCapabilityCode>");
                myStreamWriter.Write("<TerminalEnvironmentCode>2</TerminalEnvironmentCode>");
                myStreamWriter.Write("<MotoECICode>1</MotoECICode>");
                myStreamWriter.Write("</Terminal>");
                myStreamWriter.Write("</CreditCardVoid>");


                myStreamWriter.Close();

                // GetResponse blocks until the server answers; a failed connection or an error
                // status throws and is reported by the catch below as a failed void.
                WebResponse myWebResponse = myWebRequestPost.GetResponse();
                Stream ReceiveStream = myWebResponse.GetResponseStream();
                StreamReader sr = new StreamReader(ReceiveStream);

                //Response from Server

               string e_receiveStr = sr.ReadToEnd().Trim();

                myWebResponse.GetResponseStream().Close();
                // Stopping the timer once the reply has been read keeps the 45-second timeout
                // message from appearing after a completed request.
                timer1.Stop();
                //Response parsed



                string ResponseCode = "";
                string ResponseMessage = "";
                // All three values start empty, so an element missing from the reply leaves "",
                // and a missing ExpressResponseCode therefore leads to the failure message.
                string TransactionID = "";



                
               TextReader txtReader = new StringReader(e_receiveStr);
               XmlTextReader reader = new XmlTextReader(txtReader);
               // With DTD processing prohibited, a reply containing a DOCTYPE throws an
               // XmlException, which the outer catch shows as a failed void.
               reader.DtdProcessing = DtdProcessing.Prohibit;



               //Parse server response and extract response code, response message and transction ID
               while (reader.Read()) {
                   // Elements are matched by LocalName, so a namespace prefix does not matter;
                   // ReadString takes the element's text, and if a name occurs more than once the
                   // last value read is kept.
                   if (reader.NodeType == XmlNodeType.Element) {
                       if (reader.LocalName.Equals("ExpressResponseCode")) {
                           ResponseCode = reader.ReadString();
                       }
                       if (reader.LocalName.Equals("ExpressResponseMessage")) {
                           ResponseMessage = reader.ReadString();
                       }
                    
                       if (reader.LocalName.Equals("TransactionID")) {
                           TransactionID = reader.ReadString();
                       }
                      

                   }
               }//end while



               //Check it see if the transaction succeeded or failed
               if (ResponseCode == "0") {
                   // Only the exact string "0" counts as success; a code such as "20", or an empty
                   // one, shows the failure box with ResponseMessage instead.
                   MessageBox.Show("Transaction was successfully VOIDED.  ", "Void Success",
                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        
                   
                   // The ID passed on is the one parsed from the reply, not the textbox value; if
                   // the reply has no TransactionID, an empty string is queried and printed.
                   GetVoidDataAndPrint(TransactionID);

            
               }//End if Successful response from server

               else {
                   MessageBox.Show("Transaction FAILED to Void.\n\nReason: " + ResponseMessage + "  ", "Void Failed",
                      MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               }


            }
            catch (Exception ex) {
                //Error occured connection failed to server or some other reason

                MessageBox.Show("Transaction FAILED to Void.\n\nReason: " + ex.Message + "  ", "Void Failed",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                
            }//end catch



            // Reached after a success, a server-reported failure or a caught exception; the timer
            // is stopped again because an exception may skip the earlier Stop.
            Cursor = Cursors.Default;
            timer1.Stop();

        }//button_Void_Click

        /// <summary>
        /// Queries the reporting service for the voided transaction, parses card details from the
        /// reply, prints the POS and back-office receipts, and always closes the form at the end,
        /// even after a caught error.
        /// </summary>
        private void GetVoidDataAndPrint(string transactionID) {
            try {

                Cursor = Cursors.WaitCursor;

                WebRequest myWebRequestPost = WebRequest.Create(Form1.e_ReportingURL);
                myWebRequestPost.Method = "POST";
                myWebRequestPost.ContentType = "text/xml";
                // As in the void request, the writer must be closed before GetResponse so that the
                // whole body is sent.
                StreamWriter myStreamWriter = new StreamWriter(myWebRequestPost.GetRequestStream());

                //We build our SOAP XML structure below

                myStreamWriter.Write("<TransactionQuery xmlns='https://reporting.elementexpress.com'>");
                myStreamWriter.Write("<Credentials>");
                myStreamWriter.Write("<AccountID>" + Form1.e_AccountID + "</AccountID>");
                myStreamWriter.Write("<AccountToken>" + Form1.e_AccountToken + "</AccountToken>");
                myStreamWriter.Write("<AcceptorID>" + Form1.e_AcceptorID + "</AcceptorID>");
                myStreamWriter.Write("</Credentials>");
                myStreamWriter.Write("<Application>");
                myStreamWriter.Write("<ApplicationID>YOUR_APPLICATION_ID</ApplicationID>");
                myStreamWriter.Write("<ApplicationName>ConsignmentTill</ApplicationName>");
                myStreamWriter.Write("<ApplicationVersion>" + Form1.version + "</ApplicationVersion>");
                myStreamWriter.Write("</Application>");

                myStreamWriter.Write("<Parameters>");
                myStreamWriter.Write("<TransactionID>" + transactionID + "</TransactionID>");
              
                myStreamWriter.Write("</Parameters>");
                myStreamWriter.Write("</TransactionQuery>");

                 myStreamWriter.Close();

                 WebResponse myWebResponse = myWebRequestPost.GetResponse();
                 Stream ReceiveStream = myWebResponse.GetResponseStream();
                 StreamReader sr = new StreamReader(ReceiveStream);

                 //Response from Server

                string e_receiveStr = sr.ReadToEnd().Trim();


                myWebResponse.GetResponseStream().Close();


                // The cursor is restored before parsing and printing, so any letter print dialog
                // opened below shows the normal cursor.
                Cursor = Cursors.Default;


                string cardLogo = "";
                string authCode = "";
                string amount = "";
                string cardNumber = "";
                string transType = "";

                TextReader txtReader = new StringReader(e_receiveStr);
                XmlTextReader reader = new XmlTextReader(txtReader);
                reader.DtdProcessing = DtdProcessing.Prohibit;



                //Parse server response and extract the card and transaction details
                while (reader.Read()) {
                    if (reader.NodeType == XmlNodeType.Element) {
                        if (reader.LocalName.Equals("CardLogo")) {
                            cardLogo = reader.ReadString();
                        }
                        if (reader.LocalName.Equals("ApprovalNumber")) {
                            authCode = reader.ReadString();
                        }
                        if (reader.LocalName.Equals("TransactionAmount")) {
                            amount = reader.ReadString();
                        }
                        if (reader.LocalName.Equals("CardNumberMasked")) {
                            cardNumber = reader.ReadString();
                        }
                        if (reader.LocalName.Equals("TransactionType")) {
                            transType = reader.ReadString().Replace("CreditCard", "");
                        }


                    }//end if is an element
                }//end while




                // Date/Time is the local clock at print time, not a value from the reply; Amount
                // is the reply text with "$" in front, so "12.50" prints as "Amount: $12.50".
                string r1 = "Trans Type: " + cardLogo + " Void\n" +
                            "Date/Time: " + DateTime.Now.ToString() + "\n" +
                            "Transaction ID: " + transactionID + "\n" +
                            "Approval #: " + authCode + "\n" +
                            "Card #: " + cardNumber + "\n" +
                            "Order #: " + textBox_OrderNumber.Text.Trim() + "\n" +
                            "Amount: $" + amount + "\n\n";




                // Counts below 1 are raised to 1, so a setting of 0 or -2 still prints one POS
                // copy.
                int receiptCopiesPOS = Form1.posReceiptCopies;
                if (receiptCopiesPOS < 1) {
                    receiptCopiesPOS = 1;
                }


                ////=====================================================

                string reset = ((char)27) + "@" + ((char)27) + "t" + ((char)16);
                // These control strings, built from char codes, go only into roll-printer output;
                // the letter-printer path below leaves them out.
                string landScapeOn = ((char)27) + "a" + ((char)0);
                string landScapeOff = ((char)27) + "a" + ((char)1);
                string bold = ((char)27) + "E" + ((char)1);
                string boldOff = ((char)27) + "E" + ((char)0);

                string pitchOn = ((char)27) + "M" + ((char)0);
                string pitchOff = ((char)27) + "M" + ((char)1);
                // The pitchOn sequence is used unless the configured POS printer name equals the
                // literal checked below.
                string usePitch = pitchOn;

                if (Form1.myDT_Options.Rows[0]["POSReceiptPrinter"].ToString() == "ImpactTM-U200") {
                    usePitch = pitchOff;
                }





                // Roll header shared by the POS and back-office roll receipts, so both carry the
                // pitch sequence chosen from the POS printer name.
                string printData = reset + usePitch + landScapeOff + bold + Form1.companyName + "\n" + Form1.companyAddress + boldOff + "\n" +
                    Form1.myDT_Options.Rows[0]["RollReceiptHeader"].ToString() + "\n" +
                     "Clerk: " + Form1.clerkName + "\n\n";

                // Appended after every roll copy: eight newlines, then the char 29 sequence.
                string cutString = "\n\n\n\n\n\n\n\n" + ((char)29) + "V" + ((char)1);

                //==========================================

                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["POSIsRollPrinter"])) {

                    // Copies are joined into one string and sent in a single call; with 2 copies
                    // the printer gets header, r1 and cut string twice in a row.
                    string strAllData = "";
                    for (int i = 0; i < receiptCopiesPOS; i++) {
                        strAllData = strAllData + printData + r1 + cutString;
                    }

                    Class_RawPrinterHelper.SendStringToPrinter(Form1.myDT_Options.Rows[0]["POSReceiptPrinter"].ToString(), strAllData);



                }//End if Rollreceipts
                else {

                    // The letter path builds the same header as plain text with no control codes.
                    string printData_letter = Form1.companyName + "\n" + Form1.companyAddress + "\n" +
                    Form1.myDT_Options.Rows[0]["RollReceiptHeader"].ToString() + "\n" +
                     "Clerk: " + Form1.clerkName + "\n\n";
                    printData_letter = printData_letter + r1;

                    E_PrintLetter pl = new E_PrintLetter();
                    pl.printData = printData_letter;
                    // The POS count, already raised to at least 1, is narrowed to short for the
                    // dialog.
                    pl.numberOfCopyies = (short)receiptCopiesPOS;
                    pl.printerName = Form1.myDT_Options.Rows[0]["POSReceiptPrinter"].ToString();
                    // ShowDialog blocks until that dialog closes, so back-office printing starts
                    // only afterwards.
                    pl.ShowDialog();


                }//end else Letter Printer






                //Print for BACKOFFICE
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["BackOfficeReceiptCopies"]) > 0 &&
                    Form1.myDT_Options.Rows[0]["BackOfficeReceiptPrinter"].ToString() != ">Select Printer") {

                    // Reached only when BackOfficeReceiptCopies is above 0 and the back-office
                    // printer is not set to ">Select Printer"; unlike the POS count, a 0 here
                    // prints nothing.
                    if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["BackOfficeIsRollPrinter"])) {

                        string strAllData = "";
                        // The copy count is read and converted again on each pass of the loop.
                        for (int i = 0; i < Convert.ToInt16(Form1.myDT_Options.Rows[0]["BackOfficeReceiptCopies"]); i++) {
                            strAllData = strAllData + printData + r1 + cutString;
                        }

                        Class_RawPrinterHelper.SendStringToPrinter(Form1.myDT_Options.Rows[0]["BackOfficeReceiptPrinter"].ToString(), strAllData);



                    }//End if Rollreceipts
                    else {

                        string printData_letter = Form1.companyName + "\n" + Form1.companyAddress + "\n" +
                        Form1.myDT_Options.Rows[0]["RollReceiptHeader"].ToString() + "\n" +
                         "Clerk: " + Form1.clerkName + "\n\n";
                        printData_letter = printData_letter + r1;

                        E_PrintLetter pl = new E_PrintLetter();
                        pl.printData = printData_letter;
                        // The back-office count is passed through as read, with no minimum
                        // applied.
                        pl.numberOfCopyies = Convert.ToInt16(Form1.myDT_Options.Rows[0]["BackOfficeReceiptCopies"]);
                        pl.printerName = Form1.myDT_Options.Rows[0]["BackOfficeReceiptPrinter"].ToString();
                        pl.ShowDialog();


                    }//end else Letter Printer


                }//End if Copies > 1 And Printer Selected


                //==========================================
               
                //Done printing POS receipts

            }//end try

            catch (Exception ex) {
                // Any failure in the query, parsing, option lookups or printing lands here; the
                // form still closes afterwards.
                Cursor = Cursors.Default;

                MessageBox.Show(ex.Message, "Error");

            }//end catch



            // Close runs on success and after a caught error, so the dialog ends after every
            // successful void; button_Void_Click then resets the cursor and stops the timer on the
            // closed form.
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e) {

            // With a startTime of 10:00:00, the first tick after 10:00:45 stops the timer, shows
            // the message and closes the form.
            if (DateTime.Now > startTime.AddSeconds(45)) {
                timer1.Stop();
                MessageBox.Show("It's been 45 seconds with no reponse from server.\n\nPlease contact ELEMENT PAYMENT SERVICES to verify VOID result or try again."
                    , "Credit Void", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

        }

        #region <<<<<<>>>>>>

        /// <summary>
        /// Releases the components container, and with it timer1, only on an explicit dispose
        /// before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls, wires the Void button's Click and timer1's Tick
        /// handlers, and sets the tab order to transaction ID, then order number, then the Void
        /// button.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(E_VoidForm));
            this.label_VoidNote = new System.Windows.Forms.Label();
            this.button_Void = new System.Windows.Forms.Button();
            this.label_transactionID = new System.Windows.Forms.Label();
            this.textBox_TransactionID = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label_OrderNumber = new System.Windows.Forms.Label();
            this.textBox_OrderNumber = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label_VoidNote
            // 
            this.label_VoidNote.AutoSize = true;
            this.label_VoidNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_VoidNote.Location = new System.Drawing.Point(13, 15);
            this.label_VoidNote.Name = "label_VoidNote";
            this.label_VoidNote.Size = new System.Drawing.Size(260, 64);
            this.label_VoidNote.TabIndex = 0;
            this.label_VoidNote.Text = "To successfully VOID a transaction (completely\r\nundo Sale transaction), you must " +
    "perform the Void\r\nbefore the Batch is closed. The Batch is typically\r\nclosed each" +
    " night (during overnight hours).";
            // 
            // button_Void
            // 
            this.button_Void.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Void.Location = new System.Drawing.Point(108, 179);
            this.button_Void.Name = "button_Void";
            this.button_Void.Size = new System.Drawing.Size(149, 26);
            this.button_Void.TabIndex = 2;
            this.button_Void.Text = "Void";
            this.button_Void.UseVisualStyleBackColor = true;
            this.button_Void.Click += new System.EventHandler(this.button_Void_Click);
            // 
            // label_transactionID
            // 
            this.label_transactionID.AutoSize = true;
            this.label_transactionID.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_transactionID.Location = new System.Drawing.Point(13, 109);
            this.label_transactionID.Name = "label_transactionID";
            this.label_transactionID.Size = new System.Drawing.Size(82, 16);
            this.label_transactionID.TabIndex = 2;
            this.label_transactionID.Text = "Transaction ID";
            // 
            // textBox_TransactionID
            // 
            this.textBox_TransactionID.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_TransactionID.Location = new System.Drawing.Point(108, 106);
            this.textBox_TransactionID.Name = "textBox_TransactionID";
            this.textBox_TransactionID.Size = new System.Drawing.Size(149, 20);
            this.textBox_TransactionID.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label_OrderNumber
            // 
            this.label_OrderNumber.AutoSize = true;
            this.label_OrderNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_OrderNumber.Location = new System.Drawing.Point(13, 144);
            this.label_OrderNumber.Name = "label_OrderNumber";
            this.label_OrderNumber.Size = new System.Drawing.Size(79, 16);
            this.label_OrderNumber.TabIndex = 8;
            this.label_OrderNumber.Text = "Order Number";
            // 
            // textBox_OrderNumber
            // 
            this.textBox_OrderNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_OrderNumber.Location = new System.Drawing.Point(108, 141);
            this.textBox_OrderNumber.Name = "textBox_OrderNumber";
            this.textBox_OrderNumber.Size = new System.Drawing.Size(149, 20);
            this.textBox_OrderNumber.TabIndex = 1;
            // 
            // E_VoidForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 222);
            this.Controls.Add(this.textBox_OrderNumber);
            this.Controls.Add(this.textBox_TransactionID);
            this.Controls.Add(this.label_OrderNumber);
            this.Controls.Add(this.label_transactionID);
            this.Controls.Add(this.button_Void);
            this.Controls.Add(this.label_VoidNote);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "E_VoidForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VOID";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }//end class

}//end namespace
