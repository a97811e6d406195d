/*
 * Works out a store's net profit for a chosen date range and prints it. Calculate runs five sum
 * queries over sales, settlements, orders and donated stock, all with the same inclusive day
 * bounds. It turns each sum into a signed figure, shows the figures in read-only text boxes and
 * adds them into a net total. Changing either date clears those boxes. Print does not recompute
 * anything: it sends the displayed text as report parameters and renders the report into one EMF
 * stream per page through CreateStream. It then prints the pages one by one through PrintPage,
 * which shares m_streams and m_currentPageIndex with Print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;


namespace ConsignmentTill
{
    public class NetProfit : Form
    {
        /// <summary>
        /// Position in m_streams of the next page PrintPage will draw; Print sets it back to 0
        /// before each print job.
        /// </summary>
        int m_currentPageIndex;
        /// <summary>
        /// One in-memory EMF stream per rendered page, in page order. Each Print click replaces it
        /// with a new list, and CreateStream adds to it while the report renders.
        /// </summary>
        IList<Stream> m_streams;

        public NetProfit()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Kept between calls so the retail note link can show the last calculated breakdown. Both
        /// stay zero until Calculate has succeeded at least once.
        /// </summary>
        private decimal retailGross = 0.00m;
        private decimal retailCost = 0.00m;
        /// <summary>
        /// Builds one command per source table, fills a one-row DataTable from each, and converts
        /// each sum to a decimal that defaults to zero. Deductions are negated so that the grand
        /// total is a plain sum of the displayed figures.
        /// </summary>
        private void btn_Calculate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection myCon = new SqlConnection(Form1.dbConnectionString))
                {
                    // The summed expression is taken from Form1.storeConsignSalesProfit and
                    // inserted into the SQL text, so it must be a valid expression over SoldItems
                    // columns. Only the dates are passed as parameters.
                    SqlCommand cmdConsignSales = new SqlCommand("SELECT SUM(" + Form1.storeConsignSalesProfit + ") AS StoreConsignSalesProfit " +
                                                                "FROM SoldItems " +
                                                                "WHERE IsSupplierItem=0 AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate", myCon);
                    // .Date drops the picker's time of day, so the range starts at midnight of the
                    // start day.
                    cmdConsignSales.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePickerStart.Value.Date;
                    // Midnight after the end day minus one second, so the whole end day is
                    // included: an end day D gives the bound D 23:59:59.
                    cmdConsignSales.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePickerEnd.Value.Date.AddDays(1).AddSeconds(-1);
                    // Supplier items (IsSupplierItem=1) are bought outright by the store, so gross
                    // and cost are summed together to give a margin.
                    SqlCommand cmdRetailSales = new SqlCommand("SELECT SUM(ItemPrice * ItemQuantitySold) AS StoreRetailSalesGross, " +
                                                                "SUM(ItemCost * ItemQuantitySold) AS StoreRetailSalesCost " +
                                                                "FROM SoldItems " +
                                                                "WHERE IsSupplierItem=1 AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate", myCon);
                    cmdRetailSales.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePickerStart.Value.Date;
                    cmdRetailSales.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePickerEnd.Value.Date.AddDays(1).AddSeconds(-1);
                    // Settlements are filtered on their own SettleDate, not on the sale dates of
                    // the items they cover.
                    SqlCommand cmdSettlements = new SqlCommand("SELECT SUM(SettleFee) AS SettlementFees, SUM(SettleOnAccountBonusTotal) AS OnAccountConsignorBonusTotal " +
                                                                "FROM ConsignorSettlements " +
                                                                "WHERE SettleDate>=@StartDate AND SettleDate<=@EndDate", myCon);
                    cmdSettlements.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePickerStart.Value.Date;
                    cmdSettlements.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePickerEnd.Value.Date.AddDays(1).AddSeconds(-1);
                    // One query returns coupons, gifts and customer-account amounts used on orders
                    // in the range; each is later subtracted.
                    SqlCommand cmdOrders = new SqlCommand("SELECT SUM(OrderCoupon) AS CouponTotal, Sum(OrderGift) AS GiftTotal, Sum(OrderCustomerAccount) AS CustomerAccountTotal " +
                                                                "FROM Orders " +
                                                                "WHERE OrderDate>=@StartDate AND OrderDate<=@EndDate", myCon);
                    cmdOrders.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePickerStart.Value.Date;
                    cmdOrders.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePickerEnd.Value.Date.AddDays(1).AddSeconds(-1);
                    // Donated supplier stock is counted at cost, because that is the money the
                    // store has lost on it.
                    SqlCommand cmdDonations = new SqlCommand("SELECT SUM(ItemQuantity * ItemCost) AS RetailDonationTotal " +
                                                                "FROM UnsoldItems " +
                                                                "WHERE IsSupplierItem=1 AND Outcome='Donated' AND ItemLeftDate>=@StartDate AND ItemLeftDate<=@EndDate", myCon);
                    cmdDonations.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePickerStart.Value.Date;
                    cmdDonations.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePickerEnd.Value.Date.AddDays(1).AddSeconds(-1);

                    SqlDataAdapter daConsignSales = new SqlDataAdapter();
                    SqlDataAdapter daRetailSales = new SqlDataAdapter();
                    SqlDataAdapter daSettlements = new SqlDataAdapter();
                    SqlDataAdapter daOrders = new SqlDataAdapter();
                    SqlDataAdapter daDonations = new SqlDataAdapter();
                    daConsignSales.SelectCommand = cmdConsignSales;
                    daRetailSales.SelectCommand = cmdRetailSales;
                    daSettlements.SelectCommand = cmdSettlements;
                    daOrders.SelectCommand = cmdOrders;
                    daDonations.SelectCommand = cmdDonations;
                    DataTable dtConsignSales = new DataTable();
                    DataTable dtRetailSales = new DataTable();
                    DataTable dtSettlements = new DataTable();
                    DataTable dtOrders = new DataTable();
                    DataTable dtDonation = new DataTable();
                    // Fill opens the closed connection for each call and closes it again, so the
                    // five queries run one after another on the same connection.
                    daConsignSales.Fill(dtConsignSales);
                    daRetailSales.Fill(dtRetailSales);
                    daSettlements.Fill(dtSettlements);
                    daOrders.Fill(dtOrders);
                    daDonations.Fill(dtDonation);

                    // Reset before reading, so a range with no retail sales shows zeros in the
                    // retail note instead of the previous range's figures.
                    retailGross = 0.00m;
                    retailCost = 0.00m;
                    decimal consignSalesProfit = 0.00m;
                    decimal retailSalesProfit = 0.00m;
                    decimal settlementsProfit = 0.00m;
                    decimal onAccountConsignorBonusTotal = 0.00m;
                    decimal bonusProfit = 0.00m;
                    decimal couponProfit = 0.00m;
                    decimal customerAccountProfit = 0.00m;
                    decimal donationLoss = 0.00m;

                    // A SUM without GROUP BY always returns one row, so Rows[0] exists. When
                    // nothing matches, that row holds DBNull, whose ToString() is empty, so the
                    // figure stays at zero.
                    if (dtConsignSales.Rows[0]["StoreConsignSalesProfit"].ToString() != "")
                        consignSalesProfit = Convert.ToDecimal(dtConsignSales.Rows[0]["StoreConsignSalesProfit"]);

                    if (dtRetailSales.Rows[0]["StoreRetailSalesGross"].ToString() != "")
                    {
                        retailGross = Convert.ToDecimal(dtRetailSales.Rows[0]["StoreRetailSalesGross"]);
                        retailCost = Convert.ToDecimal(dtRetailSales.Rows[0]["StoreRetailSalesCost"]);
                        // Example: gross 500.00 and cost 320.00 give a retail profit of 180.00.
                        retailSalesProfit = retailGross - retailCost;
                    }

                    if (dtSettlements.Rows[0]["SettlementFees"].ToString() != "")
                        settlementsProfit = Convert.ToDecimal(dtSettlements.Rows[0]["SettlementFees"]);

                    // Stored as a positive bonus and negated here, so 25.00 becomes -25.00 and
                    // lowers the total.
                    if (dtSettlements.Rows[0]["OnAccountConsignorBonusTotal"].ToString() != "")
                        onAccountConsignorBonusTotal = Convert.ToDecimal(dtSettlements.Rows[0]["OnAccountConsignorBonusTotal"]) * -1m;
                    
                    // OrderGift is the sum shown in the gift card box; it is negated like the
                    // other deductions.
                    if (dtOrders.Rows[0]["GiftTotal"].ToString() != "")
                        bonusProfit = Convert.ToDecimal(dtOrders.Rows[0]["GiftTotal"]) * -1m;
                    
                    if (dtOrders.Rows[0]["CouponTotal"].ToString() != "")
                        couponProfit = Convert.ToDecimal(dtOrders.Rows[0]["CouponTotal"]) * -1m;
                    
                    if (dtOrders.Rows[0]["CustomerAccountTotal"].ToString() != "")
                        customerAccountProfit = Convert.ToDecimal(dtOrders.Rows[0]["CustomerAccountTotal"]) * -1m;

                    if (dtDonation.Rows[0]["RetailDonationTotal"].ToString() != "")
                        donationLoss = Convert.ToDecimal(dtDonation.Rows[0]["RetailDonationTotal"]) * -1m;

                    // "#,0.00" adds group separators and two decimals, so -1234.5 shows as
                    // -1,234.50. These strings are exactly what Print later sends to the report.
                    txb_StoreConsignProfit.Text = consignSalesProfit.ToString("#,0.00");
                    txb_StoreRetailProfit.Text = retailSalesProfit.ToString("#,0.00");
                    txb_StoreSettleFeesProfit.Text = settlementsProfit.ToString("#,0.00");
                    textBox_OnAccountConsignorBonus.Text = onAccountConsignorBonusTotal.ToString("#,0.00");
                    txb_GiftCard.Text = bonusProfit.ToString("#,0.00");
                    txb_Coupons.Text = couponProfit.ToString("#,0.00");
                    txb_CustmerCredit.Text = customerAccountProfit.ToString("#,0.00");
                    txb_RetailDonations.Text = donationLoss.ToString("#,0.00");
                    // Example: 400 + 180 + 20 - 25 - 50 - 10 - 30 - 15 = 470.00 net profit.
                    decimal grandTotal = consignSalesProfit + retailSalesProfit + settlementsProfit + onAccountConsignorBonusTotal + bonusProfit + couponProfit + customerAccountProfit + donationLoss;
                    txb_NetProfit.Text = grandTotal.ToString("#,0.00");


                }
            }
            catch (Exception ex)
            {
                // Any query or conversion error only shows its message. Boxes set before the
                // failure keep their new values, and the rest keep their old ones.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
            // Reached both after success and after a caught exception, so the wait cursor is
            // always cleared.
            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Clears every text box that is a direct child of the form, which includes all result
        /// boxes, so figures from an earlier range are never shown for a new one.
        /// </summary>
        private void dateTimePickerStart_CloseUp(object sender, EventArgs e)
        {
            foreach (Control control in this.Controls)
                if (control.GetType() == typeof(TextBox))
                {
                    control.Text = "";
                }
        }

        /// <summary>
        /// Same clearing as for the start picker.
        /// </summary>
        private void dateTimePickerEnd_CloseUp(object sender, EventArgs e)
        {
            foreach (Control control in this.Controls)
                if (control.GetType() == typeof(TextBox))
                {
                    control.Text = "";
                }
        }

        /// <summary>
        /// Stops before the wait cursor is set when the options row still holds the "&gt;Select
        /// Printer" placeholder, so no report is rendered without a printer.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                System.Windows.Forms.MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                LocalReport localReport = new LocalReport();
                localReport.ReportEmbeddedResource = "ConsignmentTill.Reports.NetProfit.rdlc";
                // The names must match the parameters defined in the embedded report. The values
                // are the current box texts, so printing after a date change without recalculating
                // sends empty figures.
                ReportParameter[] parameters = new ReportParameter[10];
                parameters[0] = new ReportParameter("DatesUsed", dateTimePickerStart.Text + "  to  " + dateTimePickerEnd.Text);
                parameters[1] = new ReportParameter("StoreConsignProfit", txb_StoreConsignProfit.Text);
                parameters[2] = new ReportParameter("StoreRetailProfit", txb_StoreRetailProfit.Text);
                parameters[3] = new ReportParameter("StoreSettleFeesProfit", txb_StoreSettleFeesProfit.Text);
                parameters[4] = new ReportParameter("GiftCard", txb_GiftCard.Text);
                parameters[5] = new ReportParameter("Coupons", txb_Coupons.Text);
                parameters[6] = new ReportParameter("CustomerCredit", txb_CustmerCredit.Text);
                parameters[7] = new ReportParameter("RetailDonations", txb_RetailDonations.Text);
                parameters[8] = new ReportParameter("NetProfit", txb_NetProfit.Text);
                parameters[9] = new ReportParameter("OnAccountConsignorBonus", textBox_OnAccountConsignorBonus.Text);
                localReport.SetParameters(parameters);

                // Asks the image renderer for EMF pages; the renderer calls CreateStream once per
                // page to get a stream to write into.
                string deviceInfo = "<DeviceInfo>" +
                    "<OutputFormat>EMF</OutputFormat>" +
                    "</DeviceInfo>";
                Warning[] warnings;
                m_streams = new List<Stream>();
                localReport.Render("Image", deviceInfo, CreateStream, out warnings);
                // Each stream is left at its end after rendering; it is rewound so that Metafile
                // in PrintPage reads the page from the start.
                foreach (Stream stream in m_streams)
                    stream.Position = 0;

                // Print throws if nothing was rendered or the printer settings are invalid; the
                // catch below shows that message.
                Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// This handler and the other note handlers below only show a fixed explanation for one
        /// line of the form.
        /// </summary>
        private void linkLabel_GiftCert_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Gift cert/cards redeemed as funds are not real income (money previously given to store). ", "Subtract Gift", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        private void linkLabel_Coupons_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Coupons redeemed as funds are not real income (store paying this amount for customer). ", "Subtract Coupons", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        private void linkLabel_StoreConsignProfitNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("This value is based on Sales, not Settlements. ", "Store Consignment Profit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        private void linkLabel_StoreRetailProfitNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Uses the fields saved by the last Calculate. "c" formats as currency in the current
            // culture, so before any calculation it shows zero amounts.
            System.Windows.Forms.MessageBox.Show("Retail Sales:   " + retailGross.ToString("c") + "\n\n" + "Cost of Goods:   " + retailCost.ToString("c") + "\n\n" + "Net Profit:   " + (retailGross - retailCost).ToString("c"), "Retail Profit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        private void linkLabel_SettlementFeesNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("A fee charged to consignor at settlement. ", "Settlement Fees", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        private void linkLabel_OnAccountConsignorBonusNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("If consignor uses their credit for purchases in-store, you can offer a percent bonus at settlement.", "On-Account Consignor Bonus", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        private void linkLabel_ResaleDonations_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Resale items (store purchased outright) that were donated. ", "Subtract Donations", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        private void linkLabel_CustomerCreditNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Customer Credit redeemed as funds are not real income (same as Gift Cards, funds recorded in a previous transaction). ", "Subtract Customer Credit Used", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        /// <summary>
        /// Shared ValueChanged handler for both pickers. It clears the same boxes as the CloseUp
        /// handlers, so results disappear on any date change, including typed ones.
        /// </summary>
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            foreach (Control control in this.Controls)
                if (control.GetType() == typeof(TextBox))
                {
                    control.Text = "";
                }
        }
                        



        //Methods
        //Routine to provide to the report renderer, in order to
        //save an image for each page of the report.
        private Stream CreateStream(string name, string fileNameExtension,
        Encoding encoding, string mimeType, bool willSeek)
        {
            // Ignores the name, extension, encoding and MIME type the renderer passes. Each page
            // simply gets a new MemoryStream, and adding it to the list keeps the pages in
            // rendering order.
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }

        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Wraps the current page's EMF stream in a Metafile, which is then drawn over the
            // page.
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
            // Setting HasMorePages to true makes PrintDocument raise PrintPage again for the next
            // page. With two pages, the index becomes 1 after the first page (1 < 2, so printing
            // continues) and 2 after the second (2 < 2 is false, so printing stops).
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }

        private void Print()
        {
            // Guards against calling Print before a render has filled m_streams.
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");
            PrintDocument printDoc = new PrintDocument();
            // Checks the default printer settings, before the printer name from the options is
            // applied below.
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            else
            {
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                // Reset so that a second print from the same form starts again at page one.
                m_currentPageIndex = 0;
                // Sends the job to the report printer stored in the first options row, not to the
                // default printer.
                printDoc.PrinterSettings.PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString();
                printDoc.PrinterSettings.Copies = 1;
                printDoc.Print();
            }
        }
        
        #region Designer

        /// <summary>
        /// Designer container; Dispose frees it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label lb_EndDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label lb_StartDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label label_ConsignProfit;
        private System.Windows.Forms.Button btn_CalculateIncome;
        private System.Windows.Forms.TextBox txb_NetProfit;
        private System.Windows.Forms.Label label_TotalProfit;
        private System.Windows.Forms.TextBox txb_StoreRetailProfit;
        private System.Windows.Forms.Label lb_RetailProfit;
        private System.Windows.Forms.TextBox txb_StoreConsignProfit;
        private System.Windows.Forms.TextBox txb_Coupons;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.LinkLabel linkLabel_GiftCertNote;
        private System.Windows.Forms.LinkLabel linkLabel_CouponsNote;
        private System.Windows.Forms.TextBox txb_GiftCard;
        private System.Windows.Forms.TextBox txb_StoreSettleFeesProfit;
        private System.Windows.Forms.Label label_SettlementFees;
        private System.Windows.Forms.Label label_Coupons;
        private System.Windows.Forms.Label label_GiftCards;
        private System.Windows.Forms.LinkLabel linkLabel_StoreConsignProfitNote;
        private System.Windows.Forms.LinkLabel linkLabel_RetailProfitNote;
        private System.Windows.Forms.LinkLabel linkLabel_SettlementFeesNote;
        private System.Windows.Forms.Label label_Donations;
        private System.Windows.Forms.TextBox txb_RetailDonations;
        private System.Windows.Forms.LinkLabel linkLabel_RetailDonations;
        private System.Windows.Forms.Label label_CustomerCredit;
        private System.Windows.Forms.TextBox txb_CustmerCredit;
        private System.Windows.Forms.LinkLabel linkLabel_CustomerCreditNote;
        private System.Windows.Forms.LinkLabel linkLabel_OnAccountConsignorBonusNote;
        private System.Windows.Forms.TextBox textBox_OnAccountConsignorBonus;
        private System.Windows.Forms.Label label_OnAccountConsignorBonus;
        /// <summary>
        /// Creates and positions the controls, adds them to the form, and wires the Calculate and
        /// Print buttons, both date pickers' CloseUp and ValueChanged events, and each note link to
        /// its message handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetProfit));
            this.lb_EndDate = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.lb_StartDate = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.btn_CalculateIncome = new System.Windows.Forms.Button();
            this.txb_Coupons = new System.Windows.Forms.TextBox();
            this.txb_NetProfit = new System.Windows.Forms.TextBox();
            this.label_TotalProfit = new System.Windows.Forms.Label();
            this.txb_StoreConsignProfit = new System.Windows.Forms.TextBox();
            this.label_ConsignProfit = new System.Windows.Forms.Label();
            this.txb_StoreRetailProfit = new System.Windows.Forms.TextBox();
            this.lb_RetailProfit = new System.Windows.Forms.Label();
            this.btn_Print = new System.Windows.Forms.Button();
            this.txb_GiftCard = new System.Windows.Forms.TextBox();
            this.linkLabel_GiftCertNote = new System.Windows.Forms.LinkLabel();
            this.linkLabel_CouponsNote = new System.Windows.Forms.LinkLabel();
            this.txb_StoreSettleFeesProfit = new System.Windows.Forms.TextBox();
            this.label_SettlementFees = new System.Windows.Forms.Label();
            this.label_Coupons = new System.Windows.Forms.Label();
            this.label_GiftCards = new System.Windows.Forms.Label();
            this.linkLabel_StoreConsignProfitNote = new System.Windows.Forms.LinkLabel();
            this.linkLabel_RetailProfitNote = new System.Windows.Forms.LinkLabel();
            this.linkLabel_SettlementFeesNote = new System.Windows.Forms.LinkLabel();
            this.label_Donations = new System.Windows.Forms.Label();
            this.txb_RetailDonations = new System.Windows.Forms.TextBox();
            this.linkLabel_RetailDonations = new System.Windows.Forms.LinkLabel();
            this.label_CustomerCredit = new System.Windows.Forms.Label();
            this.txb_CustmerCredit = new System.Windows.Forms.TextBox();
            this.linkLabel_CustomerCreditNote = new System.Windows.Forms.LinkLabel();
            this.linkLabel_OnAccountConsignorBonusNote = new System.Windows.Forms.LinkLabel();
            this.textBox_OnAccountConsignorBonus = new System.Windows.Forms.TextBox();
            this.label_OnAccountConsignorBonus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lb_EndDate
            // 
            this.lb_EndDate.AutoSize = true;
            this.lb_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_EndDate.Location = new System.Drawing.Point(193, 22);
            this.lb_EndDate.Name = "lb_EndDate";
            this.lb_EndDate.Size = new System.Drawing.Size(53, 16);
            this.lb_EndDate.TabIndex = 10;
            this.lb_EndDate.Text = "End Date";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Checked = false;
            this.dateTimePickerEnd.CustomFormat = "";
            this.dateTimePickerEnd.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(195, 39);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(110, 20);
            this.dateTimePickerEnd.TabIndex = 1;
            this.dateTimePickerEnd.CloseUp += new System.EventHandler(this.dateTimePickerEnd_CloseUp);
            this.dateTimePickerEnd.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // lb_StartDate
            // 
            this.lb_StartDate.AutoSize = true;
            this.lb_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_StartDate.Location = new System.Drawing.Point(50, 22);
            this.lb_StartDate.Name = "lb_StartDate";
            this.lb_StartDate.Size = new System.Drawing.Size(61, 16);
            this.lb_StartDate.TabIndex = 8;
            this.lb_StartDate.Text = "Start Date";
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Checked = false;
            this.dateTimePickerStart.CustomFormat = "";
            this.dateTimePickerStart.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerStart.Location = new System.Drawing.Point(52, 39);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(110, 20);
            this.dateTimePickerStart.TabIndex = 0;
            this.dateTimePickerStart.CloseUp += new System.EventHandler(this.dateTimePickerStart_CloseUp);
            this.dateTimePickerStart.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // btn_CalculateIncome
            // 
            this.btn_CalculateIncome.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_CalculateIncome.Location = new System.Drawing.Point(217, 435);
            this.btn_CalculateIncome.Name = "btn_CalculateIncome";
            this.btn_CalculateIncome.Size = new System.Drawing.Size(115, 26);
            this.btn_CalculateIncome.TabIndex = 8;
            this.btn_CalculateIncome.Text = "Calculate";
            this.btn_CalculateIncome.UseVisualStyleBackColor = true;
            this.btn_CalculateIncome.Click += new System.EventHandler(this.btn_Calculate_Click);
            // 
            // txb_Coupons
            // 
            this.txb_Coupons.BackColor = System.Drawing.SystemColors.Info;
            this.txb_Coupons.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.txb_Coupons.Location = new System.Drawing.Point(151, 267);
            this.txb_Coupons.Name = "txb_Coupons";
            this.txb_Coupons.ReadOnly = true;
            this.txb_Coupons.Size = new System.Drawing.Size(160, 23);
            this.txb_Coupons.TabIndex = 5;
            this.txb_Coupons.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txb_NetProfit
            // 
            this.txb_NetProfit.BackColor = System.Drawing.SystemColors.Info;
            this.txb_NetProfit.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.txb_NetProfit.Location = new System.Drawing.Point(151, 378);
            this.txb_NetProfit.Name = "txb_NetProfit";
            this.txb_NetProfit.ReadOnly = true;
            this.txb_NetProfit.Size = new System.Drawing.Size(160, 23);
            this.txb_NetProfit.TabIndex = 6;
            this.txb_NetProfit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_TotalProfit
            // 
            this.label_TotalProfit.AutoSize = true;
            this.label_TotalProfit.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_TotalProfit.Location = new System.Drawing.Point(25, 381);
            this.label_TotalProfit.Name = "label_TotalProfit";
            this.label_TotalProfit.Size = new System.Drawing.Size(101, 18);
            this.label_TotalProfit.TabIndex = 35;
            this.label_TotalProfit.Text = "Total Net Profit";
            // 
            // txb_StoreConsignProfit
            // 
            this.txb_StoreConsignProfit.BackColor = System.Drawing.SystemColors.Info;
            this.txb_StoreConsignProfit.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.txb_StoreConsignProfit.Location = new System.Drawing.Point(151, 119);
            this.txb_StoreConsignProfit.Name = "txb_StoreConsignProfit";
            this.txb_StoreConsignProfit.ReadOnly = true;
            this.txb_StoreConsignProfit.Size = new System.Drawing.Size(160, 23);
            this.txb_StoreConsignProfit.TabIndex = 2;
            this.txb_StoreConsignProfit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_ConsignProfit
            // 
            this.label_ConsignProfit.AutoSize = true;
            this.label_ConsignProfit.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular);
            this.label_ConsignProfit.Location = new System.Drawing.Point(23, 122);
            this.label_ConsignProfit.Name = "label_ConsignProfit";
            this.label_ConsignProfit.Size = new System.Drawing.Size(90, 18);
            this.label_ConsignProfit.TabIndex = 23;
            this.label_ConsignProfit.Text = "Consign Profit";
            // 
            // txb_StoreRetailProfit
            // 
            this.txb_StoreRetailProfit.BackColor = System.Drawing.SystemColors.Info;
            this.txb_StoreRetailProfit.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.txb_StoreRetailProfit.Location = new System.Drawing.Point(151, 82);
            this.txb_StoreRetailProfit.Name = "txb_StoreRetailProfit";
            this.txb_StoreRetailProfit.ReadOnly = true;
            this.txb_StoreRetailProfit.Size = new System.Drawing.Size(160, 23);
            this.txb_StoreRetailProfit.TabIndex = 3;
            this.txb_StoreRetailProfit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_RetailProfit
            // 
            this.lb_RetailProfit.AutoSize = true;
            this.lb_RetailProfit.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.lb_RetailProfit.Location = new System.Drawing.Point(23, 85);
            this.lb_RetailProfit.Name = "lb_RetailProfit";
            this.lb_RetailProfit.Size = new System.Drawing.Size(77, 18);
            this.lb_RetailProfit.TabIndex = 37;
            this.lb_RetailProfit.Text = "Retail Profit";
            // 
            // btn_Print
            // 
            this.btn_Print.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_Print.Location = new System.Drawing.Point(45, 435);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(115, 26);
            this.btn_Print.TabIndex = 7;
            this.btn_Print.Text = "Print";
            this.btn_Print.UseVisualStyleBackColor = true;
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // txb_GiftCard
            // 
            this.txb_GiftCard.BackColor = System.Drawing.SystemColors.Info;
            this.txb_GiftCard.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.txb_GiftCard.Location = new System.Drawing.Point(151, 230);
            this.txb_GiftCard.Name = "txb_GiftCard";
            this.txb_GiftCard.ReadOnly = true;
            this.txb_GiftCard.Size = new System.Drawing.Size(160, 23);
            this.txb_GiftCard.TabIndex = 4;
            this.txb_GiftCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // linkLabel_GiftCertNote
            // 
            this.linkLabel_GiftCertNote.AutoSize = true;
            this.linkLabel_GiftCertNote.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.linkLabel_GiftCertNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_GiftCertNote.Location = new System.Drawing.Point(317, 233);
            this.linkLabel_GiftCertNote.Name = "linkLabel_GiftCertNote";
            this.linkLabel_GiftCertNote.Size = new System.Drawing.Size(40, 18);
            this.linkLabel_GiftCertNote.TabIndex = 41;
            this.linkLabel_GiftCertNote.TabStop = true;
            this.linkLabel_GiftCertNote.Text = "Note!";
            this.linkLabel_GiftCertNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_GiftCert_LinkClicked);
            // 
            // linkLabel_CouponsNote
            // 
            this.linkLabel_CouponsNote.AutoSize = true;
            this.linkLabel_CouponsNote.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.linkLabel_CouponsNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_CouponsNote.Location = new System.Drawing.Point(317, 270);
            this.linkLabel_CouponsNote.Name = "linkLabel_CouponsNote";
            this.linkLabel_CouponsNote.Size = new System.Drawing.Size(40, 18);
            this.linkLabel_CouponsNote.TabIndex = 42;
            this.linkLabel_CouponsNote.TabStop = true;
            this.linkLabel_CouponsNote.Text = "Note!";
            this.linkLabel_CouponsNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Coupons_LinkClicked);
            // 
            // txb_StoreSettleFeesProfit
            // 
            this.txb_StoreSettleFeesProfit.BackColor = System.Drawing.SystemColors.Info;
            this.txb_StoreSettleFeesProfit.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.txb_StoreSettleFeesProfit.Location = new System.Drawing.Point(151, 156);
            this.txb_StoreSettleFeesProfit.Name = "txb_StoreSettleFeesProfit";
            this.txb_StoreSettleFeesProfit.ReadOnly = true;
            this.txb_StoreSettleFeesProfit.Size = new System.Drawing.Size(160, 23);
            this.txb_StoreSettleFeesProfit.TabIndex = 43;
            this.txb_StoreSettleFeesProfit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_SettlementFees
            // 
            this.label_SettlementFees.AutoSize = true;
            this.label_SettlementFees.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.label_SettlementFees.Location = new System.Drawing.Point(23, 159);
            this.label_SettlementFees.Name = "label_SettlementFees";
            this.label_SettlementFees.Size = new System.Drawing.Size(103, 18);
            this.label_SettlementFees.TabIndex = 44;
            this.label_SettlementFees.Text = "Settlement Fees";
            // 
            // label_Coupons
            // 
            this.label_Coupons.AutoSize = true;
            this.label_Coupons.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.label_Coupons.Location = new System.Drawing.Point(23, 270);
            this.label_Coupons.Name = "label_Coupons";
            this.label_Coupons.Size = new System.Drawing.Size(66, 18);
            this.label_Coupons.TabIndex = 45;
            this.label_Coupons.Text = "- Coupons";
            // 
            // label_GiftCards
            // 
            this.label_GiftCards.AutoSize = true;
            this.label_GiftCards.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.label_GiftCards.Location = new System.Drawing.Point(23, 233);
            this.label_GiftCards.Name = "label_GiftCards";
            this.label_GiftCards.Size = new System.Drawing.Size(77, 18);
            this.label_GiftCards.TabIndex = 46;
            this.label_GiftCards.Text = "- Gift Cards";
            // 
            // linkLabel_StoreConsignProfitNote
            // 
            this.linkLabel_StoreConsignProfitNote.AutoSize = true;
            this.linkLabel_StoreConsignProfitNote.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.linkLabel_StoreConsignProfitNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_StoreConsignProfitNote.Location = new System.Drawing.Point(317, 122);
            this.linkLabel_StoreConsignProfitNote.Name = "linkLabel_StoreConsignProfitNote";
            this.linkLabel_StoreConsignProfitNote.Size = new System.Drawing.Size(40, 18);
            this.linkLabel_StoreConsignProfitNote.TabIndex = 47;
            this.linkLabel_StoreConsignProfitNote.TabStop = true;
            this.linkLabel_StoreConsignProfitNote.Text = "Note!";
            this.linkLabel_StoreConsignProfitNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_StoreConsignProfitNote_LinkClicked);
            // 
            // linkLabel_RetailProfitNote
            // 
            this.linkLabel_RetailProfitNote.AutoSize = true;
            this.linkLabel_RetailProfitNote.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.linkLabel_RetailProfitNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_RetailProfitNote.Location = new System.Drawing.Point(317, 85);
            this.linkLabel_RetailProfitNote.Name = "linkLabel_RetailProfitNote";
            this.linkLabel_RetailProfitNote.Size = new System.Drawing.Size(40, 18);
            this.linkLabel_RetailProfitNote.TabIndex = 48;
            this.linkLabel_RetailProfitNote.TabStop = true;
            this.linkLabel_RetailProfitNote.Text = "Note!";
            this.linkLabel_RetailProfitNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_StoreRetailProfitNote_LinkClicked);
            // 
            // linkLabel_SettlementFeesNote
            // 
            this.linkLabel_SettlementFeesNote.AutoSize = true;
            this.linkLabel_SettlementFeesNote.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.linkLabel_SettlementFeesNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_SettlementFeesNote.Location = new System.Drawing.Point(317, 159);
            this.linkLabel_SettlementFeesNote.Name = "linkLabel_SettlementFeesNote";
            this.linkLabel_SettlementFeesNote.Size = new System.Drawing.Size(40, 18);
            this.linkLabel_SettlementFeesNote.TabIndex = 49;
            this.linkLabel_SettlementFeesNote.TabStop = true;
            this.linkLabel_SettlementFeesNote.Text = "Note!";
            this.linkLabel_SettlementFeesNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_SettlementFeesNote_LinkClicked);
            // 
            // label_Donations
            // 
            this.label_Donations.AutoSize = true;
            this.label_Donations.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.label_Donations.Location = new System.Drawing.Point(23, 344);
            this.label_Donations.Name = "label_Donations";
            this.label_Donations.Size = new System.Drawing.Size(112, 18);
            this.label_Donations.TabIndex = 52;
            this.label_Donations.Text = "- Retail Donations";
            // 
            // txb_RetailDonations
            // 
            this.txb_RetailDonations.BackColor = System.Drawing.SystemColors.Info;
            this.txb_RetailDonations.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.txb_RetailDonations.Location = new System.Drawing.Point(151, 341);
            this.txb_RetailDonations.Name = "txb_RetailDonations";
            this.txb_RetailDonations.ReadOnly = true;
            this.txb_RetailDonations.Size = new System.Drawing.Size(160, 23);
            this.txb_RetailDonations.TabIndex = 50;
            this.txb_RetailDonations.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // linkLabel_RetailDonations
            // 
            this.linkLabel_RetailDonations.AutoSize = true;
            this.linkLabel_RetailDonations.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.linkLabel_RetailDonations.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_RetailDonations.Location = new System.Drawing.Point(317, 344);
            this.linkLabel_RetailDonations.Name = "linkLabel_RetailDonations";
            this.linkLabel_RetailDonations.Size = new System.Drawing.Size(40, 18);
            this.linkLabel_RetailDonations.TabIndex = 51;
            this.linkLabel_RetailDonations.TabStop = true;
            this.linkLabel_RetailDonations.Text = "Note!";
            this.linkLabel_RetailDonations.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ResaleDonations_LinkClicked);
            // 
            // label_CustomerCredit
            // 
            this.label_CustomerCredit.AutoSize = true;
            this.label_CustomerCredit.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.label_CustomerCredit.Location = new System.Drawing.Point(23, 307);
            this.label_CustomerCredit.Name = "label_CustomerCredit";
            this.label_CustomerCredit.Size = new System.Drawing.Size(113, 18);
            this.label_CustomerCredit.TabIndex = 55;
            this.label_CustomerCredit.Text = "- Customer Credit";
            // 
            // txb_CustmerCredit
            // 
            this.txb_CustmerCredit.BackColor = System.Drawing.SystemColors.Info;
            this.txb_CustmerCredit.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.txb_CustmerCredit.Location = new System.Drawing.Point(151, 304);
            this.txb_CustmerCredit.Name = "txb_CustmerCredit";
            this.txb_CustmerCredit.ReadOnly = true;
            this.txb_CustmerCredit.Size = new System.Drawing.Size(160, 23);
            this.txb_CustmerCredit.TabIndex = 53;
            this.txb_CustmerCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // linkLabel_CustomerCreditNote
            // 
            this.linkLabel_CustomerCreditNote.AutoSize = true;
            this.linkLabel_CustomerCreditNote.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.linkLabel_CustomerCreditNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_CustomerCreditNote.Location = new System.Drawing.Point(317, 307);
            this.linkLabel_CustomerCreditNote.Name = "linkLabel_CustomerCreditNote";
            this.linkLabel_CustomerCreditNote.Size = new System.Drawing.Size(40, 18);
            this.linkLabel_CustomerCreditNote.TabIndex = 54;
            this.linkLabel_CustomerCreditNote.TabStop = true;
            this.linkLabel_CustomerCreditNote.Text = "Note!";
            this.linkLabel_CustomerCreditNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_CustomerCreditNote_LinkClicked);
            // 
            // linkLabel_OnAccountConsignorBonusNote
            // 
            this.linkLabel_OnAccountConsignorBonusNote.AutoSize = true;
            this.linkLabel_OnAccountConsignorBonusNote.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.linkLabel_OnAccountConsignorBonusNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_OnAccountConsignorBonusNote.Location = new System.Drawing.Point(317, 196);
            this.linkLabel_OnAccountConsignorBonusNote.Name = "linkLabel_OnAccountConsignorBonusNote";
            this.linkLabel_OnAccountConsignorBonusNote.Size = new System.Drawing.Size(40, 18);
            this.linkLabel_OnAccountConsignorBonusNote.TabIndex = 58;
            this.linkLabel_OnAccountConsignorBonusNote.TabStop = true;
            this.linkLabel_OnAccountConsignorBonusNote.Text = "Note!";
            this.linkLabel_OnAccountConsignorBonusNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_OnAccountConsignorBonusNote_LinkClicked);
            // 
            // textBox_OnAccountConsignorBonus
            // 
            this.textBox_OnAccountConsignorBonus.BackColor = System.Drawing.SystemColors.Info;
            this.textBox_OnAccountConsignorBonus.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.textBox_OnAccountConsignorBonus.Location = new System.Drawing.Point(151, 193);
            this.textBox_OnAccountConsignorBonus.Name = "textBox_OnAccountConsignorBonus";
            this.textBox_OnAccountConsignorBonus.ReadOnly = true;
            this.textBox_OnAccountConsignorBonus.Size = new System.Drawing.Size(160, 23);
            this.textBox_OnAccountConsignorBonus.TabIndex = 56;
            this.textBox_OnAccountConsignorBonus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_OnAccountConsignorBonus
            // 
            this.label_OnAccountConsignorBonus.AutoSize = true;
            this.label_OnAccountConsignorBonus.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.label_OnAccountConsignorBonus.Location = new System.Drawing.Point(23, 196);
            this.label_OnAccountConsignorBonus.Name = "label_OnAccountConsignorBonus";
            this.label_OnAccountConsignorBonus.Size = new System.Drawing.Size(122, 18);
            this.label_OnAccountConsignorBonus.TabIndex = 57;
            this.label_OnAccountConsignorBonus.Text = "- On-Account Bonus";
            // 
            // NetProfit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 501);
            this.Controls.Add(this.linkLabel_OnAccountConsignorBonusNote);
            this.Controls.Add(this.textBox_OnAccountConsignorBonus);
            this.Controls.Add(this.label_OnAccountConsignorBonus);
            this.Controls.Add(this.label_CustomerCredit);
            this.Controls.Add(this.txb_CustmerCredit);
            this.Controls.Add(this.linkLabel_CustomerCreditNote);
            this.Controls.Add(this.label_Donations);
            this.Controls.Add(this.txb_RetailDonations);
            this.Controls.Add(this.linkLabel_RetailDonations);
            this.Controls.Add(this.linkLabel_SettlementFeesNote);
            this.Controls.Add(this.linkLabel_RetailProfitNote);
            this.Controls.Add(this.linkLabel_StoreConsignProfitNote);
            this.Controls.Add(this.label_GiftCards);
            this.Controls.Add(this.label_Coupons);
            this.Controls.Add(this.txb_StoreSettleFeesProfit);
            this.Controls.Add(this.label_SettlementFees);
            this.Controls.Add(this.txb_GiftCard);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.txb_StoreRetailProfit);
            this.Controls.Add(this.lb_RetailProfit);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.dateTimePickerStart);
            this.Controls.Add(this.btn_CalculateIncome);
            this.Controls.Add(this.lb_EndDate);
            this.Controls.Add(this.lb_StartDate);
            this.Controls.Add(this.txb_NetProfit);
            this.Controls.Add(this.label_TotalProfit);
            this.Controls.Add(this.txb_Coupons);
            this.Controls.Add(this.txb_StoreConsignProfit);
            this.Controls.Add(this.label_ConsignProfit);
            this.Controls.Add(this.linkLabel_GiftCertNote);
            this.Controls.Add(this.linkLabel_CouponsNote);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "NetProfit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Net Profit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
