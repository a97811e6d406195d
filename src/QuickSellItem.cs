/*
 * Collects a quick sale of an item that is not in inventory and hands the results back through
 * public fields once the dialog closes with OK. On load it labels the tax boxes from the options
 * row and pre-checks them. It then fills the account combo with active suppliers and consignors
 * and leaves nothing selected. Choosing an account sets the account ID, the supplier flag and the
 * default fees. The Sell button checks the SKU and the account, builds the tax code, works out the
 * finalize date, and only then sets the OK result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    /// <summary>
    /// Sells an item that is not in inventory: the till reads the SKU, name, cost, price, taxes,
    /// owner and fees from the public members after OK. A read-only SKU box means an automatic
    /// SKU is to be made by the till.
    /// </summary>
    public partial class QuickSellItem : Form
    {
        private Form1 myForm1;
        /// <summary>
        /// Filled once in OnFormLoad and bound as the combo's data source, so the selection handler
        /// and btn_Sell_Click both read the chosen account's row from it.
        /// </summary>
        private DataTable myDT_ConsignorsSuppliers = new DataTable();

        /// <summary>
        /// Written only by btn_Sell_Click, so it keeps today's date unless a sale is confirmed.
        /// </summary>
        public DateTime itemFinalizeDate = DateTime.Today;
        /// <summary>
        /// Ends up as "", "T1", "T2" or "T1T2", according to which tax boxes are checked at Sell
        /// time.
        /// </summary>
        public string taxable = "";
        public bool isSupplier = true;
        public long consignorSupplierID = 0;

        public QuickSellItem(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Every read of Form1.myDT_Options assumes the options table holds at least one row.
            chbox_Tax1.Text = Form1.myDT_Options.Rows[0]["Tax1Name"].ToString();
            chbox_Tax2.Text = Form1.myDT_Options.Rows[0]["Tax2Name"].ToString();
            lb_ConsignorShareCurrency.Text = "Consignor " + Form1.currencySign;

            // As for a new item: the first tax is on whenever it has a rate.
            chbox_Tax1.Checked = Convert.ToDecimal(Form1.myDT_Options.Rows[0]["Tax1Percent"]) > 0;
            // Tax2 is pre-checked only when both taxes may apply together; with one tax only, Tax1
            // alone can start checked.
            if (!Convert.ToBoolean(Form1.myDT_Options.Rows[0]["AllowOneTaxOnly"]))
                chbox_Tax2.Checked = Convert.ToDecimal(Form1.myDT_Options.Rows[0]["Tax2Percent"]) > 0;

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // ORDER BY IsSupplier DESC lists suppliers (1) before consignors (0), and each
                    // group is sorted by the SortName expression.
                    SqlCommand myCommand = new SqlCommand("SELECT ConsignorSupplierID, IsSupplier, DaysToFinalizeItems, ConsignorDefaultSharePercent, " +
                        Form1.consignorSupplierName + " AS ConsignorSupplierName, " + Form1.sortConsignorSupplierName + " AS SortName " +
                        "FROM ConsignorsSuppliers WHERE Active=1 ORDER BY IsSupplier DESC, SortName", myConnection);
                    new SqlDataAdapter(myCommand).Fill(myDT_ConsignorsSuppliers);
                }
            }
            catch (Exception ex)
            {
                // After a failed query the combo has no entries, so btn_Sell_Click cannot get past
                // its account check.
                MessageBox.Show(ex.Message, "Error!");
            }

            comboBox_ConsignorSupplier.DisplayMember = "ConsignorSupplierName";
            comboBox_ConsignorSupplier.ValueMember = "ConsignorSupplierID";
            comboBox_ConsignorSupplier.DataSource = myDT_ConsignorsSuppliers;
            // Binding selects the first row, and resetting to -1 makes the user pick an account.
            // The selection handler ignores -1, so the fee boxes stay disabled.
            comboBox_ConsignorSupplier.SelectedIndex = -1;
            groupBox_ConsignmentFees.Enabled = false;

            txb_ItemSKU.Select();
        }

        /// <summary>
        /// A consignor's item takes the consignor's default share and the store's default buyer
        /// fee; a supplier's item has no consignment fees.
        /// </summary>
        private void comboBox_ConsignorSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 while the combo is cleared or before anything is chosen.
            if (comboBox_ConsignorSupplier.SelectedIndex < 0) return;

            DataRow row = ((DataRowView)comboBox_ConsignorSupplier.SelectedItem).Row;
            consignorSupplierID = Convert.ToInt64(row["ConsignorSupplierID"]);
            isSupplier = Convert.ToBoolean(row["IsSupplier"]);
            groupBox_ConsignmentFees.Enabled = !isSupplier;

            // A consignor with a default share of 60 starts at 60, and one with a null share
            // starts at 0. A supplier always gets 0.
            numericUpDown_ConsignorSharePercent.Value = (!isSupplier && row["ConsignorDefaultSharePercent"] != DBNull.Value) ? Convert.ToDecimal(row["ConsignorDefaultSharePercent"]) : 0;
            numericUpDown_ConsignorShareCurrency.Value = 0;
            numericUpDown_StoreBuyerFeePercent.Value = isSupplier ? 0 : Convert.ToDecimal(Form1.myDT_Options.Rows[0]["DefaultBuyerFeePercent"]);
        }

        private void checkBox_AutoSKU_CheckedChanged(object sender, EventArgs e)
        {
            // The read-only state is what btn_Sell_Click tests to decide whether a typed SKU is
            // required.
            txb_ItemSKU.ReadOnly = checkBox_AutoSKU.Checked;
            if (checkBox_AutoSKU.Checked) txb_ItemSKU.Text = "";
        }

        // With one tax only allowed, checking one box clears the other.
        private void chbox_Tax_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["AllowOneTaxOnly"]))
            {
                // Unchecking the other box raises this handler again, but it stops there because
                // that box is not checked.
                if (checkBox == chbox_Tax1) chbox_Tax2.Checked = false; else chbox_Tax1.Checked = false;
            }
        }

        private void numericUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            NumericUpDown numericUpDown = sender as NumericUpDown;

            // A cleared box is given the text "0" so that blank input counts as zero.
            if (numericUpDown.Text == "")
                numericUpDown.Text = "0";
        }

        private void btn_Sell_Click(object sender, EventArgs e)
        {
            // An empty SKU blocks the sale only when Auto SKU is off and the box is editable.
            if (!txb_ItemSKU.ReadOnly && txb_ItemSKU.Text.Trim() == "")
            {
                MessageBox.Show("Please enter a SKU (or check Auto SKU).     ", "Quick Sell", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_ItemSKU.Focus();
                return;
            }

            if (comboBox_ConsignorSupplier.SelectedIndex < 0)
            {
                MessageBox.Show("Please select the consignor or supplier of this item.     ", "Quick Sell", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comboBox_ConsignorSupplier.Focus();
                return;
            }

            // For example, both boxes checked gives "T1T2" and neither gives "".
            taxable = (chbox_Tax1.Checked ? "T1" : "") + (chbox_Tax2.Checked ? "T2" : "");

            DataRow row = ((DataRowView)comboBox_ConsignorSupplier.SelectedItem).Row;
            // Suppliers use the store-wide SupplierDaysToFinalize, and consignors use their own
            // DaysToFinalizeItems.
            object days = isSupplier ? Form1.myDT_Options.Rows[0]["SupplierDaysToFinalize"] : row["DaysToFinalizeItems"];
            // A null day count gives today, and 30 days gives today plus 30.
            itemFinalizeDate = DateTime.Today.AddDays((days == DBNull.Value) ? 0 : Convert.ToDouble(days));

            // Setting DialogResult closes a modal dialog and signals the caller to read the public
            // fields.
            DialogResult = DialogResult.OK;
        }
    }
}
