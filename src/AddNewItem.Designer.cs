namespace ConsignmentTill
{
    partial class AddNewItem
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Account = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txb_ItemSKU = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txb_ItemName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_ItemPrice = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_ItemCost = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown_ItemQuantity = new System.Windows.Forms.NumericUpDown();
            this.label_Category1 = new System.Windows.Forms.Label();
            this.comboBox_Category1 = new System.Windows.Forms.ComboBox();
            this.label_Category2 = new System.Windows.Forms.Label();
            this.comboBox_Category2 = new System.Windows.Forms.ComboBox();
            this.label_Category3 = new System.Windows.Forms.Label();
            this.comboBox_Category3 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_DiscountTimetable = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_NotSoldResult = new System.Windows.Forms.ComboBox();
            this.chbox_Tax1 = new System.Windows.Forms.CheckBox();
            this.chbox_Tax2 = new System.Windows.Forms.CheckBox();
            this.groupBox_ConsignmentFees = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDown_ConsignorSharePercent = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDown_ConsignorShareCurrency = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDown_StoreBuyerFeePercent = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_ExtraInfo = new System.Windows.Forms.TextBox();
            this.checkBox_ShowExtraInfoPOS = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown_Weight = new System.Windows.Forms.NumericUpDown();
            this.checkBox_PermanentItem = new System.Windows.Forms.CheckBox();
            this.checkBox_NonDiscountable = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowInWebCatalog = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowExtraInfoWebCatalog = new System.Windows.Forms.CheckBox();
            this.checkBox_PrintTags = new System.Windows.Forms.CheckBox();
            this.btn_AddItem = new System.Windows.Forms.Button();
            this.label_LastItem = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorSharePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorShareCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StoreBuyerFeePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Weight)).BeginInit();
            this.groupBox_ConsignmentFees.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.Text = "Consignor/Supplier:";
            // 
            // comboBox_Account
            // 
            this.comboBox_Account.Location = new System.Drawing.Point(130, 12);
            this.comboBox_Account.Name = "comboBox_Account";
            this.comboBox_Account.Size = new System.Drawing.Size(300, 21);
            this.comboBox_Account.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Account.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Account.IntegralHeight = false;
            this.comboBox_Account.MaxDropDownItems = 40;
            this.comboBox_Account.SelectedIndexChanged += new System.EventHandler(this.comboBox_Account_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 16);
            this.label2.Text = "SKU:";
            // 
            // txb_ItemSKU
            // 
            this.txb_ItemSKU.Location = new System.Drawing.Point(130, 42);
            this.txb_ItemSKU.Name = "txb_ItemSKU";
            this.txb_ItemSKU.Size = new System.Drawing.Size(160, 20);
            this.txb_ItemSKU.MaxLength = 20;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 16);
            this.label3.Text = "Item Name:";
            // 
            // txb_ItemName
            // 
            this.txb_ItemName.Location = new System.Drawing.Point(130, 70);
            this.txb_ItemName.Name = "txb_ItemName";
            this.txb_ItemName.Size = new System.Drawing.Size(300, 20);
            this.txb_ItemName.MaxLength = 30;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 16);
            this.label4.Text = "Price:";
            // 
            // numericUpDown_ItemPrice
            // 
            this.numericUpDown_ItemPrice.Location = new System.Drawing.Point(130, 99);
            this.numericUpDown_ItemPrice.Name = "numericUpDown_ItemPrice";
            this.numericUpDown_ItemPrice.Size = new System.Drawing.Size(90, 20);
            this.numericUpDown_ItemPrice.DecimalPlaces = 2;
            this.numericUpDown_ItemPrice.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(230, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 16);
            this.label5.Text = "Cost:";
            // 
            // numericUpDown_ItemCost
            // 
            this.numericUpDown_ItemCost.Location = new System.Drawing.Point(270, 99);
            this.numericUpDown_ItemCost.Name = "numericUpDown_ItemCost";
            this.numericUpDown_ItemCost.Size = new System.Drawing.Size(90, 20);
            this.numericUpDown_ItemCost.DecimalPlaces = 2;
            this.numericUpDown_ItemCost.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUpDown_ItemCost.Enabled = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(370, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 16);
            this.label6.Text = "Qty:";
            // 
            // numericUpDown_ItemQuantity
            // 
            this.numericUpDown_ItemQuantity.Location = new System.Drawing.Point(400, 99);
            this.numericUpDown_ItemQuantity.Name = "numericUpDown_ItemQuantity";
            this.numericUpDown_ItemQuantity.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_ItemQuantity.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.numericUpDown_ItemQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label_Category1
            // 
            this.label_Category1.Location = new System.Drawing.Point(12, 131);
            this.label_Category1.Name = "label_Category1";
            this.label_Category1.Size = new System.Drawing.Size(110, 16);
            this.label_Category1.Text = "Category:";
            // 
            // comboBox_Category1
            // 
            this.comboBox_Category1.Location = new System.Drawing.Point(130, 128);
            this.comboBox_Category1.Name = "comboBox_Category1";
            this.comboBox_Category1.Size = new System.Drawing.Size(200, 21);
            this.comboBox_Category1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category1.MaxDropDownItems = 30;
            // 
            // label_Category2
            // 
            this.label_Category2.Location = new System.Drawing.Point(12, 159);
            this.label_Category2.Name = "label_Category2";
            this.label_Category2.Size = new System.Drawing.Size(110, 16);
            this.label_Category2.Text = "Category 2:";
            // 
            // comboBox_Category2
            // 
            this.comboBox_Category2.Location = new System.Drawing.Point(130, 156);
            this.comboBox_Category2.Name = "comboBox_Category2";
            this.comboBox_Category2.Size = new System.Drawing.Size(200, 21);
            this.comboBox_Category2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category2.MaxDropDownItems = 30;
            // 
            // label_Category3
            // 
            this.label_Category3.Location = new System.Drawing.Point(12, 187);
            this.label_Category3.Name = "label_Category3";
            this.label_Category3.Size = new System.Drawing.Size(110, 16);
            this.label_Category3.Text = "Category 3:";
            // 
            // comboBox_Category3
            // 
            this.comboBox_Category3.Location = new System.Drawing.Point(130, 184);
            this.comboBox_Category3.Name = "comboBox_Category3";
            this.comboBox_Category3.Size = new System.Drawing.Size(200, 21);
            this.comboBox_Category3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category3.MaxDropDownItems = 30;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 215);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 16);
            this.label7.Text = "Disc. Timetable:";
            // 
            // comboBox_DiscountTimetable
            // 
            this.comboBox_DiscountTimetable.Location = new System.Drawing.Point(130, 212);
            this.comboBox_DiscountTimetable.Name = "comboBox_DiscountTimetable";
            this.comboBox_DiscountTimetable.Size = new System.Drawing.Size(200, 21);
            this.comboBox_DiscountTimetable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 243);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 16);
            this.label8.Text = "If not sold:";
            // 
            // comboBox_NotSoldResult
            // 
            this.comboBox_NotSoldResult.Location = new System.Drawing.Point(130, 240);
            this.comboBox_NotSoldResult.Name = "comboBox_NotSoldResult";
            this.comboBox_NotSoldResult.Size = new System.Drawing.Size(130, 21);
            this.comboBox_NotSoldResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NotSoldResult.Items.AddRange(new object[] { "Return Item", "Donate Item", "Store Property" });
            // 
            // chbox_Tax1
            // 
            this.chbox_Tax1.Location = new System.Drawing.Point(350, 130);
            this.chbox_Tax1.Name = "chbox_Tax1";
            this.chbox_Tax1.Size = new System.Drawing.Size(180, 20);
            this.chbox_Tax1.Text = "Tax 1";
            this.chbox_Tax1.UseVisualStyleBackColor = true;
            // 
            // chbox_Tax2
            // 
            this.chbox_Tax2.Location = new System.Drawing.Point(350, 156);
            this.chbox_Tax2.Name = "chbox_Tax2";
            this.chbox_Tax2.Size = new System.Drawing.Size(180, 20);
            this.chbox_Tax2.Text = "Tax 2";
            this.chbox_Tax2.UseVisualStyleBackColor = true;
            // 
            // groupBox_ConsignmentFees
            // 
            this.groupBox_ConsignmentFees.Controls.Add(this.label9);
            this.groupBox_ConsignmentFees.Controls.Add(this.numericUpDown_ConsignorSharePercent);
            this.groupBox_ConsignmentFees.Controls.Add(this.label10);
            this.groupBox_ConsignmentFees.Controls.Add(this.numericUpDown_ConsignorShareCurrency);
            this.groupBox_ConsignmentFees.Controls.Add(this.label11);
            this.groupBox_ConsignmentFees.Controls.Add(this.numericUpDown_StoreBuyerFeePercent);
            this.groupBox_ConsignmentFees.Location = new System.Drawing.Point(350, 180);
            this.groupBox_ConsignmentFees.Name = "groupBox_ConsignmentFees";
            this.groupBox_ConsignmentFees.Size = new System.Drawing.Size(190, 100);
            this.groupBox_ConsignmentFees.Text = "Consignment Fees";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 16);
            this.label9.Text = "Consignor %:";
            // 
            // numericUpDown_ConsignorSharePercent
            // 
            this.numericUpDown_ConsignorSharePercent.Location = new System.Drawing.Point(110, 20);
            this.numericUpDown_ConsignorSharePercent.Name = "numericUpDown_ConsignorSharePercent";
            this.numericUpDown_ConsignorSharePercent.Size = new System.Drawing.Size(70, 20);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 16);
            this.label10.Text = "Consignor amt:";
            // 
            // numericUpDown_ConsignorShareCurrency
            // 
            this.numericUpDown_ConsignorShareCurrency.Location = new System.Drawing.Point(110, 46);
            this.numericUpDown_ConsignorShareCurrency.Name = "numericUpDown_ConsignorShareCurrency";
            this.numericUpDown_ConsignorShareCurrency.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_ConsignorShareCurrency.DecimalPlaces = 2;
            this.numericUpDown_ConsignorShareCurrency.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.numericUpDown_ConsignorShareCurrency.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 74);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 16);
            this.label11.Text = "Buyer fee %:";
            // 
            // numericUpDown_StoreBuyerFeePercent
            // 
            this.numericUpDown_StoreBuyerFeePercent.Location = new System.Drawing.Point(110, 72);
            this.numericUpDown_StoreBuyerFeePercent.Name = "numericUpDown_StoreBuyerFeePercent";
            this.numericUpDown_StoreBuyerFeePercent.Size = new System.Drawing.Size(70, 20);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(12, 293);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 16);
            this.label12.Text = "Extra Info:";
            // 
            // textBox_ExtraInfo
            // 
            this.textBox_ExtraInfo.Location = new System.Drawing.Point(130, 290);
            this.textBox_ExtraInfo.Name = "textBox_ExtraInfo";
            this.textBox_ExtraInfo.Size = new System.Drawing.Size(300, 40);
            this.textBox_ExtraInfo.Multiline = true;
            this.textBox_ExtraInfo.MaxLength = 256;
            // 
            // checkBox_ShowExtraInfoPOS
            // 
            this.checkBox_ShowExtraInfoPOS.Location = new System.Drawing.Point(440, 290);
            this.checkBox_ShowExtraInfoPOS.Name = "checkBox_ShowExtraInfoPOS";
            this.checkBox_ShowExtraInfoPOS.Size = new System.Drawing.Size(110, 20);
            this.checkBox_ShowExtraInfoPOS.Text = "Show at POS";
            this.checkBox_ShowExtraInfoPOS.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(12, 341);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 16);
            this.label13.Text = "Weight:";
            // 
            // numericUpDown_Weight
            // 
            this.numericUpDown_Weight.Location = new System.Drawing.Point(130, 339);
            this.numericUpDown_Weight.Name = "numericUpDown_Weight";
            this.numericUpDown_Weight.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Weight.DecimalPlaces = 2;
            // 
            // checkBox_PermanentItem
            // 
            this.checkBox_PermanentItem.Location = new System.Drawing.Point(12, 370);
            this.checkBox_PermanentItem.Name = "checkBox_PermanentItem";
            this.checkBox_PermanentItem.Size = new System.Drawing.Size(140, 20);
            this.checkBox_PermanentItem.Text = "Permanent item";
            this.checkBox_PermanentItem.UseVisualStyleBackColor = true;
            // 
            // checkBox_NonDiscountable
            // 
            this.checkBox_NonDiscountable.Location = new System.Drawing.Point(160, 370);
            this.checkBox_NonDiscountable.Name = "checkBox_NonDiscountable";
            this.checkBox_NonDiscountable.Size = new System.Drawing.Size(140, 20);
            this.checkBox_NonDiscountable.Text = "Non-discountable";
            this.checkBox_NonDiscountable.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowInWebCatalog
            // 
            this.checkBox_ShowInWebCatalog.Location = new System.Drawing.Point(12, 394);
            this.checkBox_ShowInWebCatalog.Name = "checkBox_ShowInWebCatalog";
            this.checkBox_ShowInWebCatalog.Size = new System.Drawing.Size(140, 20);
            this.checkBox_ShowInWebCatalog.Text = "Show in web catalog";
            this.checkBox_ShowInWebCatalog.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowExtraInfoWebCatalog
            // 
            this.checkBox_ShowExtraInfoWebCatalog.Location = new System.Drawing.Point(160, 394);
            this.checkBox_ShowExtraInfoWebCatalog.Name = "checkBox_ShowExtraInfoWebCatalog";
            this.checkBox_ShowExtraInfoWebCatalog.Size = new System.Drawing.Size(200, 20);
            this.checkBox_ShowExtraInfoWebCatalog.Text = "Show extra info in web catalog";
            this.checkBox_ShowExtraInfoWebCatalog.UseVisualStyleBackColor = true;
            // 
            // checkBox_PrintTags
            // 
            this.checkBox_PrintTags.Location = new System.Drawing.Point(12, 425);
            this.checkBox_PrintTags.Name = "checkBox_PrintTags";
            this.checkBox_PrintTags.Size = new System.Drawing.Size(140, 20);
            this.checkBox_PrintTags.Text = "Print tags";
            this.checkBox_PrintTags.UseVisualStyleBackColor = true;
            // 
            // btn_AddItem
            // 
            this.btn_AddItem.Location = new System.Drawing.Point(400, 420);
            this.btn_AddItem.Name = "btn_AddItem";
            this.btn_AddItem.Size = new System.Drawing.Size(140, 32);
            this.btn_AddItem.Text = "Add Item";
            this.btn_AddItem.UseVisualStyleBackColor = true;
            this.btn_AddItem.Click += new System.EventHandler(this.btn_AddItem_Click);
            // 
            // label_LastItem
            // 
            this.label_LastItem.Location = new System.Drawing.Point(12, 462);
            this.label_LastItem.Name = "label_LastItem";
            this.label_LastItem.Size = new System.Drawing.Size(530, 16);
            // 
            // AddNewItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 490);
            this.Controls.Add(this.label_LastItem);
            this.Controls.Add(this.btn_AddItem);
            this.Controls.Add(this.checkBox_PrintTags);
            this.Controls.Add(this.checkBox_ShowExtraInfoWebCatalog);
            this.Controls.Add(this.checkBox_ShowInWebCatalog);
            this.Controls.Add(this.checkBox_NonDiscountable);
            this.Controls.Add(this.checkBox_PermanentItem);
            this.Controls.Add(this.numericUpDown_Weight);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.checkBox_ShowExtraInfoPOS);
            this.Controls.Add(this.textBox_ExtraInfo);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.groupBox_ConsignmentFees);
            this.Controls.Add(this.chbox_Tax2);
            this.Controls.Add(this.chbox_Tax1);
            this.Controls.Add(this.comboBox_NotSoldResult);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboBox_DiscountTimetable);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBox_Category3);
            this.Controls.Add(this.label_Category3);
            this.Controls.Add(this.comboBox_Category2);
            this.Controls.Add(this.label_Category2);
            this.Controls.Add(this.comboBox_Category1);
            this.Controls.Add(this.label_Category1);
            this.Controls.Add(this.numericUpDown_ItemQuantity);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericUpDown_ItemCost);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericUpDown_ItemPrice);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txb_ItemName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txb_ItemSKU);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_Account);
            this.Controls.Add(this.label1);
            this.Name = "AddNewItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add New Item";
            this.AcceptButton = this.btn_AddItem;
            this.Load += new System.EventHandler(this.AddNewItem_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AddNewItem_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorSharePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorShareCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StoreBuyerFeePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Weight)).EndInit();
            this.groupBox_ConsignmentFees.ResumeLayout(false);
            this.groupBox_ConsignmentFees.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Account;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txb_ItemSKU;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txb_ItemName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown_ItemPrice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown_ItemCost;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown_ItemQuantity;
        private System.Windows.Forms.Label label_Category1;
        private System.Windows.Forms.ComboBox comboBox_Category1;
        private System.Windows.Forms.Label label_Category2;
        private System.Windows.Forms.ComboBox comboBox_Category2;
        private System.Windows.Forms.Label label_Category3;
        private System.Windows.Forms.ComboBox comboBox_Category3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_DiscountTimetable;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_NotSoldResult;
        private System.Windows.Forms.CheckBox chbox_Tax1;
        private System.Windows.Forms.CheckBox chbox_Tax2;
        private System.Windows.Forms.GroupBox groupBox_ConsignmentFees;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown_ConsignorSharePercent;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDown_ConsignorShareCurrency;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown_StoreBuyerFeePercent;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_ExtraInfo;
        private System.Windows.Forms.CheckBox checkBox_ShowExtraInfoPOS;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDown_Weight;
        private System.Windows.Forms.CheckBox checkBox_PermanentItem;
        private System.Windows.Forms.CheckBox checkBox_NonDiscountable;
        private System.Windows.Forms.CheckBox checkBox_ShowInWebCatalog;
        private System.Windows.Forms.CheckBox checkBox_ShowExtraInfoWebCatalog;
        private System.Windows.Forms.CheckBox checkBox_PrintTags;
        private System.Windows.Forms.Button btn_AddItem;
        private System.Windows.Forms.Label label_LastItem;
    }
}
