/*
 * Prints a consignor settlement report from an embedded RDLC layout to the report printer named in
 * options, optionally followed by an on-account orders report and an unsold-items report. The
 * caller fills the public fields, above all settleID, and then calls PrintSettlementReport. That
 * method calls SettlementData first, which also records the consignor ID used later by the
 * unsold-items query. Each report is rendered to EMF pages held in memory streams that
 * CreateStream collects in m_streams. Print then sends those pages through a PrintDocument whose
 * PrintPage handler draws one metafile per event. All queries share one SqlConnection, which
 * SqlDataAdapter.Fill opens and closes around each query when it is closed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace ConsignmentTill
{

    // ****************************************************
    // This is the class to print the report of consignment settlements
    // ****************************************************
    class Class_SettlementReport
    {
        /// <summary>
        /// One connection for every query in this instance; Fill opens it if closed and closes it
        /// again afterwards.
        /// </summary>
        SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString);

        /// <summary>
        /// Read once when the instance is created, so options must already be loaded and the value
        /// must fit in a 16-bit integer. Every report printed by this instance uses this count.
        /// </summary>
        public short copies = Convert.ToInt16(Form1.myDT_Options.Rows[0]["SettlementReportCopies"]);
        /// <summary>
        /// Every query method filters on this value, so it must be set before PrintSettlementReport
        /// is called.
        /// </summary>
        public long settleID;
        public string consignorName;
        public string consignorMailingAddress;
        /// <summary>
        /// Matched exactly against three labels; any other value, including null, selects the
        /// portrait full breakdown.
        /// </summary>
        public string reportType;
        public bool printUnsoldItems;
        public bool printOrdersOnAccount;

        /// <summary>
        /// Set only by SettlementData and read by the unsold-items query, so that query depends on
        /// SettlementData having run first.
        /// </summary>
        private long consignorID;



        /// <summary>
        /// Rows[0] throws when no settlement has this settleID. On success the settlement's
        /// consignor is remembered for the unsold-items query.
        /// </summary>
        public DataTable SettlementData()
        {
            DataTable myDT_Settlement = new DataTable();
            SqlCommand myCommand = new SqlCommand("SELECT * FROM ConsignorSettlements " +
                " WHERE ConsignorSettlements.SettleID=@SettleID", myConnection);
            myCommand.Parameters.Add("@SettleID", SqlDbType.BigInt).Value = settleID;

            SqlDataAdapter da = new SqlDataAdapter();
            da.SelectCommand = myCommand;
            da.Fill(myDT_Settlement);

            consignorID = Convert.ToInt64(myDT_Settlement.Rows[0]["SettleConsignorID"]);

            return myDT_Settlement;
        }

        /// <summary>
        /// Returns the orders whose OrderOnAccountSettleID equals this settlement, with only the
        /// columns the on-account layout needs.
        /// </summary>
        public DataTable OnAccountOrders()
        {
            SqlCommand myCommand = new SqlCommand("SELECT OrderID, OrderDate, OrderFinalTotal, OrderConsignorAccount, OrderNotes " +
   "FROM Orders " +
    "WHERE Orders.OrderOnAccountSettleID=@SettleID " , myConnection);
            myCommand.Parameters.Add("@SettleID", SqlDbType.BigInt).Value = settleID;

            SqlDataAdapter myDA_OnAccountOrders = new SqlDataAdapter();
            DataTable myDT_OnAccountOrders = new DataTable();
            myDA_OnAccountOrders.SelectCommand = myCommand;
            myDA_OnAccountOrders.Fill(myDT_OnAccountOrders);

            return myDT_OnAccountOrders;
        }


        /// <summary>
        /// The Form1 values are SQL expression text placed directly into the select list. Each must
        /// therefore be a valid expression over SoldItems columns, and each appears under the alias
        /// the report expects.
        /// </summary>
        public DataTable FullBreakdown()
        {
            DataTable myDT_SalesBreakdown = new DataTable();
            // Rows are sorted by sale date so the breakdown reads in order of sale.
            SqlCommand myCommand = new SqlCommand("SELECT *, " + Form1.priceLessBothBuyersFees + " AS PriceLessBuyerFee," +
            Form1.priceLessBothBuyersFeesSubtotal + " AS ConsignmentSales," + Form1.consignorSalesProfit + " AS ConsignorSalesProfit " +
              "FROM SoldItems WHERE SettleID=@SettleID " +
                " ORDER BY ItemSoldDate", myConnection);
            myCommand.Parameters.Add("@SettleID", SqlDbType.BigInt).Value = settleID;

            SqlDataAdapter myDA_SoldItems = new SqlDataAdapter();
            myDA_SoldItems.SelectCommand = myCommand;
            myDA_SoldItems.Fill(myDT_SalesBreakdown);
            return myDT_SalesBreakdown;
        }

        public DataTable ConsolidatedSKU()
        {
            DataTable myDT_SalesBreakdown = new DataTable();
            // The grouping includes ItemSoldDate, so one SKU sold on two different days yields two
            // rows, each with its own summed quantity and totals.
            SqlCommand myCommand = new SqlCommand("SELECT ItemSKU, ItemName, SUM(ItemQuantitySold) AS QuantitySold, SUM(" + Form1.priceLessBothBuyersFeesSubtotal + ") AS ConsignmentSales, SUM(" + Form1.consignorSalesProfit + ") AS ConsignorSalesProfit " +
            "  FROM SoldItems " +
            "  WHERE SettleID=@SettleID " +
            "  GROUP BY ItemSoldDate, ItemSKU, ItemName", myConnection);
            myCommand.Parameters.Add("@SettleID", SqlDbType.BigInt).Value = settleID;

            SqlDataAdapter myDA_SoldItems = new SqlDataAdapter();
            myDA_SoldItems.SelectCommand = myCommand;
            myDA_SoldItems.Fill(myDT_SalesBreakdown);
            return myDT_SalesBreakdown;
        }

        public DataTable ConsolidatedCategory()
        {
            DataTable myDT_SalesBreakdown = new DataTable();
            // The LEFT JOIN keeps items whose category has no match. Grouping on the name puts all
            // of them in one row, which IsNull labels 'Undefined'.
            SqlCommand myCommand = new SqlCommand("SELECT SUM(ItemQuantitySold) AS QuantitySold, SUM(" + Form1.priceLessBothBuyersFeesSubtotal + ") AS ConsignmentSales, SUM(" + Form1.consignorSalesProfit + ") AS ConsignorSalesProfit, " +
              "IsNull(Category1Name,'Undefined') AS Category " +
              "  FROM SoldItems " +
              "    LEFT JOIN Categories1 ON (SoldItems.Category1ID=Categories1.Category1ID)" +
              "  WHERE SoldItems.SettleID=@SettleID " +
              "  GROUP BY  Category1Name ", myConnection);
            myCommand.Parameters.Add("@SettleID", SqlDbType.BigInt).Value = settleID;

            SqlDataAdapter myDA_SoldItems = new SqlDataAdapter();
            myDA_SoldItems.SelectCommand = myCommand;
            myDA_SoldItems.Fill(myDT_SalesBreakdown);
            return myDT_SalesBreakdown;
        }



        /// <summary>
        /// Fetching the settlement row first also sets consignorID. The main report is printed
        /// before the optional reports, and each report renders into a fresh m_streams before Print
        /// runs.
        /// </summary>
        public void PrintSettlementReport()
        {
            DataTable mySettlementData = SettlementData();

            using (LocalReport myReport = new LocalReport())
            {
                // Needed so the report can load the letterhead image from the "file:" path passed
                // as a parameter.
                myReport.EnableExternalImages = true;
                // Only the landscape full breakdown switches this on; the other layouts print
                // portrait.
                bool orientationLandscape = false;

                //Determine which report to use
                if (reportType == "Consolidated by SKU")
                {
                    // Each layout is an embedded resource, and the data source name given with it
                    // must match the dataset name inside that layout.
                    myReport.ReportEmbeddedResource = "ConsignmentTill.Reports.SettlementConsolidated_SKU.rdlc";
                    myReport.DataSources.Add(new ReportDataSource("Consolidated_SKU", ConsolidatedSKU()));
                }
                else if (reportType == "Consolidated by Category")
                {
                    myReport.ReportEmbeddedResource = "ConsignmentTill.Reports.SettlementConsolidated_Category.rdlc";
                    myReport.DataSources.Add(new ReportDataSource("Consolidated_Category", ConsolidatedCategory()));
                }
                else if (reportType == "Full Breakdown - Landscape")
                {
                    myReport.ReportEmbeddedResource = "ConsignmentTill.Reports.Settlement_Landscape.rdlc";
                    myReport.DataSources.Add(new ReportDataSource("SoldItems", FullBreakdown()));
                    orientationLandscape = true;
                }
                else
                {
                    myReport.ReportEmbeddedResource = "ConsignmentTill.Reports.Settlement_Portrait.rdlc";
                    myReport.DataSources.Add(new ReportDataSource("SoldItems", FullBreakdown()));

                }


                // Indexes 0 to 12 are each assigned below, once per slot, before SetParameters.
                ReportParameter[] reportParams = new ReportParameter[13];
                reportParams[0] = new ReportParameter("ConsignorName", consignorName);

                //Check for letterhead and add to report params
                if (Form1.myDT_Options.Rows[0]["LetterheadGraphicPath"].ToString() == "")
                {
                    //No Letterhead, add company information to top of report
                    reportParams[1] = new ReportParameter("CompanyName", Form1.companyName);
                }
                else
                {
                    //Letterhead Present
                    reportParams[1] = new ReportParameter("CompanyName", "");
                }

                //Add Settlement data to report params
                reportParams[2] = new ReportParameter("SettleID", mySettlementData.Rows[0]["SettleID"].ToString());
                // Settlement values go to the report as strings, formatted by their ToString in
                // the current culture.
                reportParams[3] = new ReportParameter("SettleDate", mySettlementData.Rows[0]["SettleDate"].ToString());
                reportParams[4] = new ReportParameter("SettleCheckNumber", mySettlementData.Rows[0]["SettleCheckNumber"].ToString());
                reportParams[5] = new ReportParameter("SettleConsignorSalesProfit", mySettlementData.Rows[0]["SettleConsignorSalesProfit"].ToString());
                reportParams[6] = new ReportParameter("SettleFee", mySettlementData.Rows[0]["SettleFee"].ToString());
                reportParams[7] = new ReportParameter("SettleOnAccountTotal", mySettlementData.Rows[0]["SettleOnAccountTotal"].ToString());
                reportParams[8] = new ReportParameter("SettleOnAccountBonusTotal", mySettlementData.Rows[0]["SettleOnAccountBonusTotal"].ToString());
                reportParams[9] = new ReportParameter("SettlePayoutAmount", mySettlementData.Rows[0]["SettlePayoutAmount"].ToString());
                // A non-empty letterhead path becomes a "file:" URI for the external image.
                // Together with the blank CompanyName above, the company name prints only when
                // there is no letterhead.
                reportParams[10] = new ReportParameter("LetterheadGraphicPath", Form1.myDT_Options.Rows[0]["LetterheadGraphicPath"].ToString() == "" ? "" : "file:" + Form1.myDT_Options.Rows[0]["LetterheadGraphicPath"].ToString());
                //Check if Mailing Address is to be included
                if(Convert.ToBoolean(Form1.myDT_Options.Rows[0]["SettleReportIncludeMailingAddress"]))
                {
                    // Printed only when the option is on; otherwise an empty string keeps the
                    // parameter set.
                    reportParams[11] = new ReportParameter("ConsignorMailingAddress", consignorMailingAddress);
                }
                else
                {
                    reportParams[11] = new ReportParameter("ConsignorMailingAddress", "");
                }
                // The margin is passed as the stored text from options.
                reportParams[12] = new ReportParameter("ConsignorMailingAddressTopMargin", Form1.myDT_Options.Rows[0]["SettleReportMailingAddressTopMargin"].ToString());

                myReport.SetParameters(reportParams);

                // EMF output makes Render produce one metafile stream per page, which PrintPage
                // can draw directly.
                string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>";
                // A fresh list ensures Print sends only this report's pages.
                m_streams = new List<Stream>();
                Warning[] warnings;
                // Render calls CreateStream once per page and writes each page into the stream it
                // returns.
                myReport.Render("Image", deviceInfo, CreateStream, out warnings);

                // Rendering leaves each stream positioned at its end, so each is rewound before
                // the Metafile constructor reads it.
                foreach (Stream stream in m_streams)
                    stream.Position = 0;

                //Print settlement report
                Print(orientationLandscape);
            }

            
            //Print Orders on Account 
            if (printOrdersOnAccount)
            {
                // This report prints only when at least one order is linked to the settlement.
                DataTable myDT_OnAccountOrders = OnAccountOrders();

                if(myDT_OnAccountOrders.Rows.Count > 0)
                {
                    using (LocalReport myReport2 = new LocalReport())
                    {
                        myReport2.ReportEmbeddedResource = "ConsignmentTill.Reports.ConsignorCreditUsedOrders.rdlc";
                        myReport2.DataSources.Add(new ReportDataSource("OnAccountOrders", myDT_OnAccountOrders));

                        ReportParameter[] reportParams = new ReportParameter[2];
                        reportParams[0] = new ReportParameter("ConsignorName", consignorName);
                        reportParams[1] = new ReportParameter("CompanyName", Form1.companyName);

                        myReport2.SetParameters(reportParams);

                        string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>";
                        // Replaces the main report's pages, which have already been printed
                        // because Print returns only when printing finishes.
                        m_streams = new List<Stream>();
                        Warning[] warnings;
                        myReport2.Render("Image", deviceInfo, CreateStream, out warnings);

                        foreach (Stream stream in m_streams)
                            stream.Position = 0;

                        //Print on account orders report
                        Print(false);
                    }
                }
            }


            //Print unsold items list if checked
            if (printUnsoldItems)
            {
                // Selects the consignor's items that still have stock, using the consignorID set
                // by SettlementData at the start of this method.
                DataTable myUnsoldItems = new DataTable();
                SqlCommand myCommand = new SqlCommand("SELECT ItemName, ItemSKU, ItemPrice, ItemQuantity, ItemNotSoldResult " +
                    "FROM Items WHERE ItemQuantity>0 AND ConsignorSupplierID=@ConsignorSupplierID  ", myConnection);
                myCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = consignorID;

                SqlDataAdapter myDA_UnsoldItems = new SqlDataAdapter();
                myDA_UnsoldItems.SelectCommand = myCommand;
                myDA_UnsoldItems.Fill(myUnsoldItems);


                //Only print if there are Unsold items to print
                if(myUnsoldItems.Rows.Count > 0)
                {
                    using (LocalReport myReport2 = new LocalReport())
                    {
                        myReport2.ReportEmbeddedResource = "ConsignmentTill.Reports.ConsignorUnsoldItems.rdlc";
                        myReport2.DataSources.Add(new ReportDataSource("Items", myUnsoldItems));

                        ReportParameter[] reportParams = new ReportParameter[2];
                        reportParams[0] = new ReportParameter("ConsignorName", consignorName);
                        reportParams[1] = new ReportParameter("CompanyName", Form1.companyName);

                        myReport2.SetParameters(reportParams);

                        string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>";
                        m_streams = new List<Stream>();
                        Warning[] warnings;
                        myReport2.Render("Image", deviceInfo, CreateStream, out warnings);

                        foreach (Stream stream in m_streams)
                            stream.Position = 0;

                        //Print unsold items list
                        Print(false);
                    }
                }
            }

        }


        /// <summary>
        /// Page cursor across PrintPage events, reset to 0 by Print before each job.
        /// </summary>
        private int m_currentPageIndex;
        /// <summary>
        /// Pages of the report most recently rendered; replaced for each report and read by
        /// PrintPage by index.
        /// </summary>
        private IList<Stream> m_streams;

        /// <summary>
        /// Rendering callback that ignores the name, extension and encoding and keeps every page in
        /// memory, in page order.
        /// </summary>
        private Stream CreateStream(string name,
          string fileNameExtension, Encoding encoding,
          string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }

        /// <summary>
        /// Runs once per printed page and draws the metafile at the current index.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Assumes the stream was rewound after rendering.
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);
            // Adjust rectangular area with printer margins.
            // A landscape page is the paper turned: Mono's PageBounds stays portrait there.
            Rectangle adjustedRect = new Rectangle(ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageSettings.Landscape ? ev.PageSettings.PaperSize.Height : ev.PageBounds.Width,
                ev.PageSettings.Landscape ? ev.PageSettings.PaperSize.Width : ev.PageBounds.Height);
            // Draw a white background for the report
            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);

            // Draw the report content
            ev.Graphics.DrawImage(pageImage, adjustedRect);

            // With 3 pages, HasMorePages stays true after the first and second pages and becomes
            // false after the third, since 3 is not less than 3.
            m_currentPageIndex++;
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);

        }


        /// <summary>
        /// The flag means landscape when true.
        /// </summary>
        private void Print(bool orientation)
        {

            // Printing with nothing rendered fails here rather than partway through the job.
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");

            PrintDocument printDoc = new PrintDocument();
            // This check tests the default printer's settings, before PrinterName below switches
            // to the configured report printer.
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");

            }
            else
            {
                // A new PrintDocument is created per call, so the handler is attached once for
                // each job.
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                // The same instance prints several reports in turn, so the page cursor must start
                // at 0 for each one.
                m_currentPageIndex = 0;
                printDoc.DefaultPageSettings.Landscape = orientation;
                // The target printer comes from the ReportPrinter option, and the copies field
                // sets how many times the job prints.
                printDoc.PrinterSettings.PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString();  //Sets which printer to print to
                printDoc.PrinterSettings.Copies = copies;
                // Runs the whole print loop before returning, so m_streams can safely be replaced
                // for the next report afterwards.
                printDoc.Print();

            }

        }


    }

}
