// Stand-in for Microsoft.Reporting.WinForms (ReportViewer), written for this project:
// shows the pages that LocalReport lays out from the embedded .rdlc, one page at a time.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public class ReportViewer : UserControl
    {
        readonly Panel area = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        readonly PictureBox picture = new PictureBox { SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, 10) };
        readonly Label message = new Label { AutoSize = true, Location = new Point(10, 10), Visible = false };
        readonly ToolStripButton previous = new ToolStripButton("< Previous");
        readonly ToolStripButton next = new ToolStripButton("Next >");
        readonly ToolStripLabel pageLabel = new ToolStripLabel();
        readonly ToolStripButton print = new ToolStripButton("Print...");
        List<byte[]> pages = new List<byte[]>();
        Margins margins;
        DisplayMode mode = DisplayMode.Normal;
        int current;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            ToolStrip bar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            // The toolbar offers only paging and printing, unlike the real ReportViewer, whose
            // toolbar also has zoom, export and search.
            bar.Items.AddRange(new ToolStripItem[] { previous, pageLabel, next, new ToolStripSeparator(), print });
            print.Click += (s, e) => PrintPages();
            previous.Click += (s, e) => ShowPage(current - 1);
            next.Click += (s, e) => ShowPage(current + 1);
            area.Controls.Add(picture);
            area.Controls.Add(message);
            Controls.Add(area);
            Controls.Add(bar);
            ShowPage(0);
        }

        public LocalReport LocalReport { get; private set; }

        /// <summary>Lays the report out again from its definition, data sources and parameters and shows page 1.</summary>
        public void RefreshReport()
        {
            message.Visible = false;
            try
            {
                pages = LocalReport.RenderPages(margins, new List<string>(), 1);
            }
            catch (Exception ex)
            {
                pages = new List<byte[]>();
                message.Text = ex.Message;
                message.Visible = true;
            }
            ShowPage(0);
        }

        /// <summary>Back to an empty viewer with a new LocalReport.</summary>
        public void Reset()
        {
            LocalReport.Dispose();
            LocalReport = new LocalReport();
            pages = new List<byte[]>();
            margins = null;
            message.Visible = false;
            ShowPage(0);
        }

        public void SetDisplayMode(DisplayMode displayMode)
        {
            mode = displayMode;
            ShowPage(current);
        }

        /// <summary>The margins (1/100 inch) replace the report's own at the next RefreshReport.</summary>
        public void SetPageSettings(PageSettings pageSettings)
        {
            Margins m = pageSettings.Margins;
            margins = new Margins(m.Left, m.Right, m.Top, m.Bottom);
        }

        void ShowPage(int index)
        {
            current = Math.Max(0, Math.Min(index, pages.Count - 1));
            Image old = picture.Image;
            picture.Image = null;
            if (old != null)
                old.Dispose();
            if (pages.Count > 0)
                using (Metafile page = new Metafile(new MemoryStream(pages[current])))
                {
                    // the page is drawn at 96 pixels per inch; the metafile's frame is in 0.01 mm
                    MetafileHeader header = page.GetMetafileHeader();
                    int w = (int)(header.Bounds.Width / header.DpiX * 96), h = (int)(header.Bounds.Height / header.DpiY * 96);
                    Bitmap bmp = new Bitmap(Math.Max(1, w), Math.Max(1, h));
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(page, new Rectangle(0, 0, w, h));
                        // Both display modes show the same laid-out physical page images here and
                        // differ only by this border and the gray backdrop, whereas the real
                        // ReportViewer's normal mode shows interactive, soft-paged output instead
                        // of print pages.
                        if (mode == DisplayMode.PrintLayout)
                            g.DrawRectangle(Pens.DimGray, 0, 0, w - 1, h - 1);
                    }
                    picture.Image = bmp;
                }
            area.BackColor = mode == DisplayMode.PrintLayout ? Color.Gray : Color.White;
            picture.Visible = pages.Count > 0;
            pageLabel.Text = pages.Count == 0 ? "" : (current + 1) + " of " + pages.Count;
            previous.Enabled = current > 0;
            next.Enabled = current < pages.Count - 1;
            print.Enabled = pages.Count > 0;
        }

        /// <summary>Prints the shown pages on the printer chosen in the print dialog.</summary>
        void PrintPages()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                int index = 0;
                document.BeginPrint += (s, e) => index = 0;
                document.PrintPage += (s, e) =>
                {
                    using (Metafile page = new Metafile(new MemoryStream(pages[index++])))
                        e.Graphics.DrawImage(page, new Rectangle(
                            e.PageBounds.Left - (int)e.PageSettings.HardMarginX, e.PageBounds.Top - (int)e.PageSettings.HardMarginY,
                            e.PageBounds.Width, e.PageBounds.Height));
                    e.HasMorePages = index < pages.Count;
                };
                document.Print();
            }
        }
    }
}
