using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ConsignmentTill.Tests
{
    /// <summary>
    /// The online catalogue (H1-H7) against the Shopify stand-in that tests/run starts (its data folder and access token in
    /// SHOPIFY_STANDIN_DATA and SHOPIFY_STANDIN_TOKEN), the store's address and password saved through Options - All Tills.
    /// </summary>
    [Collection("Program")]
    public class OnlineCatalogueTests
    {
        static readonly string Data = Environment.GetEnvironmentVariable("SHOPIFY_STANDIN_DATA");
        static readonly string Token = Environment.GetEnvironmentVariable("SHOPIFY_STANDIN_TOKEN");

        static T F<T>(object form, string name) { return Till.F<T>(form, name); }

        /// <summary>Options - All Tills opened from the menu with the stand-in's address and this password typed in.</summary>
        static OptionsAllTills Store(Form1 form1, string password)
        {
            OptionsAllTills f = Till.Open<OptionsAllTills>(form1, "optionsAllTillsToolStripMenuItem_Click");
            F<TextBox>(f, "textBox_ShopifyWebSiteURL").Text = "http://127.0.0.1:8810/";
            F<TextBox>(f, "textBox_ShopifyStorePassword").Text = password;
            return f;
        }

        /// <summary>The body run in a started program whose store and integration were saved in Options - All Tills; the options are put back after.</summary>
        static void Online(Action<Form1, Replies> body, params object[] replies)
        {
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                OptionsAllTills f = Store(form1, Token);
                F<CheckBox>(f, "checkBox_ShopifyActivateIntegration").Checked = true;
                Till.Click(f, "btn_SaveClose_Click");
                body(form1, r);
            }, replies));
        }

        /// <summary>An item in stock, listed on the store by the program's own product creation; returns its variant's ID.</summary>
        static long Listed(string sku, decimal price)
        {
            long id = Till.Item(sku, 3, price);
            Func<string, object, object> call = (method, arg) => typeof(AddNewItem).GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new[] { arg });
            call("CreateWebProducts", call("ItemsForTagsAndWeb", new List<long> { id }));
            return Convert.ToInt64(Acct.Scalar("SELECT ShopifyProductVariantID FROM Items WHERE ItemID=@p0", id));
        }

        static IEnumerable<JToken> Products() { return JObject.Parse(File.ReadAllText(Path.Combine(Data, "products.json")))["products"]; }

        static JToken Variant(long id) { return Products().SelectMany(p => p["variants"]).Single(v => (long)v["id"] == id); }

        static decimal Price(long variant) { return decimal.Parse((string)Variant(variant)["price"], CultureInfo.InvariantCulture); }

        [Fact] // H6
        public void H6_TestShowsTheShopAndAWrongPasswordIsRefused()
        {
            Till.KeepingOptions(() => Till.Run((form1, r) =>
            {
                OptionsAllTills f = Store(form1, Token + "x");
                Till.Click(f, "button_ShopifyStoreTest_Click");
                Assert.True(r.Saw("HTTP response was not successful."), string.Join(" | ", r.Seen));
                F<TextBox>(f, "textBox_ShopifyStorePassword").Text = Token;
                Till.Click(f, "button_ShopifyStoreTest_Click");
                JToken shop = JObject.Parse(File.ReadAllText(Path.Combine(Data, "shop.json")))["shop"];
                Assert.True(r.Saw("Shop Name:  " + shop["name"] + "\nShop Owner:  " + shop["shop_owner"]), string.Join(" | ", r.Seen));
            }));
        }

        [Fact] // H5
        public void H5_AddNewItemForTheWebCatalogCreatesTheProductAndKeepsItsIds()
        {
            long consignor = Acct.Consignor(Acct.Unique("Web"));
            string name = Acct.Unique("Web lamp ");
            Online((form1, r) =>
            {
                AddNewItem f = Till.Open<AddNewItem>(form1, "addNewItemToolStripMenuItem_Click");
                F<ComboBox>(f, "comboBox_Account").SelectedValue = consignor;
                F<TextBox>(f, "txb_ItemName").Text = name;
                F<NumericUpDown>(f, "numericUpDown_ItemPrice").Value = 24.5m;
                F<CheckBox>(f, "checkBox_ShowInWebCatalog").Checked = true;
                Till.Click(f, "btn_AddItem_Click");
            });
            ProgramFixture.Query("UPDATE ConsignorsSuppliers SET Active=0 WHERE ConsignorSupplierID=@p0", consignor);
            DataRow item = ProgramFixture.Query("SELECT * FROM Items WHERE ItemName=@p0", name).Rows.Cast<DataRow>().Single();
            JToken product = Products().Single(p => (long)p["id"] == Convert.ToInt64(item["ShopifyProductID"]));
            Assert.Equal(new object[] { name, true, item["ItemSKU"], "24.50" }, new object[] { (string)product["title"], (bool)product["published"], (string)product["variants"][0]["sku"], (string)product["variants"][0]["price"] });
            Assert.Equal(Convert.ToInt64(item["ShopifyProductVariantID"]), (long)product["variants"][0]["id"]);
        }

        [Fact] // H2
        public void H2_ACashSaleLowersTheStoredQuantity()
        {
            Online((form1, r) =>
            {
                string sku = Acct.Unique("W");
                long variant = Listed(sku, 10m);
                F<TextBox>(form1, "txb_SKUTendered").Text = sku;
                ProgramFixture.Call(form1, "txb_SKUTendered_KeyDown", null, new KeyEventArgs(Keys.Enter));
                ProgramFixture.Call(form1, "btn_Payment_Click", F<Button>(form1, "btn_Cash"), EventArgs.Empty);
                // The quantity is sent by a background worker after the sale.
                for (int i = 0; i < 200 && (int)Variant(variant)["inventory_quantity"] == 3; i++) { Application.DoEvents(); Thread.Sleep(50); }
                Assert.Equal(2, (int)Variant(variant)["inventory_quantity"]);
            });
        }

        /// <summary>The item found in Review Inventory and its price set to 7.50 through Price Adjust's dollar amount.</summary>
        static void PriceTo7_50(Form1 form1, string sku)
        {
            using (Till.WhenOpen<InventoryPriceAdjust>(p =>
            {
                F<NumericUpDown>(p, "numericUpDown_DollarAmount").Value = 7.5m;
                Till.Click(p, "button_DollarAdjust_Click");
            }))
                Till.Click(TagLabelTests.Found(form1, sku), "button_InventoryPriceAdjust_Click");
        }

        [Fact] // H4
        public void H4_ReviewInventoryPriceAdjustChangesTheStoredPrice()
        {
            Online((form1, r) =>
            {
                string sku = Acct.Unique("W");
                long variant = Listed(sku, 10m);
                PriceTo7_50(form1, sku);
                Assert.Equal(7.5m, Price(variant));
            });
        }

        [Fact] // rule of H4: a price change that the store refuses, the product having been removed there, is shown
        public void PriceChangeOfAProductRemovedFromTheStoreIsShownAsFailed()
        {
            Online((form1, r) =>
            {
                string sku = Acct.Unique("W");
                long variant = Listed(sku, 10m);
                JObject store = JObject.Parse(File.ReadAllText(Path.Combine(Data, "products.json")));
                store["products"].Single(p => p["variants"].Any(v => (long)v["id"] == variant)).Remove();
                File.WriteAllText(Path.Combine(Data, "products.json"), store.ToString());
                PriceTo7_50(form1, sku);
                Assert.True(r.Saw("HTTP response was not successful."), string.Join(" | ", r.Seen));
            });
        }

        [Fact] // H1: at 2:00 AM the prices reached on the items' discount timetables are sent, the stored ones kept
        public void H1_TheTwoAmTickSendsTheTimetablePrices()
        {
            Online((form1, r) =>
            {
                string sku = Acct.Unique("W");
                long variant = Listed(sku, 20m);
                long timetable = Acct.Insert("INSERT INTO DiscountTimetables(DiscountTimetableName, DiscountTimetable) VALUES (@p0, '30,25,0')", Acct.Unique("Night "));
                ProgramFixture.Query("UPDATE Items SET DiscountTimetableID=@p0, ItemAddedDate=@p1 WHERE ItemSKU=@p2", timetable, DateTime.Today.AddDays(-40), sku);
                // The tick reads the time as the culture's short time, which this culture writes as 2:00 AM.
                CultureInfo twoAm = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
                twoAm.DateTimeFormat.ShortTimePattern = "'2:00 AM'";
                ProgramFixture.InCulture(twoAm, () => ProgramFixture.Call(form1, "Timer1_Tick", null, EventArgs.Empty));
                Assert.Equal(15m, Price(variant));
                Assert.Equal(20m, Acct.Scalar("SELECT ItemPrice FROM Items WHERE ItemSKU=@p0", sku));
            });
        }

        [Fact] // H7
        public void H7_UpdateOnlineInventorySendsTheLocalPrices()
        {
            Online((form1, r) =>
            {
                string sku = Acct.Unique("W");
                long variant = Listed(sku, 10m);
                ProgramFixture.Query("UPDATE Items SET ItemPrice=12.25 WHERE ItemSKU=@p0", sku);
                Till.Click(Till.Open<OptionsAllTills>(form1, "optionsAllTillsToolStripMenuItem_Click"), "button_UpdatePricesOnShopify_Click");
                Assert.Equal(12.25m, Price(variant));
            }, DialogResult.Yes);
        }

        [Fact] // rule of H3: orders asked of a store that can't be reached show the error, and the form stays open for another try
        public void ShopifyOrdersFromAStoreThatCannotBeReachedShowTheError()
        {
            Online((form1, r) =>
            {
                Form1.myDT_Options.Rows[0]["ShopifyStoreURL"] = "http://127.0.0.1:8811";
                Shopify_Orders f = Till.Open<Shopify_Orders>(form1, "shopifyOrdersToolStripMenuItem_Click");
                Assert.True(r.Saw("Error: "), string.Join(" | ", r.Seen));
                Assert.True(f.Visible);
                Assert.Equal(Cursors.Default, f.Cursor);
            });
        }

        /// <summary>An order placed online, as the web shop hands it to the stand-in: two of each SKU at 12.50.</summary>
        static void Order(int number, DateTimeOffset at, params string[] skus)
        {
            JObject order = new JObject
            {
                ["order_number"] = number, ["created_at"] = at.ToString("yyyy-MM-dd'T'HH:mm:sszzz"), ["note"] = "Gift wrap", ["financial_status"] = "paid", ["total_tax"] = "1.30",
                ["line_items"] = new JArray(skus.Select(s => new JObject { ["name"] = "Web " + s, ["quantity"] = 2, ["price"] = "12.50", ["sku"] = s, ["vendor"] = "Ann" }))
            };
            File.WriteAllText(Path.Combine(Data, "orders", number + ".json"), order.ToString());
        }

        [Fact] // H3: the period's orders, the first one's lines shown at once and every value whole; a line whose SKU is not in
        // Items is highlighted and reported; an order rung up takes its items from stock
        public void H3_ShopifyOrdersListsThePeriodsOrdersAndRingsOneUp()
        {
            Online((form1, r) =>
            {
                string sku = Acct.Unique("W"), unknown = Acct.Unique("X"), wide = Acct.Unique("WideWebItem");
                Till.Item(sku);
                Till.Item(wide, 3);
                Order(5001, DateTimeOffset.Now, sku, unknown);
                Order(5002, DateTimeOffset.Now.AddDays(-3), wide);
                Shopify_Orders f = Till.Open<Shopify_Orders>(form1, "shopifyOrdersToolStripMenuItem_Click");
                DataGridView orders = F<DataGridView>(f, "dataGridView_Orders"), lines = F<DataGridView>(f, "dataGridView_SoldItems");
                Func<DataGridView, IEnumerable<string[]>> shown = g => g.Rows.Cast<DataGridViewRow>()
                    .Select(x => x.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Name.StartsWith("dgv_")).Select(c => c.FormattedValue.ToString()).ToArray());
                // Each value shown fits in its column beside the cell's padding.
                Action fits = () => Assert.All(new[] { orders, lines }.SelectMany(g => g.Rows.Cast<DataGridViewRow>()).SelectMany(x => x.Cells.OfType<DataGridViewTextBoxCell>()).Where(c => c.Visible),
                    c => Assert.True(c.OwningColumn.Width >= TextRenderer.MeasureText(c.FormattedValue.ToString(), c.InheritedStyle.Font).Width + c.InheritedStyle.Padding.Horizontal,
                        c.OwningColumn.Name + " " + c.OwningColumn.Width + ": " + c.FormattedValue));
                Assert.Equal(new[] { "5001", "50.00", "1.30", "51.30", "paid", "Gift wrap" }, shown(orders).Single().Where((c, i) => i != 1));
                Assert.Equal(new[] { new[] { "Web " + sku, sku, "2", "12.50", "Ann" }, new[] { "Web " + unknown, unknown, "2", "12.50", "Ann" } }, shown(lines));
                fits();
                Assert.Equal(Color.FromArgb(255, 255, 180), lines.Rows[1].DefaultCellStyle.BackColor);
                Assert.True(r.Saw("Highlighted rows show sales with no SKU matchup."), string.Join(" | ", r.Seen));
                // Three days back: the older order comes first, its wider line shown whole; rung up, its item leaves stock.
                F<DateTimePicker>(f, "dateTimePicker_StartDate").Value = DateTime.Today.AddDays(-3);
                Till.Click(f, "button_Retrieve_Click");
                Assert.Equal(new[] { "5002", "5001" }, shown(orders).Select(o => o[0]));
                Assert.Equal(new[] { new[] { "Web " + wide, wide, "2", "12.50", "Ann" } }, shown(lines));
                fits();
                Till.Click(f, "button_CreateOrderInConsignTill_Click");
                ProgramFixture.Call(form1, "btn_Payment_Click", F<Button>(form1, "btn_CustomPT"), EventArgs.Empty);
                Assert.Equal(1, Convert.ToInt32(Acct.Scalar("SELECT ItemQuantity FROM Items WHERE ItemSKU=@p0", wide)));
                f.Close();
                Assert.False(r.Saw("Error!"), string.Join(" | ", r.Seen));
                Assert.True(f.IsDisposed);
            });
        }
    }
}
