// Stand-in for the BarcodeNET WorkShop barcode library, written for this project:
// the barcode is drawn by ZXing.Net.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;

namespace BarcodeNETWorkShop.Core
{
    public enum BARCODE_TYPE { CODE39, CODE39_EXTENDED, CODE128 }
    public enum FILE_FORMAT { METAFILE, PNG, BMP }
}

namespace BarcodeNETWorkShop
{
    using BarcodeNETWorkShop.Core;

    public class BarcodeNETWindows
    {
        public BARCODE_TYPE BarcodeType { get; set; } = BARCODE_TYPE.CODE39;
        public string BARCODENET_LICENSE_CODE { get; set; }
        public string BARCODENET_LICENSE_TITLE { get; set; }
        public Padding BarcodeMargins { get; set; } = new Padding(20, 10, 20, 10);
        public bool ShowBarcodeText { get; set; } = true;
        public string BarcodeText { get; set; } = "";

        /// <summary>Returns the barcode drawn as an image file (see FILE_FORMAT) in a byte array.</summary>
        /// METAFILE gives PNG bytes too: the report renderer and Mono both draw PNG.
        public byte[] GetBarcodeBitmap(FILE_FORMAT format)
        {
            const int module = 2, barHeight = 60;
            BarcodeFormat type = BarcodeType == BARCODE_TYPE.CODE128 ? BarcodeFormat.CODE_128 : BarcodeFormat.CODE_39;
            BitMatrix bars = new MultiFormatWriter().encode(BarcodeText ?? "", type, 0, 1);
            Padding m = BarcodeMargins;
            using (Font font = new Font(FontFamily.GenericSansSerif, 12f, GraphicsUnit.Pixel))
            {
                int textHeight = ShowBarcodeText ? font.Height + 2 : 0;
                using (Bitmap bmp = new Bitmap(m.Left + bars.Width * module + m.Right, m.Top + barHeight + textHeight + m.Bottom))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        for (int x = 0; x < bars.Width; x++)
                            if (bars[x, 0])
                                g.FillRectangle(Brushes.Black, m.Left + x * module, m.Top, module, barHeight);
                        if (ShowBarcodeText)
                            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center })
                                g.DrawString(BarcodeText, font, Brushes.Black,
                                    new RectangleF(0, m.Top + barHeight + 1, bmp.Width, textHeight), centre);
                    }
                    using (MemoryStream stream = new MemoryStream())
                    {
                        bmp.Save(stream, format == FILE_FORMAT.BMP ? ImageFormat.Bmp : ImageFormat.Png);
                        return stream.ToArray();
                    }
                }
            }
        }
    }
}
