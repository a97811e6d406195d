/*
 * Moves the whole amount recorded under one payment type of an order to another payment type in
 * the Orders table. Load fills six read-only boxes from the order row the caller supplies, and the
 * From radio handler disables the matching To option so the source and target always differ. The
 * Transfer click works out column names from the checked radios and lets the user edit the order
 * notes. It then runs an UPDATE and a read-back check inside one SQL transaction, which commits
 * only when the eight payment columns still add up to the order's final total.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ConsignmentTill
{
    public partial class TransferPOSPaymentType : Form
    {
        /// <summary>
        /// The caller must assign this before the form is shown, because Load reads its columns. It
        /// is only read here, so after a transfer it still holds the old amounts.
        /// </summary>
        public DataRow myDRow_Order;
        /// <summary>
        /// A copy of the notes taken at load. The notes dialog edits this copy, and the transfer
        /// UPDATE writes it back.
        /// </summary>
        private string orderNotes;

        public TransferPOSPaymentType()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void TransferPOSPaymentType_Load(object sender, EventArgs e)
        {
            // Both groups take the custom payment type's label from the same shared setting, so
            // the two labels always match.
            this.radioButton_From_Custom.Text = Form1.customPaymentTypeName;
            this.radioButton_To_Custom.Text = Form1.customPaymentTypeName;
            orderNotes = myDRow_Order["OrderNotes"].ToString();  // Need to load here due to need elsewhere.
            textBox_Debit.Text = myDRow_Order["OrderDebit"].ToString();
            textBox_Credit.Text = myDRow_Order["OrderCredit"].ToString();
            textBox_Gift.Text = myDRow_Order["OrderGift"].ToString();
            textBox_Coupon.Text = myDRow_Order["OrderCoupon"].ToString();
            textBox_CustomPT.Text = myDRow_Order["OrderCustomPT"].ToString();
            textBox_Cash.Text = myDRow_Order["OrderCash"].ToString();
            // Any non-empty value blocks Debit and Credit only as sources; both can still be
            // chosen as targets.
            if (myDRow_Order["CreditDebitTrans"].ToString() != "")
            {  // This transfer move can't be done until one of the CreditDebit transactions are voided,
               // as only credit or debit is stored, not both - so we don't know which to delete.
                radioButton_From_Debit.Enabled = false;
                radioButton_From_Credit.Enabled = false;
            }
        }

        /// <summary>
        /// Finds the source column and its displayed amount, then the target column. Each column
        /// name is picked from a fixed set of literals, and only those literals are placed into the
        /// SQL text. It returns early with a message when a group has nothing checked or the amount
        /// is zero.
        /// </summary>
        private void button_Transfer_Click(object sender, EventArgs e)
        {
            string fromAmount = "0.00";
            string updateFrom = "";
            if (radioButton_From_Debit.Checked == true)
            {
                fromAmount = textBox_Debit.Text;
                updateFrom = "OrderDebit";
            }
            else if (radioButton_From_Credit.Checked == true)
            {
                fromAmount = textBox_Credit.Text;
                updateFrom = "OrderCredit";
            }
            else if (radioButton_From_Gift.Checked == true)
            {
                fromAmount = textBox_Gift.Text;
                updateFrom = "OrderGift";
            }
            else if (radioButton_From_Coupon.Checked == true)
            {
                fromAmount = textBox_Coupon.Text;
                updateFrom = "OrderCoupon";
            }
            else if (radioButton_From_Custom.Checked == true)
            {
                fromAmount = textBox_CustomPT.Text;
                updateFrom = "OrderCustomPT";
            }
            else if (radioButton_From_Cash.Checked == true)
            {
                fromAmount = textBox_Cash.Text;
                updateFrom = "OrderCash";
            }
            else
            {
                MessageBox.Show("No 'From' payment type checked. ", "Transfer Failed",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // This compares text, so the transfer stops here only when the box reads exactly
            // "0.00".
            if (fromAmount == "0.00")
            {
                MessageBox.Show("No point in transferring zero. ", "Transfer Payment",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string updateTo = "";
            if (radioButton_To_Debit.Checked == true)
            {
                updateTo = "OrderDebit";
            }
            else if (radioButton_To_Credit.Checked == true)
            {
                updateTo = "OrderCredit";
            }
            else if (radioButton_To_Gift.Checked == true)
            {
                updateTo = "OrderGift";
            }
            else if (radioButton_To_Coupon.Checked == true)
            {
                updateTo = "OrderCoupon";
            }
            else if (radioButton_To_Custom.Checked == true)
            {
                updateTo = "OrderCustomPT";
            }
            else if (radioButton_To_Cash.Checked == true)
            {
                updateTo = "OrderCash";
            }
            else
            {
                MessageBox.Show("No 'To' payment type checked. ", "Transfer Failed",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (updateTo == "")
            {
                MessageBox.Show("Unable to get 'To' payment type. ", "Transfer Failed",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The notes are edited before any database work. If the dialog is not closed with OK,
            // the notes loaded earlier are kept and are still written by the UPDATE.
            ChangingForm CF = new ChangingForm();
            CF.formType = "Notes";
            CF.txb_Notes.Text = orderNotes;
            if (CF.ShowDialog() == DialogResult.OK)
            {
                orderNotes = CF.txb_Notes.Text;
            }
            CF.Dispose();

            SqlDataAdapter SQLAdapt_Query = new SqlDataAdapter();
            DataTable dTable_Query;

            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder();

            // The cursor is reset on every way out of the using block: at the variance return, or
            // after the block.
            this.Cursor = Cursors.WaitCursor;

            using (SqlConnection cnn = new SqlConnection(Form1.dbConnectionString))
            {
                cnn.Open();
                SqlCommand SQLcmd = cnn.CreateCommand();
                SqlTransaction SQLtxn;
                // The UPDATE and the read-back both run on this transaction, so the check sees the
                // uncommitted change and a rollback undoes it.
                SQLtxn = cnn.BeginTransaction();
                SQLcmd.Connection = cnn;
                SQLcmd.Transaction = SQLtxn;

                try
                {
                    // Save order notes and move the amount.
                    SQLcmd.CommandText = queryStringBuilder.Clear()
                                                .Append("UPDATE Orders SET OrderNotes=@OrderNotes,")
                                                .Append(updateFrom).Append("='").Append("0.00")
                                                .Append("', ").Append(updateTo).Append("=").Append(updateTo)
                                                .Append("+@TransferAmount WHERE OrderID=@OrderID ").ToString();
                    // One row update sets the source column to zero and adds the amount to the
                    // target. For example, with Debit 25.00 and Cash 10.00, moving Debit to Cash
                    // leaves Debit 0.00 and Cash 35.00.
                    SQLcmd.Parameters.Add("@OrderNotes", SqlDbType.VarChar).Value = orderNotes; ;
                    // The box's text is handed to a Decimal parameter and converted when the
                    // command runs. If it cannot be converted, the exception reaches the outer
                    // catch and the transaction is rolled back.
                    SQLcmd.Parameters.Add("@TransferAmount", SqlDbType.Decimal).Value = fromAmount;
                    SQLcmd.Parameters.Add("@OrderID", SqlDbType.BigInt).Value = myDRow_Order["OrderID"]; ;
                    SQLcmd.ExecuteNonQuery();

                    // Removes the UPDATE's three parameters so the reused command carries only
                    // @OrderID for the SELECT.
                    SQLcmd.Parameters.Clear();

                    // Get Totals
                    SQLcmd.CommandText = "SELECT * FROM Orders WHERE OrderID=@OrderID";
                    SQLcmd.Parameters.Add("@OrderID", SqlDbType.BigInt).Value = myDRow_Order["OrderID"];
                    SQLAdapt_Query.SelectCommand = SQLcmd;
                    dTable_Query = new DataTable();
                    SQLAdapt_Query.Fill(dTable_Query);

                    // If no row matches the OrderID, Rows[0] throws, and the outer catch rolls the
                    // transaction back.
                    DataRow myDRow_Query = dTable_Query.Rows[0];
                    decimal totalToPay = Convert.ToDecimal(myDRow_Query["OrderFinalTotal"]);
                    decimal totalDebit = Convert.ToDecimal(myDRow_Query["OrderDebit"]);
                    decimal totalCredit = Convert.ToDecimal(myDRow_Query["OrderCredit"]);
                    decimal totalGift = Convert.ToDecimal(myDRow_Query["OrderGift"]);
                    decimal totalCoupon = Convert.ToDecimal(myDRow_Query["OrderCoupon"]);
                    decimal totalCustom = Convert.ToDecimal(myDRow_Query["OrderCustomPT"]);
                    decimal totalCash = Convert.ToDecimal(myDRow_Query["OrderCash"]);
                    decimal totalConsignorAccount = Convert.ToDecimal(myDRow_Query["OrderConsignorAccount"]);
                    decimal totalCustomerAccount = Convert.ToDecimal(myDRow_Query["OrderCustomerAccount"]);
                    // The eight payment columns must add up to OrderFinalTotal. For example, a
                    // final total of 50.00 paid as 30.00 cash and 20.00 credit sums to 50.00 and
                    // passes. Any mismatch rolls the transfer back instead of committing it.
                    decimal totalCompare = totalDebit + totalCredit + totalGift + totalCoupon + totalCustom + totalCash + totalConsignorAccount + totalCustomerAccount;
                    // If variance - rollback & calmly send error message
                    if (totalCompare != totalToPay)
                    {
                        try
                        {
                            SQLtxn.Rollback();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Rollback Error!");
                        }

                        this.Cursor = Cursors.Default;

                        MessageBox.Show("There was an issue with payment transfer. Please contact support. ", "Transfer Failed",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // The boxes are refreshed from the re-read values with thousands separators
                    // and two decimals, so 1234.5 shows as 1,234.50.
                    textBox_Debit.Text = totalDebit.ToString("#,0.00");
                    textBox_Credit.Text = totalCredit.ToString("#,0.00");
                    textBox_Gift.Text = totalGift.ToString("#,0.00");
                    textBox_Coupon.Text = totalCoupon.ToString("#,0.00");
                    textBox_CustomPT.Text = totalCustom.ToString("#,0.00");
                    textBox_Cash.Text = totalCash.ToString("#,0.00");

                    SQLtxn.Commit();
                    // Only this form's boxes show the change; myDRow_Order is left untouched,
                    // which is why the message asks for a reload.
                    MessageBox.Show("Transfer Complete.\n\nNOTE: You'll need to reload the order in Review Orders to view change. ",
                        "Transfer Payment",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // Any exception after the transaction begins ends up here, including
                    // conversion, missing-row and commit errors. The cursor is reset after the
                    // using block.
                    MessageBox.Show(ex.Message, "Error!");
                    try
                    {
                        SQLtxn.Rollback();
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show(ex2.Message, "Rollback Error!");
                    }
                }

            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// All six From radios share this handler, so it fires both for the one being unchecked and
        /// for the one being checked. It recomputes all six To states each time, which makes the
        /// order of those two calls irrelevant. Each To option is unchecked before it is disabled,
        /// so a disabled target never stays selected.
        /// </summary>
        private void radioButton_From_CheckedChanged(object sender, EventArgs e)
        {
            // Setup for friendly confirmation
            // If checked - uncheck the matching 'To' radiobutton, and disable it. Otherwise ensure it's enabled.

            if (radioButton_From_Debit.Checked == true)
            {
                radioButton_To_Debit.Checked = false;
                radioButton_To_Debit.Enabled = false;
            }
            else
            {
                radioButton_To_Debit.Enabled = true;
            }

            if (radioButton_From_Credit.Checked == true)
            {
                radioButton_To_Credit.Checked = false;
                radioButton_To_Credit.Enabled = false;
            }
            else
            {
                radioButton_To_Credit.Enabled = true;
            }

            if (radioButton_From_Gift.Checked == true)
            {
                radioButton_To_Gift.Checked = false;
                radioButton_To_Gift.Enabled = false;
            }
            else
            {
                radioButton_To_Gift.Enabled = true;
            }

            if (radioButton_From_Coupon.Checked == true)
            {
                radioButton_To_Coupon.Checked = false;
                radioButton_To_Coupon.Enabled = false;
            }
            else
            {
                radioButton_To_Coupon.Enabled = true;
            }

            if (radioButton_From_Custom.Checked == true)
            {
                radioButton_To_Custom.Checked = false;
                radioButton_To_Custom.Enabled = false;
            }
            else
            {
                radioButton_To_Custom.Enabled = true;
            }

            if (radioButton_From_Cash.Checked == true)
            {
                radioButton_To_Cash.Checked = false;
                radioButton_To_Cash.Enabled = false;
            }
            else
            {
                radioButton_To_Cash.Enabled = true;
            }
        }
    }

}
