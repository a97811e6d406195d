// Stand-in for Microsoft.Reporting.WinForms, written for this project: lays out a report definition
// (the RDL subset listed at the top of LocalReport.cs) into pages. Units are 1/100 inch.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    internal class ReportLayout
    {
        /// <summary>Something drawn on a page; Box is in body coordinates until the page is known.</summary>
        class Op
        {
            public RectangleF Box;
            public Color Color;
            public string Text;
            public FontFamily Family;
            public FontStyle Style;
            public float Size;
            public StringFormat Format;
            public Image Picture;
        }

        /// <summary>Ops that stay together on one page; Y is its place in the flow of the body.</summary>
        class Block
        {
            public float Y, Height;
            public List<Op> Ops = new List<Op>();
        }

        readonly XElement report, page;
        readonly ExpressionContext root;
        readonly Margins margins;
        readonly bool externalImages;
        readonly List<string> warnings;
        readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));
        readonly Dictionary<string, FontFamily> families = new Dictionary<string, FontFamily>();

        public ReportLayout(XElement report, Dictionary<string, ReportData> data, Dictionary<string, object> parameters,
            Margins margins, bool externalImages, List<string> warnings)
        {
            this.report = report;
            page = PageElement(report);
            this.margins = margins;
            this.externalImages = externalImages;
            this.warnings = warnings;
            ReportData first = data.Values.FirstOrDefault();
            root = new ExpressionContext { Parameters = parameters, DataSets = data, DataSet = first };
            root = root.With(first == null ? null : first.Rows, first == null ? null : first.Rows.FirstOrDefault());
        }

        public static XElement PageElement(XElement report)
        {
            XElement section = report.Elements("ReportSections").Elements("ReportSection").FirstOrDefault() ?? report;
            return section.Element("Page") ?? report.Element("Page") ?? section;
        }

        XElement BodyElement()
        {
            XElement section = report.Elements("ReportSections").Elements("ReportSection").FirstOrDefault() ?? report;
            return section.Element("Body") ?? new XElement("Body");
        }

        public static string Text(XElement e, string child)
        {
            XElement c = e == null ? null : e.Element(child);
            return c == null ? null : c.Value.Trim();
        }

        /// <summary>An RDL size ("2.5in", "1cm", "10mm", "8pt", "1pc") in 1/100 inch.</summary>
        public static float Size(string s)
        {
            if (string.IsNullOrEmpty(s))
                return 0;
            s = s.Trim();
            int i = 0;
            while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.' || s[i] == '-' || s[i] == '+'))
                i++;
            float v = float.Parse(s.Substring(0, i), CultureInfo.InvariantCulture);
            switch (s.Substring(i).Trim().ToLowerInvariant())
            {
                case "cm": return v * 100 / 2.54f;
                case "mm": return v * 10 / 2.54f;
                case "pt": return v * 100 / 72;
                case "pc": return v * 100 / 6;
                default: return v * 100;
            }
        }

        float PageSize(string name, float fallback)
        {
            string s = Text(page, name) ?? Text(report, name);
            return s == null ? fallback : Size(s);
        }

        public List<byte[]> Render(float contentScale)
        {
            float width = PageSize("PageWidth", 850), height = PageSize("PageHeight", 1100);
            float left = margins != null ? margins.Left : PageSize("LeftMargin", 0);
            float right = margins != null ? margins.Right : PageSize("RightMargin", 0);
            float top = margins != null ? margins.Top : PageSize("TopMargin", 0);
            float bottom = margins != null ? margins.Bottom : PageSize("BottomMargin", 0);
            XElement header = page.Element("PageHeader") ?? report.Element("PageHeader");
            XElement footer = page.Element("PageFooter") ?? report.Element("PageFooter");
            float headerHeight = header == null ? 0 : Size(Text(header, "Height"));
            float footerHeight = footer == null ? 0 : Size(Text(footer, "Height"));
            int columns = Math.Max(1, int.Parse(Text(page, "Columns") ?? Text(report, "Columns") ?? "1"));
            float spacing = PageSize("ColumnSpacing", 50);
            float columnWidth = (width - left - right - (columns - 1) * spacing) / columns;
            float bodyHeight = Math.Max(1, height - top - bottom - headerHeight - footerHeight);

            float growth;
            List<Block> blocks = Items(BodyElement().Element("ReportItems"), root, 0, 0, out growth);
            List<List<Op>> pages = new List<List<Op>> { new List<Op>() };
            float push = 0;
            // PageBreak and KeepTogether are not read. A block moves to the next column or page
            // only when it would cross the bottom of its slot, whereas ReportViewer also breaks
            // where the definition asks.
            foreach (Block block in blocks.OrderBy(b => b.Y))
            {
                float y = block.Y + push;
                int slot = (int)Math.Floor(y / bodyHeight);
                float inSlot = y - slot * bodyHeight;
                if (inSlot + block.Height > bodyHeight + 0.5f && inSlot > 0.5f && block.Height <= bodyHeight)
                {
                    push += (slot + 1) * bodyHeight - y;
                    slot++;
                    inSlot = 0;
                }
                while (pages.Count <= slot / columns)
                    pages.Add(new List<Op>());
                float dx = left + (slot % columns) * (columnWidth + spacing), dy = top + headerHeight + inSlot - block.Y;
                foreach (Op op in block.Ops)
                {
                    op.Box.Offset(dx, dy);
                    pages[slot / columns].Add(op);
                }
            }

            List<byte[]> result = new List<byte[]>();
            for (int i = 0; i < pages.Count; i++)
            {
                ExpressionContext ctx = root.With(root.Rows, root.Row);
                ctx.PageNumber = i + 1;
                ctx.TotalPages = pages.Count;
                // Header and footer are laid out on every page because PrintOnFirstPage and
                // PrintOnLastPage are not read. Reporting Services can leave them off the first or
                // last page.
                if (header != null)
                    foreach (Block b in Items(header.Element("ReportItems"), ctx, left, top, out growth))
                        pages[i].AddRange(b.Ops);
                if (footer != null)
                    foreach (Block b in Items(footer.Element("ReportItems"), ctx, left, height - bottom - footerHeight, out growth))
                        pages[i].AddRange(b.Ops);
                EmfWriter writer = new EmfWriter(width, height);
                foreach (Op op in pages[i])
                {
                    if (op.Text != null)
                        writer.Text(op.Text, op.Box, op.Family, op.Style, op.Size, op.Color, op.Format);
                    else if (op.Picture != null)
                        writer.Image(op.Picture, op.Box);
                    else
                        writer.FillRectangle(op.Box, op.Color);
                }
                using (MemoryStream stream = new MemoryStream())
                {
                    writer.WriteTo(stream, contentScale);
                    result.Add(stream.ToArray());
                }
            }
            return result;
        }

        static RectangleF Place(XElement item, float x, float y)
        {
            return new RectangleF(x + Size(Text(item, "Left")), y + Size(Text(item, "Top")), Size(Text(item, "Width")), Size(Text(item, "Height")));
        }

        /// <summary>Lays out the report items at (x, y); items below one that grew move down with it.</summary>
        List<Block> Items(XElement reportItems, ExpressionContext ctx, float x, float y, out float growth)
        {
            List<Block> blocks = new List<Block>();
            List<KeyValuePair<float, float>> grown = new List<KeyValuePair<float, float>>();
            growth = 0;
            if (reportItems == null)
                return blocks;
            foreach (XElement item in reportItems.Elements().OrderBy(e => Size(Text(e, "Top"))))
            {
                RectangleF box = Place(item, x, y);
                box.Y += grown.Where(g => g.Key <= box.Y - y + 0.5f).Sum(g => g.Value);
                if (Hidden(item, ctx))
                    continue;
                List<Block> made = Item(item, ctx, box);
                float extra = made.Count == 0 ? 0 : made.Max(b => b.Y + b.Height) - box.Bottom;
                if (extra > 0.5f)
                {
                    grown.Add(new KeyValuePair<float, float>(Size(Text(item, "Top")) + Size(Text(item, "Height")), extra));
                    growth = Math.Max(growth, grown.Sum(g => g.Value));
                }
                blocks.AddRange(made);
            }
            return blocks;
        }

        bool Hidden(XElement item, ExpressionContext ctx)
        {
            string hidden = Text(item.Element("Visibility"), "Hidden");
            if (hidden == null)
                return false;
            object v = ReportExpression.Evaluate(hidden, ctx);
            return v is bool ? (bool)v : string.Equals(Convert.ToString(v), "true", StringComparison.OrdinalIgnoreCase);
        }

        List<Block> Item(XElement item, ExpressionContext ctx, RectangleF box)
        {
            switch (item.Name.LocalName)
            {
                case "Textbox":
                    return new List<Block> { Textbox(item, ctx, box, box.Height) };
                case "Image":
                    return new List<Block> { Picture(item, ctx, box) };
                case "Line":
                    {
                        Block b = new Block { Y = box.Y, Height = Math.Max(1, box.Height) };
                        float w = Size(Text(item.Element("Style")?.Element("Border"), "Width") ?? "1pt");
                        b.Ops.Add(new Op { Box = new RectangleF(box.X, box.Y, Math.Max(w, box.Width), Math.Max(w, box.Height)), Color = ColorOf(item.Element("Style"), "Border", ctx) });
                        return new List<Block> { b };
                    }
                case "Rectangle":
                    return new List<Block> { Rectangle(item, ctx, box) };
                case "Tablix":
                    return Tablix(item, ctx, box);
                default:
                    // Items such as charts, subreports, gauges and maps are dropped with a
                    // warning, while ReportViewer renders them.
                    warnings.Add("The report item '" + item.Name.LocalName + "' is not supported and was left out.");
                    return new List<Block>();
            }
        }

        Block Rectangle(XElement item, ExpressionContext ctx, RectangleF box)
        {
            float growth;
            List<Block> inner = Items(item.Element("ReportItems"), ctx, box.X, box.Y, out growth);
            Block b = new Block { Y = box.Y, Height = box.Height + growth };
            Decorate(b, item.Element("Style"), new RectangleF(box.X, box.Y, box.Width, b.Height), ctx);
            foreach (Block i in inner)
                b.Ops.AddRange(i.Ops);
            return b;
        }

        List<Block> Tablix(XElement item, ExpressionContext ctx, RectangleF box)
        {
            string setName = Text(item, "DataSetName");
            ReportData data;
            if (setName == null || !ctx.DataSets.TryGetValue(setName, out data))
                throw new InvalidOperationException("The tablix '" + (string)item.Attribute("Name") + "' refers to the data set '" + setName + "', which does not exist.");
            // Row and column hierarchies, groups, filters and sort expressions of the tablix are
            // not read here. Each TablixRow is instead repeated once per data set row when one of
            // its values reads a field outside an aggregate, and otherwise drawn once.
            ExpressionContext scope = ctx.With(data.Rows, null);
            scope.DataSet = data;
            XElement body = item.Element("TablixBody");
            List<float> widths = body.Elements("TablixColumns").Elements("TablixColumn").Select(c => Size(Text(c, "Width"))).ToList();
            List<Block> blocks = new List<Block>();
            float y = box.Y;
            foreach (XElement row in body.Elements("TablixRows").Elements("TablixRow"))
            {
                bool detail = false;
                ExpressionContext probe = scope.With(data.Rows, data.Rows.FirstOrDefault());
                foreach (XElement value in row.Descendants("Value"))
                {
                    try { ReportExpression.Evaluate(value.Value, probe); }
                    catch (Exception) { }
                }
                detail = probe.UsedRowField;
                IEnumerable<DataRow> instances = detail ? data.Rows : new List<DataRow> { null };
                foreach (DataRow dataRow in instances)
                {
                    Block b = Row(row, widths, dataRow == null ? scope : scope.With(data.Rows, dataRow), box.X, y);
                    blocks.Add(b);
                    y += b.Height;
                }
            }
            return blocks;
        }

        Block Row(XElement row, List<float> widths, ExpressionContext ctx, float x, float y)
        {
            float height = Size(Text(row, "Height"));
            List<KeyValuePair<XElement, RectangleF>> cells = new List<KeyValuePair<XElement, RectangleF>>();
            int column = 0;
            foreach (XElement cell in row.Elements("TablixCells").Elements("TablixCell"))
            {
                int span = Math.Max(1, int.Parse(Text(cell, "ColSpan") ?? "1"));
                float w = widths.Skip(column).Take(span).Sum();
                XElement content = cell.Elements("CellContents").Elements().FirstOrDefault(e => e.Name != "ColSpan");
                if (content != null)
                {
                    RectangleF box = new RectangleF(x + widths.Take(column).Sum(), y, w, height);
                    cells.Add(new KeyValuePair<XElement, RectangleF>(content, box));
                    if (content.Name == "Textbox")
                        height = Math.Max(height, Textbox(content, ctx, box, height).Height);
                }
                column += span;
            }
            Block b = new Block { Y = y, Height = height };
            foreach (KeyValuePair<XElement, RectangleF> cell in cells)
            {
                RectangleF box = cell.Value;
                box.Height = height;
                if (Hidden(cell.Key, ctx))
                    continue;
                Block made = cell.Key.Name == "Textbox" ? Textbox(cell.Key, ctx, box, height) : Item(cell.Key, ctx, box).FirstOrDefault();
                if (made != null)
                {
                    b.Ops.AddRange(made.Ops);
                    b.Height = Math.Max(b.Height, made.Y + made.Height - y);
                }
            }
            return b;
        }

        Block Textbox(XElement item, ExpressionContext ctx, RectangleF box, float minHeight)
        {
            XElement style = item.Element("Style");
            List<XElement> paragraphs = item.Elements("Paragraphs").Elements("Paragraph").ToList();
            // Only the first text run's style sets font, size, weight and color for the whole
            // textbox. ReportViewer styles each run on its own.
            XElement firstRun = paragraphs.Elements("TextRuns").Elements("TextRun").FirstOrDefault();
            XElement runStyle = firstRun == null ? null : firstRun.Element("Style");
            object single = null;
            string text = string.Join("\n", paragraphs.Select(p => string.Concat(p.Elements("TextRuns").Elements("TextRun").Select(run =>
            {
                object v = ReportExpression.Evaluate(Text(run, "Value"), ctx);
                single = v;
                return ReportExpression.ToText(v, Eval(Text(run.Element("Style"), "Format"), ctx));
            }))));
            Op op = new Op { Text = text, Color = ColorOf(runStyle, "Color", ctx, Color.Black) };
            op.Family = Family(Eval(Text(runStyle, "FontFamily"), ctx) ?? "Arial");
            op.Size = Size(Eval(Text(runStyle, "FontSize"), ctx) ?? "10pt") * 72 / 100;
            string weight = Eval(Text(runStyle, "FontWeight"), ctx) ?? "";
            if (weight.EndsWith("Bold") || weight == "Heavy" || weight == "Black")
                op.Style |= FontStyle.Bold;
            if (Eval(Text(runStyle, "FontStyle"), ctx) == "Italic")
                op.Style |= FontStyle.Italic;
            if (Eval(Text(runStyle, "TextDecoration"), ctx) == "Underline")
                op.Style |= FontStyle.Underline;
            string align = Eval(Text(paragraphs.Elements("Style").FirstOrDefault(), "TextAlign"), ctx) ?? "General";
            string valign = Eval(Text(style, "VerticalAlign"), ctx) ?? "Top";
            op.Format = new StringFormat
            {
                Alignment = align == "Center" ? StringAlignment.Center : align == "Right" || (align == "General" && (single is decimal || single is int || single is double || single is long))
                    ? StringAlignment.Far : StringAlignment.Near,
                LineAlignment = valign == "Middle" ? StringAlignment.Center : valign == "Bottom" ? StringAlignment.Far : StringAlignment.Near
            };
            float padLeft = Size(Text(style, "PaddingLeft")), padRight = Size(Text(style, "PaddingRight"));
            float padTop = Size(Text(style, "PaddingTop")), padBottom = Size(Text(style, "PaddingBottom"));
            float height = Math.Max(box.Height, minHeight);
            // CanShrink is not read, so a textbox never becomes smaller than its box.
            if (Text(item, "CanGrow") == "true" && text.Length > 0)
                using (Font font = new Font(op.Family, Math.Max(1, op.Size), op.Style, GraphicsUnit.Point))
                {
                    int chars, lines;
                    measure.MeasureString(text, font, new SizeF(Math.Max(1, (box.Width - padLeft - padRight) * measure.DpiX / 100), 100000), op.Format, out chars, out lines);
                    float lineHeight = op.Size * 100 / 72 * op.Family.GetLineSpacing(op.Style) / op.Family.GetEmHeight(op.Style);
                    height = Math.Max(height, lines * lineHeight + padTop + padBottom);
                }
            Block b = new Block { Y = box.Y, Height = height };
            RectangleF outer = new RectangleF(box.X, box.Y, box.Width, height);
            Decorate(b, style, outer, ctx);
            op.Box = new RectangleF(outer.X + padLeft, outer.Y + padTop, Math.Max(1, outer.Width - padLeft - padRight), Math.Max(1, outer.Height - padTop - padBottom));
            b.Ops.Add(op);
            return b;
        }

        Block Picture(XElement item, ExpressionContext ctx, RectangleF box)
        {
            Block b = new Block { Y = box.Y, Height = box.Height };
            Decorate(b, item.Element("Style"), box, ctx);
            object value = ReportExpression.Evaluate(Text(item, "Value"), ctx);
            Image image = null;
            try
            {
                switch (Text(item, "Source"))
                {
                    case "Database":
                        if (value is byte[] && ((byte[])value).Length > 0)
                            image = Image.FromStream(new MemoryStream((byte[])value));
                        break;
                    case "Embedded":
                        XElement embedded = report.Elements("EmbeddedImages").Elements("EmbeddedImage")
                            .FirstOrDefault(e => (string)e.Attribute("Name") == Convert.ToString(value));
                        if (embedded != null)
                            image = Image.FromStream(new MemoryStream(Convert.FromBase64String(Text(embedded, "ImageData"))));
                        break;
                    case "External":
                        string path = Convert.ToString(value);
                        // Only local file paths are loaded here. With external images enabled,
                        // ReportViewer can also fetch images from http addresses.
                        if (externalImages && path.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
                            path = path.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new Uri(path).LocalPath : path.Substring(5);
                        if (externalImages && File.Exists(path))
                            image = Image.FromFile(path);
                        break;
                }
            }
            catch (ArgumentException)
            {
                warnings.Add("The image '" + (string)item.Attribute("Name") + "' could not be read.");
            }
            if (image == null)
                return b;
            RectangleF target = box;
            // Any Sizing other than Fit, including AutoSize and Clip, scales the image
            // proportionally and centers it. In ReportViewer, AutoSize resizes the item to the
            // image and Clip crops it.
            if (Text(item, "Sizing") != "Fit")
            {
                float scale = Math.Min(box.Width / image.Width, box.Height / image.Height);
                target = new RectangleF(box.X + (box.Width - image.Width * scale) / 2, box.Y + (box.Height - image.Height * scale) / 2, image.Width * scale, image.Height * scale);
            }
            b.Ops.Add(new Op { Box = target, Picture = image });
            return b;
        }

        /// <summary>Adds the background and the borders that the style asks for.</summary>
        void Decorate(Block b, XElement style, RectangleF box, ExpressionContext ctx)
        {
            if (style == null)
                return;
            string background = Eval(Text(style, "BackgroundColor"), ctx);
            if (!string.IsNullOrEmpty(background) && background != "Transparent")
                b.Ops.Add(new Op { Box = box, Color = ParseColor(background, Color.Transparent) });
            foreach (string side in new[] { "Top", "Bottom", "Left", "Right" })
            {
                XElement border = style.Element(side + "Border") ?? style.Element("Border");
                XElement all = style.Element("Border");
                string kind = Eval(Text(border, "Style") ?? Text(all, "Style"), ctx) ?? "None";
                // Any border style other than None is drawn as a solid filled strip, so Dotted,
                // Dashed and Double look like Solid here.
                if (kind == "None")
                    continue;
                Color color = ColorOf(border, "Color", ctx, ColorOf(all, "Color", ctx, Color.Black));
                float w = Size(Eval(Text(border, "Width") ?? Text(all, "Width"), ctx) ?? "1pt");
                RectangleF line = side == "Top" ? new RectangleF(box.X, box.Y, box.Width, w)
                    : side == "Bottom" ? new RectangleF(box.X, box.Bottom - w, box.Width, w)
                    : side == "Left" ? new RectangleF(box.X, box.Y, w, box.Height)
                    : new RectangleF(box.Right - w, box.Y, w, box.Height);
                b.Ops.Add(new Op { Box = line, Color = color });
            }
        }

        string Eval(string s, ExpressionContext ctx)
        {
            return s == null ? null : Convert.ToString(ReportExpression.Evaluate(s, ctx));
        }

        Color ColorOf(XElement style, string name, ExpressionContext ctx, Color fallback = default(Color))
        {
            string s = Eval(Text(style, name), ctx);
            if (s == null && style != null && name == "Border")
                s = Eval(Text(style.Element("Border"), "Color"), ctx);
            return ParseColor(s, fallback == default(Color) ? Color.Black : fallback);
        }

        static Color ParseColor(string s, Color fallback)
        {
            if (string.IsNullOrEmpty(s))
                return fallback;
            try
            {
                return ColorTranslator.FromHtml(s);
            }
            catch (Exception)
            {
                return fallback;
            }
        }

        FontFamily Family(string name)
        {
            FontFamily f;
            if (!families.TryGetValue(name, out f))
            {
                try { f = new FontFamily(name); }
                catch (ArgumentException) { f = FontFamily.GenericSansSerif; }
                families[name] = f;
            }
            return f;
        }
    }
}
