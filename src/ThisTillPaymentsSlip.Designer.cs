namespace ConsignmentTill
{
    partial class ThisTillPaymentsSlip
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
            this.textBox_Slip = new System.Windows.Forms.TextBox();
            this.button_Print = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dateTimePicker_Date
            // 
            this.dateTimePicker_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Date.Location = new System.Drawing.Point(12, 12);
            this.dateTimePicker_Date.Name = "dateTimePicker_Date";
            this.dateTimePicker_Date.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_Date.TabIndex = 0;
            this.dateTimePicker_Date.ValueChanged += new System.EventHandler(this.dateTimePicker_Date_ValueChanged);
            // 
            // textBox_Slip
            // 
            this.textBox_Slip.Font = new System.Drawing.Font("Courier New", 9F);
            this.textBox_Slip.Location = new System.Drawing.Point(12, 42);
            this.textBox_Slip.Multiline = true;
            this.textBox_Slip.Name = "textBox_Slip";
            this.textBox_Slip.ReadOnly = true;
            this.textBox_Slip.Size = new System.Drawing.Size(300, 260);
            this.textBox_Slip.TabIndex = 1;
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(212, 10);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(100, 24);
            this.button_Print.TabIndex = 2;
            this.button_Print.Text = "Print Slip";
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // ThisTillPaymentsSlip
            // 
            this.ClientSize = new System.Drawing.Size(324, 314);
            this.Controls.Add(this.button_Print);
            this.Controls.Add(this.textBox_Slip);
            this.Controls.Add(this.dateTimePicker_Date);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ThisTillPaymentsSlip";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "This Till Payment Totals";
            this.Load += new System.EventHandler(this.ThisTillPaymentsSlip_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dateTimePicker_Date;
        private System.Windows.Forms.TextBox textBox_Slip;
        private System.Windows.Forms.Button button_Print;
    }
}
