/*
 * Sets a tax name and rate and turns on the original-price column in Options, starts the main
 * window, and checks what it loaded: the tax, demo mode, the menu bar's items in order, the button
 * groups and the grid column.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ConsignmentTill.Tests
{
    [Collection("Program")]
    public class StartupTests
    {
        [Fact]
        public void MainWindowLoadsItsOptionsAndRunsInDemoMode()
        {
            // The percent is stored as 7.5 and read back as the fraction 0.075.
            ProgramFixture.Query("UPDATE Options SET Tax1Name=@p0, Tax1Percent=@p1, DisplayOriginalPriceAtPOS=1", "GST", 7.5m);
            using (Dialogs.Answer())
            {
                Form1 form = ProgramFixture.StartForm1();
                // The finally disposes the form and turns the original-price column off again for
                // later tests.
                try
                {
                    Assert.True(form.Visible);
                    Assert.Equal(0.075m, Form1.tax1Percent);
                    Assert.Equal("GST", ProgramFixture.Field<Label>(form, "label_Tax1").Text);
                    Assert.True(Form1.demo);
                    Assert.False(Form1.fullVersion);
                    MenuStrip menu = ProgramFixture.Field<MenuStrip>(form, "menuStrip1");
                    Assert.Contains(menu, form.Controls.Cast<Control>());
                    // Menu texts are trimmed before they are compared, so padding in a caption
                    // does not matter.
                    Assert.Equal(new[] { "Data Entry", "Inventory", "Tools", "Layaway", "Sales", "Admin", "Help" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text.Trim()));
                    ComboBox groups = ProgramFixture.Field<ComboBox>(form, "comboBox_ButtonGroups");
                    Assert.True(groups.Items.Count > 0);
                    Assert.True(ProgramFixture.Field<DataGridView>(form, "dataGridView_TilledItems").Columns["dgv_OriginalItemPrice"].Visible);
                }
                finally { form.Dispose(); ProgramFixture.Query("UPDATE Options SET DisplayOriginalPriceAtPOS=0"); }
            }
        }
    }
}
