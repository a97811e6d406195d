namespace ConsignmentTill
{
    partial class UpdateSoldItemsConsignmentFees
    {
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateSoldItemsConsignmentFees));
            this.btn_UpdateConsignorPercent = new System.Windows.Forms.Button();
            this.groupBox_ConsignorPercent = new System.Windows.Forms.GroupBox();
            this.numericUpDown_ConsignorPercent = new System.Windows.Forms.NumericUpDown();
            this.groupBox_ConsignorCurrencyAmount = new System.Windows.Forms.GroupBox();
            this.checkBox_NegConsignorShareCurrencyAsBuyerFee = new System.Windows.Forms.CheckBox();
            this.numericUpDown_ConsignorCurrencyAmount = new System.Windows.Forms.NumericUpDown();
            this.btn_UpdateConsignorCurrency = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_StoreBuyerFeePercent = new System.Windows.Forms.NumericUpDown();
            this.btn_UpdateStoreBuyerFeePercent = new System.Windows.Forms.Button();
            this.groupBox_ConsignorPercent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorPercent)).BeginInit();
            this.groupBox_ConsignorCurrencyAmount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorCurrencyAmount)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StoreBuyerFeePercent)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_UpdateConsignorPercent
            // 
            this.btn_UpdateConsignorPercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_UpdateConsignorPercent.Location = new System.Drawing.Point(124, 32);
            this.btn_UpdateConsignorPercent.Name = "btn_UpdateConsignorPercent";
            this.btn_UpdateConsignorPercent.Size = new System.Drawing.Size(80, 28);
            this.btn_UpdateConsignorPercent.TabIndex = 1;
            this.btn_UpdateConsignorPercent.Text = "Update";
            this.btn_UpdateConsignorPercent.UseVisualStyleBackColor = true;
            this.btn_UpdateConsignorPercent.Click += new System.EventHandler(this.btn_UpdatePercentComm_Click);
            // 
            // groupBox_ConsignorPercent
            // 
            this.groupBox_ConsignorPercent.Controls.Add(this.numericUpDown_ConsignorPercent);
            this.groupBox_ConsignorPercent.Controls.Add(this.btn_UpdateConsignorPercent);
            this.groupBox_ConsignorPercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_ConsignorPercent.Location = new System.Drawing.Point(30, 25);
            this.groupBox_ConsignorPercent.Name = "groupBox_ConsignorPercent";
            this.groupBox_ConsignorPercent.Size = new System.Drawing.Size(220, 75);
            this.groupBox_ConsignorPercent.TabIndex = 0;
            this.groupBox_ConsignorPercent.TabStop = false;
            this.groupBox_ConsignorPercent.Text = "Consignor Percent";
            // 
            // numericUpDown_ConsignorPercent
            // 
            this.numericUpDown_ConsignorPercent.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_ConsignorPercent.Location = new System.Drawing.Point(16, 33);
            this.numericUpDown_ConsignorPercent.Name = "numericUpDown_ConsignorPercent";
            this.numericUpDown_ConsignorPercent.Size = new System.Drawing.Size(100, 23);
            this.numericUpDown_ConsignorPercent.TabIndex = 0;
            this.numericUpDown_ConsignorPercent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_StorePercent_MouseClick);
            this.numericUpDown_ConsignorPercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            this.numericUpDown_ConsignorPercent.Enter += new System.EventHandler(this.numericUpDown_StorePercent_Enter);
            // 
            // groupBox_ConsignorCurrencyAmount
            // 
            this.groupBox_ConsignorCurrencyAmount.Controls.Add(this.checkBox_NegConsignorShareCurrencyAsBuyerFee);
            this.groupBox_ConsignorCurrencyAmount.Controls.Add(this.numericUpDown_ConsignorCurrencyAmount);
            this.groupBox_ConsignorCurrencyAmount.Controls.Add(this.btn_UpdateConsignorCurrency);
            this.groupBox_ConsignorCurrencyAmount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_ConsignorCurrencyAmount.Location = new System.Drawing.Point(30, 129);
            this.groupBox_ConsignorCurrencyAmount.Name = "groupBox_ConsignorCurrencyAmount";
            this.groupBox_ConsignorCurrencyAmount.Size = new System.Drawing.Size(220, 113);
            this.groupBox_ConsignorCurrencyAmount.TabIndex = 1;
            this.groupBox_ConsignorCurrencyAmount.TabStop = false;
            this.groupBox_ConsignorCurrencyAmount.Text = "Consignor $ Amount";
            // 
            // checkBox_NegConsignorShareCurrencyAsBuyerFee
            // 
            this.checkBox_NegConsignorShareCurrencyAsBuyerFee.AutoCheck = false;
            this.checkBox_NegConsignorShareCurrencyAsBuyerFee.AutoSize = true;
            this.checkBox_NegConsignorShareCurrencyAsBuyerFee.Location = new System.Drawing.Point(16, 75);
            this.checkBox_NegConsignorShareCurrencyAsBuyerFee.Name = "checkBox_NegConsignorShareCurrencyAsBuyerFee";
            this.checkBox_NegConsignorShareCurrencyAsBuyerFee.Size = new System.Drawing.Size(184, 20);
            this.checkBox_NegConsignorShareCurrencyAsBuyerFee.TabIndex = 2;
            this.checkBox_NegConsignorShareCurrencyAsBuyerFee.Text = "Buyer Fee (negative value only)";
            this.checkBox_NegConsignorShareCurrencyAsBuyerFee.UseVisualStyleBackColor = true;
            this.checkBox_NegConsignorShareCurrencyAsBuyerFee.Click += new System.EventHandler(this.checkBox_NegConsignorShareCurrencyAsBuyerFee_Click);
            // 
            // numericUpDown_ConsignorCurrencyAmount
            // 
            this.numericUpDown_ConsignorCurrencyAmount.DecimalPlaces = 2;
            this.numericUpDown_ConsignorCurrencyAmount.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_ConsignorCurrencyAmount.Location = new System.Drawing.Point(16, 33);
            this.numericUpDown_ConsignorCurrencyAmount.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_ConsignorCurrencyAmount.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.numericUpDown_ConsignorCurrencyAmount.Name = "numericUpDown_ConsignorCurrencyAmount";
            this.numericUpDown_ConsignorCurrencyAmount.Size = new System.Drawing.Size(100, 23);
            this.numericUpDown_ConsignorCurrencyAmount.TabIndex = 0;
            this.numericUpDown_ConsignorCurrencyAmount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_StoreDollarAmount_MouseClick);
            this.numericUpDown_ConsignorCurrencyAmount.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            this.numericUpDown_ConsignorCurrencyAmount.Enter += new System.EventHandler(this.numericUpDown_StoreDollarAmount_Enter);
            // 
            // btn_UpdateConsignorCurrency
            // 
            this.btn_UpdateConsignorCurrency.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_UpdateConsignorCurrency.Location = new System.Drawing.Point(124, 32);
            this.btn_UpdateConsignorCurrency.Name = "btn_UpdateConsignorCurrency";
            this.btn_UpdateConsignorCurrency.Size = new System.Drawing.Size(80, 28);
            this.btn_UpdateConsignorCurrency.TabIndex = 1;
            this.btn_UpdateConsignorCurrency.Text = "Update";
            this.btn_UpdateConsignorCurrency.UseVisualStyleBackColor = true;
            this.btn_UpdateConsignorCurrency.Click += new System.EventHandler(this.btn_UpdateDollarComm_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericUpDown_StoreBuyerFeePercent);
            this.groupBox1.Controls.Add(this.btn_UpdateStoreBuyerFeePercent);
            this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(30, 256);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 75);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Buyer Fee Percent";
            // 
            // numericUpDown_StoreBuyerFeePercent
            // 
            this.numericUpDown_StoreBuyerFeePercent.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_StoreBuyerFeePercent.Location = new System.Drawing.Point(16, 33);
            this.numericUpDown_StoreBuyerFeePercent.Name = "numericUpDown_StoreBuyerFeePercent";
            this.numericUpDown_StoreBuyerFeePercent.Size = new System.Drawing.Size(100, 23);
            this.numericUpDown_StoreBuyerFeePercent.TabIndex = 0;
            this.numericUpDown_StoreBuyerFeePercent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_StoreBuyerFee_MouseClick);
            this.numericUpDown_StoreBuyerFeePercent.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            this.numericUpDown_StoreBuyerFeePercent.Enter += new System.EventHandler(this.numericUpDown_StoreBuyerFee_Enter);
            // 
            // btn_UpdateStoreBuyerFeePercent
            // 
            this.btn_UpdateStoreBuyerFeePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_UpdateStoreBuyerFeePercent.Location = new System.Drawing.Point(124, 32);
            this.btn_UpdateStoreBuyerFeePercent.Name = "btn_UpdateStoreBuyerFeePercent";
            this.btn_UpdateStoreBuyerFeePercent.Size = new System.Drawing.Size(80, 28);
            this.btn_UpdateStoreBuyerFeePercent.TabIndex = 1;
            this.btn_UpdateStoreBuyerFeePercent.Text = "Update";
            this.btn_UpdateStoreBuyerFeePercent.UseVisualStyleBackColor = true;
            this.btn_UpdateStoreBuyerFeePercent.Click += new System.EventHandler(this.btn_UpdateBuyerFee_Click);
            // 
            // UpdateSoldItemsConsignmentFees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 364);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_ConsignorCurrencyAmount);
            this.Controls.Add(this.groupBox_ConsignorPercent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateSoldItemsConsignmentFees";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Consignment Fees";
            this.Load += new System.EventHandler(this.UpdateSoldItemsComm_Load);
            this.groupBox_ConsignorPercent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorPercent)).EndInit();
            this.groupBox_ConsignorCurrencyAmount.ResumeLayout(false);
            this.groupBox_ConsignorCurrencyAmount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConsignorCurrencyAmount)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StoreBuyerFeePercent)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_ConsignorPercent;
        private System.Windows.Forms.GroupBox groupBox_ConsignorCurrencyAmount;
        private System.Windows.Forms.Button btn_UpdateConsignorPercent;
        private System.Windows.Forms.Button btn_UpdateConsignorCurrency;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_UpdateStoreBuyerFeePercent;
        public System.Windows.Forms.NumericUpDown numericUpDown_ConsignorPercent;
        public System.Windows.Forms.NumericUpDown numericUpDown_ConsignorCurrencyAmount;
        public System.Windows.Forms.NumericUpDown numericUpDown_StoreBuyerFeePercent;
        public System.Windows.Forms.CheckBox checkBox_NegConsignorShareCurrencyAsBuyerFee;
    }
}
