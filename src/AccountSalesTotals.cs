/*
 * Shows per-account sales totals for a chosen date range on three tabs: consignors, suppliers and
 * customers. Each tab runs its own grouped SQL query over SoldItems into a form-level DataTable,
 * which is bound to a read-only grid. Changing a tab's dates or filter unbinds that tab's grid, so
 * the user has to press Retrieve again before printing. Print Report copies the selected rows, in
 * on-screen order, into a new table for ReportAccountSalesTotals, and the customer tab can also
 * pass the selected CustomerIDs to AccountCommunications. Window geometry and each grid's column
 * order and widths come from Form1.myDT_Options on load; changes are written to the local options
 * XML file and to that in-memory row.
 */
namespace ConsignmentTill
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Keeps one DataTable per tab. The Retrieve handlers clear and refill it, the consignor sort
    /// handlers may replace it with a sorted copy, and the print handlers read the rows the grid is
    /// bound to.
    /// </summary>
    public class AccountSalesTotals : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Consignors;
        private System.Windows.Forms.ComboBox comboBox_ConsignorCategory1;
        private System.Windows.Forms.Label label_ConsignorStartDate;
        private System.Windows.Forms.Label label_ConsignorEndDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ConsignorStartDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_ConsignorEndDate;
        private System.Windows.Forms.LinkLabel linkLabel_ConsignorNote;
        private System.Windows.Forms.Button btn_ConsignorPrintReport;
        /// <summary>
        /// Bound to dataGridView_Consignors after Retrieve. The sort menu handlers replace this
        /// reference with a new sorted table, so code must read the field each time rather than
        /// keep an earlier reference to the table.
        /// </summary>
        private System.Data.DataTable myDT_Consignors = new System.Data.DataTable();
        private System.Windows.Forms.DataGridView dataGridView_Consignors;
        private System.Windows.Forms.TabPage tabPage_Suppliers;
        private System.Windows.Forms.DateTimePicker dateTimePicker_SupplierEndDate;
        private System.Windows.Forms.Label label_SupplierEndDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_SupplierStartDate;
        private System.Windows.Forms.Label label_SupplierStartDate;
        private System.Windows.Forms.Button button_SupplierPrintReport;
        private System.Windows.Forms.ComboBox comboBox_SupplierCategory1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Data.DataTable myDT_Suppliers = new System.Data.DataTable();
        private System.Windows.Forms.DataGridView dataGridView_Suppliers;

        private System.Windows.Forms.Button button_ConsignorRetrieve;
        private System.Windows.Forms.Button button_SupplierRetrieve;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Consignors;
        private System.Windows.Forms.ToolStripMenuItem consignorSelectAllToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Suppliers;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem supplierSelectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem sortByFirstNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByLastNameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortByIDNumberToolStripMenuItem;

        /// <summary>
        /// FormatWindowAndGrid gives each helper a columnIndexes array. The
        /// ColumnDisplayIndexChanged handlers then ask the helper whether a reorder has finished
        /// before saving the layout, so one drag that renumbers several columns does not save once
        /// per column.
        /// </summary>
        private Class_ColumnDisplayIndexChangedEvent classCDICE_Consignor = new Class_ColumnDisplayIndexChangedEvent();
        private Class_ColumnDisplayIndexChangedEvent classCDICE_Supplier = new Class_ColumnDisplayIndexChangedEvent();
        private Class_ColumnDisplayIndexChangedEvent classCDICE_Customer = new Class_ColumnDisplayIndexChangedEvent();
        private System.Data.DataTable myDT_Customers = new System.Data.DataTable();
        private System.Windows.Forms.TabPage tabPage_Customers;
        private System.Windows.Forms.Button button_CustomerRetrieve;
        private System.Windows.Forms.DataGridView dataGridView_Customers;
        private System.Windows.Forms.Button button_CustomerPrintReport;
        private System.Windows.Forms.ComboBox comboBox_CustomerProfiles;
        private System.Windows.Forms.DateTimePicker dateTimePicker_CustomerEndDate;
        private System.Windows.Forms.Label label_CustomerEndDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_CustomerStartDate;
        private System.Windows.Forms.Label label_CustomerStartDate;
        private System.Windows.Forms.LinkLabel linkLabel_CustomerNote;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Customers;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ComboBox comboBox_ConsignorContracts;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorAccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalSales;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSalesProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_StoreConsignSalesProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SupplierAccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_StoreRetailCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_StoreRetailSalesProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_CustomerAccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn StoreConsignProfit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button_SelectAccountsInAccountCommunications;
        private System.Windows.Forms.TextBox textBox_SelectedAccounts;
        private System.Windows.Forms.Label label_SelectedAccounts;



        /// <summary>
        /// The back colour is set after InitializeComponent because the tab pages only exist from
        /// then on. Each tab page is coloured separately because the loop sets every page's
        /// BackColor explicitly.
        /// </summary>
        public AccountSalesTotals()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;  //2016.06.03
            foreach(Control ctrl in tabControl1.TabPages)
            {
                ctrl.BackColor = Form1.formBackColor;
            }

        }

        /// <summary>
        /// Disposing the designer container also releases the three context menus, which were
        /// created with it as their container.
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
        /// Each grid column is bound by DataPropertyName to an alias produced by the Retrieve
        /// queries, such as AccountName, TotalSales or StoreConsignSalesProfit. Each column's Name
        /// is also the key stored in the saved layout strings. If a Name is renamed, its saved
        /// entry no longer matches any column and FormatWindowAndGrid skips it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountSalesTotals));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Consignors = new System.Windows.Forms.TabPage();
            this.dataGridView_Consignors = new System.Windows.Forms.DataGridView();
            this.dgv_ConsignorAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalSales = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorSalesProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_StoreConsignSalesProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_Consignors = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.consignorSelectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sortByFirstNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByLastNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByIDNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox_ConsignorCategory1 = new System.Windows.Forms.ComboBox();
            this.comboBox_ConsignorContracts = new System.Windows.Forms.ComboBox();
            this.label_ConsignorStartDate = new System.Windows.Forms.Label();
            this.button_ConsignorRetrieve = new System.Windows.Forms.Button();
            this.dateTimePicker_ConsignorStartDate = new System.Windows.Forms.DateTimePicker();
            this.linkLabel_ConsignorNote = new System.Windows.Forms.LinkLabel();
            this.label_ConsignorEndDate = new System.Windows.Forms.Label();
            this.dateTimePicker_ConsignorEndDate = new System.Windows.Forms.DateTimePicker();
            this.btn_ConsignorPrintReport = new System.Windows.Forms.Button();
            this.tabPage_Suppliers = new System.Windows.Forms.TabPage();
            this.dataGridView_Suppliers = new System.Windows.Forms.DataGridView();
            this.dgv_SupplierAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_StoreRetailCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_StoreRetailSalesProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_Suppliers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.supplierSelectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_SupplierEndDate = new System.Windows.Forms.Label();
            this.button_SupplierRetrieve = new System.Windows.Forms.Button();
            this.label_SupplierStartDate = new System.Windows.Forms.Label();
            this.button_SupplierPrintReport = new System.Windows.Forms.Button();
            this.dateTimePicker_SupplierStartDate = new System.Windows.Forms.DateTimePicker();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.dateTimePicker_SupplierEndDate = new System.Windows.Forms.DateTimePicker();
            this.comboBox_SupplierCategory1 = new System.Windows.Forms.ComboBox();
            this.tabPage_Customers = new System.Windows.Forms.TabPage();
            this.dataGridView_Customers = new System.Windows.Forms.DataGridView();
            this.dgv_CustomerAccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StoreConsignProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_Customers = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label_CustomerEndDate = new System.Windows.Forms.Label();
            this.button_CustomerPrintReport = new System.Windows.Forms.Button();
            this.label_CustomerStartDate = new System.Windows.Forms.Label();
            this.linkLabel_CustomerNote = new System.Windows.Forms.LinkLabel();
            this.dateTimePicker_CustomerStartDate = new System.Windows.Forms.DateTimePicker();
            this.button_CustomerRetrieve = new System.Windows.Forms.Button();
            this.dateTimePicker_CustomerEndDate = new System.Windows.Forms.DateTimePicker();
            this.comboBox_CustomerProfiles = new System.Windows.Forms.ComboBox();
            this.button_SelectAccountsInAccountCommunications = new System.Windows.Forms.Button();
            this.textBox_SelectedAccounts = new System.Windows.Forms.TextBox();
            this.label_SelectedAccounts = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage_Consignors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Consignors)).BeginInit();
            this.contextMenuStrip_Consignors.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage_Suppliers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Suppliers)).BeginInit();
            this.contextMenuStrip_Suppliers.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage_Customers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Customers)).BeginInit();
            this.contextMenuStrip_Customers.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage_Consignors);
            this.tabControl1.Controls.Add(this.tabPage_Suppliers);
            this.tabControl1.Controls.Add(this.tabPage_Customers);
            this.tabControl1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(12, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(40, 5);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(866, 634);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage_Consignors
            // 
            this.tabPage_Consignors.Controls.Add(this.dataGridView_Consignors);
            this.tabPage_Consignors.Controls.Add(this.panel1);
            this.tabPage_Consignors.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabPage_Consignors.Location = new System.Drawing.Point(4, 29);
            this.tabPage_Consignors.Name = "tabPage_Consignors";
            this.tabPage_Consignors.Size = new System.Drawing.Size(858, 601);
            this.tabPage_Consignors.TabIndex = 0;
            this.tabPage_Consignors.Text = "Consignors";
            // 
            // dataGridView_Consignors
            // 
            this.dataGridView_Consignors.AllowUserToAddRows = false;
            this.dataGridView_Consignors.AllowUserToDeleteRows = false;
            this.dataGridView_Consignors.AllowUserToOrderColumns = true;
            this.dataGridView_Consignors.AllowUserToResizeRows = false;
            this.dataGridView_Consignors.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Consignors.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_Consignors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Consignors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ConsignorAccountName,
            this.TotalSales,
            this.dgv_ConsignorSalesProfit,
            this.dgv_StoreConsignSalesProfit});
            this.dataGridView_Consignors.ContextMenuStrip = this.contextMenuStrip_Consignors;
            this.dataGridView_Consignors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Consignors.Location = new System.Drawing.Point(0, 105);
            this.dataGridView_Consignors.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView_Consignors.Name = "dataGridView_Consignors";
            this.dataGridView_Consignors.ReadOnly = true;
            this.dataGridView_Consignors.RowHeadersVisible = false;
            this.dataGridView_Consignors.RowTemplate.Height = 24;
            this.dataGridView_Consignors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Consignors.Size = new System.Drawing.Size(858, 496);
            this.dataGridView_Consignors.TabIndex = 7;
            // 
            // dgv_ConsignorAccountName
            // 
            this.dgv_ConsignorAccountName.DataPropertyName = "AccountName";
            this.dgv_ConsignorAccountName.HeaderText = "Consignor";
            this.dgv_ConsignorAccountName.Name = "dgv_ConsignorAccountName";
            this.dgv_ConsignorAccountName.ReadOnly = true;
            this.dgv_ConsignorAccountName.Width = 250;
            // 
            // TotalSales
            // 
            this.TotalSales.DataPropertyName = "TotalSales";
            this.TotalSales.HeaderText = "Total Sales";
            this.TotalSales.Name = "TotalSales";
            this.TotalSales.ReadOnly = true;
            this.TotalSales.Width = 160;
            // 
            // dgv_ConsignorSalesProfit
            // 
            this.dgv_ConsignorSalesProfit.DataPropertyName = "ConsignorSalesProfit";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.dgv_ConsignorSalesProfit.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_ConsignorSalesProfit.HeaderText = "Consignor Profit";
            this.dgv_ConsignorSalesProfit.Name = "dgv_ConsignorSalesProfit";
            this.dgv_ConsignorSalesProfit.ReadOnly = true;
            this.dgv_ConsignorSalesProfit.Width = 160;
            // 
            // dgv_StoreConsignSalesProfit
            // 
            this.dgv_StoreConsignSalesProfit.DataPropertyName = "StoreConsignSalesProfit";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgv_StoreConsignSalesProfit.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_StoreConsignSalesProfit.HeaderText = "Store Profit";
            this.dgv_StoreConsignSalesProfit.Name = "dgv_StoreConsignSalesProfit";
            this.dgv_StoreConsignSalesProfit.ReadOnly = true;
            this.dgv_StoreConsignSalesProfit.Width = 160;
            // 
            // contextMenuStrip_Consignors
            // 
            this.contextMenuStrip_Consignors.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.consignorSelectAllToolStripMenuItem,
            this.toolStripSeparator1,
            this.sortByFirstNameToolStripMenuItem,
            this.sortByLastNameToolStripMenuItem,
            this.sortByIDNumberToolStripMenuItem});
            this.contextMenuStrip_Consignors.Name = "contextMenuStrip_Consignors";
            this.contextMenuStrip_Consignors.Size = new System.Drawing.Size(173, 98);
            // 
            // consignorSelectAllToolStripMenuItem
            // 
            this.consignorSelectAllToolStripMenuItem.Name = "consignorSelectAllToolStripMenuItem";
            this.consignorSelectAllToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.consignorSelectAllToolStripMenuItem.Text = "Select All";
            this.consignorSelectAllToolStripMenuItem.Click += new System.EventHandler(this.consignorSelectAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // sortByFirstNameToolStripMenuItem
            // 
            this.sortByFirstNameToolStripMenuItem.Name = "sortByFirstNameToolStripMenuItem";
            this.sortByFirstNameToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.sortByFirstNameToolStripMenuItem.Text = "Sort by First Name";
            this.sortByFirstNameToolStripMenuItem.Click += new System.EventHandler(this.sortByFirstNameToolStripMenuItem_Click);
            // 
            // sortByLastNameToolStripMenuItem
            // 
            this.sortByLastNameToolStripMenuItem.Name = "sortByLastNameToolStripMenuItem";
            this.sortByLastNameToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.sortByLastNameToolStripMenuItem.Text = "Sort by Last Name";
            this.sortByLastNameToolStripMenuItem.Click += new System.EventHandler(this.sortByLastNameToolStripMenuItem_Click);
            // 
            // sortByIDNumberToolStripMenuItem
            // 
            this.sortByIDNumberToolStripMenuItem.Name = "sortByIDNumberToolStripMenuItem";
            this.sortByIDNumberToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.sortByIDNumberToolStripMenuItem.Text = "Sort by ID Number";
            this.sortByIDNumberToolStripMenuItem.Click += new System.EventHandler(this.sortByIDNumberToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox_ConsignorCategory1);
            this.panel1.Controls.Add(this.comboBox_ConsignorContracts);
            this.panel1.Controls.Add(this.label_ConsignorStartDate);
            this.panel1.Controls.Add(this.button_ConsignorRetrieve);
            this.panel1.Controls.Add(this.dateTimePicker_ConsignorStartDate);
            this.panel1.Controls.Add(this.linkLabel_ConsignorNote);
            this.panel1.Controls.Add(this.label_ConsignorEndDate);
            this.panel1.Controls.Add(this.dateTimePicker_ConsignorEndDate);
            this.panel1.Controls.Add(this.btn_ConsignorPrintReport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(858, 105);
            this.panel1.TabIndex = 10;
            // 
            // comboBox_ConsignorCategory1
            // 
            this.comboBox_ConsignorCategory1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_ConsignorCategory1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_ConsignorCategory1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ConsignorCategory1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_ConsignorCategory1.IntegralHeight = false;
            this.comboBox_ConsignorCategory1.Location = new System.Drawing.Point(21, 64);
            this.comboBox_ConsignorCategory1.MaxDropDownItems = 34;
            this.comboBox_ConsignorCategory1.Name = "comboBox_ConsignorCategory1";
            this.comboBox_ConsignorCategory1.Size = new System.Drawing.Size(238, 24);
            this.comboBox_ConsignorCategory1.TabIndex = 0;
            this.comboBox_ConsignorCategory1.SelectedIndexChanged += new System.EventHandler(this.comboBox_ConsignorCategory1_SelectedIndexChanged);
            // 
            // comboBox_ConsignorContracts
            // 
            this.comboBox_ConsignorContracts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ConsignorContracts.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_ConsignorContracts.FormattingEnabled = true;
            this.comboBox_ConsignorContracts.Location = new System.Drawing.Point(287, 25);
            this.comboBox_ConsignorContracts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_ConsignorContracts.Name = "comboBox_ConsignorContracts";
            this.comboBox_ConsignorContracts.Size = new System.Drawing.Size(120, 24);
            this.comboBox_ConsignorContracts.TabIndex = 9;
            this.comboBox_ConsignorContracts.TabStop = false;
            this.comboBox_ConsignorContracts.SelectedIndexChanged += new System.EventHandler(this.comboBox_ConsignorContracts_SelectedIndexChanged);
            // 
            // label_ConsignorStartDate
            // 
            this.label_ConsignorStartDate.AutoSize = true;
            this.label_ConsignorStartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ConsignorStartDate.Location = new System.Drawing.Point(19, 12);
            this.label_ConsignorStartDate.Name = "label_ConsignorStartDate";
            this.label_ConsignorStartDate.Size = new System.Drawing.Size(61, 16);
            this.label_ConsignorStartDate.TabIndex = 3;
            this.label_ConsignorStartDate.Text = "Start Date";
            // 
            // button_ConsignorRetrieve
            // 
            this.button_ConsignorRetrieve.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_ConsignorRetrieve.Location = new System.Drawing.Point(287, 62);
            this.button_ConsignorRetrieve.Name = "button_ConsignorRetrieve";
            this.button_ConsignorRetrieve.Size = new System.Drawing.Size(120, 26);
            this.button_ConsignorRetrieve.TabIndex = 8;
            this.button_ConsignorRetrieve.Text = "Retrieve";
            this.button_ConsignorRetrieve.UseVisualStyleBackColor = true;
            this.button_ConsignorRetrieve.Click += new System.EventHandler(this.button_ConsignorRetrieve_Click);
            // 
            // dateTimePicker_ConsignorStartDate
            // 
            this.dateTimePicker_ConsignorStartDate.Checked = false;
            this.dateTimePicker_ConsignorStartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_ConsignorStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_ConsignorStartDate.Location = new System.Drawing.Point(21, 28);
            this.dateTimePicker_ConsignorStartDate.Name = "dateTimePicker_ConsignorStartDate";
            this.dateTimePicker_ConsignorStartDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_ConsignorStartDate.TabIndex = 0;
            this.dateTimePicker_ConsignorStartDate.ValueChanged += new System.EventHandler(this.dateTimePicker_ConsignorStartDate_ValueChanged);
            // 
            // linkLabel_ConsignorNote
            // 
            this.linkLabel_ConsignorNote.AutoSize = true;
            this.linkLabel_ConsignorNote.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_ConsignorNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_ConsignorNote.Location = new System.Drawing.Point(575, 65);
            this.linkLabel_ConsignorNote.Name = "linkLabel_ConsignorNote";
            this.linkLabel_ConsignorNote.Size = new System.Drawing.Size(40, 18);
            this.linkLabel_ConsignorNote.TabIndex = 4;
            this.linkLabel_ConsignorNote.TabStop = true;
            this.linkLabel_ConsignorNote.Text = "Note!";
            this.linkLabel_ConsignorNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Note_LinkClicked);
            // 
            // label_ConsignorEndDate
            // 
            this.label_ConsignorEndDate.AutoSize = true;
            this.label_ConsignorEndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ConsignorEndDate.Location = new System.Drawing.Point(146, 12);
            this.label_ConsignorEndDate.Name = "label_ConsignorEndDate";
            this.label_ConsignorEndDate.Size = new System.Drawing.Size(53, 16);
            this.label_ConsignorEndDate.TabIndex = 4;
            this.label_ConsignorEndDate.Text = "End Date";
            // 
            // dateTimePicker_ConsignorEndDate
            // 
            this.dateTimePicker_ConsignorEndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_ConsignorEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_ConsignorEndDate.Location = new System.Drawing.Point(149, 28);
            this.dateTimePicker_ConsignorEndDate.Name = "dateTimePicker_ConsignorEndDate";
            this.dateTimePicker_ConsignorEndDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_ConsignorEndDate.TabIndex = 1;
            this.dateTimePicker_ConsignorEndDate.ValueChanged += new System.EventHandler(this.dateTimePicker_ConsignorEndDate_ValueChanged);
            // 
            // btn_ConsignorPrintReport
            // 
            this.btn_ConsignorPrintReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_ConsignorPrintReport.Location = new System.Drawing.Point(449, 62);
            this.btn_ConsignorPrintReport.Name = "btn_ConsignorPrintReport";
            this.btn_ConsignorPrintReport.Size = new System.Drawing.Size(120, 26);
            this.btn_ConsignorPrintReport.TabIndex = 7;
            this.btn_ConsignorPrintReport.Text = "Print Report";
            this.btn_ConsignorPrintReport.UseVisualStyleBackColor = true;
            this.btn_ConsignorPrintReport.Click += new System.EventHandler(this.btn_ConsignorPrintReport_Click);
            // 
            // tabPage_Suppliers
            // 
            this.tabPage_Suppliers.Controls.Add(this.dataGridView_Suppliers);
            this.tabPage_Suppliers.Controls.Add(this.panel2);
            this.tabPage_Suppliers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabPage_Suppliers.Location = new System.Drawing.Point(4, 29);
            this.tabPage_Suppliers.Name = "tabPage_Suppliers";
            this.tabPage_Suppliers.Size = new System.Drawing.Size(858, 601);
            this.tabPage_Suppliers.TabIndex = 1;
            this.tabPage_Suppliers.Text = "Suppliers";
            // 
            // dataGridView_Suppliers
            // 
            this.dataGridView_Suppliers.AllowUserToAddRows = false;
            this.dataGridView_Suppliers.AllowUserToDeleteRows = false;
            this.dataGridView_Suppliers.AllowUserToOrderColumns = true;
            this.dataGridView_Suppliers.AllowUserToResizeRows = false;
            this.dataGridView_Suppliers.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Suppliers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_Suppliers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Suppliers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_SupplierAccountName,
            this.dataGridViewTextBoxColumn4,
            this.dgv_StoreRetailCost,
            this.dgv_StoreRetailSalesProfit});
            this.dataGridView_Suppliers.ContextMenuStrip = this.contextMenuStrip_Suppliers;
            this.dataGridView_Suppliers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Suppliers.Location = new System.Drawing.Point(0, 105);
            this.dataGridView_Suppliers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView_Suppliers.Name = "dataGridView_Suppliers";
            this.dataGridView_Suppliers.ReadOnly = true;
            this.dataGridView_Suppliers.RowHeadersVisible = false;
            this.dataGridView_Suppliers.RowTemplate.Height = 24;
            this.dataGridView_Suppliers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Suppliers.Size = new System.Drawing.Size(858, 496);
            this.dataGridView_Suppliers.TabIndex = 19;
            // 
            // dgv_SupplierAccountName
            // 
            this.dgv_SupplierAccountName.DataPropertyName = "AccountName";
            this.dgv_SupplierAccountName.HeaderText = "Supplier";
            this.dgv_SupplierAccountName.Name = "dgv_SupplierAccountName";
            this.dgv_SupplierAccountName.ReadOnly = true;
            this.dgv_SupplierAccountName.Width = 250;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "TotalSales";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn4.HeaderText = "Total Sales";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 160;
            // 
            // dgv_StoreRetailCost
            // 
            this.dgv_StoreRetailCost.DataPropertyName = "StoreRetailCost";
            this.dgv_StoreRetailCost.HeaderText = "Cost of Goods";
            this.dgv_StoreRetailCost.Name = "dgv_StoreRetailCost";
            this.dgv_StoreRetailCost.ReadOnly = true;
            this.dgv_StoreRetailCost.Width = 160;
            // 
            // dgv_StoreRetailSalesProfit
            // 
            this.dgv_StoreRetailSalesProfit.DataPropertyName = "StoreRetailSalesProfit";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgv_StoreRetailSalesProfit.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_StoreRetailSalesProfit.HeaderText = "Store Retail Profit";
            this.dgv_StoreRetailSalesProfit.Name = "dgv_StoreRetailSalesProfit";
            this.dgv_StoreRetailSalesProfit.ReadOnly = true;
            this.dgv_StoreRetailSalesProfit.Width = 170;
            // 
            // contextMenuStrip_Suppliers
            // 
            this.contextMenuStrip_Suppliers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.supplierSelectAllToolStripMenuItem});
            this.contextMenuStrip_Suppliers.Name = "contextMenuStrip_Suppliers";
            this.contextMenuStrip_Suppliers.Size = new System.Drawing.Size(123, 26);
            // 
            // supplierSelectAllToolStripMenuItem
            // 
            this.supplierSelectAllToolStripMenuItem.Name = "supplierSelectAllToolStripMenuItem";
            this.supplierSelectAllToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.supplierSelectAllToolStripMenuItem.Text = "Select All";
            this.supplierSelectAllToolStripMenuItem.Click += new System.EventHandler(this.supplierSelectAllToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label_SupplierEndDate);
            this.panel2.Controls.Add(this.button_SupplierRetrieve);
            this.panel2.Controls.Add(this.label_SupplierStartDate);
            this.panel2.Controls.Add(this.button_SupplierPrintReport);
            this.panel2.Controls.Add(this.dateTimePicker_SupplierStartDate);
            this.panel2.Controls.Add(this.linkLabel1);
            this.panel2.Controls.Add(this.dateTimePicker_SupplierEndDate);
            this.panel2.Controls.Add(this.comboBox_SupplierCategory1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(858, 105);
            this.panel2.TabIndex = 21;
            // 
            // label_SupplierEndDate
            // 
            this.label_SupplierEndDate.AutoSize = true;
            this.label_SupplierEndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_SupplierEndDate.Location = new System.Drawing.Point(146, 12);
            this.label_SupplierEndDate.Name = "label_SupplierEndDate";
            this.label_SupplierEndDate.Size = new System.Drawing.Size(53, 16);
            this.label_SupplierEndDate.TabIndex = 15;
            this.label_SupplierEndDate.Text = "End Date";
            // 
            // button_SupplierRetrieve
            // 
            this.button_SupplierRetrieve.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_SupplierRetrieve.Location = new System.Drawing.Point(287, 25);
            this.button_SupplierRetrieve.Name = "button_SupplierRetrieve";
            this.button_SupplierRetrieve.Size = new System.Drawing.Size(120, 26);
            this.button_SupplierRetrieve.TabIndex = 20;
            this.button_SupplierRetrieve.Text = "Retrieve";
            this.button_SupplierRetrieve.UseVisualStyleBackColor = true;
            this.button_SupplierRetrieve.Click += new System.EventHandler(this.button_SupplierRetrieve_Click);
            // 
            // label_SupplierStartDate
            // 
            this.label_SupplierStartDate.AutoSize = true;
            this.label_SupplierStartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_SupplierStartDate.Location = new System.Drawing.Point(19, 12);
            this.label_SupplierStartDate.Name = "label_SupplierStartDate";
            this.label_SupplierStartDate.Size = new System.Drawing.Size(61, 16);
            this.label_SupplierStartDate.TabIndex = 14;
            this.label_SupplierStartDate.Text = "Start Date";
            // 
            // button_SupplierPrintReport
            // 
            this.button_SupplierPrintReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_SupplierPrintReport.Location = new System.Drawing.Point(287, 62);
            this.button_SupplierPrintReport.Name = "button_SupplierPrintReport";
            this.button_SupplierPrintReport.Size = new System.Drawing.Size(120, 26);
            this.button_SupplierPrintReport.TabIndex = 18;
            this.button_SupplierPrintReport.Text = "Print Report";
            this.button_SupplierPrintReport.UseVisualStyleBackColor = true;
            this.button_SupplierPrintReport.Click += new System.EventHandler(this.button_SupplierPrintReport_Click);
            // 
            // dateTimePicker_SupplierStartDate
            // 
            this.dateTimePicker_SupplierStartDate.Checked = false;
            this.dateTimePicker_SupplierStartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_SupplierStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_SupplierStartDate.Location = new System.Drawing.Point(21, 28);
            this.dateTimePicker_SupplierStartDate.Name = "dateTimePicker_SupplierStartDate";
            this.dateTimePicker_SupplierStartDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_SupplierStartDate.TabIndex = 12;
            this.dateTimePicker_SupplierStartDate.ValueChanged += new System.EventHandler(this.dateTimePicker_SupplierStartDate_ValueChanged);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(413, 30);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(40, 18);
            this.linkLabel1.TabIndex = 17;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Note!";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Note_LinkClicked);
            // 
            // dateTimePicker_SupplierEndDate
            // 
            this.dateTimePicker_SupplierEndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_SupplierEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_SupplierEndDate.Location = new System.Drawing.Point(149, 28);
            this.dateTimePicker_SupplierEndDate.Name = "dateTimePicker_SupplierEndDate";
            this.dateTimePicker_SupplierEndDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_SupplierEndDate.TabIndex = 13;
            this.dateTimePicker_SupplierEndDate.ValueChanged += new System.EventHandler(this.dateTimePicker_SupplierEndDate_ValueChanged);
            // 
            // comboBox_SupplierCategory1
            // 
            this.comboBox_SupplierCategory1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_SupplierCategory1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_SupplierCategory1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SupplierCategory1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_SupplierCategory1.IntegralHeight = false;
            this.comboBox_SupplierCategory1.Location = new System.Drawing.Point(21, 64);
            this.comboBox_SupplierCategory1.MaxDropDownItems = 34;
            this.comboBox_SupplierCategory1.Name = "comboBox_SupplierCategory1";
            this.comboBox_SupplierCategory1.Size = new System.Drawing.Size(238, 24);
            this.comboBox_SupplierCategory1.TabIndex = 16;
            this.comboBox_SupplierCategory1.SelectedIndexChanged += new System.EventHandler(this.comboBox_SupplierCategory1_SelectedIndexChanged);
            // 
            // tabPage_Customers
            // 
            this.tabPage_Customers.Controls.Add(this.dataGridView_Customers);
            this.tabPage_Customers.Controls.Add(this.panel3);
            this.tabPage_Customers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabPage_Customers.Location = new System.Drawing.Point(4, 29);
            this.tabPage_Customers.Name = "tabPage_Customers";
            this.tabPage_Customers.Size = new System.Drawing.Size(858, 601);
            this.tabPage_Customers.TabIndex = 2;
            this.tabPage_Customers.Text = "Customers";
            // 
            // dataGridView_Customers
            // 
            this.dataGridView_Customers.AllowUserToAddRows = false;
            this.dataGridView_Customers.AllowUserToDeleteRows = false;
            this.dataGridView_Customers.AllowUserToOrderColumns = true;
            this.dataGridView_Customers.AllowUserToResizeRows = false;
            this.dataGridView_Customers.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Customers.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_Customers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Customers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_CustomerAccountName,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.StoreConsignProfit});
            this.dataGridView_Customers.ContextMenuStrip = this.contextMenuStrip_Customers;
            this.dataGridView_Customers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Customers.Location = new System.Drawing.Point(0, 105);
            this.dataGridView_Customers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView_Customers.Name = "dataGridView_Customers";
            this.dataGridView_Customers.ReadOnly = true;
            this.dataGridView_Customers.RowHeadersVisible = false;
            this.dataGridView_Customers.RowTemplate.Height = 24;
            this.dataGridView_Customers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Customers.Size = new System.Drawing.Size(858, 496);
            this.dataGridView_Customers.TabIndex = 37;
            this.dataGridView_Customers.SelectionChanged += new System.EventHandler(this.dataGridView_Customers_SelectionChanged);
            // 
            // dgv_CustomerAccountName
            // 
            this.dgv_CustomerAccountName.DataPropertyName = "AccountName";
            this.dgv_CustomerAccountName.HeaderText = "Customer";
            this.dgv_CustomerAccountName.Name = "dgv_CustomerAccountName";
            this.dgv_CustomerAccountName.ReadOnly = true;
            this.dgv_CustomerAccountName.Width = 250;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "TotalSales";
            this.dataGridViewTextBoxColumn2.HeaderText = "Total Sales";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 160;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "StoreRetailSalesProfit";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn3.HeaderText = "Store Retail Profit";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 170;
            // 
            // StoreConsignProfit
            // 
            this.StoreConsignProfit.DataPropertyName = "StoreConsignSalesProfit";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.StoreConsignProfit.DefaultCellStyle = dataGridViewCellStyle6;
            this.StoreConsignProfit.HeaderText = "Store Consign Profit";
            this.StoreConsignProfit.Name = "StoreConsignProfit";
            this.StoreConsignProfit.ReadOnly = true;
            this.StoreConsignProfit.Width = 170;
            // 
            // contextMenuStrip_Customers
            // 
            this.contextMenuStrip_Customers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip_Customers.Name = "contextMenuStrip_Suppliers";
            this.contextMenuStrip_Customers.Size = new System.Drawing.Size(123, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.toolStripMenuItem1.Text = "Select All";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button_SelectAccountsInAccountCommunications);
            this.panel3.Controls.Add(this.textBox_SelectedAccounts);
            this.panel3.Controls.Add(this.label_SelectedAccounts);
            this.panel3.Controls.Add(this.label_CustomerEndDate);
            this.panel3.Controls.Add(this.button_CustomerPrintReport);
            this.panel3.Controls.Add(this.label_CustomerStartDate);
            this.panel3.Controls.Add(this.linkLabel_CustomerNote);
            this.panel3.Controls.Add(this.dateTimePicker_CustomerStartDate);
            this.panel3.Controls.Add(this.button_CustomerRetrieve);
            this.panel3.Controls.Add(this.dateTimePicker_CustomerEndDate);
            this.panel3.Controls.Add(this.comboBox_CustomerProfiles);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(858, 105);
            this.panel3.TabIndex = 39;
            // 
            // label_CustomerEndDate
            // 
            this.label_CustomerEndDate.AutoSize = true;
            this.label_CustomerEndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_CustomerEndDate.Location = new System.Drawing.Point(146, 12);
            this.label_CustomerEndDate.Name = "label_CustomerEndDate";
            this.label_CustomerEndDate.Size = new System.Drawing.Size(53, 16);
            this.label_CustomerEndDate.TabIndex = 33;
            this.label_CustomerEndDate.Text = "End Date";
            // 
            // button_CustomerPrintReport
            // 
            this.button_CustomerPrintReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_CustomerPrintReport.Location = new System.Drawing.Point(287, 62);
            this.button_CustomerPrintReport.Name = "button_CustomerPrintReport";
            this.button_CustomerPrintReport.Size = new System.Drawing.Size(120, 26);
            this.button_CustomerPrintReport.TabIndex = 36;
            this.button_CustomerPrintReport.Text = "Print Report";
            this.button_CustomerPrintReport.UseVisualStyleBackColor = true;
            this.button_CustomerPrintReport.Click += new System.EventHandler(this.button_CustomerPrintReport_Click);
            // 
            // label_CustomerStartDate
            // 
            this.label_CustomerStartDate.AutoSize = true;
            this.label_CustomerStartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_CustomerStartDate.Location = new System.Drawing.Point(19, 12);
            this.label_CustomerStartDate.Name = "label_CustomerStartDate";
            this.label_CustomerStartDate.Size = new System.Drawing.Size(61, 16);
            this.label_CustomerStartDate.TabIndex = 32;
            this.label_CustomerStartDate.Text = "Start Date";
            // 
            // linkLabel_CustomerNote
            // 
            this.linkLabel_CustomerNote.AutoSize = true;
            this.linkLabel_CustomerNote.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_CustomerNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_CustomerNote.Location = new System.Drawing.Point(413, 30);
            this.linkLabel_CustomerNote.Name = "linkLabel_CustomerNote";
            this.linkLabel_CustomerNote.Size = new System.Drawing.Size(40, 18);
            this.linkLabel_CustomerNote.TabIndex = 35;
            this.linkLabel_CustomerNote.TabStop = true;
            this.linkLabel_CustomerNote.Text = "Note!";
            this.linkLabel_CustomerNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Note_LinkClicked);
            // 
            // dateTimePicker_CustomerStartDate
            // 
            this.dateTimePicker_CustomerStartDate.Checked = false;
            this.dateTimePicker_CustomerStartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_CustomerStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_CustomerStartDate.Location = new System.Drawing.Point(21, 28);
            this.dateTimePicker_CustomerStartDate.Name = "dateTimePicker_CustomerStartDate";
            this.dateTimePicker_CustomerStartDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_CustomerStartDate.TabIndex = 30;
            this.dateTimePicker_CustomerStartDate.ValueChanged += new System.EventHandler(this.dateTimePicker_CustomerStartDate_ValueChanged);
            // 
            // button_CustomerRetrieve
            // 
            this.button_CustomerRetrieve.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_CustomerRetrieve.Location = new System.Drawing.Point(287, 25);
            this.button_CustomerRetrieve.Name = "button_CustomerRetrieve";
            this.button_CustomerRetrieve.Size = new System.Drawing.Size(120, 26);
            this.button_CustomerRetrieve.TabIndex = 38;
            this.button_CustomerRetrieve.Text = "Retrieve";
            this.button_CustomerRetrieve.UseVisualStyleBackColor = true;
            this.button_CustomerRetrieve.Click += new System.EventHandler(this.button_CustomerRetrieve_Click);
            // 
            // dateTimePicker_CustomerEndDate
            // 
            this.dateTimePicker_CustomerEndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_CustomerEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_CustomerEndDate.Location = new System.Drawing.Point(149, 28);
            this.dateTimePicker_CustomerEndDate.Name = "dateTimePicker_CustomerEndDate";
            this.dateTimePicker_CustomerEndDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_CustomerEndDate.TabIndex = 31;
            this.dateTimePicker_CustomerEndDate.ValueChanged += new System.EventHandler(this.dateTimePicker_CustomerEndDate_ValueChanged);
            // 
            // comboBox_CustomerProfiles
            // 
            this.comboBox_CustomerProfiles.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_CustomerProfiles.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_CustomerProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CustomerProfiles.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_CustomerProfiles.IntegralHeight = false;
            this.comboBox_CustomerProfiles.Location = new System.Drawing.Point(21, 64);
            this.comboBox_CustomerProfiles.MaxDropDownItems = 34;
            this.comboBox_CustomerProfiles.Name = "comboBox_CustomerProfiles";
            this.comboBox_CustomerProfiles.Size = new System.Drawing.Size(238, 24);
            this.comboBox_CustomerProfiles.TabIndex = 34;
            this.comboBox_CustomerProfiles.SelectedIndexChanged += new System.EventHandler(this.comboBox_CustomerProfiles_SelectedIndexChanged);
            // 
            // button_SelectAccountsInAccountCommunications
            // 
            this.button_SelectAccountsInAccountCommunications.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_SelectAccountsInAccountCommunications.Location = new System.Drawing.Point(504, 62);
            this.button_SelectAccountsInAccountCommunications.Name = "button_SelectAccountsInAccountCommunications";
            this.button_SelectAccountsInAccountCommunications.Size = new System.Drawing.Size(191, 26);
            this.button_SelectAccountsInAccountCommunications.TabIndex = 44;
            this.button_SelectAccountsInAccountCommunications.Text = "Open Account Communications";
            this.button_SelectAccountsInAccountCommunications.UseVisualStyleBackColor = true;
            this.button_SelectAccountsInAccountCommunications.Click += new System.EventHandler(this.button_SelectAccountsInAccountCommunications_Click);
            // 
            // textBox_SelectedAccounts
            // 
            this.textBox_SelectedAccounts.BackColor = System.Drawing.SystemColors.Info;
            this.textBox_SelectedAccounts.Location = new System.Drawing.Point(613, 37);
            this.textBox_SelectedAccounts.Name = "textBox_SelectedAccounts";
            this.textBox_SelectedAccounts.ReadOnly = true;
            this.textBox_SelectedAccounts.Size = new System.Drawing.Size(82, 20);
            this.textBox_SelectedAccounts.TabIndex = 43;
            this.textBox_SelectedAccounts.TabStop = false;
            this.textBox_SelectedAccounts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label_SelectedAccounts
            // 
            this.label_SelectedAccounts.AutoSize = true;
            this.label_SelectedAccounts.Location = new System.Drawing.Point(504, 40);
            this.label_SelectedAccounts.Name = "label_SelectedAccounts";
            this.label_SelectedAccounts.Size = new System.Drawing.Size(103, 16);
            this.label_SelectedAccounts.TabIndex = 42;
            this.label_SelectedAccounts.Text = "Selected Accounts:";
            // 
            // AccountSalesTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 650);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AccountSalesTotals";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account Sales Totals";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AccountSalesTotals_FormClosing);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Consignors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Consignors)).EndInit();
            this.contextMenuStrip_Consignors.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage_Suppliers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Suppliers)).EndInit();
            this.contextMenuStrip_Suppliers.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage_Customers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Customers)).EndInit();
            this.contextMenuStrip_Customers.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Load order matters here. The window and grid layout is restored first, and the contract
        /// list is filled next. RowIndex is added to the three result tables before any query fills
        /// them, so that column exists when a print handler writes into it.
        /// </summary>
        private void OnFormLoad(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The column event handlers are attached at the end of FormatWindowAndGrid, so
            // restoring saved widths here does not trigger a save.
            FormatWindowAndGrid();

            PopulateComboBox_Contracts();

            // The queries do not return RowIndex. Fill adds the query's own columns next to it,
            // and RowIndex stays DBNull until a print handler stamps the grid position into it.
            myDT_Consignors.Columns.Add("RowIndex", typeof(System.Int32));  //2013.07.16
            myDT_Suppliers.Columns.Add("RowIndex", typeof(System.Int32));
            myDT_Customers.Columns.Add("RowIndex", typeof(System.Int32));

            // A placeholder row with a DBNull ID is added before Fill, so it stays at index 0
            // above the names sorted by the query. The Retrieve handlers treat SelectedIndex 0 as
            // no category filter.
            DataTable dt_Category1 = new System.Data.DataTable("Category1");  //2015.12.30
            dt_Category1.Columns.Add("Category1ID", typeof(System.Int64));
            dt_Category1.Columns.Add("Category1Name", typeof(System.String));
            DataRow dr1 = dt_Category1.NewRow();
            dr1["Category1ID"] = System.DBNull.Value;
            dr1["Category1Name"] = ">Category";
            dt_Category1.Rows.Add(dr1);

            // Same placeholder pattern for profiles: index 0 (">Account Profiles") means the
            // customer query gets no profile condition.
            DataTable dt_AccountProfiles = new System.Data.DataTable();  //2017.05.27
            dt_AccountProfiles.Columns.Add("AccountProfileID", typeof(System.Int64));
            dt_AccountProfiles.Columns.Add("AccountProfileName", typeof(System.String));
            DataRow dr = dt_AccountProfiles.NewRow();
            dr["AccountProfileID"] = System.DBNull.Value;
            dr["AccountProfileName"] = ">Account Profiles";
            dt_AccountProfiles.Rows.Add(dr);

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand("SELECT Category1ID,Category1Name FROM Categories1 ORDER BY Category1Name", myConnection);
                    SqlDataAdapter myDA = new SqlDataAdapter();
                    myDA.SelectCommand = myCommand;
                    myDA.Fill(dt_Category1);

                    SqlCommand myCommand2 = new SqlCommand("SELECT AccountProfileID,AccountProfileName FROM AccountProfiles ORDER BY AccountProfileName", myConnection);
                    SqlDataAdapter myDA2 = new SqlDataAdapter();
                    myDA2.SelectCommand = myCommand2;
                    myDA2.Fill(dt_AccountProfiles);
                }
                // The supplier combo gets its own copy of the category table. Binding both combos
                // to one DataTable would give them a shared currency manager in the form's
                // BindingContext, so picking a category on one tab would change the other.
                DataTable dt_Category1_2 = dt_Category1.Copy();

                comboBox_ConsignorCategory1.DisplayMember = "Category1Name";
                comboBox_ConsignorCategory1.ValueMember = "Category1ID";
                comboBox_ConsignorCategory1.DataSource = dt_Category1;

                comboBox_SupplierCategory1.DisplayMember = "Category1Name";
                comboBox_SupplierCategory1.ValueMember = "Category1ID";
                comboBox_SupplierCategory1.DataSource = dt_Category1_2;

                comboBox_CustomerProfiles.DisplayMember = "AccountProfileName";
                comboBox_CustomerProfiles.ValueMember = "AccountProfileID";
                comboBox_CustomerProfiles.DataSource = dt_AccountProfiles;
            }
            catch (System.Exception excep)
            {
                // Any failure in loading categories or profiles, including the database queries,
                // is only shown as a message. The form stays open, and the affected combos may
                // have no data source.
                System.Windows.Forms.MessageBox.Show(excep.Message.ToString());
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Fills the contract filter with "&gt;All Contracts" at index 0, followed by every row of
        /// Contracts sorted by name. SELECT * makes Fill add any further columns beyond ContractID
        /// and ContractName, but the combo shows only ContractName and returns ContractID.
        /// </summary>
        private void PopulateComboBox_Contracts()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("ContractID", typeof(System.Int64));
            dt.Columns.Add("ContractName", typeof(System.String));
            // The placeholder row is added before Fill so it stays first. The consignor Retrieve
            // handler only adds a contract condition when SelectedIndex is above 0.
            DataRow dr = dt.NewRow();
            dr["ContractID"] = System.DBNull.Value;
            dr["ContractName"] = ">All Contracts";
            dt.Rows.Add(dr);

            try
            {

                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand("SELECT * FROM Contracts ORDER BY ContractName", myConnection);
                    SqlDataAdapter myDA = new SqlDataAdapter();
                    myDA.SelectCommand = myCommand;
                    myDA.Fill(dt);
                }

                comboBox_ConsignorContracts.DisplayMember = "ContractName";
                comboBox_ConsignorContracts.ValueMember = "ContractID";
                comboBox_ConsignorContracts.DataSource = dt;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "Error!");
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Totals sales per consignor for the picked date range. Only non-supplier items sold to
        /// non-supplier accounts are counted, optionally narrowed by category and contract. Results
        /// are sorted by store consignment profit, highest first. The grid is then rebound and
        /// every row selected, so Print Report covers all rows unless the user narrows the
        /// selection.
        /// </summary>
        private void button_ConsignorRetrieve_Click(object sender, System.EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            string sqlAdditionalStatement = "";  //2013.12.30

            // The SQL condition and its parameter are both guarded by the same SelectedIndex test.
            // If one test changed without the other, the query would reference an undeclared
            // @Category1ID, or carry an unused parameter.
            if (comboBox_ConsignorCategory1.SelectedIndex != 0)
                sqlAdditionalStatement += " AND SoldItems.Category1ID=@Category1ID ";

            // Uses > 0 rather than != 0, so both the ">All Contracts" row (index 0) and no
            // selection (index -1) leave out the contract condition.
            if (comboBox_ConsignorContracts.SelectedIndex > 0)
            {
                sqlAdditionalStatement += " AND ConsignorsSuppliers.ContractID=@ContractID ";
            }

            // Clearing first keeps a second Retrieve from adding its rows to the previous results.
            // The column schema, including RowIndex, is kept.
            myDT_Consignors.Clear();  //2013.07.16

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // Form1.consignorName, consignorSalesProfit and storeConsignSalesProfit are
                    // concatenated in as SQL expressions, and the same name expression is repeated
                    // in GROUP BY. FirstName, LastName and ConsignorNumber are selected so the
                    // sort handlers can rebuild AccountName later. The constant 0 columns give all
                    // three tabs' tables the same set of value columns. Because the join is an
                    // inner join, consignors with no matching sales in the range do not appear.
                    SqlCommand myCommand = new SqlCommand("SELECT FirstName, LastName, ConsignorNumber," + Form1.consignorName + " AS AccountName, SUM(ItemPrice * ItemQuantitySold) AS TotalSales, SUM(" + Form1.consignorSalesProfit + ") AS ConsignorSalesProfit, SUM(" + Form1.storeConsignSalesProfit + ") AS StoreConsignSalesProfit, 0 AS StoreRetailCost, 0 AS StoreRetailSalesProfit " +
                    "     FROM ConsignorsSuppliers  " +
                    "      JOIN SoldItems ON SoldItems.IsSupplierItem=0 AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate AND ConsignorsSuppliers.ConsignorSupplierID=SoldItems.ConsignorSupplierID  " +
                    "     WHERE ConsignorsSuppliers.IsSupplier=0 " + sqlAdditionalStatement + "  " +  //2013.12.30
                    "     GROUP BY FirstName, LastName,ConsignorNumber," + Form1.consignorName + "   " +
                    "     ORDER BY  StoreConsignSalesProfit DESC", myConnection);

                    // Value.Date drops the picker's time part, so the range starts at midnight of
                    // the start day.
                    myCommand.Parameters.Add("@StartDate", System.Data.SqlDbType.DateTime).Value = dateTimePicker_ConsignorStartDate.Value.Date;
                    myCommand.Parameters.Add("@EndDate", System.Data.SqlDbType.DateTime).Value = dateTimePicker_ConsignorEndDate.Value.Date.AddDays(1).AddSeconds(-1);  //2014.05.15 include sales that occurred on ending date by including all seconds of the date

                    // SelectedValue is the Category1ID of the chosen row. If it is null, DBNull is
                    // sent instead, and the equality test then matches no rows.
                    if (comboBox_ConsignorCategory1.SelectedIndex != 0)
                        myCommand.Parameters.AddWithValue("@Category1ID", comboBox_ConsignorCategory1.SelectedValue ?? System.DBNull.Value);

                    if (comboBox_ConsignorContracts.SelectedIndex > 0)
                        myCommand.Parameters.AddWithValue("@ContractID", comboBox_ConsignorContracts.SelectedValue ?? System.DBNull.Value);

                    SqlDataAdapter myDA = new SqlDataAdapter();
                    myDA.SelectCommand = myCommand;
                    myDA.Fill(myDT_Consignors);
                }

                // With auto-generation off, only the four designer columns are shown. Extra query
                // columns such as FirstName or RowIndex stay in the table without appearing in the
                // grid.
                dataGridView_Consignors.AutoGenerateColumns = false;
                dataGridView_Consignors.DataSource = myDT_Consignors;
                dataGridView_Consignors.SelectAll();
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message.ToString());
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Works like the consignor Retrieve but for supplier items and supplier accounts. It also
        /// sums ItemCost times quantity as the cost of goods, and sorts by store retail profit.
        /// Rows are grouped by Company alone, so supplier accounts sharing one Company value appear
        /// as one combined row.
        /// </summary>
        private void button_SupplierRetrieve_Click(object sender, System.EventArgs e)  //2015.12.29
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            string sqlAdditionalStatement = "";  //2013.12.30

            if (comboBox_SupplierCategory1.SelectedIndex != 0)
                sqlAdditionalStatement += " AND SoldItems.Category1ID=@Category1ID ";

            myDT_Suppliers.Clear();  //2013.07.16

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // Form1.storeRetailSalesProfit is an SQL expression spliced into SUM. The
                    // consignor profit columns are returned as constant 0, which keeps the table's
                    // value columns the same as the other tabs'.
                    SqlCommand myCommand = new SqlCommand("SELECT Company AS AccountName, SUM(ItemPrice * ItemQuantitySold) AS TotalSales, SUM(ItemCost * ItemQuantitySold) AS StoreRetailCost, SUM(" + Form1.storeRetailSalesProfit + ") AS StoreRetailSalesProfit, 0 AS ConsignorSalesProfit, 0 AS StoreConsignSalesProfit  " +
                    "     FROM ConsignorsSuppliers  " +
                    "      JOIN SoldItems ON SoldItems.IsSupplierItem=1 AND ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate AND ConsignorsSuppliers.ConsignorSupplierID=SoldItems.ConsignorSupplierID  " +
                    "     WHERE ConsignorsSuppliers.IsSupplier=1 " + sqlAdditionalStatement + "  " +  //2013.12.30
                    "     GROUP BY Company  " +
                    "     ORDER BY  StoreRetailSalesProfit DESC", myConnection);

                    myCommand.Parameters.Add("@StartDate", System.Data.SqlDbType.DateTime).Value = dateTimePicker_SupplierStartDate.Value.Date;
                    myCommand.Parameters.Add("@EndDate", System.Data.SqlDbType.DateTime).Value = dateTimePicker_SupplierEndDate.Value.Date.AddDays(1).AddSeconds(-1);  //2014.05.15 include sales that occurred on ending date by including all seconds of the date

                    if (comboBox_SupplierCategory1.SelectedIndex != 0)
                        myCommand.Parameters.AddWithValue("@Category1ID", comboBox_SupplierCategory1.SelectedValue ?? System.DBNull.Value);

                    SqlDataAdapter myDA = new SqlDataAdapter();
                    myDA.SelectCommand = myCommand;
                    myDA.Fill(myDT_Suppliers);
                }

                dataGridView_Suppliers.AutoGenerateColumns = false;
                dataGridView_Suppliers.DataSource = myDT_Suppliers;
                dataGridView_Suppliers.SelectAll();  //2017.05.27
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message.ToString());
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Totals purchases per customer over the date range, across both supplier and consignment
        /// items. Each line's profit goes into the retail or the consignment column depending on
        /// IsSupplierItem. Customers can be limited to one account profile. Results are sorted by
        /// total sales, largest first.
        /// </summary>
        private void button_CustomerRetrieve_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            string sqlAdditionalStatement = "";

            // No WHERE clause follows the join, so this " AND ..." text joins the ON condition of
            // the inner join. That filters out the same customers a WHERE clause would.
            if (comboBox_CustomerProfiles.SelectedIndex != 0)
                sqlAdditionalStatement += " AND Profile LIKE @Profile ";

            myDT_Customers.Clear();  

            try
            {
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    // Grouping by CustomerID as well as the displayed name keeps two customers
                    // with identical names on separate rows. CustomerID is also what the Account
                    // Communications button reads from each selected row. Each CASE adds 0 for
                    // lines of the other item type, so one sold line adds to only one of the two
                    // profit columns.
                    SqlCommand myCommand = new SqlCommand("SELECT Customers.CustomerID, LastName + ', ' + FirstName AS AccountName, SUM(ItemPrice * ItemQuantitySold) AS TotalSales, " +
                    "     SUM(CASE WHEN IsSupplierItem=1 THEN " + Form1.storeRetailSalesProfit + " ELSE 0 END) AS StoreRetailSalesProfit, " +  //2013.04.29  //2013.07.18 beginning in Store Retail had had + CreditPointsAdded which is wrong.  Credit can't be part of sales profit.
                    "     SUM(CASE WHEN IsSupplierItem=0 THEN " + Form1.storeConsignSalesProfit + " ELSE 0 END) AS StoreConsignSalesProfit," +  //2013.07.18
                    "     0 AS StoreRetailCost, 0 AS ConsignorSalesProfit  " +  //2015.01.17
                    "    FROM Customers  " +
                    "      JOIN SoldItems ON ItemSoldDate>=@StartDate AND ItemSoldDate<=@EndDate AND Customers.CustomerID=SoldItems.CustomerID  " +
                    " " + sqlAdditionalStatement + "  " +
                    "     GROUP BY  Customers.CustomerID, LastName + ', ' + FirstName " +
                    "     ORDER BY  TotalSales DESC", myConnection);

                    myCommand.Parameters.Add("@StartDate", System.Data.SqlDbType.DateTime).Value = dateTimePicker_CustomerStartDate.Value.Date;
                    myCommand.Parameters.Add("@EndDate", System.Data.SqlDbType.DateTime).Value = dateTimePicker_CustomerEndDate.Value.Date.AddDays(1).AddSeconds(-1);  //2014.05.15 include sales that occurred on ending date by including all seconds of the date

                    // The pattern wraps the profile ID in pipes and % wildcards. For profile 5 it
                    // becomes "%|5|%", which matches a Profile value such as "|3|5|7|" but not
                    // "|15|", because the pipes on both sides must surround exactly that ID.
                    if (comboBox_CustomerProfiles.SelectedIndex != 0)
                        myCommand.Parameters.AddWithValue("@Profile", "%|" + comboBox_CustomerProfiles.SelectedValue + "|%");

                    SqlDataAdapter myDA = new SqlDataAdapter();
                    myDA.SelectCommand = myCommand;
                    myDA.Fill(myDT_Customers);
                }

                dataGridView_Customers.AutoGenerateColumns = false;
                dataGridView_Customers.DataSource = myDT_Customers;
                // Selecting every row also raises SelectionChanged, which updates the Selected
                // Accounts count box.
                dataGridView_Customers.SelectAll();  
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message.ToString());
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Rewrites AccountName on every consignor row as "First Last - Number", then replaces the
        /// table with a copy sorted by that text, so rows order by first name. With no rows nothing
        /// happens, and the grid keeps whatever it shows.
        /// </summary>
        private void sortByFirstNameToolStripMenuItem_Click(object sender, System.EventArgs e)  //2013.07.16
        {
			if (myDT_Consignors.Rows.Count>0)
			{
				foreach (DataRow dr in myDT_Consignors.Rows)
				{
					dr["AccountName"] = dr["FirstName"] + " " + dr["LastName"] + " - " + dr["ConsignorNumber"];
				}

				DataView dv = new DataView(myDT_Consignors);
				dv.Sort = "AccountName";

                // DataView.ToTable returns a new table, and both the field and the grid switch to
                // it. The current grid selection is not kept; rebinding sets it again.
                myDT_Consignors = dv.ToTable();
				dataGridView_Consignors.DataSource = myDT_Consignors;
			}
        }

        /// <summary>
        /// Same steps as the first-name sort, but the label becomes "Last, First - Number", so the
        /// string sort orders rows by last name.
        /// </summary>
        private void sortByLastNameToolStripMenuItem_Click(object sender, System.EventArgs e)  //2013.07.16
        {
			if (myDT_Consignors.Rows.Count>0)
			{
				foreach (DataRow dr in myDT_Consignors.Rows)
				{
					dr["AccountName"] = dr["LastName"] + ", " + dr["FirstName"] + " - " + dr["ConsignorNumber"];
				}

				DataView dv = new DataView(myDT_Consignors);
				dv.Sort = "AccountName";

                myDT_Consignors = dv.ToTable();
				dataGridView_Consignors.DataSource = myDT_Consignors;
			}
        }

        /// <summary>
        /// The label puts the number first, but sorting is on the ConsignorNumber column itself.
        /// How numbers like 2 and 10 order therefore depends on that column's data type as returned
        /// by the query.
        /// </summary>
        private void sortByIDNumberToolStripMenuItem_Click(object sender, System.EventArgs e)  //2013.07.16
        {
			if (myDT_Consignors.Rows.Count>0)
			{
				foreach (DataRow dr in myDT_Consignors.Rows)
				{
					dr["AccountName"] = dr["ConsignorNumber"] + " - " + dr["LastName"] + ", " + dr["FirstName"];
				}

				DataView dv = new DataView(myDT_Consignors);
				dv.Sort = "ConsignorNumber";

                myDT_Consignors = dv.ToTable();
				dataGridView_Consignors.DataSource = myDT_Consignors;
			}
        }
        
        /// <summary>
        /// Refuses to print when the till's report printer option still holds "&gt;Select Printer"
        /// or when no grid rows are selected. Otherwise it builds a table of the selected rows in
        /// grid order and opens ReportAccountSalesTotals with it, along with the date range and the
        /// category label.
        /// </summary>
        private void btn_ConsignorPrintReport_Click(object sender, System.EventArgs e)
        {
            //2013.01.07 -->
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                // Reaching this message means the ReportPrinter value in Form1.myDT_Options still
                // equals the ">Select Printer" placeholder text.
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //2013.01.07 <--
            if (dataGridView_Consignors.SelectedRows.Count == 0)
            {
                // The grid is unbound whenever a date or filter changes, so this message also
                // appears after such a change until Retrieve is pressed again.
                MessageBox.Show("You must select one or more rows to print report. ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Clone copies only the schema, so the report table gets the same columns, including
            // RowIndex, but none of the rows.
            DataTable myDT_AccountsToImport = myDT_Consignors.Clone();
            // SelectedRows does not list rows in the order they appear on screen. Each row's grid
            // index is therefore written into its bound DataRow, which changes the grid's own
            // table too, before the row is copied. Example: rows 4, 1 and 2 selected in that order
            // get RowIndex 4, 1 and 2 and are sorted to 1, 2, 4.
            foreach (DataGridViewRow dr in dataGridView_Consignors.SelectedRows)
            {
                ((DataRowView)dr.DataBoundItem).Row["RowIndex"] = dr.Index;  //2017.12.20
                myDT_AccountsToImport.ImportRow(((System.Data.DataRowView)dr.DataBoundItem).Row);  //2013.07.16
            }

            //2017.12.20 >
            DataView dv = new DataView(myDT_AccountsToImport);
            // Sorting on the stamped grid position and taking a new table puts the report rows in
            // the same order the grid showed them, including any order set by the sort menu.
            dv.Sort = "RowIndex";
            myDT_AccountsToImport = dv.ToTable();
            //2017.12.20 <

            ReportAccountSalesTotals myReport = new ReportAccountSalesTotals();

            myReport.myDT_Accounts = myDT_AccountsToImport;
            myReport.accountType = "Consignor";
            myReport.startDate = dateTimePicker_ConsignorStartDate.Value.ToShortDateString();
            myReport.endDate = dateTimePicker_ConsignorEndDate.Value.ToShortDateString();
            // The report shows "Not Used" when the placeholder category at index 0 is selected.
            // Otherwise it shows the category name as displayed in the combo.
            myReport.category = comboBox_ConsignorCategory1.SelectedIndex == 0 ? "Not Used" : comboBox_ConsignorCategory1.Text;
            myReport.Show();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same checks and row-ordering steps as the consignor report, using the supplier grid,
        /// dates and category, with account type "Supplier".
        /// </summary>
        private void button_SupplierPrintReport_Click(object sender, System.EventArgs e)
        {
            //2013.01.07 -->
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //2013.01.07 <--
            if (dataGridView_Suppliers.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more rows to print report. ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DataTable myDT_AccountsToImport = myDT_Suppliers.Clone();
            foreach (DataGridViewRow dr in dataGridView_Suppliers.SelectedRows)
            {
                ((DataRowView)dr.DataBoundItem).Row["RowIndex"] = dr.Index;  //2017.12.20
                myDT_AccountsToImport.ImportRow(((System.Data.DataRowView)dr.DataBoundItem).Row);  //2013.07.16
            }

            //2017.12.20 >
            DataView dv = new DataView(myDT_AccountsToImport);
            dv.Sort = "RowIndex";
            myDT_AccountsToImport = dv.ToTable();
            //2017.12.20 <

            ReportAccountSalesTotals myReport = new ReportAccountSalesTotals();

            myReport.myDT_Accounts = myDT_AccountsToImport;
            myReport.accountType = "Supplier";
            myReport.startDate = dateTimePicker_SupplierStartDate.Value.ToShortDateString();
            myReport.endDate = dateTimePicker_SupplierEndDate.Value.ToShortDateString();
            myReport.category = comboBox_SupplierCategory1.SelectedIndex == 0 ? "Not Used" : comboBox_SupplierCategory1.Text;

            myReport.Show();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Same printer and selection checks and the same RowIndex ordering as the other report
        /// handlers, using the customer grid and dates, with account type "Customer".
        /// </summary>
        private void button_CustomerPrintReport_Click(object sender, EventArgs e)
        {
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dataGridView_Customers.SelectedRows.Count == 0)
            {
                MessageBox.Show("You must select one or more rows to print report. ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            DataTable myDT_AccountsToImport = myDT_Customers.Clone();
            foreach (DataGridViewRow dr in dataGridView_Customers.SelectedRows)
            {
                ((DataRowView)dr.DataBoundItem).Row["RowIndex"] = dr.Index;  //2017.12.20
                myDT_AccountsToImport.ImportRow(((System.Data.DataRowView)dr.DataBoundItem).Row);  //2013.07.16
            }

            //2017.12.20 >
            DataView dv = new DataView(myDT_AccountsToImport);
            dv.Sort = "RowIndex";
            myDT_AccountsToImport = dv.ToTable();
            //2017.12.20 <

            ReportAccountSalesTotals myReport = new ReportAccountSalesTotals();

            myReport.myDT_Accounts = myDT_AccountsToImport;
            myReport.accountType = "Customer";
            myReport.startDate = dateTimePicker_CustomerStartDate.Value.ToShortDateString();
            myReport.endDate = dateTimePicker_CustomerEndDate.Value.ToShortDateString();
            myReport.category = comboBox_SupplierCategory1.SelectedIndex == 0 ? "Not Used" : comboBox_SupplierCategory1.Text;
            myReport.Show();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Unbinding the grid whenever a filter changes means the rows on screen always match the
        /// current dates and filters. It also leaves no selected rows, so printing is blocked until
        /// Retrieve runs again. The other eight change handlers below do the same for their own
        /// tab.
        /// </summary>
        private void dateTimePicker_ConsignorStartDate_ValueChanged(object sender, EventArgs e)
        {
            dataGridView_Consignors.DataSource = null;
        }

        private void dateTimePicker_ConsignorEndDate_ValueChanged(object sender, EventArgs e)
        {
            dataGridView_Consignors.DataSource = null;
        }

        private void comboBox_ConsignorCategory1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView_Consignors.DataSource = null;
        }

        private void comboBox_ConsignorContracts_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView_Consignors.DataSource = null;
        }

        private void comboBox_SupplierCategory1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView_Suppliers.DataSource = null;
        }

        private void dateTimePicker_SupplierStartDate_ValueChanged(object sender, EventArgs e)
        {
            dataGridView_Suppliers.DataSource = null;
        }

        private void dateTimePicker_SupplierEndDate_ValueChanged(object sender, EventArgs e)
        {
            dataGridView_Suppliers.DataSource = null;
        }

        private void comboBox_CustomerProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView_Customers.DataSource = null;
        }

        private void dateTimePicker_CustomerStartDate_ValueChanged(object sender, EventArgs e)
        {
            dataGridView_Customers.DataSource = null;
        }

        private void dateTimePicker_CustomerEndDate_ValueChanged(object sender, EventArgs e)
        {
            dataGridView_Customers.DataSource = null;
        }

        /// <summary>
        /// All three "Note!" link labels share this handler and show the same caution about what
        /// the profit figures leave out.
        /// </summary>
        private void linkLabel_Note_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Do not use these figures for year-end accounting.\nIt does not take into account Customer Credit, Coupons, or Gift Cards (which are not true forms of funds). ", "Store Profit", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The context menu's Select All restores the all-rows selection that Retrieve makes, which
        /// is what a full report needs. The Suppliers and Customers menus have matching handlers
        /// below.
        /// </summary>
        private void consignorSelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            dataGridView_Consignors.SelectAll();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void supplierSelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            dataGridView_Suppliers.SelectAll();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            dataGridView_Customers.SelectAll();

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Restores saved window geometry and, for each grid, the saved column order and widths. It
        /// then attaches the column width and order change handlers. Any parse or format error in
        /// the saved strings skips the rest of the restore silently, and the form keeps its
        /// designer layout from that point on.
        /// </summary>
        private void FormatWindowAndGrid()
        {
            try
            {
                #region Window
                // The saved string is "state,left,top,width,height". A first field of 2
                // (FormWindowState.Maximized) maximises the window and ignores the other four
                // fields. Any other state restores the saved bounds, for example
                // "0,100,50,890,650".
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowAccountSalesTotals"].ToString().Split(',')[0]) == 2)
                    this.WindowState = FormWindowState.Maximized;
                else
                {
                    // Each field goes through Convert.ToInt16, so a saved value outside the Int16
                    // range, or one that is not a number, throws. The empty catch below then ends
                    // the restore.
                    this.Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowAccountSalesTotals"].ToString().Split(',')[1]);
                    this.Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowAccountSalesTotals"].ToString().Split(',')[2]);
                    this.Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowAccountSalesTotals"].ToString().Split(',')[3]);
                    this.Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowAccountSalesTotals"].ToString().Split(',')[4]);
                }
                #endregion

                #region Grid
                // Each grid string is a list of "Name,DisplayIndex,Width" entries joined with ':',
                // as written by the Save methods, for example
                // "dgv_ConsignorAccountName,0,250:TotalSales,1,160". An empty string leaves that
                // grid as designed.
                string columnPositionWidthDGV_Consignors = Form1.myDT_Options.Rows[0]["GridAccountSalesTotalsConsignors"].ToString();
                string columnPositionWidthDGV_Suppliers = Form1.myDT_Options.Rows[0]["GridAccountSalesTotalsSuppliers"].ToString();
                string columnPositionWidthDGV_Customers = Form1.myDT_Options.Rows[0]["GridAccountSalesTotalsCustomers"].ToString();

                if (columnPositionWidthDGV_Consignors != "")
                {
                    // The array is sized to the grid's column count and is indexed by display
                    // position. A saved display index at or above that count throws
                    // IndexOutOfRangeException, which ends the restore.
                    classCDICE_Consignor.columnIndexes = new int[dataGridView_Consignors.Columns.Count];

                    string[] lines = columnPositionWidthDGV_Consignors.Split(':');
                    foreach (string s in lines)
                    {
                        for (int ix = 0; ix < dataGridView_Consignors.Columns.Count; ix++)
                        {
                            if (dataGridView_Consignors.Columns[ix].Name == s.Split(',')[0])
                            {
                                // Records, for each display position, which column index sits
                                // there. For the example entry "TotalSales,1,160", slot 1 gets
                                // TotalSales' column index, and the column is moved to position 1
                                // and set to 160 pixels wide.
                                classCDICE_Consignor.columnIndexes[Convert.ToInt32(s.Split(',')[1])] = dataGridView_Consignors.Columns[ix].Index;
                                dataGridView_Consignors.Columns[ix].DisplayIndex = Convert.ToInt16(s.Split(',')[1]);
                                dataGridView_Consignors.Columns[ix].Width= Convert.ToInt16(s.Split(',')[2]);  //2013.07.16
                                break;
                            }
                        }
                    }
                }

                if (columnPositionWidthDGV_Suppliers != "")
                {
                    classCDICE_Supplier.columnIndexes = new int[dataGridView_Suppliers.Columns.Count];

                    string[] lines = columnPositionWidthDGV_Suppliers.Split(':');
                    foreach (string s in lines)
                    {
                        for (int ix = 0; ix < dataGridView_Suppliers.Columns.Count; ix++)
                        {
                            if (dataGridView_Suppliers.Columns[ix].Name == s.Split(',')[0])
                            {
                                classCDICE_Supplier.columnIndexes[Convert.ToInt32(s.Split(',')[1])] = dataGridView_Suppliers.Columns[ix].Index;
                                dataGridView_Suppliers.Columns[ix].DisplayIndex = Convert.ToInt16(s.Split(',')[1]);
                                dataGridView_Suppliers.Columns[ix].Width = Convert.ToInt16(s.Split(',')[2]);  //2013.07.16
                                break;
                            }
                        }
                    }
                }

                if (columnPositionWidthDGV_Customers != "")
                {
                    classCDICE_Customer.columnIndexes = new int[dataGridView_Customers.Columns.Count];

                    string[] lines = columnPositionWidthDGV_Customers.Split(':');
                    foreach (string s in lines)
                    {
                        for (int ix = 0; ix < dataGridView_Customers.Columns.Count; ix++)
                        {
                            if (dataGridView_Customers.Columns[ix].Name == s.Split(',')[0])
                            {
                                classCDICE_Customer.columnIndexes[Convert.ToInt32(s.Split(',')[1])] = dataGridView_Customers.Columns[ix].Index;
                                dataGridView_Customers.Columns[ix].DisplayIndex = Convert.ToInt16(s.Split(',')[1]);
                                dataGridView_Customers.Columns[ix].Width = Convert.ToInt16(s.Split(',')[2]);  //2013.07.16
                                break;
                            }
                        }
                    }
                }
                #endregion
            }
            catch
            {
            }

            // The handlers are attached only after the restore. Otherwise each DisplayIndex and
            // Width set above would raise the events and rewrite the options file once per column
            // while loading.
            dataGridView_Consignors.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Consignors_ColumnWidthChanged);
            dataGridView_Consignors.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Consignors_ColumnDisplayIndexChanged);

            dataGridView_Suppliers.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Suppliers_ColumnWidthChanged);
            dataGridView_Suppliers.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Suppliers_ColumnDisplayIndexChanged);

            dataGridView_Customers.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Customers_ColumnWidthChanged);
            dataGridView_Customers.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_Customers_ColumnDisplayIndexChanged);
        }

        /// <summary>
        /// Any width change saves the full layout straight away, including order and the widths of
        /// all columns.
        /// </summary>
        private void dataGridView_Consignors_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            SaveDGVConsignorsColumnPositionWidth();
        }

        /// <summary>
        /// Reordering one column makes the grid renumber others, which raises this event several
        /// times. The layout is saved only when the helper reports the sequence finished, given the
        /// column count, the moved column's index and its new display index.
        /// </summary>
        private void dataGridView_Consignors_ColumnDisplayIndexChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            if (classCDICE_Consignor.EventSequenceFinished(dataGridView_Consignors.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVConsignorsColumnPositionWidth();
            }
        }

        /// <summary>
        /// Writes the current order and widths of all consignor grid columns to the
        /// GridAccountSalesTotalsConsignors node of the local options file and to the in-memory
        /// options row, so reopening the form in the same session uses them.
        /// </summary>
        private void SaveDGVConsignorsColumnPositionWidth()
        {
            string columnPositionWidth = "";
            foreach (DataGridViewColumn col in dataGridView_Consignors.Columns)
            {
                // Each entry gets a trailing ':', which TrimEnd removes before storing. The stored
                // text therefore splits back into one entry per column in FormatWindowAndGrid.
                columnPositionWidth += col.Name + "," + col.DisplayIndex + "," + col.Width + ":";
            }

            try
            {
                XmlDocument doc1 = new XmlDocument();
                // The options file is loaded and rewritten in full on every column change. If the
                // node is missing, SelectSingleNode returns null and setting InnerText throws; the
                // catch then reports it, and the in-memory row is not updated.
                doc1.Load(Form1.localOptionsFile);
                XmlNode node1 = doc1.SelectSingleNode("/NewDataSet/Options/GridAccountSalesTotalsConsignors");
                node1.InnerText = columnPositionWidth.TrimEnd(':');

                if (doc1.HasChildNodes)
                    doc1.Save(Form1.localOptionsFile);

                // Updating the in-memory row comes after the file save. If the save throws, memory
                // and file stay consistent because both keep the old value.
                Form1.myDT_Options.Rows[0]["GridAccountSalesTotalsConsignors"] = columnPositionWidth.TrimEnd(':');
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message);
            }
        }

        private void dataGridView_Suppliers_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            SaveDGVSuppliersColumnPositionWidth();
        }

        private void dataGridView_Suppliers_ColumnDisplayIndexChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            if (classCDICE_Supplier.EventSequenceFinished(dataGridView_Suppliers.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVSuppliersColumnPositionWidth();
            }
        }

        /// <summary>
        /// Same as the consignor save, for the supplier grid and the
        /// GridAccountSalesTotalsSuppliers node and option column.
        /// </summary>
        private void SaveDGVSuppliersColumnPositionWidth()
        {
            string columnPositionWidth = "";
            foreach (DataGridViewColumn col in dataGridView_Suppliers.Columns)
            {
                columnPositionWidth += col.Name + "," + col.DisplayIndex + "," + col.Width + ":";
            }

            try
            {
                XmlDocument doc1 = new XmlDocument();
                doc1.Load(Form1.localOptionsFile);
                XmlNode node1 = doc1.SelectSingleNode("/NewDataSet/Options/GridAccountSalesTotalsSuppliers");
                node1.InnerText = columnPositionWidth.TrimEnd(':');

                if (doc1.HasChildNodes)
                    doc1.Save(Form1.localOptionsFile);

                Form1.myDT_Options.Rows[0]["GridAccountSalesTotalsSuppliers"] = columnPositionWidth.TrimEnd(':');
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message);
            }
        }

        private void dataGridView_Customers_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            SaveDGVCustomersColumnPositionWidth();
        }

        private void dataGridView_Customers_ColumnDisplayIndexChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            if (classCDICE_Customer.EventSequenceFinished(dataGridView_Customers.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
            {
                SaveDGVCustomersColumnPositionWidth();
            }
        }

        /// <summary>
        /// Same as the consignor save, for the customer grid and the
        /// GridAccountSalesTotalsCustomers node and option column.
        /// </summary>
        private void SaveDGVCustomersColumnPositionWidth()
        {
            string columnPositionWidth = "";
            foreach (DataGridViewColumn col in dataGridView_Customers.Columns)
            {
                columnPositionWidth += col.Name + "," + col.DisplayIndex + "," + col.Width + ":";
            }

            try
            {
                XmlDocument doc1 = new XmlDocument();
                doc1.Load(Form1.localOptionsFile);
                XmlNode node1 = doc1.SelectSingleNode("/NewDataSet/Options/GridAccountSalesTotalsCustomers");
                node1.InnerText = columnPositionWidth.TrimEnd(':');

                if (doc1.HasChildNodes)
                    doc1.Save(Form1.localOptionsFile);

                Form1.myDT_Options.Rows[0]["GridAccountSalesTotalsCustomers"] = columnPositionWidth.TrimEnd(':');
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message);
            }
        }

        /// <summary>
        /// Saves the window state and bounds as "state,left,top,width,height" to both the options
        /// file and the in-memory options row, unless the form is minimised at closing time.
        /// </summary>
        private void AccountSalesTotals_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A WindowState of 1 is FormWindowState.Minimized. Its position and size describe the
            // minimised window, so nothing is saved and the previous geometry is kept.
            if (Convert.ToInt16(this.WindowState) == 1)  //2013.03.01
            {

            }
            else
            {
                #region Window
                try
                {
                    XmlDocument doc1 = new XmlDocument();
                    doc1.Load(Form1.localOptionsFile);
                    XmlNode node1 = doc1.SelectSingleNode("/NewDataSet/Options/WindowAccountSalesTotals");
                    // When maximised, state 2 is stored along with the current Left, Top, Width
                    // and Height. On the next load only the 2 is used and the window opens
                    // maximised.
                    node1.InnerText = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();

                    if (doc1.HasChildNodes)
                        doc1.Save(Form1.localOptionsFile);

                    Form1.myDT_Options.Rows[0]["WindowAccountSalesTotals"] = Convert.ToInt16(this.WindowState).ToString() + "," + this.Left.ToString() + "," + this.Top.ToString() + "," + this.Width.ToString() + "," + this.Height.ToString();
                }
                catch (System.Exception excep)
                {
                    System.Windows.Forms.MessageBox.Show(excep.Message);
                }
                #endregion
            }
        }

        /// <summary>
        /// Keeps the read-only count box in step with the customer grid. It is refreshed by
        /// Retrieve's SelectAll, by Select All, and by manual selection.
        /// </summary>
        private void dataGridView_Customers_SelectionChanged(object sender, EventArgs e)
        {
            textBox_SelectedAccounts.Text = dataGridView_Customers.SelectedRows.Count.ToString(); ;  //2017.12.11
        }

        /// <summary>
        /// Passes the CustomerID of every selected customer row to a new AccountCommunications
        /// window. It stops with a message when nothing is selected, which is always the case right
        /// after a filter change has unbound the grid.
        /// </summary>
        private void button_SelectAccountsInAccountCommunications_Click(object sender, EventArgs e)
        {
            if (dataGridView_Customers.SelectedRows.Count==0)
            {
                MessageBox.Show("You must select one or more rows. ", "Account Communications", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            AccountCommunications acm = new AccountCommunications();

            // The table has only a CustomerID column and one row per selected grid row, in
            // SelectedRows order. This ID comes from the customer query and is not shown in the
            // grid.
            DataTable dt = new DataTable(); //2018.01.19
            dt.Columns.Add("CustomerID", typeof(System.Int64));
            foreach (DataGridViewRow dr in dataGridView_Customers.SelectedRows)
            {
                DataRow drow = dt.NewRow();
                drow["CustomerID"] = ((DataRowView)dr.DataBoundItem).Row["CustomerID"];
                dt.Rows.Add(drow);
            }
            acm.myDT_CustomerID = dt;

            acm.Show();
        }

    } //End of Class AccountSalesTotals
}
