/*
 * Sends a credit card return for amount, against a transaction ID and order number the user
 * enters, then fetches the result details. The button handler checks the inputs, posts a
 * CreditCardReturn XML request to Form1.e_ExpressURL and reads the response code. On "0" it keeps
 * the returned transaction ID and calls GetResults, which posts a TransactionQuery for that ID to
 * Form1.e_ReportingURL. An approved result is appended to Form1.processorResponceData and the form
 * closes. The approved flag, shared by these methods, makes FormClosing report DialogResult.OK.
 */
using System;
using System.IO;
using System.Xml;
using System.Net;
using System.Drawing;
using System.Windows.Forms;

namespace ConsignmentTill
{
	public class E_ReturnForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Time the return request began; timer1_Tick compares the current time against this plus
		/// 45 seconds.
		/// </summary>
		private DateTime startTime;

		/// <summary>
		/// Set true when the return response code is "0", and set back to false by a non-zero
		/// reporting status. FormClosing reads it to pick the dialog result.
		/// </summary>
		private bool approved;
		private System.Windows.Forms.Button button_ReturnSale;
		private System.Windows.Forms.TextBox textBox_TransactionID;
		private System.Windows.Forms.Label label_transactionID;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.TextBox textBox_OrderNumber;
		private System.Windows.Forms.Label label_OrderNumber;
		/// <summary>
		/// Return amount, set by the caller before the form is used. It is sent in the request and
		/// written into the saved response record.
		/// </summary>
		public decimal amount = 0;
		/// <summary>
		/// Transaction ID read from the return response; GetResults sends it as its query
		/// parameter.
		/// </summary>
		private string returnTransactionID = "";
		private System.ComponentModel.IContainer components = null;

		public E_ReturnForm()
		{
			InitializeComponent();
			
			this.BackColor = Form1.formBackColor;
		}



		private void button_Refund_Click(object sender, System.EventArgs e)
		{
			// Cleared first so that an approval from an earlier click cannot carry over into a
			// failed attempt.
			approved = false;

			try
			{
				// Used only as a check and the parsed value is discarded. Empty text, non-digits
				// or a value beyond the Int32 range throw, and the catch turns that into a
				// message.
				Convert.ToInt32(textBox_TransactionID.Text.Trim());
			}
			catch
			{
				MessageBox.Show("Transaction ID must be an Integer value!  ", "Data Type Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				textBox_TransactionID.Focus();
				textBox_TransactionID.SelectAll();
				return;
			}

			if(textBox_OrderNumber.Text.Trim() == "")
			{
				MessageBox.Show("You must enter the Order Number.   ", "Order Number", MessageBoxButtons.OK, MessageBoxIcon.Information);
				textBox_OrderNumber.Focus();
				return;
			}

			// The wait cursor and the 45-second watch start before the request goes out.
			Cursor = Cursors.WaitCursor;
			startTime = DateTime.Now;
			timer1.Start();

			try
			{
				WebRequest req = WebRequest.Create(Form1.e_ExpressURL);
				req.Method = "POST";
				req.ContentType = "text/xml";

				StreamWriter sw = new StreamWriter(req.GetRequestStream());
				sw.Write("<CreditCardReturn xmlns='https://transaction.elementexpress.com'>");
				sw.Write("<Credentials>");
				sw.Write("<AccountID>" + Form1.e_AccountID + "</AccountID>");
				sw.Write("<AccountToken>" + Form1.e_AccountToken + "</AccountToken>");
				sw.Write("<AcceptorID>" + Form1.e_AcceptorID + "</AcceptorID>");
				sw.Write("</Credentials>");
				sw.Write("<Application>");
				sw.Write("<ApplicationID>YOUR_APPLICATION_ID</ApplicationID>");
				sw.Write("<ApplicationName>ConsignmentTill</ApplicationName>");
				sw.Write("<ApplicationVersion>" + Form1.version + "</ApplicationVersion>");
				sw.Write("</Application>");
				sw.Write("<Transaction>");
				sw.Write("<MarketCode>7</MarketCode>");
				// Invariant culture keeps a period as the decimal mark, and removing commas drops
				// the group separators: 1234.5 formats as "1,234.50" and is sent as "1234.50".
				sw.Write("<TransactionAmount>" + amount.ToString("#,0.00", System.Globalization.CultureInfo.InvariantCulture).Replace(",","") + "</TransactionAmount>");
				sw.Write("<TransactionID>" + textBox_TransactionID.Text.Trim() + "</TransactionID>");
				// The same order number is sent as both the reference number and the ticket
				// number.
				sw.Write("<ReferenceNumber>" + textBox_OrderNumber.Text.Trim() + "</ReferenceNumber>");
				sw.Write("<TicketNumber>" + textBox_OrderNumber.Text.Trim() + "</TicketNumber>");
				sw.Write("</Transaction>");
				sw.Write("<Terminal>");
				sw.Write("<TerminalID>01</TerminalID>");
				sw.Write("<TerminalType>1</TerminalType>");
				sw.Write("<CardPresentCode>2</CardPresentCode>");
				sw.Write("<CardholderPresentCode>2</CardholderPresentCode>");
				sw.Write("<CardInputCode>0</CardInputCode>");
				sw.Write("<TerminalCapabilityCode>3</TerminalCapabilityCode>");
				sw.Write("<TerminalEnvironmentCode>2</TerminalEnvironmentCode>");
				sw.Write("<MotoECICode>1</MotoECICode>");
				sw.Write("</Terminal>");
				sw.Write("</CreditCardReturn>");
				sw.Close();

				WebResponse res = req.GetResponse();
				StreamReader sr = new StreamReader(res.GetResponseStream());
				string resXML = sr.ReadToEnd().Trim();
				res.GetResponseStream().Close();

				timer1.Stop();

				string status = "";
				string message = "";

				StringReader stringReader = new StringReader(resXML);
				XmlTextReader XMLReader = new XmlTextReader(stringReader);
				// Scans every element of the response; if a name appears more than once, the last
				// value read is kept.
				while(XMLReader.Read())
				{
					if(XMLReader.NodeType == XmlNodeType.Element)
					{
						if(XMLReader.LocalName.Equals("ExpressResponseCode"))
						{
							status = XMLReader.ReadString();
						}
						if(XMLReader.LocalName.Equals("ExpressResponseMessage"))
						{
							message = XMLReader.ReadString();
						}
						if(XMLReader.LocalName.Equals("TransactionID"))
						{
							returnTransactionID = XMLReader.ReadString();
						}
					}
				}

				// Only "0" counts as approved. Any other code, including an empty one when the
				// element is absent, shows the server's message.
				if(status == "0")
				{
					approved = true;

					// approved is already true here. So if the detail lookup later closes the form
					// without details, the caller still gets DialogResult.OK.
					GetResults();
				}
				else
				{
					MessageBox.Show("Return transaction FAILED.\n\nReason: " + message + "  ", "Credit Return", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception eRet)
			{
				// Network, stream and XML errors all land here. The cursor and timer are reset
				// below on every path.
				MessageBox.Show(eRet.Message, "Error");
			}

			Cursor = Cursors.Default;
			timer1.Stop();
		}


		/// <summary>
		/// Looks up the return by returnTransactionID and records its details. On a missing result
		/// it offers a retry, which calls this method again, or closes the form.
		/// </summary>
		private void GetResults()
		{
			Cursor = Cursors.WaitCursor;

			try
			{
				WebRequest req = WebRequest.Create(Form1.e_ReportingURL);
				req.Method = "POST";
				req.ContentType = "text/xml";

				StreamWriter sw = new StreamWriter(req.GetRequestStream());
				sw.Write("<TransactionQuery xmlns='https://reporting.elementexpress.com'>");
				sw.Write("<Credentials>");
				sw.Write("<AccountID>" + Form1.e_AccountID + "</AccountID>");
				sw.Write("<AccountToken>" + Form1.e_AccountToken + "</AccountToken>");
				sw.Write("<AcceptorID>" + Form1.e_AcceptorID + "</AcceptorID>");
				sw.Write("</Credentials>");
				sw.Write("<Application>");
				sw.Write("<ApplicationID>YOUR_APPLICATION_ID</ApplicationID>");
				sw.Write("<ApplicationName>ConsignmentTill</ApplicationName>");
				sw.Write("<ApplicationVersion>" + Form1.version + "</ApplicationVersion>");
				sw.Write("</Application>");
				sw.Write("<Parameters>");
				sw.Write("<TransactionID>" + returnTransactionID + "</TransactionID>");
				sw.Write("</Parameters>");
				sw.Write("</TransactionQuery>");
				sw.Close();

				WebResponse res = req.GetResponse();
				StreamReader sr = new StreamReader(res.GetResponseStream());
				string resXML = sr.ReadToEnd().Trim();
				res.GetResponseStream().Close();

				XmlDocument doc = new XmlDocument();
				doc.LoadXml(resXML);

				XmlNodeList nodes = doc.GetElementsByTagName("ReportingData");
				// No ReportingData element came back, so there are no details to parse.
				if(nodes[0] == null)
				{
					Cursor = Cursors.Default;

					string missingMessage = "";
					// The wording depends on whether the return request itself was already
					// approved.
					if(approved)
					{
						missingMessage = "Return was approved but the details are missing!\n\n";
					}
					else
					{
						missingMessage = "Unable to retrieve transaction results!\n\n";
					}

					DialogResult r = MessageBox.Show(missingMessage + "Try another attempt at retrieving required data?  ", "Missing Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

					if(r == DialogResult.Yes)
					{
						GetResults();
					}
					else
					{
						MessageBox.Show("Please contact ELEMENT PAYMENT SERVICES for transaction details (auth number, transaction ID, etc).", "Credit Sale", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						Close();
					}
					return;
				}

				// Only the first ReportingData element is read, using the same element scan as the
				// return response.
				StringReader stringReader = new StringReader(nodes[0].OuterXml);
				XmlTextReader XMLReader = new XmlTextReader(stringReader);

				string status = "";
				string message = "";
				string transid = "";
				string authNum = "";
				string cardLogo = "";
				string cardNum = "";

				while(XMLReader.Read())
				{
					if(XMLReader.NodeType == XmlNodeType.Element)
					{
						if(XMLReader.LocalName.Equals("ExpressResponseCode"))
						{
							status = XMLReader.ReadString();
						}
						if(XMLReader.LocalName.Equals("ExpressResponseMessage"))
						{
							message = XMLReader.ReadString();
						}
						if(XMLReader.LocalName.Equals("TransactionID"))
						{
							transid = XMLReader.ReadString();
						}
						if(XMLReader.LocalName.Equals("ApprovalNumber"))
						{
							authNum = XMLReader.ReadString();
						}
						if(XMLReader.LocalName.Equals("CardLogo"))
						{
							cardLogo = XMLReader.ReadString();
						}
						if(XMLReader.LocalName.Equals("CardNumberMasked"))
						{
							cardNum = XMLReader.ReadString();
						}
					}
				}

				Cursor = Cursors.Default;

				if(status == "0")
				{
					approved = true;

					// Appends a text block for this return. The amount here uses the current
					// culture's format with group separators, unlike the value sent in the
					// request.
					Form1.processorResponceData = 
						Form1.processorResponceData + 
						"Tran Type: " + cardLogo + " Return\n" +
						"Date/Time: " + DateTime.Now.ToString() + "\n" +
						"Transaction ID: " + transid + "\n" +
						"Approval #: " + authNum + "\n" +
						"Card #: " + cardNum + "\n" +
						"Original Order #: " + textBox_OrderNumber.Text.Trim() + "\n" +
						"Amount: $" + amount.ToString("#,0.00") + "\n\n";

					// Closing runs FormClosing, which sees approved and sets DialogResult.OK.
					Close();
				}
				else
				{
					approved = false;
					MessageBox.Show("Return was NOT APPROVED.\n\nReason:  " + message + "\n\nPlease contact ELEMENT PAYMENT SERVICES if the Status shows as an uncertain result (error, etc)!   ", "Credit Return", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception eResult)
			{
				MessageBox.Show("Error retrieving transaction data.\nReason:  " + eResult.Message + "\n\nPlease contact ELEMENT PAYMENT SERVICES for transaction results.", "Credit Return", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Only an approved return sets OK; otherwise the dialog result is left as it is.
		/// </summary>
		private void E_ReturnForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(approved)
			{
				DialogResult = DialogResult.OK;
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// The timer ticks every 1000 ms. Once 45 seconds have passed it stops itself, so the
			// warning is shown only once.
			if(DateTime.Now > startTime.AddSeconds(45))
			{
				timer1.Stop();
				Cursor = Cursors.Default;

				MessageBox.Show("It's been 45 seconds with no reponse from server." + 
					"\n\nPlease contact ELEMENT PAYMENT SERVICES to verify RETURN result.", 
					"Credit Return", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(E_ReturnForm));
			this.button_ReturnSale = new System.Windows.Forms.Button();
			this.textBox_TransactionID = new System.Windows.Forms.TextBox();
			this.label_transactionID = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.textBox_OrderNumber = new System.Windows.Forms.TextBox();
			this.label_OrderNumber = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// button_ReturnSale
			// 
			this.button_ReturnSale.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.button_ReturnSale.Location = new System.Drawing.Point(115, 99);
			this.button_ReturnSale.Name = "button_ReturnSale";
			this.button_ReturnSale.Size = new System.Drawing.Size(149, 26);
			this.button_ReturnSale.TabIndex = 2;
			this.button_ReturnSale.Text = "Return Sale";
			this.button_ReturnSale.UseVisualStyleBackColor = true;
			this.button_ReturnSale.Click += new System.EventHandler(this.button_Refund_Click);
			// 
			// textBox_TransactionID
			// 
			this.textBox_TransactionID.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.textBox_TransactionID.Location = new System.Drawing.Point(115, 27);
			this.textBox_TransactionID.Name = "textBox_TransactionID";
			this.textBox_TransactionID.Size = new System.Drawing.Size(149, 20);
			this.textBox_TransactionID.TabIndex = 0;
			// 
			// label_transactionID
			// 
			this.label_transactionID.AutoSize = true;
			this.label_transactionID.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_transactionID.Location = new System.Drawing.Point(19, 30);
			this.label_transactionID.Name = "label_transactionID";
			this.label_transactionID.Size = new System.Drawing.Size(82, 16);
			this.label_transactionID.TabIndex = 4;
			this.label_transactionID.Text = "Transaction ID";
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// textBox_OrderNumber
			// 
			this.textBox_OrderNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.textBox_OrderNumber.Location = new System.Drawing.Point(115, 64);
			this.textBox_OrderNumber.Name = "textBox_OrderNumber";
			this.textBox_OrderNumber.Size = new System.Drawing.Size(149, 20);
			this.textBox_OrderNumber.TabIndex = 1;
			// 
			// label_OrderNumber
			// 
			this.label_OrderNumber.AutoSize = true;
			this.label_OrderNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_OrderNumber.Location = new System.Drawing.Point(19, 67);
			this.label_OrderNumber.Name = "label_OrderNumber";
			this.label_OrderNumber.Size = new System.Drawing.Size(79, 16);
			this.label_OrderNumber.TabIndex = 6;
			this.label_OrderNumber.Text = "Order Number";
			// 
			// E_ReturnForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 146);
			this.Controls.Add(this.label_OrderNumber);
			this.Controls.Add(this.textBox_OrderNumber);
			this.Controls.Add(this.textBox_TransactionID);
			this.Controls.Add(this.label_transactionID);
			this.Controls.Add(this.button_ReturnSale);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "E_ReturnForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RETURN";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.E_ReturnForm_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
