/*
 * Drives the till program's customer screens end to end: the account list, adding and editing
 * customers, deactivation, deletion, consignor conversion, reports, e-mail, clerk-gated credit
 * changes, credit review and purge, batch discounts and the birthday check. Every test in the
 * class shares one started main window from CustomerTill, and after each test Cust.CloseAll
 * disposes whatever windows it opened and clears the clerk name. Test rows are written straight to
 * the database through ProgramFixture.Query and tagged with a random Cust.U suffix so they can be
 * told apart from rows left by earlier runs. The program's private handlers are then called by
 * name, and the results are checked in the database and in the bound grids. Message boxes are
 * answered by Dialogs, and the program's own modal forms are handled by OwnDialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ConsignmentTill.Tests
{
    /// <summary>Runs act on the first modal form of type T the program shows (its own dialogs, which Dialogs leaves alone).</summary>
    internal sealed class OwnDialog : IDisposable
    {
        /// <summary>
        /// A Forms timer ticks through the UI thread's message loop, and that loop keeps running
        /// inside a modal ShowDialog, so the tick can reach a dialog the program is blocked on; 20
        /// ms means about fifty polls a second.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
        /// <summary>
        /// Whatever act threw, kept so that Dispose can rethrow it on the test thread once the
        /// dialog has been closed and the call that showed it has returned.
        /// </summary>
        private Exception failure;
        /// <summary>
        /// The form act ran on, disposed with this object; it stays null when no matching form ever
        /// appeared.
        /// </summary>
        private Form shown;

        /// <summary>
        /// Polling starts at once and lasts until the first match, so act runs at most once; the
        /// caller wraps the code that shows the dialog in a using of the result, so that polling is
        /// live while the dialog is up.
        /// </summary>
        public static OwnDialog On<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            OwnDialog m = new OwnDialog();
            m.timer.Tick += delegate
            {
                // Modal and Visible keep out the main window and any non-dialog window that is
                // also open; when several forms match, the first in OpenForms order is taken.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Modal && x.Visible && (which == null || which(x)));
                if (f == null) return;
                // The timer is stopped before act because act can pump messages itself (message
                // boxes from the handlers it calls), and a further tick would otherwise find the
                // same form and run act again.
                m.timer.Stop();
                m.shown = f;
                // On failure the form is closed so its ShowDialog returns, and the test gets the
                // exception instead of waiting on a dialog that is never answered.
                try { act(f); } catch (Exception ex) { m.failure = ex; f.Close(); }
            };
            m.timer.Start();
            return m;
        }

        /// <summary>A dialog Dialogs would answer at once (ChangingForm, a file dialog) filled in and answered by answer; the message boxes after it are answered OK.</summary>
        public static Dialogs Entry<T>(Action<T> answer, Action run, Func<T, bool> which = null) where T : Form
        {
            // d is assigned only inside the callback, after answer has filled the form, so run
            // must show a form of type T; message boxes raised once that form closes go to this
            // Dialogs.
            Dialogs d = null;
            // OwnDialog.Dispose at the end of this using rethrows anything answer threw.
            using (On<T>(f => { answer(f); d = Dialogs.Answer(); }, which)) run();
            // Finished before it is returned, so callers only read Seen; K8, for example, expects
            // one "Clerk Verification: OK" after a wrong code.
            d.Dispose();
            return d;
        }

        public void Dispose()
        {
            // The timer is stopped first so no later tick can match a dialog of the next test, and
            // the failure is rethrown last so the cleanup before it still happens.
            timer.Stop(); timer.Dispose();
            if (shown != null) shown.Dispose();
            if (failure != null) throw failure;
        }
    }

    /// <summary>An SMTP server (Debian's python3-aiosmtpd) on 127.0.0.1:25 keeping the mail it gets in a maildir.</summary>
    internal sealed class MailServer : IDisposable
    {
        /// <summary>
        /// A fresh GUID folder per server, so Mails sees only what this instance received; in
        /// maildir layout newly delivered messages land in its new subfolder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ct-mail-" + Guid.NewGuid().ToString("N"));
        private readonly Process server;

        public MailServer()
        {
            // Mono's SmtpClient sends an HTML body as it is, in lines longer than aiosmtpd's RFC limit of 1001; mail servers
            // in use take such lines, so this one does too.
            server = Process.Start(new ProcessStartInfo(File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3",
                "-c \"import sys, aiosmtpd.smtp, aiosmtpd.main; aiosmtpd.smtp.SMTP.line_length_limit = 1 << 20; aiosmtpd.main.main(sys.argv[1:])\" " +
                "-n -l 127.0.0.1:25 -c aiosmtpd.handlers.Mailbox " + dir) { UseShellExecute = false });
            // Up to 100 tries 100 ms apart, about ten seconds; the first connection that succeeds
            // ends the constructor, and the using closes that probe connection straight away.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", 25)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // Reached only after every try was refused.
            throw new InvalidOperationException("SMTP server did not start");
        }

        /// <summary>The program's mail settings pointed at this server.</summary>
        public static void Options()
        {
            // These values go into the program's static options table and nothing here restores
            // them, so they stay for later tests in the same process.
            Form1.myDT_Options.Rows[0]["EmailReturnAddress"] = "shop@example.com";
            Form1.myDT_Options.Rows[0]["EmailServer"] = "127.0.0.1";
        }

        public IEnumerable<string> Mails()
        {
            // One string per delivered file, headers included, which is what To and the K7
            // assertions search.
            return Directory.GetFiles(Path.Combine(dir, "new")).Select(File.ReadAllText);
        }

        /// <summary>The mail sent to address by the program's background worker, waited for.</summary>
        public string To(string address)
        {
            // Up to 200 polls 50 ms apart, about ten seconds; DoEvents keeps the UI thread's
            // message queue moving so the program's UI-side work for the send can go on while the
            // test waits on that same thread.
            for (int i = 0; i < 200; i++)
            {
                string found = Mails().FirstOrDefault(m => m.Contains("To: " + address));
                if (found != null) return found;
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // Null after the time runs out; callers assert on the result.
            return null;
        }

        public void Dispose()
        {
            // WaitForExit makes sure the server has stopped writing before its folder is deleted
            // with everything under it.
            server.Kill(); server.WaitForExit();
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
    }

    internal static class Cust
    {
        /// <summary>
        /// The first eight hex digits of a new GUID; K8 and K9 also cut clerk codes out of it (the
        /// first six, or six from index 2).
        /// </summary>
        public static string U() { return Guid.NewGuid().ToString("N").Substring(0, 8); }

        public static long Customer(string first, string last)
        {
            // The insert and SCOPE_IDENTITY run as one batch so the new identity comes back in the
            // same call; SQL Server returns it as numeric, which arrives as a decimal, hence
            // Convert.ToInt64.
            return Convert.ToInt64(ProgramFixture.Query("INSERT INTO Customers (FirstName, LastName, Active, RegistrationDate, LoyaltyPoints, DiscountPercent) VALUES (@p0, @p1, 1, GETDATE(), 0, 0); SELECT SCOPE_IDENTITY()", first, last).Rows[0][0]);
        }

        public static void Credit(long customerID, decimal amount)
        {
            // One ledger row per call, and the balance is their sum: K1 adds 12.5 and -2.5 and
            // expects 10 on screen.
            ProgramFixture.Query("INSERT INTO CustomerCredit (CustomerID, CreditAdjustReason, CreditAdjustAmount, CreditAdjustDate) VALUES (@p0, 'test', @p1, GETDATE())", customerID, amount);
        }

        /// <summary>Disposes the windows a test opened, and the dialogs they own (Mono fails finalizing an owned dialog left undisposed).</summary>
        public static void CloseAll(Form1 form1)
        {
            // The list is copied with ToList first because a disposed form leaves OpenForms, and
            // changing the collection during a foreach would throw; the fixture's main window is
            // skipped.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form1).ToList()) Dispose(f);
            // Catches windows still owned by the main window that the first pass did not reach;
            // disposing a form a second time does nothing.
            foreach (Form f in form1.OwnedForms) Dispose(f);
            // K10 and K11 set a clerk name, and clearing it keeps that name out of the next test;
            // K9 checks that the program itself leaves it empty.
            Form1.clerkName = "";
        }

        public static void Dispose(Form f)
        {
            // Depth first: a form's owned dialogs are disposed before the form itself.
            foreach (Form owned in f.OwnedForms) Dispose(owned);
            f.Dispose();
        }

        public static IEnumerable<string> Column(DataGridView grid, string column)
        {
            // Reads the bound DataRowView, not the cell text, so hidden or formatted columns give
            // the stored value; every row must be data-bound.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)[column].ToString());
        }

        public static void Select(DataGridView grid, string column, object value)
        {
            // Matching uses boxed Equals, so the value's type must match the column's type: a long
            // matches an Int64 column, and -3m matches a stored -3.00 because decimal equality
            // ignores scale. CurrentCell has to be a visible cell, and when several rows match,
            // all are selected and the last one becomes current.
            grid.ClearSelection();
            foreach (DataGridViewRow r in grid.Rows)
                if (((DataRowView)r.DataBoundItem)[column].Equals(value)) { grid.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible); r.Selected = true; }
        }

        /// <summary>The report window shows its rendered pages and no error.</summary>
        public static void AssertShown(ReportViewer viewer)
        {
            // The error label's text is passed as the assertion message, so a failed render
            // reports its own error.
            Assert.False(ProgramFixture.Field<Label>(viewer, "message").Visible, ProgramFixture.Field<Label>(viewer, "message").Text);
            Assert.NotEmpty(ProgramFixture.Field<List<byte[]>>(viewer, "pages"));
        }

        /// <summary>Demo mode lets two active customers be listed for adding; the others are set inactive meanwhile.</summary>
        public static void WithNoOtherActiveCustomers(Action run)
        {
            // Records which customers were active so that exactly those are restored in the
            // finally, even when run fails; customers that run adds are left as they are.
            DataTable active = ProgramFixture.Query("SELECT CustomerID FROM Customers WHERE Active=1");
            ProgramFixture.Query("UPDATE Customers SET Active=0");
            try { run(); }
            finally { foreach (DataRow r in active.Rows) ProgramFixture.Query("UPDATE Customers SET Active=1 WHERE CustomerID=@p0", r[0]); }
        }
    }

    /// <summary>
    /// The main window, started once for a test class as Main starts it. Its load adds the till's columns to the static
    /// Form1.myDataTableTill, so that table is new for each start, as in a fresh program.
    /// </summary>
    public sealed class CustomerTill : IDisposable
    {
        public readonly Form1 Form1;
        /// <summary>
        /// Message boxes raised while the main window starts are answered.
        /// </summary>
        public CustomerTill() { using (Dialogs.Answer()) Form1 = ProgramFixture.StartForm1(); }
        public void Dispose() { Cust.Dispose(Form1); Form1.myDataTableTill = new DataTable("SoldItems"); }
    }

    /// <summary>
    /// xUnit does not run test classes of one collection in parallel, and these classes share the
    /// program's static tables and windows.
    /// </summary>
    [Collection("Program")]
    public class CustomerTests : IClassFixture<CustomerTill>, IDisposable
    {
        private readonly Form1 form1;

        /// <summary>
        /// xUnit hands the same CustomerTill to every test of the class, while each test gets a new
        /// instance of this class.
        /// </summary>
        public CustomerTests(CustomerTill till) { form1 = till.Form1; }

        /// <summary>
        /// Runs after each test, leaving only the main window.
        /// </summary>
        public void Dispose() { Cust.CloseAll(form1); }

        /// <summary>
        /// Opens the accounts window through the main menu's handler and loads customerID into the
        /// form; tests that need no particular customer pass 0.
        /// </summary>
        private CustomerAccounts Accounts(long select)
        {
            CustomerAccounts ca = Acct.Open<CustomerAccounts>(form1, "customerAccountsToolStripMenuItem_Click");
            ca.customerID = select;
            ca.SelectCustomer();
            return ca;
        }

        private static T F<T>(object form, string name) { return ProgramFixture.Field<T>(form, name); }

        /// <summary>
        /// On a modal form, setting DialogResult closes it, and ShowDialog then returns OK.
        /// </summary>
        private static void Clerk(ChangingForm cf, string code) { cf.txb_Password.Text = code; cf.DialogResult = DialogResult.OK; }

        [Fact]
        public void K1_ListAndFindCustomers()
        {
            string u = Cust.U();
            long id = Cust.Customer("Kim" + u, "O'Lister" + u);
            // The balance is 12.5 - 2.5 = 10, checked at the end of this test.
            Cust.Credit(id, 12.5m); Cust.Credit(id, -2.5m);
            CustomerAccounts ca = Accounts(0);
            DataGridView grid = F<DataGridView>(ca, "dataGridView_Customers");
            // The default list shows "Last, First - ID".
            Assert.Contains("O'Lister" + u + ", Kim" + u + " - " + id, Cust.Column(grid, "CustomerName"));
            // Sorting by first name changes the display to "First Last - ID", keeps the add entry
            // on top and orders the rest ignoring case.
            ProgramFixture.Call(ca, "firstNameToolStripMenuItem_Click", null, EventArgs.Empty);
            List<string> names = Cust.Column(grid, "CustomerName").ToList();
            Assert.Equal(">ADD NEW CUSTOMER", names[0]);
            Assert.Equal(names.Skip(1).OrderBy(n => n, StringComparer.CurrentCultureIgnoreCase), names.Skip(1));
            Assert.Contains("Kim" + u + " O'Lister" + u + " - " + id, names);

            // The lower-case search text checks that finding ignores case and copes with the
            // apostrophe.
            F<ToolStripTextBox>(ca, "toolStripTextBox_TextSearch").Text = "o'lister" + u;
            ProgramFixture.Call(ca, "toolStripButton_Find_Click", null, EventArgs.Empty);
            ToolStripComboBox results = F<ToolStripComboBox>(ca, "toolStripComboBox_SearchResults");
            // Two entries are expected, and index 1 is picked; the close handler is called by hand
            // because no real drop-down was opened.
            Assert.Equal(2, results.Items.Count);
            results.DroppedDown = false;
            results.SelectedIndex = 1;
            ProgramFixture.Call(ca, "toolStripComboBox_SearchResults_DropDownClosed", null, EventArgs.Empty);
            Assert.Equal("Kim" + u, F<TextBox>(ca, "txb_Customer_FirstName").Text);
            Assert.Equal(10m, decimal.Parse(F<TextBox>(ca, "textBox_CreditOnAccount").Text, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void K2_AddThenUpdateCustomer_AndDemoModeStopsTheThird()
        {
            string u = Cust.U();
            // Demo mode counts the active customers listed, so the others are switched off for the
            // length of this block.
            Cust.WithNoOtherActiveCustomers(() =>
            {
                CustomerAccounts ca = Accounts(0);
                F<TextBox>(ca, "txb_Customer_FirstName").Text = "Ann" + u;
                F<TextBox>(ca, "txb_Customer_LastName").Text = "Adder" + u;
                F<ComboBox>(ca, "comboBox_CustomerBirthdayMonth").SelectedItem = "March";
                F<ComboBox>(ca, "comboBox_CustomerBirthdayDay").SelectedIndex = 14;
                using (Dialogs.Answer()) ProgramFixture.Call(ca, "btn_AddEdit_Click", null, EventArgs.Empty);
                DataTable row = ProgramFixture.Query("SELECT CustomerID, BirthdayMonth, BirthdayDay, Active FROM Customers WHERE LastName=@p0", "Adder" + u);
                // The ID column is skipped, and the month name, the day as text and the active
                // flag are compared.
                Assert.Equal(new object[] { "March", "14", true }, row.Rows.Cast<DataRow>().Single().ItemArray.Skip(1));
                // The screen is ready for the next add at once.
                F<TextBox>(ca, "txb_Customer_FirstName").Text = "Bea" + u;
                F<TextBox>(ca, "txb_Customer_LastName").Text = "Adder" + u;
                // Bea is the second customer, which makes two listed.
                using (Dialogs.Answer()) ProgramFixture.Call(ca, "btn_AddEdit_Click", null, EventArgs.Empty);

                // Loads Ann again, so the button turns into an update.
                ca.customerID = Convert.ToInt64(row.Rows[0][0]);
                ca.SelectCustomer();
                Assert.Equal("Update Customer", F<Button>(ca, "btn_AddEdit").Text);
                F<TextBox>(ca, "txb_Customer_Phone").Text = "555-0202";
                using (Dialogs d = Dialogs.Answer())
                {
                    ProgramFixture.Call(ca, "btn_AddEdit_Click", null, EventArgs.Empty);
                    // An update shows exactly one message box.
                    Assert.Equal(new[] { "Update: OK" }, d.Seen);
                }
                Assert.Equal("555-0202", ProgramFixture.Query("SELECT Phone1 FROM Customers WHERE CustomerID=@p0", ca.customerID).Rows[0][0]);

                // Two customers listed: a third is refused in demo mode.
                F<DataGridView>(ca, "dataGridView_Customers").CurrentCell = F<DataGridView>(ca, "dataGridView_Customers").Rows[0].Cells[0];
                F<TextBox>(ca, "txb_Customer_FirstName").Text = "Cal" + u;
                F<TextBox>(ca, "txb_Customer_LastName").Text = "Adder" + u;
                using (Dialogs d = Dialogs.Answer())
                {
                    ProgramFixture.Call(ca, "btn_AddEdit_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "Add Customer: OK" }, d.Seen);
                }
                // Only Ann and Bea exist; the third add was refused.
                Assert.Equal(2, ProgramFixture.Query("SELECT CustomerID FROM Customers WHERE LastName=@p0", "Adder" + u).Rows.Count);
            });
        }

        [Fact]
        public void K3_DeactivateAndReactivateCustomer()
        {
            string u = Cust.U();
            long id = Cust.Customer("Dee" + u, "Active" + u);
            CustomerAccounts ca = Accounts(id);
            DataGridView grid = F<DataGridView>(ca, "dataGridView_Customers");
            // Once deactivated, the customer drops out of the active list.
            ProgramFixture.Call(ca, "deactivateSelectedCustomerToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(false, ProgramFixture.Query("SELECT Active FROM Customers WHERE CustomerID=@p0", id).Rows[0][0]);
            Assert.DoesNotContain(id.ToString(), Cust.Column(grid, "CustomerID"));

            ProgramFixture.Call(ca, "viewDeactivatedCustomerToolStripMenuItem_Click", null, EventArgs.Empty);
            // SelectCustomer reloads the still-set customerID from the deactivated list.
            ca.SelectCustomer();
            Assert.Equal("Dee" + u, F<TextBox>(ca, "txb_Customer_FirstName").Text);
            ProgramFixture.Call(ca, "reactivateSelectedCustomerToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(true, ProgramFixture.Query("SELECT Active FROM Customers WHERE CustomerID=@p0", id).Rows[0][0]);
            // After reactivation the customer leaves the deactivated list that is still on screen.
            Assert.DoesNotContain(id.ToString(), Cust.Column(grid, "CustomerID"));
        }

        [Fact]
        public void K4_DeleteCustomer_OnlyWithoutCreditBalanceOrLayaway()
        {
            string u = Cust.U();
            // Listed last ('zz'), the one deleted is the row before the last, which Mono's grid leaves for a row whose list item is gone.
            long owing = Cust.Customer("Owen" + u, "zzDelete" + u), settled = Cust.Customer("Mo" + u, "zzDelete" + u), layaway = Cust.Customer("Lay" + u, "zzDelete" + u);
            // Balances: owing 5, settled 20 - 20 = 0 but with a wish list, layaway 0 but with an
            // open layaway.
            Cust.Credit(owing, 5m);
            Cust.Credit(settled, 20m); Cust.Credit(settled, -20m);
            ProgramFixture.Query("INSERT INTO Layaways (CustomerID, LayawayStartDate) VALUES (@p0, GETDATE())", layaway);
            ProgramFixture.Query("INSERT INTO WishLists (CustomerID) VALUES (@p0)", settled);
            CustomerAccounts ca = Accounts(0);

            Func<long, List<string>> delete = id =>
            {
                ca.customerID = id; ca.SelectCustomer();
                // Answers are used in the order given: Yes, OK, Yes.
                using (Dialogs d = Dialogs.Answer(DialogResult.Yes, DialogResult.OK, DialogResult.Yes))
                {
                    ProgramFixture.Call(ca, "deleteSelectedCustomerToolStripMenuItem_Click", null, EventArgs.Empty);
                    return d.Seen;
                }
            };
            // Customers with a credit balance or a layaway end on an OK notice; the settled one
            // ends on a Yes/No confirmation.
            Assert.Equal("Delete Customer: OK", delete(owing).Last());
            Assert.Equal("Delete Customer: OK", delete(layaway).Last());
            Assert.Equal("Delete Customer: Yes No", delete(settled).Last());

            // Owing and layaway remain; the settled customer is removed along with its credit and
            // wish-list rows.
            Assert.Equal(2, ProgramFixture.Query("SELECT CustomerID FROM Customers WHERE LastName=@p0", "zzDelete" + u).Rows.Count);
            Assert.Empty(ProgramFixture.Query("SELECT CustomerID FROM Customers WHERE CustomerID=@p0", settled).Rows);
            Assert.Empty(ProgramFixture.Query("SELECT CustomerID FROM CustomerCredit WHERE CustomerID=@p0", settled).Rows);
            Assert.Empty(ProgramFixture.Query("SELECT CustomerID FROM WishLists WHERE CustomerID=@p0", settled).Rows);
            Assert.DoesNotContain(settled.ToString(), Cust.Column(F<DataGridView>(ca, "dataGridView_Customers"), "CustomerID"));
        }

        [Fact]
        public void K5_MakeCustomerAConsignor()
        {
            string u = Cust.U();
            // Makes sure at least one contract exists for the wizard to use.
            ProgramFixture.Query("INSERT INTO Contracts (ContractName, ContractPercentSplit, ContractDTF, ContractNSR) VALUES (@p0, 60, 90, 'Donate')", "K5" + u);
            long id = Cust.Customer("Con" + u, "Verted" + u);
            ProgramFixture.Query("UPDATE Customers SET Phone1='555-0105' WHERE CustomerID=@p0", id);
            // IsNull makes an empty table give 0, so the first consignor would be numbered 1.
            long before = Convert.ToInt64(ProgramFixture.Query("SELECT IsNull(MAX(ConsignorNumber),0) FROM ConsignorsSuppliers").Rows[0][0]);
            CustomerAccounts ca = Accounts(id);
            using (Dialogs d = Dialogs.Answer())
            {
                ProgramFixture.Call(ca, "addAsConsignorToolStripMenuItem_Click", null, EventArgs.Empty);
                // The first message box is not checked, only the final confirmation.
                Assert.Equal(new[] { "Add as Consignor: OK" }, d.Seen.Skip(1));
            }
            DataRow c = ProgramFixture.Query("SELECT ConsignorNumber, Phone1, IsSupplier, ContractID FROM ConsignorsSuppliers WHERE LastName=@p0 AND FirstName=@p1", "Verted" + u, "Con" + u).Rows.Cast<DataRow>().Single();
            // The next number follows the highest one: 57 before gives 58.
            Assert.Equal(before + 1, Convert.ToInt64(c["ConsignorNumber"]));
            Assert.Equal("555-0105", c["Phone1"]);
            Assert.Equal(false, c["IsSupplier"]);
            Assert.NotEqual(DBNull.Value, c["ContractID"]);
        }

        [Fact] // rule of K5: cancelling the wizard adds no consignor
        public void CancelledConsignorWizardAddsNoConsignor()
        {
            string u = Cust.U();
            CustomerAccounts ca = Accounts(Cust.Customer("Not" + u, "Added" + u));
            // Cancelling the wizard's first box must leave no consignor row.
            using (Dialogs.Answer(DialogResult.Cancel)) ProgramFixture.Call(ca, "addAsConsignorToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Empty(ProgramFixture.Query("SELECT * FROM ConsignorsSuppliers WHERE LastName=@p0", "Added" + u).Rows);
        }

        // K6: the print button sends the report to the report printer (CUPS, not run here); tested up to the report shown on screen.
        [Fact]
        public void K6_CustomerAccountInfoReport()
        {
            string u = Cust.U();
            long id = Cust.Customer("Rae" + u, "Report" + u);
            CustomerAccounts ca = Accounts(id);
            // The print item opens the report window for this customer.
            ProgramFixture.Call(ca, "printToolStripMenuItem_Click", null, EventArgs.Empty);
            ReportConsignorSupplierCustomer report = Application.OpenForms.OfType<ReportConsignorSupplierCustomer>().Single();
            Assert.Equal(id, report.customerID);
            using (Dialogs d = Dialogs.Answer())
            {
                ProgramFixture.Call(report, "btn_ViewExport_Click", null, EventArgs.Empty);
                // Rendering on screen raises no message box.
                Assert.Empty(d.Seen);
            }
            Cust.AssertShown(F<ReportViewer>(report, "reportViewer1"));
        }

        [Fact]
        public void K7_EmailOneCustomer()
        {
            string u = Cust.U();
            long id = Cust.Customer("Em" + u, "Mailer" + u);
            ProgramFixture.Query("UPDATE Customers SET Email=@p0, LoyaltyPoints=42 WHERE CustomerID=@p1", "em" + u + "@example.com", id);
            using (MailServer smtp = new MailServer())
            {
                MailServer.Options();
                CustomerAccounts ca = Accounts(id);
                using (Dialogs d = Dialogs.Answer())
                using (OwnDialog.On<HTMLEmail>(h =>
                {
                    F<TextBox>(h, "textBox_Subject").Text = "Hello <FirstName>";
                    F<TextBox>(h, "textBox_Message").Text = "You have <LoyaltyPoints> points.";
                    ProgramFixture.Call(h, "button_Send_Click", null, EventArgs.Empty);
                    h.Close();
                }))
                {
                    ProgramFixture.Call(ca, "linkLabel_EmailAccount_LinkClicked", null, null);
                    Assert.Equal(new[] { "Send E-Mail: OK" }, d.Seen);
                }
                // Read at once without To's wait, so the mail must already be delivered when the
                // handler returns, and exactly one mail must arrive.
                string mail = smtp.Mails().Single();
                Assert.Contains("To: em" + u + "@example.com", mail);
                Assert.Contains("Subject: Hello Em" + u, mail);
                Assert.Contains("You have 42 points.", mail);
            }
        }

        [Fact]
        public void K8_LoyaltyPointsNeedAdminPassword_CreditNeedsClerkCode()
        {
            string u = Cust.U();
            long id = Cust.Customer("Lo" + u, "Yal" + u);
            // The clerk code is the first six characters of the suffix, used again below.
            ProgramFixture.Query("INSERT INTO Clerks (ClerkName, ClerkCode) VALUES (@p0, @p1)", "K8" + u, u.Substring(0, 6));
            CustomerAccounts ca = Accounts(id);
            NumericUpDown points = F<NumericUpDown>(ca, "numericUpDown_LoyaltyPoints");
            Assert.False(points.Enabled);
            // Once the link is used with its dialogs answered, the points box is enabled and can
            // be saved.
            using (Dialogs.Answer()) ProgramFixture.Call(ca, "linkLabel_LoyaltyPointes_LinkClicked", null, null);
            Assert.True(points.Enabled);
            points.Value = 250;
            using (Dialogs.Answer()) ProgramFixture.Call(ca, "btn_AddEdit_Click", null, EventArgs.Empty);
            Assert.Equal(250, ProgramFixture.Query("SELECT LoyaltyPoints FROM Customers WHERE CustomerID=@p0", id).Rows[0][0]);

            TextBox credit = F<TextBox>(ca, "textBox_CreditOnAccount");
            // '#' masks the credit; in WinForms '\0' means no masking, so the right code unmasks
            // it and a wrong one keeps it masked.
            Assert.Equal('#', credit.PasswordChar);
            Dialogs wrong = OwnDialog.Entry<ChangingForm>(cf => Clerk(cf, "nobody"), () => ProgramFixture.Call(ca, "linkLabel_CreditOnAccount_LinkClicked", null, null));
            Assert.Equal(new[] { "Clerk Verification: OK" }, wrong.Seen);
            Assert.Equal('#', credit.PasswordChar);
            OwnDialog.Entry<ChangingForm>(cf => Clerk(cf, u.Substring(0, 6)), () => ProgramFixture.Call(ca, "linkLabel_CreditOnAccount_LinkClicked", null, null));
            Assert.Equal('\0', credit.PasswordChar);
        }

        [Fact]
        public void K9_CustomerCreditAdjust()
        {
            string u = Cust.U();
            long id = Cust.Customer("Cred" + u, "Adjust" + u);
            // Code is six characters starting at index 2 of the suffix; the Clerk column is
            // expected to hold this clerk's name.
            ProgramFixture.Query("INSERT INTO Clerks (ClerkName, ClerkCode) VALUES (@p0, @p1)", "Kay" + u, u.Substring(2, 6));
            string balance = null;
            // The nesting sets the order: the clerk-code dialog is answered by Entry first, and
            // the adjust window that follows is then handled by the outer On.
            using (OwnDialog.On<CustomerCreditAdjust>(cca =>
            {
                F<ComboBox>(cca, "comboBox_Customers").SelectedValue = id;
                F<NumericUpDown>(cca, "numericUpDown_Amount").Value = 25m;
                F<TextBox>(cca, "textBox_Reason").Text = "Returned goods";
                ProgramFixture.Call(cca, "button_AddCredit_Click", null, EventArgs.Empty);
                F<NumericUpDown>(cca, "numericUpDown_Amount").Value = 5.5m;
                F<TextBox>(cca, "textBox_Reason").Text = "Cash out";
                ProgramFixture.Call(cca, "button_RemoveCredit_Click", null, EventArgs.Empty);
                balance = F<Label>(cca, "label_CreditBalance").Text;
                cca.Close();
            }))
                OwnDialog.Entry<ChangingForm>(cf => Clerk(cf, u.Substring(2, 6)), () => ProgramFixture.Call(form1, "customerCreditAdjustToolStripMenuItem_Click", null, EventArgs.Empty));
            DataTable rows = ProgramFixture.Query("SELECT CreditAdjustAmount, CreditAdjustReason, Clerk FROM CustomerCredit WHERE CustomerID=@p0 ORDER BY CustomerCreditID", id);
            Assert.Equal(new object[] { 25m, "Returned goods", "Kay" + u, -5.5m, "Cash out", "Kay" + u }, rows.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
            // 25 added and 5.5 removed, stored as -5.5, leave 19.5, shown as currency in the
            // current culture.
            Assert.Equal(19.5m.ToString("C"), balance);
            Assert.Equal("", Form1.clerkName);
        }

        // K10: the review's report is shown, and printed landscape across the turned sheet down to its footer.
        [Fact]
        public void K10_CustomerCreditReview()
        {
            string u = Cust.U();
            long id = Cust.Customer("Rev" + u, "Iew" + u), other = Cust.Customer("Oth" + u, "Er" + u);
            Cust.Credit(id, 8m); Cust.Credit(id, -3m); Cust.Credit(other, 1m);
            // A row ten days old with no reason; the first retrieve lists oldest first, giving 4,
            // 8, -3.
            ProgramFixture.Query("INSERT INTO CustomerCredit (CustomerID, CreditAdjustAmount, CreditAdjustDate) VALUES (@p0, 4, @p1)", id, DateTime.Today.AddDays(-10));
            Form1.clerkName = "KT";
            CustomerCreditReview review = Acct.Open<CustomerCreditReview>(form1, "customerCreditReviewToolStripMenuItem_Click");
            F<ComboBox>(review, "comboBox_Customers").SelectedValue = id;
            ProgramFixture.Call(review, "button_Retrieve_Click", null, EventArgs.Empty);
            DataGridView grid = F<DataGridView>(review, "dataGridView1");
            Assert.Equal(new[] { 4m, 8m, -3m }, Cust.Column(grid, "CreditAdjustAmount").Select(decimal.Parse));
            F<CheckBox>(review, "checkBox_FilterByDates").Checked = true;
            // Both ends set to today leave only today's 8 and -3.
            F<DateTimePicker>(review, "dateTimePicker_StartDate").Value = F<DateTimePicker>(review, "dateTimePicker_EndDate").Value = DateTime.Today;
            ProgramFixture.Call(review, "button_Retrieve_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { 8m, -3m }, Cust.Column(grid, "CreditAdjustAmount").Select(decimal.Parse));

            grid.SelectAll();
            ProgramFixture.Call(review, "btn_PrintReport_Click", null, EventArgs.Empty);
            ReportMembership report = Application.OpenForms.OfType<ReportMembership>().Single();
            // With every grid row selected, the report gets both rows.
            Assert.Equal(2, report.myDT_creditAdjustments.Rows.Count);
            ProgramFixture.Call(report, "btn_ViewExport_Click", null, EventArgs.Empty);
            Cust.AssertShown(F<ReportViewer>(report, "reportViewer1"));
            // Each ink reach measured from the printed pages must fall between 0.9 and 1.
            Assert.All(ReportTests.Ink(ReportTests.Printed(() => ProgramFixture.Call(report, "btn_PrintReport_Click", null, EventArgs.Empty))), reach => Assert.InRange(reach, 0.9, 1));

            // Selects the -3 row, and View Customer then opens the accounts window on its owner.
            Cust.Select(grid, "CreditAdjustAmount", -3m);
            ProgramFixture.Call(review, "button_ViewCustomer_Click", null, EventArgs.Empty);
            Assert.Equal("Rev" + u, F<TextBox>(Application.OpenForms.OfType<CustomerAccounts>().Single(), "txb_Customer_FirstName").Text);
        }

        [Fact]
        public void K11_CustomerCreditList_PurgeOnlyAtZeroBalance()
        {
            string u = Cust.U();
            long owing = Cust.Customer("Ow" + u, "List" + u), zero = Cust.Customer("Ze" + u, "List" + u);
            Cust.Credit(owing, 30m); Cust.Credit(zero, 10m); Cust.Credit(zero, -10m);
            Form1.clerkName = "KT";
            CustomerCreditList list = Acct.Open<CustomerCreditList>(form1, "customerCreditListToolStripMenuItem_Click");
            ProgramFixture.Call(list, "button_Retrieve_Click", null, EventArgs.Empty);
            DataGridView grid = F<DataGridView>(list, "dataGridView1");
            Assert.Contains("List" + u + ", Ow" + u + " - " + owing, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgv_CustomerName"].Value));
            // Finds the owing customer's row through the position of its ID in the CustomerID
            // column and expects 30 there.
            Assert.Equal(30m, decimal.Parse(Cust.Column(grid, "CustomerCredit").ElementAt(Cust.Column(grid, "CustomerID").ToList().IndexOf(owing.ToString()))));

            Cust.Select(grid, "CustomerID", owing);
            // A purge of a nonzero balance is refused with a single OK box.
            using (Dialogs d = Dialogs.Answer(DialogResult.Yes))
            {
                ProgramFixture.Call(list, "button_DeleteCreditAdjustRecords_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Delete Credit Records: OK" }, d.Seen);
            }
            Cust.Select(grid, "CustomerID", zero);
            // The zero-balance purge is confirmed with Yes and then acknowledged with OK.
            using (Dialogs.Answer(DialogResult.Yes, DialogResult.OK))
                ProgramFixture.Call(list, "button_DeleteCreditAdjustRecords_Click", null, EventArgs.Empty);
            // The owing customer keeps its one record; the zero customer's records are gone and
            // its row has left the grid.
            Assert.Single(ProgramFixture.Query("SELECT CustomerID FROM CustomerCredit WHERE CustomerID=@p0", owing).Rows);
            Assert.Empty(ProgramFixture.Query("SELECT CustomerID FROM CustomerCredit WHERE CustomerID=@p0", zero).Rows);
            Assert.DoesNotContain(zero.ToString(), Cust.Column(grid, "CustomerID"));
        }

        [Fact]
        public void K12_BatchSetCustomerDiscountPercent()
        {
            string u = Cust.U();
            Cust.Customer("Dis" + u, "Count" + u);
            // 15 is entered in the shared ChangingForm's percent box and confirmed.
            Dialogs d = OwnDialog.Entry<ChangingForm>(cf => { cf.numericUpDown_Percent.Value = 15; cf.DialogResult = DialogResult.OK; }, () => ProgramFixture.Call(form1, "batchUpdateCustomerPercentDiscountToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.Equal(new[] { "Customer Account Update: OK" }, d.Seen);
            // Every customer must now be at 15, and a null counts as 0, so it fails.
            Assert.Equal(0, ProgramFixture.Query("SELECT CustomerID FROM Customers WHERE IsNull(DiscountPercent,0)<>15").Rows.Count);
        }

        [Fact]
        public void K13_BirthdayCheckAtItsTime_ListsBirthdaysWithinTheWeeksAhead()
        {
            string u = Cust.U();
            // Stores the invariant month name, such as "March", and the day as text; each call
            // creates its own customer.
            Action<string, DateTime> birthday = (last, day) => ProgramFixture.Query("UPDATE Customers SET BirthdayMonth=@p0, BirthdayDay=@p1 WHERE CustomerID=@p2",
                day.ToString("MMMM", CultureInfo.InvariantCulture), day.Day.ToString(), Cust.Customer("B" + u, last));
            // With a window of one week, today and three days ahead are listed, while 30 days
            // ahead and two days ago are not.
            birthday("Soon" + u, DateTime.Today.AddDays(3));
            birthday("Today" + u, DateTime.Today);
            birthday("Later" + u, DateTime.Today.AddDays(30));
            birthday("Past" + u, DateTime.Today.AddDays(-2));
            DataRow options = Form1.myDT_Options.Rows[0];
            options["CustomerBirthdayCheck"] = true;
            options["CustomerBirthdayCheckWeeks"] = 1;
            try
            {
                // The check time is set to the current minute in the current culture's short
                // format, so the tick handler's time matches.
                options["CustomerBirthdayCheckTime"] = DateTime.Now.ToShortTimeString();
                using (Dialogs.Answer()) ProgramFixture.Call(form1, "Timer1_Tick", null, EventArgs.Empty);
            }
            finally { options["CustomerBirthdayCheck"] = false; }
            BirthdayCheck check = Application.OpenForms.OfType<BirthdayCheck>().Single();
            List<string> names = Cust.Column(F<DataGridView>(check, "dataGridView1"), "CustomerName").Where(n => n.EndsWith("B" + u)).ToList();
            // Filtered to this test's "Last, First" rows, which must come nearest birthday first.
            Assert.Equal(new[] { "Today" + u + ", B" + u, "Soon" + u + ", B" + u }, names);
        }
    }
}
