/*
 * Posts an XML BatchTotalsQuery with the stored processor credentials and turns the reply into a
 * plain-text receipt. The response code and message are kept apart, and every other element with
 * text becomes a "name: value" line. A code other than 0 stops before printing. Otherwise the text
 * goes raw to a roll printer, or to the letter print form. An exception from the request, the XML
 * or the printer ends in a single error box.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Asks the card processor for the totals of the open batch and prints every value of its
        /// reply on the receipt printer (letter printers get the print dialog form).
        /// </summary>
        private void printBatchSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (integratedProcessor == "")
            {
                MessageBox.Show("No integrated card processor is set up.     ", "Batch Summary", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Cursor = Cursors.WaitCursor;
            string summary = "";

            try
            {
                WebRequest webRequest = WebRequest.Create(e_ExpressURL);
                webRequest.Method = "POST";
                webRequest.ContentType = "text/xml";
                // The body must be written, and the stream closed by this using block, before
                // GetResponse sends the request.
                using (StreamWriter writer = new StreamWriter(webRequest.GetRequestStream()))
                {
                    writer.Write("<BatchTotalsQuery xmlns='https://transaction.elementexpress.com'>");
                    writer.Write("<Credentials><AccountID>" + e_AccountID + "</AccountID><AccountToken>" + e_AccountToken + "</AccountToken><AcceptorID>" + e_AcceptorID + "</AcceptorID></Credentials>");
                    writer.Write("<Application><ApplicationID>YOUR_APPLICATION_ID</ApplicationID><ApplicationName>ConsignmentTill</ApplicationName><ApplicationVersion>" + version + "</ApplicationVersion></Application>");
                    writer.Write("<Terminal><TerminalID>01</TerminalID></Terminal>");
                    writer.Write("</BatchTotalsQuery>");
                }

                string responseCode = "";
                string responseMessage = "";

                using (WebResponse webResponse = webRequest.GetResponse())
                using (XmlTextReader reader = new XmlTextReader(webResponse.GetResponseStream()))
                {
                    // A reply that contains a DTD makes the reader throw, which ends in the error
                    // box below.
                    reader.DtdProcessing = DtdProcessing.Prohibit;
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && !reader.IsEmptyElement)
                        {
                            string name = reader.LocalName;
                            // ReadString stops at the next markup, so an element that only wraps
                            // other elements yields empty or whitespace text and is left out of
                            // the summary.
                            string value = reader.ReadString();
                            if (name == "ExpressResponseCode") responseCode = value;
                            else if (name == "ExpressResponseMessage") responseMessage = value;
                            else if (value.Trim() != "") summary += name + ": " + value.Trim() + "\n";
                        }
                    }
                }

                // A reply without an ExpressResponseCode element leaves the code empty, and that
                // also counts as failure.
                if (responseCode != "0")
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("Batch summary was not returned.\n\nReason: " + responseMessage + "  ", "Batch Summary", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The heading and local time are added only after success, so a failed query
                // prints nothing.
                summary = "BATCH SUMMARY\n" + DateTime.Now.ToString() + "\n\n" + summary;
                string printerName = myDT_Options.Rows[0]["POSReceiptPrinter"].ToString();

                if (Convert.ToBoolean(myDT_Options.Rows[0]["POSIsRollPrinter"]))
                {
                    // CutRoll goes after the text so the roll is cut below the summary.
                    Class_RawPrinterHelper.SendStringToPrinter(printerName, companyName + "\n" + summary + Class_RawPrinterHelper.CutRoll);
                }
                else
                {
                    E_PrintLetter letterPrinter = new E_PrintLetter();
                    letterPrinter.printData = companyName + "\n" + companyAddress + "\n\n" + summary;
                    letterPrinter.numberOfCopyies = 1;
                    letterPrinter.printerName = printerName;
                    letterPrinter.ShowDialog();
                    letterPrinter.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Batch summary failed.\n\nReason: " + ex.Message + "  ", "Batch Summary", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // This resets the cursor after success and after an exception; the failed-code path
            // resets it itself before showing its message.
            Cursor = Cursors.Default;
        }
    }
}
