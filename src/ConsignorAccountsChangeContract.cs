/*
 * Lets the user assign a contract from the Contracts table to a set of active consignor accounts,
 * copying that contract's share percent, days to finalize and not-sold result onto each account.
 * Load binds the consignor checklist first, then PopulateComboBox_Contracts fills the contract
 * picker and the account-selection picker. Picking a contract copies its settings into read-only
 * text boxes, and those box values, not the contract row, are what the Update button writes.
 * Update can also push the same settings to each account's inventory and unsettled sold items.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace ConsignmentTill {
	public partial class ConsignorAccountsChangeContract : Form {

		/// <summary>
		/// The form takes its background color from the shared value on Form1.
		/// </summary>
		public ConsignorAccountsChangeContract() {
			InitializeComponent();
			BackColor = Form1.formBackColor;
		}

		/// <summary>
		/// Only active consignors (IsSupplier=0, Active=1) are listed. The name columns are SQL
		/// expressions taken from Form1 and pasted into the query text. ContractID is loaded so the
		/// account-selection picker can match accounts by contract. The checklist is bound before
		/// PopulateComboBox_Contracts because the selection handler walks the checklist's items.
		/// </summary>
		private void ConsignorAccountsChangeContract_Load(object sender, EventArgs e) {

			this.Cursor = Cursors.WaitCursor;
			try {
				DataTable dt = new DataTable();
				using (SqlConnection con = new SqlConnection(Form1.dbConnectionString)) {
					SqlCommand cmd = new SqlCommand(
						"SELECT ConsignorSupplierID AS ConsignorID," +
						Form1.consignorName + " AS ConsignorName," +
						Form1.sortConsignorName + " AS SortConsignorName, ContractID " +
						"FROM ConsignorsSuppliers " +
						"WHERE IsSupplier=0 AND Active=1 " +
						"  ORDER BY SortConsignorName", con);
					SqlDataAdapter da = new SqlDataAdapter();
					da.SelectCommand = cmd;
					da.Fill(dt);
				}
				checkedListBox_Consignors.DataSource = dt;
				checkedListBox_Consignors.DisplayMember = "ConsignorName";
				checkedListBox_Consignors.ValueMember = "ConsignorID";
				PopulateComboBox_Contracts();
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message.ToString());
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// dt2 gets two fixed rows with a null ContractID before the query fills it, so contract
		/// rows follow at index 2 onward. comboBox_SelectAccounts_SelectedIndexChanged depends on
		/// those two rows staying at indexes 0 and 1. The same query fills both tables through one
		/// adapter; the fill adds the extra contract columns to dt2.
		/// </summary>
		private void PopulateComboBox_Contracts() {
			this.Cursor = Cursors.WaitCursor;
			DataTable dt = new DataTable();
			DataTable dt2 = new DataTable();
			dt2.Columns.Add("ContractID", typeof(long));
			dt2.Columns.Add("ContractName", typeof(string));

			DataRow row = dt2.NewRow();
			row["ContractID"] = DBNull.Value;
			row["ContractName"] = "Check All Accounts";
			dt2.Rows.Add(row);

			DataRow row2 = dt2.NewRow();
			row2["ContractID"] = DBNull.Value;
			row2["ContractName"] = "Uncheck All Accounts";
			dt2.Rows.Add(row2);

			try {
				using (SqlConnection con = new SqlConnection(Form1.dbConnectionString)) {
					SqlCommand cmd = new SqlCommand("SELECT * FROM Contracts ORDER BY ContractName", con);
					SqlDataAdapter da = new SqlDataAdapter();
					da.SelectCommand = cmd;
					da.Fill(dt);
					da.Fill(dt2);
				}

				// Display and value members are set before DataSource, so they already apply to
				// the first item the binding selects.
				comboBox_Contracts.DisplayMember = "ContractName";
				comboBox_Contracts.ValueMember = "ContractID";
				comboBox_Contracts.DataSource = dt;

				comboBox_SelectAccounts.DisplayMember = "ContractName";
				comboBox_SelectAccounts.ValueMember = "ContractID";
				comboBox_SelectAccounts.DataSource = dt2;
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, "Error!");
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Reads the percent split, days to finalize and not-sold result from the selected
		/// Contracts row into the boxes that button_Update_Click later writes.
		/// </summary>
		private void comboBox_Contracts_SelectedIndexChanged(object sender, EventArgs e) {
			DataRow row = ((DataRowView)comboBox_Contracts.SelectedItem).Row;
			textBox_SharePercent.Text = row["ContractPercentSplit"].ToString();
			textBox_FinalizeItemDays.Text = row["ContractDTF"].ToString();
			textBox_NotSoldResult.Text = row["ContractNSR"].ToString();
		}

		/// <summary>
		/// Nothing is written unless at least one account is checked and all three contract boxes
		/// hold text. The box text is handed to Int parameters as a string and converted when each
		/// command runs.
		/// </summary>
		private void button_Update_Click(object sender, EventArgs e) {
			if (checkedListBox_Consignors.CheckedItems.Count == 0) {
				MessageBox.Show("You must select one or more accounts.  ", "No Account Selected", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (textBox_SharePercent.Text == "" || textBox_FinalizeItemDays.Text == "" || textBox_NotSoldResult.Text == "") {
				MessageBox.Show("Missing a required value for update. Please contact support for assistance. ", "Issue Encountered!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else {
				this.Cursor = Cursors.WaitCursor;
				try {
					using (SqlConnection con = new SqlConnection(Form1.dbConnectionString)) {
						// One open connection serves every command. The commands run one at a time
						// without a transaction, so an exception partway through leaves the
						// accounts handled before it already changed.
						con.Open();
						// for each checked selection, update to the new contract
						foreach (DataRowView drv in checkedListBox_Consignors.CheckedItems) {
							SqlCommand cmd = new SqlCommand("UPDATE ConsignorsSuppliers " +
								"SET ContractID=@ContractID, " +
								"ConsignorDefaultSharePercent=@ConsignorDefaultSharePercent, " +
								"DaysToFinalizeItems=@DaysToFinalizeItems, " +
								"ItemsNotSoldResult=@ItemsNotSoldResult " +
								"  WHERE ConsignorSupplierID=@ConsignorSupplierID", con);
							cmd.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = comboBox_Contracts.SelectedValue;
							cmd.Parameters.Add("@ConsignorDefaultSharePercent", SqlDbType.Int).Value = textBox_SharePercent.Text;
							cmd.Parameters.Add("@DaysToFinalizeItems", SqlDbType.Int).Value = textBox_FinalizeItemDays.Text;
							cmd.Parameters.Add("@ItemsNotSoldResult", SqlDbType.VarChar).Value = textBox_NotSoldResult.Text;
							cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = drv["ConsignorID"];
							cmd.ExecuteNonQuery();

							if (checkBox_UpdateInventory.Checked) {     // update Inventory
								// The finalize date is rebuilt from each item's own ItemAddedDate.
								// For example, with 30 days, an item added 10 days ago gets a
								// finalize date 20 days from today.
								cmd = new SqlCommand("UPDATE Items " +
									"SET " +
									" ConsignorSharePercent=@ConsignorSharePercent, " +
									" ItemFinalizeDate=DATEADD(day, @FinalizeItemDays, ItemAddedDate), " +
									" ItemNotSoldResult=@ItemNotSoldResult " +
									"  WHERE ConsignorSupplierID=@ConsignorSupplierID", con);
								cmd.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = textBox_SharePercent.Text;
								cmd.Parameters.Add("@FinalizeItemDays", SqlDbType.Int).Value = textBox_FinalizeItemDays.Text;
								cmd.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = textBox_NotSoldResult.Text;
								cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = drv["ConsignorID"];
								cmd.ExecuteNonQuery();
							}

							if (checkBox_UpdateSoldItems.Checked) {     // update Sold items that have not been settled yet
								// Only sold items not yet settled (SettleID IS NULL) change, and
								// their not-sold result is left as is.
								cmd = new SqlCommand("UPDATE SoldItems " +
									"SET " +
									" ConsignorSharePercent=@ConsignorSharePercent, " +
									" ItemFinalizeDate=DATEADD(day, @FinalizeItemDays, ItemAddedDate) " +
									"   WHERE ConsignorSupplierID=@ConsignorSupplierID AND SettleID IS NULL", con);
								cmd.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = textBox_SharePercent.Text;
								cmd.Parameters.Add("@FinalizeItemDays", SqlDbType.Int).Value = textBox_FinalizeItemDays.Text;
								cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = drv["ConsignorID"];
								cmd.ExecuteNonQuery();
							}
						}
						MessageBox.Show("Done. ", "Change Contract", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				catch (Exception ex) {
					MessageBox.Show(ex.Message.ToString());
				}
				this.Cursor = Cursors.Default;
				
			}
		}



		/// <summary>
		/// Index 0 checks every account and index 1 unchecks every account. Any other entry checks
		/// exactly the accounts whose ContractID equals the chosen contract's ID. For example,
		/// picking a contract with ID 5 checks the accounts on contract 5 and unchecks all the
		/// rest.
		/// </summary>
		private void comboBox_SelectAccounts_SelectedIndexChanged(object sender, EventArgs e) {

			if (comboBox_SelectAccounts.SelectedIndex == 0) {
				for (int i = 0; i < checkedListBox_Consignors.Items.Count; i++)
					checkedListBox_Consignors.SetItemChecked(i, true);
			}
			else if (comboBox_SelectAccounts.SelectedIndex == 1) {
				for (int i = 0; i < checkedListBox_Consignors.Items.Count; i++)
					checkedListBox_Consignors.SetItemChecked(i, false);
			}
			else {
				for (int i = 0; i < checkedListBox_Consignors.Items.Count; i++) {
					DataRow row = ((DataRowView)checkedListBox_Consignors.Items[i]).Row;
					if (Convert.ToInt64(row["ContractID"]) == Convert.ToInt64(comboBox_SelectAccounts.SelectedValue)) {
						checkedListBox_Consignors.SetItemChecked(i, true);
					}
					else {
						checkedListBox_Consignors.SetItemChecked(i, false);
					}
				}
			}
		}
	}
}
