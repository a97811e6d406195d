#pragma warning disable 1591

namespace ConsignmentTill {

  partial class ConsignorAccountsChangeContract {

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
                this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsignorAccountsChangeContract));
      this.checkedListBox_Consignors = new System.Windows.Forms.CheckedListBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.comboBox_SelectAccounts = new System.Windows.Forms.ComboBox();
      this.comboBox_Contracts = new System.Windows.Forms.ComboBox();
      this.checkBox_UpdateInventory = new System.Windows.Forms.CheckBox();
      this.checkBox_UpdateSoldItems = new System.Windows.Forms.CheckBox();
      this.button_Update = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.label_NotSoldResult = new System.Windows.Forms.Label();
      this.label_FinalizeItemsAtDays = new System.Windows.Forms.Label();
      this.lb_Consignor_DefaultSharePercent = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.textBox_NotSoldResult = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.textBox_FinalizeItemDays = new System.Windows.Forms.TextBox();
      this.textBox_SharePercent = new System.Windows.Forms.TextBox();
      this.panel1.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // checkedListBox_Consignors
      // 
      this.checkedListBox_Consignors.CheckOnClick = true;
      this.checkedListBox_Consignors.Dock = System.Windows.Forms.DockStyle.Fill;
      this.checkedListBox_Consignors.Font = new System.Drawing.Font("Arial", 8.25F);
      this.checkedListBox_Consignors.Location = new System.Drawing.Point(0, 26);
      this.checkedListBox_Consignors.Name = "checkedListBox_Consignors";
      this.checkedListBox_Consignors.Size = new System.Drawing.Size(239, 436);
      this.checkedListBox_Consignors.TabIndex = 1;
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.SlateGray;
      this.panel1.Controls.Add(this.checkedListBox_Consignors);
      this.panel1.Controls.Add(this.comboBox_SelectAccounts);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.panel1.Size = new System.Drawing.Size(242, 462);
      this.panel1.TabIndex = 2;
      // 
      // comboBox_SelectAccounts
      // 
      this.comboBox_SelectAccounts.Dock = System.Windows.Forms.DockStyle.Top;
      this.comboBox_SelectAccounts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox_SelectAccounts.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.comboBox_SelectAccounts.FormattingEnabled = true;
      this.comboBox_SelectAccounts.Location = new System.Drawing.Point(0, 0);
      this.comboBox_SelectAccounts.Name = "comboBox_SelectAccounts";
      this.comboBox_SelectAccounts.Size = new System.Drawing.Size(239, 26);
      this.comboBox_SelectAccounts.TabIndex = 2;
      this.comboBox_SelectAccounts.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectAccounts_SelectedIndexChanged);
      // 
      // comboBox_Contracts
      // 
      this.comboBox_Contracts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox_Contracts.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
      this.comboBox_Contracts.FormattingEnabled = true;
      this.comboBox_Contracts.Location = new System.Drawing.Point(271, 40);
      this.comboBox_Contracts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
      this.comboBox_Contracts.Name = "comboBox_Contracts";
      this.comboBox_Contracts.Size = new System.Drawing.Size(160, 24);
      this.comboBox_Contracts.TabIndex = 3;
      this.comboBox_Contracts.TabStop = false;
      this.comboBox_Contracts.SelectedIndexChanged += new System.EventHandler(this.comboBox_Contracts_SelectedIndexChanged);
      // 
      // checkBox_UpdateInventory
      // 
      this.checkBox_UpdateInventory.AutoSize = true;
      this.checkBox_UpdateInventory.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBox_UpdateInventory.Location = new System.Drawing.Point(271, 289);
      this.checkBox_UpdateInventory.Name = "checkBox_UpdateInventory";
      this.checkBox_UpdateInventory.Size = new System.Drawing.Size(262, 20);
      this.checkBox_UpdateInventory.TabIndex = 4;
      this.checkBox_UpdateInventory.Text = "Also update INVENTORY with contract settings";
      this.checkBox_UpdateInventory.UseVisualStyleBackColor = true;
      // 
      // checkBox_UpdateSoldItems
      // 
      this.checkBox_UpdateSoldItems.AutoSize = true;
      this.checkBox_UpdateSoldItems.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBox_UpdateSoldItems.Location = new System.Drawing.Point(271, 316);
      this.checkBox_UpdateSoldItems.Name = "checkBox_UpdateSoldItems";
      this.checkBox_UpdateSoldItems.Size = new System.Drawing.Size(318, 20);
      this.checkBox_UpdateSoldItems.TabIndex = 5;
      this.checkBox_UpdateSoldItems.Text = "Also update SOLD items (unsettled) with contract settings";
      this.checkBox_UpdateSoldItems.UseVisualStyleBackColor = true;
      // 
      // button_Update
      // 
      this.button_Update.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.button_Update.Location = new System.Drawing.Point(271, 366);
      this.button_Update.Name = "button_Update";
      this.button_Update.Size = new System.Drawing.Size(160, 26);
      this.button_Update.TabIndex = 6;
      this.button_Update.Text = "Update";
      this.button_Update.UseVisualStyleBackColor = true;
      this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(173, 58);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(31, 16);
      this.label1.TabIndex = 179;
      this.label1.Text = "days";
      // 
      // label_NotSoldResult
      // 
      this.label_NotSoldResult.AutoSize = true;
      this.label_NotSoldResult.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
      this.label_NotSoldResult.Location = new System.Drawing.Point(19, 87);
      this.label_NotSoldResult.Name = "label_NotSoldResult";
      this.label_NotSoldResult.Size = new System.Drawing.Size(81, 16);
      this.label_NotSoldResult.TabIndex = 178;
      this.label_NotSoldResult.Text = "Not Sold Result";
      // 
      // label_FinalizeItemsAtDays
      // 
      this.label_FinalizeItemsAtDays.AutoSize = true;
      this.label_FinalizeItemsAtDays.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
      this.label_FinalizeItemsAtDays.Location = new System.Drawing.Point(19, 58);
      this.label_FinalizeItemsAtDays.Name = "label_FinalizeItemsAtDays";
      this.label_FinalizeItemsAtDays.Size = new System.Drawing.Size(90, 16);
      this.label_FinalizeItemsAtDays.TabIndex = 176;
      this.label_FinalizeItemsAtDays.Text = "Finalize items at";
      // 
      // lb_Consignor_DefaultSharePercent
      // 
      this.lb_Consignor_DefaultSharePercent.AutoSize = true;
      this.lb_Consignor_DefaultSharePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
      this.lb_Consignor_DefaultSharePercent.Location = new System.Drawing.Point(19, 29);
      this.lb_Consignor_DefaultSharePercent.Name = "lb_Consignor_DefaultSharePercent";
      this.lb_Consignor_DefaultSharePercent.Size = new System.Drawing.Size(79, 16);
      this.lb_Consignor_DefaultSharePercent.TabIndex = 175;
      this.lb_Consignor_DefaultSharePercent.Text = "Share Percent";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.textBox_NotSoldResult);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.textBox_FinalizeItemDays);
      this.groupBox1.Controls.Add(this.label_NotSoldResult);
      this.groupBox1.Controls.Add(this.textBox_SharePercent);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.lb_Consignor_DefaultSharePercent);
      this.groupBox1.Controls.Add(this.label_FinalizeItemsAtDays);
      this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox1.Location = new System.Drawing.Point(271, 89);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(275, 162);
      this.groupBox1.TabIndex = 180;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Contract Settings";
      // 
      // textBox_NotSoldResult
      // 
      this.textBox_NotSoldResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.textBox_NotSoldResult.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBox_NotSoldResult.Location = new System.Drawing.Point(117, 84);
      this.textBox_NotSoldResult.Name = "textBox_NotSoldResult";
      this.textBox_NotSoldResult.ReadOnly = true;
      this.textBox_NotSoldResult.Size = new System.Drawing.Size(100, 20);
      this.textBox_NotSoldResult.TabIndex = 183;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(19, 120);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(206, 32);
      this.label2.TabIndex = 180;
      this.label2.Text = "Note: Values above are for review only.\r\nUse Options (All Tills) to change.";
      // 
      // textBox_FinalizeItemDays
      // 
      this.textBox_FinalizeItemDays.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.textBox_FinalizeItemDays.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBox_FinalizeItemDays.Location = new System.Drawing.Point(117, 55);
      this.textBox_FinalizeItemDays.Name = "textBox_FinalizeItemDays";
      this.textBox_FinalizeItemDays.ReadOnly = true;
      this.textBox_FinalizeItemDays.Size = new System.Drawing.Size(50, 20);
      this.textBox_FinalizeItemDays.TabIndex = 182;
      // 
      // textBox_SharePercent
      // 
      this.textBox_SharePercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
      this.textBox_SharePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBox_SharePercent.Location = new System.Drawing.Point(117, 26);
      this.textBox_SharePercent.Name = "textBox_SharePercent";
      this.textBox_SharePercent.ReadOnly = true;
      this.textBox_SharePercent.Size = new System.Drawing.Size(60, 20);
      this.textBox_SharePercent.TabIndex = 181;
      // 
      // ConsignorAccountsChangeContract
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(624, 462);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.button_Update);
      this.Controls.Add(this.checkBox_UpdateSoldItems);
      this.Controls.Add(this.checkBox_UpdateInventory);
      this.Controls.Add(this.comboBox_Contracts);
      this.Controls.Add(this.panel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "ConsignorAccountsChangeContract";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Change Contract";
      this.Load += new System.EventHandler(this.ConsignorAccountsChangeContract_Load);
      this.panel1.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.CheckedListBox checkedListBox_Consignors;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.ComboBox comboBox_Contracts;
    private System.Windows.Forms.CheckBox checkBox_UpdateInventory;
    private System.Windows.Forms.CheckBox checkBox_UpdateSoldItems;
    private System.Windows.Forms.Button button_Update;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label_NotSoldResult;
    private System.Windows.Forms.Label label_FinalizeItemsAtDays;
    private System.Windows.Forms.Label lb_Consignor_DefaultSharePercent;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.TextBox textBox_NotSoldResult;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox textBox_FinalizeItemDays;
    private System.Windows.Forms.TextBox textBox_SharePercent;
    private System.Windows.Forms.ComboBox comboBox_SelectAccounts;
  }
}

#pragma warning restore 1591
