namespace ConsignmentTill
{
    partial class ScanInOutQuantity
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
            this.radioButton_ScanIn = new System.Windows.Forms.RadioButton();
            this.radioButton_ScanOut = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_Quantity = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.txb_SKU = new System.Windows.Forms.TextBox();
            this.label_Status = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_ScanItemSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ScanItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ScanItemQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_QuantityNow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Quantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton_ScanIn);
            this.panel1.Controls.Add(this.radioButton_ScanOut);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.numericUpDown_Quantity);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txb_SKU);
            this.panel1.Controls.Add(this.label_Status);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 80);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // radioButton_ScanIn
            // 
            this.radioButton_ScanIn.Location = new System.Drawing.Point(12, 10);
            this.radioButton_ScanIn.Name = "radioButton_ScanIn";
            this.radioButton_ScanIn.Size = new System.Drawing.Size(120, 20);
            this.radioButton_ScanIn.Text = "Scan In (add)";
            this.radioButton_ScanIn.Checked = true;
            this.radioButton_ScanIn.UseVisualStyleBackColor = true;
            // 
            // radioButton_ScanOut
            // 
            this.radioButton_ScanOut.Location = new System.Drawing.Point(140, 10);
            this.radioButton_ScanOut.Name = "radioButton_ScanOut";
            this.radioButton_ScanOut.Size = new System.Drawing.Size(140, 20);
            this.radioButton_ScanOut.Text = "Scan Out (remove)";
            this.radioButton_ScanOut.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(290, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 16);
            this.label1.Text = "Quantity:";
            // 
            // numericUpDown_Quantity
            // 
            this.numericUpDown_Quantity.Location = new System.Drawing.Point(352, 10);
            this.numericUpDown_Quantity.Name = "numericUpDown_Quantity";
            this.numericUpDown_Quantity.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Quantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Quantity.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_Quantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.Text = "SKU:";
            // 
            // txb_SKU
            // 
            this.txb_SKU.Location = new System.Drawing.Point(56, 42);
            this.txb_SKU.Name = "txb_SKU";
            this.txb_SKU.Size = new System.Drawing.Size(200, 20);
            this.txb_SKU.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_SKU_KeyDown);
            // 
            // label_Status
            // 
            this.label_Status.Location = new System.Drawing.Point(266, 45);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(290, 16);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ScanItemSKU,
            this.dgv_ScanItemName,
            this.dgv_ScanItemQuantity,
            this.dgv_QuantityNow});
            this.dataGridView1.Location = new System.Drawing.Point(0, 80);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(560, 340);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.RowHeadersVisible = false;
            // 
            // dgv_ScanItemSKU
            // 
            this.dgv_ScanItemSKU.DataPropertyName = "ScanItemSKU";
            this.dgv_ScanItemSKU.Width = 110;
            this.dgv_ScanItemSKU.HeaderText = "SKU";
            this.dgv_ScanItemSKU.Name = "dgv_ScanItemSKU";
            // 
            // dgv_ScanItemName
            // 
            this.dgv_ScanItemName.DataPropertyName = "ScanItemName";
            this.dgv_ScanItemName.Width = 240;
            this.dgv_ScanItemName.HeaderText = "Item";
            this.dgv_ScanItemName.Name = "dgv_ScanItemName";
            // 
            // dgv_ScanItemQuantity
            // 
            this.dgv_ScanItemQuantity.DataPropertyName = "ScanItemQuantity";
            this.dgv_ScanItemQuantity.Width = 80;
            this.dgv_ScanItemQuantity.HeaderText = "Scanned";
            this.dgv_ScanItemQuantity.Name = "dgv_ScanItemQuantity";
            // 
            // dgv_QuantityNow
            // 
            this.dgv_QuantityNow.DataPropertyName = "QuantityNow";
            this.dgv_QuantityNow.Width = 80;
            this.dgv_QuantityNow.HeaderText = "Qty Now";
            this.dgv_QuantityNow.Name = "dgv_QuantityNow";
            // 
            // ScanInOutQuantity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "ScanInOutQuantity";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scan In/Out Quantity";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Quantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton_ScanIn;
        private System.Windows.Forms.RadioButton radioButton_ScanOut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_Quantity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txb_SKU;
        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ScanItemSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ScanItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ScanItemQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_QuantityNow;
    }
}
