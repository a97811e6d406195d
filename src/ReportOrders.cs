using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportOrders : Form
    {
        public DataTable myDTable;

        int m_currentPageIndex;

        IList<Stream> m_streams;

        public ReportOrders()
        {
            InitializeComponent();

            this.BackColor = Form1.formBackColor;
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (radioButton_FormatA.Checked)
            {
                try
                {
                    LocalReport report = new LocalReport();
                    report.ReportEmbeddedResource = "ConsignmentTill.Reports.Orders_A.rdlc";
                    report.DataSources.Add(new ReportDataSource("Orders", myDTable));

                    // create array of ReportParameters to send to report
                    ReportParameter[] reportParameterArray = new ReportParameter[3];
                    reportParameterArray[0] = new ReportParameter("Tax1Name", Form1.myDT_Options.Rows[0]["Tax1Name"].ToString());
                    reportParameterArray[1] = new ReportParameter("Tax2Name", Form1.myDT_Options.Rows[0]["Tax2Name"].ToString());
                    reportParameterArray[2] = new ReportParameter("CustomPaymentTypeName", Form1.customPaymentTypeName);
                    report.SetParameters(reportParameterArray);

                    string deviceInfo = "<DeviceInfo>" +
                "<OutputFormat>EMF</OutputFormat>" +
                "</DeviceInfo>";

                    m_streams = new List<Stream>();
                    Warning[] warnings;

                    // Rendering to "Image" with EMF output calls CreateStream once per page. The
                    // list has to be new before rendering so pages from an earlier run are not
                    // printed again.
                    report.Render("Image", deviceInfo, CreateStream, out warnings);

                    // The renderer leaves each stream positioned at its end, so it is rewound
                    // before PrintPage reads it as a Metafile.
                    foreach (Stream stream in m_streams)
                        stream.Position = 0;

                    // Passing true sets landscape orientation for the printed pages.
                    Print(true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }

            this.Cursor = Cursors.Default;
            // The form closes whether printing succeeded or failed, after any error message has
            // been shown.
            this.Close();
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (radioButton_FormatA.Checked)
            {
                reportViewer1.BringToFront();
                reportViewer1.Visible = true;
                this.WindowState = FormWindowState.Maximized;

                // The viewer already names the Orders_A resource in the designer, so only the data
                // and the parameters are supplied here.
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Orders", myDTable));

                // create array of ReportParameters to send to report
                ReportParameter[] reportParameterArray = new ReportParameter[3];
                reportParameterArray[0] = new ReportParameter("Tax1Name", Form1.myDT_Options.Rows[0]["Tax1Name"].ToString());
                reportParameterArray[1] = new ReportParameter("Tax2Name", Form1.myDT_Options.Rows[0]["Tax2Name"].ToString());
                reportParameterArray[2] = new ReportParameter("CustomPaymentTypeName", Form1.customPaymentTypeName);
                reportViewer1.LocalReport.SetParameters(reportParameterArray);

                reportViewer1.RefreshReport();
            }

            else if (radioButton_FormatB.Checked)
            {
                // Format B renames and drops columns of myDTable itself, so the table is no longer
                // usable for Format A afterwards. A second export from the same form would also
                // fail, because OrderDateString already exists and the removed columns are gone.
                myDTable.Columns.Add("OrderDateString", typeof(string));

                foreach (DataRow row in myDTable.Rows)
                {
                    // Each date value becomes one text cell holding the short date and the short
                    // time in the current culture, so the spreadsheet gets readable text instead
                    // of a raw date value. A null or DBNull OrderDate would fail here.
                    row["OrderDateString"] = Convert.ToDateTime(row["OrderDate"]).ToShortDateString() + " " + Convert.ToDateTime(row["OrderDate"]).ToShortTimeString();
                }

                myDTable.Columns.Remove("CreditDebitTrans");
                myDTable.Columns.Remove("OrderOnAccountConsignorID");
                myDTable.Columns.Remove("OrderOnAccountSettleID");
                myDTable.Columns.Remove("CustomerID");
                myDTable.Columns.Remove("OrderDate");

                myDTable.Columns["OrderID"].ColumnName = "Order #";
                myDTable.Columns["OrderDateString"].ColumnName = "Date/Time";
                myDTable.Columns["OrderSubtotal"].ColumnName = "Subtotal";
                // The tax and custom payment column headings come from the shop options. If two of
                // these names match each other or an existing heading, the rename throws a
                // DuplicateNameException.
                myDTable.Columns["OrderTax1"].ColumnName = Form1.myDT_Options.Rows[0]["Tax1Name"].ToString();
                myDTable.Columns["OrderTax2"].ColumnName = Form1.myDT_Options.Rows[0]["Tax2Name"].ToString();
                myDTable.Columns["OrderFinalTotal"].ColumnName = "Final Total";
                myDTable.Columns["OrderCash"].ColumnName = "Cash";
                myDTable.Columns["OrderDebit"].ColumnName = "Debit";
                myDTable.Columns["OrderCredit"].ColumnName = "Credit";
                myDTable.Columns["OrderCustomPT"].ColumnName = Form1.customPaymentTypeName;
                myDTable.Columns["OrderGift"].ColumnName = "Gift C.";
                myDTable.Columns["OrderCoupon"].ColumnName = "Coupon";
                myDTable.Columns["OrderConsignorAccount"].ColumnName = "Consignor Account";
                myDTable.Columns["OrderCustomerAccount"].ColumnName = "Customer Account";
                myDTable.Columns["OrderNotes"].ColumnName = "Notes";
                myDTable.Columns["OrderClerk"].ColumnName = "Clerk";
                myDTable.Columns["TillName"].ColumnName = "Till";
                myDTable.Columns["CustomerName"].ColumnName = "Customer";

                saveFileDialog1.DefaultExt = ".xls";
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    try
                    {
                        SmartXLS.WorkBook workBook1 = new SmartXLS.WorkBook();
                        // The column names are written as the header row, which is why the renames
                        // above become the spreadsheet headings.
                        workBook1.ImportDataTable(myDTable, true, 0, 0, -1, -1);

                        SmartXLS.RangeStyle style = workBook1.getRangeStyle();
                        // Only row 0, the header row, is selected, so only the headings are made
                        // bold.
                        workBook1.setSelection(0, 0, 0, workBook1.LastCol);
                        style.FontBold = true;
                        workBook1.setRangeStyle(style);

                        workBook1.write(saveFileDialog1.FileName);

                        MessageBox.Show("Export complete. ", "Excel Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                        this.Cursor = Cursors.Default;
                    }

                    this.Cursor = Cursors.Default;
                }
                // The dialog is disposed after one use, so it cannot be shown again on this form.
                saveFileDialog1.Dispose();
            }

            this.Cursor = Cursors.Default;
        }

        private void radioButton_FormatA_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_FormatA.Checked)
            {
                label_PaperSize.Text = "Please load 8.5 x 11 inch paper  (letter size) into your default printer.";
                btn_PrintReport.Enabled = true;
                btn_ViewExport.Text = "View/Export";
            }
        }

        private void radioButton_FormatB_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_FormatB.Checked)
            {
                label_PaperSize.Text = "This report is designed to EXPORT ONLY.";
                btn_PrintReport.Enabled = false;
                btn_ViewExport.Text = "Export";
            }
        }

        #region Printing support

        /// <summary>
        /// The renderer calls this for each page. The streams stay in m_streams and are read back
        /// by PrintPage.
        /// </summary>
        Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }

        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Each stream holds one EMF page, and m_currentPageIndex walks them in the order the
            // renderer created them.
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);
            // The rectangle is moved back by the printer's hard margins so the page image lines up
            // with the physical edge of the paper instead of the printable area.
            // A landscape page is the paper turned: Mono's PageBounds stays portrait there.
            Rectangle adjustedRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageSettings.Landscape ? ev.PageSettings.PaperSize.Height : ev.PageBounds.Width,
                ev.PageSettings.Landscape ? ev.PageSettings.PaperSize.Width : ev.PageBounds.Height);

            // Draw a white background for the report
            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);

            // Draw the report content
            ev.Graphics.DrawImage(pageImage, adjustedRect);

            // Prepare for the next page. Make sure we haven't hit the end.
            m_currentPageIndex++;
            // Printing stops after the last rendered page. Copies are handled by the printer
            // settings, not by looping here.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }

        /// <summary>
        /// The printer name comes from the ReportPrinter option, not from the system default. The
        /// copy count comes from the up-down control, which is limited to 1–99, so it fits in
        /// Int16.
        /// </summary>
        private void Print(bool orientation)
        {
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");
            PrintDocument printDoc = new PrintDocument();
            // The validity check runs before PrinterName is set, so it only checks the default
            // printer.
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            else
            {
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                // The index is reset before Print starts raising PrintPage, so each print job
                // starts again from the first page.
                m_currentPageIndex = 0;

                //set orientation (landscape or portrait)
                printDoc.DefaultPageSettings.Landscape = orientation;

                //select printer
                printDoc.PrinterSettings.PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString();

                //specify number of copies
                printDoc.PrinterSettings.Copies = Convert.ToInt16(numericUpDown_NumberOfCopies.Value);

                printDoc.Print();
            }
        }

        #endregion
    }
}
