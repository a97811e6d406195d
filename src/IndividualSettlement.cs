/*
 * Loads the active consignors into a list. Retrieve reads one consignor's unsettled sold items and
 * unsettled orders on account, sums them and works out the payout. Settle writes a settlement row
 * and tags those rows with its ID inside one transaction. Retrieve fills the shared fields
 * consignorRow, soldUpToDate and the totals, which CalculatePayout and Settle then read, so Settle
 * works only on what was last retrieved. Before committing, Settle re-sums the rows it tagged and
 * rolls back if they no longer match; after a commit it may print the report and then resets the
 * form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Settles one consignor the way BatchSettlement settles many: the unsettled consignor sold items (up to the
    // sold-up-to date) and the unsettled orders paid from the consignor's account go into one ConsignorSettlements row,
    // paid by check or in cash ("Cash Settlement"), and the settlement report is printed.
    public partial class IndividualSettlement : Form
    {
        /// <summary>
        /// Active non-supplier consignors bound to the combo box; each row also carries MailCheck
        /// for the fee calculation and is passed whole to the report printer.
        /// </summary>
        private DataTable myDT_Consignors = new DataTable();
        /// <summary>
        /// Rows from the last Retrieve, replaced by a new table on each Retrieve and shown in the
        /// grid.
        /// </summary>
        private DataTable myDT_SoldItems = new DataTable();
        /// <summary>
        /// Row of the consignor last retrieved; null until Retrieve and again after a settlement,
        /// which the fee checkbox handler tests before recalculating.
        /// </summary>
        private DataRow consignorRow;
        /// <summary>
        /// Upper bound for ItemSoldDate, fixed when Retrieve runs and reused by the settle UPDATE
        /// so both pick the same items.
        /// </summary>
        private DateTime soldUpToDate;
        /// <summary>
        /// Totals from the last Retrieve; CalculatePayout derives settleFee and payoutAmount from
        /// the first three, and Settle stores all five.
        /// </summary>
        private decimal salesProfit, onAccountTotal, onAccountBonusTotal, settleFee, payoutAmount;

        public IndividualSettlement()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void IndividualSettlement_Load(object sender, EventArgs e)
        {
            dataGridView1.AutoGenerateColumns = false;
            // The check number box is usable only when the options record check numbers; Settle
            // applies the same option when it demands and stores a number.
            numericUpDown_CheckNumber.Enabled = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["RecordCheckNumber"]);
            // The fee is ticked by default whenever either configured fee is above zero; the user
            // can still untick it.
            checkBox_ApplySettlementFee.Checked = Convert.ToDecimal(Form1.myDT_Options.Rows[0]["SettleMailCheckFee"]) > 0 || Convert.ToDecimal(Form1.myDT_Options.Rows[0]["SettlementFeeCurrency"]) > 0;
            checkBox_FinalizedItemsOnly.Checked = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["SettleFinalizedItemsOnly"]);
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmd = new SqlCommand("SELECT ConsignorSupplierID," + Form1.consignorName + " AS ConsignorName," + Form1.sortConsignorName + " AS SortConsignorName, " +
                        "ConsignorNumber, FirstName + ' ' + LastName AS ConsignorName4Check, Company, MailCheck, Address FROM ConsignorsSuppliers " +
                        "WHERE IsSupplier=0 AND Active=1 ORDER BY SortConsignorName", conn);
                    new SqlDataAdapter(cmd).Fill(myDT_Consignors);
                }
                comboBox_Consignor.DisplayMember = "ConsignorName";
                comboBox_Consignor.ValueMember = "ConsignorSupplierID";
                comboBox_Consignor.DataSource = myDT_Consignors;
                // Binding the data source selects the first row, so the selection is cleared here
                // and Retrieve refuses to run until a consignor is picked.
                comboBox_Consignor.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        private string ItemFilter()
        {
            return " AND SoldItems.ItemSoldDate<=@SoldUpToDate" + (checkBox_FinalizedItemsOnly.Checked ? " AND @DateToday>=ItemFinalizeDate" : "");
        }

        /// <summary>
        /// Reads consignorRow and soldUpToDate, so Retrieve must have set them before any command
        /// uses these parameters.
        /// </summary>
        private void AddFilterParameters(SqlCommand cmd)
        {
            cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = consignorRow["ConsignorSupplierID"];
            cmd.Parameters.Add("@SoldUpToDate", SqlDbType.DateTime).Value = soldUpToDate;
            cmd.Parameters.Add("@DateToday", SqlDbType.DateTime).Value = DateTime.Today;
        }

        private void button_Retrieve_Click(object sender, EventArgs e)
        {
            if (comboBox_Consignor.SelectedIndex < 0)
            {
                MessageBox.Show("Please select a consignor first. ", "Settlement", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            consignorRow = ((DataRowView)comboBox_Consignor.SelectedItem).Row;
            // Today means up to this moment; an earlier day D is stretched to D at 23:59:59 so
            // every sale made that day is included.
            soldUpToDate = dateTimePicker_SoldUpTo.Value.Date == DateTime.Today ? DateTime.Now : dateTimePicker_SoldUpTo.Value.Date.AddDays(1).AddSeconds(-1);

            Cursor = Cursors.WaitCursor;
            myDT_SoldItems = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Two result sets in one batch: the item rows, then one row of on-account
                    // totals. The bonus is rounded per order, e.g. 40.00 on account at 5 percent
                    // adds 2.00. IsNull turns an empty set into 0, so Rows[0] exists even when
                    // there are no orders. Orders get no date filter, unlike items.
                    SqlCommand cmd = new SqlCommand("SELECT SoldItemID, ItemSKU, ItemName, ItemSoldDate, ItemQuantitySold, ItemPrice, " + Form1.consignorSalesProfit + " AS ConsignorSalesProfit " +
                        "FROM SoldItems WHERE ConsignorSupplierID=@ConsignorSupplierID AND IsSupplierItem=0 AND SettleID IS NULL" + ItemFilter() + " ORDER BY ItemSoldDate; " +
                        "SELECT IsNull(SUM(OrderConsignorAccount),0) AS OnConsignorAccountTotal, " +
                        "IsNull(SUM(IIF(OnAccountBonusPercent > 0, ROUND(OrderConsignorAccount * (OnAccountBonusPercent * 0.01),2),0)),0) AS OnConsignorAccountBonusTotal " +
                        "FROM Orders WHERE OrderOnAccountConsignorID=@ConsignorSupplierID AND OrderOnAccountSettleID IS NULL", conn);
                    AddFilterParameters(cmd);
                    DataSet ds = new DataSet();
                    new SqlDataAdapter(cmd).Fill(ds);
                    myDT_SoldItems = ds.Tables[0];
                    onAccountTotal = Convert.ToDecimal(ds.Tables[1].Rows[0]["OnConsignorAccountTotal"]);
                    onAccountBonusTotal = Convert.ToDecimal(ds.Tables[1].Rows[0]["OnConsignorAccountBonusTotal"]);
                }
                // Summed in code from the same Form1.consignorSalesProfit expression that Settle
                // re-sums on the server for its consistency check.
                salesProfit = 0;
                foreach (DataRow row in myDT_SoldItems.Rows)
                {
                    salesProfit += Convert.ToDecimal(row["ConsignorSalesProfit"]);
                }
                dataGridView1.DataSource = myDT_SoldItems;
                CalculatePayout();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            Cursor = Cursors.Default;
        }

        private void checkBox_ApplySettlementFee_CheckedChanged(object sender, EventArgs e)
        {
            // Before any Retrieve, or after a settlement, there is nothing to recalculate.
            if (consignorRow != null) CalculatePayout();
        }

        private void CalculatePayout()
        {
            // The fee is the flat SettlementFeeCurrency plus SettleMailCheckFee for consignors
            // whose checks are mailed; it is zero when the box is unticked.
            settleFee = !checkBox_ApplySettlementFee.Checked ? 0 : Convert.ToDecimal(Form1.myDT_Options.Rows[0]["SettlementFeeCurrency"]) +
                (Convert.ToBoolean(consignorRow["MailCheck"]) ? Convert.ToDecimal(Form1.myDT_Options.Rows[0]["SettleMailCheckFee"]) : 0);
            // Example: profit 120.00, on account 40.00, bonus 2.00 and fee 3.00 give 120.00 -
            // 40.00 + 2.00 - 3.00 = 79.00. The payout goes negative when purchases on account
            // exceed sales profit.
            payoutAmount = salesProfit - onAccountTotal + onAccountBonusTotal - settleFee;
            label_Totals.Text = "Sales profit: " + salesProfit.ToString("C") + "   On account: " + onAccountTotal.ToString("C") +
                "   Bonus: " + onAccountBonusTotal.ToString("C") + "   Fee: " + settleFee.ToString("C") + "   PAYOUT: " + payoutAmount.ToString("C");
            // Settling is allowed with at least one item or a nonzero on-account total.
            button_Settle.Enabled = myDT_SoldItems.Rows.Count > 0 || onAccountTotal != 0;
        }

        private void button_Settle_Click(object sender, EventArgs e)
        {
            bool cash = radioButton_Cash.Checked;
            bool recordCheckNumber = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["RecordCheckNumber"]);
            // A zero check number is refused only for check payouts with the option on; cash
            // settlements never need one.
            if (!cash && recordCheckNumber && numericUpDown_CheckNumber.Value == 0)
            {
                MessageBox.Show("You must enter a check number first.  ", "Checks", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                numericUpDown_CheckNumber.Focus();
                return;
            }
            if (MessageBox.Show("Settle " + consignorRow["ConsignorName"] + " with a payout of " + payoutAmount.ToString("C") + "? ", "Settlement", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            Cursor = Cursors.WaitCursor;
            long settleID = 0;
            using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
            {
                conn.Open();
                // The insert, both updates and the check share one transaction, so either all rows
                // get the new SettleID or none do.
                SqlTransaction txn = conn.BeginTransaction();
                try
                {
                    SqlCommand cmd = new SqlCommand("INSERT INTO ConsignorSettlements(SettleDate, SettleCheckNumber, SettleConsignorSalesProfit, SettleFee, SettleOnAccountTotal, " +
                        "SettleOnAccountBonusTotal, SettlePayoutAmount, SettleNote, SettleCheckStatus, SettleConsignorID) VALUES (@SettleDate, @SettleCheckNumber, @SettleConsignorSalesProfit, " +
                        "@SettleFee, @SettleOnAccountTotal, @SettleOnAccountBonusTotal, @SettlePayoutAmount, @SettleNote, NULL, @ConsignorSupplierID); SELECT SCOPE_IDENTITY()", conn, txn);
                    // These parameters are unused by the INSERT but stay on cmd, which is reused
                    // below for the UPDATEs that need them.
                    AddFilterParameters(cmd);
                    cmd.Parameters.Add("@SettleDate", SqlDbType.DateTime).Value = DateTime.Today;
                    // Stores "Cash Settlement" for cash, the whole check number when numbers are
                    // recorded, and otherwise an empty string.
                    cmd.Parameters.Add("@SettleCheckNumber", SqlDbType.VarChar).Value = cash ? "Cash Settlement" : (recordCheckNumber ? numericUpDown_CheckNumber.Value.ToString("0") : "");
                    cmd.Parameters.Add("@SettleConsignorSalesProfit", SqlDbType.Decimal).Value = salesProfit;
                    cmd.Parameters.Add("@SettleFee", SqlDbType.Decimal).Value = settleFee;
                    cmd.Parameters.Add("@SettleOnAccountTotal", SqlDbType.Decimal).Value = onAccountTotal;
                    cmd.Parameters.Add("@SettleOnAccountBonusTotal", SqlDbType.Decimal).Value = onAccountBonusTotal;
                    cmd.Parameters.Add("@SettlePayoutAmount", SqlDbType.Decimal).Value = payoutAmount;
                    cmd.Parameters.Add("@SettleNote", SqlDbType.VarChar).Value = textBox_SettleNote.Text.Trim() == "" ? (object)DBNull.Value : textBox_SettleNote.Text.Trim();
                    settleID = Convert.ToInt64(cmd.ExecuteScalar());

                    cmd.Parameters.Add("@SettleID", SqlDbType.BigInt).Value = settleID;
                    // Tags the items Retrieve showed, using the same filter and parameters, and
                    // every unsettled order on account, then sums what now carries this SettleID.
                    cmd.CommandText = "UPDATE SoldItems SET SettleID=@SettleID WHERE ConsignorSupplierID=@ConsignorSupplierID AND IsSupplierItem=0 AND SettleID IS NULL" + ItemFilter() + "; " +
                        "UPDATE Orders SET OrderOnAccountSettleID=@SettleID WHERE OrderOnAccountSettleID IS NULL AND OrderOnAccountConsignorID=@ConsignorSupplierID; " +
                        "SELECT a.ConsignorSalesProfit, b.OnConsignorAccountTotal FROM (SELECT IsNull(SUM(" + Form1.consignorSalesProfit + "),0) AS ConsignorSalesProfit FROM SoldItems WHERE SettleID=@SettleID) a, " +
                        "(SELECT IsNull(SUM(OrderConsignorAccount),0) AS OnConsignorAccountTotal FROM Orders WHERE OrderOnAccountSettleID=@SettleID) b";
                    bool unchanged;
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        reader.Read();
                        // If a sale, order or settlement touched this consignor since Retrieve,
                        // the tagged sums differ from the totals the payout was built on, and the
                        // whole settlement is undone.
                        unchanged = Convert.ToDecimal(reader["ConsignorSalesProfit"]) == salesProfit && Convert.ToDecimal(reader["OnConsignorAccountTotal"]) == onAccountTotal;
                    }
                    if (!unchanged)
                    {
                        txn.Rollback();
                        Cursor = Cursors.Default;
                        MessageBox.Show("The sold items or orders on account of this consignor have changed since they were retrieved. The settlement has been canceled; please retrieve again. ", "Settlement Failed!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    txn.Commit();
                }
                catch (Exception ex)
                {
                    // A rollback can itself fail, for example on a lost connection; that error is
                    // shown separately so the original error is still reported.
                    try { txn.Rollback(); }
                    catch (Exception ex2) { MessageBox.Show(ex2.Message, "Rollback Error!"); }
                    MessageBox.Show(ex.Message, "Error!");
                    Cursor = Cursors.Default;
                    return;
                }
            }

            // Printing runs after the commit, so a print failure leaves the settlement saved. It
            // is skipped when no copies are set or the printer option is still ">Select Printer".
            if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["SettlementReportCopies"]) > 0 && Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() != ">Select Printer")
            {
                try { ReviewSettlements.PrintSettlementReport(settleID, consignorRow); }
                catch (Exception ex) { MessageBox.Show("Error printing report.\n\n" + ex.Message.ToString(), "Print Report"); }
            }

            Cursor = Cursors.Default;
            MessageBox.Show("Settlement #" + settleID + " saved. Payout: " + payoutAmount.ToString("C"), "Settlement", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Clearing consignorRow stops recalculation from the fee checkbox; Retrieve must run
            // again before another settlement.
            myDT_SoldItems.Clear();
            consignorRow = null;
            label_Totals.Text = "";
            button_Settle.Enabled = false;
            textBox_SettleNote.Clear();
        }

        private void linkLabel_SoldUpToNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("It's a good idea to set the date back the number of days your refund policy states.\nYou don't want to settle sold items that may be returned!     ", "Note!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
