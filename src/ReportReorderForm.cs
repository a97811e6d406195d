/*
 * Shows a reorder report for the first row of myDTable, either printed straight to a printer or
 * displayed in an embedded ReportViewer. Both buttons build the same 18 report parameters from row
 * 0 of myDTable and row 0 of Form1.myDT_Options. Printing renders the report to EMF pages, one
 * memory stream per page, collected by CreateStream into m_streams. Print then drives a
 * PrintDocument whose PrintPage handler draws one stream per page using m_currentPageIndex. The
 * caller must fill myDTable with at least one row before either button is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    /// <summary>
    /// A small dialog with a copies spinner and two buttons, plus a report viewer that stays hidden
    /// until View/Export is clicked.
    /// </summary>
    public class ReportReorderForm : Form
    {
        private Label label1;
        private Label label2;
        /// <summary>
        /// Index into m_streams of the next page to draw; Print resets it to 0 and PrintPage
        /// advances it once per page.
        /// </summary>
        private int m_currentPageIndex;
        /// <summary>
        /// Holds one MemoryStream per rendered page, in page order; replaced with a new list on
        /// each Print click.
        /// </summary>
        private IList<Stream> m_streams;
        private Container components = null;
        /// <summary>
        /// Set from outside the form; only row 0 is ever read, and it must contain every column
        /// named in the parameter arrays below.
        /// </summary>
        public DataTable myDTable;
        private Button btn_PrintReport;
        private Button btn_ViewExport;
        private NumericUpDown numericUpDown_NumberOfCopies;
        private ReportViewer reportViewer1;

        /// <summary>
        /// The back colour is applied after InitializeComponent so it overrides any colour set by
        /// the designer code.
        /// </summary>
        public ReportReorderForm()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        // ***************************************************************
        // ***************************************************************
        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset after the catch block, so it is restored whether printing
            // succeeds or fails.
            Cursor = Cursors.WaitCursor;
            try
            {
                LocalReport report = new LocalReport();
                report.ReportEmbeddedResource = "ConsignmentTill.Reports.ReorderForm.rdlc";

                // ReorderedDate becomes "No" when the cell's text is empty, as with DBNull.
                // Otherwise it is converted to a short date in the current culture.
                ReportParameter[] parameters = new ReportParameter[18];

                parameters[0] = new ReportParameter("Category2Title", Form1.myDT_Options.Rows[0]["Category2Title"].ToString());
                parameters[1] = new ReportParameter("Category2Name", myDTable.Rows[0]["Category2Name"].ToString());
                parameters[2] = new ReportParameter("Category3Title", Form1.myDT_Options.Rows[0]["Category3Title"].ToString());
                parameters[3] = new ReportParameter("Category3Name", myDTable.Rows[0]["Category3Name"].ToString());

                // ItemReorderDate could be empty
                parameters[4] = new ReportParameter("ReorderedDate", myDTable.Rows[0]["ItemReorderDate"].ToString() == "" ? "No" : Convert.ToDateTime(myDTable.Rows[0]["ItemReorderDate"]).ToShortDateString());

                parameters[5] = new ReportParameter("QtyReordered", myDTable.Rows[0]["ItemQtyReordered"].ToString());
                parameters[6] = new ReportParameter("ItemSKU", myDTable.Rows[0]["ItemSKU"].ToString());
                parameters[7] = new ReportParameter("ItemName", myDTable.Rows[0]["ItemName"].ToString());
                parameters[8] = new ReportParameter("ItemCost", myDTable.Rows[0]["ItemCost"].ToString());
                parameters[9] = new ReportParameter("ItemQuantity", myDTable.Rows[0]["ItemQuantity"].ToString());
                parameters[10] = new ReportParameter("ItemReorderPoint", myDTable.Rows[0]["ItemReorderPoint"].ToString());
                parameters[11] = new ReportParameter("SupplierItemSKU", myDTable.Rows[0]["SupplierItemSKU"].ToString());

                parameters[12] = new ReportParameter("ConsignorSupplierName", myDTable.Rows[0]["ConsignorSupplierName"].ToString());
                parameters[13] = new ReportParameter("Phone1", myDTable.Rows[0]["Phone1"].ToString());
                parameters[14] = new ReportParameter("Phone2", myDTable.Rows[0]["Phone2"].ToString());
                parameters[15] = new ReportParameter("Fax", myDTable.Rows[0]["Fax"].ToString());
                parameters[16] = new ReportParameter("Email", myDTable.Rows[0]["Email"].ToString());
                parameters[17] = new ReportParameter("RegularNotes", myDTable.Rows[0]["RegularNotes"].ToString());

                report.SetParameters(parameters);

                // The "Image" renderer with EMF output calls CreateStream once per page, so a
                // three-page report leaves three streams in m_streams.
                string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>";
                m_streams = new List<Stream>();
                Warning[] warnings;
                report.Render("Image", deviceInfo, CreateStream, out warnings);
                // Rendering leaves each stream positioned at its end. Rewinding lets the Metafile
                // constructor in PrintPage read each page from its start.
                foreach (Stream stream in m_streams)
                    stream.Position = 0;

                // Print throws when there are no streams or no valid printer. The catch below
                // turns that into a message box.
                Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
            // The form closes after printing whether or not an error occurred.
            Close();
        }

        // ***************************************************************
        // ***************************************************************
        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The viewer is docked to fill the form, so bringing it to the front covers the
            // buttons and spinner. Maximizing gives the report room to display.
            reportViewer1.BringToFront();
            reportViewer1.Visible = true;
            WindowState = FormWindowState.Maximized;

            ReportParameter[] parameters = new ReportParameter[18];

            parameters[0] = new ReportParameter("Category2Title", Form1.myDT_Options.Rows[0]["Category2Title"].ToString());
            parameters[1] = new ReportParameter("Category2Name", myDTable.Rows[0]["Category2Name"].ToString());
            parameters[2] = new ReportParameter("Category3Title", Form1.myDT_Options.Rows[0]["Category3Title"].ToString());
            parameters[3] = new ReportParameter("Category3Name", myDTable.Rows[0]["Category3Name"].ToString());

            // ItemReorderDate could be empty
            parameters[4] = new ReportParameter("ReorderedDate", myDTable.Rows[0]["ItemReorderDate"].ToString() == "" ? "No" : Convert.ToDateTime(myDTable.Rows[0]["ItemReorderDate"]).ToShortDateString());

            parameters[5] = new ReportParameter("QtyReordered", myDTable.Rows[0]["ItemQtyReordered"].ToString());
            parameters[6] = new ReportParameter("ItemSKU", myDTable.Rows[0]["ItemSKU"].ToString());
            parameters[7] = new ReportParameter("ItemName", myDTable.Rows[0]["ItemName"].ToString());
            parameters[8] = new ReportParameter("ItemCost", myDTable.Rows[0]["ItemCost"].ToString());
            parameters[9] = new ReportParameter("ItemQuantity", myDTable.Rows[0]["ItemQuantity"].ToString());
            parameters[10] = new ReportParameter("ItemReorderPoint", myDTable.Rows[0]["ItemReorderPoint"].ToString());
            parameters[11] = new ReportParameter("SupplierItemSKU", myDTable.Rows[0]["SupplierItemSKU"].ToString());

            parameters[12] = new ReportParameter("ConsignorSupplierName", myDTable.Rows[0]["ConsignorSupplierName"].ToString());
            parameters[13] = new ReportParameter("Phone1", myDTable.Rows[0]["Phone1"].ToString());
            parameters[14] = new ReportParameter("Phone2", myDTable.Rows[0]["Phone2"].ToString());
            parameters[15] = new ReportParameter("Fax", myDTable.Rows[0]["Fax"].ToString());
            parameters[16] = new ReportParameter("Email", myDTable.Rows[0]["Email"].ToString());
            parameters[17] = new ReportParameter("RegularNotes", myDTable.Rows[0]["RegularNotes"].ToString());

            // The viewer's LocalReport already points at the same embedded resource, set in
            // InitializeComponent. RefreshReport renders it with these parameters.
            reportViewer1.LocalReport.SetParameters(parameters);
            reportViewer1.RefreshReport();

            Cursor = Cursors.Default;
        }

        // ***************************************************************
        // ***************************************************************
        private void ReportOrders_Closing(object sender, CancelEventArgs e)
        {
            // Sets the process working directory back to Form1.programDir each time this form
            // closes.
            System.IO.Directory.SetCurrentDirectory(Form1.programDir);
        }
        // ********************************************
        // ********************************************
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            // Called by Render for each page. Each stream is added to m_streams so that list order
            // matches page order.
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }
        // ********************************************
        // ********************************************
        private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            // PrintDocument raises PrintPage once per page, and each call turns the stream at the
            // current index into a Metafile.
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
            // With three streams, the index becomes 1 and 2 after the first two pages, so more
            // pages follow. After the third page it reaches 3, which equals Count, and printing
            // stops.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }
        // ********************************************
        // ********************************************
        private void Print()
        {
            // Guards against Print being called before a render has produced any pages.
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");
            PrintDocument printDoc = new PrintDocument();
            // Validity is checked on the default printer settings, before PrinterName is set to
            // the configured report printer below.
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            else
            {
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                // Resetting the index here makes every print job start again at the first page.
                m_currentPageIndex = 0;
                // The target printer name comes from the ReportPrinter column of the options
                // table.
                printDoc.PrinterSettings.PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString();
                // The spinner is limited to 1 through 99 by the designer code, so the value always
                // fits in a short.
                printDoc.PrinterSettings.Copies = Convert.ToInt16(numericUpDown_NumberOfCopies.Value);

                printDoc.Print();
            }
        }

        #region Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the controls and wires up both button clicks and the Closing handler. The report
        /// viewer is added last, docked to fill, and starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportReorderForm));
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
            this.label1.Location = new System.Drawing.Point(25, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Copies:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(25, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 36);
            this.label2.TabIndex = 2;
            this.label2.Text = "Please load 8.5 x 11 inch paper\r\n(letter size) into your printer";
            // 
            // btn_PrintReport
            // 
            this.btn_PrintReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_PrintReport.Location = new System.Drawing.Point(21, 120);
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
            this.btn_ViewExport.Location = new System.Drawing.Point(134, 120);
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
            this.numericUpDown_NumberOfCopies.Location = new System.Drawing.Point(79, 68);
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
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ConsignmentTill.Reports.ReorderForm.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(251, 166);
            this.reportViewer1.TabIndex = 15;
            this.reportViewer1.TabStop = false;
            this.reportViewer1.Visible = false;
            // 
            // ReportReorderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(251, 166);
            this.Controls.Add(this.numericUpDown_NumberOfCopies);
            this.Controls.Add(this.btn_ViewExport);
            this.Controls.Add(this.btn_PrintReport);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportReorderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reorder Form";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ReportOrders_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfCopies)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
