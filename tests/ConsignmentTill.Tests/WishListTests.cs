/*
 * Exercises the till's wish-list features end to end. Each test inserts its own customers, wishes
 * and items through SQL, tagged with a random string so they can be told apart from other rows. It
 * then opens a wish-list form from the main form's menu and drives that form's private controls
 * and handlers by name through ProgramFixture. Results are checked by querying the database or by
 * reading the form's data-bound grids. Customer and Wish return new row ids, Item returns the
 * generated SKU, and MatchAll and Column turn grid contents into sorted string arrays that can be
 * compared with the expected values regardless of order.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace ConsignmentTill.Tests
{
    /// <summary>
    /// Membership in the xUnit "Program" collection keeps these tests from running in parallel with
    /// the other tests in that collection.
    /// </summary>
    [Collection("Program")]
    public class WishListTests
    {
        /// <summary>
        /// Takes the first 10 of the 32 hex digits of a new GUID in "N" format, which has no
        /// hyphens.
        /// </summary>
        static string U() { return Guid.NewGuid().ToString("N").Substring(0, 10); }

        /// <summary>
        /// Every customer gets the first name "Wish", which W4 relies on to check the
        /// &lt;FirstName&gt; substitution; a null email is still passed as a parameter.
        /// </summary>
        static long Customer(string last, string email = null)
        {
            return TillRun.Id("INSERT INTO Customers (FirstName, LastName, Active, RegistrationDate, LoyaltyPoints, DiscountPercent, Email) VALUES ('Wish', @p0, 1, @p1, 0, 0, @p2)", last, DateTime.Today, email);
        }

        /// <summary>
        /// DateAdded is today minus monthsAgo months, so with monthsAgo 4 and expires 3 the wish
        /// was added four months ago and given a three-month life.
        /// </summary>
        static long Wish(long customer, string wish, bool sku = false, int monthsAgo = 0, int expires = 0)
        {
            return TillRun.Id("INSERT INTO WishLists (CustomerID, DateAdded, Wish, SKUWish, MonthExpires) VALUES (@p0, @p1, @p2, @p3, @p4)", customer, DateTime.Today.AddMonths(-monthsAgo), wish, sku, expires);
        }

        static string Item(string name, int quantity = 1, int daysAgo = 0)
        {
            // The "W" prefix plus the 10-character tag gives an 11-character SKU.
            string sku = "W" + U();
            // Price is fixed at 12.5 and ItemTaxable is an empty string. A quantity of 0 is how W2
            // builds a sold-out item, and daysAgo backdates ItemAddedDate for W3.
            ProgramFixture.Query("INSERT INTO Items (ItemSKU, ItemName, ItemPrice, ItemQuantity, ItemTaxable, ItemAddedDate) VALUES (@p0, @p1, 12.5, @p2, '', @p3)", sku, name, quantity, DateTime.Today.AddDays(-daysAgo));
            return sku;
        }

        static string[] Column(DataGridView g, string column, string filter = null, object value = null)
        {
            // Requires each row's DataBoundItem to be a DataRowView. When a filter is given, value
            // must be non-null, and a row is kept when the string forms of the filter cell and
            // value are equal.
            return g.Rows.Cast<DataGridViewRow>().Select(r => (DataRowView)r.DataBoundItem)
                .Where(r => filter == null || r[filter].ToString() == value.ToString()).Select(r => r[column].ToString()).OrderBy(x => x).ToArray();
        }

        /// <summary>Inventory > Wish List Search > All Inventory, searched with the given match type; the items matched for the customer.</summary>
        static string[] MatchAll(TillRun s, string matchType, long customer)
        {
            // The radio button's name is built from matchType, so matchType must be one of the
            // four suffixes used in the theory below.
            WishListSearchAllItems f = TillRun.Open<WishListSearchAllItems>(s.Form, "wishListAllInventorySearchToolStripMenuItem");
            ProgramFixture.Field<RadioButton>(f, "radioButton_" + matchType).Checked = true;
            ProgramFixture.Call(f, "button_Search_Click", null, EventArgs.Empty);
            // The search runs first, then this customer's row is selected, and only after that is
            // the items grid read.
            TillRun.Select(ProgramFixture.Field<DataGridView>(f, "dataGridView_Customers"), "AccountID", customer);
            return Column(ProgramFixture.Field<DataGridView>(f, "dataGridView_Items"), "ItemSKU");
        }

        [Fact] // W1
        public void W1_WishesAreAddedEditedMarkedContactedAndDeleted()
        {
            // A unique last name makes the search below find only this customer.
            string last = "W" + U();
            long customer = Customer(last);
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                WishListBuilder f = TillRun.Open<WishListBuilder>(s.Form, "buildWishListsToolStripMenuItem");
                ProgramFixture.Field<TextBox>(f, "txb_LastName").Text = last;
                ProgramFixture.Call(f, "button_Search_Click", null, EventArgs.Empty);
                ProgramFixture.Field<TextBox>(f, "textBox_Wish").Text = "copper kettle";
                ProgramFixture.Call(f, "button_Add_Click", null, EventArgs.Empty);
                // Single fails the test unless the Add click stored exactly one wish.
                DataRow wish = ProgramFixture.Query("SELECT * FROM WishLists WHERE CustomerID=@p0", customer).Rows.Cast<DataRow>().Single();
                Assert.Equal("copper kettle", wish["Wish"]);
                Assert.Equal(DateTime.Today, Convert.ToDateTime(wish["DateAdded"]));
                // The test never sets an expiry, so 3 months is the value the form stores when the
                // wish is added.
                Assert.Equal(3, Convert.ToInt32(wish["MonthExpires"]));

                DataGridView grid = ProgramFixture.Field<DataGridView>(f, "dataGridView1");
                TillRun.Select(grid, "WishListID", wish["WishListID"]);
                // Simulates a left double-click on the selected row, which opens the wish for
                // editing before Update.
                ProgramFixture.Call(f, "dataGridView_WishList_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(0, grid.CurrentRow.Index, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));
                ProgramFixture.Field<TextBox>(f, "textBox_Wish").Text = "brass kettle";
                ProgramFixture.Field<NumericUpDown>(f, "numericUpDown_WishExpiresMonths").Value = 6;
                ProgramFixture.Call(f, "button_Update_Click", null, EventArgs.Empty);
                // Contacted acts on the same wish after the update, stamping DateContacted.
                ProgramFixture.Call(f, "button_Contacted_Click", null, EventArgs.Empty);
                wish = ProgramFixture.Query("SELECT * FROM WishLists WHERE CustomerID=@p0", customer).Rows[0];
                Assert.Equal("brass kettle", wish["Wish"]);
                Assert.Equal(6, Convert.ToInt32(wish["MonthExpires"]));
                Assert.Equal(DateTime.Today, Convert.ToDateTime(wish["DateContacted"]));

                // Tests that delete or mark wishes construct TillRun with DialogResult.Yes, while
                // W2–W4 use the default constructor.
                ProgramFixture.Call(f, "button_Delete_Click", null, EventArgs.Empty);
                Assert.Equal(0, ProgramFixture.Query("SELECT * FROM WishLists WHERE CustomerID=@p0", customer).Rows.Count);
            }
        }

        [Fact] // rule of W1: an SKU wish opened for editing keeps its SKU
        public void EditedSkuWishKeepsItsSku()
        {
            string last = "W" + U();
            // The wish text is stored with SKUWish set, and only its expiry is changed in the edit
            // below.
            long wish = Wish(Customer(last), "S" + last, true);
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                WishListBuilder f = TillRun.Open<WishListBuilder>(s.Form, "buildWishListsToolStripMenuItem");
                ProgramFixture.Field<TextBox>(f, "txb_LastName").Text = last;
                ProgramFixture.Call(f, "button_Search_Click", null, EventArgs.Empty);
                DataGridView grid = ProgramFixture.Field<DataGridView>(f, "dataGridView1");
                TillRun.Select(grid, "WishListID", wish);
                ProgramFixture.Call(f, "dataGridView_WishList_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(0, grid.CurrentRow.Index, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));
                ProgramFixture.Field<NumericUpDown>(f, "numericUpDown_WishExpiresMonths").Value = 6;
                ProgramFixture.Call(f, "button_Update_Click", null, EventArgs.Empty);
                DataRow r = ProgramFixture.Query("SELECT * FROM WishLists WHERE WishListID=@p0", wish).Rows[0];
                // The text must come back unchanged while MonthExpires becomes 6.
                Assert.Equal(new object[] { "S" + last, 6 }, new[] { r["Wish"], Convert.ToInt32(r["MonthExpires"]) });
            }
        }

        [Fact] // W2
        public void W2_WishesAreMatchedAgainstItemsInStock()
        {
            string w = U();
            long customer = Customer("W" + w);
            // bySku is a "Chair" item whose name shares nothing with any wish, so it can only be
            // matched through the SKU wish. soldOut has quantity 0 and is not among the expected
            // items.
            string lamp = Item("Old brass " + w + " lamp"), soldOut = Item("Brass " + w + " lamp", 0), bySku = Item("Chair");
            // Lower-case "brass" still matches the item named "Old brass ... lamp".
            Wish(customer, "brass " + w);
            Wish(customer, bySku, sku: true);
            using (TillRun s = new TillRun())
                Assert.Equal(new[] { lamp, bySku }.OrderBy(x => x), MatchAll(s, "ContainsExactPhrase", customer));
        }

        [Theory] // rule of W2: the four ways a wish's words are matched against item names
        [InlineData("ContainsExactPhrase", "lamp", "same")]
        [InlineData("AnyWordMatch", "lamp", "bowl", "reversed", "same")]
        [InlineData("ContainsAllWords", "lamp", "reversed", "same")]
        [InlineData("ExactPhrase", "same")]
        public void WishWordsMatchItemNamesByTheChosenMatchType(string matchType, params string[] expected)
        {
            string a = U(), b = U();
            long customer = Customer("W" + a);
            // With wish "a b", lamp "Old a b lamp" contains the phrase, bowl "Bowl a" has one
            // word, reversed "b and a" has both words out of order, and same "a b" equals the
            // wish. That is why ExactPhrase expects only same and AnyWordMatch expects all four.
            var items = new[] { Tuple.Create("lamp", Item("Old " + a + " " + b + " lamp")), Tuple.Create("bowl", Item("Bowl " + a)),
                Tuple.Create("reversed", Item(b + " and " + a)), Tuple.Create("same", Item(a + " " + b)) };
            Wish(customer, a + " " + b);
            using (TillRun s = new TillRun())
                Assert.Equal(items.Where(i => expected.Contains(i.Item1)).Select(i => i.Item2).OrderBy(x => x), MatchAll(s, matchType, customer));
        }

        [Fact] // W3
        public void W3_NewItemsOfTheDayAreMatchedAndTheDefaultMatchTypeIsSaved()
        {
            string w = U();
            long customer = Customer("W" + w);
            // Both items have the same name and differ only in their added date, so the date alone
            // decides which one is found.
            string today = Item("Green " + w + " jug"), older = Item("Green " + w + " jug", daysAgo: 2);
            Wish(customer, "green " + w);
            using (TillRun s = new TillRun())
            {
                WishListSearchNewItems f = TillRun.Open<WishListSearchNewItems>(s.Form, "wishListNewInventorySearchToolStripMenuItem");
                ProgramFixture.Field<ComboBox>(f, "comboBox_SearchType").SelectedIndex = 0;
                ProgramFixture.Call(f, "button_SearchWishLists_Click", null, EventArgs.Empty);
                // Limits the grid to this customer's rows, since it can hold matches for every
                // customer.
                Assert.Equal(new[] { today }, Column(ProgramFixture.Field<DataGridView>(f, "dataGridView1"), "ItemSKU", "AccountID", customer));

                ProgramFixture.Field<ComboBox>(f, "comboBox_SearchType").SelectedIndex = 2;
                ProgramFixture.Call(f, "linkLabel_SaveDefaultSearchType_LinkClicked", null, null);
                XmlDocument options = new XmlDocument();
                options.Load(Form1.localOptionsFile);
                // Index 2 must be written to the local options XML as WishItemSearchDefault.
                Assert.Equal("2", options.SelectSingleNode("/NewDataSet/Options/WishItemSearchDefault").InnerText);
                // Sets the default back to index 0 and saves again, so the options file holds 0
                // after the test.
                ProgramFixture.Field<ComboBox>(f, "comboBox_SearchType").SelectedIndex = 0;
                ProgramFixture.Call(f, "linkLabel_SaveDefaultSearchType_LinkClicked", null, null);
            }
        }

        [Fact] // W4
        public void W4_CustomersAreMailedTheItemsMatchingTheirWishes()
        {
            string w = U(), mail = "w" + w + "@example.com";
            long customer = Customer("W" + w, mail);
            string lamp = Item("Tin " + w + " lamp");
            Wish(customer, "tin " + w);
            using (MailServer box = new MailServer())
            using (TillRun s = new TillRun())
            {
                MailServer.Options();
                MatchAll(s, "ContainsExactPhrase", customer);
                // MatchAll leaves its search form open, and the last open one is the form it used.
                WishListSearchAllItems f = Application.OpenForms.OfType<WishListSearchAllItems>().Last();
                // The handler fills in the HTMLEmail form's subject and message templates and
                // presses Send. It is registered before the Email click that opens the form.
                using (TillRun.When<HTMLEmail>(h =>
                {
                    ProgramFixture.Field<TextBox>(h, "textBox_Subject").Text = "Found for <FirstName>";
                    ProgramFixture.Field<TextBox>(h, "textBox_Message").Text = "We have: <ItemsList>";
                    ProgramFixture.Call(h, "button_Send_Click", null, EventArgs.Empty);
                }))
                    ProgramFixture.Call(f, "button_Email_Click", null, EventArgs.Empty);
                // Removes quoted-printable soft line breaks so that a subject or SKU split across
                // encoded lines can be matched.
                string sent = box.Mails().Single(m => m.Contains("To: " + mail)).Replace("=\r\n", "").Replace("=\n", "");
                Assert.Contains("Subject: Found for Wish", sent);
                // The <ItemsList> placeholder must expand to include the matched item's SKU.
                Assert.Contains(lamp, sent);
            }
        }

        [Fact] // W5
        public void W5_WishReviewFindsWishesAndMarksOrDeletesThem()
        {
            string w = U();
            long customer = Customer("W" + w);
            long keep = Wish(customer, "blue " + w), drop = Wish(customer, "red " + w);
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                WishListReview f = TillRun.Open<WishListReview>(s.Form, "wishListReviewToolStripMenuItem");
                // No search handler is called: the grid is read straight after the text is set.
                ProgramFixture.Field<TextBox>(f, "txb_LookFor").Text = w;
                DataGridView grid = ProgramFixture.Field<DataGridView>(f, "dataGridView1");
                // Both wishes contain the tag, so both ids are listed. The ids are sorted as
                // strings to match Column's ordering.
                Assert.Equal(new[] { keep, drop }.Select(x => x.ToString()).OrderBy(x => x), Column(grid, "WishListID"));
                TillRun.Select(grid, "WishListID", keep);
                ProgramFixture.Call(f, "button_Contacted_Click", null, EventArgs.Empty);
                TillRun.Select(grid, "WishListID", drop);
                ProgramFixture.Call(f, "button_Delete_Click", null, EventArgs.Empty);
                DataTable left = ProgramFixture.Query("SELECT WishListID, DateContacted FROM WishLists WHERE CustomerID=@p0", customer);
                // Contacted keeps the wish and stamps it with today's date, while Delete removes
                // the other wish.
                Assert.Equal(keep, Convert.ToInt64(left.Rows.Cast<DataRow>().Single()["WishListID"]));
                Assert.Equal(DateTime.Today, Convert.ToDateTime(left.Rows[0]["DateContacted"]));
            }
        }

        [Fact] // W6 and its rule: a wish expires its number of months after it was added; 0 never expires
        public void W6_ExpiredWishesAreListedAndDeleted()
        {
            string w = U();
            long customer = Customer("W" + w);
            // Added 4 months ago with 3 months of life, 13 with 12, 2 with 3, and 30 with 0. Only
            // the first two are past their expiry, and 0 means the wish never expires.
            long expired = Wish(customer, "a", monthsAgo: 4, expires: 3), longExpired = Wish(customer, "b", monthsAgo: 13, expires: 12),
                current = Wish(customer, "c", monthsAgo: 2, expires: 3), never = Wish(customer, "d", monthsAgo: 30, expires: 0);
            using (TillRun s = new TillRun(DialogResult.Yes))
            {
                WishExpired f = TillRun.Open<WishExpired>(s.Form, "checkForExpiredWishesToolStripMenuItem");
                DataGridView grid = ProgramFixture.Field<DataGridView>(f, "dataGridView1");
                Assert.Equal(new[] { expired, longExpired }.Select(x => x.ToString()).OrderBy(x => x), Column(grid, "WishListID", "AccountID", customer));
                // Both expired rows are selected together so a single delete removes them.
                TillRun.Select(grid, "WishListID", expired, longExpired);
                ProgramFixture.Call(f, "button_DeleteWishes_Click", null, EventArgs.Empty);
                // Only the current wish and the never-expiring wish remain.
                Assert.Equal(new[] { current, never }.OrderBy(x => x), ProgramFixture.Query("SELECT WishListID FROM WishLists WHERE CustomerID=@p0", customer).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).OrderBy(x => x));
            }
        }
    }
}
