using System;
using System.Collections.Generic;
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
    /// Prints a LocalReport on the report printer of the options, the way the report screens do:
    /// rendered to one EMF page per stream, each drawn as a Metafile by a PrintDocument.
    /// </summary>
    public class Class_ReportPrinting
    {
        private int m_currentPageIndex;
        private IList<Stream> m_streams;

        public static void Print(LocalReport report, decimal copies, bool landscape)
        {
            new Class_ReportPrinting().PrintReport(report, copies, landscape);
        }

        /// <summary>
        /// Print button of a report screen: loads Reports/reportName.rdlc through load, prints it, and closes the
        /// screen after the attempt, as the report screens do.
        /// </summary>
        public static void PrintAndClose(Form form, string reportName, Action<LocalReport> load, decimal copies, bool landscape)
        {
            form.Cursor = Cursors.WaitCursor;
            try
            {
                LocalReport report = new LocalReport();
                report.ReportEmbeddedResource = "ConsignmentTill.Reports." + reportName + ".rdlc";
                load(report);
                Print(report, copies, landscape);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            form.Cursor = Cursors.Default;
            form.Close();
        }

        /// <summary>
        /// View/Export button of a report screen: shows the report in the screen's viewer, maximized.
        /// </summary>
        public static void View(Form form, ReportViewer viewer, Action<LocalReport> load)
        {
            form.Cursor = Cursors.WaitCursor;
            viewer.BringToFront();
            viewer.Visible = true;
            form.WindowState = FormWindowState.Maximized;
            try
            {
                viewer.LocalReport.DataSources.Clear();
                load(viewer.LocalReport);
                viewer.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            form.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Print button of a text screen: one page drawn by printPage on the report printer of the options.
        /// </summary>
        public static void PrintText(PrintPageEventHandler printPage)
        {
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                PrintDocument printDoc = new PrintDocument();
                printDoc.PrinterSettings.PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString();
                printDoc.PrintPage += printPage;
                printDoc.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void PrintReport(LocalReport report, decimal copies, bool landscape)
        {
            string deviceInfo = "<DeviceInfo><OutputFormat>EMF</OutputFormat></DeviceInfo>";
            m_streams = new List<Stream>();
            Warning[] warnings;
            report.Render("Image", deviceInfo, CreateStream, out warnings);
            foreach (Stream stream in m_streams)
                stream.Position = 0;

            if (m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");
            PrintDocument printDoc = new PrintDocument();
            if (!printDoc.PrinterSettings.IsValid)
                throw new Exception("Error: cannot find the default printer.");
            printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
            m_currentPageIndex = 0;
            printDoc.DefaultPageSettings.Landscape = landscape;
            printDoc.PrinterSettings.PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString();
            printDoc.PrinterSettings.Copies = Convert.ToInt16(copies);
            printDoc.Print();
        }

        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }

        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);

            // Adjust rectangular area with printer margins.
            // A landscape page is the paper turned: Mono's PageBounds stays portrait there.
            Rectangle adjustedRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageSettings.Landscape ? ev.PageSettings.PaperSize.Height : ev.PageBounds.Width,
                ev.PageSettings.Landscape ? ev.PageSettings.PaperSize.Width : ev.PageBounds.Height);

            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);
            ev.Graphics.DrawImage(pageImage, adjustedRect);

            m_currentPageIndex++;
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }
    }
}
