using System;

namespace ConsignmentTill {
    partial class CustomerGiftCardPurchase {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerGiftCardPurchase));
			this.comboBox_Customers = new System.Windows.Forms.ComboBox();
			this.numericUpDown_CreditAdjustAmount = new System.Windows.Forms.NumericUpDown();
			this.label_GiftCardAmount = new System.Windows.Forms.Label();
			this.label_Clerk = new System.Windows.Forms.Label();
			this.textBox_ClerkName = new System.Windows.Forms.TextBox();
			this.button_AddGiftPurchaseToOrder = new System.Windows.Forms.Button();
			this.checkBox_PrintCreditBalance = new System.Windows.Forms.CheckBox();
			this.comboBox_SortAccounts = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CreditAdjustAmount)).BeginInit();
			this.SuspendLayout();
			// 
			// comboBox_Customers
			// 
			this.comboBox_Customers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.comboBox_Customers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboBox_Customers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.comboBox_Customers.IntegralHeight = false;
			this.comboBox_Customers.Items.AddRange(new object[] {
            "Please use the Filter Options below"});
			this.comboBox_Customers.Location = new System.Drawing.Point(45, 30);
			this.comboBox_Customers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.comboBox_Customers.MaxDropDownItems = 40;
			this.comboBox_Customers.Name = "comboBox_Customers";
			this.comboBox_Customers.Size = new System.Drawing.Size(243, 24);
			this.comboBox_Customers.TabIndex = 0;
			this.comboBox_Customers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customers_KeyPress);
			// 
			// numericUpDown_CreditAdjustAmount
			// 
			this.numericUpDown_CreditAdjustAmount.DecimalPlaces = 2;
			this.numericUpDown_CreditAdjustAmount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.numericUpDown_CreditAdjustAmount.Location = new System.Drawing.Point(155, 105);
			this.numericUpDown_CreditAdjustAmount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.numericUpDown_CreditAdjustAmount.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.numericUpDown_CreditAdjustAmount.Name = "numericUpDown_CreditAdjustAmount";
			this.numericUpDown_CreditAdjustAmount.Size = new System.Drawing.Size(133, 20);
			this.numericUpDown_CreditAdjustAmount.TabIndex = 1;
			this.numericUpDown_CreditAdjustAmount.Enter += new System.EventHandler(this.numericUpDown_CreditAdjustAmount_Enter);
			this.numericUpDown_CreditAdjustAmount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_CreditAdjustAmount_MouseClick);
			this.numericUpDown_CreditAdjustAmount.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
			// 
			// label_GiftCardAmount
			// 
			this.label_GiftCardAmount.AutoSize = true;
			this.label_GiftCardAmount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_GiftCardAmount.Location = new System.Drawing.Point(22, 107);
			this.label_GiftCardAmount.Name = "label_GiftCardAmount";
			this.label_GiftCardAmount.Size = new System.Drawing.Size(127, 16);
			this.label_GiftCardAmount.TabIndex = 10;
			this.label_GiftCardAmount.Text = "Gift Card/Cert. Amount";
			// 
			// label_Clerk
			// 
			this.label_Clerk.AutoSize = true;
			this.label_Clerk.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.label_Clerk.Location = new System.Drawing.Point(22, 73);
			this.label_Clerk.Name = "label_Clerk";
			this.label_Clerk.Size = new System.Drawing.Size(72, 16);
			this.label_Clerk.TabIndex = 11;
			this.label_Clerk.Text = "Issuing Clerk";
			// 
			// textBox_ClerkName
			// 
			this.textBox_ClerkName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.textBox_ClerkName.Enabled = false;
			this.textBox_ClerkName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.textBox_ClerkName.Location = new System.Drawing.Point(100, 71);
			this.textBox_ClerkName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.textBox_ClerkName.Name = "textBox_ClerkName";
			this.textBox_ClerkName.Size = new System.Drawing.Size(188, 20);
			this.textBox_ClerkName.TabIndex = 2;
			// 
			// button_AddGiftPurchaseToOrder
			// 
			this.button_AddGiftPurchaseToOrder.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_AddGiftPurchaseToOrder.Location = new System.Drawing.Point(155, 180);
			this.button_AddGiftPurchaseToOrder.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.button_AddGiftPurchaseToOrder.Name = "button_AddGiftPurchaseToOrder";
			this.button_AddGiftPurchaseToOrder.Size = new System.Drawing.Size(133, 26);
			this.button_AddGiftPurchaseToOrder.TabIndex = 3;
			this.button_AddGiftPurchaseToOrder.Text = "Add to Order";
			this.button_AddGiftPurchaseToOrder.UseVisualStyleBackColor = true;
			this.button_AddGiftPurchaseToOrder.Click += new System.EventHandler(this.button_AddGiftCardPurchaseToOrder_Click);
			// 
			// checkBox_PrintCreditBalance
			// 
			this.checkBox_PrintCreditBalance.AutoSize = true;
			this.checkBox_PrintCreditBalance.Checked = true;
			this.checkBox_PrintCreditBalance.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_PrintCreditBalance.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.checkBox_PrintCreditBalance.Location = new System.Drawing.Point(25, 144);
			this.checkBox_PrintCreditBalance.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.checkBox_PrintCreditBalance.Name = "checkBox_PrintCreditBalance";
			this.checkBox_PrintCreditBalance.Size = new System.Drawing.Size(234, 20);
			this.checkBox_PrintCreditBalance.TabIndex = 2;
			this.checkBox_PrintCreditBalance.Text = "Print credit balance slip (roll printer only)";
			this.checkBox_PrintCreditBalance.UseVisualStyleBackColor = true;
			// 
			// comboBox_SortAccounts
			// 
			this.comboBox_SortAccounts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_SortAccounts.DropDownWidth = 200;
			this.comboBox_SortAccounts.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboBox_SortAccounts.FormattingEnabled = true;
			this.comboBox_SortAccounts.Items.AddRange(new object[] {
            "First Name",
            "Last Name",
            "Customer ID"});
			this.comboBox_SortAccounts.Location = new System.Drawing.Point(25, 30);
			this.comboBox_SortAccounts.Name = "comboBox_SortAccounts";
			this.comboBox_SortAccounts.Size = new System.Drawing.Size(17, 24);
			this.comboBox_SortAccounts.TabIndex = 76;
			this.comboBox_SortAccounts.TabStop = false;
			this.comboBox_SortAccounts.SelectedIndexChanged += new System.EventHandler(this.comboBox_SortAccounts_SelectedIndexChanged);
			// 
			// CustomerGiftCardPurchase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(313, 219);
			this.Controls.Add(this.comboBox_SortAccounts);
			this.Controls.Add(this.checkBox_PrintCreditBalance);
			this.Controls.Add(this.button_AddGiftPurchaseToOrder);
			this.Controls.Add(this.numericUpDown_CreditAdjustAmount);
			this.Controls.Add(this.comboBox_Customers);
			this.Controls.Add(this.textBox_ClerkName);
			this.Controls.Add(this.label_Clerk);
			this.Controls.Add(this.label_GiftCardAmount);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "CustomerGiftCardPurchase";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Gift Card/Cert. Purchase";
			this.Load += new System.EventHandler(this.CustomerCreditAdjust_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CreditAdjustAmount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        Form1 myForm1;
        
        private System.Data.DataTable myDT_Customers = new System.Data.DataTable();

        public string clerkName;

        private System.Windows.Forms.ComboBox comboBox_Customers;
        private System.Windows.Forms.NumericUpDown numericUpDown_CreditAdjustAmount;
        private System.Windows.Forms.Label label_GiftCardAmount;
        private System.Windows.Forms.Label label_Clerk;
        private System.Windows.Forms.TextBox textBox_ClerkName;
        private System.Windows.Forms.Button button_AddGiftPurchaseToOrder;
        private System.Windows.Forms.CheckBox checkBox_PrintCreditBalance;
        private System.Windows.Forms.ComboBox comboBox_SortAccounts;
    }
}
