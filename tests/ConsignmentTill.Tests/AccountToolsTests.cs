/*
 * Drives Form1's account communication screens through their event handlers and checks each result
 * in the database, in the grids, or in what would be printed, mailed or exported. The constructor
 * makes a profile and three customers whose names all contain the unique word u, so every search
 * on u returns just these rows. Find opens the communications screen, searches u and selects the
 * given accounts, and the tests then press that screen's buttons on the selection. Dialogs.Answer
 * and OwnDialog act for the user at message boxes and child forms.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ConsignmentTill.Tests
{
    /// <summary>
    /// Tests in the one Program collection do not run at the same time, which matters because they
    /// all drive the same Form1 and its database.
    /// </summary>
    [Collection("Program")]
    public class AccountToolsTests : IClassFixture<CustomerTill>, IDisposable
    {
        private readonly Form1 form1;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own word, appended to
        /// names, tags, emails and file names so that rows left by other tests never match the
        /// searches and asserts.
        /// </summary>
        private readonly string u = Cust.U();
        private readonly long profile;
        private readonly long[] ids;

        /// <summary>Three customers found by the word u; the first two carry the profile, only the first has a birthday within the week.</summary>
        public AccountToolsTests(CustomerTill till)
        {
            form1 = till.Form1;
            // SCOPE_IDENTITY returns the AccountProfileID just inserted, which the Profile values
            // below and the checks in A2 refer to.
            profile = Convert.ToInt64(ProgramFixture.Query("INSERT INTO AccountProfiles (AccountProfileName) VALUES (@p0); SELECT SCOPE_IDENTITY()", "Tag" + u).Rows[0][0]);
            ids = new[] { Cust.Customer("Amy & Bo", "One" + u), Cust.Customer("Ben", "Two" + u), Cust.Customer("Cy", "Three" + u) };
            DateTime soon = DateTime.Today.AddDays(3), later = DateTime.Today.AddDays(60);
            // The birthday is stored as the month's full English name (invariant culture) and the
            // day as text; every customer gets 42 loyalty points and the address that A3's letter
            // merges in.
            Action<long, string, DateTime, string> set = (id, profiles, birthday, email) => ProgramFixture.Query(
                "UPDATE Customers SET Profile=@p0, BirthdayMonth=@p1, BirthdayDay=@p2, Email=@p3, Address=@p4, LoyaltyPoints=42 WHERE CustomerID=@p5",
                profiles, birthday.ToString("MMMM", System.Globalization.CultureInfo.InvariantCulture), birthday.Day.ToString(), email, "1 Main St", id);
            set(ids[0], "|" + profile + "|", soon, "one" + u + "@example.com");
            set(ids[1], "|0|" + profile + "|", later, "two" + u + "@example.com");
            set(ids[2], null, soon, "");
        }

        public void Dispose() { Cust.CloseAll(form1); }

        private static T F<T>(object form, string name) { return ProgramFixture.Field<T>(form, name); }

        /// <summary>
        /// Lists the customer accounts that match u and selects only the rows whose AccountID is in
        /// select; ClearSelection runs first, so with no IDs nothing stays selected.
        /// </summary>
        private AccountCommunications Find(params long[] select)
        {
            AccountCommunications ac = Acct.Open<AccountCommunications>(form1, "accountCommunicationsToolStripMenuItem_Click");
            F<RadioButton>(ac, "radioButton_Customers").Checked = true;
            F<TextBox>(ac, "txb_Search").Text = u;
            ProgramFixture.Call(ac, "btn_Search_Click", null, EventArgs.Empty);
            DataGridView grid = F<DataGridView>(ac, "dataGridView1");
            grid.ClearSelection();
            foreach (DataGridViewRow r in grid.Rows) r.Selected = select.Contains(Convert.ToInt64(((DataRowView)r.DataBoundItem)["AccountID"]));
            return ac;
        }

        /// <summary>
        /// Every control under c, depth first, each one ahead of its own children; A8 searches the
        /// Save As dialog with it.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        private static string[] Accounts(AccountCommunications ac)
        {
            return Cust.Column(F<DataGridView>(ac, "dataGridView1"), "AccountName").ToArray();
        }

        /// <summary>
        /// Takes one profile through add, rename, a duplicate add and delete, counting the stored
        /// rows by name after each step.
        /// </summary>
        [Fact]
        public void A1_AccountProfiles_NewRenameDelete_NoDuplicates()
        {
            AccountProfiles ap = Acct.Open<AccountProfiles>(form1, "accountProfilesToolStripMenuItem_Click");
            ListBox list = F<ListBox>(ap, "listBox_Profiles");
            TextBox name = F<TextBox>(ap, "txb_Profile");
            // Picks the list entry with that name; a name not in the list gives FindIndex -1,
            // which clears the selection.
            Action<string> select = n => list.SelectedIndex = list.Items.Cast<DataRowView>().ToList().FindIndex(r => r["AccountProfileNameLB"].ToString() == n);
            Func<string, int> stored = n => ProgramFixture.Query("SELECT AccountProfileID FROM AccountProfiles WHERE AccountProfileName=@p0", n).Rows.Count;

            select(">ADD NEW");
            name.Text = "Vip" + u;
            ProgramFixture.Call(ap, "btn_NewProfile_Click", null, EventArgs.Empty);
            Assert.Equal(1, stored("Vip" + u));
            select("Vip" + u);
            name.Text = "Gold" + u;
            ProgramFixture.Call(ap, "btn_UpdateProfile_Click", null, EventArgs.Empty);
            // The rename keeps one row: the old name no longer matches, and the new name matches
            // once.
            Assert.Equal(new[] { 0, 1 }, new[] { stored("Vip" + u), stored("Gold" + u) });

            select(">ADD NEW");
            name.Text = "Gold" + u;
            // Adding a name that already exists must show one Duplicate message, answered OK, and
            // leave the stored count at 1.
            using (Dialogs d = Dialogs.Answer())
            {
                ProgramFixture.Call(ap, "btn_NewProfile_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Duplicate: OK" }, d.Seen);
            }
            Assert.Equal(1, stored("Gold" + u));

            select("Gold" + u);
            using (Dialogs.Answer(DialogResult.Yes)) ProgramFixture.Call(ap, "btn_DeleteProfile_Click", null, EventArgs.Empty);
            Assert.Equal(0, stored("Gold" + u));
            // After the delete, the form's table must hold no row still marked Deleted.
            Assert.DoesNotContain(F<DataTable>(ap, "myDT_Profiles").Rows.Cast<DataRow>(), r => r.RowState == DataRowState.Deleted);
        }

        [Fact] // rule of A1: Enter in the name box renames the selected profile
        public void EnterRenamesTheSelectedProfile()
        {
            AccountProfiles ap = Acct.Open<AccountProfiles>(form1, "accountProfilesToolStripMenuItem_Click");
            ListBox list = F<ListBox>(ap, "listBox_Profiles");
            list.SelectedIndex = list.Items.Cast<DataRowView>().ToList().FindIndex(r => r["AccountProfileNameLB"].ToString() == "Tag" + u);
            F<TextBox>(ap, "txb_Profile").Text = "Renamed" + u;
            // Enter is sent straight to the KeyDown handler; the constructor's profile is the only
            // name ending in u, so Single fails if the rename added a row or left none.
            ProgramFixture.Call(ap, "txb_Profile_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Assert.Equal("Renamed" + u, ProgramFixture.Query("SELECT AccountProfileName FROM AccountProfiles WHERE AccountProfileName LIKE @p0", "%" + u).Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal("Renamed" + u, F<TextBox>(ap, "txb_Profile").Text);
        }

        [Fact]
        public void A2_FindAccountsByWordProfileAndComingBirthday()
        {
            // The profile checked on a customer's account is what the profile search finds.
            CustomerAccounts ca = Acct.Open<CustomerAccounts>(form1, "customerAccountsToolStripMenuItem_Click");
            // Setting customerID and calling SelectCustomer loads the third customer, who has no
            // profile yet.
            ca.customerID = ids[2]; ca.SelectCustomer();
            CheckedListBox tags = F<CheckedListBox>(ca, "checkedListBox_CustomerProfiles");
            tags.SetItemChecked(tags.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt64(r["AccountProfileID"]) == profile), true);
            using (Dialogs.Answer()) ProgramFixture.Call(ca, "btn_AddEdit_Click", null, EventArgs.Empty);
            // Saving writes the checked profile into Profile as |id|, the same form the
            // constructor used for the first customer.
            Assert.Equal("|" + profile + "|", ProgramFixture.Query("SELECT Profile FROM Customers WHERE CustomerID=@p0", ids[2]).Rows[0][0]);

            AccountCommunications ac = Find();
            // With no filter, all three accounts come back as Last, First, sorted by that text;
            // the profile search then finds all three as well, the second through its |0|id|
            // value.
            Assert.Equal(new[] { "One" + u + ", Amy & Bo", "Three" + u + ", Cy", "Two" + u + ", Ben" }, Accounts(ac));
            CheckedListBox profiles = F<CheckedListBox>(ac, "checkedListBox_Profile");
            profiles.SetItemChecked(profiles.Items.Cast<DataRowView>().ToList().FindIndex(r => Convert.ToInt64(r["AccountProfileID"]) == profile), true);
            ProgramFixture.Call(ac, "btn_AllAccountsSearch_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "One" + u + ", Amy & Bo", "Three" + u + ", Cy", "Two" + u + ", Ben" }, Accounts(ac));

            // A one-week birthday window with Has Email set leaves only the first customer: the
            // second's birthday is 60 days off and the third has no email, and no message box may
            // appear.
            Form1.myDT_Options.Rows[0]["CustomerBirthdayCheckWeeks"] = 1;
            F<CheckBox>(ac, "checkBox_BirthdayCheck").Checked = true;
            F<CheckBox>(ac, "checkBox_HasEmail").Checked = true;
            using (Dialogs d = Dialogs.Answer())
            {
                ProgramFixture.Call(ac, "btn_AllAccountsSearch_Click", null, EventArgs.Empty);
                Assert.Empty(d.Seen);
            }
            Assert.Equal(new[] { "One" + u + ", Amy & Bo" }, Accounts(ac));
        }

        // A3: the letter goes to the report printer (CUPS, not run here): tested up to the print call, with the merged letter.
        [Fact]
        public void A3_EditLetterThenPrintItMergedForEachAccount()
        {
            // Selects only Ben's account, so the letter is merged for him alone.
            AccountCommunications ac = Find(ids[1]);
            ProgramFixture.Call(ac, "button_EditLetter_Click", null, EventArgs.Empty);
            AccountToolsLetter editor = Application.OpenForms.OfType<AccountToolsLetter>().Single();
            RichTextBox letter = F<RichTextBox>(editor, "richTextBox_Letter");
            letter.Text = "Dear ";
            // With the caret at the end, the inserted tag follows "Dear ".
            letter.Select(letter.TextLength, 0);
            F<ComboBox>(editor, "comboBox_Tags").SelectedItem = "<name>";
            ProgramFixture.Call(editor, "button_InsertTag_Click", null, EventArgs.Empty);
            letter.AppendText(", you have <loyaltypoints> points at <address-line>.");
            ProgramFixture.Call(editor, "button_Save_Click", null, EventArgs.Empty);

            string printed = null;
            PrintDocument document = F<PrintDocument>(ac, "printDocument1");
            // The handler copies the merged text when printing begins and cancels the job, so
            // nothing is sent on to a printer.
            document.BeginPrint += (s, e) => { printed = F<RichTextBox>(ac, "myRTB_PrintDocument").Text; e.Cancel = true; };
            using (Dialogs.Answer()) ProgramFixture.Call(ac, "button_PrintLetter_Click", null, EventArgs.Empty);
            // <name> merges as first name then last name, and <loyaltypoints> and <address-line>
            // take the 42 and 1 Main St set in the constructor.
            Assert.Equal("Dear Ben Two" + u + ", you have 42 points at 1 Main St.", printed.Trim());
        }

        // A4: the postcard's message is edited, then the postcard printed.
        [Fact]
        public void A4_EditPostcardMessage()
        {
            AccountCommunications ac = Find(ids[1]);
            ProgramFixture.Call(ac, "button_EditPostcard_Click", null, EventArgs.Empty);
            AccountToolsPostcard editor = Application.OpenForms.OfType<AccountToolsPostcard>().Single();
            F<TextBox>(editor, "textBox_Message").Text = "Half price week " + u;
            ProgramFixture.Call(editor, "button_Save_Click", null, EventArgs.Empty);
            // The saved message is kept in the first row of Documents and is shown again when the
            // editor is reopened.
            Assert.Equal("Half price week " + u, ProgramFixture.Query("SELECT AccountToolsPostcard FROM Documents").Rows[0][0]);
            ProgramFixture.Call(ac, "button_EditPostcard_Click", null, EventArgs.Empty);
            Assert.Equal("Half price week " + u, F<TextBox>(Application.OpenForms.OfType<AccountToolsPostcard>().Single(), "textBox_Message").Text);
            // Printed landscape, the card spans the sheet: the address right of the middle divider reaches past 60 % across and the divider ends on the sheet.
            Assert.All(ReportTests.Ink(ReportTests.Printed(() => ProgramFixture.Call(ac, "button_PrintPostcard_Click", null, EventArgs.Empty))), reach => Assert.InRange(reach, 0.6, 1));
        }

        [Fact]
        public void A6_EmailSelectedAccountsMergedAndHtmlEncoded()
        {
            using (MailServer smtp = new MailServer())
            {
                MailServer.Options();
                // Both customers with an email are selected, so one mail goes to each.
                AccountCommunications ac = Find(ids[0], ids[1]);
                using (Dialogs d = Dialogs.Answer())
                using (OwnDialog.On<HTMLEmail>(h =>
                {
                    // Runs when the HTML e-mail form opens: fills the subject and message with
                    // merge tags, sends, and closes the form.
                    F<TextBox>(h, "textBox_Subject").Text = "News for <ContactName>";
                    F<TextBox>(h, "textBox_Message").Text = "Hi <FirstName>,\r\nyou have <LoyaltyPoints> points.";
                    ProgramFixture.Call(h, "button_Send_Click", null, EventArgs.Empty);
                    h.Close();
                }))
                {
                    ProgramFixture.Call(ac, "btn_SendEmail_Click", null, EventArgs.Empty);
                    // One Send E-Mail message is expected per account.
                    Assert.Equal(new[] { "Send E-Mail: OK", "Send E-Mail: OK" }, d.Seen);
                }
                // OrderBy on a bool puts false first, so Amy's mail comes before Ben's.
                string[] mails = smtp.Mails().OrderBy(m => m.Contains("Ben")).ToArray();
                Assert.Equal(2, mails.Length);
                Assert.Contains("Subject: News for Amy & Bo One" + u, mails[0]);
                // The merged & is HTML-encoded and the CR LF in the message becomes <br>, while
                // <ContactName> in the subject merges as first name then last name.
                Assert.Contains("Hi Amy &amp; Bo,<br>you have 42 points.", mails[0]);
                Assert.Contains("To: two" + u + "@example.com", mails[1]);
            }
        }

        // A7: the print button sends the list to the report printer (CUPS, not run here); tested up to the list shown on screen.
        [Fact]
        public void A7_AccountListReport()
        {
            AccountCommunications ac = Find(ids[0], ids[2]);
            ProgramFixture.Call(ac, "btn_PrintAccountInfo_Click", null, EventArgs.Empty);
            ReportAccountList report = Application.OpenForms.OfType<ReportAccountList>().Single();
            Assert.Equal("Customer", report.accountType);
            // The report holds exactly the two selected accounts, compared in ID order because the
            // table's own order is not checked.
            Assert.Equal(new[] { ids[0], ids[2] }, report.myDT_AccountInfo.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["AccountID"])).OrderBy(i => i));
            ProgramFixture.Call(report, "btn_ViewExport_Click", null, EventArgs.Empty);
            Cust.AssertShown(F<ReportViewer>(report, "reportViewer1"));
        }

        [Fact]
        public void A8_ExportEmailAddressesToExcel()
        {
            // All three accounts are selected, though the third has no email.
            AccountCommunications ac = Find(ids);
            string file = Path.Combine(Path.GetTempPath(), "ct-emails-" + u + ".xls");
            // Entry fills in the Save As form when it appears during the export handler: the
            // editable combo box takes the file path, and Save is pressed.
            Dialogs d = OwnDialog.Entry<Form>(save =>
            {
                Control[] all = All(save).ToArray();
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                all.OfType<Button>().First(c => c.Text == "Save").PerformClick();
            }, () => ProgramFixture.Call(ac, "button_ExportEmail_Click", null, EventArgs.Empty), f => f.Text == "Save As");
            Assert.Equal(new[] { "Excel Export: OK" }, d.Seen);
            SmartXLS.WorkBook book = new SmartXLS.WorkBook();
            book.read(file);
            // Row 0 holds the five column headers.
            Assert.Equal(new[] { "Email", "FirstName", "LastName", "LoyaltyPoints", "Birthday" }, Enumerable.Range(0, 5).Select(c => book.getText(0, c)));
            Assert.Equal(new[] { "one" + u + "@example.com", "two" + u + "@example.com" }, new[] { book.getText(1, 0), book.getText(2, 0) }.OrderBy(s => s));
            // LastRow 2 means rows 0 to 2, the header and two addresses, so the account without an
            // email is left out of the sheet.
            Assert.Equal(2, book.LastRow);
            File.Delete(file);
        }
    }
}
