/*
 * Builds the till's settings and the SQL text other queries reuse. GetOptions reads the local XML
 * options first, because the database server's computer name comes from them. It then reads the
 * Options row and the ConsignorNumber column type from the database, lays the local values over
 * that row, and copies the merged values into form statics and controls.
 * SetSqlNameAndProfitExpressions runs last, after the two consignor display flags are set, and
 * turns those flags into SQL fragments. A false return from GetOptions tells the caller the
 * program can't go on.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads this till's localoptions47.xml and the database's Options row into one row of
        /// myDT_Options (a local node wins over a database column of the same name) and sets the
        /// statics taken from them. At start-up an unreachable database opens DatabaseSetup.
        /// Returns false when the program can't go on.
        /// </summary>
        public bool GetOptions(bool startup)
        {
            // Filled by the Options query below and then extended with the local columns and the
            // consignor number type before it becomes myDT_Options.
            DataTable myDT = new DataTable("Options");
            DataTable myDT_Local;

            try
            {
                DataSet myDS_Local = new DataSet();
                // A missing or malformed file, or one with no Options table or no first row,
                // throws here or on the next lines and ends in the Local Options message,
                // returning false before any database access.
                myDS_Local.ReadXml(localOptionsFile);
                myDT_Local = myDS_Local.Tables["Options"];

                // Only DBComputerName is needed from the local file before the database can be
                // reached; the instance and catalog names are fixed in the string.
                dbConnectionString = "Data Source=" + myDT_Local.Rows[0]["DBComputerName"].ToString() + "\\CALROVEX;Initial Catalog=ConsignmentTill;User ID=sa;Password=SA_PASSWORD_PLACEHOLDER";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\n" + localOptionsFile, "Local Options", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            Type consignorNumberType;
            try
            {
                using (SqlConnection myConn = new SqlConnection(dbConnectionString))
                {
                    myConn.Open();
                    // Fill leaves the connection open because it was opened here, so the second
                    // command can reuse it before the using block closes it.
                    new SqlDataAdapter(new SqlCommand("SELECT * FROM Options", myConn)).Fill(myDT);

                    // The type of ConsignorsSuppliers.ConsignorNumber is itself the setting: readers
                    // test the type of the value in ConsignorNumberDataType.
                    using (SqlDataReader dr = new SqlCommand("SELECT TOP 0 ConsignorNumber FROM ConsignorsSuppliers", myConn).ExecuteReader())
                    {
                        // TOP 0 returns no rows, but the reader still carries the column's schema,
                        // so GetFieldType gives its .NET type, e.g. typeof(long) for a bigint
                        // column or typeof(string) for varchar.
                        consignorNumberType = dr.GetFieldType(0);
                    }
                }
            }
            catch (Exception ex)
            {
                // Outside start-up a failed connection is only reported, and the caller gets false
                // with no statics changed.
                if (!startup)
                {
                    MessageBox.Show(ex.Message, "Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                MessageBox.Show("The ConsignmentTill database can't be reached.\n\n" + ex.Message, "Database", MessageBoxButtons.OK, MessageBoxIcon.Information);

                DatabaseSetup f = new DatabaseSetup();
                DialogResult result = f.ShowDialog();
                f.Dispose();

                // DatabaseSetup saved the computer name it reached, so the options are read again.
                return (result == DialogResult.OK) && GetOptions(false);
            }

            try
            {
                // Each node of the local Options element overrides a database column of the same
                // name: the database column is dropped and re-added as a string column, so local
                // values reach the row as text and the Convert calls below must parse them.
                // Example: a local Tax1Percent of "13" replaces the database's number 13 with the
                // string "13".
                foreach (DataColumn c in myDT_Local.Columns)
                {
                    if (myDT.Columns.Contains(c.ColumnName)) myDT.Columns.Remove(c.ColumnName);
                    myDT.Columns.Add(c.ColumnName, typeof(string));
                    // Rows[0] needs at least one row in the Options table; with none this line
                    // throws and the Options message returns false. Only the first database row is
                    // ever used.
                    myDT.Rows[0][c.ColumnName] = myDT_Local.Rows[0][c];
                }

                myDT.Columns.Add("ConsignorNumberDataType", consignorNumberType);
                // The sample value has the column's own type: "" for a string column, otherwise
                // zero converted to that type, e.g. 0L when the column is Int64.
                myDT.Rows[0]["ConsignorNumberDataType"] = (consignorNumberType == typeof(string)) ? "" : Convert.ChangeType(0, consignorNumberType);

                // myDT_Options is replaced here, before the statics are read, so if a later
                // conversion throws, the new table stays in place while the statics not yet
                // reached keep their old values, and false is returned.
                myDT_Options = myDT;
                DataRow r = myDT.Rows[0];

                formBackColor = splitContainer_Bottom.BackColor;

                // The options hold percents and the statics hold fractions, e.g. 13 becomes 0.13M.
                tax1Percent = Convert.ToDecimal(r["Tax1Percent"]) / 100M;
                tax2Percent = Convert.ToDecimal(r["Tax2Percent"]) / 100M;
                label_Tax1.Text = r["Tax1Name"].ToString();
                label_Tax2.Text = r["Tax2Name"].ToString();

                customPaymentTypeName = r["CustomPaymentTypeName"].ToString();
                // An empty name leaves the button's existing text.
                if (customPaymentTypeName != "") btn_CustomPT.Text = customPaymentTypeName;

                // For values that came from the local file as text, Convert.ToBoolean accepts only
                // "True" or "False" in any letter case; anything else throws into the Options
                // message.
                btn_Cash.Enabled = Convert.ToBoolean(r["CashPayButtonEnabled"]);
                btn_Credit.Enabled = Convert.ToBoolean(r["CreditPayButtonEnabled"]);
                btn_Debit.Enabled = Convert.ToBoolean(r["DebitPayButtonEnabled"]);
                btn_GiftCard.Enabled = Convert.ToBoolean(r["GiftCardPayButtonEnabled"]);
                btn_Coupon.Enabled = Convert.ToBoolean(r["CouponPayButtonEnabled"]);
                btn_CustomerAccount.Enabled = Convert.ToBoolean(r["CustomerPayButtonEnabled"]);
                btn_ConsignorAccount.Enabled = Convert.ToBoolean(r["ConsignorPayButtonEnabled"]);
                btn_CustomPT.Enabled = Convert.ToBoolean(r["CustomPayButtonEnabled"]);

                dataGridView_TilledItems.Columns["dgv_OriginalItemPrice"].Visible = Convert.ToBoolean(r["DisplayOriginalPriceAtPOS"]);

                lockSalesMenu = Convert.ToBoolean(r["LockSalesMenu"]);
                posReceiptCopies = Convert.ToInt16(r["POSReceiptCopies"]);

                genericConsignmentFees = r["GenericConsignmentFees"].ToString();
                genericConsignmentFeesActivated = Convert.ToBoolean(r["GenericConsignmentFeesActivated"]);
                genericConsignmentFeesReplacesAll = Convert.ToBoolean(r["GenericConsignmentFeesReplacesAll"]);

                chargeConsignorCreditPercent = Convert.ToBoolean(r["ChargeConsignorCreditPercent"]);
                chargeConsignorDebitPercent = Convert.ToBoolean(r["ChargeConsignorDebitPercent"]);
                chargeConsignorPercentValue = Convert.ToInt32(r["ChargeConsignorPercentValue"]);

                // Times as the timer compares them (DateTime.ToShortTimeString), comma separated.
                stringArray_AutoBackupTimes = r["AutoBackupTimes"].ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // Trimming lets a list like "9:00 AM, 5:00 PM" give "9:00 AM" and "5:00 PM" with
                // no leading space.
                for (int i = 0; i < stringArray_AutoBackupTimes.Length; i++) stringArray_AutoBackupTimes[i] = stringArray_AutoBackupTimes[i].Trim();

                // "store,computer" pairs joined with ':'; this computer's pair gives the StoreID.
                storeID = null;
                // Example: "1,TILL-A:2,TILL-B" on a computer named till-b gives storeID "2".
                // Matching ignores case, a later matching pair overrides an earlier one, pairs
                // without a comma are skipped, and with no match storeID stays null.
                foreach (string pair in r["StoreComputerNameMatch"].ToString().Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] storeComputer = pair.Split(',');
                    if (storeComputer.Length > 1 && storeComputer[1].Trim().ToUpper() == Environment.MachineName.ToUpper())
                        storeID = storeComputer[0].Trim();
                }

                integratedProcessor = r["CC_Processor"].ToString();
                // Appending "||" ensures indexes 0 to 2 always exist: "a|b" becomes "a|b||", which
                // splits into "a", "b", "", "", so the third URL is empty.
                string[] servers = (r["CC_Servers"].ToString() + "||").Split('|');
                e_ExpressURL = servers[0];
                e_HostedURL = servers[1];
                e_ReportingURL = servers[2];
                // Credentials get the same padding, so a missing field reads as an empty string.
                string[] credentials = (r["CC_Credentials"].ToString() + "||").Split('|');
                e_AccountID = credentials[0];
                e_AccountToken = credentials[1];
                e_AcceptorID = credentials[2];

                displayConsignorNumber = Convert.ToBoolean(r["DisplayConsignorNumberWithName"]);
                sortConsignorsByNumber = Convert.ToBoolean(r["SortConsignorsByNumber"]);
                // Must follow the two flags set just above, because the SQL text is built from
                // them.
                SetSqlNameAndProfitExpressions();

                richTextBox_NotesBox.Text = r["GeneralNotes"].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Options", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The SQL expressions other forms splice into their queries: account names over
        /// ConsignorsSuppliers, and per-row profits over SoldItems. A buyer fee is the part of the
        /// price that is not split with the consignor: StoreBuyerFeePercent of the price, and a
        /// negative ConsignorShareCurrency flagged NegConsignorShareCurrencyAsBuyerFee.
        /// </summary>
        private void SetSqlNameAndProfitExpressions()
        {
            // Null name parts become empty strings, so a consignor with no first name shows as
            // "Last, ".
            string lastFirst = "ISNULL(ConsignorsSuppliers.LastName,'') + ', ' + ISNULL(ConsignorsSuppliers.FirstName,'')";
            // The number is cast to text so it can be concatenated whether the column is numeric
            // or text.
            string number = "ISNULL(CAST(ConsignorsSuppliers.ConsignorNumber AS VARCHAR(10)),'')";

            // Example with number 42: with both flags set the name reads "42 - Last, First"; with
            // display on and sort by number off it reads "Last, First - 42".
            if (!displayConsignorNumber)
                consignorName = "(" + lastFirst + ")";
            else if (sortConsignorsByNumber)
                consignorName = "(" + number + " + ' - ' + " + lastFirst + ")";
            else
                consignorName = "(" + lastFirst + " + ' - ' + " + number + ")";

            // Numbers are padded so that numeric and alphanumeric consignor numbers sort alike.
            string sortText = sortConsignorsByNumber ? "RIGHT('0000000000' + " + number + ", 10)" : lastFirst;
            // Example: number 42 sorts as "0000000042", so it comes before 100 instead of after
            // it, as plain text would put it.
            sortConsignorName = "(" + sortText + ")";

            // Suppliers are shown by Company, so one expression serves both kinds of account.
            consignorSupplierName = "(CASE WHEN ConsignorsSuppliers.IsSupplier=1 THEN ConsignorsSuppliers.Company ELSE " + consignorName + " END)";
            sortConsignorSupplierName = "(CASE WHEN ConsignorsSuppliers.IsSupplier=1 THEN ConsignorsSuppliers.Company ELSE " + sortText + " END)";

            // Example: ItemPrice 100, StoreBuyerFeePercent 10, the flag set and
            // ConsignorShareCurrency -5 give 100 * 90 / 100 + -5 = 85; with the flag unset the
            // currency term is 0 and the result is 90.
            priceLessBothBuyersFees = "(ItemPrice * (100 - StoreBuyerFeePercent) / 100 + CASE WHEN ISNULL(NegConsignorShareCurrencyAsBuyerFee,0)=1 THEN ConsignorShareCurrency ELSE 0 END)";
            priceLessBothBuyersFeesSubtotal = "(" + priceLessBothBuyersFees + " * ItemQuantitySold)";
            // A nonzero ConsignorShareCurrency that is not flagged as a buyer fee is a fixed
            // amount per unit. Otherwise the percent applies to the price less fees, rounded to
            // cents per unit before it is multiplied. Example: 85 at ConsignorSharePercent 40
            // gives 34.00, and 2 sold give 68.00.
            consignorSalesProfit = "(CASE WHEN ConsignorShareCurrency<>0 AND ISNULL(NegConsignorShareCurrencyAsBuyerFee,0)=0 THEN ConsignorShareCurrency * ItemQuantitySold " +
                                   "ELSE ROUND(" + priceLessBothBuyersFees + " * ConsignorSharePercent / 100, 2) * ItemQuantitySold END)";
            // The store keeps the full price less the consignor's part, so the buyer fees stay
            // with the store; continuing the example, 100 * 2 - 68 = 132.
            storeConsignSalesProfit = "(ItemPrice * ItemQuantitySold - " + consignorSalesProfit + ")";
            storeRetailSalesProfit = "((ItemPrice - ItemCost) * ItemQuantitySold)";
        }
    }
}
