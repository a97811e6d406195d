/*
 * Prints or previews sheets of item labels from a selected-items table that the caller supplies,
 * in one of two label sizes chosen by tab and one of several layouts chosen by radio button. On
 * load it adds a barcode image column and restores margins and layout defaults from the local
 * options XML file; on close it writes them back to the same nodes. Both Print and View/Export get
 * their data from StartPosition_QuantityEach, which pads blank rows for the start position, stores
 * barcode metafiles in the source rows and repeats each item by the chosen quantity. Print renders
 * an embedded RDLC report to one EMF memory stream per page through CreateStream, sends those
 * pages to the configured printer through Print and PrintPage, then marks each item's price tag as
 * printed in SQL Server. View/Export shows the same report in the docked viewer instead, and
 * closing the form while the viewer is up only dismisses the viewer.
 */
namespace ConsignmentTill
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using Microsoft.Reporting.WinForms;
    using BarcodeNETWorkShop;
    using BarcodeNETWorkShop.Core;

    /// <summary>
    /// Label sheet dialog. The print path shares m_streams and m_currentPageIndex across Render,
    /// Print and PrintPage, so each print job has to replace the stream list before rendering and
    /// reset the index before printing.
    /// </summary>
    public class SheetLabelPrint : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must be assigned before the form loads. The code here reads its ItemID, ItemSKU,
        /// ItemQuantity and LastQuantityAdded columns, and OnFormLoad adds a Barcode column to it,
        /// so the table must not already contain a column with that name.
        /// </summary>
        public DataTable myDT_SelectedItems; 
        /// <summary>
        /// Index in m_streams of the next page PrintPage draws. Print sets it to zero and each
        /// PrintPage call advances it by one.
        /// </summary>
        private int m_currentPageIndex;
        /// <summary>
        /// One stream per rendered page, added in order by CreateStream during LocalReport.Render.
        /// Each print branch replaces this list before it renders.
        /// </summary>
        private IList<Stream> m_streams;

        /// <summary>
        /// Single barcode generator that is reconfigured and reused for every selected row in
        /// StartPosition_QuantityEach.
        /// </summary>
        BarcodeNETWindows barcodeNETWindows1 = new BarcodeNETWindows();
        private RadioButton radioButton_30LabelsBarcodeOnly;
        private RadioButton radioButton_30LabelsPriceBarcode;
        private Button btn_PrintBarcodeLabels;
        private Label lb_StartPositionBarcode;
        private Button btn_ViewExportBarcodeLabels;
        private NumericUpDown numericUpDown_PriceLabelStartPosition;
        private Label label8;
        private Label label9;
        private NumericUpDown numericUpDown_30LabelsMarginLeft;
        private NumericUpDown numericUpDown_30LabelsMarginTop;
        private GroupBox groupBox2;
        private RadioButton radioButton_NewlyAdded;
        private RadioButton radioButton_Replacement;
        private RadioButton radioButton_StockOnHand;
        private NumericUpDown numericUpDown_Replacement;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private RadioButton radioButton_30LabelsPriceNoBarcode;
        private TabControl tabControl1;
        private TabPage tabPage_30Labels;
        private TabPage tabPage_80Labels;
        private RadioButton radioButton_80LabelsPriceWrap;
        private Label label1;
        private NumericUpDown numericUpDown_80LabelsMarginLeft;
        private Label label2;
        private NumericUpDown numericUpDown_80LabelsMarginTop;
        private RadioButton radioButton_80LabelsPrice;
        private System.ComponentModel.Container components = null;

        public SheetLabelPrint()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Uses the main form's shared colour so this dialog matches the rest of the program.
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Runs once when the form is shown. Every option is read inside one try block, so an
        /// exception (a missing file, a missing node giving a null reference, or a value outside a
        /// control's range) stops later settings from applying. Settings applied before the failure
        /// stay in place, the rest keep their designer defaults, and the error is shown in a
        /// message box.
        /// </summary>
        private void OnFormLoad(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            //Import Barcode into Metafile Image and save to Db to isolate from RDLC.
            myDT_SelectedItems.Columns.Add("Barcode", typeof(byte[]));

            // Each barcode encodes the item's SKU text in this symbology, and the setting applies
            // to every row generated later.
            barcodeNETWindows1.BarcodeType = BARCODE_TYPE.CODE39_EXTENDED;
            barcodeNETWindows1.BARCODENET_LICENSE_CODE = "[Please enter your license code here.]";
            barcodeNETWindows1.BARCODENET_LICENSE_TITLE = "[Please enter your license title here.]";

            try
            {
                XmlDocument myXmlDocument = new XmlDocument();
                myXmlDocument.Load(Form1.localOptionsFile);

                // XPath lookups return null when a node is absent. The next uses of InnerText
                // would then throw and send control to the catch below.
                XmlNode xmlnode_Labels30TypeDefault = myXmlDocument.SelectSingleNode("/NewDataSet/Options/Labels30TypeDefault");
                XmlNode xmlnode_Labels30MarginTop = myXmlDocument.SelectSingleNode("/NewDataSet/Options/Labels30MarginTop");
                XmlNode xmlnode_Labels30MarginLeft = myXmlDocument.SelectSingleNode("/NewDataSet/Options/Labels30MarginLeft");
                XmlNode xmlnode_Labels80TypeDefault = myXmlDocument.SelectSingleNode("/NewDataSet/Options/Labels80TypeDefault");
                XmlNode xmlnode_Labels80MarginTop = myXmlDocument.SelectSingleNode("/NewDataSet/Options/Labels80MarginTop");
                XmlNode xmlnode_Labels80MarginLeft = myXmlDocument.SelectSingleNode("/NewDataSet/Options/Labels80MarginLeft");

                // A NumericUpDown rejects values outside its Minimum and Maximum (0 to 10 inches
                // for top, 0 to 8 for left), so an out-of-range stored margin throws here. The XML
                // text is parsed with the current culture.
                this.numericUpDown_30LabelsMarginTop.Value = Convert.ToDecimal(xmlnode_Labels30MarginTop.InnerText);
                this.numericUpDown_30LabelsMarginLeft.Value = Convert.ToDecimal(xmlnode_Labels30MarginLeft.InnerText);

                this.numericUpDown_80LabelsMarginTop.Value = Convert.ToDecimal(xmlnode_Labels80MarginTop.InnerText);
                this.numericUpDown_80LabelsMarginLeft.Value = Convert.ToDecimal(xmlnode_Labels80MarginLeft.InnerText);

                // These codes match the ones FormClosing writes. Any other value leaves the
                // designer default, price label with barcode, selected.
                switch (xmlnode_Labels30TypeDefault.InnerText)
                {
                    case "1":
                        this.radioButton_30LabelsBarcodeOnly.Checked = true;
                        break;
                    case "2":
                        this.radioButton_30LabelsPriceBarcode.Checked = true;
                        break;
                    case "3":
                        this.radioButton_30LabelsPriceNoBarcode.Checked = true;
                        break;
                }

                // Same mapping for the small-label tab. An unknown code leaves "Small Price label"
                // checked, as set in the designer.
                switch (xmlnode_Labels80TypeDefault.InnerText)
                {
                    case "1":
                        this.radioButton_80LabelsPrice.Checked = true;
                        break;
                    case "2":
                        this.radioButton_80LabelsPriceWrap.Checked = true;
                        break;
                }

                myXmlDocument = null;
            }
            catch (Exception myError)
            {
                MessageBox.Show(myError.Message);
            }
            // The cursor is restored on both the success and the error path because the catch does
            // not return.
            this.Cursor = System.Windows.Forms.Cursors.Default;
            reportViewer1.RefreshReport();
        }

        // Create DataTable with items with quantity for each. 
        // To be passed to Report Model (RDLC) as Datasource.
        // Update: also accepting differing volumes of: Stock On Hand, Newely Added, Replacement.
        private System.Data.DataTable StartPosition_QuantityEach()
        {
            System.Data.DataTable myDT_Temp = new System.Data.DataTable();

            //Copy structure of DataTable with selected items.
            myDT_Temp = myDT_SelectedItems.Clone();
            myDT_Temp.PrimaryKey = null;    //ItemID's will be duplicates when inserted, must not contain PrimaryKey.

            myDT_Temp.Columns.Remove("ItemID");   //Duplicates not relevent.

            //Fill any booked in labels.
            int myStartPosition = Convert.ToInt16(numericUpDown_PriceLabelStartPosition.Value);
            // Converts the 1-based sheet position into a count of blank labels to skip. For
            // example, position 3 gives 2 empty rows, so the first item lands on the third label.
            myStartPosition += -1;
            // Blank rows have every field null, so the report draws empty labels over positions
            // already used on a part-printed sheet.
            for (int myCounter = 0; myCounter < myStartPosition; myCounter++)
            {
                DataRow myDR_New = myDT_Temp.NewRow();
                myDT_Temp.Rows.Add(myDR_New);
            }


            //Copy rows with Stock On Hand quantity number.
            //Have to do manually - copying, then changing quantity won't work with referencing.
            for (int myCounter_SelectItems = 0; myCounter_SelectItems < myDT_SelectedItems.Rows.Count; myCounter_SelectItems++)
            {
                // This reads the 30-label "no barcode" option even when the small-label tab is
                // active. Barcodes are therefore generated for every non-deleted row unless that
                // option is checked. The image is written into the source row before ImportRow
                // below, so each copy carries it.
                if (radioButton_30LabelsPriceNoBarcode.Checked == false && myDT_SelectedItems.Rows[myCounter_SelectItems].RowState != DataRowState.Deleted)
                {
                    //Margin must be zero to render to Image Window's Default: 20,10,20,10
                    Padding myPadding = barcodeNETWindows1.BarcodeMargins;
                    myPadding.Top = 0;
                    myPadding.Bottom = 0;
                    myPadding.Right = 0;
                    myPadding.Left = 0;
                    barcodeNETWindows1.BarcodeMargins = myPadding;

                    barcodeNETWindows1.ShowBarcodeText = true;
                    barcodeNETWindows1.BarcodeText = myDT_SelectedItems.Rows[myCounter_SelectItems]["ItemSKU"].ToString();
                    // Stored in the Barcode column added at load. Writing to the row also marks it
                    // modified in the selected-items table.
                    myDT_SelectedItems.Rows[myCounter_SelectItems]["Barcode"] = barcodeNETWindows1.GetBarcodeBitmap(FILE_FORMAT.METAFILE);
                }

                //Import multiple rows depending on datatable row['ItemQuantity'] value.
                //Need manual copy (not including primary key, assumes- changed row then by copying causing problems.
                DataRow myDR_Current = myDT_SelectedItems.Rows[myCounter_SelectItems];
                // Deleted rows cannot be read, so they get neither a barcode nor any copies.
                if (myDR_Current.RowState != DataRowState.Deleted)
                {
                    int myQuantity = 0;
                    // Only one quantity source applies. Stock-on-hand uses ItemQuantity, Newly
                    // Added uses LastQuantityAdded with null treated as 0, and otherwise the
                    // Replacement count (1 to 99) applies to every item. A quantity of zero or
                    // less adds no rows for that item.
                    if (radioButton_StockOnHand.Checked == true)
                    {
                        myQuantity = Convert.ToInt16(myDR_Current["ItemQuantity"]);
                    }
                    else if (radioButton_NewlyAdded.Checked == true)
                    {
                        myQuantity = myDR_Current["LastQuantityAdded"] != System.DBNull.Value ? Convert.ToInt16(myDR_Current["LastQuantityAdded"]) : 0;
                    }
                    else
                    {
                        myQuantity = (int)this.numericUpDown_Replacement.Value;
                    }
                    // For example, with stock-on-hand, item A with quantity 2 and item B with
                    // quantity 1 after 2 blank rows gives 5 rows in all: blank, blank, A, A, B.
                    for (int myCounter2 = 0; myCounter2 < myQuantity; myCounter2++)
                    {
                        // ImportRow copies values into columns with matching names. ItemID is
                        // absent from the copy table, so it is dropped, and the Barcode bytes come
                        // across.
                        myDT_Temp.ImportRow(myDR_Current);
                    }
                }
            }
            return myDT_Temp;
        }

        /// <summary>
        /// Prints the labels for the active tab and layout, then marks the items as printed. If
        /// rendering or printing fails, the method returns before the database update, so no item
        /// is marked.
        /// </summary>
        private void btn_PrintLabels_Click(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            //Code BARCODE label - production can print to either image, mht or directly to the printer.
            //ReportBook http://msdn.microsoft.com/en-us/library/system.drawing.printing.printdocument.aspx
            if (tabControl1.SelectedTab == tabPage_30Labels)
            {
                // Output as EMF. Set the output image's dpi to specify physical size.                
                // Media Printing Types
                // HardMargin are for system defined margins.
                string myDeviceInfo = "<DeviceInfo>" +
                    "<OutputFormat>EMF</OutputFormat>" +
                    "<MarginTop>" + numericUpDown_30LabelsMarginTop.Value + "in</MarginTop>" +
                    "<MarginBottom>" + (0.1M - numericUpDown_30LabelsMarginTop.Value) + "in</MarginBottom>" +
                    "<MarginLeft>" + numericUpDown_30LabelsMarginLeft.Value + "in</MarginLeft>" +
                    "<MarginRight>" + (0.35M - numericUpDown_30LabelsMarginLeft.Value) + "in</MarginRight>" +
                    "</DeviceInfo>";
                // Each branch loads its embedded RDLC, binds the "Items" data source, renders to a
                // fresh stream list, rewinds the streams and prints. Rendering must come before
                // Print, which throws when m_streams is empty.
                try
                {
                    if (radioButton_30LabelsBarcodeOnly.Checked == true)
                    {
                        LocalReport myReport = new LocalReport();
                        myReport.ReportEmbeddedResource = @"ConsignmentTill.Reports.30LabelsBarcode.rdlc";
                        myReport.DataSources.Add(new ReportDataSource("Items", StartPosition_QuantityEach()));
                        m_streams = new List<Stream>();
                        // Render warnings are collected but not inspected.
                        Warning[] myWarnings;
                        myReport.Render("Image", myDeviceInfo, CreateStream, out myWarnings);
                        // Rendering leaves each stream positioned at its end. Rewinding lets
                        // PrintPage construct each Metafile from the first byte.
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        Print();
                    }
                    else if (radioButton_30LabelsPriceBarcode.Checked == true)
                    {
                        LocalReport myReport = new LocalReport();
                        myReport.ReportEmbeddedResource = @"ConsignmentTill.Reports.30LabelsPriceBarcode.rdlc";
                        myReport.DataSources.Add(new ReportDataSource("Items", StartPosition_QuantityEach()));
                        // Only the price layouts take this parameter. Its value comes from the
                        // first row of the shared options table.
                        myReport.SetParameters(new ReportParameter("Category3Title", Form1.myDT_Options.Rows[0]["Category3Title"].ToString()));
                        m_streams = new List<Stream>();
                        Warning[] myWarnings;
                        myReport.Render("Image", myDeviceInfo, CreateStream, out myWarnings);
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        Print();
                    }
                    else
                    {
                        LocalReport myReport = new LocalReport();
                        myReport.ReportEmbeddedResource = @"ConsignmentTill.Reports.30LabelsPrice.rdlc";
                        myReport.DataSources.Add(new ReportDataSource("Items", StartPosition_QuantityEach()));
                        myReport.SetParameters(new ReportParameter("Category3Title", Form1.myDT_Options.Rows[0]["Category3Title"].ToString()));
                        m_streams = new List<Stream>();
                        Warning[] myWarnings;
                        myReport.Render("Image", myDeviceInfo, CreateStream, out myWarnings);
                        foreach (Stream stream in m_streams)
                            stream.Position = 0;
                        Print();
                    }
                }
                catch (Exception myError)
                {
                    // The cursor is restored here because the early return skips the reset at the
                    // end of the method.
                    MessageBox.Show(myError.Message);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
            }
            else
            {
                // Output as EMF. Set the output image's dpi to specify physical size.                
                string myDeviceInfo = "<DeviceInfo>" +
                    "<OutputFormat>EMF</OutputFormat>" +
                    "<MarginTop>" + numericUpDown_80LabelsMarginTop.Value + "in</MarginTop>" +
                    "<MarginBottom>" + (0.1M - numericUpDown_80LabelsMarginTop.Value) + "in</MarginBottom>" +
                    "<MarginLeft>" + numericUpDown_80LabelsMarginLeft.Value + "in</MarginLeft>" +
                    "<MarginRight>" + (0.5625M - numericUpDown_80LabelsMarginLeft.Value) + "in</MarginRight>" +
                    "</DeviceInfo>";
                // On this tab, if neither layout is checked nothing is rendered or printed, but
                // the database update below still runs.
                try
                {
                if (radioButton_80LabelsPrice.Checked == true)
                {
                    LocalReport myReport = new LocalReport();
                    myReport.ReportEmbeddedResource = @"ConsignmentTill.Reports.80LabelsPrice.rdlc";
                    myReport.DataSources.Add(new ReportDataSource("Items", StartPosition_QuantityEach()));
                    myReport.SetParameters(new ReportParameter("Category3Title", Form1.myDT_Options.Rows[0]["Category3Title"].ToString()));
                    m_streams = new List<Stream>();
                    Warning[] myWarnings;
                    myReport.Render("Image", myDeviceInfo, CreateStream, out myWarnings);
                    foreach (Stream stream in m_streams)
                        stream.Position = 0;
                    Print();
                }
                else if (radioButton_80LabelsPriceWrap.Checked == true)
                {
                    LocalReport myReport = new LocalReport();
                    myReport.ReportEmbeddedResource = @"ConsignmentTill.Reports.80LabelsPriceWrap.rdlc";
                    myReport.DataSources.Add(new ReportDataSource("Items", StartPosition_QuantityEach()));
                    myReport.SetParameters(new ReportParameter("Category3Title", Form1.myDT_Options.Rows[0]["Category3Title"].ToString()));
                    m_streams = new List<Stream>();
                    Warning[] myWarnings;
                    myReport.Render("Image", myDeviceInfo, CreateStream, out myWarnings);
                    foreach (Stream stream in m_streams)
                        stream.Position = 0;
                    Print();
                }
                }
                catch (Exception myError)
                {
                    MessageBox.Show(myError.Message);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
            }

            // Update Db that price tag(s) have printed.
            #region Db->Items->SetTags Printed->TRUE
            try
            {
                // Runs only after printing succeeded. There is one parameterized UPDATE per
                // non-deleted selected row, whatever label quantity was printed for it. Commands
                // run without a transaction, so a failure part way leaves the earlier rows already
                // marked.
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    myConnection.Open();
                    for (int myCounter = 0; myCounter < myDT_SelectedItems.Rows.Count; myCounter++)
                    {
                        DataRow myDR_Current = myDT_SelectedItems.Rows[myCounter];
                        if (myDR_Current.RowState != DataRowState.Deleted)
                        {
                            SqlCommand myCommand = new SqlCommand("UPDATE Items SET PriceTagPrinted=1 WHERE (ItemID = @ItemID)", myConnection);
                            // ItemID is read from the selected-items table, which still has that
                            // column, unlike the copy table sent to the report.
                            myCommand.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = myDR_Current["ItemID"];
                            myCommand.ExecuteNonQuery();
                        }
                    }
                    myConnection.Close();
                }
            }
            catch (Exception myError)
            {
                MessageBox.Show(myError.Message, "Error!");
            }
            #endregion
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        #region ViewExportLabels  +  MemomryStream/PrintDialog methods
        /// <summary>
        /// Shows the chosen report in the docked viewer instead of printing. It does not update the
        /// database, so previewed items are not marked as printed.
        /// </summary>
        private void btn_ViewExportLabels_Click(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Reset clears the viewer before the report definition and data source are set again
            // below.
            reportViewer1.Reset();
            // The viewer is docked to fill the form, so bringing it to the front and maximizing
            // the window covers the option controls until FormClosing hides it again.
            reportViewer1.BringToFront();
            reportViewer1.Visible = true;
            this.WindowState = FormWindowState.Maximized;
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);

            // PageSettings margins are in hundredths of an inch. Inch values are multiplied by 100
            // and truncated, so 0.25 becomes 25.
            System.Drawing.Printing.PageSettings myPageSettings = new PageSettings();

            if (tabControl1.SelectedTab == tabPage_30Labels)
            {
                myPageSettings.Margins.Top = (int)(this.numericUpDown_30LabelsMarginTop.Value * 100);
                myPageSettings.Margins.Left = (int)(this.numericUpDown_30LabelsMarginLeft.Value * 100);
                // The same complement rule as the print path: right is 35 minus left and bottom is
                // 10 minus top, in hundredths. For example, left 0.15 and top 0.05 give right 20
                // and bottom 5.
                myPageSettings.Margins.Right = (int)((0.35M - this.numericUpDown_30LabelsMarginLeft.Value) * 100);
                myPageSettings.Margins.Bottom = (int)((0.1M - this.numericUpDown_30LabelsMarginTop.Value) * 100);
                reportViewer1.SetPageSettings(myPageSettings);
                // Unlike the print path, every layout here is matched explicitly, so with no
                // option checked the viewer stays empty.
                if (this.radioButton_30LabelsBarcodeOnly.Checked == true)
                {
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = @"ConsignmentTill.Reports.30LabelsBarcode.rdlc";
                    this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Items", StartPosition_QuantityEach()));
                    this.reportViewer1.RefreshReport();
                }
                else if (this.radioButton_30LabelsPriceBarcode.Checked == true)
                {
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = @"ConsignmentTill.Reports.30LabelsPriceBarcode.rdlc";
                    this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Items", StartPosition_QuantityEach()));
                    this.reportViewer1.LocalReport.SetParameters(new ReportParameter("Category3Title", Form1.myDT_Options.Rows[0]["Category3Title"].ToString()));
                    this.reportViewer1.RefreshReport();
                }
                else if (this.radioButton_30LabelsPriceNoBarcode.Checked == true)
                {
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = @"ConsignmentTill.Reports.30LabelsPrice.rdlc";
                    this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Items", StartPosition_QuantityEach()));
                    this.reportViewer1.LocalReport.SetParameters(new ReportParameter("Category3Title", Form1.myDT_Options.Rows[0]["Category3Title"].ToString()));
                    this.reportViewer1.RefreshReport();
                }
            }
            else
            {
                myPageSettings.Margins.Top = (int)(this.numericUpDown_80LabelsMarginTop.Value * 100);
                myPageSettings.Margins.Left = (int)(this.numericUpDown_80LabelsMarginLeft.Value * 100);
                // The small-label sheet uses 0.5625 inch for left plus right. For example, left
                // 0.25 gives right 31 after truncating 31.25.
                myPageSettings.Margins.Right = (int)((0.5625M - this.numericUpDown_80LabelsMarginLeft.Value) * 100);
                myPageSettings.Margins.Bottom = (int)((0.1M - this.numericUpDown_80LabelsMarginTop.Value) * 100);
                reportViewer1.SetPageSettings(myPageSettings);
                if (this.radioButton_80LabelsPrice.Checked == true)
                {
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = @"ConsignmentTill.Reports.80LabelsPrice.rdlc";
                    this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Items", StartPosition_QuantityEach()));
                    this.reportViewer1.LocalReport.SetParameters(new ReportParameter("Category3Title", Form1.myDT_Options.Rows[0]["Category3Title"].ToString()));
                    this.reportViewer1.RefreshReport();
                }
                else if (this.radioButton_80LabelsPriceWrap.Checked == true)
                {
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = @"ConsignmentTill.Reports.80LabelsPriceWrap.rdlc";
                    this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Items", StartPosition_QuantityEach()));
                    this.reportViewer1.LocalReport.SetParameters(new ReportParameter("Category3Title", Form1.myDT_Options.Rows[0]["Category3Title"].ToString()));
                    this.reportViewer1.RefreshReport();
                }
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        // Routine to provide to the report renderer, in order to
        // save an image for each page of the report.
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }

        /// <summary>
        /// PrintPage handler. It draws the metafile at m_currentPageIndex and tells the print job
        /// whether more pages remain.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // This needs the stream rewound to position 0, which each print branch does after
            // rendering.
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);

            // Let's Adjust the rectangle that we draw on to add some post-print margins around the page.
            System.Drawing.Rectangle pageBounds = new System.Drawing.Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageBounds.Width,
                ev.PageBounds.Height);

            //Make the Windows Form Background White before adding
            ev.Graphics.FillRectangle(Brushes.White, pageBounds);
            // The white fill under the image fills any part of the page area the metafile leaves
            // undrawn.
            ev.Graphics.DrawImage(pageImage, pageBounds);

            m_currentPageIndex++;
            // Printing stops once every stream has been drawn. For example, 3 rendered pages
            // produce 3 PrintPage calls, with the index ending at 3.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }

        /// <summary>
        /// Sends the rendered pages to the printer. The caller must have filled and rewound
        /// m_streams first.
        /// </summary>
        private void Print()
        {
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");
            // Set Landscape & Pagesize in RDLC.  
            PrintDocument printDoc = new PrintDocument();
            // This validity check runs before PrinterName is set below, so it tests the default
            // printer, not the one named in the options.
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            else
            {
                // The handler is attached to a new PrintDocument each time, so repeated prints do
                // not stack handlers.
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                // Resetting before Print makes each job start at the first page of the current
                // stream list.
                m_currentPageIndex = 0;
                // The target printer name is taken from the first row of the shared options table.
                printDoc.PrinterSettings.PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString();
                printDoc.PrinterSettings.Copies = 1;
                // Print raises PrintPage once per page until HasMorePages is false.
                printDoc.Print();
            }
        }

        /// <summary>
        /// Closing has two modes. While the viewer is visible the close is cancelled and the form
        /// returns to its options view; otherwise the current settings are saved to the options
        /// file and the form closes.
        /// </summary>
        private void ReportSheetLabelsTags_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.reportViewer1.Visible == true)
            {
                // Cancelling keeps the form open, so a user closing the preview returns to the
                // option controls.
                e.Cancel = true;
                // The data sources are cleared so the next View/Export binds only the newly built
                // table.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.Visible = false;
                this.reportViewer1.SendToBack();
                this.WindowState = FormWindowState.Normal;
            }
            else
            {
                //Save settings to local xml settings file.
                try
                {
                    // Modify Xml File
                    XmlDocument myXmlDocument = new XmlDocument();
                    myXmlDocument.Load(Form1.localOptionsFile);

                    XmlNode xmlnode_Labels30TypeDefault = myXmlDocument.SelectSingleNode("/NewDataSet/Options/Labels30TypeDefault");
                    XmlNode xmlnode_Labels30MarginTop = myXmlDocument.SelectSingleNode("/NewDataSet/Options/Labels30MarginTop");
                    XmlNode xmlnode_Labels30MarginLeft = myXmlDocument.SelectSingleNode("/NewDataSet/Options/Labels30MarginLeft");
                    XmlNode xmlnode_Labels80TypeDefault = myXmlDocument.SelectSingleNode("/NewDataSet/Options/Labels80TypeDefault");
                    XmlNode xmlnode_Labels80MarginTop = myXmlDocument.SelectSingleNode("/NewDataSet/Options/Labels80MarginTop");
                    XmlNode xmlnode_Labels80MarginLeft = myXmlDocument.SelectSingleNode("/NewDataSet/Options/Labels80MarginLeft");


                    // Decimal values are written with the current culture, matching the
                    // Convert.ToDecimal parse in OnFormLoad.
                    xmlnode_Labels30MarginTop.InnerText = numericUpDown_30LabelsMarginTop.Value.ToString();
                    xmlnode_Labels30MarginLeft.InnerText = numericUpDown_30LabelsMarginLeft.Value.ToString();
                    xmlnode_Labels80MarginTop.InnerText = numericUpDown_80LabelsMarginTop.Value.ToString();
                    xmlnode_Labels80MarginLeft.InnerText = numericUpDown_80LabelsMarginLeft.Value.ToString();

                    // Writes the same 1, 2 and 3 codes that OnFormLoad maps back to radio buttons.
                    if (this.radioButton_30LabelsBarcodeOnly.Checked == true)
                        xmlnode_Labels30TypeDefault.InnerText = "1";
                    else if (this.radioButton_30LabelsPriceBarcode.Checked == true)
                        xmlnode_Labels30TypeDefault.InnerText = "2";
                    else if (this.radioButton_30LabelsPriceNoBarcode.Checked == true)
                        xmlnode_Labels30TypeDefault.InnerText = "3";

                    if (this.radioButton_80LabelsPrice.Checked == true)
                        xmlnode_Labels80TypeDefault.InnerText = "1";
                    else if (this.radioButton_80LabelsPriceWrap.Checked == true)
                        xmlnode_Labels80TypeDefault.InnerText = "2";                    

                    // Save only runs when the document has content. A save error is shown in a
                    // message box, but the close is not cancelled.
                    if (myXmlDocument.HasChildNodes)
                    {
                        myXmlDocument.Save(Form1.localOptionsFile);
                    }
                }
                catch (Exception myError)
                {
                    MessageBox.Show(myError.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SheetLabelPrint));
            this.radioButton_30LabelsBarcodeOnly = new System.Windows.Forms.RadioButton();
            this.radioButton_30LabelsPriceBarcode = new System.Windows.Forms.RadioButton();
            this.btn_PrintBarcodeLabels = new System.Windows.Forms.Button();
            this.lb_StartPositionBarcode = new System.Windows.Forms.Label();
            this.btn_ViewExportBarcodeLabels = new System.Windows.Forms.Button();
            this.numericUpDown_PriceLabelStartPosition = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_30LabelsMarginLeft = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_30LabelsMarginTop = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Replacement = new System.Windows.Forms.NumericUpDown();
            this.radioButton_NewlyAdded = new System.Windows.Forms.RadioButton();
            this.radioButton_Replacement = new System.Windows.Forms.RadioButton();
            this.radioButton_StockOnHand = new System.Windows.Forms.RadioButton();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.radioButton_30LabelsPriceNoBarcode = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_30Labels = new System.Windows.Forms.TabPage();
            this.tabPage_80Labels = new System.Windows.Forms.TabPage();
            this.radioButton_80LabelsPriceWrap = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_80LabelsMarginLeft = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_80LabelsMarginTop = new System.Windows.Forms.NumericUpDown();
            this.radioButton_80LabelsPrice = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PriceLabelStartPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_30LabelsMarginLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_30LabelsMarginTop)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Replacement)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage_30Labels.SuspendLayout();
            this.tabPage_80Labels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_80LabelsMarginLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_80LabelsMarginTop)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButton_30LabelsBarcodeOnly
            // 
            this.radioButton_30LabelsBarcodeOnly.AutoSize = true;
            this.radioButton_30LabelsBarcodeOnly.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_30LabelsBarcodeOnly.Location = new System.Drawing.Point(39, 14);
            this.radioButton_30LabelsBarcodeOnly.Name = "radioButton_30LabelsBarcodeOnly";
            this.radioButton_30LabelsBarcodeOnly.Size = new System.Drawing.Size(144, 20);
            this.radioButton_30LabelsBarcodeOnly.TabIndex = 2;
            this.radioButton_30LabelsBarcodeOnly.Text = "Label with barcode only";
            this.radioButton_30LabelsBarcodeOnly.UseVisualStyleBackColor = true;
            // 
            // radioButton_30LabelsPriceBarcode
            // 
            this.radioButton_30LabelsPriceBarcode.AutoSize = true;
            this.radioButton_30LabelsPriceBarcode.Checked = true;
            this.radioButton_30LabelsPriceBarcode.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_30LabelsPriceBarcode.Location = new System.Drawing.Point(39, 37);
            this.radioButton_30LabelsPriceBarcode.Name = "radioButton_30LabelsPriceBarcode";
            this.radioButton_30LabelsPriceBarcode.Size = new System.Drawing.Size(146, 20);
            this.radioButton_30LabelsPriceBarcode.TabIndex = 3;
            this.radioButton_30LabelsPriceBarcode.TabStop = true;
            this.radioButton_30LabelsPriceBarcode.Text = "Price label with barcode";
            this.radioButton_30LabelsPriceBarcode.UseVisualStyleBackColor = true;
            // 
            // btn_PrintBarcodeLabels
            // 
            this.btn_PrintBarcodeLabels.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_PrintBarcodeLabels.Location = new System.Drawing.Point(25, 357);
            this.btn_PrintBarcodeLabels.Name = "btn_PrintBarcodeLabels";
            this.btn_PrintBarcodeLabels.Size = new System.Drawing.Size(92, 26);
            this.btn_PrintBarcodeLabels.TabIndex = 5;
            this.btn_PrintBarcodeLabels.Text = "Print";
            this.btn_PrintBarcodeLabels.UseVisualStyleBackColor = true;
            this.btn_PrintBarcodeLabels.Click += new System.EventHandler(this.btn_PrintLabels_Click);
            // 
            // lb_StartPositionBarcode
            // 
            this.lb_StartPositionBarcode.AutoSize = true;
            this.lb_StartPositionBarcode.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_StartPositionBarcode.Location = new System.Drawing.Point(26, 121);
            this.lb_StartPositionBarcode.Name = "lb_StartPositionBarcode";
            this.lb_StartPositionBarcode.Size = new System.Drawing.Size(134, 16);
            this.lb_StartPositionBarcode.TabIndex = 16;
            this.lb_StartPositionBarcode.Text = "Start printing at position";
            // 
            // btn_ViewExportBarcodeLabels
            // 
            this.btn_ViewExportBarcodeLabels.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_ViewExportBarcodeLabels.Location = new System.Drawing.Point(141, 357);
            this.btn_ViewExportBarcodeLabels.Name = "btn_ViewExportBarcodeLabels";
            this.btn_ViewExportBarcodeLabels.Size = new System.Drawing.Size(92, 26);
            this.btn_ViewExportBarcodeLabels.TabIndex = 6;
            this.btn_ViewExportBarcodeLabels.Text = "View/Export";
            this.btn_ViewExportBarcodeLabels.UseVisualStyleBackColor = true;
            this.btn_ViewExportBarcodeLabels.Click += new System.EventHandler(this.btn_ViewExportLabels_Click);
            // 
            // numericUpDown_PriceLabelStartPosition
            // 
            this.numericUpDown_PriceLabelStartPosition.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_PriceLabelStartPosition.Location = new System.Drawing.Point(166, 119);
            this.numericUpDown_PriceLabelStartPosition.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown_PriceLabelStartPosition.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_PriceLabelStartPosition.Name = "numericUpDown_PriceLabelStartPosition";
            this.numericUpDown_PriceLabelStartPosition.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_PriceLabelStartPosition.TabIndex = 4;
            this.numericUpDown_PriceLabelStartPosition.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_30LabelsMarginLeft
            // 
            this.numericUpDown_30LabelsMarginLeft.DecimalPlaces = 2;
            this.numericUpDown_30LabelsMarginLeft.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_30LabelsMarginLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_30LabelsMarginLeft.Location = new System.Drawing.Point(113, 116);
            this.numericUpDown_30LabelsMarginLeft.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDown_30LabelsMarginLeft.Name = "numericUpDown_30LabelsMarginLeft";
            this.numericUpDown_30LabelsMarginLeft.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_30LabelsMarginLeft.TabIndex = 1;
            // 
            // numericUpDown_30LabelsMarginTop
            // 
            this.numericUpDown_30LabelsMarginTop.DecimalPlaces = 2;
            this.numericUpDown_30LabelsMarginTop.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_30LabelsMarginTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_30LabelsMarginTop.Location = new System.Drawing.Point(113, 89);
            this.numericUpDown_30LabelsMarginTop.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_30LabelsMarginTop.Name = "numericUpDown_30LabelsMarginTop";
            this.numericUpDown_30LabelsMarginTop.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_30LabelsMarginTop.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label8.Location = new System.Drawing.Point(39, 118);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 16);
            this.label8.TabIndex = 91;
            this.label8.Text = "Left Margin";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label9.Location = new System.Drawing.Point(39, 91);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 16);
            this.label9.TabIndex = 90;
            this.label9.Text = "Top Margin";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numericUpDown_Replacement);
            this.groupBox2.Controls.Add(this.radioButton_NewlyAdded);
            this.groupBox2.Controls.Add(this.radioButton_Replacement);
            this.groupBox2.Controls.Add(this.radioButton_StockOnHand);
            this.groupBox2.Location = new System.Drawing.Point(14, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(232, 87);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Quantity";
            // 
            // numericUpDown_Replacement
            // 
            this.numericUpDown_Replacement.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_Replacement.Location = new System.Drawing.Point(141, 52);
            this.numericUpDown_Replacement.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown_Replacement.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Replacement.Name = "numericUpDown_Replacement";
            this.numericUpDown_Replacement.Size = new System.Drawing.Size(45, 20);
            this.numericUpDown_Replacement.TabIndex = 4;
            this.numericUpDown_Replacement.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // radioButton_NewlyAdded
            // 
            this.radioButton_NewlyAdded.AutoSize = true;
            this.radioButton_NewlyAdded.Location = new System.Drawing.Point(132, 24);
            this.radioButton_NewlyAdded.Name = "radioButton_NewlyAdded";
            this.radioButton_NewlyAdded.Size = new System.Drawing.Size(88, 17);
            this.radioButton_NewlyAdded.TabIndex = 2;
            this.radioButton_NewlyAdded.TabStop = true;
            this.radioButton_NewlyAdded.Text = "Newly Added";
            this.radioButton_NewlyAdded.UseVisualStyleBackColor = true;
            // 
            // radioButton_Replacement
            // 
            this.radioButton_Replacement.AutoSize = true;
            this.radioButton_Replacement.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_Replacement.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_Replacement.Location = new System.Drawing.Point(46, 52);
            this.radioButton_Replacement.Name = "radioButton_Replacement";
            this.radioButton_Replacement.Size = new System.Drawing.Size(89, 20);
            this.radioButton_Replacement.TabIndex = 1;
            this.radioButton_Replacement.Text = "Replacement";
            this.radioButton_Replacement.UseVisualStyleBackColor = true;
            // 
            // radioButton_StockOnHand
            // 
            this.radioButton_StockOnHand.AutoSize = true;
            this.radioButton_StockOnHand.Checked = true;
            this.radioButton_StockOnHand.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_StockOnHand.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_StockOnHand.Location = new System.Drawing.Point(13, 23);
            this.radioButton_StockOnHand.Name = "radioButton_StockOnHand";
            this.radioButton_StockOnHand.Size = new System.Drawing.Size(101, 20);
            this.radioButton_StockOnHand.TabIndex = 0;
            this.radioButton_StockOnHand.TabStop = true;
            this.radioButton_StockOnHand.Text = "Stock-On-Hand";
            this.radioButton_StockOnHand.UseVisualStyleBackColor = true;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ConsignmentTill.Reports.30LabelsBarcode.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(261, 400);
            this.reportViewer1.TabIndex = 7;
            this.reportViewer1.TabStop = false;
            this.reportViewer1.Visible = false;
            // 
            // radioButton_30LabelsPriceNoBarcode
            // 
            this.radioButton_30LabelsPriceNoBarcode.AutoSize = true;
            this.radioButton_30LabelsPriceNoBarcode.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_30LabelsPriceNoBarcode.Location = new System.Drawing.Point(39, 60);
            this.radioButton_30LabelsPriceNoBarcode.Name = "radioButton_30LabelsPriceNoBarcode";
            this.radioButton_30LabelsPriceNoBarcode.Size = new System.Drawing.Size(140, 20);
            this.radioButton_30LabelsPriceNoBarcode.TabIndex = 4;
            this.radioButton_30LabelsPriceNoBarcode.Text = "Price Label no barcode";
            this.radioButton_30LabelsPriceNoBarcode.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_30Labels);
            this.tabControl1.Controls.Add(this.tabPage_80Labels);
            this.tabControl1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(14, 159);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(20, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(232, 180);
            this.tabControl1.TabIndex = 94;
            // 
            // tabPage_30Labels
            // 
            this.tabPage_30Labels.Controls.Add(this.radioButton_30LabelsPriceNoBarcode);
            this.tabPage_30Labels.Controls.Add(this.radioButton_30LabelsBarcodeOnly);
            this.tabPage_30Labels.Controls.Add(this.label9);
            this.tabPage_30Labels.Controls.Add(this.numericUpDown_30LabelsMarginLeft);
            this.tabPage_30Labels.Controls.Add(this.label8);
            this.tabPage_30Labels.Controls.Add(this.numericUpDown_30LabelsMarginTop);
            this.tabPage_30Labels.Controls.Add(this.radioButton_30LabelsPriceBarcode);
            this.tabPage_30Labels.Location = new System.Drawing.Point(4, 25);
            this.tabPage_30Labels.Name = "tabPage_30Labels";
            this.tabPage_30Labels.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_30Labels.Size = new System.Drawing.Size(224, 151);
            this.tabPage_30Labels.TabIndex = 0;
            this.tabPage_30Labels.Text = "2 5/8 x 1\"";
            this.tabPage_30Labels.UseVisualStyleBackColor = true;
            // 
            // tabPage_80Labels
            // 
            this.tabPage_80Labels.Controls.Add(this.radioButton_80LabelsPriceWrap);
            this.tabPage_80Labels.Controls.Add(this.label1);
            this.tabPage_80Labels.Controls.Add(this.numericUpDown_80LabelsMarginLeft);
            this.tabPage_80Labels.Controls.Add(this.label2);
            this.tabPage_80Labels.Controls.Add(this.numericUpDown_80LabelsMarginTop);
            this.tabPage_80Labels.Controls.Add(this.radioButton_80LabelsPrice);
            this.tabPage_80Labels.Location = new System.Drawing.Point(4, 25);
            this.tabPage_80Labels.Name = "tabPage_80Labels";
            this.tabPage_80Labels.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_80Labels.Size = new System.Drawing.Size(224, 151);
            this.tabPage_80Labels.TabIndex = 1;
            this.tabPage_80Labels.Text = "1 3/4 x 1/2\"";
            this.tabPage_80Labels.UseVisualStyleBackColor = true;
            // 
            // radioButton_80LabelsPriceWrap
            // 
            this.radioButton_80LabelsPriceWrap.AutoSize = true;
            this.radioButton_80LabelsPriceWrap.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_80LabelsPriceWrap.Location = new System.Drawing.Point(40, 48);
            this.radioButton_80LabelsPriceWrap.Name = "radioButton_80LabelsPriceWrap";
            this.radioButton_80LabelsPriceWrap.Size = new System.Drawing.Size(137, 20);
            this.radioButton_80LabelsPriceWrap.TabIndex = 96;
            this.radioButton_80LabelsPriceWrap.Text = "Small Price Label Wrap";
            this.radioButton_80LabelsPriceWrap.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label1.Location = new System.Drawing.Point(39, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 97;
            this.label1.Text = "Top Margin";
            // 
            // numericUpDown_80LabelsMarginLeft
            // 
            this.numericUpDown_80LabelsMarginLeft.DecimalPlaces = 2;
            this.numericUpDown_80LabelsMarginLeft.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_80LabelsMarginLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_80LabelsMarginLeft.Location = new System.Drawing.Point(113, 116);
            this.numericUpDown_80LabelsMarginLeft.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDown_80LabelsMarginLeft.Name = "numericUpDown_80LabelsMarginLeft";
            this.numericUpDown_80LabelsMarginLeft.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_80LabelsMarginLeft.TabIndex = 93;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label2.Location = new System.Drawing.Point(39, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 16);
            this.label2.TabIndex = 98;
            this.label2.Text = "Left Margin";
            // 
            // numericUpDown_80LabelsMarginTop
            // 
            this.numericUpDown_80LabelsMarginTop.DecimalPlaces = 2;
            this.numericUpDown_80LabelsMarginTop.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_80LabelsMarginTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_80LabelsMarginTop.Location = new System.Drawing.Point(113, 89);
            this.numericUpDown_80LabelsMarginTop.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_80LabelsMarginTop.Name = "numericUpDown_80LabelsMarginTop";
            this.numericUpDown_80LabelsMarginTop.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_80LabelsMarginTop.TabIndex = 92;
            // 
            // radioButton_80LabelsPrice
            // 
            this.radioButton_80LabelsPrice.AutoSize = true;
            this.radioButton_80LabelsPrice.Checked = true;
            this.radioButton_80LabelsPrice.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_80LabelsPrice.Location = new System.Drawing.Point(40, 21);
            this.radioButton_80LabelsPrice.Name = "radioButton_80LabelsPrice";
            this.radioButton_80LabelsPrice.Size = new System.Drawing.Size(103, 20);
            this.radioButton_80LabelsPrice.TabIndex = 95;
            this.radioButton_80LabelsPrice.TabStop = true;
            this.radioButton_80LabelsPrice.Text = "Small Price label";
            this.radioButton_80LabelsPrice.UseVisualStyleBackColor = true;
            // 
            // SheetLabelPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 400);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.numericUpDown_PriceLabelStartPosition);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_PrintBarcodeLabels);
            this.Controls.Add(this.lb_StartPositionBarcode);
            this.Controls.Add(this.btn_ViewExportBarcodeLabels);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SheetLabelPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sheet Labels";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportSheetLabelsTags_FormClosing);
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PriceLabelStartPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_30LabelsMarginLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_30LabelsMarginTop)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Replacement)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_30Labels.ResumeLayout(false);
            this.tabPage_30Labels.PerformLayout();
            this.tabPage_80Labels.ResumeLayout(false);
            this.tabPage_80Labels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_80LabelsMarginLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_80LabelsMarginTop)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
