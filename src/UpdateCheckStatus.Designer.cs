namespace ConsignmentTill
{
    partial class UpdateCheckStatus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateCheckStatus));
            this.btn_RetrieveConsignorSettlements = new System.Windows.Forms.Button();
            this.comboBox_Consignor = new System.Windows.Forms.ComboBox();
            this.comboBox_SettleID_CheckNumber = new System.Windows.Forms.ComboBox();
            this.btn_SearchForSettlement = new System.Windows.Forms.Button();
            this.txb_SettlementSearch = new System.Windows.Forms.TextBox();
            this.comboBox_CheckStatus = new System.Windows.Forms.ComboBox();
            this.button_UpdateCheckStatus = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ConsignorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleCheckStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleCheckNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SettleNote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboBox_BackMonths = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_RetrieveConsignorSettlements
            // 
            this.btn_RetrieveConsignorSettlements.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_RetrieveConsignorSettlements.Location = new System.Drawing.Point(470, 47);
            this.btn_RetrieveConsignorSettlements.Name = "btn_RetrieveConsignorSettlements";
            this.btn_RetrieveConsignorSettlements.Size = new System.Drawing.Size(100, 26);
            this.btn_RetrieveConsignorSettlements.TabIndex = 5;
            this.btn_RetrieveConsignorSettlements.Text = "Retrieve";
            this.btn_RetrieveConsignorSettlements.UseVisualStyleBackColor = true;
            this.btn_RetrieveConsignorSettlements.Click += new System.EventHandler(this.btn_RetrieveConsignorSettlements_Click);
            // 
            // comboBox_Consignor
            // 
            this.comboBox_Consignor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Consignor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Consignor.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Consignor.IntegralHeight = false;
            this.comboBox_Consignor.Location = new System.Drawing.Point(330, 14);
            this.comboBox_Consignor.MaxDropDownItems = 40;
            this.comboBox_Consignor.Name = "comboBox_Consignor";
            this.comboBox_Consignor.Size = new System.Drawing.Size(240, 24);
            this.comboBox_Consignor.TabIndex = 3;
            this.comboBox_Consignor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Consignor_KeyPress);
            // 
            // comboBox_SettleID_CheckNumber
            // 
            this.comboBox_SettleID_CheckNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SettleID_CheckNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_SettleID_CheckNumber.Items.AddRange(new object[] {
            "Settlement #",
            "Check #"});
            this.comboBox_SettleID_CheckNumber.Location = new System.Drawing.Point(176, 14);
            this.comboBox_SettleID_CheckNumber.Name = "comboBox_SettleID_CheckNumber";
            this.comboBox_SettleID_CheckNumber.Size = new System.Drawing.Size(100, 24);
            this.comboBox_SettleID_CheckNumber.TabIndex = 1;
            // 
            // btn_SearchForSettlement
            // 
            this.btn_SearchForSettlement.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_SearchForSettlement.Location = new System.Drawing.Point(176, 48);
            this.btn_SearchForSettlement.Name = "btn_SearchForSettlement";
            this.btn_SearchForSettlement.Size = new System.Drawing.Size(100, 26);
            this.btn_SearchForSettlement.TabIndex = 2;
            this.btn_SearchForSettlement.Text = "Search";
            this.btn_SearchForSettlement.UseVisualStyleBackColor = true;
            this.btn_SearchForSettlement.Click += new System.EventHandler(this.btn_SearchForSettlement_Click);
            // 
            // txb_SettlementSearch
            // 
            this.txb_SettlementSearch.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_SettlementSearch.Location = new System.Drawing.Point(29, 16);
            this.txb_SettlementSearch.MaxLength = 20;
            this.txb_SettlementSearch.Name = "txb_SettlementSearch";
            this.txb_SettlementSearch.Size = new System.Drawing.Size(140, 20);
            this.txb_SettlementSearch.TabIndex = 0;
            // 
            // comboBox_CheckStatus
            // 
            this.comboBox_CheckStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CheckStatus.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_CheckStatus.FormattingEnabled = true;
            this.comboBox_CheckStatus.Items.AddRange(new object[] {
            "Printed",
            "Mailed",
            "Picked Up",
            "Cashed"});
            this.comboBox_CheckStatus.Location = new System.Drawing.Point(627, 14);
            this.comboBox_CheckStatus.Name = "comboBox_CheckStatus";
            this.comboBox_CheckStatus.Size = new System.Drawing.Size(80, 24);
            this.comboBox_CheckStatus.TabIndex = 6;
            // 
            // button_UpdateCheckStatus
            // 
            this.button_UpdateCheckStatus.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_UpdateCheckStatus.Location = new System.Drawing.Point(712, 13);
            this.button_UpdateCheckStatus.Name = "button_UpdateCheckStatus";
            this.button_UpdateCheckStatus.Size = new System.Drawing.Size(150, 26);
            this.button_UpdateCheckStatus.TabIndex = 7;
            this.button_UpdateCheckStatus.Text = "Update Check Status";
            this.button_UpdateCheckStatus.UseVisualStyleBackColor = true;
            this.button_UpdateCheckStatus.Click += new System.EventHandler(this.button_UpdateCheckStatus_Click);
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
            this.ConsignorName,
            this.dgv_SettleCheckStatus,
            this.dgv_SettleID,
            this.dgv_SettleCheckNumber,
            this.dgv_SettleDate,
            this.dgv_SettleNote});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 87);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1008, 557);
            this.dataGridView1.TabIndex = 7;
            // 
            // ConsignorName
            // 
            this.ConsignorName.DataPropertyName = "ConsignorName";
            this.ConsignorName.HeaderText = "Consignor";
            this.ConsignorName.Name = "ConsignorName";
            this.ConsignorName.ReadOnly = true;
            this.ConsignorName.Width = 200;
            // 
            // dgv_SettleCheckStatus
            // 
            this.dgv_SettleCheckStatus.DataPropertyName = "SettleCheckStatus";
            this.dgv_SettleCheckStatus.HeaderText = "Check Status";
            this.dgv_SettleCheckStatus.Name = "dgv_SettleCheckStatus";
            this.dgv_SettleCheckStatus.ReadOnly = true;
            this.dgv_SettleCheckStatus.Width = 130;
            // 
            // dgv_SettleID
            // 
            this.dgv_SettleID.DataPropertyName = "SettleID";
            this.dgv_SettleID.HeaderText = "Settlement #";
            this.dgv_SettleID.Name = "dgv_SettleID";
            this.dgv_SettleID.ReadOnly = true;
            this.dgv_SettleID.Width = 140;
            // 
            // dgv_SettleCheckNumber
            // 
            this.dgv_SettleCheckNumber.DataPropertyName = "SettleCheckNumber";
            this.dgv_SettleCheckNumber.HeaderText = "Check Number";
            this.dgv_SettleCheckNumber.Name = "dgv_SettleCheckNumber";
            this.dgv_SettleCheckNumber.ReadOnly = true;
            this.dgv_SettleCheckNumber.Width = 140;
            // 
            // dgv_SettleDate
            // 
            this.dgv_SettleDate.DataPropertyName = "SettleDate";
            this.dgv_SettleDate.HeaderText = "Date";
            this.dgv_SettleDate.Name = "dgv_SettleDate";
            this.dgv_SettleDate.ReadOnly = true;
            this.dgv_SettleDate.Width = 110;
            // 
            // dgv_SettleNote
            // 
            this.dgv_SettleNote.DataPropertyName = "SettleNote";
            this.dgv_SettleNote.HeaderText = "Note";
            this.dgv_SettleNote.Name = "dgv_SettleNote";
            this.dgv_SettleNote.ReadOnly = true;
            this.dgv_SettleNote.Width = 270;
            // 
            // comboBox_BackMonths
            // 
            this.comboBox_BackMonths.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BackMonths.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_BackMonths.Items.AddRange(new object[] {
            "1 Month",
            "3 Months",
            "6 Months",
            "1 Year",
            "All"});
            this.comboBox_BackMonths.Location = new System.Drawing.Point(364, 48);
            this.comboBox_BackMonths.Name = "comboBox_BackMonths";
            this.comboBox_BackMonths.Size = new System.Drawing.Size(80, 24);
            this.comboBox_BackMonths.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(327, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Back";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox_SettleID_CheckNumber);
            this.panel1.Controls.Add(this.comboBox_Consignor);
            this.panel1.Controls.Add(this.btn_RetrieveConsignorSettlements);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txb_SettlementSearch);
            this.panel1.Controls.Add(this.comboBox_BackMonths);
            this.panel1.Controls.Add(this.btn_SearchForSettlement);
            this.panel1.Controls.Add(this.comboBox_CheckStatus);
            this.panel1.Controls.Add(this.button_UpdateCheckStatus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 87);
            this.panel1.TabIndex = 10;
            // 
            // UpdateCheckStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 644);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UpdateCheckStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Settlement Check Status";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateCheckStatus_FormClosing);
            this.Load += new System.EventHandler(this.UpdateCheckStatus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_RetrieveConsignorSettlements;
        private System.Windows.Forms.ComboBox comboBox_Consignor;
        private System.Windows.Forms.ComboBox comboBox_SettleID_CheckNumber;
        private System.Windows.Forms.Button btn_SearchForSettlement;
        private System.Windows.Forms.TextBox txb_SettlementSearch;
        private System.Windows.Forms.ComboBox comboBox_CheckStatus;
        private System.Windows.Forms.Button button_UpdateCheckStatus;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox comboBox_BackMonths;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConsignorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleCheckStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleCheckNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_SettleNote;
        private System.Windows.Forms.Panel panel1;
    }
}
