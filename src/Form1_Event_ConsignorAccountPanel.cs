/*
 * Runs the till's consignor-account payment panel, which lets an order be charged to a consignor's
 * unsettled earnings or pays a consignor cash from them. Opening the panel loads the active
 * consignors into a combo box, sorted and labelled as the Sort By box says. Picking a consignor
 * reads two totals from the database into shared fields, and ShowConsignorFunds turns them into
 * the shown balance and the enabled buttons. The payment buttons all end in
 * PayFromConsignorAccount, which records the consignor on the order, adds the amount to the
 * payments and tries to finalize the order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        DataTable myDT_ConsignorList = new DataTable();
        /// <summary>
        /// Both totals are reset and re-read each time the chosen consignor changes, and are read
        /// by every later funds check.
        /// </summary>
        decimal consignorSalesProfitUnsettled = 0;
        decimal consignorPurchasesOnAccount = 0;

        // Funds a consignor can spend: unsettled sales profit less unsettled purchases on account.
        private decimal ConsignorFundsAvailable()
        {
            // The amount already put on this order is also taken off, so repeated payments cannot
            // spend the same funds twice; profit 100, purchases 30 and 20 already used gives 50.
            return consignorSalesProfitUnsettled - consignorPurchasesOnAccount - consignorAccount;
        }

        /// <summary>
        /// Brings the consignor-account panel in front of the payment buttons, with the consignor
        /// list loaded and nothing chosen.
        /// </summary>
        private void ShowConsignorAccountPanel()
        {
            panel_PaymentConsignorAccount.BringToFront();
            checkBox_EnableApplyTotalOwing.Checked = false;

            // A Sort By index of 2 sorts by consignor number and 1 by last name; the else branch
            // calls the handler directly so the list reloads even when the sort is unchanged.
            if (comboBox_SortBy.SelectedIndex == -1)
                comboBox_SortBy.SelectedIndex = sortConsignorsByNumber ? 2 : 1;
            else
                comboBox_SortBy_SelectedIndexChanged(this, EventArgs.Empty);

            // Quick cash pays a consignor out of the account, so it is offered on an empty order.
            bool quickCash = myDataTableTill.Rows.Count == 0 && Convert.ToBoolean(myDT_Options.Rows[0]["AllowQuickCashToConsignors"]);
            button_QuickCashToConsignor.Visible = quickCash;
            numericUpDown_CashPayoutAmount.Visible = quickCash;
            // The account-payment controls need an order with lines, which is the opposite of the
            // quick-cash condition above.
            button_AvailableFundsOnly.Visible = (myDataTableTill.Rows.Count > 0);
            button_TotalOwingToAccount.Visible = (myDataTableTill.Rows.Count > 0);
            checkBox_EnableApplyTotalOwing.Visible = (myDataTableTill.Rows.Count > 0);
            comboBox_ConsignorList.Focus();
        }

        // The list is named and sorted as the Sort By box says: first name, last name or number.
        private void comboBox_SortBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sortBy = comboBox_SortBy.SelectedIndex;
            // A fresh table each time means a failed query leaves an empty list rather than stale
            // rows.
            myDT_ConsignorList = new DataTable();
            try
            {
                using (SqlConnection myConnection = new SqlConnection(dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand("SELECT ConsignorSupplierID, ConsignorNumber, FirstName, LastName, RegularNotes " +
                        "FROM ConsignorsSuppliers WHERE IsSupplier=0 AND Active=1 ORDER BY " +
                        ((sortBy == 0) ? "FirstName, LastName" : (sortBy == 2) ? "ConsignorNumber" : "LastName, FirstName"), myConnection);
                    new SqlDataAdapter(myCommand).Fill(myDT_ConsignorList);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            // ListName is added after the fill, so it exists even when the query failed.
            myDT_ConsignorList.Columns.Add("ListName", typeof(string));
            foreach (DataRow row in myDT_ConsignorList.Rows)
            {
                string name = (sortBy == 0) ? row["FirstName"] + " " + row["LastName"] : row["LastName"] + ", " + row["FirstName"];
                // With sort 1 and displayConsignorNumber set, a row shows as "Last, First - 17";
                // with sort 2 it shows "17 - Last, First" whatever the setting.
                row["ListName"] = (sortBy == 2) ? row["ConsignorNumber"] + " - " + name : displayConsignorNumber ? name + " - " + row["ConsignorNumber"] : name;
            }

            // The selection handler is detached while rebinding so setting the data source and
            // clearing the choice do not run database reads; the funds display is then refreshed
            // once by hand with nothing chosen.
            comboBox_ConsignorList.SelectedIndexChanged -= comboBox_ConsignorList_SelectedIndexChanged;
            comboBox_ConsignorList.DisplayMember = "ListName";
            comboBox_ConsignorList.ValueMember = "ConsignorSupplierID";
            comboBox_ConsignorList.DataSource = myDT_ConsignorList;
            comboBox_ConsignorList.SelectedIndex = -1;
            comboBox_ConsignorList.SelectedIndexChanged += comboBox_ConsignorList_SelectedIndexChanged;
            ShowConsignorFunds();
        }

        /// <summary>
        /// Reads the chosen consignor's funds and sets which buttons may be used.
        /// </summary>
        private void comboBox_ConsignorList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Zeroing first means no selection or a failed query shows 0 rather than the previous
            // consignor's totals.
            consignorSalesProfitUnsettled = 0;
            consignorPurchasesOnAccount = 0;

            if (comboBox_ConsignorList.SelectedIndex >= 0)
            {
                try
                {
                    using (SqlConnection myConnection = new SqlConnection(dbConnectionString))
                    {
                        myConnection.Open();
                        // Sums the expression held in consignorSalesProfit over sold items with no
                        // settlement yet; ISNULL makes a consignor with no rows return 0.
                        SqlCommand myCommand = new SqlCommand("SELECT ISNULL(SUM(" + consignorSalesProfit + "),0) FROM SoldItems WHERE ConsignorSupplierID=@ConsignorSupplierID AND SettleID IS NULL", myConnection);
                        myCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = comboBox_ConsignorList.SelectedValue;
                        consignorSalesProfitUnsettled = Convert.ToDecimal(myCommand.ExecuteScalar());

                        // The same command and its parameter are reused for orders charged to this
                        // consignor's account and not yet settled.
                        myCommand.CommandText = "SELECT ISNULL(SUM(OrderConsignorAccount),0) FROM Orders WHERE OrderOnAccountConsignorID=@ConsignorSupplierID AND OrderOnAccountSettleID IS NULL";
                        consignorPurchasesOnAccount = Convert.ToDecimal(myCommand.ExecuteScalar());
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
            }

            ShowConsignorFunds();
        }

        private void ShowConsignorFunds()
        {
            bool chosen = (comboBox_ConsignorList.SelectedIndex >= 0);
            decimal available = ConsignorFundsAvailable();
            // Owing is what is left to pay on the current order.
            decimal owing = finalTotal - allPaymentsTotal;
            int bonusPercent = Convert.ToInt32(myDT_Options.Rows[0]["OnAccountBonusPercentDefault"]);

            textBox_ConsignorAccountFunds.Text = chosen ? available.ToString("#,0.00") : "";
            linkLabel_ViewConsignorNotes.Visible = chosen && ((DataRowView)comboBox_ConsignorList.SelectedItem).Row["RegularNotes"].ToString().Trim() != "";
            linkLabel_OnAccountSettlementBonus.Visible = chosen && bonusPercent > 0;
            textBox_OnAccountSettlementBonus.Visible = chosen && bonusPercent > 0;
            // The bonus is worked on the amount owing, not on the available funds: 33.35 owing at
            // 5% is 1.6675, rounded to 1.67.
            textBox_OnAccountSettlementBonus.Text = Math.Round(owing * bonusPercent / 100, 2, MidpointRounding.AwayFromZero).ToString("#,0.00");

            // With 50 available and 80 owing, the full-amount button needs the check box, the
            // funds-only button and check box are enabled; with 100 available and 80 owing only
            // the full-amount button is enabled.
            button_TotalOwingToAccount.Enabled = chosen && owing > 0 && (available >= owing || checkBox_EnableApplyTotalOwing.Checked);
            button_AvailableFundsOnly.Enabled = chosen && available > 0 && available < owing;
            checkBox_EnableApplyTotalOwing.Enabled = chosen && owing > 0 && available < owing;
            button_QuickCashToConsignor.Enabled = chosen && available > 0;
            numericUpDown_CashPayoutAmount.Enabled = chosen && available > 0;
            // NumericUpDown rejects a value above its Maximum, so the funds are capped there.
            numericUpDown_CashPayoutAmount.Value = (chosen && available > 0) ? Math.Min(available, numericUpDown_CashPayoutAmount.Maximum) : 0;
        }

        private void comboBox_ConsignorList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the typed text the same way leaving the box does, and Handled stops
            // further handling of that key.
            if (e.KeyChar == (char)13)
            {
                comboBox_ConsignorList_Leave(sender, e);
                e.Handled = true;
            }
        }

        // Typed text picks the consignor it names; text naming none clears the choice.
        private void comboBox_ConsignorList_Leave(object sender, EventArgs e)
        {
            // FindStringExact returns -1 when no item matches, so unknown text clears the
            // selection, which runs the selection handler.
            int index = comboBox_ConsignorList.FindStringExact(comboBox_ConsignorList.Text);
            if (index != comboBox_ConsignorList.SelectedIndex)
            {
                comboBox_ConsignorList.SelectedIndex = index;
            }
        }

        private void checkBox_EnableApplyTotalOwing_CheckedChanged(object sender, EventArgs e)
        {
            ShowConsignorFunds();
        }

        /// <summary>
        /// Puts an amount of this order on the chosen consignor's account.
        /// </summary>
        private void PayFromConsignorAccount(decimal amount)
        {
            DataRow consignor = ((DataRowView)comboBox_ConsignorList.SelectedItem).Row;

            // An order is put on one consignor's account only.
            if (billAccountConsignorID != 0 && billAccountConsignorID != Convert.ToInt64(consignor["ConsignorSupplierID"]))
            {
                MessageBox.Show("This order is already on another consignor's account.     ", "Consignor Account", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            billAccountConsignorID = Convert.ToInt64(consignor["ConsignorSupplierID"]);
            billAccountConsignorNumber = consignor["ConsignorNumber"].ToString();
            // The amount counts both as the consignor-account part of the order and as paid,
            // before totals are recalculated and the order is finalized if fully paid.
            consignorAccount += amount;
            allPaymentsTotal += amount;

            tableLayoutPanel_PaymentButtons.BringToFront();
            calculateOrderTotals();
            FinalizeOrderWhenPaid();
        }

        private void button_TotalOwingToAccount_Click(object sender, EventArgs e)
        {
            // Charges the whole balance, which can exceed the funds when the check box has enabled
            // this button.
            PayFromConsignorAccount(finalTotal - allPaymentsTotal);
        }

        private void button_AvailableFundsOnly_Click(object sender, EventArgs e)
        {
            // Charges at most the funds: 50 available against 80 owing charges 50 and leaves 30 to
            // pay another way.
            PayFromConsignorAccount(Math.Min(ConsignorFundsAvailable(), finalTotal - allPaymentsTotal));
        }

        /// <summary>
        /// Pays the consignor cash out of the account: an order of one zero-priced line, paid by
        /// the account and paid out in cash.
        /// </summary>
        private void button_QuickCashToConsignor_Click(object sender, EventArgs e)
        {
            decimal payout = numericUpDown_CashPayoutAmount.Value;
            // The guards are checked again here because the amount or the order may have changed
            // since the buttons were set.
            if (payout <= 0 || payout > ConsignorFundsAvailable() || myDataTableTill.Rows.Count > 0) return;

            if (MessageBox.Show("Pay " + payout.ToString("#,0.00") + " cash to " + comboBox_ConsignorList.Text + "?     ", "Quick Cash to Consignor",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            CreateNewRowInOrdersTable();
            // Without an order ID there is no order to attach the line to.
            if (orderID == 0) return;

            // The zero-priced line is tagged with the consignor so the order records whose payout
            // it is.
            AddNonInventoryRow("Cash to Consignor", "Cash paid from consignor account", 0M, 1, "")["ConsignorSupplierID"] = comboBox_ConsignorList.SelectedValue;

            // Cash and payments start at minus the payout; PayFromConsignorAccount then adds it
            // back, so for 40 the payments go from -40 to 0, matching the zero order total, while
            // 40 goes on the account.
            cash = -payout;
            allPaymentsTotal = -payout;
            PayFromConsignorAccount(payout);
        }

        private void button_BackOutConsignor_Click(object sender, EventArgs e)
        {
            // Backing out leaves any payments already applied and returns focus to the SKU entry
            // box.
            tableLayoutPanel_PaymentButtons.BringToFront();
            txb_SKUTendered.Focus();
        }

        private void linkLabel_ViewConsignorNotes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Notes are only read from a chosen consignor row.
            if (comboBox_ConsignorList.SelectedIndex < 0) return;

            DataRow consignor = ((DataRowView)comboBox_ConsignorList.SelectedItem).Row;
            MessageBox.Show(consignor["RegularNotes"].ToString(), consignor["ListName"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void linkLabel_ConsignorCredit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the parts behind the available figure, so the three lines above it reconcile
            // to it.
            MessageBox.Show("Unsettled sales profit:\t" + consignorSalesProfitUnsettled.ToString("#,0.00") +
                "\nPurchases on account:\t" + consignorPurchasesOnAccount.ToString("#,0.00") +
                "\nUsed on this order:\t" + consignorAccount.ToString("#,0.00") +
                "\n\nAvailable credit:\t" + ConsignorFundsAvailable().ToString("#,0.00"), "Consignor Available Credit", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void linkLabel_OnAccountDiscountInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The percentage is read straight from the options row, the same value used for the
            // bonus box.
            MessageBox.Show("Purchases put on a consignor's account earn the consignor an on-account bonus of " +
                myDT_Options.Rows[0]["OnAccountBonusPercentDefault"].ToString() + "% at settlement.\n\nThe bonus shown is for the amount now owing.     ",
                "On-Account Bonus", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
