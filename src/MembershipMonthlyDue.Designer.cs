namespace ConsignmentTill
{
		partial class MembershipMonthlyDue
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

				#region Windows Form Designer generated code

				private void InitializeComponent()
				{
						this.components = new System.ComponentModel.Container();
						System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
						System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MembershipMonthlyDue));
						this.dataGridView1 = new System.Windows.Forms.DataGridView();
						this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
						this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.deselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
						this.selectHaveEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.selectDontHaveEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
						this.button_PrintLetter = new System.Windows.Forms.Button();
						this.button_EmailLetter = new System.Windows.Forms.Button();
						this.button_AddPaymentToPOS = new System.Windows.Forms.Button();
						this.printDialog1 = new System.Windows.Forms.PrintDialog();
						this.printDocument1 = new System.Drawing.Printing.PrintDocument();
						this.button_ChargeConsignorAccount = new System.Windows.Forms.Button();
						this.label_Year = new System.Windows.Forms.Label();
						this.button_RetrieveYear = new System.Windows.Forms.Button();
						this.groupBox1 = new System.Windows.Forms.GroupBox();
						this.comboBox_Month = new System.Windows.Forms.ComboBox();
						this.label_Month = new System.Windows.Forms.Label();
						this.numericUpDown_Year = new System.Windows.Forms.NumericUpDown();
						this.groupBox2 = new System.Windows.Forms.GroupBox();
						this.checkBox_OnlyAccountsWithFunds = new System.Windows.Forms.CheckBox();
						this.panel1 = new System.Windows.Forms.Panel();
						this.button_PrintList = new System.Windows.Forms.Button();
						this.dgv_ConsignorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
						this.dgv_MonthlyMembershipFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
						this.dgv_Phone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
						this.dgv_Phone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
						this.dgv_HasEmail = new System.Windows.Forms.DataGridViewCheckBoxColumn();
						((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
						this.contextMenuStrip1.SuspendLayout();
						this.groupBox1.SuspendLayout();
						((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Year)).BeginInit();
						this.panel1.SuspendLayout();
						this.SuspendLayout();
						// 
						// dataGridView1
						// 
						this.dataGridView1.AllowUserToAddRows = false;
						this.dataGridView1.AllowUserToDeleteRows = false;
						this.dataGridView1.AllowUserToOrderColumns = true;
						this.dataGridView1.AllowUserToResizeRows = false;
						this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
						this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
						this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
						this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
						this.dgv_ConsignorName,
						this.dgv_MonthlyMembershipFee,
						this.dgv_Phone1,
						this.dgv_Phone2,
						this.dgv_HasEmail});
						this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
						this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
						this.dataGridView1.Location = new System.Drawing.Point(0, 126);
						this.dataGridView1.Name = "dataGridView1";
						this.dataGridView1.ReadOnly = true;
						this.dataGridView1.RowHeadersVisible = false;
						this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
						this.dataGridView1.Size = new System.Drawing.Size(766, 562);
						this.dataGridView1.TabIndex = 4;
						this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
						// 
						// contextMenuStrip1
						// 
						this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
						this.selectAllToolStripMenuItem,
						this.deselectAllToolStripMenuItem,
						this.toolStripSeparator1,
						this.selectHaveEmailToolStripMenuItem,
						this.selectDontHaveEmailToolStripMenuItem});
						this.contextMenuStrip1.Name = "contextMenuStrip1";
						this.contextMenuStrip1.Size = new System.Drawing.Size(208, 98);
						// 
						// selectAllToolStripMenuItem
						// 
						this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
						this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
						this.selectAllToolStripMenuItem.Text = "Select All";
						this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
						// 
						// deselectAllToolStripMenuItem
						// 
						this.deselectAllToolStripMenuItem.Name = "deselectAllToolStripMenuItem";
						this.deselectAllToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
						this.deselectAllToolStripMenuItem.Text = "Deselect All";
						this.deselectAllToolStripMenuItem.Click += new System.EventHandler(this.deselectAllToolStripMenuItem_Click);
						// 
						// toolStripSeparator1
						// 
						this.toolStripSeparator1.Name = "toolStripSeparator1";
						this.toolStripSeparator1.Size = new System.Drawing.Size(204, 6);
						// 
						// selectHaveEmailToolStripMenuItem
						// 
						this.selectHaveEmailToolStripMenuItem.Name = "selectHaveEmailToolStripMenuItem";
						this.selectHaveEmailToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
						this.selectHaveEmailToolStripMenuItem.Text = "Select: Have E-mail";
						this.selectHaveEmailToolStripMenuItem.Click += new System.EventHandler(this.selectHaveEmailToolStripMenuItem_Click);
						// 
						// selectDontHaveEmailToolStripMenuItem
						// 
						this.selectDontHaveEmailToolStripMenuItem.Name = "selectDontHaveEmailToolStripMenuItem";
						this.selectDontHaveEmailToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
						this.selectDontHaveEmailToolStripMenuItem.Text = "Select: Don't Have E-mail";
						this.selectDontHaveEmailToolStripMenuItem.Click += new System.EventHandler(this.selectDontHaveEmailToolStripMenuItem_Click);
						// 
						// button_PrintLetter
						// 
						this.button_PrintLetter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
						this.button_PrintLetter.Location = new System.Drawing.Point(28, 12);
						this.button_PrintLetter.Name = "button_PrintLetter";
						this.button_PrintLetter.Size = new System.Drawing.Size(140, 26);
						this.button_PrintLetter.TabIndex = 0;
						this.button_PrintLetter.Text = "Print Letter";
						this.button_PrintLetter.UseVisualStyleBackColor = true;
						this.button_PrintLetter.Click += new System.EventHandler(this.button_PrintLetter_Click);
						// 
						// button_EmailLetter
						// 
						this.button_EmailLetter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
						this.button_EmailLetter.Location = new System.Drawing.Point(28, 46);
						this.button_EmailLetter.Name = "button_EmailLetter";
						this.button_EmailLetter.Size = new System.Drawing.Size(140, 26);
						this.button_EmailLetter.TabIndex = 1;
						this.button_EmailLetter.Text = "E-mail Letter";
						this.button_EmailLetter.UseVisualStyleBackColor = true;
						this.button_EmailLetter.Click += new System.EventHandler(this.button_EmailLetter_Click);
						// 
						// button_AddPaymentToPOS
						// 
						this.button_AddPaymentToPOS.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
						this.button_AddPaymentToPOS.Location = new System.Drawing.Point(486, 20);
						this.button_AddPaymentToPOS.Name = "button_AddPaymentToPOS";
						this.button_AddPaymentToPOS.Size = new System.Drawing.Size(170, 26);
						this.button_AddPaymentToPOS.TabIndex = 2;
						this.button_AddPaymentToPOS.Text = "Add Payment to Order";
						this.button_AddPaymentToPOS.UseVisualStyleBackColor = true;
						this.button_AddPaymentToPOS.Click += new System.EventHandler(this.button_AddPaymentToOrder_Click);
						// 
						// printDialog1
						// 
						this.printDialog1.Document = this.printDocument1;
						this.printDialog1.UseEXDialog = true;
						// 
						// printDocument1
						// 
						this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
						this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
						// 
						// button_ChargeConsignorAccount
						// 
						this.button_ChargeConsignorAccount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
						this.button_ChargeConsignorAccount.Location = new System.Drawing.Point(485, 57);
						this.button_ChargeConsignorAccount.Name = "button_ChargeConsignorAccount";
						this.button_ChargeConsignorAccount.Size = new System.Drawing.Size(170, 26);
						this.button_ChargeConsignorAccount.TabIndex = 2;
						this.button_ChargeConsignorAccount.Text = "Charge Consignor's Account";
						this.button_ChargeConsignorAccount.UseVisualStyleBackColor = true;
						this.button_ChargeConsignorAccount.Click += new System.EventHandler(this.button_ChargeConsignorAccount_Click);
						// 
						// label_Year
						// 
						this.label_Year.AutoSize = true;
						this.label_Year.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
						this.label_Year.Location = new System.Drawing.Point(18, 26);
						this.label_Year.Name = "label_Year";
						this.label_Year.Size = new System.Drawing.Size(32, 16);
						this.label_Year.TabIndex = 6;
						this.label_Year.Text = "Year";
						// 
						// button_RetrieveYear
						// 
						this.button_RetrieveYear.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
						this.button_RetrieveYear.Location = new System.Drawing.Point(138, 58);
						this.button_RetrieveYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
						this.button_RetrieveYear.Name = "button_RetrieveYear";
						this.button_RetrieveYear.Size = new System.Drawing.Size(103, 26);
						this.button_RetrieveYear.TabIndex = 7;
						this.button_RetrieveYear.Text = "Retrieve";
						this.button_RetrieveYear.UseVisualStyleBackColor = true;
						this.button_RetrieveYear.Click += new System.EventHandler(this.button_Retrieve_Click);
						// 
						// groupBox1
						// 
						this.groupBox1.Controls.Add(this.comboBox_Month);
						this.groupBox1.Controls.Add(this.label_Month);
						this.groupBox1.Controls.Add(this.numericUpDown_Year);
						this.groupBox1.Controls.Add(this.button_RetrieveYear);
						this.groupBox1.Controls.Add(this.label_Year);
						this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
						this.groupBox1.Location = new System.Drawing.Point(190, 12);
						this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
						this.groupBox1.Name = "groupBox1";
						this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
						this.groupBox1.Size = new System.Drawing.Size(260, 94);
						this.groupBox1.TabIndex = 10;
						this.groupBox1.TabStop = false;
						this.groupBox1.Text = "List Fees Due";
						// 
						// comboBox_Month
						// 
						this.comboBox_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
						this.comboBox_Month.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
						this.comboBox_Month.FormattingEnabled = true;
						this.comboBox_Month.Items.AddRange(new object[] {
						"Jan.",
						"Feb.",
						"Mar.",
						"Apr.",
						"May",
						"Jun.",
						"Jul.",
						"Aug.",
						"Sept.",
						"Oct.",
						"Nov.",
						"Dec."});
						this.comboBox_Month.Location = new System.Drawing.Point(176, 23);
						this.comboBox_Month.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
						this.comboBox_Month.Name = "comboBox_Month";
						this.comboBox_Month.Size = new System.Drawing.Size(65, 24);
						this.comboBox_Month.TabIndex = 12;
						this.comboBox_Month.SelectedIndexChanged += new System.EventHandler(this.comboBox_Month_SelectedIndexChanged);
						// 
						// label_Month
						// 
						this.label_Month.AutoSize = true;
						this.label_Month.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
						this.label_Month.Location = new System.Drawing.Point(134, 26);
						this.label_Month.Name = "label_Month";
						this.label_Month.Size = new System.Drawing.Size(39, 16);
						this.label_Month.TabIndex = 11;
						this.label_Month.Text = "Month";
						// 
						// numericUpDown_Year
						// 
						this.numericUpDown_Year.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
						this.numericUpDown_Year.Location = new System.Drawing.Point(53, 24);
						this.numericUpDown_Year.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
						this.numericUpDown_Year.Maximum = new decimal(new int[] {
						9999,
						0,
						0,
						0});
						this.numericUpDown_Year.Minimum = new decimal(new int[] {
						2000,
						0,
						0,
						0});
						this.numericUpDown_Year.Name = "numericUpDown_Year";
						this.numericUpDown_Year.Size = new System.Drawing.Size(60, 20);
						this.numericUpDown_Year.TabIndex = 10;
						this.numericUpDown_Year.Value = new decimal(new int[] {
						2010,
						0,
						0,
						0});
						this.numericUpDown_Year.ValueChanged += new System.EventHandler(this.numericUpDown_Year_ValueChanged);
						// 
						// groupBox2
						// 
						this.groupBox2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
						this.groupBox2.Location = new System.Drawing.Point(475, 61);
						this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
						this.groupBox2.Name = "groupBox2";
						this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
						this.groupBox2.Size = new System.Drawing.Size(26, 39);
						this.groupBox2.TabIndex = 11;
						this.groupBox2.TabStop = false;
						// 
						// checkBox_OnlyAccountsWithFunds
						// 
						this.checkBox_OnlyAccountsWithFunds.AutoSize = true;
						this.checkBox_OnlyAccountsWithFunds.Checked = true;
						this.checkBox_OnlyAccountsWithFunds.CheckState = System.Windows.Forms.CheckState.Checked;
						this.checkBox_OnlyAccountsWithFunds.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
						this.checkBox_OnlyAccountsWithFunds.Location = new System.Drawing.Point(485, 79);
						this.checkBox_OnlyAccountsWithFunds.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
						this.checkBox_OnlyAccountsWithFunds.Name = "checkBox_OnlyAccountsWithFunds";
						this.checkBox_OnlyAccountsWithFunds.Padding = new System.Windows.Forms.Padding(3, 10, 6, 5);
						this.checkBox_OnlyAccountsWithFunds.Size = new System.Drawing.Size(162, 35);
						this.checkBox_OnlyAccountsWithFunds.TabIndex = 0;
						this.checkBox_OnlyAccountsWithFunds.Text = "Only accounts with funds";
						this.checkBox_OnlyAccountsWithFunds.UseVisualStyleBackColor = true;
						// 
						// panel1
						// 
						this.panel1.Controls.Add(this.button_PrintList);
						this.panel1.Controls.Add(this.button_PrintLetter);
						this.panel1.Controls.Add(this.button_ChargeConsignorAccount);
						this.panel1.Controls.Add(this.button_EmailLetter);
						this.panel1.Controls.Add(this.checkBox_OnlyAccountsWithFunds);
						this.panel1.Controls.Add(this.button_AddPaymentToPOS);
						this.panel1.Controls.Add(this.groupBox1);
						this.panel1.Controls.Add(this.groupBox2);
						this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
						this.panel1.Location = new System.Drawing.Point(0, 0);
						this.panel1.Name = "panel1";
						this.panel1.Size = new System.Drawing.Size(766, 126);
						this.panel1.TabIndex = 12;
						// 
						// button_PrintList
						// 
						this.button_PrintList.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
						this.button_PrintList.Location = new System.Drawing.Point(28, 80);
						this.button_PrintList.Name = "button_PrintList";
						this.button_PrintList.Size = new System.Drawing.Size(140, 26);
						this.button_PrintList.TabIndex = 12;
						this.button_PrintList.Text = "Print List";
						this.button_PrintList.UseVisualStyleBackColor = true;
						this.button_PrintList.Click += new System.EventHandler(this.button_PrintList_Click);
						// 
						// dgv_ConsignorName
						// 
						this.dgv_ConsignorName.DataPropertyName = "ConsignorName";
						this.dgv_ConsignorName.HeaderText = "Consignor";
						this.dgv_ConsignorName.Name = "dgv_ConsignorName";
						this.dgv_ConsignorName.ReadOnly = true;
						this.dgv_ConsignorName.Width = 210;
						// 
						// dgv_MonthlyMembershipFee
						// 
						this.dgv_MonthlyMembershipFee.DataPropertyName = "MonthlyMembershipFee";
						this.dgv_MonthlyMembershipFee.HeaderText = "Fee";
						this.dgv_MonthlyMembershipFee.Name = "dgv_MonthlyMembershipFee";
						this.dgv_MonthlyMembershipFee.ReadOnly = true;
						this.dgv_MonthlyMembershipFee.Width = 110;
						// 
						// dgv_Phone1
						// 
						this.dgv_Phone1.DataPropertyName = "Phone1";
						this.dgv_Phone1.HeaderText = "Home Phone";
						this.dgv_Phone1.Name = "dgv_Phone1";
						this.dgv_Phone1.ReadOnly = true;
						this.dgv_Phone1.Width = 120;
						// 
						// dgv_Phone2
						// 
						this.dgv_Phone2.DataPropertyName = "Phone2";
						this.dgv_Phone2.HeaderText = "Cell Phone";
						this.dgv_Phone2.Name = "dgv_Phone2";
						this.dgv_Phone2.ReadOnly = true;
						this.dgv_Phone2.Width = 120;
						// 
						// dgv_HasEmail
						// 
						this.dgv_HasEmail.DataPropertyName = "HasEmail";
						dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
						dataGridViewCellStyle1.NullValue = false;
						this.dgv_HasEmail.DefaultCellStyle = dataGridViewCellStyle1;
						this.dgv_HasEmail.HeaderText = "E-mail";
						this.dgv_HasEmail.Name = "dgv_HasEmail";
						this.dgv_HasEmail.ReadOnly = true;
						this.dgv_HasEmail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
						this.dgv_HasEmail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
						this.dgv_HasEmail.Width = 200;
						// 
						// MembershipMonthlyDue
						// 
						this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
						this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
						this.ClientSize = new System.Drawing.Size(766, 688);
						this.Controls.Add(this.dataGridView1);
						this.Controls.Add(this.panel1);
						this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
						this.Name = "MembershipMonthlyDue";
						this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
						this.Text = "Unpaid Monthly Membership";
						this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MembershipMonthlyDue_FormClosing);
						this.Load += new System.EventHandler(this.MonthlyMemFee_Load);
						((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
						this.contextMenuStrip1.ResumeLayout(false);
						this.groupBox1.ResumeLayout(false);
						this.groupBox1.PerformLayout();
						((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Year)).EndInit();
						this.panel1.ResumeLayout(false);
						this.panel1.PerformLayout();
						this.ResumeLayout(false);

				}

				#endregion

				private System.Windows.Forms.DataGridView dataGridView1;
				private System.Windows.Forms.Button button_PrintLetter;
				private System.Windows.Forms.Button button_EmailLetter;
				private System.Windows.Forms.Button button_AddPaymentToPOS;
				private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
				private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem deselectAllToolStripMenuItem;
				private System.Windows.Forms.PrintDialog printDialog1;
				private System.Drawing.Printing.PrintDocument printDocument1;
				private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
				private System.Windows.Forms.ToolStripMenuItem selectHaveEmailToolStripMenuItem;
				private System.Windows.Forms.ToolStripMenuItem selectDontHaveEmailToolStripMenuItem;
				private System.Windows.Forms.Button button_ChargeConsignorAccount;
				private System.Windows.Forms.Label label_Year;
				private System.Windows.Forms.Button button_RetrieveYear;
				private System.Windows.Forms.GroupBox groupBox1;
				private System.Windows.Forms.NumericUpDown numericUpDown_Year;
				private System.Windows.Forms.ComboBox comboBox_Month;
				private System.Windows.Forms.Label label_Month;
				private System.Windows.Forms.GroupBox groupBox2;
				private System.Windows.Forms.CheckBox checkBox_OnlyAccountsWithFunds;
				private System.Windows.Forms.Panel panel1;
				private System.Windows.Forms.Button button_PrintList;
				private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorName;
				private System.Windows.Forms.DataGridViewTextBoxColumn dgv_MonthlyMembershipFee;
				private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Phone1;
				private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Phone2;
				private System.Windows.Forms.DataGridViewCheckBoxColumn dgv_HasEmail;
		}
}
