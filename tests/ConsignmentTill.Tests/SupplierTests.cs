/*
 * Tests the Supplier Accounts screen opened from the main window's menu: listing, finding and
 * sorting suppliers, adding and editing, the demo limit, deactivating, deleting, the account
 * report and the notes. Suppliers are inserted straight into ConsignorsSuppliers, and their IDs
 * are used to select grid rows and read rows back. The form is driven by calling its private
 * handlers through Acct, with dialog answers passed to WithForm1 after the test body. Tests that
 * depend on how many suppliers are active run inside WithOnlyTheseActive.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConsignmentTill.Tests
{
    [Collection("Program")]
    public class SupplierTests
    {
        /// <summary>
        /// Opens the form through the main menu's handler, as a click on Supplier Accounts would.
        /// </summary>
        static SupplierAccounts OpenAccounts(Form1 form1) { return Acct.Open<SupplierAccounts>(form1, "supplierAccountsToolStripMenuItem_Click"); }

        static DataGridView Grid(SupplierAccounts f) { return Acct.Field<DataGridView>(f, "dataGridView_Suppliers"); }

        /// <summary>
        /// Each supplier starts active with 30 days to finalize; the contact is optional and is
        /// stored as null when left out.
        /// </summary>
        static long Supplier(string company, string contact = null)
        {
            return Acct.Account("INSERT INTO ConsignorsSuppliers(IsSupplier, Active, Company, ContactName, DaysToFinalizeItems) VALUES (1,1,@p0,@p1,30)", company, contact);
        }

        [Fact] // P1
        public void P1_ListFindAndSortSuppliers()
        {
            string company = Acct.Unique("Acme ");
            long id = Supplier(company, "Zed Contact"), other = Supplier(Acct.Unique("Beta "), "Abe Contact");
            Acct.WithForm1((form1, d) =>
            {
                SupplierAccounts f = OpenAccounts(form1);
                // The grid's first row is the add-new entry rather than a supplier.
                Assert.Equal(">ADD NEW SUPPLIER", Acct.Rows(Grid(f)).First()["SupplierName"]);
                Assert.Contains(Acct.Rows(Grid(f)), r => r["SupplierName"].ToString() == company);
                // Drops the first five characters of the name, so only part of the company name is
                // searched for.
                Acct.Field<ToolStripTextBox>(f, "toolStripTextBox_TextSearch").Text = company.Substring(5);
                Acct.Click(f, "toolStripButton_Find_Click");
                ComboBox results = Acct.Field<ToolStripComboBox>(f, "toolStripComboBox_SearchResults").ComboBox;
                // The results list starts with a row of ID 0 ahead of the single supplier found.
                Assert.Equal(new object[] { 0L, id }, ((DataTable)results.DataSource).Rows.Cast<DataRow>().Select(r => r["ConsignorSupplierID"]));
                // Index 1 is the found supplier; DropDownClosed is the handler that loads it into
                // the boxes.
                results.SelectedIndex = 1;
                Acct.Click(f, "toolStripComboBox_SearchResults_DropDownClosed");
                Assert.Equal(company, Acct.Field<TextBox>(f, "txb_Supplier_Company").Text);
                Acct.Click(f, "sortContactToolStripMenuItem_Click");
                var names = Acct.Rows(Grid(f)).Select(r => r["SupplierName"].ToString()).ToList();
                // Beta's contact Abe precedes Acme's contact Zed only when sorting by contact, so
                // this order shows that the contact sort took effect.
                Assert.True(names.IndexOf("Abe Contact") < names.IndexOf("Zed Contact"));
                Acct.Click(f, "sortCompanyToolStripMenuItem_Click");
                Assert.Contains(company, Acct.Rows(Grid(f)).Select(r => r["SupplierName"].ToString()));
            });
        }

        [Fact] // rule of P1: the search text is matched as typed, a * or % in it too
        public void FindSupplierByTextWithAStar()
        {
            // The star is part of the name, so the search must treat it literally and still find
            // this supplier.
            string company = Acct.Unique("Deals*");
            long id = Supplier(company);
            Acct.WithForm1((form1, d) =>
            {
                SupplierAccounts f = OpenAccounts(form1);
                Acct.Field<ToolStripTextBox>(f, "toolStripTextBox_TextSearch").Text = company;
                Acct.Click(f, "toolStripButton_Find_Click");
                ComboBox results = Acct.Field<ToolStripComboBox>(f, "toolStripComboBox_SearchResults").ComboBox;
                Assert.Equal(new object[] { 0L, id }, ((DataTable)results.DataSource).Rows.Cast<DataRow>().Select(r => r["ConsignorSupplierID"]));
            });
        }

        [Fact] // P2 and its rule: a new Days to Finalize moves the finalize dates of the supplier's items
        public void P2_AddThenEditSupplier()
        {
            string company = Acct.Unique("Newco ");
            long id = 0;
            Acct.WithOnlyTheseActive(true, () => Acct.WithForm1((form1, d) =>
            {
                SupplierAccounts f = OpenAccounts(form1);
                Acct.Field<TextBox>(f, "txb_Supplier_Company").Text = company;
                Acct.Field<TextBox>(f, "txb_Supplier_ContactName").Text = "Dee";
                Acct.Click(f, "btn_AddEdit_Click");
                DataRow r = ProgramFixture.Query("SELECT * FROM ConsignorsSuppliers WHERE Company=@p0", company).Rows.Cast<DataRow>().Single();
                id = Convert.ToInt64(r["ConsignorSupplierID"]);
                Assert.True(Convert.ToBoolean(r["IsSupplier"]));
                Assert.Equal("Dee", r["ContactName"]);
                // Nothing is reselected, so the second click adds another supplier instead of
                // editing the first.
                Acct.Field<TextBox>(f, "txb_Supplier_Company").Text = company + "2"; // the next add, at once
                Acct.Click(f, "btn_AddEdit_Click");
                Assert.Single(ProgramFixture.Query("SELECT * FROM ConsignorsSuppliers WHERE Company=@p0", company + "2").Rows);
                // An item of this supplier with a fixed added date, whose finalize date is checked
                // below.
                long item = Acct.Item(id, new DateTime(2026, 5, 1));
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                // Days to Finalize goes from 30 to 10, which raises a prompt that the Yes answer
                // accepts. The item's finalize date then becomes its added date plus ten days.
                Acct.Field<NumericUpDown>(f, "numericUpDown_DaysToFinalizeItems").Value = 10;
                Acct.Field<TextBox>(f, "txb_Supplier_Phone").Text = "555-0199";
                Acct.Click(f, "btn_AddEdit_Click");
                r = Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id);
                Assert.Equal("555-0199", r["Phone1"]);
                Assert.Equal(10, Convert.ToInt32(r["DaysToFinalizeItems"]));
                Assert.Equal(new DateTime(2026, 5, 11), Convert.ToDateTime(Acct.Row("Items", "ItemID", item)["ItemFinalizeDate"]));
                // Collection requires exactly these two messages in this order: the days prompt,
                // then Account Updated.
                Assert.Collection(d.Seen, m => Assert.True(Acct.Msg(m, "Days to Finalize", "does not automatically update current inventory", "Yes No")), m => Assert.True(Acct.Msg(m, "Update", "Account Updated.", "OK")));
            }, DialogResult.Yes));
            // Both new suppliers are deactivated so they do not count toward the demo limit in
            // other tests.
            ProgramFixture.Query("UPDATE ConsignorsSuppliers SET Active=0 WHERE Company=@p0 OR Company=@p1", company, company + "2");
        }

        [Fact] // P2 rule: demo mode stops at three suppliers
        public void P2_DemoModeRefusesAFourthSupplier()
        {
            string company = Acct.Unique("Fourth ");
            Acct.WithOnlyTheseActive(true, () =>
            {
                // Three active suppliers already exist, so the add below is the fourth.
                Supplier(Acct.Unique("One ")); Supplier(Acct.Unique("Two ")); Supplier(Acct.Unique("Three "));
                Acct.WithForm1((form1, d) =>
                {
                    SupplierAccounts f = OpenAccounts(form1);
                    Acct.Field<TextBox>(f, "txb_Supplier_Company").Text = company;
                    Acct.Click(f, "btn_AddEdit_Click");
                    Assert.Single(d.Seen, m => Acct.Msg(m, "Add Supplier", "Only three Suppliers can be added in demo mode.", "OK"));
                });
            });
            // The refused company was never written to the table.
            Assert.Equal(0, ProgramFixture.Query("SELECT * FROM ConsignorsSuppliers WHERE Company=@p0", company).Rows.Count);
        }

        [Fact] // P3
        public void P3_DeactivateAndReactivateSupplier()
        {
            long id = Supplier(Acct.Unique("Hidden "));
            Acct.WithForm1((form1, d) =>
            {
                SupplierAccounts f = OpenAccounts(form1);
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                // Once deactivated, the supplier leaves the active list shown in the grid.
                Acct.Click(f, "deactivateSelectedSupplierToolStripMenuItem_Click");
                Assert.False(Convert.ToBoolean(Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id)["Active"]));
                Assert.DoesNotContain(Acct.Rows(Grid(f)), r => r["ConsignorSupplierID"].Equals(id));
                // Switches the grid to deactivated suppliers so this one can be selected again.
                Acct.Click(f, "viewDeactivatedSuppliersToolStripMenuItem_Click");
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                Acct.Click(f, "reactivateSelectedSupplierToolStripMenuItem_Click");
                Assert.True(Convert.ToBoolean(Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id)["Active"]));
                Acct.Click(f, "viewActiveSuppliersToolStripMenuItem_Click");
                Assert.Contains(Acct.Rows(Grid(f)), r => r["ConsignorSupplierID"].Equals(id));
            });
        }

        [Fact] // P4, on the row before the last, which Mono's grid leaves for a row whose list item is gone
        public void P4_DeleteSupplierWithTheirItems()
        {
            Acct.WithOnlyTheseActive(true, () =>
            {
                // Kept is inserted right after the deleted supplier and is the row the grid should
                // land on.
                long id = Supplier(Acct.Unique("Deleted ")), kept = Supplier(Acct.Unique("Kept "));
                long item = Acct.Item(id, DateTime.Today);
                Acct.WithForm1((form1, d) =>
                {
                    SupplierAccounts f = OpenAccounts(form1);
                    Acct.Select(Grid(f), "ConsignorSupplierID", id);
                    // The delete runs with the OK and Yes answers passed to WithForm1 below, ready
                    // for the prompts it raises; the supplier's item goes with it.
                    Acct.Click(f, "deleteSelectedSupplierToolStripMenuItem_Click");
                    Assert.Null(Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id));
                    Assert.Null(Acct.Row("Items", "ItemID", item));
                    // After the delete, the grid's current row is the kept supplier.
                    Assert.Equal(kept, ((DataRowView)Grid(f).CurrentRow.DataBoundItem)["ConsignorSupplierID"]);
                }, DialogResult.OK, DialogResult.Yes);
            });
        }

        [Fact] // P4 then P2: after deleting row 2 of 4, Update changes the account the grid highlights and the boxes show
        public void P4_UpdateAfterADeleteChangesTheAccountShown()
        {
            string u = Acct.Unique("");
            Acct.WithOnlyTheseActive(true, () =>
            {
                // Names start with Acme, Best, Cozy and Delta, which sort in the same order as the
                // ids array.
                long[] ids = { Supplier("Acme" + u), Supplier("Best" + u), Supplier("Cozy" + u), Supplier("Delta" + u) };
                Acct.WithForm1((form1, d) =>
                {
                    SupplierAccounts f = OpenAccounts(form1);
                    Acct.Select(Grid(f), "ConsignorSupplierID", ids[1]);
                    Acct.Click(f, "deleteSelectedSupplierToolStripMenuItem_Click");
                    // Deleting the second of four leaves the third highlighted, and its company is
                    // shown in the boxes.
                    Assert.Equal(ids[2], ((DataRowView)Grid(f).CurrentRow.DataBoundItem)["ConsignorSupplierID"]);
                    Assert.Equal("Cozy" + u, Acct.Field<TextBox>(f, "txb_Supplier_Company").Text);
                    Acct.Field<TextBox>(f, "txb_Supplier_Phone").Text = "555-7777";
                    Acct.Click(f, "btn_AddEdit_Click");
                    DataRow cozy = Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", ids[2]), delta = Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", ids[3]);
                    // Only Cozy gets the new phone and Delta's stays null, showing that Update
                    // wrote to the account on screen.
                    Assert.Equal(new object[] { "Cozy" + u, "555-7777", "Delta" + u, DBNull.Value }, new[] { cozy["Company"], cozy["Phone1"], delta["Company"], delta["Phone1"] });
                }, DialogResult.OK, DialogResult.Yes);
            });
        }

        [Fact] // P4 rule: a supplier with sales is only deactivated
        public void P4_SupplierWithSalesIsDeactivatedInstead()
        {
            long id = Supplier(Acct.Unique("Sold "));
            // A SoldItems row gives this supplier recorded sales.
            ProgramFixture.Query("INSERT INTO SoldItems(ConsignorSupplierID, IsSupplierItem) VALUES (@p0, 1)", id);
            Acct.WithForm1((form1, d) =>
            {
                SupplierAccounts f = OpenAccounts(form1);
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                Acct.Click(f, "deleteSelectedSupplierToolStripMenuItem_Click");
                Assert.False(Convert.ToBoolean(Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id)["Active"]));
                // The last message is the delete prompt explaining that suppliers with sales are
                // not deleted.
                Assert.True(Acct.Msg(d.Seen.Last(), "Delete Supplier", "as they have recorded sales", "Yes No"));
            }, DialogResult.OK, DialogResult.Yes);
        }

        [Fact] // P5
        public void P5_ViewSupplierAccountInfo()
        {
            string company = Acct.Unique("Info ");
            long id = Supplier(company, "Ivy");
            Acct.WithForm1((form1, d) =>
            {
                SupplierAccounts f = OpenAccounts(form1);
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                Acct.Click(f, "printAccountInfoToolStripMenuItem_Click");
                // Single fails unless exactly one report form is open.
                ReportConsignorSupplierCustomer report = Application.OpenForms.OfType<ReportConsignorSupplierCustomer>().Single();
                Assert.Equal(id, report.consignorSupplierID);
                Acct.Click(report, "btn_ViewExport_Click");
                // The export must run without showing any message.
                Assert.Empty(d.Seen);
                // The report receives the company and IsSupplier as text parameters.
                Assert.Equal(company, Acct.ReportParameter(report, "Company"));
                Assert.Equal("True", Acct.ReportParameter(report, "IsSupplier"));
            });
        }

        [Fact] // P6: notes (the e-mail link needs a mail server, not run here)
        public void P6_AdminNotesBehindThePasswordPrompt()
        {
            long id = Supplier(Acct.Unique("Noted "));
            Acct.WithForm1((form1, d) =>
            {
                SupplierAccounts f = OpenAccounts(form1);
                Acct.Select(Grid(f), "ConsignorSupplierID", id);
                RichTextBox admin = Acct.Field<RichTextBox>(f, "rtb_Supplier_AdminNotes");
                // Called with a link-click event whose link is null; afterwards the admin notes
                // box must sit at child index 0, the front of its parent's controls.
                ProgramFixture.Call(f, "linkLabel_Supplier_AdminNotes_LinkClicked", null, new LinkLabelLinkClickedEventArgs(null));
                Assert.Equal(0, admin.Parent.Controls.GetChildIndex(admin));
                admin.Text = "net 30";
                Acct.Field<RichTextBox>(f, "rtb_Supplier_RegularNotes").Text = "ships Tuesdays";
                // One save stores both the admin notes and the regular notes.
                Acct.Click(f, "btn_AddEdit_Click");
                DataRow r = Acct.Row("ConsignorsSuppliers", "ConsignorSupplierID", id);
                Assert.Equal("net 30", r["AdminNotes"]);
                Assert.Equal("ships Tuesdays", r["RegularNotes"]);
            });
        }
    }
}
