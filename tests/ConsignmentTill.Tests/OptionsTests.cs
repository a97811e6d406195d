/*
 * Drives the till's option screens, admin and clerk locks, data imports, defrag, license and
 * deactivation commands end to end, through the real Form1, its dialogs and a live database.
 * Replies answers each modal window from a queue on a timer tick and records the window's text, so
 * a test lists its dialog answers up front, in the order the program will show those windows. Till
 * wraps start-up, option snapshots, field access and handler calls. KeepingOptions puts back the
 * Options row, the local options file and the login statics afterwards, so tests can change
 * settings freely. Tests in the Program collection run one at a time because they share Form1's
 * static state and the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ConsignmentTill.Tests
{
    /// <summary>
    /// Answers the modal windows met while a test drives the program: a ChangingForm gets the next queued string typed
    /// into its password box, a file dialog gets it as its file name, any other box the next queued DialogResult (OK
    /// when none is queued). Their text is kept in Seen.
    /// </summary>
    internal sealed class Replies : IDisposable
    {
        /// <summary>
        /// One entry per answered window: its title, a colon, then the message and every non-empty
        /// control text joined by spaces. Tests search these entries with Saw or Contains.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        /// <summary>
        /// Replies in the order windows will appear. Each answered window takes exactly one,
        /// whether or not the reply suits that kind of window.
        /// </summary>
        readonly Queue<object> queue;
        /// <summary>
        /// Windows already answered, so a window still open on the next tick is not given a second
        /// reply.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread. It keeps firing while a modal
        /// window's own message loop runs, which is how replies reach windows shown by ShowDialog.
        /// It polls every 50 milliseconds.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };

        public Replies(params object[] replies)
        {
            // The queue is filled from the constructor's arguments in order. Strings and
            // DialogResult values may be mixed.
            queue = new Queue<object>(replies);
            // Each tick answers every visible modal window. The ToList snapshot is needed because
            // answering can close a window and change Application.OpenForms while it is being
            // walked.
            timer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList()) Answer(f); };
            timer.Start();
        }

        /// <summary>
        /// Gives one window its reply at most once, records what it showed, then types, clicks or
        /// sets DialogResult depending on the reply and the window's kind.
        /// </summary>
        void Answer(Form f)
        {
            // Skips the program's own windows other than ChangingForm, which leaves option screens
            // and similar forms to the test that drives them. Message boxes and windows from other
            // assemblies are answered. The HashSet Add also checks that this window has not been
            // answered before.
            if (f.GetType().Assembly == typeof(Form1).Assembly && !(f is ChangingForm) || !answered.Add(f)) return;
            // An empty queue falls back to OK, so a test only needs to queue answers up to the
            // last one that isn't OK.
            object reply = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
            List<Control> all = All(f).ToList();
            // Reads a private field named msgbox_text if the window's type has one. For other
            // windows the result is null, which adds nothing when concatenated.
            object message = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f);
            Seen.Add(f.Text + ": " + message + string.Join(" ", all.Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t))));
            // A file dialog is recognised by an editable file-name combo box together with an Open
            // or Save button. The ampersand is stripped because it marks the button's access key
            // in its text.
            ComboBox fileName = all.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            Button open = all.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save");
            // A string for a ChangingForm is typed as the password and accepted. A string for a
            // file dialog becomes the file name, and the dialog's own button is clicked. Anything
            // else sets DialogResult. A string given to a window of neither kind is still consumed
            // and closes that window with OK.
            if (reply is string && f is ChangingForm) { ((ChangingForm)f).txb_Password.Text = (string)reply; f.DialogResult = DialogResult.OK; }
            else if (reply is string && fileName != null && open != null) { fileName.Text = (string)reply; open.PerformClick(); }
            else f.DialogResult = reply is DialogResult ? (DialogResult)reply : DialogResult.OK;
        }

        /// <summary>
        /// Yields every descendant of c depth-first, each child before its own children. c itself
        /// is not included.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls) { yield return child; foreach (Control d in All(child)) yield return d; }
        }

        /// <summary>
        /// True when any recorded window text contains the given substring. The match is
        /// case-sensitive.
        /// </summary>
        public bool Saw(string text) { return Seen.Any(s => s.Contains(text)); }

        /// <summary>
        /// Stops answering, and replies still queued are dropped. Seen stays readable after
        /// disposal.
        /// </summary>
        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }

    /// <summary>
    /// Helpers shared by the option tests: running Form1 with queued answers, restoring options,
    /// reading the local XML file, and reaching private fields and handlers.
    /// </summary>
    internal static class Till
    {
        /// <summary>Form1 started as Main does, the body run while its dialogs are answered, then every window closed.</summary>
        public static void Run(Action<Form1, Replies> body, params object[] replies)
        {
            // Replies is created inside WithForm1 and disposed before it returns, so no answers
            // are given while the fixture tears the window down.
            ProgramFixture.WithForm1(form1 =>
            {
                using (Replies r = new Replies(replies))
                {
                    // A failure is rethrown wrapped with the list of dialogs seen, joined by " |
                    // ", with the original kept as the inner exception. An unexpected message box
                    // often explains a failed assertion.
                    try { body(form1, r); }
                    catch (Exception e) { throw new Exception(e.Message + "\nDialogs seen: " + string.Join(" | ", r.Seen), e); }
                }
            });
        }

        /// <summary>The Options row (less the running AutoSKU, which items made meanwhile took), this till's localoptions47.xml and the login state are put back after the body.</summary>
        public static void KeepingOptions(Action body)
        {
            // Snapshot taken before the body: the first Options row, the raw bytes of the local
            // file and the static login fields.
            DataRow before = Options();
            byte[] local = File.ReadAllBytes(Form1.localOptionsFile);
            bool employeeMode = Form1.employeeMode;
            string admin = Form1.adminPassWord, clerk = Form1.clerkName;
            try { body(); }
            finally
            {
                // The file is restored byte for byte, not rewritten through the program, so it is
                // exactly as it was.
                File.WriteAllBytes(Form1.localOptionsFile, local);
                // Every column is written back except OptionsID and AutoSKU. The key is never
                // updated, and AutoSKU keeps whatever value items created by the body advanced it
                // to.
                List<DataColumn> cols = before.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "OptionsID" && c.ColumnName != "AutoSKU").ToList();
                // The UPDATE has no WHERE clause, so it sets every row of Options. The i-th
                // remaining column is bound to parameter @pi.
                ProgramFixture.Query("UPDATE Options SET " + string.Join(", ", cols.Select((c, i) => c.ColumnName + "=@p" + i)), cols.Select(c => before[c]).ToArray());
                // Tests set the employee lock, admin password and clerk name directly, so these
                // statics are put back here.
                Form1.employeeMode = employeeMode;
                Form1.adminPassWord = admin;
                Form1.clerkName = clerk;
            }
        }

        /// <summary>A stored "a,b:c,d" list with its numbers written plainly (2.50 as 2.5).</summary>
        public static string Numbers(object list)
        {
            // Each value is parsed with decimal.Parse and written with the "0.##" format, both in
            // the current culture, so trailing zeros go and at most two decimals remain. For
            // example, "10.00,1.00,0:20.50,0.00,5" becomes "10,1,0:20.5,0,5". The callers here use
            // it outside any changed culture. An empty list or a value that isn't a number throws
            // FormatException.
            return string.Join(":", list.ToString().Split(':').Select(row => string.Join(",", row.Split(',').Select(v => decimal.Parse(v).ToString("0.##")))));
        }

        /// <summary>
        /// Reads the Options table fresh from the database on each call. The tests treat its first
        /// row as the settings row.
        /// </summary>
        public static DataRow Options() { return ProgramFixture.Query("SELECT * FROM Options").Rows[0]; }

        /// <summary>
        /// Returns the text of one element under /NewDataSet/Options in this till's local options
        /// XML file, read from disk on each call. A missing element gives a null node and so a
        /// NullReferenceException.
        /// </summary>
        public static string Local(string node)
        {
            XmlDocument x = new XmlDocument();
            x.Load(Form1.localOptionsFile);
            return x.SelectSingleNode("/NewDataSet/Options/" + node).InnerText;
        }

        public static T Open<T>(Form1 form1, string handler) where T : Form { return Acct.Open<T>(form1, handler); }

        /// <summary>
        /// Drives a program dialog its caller shows modally, once it is open. The dialog is closed even when a step
        /// fails, and the failure is raised once the caller has returned.
        /// </summary>
        public static IDisposable WhenOpen<T>(Action<T> act) where T : Form { return new Driver<T>(act); }

        /// <summary>
        /// Pairs the timer from Acct.WhenOpen with a captured failure. An exception inside the
        /// dialog step is kept instead of being thrown from inside the program's modal loop.
        /// </summary>
        sealed class Driver<T> : IDisposable where T : Form
        {
            readonly Timer timer;
            /// <summary>
            /// Set by the timer's callback on the UI thread, and read in Dispose after the caller's
            /// click has returned.
            /// </summary>
            Exception failure;

            public Driver(Action<T> act)
            {
                // Closing a still-visible dialog in finally lets the caller's ShowDialog return
                // even when a step threw, so the test does not hang.
                timer = Acct.WhenOpen<T>(f => { try { act(f); } catch (Exception e) { failure = e; } finally { if (f.Visible) f.Close(); } });
            }

            public void Dispose()
            {
                // The timer is disposed first, so no further window is driven before the failure
                // is raised.
                timer.Dispose();
                // ExceptionDispatchInfo rethrows the original exception with its own stack trace,
                // so a failing assertion inside the dialog is reported where it happened.
                if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// Reads a control or value from a form's field by name, through ProgramFixture.Field.
        /// </summary>
        public static T F<T>(object form, string name) { return ProgramFixture.Field<T>(form, name); }

        public static void Click(object form, string handler) { Acct.Click(form, handler); }

        public static void Menu(Form1 form1, string handler, string menu)
        {
            // The handler gets the menu item itself as sender, as its event would pass it.
            // DoEvents then lets messages queued by the handler run before the test checks the
            // items.
            ProgramFixture.Call(form1, handler, F<ToolStripMenuItem>(form1, menu), EventArgs.Empty);
            Application.DoEvents();
        }

        public static bool AllEnabled(Form1 form1, string menu)
        {
            // True when every drop-down item of the menu is enabled. A menu with no items also
            // gives true, as All does on an empty sequence.
            return F<ToolStripMenuItem>(form1, menu).DropDownItems.Cast<ToolStripItem>().All(i => i.Enabled);
        }

        /// <summary>
        /// Creates one item for tests that need an existing SKU, and returns the new row's ID as
        /// Acct.Insert gives it.
        /// </summary>
        public static long Item(string sku, int qty = 1, decimal price = 12.5m, string extra = "")
        {
            // Each item gets its own new, inactive consignor with a unique last name starting with
            // "Tagged".
            long consignor = Acct.Consignor(Acct.Unique("Tagged"), active: false);
            // The added and finalize dates are both today. The share is 50 percent, the not-sold
            // result is "Return" and PriceTagPrinted is 0. The extra info defaults to empty.
            return Acct.Insert("INSERT INTO Items(ItemSKU, ItemName, ItemAddedDate, ItemFinalizeDate, ItemPrice, ItemQuantity, ConsignorSharePercent, ItemNotSoldResult, ConsignorSupplierID, ItemExtraInfo, PriceTagPrinted) " +
                "VALUES (@p0,'Blue vase',@p1,@p1,@p2,@p3,50,'Return',@p4,@p5,0)", sku, DateTime.Today, price, qty, consignor, extra);
        }
    }

    /// <summary>
    /// The Program collection makes xUnit run these tests one at a time, never in parallel with the
    /// others in it. The shared static Form1 fields and the single Options row need this.
    /// </summary>
    [Collection("Program")]
    public class OptionsTests
    {
        /// <summary>
        /// Opens the all-tills options window through its menu handler.
        /// </summary>
        static OptionsAllTills AllTills(Form1 form1) { return Till.Open<OptionsAllTills>(form1, "optionsAllTillsToolStripMenuItem_Click"); }

        static T F<T>(object form, string name) { return Till.F<T>(form, name); }

        [Fact] // O1
        public void O1_EmployeeModeLocksTheAdminMenuUntilTheAdminPassword()
        {
            // KeepingOptions wraps the run, so the employee mode and options it changes are put
            // back even on failure. "anything" is the single queued reply, typed into the password
            // prompt.
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                // Starting unlocked means the activate click is the only thing that can set
                // employee mode.
                Form1.employeeMode = false;
                Till.Click(form1, "activateEmployeeModeToolStripMenuItem_Click");
                Assert.True(Form1.employeeMode);

                // Demo with no admin password: any entry opens the menu and leaves employee mode.
                Till.Menu(form1, "salesAdminToolStripMenuItem_DropDownOpening", "adminToolStripMenuItem");
                Assert.False(Form1.employeeMode);
                Assert.True(Till.AllEnabled(form1, "adminToolStripMenuItem"));
            }, "anything"));
        }

        [Theory] // O1: the password must match exactly; a wrong one locks the Admin items and stays in employee mode
        [InlineData("Secret1", true)]
        [InlineData("secret1", false)]
        public void O1_AdminPasswordMustMatchExactly(string typed, bool opens)
        {
            // The typed string is the only reply. It goes to the password prompt shown when the
            // Admin menu opens.
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                Form1.adminPassWord = "Secret1";
                Form1.employeeMode = true;
                Till.Menu(form1, "salesAdminToolStripMenuItem_DropDownOpening", "adminToolStripMenuItem");
                // Case counts: "secret1" differs from "Secret1" only in its first letter and is
                // refused.
                Assert.Equal(!opens, Form1.employeeMode);
                Assert.Equal(opens, Till.AllEnabled(form1, "adminToolStripMenuItem"));
                // The refusal appears as a box whose text contains "incorrect password". Its OK
                // comes from the empty queue.
                Assert.Equal(!opens, r.Saw("incorrect password"));
            }, typed));
        }

        [Theory] // O1: an Options menu button in employee mode asks for the admin password, which lasts for that one action
        [InlineData("Secret1", true)]
        [InlineData("nope", false)]
        public void O1_OptionsMenuButtonAsksForTheAdminPassword(string typed, bool opens)
        {
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                Form1.adminPassWord = "Secret1";
                Form1.employeeMode = true;
                // btnProg_1 is turned into a menu button: its text names the Options - All Tills
                // command, and a null Tag marks it as not an item button. Item buttons carry their
                // SKU in Tag.
                Button b = F<Button>(form1, "btnProg_1");
                b.Text = "Options - All Tills";
                b.Tag = null;
                // Called as its Click event would be, with the button as sender. DoEvents then
                // lets the opened window show before OpenForms is searched.
                ProgramFixture.Call(form1, "btnProgrammed_Click", b, EventArgs.Empty);
                Application.DoEvents();
                Assert.Equal(opens, Application.OpenForms.OfType<OptionsAllTills>().Any());
                // Employee mode is still on whether the password was right or wrong, because the
                // password only let this one command through.
                Assert.True(Form1.employeeMode);
            }, typed));
        }

        [Theory] // O1: with ClerkLoginForMenuAccess, the Inventory menu opens only for a known clerk code
        [InlineData(true)]
        [InlineData(false)]
        public void O1_ClerkLoginForMenuAccess(bool knownCode)
        {
            // The clerk row is inserted outside KeepingOptions and stays in the table. Its unique
            // code keeps it from clashing with other runs.
            string code = Acct.Unique("K");
            ProgramFixture.Query("INSERT INTO Clerks(ClerkName, ClerkCode) VALUES ('Mia', @p0)", code);
            Till.KeepingOptions(() =>
            {
                // Turned on inside KeepingOptions, so the flag is put back afterwards.
                ProgramFixture.Query("UPDATE Options SET ClerkLoginForMenuAccess=1");
                Till.Run((form1, r) =>
                {
                    Form1.employeeMode = true;
                    // With no clerk logged in, opening the menu has to ask for a code.
                    Form1.clerkName = "";
                    Till.Menu(form1, "menuLockToolStripMenuItem_DropDownOpening", "inventoryToolStripMenuItem");
                    Assert.Equal(knownCode, Till.AllEnabled(form1, "inventoryToolStripMenuItem"));
                    // A known code logs that clerk in by name. An unknown one, the real code with
                    // "x" added, leaves the name empty.
                    Assert.Equal(knownCode ? "Mia" : "", Form1.clerkName);
                    Assert.Equal(!knownCode, r.Saw("No clerk found"));
                }, knownCode ? code : code + "x");
            });
        }

        [Fact] // O2
        public void O2_ThisTillSettingsAreSavedToTheLocalFileAndReadBack()
        {
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                // Opens the this-till window. The WindowPOS check shows the local file already
                // holds a saved setting before anything is changed.
                OptionsThisTill f = Till.Open<OptionsThisTill>(form1, "optionsThisTillToolStripMenuItem_Click");
                Assert.NotEqual("", Till.Local("WindowPOS"));
                F<NumericUpDown>(f, "numericUpDown_POSReceiptCopies").Value = 3;
                F<TextBox>(f, "textBox_PoleTopLine").Text = "Welcome in";
                // Two times separated by a comma and a space. After the save, Form1 holds them as
                // a string array split at the comma, with the space removed.
                F<TextBox>(f, "textBox_AutoBackupTimes").Text = "9:00 PM, 1:30 AM";
                // Index 1 of the search choices is stored as "PhoneNo" in the local file.
                F<ComboBox>(f, "comboBox_CustomerDefaultSearch").SelectedIndex = 1;
                Till.Click(f, "btn_SaveClose_Click");
                // Save-and-close disposes the window; it is not only hidden.
                Assert.True(f.IsDisposed);

                Assert.Equal("3", Till.Local("POSReceiptCopies"));
                Assert.Equal("PhoneNo", Till.Local("CustomerDefaultSearch"));
                Assert.Equal("", Till.Local("PoleComPort")); // "None"
                // The saved copy count reaches Form1's static at once, without a restart.
                Assert.Equal(3, Form1.posReceiptCopies);
                // The pole top line also lands in Form1's in-memory options table.
                Assert.Equal("Welcome in", Form1.myDT_Options.Rows[0]["PoleTopLine"]);
                Assert.Equal(new[] { "9:00 PM", "1:30 AM" }, F<string[]>(form1, "stringArray_AutoBackupTimes"));

                // A fresh window reads the saved values back into its controls.
                OptionsThisTill g = Till.Open<OptionsThisTill>(form1, "optionsThisTillToolStripMenuItem_Click");
                Assert.Equal(3, F<NumericUpDown>(g, "numericUpDown_POSReceiptCopies").Value);
                Assert.Equal("Welcome in", F<TextBox>(g, "textBox_PoleTopLine").Text);
                Assert.Equal(1, F<ComboBox>(g, "comboBox_CustomerDefaultSearch").SelectedIndex);
            }));
        }

        [Fact] // O3
        public void O3_AllTillsSaveWritesTheOptionsRowAndTheMainWindowRereadsIt()
        {
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                OptionsAllTills f = AllTills(form1);
                F<TextBox>(f, "txb_Tax1Name").Text = "PST";
                // Entered as a percent: the row keeps 6.5, while Form1 keeps the fraction 0.065,
                // which is 6.5 divided by 100.
                F<NumericUpDown>(f, "numericUpDown_Tax1Percent").Value = 6.5m;
                F<CheckBox>(f, "checkBox_CashPayButtonEnabled").Checked = false;
                // Save without closing. The row is written and the main window rereads it, as the
                // tax label and the cash button below show.
                Till.Click(f, "btn_Save_Click");

                DataRow o = Till.Options();
                Assert.Equal("PST", o["Tax1Name"]);
                Assert.Equal(6.5m, o["Tax1Percent"]);
                Assert.Equal(0.065m, Form1.tax1Percent);
                Assert.Equal("PST", F<Label>(form1, "label_Tax1").Text);
                // Unticking the cash option disables the main window's Cash button.
                Assert.False(F<Button>(form1, "btn_Cash").Enabled);
            }));
        }

        [Fact] // O3, O7, O14: every stored option is loaded into the window and written back unchanged
        public void O3_OptionsSavedUnchangedKeepEveryColumn()
        {
            // A category and a discount timetable are created so the option columns that refer to
            // them hold real IDs.
            long cat = Acct.Insert("INSERT INTO Categories1(Category1Name) VALUES (@p0)", Acct.Unique("Cat "));
            long timetable = Acct.Insert("INSERT INTO DiscountTimetables(DiscountTimetableName, DiscountTimetable) VALUES (@p0, '30,10:60,25')", Acct.Unique("Markdown "));
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                // A first save-and-close writes the window's own values for every column. The row
                // then holds only values the window produced, plus those set just below.
                Till.Click(AllTills(form1), "btn_SaveClose_Click");
                // Sets uncommon values the window must load and write back: a three-decimal tax,
                // list strings with two-place numbers, pipe-separated flags and servers, and the
                // new category and timetable IDs.
                ProgramFixture.Query("UPDATE Options SET Tax1Percent=7.125, Tax2Name='HST', LayDaysDue=45, CustomerMemberDiscount=10, LockSalesMenu=1, SettlementReportType='Consolidated by SKU', " +
                    "SettlementAmountOverDefault=3, PriceRangeDiscActivated=1, PriceRangeDiscounts='10.00,1.00,0:20.50,0.00,5', CurrencyBuyersFeeActivated=1, CurrencyBuyersFees='0.00,1.00:50.00,2.50', " +
                    "CategoryDiscActivated=1, CategoryDiscounts=@p0, FTPDaysOfWeek='True|False|True|False|False|False|True', FTPTime='2:30 AM', StoreComputerNameMatch='2,TILLB:3,TILLC', " +
                    "CC_IntegrationType='IPP320', CC_Servers='https://a|https://b|https://c', CC_Credentials='id|token|acceptor', EmailServer='mail.example,u,p,587,True', LetterheadGraphicPath='letterhead.png', DefaultDiscountTimetableID=@p1",
                    cat + ",0,0,30,15", timetable);
                DataRow before = Till.Options();
                // A second window loads the row and saves it untouched. Any column it changes
                // shows up below.
                Till.Click(AllTills(form1), "btn_SaveClose_Click");
                DataRow after = Till.Options();
                // No message box may appear during the round trip.
                Assert.Empty(r.Seen);
                // Numeric list strings are compared after Numbers, so "2.50" written back as "2.5"
                // does not count as a change. Other values must be equal as stored.
                Func<object, object> plain = v => v is string && System.Text.RegularExpressions.Regex.IsMatch((string)v, "^[0-9.,:]+$") ? Till.Numbers(v) : v;
                // Each differing column is listed as "name: before -> after", and that list
                // becomes the assertion's message.
                string changed = string.Join("; ", before.Table.Columns.Cast<DataColumn>().Where(c => !Equals(plain(before[c]), plain(after[c.ColumnName])))
                    .Select(c => c.ColumnName + ": " + before[c] + " -> " + after[c.ColumnName]));
                Assert.True(changed == "", changed);
            }));
        }

        [Fact] // O3: the price-range and buyer's fee tables keep their fractions when saved under a decimal-comma culture
        public void PriceRangeAndBuyersFeeTablesSavedUnderADecimalCommaCulture()
        {
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                // Two-place values such as 20.50 and 2.50 are stored with points. Under de-DE the
                // comma is the decimal separator, so the save is tested where fractions could be
                // lost.
                ProgramFixture.Query("UPDATE Options SET PriceRangeDiscounts='10.00,1.00,0:20.50,0.00,5', CurrencyBuyersFees='0.00,1.00:50.00,2.50'");
                // Only the save runs in German culture. The read-back and Numbers run in the
                // test's own culture.
                ProgramFixture.InCulture(new System.Globalization.CultureInfo("de-DE"), () => Till.Click(AllTills(form1), "btn_SaveClose_Click"));
                // After Numbers, a saved "20.50" reads "20.5" and "2.50" reads "2.5", so both
                // fractions must survive the save.
                Assert.Equal(new[] { "10,1,0:20.5,0,5", "0,1:50,2.5" }, new[] { Till.Numbers(Till.Options()["PriceRangeDiscounts"]), Till.Numbers(Till.Options()["CurrencyBuyersFees"]) });
            }));
        }

        [Fact] // O4
        public void O4_AddAndDeleteClerks()
        {
            // The clerk code is unique per run. This test needs no KeepingOptions because clerks
            // are kept in their own table.
            string code = Acct.Unique("C");
            Till.Run((form1, r) =>
            {
                OptionsAllTills f = AllTills(form1);
                F<TextBox>(f, "txb_ClerkName").Text = "Zed";
                F<TextBox>(f, "txb_ClerkCode").Text = code;
                Till.Click(f, "btn_AddClerk_Click");
                // The new clerk is found by both code and name to get its ID.
                long id = Convert.ToInt64(Acct.Scalar("SELECT ClerkID FROM Clerks WHERE ClerkCode=@p0 AND ClerkName='Zed'", code));

                DataGridView grid = F<DataGridView>(f, "dataGridView_Clerks");
                // Only that clerk's row is selected, so the delete removes nothing else. The
                // queued Yes answers the delete confirmation.
                Acct.SelectOnly(grid, "ClerkID", id);
                Till.Click(f, "btn_DeleteClerk_Click");
                Assert.Equal(0, Convert.ToInt32(Acct.Scalar("SELECT COUNT(*) FROM Clerks WHERE ClerkID=@p0", id)));
                // The grid is refreshed too: no row with that ID is left in it.
                Assert.DoesNotContain(id, Acct.Rows(grid).Select(x => Convert.ToInt64(x["ClerkID"])));
            }, DialogResult.Yes);
        }

        [Fact] // O4: clerk codes are logins, so a code already taken is refused
        public void O4_ClerkCodeAlreadyTakenIsRefused()
        {
            string code = Acct.Unique("D");
            Till.Run((form1, r) =>
            {
                OptionsAllTills f = AllTills(form1);
                // The same code is offered twice under two names, and the second add is refused.
                foreach (string name in new[] { "Ann", "Bob" })
                {
                    F<TextBox>(f, "txb_ClerkName").Text = name;
                    F<TextBox>(f, "txb_ClerkCode").Text = code;
                    Till.Click(f, "btn_AddClerk_Click");
                }
                Assert.Contains(r.Seen, s => s.Contains("already taken"));
                // The first clerk keeps the code, and only one row carries it.
                Assert.Equal("Ann", Acct.Scalar("SELECT ClerkName FROM Clerks WHERE ClerkCode=@p0", code));
                Assert.Equal(1, Convert.ToInt32(Acct.Scalar("SELECT COUNT(*) FROM Clerks WHERE ClerkCode=@p0", code)));
            });
        }

        [Fact] // O5
        public void O5_LoyaltyTiersAndPrizes()
        {
            Till.Run((form1, r) =>
            {
                OptionsAllTills f = AllTills(form1);
                NumericUpDown over = F<NumericUpDown>(f, "numericUpDown_LoyaltyOrderOver"), points = F<NumericUpDown>(f, "numericUpDown_LoyaltyPoints");
                // A value just under the control's maximum, with a fraction. The lookup by
                // OrderOver below finds the tier by this value.
                over.Value = over.Maximum - 0.37m;
                points.Value = points.Maximum;
                Till.Click(f, "button_AddLoyaltyPoints_Click");
                long tier = Convert.ToInt64(Acct.Scalar("SELECT LoyaltyPointID FROM LoyaltyPoints WHERE OrderOver=@p0", over.Value));

                string prize = Acct.Unique("Mug ");
                F<TextBox>(f, "textBox_LoyaltyPrize").Text = prize;
                NumericUpDown prizePoints = F<NumericUpDown>(f, "numericUpDown_LoyaltyPrizePoints");
                // Three under the maximum. The stored Points must match it exactly.
                prizePoints.Value = prizePoints.Maximum - 3;
                Till.Click(f, "button_AddLoyaltyPrize_Click");
                Assert.Equal(prizePoints.Maximum - 3, Convert.ToDecimal(Acct.Scalar("SELECT Points FROM LoyaltyPrizes WHERE Prize=@p0", prize)));

                DataGridView tiers = F<DataGridView>(f, "dataGridView_LoyaltyPoints");
                Acct.Select(tiers, "LoyaltyPointID", tier);
                // SelectOnly leaves just this tier selected, so the delete, confirmed by the
                // queued Yes, removes only it.
                Acct.SelectOnly(tiers, "LoyaltyPointID", tier);
                Till.Click(f, "button_DeleteLoyaltyPoints_Click");
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM LoyaltyPoints WHERE LoyaltyPointID=@p0", tier).Rows.Count);
                // The prize is removed directly in SQL, since the test has no delete step for it.
                ProgramFixture.Query("DELETE FROM LoyaltyPrizes WHERE Prize=@p0", prize);
            }, DialogResult.Yes);
        }

        [Fact] // O6: the consignor number column changes type both ways; letters in a number block the way back
        public void O6_ConsignorNumberTypeNumericOrAlphanumeric()
        {
            // Stays 0 if the body fails before the account is made, and the cleanup then deletes
            // by 0.
            long id = 0;
            try
            {
                Till.Run((form1, r) =>
                {
                    OptionsAllTills f = AllTills(form1);
                    RadioButton alpha = F<RadioButton>(f, "radioButton_AlphaNumeric"), numeric = F<RadioButton>(f, "radioButton_NumericOnly");
                    // The test expects the numeric type at the start. The finally block below
                    // restores that type for the next run.
                    Assert.True(numeric.Checked);
                    alpha.Checked = true;
                    // The first queued Yes confirms the switch to alphanumeric. Form1's in-memory
                    // options then hold the type as a string value.
                    Till.Click(f, "radioButton_ConsignorNumberDataType_Click");
                    Assert.Equal(typeof(string), Form1.myDT_Options.Rows[0]["ConsignorNumberDataType"].GetType());

                    // An account whose number contains letters makes the way back to numeric
                    // impossible.
                    id = Acct.Account("INSERT INTO ConsignorsSuppliers(IsSupplier, Active, LastName, ConsignorNumber) VALUES (0,0,'Lettered','AB12')");
                    numeric.Checked = true;
                    // The second Yes confirms the switch back, which fails on "AB12". The OK
                    // answers the "Unable to convert" message, and the radio button returns to
                    // alphanumeric.
                    Till.Click(f, "radioButton_ConsignorNumberDataType_Click");
                    Assert.Contains(r.Seen, s => s.Contains("Unable to convert"));
                    Assert.True(alpha.Checked);
                    Assert.Equal(typeof(string), Form1.myDT_Options.Rows[0]["ConsignorNumberDataType"].GetType());
                }, DialogResult.Yes, DialogResult.Yes, DialogResult.OK);
            }
            finally
            {
                // The failed conversion is rolled back with its index; the index is dropped here only if it is there.
                ProgramFixture.Query("DELETE FROM ConsignorsSuppliers WHERE ConsignorSupplierID=@p0", id);
                try { ProgramFixture.Query("DROP INDEX IX_ConsignorNumber ON ConsignorsSuppliers"); } catch (System.Data.SqlClient.SqlException) { }
                // This runs after the lettered account is deleted, since "AB12" could not be
                // converted to INT. The column becomes a nullable INT again with its nonclustered
                // index.
                ProgramFixture.Query("ALTER TABLE ConsignorsSuppliers ALTER COLUMN ConsignorNumber INT NULL; CREATE NONCLUSTERED INDEX [IX_ConsignorNumber] ON ConsignorsSuppliers (ConsignorNumber ASC)");
            }
        }

        [Fact] // O7
        public void O7_CategoryDiscountsAndBuyerFeeRowsAreSaved()
        {
            // A uniquely named category is created so the combo box can find it by exact text.
            string name = Acct.Unique("Lamps ");
            long cat = Acct.Insert("INSERT INTO Categories1(Category1Name) VALUES (@p0)", name);
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                OptionsAllTills f = AllTills(form1);
                ComboBox c1 = F<ComboBox>(f, "comboBox_Category1");
                c1.SelectedIndex = c1.FindStringExact(name);
                F<NumericUpDown>(f, "numericUpDown_CategoryDiscOnFloorDays").Value = 30;
                F<NumericUpDown>(f, "numericUpDown_CategoryPercentDisc").Value = 15;
                Till.Click(f, "button_AddCatDisc_Click");
                // Adding the same category a second time is refused with "Already listed".
                Till.Click(f, "button_AddCatDisc_Click");
                Assert.Contains(r.Seen, s => s.Contains("Already listed"));

                // Row 1 of the buyer's fee table takes a fee of 1 on its price-over of 0, as the
                // stored "0,1" shows.
                F<NumericUpDown>(f, "numericUpDown_Row1_BuyersFee").Value = 1;
                // Row 2 is switched on through its checkbox's click handler, then given a
                // price-over of 50 and a fee of 2.5.
                Till.Click(f, "checkBox_Row2_BFActivate_Click");
                F<NumericUpDown>(f, "numericUpDown_Row2_BFPriceOv").Value = 50;
                F<NumericUpDown>(f, "numericUpDown_Row2_BuyersFee").Value = 2.5m;
                Till.Click(f, "checkBox_Row4_BFActivate_Click"); // row 4 can't come on before row 3
                Till.Click(f, "btn_Save_Click");

                DataRow o = Till.Options();
                // Stored as the category's ID, then 0,0, then the 30 floor days and the 15
                // percent.
                Assert.Equal(cat + ",0,0,30,15", o["CategoryDiscounts"]);
                // Only the two active rows are stored, joined by a colon: "0,1" and "50,2.5". Row
                // 4 is absent.
                Assert.Equal("0,1:50,2.5", Till.Numbers(o["CurrencyBuyersFees"]));
            }));
        }

        [Fact] // O8
        public void O8_GenericConsignmentFeeTable()
        {
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                OptionsAllTills f = AllTills(form1);
                // The driver is set up before the click, because the click shows the fee window
                // modally and returns only once it closes.
                using (Till.WhenOpen<GenericConsignmentFees>(g =>
                {
                    F<NumericUpDown>(g, "numericUpDown_Row1_ConsignorPercent").Value = 60;
                    F<CheckBox>(g, "checkBox_Row2").Checked = true;
                    F<NumericUpDown>(g, "numericUpDown_Row2_PriceEqOv").Value = 100;
                    F<NumericUpDown>(g, "numericUpDown_Row2_ConsignorPercent").Value = 70;
                    F<NumericUpDown>(g, "numericUpDown_Row2_BuyerFeePercent").Value = 5;
                    Till.Click(g, "button_SaveGenericConsignFees_Click");
                }))
                    Till.Click(f, "button_GenericConsignmentFeesForm_Click");

                // The saved table and Form1's static copy must be the same string.
                string saved = Till.Options()["GenericConsignmentFees"].ToString();
                Assert.Equal(saved, Form1.genericConsignmentFees);
                // Each row holds price-over, consignor percent, consignor currency amount and
                // buyer fee percent. Row 1 is 0 with 60 percent; row 2 starts at 100, with 70
                // percent and a 5 percent buyer fee.
                Assert.Equal("0,60,0,0:100,70,0,5", Till.Numbers(saved));

                // Opened again and saved unchanged, the table stays as it was.
                using (Till.WhenOpen<GenericConsignmentFees>(g => Till.Click(g, "button_SaveGenericConsignFees_Click")))
                    Till.Click(f, "button_GenericConsignmentFeesForm_Click");
                // Compared as stored, without Numbers, so even the number formatting must stay
                // unchanged.
                Assert.Equal(saved, Till.Options()["GenericConsignmentFees"]);
            }));
        }

        [Fact] // O8: under a decimal-comma culture the table keeps its fractions, saved and read back
        public void GenericConsignmentFeeTableUnderADecimalCommaCulture()
        {
            // Filled by the second window's driver, and checked once both windows are closed.
            decimal[] reread = null;
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                OptionsAllTills f = AllTills(form1);
                // Both windows, the save and the reopen, run under de-DE, where the comma is the
                // decimal separator.
                ProgramFixture.InCulture(new System.Globalization.CultureInfo("de-DE"), () =>
                {
                    using (Till.WhenOpen<GenericConsignmentFees>(g =>
                    {
                        // Values with fractions, so the culture's decimal separator matters on
                        // both save and load.
                        F<NumericUpDown>(g, "numericUpDown_Row1_ConsignorCurrency").Value = 2.5m;
                        F<CheckBox>(g, "checkBox_Row2").Checked = true;
                        F<NumericUpDown>(g, "numericUpDown_Row2_PriceEqOv").Value = 100.25m;
                        Till.Click(g, "button_SaveGenericConsignFees_Click");
                    }))
                        Till.Click(f, "button_GenericConsignmentFeesForm_Click");
                    // The second window only reads the two controls, and the driver then closes
                    // it.
                    using (Till.WhenOpen<GenericConsignmentFees>(g => reread = new[] { F<NumericUpDown>(g, "numericUpDown_Row1_ConsignorCurrency").Value, F<NumericUpDown>(g, "numericUpDown_Row2_PriceEqOv").Value }))
                        Till.Click(f, "button_GenericConsignmentFeesForm_Click");
                });

                // Split into rows after Numbers. Row 1's third value is its consignor currency,
                // and row 2's first value is its price-over.
                string[] rows = Till.Numbers(Till.Options()["GenericConsignmentFees"]).Split(':');
                Assert.Equal(new[] { "2.5", "100.25" }, new[] { rows[0].Split(',')[2], rows[1].Split(',')[0] });
                // The values the window rereads under de-DE must equal those entered.
                Assert.Equal(new[] { 2.5m, 100.25m }, reread);
            }));
        }

        [Fact] // O9
        public void O9_ContractsAddUpdateDeleteAndTheirDocument()
        {
            string name = Acct.Unique("Contract ");
            Till.Run((form1, r) =>
            {
                OptionsAllTills f = AllTills(form1);
                F<TextBox>(f, "textBox_ContractName").Text = name;
                F<NumericUpDown>(f, "numericUpDown_ContractConsignorPercent").Value = 55;
                F<NumericUpDown>(f, "numericUpDown_ContractDaysToFinalize").Value = 75;
                // Added with 55 percent and 75 days. The row is then found by its unique name.
                Till.Click(f, "button_ContractAdd_Click");
                DataRow c = ProgramFixture.Query("SELECT * FROM Contracts WHERE ContractName=@p0", name).Rows[0];
                long id = Convert.ToInt64(c["ContractID"]);
                Assert.Equal(55, Convert.ToInt32(c["ContractPercentSplit"]));
                Assert.Equal(75, Convert.ToInt32(c["ContractDTF"]));

                F<NumericUpDown>(f, "numericUpDown_ContractConsignorPercent").Value = 40;
                // Update rewrites this contract's split to 40 under the same ID.
                Till.Click(f, "button_ContractUpdate_Click");
                Assert.Equal(40, Convert.ToInt32(Acct.Scalar("SELECT ContractPercentSplit FROM Contracts WHERE ContractID=@p0", id)));

                using (Till.WhenOpen<ConsignorContract>(d =>
                {
                    // Pastes the name tag into the contract document, then saves and exits. The
                    // stored document must then contain "<name>".
                    Till.Click(d, "pasteNameTagToolStripMenuItem_Click");
                    Till.Click(d, "saveExitToolStripMenuItem_Click");
                }))
                    Till.Click(f, "btn_EditConsignorContract_Click");
                Assert.Contains("<name>", Acct.Scalar("SELECT ContractDoc FROM Contracts WHERE ContractID=@p0", id).ToString());

                // An account bound to the contract makes the first delete refuse with a message.
                long account = Acct.Account("INSERT INTO ConsignorsSuppliers(IsSupplier, Active, LastName, ContractID) VALUES (0,0,'Bound',@p0)", id);
                Till.Click(f, "button_ContractDelete_Click");
                Assert.Contains(r.Seen, s => s.Contains("Accounts still use this contract"));
                // Unbinding the account lets the second delete remove the contract.
                ProgramFixture.Query("UPDATE ConsignorsSuppliers SET ContractID=NULL WHERE ConsignorSupplierID=@p0", account);
                Till.Click(f, "button_ContractDelete_Click");
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM Contracts WHERE ContractID=@p0", id).Rows.Count);
            }, DialogResult.Yes, DialogResult.Yes, DialogResult.Yes, DialogResult.Yes, DialogResult.Yes);
        }

        [Fact] // O10
        public void O10_LetterTemplateIsSavedWithItsTags()
        {
            // A unique text, so the saved letter can be recognised.
            string text = Acct.Unique("Please pay ");
            Till.Run((form1, r) =>
            {
                OptionsAllTills f = AllTills(form1);
                using (Till.WhenOpen<AccountToolsLetter>(l =>
                {
                    // A trailing space with the caret placed after it, so the tag is inserted at
                    // the end of the text.
                    F<RichTextBox>(l, "richTextBox_Letter").Text = text + " ";
                    F<RichTextBox>(l, "richTextBox_Letter").SelectionStart = text.Length + 1;
                    ComboBox tags = F<ComboBox>(l, "comboBox_Tags");
                    tags.SelectedItem = "<owing>";
                    Till.Click(l, "button_InsertTag_Click");
                    Till.Click(l, "button_Save_Click");
                }))
                    Till.Click(f, "button_LayawayOverdueLetter_Click");
                // LayDueLetter is stored as bytes and decoded here with Encoding.Default.
                string saved = Encoding.Default.GetString((byte[])Acct.Scalar("SELECT LayDueLetter FROM Documents"));
                Assert.Contains(text, saved);
                Assert.Contains("<owing>", saved);
            });
        }

        [Fact] // O11: the customer e-mail receipt template is read from the chosen HTML file
        public void O11_EditCustomerEmailReceipt()
        {
            // A small HTML file in the temp folder, to be given to the file dialog.
            string html = Path.Combine(Path.GetTempPath(), Acct.Unique("receipt") + ".html");
            File.WriteAllText(html, "<html><body>Thanks <b>for shopping</b></body></html>");
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                OptionsAllTills f = AllTills(form1);
                // With the mail server empty, Test Email Service stops with a message, and the
                // first queued OK answers it.
                F<TextBox>(f, "txb_EmailServer").Text = "";
                Till.Click(f, "button_TestEmailService_Click");
                Assert.Contains(r.Seen, s => s.Contains("Enter the mail server"));
                // The queued path is typed into the open dialog. The file's whole text then
                // becomes HTMLEmailReceipt, and the confirmation gets the default OK.
                Till.Click(f, "button_EditCustomerEmailReceipt_Click");
                Assert.Equal(File.ReadAllText(html), Till.Options()["HTMLEmailReceipt"]);
                Assert.Contains(r.Seen, s => s.Contains("Email receipt saved"));
            }, DialogResult.OK, html));
        }

        [Fact] // O14
        public void O14_StoreNumbersByComputerName()
        {
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                OptionsAllTills f = AllTills(form1);
                F<NumericUpDown>(f, "numericUpDown1_StoreNumber").Value = 2;
                // This computer's name in lower case. The stored list holds it in upper case, so
                // names are upper-cased when added.
                F<TextBox>(f, "textBox_ComputerName").Text = Environment.MachineName.ToLower();
                Till.Click(f, "button_AddComputerNameWithStoreNumber_Click");
                F<NumericUpDown>(f, "numericUpDown1_StoreNumber").Value = 3;
                F<TextBox>(f, "textBox_ComputerName").Text = "OTHERTILL";
                Till.Click(f, "button_AddComputerNameWithStoreNumber_Click");
                // The same name again is refused as already listed.
                F<TextBox>(f, "textBox_ComputerName").Text = "OTHERTILL";
                Till.Click(f, "button_AddComputerNameWithStoreNumber_Click");
                Assert.Contains(r.Seen, s => s.Contains("already listed"));
                Till.Click(f, "btn_Save_Click");
                // Pairs are "store,NAME", joined by colons in the order added.
                Assert.Equal("2," + Environment.MachineName.ToUpper() + ":3,OTHERTILL", Till.Options()["StoreComputerNameMatch"]);
                // This computer's name maps to store 2, so Form1.storeID becomes "2" after the
                // save.
                Assert.Equal("2", Form1.storeID);

                DataGridView grid = F<DataGridView>(f, "dataGridView_StoreToComputerName");
                grid.ClearSelection();
                // Row 0 is this computer's pair. Once it is removed and saved, only the other till
                // remains and storeID is null.
                grid.Rows[0].Selected = true;
                Till.Click(f, "button_RemoveSelectedComputerNameStore_Click");
                Till.Click(f, "btn_Save_Click");
                Assert.Equal("3,OTHERTILL", Till.Options()["StoreComputerNameMatch"]);
                Assert.Null(Form1.storeID);
            }));
        }

        [Fact] // O15
        public void O15_ProgrammableButtonGroupsAndMenuButtons()
        {
            string group = Acct.Unique("Grp ");
            string sku = Acct.Unique("B");
            // An item with this SKU exists, so the button can point to it.
            Till.Item(sku);
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                using (Till.WhenOpen<ProgramButtons>(p =>
                {
                    F<TextBox>(p, "txb_BtnGroup").Text = group;
                    Till.Click(p, "btn_AddGroup_Click");
                    ListBox groups = F<ListBox>(p, "listBox_BtnGroups");
                    groups.SelectedIndex = groups.FindStringExact(group);
                    F<TextBox>(p, "txb_ButtonName").Text = "Vase";
                    // Tried first with a SKU that doesn't exist, which is refused with "SKU not
                    // found", then with the real one.
                    F<TextBox>(p, "txb_ItemSKU").Text = sku + "x";
                    Till.Click(p, "btn_AddButton_Click");
                    F<TextBox>(p, "txb_ItemSKU").Text = sku;
                    Till.Click(p, "btn_AddButton_Click");

                    CheckedListBox menu = F<CheckedListBox>(p, "checkedListBox_MenuButtons");
                    // Only Customers and Calculator are ticked; every other entry is unticked.
                    for (int i = 0; i < menu.Items.Count; i++) menu.SetItemChecked(i, new[] { "Customers", "Calculator" }.Contains(menu.Items[i].ToString()));
                    Till.Click(p, "button_SaveMenuButtons_Click");
                }))
                    Till.Click(form1, "programButtonsToolStripMenuItem_Click");

                Assert.Contains(r.Seen, s => s.Contains("SKU not found"));
                // The menu buttons are saved to the local file, comma-separated in list order.
                Assert.Equal("Customers,Calculator", Till.Local("MenuButtons"));
                ComboBox combo = F<ComboBox>(form1, "comboBox_ButtonGroups");
                // Before a group is chosen, the first programmable button shows the first menu
                // button.
                Assert.Equal("Customers", F<Button>(form1, "btnProg_1").Text);
                // Choosing the new group and pumping messages refills the buttons. The first
                // button then shows the item button, with its SKU in Tag.
                combo.SelectedIndex = combo.FindStringExact(group);
                Application.DoEvents();
                Button b = F<Button>(form1, "btnProg_1");
                Assert.Equal("Vase", b.Text);
                Assert.Equal(sku, b.Tag);
            }));
        }

        [Fact] // O15: a button's SKU can be changed with Update
        public void O15_UpdateButtonChangesItsSku()
        {
            string group = Acct.Unique("Grp ");
            string sku = Acct.Unique("U"), sku2 = Acct.Unique("V");
            Till.Item(sku);
            Till.Item(sku2);
            // The group and button are inserted directly, so only Update is exercised.
            long g = Acct.Insert("INSERT INTO BtnGroups(BtnGroupName) VALUES (@p0)", group);
            long b = Acct.Insert("INSERT INTO Buttons(ButtonName, ItemSKU, BtnGroupID) VALUES ('Jar', @p0, @p1)", sku, g);
            Till.Run((form1, r) =>
            {
                using (Till.WhenOpen<ProgramButtons>(p =>
                {
                    ListBox groups = F<ListBox>(p, "listBox_BtnGroups");
                    groups.SelectedIndex = groups.FindStringExact(group);
                    // The second entry of the group's button list is selected, and Update then
                    // saves the new SKU.
                    F<ListBox>(p, "listBox_Buttons").SelectedIndex = 1;
                    F<TextBox>(p, "txb_ItemSKU").Text = sku2;
                    Till.Click(p, "btn_UpdateButton_Click");
                }))
                    Till.Click(form1, "programButtonsToolStripMenuItem_Click");
                Assert.Equal(sku2, Acct.Scalar("SELECT ItemSKU FROM Buttons WHERE ButtonID=@p0", b));
            });
        }

        [Fact] // O16: a template can be made in demo mode; importing is refused there
        public void O16_ImportDataTemplateAndDemoRefusal()
        {
            // The template path is the single queued reply, given to the save dialog.
            string file = Path.Combine(Path.GetTempPath(), Acct.Unique("categories") + ".xls");
            Till.Run((form1, r) =>
            {
                using (Till.WhenOpen<ImportExcelData>(f =>
                {
                    // Creating the template works in demo mode. Import Data then shows the demo
                    // refusal.
                    Till.Click(f, "button_CreateExcelTemplate_Click");
                    Till.Click(f, "button_ImportData_Click");
                }))
                    ProgramFixture.Call(form1, "importDataItemToolStripMenuItem_Click", F<ToolStripMenuItem>(form1, "importCategoriesToolStripMenuItem"), EventArgs.Empty);

                // The file is read back with the same spreadsheet library the program uses.
                SmartXLS.WorkBook wb = new SmartXLS.WorkBook();
                wb.read(file);
                // The three header cells carry each category title with its 30-character limit.
                // The second and third titles come from the options.
                Assert.Equal(new[] { "Category (max 30)", Form1.myDT_Options.Rows[0]["Category2Title"] + " (max 30)", Form1.myDT_Options.Rows[0]["Category3Title"] + " (max 30)" },
                    wb.ExportDataTable(0, 0, 1, 3, true).Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Contains(r.Seen, s => s.Contains("Template Saved"));
                Assert.Contains(r.Seen, s => s.Contains("not available in demo mode"));
            }, file);
        }

        /// <summary>
        /// Behind the demo check (set off in this call only), an Import Data item's screen as a user works it: the
        /// template made, these rows written under its headers with the program's own spreadsheet library, then
        /// Import Data with the warning answered Yes and the file chosen. The contract, when given, is chosen first,
        /// and the SKU column ticked when asked.
        /// </summary>
        static Replies Import(Form1 form1, string menu, long contract, params string[][] rows) { return Import(form1, menu, contract, false, rows); }

        /// <summary>
        /// Returns the Replies so the caller can check the messages. It is already disposed by
        /// then, but Seen keeps its entries.
        /// </summary>
        static Replies Import(Form1 form1, string menu, long contract, bool skuColumn, params string[][] rows)
        {
            string file = Path.Combine(Path.GetTempPath(), Acct.Unique("import") + ".xls");
            // The demo flag is saved here and put back in finally, whatever the import did.
            bool demo = Form1.demo;
            // Replies in the order the screens appear: the template save path, the template
            // confirmation, Yes to the import warning, the same path to open, and the final
            // message.
            using (Replies r = new Replies(file, DialogResult.OK, DialogResult.Yes, file, DialogResult.OK))
            try
            {
                Form1.demo = false;
                using (Till.WhenOpen<ImportExcelData>(f =>
                {
                    // A contract of 0 means none. Otherwise the contract is chosen before the
                    // template is made.
                    if (contract != 0) F<ComboBox>(f, "comboBox_Contracts").SelectedValue = contract;
                    F<CheckBox>(f, "checkBox_IncludeSKUColumn").Checked = skuColumn;
                    Till.Click(f, "button_CreateExcelTemplate_Click");
                    SmartXLS.WorkBook wb = new SmartXLS.WorkBook();
                    wb.read(file);
                    DataTable t = new DataTable();
                    while (t.Columns.Count < rows.Max(row => row.Length)) t.Columns.Add();
                    foreach (string[] row in rows) t.Rows.Add(row);
                    // Rows are written from sheet row 1, column 0, just below the template's
                    // header row, which is kept.
                    wb.ImportDataTable(t, false, 1, 0, -1, -1);
                    // Written back to the same file, so Import Data reads the filled template.
                    wb.write(file);
                    Till.Click(f, "button_ImportData_Click");
                }))
                    Till.Menu(form1, "importDataItemToolStripMenuItem_Click", menu);
                return r;
            }
            finally { Form1.demo = demo; }
        }

        [Fact] // O16: each of the six imports, from its own template, lands its rows
        public void O16_ImportDataOfEachTypeFromItsTemplate()
        {
            // A unique suffix keeps every imported name distinct from other runs.
            string u = Acct.Unique("");
            // A contract with 40 percent, 21 days and "Donate Item", whose terms the consignor
            // import must copy.
            long contract = Acct.Contract(40, 21, "Donate Item");
            ProgramFixture.WithForm1(form1 =>
            {
                // Two category rows: the first fills all three levels, the second only level 1.
                Import(form1, "importCategoriesToolStripMenuItem", 0, new[] { "Hats" + u, "Wool" + u, "Red" + u }, new[] { "Caps" + u });
                Assert.Equal(2, ProgramFixture.Query("SELECT * FROM Categories1 WHERE Category1Name IN (@p0,@p1)", "Hats" + u, "Caps" + u).Rows.Count);
                Assert.Single(ProgramFixture.Query("SELECT * FROM Categories2 WHERE Category2Name=@p0", "Wool" + u).Rows);
                Assert.Single(ProgramFixture.Query("SELECT * FROM Categories3 WHERE Category3Name=@p0", "Red" + u).Rows);

                // The next consignor number is worked out before the import, as the highest number
                // present plus 1, or 1 when there is none.
                int next = Convert.ToInt32(Acct.Scalar("SELECT ISNULL(MAX(ConsignorNumber),0) + 1 FROM ConsignorsSuppliers"));
                Import(form1, "importConsignorsToolStripMenuItem", contract, new[] { "Ann", "Imp" + u, "1 Main St", "555-0101", "", "ann@example.com", "note" });
                DataRow consignor = ProgramFixture.Query("SELECT * FROM ConsignorsSuppliers WHERE LastName=@p0", "Imp" + u).Rows[0];
                // The imported consignor takes that number and the contract's terms, stored as
                // typed columns: byte 40 and short 21.
                Assert.Equal(new object[] { next, contract, (byte)40, (short)21, "Donate Item", false },
                    new[] { "ConsignorNumber", "ContractID", "ConsignorDefaultSharePercent", "DaysToFinalizeItems", "ItemsNotSoldResult", "IsSupplier" }.Select(c => consignor[c]));

                Import(form1, "importSuppliersToolStripMenuItem", 0, new[] { "Supply" + u, "Bo", "2 Main St", "555-0102", "", "", "", "" });
                // The supplier row is found by company name with IsSupplier 1.
                DataRow supplier = ProgramFixture.Query("SELECT * FROM ConsignorsSuppliers WHERE Company=@p0 AND IsSupplier=1", "Supply" + u).Rows[0];

                Import(form1, "importCustomersToolStripMenuItem", 0, new[] { "Cy", "Cust" + u, "true", "15", "", "555-0103", "", "40", "", "" });
                // "true", "15" and "40" become Member true, DiscountPercent 15 and LoyaltyPoints
                // 40.
                Assert.Equal(new object[] { true, (byte)15, 40 }, ProgramFixture.Query("SELECT Member, DiscountPercent, LoyaltyPoints FROM Customers WHERE LastName=@p0", "Cust" + u).Rows[0].ItemArray);

                // AutoSKU before the inventory imports. Each new item takes the next number.
                long sku = Convert.ToInt64(Till.Options()["AutoSKU"]);
                // Inventory rows refer to the consignor by number and to categories by name.
                Import(form1, "importConsignorInventoryToolStripMenuItem", 0, new[] { next.ToString(), "Cap" + u, "2024-03-01", "Hats" + u, "Wool" + u, "", "", "", "T1", "12.50", "2" });
                Import(form1, "supplierInventoryToolStripMenuItem", 0, new[] { supplier["ConsignorSupplierID"].ToString(), "Mug" + u, "2024-03-02", "Cups" + u, "", "Blue" + u, "", "", "", "3.00", "8.00", "5" });
                DataTable items = ProgramFixture.Query("SELECT ItemSKU, ItemFinalizeDate, ItemCost, ItemPrice, ItemQuantity, ConsignorSharePercent, ConsignorSupplierID, Category1Name, Category2Name, Category3Name FROM Items " +
                    "LEFT JOIN Categories1 c1 ON c1.Category1ID=Items.Category1ID LEFT JOIN Categories2 c2 ON c2.Category2ID=Items.Category2ID LEFT JOIN Categories3 c3 ON c3.Category3ID=Items.Category3ID WHERE ItemName IN (@p0,@p1) ORDER BY ItemID", "Cap" + u, "Mug" + u);
                // The consignor item's SKU is AutoSKU plus 1 with a trailing period. Its finalize
                // date is the added date plus the contract's 21 days, with cost 0, share 40 from
                // the contract and no third category.
                Assert.Equal(new object[] { sku + 1 + ".", new DateTime(2024, 3, 22), 0m, 12.50m, (short)2, (byte)40, consignor["ConsignorSupplierID"], "Hats" + u, "Wool" + u, DBNull.Value }, items.Rows[0].ItemArray);
                // The supplier item gets SKU AutoSKU plus 2 and a finalize date from the
                // supplier's own DaysToFinalizeItems. It has cost 3, price 8, quantity 5, share 0,
                // and new level 1 and level 3 categories.
                Assert.Equal(new object[] { sku + 2 + ".", new DateTime(2024, 3, 2).AddDays((short)supplier["DaysToFinalizeItems"]), 3m, 8m, (short)5, (byte)0, supplier["ConsignorSupplierID"], "Cups" + u, DBNull.Value, "Blue" + u }, items.Rows[1].ItemArray);
                // The two items advanced AutoSKU by exactly 2.
                Assert.Equal(sku + 2, Convert.ToInt64(Till.Options()["AutoSKU"]));
            });
        }

        [Fact] // O16: inventory imports keep a ten-character consignor number and a 20-character SKU whole
        public void InventoryImportKeepsWholeConsignorNumbersAndSkus()
        {
            string u = Acct.Unique(""), sku = "LONGSKU-" + u + "-20";
            // A ten-digit number from 1000000000 up to 1099999999.
            long number = 1000000000 + new Random().Next(100000000);
            // A consignor with 50 percent, 60 days and "Return Item", found by that number on
            // import.
            long consignor = Acct.Account("INSERT INTO ConsignorsSuppliers(IsSupplier, Active, ConsignorNumber, LastName, ConsignorDefaultSharePercent, DaysToFinalizeItems, ItemsNotSoldResult) " +
                "VALUES (0,0,@p0,@p1,50,60,'Return Item')", number, "Ten" + u);
            // A supplier that the supplier import refers to by its ID.
            long supplier = Acct.Account("INSERT INTO ConsignorsSuppliers(IsSupplier, Active, Company, DaysToFinalizeItems) VALUES (1,0,@p0,30)", "Long" + u);
            try
            {
                ProgramFixture.WithForm1(form1 =>
                {
                    Import(form1, "importConsignorInventoryToolStripMenuItem", 0, new[] { number.ToString(), "Hat" + u, "2024-03-01", "Hats" + u, "", "", "", "", "", "5.00", "1" });
                    // With the SKU column ticked, the SKU comes second in the row, after the
                    // supplier ID.
                    Import(form1, "supplierInventoryToolStripMenuItem", 0, true, new[] { supplier.ToString(), sku, "Jug" + u, "2024-03-02", "Cups" + u, "", "", "", "", "", "3.00", "8.00", "5" });
                });
                // The ten-digit consignor number maps back to that account's ID.
                Assert.Equal((object)consignor, Acct.Scalar("SELECT ConsignorSupplierID FROM Items WHERE ItemName=@p0", "Hat" + u));
                // The SKU is stored whole, exactly as given.
                Assert.Equal(sku, Acct.Scalar("SELECT ItemSKU FROM Items WHERE ItemName=@p0", "Jug" + u));
            }
            finally
            {
                // The long number would otherwise become the highest, and the next account's number after it.
                ProgramFixture.Query("DELETE FROM Items WHERE ItemName IN (@p0,@p1)", "Hat" + u, "Jug" + u);
                // The consignor account created with the long number is removed after its item.
                ProgramFixture.Query("DELETE FROM ConsignorsSuppliers WHERE ConsignorSupplierID=@p0", consignor);
            }
        }

        [Fact] // O16: a bad row stops the import with its row number, and nothing from that file is saved
        public void O16_ImportDataRefusesABadRow()
        {
            string u = Acct.Unique("");
            ProgramFixture.WithForm1(form1 =>
            {
                // Row 2 is valid; row 3 has DiscountPercent 150.
                Replies r = Import(form1, "importCustomersToolStripMenuItem", 0, new[] { "Di", "Good" + u }, new[] { "Ed", "Bad" + u, "", "150" });
                // Row numbers count the header as row 1, so the bad second data row is reported as
                // row 3.
                Assert.True(r.Saw("Problem at row: 3\n\nDiscountPercent is less than 0 or over 100"), string.Join(" | ", r.Seen));
                // The valid row before it is not saved either.
                Assert.Empty(ProgramFixture.Query("SELECT * FROM Customers WHERE LastName IN (@p0,@p1)", "Good" + u, "Bad" + u).Rows);
            });
        }

        [Fact] // O17
        public void O17_DefragDatabaseAfterABackup()
        {
            // A unique backup path, to be given to the save dialog.
            string backup = Path.Combine(Path.GetTempPath(), Acct.Unique("defrag") + ".ct46");
            Till.Run((form1, r) =>
            {
                // Replies are queued for the confirmation, a following box and the save dialog.
                Till.Click(form1, "defragDatabaseToolStripMenuItem_Click");
                // The backup must exist and be non-empty, not just the completion message.
                Assert.True(File.Exists(backup));
                Assert.True(new FileInfo(backup).Length > 0);
                Assert.Contains(r.Seen, s => s.Contains("defragmentation complete"));
            }, DialogResult.Yes, DialogResult.OK, backup);
            // Again to the same file name, its replacement taken as confirmed (the dialog asks inside its own Save click,
            // where the replies can't reach): the earlier backup is overwritten.
            Till.Run((form1, r) =>
            {
                // With OverwritePrompt off, the existing backup is replaced without asking.
                Till.F<SaveFileDialog>(form1, "saveFileDialog1").OverwritePrompt = false;
                Till.Click(form1, "defragDatabaseToolStripMenuItem_Click");
                Assert.Contains(r.Seen, s => s.Contains("defragmentation complete"));
            }, DialogResult.Yes, DialogResult.OK, backup);
        }

        [Fact] // O17: the defrag is refused while an order is on the till
        public void O17_DefragRefusedWithAnOrderInProgress()
        {
            Till.Run((form1, r) =>
            {
                // Any row on the till's table counts as an order in progress. It is removed in
                // finally, so later tests see an empty till.
                DataRow row = Form1.myDataTableTill.NewRow();
                Form1.myDataTableTill.Rows.Add(row);
                try { Till.Click(form1, "defragDatabaseToolStripMenuItem_Click"); }
                finally { Form1.myDataTableTill.Rows.Remove(row); }
                Assert.Contains(r.Seen, s => s.Contains("order in progress"));
                // The refusal is the only window shown, and no backup dialog follows.
                Assert.Equal(1, r.Seen.Count);
            });
        }

        [Fact] // O18: a key that does not decrypt is refused; the till stays in demo mode
        public void O18_InsertLicenseKeyRefusesAForeignKey()
        {
            string key = Path.Combine(Path.GetTempPath(), Acct.Unique("key") + ".xml");
            // A key file whose content does not decrypt.
            File.WriteAllText(key, "<Key><A>not a key</A><B>Main St</B></Key>");
            // The company name is read before KeepingOptions, so the check below compares with the
            // row as it was.
            DataRow before = Till.Options();
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                // The queued path answers the open dialog, and the failure message gets the
                // default OK.
                Till.Click(form1, "insertLecenseKeyToolStripMenuItem_Click");
                Assert.Contains(r.Seen, s => s.Contains("Key insertion failed"));
                Assert.Equal(before["CompanyName"], Till.Options()["CompanyName"]);
                Assert.True(Form1.demo);
                // The locally stored admin password stays empty after the failed insert.
                Assert.Equal("", Till.Local("AdminPassword"));
            }, key));
        }

        [Fact] // O19
        public void O19_AboutLicenseShowsTheDemoVersion()
        {
            Till.Run((form1, r) =>
            {
                License shown = null;
                // The driver keeps a reference to the window and closes it, so its labels are read
                // after it has closed.
                using (Till.WhenOpen<License>(l => shown = l))
                    Till.Click(form1, "aboutLicenseToolStripMenuItem_Click");
                // A demo till shows "Demo Version", the program version and the company name.
                Assert.Equal("Demo Version", F<Label>(shown, "label_LicenseType").Text);
                Assert.Equal("Version " + Form1.version, F<Label>(shown, "label_Version").Text);
                Assert.Equal(Form1.companyName, F<Label>(shown, "label_CompanyName").Text);
            });
        }

        [Theory] // O21, O22: deactivating asks for the admin password, then clears the stored settings
        [InlineData("deactivateRemoteBackupToolStripMenuItem_Click", "FTP_Credentials")]
        [InlineData("deactivateIntegratedPPToolStripMenuItem1_Click", "CC_Processor")]
        public void O21_O22_DeactivateRemoteBackupOrIntegratedProcessing(string handler, string column)
        {
            Till.KeepingOptions(() =>
            {
                // Both columns under test, plus the card servers and credentials, are given values
                // so that clearing them can be seen.
                ProgramFixture.Query("UPDATE Options SET FTP_Credentials='stored', CC_Processor='Element', CC_Servers='a|b|c', CC_Credentials='x|y|z'");
                Till.Run((form1, r) =>
                {
                    Form1.adminPassWord = "Boss";
                    // First attempt: "boss" is typed and refused, and its message is answered with
                    // OK. The stored setting stays.
                    Till.Click(form1, handler);
                    Assert.Contains(r.Seen, s => s.Contains("incorrect password"));
                    Assert.NotEqual("", Till.Options()[column]);

                    // The second attempt, with "Boss", clears the column in the database and in
                    // Form1's in-memory options.
                    Till.Click(form1, handler);
                    Assert.Equal("", Till.Options()[column]);
                    Assert.Equal("", Form1.myDT_Options.Rows[0][column]);
                    // For card processing, the processor name, URL and account ID statics are
                    // emptied too, so concatenated they must give an empty string.
                    if (column == "CC_Processor") Assert.Equal("", Form1.integratedProcessor + Form1.e_ExpressURL + Form1.e_AccountID);
                }, "boss", DialogResult.OK, "Boss");
            });
        }
    }
}
