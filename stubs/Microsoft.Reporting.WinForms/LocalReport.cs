// Stand-in for Microsoft.Reporting.WinForms (LocalReport and its data types), written for this project.
// LocalReport reads the .rdlc embedded in the calling program and lays it out into pages; Render("Image")
// hands each page to the caller as an EMF stream (see EmfWriter.cs).
//
// The part of RDL (2008 or 2010 namespace, or none) that this renderer understands:
//   Report/DataSets/DataSet[@Name]/Fields/Field[@Name]/DataField  (every DataSet needs a ReportDataSource of that name)
//   Report/ReportParameters/ReportParameter[@Name] with DataType (String, Float, Integer, DateTime, Boolean),
//     Nullable/AllowBlank, DefaultValue/Values/Value; setting an undeclared parameter fails
//   Report/EmbeddedImages/EmbeddedImage[@Name]/ImageData (base64)
//   ReportSections/ReportSection (or the Report itself) holding Body and Page; Body/ReportItems
//   Page: PageWidth, PageHeight (default 8.5in x 11in), LeftMargin, RightMargin, TopMargin, BottomMargin,
//     Columns and ColumnSpacing (newspaper columns: the body fills column 1 top to bottom, then column 2, ... -
//     for label sheets), PageHeader and PageFooter (Height, ReportItems; may use Globals!PageNumber/TotalPages)
//   Report items, each placed by Top, Left, Width, Height (in, cm, mm, pt), optional Visibility/Hidden:
//     Textbox: Paragraphs/Paragraph/TextRuns/TextRun/Value (runs joined, paragraphs on separate lines);
//       TextRun/Style: FontFamily, FontSize, FontWeight (Bold), FontStyle (Italic), TextDecoration (Underline),
//       Color, Format (a .NET format string such as C, N2, d); Paragraph/Style/TextAlign (Left, Center, Right,
//       General); Textbox/Style: VerticalAlign, BackgroundColor, PaddingLeft/Right/Top/Bottom, Border and
//       TopBorder/BottomBorder/LeftBorder/RightBorder (Style Solid/None, Color, Width); CanGrow
//     Image: Source Database (Value =Fields!X.Value holding image bytes, e.g. a PNG barcode), Embedded
//       (Value = name) or External (a file path, when EnableExternalImages); drawn fitted proportionally,
//       or stretched with Sizing Fit; images are drawn in black and white
//     Line (horizontal or vertical), Rectangle (ReportItems inside it move with it and are never split),
//     Tablix (a table or a list) with DataSetName: TablixBody/TablixColumns/TablixColumn/Width and
//       TablixRows/TablixRow (Height, TablixCells/TablixCell[ColSpan]/CellContents/Textbox|Rectangle|Image).
//       A row whose cells use =Fields!... outside an aggregate is repeated for every data row; the other
//       rows (headers, totals) appear once, in their place. Hierarchies, groups, sorting and filters are ignored.
//     Report items outside a Tablix that use Fields! read the first row of the first data set.
//   Expressions: text not starting with "=" is plain text. After "=": "string" literals, numbers,
//     Fields!Name.Value, Parameters!Name.Value, Globals!PageNumber, Globals!TotalPages, Globals!ExecutionTime,
//     & (join as text), + - * /, = <> < > <= >=, And, Or, Not, parentheses, and the functions
//     Sum, Avg, Count, CountRows, Min, Max, First, Last (optional second argument: a data set name),
//     Format(x, "fmt"), FormatCurrency, FormatNumber, FormatPercent, FormatDateTime, IIf, CStr, CDec, CDbl,
//     CInt, CDate, Len, Trim, UCase, IsNothing, Today, Now, Nothing, True, False.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public class Warning
    {
        internal Warning(string message) { Message = message; }
        public string Message { get; private set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Values = new List<string> { value }; }
        public string Name { get; set; }
        public List<string> Values { get; private set; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataTable) { Name = name; Value = dataTable; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class LocalReport : IDisposable
    {
        // The callers draw each rendered page with Graphics.DrawImage(new Metafile(stream), pageRect) on the
        // printer's page. Mono's libgdiplus then scales the metafile's content once more by the page unit
        // (Display, 1/100 inch) in device units of its 72-dpi printer surface, i.e. by 0.72. The pages that
        // Render hands out therefore declare a reference device of 0.72 times their real resolution, which
        // draws their content 1/0.72 times as large and cancels that. The viewer draws unscaled pages.
        const float PrinterContentScale = 0.72f;
        string resource;
        Assembly owner;
        XElement definition;
        readonly Dictionary<string, string> parameterValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string ReportEmbeddedResource
        {
            get { return resource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                resource = value;
                owner = Assembly.GetCallingAssembly();
                definition = null;
            }
        }

        public bool EnableExternalImages { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            XElement report = Definition();
            foreach (ReportParameter p in parameters)
            {
                if (ParameterDefinition(report, p.Name) == null)
                    throw Failure("An attempt was made to set a report parameter '" + p.Name + "' that is not defined in this report.");
                parameterValues[p.Name] = p.Values.Count > 0 ? p.Values[0] : null;
            }
        }

        public void SetParameters(ReportParameter parameter)
        {
            SetParameters(new[] { parameter });
        }

        /// <summary>Renders every page; format "Image" writes one EMF stream per page through createStream.</summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            if (!string.Equals(format, "Image", StringComparison.OrdinalIgnoreCase) && !string.Equals(format, "EMF", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The rendering extension '" + format + "' is not supported.", "format");
            Margins margins = null;
            if (!string.IsNullOrEmpty(deviceInfo))
            {
                XElement info = XElement.Parse(deviceInfo);
                Func<string, XElement> e = n => info.Element(n);
                if (e("MarginTop") != null || e("MarginLeft") != null || e("MarginRight") != null || e("MarginBottom") != null)
                {
                    XElement page = ReportLayout.PageElement(Definition());
                    Func<string, string, int> m = (n, r) => (int)Math.Round(ReportLayout.Size(e(n) != null ? e(n).Value : ReportLayout.Text(page, r)));
                    margins = new Margins(m("MarginLeft", "LeftMargin"), m("MarginRight", "RightMargin"), m("MarginTop", "TopMargin"), m("MarginBottom", "BottomMargin"));
                }
            }
            List<string> notes = new List<string>();
            List<byte[]> pages = RenderPages(margins, notes, PrinterContentScale);
            string name = Path.GetFileNameWithoutExtension(resource ?? "Report");
            for (int i = 0; i < pages.Count; i++)
            {
                Stream stream = createStream(i == 0 ? name : name + "_" + (i + 1), "EMF", null, "image/x-emf", false);
                stream.Write(pages[i], 0, pages[i].Length);
            }
            warnings = notes.Select(n => new Warning(n)).ToArray();
        }

        /// <summary>The pages as EMF files; margins (1/100 inch), when given, replace the report's own.</summary>
        internal List<byte[]> RenderPages(Margins margins, List<string> warnings, float contentScale)
        {
            XElement report = Definition();
            Dictionary<string, ReportData> data = new Dictionary<string, ReportData>(StringComparer.OrdinalIgnoreCase);
            foreach (XElement set in report.Elements("DataSets").Elements("DataSet"))
            {
                string setName = (string)set.Attribute("Name");
                ReportDataSource source = DataSources.LastOrDefault(s => string.Equals(s.Name, setName, StringComparison.OrdinalIgnoreCase));
                if (source == null || !(source.Value is DataTable))
                    throw Failure("A data source instance has not been supplied for the data source '" + setName + "'.");
                ReportData d = new ReportData { Table = (DataTable)source.Value };
                d.Rows.AddRange(d.Table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted));
                foreach (XElement field in set.Elements("Fields").Elements("Field"))
                    d.Fields[(string)field.Attribute("Name")] = ReportLayout.Text(field, "DataField") ?? (string)field.Attribute("Name");
                data[setName] = d;
            }
            Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (XElement p in report.Elements("ReportParameters").Elements("ReportParameter"))
            {
                string pName = (string)p.Attribute("Name");
                string value;
                if (!parameterValues.TryGetValue(pName, out value))
                {
                    XElement def = p.Element("DefaultValue");
                    value = def == null ? null : def.Descendants("Value").Select(v => v.Value).FirstOrDefault();
                    if (value == null && ReportLayout.Text(p, "Nullable") != "true" && ReportLayout.Text(p, "AllowBlank") != "true")
                        throw Failure("The '" + pName + "' parameter is missing a value.");
                }
                values[pName] = ConvertParameter(value, ReportLayout.Text(p, "DataType"));
            }
            try
            {
                return new ReportLayout(report, data, values, margins, EnableExternalImages, warnings).Render(contentScale);
            }
            catch (Exception ex)
            {
                throw Failure(ex.Message, ex);
            }
        }

        static object ConvertParameter(string value, string type)
        {
            if (value == null)
                return null;
            try
            {
                switch (type)
                {
                    case "Float":
                    case "Integer": return ReportExpression.ToDecimal(value);
                    case "DateTime": return DateTime.Parse(value);
                    case "Boolean": return bool.Parse(value);
                }
            }
            catch (FormatException)
            {
            }
            return value;
        }

        static XElement ParameterDefinition(XElement report, string name)
        {
            return report.Elements("ReportParameters").Elements("ReportParameter")
                .FirstOrDefault(p => string.Equals((string)p.Attribute("Name"), name, StringComparison.OrdinalIgnoreCase));
        }

        static Exception Failure(string detail, Exception inner = null)
        {
            return new InvalidOperationException("An error occurred during local report processing. " + detail, inner);
        }

        /// <summary>Loads the embedded definition from the assembly that named it (or any loaded assembly holding it).</summary>
        XElement Definition()
        {
            if (definition != null)
                return definition;
            Stream stream = null;
            if (!string.IsNullOrEmpty(resource))
            {
                IEnumerable<Assembly> candidates = new[] { owner, Assembly.GetEntryAssembly() }.Concat(AppDomain.CurrentDomain.GetAssemblies());
                foreach (Assembly a in candidates.Where(a => a != null && !a.IsDynamic))
                    if (a.GetManifestResourceNames().Contains(resource))
                    {
                        stream = a.GetManifestResourceStream(resource);
                        break;
                    }
            }
            if (stream == null)
                throw Failure("The report definition for report '" + (resource ?? "") + "' has not been specified.");
            XDocument doc;
            using (stream)
                doc = XDocument.Load(stream);
            foreach (XElement e in doc.Root.DescendantsAndSelf())
            {
                e.Name = e.Name.LocalName;
                e.Attributes().Where(a => a.IsNamespaceDeclaration || a.Name.Namespace != XNamespace.None).Remove();
            }
            definition = doc.Root;
            return definition;
        }

        public void Dispose()
        {
        }
    }
}
