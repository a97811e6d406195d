namespace ConsignmentTill
{
    partial class ConsignorAccountsChangeMembershipFee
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsignorAccountsChangeMembershipFee));
            this.checkedListBox_Consignors = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.button_CheckAll = new System.Windows.Forms.Button();
            this.button_UncheckAll = new System.Windows.Forms.Button();
            this.button_UpdateMonthlyFee = new System.Windows.Forms.Button();
            this.numericUpDown_YearlyFee = new System.Windows.Forms.NumericUpDown();
            this.label_Consignor_YearlyMemFee = new System.Windows.Forms.Label();
            this.numericUpDown_MonthlyFee = new System.Windows.Forms.NumericUpDown();
            this.lb_Consignor_MonthlyMemFee = new System.Windows.Forms.Label();
            this.button_UpdateYearlyFee = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_YearlyFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MonthlyFee)).BeginInit();
            this.SuspendLayout();
            // 
            // checkedListBox_Consignors
            // 
            this.checkedListBox_Consignors.CheckOnClick = true;
            this.checkedListBox_Consignors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBox_Consignors.Font = new System.Drawing.Font("Arial", 8.25F);
            this.checkedListBox_Consignors.Location = new System.Drawing.Point(0, 34);
            this.checkedListBox_Consignors.Name = "checkedListBox_Consignors";
            this.checkedListBox_Consignors.Size = new System.Drawing.Size(239, 429);
            this.checkedListBox_Consignors.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SlateGray;
            this.panel1.Controls.Add(this.checkedListBox_Consignors);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panel1.Size = new System.Drawing.Size(242, 463);
            this.panel1.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.button_CheckAll, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_UncheckAll, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(239, 34);
            this.tableLayoutPanel1.TabIndex = 181;
            // 
            // button_CheckAll
            // 
            this.button_CheckAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_CheckAll.Location = new System.Drawing.Point(3, 3);
            this.button_CheckAll.Name = "button_CheckAll";
            this.button_CheckAll.Size = new System.Drawing.Size(113, 28);
            this.button_CheckAll.TabIndex = 0;
            this.button_CheckAll.Text = "Check All";
            this.button_CheckAll.UseVisualStyleBackColor = true;
            this.button_CheckAll.Click += new System.EventHandler(this.button_CheckAll_Click);
            // 
            // button_UncheckAll
            // 
            this.button_UncheckAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_UncheckAll.Location = new System.Drawing.Point(122, 3);
            this.button_UncheckAll.Name = "button_UncheckAll";
            this.button_UncheckAll.Size = new System.Drawing.Size(114, 28);
            this.button_UncheckAll.TabIndex = 1;
            this.button_UncheckAll.Text = "Uncheck All";
            this.button_UncheckAll.UseVisualStyleBackColor = true;
            this.button_UncheckAll.Click += new System.EventHandler(this.button_UncheckAll_Click);
            // 
            // button_UpdateMonthlyFee
            // 
            this.button_UpdateMonthlyFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_UpdateMonthlyFee.Location = new System.Drawing.Point(345, 85);
            this.button_UpdateMonthlyFee.Name = "button_UpdateMonthlyFee";
            this.button_UpdateMonthlyFee.Size = new System.Drawing.Size(80, 26);
            this.button_UpdateMonthlyFee.TabIndex = 6;
            this.button_UpdateMonthlyFee.Text = "Update";
            this.button_UpdateMonthlyFee.UseVisualStyleBackColor = true;
            this.button_UpdateMonthlyFee.Click += new System.EventHandler(this.button_UpdateMonthlyFee_Click);
            // 
            // numericUpDown_YearlyFee
            // 
            this.numericUpDown_YearlyFee.DecimalPlaces = 2;
            this.numericUpDown_YearlyFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_YearlyFee.Location = new System.Drawing.Point(345, 181);
            this.numericUpDown_YearlyFee.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_YearlyFee.Name = "numericUpDown_YearlyFee";
            this.numericUpDown_YearlyFee.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_YearlyFee.TabIndex = 176;
            this.numericUpDown_YearlyFee.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label_Consignor_YearlyMemFee
            // 
            this.label_Consignor_YearlyMemFee.AutoSize = true;
            this.label_Consignor_YearlyMemFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Consignor_YearlyMemFee.Location = new System.Drawing.Point(268, 183);
            this.label_Consignor_YearlyMemFee.Name = "label_Consignor_YearlyMemFee";
            this.label_Consignor_YearlyMemFee.Size = new System.Drawing.Size(61, 16);
            this.label_Consignor_YearlyMemFee.TabIndex = 178;
            this.label_Consignor_YearlyMemFee.Text = "Yearly Fee";
            // 
            // numericUpDown_MonthlyFee
            // 
            this.numericUpDown_MonthlyFee.DecimalPlaces = 2;
            this.numericUpDown_MonthlyFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_MonthlyFee.Location = new System.Drawing.Point(345, 59);
            this.numericUpDown_MonthlyFee.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_MonthlyFee.Name = "numericUpDown_MonthlyFee";
            this.numericUpDown_MonthlyFee.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_MonthlyFee.TabIndex = 175;
            this.numericUpDown_MonthlyFee.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // lb_Consignor_MonthlyMemFee
            // 
            this.lb_Consignor_MonthlyMemFee.AutoSize = true;
            this.lb_Consignor_MonthlyMemFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_Consignor_MonthlyMemFee.Location = new System.Drawing.Point(268, 61);
            this.lb_Consignor_MonthlyMemFee.Name = "lb_Consignor_MonthlyMemFee";
            this.lb_Consignor_MonthlyMemFee.Size = new System.Drawing.Size(68, 16);
            this.lb_Consignor_MonthlyMemFee.TabIndex = 177;
            this.lb_Consignor_MonthlyMemFee.Text = "Monthly Fee";
            // 
            // button_UpdateYearlyFee
            // 
            this.button_UpdateYearlyFee.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_UpdateYearlyFee.Location = new System.Drawing.Point(345, 207);
            this.button_UpdateYearlyFee.Name = "button_UpdateYearlyFee";
            this.button_UpdateYearlyFee.Size = new System.Drawing.Size(80, 26);
            this.button_UpdateYearlyFee.TabIndex = 179;
            this.button_UpdateYearlyFee.Text = "Update";
            this.button_UpdateYearlyFee.UseVisualStyleBackColor = true;
            this.button_UpdateYearlyFee.Click += new System.EventHandler(this.button_UpdateYearlyFee_Click);
            // 
            // ConsignorAccountsChangeMembershipFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 463);
            this.Controls.Add(this.button_UpdateYearlyFee);
            this.Controls.Add(this.numericUpDown_YearlyFee);
            this.Controls.Add(this.label_Consignor_YearlyMemFee);
            this.Controls.Add(this.numericUpDown_MonthlyFee);
            this.Controls.Add(this.lb_Consignor_MonthlyMemFee);
            this.Controls.Add(this.button_UpdateMonthlyFee);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ConsignorAccountsChangeMembershipFee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Membership Fees";
            this.Load += new System.EventHandler(this.ConsignorAccountsChangeContract_Load);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_YearlyFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MonthlyFee)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckedListBox checkedListBox_Consignors;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_UpdateMonthlyFee;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button button_CheckAll;
        private System.Windows.Forms.Button button_UncheckAll;
        private System.Windows.Forms.NumericUpDown numericUpDown_YearlyFee;
        private System.Windows.Forms.Label label_Consignor_YearlyMemFee;
        private System.Windows.Forms.NumericUpDown numericUpDown_MonthlyFee;
        private System.Windows.Forms.Label lb_Consignor_MonthlyMemFee;
        private System.Windows.Forms.Button button_UpdateYearlyFee;
    }
}
