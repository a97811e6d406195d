/*
 * Tests the till's start-up, shutdown and minute timer by calling Form1's private handlers and
 * fields through ProgramFixture. The areas covered are closing with an open order, window and
 * splitter layout, the daily checks, reaching the database, local and FTP backups, and the shared
 * notes. The local options XML is read and written through Local, which works on one node under
 * /NewDataSet/Options. Each test's constructor keeps a copy of that file and Dispose writes it
 * back. Tests call Timer1_Tick directly, then pump messages with Application.DoEvents so that
 * forms or dialogs it queues exist before the asserts. Database options changed inside a test are
 * put back in finally blocks.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ConsignmentTill.Tests
{
    /// <summary>S3, S4, S7..S12 (S1, S2, S5, S6 are in StartupTests). Each test puts localoptions47.xml back as it found it.</summary>
    [Collection("Program")]
    public class StartupShutdownTests : IDisposable
    {
        /// <summary>
        /// Read when xUnit builds the class, which it does once per test, so the copy is the file
        /// as it stood just before this test.
        /// </summary>
        readonly string localOptions = File.ReadAllText(Form1.localOptionsFile);

        public void Dispose()
        {
            // xUnit calls Dispose after every test, passed or failed, so option edits made through
            // Local never reach the next test.
            File.WriteAllText(Form1.localOptionsFile, localOptions);
            // myDataTableTill is static and outlives the form, so a fresh empty table keeps items
            // scanned here out of the next test's till.
            Form1.myDataTableTill = new DataTable("SoldItems");
        }

        /// <summary>
        /// Ten hex characters of a new GUID make names and SKUs unique per run, so rows left in the
        /// shared database by earlier runs never match.
        /// </summary>
        static string U() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

        /// <summary>
        /// Returns a node's text and creates an empty node when it is missing, so reads never meet
        /// null. Given a value, it sets the text and saves at once so that a TillRun started
        /// afterwards loads it.
        /// </summary>
        static string Local(string node, string value = null)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Form1.localOptionsFile);
            // Declares two XmlNode variables; the ?? appends a new element only when
            // SelectSingleNode finds none.
            XmlNode options = doc.SelectSingleNode("/NewDataSet/Options"), n = options.SelectSingleNode(node) ?? options.AppendChild(doc.CreateElement(node));
            if (value != null) { n.InnerText = value; doc.Save(Form1.localOptionsFile); }
            return n.InnerText;
        }

        static SplitContainer Split(Form1 f, string name) { return ProgramFixture.Field<SplitContainer>(f, "splitContainer_" + name); }

        /// <summary>
        /// Runs the timer's handler now instead of waiting up to a minute for the real timer;
        /// DoEvents then processes whatever the tick opened or posted.
        /// </summary>
        static void Tick(Form1 f) { ProgramFixture.Call(f, "Timer1_Tick", null, EventArgs.Empty); Application.DoEvents(); }

        /// <summary>
        /// The time as a short time string, the form the option fields hold; Now(30) gives a time
        /// thirty minutes ahead that a tick must not act on yet.
        /// </summary>
        static string Now(int minutes = 0) { return DateTime.Now.AddMinutes(minutes).ToShortTimeString(); }

        /// <summary>An item of a consignor, one in stock, scanned into the till (which reserves the order's row).</summary>
        internal static string Scan(Form1 till)
        {
            string sku = "S" + U();
            // The inner Row call creates the consignor first and its returned ID becomes
            // ConsignorSupplierID. Quantity 1 keeps the item in stock so the scan is accepted.
            ReportTests.Row("Items", "ItemSKU", sku, "ItemName", "Closing item", "ItemPrice", 5m, "ItemCost", 0m, "ItemQuantity", 1, "ItemTaxable", "", "ItemAddedDate", DateTime.Today,
                "ConsignorSupplierID", ReportTests.Row("ConsignorsSuppliers", "LastName", "Close" + U(), "IsSupplier", false, "Active", true), "ConsignorSharePercent", 50, "IsSupplierItem", false);
            ProgramFixture.Field<TextBox>(till, "txb_SKUTendered").Text = sku;
            // Pressing Enter in the SKU box is what tills the item; a non-zero orderID afterwards
            // shows that an order row was made.
            ProgramFixture.Call(till, "txb_SKUTendered_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Assert.NotEqual(0, Form1.orderID);
            return sku;
        }

        /// <summary>
        /// True only when exactly one Orders row carries this ID.
        /// </summary>
        static bool OrderRow(long id) { return ProgramFixture.Query("SELECT OrderID FROM Orders WHERE OrderID=@p0", id).Rows.Count == 1; }

        [Fact] // S8
        public void S8_ClosingTheTillCancelsTheOpenOrderAndSavesTheLayout()
        {
            // Yes answers the Cancel Order prompt that closing with a tilled item raises.
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                Scan(s.Form);
                long order = Form1.orderID;
                Assert.True(OrderRow(order));
                // Known bounds are set before closing so the saved WindowPOS can be compared with
                // exact numbers.
                s.Form.Bounds = new Rectangle(20, 30, 1000, 720);
                Application.DoEvents();
                s.Form.Close();
                Assert.Contains(s.Dialogs.Seen, t => t.StartsWith("Cancel Order"));
                Assert.False(OrderRow(order));
                // After a leading 0 come the left, top, width and height of the bounds set above:
                // 20, 30, 1000 and 720.
                Assert.Equal("0,20,30,1000,720", Local("WindowPOS"));
                // The POS list's column widths are saved on close as well.
                Assert.NotEqual("", Local("POSListColumnWidth"));
            }
        }

        [Fact] // rule of S8: declining to cancel the open order keeps the till open with its order
        public void ClosingIsCalledOffWhenTheOrderIsNotCancelled()
        {
            // No declines the cancel prompt, so the close is called off.
            using (TillRun s = new TillRun(DialogResult.No))
            {
                Scan(s.Form);
                s.Form.Close();
                Assert.True(s.Form.Visible);
                Assert.True(OrderRow(Form1.orderID));
                // The one scanned item is still in the till table.
                Assert.Equal(1, Form1.myDataTableTill.Rows.Count);
            }
        }

        [Fact] // S7 and the rule of S8: the layout saved when the till closes is the one it starts with next time
        public void S7_TheLayoutSavedOnClosingIsRestoredAtTheNextStart()
        {
            Rectangle bounds = new Rectangle(40, 50, 1010, 730);
            int[] saved;
            using (TillRun s = new TillRun())
            {
                s.Form.Bounds = bounds;
                Application.DoEvents();
                // Each splitter moves by a different amount, so a restored layout cannot match the
                // saved one by chance.
                Split(s.Form, "Right").SplitterDistance -= 15;
                Split(s.Form, "Left").SplitterDistance += 10;
                Split(s.Form, "Bottom").SplitterDistance -= 20;
                // Read after the moves and before Close saves them.
                saved = Layout(s.Form);
                s.Form.Close();
            }
            // A second start reads the local options file written by the first close.
            using (TillRun s = new TillRun())
            {
                Assert.Equal(bounds, s.Form.Bounds);
                Assert.Equal(saved, Layout(s.Form));
            }
        }

        /// <summary>
        /// Distances in a fixed order (Right, Left, Bottom), so two arrays compare position by
        /// position.
        /// </summary>
        static int[] Layout(Form1 f)
        {
            return new[] { Split(f, "Right").SplitterDistance, Split(f, "Left").SplitterDistance, Split(f, "Bottom").SplitterDistance };
        }

        [Theory] // S9: the minute timer starts each daily check at its time and not before
        [InlineData("ConsignorMembershipCheck", typeof(MembershipYearlyDue))]
        [InlineData("DailyLowStockCheck", typeof(LowStockCheck))]
        [InlineData("ConsignorUnsoldItemCheck", typeof(ReviewInventory))]
        public void S9_TheMinuteTimerOpensADailyCheckAtItsTime(string check, Type screen)
        {
            // An active consignor with a yearly fee who registered a year ago, so the membership
            // check finds an account due.
            ReportTests.Row("ConsignorsSuppliers", "LastName", "Due" + U(), "IsSupplier", false, "Active", true, "YearlyMembershipFee", 20m, "RegistrationDate", DateTime.Today.AddYears(-1));
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                // The check flags and times are changed on the in-memory options row the timer
                // reads, not in the database.
                DataRow options = Form1.myDT_Options.Rows[0];
                options[check] = true;
                // The finally turns the check off again so the ticks of later tests do not open
                // its screen.
                try
                {
                    // Thirty minutes ahead, so this tick must leave the screen closed.
                    options[check + "Time"] = Now(30);
                    Tick(s.Form);
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType() == screen);
                    // The current minute, so this tick must open the screen.
                    options[check + "Time"] = Now();
                    Tick(s.Form);
                    Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType() == screen);
                }
                finally { options[check] = false; }
            }
        }

        [Fact] // S3, S4: with the database out of reach at start, Database Setup opens and a typed computer name connects
        public void S4_DatabaseSetupOpensWhenTheDatabaseIsOutOfReachAndATypedComputerConnects()
        {
            // Kept so the connection string the setup dialog changes can be put back.
            string cn = Form1.dbConnectionString;
            // A host name that cannot be found makes the connection at start-up fail.
            Local("DBComputerName", "nohost" + U());
            Form1.fullVersion = true; // the networked database is offered in the full version only
            try
            {
                // When<DatabaseSetup> holds an action to run once that dialog shows: it types the
                // local machine's address and clicks the networked-computer button. The outer
                // using keeps it in place for the whole start-up.
                using (TillRun.When<DatabaseSetup>(d => { ProgramFixture.Field<ComboBox>(d, "comboBox_NetworkedComputerNames").Text = "127.0.0.1"; ProgramFixture.Call(d, "button_NetworkedComputer_Click", null, EventArgs.Empty); }))
                using (TillRun s = new TillRun())
                {
                    Assert.True(s.Form.Visible);
                    Assert.Contains(s.Seen, t => t.StartsWith("Database: The ConsignmentTill database can't be reached"));
                    // The computer name that connected is saved back into the local options.
                    Assert.Equal("127.0.0.1", Local("DBComputerName"));
                }
            }
            finally { Form1.fullVersion = false; Form1.dbConnectionString = cn; }
        }

        [Fact] // S10
        public void S10_LocalBackupAtItsTimeCopiesTheDatabaseIntoTheBackupFolder()
        {
            // A new empty folder, so Single below finds only the file this backup writes.
            string folder = Path.Combine(Path.GetTempPath(), "ct-backup-" + U());
            Directory.CreateDirectory(folder);
            Local("PathForDatabaseBackup", folder);
            // The list is comma-separated and holds the current minute, which the tick must find
            // among the other times.
            Local("AutoBackupTimes", "3:33 AM, " + Now() + ", " + Now(1));
            using (TillRun s = new TillRun())
            {
                Tick(s.Form);
                // Stopped straight after the one tick so that a real tick in the next minute,
                // which is also listed, cannot write a second file.
                ProgramFixture.Field<System.Windows.Forms.Timer>(s.Form, "timer1").Stop(); // Form1 never disposes its timer
                Assert.Contains(s.Dialogs.Seen, t => t.StartsWith("Database Backup"));
                // Single fails unless the folder holds exactly one file.
                FileInfo backup = new DirectoryInfo(folder).GetFiles().Single();
                Assert.Equal(Form1.db_backupExtention, backup.Extension);
                Assert.True(backup.Length > 0);
                // The copy in the backup folder has the same length as the CT_LocalBackup file in
                // the program directory.
                Assert.Equal(backup.Length, new FileInfo(Path.Combine(Form1.programDir, "CT_LocalBackup" + Form1.db_backupExtention)).Length);
            }
        }

        [Fact] // S11 (the general-notes tab; the news page needs the vendor's web host)
        public void S11_GeneralNotesLeftInTheBoxAreKeptForEveryTill()
        {
            string note = "Call the plumber " + U();
            using (TillRun s = new TillRun())
            {
                ProgramFixture.Field<RichTextBox>(s.Form, "richTextBox_NotesBox").Text = note;
                // The Leave handler is what stores the notes, run here as leaving the box would
                // run it.
                ProgramFixture.Call(s.Form, "richTextBox_NotesBox_Leave", null, EventArgs.Empty);
            }
            // The notes are kept in the database's Options table rather than the local options
            // file, so every till reads the same text.
            Assert.Equal(note, ProgramFixture.Query("SELECT GeneralNotes FROM Options").Rows[0][0]);
            // A fresh start loads the notes back into the box.
            using (TillRun s = new TillRun())
                Assert.Equal(note, ProgramFixture.Field<RichTextBox>(s.Form, "richTextBox_NotesBox").Text);
        }

        [Fact] // S12, to an FTP server (Debian's python3-pyftpdlib) on 127.0.0.1:2121
        public void S12_RemoteBackupAtItsTimeSendsTheDatabaseToTheFtpServer()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ct-ftp-" + U());
            Directory.CreateDirectory(folder);
            // The current FTP settings, kept so the finally block can restore them.
            DataRow before = ProgramFixture.Query("SELECT FTP_Credentials, FTPPort, FTPDaysOfWeek, FTPTime FROM Options").Rows[0];
            // Class_Cryption is created by reflection from Form1's assembly and used to encrypt
            // the credentials the same way the program stores them.
            object cryption = Activator.CreateInstance(typeof(Form1).Assembly.GetType("ConsignmentTill.Class_Cryption"));
            // The credentials are a semicolon-separated host, user and password, matching the user
            // the FTP server below is started with.
            string credentials = (string)ProgramFixture.Call(cryption, "Encrypt", "127.0.0.1;backup;b4ckup", "FTP_CREDENTIALS_KEY_PLACEHOLDER");
            // All seven days of the pipe-separated list are True, so the backup is due whatever
            // weekday the test runs on.
            ProgramFixture.Query("UPDATE Options SET FTP_Credentials=@p0, FTPPort=2121, FTPDaysOfWeek='True|True|True|True|True|True|True'", credentials);
            // The server gives this user write access, with the new temp folder as its root.
            using (Process ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p 2121 -w -u backup -P b4ckup -d " + folder) { UseShellExecute = false }))
            {
                try
                {
                    // Waits for the server to accept connections: up to 100 tries 100 ms apart,
                    // about ten seconds.
                    for (int i = 0; i < 100; i++)
                    {
                        // The first connection that succeeds ends the loop, and the using closes
                        // the probe.
                        try { using (new TcpClient("127.0.0.1", 2121)) break; }
                        catch (SocketException) { Thread.Sleep(100); }
                    }
                    using (TillRun s = new TillRun())
                    {
                        // The backup time is set to the current minute on the in-memory options
                        // row.
                        Form1.myDT_Options.Rows[0]["FTPTime"] = Now();
                        Tick(s.Form);
                        // The FTP_DB form stays open while the upload runs; messages are pumped
                        // until it closes, for at most 300 × 50 ms = 15 s.
                        for (int i = 0; i < 300 && Application.OpenForms.OfType<FTP_DB>().Any(); i++) { Application.DoEvents(); Thread.Sleep(50); }
                        Assert.Empty(Application.OpenForms.OfType<FTP_DB>());
                    }
                    FileInfo sent = new DirectoryInfo(folder).GetFiles().Single();
                    // The sent file's name begins with ConsignmentTill_ and today's date as
                    // yyyy-MM-dd.
                    Assert.StartsWith("ConsignmentTill_" + DateTime.Now.ToString("yyyy-MM-dd"), sent.Name);
                    // The uploaded file is as long as the CT_RemoteBackup copy left in the program
                    // directory.
                    Assert.Equal(new FileInfo(Path.Combine(Form1.programDir, "CT_RemoteBackup" + Form1.db_backupExtention)).Length, sent.Length);
                }
                finally
                {
                    // Runs whether the test passed or failed, so the server never outlives it.
                    ftp.Kill();
                    Form1.myDT_Options.Rows[0]["FTPTime"] = "";
                    // ItemArray keeps the SELECT's column order, so @p0 to @p3 match
                    // FTP_Credentials, FTPPort, FTPDaysOfWeek and FTPTime.
                    ProgramFixture.Query("UPDATE Options SET FTP_Credentials=@p0, FTPPort=@p1, FTPDaysOfWeek=@p2, FTPTime=@p3", before.ItemArray);
                }
            }
        }
    }
}
