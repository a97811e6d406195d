/*
 * Moves the one Options row between the database and this form's controls, in both directions.
 * GetOptionsFromDatabase reads every column into a control and unpacks the packed text columns:
 * '|'-joined lists, and ':'-separated rows whose fields are ','-separated. SaveOptions packs the
 * same controls back in matching formats and builds an UPDATE whose SET list comes from its
 * parameter names. btn_Save is enabled only at the end of a load that threw no exception, and Save
 * & Close uses that state to decide whether to write at all. The small helpers fix the order of
 * the price-range, buyer's-fee and backup-day controls so that load and save index them the same
 * way.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class OptionsAllTills : Form
    {
        /// <summary>
        /// Binds the contract combo to every Contracts row, sorted by name, with ContractName shown
        /// and ContractID as the value.
        /// </summary>
        private void PopulateComboBox_Contracts()
        {
            DataTable myDT_Contracts = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlDataAdapter SDA = new SqlDataAdapter(new SqlCommand("SELECT ContractID, ContractName, ContractPercentSplit, ContractDTF, ContractNSR FROM Contracts ORDER BY ContractName", conn));
                    // Fill opens the closed connection itself and closes it afterwards, so the
                    // using block only has to dispose it.
                    SDA.Fill(myDT_Contracts);
                }
                // DataSource is set last; binding raises SelectedIndexChanged, which fills the
                // contract's boxes.
                comboBox_Contracts.DisplayMember = "ContractName";
                comboBox_Contracts.ValueMember = "ContractID";
                comboBox_Contracts.DataSource = myDT_Contracts;
                // An empty table gives no selection change to raise the handler, so it is called
                // directly, and the contract boxes are still updated when no contracts exist.
                if (myDT_Contracts.Rows.Count == 0)
                {
                    comboBox_Contracts_SelectedIndexChanged(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                // A failed query leaves the combo unbound, and the form carries on after the
                // message.
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        /// <summary>
        /// Fills every control from the one Options row. Save stays disabled unless the whole row
        /// loaded, so a failed load can't write blanks over the stored options.
        /// </summary>
        private void GetOptionsFromDatabase()
        {
            // Any failure below goes to the catch and stops the load partway. Controls set before
            // the failing column keep their new values, later ones keep whatever they held, and
            // btn_Save is not enabled.
            try
            {
                DataTable myDT = new DataTable();
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // SELECT * returns every column, and each value is then read by name, so
                    // column order does not matter. A column missing from the table throws
                    // ArgumentException at its line.
                    new SqlDataAdapter(new SqlCommand("SELECT * FROM Options", conn)).Fill(myDT);
                }
                // Only the first row is read. An empty Options table throws here, before any
                // control is touched.
                DataRow r = myDT.Rows[0];

                // POS-A
                checkBox_LogCustomerToOrder.Checked = Convert.ToBoolean(r["LogCustomerToOrder"]);
                checkBox_PrintCustomerNameReceipt.Checked = Convert.ToBoolean(r["PrintCustomerNameReceipt"]);
                checkBox_PrintCustomerCreditReceipt.Checked = Convert.ToBoolean(r["PrintCustomerCreditReceipt"]);
                checkBox_PrintCustomerPointsReceipt.Checked = Convert.ToBoolean(r["PrintCustomerPointsReceipt"]);
                checkBox_PrintYouSavedTodayReceipt.Checked = Convert.ToBoolean(r["PrintYouSavedTodayReceipt"]);
                checkBox_LockSalesMenu.Checked = Convert.ToBoolean(r["LockSalesMenu"]);
                checkBox_LowStockCheck.Checked = Convert.ToBoolean(r["LowStockCheck"]);
                checkBox_NoStockCheck.Checked = Convert.ToBoolean(r["NoStockCheck"]);
                checkBox_POSItemOnLayawayCheck.Checked = Convert.ToBoolean(r["POSItemOnLayawayCheck"]);
                checkBox_DisplayOriginalPriceAtPOS.Checked = Convert.ToBoolean(r["DisplayOriginalPriceAtPOS"]);
                checkBox_NoPennyRoundingChange.Checked = Convert.ToBoolean(r["NoPennyRoundingChange"]);
                checkBox_AllowQuickCashToConsignors.Checked = Convert.ToBoolean(r["AllowQuickCashToConsignors"]);
                checkBox_ActivateTenderedPopup.Checked = Convert.ToBoolean(r["ActivateTenderedPopup"]);
                checkBox_IgnoreDiscTifAlreadyDiscounted.Checked = Convert.ToBoolean(r["IgnoreDTIfAlreadyDiscounted"]);
                // Setting a NumericUpDown's Value outside its Minimum–Maximum range throws
                // ArgumentOutOfRangeException, which also ends the load.
                numericUpDown_PayByCashDiscountPercent.Value = Convert.ToDecimal(r["PayByCashDiscountPercent"]);
                numericUpDown_IntegratedProcessingReceiptCopies.Value = Convert.ToDecimal(r["IntegratedProcessingReceiptCopies"]);

                // POS-B
                numericUpDown_ReceiptCouponPercent.Value = Convert.ToDecimal(r["ReceiptCouponPercent"]);
                checkBox_AdminPasswordRequiredToDeleteInventory.Checked = Convert.ToBoolean(r["AdminPasswordRequiredToDeleteInventory"]);
                checkBox_CashPayButtonEnabled.Checked = Convert.ToBoolean(r["CashPayButtonEnabled"]);
                checkBox_CreditPayButtonEnabled.Checked = Convert.ToBoolean(r["CreditPayButtonEnabled"]);
                checkBox_DebitPayButtonEnabled.Checked = Convert.ToBoolean(r["DebitPayButtonEnabled"]);
                checkBox_GiftCardPayButtonEnabled.Checked = Convert.ToBoolean(r["GiftCardPayButtonEnabled"]);
                checkBox_CouponPayButtonEnabled.Checked = Convert.ToBoolean(r["CouponPayButtonEnabled"]);
                checkBox_CustomerPayButtonEnabled.Checked = Convert.ToBoolean(r["CustomerPayButtonEnabled"]);
                checkBox_ConsignorPayButtonEnabled.Checked = Convert.ToBoolean(r["ConsignorPayButtonEnabled"]);
                checkBox_CustomPayButtonEnabled.Checked = Convert.ToBoolean(r["CustomPayButtonEnabled"]);
                checkBox_CustomPaymentTypeNotesPopup.Checked = Convert.ToBoolean(r["CustomPaymentTypeNotesPopup"]);
                // Text columns are read through ToString, so a NULL loads as an empty box instead
                // of throwing.
                textBox_CustomPaymentTypeName.Text = r["CustomPaymentTypeName"].ToString();

                // Clerks, taxes
                checkBox_ClerkLoginForOrder.Checked = Convert.ToBoolean(r["ClerkLoginForOrder"]);
                checkBox_ClerkLoginEveryOrder.Checked = Convert.ToBoolean(r["ClerkLoginEveryOrder"]);
                checkBox_ClerkLoginForMenuAccess.Checked = Convert.ToBoolean(r["ClerkLoginForMenuAccess"]);
                txb_Tax1Name.Text = r["Tax1Name"].ToString();
                txb_Tax2Name.Text = r["Tax2Name"].ToString();
                numericUpDown_Tax1Percent.Value = Convert.ToDecimal(r["Tax1Percent"]);
                numericUpDown_Tax2Percent.Value = Convert.ToDecimal(r["Tax2Percent"]);
                numericUpDown_Tax1OnAmountOver.Value = Convert.ToDecimal(r["Tax1OnAmountOver"]);
                numericUpDown_Tax2OnAmountOver.Value = Convert.ToDecimal(r["Tax2OnAmountOver"]);
                txb_TaxIDNumber.Text = r["TaxIDNumber"].ToString();
                checkBox_AllowOneTaxOnly.Checked = Convert.ToBoolean(r["AllowOneTaxOnly"]);

                // Integrated processing: servers and credentials are kept as '|'-joined lists.
                string[] servers = (r["CC_Servers"].ToString() + "||").Split('|');
                txb_ElementExpressURL.Text = servers[0];
                txb_ElementHostedURL.Text = servers[1];
                txb_ElementReportingURL.Text = servers[2];
                // The same padding keeps all three credential indexes in range when the stored
                // value is empty or short.
                string[] credentials = (r["CC_Credentials"].ToString() + "||").Split('|');
                textBox_ElementAccountID.Text = credentials[0];
                textBox_ElementAccountToken.Text = credentials[1];
                textBox_ElementAcceptorID.Text = credentials[2];
                // TRIPOS and IPP320 each select their own button. Any other value, including the
                // "HOSTEDBASIC" that SaveOptions writes, falls through to the swipe reader. That
                // line has to follow these two because it reads their state.
                radioButton_ElementTRIPOS.Checked = r["CC_IntegrationType"].ToString() == "TRIPOS";
                radioButton_ElementIPP320.Checked = r["CC_IntegrationType"].ToString() == "IPP320";
                radioButton_ElementSwipeReader.Checked = !radioButton_ElementTRIPOS.Checked && !radioButton_ElementIPP320.Checked;

                // E-mail, receipts
                txb_EmailServer.Text = r["EmailServer"].ToString();
                txb_EmailReturnAddress.Text = r["EmailReturnAddress"].ToString();
                checkBox_EmailBossOrders.Checked = Convert.ToBoolean(r["EmailBossOrders"]);
                textBox_EmailBossAddress.Text = r["EmailBossAddress"].ToString();
                txb_RollReceiptHeader.Text = r["RollReceiptHeader"].ToString();
                txb_RollReceiptFooter.Text = r["RollReceiptFooter"].ToString();
                txb_RollGiftReceiptFooter.Text = r["RollGiftReceiptFooter"].ToString();
                txb_LetterReceiptHeader.Text = r["LetterReceiptHeader"].ToString();
                txb_LetterReceiptFooter.Text = r["LetterReceiptFooter"].ToString();

                // Adding inventory
                textBox_Category2Title.Text = r["Category2Title"].ToString();
                textBox_Category3Title.Text = r["Category3Title"].ToString();
                checkBox_AutoCreateConsignorSKU.Checked = Convert.ToBoolean(r["AutoCreateConsignorSKU"]);
                checkBox_AutoCreateSupplierSKU.Checked = Convert.ToBoolean(r["AutoCreateSupplierSKU"]);
                checkBox_ShowInWebCatalog.Checked = Convert.ToBoolean(r["ShowItemInWebCatalogDefault"]);
                checkBox_ShowExtraInfoWebCatalog.Checked = Convert.ToBoolean(r["ShowExtraInfoWebCatalogDefault"]);
                checkBox_UseSavedItemNames.Checked = Convert.ToBoolean(r["UseSavedItemNames"]);
                checkBox_CheckWishList.Checked = Convert.ToBoolean(r["CheckWishList"]);
                checkBox_AutoPricingDefault.Checked = Convert.ToBoolean(r["AutoPricingDefault"]);
                checkBox_SaveNewCategories.Checked = Convert.ToBoolean(r["SaveNewCategories"]);
                checkBox_NewItemRecordClerk.Checked = Convert.ToBoolean(r["NewItemRecordClerk"]);
                numericUpDown_DefaultStoreBuyerFeePercent.Value = Convert.ToDecimal(r["DefaultBuyerFeePercent"]);
                numericUpDown_SupplierDaysToFinalize.Value = Convert.ToDecimal(r["SupplierDaysToFinalize"]);
                // The stored ID selects the matching timetable entry. A NULL ID selects the first
                // entry instead, and SaveOptions writes SelectedValue back, or NULL when it is
                // null.
                comboBox_DefaultDiscountTimetable.SelectedValue = r["DefaultDiscountTimetableID"];
                if (r["DefaultDiscountTimetableID"] == DBNull.Value) { comboBox_DefaultDiscountTimetable.SelectedIndex = 0; }

                // Add New Item List: one '|'-joined Boolean per listed column.
                string[] columns = r["AddNewItemListColumns"].ToString().Split('|');
                // The loop stops at the shorter of the item list and the stored entries. Extra
                // entries are ignored, and items without an entry keep their current check state.
                for (int i = 0; i < checkedListBox_AddNewItemListColumns.Items.Count && i < columns.Length; i++)
                {
                    // Only the exact text "True" checks an item; any other text, including an
                    // empty entry, unchecks it.
                    checkedListBox_AddNewItemListColumns.SetItemChecked(i, columns[i] == "True");
                }
                numericUpDown_CostMarkupPercent.Value = Convert.ToDecimal(r["CostMarkupPercent"]);
                checkBox_ConvertPercentToCurrency.Checked = Convert.ToBoolean(r["ConvertPercentToCurrency"]);

                // Consignor accounts
                checkBox_MauallyCreateConsignorNumber.Checked = Convert.ToBoolean(r["ManualConsignorNumber"]);
                checkBox_DisplayConsignorNumberWithName.Checked = Convert.ToBoolean(r["DisplayConsignorNumberWithName"]);
                checkBox_SortConsignorsByNumber.Checked = Convert.ToBoolean(r["SortConsignorsByNumber"]);
                checkBox_AutoCreateConsignorWebPassword.Checked = Convert.ToBoolean(r["AutoCreateConsignorWebPassword"]);
                checkBox_PrintConsignorContract.Checked = Convert.ToBoolean(r["PrintConsignorContract"]);
                checkBox_MailCheckDefault.Checked = Convert.ToBoolean(r["MailCheckDefault"]);
                // FindStringExact returns -1 when the stored name isn't listed, and Math.Max turns
                // that into index 0. Index 0 is saved back as an empty name, so an unlisted or
                // empty default loads and saves as the first entry.
                comboBox_DonationRecipients.SelectedIndex = Math.Max(0, comboBox_DonationRecipients.FindStringExact(r["DonationRecipientDefault"].ToString()));
                // The column type itself is the setting (see radioButton_ConsignorNumberDataType_Click).
                if (Form1.myDT_Options.Rows[0]["ConsignorNumberDataType"].GetType() == typeof(int))
                    radioButton_NumericOnly.Checked = true;
                else
                    radioButton_AlphaNumeric.Checked = true;

                // Settlements
                comboBox_SettlementReportType.SelectedItem = r["SettlementReportType"].ToString();
                numericUpDown_SettlementReportCopies.Value = Convert.ToDecimal(r["SettlementReportCopies"]);
                numericUpDown_SettlementFeeCurrency.Value = Convert.ToDecimal(r["SettlementFeeCurrency"]);
                numericUpDown_SettleMailCheckFee.Value = Convert.ToDecimal(r["SettleMailCheckFee"]);
                // The stored number is used directly as an index. A value outside the item range
                // throws and ends the load, while SaveOptions never writes below 0 because it
                // clamps -1 to 0.
                comboBox_OwingAmount.SelectedIndex = Convert.ToInt32(r["SettlementAmountOverDefault"]);
                numericUpDown_OnAccountBonusPercentDefault.Value = Convert.ToDecimal(r["OnAccountBonusPercentDefault"]);
                checkBox_PrintCheck.Checked = Convert.ToBoolean(r["PrintCheck"]);
                checkBox_RecordCheckNumber.Checked = Convert.ToBoolean(r["RecordCheckNumber"]);
                checkBox_PrintUnsoldItems.Checked = Convert.ToBoolean(r["PrintUnsoldItems"]);
                checkBox_PrintOrdersOnAccount.Checked = Convert.ToBoolean(r["PrintOrdersOnAccount"]);
                checkBox_FinalizedItemsOnly.Checked = Convert.ToBoolean(r["SettleFinalizedItemsOnly"]);
                checkBox_IncludeConsignorMailingAddress.Checked = Convert.ToBoolean(r["SettleReportIncludeMailingAddress"]);
                numericUpDown_SettleReportMailingAddressTopMargin.Value = Convert.ToDecimal(r["SettleReportMailingAddressTopMargin"]);
                textBox_LetterheadPath.Text = r["LetterheadGraphicPath"].ToString();

                // Memberships, layaways and wishes
                numericUpDown_DefaultMonthlyMembershipFee.Value = Convert.ToDecimal(r["MemDefaultMonthlyFee"]);
                checkBox_MonthlyMembershipFeeTax1.Checked = Convert.ToBoolean(r["MemMonthlyChargeTax1"]);
                checkBox_MonthlyMembershipFeeTax2.Checked = Convert.ToBoolean(r["MemMonthlyChargeTax2"]);
                numericUpDown_DefaultYearlyMembershipFee.Value = Convert.ToDecimal(r["MemDefaultYearlyFee"]);
                checkBox_YearlyMembershipFeeTax1.Checked = Convert.ToBoolean(r["MemYearlyChargeTax1"]);
                checkBox_YearlyMembershipFeeTax2.Checked = Convert.ToBoolean(r["MemYearlyChargeTax2"]);
                numericUpDown_LayawayCancelFeePercent.Value = Convert.ToDecimal(r["LayCancelFeePercent"]);
                numericUpDown_LayawayDefaultDaysDue.Value = Convert.ToDecimal(r["LayDaysDue"]);
                numericUpDown_WishMonthExpiresDefault.Value = Convert.ToDecimal(r["WishMonthExpiresDefault"]);

                // Card fees to consignor, transfer of ownership, generic fees
                checkBox_ReduceConsignorPercentCredit.Checked = Convert.ToBoolean(r["ChargeConsignorCreditPercent"]);
                checkBox_ReduceConsignorPercentDebit.Checked = Convert.ToBoolean(r["ChargeConsignorDebitPercent"]);
                numericUpDown_DropConsignorPercent.Value = Convert.ToDecimal(r["ChargeConsignorPercentValue"]);
                checkBox_ChangeItemOwnershipPOS_Activate.Checked = Convert.ToBoolean(r["ChangeItemOwnershipPOS_Activate"]);
                numericUpDown_ChangeItemOwnershipPOS_Days.Value = Convert.ToDecimal(r["ChangeItemOwnershipPOS_Days"]);
                // The days box is usable only while ownership change is active, matching the state
                // just loaded.
                numericUpDown_ChangeItemOwnershipPOS_Days.Enabled = checkBox_ChangeItemOwnershipPOS_Activate.Checked;
                checkBox_GenericConsignmentFeesActivated.Checked = Convert.ToBoolean(r["GenericConsignmentFeesActivated"]);
                radioButton_ReplaceAllConsignFees.Checked = Convert.ToBoolean(r["GenericConsignmentFeesReplacesAll"]);
                // Only the replace-all flag is stored, so the other button is set to its opposite
                // to keep exactly one of the pair checked.
                radioButton_ReplaceConsignFeesIfZero.Checked = !radioButton_ReplaceAllConsignFees.Checked;

                // Customer accounts
                checkBox_Member.Checked = Convert.ToBoolean(r["CustomerIsMemberDefault"]);
                checkBox_EmailReceipt.Checked = Convert.ToBoolean(r["EmailReceiptToCustomer"]);
                numericUpDown_MemberCustomerDiscountPercent.Value = Convert.ToDecimal(r["CustomerMemberDiscount"]);
                numericUpDown_NonMemberCustomerDiscountPercent.Value = Convert.ToDecimal(r["CustomerNonMemberDiscount"]);
                checkBox_LoyaltyPointsDoubleForMembers.Checked = Convert.ToBoolean(r["LoyaltyPointsMembersDouble"]);
                checkBox_LoyaltyPointsMembersOnly.Checked = Convert.ToBoolean(r["LoyaltyPointsMembersOnly"]);
                numericUpDown_MultiplyLoyaltyPoints.Value = Convert.ToDecimal(r["MultiplyLoyaltyPoints"]);

                // Sale - price range: "price,amount,percent" per active row, joined with ':'.
                checkBox_ActivatePriceRangeDiscounting.Checked = Convert.ToBoolean(r["PriceRangeDiscActivated"]);
                numericUpDown_PriceRangeDiscOnFloorDays.Value = Convert.ToDecimal(r["PriceRangeDiscDaysOnFloor"]);
                // Indexed [row, field]: row 0 to 3, fields 0 = price equal or over, 1 = currency
                // discount, 2 = percent discount.
                NumericUpDown[,] priceRows = PriceRangeRows();
                // Row 1 has no box of its own, hence the null at index 0 and the i > 0 test below.
                CheckBox[] priceChecks = { null, checkBox_Row2_PriceRangeDisc, checkBox_Row3_PriceRangeDisc, checkBox_Row4_PriceRangeDisc };
                // RemoveEmptyEntries makes an empty column give zero rows, which leaves the grid
                // as designed, and skips any empty entry between two ':' separators.
                string[] priceRanges = r["PriceRangeDiscounts"].ToString().Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                // At most four rows are loaded; any further stored entries are ignored.
                for (int i = 0; i < priceRanges.Length && i < 4; i++)
                {
                    // Rows 2 to 4 are ticked when they have stored values. SaveOptions writes rows
                    // only while each row's price box is Enabled, stopping at the first one that
                    // isn't.
                    if (i > 0) { priceChecks[i].Checked = true; }
                    // The first two fields are parsed with the invariant culture, and the percent
                    // with the current culture, matching how SaveOptions writes them. For example,
                    // "100,5.50,10" fills price 100, discount 5.50 and percent 10.
                    priceRows[i, 0].Value = Convert.ToDecimal(priceRanges[i].Split(',')[0], System.Globalization.CultureInfo.InvariantCulture);
                    priceRows[i, 1].Value = Convert.ToDecimal(priceRanges[i].Split(',')[1], System.Globalization.CultureInfo.InvariantCulture);
                    priceRows[i, 2].Value = Convert.ToDecimal(priceRanges[i].Split(',')[2]);
                }

                // Sale - category: "cat1ID,cat2ID,cat3ID,days,percent" per grid row.
                checkBox_ActivateCategoryDiscounting.Checked = Convert.ToBoolean(r["CategoryDiscActivated"]);
                // Each entry holds five fields: three category IDs, days on floor and percent.
                foreach (string disc in r["CategoryDiscounts"].ToString().Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] d = disc.Split(',');
                    // The grid gets the three display names, days and percent, then the three raw
                    // IDs, which SaveOptions reads back by the dgv_Category*ID column names. For
                    // example, "3,0,7,30,15" shows the names for 3 and 7, an empty name for 0,
                    // then 30 and 15, and keeps 3, 0 and 7 as IDs.
                    dataGridView_CategoryPercentDiscounts.Rows.Add(new string[] { CategoryName(comboBox_Category1, d[0]), CategoryName(comboBox_Category2, d[1]),
                        CategoryName(comboBox_Category3, d[2]), d[3], d[4], d[0], d[1], d[2] });
                }

                // Currency buyer's fee: "price,fee" per active row.
                checkBox_CurrencyBuyersFeeActivated.Checked = Convert.ToBoolean(r["CurrencyBuyersFeeActivated"]);
                // Indexed [row, field]: field 0 is the price over which the fee applies and field
                // 1 is the fee. Up to four rows load exactly as the price-range rows do.
                NumericUpDown[,] feeRows = BuyersFeeRows();
                CheckBox[] feeChecks = { null, checkBox_Row2_BFActivate, checkBox_Row3_BFActivate, checkBox_Row4_BFActivate };
                string[] fees = r["CurrencyBuyersFees"].ToString().Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < fees.Length && i < 4; i++)
                {
                    if (i > 0) { feeChecks[i].Checked = true; }
                    // Both fields use the invariant culture, as SaveOptions writes them. For
                    // example, "50,2.50" sets price 50 and fee 2.50.
                    feeRows[i, 0].Value = Convert.ToDecimal(fees[i].Split(',')[0], System.Globalization.CultureInfo.InvariantCulture);
                    feeRows[i, 1].Value = Convert.ToDecimal(fees[i].Split(',')[1], System.Globalization.CultureInfo.InvariantCulture);
                }

                // Remote backup: days are '|'-joined Booleans, Monday first.
                string[] days = (r["FTPDaysOfWeek"].ToString() + "||||||").Split('|');
                CheckBox[] dayChecks = FTPDayCheckBoxes();
                // Only the exact text "True" checks a day, in the Monday-first order of
                // FTPDayCheckBoxes.
                for (int i = 0; i < 7; i++) { dayChecks[i].Checked = days[i] == "True"; }
                comboBox_FTPTime.SelectedItem = r["FTPTime"].ToString();
                numericUpDown_FTPPort.Value = Convert.ToDecimal(r["FTPPort"]);
                textBox_WebSettingsPassword.Text = r["WebSettingsPassword"].ToString();

                // Shopify: the password is kept encrypted.
                checkBox_ShopifyActivateIntegration.Checked = Convert.ToBoolean(r["ShopifyActivateIntegration"]);
                textBox_ShopifyWebSiteURL.Text = r["ShopifyStoreURL"].ToString();
                // An empty stored value skips Decrypt, so a blank password stays blank.
                // SaveOptions mirrors this and skips Encrypt for a blank box.
                textBox_ShopifyStorePassword.Text = r["ShopifyStorePassword"].ToString() == "" ? "" : new Class_Cryption().Decrypt(r["ShopifyStorePassword"].ToString(), "");

                // Store to computer match: "store,computer" pairs joined with ':'.
                foreach (string pair in r["StoreComputerNameMatch"].ToString().Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    dataGridView_StoreToComputerName.Rows.Add(pair.Split(',')[0], pair.Split(',')[1]);
                }

                // Sub-options follow their boxes even where loading left a box unchanged.
                ClerkLoginForOrder_CheckStateChanged(this, EventArgs.Empty);
                checkBox_ShowInWebCatalog_CheckedChanged(this, EventArgs.Empty);
                checkBox_ShopifyActivateIntegration_CheckedChanged(this, EventArgs.Empty);

                // This line runs only if every assignment above succeeded. btn_SaveClose_Click
                // reads this Enabled state to decide whether saving is possible.
                btn_Save.Enabled = true;
            }
            catch (Exception ex)
            {
                // The form stays open after a failed load, so its controls can be viewed but Save
                // remains unavailable through btn_Save.
                MessageBox.Show(ex.Message, "Error loading options!");
            }
        }

        /// <summary>
        /// The result is discarded: the form stays open whether or not the write succeeded, and
        /// SaveOptions shows any error itself.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            SaveOptions();
        }

        private void btn_SaveClose_Click(object sender, EventArgs e)
        {
            // With Save disabled after a failed load, the form closes without writing. Otherwise
            // it closes only when SaveOptions returns true, so a failed save keeps the user's
            // edits on screen.
            if (!btn_Save.Enabled || SaveOptions())
            {
                this.Close();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closes without writing, so any edits since the last save are dropped.
            this.Close();
        }

        /// <summary>
        /// Writes every control back to the Options row (the columns GetOptionsFromDatabase read),
        /// then has the main form reload its options.
        /// </summary>
        private bool SaveOptions()
        {
            // The wait cursor is reset on both the success and the error path below.
            this.Cursor = Cursors.WaitCursor;
            // The command gets its connection only just before it runs, once the parameters and
            // SET list are complete.
            SqlCommand cmd = new SqlCommand();
            SqlParameterCollection p = cmd.Parameters;

            // Each parameter name without its '@' must be an Options column name, because the SET
            // list is built from these names. Adding a parameter here adds a column to the UPDATE.
            // AddWithValue takes the SQL type from the value: bool, decimal or string.
            p.AddWithValue("@LogCustomerToOrder", checkBox_LogCustomerToOrder.Checked);
            p.AddWithValue("@PrintCustomerNameReceipt", checkBox_PrintCustomerNameReceipt.Checked);
            p.AddWithValue("@PrintCustomerCreditReceipt", checkBox_PrintCustomerCreditReceipt.Checked);
            p.AddWithValue("@PrintCustomerPointsReceipt", checkBox_PrintCustomerPointsReceipt.Checked);
            p.AddWithValue("@PrintYouSavedTodayReceipt", checkBox_PrintYouSavedTodayReceipt.Checked);
            p.AddWithValue("@LockSalesMenu", checkBox_LockSalesMenu.Checked);
            p.AddWithValue("@LowStockCheck", checkBox_LowStockCheck.Checked);
            p.AddWithValue("@NoStockCheck", checkBox_NoStockCheck.Checked);
            p.AddWithValue("@POSItemOnLayawayCheck", checkBox_POSItemOnLayawayCheck.Checked);
            p.AddWithValue("@DisplayOriginalPriceAtPOS", checkBox_DisplayOriginalPriceAtPOS.Checked);
            p.AddWithValue("@NoPennyRoundingChange", checkBox_NoPennyRoundingChange.Checked);
            p.AddWithValue("@AllowQuickCashToConsignors", checkBox_AllowQuickCashToConsignors.Checked);
            p.AddWithValue("@ActivateTenderedPopup", checkBox_ActivateTenderedPopup.Checked);
            p.AddWithValue("@IgnoreDTIfAlreadyDiscounted", checkBox_IgnoreDiscTifAlreadyDiscounted.Checked);
            p.AddWithValue("@PayByCashDiscountPercent", numericUpDown_PayByCashDiscountPercent.Value);
            p.AddWithValue("@IntegratedProcessingReceiptCopies", numericUpDown_IntegratedProcessingReceiptCopies.Value);

            p.AddWithValue("@ReceiptCouponPercent", numericUpDown_ReceiptCouponPercent.Value);
            p.AddWithValue("@AdminPasswordRequiredToDeleteInventory", checkBox_AdminPasswordRequiredToDeleteInventory.Checked);
            p.AddWithValue("@CashPayButtonEnabled", checkBox_CashPayButtonEnabled.Checked);
            p.AddWithValue("@CreditPayButtonEnabled", checkBox_CreditPayButtonEnabled.Checked);
            p.AddWithValue("@DebitPayButtonEnabled", checkBox_DebitPayButtonEnabled.Checked);
            p.AddWithValue("@GiftCardPayButtonEnabled", checkBox_GiftCardPayButtonEnabled.Checked);
            p.AddWithValue("@CouponPayButtonEnabled", checkBox_CouponPayButtonEnabled.Checked);
            p.AddWithValue("@CustomerPayButtonEnabled", checkBox_CustomerPayButtonEnabled.Checked);
            p.AddWithValue("@ConsignorPayButtonEnabled", checkBox_ConsignorPayButtonEnabled.Checked);
            p.AddWithValue("@CustomPayButtonEnabled", checkBox_CustomPayButtonEnabled.Checked);
            p.AddWithValue("@CustomPaymentTypeNotesPopup", checkBox_CustomPaymentTypeNotesPopup.Checked);
            // Single-line text is trimmed before saving.
            p.AddWithValue("@CustomPaymentTypeName", textBox_CustomPaymentTypeName.Text.Trim());

            p.AddWithValue("@ClerkLoginForOrder", checkBox_ClerkLoginForOrder.Checked);
            p.AddWithValue("@ClerkLoginEveryOrder", checkBox_ClerkLoginEveryOrder.Checked);
            p.AddWithValue("@ClerkLoginForMenuAccess", checkBox_ClerkLoginForMenuAccess.Checked);
            p.AddWithValue("@Tax1Name", txb_Tax1Name.Text.Trim());
            p.AddWithValue("@Tax2Name", txb_Tax2Name.Text.Trim());
            p.AddWithValue("@Tax1Percent", numericUpDown_Tax1Percent.Value);
            p.AddWithValue("@Tax2Percent", numericUpDown_Tax2Percent.Value);
            p.AddWithValue("@Tax1OnAmountOver", numericUpDown_Tax1OnAmountOver.Value);
            p.AddWithValue("@Tax2OnAmountOver", numericUpDown_Tax2OnAmountOver.Value);
            p.AddWithValue("@TaxIDNumber", txb_TaxIDNumber.Text.Trim());
            p.AddWithValue("@AllowOneTaxOnly", checkBox_AllowOneTaxOnly.Checked);

            // The three parts are joined with '|' in the order the loader splits them. A value
            // containing '|' would shift the following parts on the next load.
            p.AddWithValue("@CC_Servers", txb_ElementExpressURL.Text.Trim() + "|" + txb_ElementHostedURL.Text.Trim() + "|" + txb_ElementReportingURL.Text.Trim());
            p.AddWithValue("@CC_Credentials", textBox_ElementAccountID.Text.Trim() + "|" + textBox_ElementAccountToken.Text.Trim() + "|" + textBox_ElementAcceptorID.Text.Trim());
            // Any state other than the two named buttons is saved as "HOSTEDBASIC", which the
            // loader maps back to the swipe reader.
            p.AddWithValue("@CC_IntegrationType", radioButton_ElementTRIPOS.Checked ? "TRIPOS" : radioButton_ElementIPP320.Checked ? "IPP320" : "HOSTEDBASIC");

            p.AddWithValue("@EmailServer", txb_EmailServer.Text.Trim());
            p.AddWithValue("@EmailReturnAddress", txb_EmailReturnAddress.Text.Trim());
            p.AddWithValue("@EmailBossOrders", checkBox_EmailBossOrders.Checked);
            p.AddWithValue("@EmailBossAddress", textBox_EmailBossAddress.Text.Trim());
            // Receipt texts are saved untrimmed, so leading spaces and blank lines in headers and
            // footers are kept.
            p.AddWithValue("@RollReceiptHeader", txb_RollReceiptHeader.Text);
            p.AddWithValue("@RollReceiptFooter", txb_RollReceiptFooter.Text);
            p.AddWithValue("@RollGiftReceiptFooter", txb_RollGiftReceiptFooter.Text);
            p.AddWithValue("@LetterReceiptHeader", txb_LetterReceiptHeader.Text);
            p.AddWithValue("@LetterReceiptFooter", txb_LetterReceiptFooter.Text);

            p.AddWithValue("@Category2Title", textBox_Category2Title.Text.Trim());
            p.AddWithValue("@Category3Title", textBox_Category3Title.Text.Trim());
            p.AddWithValue("@AutoCreateConsignorSKU", checkBox_AutoCreateConsignorSKU.Checked);
            p.AddWithValue("@AutoCreateSupplierSKU", checkBox_AutoCreateSupplierSKU.Checked);
            p.AddWithValue("@ShowItemInWebCatalogDefault", checkBox_ShowInWebCatalog.Checked);
            p.AddWithValue("@ShowExtraInfoWebCatalogDefault", checkBox_ShowExtraInfoWebCatalog.Checked);
            p.AddWithValue("@UseSavedItemNames", checkBox_UseSavedItemNames.Checked);
            p.AddWithValue("@CheckWishList", checkBox_CheckWishList.Checked);
            p.AddWithValue("@AutoPricingDefault", checkBox_AutoPricingDefault.Checked);
            p.AddWithValue("@SaveNewCategories", checkBox_SaveNewCategories.Checked);
            p.AddWithValue("@NewItemRecordClerk", checkBox_NewItemRecordClerk.Checked);
            p.AddWithValue("@DefaultBuyerFeePercent", numericUpDown_DefaultStoreBuyerFeePercent.Value);
            p.AddWithValue("@SupplierDaysToFinalize", numericUpDown_SupplierDaysToFinalize.Value);
            // The SQL type is set explicitly because the value can be DBNull, which gives
            // AddWithValue no type to infer. A null SelectedValue is stored as NULL.
            p.Add("@DefaultDiscountTimetableID", SqlDbType.BigInt).Value = comboBox_DefaultDiscountTimetable.SelectedValue ?? DBNull.Value;
            // One bool.ToString() per item, joined with '|', in item order. For example, checked,
            // unchecked, checked gives "True|False|True", which the loader compares with "True".
            string columns = "";
            for (int i = 0; i < checkedListBox_AddNewItemListColumns.Items.Count; i++)
            {
                columns += (i == 0 ? "" : "|") + checkedListBox_AddNewItemListColumns.GetItemChecked(i).ToString();
            }
            p.AddWithValue("@AddNewItemListColumns", columns);
            p.AddWithValue("@CostMarkupPercent", numericUpDown_CostMarkupPercent.Value);
            p.AddWithValue("@ConvertPercentToCurrency", checkBox_ConvertPercentToCurrency.Checked);

            p.AddWithValue("@ManualConsignorNumber", checkBox_MauallyCreateConsignorNumber.Checked);
            p.AddWithValue("@DisplayConsignorNumberWithName", checkBox_DisplayConsignorNumberWithName.Checked);
            p.AddWithValue("@SortConsignorsByNumber", checkBox_SortConsignorsByNumber.Checked);
            p.AddWithValue("@AutoCreateConsignorWebPassword", checkBox_AutoCreateConsignorWebPassword.Checked);
            p.AddWithValue("@PrintConsignorContract", checkBox_PrintConsignorContract.Checked);
            p.AddWithValue("@MailCheckDefault", checkBox_MailCheckDefault.Checked);
            // Index 0, and -1 when nothing is selected, are saved as an empty name. The loader
            // turns an unlisted name back into index 0.
            p.AddWithValue("@DonationRecipientDefault", comboBox_DonationRecipients.SelectedIndex > 0 ? comboBox_DonationRecipients.Text : "");

            // Text is written, so whatever the combo shows is stored as the report type.
            p.AddWithValue("@SettlementReportType", comboBox_SettlementReportType.Text);
            p.AddWithValue("@SettlementReportCopies", numericUpDown_SettlementReportCopies.Value);
            p.AddWithValue("@SettlementFeeCurrency", numericUpDown_SettlementFeeCurrency.Value);
            p.AddWithValue("@SettleMailCheckFee", numericUpDown_SettleMailCheckFee.Value);
            // -1 (no selection) is stored as 0, which keeps the loader's SelectedIndex assignment
            // in range.
            p.AddWithValue("@SettlementAmountOverDefault", Math.Max(0, comboBox_OwingAmount.SelectedIndex));
            p.AddWithValue("@OnAccountBonusPercentDefault", numericUpDown_OnAccountBonusPercentDefault.Value);
            p.AddWithValue("@PrintCheck", checkBox_PrintCheck.Checked);
            p.AddWithValue("@RecordCheckNumber", checkBox_RecordCheckNumber.Checked);
            p.AddWithValue("@PrintUnsoldItems", checkBox_PrintUnsoldItems.Checked);
            p.AddWithValue("@PrintOrdersOnAccount", checkBox_PrintOrdersOnAccount.Checked);
            p.AddWithValue("@SettleFinalizedItemsOnly", checkBox_FinalizedItemsOnly.Checked);
            p.AddWithValue("@SettleReportIncludeMailingAddress", checkBox_IncludeConsignorMailingAddress.Checked);
            p.AddWithValue("@SettleReportMailingAddressTopMargin", numericUpDown_SettleReportMailingAddressTopMargin.Value);
            p.AddWithValue("@LetterheadGraphicPath", textBox_LetterheadPath.Text);

            p.AddWithValue("@MemDefaultMonthlyFee", numericUpDown_DefaultMonthlyMembershipFee.Value);
            p.AddWithValue("@MemMonthlyChargeTax1", checkBox_MonthlyMembershipFeeTax1.Checked);
            p.AddWithValue("@MemMonthlyChargeTax2", checkBox_MonthlyMembershipFeeTax2.Checked);
            p.AddWithValue("@MemDefaultYearlyFee", numericUpDown_DefaultYearlyMembershipFee.Value);
            p.AddWithValue("@MemYearlyChargeTax1", checkBox_YearlyMembershipFeeTax1.Checked);
            p.AddWithValue("@MemYearlyChargeTax2", checkBox_YearlyMembershipFeeTax2.Checked);
            p.AddWithValue("@LayCancelFeePercent", numericUpDown_LayawayCancelFeePercent.Value);
            p.AddWithValue("@LayDaysDue", numericUpDown_LayawayDefaultDaysDue.Value);
            p.AddWithValue("@WishMonthExpiresDefault", numericUpDown_WishMonthExpiresDefault.Value);

            p.AddWithValue("@ChargeConsignorCreditPercent", checkBox_ReduceConsignorPercentCredit.Checked);
            p.AddWithValue("@ChargeConsignorDebitPercent", checkBox_ReduceConsignorPercentDebit.Checked);
            p.AddWithValue("@ChargeConsignorPercentValue", numericUpDown_DropConsignorPercent.Value);
            p.AddWithValue("@ChangeItemOwnershipPOS_Activate", checkBox_ChangeItemOwnershipPOS_Activate.Checked);
            p.AddWithValue("@ChangeItemOwnershipPOS_Days", numericUpDown_ChangeItemOwnershipPOS_Days.Value);
            p.AddWithValue("@GenericConsignmentFeesActivated", checkBox_GenericConsignmentFeesActivated.Checked);
            // Only the replace-all button is stored; the loader sets its partner to the opposite.
            p.AddWithValue("@GenericConsignmentFeesReplacesAll", radioButton_ReplaceAllConsignFees.Checked);

            p.AddWithValue("@CustomerIsMemberDefault", checkBox_Member.Checked);
            p.AddWithValue("@EmailReceiptToCustomer", checkBox_EmailReceipt.Checked);
            p.AddWithValue("@CustomerMemberDiscount", numericUpDown_MemberCustomerDiscountPercent.Value);
            p.AddWithValue("@CustomerNonMemberDiscount", numericUpDown_NonMemberCustomerDiscountPercent.Value);
            p.AddWithValue("@LoyaltyPointsMembersDouble", checkBox_LoyaltyPointsDoubleForMembers.Checked);
            p.AddWithValue("@LoyaltyPointsMembersOnly", checkBox_LoyaltyPointsMembersOnly.Checked);
            p.AddWithValue("@MultiplyLoyaltyPoints", numericUpDown_MultiplyLoyaltyPoints.Value);

            p.AddWithValue("@PriceRangeDiscActivated", checkBox_ActivatePriceRangeDiscounting.Checked);
            p.AddWithValue("@PriceRangeDiscDaysOnFloor", numericUpDown_PriceRangeDiscOnFloorDays.Value);
            NumericUpDown[,] priceRows = PriceRangeRows();
            string priceRanges = "";
            // Rows are written in order until the first row whose price box is disabled. For
            // example, with rows 1 and 2 enabled, row 3 disabled and row 4 enabled, only rows 1
            // and 2 are saved. A disabled row 1 saves an empty string.
            for (int i = 0; i < 4 && priceRows[i, 0].Enabled; i++)
            {
                // Price and discount use the invariant culture and the percent uses the current
                // culture, matching the loader's parsing, with ':' between rows.
                priceRanges += (i == 0 ? "" : ":") + priceRows[i, 0].Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + priceRows[i, 1].Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + priceRows[i, 2].Value;
            }
            p.AddWithValue("@PriceRangeDiscounts", priceRanges);

            p.AddWithValue("@CategoryDiscActivated", checkBox_ActivateCategoryDiscounting.Checked);
            string categoryDiscounts = "";
            // Every grid row is written from its hidden ID cells, not the shown names. The ':'
            // goes before each row after the first.
            foreach (DataGridViewRow row in dataGridView_CategoryPercentDiscounts.Rows)
            {
                // Five fields in the loader's order. For example, IDs 3, 0 and 7 with 30 days and
                // 15 percent give "3,0,7,30,15". A null cell concatenates as nothing.
                categoryDiscounts += (categoryDiscounts == "" ? "" : ":") + row.Cells["dgv_Category1ID"].Value + "," + row.Cells["dgv_Category2ID"].Value + ","
                    + row.Cells["dgv_Category3ID"].Value + "," + row.Cells["dgv_DaysOnFloor"].Value + "," + row.Cells["dgv_CatDiscPercent"].Value;
            }
            p.AddWithValue("@CategoryDiscounts", categoryDiscounts);

            p.AddWithValue("@CurrencyBuyersFeeActivated", checkBox_CurrencyBuyersFeeActivated.Checked);
            NumericUpDown[,] feeRows = BuyersFeeRows();
            string fees = "";
            // Same rule as the price ranges: rows up to the first disabled price box are saved,
            // each as "price,fee" in the invariant culture.
            for (int i = 0; i < 4 && feeRows[i, 0].Enabled; i++)
            {
                fees += (i == 0 ? "" : ":") + feeRows[i, 0].Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + feeRows[i, 1].Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            p.AddWithValue("@CurrencyBuyersFees", fees);

            string days = "";
            // Seven "True"/"False" values joined with '|', in FTPDayCheckBoxes' Monday-first
            // order, which is the order the loader reads them.
            foreach (CheckBox day in FTPDayCheckBoxes()) { days += (days == "" ? "" : "|") + day.Checked.ToString(); }
            p.AddWithValue("@FTPDaysOfWeek", days);
            p.AddWithValue("@FTPTime", comboBox_FTPTime.Text);
            p.AddWithValue("@FTPPort", numericUpDown_FTPPort.Value);
            p.AddWithValue("@WebSettingsPassword", textBox_WebSettingsPassword.Text.Trim());

            p.AddWithValue("@ShopifyActivateIntegration", checkBox_ShopifyActivateIntegration.Checked);
            // Trailing '/' characters are removed, so a URL ending in '/' is stored without it.
            p.AddWithValue("@ShopifyStoreURL", textBox_ShopifyWebSiteURL.Text.Trim().TrimEnd('/'));
            // A blank password is saved as blank without encrypting; anything else is trimmed and
            // then encrypted.
            p.AddWithValue("@ShopifyStorePassword", textBox_ShopifyStorePassword.Text.Trim() == "" ? "" : new Class_Cryption().Encrypt(textBox_ShopifyStorePassword.Text.Trim(), ""));

            string storeComputers = "";
            foreach (DataGridViewRow row in dataGridView_StoreToComputerName.Rows)
            {
                // Cells 0 and 1 by position, joined as "store,computer" with ':' between pairs,
                // which are the separators the loader splits on.
                storeComputers += (storeComputers == "" ? "" : ":") + row.Cells[0].Value + "," + row.Cells[1].Value;
            }
            p.AddWithValue("@StoreComputerNameMatch", storeComputers);

            // The SET list is built from the parameter names, one column per parameter.
            string set = "";
            foreach (SqlParameter param in p)
            {
                // Substring(1) drops the '@', so "@FTPPort" becomes "FTPPort=@FTPPort".
                set += (set == "" ? "" : ", ") + param.ParameterName.Substring(1) + "=" + param.ParameterName;
            }
            // The statement has no WHERE clause, so every row in Options gets these values; the
            // loader reads only the first row.
            cmd.CommandText = "UPDATE Options SET " + set;

            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Unlike Fill, ExecuteNonQuery needs an already open connection, so it is
                    // opened here.
                    conn.Open();
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                // These flags change only after the UPDATE ran; the error path leaves them
                // untouched.
                dataBaseWasUpdated = true;
                ftpPortWasChanged = false;
                // This runs inside the try, so an exception from Form1.GetOptions is reported as a
                // save error and returns false, although the UPDATE has already been executed.
                myForm1.GetOptions(false);
                this.Cursor = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                // Returning false keeps btn_SaveClose_Click from closing the form.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Error saving options!");
                return false;
            }
        }

        /// <summary>
        /// Returns the four price-range rows as [row, field] with fields price equal or over,
        /// currency discount and percent discount. Load and save both index this same layout, so
        /// rows or fields must not be reordered.
        /// </summary>
        private NumericUpDown[,] PriceRangeRows()
        {
            return new NumericUpDown[,] {
                { numericUpDown_Row1_PriceEqOv, numericUpDown_Row1_DiscCurrency, numericUpDown_Row1_DiscPercent },
                { numericUpDown_Row2_PriceEqOv, numericUpDown_Row2_DiscCurrency, numericUpDown_Row2_DiscPercent },
                { numericUpDown_Row3_PriceEqOv, numericUpDown_Row3_DiscCurrency, numericUpDown_Row3_DiscPercent },
                { numericUpDown_Row4_PriceEqOv, numericUpDown_Row4_DiscCurrency, numericUpDown_Row4_DiscPercent } };
        }

        /// <summary>
        /// Returns the four buyer's-fee rows as [row, field] with fields price over and fee,
        /// indexed the same way by load and save.
        /// </summary>
        private NumericUpDown[,] BuyersFeeRows()
        {
            return new NumericUpDown[,] {
                { numericUpDown_Row1_BFPriceOv, numericUpDown_Row1_BuyersFee },
                { numericUpDown_Row2_BFPriceOv, numericUpDown_Row2_BuyersFee },
                { numericUpDown_Row3_BFPriceOv, numericUpDown_Row3_BuyersFee },
                { numericUpDown_Row4_BFPriceOv, numericUpDown_Row4_BuyersFee } };
        }

        /// <summary>Monday first, the order Form1's remote backup reads FTPDaysOfWeek in.</summary>
        private CheckBox[] FTPDayCheckBoxes()
        {
            // Seven boxes, Monday to Sunday. The loader indexes 0 to 6 and SaveOptions joins them
            // in this order, so reordering would change which day each stored flag applies to.
            return new CheckBox[] { checkBox_FTPMonday, checkBox_FTPTuesday, checkBox_FTPWednesday, checkBox_FTPThursday, checkBox_FTPFriday, checkBox_FTPSaturday, checkBox_FTPSunday };
        }

        /// <summary>
        /// The grid shows an empty name for ID 0 ("any"), as button_AddCatDisc_Click does.
        /// </summary>
        private string CategoryName(ComboBox comboBox, string id)
        {
            // An empty name is also returned when the combo isn't bound to a DataTable, so no
            // lookup is attempted on an unbound list.
            if (id == "0" || !(comboBox.DataSource is DataTable)) return "";
            // The filter compares the combo's value column with the ID parsed as a 64-bit integer;
            // an ID of "7" gives "<ValueMember>=7". A non-numeric ID throws FormatException, which
            // ends the load in GetOptionsFromDatabase.
            DataRow[] rows = ((DataTable)comboBox.DataSource).Select(comboBox.ValueMember + "=" + Convert.ToInt64(id));
            // An ID with no matching row shows an empty name, the same as the "any" ID 0.
            return rows.Length > 0 ? rows[0][comboBox.DisplayMember].ToString() : "";
        }
    }
}
