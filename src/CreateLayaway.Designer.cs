namespace ConsignmentTill
{
    partial class CreateLayaway : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateLayaway));
            this.comboBox_Customers = new System.Windows.Forms.ComboBox();
            this.button_CreateLayawayOrder = new System.Windows.Forms.Button();
            this.label_DueDate = new System.Windows.Forms.Label();
            this.dateTimePicker_LayawayDueDate = new System.Windows.Forms.DateTimePicker();
            this.comboBox_SortAccounts = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // comboBox_Customers
            // 
            this.comboBox_Customers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_Customers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_Customers.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_Customers.FormattingEnabled = true;
            this.comboBox_Customers.IntegralHeight = false;
            this.comboBox_Customers.Location = new System.Drawing.Point(50, 28);
            this.comboBox_Customers.MaxDropDownItems = 40;
            this.comboBox_Customers.Name = "comboBox_Customers";
            this.comboBox_Customers.Size = new System.Drawing.Size(252, 26);
            this.comboBox_Customers.TabIndex = 0;
            this.comboBox_Customers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customers_KeyPress);
            // 
            // button_CreateLayawayOrder
            // 
            this.button_CreateLayawayOrder.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CreateLayawayOrder.Location = new System.Drawing.Point(207, 78);
            this.button_CreateLayawayOrder.Name = "button_CreateLayawayOrder";
            this.button_CreateLayawayOrder.Size = new System.Drawing.Size(95, 26);
            this.button_CreateLayawayOrder.TabIndex = 2;
            this.button_CreateLayawayOrder.Text = "Create";
            this.button_CreateLayawayOrder.UseVisualStyleBackColor = true;
            this.button_CreateLayawayOrder.Click += new System.EventHandler(this.button_CreateLayawayOrder_Click);
            // 
            // label_DueDate
            // 
            this.label_DueDate.AutoSize = true;
            this.label_DueDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_DueDate.Location = new System.Drawing.Point(27, 82);
            this.label_DueDate.Name = "label_DueDate";
            this.label_DueDate.Size = new System.Drawing.Size(54, 16);
            this.label_DueDate.TabIndex = 2;
            this.label_DueDate.Text = "Due Date";
            // 
            // dateTimePicker_LayawayDueDate
            // 
            this.dateTimePicker_LayawayDueDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker_LayawayDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_LayawayDueDate.Location = new System.Drawing.Point(88, 80);
            this.dateTimePicker_LayawayDueDate.Name = "dateTimePicker_LayawayDueDate";
            this.dateTimePicker_LayawayDueDate.Size = new System.Drawing.Size(110, 20);
            this.dateTimePicker_LayawayDueDate.TabIndex = 1;
            // 
            // comboBox_SortAccounts
            // 
            this.comboBox_SortAccounts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SortAccounts.DropDownWidth = 200;
            this.comboBox_SortAccounts.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_SortAccounts.FormattingEnabled = true;
            this.comboBox_SortAccounts.Items.AddRange(new object[] {
            "First Name",
            "Last Name",
            "Customer ID"});
            this.comboBox_SortAccounts.Location = new System.Drawing.Point(30, 28);
            this.comboBox_SortAccounts.Name = "comboBox_SortAccounts";
            this.comboBox_SortAccounts.Size = new System.Drawing.Size(17, 26);
            this.comboBox_SortAccounts.TabIndex = 76;
            this.comboBox_SortAccounts.TabStop = false;
            this.comboBox_SortAccounts.SelectedIndexChanged += new System.EventHandler(this.comboBox_SortAccounts_SelectedIndexChanged);
            // 
            // CreateLayaway
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 127);
            this.Controls.Add(this.comboBox_SortAccounts);
            this.Controls.Add(this.comboBox_Customers);
            this.Controls.Add(this.button_CreateLayawayOrder);
            this.Controls.Add(this.label_DueDate);
            this.Controls.Add(this.dateTimePicker_LayawayDueDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CreateLayaway";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Layaway";
            this.Load += new System.EventHandler(this.CreateLayaway_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.ComboBox comboBox_Customers;
        private System.Windows.Forms.Button button_CreateLayawayOrder;
        private System.Windows.Forms.Label label_DueDate;
        private System.Windows.Forms.DateTimePicker dateTimePicker_LayawayDueDate;
        private System.Data.DataTable myDT_Customers = new System.Data.DataTable();
        private System.Windows.Forms.ComboBox comboBox_SortAccounts;
    }
}
