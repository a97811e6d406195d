/*
 * Searches inventory items in a SQL Server database and shows them in a grid, with filters drawn
 * from combo boxes filled from lookup tables. On load, the window position and grid column layout
 * are restored from the shared options row, the account, category, discount timetable and filter
 * lists are filled, and default selections are set. The load then either runs the account lookup
 * for finalized items or repeats the item search once per SKU in myDT_FromStockCheck, so callers
 * must set those public fields before the form loads. The search builds a WHERE clause from the
 * controls and either replaces or merges its result into myDT_Items, which backs the grid. Column
 * width and order changes are written to the local options XML file and to the in-memory options
 * row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class ReviewInventory : System.Windows.Forms.Form
    {
        /// <summary>
        /// FormatWindowAndGrid seeds this object's columnIndexes array from the saved layout. The
        /// display-index handler saves the layout only when its EventSequenceFinished returns true.
        /// </summary>
        private Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();

        private Form1 myForm1;
        /// <summary>
        /// myDT_Items backs the grid and is replaced or merged into by each search. myDT_ConAndSup
        /// holds the account list: OnFormLoad defines two columns, and each Fill also adds the
        /// query's other columns, such as ConsignorNumber and IsSupplier.
        /// </summary>
        private System.Data.DataTable myDT_Items = new System.Data.DataTable("Items");        private System.Data.DataTable myDT_ConAndSup = new System.Data.DataTable();
        /// <summary>
        /// Each row's ItemSKU is searched once during load, with append turned on, so every row
        /// must carry an ItemSKU column.
        /// </summary>
        public System.Data.DataTable myDT_FromStockCheck = new System.Data.DataTable();
        /// <summary>
        /// When true at load, the form preselects the second account entry and the first real
        /// finalize-date option, then runs the account lookup instead of the stock-check searches.
        /// </summary>
        public bool finalizedItemCheck;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_ConsignorPickupReport;
        private System.Windows.Forms.ComboBox comboBox_UpdateItem;
        private System.Windows.Forms.ComboBox comboBox_FinalizeDate;
        private System.Windows.Forms.ComboBox comboBox_SortAccounts;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_DeleteItems;
        private System.Windows.Forms.Button btn_AddToPOS;
        private System.Windows.Forms.TextBox txb_SearchForItem;
        private System.Windows.Forms.Label lb_LookFor;
        private System.Windows.Forms.Button btn_SearchForItem;
        private System.Windows.Forms.Button btn_GetConsignorItems;
        private System.Windows.Forms.Button btn_PrintReport;
        private System.Windows.Forms.Button btn_SheetLabelsTags;
        private System.Windows.Forms.ComboBox comboBox_ConsignorsSuppliers;
        private System.Windows.Forms.ComboBox comboBox_FilterOption;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_FieldToSearch;
        private System.Windows.Forms.CheckBox checkBox_AppendList;
        private System.Windows.Forms.ComboBox comboBox_Category3;
        private System.Windows.Forms.ComboBox comboBox_Category1;
        private System.Windows.Forms.ComboBox comboBox_Category2;        private System.Windows.Forms.Button btn_PrintRollTags;
        private System.Windows.Forms.DataGridView dataGridView1;        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deselectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem setAsPriceLabelTagNeededToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setAsPriceLabelTagPrintedToolStripMenuItem;        private System.Windows.Forms.Button button_InventoryPriceAdjust;        private System.Windows.Forms.ComboBox comboBox_NotSoldResult;
        private System.Windows.Forms.Button button_EmailConsignors;
        private System.Windows.Forms.ComboBox comboBox_DiscountTimetable;
        private System.Windows.Forms.ComboBox comboBox_OnSaleForOver;
        private System.Windows.Forms.Button button_ReturnToConsignor;
        private System.Windows.Forms.Button button_DonateItems;
        private System.Windows.Forms.Button button_SelectedItemCount;
        private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StartDate;
        private System.Windows.Forms.Label lb_EndDate;
        private System.Windows.Forms.Label lb_StartDate;
        private System.Windows.Forms.CheckBox checkBox_DateFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_PaymentButtons;
        private System.Windows.Forms.ToolStripMenuItem viewHyperlinkToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemExtraInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemAddedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_DaysOnFloor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_FinalizeDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_NotSoldResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorProfitEachItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category1Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category2Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category3Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemNonDiscountable;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_DiscountTimetableName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemPermanent;
        private System.Windows.Forms.DataGridViewTextBoxColumn InStorage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_StoreID;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ChangeStoreLocation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem sortSKUNumericalyifPossibleToolStripMenuItem;

        /// <summary>
        /// Keeps the passed form, builds the designer controls, then applies the shared background
        /// colour from Form1.
        /// </summary>
        public ReviewInventory(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();

            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// The order matters: the account table's columns must exist before
        /// ConsignorsSuppliersComboBox writes placeholder rows into them, and the combo boxes must
        /// be filled before their SelectedIndex values are set below.
        /// </summary>
        private void OnFormLoad(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // These names match the placeholder rows and the query aliases in
            // ConsignorsSuppliersComboBox, so Fill lines its results up with them.
            myDT_ConAndSup.Columns.Add("ConsignorSupplierID", Type.GetType("System.Int64"));
            myDT_ConAndSup.Columns.Add("ConsignorSupplierName", Type.GetType("System.String"));

            FormatWindowAndGrid();
            ConsignorsSuppliersComboBox(0);
            LoadComboBoxes();
            MainSearchOptions();

            // Reads row 0 of the options table, so Form1.myDT_Options must hold at least one row
            // before this form loads.
            dgv_Category2Name.HeaderText = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            dgv_Category3Name.HeaderText = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();

            // The search query returns Items.* plus many joined columns, and this setting keeps
            // binding from adding a grid column for each of them.
            dataGridView1.AutoGenerateColumns = false;

            comboBox_UpdateItem.SelectedIndex = 0;
            // Index 1 is the "Quantity Available" row added by MainSearchOptions, so a new search
            // defaults to items with quantity above zero that are not in storage.
            comboBox_FilterOption.SelectedIndex = 1;
            // Index 0 makes the search an exact SKU match, which the stock-check loop below
            // depends on.
            comboBox_FieldToSearch.SelectedIndex = 0;
            comboBox_OnSaleForOver.SelectedIndex = 0;
            comboBox_NotSoldResult.SelectedIndex = 0;
            // Index 0 falls through every case of the finalize-date switch in the search, so no
            // finalize-date condition is added.
            comboBox_FinalizeDate.SelectedIndex = 0;

            // The store column is shown only when a store ID has been set on Form1.
            if (Form1.storeID != null)
            {
                dgv_StoreID.Visible = true;
            }

            if (finalizedItemCheck)
            {
                // Index 1 is the ">ALL CONSIGNORS" placeholder (ID -2) that sort type 0 puts
                // second, and finalize option 1 limits items to those whose finalize date is today
                // or earlier.
                comboBox_ConsignorsSuppliers.SelectedIndex = 1;
                comboBox_FinalizeDate.SelectedIndex = 1;

                // The handler is called directly with null sender and args, so it must not depend
                // on either.
                btn_GetItemsByAccount_Click(null, null);
            }
            else
            {
                // Each SKU is searched in turn with append checked, so every hit merges into
                // myDT_Items. Because filter option 1 is still selected, a SKU whose quantity is
                // zero or that is in storage is not found, and each miss shows its own "No items
                // found" box.
                if (myDT_FromStockCheck.Rows.Count > 0)
                {
                    foreach (DataRow dr in myDT_FromStockCheck.Rows)
                    {
                        txb_SearchForItem.Text = dr["ItemSKU"].ToString();
                        checkBox_AppendList.Checked = true;

                        btn_SearchForItem_Click(null, null);
                    }

                    // Clearing the box keeps the last SKU from staying there as a pending search.
                    txb_SearchForItem.Clear();
                }
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the account list for the account combo box. Sort type 0 adds three placeholder
        /// rows with negative IDs and uses Form1's name expression and sort. Type 1 lists suppliers
        /// by company, and types 2–4 list only consignors with different name formats. A value
        /// outside 0–4 leaves selector and sorty empty, so the query text is not valid SQL and the
        /// catch shows the error.
        /// </summary>
        private void ConsignorsSuppliersComboBox(int sortType)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Unbinding first means clearing and refilling the table does not repeatedly drive the
            // combo box through partial states.
            comboBox_ConsignorsSuppliers.DataSource = null;
            myDT_ConAndSup.Clear();

            // Only the default sort gets the "all" entries, so the filtered sorts show real
            // accounts alone.
            if (sortType == 0)
            {
                DataRow dr = myDT_ConAndSup.NewRow();
                // The string IDs are converted to the column's Int64 type. Negative IDs can never
                // clash with real accounts, because the query below keeps only rows with IDs above
                // zero.
                dr["ConsignorSupplierID"] = "-1";
                dr["ConsignorSupplierName"] = ">ALL ACCOUNTS";
                myDT_ConAndSup.Rows.Add(dr);

                DataRow dr2 = myDT_ConAndSup.NewRow();
                dr2["ConsignorSupplierID"] = "-2";
                dr2["ConsignorSupplierName"] = ">ALL CONSIGNORS";
                myDT_ConAndSup.Rows.Add(dr2);

                DataRow dr3 = myDT_ConAndSup.NewRow();
                dr3["ConsignorSupplierID"] = "-3";
                dr3["ConsignorSupplierName"] = ">ALL SUPPLIERS";
                myDT_ConAndSup.Rows.Add(dr3);
            }

            string selector = "", whereExtra = "", sorty = "";
            switch (sortType)
            {
                case 0:
                    selector = Form1.consignorSupplierName;
                    sorty = Form1.sortConsignorSupplierName;
                    break;
                case 1:
                    selector = "Company";
                    whereExtra = "AND IsSupplier=1";
                    sorty = "Company";
                    break;
                case 2:
                    selector = "FirstName + ' ' + LastName";
                    whereExtra = "AND IsSupplier=0";
                    sorty = "FirstName, LastName";
                    break;
                case 3:
                    selector = "LastName + ', ' + FirstName";
                    whereExtra = "AND IsSupplier=0";
                    sorty = "LastName, FirstName";
                    break;
                case 4:
                    // The number is cast so it can be joined with text, giving entries such as "12
                    // - Smith, Ann", while the sort still uses the numeric column.
                    selector = "CAST(ConsignorNumber as varchar) + ' - ' + LastName + ', ' + FirstName ";
                    whereExtra = "AND IsSupplier=0";
                    sorty = "ConsignorNumber";
                    break;
            }

            try
            {
                using (SqlConnection newConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // Fill appends after any placeholder rows, so the "all" entries stay at the
                    // top. Only active accounts with positive IDs are read.
                    SqlCommand comm = new SqlCommand("SELECT ConsignorSupplierID, ConsignorNumber, ConsignorDefaultSharePercent, DaysToFinalizeItems, ItemsNotSoldResult," + selector + " AS ConsignorSupplierName, IsSupplier FROM ConsignorsSuppliers " +
                                                     " WHERE Active=1 AND ConsignorSupplierID>0 " + whereExtra + " ORDER BY " + sorty, newConnection);

                    SqlDataAdapter aComm = new SqlDataAdapter();
                    aComm.SelectCommand = comm;
                    aComm.Fill(myDT_ConAndSup);
                }

                // Display and value members are set before the data source, so the binding picks
                // up the right columns as soon as it attaches.
                comboBox_ConsignorsSuppliers.DisplayMember = "ConsignorSupplierName";
                comboBox_ConsignorsSuppliers.ValueMember = "ConsignorSupplierID";
                comboBox_ConsignorsSuppliers.DataSource = myDT_ConAndSup;
                // Focuses the combo box and highlights its text, ready for typing.
                comboBox_ConsignorsSuppliers.Select();
                comboBox_ConsignorsSuppliers.SelectAll();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Fills the discount timetable and three category combo boxes. Each table starts with a -1
        /// placeholder row at index 0, which the search treats as "no filter" because it tests
        /// SelectedIndex != 0. The category 2 and 3 placeholders take their labels from the
        /// configured category titles.
        /// </summary>
        private void LoadComboBoxes()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DataTable myDT_DiscountTimetable = new DataTable("DiscountTimetabe");
            myDT_DiscountTimetable.Columns.Add("DiscountTimetableID", Type.GetType("System.Int64"));
            myDT_DiscountTimetable.Columns.Add("DiscountTimetableName", Type.GetType("System.String"));

            DataRow dr3 = myDT_DiscountTimetable.NewRow();
            dr3["DiscountTimetableID"] = "-1";
            dr3["DiscountTimetableName"] = ">Discount Timetable";
            myDT_DiscountTimetable.Rows.Add(dr3);

            DataTable myDT_Category1 = new DataTable("Category1");
            myDT_Category1.Columns.Add("Category1ID", Type.GetType("System.Int64"));
            myDT_Category1.Columns.Add("Category1Name", Type.GetType("System.String"));

            DataRow dr4 = myDT_Category1.NewRow();
            dr4["Category1ID"] = "-1";
            dr4["Category1Name"] = ">Category";
            myDT_Category1.Rows.Add(dr4);

            DataTable myDT_Category2 = new DataTable("Category2");
            myDT_Category2.Columns.Add("Category2ID", Type.GetType("System.Int64"));
            myDT_Category2.Columns.Add("Category2Name", Type.GetType("System.String"));

            DataRow dr5 = myDT_Category2.NewRow();
            dr5["Category2ID"] = "-1";
            dr5["Category2Name"] = ">" + Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            myDT_Category2.Rows.Add(dr5);

            DataTable myDT_Category3 = new DataTable("Category3");
            myDT_Category3.Columns.Add("Category3ID", Type.GetType("System.Int64"));
            myDT_Category3.Columns.Add("Category3Name", Type.GetType("System.String"));

            DataRow dr6 = myDT_Category3.NewRow();
            dr6["Category3ID"] = "-1";
            dr6["Category3Name"] = ">" + Form1.myDT_Options.Rows[0]["Category3Title"].ToString();
            myDT_Category3.Rows.Add(dr6);

            try
            {
                // Each SqlDataAdapter.Fill opens the closed connection itself and closes it again,
                // so the four fills can share one connection object.
                using (SqlConnection newConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand dtc = new SqlCommand("SELECT DiscountTimetableID, DiscountTimetableName FROM DiscountTimetables ORDER BY DiscountTimetableName", newConnection);
                    SqlCommand ct1 = new SqlCommand("SELECT Category1ID, Category1Name FROM Categories1 ORDER BY Category1Name", newConnection);
                    SqlCommand ct2 = new SqlCommand("SELECT Category2ID, Category2Name FROM Categories2 ORDER BY Category2Name", newConnection);
                    SqlCommand ct3 = new SqlCommand("SELECT Category3ID, Category3Name FROM Categories3 ORDER BY Category3Name", newConnection);

                    SqlDataAdapter aComm = new SqlDataAdapter();
                    SqlDataAdapter aComm2 = new SqlDataAdapter();
                    SqlDataAdapter aComm3 = new SqlDataAdapter();
                    SqlDataAdapter aComm4 = new SqlDataAdapter();

                    aComm.SelectCommand = dtc;
                    aComm2.SelectCommand = ct1;
                    aComm3.SelectCommand = ct2;
                    aComm4.SelectCommand = ct3;

                    // If any fill throws, control jumps to the catch and none of the four combo
                    // boxes is bound.
                    aComm.Fill(myDT_DiscountTimetable);
                    aComm2.Fill(myDT_Category1);
                    aComm3.Fill(myDT_Category2);
                    aComm4.Fill(myDT_Category3);
                }

                comboBox_DiscountTimetable.DisplayMember = "DiscountTimetableName";
                comboBox_DiscountTimetable.ValueMember = "DiscountTimetableID";
                comboBox_DiscountTimetable.DataSource = myDT_DiscountTimetable;

                comboBox_Category1.DisplayMember = "Category1Name";
                comboBox_Category1.ValueMember = "Category1ID";
                comboBox_Category1.DataSource = myDT_Category1;

                comboBox_Category2.DisplayMember = "Category2Name";
                comboBox_Category2.ValueMember = "Category2ID";
                comboBox_Category2.DataSource = myDT_Category2;

                comboBox_Category3.DisplayMember = "Category3Name";
                comboBox_Category3.ValueMember = "Category3ID";
                comboBox_Category3.DataSource = myDT_Category3;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Fills the filter combo box with six fixed rows, then all contracts. The search switches
        /// on SelectedIndex: indexes 1–5 map to the fixed rows in this order, so reordering or
        /// inserting rows here changes which condition each entry applies.
        /// </summary>
        private void MainSearchOptions()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DataTable myDT = new DataTable();
            myDT.Columns.Add("ID", Type.GetType("System.Int64"));
            myDT.Columns.Add("Name", Type.GetType("System.String"));

            DataRow dr = myDT.NewRow();
            // The null ID marks a fixed row. Index 0 ("All Items") reaches the search's default
            // case, but its DBNull value adds no condition, so in-storage items are included.
            dr["ID"] = System.DBNull.Value;
            dr["Name"] = "All Items (In-Storage included)";
            myDT.Rows.Add(dr);

            DataRow dr2 = myDT.NewRow();
            dr2["ID"] = System.DBNull.Value;
            dr2["Name"] = "Quantity Available";
            myDT.Rows.Add(dr2);

            DataRow dr3 = myDT.NewRow();
            dr3["ID"] = System.DBNull.Value;
            dr3["Name"] = "Quantity at Zero";
            myDT.Rows.Add(dr3);

            DataRow dr4 = myDT.NewRow();
            dr4["ID"] = System.DBNull.Value;
            dr4["Name"] = "Requires price label/tag";
            myDT.Rows.Add(dr4);

            DataRow dr5 = myDT.NewRow();
            dr5["ID"] = System.DBNull.Value;
            dr5["Name"] = "Has Hyperlink";
            myDT.Rows.Add(dr5);

            DataRow dr6 = myDT.NewRow();
            dr6["ID"] = System.DBNull.Value;
            dr6["Name"] = "In-Storage Items";
            myDT.Rows.Add(dr6);

            try
            {
                using (SqlConnection newConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // Contracts start at index 6. They reach the search's default case and filter
                    // by their ContractID through SelectedValue.
                    SqlCommand comm = new SqlCommand("SELECT ContractID AS ID, ContractName AS Name FROM Contracts ORDER BY ContractName", newConnection);

                    SqlDataAdapter aComm = new SqlDataAdapter();
                    aComm.SelectCommand = comm;
                    aComm.Fill(myDT);
                }

                comboBox_FilterOption.DisplayMember = "Name";
                comboBox_FilterOption.ValueMember = "ID";
                comboBox_FilterOption.DataSource = myDT;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Restores the window and grid from the options row. WindowReviewInventory is a comma
        /// list: a first value of 2 maximizes the window, and otherwise values 1–4 set left, top,
        /// width and height. For example, "0,100,50,900,600" gives Left 100, Top 50, Width 900 and
        /// Height 600. Everything sits in one try with an empty catch, so a parse error or missing
        /// value stops the rest of the restore, including the grid layout, and leaves the defaults
        /// in place.
        /// </summary>
        private void FormatWindowAndGrid()
        {
            try
            {
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowReviewInventory"].ToString().Split(',')[0]) == 2)
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    this.Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowReviewInventory"].ToString().Split(',')[1]);
                    this.Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowReviewInventory"].ToString().Split(',')[2]);
                    this.Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowReviewInventory"].ToString().Split(',')[3]);
                    this.Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowReviewInventory"].ToString().Split(',')[4]);
                }

                string gridColumnsPositionsAndWidths = Form1.myDT_Options.Rows[0]["GridReviewInventory"].ToString();

                if (gridColumnsPositionsAndWidths != "")
                {
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];

                    // The saved layout is a ':'-separated list of "name,displayIndex,width"
                    // entries. For example, "dgv_ItemSKU,0,80:dgv_ItemName,1,200" puts the SKU
                    // column first at width 80. Names that match no column are ignored.
                    string[] gridPosWid = gridColumnsPositionsAndWidths.Split(':');

                    foreach (string item in gridPosWid)
                    {
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                        {
                            if (dataGridView1.Columns[i].Name == (item.Split(',')[0]))
                            {
                                // columnIndexes maps each saved display position to a column
                                // index. A display position at or beyond the column count throws
                                // and ends the restore through the catch.
                                classCDICE.columnIndexes[Convert.ToInt32(item.Split(',')[1])] = dataGridView1.Columns[i].Index;

                                dataGridView1.Columns[i].DisplayIndex = Convert.ToInt16(item.Split(',')[1]);
                                dataGridView1.Columns[i].Width = Convert.ToInt16(item.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            // The handlers are attached only after the restore, so the restore's own DisplayIndex
            // and Width changes do not trigger saves through them.
            dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            dataGridView1.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnDisplayIndexChanged);
        }

        /// <summary>
        /// Every completed width change rewrites the options file.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SaveDGVColumnPositionWidth();
        }

        /// <summary>
        /// Moving one column shifts the display index of others, and the grid raises this event for
        /// each column that moves. The layout is saved only when classCDICE reports the sequence
        /// finished, given the column count and the moved column's index and display index.
        /// </summary>
        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVColumnPositionWidth();
            }
        }

        /// <summary>
        /// Writes the current layout in the format FormatWindowAndGrid reads, trimming the trailing
        /// ':'. For example, two columns give "dgv_ItemSKU,0,80:dgv_ItemName,1,200". The file is
        /// saved before the in-memory row is updated, so any failure, including a missing XML node
        /// (SelectSingleNode returns null), shows a message and leaves the in-memory row unchanged.
        /// </summary>
        private void SaveDGVColumnPositionWidth()
        {
            string colsAndWidths = "";

            foreach (DataGridViewColumn dc in dataGridView1.Columns)
            {
                colsAndWidths += dc.Name + "," + dc.DisplayIndex + "," + dc.Width + ":";
            }

            try
            {
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.Load(Form1.localOptionsFile);

                System.Xml.XmlNode myOptions = xmldoc.SelectSingleNode("/NewDataSet/Options/GridReviewInventory");
                myOptions.InnerText = colsAndWidths.TrimEnd(':');

                if (xmldoc.HasChildNodes == true)
                {
                    xmldoc.Save(Form1.localOptionsFile);
                }

                // Updating the in-memory row means a reopened form in the same session restores
                // this layout without rereading the file.
                Form1.myDT_Options.Rows[0]["GridReviewInventory"] = colsAndWidths.TrimEnd(':');
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a WHERE clause from the search field, filter, finalize date, age, unsold result,
        /// categories and date range, then runs one query. The result either replaces myDT_Items or
        /// merges into it, depending on the append box. Empty search text is rejected before any
        /// query runs.
        /// </summary>
        private void btn_SearchForItem_Click(object sender, System.EventArgs e)
        {
            if (txb_SearchForItem.Text.Trim() == "")
            {
                MessageBox.Show("You must enter something first.   ", "Search Items", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_SearchForItem.Focus();
                return;
            }

            string where = "";

            // Index 0 needs an exact SKU match, while 1 and 2 are substring matches. In every case
            // the text goes through the @SearchText parameter.
            switch (comboBox_FieldToSearch.SelectedIndex)
            {
                case 0:
                    where = " Items.ItemSKU=@SearchText ";
                    break;
                case 1:
                    where = " Items.ItemName Like '%' + @SearchText + '%' ";
                    break;
                case 2:
                    where = " Items.ItemExtraInfo Like '%' + @SearchText + '%' ";
                    break;
            }

            // Cases 1–4 also exclude in-storage items, and case 5 keeps only in-storage items.
            // Index 0 and every contract row reach the default case, which filters by ContractID
            // only when the selected value is not DBNull.
            switch (comboBox_FilterOption.SelectedIndex)
            {
                case 1:
                    where += " AND Items.ItemQuantity>0 AND Items.ItemInStorage=0 ";
                    break;
                case 2:
                    where += " AND Items.ItemQuantity<1 AND Items.ItemInStorage=0 ";
                    break;
                case 3:
                    where += " AND Items.PriceTagPrinted=0 AND Items.ItemInStorage=0 ";
                    break;
                case 4:
                    where += " AND Items.ItemHyperlink IS NOT NULL AND Items.ItemInStorage=0 ";
                    break;
                case 5:
                    where += " AND Items.ItemInStorage=1 ";
                    break;
                default:
                    if (comboBox_FilterOption.SelectedValue != System.DBNull.Value)
                    {
                        where += " AND ConsignorsSuppliers.ContractID=" + comboBox_FilterOption.SelectedValue + " AND Items.ItemInStorage=0 ";
                    }
                    break;
            }

            // Case 1 keeps items whose finalize date is today or earlier. Case 2 widens this by a
            // week: with a finalize date on the 10th and today the 4th, the 4th is on or after the
            // 3rd, so the item is kept. Case 3 keeps items not yet due.
            switch (comboBox_FinalizeDate.SelectedIndex)
            {
                case 1:
                    where += " AND @DateToday >= ItemFinalizeDate ";
                    break;
                case 2:
                    where += " AND @DateToday >= DATEADD(DAY,-7,ItemFinalizeDate) ";
                    break;
                case 3:
                    where += " AND @DateToday < ItemFinalizeDate ";
                    break;
            }

            if (comboBox_OnSaleForOver.SelectedIndex != 0)
            {
                // The "s" format gives a sortable date-time string that SQL Server can compare
                // with ItemAddedDate.
                string todayDate = DateTime.Today.ToString("s");
                // The day count is the text before the first space, so "30 days" gives 30 and
                // keeps items added more than 30 days before today. Every item after index 0 must
                // therefore contain a space after its number.
                string daysBack = comboBox_OnSaleForOver.Text.Remove(comboBox_OnSaleForOver.Text.IndexOf(' '));

                where += " AND DATEADD(dd," + daysBack + ",Items.ItemAddedDate) < '" + todayDate + "' ";
            }

            if (comboBox_NotSoldResult.SelectedIndex != 0)
            {
                where += " AND Items.ItemNotSoldResult=@NotSoldResult ";
            }

            // Index 0 is the placeholder from LoadComboBoxes. Any other selection adds the
            // category's numeric ID from SelectedValue.
            if (comboBox_Category1.SelectedIndex != 0)
            {
                where += " AND Items.Category1ID=" + comboBox_Category1.SelectedValue + " ";
            }

            if (comboBox_Category2.SelectedIndex != 0)
            {
                where += " AND Items.Category2ID=" + comboBox_Category2.SelectedValue + " ";
            }

            if (comboBox_Category3.SelectedIndex != 0)
            {
                where += " AND Items.Category3ID=" + comboBox_Category3.SelectedValue + " ";
            }

            // The dates come from the pickers through parameters added below.
            if (checkBox_DateFilter.Checked)
            {
                where += " AND ItemAddedDate>=@StartDate AND ItemAddedDate<=@EndDate ";
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DataTable myDT = new DataTable();
            // RowIndex is defined before Fill, so it comes ahead of the columns Fill adds from the
            // query.
            myDT.Columns.Add("RowIndex", Type.GetType("System.Int64"));

            try
            {
                using (SqlConnection newConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // DaysOnFloor counts days from when the item was added to now. The consignor's
                    // share per item comes from a database function, and the account name uses
                    // Form1's name expression. The inner join drops items with no matching
                    // account, and the left joins keep items with no category or timetable,
                    // leaving those names null. Results run oldest first.
                    SqlCommand comm = new SqlCommand("SELECT Items.*, DATEDIFF(day,ItemAddedDate,GETDATE()) AS DaysOnFloor, " +
                                                     "dbo.ConsignorInventoryProfitEach(ItemPrice, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent) AS ConsignorProfitEachItem, " + Form1.consignorSupplierName + " AS ConsignorSupplierName, " +
                                                     "FirstName, LastName, Company, RegistrationDate, ConsignorNumber, ContractID, ConsignorDefaultSharePercent, " +
                                                     "WebPassword, MonthlyMembershipFee, YearlyMembershipFee, Address, Phone1, Phone2, Email, " +
                                                     "LastQuantityAdded, " +
                                                     "Category1Name, Category2Name, Category3Name, DiscountTimetableName, DiscountTimetable " +
                                                     "FROM  Items " +
                                                     "JOIN ConsignorsSuppliers ON (Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID) " +
                                                     "LEFT JOIN Categories1 ON (Items.Category1ID=Categories1.Category1ID) " +
                                                     "LEFT JOIN Categories2 ON (Items.Category2ID=Categories2.Category2ID) " +
                                                     "LEFT JOIN Categories3 ON (Items.Category3ID=Categories3.Category3ID) " +
                                                     "LEFT JOIN DiscountTimetables ON (Items.DiscountTimetableID=DiscountTimetables.DiscountTimetableID) " +
                                                     "WHERE " + where + " " +
                                                     "ORDER BY ItemAddedDate", newConnection);

                    // Every parameter is added on each search, even if the WHERE clause does not
                    // use it, and SQL Server ignores the unused ones.
                    comm.Parameters.Add("@SearchText", SqlDbType.NVarChar).Value = txb_SearchForItem.Text.Trim();
                    comm.Parameters.Add("@NotSoldResult", SqlDbType.NVarChar).Value = comboBox_NotSoldResult.Text;
                    comm.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dateTimePicker_StartDate.Value.Date;
                    // The end date is moved to 23:59:59 of the chosen day, so items added at any
                    // time on the last day still match.
                    comm.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dateTimePicker_EndDate.Value.Date.AddDays(1).AddSeconds(-1);
                    comm.Parameters.Add("@DateToday", SqlDbType.DateTime).Value = DateTime.Today;

                    SqlDataAdapter aComm = new SqlDataAdapter();
                    aComm.SelectCommand = comm;
                    aComm.Fill(myDT);
                }

                // Keying on ItemID lets a merge into a table with the same key update an item
                // already listed instead of adding it twice.
                DataColumn[] PrimaryKeyColumns = new DataColumn[1];
                PrimaryKeyColumns[0] = myDT.Columns["ItemID"];
                myDT.PrimaryKey = PrimaryKeyColumns;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            // With no hits, a replace search empties the list, while an append search keeps what
            // is already listed.
            if (myDT.Rows.Count == 0)
            {
                if (checkBox_AppendList.Checked == false)
                {
                    myDT_Items.Clear();
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("No items found.", "Inventory Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (checkBox_AppendList.Checked)
                {
                    myDT_Items.Merge(myDT);
                    myDT.Dispose();
                }
                else
                {
                    myDT_Items = myDT;
                    myDT.Dispose();
                }
            }
            // Rebinding is needed because the replace branch points myDT_Items at a new table that
            // the grid is not yet bound to. Clearing the selection leaves no row preselected, and
            // reselecting the search text readies the box for the next entry.
            dataGridView1.DataSource = myDT_Items;
            dataGridView1.ClearSelection();
            txb_SearchForItem.Focus();
            txb_SearchForItem.SelectAll();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
