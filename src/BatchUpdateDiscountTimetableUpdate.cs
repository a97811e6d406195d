/*
 * Lets an administrator set or clear the discount timetable on many items at once. The Load
 * handler fills five drop-downs from the database, each topped by placeholder rows whose IDs act
 * as sentinels: null for timetables, negatives for consignor/supplier choices and zero for
 * categories. The Update click checks the selections by index and asks for the admin password. It
 * then turns the sentinel and real IDs into WHERE fragments for a single UPDATE on Items. Both
 * handlers switch to a wait cursor and report database errors in a message box instead of
 * throwing.
 */
using System;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Threading;
using System.Data;
using System.ComponentModel;
using Newtonsoft.Json;

namespace ConsignmentTill
{
    public partial class BatchUpdateDiscountTimetableUpdate : Form
    {
        public BatchUpdateDiscountTimetableUpdate()
        {
            InitializeComponent();
            // Takes the shared background colour from Form1 so this dialog matches the main
            // window.
            this.BackColor = Form1.formBackColor;
        }

        private void BatchDiscountTimetableUpdate_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dTable = new DataTable("DiscountTimetables");
            dTable.Columns.Add("DiscountTimetableID", typeof(long));
            dTable.Columns.Add("DiscountTimetableName", typeof(string));
            // Both timetable placeholders carry a null ID, so the click handler tells them apart
            // only by position: index 0 means nothing is chosen and index 1 means clear the
            // timetable.
            DataRow dRow = dTable.NewRow();
            dRow["DiscountTimetableID"] = DBNull.Value;
            dRow["DiscountTimetableName"] = ">Select Discount Timetable";
            dTable.Rows.Add(dRow);
            DataRow dRowFirst = dTable.NewRow();
            dRowFirst["DiscountTimetableID"] = DBNull.Value;
            dRowFirst["DiscountTimetableName"] = ">NO DISCOUNT TIMETABLE";
            dTable.Rows.Add(dRowFirst);

            DataTable dTableColSupp = new DataTable("ConsignorsSuppliers");
            dTableColSupp.Columns.Add("ConsignorSupplierID", typeof(long));
            dTableColSupp.Columns.Add("ConsignorSupplierName", typeof(string));
            // These four placeholder IDs are sentinels read in the click handler. -1 adds no
            // filter, -2 also adds none and so covers every item, -3 limits the update to
            // consignor items and -4 to supplier items. The strings convert to the long column
            // type on assignment.
            DataRow dRowColSupp = dTableColSupp.NewRow();
            dRowColSupp["ConsignorSupplierID"] = "-1";
            dRowColSupp["ConsignorSupplierName"] = ">Select Consignor/Supplier";
            dTableColSupp.Rows.Add(dRowColSupp);
            DataRow dRowCS = dTableColSupp.NewRow();
            dRowCS["ConsignorSupplierID"] = "-2";
            dRowCS["ConsignorSupplierName"] = ">All CONSIGNORS AND SUPPLIERS";
            dTableColSupp.Rows.Add(dRowCS);
            DataRow dRowC = dTableColSupp.NewRow();
            dRowC["ConsignorSupplierID"] = "-3";
            dRowC["ConsignorSupplierName"] = ">All CONSIGNORS";
            dTableColSupp.Rows.Add(dRowC);
            DataRow dRowS = dTableColSupp.NewRow();
            dRowS["ConsignorSupplierID"] = "-4";
            dRowS["ConsignorSupplierName"] = ">All SUPPLIERS";
            dTableColSupp.Rows.Add(dRowS);

            DataTable dTableCat1 = new DataTable("Category1");
            dTableCat1.Columns.Add("Category1ID", typeof(long));
            dTableCat1.Columns.Add("Category1Name", typeof(string));
            DataRow dRowCat1 = dTableCat1.NewRow();
            // A zero ID marks the placeholder; the click handler filters on a category only when
            // its ID is above zero.
            dRowCat1["Category1ID"] = 0;
            dRowCat1["Category1Name"] = ">Select Category";
            dTableCat1.Rows.Add(dRowCat1);

            DataTable dTableCat2 = new DataTable("Category2");
            dTableCat2.Columns.Add("Category2ID", typeof(long));
            dTableCat2.Columns.Add("Category2Name", typeof(string));
            DataRow dRowCat2 = dTableCat2.NewRow();
            dRowCat2["Category2ID"] = 0;
            // The Category2 and Category3 prompts take their titles from the first row of Form1's
            // options table. That row is read before the try block, so a missing row is not caught
            // by the handler below.
            dRowCat2["Category2Name"] = ">Select " + Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            dTableCat2.Rows.Add(dRowCat2);

            DataTable dTableCat3 = new DataTable("Category3");
            dTableCat3.Columns.Add("Category3ID", typeof(long));
            dTableCat3.Columns.Add("Category3Name", typeof(string));
            DataRow dRowCat3 = dTableCat3.NewRow();
            dRowCat3["Category3ID"] = 0;
            dRowCat3["Category3Name"] = ">Select " + Form1.myDT_Options.Rows[0]["Category3Title"].ToString();
            dTableCat3.Rows.Add(dRowCat3);

            try
            {
                // The connection is never opened explicitly; each SqlDataAdapter.Fill opens a
                // closed connection and closes it again.
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand cmdItems = new SqlCommand("SELECT DiscountTimetableID,DiscountTimetableName FROM DiscountTimetables ORDER BY DiscountTimetableName", conn);
                    // The name expressions come from Form1 and are spliced into the SQL.
                    // IsSupplier and the sort column are not defined in the table, so Fill adds
                    // them as extra columns, which stay empty on the placeholder rows.
                    SqlCommand cmdColSupp = new SqlCommand("SELECT ConsignorSupplierID, IsSupplier," + Form1.consignorSupplierName + " AS ConsignorSupplierName," + Form1.sortConsignorSupplierName + " AS SortConsignorSupplierName   FROM ConsignorsSuppliers  WHERE Active=1   ORDER BY SortConsignorSupplierName", conn);
                    SqlCommand cmdCat1 = new SqlCommand("SELECT Category1ID,Category1Name FROM Categories1 ORDER BY Category1Name", conn);
                    SqlCommand cmdCat2 = new SqlCommand("SELECT Category2ID,Category2Name FROM Categories2 ORDER BY Category2Name", conn);
                    SqlCommand cmdCat3 = new SqlCommand("SELECT Category3ID,Category3Name FROM Categories3 ORDER BY Category3Name", conn);

                    SqlDataAdapter daItems = new SqlDataAdapter();
                    SqlDataAdapter daCS = new SqlDataAdapter();
                    SqlDataAdapter daCat1 = new SqlDataAdapter();
                    SqlDataAdapter daCat2 = new SqlDataAdapter();
                    SqlDataAdapter daCat3 = new SqlDataAdapter();
                    daItems.SelectCommand = cmdItems;
                    daCS.SelectCommand = cmdColSupp;
                    daCat1.SelectCommand = cmdCat1;
                    daCat2.SelectCommand = cmdCat2;
                    daCat3.SelectCommand = cmdCat3;
                    // The placeholder rows were added before filling, so they stay at the top and
                    // keep the index positions that the click handler relies on.
                    daItems.Fill(dTable);
                    daCS.Fill(dTableColSupp);
                    daCat1.Fill(dTableCat1);
                    daCat2.Fill(dTableCat2);
                    daCat3.Fill(dTableCat3);

                    // Display and value members are set before each DataSource, so the binding
                    // uses the right columns from the start.
                    comboBox_DiscountTimetable.DisplayMember = "DiscountTimetableName";
                    comboBox_DiscountTimetable.ValueMember = "DiscountTimetableID";
                    comboBox_DiscountTimetable.DataSource = dTable;
                    comboBox_ConsignorsSuppliers.DisplayMember = "ConsignorSupplierName";
                    comboBox_ConsignorsSuppliers.ValueMember = "ConsignorSupplierID";
                    comboBox_ConsignorsSuppliers.DataSource = dTableColSupp;
                    comboBox_Category1.DisplayMember = "Category1Name";
                    comboBox_Category1.ValueMember = "Category1ID";
                    comboBox_Category1.DataSource = dTableCat1;
                    comboBox_Category2.DisplayMember = "Category2Name";
                    comboBox_Category2.ValueMember = "Category2ID";
                    comboBox_Category2.DataSource = dTableCat2;
                    comboBox_Category3.DisplayMember = "Category3Name";
                    comboBox_Category3.ValueMember = "Category3ID";
                    comboBox_Category3.DataSource = dTableCat3;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString());
            }
            // This line runs after the catch as well, so the cursor resets whether or not loading
            // failed.
            this.Cursor = Cursors.Default;
        }

        private void button_Update_Click(object sender, EventArgs e)
        {
            // Index 0 is the select prompt. Index 1, the no-timetable row, is accepted and clears
            // the timetable.
            if (comboBox_DiscountTimetable.SelectedIndex == 0)
            {
                MessageBox.Show("You must first select a Discount Timetable.   ", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (comboBox_ConsignorsSuppliers.SelectedIndex == 0 && comboBox_Category1.SelectedIndex == 0 && comboBox_Category2.SelectedIndex == 0 && comboBox_Category3.SelectedIndex == 0)
            {
                MessageBox.Show("You haven't selected any items to update. ", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ////////////  Proper, secure password.
                ChangingForm testPasswordForm = new ChangingForm();
                testPasswordForm.formType = "AdminPassword";
                // Cancelling the password dialog aborts the update. In demo mode, pressing OK is
                // enough and the typed text is not compared.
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
                // Consignor values are either the negative sentinels or a real ID; category values
                // are 0 for the prompt.
                long selConsignorSupplier = Convert.ToInt64(comboBox_ConsignorsSuppliers.SelectedValue);
                long selCat1 = Convert.ToInt64(comboBox_Category1.SelectedValue);
                long selCat2 = Convert.ToInt64(comboBox_Category2.SelectedValue);
                long selCat3 = Convert.ToInt64(comboBox_Category3.SelectedValue);
                // This always-true seed condition lets every later fragment begin with AND.
                string updateQuery = " ItemID IS NOT NULL ";
                // Only a real timetable (index 2 or above) skips non-discountable items; clearing
                // with index 1 reaches them too.
                if(comboBox_DiscountTimetable.SelectedIndex > 1)
                {
                    updateQuery += " AND ItemNonDiscountable=0 ";
                }
                // These branches are exclusive, and -1 and -2 add no consignor filter.
                if (selConsignorSupplier > 0)
                {
                    updateQuery += " AND ConsignorSupplierID=" + selConsignorSupplier + " ";
                }
                else if (selConsignorSupplier == -3)
                {
                    updateQuery += " AND IsSupplierItem=0 ";
                }
                else if (selConsignorSupplier == -4)
                {
                    updateQuery += " AND IsSupplierItem=1 ";
                }
                // Example: timetable ID 7, consignor 12 and Category1 5 give "ItemID IS NOT NULL
                // AND ItemNonDiscountable=0 AND ConsignorSupplierID=12 AND Category1ID=5".
                if (selCat1 > 0)
                {
                    updateQuery += " AND Category1ID=" + selCat1 + " ";
                }
                if (selCat2 > 0)
                {
                    updateQuery += " AND Category2ID=" + selCat2 + " ";
                }
                if (selCat3 > 0)
                {
                    updateQuery += " AND Category3ID=" + selCat3 + " ";
                }
                try
                {
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        conn.Open();
                        SqlCommand upd = new SqlCommand("UPDATE Items SET DiscountTimetableID=@DiscountTimetableID WHERE " + updateQuery, conn);
                        // For the no-timetable row, SelectedValue is DBNull, so the column is set
                        // to NULL.
                        upd.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = comboBox_DiscountTimetable.SelectedValue;
                        upd.ExecuteNonQuery();
                        MessageBox.Show("Discount Timetable updated.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message.ToString());
                }
                // The cursor is reset after the catch too, so a failed update does not leave the
                // wait cursor showing.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
