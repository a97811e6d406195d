namespace ConsignmentTill
{
    partial class StockCheck
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockCheck));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorSupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_StockCheckQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBox_Category1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label_SKU = new System.Windows.Forms.Label();
            this.textBox_ItemSKU = new System.Windows.Forms.TextBox();
            this.radioButton_ScanQtyDown = new System.Windows.Forms.RadioButton();
            this.radioButton_ScanQtyUp = new System.Windows.Forms.RadioButton();
            this.button_PrintList = new System.Windows.Forms.Button();
            this.checkBox_HideQtyMatches = new System.Windows.Forms.CheckBox();
            this.checkBox_EnableReset = new System.Windows.Forms.CheckBox();
            this.button_ResetScannedQty = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.removeThisItemFromListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSelectedItemsIntoReviewInventoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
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
            this.dgv_ItemName,
            this.dgv_ConsignorSupplierName,
            this.dgv_ItemSKU,
            this.dgv_ItemPrice,
            this.dgv_ItemQuantity,
            this.dgv_StockCheckQuantity});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 92);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(740, 590);
            this.dataGridView1.TabIndex = 5;
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            // 
            // dgv_ItemName
            // 
            this.dgv_ItemName.DataPropertyName = "ItemName";
            this.dgv_ItemName.HeaderText = "Item Name";
            this.dgv_ItemName.Name = "dgv_ItemName";
            this.dgv_ItemName.ReadOnly = true;
            this.dgv_ItemName.Width = 230;
            // 
            // dgv_ConsignorSupplierName
            // 
            this.dgv_ConsignorSupplierName.DataPropertyName = "ConsignorSupplierName";
            this.dgv_ConsignorSupplierName.HeaderText = "Consignor/Supplier";
            this.dgv_ConsignorSupplierName.Name = "dgv_ConsignorSupplierName";
            this.dgv_ConsignorSupplierName.ReadOnly = true;
            this.dgv_ConsignorSupplierName.Width = 230;
            // 
            // dgv_ItemSKU
            // 
            this.dgv_ItemSKU.DataPropertyName = "ItemSKU";
            this.dgv_ItemSKU.HeaderText = "SKU";
            this.dgv_ItemSKU.Name = "dgv_ItemSKU";
            this.dgv_ItemSKU.ReadOnly = true;
            this.dgv_ItemSKU.Width = 170;
            // 
            // dgv_ItemPrice
            // 
            this.dgv_ItemPrice.DataPropertyName = "ItemPrice";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.dgv_ItemPrice.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_ItemPrice.HeaderText = "Price";
            this.dgv_ItemPrice.Name = "dgv_ItemPrice";
            this.dgv_ItemPrice.ReadOnly = true;
            this.dgv_ItemPrice.Width = 120;
            // 
            // dgv_ItemQuantity
            // 
            this.dgv_ItemQuantity.DataPropertyName = "ItemQuantity";
            this.dgv_ItemQuantity.HeaderText = "Item Qty";
            this.dgv_ItemQuantity.Name = "dgv_ItemQuantity";
            this.dgv_ItemQuantity.ReadOnly = true;
            // 
            // dgv_StockCheckQuantity
            // 
            this.dgv_StockCheckQuantity.DataPropertyName = "StockCheckQuantity";
            this.dgv_StockCheckQuantity.HeaderText = "Scan Qty";
            this.dgv_StockCheckQuantity.Name = "dgv_StockCheckQuantity";
            this.dgv_StockCheckQuantity.ReadOnly = true;
            // 
            // comboBox_Category1
            // 
            this.comboBox_Category1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Category1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Category1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_Category1.IntegralHeight = false;
            this.comboBox_Category1.Location = new System.Drawing.Point(127, 15);
            this.comboBox_Category1.MaxDropDownItems = 22;
            this.comboBox_Category1.Name = "comboBox_Category1";
            this.comboBox_Category1.Size = new System.Drawing.Size(230, 24);
            this.comboBox_Category1.TabIndex = 2;
            this.comboBox_Category1.SelectedIndexChanged += new System.EventHandler(this.comboBox_Category1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 16);
            this.label1.TabIndex = 17;
            this.label1.Text = "Category to Check";
            // 
            // label_SKU
            // 
            this.label_SKU.AutoSize = true;
            this.label_SKU.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SKU.Location = new System.Drawing.Point(18, 59);
            this.label_SKU.Name = "label_SKU";
            this.label_SKU.Size = new System.Drawing.Size(26, 16);
            this.label_SKU.TabIndex = 19;
            this.label_SKU.Text = "SKU";
            // 
            // textBox_ItemSKU
            // 
            this.textBox_ItemSKU.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_ItemSKU.Location = new System.Drawing.Point(47, 57);
            this.textBox_ItemSKU.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_ItemSKU.Name = "textBox_ItemSKU";
            this.textBox_ItemSKU.Size = new System.Drawing.Size(159, 20);
            this.textBox_ItemSKU.TabIndex = 0;
            this.textBox_ItemSKU.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ItemSKU_KeyDown);
            // 
            // radioButton_ScanQtyDown
            // 
            this.radioButton_ScanQtyDown.AutoSize = true;
            this.radioButton_ScanQtyDown.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_ScanQtyDown.Location = new System.Drawing.Point(286, 57);
            this.radioButton_ScanQtyDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_ScanQtyDown.Name = "radioButton_ScanQtyDown";
            this.radioButton_ScanQtyDown.Size = new System.Drawing.Size(75, 20);
            this.radioButton_ScanQtyDown.TabIndex = 4;
            this.radioButton_ScanQtyDown.Text = "Qty Down";
            this.radioButton_ScanQtyDown.UseVisualStyleBackColor = true;
            // 
            // radioButton_ScanQtyUp
            // 
            this.radioButton_ScanQtyUp.AutoSize = true;
            this.radioButton_ScanQtyUp.Checked = true;
            this.radioButton_ScanQtyUp.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_ScanQtyUp.Location = new System.Drawing.Point(219, 57);
            this.radioButton_ScanQtyUp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_ScanQtyUp.Name = "radioButton_ScanQtyUp";
            this.radioButton_ScanQtyUp.Size = new System.Drawing.Size(61, 20);
            this.radioButton_ScanQtyUp.TabIndex = 3;
            this.radioButton_ScanQtyUp.TabStop = true;
            this.radioButton_ScanQtyUp.Text = "Qty Up";
            this.radioButton_ScanQtyUp.UseVisualStyleBackColor = true;
            this.radioButton_ScanQtyUp.CheckedChanged += new System.EventHandler(this.radioButton_ScanQty_CheckedChanged);
            // 
            // button_PrintList
            // 
            this.button_PrintList.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_PrintList.Location = new System.Drawing.Point(552, 52);
            this.button_PrintList.Name = "button_PrintList";
            this.button_PrintList.Size = new System.Drawing.Size(141, 26);
            this.button_PrintList.TabIndex = 21;
            this.button_PrintList.Text = "Print Visible  Items";
            this.button_PrintList.UseVisualStyleBackColor = true;
            this.button_PrintList.Click += new System.EventHandler(this.button_PrintAllItems_Click);
            // 
            // checkBox_HideQtyMatches
            // 
            this.checkBox_HideQtyMatches.AutoSize = true;
            this.checkBox_HideQtyMatches.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_HideQtyMatches.Location = new System.Drawing.Point(385, 58);
            this.checkBox_HideQtyMatches.Name = "checkBox_HideQtyMatches";
            this.checkBox_HideQtyMatches.Size = new System.Drawing.Size(161, 20);
            this.checkBox_HideQtyMatches.TabIndex = 22;
            this.checkBox_HideQtyMatches.Text = "Hide Items with Qty Match";
            this.checkBox_HideQtyMatches.UseVisualStyleBackColor = true;
            this.checkBox_HideQtyMatches.CheckedChanged += new System.EventHandler(this.checkBox_HideQtyMatches_CheckedChanged);
            // 
            // checkBox_EnableReset
            // 
            this.checkBox_EnableReset.AutoSize = true;
            this.checkBox_EnableReset.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_EnableReset.Location = new System.Drawing.Point(434, 17);
            this.checkBox_EnableReset.Name = "checkBox_EnableReset";
            this.checkBox_EnableReset.Size = new System.Drawing.Size(63, 20);
            this.checkBox_EnableReset.TabIndex = 24;
            this.checkBox_EnableReset.Text = "Enable:";
            this.checkBox_EnableReset.UseVisualStyleBackColor = true;
            this.checkBox_EnableReset.CheckedChanged += new System.EventHandler(this.checkBox_EnableReset_CheckedChanged);
            // 
            // button_ResetScannedQty
            // 
            this.button_ResetScannedQty.Enabled = false;
            this.button_ResetScannedQty.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ResetScannedQty.Location = new System.Drawing.Point(498, 13);
            this.button_ResetScannedQty.Name = "button_ResetScannedQty";
            this.button_ResetScannedQty.Size = new System.Drawing.Size(195, 26);
            this.button_ResetScannedQty.TabIndex = 25;
            this.button_ResetScannedQty.Text = "Reset Scan Qty (of list) to Zero";
            this.button_ResetScannedQty.UseVisualStyleBackColor = true;
            this.button_ResetScannedQty.Click += new System.EventHandler(this.button_ResetScannedQty_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox_Category1);
            this.panel1.Controls.Add(this.button_ResetScannedQty);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.checkBox_EnableReset);
            this.panel1.Controls.Add(this.textBox_ItemSKU);
            this.panel1.Controls.Add(this.checkBox_HideQtyMatches);
            this.panel1.Controls.Add(this.label_SKU);
            this.panel1.Controls.Add(this.button_PrintList);
            this.panel1.Controls.Add(this.radioButton_ScanQtyUp);
            this.panel1.Controls.Add(this.radioButton_ScanQtyDown);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(740, 92);
            this.panel1.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeThisItemFromListToolStripMenuItem,
            this.toolStripSeparator1,
            this.loadSelectedItemsIntoReviewInventoryToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(296, 76);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(292, 6);
            // 
            // removeThisItemFromListToolStripMenuItem
            // 
            this.removeThisItemFromListToolStripMenuItem.Name = "removeThisItemFromListToolStripMenuItem";
            this.removeThisItemFromListToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.removeThisItemFromListToolStripMenuItem.Text = "Remove this item from list";
            this.removeThisItemFromListToolStripMenuItem.Click += new System.EventHandler(this.removeThisItemFromListToolStripMenuItem_Click);
            // 
            // loadSelectedItemsIntoReviewInventoryToolStripMenuItem
            // 
            this.loadSelectedItemsIntoReviewInventoryToolStripMenuItem.Name = "loadSelectedItemsIntoReviewInventoryToolStripMenuItem";
            this.loadSelectedItemsIntoReviewInventoryToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.loadSelectedItemsIntoReviewInventoryToolStripMenuItem.Text = "Load selected Items into Review Inventory";
            this.loadSelectedItemsIntoReviewInventoryToolStripMenuItem.Click += new System.EventHandler(this.loadSelectedItemsIntoReviewInventoryToolStripMenuItem_Click);
            // 
            // StockCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 682);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StockCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Check - Double-click on row to manually enter quantity";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StockCheck_FormClosing);
            this.Load += new System.EventHandler(this.StockCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.ComboBox comboBox_Category1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_SKU;
        private System.Windows.Forms.TextBox textBox_ItemSKU;
        private System.Windows.Forms.RadioButton radioButton_ScanQtyDown;
        private System.Windows.Forms.RadioButton radioButton_ScanQtyUp;
        private System.Windows.Forms.Button button_PrintList;
        private System.Windows.Forms.CheckBox checkBox_HideQtyMatches;
        private System.Windows.Forms.CheckBox checkBox_EnableReset;
        private System.Windows.Forms.Button button_ResetScannedQty;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_StockCheckQuantity;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeThisItemFromListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem loadSelectedItemsIntoReviewInventoryToolStripMenuItem;
    }
}
