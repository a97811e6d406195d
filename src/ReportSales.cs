/*
 * Lets the user pick a start and end date, then either prints the embedded Sales.rdlc report or
 * shows it on screen. Both buttons first load order totals and stop with a message when no orders
 * fall in the range. Otherwise they supply per consignor/supplier sold item totals as the
 * "SalesByAccount" data source, and pass order totals, item counts, cash payouts and option values
 * as report parameters. Printing renders EMF pages into memory streams kept in m_streams, and a
 * PrintDocument draws one stream per PrintPage event using m_currentPageIndex as its cursor.
 * Viewing reveals the hidden ReportViewer instead.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public class ReportSales : System.Windows.Forms.Form
    {
        /// <summary>
        /// Index of the next EMF page stream to print; Print resets it to 0 and PrintPage advances
        /// it by one per printed page.
        /// </summary>
        int m_currentPageIndex;
        /// <summary>
        /// Rendered report pages in page order, one MemoryStream each, appended by CreateStream
        /// during Render and read back by PrintPage.
        /// </summary>
        IList<Stream> m_streams;
        private Label label1;
        private Label label2;
        private DateTimePicker dateTimePicker_StartDate;
        private Label label_StartDate;
        private Button btn_Print;
        private Button btn_ViewExport;
        private NumericUpDown numericUpDown_NumberOfCopies;
        private DateTimePicker dateTimePicker_EndDate;
        private Label label_EndDate;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        
         /// <summary>
         /// Required designer variable.
         /// </summary>
        private System.ComponentModel.Container components = null;
    
        public ReportSales()
        {
            InitializeComponent();
            // Applied after InitializeComponent, so the shared background color from Form1 is what
            // the form shows.
            this.BackColor = Form1.formBackColor;
        }
         /// <summary>
         /// To read SQL database and calculate cash payouts to consignors where settlement type was "cash."
         /// </summary>
        private decimal CashPayouts()
        {
            decimal cashPayouts;
            // Starts at 0, so if the query throws the message is shown and 0 is still returned as
            // the payout total.
            cashPayouts = 0;        
            try
            {
                using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                {
                    cnn.Open();
                    // Only settlements whose SettleCheckNumber is exactly 'Cash Settlement' are
                    // summed; IsNull turns an empty range into 0 instead of DBNull, which
                    // Convert.ToDecimal would reject.
                    SqlCommand cmd1 = new SqlCommand("SELECT IsNull(Sum(SettlePayoutAmount),0) AS CashPayouts FROM ConsignorSettlements WHERE SettleDate>=@StartDate AND SettleDate<=@EndDate  AND SettleCheckNumber='Cash Settlement'", cnn);
                    SqlParameter par4 = cmd1.Parameters.Add("@StartDate", SqlDbType.DateTime);
                    // Date drops the time part, so the range begins at midnight of the chosen
                    // start day.
                    par4.Value = dateTimePicker_StartDate.Value.Date;
                    SqlParameter par5 = cmd1.Parameters.Add("@EndDate", SqlDbType.DateTime);
                    // Makes the end day inclusive: an end date of 3/15 14:20 becomes 3/15 00:00,
                    // plus one day is 3/16 00:00, minus one second is 3/15 23:59:59.
                    par5.Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    using (SqlDataReader dr = cmd1.ExecuteReader())
                    {
                        // The SUM query yields a single row, so this loop body runs once.
                        while (dr.Read())
                        {
                            cashPayouts = Convert.ToDecimal(dr["CashPayouts"]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            return cashPayouts;
        }
         /// <summary>
         /// To read SQL database, calculate totals, return order totals to load into dataset for Reports/Sales.rdlc.
         /// </summary>
        private DataTable OrderTotals_DataTable()
        {
            // The table ends up with one row holding all order totals, plus item counts when
            // orders exist.
            DataTable dt = new DataTable("Orders");
            try
            {
                using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                {
                    cnn.Open();
                    // An aggregate with no GROUP BY returns one row even when nothing matches;
                    // then OrderCount is 0 and every Sum column is NULL.
                    SqlCommand cmd1 = new SqlCommand(
                        "SELECT COUNT(OrderDate) AS OrderCount, " +
                        "Sum(OrderSubtotal) AS OrderSubtotal, " +
                        "Sum(OrderTax1) AS OrderTax1, " +
                        "Sum(OrderTax2) AS OrderTax2, " +
                        "Sum(OrderFinalTotal) AS OrderFinalTotal, " +
                        "Sum(OrderCash) AS OrderCash, " +
                        "Sum(OrderDebit) AS OrderDebit, " +
                        "Sum(OrderCredit) AS OrderCredit, " +
                        "Sum(OrderCustomPT) AS OrderCustomPT, " +
                        "Sum(OrderGift) AS OrderGift, " +
                        "Sum(OrderCoupon) AS OrderCoupon, " +
                        "Sum(OrderConsignorAccount) AS OrderConsignorAccount, " +
                        "Sum(OrderCustomerAccount) AS OrderCustomerAccount " +
                        "    FROM Orders " +
                        "    WHERE OrderDate>=@StartDate AND OrderDate<=@EndDate ", cnn);
                    SqlParameter par4 = cmd1.Parameters.Add("@StartDate", SqlDbType.DateTime);
                    par4.Value = dateTimePicker_StartDate.Value.Date;
                    SqlParameter par5 = cmd1.Parameters.Add("@EndDate", SqlDbType.DateTime);
                    par5.Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    SqlDataAdapter ad = new SqlDataAdapter();
                    ad.SelectCommand = cmd1;
                    ad.Fill(dt);
                    // With no orders the item count columns are never added; both button handlers
                    // check OrderCount first and return before reading them.
                    if (Convert.ToInt64(dt.Rows[0]["OrderCount"]) == 0) return dt;
                    
                    // Item counts are added as extra columns on the same single row, so the
                    // handlers can read every total from Rows[0].
                    dt.Columns.Add("SoldItemsCount", typeof(Int64));
                    dt.Columns.Add("RefundItemsCount", typeof(int));
                    // CASE without ELSE gives NULL for rows of the other sign, which SUM skips;
                    // positive quantities count as sold items, negative ones as refunds, and a
                    // side with no rows sums to NULL.
                    SqlCommand cmd3 = new SqlCommand(
                        "SELECT SUM(CASE WHEN ItemQuantitySold>0 THEN ItemQuantitySold END) AS SoldItemsCount, " +
                        "SUM(CASE WHEN ItemQuantitySold<0 THEN ItemQuantitySold END) AS RefundItemsCount " +
                        "FROM SoldItems " +
                        "WHERE ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate", cnn);
                    SqlParameter par8 = cmd3.Parameters.Add("@StartDate", SqlDbType.DateTime);
                    par8.Value = dateTimePicker_StartDate.Value.Date;
                    SqlParameter par9 = cmd3.Parameters.Add("@EndDate", SqlDbType.DateTime);
                    par9.Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    using (SqlDataReader dr = cmd3.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // A NULL sum, meaning no positive quantities in range, is stored as 0.
                            dt.Rows[0]["SoldItemsCount"] = (dr["SoldItemsCount"] == DBNull.Value) ? 0 : Convert.ToInt64(dr["SoldItemsCount"]);
                            // The refund sum is negative and is flipped to a positive count, e.g.
                            // a sum of -3 is stored as 3; NULL is stored as 0.
                            dt.Rows[0]["RefundItemsCount"] = (dr["RefundItemsCount"] == DBNull.Value) ? 0 : (Convert.ToInt16(dr["RefundItemsCount"]) * -1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            // If the query throws, the message is shown and the table may have no rows, so the
            // callers check Rows.Count before reading Rows[0].
            return dt;
        }
         /// <summary>
         /// To read SQL database, calculate totals, return sold item totals organized by consignor/supplier to load into dataset for Reports/Sales.rdlc.
         /// </summary>
        private DataTable SoldItems_DataTable()
        {
            // Returned as the report's SalesByAccount rows, one per consignor/supplier grouping.
            DataTable dt = new DataTable("SoldItems");
            try
            {
                using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
                {
                    // The name, sort name and profit expressions come from Form1 and are pasted
                    // into the SQL as text, appearing in both SELECT and GROUP BY. The date filter
                    // sits in the inner JOIN, so only accounts with sold items in range get a row.
                    // Negative refund quantities lower SalesSubtotal and cost. The connection is
                    // not opened here because SqlDataAdapter.Fill opens and closes it itself.
                    SqlCommand cmd1 = new SqlCommand("SELECT IsSupplier," + Form1.consignorSupplierName + " AS ConsignorSupplierName," +  Form1.sortConsignorSupplierName +" AS SortConsignorSupplierName, SUM(ItemPrice * ItemQuantitySold) AS SalesSubtotal, SUM(" + Form1.consignorSalesProfit + ") AS ConsignorSalesProfit, SUM(ItemCost * ItemQuantitySold) AS StoreRetailSalesCost   FROM ConsignorsSuppliers        JOIN SoldItems ON ConsignorsSuppliers.ConsignorSupplierID=SoldItems.ConsignorSupplierID AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate      GROUP BY IsSupplier," + Form1.consignorSupplierName + "," + Form1.sortConsignorSupplierName + "   ORDER BY SortConsignorSupplierName", cnn);
                    SqlParameter par6 = cmd1.Parameters.Add("@StartDate", SqlDbType.DateTime);
                    par6.Value = dateTimePicker_StartDate.Value.Date;
                    SqlParameter par7 = cmd1.Parameters.Add("@EndDate", SqlDbType.DateTime);
                    par7.Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    SqlDataAdapter ad = new SqlDataAdapter();
                    ad.SelectCommand = cmd1;
                    // If the query throws, the message is shown and the table is returned with
                    // whatever Fill loaded, possibly no rows.
                    ad.Fill(dt);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            return dt;
        }
        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            // Wait cursor covers the queries and rendering; every exit path below resets it to
            // Default.
            this.Cursor = Cursors.WaitCursor;
            DataTable dtOrderTotals = OrderTotals_DataTable();
            // Rows.Count is checked before Rows[0], because a failed query leaves the table empty.
            if (dtOrderTotals.Rows.Count == 0 || Convert.ToInt64(dtOrderTotals.Rows[0]["OrderCount"]) == 0)
            {
                MessageBox.Show("Sorry, no orders found between selected dates. ", "Sales Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Cursor = Cursors.Default;
                return;
            }
            try
            {
                // A LocalReport separate from the viewer's, used only to render pages for the
                // printer.
                LocalReport localReport = new LocalReport();
                localReport.ReportEmbeddedResource = "ConsignmentTill.Reports.Sales.rdlc";
                // The name given here must match the dataset name that Sales.rdlc declares, or the
                // report finds no data.
                localReport.DataSources.Add(new ReportDataSource("SalesByAccount", SoldItems_DataTable()));
                // All values go in as strings; a NULL sum becomes an empty string through
                // DBNull.ToString. CashPayouts runs its own query here, and the tax names come
                // from row 0 of the shared options table.
                localReport.SetParameters(new ReportParameter[]
                {
                    new ReportParameter("OrderSubtotal", dtOrderTotals.Rows[0]["OrderSubtotal"].ToString()),
                    new ReportParameter("OrderTax1", dtOrderTotals.Rows[0]["OrderTax1"].ToString()),
                    new ReportParameter("OrderTax2", dtOrderTotals.Rows[0]["OrderTax2"].ToString()),
                    new ReportParameter("OrderFinalTotal", dtOrderTotals.Rows[0]["OrderFinalTotal"].ToString()),
                    new ReportParameter("OrderCash", dtOrderTotals.Rows[0]["OrderCash"].ToString()),
                    new ReportParameter("OrderDebit", dtOrderTotals.Rows[0]["OrderDebit"].ToString()),
                    new ReportParameter("OrderCredit", dtOrderTotals.Rows[0]["OrderCredit"].ToString()),
                    new ReportParameter("OrderCoupon", dtOrderTotals.Rows[0]["OrderCoupon"].ToString()),
                    new ReportParameter("OrderCustomPT", dtOrderTotals.Rows[0]["OrderCustomPT"].ToString()),
                    new ReportParameter("OrderGift", dtOrderTotals.Rows[0]["OrderGift"].ToString()),
                    new ReportParameter("OrderConsignorAccount", dtOrderTotals.Rows[0]["OrderConsignorAccount"].ToString()),
                    new ReportParameter("OrderCustomerAccount", dtOrderTotals.Rows[0]["OrderCustomerAccount"].ToString()),
                    new ReportParameter("OrderCount", dtOrderTotals.Rows[0]["OrderCount"].ToString()),
                    new ReportParameter("RefundItemsCount", dtOrderTotals.Rows[0]["RefundItemsCount"].ToString()),
                    new ReportParameter("SoldItemsCount", dtOrderTotals.Rows[0]["SoldItemsCount"].ToString()),
                    new ReportParameter("StartDate", dateTimePicker_StartDate.Value.ToShortDateString()),
                    new ReportParameter("EndDate", dateTimePicker_EndDate.Value.ToShortDateString()),
                    new ReportParameter("CashPayouts", CashPayouts().ToString()),
                    new ReportParameter("Tax1Name", Form1.myDT_Options.Rows[0]["Tax1Name"].ToString()),
                    new ReportParameter("Tax2Name", Form1.myDT_Options.Rows[0]["Tax2Name"].ToString()),
                    new ReportParameter("CustomPaymentTypeName", Form1.customPaymentTypeName)
                });

                // The Image renderer with EMF output produces one metafile per report page.
                string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>";
                // A fresh list on each print, so pages from an earlier render are not printed
                // again.
                m_streams = new List<Stream>();
                Warning[] warnings;
                // Render calls CreateStream once per stream it needs and writes each page into the
                // returned stream.
                localReport.Render("Image", deviceInfo, CreateStream, out warnings);
                // Render leaves each stream positioned at its end; rewinding lets the Metafile
                // constructor in PrintPage read the page from the start.
                foreach (Stream stream in m_streams)
                    stream.Position = 0;

                // Errors thrown by Print, such as no rendered pages or no valid default printer,
                // land in the catch below and are shown as messages.
                Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            this.Cursor = Cursors.Default;
            // The form closes after every print attempt, whether it succeeded or failed.
            Close();
        }
        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dtOrderTotals = OrderTotals_DataTable();
            // Same empty-range guard as the print path, so the viewer is never shown with no
            // orders.
            if (dtOrderTotals.Rows.Count == 0 || Convert.ToInt64(dtOrderTotals.Rows[0]["OrderCount"]) == 0)
            {
                MessageBox.Show("Sorry, no orders found between selected dates. ", "Sales Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Cursor = Cursors.Default;
                return;
            }
            // The viewer is docked to fill the form and was hidden at design time; bringing it to
            // the front covers the date and print controls.
            reportViewer1.BringToFront();
            reportViewer1.Visible = true;
            this.WindowState = FormWindowState.Maximized;
            // The viewer's LocalReport already points at the embedded Sales.rdlc from
            // InitializeComponent, so only data and parameters are supplied here.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("SalesByAccount", SoldItems_DataTable()));
            reportViewer1.LocalReport.SetParameters(new ReportParameter[]
            {
                new ReportParameter("OrderSubtotal", dtOrderTotals.Rows[0]["OrderSubtotal"].ToString()),
                new ReportParameter("OrderTax1", dtOrderTotals.Rows[0]["OrderTax1"].ToString()),
                new ReportParameter("OrderTax2", dtOrderTotals.Rows[0]["OrderTax2"].ToString()),
                new ReportParameter("OrderFinalTotal", dtOrderTotals.Rows[0]["OrderFinalTotal"].ToString()),
                new ReportParameter("OrderCash", dtOrderTotals.Rows[0]["OrderCash"].ToString()),
                new ReportParameter("OrderDebit", dtOrderTotals.Rows[0]["OrderDebit"].ToString()),
                new ReportParameter("OrderCredit", dtOrderTotals.Rows[0]["OrderCredit"].ToString()),
                new ReportParameter("OrderCoupon", dtOrderTotals.Rows[0]["OrderCoupon"].ToString()),
                new ReportParameter("OrderCustomPT", dtOrderTotals.Rows[0]["OrderCustomPT"].ToString()),
                new ReportParameter("OrderGift", dtOrderTotals.Rows[0]["OrderGift"].ToString()),
                new ReportParameter("OrderConsignorAccount", dtOrderTotals.Rows[0]["OrderConsignorAccount"].ToString()),
                new ReportParameter("OrderCustomerAccount", dtOrderTotals.Rows[0]["OrderCustomerAccount"].ToString()),
                new ReportParameter("OrderCount", dtOrderTotals.Rows[0]["OrderCount"].ToString()),
                new ReportParameter("RefundItemsCount", dtOrderTotals.Rows[0]["RefundItemsCount"].ToString()),
                new ReportParameter("SoldItemsCount", dtOrderTotals.Rows[0]["SoldItemsCount"].ToString()),
                new ReportParameter("StartDate", dateTimePicker_StartDate.Value.ToShortDateString()),
                new ReportParameter("EndDate", dateTimePicker_EndDate.Value.ToShortDateString()),
                new ReportParameter("CashPayouts", CashPayouts().ToString()),
                new ReportParameter("Tax1Name", Form1.myDT_Options.Rows[0]["Tax1Name"].ToString()),
                new ReportParameter("Tax2Name", Form1.myDT_Options.Rows[0]["Tax2Name"].ToString()),
                new ReportParameter("CustomPaymentTypeName", Form1.customPaymentTypeName)
            });
            // Renders the report in the viewer using the data source and parameters just set.
            reportViewer1.RefreshReport();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Callback given to LocalReport.Render; the name, extension, encoding, MIME type and seek
        /// flag are ignored, and each call creates a new in-memory stream and records it in
        /// m_streams in page order.
        /// </summary>
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Loads the current page's EMF from its rewound stream; m_currentPageIndex selects
            // which page this event prints.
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

            // Prepare for next page. Make sure we haven't hit the end.
            m_currentPageIndex++;
            // With 3 streams the index becomes 1, 2, then 3 over three events; the third sets
            // HasMorePages to false, which ends the print job.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }
        private void Print()
        {
            // Guards against Print being called before any page has been rendered.
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");
            PrintDocument printDoc = new PrintDocument();
            // Validity is checked on the default printer, before PrinterName is switched to the
            // configured report printer below.
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
            // Reset before printing so each job starts from the first page.
            m_currentPageIndex = 0;

            // The target printer name is read from the ReportPrinter column of row 0 of the shared
            // options table.
            printDoc.PrinterSettings.PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString();
            // The control limits copies to the range 1 to 99, so the value always fits an Int16.
            printDoc.PrinterSettings.Copies = Convert.ToInt16(numericUpDown_NumberOfCopies.Value);
            // Print raises PrintPage repeatedly, one page per event, until PrintPage sets
            // HasMorePages to false.
            printDoc.Print();
        }
        /// <summary>
        /// Wired to this form's Closing event in InitializeComponent; resets the process working
        /// directory to Form1.programDir.
        /// </summary>
        private void ReportEndOfDay_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Directory.SetCurrentDirectory(Form1.programDir);
        }
         /// <summary>
         /// Clean up any resources being used.
         /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only when called through Dispose, not from a
            // finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
         /// <summary>
         /// Required method for Designer support - do not modify
         /// the contents of this method with the code editor.
         /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSales));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_Print = new System.Windows.Forms.Button();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.label_StartDate = new System.Windows.Forms.Label();
            this.btn_ViewExport = new System.Windows.Forms.Button();
            this.numericUpDown_NumberOfCopies = new System.Windows.Forms.NumericUpDown();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.label_EndDate = new System.Windows.Forms.Label();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfCopies)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(27, 158);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Copies:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(26, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 36);
            this.label2.TabIndex = 2;
            this.label2.Text = "Please load 8.5 x 11 inch paper\r\n(letter size) into your printer";
            // 
            // btn_Print
            // 
            this.btn_Print.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_Print.Location = new System.Drawing.Point(22, 200);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(96, 26);
            this.btn_Print.TabIndex = 2;
            this.btn_Print.Text = "Print";
            this.btn_Print.UseVisualStyleBackColor = true;
            this.btn_Print.Click += new System.EventHandler(this.btn_PrintReport_Click);
            // 
            // dateTimePicker_StartDate
            // 
            this.dateTimePicker_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_StartDate.Location = new System.Drawing.Point(107, 75);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.Size = new System.Drawing.Size(115, 21);
            this.dateTimePicker_StartDate.TabIndex = 1;
            // 
            // label_StartDate
            // 
            this.label_StartDate.AutoSize = true;
            this.label_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_StartDate.Location = new System.Drawing.Point(27, 77);
            this.label_StartDate.Name = "label_StartDate";
            this.label_StartDate.Size = new System.Drawing.Size(68, 18);
            this.label_StartDate.TabIndex = 5;
            this.label_StartDate.Text = "Start Date:";
            // 
            // btn_ViewExport
            // 
            this.btn_ViewExport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_ViewExport.Location = new System.Drawing.Point(137, 200);
            this.btn_ViewExport.Name = "btn_ViewExport";
            this.btn_ViewExport.Size = new System.Drawing.Size(96, 26);
            this.btn_ViewExport.TabIndex = 3;
            this.btn_ViewExport.Text = "View/Export";
            this.btn_ViewExport.UseVisualStyleBackColor = true;
            this.btn_ViewExport.Click += new System.EventHandler(this.btn_ViewExport_Click);
            // 
            // numericUpDown_NumberOfCopies
            // 
            this.numericUpDown_NumberOfCopies.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_NumberOfCopies.Location = new System.Drawing.Point(81, 156);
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
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(107, 109);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(115, 21);
            this.dateTimePicker_EndDate.TabIndex = 7;
            // 
            // label_EndDate
            // 
            this.label_EndDate.AutoSize = true;
            this.label_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EndDate.Location = new System.Drawing.Point(27, 111);
            this.label_EndDate.Name = "label_EndDate";
            this.label_EndDate.Size = new System.Drawing.Size(61, 18);
            this.label_EndDate.TabIndex = 8;
            this.label_EndDate.Text = "End Date:";
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ConsignmentTill.Reports.Sales.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(255, 240);
            this.reportViewer1.TabIndex = 9;
            this.reportViewer1.TabStop = false;
            this.reportViewer1.Visible = false;
            // 
            // ReportSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 240);
            this.Controls.Add(this.dateTimePicker_EndDate);
            this.Controls.Add(this.label_EndDate);
            this.Controls.Add(this.numericUpDown_NumberOfCopies);
            this.Controls.Add(this.btn_ViewExport);
            this.Controls.Add(this.dateTimePicker_StartDate);
            this.Controls.Add(this.label_StartDate);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportSales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ReportEndOfDay_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfCopies)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    
    }
}
