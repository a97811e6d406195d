namespace ConsignmentTill
{
    partial class InventoryReplacementValue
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_Totals = new System.Windows.Forms.Label();
            this.button_Print = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_RetailQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_RetailCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_RetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_Totals);
            this.panel1.Controls.Add(this.button_Print);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 50);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label_Totals
            // 
            this.label_Totals.Location = new System.Drawing.Point(10, 6);
            this.label_Totals.Name = "label_Totals";
            this.label_Totals.Size = new System.Drawing.Size(560, 40);
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(590, 10);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(100, 28);
            this.button_Print.Text = "Print";
            this.button_Print.UseVisualStyleBackColor = true;
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_Category,
            this.dgv_RetailQuantity,
            this.dgv_RetailCost,
            this.dgv_RetailPrice,
            this.dgv_ConsignQuantity,
            this.dgv_ConsignPrice});
            this.dataGridView1.Location = new System.Drawing.Point(0, 50);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(700, 410);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.RowHeadersVisible = false;
            // 
            // dgv_Category
            // 
            this.dgv_Category.DataPropertyName = "Category";
            this.dgv_Category.Width = 180;
            this.dgv_Category.HeaderText = "Category";
            this.dgv_Category.Name = "dgv_Category";
            // 
            // dgv_RetailQuantity
            // 
            this.dgv_RetailQuantity.DataPropertyName = "RetailQuantity";
            this.dgv_RetailQuantity.DefaultCellStyle.Format = "N0";
            this.dgv_RetailQuantity.Width = 80;
            this.dgv_RetailQuantity.HeaderText = "Store Qty";
            this.dgv_RetailQuantity.Name = "dgv_RetailQuantity";
            // 
            // dgv_RetailCost
            // 
            this.dgv_RetailCost.DataPropertyName = "RetailCost";
            this.dgv_RetailCost.DefaultCellStyle.Format = "N2";
            this.dgv_RetailCost.Width = 100;
            this.dgv_RetailCost.HeaderText = "Store Cost";
            this.dgv_RetailCost.Name = "dgv_RetailCost";
            // 
            // dgv_RetailPrice
            // 
            this.dgv_RetailPrice.DataPropertyName = "RetailPrice";
            this.dgv_RetailPrice.DefaultCellStyle.Format = "N2";
            this.dgv_RetailPrice.Width = 100;
            this.dgv_RetailPrice.HeaderText = "Store Retail";
            this.dgv_RetailPrice.Name = "dgv_RetailPrice";
            // 
            // dgv_ConsignQuantity
            // 
            this.dgv_ConsignQuantity.DataPropertyName = "ConsignQuantity";
            this.dgv_ConsignQuantity.DefaultCellStyle.Format = "N0";
            this.dgv_ConsignQuantity.Width = 90;
            this.dgv_ConsignQuantity.HeaderText = "Consign Qty";
            this.dgv_ConsignQuantity.Name = "dgv_ConsignQuantity";
            // 
            // dgv_ConsignPrice
            // 
            this.dgv_ConsignPrice.DataPropertyName = "ConsignPrice";
            this.dgv_ConsignPrice.DefaultCellStyle.Format = "N2";
            this.dgv_ConsignPrice.Width = 110;
            this.dgv_ConsignPrice.HeaderText = "Consign Retail";
            this.dgv_ConsignPrice.Name = "dgv_ConsignPrice";
            // 
            // InventoryReplacementValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "InventoryReplacementValue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventory Replacement Value";
            this.Load += new System.EventHandler(this.InventoryReplacementValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_Totals;
        private System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_RetailQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_RetailCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_RetailPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignPrice;
    }
}
