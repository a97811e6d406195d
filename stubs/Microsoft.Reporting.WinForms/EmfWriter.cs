// Stand-in for Microsoft.Reporting.WinForms, written for this project: writes one report page as an
// enhanced metafile. Mono's libgdiplus plays back only the vector records of an EMF (no text or
// bitmap records), so text is written as glyph outlines and images as filled runs of dark pixels,
// all as EMR_POLYPOLYGON16 records. Coordinates passed in are 1/100 inch; the file uses 1/1000 inch.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Reporting.WinForms
{
    internal class EmfWriter
    {
        const int Scale = 10, BrushHandle = 1, PenHandle = 2;
        readonly MemoryStream body = new MemoryStream();
        readonly BinaryWriter w;
        readonly int width, height;
        int records;

        /// <summary>A page of the given size in 1/100 inch.</summary>
        public EmfWriter(float pageWidth, float pageHeight)
        {
            width = (int)Math.Ceiling(pageWidth * Scale);
            height = (int)Math.Ceiling(pageHeight * Scale);
            w = new BinaryWriter(body);
            Record(17, 1);          // EMR_SETMAPMODE MM_TEXT
            Record(19, 1);          // EMR_SETPOLYFILLMODE ALTERNATE
            Record(38, PenHandle, 5, 0, 0, 0);  // EMR_CREATEPEN PS_NULL: shapes are filled, never outlined
            Record(37, PenHandle);
        }

        void Record(int type, params int[] values)
        {
            w.Write(type);
            w.Write(8 + 4 * values.Length);
            foreach (int v in values)
                w.Write(v);
            records++;
        }

        static short Clamp(float v) { return (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, Math.Round(v))); }

        /// <summary>Fills each polygon (points in file units) on its own (EMR_POLYPOLYGON16).</summary>
        void Fill(List<PointF[]> polygons, Color color)
        {
            if (polygons.Count == 0 || color.A == 0)
                return;
            Record(39, BrushHandle, 0, color.R | (color.G << 8) | (color.B << 16), 0);   // EMR_CREATEBRUSHINDIRECT
            Record(37, BrushHandle);                                                    // EMR_SELECTOBJECT
            float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
            int count = 0;
            foreach (PointF[] polygon in polygons)
                foreach (PointF p in polygon)
                {
                    minX = Math.Min(minX, p.X); minY = Math.Min(minY, p.Y);
                    maxX = Math.Max(maxX, p.X); maxY = Math.Max(maxY, p.Y);
                    count++;
                }
            w.Write(91); w.Write(32 + 4 * polygons.Count + 4 * count);                   // EMR_POLYPOLYGON16
            w.Write((int)minX); w.Write((int)minY); w.Write((int)maxX); w.Write((int)maxY);
            w.Write(polygons.Count); w.Write(count);
            foreach (PointF[] polygon in polygons)
                w.Write(polygon.Length);
            foreach (PointF[] polygon in polygons)
                foreach (PointF p in polygon)
                {
                    w.Write(Clamp(p.X));
                    w.Write(Clamp(p.Y));
                }
            records++;
            Record(37, unchecked((int)0x80000005));                                     // NULL_BRUSH
            Record(40, BrushHandle);                                                    // EMR_DELETEOBJECT
        }

        static float Area(PointF[] o)
        {
            float a = 0;
            for (int i = 0; i < o.Length; i++)
                a += o[i].X * o[(i + 1) % o.Length].Y - o[(i + 1) % o.Length].X * o[i].Y;
            return a;
        }

        static RectangleF Bounds(PointF[] o)
        {
            float x0 = o.Min(p => p.X), y0 = o.Min(p => p.Y);
            return new RectangleF(x0, y0, o.Max(p => p.X) - x0, o.Max(p => p.Y) - y0);
        }

        /// <summary>
        /// Joins each glyph outline with the holes that follow it (opposite direction, inside it) into one
        /// polygon: each hole is entered from the outline's first point and left the same way, so the
        /// bridge cancels and the hole stays empty whatever the fill rule.
        /// </summary>
        static List<PointF[]> Glyphs(List<PointF[]> contours)
        {
            List<List<PointF>> groups = new List<List<PointF>>();
            PointF[] outer = null;
            foreach (PointF[] c in contours)
            {
                if (outer != null && Math.Sign(Area(c)) != Math.Sign(Area(outer)) && Bounds(outer).Contains(Bounds(c)))
                {
                    int nearest = 0;
                    for (int i = 1; i < c.Length; i++)
                        if (Distance(c[i], outer[0]) < Distance(c[nearest], outer[0]))
                            nearest = i;
                    List<PointF> group = groups[groups.Count - 1];
                    for (int i = 0; i <= c.Length; i++)
                        group.Add(c[(nearest + i) % c.Length]);
                    group.Add(outer[0]);
                    continue;
                }
                outer = c;
                groups.Add(new List<PointF>(c) { c[0] });
            }
            return groups.Select(g => g.ToArray()).ToList();
        }

        static float Distance(PointF a, PointF b)
        {
            return (a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y);
        }

        static PointF[] Box(float x, float y, float cx, float cy)
        {
            return new[] { new PointF(x, y), new PointF(x + cx, y), new PointF(x + cx, y + cy), new PointF(x, y + cy) };
        }

        public void FillRectangle(RectangleF r, Color color)
        {
            Fill(new List<PointF[]> { Box(r.X * Scale, r.Y * Scale, r.Width * Scale, r.Height * Scale) }, color);
        }

        /// <summary>Writes text laid out (wrapped) in the box as glyph outlines.</summary>
        public void Text(string text, RectangleF box, FontFamily family, FontStyle style, float sizeInPoints, Color color, StringFormat format)
        {
            if (string.IsNullOrEmpty(text))
                return;
            using (GraphicsPath path = new GraphicsPath())
            {
                RectangleF layout = new RectangleF(box.X * Scale, box.Y * Scale, box.Width * Scale, box.Height * Scale);
                path.AddString(text, family, (int)style, sizeInPoints * 100 * Scale / 72, layout, format);
                path.Flatten(null, 1f);
                if (path.PointCount == 0)
                    return;
                PointF[] points = path.PathPoints;
                byte[] types = path.PathTypes;
                List<PointF[]> outlines = new List<PointF[]>();
                int start = 0;
                for (int i = 1; i <= points.Length; i++)
                    if (i == points.Length || (types[i] & 7) == 0)
                    {
                        PointF[] outline = new PointF[i - start];
                        Array.Copy(points, start, outline, 0, outline.Length);
                        outlines.Add(outline);
                        start = i;
                    }
                Fill(Glyphs(outlines), color);
            }
        }

        /// <summary>Draws the image in the box: each run of dark pixels becomes a filled rectangle.</summary>
        public void Image(Image image, RectangleF box)
        {
            int width = image.Width, height = image.Height;
            int[] pixels = new int[width * height];
            using (Bitmap bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.DrawImage(image, 0, 0, width, height);
                BitmapData bits = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < height; y++)
                    Marshal.Copy(bits.Scan0 + y * bits.Stride, pixels, y * width, width);
                bmp.UnlockBits(bits);
            }
            Func<int, int, bool> dark = (x, y) =>
            {
                int c = pixels[y * width + x];
                return (c >> 24 & 255) >= 128 && (c >> 16 & 255) + (c >> 8 & 255) + (c & 255) < 384;
            };
            float sx = box.Width * Scale / width, sy = box.Height * Scale / height;
            List<PointF[]> runs = new List<PointF[]>();
            // a run (keyed by its first and last column) that repeats on the next row grows downwards
            Dictionary<long, int> firstRow = new Dictionary<long, int>();
            for (int y = 0; y <= height; y++)
            {
                HashSet<long> rowRuns = new HashSet<long>();
                if (y < height)
                    for (int x = 0; x < width; x++)
                    {
                        if (!dark(x, y))
                            continue;
                        int x0 = x;
                        while (x + 1 < width && dark(x + 1, y))
                            x++;
                        rowRuns.Add(((long)x0 << 32) | (uint)x);
                    }
                foreach (long key in new List<long>(firstRow.Keys))
                    if (!rowRuns.Contains(key))
                    {
                        int x0 = (int)(key >> 32), x1 = (int)(key & 0xffffffff), y0 = firstRow[key];
                        runs.Add(Box(box.X * Scale + x0 * sx, box.Y * Scale + y0 * sy, (x1 - x0 + 1) * sx, (y - y0) * sy));
                        firstRow.Remove(key);
                    }
                foreach (long key in rowRuns)
                    if (!firstRow.ContainsKey(key))
                        firstRow[key] = y;
            }
            Fill(runs, Color.Black);
        }

        /// <summary>Writes the header, the records and the end record to the stream.</summary>
        /// <param name="contentScale">Declares the reference device with that many times the real units per
        /// inch, which draws the content 1/contentScale times as large within the page's frame.</param>
        public void WriteTo(Stream stream, float contentScale)
        {
            Record(14, 0, 16, 20);                                      // EMR_EOF
            BinaryWriter o = new BinaryWriter(stream);
            o.Write(1); o.Write(88);                                    // EMR_HEADER
            o.Write(0); o.Write(0); o.Write(width - 1); o.Write(height - 1);
            o.Write(0); o.Write(0); o.Write((int)(width * 2.54)); o.Write((int)(height * 2.54));
            o.Write(0x464D4520); o.Write(0x10000);
            o.Write(88 + (int)body.Length); o.Write(records + 1);
            o.Write((short)3); o.Write((short)0);
            o.Write(0); o.Write(0); o.Write(0);
            o.Write((int)Math.Round(width * contentScale)); o.Write((int)Math.Round(height * contentScale));
            o.Write((int)Math.Round(width * 0.0254)); o.Write((int)Math.Round(height * 0.0254));
            body.WriteTo(stream);
            o.Flush();
        }
    }
}
