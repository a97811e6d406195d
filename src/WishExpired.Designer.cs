namespace ConsignmentTill
{
    partial class WishExpired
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
            this.button_DeleteWishes = new System.Windows.Forms.Button();
            this.button_EmailCustomers = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_AccountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Wish = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_SKUWish = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgv_DateAdded = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_DateExpired = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Phone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_DeleteWishes);
            this.panel1.Controls.Add(this.button_EmailCustomers);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 44);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // button_DeleteWishes
            // 
            this.button_DeleteWishes.Location = new System.Drawing.Point(10, 8);
            this.button_DeleteWishes.Name = "button_DeleteWishes";
            this.button_DeleteWishes.Size = new System.Drawing.Size(150, 28);
            this.button_DeleteWishes.Text = "Delete Selected Wishes";
            this.button_DeleteWishes.UseVisualStyleBackColor = true;
            this.button_DeleteWishes.Click += new System.EventHandler(this.button_DeleteWishes_Click);
            // 
            // button_EmailCustomers
            // 
            this.button_EmailCustomers.Location = new System.Drawing.Point(170, 8);
            this.button_EmailCustomers.Name = "button_EmailCustomers";
            this.button_EmailCustomers.Size = new System.Drawing.Size(150, 28);
            this.button_EmailCustomers.Text = "E-Mail Customers";
            this.button_EmailCustomers.UseVisualStyleBackColor = true;
            this.button_EmailCustomers.Click += new System.EventHandler(this.button_EmailCustomers_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_AccountName,
            this.dgv_Wish,
            this.dgv_SKUWish,
            this.dgv_DateAdded,
            this.dgv_DateExpired,
            this.dgv_Phone1,
            this.dgv_Email});
            this.dataGridView1.Location = new System.Drawing.Point(0, 44);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(760, 396);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            // 
            // dgv_AccountName
            // 
            this.dgv_AccountName.DataPropertyName = "AccountName";
            this.dgv_AccountName.Width = 160;
            this.dgv_AccountName.HeaderText = "Customer";
            this.dgv_AccountName.Name = "dgv_AccountName";
            // 
            // dgv_Wish
            // 
            this.dgv_Wish.DataPropertyName = "Wish";
            this.dgv_Wish.Width = 200;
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
            // dgv_DateAdded
            // 
            this.dgv_DateAdded.DataPropertyName = "DateAdded";
            this.dgv_DateAdded.DefaultCellStyle.Format = "d";
            this.dgv_DateAdded.Width = 80;
            this.dgv_DateAdded.HeaderText = "Added";
            this.dgv_DateAdded.Name = "dgv_DateAdded";
            // 
            // dgv_DateExpired
            // 
            this.dgv_DateExpired.DataPropertyName = "DateExpired";
            this.dgv_DateExpired.DefaultCellStyle.Format = "d";
            this.dgv_DateExpired.Width = 80;
            this.dgv_DateExpired.HeaderText = "Expired";
            this.dgv_DateExpired.Name = "dgv_DateExpired";
            // 
            // dgv_Phone1
            // 
            this.dgv_Phone1.DataPropertyName = "Phone1";
            this.dgv_Phone1.Width = 100;
            this.dgv_Phone1.HeaderText = "Phone";
            this.dgv_Phone1.Name = "dgv_Phone1";
            // 
            // dgv_Email
            // 
            this.dgv_Email.DataPropertyName = "Email";
            this.dgv_Email.Width = 150;
            this.dgv_Email.HeaderText = "Email";
            this.dgv_Email.Name = "dgv_Email";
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
            // WishExpired
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 440);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "WishExpired";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Expired Wishes";
            this.Load += new System.EventHandler(this.WishExpired_Load);
            this.Shown += new System.EventHandler(this.WishExpired_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_DeleteWishes;
        private System.Windows.Forms.Button button_EmailCustomers;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_AccountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Wish;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgv_SKUWish;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_DateAdded;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_DateExpired;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Phone1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Email;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
    }
}
