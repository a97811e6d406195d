/*
 * Runs the till's main window through whole sales and checks what each sale leaves behind. Sale
 * wraps one Form1 started through ProgramFixture. It resets the form's shared static state and
 * options, then answers every modal dialog from a timer, using a script of steps and a queue of
 * replies. The TillTests methods first add database rows (consignors, items, customers, clerks)
 * with ProgramFixture.Query, then call the form's private handlers by reflection. Afterwards they
 * compare the form's labels and its static till table with the saved Orders, SoldItems,
 * CustomerCredit rows and print jobs. Print jobs are read from files under FakeLp.Jobs, and the
 * static constructor puts FakeLp.Dir at the front of PATH.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ConsignmentTill.Tests
{
    /// <summary>
    /// The main window for one sale, started as Main starts it. The program's dialogs are answered by the test's
    /// script (first step whose form type and condition match), message boxes by Reply (then OK); all are recorded in Seen.
    /// </summary>
    sealed class Sale : IDisposable
    {
        /// <summary>
        /// The main window under test; its handlers are called directly through Do, Call, Scan, Pay
        /// and Menu rather than through real mouse or keyboard input.
        /// </summary>
        public readonly Form1 Form;
        /// <summary>
        /// Holds the text of every dialog answered without a script step, as "title: text", plus
        /// the exception text of any script step that threw, so assertions can search it by title
        /// prefix or message fragment.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        /// <summary>
        /// Pending script steps as (condition, action) pairs in the order they were added; a step
        /// is removed once it has answered a dialog, so two steps for the same dialog type answer
        /// its first and second showing in turn.
        /// </summary>
        readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> script = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        /// <summary>
        /// Replies for message boxes, used in order; only forms from an assembly other than Form1's
        /// take them, and once the queue is empty such forms are answered OK.
        /// </summary>
        readonly Queue<DialogResult> replies = new Queue<DialogResult>();
        /// <summary>
        /// Every form seen open, in the order it was first seen, so Dispose can close them all,
        /// including dialogs already answered.
        /// </summary>
        readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// A modal form stays open across several ticks until its result is processed, so without
        /// this set it would be answered twice, or a second script step would be used up on it.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread through the message loop, so it also ticks
        /// while a handler sits inside ShowDialog; that is how a dialog opened in the middle of a
        /// handler call gets answered.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };

        public Sale()
        {
            // Form1 keeps the order, customer, layaway, payments, clerk and processor state in
            // static fields, so an earlier test's values would carry into this sale; they are
            // reset before the window is created.
            Form1.orderID = 0; Form1.customerID = 0; Form1.layawayID = null; Form1.layawayDueDate = null;
            Form1.allPaymentsTotal = 0; Form1.clerkName = ""; Form1.processorResponceData = "";
            // The timer starts before the form is created, so a dialog shown while Form1 loads is
            // answered too.
            timer.Tick += delegate { Tick(); };
            timer.Start();
            Form = ProgramFixture.StartForm1();
            // The first options row is the one these tests read and write. Each listed switch is
            // turned off so that a sale starts without extra option-driven steps, and a test that
            // needs one sets it again after construction, as T26 and T29 do.
            DataRow o = Form1.myDT_Options.Rows[0];
            foreach (string c in new[] { "ClerkLoginForOrder", "ClerkLoginEveryOrder", "LogCustomerToOrder", "ActivateTenderedPopup", "NoStockCheck", "POSItemOnLayawayCheck",
                "EmailBossOrders", "ShopifyActivateIntegration", "NoPennyRoundingChange", "CurrencyBuyersFeeActivated", "ChangeItemOwnershipPOS_Activate",
                "LoyaltyPointsMembersOnly", "CategoryDiscActivated", "PriceRangeDiscActivated", "IgnoreDTIfAlreadyDiscounted", "POSIsRollPrinter", "CustomPaymentTypeNotesPopup" })
                o[c] = false;
            // With both tax thresholds at zero, any price is taxed. The multiplier 1 keeps loyalty
            // points as the tier gives them, so in T20 the 7 points become 14 only because that
            // customer's points are doubled.
            o["Tax1OnAmountOver"] = 0m; o["Tax2OnAmountOver"] = 0m; o["MultiplyLoyaltyPoints"] = 1; o["ReceiptCouponPercent"] = 0;
            // Both receipt printers get the same text until a test calls Printer, which points the
            // POS printer at a named queue.
            o["POSReceiptPrinter"] = o["BackOfficeReceiptPrinter"] = ">Select Printer";
            // Tax rates of 5 % and 7 % give the figures used throughout: a 10.00 item taxed T1
            // carries 0.50, and one taxed T2 carries 0.70.
            Form1.tax1Percent = 0.05m; Form1.tax2Percent = 0.07m; Form1.genericConsignmentFeesActivated = false;
        }

        /// <summary>
        /// On each tick, records any newly opened form, then answers each visible modal form not
        /// yet handled: with the first matching script step if there is one, otherwise by recording
        /// its text in Seen and closing it with a reply or OK.
        /// </summary>
        void Tick()
        {
            // Copied to a list because answering a dialog can open or close forms while the loop
            // runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!forms.Contains(f)) forms.Add(f);
                // Non-modal windows, such as the lookup and review windows the tests reach through
                // Application.OpenForms, are only recorded and never answered; a modal form that
                // is not yet visible is left for a later tick.
                if (!f.Modal || !f.Visible || answered.Contains(f)) continue;
                answered.Add(f);
                // On a list of structs, FirstOrDefault returns a pair whose Value is null when no
                // condition matches, and the next check uses that to tell that no step applies.
                KeyValuePair<Func<Form, bool>, Action<Form>> step = script.FirstOrDefault(s => s.Key(f));
                if (step.Value != null)
                {
                    // The step is removed before it runs, so it cannot also match a dialog that it
                    // opens itself.
                    script.Remove(step);
                    // Posted, so that dialogs the step opens are answered by later ticks; a step ends its dialog.
                    f.BeginInvoke((MethodInvoker)delegate
                    {
                        try { step.Value(f); }
                        catch (Exception ex) { Seen.Add("Script failed on " + f.Text + ": " + ex); }
                        // If the step leaves the dialog open, its result is set to Cancel so that
                        // ShowDialog returns. A step that throws is recorded in Seen instead of
                        // raising an exception inside the message loop.
                        if (!f.IsDisposed && f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
                    });
                    continue;
                }
                // Forms that have a private instance field msgbox_text give their message through
                // it; any other form is described by the joined text of its visible controls.
                System.Reflection.FieldInfo text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                Seen.Add(f.Text + ": " + (text != null ? text.GetValue(f) : string.Join(" ", Texts(f))));
                // Setting DialogResult on a modal form closes it. For example, after
                // Reply(DialogResult.No) the next message box from outside Form1's assembly
                // returns No, while an unscripted dialog of the program itself always returns OK.
                f.DialogResult = f.GetType().Assembly != typeof(Form1).Assembly && replies.Count > 0 ? replies.Dequeue() : DialogResult.OK;
            }
        }

        /// <summary>
        /// Walks depth first and yields each visible control's non-empty text before the text of
        /// its children; the starting control's own text is not included, because Tick adds the
        /// form's title itself.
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
        /// Adds a step for dialogs of type T, limited to those for which when returns true if it is
        /// given; the casts only run after the type test has matched. It returns this for chaining,
        /// so in s.Login(code).Call(...) the answer is registered before the call that opens the
        /// dialog.
        /// </summary>
        public Sale On<T>(Action<T> act, Func<T, bool> when = null) where T : Form
        {
            script.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T && (when == null || when((T)f)), f => act((T)f)));
            return this;
        }

        /// <summary>The program's small entry dialog (ChangingForm) of the given type, filled in and answered OK.</summary>
        public Sale Enter(string formType, Action<ChangingForm> fill)
        {
            // The step fills the dialog and then sets OK, which closes it. Matching on formType
            // keeps this step from being taken by other uses of ChangingForm, such as the
            // ChangeBack popup.
            return On<ChangingForm>(cf => { fill(cf); cf.DialogResult = DialogResult.OK; }, cf => cf.formType == formType);
        }

        /// <summary>
        /// Answers one currency-value prompt with v. In T12, Value(3) and then Value(7.5m) answer
        /// the quantity prompt and then the price prompt, because steps are taken in the order they
        /// were added.
        /// </summary>
        public Sale Value(decimal v) { return Enter("CurrencyValue", cf => cf.numericUpDown_CurrencyValue.Value = v); }

        /// <summary>
        /// Answers one clerk login prompt by typing the access code into its password box.
        /// </summary>
        public Sale Login(string code) { return Enter("ClerkLogIn", cf => cf.txb_Password.Text = code); }

        /// <summary>
        /// Queues replies for later message boxes; returns this so that a call that shows the boxes
        /// can follow in the same chain.
        /// </summary>
        public Sale Reply(params DialogResult[] r) { foreach (DialogResult d in r) replies.Enqueue(d); return this; }

        /// <summary>
        /// Reads one of the window's private fields by name, such as a control the test fills in or
        /// a label it checks.
        /// </summary>
        public T F<T>(string name) { return ProgramFixture.Field<T>(Form, name); }

        /// <summary>A private handler called by reflection, its own exceptions thrown with their stack.</summary>
        public static object Do(object target, string method, params object[] args)
        {
            // These binding flags find public and private instance handlers. Invoke wraps any
            // exception the handler throws, so the catch rethrows the inner exception with its
            // original stack, and a failing test shows the program's own exception instead of
            // TargetInvocationException.
            try { return target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Invoke(target, args); }
            catch (System.Reflection.TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        /// <summary>
        /// Handlers take (sender, EventArgs); the sender is null unless one is given, and the
        /// payment handler, for example, needs the button as sender.
        /// </summary>
        public void Call(string handler, object sender = null) { Do(Form, handler, sender, EventArgs.Empty); }

        /// <summary>
        /// Enters an SKU the way an Enter key press in the SKU/tendered box would: the text is set
        /// first, then the box's KeyDown handler runs with Keys.Enter.
        /// </summary>
        public void Scan(string sku)
        {
            F<TextBox>("txb_SKUTendered").Text = sku;
            Sale.Do(Form, "txb_SKUTendered_KeyDown", F<TextBox>("txb_SKUTendered"), new KeyEventArgs(Keys.Enter));
        }

        /// <summary>A payment button, the amount typed into the SKU/tendered box first (none: all that is owing).</summary>
        public void Pay(string button, decimal? amount = null)
        {
            // Invariant two-decimal text keeps the amount the same in any culture, so 20m is typed
            // as "20.00"; a null amount leaves the box empty.
            F<TextBox>("txb_SKUTendered").Text = amount.HasValue ? amount.Value.ToString("0.00", CultureInfo.InvariantCulture) : "";
            // The button is passed as sender because a single handler serves every payment button
            // and tells them apart by it.
            Sale.Do(Form, "btn_Payment_Click", F<Button>(button), EventArgs.Empty);
        }

        /// <summary>Chooses the list entry whose bound row has this value in column.</summary>
        public static void Pick(ComboBox c, string column, object value)
        {
            // Values are compared as strings, so a long ID matches a bound column of another
            // numeric type; First throws if no entry holds the value.
            c.SelectedIndex = Enumerable.Range(0, c.Items.Count).First(i => ((DataRowView)c.Items[i])[column].ToString() == value.ToString());
        }

        /// <summary>
        /// PerformClick raises the item's Click event; DoEvents then processes waiting messages,
        /// including anything the click posted.
        /// </summary>
        public void Menu(string item) { F<ToolStripMenuItem>(item).PerformClick(); Application.DoEvents(); }

        /// <summary>
        /// Lines come from Form1's static till table, not from the grid, in table row order, which
        /// is the order the items were added in these tests.
        /// </summary>
        public DataRow[] Lines { get { return Form1.myDataTableTill.Rows.Cast<DataRow>().ToArray(); } }

        /// <summary>
        /// Single fails the test when the SKU is on no line or on more than one line.
        /// </summary>
        public DataRow Line(string sku) { return Lines.Single(r => r["ItemSKU"].ToString() == sku); }

        public string Label(string name) { return F<Label>("labelOutput_" + name).Text; }

        /// <summary>Selects the order grid's lines of these SKUs, as clicks on them do.</summary>
        public void Select(params string[] skus)
        {
            DataGridView g = F<DataGridView>("dataGridView_TilledItems");
            // Rows are matched by the ItemSKU of their bound row and kept in grid order.
            DataGridViewRow[] rows = g.Rows.Cast<DataGridViewRow>().Where(r => skus.Contains(((DataRowView)r.DataBoundItem)["ItemSKU"].ToString())).ToArray();
            g.ClearSelection();
            // Setting CurrentCell can reset the selection, so it is set first, on a visible cell
            // of the first match because a hidden cell cannot be current, and only then is each
            // matched row selected. rows[0] throws if no SKU matched.
            g.CurrentCell = rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            foreach (DataGridViewRow r in rows) r.Selected = true;
        }

        public void Dispose()
        {
            // The timer is stopped first so that no tick touches a form while it is being
            // disposed.
            timer.Stop(); timer.Dispose();
            // Adds forms that opened after the last tick, so none of them stays open for the next
            // test.
            forms.AddRange(Application.OpenForms.Cast<Form>().Except(forms).ToList());
            // Forms are disposed in reverse order of first sighting, so later windows go before
            // the ones that were open earlier.
            for (int i = forms.Count - 1; i >= 0; i--) forms[i].Dispose();
        }
    }

    /// <summary>
    /// xUnit runs the tests of one collection one after another; these tests need that, since
    /// Form1's state and options are static.
    /// </summary>
    [Collection("Program")]
    public class TillTests
    {
        /// <summary>
        /// Prepends FakeLp.Dir to PATH with a colon separator, so an executable in that directory
        /// is found before any of the same name further down the path.
        /// </summary>
        static TillTests() { Environment.SetEnvironmentVariable("PATH", FakeLp.Dir + ":" + Environment.GetEnvironmentVariable("PATH")); }

        /// <summary>The raw jobs sent to printer since the test's Printer call.</summary>
        internal static string[] Printed(string printer)
        {
            // If there is no jobs directory, nothing has been printed yet.
            if (!Directory.Exists(FakeLp.Jobs)) return new string[0];
            // Each job is a pair of files: an .args file holding the command arguments and a .job
            // file beside it holding the raw bytes. The space after the name keeps "Gift" from
            // matching a longer printer name, and code page 28591 turns each byte into the
            // character of the same value, so control bytes compare one to one.
            return Directory.GetFiles(FakeLp.Jobs, "*.args").OrderBy(f => f).Where(f => File.ReadAllText(f).Contains("-d " + printer + " "))
                .Select(f => Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(Path.ChangeExtension(f, ".job")))).ToArray();
        }

        internal static void Printer(string name)
        {
            // Clearing the jobs first means Printed sees only the jobs sent after this call.
            FakeLp.Clear();
            // Also turns on roll printing for the POS printer; T23's back-office copy needs the
            // same setting for its own printer.
            Form1.myDT_Options.Rows[0]["POSReceiptPrinter"] = name;
            Form1.myDT_Options.Rows[0]["POSIsRollPrinter"] = true;
        }

        /// <summary>
        /// Ten random hex characters from a GUID, added to names and SKUs so that rows made by
        /// different tests and runs do not clash.
        /// </summary>
        static string U() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

        /// <summary>
        /// SCOPE_IDENTITY, a SQL Server function, returns the identity value generated in the same
        /// scope; Convert.ToInt64 is needed because that value comes back as a decimal.
        /// </summary>
        static long Id(string insert, params object[] args) { return Convert.ToInt64(ProgramFixture.Query(insert + "; SELECT SCOPE_IDENTITY()", args).Rows[0][0]); }

        static long Consignor(string name = "Till")
        {
            // Each consignor gets a default share of 40 %. T14 expects a quick-sell item to take
            // that 40, while items made by Item carry 50.
            return Id("INSERT INTO ConsignorsSuppliers (LastName, FirstName, IsSupplier, Active, ConsignorDefaultSharePercent) VALUES (@p0, @p1, 0, 1, 40)", name + U(), "Tess");
        }

        /// <summary>
        /// Created once, when the test class is first used; every item that Item creates belongs to
        /// this consignor.
        /// </summary>
        static readonly long owner = Consignor();

        /// <summary>A consignor's item in stock with its SKU; extra is "Column=@p1, ..." set afterwards.</summary>
        internal static string Item(decimal price, string taxable = "T1", int quantity = 5, string extra = null, params object[] args)
        {
            // The SKU is "T" followed by ten characters from U; the item name is "Thing " plus the
            // SKU, which the receipt and gift receipt tests search for.
            string sku = "T" + U();
            ProgramFixture.Query("INSERT INTO Items (ItemSKU, ItemName, ItemPrice, ItemCost, ItemQuantity, ItemTaxable, ItemAddedDate, ConsignorSupplierID, ConsignorSharePercent, IsSupplierItem) " +
                "VALUES (@p0, @p1, @p2, 0, @p3, @p4, @p5, @p6, 50, 0)", sku, "Thing " + sku, price, quantity, taxable, DateTime.Today, owner);
            // extra is SQL text. @p0 is bound to the SKU and args bind from @p1 on, so Item(10m,
            // "", 5, "ItemCost=@p1", 4m) sets the cost to 4.
            if (extra != null) ProgramFixture.Query("UPDATE Items SET " + extra + " WHERE ItemSKU=@p0", new object[] { sku }.Concat(args).ToArray());
            return sku;
        }

        /// <summary>
        /// Stock starts at the quantity given to Item, 5 by default, so one sale leaves 4 and one
        /// refund makes 6.
        /// </summary>
        static int Stock(string sku) { return Convert.ToInt32(ProgramFixture.Query("SELECT ItemQuantity FROM Items WHERE ItemSKU=@p0", sku).Rows[0][0]); }

        internal static DataRow Order(long id) { return ProgramFixture.Query("SELECT * FROM Orders WHERE OrderID=@p0", id).Rows[0]; }

        /// <summary>
        /// Ordered by SoldItemID, so index 0 is the first line saved, which the timetable test
        /// relies on.
        /// </summary>
        static DataRow[] Sold(long order) { return ProgramFixture.Query("SELECT * FROM SoldItems WHERE OrderID=@p0 ORDER BY SoldItemID", order).Rows.Cast<DataRow>().ToArray(); }

        /// <summary>
        /// Database numbers come back in several numeric types; converting them to decimal lets
        /// them compare with decimal literals.
        /// </summary>
        static decimal D(object o) { return Convert.ToDecimal(o); }

        static long Customer(string email = null, int points = 0, bool doublePoints = false)
        {
            // EmailReceipt is set only when an email address is given, which T25 needs; a discount
            // of 0 and Member 0 keep the customer from changing any price.
            return Id("INSERT INTO Customers (FirstName, LastName, Active, RegistrationDate, LoyaltyPoints, DoubleLoyaltyPoints, DiscountPercent, Email, EmailReceipt, Member) " +
                "VALUES ('Cora', @p0, 1, @p1, @p2, @p3, 0, @p4, @p5, 0)", "Till" + U(), DateTime.Today, points, doublePoints, email, email != null);
        }

        /// <summary>A clerk; returns the access code (the clerk's name is "Clerk " + code).</summary>
        static string Clerk()
        {
            // The access code is the first 8 characters of U; Clerk stores the clerk's name as
            // "Clerk " + code, and the tests check that text on orders, credit rows and slips.
            string code = U().Substring(0, 8);
            ProgramFixture.Query("INSERT INTO Clerks (ClerkName, ClerkCode) VALUES (@p0, @p1)", "Clerk " + code, code);
            return code;
        }

        /// <summary>'Log Customer': the customer found by last name in CustomerLogging and double-clicked.</summary>
        static void LogCustomer(Sale s, long customer, string prize = null)
        {
            // The last name carries a part from U, so the last-name search finds this customer
            // alone in the first row.
            string last = ProgramFixture.Query("SELECT LastName FROM Customers WHERE CustomerID=@p0", customer).Rows[0][0].ToString();
            // The step is added before the link is clicked, because the click shows
            // CustomerLogging modally and the timer answers it with this step.
            s.On<CustomerLogging>(f =>
            {
                ProgramFixture.Field<TextBox>(f, "txb_FindCustomer").Text = last;
                Sale.Do(f, "btn_LastName_Click", null, EventArgs.Empty);
                ComboBox prizes = ProgramFixture.Field<ComboBox>(f, "comboBox_LoyaltyPrizes");
                // A prize is chosen only when one is asked for, by its name's ending; FindIndex
                // gives -1 when nothing matches, which leaves no prize selected.
                if (prize != null) prizes.SelectedIndex = prizes.Items.Cast<DataRowView>().ToList().FindIndex(r => r["Prize"].ToString().EndsWith(prize));
                DataGridView g = ProgramFixture.Field<DataGridView>(f, "dataGridView_Customers");
                // Row 0, the only customer found, is made current before the double-click handler
                // runs.
                g.CurrentCell = g.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // Event arguments for a left-button double click on column 0, row 0.
                Sale.Do(f, "dataGridView_Customers_CellMouseDoubleClick", g, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            });
            // Clicking the link opens the dialog that the step above answers; the sender and the
            // event arguments are both null.
            Sale.Do(s.Form, "linkLabel_LogCustomer_LinkClicked", null, null);
        }

        [Fact] // T1
        public void T1_ScanAddsTheItemAndTheSaleTakesItFromStock()
        {
            // A 10.00 item taxed T1 comes to 10 + 0.50 = 10.50. Paying cash with an empty box pays
            // it all, finalizes the order and takes the stock from 5 to 4.
            string sku = Item(10m);
            using (Sale s = new Sale())
            {
                s.Scan(sku);
                // The order number is read right after the first scan, because finalizing sets
                // orderID back to 0.
                long order = Form1.orderID;
                Assert.Equal(10m, s.Line(sku)["ItemPrice"]);
                Assert.Equal("10.50", s.Label("Total"));
                Assert.Equal("", s.F<TextBox>("txb_SKUTendered").Text);
                s.Pay("btn_Cash");
                Assert.Equal(4, Stock(sku));
                DataRow sold = Sold(order).Single();
                Assert.Equal(new object[] { sku, 10m, 1 }, new[] { sold["ItemSKU"], D(sold["ItemPrice"]), Convert.ToInt32(sold["ItemQuantitySold"]) });
                Assert.Equal(10.50m, D(Order(order)["OrderFinalTotal"]));
                // Finalizing empties the till table, ready for the next order.
                Assert.Empty(s.Lines);

                // An unknown SKU shows a box titled "Item Not Found", adds no line and leaves
                // orderID at 0, so no order number is taken for it.
                s.Scan("nosuch" + U());
                Assert.Contains(s.Seen, t => t.StartsWith("Item Not Found"));
                Assert.Empty(s.Lines);
                Assert.Equal(0, Form1.orderID);
            }
        }

        [Fact] // T2
        public void T2_QuantityBoxSellsThatManyAndGoesBackToOne()
        {
            // A non-taxable 4.00 item scanned with quantity 3 gives a subtotal of 12.00 and takes
            // the stock from 5 to 2; the quantity box goes back to 1 after the scan.
            string sku = Item(4m, "", 5);
            using (Sale s = new Sale())
            {
                s.F<NumericUpDown>("numericUpDown_Quantity").Value = 3;
                s.Scan(sku);
                long order = Form1.orderID;
                Assert.Equal(1m, s.F<NumericUpDown>("numericUpDown_Quantity").Value);
                Assert.Equal("12.00", s.Label("Subtotal"));
                s.Pay("btn_Cash");
                Assert.Equal(3, Convert.ToInt32(Sold(order).Single()["ItemQuantitySold"]));
                Assert.Equal(2, Stock(sku));
            }
        }

        [Fact] // T3
        public void T3_DiscountBoxTakesCurrencyOrPercentOffTheNextItemOrAllItems()
        {
            string a = Item(10m, ""), b = Item(20m, ""), c = Item(30m, "");
            using (Sale s = new Sale())
            {
                NumericUpDown box = s.F<NumericUpDown>("numericUpDown_POSDiscount");
                // One click puts the discount box into currency mode, as the button text shows: 2
                // off the 10.00 item gives 8, and the box resets to 0.
                s.Call("btn_Discount_Click");
                Assert.Equal("Discount " + Form1.currencySign, s.F<Button>("btn_Discount").Text);
                box.Value = 2;
                s.Scan(a);
                Assert.Equal(0m, box.Value);
                // A second click switches to percent. With all items checked, 10 stays in the box
                // for both scans: 20 becomes 18 and 30 becomes 27.
                s.Call("btn_Discount_Click");
                s.F<CheckBox>("checkBox_DiscountAllItems").Checked = true;
                box.Value = 10;
                s.Scan(b);
                s.Scan(c);
                long order = Form1.orderID;
                Assert.Equal(new[] { 8m, 18m, 27m }, s.Lines.Select(r => D(r["ItemPrice"])));
                s.Pay("btn_Cash");
                DataRow[] sold = Sold(order);
                Assert.Equal(new[] { 8m, 18m, 27m }, sold.Select(r => D(r["ItemPrice"])));
                // The saved lines keep the discounted prices in ItemPrice and the list prices in
                // OriginalItemPrice.
                Assert.Equal(new[] { 10m, 20m, 30m }, sold.Select(r => D(r["OriginalItemPrice"])));
            }
        }

        [Fact] // T4 and its rule: non-discountable items keep their price
        public void T4_PercentDiscountOnSelectedNonDiscountedAndOrder()
        {
            string a = Item(10m, ""), b = Item(20m, ""), c = Item(40m, "", 5, "ItemNonDiscountable=1");
            using (Sale s = new Sale())
            {
                // Taking 10 % off the selected 10.00 item gives 9. Taking 20 % off lines not yet
                // discounted gives 16 for the 20.00 item only, because the third item is
                // non-discountable. Taking 50 % off the order gives 4.50 and 8, while 40 stays,
                // for a subtotal of 52.50.
                s.Scan(a); s.Scan(b); s.Scan(c);
                s.Select(a);
                s.Menu("percentDiscountSelected10ToolStripMenuItem");
                Assert.Equal(new[] { 9m, 20m, 40m }, s.Lines.Select(r => D(r["ItemPrice"])));
                s.Menu("percentDiscountNonDiscounted20ToolStripMenuItem");
                Assert.Equal(new[] { 9m, 16m, 40m }, s.Lines.Select(r => D(r["ItemPrice"])));
                s.Menu("percentDiscountOrder50ToolStripMenuItem");
                Assert.Equal(new[] { 4.5m, 8m, 40m }, s.Lines.Select(r => D(r["ItemPrice"])));
                Assert.Equal("52.50", s.Label("Subtotal"));
            }
        }

        [Fact] // T5; the order discount's rounding keeps every unit price in cents (last line quantity 3)
        public void T5_CurrencyDiscountOnSelectedNonDiscountedOrderAndSamePrice()
        {
            string a = Item(14.99m, ""), b = Item(20.97m, ""), c = Item(40m, "", 5, "ItemNonDiscountable=1"), d = Item(8.33m, "");
            using (Sale s = new Sale())
            {
                // The fourth item is sold three at a time. Taking 2 off the selected line gives
                // 12.99; taking 1 off the undiscounted lines gives 19.97 and 7.33, while the
                // non-discountable 40 is left alone.
                s.Scan(a); s.Scan(b); s.Scan(c);
                s.F<NumericUpDown>("numericUpDown_Quantity").Value = 3;
                s.Scan(d);
                s.Select(a);
                s.Value(2).Menu("currencyDiscountSelectedToolStripMenuItem");
                s.Value(1).Menu("currencyDiscountNonDiscountedToolStripMenuItem");
                Assert.Equal(new[] { 12.99m, 19.97m, 40m, 7.33m }, s.Lines.Select(r => D(r["ItemPrice"])));
                // Before the order discount the subtotal is 12.99 + 19.97 + 40 + 3 × 7.33 = 94.95,
                // and after taking 10 off it is 84.95. The spread must keep every unit price in
                // whole cents and leave the 40 line unchanged.
                s.Value(10).Menu("currencyDiscountOrderToolStripMenuItem");
                Assert.Equal(84.95m, s.Lines.Sum(r => D(r["ItemPrice"]) * Convert.ToInt32(r["ItemQuantitySold"])));
                Assert.Equal("84.95", s.Label("Subtotal"));
                Assert.All(s.Lines, r => Assert.Equal(Math.Round(D(r["ItemPrice"]), 2), D(r["ItemPrice"])));
                Assert.Equal(40m, s.Line(c)["ItemPrice"]);
                // Same-price sets both selected lines to 5; the non-discountable line stays at 40.
                s.Select(a, b);
                s.Value(5).Menu("selectedSamePriceToolStripMenuItem");
                Assert.Equal(new[] { 5m, 5m, 40m }, s.Lines.Take(3).Select(r => D(r["ItemPrice"])));
            }
        }

        [Fact] // T6
        public void T6_EmployeePricingSellsSelectedItemsAtCost()
        {
            // Item a is given a cost of 4 through extra, while b keeps the cost 0 that Item sets.
            // With both selected, only a drops to its cost and b stays at 20.
            string a = Item(10m, "", 5, "ItemCost=@p1", 4m), b = Item(20m, "");
            using (Sale s = new Sale())
            {
                s.Scan(a); s.Scan(b);
                s.Select(a, b);
                s.Menu("employeePricingOnSelectedItemsToolStripMenuItem");
                Assert.Equal(new[] { 4m, 20m }, s.Lines.Select(r => D(r["ItemPrice"])));
            }
        }

        [Fact] // T7
        public void T7_PayingByCashDiscountTakesTheOptionPercentOffAndNotesIt()
        {
            string a = Item(10m, ""), b = Item(30m, "");
            using (Sale s = new Sale())
            {
                // The option is set after the Sale constructor, which would otherwise have reset
                // the options row. 10 % off 10 + 30 leaves 36, and with untaxed items the total is
                // 36.00, all of it recorded as cash.
                Form1.myDT_Options.Rows[0]["PayByCashDiscountPercent"] = 10;
                s.Scan(a); s.Scan(b);
                long order = Form1.orderID;
                s.Menu("paidCashDiscountOnOrderToolStripMenuItem");
                Assert.Equal("36.00", s.Label("Total"));
                s.Pay("btn_Cash");
                Assert.Equal(36m, D(Order(order)["OrderCash"]));
                Assert.Contains("Paying by cash discount: 10% off order.", Order(order)["OrderNotes"].ToString());
            }
        }

        [Fact] // T8
        public void T8_TenderedDiscountPutsAPercentOfTheSubtotalInTheTenderedBox()
        {
            string a = Item(40m);
            using (Sale s = new Sale())
            {
                s.Scan(a);
                long order = Form1.orderID;
                // The 10 % menu item puts 10 % of the 40.00 subtotal, 4.00, into the tendered box.
                // The coupon button takes it, and cash covers the remaining 42 − 4 = 38.
                s.Menu("toolStripMenuItem_10pd");
                Assert.Equal("4.00", s.F<TextBox>("txb_SKUTendered").Text);
                s.Call("btn_Payment_Click", s.F<Button>("btn_Coupon"));
                s.Pay("btn_Cash");
                DataRow o = Order(order);
                Assert.Equal(new[] { 4m, 38m }, new[] { D(o["OrderCoupon"]), D(o["OrderCash"]) });
            }
        }

        [Fact] // T9
        public void T9_NoTax1AsksForANoteAndTheSaleRecordsOnlyTax2()
        {
            string a = Item(10m, "T1T2");
            using (Sale s = new Sale())
            {
                s.Scan(a);
                long order = Form1.orderID;
                Assert.Equal("0.50", s.Label("Tax1"));
                // The Notes entry is registered before the box is checked, since checking it asks
                // for a note and shows the "Nontaxable Order" box.
                s.Enter("Notes", cf => cf.txb_Notes.Text = "Exempt: reseller");
                s.F<CheckBox>("checkBox_NoTax1").Checked = true;
                Assert.Contains(s.Seen, t => t.StartsWith("Nontaxable Order"));
                // Without tax 1, the 10.00 item carries only 0.70, for a total of 10.70.
                Assert.Equal(new[] { "0.00", "0.70", "10.70" }, new[] { s.Label("Tax1"), s.Label("Tax2"), s.Label("Total") });
                s.Pay("btn_Cash");
                DataRow o = Order(order);
                Assert.Equal(new[] { 0m, 0.70m }, new[] { D(o["OrderTax1"]), D(o["OrderTax2"]) });
                Assert.Equal("Exempt: reseller", o["OrderNotes"]);
                // The saved line keeps only T2, and the check box is cleared once the order is
                // finalized.
                Assert.Equal("T2", Sold(order).Single()["ItemTaxable"]);
                Assert.False(s.F<CheckBox>("checkBox_NoTax1").Checked);
            }
        }

        [Fact] // T10
        public void T10_NoTaxOnSelectedItemAndTax2OnlyOnAllItems()
        {
            string a = Item(10m, "T1"), b = Item(20m, "T1");
            using (Sale s = new Sale())
            {
                s.Scan(a); s.Scan(b);
                long order = Form1.orderID;
                s.Select(a);
                // The selected 10.00 line loses its tax, and the tax-2-only item turns the other
                // line from T1 into T2: 7 % of 20 = 1.40. The line with no tax stays without one,
                // as the saved codes "" and "T2" show, while OriginalItemTaxable keeps T1 for both
                // lines.
                s.Menu("noTaxOnItemToolStripMenuItem");
                s.Menu("tax2OnlyToolStripMenuItem");
                Assert.Equal(new[] { "0.00", "1.40" }, new[] { s.Label("Tax1"), s.Label("Tax2") });
                s.Pay("btn_Cash");
                DataRow[] sold = Sold(order);
                Assert.Equal(new object[] { "", "T2" }, sold.Select(r => r["ItemTaxable"].ToString()));
                Assert.Equal(new object[] { "T1", "T1" }, sold.Select(r => r["OriginalItemTaxable"].ToString()));
            }
        }

        [Fact] // T11
        public void T11_RemoveItemByMenuAndByDeleteKey()
        {
            string a = Item(10m), b = Item(20m);
            using (Sale s = new Sale())
            {
                s.Scan(a); s.Scan(b);
                s.Select(a);
                // After line a is removed, 20 + 1.00 tax = 21.00 remains. The grid's Delete key
                // then removes b, and with no lines the Total label is empty.
                s.Menu("removeSelectedItemToolStripMenuItem");
                Assert.Equal(new[] { b }, s.Lines.Select(r => r["ItemSKU"].ToString()));
                Assert.Equal("21.00", s.Label("Total"));
                s.Select(b);
                Sale.Do(s.Form, "dataGridView_TilledItems_KeyDown", null, new KeyEventArgs(Keys.Delete));
                Assert.Empty(s.Lines);
                Assert.Equal("", s.Label("Total"));
            }
        }

        [Fact] // T12 and its rule: a refund line keeps its sign
        public void T12_EditQuantityAndPriceOfALine()
        {
            string a = Item(10m, ""), b = Item(20m, "");
            using (Sale s = new Sale())
            {
                s.Scan(a);
                // Switches to refund mode before b is scanned, so b is a refund line.
                s.Call("btn_Refund_Click");
                s.Scan(b);
                s.Select(a);
                // Line a is set to 3 at 7.50. The double click on grid row 1, line b, asks for
                // quantity 2 and price 20, and the refund sign stays, giving -2. Subtotal: 22.50 −
                // 40 = -17.50.
                s.Value(3).Value(7.5m).Menu("editItemQtyPriceToolStripMenuItem");
                Assert.Equal(new object[] { 3, 7.5m }, new object[] { s.Line(a)["ItemQuantitySold"], s.Line(a)["ItemPrice"] });
                s.Select(b);
                s.Value(2).Value(20m);
                Sale.Do(s.Form, "dataGridView_TilledItems_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(0, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                Assert.Equal(-2, s.Line(b)["ItemQuantitySold"]);
                Assert.Equal("-17.50", s.Label("Subtotal"));
            }
        }

        [Fact] // T13 (opening the hyperlink itself needs a web host)
        public void T13_ExtraInfoOfALineIsShownWhenTheItemSaysSo()
        {
            string a = Item(10m, "", 5, "ItemExtraInfo=@p1, ItemShowExtraInfo=1", "Signed by the artist");
            using (Sale s = new Sale())
            {
                s.Scan(a);
                // Entering row 0 updates the menu: extra info is enabled because the item asks for
                // it, and the hyperlink item is disabled because the item has no hyperlink.
                Sale.Do(s.Form, "dataGridView_TilledItems_RowEnter", null, new DataGridViewCellEventArgs(0, 0));
                Assert.True(s.F<ToolStripMenuItem>("itemExtraInfoToolStripMenuItem").Enabled);
                Assert.False(s.F<ToolStripMenuItem>("hyperlinkToolStripMenuItem").Enabled);
                s.Select(a);
                // Both handlers are called directly even though the hyperlink item is disabled;
                // the extra info box is titled with the item name, and the hyperlink box says
                // there is none.
                s.Call("itemExtraInfoToolStripMenuItem_Click");
                s.Call("hyperlinkToolStripMenuItem_Click");
                Assert.Contains(s.Seen, t => t.StartsWith("Thing " + a) && t.Contains("Signed by the artist"));
                Assert.Contains(s.Seen, t => t.Contains("This item has no hyperlink."));
            }
        }

        [Fact] // T14
        public void T14_QuickSellANonInventoryItemWithAnAutomaticSku()
        {
            using (Sale s = new Sale())
            {
                // The test scans an empty SKU, which opens the QuickSellItem dialog this step
                // answers. With auto SKU checked, the line's SKU is the AutoSKU value from Options
                // followed by a dot.
                s.On<QuickSellItem>(q =>
                {
                    ProgramFixture.Field<CheckBox>(q, "checkBox_AutoSKU").Checked = true;
                    q.txb_ItemName.Text = "Quick vase";
                    q.numericUpDown_ItemPrice.Value = 12m;
                    Sale.Pick(ProgramFixture.Field<ComboBox>(q, "comboBox_ConsignorSupplier"), "ConsignorSupplierID", owner);
                    Sale.Do(q, "btn_Sell_Click", null, EventArgs.Empty);
                });
                s.Scan("");
                long order = Form1.orderID;
                DataRow line = s.Lines.Single();
                Assert.Equal(ProgramFixture.Query("SELECT AutoSKU FROM Options").Rows[0][0] + ".", line["ItemSKU"]);
                Assert.Equal("12.00", s.Label("Subtotal"));
                s.Pay("btn_Cash");
                DataRow sold = Sold(order).Single();
                // The sold line takes the consignor's default share of 40 and has no
                // OriginalItemID.
                Assert.Equal(new object[] { "Quick vase", 12m, owner, 40 }, new object[] { sold["ItemName"], D(sold["ItemPrice"]), Convert.ToInt64(sold["ConsignorSupplierID"]), Convert.ToInt32(sold["ConsignorSharePercent"]) });
                Assert.Equal(DBNull.Value, sold["OriginalItemID"]);
            }
        }

        [Fact] // T15: refund puts the item back in stock and the cash goes back with the change-due popup
        public void T15_RefundModeReturnsAnItem()
        {
            string a = Item(10m);
            string due = null; bool exit = true;
            using (Sale s = new Sale())
            {
                // Refund mode shows as a light green refund button; after the scan the line holds
                // -1, and the sell button is light green as well.
                s.Call("btn_Refund_Click");
                Assert.Equal(Color.LightGreen, s.F<Button>("btn_Refund").BackColor);
                s.Scan(a);
                long order = Form1.orderID;
                Assert.Equal(-1, s.Line(a)["ItemQuantitySold"]);
                Assert.Equal(Color.LightGreen, s.F<Button>("btn_Sell").BackColor);
                // Paying cash with an empty box gives back 10.00 + 0.50 tax. The ChangeBack popup
                // shows 10.50 with its exit button disabled, and the stock goes from 5 back to 6.
                s.On<ChangingForm>(cf => { due = cf.changeDue; exit = cf.exitButtonEnabled; cf.DialogResult = DialogResult.OK; }, cf => cf.formType == "ChangeBack");
                s.Pay("btn_Cash");
                Assert.Equal("10.50", due);
                Assert.False(exit);
                Assert.Equal(6, Stock(a));
                Assert.Equal(-1, Convert.ToInt32(Sold(order).Single()["ItemQuantitySold"]));
                // The order's total and its cash are both negative, -10.50.
                Assert.Equal(new[] { -10.50m, -10.50m }, new[] { D(Order(order)["OrderFinalTotal"]), D(Order(order)["OrderCash"]) });
            }
        }

        [Fact] // T16, with an item saved without categories (NULL category IDs)
        public void T16_InventoryLookupAddsCheckedItemsToTheOrder()
        {
            string a = Item(10m);
            using (Sale s = new Sale())
            {
                // The inventory lookup opens without being modal, so the handler returns and the
                // window is found as the last open InventoryLookup.
                s.Call("btn_InventorySearch_Click");
                InventoryLookup f = Application.OpenForms.OfType<InventoryLookup>().Last();
                ProgramFixture.Field<RadioButton>(f, "radioButton_SKU").Checked = true;
                ProgramFixture.Field<TextBox>(f, "textBox_SearchString").Text = a;
                Sale.Do(f, "button_Search_Click", null, EventArgs.Empty);
                DataGridView g = ProgramFixture.Field<DataGridView>(f, "dataGridView1");
                // The search by SKU gives exactly one row; checking its add cell and adding puts
                // the item on the order and hides the lookup window.
                g.Rows.Cast<DataGridViewRow>().Single().Cells["dgv_Add"].Value = true;
                Sale.Do(f, "button_AddToOrder_Click", null, EventArgs.Empty);
                Assert.Equal(10m, s.Line(a)["ItemPrice"]);
                Assert.False(f.Visible);
            }
        }

        [Fact] // T17 and its rule: only cash may be more than what is owing
        public void T17_SplitPaymentAcrossPaymentTypes()
        {
            string a = Item(100m);
            using (Sale s = new Sale())
            {
                s.Scan(a);
                long order = Form1.orderID;
                // The item plus 5 % tax comes to 105. Payments of 20 + 15 + 10 + 10 + 5 = 60 leave
                // 45 owing.
                s.Pay("btn_Credit", 20m); s.Pay("btn_Debit", 15m); s.Pay("btn_CustomPT", 10m); s.Pay("btn_GiftCard", 10m); s.Pay("btn_Coupon", 5m);
                Assert.Equal("45.00", s.Label("Owing"));
                // 50 on credit is more than the 45 owing and is refused with a message; only cash
                // may go over.
                s.Pay("btn_Credit", 50m);
                Assert.Contains(s.Seen, t => t.Contains("Only cash can be more than the amount owing (45.00)"));
                // Cash of 60 covers the 45 and gives 15 change; OrderCash records only the 45
                // kept, and the final total is 105.
                s.Pay("btn_Cash", 60m);
                DataRow o = Order(order);
                Assert.Equal(new[] { 20m, 15m, 10m, 10m, 5m, 45m, 105m }, new[] { "OrderCredit", "OrderDebit", "OrderCustomPT", "OrderGift", "OrderCoupon", "OrderCash", "OrderFinalTotal" }.Select(c => D(o[c])));
            }
        }

        /// <summary>A consignor with unsettled sales whose share comes to funds.</summary>
        static long ConsignorWithFunds(decimal funds)
        {
            long k = Consignor("Acct");
            // A sold line priced at funds × 2 with a 50 % share gives the consignor exactly funds:
            // with funds of 60 the price is 120.
            ProgramFixture.Query("INSERT INTO SoldItems (ItemSKU, ItemPrice, ItemQuantitySold, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent, IsSupplierItem, ConsignorSupplierID) " +
                "VALUES ('Old', @p0, 1, 50, 0, 0, 0, @p1)", funds * 2, k);
            return k;
        }

        static void ConsignorPanel(Sale s, long k)
        {
            // The consignor account button goes through the payment handler as its sender; the
            // consignor is then picked from the panel's list by ID.
            s.Call("btn_Payment_Click", s.F<Button>("btn_ConsignorAccount"));
            Sale.Pick(s.F<ComboBox>("comboBox_ConsignorList"), "ConsignorSupplierID", k);
        }

        [Fact] // T19
        public void T19_PayTheWholeOrderFromAConsignorsAccount()
        {
            long k = ConsignorWithFunds(60m);
            string a = Item(20m);
            using (Sale s = new Sale())
            {
                // The 20.00 item plus 1.00 tax is 21, which is within the 60 in the account, so
                // the whole-owing button is enabled. Its click finalizes the order, with 21 on the
                // account and the 10 % bonus from the option.
                Form1.myDT_Options.Rows[0]["OnAccountBonusPercentDefault"] = 10;
                s.Scan(a);
                long order = Form1.orderID;
                ConsignorPanel(s, k);
                Assert.Equal("60.00", s.F<TextBox>("textBox_ConsignorAccountFunds").Text);
                Assert.True(s.F<Button>("button_TotalOwingToAccount").Enabled);
                s.Call("button_TotalOwingToAccount_Click");
                DataRow o = Order(order);
                Assert.Equal(new[] { 21m, k, 10m }, new[] { "OrderConsignorAccount", "OrderOnAccountConsignorID", "OnAccountBonusPercent" }.Select(c => D(o[c])));
                Assert.Empty(s.Lines);
            }
        }

        [Fact] // T19: quick cash pays the consignor out of the account; a withdrawal earns no on-account bonus
        public void T19_QuickCashToConsignorIsSavedWithNoBonus()
        {
            long k = ConsignorWithFunds(30m);
            using (Sale s = new Sale())
            {
                // A quick cash payout of 20 is confirmed by replying Yes. No sale took an order
                // number, so the order is found by its consignor: 20 out of the account, -20 cash
                // and no bonus.
                Form1.myDT_Options.Rows[0]["AllowQuickCashToConsignors"] = true;
                Form1.myDT_Options.Rows[0]["OnAccountBonusPercentDefault"] = 10;
                ConsignorPanel(s, k);
                s.F<NumericUpDown>("numericUpDown_CashPayoutAmount").Value = 20m;
                s.Reply(DialogResult.Yes).Call("button_QuickCashToConsignor_Click");
                DataRow o = ProgramFixture.Query("SELECT * FROM Orders WHERE OrderOnAccountConsignorID=@p0", k).Rows[0];
                Assert.Equal(new[] { 20m, -20m, 0m }, new[] { "OrderConsignorAccount", "OrderCash", "OnAccountBonusPercent" }.Select(c => D(o[c])));
            }
        }

        [Fact] // rule of T19: only the available funds go on the account when they don't cover the order
        public void ConsignorAccountPaysOnlyItsAvailableFundsAndCashTheRest()
        {
            long k = ConsignorWithFunds(30m);
            // The item plus tax is 42, more than the 30 in the account, so the whole-owing button
            // is disabled. Available funds only takes the 30 and leaves 12 for cash, after which
            // the account holds 0.00.
            string a = Item(40m);
            using (Sale s = new Sale())
            {
                s.Scan(a);
                long order = Form1.orderID;
                ConsignorPanel(s, k);
                Assert.False(s.F<Button>("button_TotalOwingToAccount").Enabled);
                s.Call("button_AvailableFundsOnly_Click");
                Assert.Equal("12.00", s.Label("Owing"));
                s.Pay("btn_Cash");
                ConsignorPanel(s, k);
                Assert.Equal("0.00", s.F<TextBox>("textBox_ConsignorAccountFunds").Text);
                DataRow o = Order(order);
                Assert.Equal(new[] { 30m, 12m }, new[] { D(o["OrderConsignorAccount"]), D(o["OrderCash"]) });
            }
        }

        [Fact] // T20 and its rules: loyalty tier strictly below the net amount, doubled for the customer
        public void T20_LoggedCustomerGetsTheOrderAndLoyaltyPoints()
        {
            // A price of tier + 1 is strictly above the tier and earns its 7 points, which this
            // customer's doubling makes 14, so the balance goes from 100 to 114.
            decimal tier = 90000m + new System.Random().Next(1000);
            ProgramFixture.Query("INSERT INTO LoyaltyPoints (OrderOver, Points) VALUES (@p0, 7)", tier);
            long customer = Customer(null, 100, true);
            string a = Item(tier + 1m, ""), b = Item(tier, "");
            using (Sale s = new Sale())
            {
                LogCustomer(s, customer);
                Assert.Equal(customer, Form1.customerID);
                Assert.StartsWith("Cora Till", s.F<LinkLabel>("linkLabel_LogCustomer").Text);
                s.Scan(a);
                long order = Form1.orderID;
                s.Pay("btn_Cash");
                Assert.Equal(customer, Convert.ToInt64(Order(order)["CustomerID"]));
                Assert.Equal(14, Convert.ToInt32(Order(order)["LoyaltyPointsGiven"]));
                Assert.Equal(114, Convert.ToInt32(ProgramFixture.Query("SELECT LoyaltyPoints FROM Customers WHERE CustomerID=@p0", customer).Rows[0][0]));

                // The second order is priced exactly at the tier, which is not above it, so no
                // points are given and the column stays NULL.
                LogCustomer(s, customer);
                s.Scan(b);
                order = Form1.orderID;
                s.Pay("btn_Cash");
                Assert.Equal(DBNull.Value, Order(order)["LoyaltyPointsGiven"]);
            }
        }

        [Fact] // rule of T20: a customer holding more points than a short number takes is logged with a prize chosen
        public void CustomerWithManyPointsIsLoggedWithAPrize()
        {
            string prize = "Mug" + U();
            ProgramFixture.Query("INSERT INTO LoyaltyPrizes (Prize, Points) VALUES (@p0, 100)", prize);
            // 40000 points is enough for the 100-point prize chosen while the customer is logged.
            // The prize row is deleted in finally, even when the test fails.
            long customer = Customer(null, 40000);
            try
            {
                using (Sale s = new Sale())
                {
                    LogCustomer(s, customer, prize);
                    Assert.Equal(customer, Form1.customerID);
                }
            }
            finally { ProgramFixture.Query("DELETE FROM LoyaltyPrizes WHERE Prize=@p0", prize); }
        }

        [Fact] // T21
        public void T21_PayWithTheCustomersAccountCredit()
        {
            long customer = Customer();
            ProgramFixture.Query("INSERT INTO CustomerCredit (CustomerID, CreditAdjustReason, CreditAdjustAmount) VALUES (@p0, 'Return', 30)", customer);
            string code = Clerk(), a = Item(40m);
            using (Sale s = new Sale())
            {
                LogCustomer(s, customer);
                s.Scan(a);
                long order = Form1.orderID;
                // The customer account payment asks for a clerk, and Login answers that prompt. 30
                // of the 42 comes from the account, leaving 12 for cash.
                s.Login(code).Pay("btn_CustomerAccount", 30m);
                Assert.Equal("12.00", s.Label("Owing"));
                s.Pay("btn_Cash");
                Assert.Equal(30m, D(Order(order)["OrderCustomerAccount"]));
                DataRow used = ProgramFixture.Query("SELECT * FROM CustomerCredit WHERE CustomerID=@p0 AND OrderID=@p1", customer, order).Rows[0];
                // The credit row records the use as -30 with the clerk's name, and the clerk is
                // logged out again after the sale.
                Assert.Equal(new object[] { "Account used for Order Payment", -30m, "Clerk " + code }, new[] { used["CreditAdjustReason"], D(used["CreditAdjustAmount"]), used["Clerk"] });
                Assert.Equal("", Form1.clerkName);
            }
        }

        [Fact] // rule of T21: the account pays no more than it holds
        public void CustomerAccountCannotPayMoreThanItHolds()
        {
            long customer = Customer();
            ProgramFixture.Query("INSERT INTO CustomerCredit (CustomerID, CreditAdjustReason, CreditAdjustAmount) VALUES (@p0, 'Return', 10)", customer);
            string code = Clerk(), a = Item(40m);
            using (Sale s = new Sale())
            {
                // Logs the clerk in through the button first. The account holds 10, so a 20
                // payment is refused: 42 stays owing and no payment is counted.
                s.Login(code).Call("btn_ClerkLogInOut_Click");
                LogCustomer(s, customer);
                s.Scan(a);
                s.Pay("btn_CustomerAccount", 20m);
                Assert.Contains(s.Seen, t => t.Contains("The customer's account holds only 10.00"));
                Assert.Equal("42.00", s.Label("Owing"));
                Assert.Equal(0m, Form1.allPaymentsTotal);
            }
        }

        [Fact] // T22
        public void T22_FinalizeSavesTheOrderItsItemsAndTheCashKeptAfterChange()
        {
            string a = Item(35.86m);
            string due = null;
            using (Sale s = new Sale())
            {
                s.Scan(a);
                long order = Form1.orderID;
                s.On<ChangingForm>(cf => { due = cf.changeDue; cf.DialogResult = DialogResult.OK; }, cf => cf.formType == "ChangeBack");
                // 35.86 × 5 % = 1.793, which rounds to 1.79, for a total of 37.65. Cash of 50
                // gives change of 12.35, and the cash saved is the 37.65 kept.
                s.Pay("btn_Cash", 50m);
                Assert.Equal("12.35", due);
                DataRow o = Order(order);
                Assert.Equal(new[] { 35.86m, 1.79m, 0m, 37.65m, 37.65m }, new[] { "OrderSubtotal", "OrderTax1", "OrderTax2", "OrderFinalTotal", "OrderCash" }.Select(c => D(o[c])));
                Assert.Equal(Environment.MachineName, o["TillName"]);
                Assert.Equal(DateTime.Today, Convert.ToDateTime(o["OrderDate"]).Date);
                DataRow sold = Sold(order).Single();
                Assert.Equal(new object[] { owner, 50, "T1", DateTime.Today }, new object[] { Convert.ToInt64(sold["ConsignorSupplierID"]), Convert.ToInt32(sold["ConsignorSharePercent"]), sold["ItemTaxable"], Convert.ToDateTime(sold["ItemSoldDate"]).Date });
                Assert.Equal(4, Stock(a));
                // After finalizing, the stock is 4 and the order number and payments total are
                // back to 0.
                Assert.Equal(0, Form1.orderID);
                Assert.Equal(0m, Form1.allPaymentsTotal);
            }
        }

        [Fact] // rule of T22: change rounded to 0.05 for stores without pennies; the cash kept is not rounded
        public void NoPennyRoundingRoundsTheChangeDue()
        {
            string a = Item(15.84m);
            string due = null;
            using (Sale s = new Sale())
            {
                // 15.84 + 0.792 tax gives 16.63, and 20 − 16.63 = 3.37 change, which is shown
                // rounded to 3.35. The cash saved is the unrounded 16.63.
                Form1.myDT_Options.Rows[0]["NoPennyRoundingChange"] = true;
                s.Scan(a);
                long order = Form1.orderID;
                s.On<ChangingForm>(cf => { due = cf.changeDue; cf.DialogResult = DialogResult.OK; }, cf => cf.formType == "ChangeBack");
                s.Pay("btn_Cash", 20m);
                Assert.Equal("3.35", due);
                Assert.Equal(16.63m, D(Order(order)["OrderCash"]));
            }
        }

        [Fact] // rule of T22: a card payment takes the option's percent off the consignor's share
        public void PaidByCreditTheConsignorShareDropsByTheOptionPercent()
        {
            string a = Item(10m);
            using (Sale s = new Sale())
            {
                // Sets the window's private switch by reflection. A 5 % option takes the item's 50
                // % share down to 45, and the drop and the original 50 are saved beside it.
                typeof(Form1).GetField("chargeConsignorCreditPercent", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(s.Form, true);
                Form1.myDT_Options.Rows[0]["ChargeConsignorPercentValue"] = 5;
                s.Scan(a);
                long order = Form1.orderID;
                s.Pay("btn_Credit");
                DataRow sold = Sold(order).Single();
                Assert.Equal(new[] { 45, 5, 50 }, new[] { "ConsignorSharePercent", "PercentSplitDropCC", "OriginalConsignorSharePercent" }.Select(c => Convert.ToInt32(sold[c])));
            }
        }

        [Fact] // T23 (roll printers; the letter-printer receipt goes through PrintDocument to CUPS, which does not run here)
        public void T23_RollReceiptPrintsCompanyLinesTotalsCopiesAndTheBackOfficeCopy()
        {
            string a = Item(12m);
            using (Sale s = new Sale())
            {
                Printer("Receipt");
                Form1.myDT_Options.Rows[0]["BackOfficeReceiptPrinter"] = "Office";
                Form1.myDT_Options.Rows[0]["BackOfficeIsRollPrinter"] = true;
                Form1.myDT_Options.Rows[0]["BackOfficeReceiptCopies"] = 1;
                // A company name containing the SKU makes this test's lines unique in the job; it
                // appears twice in the till job.
                Form1.companyName = "Till Shop " + a;
                Sale.Do(s.Form, "Form1_KeyDown", s.Form, new KeyEventArgs(Keys.PageUp));
                s.Scan(a);
                long order = Form1.orderID;
                // 12.00 + 0.60 tax = 12.60; cash of 20 gives change of 7.40. The till job begins
                // with the control bytes checked first, and its TOTAL line has 12.60 after spaces.
                s.Pay("btn_Cash", 20m);
                string job = Printed("Receipt").Single();
                Assert.StartsWith("\x1bp\x12\x1b@", job);
                Assert.Equal(2, Regex.Matches(job, "Till Shop " + a).Count);
                foreach (string text in new[] { "Order #: " + order, "Thing " + a + " (" + a + ")", "1 @ 12.00", "Subtotal", "12.60", "Cash", "20.00", "Change", "7.40", "\x1dV\x01" })
                    Assert.Contains(text, job);
                Assert.Matches("TOTAL +12.60", job);
                // The back-office copy goes to its own printer as one job without those leading
                // bytes.
                string office = Printed("Office").Single();
                Assert.Contains("Order #: " + order, office);
                Assert.DoesNotContain("\x1bp", office);
            }
        }

        [Fact] // T24
        public void T24_GiftReceiptOfSelectedLinesOrTheWholeOrderHasNoPrices()
        {
            string a = Item(12m), b = Item(33m);
            using (Sale s = new Sale())
            {
                Printer("Gift");
                s.Scan(a); s.Scan(b);
                // The selected-lines gift receipt holds only b, while the whole-order receipt
                // holds a as well. Neither job shows b's price or the drawer bytes, and both lines
                // stay on the order.
                s.Select(b);
                s.Menu("printGiftReceiptSelectedToolStripMenuItem");
                s.Menu("printGiftReceiptOrderToolStripMenuItem");
                string[] jobs = Printed("Gift");
                Assert.Equal(2, jobs.Length);
                Assert.All(jobs, j => { Assert.Contains("GIFT RECEIPT", j); Assert.DoesNotContain("33.00", j); Assert.DoesNotContain("\x1bp", j); });
                Assert.Contains("Thing " + b, jobs[0]);
                Assert.DoesNotContain("Thing " + a, jobs[0]);
                Assert.Contains("Thing " + a, jobs[1]);
                Assert.Equal(2, s.Lines.Length);
            }
        }

        [Fact] // T25
        public void T25_ReceiptIsMailedToACustomerWhoAsksForIt()
        {
            string address = "r" + U() + "@example.com";
            long customer = Customer(address);
            string a = Item(8m);
            using (Sale s = new Sale())
            using (MailServer box = new MailServer())
            {
                // Points the program's mail options at the test server after both objects are
                // created. The customer was made with an address, so receipts are mailed to them;
                // on failure, the assertion message lists the Seen dialogs.
                MailServer.Options();
                LogCustomer(s, customer);
                s.Scan(a);
                s.Pay("btn_Cash");
                string sent = box.To(address);
                Assert.True(sent != null, string.Join(" | ", s.Seen));
                Assert.Contains("Subject: Receipt from", sent);
            }
        }

        [Fact] // T26
        public void T26_EachOrderIsMailedToTheBoss()
        {
            string boss = "b" + U() + "@example.com", a = Item(8m), b = Item(9m), c = Item(10m);
            using (Sale s = new Sale())
            using (MailServer box = new MailServer())
            {
                MailServer.Options();
                // With boss mail on, a finalized three-line order is sent quoted-printable, and
                // each line of the raw message must stay within 1000 characters.
                Form1.myDT_Options.Rows[0]["EmailBossOrders"] = true;
                Form1.myDT_Options.Rows[0]["EmailBossAddress"] = boss;
                s.Scan(a); s.Scan(b); s.Scan(c);
                s.Pay("btn_Cash");
                string sent = box.To(boss);
                Assert.True(sent != null, string.Join(" | ", s.Seen));
                Assert.Contains("Subject: New Order:", sent);
                Assert.Contains("Content-Transfer-Encoding: quoted-printable", sent);
                Assert.All(sent.Split('\n'), line => Assert.True(line.Length <= 1000, line));
            }
        }

        [Fact] // T27
        public void T27_CancelOrderShowsFundsToReturnAndDropsTheReservedOrder()
        {
            string a = Item(10m);
            using (Sale s = new Sale())
            {
                s.Scan(a);
                long order = Form1.orderID;
                // After 5 in cash, a No reply to the cancel confirmation keeps the order. A Yes
                // reply shows the return funds box with 5.00 cash, clears the lines, deletes the
                // reserved order row and resets the payments total; stock is unchanged at 5.
                s.Pay("btn_Cash", 5m);
                s.Reply(DialogResult.No).Call("btn_CancelOrder_Click");
                Assert.Single(s.Lines);
                s.Reply(DialogResult.Yes).Call("btn_CancelOrder_Click");
                Assert.Contains(s.Seen, t => t.StartsWith("Return Funds") && t.Contains("Cash Total:\t5.00"));
                Assert.Empty(s.Lines);
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM Orders WHERE OrderID=@p0", order).Rows.Count);
                Assert.Equal(0m, Form1.allPaymentsTotal);
                Assert.Equal(5, Stock(a));
            }
        }

        [Fact] // T28
        public void T28_ClerkLogsInTheSaleRecordsTheClerkAndLogsOut()
        {
            string code = Clerk(), a = Item(10m);
            using (Sale s = new Sale())
            {
                // A wrong code shows a message and leaves no clerk logged in. The right code sets
                // the clerk's name and turns the button to Logout, and the order saved afterwards
                // carries that name.
                s.Login("wrong" + code).Call("btn_ClerkLogInOut_Click");
                Assert.Contains(s.Seen, t => t.Contains("No clerk found with that access code."));
                s.Login(code).Call("btn_ClerkLogInOut_Click");
                Assert.Equal("Clerk " + code, Form1.clerkName);
                Assert.Equal("Logout", s.F<Button>("btn_ClerkLogInOut").Text);
                s.Scan(a);
                long order = Form1.orderID;
                s.Pay("btn_Cash");
                Assert.Equal("Clerk " + code, Order(order)["OrderClerk"]);
                s.Call("btn_ClerkLogInOut_Click");
                Assert.Equal("", Form1.clerkName);
                Assert.Equal("Login", s.F<Button>("btn_ClerkLogInOut").Text);
            }
        }

        [Fact] // T29 and its rule: with clerk login required the drawer opens only for a known clerk
        public void T29_NoSaleOpensTheCashDrawerThroughTheReceiptPrinter()
        {
            string code = Clerk();
            using (Sale s = new Sale())
            {
                Printer("Drawer");
                // With login required for every order, opening the drawer needs a known clerk. A
                // wrong code prints nothing; the right one prints exactly the drawer bytes and
                // then logs the clerk out.
                Form1.myDT_Options.Rows[0]["ClerkLoginForOrder"] = true;
                Form1.myDT_Options.Rows[0]["ClerkLoginEveryOrder"] = true;
                s.Login("nobody" + code).Call("btn_OpenDrawer_Click");
                Assert.Empty(Printed("Drawer"));
                s.Login(code).Call("btn_OpenDrawer_Click");
                Assert.Equal(new[] { "\x1bp\x12" }, Printed("Drawer"));
                Assert.Equal("", Form1.clerkName);
            }
        }

        [Fact] // T30
        public void T30_FundsEnteredCanBeReturnedLeavingTheItems()
        {
            string a = Item(10m);
            using (Sale s = new Sale())
            {
                s.Scan(a);
                long order = Form1.orderID;
                // 5 paid against 10.50 leaves 5.50 owing. Two Yes replies answer the funds box and
                // the return question; the 5 is returned, the owing goes back to 10.50, and the
                // line stays.
                s.Pay("btn_Cash", 5m);
                Assert.Equal("5.50", s.Label("Owing"));
                s.Reply(DialogResult.Yes, DialogResult.Yes).Call("btn_ViewFundsEntered_Click");
                Assert.Contains(s.Seen, t => t.StartsWith("Funds Received") && t.Contains("Cash Total:\t5.00") && t.Contains("Total Funds:\t5.00"));
                Assert.Equal("10.50", s.Label("Owing"));
                Assert.Single(s.Lines);
                // The order is then paid by debit alone, so OrderCash is 0.
                s.Pay("btn_Debit");
                DataRow o = Order(order);
                Assert.Equal(new[] { 0m, 10.50m }, new[] { D(o["OrderCash"]), D(o["OrderDebit"]) });
            }
        }

        [Fact] // T31
        public void T31_OrderNotesAreSavedWithTheOrderAndCancelKeepsThem()
        {
            string a = Item(10m);
            using (Sale s = new Sale())
            {
                s.Scan(a);
                long order = Form1.orderID;
                // The first notes dialog is answered OK with the text. The second step has no
                // condition and matches the next ChangingForm: it changes the text but cancels, so
                // the saved note is the first one.
                s.Enter("Notes", cf => cf.txb_Notes.Text = "Deliver on Friday").Call("btn_ViewOrderNotes_Click");
                s.On<ChangingForm>(cf => { cf.txb_Notes.Text = "dropped"; cf.DialogResult = DialogResult.Cancel; }).Call("btn_ViewOrderNotes_Click");
                s.Pay("btn_Cash");
                Assert.Equal("Deliver on Friday", Order(order)["OrderNotes"]);
            }
        }

        [Fact] // T33
        public void T33_ProgrammedButtonAddsItsSkuAndAnEmptyButtonSaysSo()
        {
            string a = Item(10m), group = "Grp " + U();
            long g = Id("INSERT INTO BtnGroups (BtnGroupName) VALUES (@p0)", group);
            ProgramFixture.Query("INSERT INTO Buttons (ButtonName, ItemSKU, BtnGroupID) VALUES ('Lamp', @p0, @p1)", a, g);
            using (Sale s = new Sale())
            {
                // Picking the group fills the programmed buttons from the Buttons table, so button
                // 1 shows Lamp and adds its SKU. Button 2 has no row and shows an "Empty Button"
                // box.
                Sale.Pick(s.F<ComboBox>("comboBox_ButtonGroups"), "BtnGroupID", g);
                Assert.Equal("Lamp", s.F<Button>("btnProg_1").Text);
                s.Call("btnProgrammed_Click", s.F<Button>("btnProg_1"));
                Assert.Equal(10m, s.Line(a)["ItemPrice"]);
                s.Call("btnProgrammed_Click", s.F<Button>("btnProg_2"));
                Assert.Contains(s.Seen, t => t.StartsWith("Empty Button"));
            }
        }

        [Fact] // T34, with the balance slip of T23 that a roll printer prints for it
        public void T34_GiftCardSaleCreditsTheCustomerAndPrintsTheBalance()
        {
            long customer = Customer();
            ProgramFixture.Query("INSERT INTO CustomerCredit (CustomerID, CreditAdjustReason, CreditAdjustAmount) VALUES (@p0, 'Return', 5)", customer);
            string code = Clerk();
            using (Sale s = new Sale())
            {
                Printer("Gift");
                // The gift card purchase needs a clerk, and Login answers that prompt. It adds a
                // single "Credit/Gift" line of 25, with -1 as its consignor, and the clerk is
                // logged out again.
                s.Login(code).On<CustomerGiftCardPurchase>(f =>
                {
                    Sale.Pick(ProgramFixture.Field<ComboBox>(f, "comboBox_Customers"), "CustomerID", customer);
                    ProgramFixture.Field<NumericUpDown>(f, "numericUpDown_CreditAdjustAmount").Value = 25m;
                    Sale.Do(f, "button_AddGiftCardPurchaseToOrder_Click", null, EventArgs.Empty);
                });
                s.Menu("giftCardCertPurchaseToolStripMenuItem");
                Assert.True(s.Lines.Length == 1, string.Join(" | ", s.Seen));
                Assert.Equal(25m, s.Line("Credit/Gift")["ItemPrice"]);
                Assert.Equal("", Form1.clerkName);
                long order = Form1.orderID;
                Assert.Equal("25.00", s.Label("Total"));
                s.Pay("btn_Cash");
                // Paying adds a 25 credit row, so the balance is 5 + 25 = 30, which is printed on
                // the slip along with the clerk.
                DataRow credit = ProgramFixture.Query("SELECT * FROM CustomerCredit WHERE CustomerID=@p0 AND CreditAdjustAmount=25", customer).Rows[0];
                Assert.Equal(new object[] { "Gift Card/Cert. Purchase", "Clerk " + code }, new[] { credit["CreditAdjustReason"], credit["Clerk"] });
                Assert.Equal(-1L, Convert.ToInt64(Sold(order).Single()["ConsignorSupplierID"]));
                string slip = Printed("Gift").Last();
                foreach (string text in new[] { "Gift Card/Cert. Purchase", "Customer #: " + customer, "Amount: 25.00", "Credit Balance: 30.00", "Clerk: Clerk " + code })
                    Assert.Contains(text, slip);
            }
        }

        static decimal SlipCash(ThisTillPaymentsSlip f)
        {
            // Takes the first token after "Cash" and whitespace in the slip text;
            // NumberStyles.Currency accepts a currency sign and group separators in the current
            // culture.
            return decimal.Parse(Regex.Match(ProgramFixture.Field<TextBox>(f, "textBox_Slip").Text, @"Cash\s+(\S+)").Groups[1].Value, NumberStyles.Currency);
        }

        [Fact] // T39
        public void T39_ThisTillPaymentTotalsSlipAddsUpTodaysOrdersAndPrints()
        {
            string a = Item(10m);
            using (Sale s = new Sale())
            {
                Printer("Slip");
                s.Menu("thisTillPaymentTotalsToolStripMenuItem");
                // Other orders from today already count on the slip, so the cash before this sale
                // is read first, and it must rise by exactly 10.50.
                decimal before = SlipCash(Application.OpenForms.OfType<ThisTillPaymentsSlip>().Last());
                s.Scan(a);
                s.Pay("btn_Cash");
                s.Menu("thisTillPaymentTotalsToolStripMenuItem");
                ThisTillPaymentsSlip f = Application.OpenForms.OfType<ThisTillPaymentsSlip>().Last();
                Assert.Equal(before + 10.50m, SlipCash(f));
                Sale.Do(f, "button_Print_Click", null, EventArgs.Empty);
                string job = Printed("Slip").Last();
                Assert.Contains("Payment Totals", job);
                Assert.Contains("Till: " + Environment.MachineName, job);
            }
        }

        [Fact] // T40
        public void T40_TransferAPastOrdersPaymentType()
        {
            string a = Item(10m);
            using (Sale s = new Sale())
            {
                s.Scan(a);
                long order = Form1.orderID;
                s.Pay("btn_Cash");
                s.Menu("reviewOrdersToolStripMenuItem");
                ReviewOrders f = Application.OpenForms.OfType<ReviewOrders>().Last();
                // Searches by the order number with the date filter turned off, then makes the
                // only row found current and selected.
                f.comboBox_FieldToSearch.SelectedIndex = 1;
                f.txb_OrderSearch.Text = order.ToString();
                ProgramFixture.Field<CheckBox>(f, "checkBox_WithinDates").Checked = false;
                Sale.Do(f, "btn_Search_Click", null, EventArgs.Empty);
                DataGridView g = ProgramFixture.Field<DataGridView>(f, "dataGridView_Orders");
                g.CurrentCell = g.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                g.Rows[0].Selected = true;
                // The transfer dialog moves the order's cash to gift, then closes itself with OK,
                // after which a "Transfer Complete." box is recorded.
                s.On<TransferPOSPaymentType>(t =>
                {
                    ProgramFixture.Field<RadioButton>(t, "radioButton_From_Cash").Checked = true;
                    ProgramFixture.Field<RadioButton>(t, "radioButton_To_Gift").Checked = true;
                    Sale.Do(t, "button_Transfer_Click", null, EventArgs.Empty);
                    t.DialogResult = DialogResult.OK;
                });
                Sale.Do(f, "btn_TransferPaymentType_Click", null, EventArgs.Empty);
                Assert.Contains(s.Seen, t => t.StartsWith("Transfer Payment") && t.Contains("Transfer Complete."));
                DataRow o = Order(order);
                Assert.Equal(new[] { 0m, 10.50m }, new[] { D(o["OrderCash"]), D(o["OrderGift"]) });
            }
        }

        [Theory] // rule of T1/T9: each tax on the items carrying its code, and only on prices above its option amount
        [InlineData("T1", 0, "0.50", "0.00", "10.50")]
        [InlineData("T2", 0, "0.00", "0.70", "10.70")]
        [InlineData("T1T2", 0, "0.50", "0.70", "11.20")]
        [InlineData("", 0, "0.00", "0.00", "10.00")]
        [InlineData("T1T2", 10, "0.00", "0.70", "10.70")]
        public void TaxesFollowTheItemsTaxCodesAndTheAmountOver(string taxable, int tax1Over, string tax1, string tax2, string total)
        {
            string a = Item(10m, taxable);
            using (Sale s = new Sale())
            {
                // The price of 10.00 is not above a threshold of 10, so in the last case tax 1 is
                // dropped and only 0.70 of tax 2 remains. In the other cases each code adds its
                // own tax: T1 0.50, T2 0.70, both 1.20.
                Form1.myDT_Options.Rows[0]["Tax1OnAmountOver"] = (decimal)tax1Over;
                s.Scan(a);
                Assert.Equal(new[] { tax1, tax2, total }, new[] { s.Label("Tax1"), s.Label("Tax2"), s.Label("Total") });
            }
        }

        [Fact] // rule of T1: a discount timetable lowers the price and sets the consignor's share once its days have passed
        public void DiscountTimetableAppliesAfterItsDays()
        {
            long t = Id("INSERT INTO DiscountTimetables (DiscountTimetableName, DiscountTimetable) VALUES (@p0, '30,25,60')", "DT" + U());
            // With the timetable '30,25,60', the 40-day-old item sells at 15 with a 60 % share and
            // keeps its original 50. The 10-day-old item and the non-discountable one both stay at
            // 20 with 50 %.
            string old = Item(20m, "", 5, "DiscountTimetableID=@p1, ItemAddedDate=@p2", t, DateTime.Today.AddDays(-40));
            string young = Item(20m, "", 5, "DiscountTimetableID=@p1, ItemAddedDate=@p2", t, DateTime.Today.AddDays(-10));
            string fixedPrice = Item(20m, "", 5, "DiscountTimetableID=@p1, ItemAddedDate=@p2, ItemNonDiscountable=1", t, DateTime.Today.AddDays(-40));
            using (Sale s = new Sale())
            {
                s.Scan(old); s.Scan(young); s.Scan(fixedPrice);
                long order = Form1.orderID;
                Assert.Equal(new[] { 15m, 20m, 20m }, s.Lines.Select(r => D(r["ItemPrice"])));
                s.Pay("btn_Cash");
                DataRow[] sold = Sold(order);
                Assert.Equal(new[] { 60, 50, 50 }, sold.Select(r => Convert.ToInt32(r["ConsignorSharePercent"])));
                Assert.Equal(50, Convert.ToInt32(sold[0]["OriginalConsignorSharePercent"]));
            }
        }

        [Fact] // rule of T1: items in an item's sell-with list are added with it, at their percent off
        public void SellWithListAddsItsItemsWithTheirDiscount()
        {
            string extra = Item(8m, "");
            // The sell-with list names the extra SKU with *50, so scanning a adds the 8.00 item
            // after it at 4.
            string a = Item(30m, "", 5, "SellWithSKUList=@p1", extra + "*50");
            using (Sale s = new Sale())
            {
                s.Scan(a);
                Assert.Equal(new[] { 30m, 4m }, s.Lines.Select(r => D(r["ItemPrice"])));
                Assert.Equal(extra, s.Lines[1]["ItemSKU"]);
            }
        }
    }
}
