/*
 * Shows items whose stock has fallen to or below their reorder point. It lets the user mark an
 * item as reordered, open the item or its consignor/supplier, and print a reorder form or the
 * whole list. On load the form restores its saved window bounds and grid layout, then fills the
 * consignor/supplier filter from active owners of low-stock items. Binding that list runs
 * Populate_DataGridView, which refills the shared myDT_ReorderItems table that the grid, the
 * buttons and both reports read from. Changing either filter combo re-runs that query. Column
 * moves and resizes, and the window bounds on closing, are written to the local options XML file
 * and to the in-memory Form1.myDT_Options row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
namespace ConsignmentTill
{
    /// <summary>
    /// Window for the low-stock reorder list; it takes the main Form1 because the item and
    /// consignor windows opened from here are built with it.
    /// </summary>
    public class LowStockCheck : System.Windows.Forms.Form
    {
        /// <summary>
        /// Main form, passed on to the EditItem and ConsignorAccounts windows this form opens.
        /// </summary>
        private Form1 myForm1;
        /// <summary>
        /// The one supplier account window this form reuses; a new one replaces it once the old one
        /// has been closed.
        /// </summary>
        private SupplierAccounts mySA;
        /// <summary>
        /// Same reuse rule for the consignor account window.
        /// </summary>
        private ConsignorAccounts myCA;
        private System.Windows.Forms.Button btn_ViewConsignorSupplier;
        private System.Windows.Forms.Button btn_SetAsReordered;
        private System.Windows.Forms.Button btn_ViewEditItem;
        private System.Windows.Forms.ComboBox comBox_ConsignorSupplier;
        private System.Windows.Forms.Button btn_PrintReorderForm;
        private System.Windows.Forms.ComboBox comboBox_AllUnorderedReordered;
        private System.Windows.Forms.Label lb_QtyReordered;
        private System.Windows.Forms.NumericUpDown numericUpDown_QtyReordered;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_PrintList;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemReorderDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemQuantityReordered;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category1Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category2Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category3Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemReorderPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SupplierItemSKU;
        /// <summary>
        /// Low-stock rows for the current filters. Populate_DataGridView clears and refills it in
        /// place, so the grid binding, the single-row reorder form and the printed list all share
        /// it.
        /// </summary>
        private DataTable myDT_ReorderItems = new DataTable("ReorderItems");
        /// <summary>
        /// Tracks column display-index changes. FormatWindowAndGrid seeds it with saved positions,
        /// and the ColumnDisplayIndexChanged handler asks it whether a move has finished before the
        /// layout is saved.
        /// </summary>
        private Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent();
        private System.ComponentModel.Container components = null;

        public LowStockCheck(Form1 form1)
        {
            myForm1 = form1;
            InitializeComponent();
            // The colour comes from a static on Form1, so every form reading it shares the same
            // value.
            BackColor = Form1.formBackColor;
        }
        private void ItemsToReorder_Load(object sender, EventArgs e)
        {
            // Window layout is applied before any data is bound. Its event handlers are attached
            // at the end of FormatWindowAndGrid, so restoring the saved layout does not write it
            // straight back.
            Cursor = Cursors.WaitCursor;

            FormatWindowAndGrid();

            // Category 2 and 3 column titles are configurable and are read from the first options
            // row.
            dgv_Category2Name.HeaderText = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
            dgv_Category3Name.HeaderText = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();

            // The handler is detached while index 0 (unordered and reordered) is selected, so no
            // query runs before the consignor/supplier list exists, since Populate_DataGridView
            // reads that list's SelectedIndex.
            comboBox_AllUnorderedReordered.SelectedIndexChanged -= comboBox_AllUnorderedReordered_SelectedIndexChanged;
            comboBox_AllUnorderedReordered.SelectedIndex = 0;
            comboBox_AllUnorderedReordered.SelectedIndexChanged += comboBox_AllUnorderedReordered_SelectedIndexChanged;

            // Row 0 of this table is the -1 "all" entry. It is added before the fill, so it stays
            // first whatever the query's ORDER BY returns; Populate_DataGridView treats index 0,
            // not the -1 value, as no filter.
            DataTable myDT_ConsignorsSuppliers = new DataTable("ConsignorsSuppliers");
            myDT_ConsignorsSuppliers.Columns.Add("ConsignorSupplierID", typeof(System.Int64));
            myDT_ConsignorsSuppliers.Columns.Add("ConsignorSupplierName", typeof(System.String));
            DataRow drNew = myDT_ConsignorsSuppliers.NewRow();
            // The string is converted to the Int64 column type when assigned.
            drNew["ConsignorSupplierID"] = "-1";
            drNew["ConsignorSupplierName"] = ">All Consignors/Suppliers";
            myDT_ConsignorsSuppliers.Rows.Add(drNew);
            try
            {
                using (SqlConnection con = new SqlConnection(Form1.dbConnectionString))
                {
                    // Lists only active consignors/suppliers owning at least one item at or below
                    // its reorder point, and a reorder point of -1 excludes an item. For example,
                    // quantity 3 with point 5 qualifies, but quantity 3 with point -1 never does.
                    // DISTINCT collapses an owner's several items into one row.
                    SqlCommand cmd = new SqlCommand("SELECT DISTINCT Items.ConsignorSupplierID as DistID, ConsignorsSuppliers.ConsignorSupplierID, Company, ConsignorNumber, LastName, FirstName, IsSupplier, " + Form1.consignorSupplierName + " ConsignorSupplierName," + Form1.sortConsignorSupplierName + " AS  SortConsignorSupplierName    FROM  Items   JOIN ConsignorsSuppliers ON ConsignorsSuppliers.ConsignorSupplierID=Items.ConsignorSupplierID AND ConsignorsSuppliers.Active=1      " +
                        "WHERE Items.ItemQuantity <= Items.ItemReorderPoint AND Items.ItemReorderPoint <> -1  ORDER BY SortConsignorSupplierName", con);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(myDT_ConsignorsSuppliers);
                }
                this.comBox_ConsignorSupplier.DisplayMember = "ConsignorSupplierName";
                this.comBox_ConsignorSupplier.ValueMember = "ConsignorSupplierID";
                // Binding the list selects its first row and raises SelectedIndexChanged, which
                // runs Populate_DataGridView; the empty check below depends on the table having
                // been filled that way.
                this.comBox_ConsignorSupplier.DataSource = myDT_ConsignorsSuppliers;
                // If the "all" selection yields no low-stock rows, the form closes itself straight
                // after loading.
                if (myDT_ReorderItems.Rows.Count == 0)
                {
                    MessageBox.Show("No items 'low-in-stock' were found.", "Low Stock Check", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The form stays open with whatever loaded before the error.
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Rebuilds the reorder list from the database for the two filter combos; both combos'
        /// SelectedIndexChanged handlers call it.
        /// </summary>
        private void Populate_DataGridView()
        {
            Cursor = Cursors.WaitCursor;
            // Clearing keeps the same table instance, so the grid's DataSource and the report
            // buttons keep pointing at it.
            myDT_ReorderItems.Clear();
            string strAllUnorderedReordered = "";
            // Index 0 adds no condition, 1 keeps items never reordered (null date), and 2 keeps
            // items that have a reorder date. Any other index also adds nothing.
            switch (comboBox_AllUnorderedReordered.SelectedIndex)
            {
                case 0: //Select All Items        
                    break;
                case 1: //Only Unordered Items
                    strAllUnorderedReordered = " AND ItemReorderDate IS NULL ";
                    break;
                case 2: //Only Ordered Items        
                    strAllUnorderedReordered = " AND ItemReorderDate IS NOT NULL ";
                    break;
            }
            // Index 0 is the ">All Consignors/Suppliers" row added in the Load handler; any other
            // selection narrows the list to one owner through a parameter.
            if (comBox_ConsignorSupplier.SelectedIndex != 0) //Show all consignors/suppliers
            {
                strAllUnorderedReordered += " AND Items.ConsignorSupplierID=@ConsignorSupplierID ";
            }
            try
            {
                using (SqlConnection con = new SqlConnection(Form1.dbConnectionString))
                {
                    // Uses the same low-stock rule as the Load query. Columns beyond those shown
                    // in the grid travel with the table to the reorder form and list reports.
                    // Ordering by ItemReorderDate ascending puts never-reordered (null) items
                    // first in SQL Server.
                    SqlCommand cmd = new SqlCommand("SELECT  ItemID, ItemQtyReordered, ItemSKU, ItemName, ItemQuantity, ItemReorderPoint, SupplierItemSKU, ItemReorderDate, ItemCost, ConsignorsSuppliers.ConsignorSupplierID, " +
                        Form1.consignorSupplierName + " AS ConsignorSupplierName, ConsignorsSuppliers.ContactName, IsNull(Phone1, '') AS Phone1, Phone2, Fax, Email, RegularNotes, IsSupplier, Category1Name, Category2Name, Category3Name " +
                        "     FROM  Items   " +
                        "     LEFT JOIN ConsignorsSuppliers ON Items.ConsignorSupplierID=ConsignorsSuppliers.ConsignorSupplierID   " +
                        "     LEFT JOIN Categories1 ON (Items.Category1ID=Categories1.Category1ID)   " +
                        "     LEFT JOIN Categories2 ON (Items.Category2ID=Categories2.Category2ID)    " +
                        "     LEFT JOIN Categories3 ON (Items.Category3ID=Categories3.Category3ID)    " +
                        "     WHERE ConsignorsSuppliers.Active=1 AND Items.ItemQuantity <= Items.ItemReorderPoint AND Items.ItemReorderPoint <> -1 " +
                        strAllUnorderedReordered +
                        "    ORDER BY Items.ItemReorderDate", con);
                    if (comBox_ConsignorSupplier.SelectedIndex != 0)
                    {
                        // SelectedValue is the ConsignorSupplierID value member; a null is sent as
                        // DBNull.
                        cmd.Parameters.AddWithValue("@ConsignorSupplierID", comBox_ConsignorSupplier.SelectedValue ?? DBNull.Value);
                    }
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = cmd;
                    da.Fill(myDT_ReorderItems);
                }
                // Only the designer columns, mapped by DataPropertyName, are shown.
                dataGridView1.AutoGenerateColumns = false;
                dataGridView1.DataSource = myDT_ReorderItems;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Stamps today's date and the quantity from numericUpDown_QtyReordered on the current item
        /// in the database, then mirrors the change in the bound row instead of re-querying.
        /// </summary>
        private void btn_SetAsReordered_Click(object sender, EventArgs e)
        {
            // The grid is full-row and single-select, so a selected row is also the current row
            // used below.
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select an item first.  ", "Set as Reordered", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                // A DBNull date means the item has not been reordered; otherwise the user must
                // confirm replacing the earlier date.
                if (((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ItemReorderDate"] != DBNull.Value)
                {
                    DialogResult msg = MessageBox.Show("This item already has a reorder date." + "\n\nDo you wish to reset the reorder date to today's date?     ", "Set as Reordered", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (msg == DialogResult.No) return;
                }
                Cursor = Cursors.WaitCursor;
                try
                {
                    using (SqlConnection con = new SqlConnection(Form1.dbConnectionString))
                    {
                        con.Open();
                        // PriceTagPrinted is reset to 0 along with the reorder fields.
                        SqlCommand cmd = new SqlCommand("UPDATE Items SET ItemReorderDate=@ReorderDate, ItemQtyReordered=@ItemQtyReordered, PriceTagPrinted=0 WHERE ItemID=@ItemID", con);
                        cmd.Parameters.Add("@ReorderDate", SqlDbType.DateTime).Value = DateTime.Today;
                        // The control's range is 1 to 9999, which fits SmallInt.
                        cmd.Parameters.Add("@ItemQtyReordered", SqlDbType.SmallInt).Value = numericUpDown_QtyReordered.Value;
                        cmd.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ItemID"];
                        cmd.ExecuteNonQuery();
                    }
                    ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ItemReorderDate"] = DateTime.Today;
                    ((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ItemQtyReordered"] = numericUpDown_QtyReordered.Value;
                    // Repaints the edited row. The list is not re-queried, so under "View
                    // Unordered Only" the row stays visible until a filter changes.
                    dataGridView1.Refresh();
                    // Resets the quantity box to its minimum for the next item.
                    numericUpDown_QtyReordered.Text = "1";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens the current item modally in EditItem. The grid is not refreshed afterwards, so
        /// edits appear only after a filter change re-runs the query.
        /// </summary>
        private void btn_ViewEditItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select an item first.  ", "View/Edit Item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Cursor = Cursors.WaitCursor;
            EditItem Item = new EditItem(myForm1);
            Item.itemID = Convert.ToInt64(((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ItemID"]);
            Item.ShowDialog();
            Item.Dispose();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Opens the account window that matches the current item's IsSupplier flag.
        /// </summary>
        private void btn_ViewConsignorSupplier_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select an item first.  ", "View Consignor/Supplier", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Cursor = Cursors.WaitCursor;
            bool isSupplier = Convert.ToBoolean(((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["IsSupplier"]);
            Int64 ID = Convert.ToInt64(((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"]);
            if (isSupplier == true)
            {
                // If the earlier window still exists, it is simply pointed at the new ID. Once it
                // has been closed, Created is false and a fresh window replaces it. The consignor
                // branch below works the same way.
                if (mySA != null)
                {
                    if (mySA.Created)
                        mySA.supplierID = ID;
                    else
                    {
                        mySA = new SupplierAccounts();
                        mySA.supplierID = ID;
                        mySA.Show();
                    }
                }
                else
                {
                    mySA = new SupplierAccounts();
                    mySA.supplierID = ID;
                    mySA.Show();
                }
            }
            else
            {
                if (myCA != null)
                {
                    if (myCA.Created)
                        myCA.consignorID = ID;
                    else
                    {
                        myCA = new ConsignorAccounts(myForm1);
                        myCA.consignorID = ID;
                        myCA.Show();
                    }
                }
                else
                {
                    myCA = new ConsignorAccounts(myForm1);
                    myCA.consignorID = ID;
                    myCA.Show();
                }

            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// WindowLowStock holds "state,left,top,width,height", as written by LowStock_FormClosing.
        /// State 2 is FormWindowState.Maximized; any other value applies the saved bounds.
        /// </summary>
        private void FormatWindowAndGrid()
        {
            try
            {
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowLowStock"].ToString().Split(',')[0]) == 2)
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    this.Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowLowStock"].ToString().Split(',')[1]);
                    this.Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowLowStock"].ToString().Split(',')[2]);
                    this.Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowLowStock"].ToString().Split(',')[3]);
                    this.Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowLowStock"].ToString().Split(',')[4]);
                }
                // GridLowStock holds "name,displayIndex,width" entries joined by ":". For example,
                // "dgv_ItemSKU,0,140:dgv_ItemName,1,150" puts the SKU column first at 140 px and
                // Name second at 150 px. Entries naming no current column are skipped.
                string strGridFormatting = Form1.myDT_Options.Rows[0]["GridLowStock"].ToString();
                if (strGridFormatting != "")
                {
                    // Sized to the column count, so a saved display index at or beyond that count
                    // throws.
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];
                    string[] temp = strGridFormatting.Split(':');
                    foreach (string columnFormatting in temp)
                    {
                        for (int j = 0; j < dataGridView1.Columns.Count; j++)
                        {
                            if (dataGridView1.Columns[j].Name == columnFormatting.Split(',')[0])
                            {
                                classCDICE.columnIndexes[Convert.ToInt32(columnFormatting.Split(',')[1])] = dataGridView1.Columns[j].Index; //Must save this after after column is moved. This list will compensate for Events firing in the wrong sequence.
                                dataGridView1.Columns[j].DisplayIndex = Convert.ToInt16(columnFormatting.Split(',')[1]);
                                dataGridView1.Columns[j].Width = Convert.ToInt16(columnFormatting.Split(',')[2]);
                                break;
                            }
                        }
                    }
                }
            }
            catch { }
            // Any parse or index failure above is swallowed, leaving the designer layout in place.
            // The handlers are attached only after restoring, so the restore itself is not saved
            // back.
            dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnWidthChanged);
            dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnDisplayIndexChanged);
        }
        /// <summary>
        /// Every width change rewrites the whole saved layout.
        /// </summary>
        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SaveDGVColumnPositionWidth();
        }
        private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // A single drag can raise this event for several columns, so the layout is saved only
            // once classCDICE reports the sequence finished.
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVColumnPositionWidth();
            }
        }
        /// <summary>
        /// Serialises every column as "name,displayIndex,width:" and trims the trailing colon. The
        /// result goes into the GridLowStock node of the local options file and into the in-memory
        /// options row that FormatWindowAndGrid reads next time.
        /// </summary>
        private void SaveDGVColumnPositionWidth()
        {
            string strFormatting = "";
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                strFormatting += column.Name + "," + column.DisplayIndex + "," + column.Width + ":";
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Form1.localOptionsFile);
                XmlNode node = doc.SelectSingleNode("/NewDataSet/Options/GridLowStock");
                node.InnerText = strFormatting.TrimEnd(':');
                if (doc.HasChildNodes)
                {
                    doc.Save(Form1.localOptionsFile);
                }
                Form1.myDT_Options.Rows[0]["GridLowStock"] = strFormatting.TrimEnd(':');

            }
            catch (System.Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }
        /// <summary>
        /// "&gt;Select Printer" is the options value meaning no report printer has been set.
        /// </summary>
        private void btn_PrintReorderForm_Click(object sender, EventArgs e)
        {
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Reorder Form", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (dataGridView1.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select an item first.  ", "Reorder Form", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Clone copies only the schema, so the reorder form gets a one-row table for the
                // current item.
                DataTable dt = myDT_ReorderItems.Clone();
                DataGridViewRow row = dataGridView1.CurrentRow;
                dt.ImportRow((row.DataBoundItem as DataRowView).Row);
                ReportReorderForm rrf = new ReportReorderForm();
                rrf.myDTable = dt;
                rrf.Show();
            }
        }
        private void comboBox_AllUnorderedReordered_SelectedIndexChanged(object sender, EventArgs e)
        {
            Populate_DataGridView();
        }
        private void comBox_ConsignorSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            Populate_DataGridView();
        }
        /// <summary>
        /// Row index -1 is the header row, so double-clicking a header does nothing.
        /// </summary>
        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            btn_ViewEditItem_Click(this, new EventArgs());
        }
        private void btn_PrintList_Click(object sender, EventArgs e)
        {
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (myDT_ReorderItems.Rows.Count == 0)
            {
                MessageBox.Show("You must create a list of items first.  ", "Print List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ReportReorderList rpt = new ReportReorderList();
                // ToTable gives the report its own copy of the rows in the view's current order.
                rpt.myDTable = myDT_ReorderItems.DefaultView.ToTable();
                rpt.Show();
            }
        }
        /// <summary>
        /// Minimized windows are skipped so their bounds are not saved. The value written here is
        /// the one FormatWindowAndGrid parses, with WindowState stored as its number (0 normal, 2
        /// maximized).
        /// </summary>
        private void LowStock_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Convert.ToInt16(WindowState) == (int)FormWindowState.Minimized) return;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Form1.localOptionsFile);
                XmlNode node = doc.SelectSingleNode("/NewDataSet/Options/WindowLowStock");
                node.InnerText = Convert.ToInt16(WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();
                if (doc.HasChildNodes)
                {
                    doc.Save(Form1.localOptionsFile);
                }
                // Updating the in-memory row lets a form reopened in the same session use the new
                // bounds.
                Form1.myDT_Options.Rows[0]["WindowLowStock"] = Convert.ToInt16(WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();

            }
            catch (System.Exception f)
            {
                MessageBox.Show(f.Message);
            }
        }
        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form.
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
        /// Designer-generated layout that builds the filter combos, buttons, quantity box (1 to
        /// 9999) and the read-only, single-row-select grid whose columns bind by DataPropertyName.
        /// A null reorder date displays as "No". It also wires the Load and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsignmentTill.LowStockCheck));
            this.btn_SetAsReordered = new System.Windows.Forms.Button();
            this.btn_ViewEditItem = new System.Windows.Forms.Button();
            this.btn_ViewConsignorSupplier = new System.Windows.Forms.Button();
            this.btn_PrintReorderForm = new System.Windows.Forms.Button();
            this.comboBox_AllUnorderedReordered = new System.Windows.Forms.ComboBox();
            this.comBox_ConsignorSupplier = new System.Windows.Forms.ComboBox();
            this.lb_QtyReordered = new System.Windows.Forms.Label();
            this.numericUpDown_QtyReordered = new System.Windows.Forms.NumericUpDown();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btn_PrintList = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgv_ItemReorderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemQuantityReordered = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category1Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category2Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category3Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemReorderPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SupplierItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.comboBox_AllUnorderedReordered.SelectedIndexChanged += new System.EventHandler(this.comboBox_AllUnorderedReordered_SelectedIndexChanged);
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
            this.comBox_ConsignorSupplier.SelectedIndexChanged += new System.EventHandler(this.comBox_ConsignorSupplier_SelectedIndexChanged);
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
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ItemReorderDate,
            this.dgv_ItemQuantityReordered,
            this.dgv_ItemSKU,
            this.dgv_ItemName,
            this.dgv_Category1Name,
            this.dgv_Category2Name,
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
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            this.dgv_ItemQuantityReordered.DefaultCellStyle = dataGridViewCellStyle2;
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
            // dgv_Category1Name
            // 
            this.dgv_Category1Name.DataPropertyName = "Category1Name";
            this.dgv_Category1Name.HeaderText = "Category";
            this.dgv_Category1Name.Name = "dgv_Category1Name";
            this.dgv_Category1Name.ReadOnly = true;
            // 
            // dgv_Category2Name
            // 
            this.dgv_Category2Name.DataPropertyName = "Category2Name";
            this.dgv_Category2Name.HeaderText = "Category2";
            this.dgv_Category2Name.Name = "dgv_Category2Name";
            this.dgv_Category2Name.ReadOnly = true;
            // 
            // dgv_Category3Name
            // 
            this.dgv_Category3Name.DataPropertyName = "Category3Name";
            this.dgv_Category3Name.HeaderText = "Category3";
            this.dgv_Category3Name.Name = "dgv_Category3Name";
            this.dgv_Category3Name.ReadOnly = true;
            this.dgv_Category3Name.Width = 150;
            // 
            // dgv_ItemQuantity
            // 
            this.dgv_ItemQuantity.DataPropertyName = "ItemQuantity";
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = null;
            this.dgv_ItemQuantity.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_ItemQuantity.HeaderText = "Qty";
            this.dgv_ItemQuantity.Name = "dgv_ItemQuantity";
            this.dgv_ItemQuantity.ReadOnly = true;
            this.dgv_ItemQuantity.Width = 55;
            // 
            // dgv_ItemReorderPoint
            // 
            this.dgv_ItemReorderPoint.DataPropertyName = "ItemReorderPoint";
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = null;
            this.dgv_ItemReorderPoint.DefaultCellStyle = dataGridViewCellStyle4;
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
            // LowStockCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 650);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LowStockCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Low Stock Check - Reorder";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LowStock_FormClosing);
            this.Load += new System.EventHandler(this.ItemsToReorder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_QtyReordered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
