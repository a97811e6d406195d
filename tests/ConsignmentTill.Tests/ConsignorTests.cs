/*
 * Drives the till program's consignor screens by calling their private event handlers, then checks
 * the effects in the database and on the forms. Acct supplies the shared steps: it seeds rows
 * straight into the tables, opens screens through Form1's menu handlers, reads private fields and
 * matches the dialogs that came up. Each test seeds its data first and then runs its screen steps
 * inside Acct.WithForm1, which deactivates the accounts made through Acct.Account once the test
 * ends. These helpers only deactivate rows and never delete them, so seeded names and SKUs carry a
 * GUID slice to keep them distinct from earlier runs' rows. Tests that add accounts through a
 * screen run inside WithOnlyTheseActive, so other active accounts do not count toward the demo
 * limit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConsignmentTill.Tests
{
    /// <summary>Rows and screen steps shared by the consignor and supplier tests.</summary>
    internal static class Acct
    {
        /// <summary>Accounts made by these tests; they are hidden again after each test, as the demo limits count listed accounts.</summary>
        static readonly List<long> made = new List<long>();

        /// <summary>
        /// Appends the first eight hex digits of a new GUID, so Unique("S") gives "S" followed by
        /// eight characters. With an empty prefix the eight characters stand alone, which C22 uses
        /// as a check number.
        /// </summary>
        public static string Unique(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>
        /// Returns the first column of the first row. A query that returns no rows throws on
        /// Rows[0] instead of giving null, so callers use it only where a row is certain, such as a
        /// COUNT or an identity.
        /// </summary>
        public static object Scalar(string sql, params object[] args) { return ProgramFixture.Query(sql, args).Rows[0][0]; }

        /// <summary>
        /// SELECT SCOPE_IDENTITY() runs in the same batch, so it returns the identity of the row
        /// that this INSERT just wrote. SQL Server returns that value as a decimal, which is why it
        /// is converted to long.
        /// </summary>
        public static long Insert(string sql, params object[] args) { return Convert.ToInt64(Scalar(sql + "; SELECT SCOPE_IDENTITY()", args)); }

        /// <summary>
        /// Works like Insert but also records the new id in made, so WithForm1 deactivates the
        /// account when the test ends. Rows inserted with Insert alone are left as they are.
        /// </summary>
        public static long Account(string sql, params object[] args) { long id = Insert(sql, args); made.Add(id); return id; }

        /// <summary>
        /// Creates a contract with a unique name and the given share percent, days to finalize and
        /// not-sold result, and returns its id. Tests pass that id to Consignor or pick it on a
        /// screen.
        /// </summary>
        public static long Contract(int split, int days, string notSold)
        {
            return Insert("INSERT INTO Contracts(ContractName, ContractPercentSplit, ContractDTF, ContractNSR) VALUES (@p0,@p1,@p2,@p3)", Unique("Contract "), split, days, notSold);
        }

        /// <summary>
        /// Id of the default contract that Consignor creates on first use. Zero means none has been
        /// created yet. Because the field is static, the same contract row serves every later test
        /// in the run.
        /// </summary>
        static long standardContract;

        /// <summary>
        /// Seeds an account named Ann with the given last name and returns its id. The share (50),
        /// days to finalize (60) and not-sold result are fixed here whatever contract is linked, so
        /// tests that need other account terms update the row afterwards. registeredYearsAgo moves
        /// the registration date back from today; C13 passes 0 to get a newly registered account.
        /// </summary>
        public static long Consignor(string last, long? contract = null, bool active = true, bool mailCheck = false, int registeredYearsAgo = 2)
        {
            // With no contract given, the shared 50/60/Return Item contract is created once and
            // then reused.
            if (contract == null && standardContract == 0) standardContract = Contract(50, 60, "Return Item");
            contract = contract ?? standardContract;
            // Accounts get the next consignor number, as the program numbers them.
            long number = Convert.ToInt64(Scalar("SELECT ISNULL(MAX(ConsignorNumber),0) + 1 FROM ConsignorsSuppliers"));
            // Parameters are bound by position, so @p5 takes the number passed last. Account
            // records the id so the account is deactivated after the test.
            return Account("INSERT INTO ConsignorsSuppliers(IsSupplier, Active, ConsignorNumber, FirstName, LastName, ContractID, ConsignorDefaultSharePercent, DaysToFinalizeItems, ItemsNotSoldResult, RegistrationDate, MailCheck) " +
                "VALUES (0,@p0,@p5,'Ann',@p1,@p2,50,60,'Return Item',@p3,@p4)", active, last, contract, DateTime.Today.AddYears(-registeredYearsAgo), mailCheck, number);
        }

        /// <summary>
        /// Seeds one sold line for a consignor and returns its SoldItemID. By default the line was
        /// sold yesterday, added 30 days ago and finalized yesterday, so it counts as finalized. A
        /// null settleID leaves the sale unsettled; any settleID turns it into a settled sale,
        /// which the screens must leave alone. currency, buyerFee and negAsBuyerFee feed the share
        /// rules that ConsignorShareOfASale checks.
        /// </summary>
        public static long Sold(long consignor, decimal price, int qty, int percent, decimal currency = 0, int buyerFee = 0, bool negAsBuyerFee = false, DateTime? soldDate = null, long? settleID = null, DateTime? finalize = null)
        {
            return Insert("INSERT INTO SoldItems(ItemSoldDate, ItemSKU, ItemName, ItemAddedDate, ItemFinalizeDate, ItemPrice, ItemQuantitySold, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent, NegConsignorShareCurrencyAsBuyerFee, IsSupplierItem, ConsignorSupplierID, SettleID) " +
                "VALUES (@p0,@p1,'Sold item',@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,0,@p10,@p11)", soldDate ?? DateTime.Now.AddDays(-1), Unique("S"), DateTime.Today.AddDays(-30),
                finalize ?? DateTime.Today.AddDays(-1), price, qty, percent, currency, buyerFee, negAsBuyerFee, consignor, settleID);
        }

        /// <summary>
        /// Seeds a stocked item with price 10 and share 50, whose finalize date equals its added
        /// date. C3 and C11 then expect that date to move to the added date plus the account's new
        /// days to finalize.
        /// </summary>
        public static long Item(long account, DateTime added, int qty = 1)
        {
            return Insert("INSERT INTO Items(ItemSKU, ItemName, ItemAddedDate, ItemFinalizeDate, ItemPrice, ItemQuantity, ConsignorSharePercent, ItemNotSoldResult, ConsignorSupplierID) VALUES (@p0,'Item',@p1,@p1,10,@p2,50,'Return Item',@p3)",
                Unique("I"), added, qty, account);
        }

        public static long OnAccountOrder(long consignor, decimal amount, decimal bonusPercent)
        {
            return Insert("INSERT INTO Orders(OrderDate, OrderFinalTotal, OrderConsignorAccount, OrderOnAccountConsignorID, OnAccountBonusPercent) VALUES (@p0,@p1,@p1,@p2,@p3)", DateTime.Now.AddDays(-1), amount, consignor, bonusPercent);
        }

        /// <summary>
        /// Returns the single row with that id, or null when there is none, which the delete tests
        /// assert. More than one matching row throws.
        /// </summary>
        public static DataRow Row(string table, string idColumn, long id)
        {
            return ProgramFixture.Query("SELECT * FROM " + table + " WHERE " + idColumn + "=@p0", id).Rows.Cast<DataRow>().SingleOrDefault();
        }

        /// <summary>
        /// Calls a private event handler with a null sender and empty arguments, then pumps the
        /// message queue. This lets any work the handler posts, such as binding updates, finish
        /// before the caller asserts.
        /// </summary>
        public static void Click(object form, string handler) { ProgramFixture.Call(form, handler, null, EventArgs.Empty); Application.DoEvents(); }

        /// <summary>Opens a screen through a Form1 menu handler and returns it.</summary>
        public static T Open<T>(Form1 form1, string handler) where T : Form
        {
            Click(form1, handler);
            // Last takes the newest open form of that type, because an earlier instance opened in
            // the same test may still be open.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>A message box with this caption and buttons, whose text, where the toolkit lets it be read, holds the given words.</summary>
        public static bool Msg(string seen, string caption, string text, string buttons)
        {
            // A seen dialog is expected to read as caption, colon and space, then the text, then
            // the button names. When the toolkit could not read the text, the entry is only
            // caption and buttons, and it still matches. For example, "Checks: You must enter a
            // check number first. OK" matches caption Checks, that text and OK.
            return seen.StartsWith(caption + ": ") && seen.EndsWith(buttons) && (seen == caption + ": " + buttons || seen.Contains(text));
        }

        public static T Field<T>(object form, string name) { return ProgramFixture.Field<T>(form, name); }

        /// <summary>A parameter of the report a screen's viewer shows, once it rendered without an error.</summary>
        public static string ReportParameter(Form report, string name)
        {
            // The viewer and its parts are private, so they are reached by field name and by
            // reflection.
            object viewer = Field<object>(report, "reportViewer1");
            // A visible message label means the report failed to render. Its text is used as the
            // assertion message, so the failure shows the reason.
            Assert.False(Field<Label>(viewer, "message").Visible, Field<Label>(viewer, "message").Text);
            object local = viewer.GetType().GetProperty("LocalReport").GetValue(viewer);
            // Reads the parameter values the report was given. An unknown name throws
            // KeyNotFoundException.
            return Field<Dictionary<string, string>>(local, "parameterValues")[name];
        }

        public static IEnumerable<DataRow> Rows(DataGridView grid)
        {
            // Returns the bound DataRow of every grid row, placeholder rows included. A row that
            // is not bound through a DataRowView throws on the cast.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row);
        }

        public static DataGridViewRow GridRow(DataGridView grid, string idColumn, long id)
        {
            // Compares with Equals on the boxed column value, so the column must hold a long; an
            // Int32 id with the same number would not match. First throws when the id is not
            // shown, which also fails any test that expects the row.
            return grid.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row[idColumn].Equals(id));
        }

        public static void Select(DataGridView grid, string idColumn, long id)
        {
            // Making a cell current moves the grid's current row, as a user's click would, and
            // DoEvents lets the screen react before the test edits or saves.
            grid.CurrentCell = GridRow(grid, idColumn, id).Cells[0];
            Application.DoEvents();
        }

        public static void SelectOnly(DataGridView grid, string idColumn, long id)
        {
            // Changes only the selection, not the current row, for screens that act on the
            // selected rows. Clearing first leaves this row as the only one selected.
            grid.ClearSelection();
            GridRow(grid, idColumn, id).Selected = true;
        }

        /// <summary>Form1 started as Main does, the body run while dialogs are answered, then every program window closed.</summary>
        public static void WithForm1(Action<Form1, Dialogs> body, params DialogResult[] answers)
        {
            try
            {
                // The Dialogs object is disposed as soon as the body returns or throws, inside the
                // Form1 run.
                ProgramFixture.WithForm1(form1 => { using (Dialogs d = Dialogs.Answer(answers)) body(form1, d); });
            }
            finally
            {
                // Runs even when the body fails, so accounts made by a failing test do not stay
                // listed and push later tests over the demo limits.
                foreach (long id in made) ProgramFixture.Query("UPDATE ConsignorsSuppliers SET Active=0 WHERE ConsignorSupplierID=@p0", id);
                made.Clear();
            }
        }

        /// <summary>The demo limits count the listed accounts, so the other active ones are hidden meanwhile.</summary>
        public static void WithOnlyTheseActive(bool suppliers, Action body)
        {
            // Collects the currently active accounts of the requested kind (true for suppliers,
            // false for consignors) before hiding them.
            List<long> hidden = ProgramFixture.Query("SELECT ConsignorSupplierID FROM ConsignorsSuppliers WHERE IsSupplier=@p0 AND Active=1", suppliers)
                .Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToList();
            foreach (long id in hidden) ProgramFixture.Query("UPDATE ConsignorsSuppliers SET Active=0 WHERE ConsignorSupplierID=@p0", id);
            // The finally block reactivates exactly the hidden ids. Accounts the body creates stay
            // as the body left them, so tests that add accounts through a screen deactivate them
            // themselves.
            try { body(); }
            finally { foreach (long id in hidden) ProgramFixture.Query("UPDATE ConsignorsSuppliers SET Active=1 WHERE ConsignorSupplierID=@p0", id); }
        }

        /// <summary>Drives a program dialog that its caller shows modally, once it is open.</summary>
        public static Timer WhenOpen<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so its handler also runs inside the
            // message loop of the modal dialog that the caller's click opens.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                // Each 50 ms tick looks for a visible form of that type and returns until the
                // dialog appears.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer stops before act runs, so a tick during act's own message pumping
                // cannot run act a second time.
                t.Stop();
                act(f);
                // If act left the dialog open, it is closed here, which ends the modal call the
                // caller is blocked in.
                if (!f.IsDisposed && f.Visible) f.Close();
            };
            t.Start();
            // Callers wrap the returned timer in a using block around the click that opens the
            // dialog.
            return t;
        }
    }

    /// <summary>
    /// xUnit runs tests of one collection one after another, so these tests never drive the
    /// program's forms or its shared option rows at the same time as other tests in the "Program"
    /// collection.
    /// </summary>
    [Collection("Program")]
    public class ConsignorTests
    {
        /// <summary>
        /// Opens the consignor accounts screen from Form1's menu handler.
        /// </summary>
        static ConsignorAccounts OpenAccounts(Form1 form1) { return Acct.Open<ConsignorAccounts>(form1, "consignorAccountsToolStripMenuItem_Click"); }

        /// <summary>
        /// The accounts list grid, whose rows are bound to DataRowViews with a ConsignorSupplierID
        /// column.
        /// </summary>
        static DataGridView Grid(ConsignorAccounts f) { return Acct.Field<DataGridView>(f, "dataGridView_Consignors"); }

        /// <summary>
        /// Checks that the list starts with the add-new placeholder and shows the seeded account as
        /// "Last, First", and that a partial name search loads the account.
        /// </summary>
        [Fact] // C1, with the contract the program's own database setup makes
        public void C1_ListAndSearchConsignors()
        {
            string last = Acct.Unique("Searchy");
            long id = Acct.Consignor(last);
            Acct.WithForm1((form1, d) =>
            {
                ConsignorAccounts f = OpenAccounts(form1);
                // The contract list holds the "Standard" contract from the program's own setup,
                // not only contracts seeded by these tests.
                Assert.Contains(((DataTable)Acct.Field<ComboBox>(f, "comboBox_Contracts").DataSource).Rows.Cast<DataRow>(), r => r["ContractName"].Equals("Standard"));
                Assert.Equal(">ADD NEW CONSIGNOR", Acct.Rows(Grid(f)).First()["ConsignorName"]);
                Assert.Contains(Acct.Rows(Grid(f)), r => r["ConsignorName"].ToString() == last + ", Ann");
                // Searches with the first 12 characters: the seven letters of "Searchy" plus five
                // of the eight GUID digits. This makes it a search by partial name.
                Acct.Field<ToolStripTextBox>(f, "toolStripTextBox_TextSearch").Text = last.Substring(0, 12);
                // Pressing Enter in the search box runs the search.
                ProgramFixture.Call(f, "toolStripTextBox_TextSearch_KeyDown", null, new KeyEventArgs(Keys.Enter));
                ComboBox results = Acct.Field<ToolStripComboBox>(f, "toolStripComboBox_SearchResults").ComboBox;
                DataTable found = (DataTable)results.DataSource;
                // The results hold a row with id 0 ahead of the match, so exactly one account
                // matched.
                Assert.Equal(new object[] { 0L, id }, found.Rows.Cast<DataRow>().Select(r => r["ConsignorSupplierID"]));
                // Index 1 is the match. Closing the dropdown loads that account into the detail
                // boxes.
                results.SelectedIndex = 1;
                Acct.Click(f, "toolStripComboBox_SearchResults_DropDownClosed");
                Assert.Equal(last, Acct.Field<TextBox>(f, "txb_Consignor_LastName").Text);
            });
        }

        /// <summary>
        /// Adds an account through the screen with a seeded 65/90/Donate Item contract picked, and
        /// expects the account to copy those terms and the membership fees from the options row.
        /// </summary>
        [Fact] // C2
        public void C2_AddConsignorTakesTheContractTermsAndLinksANewCustomer()
        {
            long contract = Acct.Contract(65, 90, "Donate Item");
            string last = Acct.Unique("Newly");
            Acct.WithOnlyTheseActive(false, () => Acct.WithForm1((form1, d) =>
            {
                // The asserts below expect new accounts to take their monthly and yearly fees from
                // these options.
                Form1.myDT_Options.Rows[0]["MemDefaultMonthlyFee"] = 12.50m;
                Form1.myDT_Options.Rows[0]["MemDefaultYearlyFee"] = 99.00m;
                ConsignorAccounts f = OpenAccounts(form1);
                ComboBox contracts = Acct.Field<ComboBox>(f, "comboBox_Contracts");
                contracts.SelectedValue = contract;
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
                // handler is called directly to copy the contract's terms into the boxes.
                Acct.Click(f, "comboBox_Contracts_SelectionChangeCommitted");
                Acct.Field<TextBox>(f, "txb_Consignor_FirstName").Text = "Bea";
                Acct.Field<TextBox>(f, "txb_Consignor_LastName").Text = last;
                Acct.Click(f, "btn_AddUpdate_Click");
                // Single also proves that exactly one account was written under the unique last
                // name.
                DataRow r = ProgramFixture.Query("SELECT * FROM ConsignorsSuppliers WHERE LastName=@p0", last).Rows.Cast<DataRow>().Single();
                Assert.Equal(contract, r["ContractID"]);
                Assert.Equal(65, Convert.ToInt32(r["ConsignorDefaultSharePercent"]));
                Assert.Equal(90, Convert.ToInt32(r["DaysToFinalizeItems"]));
                Assert.Equal("Donate Item", r["ItemsNotSoldResult"]);
                Assert.Equal(12.50m, Convert.ToDecimal(r["MonthlyMembershipFee"]));
                Assert.Equal(99.00m, Convert.ToDecimal(r["YearlyMembershipFee"]));
                Assert.False(Convert.ToBoolean(r["IsSupplier"]));
                // Answering Yes to this prompt is what creates the customer that the next assert
                // reads.
                Assert.Single(d.Seen, m => Acct.Msg(m, "Add Customer", "Add Consignor as Customer as well?", "Yes No"));
                Assert.Equal("Bea " + last, Acct.Scalar("SELECT FirstName + ' ' + LastName FROM Customers WHERE CustomerID=@p0", r["CustomerID"]));
                Assert.Contains(Acct.Rows(Grid(f)), g => g["ConsignorName"].ToString() == last + ", Bea");
                // Closing validates every bound box, the placeholder's empty number boxes too.
                f.Close();
                // Closing disposes the accounts screen but leaves Form1 open behind it.
                Assert.True(f.IsDisposed);
                Assert.False(form1.IsDisposed);
            }, DialogResult.Yes));
            // The account was added through the screen, so made does not hold it; it is
            // deactivated by its unique last name instead.
            ProgramFixture.Query("UPDATE ConsignorsSuppliers SET Active=0 WHERE LastName=@p0", last);
        }

        [Fact] // C2: after an add the screen is ready for the next, the placeholder row current as when it opens
        public void C2_AddTwoConsignorsInARow()
        {
            string last = Acct.Unique("Twice");
            Acct.WithOnlyTheseActive(false, () => Acct.WithForm1((form1, d) =>
            {
                ConsignorAccounts f = OpenAccounts(form1);
                // Each pass fills the boxes and clicks Add/Update. Both prompts to add the account
                // as a customer are answered No.
                foreach (string first in new[] { "Ada", "Bo" })
                {
                    Acct.Field<TextBox>(f, "txb_Consignor_FirstName").Text = first;
                    Acct.Field<TextBox>(f, "txb_Consignor_LastName").Text = last;
                    Acct.Click(f, "btn_AddUpdate_Click");
                }
                // Two separate accounts exist only if the second add was not applied to the
                // account just added.
                Assert.Equal(new object[] { "Ada", "Bo" }, ProgramFixture.Query("SELECT FirstName FROM ConsignorsSuppliers WHERE LastName=@p0 ORDER BY FirstName", last).Rows.Cast<DataRow>().Select(r => r[0]));
                // The current row is back at index 0, the placeholder, and the first name box is
                // empty, as when the screen opens.
                Assert.Equal(0, Grid(f).CurrentRow.Index);
                Assert.Equal("", Acct.Field<TextBox>(f, "txb_Consignor_FirstName").Text);
            }, DialogResult.No, DialogResult.No));
            ProgramFixture.Query("UPDATE ConsignorsSuppliers SET Active=0 WHERE LastName=@p0", last);
        }

        [Fact] // C2 rule: demo mode stops at two consignors
        public void C2_DemoModeRefusesAThirdConsignor()
        {
            Acct.Contract(50, 60, "Return Item");
            string last = Acct.Unique("Third");
            Acct.WithOnlyTheseActive(false, () =>
            {
                // While every other consignor is hidden, these two are the only active ones.
                long a = Acct.Consignor(Acct.Unique("One")), b = Acct.Consignor(Acct.Unique("Two"));
                try
                {
                    Acct.WithForm1((form1, d) =>
                    {
                        ConsignorAccounts f = OpenAccounts(form1);
                        Acct.Field<TextBox>(f, "txb_Consignor_FirstName").Text = "Cy";
                        Acct.Field<TextBox>(f, "txb_Consignor_LastName").Text = last;
                        Acct.Click(f, "btn_AddUpdate_Click");
                        // The refusal shows once. The assert after the run checks that no account
                        // with the third name was written.
                        Assert.Single(d.Seen, m => Acct.Msg(m, "Add Consignor", "Only two Consignors can be added in demo mode.", "OK"));
                    }, DialogResult.No);
                }
                finally { ProgramFixture.Query("UPDATE ConsignorsSuppliers SET Active=0 WHERE ConsignorSupplierID IN (@p0,@p1)", a, b); }
            });
            // Runs after the hidden accounts are active again, and finds no row for the refused
            // name.
            Assert.Equal(0, ProgramFixture.Query("SELECT * FROM ConsignorsSuppliers WHERE LastName=@p0", last).Rows.Count);
        }

        [Fact] // C3 and the share rule: only unsettled sales take the new terms
        public void C3_EditConsignorPushesNewShareToInventoryAndUnsettledSales()
        {
            long contract = Acct.Contract(50, 60, "Return Item");
            long id = Acct.Consignor(Acct.Unique("Edit"), contract);
            // The item's finalize date equals its added date, so the new days to finalize show
            // directly in the moved date.
            long item = Acct.Item(id, new DateTime(2026, 1, 10));
            // Two sales at 50%: open has no SettleID and settled has one. Only open should take
            // the new share.
            long open = Acct.Sold(id, 10, 1, 50), settled = Acct.Sold(id, 10, 1, 50, settleID: 999999);
            Acct.WithForm1((form1, d) =>
            {
                ConsignorAccounts f = OpenAccounts(form1);
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                Acct.Field<NumericUpDown>(f, "numericUpDown_Consignor_DefaultSharePercent").Value = 70;
                Acct.Field<NumericUpDown>(f, "numericUpDown_DaysToFinalizeItems").Value = 30;
                Acct.Field<TextBox>(f, "txb_Consignor_Phone").Text = "555-0101";
                // Clicking Add/Update opens the update dialog modally. WhenOpen ticks both boxes
                // and presses Update inside that dialog, and the timer is disposed once the click
                // returns.
                using (Acct.WhenOpen<ConsignorAccountUpdateInventorySales>(u =>
                {
                    Acct.Field<CheckBox>(u, "checkBox_UpdateInventory").Checked = true;
                    Acct.Field<CheckBox>(u, "checkBox_UpdateSoldItems").Checked = true;
                    Acct.Click(u, "button_Update_Click");
                }))
                    Acct.Click(f, "btn_AddUpdate_Click");
                DataRow c = Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id);
                Assert.Equal(70, Convert.ToInt32(c["ConsignorDefaultSharePercent"]));
                Assert.Equal("555-0101", c["Phone1"]);
                DataRow i = Acct.Row("Items", "ItemID", item);
                Assert.Equal(70, Convert.ToInt32(i["ConsignorSharePercent"]));
                // The finalize date becomes the item's added date plus the new 30 days.
                Assert.Equal(new DateTime(2026, 2, 9), Convert.ToDateTime(i["ItemFinalizeDate"]));
                Assert.Equal(70, Convert.ToInt32(Acct.Row("SoldItems", "SoldItemID", open)["ConsignorSharePercent"]));
                // The settled sale keeps its 50%.
                Assert.Equal(50, Convert.ToInt32(Acct.Row("SoldItems", "SoldItemID", settled)["ConsignorSharePercent"]));
                Assert.Contains(d.Seen, m => Acct.Msg(m, "Update Inventory/Sales", "Done.", "OK"));
            }, DialogResult.OK, DialogResult.Yes);
        }

        [Fact] // rule of C3: opening and closing the contract list without a new pick keeps the account's own terms when it is opened again and saved
        public void ContractListClosedUnchangedKeepsTheOwnShare()
        {
            long id = Acct.Consignor(Acct.Unique("Own"));
            // The account's own 70 differs from the contract's 50, so reloading terms from the
            // contract would show up in the assert.
            ProgramFixture.Query("UPDATE ConsignorsSuppliers SET ConsignorDefaultSharePercent=70 WHERE ConsignorSupplierID=@p0", id);
            Acct.WithForm1((form1, d) =>
            {
                ConsignorAccounts f = OpenAccounts(form1);
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                // Closes the contract dropdown with no new pick, as a user who opens the list and
                // leaves it.
                Acct.Click(f, "comboBox_Contracts_DropDownClosed");
                // Moving to the placeholder row and back loads the account into the boxes again
                // before it is saved.
                Grid(f).CurrentCell = Grid(f).Rows[0].Cells[0];
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                Acct.Click(f, "btn_AddUpdate_Click");
                Assert.Equal(70, Convert.ToInt32(Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id)["ConsignorDefaultSharePercent"]));
            });
        }

        /// <summary>
        /// Deactivation removes the account from the active list. It is then reactivated from the
        /// deactivated view and shows again in the active view.
        /// </summary>
        [Fact] // C4
        public void C4_DeactivateAndReactivateConsignor()
        {
            Acct.Contract(50, 60, "Return Item");
            long id = Acct.Consignor(Acct.Unique("Sleepy"));
            Acct.WithForm1((form1, d) =>
            {
                ConsignorAccounts f = OpenAccounts(form1);
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                // Works on the row made current by Select just above.
                Acct.Click(f, "deactivateSelectedConsignorToolStripMenuItem_Click");
                Assert.False(Convert.ToBoolean(Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id)["Active"]));
                Assert.DoesNotContain(Acct.Rows(Grid(f)), r => r["ConsignorSupplierID"].Equals(id));
                // Switches the grid to deactivated accounts, where the account must now be found
                // for Select to succeed.
                Acct.Click(f, "viewDeactivatedConsignorsToolStripMenuItem_Click");
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                Acct.Click(f, "reactivateSelectedConsignorToolStripMenuItem_Click");
                Assert.True(Convert.ToBoolean(Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id)["Active"]));
                Acct.Click(f, "viewActiveConsignorsToolStripMenuItem_Click");
                Assert.Contains(Acct.Rows(Grid(f)), r => r["ConsignorSupplierID"].Equals(id));
            });
        }

        [Fact] // C5, on the row before the last, which Mono's grid leaves for a row whose list item is gone
        public void C5_DeleteConsignorWithTheirItems()
        {
            Acct.Contract(50, 60, "Return Item");
            Acct.WithOnlyTheseActive(false, () =>
            {
                // After the delete, the test expects the grid's current row to move to kept.
                long id = Acct.Consignor(Acct.Unique("Gone")), kept = Acct.Consignor(Acct.Unique("Kept"));
                long item = Acct.Item(id, DateTime.Today);
                // A wish list row that refers to the account. The delete should keep the row and
                // clear its link.
                long wish = Acct.Insert("INSERT INTO WishLists(Wish, ConsignorSupplierID) VALUES ('lamp', @p0)", id);
                Acct.WithForm1((form1, d) =>
                {
                    ConsignorAccounts f = OpenAccounts(form1);
                    Acct.Select(Grid(f), "ConsignorSupplierID", id);
                    Acct.Click(f, "deleteSelectedConsignorToolStripMenuItem_Click");
                    Assert.Null(Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id));
                    Assert.Null(Acct.Row("Items", "ItemID", item));
                    // The wish list row survives with ConsignorSupplierID set to NULL.
                    Assert.Equal(DBNull.Value, Acct.Row("WishLists", "WishListID", wish)["ConsignorSupplierID"]);
                    // Exactly two dialogs were recorded during the delete.
                    Assert.Equal(2, d.Seen.Count);
                    // Checks the underlying table, not only the visible rows, for the deleted id.
                    Assert.DoesNotContain(((DataTable)Grid(f).DataSource).Rows.Cast<DataRow>(), r => r["ConsignorSupplierID"].Equals(id));
                    // The current row's bound item is kept, so the grid did not stay on the
                    // deleted row.
                    Assert.Equal(kept, ((DataRowView)Grid(f).CurrentRow.DataBoundItem)["ConsignorSupplierID"]);
                }, DialogResult.OK, DialogResult.Yes);
            });
        }

        /// <summary>
        /// Each case inserts a row that refers to the account and expects the delete to be refused
        /// with the given words. Only a recorded sale offers Yes, which deactivates the account.
        /// </summary>
        [Theory] // C5 rule: sales, layaway items and returned/donated items keep the account
        [InlineData("INSERT INTO SoldItems(ConsignorSupplierID) VALUES (@p0)", "as they have recorded sales", false)]
        [InlineData("INSERT INTO LayawayItems(ConsignorSupplierID) VALUES (@p0)", "items are on Layaway", true)]
        [InlineData("INSERT INTO UnsoldItems(ConsignorSupplierID) VALUES (@p0)", "Returned/Donated table", true)]
        public void C5_DeleteIsRefusedWhileRecordsReferTheConsignor(string record, string refusal, bool staysActive)
        {
            Acct.Contract(50, 60, "Return Item");
            long id = Acct.Consignor(Acct.Unique("Kept"));
            // Inserts a bare referring row that holds only the consignor id.
            ProgramFixture.Query(record, id);
            Acct.WithForm1((form1, d) =>
            {
                ConsignorAccounts f = OpenAccounts(form1);
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                Acct.Click(f, "deleteSelectedConsignorToolStripMenuItem_Click");
                // With sales the answer Yes deactivates instead; otherwise Yes would confirm the delete.
                Assert.Equal(staysActive, Convert.ToBoolean(Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id)["Active"]));
                // The refusal is the last dialog recorded. A sales refusal offers Yes/No and the
                // others offer only OK. The dialog's own text is passed as the failure message.
                Assert.True(Acct.Msg(d.Seen.Last(), "Delete Consignor", refusal, staysActive ? "OK" : "Yes No"), d.Seen.Last());
            }, DialogResult.OK, DialogResult.Yes);
        }

        /// <summary>
        /// Adding the selected account as a customer creates one customer row with the account's
        /// name and no loyalty points.
        /// </summary>
        [Fact] // C6
        public void C6_AddConsignorAsCustomer()
        {
            Acct.Contract(50, 60, "Return Item");
            string last = Acct.Unique("Both");
            long id = Acct.Consignor(last);
            Acct.WithForm1((form1, d) =>
            {
                ConsignorAccounts f = OpenAccounts(form1);
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                Acct.Click(f, "addAsCustomerToolStripMenuItem_Click");
                // Single proves exactly one customer was made under the unique last name.
                DataRow c = ProgramFixture.Query("SELECT * FROM Customers WHERE LastName=@p0", last).Rows.Cast<DataRow>().Single();
                Assert.Equal("Ann", c["FirstName"]);
                Assert.Equal(0, Convert.ToInt32(c["LoyaltyPoints"]));
            });
        }

        [Fact] // C7: the contract filled in for the selected consignor (the print dialog is cancelled: no printer here)
        public void C7_ContractIsFilledInForTheSelectedConsignor()
        {
            long contract = Acct.Contract(55, 60, "Return Item");
            // Stores an RTF contract body with <name> and <commission%> markers, which the screen
            // fills in from the selected account.
            ProgramFixture.Query("UPDATE Contracts SET ContractDoc=@p0 WHERE ContractID=@p1", @"{\rtf1\ansi I, <name>, receive <commission%> percent.\par}", contract);
            string last = Acct.Unique("Signer");
            long id = Acct.Consignor(last, contract);
            // Both the contract and the account hold 55, so the filled percent reads 55 either
            // way.
            ProgramFixture.Query("UPDATE ConsignorsSuppliers SET ConsignorDefaultSharePercent=55 WHERE ConsignorSupplierID=@p0", id);
            Acct.WithForm1((form1, d) =>
            {
                ConsignorAccounts f = OpenAccounts(form1);
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                Acct.Click(f, "printContractForSelectedConsignorToolStripMenuItem_Click");
                // The RichTextBox's Text drops the RTF markup, so the filled sentence is compared
                // as plain text: "I, Ann " + the last name + ", receive 55 percent.".
                Assert.Equal("I, Ann " + last + ", receive 55 percent.", Acct.Field<RichTextBox>(f, "myRTB_PrintDocument").Text.Trim());
            }, DialogResult.Cancel);
        }

        /// <summary>
        /// Opens the account info report for the selected account, renders it with no dialog, and
        /// reads its parameters.
        /// </summary>
        [Fact] // C8
        public void C8_ViewConsignorAccountInfo()
        {
            string last = Acct.Unique("Info");
            long id = Acct.Consignor(last);
            Acct.WithForm1((form1, d) =>
            {
                ConsignorAccounts f = OpenAccounts(form1);
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                Acct.Click(f, "printAccountInfoToolStripMenuItem_Click");
                // Single also fails if a report from an earlier step is still open.
                ReportConsignorSupplierCustomer report = Application.OpenForms.OfType<ReportConsignorSupplierCustomer>().Single();
                Acct.Click(report, "btn_ViewExport_Click");
                Assert.Empty(d.Seen);
                Assert.Equal(last, Acct.ReportParameter(report, "LastName"));
                // 50 is the share that Consignor always stores.
                Assert.Equal("50", Acct.ReportParameter(report, "ConsignorDefaultSharePercent"));
            });
        }

        /// <summary>
        /// The web password stays masked and the admin notes stay behind other controls until their
        /// links are clicked; both are then edited and saved.
        /// </summary>
        [Fact] // C10
        public void C10_AdminNotesAndWebPasswordBehindThePasswordPrompt()
        {
            Acct.Contract(50, 60, "Return Item");
            long id = Acct.Consignor(Acct.Unique("Notes"));
            Acct.WithForm1((form1, d) =>
            {
                ConsignorAccounts f = OpenAccounts(form1);
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                TextBox web = Acct.Field<TextBox>(f, "txb_Consignor_WebPassword");
                // '*' masks the web password. After the link is clicked, '\0' means no masking.
                Assert.Equal('*', web.PasswordChar);
                ProgramFixture.Call(f, "linkLabel_Consignor_WebPassword_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null));
                Assert.Equal('\0', web.PasswordChar);
                RichTextBox admin = Acct.Field<RichTextBox>(f, "richTextBox_AdminNotes");
                ProgramFixture.Call(f, "linkLabel_Consignor_AdminNotes_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null));
                // Child index 0 is the front of the parent's z-order, so the notes box was brought
                // on top of its siblings.
                Assert.Equal(0, admin.Parent.Controls.GetChildIndex(admin));
                admin.Text = "pays late";
                web.Text = "pw1234";
                Acct.Click(f, "btn_AddUpdate_Click");
                DataRow c = Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id);
                Assert.Equal("pays late", c["AdminNotes"]);
                Assert.Equal("pw1234", c["WebPassword"]);
            });
        }

        [Fact] // C11 and the contract-change rule
        public void C11_ChangeContractOnSelectedConsignors()
        {
            long oldContract = Acct.Contract(50, 60, "Return Item"), newContract = Acct.Contract(40, 20, "Donate Item");
            // Both accounts start on the old contract. Only id is checked in the list below, so
            // other must not change.
            long id = Acct.Consignor(Acct.Unique("Moved"), oldContract), other = Acct.Consignor(Acct.Unique("Stays"), oldContract);
            long item = Acct.Item(id, new DateTime(2026, 3, 1));
            long open = Acct.Sold(id, 10, 1, 50), settled = Acct.Sold(id, 10, 1, 50, settleID: 999998);
            Acct.WithForm1((form1, d) =>
            {
                ConsignorAccountsChangeContract f = Acct.Open<ConsignorAccountsChangeContract>(form1, "changeContractOnMultipleAccountsToolStripMenuItem_Click");
                Acct.Field<ComboBox>(f, "comboBox_Contracts").SelectedValue = newContract;
                CheckedListBox list = Acct.Field<CheckedListBox>(f, "checkedListBox_Consignors");
                // Checks only the entry whose ConsignorID is id and unchecks every other entry.
                for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, ((DataRowView)list.Items[i])["ConsignorID"].Equals(id));
                Acct.Field<CheckBox>(f, "checkBox_UpdateInventory").Checked = true;
                Acct.Field<CheckBox>(f, "checkBox_UpdateSoldItems").Checked = true;
                Acct.Click(f, "button_Update_Click");
                DataRow c = Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id);
                Assert.Equal(newContract, c["ContractID"]);
                Assert.Equal(40, Convert.ToInt32(c["ConsignorDefaultSharePercent"]));
                Assert.Equal(20, Convert.ToInt32(c["DaysToFinalizeItems"]));
                Assert.Equal("Donate Item", c["ItemsNotSoldResult"]);
                // The unchecked account still has the old contract.
                Assert.Equal(oldContract, Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", other)["ContractID"]);
                DataRow i2 = Acct.Row("Items", "ItemID", item);
                Assert.Equal(40, Convert.ToInt32(i2["ConsignorSharePercent"]));
                // The item's finalize date becomes its added date plus the new contract's 20 days.
                Assert.Equal(new DateTime(2026, 3, 21), Convert.ToDateTime(i2["ItemFinalizeDate"]));
                Assert.Equal("Donate Item", i2["ItemNotSoldResult"]);
                Assert.Equal(40, Convert.ToInt32(Acct.Row("SoldItems", "SoldItemID", open)["ConsignorSharePercent"]));
                // As in C3, the settled sale keeps its 50% and only the open sale takes the new
                // 40%.
                Assert.Equal(50, Convert.ToInt32(Acct.Row("SoldItems", "SoldItemID", settled)["ConsignorSharePercent"]));
            }, DialogResult.Yes);
        }

        /// <summary>
        /// Sets a monthly and then a yearly fee for the checked account only, each with its own
        /// button.
        /// </summary>
        [Fact] // C12
        public void C12_ChangeMembershipFeesOnSelectedConsignors()
        {
            long id = Acct.Consignor(Acct.Unique("Member")), other = Acct.Consignor(Acct.Unique("NotMember"));
            Acct.WithForm1((form1, d) =>
            {
                ConsignorAccountsChangeMembershipFee f = Acct.Open<ConsignorAccountsChangeMembershipFee>(form1, "changeMembershipFeesOnMultipleAccountsToolStripMenuItem_Click");
                CheckedListBox list = Acct.Field<CheckedListBox>(f, "checkedListBox_Consignors");
                // Checks only the entry for id.
                for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, ((DataRowView)list.Items[i])["ConsignorID"].Equals(id));
                // 1234.5 comes back from the database as 1234.50, which compares equal as a
                // decimal.
                Acct.Field<NumericUpDown>(f, "numericUpDown_MonthlyFee").Value = 1234.5m;
                Acct.Click(f, "button_UpdateMonthlyFee_Click");
                Acct.Field<NumericUpDown>(f, "numericUpDown_YearlyFee").Value = 120m;
                Acct.Click(f, "button_UpdateYearlyFee_Click");
                DataRow c = Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id);
                Assert.Equal(1234.50m, Convert.ToDecimal(c["MonthlyMembershipFee"]));
                Assert.Equal(120m, Convert.ToDecimal(c["YearlyMembershipFee"]));
                // The unchecked account still has a monthly fee of 0.
                Assert.Equal(0m, Convert.ToDecimal(Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", other)["MonthlyMembershipFee"]));
            }, DialogResult.Yes);
        }

        [Fact] // C13 and its rules: stock, unsettled sales, recent sales or a recent registration keep an account active
        public void C13_FindInactiveConsignorsAndDeactivateThem()
        {
            long idle = Acct.Consignor(Acct.Unique("Idle"));
            // Idle's only sale is a year old and settled, and the account was registered two years
            // ago, so none of the four rules keeps it active.
            Acct.Sold(idle, 5, 1, 50, soldDate: DateTime.Today.AddYears(-1), settleID: 999997);
            long stock = Acct.Consignor(Acct.Unique("Stock")), unsettled = Acct.Consignor(Acct.Unique("Owed"));
            // fresh is registered today, so only the registration rule keeps it out of the list.
            long recent = Acct.Consignor(Acct.Unique("Recent")), fresh = Acct.Consignor(Acct.Unique("Fresh"), registeredYearsAgo: 0);
            Acct.Item(stock, DateTime.Today);
            Acct.Sold(unsettled, 5, 1, 50, soldDate: DateTime.Today.AddYears(-1));
            Acct.Sold(recent, 5, 1, 50, soldDate: DateTime.Today.AddDays(-3), settleID: 999996);
            Acct.WithForm1((form1, d) =>
            {
                ConsignorAccountsFindInactive f = Acct.Open<ConsignorAccountsFindInactive>(form1, "findInactiveConsignorAccountsToolStripMenuItem_Click");
                // Turns on all four criteria, so each busy account is kept out by the one
                // criterion that applies to it.
                foreach (string box in new[] { "checkBox_NoInventory", "checkBox_NoUnsettledSales", "checkBox_NoSalesWithinDates", "checkBox_RegisteredBeforeDateRange" })
                    Acct.Field<CheckBox>(f, box).Checked = true;
                Acct.Click(f, "button_Retrieve_Click");
                CheckedListBox list = Acct.Field<CheckedListBox>(f, "checkedListBox_Consignors");
                List<object> found = list.Items.Cast<DataRowView>().Select(r => r["ConsignorID"]).ToList();
                Assert.Contains((object)idle, found);
                foreach (long busy in new[] { stock, unsettled, recent, fresh }) Assert.DoesNotContain((object)busy, found);
                // found lists the entries in their list order, so index i matches found[i]. Only
                // idle is checked.
                for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, found[i].Equals(idle));
                Acct.Click(f, "button_Deactivate_Click");
                Assert.False(Convert.ToBoolean(Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", idle)["Active"]));
            });
        }

        [Fact] // C14 and its rule: only consignors without a password get one
        public void C14_CreateWebPasswordsForConsignorsWithout()
        {
            long a = Acct.Consignor(Acct.Unique("NoPass")), b = Acct.Consignor(Acct.Unique("NoPass"));
            long kept = Acct.Consignor(Acct.Unique("HasPass"));
            ProgramFixture.Query("UPDATE ConsignorsSuppliers SET WebPassword='mine' WHERE ConsignorSupplierID=@p0", kept);
            // A supplier account with no password, tracked by Account so it is deactivated
            // afterwards.
            long supplier = Acct.Account("INSERT INTO ConsignorsSuppliers(IsSupplier, Company) VALUES (1, @p0)", Acct.Unique("Co"));
            Acct.WithForm1((form1, d) =>
            {
                ChangingForm f = Acct.Open<ChangingForm>(form1, "webPasswordToolStripMenuItem_Click");
                Assert.Equal("Create Web Passwords", f.Text);
                Acct.Click(f, "btn_OK_Click");
                string pa = Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", a)["WebPassword"].ToString();
                string pb = Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", b)["WebPassword"].ToString();
                // Six characters, each a lowercase letter or a digit from 1 to 9.
                Assert.Matches("^[a-z1-9]{6}$", pa);
                Assert.Matches("^[a-z1-9]{6}$", pb);
                Assert.NotEqual(pa, pb);
                Assert.Equal("mine", Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", kept)["WebPassword"]);
                // The supplier still has a NULL password, so only consignors receive one.
                Assert.Equal(DBNull.Value, Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", supplier)["WebPassword"]);
            });
        }

        /// <summary>Sales 20.00 at 60% (12.00) and 2 x 10.00 at a 3.00 currency share (6.00); 5.00 bought on account with a 10% bonus (0.50).</summary>
        static long OwedConsignor(bool mailCheck = true)
        {
            // mailCheck is true by default, so the mail check fee applies whenever fees are on.
            long id = Acct.Consignor(Acct.Unique("Owed"), mailCheck: mailCheck);
            Acct.Sold(id, 20, 1, 60);
            Acct.Sold(id, 10, 2, 0, currency: 3);
            Acct.OnAccountOrder(id, 5, 10);
            return id;
        }

        /// <summary>
        /// Writes the flat settlement fee and the mail check fee into the shared options row, whose
        /// values the settlement asserts depend on.
        /// </summary>
        static void Fees(decimal fee, decimal mailFee)
        {
            Form1.myDT_Options.Rows[0]["SettlementFeeCurrency"] = fee;
            Form1.myDT_Options.Rows[0]["SettleMailCheckFee"] = mailFee;
        }

        /// <summary>
        /// Opens the unsettled review, picks an owing-amount choice by index and whether fees
        /// apply, then lists the accounts. The tests pass index 2 for accounts owed money and 0 for
        /// the account in C18 that owes the store.
        /// </summary>
        static ReviewUnsettledConsignorAccounts ListUnsettled(Form1 form1, int owing, bool fees)
        {
            ReviewUnsettledConsignorAccounts f = Acct.Open<ReviewUnsettledConsignorAccounts>(form1, "reviewUnsettledConsignorAccountsToolStripMenuItem_Click");
            Acct.Field<ComboBox>(f, "comboBox_OwingAmount").SelectedIndex = owing;
            Acct.Field<CheckBox>(f, "checkBox_ApplySettlementFees").Checked = fees;
            Acct.Click(f, "button_ListConsignors_Click");
            return f;
        }

        /// <summary>
        /// Returns the one listed row of that account. Single fails when the account is missing or
        /// listed twice.
        /// </summary>
        static DataRow Listed(Form f, long id) { return Acct.Rows(Acct.Field<DataGridView>(f, "dataGridView1")).Single(r => r["ConsignorSupplierID"].Equals(id)); }

        [Fact] // C15
        public void C15_ReviewUnsettledAccountsShowsWhatIsOwed()
        {
            long id = OwedConsignor();
            Acct.WithForm1((form1, d) =>
            {
                Fees(1.00m, 0.75m);
                ReviewUnsettledConsignorAccounts f = ListUnsettled(form1, 2, true);
                DataRow r = Listed(f, id);
                // 18.00 is 20.00 at 60% (12.00) plus 2 x 3.00 (6.00).
                Assert.Equal(18.00m, Convert.ToDecimal(r["ConsignorSalesProfit"]));
                Assert.Equal(5.00m, Convert.ToDecimal(r["OnConsignorAccountTotal"]));
                Assert.Equal(0.50m, Convert.ToDecimal(r["OnConsignorAccountBonusTotal"]));
                // 1.00 flat fee plus 0.75 for a mailed check.
                Assert.Equal(1.75m, Convert.ToDecimal(r["SettleFee"]));
                // 18.00 - 5.00 on account + 0.50 bonus - 1.75 fee = 11.75.
                Assert.Equal(11.75m, Convert.ToDecimal(r["PayoutAmount"]));
                Acct.SelectOnly(Acct.Field<DataGridView>(f, "dataGridView1"), "ConsignorSupplierID", id);
                // With only this row selected, the total shows the same 11.75, formatted in the
                // current culture like the screen.
                Assert.Equal(11.75m.ToString("#,0.00"), Acct.Field<TextBox>(f, "textBox_TotalPayoutAmount").Text);
            });
        }

        /// <summary>
        /// Worked cases: 20.00 less a 10% buyer fee is 18.00, and 60% of that is 10.80. 25.00 less
        /// 15% is 21.25, and 50% is 10.625, shown rounded as 10.63. 9.99 at 33% is 3.2967, rounded
        /// to 3.30 per unit and then times 3, giving 9.90.
        /// </summary>
        [Theory] // the consignor's share of one sold line, as every settlement screen sums it
        [InlineData(20.00, 1, 60, 0.00, 10, false, 10.80)]   // percent of the price less the buyer fee
        [InlineData(25.00, 1, 50, 0.00, 15, false, 10.63)]
        [InlineData(10.00, 2, 0, 3.00, 0, false, 6.00)]      // a currency share per unit
        [InlineData(25.00, 1, 50, -2.00, 0, true, 11.50)]    // a currency buyer fee comes off the price
        [InlineData(9.99, 3, 33, 0.00, 0, false, 9.90)]      // rounded per unit, then times the quantity
        [InlineData(20.00, -1, 60, 0.00, 0, false, -12.00)]  // a returned item takes its share back
        public void ConsignorShareOfASale(double price, int qty, int percent, double currency, int buyerFee, bool negAsBuyerFee, double share)
        {
            long id = Acct.Consignor(Acct.Unique("Share"));
            Acct.Sold(id, (decimal)price, qty, percent, (decimal)currency, buyerFee, negAsBuyerFee);
            // A second sale of 100.00 at 50% adds 50.00 to each total, so the listed sum is the
            // share plus 50. For the returned item that is -12.00 + 50.00 = 38.00.
            Acct.Sold(id, 100, 1, 50);
            Acct.WithForm1((form1, d) =>
            {
                ReviewUnsettledConsignorAccounts f = ListUnsettled(form1, 2, false);
                // The tested share is cast from double to decimal, so 10.63 compares as the exact
                // decimal.
                Assert.Equal((decimal)share + 50m, Convert.ToDecimal(Listed(f, id)["ConsignorSalesProfit"]));
            });
        }

        /// <summary>
        /// 13.50 is the payout before fees, so a mailed check with fees on pays 13.50 - 1.75 =
        /// 11.75.
        /// </summary>
        [Theory] // settlement fee rule: the flat fee when fees apply, plus the mail fee for mailed checks
        [InlineData(true, true, 1.75)]
        [InlineData(false, true, 1.00)]
        [InlineData(true, false, 0.00)]
        public void SettlementFeeApplies(bool mailCheck, bool applyFees, double fee)
        {
            long id = OwedConsignor(mailCheck);
            Acct.WithForm1((form1, d) =>
            {
                Fees(1.00m, 0.75m);
                // Lists with or without fees as the case says, then reads the account's row.
                DataRow r = Listed(ListUnsettled(form1, 2, applyFees), id);
                Assert.Equal((decimal)fee, Convert.ToDecimal(r["SettleFee"]));
                Assert.Equal(13.50m - (decimal)fee, Convert.ToDecimal(r["PayoutAmount"]));
            });
        }

        [Fact] // C16
        public void C16_PayoutListOfSelectedAccounts()
        {
            long id = OwedConsignor();
            Acct.WithForm1((form1, d) =>
            {
                ReviewUnsettledConsignorAccounts f = ListUnsettled(form1, 2, false);
                Acct.SelectOnly(Acct.Field<DataGridView>(f, "dataGridView1"), "ConsignorSupplierID", id);
                Acct.Click(f, "btn_PrintSelectedPayouts_Click");
                ReportUnsettledConsignorAccounts report = Application.OpenForms.OfType<ReportUnsettledConsignorAccounts>().Single();
                // No fees apply here, so the one selected account pays 13.50.
                Assert.Equal(13.50m, Convert.ToDecimal(report.myDTable.Rows.Cast<DataRow>().Single()["PayoutAmount"]));
                Acct.Click(report, "btn_ViewExport_Click");
                // Rendering the payout report shows no dialog.
                Assert.Empty(d.Seen);
            });
        }

        [Fact] // C17
        public void C17_ViewFullBreakdownOfUnsettledSales()
        {
            long id = OwedConsignor();
            Acct.WithForm1((form1, d) =>
            {
                ReviewUnsettledConsignorAccounts f = ListUnsettled(form1, 2, false);
                Acct.SelectOnly(Acct.Field<DataGridView>(f, "dataGridView1"), "ConsignorSupplierID", id);
                Acct.Click(f, "button_ViewFullBreakdown_Click");
                ReportReviewUnsettled report = Application.OpenForms.OfType<ReportReviewUnsettled>().Single();
                // The two sold lines sorted from high to low: 12.00 and 6.00.
                Assert.Equal(new[] { 12.00m, 6.00m }, report.myDT_UnsettledItems.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["ConsignorSalesProfit"])).OrderByDescending(x => x));
                Assert.Equal(5.00m, report.onAccountTotal);
                // The on-account order appears as one row.
                Assert.Single(report.myDT_OnAccountOrders.Rows);
                Acct.Click(report, "btn_ViewExport_Click");
                Assert.Empty(d.Seen);
            });
        }

        [Fact] // C17 rule: the breakdown covers the same sales as the listed total when only finalized items count
        public void C17_BreakdownOfFinalizedItemsOnlyMatchesTheList()
        {
            long id = Acct.Consignor(Acct.Unique("Final"));
            Acct.Sold(id, 20, 1, 50, finalize: DateTime.Today.AddDays(-1));
            // This line is finalized 30 days ahead, so only the first line counts: 20.00 at 50% =
            // 10.00.
            Acct.Sold(id, 40, 1, 50, finalize: DateTime.Today.AddDays(30));
            Acct.WithForm1((form1, d) =>
            {
                ReviewUnsettledConsignorAccounts f = Acct.Open<ReviewUnsettledConsignorAccounts>(form1, "reviewUnsettledConsignorAccountsToolStripMenuItem_Click");
                Acct.Field<ComboBox>(f, "comboBox_OwingAmount").SelectedIndex = 2;
                Acct.Field<CheckBox>(f, "checkBox_FinalizedItemsOnly").Checked = true;
                Acct.Click(f, "button_ListConsignors_Click");
                Assert.Equal(10.00m, Convert.ToDecimal(Listed(f, id)["ConsignorSalesProfit"]));
                Acct.SelectOnly(Acct.Field<DataGridView>(f, "dataGridView1"), "ConsignorSupplierID", id);
                Acct.Click(f, "button_ViewFullBreakdown_Click");
                Assert.Empty(d.Seen);
                // The breakdown holds only the finalized line, matching the 10.00 in the list.
                Assert.Single(Application.OpenForms.OfType<ReportReviewUnsettled>().Single().myDT_UnsettledItems.Rows);
            });
        }

        [Fact] // C18
        public void C18_BalanceAnAccountThatOwesTheStore()
        {
            long id = Acct.Consignor(Acct.Unique("Owes"));
            // A 5.00 share against 30.00 on account with no bonus: 5.00 - 30.00 = -25.00.
            Acct.Sold(id, 10, 1, 50);
            Acct.OnAccountOrder(id, 30, 0);
            Acct.WithForm1((form1, d) =>
            {
                ReviewUnsettledConsignorAccounts f = ListUnsettled(form1, 0, false);
                Assert.Equal(-25.00m, Convert.ToDecimal(Listed(f, id)["PayoutAmount"]));
                Acct.SelectOnly(Acct.Field<DataGridView>(f, "dataGridView1"), "ConsignorSupplierID", id);
                // Clears the shared till table so the balancing line is the only row in it.
                Form1.myDataTableTill.Clear();
                Acct.Click(f, "button_BalanceAccounts_Click");
                DataRow line = Form1.myDataTableTill.Rows.Cast<DataRow>().Single();
                Assert.Equal("Balance Consignor.", line["ItemSKU"]);
                Assert.Equal(25.00m, Convert.ToDecimal(line["ItemPrice"]));
                // The line is priced at the 25.00 owed with a 100% share, so the account's full
                // debt goes onto the sale.
                Assert.Equal(100, Convert.ToInt32(line["ConsignorSharePercent"]));
                Assert.Equal(id, line["ConsignorSupplierID"]);
                // Empties the till again so the line does not reach later tests.
                Form1.myDataTableTill.Clear();
            });
        }

        [Fact] // C19 and its rules: sales after the sold-up-to date stay unsettled; the check is written for the amount to the cent
        public void C19_BatchSettlementSettlesTheSelectedConsignor()
        {
            long id = OwedConsignor();
            // Sold five minutes ago, after the sold-up-to date of yesterday set below, so it must
            // stay unsettled.
            long today = Acct.Sold(id, 50, 1, 50, soldDate: DateTime.Now.AddMinutes(-5));
            // The single on-account order that OwedConsignor seeded.
            long order = Convert.ToInt64(Acct.Scalar("SELECT OrderID FROM Orders WHERE OrderOnAccountConsignorID=@p0", id));
            Acct.WithForm1((form1, d) =>
            {
                Fees(1.00m, 0.75m);
                // Turns on check printing so settling prints a check page.
                Form1.myDT_Options.Rows[0]["PrintCheck"] = true;
                BatchSettlement f = Acct.Open<BatchSettlement>(form1, "batchSettlementToolStripMenuItem_Click");
                Acct.Field<DateTimePicker>(f, "dateTimePicker").Value = DateTime.Today.AddDays(-1);
                Acct.Field<ComboBox>(f, "comboBox_OwingAmount").SelectedIndex = 1;
                Acct.Field<CheckBox>(f, "checkBox_ApplySettlementFees").Checked = true;
                Acct.Click(f, "button_ListConsignors_Click");
                Assert.Equal(11.75m, Convert.ToDecimal(Listed(f, id)["SettlePayoutAmount"]));
                // Copies the listed row before settling, so the check can be printed again from
                // the same data below.
                DataTable exact = Listed(f, id).Table.Clone();
                exact.ImportRow(Listed(f, id));
                Acct.SelectOnly(Acct.Field<DataGridView>(f, "dataGridView1"), "ConsignorSupplierID", id);
                Acct.Field<TextBox>(f, "textBox_SettleNote").Text = "March";
                Acct.Click(f, "button_SettleSelectedConsignors_Click");
                DataRow s = ProgramFixture.Query("SELECT * FROM ConsignorSettlements WHERE SettleConsignorID=@p0", id).Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { 18.00m, 1.75m, 5.00m, 0.50m, 11.75m }, new[] { "SettleConsignorSalesProfit", "SettleFee", "SettleOnAccountTotal", "SettleOnAccountBonusTotal", "SettlePayoutAmount" }.Select(c => Convert.ToDecimal(s[c])));
                Assert.Equal("March", s["SettleNote"]);
                // Only the two OwedConsignor sales carry the new SettleID, not today's sale.
                Assert.Equal(2, Convert.ToInt32(Acct.Scalar("SELECT COUNT(*) FROM SoldItems WHERE SettleID=@p0", s["SettleID"])));
                Assert.Equal(DBNull.Value, Acct.Row("SoldItems", "SoldItemID", today)["SettleID"]);
                Assert.Equal(s["SettleID"], Acct.Row("Orders", "OrderID", order)["OrderOnAccountSettleID"]);
                // The printed check is the one the program prints for this settlement written as exactly 11.75.
                byte[] check = CheckPage(f);
                // Gives the copy the settlement's id, note and an amount of exactly 11.75.
                exact.Rows[0]["SettleID"] = s["SettleID"];
                exact.Rows[0]["SettleNote"] = "March";
                exact.Rows[0]["SettlePayoutAmount"] = 11.75m;
                // Prints the check directly from the copied row.
                ProgramFixture.Call(f, "PrintOneLaserCheck", new List<DataRow> { exact.Rows[0] });
                // The page printed during settling has the same bytes as the one printed for
                // exactly 11.75.
                Assert.Equal(CheckPage(f), check);
            });
        }

        /// <summary>
        /// Returns the bytes of the single page held in the screen's m_streams. Single fails if no
        /// page or more than one was printed.
        /// </summary>
        static byte[] CheckPage(BatchSettlement f) { return ((System.IO.MemoryStream)Acct.Field<IList<System.IO.Stream>>(f, "m_streams").Single()).ToArray(); }

        [Fact] // C19 rule: a sale recorded after the list was retrieved cancels that consignor's settlement
        public void C19_SettlementIsCancelledWhenSalesChangedSinceListing()
        {
            long id = OwedConsignor();
            Acct.WithForm1((form1, d) =>
            {
                BatchSettlement f = Acct.Open<BatchSettlement>(form1, "batchSettlementToolStripMenuItem_Click");
                Acct.Field<ComboBox>(f, "comboBox_OwingAmount").SelectedIndex = 1;
                Acct.Click(f, "button_ListConsignors_Click");
                Acct.SelectOnly(Acct.Field<DataGridView>(f, "dataGridView1"), "ConsignorSupplierID", id);
                // Added after the list was retrieved but before the settlement runs.
                Acct.Sold(id, 30, 1, 50);
                Acct.Click(f, "button_SettleSelectedConsignors_Click");
                Assert.Single(d.Seen, m => Acct.Msg(m, "A Settlement Failed!", "have been altered", "OK"));
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM ConsignorSettlements WHERE SettleConsignorID=@p0", id).Rows.Count);
                // The two seeded sales plus the new one are all still unsettled.
                Assert.Equal(3, Convert.ToInt32(Acct.Scalar("SELECT COUNT(*) FROM SoldItems WHERE ConsignorSupplierID=@p0 AND SettleID IS NULL", id)));
                // The on-account order was not claimed either.
                Assert.Equal(DBNull.Value, Acct.Scalar("SELECT OrderOnAccountSettleID FROM Orders WHERE OrderOnAccountConsignorID=@p0", id));
            });
        }

        /// <summary>
        /// Settles one account in cash with no fees, and expects every sale and on-account order to
        /// be claimed by the settlement.
        /// </summary>
        [Fact] // C20
        public void C20_IndividualCashSettlement()
        {
            long id = OwedConsignor();
            Acct.WithForm1((form1, d) =>
            {
                // With both fees at zero, the payout is the full 13.50.
                Fees(0, 0);
                IndividualSettlement f = Acct.Open<IndividualSettlement>(form1, "individualSettlementToolStripMenuItem_Click");
                // Picks the account by its id in the consignor list before retrieving.
                Acct.Field<ComboBox>(f, "comboBox_Consignor").SelectedValue = id;
                Acct.Click(f, "button_Retrieve_Click");
                Acct.Field<RadioButton>(f, "radioButton_Cash").Checked = true;
                Acct.Click(f, "button_Settle_Click");
                DataRow s = ProgramFixture.Query("SELECT * FROM ConsignorSettlements WHERE SettleConsignorID=@p0", id).Rows.Cast<DataRow>().Single();
                // A cash settlement stores this text in place of a check number.
                Assert.Equal("Cash Settlement", s["SettleCheckNumber"]);
                Assert.Equal(13.50m, Convert.ToDecimal(s["SettlePayoutAmount"]));
                // No unsettled sale is left for the account.
                Assert.Equal(0, Convert.ToInt32(Acct.Scalar("SELECT COUNT(*) FROM SoldItems WHERE ConsignorSupplierID=@p0 AND SettleID IS NULL", id)));
                Assert.Equal(0, Convert.ToInt32(Acct.Scalar("SELECT COUNT(*) FROM Orders WHERE OrderOnAccountConsignorID=@p0 AND OrderOnAccountSettleID IS NULL", id)));
            }, DialogResult.Yes);
        }

        [Fact] // C20 rule: a check settlement needs its number when numbers are recorded, and only finalized sales count when so set
        public void C20_CheckSettlementRecordsTheNumberAndOnlyFinalizedSales()
        {
            long id = Acct.Consignor(Acct.Unique("Checked"));
            long done = Acct.Sold(id, 20, 1, 50), waiting = Acct.Sold(id, 40, 1, 50, finalize: DateTime.Today.AddDays(10));
            Acct.WithForm1((form1, d) =>
            {
                Fees(0, 0);
                Form1.myDT_Options.Rows[0]["RecordCheckNumber"] = true;
                Form1.myDT_Options.Rows[0]["SettleFinalizedItemsOnly"] = true;
                IndividualSettlement f = Acct.Open<IndividualSettlement>(form1, "individualSettlementToolStripMenuItem_Click");
                Acct.Field<ComboBox>(f, "comboBox_Consignor").SelectedValue = id;
                Acct.Click(f, "button_Retrieve_Click");
                Acct.Click(f, "button_Settle_Click");
                // The first settle attempt, with no check number, is refused.
                Assert.Single(d.Seen, m => Acct.Msg(m, "Checks", "You must enter a check number first.", "OK"));
                Acct.Field<NumericUpDown>(f, "numericUpDown_CheckNumber").Value = 2001;
                Acct.Click(f, "button_Settle_Click");
                DataRow s = ProgramFixture.Query("SELECT * FROM ConsignorSettlements WHERE SettleConsignorID=@p0", id).Rows.Cast<DataRow>().Single();
                Assert.Equal("2001", s["SettleCheckNumber"]);
                // Only the finalized 20.00 at 50% counts, giving 10.00.
                Assert.Equal(10.00m, Convert.ToDecimal(s["SettlePayoutAmount"]));
                Assert.Equal(s["SettleID"], Acct.Row("SoldItems", "SoldItemID", done)["SettleID"]);
                // The line finalized ten days ahead is left unsettled.
                Assert.Equal(DBNull.Value, Acct.Row("SoldItems", "SoldItemID", waiting)["SettleID"]);
            }, DialogResult.OK, DialogResult.Yes);
        }

        /// <summary>
        /// Seeds a printed settlement of 42.50 dated today with the given check number, and returns
        /// its SettleID.
        /// </summary>
        static long Settlement(long consignor, string checkNumber)
        {
            return Acct.Insert("INSERT INTO ConsignorSettlements(SettleDate, SettleConsignorID, SettleCheckNumber, SettleCheckStatus, SettlePayoutAmount) VALUES (@p0,@p1,@p2,'Printed',42.50)", DateTime.Today, consignor, checkNumber);
        }

        /// <summary>
        /// Retrieves the seeded settlement, opens its report, prints it in landscape, then opens
        /// the check status screen from the review.
        /// </summary>
        [Fact] // C21
        public void C21_ReviewPastSettlementsOfAConsignor()
        {
            long id = Acct.Consignor(Acct.Unique("Past"));
            long settle = Settlement(id, "1001");
            Acct.WithForm1((form1, d) =>
            {
                ReviewSettlements f = Acct.Open<ReviewSettlements>(form1, "reviewSettlementsToolStripMenuItem_Click");
                Acct.Field<ComboBox>(f, "comboBox_Consignor").SelectedValue = id;
                Acct.Click(f, "button_Retrieve_Click");
                DataGridView grid = Acct.Field<DataGridView>(f, "dataGridView1");
                Assert.Equal(new object[] { settle }, Acct.Rows(grid).Select(r => r["SettleID"]));
                // Selects the single retrieved settlement for the report.
                grid.Rows[0].Selected = true;
                Acct.Click(f, "button_ReportOptions_Click");
                ReportReviewSettlement report = Application.OpenForms.OfType<ReportReviewSettlement>().Single();
                // The report received exactly the selected settlement's row.
                Assert.Equal(settle, Convert.ToInt64(Acct.Field<List<DataRow>>(report, "lrows").Single()["SettleID"]));
                Acct.Click(report, "btn_ViewExport_Click");
                Assert.Empty(d.Seen);
                // The payout reaches the report with two decimals.
                Assert.Equal("42.50", Acct.ReportParameter(report, "SettlePayoutAmount"));
                // Reprinted landscape, the page spans the turned sheet down to its footer.
                Acct.Field<ComboBox>(report, "comboBox_SettlementReportType").SelectedItem = "Full Breakdown - Landscape";
                // Every value the landscape print gives back lies between 0.9 and 1.
                Assert.All(ReportTests.Ink(ReportTests.Printed(() => Acct.Click(report, "btn_PrintReport_Click"))), reach => Assert.InRange(reach, 0.9, 1));
                Acct.Click(f, "button_UpdateCheckStatus_Click");
                UpdateCheckStatus status = Application.OpenForms.OfType<UpdateCheckStatus>().Single();
                // The check status screen opens listing the same settlement.
                Assert.Equal(new object[] { settle }, Acct.Rows(Acct.Field<DataGridView>(status, "dataGridView1")).Select(r => r["SettleID"]));
            });
        }

        /// <summary>
        /// Finds a settlement by its check number and marks the check as cashed.
        /// </summary>
        [Fact] // C22
        public void C22_UpdateSettlementCheckStatus()
        {
            long id = Acct.Consignor(Acct.Unique("Check"));
            // Eight GUID characters serve as a check number that no other settlement shares.
            string number = Acct.Unique("");
            long settle = Settlement(id, number);
            Acct.WithForm1((form1, d) =>
            {
                UpdateCheckStatus f = Acct.Open<UpdateCheckStatus>(form1, "updateSettlementCheckStatusToolStripMenuItem_Click");
                // Index 1 of the search-by choice, so the unique number below finds only this
                // settlement.
                Acct.Field<ComboBox>(f, "comboBox_SettleID_CheckNumber").SelectedIndex = 1;
                Acct.Field<TextBox>(f, "txb_SettlementSearch").Text = number;
                Acct.Click(f, "btn_SearchForSettlement_Click");
                DataGridView grid = Acct.Field<DataGridView>(f, "dataGridView1");
                // The grid lists exactly the seeded settlement.
                Assert.Equal(new object[] { settle }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dgv_SettleID"].Value));
                grid.Rows[0].Selected = true;
                Acct.Field<ComboBox>(f, "comboBox_CheckStatus").SelectedItem = "Cashed";
                Acct.Click(f, "button_UpdateCheckStatus_Click");
                // The status stored in the database is now Cashed.
                Assert.Equal("Cashed", Acct.Row("ConsignorSettlements", "SettleID", settle)["SettleCheckStatus"]);
            });
        }
    }
}
