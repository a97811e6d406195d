namespace ConsignmentTill
{
    partial class WishListBuilder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WishListBuilder));
            this.comboBox_Category2 = new System.Windows.Forms.ComboBox();
            this.comboBox_Category3 = new System.Windows.Forms.ComboBox();
            this.comboBox_Category1 = new System.Windows.Forms.ComboBox();
            this.textBox_Wish = new System.Windows.Forms.TextBox();
            this.label_Wish = new System.Windows.Forms.Label();
            this.button_Add = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_DateContacted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorSupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Wish = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category1Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category2Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category3Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_DateAdded = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MonthExpires = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeContactDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateWishAddedDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radioButton_ItemName = new System.Windows.Forms.RadioButton();
            this.radioButton_SKU = new System.Windows.Forms.RadioButton();
            this.linkLabel_WishNote = new System.Windows.Forms.LinkLabel();
            this.button_Delete = new System.Windows.Forms.Button();
            this.txb_LastName = new System.Windows.Forms.TextBox();
            this.label_LastName = new System.Windows.Forms.Label();
            this.listBox_Customers = new System.Windows.Forms.ListBox();
            this.linkLabel_LastNameSearchNote = new System.Windows.Forms.LinkLabel();
            this.textBox_WishNotes = new System.Windows.Forms.TextBox();
            this.label_WishNotes = new System.Windows.Forms.Label();
            this.button_Update = new System.Windows.Forms.Button();
            this.button_Contacted = new System.Windows.Forms.Button();
            this.linkLabel_ContactedNote = new System.Windows.Forms.LinkLabel();
            this.linkLabel_UpdateNote = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_ConsignorsSuppliers = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel_ExpiresNote = new System.Windows.Forms.LinkLabel();
            this.label_MonthsExpires = new System.Windows.Forms.Label();
            this.numericUpDown_WishExpiresMonths = new System.Windows.Forms.NumericUpDown();
            this.button_Search = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_WishExpiresMonths)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox_Category2
            // 
            this.comboBox_Category2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Category2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Category2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Category2.IntegralHeight = false;
            this.comboBox_Category2.Location = new System.Drawing.Point(344, 131);
            this.comboBox_Category2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Category2.MaxDropDownItems = 38;
            this.comboBox_Category2.Name = "comboBox_Category2";
            this.comboBox_Category2.Size = new System.Drawing.Size(199, 24);
            this.comboBox_Category2.TabIndex = 8;
            // 
            // comboBox_Category3
            // 
            this.comboBox_Category3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Category3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Category3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Category3.IntegralHeight = false;
            this.comboBox_Category3.Location = new System.Drawing.Point(344, 163);
            this.comboBox_Category3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Category3.MaxDropDownItems = 38;
            this.comboBox_Category3.Name = "comboBox_Category3";
            this.comboBox_Category3.Size = new System.Drawing.Size(199, 24);
            this.comboBox_Category3.TabIndex = 9;
            // 
            // comboBox_Category1
            // 
            this.comboBox_Category1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Category1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Category1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category1.DropDownWidth = 130;
            this.comboBox_Category1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Category1.IntegralHeight = false;
            this.comboBox_Category1.Location = new System.Drawing.Point(344, 99);
            this.comboBox_Category1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_Category1.MaxDropDownItems = 38;
            this.comboBox_Category1.Name = "comboBox_Category1";
            this.comboBox_Category1.Size = new System.Drawing.Size(199, 24);
            this.comboBox_Category1.TabIndex = 7;
            // 
            // textBox_Wish
            // 
            this.textBox_Wish.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_Wish.Location = new System.Drawing.Point(384, 31);
            this.textBox_Wish.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_Wish.MaxLength = 30;
            this.textBox_Wish.Name = "textBox_Wish";
            this.textBox_Wish.Size = new System.Drawing.Size(170, 20);
            this.textBox_Wish.TabIndex = 4;
            // 
            // label_Wish
            // 
            this.label_Wish.AutoSize = true;
            this.label_Wish.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Wish.Location = new System.Drawing.Point(341, 34);
            this.label_Wish.Name = "label_Wish";
            this.label_Wish.Size = new System.Drawing.Size(32, 16);
            this.label_Wish.TabIndex = 102;
            this.label_Wish.Text = "Wish";
            // 
            // button_Add
            // 
            this.button_Add.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Add.Location = new System.Drawing.Point(573, 99);
            this.button_Add.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(80, 26);
            this.button_Add.TabIndex = 10;
            this.button_Add.Text = "Add";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_DateContacted,
            this.dgv_ConsignorSupplierName,
            this.dgv_Wish,
            this.dgv_Notes,
            this.dgv_Category1Name,
            this.dgv_Category2Name,
            this.dgv_Category3Name,
            this.dgv_DateAdded,
            this.MonthExpires});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 207);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1008, 455);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.TabStop = false;
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_WishList_CellMouseDoubleClick);
            // 
            // dgv_DateContacted
            // 
            this.dgv_DateContacted.DataPropertyName = "DateContacted";
            dataGridViewCellStyle1.NullValue = "No";
            this.dgv_DateContacted.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_DateContacted.HeaderText = "Contacted";
            this.dgv_DateContacted.Name = "dgv_DateContacted";
            this.dgv_DateContacted.ReadOnly = true;
            // 
            // dgv_ConsignorSupplierName
            // 
            this.dgv_ConsignorSupplierName.DataPropertyName = "ConsignorSupplierName";
            this.dgv_ConsignorSupplierName.HeaderText = "Consignor/Supplier";
            this.dgv_ConsignorSupplierName.Name = "dgv_ConsignorSupplierName";
            this.dgv_ConsignorSupplierName.ReadOnly = true;
            this.dgv_ConsignorSupplierName.Width = 200;
            // 
            // dgv_Wish
            // 
            this.dgv_Wish.DataPropertyName = "Wish";
            this.dgv_Wish.HeaderText = "Wish  (Name or SKU)";
            this.dgv_Wish.Name = "dgv_Wish";
            this.dgv_Wish.ReadOnly = true;
            this.dgv_Wish.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Wish.Width = 200;
            // 
            // dgv_Notes
            // 
            this.dgv_Notes.DataPropertyName = "Notes";
            this.dgv_Notes.HeaderText = "Notes";
            this.dgv_Notes.Name = "dgv_Notes";
            this.dgv_Notes.ReadOnly = true;
            // 
            // dgv_Category1Name
            // 
            this.dgv_Category1Name.DataPropertyName = "Category1Name";
            this.dgv_Category1Name.HeaderText = "Category";
            this.dgv_Category1Name.Name = "dgv_Category1Name";
            this.dgv_Category1Name.ReadOnly = true;
            this.dgv_Category1Name.Width = 180;
            // 
            // dgv_Category2Name
            // 
            this.dgv_Category2Name.DataPropertyName = "Category2Name";
            this.dgv_Category2Name.HeaderText = "Category2Name";
            this.dgv_Category2Name.Name = "dgv_Category2Name";
            this.dgv_Category2Name.ReadOnly = true;
            this.dgv_Category2Name.Width = 180;
            // 
            // dgv_Category3Name
            // 
            this.dgv_Category3Name.DataPropertyName = "Category3Name";
            this.dgv_Category3Name.HeaderText = "Category3Name";
            this.dgv_Category3Name.Name = "dgv_Category3Name";
            this.dgv_Category3Name.ReadOnly = true;
            this.dgv_Category3Name.Width = 180;
            // 
            // dgv_DateAdded
            // 
            this.dgv_DateAdded.DataPropertyName = "DateAdded";
            this.dgv_DateAdded.HeaderText = "Date Added";
            this.dgv_DateAdded.Name = "dgv_DateAdded";
            this.dgv_DateAdded.ReadOnly = true;
            this.dgv_DateAdded.Width = 130;
            // 
            // MonthExpires
            // 
            this.MonthExpires.DataPropertyName = "MonthExpires";
            this.MonthExpires.HeaderText = "Month Expires";
            this.MonthExpires.Name = "MonthExpires";
            this.MonthExpires.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeContactDateToolStripMenuItem,
            this.updateWishAddedDateToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(203, 48);
            // 
            // removeContactDateToolStripMenuItem
            // 
            this.removeContactDateToolStripMenuItem.Name = "removeContactDateToolStripMenuItem";
            this.removeContactDateToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.removeContactDateToolStripMenuItem.Text = "Remove Contacted Date";
            this.removeContactDateToolStripMenuItem.Click += new System.EventHandler(this.removeContactDateToolStripMenuItem_Click);
            // 
            // updateWishAddedDateToolStripMenuItem
            // 
            this.updateWishAddedDateToolStripMenuItem.Name = "updateWishAddedDateToolStripMenuItem";
            this.updateWishAddedDateToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.updateWishAddedDateToolStripMenuItem.Text = "Update Wish Date";
            this.updateWishAddedDateToolStripMenuItem.Click += new System.EventHandler(this.updateWishAddedDateToolStripMenuItem_Click);
            // 
            // radioButton_ItemName
            // 
            this.radioButton_ItemName.AutoSize = true;
            this.radioButton_ItemName.Checked = true;
            this.radioButton_ItemName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_ItemName.Location = new System.Drawing.Point(384, 11);
            this.radioButton_ItemName.Name = "radioButton_ItemName";
            this.radioButton_ItemName.Size = new System.Drawing.Size(53, 20);
            this.radioButton_ItemName.TabIndex = 2;
            this.radioButton_ItemName.TabStop = true;
            this.radioButton_ItemName.Text = "Name";
            this.radioButton_ItemName.UseVisualStyleBackColor = true;
            // 
            // radioButton_SKU
            // 
            this.radioButton_SKU.AutoSize = true;
            this.radioButton_SKU.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_SKU.Location = new System.Drawing.Point(443, 11);
            this.radioButton_SKU.Name = "radioButton_SKU";
            this.radioButton_SKU.Size = new System.Drawing.Size(44, 20);
            this.radioButton_SKU.TabIndex = 3;
            this.radioButton_SKU.Text = "SKU";
            this.radioButton_SKU.UseVisualStyleBackColor = true;
            this.radioButton_SKU.CheckedChanged += new System.EventHandler(this.radioButton_SKU_CheckedChanged);
            // 
            // linkLabel_WishNote
            // 
            this.linkLabel_WishNote.AutoSize = true;
            this.linkLabel_WishNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_WishNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_WishNote.Location = new System.Drawing.Point(522, 13);
            this.linkLabel_WishNote.Name = "linkLabel_WishNote";
            this.linkLabel_WishNote.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_WishNote.TabIndex = 103;
            this.linkLabel_WishNote.TabStop = true;
            this.linkLabel_WishNote.Text = "Note";
            this.linkLabel_WishNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_WishNote_LinkClicked);
            // 
            // button_Delete
            // 
            this.button_Delete.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Delete.Location = new System.Drawing.Point(573, 163);
            this.button_Delete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(80, 26);
            this.button_Delete.TabIndex = 12;
            this.button_Delete.Text = "Delete";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // txb_LastName
            // 
            this.txb_LastName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_LastName.Location = new System.Drawing.Point(18, 30);
            this.txb_LastName.Name = "txb_LastName";
            this.txb_LastName.Size = new System.Drawing.Size(154, 20);
            this.txb_LastName.TabIndex = 0;
            this.txb_LastName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_FindCustomer_KeyDown);
            // 
            // label_LastName
            // 
            this.label_LastName.AutoSize = true;
            this.label_LastName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LastName.Location = new System.Drawing.Point(15, 12);
            this.label_LastName.Name = "label_LastName";
            this.label_LastName.Size = new System.Drawing.Size(111, 16);
            this.label_LastName.TabIndex = 107;
            this.label_LastName.Text = "Customer Last Name";
            // 
            // listBox_Customers
            // 
            this.listBox_Customers.FormattingEnabled = true;
            this.listBox_Customers.Location = new System.Drawing.Point(18, 65);
            this.listBox_Customers.Name = "listBox_Customers";
            this.listBox_Customers.Size = new System.Drawing.Size(278, 121);
            this.listBox_Customers.TabIndex = 1;
            this.listBox_Customers.TabStop = false;
            this.listBox_Customers.SelectedValueChanged += new System.EventHandler(this.listBox_Customers_SelectedValueChanged);
            // 
            // linkLabel_LastNameSearchNote
            // 
            this.linkLabel_LastNameSearchNote.AutoSize = true;
            this.linkLabel_LastNameSearchNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_LastNameSearchNote.Location = new System.Drawing.Point(266, 33);
            this.linkLabel_LastNameSearchNote.Name = "linkLabel_LastNameSearchNote";
            this.linkLabel_LastNameSearchNote.Size = new System.Drawing.Size(30, 13);
            this.linkLabel_LastNameSearchNote.TabIndex = 108;
            this.linkLabel_LastNameSearchNote.TabStop = true;
            this.linkLabel_LastNameSearchNote.Text = "Note";
            this.linkLabel_LastNameSearchNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LastNameSearchNote_LinkClicked);
            // 
            // textBox_WishNotes
            // 
            this.textBox_WishNotes.Location = new System.Drawing.Point(384, 66);
            this.textBox_WishNotes.MaxLength = 100;
            this.textBox_WishNotes.Name = "textBox_WishNotes";
            this.textBox_WishNotes.Size = new System.Drawing.Size(420, 20);
            this.textBox_WishNotes.TabIndex = 6;
            // 
            // label_WishNotes
            // 
            this.label_WishNotes.AutoSize = true;
            this.label_WishNotes.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_WishNotes.Location = new System.Drawing.Point(341, 68);
            this.label_WishNotes.Name = "label_WishNotes";
            this.label_WishNotes.Size = new System.Drawing.Size(37, 16);
            this.label_WishNotes.TabIndex = 110;
            this.label_WishNotes.Text = "Notes";
            // 
            // button_Update
            // 
            this.button_Update.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Update.Location = new System.Drawing.Point(686, 99);
            this.button_Update.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new System.Drawing.Size(80, 26);
            this.button_Update.TabIndex = 11;
            this.button_Update.Text = "Update";
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // button_Contacted
            // 
            this.button_Contacted.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Contacted.Location = new System.Drawing.Point(686, 163);
            this.button_Contacted.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Contacted.Name = "button_Contacted";
            this.button_Contacted.Size = new System.Drawing.Size(80, 26);
            this.button_Contacted.TabIndex = 13;
            this.button_Contacted.Text = "Contacted";
            this.button_Contacted.UseVisualStyleBackColor = true;
            this.button_Contacted.Click += new System.EventHandler(this.button_Contacted_Click);
            // 
            // linkLabel_ContactedNote
            // 
            this.linkLabel_ContactedNote.AutoSize = true;
            this.linkLabel_ContactedNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_ContactedNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_ContactedNote.Location = new System.Drawing.Point(772, 168);
            this.linkLabel_ContactedNote.Name = "linkLabel_ContactedNote";
            this.linkLabel_ContactedNote.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_ContactedNote.TabIndex = 113;
            this.linkLabel_ContactedNote.TabStop = true;
            this.linkLabel_ContactedNote.Text = "Note";
            this.linkLabel_ContactedNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ContactedNote_LinkClicked);
            // 
            // linkLabel_UpdateNote
            // 
            this.linkLabel_UpdateNote.AutoSize = true;
            this.linkLabel_UpdateNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_UpdateNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_UpdateNote.Location = new System.Drawing.Point(772, 104);
            this.linkLabel_UpdateNote.Name = "linkLabel_UpdateNote";
            this.linkLabel_UpdateNote.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_UpdateNote.TabIndex = 114;
            this.linkLabel_UpdateNote.TabStop = true;
            this.linkLabel_UpdateNote.Text = "Note";
            this.linkLabel_UpdateNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_UpdateNote_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBox_ConsignorsSuppliers);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.linkLabel_ExpiresNote);
            this.panel1.Controls.Add(this.label_MonthsExpires);
            this.panel1.Controls.Add(this.numericUpDown_WishExpiresMonths);
            this.panel1.Controls.Add(this.button_Search);
            this.panel1.Controls.Add(this.listBox_Customers);
            this.panel1.Controls.Add(this.label_Wish);
            this.panel1.Controls.Add(this.linkLabel_UpdateNote);
            this.panel1.Controls.Add(this.button_Add);
            this.panel1.Controls.Add(this.linkLabel_ContactedNote);
            this.panel1.Controls.Add(this.linkLabel_WishNote);
            this.panel1.Controls.Add(this.button_Contacted);
            this.panel1.Controls.Add(this.button_Delete);
            this.panel1.Controls.Add(this.comboBox_Category1);
            this.panel1.Controls.Add(this.radioButton_SKU);
            this.panel1.Controls.Add(this.comboBox_Category2);
            this.panel1.Controls.Add(this.radioButton_ItemName);
            this.panel1.Controls.Add(this.comboBox_Category3);
            this.panel1.Controls.Add(this.textBox_Wish);
            this.panel1.Controls.Add(this.button_Update);
            this.panel1.Controls.Add(this.txb_LastName);
            this.panel1.Controls.Add(this.label_WishNotes);
            this.panel1.Controls.Add(this.label_LastName);
            this.panel1.Controls.Add(this.textBox_WishNotes);
            this.panel1.Controls.Add(this.linkLabel_LastNameSearchNote);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 207);
            this.panel1.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label2.Location = new System.Drawing.Point(570, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(177, 16);
            this.label2.TabIndex = 120;
            this.label2.Text = "Consignor/Supplier (not required)";
            // 
            // comboBox_ConsignorsSuppliers
            // 
            this.comboBox_ConsignorsSuppliers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_ConsignorsSuppliers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_ConsignorsSuppliers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_ConsignorsSuppliers.FormattingEnabled = true;
            this.comboBox_ConsignorsSuppliers.Location = new System.Drawing.Point(573, 31);
            this.comboBox_ConsignorsSuppliers.MaxDropDownItems = 35;
            this.comboBox_ConsignorsSuppliers.Name = "comboBox_ConsignorsSuppliers";
            this.comboBox_ConsignorsSuppliers.Size = new System.Drawing.Size(231, 24);
            this.comboBox_ConsignorsSuppliers.TabIndex = 119;
            this.comboBox_ConsignorsSuppliers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_ConsignorsSuppliers_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(724, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 16);
            this.label1.TabIndex = 118;
            this.label1.Text = "months";
            // 
            // linkLabel_ExpiresNote
            // 
            this.linkLabel_ExpiresNote.AutoSize = true;
            this.linkLabel_ExpiresNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_ExpiresNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_ExpiresNote.Location = new System.Drawing.Point(772, 136);
            this.linkLabel_ExpiresNote.Name = "linkLabel_ExpiresNote";
            this.linkLabel_ExpiresNote.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_ExpiresNote.TabIndex = 117;
            this.linkLabel_ExpiresNote.TabStop = true;
            this.linkLabel_ExpiresNote.Text = "Note";
            this.linkLabel_ExpiresNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ExpiresNote_LinkClicked);
            // 
            // label_MonthsExpires
            // 
            this.label_MonthsExpires.AutoSize = true;
            this.label_MonthsExpires.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MonthsExpires.Location = new System.Drawing.Point(614, 136);
            this.label_MonthsExpires.Name = "label_MonthsExpires";
            this.label_MonthsExpires.Size = new System.Drawing.Size(57, 16);
            this.label_MonthsExpires.TabIndex = 115;
            this.label_MonthsExpires.Text = "Expires in";
            // 
            // numericUpDown_WishExpiresMonths
            // 
            this.numericUpDown_WishExpiresMonths.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_WishExpiresMonths.Location = new System.Drawing.Point(676, 134);
            this.numericUpDown_WishExpiresMonths.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericUpDown_WishExpiresMonths.Name = "numericUpDown_WishExpiresMonths";
            this.numericUpDown_WishExpiresMonths.Size = new System.Drawing.Size(42, 20);
            this.numericUpDown_WishExpiresMonths.TabIndex = 5;
            this.numericUpDown_WishExpiresMonths.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(178, 28);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(82, 23);
            this.button_Search.TabIndex = 1;
            this.button_Search.Text = "Search";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // WishListBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WishListBuilder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Wish";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WishListBuilder_FormClosing);
            this.Load += new System.EventHandler(this.WishList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_WishExpiresMonths)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox comboBox_Category2;
        private System.Windows.Forms.ComboBox comboBox_Category3;
        private System.Windows.Forms.ComboBox comboBox_Category1;
        private System.Windows.Forms.Label label_Wish;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.LinkLabel linkLabel_WishNote;
        private System.Windows.Forms.RadioButton radioButton_ItemName;
        private System.Windows.Forms.RadioButton radioButton_SKU;
        private System.Windows.Forms.TextBox txb_LastName;
        private System.Windows.Forms.Label label_LastName;
        private System.Windows.Forms.ListBox listBox_Customers;
        private System.Windows.Forms.LinkLabel linkLabel_LastNameSearchNote;
        private System.Windows.Forms.TextBox textBox_WishNotes;
        private System.Windows.Forms.Label label_WishNotes;
        private System.Windows.Forms.Button button_Update;
        private System.Windows.Forms.Button button_Contacted;
        private System.Windows.Forms.LinkLabel linkLabel_ContactedNote;
        private System.Windows.Forms.LinkLabel linkLabel_UpdateNote;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeContactDateToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.NumericUpDown numericUpDown_WishExpiresMonths;
        private System.Windows.Forms.Label label_MonthsExpires;
        private System.Windows.Forms.LinkLabel linkLabel_ExpiresNote;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_ConsignorsSuppliers;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_DateContacted;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Wish;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Notes;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category1Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category2Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category3Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_DateAdded;
        private System.Windows.Forms.DataGridViewTextBoxColumn MonthExpires;
        private System.Windows.Forms.ToolStripMenuItem updateWishAddedDateToolStripMenuItem;
        public System.Windows.Forms.TextBox textBox_Wish;
    }
}
