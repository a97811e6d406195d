/*
 * Shows items whose stock quantity has fallen to or below their reorder point, lets the user mark
 * them as reordered, and opens related edit, account and report windows. On load, the form fills
 * the consignor/supplier filter with an "All" row followed by the active owners of low items, then
 * calls Populate_DataGridView. Populate_DataGridView refills the one shared myDT_ReorderItems
 * table using the choices in both combo boxes, and either combo box runs it again when the user
 * commits a new choice. Grid actions work on the current row's bound DataRow, and the print
 * buttons pass either a one-row copy or the whole shared table to a report window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ConsignmentTill
{
	public class LowStock : Form
	{
		Button btn_ViewConsignorSupplier;
		Button btn_SetAsReordered;
		Button btn_ViewEditItem;
		ComboBox comBox_ConsignorSupplier;
		Button btn_PrintReorderForm;
		ComboBox comboBox_AllUnorderedReordered;
		Label lb_QtyReordered;
		NumericUpDown numericUpDown_QtyReordered;
		DataGridView dataGridView1;
		Button btn_PrintList;
		DataGridViewTextBoxColumn dgv_ItemReorderDate;
		DataGridViewTextBoxColumn dgv_ItemQuantityReordered;
		DataGridViewTextBoxColumn dgv_ItemSKU;
		DataGridViewTextBoxColumn dgv_ItemName;
		DataGridViewTextBoxColumn dgv_Category3Name;
		DataGridViewTextBoxColumn dgv_ItemQuantity;
		DataGridViewTextBoxColumn dgv_ItemReorderPoint;
		DataGridViewTextBoxColumn dgv_SupplierItemSKU;
		Panel panel1;
		private Container components = null;
		/// <summary>
		/// Starting choice for the reordered-status filter, applied in the Load handler; it must be
		/// 0, 1 or 2 to match the three entries of comboBox_AllUnorderedReordered.
		/// </summary>
		public int selectedIndex = 0;
		/// <summary>
		/// One connection shared by every query here; the data adapters open and close it
		/// themselves when it is closed, and the update in btn_SetAsReordered_Click opens and
		/// closes it explicitly.
		/// </summary>
		SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString);
		DataTable myDT_ReorderItems = new DataTable("ReorderItems");//update this table instead of recreating it for each query

		/// <summary>
		/// Kept so a second click can reuse an account window that is still open instead of opening
		/// another.
		/// </summary>
		SupplierAccounts mySA;
		ConsignorAccounts myCA;

		public LowStock()
		{
			InitializeComponent();

			BackColor = Form1.formBackColor;
		}

		void ItemsToReorder_Load(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// The category column header comes from the Category3Title option in the first options
			// row, so it follows that setting.
			dgv_Category3Name.HeaderText = Form1.myDT_Options.Rows[0]["Category3Title"].ToString ();
			comboBox_AllUnorderedReordered.SelectedIndex = selectedIndex;

			// The filter list is built locally. Its first row is the "All" entry with ID -1, and
			// Populate_DataGridView treats index 0 as "no owner filter", so that row must stay
			// first.
			DataTable myDT_TempConsignorSuppliers = new DataTable("ConsignorsSuppliers");
			myDT_TempConsignorSuppliers.Columns.Add ("ConsignorSupplierID", Type.GetType("System.Int64"));
			myDT_TempConsignorSuppliers.Columns.Add ("ConsignorSupplierName", Type.GetType("System.String"));

			DataRow myDR_Blank = myDT_TempConsignorSuppliers.NewRow ();
			myDR_Blank["ConsignorSupplierID"] = "-1";
			myDR_Blank["ConsignorSupplierName"] = ">All Consignors/Suppliers";
			myDT_TempConsignorSuppliers.Rows.Add (myDR_Blank);

			try
			{
				// Lists only active owners that have at least one item at or below a reorder point
				// other than -1. Fill appends these rows after the "All" row that was added before
				// it.
				SqlCommand myCommand = new SqlCommand("SELECT DISTINCT Items.ConsignorSupplierID as DistID, ConsignorsSuppliers.ConsignorSupplierID, Company, ConsignorNumber, LastName, FirstName, IsSupplier, "
					+Form1.consignorSupplierName+" ConsignorSupplierName,"+Form1.sortConsignorSupplierName+" AS "
					+" SortConsignorSupplierName "
					+" FROM "
					+" Items "
					+" JOIN ConsignorsSuppliers ON ConsignorsSuppliers.ConsignorSupplierID=Items.ConsignorSupplierID AND ConsignorsSuppliers.Active=1"
					+" WHERE Items.ItemQuantity <= Items.ItemReorderPoint AND Items.ItemReorderPoint <> -1"
					+" ORDER BY SortConsignorSupplierName", myConnection);	//not null and not deactivated

				SqlDataAdapter myAdapter = new SqlDataAdapter();
				myAdapter.SelectCommand = myCommand;

				myAdapter.Fill(myDT_TempConsignorSuppliers);

				comBox_ConsignorSupplier.DisplayMember = "ConsignorSupplierName";
				comBox_ConsignorSupplier.ValueMember = "ConsignorSupplierID";
				// The data source is bound before the grid is filled, so SelectedIndex is already
				// 0 ("All") when Populate_DataGridView reads it.
				comBox_ConsignorSupplier.DataSource = myDT_TempConsignorSuppliers;

				Populate_DataGridView ();
				// When nothing is low in stock, the user is told and the form closes during its
				// own load.
				if (myDT_ReorderItems.Rows.Count == 0)
				{
					MessageBox.Show ("No items 'low-in-stock' were found.", "Low Stock Check", MessageBoxButtons.OK, MessageBoxIcon.Information);
					Close ();
				}
			}
			catch (Exception myException)
			{
				MessageBox.Show (myException.Message, "Error!");
			}
			Cursor = Cursors.Default;
		}

		void Populate_DataGridView()
		{
			Cursor = Cursors.WaitCursor;
			// Clear removes the rows but keeps the columns and the grid binding, so the same table
			// object can be refilled on every call.
			myDT_ReorderItems.Clear();
			string filter = "";

			// Index 0 adds no condition, 1 keeps rows with no reorder date, and 2 keeps rows that
			// have one. For example, index 2 with a chosen owner gives " AND ItemReorderDate IS
			// NOT NULL  AND Items.ConsignorSupplierID=@ConsignorSupplierID ".
			switch (comboBox_AllUnorderedReordered.SelectedIndex)
			{
				case 1:
					filter = " AND ItemReorderDate IS NULL ";
					break;
				case 2:
					filter = " AND ItemReorderDate IS NOT NULL ";
					break;
			}

			bool filterByConsignorSupplier = comBox_ConsignorSupplier.SelectedIndex != 0;
			if (filterByConsignorSupplier)
			{
				filter = filter + " AND Items.ConsignorSupplierID=@ConsignorSupplierID ";
			}

			try
			{
				SqlCommand myCommand = new SqlCommand("SELECT  ItemID, ItemQtyReordered, ItemSKU, ItemName, ItemQuantity, ItemReorderPoint, SupplierItemSKU, ItemReorderDate, ItemCost, ConsignorsSuppliers.ConsignorSupplierID, "
					+ Form1.consignorSupplierName + " AS ConsignorSupplierName, ConsignorsSuppliers.ContactName, IsNull(Phone1, '') AS Phone1, Phone2, Fax, Email, RegularNotes, IsSupplier, Category3Name "
					+" FROM  Items "
					+" LEFT JOIN ConsignorsSuppliers ON Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID "
					+" LEFT JOIN Categories3 ON (Items.Category3ID=Categories3.Category3ID) "
					+"WHERE ConsignorsSuppliers.Active=1 AND Items.ItemQuantity <= Items.ItemReorderPoint " + filter +
						"        ORDER BY Items.ItemReorderDate", myConnection);	//not null and not deactivated
				// The parameter is added only when its placeholder was appended to the filter; the
				// owner's ID comes from the combo box's ValueMember column.
				if (filterByConsignorSupplier)
					myCommand.Parameters.AddWithValue ("@ConsignorSupplierID", comBox_ConsignorSupplier.SelectedValue ?? DBNull.Value);

				SqlDataAdapter myAdapter = new SqlDataAdapter();
				myAdapter.SelectCommand = myCommand;

				myAdapter.Fill(myDT_ReorderItems);

				// With auto-generation off, only the designer's columns appear, and each is
				// matched to a table column by its DataPropertyName.
				dataGridView1.AutoGenerateColumns = false;
				dataGridView1.DataSource = myDT_ReorderItems;
			}
			catch (Exception myException)
			{
				MessageBox.Show (myException.Message, "Error!");
			}
			Cursor = Cursors.Default;
		}

		void btn_SetAsReordered_Click(object sender, EventArgs e)
		{
			if (dataGridView1.SelectedRows.Count == 0)
			{
				MessageBox.Show("You must select an item first.  ", "Set as Reordered", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				// A row that already has a reorder date needs a Yes before its date and quantity
				// are overwritten.
				if (((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ItemReorderDate"] != DBNull.Value)
				{
					DialogResult resetDialogResult = MessageBox.Show("This item already has a reorder date.\n\nDo you wish to reset the reorder date to today's date?     ", "Set as Reordered", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (resetDialogResult == DialogResult.No)
						return;
				}

				Cursor = Cursors.WaitCursor;
				try
				{
					// Resetting PriceTagPrinted to 0 clears that flag on every item marked as
					// reordered.
					SqlCommand myCommand = new SqlCommand ("UPDATE Items SET ItemReorderDate=@ReorderDate, ItemQtyReordered=@ItemQtyReordered, PriceTagPrinted=0 WHERE ItemID=@ItemID", myConnection);
					myCommand.Parameters.Add ("@ReorderDate", SqlDbType.DateTime).Value = DateTime.Today;
					// The up-down control's range of 1 to 9999 keeps the value within SmallInt.
					myCommand.Parameters.Add ("@ItemQtyReordered", SqlDbType.SmallInt).Value = numericUpDown_QtyReordered.Value;
					myCommand.Parameters.Add ("@ItemID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ItemID"];

					myConnection.Open ();
					myCommand.ExecuteNonQuery ();
					myConnection.Close ();
					((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ItemReorderDate"] = DateTime.Today;
					((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ItemQtyReordered"] = numericUpDown_QtyReordered.Value;
					dataGridView1.Refresh ();
					// Sets the quantity back to 1, the control's minimum, ready for the next item.
					numericUpDown_QtyReordered.Text = "1";
				}
				catch (Exception myException)
				{
					MessageBox.Show (myException.Message, "Error!");
				}
				Cursor = Cursors.Default;
			}
		}

		void btn_ViewEditItem_Click (object sender, EventArgs e)
		{
			if (dataGridView1.SelectedRows.Count == 0)
			{
				MessageBox.Show("You must select an item first.  ", "View/Edit Item", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				Cursor = Cursors.WaitCursor;
				EditItem myEditItem = new EditItem ();
				// The edit dialog is modal. The grid is not requeried afterwards, so edits made
				// there show only after the next refresh.
				myEditItem.itemID = Convert.ToInt64 (((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ItemID"]);

				myEditItem.ShowDialog ();
				myEditItem.Dispose ();
				Cursor = Cursors.Default;
			}
		}

		void btn_ViewConsignorSupplier_Click (object sender, EventArgs e)
		{
			if (dataGridView1.SelectedRows.Count == 0)
			{
				MessageBox.Show("You must select an item first.  ", "View Consignor/Supplier", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				Cursor = Cursors.WaitCursor;
				bool isSupplier = Convert.ToBoolean (((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["IsSupplier"]);
				long conSupID = Convert.ToInt64 (((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"]);

				// IsSupplier decides whether the supplier window or the consignor window opens for
				// the row's owner ID.
				if (isSupplier)
				{
					if (mySA != null)
					{
						// Created is false once a window has been closed, so a closed window is
						// replaced with a new one. A window that is still open only gets the new
						// ID and is not shown again.
						if (mySA.Created)
						{
							mySA.supplierID = conSupID;
						}
						else
						{
							mySA = new SupplierAccounts ();
							mySA.supplierID = conSupID;
							mySA.Show ();
						}
					}
					else
					{
						mySA = new SupplierAccounts ();
						mySA.supplierID = conSupID;
						mySA.Show ();
					}
				}
				else
				{
					if (myCA != null)
					{
						if (myCA.Created)
						{
							myCA.consignorID = conSupID;
						}
						else
						{
							myCA = new ConsignorAccounts ();
							myCA.consignorID = conSupID;
							myCA.Show ();
						}
					}
					else
					{
						myCA = new ConsignorAccounts ();
						myCA.consignorID = conSupID;
						myCA.Show ();
					}
				}
				Cursor = Cursors.Default;
			}
		}

		void btn_PrintReorderForm_Click (object sender, EventArgs e)
		{
			// ">Select Printer" is the option value used when no report printer has been assigned,
			// so printing is refused in that case.
			if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
				MessageBox.Show ("No printer is assigned for Reports in Options (This Till).  ", "Reorder Form", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else if (dataGridView1.SelectedRows.Count == 0)
			{
				MessageBox.Show("You must select an item first.  ", "Reorder Form", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				// Clone copies only the schema, and ImportRow copies the current row into it, so
				// the report gets a one-row table separate from the grid's data.
				DataTable myDT_ReorderForm = myDT_ReorderItems.Clone();
				DataGridViewRow myDGVR_Current = dataGridView1.CurrentRow;
				myDT_ReorderForm.ImportRow((myDGVR_Current.DataBoundItem as DataRowView).Row);
				ReportReorderForm myReport = new ReportReorderForm ();
                myReport.myDTable = myDT_ReorderForm;
                myReport.Show();
			}
		}

		void comboBox_AllUnorderedReordered_SelectionChangeCommitted(object sender, EventArgs e)
		{
			Populate_DataGridView();
		}

		void comBox_ConsignorSupplier_SelectionChangeCommitted (object sender, EventArgs e)
		{
			Populate_DataGridView();
		}

		void dataGridView1_CellMouseDoubleClick (object sender, DataGridViewCellMouseEventArgs e)
		{
			// Header cells report a RowIndex of -1, so double-clicking a header does not open the
			// editor.
			if (e.RowIndex >= 0)
				btn_ViewEditItem_Click (this, new EventArgs ());
		}

		void btn_PrintList_Click(object sender, EventArgs e)
		{
			if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
				MessageBox.Show ("No printer is assigned for Reports in Options (This Till).  ", "Print List", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else if (myDT_ReorderItems.Rows.Count == 0)
			{
				MessageBox.Show("You must create a list of items first.  ", "Print List", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				ReportReorderList myReport = new ReportReorderList ();
				// The report gets the same table the grid shows, which holds whatever filters are
				// currently applied.
				myReport.myDTable = myDT_ReorderItems;
                myReport.Show();
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose, not during finalization, and
			// the base class then disposes the form itself.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LowStock));
			this.btn_SetAsReordered = new System.Windows.Forms.Button();
			this.btn_ViewEditItem = new System.Windows.Forms.Button();
			this.btn_ViewConsignorSupplier = new System.Windows.Forms.Button();
			this.btn_PrintReorderForm = new System.Windows.Forms.Button();
			this.comboBox_AllUnorderedReordered = new System.Windows.Forms.ComboBox();
			this.comBox_ConsignorSupplier = new System.Windows.Forms.ComboBox();
			this.lb_QtyReordered = new System.Windows.Forms.Label();
			this.numericUpDown_QtyReordered = new System.Windows.Forms.NumericUpDown();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.dgv_ItemReorderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgv_ItemQuantityReordered = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgv_Category3Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgv_ItemQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgv_ItemReorderPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgv_SupplierItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btn_PrintList = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_QtyReordered)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_SetAsReordered
			// 
			this.btn_SetAsReordered.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.btn_SetAsReordered.Location = new System.Drawing.Point(352, 47);
			this.btn_SetAsReordered.Name = "btn_SetAsReordered";
			this.btn_SetAsReordered.Size = new System.Drawing.Size(143, 26);
			this.btn_SetAsReordered.TabIndex = 1;
			this.btn_SetAsReordered.Text = "Set as Reordered";
			this.btn_SetAsReordered.UseVisualStyleBackColor = true;
			this.btn_SetAsReordered.Click += new System.EventHandler(this.btn_SetAsReordered_Click);
			// 
			// btn_ViewEditItem
			// 
			this.btn_ViewEditItem.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.btn_ViewEditItem.Location = new System.Drawing.Point(607, 12);
			this.btn_ViewEditItem.Name = "btn_ViewEditItem";
			this.btn_ViewEditItem.Size = new System.Drawing.Size(120, 26);
			this.btn_ViewEditItem.TabIndex = 2;
			this.btn_ViewEditItem.Text = "View/Edit Item";
			this.btn_ViewEditItem.UseVisualStyleBackColor = true;
			this.btn_ViewEditItem.Click += new System.EventHandler(this.btn_ViewEditItem_Click);
			// 
			// btn_ViewConsignorSupplier
			// 
			this.btn_ViewConsignorSupplier.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.btn_ViewConsignorSupplier.Location = new System.Drawing.Point(737, 12);
			this.btn_ViewConsignorSupplier.Name = "btn_ViewConsignorSupplier";
			this.btn_ViewConsignorSupplier.Size = new System.Drawing.Size(146, 26);
			this.btn_ViewConsignorSupplier.TabIndex = 3;
			this.btn_ViewConsignorSupplier.Text = "View Consignor/Supplier";
			this.btn_ViewConsignorSupplier.UseVisualStyleBackColor = true;
			this.btn_ViewConsignorSupplier.Click += new System.EventHandler(this.btn_ViewConsignorSupplier_Click);
			// 
			// btn_PrintReorderForm
			// 
			this.btn_PrintReorderForm.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.btn_PrintReorderForm.Location = new System.Drawing.Point(737, 47);
			this.btn_PrintReorderForm.Name = "btn_PrintReorderForm";
			this.btn_PrintReorderForm.Size = new System.Drawing.Size(146, 26);
			this.btn_PrintReorderForm.TabIndex = 5;
			this.btn_PrintReorderForm.Text = "Print Reorder Form";
			this.btn_PrintReorderForm.UseVisualStyleBackColor = true;
			this.btn_PrintReorderForm.Click += new System.EventHandler(this.btn_PrintReorderForm_Click);
			// 
			// comboBox_AllUnorderedReordered
			// 
			this.comboBox_AllUnorderedReordered.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_AllUnorderedReordered.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBox_AllUnorderedReordered.IntegralHeight = false;
			this.comboBox_AllUnorderedReordered.ItemHeight = 16;
			this.comboBox_AllUnorderedReordered.Items.AddRange(new object[] {
            "View Unordered & Reordered",
            "View Unordered Only",
            "View Reordered Only"});
			this.comboBox_AllUnorderedReordered.Location = new System.Drawing.Point(9, 47);
			this.comboBox_AllUnorderedReordered.MaxDropDownItems = 10;
			this.comboBox_AllUnorderedReordered.Name = "comboBox_AllUnorderedReordered";
			this.comboBox_AllUnorderedReordered.Size = new System.Drawing.Size(178, 24);
			this.comboBox_AllUnorderedReordered.TabIndex = 7;
			this.comboBox_AllUnorderedReordered.SelectionChangeCommitted += new System.EventHandler(this.comboBox_AllUnorderedReordered_SelectionChangeCommitted);
			// 
			// comBox_ConsignorSupplier
			// 
			this.comBox_ConsignorSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comBox_ConsignorSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comBox_ConsignorSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comBox_ConsignorSupplier.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comBox_ConsignorSupplier.IntegralHeight = false;
			this.comBox_ConsignorSupplier.ItemHeight = 16;
			this.comBox_ConsignorSupplier.Location = new System.Drawing.Point(9, 12);
			this.comBox_ConsignorSupplier.MaxDropDownItems = 40;
			this.comBox_ConsignorSupplier.Name = "comBox_ConsignorSupplier";
			this.comBox_ConsignorSupplier.Size = new System.Drawing.Size(236, 24);
			this.comBox_ConsignorSupplier.TabIndex = 6;
			this.comBox_ConsignorSupplier.SelectionChangeCommitted += new System.EventHandler(this.comBox_ConsignorSupplier_SelectionChangeCommitted);
			// 
			// lb_QtyReordered
			// 
			this.lb_QtyReordered.AutoSize = true;
			this.lb_QtyReordered.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.lb_QtyReordered.Location = new System.Drawing.Point(349, 18);
			this.lb_QtyReordered.Name = "lb_QtyReordered";
			this.lb_QtyReordered.Size = new System.Drawing.Size(82, 16);
			this.lb_QtyReordered.TabIndex = 9;
			this.lb_QtyReordered.Text = "Qty Reordered";
			// 
			// numericUpDown_QtyReordered
			// 
			this.numericUpDown_QtyReordered.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.numericUpDown_QtyReordered.Location = new System.Drawing.Point(439, 16);
			this.numericUpDown_QtyReordered.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.numericUpDown_QtyReordered.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDown_QtyReordered.Name = "numericUpDown_QtyReordered";
			this.numericUpDown_QtyReordered.Size = new System.Drawing.Size(56, 20);
			this.numericUpDown_QtyReordered.TabIndex = 0;
			this.numericUpDown_QtyReordered.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ItemReorderDate,
            this.dgv_ItemQuantityReordered,
            this.dgv_ItemSKU,
            this.dgv_ItemName,
            this.dgv_Category3Name,
            this.dgv_ItemQuantity,
            this.dgv_ItemReorderPoint,
            this.dgv_SupplierItemSKU});
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 91);
			this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(1014, 559);
			this.dataGridView1.TabIndex = 8;
			this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
			// 
			// dgv_ItemReorderDate
			// 
			this.dgv_ItemReorderDate.DataPropertyName = "ItemReorderDate";
			dataGridViewCellStyle1.Format = "d";
			dataGridViewCellStyle1.NullValue = "No";
			this.dgv_ItemReorderDate.DefaultCellStyle = dataGridViewCellStyle1;
			this.dgv_ItemReorderDate.HeaderText = "Reordered";
			this.dgv_ItemReorderDate.Name = "dgv_ItemReorderDate";
			this.dgv_ItemReorderDate.ReadOnly = true;
			this.dgv_ItemReorderDate.Width = 115;
			// 
			// dgv_ItemQuantityReordered
			// 
			this.dgv_ItemQuantityReordered.DataPropertyName = "ItemQtyReordered";
			this.dgv_ItemQuantityReordered.HeaderText = "Qty Reordered";
			this.dgv_ItemQuantityReordered.Name = "dgv_ItemQuantityReordered";
			this.dgv_ItemQuantityReordered.ReadOnly = true;
			this.dgv_ItemQuantityReordered.Width = 130;
			// 
			// dgv_ItemSKU
			// 
			this.dgv_ItemSKU.DataPropertyName = "ItemSKU";
			this.dgv_ItemSKU.HeaderText = "SKU";
			this.dgv_ItemSKU.Name = "dgv_ItemSKU";
			this.dgv_ItemSKU.ReadOnly = true;
			this.dgv_ItemSKU.Width = 140;
			// 
			// dgv_ItemName
			// 
			this.dgv_ItemName.DataPropertyName = "ItemName";
			this.dgv_ItemName.HeaderText = "Name";
			this.dgv_ItemName.Name = "dgv_ItemName";
			this.dgv_ItemName.ReadOnly = true;
			this.dgv_ItemName.Width = 150;
			// 
			// dgv_Category3Name
			// 
			this.dgv_Category3Name.DataPropertyName = "Category3Name";
			this.dgv_Category3Name.HeaderText = "Category3Name";
			this.dgv_Category3Name.Name = "dgv_Category3Name";
			this.dgv_Category3Name.ReadOnly = true;
			this.dgv_Category3Name.Width = 150;
			// 
			// dgv_ItemQuantity
			// 
			this.dgv_ItemQuantity.DataPropertyName = "ItemQuantity";
			this.dgv_ItemQuantity.HeaderText = "Qty";
			this.dgv_ItemQuantity.Name = "dgv_ItemQuantity";
			this.dgv_ItemQuantity.ReadOnly = true;
			this.dgv_ItemQuantity.Width = 55;
			// 
			// dgv_ItemReorderPoint
			// 
			this.dgv_ItemReorderPoint.DataPropertyName = "ItemReorderPoint";
			this.dgv_ItemReorderPoint.HeaderText = "Reorder Point";
			this.dgv_ItemReorderPoint.Name = "dgv_ItemReorderPoint";
			this.dgv_ItemReorderPoint.ReadOnly = true;
			this.dgv_ItemReorderPoint.Width = 120;
			// 
			// dgv_SupplierItemSKU
			// 
			this.dgv_SupplierItemSKU.DataPropertyName = "SupplierItemSKU";
			this.dgv_SupplierItemSKU.HeaderText = "Supplier SKU";
			this.dgv_SupplierItemSKU.Name = "dgv_SupplierItemSKU";
			this.dgv_SupplierItemSKU.ReadOnly = true;
			this.dgv_SupplierItemSKU.Width = 140;
			// 
			// btn_PrintList
			// 
			this.btn_PrintList.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.btn_PrintList.Location = new System.Drawing.Point(607, 47);
			this.btn_PrintList.Name = "btn_PrintList";
			this.btn_PrintList.Size = new System.Drawing.Size(120, 26);
			this.btn_PrintList.TabIndex = 4;
			this.btn_PrintList.Text = "Print List";
			this.btn_PrintList.UseVisualStyleBackColor = true;
			this.btn_PrintList.Click += new System.EventHandler(this.btn_PrintList_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.numericUpDown_QtyReordered);
			this.panel1.Controls.Add(this.btn_PrintReorderForm);
			this.panel1.Controls.Add(this.btn_PrintList);
			this.panel1.Controls.Add(this.lb_QtyReordered);
			this.panel1.Controls.Add(this.btn_ViewEditItem);
			this.panel1.Controls.Add(this.comBox_ConsignorSupplier);
			this.panel1.Controls.Add(this.btn_ViewConsignorSupplier);
			this.panel1.Controls.Add(this.comboBox_AllUnorderedReordered);
			this.panel1.Controls.Add(this.btn_SetAsReordered);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1014, 91);
			this.panel1.TabIndex = 9;
			// 
			// LowStock
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1014, 650);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "LowStock";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Inventory to Reorder";
			this.Load += new System.EventHandler(this.ItemsToReorder_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_QtyReordered)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
