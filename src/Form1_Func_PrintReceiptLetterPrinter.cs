/*
 * Lays out a receipt for a page printer as a flat list of text lines and prints it through
 * System.Drawing.Printing. The list is built first from the options row and ReceiptBodyLines. The
 * PrintPage handler then draws from it page by page, with the shared counter nextLine carrying the
 * position across pages and BeginPrint resetting it. A line made only of dashes becomes a drawn
 * rule, and a tab splits a line into left text and a right-aligned part.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prints the finished order's receipt on a letter (page) printer: company name and address,
        /// the letter receipt header, the receipt lines (amounts flush right) and the letter receipt footer, over as many pages as needed.
        /// </summary>
        void PrintReceiptLetterPrinter(string printerName, int copies)
        {
            List<string> lines = new List<string>();
            if (myDT_Options.Rows[0]["LetterReceiptHeader"].ToString() != "")
            {
                // Carriage returns are removed so that CRLF text splits into lines on "\n" alone.
                lines.AddRange(myDT_Options.Rows[0]["LetterReceiptHeader"].ToString().Replace("\r", "").Split('\n'));
            }
            if (myDT_Options.Rows[0]["TaxIDNumber"].ToString() != "")
            {
                lines.Add("Tax ID Number: " + myDT_Options.Rows[0]["TaxIDNumber"].ToString());
            }
            lines.Add("");
            lines.AddRange(ReceiptBodyLines("StandardReceipt", 0));
            lines.Add("");
            // The footer is added even when it is empty, giving one blank line.
            lines.AddRange(myDT_Options.Rows[0]["LetterReceiptFooter"].ToString().Replace("\r", "").Split('\n'));

            int nextLine = 0;
            using (Font titleFont = new Font("Arial", 14F, FontStyle.Bold))
            using (Font textFont = new Font("Arial", 10F))
            using (StringFormat alignRight = new StringFormat())
            using (PrintDocument printDocument = new PrintDocument())
            {
                alignRight.Alignment = StringAlignment.Far;
                printDocument.PrinterSettings.PrinterName = printerName;
                printDocument.PrinterSettings.Copies = (short)copies;
                printDocument.DocumentName = "Receipt " + orderID;
                // Resets the position at the start of each print job, so the first page starts
                // from the first line.
                printDocument.BeginPrint += delegate { nextLine = 0; };
                printDocument.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    // Units stay hundredths of an inch, stated in points, so Mono places text where lines go.
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    // At 0.72 points per unit, 100 units are 72 points, one inch, so MarginBounds
                    // in hundredths of an inch maps directly.
                    e.Graphics.ScaleTransform(0.72F, 0.72F);
                    float y = e.MarginBounds.Top;
                    // The company name and address head only the first page.
                    if (nextLine == 0)
                    {
                        string title = companyName + "\n" + companyAddress;
                        e.Graphics.DrawString(title, titleFont, Brushes.Black, e.MarginBounds.Left, y);
                        // Heights are measured at 100 dpi to match the hundredths-of-an-inch
                        // units, so a two-line title moves y down by two title line heights plus
                        // 10.
                        y += title.Split('\n').Length * titleFont.GetHeight(100F) + 10;
                    }
                    float lineHeight = textFont.GetHeight(100F);
                    // Stops when the next line would cross the bottom margin, and the remaining
                    // lines go to the next page.
                    while (nextLine < lines.Count && y + lineHeight <= e.MarginBounds.Bottom)
                    {
                        string line = lines[nextLine];
                        if (line.Length > 0 && line.Trim('-') == "")
                        {
                            e.Graphics.DrawLine(Pens.Black, e.MarginBounds.Left, y + lineHeight / 2, e.MarginBounds.Right, y + lineHeight / 2);
                        }
                        else
                        {
                            string[] parts = line.Split('\t');
                            e.Graphics.DrawString(parts[0], textFont, Brushes.Black, e.MarginBounds.Left, y);
                            if (parts.Length > 1)
                            {
                                e.Graphics.DrawString(parts[1], textFont, Brushes.Black, e.MarginBounds.Right, y, alignRight);
                            }
                        }
                        y += lineHeight;
                        nextLine++;
                    }
                    e.HasMorePages = nextLine < lines.Count;
                };
                printDocument.Print();
            }
        }
    }
}
