namespace ConsignmentTill
{
    partial class BirthdayCheck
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgv_CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Phone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_CustomerName,
            this.dgv_Birthday,
            this.dgv_Phone1,
            this.dgv_Email});
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(620, 360);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // dgv_CustomerName
            // 
            this.dgv_CustomerName.DataPropertyName = "CustomerName";
            this.dgv_CustomerName.Width = 200;
            this.dgv_CustomerName.HeaderText = "Customer";
            this.dgv_CustomerName.Name = "dgv_CustomerName";
            // 
            // dgv_Birthday
            // 
            this.dgv_Birthday.DataPropertyName = "Birthday";
            this.dgv_Birthday.DefaultCellStyle.Format = "MMMM d";
            this.dgv_Birthday.Width = 120;
            this.dgv_Birthday.HeaderText = "Birthday";
            this.dgv_Birthday.Name = "dgv_Birthday";
            // 
            // dgv_Phone1
            // 
            this.dgv_Phone1.DataPropertyName = "Phone1";
            this.dgv_Phone1.Width = 110;
            this.dgv_Phone1.HeaderText = "Phone";
            this.dgv_Phone1.Name = "dgv_Phone1";
            // 
            // dgv_Email
            // 
            this.dgv_Email.DataPropertyName = "Email";
            this.dgv_Email.Width = 180;
            this.dgv_Email.HeaderText = "Email";
            this.dgv_Email.Name = "dgv_Email";
            // 
            // BirthdayCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 360);
            this.Controls.Add(this.dataGridView1);
            this.Name = "BirthdayCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Birthdays";
            this.Load += new System.EventHandler(this.BirthdayCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Birthday;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Phone1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Email;
    }
}
