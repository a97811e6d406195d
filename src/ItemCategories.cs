/*
 * Maintains three lists of item categories kept in the Categories1, Categories2 and Categories3
 * tables, each on its own tab with a name grid, a text box and New, Update and Delete buttons.
 * Each list is loaded into an in-memory DataTable whose first row is a '>ADD NEW' placeholder.
 * Selecting that row enables adding, while selecting a stored row enables updating or deleting it.
 * The controls are data-bound to these tables, so edits land in the current row's values while the
 * row's Original version keeps what was last loaded or saved. Only the first list carries extra
 * settings (consignor share, buyer fee, discount timetable and two no-tax flags), and changing
 * them can optionally push the new values to existing Items and LayawayItems rows. Deleting needs
 * a confirmation and a password check, and after an update the list is re-sorted and the edited
 * row selected again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using Microsoft.Win32;

namespace ConsignmentTill
{
	/// <summary>
	/// Every database call opens its own short-lived connection from Form1.dbConnectionString. All
	/// other state lives in the DataTables below and in the controls bound to them.
	/// </summary>
	public class ItemCategories : Form
	{
        /// <summary>
        /// Holds the first list plus the placeholder row at index 0. ResortCategories1 replaces
        /// this reference with a new table, so anything bound to it must be bound again after a
        /// re-sort.
        /// </summary>
        DataTable myDT_Category1 = new DataTable();
        DataTable myDT_Category2 = new DataTable();
        DataTable myDT_Category3 = new DataTable();
        /// <summary>
        /// Choices for the discount timetable combo box: a '&gt;Select' row with ID 0 followed by
        /// the stored timetables. ID 0 is also what a category without a timetable loads as.
        /// </summary>
        DataTable myDT_Cat1DiscTimetables = new DataTable();
        /// <summary>
        /// Read from row 0 of Form1.myDT_Options when the form object is built, because field
        /// initializers run before the constructor body. That options table must therefore already
        /// hold a row before this form is created. The value titles the second tab and fills its
        /// prompts.
        /// </summary>
        string category2Name = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
        /// <summary>
        /// Read the same way as category2Name; it titles the third tab and fills its prompts and
        /// warnings.
        /// </summary>
        string category3Name = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();

        TabPage tabPage_Cat2;
        TextBox txb_Category2;
        Label label_Category2;
        Button btn_NewCategory2;
        Button btn_DeleteCategory2;
        Button btn_UpdateCategory2;
        TabPage tabPage_Cat1;
        TextBox txb_Category1;
        Label label_Category;
        NumericUpDown numericUpDown_ConsignorSharePercent;
        Label label_ConsignorSharePercent;
        DataGridView dataGridView_Category1;
        Button btn_NewCategory1;
        Button btn_DeleteCategory1;
        Button btn_UpdateCategory1;
        TabPage tabPage_Cat3;
        TextBox txb_Category3;
        Label label_Category3;
        DataGridView dataGridView_Category3;
        Button btn_NewCategory3;
        Button btn_DeleteCategory3;
        Button btn_UpdateCategory3;
        TabControl tabControl1;
        NumericUpDown numericUpDown_BuyerFeePercent;
        Label label_BuyerFeePercent;
        ComboBox comboBox_DiscountTimetable;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category1NameDGV;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category3NameDGV;
        DataGridView dataGridView_Category2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        CheckBox checkBox_NoTax2;
        CheckBox checkBox_NoTax1;
        Label label_DiscountTimetable;
        GroupBox groupBox_Cat1Settings;
        CheckBox checkBox_Access;
        private System.ComponentModel.Container components = null;
        
        /// <summary>
        /// Builds the controls, then gives the form and each tab page the shared back colour from
        /// Form1.formBackColor.
        /// </summary>
        public ItemCategories()
		{
            InitializeComponent();
            BackColor = Form1.formBackColor;
            // TabPages yields TabPage objects, which are Controls, so each page can take the same
            // BackColor as the form.
            foreach (Control ctrl in tabControl1.TabPages)
            {
                ctrl.BackColor = Form1.formBackColor;
            }
        }

		/// <summary>
		/// Sets captions, builds the table schemas, loads all lists and only then adds the data
		/// bindings. The bindings name columns such as Category1Name that exist only after Fill has
		/// run.
		/// </summary>
		private void ItemCategoryLists_Load(object sender, EventArgs e)
		{
            tabPage_Cat2.Text = category2Name;
            tabPage_Cat3.Text = category3Name;
            label_Category2.Text = category2Name;
			label_Category3.Text = category3Name;
            // With automatic columns off, each grid shows only its designer column, which reads
            // the *NameDGV field. The other fields stay hidden but remain on the bound rows.
            dataGridView_Category1.AutoGenerateColumns = false;
            dataGridView_Category2.AutoGenerateColumns = false;
            dataGridView_Category3.AutoGenerateColumns = false;

            // These columns are declared before filling so the placeholder row can be built.
            // Category1ID and Category1Name are not declared here; Fill adds them from the SELECT.
            myDT_Category1.Columns.Add("Category1NameDGV", typeof(string));
            myDT_Category1.Columns.Add("Category1ConsignorSharePercent", typeof(Int32));
            myDT_Category1.Columns.Add("Category1BuyerFeePercent", typeof(Int32));
			// Int64 matches the DiscountTimetableID column of the combo box's list, so binding
			// SelectedValue can find the matching item by equal value.
			myDT_Category1.Columns.Add("Category1DiscountTimetableID", typeof(Int64));
            myDT_Category1.Columns.Add("Category1NoTax1", typeof(Boolean));
            myDT_Category1.Columns.Add("Category1NoTax2", typeof(Boolean));

            // Name and NameDGV are separate columns. The grid shows NameDGV while the text box
            // binds to Name, so the placeholder reads '>ADD NEW' in the list yet leaves the text
            // box empty for typing.
            myDT_Category2.Columns.Add("Category2NameDGV", typeof(String));
            myDT_Category2.Columns.Add("Category2Name", typeof(String));

            myDT_Category3.Columns.Add("Category3NameDGV", typeof(String));
            myDT_Category3.Columns.Add("Category3Name", typeof(String));

			// These loads must come before the bindings below. The timetable list must also be
			// loaded before the combo box binding so SelectedValue has items to match.
			LoadDBCategory1();
			LoadDBCategory2();
            LoadDBCategory3();
			LoadDiscountTimetables();

            // The check box captions take the tax names from the options table, so they read 'No '
            // followed by whatever names are configured there.
            checkBox_NoTax1.Text = "No " + Form1.myDT_Options.Rows[0]["Tax1Name"].ToString();
            checkBox_NoTax2.Text = "No " + Form1.myDT_Options.Rows[0]["Tax2Name"].ToString();
            // The initial check states follow the options. No Tax1 is ticked when Tax1Percent is
            // above zero. No Tax2 is ticked only when Tax2Percent is above zero and
            // AllowOneTaxOnly is false.
            if (Convert.ToDecimal(Form1.myDT_Options.Rows[0]["Tax1Percent"]) > 0)
            {
                checkBox_NoTax1.Checked = true;
            }
            else
			{
                checkBox_NoTax1.Checked = false;
            }
            if (Convert.ToDecimal(Form1.myDT_Options.Rows[0]["Tax2Percent"]) > 0 && !Convert.ToBoolean(Form1.myDT_Options.Rows[0]["AllowOneTaxOnly"]))
            {
                checkBox_NoTax2.Checked = true;
            }
            else
			{
                checkBox_NoTax2.Checked = false;
            }

            // The bindings follow whichever row is current in each table's binding position, which
            // is the row the grid has selected because both use the same table. Moving through the
            // grid shows that row's values, and typing writes into the row's current version.
            txb_Category1.DataBindings.Add("Text", myDT_Category1, "Category1Name");
            numericUpDown_ConsignorSharePercent.DataBindings.Add("Value", myDT_Category1, "Category1ConsignorSharePercent");
            numericUpDown_BuyerFeePercent.DataBindings.Add("Value", myDT_Category1, "Category1BuyerFeePercent");
            comboBox_DiscountTimetable.DataBindings.Add("SelectedValue", myDT_Category1, "Category1DiscountTimetableID");
            checkBox_NoTax1.DataBindings.Add("Checked", myDT_Category1, "Category1NoTax1");
            checkBox_NoTax2.DataBindings.Add("Checked", myDT_Category1, "Category1NoTax2");
            txb_Category2.DataBindings.Add("Text", myDT_Category2, "Category2Name");
			txb_Category3.DataBindings.Add("Text", myDT_Category3, "Category3Name");
        }
		
		/// <summary>
		/// Rebuilds the first list from the database. It clears the table, adds the placeholder,
		/// then appends the stored rows sorted by name, which leaves the placeholder at index 0.
		/// NULL percents and timetable IDs come back as 0 through IsNull, which matches how New and
		/// Update store 0 as NULL.
		/// </summary>
		private void LoadDBCategory1()
		{
            Cursor = Cursors.WaitCursor;
            myDT_Category1.Clear();
            // The grid is detached while the table is cleared and refilled. It is reattached only
            // after a successful fill, so after an error the grid is left without a data source.
            dataGridView_Category1.DataSource = null;
            // The placeholder's values of 0 and false give the settings controls neutral values
            // while '>ADD NEW' is selected.
            DataRow myDR_Category1 = myDT_Category1.NewRow();
            myDR_Category1["Category1NameDGV"] = ">ADD NEW";
			myDR_Category1["Category1ConsignorSharePercent"] = 0;
			myDR_Category1["Category1BuyerFeePercent"] = 0;
			myDR_Category1["Category1DiscountTimetableID"] = 0;
			myDR_Category1["Category1NoTax1"] = false;
			myDR_Category1["Category1NoTax2"] = false;
			myDT_Category1.Rows.Add(myDR_Category1);

			try
			{
				using(SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
				{
					SqlCommand myCommand = new SqlCommand("SELECT Category1ID, Category1Name, Category1Name AS Category1NameDGV, IsNull(Category1ConsignorSharePercent,0) AS Category1ConsignorSharePercent, IsNull(Category1BuyerFeePercent,0) AS Category1BuyerFeePercent, IsNull(Category1DiscountTimetableID,0) AS Category1DiscountTimetableID, Category1NoTax1, Category1NoTax2  " +
						"FROM Categories1 ORDER BY Category1NameDGV", myConnection);
					SqlDataAdapter myDataAdapter = new SqlDataAdapter();
					myDataAdapter.SelectCommand = myCommand;
					// Fill appends after the placeholder in the query's ORDER BY order. The
					// connection was never opened here, so the adapter opens and closes it itself.
					myDataAdapter.Fill(myDT_Category1);
				}
				dataGridView_Category1.DataSource = myDT_Category1;
			}
			catch(Exception ex)
			{
				// Any failure, SQL or otherwise, is only shown to the user; the cursor is still
				// reset below.
				MessageBox.Show(ex.Message.ToString());
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Follows the same pattern as LoadDBCategory1, for Categories2 with only an ID and a name.
		/// The placeholder carries only its display text, so its ID and Name stay DBNull.
		/// </summary>
		private void LoadDBCategory2()
		{
			Cursor = Cursors.WaitCursor;
			myDT_Category2.Clear();
			dataGridView_Category2.DataSource = null;
			DataRow myDR_Category2 = myDT_Category2.NewRow();
			myDR_Category2["Category2NameDGV"] = ">ADD NEW";
			myDT_Category2.Rows.Add(myDR_Category2);

			try
			{
				using(SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
				{
					SqlCommand myCommand = new SqlCommand("SELECT Category2ID, Category2Name, Category2Name AS Category2NameDGV " + 
						"FROM Categories2 ORDER BY Category2NameDGV", myConnection);
					SqlDataAdapter myDataAdapter = new SqlDataAdapter();
					myDataAdapter.SelectCommand = myCommand;
					myDataAdapter.Fill(myDT_Category2);
				}
				dataGridView_Category2.DataSource = myDT_Category2;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message.ToString());
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Follows the same pattern as LoadDBCategory1, for Categories3. The placeholder's
		/// Category3ID stays DBNull, which ResortCategories3 relies on to skip it.
		/// </summary>
		private void LoadDBCategory3()
		{
			Cursor = Cursors.WaitCursor;
			myDT_Category3.Clear();
			dataGridView_Category3.DataSource = null;
			DataRow myDR_Category3 = myDT_Category3.NewRow();
			myDR_Category3["Category3NameDGV"] = ">ADD NEW";
			myDT_Category3.Rows.Add(myDR_Category3);

			try
			{
				using(SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
				{
					SqlCommand myCommand = new SqlCommand("SELECT Category3ID, Category3Name, Category3Name AS Category3NameDGV " + 
						"FROM Categories3 ORDER BY Category3NameDGV", myConnection);
					SqlDataAdapter myDataAdapter = new SqlDataAdapter();
					myDataAdapter.SelectCommand = myCommand;
					myDataAdapter.Fill(myDT_Category3);
				}
				dataGridView_Category3.DataSource = myDT_Category3;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message.ToString());
			}
			Cursor = Cursors.Default;
		}

        /// <summary>
        /// Fills the timetable combo box. Columns.Add throws on a second call because the columns
        /// would already exist, so this runs only once, from Load.
        /// </summary>
        private void LoadDiscountTimetables()
		{
            Cursor = Cursors.WaitCursor;
            myDT_Cat1DiscTimetables.Columns.Add("DiscountTimetableID", typeof(Int64));
            myDT_Cat1DiscTimetables.Columns.Add("DiscountTimetableName", typeof(String));
			//Add first row
			DataRow dr = myDT_Cat1DiscTimetables.NewRow();
			// ID 0 marks 'no timetable'. New and Update check for SelectedIndex 0 and store NULL
			// instead of this ID.
			dr["DiscountTimetableID"] = 0;
            dr["DiscountTimetableName"] = ">Select";
			myDT_Cat1DiscTimetables.Rows.Add(dr);

			try
			{
				using(SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
				{
					SqlCommand myCommand = new SqlCommand("SELECT DiscountTimetableID, DiscountTimetableName FROM DiscountTimetables ORDER BY DiscountTimetableName", myConnection);
					SqlDataAdapter myDataAdapter = new SqlDataAdapter();
					myDataAdapter.SelectCommand = myCommand;
					myDataAdapter.Fill(myDT_Cat1DiscTimetables);
                }
                // DisplayMember and ValueMember are set before DataSource, so the list is bound
                // with both already known. SelectedValue then yields the Int64 ID that the
                // Category1DiscountTimetableID binding reads and writes.
                comboBox_DiscountTimetable.DisplayMember = "DiscountTimetableName";
				comboBox_DiscountTimetable.ValueMember = "DiscountTimetableID";
				comboBox_DiscountTimetable.DataSource = myDT_Cat1DiscTimetables;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message.ToString());
			}
			Cursor = Cursors.Default;
        }
		
		/// <summary>
		/// Inserts a first-list category built from the text box and the settings controls, then
		/// reloads the list.
		/// </summary>
		private void btn_NewCategory1_Click(object sender, EventArgs e)
		{
			// A name made only of spaces is rejected here, because the name is trimmed before it
			// is stored.
			if(txb_Category1.Text.Trim() == "")
			{
				MessageBox.Show("You must first enter a Category into text box.   ", "New Category", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Category1.Focus();
            }
			else
			{
                Cursor = Cursors.WaitCursor;
				try
				{
					using(SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
					{
						myConnection.Open();
						SqlCommand myCommand = new SqlCommand("INSERT INTO Categories1 (Category1Name,Category1ConsignorSharePercent,Category1BuyerFeePercent,Category1DiscountTimetableID,Category1NoTax1,Category1NoTax2) " + 
							"VALUES (@Category1Name,@Category1ConsignorSharePercent,@Category1BuyerFeePercent,@Category1DiscountTimetableID,@Category1NoTax1,@Category1NoTax2)", myConnection);
						
						// The settings controls are bound to the placeholder row while it is
						// selected, so the values sent here are whatever was entered on that row.
						myCommand.Parameters.Add("@Category1Name", SqlDbType.VarChar).Value = txb_Category1.Text.Trim();
						// A percent of 0 is stored as NULL, and LoadDBCategory1 turns NULL back
						// into 0. For example, a share of 60 is stored as 60, while a share of 0
						// is stored as NULL.
						myCommand.Parameters.Add("@Category1ConsignorSharePercent", SqlDbType.Int).Value = (numericUpDown_ConsignorSharePercent.Value == 0 ? (Object)DBNull.Value : numericUpDown_ConsignorSharePercent.Value.ToString());
						myCommand.Parameters.Add("@Category1BuyerFeePercent", SqlDbType.Int).Value = (numericUpDown_BuyerFeePercent.Value == 0 ? (Object)DBNull.Value : numericUpDown_BuyerFeePercent.Value.ToString());
						// Index 0 is the '>Select' row, so choosing it stores NULL rather than ID
						// 0.
						myCommand.Parameters.Add("@Category1DiscountTimetableID", SqlDbType.BigInt).Value = (comboBox_DiscountTimetable.SelectedIndex == 0 ? DBNull.Value : comboBox_DiscountTimetable.SelectedValue);
						myCommand.Parameters.Add("@Category1NoTax1", SqlDbType.Bit).Value = checkBox_NoTax1.Checked;
                        myCommand.Parameters.Add("@Category1NoTax2", SqlDbType.Bit).Value = checkBox_NoTax2.Checked;

                        myCommand.ExecuteNonQuery();
					}
					// The reload places the new row in name order under a fresh placeholder and
					// discards the values typed into the old placeholder.
					LoadDBCategory1();
				}
				catch(SqlException ex)
				{
					// SQL Server error 2601 is a duplicate key in a unique index, reported here as
					// a name that already exists. The text is selected so the user can retype it.
					if(ex.Number == 2601)
					{
						txb_Category1.Focus();
						txb_Category1.SelectAll();
						MessageBox.Show("Sorry, that name already exists.  ", "Add", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						MessageBox.Show(ex.Message, "Error!");
					}
				}
                txb_Category1.Focus();
                Cursor = Cursors.Default;
            }
		}

		/// <summary>
		/// Saves edits to the selected stored category, then can carry changed settings over to
		/// existing inventory. It compares the row's Original values with the controls, because the
		/// bindings have already copied the edits into the row's current values. Each changed
		/// setting gets its own prompt before any database work starts. The answers decide which
		/// follow-up statements run after the category row itself is updated.
		/// </summary>
		private void btn_UpdateCategory1_Click(object sender, EventArgs e)
		{
			// The grid uses single, full-row selection, so a selected-row count of 0 means nothing
			// is chosen.
			if(dataGridView_Category1.SelectedRows.Count == 0)
			{
				MessageBox.Show("You must first select a Category.   ", "Update Category", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Category1.Focus();
            }
			else
			{
				// This button is enabled only for rows other than the placeholder. Those rows have
				// an Original version because Fill or a re-sort accepted them.
				DataRow myDR = ((DataRowView)dataGridView_Category1.CurrentRow.DataBoundItem).Row;
                string origCat1Name = myDR["Category1Name", DataRowVersion.Original].ToString();
                // The Int16 values are compared with the decimal Value of each NumericUpDown. A
                // stored share of 50 converts to 50 and equals 50.0m.
                var origShare = Convert.ToInt16(myDR["Category1ConsignorSharePercent", DataRowVersion.Original]);
                var origFee = Convert.ToInt16(myDR["Category1BuyerFeePercent", DataRowVersion.Original]);
				var origTimetable = Convert.ToInt64(myDR["Category1DiscountTimetableID", DataRowVersion.Original]);
				var origNoTax1 = Convert.ToBoolean(myDR["Category1NoTax1", DataRowVersion.Original]);
                var origNoTax2 = Convert.ToBoolean(myDR["Category1NoTax2", DataRowVersion.Original]);

                // Nothing is written when every field matches its Original value, for example when
                // the same name is retyped with unchanged settings.
                if (origCat1Name == txb_Category1.Text.Trim() && origShare == numericUpDown_ConsignorSharePercent.Value 
                    && origFee == numericUpDown_BuyerFeePercent.Value && origTimetable == Convert.ToInt64(comboBox_DiscountTimetable.SelectedValue)
                    && origNoTax1 == checkBox_NoTax1.Checked && origNoTax2 == checkBox_NoTax2.Checked)
                {
					MessageBox.Show("Nothing changed, so no update occurred. ", "Update Category", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
				else
				{
					bool updateItemSharePercents = false;
					bool updateLayawayItemSharePercents = false;
                    // For the share percent, a new value of 0 removes the category override, and
                    // Yes then resets items to each consignor's own default share. Any other new
                    // value offers to copy that value to the linked items.
                    if (numericUpDown_ConsignorSharePercent.Value != origShare)
					{
						if (numericUpDown_ConsignorSharePercent.Value == 0)
						{
							DialogResult result = MessageBox.Show("Removing Category Percent Split setting:\nDo you wish to update existing inventory to the consignor's default (set in account) percent split?", "Update Category", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							if (result == DialogResult.Yes)
							{
								updateItemSharePercents = true;
							}
						}
						else
						{
							DialogResult result = MessageBox.Show("Changing Category Percent Split:\nDo you wish to update existing inventory linked to this category?", "Update Category", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							if (result == DialogResult.Yes)
							{
								updateLayawayItemSharePercents = true;
							}
						}
					}					

					bool updateItemBuyerFeePercents = false;
					bool updateLayawayItemBuyerFeePercents = false;
					// The buyer fee follows the same pattern as the share percent. A change to 0
					// resets items to DefaultBuyerFeePercent from the options rather than to a
					// per-consignor value.
					if (numericUpDown_BuyerFeePercent.Value != origFee)
					{
						if (numericUpDown_BuyerFeePercent.Value == 0)
						{
							DialogResult result = MessageBox.Show("Removing Category Buyer Fee Percent:\nDo you wish to update existing inventory (linked to this category) to the default Buyer Fee set in Options?", "Update Category", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							if (result == DialogResult.Yes)
							{
								updateItemBuyerFeePercents = true;
							}
						}
						else
						{
							DialogResult result = MessageBox.Show("Changing Category's Buyer Fee Percent:\nDo you wish to update existing inventory (linked to this category)?", "Update Category", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							if (result == DialogResult.Yes)
							{
								updateLayawayItemBuyerFeePercents = true;
							}
						}
					}					

					bool updateItemTimetables = false;
					// SelectedValue is the timetable ID, which is 0 while '>Select' is chosen.
					if (Convert.ToInt64(comboBox_DiscountTimetable.SelectedValue) != origTimetable)
					{
						DialogResult result = MessageBox.Show("Changing Category's Discount Timetable:\nDo you wish to update existing inventory (linked to this category)?", "Update Category", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (result == DialogResult.Yes)
						{
							updateItemTimetables = true;
						}
					}
					
                    bool updateItemTaxable = false;
                    // A single prompt covers a change to either tax flag, or to both.
                    if (origNoTax1 != checkBox_NoTax1.Checked || origNoTax2 != checkBox_NoTax2.Checked)
                    {
                        DialogResult result = MessageBox.Show("Changing Category's Taxes:\nDo you wish to update existing inventory (linked to this category)?", "Update Category", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
						{
                            updateItemTaxable = true;
                        }
                    }

                    // The category row is updated first. The item statements run on the same open
                    // connection only after it succeeds.
                    Cursor = Cursors.WaitCursor;
					try
					{
						using(SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
						{
							myConnection.Open();
							SqlCommand myCommand = new SqlCommand("UPDATE Categories1 SET Category1Name=@Category1Name, Category1ConsignorSharePercent=@Category1ConsignorSharePercent, Category1BuyerFeePercent=@Category1BuyerFeePercent, Category1DiscountTimetableID=@Category1DiscountTimetableID, Category1NoTax1=@Category1NoTax1, Category1NoTax2=@Category1NoTax2 " +
								"   WHERE (Category1ID = @Category1ID)", myConnection);
							
							myCommand.Parameters.Add("@Category1Name", SqlDbType.VarChar).Value = txb_Category1.Text.Trim();
							// Category1ID comes from the row rather than from the controls,
							// because no control is bound to it.
							myCommand.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
							myCommand.Parameters.Add("@Category1ConsignorSharePercent", SqlDbType.Int).Value = (numericUpDown_ConsignorSharePercent.Value == 0 ? (Object)DBNull.Value : numericUpDown_ConsignorSharePercent.Value.ToString());
							myCommand.Parameters.Add("@Category1BuyerFeePercent", SqlDbType.Int).Value = (numericUpDown_BuyerFeePercent.Value == 0 ? (Object)DBNull.Value : numericUpDown_BuyerFeePercent.Value.ToString());
							myCommand.Parameters.Add("@Category1DiscountTimetableID", SqlDbType.BigInt).Value = (comboBox_DiscountTimetable.SelectedIndex == 0 ? DBNull.Value : comboBox_DiscountTimetable.SelectedValue);
							myCommand.Parameters.Add("@Category1NoTax1", SqlDbType.Bit).Value = checkBox_NoTax1.Checked;
                            myCommand.Parameters.Add("@Category1NoTax2", SqlDbType.Bit).Value = checkBox_NoTax2.Checked;
                            
                            myCommand.ExecuteNonQuery();

							// For a reset, a correlated subquery sets each item's
							// ConsignorSharePercent to the ConsignorDefaultSharePercent of that
							// item's own consignor. This applies to both Items and LayawayItems
							// and only to rows with IsSupplierItem=0.
							if (updateItemSharePercents)
							{
								SqlCommand myCommand2 = new SqlCommand("UPDATE Items SET ConsignorSharePercent=(SELECT ConsignorDefaultSharePercent FROM ConsignorsSuppliers WHERE ConsignorsSuppliers.ConsignorSupplierID=Items.ConsignorSupplierID)  WHERE (IsSupplierItem=0 AND Category1ID=@Category1ID)", myConnection);
								myCommand2.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
	
								SqlCommand myCommand2B = new SqlCommand("UPDATE LayawayItems SET ConsignorSharePercent=(SELECT ConsignorDefaultSharePercent FROM ConsignorsSuppliers WHERE ConsignorsSuppliers.ConsignorSupplierID=LayawayItems.ConsignorSupplierID)  WHERE (IsSupplierItem=0 AND Category1ID=@Category1ID)", myConnection);
								myCommand2B.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
	
								myCommand2.ExecuteNonQuery();
								myCommand2B.ExecuteNonQuery();
							}
							else if (updateLayawayItemSharePercents)
							{
								// Otherwise the category's new share is written to every
								// non-supplier row of this category in both Items and
								// LayawayItems.
								SqlCommand myCommand2 = new SqlCommand("UPDATE Items SET ConsignorSharePercent=@ConsignorSharePercent  WHERE (IsSupplierItem=0 AND Category1ID=@Category1ID)", myConnection);
								myCommand2.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
								myCommand2.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = numericUpDown_ConsignorSharePercent.Value;
	
								SqlCommand myCommand2B = new SqlCommand("UPDATE LayawayItems SET ConsignorSharePercent=@ConsignorSharePercent  WHERE (IsSupplierItem=0 AND Category1ID=@Category1ID)", myConnection);
								myCommand2B.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
								myCommand2B.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = numericUpDown_ConsignorSharePercent.Value;
	
								myCommand2.ExecuteNonQuery();
								myCommand2B.ExecuteNonQuery();
							}


							if (updateItemBuyerFeePercents)
							{
								// A buyer fee reset writes the options' DefaultBuyerFeePercent,
								// converted to Int16, to the non-supplier rows of both tables.
								SqlCommand myCommand4 = new SqlCommand("UPDATE Items SET StoreBuyerFeePercent=@StoreBuyerFeePercent  WHERE (IsSupplierItem=0 AND Category1ID=@Category1ID)", myConnection);
								myCommand4.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
								myCommand4.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = Convert.ToInt16(Form1.myDT_Options.Rows[0]["DefaultBuyerFeePercent"]);

								SqlCommand myCommand4B = new SqlCommand("UPDATE LayawayItems SET StoreBuyerFeePercent=@StoreBuyerFeePercent  WHERE (IsSupplierItem=0 AND Category1ID=@Category1ID)", myConnection);
								myCommand4B.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
								myCommand4B.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = Convert.ToInt16(Form1.myDT_Options.Rows[0]["DefaultBuyerFeePercent"]);

								myCommand4.ExecuteNonQuery();
								myCommand4B.ExecuteNonQuery();
							}
							else if (updateLayawayItemBuyerFeePercents)
							{
								// Writes the category's new buyer fee percent to the non-supplier
								// rows of this category in both tables.
								SqlCommand myCommand3 = new SqlCommand("UPDATE Items SET StoreBuyerFeePercent=@StoreBuyerFeePercent  WHERE (IsSupplierItem=0 AND Category1ID=@Category1ID)", myConnection);
								myCommand3.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
								myCommand3.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = numericUpDown_BuyerFeePercent.Value;

								SqlCommand myCommand3B = new SqlCommand("UPDATE LayawayItems SET StoreBuyerFeePercent=@StoreBuyerFeePercent  WHERE (IsSupplierItem=0 AND Category1ID=@Category1ID)", myConnection);
								myCommand3B.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
								myCommand3B.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = numericUpDown_BuyerFeePercent.Value;

								myCommand3.ExecuteNonQuery();
								myCommand3B.ExecuteNonQuery();
							}

							if (updateItemTimetables)
							{
								// Timetable changes touch Items only and include supplier items,
								// since this statement has no IsSupplierItem condition. The raw
								// SelectedValue is written, so choosing '>Select' writes 0 here
								// rather than NULL.
								SqlCommand myCommand4 = new SqlCommand("UPDATE Items SET DiscountTimetableID=@DiscountTimetableID  WHERE  Category1ID=@Category1ID", myConnection);
								myCommand4.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
								myCommand4.Parameters.Add("@DiscountTimetableID", SqlDbType.BigInt).Value = comboBox_DiscountTimetable.SelectedValue;
				
								myCommand4.ExecuteNonQuery();
							}

							
							// reQualifyTax records that a tax flag was turned off, so that tax may
							// apply again and the user must choose. Turning a flag on instead
							// removes that tax code directly.
							bool reQualifyTax = false;
							if (updateItemTaxable && origNoTax1 != checkBox_NoTax1.Checked)
							{
								// ItemTaxable holds tax codes written side by side, so REPLACE
								// strips one code from items that have any. For example, 'T1T2'
								// becomes 'T2' and 'T1' becomes ''.
								if (checkBox_NoTax1.Checked)
								{
									SqlCommand myCommand5 = new SqlCommand("UPDATE Items SET ItemTaxable=REPLACE(ItemTaxable, 'T1', '') WHERE  Category1ID=@Category1ID AND ItemTaxable<>''", myConnection);
									myCommand5.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
				
									myCommand5.ExecuteNonQuery();
								}
								else if (Convert.ToDecimal(Form1.myDT_Options.Rows[0]["Tax1Percent"]) > 0)
								{
									// A tax whose percent in the options is 0 has nothing to
									// re-enable. Clearing No Tax1 therefore asks for
									// re-qualification only when Tax1Percent is above zero.
									reQualifyTax = true;
								}
							}
                            if (updateItemTaxable && origNoTax2 != checkBox_NoTax2.Checked)
                            {
								if (checkBox_NoTax2.Checked)
								{
									SqlCommand myCommand5 = new SqlCommand("UPDATE Items SET ItemTaxable=REPLACE(ItemTaxable, 'T2', '') WHERE  Category1ID=@Category1ID AND ItemTaxable<>''", myConnection);
									myCommand5.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
				
									myCommand5.ExecuteNonQuery();
								}
								else if (Convert.ToDecimal(Form1.myDT_Options.Rows[0]["Tax2Percent"]) > 0)
								{
									// Follows the same rule as Tax1, using Tax2Percent.
									reQualifyTax = true;
								}
							}

							// The ChangingForm dialog lets the user pick which taxes apply to the
							// category's items. A tax this category excludes gets a disabled box.
							// An available tax starts ticked, and Tax2 additionally needs
							// AllowOneTaxOnly to be false.
							if (reQualifyTax)
							{
								ChangingForm chv = new ChangingForm();
								chv.formType = "UpdateCategoryTaxes";
								if (checkBox_NoTax1.Checked)
								{
									chv.chbox_Tax1.Enabled = false;
								}
								else if (Convert.ToDecimal(Form1.myDT_Options.Rows[0]["Tax1Percent"]) > 0)
								{
									chv.chbox_Tax1.Checked = true;
								}
								if (checkBox_NoTax2.Checked)
								{
									chv.chbox_Tax2.Enabled = false;
								}
                                else if (Convert.ToDecimal(Form1.myDT_Options.Rows[0]["Tax2Percent"]) > 0 && !Convert.ToBoolean(Form1.myDT_Options.Rows[0]["AllowOneTaxOnly"]))
								{
									chv.chbox_Tax2.Checked = true;
								}

								// Only OK applies the choice; cancelling leaves ItemTaxable as the
								// removals above left it.
								if (chv.ShowDialog() == DialogResult.OK)
								{
									// Maps the two boxes to a code string: Tax1 alone gives 'T1',
									// Tax2 alone gives 'T2', both give 'T1T2', and neither leaves
									// ''.
									string newItemTaxable = "";
									if (chv.chbox_Tax1.Checked && !chv.chbox_Tax2.Checked)
									{
										newItemTaxable = "T1";
									}
                                    else if (chv.chbox_Tax2.Checked && !chv.chbox_Tax1.Checked)
									{
										newItemTaxable = "T2";
									}
                                    else if (chv.chbox_Tax1.Checked && chv.chbox_Tax2.Checked)
									{
										newItemTaxable = "T1T2";
									}

									// Overwrites ItemTaxable on every Items row of the category,
									// supplier items included; LayawayItems is not touched.
									SqlCommand myCommand6 = new SqlCommand("UPDATE Items SET ItemTaxable=@ItemTaxable WHERE  Category1ID=@Category1ID", myConnection);
									myCommand6.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = newItemTaxable;
									myCommand6.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
				
									myCommand6.ExecuteNonQuery();
								}
							}

						}
						// After the database work succeeds, the row takes the saved values and
						// AcceptChanges makes them the new Original, so the next Update compares
						// against them. NameDGV is set too, so the grid shows the new name.
						myDR["Category1Name"] = txb_Category1.Text.Trim();
						myDR["Category1NameDGV"] = txb_Category1.Text.Trim();
						myDR["Category1ConsignorSharePercent"] = numericUpDown_ConsignorSharePercent.Value;
						myDR["Category1BuyerFeePercent"] = numericUpDown_BuyerFeePercent.Value;
						myDR["Category1DiscountTimetableID"] = comboBox_DiscountTimetable.SelectedValue;
                        myDR["Category1NoTax1"] = checkBox_NoTax1.Checked;
                        myDR["Category1NoTax2"] = checkBox_NoTax2.Checked;
                        myDR.AcceptChanges();
						// The re-sort moves a renamed row to its place in name order and selects
						// it again.
						ResortCategories1();
					}
					catch(SqlException ex)
					{
						// A rename that clashes with an existing name raises 2601 on the first
						// UPDATE. No item statement runs and AcceptChanges is skipped, so the
						// row's Original values still hold the stored ones.
						if(ex.Number == 2601)
						{
							txb_Category1.Focus();
							txb_Category1.SelectAll();
							MessageBox.Show("Sorry, that name already exists. ", "Update", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						else
						{
							MessageBox.Show(ex.Message, "Error!");
						}
					}
					txb_Category1.Focus();
					Cursor = Cursors.Default;
                }
            }
		}

		/// <summary>
		/// Deletes the selected first-list category after a Yes on the warning and a password
		/// check. The row is then removed from the local table without a reload.
		/// </summary>
		private void btn_DeleteCategory1_Click(object sender, EventArgs e)
		{
			if(dataGridView_Category1.SelectedRows.Count == 0)
			{
				MessageBox.Show("You must first select a Category to delete. ", "Delete Category", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Category1.Focus();
            }
			else
			{
				// Only an explicit No returns here; the dialog offers no other button.
				DialogResult result = MessageBox.Show("If you delete " + txb_Category1.Text + ", inventory and sold items linked to this category will loose category association!\n\nDo you want to proceed?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if(result == DialogResult.No)
				{
					return;
				}
				ChangingForm ch = new ChangingForm();
				ch.formType = "AdminPassword";
				if(ch.ShowDialog() == DialogResult.OK)
				{
                    // The entry must equal Form1.adminPassWord exactly, as an ordinal,
                    // case-sensitive string comparison. When Form1.demo is set, any entry passes.
                    // Closing the dialog with anything but OK aborts the delete.
                    if (!Form1.demo && Form1.adminPassWord != ch.txb_Password.Text)
					{
						MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						return;
					}
				}
				else
				{
					return;
				}

				Cursor = Cursors.WaitCursor;
				// The row is read after the dialogs, while the grid's current row is still the
				// chosen one.
				DataRow myDR = ((DataRowView)dataGridView_Category1.CurrentRow.DataBoundItem).Row;
				try
				{
					using(SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
					{
						myConnection.Open();
						SqlCommand myCommand = new SqlCommand("DELETE FROM Categories1 WHERE Category1ID=@Category1ID", myConnection);
						myCommand.Parameters.Add("@Category1ID", SqlDbType.BigInt).Value = myDR["Category1ID"];
						myCommand.ExecuteNonQuery();
					}
					// Delete followed by AcceptChanges removes the row from the table outright
					// rather than leaving it marked Deleted.
					myDR.Delete();
					myDR.AcceptChanges();
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message.ToString());
				}
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Inserts a second-list entry holding only its trimmed name, then reloads the list so the
		/// entry appears in name order.
		/// </summary>
		private void btn_NewCategory2_Click(object sender, EventArgs e)
		{
			if(txb_Category2.Text.Trim() == "")
			{
				MessageBox.Show("You must first enter a " + category2Name + " into text box.   ", "New " + category2Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Category2.Focus();
            }
			else
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					using(SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
					{
						myConnection.Open();
						// This list stores only the name, so the insert has a single parameter.
						SqlCommand myCommand = new SqlCommand("INSERT INTO Categories2 (Category2Name) VALUES (@Category2Name)", myConnection);					
						myCommand.Parameters.Add("@Category2Name", SqlDbType.VarChar).Value = txb_Category2.Text.Trim();
						myCommand.ExecuteNonQuery();
					}
					LoadDBCategory2();
				}
				catch(SqlException ex)
				{
					if(ex.Number == 2601)
					{
						txb_Category2.Focus();
						txb_Category2.SelectAll();
						MessageBox.Show("Sorry, that name already exists.  ", "Add", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						MessageBox.Show(ex.Message, "Error!");
					}
				}
                txb_Category2.Focus();
                Cursor = Cursors.Default;
            }
		}

		/// <summary>
		/// Renames the selected second-list entry. There are no settings and no Original comparison
		/// here, so the UPDATE runs even when the name is unchanged.
		/// </summary>
		private void btn_UpdateCategory2_Click(object sender, EventArgs e)
		{
			if(dataGridView_Category2.SelectedRows.Count == 0)
			{
				MessageBox.Show("You must first select a " + category2Name + ".", "Update " + category2Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Category2.Focus();
            }
			else if(txb_Category2.Text.Trim() == "")
			{
				MessageBox.Show("You must enter a " + category2Name + " into text box.   ", "Update " + category2Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Category2.Focus();
            }
			else
			{
                Cursor = Cursors.WaitCursor;
                DataRow myDR = ((DataRowView)dataGridView_Category2.CurrentRow.DataBoundItem).Row;
				try
				{
					using(SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
					{
						myConnection.Open();
						SqlCommand myCommand = new SqlCommand("UPDATE Categories2 SET Category2Name=@Category2Name WHERE (Category2ID = @Category2ID)", myConnection);						
						myCommand.Parameters.Add("@Category2Name", SqlDbType.VarChar).Value = txb_Category2.Text.Trim();
						myCommand.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = myDR["Category2ID"];
						myCommand.ExecuteNonQuery();
					}

					// Only the display column is refreshed. The grid shows NameDGV, which is also
					// the column ResortCategories2 sorts on.
					myDR["Category2NameDGV"] = txb_Category2.Text.Trim();
					myDR.AcceptChanges();
					ResortCategories2();
				}
				catch(SqlException ex)
				{
					if(ex.Number == 2601)
					{
						txb_Category2.Focus();
						txb_Category2.SelectAll();
						MessageBox.Show("Sorry, that name already exists.  ", "Update", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						MessageBox.Show(ex.Message, "Error!");
					}
				}
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Uses the same confirmation, password check and local removal as the first list, against
		/// Categories2.
		/// </summary>
		private void btn_DeleteCategory2_Click(object sender, EventArgs e)
		{
			if(dataGridView_Category2.SelectedRows.Count == 0)
			{
				MessageBox.Show("You must first select a " + category2Name + " to delete.   ", "Delete " + category2Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Category2.Focus();
            }
			else
			{
				DialogResult result = MessageBox.Show("If you delete " + txb_Category2.Text + ", inventory and sold items linked to this " + category2Name + " will loose " + category2Name + " association!\n\nDo you want to proceed?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if(result == DialogResult.No)
				{
					return;
				}
				ChangingForm ch = new ChangingForm();
				ch.formType = "AdminPassword";
				if(ch.ShowDialog() == DialogResult.OK)
				{
                    if (!Form1.demo && Form1.adminPassWord != ch.txb_Password.Text)
					{
						MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						return;
					}
				}
				else
				{
					return;
				}

				Cursor = Cursors.WaitCursor;
				try
				{
					// Here the row lookup sits inside the try block, so a failure to read the row
					// is reported like a database error.
					DataRow myDR = ((DataRowView)dataGridView_Category2.CurrentRow.DataBoundItem).Row;
					using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
					{
						myConnection.Open();
						SqlCommand myCommand = new SqlCommand("DELETE FROM Categories2 WHERE Category2ID=@Category2ID", myConnection);
						myCommand.Parameters.Add("@Category2ID", SqlDbType.BigInt).Value = myDR["Category2ID"];
						myCommand.ExecuteNonQuery();
					}
					myDR.Delete();
					myDR.AcceptChanges();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message.ToString());
				}
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Inserts a third-list entry holding only its trimmed name, then reloads the list.
		/// </summary>
		private void btn_NewCategory3_Click(object sender, EventArgs e)
		{
			if(txb_Category3.Text.Trim() == "")
			{
				MessageBox.Show("You must first enter a " + category3Name + " into text box.   ", "New " + category3Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Category3.Focus();
            }
			else
			{
				Cursor = Cursors.WaitCursor;
				try
				{
					using(SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
					{
						myConnection.Open();
						SqlCommand myCommand = new SqlCommand("INSERT INTO Categories3 (Category3Name) VALUES (@Category3Name)", myConnection);					
						myCommand.Parameters.Add("@Category3Name", SqlDbType.VarChar).Value = txb_Category3.Text.Trim();
						myCommand.ExecuteNonQuery();
					}
					LoadDBCategory3();
				}
				catch(SqlException ex)
				{
					if(ex.Number == 2601)
					{
						txb_Category3.Focus();
						txb_Category3.SelectAll();
						MessageBox.Show("Sorry, that name already exists.  ", "Add", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						MessageBox.Show(ex.Message, "Error!");
					}
				}
                txb_Category3.Focus();
                Cursor = Cursors.Default;
            }
		}

		/// <summary>
		/// Renames the selected third-list entry, with the same checks and re-sort as the second
		/// list.
		/// </summary>
		private void btn_UpdateCategory3_Click(object sender, EventArgs e)
		{
			if(dataGridView_Category3.SelectedRows.Count == 0)
			{
				MessageBox.Show("You must first select a " + category3Name + ".", "Update " + category3Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Category3.Focus();
            }
            else if (txb_Category3.Text.Trim() == "")
            {
                MessageBox.Show("You must enter a " + category3Name + " into text box.   ", "Update " + category3Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Category3.Focus();
            }
            else
            {
				Cursor = Cursors.WaitCursor;
				DataRow myDR = ((DataRowView)dataGridView_Category3.CurrentRow.DataBoundItem).Row;
				try
				{
					using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
					{
						myConnection.Open();
						SqlCommand myCommand = new SqlCommand("UPDATE Categories3 SET Category3Name=@Category3Name WHERE (Category3ID = @Category3ID)", myConnection);										
						myCommand.Parameters.Add("@Category3Name", SqlDbType.VarChar).Value = txb_Category3.Text.Trim();
						myCommand.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = myDR["Category3ID"];
						myCommand.ExecuteNonQuery();
					}

					// Refreshes the grid's display text before the re-sort, which orders rows on
					// this column.
					myDR["Category3NameDGV"] = txb_Category3.Text.Trim();
					myDR.AcceptChanges();
					ResortCategories3();
				}
				catch(SqlException ex)
				{
					if(ex.Number == 2601)
					{
						txb_Category3.Focus();
						txb_Category3.SelectAll();
						MessageBox.Show("Sorry, that name already exists.  ", "Update", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else
					{
						MessageBox.Show(ex.Message, "Error!");
					}
				}
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Uses the same confirmation, password check and local removal as the other lists, against
		/// Categories3.
		/// </summary>
		private void btn_DeleteCategory3_Click(object sender, EventArgs e)
		{
			if(dataGridView_Category3.SelectedRows.Count == 0)
			{
				MessageBox.Show("You must first select a " + category3Name + " to delete.   ", "Delete " + category3Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_Category3.Focus();
            }
			else
			{
				DialogResult result = MessageBox.Show("If you delete " + txb_Category3.Text + ", inventory and sold items linked to this " + category3Name + " will loose " + category3Name + " association!\n\nDo you want to proceed?", "WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if(result == DialogResult.No)
				{
					return;
				}
				ChangingForm ch = new ChangingForm();
				ch.formType = "AdminPassword";
				if(ch.ShowDialog() == DialogResult.OK)
				{
                    if (!Form1.demo && Form1.adminPassWord != ch.txb_Password.Text)
					{
						MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
						return;
					}
				}
				else
				{
					return;
				}

				Cursor = Cursors.WaitCursor;
				try
				{
					DataRow myDR = ((DataRowView)dataGridView_Category3.CurrentRow.DataBoundItem).Row;
					using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
					{
						myConnection.Open();
						SqlCommand myCommand = new SqlCommand("DELETE FROM Categories3 WHERE Category3ID=@Category3ID", myConnection);
						myCommand.Parameters.Add("@Category3ID", SqlDbType.BigInt).Value = myDR["Category3ID"];
						myCommand.ExecuteNonQuery();
					}
					myDR.Delete();
					myDR.AcceptChanges();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message.ToString());
				}
				Cursor = Cursors.Default;
			}
		}

        /// <summary>
        /// Re-sorts the first list by display name without a database round trip and keeps the
        /// edited category selected. DataView.ToTable produces a new DataTable, so every binding is
        /// cleared first and recreated on the new table, and the grid is pointed at it.
        /// </summary>
        private void ResortCategories1()
		{
			// The current ID is captured before the table is replaced, because the current row
			// belongs to the old table.
			long currentCat1ID = Convert.ToInt64(((DataRowView)dataGridView_Category1.CurrentRow.DataBoundItem).Row["Category1ID"]);

			txb_Category1.DataBindings.Clear();
            numericUpDown_ConsignorSharePercent.DataBindings.Clear();
            numericUpDown_BuyerFeePercent.DataBindings.Clear();
            comboBox_DiscountTimetable.DataBindings.Clear();
            checkBox_NoTax1.DataBindings.Clear();
            checkBox_NoTax2.DataBindings.Clear();
            // Blanking the placeholder's display text makes it sort first, since '' precedes any
            // name. '>ADD NEW' itself would sort after names starting with digits or other
            // characters below '>'.
            myDT_Category1.Rows[0]["Category1NameDGV"] = "";
			DataView view = new DataView(myDT_Category1);
			view.Sort = "Category1NameDGV";
			myDT_Category1 = view.ToTable();
            // After ToTable the placeholder is row 0 again and gets its caption back.
            myDT_Category1.Rows[0]["Category1NameDGV"] = ">ADD NEW";
            txb_Category1.DataBindings.Add("Text", myDT_Category1, "Category1Name");
            numericUpDown_ConsignorSharePercent.DataBindings.Add("Value", myDT_Category1, "Category1ConsignorSharePercent");
            numericUpDown_BuyerFeePercent.DataBindings.Add("Value", myDT_Category1, "Category1BuyerFeePercent");
            comboBox_DiscountTimetable.DataBindings.Add("SelectedValue", myDT_Category1, "Category1DiscountTimetableID");
            checkBox_NoTax1.DataBindings.Add("Checked", myDT_Category1, "Category1NoTax1");
            checkBox_NoTax2.DataBindings.Add("Checked", myDT_Category1, "Category1NoTax2");
            // AcceptChanges gives every copied row an Original version equal to its values, which
            // btn_UpdateCategory1_Click reads.
            myDT_Category1.AcceptChanges();
            dataGridView_Category1.DataSource = myDT_Category1;
            foreach (DataGridViewRow dgvr in dataGridView_Category1.Rows)
            {
                // The placeholder has a DBNull ID and is skipped. The loop stops at the first row
                // whose ID matches the one captured above.
                if (((DataRowView)dgvr.DataBoundItem).Row["Category1ID"] != System.DBNull.Value)
                {
                    var iD = Convert.ToInt64(((DataRowView)dgvr.DataBoundItem).Row["Category1ID"]);
                    if (currentCat1ID == iD)
                    {
                        // Setting CurrentCell also moves the binding position, so the bound
                        // controls show the reselected row.
                        dataGridView_Category1.CurrentCell = dataGridView_Category1.Rows[dgvr.Index].Cells[0];
                        break;
                    }
                }
            }
        }

		/// <summary>
		/// Does the same re-sort as ResortCategories1 for the second list, where only the name text
		/// box needs rebinding.
		/// </summary>
		private void ResortCategories2()
		{
            long currentCat2ID = Convert.ToInt64(((DataRowView)dataGridView_Category2.CurrentRow.DataBoundItem).Row["Category2ID"]);
            txb_Category2.DataBindings.Clear();
            myDT_Category2.Rows[0]["Category2NameDGV"] = "";
            DataView view = new DataView(myDT_Category2);
            view.Sort = "Category2NameDGV";
            myDT_Category2 = view.ToTable();
            myDT_Category2.Rows[0]["Category2NameDGV"] = ">ADD NEW";
            txb_Category2.DataBindings.Add("Text", myDT_Category2, "Category2Name");
            myDT_Category2.AcceptChanges();
            dataGridView_Category2.DataSource = myDT_Category2;
            foreach (DataGridViewRow dgvr in dataGridView_Category2.Rows)
            {
                if (((DataRowView)dgvr.DataBoundItem).Row["Category2ID"] != System.DBNull.Value)
                {
                    var iD = Convert.ToInt64(((DataRowView)dgvr.DataBoundItem).Row["Category2ID"]);
                    if (currentCat2ID == iD)
                    {
                        dataGridView_Category2.CurrentCell = dataGridView_Category2.Rows[dgvr.Index].Cells[0];
                        break;
                    }
                }
            }
        }

		/// <summary>
		/// Does the same re-sort as ResortCategories1 for the third list, where only the name text
		/// box needs rebinding.
		/// </summary>
		private void ResortCategories3()
		{
            long currentCat3ID = Convert.ToInt64(((DataRowView)dataGridView_Category3.CurrentRow.DataBoundItem).Row["Category3ID"]);
			txb_Category3.DataBindings.Clear();
            myDT_Category3.Rows[0]["Category3NameDGV"] = "";
			DataView view = new DataView(myDT_Category3);
			view.Sort = "Category3NameDGV";
			myDT_Category3 = view.ToTable();
            myDT_Category3.Rows[0]["Category3NameDGV"] = ">ADD NEW";
            txb_Category3.DataBindings.Add("Text", myDT_Category3, "Category3Name");
            myDT_Category3.AcceptChanges();
			dataGridView_Category3.DataSource = myDT_Category3;
            foreach (DataGridViewRow dgvr in dataGridView_Category3.Rows)
            {
                if (((DataRowView)dgvr.DataBoundItem).Row["Category3ID"] != System.DBNull.Value)
                {
                    var iD = Convert.ToInt64(((DataRowView)dgvr.DataBoundItem).Row["Category3ID"]);
                    if (currentCat3ID == iD)
                    {
                        dataGridView_Category3.CurrentCell = dataGridView_Category3.Rows[dgvr.Index].Cells[0];
                        break;
                    }
                }
            }
        }
		
		private void tabControl1_Enter(object sender, EventArgs e)
		{
			// Focus has no effect on a control that cannot take focus, such as a text box on a
			// hidden tab page.
			txb_Category3.Focus();
		}

		/// <summary>
		/// KeyValue 13 is the Enter key. It acts as New only while the placeholder row is current,
		/// so Enter on a stored entry does nothing.
		/// </summary>
		private void txb_Category1_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyValue == 13 && dataGridView_Category1.CurrentRow.Index == 0)
			{
				btn_NewCategory1_Click(this, new EventArgs());
			}
		}

		private void txb_Category2_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyValue == 13 && dataGridView_Category2.CurrentRow.Index == 0)
			{
				btn_NewCategory2_Click(this, new EventArgs());
			}
		}

		private void txb_Category3_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyValue == 13 && dataGridView_Category3.CurrentRow.Index == 0)
			{
				btn_NewCategory3_Click(this, new EventArgs());
			}
		}

		/// <summary>
		/// Focus is tried on all three text boxes in turn. Only the one on the newly shown tab can
		/// take it, so that box ends up focused.
		/// </summary>
		private void tabControl1_Selected(object sender, TabControlEventArgs e)
		{
			txb_Category1.Focus();
			txb_Category2.Focus();
			txb_Category3.Focus();
		}

		/// <summary>
		/// Keeps the buttons in step with the selection. The placeholder row allows only New and
		/// puts the cursor in the text box; any other row allows only Update and Delete. CurrentRow
		/// is null while the grid has no rows or no data source, for example during a reload, and
		/// then nothing changes.
		/// </summary>
		private void dataGridView_Category1_CurrentCellChanged(object sender, EventArgs e)
		{
			if(dataGridView_Category1.CurrentRow != null)
			{
				if(dataGridView_Category1.CurrentRow.Index == 0)
				{
					btn_NewCategory1.Enabled = true;
					btn_UpdateCategory1.Enabled = false;
					btn_DeleteCategory1.Enabled = false;
					txb_Category1.Focus();
				}
				else
				{
					btn_NewCategory1.Enabled = false;
					btn_UpdateCategory1.Enabled = true;
					btn_DeleteCategory1.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Applies the same button rules as the first grid, for the second list.
		/// </summary>
		private void dataGridView_Category2_CurrentCellChanged(object sender, EventArgs e)
		{
			if(dataGridView_Category2.CurrentRow != null)
			{
				if(dataGridView_Category2.CurrentRow.Index == 0)
				{
					btn_NewCategory2.Enabled = true;
					btn_UpdateCategory2.Enabled = false;
					btn_DeleteCategory2.Enabled = false;
					txb_Category2.Focus();
				}
				else
				{
					btn_NewCategory2.Enabled = false;
					btn_UpdateCategory2.Enabled = true;
					btn_DeleteCategory2.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Applies the same button rules as the first grid, for the third list.
		/// </summary>
		private void dataGridView_Category3_CurrentCellChanged(object sender, EventArgs e)
		{
			if(dataGridView_Category3.CurrentRow != null)
			{
				if(dataGridView_Category3.CurrentRow.Index == 0)
				{
					btn_NewCategory3.Enabled = true;
					btn_UpdateCategory3.Enabled = false;
					btn_DeleteCategory3.Enabled = false;
					txb_Category3.Focus();
				}
				else
				{
					btn_NewCategory3.Enabled = false;
					btn_UpdateCategory3.Enabled = true;
					btn_DeleteCategory3.Enabled = true;
				}
			}
		}

        /// <summary>
        /// Shared by both percent boxes. Erased text would otherwise leave no number to commit.
        /// Writing '0' gives the bound column a value, and 0 is what New and Update treat as no
        /// override.
        /// </summary>
        private void numericUpDown_Validating(object sender, CancelEventArgs e)
        {
            NumericUpDown numericUpDown = sender as NumericUpDown;
            if (numericUpDown.Text == "")
            {
                numericUpDown.Text = "0";
            }
        }

        /// <summary>
        /// The settings group starts disabled. Ticking the box enables it and shows the warning
        /// each time; unticking disables it again without changing any values.
        /// </summary>
        private void checkBox_Access_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Access.Checked)
            {
                groupBox_Cat1Settings.Enabled = true;
                MessageBox.Show("Do NOT alter these settings unless you want to OVERRIDE defaults when selecting this category (when adding inventory).\n\nNOTE: A value of ZERO (Consignor Share or Buyer Fee percent) will result in no update to default value. ", "Category Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                groupBox_Cat1Settings.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer container, when one exists, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the layout and wires the events. The grids are read-only, single-select and
		/// full-row, and users cannot add or delete rows in them. Update and Delete start disabled
		/// while New starts enabled. Each name box accepts at most 30 characters. The first tab's
		/// settings group starts disabled until checkBox_Access is ticked.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemCategories));
			this.tabPage_Cat2 = new System.Windows.Forms.TabPage();
			this.dataGridView_Category2 = new System.Windows.Forms.DataGridView();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.txb_Category2 = new System.Windows.Forms.TextBox();
			this.label_Category2 = new System.Windows.Forms.Label();
			this.btn_NewCategory2 = new System.Windows.Forms.Button();
			this.btn_DeleteCategory2 = new System.Windows.Forms.Button();
			this.btn_UpdateCategory2 = new System.Windows.Forms.Button();
			this.tabPage_Cat1 = new System.Windows.Forms.TabPage();
            this.checkBox_Access = new System.Windows.Forms.CheckBox();
            this.groupBox_Cat1Settings = new System.Windows.Forms.GroupBox();
            this.label_ConsignorSharePercent = new System.Windows.Forms.Label();
            this.comboBox_DiscountTimetable = new System.Windows.Forms.ComboBox();
            this.label_DiscountTimetable = new System.Windows.Forms.Label();
            this.label_BuyerFeePercent = new System.Windows.Forms.Label();
            this.checkBox_NoTax2 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_BuyerFeePercent = new System.Windows.Forms.NumericUpDown();
            this.checkBox_NoTax1 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_ConsignorSharePercent = new System.Windows.Forms.NumericUpDown();
            this.txb_Category1 = new System.Windows.Forms.TextBox();
            this.label_Category = new System.Windows.Forms.Label();
            this.dataGridView_Category1 = new System.Windows.Forms.DataGridView();
            this.dgv_Category1NameDGV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_NewCategory1 = new System.Windows.Forms.Button();
            this.btn_DeleteCategory1 = new System.Windows.Forms.Button();
            this.btn_UpdateCategory1 = new System.Windows.Forms.Button();
            this.tabPage_Cat3 = new System.Windows.Forms.TabPage();
            this.txb_Category3 = new System.Windows.Forms.TextBox();
            this.label_Category3 = new System.Windows.Forms.Label();
            this.btn_NewCategory3 = new System.Windows.Forms.Button();
            this.btn_DeleteCategory3 = new System.Windows.Forms.Button();
            this.btn_UpdateCategory3 = new System.Windows.Forms.Button();
            this.dataGridView_Category3 = new System.Windows.Forms.DataGridView();
            this.dgv_Category3NameDGV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Cat2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Category2)).BeginInit();
            this.tabPage_Cat1.SuspendLayout();
            this.groupBox_Cat1Settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BuyerFeePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorSharePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Category1)).BeginInit();
            this.tabPage_Cat3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Category3)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage_Cat2
            // 
            this.tabPage_Cat2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Cat2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Cat2.Controls.Add(this.dataGridView_Category2);
            this.tabPage_Cat2.Controls.Add(this.txb_Category2);
            this.tabPage_Cat2.Controls.Add(this.label_Category2);
            this.tabPage_Cat2.Controls.Add(this.btn_NewCategory2);
            this.tabPage_Cat2.Controls.Add(this.btn_DeleteCategory2);
            this.tabPage_Cat2.Controls.Add(this.btn_UpdateCategory2);
            this.tabPage_Cat2.Location = new System.Drawing.Point(4, 27);
            this.tabPage_Cat2.Name = "tabPage_Cat2";
            this.tabPage_Cat2.Size = new System.Drawing.Size(468, 609);
            this.tabPage_Cat2.TabIndex = 2;
            this.tabPage_Cat2.Text = "Category2";
            // 
            // dataGridView_Category2
            // 
            this.dataGridView_Category2.AllowUserToAddRows = false;
            this.dataGridView_Category2.AllowUserToDeleteRows = false;
            this.dataGridView_Category2.AllowUserToResizeColumns = false;
            this.dataGridView_Category2.AllowUserToResizeRows = false;
            this.dataGridView_Category2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Category2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView_Category2.ColumnHeadersVisible = false;
            this.dataGridView_Category2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dataGridView_Category2.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView_Category2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Category2.MultiSelect = false;
            this.dataGridView_Category2.Name = "dataGridView_Category2";
            this.dataGridView_Category2.ReadOnly = true;
            this.dataGridView_Category2.RowHeadersVisible = false;
            this.dataGridView_Category2.RowTemplate.Height = 24;
            this.dataGridView_Category2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Category2.Size = new System.Drawing.Size(230, 605);
            this.dataGridView_Category2.TabIndex = 10;
            this.dataGridView_Category2.CurrentCellChanged += new System.EventHandler(this.dataGridView_Category2_CurrentCellChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Category2NameDGV";
            this.dataGridViewTextBoxColumn1.HeaderText = "Category2";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 181;
            // 
            // txb_Category2
            // 
            this.txb_Category2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Category2.Location = new System.Drawing.Point(252, 41);
            this.txb_Category2.MaxLength = 30;
            this.txb_Category2.Name = "txb_Category2";
            this.txb_Category2.Size = new System.Drawing.Size(190, 20);
            this.txb_Category2.TabIndex = 0;
            this.txb_Category2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_Category2_KeyDown);
            // 
            // label_Category2
            // 
            this.label_Category2.AutoSize = true;
            this.label_Category2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Category2.Location = new System.Drawing.Point(249, 22);
            this.label_Category2.Name = "label_Category2";
            this.label_Category2.Size = new System.Drawing.Size(61, 16);
            this.label_Category2.TabIndex = 9;
            this.label_Category2.Text = "Category2";
            // 
            // btn_NewCategory2
            // 
            this.btn_NewCategory2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_NewCategory2.Location = new System.Drawing.Point(297, 84);
            this.btn_NewCategory2.Name = "btn_NewCategory2";
            this.btn_NewCategory2.Size = new System.Drawing.Size(100, 26);
            this.btn_NewCategory2.TabIndex = 1;
            this.btn_NewCategory2.Text = "New";
            this.btn_NewCategory2.UseVisualStyleBackColor = true;
            this.btn_NewCategory2.Click += new System.EventHandler(this.btn_NewCategory2_Click);
            // 
            // btn_DeleteCategory2
            // 
            this.btn_DeleteCategory2.Enabled = false;
            this.btn_DeleteCategory2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_DeleteCategory2.Location = new System.Drawing.Point(297, 182);
            this.btn_DeleteCategory2.Name = "btn_DeleteCategory2";
            this.btn_DeleteCategory2.Size = new System.Drawing.Size(100, 26);
            this.btn_DeleteCategory2.TabIndex = 3;
            this.btn_DeleteCategory2.Text = "Delete";
            this.btn_DeleteCategory2.UseVisualStyleBackColor = true;
            this.btn_DeleteCategory2.Click += new System.EventHandler(this.btn_DeleteCategory2_Click);
            // 
            // btn_UpdateCategory2
            // 
            this.btn_UpdateCategory2.Enabled = false;
            this.btn_UpdateCategory2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_UpdateCategory2.Location = new System.Drawing.Point(297, 133);
            this.btn_UpdateCategory2.Name = "btn_UpdateCategory2";
            this.btn_UpdateCategory2.Size = new System.Drawing.Size(100, 26);
            this.btn_UpdateCategory2.TabIndex = 2;
            this.btn_UpdateCategory2.Text = "Update";
            this.btn_UpdateCategory2.UseVisualStyleBackColor = true;
            this.btn_UpdateCategory2.Click += new System.EventHandler(this.btn_UpdateCategory2_Click);
            // 
            // tabPage_Cat1
            // 
            this.tabPage_Cat1.AutoScroll = true;
            this.tabPage_Cat1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage_Cat1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Cat1.Controls.Add(this.checkBox_Access);
            this.tabPage_Cat1.Controls.Add(this.groupBox_Cat1Settings);
            this.tabPage_Cat1.Controls.Add(this.txb_Category1);
            this.tabPage_Cat1.Controls.Add(this.label_Category);
            this.tabPage_Cat1.Controls.Add(this.dataGridView_Category1);
            this.tabPage_Cat1.Controls.Add(this.btn_NewCategory1);
            this.tabPage_Cat1.Controls.Add(this.btn_DeleteCategory1);
            this.tabPage_Cat1.Controls.Add(this.btn_UpdateCategory1);
            this.tabPage_Cat1.Location = new System.Drawing.Point(4, 27);
            this.tabPage_Cat1.Name = "tabPage_Cat1";
            this.tabPage_Cat1.Size = new System.Drawing.Size(468, 609);
            this.tabPage_Cat1.TabIndex = 1;
            this.tabPage_Cat1.Text = "Category";
            // 
            // checkBox_Access
            // 
            this.checkBox_Access.AutoSize = true;
            this.checkBox_Access.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_Access.Location = new System.Drawing.Point(257, 77);
            this.checkBox_Access.Name = "checkBox_Access";
            this.checkBox_Access.Size = new System.Drawing.Size(158, 20);
            this.checkBox_Access.TabIndex = 59;
            this.checkBox_Access.Text = "Custom Category Settings";
            this.checkBox_Access.UseVisualStyleBackColor = false;
            this.checkBox_Access.CheckedChanged += new System.EventHandler(this.checkBox_Access_CheckedChanged);
            // 
            // groupBox_Cat1Settings
            // 
            this.groupBox_Cat1Settings.Controls.Add(this.label_ConsignorSharePercent);
            this.groupBox_Cat1Settings.Controls.Add(this.comboBox_DiscountTimetable);
            this.groupBox_Cat1Settings.Controls.Add(this.label_DiscountTimetable);
            this.groupBox_Cat1Settings.Controls.Add(this.label_BuyerFeePercent);
            this.groupBox_Cat1Settings.Controls.Add(this.checkBox_NoTax2);
            this.groupBox_Cat1Settings.Controls.Add(this.numericUpDown_BuyerFeePercent);
            this.groupBox_Cat1Settings.Controls.Add(this.checkBox_NoTax1);
            this.groupBox_Cat1Settings.Controls.Add(this.numericUpDown_ConsignorSharePercent);
            this.groupBox_Cat1Settings.Enabled = false;
            this.groupBox_Cat1Settings.Location = new System.Drawing.Point(247, 79);
            this.groupBox_Cat1Settings.Name = "groupBox_Cat1Settings";
            this.groupBox_Cat1Settings.Size = new System.Drawing.Size(200, 198);
            this.groupBox_Cat1Settings.TabIndex = 1;
            this.groupBox_Cat1Settings.TabStop = false;
            // 
            // label_ConsignorSharePercent
            // 
            this.label_ConsignorSharePercent.AutoSize = true;
            this.label_ConsignorSharePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ConsignorSharePercent.Location = new System.Drawing.Point(25, 25);
            this.label_ConsignorSharePercent.Name = "label_ConsignorSharePercent";
            this.label_ConsignorSharePercent.Size = new System.Drawing.Size(99, 16);
            this.label_ConsignorSharePercent.TabIndex = 10;
            this.label_ConsignorSharePercent.Text = "Consignor Share %";
            // 
            // comboBox_DiscountTimetable
            // 
            this.comboBox_DiscountTimetable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DiscountTimetable.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_DiscountTimetable.FormattingEnabled = true;
            this.comboBox_DiscountTimetable.IntegralHeight = false;
            this.comboBox_DiscountTimetable.Location = new System.Drawing.Point(14, 102);
            this.comboBox_DiscountTimetable.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_DiscountTimetable.MaxDropDownItems = 20;
            this.comboBox_DiscountTimetable.Name = "comboBox_DiscountTimetable";
            this.comboBox_DiscountTimetable.Size = new System.Drawing.Size(175, 24);
            this.comboBox_DiscountTimetable.TabIndex = 3;
            // 
            // label_DiscountTimetable
            // 
            this.label_DiscountTimetable.AutoSize = true;
            this.label_DiscountTimetable.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_DiscountTimetable.Location = new System.Drawing.Point(11, 84);
            this.label_DiscountTimetable.Name = "label_DiscountTimetable";
            this.label_DiscountTimetable.Size = new System.Drawing.Size(103, 16);
            this.label_DiscountTimetable.TabIndex = 58;
            this.label_DiscountTimetable.Text = "Discount Timetable";
            // 
            // label_BuyerFeePercent
            // 
            this.label_BuyerFeePercent.AutoSize = true;
            this.label_BuyerFeePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_BuyerFeePercent.Location = new System.Drawing.Point(56, 56);
            this.label_BuyerFeePercent.Name = "label_BuyerFeePercent";
            this.label_BuyerFeePercent.Size = new System.Drawing.Size(68, 16);
            this.label_BuyerFeePercent.TabIndex = 15;
            this.label_BuyerFeePercent.Text = "Buyer Fee %";
            // 
            // checkBox_NoTax2
            // 
            this.checkBox_NoTax2.AutoSize = true;
            this.checkBox_NoTax2.Location = new System.Drawing.Point(44, 166);
            this.checkBox_NoTax2.Name = "checkBox_NoTax2";
            this.checkBox_NoTax2.Size = new System.Drawing.Size(67, 20);
            this.checkBox_NoTax2.TabIndex = 5;
            this.checkBox_NoTax2.Text = "No Tax2";
            this.checkBox_NoTax2.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_BuyerFeePercent
            // 
            this.numericUpDown_BuyerFeePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_BuyerFeePercent.Location = new System.Drawing.Point(134, 54);
            this.numericUpDown_BuyerFeePercent.Name = "numericUpDown_BuyerFeePercent";
            this.numericUpDown_BuyerFeePercent.Size = new System.Drawing.Size(55, 20);
            this.numericUpDown_BuyerFeePercent.TabIndex = 2;
            this.numericUpDown_BuyerFeePercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_NoTax1
            // 
            this.checkBox_NoTax1.AutoSize = true;
            this.checkBox_NoTax1.Location = new System.Drawing.Point(44, 140);
            this.checkBox_NoTax1.Name = "checkBox_NoTax1";
            this.checkBox_NoTax1.Size = new System.Drawing.Size(67, 20);
            this.checkBox_NoTax1.TabIndex = 4;
            this.checkBox_NoTax1.Text = "No Tax1";
            this.checkBox_NoTax1.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_ConsignorSharePercent
            // 
            this.numericUpDown_ConsignorSharePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_ConsignorSharePercent.Location = new System.Drawing.Point(134, 23);
            this.numericUpDown_ConsignorSharePercent.Name = "numericUpDown_ConsignorSharePercent";
            this.numericUpDown_ConsignorSharePercent.Size = new System.Drawing.Size(55, 20);
            this.numericUpDown_ConsignorSharePercent.TabIndex = 1;
            this.numericUpDown_ConsignorSharePercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // txb_Category1
            // 
            this.txb_Category1.AcceptsReturn = true;
            this.txb_Category1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Category1.Location = new System.Drawing.Point(252, 41);
            this.txb_Category1.MaxLength = 30;
            this.txb_Category1.Name = "txb_Category1";
            this.txb_Category1.Size = new System.Drawing.Size(190, 20);
            this.txb_Category1.TabIndex = 0;
            this.txb_Category1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_Category1_KeyDown);
            // 
            // label_Category
            // 
            this.label_Category.AutoSize = true;
            this.label_Category.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Category.Location = new System.Drawing.Point(249, 22);
            this.label_Category.Name = "label_Category";
            this.label_Category.Size = new System.Drawing.Size(55, 16);
            this.label_Category.TabIndex = 12;
            this.label_Category.Text = "Category";
            // 
            // dataGridView_Category1
            // 
            this.dataGridView_Category1.AllowUserToAddRows = false;
            this.dataGridView_Category1.AllowUserToDeleteRows = false;
            this.dataGridView_Category1.AllowUserToResizeColumns = false;
            this.dataGridView_Category1.AllowUserToResizeRows = false;
            this.dataGridView_Category1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Category1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView_Category1.ColumnHeadersVisible = false;
            this.dataGridView_Category1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Category1NameDGV});
            this.dataGridView_Category1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView_Category1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Category1.MultiSelect = false;
            this.dataGridView_Category1.Name = "dataGridView_Category1";
            this.dataGridView_Category1.ReadOnly = true;
            this.dataGridView_Category1.RowHeadersVisible = false;
            this.dataGridView_Category1.RowTemplate.Height = 24;
            this.dataGridView_Category1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Category1.Size = new System.Drawing.Size(230, 605);
            this.dataGridView_Category1.TabIndex = 8;
            this.dataGridView_Category1.CurrentCellChanged += new System.EventHandler(this.dataGridView_Category1_CurrentCellChanged);
            // 
            // dgv_Category1NameDGV
            // 
            this.dgv_Category1NameDGV.DataPropertyName = "Category1NameDGV";
            this.dgv_Category1NameDGV.HeaderText = "Category";
            this.dgv_Category1NameDGV.Name = "dgv_Category1NameDGV";
            this.dgv_Category1NameDGV.ReadOnly = true;
            this.dgv_Category1NameDGV.Width = 181;
            // 
            // btn_NewCategory1
            // 
            this.btn_NewCategory1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_NewCategory1.Location = new System.Drawing.Point(297, 294);
            this.btn_NewCategory1.Name = "btn_NewCategory1";
            this.btn_NewCategory1.Size = new System.Drawing.Size(100, 26);
            this.btn_NewCategory1.TabIndex = 2;
            this.btn_NewCategory1.Text = "New";
            this.btn_NewCategory1.UseVisualStyleBackColor = true;
            this.btn_NewCategory1.Click += new System.EventHandler(this.btn_NewCategory1_Click);
            // 
            // btn_DeleteCategory1
            // 
            this.btn_DeleteCategory1.Enabled = false;
            this.btn_DeleteCategory1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_DeleteCategory1.Location = new System.Drawing.Point(297, 392);
            this.btn_DeleteCategory1.Name = "btn_DeleteCategory1";
            this.btn_DeleteCategory1.Size = new System.Drawing.Size(100, 26);
            this.btn_DeleteCategory1.TabIndex = 4;
            this.btn_DeleteCategory1.Text = "Delete";
            this.btn_DeleteCategory1.UseVisualStyleBackColor = true;
            this.btn_DeleteCategory1.Click += new System.EventHandler(this.btn_DeleteCategory1_Click);
            // 
            // btn_UpdateCategory1
            // 
            this.btn_UpdateCategory1.Enabled = false;
            this.btn_UpdateCategory1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_UpdateCategory1.Location = new System.Drawing.Point(297, 343);
            this.btn_UpdateCategory1.Name = "btn_UpdateCategory1";
            this.btn_UpdateCategory1.Size = new System.Drawing.Size(100, 26);
            this.btn_UpdateCategory1.TabIndex = 3;
            this.btn_UpdateCategory1.Text = "Update";
            this.btn_UpdateCategory1.UseVisualStyleBackColor = true;
            this.btn_UpdateCategory1.Click += new System.EventHandler(this.btn_UpdateCategory1_Click);
            // 
            // tabPage_Cat3
            // 
            this.tabPage_Cat3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Cat3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Cat3.Controls.Add(this.txb_Category3);
            this.tabPage_Cat3.Controls.Add(this.label_Category3);
            this.tabPage_Cat3.Controls.Add(this.btn_NewCategory3);
            this.tabPage_Cat3.Controls.Add(this.btn_DeleteCategory3);
            this.tabPage_Cat3.Controls.Add(this.btn_UpdateCategory3);
            this.tabPage_Cat3.Controls.Add(this.dataGridView_Category3);
            this.tabPage_Cat3.Location = new System.Drawing.Point(4, 27);
            this.tabPage_Cat3.Name = "tabPage_Cat3";
            this.tabPage_Cat3.Size = new System.Drawing.Size(468, 609);
            this.tabPage_Cat3.TabIndex = 0;
            this.tabPage_Cat3.Text = "Category3";
            // 
            // txb_Category3
            // 
            this.txb_Category3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_Category3.Location = new System.Drawing.Point(252, 41);
            this.txb_Category3.MaxLength = 30;
            this.txb_Category3.Name = "txb_Category3";
            this.txb_Category3.Size = new System.Drawing.Size(190, 20);
            this.txb_Category3.TabIndex = 0;
            this.txb_Category3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_Category3_KeyDown);
            // 
            // label_Category3
            // 
            this.label_Category3.AutoSize = true;
            this.label_Category3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Category3.Location = new System.Drawing.Point(249, 22);
            this.label_Category3.Name = "label_Category3";
            this.label_Category3.Size = new System.Drawing.Size(61, 16);
            this.label_Category3.TabIndex = 9;
            this.label_Category3.Text = "Category3";
            // 
            // btn_NewCategory3
            // 
            this.btn_NewCategory3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_NewCategory3.Location = new System.Drawing.Point(297, 84);
            this.btn_NewCategory3.Name = "btn_NewCategory3";
            this.btn_NewCategory3.Size = new System.Drawing.Size(100, 26);
            this.btn_NewCategory3.TabIndex = 1;
            this.btn_NewCategory3.Text = "New";
            this.btn_NewCategory3.UseVisualStyleBackColor = true;
            this.btn_NewCategory3.Click += new System.EventHandler(this.btn_NewCategory3_Click);
            // 
            // btn_DeleteCategory3
            // 
            this.btn_DeleteCategory3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btn_DeleteCategory3.Enabled = false;
            this.btn_DeleteCategory3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_DeleteCategory3.Location = new System.Drawing.Point(297, 182);
            this.btn_DeleteCategory3.Name = "btn_DeleteCategory3";
            this.btn_DeleteCategory3.Size = new System.Drawing.Size(100, 26);
            this.btn_DeleteCategory3.TabIndex = 3;
            this.btn_DeleteCategory3.Text = "Delete";
            this.btn_DeleteCategory3.UseVisualStyleBackColor = true;
            this.btn_DeleteCategory3.Click += new System.EventHandler(this.btn_DeleteCategory3_Click);
            // 
            // btn_UpdateCategory3
            // 
            this.btn_UpdateCategory3.Enabled = false;
            this.btn_UpdateCategory3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_UpdateCategory3.Location = new System.Drawing.Point(297, 133);
            this.btn_UpdateCategory3.Name = "btn_UpdateCategory3";
            this.btn_UpdateCategory3.Size = new System.Drawing.Size(100, 26);
            this.btn_UpdateCategory3.TabIndex = 2;
            this.btn_UpdateCategory3.Text = "Update";
            this.btn_UpdateCategory3.UseVisualStyleBackColor = true;
            this.btn_UpdateCategory3.Click += new System.EventHandler(this.btn_UpdateCategory3_Click);
            // 
            // dataGridView_Category3
            // 
            this.dataGridView_Category3.AllowUserToAddRows = false;
            this.dataGridView_Category3.AllowUserToDeleteRows = false;
            this.dataGridView_Category3.AllowUserToResizeColumns = false;
            this.dataGridView_Category3.AllowUserToResizeRows = false;
            this.dataGridView_Category3.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Category3.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView_Category3.ColumnHeadersVisible = false;
            this.dataGridView_Category3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Category3NameDGV});
            this.dataGridView_Category3.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView_Category3.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Category3.MultiSelect = false;
            this.dataGridView_Category3.Name = "dataGridView_Category3";
            this.dataGridView_Category3.ReadOnly = true;
            this.dataGridView_Category3.RowHeadersVisible = false;
            this.dataGridView_Category3.RowTemplate.Height = 24;
            this.dataGridView_Category3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Category3.Size = new System.Drawing.Size(230, 605);
            this.dataGridView_Category3.TabIndex = 7;
            this.dataGridView_Category3.CurrentCellChanged += new System.EventHandler(this.dataGridView_Category3_CurrentCellChanged);
            // 
            // dgv_Category3NameDGV
            // 
            this.dgv_Category3NameDGV.DataPropertyName = "Category3NameDGV";
            this.dgv_Category3NameDGV.HeaderText = "Category3";
            this.dgv_Category3NameDGV.Name = "dgv_Category3NameDGV";
            this.dgv_Category3NameDGV.ReadOnly = true;
            this.dgv_Category3NameDGV.Width = 181;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Cat1);
            this.tabControl1.Controls.Add(this.tabPage_Cat2);
            this.tabControl1.Controls.Add(this.tabPage_Cat3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabControl1.ItemSize = new System.Drawing.Size(87, 23);
            this.tabControl1.Location = new System.Drawing.Point(0, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(30, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(476, 640);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabStop = false;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Enter += new System.EventHandler(this.tabControl1_Enter);
            // 
            // ItemCategories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 650);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ItemCategories";
            this.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Categories";
            this.Load += new System.EventHandler(this.ItemCategoryLists_Load);
            this.tabPage_Cat2.ResumeLayout(false);
            this.tabPage_Cat2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Category2)).EndInit();
            this.tabPage_Cat1.ResumeLayout(false);
            this.tabPage_Cat1.PerformLayout();
            this.groupBox_Cat1Settings.ResumeLayout(false);
            this.groupBox_Cat1Settings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BuyerFeePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorSharePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Category1)).EndInit();
            this.tabPage_Cat3.ResumeLayout(false);
            this.tabPage_Cat3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Category3)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
