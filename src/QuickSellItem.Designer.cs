namespace ConsignmentTill
{
    partial class QuickSellItem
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
            this.lb_ItemSKU = new System.Windows.Forms.Label();
            this.txb_ItemSKU = new System.Windows.Forms.TextBox();
            this.checkBox_AutoSKU = new System.Windows.Forms.CheckBox();
            this.lb_ItemName = new System.Windows.Forms.Label();
            this.txb_ItemName = new System.Windows.Forms.TextBox();
            this.lb_ConsignorSupplier = new System.Windows.Forms.Label();
            this.comboBox_ConsignorSupplier = new System.Windows.Forms.ComboBox();
            this.lb_ItemCost = new System.Windows.Forms.Label();
            this.numericUpDown_ItemCost = new System.Windows.Forms.NumericUpDown();
            this.lb_ItemPrice = new System.Windows.Forms.Label();
            this.numericUpDown_ItemPrice = new System.Windows.Forms.NumericUpDown();
            this.chbox_Tax1 = new System.Windows.Forms.CheckBox();
            this.chbox_Tax2 = new System.Windows.Forms.CheckBox();
            this.groupBox_ConsignmentFees = new System.Windows.Forms.GroupBox();
            this.lb_ConsignorSharePercent = new System.Windows.Forms.Label();
            this.numericUpDown_ConsignorSharePercent = new System.Windows.Forms.NumericUpDown();
            this.lb_ConsignorShareCurrency = new System.Windows.Forms.Label();
            this.numericUpDown_ConsignorShareCurrency = new System.Windows.Forms.NumericUpDown();
            this.lb_StoreBuyerFeePercent = new System.Windows.Forms.Label();
            this.numericUpDown_StoreBuyerFeePercent = new System.Windows.Forms.NumericUpDown();
            this.btn_Sell = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorSharePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorShareCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StoreBuyerFeePercent)).BeginInit();
            this.groupBox_ConsignmentFees.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_ItemSKU
            // 
            this.lb_ItemSKU.AutoSize = true;
            this.lb_ItemSKU.Location = new System.Drawing.Point(12, 15);
            this.lb_ItemSKU.Name = "lb_ItemSKU";
            this.lb_ItemSKU.Text = "SKU";
            // 
            // txb_ItemSKU
            // 
            this.txb_ItemSKU.Location = new System.Drawing.Point(130, 12);
            this.txb_ItemSKU.MaxLength = 20;
            this.txb_ItemSKU.Name = "txb_ItemSKU";
            this.txb_ItemSKU.Size = new System.Drawing.Size(150, 22);
            this.txb_ItemSKU.TabIndex = 0;
            // 
            // checkBox_AutoSKU
            // 
            this.checkBox_AutoSKU.AutoSize = true;
            this.checkBox_AutoSKU.Location = new System.Drawing.Point(290, 14);
            this.checkBox_AutoSKU.Name = "checkBox_AutoSKU";
            this.checkBox_AutoSKU.TabStop = false;
            this.checkBox_AutoSKU.Text = "Auto SKU";
            this.checkBox_AutoSKU.CheckedChanged += new System.EventHandler(this.checkBox_AutoSKU_CheckedChanged);
            // 
            // lb_ItemName
            // 
            this.lb_ItemName.AutoSize = true;
            this.lb_ItemName.Location = new System.Drawing.Point(12, 45);
            this.lb_ItemName.Name = "lb_ItemName";
            this.lb_ItemName.Text = "Name";
            // 
            // txb_ItemName
            // 
            this.txb_ItemName.Location = new System.Drawing.Point(130, 42);
            this.txb_ItemName.MaxLength = 100;
            this.txb_ItemName.Name = "txb_ItemName";
            this.txb_ItemName.Size = new System.Drawing.Size(250, 22);
            this.txb_ItemName.TabIndex = 1;
            // 
            // lb_ConsignorSupplier
            // 
            this.lb_ConsignorSupplier.AutoSize = true;
            this.lb_ConsignorSupplier.Location = new System.Drawing.Point(12, 75);
            this.lb_ConsignorSupplier.Name = "lb_ConsignorSupplier";
            this.lb_ConsignorSupplier.Text = "Consignor/Supplier";
            // 
            // comboBox_ConsignorSupplier
            // 
            this.comboBox_ConsignorSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ConsignorSupplier.Location = new System.Drawing.Point(130, 72);
            this.comboBox_ConsignorSupplier.Name = "comboBox_ConsignorSupplier";
            this.comboBox_ConsignorSupplier.Size = new System.Drawing.Size(250, 22);
            this.comboBox_ConsignorSupplier.TabIndex = 2;
            this.comboBox_ConsignorSupplier.SelectedIndexChanged += new System.EventHandler(this.comboBox_ConsignorSupplier_SelectedIndexChanged);
            // 
            // lb_ItemCost
            // 
            this.lb_ItemCost.AutoSize = true;
            this.lb_ItemCost.Location = new System.Drawing.Point(12, 105);
            this.lb_ItemCost.Name = "lb_ItemCost";
            this.lb_ItemCost.Text = "Cost";
            // 
            // numericUpDown_ItemCost
            // 
            this.numericUpDown_ItemCost.DecimalPlaces = 2;
            this.numericUpDown_ItemCost.Location = new System.Drawing.Point(130, 102);
            this.numericUpDown_ItemCost.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numericUpDown_ItemCost.Name = "numericUpDown_ItemCost";
            this.numericUpDown_ItemCost.Size = new System.Drawing.Size(100, 22);
            this.numericUpDown_ItemCost.TabIndex = 3;
            this.numericUpDown_ItemCost.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // lb_ItemPrice
            // 
            this.lb_ItemPrice.AutoSize = true;
            this.lb_ItemPrice.Location = new System.Drawing.Point(12, 135);
            this.lb_ItemPrice.Name = "lb_ItemPrice";
            this.lb_ItemPrice.Text = "Price";
            // 
            // numericUpDown_ItemPrice
            // 
            this.numericUpDown_ItemPrice.DecimalPlaces = 2;
            this.numericUpDown_ItemPrice.Location = new System.Drawing.Point(130, 132);
            this.numericUpDown_ItemPrice.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numericUpDown_ItemPrice.Name = "numericUpDown_ItemPrice";
            this.numericUpDown_ItemPrice.Size = new System.Drawing.Size(100, 22);
            this.numericUpDown_ItemPrice.TabIndex = 4;
            this.numericUpDown_ItemPrice.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // chbox_Tax1
            // 
            this.chbox_Tax1.AutoSize = true;
            this.chbox_Tax1.Location = new System.Drawing.Point(250, 104);
            this.chbox_Tax1.Name = "chbox_Tax1";
            this.chbox_Tax1.TabIndex = 5;
            this.chbox_Tax1.Text = "Tax1";
            this.chbox_Tax1.CheckedChanged += new System.EventHandler(this.chbox_Tax_CheckedChanged);
            // 
            // chbox_Tax2
            // 
            this.chbox_Tax2.AutoSize = true;
            this.chbox_Tax2.Location = new System.Drawing.Point(250, 134);
            this.chbox_Tax2.Name = "chbox_Tax2";
            this.chbox_Tax2.TabIndex = 6;
            this.chbox_Tax2.Text = "Tax2";
            this.chbox_Tax2.CheckedChanged += new System.EventHandler(this.chbox_Tax_CheckedChanged);
            // 
            // groupBox_ConsignmentFees
            // 
            this.groupBox_ConsignmentFees.Controls.Add(this.lb_ConsignorSharePercent);
            this.groupBox_ConsignmentFees.Controls.Add(this.numericUpDown_ConsignorSharePercent);
            this.groupBox_ConsignmentFees.Controls.Add(this.lb_ConsignorShareCurrency);
            this.groupBox_ConsignmentFees.Controls.Add(this.numericUpDown_ConsignorShareCurrency);
            this.groupBox_ConsignmentFees.Controls.Add(this.lb_StoreBuyerFeePercent);
            this.groupBox_ConsignmentFees.Controls.Add(this.numericUpDown_StoreBuyerFeePercent);
            this.groupBox_ConsignmentFees.Location = new System.Drawing.Point(12, 165);
            this.groupBox_ConsignmentFees.Name = "groupBox_ConsignmentFees";
            this.groupBox_ConsignmentFees.Size = new System.Drawing.Size(368, 110);
            this.groupBox_ConsignmentFees.TabIndex = 7;
            this.groupBox_ConsignmentFees.TabStop = false;
            this.groupBox_ConsignmentFees.Text = "Consignment Fees";
            // 
            // lb_ConsignorSharePercent
            // 
            this.lb_ConsignorSharePercent.AutoSize = true;
            this.lb_ConsignorSharePercent.Location = new System.Drawing.Point(10, 25);
            this.lb_ConsignorSharePercent.Name = "lb_ConsignorSharePercent";
            this.lb_ConsignorSharePercent.Text = "Consignor %";
            // 
            // numericUpDown_ConsignorSharePercent
            // 
            this.numericUpDown_ConsignorSharePercent.Location = new System.Drawing.Point(170, 22);
            this.numericUpDown_ConsignorSharePercent.Name = "numericUpDown_ConsignorSharePercent";
            this.numericUpDown_ConsignorSharePercent.Size = new System.Drawing.Size(80, 22);
            this.numericUpDown_ConsignorSharePercent.TabIndex = 0;
            this.numericUpDown_ConsignorSharePercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // lb_ConsignorShareCurrency
            // 
            this.lb_ConsignorShareCurrency.AutoSize = true;
            this.lb_ConsignorShareCurrency.Location = new System.Drawing.Point(10, 52);
            this.lb_ConsignorShareCurrency.Name = "lb_ConsignorShareCurrency";
            this.lb_ConsignorShareCurrency.Text = "Consignor $";
            // 
            // numericUpDown_ConsignorShareCurrency
            // 
            this.numericUpDown_ConsignorShareCurrency.DecimalPlaces = 2;
            this.numericUpDown_ConsignorShareCurrency.Location = new System.Drawing.Point(170, 49);
            this.numericUpDown_ConsignorShareCurrency.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.numericUpDown_ConsignorShareCurrency.Name = "numericUpDown_ConsignorShareCurrency";
            this.numericUpDown_ConsignorShareCurrency.Size = new System.Drawing.Size(80, 22);
            this.numericUpDown_ConsignorShareCurrency.TabIndex = 1;
            this.numericUpDown_ConsignorShareCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // lb_StoreBuyerFeePercent
            // 
            this.lb_StoreBuyerFeePercent.AutoSize = true;
            this.lb_StoreBuyerFeePercent.Location = new System.Drawing.Point(10, 79);
            this.lb_StoreBuyerFeePercent.Name = "lb_StoreBuyerFeePercent";
            this.lb_StoreBuyerFeePercent.Text = "Buyer Fee %";
            // 
            // numericUpDown_StoreBuyerFeePercent
            // 
            this.numericUpDown_StoreBuyerFeePercent.Location = new System.Drawing.Point(170, 76);
            this.numericUpDown_StoreBuyerFeePercent.Name = "numericUpDown_StoreBuyerFeePercent";
            this.numericUpDown_StoreBuyerFeePercent.Size = new System.Drawing.Size(80, 22);
            this.numericUpDown_StoreBuyerFeePercent.TabIndex = 2;
            this.numericUpDown_StoreBuyerFeePercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // btn_Sell
            // 
            this.btn_Sell.Location = new System.Drawing.Point(184, 288);
            this.btn_Sell.Name = "btn_Sell";
            this.btn_Sell.Size = new System.Drawing.Size(95, 30);
            this.btn_Sell.TabIndex = 8;
            this.btn_Sell.Text = "Sell";
            this.btn_Sell.Click += new System.EventHandler(this.btn_Sell_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(285, 288);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(95, 30);
            this.btn_Cancel.TabIndex = 9;
            this.btn_Cancel.Text = "Cancel";
            // 
            // QuickSellItem
            // 
            this.AcceptButton = this.btn_Sell;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(394, 330);
            this.Controls.Add(this.lb_ItemSKU);
            this.Controls.Add(this.txb_ItemSKU);
            this.Controls.Add(this.checkBox_AutoSKU);
            this.Controls.Add(this.lb_ItemName);
            this.Controls.Add(this.txb_ItemName);
            this.Controls.Add(this.lb_ConsignorSupplier);
            this.Controls.Add(this.comboBox_ConsignorSupplier);
            this.Controls.Add(this.lb_ItemCost);
            this.Controls.Add(this.numericUpDown_ItemCost);
            this.Controls.Add(this.lb_ItemPrice);
            this.Controls.Add(this.numericUpDown_ItemPrice);
            this.Controls.Add(this.chbox_Tax1);
            this.Controls.Add(this.chbox_Tax2);
            this.Controls.Add(this.groupBox_ConsignmentFees);
            this.Controls.Add(this.btn_Sell);
            this.Controls.Add(this.btn_Cancel);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuickSellItem";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quick Sell Item";
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ItemPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorSharePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorShareCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StoreBuyerFeePercent)).EndInit();
            this.groupBox_ConsignmentFees.ResumeLayout(false);
            this.groupBox_ConsignmentFees.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lb_ItemSKU;
        public System.Windows.Forms.TextBox txb_ItemSKU;
        private System.Windows.Forms.CheckBox checkBox_AutoSKU;
        private System.Windows.Forms.Label lb_ItemName;
        public System.Windows.Forms.TextBox txb_ItemName;
        private System.Windows.Forms.Label lb_ConsignorSupplier;
        private System.Windows.Forms.ComboBox comboBox_ConsignorSupplier;
        private System.Windows.Forms.Label lb_ItemCost;
        public System.Windows.Forms.NumericUpDown numericUpDown_ItemCost;
        private System.Windows.Forms.Label lb_ItemPrice;
        public System.Windows.Forms.NumericUpDown numericUpDown_ItemPrice;
        private System.Windows.Forms.CheckBox chbox_Tax1;
        private System.Windows.Forms.CheckBox chbox_Tax2;
        private System.Windows.Forms.GroupBox groupBox_ConsignmentFees;
        private System.Windows.Forms.Label lb_ConsignorSharePercent;
        public System.Windows.Forms.NumericUpDown numericUpDown_ConsignorSharePercent;
        private System.Windows.Forms.Label lb_ConsignorShareCurrency;
        public System.Windows.Forms.NumericUpDown numericUpDown_ConsignorShareCurrency;
        private System.Windows.Forms.Label lb_StoreBuyerFeePercent;
        public System.Windows.Forms.NumericUpDown numericUpDown_StoreBuyerFeePercent;
        private System.Windows.Forms.Button btn_Sell;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
