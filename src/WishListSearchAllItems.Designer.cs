namespace ConsignmentTill
{
    partial class WishListSearchAllItems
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WishListSearchAllItems));
            this.dataGridView_Customers = new System.Windows.Forms.DataGridView();
            this.dgv_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Phone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Cell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_SearchExistingItems = new System.Windows.Forms.Button();
            this.radioButton_ContainsExactPhrase = new System.Windows.Forms.RadioButton();
            this.radioButton_ContainsAllWords = new System.Windows.Forms.RadioButton();
            this.radioButton_ExactPhrase = new System.Windows.Forms.RadioButton();
            this.button_Email = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridView_Items = new System.Windows.Forms.DataGridView();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category1Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category2Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category3Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_AnyWordMatch = new System.Windows.Forms.RadioButton();
            this.linkLabel_TextSearchInfo = new System.Windows.Forms.LinkLabel();
            this.textBox_WishSearchString = new System.Windows.Forms.TextBox();
            this.checkBox_HasEmail = new System.Windows.Forms.CheckBox();
            this.checkBox_FilterWishes = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Customers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Items)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            this.dgv_CustomerName,
            this.dgv_Phone1,
            this.dgv_Cell});
            this.dataGridView_Customers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Customers.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Customers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView_Customers.Name = "dataGridView_Customers";
            this.dataGridView_Customers.ReadOnly = true;
            this.dataGridView_Customers.RowHeadersVisible = false;
            this.dataGridView_Customers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Customers.Size = new System.Drawing.Size(388, 605);
            this.dataGridView_Customers.TabIndex = 14;
            this.dataGridView_Customers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Customers_CellDoubleClick);
            this.dataGridView_Customers.CurrentCellChanged += new System.EventHandler(this.dataGridView_Customers_CurrentCellChanged);
            // 
            // dgv_CustomerName
            // 
            this.dgv_CustomerName.DataPropertyName = "AccountName";
            this.dgv_CustomerName.HeaderText = "Customer";
            this.dgv_CustomerName.Name = "dgv_CustomerName";
            this.dgv_CustomerName.ReadOnly = true;
            this.dgv_CustomerName.Width = 165;
            // 
            // dgv_Phone1
            // 
            this.dgv_Phone1.DataPropertyName = "Phone1";
            this.dgv_Phone1.HeaderText = "Phone";
            this.dgv_Phone1.Name = "dgv_Phone1";
            this.dgv_Phone1.ReadOnly = true;
            this.dgv_Phone1.Width = 110;
            // 
            // dgv_Cell
            // 
            this.dgv_Cell.DataPropertyName = "Phone2";
            this.dgv_Cell.HeaderText = "Cell";
            this.dgv_Cell.Name = "dgv_Cell";
            this.dgv_Cell.ReadOnly = true;
            this.dgv_Cell.Width = 110;
            // 
            // button_SearchExistingItems
            // 
            this.button_SearchExistingItems.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_SearchExistingItems.Location = new System.Drawing.Point(331, 104);
            this.button_SearchExistingItems.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_SearchExistingItems.Name = "button_SearchExistingItems";
            this.button_SearchExistingItems.Size = new System.Drawing.Size(170, 26);
            this.button_SearchExistingItems.TabIndex = 15;
            this.button_SearchExistingItems.Text = "Search for Matches";
            this.button_SearchExistingItems.UseVisualStyleBackColor = true;
            this.button_SearchExistingItems.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // radioButton_ContainsExactPhrase
            // 
            this.radioButton_ContainsExactPhrase.AutoSize = true;
            this.radioButton_ContainsExactPhrase.Checked = true;
            this.radioButton_ContainsExactPhrase.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_ContainsExactPhrase.Location = new System.Drawing.Point(32, 43);
            this.radioButton_ContainsExactPhrase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_ContainsExactPhrase.Name = "radioButton_ContainsExactPhrase";
            this.radioButton_ContainsExactPhrase.Size = new System.Drawing.Size(107, 20);
            this.radioButton_ContainsExactPhrase.TabIndex = 17;
            this.radioButton_ContainsExactPhrase.TabStop = true;
            this.radioButton_ContainsExactPhrase.Text = "Contains phrase";
            this.radioButton_ContainsExactPhrase.UseVisualStyleBackColor = true;
            // 
            // radioButton_ContainsAllWords
            // 
            this.radioButton_ContainsAllWords.AutoSize = true;
            this.radioButton_ContainsAllWords.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_ContainsAllWords.Location = new System.Drawing.Point(32, 83);
            this.radioButton_ContainsAllWords.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_ContainsAllWords.Name = "radioButton_ContainsAllWords";
            this.radioButton_ContainsAllWords.Size = new System.Drawing.Size(176, 20);
            this.radioButton_ContainsAllWords.TabIndex = 18;
            this.radioButton_ContainsAllWords.Text = "Contains all words (any order)";
            this.radioButton_ContainsAllWords.UseVisualStyleBackColor = true;
            // 
            // radioButton_ExactPhrase
            // 
            this.radioButton_ExactPhrase.AutoSize = true;
            this.radioButton_ExactPhrase.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_ExactPhrase.Location = new System.Drawing.Point(32, 23);
            this.radioButton_ExactPhrase.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_ExactPhrase.Name = "radioButton_ExactPhrase";
            this.radioButton_ExactPhrase.Size = new System.Drawing.Size(92, 20);
            this.radioButton_ExactPhrase.TabIndex = 19;
            this.radioButton_ExactPhrase.Text = "Exact phrase";
            this.radioButton_ExactPhrase.UseVisualStyleBackColor = true;
            // 
            // button_Email
            // 
            this.button_Email.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Email.Location = new System.Drawing.Point(331, 148);
            this.button_Email.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Email.Name = "button_Email";
            this.button_Email.Size = new System.Drawing.Size(170, 26);
            this.button_Email.TabIndex = 20;
            this.button_Email.Text = "Email Selected Customers";
            this.button_Email.UseVisualStyleBackColor = true;
            this.button_Email.Click += new System.EventHandler(this.button_Email_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.SlateGray;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView_Customers);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView_Items);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(983, 605);
            this.splitContainer1.SplitterDistance = 388;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 21;
            // 
            // dataGridView_Items
            // 
            this.dataGridView_Items.AllowUserToAddRows = false;
            this.dataGridView_Items.AllowUserToDeleteRows = false;
            this.dataGridView_Items.AllowUserToOrderColumns = true;
            this.dataGridView_Items.AllowUserToResizeRows = false;
            this.dataGridView_Items.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Items.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_Items.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Items.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ItemName,
            this.dgv_ItemSKU,
            this.dgv_Price,
            this.dgv_ItemQuantity,
            this.dgv_Category1Name,
            this.dgv_Category2Name,
            this.dgv_Category3Name});
            this.dataGridView_Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Items.Location = new System.Drawing.Point(0, 191);
            this.dataGridView_Items.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView_Items.Name = "dataGridView_Items";
            this.dataGridView_Items.ReadOnly = true;
            this.dataGridView_Items.RowHeadersVisible = false;
            this.dataGridView_Items.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Items.Size = new System.Drawing.Size(589, 414);
            this.dataGridView_Items.TabIndex = 8;
            this.dataGridView_Items.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Items_CellDoubleClick);
            // 
            // dgv_ItemName
            // 
            this.dgv_ItemName.DataPropertyName = "ItemName";
            this.dgv_ItemName.HeaderText = "Item Name";
            this.dgv_ItemName.Name = "dgv_ItemName";
            this.dgv_ItemName.ReadOnly = true;
            this.dgv_ItemName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_ItemName.Width = 240;
            // 
            // dgv_ItemSKU
            // 
            this.dgv_ItemSKU.DataPropertyName = "ItemSKU";
            this.dgv_ItemSKU.HeaderText = "SKU";
            this.dgv_ItemSKU.Name = "dgv_ItemSKU";
            this.dgv_ItemSKU.ReadOnly = true;
            this.dgv_ItemSKU.Width = 145;
            // 
            // dgv_Price
            // 
            this.dgv_Price.DataPropertyName = "ItemPrice";
            this.dgv_Price.HeaderText = "Price";
            this.dgv_Price.Name = "dgv_Price";
            this.dgv_Price.ReadOnly = true;
            this.dgv_Price.Width = 120;
            // 
            // dgv_ItemQuantity
            // 
            this.dgv_ItemQuantity.DataPropertyName = "ItemQuantity";
            this.dgv_ItemQuantity.HeaderText = "Qty";
            this.dgv_ItemQuantity.Name = "dgv_ItemQuantity";
            this.dgv_ItemQuantity.ReadOnly = true;
            this.dgv_ItemQuantity.Width = 80;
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
            this.dgv_Category2Name.HeaderText = "Category2Name";
            this.dgv_Category2Name.Name = "dgv_Category2Name";
            this.dgv_Category2Name.ReadOnly = true;
            // 
            // dgv_Category3Name
            // 
            this.dgv_Category3Name.DataPropertyName = "Category3Name";
            this.dgv_Category3Name.HeaderText = "Category3Name";
            this.dgv_Category3Name.Name = "dgv_Category3Name";
            this.dgv_Category3Name.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.linkLabel_TextSearchInfo);
            this.panel2.Controls.Add(this.textBox_WishSearchString);
            this.panel2.Controls.Add(this.checkBox_HasEmail);
            this.panel2.Controls.Add(this.checkBox_FilterWishes);
            this.panel2.Controls.Add(this.button_SearchExistingItems);
            this.panel2.Controls.Add(this.button_Email);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(589, 191);
            this.panel2.TabIndex = 31;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_AnyWordMatch);
            this.groupBox1.Controls.Add(this.radioButton_ContainsExactPhrase);
            this.groupBox1.Controls.Add(this.radioButton_ExactPhrase);
            this.groupBox1.Controls.Add(this.radioButton_ContainsAllWords);
            this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(24, 18);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(257, 112);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Wish Text to Item Name Match";
            // 
            // radioButton_AnyWordMatch
            // 
            this.radioButton_AnyWordMatch.AutoSize = true;
            this.radioButton_AnyWordMatch.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_AnyWordMatch.Location = new System.Drawing.Point(32, 63);
            this.radioButton_AnyWordMatch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_AnyWordMatch.Name = "radioButton_AnyWordMatch";
            this.radioButton_AnyWordMatch.Size = new System.Drawing.Size(106, 20);
            this.radioButton_AnyWordMatch.TabIndex = 24;
            this.radioButton_AnyWordMatch.Text = "Any word match";
            this.radioButton_AnyWordMatch.UseVisualStyleBackColor = true;
            // 
            // linkLabel_TextSearchInfo
            // 
            this.linkLabel_TextSearchInfo.AutoSize = true;
            this.linkLabel_TextSearchInfo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_TextSearchInfo.Location = new System.Drawing.Point(425, 20);
            this.linkLabel_TextSearchInfo.Name = "linkLabel_TextSearchInfo";
            this.linkLabel_TextSearchInfo.Size = new System.Drawing.Size(30, 13);
            this.linkLabel_TextSearchInfo.TabIndex = 28;
            this.linkLabel_TextSearchInfo.TabStop = true;
            this.linkLabel_TextSearchInfo.Text = "Note";
            this.linkLabel_TextSearchInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_TextSearchInfo_LinkClicked);
            // 
            // textBox_WishSearchString
            // 
            this.textBox_WishSearchString.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.textBox_WishSearchString.Enabled = false;
            this.textBox_WishSearchString.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_WishSearchString.Location = new System.Drawing.Point(331, 41);
            this.textBox_WishSearchString.Name = "textBox_WishSearchString";
            this.textBox_WishSearchString.Size = new System.Drawing.Size(170, 20);
            this.textBox_WishSearchString.TabIndex = 26;
            // 
            // checkBox_HasEmail
            // 
            this.checkBox_HasEmail.AutoSize = true;
            this.checkBox_HasEmail.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_HasEmail.Location = new System.Drawing.Point(331, 80);
            this.checkBox_HasEmail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_HasEmail.Name = "checkBox_HasEmail";
            this.checkBox_HasEmail.Size = new System.Drawing.Size(175, 20);
            this.checkBox_HasEmail.TabIndex = 21;
            this.checkBox_HasEmail.Text = "Only list customers with Email";
            this.checkBox_HasEmail.UseVisualStyleBackColor = true;
            // 
            // checkBox_FilterWishes
            // 
            this.checkBox_FilterWishes.AutoSize = true;
            this.checkBox_FilterWishes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_FilterWishes.Location = new System.Drawing.Point(331, 18);
            this.checkBox_FilterWishes.Name = "checkBox_FilterWishes";
            this.checkBox_FilterWishes.Size = new System.Drawing.Size(92, 20);
            this.checkBox_FilterWishes.TabIndex = 29;
            this.checkBox_FilterWishes.Text = "Filter Wishes";
            this.checkBox_FilterWishes.UseVisualStyleBackColor = true;
            this.checkBox_FilterWishes.CheckedChanged += new System.EventHandler(this.checkBox_FilterWishes_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 142);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(246, 32);
            this.label1.TabIndex = 30;
            this.label1.Text = "- Double click on customer for full customer info\r\n- Double click on item found to Edit/Delete wish";
            // 
            // WishListSearchAllItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SkyBlue;
            this.ClientSize = new System.Drawing.Size(983, 605);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WishListSearchAllItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventory Search via Wish Lists";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WishListSearchAllItems_FormClosing);
            this.Load += new System.EventHandler(this.WishListSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Customers)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Items)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView_Customers;
        private System.Windows.Forms.Button button_SearchExistingItems;
        private System.Windows.Forms.RadioButton radioButton_ContainsExactPhrase;
        private System.Windows.Forms.RadioButton radioButton_ContainsAllWords;
        private System.Windows.Forms.RadioButton radioButton_ExactPhrase;
        private System.Windows.Forms.Button button_Email;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dataGridView_Items;
        private System.Windows.Forms.CheckBox checkBox_HasEmail;
        private System.Windows.Forms.RadioButton radioButton_AnyWordMatch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Phone1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Cell;
        private System.Windows.Forms.TextBox textBox_WishSearchString;
        private System.Windows.Forms.LinkLabel linkLabel_TextSearchInfo;
        private System.Windows.Forms.CheckBox checkBox_FilterWishes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category1Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category2Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category3Name;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
    }
}
