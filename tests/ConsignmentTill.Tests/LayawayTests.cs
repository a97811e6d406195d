/*
 * Tests the layaway features of the till by driving its forms' event handlers through
 * ProgramFixture and TillRun, then checking the database tables and Form1's static state. The
 * helpers insert customers, consignor items and layaways straight into the tables. Each of those
 * rows carries a random suffix, so a test's queries by name, SKU or customer find only its own
 * rows even though the database is shared. Each test then opens a TillRun, works Form1 or the
 * Layaways form as a clerk would, and asserts on what was stored or shown. The totals checked here
 * assume the 5% first tax that Manage sets before opening the Layaways form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConsignmentTill.Tests
{
    /// <summary>
    /// Being in the "Program" collection keeps xUnit from running this class in parallel with the
    /// other classes in that collection. That matters because the tests read and write Form1's
    /// static fields such as customerID, layawayID and myDataTableTill.
    /// </summary>
    [Collection("Program")]
    public class LayawayTests
    {
        /// <summary>
        /// Takes the first 10 hex digits of a new Guid, giving a fresh suffix for each last name
        /// and SKU so rows from earlier runs never match.
        /// </summary>
        static string U() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

        static long Customer()
        {
            // Inserts an active customer registered today, with no loyalty points and no discount.
            // The last name is "A" plus a unique suffix, and the id that TillRun.Id returns is
            // then used as the CustomerID.
            return TillRun.Id("INSERT INTO Customers (FirstName, LastName, Active, RegistrationDate, LoyaltyPoints, DiscountPercent) VALUES ('Lay', @p0, 1, @p1, 0, 0)", "A" + U(), DateTime.Today);
        }

        /// <summary>An item of a consignor in stock (one), with its SKU.</summary>
        static string Item(decimal price, string name = "Thing", string taxable = "T1")
        {
            // Each item gets a new consignor of its own, marked as not a supplier.
            long consignor = TillRun.Id("INSERT INTO ConsignorsSuppliers (LastName, FirstName, IsSupplier, Active) VALUES (@p0, 'Lay', 0, 1)", "C" + U());
            string sku = "L" + U();
            // Stocks exactly one of the item with a 50% consignor share. The taxable code defaults
            // to "T1", and passing "" gives an item that L4 expects to be untaxed.
            ProgramFixture.Query("INSERT INTO Items (ItemSKU, ItemName, ItemPrice, ItemCost, ItemQuantity, ItemTaxable, ItemAddedDate, ConsignorSupplierID, ConsignorSharePercent, IsSupplierItem) VALUES (@p0, @p1, @p2, 0, 1, @p3, @p4, @p5, 50, 0)",
                sku, name, price, taxable, DateTime.Today, consignor);
            return sku;
        }

        /// <summary>A saved layaway of the customer holding the items, with the payments already made on it.</summary>
        static long Layaway(long customer, DateTime due, string[] skus, params decimal[] payments)
        {
            // Starts the layaway 40 days ago with both No Tax flags off, so the due date given is
            // the only date the tests vary.
            long id = TillRun.Id("INSERT INTO Layaways (CustomerID, LayawayStartDate, LayawayDueDate, NoTax1, NoTax2) VALUES (@p0, @p1, @p2, 0, 0)", customer, DateTime.Today.AddDays(-40), due);
            // Copies each item's current Items row into LayawayItems with INSERT ... SELECT, at a
            // quantity of one. A SKU with no Items row adds nothing.
            foreach (string sku in skus)
                ProgramFixture.Query("INSERT INTO LayawayItems (LayawayID, OriginalItemID, ItemSKU, ItemName, ItemTaxable, ItemCost, ItemPrice, ItemQuantitySold, IsSupplierItem, ConsignorSupplierID, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent) " +
                    "SELECT @p0, ItemID, ItemSKU, ItemName, ItemTaxable, ItemCost, ItemPrice, 1, IsSupplierItem, ConsignorSupplierID, ConsignorSharePercent, 0, 0 FROM Items WHERE ItemSKU=@p1", id, sku);
            // Records each payment as a 'Layaway Pmt.' SoldItems row pointing at the layaway, with
            // no OrderID. The id fills @p0 and the amount fills @p1, even though @p1 comes first
            // in the statement.
            foreach (decimal p in payments)
                ProgramFixture.Query("INSERT INTO SoldItems (ItemSKU, ItemPrice, ItemQuantitySold, PaymentLayawayID) VALUES ('Layaway Pmt.', @p1, 1, @p0)", id, p);
            return id;
        }

        static Layaways Manage(TillRun s)
        {
            // These static rates must be set before the form opens, because the expected totals
            // are worked out from them. For example, with tax1 at 5% a taxable item of 20 adds 1
            // to the total.
            Form1.tax1Percent = 0.05m;
            Form1.tax2Percent = 0m;
            return TillRun.Open<Layaways>(s.Form, "manageLayawaysToolStripMenuItem");
        }

        static DataGridView Grid(Form f, string name) { return ProgramFixture.Field<DataGridView>(f, "dataGridView_" + name); }

        /// <summary>
        /// Selects the layaway's row in the unsettled grid and returns its data. Several tests call
        /// it only for that selection, since the Edit, Payment and Finalize buttons act on the
        /// selected row.
        /// </summary>
        static DataRowView Unsettled(Layaways f, long id) { return TillRun.Select(Grid(f, "UnsettledLayaways"), "LayawayID", id); }

        static void Scan(Form1 till, string sku)
        {
            ProgramFixture.Field<TextBox>(till, "txb_SKUTendered").Text = sku;
            // Sends Enter to the SKU box's KeyDown handler after filling it in, which is the same
            // path as a scanned item.
            ProgramFixture.Call(till, "txb_SKUTendered_KeyDown", null, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Layaway > Create Layaway Order, the customer picked in its dialog.</summary>
        static void Create(TillRun s, long customer)
        {
            // The handler registered by When runs on the CreateLayaway dialog that the menu click
            // opens, choosing the customer and confirming. Disposing the handle afterwards stops
            // it from catching later dialogs.
            using (TillRun.When<CreateLayaway>(f =>
            {
                ProgramFixture.Field<ComboBox>(f, "comboBox_Customers").SelectedValue = customer;
                ProgramFixture.Call(f, "button_CreateLayawayOrder_Click", null, EventArgs.Empty);
            }))
                ProgramFixture.Field<ToolStripMenuItem>(s.Form, "createLayawayOrderToolStripMenuItem").PerformClick();
        }

        /// <summary>
        /// The test first scans an item so that a regular order is in progress, and checks that the
        /// create menu is refused with a message captured in s.Seen. It then cancels that order so
        /// the second attempt starts from an empty till.
        /// </summary>
        [Fact] // L1 and its rule: only from an empty till
        public void L1_CreateLayawayPutsTheTillInLayawayModeForTheCustomer()
        {
            long customer = Customer();
            using (TillRun s = new TillRun())
            {
                Scan(s.Form, Item(5m));
                ProgramFixture.Field<ToolStripMenuItem>(s.Form, "createLayawayOrderToolStripMenuItem").PerformClick();
                Assert.Contains(s.Seen, t => t.Contains("can't create a Layaway Order when a regular order is in progress"));
                ProgramFixture.Call(s.Form, "btn_CancelOrder_Click", null, EventArgs.Empty);

                Create(s, customer);
                Assert.Equal(customer, Form1.customerID);
                // The expected due date is today plus the LayDaysDue option. For example, if
                // LayDaysDue is 30, the till's due date must be today plus 30 days.
                Assert.Equal(DateTime.Today.AddDays(Convert.ToDouble(Form1.myDT_Options.Rows[0]["LayDaysDue"])), Convert.ToDateTime(Form1.layawayDueDate));
                Assert.Equal("Save Layaway", ProgramFixture.Field<Button>(s.Form, "button_SaveUpdateLayaway").Text);
            }
        }

        [Fact] // L2
        public void L2_SaveLayawayStoresItsItems()
        {
            long customer = Customer();
            string sku = Item(40m);
            using (TillRun s = new TillRun())
            {
                Create(s, customer);
                Scan(s.Form, sku);
                // The due date is read from the till before saving, so the stored date can be
                // compared with what the till held.
                DateTime due = Convert.ToDateTime(Form1.layawayDueDate);
                ProgramFixture.Call(s.Form, "button_SaveUpdateLayaway_Click", null, EventArgs.Empty);
                // The customer is new, so this join returns one row for each saved item of the one
                // layaway. That means exactly one row for the single scanned item.
                DataTable saved = ProgramFixture.Query("SELECT LayawayDueDate, ItemSKU, ItemPrice FROM Layaways JOIN LayawayItems ON Layaways.LayawayID=LayawayItems.LayawayID WHERE CustomerID=@p0", customer);
                Assert.Equal(1, saved.Rows.Count);
                Assert.Equal(sku, saved.Rows[0]["ItemSKU"]);
                Assert.Equal(40m, Convert.ToDecimal(saved.Rows[0]["ItemPrice"]));
                Assert.Equal(due, Convert.ToDateTime(saved.Rows[0]["LayawayDueDate"]));
                // A successful save empties the till and leaves no layaway loaded.
                Assert.Equal(0, Form1.myDataTableTill.Rows.Count);
                Assert.Null(Form1.layawayID);
            }
        }

        [Fact] // L3
        public void L3_CancelLayawayCreateClearsTheTillAndSavesNothing()
        {
            long customer = Customer();
            // Counts the orders that exist beforehand, so the test can show that cancelling
            // created no order at all.
            int orders = ProgramFixture.Query("SELECT OrderID FROM Orders").Rows.Count;
            using (TillRun s = new TillRun())
            {
                Create(s, customer);
                Scan(s.Form, Item(7m));
                ProgramFixture.Call(s.Form, "button_CancelCreateEditLayaway_Click", null, EventArgs.Empty);
                Assert.Equal(orders, ProgramFixture.Query("SELECT OrderID FROM Orders").Rows.Count);
                Assert.Equal(0, Form1.myDataTableTill.Rows.Count);
                // Cancelling must also forget the customer and the due date that the create dialog
                // set.
                Assert.Equal(0, Form1.customerID);
                Assert.Null(Form1.layawayDueDate);
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM Layaways WHERE CustomerID=@p0", customer).Rows.Count);
            }
        }

        [Fact] // L4 and its rule: total = subtotal + tax (none with No Tax), owing = total - payments
        public void L4_ManageLayawaysListsTotalsPaymentsAndWhatIsOwing()
        {
            long customer = Customer();
            // The taxed layaway holds a taxable 20 and an untaxed 10, with payments of 4 and 6.
            // The untaxed layaway gets NoTax1 set afterwards, so its taxable item is charged no
            // tax.
            long taxed = Layaway(customer, DateTime.Today.AddDays(5), new[] { Item(20m), Item(10m, taxable: "") }, 4m, 6m);
            long untaxed = Layaway(customer, DateTime.Today.AddDays(5), new[] { Item(20m) });
            ProgramFixture.Query("UPDATE Layaways SET NoTax1=1 WHERE LayawayID=@p0", untaxed);
            using (TillRun s = new TillRun())
            {
                Layaways f = Manage(s);
                DataRowView row = Unsettled(f, taxed);
                // Trace for the taxed layaway: subtotal 20 + 10 = 30, tax is 5% of the taxable 20
                // = 1, total 31, payments 4 + 6 = 10, owing 31 − 10 = 21.
                Assert.Equal(new[] { 30m, 31m, 10m, 21m }, new[] { "Subtotal", "Total", "Payments", "LeftOwing" }.Select(c => Convert.ToDecimal(row[c])));
                row = Unsettled(f, untaxed);
                // With NoTax1 set, the total equals the subtotal of 20, and with no payments all
                // 20 is owing.
                Assert.Equal(new[] { 20m, 20m, 0m, 20m }, new[] { "Subtotal", "Total", "Payments", "LeftOwing" }.Select(c => Convert.ToDecimal(row[c])));
            }
        }

        [Fact] // L5
        public void L5_EditLayawayLoadsItIntoTheTillAndUpdateReplacesItsItems()
        {
            long customer = Customer();
            string first = Item(12m), second = Item(8m);
            long id = Layaway(customer, DateTime.Today.AddDays(9), new[] { first });
            using (TillRun s = new TillRun())
            {
                Layaways f = Manage(s);
                Unsettled(f, id);
                // Editing loads the layaway's items into the till and keeps its id as a string in
                // Form1.layawayID. The save button then switches to updating that layaway.
                ProgramFixture.Call(f, "button_EditLayaway_Click", null, EventArgs.Empty);
                Assert.Equal(id.ToString(), Form1.layawayID);
                Assert.Equal(new[] { first }, Form1.myDataTableTill.Rows.Cast<DataRow>().Select(r => r["ItemSKU"].ToString()));
                Assert.Equal("Update Layaway", ProgramFixture.Field<Button>(s.Form, "button_SaveUpdateLayaway").Text);
                Scan(s.Form, second);
                ProgramFixture.Call(s.Form, "button_SaveUpdateLayaway_Click", null, EventArgs.Empty);
                // Sorting by price puts the 12 item before the 8 item, so the expected order is
                // first, then second.
                DataTable items = ProgramFixture.Query("SELECT ItemSKU FROM LayawayItems WHERE LayawayID=@p0 ORDER BY ItemPrice DESC", id);
                Assert.Equal(new[] { first, second }, items.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                // Updating leaves the original due date in place.
                Assert.Equal(DateTime.Today.AddDays(9), Convert.ToDateTime(ProgramFixture.Query("SELECT LayawayDueDate FROM Layaways WHERE LayawayID=@p0", id).Rows[0][0]));
                // No other layaway exists for the customer, which shows the update replaced the
                // items of the same layaway instead of saving a new one.
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM Layaways WHERE CustomerID=@p0 AND LayawayID<>@p1", customer, id).Rows.Count);
            }
        }

        [Fact] // L6
        public void L6_LayawayPaymentOfWhatIsOwingIsRecordedAgainstTheLayaway()
        {
            long customer = Customer();
            // Owing is 20 + 5% tax = 21, less the 5 already paid = 16.
            long id = Layaway(customer, DateTime.Today.AddDays(5), new[] { Item(20m) }, 5m);
            using (TillRun s = new TillRun())
            {
                Layaways f = Manage(s);
                Unsettled(f, id);
                // Making a payment puts a single till line priced at what is owing, and it sets
                // the layaway's customer on the till.
                ProgramFixture.Call(f, "button_MakePayment_Click", null, EventArgs.Empty);
                DataRow line = Form1.myDataTableTill.Rows.Cast<DataRow>().Single();
                Assert.Equal(16m, Convert.ToDecimal(line["ItemPrice"]));
                Assert.Equal(customer, Form1.customerID);
                TillRun.PayCash(s.Form);
                // After paying cash, the payment row is joined to its order. This checks that the
                // amount, the cash taken and the customer all match the 16.
                DataTable paid = ProgramFixture.Query("SELECT SoldItems.ItemPrice, Orders.CustomerID, OrderCash FROM SoldItems JOIN Orders ON SoldItems.OrderID=Orders.OrderID WHERE PaymentLayawayID=@p0", id);
                Assert.Equal(16m, Convert.ToDecimal(paid.Rows[0]["ItemPrice"]));
                Assert.Equal(16m, Convert.ToDecimal(paid.Rows[0]["OrderCash"]));
                Assert.Equal(customer, Convert.ToInt64(paid.Rows[0]["CustomerID"]));
                // The form is reopened so owing is worked out again: 21 − 5 − 16 = 0.
                Assert.Equal(0m, Convert.ToDecimal(Unsettled(Manage(s), id)["LeftOwing"]));
            }
        }

        [Fact] // rule of L6: no payment while a layaway is loaded for edit or funds are entered
        public void NoLayawayPaymentDuringAnEditOrOnceFundsAreEntered()
        {
            long customer = Customer();
            long id = Layaway(customer, DateTime.Today.AddDays(5), new[] { Item(20m) });
            using (TillRun s = new TillRun())
            {
                Layaways f = Manage(s);
                Unsettled(f, id);
                // The layaway is loaded for editing first. The form is then reopened and the same
                // layaway is selected before asking for a payment.
                ProgramFixture.Call(f, "button_EditLayaway_Click", null, EventArgs.Empty);
                f = Manage(s);
                Unsettled(f, id);
                ProgramFixture.Call(f, "button_MakePayment_Click", null, EventArgs.Empty);
                Assert.Contains(s.Seen, t => t.Contains("You don't add a payment to a layaway edit"));
                // The refused payment adds nothing to the till, which still holds only the edited
                // item, and stores no payment.
                Assert.Equal(1, Form1.myDataTableTill.Rows.Count);
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM SoldItems WHERE PaymentLayawayID=@p0", id).Rows.Count);
            }
        }

        /// <summary>
        /// Without No Tax, 20 + 1 tax − 5 paid = 16. With NoTax1 set, 20 − 5 = 15.
        /// </summary>
        [Theory] // L7 and its rule: the order is what the list said was owing, with the layaway's No Tax kept
        [InlineData(false, 16)]
        [InlineData(true, 15)]
        public void L7_FinalizingALayawaySellsItsItemsLessThePaymentsAndSettlesIt(bool noTax, int owing)
        {
            long customer = Customer();
            string sku = Item(20m);
            long id = Layaway(customer, DateTime.Today.AddDays(5), new[] { sku }, 5m);
            ProgramFixture.Query("UPDATE Layaways SET NoTax1=@p1 WHERE LayawayID=@p0", id, noTax);
            // TillRun is given DialogResult.Yes here, as in the other tests whose handlers ask the
            // user to confirm.
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                Layaways f = Manage(s);
                Assert.Equal(owing, Convert.ToDecimal(Unsettled(f, id)["LeftOwing"]));
                ProgramFixture.Call(f, "button_FinalizeLayaway_Click", null, EventArgs.Empty);
                // Finalizing puts the item at its full 20 and the earlier payments as one −5 line.
                // Paying cash then has to bring the order to exactly the owing shown in the list.
                Assert.Equal(new[] { 20m, -5m }, Form1.myDataTableTill.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["ItemPrice"]) * Convert.ToInt32(r["ItemQuantitySold"])));
                TillRun.PayCash(s.Form);
                // The join through Layaways.OrderID finds the order that settled the layaway,
                // which must be dated today.
                DataRow settled = ProgramFixture.Query("SELECT LayawaySettledDate, Layaways.OrderID, OrderFinalTotal, OrderCash FROM Layaways JOIN Orders ON Layaways.OrderID=Orders.OrderID WHERE LayawayID=@p0", id).Rows[0];
                Assert.Equal(DateTime.Today, Convert.ToDateTime(settled["LayawaySettledDate"]));
                Assert.Equal(owing, Convert.ToDecimal(settled["OrderFinalTotal"]));
                Assert.Equal(owing, Convert.ToDecimal(settled["OrderCash"]));
                Assert.Equal(1, ProgramFixture.Query("SELECT * FROM SoldItems WHERE OrderID=@p0 AND ItemSKU=@p1", settled["OrderID"], sku).Rows.Count);
                // Selling the item drops its stock from the one set up by Item to zero.
                Assert.Equal(0, Convert.ToInt32(ProgramFixture.Query("SELECT ItemQuantity FROM Items WHERE ItemSKU=@p0", sku).Rows[0][0]));
                // A freshly opened form no longer lists the settled layaway as unsettled.
                Assert.DoesNotContain(Grid(Manage(s), "UnsettledLayaways").Rows.Cast<DataGridViewRow>(), r => Convert.ToInt64(((DataRowView)r.DataBoundItem)["LayawayID"]) == id);
            }
        }

        [Fact] // L8 and its rule: the payments come back less the cancellation fee (a percent of the subtotal)
        public void L8_CancellingALayawayDeletesItAndReturnsThePaymentsLessTheFee()
        {
            long customer = Customer();
            // The subtotal is 50 and 10 has been paid.
            long id = Layaway(customer, DateTime.Today.AddDays(5), new[] { Item(50m) }, 10m);
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                // Setting the fee option to 10% makes the fee 10% of the subtotal of 50, which is
                // 5.
                Form1.myDT_Options.Rows[0]["LayCancelFeePercent"] = 10;
                Layaways f = Manage(s);
                Unsettled(f, id);
                ProgramFixture.Call(f, "button_CancelUnsettledLayaway_Click", null, EventArgs.Empty);
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM Layaways WHERE LayawayID=@p0", id).Rows.Count);
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM LayawayItems WHERE LayawayID=@p0", id).Rows.Count);
                // The till gets the payment back as −10 and the fee as +5, on the layaway's
                // customer, after the layaway and its items are deleted.
                Assert.Equal(new[] { -10m, 5m }, Form1.myDataTableTill.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["ItemPrice"]) * Convert.ToInt32(r["ItemQuantitySold"])));
                Assert.Equal(customer, Form1.customerID);
                TillRun.PayCash(s.Form);
                // Paying settles an order whose final total is −10 + 5 = −5, meaning 5 is handed
                // back to the customer.
                Assert.Equal(-5m, Convert.ToDecimal(ProgramFixture.Query("SELECT OrderFinalTotal FROM Orders WHERE CustomerID=@p0", customer).Rows[0][0]));
            }
        }

        [Fact] // L10
        public void L10_OverdueLayawaysAreListedAndGetANewDueDate()
        {
            long customer = Customer();
            // One layaway was due three days ago and one is due in three days. Only the first
            // falls on or before the cutoff of today used below.
            long overdue = Layaway(customer, DateTime.Today.AddDays(-3), new[] { Item(20m) }, 5m), notYet = Layaway(customer, DateTime.Today.AddDays(3), new[] { Item(20m) });
            using (TillRun s = new TillRun())
            {
                Layaways f = Manage(s);
                ProgramFixture.Field<DateTimePicker>(f, "dateTimePicker_DueUpTo").Value = DateTime.Today;
                ProgramFixture.Call(f, "button_RetrieveOverdue_Click", null, EventArgs.Empty);
                DataGridView grid = Grid(f, "OverdueLayaways");
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => Convert.ToInt64(((DataRowView)r.DataBoundItem)["LayawayID"]) == notYet);
                // Owing for the overdue layaway is 21 − 5 paid = 16.
                Assert.Equal(16m, Convert.ToDecimal(TillRun.Select(grid, "LayawayID", overdue)["LeftOwing"]));
                ProgramFixture.Field<DateTimePicker>(f, "dateTimePicker_NewDueDate").Value = DateTime.Today.AddDays(14);
                // The new date from the picker is applied to the layaway selected in the overdue
                // grid.
                ProgramFixture.Call(f, "button_UpdateDueDate_Click", null, EventArgs.Empty);
                Assert.Equal(DateTime.Today.AddDays(14), Convert.ToDateTime(ProgramFixture.Query("SELECT LayawayDueDate FROM Layaways WHERE LayawayID=@p0", overdue).Rows[0][0]));
            }
        }

        [Fact] // L12
        public void L12_LayawayReportGetsTheLayawaysItemsAndPayments()
        {
            long customer = Customer();
            string sku = Item(20m);
            long id = Layaway(customer, DateTime.Today.AddDays(5), new[] { sku }, 5m);
            using (TillRun s = new TillRun())
            {
                Layaways f = Manage(s);
                Unsettled(f, id);
                ProgramFixture.Call(f, "button_UnsettledLayawayReport_Click", null, EventArgs.Empty);
                // The report form opened by the button is taken as the most recently opened
                // ReportLayaways.
                ReportLayaways report = Application.OpenForms.OfType<ReportLayaways>().Last();
                // Viewing fills the viewer's named data sources. The test reads them back as
                // DataTables to check the item and the payments.
                ProgramFixture.Call(report, "btn_ViewExport_Click", null, EventArgs.Empty);
                Microsoft.Reporting.WinForms.ReportViewer viewer = ProgramFixture.Field<Microsoft.Reporting.WinForms.ReportViewer>(report, "reportViewer1");
                DataTable items = (DataTable)viewer.LocalReport.DataSources.Single(d => d.Name == "LayawayItems").Value;
                DataTable payments = (DataTable)viewer.LocalReport.DataSources.Single(d => d.Name == "Payments").Value;
                Assert.Equal(sku, items.Rows.Cast<DataRow>().Single()["ItemSKU"]);
                Assert.Equal(5m, payments.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["PaymentAmount"])));
                // Checks that the viewer's pages field holds at least one entry, so the report
                // produced output.
                Assert.NotEmpty(ProgramFixture.Field<System.Collections.Generic.List<byte[]>>(viewer, "pages"));
            }
        }

        [Fact] // L13
        public void L13_SettledLayawaysAreListedAndTheirInfoCanBeDeleted()
        {
            long customer = Customer();
            long id = Layaway(customer, DateTime.Today.AddDays(5), new[] { Item(20m) });
            // Settles the layaway by hand against a new order totalling 21, dated today so the
            // date range below finds it.
            long order = TillRun.Id("INSERT INTO Orders (OrderDate, OrderFinalTotal) VALUES (@p0, 21)", DateTime.Now);
            ProgramFixture.Query("UPDATE Layaways SET OrderID=@p1, LayawaySettledDate=@p2 WHERE LayawayID=@p0", id, order, DateTime.Today);
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                Layaways f = Manage(s);
                ProgramFixture.Field<DateTimePicker>(f, "dateTimePicker_StartDate").Value = DateTime.Today;
                ProgramFixture.Field<DateTimePicker>(f, "dateTimePicker_EndDate").Value = DateTime.Today;
                ProgramFixture.Call(f, "button_RetrieveSettledLayaways_Click", null, EventArgs.Empty);
                // The settled list's Total column comes from the order's final total of 21.
                Assert.Equal(21m, Convert.ToDecimal(TillRun.Select(Grid(f, "SettledLayaways"), "LayawayID", id)["Total"]));
                ProgramFixture.Call(f, "button_ReviewFinalizedLayawayOrder_Click", null, EventArgs.Empty);
                // Reviewing opens ReviewOrders with the settling order's id in its search box.
                Assert.Equal(order.ToString(), ProgramFixture.Field<TextBox>(Application.OpenForms.OfType<ReviewOrders>().Last(), "txb_OrderSearch").Text);
                ProgramFixture.Call(f, "button_DeleteSettledLayaway_Click", null, EventArgs.Empty);
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM Layaways WHERE LayawayID=@p0", id).Rows.Count);
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM LayawayItems WHERE LayawayID=@p0", id).Rows.Count);
                // Deleting the settled layaway removes its layaway and item rows but keeps the
                // order.
                Assert.Equal(1, ProgramFixture.Query("SELECT * FROM Orders WHERE OrderID=@p0", order).Rows.Count);
            }
        }

        [Fact] // L14
        public void L14_LayawayItemsAreFoundByWordsAndByCustomer()
        {
            long customer = Customer();
            string w = U();
            // Both item names contain the same unique word w, so only these two items can match
            // the search.
            string lamp = Item(20m, "Brass " + w + " lamp"), vase = Item(9m, "Blue " + w + " vase");
            Layaway(customer, DateTime.Today.AddDays(5), new[] { lamp, vase });
            using (TillRun s = new TillRun())
            {
                Layaways f = Manage(s);
                DataGridView grid = Grid(f, "LayawayItemsSearch");
                // The phrase gives the words in a different order from the name. Only the lamp has
                // both "lamp" and w, while the vase has just w.
                ProgramFixture.Field<TextBox>(f, "textBox_SearchPhrase").Text = "lamp " + w;
                ProgramFixture.Field<ComboBox>(f, "comboBox_SearchType").SelectedIndex = 2;
                ProgramFixture.Call(f, "button_LayawayItemSearch_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { lamp }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["ItemSKU"].ToString()));
                // Switches to the item search tab before picking the customer and retrieving that
                // customer's layaway items.
                ProgramFixture.Field<TabControl>(f, "tabControl1").SelectedTab = ProgramFixture.Field<TabPage>(f, "tabPage_ItemSearch");
                ProgramFixture.Field<ComboBox>(f, "comboBox_Customers").SelectedValue = customer;
                ProgramFixture.Call(f, "button_RetrieveCustomerItems_Click", null, EventArgs.Empty);
                // Both SKUs are compared after sorting, since the grid's row order is not what is
                // being tested.
                Assert.Equal(new[] { lamp, vase }.OrderBy(x => x), grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["ItemSKU"].ToString()).OrderBy(x => x));
            }
        }

        [Fact] // L15, on the unsettled and the settled tab
        public void L15_DoubleClickingALayawayEditsItsNotes()
        {
            long customer = Customer();
            long id = Layaway(customer, DateTime.Today.AddDays(5), new[] { Item(20m) });
            using (TillRun s = new TillRun())
            {
                Layaways f = Manage(s);
                // Each call double-clicks the current row of the given grid and lets the NotesEdit
                // dialog that opens type and save the note. It then checks that the notes column
                // in the database holds exactly that text.
                Action<string, string> edit = (tab, note) =>
                {
                    using (TillRun.When<NotesEdit>(n => { n.textBox_Notes.Text = note; ProgramFixture.Call(n, "button_Save_Click", null, EventArgs.Empty); }))
                        ProgramFixture.Call(f, "dataGridView_" + tab + "_CellMouseDoubleClick", null,
                            new DataGridViewCellMouseEventArgs(0, Grid(f, tab).CurrentRow.Index, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));
                    Assert.Equal(note, ProgramFixture.Query("SELECT LayawayNotes FROM Layaways WHERE LayawayID=@p0", id).Rows[0][0]);
                };
                DataRowView row = Unsettled(f, id);
                edit("UnsettledLayaways", "Calls Fridays" + Environment.NewLine + "Pays cash");
                // The row captured before the edit now shows only the text before the line break
                // as its first line of notes.
                Assert.Equal("Calls Fridays", row["NotesFirstLine"]);

                long order = TillRun.Id("INSERT INTO Orders (OrderDate, OrderFinalTotal) VALUES (@p0, 21)", DateTime.Now);
                // Settles the layaway against a new order dated today, so retrieving the settled
                // list with the form's dates finds it.
                ProgramFixture.Query("UPDATE Layaways SET OrderID=@p1, LayawaySettledDate=@p2 WHERE LayawayID=@p0", id, order, DateTime.Today);
                ProgramFixture.Call(f, "button_RetrieveSettledLayaways_Click", null, EventArgs.Empty);
                row = TillRun.Select(Grid(f, "SettledLayaways"), "LayawayID", id);
                edit("SettledLayaways", "Picked up");
                // On the settled tab the row shows the whole notes column rather than a first
                // line.
                Assert.Equal("Picked up", row["LayawayNotes"]);
            }
        }
    }
}
