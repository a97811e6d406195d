/*
 * Tests printing roll tags from Review Inventory and the EPL2 and ZPL tag designers. The
 * constructor clears FakeLp and puts FakeLp.Dir first on PATH, so a program the till starts by
 * name is looked up there before anywhere else; Dispose restores PATH. Print output is read back
 * from FakeLp.Jobs: *.job files hold the printed bytes and *.args files hold the arguments.
 * Designs are inserted straight into Tags and TagPointers, and tests compare the printed printer
 * language with exact strings.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ConsignmentTill.Tests
{
    [Collection("Program")]
    public class TagLabelTests : IDisposable
    {
        /// <summary>
        /// The PATH as it was before this test, restored in Dispose.
        /// </summary>
        readonly string path = Environment.GetEnvironmentVariable("PATH");

        public TagLabelTests()
        {
            FakeLp.Clear();
            Environment.SetEnvironmentVariable("PATH", FakeLp.Dir + ":" + path);
        }

        public void Dispose() { Environment.SetEnvironmentVariable("PATH", path); }

        static string[] Printed()
        {
            // Jobs are sorted by file name and decoded as code page 28591, which maps each byte to
            // one character. A missing folder gives an empty array rather than an exception.
            return Directory.Exists(FakeLp.Jobs) ? Directory.GetFiles(FakeLp.Jobs, "*.job").OrderBy(f => f).Select(f => Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(f))).ToArray() : new string[0];
        }

        /// <summary>
        /// Distinct collapses identical argument lines, so one entry means every job went to the
        /// same queue with the same options.
        /// </summary>
        static string[] PrintedTo() { return Directory.GetFiles(FakeLp.Jobs, "*.args").OrderBy(f => f).Select(f => File.ReadAllText(f).Trim()).Distinct().ToArray(); }

        static T F<T>(object form, string name) { return Till.F<T>(form, name); }

        /// <summary>The designers' controls and handlers are private members of TagDesignerEPL2, which the ZPL designer extends.</summary>
        static T D<T>(TagDesignerEPL2 d, string name)
        {
            // The lookup uses TagDesignerEPL2 itself because GetField does not return a base
            // class's private fields when called on a derived type such as the ZPL designer.
            return (T)typeof(TagDesignerEPL2).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(d);
        }

        static void Do(TagDesignerEPL2 d, string handler)
        {
            // The handler runs with a null sender and empty event args, then DoEvents processes
            // what it queued.
            typeof(TagDesignerEPL2).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(d, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        static long Design(string language, bool twoAcross, params object[] pointers)
        {
            // Each design prints to Tag Queue in portrait, with a two-across margin of 5 and a
            // size of 50 by 30.
            long tag = Acct.Insert("INSERT INTO Tags(TagName, TagPrinterName, TagPrinterLanguage, TagOrientationLandscape, TagTwoAcross, TagTwoAcrossMargin, TagWidth, TagHeight) VALUES (@p0,'Tag Queue',@p1,0,@p2,5,50,30)",
                Acct.Unique("Design "), language, twoAcross);
            // Pointers come in groups of four (name, parameters, left, top), so the array's length
            // must be a multiple of four.
            for (int i = 0; i < pointers.Length; i += 4)
                ProgramFixture.Query("INSERT INTO TagPointers(TagID, PointerName, PointerParameters, PointerPositionLeft, PointerPositionTop) VALUES (@p0,@p1,@p2,@p3,@p4)", tag, pointers[i], pointers[i + 1], pointers[i + 2], pointers[i + 3]);
            return tag;
        }

        /// <summary>Review Inventory opened from the menu with the item found by its SKU and selected.</summary>
        internal static ReviewInventory Found(Form1 form1, string sku)
        {
            ReviewInventory f = Till.Open<ReviewInventory>(form1, "inventoryReviewToolStripMenuItem_Click");
            F<TextBox>(f, "txb_SearchForItem").Text = sku;
            F<ComboBox>(f, "comboBox_FieldToSearch").SelectedIndex = 0;
            Till.Click(f, "btn_SearchForItem_Click");
            DataGridView grid = F<DataGridView>(f, "dataGridView1");
            // The SKU is unique, so the search must return exactly one row.
            Assert.Equal(1, grid.Rows.Count);
            grid.Rows[0].Selected = true;
            return f;
        }

        /// <summary>Print Roll Tags from Review Inventory with the given design (none: the till's default) and copy mode.</summary>
        static void PrintTags(Form1 form1, string sku, long design = 0, string copies = "radioButton_StockOnHand", int replacements = 1)
        {
            Till.Click(Found(form1, sku), "btn_RollTags_Click");
            // Last takes the TagPrint form opened most recently.
            TagPrint p = Application.OpenForms.OfType<TagPrint>().Last();
            // A design of 0 leaves the design the form preselected.
            if (design != 0) F<ComboBox>(p, "comboBox_TagDesigns").SelectedValue = design;
            F<RadioButton>(p, copies).Checked = true;
            F<NumericUpDown>(p, "numericUpDown_Replacement").Value = replacements;
            Till.Click(p, "btn_PrintTags_Click");
            // A successful print closes and disposes the dialog.
            Assert.True(p.IsDisposed);
        }

        [Fact] // G1: the design chosen as this till's default in Options - This Till prints one tag per item in stock
        public void G1_PrintRollTagsForSelectedItems()
        {
            string sku = Acct.Unique("T");
            long item = Till.Item(sku, qty: 2, price: 12.5m, extra: "Hand blown" + Environment.NewLine + "5\" tall");
            // Four pointers: SKU, price, the second line of the extra info, and a barcode of the
            // SKU.
            long design = Design("EPL2", false, "<SKU>", "0,3,1,1,N", 10, 20, "<Price>", "0,4,1,1,N", 10, 60, "<ExtraInfo2>", "0,2,1,1,N", 10, 100, "<Barcode1D>", "0,1,2,4,50,B", 200, 20);
            string name = Acct.Scalar("SELECT TagName FROM Tags WHERE TagID=@p0", design).ToString();
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                OptionsThisTill o = Till.Open<OptionsThisTill>(form1, "optionsThisTillToolStripMenuItem_Click");
                ComboBox defaultDesign = F<ComboBox>(o, "comboBox_DefaultTagDesign");
                defaultDesign.SelectedIndex = defaultDesign.FindStringExact(name);
                Till.Click(o, "btn_SaveClose_Click");
                PrintTags(form1, sku);
            }));

            // Each text pointer prints as an A line with its left, top, rotation 0, its parameters
            // and the quoted value; the barcode prints as a B line. The price is formatted as
            // currency, and the quote in the extra info is escaped as \". P1 prints one tag and N
            // clears the buffer.
            string tag = "A10,20,0,3,1,1,N,\"" + sku + "\"\r\nA10,60,0,4,1,1,N,\"" + string.Format("{0:c}", 12.5m) + "\"\r\nA10,100,0,2,1,1,N,\"5\\\" tall\"\r\nB200,20,0,1,2,4,50,B,\"" + sku + "\"\r\nP1\r\nN\r\n";
            string[] printed = Printed();
            // Two in stock gives two identical tag jobs after the set-up job.
            Assert.Equal(new[] { tag, tag }, printed.Skip(1));
            Assert.EndsWith("PL2\r\nI8,A,001\r\nN\r\nq400\r\n", printed[0]); // set-up: 8-bit Latin 1, buffer cleared, label width 50 mm
            Assert.Equal(new[] { "-d Tag Queue -o raw" }, PrintedTo());
            // Printing marks the item's price tag as printed.
            Assert.True(Convert.ToBoolean(Acct.Scalar("SELECT PriceTagPrinted FROM Items WHERE ItemID=@p0", item)));
        }

        [Fact] // G1: two-across tags print in pairs, the second one shifted by a tag and the gap; an odd last copy prints alone
        public void G1_TwoAcrossTagsPrintInPairs()
        {
            string sku = Acct.Unique("P");
            Till.Item(sku);
            long design = Design("EPL2", true, "<SKU>", "0,3,1,1,N", 10, 20);
            // Replacement with 3 copies, which the two-across design prints as a pair and then a
            // single tag.
            Till.Run((form1, r) => PrintTags(form1, sku, design, "radioButton_Replacement", 3));

            string one = "A10,20,0,3,1,1,N,\"" + sku + "\"\r\n", two = "A430,20,0,3,1,1,N,\"" + sku + "\"\r\n";
            // The first job holds both tags, the second tag's left moved from 10 to 430; the third
            // copy prints alone.
            Assert.Equal(new[] { one + two + "P1\r\nN\r\n", one + "P1\r\nN\r\n" }, Printed().Skip(1));
            // The width doubles for two across, from the 400 of one tag to 800.
            Assert.EndsWith("\r\nq800\r\n", Printed()[0]);
        }

        [Fact] // G1: the design chosen in Print Tags becomes this till's default, preselected next time
        public void G1_ChosenDesignBecomesTheTillsDefault()
        {
            string sku = Acct.Unique("D");
            Till.Item(sku);
            long design = Design("EPL2", false);
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                Till.Click(Found(form1, sku), "btn_RollTags_Click");
                ComboBox designs = F<ComboBox>(Application.OpenForms.OfType<TagPrint>().Last(), "comboBox_TagDesigns");
                designs.SelectedValue = design;
                // SelectionChangeCommitted is raised only by a user's choice, not by setting
                // SelectedValue in code, so it is called directly.
                ProgramFixture.Call(designs.FindForm(), "comboBox_TagDesigns_SelectionChangeCommitted", designs, EventArgs.Empty);
                // The chosen design's name is saved to the local options as this till's default.
                Assert.Equal(designs.Text, Till.Local("DefaultTagDesign"));
                // Closed so that Last below finds the newly opened TagPrint form.
                designs.FindForm().Close();

                Till.Click(Found(form1, sku), "btn_RollTags_Click");
                Assert.Equal(design, F<ComboBox>(Application.OpenForms.OfType<TagPrint>().Last(), "comboBox_TagDesigns").SelectedValue);
            }));
        }

        [Theory] // G1: copies per item follow the chosen count: stock on hand, the quantity last added, or a number for all
        [InlineData("radioButton_StockOnHand", 2)]
        [InlineData("radioButton_NewlyAdded", 1)]
        [InlineData("radioButton_Replacement", 3)]
        public void G1_CopiesFollowTheChosenCount(string copies, int tags)
        {
            string sku = Acct.Unique("Q");
            long item = Till.Item(sku, qty: 2);
            // Stock 2, last added 1 and replacement 3 give each radio button a different expected
            // count.
            ProgramFixture.Query("UPDATE Items SET LastQuantityAdded=1 WHERE ItemID=@p0", item);
            long design = Design("EPL2", false, "<SKU>", "0,3,1,1,N", 10, 20);
            Till.Run((form1, r) => PrintTags(form1, sku, design, copies, 3));
            Assert.Equal(tags, Printed().Count(j => j.Contains(sku)));
        }

        [Fact] // G1: a landscape design is turned a quarter: the top becomes the first coordinate, the left is mirrored, text rotates
        public void G1_LandscapeTagsTurnAQuarter()
        {
            string sku = Acct.Unique("L");
            Till.Item(sku);
            long design = Design("EPL2", false, "<SKU>", "0,3,2,1,N", 50, 20);
            ProgramFixture.Query("UPDATE Tags SET TagOrientationLandscape=1 WHERE TagID=@p0", design);
            Till.Run((form1, r) => PrintTags(form1, sku, design));
            string[] printed = Printed();
            // In landscape the width comes from the 30 height: 240 instead of the 400 used for
            // portrait.
            Assert.EndsWith("\r\nq240\r\n", printed[0]);
            // The top of 20 comes first, the left of 50 becomes 330, the rotation is 3, and the
            // font multipliers swap from 2,1 to 1,2.
            Assert.Equal("A20,330,3,3,1,2,N,\"" + sku + "\"\r\nP1\r\nN\r\n", printed[1]);
        }

        [Fact] // G1, G4: a ZPL design prints as one ^XA..^XZ format per tag
        public void G1_ZplDesignPrintsZplFormats()
        {
            string sku = Acct.Unique("Z");
            Till.Item(sku, qty: 1);
            // The first parameter list turns into the ^A0N,30,20 font command; Thank you is plain
            // text and prints as written.
            long design = Design("ZPL2", false, "<SKU>", "0,N,30,20", 10, 20, "Thank you", "0,N,20,20", 10, 80);
            Till.Run((form1, r) => PrintTags(form1, sku, design));

            string[] printed = Printed();
            // One item in stock gives one job holding the whole format.
            Assert.Single(printed);
            Assert.StartsWith("^XA^PW400", printed[0]);
            Assert.Contains("^A0N,30,20^FD" + sku + "^FS", printed[0]);
            Assert.Contains("^A0N,20,20^FDThank you^FS", printed[0]);
            Assert.EndsWith("^XZ", printed[0]);
        }

        [Theory] // G3, G4
        [InlineData("zebraEPLPrinterToolStripMenuItem_Click", "EPL2", "0,1,2,4,50,B")]
        [InlineData("zebraZPLPrinterToolStripMenuItem_Click", "ZPL2", "N,50,Y,N,N,N")]
        public void G3_G4_TagDesignerSavesADesignForItsPrinterLanguage(string handler, string language, string barcodeDefaults)
        {
            string name = Acct.Unique("Shelf tag ");
            Till.Run((form1, r) =>
            {
                // The same designer class opens from either menu item, and the design is saved in
                // that item's printer language.
                TagDesignerEPL2 d = Till.Open<TagDesignerEPL2>(form1, handler);
                Do(d, "button_NewDesign_Click");
                D<TextBox>(d, "textBox_TagName").Text = name;
                D<ComboBox>(d, "comboBox_TagPrinter").Text = "Tag Queue";
                D<CheckBox>(d, "checkBox_TagTwoAcross").Checked = true;
                D<ComboBox>(d, "comboBox_PointerNames").Text = "<Barcode1D>";
                Do(d, "button_AddPointer_Click");
                D<ComboBox>(d, "comboBox_PointerNames").Text = "<SKU>";
                Do(d, "button_AddPointer_Click");
                DataGridView grid = D<DataGridView>(d, "dataGridView_Pointers");
                // Row 1 is the second pointer added, the SKU, and its left changes to 40 while the
                // barcode keeps the default 10.
                grid.Rows[1].Cells["dgv_PointerPositionLeft"].Value = 40;
                Do(d, "button_Save_Click");

                DataRow tag = ProgramFixture.Query("SELECT * FROM Tags WHERE TagName=@p0", name).Rows.Cast<DataRow>().Single();
                Assert.Equal(language, tag["TagPrinterLanguage"]);
                Assert.Equal("Tag Queue", tag["TagPrinterName"]);
                Assert.True(Convert.ToBoolean(tag["TagTwoAcross"]));
                // Ordered by PointerName, <Barcode1D> comes before <SKU>, and each pointer keeps
                // the default parameters of the design's language.
                Assert.Equal(new[] { "<Barcode1D> " + barcodeDefaults + " 10", "<SKU> " + (language == "EPL2" ? "0,3,1,1,N" : "0,N,30,20") + " 40" },
                    ProgramFixture.Query("SELECT PointerName, PointerParameters, PointerPositionLeft FROM TagPointers WHERE TagID=@p0 ORDER BY PointerName", tag["TagID"])
                        .Rows.Cast<DataRow>().Select(x => x[0] + " " + x[1] + " " + x[2]));

                // The Yes passed to Run is the answer to the delete confirmation.
                Do(d, "button_DeleteDesign_Click");
                // A sum of zero means both the tag and its pointers were deleted.
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM TagPointers WHERE TagID=@p0", tag["TagID"]).Rows.Count + ProgramFixture.Query("SELECT * FROM Tags WHERE TagID=@p0", tag["TagID"]).Rows.Count);
            }, DialogResult.Yes);
        }

        [Fact] // G3: a design is only shown in the designer of its own printer language
        public void G3_DesignerListsOnlyItsLanguage()
        {
            long epl = Design("EPL2", false), zpl = Design("ZPL2", false);
            Till.Run((form1, r) =>
            {
                ComboBox designs = D<ComboBox>(Till.Open<TagDesignerEPL2>(form1, "zebraEPLPrinterToolStripMenuItem_Click"), "comboBox_TagDesigns");
                // Reads the TagID of every design bound to the designer's list.
                long[] ids = ((DataTable)designs.DataSource).Rows.Cast<DataRow>().Select(x => Convert.ToInt64(x["TagID"])).ToArray();
                Assert.Contains(epl, ids);
                Assert.DoesNotContain(zpl, ids);
            });
        }
    }
}
