/*
 * Prints price tags for a set of consignment items on the label printer named by a stored tag
 * design. On load the form reads every design from the Tags table into a bound drop-down and
 * preselects the default named in a local XML options file; changing the choice writes the new
 * default back to that file. The print button reads the chosen design's printer language and hands
 * off to either the EPL2 builder or the ZPL builder. Each builder loads the design's pointers
 * (positioned tag elements), expands the caller-supplied item table into one row per copy, and
 * sends one command string per label, pairing rows when the design prints two across. Both then
 * mark each item as printed in the database and close the form.
 */
using System.Windows.Forms;
using System.Xml;
using System.Data.SqlClient;
using System.Data;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Collections.Generic;
using System.Windows.Forms.VisualStyles;
using System.Diagnostics.Eventing.Reader;


namespace ConsignmentTill 
{
    public partial class TagPrint : Form
    {
        /// <summary>
        /// Filled once in the Load handler and bound as the drop-down's DataSource, so each list
        /// entry is a DataRowView over one design row. The builders read these columns from the
        /// selected row: TagPrinterName, TagPrinterLanguage, TagOrientationLandscape, TagTwoAcross,
        /// TagWidth, TagHeight and TagTwoAcrossMargin.
        /// </summary>
        private System.Data.DataTable myDT_Tags = new System.Data.DataTable("Tags");

        /// <summary>
        /// Must be assigned by the caller before the print button is used, because both builders
        /// clone its schema and iterate its rows. Columns read include ItemID, ItemSKU, ItemName,
        /// ItemPrice, ItemQuantity, LastQuantityAdded, ItemAddedDate, ItemFinalizeDate,
        /// ItemExtraInfo, DiscountTimetable, the category names, consignor fields,
        /// ItemNotSoldResult and Company; the ZPL builder also checks for an optional TagQuantity
        /// column.
        /// </summary>
        public System.Data.DataTable myDT_SelectedItems;

        public TagPrint()
        {
            InitializeComponent();
            // The background colour comes from a static member of Form1, so it matches whatever
            // colour that form holds when this one is built.
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Runs once when the form loads: it fills myDT_Tags from the database, closes the form if
        /// there are no designs, otherwise binds the list and restores the saved default design.
        /// </summary>
        public void PrintRollTags_Load(object sender, EventArgs e)
        {
            // The wait cursor is reset at the end of the method whatever happens, because both
            // catch blocks fall through to the final reset.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // The connection is never opened explicitly; SqlDataAdapter.Fill opens a closed
                // connection itself and closes it again, and the using block disposes it
                // afterwards.
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // All columns are loaded so the builders can later index the selected design
                    // row by column name without another query.
                    SqlCommand cmd = new SqlCommand("SELECT * FROM Tags", conn);
                    SqlDataAdapter sda = new SqlDataAdapter();
                    sda.SelectCommand = cmd;
                    sda.Fill(myDT_Tags);
                }

                // With no designs there is nothing to select or print, so the user is told to
                // create one and the form closes.
                if (myDT_Tags.Rows.Count == 0)
                {
                    MessageBox.Show("Sorry, there are no tag designs created yet.\n\nGo to Roll Tag Designer " +
                                    "to create a design. ", "Load Designs", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The cursor is restored before Close so the message box is not the last thing
                    // shown with a wait cursor.
                    this.Cursor = Cursors.Default;
                    this.Close();
                }
                else
                {
                    // TagName is the text the user sees and the text saved as the default design;
                    // TagID becomes SelectedValue, which both builders pass as @TagID when loading
                    // the design's pointers.
                    comboBox_TagDesigns.DisplayMember = "TagName";
                    comboBox_TagDesigns.ValueMember = "TagID";
                    comboBox_TagDesigns.Tag = "TagPrinterName";
                    // Setting DataSource after the member names means the list binds with the
                    // right display and value columns from the start.
                    comboBox_TagDesigns.DataSource = myDT_Tags;

                    //load default setting from An XML file
                    try
                    {
                        // The options file path is a static member of Form1; the default design is
                        // stored there as the text of /NewDataSet/Options/DefaultTagDesign.
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.Load(Form1.localOptionsFile);

                        XmlNode node = xmlDoc.SelectSingleNode("/NewDataSet/Options/DefaultTagDesign");

                        // FindStringExact matches the saved name against the displayed TagName
                        // values without regard to case. When no design has that name it returns
                        // -1, which clears the selection, so pressing print then asks the user to
                        // pick a design.
                        this.comboBox_TagDesigns.SelectedIndex = comboBox_TagDesigns.FindStringExact(node.InnerText);

                        xmlDoc = null;
                    }
                    catch (Exception ex)
                    {
                        // A missing file or missing node ends here; the designs stay loaded and
                        // bound, only the default selection is not restored.
                        MessageBox.Show(ex.Message, "Error!");
                    }
                }
            }
            catch (Exception ex)
            {
                // Database failures while loading designs end here; the form stays open with an
                // empty list.
                MessageBox.Show(ex.Message, "Error!");
            }

            // Reached on every path, including after Close has been requested above.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Dispatches printing to the builder matching the selected design's printer language.
        /// </summary>
        public void btn_PrintTags_Click(object sender, EventArgs e)
        {
            // Without a selection, SelectedItem would be null and the row lookup below could not
            // run, so the handler stops with a prompt.
            if (comboBox_TagDesigns.SelectedIndex < 0)
            {
                MessageBox.Show("You must select a design first.  ", "Select Design",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The bound item is a DataRowView; its Row gives direct access to the design's columns
            // by name.
            DataRow drv = ((DataRowView)this.comboBox_TagDesigns.SelectedItem).Row;
            string tagLanguage = drv["TagPrinterLanguage"].ToString();

            // Only the exact string "EPL2" selects the EPL builder; any other value, including an
            // empty one, goes to the ZPL builder.
            if (tagLanguage == "EPL2")
            {
                EPLTags(drv["TagPrinterName"].ToString());
               
            }
            else
            {
                ZPLTags(drv["TagPrinterName"].ToString());
            }
        }

        /// <summary>
        /// Builds and sends EPL2 label commands. It loads the design's pointers, derives the label
        /// geometry, expands the items into one row per copy, then for each label walks every
        /// pointer and appends one command per element, doubled for the second tag when two across.
        /// After the last label it marks the items as printed and closes the form.
        /// </summary>
        public void EPLTags(string printerName)
        {
            // The cursor is reset on the early return below and at the end of the method.
            this.Cursor = Cursors.WaitCursor;

            // Each row of this table is one element of the design: PointerName, PointerParameters
            // (comma separated) and PointerPositionLeft/Top.
            DataTable myDT_TagPointers = new DataTable("TagPointers");

            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT * FROM TagPointers WHERE TagID=@TagID", conn);
                    // SelectedValue is the TagID of the design chosen in the list, as set by
                    // ValueMember in the Load handler.
                    cmd.Parameters.Add("@TagID", System.Data.SqlDbType.BigInt).Value = comboBox_TagDesigns.SelectedValue;
                    SqlDataAdapter sda = new SqlDataAdapter();
                    sda.SelectCommand = cmd;
                    sda.Fill(myDT_TagPointers);
                }
            }
            catch (Exception ex)
            {
                // If the pointers cannot be read, nothing is printed and no item is marked as
                // printed.
                MessageBox.Show(ex.Message, "Error!");
                this.Cursor = Cursors.Default;
                return;
            }

            DataRow drv; 
            bool tagAcross;
            bool landscape;
            int width;
            int height;
            int acrossHeight, continuousMediaHeight; 

            // The same selected design row is read again here for its geometry columns.
            drv = ((DataRowView)this.comboBox_TagDesigns.SelectedItem).Row;
            landscape = Convert.ToBoolean(drv["TagOrientationLandscape"]);
            tagAcross = Convert.ToBoolean(drv["TagTwoAcross"]);
            // Design sizes are scaled by 8 into printer units; for example a TagWidth of 50 gives
            // width 400. width is used below to mirror the left position in landscape.
            width = (Convert.ToInt32(drv["TagWidth"]) * 8);
            height = 0;
            acrossHeight = 0;
            continuousMediaHeight = 0;

            // height is the size of one tag along the axis where a second tag is placed. For
            // example TagHeight 30 gives 240 in landscape, while portrait uses TagWidth, so
            // TagWidth 50 gives 400.
            if (landscape)
            {
                height = (Convert.ToInt32(drv["TagHeight"]) * 8); 
            }
            else
            {
                height = (Convert.ToInt32(drv["TagWidth"]) * 8);
            }

            // For two across, the second tag's elements are shifted by acrossHeight, one tag plus
            // a margin scaled by 4. With height 400 and a TagTwoAcrossMargin of 10: shortMargin
            // 40, acrossHeight 440, and the media value sent to the printer is 800. For a single
            // tag the media value is just height.
            if (tagAcross)
            {
                int shortMargin = Convert.ToInt16(drv["TagTwoAcrossMargin"]) * 4;
                acrossHeight = height + shortMargin;               
                continuousMediaHeight = height * 2; 
            }
            else
            {
                continuousMediaHeight = height;
            }

            //extend the selected items q-table to accommodate copies
            DataTable tempTable = myDT_SelectedItems.Clone();

            // Each selected item becomes as many identical rows in tempTable as copies are wanted.
            // For example an item with ItemQuantity 3 under Stock-On-Hand yields three rows; a
            // quantity of 0 or less yields none, so that item prints nothing.
            foreach (DataRow dr in myDT_SelectedItems.Rows)
            {
                int counter2;

                // The three radio buttons share one group box, so only one is checked at a time
                // and just one of the three loops below runs for each item.
                if (radioButton_StockOnHand.Checked == true)
                {
                    for (counter2 = 0;
                            counter2 < Convert.ToInt16(dr["ItemQuantity"]);
                            counter2++)
                    {
                        tempTable.ImportRow(dr);
                    }
                }

                // An item whose LastQuantityAdded is null contributes no rows under Newly Added.
                if ((radioButton_NewlyAdded.Checked == true) && (!(dr["LastQuantityAdded"] == DBNull.Value)))
                {
                    for (counter2 = 0;
                          counter2 < Convert.ToInt16(dr["LastQuantityAdded"]);
                          counter2++)
                    {
                        tempTable.ImportRow(dr);
                    }
                }

                // Every item gets the same count from the spin box, which the designer limits to 1
                // through 9999.
                if (radioButton_Replacement.Checked == true)
                {
                    for (counter2 = 0;
                          counter2 < (numericUpDown_Replacement.Value);
                          counter2++)
                    {
                        tempTable.ImportRow(dr);
                    }
                }
            }

            // singleTable holds the one or two rows that go on the current label and is emptied
            // after each send. Right after it is created, a one-time setup string goes to the
            // printer ahead of any label: an escape-prefixed EPL2 header, N to clear the image
            // buffer and q with continuousMediaHeight as the label width, for example q800 for a
            // two-across design.
            DataTable singleTable = myDT_SelectedItems.Clone();

            //kick this ass of a printer to life
            Class_RawPrinterHelper.SendStringToPrinter(printerName, "\x1B" + "EPL2\r\nI8,A,001\r\nN\r\n" + "q" + continuousMediaHeight.ToString() + "\r\n");

            // rowCounter counts down the rows not yet taken, so the loop knows when it is on the
            // last row and must print even an unpaired tag.
            int rowCounter = tempTable.Rows.Count;

            foreach (DataRow dr in tempTable.Rows)
            {
                rowCounter = rowCounter - 1;

                singleTable.ImportRow(dr);

                // In two-across mode the first row of a pair is only buffered and the loop moves
                // on until a second row arrives. With five copy rows the labels are (1,2), (3,4)
                // and finally (5) alone, because rowCounter is 0 on the fifth row. In single mode
                // each row prints on its own.
                if ((tagAcross == true) && (rowCounter > 0))
                {
                    if (singleTable.Rows.Count < 2)
                    {
                        continue;
                    }
                }

                int y, x;
                // commands collects every element of the current label and is sent as a single
                // string once all pointers are processed.
                string commands = "";
                string rest;

                //loop through the different parts of the tag design
                foreach (DataRow dr2 in myDT_TagPointers.Rows)
                {
                    // These flags are reset for every pointer and are only set by a <DiscTtable>
                    // pointer whose item has a non-empty timetable; they switch text output from
                    // one field to a list of dated prices.
                    bool tsIsOn = false; //toggle switch for timetable printing
                    bool tsIsOn2 = false; //toggle switch for timetable printing

                    y = 0;
                    x = 0;

                    string toggle1 = "0";
                    string toggle2 = "0";

                    // These hold the thickness and end-point values for <DiagLine> and <Box>; they
                    // stay 0 for every other pointer.
                    int intI7B = 0;
                    int intLS = 0;
                    int intLS2 = 0;

                    int intY3 = 0;
                    int intY4 = 0;

                    int intX2 = 0;
                    int intX4 = 0;

                    // A pointer name in angle brackets selects a data field or a graphic; any
                    // other name is printed as literal text. The meaning of each comma-separated
                    // parameter depends on the pointer type.
                    string pointerName = dr2["PointerName"].ToString();
                    string pointerParameters = dr2["PointerParameters"].ToString();
                    string[] pParameters = pointerParameters.Split(',');

                    int tempLeft;
                    int tempTop;

                    tempLeft = Convert.ToInt32(dr2["PointerPositionLeft"]);
                    tempTop = Convert.ToInt32(dr2["PointerPositionTop"]);

                    // In landscape the design's top becomes the first coordinate and the left
                    // position is mirrored across the tag with a fixed offset of 20. For example
                    // width 400 and left 100 give x = 280.
                    if (landscape == true)
                    {
                        y = tempTop;
                        x = width - tempLeft - 20;

                        // For a line the first coordinate is moved back by the second parameter
                        // and the two parameters are swapped before going into LE. For "200,3" the
                        // line starts 3 units earlier on the first axis and is emitted as 3,200.
                        if (pointerName == "<Line>")
                        {
                            intI7B = Convert.ToInt32(pParameters[1]);
                            y = y - intI7B;
                            toggle1 = pParameters[1];
                            toggle2 = pParameters[0];
                        }
                        else if ((pointerName == "<DiagLine>") || (pointerName == "<Box>"))
                        {
                            // Box and diagonal line share the same arithmetic: the first parameter
                            // is the thickness, and the end point is the start moved back by the
                            // third parameter on the first axis and forward by the second on the
                            // other. Start (50, 280) with "2,100,40" ends at (10, 380).
                            intLS = Convert.ToInt32(pParameters[0]);
                            intY3 = y - Convert.ToInt32(pParameters[2]);
                            intX2 = x + Convert.ToInt32(pParameters[1]);

                            intLS2 = Convert.ToInt32(pParameters[0]);
                            intY4 = y - Convert.ToInt32(pParameters[2]);
                            intX4 = x + Convert.ToInt32(pParameters[1]);
                        }
                        else if ((pointerName != "<Logo1>") && (pointerName != "<Logo2>") && (pointerName != "<Logo3>"))
                        {
                            //selecting orientation must be reversed in landscape orentation

                            switch (pParameters[0].ToString())
                            {
                                // The rotation map is 0 to 3, 1 to 0, 2 to 1 and 3 to 2; a value
                                // outside 0 to 3 passes through unchanged.
                                case "0":
                                    pParameters[0] = "3";
                                    break;

                                case "1":
                                    pParameters[0] = "0";
                                    break;

                                case "2":
                                    pParameters[0] = "1";
                                    break;

                                case "3":
                                    pParameters[0] = "2";
                                    break;
                            }

                            // A 1D barcode keeps all six parameters in order with only the
                            // rotation replaced.
                            if (pointerName == "<Barcode1D>")
                            {
                                pointerParameters = pParameters[0] + "," + pParameters[1] + "," + pParameters[2]
                                                    + "," + pParameters[3] + "," + pParameters[4] + "," + pParameters[5];
                            }
                            else
                            {
                                // Text keeps five parameters with the third and fourth swapped, so
                                // "1,2,1,2,N" becomes "0,2,2,1,N"; anything beyond the fifth
                                // parameter is not carried over.
                                pointerParameters = pParameters[0] + "," + pParameters[1] + "," + pParameters[3] 
                                                    + "," + pParameters[2] + "," + pParameters[4];
                            }
                        }
                    }
                    else
                    { //portrait
                        // Portrait uses the stored positions directly, left as the first
                        // coordinate and top as the second, with no mirroring or parameter changes
                        // for text.
                        y = Convert.ToInt32(tempLeft);
                        x = Convert.ToInt32(tempTop);

                        if (pointerName == "<Line>")
                        {
                            // Portrait line parameters go to LE in their stored order.
                            toggle1 = pParameters[0];
                            toggle2 = pParameters[1];
                        }
                        else if ((pointerName == "<DiagLine>") || (pointerName == "<Box>"))
                        {
                            // In portrait the end point is the start moved forward by the second
                            // parameter on the first axis and by the third on the other; for start
                            // (50, 20) with "2,100,40" it is (150, 60).
                            intLS = Convert.ToInt32(pParameters[0]);
                            intY3 = y + Convert.ToInt32(pParameters[1]);
                            intX2 = x + Convert.ToInt32(pParameters[2]);

                            intLS2 = Convert.ToInt32(pParameters[0]);
                            intY4 = y + Convert.ToInt32(pParameters[1]);
                            intX4 = x + Convert.ToInt32(pParameters[2]);
                        }
                    }

                    // dataField is printed for the first row of the label and dataField2 for the
                    // second row when two are paired; both stay empty for pointers that produce no
                    // text.
                    string dataField = "";
                    string dataField2 = "";

                    // Extra info is split into non-empty lines, so <ExtraInfo1> and <ExtraInfo2>
                    // print the first and second non-blank lines. The second array exists only
                    // when the label carries two rows and is only read under that condition.
                    string[] itemExtraInfo = singleTable.Rows[0]["ItemExtraInfo"].ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    string[] itemExtraInfo2 = singleTable.Rows.Count == 2 ? singleTable.Rows[1]["ItemExtraInfo"].ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries) : null;

                    // Graphic cases build their own commands and end in continue, skipping the
                    // text output below; data cases end in break so the chosen value flows into
                    // the shared text output.
                    switch (pointerName)
                    {
                        // An EPL2 LE line drawn from (y, x) with the two parameter values; the
                        // second tag's copy is moved by acrossHeight along the first coordinate
                        // only.
                        case "<Line>":
                            rest = "LE" + y.ToString() + "," + x.ToString() + "," + toggle1 + "," + toggle2 + "\r\n";
                            commands = commands + rest;

                            //if tagging is two-across
                            if (singleTable.Rows.Count == 2)
                            {
                                rest = "LE" + (y + acrossHeight) + "," + x.ToString() + "," + toggle1 + "," + toggle2 + "\r\n";
                                commands = commands + rest;
                            }

                            continue;

                        // LS draws the diagonal from the start point to the end point computed
                        // above; for the second tag both the start and the end are moved by
                        // acrossHeight on the first coordinate.
                        case "<DiagLine>":
                            rest = "LS" + y.ToString() + "," + x.ToString() + "," + intLS.ToString() + "," + intY3.ToString() + "," + intX2.ToString() + "\r\n";
                            commands = commands + rest;

                            //if tagging is two-across
                            if (singleTable.Rows.Count == 2)
                            {
                                rest = "LS" + (y + acrossHeight) + "," + x.ToString() + "," + intLS.ToString() + "," + (intY3 + acrossHeight).ToString() + "," + intX2.ToString() + "\r\n";
                                commands = commands + rest;
                            }

                            continue;

                        // X draws a box outline from the start to the end point with the given
                        // thickness; the second tag's box is shifted like the diagonal line.
                        case "<Box>":
                            rest = "X" + y.ToString() + "," + x.ToString() + "," + intLS2.ToString() + "," + intY4.ToString() + "," + intX4.ToString() + "\r\n";
                            commands = commands + rest;

                            if (singleTable.Rows.Count == 2)
                            {
                                rest = "X" + (y + acrossHeight) + "," + x.ToString() + "," + intLS2.ToString() + "," + (intY4 + acrossHeight).ToString() + "," + intX4.ToString() + "\r\n";
                                commands = commands + rest;
                            }

                            continue;

                        // GG prints a graphic already stored on the printer under the name held in
                        // the pointer parameters, which landscape handling leaves untouched.
                        case "<Logo1>": //logo
                        case "<Logo2>": //logo
                        case "<Logo3>": //logo
                            rest = "GG" + y.ToString() + "," + x.ToString() + ",\"" + pointerParameters + "\"\r\n";
                            commands = commands + rest;

                            //if tagging is two-across
                            if (singleTable.Rows.Count == 2)
                            {
                                rest = "GG" + (y + acrossHeight) + "," + x.ToString() + ",\"" + pointerParameters + "\"\r\n";
                                commands = commands + rest;
                            }

                            continue;

                        // The barcode carries the item SKU as quoted data after the barcode
                        // parameters; the second tag uses the second row's SKU.
                        case "<Barcode1D>": //barcode 
                            rest = "B" + y.ToString() + "," + x.ToString() + "," + pointerParameters +
                                   ",\"" + singleTable.Rows[0]["ItemSKU"].ToString() + "\"\r\n";

                            commands = commands + rest;

                            if (singleTable.Rows.Count == 2)
                            {
                                rest = "B" + (y + acrossHeight) + "," + x.ToString() + "," + pointerParameters +
                                    ",\"" + singleTable.Rows[1]["ItemSKU"].ToString() + "\"\r\n";

                                commands = commands + rest;
                            }
                            continue;

                        case "<DateAdded>":
                            // Dates are formatted with the current culture, for example an
                            // abbreviated month, the day and a two-digit year.
                            dataField = Convert.ToDateTime(singleTable.Rows[0]["ItemAddedDate"]).ToString("MMM d, yy");

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = Convert.ToDateTime(singleTable.Rows[1]["ItemAddedDate"]).ToString("MMM d, yy");
                            }
                            break;

                        case "<FinalizeDate>":
                            // A finalize date that is null in the database prints as "N/R" instead
                            // of a date.
                            dataField = singleTable.Rows[0]["ItemFinalizeDate"] == DBNull.Value ? "N/R" : Convert.ToDateTime(singleTable.Rows[0]["ItemFinalizeDate"]).ToString("MMM d, yy");

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["ItemFinalizeDate"] == DBNull.Value ? "N/R" : Convert.ToDateTime(singleTable.Rows[1]["ItemFinalizeDate"]).ToString("MMM d, yy");                              
                            }
                            break;

                        case "<DateToday>":
                            // Both tags of a pair get the same date, today's, regardless of the
                            // items.
                            dataField = DateTime.Today.ToString("MMM d, yy");

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = DateTime.Today.ToString("MMM d, yy");
                            }

                            break;

                        case "<SKU>":
                            // This is the same value the barcode pointer encodes, shown as plain
                            // text.
                            dataField = singleTable.Rows[0]["ItemSKU"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["ItemSKU"].ToString();
                            }

                            break;

                        case "<ItemName>":
                            dataField = singleTable.Rows[0]["ItemName"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["ItemName"].ToString();
                            }

                            break;

                        case "<ExtraInfo1>":
                            dataField = itemExtraInfo.Length != 0 ? itemExtraInfo[0] : "";

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = itemExtraInfo2.Length != 0 ? itemExtraInfo2[0] : "";
                            }

                            break;

                        case "<ExtraInfo2>":
                            dataField = itemExtraInfo.Length > 1 ? itemExtraInfo[1] : "";


                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = itemExtraInfo2.Length > 1 ? itemExtraInfo2[1] : "";
                            }
                            break;

                        case "<Price>":
                            // "{0:c}" formats the price as currency in the current culture.
                            dataField = String.Format("{0:c}", singleTable.Rows[0]["ItemPrice"]);

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = String.Format("{0:c}", singleTable.Rows[1]["ItemPrice"]);
                            }

                            break;

                        case "<Cons.Name>":
                            // First and last names are joined with a space, so missing names print
                            // as a single space.
                            dataField = singleTable.Rows[0]["FirstName"].ToString() + " " + singleTable.Rows[0]["LastName"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["FirstName"].ToString() + " " + singleTable.Rows[1]["LastName"].ToString();
                            }

                            break;

                        case "<Cons.#>":
                            // The consignor number is printed as stored, using its string form.
                            dataField = singleTable.Rows[0]["ConsignorNumber"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["ConsignorNumber"].ToString();
                            }

                            break;

                        // This pointer prints nothing itself; it only enables the timetable output
                        // below for each row whose DiscountTimetable is non-empty. For a row with
                        // an empty timetable, an empty text field is emitted instead.
                        case "<DiscTtable>":

                            if (singleTable.Rows[0]["DiscountTimetable"].ToString() != "") tsIsOn = true; //turn on toggle switch

                            if (singleTable.Rows.Count == 2)
                            {
                                if (singleTable.Rows[1]["DiscountTimetable"].ToString() != "") tsIsOn2 = true; //turn on toggle switch
                            }

                            break;

                        case "<Category>":
                            // <Category> reads Category1Name; <Category2> and <Category3> below
                            // read the matching columns.
                            dataField = singleTable.Rows[0]["Category1Name"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["Category1Name"].ToString();
                            }

                            break;

                        case "<Category2>":
                            dataField = singleTable.Rows[0]["Category2Name"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["Category2Name"].ToString();
                            }

                            break;

                        case "<Category3>":
                            dataField = singleTable.Rows[0]["Category3Name"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["Category3Name"].ToString();
                            }

                            break;

                        // The stored not-sold choice is shortened to a code; any value other than
                        // the three listed prints as empty text.
                        case "<NotSoldResult>":

                            string notSoldResult = "";

                            switch (singleTable.Rows[0]["ItemNotSoldResult"].ToString())
                            {
                                case "Return Item":
                                    notSoldResult = "NS=R";
                                    break;
                                case "Donate Item":
                                    notSoldResult = "NS=D";
                                    break;
                                case "Store Property":
                                    notSoldResult = "NS=S";
                                    break;
                            }
                            dataField = notSoldResult;

                            if (singleTable.Rows.Count == 2)
                            {
                                string notSoldResult2 = "";

                                switch (singleTable.Rows[1]["ItemNotSoldResult"].ToString())
                                {
                                    case "Return Item":
                                        notSoldResult2 = "NS=R";
                                        break;
                                    case "Donate Item":
                                        notSoldResult2 = "NS=D";
                                        break;
                                    case "Store Property":
                                        notSoldResult2 = "NS=S";
                                        break;
                                }
                                dataField2 = notSoldResult2;
                            }

                            break;

                        // Only "Donate Item" prints a value from the row, the Company column; the
                        // other two choices print fixed words and anything else prints empty text.
                        case "<DonateRecip>":

                            string donateRecip = "";

                            switch (singleTable.Rows[0]["ItemNotSoldResult"].ToString())
                            {
                                case "Return Item":
                                    donateRecip = "Return";
                                    break;
                                case "Donate Item":
                                    donateRecip = singleTable.Rows[0]["Company"].ToString();
                                    break;
                                case "Store Property":
                                    donateRecip = "Store";
                                    break;
                            }

                            dataField = donateRecip;

                            if (singleTable.Rows.Count == 2)
                            {
                                string donateRecip2 = "";

                                switch (singleTable.Rows[1]["ItemNotSoldResult"].ToString())
                                {
                                    case "Return Item":
                                        donateRecip2 = "Return";
                                        break;

                                    case "Donate Item":
                                        donateRecip2 = singleTable.Rows[1]["Company"].ToString();
                                        break;

                                    case "Store Property":
                                        donateRecip2 = "Store";
                                        break;
                                }

                                dataField2 = donateRecip2;
                            }
                            break;

                    }

                    // A name counts as literal text only when it neither starts with "<" nor ends
                    // with ">". A design element named SALE prints SALE on both tags, while a
                    // bracketed name that matches no case prints empty text.
                    if ((!pointerName.StartsWith("<")) && (!pointerName.EndsWith(">")))
                    {
                        dataField = pointerName;

                        if (singleTable.Rows.Count == 2)
                        {
                            dataField2 = pointerName;
                        }
                    }

                    // Backslashes are doubled before quotes are escaped, so the backslash added in
                    // front of a quote is not doubled again; He said "hi" becomes He said \"hi\"
                    // inside the quoted EPL2 field.
                    dataField = dataField.Replace("\\", "\\\\").Replace("\"", "\\\"");
                    dataField2 = dataField2.Replace("\\", "\\\\").Replace("\"", "\\\"");

                    // When the second parameter is "5", the text for both tags is upper-cased.
                    // Landscape remapping only changes the first parameter, so this check sees the
                    // stored value.
                    if (pParameters[1] == "5")
                    {
                        dataField = dataField.ToUpper();
                        dataField2 = dataField2.ToUpper();
                    }

                    // With the timetable switch on, the first tag gets one line per discount step
                    // in place of the single text field.
                    if (tsIsOn) //is toggle switch for printing timetable on?
                    {
                        //each text field for item disc
                        decimal originalPrice = Convert.ToDecimal(singleTable.Rows[0]["ItemPrice"]);
                        // The timetable is a colon-separated list of entries whose first comma
                        // part is a day offset and whose second is a percentage.
                        string[] discountTimetable_triplets = singleTable.Rows[0]["DiscountTimetable"].ToString().Split(':');

                        string last_perc = "";

                        //create an array of strings to print
                        List<string> discountMessages = new List<string>();

                        // Entries with a zero percentage, or the same percentage as the last
                        // printed entry, are skipped. For "7,0:14,10:21,10:30,25" on a 20.00 item,
                        // day 14 prints 18.00 and day 30 prints 15.00; 7 and 21 are dropped. Each
                        // line shows the item's added date plus the offset as "MMM-dd" and then
                        // the price.
                        foreach (string triplet in discountTimetable_triplets)
                        {
                            if (triplet.Split(',')[1] != "0" && triplet.Split(',')[1] != last_perc) //ignore entries that do not place into a larger window of time
                            {
                                DateTime printDate = Convert.ToDateTime(singleTable.Rows[0]["ItemAddedDate"]).AddDays(Convert.ToInt16(triplet.Split(',')[0]));
                                decimal price = Convert.ToDecimal(triplet.Split(',')[1]) / 100;
                                // The discounted price is rounded to two places with halves going
                                // away from zero: 10.05 at 50 percent gives 5.025, which prints as
                                // 5.03.
                                decimal newPrice = Decimal.Round(originalPrice - (originalPrice * price), 2, MidpointRounding.AwayFromZero);
                                discountMessages.Add(printDate.ToString("MMM-dd") + " " + newPrice.ToString("c"));

                                last_perc = triplet.Split(',')[1];//used to ignore entries that do not place into a larger window of time
                            }
                        }

                        // tempX starts at the first coordinate and tempY at the second, matching
                        // the order of coordinates used in every A command here.
                        int tempY = x;
                        int tempX = y;
                        // nextPosition is 0 on the first pass, so the first discount line sits
                        // exactly at the field's position and later lines move by the step set at
                        // the end of each pass.
                        int nextPosition = 0;

                        for (int i = 0; i < discountMessages.Count; i++)
                        {
                            if (pParameters[1] == "5")
                            {
                                discountMessages[i] = discountMessages[i].ToString().ToUpper();
                            }

                            // The rotation decides the direction of stacking: "0" moves forward on
                            // the second coordinate, "2" backward on it, "1" backward on the first
                            // and "3" forward on the first. In landscape the rotation has already
                            // been remapped, so stacking follows the rotated text.
                            switch (pParameters[0])
                            {
                                case "0":
                                    tempY = tempY + nextPosition;
                                    break;

                                case "1":
                                    tempX = tempX - nextPosition;
                                    break;

                                case "2":
                                    tempY = tempY - nextPosition;
                                    break;

                                case "3":
                                    tempX = tempX + nextPosition;
                                    break;
                            }

                            // Each discount line is a separate A text command reusing the field's
                            // parameters.
                            rest = "A" + tempX.ToString() + "," + tempY.ToString() + "," + pointerParameters + ",\"" + discountMessages[i].ToString() + "\"\r\n";

                            commands = commands + rest;

                            // The step comes from the lookup table using the second and fourth
                            // parameters; for "2" and "1" it is 25, so with rotation "0" the lines
                            // sit at offsets 0, 25 and 50 on the second coordinate.
                            nextPosition = DiscountTimetableNextLinePosition(pParameters[1], pParameters[3]);
                        }
                    }
                    else
                    {
                        // A plain text field at the pointer's position with the escaped value for
                        // the first row.
                        rest = "A" + y.ToString() + "," + x.ToString() + "," + pointerParameters + ",\"" + dataField + "\"\r\n";
                        commands = commands + rest;
                    }

                    if (singleTable.Rows.Count == 2)
                    {
                        // The second tag repeats the timetable logic with its own row's price,
                        // dates and timetable.
                        if (tsIsOn2) //is toggle switch for printing timetable on?
                        {
                            //each text field for item disc
                            decimal originalPrice = Convert.ToDecimal(singleTable.Rows[1]["ItemPrice"]);
                            string[] discountTimetable_triplets = singleTable.Rows[1]["DiscountTimetable"].ToString().Split(':');

                            string last_perc = "";
                            //create an array of strings to print
                            List<string> discountMessages2 = new List<string>();

                            foreach (string triplet in discountTimetable_triplets)
                            {
                                if (triplet.Split(',')[1] != "0" && triplet.Split(',')[1] != last_perc) //ignore entries that do not place into a larger window of time
                                {
                                    DateTime printDate = Convert.ToDateTime(singleTable.Rows[1]["ItemAddedDate"]).AddDays(Convert.ToInt16(triplet.Split(',')[0]));
                                    decimal price = Convert.ToDecimal(triplet.Split(',')[1]) / 100;
                                    decimal newPrice = Decimal.Round(originalPrice - (originalPrice * price), 2, MidpointRounding.AwayFromZero);
                                    discountMessages2.Add(printDate.ToString("MMM-dd") + " " + newPrice.ToString("c"));

                                    last_perc = triplet.Split(',')[1];//used to ignore entries that do not place into a larger window of time 
                                }
                            }

                            int tempY = x;
                            int tempX = y;
                            int nextPosition = 0;

                            for (int i = 0; i < discountMessages2.Count; i++)
                            {
                                if (pParameters[1] == "5")
                                {
                                    discountMessages2[i] = discountMessages2[i].ToString().ToUpper();
                                }

                                switch (pParameters[0])
                                {
                                    case "0":
                                        tempY = tempY + nextPosition;
                                        break;

                                    case "1":
                                        tempX = tempX - nextPosition;
                                        break;

                                    case "2":
                                        tempY = tempY - nextPosition;
                                        break;

                                    case "3":
                                        tempX = tempX + nextPosition;
                                        break;
                                }

                                // The second tag's discount lines are moved by acrossHeight on the
                                // first coordinate, after the stacking step has been applied.
                                rest = "A" + (tempX + acrossHeight).ToString() + "," + tempY.ToString() + "," + pointerParameters + ",\"" + discountMessages2[i].ToString() + "\"\r\n";

                                commands = commands + rest;

                                nextPosition = DiscountTimetableNextLinePosition(pParameters[1], pParameters[3]);
                            }
                        }
                        else
                        {
                            // The second tag's text sits acrossHeight further along the first
                            // coordinate, with the same second coordinate and parameters.
                            rest = "A" + (y + acrossHeight).ToString() + "," + x.ToString() + "," + pointerParameters + ",\"" + dataField2 + "\"\r\n";
                            commands = commands + rest;
                        }
                    }
                }

                // P1 prints one copy of the built image and N clears the buffer for the next
                // label; the finished string then goes to
                // Class_RawPrinterHelper.SendStringToPrinter with the design's printer name.
                commands = commands + "P1\r\nN\r\n";

                //send the string to the printer
                Class_RawPrinterHelper.SendStringToPrinter(printerName, commands);

                // Emptying the buffer table makes the next row start a new label or a new pair.
                singleTable.Clear();
            }

            //save item changes
            try
            {
                // One open connection serves all the updates. The rows come from
                // myDT_SelectedItems rather than the expanded copy table, so each item is updated
                // once however many tags were printed, and items that produced no tags are still
                // marked.
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();

                    for (int counter = 0; counter < myDT_SelectedItems.Rows.Count; counter++)
                    {
                        DataRow itemChanges = myDT_SelectedItems.Rows[counter];

                        // Rows marked deleted in the caller's table are skipped because their
                        // values cannot be read in that state.
                        if (itemChanges.RowState != DataRowState.Deleted)
                        {
                            SqlCommand cmd;

                            //update items data
                            cmd = new SqlCommand(
                                "UPDATE Items SET PriceTagPrinted=1 WHERE (ItemID = @ItemID)",
                                conn);

                            cmd.Parameters.Add("@ItemID", System.Data.SqlDbType.BigInt).Value = itemChanges["ItemID"];
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The loop sits inside the try, so the first failed update stops the remaining
                // ones; the tags already sent have still been printed.
                MessageBox.Show(ex.Message, "Error!");
            }

            this.Cursor = Cursors.Default;
            // The form closes after every print run, whether or not the database updates
            // succeeded.
            this.Close();
        }

        /// <summary>
        /// Builds and sends ZPL labels. It follows the same steps as the EPL2 builder but writes
        /// ZPL fields, supports ellipses and 2D barcodes, and takes copy counts from an optional
        /// TagQuantity column when the item table has one. Each label is a self-contained ^XA ...
        /// ^XZ block sent on its own.
        /// </summary>
        public void ZPLTags(string printerName)
        {
            this.Cursor = Cursors.WaitCursor;

            DataTable myDT_TagPointers = new DataTable("TagPointers");

            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // The connection is opened before Fill, so Fill leaves it open and the using
                    // block closes it.
                    conn.Open();

                    SqlCommand cmd = new SqlCommand("SELECT * FROM TagPointers WHERE TagID=@TagID", conn);
                    cmd.Parameters.Add("@TagID", System.Data.SqlDbType.BigInt).Value = comboBox_TagDesigns.SelectedValue;
                    SqlDataAdapter sda = new SqlDataAdapter();
                    sda.SelectCommand = cmd;
                    sda.Fill(myDT_TagPointers);
                }
            }
            catch (Exception ex)
            {
                // As in the EPL2 builder, a failure here prints nothing and marks no item.
                MessageBox.Show(ex.Message, "Error!");
                this.Cursor = Cursors.Default;
                return;
            }

            DataRow drv  = ((DataRowView)this.comboBox_TagDesigns.SelectedItem).Row;

            // height, the TagHeight scaled by 8, is used only to mirror the top position in
            // landscape.
            int height = Convert.ToInt32(drv["TagHeight"]) * 8;
            bool landscape = Convert.ToBoolean(drv["TagOrientationLandscape"]);
            bool tagAcross = Convert.ToBoolean(drv["TagTwoAcross"]);

            // The initial 2 is always replaced by one of the two branches below.
            int singleTagHeight = 2;

            int acrossWidth = 0;
            int continuousMediaWidth = 0;


            // singleTagHeight is one tag's size along the axis the second tag is placed on:
            // TagHeight in landscape, TagWidth in portrait, both scaled by 8.
            if (landscape == true)
            {
                singleTagHeight = Convert.ToInt32(drv["TagHeight"]) * 8;
            }
            else
            {
                singleTagHeight = Convert.ToInt32(drv["TagWidth"]) * 8;
            }

            // With singleTagHeight 400 and a margin of 10, acrossWidth is 440 and the print width
            // sent in ^PW is 800; single designs use 400.
            if (tagAcross == true)
            {
                int shortMargin = Convert.ToInt16(drv["TagTwoAcrossMargin"]) * 4;
                acrossWidth = singleTagHeight + shortMargin;
                continuousMediaWidth = singleTagHeight * 2;
            }
            else
            {
                continuousMediaWidth = singleTagHeight;
            }

            //extend the selected items q-table to accommodate copies
            DataTable tempTable = myDT_SelectedItems.Clone();

            foreach (DataRow dr in myDT_SelectedItems.Rows)
            {
                // When the item table carries a TagQuantity column, each row's own value sets its
                // copy count and the radio buttons and spin box are ignored.
                if (myDT_SelectedItems.Columns.Contains("TagQuantity"))
                {
                    for (int counter2 = 0; counter2 < Convert.ToInt16(dr["TagQuantity"]); counter2++)
                    {
                        tempTable.ImportRow(dr);
                    }
                }
                else
                {
                    // Without TagQuantity, copies follow the checked radio button, as in the EPL2
                    // builder.
                    if (radioButton_StockOnHand.Checked == true)
                    {
                        for (int counter2 = 0; counter2 < Convert.ToInt16(dr["ItemQuantity"]); counter2++)
                        {
                            tempTable.ImportRow(dr);
                        }
                    }

                    if ((radioButton_NewlyAdded.Checked == true) && (!(dr["LastQuantityAdded"] == DBNull.Value)))
                    {
                        for (int counter2 = 0; counter2 < Convert.ToInt16(dr["LastQuantityAdded"]); counter2++)
                        {
                            tempTable.ImportRow(dr);
                        }
                    }

                    if (radioButton_Replacement.Checked == true)
                    {
                        for (int counter2 = 0; counter2 < (numericUpDown_Replacement.Value); counter2++)
                        {
                            tempTable.ImportRow(dr);
                        }
                    }
                }
            }

            // Rows are paired on labels exactly as in the EPL2 builder: with five copy rows in
            // two-across mode the labels are (1,2), (3,4) and (5).
            DataTable singleTable = myDT_SelectedItems.Clone();
            int rowCounter = tempTable.Rows.Count;

            //for eachrecord selected, clone new labels to accomoate copies... then loop through and print tags
            foreach(DataRow dr in tempTable.Rows)
            {
                rowCounter = rowCounter - 1;
                singleTable.ImportRow(dr);

                if ((tagAcross == true) && (rowCounter > 0))
                {
                    if (singleTable.Rows.Count < 2)
                    {
                        continue;
                    }
                }

                // Each label starts a new ZPL format with ^XA and sets the print width, for
                // example ^XA^PW800 for two across.
                string commands = "^XA^PW" + continuousMediaWidth;

                //loop through the different parts of the tag design
                foreach (DataRow dr2 in myDT_TagPointers.Rows)
                {
                    // The timetable switches are reset for each pointer, as in the EPL2 builder.
                    bool tsIsOn = false; //toggle switch for timetable printing
                    bool tsIsOn2 = false; //toggle switch for timetable printing

                    string fontName = "";
                    string fontOrientation = "";
                    // fontHeight starts at 10 and keeps that value for pointers that do not read
                    // font parameters.
                    int fontHeight = 10;
                    string fontWidth = "";

                    int lineWidth = 0, lineHeight = 0;
                    string lineThickness = "", lineColor = "", lineRounding = "";

                    int boxWidth = 0, boxHeight = 0;
                    string boxThickness = "", boxColor = "", boxRounding = "";

                    int diagWidth = 0, diagHeight = 0;
                    string diagThickness = "", diagColor = "", diagOrientation = "";

                    int ellipseWidth = 0, ellipseHeight = 0;
                    string ellipseThickness = "", ellipseColor = "";

                    // Names in angle brackets select fields or graphics; other names print as
                    // literal text.
                    string pointerName = dr2["PointerName"].ToString();
                    string pointerParameters = dr2["PointerParameters"].ToString();
                    string[] pParameters = pointerParameters.Split(',');

                    int temp_landscape_top = 0;
                    int temp_left = 0;

                    // In landscape the top position is mirrored against height with a fixed offset
                    // of 20 and becomes the first ^FO coordinate, while the left position becomes
                    // the second. With height 400 and top 50 the first coordinate is 330.
                    if (landscape == true)
                    {
                        temp_landscape_top = height - Convert.ToInt32(dr2["PointerPositionTop"]) - 20;
                        temp_left = Convert.ToInt32(dr2["PointerPositionLeft"]);

                        // In landscape the first two parameters of every shape are swapped, so
                        // "100,3,3,B,0" becomes a ^GB of width 3 and height 100; thickness, colour
                        // and the last value pass through in order.
                        if (pointerName == "<Line>")
                        {
                            lineWidth = Convert.ToInt16(pParameters[1]);
                            lineHeight = Convert.ToInt16(pParameters[0]);
                            lineThickness = pParameters[2];
                            lineColor = pParameters[3];
                            lineRounding = pParameters[4];
                        }
                        else if (pointerName == "<Box>")
                        {
                            boxWidth = Convert.ToInt16(pParameters[1]);
                            boxHeight = Convert.ToInt16(pParameters[0]);
                            boxThickness = pParameters[2];
                            boxColor = pParameters[3];
                            boxRounding = pParameters[4];
                        }
                        else if (pointerName == "<DiagLine>")
                        {
                            diagWidth = Convert.ToInt16(pParameters[1]);
                            diagHeight = Convert.ToInt16(pParameters[0]);
                            diagThickness = pParameters[2];
                            diagColor = pParameters[3];
                            diagOrientation = pParameters[4];
                        }
                        else if (pointerName == "<Ellipse>")
                        {
                            ellipseWidth = Convert.ToInt16(pParameters[1]);
                            ellipseHeight = Convert.ToInt16(pParameters[0]);
                            ellipseThickness = pParameters[2];
                            ellipseColor = pParameters[3];
                        }
                        else if (pointerName == "<Barcode1D>")
                        {
                            //selecting orientation must be reversed in landscape orentation

                            switch (pParameters[0].ToString())
                            {
                                case "N":
                                    pParameters[0] = "R";
                                    break;

                                case "R":
                                    pParameters[0] = "I";
                                    break;

                                case "I":
                                    pParameters[0] = "B";
                                    break;

                                case "B":
                                    pParameters[0] = "N";
                                    break;
                            }

                            // The 1D barcode keeps six parameters with only the orientation
                            // replaced.
                            pointerParameters = pParameters[0] + "," + pParameters[1] + "," + pParameters[2]
                                                + "," + pParameters[3] + "," + pParameters[4] + "," + pParameters[5];
                        }
                        else if (pointerName == "<Barcode2D>")
                        {
                            switch (pParameters[0].ToString())
                            {
                                case "N":
                                    pParameters[0] = "R";
                                    break;

                                case "R":
                                    pParameters[0] = "I";
                                    break;

                                case "I":
                                    pParameters[0] = "B";
                                    break;

                                case "B":
                                    pParameters[0] = "N";
                                    break;
                            }

                            // Only the orientation and the next parameter are kept for the 2D
                            // barcode in landscape.
                            pointerParameters = pParameters[0] + "," + pParameters[1];
                        }
                        else if ((pointerName != "<Logo1>") && (pointerName != "<Logo2>") && (pointerName != "<Logo3>"))
                        {
                            //selecting orientation must be reversed in landscape orentation
                            switch (pParameters[1].ToString())
                            {
                                case "N":
                                    pParameters[1] = "R";
                                    break;

                                case "R":
                                    pParameters[1] = "I";
                                    break;

                                case "I":
                                    pParameters[1] = "B";
                                    break;

                                case "B":
                                    pParameters[1] = "N";
                                    break;
                            }

                            fontName = pParameters[0];
                            fontOrientation = pParameters[1];
                            fontHeight = Convert.ToInt32(pParameters[2]);
                            fontWidth = pParameters[3];
                        }
                    }
                    else
                    { //portrait
                        // Portrait uses the stored left as the first ^FO coordinate and the top as
                        // the second, with no mirroring.
                        temp_landscape_top = Convert.ToInt32(dr2["PointerPositionLeft"]);
                        temp_left = Convert.ToInt32(dr2["PointerPositionTop"]);

                        if (pointerName == "<Line>")
                        {
                            lineWidth = Convert.ToInt16(pParameters[0]);
                            lineHeight = Convert.ToInt16(pParameters[1]);
                            lineThickness = pParameters[2];
                            lineColor = pParameters[3];
                            lineRounding = pParameters[4];
                        }
                        else if (pointerName == "<Box>")
                        {
                            boxWidth = Convert.ToInt16(pParameters[0]);
                            boxHeight = Convert.ToInt16(pParameters[1]);
                            boxThickness = pParameters[2];
                            boxColor = pParameters[3];
                            boxRounding = pParameters[4];
                        }
                        else if (pointerName == "<DiagLine>")
                        {
                            diagWidth = Convert.ToInt16(pParameters[0]);
                            diagHeight = Convert.ToInt16(pParameters[1]);
                            diagThickness = pParameters[2];
                            diagColor = pParameters[3];
                            diagOrientation = pParameters[4];
                        }
                        else if (pointerName == "<Ellipse>")
                        {
                            ellipseWidth = Convert.ToInt16(pParameters[0]);
                            ellipseHeight = Convert.ToInt16(pParameters[1]);
                            ellipseThickness = pParameters[2];
                            ellipseColor = pParameters[3];
                        }
                        else if ((pointerName != "<Barcode1D>") && (pointerName != "<Barcode2D>") && (pointerName != "<Logo1>") && (pointerName != "<Logo2>") && (pointerName != "<Logo3>"))
                        {
                            fontName = pParameters[0];
                            fontOrientation = pParameters[1];
                            fontHeight = Convert.ToInt32(pParameters[2]);
                            fontWidth = pParameters[3];
                        }
                    }

                    string dataField = "";
                    string dataField2 = "";

                    // Extra info lines are split as in the EPL2 builder; the second array is only
                    // read when the label holds two rows.
                    string[] itemExtraInfo = singleTable.Rows[0]["ItemExtraInfo"].ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    string[] itemExtraInfo2 = singleTable.Rows.Count == 2 ? singleTable.Rows[1]["ItemExtraInfo"].ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries) : null;


                    // Graphic cases emit their own fields and continue to the next pointer; data
                    // cases break into the shared text output below.
                    switch (pointerName)
                    {
                        case "<Line>":
                            // ^FO sets the field origin and ^GB draws a box of the given width,
                            // height, thickness, colour and rounding, which renders as a line when
                            // one side is thin.
                            commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^GB" + lineWidth + "," + lineHeight + "," + lineThickness + "," + lineColor + "," + lineRounding + "^FS";

                            //if tagging is two-across
                            if (singleTable.Rows.Count == 2)
                            {
                                // The shift is applied to the position variable itself; it is not
                                // read again for this pointer because the case ends in continue.
                                temp_landscape_top = temp_landscape_top + acrossWidth;

                                commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^GB" + lineWidth + "," + lineHeight + "," + lineThickness + "," + lineColor + "," + lineRounding + "^FS";
                            }
                            continue;

                        case "<Box>":
                            commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^GB" + boxWidth + "," + boxHeight + "," + boxThickness + "," + boxColor + "," + boxRounding + "^FS";

                            if (singleTable.Rows.Count == 2)
                            {
                                temp_landscape_top = temp_landscape_top + acrossWidth;

                                commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^GB" + boxWidth + "," + boxHeight + "," + boxThickness + "," + boxColor + "," + boxRounding + "^FS";
                            }

                            continue;

                        case "<DiagLine>":
                            // ^GD draws a diagonal line; the fifth parameter picks its direction
                            // and is passed through unchanged.
                            commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^GD" + diagWidth + "," + diagHeight + "," + diagThickness + "," + diagColor + "," + diagOrientation + "^FS";

                            //if tagging is two-across
                            if (singleTable.Rows.Count == 2)
                            {
                                temp_landscape_top = temp_landscape_top + acrossWidth;

                                commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^GD" + diagWidth + "," + diagHeight + "," + diagThickness + "," + diagColor + "," + diagOrientation + "^FS";
                            }

                            continue;

                        case "<Ellipse>":
                            // ^GE draws an ellipse of the given width, height, thickness and
                            // colour.
                            commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^GE" + ellipseWidth + "," + ellipseHeight + "," + ellipseThickness + "," + ellipseColor + "^FS";

                            if (singleTable.Rows.Count == 2)
                            {
                                temp_landscape_top = temp_landscape_top + acrossWidth;

                                commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^GE" + ellipseWidth + "," + ellipseHeight + "," + ellipseThickness + "," + ellipseColor + "^FS";
                            }

                            continue;

                        case "<Barcode1D>":
                            // ^BY2 sets the barcode module width before ^BC, a Code 128 barcode
                            // whose data is the item SKU.
                            commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^BY2^BC" + pointerParameters + "^FD" +
                                                singleTable.Rows[0]["ItemSKU"].ToString() + "^FS";

                            if (singleTable.Rows.Count == 2)
                            {
                                temp_landscape_top = temp_landscape_top + acrossWidth;
                                commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^BY2^BC" + pointerParameters + "^FD" +
                                            singleTable.Rows[1]["ItemSKU"].ToString() + "^FS";
                            }
                            continue;

                        case "<Barcode2D>":
                            // ^BX prints a Data Matrix symbol that also encodes the SKU.
                            commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^BY2^BX" + pointerParameters + "^FD" +
                                                singleTable.Rows[0]["ItemSKU"].ToString() + "^FS";

                            if (singleTable.Rows.Count == 2)
                            {
                                temp_landscape_top = temp_landscape_top + acrossWidth;

                                commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^BY2^BX" + pointerParameters + "^FD" +
                                            singleTable.Rows[1]["ItemSKU"].ToString() + "^FS";
                            }
                            continue;

                        case "<Logo1>":
                        case "<Logo2>":
                        case "<Logo3>":
                            // ^XG recalls a stored graphic named by the pointer parameters from
                            // the printer's E: drive at scale 1,1.
                            commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^XGE:" + pointerParameters + ",1,1^FS";

                            if (singleTable.Rows.Count == 2)
                            {
                                temp_landscape_top = temp_landscape_top + acrossWidth;

                                commands = commands + "^FO" + temp_landscape_top + "," + temp_left + "^XGE:" + pointerParameters + ",1,1^FS";
                            }
                            continue;

                        case "<DiscTtable>":

                            // As in the EPL2 builder, this only switches on the discount list for
                            // rows with a non-empty timetable.
                            if (singleTable.Rows[0]["DiscountTimetable"].ToString() != "") tsIsOn = true; //turn on toggle switch

                            if (singleTable.Rows.Count == 2)
                            {
                                if (singleTable.Rows[1]["DiscountTimetable"].ToString() != "") tsIsOn2 = true; //turn on toggle switch
                            }

                            break;

                        case "<DateAdded>":
                            // Dates use the current culture's month abbreviation with the day and
                            // a two-digit year.
                            dataField = Convert.ToDateTime(singleTable.Rows[0]["ItemAddedDate"]).ToString("MMM d, yy");

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = Convert.ToDateTime(singleTable.Rows[1]["ItemAddedDate"]).ToString("MMM d, yy");
                            }

                            break;

                        case "<FinalizeDate>":
                            // A null finalize date prints as "N/R".
                            dataField = singleTable.Rows[0]["ItemFinalizeDate"] == DBNull.Value ? "N/R" : Convert.ToDateTime(singleTable.Rows[0]["ItemFinalizeDate"]).ToString("MMM d, yy");

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["ItemFinalizeDate"] == DBNull.Value ? "N/R" : Convert.ToDateTime(singleTable.Rows[1]["ItemFinalizeDate"]).ToString("MMM d, yy");                              
                            }
                            break;

                        case "<DateToday>":
                            dataField = DateTime.Today.ToString("MMM d, yy");

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = DateTime.Today.ToString("MMM d, yy");
                            }

                            break;

                        case "<SKU>":
                            dataField = singleTable.Rows[0]["ItemSKU"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["ItemSKU"].ToString();
                            }

                            break;

                        case "<ItemName>":
                            dataField = singleTable.Rows[0]["ItemName"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["ItemName"].ToString();
                            }

                            break;

                        case "<ExtraInfo1>":
                            dataField = itemExtraInfo.Length != 0 ? itemExtraInfo[0] : "";

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = itemExtraInfo2.Length != 0 ? itemExtraInfo2[0] : "";
                            }

                            break;

                        case "<ExtraInfo2>":
                            dataField = itemExtraInfo.Length > 1 ? itemExtraInfo[1] : "";


                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = itemExtraInfo2.Length > 1 ? itemExtraInfo2[1] : "";
                            }
                            break;

                        case "<Price>":
                            // Prices use the current culture's currency format.
                            dataField = String.Format("{0:c}", singleTable.Rows[0]["ItemPrice"]);

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = String.Format("{0:c}", singleTable.Rows[1]["ItemPrice"]);
                            }

                            break;

                        case "<Cons.Name>":
                            dataField = singleTable.Rows[0]["FirstName"].ToString() + " " + singleTable.Rows[0]["LastName"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["FirstName"].ToString() + " " + singleTable.Rows[1]["LastName"].ToString();
                            }

                            break;

                        case "<Cons.#>":
                            dataField = singleTable.Rows[0]["ConsignorNumber"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["ConsignorNumber"].ToString();
                            }

                            break;

                        case "<Category>":
                            dataField = singleTable.Rows[0]["Category1Name"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["Category1Name"].ToString();
                            }

                            break;

                        case "<Category2>":
                            dataField = singleTable.Rows[0]["Category2Name"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["Category2Name"].ToString();
                            }

                            break;

                        case "<Category3>":
                            dataField = singleTable.Rows[0]["Category3Name"].ToString();

                            if (singleTable.Rows.Count == 2)
                            {
                                dataField2 = singleTable.Rows[1]["Category3Name"].ToString();
                            }

                            break;

                        case "<NotSoldResult>":

                            string notSoldResult = "";

                            // Not-sold choices map to short codes; unrecognised values print as
                            // empty text.
                            switch (singleTable.Rows[0]["ItemNotSoldResult"].ToString())
                            {
                                case "Return Item":
                                    notSoldResult = "NS=R";
                                    break;
                                case "Donate Item":
                                    notSoldResult = "NS=D";
                                    break;
                                case "Store Property":
                                    notSoldResult = "NS=S";
                                    break;
                            }
                            dataField = notSoldResult;

                            if (singleTable.Rows.Count == 2)
                            {
                                string notSoldResult2 = "";

                                switch (singleTable.Rows[1]["ItemNotSoldResult"].ToString())
                                {
                                    case "Return Item":
                                        notSoldResult2 = "NS=R";
                                        break;
                                    case "Donate Item":
                                        notSoldResult2 = "NS=D";
                                        break;
                                    case "Store Property":
                                        notSoldResult2 = "NS=S";
                                        break;
                                }
                                dataField2 = notSoldResult2;
                            }

                            break;

                        case "<DonateRecip>":

                            string donateRecip = "";

                            // Only donated items print the Company value; returns and store
                            // property print fixed words.
                            switch (singleTable.Rows[0]["ItemNotSoldResult"].ToString())
                            {
                                case "Return Item":
                                    donateRecip = "Return";
                                    break;
                                case "Donate Item":
                                    donateRecip = singleTable.Rows[0]["Company"].ToString();
                                    break;
                                case "Store Property":
                                    donateRecip = "Store";
                                    break;
                            }

                            dataField = donateRecip;

                            if (singleTable.Rows.Count == 2)
                            {
                                string donateRecip2 = "";

                                switch (singleTable.Rows[1]["ItemNotSoldResult"].ToString())
                                {
                                    case "Return Item":
                                        donateRecip2 = "Return";
                                        break;

                                    case "Donate Item":
                                        donateRecip2 = singleTable.Rows[1]["Company"].ToString();
                                        break;

                                    case "Store Property":
                                        donateRecip2 = "Store";
                                        break;
                                }

                                dataField2 = donateRecip2;
                            }
                            break;

                    }

                    // Literal names print as given, on both tags when paired. Unlike the EPL2
                    // builder, text here is not escaped or upper-cased.
                    if ((!pointerName.StartsWith("<")) && (!pointerName.EndsWith(">")))
                    {
                        dataField = pointerName;

                        if (singleTable.Rows.Count == 2)
                        {
                            dataField2 = pointerName;
                        }
                    }

                    // The discount list is built from the timetable with the same skipping and
                    // rounding as the EPL2 builder.
                    if (tsIsOn) //is toggle switch for printing timetable on?
                    {
                        //each text field for item disc
                        decimal originalPrice = Convert.ToDecimal(singleTable.Rows[0]["ItemPrice"]);
                        string[] discountTimetable_triplets = singleTable.Rows[0]["DiscountTimetable"].ToString().Split(':');

                        string last_perc = "";
                        //create an array of strings to print
                        List<string> discountMessages = new List<string>();

                        foreach (string triplet in discountTimetable_triplets)
                        {
                            if (triplet.Split(',')[1] != "0" && triplet.Split(',')[1] != last_perc) //ignore entries that do not place into a larger window of time
                            {
                                DateTime printDate = Convert.ToDateTime(singleTable.Rows[0]["ItemAddedDate"]).AddDays(Convert.ToInt16(triplet.Split(',')[0]));
                                decimal price = Convert.ToDecimal(triplet.Split(',')[1]) / 100;
                                decimal newPrice = Decimal.Round(originalPrice - (originalPrice * price), 2, MidpointRounding.AwayFromZero);
                                discountMessages.Add(printDate.ToString("MMM-dd") + " " + newPrice.ToString("c"));

                                last_perc = triplet.Split(',')[1];//used to ignore entries that do not place into a larger window of time
                            }
                        }

                        // tempX starts at the first ^FO coordinate and tempY at the second.
                        int tempY = temp_left;
                        int tempX = temp_landscape_top;
                        int nextPosition = 0;

                        for (int i = 0; i < discountMessages.Count; i++)
                        {
                            switch (pParameters[1]) //orientation
                            {
                                case "N":
                                    tempY = tempY + nextPosition;
                                    break;

                                case "R":
                                    tempX = tempX - nextPosition;
                                    break;

                                case "I":
                                    tempY = tempY - nextPosition;
                                    break;

                                case "B":
                                    tempX = tempX + nextPosition;
                                    break;
                            }

                            // Each discount line is its own ^FO field with the pointer's font
                            // settings.
                            commands = commands + "^FO" + tempX + "," + tempY + "^A" + fontName + fontOrientation + "," + fontHeight + "," + fontWidth + "^FD" + discountMessages[i] + "^FS";

                            nextPosition = fontHeight + 10;
                        }
                    }
                    else
                    {
                        // Every pointer that reaches this point becomes a text field with ^A font
                        // settings, including literal text and fields that produced an empty
                        // value.
                        commands = commands + "^FO" + temp_landscape_top.ToString() + "," + temp_left.ToString() + "^A" + fontName + fontOrientation + "," + fontHeight + "," + fontWidth + "^FD" + dataField + "^FS";
                    }

                    //if tagging is two-across
                    if (singleTable.Rows.Count == 2)
                    {
                        // The second tag builds its own discount list from its row's price, dates
                        // and timetable.
                        if (tsIsOn2) //is toggle switch for printing timetable on?
                        {
                            //each text field for item disc
                            decimal originalPrice = Convert.ToDecimal(singleTable.Rows[1]["ItemPrice"]);
                            string[] discountTimetable_triplets = singleTable.Rows[1]["DiscountTimetable"].ToString().Split(':');

                            string last_perc = "";
                            //create an array of strings to print
                            List<string> discountMessages2 = new List<string>();

                            foreach (string triplet in discountTimetable_triplets)
                            {
                                if (triplet.Split(',')[1] != "0" && triplet.Split(',')[1] != last_perc) //ignore entries that do not place into a larger window of time
                                {
                                    DateTime printDate = Convert.ToDateTime(singleTable.Rows[1]["ItemAddedDate"]).AddDays(Convert.ToInt16(triplet.Split(',')[0]));
                                    decimal price = Convert.ToDecimal(triplet.Split(',')[1]) / 100;
                                    decimal newPrice = Decimal.Round(originalPrice - (originalPrice * price), 2, MidpointRounding.AwayFromZero);
                                    discountMessages2.Add(printDate.ToString("MMM-dd") + " " + newPrice.ToString("c"));

                                    last_perc = triplet.Split(',')[1];//used to ignore entries that do not place into a larger window of time 
                                }
                            }

                            int tempY = temp_left;
                            int tempX = temp_landscape_top;
                            int nextPosition = 0;

                            for (int i = 0; i < discountMessages2.Count; i++)
                            {
                                switch (pParameters[1]) //orientation
                                {
                                    case "N":
                                        tempY = tempY + nextPosition;
                                        break;

                                    case "R":
                                        tempX = tempX - nextPosition;
                                        break;

                                    case "I":
                                        tempY = tempY - nextPosition;
                                        break;

                                    case "B":
                                        tempX = tempX + nextPosition;
                                        break;
                                }

                                // The second tag's discount lines are moved by acrossWidth on the
                                // first coordinate only.
                                commands = commands + "^FO" + (tempX + acrossWidth) + "," + tempY + "^A" + fontName + fontOrientation + "," + fontHeight + "," + fontWidth + "^FD" + discountMessages2[i] + "^FS";

                                nextPosition = fontHeight + 10;
                            }
                        }
                        else
                        {
                            // The second tag's text sits acrossWidth further along the first
                            // coordinate.
                            commands = commands + "^FO" + (temp_landscape_top + acrossWidth) + "," + temp_left.ToString() + "^A" + fontName + fontOrientation + "," + fontHeight + "," + fontWidth + "^FD" + dataField2 + "^FS";
                        }
                    }
                }

                // ^XZ ends the label format; the complete block then goes to
                // Class_RawPrinterHelper.SendStringToPrinter.
                commands = commands + "^XZ";

                //send the string to the printer
                Class_RawPrinterHelper.SendStringToPrinter(printerName, commands);
                // Emptying the buffer makes the next copy row start a new label.
                singleTable.Clear();
            }

            //save item changes
            try
            {
                // Items are marked as printed exactly as in the EPL2 builder: once each, from the
                // caller's table, with rows marked deleted skipped.
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();

                    for (int counter = 0; counter < myDT_SelectedItems.Rows.Count; counter++)
                    {
                        DataRow itemChanges = myDT_SelectedItems.Rows[counter];

                        if (itemChanges.RowState != DataRowState.Deleted)
                        {
                            SqlCommand cmd;

                            //update items data
                            cmd = new SqlCommand(
                                "UPDATE Items SET PriceTagPrinted=1 WHERE (ItemID = @ItemID)",
                                conn);

                            cmd.Parameters.Add("@ItemID", System.Data.SqlDbType.BigInt).Value = itemChanges["ItemID"];
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            this.Cursor = Cursors.Default;
            this.Close();
        }

        /// <summary>
        /// Returns the step between successive discount lines for the EPL2 builder, looked up by
        /// the font value "1" to "5" and the vertical value "1" to "8". Larger fonts and larger
        /// vertical values give larger steps; for example font "3" with "2" gives 50 and font "5"
        /// with "4" gives 275. Any other pair falls through every case and returns 0, which stacks
        /// all discount lines on the same spot.
        /// </summary>
        private int DiscountTimetableNextLinePosition(String font, String expandVert)
        {
            int nextPosition = 0;

            switch (font)
            {
                case ("1"):
                    switch (expandVert)
                    {
                        case ("1"):
                            nextPosition = 20;
                            break;

                        case ("2"):
                            nextPosition = 35;
                            break;

                        case ("3"):
                            nextPosition = 50;
                            break;

                        case ("4"):
                            nextPosition = 60;
                            break;

                        case ("5"):
                            nextPosition = 70;
                            break;

                        case ("6"):
                            nextPosition = 90;
                            break;

                        case ("7"):
                            nextPosition = 110;
                            break;

                        case ("8"):
                            nextPosition = 120;
                            break;
                    }
                    break;

                case ("2"):
                    switch (expandVert)
                    {
                        case ("1"):
                            nextPosition = 25;
                            break;

                        case ("2"):
                            nextPosition = 45;
                            break;

                        case ("3"):
                            nextPosition = 65;
                            break;

                        case ("4"):
                            nextPosition = 80;
                            break;

                        case ("5"):
                            nextPosition = 95;
                            break;

                        case ("6"):
                            nextPosition = 120;
                            break;

                        case ("7"):
                            nextPosition = 140;
                            break;

                        case ("8"):
                            nextPosition = 160;
                            break;
                    }
                    break;

                case ("3"):
                    switch (expandVert)
                    {
                        case ("1"):
                            nextPosition = 30;
                            break;

                        case ("2"):
                            nextPosition = 50;
                            break;

                        case ("3"):
                            nextPosition = 75;
                            break;

                        case ("4"):
                            nextPosition = 100;
                            break;

                        case ("5"):
                            nextPosition = 125;
                            break;

                        case ("6"):
                            nextPosition = 150;
                            break;

                        case ("7"):
                            nextPosition = 175;
                            break;

                        case ("8"):
                            nextPosition = 200;
                            break;
                    }
                    break;

                case ("4"):
                    switch (expandVert)
                    {
                        case ("1"):
                            nextPosition = 35;
                            break;

                        case ("2"):
                            nextPosition = 60;
                            break;

                        case ("3"):
                            nextPosition = 90;
                            break;

                        case ("4"):
                            nextPosition = 115;
                            break;

                        case ("5"):
                            nextPosition = 145;
                            break;

                        case ("6"):
                            nextPosition = 180;
                            break;

                        case ("7"):
                            nextPosition = 200;
                            break;

                        case ("8"):
                            nextPosition = 220;
                            break;
                    }
                    break;

                case ("5"):
                    switch (expandVert)
                    {
                        case ("1"):
                            nextPosition = 75;
                            break;

                        case ("2"):
                            nextPosition = 140;
                            break;

                        case ("3"):
                            nextPosition = 200;
                            break;

                        case ("4"):
                            nextPosition = 275;
                            break;

                        case ("5"):
                            nextPosition = 350;
                            break;

                        case ("6"):
                            nextPosition = 400;
                            break;

                        case ("7"):
                            nextPosition = 475;
                            break;

                        case ("8"):
                            nextPosition = 550;
                            break;
                    }
                    break;
            }

            return nextPosition;
        }

        /// <summary>
        /// Saves the newly chosen design as the default by rewriting the options file.
        /// SelectionChangeCommitted is raised only by user changes, so the selection made during
        /// Load does not write the file back.
        /// </summary>
        private void comboBox_TagDesigns_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Form1.localOptionsFile);

                XmlNode node = xmlDoc.SelectSingleNode("/NewDataSet/Options/DefaultTagDesign");
                // If the options file lacks the DefaultTagDesign node, the exception is caught
                // below and nothing is saved.
                node.InnerText = comboBox_TagDesigns.Text;

                // The file is written back only when the loaded document has child nodes.
                if (xmlDoc.HasChildNodes)
                {
                    xmlDoc.Save(Form1.localOptionsFile);
                }
            }
            catch (Exception ex)
            {
                // Load or save failures are shown to the user; the new selection still applies to
                // this print run.
                MessageBox.Show(ex.Message, "Error!");
            }

            this.Cursor = Cursors.Default;
        }
    }
}
