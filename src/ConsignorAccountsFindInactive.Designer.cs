using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ConsignmentTill
{
    partial class ConsignorAccountsFindInactive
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsignorAccountsFindInactive));
            this.checkedListBox_Consignors = new System.Windows.Forms.CheckedListBox();
            this.comboBox_InactiveMonths = new System.Windows.Forms.ComboBox();
            this.button_Retrieve = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.button_Deactivate = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox_NoUnsettledSales = new System.Windows.Forms.CheckBox();
            this.checkBox_NoInventory = new System.Windows.Forms.CheckBox();
            this.checkBox_NoSalesWithinDates = new System.Windows.Forms.CheckBox();
            this.checkBox_RegisteredBeforeDateRange = new System.Windows.Forms.CheckBox();
            this.label_AccountsFound = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkedListBox_Consignors
            // 
            this.checkedListBox_Consignors.CheckOnClick = true;
            this.checkedListBox_Consignors.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkedListBox_Consignors.Font = new System.Drawing.Font("Arial", 8.25F);
            this.checkedListBox_Consignors.Location = new System.Drawing.Point(0, 0);
            this.checkedListBox_Consignors.Name = "checkedListBox_Consignors";
            this.checkedListBox_Consignors.Size = new System.Drawing.Size(243, 546);
            this.checkedListBox_Consignors.TabIndex = 1;
            // 
            // comboBox_InactiveMonths
            // 
            this.comboBox_InactiveMonths.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InactiveMonths.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_InactiveMonths.FormattingEnabled = true;
            this.comboBox_InactiveMonths.Items.AddRange(new object[] {
            "3",
            "6",
            "12",
            "18",
            "24",
            "36"});
            this.comboBox_InactiveMonths.Location = new System.Drawing.Point(268, 37);
            this.comboBox_InactiveMonths.Name = "comboBox_InactiveMonths";
            this.comboBox_InactiveMonths.Size = new System.Drawing.Size(45, 24);
            this.comboBox_InactiveMonths.TabIndex = 3;
            // 
            // button_Retrieve
            // 
            this.button_Retrieve.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Retrieve.Location = new System.Drawing.Point(372, 37);
            this.button_Retrieve.Name = "button_Retrieve";
            this.button_Retrieve.Size = new System.Drawing.Size(95, 26);
            this.button_Retrieve.TabIndex = 5;
            this.button_Retrieve.Text = "Retrieve";
            this.button_Retrieve.UseVisualStyleBackColor = true;
            this.button_Retrieve.Click += new System.EventHandler(this.button_Retrieve_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(317, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "months";
            // 
            // button_Deactivate
            // 
            this.button_Deactivate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Deactivate.Location = new System.Drawing.Point(268, 354);
            this.button_Deactivate.Name = "button_Deactivate";
            this.button_Deactivate.Size = new System.Drawing.Size(195, 26);
            this.button_Deactivate.TabIndex = 7;
            this.button_Deactivate.Text = "Deactivate Checked Accounts";
            this.button_Deactivate.UseVisualStyleBackColor = true;
            this.button_Deactivate.Click += new System.EventHandler(this.button_Deactivate_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(265, 287);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(202, 56);
            this.label3.TabIndex = 8;
            this.label3.Text = "Deactivate Notes:\r\n- Does not delete the account\r\n- You can reactivate account";
            // 
            // checkBox_NoUnsettledSales
            // 
            this.checkBox_NoUnsettledSales.AutoSize = true;
            this.checkBox_NoUnsettledSales.Checked = true;
            this.checkBox_NoUnsettledSales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NoUnsettledSales.Location = new System.Drawing.Point(268, 164);
            this.checkBox_NoUnsettledSales.Name = "checkBox_NoUnsettledSales";
            this.checkBox_NoUnsettledSales.Size = new System.Drawing.Size(113, 17);
            this.checkBox_NoUnsettledSales.TabIndex = 11;
            this.checkBox_NoUnsettledSales.Text = "No unsettled sales";
            this.checkBox_NoUnsettledSales.UseVisualStyleBackColor = true;
            // 
            // checkBox_NoInventory
            // 
            this.checkBox_NoInventory.AutoSize = true;
            this.checkBox_NoInventory.Checked = true;
            this.checkBox_NoInventory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NoInventory.Location = new System.Drawing.Point(268, 141);
            this.checkBox_NoInventory.Name = "checkBox_NoInventory";
            this.checkBox_NoInventory.Size = new System.Drawing.Size(154, 17);
            this.checkBox_NoInventory.TabIndex = 12;
            this.checkBox_NoInventory.Text = "No inventory (with quantity)";
            this.checkBox_NoInventory.UseVisualStyleBackColor = true;
            // 
            // checkBox_NoSalesWithinDates
            // 
            this.checkBox_NoSalesWithinDates.AutoSize = true;
            this.checkBox_NoSalesWithinDates.Checked = true;
            this.checkBox_NoSalesWithinDates.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_NoSalesWithinDates.Location = new System.Drawing.Point(268, 107);
            this.checkBox_NoSalesWithinDates.Name = "checkBox_NoSalesWithinDates";
            this.checkBox_NoSalesWithinDates.Size = new System.Drawing.Size(172, 17);
            this.checkBox_NoSalesWithinDates.TabIndex = 13;
            this.checkBox_NoSalesWithinDates.Text = "No sales within month selected";
            this.checkBox_NoSalesWithinDates.UseVisualStyleBackColor = true;
            // 
            // checkBox_RegisteredBeforeDateRange
            // 
            this.checkBox_RegisteredBeforeDateRange.AutoSize = true;
            this.checkBox_RegisteredBeforeDateRange.Checked = true;
            this.checkBox_RegisteredBeforeDateRange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_RegisteredBeforeDateRange.Location = new System.Drawing.Point(268, 84);
            this.checkBox_RegisteredBeforeDateRange.Name = "checkBox_RegisteredBeforeDateRange";
            this.checkBox_RegisteredBeforeDateRange.Size = new System.Drawing.Size(185, 17);
            this.checkBox_RegisteredBeforeDateRange.TabIndex = 14;
            this.checkBox_RegisteredBeforeDateRange.Text = "Registered before month selected";
            this.checkBox_RegisteredBeforeDateRange.UseVisualStyleBackColor = true;
            // 
            // label_AccountsFound
            // 
            this.label_AccountsFound.AutoSize = true;
            this.label_AccountsFound.Location = new System.Drawing.Point(268, 205);
            this.label_AccountsFound.Name = "label_AccountsFound";
            this.label_AccountsFound.Size = new System.Drawing.Size(97, 13);
            this.label_AccountsFound.TabIndex = 15;
            this.label_AccountsFound.Text = "Accounts Found: 0";
            // 
            // ConsignorAccountsFindInactive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 546);
            this.Controls.Add(this.label_AccountsFound);
            this.Controls.Add(this.checkBox_RegisteredBeforeDateRange);
            this.Controls.Add(this.checkBox_NoSalesWithinDates);
            this.Controls.Add(this.checkBox_NoInventory);
            this.Controls.Add(this.checkBox_NoUnsettledSales);
            this.Controls.Add(this.checkedListBox_Consignors);
            this.Controls.Add(this.comboBox_InactiveMonths);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button_Deactivate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_Retrieve);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ConsignorAccountsFindInactive";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find Inactive Consignor Accounts";
            this.Load += new System.EventHandler(this.ConsignorAccountsChangeContract_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckedListBox checkedListBox_Consignors;
        private System.Windows.Forms.ComboBox comboBox_InactiveMonths;
        private System.Windows.Forms.Button button_Retrieve;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_Deactivate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox_NoUnsettledSales;
        private System.Windows.Forms.CheckBox checkBox_NoInventory;
        private System.Windows.Forms.CheckBox checkBox_NoSalesWithinDates;
        private System.Windows.Forms.CheckBox checkBox_RegisteredBeforeDateRange;
        private System.Windows.Forms.Label label_AccountsFound;
    }
}
