/*
 * Shows the sales-tax totals for a chosen date range and prints them as a report. Calculate runs
 * two aggregate queries over the Orders and SoldItems tables for the whole days between the two
 * pickers. It writes the money-formatted sums into read-only text boxes, and changing either date
 * clears those boxes again. Print passes the box contents and tax names into an embedded local
 * report and renders each page into an in-memory EMF stream in m_streams. A PrintDocument then
 * walks those pages with m_currentPageIndex and sends them to the configured report printer. Tax
 * names and the printer come from row 0 of Form1.myDT_Options, so that table needs at least one
 * row.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class TaxesCollected : Form
    {
        public TaxesCollected()
        {
            InitializeComponent();
            // InitializeComponent has to run first so the form and its controls exist before the
            // shared colour from Form1 is applied.
            this.BackColor = ConsignmentTill.Form1.formBackColor;
        }

        //Declaration of Global Variables and Constants (which are accessible to All Sub Procedures within this Form Module)...
        private int m_currentPageIndex;
        /// <summary>
        /// Filled by CreateStream during rendering, one MemoryStream per report page, and read by
        /// PrintPage in order; it is replaced with a new list on every print.
        /// </summary>
        private IList<Stream> m_streams;
        //.......................................Declaration of Global Variables and Constants (end).............................





        private void Form_Load(object sender, EventArgs e)
        {
            // Tax names are read from the first options row at load time so every label matches
            // the names the till is configured with; each later label adds a prefix or suffix to
            // the same two names.
            lb_Tax1.Text = ConsignmentTill.Form1.myDT_Options.Rows[0]["Tax1Name"].ToString();
            lb_Tax2.Text = ConsignmentTill.Form1.myDT_Options.Rows[0]["Tax2Name"].ToString();

            // The trailing asterisk points at the note label in the same group box, which lists
            // the sales left out of these sums.
            label_NonTax1Sales.Text = "Non " + ConsignmentTill.Form1.myDT_Options.Rows[0]["Tax1Name"].ToString() + " Sales*";
            label_NonTax2Sales.Text = "Non " + ConsignmentTill.Form1.myDT_Options.Rows[0]["Tax2Name"].ToString() + " Sales*";

            label_Tax1Sales.Text = ConsignmentTill.Form1.myDT_Options.Rows[0]["Tax1Name"].ToString() + " Sales";
            label_Tax2Sales.Text = ConsignmentTill.Form1.myDT_Options.Rows[0]["Tax2Name"].ToString() + " Sales";
        }

        private void btn_CalculateTotals_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Both queries share one connection, which is disposed when the block ends even if
                // a query throws.
                using (SqlConnection con = new SqlConnection(ConsignmentTill.Form1.dbConnectionString))
                {
                    con.Open();

                    //Get Taxes Collected and Subtotal...
                    SqlCommand cmd_0 = new SqlCommand("SELECT a.Tax1Total, a.Tax2Total, b.SalesTotal "
                                                    + "FROM "
                                                    + " (SELECT ISNULL(Sum(OrderTax1),0) AS Tax1Total, ISNULL(Sum(OrderTax2),0) AS Tax2Total " 
                                                    + " FROM Orders WHERE OrderDate>=@StartDate AND OrderDate<=@EndDate) a, "
                                                    + "(SELECT Sum(ItemPrice * ItemQuantitySold) AS SalesTotal FROM SoldItems "
                                                    + "WHERE PaymentLayawayID IS NULL AND ConsignorSupplierID<>-1 "
                                                    + "AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate) b", con);

                    // The query above cross-joins two aggregate subqueries without GROUP BY, each
                    // of which yields exactly one row, so the result has one row. The tax sums are
                    // wrapped in ISNULL but the sales subtotal is not, so the subtotal can come
                    // back as DBNull when no sold item matches.
                    cmd_0.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePickerStart.Value.Date;
                    // The end date is stretched to the last second of the picked day, so the range
                    // covers whole days. For example, an end pick at 14:30 becomes 00:00, then
                    // next day 00:00, then 23:59:59 of the picked day.
                    cmd_0.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = (dateTimePickerEnd.Value.Date).AddDays(1).AddSeconds(-1);

                    SqlDataAdapter da_0 = new SqlDataAdapter();
                    DataTable dt_0 = new DataTable();

                    da_0.SelectCommand = cmd_0;
                    da_0.Fill(dt_0);

                    // Safe to index row 0 directly because the cross join of single-row aggregates
                    // always returns a row.
                    DataRow Rslt_0 = dt_0.Rows[0];

                    decimal Tax1Total = Convert.ToDecimal(Rslt_0["Tax1Total"]);
                    decimal Tax2Total = Convert.ToDecimal(Rslt_0["Tax2Total"]);
                    // Only SalesTotal needs this null check, since it is the one sum without
                    // ISNULL in the query.
                    decimal SalesTotal = (Rslt_0["SalesTotal"] == DBNull.Value) ? 0m : Convert.ToDecimal(Rslt_0["SalesTotal"]);

                    // The format "#,0.00" always shows two decimals with group separators, so
                    // 1234.5 appears as 1,234.50 (separators follow the current culture).
                    txb_Tax1Total.Text = Tax1Total.ToString("#,0.00");
                    txb_Tax2Total.Text = Tax2Total.ToString("#,0.00");
                    txb_SalesTotal.Text = SalesTotal.ToString("#,0.00");


                    //Calculate Non Taxable Sales and Taxable Sales...
                    SqlCommand cmd_1 = new SqlCommand("SELECT a.NonTax1Sales, b.NonTax2Sales, c.NonTaxableSales, d.Tax1Sales, e.Tax2Sales, f.BothTaxesSales " 
                                                    + " FROM "
                                                    + "(SELECT ISNULL(Sum(ItemPrice * ItemQuantitySold),0) AS NonTax1Sales FROM SoldItems " 
                                                    + " WHERE PaymentLayawayID IS NULL AND ConsignorSupplierID<>-1 AND ItemTaxable<>'T1' AND ItemTaxable<>'T1T2' "
                                                    + "AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate) a, "
                                                    + "    (SELECT ISNULL(Sum(ItemPrice * ItemQuantitySold),0) AS NonTax2Sales FROM SoldItems "
                                                    + " WHERE PaymentLayawayID IS NULL AND ConsignorSupplierID<>-1 AND ItemTaxable<>'T2' AND ItemTaxable<>'T1T2' " 
                                                    + "AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate) b, "
                                                    + "    (SELECT ISNULL(Sum(ItemPrice * ItemQuantitySold),0) AS NonTaxableSales FROM SoldItems" 
                                                    + " WHERE PaymentLayawayID IS NULL AND ConsignorSupplierID<>-1 AND ItemTaxable='' AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate) c, "
                                                    + "    (SELECT ISNULL(Sum(ItemPrice * ItemQuantitySold),0) AS Tax1Sales FROM SoldItems"
                                                    + " WHERE (ItemTaxable='T1' OR ItemTaxable='T1T2') AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate) d, "
                                                    + "    (SELECT ISNULL(Sum(ItemPrice * ItemQuantitySold),0) AS Tax2Sales FROM SoldItems"
                                                    + " WHERE (ItemTaxable='T2' OR ItemTaxable='T1T2') AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate) e, " 
                                                    + "     (SELECT ISNULL(Sum(ItemPrice * ItemQuantitySold),0) AS BothTaxesSales FROM SoldItems "
                                                    + "WHERE ItemTaxable='T1T2' AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate) f "
                                                    , con);

                    // The six subqueries each return one ISNULL-guarded sum and are cross-joined
                    // into a single row. Take four sold items: 10 marked T1, 20 marked T2, 30
                    // marked T1T2 and 5 marked with an empty code. That gives NonTax1 25, NonTax2
                    // 15, NonTaxable 5, Tax1Sales 40, Tax2Sales 50 and BothTaxes 30. The three
                    // non-taxable sums skip layaway payments and ConsignorSupplierID -1, while the
                    // three taxable sums apply only the date filter.
                    cmd_1.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePickerStart.Value.Date;
                    cmd_1.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = (dateTimePickerEnd.Value.Date).AddDays(1).AddSeconds(-1);

                    using (SqlDataReader dr = cmd_1.ExecuteReader())
                    {
                        // Read moves to the single result row; HasRows then picks between showing
                        // the sums and filling every box with 0.00.
                        dr.Read();
                        if (dr.HasRows)
                        {
                            decimal NonTax1Sales = Convert.ToDecimal(dr["NonTax1Sales"]);
                            decimal NonTax2Sales = Convert.ToDecimal(dr["NonTax2Sales"]);
                            decimal NonTaxableSales = Convert.ToDecimal(dr["NonTaxableSales"]);

                            txb_NonTax1Sales.Text = NonTax1Sales.ToString("#,0.00");
                            txb_NonTax2Sales.Text = NonTax2Sales.ToString("#,0.00");
                            txb_NonTaxableSales.Text = NonTaxableSales.ToString("#,0.00");


                            decimal Tax1Sales = Convert.ToDecimal(dr["Tax1Sales"]);
                            decimal Tax2Sales = Convert.ToDecimal(dr["Tax2Sales"]);
                            decimal BothTaxesSales = Convert.ToDecimal(dr["BothTaxesSales"]);

                            txb_Tax1Sales.Text = Tax1Sales.ToString("#,0.00");
                            txb_Tax2Sales.Text = Tax2Sales.ToString("#,0.00");
                            txb_BothTaxesSales.Text = BothTaxesSales.ToString("#,0.00");
                        }                        
                        else 
                        {
                            txb_NonTax1Sales.Text = "0.00";
                            txb_NonTax2Sales.Text = "0.00";
                            txb_NonTaxableSales.Text = "0.00";
                            txb_Tax1Sales.Text = "0.00";
                            txb_Tax2Sales.Text = "0.00";
                            txb_BothTaxesSales.Text = "0.00";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The first query may already have filled three boxes before a later step failed.
                // Calling the date-change handler clears every result box so no partial figures
                // stay on screen.
                MessageBox.Show(ex.Message, "Error!");
                this.dateTimePicker_ValueChanged(this, new EventArgs());
            }            

            this.Cursor = Cursors.Default;
        }

        private void btn_Print_Click(object sender, EventArgs e)
        {
            // A printer option still equal to ">Select Printer" means none has been chosen, so
            // nothing is rendered or printed.
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;

                try
                {
                    //Local report of the ReportViewer control...
                    LocalReport localReport1 = new LocalReport();

                    //Set the embedded report resource of the Local Report...
                    localReport1.ReportEmbeddedResource = "ConsignmentTill.Reports.TaxesCollected.rdlc";

                    //Create and Set values for ReportParameters...
                    ReportParameter[] rparams = new ReportParameter[12];

                    // The parameters copy the on-screen text as it stands, so printing before
                    // Calculate, or after a date change, sends empty strings for the totals.
                    rparams[0] = new ReportParameter("DatesUsed", dateTimePickerStart.Text + "  to  " + dateTimePickerEnd.Text);
                    rparams[1] = new ReportParameter("Tax1Name", Form1.myDT_Options.Rows[0]["Tax1Name"].ToString());
                    rparams[2] = new ReportParameter("Tax2Name", Form1.myDT_Options.Rows[0]["Tax2Name"].ToString());
                    rparams[3] = new ReportParameter("Tax1Total", txb_Tax1Total.Text);
                    rparams[4] = new ReportParameter("Tax2Total", txb_Tax2Total.Text);
                    rparams[5] = new ReportParameter("SalesTotal", txb_SalesTotal.Text);

                    rparams[6] = new ReportParameter("NonTax1Sales", txb_NonTax1Sales.Text);
                    rparams[7] = new ReportParameter("NonTax2Sales", txb_NonTax2Sales.Text);
                    rparams[8] = new ReportParameter("NonTaxableSales", txb_NonTaxableSales.Text);
                    rparams[9] = new ReportParameter("Tax1Sales", txb_Tax1Sales.Text);
                    rparams[10] = new ReportParameter("Tax2Sales", txb_Tax2Sales.Text);
                    rparams[11] = new ReportParameter("BothTaxesSales", txb_BothTaxesSales.Text);


                    //Set Report Parameters for the Local Report...
                    localReport1.SetParameters(rparams);


                    //This part of code is from MSDN (http://msdn.microsoft.com/en-us/library/ee210664.aspx)... 
                    //Export the Report into EMF...
                    Warning[] warnings;
                    // EMF output renders one metafile per page, which PrintPage can later draw as
                    // an image.
                    string deviceInfo = "<DeviceInfo>" + "<OutputFormat>EMF</OutputFormat>" + "</DeviceInfo>";
                    // A fresh list is needed before Render because Render calls CreateStream once
                    // per page and each call appends to m_streams.
                    m_streams = new List<Stream>();

                    localReport1.Render("Image", deviceInfo, CreateStream, out warnings);

                    // Rendering leaves each stream positioned at its end; rewinding to 0 lets the
                    // Metafile constructor read each page from the start.
                    foreach (Stream stream in m_streams)
                        stream.Position = 0;

                    //Print Report...
                    Print();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }

                // The cursor is reset after the catch, so it returns to normal whether printing
                // succeeded or failed.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Wired to both date pickers, so any change to the range blanks the displayed figures and
        /// they always belong to the dates shown.
        /// </summary>
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            foreach (Control ctl in groupBox_TaxesCollected.Controls)
            {
                // The exact type comparison touches only TextBox children; labels and link labels
                // inside the same group boxes keep their text.
                if (ctl.GetType() == typeof(TextBox))
                {
                    ctl.Text = "";
                }
            }

            foreach (Control ctl in groupBox_NonTaxableSales.Controls)
            {
                if (ctl.GetType() == typeof(TextBox))
                {
                    ctl.Text = "";
                }
            }

            foreach (Control ctl in groupBox_TaxableSales.Controls)
            {
                if (ctl.GetType() == typeof(TextBox))
                {
                    ctl.Text = "";
                }
            }
        }

        private void linkLabel_LayawayGiftExcludedNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Explains why layaway payments and credit sales are left out of the non-taxable sums.
            MessageBox.Show("Layaway Payments: Taxes (if applicable) are charged when Layaway is Finalized." 
                            + "\n\nCustomer Credit (if logged appropriately): Taxes (if applicable) " 
                            + "are charged when credit used for purchases."
                            , "Layaway Payments and Credit Sales", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void linkLabel_SubtotalNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Explains what the Sales Total box includes and which payments are excluded from it.
            MessageBox.Show("This is the total* of sales before taxes."
                            + "\n\n*Layaway Payments and Customer Credit (if logged appropriately) are excluded "
                            + "from this total (included in total when credit used for purchases)."
                            , "Subtotal Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }





        //Below are functions (taken from MSDN - http://msdn.microsoft.com/en-us/library/ee210664.aspx) 
        //used to directly Print The Report without Print Dialogs (Like what we did with POS Receipt Printing)....
        private Stream CreateStream(string name,
          string fileNameExtension, Encoding encoding,
          string mimeType, bool willSeek)
        {
            // Called by LocalReport.Render for each page; the stream is kept in m_streams and
            // returned for the renderer to write into, so page order in the list follows render
            // order.
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }

        /// <summary>
        /// Runs once per printed page. It draws the metafile at m_currentPageIndex, then advances
        /// the index and reports whether pages remain.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Subtracting the hard margins below moves the drawing origin back to the paper's
            // edge, so the full-page image lines up with the physical page rather than the
            // printable area.
            Metafile pageImage = new
               Metafile(m_streams[m_currentPageIndex]);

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

            // Prepare for the next page. 
            m_currentPageIndex++;
            // With two pages, the first call prints page 0 and the index becomes 1, which is less
            // than 2, so printing continues. The second call prints page 1 and the index becomes
            // 2, which stops the job.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }

        private void Print()
        {
            // Print depends on Render having filled m_streams first; without any pages it throws,
            // and the caller's catch shows the message.
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");

            PrintDocument printDoc = new PrintDocument();
            // This checks the default printer's settings before the configured printer name is
            // applied below.
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            else
            {
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                // Resetting the index before each job makes every print start at the first page,
                // even after an earlier job left it at the end.
                m_currentPageIndex = 0;

                //Print directly without a Print Dialog...
                printDoc.PrinterSettings.PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString();
                printDoc.PrinterSettings.Copies = 1;
                // Print sends the job without showing a dialog and raises PrintPage once per page
                // until HasMorePages is false.
                printDoc.Print();
            }
        }
    }
}
