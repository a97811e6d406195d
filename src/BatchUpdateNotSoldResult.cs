/*
 * Sets the not-sold result for the items of one consignor, or of every consignor, in one step. The
 * Load handler binds the result choices and a list of active consignors topped by two sentinel
 * rows: -1 for the prompt and -2 for all consignors. The Update click rejects the prompt and asks
 * for confirmation and the admin password. It then runs a parameterised UPDATE on Items, chosen by
 * the selected ID.
 */
using System;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Threading;
using System.Data;
using Newtonsoft.Json;

namespace ConsignmentTill
{
    public partial class BatchUpdateNotSoldResult : Form
    {
        public BatchUpdateNotSoldResult()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void BatchNotSoldResultUpdate_Load(object sender, EventArgs e)
        {
            // Starts on the first fixed choice, "Return Item", so the result box is never empty.
            comboBox_NotSoldResult.SelectedIndex = 0;
            DataTable dTableCons = new DataTable("Consignors");
            dTableCons.Columns.Add("ConsignorSupplierID", typeof(long));
            dTableCons.Columns.Add("ConsignorName", typeof(string));
            DataRow dRowCons = dTableCons.NewRow();
            // These sentinel IDs are read in the click handler: -1 is the prompt, rejected by its
            // index, and -2 updates every non-supplier item. The strings convert to the long
            // column type.
            dRowCons["ConsignorSupplierID"] = "-1";
            dRowCons["ConsignorName"] = ">Select Consignor";
            dTableCons.Rows.Add(dRowCons);
            DataRow dRowC = dTableCons.NewRow();
            dRowC["ConsignorSupplierID"] = "-2";
            dRowC["ConsignorName"] = ">All CONSIGNORS";
            dTableCons.Rows.Add(dRowC);

            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // IsSupplier=0 keeps suppliers out of the list. The name and sort expressions
                    // come from Form1 and become extra columns that the adapter adds.
                    SqlCommand cmd = new SqlCommand("SELECT ConsignorSupplierID," + Form1.consignorName + " AS ConsignorName," + Form1.sortConsignorName + " AS SortConsignorName " +
                        "   FROM ConsignorsSuppliers  WHERE Active=1 AND IsSupplier=0   " +
                        " ORDER BY SortConsignorName", conn);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(dTableCons);
                }
                // Binding happens after the connection is disposed, because the rows are already
                // copied into the table.
                comboBox_Consignors.DisplayMember = "ConsignorName";
                comboBox_Consignors.ValueMember = "ConsignorSupplierID";
                comboBox_Consignors.DataSource = dTableCons;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString());
            }
            this.Cursor = Cursors.Default;
        }

        private void button_Update_Click(object sender, EventArgs e)
        {
            // Index 0 is the prompt row; it stays first because it was added before the fill.
            if (comboBox_Consignors.SelectedIndex == 0)
            {
                MessageBox.Show("You must select a consignor first.   ", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The message uses the displayed texts, for example "'Donate Item' for >All
                // CONSIGNORS". Answering No stops before the password check.
                DialogResult result1 = MessageBox.Show("Are you sure you want to update 'Not Sold Result' to '" + comboBox_NotSoldResult.Text + "' for " + comboBox_Consignors.Text + "?   ", "Update", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result1 == DialogResult.No)
                {
                    return;
                }
                ////////////  Proper, secure password.
                ChangingForm testPasswordForm = new ChangingForm();
                testPasswordForm.formType = "AdminPassword";
                // Cancelling aborts the update. In demo mode, pressing OK is enough and the typed
                // password is not compared.
                if (testPasswordForm.ShowDialog() == DialogResult.OK)
                {
                    if(Form1.demo == false)
                    {
                        if (Form1.adminPassWord != testPasswordForm.txb_Password.Text)
                        {
                            MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }
                else
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                try
                {
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        conn.Open();
                        // This placeholder command is replaced by one of the branches below before
                        // it runs.
                        SqlCommand upd = new SqlCommand();
                        long selConsignor = Convert.ToInt64(comboBox_Consignors.SelectedValue);
                        // A positive ID is a real consignor, and the update is limited to that
                        // consignor's items.
                        if (selConsignor > 0)
                        {
                            upd = new SqlCommand("UPDATE Items SET ItemNotSoldResult=@ItemNotSoldResult WHERE ConsignorSupplierID=@ConsignorSupplierID", conn);
                            // The stored value is the selected text itself, so the column holds
                            // one of the three fixed strings.
                            upd.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = comboBox_NotSoldResult.Text;
                            upd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = selConsignor;
                        }
                        else if (selConsignor == -2)
                        {
                            // The -2 choice filters only on IsSupplierItem=0, so it also changes
                            // items of consignors left out of the list because they are inactive.
                            upd = new SqlCommand("UPDATE Items SET ItemNotSoldResult=@ItemNotSoldResult WHERE IsSupplierItem=0", conn);
                            upd.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = comboBox_NotSoldResult.Text;
                        }
                        else if (selConsignor == -1)
                        {
                            MessageBox.Show("No consignor selected.   ", "Update Failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        upd.ExecuteNonQuery();
                        MessageBox.Show("'Not Sold Result' has been updated.  ", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message.ToString());
                }
                // The cursor is reset after the catch as well, so a database error still restores
                // it.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
