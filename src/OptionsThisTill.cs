/*
 * Loads this till's settings from the local options XML file into the form's controls and writes
 * them back. On load, the printer, serial port and tag-design lists are filled first, with tag
 * designs read from the Tags table. Each control is then set from its node through Node, Number
 * and Time, which turn a missing or unparsable node into a default. SaveOptions gathers every
 * control's value into name/value pairs, updates or appends the matching nodes, saves the file and
 * then calls the main form's GetOptions(false). Both save buttons go through SaveOptions, and only
 * Save & Close checks its result.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml;

namespace ConsignmentTill
{
    /// <summary>
    /// This computer's own settings, kept in localoptions47.xml (/NewDataSet/Options/...):
    /// printers and copies, pole display, default searches and tag design, and the timed jobs this
    /// till runs. Each node has the name of the myDT_Options column it becomes in Form1.GetOptions.
    /// </summary>
    public partial class OptionsThisTill : Form
    {
        /// <summary>
        /// Kept so a successful save can make the main form reload its options.
        /// </summary>
        private Form1 myForm1;

        /// <summary>
        /// Maps the combo's index to the name stored in the file and back. Index i of
        /// comboBox_CustomerDefaultSearch is saved as element i, so this array must keep the
        /// combo's item order.
        /// </summary>
        private static readonly string[] customerSearches = { "LName", "PhoneNo", "CustomerNo" };

        public OptionsThisTill(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
            foreach (Control c in tabControl1.TabPages)
            {
                // The tab pages are painted as well, since they would otherwise keep their own
                // background.
                c.BackColor = Form1.formBackColor;
            }
        }

        private void OptionsThisTill_Load(object sender, EventArgs e)
        {
            foreach (ComboBox printers in new ComboBox[] { comboBox_POSReceiptPrinter, comboBox_BackOfficeReceiptPrinter, comboBox_ReportPrinter, comboBox_LaserCheckPrinter })
            {
                // Every printer combo gets the same installed-printer list, so any printer can be
                // picked for any role.
                foreach (string printer in PrinterSettings.InstalledPrinters) { printers.Items.Add(printer); }
            }
            // "None" comes before the real ports and stands for an empty PoleComPort node, both on
            // load and on save.
            comboBox_PoleComPort.Items.Add("None");
            foreach (string port in System.IO.Ports.SerialPort.GetPortNames()) { comboBox_PoleComPort.Items.Add(port); }

            // Tag names must be loaded before the saved DefaultTagDesign is matched against them
            // further down. A database failure only shows a message; loading goes on with an empty
            // tag list.
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT TagName FROM Tags ORDER BY TagName", conn);
                    conn.Open();
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read()) { comboBox_DefaultTagDesign.Items.Add(reader["TagName"].ToString()); }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Tag Designs");
            }

            // All settings are read in one try block. A missing file, or one setting that throws,
            // skips every later setting, leaving those controls at their designer values.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Form1.localOptionsFile);

                comboBox_POSReceiptPrinter.Text = Node(xmlDoc, "POSReceiptPrinter");
                // Booleans are written with bool.ToString(), so only the exact text "True" checks
                // the box; "true", empty or a missing node all read as unchecked.
                checkBox_POSIsRollPrinter.Checked = Node(xmlDoc, "POSIsRollPrinter") == "True";
                // Assigning a NumericUpDown value outside its Minimum/Maximum throws, which lands
                // in the catch and stops the remaining reads.
                numericUpDown_POSReceiptCopies.Value = Number(xmlDoc, "POSReceiptCopies", 1);
                comboBox_BackOfficeReceiptPrinter.Text = Node(xmlDoc, "BackOfficeReceiptPrinter");
                checkBox_BackOfficeIsRollPrinter.Checked = Node(xmlDoc, "BackOfficeIsRollPrinter") == "True";
                numericUpDown_BackOfficeReceiptCopies.Value = Number(xmlDoc, "BackOfficeReceiptCopies", 1);
                comboBox_ReportPrinter.Text = Node(xmlDoc, "ReportPrinter");
                comboBox_LaserCheckPrinter.Text = Node(xmlDoc, "LaserCheckPrinter");
                numericUpDown_LaserCheckMarginLeft.Value = Number(xmlDoc, "LaserCheckMarginLeft", 0);
                numericUpDown_LaserCheckMarginTop.Value = Number(xmlDoc, "LaserCheckMarginTop", 0);

                numericUpDown_EnvelopeLeftMargin.Value = Number(xmlDoc, "EnvelopeLeftMargin", 0);
                numericUpDown_EnvelopeTopMargin.Value = Number(xmlDoc, "EnvelopeTopMargin", 0);
                checkBox_EnvelopePrtReturnAddress.Checked = Node(xmlDoc, "EnvelopePrtReturnAddress") == "True";
                numericUpDown_PostCardLeftMargin.Value = Number(xmlDoc, "PostCardLeftMargin", 0);
                numericUpDown_PostCardTopMargin.Value = Number(xmlDoc, "PostCardTopMargin", 0);
                checkBox_PostCardPrtReturnAddress.Checked = Node(xmlDoc, "PostCardPrtReturnAddress") == "True";

                // An empty or missing node shows as "None", matching the first item added above.
                comboBox_PoleComPort.Text = Node(xmlDoc, "PoleComPort") == "" ? "None" : Node(xmlDoc, "PoleComPort");
                textBox_PoleTopLine.Text = Node(xmlDoc, "PoleTopLine");
                textBox_PoleBottomLine.Text = Node(xmlDoc, "PoleBottomLine");
                // A missing or unknown name gives IndexOf -1, which Math.Max raises to 0. For
                // example, "PhoneNo" selects index 1, and "Phone" selects index 0, "LName".
                comboBox_CustomerDefaultSearch.SelectedIndex = Math.Max(0, Array.IndexOf(customerSearches, Node(xmlDoc, "CustomerDefaultSearch")));
                // The file holds the index itself; a value past the combo's item count throws and
                // ends the load.
                comboBox_POSItemSearchDefault.SelectedIndex = (int)Number(xmlDoc, "POSItemSearchDefault", 0);
                comboBox_WishItemSearchDefault.SelectedIndex = (int)Number(xmlDoc, "WishItemSearchDefault", 0);
                // FindStringExact ignores case and returns -1 when the name is not in the list,
                // which leaves no design selected.
                comboBox_DefaultTagDesign.SelectedIndex = comboBox_DefaultTagDesign.FindStringExact(Node(xmlDoc, "DefaultTagDesign"));

                checkBox_DailyLowStockCheck.Checked = Node(xmlDoc, "DailyLowStockCheck") == "True";
                // A missing or unreadable time falls back to 9:00 today.
                dateTimePicker_DailyLowStockCheckTime.Value = Time(xmlDoc, "DailyLowStockCheckTime");
                checkBox_CustomerBirthdayCheck.Checked = Node(xmlDoc, "CustomerBirthdayCheck") == "True";
                dateTimePicker_CustomerBirthdayCheckTime.Value = Time(xmlDoc, "CustomerBirthdayCheckTime");
                numericUpDown_CustomerBirthdayCheckWeeks.Value = Number(xmlDoc, "CustomerBirthdayCheckWeeks", 1);
                checkBox_ConsignorMembershipCheck.Checked = Node(xmlDoc, "ConsignorMembershipCheck") == "True";
                dateTimePicker_ConsignorMembershipCheckTime.Value = Time(xmlDoc, "ConsignorMembershipCheckTime");
                numericUpDown_ConsignorMembershipCheckWeeks.Value = Number(xmlDoc, "ConsignorMembershipCheckWeeks", 1);
                checkBox_ConsignorUnsoldItemCheck.Checked = Node(xmlDoc, "ConsignorUnsoldItemCheck") == "True";
                dateTimePicker_ConsignorUnsoldItemCheckTime.Value = Time(xmlDoc, "ConsignorUnsoldItemCheckTime");
                textBox_AutoBackupTimes.Text = Node(xmlDoc, "AutoBackupTimes");
                textBox_PathForDatabaseBackup.Text = Node(xmlDoc, "PathForDatabaseBackup");
                textBox_DBComputerName.Text = Node(xmlDoc, "DBComputerName");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        /// <summary>
        /// Missing nodes come back as an empty string, so callers treat an absent node and an empty
        /// one alike.
        /// </summary>
        private static string Node(XmlDocument xmlDoc, string name)
        {
            XmlNode node = xmlDoc.SelectSingleNode("/NewDataSet/Options/" + name);
            return node == null ? "" : node.InnerText;
        }

        /// <summary>
        /// Parses the node's text as a decimal in the current culture. For example, "2" gives 2,
        /// while "", "abc" or a missing node gives the missing value passed in.
        /// </summary>
        private static decimal Number(XmlDocument xmlDoc, string name, decimal missing)
        {
            decimal value;
            return decimal.TryParse(Node(xmlDoc, name), out value) ? value : missing;
        }

        /// <summary>
        /// Times are saved with ToShortTimeString, for example "2:30 PM". Parsing a time-only
        /// string gives today's date at that time, and anything unparsable gives today at 9:00.
        /// </summary>
        private static DateTime Time(XmlDocument xmlDoc, string name)
        {
            DateTime value;
            return DateTime.TryParse(Node(xmlDoc, name), out value) ? value : DateTime.Today.AddHours(9);
        }

        /// <summary>
        /// Writes every setting to its node (adding nodes the file lacks), then has the main form
        /// read its options again.
        /// </summary>
        private bool SaveOptions()
        {
            // Each row is a node name and its text. The row order sets the order in which missing
            // nodes get appended. Control values are read before the file is opened, so a load
            // failure cannot leave a half-written document.
            string[,] settings = new string[,] {
                { "POSReceiptPrinter", comboBox_POSReceiptPrinter.Text },
                { "POSIsRollPrinter", checkBox_POSIsRollPrinter.Checked.ToString() },
                { "POSReceiptCopies", numericUpDown_POSReceiptCopies.Value.ToString() },
                { "BackOfficeReceiptPrinter", comboBox_BackOfficeReceiptPrinter.Text },
                { "BackOfficeIsRollPrinter", checkBox_BackOfficeIsRollPrinter.Checked.ToString() },
                { "BackOfficeReceiptCopies", numericUpDown_BackOfficeReceiptCopies.Value.ToString() },
                { "ReportPrinter", comboBox_ReportPrinter.Text },
                { "LaserCheckPrinter", comboBox_LaserCheckPrinter.Text },
                { "LaserCheckMarginLeft", numericUpDown_LaserCheckMarginLeft.Value.ToString() },
                { "LaserCheckMarginTop", numericUpDown_LaserCheckMarginTop.Value.ToString() },
                { "EnvelopeLeftMargin", numericUpDown_EnvelopeLeftMargin.Value.ToString() },
                { "EnvelopeTopMargin", numericUpDown_EnvelopeTopMargin.Value.ToString() },
                { "EnvelopePrtReturnAddress", checkBox_EnvelopePrtReturnAddress.Checked.ToString() },
                { "PostCardLeftMargin", numericUpDown_PostCardLeftMargin.Value.ToString() },
                { "PostCardTopMargin", numericUpDown_PostCardTopMargin.Value.ToString() },
                { "PostCardPrtReturnAddress", checkBox_PostCardPrtReturnAddress.Checked.ToString() },
                { "PoleComPort", comboBox_PoleComPort.Text == "None" ? "" : comboBox_PoleComPort.Text.Trim() },
                { "PoleTopLine", textBox_PoleTopLine.Text },
                { "PoleBottomLine", textBox_PoleBottomLine.Text },
                { "CustomerDefaultSearch", customerSearches[Math.Max(0, comboBox_CustomerDefaultSearch.SelectedIndex)] },
                { "POSItemSearchDefault", Math.Max(0, comboBox_POSItemSearchDefault.SelectedIndex).ToString() },
                { "WishItemSearchDefault", Math.Max(0, comboBox_WishItemSearchDefault.SelectedIndex).ToString() },
                { "DefaultTagDesign", comboBox_DefaultTagDesign.Text },
                { "DailyLowStockCheck", checkBox_DailyLowStockCheck.Checked.ToString() },
                { "DailyLowStockCheckTime", dateTimePicker_DailyLowStockCheckTime.Value.ToShortTimeString() },
                { "CustomerBirthdayCheck", checkBox_CustomerBirthdayCheck.Checked.ToString() },
                { "CustomerBirthdayCheckTime", dateTimePicker_CustomerBirthdayCheckTime.Value.ToShortTimeString() },
                { "CustomerBirthdayCheckWeeks", numericUpDown_CustomerBirthdayCheckWeeks.Value.ToString() },
                { "ConsignorMembershipCheck", checkBox_ConsignorMembershipCheck.Checked.ToString() },
                { "ConsignorMembershipCheckTime", dateTimePicker_ConsignorMembershipCheckTime.Value.ToShortTimeString() },
                { "ConsignorMembershipCheckWeeks", numericUpDown_ConsignorMembershipCheckWeeks.Value.ToString() },
                { "ConsignorUnsoldItemCheck", checkBox_ConsignorUnsoldItemCheck.Checked.ToString() },
                { "ConsignorUnsoldItemCheckTime", dateTimePicker_ConsignorUnsoldItemCheckTime.Value.ToShortTimeString() },
                { "AutoBackupTimes", textBox_AutoBackupTimes.Text.Trim() },
                { "PathForDatabaseBackup", textBox_PathForDatabaseBackup.Text.Trim() },
                { "DBComputerName", textBox_DBComputerName.Text.Trim() } };

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Form1.localOptionsFile);
                // If the Options element is absent, options is null and the loop below throws; the
                // catch then reports the error and returns false.
                XmlNode options = xmlDoc.SelectSingleNode("/NewDataSet/Options");

                for (int i = 0; i < settings.GetLength(0); i++)
                {
                    // An existing node is reused in place, and a missing one is created at the end
                    // of Options. This lets an older file gain new settings on its first save.
                    XmlNode node = options.SelectSingleNode(settings[i, 0]) ?? options.AppendChild(xmlDoc.CreateElement(settings[i, 0]));
                    node.InnerText = settings[i, 1];
                }

                if (xmlDoc.HasChildNodes)
                {
                    xmlDoc.Save(Form1.localOptionsFile);
                }
            }
            catch (Exception ex)
            {
                // Returning false keeps Save & Close from closing, and GetOptions is not called,
                // so the main form keeps its current options.
                MessageBox.Show(ex.Message, "Error!");
                return false;
            }

            // Runs only after the file was written, so the main form reloads the values just
            // saved.
            myForm1.GetOptions(false);
            return true;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // The result is ignored here because SaveOptions has already shown any error and the
            // form stays open either way.
            SaveOptions();
        }

        private void btn_SaveClose_Click(object sender, EventArgs e)
        {
            if (SaveOptions())
            {
                this.Close();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without writing, so edits made since the last save are dropped.
            this.Close();
        }

        private void button_BrowseBackupPath_Click(object sender, EventArgs e)
        {
            // Opens the folder browser at the current path; the text box changes only when the
            // user confirms with OK.
            folderBrowserDialog1.SelectedPath = textBox_PathForDatabaseBackup.Text;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_PathForDatabaseBackup.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void numericUpDown_Validating(object sender, CancelEventArgs e)
        {
            var control = sender as NumericUpDown;
            // A cleared box is set to "0" so it still holds a number when focus leaves it.
            if (control.Text == "") { control.Text = "0"; }
        }
    }
}
