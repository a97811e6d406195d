using System.ComponentModel;
using System.Windows.Forms;

namespace ConsignmentTill
{
    partial class InventoryLookup : Form
    {

        #region "Form Controls"

        private Button button_Search;
        private TextBox textBox_SearchString;
        private ComboBox comboBox_SearchType;
        private DataGridView dataGridView1;
        private ComboBox comboBox_Category3;
        private ComboBox comboBox_Category1;
        private ComboBox comboBox_Category2;
        private Button button_AddToOrder;
        private RadioButton radioButton_ItemName;
        private RadioButton radioButton_SKU;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem checkmarkAllItemsToolStripMenuItem;
        private ToolStripMenuItem checkmarkHighlightedItemsToolStripMenuItem;
        private ToolStripMenuItem uncheckmarkAllItemsToolStripMenuItem;
        private DataGridViewCheckBoxColumn dgv_Add;
        private DataGridViewTextBoxColumn dgv_ItemName;
        private DataGridViewTextBoxColumn dgv_ItemSKU;
        private DataGridViewTextBoxColumn dgv_ItemPrice;
        private DataGridViewTextBoxColumn dgv_CurrentPrice;
        private DataGridViewTextBoxColumn dgv_ItemQuantity;
        private DataGridViewTextBoxColumn dgv_Category1Name;
        private DataGridViewTextBoxColumn dgv_Category2Name;
        private DataGridViewTextBoxColumn dgv_Category3Name;
        private Panel panel1;

        #endregion Form Controls

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryLookup));
            this.button_Search = new System.Windows.Forms.Button();
            this.textBox_SearchString = new System.Windows.Forms.TextBox();
            this.comboBox_SearchType = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_Add = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CurrentPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category1Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category2Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category3Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkmarkAllItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkmarkHighlightedItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uncheckmarkAllItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBox_Category3 = new System.Windows.Forms.ComboBox();
            this.comboBox_Category1 = new System.Windows.Forms.ComboBox();
            this.comboBox_Category2 = new System.Windows.Forms.ComboBox();
            this.button_AddToOrder = new System.Windows.Forms.Button();
            this.radioButton_ItemName = new System.Windows.Forms.RadioButton();
            this.radioButton_SKU = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Search
            // 
            this.button_Search.Font = new System.Drawing.Font("Trebuchet MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Search.Location = new System.Drawing.Point(590, 50);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(97, 26);
            this.button_Search.TabIndex = 5;
            this.button_Search.Text = "Search";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // textBox_SearchString
            // 
            this.textBox_SearchString.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_SearchString.Location = new System.Drawing.Point(252, 51);
            this.textBox_SearchString.Name = "textBox_SearchString";
            this.textBox_SearchString.Size = new System.Drawing.Size(210, 23);
            this.textBox_SearchString.TabIndex = 0;
            this.textBox_SearchString.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SearchPhrase_KeyDown);
            // 
            // comboBox_SearchType
            // 
            this.comboBox_SearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SearchType.Font = new System.Drawing.Font("Trebuchet MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_SearchType.FormattingEnabled = true;
            this.comboBox_SearchType.Items.AddRange(new object[] {
            "Contains Phrase",
            "Any Word Match",
            "Contains All Words (any order)",
            "Exact Phrase"});
            this.comboBox_SearchType.Location = new System.Drawing.Point(27, 50);
            this.comboBox_SearchType.Name = "comboBox_SearchType";
            this.comboBox_SearchType.Size = new System.Drawing.Size(210, 24);
            this.comboBox_SearchType.TabIndex = 1;
            this.comboBox_SearchType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_SearchType_SelectionChangeCommitted);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Add,
            this.dgv_ItemName,
            this.dgv_ItemSKU,
            this.dgv_ItemPrice,
            this.dgv_CurrentPrice,
            this.dgv_ItemQuantity,
            this.dgv_Category1Name,
            this.dgv_Category2Name,
            this.dgv_Category3Name});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 89);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1008, 573);
            this.dataGridView1.TabIndex = 14;
            this.dataGridView1.TabStop = false;
            // 
            // dgv_Add
            // 
            this.dgv_Add.Frozen = true;
            this.dgv_Add.HeaderText = "Add";
            this.dgv_Add.Name = "dgv_Add";
            this.dgv_Add.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Add.Width = 50;
            // 
            // dgv_ItemName
            // 
            this.dgv_ItemName.DataPropertyName = "ItemName";
            this.dgv_ItemName.HeaderText = "Name";
            this.dgv_ItemName.Name = "dgv_ItemName";
            this.dgv_ItemName.ReadOnly = true;
            this.dgv_ItemName.Width = 210;
            // 
            // dgv_ItemSKU
            // 
            this.dgv_ItemSKU.DataPropertyName = "ItemSKU";
            this.dgv_ItemSKU.HeaderText = "SKU";
            this.dgv_ItemSKU.Name = "dgv_ItemSKU";
            // 
            // dgv_ItemPrice
            // 
            this.dgv_ItemPrice.DataPropertyName = "ItemPrice";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.dgv_ItemPrice.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_ItemPrice.HeaderText = "Original Price";
            this.dgv_ItemPrice.Name = "dgv_ItemPrice";
            this.dgv_ItemPrice.ReadOnly = true;
            this.dgv_ItemPrice.Width = 110;
            // 
            // dgv_CurrentPrice
            // 
            this.dgv_CurrentPrice.DataPropertyName = "CurrentPrice";
            this.dgv_CurrentPrice.HeaderText = "Current Price";
            this.dgv_CurrentPrice.Name = "dgv_CurrentPrice";
            this.dgv_CurrentPrice.ReadOnly = true;
            this.dgv_CurrentPrice.Width = 110;
            // 
            // dgv_ItemQuantity
            // 
            this.dgv_ItemQuantity.DataPropertyName = "ItemQuantity";
            this.dgv_ItemQuantity.HeaderText = "Qty";
            this.dgv_ItemQuantity.Name = "dgv_ItemQuantity";
            this.dgv_ItemQuantity.ReadOnly = true;
            this.dgv_ItemQuantity.Width = 82;
            // 
            // dgv_Category1Name
            // 
            this.dgv_Category1Name.DataPropertyName = "Category1Name";
            this.dgv_Category1Name.HeaderText = "Category";
            this.dgv_Category1Name.Name = "dgv_Category1Name";
            this.dgv_Category1Name.ReadOnly = true;
            this.dgv_Category1Name.Width = 150;
            // 
            // dgv_Category2Name
            // 
            this.dgv_Category2Name.DataPropertyName = "Category2Name";
            this.dgv_Category2Name.HeaderText = "Category2Name";
            this.dgv_Category2Name.Name = "dgv_Category2Name";
            this.dgv_Category2Name.ReadOnly = true;
            this.dgv_Category2Name.Width = 150;
            // 
            // dgv_Category3Name
            // 
            this.dgv_Category3Name.DataPropertyName = "Category3Name";
            this.dgv_Category3Name.HeaderText = "Category3Name";
            this.dgv_Category3Name.Name = "dgv_Category3Name";
            this.dgv_Category3Name.ReadOnly = true;
            this.dgv_Category3Name.Width = 140;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkmarkAllItemsToolStripMenuItem,
            this.checkmarkHighlightedItemsToolStripMenuItem,
            this.uncheckmarkAllItemsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(233, 70);
            // 
            // checkmarkAllItemsToolStripMenuItem
            // 
            this.checkmarkAllItemsToolStripMenuItem.Name = "checkmarkAllItemsToolStripMenuItem";
            this.checkmarkAllItemsToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.checkmarkAllItemsToolStripMenuItem.Text = "Checkmark All Items";
            this.checkmarkAllItemsToolStripMenuItem.Click += new System.EventHandler(this.checkmarkAllItemsToolStripMenuItem_Click);
            // 
            // checkmarkHighlightedItemsToolStripMenuItem
            // 
            this.checkmarkHighlightedItemsToolStripMenuItem.Name = "checkmarkHighlightedItemsToolStripMenuItem";
            this.checkmarkHighlightedItemsToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.checkmarkHighlightedItemsToolStripMenuItem.Text = "Checkmark Highlighted Items";
            this.checkmarkHighlightedItemsToolStripMenuItem.Click += new System.EventHandler(this.checkmarkHighlightedItemsToolStripMenuItem_Click);
            // 
            // uncheckmarkAllItemsToolStripMenuItem
            // 
            this.uncheckmarkAllItemsToolStripMenuItem.Name = "uncheckmarkAllItemsToolStripMenuItem";
            this.uncheckmarkAllItemsToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.uncheckmarkAllItemsToolStripMenuItem.Text = "Uncheckmark All Items";
            this.uncheckmarkAllItemsToolStripMenuItem.Click += new System.EventHandler(this.uncheckmarkAllItemsToolStripMenuItem_Click);
            // 
            // comboBox_Category3
            // 
            this.comboBox_Category3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Category3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Category3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category3.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.comboBox_Category3.FormattingEnabled = true;
            this.comboBox_Category3.IntegralHeight = false;
            this.comboBox_Category3.Location = new System.Drawing.Point(477, 13);
            this.comboBox_Category3.MaxDropDownItems = 40;
            this.comboBox_Category3.Name = "comboBox_Category3";
            this.comboBox_Category3.Size = new System.Drawing.Size(210, 24);
            this.comboBox_Category3.TabIndex = 4;
            // 
            // comboBox_Category1
            // 
            this.comboBox_Category1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Category1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Category1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category1.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.comboBox_Category1.FormattingEnabled = true;
            this.comboBox_Category1.IntegralHeight = false;
            this.comboBox_Category1.Location = new System.Drawing.Point(27, 13);
            this.comboBox_Category1.MaxDropDownItems = 40;
            this.comboBox_Category1.Name = "comboBox_Category1";
            this.comboBox_Category1.Size = new System.Drawing.Size(210, 24);
            this.comboBox_Category1.TabIndex = 2;
            // 
            // comboBox_Category2
            // 
            this.comboBox_Category2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.comboBox_Category2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Category2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Category2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category2.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.comboBox_Category2.FormattingEnabled = true;
            this.comboBox_Category2.IntegralHeight = false;
            this.comboBox_Category2.Location = new System.Drawing.Point(252, 13);
            this.comboBox_Category2.MaxDropDownItems = 40;
            this.comboBox_Category2.Name = "comboBox_Category2";
            this.comboBox_Category2.Size = new System.Drawing.Size(210, 24);
            this.comboBox_Category2.TabIndex = 3;
            // 
            // button_AddToOrder
            // 
            this.button_AddToOrder.Font = new System.Drawing.Font("Trebuchet MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_AddToOrder.Location = new System.Drawing.Point(714, 50);
            this.button_AddToOrder.Name = "button_AddToOrder";
            this.button_AddToOrder.Size = new System.Drawing.Size(177, 27);
            this.button_AddToOrder.TabIndex = 15;
            this.button_AddToOrder.Text = "Add checked items to Order";
            this.button_AddToOrder.UseVisualStyleBackColor = true;
            this.button_AddToOrder.Click += new System.EventHandler(this.button_AddToOrder_Click);
            // 
            // radioButton_ItemName
            // 
            this.radioButton_ItemName.AutoSize = true;
            this.radioButton_ItemName.Checked = true;
            this.radioButton_ItemName.Font = new System.Drawing.Font("Trebuchet MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_ItemName.Location = new System.Drawing.Point(477, 54);
            this.radioButton_ItemName.Name = "radioButton_ItemName";
            this.radioButton_ItemName.Size = new System.Drawing.Size(53, 20);
            this.radioButton_ItemName.TabIndex = 114;
            this.radioButton_ItemName.TabStop = true;
            this.radioButton_ItemName.Text = "Name";
            this.radioButton_ItemName.UseVisualStyleBackColor = true;
            this.radioButton_ItemName.Click += new System.EventHandler(this.radioButton_ItemName_Click);
            // 
            // radioButton_SKU
            // 
            this.radioButton_SKU.AutoSize = true;
            this.radioButton_SKU.Font = new System.Drawing.Font("Trebuchet MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_SKU.Location = new System.Drawing.Point(535, 54);
            this.radioButton_SKU.Name = "radioButton_SKU";
            this.radioButton_SKU.Size = new System.Drawing.Size(44, 20);
            this.radioButton_SKU.TabIndex = 113;
            this.radioButton_SKU.Text = "SKU";
            this.radioButton_SKU.UseVisualStyleBackColor = true;
            this.radioButton_SKU.Click += new System.EventHandler(this.radioButton_SKU_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox_Category1);
            this.panel1.Controls.Add(this.button_Search);
            this.panel1.Controls.Add(this.radioButton_ItemName);
            this.panel1.Controls.Add(this.textBox_SearchString);
            this.panel1.Controls.Add(this.radioButton_SKU);
            this.panel1.Controls.Add(this.comboBox_Category2);
            this.panel1.Controls.Add(this.comboBox_SearchType);
            this.panel1.Controls.Add(this.comboBox_Category3);
            this.panel1.Controls.Add(this.button_AddToOrder);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 89);
            this.panel1.TabIndex = 0;
            // 
            // InventoryLookup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InventoryLookup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventory Lookup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InventoryLookup_FormClosing);
            this.Load += new System.EventHandler(this.InventoryLookup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
