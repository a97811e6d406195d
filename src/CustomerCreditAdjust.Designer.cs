namespace ConsignmentTill
{
    partial class CustomerCreditAdjust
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
            this.comboBox_Customers = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label_CreditBalance = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_Amount = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Reason = new System.Windows.Forms.TextBox();
            this.checkBox_PrintBalance = new System.Windows.Forms.CheckBox();
            this.button_AddCredit = new System.Windows.Forms.Button();
            this.button_RemoveCredit = new System.Windows.Forms.Button();
            this.label_Clerk = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Amount)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.Text = "Customer:";
            // 
            // comboBox_Customers
            // 
            this.comboBox_Customers.Location = new System.Drawing.Point(110, 12);
            this.comboBox_Customers.Name = "comboBox_Customers";
            this.comboBox_Customers.Size = new System.Drawing.Size(300, 21);
            this.comboBox_Customers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Customers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Customers.MaxDropDownItems = 40;
            this.comboBox_Customers.SelectedIndexChanged += new System.EventHandler(this.comboBox_Customers_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 16);
            this.label2.Text = "Credit balance:";
            // 
            // label_CreditBalance
            // 
            this.label_CreditBalance.Location = new System.Drawing.Point(110, 45);
            this.label_CreditBalance.Name = "label_CreditBalance";
            this.label_CreditBalance.Size = new System.Drawing.Size(150, 16);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 16);
            this.label3.Text = "Amount:";
            // 
            // numericUpDown_Amount
            // 
            this.numericUpDown_Amount.Location = new System.Drawing.Point(110, 73);
            this.numericUpDown_Amount.Name = "numericUpDown_Amount";
            this.numericUpDown_Amount.Size = new System.Drawing.Size(110, 20);
            this.numericUpDown_Amount.DecimalPlaces = 2;
            this.numericUpDown_Amount.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 16);
            this.label4.Text = "Reason:";
            // 
            // textBox_Reason
            // 
            this.textBox_Reason.Location = new System.Drawing.Point(110, 102);
            this.textBox_Reason.Name = "textBox_Reason";
            this.textBox_Reason.Size = new System.Drawing.Size(300, 20);
            this.textBox_Reason.MaxLength = 100;
            // 
            // checkBox_PrintBalance
            // 
            this.checkBox_PrintBalance.Location = new System.Drawing.Point(110, 130);
            this.checkBox_PrintBalance.Name = "checkBox_PrintBalance";
            this.checkBox_PrintBalance.Size = new System.Drawing.Size(200, 20);
            this.checkBox_PrintBalance.Text = "Print credit balance slip";
            this.checkBox_PrintBalance.UseVisualStyleBackColor = true;
            // 
            // button_AddCredit
            // 
            this.button_AddCredit.Location = new System.Drawing.Point(110, 160);
            this.button_AddCredit.Name = "button_AddCredit";
            this.button_AddCredit.Size = new System.Drawing.Size(140, 28);
            this.button_AddCredit.Text = "Add Credit";
            this.button_AddCredit.UseVisualStyleBackColor = true;
            this.button_AddCredit.Click += new System.EventHandler(this.button_AddCredit_Click);
            // 
            // button_RemoveCredit
            // 
            this.button_RemoveCredit.Location = new System.Drawing.Point(270, 160);
            this.button_RemoveCredit.Name = "button_RemoveCredit";
            this.button_RemoveCredit.Size = new System.Drawing.Size(140, 28);
            this.button_RemoveCredit.Text = "Take Credit";
            this.button_RemoveCredit.UseVisualStyleBackColor = true;
            this.button_RemoveCredit.Click += new System.EventHandler(this.button_RemoveCredit_Click);
            // 
            // label_Clerk
            // 
            this.label_Clerk.Location = new System.Drawing.Point(12, 200);
            this.label_Clerk.Name = "label_Clerk";
            this.label_Clerk.Size = new System.Drawing.Size(200, 16);
            // 
            // CustomerCreditAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 230);
            this.Controls.Add(this.label_Clerk);
            this.Controls.Add(this.button_RemoveCredit);
            this.Controls.Add(this.button_AddCredit);
            this.Controls.Add(this.checkBox_PrintBalance);
            this.Controls.Add(this.textBox_Reason);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDown_Amount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_CreditBalance);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_Customers);
            this.Controls.Add(this.label1);
            this.Name = "CustomerCreditAdjust";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Credit Adjust";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Load += new System.EventHandler(this.CustomerCreditAdjust_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Amount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox_Customers;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_CreditBalance;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown_Amount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Reason;
        private System.Windows.Forms.CheckBox checkBox_PrintBalance;
        private System.Windows.Forms.Button button_AddCredit;
        private System.Windows.Forms.Button button_RemoveCredit;
        private System.Windows.Forms.Label label_Clerk;
    }
}
