/*
 * Runs the consignment till's inventory screens end to end and checks what they show and what they
 * leave in the database. Each screen is opened from Form1's menu, and its private controls are set
 * by name. Tests build their own accounts, items, categories and timetables through SQL helpers,
 * naming them with a per-instance tag so they find only their own rows in the shared database. An
 * InvUi is open around every screen action; it answers the dialogs and message boxes a handler
 * shows and records their text for the assertions. When xUnit disposes the test instance, its
 * windows are closed and its accounts deactivated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ConsignmentTill.Tests
{
    /// <summary>
    /// Answers the modal windows the inventory screens open and records their text (Mono draws a message box's text itself).
    /// A program dialog is handed to drive, which may fill it in and returns its answer (None: it closes itself; null: OK);
    /// message boxes get the queued answers, then Yes.
    /// </summary>
    sealed class InvUi : IDisposable
    {
        /// <summary>
        /// One entry per modal window handled, in the order met: the window title, then the message
        /// box text when there is one, then the text of each visible child control. Saw searches
        /// these entries, and tests print them when an assertion fails.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        /// <summary>
        /// Answers for message boxes, taken in order; once the queue is empty every further message
        /// box gets Yes.
        /// </summary>
        readonly Queue<DialogResult> answers;
        /// <summary>
        /// Windows already handled. A window stays in Application.OpenForms until it closes, so
        /// without this set each later tick would record and answer it again. Dispose also disposes
        /// every window in it.
        /// </summary>
        readonly HashSet<Form> done = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread. It still fires while a handler is blocked
        /// in ShowDialog, because the modal loop keeps pumping messages. Every 50 ms it looks for
        /// new windows.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };

        /// <summary>
        /// drive is asked only about the program's own dialogs, and answers feed only message
        /// boxes. With neither given, each message box gets Yes and each program dialog gets OK.
        /// </summary>
        public InvUi(Func<Form, DialogResult?> drive = null, params DialogResult[] answers)
        {
            this.answers = new Queue<DialogResult>(answers);
            timer.Tick += delegate
            {
                // The open forms are copied first. Setting DialogResult closes a window, and a
                // drive may open others, which would change the collection while it is being
                // enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Non-modal windows, such as report screens, are left alone; a modal window is
                    // handled only by the first tick that finds it.
                    if (!f.Modal || !done.Add(f)) continue;
                    // The message box's text sits in the private field msgbox_text rather than in
                    // a child control, so it is read by reflection; a window without the field
                    // adds nothing here.
                    FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // A window titled Notice with text Done. and a visible OK button would be
                    // recorded as "Notice: Done. OK".
                    Seen.Add(f.Text + ": " + (message == null ? "" : message.GetValue(f) + " ") + string.Join(" ", Texts(f)));
                    // A window that comes from outside the program's assembly is treated as a
                    // message box: it gets the next queued answer, or Yes once the queue is empty.
                    if (f.GetType().Assembly != typeof(Form1).Assembly)
                        f.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.Yes;
                    else
                    {
                        // A missing drive or a null result closes the dialog with OK.
                        // DialogResult.None leaves it open for the work Later queued.
                        DialogResult? r = drive == null ? null : drive(f);
                        if (r != DialogResult.None) f.DialogResult = r ?? DialogResult.OK;
                    }
                }
            };
            // Polling starts at construction, so the InvUi must exist before the handler that
            // opens a dialog runs; the tests create it in a using block first.
            timer.Start();
        }

        /// <summary>
        /// Depth-first walk that yields each visible child's non-empty Text, so labels inside
        /// panels and group boxes are recorded as well.
        /// </summary>
        static IEnumerable<string> Texts(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child.Visible && !string.IsNullOrEmpty(child.Text)) yield return child.Text;
                foreach (string s in Texts(child)) yield return s;
            }
        }

        /// <summary>
        /// Substring match against every entry so far; it is true if any handled window showed the
        /// text.
        /// </summary>
        public bool Saw(string text) { return Seen.Any(s => s.Contains(text)); }

        /// <summary>A drive's answer: runs a handler of the dialog once its loop runs, then cancels the dialog if it is still open.</summary>
        public static DialogResult? Later(Form f, string handler)
        {
            // BeginInvoke queues the call behind the current tick. It runs inside the dialog's
            // modal loop, after the drive has filled the controls and the tick handler has
            // returned.
            f.BeginInvoke((Action)(() =>
            {
                // The handler gets a null sender and empty event args, the same way Click calls
                // handlers. If the handler closes the dialog, DialogResult is no longer None.
                ProgramFixture.Call(f, handler, null, EventArgs.Empty);
                // Cancel closes a dialog that the handler left open, for example after a refusal
                // message, so the test's blocked ShowDialog returns instead of waiting.
                if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
            }));
            // None makes the tick leave DialogResult unset, so the dialog stays open until the
            // queued handler has run.
            return DialogResult.None;
        }

        /// <summary>Also disposes the dialogs it answered: Mono's finalizer of an undisposed dialog that had an owner can throw.</summary>
        public void Dispose()
        {
            // The timer stops first, so no tick can reach a dialog while it is being disposed.
            timer.Stop();
            timer.Dispose();
            // Only windows this instance answered are disposed; the IsDisposed check skips any
            // already disposed, for example with their owner.
            foreach (Form f in done) if (!f.IsDisposed) f.Dispose();
        }
    }

    /// <summary>Inventory and items (jobs I1-I31), each screen opened from Form1's menu as the user does.</summary>
    [Collection("Program")]
    public class InventoryTests : IDisposable
    {
        /// <summary>
        /// Started once per test instance in the constructor; every Open goes through its menu
        /// handlers, as a user's click would.
        /// </summary>
        readonly Form1 form1;
        /// <summary>
        /// "T" plus six upper-case hex digits from a new GUID, seven characters in all. SKUs,
        /// account last names, category, timetable and recipient names all carry it, so searches
        /// such as Contains(tag) match only this instance's rows.
        /// </summary>
        readonly string tag = "T" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
        /// <summary>
        /// Ids of the accounts Account created, set inactive again in Dispose.
        /// </summary>
        readonly List<long> accounts = new List<long>();
        /// <summary>
        /// Counter shared by Sku and Timetable, so SKU numbers skip one for each timetable made in
        /// between. xUnit makes a new instance for each test, so the counter starts at 0 every
        /// time.
        /// </summary>
        int n;

        /// <summary>
        /// Any modal window shown while Form1 starts is answered by a short-lived InvUi.
        /// </summary>
        public InventoryTests() { using (new InvUi()) form1 = ProgramFixture.StartForm1(); }

        public void Dispose()
        {
            // An InvUi is open again while the windows close, so a prompt shown on closing gets an
            // answer.
            using (new InvUi()) ProgramFixture.CloseWindows(form1);
            // Each account this instance created is deactivated with its own UPDATE.
            foreach (long id in accounts) Q("UPDATE ConsignorsSuppliers SET Active=0 WHERE ConsignorSupplierID=@p0", id);
        }

        // ---- Data entry: items, categories, names, recipients, templates, timetables ----

        [Fact] // I1
        public void I1_AddNewItemGetsAnAutoSkuAndTheAccountsDefaults()
        {
            // The new consignor has the values Account writes: a 60 percent share and 30 days to
            // finalize, which the assertions below expect.
            long consignor = Account();
            // The automatic SKU is the Options counter plus one. With AutoSKU at 500, the item
            // gets SKU "501." and the counter is left at 501.
            long nextSku = Convert.ToInt64(One("SELECT AutoSKU FROM Options")) + 1;
            using (InvUi ui = new InvUi())
            {
                AddNewItem f = Open<AddNewItem>("addNewItemToolStripMenuItem_Click");
                // The account is picked by value; the item takes that account's share and finalize
                // days.
                F<ComboBox>(f, "comboBox_Account").SelectedValue = consignor;
                F<TextBox>(f, "txb_ItemName").Text = tag + " lamp";
                F<NumericUpDown>(f, "numericUpDown_ItemPrice").Value = 24.5m;
                Click(f, "btn_AddItem_Click");
                // The confirmation label shows the SKU number without its dot, two spaces, then
                // the name.
                Assert.Equal("Added: " + nextSku + ".  " + tag + " lamp", F<Label>(f, "label_LastItem").Text);
            }
            // Automatic SKUs are the number followed by "."; Single fails if none or more than one
            // item got that SKU.
            DataRow item = ItemsWithSku(nextSku + ".").Rows.Cast<DataRow>().Single();
            Assert.Equal(tag + " lamp", item["ItemName"]);
            Assert.Equal(24.5m, item["ItemPrice"]);
            Assert.Equal(consignor, item["ConsignorSupplierID"]);
            Assert.Equal(60, Convert.ToInt32(item["ConsignorSharePercent"]));
            // Today plus the account's 30 DaysToFinalizeItems.
            Assert.Equal(DateTime.Today.AddDays(30), item["ItemFinalizeDate"]);
            // The counter in Options now stands at the SKU just used.
            Assert.Equal(nextSku, Convert.ToInt64(One("SELECT AutoSKU FROM Options")));
        }

        [Theory] // SKU rules of a typed SKU: 5 to 20 characters, not ending in '.', not used by another item
        [InlineData("ABC", "Minimum SKU length is 5 characters.")]
        [InlineData("{0}ABCDEFGHIJKLMN", "SKU exceeds maximum length of 20 characters!")]
        [InlineData("{0}.", "can't end your SKU in '.'")]
        [InlineData("used", "Sorry, that SKU is already used.")]
        public void TypedSkuMustFollowTheSkuRules(string sku, string message)
        {
            long consignor = Account();
            // For the "used" case an item is first created under a fresh SKU, which the form must
            // then refuse. Otherwise {0} becomes the seven-character tag: "ABC" has 3 characters
            // (under 5), the tag plus fourteen letters has 21 (over 20), and the tag plus "." ends
            // in a dot. Automatic SKUs end in ".", so a typed SKU that passes this rule never
            // equals one.
            if (sku == "used") { sku = Sku(); Item(consignor, sku); }
            else sku = string.Format(sku, tag);
            using (InvUi ui = new InvUi())
            {
                AddNewItem f = Open<AddNewItem>("addNewItemToolStripMenuItem_Click");
                // Automatic consignor SKUs are switched off in Form1's cached options row after
                // the form has opened. The typed SKU is then the one the save checks.
                Form1.myDT_Options.Rows[0]["AutoCreateConsignorSKU"] = false;
                F<ComboBox>(f, "comboBox_Account").SelectedValue = consignor;
                F<TextBox>(f, "txb_ItemSKU").Text = sku;
                F<TextBox>(f, "txb_ItemName").Text = "Typed";
                Click(f, "btn_AddItem_Click");
                // The seen entries are the failure message, so a failed case shows which text
                // appeared instead.
                Assert.True(ui.Saw(message), string.Join(" | ", ui.Seen));
            }
            // Only the item made for the "used" case may hold the SKU, and no item named Typed was
            // saved under it.
            Assert.True(ItemsWithSku(sku).Rows.Count <= 1);
            Assert.Empty(Q("SELECT ItemID FROM Items WHERE ItemSKU=@p0 AND ItemName='Typed'", sku).Rows);
        }

        [Fact] // I2; a new item takes its category's share, timetable and tax exemption
        public void I2_AddNewItemListSavesEveryRowWithItsCategorysDefaults()
        {
            long consignor = Account();
            // A timetable with one tier of 7 days at 10 percent off, in the form I7 shows.
            long timetable = Timetable("7,10,0");
            // A category with a 40 percent share that excludes tax 1 and carries the timetable.
            long category = Category(tag + " Shoes", 40, true, timetable);
            using (InvUi ui = new InvUi())
            {
                AddNewItemsList f = Open<AddNewItemsList>("addNewItemListToolStripMenuItem_Click");
                F<ComboBox>(f, "comboBox_Account").SelectedValue = consignor;
                // Both taxes are ticked on the form, yet the category's exemption takes tax 1 off
                // the boots row.
                F<CheckBox>(f, "checkBox_Tax1").Checked = true;
                F<CheckBox>(f, "checkBox_Tax2").Checked = true;
                // The form's private table behind its entry grid; rows added to it are what the
                // save handler reads.
                DataTable rows = F<DataTable>(f, "myDT_Items");
                DataRow a = rows.NewRow(); a["ItemName"] = tag + " boots"; a["ItemPrice"] = 30m; a["Category1ID"] = category; rows.Rows.Add(a);
                // The scarf row has no category, so it takes the account's 60 percent and keeps
                // both taxes.
                DataRow b = rows.NewRow(); b["ItemName"] = tag + " scarf"; b["ItemPrice"] = 8m; rows.Rows.Add(b);
                Click(f, "button_SaveItems_Click");
                Assert.StartsWith("2 item(s) added", F<Label>(f, "label_Saved").Text);
                // A successful save empties the entry table.
                Assert.Empty(rows.Rows);
            }
            DataTable saved = Q("SELECT * FROM Items WHERE ConsignorSupplierID=@p0 ORDER BY ItemName", consignor);
            Assert.Equal(new[] { tag + " boots", tag + " scarf" }, saved.Rows.Cast<DataRow>().Select(r => r["ItemName"].ToString()));
            // Every row got an automatic SKU, and every such SKU ends in ".".
            Assert.All(saved.Rows.Cast<DataRow>(), r => Assert.EndsWith(".", r["ItemSKU"].ToString()));
            // Rows come back ordered by name, and the tag plus " boots" sorts before the tag plus
            // " scarf".
            DataRow boots = saved.Rows[0], scarf = saved.Rows[1];
            Assert.Equal(40, Convert.ToInt32(boots["ConsignorSharePercent"]));
            Assert.Equal("T2", boots["ItemTaxable"]);
            Assert.Equal(timetable, boots["DiscountTimetableID"]);
            Assert.Equal(60, Convert.ToInt32(scarf["ConsignorSharePercent"]));
            Assert.Equal("T1T2", scarf["ItemTaxable"]);
        }

        ItemCategories OpenCategories() { return Open<ItemCategories>("itemCategoriesToolStripMenuItem_Click"); }

        static void SelectCategory(ItemCategories f, string name)
        {
            // Making a cell of the category's row current selects that category on the form.
            // DoEvents lets the queued selection events fill the editor controls before the test
            // changes them.
            DataGridView grid = F<DataGridView>(f, "dataGridView_Category1");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Row(r)["Category1Name"].ToString() == name).Cells[0];
            Application.DoEvents();
        }

        [Fact] // I3
        public void I3_NewCategoryThenChangedSplitIsWrittenToItsConsignorItems()
        {
            // A supplier account is created alongside to show that supplier items keep a share of
            // 0.
            long consignor = Account(), supplier = Account(true);
            string name = tag + " Toys";
            using (InvUi ui = new InvUi())
            {
                ItemCategories f = OpenCategories();
                F<TextBox>(f, "txb_Category1").Text = name;
                F<NumericUpDown>(f, "numericUpDown_ConsignorSharePercent").Value = 45;
                Click(f, "btn_NewCategory1_Click");
                // The new category is found by its tagged name, which the refusal of duplicate
                // names keeps unique.
                long category = Convert.ToInt64(One("SELECT Category1ID FROM Categories1 WHERE Category1Name=@p0", name));
                Assert.Equal(45, Convert.ToInt32(One("SELECT Category1ConsignorSharePercent FROM Categories1 WHERE Category1ID=@p0", category)));
                // One consignor item and one supplier item are put into the category directly in
                // SQL; the supplier item's share is set to 0.
                long mine = Item(consignor, Sku()), stock = Item(supplier, Sku(), supplier: true);
                Set(mine, "Category1ID=@p1", category);
                Set(stock, "Category1ID=@p1, ConsignorSharePercent=0", category);

                // The category is selected again so that the update handler edits it and not a new
                // entry.
                SelectCategory(f, name);
                F<NumericUpDown>(f, "numericUpDown_ConsignorSharePercent").Value = 55;
                Click(f, "btn_UpdateCategory1_Click");
                // Changing the split asks for confirmation, and InvUi answers Yes before the
                // update reaches the items.
                Assert.True(ui.Saw("Changing Category Percent Split"));
                Assert.Equal(55, Convert.ToInt32(One("SELECT Category1ConsignorSharePercent FROM Categories1 WHERE Category1ID=@p0", category)));
                // The consignor item takes the new 55, while the supplier item stays at 0.
                Assert.Equal(55, Convert.ToInt32(ItemRow(mine)["ConsignorSharePercent"]));
                Assert.Equal(0, Convert.ToInt32(ItemRow(stock)["ConsignorSharePercent"]));
            }
        }

        [Fact] // a category that excludes a tax takes that tax off its items
        public void CategoryExcludingTax1TakesTax1OffItsItems()
        {
            long consignor = Account();
            string name = tag + " Food";
            // A category made with no tax exemption, so the only change is the box ticked below.
            long category = Category(name);
            long item = Item(consignor, Sku());
            Set(item, "Category1ID=@p1", category);
            using (InvUi ui = new InvUi())
            {
                ItemCategories f = OpenCategories();
                SelectCategory(f, name);
                F<CheckBox>(f, "checkBox_NoTax1").Checked = true;
                Click(f, "btn_UpdateCategory1_Click");
            }
            Assert.True(Convert.ToBoolean(One("SELECT Category1NoTax1 FROM Categories1 WHERE Category1ID=@p0", category)));
            // The item was written as "T1T2" by Item; excluding tax 1 leaves "T2".
            Assert.Equal("T2", ItemRow(item)["ItemTaxable"]);
        }

        [Fact] // a name already listed is refused (categories, saved item names, donation recipients)
        public void NamesAlreadyListedAreRefused()
        {
            string name = tag + " Twice";
            using (InvUi ui = new InvUi())
            {
                ItemCategories c = OpenCategories();
                // The same name is submitted twice; the first is added and the second must be
                // refused with the screen's message.
                for (int i = 0; i < 2; i++) { F<TextBox>(c, "txb_Category1").Text = name; Click(c, "btn_NewCategory1_Click"); }
                Assert.True(ui.Saw("Sorry, that name already exists."));
                SavedItemNames s = Open<SavedItemNames>("savedItemNamesToolStripMenuItem_Click");
                for (int i = 0; i < 2; i++) { F<TextBox>(s, "txb_ItemName").Text = name; Click(s, "btn_NewItemName_Click"); }
                Assert.True(ui.Saw("Item Name already listed."));
                DonationRecipientList d = Open<DonationRecipientList>("donationRecipientListToolStripMenuItem_Click");
                for (int i = 0; i < 2; i++) { F<TextBox>(d, "txb_DonationRecipient").Text = name; Click(d, "btn_New_Click"); }
                Assert.True(ui.Saw("Recipient already listed."));
            }
            // Exactly one row of each kind holds the name afterwards.
            Assert.Equal(1, Q("SELECT * FROM Categories1 WHERE Category1Name=@p0", name).Rows.Count);
            Assert.Equal(1, Q("SELECT * FROM SavedItemNames WHERE SavedItemName=@p0", name).Rows.Count);
            Assert.Equal(1, Q("SELECT * FROM DonationRecipients WHERE DonationRecipientName=@p0", name).Rows.Count);
        }

        [Fact] // I4
        public void I4_SavedItemNameIsAddedAndDeleted()
        {
            string name = tag + " Teapot";
            using (InvUi ui = new InvUi())
            {
                SavedItemNames f = Open<SavedItemNames>("savedItemNamesToolStripMenuItem_Click");
                // Spaces are typed around the name, and the row is stored trimmed, because the
                // query matches the bare name.
                F<TextBox>(f, "txb_ItemName").Text = "  " + name + " ";
                Click(f, "btn_NewItemName_Click");
                Assert.Equal(1, Q("SELECT * FROM SavedItemNames WHERE SavedItemName=@p0", name).Rows.Count);
                ListBox list = F<ListBox>(f, "listBox_ItemNames");
                // The list items are DataRowViews; the index of the one whose SavedItemName equals
                // the name is selected.
                list.SelectedIndex = Enumerable.Range(0, list.Items.Count).First(i => ((DataRowView)list.Items[i])["SavedItemName"].ToString() == name);
                Click(f, "btn_DeleteItemName_Click");
                // After the delete, no row in the form's table is still in the Deleted state.
                Assert.DoesNotContain(F<DataTable>(f, "myDT_ItemNames").Rows.Cast<DataRow>(), r => r.RowState == DataRowState.Deleted);
            }
            Assert.Empty(Q("SELECT * FROM SavedItemNames WHERE SavedItemName=@p0", name).Rows);
        }

        [Fact] // I5; a recipient that a consignor donates to can't be deleted
        public void I5_DonationRecipientIsAddedAndKeptWhileAConsignorUsesIt()
        {
            string name = tag + " Shelter";
            using (InvUi ui = new InvUi())
            {
                DonationRecipientList f = Open<DonationRecipientList>("donationRecipientListToolStripMenuItem_Click");
                F<TextBox>(f, "txb_DonationRecipient").Text = name;
                Click(f, "btn_New_Click");
                Assert.Equal(1, Q("SELECT * FROM DonationRecipients WHERE DonationRecipientName=@p0", name).Rows.Count);
                // An account whose Company is the recipient name is what the delete check finds.
                Account(company: name);
                ListBox list = F<ListBox>(f, "listBox_DonationRecipients");
                // GetItemText gives the text the list displays, which is matched against the name.
                list.SelectedIndex = Enumerable.Range(0, list.Items.Count).First(i => list.GetItemText(list.Items[i]) == name);
                Click(f, "btn_Delete_Click");
                Assert.True(ui.Saw("has this Donation Recipient set to their account"));
            }
            // The refused delete leaves the recipient's one row in place.
            Assert.Equal(1, Q("SELECT * FROM DonationRecipients WHERE DonationRecipientName=@p0", name).Rows.Count);
        }

        [Fact] // I6; a template needs an existing SKU
        public void I6_ItemTemplateIsSavedOnlyForAnExistingSku()
        {
            string sku = Sku(), name = tag + " Tpl";
            Item(Account(), sku);
            using (InvUi ui = new InvUi())
            {
                ItemTemplates f = Open<ItemTemplates>("itemTemplatesToolStripMenuItem_Click");
                // The first attempt uses a different name, suffixed "X", so a refused save can be
                // told apart from the good one.
                F<TextBox>(f, "textBox_TemplateName").Text = name + "X";
                // A tagged SKU that no item has, so the first save is refused.
                F<TextBox>(f, "textBox_TemplateSKU").Text = tag + "nosuch";
                Click(f, "btn_NewItemTemplate_Click");
                Assert.True(ui.Saw("Sorry, SKU not found."));
                F<TextBox>(f, "textBox_TemplateName").Text = name;
                F<TextBox>(f, "textBox_TemplateSKU").Text = sku;
                Click(f, "btn_NewItemTemplate_Click");
                // The saved template appears in the form's grid straight away.
                Assert.Contains(Rows(F<DataGridView>(f, "dataGridView_ItemTemplates")), r => r["ItemTemplateName"].ToString() == name);
            }
            // Only the good name was stored, with the SKU of the existing item.
            Assert.Equal(sku, One("SELECT ItemTemplateSKU FROM ItemTemplates WHERE ItemTemplateName=@p0", name));
            Assert.Empty(Q("SELECT * FROM ItemTemplates WHERE ItemTemplateName=@p0", name + "X").Rows);
        }

        DiscountTimetable OpenTimetables()
        {
            DiscountTimetable f = Open<DiscountTimetable>("discountTimetableToolStripMenuItem_Click");
            // The first entry of the timetable combo is selected before any edit is made.
            F<ComboBox>(f, "comboBox_DiscountTimetables").SelectedIndex = 0;
            return f;
        }

        [Fact] // I7
        public void I7_DiscountTimetableIsSavedAsItsTiers()
        {
            string name = tag + " Slow";
            using (InvUi ui = new InvUi())
            {
                DiscountTimetable f = OpenTimetables();
                F<TextBox>(f, "txb_DiscountTimetableName").Text = name;
                F<NumericUpDown>(f, "numericUpDown_DaysOnFloor1").Value = 30;
                F<NumericUpDown>(f, "numericUpDown_DiscountPricePercent1").Value = 10;
                // The row 2 box is clicked through its handler, which enables the second tier's
                // controls.
                Click(f, "checkBox_Row2_Click");
                F<NumericUpDown>(f, "numericUpDown_DaysOnFloor2").Value = 60;
                F<NumericUpDown>(f, "numericUpDown_DiscountPricePercent2").Value = 25;
                Click(f, "btn_SaveDiscountTimetable_Click");
                Assert.True(ui.Saw("Discount Timetable Saved."));
            }
            // Stored as comma-separated tiers joined by ":", each starting with its days and its
            // percent: here 30 days at 10 percent, then 60 days at 25 percent.
            Assert.Equal("30,10,0:60,25,0", One("SELECT DiscountTimetable FROM DiscountTimetables WHERE DiscountTimetableName=@p0", name));
        }

        [Fact] // tiers keep their days rising and their discounts from falling
        public void TimetableTiersKeepDaysRisingAndDiscountsNotFalling()
        {
            using (InvUi ui = new InvUi())
            {
                DiscountTimetable f = OpenTimetables();
                F<NumericUpDown>(f, "numericUpDown_DaysOnFloor1").Value = 30;
                Click(f, "checkBox_Row2_Click");
                // Enabling row 2 starts its days one above row 1: 30 gives 31.
                Assert.Equal(31, F<NumericUpDown>(f, "numericUpDown_DaysOnFloor2").Value);
                F<NumericUpDown>(f, "numericUpDown_DaysOnFloor2").Value = 60;
                F<NumericUpDown>(f, "numericUpDown_DaysOnFloor1").Value = 75;
                // Row 1's days can't reach row 2's 60, so 75 is held to 59.
                Assert.Equal(59, F<NumericUpDown>(f, "numericUpDown_DaysOnFloor1").Value);
                F<NumericUpDown>(f, "numericUpDown_DiscountPricePercent1").Value = 35;
                // Raising row 1's discount to 35 pulls row 2's up to 35, so discounts never fall
                // from one tier to the next.
                Assert.Equal(35, F<NumericUpDown>(f, "numericUpDown_DiscountPricePercent2").Value);
                Click(f, "checkBox_Row3_Click");
                Click(f, "checkBox_Row2_Click");
                // Unticking row 2 also disables row 3's panel, even though row 3 had just been
                // enabled.
                Assert.False(F<Panel>(f, "panel_Row3").Enabled);
            }
        }

        [Fact] // deleting a timetable unlinks its categories and the options' default
        public void DeletedTimetableIsUnlinkedFromCategoriesAndTheDefault()
        {
            long timetable = Timetable("14,20,0");
            long category = Category(tag + " Lamps", timetable: timetable);
            // The default is set in the database here, and in Form1's cached options row once the
            // screen is open.
            Q("UPDATE Options SET DefaultDiscountTimetableID=@p0", timetable);
            using (InvUi ui = new InvUi())
            {
                DiscountTimetable f = OpenTimetables();
                Form1.myDT_Options.Rows[0]["DefaultDiscountTimetableID"] = timetable;
                F<ComboBox>(f, "comboBox_DiscountTimetables").SelectedValue = timetable;
                // Selecting the timetable by value loads its first tier, 14 days.
                Assert.Equal(14, F<NumericUpDown>(f, "numericUpDown_DaysOnFloor1").Value);
                Click(f, "btn_DeleteDiscountTimetable_Click");
            }
            Assert.Empty(Q("SELECT * FROM DiscountTimetables WHERE DiscountTimetableID=@p0", timetable).Rows);
            // Deleting the timetable leaves NULL in its category and in the Options default.
            Assert.Equal(DBNull.Value, One("SELECT Category1DiscountTimetableID FROM Categories1 WHERE Category1ID=@p0", category));
            Assert.Equal(DBNull.Value, One("SELECT DefaultDiscountTimetableID FROM Options"));
        }

        // ---- Review Inventory and what it does to the selected items ----

        [Fact] // I8
        public void I8_ReviewInventoryFindsAnItemBySku()
        {
            long consignor = Account();
            string sku = Sku();
            // Price 12 and quantity 2; Item sets the added date ten days back.
            Item(consignor, sku, 12m, 2);
            using (InvUi ui = new InvUi())
            {
                ReviewInventory f = Open<ReviewInventory>("inventoryReviewToolStripMenuItem_Click");
                F<TextBox>(f, "txb_SearchForItem").Text = sku;
                Click(f, "btn_SearchForItem_Click");
                DataRow row = Rows(F<DataGridView>(f, "dataGridView1")).Single();
                Assert.Equal("Item " + sku, row["ItemName"]);
                Assert.Equal(2, Convert.ToInt32(row["ItemQuantity"]));
                // Consignor profit on each item is price times share: 12 × 60% = 7.20.
                Assert.Equal(7.2m, row["ConsignorProfitEachItem"]);
                // Added ten days ago, so 10 days on the floor.
                Assert.Equal(10, Convert.ToInt32(row["DaysOnFloor"]));
                Assert.Contains(tag, row["ConsignorSupplierName"].ToString());
                F<TextBox>(f, "txb_SearchForItem").Text = tag + "none";
                Click(f, "btn_SearchForItem_Click");
                // An unknown SKU gives a message and an emptied grid, not the previous result.
                Assert.True(ui.Saw("No items found."));
                Assert.Empty(Rows(F<DataGridView>(f, "dataGridView1")));
            }
        }

        [Theory] // an account's items by availability: in stock, at zero, in storage, all
        [InlineData(1, "A")]
        [InlineData(2, "B")]
        [InlineData(5, "C")]
        [InlineData(0, "ABC")]
        public void AccountItemsAreFilteredByAvailability(int filter, string expected)
        {
            long consignor = Account();
            // Three SKUs keyed by the letters A, B and C: A has 2 in stock, B has none, and C has
            // 3 held in storage.
            Dictionary<char, string> skus = "ABC".ToDictionary(c => c, c => Sku());
            Item(consignor, skus['A'], qty: 2);
            Item(consignor, skus['B'], qty: 0);
            Set(Item(consignor, skus['C'], qty: 3), "ItemInStorage=1");
            using (InvUi ui = new InvUi())
            {
                ReviewInventory f = Open<ReviewInventory>("inventoryReviewToolStripMenuItem_Click");
                F<ComboBox>(f, "comboBox_ConsignorsSuppliers").SelectedValue = consignor;
                // Index 1 lists A (in stock), 2 lists B (at zero), 5 lists C (in storage), and 0
                // lists all three.
                F<ComboBox>(f, "comboBox_FilterOption").SelectedIndex = filter;
                Click(f, "btn_GetItemsByAccount_Click");
                // The grid's SKUs are sorted. The tag followed by 1, 2 and 3 sorts in creation
                // order, so the expected letters line up with it.
                Assert.Equal(expected.Select(c => skus[c]), Rows(F<DataGridView>(f, "dataGridView1")).Select(r => r["ItemSKU"].ToString()).OrderBy(x => x));
            }
        }

        static void DoubleClick(ReviewInventory f)
        {
            // Calls the double-click handler for column 1 of row 0 with a two-click left-button
            // mouse event.
            ProgramFixture.Call(f, "dataGridView1_CellMouseDoubleClick", F<DataGridView>(f, "dataGridView1"), new DataGridViewCellMouseEventArgs(1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
        }

        [Fact] // I9
        public void I9_EditedItemIsSavedAndShownInTheList()
        {
            string sku = Sku();
            long item = Item(Account(), sku, 12m);
            using (InvUi ui = new InvUi(f =>
            {
                // The drive fills only the edit dialog, then has Later run its update handler
                // inside the dialog's loop.
                if (!(f is EditItem)) return null;
                F<TextBox>(f, "txb_ItemName").Text = tag + " vase";
                F<NumericUpDown>(f, "numericUpDown_ItemPrice").Value = 15m;
                return InvUi.Later(f, "btn_UpdateItem_Click");
            }))
            {
                ReviewInventory r = Review(sku);
                DoubleClick(r);
                // After the edit dialog closes, the grid row shows the saved values.
                DataRow row = Rows(F<DataGridView>(r, "dataGridView1")).Single();
                Assert.Equal(tag + " vase", row["ItemName"]);
                // The new price 15 at the 60 percent share gives 9.00 each.
                Assert.Equal(9m, row["ConsignorProfitEachItem"]);
            }
            // Both changes reached the Items table.
            Assert.Equal(tag + " vase", ItemRow(item)["ItemName"]);
            Assert.Equal(15m, ItemRow(item)["ItemPrice"]);
        }

        [Fact] // an edited SKU can't be another item's SKU
        public void EditedSkuMustNotBeAnotherItemsSku()
        {
            long consignor = Account();
            string sku = Sku(), other = Sku();
            long item = Item(consignor, sku);
            Item(consignor, other);
            using (InvUi ui = new InvUi(f =>
            {
                if (!(f is EditItem)) return null;
                // The other item's SKU is typed into the edit dialog; the update must refuse it.
                F<TextBox>(f, "txb_ItemSKU").Text = other;
                return InvUi.Later(f, "btn_UpdateItem_Click");
            }))
            {
                DoubleClick(Review(sku));
                Assert.True(ui.Saw("Sorry, that SKU is already used."));
            }
            // The edited item keeps its SKU, and the other SKU still belongs to one item.
            Assert.Equal(sku, ItemRow(item)["ItemSKU"]);
            Assert.Equal(1, ItemsWithSku(other).Rows.Count);
        }

        [Fact] // I10; one permanent item in the selection stops the whole delete
        public void I10_SelectedItemsAreDeletedUnlessOneIsPermanent()
        {
            long consignor = Account();
            string a = Sku(), b = Sku(), p = Sku();
            long ia = Item(consignor, a), ib = Item(consignor, b), ip = Item(consignor, p);
            Set(ip, "ItemPermanent=1");
            using (InvUi ui = new InvUi())
            {
                // All three rows are selected, the permanent one included.
                ReviewInventory r = Review(a, b, p);
                Click(r, "btn_DeleteItems_Click");
                // The whole delete is refused, so even the non-permanent item is still there.
                Assert.True(ui.Saw("designated as Permanent"));
                Assert.NotNull(ItemRow(ia));
                // Now only the two non-permanent rows are selected.
                Select(F<DataGridView>(r, "dataGridView1"), "ItemSKU", a, b);
                Click(r, "btn_DeleteItems_Click");
                // Deleted rows leave the grid, and only the permanent item's row remains.
                Assert.Equal(new[] { p }, Rows(F<DataGridView>(r, "dataGridView1")).Select(x => x["ItemSKU"].ToString()));
            }
            Assert.Null(ItemRow(ia));
            Assert.Null(ItemRow(ib));
            Assert.NotNull(ItemRow(ip));
        }

        static Func<Form, DialogResult?> DateDialog(DateTime date)
        {
            // Every ChangingForm gets the date, and returning null then closes it with OK; it
            // serves both the finalize-date and the added-date changes.
            return f => { if (f is ChangingForm) F<DateTimePicker>(f, "dateTimePicker_Date").Value = date; return null; };
        }

        [Fact] // I11
        public void I11_FinalizeDateOfSelectedItemsIsChanged()
        {
            long consignor = Account();
            string a = Sku(), b = Sku();
            long ia = Item(consignor, a), ib = Item(consignor, b);
            DateTime date = DateTime.Today.AddDays(45);
            using (InvUi ui = new InvUi(DateDialog(date)))
            {
                ReviewInventory r = Review(a, b);
                // Option 2 of the update combo changes the finalize date of the selected rows
                // through a ChangingForm.
                UpdateItems(r, 2);
                // The grid rows already show the new date before the database is checked.
                Assert.All(Rows(F<DataGridView>(r, "dataGridView1")), row => Assert.Equal(date, row["ItemFinalizeDate"]));
            }
            Assert.Equal(date, ItemRow(ia)["ItemFinalizeDate"]);
            Assert.Equal(date, ItemRow(ib)["ItemFinalizeDate"]);
        }

        [Fact] // a new added date moves the finalize date by the account's days to finalize
        public void NewAddedDateMovesTheFinalizeDate()
        {
            string sku = Sku();
            long item = Item(Account(), sku);
            DateTime date = DateTime.Today.AddDays(-3);
            using (InvUi ui = new InvUi(DateDialog(date)))
            {
                ReviewInventory r = Review(sku);
                // Option 1 changes the added date. Three days back gives 3 days on the floor, and
                // a finalize date 30 days later from the account's DaysToFinalizeItems.
                UpdateItems(r, 1);
                Assert.Equal(3, Convert.ToInt32(Rows(F<DataGridView>(r, "dataGridView1")).Single()["DaysOnFloor"]));
            }
            Assert.Equal(date, ItemRow(item)["ItemAddedDate"]);
            Assert.Equal(date.AddDays(30), ItemRow(item)["ItemFinalizeDate"]);
        }

        [Fact] // a new category brings its share (consignor items only), its timetable and its tax exemption
        public void NewCategoryBringsItsShareTimetableAndTaxExemption()
        {
            long consignor = Account(), supplier = Account(true);
            long timetable = Timetable("30,20,0");
            long category = Category(tag + " Glass", 35, true, timetable);
            string a = Sku(), s = Sku();
            long ia = Item(consignor, a), isup = Item(supplier, s, supplier: true);
            // The supplier item's share is set to 0, so the assertion can see it stays at 0.
            Set(isup, "ConsignorSharePercent=0");
            using (InvUi ui = new InvUi(f =>
            {
                if (!(f is InventoryUpdateCategories)) return null;
                F<ComboBox>(f, "comboBox_Category1").SelectedValue = category;
                return InvUi.Later(f, "button_OK_Click");
            }))
            {
                ReviewInventory r = Review(a, s);
                // Option 3 opens InventoryUpdateCategories, where the drive picks the category and
                // runs its OK handler.
                UpdateItems(r, 3);
                Assert.All(Rows(F<DataGridView>(r, "dataGridView1")), row => Assert.Equal(tag + " Glass", row["Category1Name"]));
            }
            // The consignor item takes the category's 35 percent. Both items take the timetable
            // and "T2", because the category excludes tax 1.
            Assert.Equal(new object[] { category, 35, timetable, "T2" }, new[] { ItemRow(ia) }.Select(x => new object[] { x["Category1ID"], Convert.ToInt32(x["ConsignorSharePercent"]), x["DiscountTimetableID"], x["ItemTaxable"] }).Single());
            // The supplier item keeps a share of 0 but takes everything else.
            Assert.Equal(new object[] { category, 0, timetable, "T2" }, new[] { ItemRow(isup) }.Select(x => new object[] { x["Category1ID"], Convert.ToInt32(x["ConsignorSharePercent"]), x["DiscountTimetableID"], x["ItemTaxable"] }).Single());
        }

        [Fact] // a timetable is not put on non-discountable items
        public void TimetableIsNotPutOnNonDiscountableItems()
        {
            long consignor = Account();
            long timetable = Timetable("10,10,0");
            string a = Sku(), nd = Sku();
            long ia = Item(consignor, a), ind = Item(consignor, nd);
            Set(ind, "ItemNonDiscountable=1");
            using (InvUi ui = new InvUi(f =>
            {
                if (f is ChangingForm) F<ComboBox>(f, "comboBox_DiscountTimetables").SelectedValue = timetable;
                return null;
            }))
            {
                // Option 5 sets a timetable on the selection. The non-discountable row is skipped
                // with a message, and its DiscountTimetableID stays NULL.
                UpdateItems(Review(a, nd), 5);
                Assert.True(ui.Saw("were NOT updated as they are set to 'Non-Discountable'"));
            }
            Assert.Equal(timetable, ItemRow(ia)["DiscountTimetableID"]);
            Assert.Equal(DBNull.Value, ItemRow(ind)["DiscountTimetableID"]);
        }

        [Fact] // the web catalog flags: a box left in its middle state leaves its flag as it was
        public void WebCatalogFlagsAreSetAndAMiddleStateBoxIsLeftAlone()
        {
            string sku = Sku();
            long item = Item(Account(), sku);
            using (InvUi ui = new InvUi(f =>
            {
                if (!(f is InventoryWebCatalog)) return null;
                // Only ShowInWebCatalog is moved out of its middle state; the extra-info box is
                // left as it opened, so its stored false stays.
                F<CheckBox>(f, "checkBox_ShowInWebCatalog").CheckState = CheckState.Checked;
                return InvUi.Later(f, "button_Update_Click");
            }))
            {
                // Option 6 opens the web catalog dialog for the selected row.
                UpdateItems(Review(sku), 6);
            }
            Assert.True(Convert.ToBoolean(ItemRow(item)["ShowInWebCatalog"]));
            Assert.False(Convert.ToBoolean(ItemRow(item)["ShowExtraInfoWebCatalog"]));
        }

        [Theory] // I12: a percent change is rounded to the cent
        [InlineData(19.99, false, 15, 16.99)]
        [InlineData(9.95, true, 10, 10.95)]
        [InlineData(2.50, false, 5, 2.37)]
        [InlineData(5.00, false, 100, 0.00)]
        public void I12_PercentPriceAdjustRoundsTheChangeToTheCent(double price, bool raise, int percent, double expected)
        {
            string sku = Sku();
            // InlineData takes only constant attribute values, so prices arrive as double and are
            // cast to decimal. Lowering 19.99 by 15 percent gives a change of 2.9985, rounded to
            // 3.00, so the price is 16.99. Raising 9.95 by 10 percent gives 0.995 → 1.00 → 10.95.
            // Lowering 2.50 by 5 percent gives 0.125 → 0.13 → 2.37, so a half cent rounds away
            // from zero. Taking 100 percent off 5.00 gives 0.00.
            long item = Item(Account(), sku, (decimal)price);
            using (InvUi ui = new InvUi(f =>
            {
                if (!(f is InventoryPriceAdjust)) return null;
                F<RadioButton>(f, raise ? "radioButton_RaisePrice" : "radioButton_LowerPrice").Checked = true;
                F<NumericUpDown>(f, "numericUpDown_PriceAdjust").Value = percent;
                return InvUi.Later(f, "button_PercentAdjust_Click");
            }))
            {
                ReviewInventory r = Review(sku);
                Click(r, "button_InventoryPriceAdjust_Click");
                Assert.True(ui.Saw("Percent update completed."));
                // The grid shows the adjusted price as well as the database.
                Assert.Equal((decimal)expected, Rows(F<DataGridView>(r, "dataGridView1")).Single()["ItemPrice"]);
            }
            Assert.Equal((decimal)expected, ItemRow(item)["ItemPrice"]);
        }

        [Fact] // I12: an amount is set as the price of every selected item
        public void DollarPriceAdjustSetsEverySelectedItemsPrice()
        {
            long consignor = Account();
            string a = Sku(), b = Sku();
            long ia = Item(consignor, a, 3m), ib = Item(consignor, b, 30m);
            using (InvUi ui = new InvUi(f =>
            {
                if (!(f is InventoryPriceAdjust)) return null;
                // An amount of 7.50 replaces both prices, the lower 3.00 and the higher 30.00
                // alike.
                F<NumericUpDown>(f, "numericUpDown_DollarAmount").Value = 7.5m;
                return InvUi.Later(f, "button_DollarAdjust_Click");
            }))
            {
                Click(Review(a, b), "button_InventoryPriceAdjust_Click");
            }
            Assert.Equal(7.5m, ItemRow(ia)["ItemPrice"]);
            Assert.Equal(7.5m, ItemRow(ib)["ItemPrice"]);
        }

        [Fact] // I13
        public void I13_PartOfAnItemIsDonatedAndOthersAreReturned()
        {
            long consignor = Account();
            string d = Sku(), r1 = Sku(), r2 = Sku(), recipient = tag + " Mission";
            Q("INSERT INTO DonationRecipients (DonationRecipientName) VALUES (@p0)", recipient);
            long id = Item(consignor, d, qty: 5), ir1 = Item(consignor, r1), ir2 = Item(consignor, r2, qty: 2);
            using (InvUi ui = new InvUi(f =>
            {
                // Only the quantity-to-donate dialog is filled: the recipient from its B combo and
                // 2 units. Any other program dialog closes with OK.
                if (f is ChangingForm && ((ChangingForm)f).formType == "DonateQtySelect")
                {
                    ComboBox to = F<ComboBox>(f, "comboBox_DonationRecipientsB");
                    to.SelectedIndex = to.FindStringExact(recipient);
                    F<NumericUpDown>(f, "numericUpDown_QtyToDonate").Value = 2;
                }
                return null;
            }))
            {
                // One item is donated from its own search; a fresh screen then returns the two
                // others.
                Click(Review(d), "button_DonateItems_Click");
                Click(Review(r1, r2), "button_ReturnToConsignor_Click");
            }
            // Donating 2 of 5 leaves 3 units in inventory.
            Assert.Equal(3, Convert.ToInt32(ItemRow(id)["ItemQuantity"]));
            DataRow donated = Unsold(d).Rows.Cast<DataRow>().Single();
            // The donation is recorded in UnsoldItems with its recipient and the 2 units.
            Assert.Equal(new object[] { "Donated", recipient, 2 }, new object[] { donated["Outcome"], donated["ItemDonatedTo"], Convert.ToInt32(donated["ItemQuantity"]) });
            // Returned items leave Items completely, the two-unit one included.
            Assert.Null(ItemRow(ir1));
            Assert.Null(ItemRow(ir2));
            Assert.Equal("Returned", Unsold(r1).Rows[0]["Outcome"]);
            // The returned record keeps the whole quantity, 2.
            Assert.Equal(2, Convert.ToInt32(Unsold(r2).Rows[0]["ItemQuantity"]));
        }

        [Fact] // with one row selected after a Ctrl-click took another off the selection, that one row is donated
        public void DonateTakesTheSelectedRowNotTheCurrentOne()
        {
            long consignor = Account();
            string a = Sku(), b = Sku();
            long ia = Item(consignor, a, qty: 5), ib = Item(consignor, b, qty: 5);
            using (InvUi ui = new InvUi(f =>
            {
                if (f is ChangingForm) F<NumericUpDown>(f, "numericUpDown_QtyToDonate").Value = 2;
                return null;
            }))
            {
                ReviewInventory f = Review(a, b);
                // The Review helper selected both rows and made a current; unselecting the current
                // row leaves only b selected.
                F<DataGridView>(f, "dataGridView1").CurrentRow.Selected = false;
                Click(f, "button_DonateItems_Click");
            }
            // a keeps its 5 units, while b, the selected row, drops to 3.
            Assert.Equal(new[] { 5, 3 }, new[] { Qty(ia), Qty(ib) });
            // Nothing was recorded for the current but unselected row.
            Assert.Empty(Unsold(a).Rows);
        }

        [Fact] // a supplier's item is not returned to a consignor
        public void SupplierItemIsNotReturned()
        {
            string s = Sku();
            long item = Item(Account(true), s, supplier: true);
            using (InvUi ui = new InvUi())
            {
                Click(Review(s), "button_ReturnToConsignor_Click");
                // The return is refused for a supplier's item, so the item stays and nothing is
                // written to UnsoldItems.
                Assert.True(ui.Saw("You have selected a Supplier Item."));
            }
            Assert.NotNull(ItemRow(item));
            Assert.Empty(Unsold(s).Rows);
        }

        [Fact] // I14
        public void I14_PriceTagNeededAndPrintedFlags()
        {
            string a = Sku(), b = Sku();
            long consignor = Account();
            long ia = Item(consignor, a), ib = Item(consignor, b);
            Set(ia, "PriceTagPrinted=1");
            using (InvUi ui = new InvUi())
            {
                ReviewInventory r = Review(a);
                // Marking a price tag as needed clears the PriceTagPrinted flag set above.
                Click(r, "menuItem_PriceTagNeeded_Click");
                Assert.False(Convert.ToBoolean(ItemRow(ia)["PriceTagPrinted"]));
                // A fresh search for the second item, then marking its price tag as printed sets
                // the flag.
                Click(Review(b), "menuItem_PriceTagPrinted_Click");
                Assert.True(Convert.ToBoolean(ItemRow(ib)["PriceTagPrinted"]));
            }
        }

        /// <summary>An SMTP listener on 127.0.0.1 that takes one message and returns it as received (the program reads the port as an Int16).</summary>
        static Task<string> ReceiveOneMail(int port)
        {
            // The listener starts before the task, so the port already accepts a connection even
            // if the task has not begun running.
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            return Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    StreamReader r = new StreamReader(client.GetStream());
                    StreamWriter w = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                    StringBuilder mail = new StringBuilder();
                    bool data = false;
                    string line;
                    // A greeting is sent first, because SMTP clients wait for it before sending
                    // commands.
                    w.WriteLine("220 test");
                    while ((line = r.ReadLine()) != null)
                    {
                        // Inside DATA, each line up to the lone "." is kept as message text,
                        // headers included, and the end is acknowledged. Outside DATA, DATA gets
                        // 354, QUIT gets 221 and ends the session, and any other command gets 250.
                        if (data) { if (line == ".") { data = false; w.WriteLine("250 OK"); } else mail.AppendLine(line); }
                        else if (line.StartsWith("DATA")) { data = true; w.WriteLine("354 Go on"); }
                        else if (line.StartsWith("QUIT")) { w.WriteLine("221 Bye"); break; }
                        else w.WriteLine("250 OK");
                    }
                    // Stopping the listener frees the port; the collected text becomes the task's
                    // result.
                    listener.Stop();
                    return mail.ToString();
                }
            });
        }

        [Fact] // I15
        public void I15_ConsignorIsMailedTheListOfTheirSelectedItems()
        {
            string sku = Sku();
            // The account's e-mail is the recipient the listener must see, and its first name
            // "Inv" fills <FirstName>.
            Item(Account(email: "inv@example.com"), sku, 12.5m);
            // Port 2525 is the one the server option below names.
            Task<string> mail = ReceiveOneMail(2525);
            using (InvUi ui = new InvUi(f =>
            {
                if (!(f is HTMLEmail)) return null;
                F<TextBox>(f, "textBox_Subject").Text = "Items of <FirstName>";
                F<TextBox>(f, "textBox_Message").Text = "Your items:";
                return InvUi.Later(f, "button_Send_Click");
            }))
            {
                ReviewInventory r = Review(sku);
                // Set after the screen opens, in Form1's cached options row; the server option
                // points at the local listener on port 2525.
                Form1.myDT_Options.Rows[0]["EmailReturnAddress"] = "shop@example.com";
                Form1.myDT_Options.Rows[0]["EmailServer"] = "127.0.0.1,,,2525,false";
                Click(r, "button_EmailConsignors_Click");
                Assert.True(ui.Saw("1 consignors/s have been selected for e-mail."));
                // Seen is printed on failure to show which send message appeared instead.
                Assert.True(ui.Saw("1 e-mail/s sent."), string.Join(" | ", ui.Seen));
            }
            // The message arrives on the listener's task; the wait gives up after 10 seconds.
            Assert.True(mail.Wait(10000));
            Assert.Contains("inv@example.com", mail.Result);
            // "Items of <FirstName>" with first name "Inv" becomes "Items of Inv".
            Assert.Contains("Subject: Items of Inv", mail.Result);
            Assert.Contains(sku, mail.Result);
        }

        [Fact] // I16
        public void I16_ReportPickupListsAndTallyOfSelectedItems()
        {
            long c1 = Account(), c2 = Account();
            string a = Sku(), b = Sku(), d = Sku();
            Item(c1, a, qty: 2);
            Item(c1, b, qty: 3);
            Item(c2, d, qty: 1);
            using (InvUi ui = new InvUi())
            {
                ReviewInventory r = Review(a, b, d);
                Click(r, "button_SelectedItemCount_Click");
                // 3 different items with quantities 2 + 3 + 1 = 6.
                Assert.True(ui.Saw("3 unique item/s with a total quantity of 6"));

                Click(r, "btn_PrintSelectedItems_Click");
                // The report window is still open after the click, so it is found in OpenForms;
                // InvUi leaves non-modal windows alone.
                ReportItems report = Application.OpenForms.OfType<ReportItems>().Single();
                Click(report, "btn_ViewExport_Click");
                ReportViewer viewer = F<ReportViewer>(report, "reportViewer1");
                // The report's first data source holds the three selected rows.
                Assert.Equal(3, ((DataTable)viewer.LocalReport.DataSources[0].Value).Rows.Count);
                // The viewer's private pages list is filled once the report has been rendered.
                Assert.NotEmpty(F<List<byte[]>>(viewer, "pages"));

                Click(r, "button_ConsignorPickupReport_Click");
                List<ReportConsignorItemPickup> pickups = Application.OpenForms.OfType<ReportConsignorItemPickup>().ToList();
                // One pickup report per consignor: c1's has two items and c2's has one.
                Assert.Equal(new[] { 1, 2 }, pickups.Select(p => p.myDT_Items.Rows.Count).OrderBy(x => x));
                Click(pickups[0], "btn_ViewExport_Click");
                Assert.NotEmpty(F<List<byte[]>>(F<ReportViewer>(pickups[0], "reportViewer1"), "pages"));
            }
        }

        [Fact] // I17: opening an item's image link needs a browser; without a link the user is told so
        public void I17_ItemWithoutImageLinkSaysSo()
        {
            string sku = Sku();
            Item(Account(), sku);
            using (InvUi ui = new InvUi())
            {
                Click(Review(sku), "viewHyperlinkToolStripMenuItem_Click");
                Assert.True(ui.Saw("Sorry, no image link was found for this item."));
            }
        }

        // ---- Stock counts and quantities ----

        static int Qty(long item) { return Convert.ToInt32(ItemRow(item)["ItemQuantity"]); }
        /// <summary>
        /// StockCheckQuantity is the count the stock check builds up, kept apart from ItemQuantity.
        /// </summary>
        static int Scanned(long item) { return Convert.ToInt32(ItemRow(item)["StockCheckQuantity"]); }

        StockCheck OpenStockCheck(long category)
        {
            StockCheck f = Open<StockCheck>("stockCheckToolStripMenuItem_Click");
            // The category is picked by value, and DoEvents lets the list of its items load.
            F<ComboBox>(f, "comboBox_Category1").SelectedValue = category;
            Application.DoEvents();
            return f;
        }

        [Fact] // I18; the SKU's letter case doesn't matter, Qty Down counts back
        public void I18_ScannedSkusCountTheStockOfTheCategory()
        {
            long consignor = Account(), category = Category(tag + " Books");
            string a = Sku(), b = Sku();
            long ia = Item(consignor, a, qty: 3), ib = Item(consignor, b);
            Set(ia, "Category1ID=@p1", category);
            Set(ib, "Category1ID=@p1, StockCheckQuantity=4", category);
            // The first message box the screen shows is answered No, and every later one Yes.
            using (InvUi ui = new InvUi(null, DialogResult.No))
            {
                StockCheck f = OpenStockCheck(category);
                // Only items of the chosen category are listed, both of them.
                Assert.Equal(new[] { a, b }, Rows(F<DataGridView>(f, "dataGridView1")).Select(r => r["ItemSKU"].ToString()).OrderBy(x => x));
                TextBox box = F<TextBox>(f, "textBox_ItemSKU");
                // a is scanned twice, the second time in lower case; both scans count.
                box.Text = a; Enter(f, "textBox_ItemSKU_KeyDown");
                box.Text = a.ToLower(); Enter(f, "textBox_ItemSKU_KeyDown");
                F<RadioButton>(f, "radioButton_ScanQtyDown").Checked = true;
                // Qty Down takes one off b's existing count of 4.
                box.Text = b; Enter(f, "textBox_ItemSKU_KeyDown");
                // An SKU not in the list gives a message and changes no count.
                box.Text = tag + "none"; Enter(f, "textBox_ItemSKU_KeyDown");
                Assert.True(ui.Saw("Item was NOT found in list!"));
            }
            // a: 0 + 2 = 2; b: 4 − 1 = 3.
            Assert.Equal(2, Scanned(ia));
            Assert.Equal(3, Scanned(ib));
        }

        [Fact] // I18: the counts are reset, and the listed items go on to Review Inventory
        public void StockCheckListIsResetAndLoadedIntoReviewInventory()
        {
            long consignor = Account(), category = Category(tag + " Maps");
            string a = Sku();
            long ia = Item(consignor, a);
            Set(ia, "Category1ID=@p1, StockCheckQuantity=5", category);
            using (InvUi ui = new InvUi())
            {
                StockCheck f = OpenStockCheck(category);
                // The test ticks the enable box before the reset.
                F<CheckBox>(f, "checkBox_EnableReset").Checked = true;
                Click(f, "button_ResetScannedQty_Click");
                // The reset writes 0 back to the item at once.
                Assert.Equal(0, Scanned(ia));
                Select(F<DataGridView>(f, "dataGridView1"), "ItemSKU", a);
                // The selected rows are handed to ReviewInventory, which opens with just that item
                // listed.
                Click(f, "loadSelectedItemsIntoReviewInventoryToolStripMenuItem_Click");
                ReviewInventory r = Application.OpenForms.OfType<ReviewInventory>().Single();
                Assert.Equal(new[] { a }, Rows(F<DataGridView>(r, "dataGridView1")).Select(x => x["ItemSKU"].ToString()));
            }
        }

        [Fact] // I19; items ignored (reorder point -1) or above their reorder point are not listed
        public void I19_LowStockItemIsSetAsReordered()
        {
            long supplier = Account(true);
            string low = Sku();
            // qty 1 under a reorder point of 2, with its price tag marked printed.
            long il = Item(supplier, low, qty: 1, supplier: true);
            Set(il, "ItemReorderPoint=2, PriceTagPrinted=1");
            // qty 0 but the default reorder point of -1 from Item, so the item is ignored.
            Item(supplier, Sku(), qty: 0, supplier: true);
            // qty 5 is above its point of 2, so it is not listed.
            Set(Item(supplier, Sku(), qty: 5, supplier: true), "ItemReorderPoint=2");
            using (InvUi ui = new InvUi())
            {
                LowStockCheck f = Open<LowStockCheck>("reorderLowStockToolStripMenuItem_Click");
                F<ComboBox>(f, "comBox_ConsignorSupplier").SelectedValue = supplier;
                DataGridView grid = F<DataGridView>(f, "dataGridView1");
                // Only the low item appears for the supplier.
                Assert.Equal(new[] { low }, Rows(grid).Select(r => r["ItemSKU"].ToString()));
                Select(grid, "ItemSKU", low);
                F<NumericUpDown>(f, "numericUpDown_QtyReordered").Value = 6;
                Click(f, "btn_SetAsReordered_Click");
            }
            DataRow row = ItemRow(il);
            // Setting as reordered stamps today, the 6 units ordered, and clears PriceTagPrinted.
            Assert.Equal(DateTime.Today, row["ItemReorderDate"]);
            Assert.Equal(6, Convert.ToInt32(row["ItemQtyReordered"]));
            Assert.False(Convert.ToBoolean(row["PriceTagPrinted"]));
        }

        [Fact] // I20
        public void I20_ScansInAndOutChangeTheStockAndAreRecorded()
        {
            string sku = Sku();
            long item = Item(Account(), sku, qty: 2);
            using (InvUi ui = new InvUi())
            {
                ScanInOutQuantity f = Open<ScanInOutQuantity>("scanInOutQuantityToolStripMenuItem_Click");
                // 3 scanned in takes 2 to 5; then 1 scanned out gives 4.
                F<NumericUpDown>(f, "numericUpDown_Quantity").Value = 3;
                F<TextBox>(f, "txb_SKU").Text = sku; Enter(f, "txb_SKU_KeyDown");
                F<RadioButton>(f, "radioButton_ScanOut").Checked = true;
                F<NumericUpDown>(f, "numericUpDown_Quantity").Value = 1;
                F<TextBox>(f, "txb_SKU").Text = sku; Enter(f, "txb_SKU_KeyDown");
                Assert.Equal("Item " + sku + ": quantity now 4", F<Label>(f, "label_Status").Text);
                F<TextBox>(f, "txb_SKU").Text = tag + "none"; Enter(f, "txb_SKU_KeyDown");
                // An unknown SKU is reported in the status label rather than in a message box.
                Assert.Equal("SKU " + tag + "none was NOT found.", F<Label>(f, "label_Status").Text);
            }
            Assert.Equal(4, Qty(item));
            // The scan log holds a single row of 2 for the item: the 3 in less the 1 out.
            Assert.Equal(new[] { 2 }, Q("SELECT ScanItemQuantity FROM ScanInOutStock WHERE ScanItemID=@p0", item).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
        }

        long Scan(long item, string sku, int qty, long account)
        {
            // Writes a scan record directly, as a scan of qty units would; ReverseScan then finds
            // it by SKU and quantity.
            return Insert("INSERT INTO ScanInOutStock (ScanDate, ScanItemID, ScanItemSKU, ScanItemName, ScanItemQuantity, ScanConsignorSupplierID) VALUES (@p0,@p1,@p2,@p3,@p4,@p5)", DateTime.Now, item, sku, "Item " + sku, qty, account);
        }

        ScanInOutQuantityReview ReverseScan(string sku, int qty)
        {
            ScanInOutQuantityReview f = Open<ScanInOutQuantityReview>("scanInOutQuantityReviewToolStripMenuItem_Click");
            Click(f, "button_Retrieve_Click");
            DataGridView grid = F<DataGridView>(f, "dataGridView1");
            // The row with both the SKU and the quantity is taken, then made the current and only
            // selected row, so the reverse acts on that one.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => Row(r)["ScanItemSKU"].ToString() == sku && Convert.ToInt32(Row(r)["ScanItemQuantity"]) == qty);
            grid.CurrentCell = row.Cells[0];
            grid.ClearSelection();
            row.Selected = true;
            Click(f, "button_ReverseScanInOutStock_Click");
            return f;
        }

        [Fact] // I21
        public void I21_ReversedScanIsTakenBackOffTheStock()
        {
            long account = Account();
            string sku = Sku();
            long item = Item(account, sku, qty: 7);
            Scan(item, sku, 3, account);
            using (InvUi ui = new InvUi())
            {
                ScanInOutQuantityReview f = ReverseScan(sku, 3);
                Assert.DoesNotContain(Rows(F<DataGridView>(f, "dataGridView1")), r => r["ScanItemSKU"].ToString() == sku);
            }
            // 7 − 3 = 4: reversing the scan takes its quantity back off, and its record is
            // deleted.
            Assert.Equal(4, Qty(item));
            Assert.Empty(Q("SELECT * FROM ScanInOutStock WHERE ScanItemID=@p0", item).Rows);
        }

        [Fact] // I22
        public void I22_AllStockIsSetToTheQuantity()
        {
            long account = Account();
            long many = Item(account, Sku(), qty: 5), none = Item(account, Sku(), qty: 0);
            using (InvUi ui = new InvUi())
            {
                StockQuantityReset f = Open<StockQuantityReset>("allStockSetQuantityToolStripMenuItem_Click");
                F<NumericUpDown>(f, "numericUpDown_Quantity").Value = 1;
                Click(f, "button_UpdateQuantity_Click");
                Assert.True(ui.Saw("Done."));
            }
            // Every item is set to 1, the one at 5 and the one at 0 alike.
            Assert.Equal(1, Qty(many));
            Assert.Equal(1, Qty(none));
        }

        [Fact] // I23
        public void I23_AccountInventoryTotalsCountTheStockInHand()
        {
            long account = Account();
            Item(account, Sku(), 10m, 2);
            Item(account, Sku(), 5m, 1);
            Item(account, Sku(), 99m, 0);
            using (InvUi ui = new InvUi())
            {
                ReportAccountInventoryTotals f = Open<ReportAccountInventoryTotals>("accountInventoryTotalsReportToolStripMenuItem_Click");
                Click(f, "btn_ViewExport_Click");
                ReportViewer viewer = F<ReportViewer>(f, "reportViewer1");
                DataRow row = ((DataTable)viewer.LocalReport.DataSources[0].Value).Rows.Cast<DataRow>().Single(r => r["ConsignorSupplierName"].ToString().Contains(tag));
                // Only items in stock count: 2 items with 2 + 1 = 3 units, worth 10 × 2 + 5 × 1 =
                // 25. The 99.00 item with 0 units adds nothing.
                Assert.Equal(new object[] { "Consignor", 2, 3, 25m }, new object[] { row["AccountType"], Convert.ToInt32(row["ItemCount"]), Convert.ToInt32(row["ItemQuantity"]), row["RetailValue"] });
                // The report was rendered as well as filled.
                Assert.NotEmpty(F<List<byte[]>>(viewer, "pages"));
            }
        }

        [Fact] // I24: the price an item has on its timetable today, and the items whose price steps on a date
        public void I24_DiscountTimetablePricingOfItems()
        {
            // Two tiers: after 7 days 20 percent off, after 14 days 50 percent off.
            long timetable = Timetable("7,20,0:14,50,0");
            string sku = Sku();
            Set(Item(Account(), sku, 50m), "DiscountTimetableID=@p1", timetable);
            // Item added the item ten days ago, so this is its added date.
            DateTime added = DateTime.Today.AddDays(-10);
            using (InvUi ui = new InvUi())
            {
                ReviewDiscountTimetablePricing f = Open<ReviewDiscountTimetablePricing>("reviewDiscTPricingToolStripMenuItem_Click");
                // Each call retrieves again and keeps only this test's item, since other items of
                // the database can be listed too.
                Func<List<DataRow>> mine = () => { Click(f, "button_Retrieve_Click"); return Rows(F<DataGridView>(f, "dataGridView1")).Where(r => r["ItemSKU"].ToString() == sku).ToList(); };
                DataRow row = mine().Single();
                // Ten days in, only the 7-day tier applies: 50 less 20 percent is 40.00.
                Assert.Equal("40.00", row["DiscountedPrice"]);
                // The next step, 50 percent off to 25.00, falls on the added date plus 14 days,
                // written as MMM-dd-yy.
                Assert.Contains("25.00 on " + added.AddDays(14).ToString("MMM-dd-yy"), row["DiscountList"].ToString());
                F<CheckBox>(f, "checkBox_ChangesOnDateOnly").Checked = true;
                // With changes-on-date only, the item is listed on the added date plus 7, when its
                // first step falls, and not one day later.
                F<DateTimePicker>(f, "dateTimePicker_Date").Value = added.AddDays(7);
                Assert.Single(mine());
                F<DateTimePicker>(f, "dateTimePicker_Date").Value = added.AddDays(8);
                Assert.Empty(mine());
            }
        }

        // ---- Returned and donated items ----

        [Fact] // I25; an item the store keeps (not-sold result Store Property) is not scanned out
        public void I25_ScannedItemsGoWhereTheirNotSoldResultSends()
        {
            string bank = tag + " Food Bank";
            // The donor's company name is where its donated item goes.
            long donor = Account(company: bank), returner = Account(), keeper = Account();
            string d = Sku(), r = Sku(), k = Sku();
            long id = Item(donor, d), ir = Item(returner, r, qty: 2), ik = Item(keeper, k);
            // Not-sold results decide each item's way: donate, keep, or by Item's default return.
            Set(id, "ItemNotSoldResult='Donate Item'");
            Set(ik, "ItemNotSoldResult='Store Property'");
            using (InvUi ui = new InvUi())
            {
                ScanItemsReturnedDonated f = Open<ScanItemsReturnedDonated>("scanStockOutReturnedDonatedToolStripMenuItem_Click");
                foreach (string sku in new[] { d, r, k }) { F<TextBox>(f, "textBox_SKU").Text = sku; Enter(f, "textBox_SKU_KeyDown"); }
                // The grid lists the newest scan first: k, then r, then d. k is kept as store
                // property, r goes back to its consignor, and d goes to the donor's company.
                Assert.Equal(new[] { "NSR=Store Property", "Return to Consignor", bank }, Rows(F<DataGridView>(f, "dataGridView1")).Select(x => x["ItemGoesTo"].ToString()));
                Click(f, "button_Submit_Click");
            }
            // The donated single unit leaves Items and is recorded as donated to the bank.
            Assert.Null(ItemRow(id));
            Assert.Equal(new object[] { "Donated", bank }, new[] { Unsold(d).Rows[0] }.Select(x => new[] { x["Outcome"], x["ItemDonatedTo"] }).Single());
            // One unit of the two-unit item was scanned, so 1 stays and 1 is recorded as returned.
            Assert.Equal(1, Qty(ir));
            Assert.Equal(new object[] { "Returned", 1 }, new[] { Unsold(r).Rows[0] }.Select(x => new[] { x["Outcome"], (object)Convert.ToInt32(x["ItemQuantity"]) }).Single());
            // The store's item stays, and nothing is recorded for it.
            Assert.NotNull(ItemRow(ik));
            Assert.Empty(Unsold(k).Rows);
        }

        [Fact] // each scan of a SKU is one unit: the units in stock pass, a scan beyond them is out of stock
        public void ScannedUnitsOfASkuPassUpToItsStock()
        {
            string sku = Sku();
            long item = Item(Account(), sku, qty: 2);
            using (InvUi ui = new InvUi())
            {
                ScanItemsReturnedDonated f = Open<ScanItemsReturnedDonated>("scanStockOutReturnedDonatedToolStripMenuItem_Click");
                for (int i = 0; i < 3; i++) { F<TextBox>(f, "textBox_SKU").Text = sku; Enter(f, "textBox_SKU_KeyDown"); }
                // Three scans against 2 units: the first two pass and the third, shown first as
                // the newest, is out of stock.
                Assert.Equal(new[] { "OUT-OF-STOCK", "Return to Consignor", "Return to Consignor" }, Rows(F<DataGridView>(f, "dataGridView1")).Select(x => x["ItemGoesTo"].ToString()));
                Click(f, "button_Submit_Click");
            }
            Assert.Null(ItemRow(item));
            // Each unit that passed becomes its own record: 2 rows, and the item leaves Items.
            Assert.Equal(2, Unsold(sku).Rows.Count);
        }

        void UnsoldRecord(long account, string sku)
        {
            // A returned record of 2 units priced 20, with a 60 percent share, for the account.
            // @p3 fills both the added and finalize dates, 40 days back.
            Q("INSERT INTO UnsoldItems (ItemLeftDate, Outcome, ItemSKU, ItemName, ItemAddedDate, ItemFinalizeDate, ItemTaxable, ItemPrice, ItemQuantity, ItemNotSoldResult, ConsignorSharePercent, IsSupplierItem, ConsignorSupplierID) " +
                "VALUES (@p0,'Returned',@p1,@p2,@p3,@p3,'T1T2',20,2,'Return Item',60,0,@p4)", DateTime.Today, sku, "Item " + sku, DateTime.Today.AddDays(-40), account);
        }

        ReviewReturnedDonatedItems ReturnedDonated(long account, string sku)
        {
            ReviewReturnedDonatedItems f = Open<ReviewReturnedDonatedItems>("returnedDonatedItemsToolStripMenuItem_Click");
            F<ComboBox>(f, "comboBox_ConsignorsSuppliers").SelectedValue = account;
            // The records are retrieved for the account, then the SKU's row is selected.
            Click(f, "btn_RetrieveDonatedItems_Click");
            Select(F<DataGridView>(f, "dataGridView1"), "ItemSKU", sku);
            return f;
        }

        [Fact] // I26
        public void I26_ReturnedItemIsMarkedDonatedThenRestoredToInventory()
        {
            long account = Account();
            string sku = Sku(), recipient = tag + " Charity";
            Q("INSERT INTO DonationRecipients (DonationRecipientName) VALUES (@p0)", recipient);
            UnsoldRecord(account, sku);
            using (InvUi ui = new InvUi(f =>
            {
                // The A combo of the dialog gets the recipient; the dialog then closes with OK.
                if (f is ChangingForm) { ComboBox to = F<ComboBox>(f, "comboBox_DonationRecipientsA"); to.SelectedIndex = to.FindStringExact(recipient); }
                return null;
            }))
            {
                ReviewReturnedDonatedItems f = ReturnedDonated(account, sku);
                Click(f, "button_MoveToDonated_Click");
                // Moving to donated changes the record's outcome and recipient in place.
                Assert.Equal(new object[] { "Donated", recipient }, new[] { Unsold(sku).Rows[0] }.Select(x => new[] { x["Outcome"], x["ItemDonatedTo"] }).Single());
                Click(f, "button_RestoreToInventory_Click");
                Assert.True(ui.Saw("Item/s restored to inventory."));
            }
            // The restored record leaves UnsoldItems.
            Assert.Empty(Unsold(sku).Rows);
            DataRow item = ItemsWithSku(sku).Rows.Cast<DataRow>().Single();
            // The item comes back with its 2 units, today as added date, and today plus 30, the
            // account's days to finalize, as finalize date.
            Assert.Equal(new object[] { 2, DateTime.Today, DateTime.Today.AddDays(30) }, new object[] { Convert.ToInt32(item["ItemQuantity"]), item["ItemAddedDate"], item["ItemFinalizeDate"] });
        }

        [Fact] // a record is not restored while its SKU is in inventory again
        public void RecordIsKeptWhenItsSkuIsInInventory()
        {
            long account = Account();
            string sku = Sku();
            Item(account, sku, qty: 3);
            UnsoldRecord(account, sku);
            // The first message box is answered No.
            using (InvUi ui = new InvUi(null, DialogResult.No))
            {
                Click(ReturnedDonated(account, sku), "button_RestoreToInventory_Click");
                Assert.True(ui.Saw("SKU " + sku + " is already used in Inventory."));
            }
            // The item already in inventory stays single, and the record stays in UnsoldItems.
            Assert.Equal(1, ItemsWithSku(sku).Rows.Count);
            Assert.Single(Unsold(sku).Rows);
        }

        // ---- Batch updates ----

        [Fact] // I27; other accounts' items keep their share
        public void I27_ConsignorsItemsGetTheNewShare()
        {
            long consignor = Account(), other = Account();
            long mine = Item(consignor, Sku()), theirs = Item(other, Sku());
            using (InvUi ui = new InvUi())
            {
                BatchUpdateConsignmentFees f = Open<BatchUpdateConsignmentFees>("batchConsignmentFeesToolStripMenuItem_Click");
                F<ComboBox>(f, "comBox_Consignor").SelectedValue = consignor;
                F<RadioButton>(f, "radioB_ConsignorPercent").Checked = true;
                F<NumericUpDown>(f, "numericUpDown_PercentOrCurrency").Value = 70;
                // The consignor's items are given a 70 percent consignor share.
                Click(f, "btn_UpdateComm_Click");
                Assert.True(ui.Saw("The items have been updated."));
            }
            Assert.Equal(70, Convert.ToInt32(ItemRow(mine)["ConsignorSharePercent"]));
            // The other account's item keeps the 60 percent Item wrote.
            Assert.Equal(60, Convert.ToInt32(ItemRow(theirs)["ConsignorSharePercent"]));
        }

        [Fact] // I28; non-discountable items keep no timetable
        public void I28_AccountsItemsGetTheTimetable()
        {
            long consignor = Account();
            long timetable = Timetable("5,5,0");
            long item = Item(consignor, Sku()), nd = Item(consignor, Sku()), other = Item(Account(), Sku());
            Set(nd, "ItemNonDiscountable=1");
            using (InvUi ui = new InvUi())
            {
                BatchUpdateDiscountTimetableUpdate f = Open<BatchUpdateDiscountTimetableUpdate>("batchDiscountTimetableToolStripMenuItem1_Click");
                F<ComboBox>(f, "comboBox_DiscountTimetable").SelectedValue = timetable;
                F<ComboBox>(f, "comboBox_ConsignorsSuppliers").SelectedValue = consignor;
                // The timetable is applied to the chosen account's items only.
                Click(f, "button_Update_Click");
                Assert.True(ui.Saw("Discount Timetable updated."));
            }
            Assert.Equal(timetable, ItemRow(item)["DiscountTimetableID"]);
            // The non-discountable item and the other account's item are left at NULL.
            Assert.Equal(DBNull.Value, ItemRow(nd)["DiscountTimetableID"]);
            Assert.Equal(DBNull.Value, ItemRow(other)["DiscountTimetableID"]);
        }

        [Fact] // I29
        public void I29_ConsignorsItemsGetTheNotSoldResult()
        {
            long consignor = Account();
            long item = Item(consignor, Sku()), other = Item(Account(), Sku());
            using (InvUi ui = new InvUi())
            {
                BatchUpdateNotSoldResult f = Open<BatchUpdateNotSoldResult>("batchNotSoldResultToolStripMenuItem_Click");
                F<ComboBox>(f, "comboBox_Consignors").SelectedValue = consignor;
                // Picked by the item text itself, since the combo holds plain strings.
                F<ComboBox>(f, "comboBox_NotSoldResult").SelectedItem = "Donate Item";
                Click(f, "button_Update_Click");
                Assert.True(ui.Saw("'Not Sold Result' has been updated."));
            }
            Assert.Equal("Donate Item", ItemRow(item)["ItemNotSoldResult"]);
            // The other account's item keeps Item's "Return Item".
            Assert.Equal("Return Item", ItemRow(other)["ItemNotSoldResult"]);
        }

        [Fact] // I30
        public void I30_AccountsItemsGetTheTaxes()
        {
            long account = Account();
            long a = Item(account, Sku()), b = Item(account, Sku()), other = Item(Account(), Sku());
            using (InvUi ui = new InvUi())
            {
                BatchUpdateTaxes f = Open<BatchUpdateTaxes>("batchTaxesToolStripMenuItem_Click");
                F<ComboBox>(f, "comboBox_Account").SelectedValue = account;
                F<CheckBox>(f, "checkBox_Tax1").Checked = true;
                F<CheckBox>(f, "checkBox_Tax2").Checked = false;
                Click(f, "button_Update_Click");
                // Only the account's two items are counted.
                Assert.True(ui.Saw("2 item(s) have been updated."));
            }
            // Tax 1 alone gives "T1"; the other account's item stays "T1T2".
            Assert.Equal("T1", ItemRow(a)["ItemTaxable"]);
            Assert.Equal("T1", ItemRow(b)["ItemTaxable"]);
            Assert.Equal("T1T2", ItemRow(other)["ItemTaxable"]);
        }

        [Fact] // I31; permanent items and items in stock stay
        public void I31_OutOfStockItemsAreRemoved()
        {
            long account = Account();
            // One item out of stock, one out of stock but permanent, and one still in stock with
            // Item's default of 1.
            long gone = Item(account, Sku(), qty: 0), permanent = Item(account, Sku(), qty: 0), stock = Item(account, Sku());
            Set(permanent, "ItemPermanent=1");
            // The menu handler opens the removal dialog modally, and the drive runs its Remove
            // handler inside it.
            using (InvUi ui = new InvUi(f => f is RemoveOutOfStockInventory ? InvUi.Later(f, "button_Remove_Click") : null))
            {
                Click(form1, "removeOutOfStockInventoryToolStripMenuItem_Click");
                Assert.True(ui.Saw("item(s) removed."));
            }
            // Only the out-of-stock item that isn't permanent is removed.
            Assert.Null(ItemRow(gone));
            Assert.NotNull(ItemRow(permanent));
            Assert.NotNull(ItemRow(stock));
        }

        // ---- rows and screens ----

        static DataTable Q(string sql, params object[] a) { return ProgramFixture.Query(sql, a); }
        /// <summary>
        /// The first column of the first row; it throws if the query returns no rows.
        /// </summary>
        static object One(string sql, params object[] a) { return Q(sql, a).Rows[0][0]; }
        /// <summary>
        /// SCOPE_IDENTITY is appended to the same batch so it sees the insert's scope; it returns a
        /// numeric, which is converted to long.
        /// </summary>
        static long Insert(string sql, params object[] a) { return Convert.ToInt64(One(sql + "; SELECT SCOPE_IDENTITY()", a)); }
        /// <summary>
        /// Reads a member by name through ProgramFixture.Field, mostly forms' private controls and
        /// tables.
        /// </summary>
        static T F<T>(object o, string name) { return ProgramFixture.Field<T>(o, name); }
        /// <summary>
        /// The handler gets a null sender and empty event args. DoEvents afterwards lets queued
        /// messages, such as grid updates, run before the test looks.
        /// </summary>
        static void Click(object o, string handler) { ProgramFixture.Call(o, handler, null, EventArgs.Empty); Application.DoEvents(); }
        /// <summary>
        /// The key handler gets an Enter key event, as pressing Enter after typing an SKU would.
        /// </summary>
        static void Enter(object o, string handler) { ProgramFixture.Call(o, handler, null, new KeyEventArgs(Keys.Enter)); Application.DoEvents(); }
        /// <summary>
        /// The grids here are bound to tables, so each row's DataBoundItem is a DataRowView.
        /// </summary>
        static DataRow Row(DataGridViewRow r) { return ((DataRowView)r.DataBoundItem).Row; }
        /// <summary>
        /// Bound rows of the grid, in grid order.
        /// </summary>
        static List<DataRow> Rows(DataGridView g) { return g.Rows.Cast<DataGridViewRow>().Select(Row).ToList(); }

        /// <summary>
        /// The tag plus the next counter value, for example T1A2B3C1, then T1A2B3C2.
        /// </summary>
        string Sku() { return tag + (++n); }

        long Account(bool supplier = false, string company = null, string email = null)
        {
            // ConsignorNumber is a random six-digit number, and LastName is the tag plus the count
            // of accounts so far, so each account differs. Every account gets a 60 percent share,
            // 30 days to finalize and "Return Item". A supplier with no company given gets the tag
            // plus " Supply".
            long id = Insert("INSERT INTO ConsignorsSuppliers (IsSupplier, Active, ConsignorNumber, FirstName, LastName, Company, ConsignorDefaultSharePercent, DaysToFinalizeItems, ItemsNotSoldResult, Email, RegistrationDate) " +
                "VALUES (@p0,1,@p1,'Inv',@p2,@p3,60,30,'Return Item',@p4,@p5)", supplier, new Random().Next(100000, 999999), tag + accounts.Count, company ?? (supplier ? tag + " Supply" : null), email, DateTime.Today);
            // Recorded so Dispose can deactivate it.
            accounts.Add(id);
            return id;
        }

        long Item(long account, string sku, decimal price = 10m, int qty = 1, bool supplier = false)
        {
            // Added ten days ago, finalize date in twenty days, cost 0, both taxes, and a reorder
            // point of -1; many assertions rely on these values.
            return Insert("INSERT INTO Items (ItemSKU, ItemName, ItemAddedDate, ItemFinalizeDate, ItemPrice, ItemCost, ItemQuantity, ItemTaxable, ItemNotSoldResult, ConsignorSharePercent, IsSupplierItem, ConsignorSupplierID, ItemReorderPoint) " +
                "VALUES (@p0,@p1,@p2,@p3,@p4,0,@p5,'T1T2','Return Item',60,@p6,@p7,-1)", sku, "Item " + sku, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(20), price, qty, supplier, account);
        }

        static void Set(long item, string assignments, params object[] a) { Q("UPDATE Items SET " + assignments + " WHERE ItemID=@p0", new object[] { item }.Concat(a).ToArray()); }
        /// <summary>
        /// Null once the item is gone, which the deletion assertions use.
        /// </summary>
        static DataRow ItemRow(long id) { return Q("SELECT * FROM Items WHERE ItemID=@p0", id).Rows.Cast<DataRow>().SingleOrDefault(); }
        static DataTable ItemsWithSku(string sku) { return Q("SELECT * FROM Items WHERE ItemSKU=@p0", sku); }
        /// <summary>
        /// Oldest first by UnsoldItemID, so Rows[0] is the first record written for the SKU.
        /// </summary>
        static DataTable Unsold(string sku) { return Q("SELECT * FROM UnsoldItems WHERE ItemSKU=@p0 ORDER BY UnsoldItemID", sku); }
        long Category(string name, int? share = null, bool noTax1 = false, long? timetable = null)
        {
            // Share and timetable default to null; Category1NoTax2 is always written as 0.
            return Insert("INSERT INTO Categories1 (Category1Name, Category1ConsignorSharePercent, Category1DiscountTimetableID, Category1NoTax1, Category1NoTax2) VALUES (@p0,@p1,@p2,@p3,0)", name, share, timetable, noTax1);
        }
        /// <summary>
        /// Named with the tag and the shared counter; returns the new id.
        /// </summary>
        long Timetable(string tiers) { return Insert("INSERT INTO DiscountTimetables (DiscountTimetableName, DiscountTimetable) VALUES (@p0,@p1)", tag + " DT" + (++n), tiers); }

        /// <summary>
        /// Every screen is opened through a handler of form1's menu, as a user would open it.
        /// </summary>
        T Open<T>(string handler) where T : Form { return Acct.Open<T>(form1, handler); }

        /// <summary>Review Inventory with the items of these SKUs found (SKU search, appended) and selected, the first one current.</summary>
        ReviewInventory Review(params string[] skus)
        {
            ReviewInventory f = Open<ReviewInventory>("inventoryReviewToolStripMenuItem_Click");
            // Filter 0 lists all items, so each SKU can be found whatever its stock.
            F<ComboBox>(f, "comboBox_FilterOption").SelectedIndex = 0;
            foreach (string sku in skus)
            {
                F<TextBox>(f, "txb_SearchForItem").Text = sku;
                // Append keeps earlier results in the grid, so every SKU ends up listed together.
                F<CheckBox>(f, "checkBox_AppendList").Checked = true;
                Click(f, "btn_SearchForItem_Click");
            }
            Select(F<DataGridView>(f, "dataGridView1"), "ItemSKU", skus);
            return f;
        }

        static void Select(DataGridView grid, string column, params object[] keys)
        {
            // Rows come in key order, and First throws if a key is missing from the grid.
            List<DataGridViewRow> rows = keys.Select(k => grid.Rows.Cast<DataGridViewRow>().First(r => Row(r)[column].ToString() == k.ToString())).ToList();
            // Setting CurrentCell moves the selection to its row, so it comes before
            // ClearSelection. A current cell must be visible, hence the first visible one.
            grid.CurrentCell = rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            grid.ClearSelection();
            foreach (DataGridViewRow r in rows) r.Selected = true;
        }

        /// <summary>
        /// Choosing an index in the update combo starts that update on the selected rows; DoEvents
        /// lets it finish, its dialogs answered by the InvUi.
        /// </summary>
        static void UpdateItems(ReviewInventory f, int option) { F<ComboBox>(f, "comboBox_UpdateItem").SelectedIndex = option; Application.DoEvents(); }
    }
}
