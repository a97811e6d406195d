namespace ConsignmentTill
{
    partial class IndividualSettlement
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
            this.comboBox_Consignor = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker_SoldUpTo = new System.Windows.Forms.DateTimePicker();
            this.linkLabel_SoldUpToNote = new System.Windows.Forms.LinkLabel();
            this.button_Retrieve = new System.Windows.Forms.Button();
            this.checkBox_FinalizedItemsOnly = new System.Windows.Forms.CheckBox();
            this.checkBox_ApplySettlementFee = new System.Windows.Forms.CheckBox();
            this.radioButton_Check = new System.Windows.Forms.RadioButton();
            this.numericUpDown_CheckNumber = new System.Windows.Forms.NumericUpDown();
            this.radioButton_Cash = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_SettleNote = new System.Windows.Forms.TextBox();
            this.button_Settle = new System.Windows.Forms.Button();
            this.label_Totals = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_ItemSoldDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemQuantitySold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorSalesProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CheckNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox_Consignor);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dateTimePicker_SoldUpTo);
            this.panel1.Controls.Add(this.linkLabel_SoldUpToNote);
            this.panel1.Controls.Add(this.button_Retrieve);
            this.panel1.Controls.Add(this.checkBox_FinalizedItemsOnly);
            this.panel1.Controls.Add(this.checkBox_ApplySettlementFee);
            this.panel1.Controls.Add(this.radioButton_Check);
            this.panel1.Controls.Add(this.numericUpDown_CheckNumber);
            this.panel1.Controls.Add(this.radioButton_Cash);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBox_SettleNote);
            this.panel1.Controls.Add(this.button_Settle);
            this.panel1.Controls.Add(this.label_Totals);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(860, 130);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // comboBox_Consignor
            // 
            this.comboBox_Consignor.Location = new System.Drawing.Point(10, 10);
            this.comboBox_Consignor.Name = "comboBox_Consignor";
            this.comboBox_Consignor.Size = new System.Drawing.Size(260, 21);
            this.comboBox_Consignor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Consignor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Consignor.IntegralHeight = false;
            this.comboBox_Consignor.MaxDropDownItems = 40;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(280, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.Text = "Sold up to:";
            // 
            // dateTimePicker_SoldUpTo
            // 
            this.dateTimePicker_SoldUpTo.Location = new System.Drawing.Point(360, 10);
            this.dateTimePicker_SoldUpTo.Name = "dateTimePicker_SoldUpTo";
            this.dateTimePicker_SoldUpTo.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_SoldUpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // linkLabel_SoldUpToNote
            // 
            this.linkLabel_SoldUpToNote.Location = new System.Drawing.Point(464, 13);
            this.linkLabel_SoldUpToNote.Name = "linkLabel_SoldUpToNote";
            this.linkLabel_SoldUpToNote.Size = new System.Drawing.Size(40, 16);
            this.linkLabel_SoldUpToNote.Text = "Note";
            this.linkLabel_SoldUpToNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_SoldUpToNote_LinkClicked);
            // 
            // button_Retrieve
            // 
            this.button_Retrieve.Location = new System.Drawing.Point(520, 7);
            this.button_Retrieve.Name = "button_Retrieve";
            this.button_Retrieve.Size = new System.Drawing.Size(100, 26);
            this.button_Retrieve.Text = "Retrieve";
            this.button_Retrieve.UseVisualStyleBackColor = true;
            this.button_Retrieve.Click += new System.EventHandler(this.button_Retrieve_Click);
            // 
            // checkBox_FinalizedItemsOnly
            // 
            this.checkBox_FinalizedItemsOnly.Location = new System.Drawing.Point(10, 40);
            this.checkBox_FinalizedItemsOnly.Name = "checkBox_FinalizedItemsOnly";
            this.checkBox_FinalizedItemsOnly.Size = new System.Drawing.Size(200, 20);
            this.checkBox_FinalizedItemsOnly.Text = "Finalized items only";
            this.checkBox_FinalizedItemsOnly.UseVisualStyleBackColor = true;
            // 
            // checkBox_ApplySettlementFee
            // 
            this.checkBox_ApplySettlementFee.Location = new System.Drawing.Point(220, 40);
            this.checkBox_ApplySettlementFee.Name = "checkBox_ApplySettlementFee";
            this.checkBox_ApplySettlementFee.Size = new System.Drawing.Size(200, 20);
            this.checkBox_ApplySettlementFee.Text = "Apply settlement fee";
            this.checkBox_ApplySettlementFee.UseVisualStyleBackColor = true;
            this.checkBox_ApplySettlementFee.CheckedChanged += new System.EventHandler(this.checkBox_ApplySettlementFee_CheckedChanged);
            // 
            // radioButton_Check
            // 
            this.radioButton_Check.Location = new System.Drawing.Point(10, 68);
            this.radioButton_Check.Name = "radioButton_Check";
            this.radioButton_Check.Size = new System.Drawing.Size(70, 20);
            this.radioButton_Check.Text = "Check";
            this.radioButton_Check.Checked = true;
            this.radioButton_Check.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_CheckNumber
            // 
            this.numericUpDown_CheckNumber.Location = new System.Drawing.Point(82, 67);
            this.numericUpDown_CheckNumber.Name = "numericUpDown_CheckNumber";
            this.numericUpDown_CheckNumber.Size = new System.Drawing.Size(90, 20);
            this.numericUpDown_CheckNumber.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            // 
            // radioButton_Cash
            // 
            this.radioButton_Cash.Location = new System.Drawing.Point(190, 68);
            this.radioButton_Cash.Name = "radioButton_Cash";
            this.radioButton_Cash.Size = new System.Drawing.Size(80, 20);
            this.radioButton_Cash.Text = "Cash";
            this.radioButton_Cash.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(280, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.Text = "Note:";
            // 
            // textBox_SettleNote
            // 
            this.textBox_SettleNote.Location = new System.Drawing.Point(322, 67);
            this.textBox_SettleNote.Name = "textBox_SettleNote";
            this.textBox_SettleNote.Size = new System.Drawing.Size(300, 20);
            this.textBox_SettleNote.MaxLength = 200;
            // 
            // button_Settle
            // 
            this.button_Settle.Location = new System.Drawing.Point(640, 62);
            this.button_Settle.Name = "button_Settle";
            this.button_Settle.Size = new System.Drawing.Size(120, 30);
            this.button_Settle.Text = "Settle";
            this.button_Settle.Enabled = false;
            this.button_Settle.UseVisualStyleBackColor = true;
            this.button_Settle.Click += new System.EventHandler(this.button_Settle_Click);
            // 
            // label_Totals
            // 
            this.label_Totals.Location = new System.Drawing.Point(10, 100);
            this.label_Totals.Name = "label_Totals";
            this.label_Totals.Size = new System.Drawing.Size(840, 20);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ItemSoldDate,
            this.dgv_ItemSKU,
            this.dgv_ItemName,
            this.dgv_ItemQuantitySold,
            this.dgv_ItemPrice,
            this.dgv_ConsignorSalesProfit});
            this.dataGridView1.Location = new System.Drawing.Point(0, 130);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(860, 430);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.RowHeadersVisible = false;
            // 
            // dgv_ItemSoldDate
            // 
            this.dgv_ItemSoldDate.DataPropertyName = "ItemSoldDate";
            this.dgv_ItemSoldDate.DefaultCellStyle.Format = "d";
            this.dgv_ItemSoldDate.Width = 90;
            this.dgv_ItemSoldDate.HeaderText = "Sold";
            this.dgv_ItemSoldDate.Name = "dgv_ItemSoldDate";
            // 
            // dgv_ItemSKU
            // 
            this.dgv_ItemSKU.DataPropertyName = "ItemSKU";
            this.dgv_ItemSKU.Width = 100;
            this.dgv_ItemSKU.HeaderText = "SKU";
            this.dgv_ItemSKU.Name = "dgv_ItemSKU";
            // 
            // dgv_ItemName
            // 
            this.dgv_ItemName.DataPropertyName = "ItemName";
            this.dgv_ItemName.Width = 260;
            this.dgv_ItemName.HeaderText = "Item";
            this.dgv_ItemName.Name = "dgv_ItemName";
            // 
            // dgv_ItemQuantitySold
            // 
            this.dgv_ItemQuantitySold.DataPropertyName = "ItemQuantitySold";
            this.dgv_ItemQuantitySold.Width = 50;
            this.dgv_ItemQuantitySold.HeaderText = "Qty";
            this.dgv_ItemQuantitySold.Name = "dgv_ItemQuantitySold";
            // 
            // dgv_ItemPrice
            // 
            this.dgv_ItemPrice.DataPropertyName = "ItemPrice";
            this.dgv_ItemPrice.DefaultCellStyle.Format = "N2";
            this.dgv_ItemPrice.Width = 80;
            this.dgv_ItemPrice.HeaderText = "Price";
            this.dgv_ItemPrice.Name = "dgv_ItemPrice";
            // 
            // dgv_ConsignorSalesProfit
            // 
            this.dgv_ConsignorSalesProfit.DataPropertyName = "ConsignorSalesProfit";
            this.dgv_ConsignorSalesProfit.DefaultCellStyle.Format = "N2";
            this.dgv_ConsignorSalesProfit.Width = 100;
            this.dgv_ConsignorSalesProfit.HeaderText = "Consignor Profit";
            this.dgv_ConsignorSalesProfit.Name = "dgv_ConsignorSalesProfit";
            // 
            // IndividualSettlement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "IndividualSettlement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Individual Settlement";
            this.Load += new System.EventHandler(this.IndividualSettlement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CheckNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox_Consignor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker_SoldUpTo;
        private System.Windows.Forms.LinkLabel linkLabel_SoldUpToNote;
        private System.Windows.Forms.Button button_Retrieve;
        private System.Windows.Forms.CheckBox checkBox_FinalizedItemsOnly;
        private System.Windows.Forms.CheckBox checkBox_ApplySettlementFee;
        private System.Windows.Forms.RadioButton radioButton_Check;
        private System.Windows.Forms.NumericUpDown numericUpDown_CheckNumber;
        private System.Windows.Forms.RadioButton radioButton_Cash;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_SettleNote;
        private System.Windows.Forms.Button button_Settle;
        private System.Windows.Forms.Label label_Totals;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSoldDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemQuantitySold;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSalesProfit;
    }
}
