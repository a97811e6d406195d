namespace ConsignmentTill
{
    partial class WishListReview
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
            this.label1 = new System.Windows.Forms.Label();
            this.txb_LookFor = new System.Windows.Forms.TextBox();
            this.label_Count = new System.Windows.Forms.Label();
            this.button_Contacted = new System.Windows.Forms.Button();
            this.button_Email = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_AccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Wish = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SKUWish = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgv_Category1Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category2Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Category3Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ConsignorSupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_DateAdded = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_MonthExpires = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_DateContacted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txb_LookFor);
            this.panel1.Controls.Add(this.label_Count);
            this.panel1.Controls.Add(this.button_Contacted);
            this.panel1.Controls.Add(this.button_Email);
            this.panel1.Controls.Add(this.button_Delete);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 44);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 16);
            this.label1.Text = "Look for:";
            // 
            // txb_LookFor
            // 
            this.txb_LookFor.Location = new System.Drawing.Point(72, 11);
            this.txb_LookFor.Name = "txb_LookFor";
            this.txb_LookFor.Size = new System.Drawing.Size(200, 20);
            this.txb_LookFor.TextChanged += new System.EventHandler(this.txb_LookFor_TextChanged);
            // 
            // label_Count
            // 
            this.label_Count.Location = new System.Drawing.Point(280, 14);
            this.label_Count.Name = "label_Count";
            this.label_Count.Size = new System.Drawing.Size(120, 16);
            // 
            // button_Contacted
            // 
            this.button_Contacted.Location = new System.Drawing.Point(410, 8);
            this.button_Contacted.Name = "button_Contacted";
            this.button_Contacted.Size = new System.Drawing.Size(140, 28);
            this.button_Contacted.Text = "Mark Contacted";
            this.button_Contacted.UseVisualStyleBackColor = true;
            this.button_Contacted.Click += new System.EventHandler(this.button_Contacted_Click);
            // 
            // button_Email
            // 
            this.button_Email.Location = new System.Drawing.Point(556, 8);
            this.button_Email.Name = "button_Email";
            this.button_Email.Size = new System.Drawing.Size(140, 28);
            this.button_Email.Text = "E-Mail Customers";
            this.button_Email.UseVisualStyleBackColor = true;
            this.button_Email.Click += new System.EventHandler(this.button_Email_Click);
            // 
            // button_Delete
            // 
            this.button_Delete.Location = new System.Drawing.Point(702, 8);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(140, 28);
            this.button_Delete.Text = "Delete Wishes";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_AccountName,
            this.dgv_Wish,
            this.dgv_SKUWish,
            this.dgv_Category1Name,
            this.dgv_Category2Name,
            this.dgv_Category3Name,
            this.dgv_ConsignorSupplierName,
            this.dgv_DateAdded,
            this.dgv_MonthExpires,
            this.dgv_DateContacted,
            this.dgv_Notes});
            this.dataGridView1.Location = new System.Drawing.Point(0, 44);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(900, 456);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.RowHeadersVisible = false;
            // 
            // dgv_AccountName
            // 
            this.dgv_AccountName.DataPropertyName = "AccountName";
            this.dgv_AccountName.Width = 150;
            this.dgv_AccountName.HeaderText = "Customer";
            this.dgv_AccountName.Name = "dgv_AccountName";
            // 
            // dgv_Wish
            // 
            this.dgv_Wish.DataPropertyName = "Wish";
            this.dgv_Wish.Width = 180;
            this.dgv_Wish.HeaderText = "Wish";
            this.dgv_Wish.Name = "dgv_Wish";
            // 
            // dgv_SKUWish
            // 
            this.dgv_SKUWish.DataPropertyName = "SKUWish";
            this.dgv_SKUWish.Width = 40;
            this.dgv_SKUWish.HeaderText = "SKU";
            this.dgv_SKUWish.Name = "dgv_SKUWish";
            // 
            // dgv_Category1Name
            // 
            this.dgv_Category1Name.DataPropertyName = "Category1Name";
            this.dgv_Category1Name.Width = 100;
            this.dgv_Category1Name.HeaderText = "Category";
            this.dgv_Category1Name.Name = "dgv_Category1Name";
            // 
            // dgv_Category2Name
            // 
            this.dgv_Category2Name.DataPropertyName = "Category2Name";
            this.dgv_Category2Name.Width = 90;
            this.dgv_Category2Name.HeaderText = "Category 2";
            this.dgv_Category2Name.Name = "dgv_Category2Name";
            // 
            // dgv_Category3Name
            // 
            this.dgv_Category3Name.DataPropertyName = "Category3Name";
            this.dgv_Category3Name.Width = 90;
            this.dgv_Category3Name.HeaderText = "Category 3";
            this.dgv_Category3Name.Name = "dgv_Category3Name";
            // 
            // dgv_ConsignorSupplierName
            // 
            this.dgv_ConsignorSupplierName.DataPropertyName = "ConsignorSupplierName";
            this.dgv_ConsignorSupplierName.Width = 120;
            this.dgv_ConsignorSupplierName.HeaderText = "Consignor/Supplier";
            this.dgv_ConsignorSupplierName.Name = "dgv_ConsignorSupplierName";
            // 
            // dgv_DateAdded
            // 
            this.dgv_DateAdded.DataPropertyName = "DateAdded";
            this.dgv_DateAdded.DefaultCellStyle.Format = "d";
            this.dgv_DateAdded.Width = 80;
            this.dgv_DateAdded.HeaderText = "Added";
            this.dgv_DateAdded.Name = "dgv_DateAdded";
            // 
            // dgv_MonthExpires
            // 
            this.dgv_MonthExpires.DataPropertyName = "MonthExpires";
            this.dgv_MonthExpires.Width = 70;
            this.dgv_MonthExpires.HeaderText = "Expires (months)";
            this.dgv_MonthExpires.Name = "dgv_MonthExpires";
            // 
            // dgv_DateContacted
            // 
            this.dgv_DateContacted.DataPropertyName = "DateContacted";
            this.dgv_DateContacted.DefaultCellStyle.Format = "d";
            this.dgv_DateContacted.Width = 80;
            this.dgv_DateContacted.HeaderText = "Contacted";
            this.dgv_DateContacted.Name = "dgv_DateContacted";
            // 
            // dgv_Notes
            // 
            this.dgv_Notes.DataPropertyName = "Notes";
            this.dgv_Notes.Width = 150;
            this.dgv_Notes.HeaderText = "Notes";
            this.dgv_Notes.Name = "dgv_Notes";
            // 
            // WishListReview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "WishListReview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wish List Review";
            this.Load += new System.EventHandler(this.WishListReview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txb_LookFor;
        private System.Windows.Forms.Label label_Count;
        private System.Windows.Forms.Button button_Contacted;
        private System.Windows.Forms.Button button_Email;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_AccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Wish;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgv_SKUWish;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category1Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category2Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Category3Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorSupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_DateAdded;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_MonthExpires;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_DateContacted;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Notes;
    }
}
