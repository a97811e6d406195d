/*
 * Each test drives one report screen of the running till program against the shared database. It
 * first seeds its own rows with Row, Order, Account and Sold, dated in a month of its own from
 * Month, so that no other test's orders fall inside its dates. It then opens the screen from
 * Form1's menu through TillRun, sets private pickers and boxes by reflection, and calls the
 * screen's click handlers directly through ProgramFixture.Call. Finally it checks either the
 * LocalReport handed to the screen's viewer, the screen's own tables and text boxes, or the
 * PostScript that printing left in the CUPS spool. The Ink helpers turn that PostScript into
 * points and lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace ConsignmentTill.Tests
{
    /// <summary>
    /// Joining the Program collection gives this class the single ProgramFixture, so the database
    /// and working folder exist before any test runs. Like every class in one xUnit collection, its
    /// tests run one after another rather than side by side.
    /// </summary>
    [Collection("Program")]
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test and disposes it afterwards. A fresh SoldItems
        /// table therefore replaces the static till table after every test, so the next test's
        /// Form1 starts with an empty till, as StartForm1 also ensures.
        /// </summary>
        public void Dispose() { Form1.myDataTableTill = new DataTable("SoldItems"); }

        /// <summary>
        /// A static counter shared by every test in the class: each call to Month advances it, so
        /// the first call returns 1 January 1991, the second 1 February 1991, and so on. No two
        /// calls in one run get the same month.
        /// </summary>
        static int months;

        /// <summary>A month of its own, long ago, so that the orders other tests make don't count in its totals.</summary>
        static DateTime Month() { return new DateTime(1991, 1, 1).AddMonths(months++); }

        /// <summary>
        /// Gives the first ten hex digits of a new Guid. These are appended to names and SKUs so a
        /// test can find its own rows by equality or StartsWith, even though the database also
        /// holds rows made by other tests.
        /// </summary>
        static string U() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

        /// <summary>INSERT of the given column/value pairs; returns the new row's identity.</summary>
        internal static long Row(string table, params object[] pairs)
        {
            // The column names are the even-indexed entries of pairs: ("A", 1, "B", 2) gives ["A",
            // "B"]. Integer division drops an unpaired last entry.
            string[] names = Enumerable.Range(0, pairs.Length / 2).Select(i => (string)pairs[2 * i]).ToArray();
            // Builds "INSERT INTO t (A, B) VALUES (@p0, @p1)" and passes the odd-indexed values in
            // the same order, so @pi goes with names[i]. Table and column names are pasted into
            // the text, and only the values travel as arguments.
            return TillRun.Id("INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", names.Select((n, i) => "@p" + i)) + ")",
                Enumerable.Range(0, pairs.Length / 2).Select(i => pairs[2 * i + 1]).ToArray());
        }

        /// <summary>
        /// OrderFinalTotal is always subtotal plus tax1, with tax2 fixed at 0. The payment columns
        /// are set on their own, so they need not add up to the total: R16 stores a gift of 6 on an
        /// order whose total is 0. Credit, custom payment type and consignor account payments are
        /// always 0.
        /// </summary>
        static long Order(DateTime at, decimal subtotal, decimal tax1, decimal cash, decimal gift = 0, decimal coupon = 0, decimal customer = 0, decimal debit = 0)
        {
            return Row("Orders", "OrderDate", at, "OrderSubtotal", subtotal, "OrderTax1", tax1, "OrderTax2", 0m, "OrderFinalTotal", subtotal + tax1, "OrderCash", cash,
                "OrderDebit", debit, "OrderGift", gift, "OrderCoupon", coupon, "OrderCustomerAccount", customer, "OrderCredit", 0m, "OrderCustomPT", 0m, "OrderConsignorAccount", 0m);
        }

        /// <summary>
        /// The name goes into both LastName and Company, so a report that shows either one can be
        /// matched with StartsWith(name). The supplier flag decides whether the account counts as a
        /// supplier or a consignor.
        /// </summary>
        static long Account(bool supplier, string name)
        {
            return Row("ConsignorsSuppliers", "LastName", name, "FirstName", "Rep", "Company", name, "IsSupplier", supplier, "Active", true);
        }

        /// <summary>A sold item: consignor items at a 60% consignor share, supplier items at the given cost.</summary>
        static long Sold(long order, DateTime at, long account, bool supplier, decimal price, int qty, decimal cost = 0, string taxable = "", params object[] more)
        {
            // Every item gets a new SKU "R" plus U(). Consignor items get a 60% share and supplier
            // items 0, with a currency share of 0 and no buyer fee. The pairs in more are appended
            // after the fixed ones, which lets tests add CustomerID, SettleID, category IDs or
            // PaymentLayawayID. An order of 0 is used for items that need no matching order row.
            return Row("SoldItems", new object[] { "OrderID", order, "ItemSoldDate", at, "ItemSKU", "R" + U(), "ItemName", "Report item", "ConsignorSupplierID", account,
                "IsSupplierItem", supplier, "ItemPrice", price, "ItemQuantitySold", qty, "ItemCost", cost, "ItemTaxable", taxable, "ConsignorSharePercent", supplier ? 0 : 60,
                "ConsignorShareCurrency", 0m, "StoreBuyerFeePercent", 0 }.Concat(more).ToArray());
        }

        /// <summary>
        /// The defaults are the picker names most report screens use. The account, customer, tax
        /// and profit screens pass their own field names.
        /// </summary>
        static void Dates(Form f, DateTime start, DateTime end, string startName = "dateTimePicker_StartDate", string endName = "dateTimePicker_EndDate")
        {
            ProgramFixture.Field<DateTimePicker>(f, startName).Value = start;
            ProgramFixture.Field<DateTimePicker>(f, endName).Value = end;
        }

        /// <summary>View/Export: what the screen hands its report viewer.</summary>
        static LocalReport View(Form f)
        {
            // Calls the View/Export click handler with a null sender. The caller then reads the
            // viewer's LocalReport, whose data sources and parameters that handler set.
            ProgramFixture.Call(f, "btn_ViewExport_Click", null, EventArgs.Empty);
            return ProgramFixture.Field<ReportViewer>(f, "reportViewer1").LocalReport;
        }

        /// <summary>
        /// Single throws unless the report has exactly one data source with that name, so a missing
        /// source fails the test instead of returning null.
        /// </summary>
        static DataTable Data(LocalReport r, string name) { return (DataTable)r.DataSources.Single(d => d.Name == name).Value; }

        static string Param(LocalReport r, string name)
        {
            // Parameter values are read from LocalReport's non-public parameterValues dictionary,
            // where each is kept as a string. That is why tests compare counts with "3" and pass
            // money through Dec. An unknown name throws KeyNotFoundException.
            return ((IDictionary<string, string>)typeof(LocalReport).GetField("parameterValues", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(r))[name];
        }

        /// <summary>
        /// Convert.ToDecimal takes the decimal, int or string values that data rows and report
        /// parameters hold. Strings are parsed in the thread's current culture.
        /// </summary>
        static decimal Dec(object o) { return Convert.ToDecimal(o); }

        /// <summary>
        /// Reads the Text of any private control by field name. Labels formatted with ToString("C")
        /// are compared with the same format, so the check holds in any current culture.
        /// </summary>
        static string Text(Form f, string box) { return ProgramFixture.Field<Control>(f, box).Text; }

        /// <summary>
        /// Walks the orders screen into the orders report for one seeded order: search by its id,
        /// show its single item of 20, report it with a final total of 21 (20 plus 1 tax), and
        /// print it landscape.
        /// </summary>
        [Fact] // R1
        public void R1_ReviewOrdersFindsAnOrderShowsItsItemsAndReportsIt()
        {
            DateTime day = Month();
            long order = Order(day.AddHours(10), 20m, 1m, 21m), consignor = Account(false, "Rev" + U());
            Sold(order, day.AddHours(10), consignor, false, 20m, 1);
            using (TillRun s = new TillRun())
            {
                ReviewOrders f = TillRun.Open<ReviewOrders>(s.Form, "reviewOrdersToolStripMenuItem");
                // The search box is filled with the order's id, so index 1 is taken as the search
                // field that matches it.
                f.comboBox_FieldToSearch.SelectedIndex = 1;
                f.txb_OrderSearch.Text = order.ToString();
                // With the date filter off, the search finds the 1991 order whatever dates the
                // screen's pickers hold.
                ProgramFixture.Field<CheckBox>(f, "checkBox_WithinDates").Checked = false;
                ProgramFixture.Call(f, "btn_Search_Click", null, EventArgs.Empty);
                // Selecting the order's row is what the test relies on to fill dataGridView_Items,
                // which the next line reads.
                TillRun.Select(ProgramFixture.Field<DataGridView>(f, "dataGridView_Orders"), "OrderID", order);
                DataTable items = (DataTable)ProgramFixture.Field<DataGridView>(f, "dataGridView_Items").DataSource;
                Assert.Equal(20m, Dec(items.Rows.Cast<DataRow>().Single()["ItemTotal"]));
                ProgramFixture.Call(f, "btn_OrdersReport_Click", null, EventArgs.Empty);
                // Single requires that exactly one ReportOrders window is open, the one the button
                // just opened.
                ReportOrders report = Application.OpenForms.OfType<ReportOrders>().Single();
                DataRow reported = Data(View(report), "Orders").Rows.Cast<DataRow>().Single();
                Assert.Equal(order, Convert.ToInt64(reported["OrderID"]));
                Assert.Equal(21m, Dec(reported["OrderFinalTotal"]));
                // Printed returns the one new spool file. The Landscape bounding box in it shows
                // the page was laid out on a turned A4 sheet.
                Assert.Contains(Landscape, Printed(() => ProgramFixture.Call(report, "btn_PrintReport_Click", null, EventArgs.Empty)));
            }
        }

        [Fact] // rule of R1: after a cancelled save the export can be tried again, and the view still has its data
        public void OrdersReportExportCanBeTriedAgainAfterACancelledSave()
        {
            long order = Order(Month().AddHours(10), 20m, 1m, 21m);
            // The Dialogs in this TillRun answer the first dialog it meets with Cancel.
            using (TillRun s = new TillRun(DialogResult.Cancel))
            using (Timer cancel = new Timer { Interval = 50 })
            {
                // The save dialog comes back as the same window, which TillRun answers only once.
                cancel.Tick += delegate { foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d.Modal && d.Visible && d.GetType().Assembly != typeof(Form1).Assembly).ToList()) d.DialogResult = DialogResult.Cancel; };
                // Each tick cancels every visible modal window that does not belong to the
                // program's assembly. This cancels the save dialog on both export attempts, not
                // only the first.
                cancel.Start();
                ReviewOrders f = TillRun.Open<ReviewOrders>(s.Form, "reviewOrdersToolStripMenuItem");
                f.comboBox_FieldToSearch.SelectedIndex = 1;
                f.txb_OrderSearch.Text = order.ToString();
                ProgramFixture.Field<CheckBox>(f, "checkBox_WithinDates").Checked = false;
                ProgramFixture.Call(f, "btn_Search_Click", null, EventArgs.Empty);
                TillRun.Select(ProgramFixture.Field<DataGridView>(f, "dataGridView_Orders"), "OrderID", order);
                ProgramFixture.Call(f, "btn_OrdersReport_Click", null, EventArgs.Empty);
                ReportOrders report = Application.OpenForms.OfType<ReportOrders>().Single();
                // Format B is what the two exports below use. Format A is chosen again before
                // viewing.
                ProgramFixture.Field<RadioButton>(report, "radioButton_FormatB").Checked = true;
                string custom = Form1.customPaymentTypeName;
                // The old custom payment type name is kept and put back in finally, so later tests
                // see the value they started with.
                Form1.customPaymentTypeName = "Voucher"; // the export heads a column with it
                try
                {
                    // Both calls must return without throwing, and the second runs after the first
                    // one's save was cancelled.
                    ProgramFixture.Call(report, "btn_ViewExport_Click", null, EventArgs.Empty);
                    ProgramFixture.Call(report, "btn_ViewExport_Click", null, EventArgs.Empty);
                }
                finally { Form1.customPaymentTypeName = custom; }
                ProgramFixture.Field<RadioButton>(report, "radioButton_FormatA").Checked = true;
                // After the cancelled exports, viewing in format A still gives the one order with
                // its total of 21.
                Assert.Equal(21m, Dec(Data(View(report), "Orders").Rows.Cast<DataRow>().Single()["OrderFinalTotal"]));
            }
        }

        [Fact] // R2
        public void R2_ReviewSoldItemsChangesTheConsignorShareOfAnUnsettledItem()
        {
            DateTime day = Month();
            // The item has order 0 and no SettleID, and Sold gives it a 60% consignor share.
            long item = Sold(0, day, Account(false, "Rsi" + U()), false, 10m, 1);
            // The SKU was made at random inside Sold, so it is read back to search for the item.
            string sku = ProgramFixture.Query("SELECT ItemSKU FROM SoldItems WHERE SoldItemID=@p0", item).Rows[0][0].ToString();
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<ReviewSoldItems>(s.Form, "reviewSoldItemsToolStripMenuItem");
                Search(f, sku);
                // When the fees dialog opens, the action given to TillRun.When sets 70% and closes
                // the dialog with OK, so the click handler goes on to save.
                using (TillRun.When<UpdateSoldItemsConsignmentFees>(d => { d.numericUpDown_ConsignorPercent.Value = 70; d.DialogResult = DialogResult.OK; }))
                    ProgramFixture.Call(f, "button_UpdateConsignmentFees_Click", null, EventArgs.Empty);
                DataRow row = ProgramFixture.Query("SELECT ConsignorSharePercent, ConsignorShareCurrency FROM SoldItems WHERE SoldItemID=@p0", item).Rows[0];
                // The percent becomes 70, while the currency share asserted next stays 0.
                Assert.Equal(70, Convert.ToInt32(row[0]));
                Assert.Equal(0m, Dec(row[1]));
                // The message box titled "Items Updated" is answered by the run's Dialogs, which
                // also record its text.
                Assert.Contains(s.Dialogs.Seen, t => t.StartsWith("Items Updated"));
            }
        }

        static void Search(Form f, string sku)
        {
            // Index 0 is taken as the SKU field, matching the SKU typed in. Dates are turned off
            // so the 1991 item is found.
            ProgramFixture.Field<ComboBox>(f, "comboBox_FieldToSearch").SelectedIndex = 0;
            ProgramFixture.Field<TextBox>(f, "txb_LookFor").Text = sku;
            ProgramFixture.Field<CheckBox>(f, "checkBox_WithinDates").Checked = false;
            ProgramFixture.Call(f, "button_Search_Click", null, EventArgs.Empty);
            TillRun.Select(ProgramFixture.Field<DataGridView>(f, "dataGridView1"), "ItemSKU", sku);
        }

        [Fact] // rule of R2: settled items keep the fees they were settled with
        public void ReviewSoldItemsRefusesToChangeASettledItem()
        {
            // The extra pair gives the item a SettleID of 99999, which is what makes it count as
            // settled in this test.
            long item = Sold(0, Month(), Account(false, "Rss" + U()), false, 10m, 1, 0m, "", "SettleID", 99999L);
            string sku = ProgramFixture.Query("SELECT ItemSKU FROM SoldItems WHERE SoldItemID=@p0", item).Rows[0][0].ToString();
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<ReviewSoldItems>(s.Form, "reviewSoldItemsToolStripMenuItem");
                Search(f, sku);
                // No When hook is set, so only the "Update Consignment Fees" message appears and
                // the item keeps its 60%.
                ProgramFixture.Call(f, "button_UpdateConsignmentFees_Click", null, EventArgs.Empty);
                Assert.Contains(s.Dialogs.Seen, t => t.StartsWith("Update Consignment Fees"));
                Assert.Equal(60, Convert.ToInt32(ProgramFixture.Query("SELECT ConsignorSharePercent FROM SoldItems WHERE SoldItemID=@p0", item).Rows[0][0]));
            }
        }

        /// <summary>
        /// Sales are 10 × 2 + 5 × 1 = 25. At a 60% consignor share the consignor gets 15 and the
        /// store keeps 10. Both items fall in the five days picked.
        /// </summary>
        [Fact] // R3
        public void R3_AccountSalesTotalsReportsEachConsignorsSalesAndProfits()
        {
            DateTime day = Month();
            string name = "Ast" + U();
            long consignor = Account(false, name);
            Sold(0, day, consignor, false, 10m, 2);
            Sold(0, day.AddDays(3), consignor, false, 5m, 1);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<AccountSalesTotals>(s.Form, "accountSalesTotalsToolStripMenuItem");
                Dates(f, day, day.AddDays(5), "dateTimePicker_ConsignorStartDate", "dateTimePicker_ConsignorEndDate");
                ProgramFixture.Call(f, "button_ConsignorRetrieve_Click", null, EventArgs.Empty);
                ProgramFixture.Call(f, "btn_ConsignorPrintReport_Click", null, EventArgs.Empty);
                LocalReport r = View(Application.OpenForms.OfType<ReportAccountSalesTotals>().Single());
                // StartsWith is used because the account name in the report may carry more than
                // the LastName/Company given.
                DataRow row = Data(r, "Accounts").Rows.Cast<DataRow>().Single(x => x["AccountName"].ToString().StartsWith(name));
                Assert.Equal(25m, Dec(row["TotalSales"]));
                Assert.Equal(15m, Dec(row["ConsignorSalesProfit"]));
                Assert.Equal(10m, Dec(row["StoreConsignSalesProfit"]));
                Assert.Equal("Consignor", Param(r, "AccountType"));
                Assert.Equal("Not Used", Param(r, "Category"));
            }
        }

        /// <summary>
        /// The customer buys a consignor item at 10 and two supplier items at 8 with a cost of 5.
        /// Total sales are 10 + 16 = 26. Retail profit is 16 − 2 × 5 = 6, and consignment profit is
        /// the store's 40% of 10, which is 4.
        /// </summary>
        [Fact] // rule of R3: a customer's store profit is split by item kind, retail at price less cost
        public void AccountSalesTotalsSplitsACustomersStoreProfitIntoRetailAndConsignment()
        {
            DateTime day = Month();
            long customer = Row("Customers", "FirstName", "Ast", "LastName", "C" + U(), "Active", true);
            Sold(0, day, Account(false, "Asc" + U()), false, 10m, 1, 0m, "", "CustomerID", customer);
            Sold(0, day, Account(true, "Ass" + U()), true, 8m, 2, 5m, "", "CustomerID", customer);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<AccountSalesTotals>(s.Form, "accountSalesTotalsToolStripMenuItem");
                // Start and end are the same day, so the customer range must include the whole of
                // that day.
                Dates(f, day, day, "dateTimePicker_CustomerStartDate", "dateTimePicker_CustomerEndDate");
                ProgramFixture.Call(f, "button_CustomerRetrieve_Click", null, EventArgs.Empty);
                DataRow row = ProgramFixture.Field<DataTable>(f, "myDT_Customers").Rows.Cast<DataRow>().Single(x => Convert.ToInt64(x["CustomerID"]) == customer);
                Assert.Equal(26m, Dec(row["TotalSales"]));
                Assert.Equal(6m, Dec(row["StoreRetailSalesProfit"]));
                Assert.Equal(4m, Dec(row["StoreConsignSalesProfit"]));
            }
        }

        [Fact] // R4
        public void R4_CategorySalesTotalsDrillsFromOneCategoryIntoTheNext()
        {
            DateTime day = Month();
            // Three categories with unique names: one top category, and two second-level ones
            // under which the items are split.
            long cat1 = Row("Categories1", "Category1Name", "Cat" + U()), shoes = Row("Categories2", "Category2Name", "Shoes" + U()), hats = Row("Categories2", "Category2Name", "Hats" + U());
            long consignor = Account(false, "Cst" + U());
            Sold(0, day, consignor, false, 10m, 2, 0m, "", "Category1ID", cat1, "Category2ID", shoes);
            Sold(0, day, consignor, false, 4m, 1, 0m, "", "Category1ID", cat1, "Category2ID", hats);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<CategorySalesTotals>(s.Form, "categorySalesTotalsToolStripMenuItem");
                Dates(f, day, day);
                ProgramFixture.Call(f, "button_Retrieve_A_Click", null, EventArgs.Empty);
                // Category A's total is 10 × 2 + 4 × 1 = 24. Selecting its row is what Retrieve B
                // uses to list only that category's second-level totals.
                DataRowView a = TillRun.Select(ProgramFixture.Field<DataGridView>(f, "dataGridView_CategoryA"), "CategoryAID", cat1);
                Assert.Equal(24m, Dec(a["CategoryATotal"]));
                ProgramFixture.Call(f, "button_Retrieve_B_Click", null, EventArgs.Empty);
                DataTable b = ProgramFixture.Field<DataTable>(f, "myDT_CategoryB");
                // Sorting descending makes the check independent of the row order the screen
                // returns: shoes give 20 and hats 4.
                Assert.Equal(new[] { 20m, 4m }, b.Rows.Cast<DataRow>().OrderByDescending(x => Dec(x["CategoryBTotal"])).Select(x => Dec(x["CategoryBTotal"])));
            }
        }

        /// <summary>
        /// The sale at 9:00 sells three items and the refund at 15:00 has a quantity of −1. The
        /// report lists both orders in time order, counting 3 sold and 1 refunded.
        /// </summary>
        [Fact] // R5
        public void R5_EndOfDayReportListsTheDaysOrdersAndCountsSoldAndRefundedItems()
        {
            DateTime day = Month();
            long consignor = Account(false, "Eod" + U());
            long sale = Order(day.AddHours(9), 30m, 1.5m, 31.5m), refund = Order(day.AddHours(15), -10m, -0.5m, -10.5m);
            Sold(sale, day.AddHours(9), consignor, false, 10m, 3);
            Sold(refund, day.AddHours(15), consignor, false, 10m, -1);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<ReportEndOfDay>(s.Form, "endofDayReportToolStripMenuItem");
                ProgramFixture.Field<DateTimePicker>(f, "dateTimePicker_Date").Value = day;
                LocalReport r = View(f);
                Assert.Equal(new[] { sale, refund }, Data(r, "Orders").Rows.Cast<DataRow>().Select(x => Convert.ToInt64(x["OrderID"])));
                Assert.Equal("3", Param(r, "SoldItemsCount"));
                Assert.Equal("1", Param(r, "RefundItemsCount"));
                Assert.Contains(Landscape, Printed(() => ProgramFixture.Call(f, "btn_PrintReport_Click", null, EventArgs.Empty)));
            }
        }

        /// <summary>What is drawn on a landscape page covers the whole A4 sheet turned (841 x 595 points).</summary>
        const string Landscape = "%%PageBoundingBox: 0 0 841 595";

        /// <summary>The PostScript of the one job that print sent to the printer (kept by the run's CUPS, see tests/run).</summary>
        internal static string Printed(Action print)
        {
            // The spool folder sits beside the socket or file named by CUPS_SERVER. Files starting
            // with "d" are the data files CUPS keeps for its jobs.
            DirectoryInfo spool = new DirectoryInfo(Path.GetDirectoryName(Environment.GetEnvironmentVariable("CUPS_SERVER")) + "/spool");
            // The data file names are recorded before printing, so the job's file is the one name
            // that is new afterwards.
            string[] before = spool.GetFiles("d*").Select(f => f.Name).ToArray();
            print();
            // Single throws if printing left no new data file or more than one, so exactly one job
            // must have been sent.
            return File.ReadAllText(spool.GetFiles("d*").Single(f => !before.Contains(f.Name)).FullName);
        }

        /// <summary>The points of the paths that the printed PostScript draws in a colour other than white, in points from the
        /// sheet's top left corner.</summary>
        static IEnumerable<double[]> InkPoints(string ps)
        {
            // Scans the page's tokens after %%EndPageSetup. Numbers are gathered as operands, and
            // each other token acts on the operands before it, then clears them.
            double n;
            bool white = false;
            List<double> numbers = new List<double>();
            // Splitting on a null char array splits on any whitespace, and RemoveEmptyEntries
            // drops the gaps between runs of spaces and newlines.
            foreach (string t in ps.Substring(ps.IndexOf("%%EndPageSetup")).Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
            {
                // The invariant culture parses "0.5" as a half even while a test has set a culture
                // that uses a comma.
                if (double.TryParse(t, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out n)) { numbers.Add(n); continue; }
                // The last operand before "g" sets the colour: "1 g" turns white on, and "0 g"
                // turns it off for the paths that follow.
                if (t == "g") white = numbers.Last() == 1;
                // For "120 40 m" this yields [120, 40]. Points drawn while white is on are
                // skipped, so only inked paths count.
                if ((t == "m" || t == "l") && !white) yield return new[] { numbers[0], numbers[1] };
                // Clearing after every operator keeps one operator's numbers from being read as
                // the next one's operands.
                numbers.Clear();
            }
        }

        /// <summary>How far across and how far down a landscape A4 sheet (841 x 595 points, y from the top) the ink
        /// of the printed PostScript reaches, as fractions of the sheet: the furthest point of a path not drawn in white.</summary>
        internal static double[] Ink(string ps)
        {
            // The points are gathered once, because InkPoints is a lazy iterator that would
            // reparse the whole PostScript on each pass.
            List<double[]> points = InkPoints(ps).ToList();
            // DefaultIfEmpty makes a page with no ink give [0, 0] instead of throwing. A furthest
            // x of 420.5 gives 420.5 / 841 = 0.5 of the sheet's width.
            return new[] { points.Select(p => p[0]).DefaultIfEmpty().Max() / 841, points.Select(p => p[1]).DefaultIfEmpty().Max() / 595 };
        }

        /// <summary>How many lines the ink of the printed PostScript makes down the sheet, a gap of more than 3 points parting two.</summary>
        static int InkLines(string ps)
        {
            // Only the heights of the points are used, sorted from the top of the sheet down.
            List<double> ys = InkPoints(ps).Select(p => p[1]).OrderBy(y => y).ToList();
            // The first height counts as a line, and so does each one more than 3 points below the
            // one before. Heights 10, 11, 20, 22.5 and 30 give three lines: 10, 20 and 30.
            return ys.Where((y, i) => i == 0 || y - ys[i - 1] > 3).Count();
        }

        /// <summary>
        /// A sale rung up and paid in cash through Form1 is found by its SKU and today's date. It
        /// must appear in today's end-of-day report with cash equal to the final total, and the
        /// final total equal to subtotal plus both taxes.
        /// </summary>
        [Fact] // rule of R5: a sale paid at the till is in that day's end-of-day report with the till's totals
        public void ASalePaidAtTheTillShowsInTodaysEndOfDayReport()
        {
            using (TillRun s = new TillRun())
            {
                // Scan returns the SKU it rang up, which the query below uses to find the order
                // the sale was saved under.
                string sku = StartupShutdownTests.Scan(s.Form);
                TillRun.PayCash(s.Form);
                long order = Convert.ToInt64(ProgramFixture.Query("SELECT OrderID FROM SoldItems WHERE ItemSKU=@p0 AND ItemSoldDate>=@p1", sku, DateTime.Today).Rows[0][0]);
                Form f = TillRun.Open<ReportEndOfDay>(s.Form, "endofDayReportToolStripMenuItem");
                ProgramFixture.Field<DateTimePicker>(f, "dateTimePicker_Date").Value = DateTime.Today;
                // The filter finds the sale's own order among any others made today, and Single
                // requires that it appears once.
                DataRow row = Data(View(f), "Orders").Select("OrderID=" + order).Single();
                Assert.Equal(5m, Dec(row["OrderSubtotal"]));
                Assert.Equal(Dec(row["OrderFinalTotal"]), Dec(row["OrderCash"]));
                Assert.Equal(Dec(row["OrderSubtotal"]) + Dec(row["OrderTax1"]) + Dec(row["OrderTax2"]), Dec(row["OrderFinalTotal"]));
            }
        }

        /// <summary>
        /// Orders at 0:00:00 and 23:59:30 belong to the day. Orders at the next midnight and one
        /// second before midnight do not. The totals-only screen counts 2 orders with cash 1 + 2 =
        /// 3.
        /// </summary>
        [Fact] // rule of R5/R6: the day runs from midnight to its last second, the next midnight belongs to the next day
        public void EndOfDayTakesTheWholeDayAndNothingOfTheNext()
        {
            DateTime day = Month();
            long first = Order(day, 1m, 0m, 1m), last = Order(day.AddHours(23).AddMinutes(59).AddSeconds(30), 2m, 0m, 2m);
            Order(day.AddDays(1), 4m, 0m, 4m);
            Order(day.AddSeconds(-1), 8m, 0m, 8m);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<ReportEndOfDay>(s.Form, "endofDayReportToolStripMenuItem");
                ProgramFixture.Field<DateTimePicker>(f, "dateTimePicker_Date").Value = day;
                Assert.Equal(new[] { first, last }, Data(View(f), "Orders").Rows.Cast<DataRow>().Select(x => Convert.ToInt64(x["OrderID"])));
                Form g = TillRun.Open<ReportEndOfDay2>(s.Form, "endofDayReporttotalsOnlyToolStripMenuItem");
                ProgramFixture.Field<DateTimePicker>(g, "dateTimePicker_Date").Value = day;
                LocalReport r = View(g);
                Assert.Equal("2", Param(r, "OrderCount"));
                Assert.Equal(3m, Dec(Data(r, "Totals").Select("Description='Cash'")[0]["Amount"]));
            }
        }

        /// <summary>
        /// The subtotal is 40 + 10 = 50 and the final total 42 + 10.5 = 52.5. Cash 30, debit 12 and
        /// gift card 10.5 come from the two orders' payment columns.
        /// </summary>
        [Fact] // R6
        public void R6_EndOfDayTotalsSumsTheDaysOrdersByPaymentType()
        {
            DateTime day = Month();
            Order(day.AddHours(10), 40m, 2m, 30m, debit: 12m);
            Order(day.AddHours(11), 10m, 0.5m, 0m, gift: 10.5m);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<ReportEndOfDay2>(s.Form, "endofDayReporttotalsOnlyToolStripMenuItem");
                ProgramFixture.Field<DateTimePicker>(f, "dateTimePicker_Date").Value = day;
                LocalReport r = View(f);
                Dictionary<string, decimal> totals = Data(r, "Totals").Rows.Cast<DataRow>().ToDictionary(x => x["Description"].ToString(), x => Dec(x["Amount"]));
                Assert.Equal(50m, totals["Subtotal"]);
                Assert.Equal(52.5m, totals["Final Total"]);
                Assert.Equal(30m, totals["Cash"]);
                Assert.Equal(12m, totals["Debit"]);
                Assert.Equal(10.5m, totals["Gift Card"]);
                Assert.Equal("2", Param(r, "OrderCount"));
            }
        }

        /// <summary>
        /// The order is 20 from the consignor and 16 from the supplier, which makes 36. The next
        /// day's refund takes back 10. The consignor subtotal is therefore 20 − 10 = 10, with a 60%
        /// share of 6. The supplier's cost is 2 × 5 = 10. The final total is 36 − 10 = 26, with 4
        /// items sold and 1 refunded. The cash settlement of 7.5 on day two falls inside the range.
        /// </summary>
        [Fact] // R7
        public void R7_SalesReportTotalsOrdersByAccountWithCashPayouts()
        {
            DateTime day = Month();
            string name = "Sal" + U();
            long consignor = Account(false, name), supplier = Account(true, name + "S");
            long order = Order(day.AddHours(10), 36m, 0m, 36m), refund = Order(day.AddDays(1), -10m, 0m, -10m);
            Sold(order, day.AddHours(10), consignor, false, 10m, 2);
            Sold(order, day.AddHours(10), supplier, true, 8m, 2, 5m);
            Sold(refund, day.AddDays(1), consignor, false, 10m, -1);
            Row("ConsignorSettlements", "SettleDate", day.AddDays(2), "SettleConsignorID", consignor, "SettleCheckNumber", "Cash Settlement", "SettlePayoutAmount", 7.5m);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<ReportSales>(s.Form, "salesReportToolStripMenuItem");
                Dates(f, day, day.AddDays(2));
                LocalReport r = View(f);
                DataTable accounts = Data(r, "SalesByAccount");
                DataRow c = accounts.Select("IsSupplier=false")[0], sup = accounts.Select("IsSupplier=true")[0];
                Assert.Equal(10m, Dec(c["SalesSubtotal"]));
                Assert.Equal(6m, Dec(c["ConsignorSalesProfit"]));
                Assert.Equal(16m, Dec(sup["SalesSubtotal"]));
                Assert.Equal(10m, Dec(sup["StoreRetailSalesCost"]));
                Assert.Equal(26m, Dec(Param(r, "OrderFinalTotal")));
                Assert.Equal("2", Param(r, "OrderCount"));
                Assert.Equal("4", Param(r, "SoldItemsCount"));
                Assert.Equal("1", Param(r, "RefundItemsCount"));
                Assert.Equal(7.5m, Dec(Param(r, "CashPayouts")));
            }
        }

        /// <summary>
        /// Nothing was seeded in this month, so View must leave the report without data sources and
        /// show a message titled "Sales Report".
        /// </summary>
        [Fact] // rule of R7: a period without orders gives a notice, not an empty report
        public void SalesReportOfAPeriodWithoutOrdersSaysSo()
        {
            DateTime day = Month();
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<ReportSales>(s.Form, "salesReportToolStripMenuItem");
                Dates(f, day, day.AddDays(3));
                Assert.Empty(View(f).DataSources);
                Assert.Contains(s.Dialogs.Seen, t => t.StartsWith("Sales Report"));
            }
        }

        /// <summary>
        /// The first month has two orders totalling 11 + 22 = 33, tax 3, and an average of 33 / 2 =
        /// 16.5. The second has one order of 5. Assert.Equal on boxed values also compares types,
        /// so OrderCount must be an int and the money columns decimals.
        /// </summary>
        [Fact] // R8
        public void R8_SalesByMonthGivesEachMonthsCountTotalsAndAverage()
        {
            DateTime first = Month(), second = Month();
            Order(first.AddDays(2), 10m, 1m, 11m);
            Order(first.AddDays(20), 20m, 2m, 22m);
            Order(second.AddDays(5), 5m, 0m, 5m);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<ReportSalesByMonth>(s.Form, "salesByMonthToolStripMenuItem");
                Dates(f, first, second.AddMonths(1).AddDays(-1));
                DataTable sales = Data(View(f), "Sales");
                Assert.Equal(new[] { first.ToString("MMMM yyyy"), second.ToString("MMMM yyyy") }, sales.Rows.Cast<DataRow>().Select(x => x["Period"].ToString()));
                Assert.Equal(2, sales.Rows[0]["OrderCount"]);
                Assert.Equal(33m, sales.Rows[0]["OrderFinalTotal"]);
                Assert.Equal(3m, sales.Rows[0]["OrderTax1"]);
                Assert.Equal(16.5m, sales.Rows[0]["AverageSale"]);
                Assert.Equal(5m, sales.Rows[1]["AverageSale"]);
            }
        }

        /// <summary>
        /// Two orders on the same weekday, a week apart, fall within 14 days. Rows are indexed by
        /// DayOfWeek, with Sunday as 0, and all seven days appear even when empty. The weekday
        /// shows 2 orders averaging (10 + 30) / 2 = 20, and the column sums to 40.
        /// </summary>
        [Fact] // R9
        public void R9_SalesByDayOfWeekListsEveryWeekdayWithItsSales()
        {
            DateTime day = Month();
            Order(day.AddHours(12), 10m, 0m, 10m);
            Order(day.AddDays(7).AddHours(9), 30m, 0m, 30m);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<ReportSalesByDayOfWeek>(s.Form, "salesByDayofWeekToolStripMenuItem");
                Dates(f, day, day.AddDays(13));
                DataTable sales = Data(View(f), "Sales");
                Assert.Equal(7, sales.Rows.Count);
                DataRow weekday = sales.Rows[(int)day.DayOfWeek];
                Assert.Equal(day.ToString("dddd"), weekday["Period"]);
                Assert.Equal(2, weekday["OrderCount"]);
                Assert.Equal(20m, weekday["AverageSale"]);
                Assert.Equal(40m, sales.Rows.Cast<DataRow>().Sum(x => (decimal)x["OrderFinalTotal"]));
            }
        }

        /// <summary>
        /// 9:05 and 9:55 the next day share hour 9: two orders totalling 10 + 6 = 16. The 14:30
        /// order is alone. The Period is checked only for its time of day, so the date part of the
        /// label doesn't matter.
        /// </summary>
        [Fact] // R10
        public void R10_SalesByHourGroupsOrdersByTheHourTheyWereMade()
        {
            DateTime day = Month();
            Order(day.AddHours(9).AddMinutes(5), 10m, 0m, 10m);
            Order(day.AddDays(1).AddHours(9).AddMinutes(55), 6m, 0m, 6m);
            Order(day.AddHours(14).AddMinutes(30), 4m, 0m, 4m);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<ReportSalesByHour>(s.Form, "salesByHourToolStripMenuItem");
                Dates(f, day, day.AddDays(1));
                DataTable sales = Data(View(f), "Sales");
                Assert.Equal(new[] { 2, 1 }, sales.Rows.Cast<DataRow>().Select(x => (int)x["OrderCount"]));
                Assert.Equal(16m, sales.Rows[0]["OrderFinalTotal"]);
                Assert.StartsWith(DateTime.Today.AddHours(14).ToShortTimeString(), sales.Rows[1]["Period"].ToString());
            }
        }

        /// <summary>
        /// The supplier sells 3 at 12 and 1 at 20, so quantity 4 and sales 36 + 20 = 56. Costs are
        /// 21 + 15 = 36 and profit 20. The consignor's name also starts with the company, so Single
        /// would throw if the consignor item appeared in this supplier report.
        /// </summary>
        [Fact] // R11
        public void R11_SupplierCostReportGivesEachSuppliersSalesCostAndProfit()
        {
            DateTime day = Month();
            string company = "Sup" + U();
            long supplier = Account(true, company);
            Sold(0, day, supplier, true, 12m, 3, 7m);
            Sold(0, day.AddDays(1), supplier, true, 20m, 1, 15m);
            Sold(0, day, Account(false, company + "C"), false, 50m, 1);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<ReportSalesCostBySupplier>(s.Form, "supplierPriceCostReportToolStripMenuItem");
                Dates(f, day, day.AddDays(1));
                DataRow row = Data(View(f), "SupplierSales").Rows.Cast<DataRow>().Single(x => x["SupplierName"].ToString().StartsWith(company));
                Assert.Equal(4, Convert.ToInt32(row["QuantitySold"]));
                Assert.Equal(56m, Dec(row["SalesTotal"]));
                Assert.Equal(36m, Dec(row["CostTotal"]));
                Assert.Equal(20m, Dec(row["Profit"]));
            }
        }

        /// <summary>
        /// Only the debit order is not cash, so cash sales are 60. Only the "Cash Settlement"
        /// payout of 15 counts, not the check of 40. Expected cash is 100 + 60 − 15 = 145, and
        /// counting 150 gives 5 over. No button is pressed: setting the values alone must update
        /// the labels.
        /// </summary>
        [Fact] // R12
        public void R12_DailyBalanceSheetExpectsStartingCashPlusCashSalesLessCashPayouts()
        {
            DateTime day = Month();
            Order(day.AddHours(10), 60m, 0m, 60m);
            Order(day.AddHours(11), 25m, 0m, 0m, debit: 25m);
            Row("ConsignorSettlements", "SettleDate", day.AddHours(12), "SettleCheckNumber", "Cash Settlement", "SettlePayoutAmount", 15m);
            Row("ConsignorSettlements", "SettleDate", day.AddHours(12), "SettleCheckNumber", "1234", "SettlePayoutAmount", 40m);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<DailyBalanceSheet>(s.Form, "dailyBalaneSheetToolStripMenuItem");
                ProgramFixture.Field<DateTimePicker>(f, "dateTimePicker_Date").Value = day;
                ProgramFixture.Field<NumericUpDown>(f, "numericUpDown_StartingCash").Value = 100m;
                ProgramFixture.Field<NumericUpDown>(f, "numericUpDown_CountedCash").Value = 150m;
                Assert.Equal(60m.ToString("C"), Text(f, "label_CashSales"));
                Assert.Equal(15m.ToString("C"), Text(f, "label_CashPayouts"));
                Assert.Equal(145m.ToString("C"), Text(f, "label_ExpectedCash"));
                Assert.Equal(5m.ToString("C"), Text(f, "label_OverShort"));
                Assert.Contains("Orders: 2", Text(f, "label_OtherTotals"));
            }
        }

        /// <summary>
        /// Cash is 20 + 30 = 50, with coupon 5 and customer account 25. The orders total is the
        /// subtotals 50 + 30 = 80, since tax is 0.
        /// </summary>
        [Fact] // R13
        public void R13_PaymentTypeTotalsSumsEachPaymentTypeOverThePeriod()
        {
            DateTime day = Month();
            Order(day, 50m, 0m, 20m, coupon: 5m, customer: 25m);
            Order(day.AddDays(4), 30m, 0m, 30m);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<OrderPaymentTypeTotals>(s.Form, "paymentTypeTotalsToolStripMenuItem");
                Dates(f, day, day.AddDays(4));
                ProgramFixture.Call(f, "button_Retrieve_Click", null, EventArgs.Empty);
                Dictionary<string, decimal> totals = ProgramFixture.Field<DataTable>(f, "myDT_Totals").Rows.Cast<DataRow>().ToDictionary(x => x[0].ToString(), x => Dec(x[1]));
                Assert.Equal(50m, totals["Cash"]);
                Assert.Equal(5m, totals["Coupon"]);
                Assert.Equal(25m, totals["Customer Account"]);
                Assert.Equal(80m, totals["Orders Total"]);
                Assert.Equal("Orders: 2", Text(f, "label_OrderCount"));
            }
        }

        /// <summary>
        /// Taxed items are 20 (T1), 30 (T2), 40 (both) and 10 (none), and the layaway payment row
        /// is left out. Tax1 sales are 20 + 40 = 60 and Tax2 sales 30 + 40 = 70. Non-Tax1 sales are
        /// 30 + 10 = 40 and non-Tax2 sales 20 + 10 = 30. The tax total of 6 and sales of 100 match
        /// the one order.
        /// </summary>
        [Fact] // R14 and its rule: layaway payments count in no sales total, items taxed twice count in both taxed totals
        public void R14_TaxesCollectedSplitsSalesByTaxAndLeavesLayawayPaymentsOut()
        {
            DateTime day = Month();
            long c = Account(false, "Tax" + U());
            Order(day, 100m, 6m, 106m);
            Sold(0, day, c, false, 10m, 2, 0m, "T1");
            Sold(0, day, c, false, 30m, 1, 0m, "T2");
            Sold(0, day, c, false, 40m, 1, 0m, "T1T2");
            Sold(0, day, c, false, 5m, 2, 0m, "");
            Sold(0, day, c, false, 50m, 1, 0m, "", "PaymentLayawayID", 1L);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<TaxesCollected>(s.Form, "taxesCollectedToolStripMenuItem");
                Dates(f, day, day, "dateTimePickerStart", "dateTimePickerEnd");
                ProgramFixture.Call(f, "btn_CalculateTotals_Click", null, EventArgs.Empty);
                Assert.Equal("6.00", Text(f, "txb_Tax1Total"));
                Assert.Equal("100.00", Text(f, "txb_SalesTotal"));
                Assert.Equal("60.00", Text(f, "txb_Tax1Sales"));
                Assert.Equal("70.00", Text(f, "txb_Tax2Sales"));
                Assert.Equal("40.00", Text(f, "txb_BothTaxesSales"));
                Assert.Equal("40.00", Text(f, "txb_NonTax1Sales"));
                Assert.Equal("30.00", Text(f, "txb_NonTax2Sales"));
                Assert.Equal("10.00", Text(f, "txb_NonTaxableSales"));
            }
        }

        /// <summary>
        /// Supplier stock of 3 at cost 4 and price 10 gives 12 and 30, and consignor stock of 2 at
        /// price 25 gives 50. The supplier row with quantity 0 adds nothing. The table is filled
        /// when the screen opens, without pressing a button.
        /// </summary>
        [Fact] // R15
        public void R15_InventoryReplacementValueTotalsStockOnHandByCategory()
        {
            string category = "Irv" + U();
            long cat = Row("Categories1", "Category1Name", category), supplier = Account(true, category), consignor = Account(false, category);
            foreach (object[] item in new[] { new object[] { supplier, true, 3, 4m, 10m }, new object[] { consignor, false, 2, 0m, 25m }, new object[] { supplier, true, 0, 9m, 99m } })
                Row("Items", "ItemSKU", "I" + U(), "ItemName", "Stock", "Category1ID", cat, "ConsignorSupplierID", item[0], "IsSupplierItem", item[1], "ItemQuantity", item[2], "ItemCost", item[3], "ItemPrice", item[4]);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<InventoryReplacementValue>(s.Form, "inventoryReplacementValueToolStripMenuItem");
                // U() is hex, so the category name holds no quote that could break the Select
                // filter.
                DataRow row = ProgramFixture.Field<DataTable>(f, "myDT_Values").Select("Category='" + category + "'").Single();
                Assert.Equal(3, Convert.ToInt32(row["RetailQuantity"]));
                Assert.Equal(12m, Dec(row["RetailCost"]));
                Assert.Equal(30m, Dec(row["RetailPrice"]));
                Assert.Equal(2, Convert.ToInt32(row["ConsignQuantity"]));
                Assert.Equal(50m, Dec(row["ConsignPrice"]));
            }
        }

        /// <summary>
        /// The first month sells 20 on consignment and 9 retail, 29 in all. Consignment profit is
        /// 40% of 20 = 8 and retail profit 9 − 4 = 5. Net profit is 8 + 5 − (3 gift + 2 coupon + 4
        /// customer) = 4. The second month has only a 6 gift-card payment, giving −6.
        /// </summary>
        [Fact] // R16
        public void R16_ProfitBreakdownGivesEachMonthsProfitLessGiftsCouponsAndCredit()
        {
            DateTime first = Month(), second = Month();
            long consignor = Account(false, "Pbm" + U()), supplier = Account(true, "Pbm" + U());
            Sold(0, first.AddDays(3), consignor, false, 10m, 2);
            Sold(0, first.AddDays(4), supplier, true, 9m, 1, 4m);
            Order(first.AddDays(4), 29m, 0m, 20m, gift: 3m, coupon: 2m, customer: 4m);
            Order(second.AddDays(1), 0m, 0m, 0m, gift: 6m);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<ReportProfitBreakdownByMonth>(s.Form, "profitBreakdownToolStripMenuItem");
                Dates(f, first, second.AddDays(10));
                DataTable profit = Data(View(f), "Profit");
                Assert.Equal(new[] { first.ToString("MMMM yyyy"), second.ToString("MMMM yyyy") }, profit.Rows.Cast<DataRow>().Select(x => x["Period"].ToString()));
                Assert.Equal(29m, profit.Rows[0]["SalesTotal"]);
                Assert.Equal(8m, profit.Rows[0]["StoreConsignProfit"]);
                Assert.Equal(5m, profit.Rows[0]["StoreRetailProfit"]);
                Assert.Equal(4m, profit.Rows[0]["NetProfit"]);
                Assert.Equal(-6m, profit.Rows[1]["NetProfit"]);
            }
        }

        /// <summary>
        /// Consignment profit is 40% of 100 = 40 and retail profit 30 − 18 = 12, plus the fee of 3.
        /// Subtracted are the bonus 2, gift 10, coupon 5, credit 15 and 2 × 4 = 8 of donated stock.
        /// That gives 55 − 40 = 15.
        /// </summary>
        [Fact] // R17 and its rule: fees add, bonuses, gifts, coupons, credit used and donated stock subtract
        public void R17_NetProfitAddsStoreProfitsAndFeesAndSubtractsWhatIsNotIncome()
        {
            DateTime day = Month();
            long consignor = Account(false, "Np" + U()), supplier = Account(true, "Np" + U());
            Sold(0, day, consignor, false, 50m, 2);
            Sold(0, day, supplier, true, 30m, 1, 18m);
            Order(day, 130m, 0m, 100m, gift: 10m, coupon: 5m, customer: 15m);
            Row("ConsignorSettlements", "SettleDate", day, "SettleConsignorID", consignor, "SettleFee", 3m, "SettleOnAccountBonusTotal", 2m);
            Row("UnsoldItems", "ItemLeftDate", day, "Outcome", "Donated", "IsSupplierItem", true, "ItemQuantity", 2, "ItemCost", 4m);
            using (TillRun s = new TillRun())
            {
                Form f = TillRun.Open<NetProfit>(s.Form, "netProfitsToolStripMenuItem");
                Dates(f, day, day, "dateTimePickerStart", "dateTimePickerEnd");
                ProgramFixture.Call(f, "btn_Calculate_Click", null, EventArgs.Empty);
                Assert.Equal("40.00", Text(f, "txb_StoreConsignProfit"));
                Assert.Equal("12.00", Text(f, "txb_StoreRetailProfit"));
                Assert.Equal("3.00", Text(f, "txb_StoreSettleFeesProfit"));
                Assert.Equal("-2.00", Text(f, "textBox_OnAccountConsignorBonus"));
                Assert.Equal("-10.00", Text(f, "txb_GiftCard"));
                Assert.Equal("-5.00", Text(f, "txb_Coupons"));
                Assert.Equal("-15.00", Text(f, "txb_CustmerCredit"));
                Assert.Equal("-8.00", Text(f, "txb_RetailDonations"));
                Assert.Equal("15.00", Text(f, "txb_NetProfit"));
                // Printed, it has a line for each of the nine figures, between the title and dates and the footer.
                Assert.Equal(12, InkLines(Printed(() => ProgramFixture.Call(f, "btn_Print_Click", null, EventArgs.Empty))));
            }
        }

        /// <summary>
        /// Each listed menu must refuse to open its report while the options row has no report
        /// printer chosen.
        /// </summary>
        [Theory] // rule of R5-R11, R16: a report needs a report printer chosen in Options (This Till)
        [InlineData("endofDayReportToolStripMenuItem")]
        [InlineData("salesReportToolStripMenuItem")]
        [InlineData("profitBreakdownToolStripMenuItem")]
        public void ReportsWithoutAReportPrinterDoNotOpen(string menu)
        {
            using (TillRun s = new TillRun())
            {
                // The static options row is changed in place, and the finally below puts its
                // printer back so later tests can print.
                DataRow options = Form1.myDT_Options.Rows[0];
                object printer = options["ReportPrinter"];
                options["ReportPrinter"] = ">Select Printer";
                // The count of open windows taken here is compared afterwards to show that the
                // click opened none.
                int open = Application.OpenForms.Count;
                try
                {
                    // PerformClick raises the menu item's click as a user's click would, and
                    // DoEvents lets any window it opened come up before counting.
                    ProgramFixture.Field<ToolStripMenuItem>(s.Form, menu).PerformClick();
                    Application.DoEvents();
                }
                finally { options["ReportPrinter"] = printer; }
                Assert.Equal(open, Application.OpenForms.Count);
                // The refusal is shown as a message titled "Print Report", which the run's Dialogs
                // answered and recorded.
                Assert.Contains(s.Dialogs.Seen, t => t.StartsWith("Print Report"));
            }
        }
    }
}
