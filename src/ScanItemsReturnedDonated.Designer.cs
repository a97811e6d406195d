namespace ConsignmentTill
{
    partial class ScanItemsReturnedDonated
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanItemsReturnedDonated));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeSelectedItemsFromListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_Submit = new System.Windows.Forms.Button();
            this.textBox_SKU = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel_Note = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_AccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemExtraInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemAddedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemGoesTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.dgv_ItemSKU,
            this.dgv_ItemName,
            this.dgv_AccountName,
            this.dgv_ItemExtraInfo,
            this.dgv_ItemCost,
            this.dgv_ItemAddedDate,
            this.dgv_ItemPrice,
            this.dgv_ItemGoesTo});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 62);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(777, 588);
            this.dataGridView1.TabIndex = 5;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeSelectedItemsFromListToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 26);
            // 
            // removeSelectedItemsFromListToolStripMenuItem
            // 
            this.removeSelectedItemsFromListToolStripMenuItem.Name = "removeSelectedItemsFromListToolStripMenuItem";
            this.removeSelectedItemsFromListToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.removeSelectedItemsFromListToolStripMenuItem.Text = "Remove Selected Items";
            this.removeSelectedItemsFromListToolStripMenuItem.Click += new System.EventHandler(this.removeSelectedItemsFromListToolStripMenuItem_Click);
            // 
            // button_Submit
            // 
            this.button_Submit.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Submit.Location = new System.Drawing.Point(374, 16);
            this.button_Submit.Name = "button_Submit";
            this.button_Submit.Size = new System.Drawing.Size(161, 26);
            this.button_Submit.TabIndex = 4;
            this.button_Submit.Text = "Submit List  (no undo)";
            this.button_Submit.UseVisualStyleBackColor = true;
            this.button_Submit.Click += new System.EventHandler(this.button_Submit_Click);
            // 
            // textBox_SKU
            // 
            this.textBox_SKU.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_SKU.Location = new System.Drawing.Point(68, 18);
            this.textBox_SKU.Name = "textBox_SKU";
            this.textBox_SKU.Size = new System.Drawing.Size(180, 23);
            this.textBox_SKU.TabIndex = 0;
            this.textBox_SKU.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SKU_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(33, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 18);
            this.label1.TabIndex = 10;
            this.label1.Text = "SKU";
            // 
            // linkLabel_Note
            // 
            this.linkLabel_Note.AutoSize = true;
            this.linkLabel_Note.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_Note.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_Note.Location = new System.Drawing.Point(271, 21);
            this.linkLabel_Note.Name = "linkLabel_Note";
            this.linkLabel_Note.Size = new System.Drawing.Size(35, 18);
            this.linkLabel_Note.TabIndex = 11;
            this.linkLabel_Note.TabStop = true;
            this.linkLabel_Note.Text = "Note";
            this.linkLabel_Note.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Note_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox_SKU);
            this.panel1.Controls.Add(this.button_Submit);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.linkLabel_Note);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(777, 62);
            this.panel1.TabIndex = 0;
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
            this.dgv_ItemName.HeaderText = "Item Name";
            this.dgv_ItemName.Name = "dgv_ItemName";
            this.dgv_ItemName.ReadOnly = true;
            this.dgv_ItemName.Width = 200;
            // 
            // dgv_AccountName
            // 
            this.dgv_AccountName.DataPropertyName = "AccountName";
            this.dgv_AccountName.HeaderText = "Account";
            this.dgv_AccountName.Name = "dgv_AccountName";
            this.dgv_AccountName.ReadOnly = true;
            this.dgv_AccountName.Width = 220;
            // 
            // dgv_ItemExtraInfo
            // 
            this.dgv_ItemExtraInfo.DataPropertyName = "ItemExtraInfo";
            this.dgv_ItemExtraInfo.HeaderText = "ItemExtraInfo";
            this.dgv_ItemExtraInfo.Name = "dgv_ItemExtraInfo";
            this.dgv_ItemExtraInfo.ReadOnly = true;
            this.dgv_ItemExtraInfo.Visible = false;
            // 
            // dgv_ItemCost
            // 
            this.dgv_ItemCost.DataPropertyName = "ItemCost";
            this.dgv_ItemCost.HeaderText = "ItemCost";
            this.dgv_ItemCost.Name = "dgv_ItemCost";
            this.dgv_ItemCost.ReadOnly = true;
            this.dgv_ItemCost.Visible = false;
            // 
            // dgv_ItemAddedDate
            // 
            this.dgv_ItemAddedDate.DataPropertyName = "ItemAddedDate";
            this.dgv_ItemAddedDate.HeaderText = "ItemAddedDate";
            this.dgv_ItemAddedDate.Name = "dgv_ItemAddedDate";
            this.dgv_ItemAddedDate.ReadOnly = true;
            this.dgv_ItemAddedDate.Visible = false;
            // 
            // dgv_ItemPrice
            // 
            this.dgv_ItemPrice.DataPropertyName = "ItemPrice";
            this.dgv_ItemPrice.HeaderText = "ItemPrice";
            this.dgv_ItemPrice.Name = "dgv_ItemPrice";
            this.dgv_ItemPrice.ReadOnly = true;
            this.dgv_ItemPrice.Visible = false;
            // 
            // dgv_ItemGoesTo
            // 
            this.dgv_ItemGoesTo.DataPropertyName = "ItemGoesTo";
            this.dgv_ItemGoesTo.HeaderText = "Item Goes To";
            this.dgv_ItemGoesTo.Name = "dgv_ItemGoesTo";
            this.dgv_ItemGoesTo.ReadOnly = true;
            this.dgv_ItemGoesTo.Width = 200;
            // 
            // ScanItemsReturnedDonated
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 650);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ScanItemsReturnedDonated";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scan Items Out - Donated/Returned";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScanOutInventory_FormClosing);
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button_Submit;
        private System.Windows.Forms.TextBox textBox_SKU;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel_Note;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeSelectedItemsFromListToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_AccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemExtraInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemAddedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemGoesTo;
    }
}
