namespace ConsignmentTill
{
    partial class EditItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditItem));
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_UpdateItem = new System.Windows.Forms.Button();
            this.btn_ViewConsignorSupplier = new System.Windows.Forms.Button();
            this.comboBox_DiscountTimetable = new System.Windows.Forms.ComboBox();
            this.txb_ItemName = new System.Windows.Forms.TextBox();
            this.txb_ItemSKU = new System.Windows.Forms.TextBox();
            this.comboBox_Category2 = new System.Windows.Forms.ComboBox();
            this.comboBox_Category3 = new System.Windows.Forms.ComboBox();
            this.comboBox_Category1 = new System.Windows.Forms.ComboBox();
            this.lb_ItemName = new System.Windows.Forms.Label();
            this.lb_ItemSKU = new System.Windows.Forms.Label();
            this.linkLabel_ReorderDate = new System.Windows.Forms.LinkLabel();
            this.label_Category3 = new System.Windows.Forms.Label();
            this.label_Category2 = new System.Windows.Forms.Label();
            this.label_Category1 = new System.Windows.Forms.Label();
            this.label_DiscountTimetable = new System.Windows.Forms.Label();
            this.linkLabel_AutoSellOtherItemsInfo = new System.Windows.Forms.LinkLabel();
            this.comboBox_AutoSellOtherItemsList = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip_AutoSellOtherItems = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSelectedSKUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBox_NotSoldResult = new System.Windows.Forms.ComboBox();
            this.textBox_ExtraInfo = new System.Windows.Forms.TextBox();
            this.checkBox_ShowExtraInfoPOS = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowExtraInfoWebCatalog = new System.Windows.Forms.CheckBox();
            this.groupBox_ReorderInfo = new System.Windows.Forms.GroupBox();
            this.linkLabel_ReorderPoint = new System.Windows.Forms.LinkLabel();
            this.numericUpDown_QtyReordered = new System.Windows.Forms.NumericUpDown();
            this.checkBox_OnReorder = new System.Windows.Forms.CheckBox();
            this.numericUpDown_ReorderReminderPoint = new System.Windows.Forms.NumericUpDown();
            this.txb_SupplierSKU = new System.Windows.Forms.TextBox();
            this.checkBox_ShowInWebCatalog = new System.Windows.Forms.CheckBox();
            this.linkLabel_ImageHyperlink = new System.Windows.Forms.LinkLabel();
            this.checkBox_ShowHyperlinkPOS = new System.Windows.Forms.CheckBox();
            this.label_NotSoldResult = new System.Windows.Forms.Label();
            this.numericUpDown_ItemPrice = new System.Windows.Forms.NumericUpDown();
            this.chbox_Tax2 = new System.Windows.Forms.CheckBox();
            this.chbox_Tax1 = new System.Windows.Forms.CheckBox();
            this.numericUpDown_ItemQuantity = new System.Windows.Forms.NumericUpDown();
            this.lb_ExtraInfo = new System.Windows.Forms.Label();
            this.linkLabel_WhCost = new System.Windows.Forms.LinkLabel();
            this.groupBox_ConsignmentFees = new System.Windows.Forms.GroupBox();
            this.linkLabel_ConsignorShareCurrency = new System.Windows.Forms.LinkLabel();
            this.linkLabel_BuyerFeePercent = new System.Windows.Forms.LinkLabel();
            this.numericUpDown_ConsignorShareCurrency = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_ConsignorSharePercent = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_StoreBuyerFeePercent = new System.Windows.Forms.NumericUpDown();
            this.lb_ConsignorSharePercent = new System.Windows.Forms.Label();
            this.linkLabel_SellPrice = new System.Windows.Forms.LinkLabel();
            this.lb_Quantity = new System.Windows.Forms.Label();
            this.numericUpDown_ItemCost = new System.Windows.Forms.NumericUpDown();
            this.checkBox_PermanentItem = new System.Windows.Forms.CheckBox();
            this.linkLabel_PermanentItemNote = new System.Windows.Forms.LinkLabel();
            this.checkBox_NonDiscountable = new System.Windows.Forms.CheckBox();
            this.textBox_Hyperlink = new System.Windows.Forms.TextBox();
            this.numericUpDown_Weight = new System.Windows.Forms.NumericUpDown();
            this.label_Weight = new System.Windows.Forms.Label();
            this.contextMenuStrip_AutoSellOtherItems.SuspendLayout();
            this.groupBox_ReorderInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_QtyReordered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ReorderReminderPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemQuantity)).BeginInit();
            this.groupBox_ConsignmentFees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorShareCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorSharePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StoreBuyerFeePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Weight)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(91, 577);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(105, 26);
            this.btn_Cancel.TabIndex = 26;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_UpdateItem
            // 
            this.btn_UpdateItem.Location = new System.Drawing.Point(224, 577);
            this.btn_UpdateItem.Name = "btn_UpdateItem";
            this.btn_UpdateItem.Size = new System.Drawing.Size(115, 26);
            this.btn_UpdateItem.TabIndex = 25;
            this.btn_UpdateItem.Text = "Update";
            this.btn_UpdateItem.UseVisualStyleBackColor = true;
            this.btn_UpdateItem.Click += new System.EventHandler(this.btn_UpdateItem_Click);
            // 
            // btn_ViewConsignorSupplier
            // 
            this.btn_ViewConsignorSupplier.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_ViewConsignorSupplier.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ViewConsignorSupplier.Location = new System.Drawing.Point(0, 0);
            this.btn_ViewConsignorSupplier.Name = "btn_ViewConsignorSupplier";
            this.btn_ViewConsignorSupplier.Size = new System.Drawing.Size(430, 35);
            this.btn_ViewConsignorSupplier.TabIndex = 20;
            this.btn_ViewConsignorSupplier.TabStop = false;
            this.btn_ViewConsignorSupplier.UseVisualStyleBackColor = true;
            this.btn_ViewConsignorSupplier.Click += new System.EventHandler(this.btn_ViewConsignorSupplier_Click);
            this.btn_ViewConsignorSupplier.MouseLeave += new System.EventHandler(this.btn_ViewConsignorSupplier_MouseLeave);
            this.btn_ViewConsignorSupplier.MouseHover += new System.EventHandler(this.btn_ViewConsignorSupplier_MouseHover);
            // 
            // comboBox_DiscountTimetable
            // 
            this.comboBox_DiscountTimetable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DiscountTimetable.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_DiscountTimetable.FormattingEnabled = true;
            this.comboBox_DiscountTimetable.IntegralHeight = false;
            this.comboBox_DiscountTimetable.Location = new System.Drawing.Point(226, 164);
            this.comboBox_DiscountTimetable.MaxDropDownItems = 20;
            this.comboBox_DiscountTimetable.Name = "comboBox_DiscountTimetable";
            this.comboBox_DiscountTimetable.Size = new System.Drawing.Size(190, 24);
            this.comboBox_DiscountTimetable.TabIndex = 5;
            // 
            // txb_ItemName
            // 
            this.txb_ItemName.BackColor = System.Drawing.SystemColors.Window;
            this.txb_ItemName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_ItemName.Location = new System.Drawing.Point(196, 61);
            this.txb_ItemName.MaxLength = 30;
            this.txb_ItemName.Name = "txb_ItemName";
            this.txb_ItemName.Size = new System.Drawing.Size(220, 20);
            this.txb_ItemName.TabIndex = 1;
            // 
            // txb_ItemSKU
            // 
            this.txb_ItemSKU.BackColor = System.Drawing.SystemColors.Info;
            this.txb_ItemSKU.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_ItemSKU.Location = new System.Drawing.Point(17, 61);
            this.txb_ItemSKU.MaxLength = 20;
            this.txb_ItemSKU.Name = "txb_ItemSKU";
            this.txb_ItemSKU.ReadOnly = true;
            this.txb_ItemSKU.Size = new System.Drawing.Size(159, 20);
            this.txb_ItemSKU.TabIndex = 0;
            this.txb_ItemSKU.TabStop = false;
            this.txb_ItemSKU.TextChanged += new System.EventHandler(this.txb_ItemSKU_TextChanged);
            // 
            // comboBox_Category2
            // 
            this.comboBox_Category2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Category2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Category2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Category2.IntegralHeight = false;
            this.comboBox_Category2.Location = new System.Drawing.Point(226, 112);
            this.comboBox_Category2.MaxDropDownItems = 26;
            this.comboBox_Category2.Name = "comboBox_Category2";
            this.comboBox_Category2.Size = new System.Drawing.Size(190, 24);
            this.comboBox_Category2.TabIndex = 3;
            // 
            // comboBox_Category3
            // 
            this.comboBox_Category3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Category3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Category3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Category3.IntegralHeight = false;
            this.comboBox_Category3.Location = new System.Drawing.Point(17, 164);
            this.comboBox_Category3.MaxDropDownItems = 26;
            this.comboBox_Category3.Name = "comboBox_Category3";
            this.comboBox_Category3.Size = new System.Drawing.Size(190, 24);
            this.comboBox_Category3.TabIndex = 4;
            // 
            // comboBox_Category1
            // 
            this.comboBox_Category1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Category1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Category1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category1.DropDownWidth = 130;
            this.comboBox_Category1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Category1.IntegralHeight = false;
            this.comboBox_Category1.Location = new System.Drawing.Point(17, 112);
            this.comboBox_Category1.MaxDropDownItems = 30;
            this.comboBox_Category1.Name = "comboBox_Category1";
            this.comboBox_Category1.Size = new System.Drawing.Size(190, 24);
            this.comboBox_Category1.TabIndex = 2;
            this.comboBox_Category1.SelectedIndexChanged += new System.EventHandler(this.comboBox_Category1_SelectedIndexChanged);
            // 
            // lb_ItemName
            // 
            this.lb_ItemName.AutoSize = true;
            this.lb_ItemName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_ItemName.Location = new System.Drawing.Point(193, 44);
            this.lb_ItemName.Name = "lb_ItemName";
            this.lb_ItemName.Size = new System.Drawing.Size(61, 16);
            this.lb_ItemName.TabIndex = 72;
            this.lb_ItemName.Text = "Item Name";
            // 
            // lb_ItemSKU
            // 
            this.lb_ItemSKU.AutoSize = true;
            this.lb_ItemSKU.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_ItemSKU.Location = new System.Drawing.Point(14, 44);
            this.lb_ItemSKU.Name = "lb_ItemSKU";
            this.lb_ItemSKU.Size = new System.Drawing.Size(26, 16);
            this.lb_ItemSKU.TabIndex = 71;
            this.lb_ItemSKU.Text = "SKU";
            // 
            // linkLabel_ReorderDate
            // 
            this.linkLabel_ReorderDate.AutoSize = true;
            this.linkLabel_ReorderDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_ReorderDate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_ReorderDate.Location = new System.Drawing.Point(40, 58);
            this.linkLabel_ReorderDate.Name = "linkLabel_ReorderDate";
            this.linkLabel_ReorderDate.Size = new System.Drawing.Size(60, 16);
            this.linkLabel_ReorderDate.TabIndex = 92;
            this.linkLabel_ReorderDate.TabStop = true;
            this.linkLabel_ReorderDate.Text = "Reordered";
            this.linkLabel_ReorderDate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ReorderDate_LinkClicked);
            // 
            // label_Category3
            // 
            this.label_Category3.AutoSize = true;
            this.label_Category3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Category3.Location = new System.Drawing.Point(14, 147);
            this.label_Category3.Name = "label_Category3";
            this.label_Category3.Size = new System.Drawing.Size(61, 16);
            this.label_Category3.TabIndex = 94;
            this.label_Category3.Text = "Category3";
            // 
            // label_Category2
            // 
            this.label_Category2.AutoSize = true;
            this.label_Category2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Category2.Location = new System.Drawing.Point(223, 95);
            this.label_Category2.Name = "label_Category2";
            this.label_Category2.Size = new System.Drawing.Size(61, 16);
            this.label_Category2.TabIndex = 93;
            this.label_Category2.Text = "Category2";
            // 
            // label_Category1
            // 
            this.label_Category1.AutoSize = true;
            this.label_Category1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Category1.Location = new System.Drawing.Point(14, 95);
            this.label_Category1.Name = "label_Category1";
            this.label_Category1.Size = new System.Drawing.Size(55, 16);
            this.label_Category1.TabIndex = 92;
            this.label_Category1.Text = "Category";
            // 
            // label_DiscountTimetable
            // 
            this.label_DiscountTimetable.AutoSize = true;
            this.label_DiscountTimetable.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_DiscountTimetable.Location = new System.Drawing.Point(223, 147);
            this.label_DiscountTimetable.Name = "label_DiscountTimetable";
            this.label_DiscountTimetable.Size = new System.Drawing.Size(103, 16);
            this.label_DiscountTimetable.TabIndex = 91;
            this.label_DiscountTimetable.Text = "Discount Timetable";
            // 
            // linkLabel_AutoSellOtherItemsInfo
            // 
            this.linkLabel_AutoSellOtherItemsInfo.AutoSize = true;
            this.linkLabel_AutoSellOtherItemsInfo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_AutoSellOtherItemsInfo.Location = new System.Drawing.Point(383, 406);
            this.linkLabel_AutoSellOtherItemsInfo.Name = "linkLabel_AutoSellOtherItemsInfo";
            this.linkLabel_AutoSellOtherItemsInfo.Size = new System.Drawing.Size(34, 13);
            this.linkLabel_AutoSellOtherItemsInfo.TabIndex = 116;
            this.linkLabel_AutoSellOtherItemsInfo.TabStop = true;
            this.linkLabel_AutoSellOtherItemsInfo.Text = "< Info";
            this.linkLabel_AutoSellOtherItemsInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_AutoSellOtherItemsInfo_LinkClicked);
            // 
            // comboBox_AutoSellOtherItemsList
            // 
            this.comboBox_AutoSellOtherItemsList.ContextMenuStrip = this.contextMenuStrip_AutoSellOtherItems;
            this.comboBox_AutoSellOtherItemsList.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_AutoSellOtherItemsList.FormattingEnabled = true;
            this.comboBox_AutoSellOtherItemsList.Location = new System.Drawing.Point(224, 401);
            this.comboBox_AutoSellOtherItemsList.MaxLength = 20;
            this.comboBox_AutoSellOtherItemsList.Name = "comboBox_AutoSellOtherItemsList";
            this.comboBox_AutoSellOtherItemsList.Size = new System.Drawing.Size(155, 24);
            this.comboBox_AutoSellOtherItemsList.TabIndex = 22;
            this.comboBox_AutoSellOtherItemsList.Text = "Auto sell other items...";
            this.comboBox_AutoSellOtherItemsList.Enter += new System.EventHandler(this.comboBox_AutoSellOtherItemsList_Enter);
            this.comboBox_AutoSellOtherItemsList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_AutoSellOtherItemsList_KeyDown);
            // 
            // contextMenuStrip_AutoSellOtherItems
            // 
            this.contextMenuStrip_AutoSellOtherItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearListToolStripMenuItem,
            this.removeSelectedSKUToolStripMenuItem});
            this.contextMenuStrip_AutoSellOtherItems.Name = "contextMenuStrip_SellWithItems";
            this.contextMenuStrip_AutoSellOtherItems.Size = new System.Drawing.Size(189, 48);
            // 
            // clearListToolStripMenuItem
            // 
            this.clearListToolStripMenuItem.Name = "clearListToolStripMenuItem";
            this.clearListToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.clearListToolStripMenuItem.Text = "Clear List";
            this.clearListToolStripMenuItem.Click += new System.EventHandler(this.clearListToolStripMenuItem_Click);
            // 
            // removeSelectedSKUToolStripMenuItem
            // 
            this.removeSelectedSKUToolStripMenuItem.Name = "removeSelectedSKUToolStripMenuItem";
            this.removeSelectedSKUToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.removeSelectedSKUToolStripMenuItem.Text = "Remove Selected SKU";
            this.removeSelectedSKUToolStripMenuItem.Click += new System.EventHandler(this.removeSelectedSKUToolStripMenuItem_Click);
            // 
            // comboBox_NotSoldResult
            // 
            this.comboBox_NotSoldResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NotSoldResult.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_NotSoldResult.FormattingEnabled = true;
            this.comboBox_NotSoldResult.Items.AddRange(new object[] {
            "Return Item",
            "Donate Item",
            "Store Property"});
            this.comboBox_NotSoldResult.Location = new System.Drawing.Point(104, 402);
            this.comboBox_NotSoldResult.Name = "comboBox_NotSoldResult";
            this.comboBox_NotSoldResult.Size = new System.Drawing.Size(106, 24);
            this.comboBox_NotSoldResult.TabIndex = 21;
            // 
            // textBox_ExtraInfo
            // 
            this.textBox_ExtraInfo.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_ExtraInfo.Location = new System.Drawing.Point(17, 219);
            this.textBox_ExtraInfo.MaxLength = 256;
            this.textBox_ExtraInfo.Multiline = true;
            this.textBox_ExtraInfo.Name = "textBox_ExtraInfo";
            this.textBox_ExtraInfo.Size = new System.Drawing.Size(397, 38);
            this.textBox_ExtraInfo.TabIndex = 8;
            // 
            // checkBox_ShowExtraInfoPOS
            // 
            this.checkBox_ShowExtraInfoPOS.AutoSize = true;
            this.checkBox_ShowExtraInfoPOS.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_ShowExtraInfoPOS.Location = new System.Drawing.Point(155, 201);
            this.checkBox_ShowExtraInfoPOS.Name = "checkBox_ShowExtraInfoPOS";
            this.checkBox_ShowExtraInfoPOS.Size = new System.Drawing.Size(113, 20);
            this.checkBox_ShowExtraInfoPOS.TabIndex = 6;
            this.checkBox_ShowExtraInfoPOS.Tag = "0";
            this.checkBox_ShowExtraInfoPOS.Text = "Show Des. at POS";
            this.checkBox_ShowExtraInfoPOS.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.checkBox_ShowExtraInfoPOS.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowExtraInfoWebCatalog
            // 
            this.checkBox_ShowExtraInfoWebCatalog.AutoSize = true;
            this.checkBox_ShowExtraInfoWebCatalog.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_ShowExtraInfoWebCatalog.Location = new System.Drawing.Point(290, 201);
            this.checkBox_ShowExtraInfoWebCatalog.Name = "checkBox_ShowExtraInfoWebCatalog";
            this.checkBox_ShowExtraInfoWebCatalog.Size = new System.Drawing.Size(128, 20);
            this.checkBox_ShowExtraInfoWebCatalog.TabIndex = 7;
            this.checkBox_ShowExtraInfoWebCatalog.Tag = "0";
            this.checkBox_ShowExtraInfoWebCatalog.Text = "Show Des. in Shopify";
            this.checkBox_ShowExtraInfoWebCatalog.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.checkBox_ShowExtraInfoWebCatalog.UseVisualStyleBackColor = true;
            // 
            // groupBox_ReorderInfo
            // 
            this.groupBox_ReorderInfo.Controls.Add(this.linkLabel_ReorderPoint);
            this.groupBox_ReorderInfo.Controls.Add(this.numericUpDown_QtyReordered);
            this.groupBox_ReorderInfo.Controls.Add(this.checkBox_OnReorder);
            this.groupBox_ReorderInfo.Controls.Add(this.numericUpDown_ReorderReminderPoint);
            this.groupBox_ReorderInfo.Controls.Add(this.txb_SupplierSKU);
            this.groupBox_ReorderInfo.Controls.Add(this.linkLabel_ReorderDate);
            this.groupBox_ReorderInfo.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_ReorderInfo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_ReorderInfo.Location = new System.Drawing.Point(224, 442);
            this.groupBox_ReorderInfo.Name = "groupBox_ReorderInfo";
            this.groupBox_ReorderInfo.Size = new System.Drawing.Size(190, 118);
            this.groupBox_ReorderInfo.TabIndex = 24;
            this.groupBox_ReorderInfo.TabStop = false;
            this.groupBox_ReorderInfo.Text = "Reorder Settings";
            // 
            // linkLabel_ReorderPoint
            // 
            this.linkLabel_ReorderPoint.AutoSize = true;
            this.linkLabel_ReorderPoint.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_ReorderPoint.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_ReorderPoint.Location = new System.Drawing.Point(21, 30);
            this.linkLabel_ReorderPoint.Name = "linkLabel_ReorderPoint";
            this.linkLabel_ReorderPoint.Size = new System.Drawing.Size(76, 16);
            this.linkLabel_ReorderPoint.TabIndex = 64;
            this.linkLabel_ReorderPoint.TabStop = true;
            this.linkLabel_ReorderPoint.Text = "Reorder Point";
            this.linkLabel_ReorderPoint.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ReorderPoint_LinkClicked);
            // 
            // numericUpDown_QtyReordered
            // 
            this.numericUpDown_QtyReordered.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_QtyReordered.Location = new System.Drawing.Point(109, 56);
            this.numericUpDown_QtyReordered.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDown_QtyReordered.Name = "numericUpDown_QtyReordered";
            this.numericUpDown_QtyReordered.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_QtyReordered.TabIndex = 2;
            this.numericUpDown_QtyReordered.Enter += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDown_QtyReordered.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_MouseClick);
            this.numericUpDown_QtyReordered.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_OnReorder
            // 
            this.checkBox_OnReorder.AutoSize = true;
            this.checkBox_OnReorder.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_OnReorder.Location = new System.Drawing.Point(24, 59);
            this.checkBox_OnReorder.Name = "checkBox_OnReorder";
            this.checkBox_OnReorder.Size = new System.Drawing.Size(15, 14);
            this.checkBox_OnReorder.TabIndex = 1;
            this.checkBox_OnReorder.TabStop = false;
            this.checkBox_OnReorder.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_ReorderReminderPoint
            // 
            this.numericUpDown_ReorderReminderPoint.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_ReorderReminderPoint.Location = new System.Drawing.Point(109, 28);
            this.numericUpDown_ReorderReminderPoint.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDown_ReorderReminderPoint.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_ReorderReminderPoint.Name = "numericUpDown_ReorderReminderPoint";
            this.numericUpDown_ReorderReminderPoint.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_ReorderReminderPoint.TabIndex = 0;
            this.numericUpDown_ReorderReminderPoint.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDown_ReorderReminderPoint.Enter += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDown_ReorderReminderPoint.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_MouseClick);
            this.numericUpDown_ReorderReminderPoint.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // txb_SupplierSKU
            // 
            this.txb_SupplierSKU.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_SupplierSKU.Location = new System.Drawing.Point(24, 84);
            this.txb_SupplierSKU.MaxLength = 20;
            this.txb_SupplierSKU.Name = "txb_SupplierSKU";
            this.txb_SupplierSKU.Size = new System.Drawing.Size(145, 20);
            this.txb_SupplierSKU.TabIndex = 3;
            this.txb_SupplierSKU.Text = "Enter Supplier SKU";
            // 
            // checkBox_ShowInWebCatalog
            // 
            this.checkBox_ShowInWebCatalog.AutoSize = true;
            this.checkBox_ShowInWebCatalog.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_ShowInWebCatalog.Location = new System.Drawing.Point(18, 306);
            this.checkBox_ShowInWebCatalog.Name = "checkBox_ShowInWebCatalog";
            this.checkBox_ShowInWebCatalog.Size = new System.Drawing.Size(129, 20);
            this.checkBox_ShowInWebCatalog.TabIndex = 12;
            this.checkBox_ShowInWebCatalog.Text = "Show in Web Catalog";
            this.checkBox_ShowInWebCatalog.UseVisualStyleBackColor = true;
            // 
            // linkLabel_ImageHyperlink
            // 
            this.linkLabel_ImageHyperlink.AutoSize = true;
            this.linkLabel_ImageHyperlink.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_ImageHyperlink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_ImageHyperlink.Location = new System.Drawing.Point(14, 274);
            this.linkLabel_ImageHyperlink.Name = "linkLabel_ImageHyperlink";
            this.linkLabel_ImageHyperlink.Size = new System.Drawing.Size(38, 16);
            this.linkLabel_ImageHyperlink.TabIndex = 112;
            this.linkLabel_ImageHyperlink.TabStop = true;
            this.linkLabel_ImageHyperlink.Text = "Image";
            this.linkLabel_ImageHyperlink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ImageHyperlink_LinkClicked);
            // 
            // checkBox_ShowHyperlinkPOS
            // 
            this.checkBox_ShowHyperlinkPOS.AutoSize = true;
            this.checkBox_ShowHyperlinkPOS.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_ShowHyperlinkPOS.Location = new System.Drawing.Point(329, 272);
            this.checkBox_ShowHyperlinkPOS.Name = "checkBox_ShowHyperlinkPOS";
            this.checkBox_ShowHyperlinkPOS.Size = new System.Drawing.Size(88, 20);
            this.checkBox_ShowHyperlinkPOS.TabIndex = 10;
            this.checkBox_ShowHyperlinkPOS.Tag = "0";
            this.checkBox_ShowHyperlinkPOS.Text = "Show at POS";
            this.checkBox_ShowHyperlinkPOS.UseVisualStyleBackColor = true;
            // 
            // label_NotSoldResult
            // 
            this.label_NotSoldResult.AutoSize = true;
            this.label_NotSoldResult.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_NotSoldResult.Location = new System.Drawing.Point(14, 406);
            this.label_NotSoldResult.Name = "label_NotSoldResult";
            this.label_NotSoldResult.Size = new System.Drawing.Size(81, 16);
            this.label_NotSoldResult.TabIndex = 111;
            this.label_NotSoldResult.Text = "Not Sold Result";
            // 
            // numericUpDown_ItemPrice
            // 
            this.numericUpDown_ItemPrice.DecimalPlaces = 2;
            this.numericUpDown_ItemPrice.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_ItemPrice.Location = new System.Drawing.Point(204, 365);
            this.numericUpDown_ItemPrice.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_ItemPrice.MaximumSize = new System.Drawing.Size(100, 0);
            this.numericUpDown_ItemPrice.Name = "numericUpDown_ItemPrice";
            this.numericUpDown_ItemPrice.Size = new System.Drawing.Size(90, 20);
            this.numericUpDown_ItemPrice.TabIndex = 19;
            this.numericUpDown_ItemPrice.ThousandsSeparator = true;
            this.numericUpDown_ItemPrice.Enter += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDown_ItemPrice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_MouseClick);
            this.numericUpDown_ItemPrice.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // chbox_Tax2
            // 
            this.chbox_Tax2.AutoSize = true;
            this.chbox_Tax2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.chbox_Tax2.Location = new System.Drawing.Point(292, 335);
            this.chbox_Tax2.Name = "chbox_Tax2";
            this.chbox_Tax2.Size = new System.Drawing.Size(53, 20);
            this.chbox_Tax2.TabIndex = 17;
            this.chbox_Tax2.Text = "Tax 2";
            this.chbox_Tax2.UseVisualStyleBackColor = true;
            this.chbox_Tax2.CheckedChanged += new System.EventHandler(this.chbox_Tax2_CheckedChanged);
            // 
            // chbox_Tax1
            // 
            this.chbox_Tax1.AutoSize = true;
            this.chbox_Tax1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.chbox_Tax1.Location = new System.Drawing.Point(170, 335);
            this.chbox_Tax1.Name = "chbox_Tax1";
            this.chbox_Tax1.Size = new System.Drawing.Size(53, 20);
            this.chbox_Tax1.TabIndex = 16;
            this.chbox_Tax1.Text = "Tax 1";
            this.chbox_Tax1.UseVisualStyleBackColor = true;
            this.chbox_Tax1.CheckedChanged += new System.EventHandler(this.chbox_Tax1_CheckedChanged);
            // 
            // numericUpDown_ItemQuantity
            // 
            this.numericUpDown_ItemQuantity.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_ItemQuantity.Location = new System.Drawing.Point(349, 365);
            this.numericUpDown_ItemQuantity.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDown_ItemQuantity.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numericUpDown_ItemQuantity.Name = "numericUpDown_ItemQuantity";
            this.numericUpDown_ItemQuantity.Size = new System.Drawing.Size(65, 20);
            this.numericUpDown_ItemQuantity.TabIndex = 20;
            this.numericUpDown_ItemQuantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ItemQuantity.Enter += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDown_ItemQuantity.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_MouseClick);
            this.numericUpDown_ItemQuantity.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // lb_ExtraInfo
            // 
            this.lb_ExtraInfo.AutoSize = true;
            this.lb_ExtraInfo.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_ExtraInfo.Location = new System.Drawing.Point(14, 202);
            this.lb_ExtraInfo.Name = "lb_ExtraInfo";
            this.lb_ExtraInfo.Size = new System.Drawing.Size(66, 16);
            this.lb_ExtraInfo.TabIndex = 109;
            this.lb_ExtraInfo.Text = "Description";
            // 
            // linkLabel_WhCost
            // 
            this.linkLabel_WhCost.AutoSize = true;
            this.linkLabel_WhCost.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_WhCost.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_WhCost.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel_WhCost.Location = new System.Drawing.Point(14, 367);
            this.linkLabel_WhCost.Name = "linkLabel_WhCost";
            this.linkLabel_WhCost.Size = new System.Drawing.Size(31, 16);
            this.linkLabel_WhCost.TabIndex = 107;
            this.linkLabel_WhCost.TabStop = true;
            this.linkLabel_WhCost.Text = "Cost";
            this.linkLabel_WhCost.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_WhCost_LinkClicked);
            // 
            // groupBox_ConsignmentFees
            // 
            this.groupBox_ConsignmentFees.Controls.Add(this.linkLabel_ConsignorShareCurrency);
            this.groupBox_ConsignmentFees.Controls.Add(this.linkLabel_BuyerFeePercent);
            this.groupBox_ConsignmentFees.Controls.Add(this.numericUpDown_ConsignorShareCurrency);
            this.groupBox_ConsignmentFees.Controls.Add(this.numericUpDown_ConsignorSharePercent);
            this.groupBox_ConsignmentFees.Controls.Add(this.numericUpDown_StoreBuyerFeePercent);
            this.groupBox_ConsignmentFees.Controls.Add(this.lb_ConsignorSharePercent);
            this.groupBox_ConsignmentFees.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_ConsignmentFees.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox_ConsignmentFees.Location = new System.Drawing.Point(16, 442);
            this.groupBox_ConsignmentFees.Name = "groupBox_ConsignmentFees";
            this.groupBox_ConsignmentFees.Size = new System.Drawing.Size(194, 118);
            this.groupBox_ConsignmentFees.TabIndex = 23;
            this.groupBox_ConsignmentFees.TabStop = false;
            this.groupBox_ConsignmentFees.Text = "Consignment Fees";
            // 
            // linkLabel_ConsignorShareCurrency
            // 
            this.linkLabel_ConsignorShareCurrency.AutoSize = true;
            this.linkLabel_ConsignorShareCurrency.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_ConsignorShareCurrency.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_ConsignorShareCurrency.Location = new System.Drawing.Point(20, 58);
            this.linkLabel_ConsignorShareCurrency.Name = "linkLabel_ConsignorShareCurrency";
            this.linkLabel_ConsignorShareCurrency.Size = new System.Drawing.Size(67, 16);
            this.linkLabel_ConsignorShareCurrency.TabIndex = 23;
            this.linkLabel_ConsignorShareCurrency.TabStop = true;
            this.linkLabel_ConsignorShareCurrency.Text = "Consignor $";
            this.linkLabel_ConsignorShareCurrency.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ConsignorShareCurrency_LinkClicked);
            // 
            // linkLabel_BuyerFeePercent
            // 
            this.linkLabel_BuyerFeePercent.AutoSize = true;
            this.linkLabel_BuyerFeePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_BuyerFeePercent.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_BuyerFeePercent.Location = new System.Drawing.Point(20, 86);
            this.linkLabel_BuyerFeePercent.Name = "linkLabel_BuyerFeePercent";
            this.linkLabel_BuyerFeePercent.Size = new System.Drawing.Size(68, 16);
            this.linkLabel_BuyerFeePercent.TabIndex = 3;
            this.linkLabel_BuyerFeePercent.TabStop = true;
            this.linkLabel_BuyerFeePercent.Text = "Buyer Fee %";
            this.linkLabel_BuyerFeePercent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_BuyerFeeNote_LinkClicked);
            // 
            // numericUpDown_ConsignorShareCurrency
            // 
            this.numericUpDown_ConsignorShareCurrency.DecimalPlaces = 2;
            this.numericUpDown_ConsignorShareCurrency.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_ConsignorShareCurrency.Location = new System.Drawing.Point(100, 56);
            this.numericUpDown_ConsignorShareCurrency.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_ConsignorShareCurrency.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.numericUpDown_ConsignorShareCurrency.Name = "numericUpDown_ConsignorShareCurrency";
            this.numericUpDown_ConsignorShareCurrency.Size = new System.Drawing.Size(75, 20);
            this.numericUpDown_ConsignorShareCurrency.TabIndex = 1;
            this.numericUpDown_ConsignorShareCurrency.Enter += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDown_ConsignorShareCurrency.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_MouseClick);
            this.numericUpDown_ConsignorShareCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_ConsignorSharePercent
            // 
            this.numericUpDown_ConsignorSharePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_ConsignorSharePercent.Location = new System.Drawing.Point(100, 28);
            this.numericUpDown_ConsignorSharePercent.Name = "numericUpDown_ConsignorSharePercent";
            this.numericUpDown_ConsignorSharePercent.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_ConsignorSharePercent.TabIndex = 0;
            this.numericUpDown_ConsignorSharePercent.Enter += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDown_ConsignorSharePercent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_MouseClick);
            this.numericUpDown_ConsignorSharePercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_StoreBuyerFeePercent
            // 
            this.numericUpDown_StoreBuyerFeePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_StoreBuyerFeePercent.Location = new System.Drawing.Point(100, 84);
            this.numericUpDown_StoreBuyerFeePercent.Name = "numericUpDown_StoreBuyerFeePercent";
            this.numericUpDown_StoreBuyerFeePercent.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_StoreBuyerFeePercent.TabIndex = 2;
            this.numericUpDown_StoreBuyerFeePercent.Enter += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDown_StoreBuyerFeePercent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_MouseClick);
            this.numericUpDown_StoreBuyerFeePercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // lb_ConsignorSharePercent
            // 
            this.lb_ConsignorSharePercent.AutoSize = true;
            this.lb_ConsignorSharePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_ConsignorSharePercent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lb_ConsignorSharePercent.Location = new System.Drawing.Point(20, 30);
            this.lb_ConsignorSharePercent.Name = "lb_ConsignorSharePercent";
            this.lb_ConsignorSharePercent.Size = new System.Drawing.Size(68, 16);
            this.lb_ConsignorSharePercent.TabIndex = 19;
            this.lb_ConsignorSharePercent.Text = "Consignor %";
            // 
            // linkLabel_SellPrice
            // 
            this.linkLabel_SellPrice.AutoSize = true;
            this.linkLabel_SellPrice.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_SellPrice.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_SellPrice.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel_SellPrice.Location = new System.Drawing.Point(167, 367);
            this.linkLabel_SellPrice.Name = "linkLabel_SellPrice";
            this.linkLabel_SellPrice.Size = new System.Drawing.Size(33, 16);
            this.linkLabel_SellPrice.TabIndex = 108;
            this.linkLabel_SellPrice.TabStop = true;
            this.linkLabel_SellPrice.Text = "Price";
            this.linkLabel_SellPrice.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_SellPrice_LinkClicked);
            // 
            // lb_Quantity
            // 
            this.lb_Quantity.AutoSize = true;
            this.lb_Quantity.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Quantity.Location = new System.Drawing.Point(319, 367);
            this.lb_Quantity.Name = "lb_Quantity";
            this.lb_Quantity.Size = new System.Drawing.Size(27, 16);
            this.lb_Quantity.TabIndex = 110;
            this.lb_Quantity.Text = "Qty";
            // 
            // numericUpDown_ItemCost
            // 
            this.numericUpDown_ItemCost.DecimalPlaces = 2;
            this.numericUpDown_ItemCost.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_ItemCost.Location = new System.Drawing.Point(49, 365);
            this.numericUpDown_ItemCost.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_ItemCost.Name = "numericUpDown_ItemCost";
            this.numericUpDown_ItemCost.Size = new System.Drawing.Size(90, 20);
            this.numericUpDown_ItemCost.TabIndex = 18;
            this.numericUpDown_ItemCost.ThousandsSeparator = true;
            this.numericUpDown_ItemCost.Enter += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDown_ItemCost.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_MouseClick);
            this.numericUpDown_ItemCost.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_PermanentItem
            // 
            this.checkBox_PermanentItem.AutoSize = true;
            this.checkBox_PermanentItem.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_PermanentItem.Location = new System.Drawing.Point(291, 306);
            this.checkBox_PermanentItem.Name = "checkBox_PermanentItem";
            this.checkBox_PermanentItem.Size = new System.Drawing.Size(80, 20);
            this.checkBox_PermanentItem.TabIndex = 14;
            this.checkBox_PermanentItem.Text = "Permanent";
            this.checkBox_PermanentItem.UseVisualStyleBackColor = true;
            // 
            // linkLabel_PermanentItemNote
            // 
            this.linkLabel_PermanentItemNote.AutoSize = true;
            this.linkLabel_PermanentItemNote.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_PermanentItemNote.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_PermanentItemNote.Location = new System.Drawing.Point(369, 307);
            this.linkLabel_PermanentItemNote.Name = "linkLabel_PermanentItemNote";
            this.linkLabel_PermanentItemNote.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_PermanentItemNote.TabIndex = 117;
            this.linkLabel_PermanentItemNote.TabStop = true;
            this.linkLabel_PermanentItemNote.Text = "Note";
            this.linkLabel_PermanentItemNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_PermanentItemNote_LinkClicked);
            // 
            // checkBox_NonDiscountable
            // 
            this.checkBox_NonDiscountable.AutoSize = true;
            this.checkBox_NonDiscountable.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_NonDiscountable.Location = new System.Drawing.Point(18, 335);
            this.checkBox_NonDiscountable.Name = "checkBox_NonDiscountable";
            this.checkBox_NonDiscountable.Size = new System.Drawing.Size(114, 20);
            this.checkBox_NonDiscountable.TabIndex = 15;
            this.checkBox_NonDiscountable.Text = "Non-Discountable";
            this.checkBox_NonDiscountable.UseVisualStyleBackColor = true;
            // 
            // textBox_Hyperlink
            // 
            this.textBox_Hyperlink.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Hyperlink.Location = new System.Drawing.Point(57, 271);
            this.textBox_Hyperlink.MaxLength = 0;
            this.textBox_Hyperlink.Name = "textBox_Hyperlink";
            this.textBox_Hyperlink.Size = new System.Drawing.Size(263, 20);
            this.textBox_Hyperlink.TabIndex = 9;
            // 
            // numericUpDown_Weight
            // 
            this.numericUpDown_Weight.DecimalPlaces = 2;
            this.numericUpDown_Weight.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_Weight.Location = new System.Drawing.Point(215, 305);
            this.numericUpDown_Weight.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_Weight.Name = "numericUpDown_Weight";
            this.numericUpDown_Weight.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Weight.TabIndex = 13;
            this.numericUpDown_Weight.ThousandsSeparator = true;
            this.numericUpDown_Weight.Enter += new System.EventHandler(this.numericUpDown_Enter);
            this.numericUpDown_Weight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_MouseClick);
            // 
            // label_Weight
            // 
            this.label_Weight.AutoSize = true;
            this.label_Weight.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Weight.Location = new System.Drawing.Point(167, 307);
            this.label_Weight.Name = "label_Weight";
            this.label_Weight.Size = new System.Drawing.Size(43, 16);
            this.label_Weight.TabIndex = 118;
            this.label_Weight.Text = "Weight";
            // 
            // EditItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 617);
            this.Controls.Add(this.numericUpDown_Weight);
            this.Controls.Add(this.label_Weight);
            this.Controls.Add(this.checkBox_PermanentItem);
            this.Controls.Add(this.textBox_Hyperlink);
            this.Controls.Add(this.checkBox_NonDiscountable);
            this.Controls.Add(this.linkLabel_PermanentItemNote);
            this.Controls.Add(this.textBox_ExtraInfo);
            this.Controls.Add(this.linkLabel_AutoSellOtherItemsInfo);
            this.Controls.Add(this.comboBox_AutoSellOtherItemsList);
            this.Controls.Add(this.comboBox_NotSoldResult);
            this.Controls.Add(this.checkBox_ShowExtraInfoPOS);
            this.Controls.Add(this.checkBox_ShowExtraInfoWebCatalog);
            this.Controls.Add(this.groupBox_ReorderInfo);
            this.Controls.Add(this.linkLabel_ImageHyperlink);
            this.Controls.Add(this.checkBox_ShowHyperlinkPOS);
            this.Controls.Add(this.label_NotSoldResult);
            this.Controls.Add(this.numericUpDown_ItemPrice);
            this.Controls.Add(this.checkBox_ShowInWebCatalog);
            this.Controls.Add(this.numericUpDown_ItemQuantity);
            this.Controls.Add(this.lb_ExtraInfo);
            this.Controls.Add(this.linkLabel_WhCost);
            this.Controls.Add(this.groupBox_ConsignmentFees);
            this.Controls.Add(this.chbox_Tax2);
            this.Controls.Add(this.linkLabel_SellPrice);
            this.Controls.Add(this.chbox_Tax1);
            this.Controls.Add(this.lb_Quantity);
            this.Controls.Add(this.numericUpDown_ItemCost);
            this.Controls.Add(this.comboBox_Category1);
            this.Controls.Add(this.comboBox_Category2);
            this.Controls.Add(this.comboBox_Category3);
            this.Controls.Add(this.comboBox_DiscountTimetable);
            this.Controls.Add(this.label_Category3);
            this.Controls.Add(this.label_Category1);
            this.Controls.Add(this.label_Category2);
            this.Controls.Add(this.txb_ItemName);
            this.Controls.Add(this.txb_ItemSKU);
            this.Controls.Add(this.label_DiscountTimetable);
            this.Controls.Add(this.lb_ItemName);
            this.Controls.Add(this.lb_ItemSKU);
            this.Controls.Add(this.btn_ViewConsignorSupplier);
            this.Controls.Add(this.btn_UpdateItem);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Item";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.contextMenuStrip_AutoSellOtherItems.ResumeLayout(false);
            this.groupBox_ReorderInfo.ResumeLayout(false);
            this.groupBox_ReorderInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_QtyReordered)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ReorderReminderPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemQuantity)).EndInit();
            this.groupBox_ConsignmentFees.ResumeLayout(false);
            this.groupBox_ConsignmentFees.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorShareCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorSharePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StoreBuyerFeePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Weight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_UpdateItem;
        private System.Windows.Forms.Button btn_ViewConsignorSupplier;
        private System.Windows.Forms.ComboBox comboBox_DiscountTimetable;
        private System.Windows.Forms.TextBox txb_ItemName;
        private System.Windows.Forms.TextBox txb_ItemSKU;
        private System.Windows.Forms.ComboBox comboBox_Category2;
        private System.Windows.Forms.ComboBox comboBox_Category3;
        private System.Windows.Forms.ComboBox comboBox_Category1;
        private System.Windows.Forms.Label lb_ItemName;
        private System.Windows.Forms.Label lb_ItemSKU;
        private System.Windows.Forms.LinkLabel linkLabel_ReorderDate;
        private System.Windows.Forms.Label label_Category3;
        private System.Windows.Forms.Label label_Category2;
        private System.Windows.Forms.Label label_Category1;
        private System.Windows.Forms.Label label_DiscountTimetable;
        private System.Windows.Forms.LinkLabel linkLabel_AutoSellOtherItemsInfo;
        private System.Windows.Forms.ComboBox comboBox_AutoSellOtherItemsList;
        private System.Windows.Forms.ComboBox comboBox_NotSoldResult;
        private System.Windows.Forms.TextBox textBox_ExtraInfo;
        private System.Windows.Forms.CheckBox checkBox_ShowExtraInfoPOS;
        private System.Windows.Forms.CheckBox checkBox_ShowExtraInfoWebCatalog;
        private System.Windows.Forms.GroupBox groupBox_ReorderInfo;
        private System.Windows.Forms.LinkLabel linkLabel_ReorderPoint;
        private System.Windows.Forms.NumericUpDown numericUpDown_QtyReordered;
        private System.Windows.Forms.CheckBox checkBox_OnReorder;
        private System.Windows.Forms.NumericUpDown numericUpDown_ReorderReminderPoint;
        private System.Windows.Forms.TextBox txb_SupplierSKU;
        private System.Windows.Forms.CheckBox checkBox_ShowInWebCatalog;
        private System.Windows.Forms.LinkLabel linkLabel_ImageHyperlink;
        private System.Windows.Forms.CheckBox checkBox_ShowHyperlinkPOS;
        private System.Windows.Forms.Label label_NotSoldResult;
        private System.Windows.Forms.NumericUpDown numericUpDown_ItemPrice;
        private System.Windows.Forms.CheckBox chbox_Tax2;
        private System.Windows.Forms.CheckBox chbox_Tax1;
        private System.Windows.Forms.NumericUpDown numericUpDown_ItemQuantity;
        private System.Windows.Forms.Label lb_ExtraInfo;
        private System.Windows.Forms.LinkLabel linkLabel_WhCost;
        private System.Windows.Forms.GroupBox groupBox_ConsignmentFees;
        private System.Windows.Forms.LinkLabel linkLabel_BuyerFeePercent;
        private System.Windows.Forms.NumericUpDown numericUpDown_ConsignorShareCurrency;
        private System.Windows.Forms.NumericUpDown numericUpDown_ConsignorSharePercent;
        private System.Windows.Forms.NumericUpDown numericUpDown_StoreBuyerFeePercent;
        private System.Windows.Forms.Label lb_ConsignorSharePercent;
        private System.Windows.Forms.LinkLabel linkLabel_SellPrice;
        private System.Windows.Forms.Label lb_Quantity;
        private System.Windows.Forms.NumericUpDown numericUpDown_ItemCost;
        private System.Windows.Forms.CheckBox checkBox_PermanentItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_AutoSellOtherItems;
        private System.Windows.Forms.ToolStripMenuItem clearListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeSelectedSKUToolStripMenuItem;
        private System.Windows.Forms.LinkLabel linkLabel_PermanentItemNote;
        private System.Windows.Forms.CheckBox checkBox_NonDiscountable;
        private System.Windows.Forms.TextBox textBox_Hyperlink;
        private System.Windows.Forms.NumericUpDown numericUpDown_Weight;
        private System.Windows.Forms.Label label_Weight;
        private System.Windows.Forms.LinkLabel linkLabel_ConsignorShareCurrency;
    }
}
