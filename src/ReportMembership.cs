/*
 * Prints or displays customer credit reports built from two DataTables that the caller assigns
 * before the user presses a button. For printing, each non-null table is rendered through an
 * embedded RDLC report into EMF pages. CreateStream collects these pages as one MemoryStream each
 * in m_streams. Print then runs a PrintDocument whose PrintPage handler draws those pages in
 * order, tracking its place with m_currentPageIndex. View/Export instead loads the report into the
 * hidden ReportViewer and maximizes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Collections;
using System.Data;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public class ReportMembership : Form
    {
        //Field
        public DataTable myDT_creditAdjustments;
        /// <summary>
        /// A null value makes both buttons skip the credit list report.
        /// </summary>
        public DataTable myDT_creditList;
        /// <summary>
        /// Position in m_streams of the next page PrintPage draws; Print resets it to 0 before each
        /// print job.
        /// </summary>
        private int m_currentPageIndex;
        /// <summary>
        /// Holds the pages of the report being printed, in order; it is replaced before each
        /// render, so a second report never mixes with the first.
        /// </summary>
        private IList<Stream> m_streams;

        private Label label1;
        private Label label2;
        private Button btn_PrintReport;
        private Button btn_ViewExport;
        private NumericUpDown numericUpDown_NumberOfCopies;
        private ReportViewer reportViewer1;
        private System.ComponentModel.Container components = null;

        public ReportMembership()
        {
            InitializeComponent();
            
            //BackColor setup
            this.BackColor = Form1.formBackColor;
        }
        //subroutines
        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            //print Credits List
            if (myDT_creditList != null)
            {
                try
                {
                    LocalReport x = new LocalReport();
                    x.ReportEmbeddedResource = "ConsignmentTill.Reports.CustomerCreditList.rdlc";
                    // The data source name must match the dataset name inside the RDLC, or
                    // rendering fails.
                    x.DataSources.Add(new ReportDataSource("CustomerCredit",myDT_creditList));

                    //setup the report type
                    String deviceInfo =
                              "<DeviceInfo>" +
                              "<OutputFormat>EMF</OutputFormat>" +
                              "</DeviceInfo>";
                    //Export Report
                    m_streams = new List<Stream>();
                    Warning[] warnings;
                    // With the Image format and EMF output, Render calls CreateStream for each
                    // page, so m_streams ends up with one stream per page; the warnings are not
                    // examined.
                    x.Render("Image", deviceInfo, CreateStream, out warnings);

                    // Rendering leaves each stream positioned at its end, and Metafile reads from
                    // the current position, so each one is rewound.
                    foreach (Stream stream in m_streams)
                        stream.Position = 0;

                    // Print Report
                    Print(false);
                }
                catch (Exception Ex)
                {
                    // An error here is shown to the user, and the adjustments report is still
                    // attempted.
                    MessageBox.Show(Ex.Message.ToString());
                }
            }

            //print Credit Adjustments

            if (myDT_creditAdjustments != null)
            {
                try
                {
                    LocalReport x = new LocalReport();
                    x.ReportEmbeddedResource = "ConsignmentTill.Reports.CustomerCreditAdjustments.rdlc";
                    x.DataSources.Add(new ReportDataSource("CustomerCredit", myDT_creditAdjustments));

                    //setup the report type
                    String deviceInfo =
                              "<DeviceInfo>" +
                              "<OutputFormat>EMF</OutputFormat>" +
                              "</DeviceInfo>";
                    //Export Report
                    m_streams = new List<Stream>();
                    Warning[] warnings;
                    x.Render("Image", deviceInfo, CreateStream, out warnings);

                    foreach (Stream stream in m_streams)
                        stream.Position = 0;

                    // Print Report
                    Print(true);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message.ToString());
                }
            }
            this.Cursor = Cursors.Default;;
            // The form closes after both attempts, whether or not printing succeeded.
            Close();
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            //bring report viewer up front
            reportViewer1.BringToFront();
            reportViewer1.Visible = true;
            // The viewer is docked to fill the form, so maximizing gives the report the whole
            // screen.
            this.WindowState = FormWindowState.Maximized;
            //load report
            if (myDT_creditList != null)
            {
                reportViewer1.LocalReport.ReportEmbeddedResource = "ConsignmentTill.Reports.CustomerCreditList.rdlc";
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("CustomerCredit", myDT_creditList));
            }
            // When both tables are set, the adjustments report is the one shown, because it is
            // assigned last.
            if (myDT_creditAdjustments != null)
            {
                reportViewer1.LocalReport.ReportEmbeddedResource = "ConsignmentTill.Reports.CustomerCreditAdjustments.rdlc";
                // DataSources is cleared first so that no earlier entry remains in place.
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("CustomerCredit", myDT_creditAdjustments));
            }
            reportViewer1.RefreshReport();
            this.Cursor = Cursors.Default;
        }

        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            // Each page is buffered in memory until PrintPage draws it.
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Requires that the stream was rewound after rendering.
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);

            // Adjust rectangular area with printer margins.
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
            // For example, with 3 pages the third call raises the index to 3, and 3 < 3 is false,
            // so the job ends.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }
        private void Print(bool landscape)
        {
            // Called only after a render, so an empty list means the report produced no pages.
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");
            PrintDocument printDoc = new PrintDocument();
            // Validity is checked against the default printer, before PrinterName is replaced
            // below.
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            else
            {
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                // Without this reset, printing the second report would start past the end of its
                // pages.
                m_currentPageIndex = 0;
                //setup page orientation
                printDoc.DefaultPageSettings.Landscape = landscape;

                // The target printer comes from the first row of the shared options table.
                printDoc.PrinterSettings.PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString();
                // The control's range of 1 to 99 always fits in a short.
                printDoc.PrinterSettings.Copies = Convert.ToInt16(numericUpDown_NumberOfCopies.Value);
                // Print raises PrintPage once per page until HasMorePages is false.
                printDoc.Print();
            }
        }

        // Form overrides dispose to clean up the component list.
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

        /// <summary>
        /// Builds the small copies-and-buttons layout; reportViewer1 fills the form but stays
        /// hidden until View/Export is pressed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportMembership));
            this.label1 = new Label();
            this.label2 = new Label();
            this.btn_PrintReport = new Button();
            this.btn_ViewExport = new Button();
            this.numericUpDown_NumberOfCopies = new NumericUpDown();
            this.reportViewer1 = new ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfCopies)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(27, 71);
            this.label1.Name = "label1";
            this.label1.Size = new Size(48, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Copies:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(26, 17);
            this.label2.Name = "label2";
            this.label2.Size = new Size(180, 36);
            this.label2.TabIndex = 2;
            this.label2.Text = "Please load 8.5 x 11 inch paper\r\n(letter size) into your printer";
            // 
            // btn_PrintReport
            // 
            this.btn_PrintReport.Font = new Font("Trebuchet MS", 8.25F);
            this.btn_PrintReport.Location = new Point(25, 116);
            this.btn_PrintReport.Name = "btn_PrintReport";
            this.btn_PrintReport.Size = new Size(96, 26);
            this.btn_PrintReport.TabIndex = 3;
            this.btn_PrintReport.Text = "Print";
            this.btn_PrintReport.UseVisualStyleBackColor = true;
            this.btn_PrintReport.Click += new EventHandler(this.btn_PrintReport_Click);
            // 
            // btn_ViewExport
            // 
            this.btn_ViewExport.Font = new Font("Trebuchet MS", 8.25F);
            this.btn_ViewExport.Location = new Point(137, 116);
            this.btn_ViewExport.Name = "btn_ViewExport";
            this.btn_ViewExport.Size = new Size(96, 26);
            this.btn_ViewExport.TabIndex = 4;
            this.btn_ViewExport.Text = "View/Export";
            this.btn_ViewExport.UseVisualStyleBackColor = true;
            this.btn_ViewExport.Click += new EventHandler(this.btn_ViewExport_Click);
            // 
            // numericUpDown_NumberOfCopies
            // 
            this.numericUpDown_NumberOfCopies.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_NumberOfCopies.Location = new Point(81, 69);
            this.numericUpDown_NumberOfCopies.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDown_NumberOfCopies.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_NumberOfCopies.Name = "numericUpDown_NumberOfCopies";
            this.numericUpDown_NumberOfCopies.Size = new Size(50, 21);
            this.numericUpDown_NumberOfCopies.TabIndex = 0;
            this.numericUpDown_NumberOfCopies.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(258, 161);
            this.reportViewer1.TabIndex = 5;
            this.reportViewer1.TabStop = false;
            this.reportViewer1.Visible = false;
            // 
            // ReportMembership
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(258, 161);
            this.Controls.Add(this.numericUpDown_NumberOfCopies);
            this.Controls.Add(this.btn_ViewExport);
            this.Controls.Add(this.btn_PrintReport);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportCustomerCredit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Customer Credit Adjustments";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfCopies)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
