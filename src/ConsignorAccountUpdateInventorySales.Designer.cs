using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ConsignmentTill
{
    partial class ConsignorAccountUpdateInventorySales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsignorAccountUpdateInventorySales));
            this.checkBox_UpdateInventory = new System.Windows.Forms.CheckBox();
            this.checkBox_UpdateSoldItems = new System.Windows.Forms.CheckBox();
            this.button_Update = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label_NotSoldResult = new System.Windows.Forms.Label();
            this.label_FinalizeItemsAtDays = new System.Windows.Forms.Label();
            this.lb_Consignor_DefaultSharePercent = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_NotSoldResult = new System.Windows.Forms.TextBox();
            this.textBox_FinalizeItemDays = new System.Windows.Forms.TextBox();
            this.textBox_SharePercent = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_UpdateInventory
            // 
            this.checkBox_UpdateInventory.AutoSize = true;
            this.checkBox_UpdateInventory.Location = new System.Drawing.Point(47, 171);
            this.checkBox_UpdateInventory.Name = "checkBox_UpdateInventory";
            this.checkBox_UpdateInventory.Size = new System.Drawing.Size(127, 17);
            this.checkBox_UpdateInventory.TabIndex = 4;
            this.checkBox_UpdateInventory.Text = "Update INVENTORY";
            this.checkBox_UpdateInventory.UseVisualStyleBackColor = true;
            this.checkBox_UpdateInventory.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_UpdateSoldItems
            // 
            this.checkBox_UpdateSoldItems.AutoSize = true;
            this.checkBox_UpdateSoldItems.Location = new System.Drawing.Point(47, 201);
            this.checkBox_UpdateSoldItems.Name = "checkBox_UpdateSoldItems";
            this.checkBox_UpdateSoldItems.Size = new System.Drawing.Size(172, 17);
            this.checkBox_UpdateSoldItems.TabIndex = 5;
            this.checkBox_UpdateSoldItems.Text = "Update SOLD items (unsettled)";
            this.checkBox_UpdateSoldItems.UseVisualStyleBackColor = true;
            this.checkBox_UpdateSoldItems.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // button_Update
            // 
            this.button_Update.Enabled = false;
            this.button_Update.Location = new System.Drawing.Point(47, 241);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new System.Drawing.Size(140, 26);
            this.button_Update.TabIndex = 6;
            this.button_Update.Text = "Update";
            this.button_Update.UseVisualStyleBackColor = true;
            this.button_Update.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(167, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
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
            this.groupBox1.Controls.Add(this.textBox_FinalizeItemDays);
            this.groupBox1.Controls.Add(this.label_NotSoldResult);
            this.groupBox1.Controls.Add(this.textBox_SharePercent);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lb_Consignor_DefaultSharePercent);
            this.groupBox1.Controls.Add(this.label_FinalizeItemsAtDays);
            this.groupBox1.Location = new System.Drawing.Point(25, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 124);
            this.groupBox1.TabIndex = 180;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Values to Update";
            // 
            // textBox_NotSoldResult
            // 
            this.textBox_NotSoldResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.textBox_NotSoldResult.Location = new System.Drawing.Point(115, 85);
            this.textBox_NotSoldResult.Name = "textBox_NotSoldResult";
            this.textBox_NotSoldResult.ReadOnly = true;
            this.textBox_NotSoldResult.Size = new System.Drawing.Size(100, 20);
            this.textBox_NotSoldResult.TabIndex = 183;
            // 
            // textBox_FinalizeItemDays
            // 
            this.textBox_FinalizeItemDays.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.textBox_FinalizeItemDays.Location = new System.Drawing.Point(115, 56);
            this.textBox_FinalizeItemDays.Name = "textBox_FinalizeItemDays";
            this.textBox_FinalizeItemDays.ReadOnly = true;
            this.textBox_FinalizeItemDays.Size = new System.Drawing.Size(50, 20);
            this.textBox_FinalizeItemDays.TabIndex = 182;
            // 
            // textBox_SharePercent
            // 
            this.textBox_SharePercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.textBox_SharePercent.Location = new System.Drawing.Point(115, 27);
            this.textBox_SharePercent.Name = "textBox_SharePercent";
            this.textBox_SharePercent.ReadOnly = true;
            this.textBox_SharePercent.Size = new System.Drawing.Size(60, 20);
            this.textBox_SharePercent.TabIndex = 181;
            // 
            // ConsignorAccountUpdateInventorySales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 294);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_Update);
            this.Controls.Add(this.checkBox_UpdateSoldItems);
            this.Controls.Add(this.checkBox_UpdateInventory);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ConsignorAccountUpdateInventorySales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Inventory/Sales";
            this.Load += new System.EventHandler(this.ConsignorAccountUpdateInventorySales_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBox_UpdateInventory;
        private System.Windows.Forms.CheckBox checkBox_UpdateSoldItems;
        private System.Windows.Forms.Button button_Update;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_NotSoldResult;
        private System.Windows.Forms.Label label_FinalizeItemsAtDays;
        private System.Windows.Forms.Label lb_Consignor_DefaultSharePercent;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.TextBox textBox_NotSoldResult;
        public System.Windows.Forms.TextBox textBox_FinalizeItemDays;
        public System.Windows.Forms.TextBox textBox_SharePercent;
    }
}
