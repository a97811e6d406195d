/*
 * Lets an administrator overwrite ItemTaxable on many items with one UPDATE. Loading fills the
 * account list with a placeholder row followed by the active consignors and suppliers. Update asks
 * for the admin password, joins the two check boxes into a code, and updates every item, or only
 * the chosen account's items when a row after the placeholder is selected.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Sets the tax codes (ItemTaxable: "", "T1", "T2" or "T1T2") of all items, or of one consignor's or supplier's items.
    public partial class BatchUpdateTaxes : Form
    {
        public BatchUpdateTaxes()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void BatchUpdateTaxes_Load(object sender, EventArgs e)
        {
            checkBox_Tax1.Text = Form1.myDT_Options.Rows[0]["Tax1Name"].ToString();
            checkBox_Tax2.Text = Form1.myDT_Options.Rows[0]["Tax2Name"].ToString();

            DataTable accountTable = new DataTable("Accounts");
            accountTable.Columns.Add("ConsignorSupplierID", typeof(Int64));
            accountTable.Columns.Add("ConsignorSupplierName", typeof(string));
            // The placeholder row is added before Fill so it stays at index 0, which the Update
            // handler reads as every item. Its ID is null because it matches no account.
            DataRow row = accountTable.NewRow();
            row["ConsignorSupplierID"] = DBNull.Value;
            row["ConsignorSupplierName"] = ">ALL ITEMS";
            accountTable.Rows.Add(row);

            Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // The display and sort name expressions come from Form1 and are spliced in as
                    // column expressions. Fill adds the sort column, which the table lacks, and
                    // appends the rows after the placeholder in that sort order.
                    SqlCommand cmd = new SqlCommand("SELECT ConsignorSupplierID," + Form1.consignorSupplierName + " AS ConsignorSupplierName," + Form1.sortConsignorSupplierName +
                        " AS SortConsignorSupplierName FROM ConsignorsSuppliers WHERE Active=1 ORDER BY SortConsignorSupplierName", conn);
                    new SqlDataAdapter(cmd).Fill(accountTable);
                }
                comboBox_Account.DisplayMember = "ConsignorSupplierName";
                comboBox_Account.ValueMember = "ConsignorSupplierID";
                comboBox_Account.DataSource = accountTable;
            }
            catch (Exception ex)
            {
                // A failed query leaves the combo box unbound, and the cursor is reset after the
                // catch either way.
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
        }

        private void button_Update_Click(object sender, EventArgs e)
        {
            ChangingForm changingForm = new ChangingForm();
            changingForm.formType = "AdminPassword";
            // Cancelling the password dialog aborts, and in demo mode any entered password is
            // accepted.
            if (changingForm.ShowDialog() != DialogResult.OK) return;
            if (Form1.demo == false && Form1.adminPassWord != changingForm.txb_Password.Text)
            {
                MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Cursor = Cursors.WaitCursor;
            // Tax 1 alone gives "T1", both give "T1T2", and neither gives an empty code.
            string taxCode = (checkBox_Tax1.Checked ? "T1" : "") + (checkBox_Tax2.Checked ? "T2" : "");
            // Index 0 is the placeholder row, so only a real account adds the filter.
            string accountFilter = comboBox_Account.SelectedIndex > 0 ? " WHERE ConsignorSupplierID=@ConsignorSupplierID" : "";
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("UPDATE Items SET ItemTaxable=@ItemTaxable" + accountFilter, conn);
                    cmd.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = taxCode;
                    cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = comboBox_Account.SelectedValue ?? DBNull.Value;
                    int count = cmd.ExecuteNonQuery();
                    MessageBox.Show(count + " item(s) have been updated.  ", "Items Updated", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            Cursor = Cursors.Default;
        }
    }
}
