namespace ConsignmentTill
{
    partial class MembershipYearlyPayments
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MembershipYearlyPayments));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button_Retrieve = new System.Windows.Forms.Button();
            this.numericUpDown_Year = new System.Windows.Forms.NumericUpDown();
            this.label_Year = new System.Windows.Forms.Label();
            this.linkLabel_Note = new System.Windows.Forms.LinkLabel();
            this.button_RefundMemPayment = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_PrintList = new System.Windows.Forms.Button();
            this.dgv_ConsignorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ItemSoldDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_PaymentAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_OrderID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Year)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ConsignorName,
            this.dgv_ItemSoldDate,
            this.dgv_PaymentAmount,
            this.dgv_OrderID});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 62);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(668, 626);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            // 
            // button_Retrieve
            // 
            this.button_Retrieve.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Retrieve.Location = new System.Drawing.Point(264, 18);
            this.button_Retrieve.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Retrieve.Name = "button_Retrieve";
            this.button_Retrieve.Size = new System.Drawing.Size(100, 26);
            this.button_Retrieve.TabIndex = 1;
            this.button_Retrieve.Text = "Retrieve";
            this.button_Retrieve.UseVisualStyleBackColor = true;
            this.button_Retrieve.Click += new System.EventHandler(this.button_Retrieve_Click);
            // 
            // numericUpDown_Year
            // 
            this.numericUpDown_Year.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_Year.Location = new System.Drawing.Point(192, 20);
            this.numericUpDown_Year.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_Year.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_Year.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Year.Name = "numericUpDown_Year";
            this.numericUpDown_Year.Size = new System.Drawing.Size(65, 20);
            this.numericUpDown_Year.TabIndex = 12;
            this.numericUpDown_Year.Value = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            // 
            // label_Year
            // 
            this.label_Year.AutoSize = true;
            this.label_Year.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Year.Location = new System.Drawing.Point(157, 21);
            this.label_Year.Name = "label_Year";
            this.label_Year.Size = new System.Drawing.Size(32, 16);
            this.label_Year.TabIndex = 11;
            this.label_Year.Text = "Year";
            // 
            // linkLabel_Note
            // 
            this.linkLabel_Note.AutoSize = true;
            this.linkLabel_Note.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_Note.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_Note.Location = new System.Drawing.Point(372, 21);
            this.linkLabel_Note.Name = "linkLabel_Note";
            this.linkLabel_Note.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_Note.TabIndex = 15;
            this.linkLabel_Note.TabStop = true;
            this.linkLabel_Note.Text = "Note";
            this.linkLabel_Note.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Note_LinkClicked);
            // 
            // button_RefundMemPayment
            // 
            this.button_RefundMemPayment.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_RefundMemPayment.Location = new System.Drawing.Point(23, 18);
            this.button_RefundMemPayment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_RefundMemPayment.Name = "button_RefundMemPayment";
            this.button_RefundMemPayment.Size = new System.Drawing.Size(110, 26);
            this.button_RefundMemPayment.TabIndex = 16;
            this.button_RefundMemPayment.Text = "Refund Payment";
            this.button_RefundMemPayment.UseVisualStyleBackColor = true;
            this.button_RefundMemPayment.Click += new System.EventHandler(this.button_ReverseMemPayment_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_PrintList);
            this.panel1.Controls.Add(this.button_RefundMemPayment);
            this.panel1.Controls.Add(this.button_Retrieve);
            this.panel1.Controls.Add(this.linkLabel_Note);
            this.panel1.Controls.Add(this.label_Year);
            this.panel1.Controls.Add(this.numericUpDown_Year);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(668, 62);
            this.panel1.TabIndex = 17;
            // 
            // button_PrintList
            // 
            this.button_PrintList.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_PrintList.Location = new System.Drawing.Point(410, 18);
            this.button_PrintList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_PrintList.Name = "button_PrintList";
            this.button_PrintList.Size = new System.Drawing.Size(100, 26);
            this.button_PrintList.TabIndex = 20;
            this.button_PrintList.Text = "Print List";
            this.button_PrintList.UseVisualStyleBackColor = true;
            this.button_PrintList.Click += new System.EventHandler(this.button_PrintList_Click);
            // 
            // dgv_ConsignorName
            // 
            this.dgv_ConsignorName.DataPropertyName = "ConsignorName";
            this.dgv_ConsignorName.HeaderText = "Consignor";
            this.dgv_ConsignorName.Name = "dgv_ConsignorName";
            this.dgv_ConsignorName.ReadOnly = true;
            this.dgv_ConsignorName.Width = 200;
            // 
            // dgv_ItemSoldDate
            // 
            this.dgv_ItemSoldDate.DataPropertyName = "ItemSoldDate";
            this.dgv_ItemSoldDate.HeaderText = "Payment Date";
            this.dgv_ItemSoldDate.Name = "dgv_ItemSoldDate";
            this.dgv_ItemSoldDate.ReadOnly = true;
            this.dgv_ItemSoldDate.Width = 140;
            // 
            // dgv_PaymentAmount
            // 
            this.dgv_PaymentAmount.DataPropertyName = "PaymentAmount";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            this.dgv_PaymentAmount.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_PaymentAmount.HeaderText = "Payment Amount";
            this.dgv_PaymentAmount.Name = "dgv_PaymentAmount";
            this.dgv_PaymentAmount.ReadOnly = true;
            this.dgv_PaymentAmount.Width = 150;
            // 
            // dgv_OrderID
            // 
            this.dgv_OrderID.DataPropertyName = "OrderID";
            this.dgv_OrderID.HeaderText = "Order #";
            this.dgv_OrderID.Name = "dgv_OrderID";
            this.dgv_OrderID.ReadOnly = true;
            this.dgv_OrderID.Width = 160;
            // 
            // MembershipYearlyPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 688);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "MembershipYearlyPayments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yearly Membership Payments";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MembershipYearlyPayments_FormClosing);
            this.Load += new System.EventHandler(this.MembershipPayments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Year)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button_Retrieve;
        private System.Windows.Forms.NumericUpDown numericUpDown_Year;
        private System.Windows.Forms.Label label_Year;
        private System.Windows.Forms.LinkLabel linkLabel_Note;
        private System.Windows.Forms.Button button_RefundMemPayment;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_PrintList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ItemSoldDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_PaymentAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_OrderID;
    }
}
