namespace ConsignmentTill
{
    /// <summary>
    /// Roll tag designer for Zebra ZPL2 printers: the EPL2 designer with the ZPL fields (adds
    /// ellipse and 2D barcode) and their ZPL parameters, as TagPrint.ZPLTags reads them.
    /// </summary>
    public partial class TagDesignerZPL2 : TagDesignerEPL2
    {
        public TagDesignerZPL2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only designs saved from this form carry ZPL2, so the EPL2 and ZPL2 lists never mix.
        /// </summary>
        protected override string TagLanguage { get { return "ZPL2"; } }

        protected override string[] PointerNames
        {
            get
            {
                return new string[] { "<SKU>", "<ItemName>", "<Price>", "<DateAdded>", "<FinalizeDate>", "<DateToday>", "<ExtraInfo1>", "<ExtraInfo2>",
                    "<Cons.Name>", "<Cons.#>", "<Category>", "<Category2>", "<Category3>", "<NotSoldResult>", "<DonateRecip>", "<DiscTtable>",
                    "<Barcode1D>", "<Barcode2D>", "<Line>", "<Box>", "<DiagLine>", "<Ellipse>", "<Logo1>", "<Logo2>", "<Logo3>" };
            }
        }

        protected override string DefaultParameters(string pointerName)
        {
            switch (pointerName)
            {
                case "<Barcode1D>": return "N,50,Y,N,N,N";
                case "<Barcode2D>": return "N,4";
                // A line is a box with height 0. The preview draws that side one pixel high.
                case "<Line>": return "200,0,3,B,0";
                case "<Box>": return "200,100,3,B,0";
                case "<DiagLine>": return "200,100,3,B,R";
                case "<Ellipse>": return "200,100,3,B";
                case "<Logo1>": return "LOGO1.GRF";
                case "<Logo2>": return "LOGO2.GRF";
                case "<Logo3>": return "LOGO3.GRF";
                // Text fields: font 0, orientation N, height 30 and width 20 dots.
                default: return "0,N,30,20";
            }
        }

        protected override string ParameterHelp(string pointerName)
        {
            switch (pointerName)
            {
                case "<Barcode1D>": return "orientation N/R/I/B, height, print line Y/N, line above Y/N, check digit Y/N, mode N";
                case "<Barcode2D>": return "orientation N/R/I/B, module size";
                case "<Line>":
                case "<Box>": return "width, height, thickness (dots), colour B/W, rounding 0-8";
                case "<DiagLine>": return "width, height, thickness (dots), colour B/W, direction R/L";
                case "<Ellipse>": return "width, height, thickness (dots), colour B/W";
                case "<Logo1>":
                case "<Logo2>":
                case "<Logo3>": return "graphic stored on the printer's E: drive, e.g. LOGO1.GRF";
                default: return "font 0 or A-H, orientation N/R/I/B, height, width (dots)";
            }
        }

        /// <summary>
        /// All four ZPL shapes start with width and height, so one rule sizes them. "200,100,3,B"
        /// gives 200 x 100 dots, and a logo or text field returns false.
        /// </summary>
        protected override bool GraphicSize(string pointerName, string[] p, out int width, out int height)
        {
            width = height = 0;
            if ((pointerName == "<Line>" || pointerName == "<Box>" || pointerName == "<DiagLine>" || pointerName == "<Ellipse>") && p.Length > 1)
                return int.TryParse(p[0], out width) & int.TryParse(p[1], out height);
            return false;
        }
    }
}
