/*
 * Drives the till's membership screens end to end: the yearly and monthly due lists, the e-mailed
 * letters, adding fees to the order, charging consignor accounts, reversing payments and printing
 * the list. Each test writes consignor and SoldItems rows straight into the database. It then
 * starts a fresh program through TillRun, opens a form by its menu item and runs its handlers by
 * name, and checks both the grid and the database. TillRun resets Form1's static order state and
 * sets Options so no clerk, customer or printer prompts appear. It also answers modal dialogs from
 * a queue on a timer and disposes every window it saw. The xUnit "Program" collection keeps these
 * tests from running in parallel with other tests in that collection.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConsignmentTill.Tests
{
    [Collection("Program")]
    public class MembershipTests
    {
        /// <summary>
        /// Read once, when the class is first used; every expected MembershipYear and
        /// MembershipYearMonth value below is built from these two.
        /// </summary>
        static readonly int year = DateTime.Today.Year, month = DateTime.Today.Month;

        static long Consignor(decimal yearly, decimal monthly, DateTime registered, string email = "")
        {
            return TillRun.Id("INSERT INTO ConsignorsSuppliers (LastName, FirstName, IsSupplier, Active, RegistrationDate, YearlyMembershipFee, MonthlyMembershipFee, Email) " +
                "VALUES (@p0, 'Mem', 0, 1, @p1, @p2, @p3, @p4)", "M" + Guid.NewGuid().ToString("N").Substring(0, 12), registered, yearly, monthly, email);
        }

        /// <summary>
        /// Adds a sold item with no order whose consignor share is the whole amount, with a 0%
        /// share and a 0% buyer fee. The tests treat this as banked funds of exactly that amount;
        /// for example, Funds(c, 12m) later shows "12.00" in the banked-funds prompt.
        /// </summary>
        static void Funds(long consignor, decimal amount)
        {
            ProgramFixture.Query("INSERT INTO SoldItems (ItemSKU, ItemPrice, ItemQuantitySold, ConsignorSupplierID, ConsignorShareCurrency, ConsignorSharePercent, StoreBuyerFeePercent) VALUES ('F', @p1, 1, @p0, @p1, 0, 0)", consignor, amount);
        }

        /// <summary>
        /// True when any grid row's bound value in the column equals the id. The payments forms
        /// bind MembershipConsignorID rather than ConsignorSupplierID, which is why the column can
        /// be passed in.
        /// </summary>
        static bool Listed(Form f, long consignor, string column = "ConsignorSupplierID")
        {
            return Grid(f).Rows.Cast<DataGridViewRow>().Any(r => Convert.ToInt64(((DataRowView)r.DataBoundItem)[column]) == consignor);
        }

        /// <summary>
        /// Opens form T through the till's menu item, then runs its retrieve handler with a null
        /// sender, so the grid is filled before the form is returned.
        /// </summary>
        static T Retrieve<T>(Form1 till, string menu, string retrieve) where T : Form
        {
            T f = TillRun.Open<T>(till, menu);
            ProgramFixture.Call(f, retrieve, null, EventArgs.Empty);
            return f;
        }

        [Fact] // M1
        public void M1_YearlyDueListsConsignorsWhoseAnniversaryHasCome()
        {
            // The expected DueDate is the registration date moved forward two whole years, which
            // is normally today.
            DateTime registered = DateTime.Today.AddYears(-2);
            long due = Consignor(25m, 0m, registered);
            using (TillRun s = new TillRun())
            {
                Form f = Retrieve<MembershipYearlyDue>(s.Form, "membershipDueToolStripMenuItem", "button_RetrieveYear_Click");
                // Select uses First, so it throws when the consignor is missing; being listed is
                // therefore part of this check.
                DataRowView row = TillRun.Select(Grid(f), "ConsignorSupplierID", due);
                Assert.Equal(registered.AddYears(2), Convert.ToDateTime(row["DueDate"]));
            }
        }

        [Fact] // rule of M1: paid, inactive, supplier, no fee and later registrations are not due; the weeks window
        public void YearlyDueLeavesOutPaidInactiveAndLaterOnesAndHonoursTheWeeksWindow()
        {
            // All are registered three years back except future, a year ahead, and tomorrow, whose
            // anniversary falls tomorrow.
            DateTime reg = DateTime.Today.AddYears(-3);
            long paid = Consignor(25m, 0m, reg), paidLastYear = Consignor(25m, 0m, reg), inactive = Consignor(25m, 0m, reg), supplier = Consignor(25m, 0m, reg),
                noFee = Consignor(0m, 0m, reg), future = Consignor(25m, 0m, DateTime.Today.AddYears(1)), tomorrow = Consignor(25m, 0m, reg.AddDays(1));
            // paid has a payment for this year; paidLastYear has one only for last year, so only
            // paid counts as settled.
            ProgramFixture.Query("INSERT INTO SoldItems (ItemSKU, ItemPrice, ItemQuantitySold, MembershipConsignorID, MembershipYear) VALUES ('x', 25, 1, @p0, @p1), ('x', 25, 1, @p2, @p3)", paid, year, paidLastYear, year - 1);
            // Two updates run in one batch: the first makes one consignor inactive, the second
            // makes the other a supplier.
            ProgramFixture.Query("UPDATE ConsignorsSuppliers SET Active=0 WHERE ConsignorSupplierID=@p0; UPDATE ConsignorsSuppliers SET IsSupplier=1 WHERE ConsignorSupplierID=@p1", inactive, supplier);
            using (TillRun s = new TillRun())
            {
                Form f = Retrieve<MembershipYearlyDue>(s.Form, "membershipDueToolStripMenuItem", "button_RetrieveYear_Click");
                Assert.True(Listed(f, paidLastYear));
                // noFee has a yearly fee of zero, and future is not registered yet.
                foreach (long id in new[] { paid, inactive, supplier, noFee, future })
                    Assert.False(Listed(f, id));
                // Due within the default week; not yet due without the window (on 31 December tomorrow's is next year's).
                Assert.True(Listed(f, tomorrow));
                // Unticks the box through its field, then reruns Retrieve as a click would.
                // paidLastYear must still show, because its anniversary has already passed.
                ProgramFixture.Field<CheckBox>(f, "checkBox_DueWithinWeeks").Checked = false;
                ProgramFixture.Call(f, "button_RetrieveYear_Click", null, EventArgs.Empty);
                Assert.True(Listed(f, paidLastYear));
                Assert.Equal(DateTime.Today.AddDays(1).Year != year, Listed(f, tomorrow));
            }
        }

        [Fact] // M2 (e-mailed; printing needs a printer, which the test run has not)
        public void M2_YearlyDueLetterIsFilledInAndMailedToTheSelectedConsignor()
        {
            // A fresh address, so Single below matches only this test's letter.
            string mail = "y" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            long c = Consignor(25m, 0m, DateTime.Today.AddYears(-1), mail);
            using (MailServer box = new MailServer())
            using (TillRun s = new TillRun())
            {
                Form f = Retrieve<MembershipYearlyDue>(s.Form, "membershipDueToolStripMenuItem", "button_RetrieveYear_Click");
                // The letter goes to the selected row, so the selection must be made before the
                // e-mail handler runs.
                DataRowView row = TillRun.Select(Grid(f), "ConsignorSupplierID", c);
                MailServer.Options();
                ProgramFixture.Call(f, "button_EmailLetter_Click", null, EventArgs.Empty);
                string sent = box.Mails().Single(m => m.Contains("To: " + mail));
                Assert.Contains("Subject: Membership Renewal", sent);
                Assert.Contains("Dear " + row["ConsignorName"], sent);
                // The 25 fee is printed with two decimals. Registration was exactly a year ago, so
                // the due date is today, written as month name, day and year.
                Assert.Contains("fee of 25.00 is due on " + DateTime.Today.ToString("MMMM dd, yyyy"), sent);
            }
        }

        [Fact] // M3
        public void M3_YearlyFeeAddedToTheOrderIsRecordedAsPaidWhenTheOrderIsPaid()
        {
            long c = Consignor(30m, 0m, DateTime.Today.AddYears(-1));
            using (TillRun s = new TillRun())
            {
                Form f = Retrieve<MembershipYearlyDue>(s.Form, "membershipDueToolStripMenuItem", "button_RetrieveYear_Click");
                TillRun.Select(Grid(f), "ConsignorSupplierID", c);
                // Adding the fee to the order drops the row from the grid at once, before anything
                // is paid.
                ProgramFixture.Call(f, "button_AddPaymentToOrder_Click", null, EventArgs.Empty);
                Assert.False(Listed(f, c));
                // Only paying the order writes the SoldItems row that carries MembershipYear and
                // the OrderID.
                TillRun.PayCash(s.Form);
                DataTable sold = ProgramFixture.Query("SELECT ItemPrice, MembershipYear, OrderID FROM SoldItems WHERE MembershipConsignorID=@p0", c);
                Assert.Equal(1, sold.Rows.Count);
                Assert.Equal(30m, Convert.ToDecimal(sold.Rows[0]["ItemPrice"]));
                Assert.Equal(year, Convert.ToInt32(sold.Rows[0]["MembershipYear"]));
                // The order's cash equals the 30 fee, since nothing else is on it.
                Assert.Equal(30m, Convert.ToDecimal(ProgramFixture.Query("SELECT OrderCash FROM Orders WHERE OrderID=@p0", sold.Rows[0]["OrderID"]).Rows[0][0]));
                // A second retrieve reads the database again, so the consignor is left out because
                // the fee is now paid, not merely because the row was removed from the grid.
                ProgramFixture.Call(f, "button_RetrieveYear_Click", null, EventArgs.Empty);
                Assert.False(Listed(f, c));
            }
        }

        /// <summary>The one row selected, as a ctrl-click leaves it: the current row is another, no longer selected.</summary>
        static void SelectNotCurrent(DataGridView g, long current, long chosen)
        {
            // Select makes current the row of the current cell and selects both rows. Clearing
            // current's selection leaves chosen as the only selected row while current stays the
            // CurrentRow.
            TillRun.Select(g, "ConsignorSupplierID", current, chosen);
            g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(((DataRowView)r.DataBoundItem)["ConsignorSupplierID"]) == current).Selected = false;
        }

        [Fact] // rule of M3: the fee added is the selected consignor's, not the current row's
        public void YearlyFeeIsAddedForTheSelectedConsignorNotTheCurrentRow()
        {
            DateTime reg = DateTime.Today.AddYears(-1);
            long current = Consignor(30m, 0m, reg), chosen = Consignor(40m, 0m, reg);
            using (TillRun s = new TillRun())
            {
                Form f = Retrieve<MembershipYearlyDue>(s.Form, "membershipDueToolStripMenuItem", "button_RetrieveYear_Click");
                SelectNotCurrent(Grid(f), current, chosen);
                ProgramFixture.Call(f, "button_AddPaymentToOrder_Click", null, EventArgs.Empty);
                // The till's order table must hold exactly one row, and that row must be chosen's;
                // Single throws on none or more.
                Assert.Equal(chosen, Convert.ToInt64(Form1.myDataTableTill.Rows.Cast<DataRow>().Single()["MembershipConsignorID"]));
                Assert.True(Listed(f, current));
                Assert.False(Listed(f, chosen));
            }
        }

        [Fact] // rule of M3/M8: banked funds below the fee pay part of it from the consignor's account
        public void BankedFundsBelowTheFeePayPartOfItFromTheConsignorAccount()
        {
            // With a fee of 25 and funds of 12: 12 is taken from the account and 25 − 12 = 13 is
            // left for cash.
            long c = Consignor(25m, 0m, DateTime.Today.AddYears(-1));
            Funds(c, 12m);
            // The first dialog, the banked-funds question, is answered Yes; any later ones get OK.
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                Form f = Retrieve<MembershipYearlyDue>(s.Form, "membershipDueToolStripMenuItem", "button_RetrieveYear_Click");
                TillRun.Select(Grid(f), "ConsignorSupplierID", c);
                ProgramFixture.Call(f, "button_AddPaymentToOrder_Click", null, EventArgs.Empty);
                // Seen holds "Title: text" for each answered dialog, so the prompt must offer the
                // 12.00 balance.
                Assert.Contains(s.Seen, t => t.Contains("Use banked funds") && t.Contains("12.00"));
                TillRun.PayCash(s.Form);
                // The fee row is joined to its order to read how that order was split between
                // account and cash.
                DataRow order = ProgramFixture.Query("SELECT OrderConsignorAccount, OrderCash, OrderOnAccountConsignorID FROM Orders JOIN SoldItems ON Orders.OrderID=SoldItems.OrderID WHERE MembershipConsignorID=@p0", c).Rows[0];
                Assert.Equal(12m, Convert.ToDecimal(order["OrderConsignorAccount"]));
                Assert.Equal(13m, Convert.ToDecimal(order["OrderCash"]));
                Assert.Equal(c, Convert.ToInt64(order["OrderOnAccountConsignorID"]));
            }
        }

        [Fact] // M4 and its rule: only accounts with funds are charged, the fee plus its tax
        public void M4_ChargingYearlyFeesPutsFeeAndTaxOnAccountsWithFundsOnly()
        {
            DateTime reg = DateTime.Today.AddYears(-1);
            long rich = Consignor(20m, 0m, reg), poor = Consignor(20m, 0m, reg);
            Funds(rich, 50m);
            using (TillRun s = new TillRun())
            {
                // Set on the running program after TillRun has started it. With 7% tax on a 20
                // fee, tax is 1.40 and the account is charged 21.40.
                Form1.myDT_Options.Rows[0]["MemYearlyChargeTax1"] = true;
                Form1.tax1Percent = 0.07m;
                Form f = Retrieve<MembershipYearlyDue>(s.Form, "membershipDueToolStripMenuItem", "button_RetrieveYear_Click");
                // Both consignors are selected, but only rich has funds (50 from Funds); poor has
                // none.
                TillRun.Select(Grid(f), "ConsignorSupplierID", rich, poor);
                ProgramFixture.Call(f, "button_ChargeConsignorAccount_Click", null, EventArgs.Empty);
                DataTable orders = ProgramFixture.Query("SELECT OrderTax1, OrderFinalTotal, OrderConsignorAccount, ItemTaxable, MembershipYear FROM Orders JOIN SoldItems ON Orders.OrderID=SoldItems.OrderID WHERE OrderOnAccountConsignorID=@p0 AND MembershipConsignorID=@p0", rich);
                Assert.Equal(1, orders.Rows.Count);
                Assert.Equal(1.40m, Convert.ToDecimal(orders.Rows[0]["OrderTax1"]));
                Assert.Equal(21.40m, Convert.ToDecimal(orders.Rows[0]["OrderConsignorAccount"]));
                // "T1" is the taxable mark expected on the fee line once the yearly charge carries
                // tax 1.
                Assert.Equal("T1", orders.Rows[0]["ItemTaxable"]);
                Assert.Equal(year, Convert.ToInt32(orders.Rows[0]["MembershipYear"]));
                // poor gets no order at all and so stays in the due list, while rich leaves it.
                Assert.Equal(0, ProgramFixture.Query("SELECT OrderID FROM Orders WHERE OrderOnAccountConsignorID=@p0", poor).Rows.Count);
                Assert.False(Listed(f, rich));
                Assert.True(Listed(f, poor));
            }
        }

        [Fact] // M5
        public void M5_ReversingAYearlyPaymentUnlinksItAndPutsARefundOnTheOrder()
        {
            long c = Consignor(25m, 0m, DateTime.Today.AddYears(-1));
            // A paid yearly fee with no order: its SKU is the year followed by " Membership", and
            // it is linked by MembershipConsignorID and MembershipYear.
            ProgramFixture.Query("INSERT INTO SoldItems (ItemSKU, ItemName, ItemPrice, ItemQuantitySold, ItemTaxable, MembershipConsignorID, MembershipYear, ItemSoldDate) VALUES (@p2, 'fee', 25, 1, '', @p0, @p1, @p3)",
                c, year, year + " Membership", DateTime.Now);
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                Form f = Retrieve<MembershipYearlyPayments>(s.Form, "membershipPaymentsToolStripMenuItem", "button_Retrieve_Click");
                DataRowView row = TillRun.Select(Grid(f), "MembershipConsignorID", c);
                string name = row["ConsignorName"].ToString();
                // The confirmation dialog is answered Yes by TillRun.
                ProgramFixture.Call(f, "button_ReverseMemPayment_Click", null, EventArgs.Empty);
                // The membership link is cleared from the row.
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM SoldItems WHERE MembershipConsignorID=@p0", c).Rows.Count);
                // The row itself remains, with "/A.R." appended to its SKU.
                Assert.Equal(1, ProgramFixture.Query("SELECT * FROM SoldItems WHERE ItemSKU=@p0 AND ItemName='fee'", year + " Membership/A.R.").Rows.Count);
                TillRun.PayCash(s.Form);
                // The refund line names the consignor. Its price times quantity must come to −25,
                // whichever of the two holds the sign.
                DataTable refund = ProgramFixture.Query("SELECT ItemPrice, ItemQuantitySold FROM SoldItems WHERE ItemName LIKE '%' + @p0 + '%'", name);
                Assert.Equal(1, refund.Rows.Count);
                Assert.Equal(-25m, Convert.ToDecimal(refund.Rows[0]["ItemPrice"]) * Convert.ToInt32(refund.Rows[0]["ItemQuantitySold"]));
                // Once the payment is reversed, the yearly due list shows the consignor again;
                // Open returns the last such form, which is the one checked here.
                Retrieve<MembershipYearlyDue>(s.Form, "membershipDueToolStripMenuItem", "button_RetrieveYear_Click");
                Assert.True(Listed(Application.OpenForms.OfType<MembershipYearlyDue>().Last(), c));
            }
        }

        [Fact] // rule of M5: of two payments for the year only the one reversed is unlinked
        public void ReversingOneOfTwoYearlyPaymentsLeavesTheOtherLinked()
        {
            long c = Consignor(25m, 0m, DateTime.Today.AddYears(-1));
            // Two identical payments for the same year and consignor.
            ProgramFixture.Query("INSERT INTO SoldItems (ItemSKU, ItemName, ItemPrice, ItemQuantitySold, ItemTaxable, MembershipConsignorID, MembershipYear, ItemSoldDate) VALUES ('y', 'fee', 25, 1, '', @p0, @p1, @p2), ('y', 'fee', 25, 1, '', @p0, @p1, @p2)",
                c, year, DateTime.Now);
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                Form f = Retrieve<MembershipYearlyPayments>(s.Form, "membershipPaymentsToolStripMenuItem", "button_Retrieve_Click");
                TillRun.Select(Grid(f), "MembershipConsignorID", c);
                ProgramFixture.Call(f, "button_ReverseMemPayment_Click", null, EventArgs.Empty);
                // Only one link is removed, so one linked row remains.
                Assert.Equal(1, ProgramFixture.Query("SELECT * FROM SoldItems WHERE MembershipConsignorID=@p0", c).Rows.Count);
                // The remaining payment keeps the consignor in the payments grid.
                Assert.True(Listed(f, c, "MembershipConsignorID"));
            }
        }

        /// <summary>
        /// Joins the digits with no padding, so YearMonth(2024, 3) gives 20243 and YearMonth(2024,
        /// 11) gives 202411. Expected MembershipYearMonth values are built the same way.
        /// </summary>
        static int YearMonth(int y, int m) { return Convert.ToInt32(y.ToString() + m.ToString()); }

        [Fact] // M6 and its rule: the month paid (year and month) and later registrations are not due
        public void M6_MonthlyDueListsUnpaidMembersRegisteredByTheMonthsEnd()
        {
            // The first day of this month. due and paid were registered two months earlier,
            // paidLastYear two years back, and later only next month.
            DateTime first = new DateTime(year, month, 1);
            long due = Consignor(0m, 10m, first.AddMonths(-2)), paid = Consignor(0m, 10m, first.AddMonths(-2)), paidLastYear = Consignor(0m, 10m, first.AddYears(-2)),
                later = Consignor(0m, 10m, first.AddMonths(1));
            // paidLastYear paid this same month but last year, so only a match on both year and
            // month counts as paid.
            ProgramFixture.Query("INSERT INTO SoldItems (ItemSKU, ItemPrice, ItemQuantitySold, MembershipConsignorID, MembershipYearMonth) VALUES ('x', 10, 1, @p0, @p1), ('x', 10, 1, @p2, @p3)",
                paid, YearMonth(year, month), paidLastYear, YearMonth(year - 1, month));
            using (TillRun s = new TillRun())
            {
                Form f = Retrieve<MembershipMonthlyDue>(s.Form, "monthlyMembershipDueToolStripMenuItem", "button_Retrieve_Click");
                Assert.True(Listed(f, due));
                Assert.True(Listed(f, paidLastYear));
                Assert.False(Listed(f, paid));
                Assert.False(Listed(f, later));
            }
        }

        [Fact] // M7 (e-mailed, as M2)
        public void M7_MonthlyDueLetterNamesTheMonthYearAndFee()
        {
            string mail = "m" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            long c = Consignor(0m, 12.5m, DateTime.Today.AddYears(-1), mail);
            using (MailServer box = new MailServer())
            using (TillRun s = new TillRun())
            {
                Form f = Retrieve<MembershipMonthlyDue>(s.Form, "monthlyMembershipDueToolStripMenuItem", "button_Retrieve_Click");
                DataRowView row = TillRun.Select(Grid(f), "ConsignorSupplierID", c);
                MailServer.Options();
                ProgramFixture.Call(f, "button_EmailLetter_Click", null, EventArgs.Empty);
                string sent = box.Mails().Single(m => m.Contains("To: " + mail));
                Assert.Contains("Subject: Monthly Membership Fee", sent);
                Assert.Contains("Dear " + row["ConsignorName"], sent);
                // The 12.5 fee is printed as 12.50, followed by today's month name and the year.
                Assert.Contains("fee of 12.50 for " + DateTime.Today.ToString("MMMM") + " " + year + " is due", sent);
            }
        }

        [Fact] // M8
        public void M8_MonthlyFeeAddedToTheOrderIsRecordedForItsMonthWhenPaid()
        {
            long c = Consignor(0m, 15m, DateTime.Today.AddYears(-1));
            using (TillRun s = new TillRun())
            {
                Form f = Retrieve<MembershipMonthlyDue>(s.Form, "monthlyMembershipDueToolStripMenuItem", "button_Retrieve_Click");
                TillRun.Select(Grid(f), "ConsignorSupplierID", c);
                // As with the yearly fee, the SoldItems row is written only once PayCash settles
                // the order.
                ProgramFixture.Call(f, "button_AddPaymentToOrder_Click", null, EventArgs.Empty);
                TillRun.PayCash(s.Form);
                DataTable sold = ProgramFixture.Query("SELECT ItemPrice, MembershipYearMonth FROM SoldItems WHERE MembershipConsignorID=@p0", c);
                Assert.Equal(1, sold.Rows.Count);
                // The row records this year and month, for example 20243 for March 2024.
                Assert.Equal(YearMonth(year, month), Convert.ToInt32(sold.Rows[0]["MembershipYearMonth"]));
                ProgramFixture.Call(f, "button_Retrieve_Click", null, EventArgs.Empty);
                Assert.False(Listed(f, c));
            }
        }

        [Fact] // rule of M8: the fee added is the selected consignor's, not the current row's
        public void MonthlyFeeIsAddedForTheSelectedConsignorNotTheCurrentRow()
        {
            DateTime reg = DateTime.Today.AddYears(-1);
            long current = Consignor(0m, 15m, reg), chosen = Consignor(0m, 16m, reg);
            using (TillRun s = new TillRun())
            {
                Form f = Retrieve<MembershipMonthlyDue>(s.Form, "monthlyMembershipDueToolStripMenuItem", "button_Retrieve_Click");
                SelectNotCurrent(Grid(f), current, chosen);
                ProgramFixture.Call(f, "button_AddPaymentToOrder_Click", null, EventArgs.Empty);
                // The till's single order row belongs to chosen, the only selected consignor, not
                // to the current row.
                Assert.Equal(chosen, Convert.ToInt64(Form1.myDataTableTill.Rows.Cast<DataRow>().Single()["MembershipConsignorID"]));
                Assert.True(Listed(f, current));
                Assert.False(Listed(f, chosen));
            }
        }

        [Fact] // M9
        public void M9_ChargingAMonthlyFeePutsItOnTheConsignorsAccount()
        {
            long c = Consignor(0m, 8m, DateTime.Today.AddYears(-1));
            Funds(c, 20m);
            using (TillRun s = new TillRun())
            {
                Form f = Retrieve<MembershipMonthlyDue>(s.Form, "monthlyMembershipDueToolStripMenuItem", "button_Retrieve_Click");
                TillRun.Select(Grid(f), "ConsignorSupplierID", c);
                // Funds of 20 cover the fee of 8, so the consignor's account is charged.
                ProgramFixture.Call(f, "button_ChargeConsignorAccount_Click", null, EventArgs.Empty);
                DataTable sold = ProgramFixture.Query("SELECT ItemSKU, MembershipYearMonth, OrderConsignorAccount FROM Orders JOIN SoldItems ON Orders.OrderID=SoldItems.OrderID WHERE OrderOnAccountConsignorID=@p0 AND MembershipConsignorID=@p0", c);
                Assert.Equal(1, sold.Rows.Count);
                Assert.Equal(8m, Convert.ToDecimal(sold.Rows[0]["OrderConsignorAccount"]));
                // The SKU uses the unpadded month before the year, for example "3/2024
                // Membership".
                Assert.Equal(month + "/" + year + " Membership", sold.Rows[0]["ItemSKU"]);
                Assert.Equal(YearMonth(year, month), Convert.ToInt32(sold.Rows[0]["MembershipYearMonth"]));
            }
        }

        [Fact] // M10
        public void M10_ReversingAMonthlyPaymentUnlinksItAndRefundsItsMonth()
        {
            long c = Consignor(0m, 9m, DateTime.Today.AddYears(-1));
            // One paid monthly fee for this year and month, with no order.
            ProgramFixture.Query("INSERT INTO SoldItems (ItemSKU, ItemName, ItemPrice, ItemQuantitySold, ItemTaxable, MembershipConsignorID, MembershipYearMonth, ItemSoldDate) VALUES ('m', 'fee', 9, 1, '', @p0, @p1, @p2)",
                c, YearMonth(year, month), DateTime.Now);
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                Form f = Retrieve<MembershipMonthlyPayments>(s.Form, "monthlyMembershipPaymentsToolStripMenuItem", "button_Retrieve_Click");
                TillRun.Select(Grid(f), "MembershipConsignorID", c);
                // The confirmation is answered Yes by TillRun.
                ProgramFixture.Call(f, "button_ReversePayment_Click", null, EventArgs.Empty);
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM SoldItems WHERE MembershipConsignorID=@p0", c).Rows.Count);
                // The refund goes onto the till's order as its only row. Here the quantity carries
                // the sign (−1) and the price stays positive (9).
                DataRow refund = Form1.myDataTableTill.Rows.Cast<DataRow>().Single();
                Assert.Equal(-1, Convert.ToInt32(refund["ItemQuantitySold"]));
                Assert.Equal(9m, Convert.ToDecimal(refund["ItemPrice"]));
                // The item name ends with the year and unpadded month in parentheses, for example
                // "(2024/3)".
                Assert.EndsWith("(" + year + "/" + month + ")", refund["ItemName"].ToString());
                Assert.False(Listed(f, c, "MembershipConsignorID"));
            }
        }

        [Fact] // rule of M10: of two payments for the month only the one reversed is unlinked
        public void ReversingOneOfTwoMonthlyPaymentsLeavesTheOtherLinked()
        {
            long c = Consignor(0m, 9m, DateTime.Today.AddYears(-1));
            // Two identical payments for the same month.
            ProgramFixture.Query("INSERT INTO SoldItems (ItemSKU, ItemName, ItemPrice, ItemQuantitySold, ItemTaxable, MembershipConsignorID, MembershipYearMonth, ItemSoldDate) VALUES ('m', 'fee', 9, 1, '', @p0, @p1, @p2), ('m', 'fee', 9, 1, '', @p0, @p1, @p2)",
                c, YearMonth(year, month), DateTime.Now);
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                Form f = Retrieve<MembershipMonthlyPayments>(s.Form, "monthlyMembershipPaymentsToolStripMenuItem", "button_Retrieve_Click");
                TillRun.Select(Grid(f), "MembershipConsignorID", c);
                ProgramFixture.Call(f, "button_ReversePayment_Click", null, EventArgs.Empty);
                // Only one is unlinked, so one linked row remains and the consignor stays listed.
                Assert.Equal(1, ProgramFixture.Query("SELECT * FROM SoldItems WHERE MembershipConsignorID=@p0", c).Rows.Count);
                Assert.True(Listed(f, c, "MembershipConsignorID"));
            }
        }

        [Fact] // M11
        public void M11_PrintListHandsTheListedMembershipsToTheReport()
        {
            long c = Consignor(25m, 0m, DateTime.Today.AddYears(-1));
            using (TillRun s = new TillRun())
            {
                Form f = Retrieve<MembershipYearlyDue>(s.Form, "membershipDueToolStripMenuItem", "button_RetrieveYear_Click");
                // Print List opens a ReportMemberships form; the newest open one is the one just
                // shown.
                ProgramFixture.Call(f, "button_PrintList_Click", null, EventArgs.Empty);
                ReportMemberships report = Application.OpenForms.OfType<ReportMemberships>().Last();
                ProgramFixture.Call(report, "btn_ViewExport_Click", null, EventArgs.Empty);
                Microsoft.Reporting.WinForms.ReportViewer viewer = ProgramFixture.Field<Microsoft.Reporting.WinForms.ReportViewer>(report, "reportViewer1");
                // The report's first data source is a DataTable of the listed memberships, which
                // must include this consignor.
                DataTable listed = (DataTable)viewer.LocalReport.DataSources[0].Value;
                Assert.Contains(listed.Rows.Cast<DataRow>(), r => Convert.ToInt64(r["ConsignorSupplierID"]) == c);
                // The viewer's private pages list must also be non-empty after View/Export runs.
                Assert.NotEmpty(ProgramFixture.Field<System.Collections.Generic.List<byte[]>>(viewer, "pages"));
            }
        }

        /// <summary>
        /// Every membership form used here keeps its grid in a field named dataGridView1.
        /// </summary>
        static DataGridView Grid(Form f) { return ProgramFixture.Field<DataGridView>(f, "dataGridView1"); }
    }

    /// <summary>
    /// The program started afresh (the till's static order state as a new process has it). Message boxes and the
    /// ChangingForm dialogs are answered (the given answers first, then OK) and their text kept; disposing closes
    /// every window the test saw.
    /// </summary>
    sealed class TillRun : IDisposable
    {
        /// <summary>
        /// The main till form that the constructor starts.
        /// </summary>
        public readonly Form1 Form;
        /// <summary>"Title: text" of every message box and answered dialog, as Dialogs.Seen has it.</summary>
        public readonly System.Collections.Generic.List<string> Seen = new System.Collections.Generic.List<string>();
        /// <summary>
        /// Returns this object, so s.Dialogs.Seen and s.Seen are the same list.
        /// </summary>
        public TillRun Dialogs { get { return this; } }
        /// <summary>
        /// A WinForms timer ticks on the UI thread only while messages are pumped, as during a
        /// modal dialog's loop or DoEvents. That is how dialogs get answered while the handler that
        /// opened them is still blocked.
        /// </summary>
        readonly System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 20 };
        /// <summary>
        /// windows keeps every form seen, in first-seen order, for Dispose; answered keeps dialogs
        /// already given a result, so each one is answered only once.
        /// </summary>
        readonly System.Collections.Generic.List<Form> windows = new System.Collections.Generic.List<Form>(), answered = new System.Collections.Generic.List<Form>();
        /// <summary>
        /// Answers are used in order; once the queue is empty, each further dialog gets OK.
        /// </summary>
        readonly System.Collections.Generic.Queue<DialogResult> answers;

        /// <summary>
        /// The static order state is reset and the timer started before Form1 starts, so dialogs
        /// shown during startup are answered too.
        /// </summary>
        public TillRun(params DialogResult[] answers)
        {
            this.answers = new System.Collections.Generic.Queue<DialogResult>(answers);
            // These statics outlive a test within one process, so each run clears them as a new
            // process would.
            Form1.orderID = 0; Form1.customerID = 0; Form1.layawayID = null; Form1.layawayDueDate = null; Form1.allPaymentsTotal = 0;
            Form1.clerkName = ""; Form1.processorResponceData = "";
            watch.Tick += delegate { Watch(); };
            watch.Start();
            Form = ProgramFixture.StartForm1();
            // The till's defaults, whatever other tests left in Options: no clerk or customer prompts, no receipt printer.
            DataRow o = Form1.myDT_Options.Rows[0];
            foreach (string c in new[] { "ClerkLoginForOrder", "ClerkLoginEveryOrder", "LogCustomerToOrder", "ActivateTenderedPopup", "POSItemOnLayawayCheck", "EmailBossOrders" })
                o[c] = false;
            o["POSReceiptPrinter"] = o["BackOfficeReceiptPrinter"] = ">Select Printer";
            // Zero thresholds, so tax applies from the first cent, as in the 1.40 case above.
            o["Tax1OnAmountOver"] = o["Tax2OnAmountOver"] = 0m;
        }

        void Watch()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!windows.Contains(f)) windows.Add(f);
                // Because && binds tighter than ||, the last test skips only the program's own
                // forms that are not a ChangingForm. Forms from other assemblies, and
                // ChangingForm, are answered when they are modal, visible and not yet answered.
                if (!f.Modal || !f.Visible || answered.Contains(f) || f.GetType().Assembly == typeof(Form1).Assembly && !(f is ChangingForm)) continue;
                answered.Add(f);
                // The text comes from a private msgbox_text field when the form's type has one;
                // otherwise it is empty.
                System.Reflection.FieldInfo text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                Seen.Add(f.Text + ": " + (text != null ? text.GetValue(f) : ""));
                // Setting DialogResult on a modal form closes it and returns that result to the
                // code that showed it.
                f.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
            }
        }

        /// <summary>
        /// Every window the test saw goes, the last opened first: a dialog the program showed and never disposed would
        /// otherwise be finalized later and lay its disposed owner out again, which ends the test run.
        /// </summary>
        public void Dispose()
        {
            // One last scan picks up windows opened since the timer's last tick.
            Watch();
            // Windows are disposed newest first, so each dialog goes before the form that owns it.
            for (int i = windows.Count - 1; i >= 0; i--) windows[i].Dispose();
            watch.Dispose();
        }

        public static T Open<T>(Form1 till, string menuItem) where T : Form
        {
            // Clicks the named menu item, then lets queued messages run so the new form is shown
            // and listed in OpenForms.
            ProgramFixture.Field<ToolStripMenuItem>(till, menuItem).PerformClick();
            Application.DoEvents();
            // Last throws if no form of type T opened.
            return Application.OpenForms.OfType<T>().Last();
        }

        public static long Id(string insert, params object[] args)
        {
            // SELECT SCOPE_IDENTITY() runs in the same batch as the insert, so it returns that
            // insert's identity.
            return Convert.ToInt64(ProgramFixture.Query(insert + "; SELECT SCOPE_IDENTITY()", args).Rows[0][0]);
        }

        /// <summary>Selects the grid rows whose bound value in column is one of values, as clicks on them do.</summary>
        public static DataRowView Select(DataGridView g, string column, params object[] values)
        {
            // Rows are matched in the order of values and compared as strings, so a long id
            // matches the bound value; First throws when a value is missing.
            DataGridViewRow[] rows = values.Select(v => g.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)[column].ToString() == v.ToString())).ToArray();
            g.ClearSelection();
            // The current cell must be a visible cell, so the first visible one is used. Setting
            // it can change the selection, which is why the selection is cleared before and set
            // again after.
            g.CurrentCell = rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            foreach (DataGridViewRow r in rows) r.Selected = true;
            // Returns the bound row of the first value, which is also the current row.
            return (DataRowView)rows[0].DataBoundItem;
        }

        /// <summary>Pays what is owing with the Cash button.</summary>
        public static void PayCash(Form1 till)
        {
            // Passes btn_Cash as the sender, so the shared payment handler takes it as a cash
            // payment.
            ProgramFixture.Call(till, "btn_Payment_Click", ProgramFixture.Field<Button>(till, "btn_Cash"), EventArgs.Empty);
        }

        /// <summary>Acts on the program's own modal dialog of type T once it shows.</summary>
        public static System.Windows.Forms.Timer When<T>(Action<T> act) where T : Form
        {
            // Polls every 50 ms for a visible modal form of type T.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Modal && x.Visible);
                // The timer stops before act runs, so a nested message loop inside act cannot fire
                // it again; the caller gets the timer back to dispose.
                if (f != null) { t.Stop(); act(f); }
            };
            t.Start();
            return t;
        }
    }
}
