namespace ConsignmentTill
{
    partial class AddNewItemsList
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Account = new System.Windows.Forms.ComboBox();
            this.checkBox_Tax1 = new System.Windows.Forms.CheckBox();
            this.checkBox_Tax2 = new System.Windows.Forms.CheckBox();
            this.button_SaveItems = new System.Windows.Forms.Button();
            this.label_SKU = new System.Windows.Forms.Label();
            this.label_Saved = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_TagQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemNotSoldResult = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgv_Category1ID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgv_Category2ID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgv_Category3ID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgv_DiscountTimetableID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgv_ExtraInfoLine1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ExtraInfoLine2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemHyperlink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.comboBox_Account);
            this.panel1.Controls.Add(this.checkBox_Tax1);
            this.panel1.Controls.Add(this.checkBox_Tax2);
            this.panel1.Controls.Add(this.button_SaveItems);
            this.panel1.Controls.Add(this.label_SKU);
            this.panel1.Controls.Add(this.label_Saved);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 70);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 16);
            this.label1.Text = "Consignor/Supplier:";
            // 
            // comboBox_Account
            // 
            this.comboBox_Account.Location = new System.Drawing.Point(128, 10);
            this.comboBox_Account.Name = "comboBox_Account";
            this.comboBox_Account.Size = new System.Drawing.Size(280, 21);
            this.comboBox_Account.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Account.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Account.IntegralHeight = false;
            this.comboBox_Account.MaxDropDownItems = 40;
            this.comboBox_Account.SelectedIndexChanged += new System.EventHandler(this.comboBox_Account_SelectedIndexChanged);
            // 
            // checkBox_Tax1
            // 
            this.checkBox_Tax1.Location = new System.Drawing.Point(420, 11);
            this.checkBox_Tax1.Name = "checkBox_Tax1";
            this.checkBox_Tax1.Size = new System.Drawing.Size(120, 20);
            this.checkBox_Tax1.Text = "Tax 1";
            this.checkBox_Tax1.UseVisualStyleBackColor = true;
            // 
            // checkBox_Tax2
            // 
            this.checkBox_Tax2.Location = new System.Drawing.Point(545, 11);
            this.checkBox_Tax2.Name = "checkBox_Tax2";
            this.checkBox_Tax2.Size = new System.Drawing.Size(120, 20);
            this.checkBox_Tax2.Text = "Tax 2";
            this.checkBox_Tax2.UseVisualStyleBackColor = true;
            // 
            // button_SaveItems
            // 
            this.button_SaveItems.Location = new System.Drawing.Point(940, 6);
            this.button_SaveItems.Name = "button_SaveItems";
            this.button_SaveItems.Size = new System.Drawing.Size(140, 30);
            this.button_SaveItems.Text = "Save Items";
            this.button_SaveItems.UseVisualStyleBackColor = true;
            this.button_SaveItems.Click += new System.EventHandler(this.button_SaveItems_Click);
            // 
            // label_SKU
            // 
            this.label_SKU.Location = new System.Drawing.Point(10, 44);
            this.label_SKU.Name = "label_SKU";
            this.label_SKU.Size = new System.Drawing.Size(400, 16);
            // 
            // label_Saved
            // 
            this.label_Saved.Location = new System.Drawing.Point(420, 44);
            this.label_Saved.Name = "label_Saved";
            this.label_Saved.Size = new System.Drawing.Size(660, 16);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ItemSKU,
            this.dgv_ItemName,
            this.dgv_ItemPrice,
            this.dgv_ItemCost,
            this.dgv_ItemQuantity,
            this.dgv_TagQuantity,
            this.dgv_ItemNotSoldResult,
            this.dgv_Category1ID,
            this.dgv_Category2ID,
            this.dgv_Category3ID,
            this.dgv_DiscountTimetableID,
            this.dgv_ExtraInfoLine1,
            this.dgv_ExtraInfoLine2,
            this.dgv_ItemHyperlink,
            this.dgv_ItemWeight});
            this.dataGridView1.Location = new System.Drawing.Point(0, 70);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1100, 490);
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            // 
            // dgv_ItemSKU
            // 
            this.dgv_ItemSKU.DataPropertyName = "ItemSKU";
            this.dgv_ItemSKU.MaxInputLength = 20;
            this.dgv_ItemSKU.Width = 90;
            this.dgv_ItemSKU.HeaderText = "SKU";
            this.dgv_ItemSKU.Name = "dgv_ItemSKU";
            // 
            // dgv_ItemName
            // 
            this.dgv_ItemName.DataPropertyName = "ItemName";
            this.dgv_ItemName.MaxInputLength = 30;
            this.dgv_ItemName.Width = 170;
            this.dgv_ItemName.HeaderText = "Item Name";
            this.dgv_ItemName.Name = "dgv_ItemName";
            // 
            // dgv_ItemPrice
            // 
            this.dgv_ItemPrice.DataPropertyName = "ItemPrice";
            this.dgv_ItemPrice.DefaultCellStyle.Format = "N2";
            this.dgv_ItemPrice.Width = 65;
            this.dgv_ItemPrice.HeaderText = "Price";
            this.dgv_ItemPrice.Name = "dgv_ItemPrice";
            // 
            // dgv_ItemCost
            // 
            this.dgv_ItemCost.DataPropertyName = "ItemCost";
            this.dgv_ItemCost.DefaultCellStyle.Format = "N2";
            this.dgv_ItemCost.Width = 65;
            this.dgv_ItemCost.HeaderText = "Cost";
            this.dgv_ItemCost.Name = "dgv_ItemCost";
            // 
            // dgv_ItemQuantity
            // 
            this.dgv_ItemQuantity.DataPropertyName = "ItemQuantity";
            this.dgv_ItemQuantity.Width = 45;
            this.dgv_ItemQuantity.HeaderText = "Qty";
            this.dgv_ItemQuantity.Name = "dgv_ItemQuantity";
            // 
            // dgv_TagQuantity
            // 
            this.dgv_TagQuantity.DataPropertyName = "TagQuantity";
            this.dgv_TagQuantity.Width = 55;
            this.dgv_TagQuantity.HeaderText = "Tag Qty";
            this.dgv_TagQuantity.Name = "dgv_TagQuantity";
            // 
            // dgv_ItemNotSoldResult
            // 
            this.dgv_ItemNotSoldResult.DataPropertyName = "ItemNotSoldResult";
            this.dgv_ItemNotSoldResult.Items.AddRange(new object[] { "Return Item", "Donate Item", "Store Property" });
            this.dgv_ItemNotSoldResult.Width = 100;
            this.dgv_ItemNotSoldResult.HeaderText = "If Not Sold";
            this.dgv_ItemNotSoldResult.Name = "dgv_ItemNotSoldResult";
            // 
            // dgv_Category1ID
            // 
            this.dgv_Category1ID.DataPropertyName = "Category1ID";
            this.dgv_Category1ID.Width = 110;
            this.dgv_Category1ID.HeaderText = "Category";
            this.dgv_Category1ID.Name = "dgv_Category1ID";
            // 
            // dgv_Category2ID
            // 
            this.dgv_Category2ID.DataPropertyName = "Category2ID";
            this.dgv_Category2ID.Width = 100;
            this.dgv_Category2ID.HeaderText = "Category 2";
            this.dgv_Category2ID.Name = "dgv_Category2ID";
            // 
            // dgv_Category3ID
            // 
            this.dgv_Category3ID.DataPropertyName = "Category3ID";
            this.dgv_Category3ID.Width = 100;
            this.dgv_Category3ID.HeaderText = "Category 3";
            this.dgv_Category3ID.Name = "dgv_Category3ID";
            // 
            // dgv_DiscountTimetableID
            // 
            this.dgv_DiscountTimetableID.DataPropertyName = "DiscountTimetableID";
            this.dgv_DiscountTimetableID.Width = 110;
            this.dgv_DiscountTimetableID.HeaderText = "Disc. Timetable";
            this.dgv_DiscountTimetableID.Name = "dgv_DiscountTimetableID";
            // 
            // dgv_ExtraInfoLine1
            // 
            this.dgv_ExtraInfoLine1.DataPropertyName = "ExtraInfoLine1";
            this.dgv_ExtraInfoLine1.Width = 120;
            this.dgv_ExtraInfoLine1.HeaderText = "Extra Info L1";
            this.dgv_ExtraInfoLine1.Name = "dgv_ExtraInfoLine1";
            // 
            // dgv_ExtraInfoLine2
            // 
            this.dgv_ExtraInfoLine2.DataPropertyName = "ExtraInfoLine2";
            this.dgv_ExtraInfoLine2.Width = 120;
            this.dgv_ExtraInfoLine2.HeaderText = "Extra Info L2";
            this.dgv_ExtraInfoLine2.Name = "dgv_ExtraInfoLine2";
            // 
            // dgv_ItemHyperlink
            // 
            this.dgv_ItemHyperlink.DataPropertyName = "ItemHyperlink";
            this.dgv_ItemHyperlink.Width = 120;
            this.dgv_ItemHyperlink.HeaderText = "Hyperlink";
            this.dgv_ItemHyperlink.Name = "dgv_ItemHyperlink";
            // 
            // dgv_ItemWeight
            // 
            this.dgv_ItemWeight.DataPropertyName = "ItemWeight";
            this.dgv_ItemWeight.Width = 55;
            this.dgv_ItemWeight.HeaderText = "Weight";
            this.dgv_ItemWeight.Name = "dgv_ItemWeight";
            // 
            // AddNewItemsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 560);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "AddNewItemsList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add New Item List";
            this.Load += new System.EventHandler(this.AddNewItemsList_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddNewItemsList_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AddNewItemsList_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Account;
        private System.Windows.Forms.CheckBox checkBox_Tax1;
        private System.Windows.Forms.CheckBox checkBox_Tax2;
        private System.Windows.Forms.Button button_SaveItems;
        private System.Windows.Forms.Label label_SKU;
        private System.Windows.Forms.Label label_Saved;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_TagQuantity;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgv_ItemNotSoldResult;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgv_Category1ID;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgv_Category2ID;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgv_Category3ID;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgv_DiscountTimetableID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ExtraInfoLine1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ExtraInfoLine2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemHyperlink;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemWeight;
    }
}
