// Stand-in for the Crystal Reports for .NET runtime (CrystalDecisions.*), written for this project:
// a report keeps the table handed to SetDataSource and prints or shows its rows plainly as a table.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    public class ExportOptions { }
    public class RequestContext { }
    public interface IParameterField { string Name { get; } object CurrentValue { get; set; } }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public class Section
    {
        public Section(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public class Sections
    {
        readonly List<Section> list = new List<Section>();
        internal Sections(IEnumerable<Section> sections) { list.AddRange(sections); }
        public Section this[int index] { get { return list[index]; } }
        public int Count { get { return list.Count; } }
    }

    public class ReportDefinition
    {
        /// <summary>
        /// Every report has the same five sections here, whatever it holds, where Crystal Reports
        /// lists the sections of the loaded report.
        /// </summary>
        public Sections Sections { get; } = new Sections(new[] {
            new Section("ReportHeaderSection1"), new Section("PageHeaderSection1"), new Section("DetailSection1"),
            new Section("ReportFooterSection1"), new Section("PageFooterSection1") });
    }

    internal class ParameterField : IParameterField
    {
        public ParameterField(string name) { Name = name; }
        public string Name { get; private set; }
        public object CurrentValue { get; set; }
    }

    public class ParameterFields
    {
        readonly List<IParameterField> list = new List<IParameterField>();
        public IParameterField this[int index]
        {
            get
            {
                // Reading an index past the end adds fields up to it, named Parameter0, Parameter1
                // and so on, where Crystal Reports takes its parameter fields from the report. A
                // value set on them changes nothing this stub prints or shows.
                while (list.Count <= index)
                    list.Add(new ParameterField("Parameter" + list.Count));
                return list[index];
            }
        }
    }

    public class DataDefinition
    {
        public ParameterFields ParameterFields { get; } = new ParameterFields();
    }

    /// <summary>A report: the rows of its data source, printed as a plain table.</summary>
    public class ReportDocument : Component
    {
        public DataTable DataSourceTable { get; private set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public virtual string ResourceName { get; set; }

        public void SetDataSource(DataTable dataTable) { DataSourceTable = dataTable; }
        /// <summary>
        /// Only the first table of the set is kept, and an empty set gives null, unlike Crystal
        /// Reports, which binds the set's tables to the report's tables.
        /// </summary>
        public void SetDataSource(DataSet dataSet) { DataSourceTable = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null; }

        public void PrintToPrinter(PrinterSettings printerSettings, PageSettings pageSettings, bool reformatReportPageSettings)
        {
            TablePrinter printer = new TablePrinter(DataSourceTable, ResourceName);
            using (PrintDocument doc = new PrintDocument())
            {
                doc.PrinterSettings = printerSettings;
                if (!reformatReportPageSettings && pageSettings != null)
                    doc.DefaultPageSettings = pageSettings;
                doc.BeginPrint += (s, e) => printer.Reset();
                doc.PrintPage += printer.PrintPage;
                doc.Print();
            }
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            PrinterSettings settings = new PrinterSettings { Copies = (short)nCopies, Collate = collated };
            if (startPageN > 0)
            {
                settings.PrintRange = PrintRange.SomePages;
                settings.FromPage = startPageN;
                settings.ToPage = endPageN;
            }
            PrintToPrinter(settings, null, true);
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    /// <summary>Draws a table's rows page by page: a title, a header row and one line per row.</summary>
    internal class TablePrinter
    {
        readonly DataTable table;
        readonly string title;
        int nextRow;

        public TablePrinter(DataTable table, string title)
        {
            this.table = table;
            this.title = title;
        }

        public void Reset() { nextRow = 0; }

        public void PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                float lineHeight = font.GetHeight(g) + 2;
                float y = area.Top;
                if (!string.IsNullOrEmpty(title))
                {
                    g.DrawString(System.IO.Path.GetFileNameWithoutExtension(title), bold, Brushes.Black, area.Left, y);
                    y += lineHeight * 1.5f;
                }
                int columns = table == null ? 0 : table.Columns.Count;
                if (columns == 0)
                {
                    e.HasMorePages = false;
                    return;
                }
                float colWidth = (float)area.Width / columns;
                for (int c = 0; c < columns; c++)
                    DrawCell(g, table.Columns[c].ColumnName, bold, area.Left + c * colWidth, y, colWidth, lineHeight);
                y += lineHeight;
                g.DrawLine(Pens.Black, area.Left, y, area.Right, y);
                while (nextRow < table.Rows.Count && y + lineHeight <= area.Bottom)
                {
                    DataRow row = table.Rows[nextRow++];
                    for (int c = 0; c < columns; c++)
                        DrawCell(g, Convert.ToString(row[c]), font, area.Left + c * colWidth, y, colWidth, lineHeight);
                    y += lineHeight;
                }
                e.HasMorePages = nextRow < table.Rows.Count;
            }
        }

        static void DrawCell(Graphics g, string text, Font font, float x, float y, float w, float h)
        {
            using (StringFormat format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                g.DrawString(text, font, Brushes.Black, new RectangleF(x, y, w - 2, h), format);
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public enum ToolPanelViewType { None, GroupTree, ParameterPanel }

    /// <summary>Shows the rows of its ReportSource in a read-only grid.</summary>
    public class CrystalReportViewer : UserControl
    {
        readonly DataGridView grid = new DataGridView();
        object reportSource;

        public CrystalReportViewer()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Controls.Add(grid);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument report = value as ReportDocument;
                grid.DataSource = report == null ? null : report.DataSourceTable;
            }
        }

        public int ActiveViewIndex { get; set; }
        /// <summary>
        /// Kept but never applied: the grid shows every row of the data source, where Crystal
        /// Reports' viewer filters the records by this formula.
        /// </summary>
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowParameterPanelButton { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
    }
}
