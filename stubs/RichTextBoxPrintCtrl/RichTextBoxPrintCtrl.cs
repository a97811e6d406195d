// Stand-in for the RichTextBoxPrintCtrl library (a RichTextBox that prints its text onto a page),
// written for this project: the text is drawn with System.Drawing.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RichTextBoxPrintCtrl
{
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        /// <summary>
        /// Draws the text from charFrom up to charTo inside the page's margin bounds and returns
        /// the index after the last character that fitted (charTo when all of it fitted).
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            string text = Text ?? "";
            charTo = Math.Min(charTo, text.Length);
            if (charFrom >= charTo)
                return charTo;
            string part = text.Substring(charFrom, charTo - charFrom);
            RectangleF area = e.MarginBounds;
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                format.FormatFlags |= StringFormatFlags.LineLimit;
                format.Trimming = StringTrimming.Word;
                int fitted, lines;
                e.Graphics.MeasureString(part, Font, area.Size, format, out fitted, out lines);
                if (fitted <= 0)
                    fitted = Math.Min(part.Length, 1);
                else if (fitted < part.Length)
                {
                    // break the page at the last line end or space that fitted
                    int cut = part.LastIndexOfAny(new[] { '\n', ' ' }, fitted - 1);
                    if (cut > 0)
                        fitted = cut + 1;
                }
                using (Brush brush = new SolidBrush(ForeColor))
                    e.Graphics.DrawString(part.Substring(0, fitted), Font, brush, area, format);
                return charFrom + fitted;
            }
        }
    }
}
