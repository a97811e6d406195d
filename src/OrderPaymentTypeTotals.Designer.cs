namespace ConsignmentTill
{
    partial class OrderPaymentTypeTotals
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
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.button_Retrieve = new System.Windows.Forms.Button();
            this.button_Print = new System.Windows.Forms.Button();
            this.label_OrderCount = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePicker_StartDate
            // 
            this.dateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_StartDate.Location = new System.Drawing.Point(12, 12);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_StartDate.TabIndex = 0;
            // 
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(132, 12);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_EndDate.TabIndex = 1;
            // 
            // button_Retrieve
            // 
            this.button_Retrieve.Location = new System.Drawing.Point(252, 10);
            this.button_Retrieve.Name = "button_Retrieve";
            this.button_Retrieve.Size = new System.Drawing.Size(90, 24);
            this.button_Retrieve.TabIndex = 2;
            this.button_Retrieve.Text = "Retrieve";
            this.button_Retrieve.UseVisualStyleBackColor = true;
            this.button_Retrieve.Click += new System.EventHandler(this.button_Retrieve_Click);
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(252, 40);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(90, 24);
            this.button_Print.TabIndex = 3;
            this.button_Print.Text = "Print";
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // label_OrderCount
            // 
            this.label_OrderCount.AutoSize = true;
            this.label_OrderCount.Location = new System.Drawing.Point(12, 45);
            this.label_OrderCount.Name = "label_OrderCount";
            this.label_OrderCount.Text = "Orders: 0";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(12, 72);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(330, 250);
            this.dataGridView1.TabIndex = 4;
            // 
            // OrderPaymentTypeTotals
            // 
            this.ClientSize = new System.Drawing.Size(354, 334);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label_OrderCount);
            this.Controls.Add(this.button_Print);
            this.Controls.Add(this.button_Retrieve);
            this.Controls.Add(this.dateTimePicker_EndDate);
            this.Controls.Add(this.dateTimePicker_StartDate);
            this.Name = "OrderPaymentTypeTotals";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment Type Totals";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dateTimePicker_StartDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
        private System.Windows.Forms.Button button_Retrieve;
        private System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.Label label_OrderCount;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
