/*
 * Shows one consignor/supplier record or one customer record as a report, either printed or
 * displayed in an embedded viewer. The caller sets consignorSupplierID or customerID before the
 * user clicks a button. Both button handlers read the record into a DataTable and map its columns
 * onto the same twenty report parameters, filling the ones that do not apply to that kind of
 * record with empty strings. The print handler renders each page to EMF in memory streams gathered
 * by CreateStream. Print then sends the job to the configured report printer, and PrintPage draws
 * one stream per printed page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
	/// <summary>
	/// Generates the report that holds a record of all user details
	/// </summary>
	public class ReportConsignorSupplierCustomer : System.Windows.Forms.Form
	{
		
		
		/// <summary>
		/// When nonzero, both handlers query the ConsignorsSuppliers table. When zero, they fall
		/// through to the Customers query keyed by customerID.
		/// </summary>
		public long consignorSupplierID = 0;
		/// <summary>
		/// When nonzero, the handlers use the customer column mapping. The query choice tests
		/// consignorSupplierID first, so only one of the two IDs should be nonzero; otherwise the
		/// fetched row lacks the columns that mapping reads.
		/// </summary>
		public long customerID = 0;

	

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btn_PrintReport;
		private System.Windows.Forms.Button btn_ViewExport;
		private System.Windows.Forms.NumericUpDown numericUpDown_NumberOfCopies;
		private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
		/// <summary>
		/// Index into m_streams of the next page to draw. Print resets it to zero, and PrintPage
		/// advances it by one after each page.
		/// </summary>
		private int m_currentPageIndex;
		/// <summary>
		/// Holds one MemoryStream per rendered page, in render order. The print handler replaces
		/// the list before each render, and CreateStream appends to it.
		/// </summary>
		private IList<Stream> m_streams;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// create the report
		/// </summary>
		public ReportConsignorSupplierCustomer()
		{
			InitializeComponent();
			// Takes the background color from a static on Form1, so this form matches the rest of
			// the application.
			this.BackColor = Form1.formBackColor;


			
		}


		/// <summary>
		/// print the report
		/// </summary>
		private void btn_PrintReport_Click(object sender, System.EventArgs e)
		{
			// Every exit path below resets the cursor: the early return after a database error and
			// the end of the method.
			this.Cursor = Cursors.WaitCursor;
				
			//get report data from database
			DataTable myData = new DataTable();

			try
			{
				using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
				{
					SqlCommand myCommand;

					// Picks the table from consignorSupplierID alone; a zero value means the
					// Customers table is used.
					if (this.consignorSupplierID != 0)
					{
						myCommand = new SqlCommand("SELECT * FROM ConsignorsSuppliers WHERE ConsignorSupplierID=@ConsignorSupplierID", myConnection);
						myCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = this.consignorSupplierID;
					}
					else
					{                       
						myCommand = new SqlCommand("SELECT * FROM Customers WHERE CustomerID=@CustomerID", myConnection);
						myCommand.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = this.customerID;
					}

					SqlDataAdapter myAdapter = new SqlDataAdapter();
					myAdapter.SelectCommand = myCommand;
					// Fill opens and closes the connection itself. If no row matches, the table
					// stays empty, and the later Rows[0] throws inside the second try, so the user
					// sees its message.
					myAdapter.Fill(myData);
				}
			}
			catch (Exception ex)
			{
				// On a database error the method returns here, and the form stays open so the user
				// can try again.
				MessageBox.Show(ex.Message, "Error!");
				this.Cursor = Cursors.Default;	
				return;
			}

			try
			{
				//create the report
                LocalReport rpt = new LocalReport();
                // This is the same embedded definition the designer assigns to reportViewer1, so
                // printed and viewed output share one layout.
                rpt.ReportEmbeddedResource = "ConsignmentTill.Reports.ConsignorSupplierCustomer.rdlc";

				// Requesting EMF output makes each rendered page a metafile, which PrintPage can
				// load directly with the Metafile constructor.
				string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>";

				// Customer branch: the consignor-only fields (share percent, consignor number,
				// contact, company, fax, fees) are passed as empty strings.
				if (this.customerID != 0)
				{
					ReportParameter[] rptPara = new ReportParameter[20];
					rptPara[0] = new ReportParameter("IsCustomer", "true");
					rptPara[1] = new ReportParameter("IsSupplier", "false");
					rptPara[2] = new ReportParameter("ConsignorDefaultSharePercent", "");
					rptPara[3] = new ReportParameter("CustomerDiscount", myData.Rows[0]["DiscountPercent"].ToString());
					rptPara[4] = new ReportParameter("CustomerLoyaltyPoints", myData.Rows[0]["LoyaltyPoints"].ToString());
					rptPara[5] = new ReportParameter("CustomerNumber", myData.Rows[0]["CustomerID"].ToString());
					rptPara[6] = new ReportParameter("ConsignorNumber", "");
					rptPara[7] = new ReportParameter("FirstName", myData.Rows[0]["FirstName"].ToString());
					rptPara[8] = new ReportParameter("LastName", myData.Rows[0]["LastName"].ToString());
					rptPara[9] = new ReportParameter("ContactName", "");
					rptPara[10] = new ReportParameter("Company", "");
					rptPara[11] = new ReportParameter("Address", myData.Rows[0]["Address"].ToString());
					rptPara[12] = new ReportParameter("Phone1", myData.Rows[0]["Phone1"].ToString());
					rptPara[13] = new ReportParameter("Phone2", myData.Rows[0]["Phone2"].ToString());
					rptPara[14] = new ReportParameter("Fax", "");
					rptPara[15] = new ReportParameter("Email", myData.Rows[0]["Email"].ToString());
					// The "MMM d, yyyy" pattern gives an abbreviated month name, the day without a
					// leading zero and a four-digit year. This branch converts the value without
					// first checking for an empty date.
					rptPara[16] = new ReportParameter("RegistrationDate", Convert.ToDateTime(myData.Rows[0]["RegistrationDate"]).ToString("MMM d, yyyy"));
					rptPara[17] = new ReportParameter("Notes", myData.Rows[0]["RegularNotes"].ToString());
					rptPara[18] = new ReportParameter("MonthlyMembershipFee", "");
					rptPara[19] = new ReportParameter("YearlyMembershipFee", "");
                    rpt.SetParameters(rptPara);
				}
				else
				{
					ReportParameter[] rptPara = new ReportParameter[20];
					rptPara[0] = new ReportParameter("IsCustomer", "false");
					rptPara[1] = new ReportParameter("IsSupplier", myData.Rows[0]["IsSupplier"].ToString());
					rptPara[2] = new ReportParameter("ConsignorDefaultSharePercent", myData.Rows[0]["ConsignorDefaultSharePercent"].ToString());
					rptPara[3] = new ReportParameter("CustomerDiscount", "");
					rptPara[4] = new ReportParameter("CustomerLoyaltyPoints", "");
					rptPara[5] = new ReportParameter("CustomerNumber", "");
					rptPara[6] = new ReportParameter("ConsignorNumber", myData.Rows[0]["ConsignorNumber"].ToString());
					rptPara[7] = new ReportParameter("FirstName", myData.Rows[0]["FirstName"].ToString());
					rptPara[8] = new ReportParameter("LastName", myData.Rows[0]["LastName"].ToString());
					rptPara[9] = new ReportParameter("ContactName", myData.Rows[0]["ContactName"].ToString());
					rptPara[10] = new ReportParameter("Company", myData.Rows[0]["Company"].ToString());
					rptPara[11] = new ReportParameter("Address", myData.Rows[0]["Address"].ToString());
					rptPara[12] = new ReportParameter("Phone1", myData.Rows[0]["Phone1"].ToString());
					rptPara[13] = new ReportParameter("Phone2", myData.Rows[0]["Phone2"].ToString());
					rptPara[14] = new ReportParameter("Fax", myData.Rows[0]["Fax"].ToString());
					rptPara[15] = new ReportParameter("Email", myData.Rows[0]["Email"].ToString());

					// A database null converts to an empty string through ToString. That case
					// shows "N/R" instead of reaching Convert.ToDateTime.
					if (myData.Rows[0]["RegistrationDate"].ToString() == "")
					{
						rptPara[16] = new ReportParameter("RegistrationDate", "N/R");
					}
					else
					{
						rptPara[16] = new ReportParameter("RegistrationDate", Convert.ToDateTime(myData.Rows[0]["RegistrationDate"]).ToString("MMM d, yyyy"));
					}

					rptPara[17] = new ReportParameter("Notes", myData.Rows[0]["RegularNotes"].ToString());
					rptPara[18] = new ReportParameter("MonthlyMembershipFee", myData.Rows[0]["MonthlyMembershipFee"].ToString());
					rptPara[19] = new ReportParameter("YearlyMembershipFee", myData.Rows[0]["YearlyMembershipFee"].ToString());
                    rpt.SetParameters(rptPara);
				}
                                      
                Warning[] warnings;
                m_streams = new List<Stream>();
                // Render calls CreateStream once per page and writes each page into that stream,
                // which leaves every stream positioned at its end. The loop below rewinds each one
                // so Metafile can read it from the start.
                rpt.Render("Image", deviceInfo, CreateStream, out warnings);
                foreach (Stream stream in m_streams)
                    stream.Position = 0; 

                // Print throws when no pages were rendered or the printer settings are invalid.
                // The catch below shows that message.
                Print();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString());
			}

			this.Cursor = Cursors.Default;
			// The form closes after any print attempt that got past the query, whether or not
			// printing succeeded.
			Close();
		}



		/// <summary>
		/// view the report
		/// </summary>
		private void btn_ViewExport_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			// The viewer is docked to fill the form but hidden at design time. Showing it and
			// maximizing the window turns the small print dialog into a full report view.
			this.reportViewer1.BringToFront();
			this.reportViewer1.Visible = true;
			this.WindowState = FormWindowState.Maximized;
	
			//get report data from database
			DataTable myData = new DataTable();

			try
			{
				using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
				{
					SqlCommand myCommand;

					if (this.consignorSupplierID != 0)
					{
						myCommand = new SqlCommand("SELECT * FROM ConsignorsSuppliers WHERE ConsignorSupplierID=@ConsignorSupplierID", myConnection);
						myCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = this.consignorSupplierID;
					}
					else
					{                       
						myCommand = new SqlCommand("SELECT * FROM Customers WHERE CustomerID=@CustomerID", myConnection);
						myCommand.Parameters.Add("@CustomerID", SqlDbType.BigInt).Value = this.customerID;
					}

					SqlDataAdapter myAdapter = new SqlDataAdapter();
					myAdapter.SelectCommand = myCommand;
					myAdapter.Fill(myData);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error!");
				this.Cursor = Cursors.Default;	
				return;
			}

			// Uses the same parameter mapping as the print handler, but applies it to the viewer's
			// own LocalReport instead of a new one.
			if (this.customerID != 0)
			{
				ReportParameter[] rptPara = new ReportParameter[20];
				rptPara[0] = new ReportParameter("IsCustomer", "true");
				rptPara[1] = new ReportParameter("IsSupplier", "false");
				rptPara[2] = new ReportParameter("ConsignorDefaultSharePercent", "");
				rptPara[3] = new ReportParameter("CustomerDiscount", myData.Rows[0]["DiscountPercent"].ToString());
				rptPara[4] = new ReportParameter("CustomerLoyaltyPoints", myData.Rows[0]["LoyaltyPoints"].ToString());
				rptPara[5] = new ReportParameter("CustomerNumber", myData.Rows[0]["CustomerID"].ToString());
				rptPara[6] = new ReportParameter("ConsignorNumber", "");
				rptPara[7] = new ReportParameter("FirstName", myData.Rows[0]["FirstName"].ToString());
				rptPara[8] = new ReportParameter("LastName", myData.Rows[0]["LastName"].ToString());
				rptPara[9] = new ReportParameter("ContactName", "");
				rptPara[10] = new ReportParameter("Company", "");
				rptPara[11] = new ReportParameter("Address", myData.Rows[0]["Address"].ToString());
				rptPara[12] = new ReportParameter("Phone1", myData.Rows[0]["Phone1"].ToString());
				rptPara[13] = new ReportParameter("Phone2", myData.Rows[0]["Phone2"].ToString());
				rptPara[14] = new ReportParameter("Fax", "");
				rptPara[15] = new ReportParameter("Email", myData.Rows[0]["Email"].ToString());
				rptPara[16] = new ReportParameter("RegistrationDate", Convert.ToDateTime(myData.Rows[0]["RegistrationDate"]).ToString("MMM d, yyyy"));
				rptPara[17] = new ReportParameter("Notes", myData.Rows[0]["RegularNotes"].ToString());
				rptPara[18] = new ReportParameter("MonthlyMembershipFee", "");
				rptPara[19] = new ReportParameter("YearlyMembershipFee", "");
				reportViewer1.LocalReport.SetParameters(rptPara);
			}
			else
			{
				ReportParameter[] rptPara = new ReportParameter[20];
				rptPara[0] = new ReportParameter("IsCustomer", "false");
				rptPara[1] = new ReportParameter("IsSupplier", myData.Rows[0]["IsSupplier"].ToString());
				rptPara[2] = new ReportParameter("ConsignorDefaultSharePercent", myData.Rows[0]["ConsignorDefaultSharePercent"].ToString());
				rptPara[3] = new ReportParameter("CustomerDiscount", "");
				rptPara[4] = new ReportParameter("CustomerLoyaltyPoints", "");
				rptPara[5] = new ReportParameter("CustomerNumber", "");
				rptPara[6] = new ReportParameter("ConsignorNumber", myData.Rows[0]["ConsignorNumber"].ToString());
				rptPara[7] = new ReportParameter("FirstName", myData.Rows[0]["FirstName"].ToString());
				rptPara[8] = new ReportParameter("LastName", myData.Rows[0]["LastName"].ToString());
				rptPara[9] = new ReportParameter("ContactName", myData.Rows[0]["ContactName"].ToString());
				rptPara[10] = new ReportParameter("Company", myData.Rows[0]["Company"].ToString());
				rptPara[11] = new ReportParameter("Address", myData.Rows[0]["Address"].ToString());
				rptPara[12] = new ReportParameter("Phone1", myData.Rows[0]["Phone1"].ToString());
				rptPara[13] = new ReportParameter("Phone2", myData.Rows[0]["Phone2"].ToString());
				rptPara[14] = new ReportParameter("Fax", myData.Rows[0]["Fax"].ToString());
				rptPara[15] = new ReportParameter("Email", myData.Rows[0]["Email"].ToString());

				if (myData.Rows[0]["RegistrationDate"].ToString() == "")
				{
					rptPara[16] = new ReportParameter("RegistrationDate", "N/R");
				}
				else
				{
					rptPara[16] = new ReportParameter("RegistrationDate", Convert.ToDateTime(myData.Rows[0]["RegistrationDate"]).ToString("MMM d, yyyy"));
				}

				rptPara[17] = new ReportParameter("Notes", myData.Rows[0]["RegularNotes"].ToString());
				rptPara[18] = new ReportParameter("MonthlyMembershipFee", myData.Rows[0]["MonthlyMembershipFee"].ToString());
				rptPara[19] = new ReportParameter("YearlyMembershipFee", myData.Rows[0]["YearlyMembershipFee"].ToString());
				reportViewer1.LocalReport.SetParameters(rptPara);
			}

			// The viewer renders only when refreshed, so this call is what makes the parameters
			// set above appear.
			reportViewer1.RefreshReport();

			this.Cursor = Cursors.Default;
		}



		/// <summary>
		/// Callback handed to LocalReport.Render. It ignores the name, extension, encoding and MIME
		/// type, returns a fresh MemoryStream and stores it, so the list order matches page order.
		/// </summary>
		private Stream CreateStream(string name, string fileNameExtension, Encoding encoding,
                                    string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        } 



        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Loads the metafile for the current page from the stream rewound after rendering.
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);
                       
            // Adjust rectangular area with printer margins.
            Rectangle adjustedRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageBounds.Width,
                ev.PageBounds.Height);

            // Draw a white background for the report
            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);

            // Draw the report content
            ev.Graphics.DrawImage(pageImage, adjustedRect);
                        
            // Prepare for the next page. Make sure we haven't hit the end.
            m_currentPageIndex++;
            // Ends the job after the last stream. With three pages, PrintPage runs at indexes 0, 1
            // and 2; after the third call the index is 3, which is not less than the count, so
            // HasMorePages becomes false.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }



        private void Print()
        {
            // Fails before creating a print job when rendering produced no pages, or when Render
            // was never reached and the list is still null.
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");

            PrintDocument printDoc = new PrintDocument();

            // Checks the printer settings the new PrintDocument starts with, before the configured
            // printer name is assigned below.
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            else
            {
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                // Resetting the index is needed so each job starts at the first page; otherwise a
                // second print would begin past the last stream.
                m_currentPageIndex = 0;
				// The printer name comes from the ReportPrinter column in the first row of the
				// shared options table on Form1.
				printDoc.PrinterSettings.PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString();
				// The spinner limits the value to 1 through 99, so it always fits in the Int16
				// that Copies takes.
				printDoc.PrinterSettings.Copies = Convert.ToInt16(this.numericUpDown_NumberOfCopies.Value);
				printDoc.Print();
            }
        }
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only when disposing is true are the designer components released. The base class
			// then disposes the form and its controls.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
				
			}
			base.Dispose( disposing );
		}
		


		

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportConsignorSupplierCustomer));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_PrintReport = new System.Windows.Forms.Button();
            this.btn_ViewExport = new System.Windows.Forms.Button();
            this.numericUpDown_NumberOfCopies = new System.Windows.Forms.NumericUpDown();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfCopies)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(27, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Copies:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(27, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 36);
            this.label2.TabIndex = 2;
            this.label2.Text = "Please load 8.5 x 11 inch paper\r\n(letter size) into your printer";
            // 
            // btn_PrintReport
            // 
            this.btn_PrintReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_PrintReport.Location = new System.Drawing.Point(22, 118);
            this.btn_PrintReport.Name = "btn_PrintReport";
            this.btn_PrintReport.Size = new System.Drawing.Size(96, 26);
            this.btn_PrintReport.TabIndex = 1;
            this.btn_PrintReport.Text = "Print";
            this.btn_PrintReport.UseVisualStyleBackColor = true;
            this.btn_PrintReport.Click += new System.EventHandler(this.btn_PrintReport_Click);
            // 
            // btn_ViewExport
            // 
            this.btn_ViewExport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_ViewExport.Location = new System.Drawing.Point(134, 118);
            this.btn_ViewExport.Name = "btn_ViewExport";
            this.btn_ViewExport.Size = new System.Drawing.Size(96, 26);
            this.btn_ViewExport.TabIndex = 2;
            this.btn_ViewExport.Text = "View/Export";
            this.btn_ViewExport.UseVisualStyleBackColor = true;
            this.btn_ViewExport.Click += new System.EventHandler(this.btn_ViewExport_Click);
            // 
            // numericUpDown_NumberOfCopies
            // 
            this.numericUpDown_NumberOfCopies.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_NumberOfCopies.Location = new System.Drawing.Point(81, 72);
            this.numericUpDown_NumberOfCopies.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown_NumberOfCopies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NumberOfCopies.Name = "numericUpDown_NumberOfCopies";
            this.numericUpDown_NumberOfCopies.Size = new System.Drawing.Size(50, 21);
            this.numericUpDown_NumberOfCopies.TabIndex = 0;
            this.numericUpDown_NumberOfCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ConsignmentTill.Reports.ConsignorSupplierCustomer.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(252, 166);
            this.reportViewer1.TabIndex = 3;
            this.reportViewer1.TabStop = false;
            this.reportViewer1.Visible = false;
            // 
            // ReportConsignorSupplierCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(252, 166);
            this.Controls.Add(this.numericUpDown_NumberOfCopies);
            this.Controls.Add(this.btn_ViewExport);
            this.Controls.Add(this.btn_PrintReport);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportConsignorSupplierCustomer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consignor/Supplier/Customer";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfCopies)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
