namespace ConsignmentTill
{
    public partial class ProgramButtons
    {
        private System.Windows.Forms.TextBox txb_BtnGroup;
        private System.Windows.Forms.GroupBox groupBox_BtnGroups;
        private System.Windows.Forms.ListBox listBox_BtnGroups;
        private System.Windows.Forms.Button btn_AddBtnGroup;
        private System.Windows.Forms.Button btn_UpdateBtnGroup;
        private System.Windows.Forms.Button btn_DeleteBtnGroup;
        private System.Windows.Forms.Button btn_AddButton;
        private System.Windows.Forms.Button btn_UpdateButton;
        private System.Windows.Forms.Button btn_DeleteButton;
        private System.Windows.Forms.ListBox listBox_Buttons;
        private System.Windows.Forms.Label lb_ButtonName;
        private System.Windows.Forms.Label lb_ItemSKU;
        private System.Windows.Forms.TextBox txb_ButtonName;
        private System.Windows.Forms.TextBox txb_ItemSKU;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.CheckedListBox checkedListBox_MenuButtons;
        private System.Windows.Forms.Button button_SaveMenuButtons;
        private System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramButtons));
            this.txb_BtnGroup = new System.Windows.Forms.TextBox();
            this.groupBox_BtnGroups = new System.Windows.Forms.GroupBox();
            this.btn_DeleteBtnGroup = new System.Windows.Forms.Button();
            this.btn_UpdateBtnGroup = new System.Windows.Forms.Button();
            this.btn_AddBtnGroup = new System.Windows.Forms.Button();
            this.listBox_BtnGroups = new System.Windows.Forms.ListBox();
            this.btn_AddButton = new System.Windows.Forms.Button();
            this.btn_UpdateButton = new System.Windows.Forms.Button();
            this.btn_DeleteButton = new System.Windows.Forms.Button();
            this.listBox_Buttons = new System.Windows.Forms.ListBox();
            this.lb_ButtonName = new System.Windows.Forms.Label();
            this.lb_ItemSKU = new System.Windows.Forms.Label();
            this.txb_ButtonName = new System.Windows.Forms.TextBox();
            this.txb_ItemSKU = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button_SaveMenuButtons = new System.Windows.Forms.Button();
            this.checkedListBox_MenuButtons = new System.Windows.Forms.CheckedListBox();
            this.groupBox_BtnGroups.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txb_BtnGroup
            // 
            this.txb_BtnGroup.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_BtnGroup.Location = new System.Drawing.Point(178, 28);
            this.txb_BtnGroup.MaxLength = 20;
            this.txb_BtnGroup.Name = "txb_BtnGroup";
            this.txb_BtnGroup.Size = new System.Drawing.Size(124, 20);
            this.txb_BtnGroup.TabIndex = 0;
            // 
            // groupBox_BtnGroups
            // 
            this.groupBox_BtnGroups.Controls.Add(this.btn_DeleteBtnGroup);
            this.groupBox_BtnGroups.Controls.Add(this.btn_UpdateBtnGroup);
            this.groupBox_BtnGroups.Controls.Add(this.btn_AddBtnGroup);
            this.groupBox_BtnGroups.Controls.Add(this.listBox_BtnGroups);
            this.groupBox_BtnGroups.Controls.Add(this.txb_BtnGroup);
            this.groupBox_BtnGroups.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_BtnGroups.Location = new System.Drawing.Point(22, 18);
            this.groupBox_BtnGroups.Name = "groupBox_BtnGroups";
            this.groupBox_BtnGroups.Size = new System.Drawing.Size(328, 204);
            this.groupBox_BtnGroups.TabIndex = 0;
            this.groupBox_BtnGroups.TabStop = false;
            this.groupBox_BtnGroups.Text = "Button Groups";
            // 
            // btn_DeleteBtnGroup
            // 
            this.btn_DeleteBtnGroup.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_DeleteBtnGroup.Location = new System.Drawing.Point(195, 157);
            this.btn_DeleteBtnGroup.Name = "btn_DeleteBtnGroup";
            this.btn_DeleteBtnGroup.Size = new System.Drawing.Size(90, 26);
            this.btn_DeleteBtnGroup.TabIndex = 3;
            this.btn_DeleteBtnGroup.Text = "Delete";
            this.btn_DeleteBtnGroup.UseVisualStyleBackColor = true;
            this.btn_DeleteBtnGroup.Click += new System.EventHandler(this.btn_DeleteGroup_Click);
            // 
            // btn_UpdateBtnGroup
            // 
            this.btn_UpdateBtnGroup.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_UpdateBtnGroup.Location = new System.Drawing.Point(195, 113);
            this.btn_UpdateBtnGroup.Name = "btn_UpdateBtnGroup";
            this.btn_UpdateBtnGroup.Size = new System.Drawing.Size(90, 26);
            this.btn_UpdateBtnGroup.TabIndex = 2;
            this.btn_UpdateBtnGroup.Text = "Update";
            this.btn_UpdateBtnGroup.UseVisualStyleBackColor = true;
            this.btn_UpdateBtnGroup.Click += new System.EventHandler(this.btn_UpdateGroup_Click);
            // 
            // btn_AddBtnGroup
            // 
            this.btn_AddBtnGroup.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_AddBtnGroup.Location = new System.Drawing.Point(195, 69);
            this.btn_AddBtnGroup.Name = "btn_AddBtnGroup";
            this.btn_AddBtnGroup.Size = new System.Drawing.Size(90, 26);
            this.btn_AddBtnGroup.TabIndex = 1;
            this.btn_AddBtnGroup.Text = "Add";
            this.btn_AddBtnGroup.UseVisualStyleBackColor = true;
            this.btn_AddBtnGroup.Click += new System.EventHandler(this.btn_AddGroup_Click);
            // 
            // listBox_BtnGroups
            // 
            this.listBox_BtnGroups.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.listBox_BtnGroups.ItemHeight = 16;
            this.listBox_BtnGroups.Location = new System.Drawing.Point(22, 28);
            this.listBox_BtnGroups.Name = "listBox_BtnGroups";
            this.listBox_BtnGroups.Size = new System.Drawing.Size(130, 148);
            this.listBox_BtnGroups.TabIndex = 4;
            // 
            // btn_AddButton
            // 
            this.btn_AddButton.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_AddButton.Location = new System.Drawing.Point(195, 139);
            this.btn_AddButton.Name = "btn_AddButton";
            this.btn_AddButton.Size = new System.Drawing.Size(90, 26);
            this.btn_AddButton.TabIndex = 2;
            this.btn_AddButton.Text = "Add";
            this.btn_AddButton.UseVisualStyleBackColor = true;
            this.btn_AddButton.Click += new System.EventHandler(this.btn_AddButton_Click);
            // 
            // btn_UpdateButton
            // 
            this.btn_UpdateButton.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_UpdateButton.Location = new System.Drawing.Point(195, 184);
            this.btn_UpdateButton.Name = "btn_UpdateButton";
            this.btn_UpdateButton.Size = new System.Drawing.Size(90, 26);
            this.btn_UpdateButton.TabIndex = 3;
            this.btn_UpdateButton.Text = "Update";
            this.btn_UpdateButton.UseVisualStyleBackColor = true;
            this.btn_UpdateButton.Click += new System.EventHandler(this.btn_UpdateButton_Click);
            // 
            // btn_DeleteButton
            // 
            this.btn_DeleteButton.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_DeleteButton.Location = new System.Drawing.Point(195, 229);
            this.btn_DeleteButton.Name = "btn_DeleteButton";
            this.btn_DeleteButton.Size = new System.Drawing.Size(90, 26);
            this.btn_DeleteButton.TabIndex = 4;
            this.btn_DeleteButton.Text = "Delete";
            this.btn_DeleteButton.UseVisualStyleBackColor = true;
            this.btn_DeleteButton.Click += new System.EventHandler(this.btn_DeleteButton_Click);
            // 
            // listBox_Buttons
            // 
            this.listBox_Buttons.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.listBox_Buttons.ItemHeight = 16;
            this.listBox_Buttons.Location = new System.Drawing.Point(22, 32);
            this.listBox_Buttons.Name = "listBox_Buttons";
            this.listBox_Buttons.Size = new System.Drawing.Size(130, 212);
            this.listBox_Buttons.TabIndex = 5;
            this.listBox_Buttons.SelectedIndexChanged += new System.EventHandler(this.listBox_Buttons_SelectedIndexChanged);
            // 
            // lb_ButtonName
            // 
            this.lb_ButtonName.AutoSize = true;
            this.lb_ButtonName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_ButtonName.Location = new System.Drawing.Point(169, 31);
            this.lb_ButtonName.Name = "lb_ButtonName";
            this.lb_ButtonName.Size = new System.Drawing.Size(72, 16);
            this.lb_ButtonName.TabIndex = 40;
            this.lb_ButtonName.Text = "Button Name";
            // 
            // lb_ItemSKU
            // 
            this.lb_ItemSKU.AutoSize = true;
            this.lb_ItemSKU.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.lb_ItemSKU.Location = new System.Drawing.Point(169, 80);
            this.lb_ItemSKU.Name = "lb_ItemSKU";
            this.lb_ItemSKU.Size = new System.Drawing.Size(138, 16);
            this.lb_ItemSKU.TabIndex = 41;
            this.lb_ItemSKU.Text = "SKU  (already in database)";
            // 
            // txb_ButtonName
            // 
            this.txb_ButtonName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_ButtonName.Location = new System.Drawing.Point(171, 47);
            this.txb_ButtonName.MaxLength = 20;
            this.txb_ButtonName.Name = "txb_ButtonName";
            this.txb_ButtonName.Size = new System.Drawing.Size(138, 20);
            this.txb_ButtonName.TabIndex = 0;
            // 
            // txb_ItemSKU
            // 
            this.txb_ItemSKU.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_ItemSKU.Location = new System.Drawing.Point(171, 95);
            this.txb_ItemSKU.MaxLength = 15;
            this.txb_ItemSKU.Name = "txb_ItemSKU";
            this.txb_ItemSKU.Size = new System.Drawing.Size(138, 20);
            this.txb_ItemSKU.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txb_ItemSKU);
            this.groupBox2.Controls.Add(this.txb_ButtonName);
            this.groupBox2.Controls.Add(this.lb_ItemSKU);
            this.groupBox2.Controls.Add(this.lb_ButtonName);
            this.groupBox2.Controls.Add(this.listBox_Buttons);
            this.groupBox2.Controls.Add(this.btn_DeleteButton);
            this.groupBox2.Controls.Add(this.btn_UpdateButton);
            this.groupBox2.Controls.Add(this.btn_AddButton);
            this.groupBox2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox2.Location = new System.Drawing.Point(22, 244);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(328, 280);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Buttons";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabControl1.Location = new System.Drawing.Point(14, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(15, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(382, 570);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox_BtnGroups);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(374, 541);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Product Buttons  ";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button_SaveMenuButtons);
            this.tabPage2.Controls.Add(this.checkedListBox_MenuButtons);
            this.tabPage2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(374, 541);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Menu Buttons  ";
            // 
            // button_SaveMenuButtons
            // 
            this.button_SaveMenuButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SaveMenuButtons.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_SaveMenuButtons.Location = new System.Drawing.Point(238, 77);
            this.button_SaveMenuButtons.Name = "button_SaveMenuButtons";
            this.button_SaveMenuButtons.Size = new System.Drawing.Size(100, 36);
            this.button_SaveMenuButtons.TabIndex = 1;
            this.button_SaveMenuButtons.Text = "Save Selection";
            this.button_SaveMenuButtons.UseVisualStyleBackColor = true;
            this.button_SaveMenuButtons.Click += new System.EventHandler(this.button_SaveMenuButtons_Click);
            // 
            // checkedListBox_MenuButtons
            // 
            this.checkedListBox_MenuButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBox_MenuButtons.CheckOnClick = true;
            this.checkedListBox_MenuButtons.Font = new System.Drawing.Font("Arial", 8.25F);
            this.checkedListBox_MenuButtons.Items.AddRange(new object[] {
            "Consignors",
            "Suppliers",
            "Customers",
            "Add New Item",
            "Add New Item List",
            "Account Profiles",
            "Item Categories",
            "Discount Timetable",
            "Add Customer Wish",
            "Review Inventory",
            "Account Communications",
            "Shopify Orders",
            "Customer Credit Adjust",
            "Sell Gift Card",
            "Wish List Search",
            "Program Buttons",
            "Reorder Low Stock",
            "Scan Out Stock",
            "Monthly Mem. Due",
            "Monthly Mem. Payments",
            "Yearly Mem. Due",
            "Yearly Mem. Payments",
            "C/C Batch Summary",
            "Create Layaway",
            "Manage Layaway",
            "Review Orders",
            "Review Sold Items",
            "Account Sales Totals",
            "End-of-Day Report",
            "Employee Mode",
            "Options - This Till",
            "Options - All Tills",
            "Taxes Collected",
            "Review Settlements",
            "Update S. Check Status",
            "Help Topics",
            "Calculator",
            "CALROVEX.COM"});
            this.checkedListBox_MenuButtons.Location = new System.Drawing.Point(20, 14);
            this.checkedListBox_MenuButtons.Name = "checkedListBox_MenuButtons";
            this.checkedListBox_MenuButtons.Size = new System.Drawing.Size(193, 514);
            this.checkedListBox_MenuButtons.TabIndex = 0;
            this.checkedListBox_MenuButtons.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_MenuButtons_ItemCheck);
            // 
            // ProgramButtons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 602);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ProgramButtons";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Program Buttons";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ProgramButtons_Closing);
            this.Load += new System.EventHandler(this.ProgramButtons_Load);
            this.groupBox_BtnGroups.ResumeLayout(false);
            this.groupBox_BtnGroups.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
