namespace ConsignmentTill
{
    partial class DailyBalanceSheet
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
            this.dateTimePicker_Date = new System.Windows.Forms.DateTimePicker();
            this.button_Print = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_StartingCash = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label_CashSales = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_CashPayouts = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_ExpectedCash = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown_CountedCash = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label_OverShort = new System.Windows.Forms.Label();
            this.label_OtherTotals = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartingCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CountedCash)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePicker_Date
            // 
            this.dateTimePicker_Date.Location = new System.Drawing.Point(130, 12);
            this.dateTimePicker_Date.Name = "dateTimePicker_Date";
            this.dateTimePicker_Date.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Date.ValueChanged += new System.EventHandler(this.dateTimePicker_Date_ValueChanged);
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(300, 10);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(100, 24);
            this.button_Print.Text = "Print";
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.Text = "Date:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 16);
            this.label2.Text = "Starting cash:";
            // 
            // numericUpDown_StartingCash
            // 
            this.numericUpDown_StartingCash.Location = new System.Drawing.Point(130, 43);
            this.numericUpDown_StartingCash.Name = "numericUpDown_StartingCash";
            this.numericUpDown_StartingCash.Size = new System.Drawing.Size(110, 20);
            this.numericUpDown_StartingCash.DecimalPlaces = 2;
            this.numericUpDown_StartingCash.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUpDown_StartingCash.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 16);
            this.label3.Text = "Cash sales:";
            // 
            // label_CashSales
            // 
            this.label_CashSales.Location = new System.Drawing.Point(130, 72);
            this.label_CashSales.Name = "label_CashSales";
            this.label_CashSales.Size = new System.Drawing.Size(110, 16);
            this.label_CashSales.Text = "0.00";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 16);
            this.label4.Text = "Cash payouts:";
            // 
            // label_CashPayouts
            // 
            this.label_CashPayouts.Location = new System.Drawing.Point(130, 96);
            this.label_CashPayouts.Name = "label_CashPayouts";
            this.label_CashPayouts.Size = new System.Drawing.Size(110, 16);
            this.label_CashPayouts.Text = "0.00";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 16);
            this.label5.Text = "Expected cash:";
            // 
            // label_ExpectedCash
            // 
            this.label_ExpectedCash.Location = new System.Drawing.Point(130, 120);
            this.label_ExpectedCash.Name = "label_ExpectedCash";
            this.label_ExpectedCash.Size = new System.Drawing.Size(110, 16);
            this.label_ExpectedCash.Text = "0.00";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 16);
            this.label6.Text = "Counted cash:";
            // 
            // numericUpDown_CountedCash
            // 
            this.numericUpDown_CountedCash.Location = new System.Drawing.Point(130, 145);
            this.numericUpDown_CountedCash.Name = "numericUpDown_CountedCash";
            this.numericUpDown_CountedCash.Size = new System.Drawing.Size(110, 20);
            this.numericUpDown_CountedCash.DecimalPlaces = 2;
            this.numericUpDown_CountedCash.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUpDown_CountedCash.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 174);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 16);
            this.label7.Text = "Over/Short:";
            // 
            // label_OverShort
            // 
            this.label_OverShort.Location = new System.Drawing.Point(130, 174);
            this.label_OverShort.Name = "label_OverShort";
            this.label_OverShort.Size = new System.Drawing.Size(110, 16);
            this.label_OverShort.Text = "0.00";
            // 
            // label_OtherTotals
            // 
            this.label_OtherTotals.Location = new System.Drawing.Point(12, 205);
            this.label_OtherTotals.Name = "label_OtherTotals";
            this.label_OtherTotals.Size = new System.Drawing.Size(390, 80);
            // 
            // DailyBalanceSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.label_OtherTotals);
            this.Controls.Add(this.label_OverShort);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numericUpDown_CountedCash);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label_ExpectedCash);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label_CashPayouts);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_CashSales);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDown_StartingCash);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_Print);
            this.Controls.Add(this.dateTimePicker_Date);
            this.Name = "DailyBalanceSheet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Daily Balance Sheet";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Load += new System.EventHandler(this.DailyBalanceSheet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartingCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CountedCash)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dateTimePicker_Date;
        private System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown_StartingCash;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_CashSales;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_CashPayouts;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_ExpectedCash;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown_CountedCash;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label_OverShort;
        private System.Windows.Forms.Label label_OtherTotals;
    }
}
