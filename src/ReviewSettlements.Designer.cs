namespace ConsignmentTill
{
    partial class ReviewSettlements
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox_Consignor = new System.Windows.Forms.ComboBox();
            this.button_Retrieve = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.label_Count = new System.Windows.Forms.Label();
            this.button_QuickPrint = new System.Windows.Forms.Button();
            this.button_ReportOptions = new System.Windows.Forms.Button();
            this.button_UpdateCheckStatus = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_SettleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleConsignorSalesProfit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleOnAccountTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettlePayoutAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleCheckNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleCheckStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox_Consignor);
            this.panel1.Controls.Add(this.button_Retrieve);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dateTimePicker_StartDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dateTimePicker_EndDate);
            this.panel1.Controls.Add(this.label_Count);
            this.panel1.Controls.Add(this.button_QuickPrint);
            this.panel1.Controls.Add(this.button_ReportOptions);
            this.panel1.Controls.Add(this.button_UpdateCheckStatus);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 72);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // comboBox_Consignor
            // 
            this.comboBox_Consignor.Location = new System.Drawing.Point(10, 10);
            this.comboBox_Consignor.Name = "comboBox_Consignor";
            this.comboBox_Consignor.Size = new System.Drawing.Size(240, 21);
            this.comboBox_Consignor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Consignor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Consignor.IntegralHeight = false;
            this.comboBox_Consignor.MaxDropDownItems = 40;
            // 
            // button_Retrieve
            // 
            this.button_Retrieve.Location = new System.Drawing.Point(260, 7);
            this.button_Retrieve.Name = "button_Retrieve";
            this.button_Retrieve.Size = new System.Drawing.Size(90, 26);
            this.button_Retrieve.Text = "Retrieve";
            this.button_Retrieve.UseVisualStyleBackColor = true;
            this.button_Retrieve.Click += new System.EventHandler(this.button_Retrieve_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.Text = "From:";
            // 
            // dateTimePicker_StartDate
            // 
            this.dateTimePicker_StartDate.Location = new System.Drawing.Point(50, 40);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(156, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 16);
            this.label2.Text = "to";
            // 
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(180, 40);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // label_Count
            // 
            this.label_Count.Location = new System.Drawing.Point(290, 44);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(120, 16);
            // 
            // button_QuickPrint
            // 
            this.button_QuickPrint.Location = new System.Drawing.Point(560, 7);
            this.button_QuickPrint.Name = "button_QuickPrint";
            this.button_QuickPrint.Size = new System.Drawing.Size(130, 26);
            this.button_QuickPrint.Text = "Print Reports";
            this.button_QuickPrint.UseVisualStyleBackColor = true;
            this.button_QuickPrint.Click += new System.EventHandler(this.button_QuickPrint_Click);
            // 
            // button_ReportOptions
            // 
            this.button_ReportOptions.Location = new System.Drawing.Point(696, 7);
            this.button_ReportOptions.Name = "button_ReportOptions";
            this.button_ReportOptions.Size = new System.Drawing.Size(130, 26);
            this.button_ReportOptions.Text = "Print/View Options";
            this.button_ReportOptions.UseVisualStyleBackColor = true;
            this.button_ReportOptions.Click += new System.EventHandler(this.button_ReportOptions_Click);
            // 
            // button_UpdateCheckStatus
            // 
            this.button_UpdateCheckStatus.Location = new System.Drawing.Point(832, 7);
            this.button_UpdateCheckStatus.Name = "button_UpdateCheckStatus";
            this.button_UpdateCheckStatus.Size = new System.Drawing.Size(150, 26);
            this.button_UpdateCheckStatus.Text = "Update Check Status";
            this.button_UpdateCheckStatus.UseVisualStyleBackColor = true;
            this.button_UpdateCheckStatus.Click += new System.EventHandler(this.button_UpdateCheckStatus_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_SettleID,
            this.dgv_SettleDate,
            this.dgv_ConsignorName,
            this.dgv_SettleConsignorSalesProfit,
            this.dgv_SettleFee,
            this.dgv_SettleOnAccountTotal,
            this.dgv_SettlePayoutAmount,
            this.dgv_SettleCheckNumber,
            this.dgv_SettleCheckStatus,
            this.dgv_SettleNote});
            this.dataGridView1.Location = new System.Drawing.Point(0, 72);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1000, 488);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            // 
            // dgv_SettleID
            // 
            this.dgv_SettleID.DataPropertyName = "SettleID";
            this.dgv_SettleID.Width = 60;
            this.dgv_SettleID.HeaderText = "Settle #";
            this.dgv_SettleID.Name = "dgv_SettleID";
            // 
            // dgv_SettleDate
            // 
            this.dgv_SettleDate.DataPropertyName = "SettleDate";
            this.dgv_SettleDate.DefaultCellStyle.Format = "d";
            this.dgv_SettleDate.Width = 80;
            this.dgv_SettleDate.HeaderText = "Date";
            this.dgv_SettleDate.Name = "dgv_SettleDate";
            // 
            // dgv_ConsignorName
            // 
            this.dgv_ConsignorName.DataPropertyName = "ConsignorName";
            this.dgv_ConsignorName.Width = 170;
            this.dgv_ConsignorName.HeaderText = "Consignor";
            this.dgv_ConsignorName.Name = "dgv_ConsignorName";
            // 
            // dgv_SettleConsignorSalesProfit
            // 
            this.dgv_SettleConsignorSalesProfit.DataPropertyName = "SettleConsignorSalesProfit";
            this.dgv_SettleConsignorSalesProfit.DefaultCellStyle.Format = "N2";
            this.dgv_SettleConsignorSalesProfit.Width = 80;
            this.dgv_SettleConsignorSalesProfit.HeaderText = "Sales Profit";
            this.dgv_SettleConsignorSalesProfit.Name = "dgv_SettleConsignorSalesProfit";
            // 
            // dgv_SettleFee
            // 
            this.dgv_SettleFee.DataPropertyName = "SettleFee";
            this.dgv_SettleFee.DefaultCellStyle.Format = "N2";
            this.dgv_SettleFee.Width = 60;
            this.dgv_SettleFee.HeaderText = "Fee";
            this.dgv_SettleFee.Name = "dgv_SettleFee";
            // 
            // dgv_SettleOnAccountTotal
            // 
            this.dgv_SettleOnAccountTotal.DataPropertyName = "SettleOnAccountTotal";
            this.dgv_SettleOnAccountTotal.DefaultCellStyle.Format = "N2";
            this.dgv_SettleOnAccountTotal.Width = 75;
            this.dgv_SettleOnAccountTotal.HeaderText = "On Account";
            this.dgv_SettleOnAccountTotal.Name = "dgv_SettleOnAccountTotal";
            // 
            // dgv_SettlePayoutAmount
            // 
            this.dgv_SettlePayoutAmount.DataPropertyName = "SettlePayoutAmount";
            this.dgv_SettlePayoutAmount.DefaultCellStyle.Format = "N2";
            this.dgv_SettlePayoutAmount.Width = 75;
            this.dgv_SettlePayoutAmount.HeaderText = "Payout";
            this.dgv_SettlePayoutAmount.Name = "dgv_SettlePayoutAmount";
            // 
            // dgv_SettleCheckNumber
            // 
            this.dgv_SettleCheckNumber.DataPropertyName = "SettleCheckNumber";
            this.dgv_SettleCheckNumber.Width = 90;
            this.dgv_SettleCheckNumber.HeaderText = "Check #";
            this.dgv_SettleCheckNumber.Name = "dgv_SettleCheckNumber";
            // 
            // dgv_SettleCheckStatus
            // 
            this.dgv_SettleCheckStatus.DataPropertyName = "SettleCheckStatus";
            this.dgv_SettleCheckStatus.Width = 90;
            this.dgv_SettleCheckStatus.HeaderText = "Check Status";
            this.dgv_SettleCheckStatus.Name = "dgv_SettleCheckStatus";
            // 
            // dgv_SettleNote
            // 
            this.dgv_SettleNote.DataPropertyName = "SettleNote";
            this.dgv_SettleNote.Width = 180;
            this.dgv_SettleNote.HeaderText = "Note";
            this.dgv_SettleNote.Name = "dgv_SettleNote";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // ReviewSettlements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "ReviewSettlements";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Review Past Settlements";
            this.Load += new System.EventHandler(this.ReviewSettlements_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox_Consignor;
        private System.Windows.Forms.Button button_Retrieve;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker_StartDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_EndDate;
        private System.Windows.Forms.Label label_Count;
        private System.Windows.Forms.Button button_QuickPrint;
        private System.Windows.Forms.Button button_ReportOptions;
        private System.Windows.Forms.Button button_UpdateCheckStatus;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleConsignorSalesProfit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleOnAccountTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettlePayoutAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleCheckNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleCheckStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleNote;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
    }
}
