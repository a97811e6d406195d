namespace ConsignmentTill
{
    partial class CategorySalesTotals
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategorySalesTotals));
            this.dataGridView_CategoryB = new System.Windows.Forms.DataGridView();
            this.dgv_CategoryBName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CategoryBTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Cat2 = new System.Windows.Forms.Panel();
            this.button_Retrieve_B = new System.Windows.Forms.Button();
            this.radioButton_Category1_B = new System.Windows.Forms.RadioButton();
            this.radioButton_Category3_B = new System.Windows.Forms.RadioButton();
            this.radioButton_Category2_B = new System.Windows.Forms.RadioButton();
            this.dataGridView_CategoryC = new System.Windows.Forms.DataGridView();
            this.dgv_CategoryCName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryCTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Cat3 = new System.Windows.Forms.Panel();
            this.button_Retrieve_C = new System.Windows.Forms.Button();
            this.radioButton_Category1_C = new System.Windows.Forms.RadioButton();
            this.radioButton_Category3_C = new System.Windows.Forms.RadioButton();
            this.radioButton_Category2_C = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView_CategoryA = new System.Windows.Forms.DataGridView();
            this.dgv_CategoryAName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_CategoryATotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Cat1 = new System.Windows.Forms.Panel();
            this.label_StartDate = new System.Windows.Forms.Label();
            this.button_Retrieve_A = new System.Windows.Forms.Button();
            this.radioButton_Category3_A = new System.Windows.Forms.RadioButton();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.radioButton_Category1_A = new System.Windows.Forms.RadioButton();
            this.radioButton_Category2_A = new System.Windows.Forms.RadioButton();
            this.label_EndDate = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CategoryB)).BeginInit();
            this.panel_Cat2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CategoryC)).BeginInit();
            this.panel_Cat3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CategoryA)).BeginInit();
            this.panel_Cat1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_CategoryB
            // 
            this.dataGridView_CategoryB.AllowUserToAddRows = false;
            this.dataGridView_CategoryB.AllowUserToDeleteRows = false;
            this.dataGridView_CategoryB.AllowUserToResizeRows = false;
            this.dataGridView_CategoryB.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_CategoryB.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_CategoryB.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_CategoryB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CategoryB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_CategoryBName,
            this.dgv_CategoryBTotal});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_CategoryB.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_CategoryB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_CategoryB.Location = new System.Drawing.Point(0, 97);
            this.dataGridView_CategoryB.MultiSelect = false;
            this.dataGridView_CategoryB.Name = "dataGridView_CategoryB";
            this.dataGridView_CategoryB.ReadOnly = true;
            this.dataGridView_CategoryB.RowHeadersVisible = false;
            this.dataGridView_CategoryB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_CategoryB.Size = new System.Drawing.Size(333, 585);
            this.dataGridView_CategoryB.TabIndex = 9;
            this.dataGridView_CategoryB.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CategoryB_RowValidated);
            // 
            // dgv_CategoryBName
            // 
            this.dgv_CategoryBName.DataPropertyName = "CategoryBName";
            this.dgv_CategoryBName.HeaderText = "Category";
            this.dgv_CategoryBName.MinimumWidth = 170;
            this.dgv_CategoryBName.Name = "dgv_CategoryBName";
            this.dgv_CategoryBName.ReadOnly = true;
            this.dgv_CategoryBName.Width = 170;
            // 
            // dgv_CategoryBTotal
            // 
            this.dgv_CategoryBTotal.DataPropertyName = "CategoryBTotal";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgv_CategoryBTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_CategoryBTotal.HeaderText = "Total";
            this.dgv_CategoryBTotal.MinimumWidth = 120;
            this.dgv_CategoryBTotal.Name = "dgv_CategoryBTotal";
            this.dgv_CategoryBTotal.ReadOnly = true;
            this.dgv_CategoryBTotal.Width = 120;
            // 
            // panel_Cat2
            // 
            this.panel_Cat2.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Cat2.Controls.Add(this.button_Retrieve_B);
            this.panel_Cat2.Controls.Add(this.radioButton_Category1_B);
            this.panel_Cat2.Controls.Add(this.radioButton_Category3_B);
            this.panel_Cat2.Controls.Add(this.radioButton_Category2_B);
            this.panel_Cat2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Cat2.Location = new System.Drawing.Point(0, 0);
            this.panel_Cat2.Name = "panel_Cat2";
            this.panel_Cat2.Size = new System.Drawing.Size(333, 97);
            this.panel_Cat2.TabIndex = 21;
            // 
            // button_Retrieve_B
            // 
            this.button_Retrieve_B.Enabled = false;
            this.button_Retrieve_B.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Retrieve_B.Location = new System.Drawing.Point(123, 11);
            this.button_Retrieve_B.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Retrieve_B.Name = "button_Retrieve_B";
            this.button_Retrieve_B.Size = new System.Drawing.Size(90, 26);
            this.button_Retrieve_B.TabIndex = 20;
            this.button_Retrieve_B.Text = "Retrieve";
            this.button_Retrieve_B.UseVisualStyleBackColor = true;
            this.button_Retrieve_B.Click += new System.EventHandler(this.button_Retrieve_B_Click);
            // 
            // radioButton_Category1_B
            // 
            this.radioButton_Category1_B.AutoSize = true;
            this.radioButton_Category1_B.Enabled = false;
            this.radioButton_Category1_B.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_Category1_B.Location = new System.Drawing.Point(27, 14);
            this.radioButton_Category1_B.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Category1_B.Name = "radioButton_Category1_B";
            this.radioButton_Category1_B.Size = new System.Drawing.Size(73, 20);
            this.radioButton_Category1_B.TabIndex = 17;
            this.radioButton_Category1_B.Text = "Category";
            this.radioButton_Category1_B.UseVisualStyleBackColor = true;
            // 
            // radioButton_Category3_B
            // 
            this.radioButton_Category3_B.AutoSize = true;
            this.radioButton_Category3_B.Enabled = false;
            this.radioButton_Category3_B.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_Category3_B.Location = new System.Drawing.Point(27, 68);
            this.radioButton_Category3_B.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Category3_B.Name = "radioButton_Category3_B";
            this.radioButton_Category3_B.Size = new System.Drawing.Size(79, 20);
            this.radioButton_Category3_B.TabIndex = 19;
            this.radioButton_Category3_B.Text = "Category3";
            this.radioButton_Category3_B.UseVisualStyleBackColor = true;
            this.radioButton_Category3_B.CheckedChanged += new System.EventHandler(this.radioButton_Category_B_CheckedChanged);
            // 
            // radioButton_Category2_B
            // 
            this.radioButton_Category2_B.AutoSize = true;
            this.radioButton_Category2_B.Enabled = false;
            this.radioButton_Category2_B.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_Category2_B.Location = new System.Drawing.Point(27, 44);
            this.radioButton_Category2_B.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Category2_B.Name = "radioButton_Category2_B";
            this.radioButton_Category2_B.Size = new System.Drawing.Size(79, 20);
            this.radioButton_Category2_B.TabIndex = 18;
            this.radioButton_Category2_B.Text = "Category2";
            this.radioButton_Category2_B.UseVisualStyleBackColor = true;
            this.radioButton_Category2_B.CheckedChanged += new System.EventHandler(this.radioButton_Category_B_CheckedChanged);
            // 
            // dataGridView_CategoryC
            // 
            this.dataGridView_CategoryC.AllowUserToAddRows = false;
            this.dataGridView_CategoryC.AllowUserToDeleteRows = false;
            this.dataGridView_CategoryC.AllowUserToResizeRows = false;
            this.dataGridView_CategoryC.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_CategoryC.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_CategoryC.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_CategoryC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CategoryC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_CategoryCName,
            this.CategoryCTotal});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_CategoryC.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_CategoryC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_CategoryC.Location = new System.Drawing.Point(0, 97);
            this.dataGridView_CategoryC.MultiSelect = false;
            this.dataGridView_CategoryC.Name = "dataGridView_CategoryC";
            this.dataGridView_CategoryC.ReadOnly = true;
            this.dataGridView_CategoryC.RowHeadersVisible = false;
            this.dataGridView_CategoryC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_CategoryC.Size = new System.Drawing.Size(336, 585);
            this.dataGridView_CategoryC.TabIndex = 9;
            // 
            // dgv_CategoryCName
            // 
            this.dgv_CategoryCName.DataPropertyName = "CategoryCName";
            this.dgv_CategoryCName.HeaderText = "Category";
            this.dgv_CategoryCName.MinimumWidth = 170;
            this.dgv_CategoryCName.Name = "dgv_CategoryCName";
            this.dgv_CategoryCName.ReadOnly = true;
            this.dgv_CategoryCName.Width = 170;
            // 
            // CategoryCTotal
            // 
            this.CategoryCTotal.DataPropertyName = "CategoryCTotal";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.CategoryCTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.CategoryCTotal.HeaderText = "Total";
            this.CategoryCTotal.MinimumWidth = 120;
            this.CategoryCTotal.Name = "CategoryCTotal";
            this.CategoryCTotal.ReadOnly = true;
            this.CategoryCTotal.Width = 120;
            // 
            // panel_Cat3
            // 
            this.panel_Cat3.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Cat3.Controls.Add(this.button_Retrieve_C);
            this.panel_Cat3.Controls.Add(this.radioButton_Category1_C);
            this.panel_Cat3.Controls.Add(this.radioButton_Category3_C);
            this.panel_Cat3.Controls.Add(this.radioButton_Category2_C);
            this.panel_Cat3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Cat3.Location = new System.Drawing.Point(0, 0);
            this.panel_Cat3.Name = "panel_Cat3";
            this.panel_Cat3.Size = new System.Drawing.Size(336, 97);
            this.panel_Cat3.TabIndex = 25;
            // 
            // button_Retrieve_C
            // 
            this.button_Retrieve_C.Enabled = false;
            this.button_Retrieve_C.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Retrieve_C.Location = new System.Drawing.Point(129, 11);
            this.button_Retrieve_C.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Retrieve_C.Name = "button_Retrieve_C";
            this.button_Retrieve_C.Size = new System.Drawing.Size(90, 26);
            this.button_Retrieve_C.TabIndex = 24;
            this.button_Retrieve_C.Text = "Retrieve";
            this.button_Retrieve_C.UseVisualStyleBackColor = true;
            this.button_Retrieve_C.Click += new System.EventHandler(this.button_Retrieve_C_Click);
            // 
            // radioButton_Category1_C
            // 
            this.radioButton_Category1_C.AutoSize = true;
            this.radioButton_Category1_C.Enabled = false;
            this.radioButton_Category1_C.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_Category1_C.Location = new System.Drawing.Point(28, 14);
            this.radioButton_Category1_C.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Category1_C.Name = "radioButton_Category1_C";
            this.radioButton_Category1_C.Size = new System.Drawing.Size(73, 20);
            this.radioButton_Category1_C.TabIndex = 21;
            this.radioButton_Category1_C.Text = "Category";
            this.radioButton_Category1_C.UseVisualStyleBackColor = true;
            // 
            // radioButton_Category3_C
            // 
            this.radioButton_Category3_C.AutoSize = true;
            this.radioButton_Category3_C.Enabled = false;
            this.radioButton_Category3_C.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_Category3_C.Location = new System.Drawing.Point(28, 69);
            this.radioButton_Category3_C.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Category3_C.Name = "radioButton_Category3_C";
            this.radioButton_Category3_C.Size = new System.Drawing.Size(79, 20);
            this.radioButton_Category3_C.TabIndex = 23;
            this.radioButton_Category3_C.Text = "Category3";
            this.radioButton_Category3_C.UseVisualStyleBackColor = true;
            // 
            // radioButton_Category2_C
            // 
            this.radioButton_Category2_C.AutoSize = true;
            this.radioButton_Category2_C.Enabled = false;
            this.radioButton_Category2_C.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_Category2_C.Location = new System.Drawing.Point(28, 44);
            this.radioButton_Category2_C.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Category2_C.Name = "radioButton_Category2_C";
            this.radioButton_Category2_C.Size = new System.Drawing.Size(79, 20);
            this.radioButton_Category2_C.TabIndex = 22;
            this.radioButton_Category2_C.Text = "Category2";
            this.radioButton_Category2_C.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.GrayText;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1008, 682);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridView_CategoryA);
            this.panel1.Controls.Add(this.panel_Cat1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(333, 682);
            this.panel1.TabIndex = 17;
            // 
            // dataGridView_CategoryA
            // 
            this.dataGridView_CategoryA.AllowUserToAddRows = false;
            this.dataGridView_CategoryA.AllowUserToDeleteRows = false;
            this.dataGridView_CategoryA.AllowUserToResizeRows = false;
            this.dataGridView_CategoryA.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_CategoryA.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_CategoryA.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_CategoryA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CategoryA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_CategoryAName,
            this.dgv_CategoryATotal});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_CategoryA.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_CategoryA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_CategoryA.Location = new System.Drawing.Point(0, 97);
            this.dataGridView_CategoryA.MultiSelect = false;
            this.dataGridView_CategoryA.Name = "dataGridView_CategoryA";
            this.dataGridView_CategoryA.ReadOnly = true;
            this.dataGridView_CategoryA.RowHeadersVisible = false;
            this.dataGridView_CategoryA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_CategoryA.Size = new System.Drawing.Size(333, 585);
            this.dataGridView_CategoryA.TabIndex = 8;
            this.dataGridView_CategoryA.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CategoryA_RowValidated);
            // 
            // dgv_CategoryAName
            // 
            this.dgv_CategoryAName.DataPropertyName = "CategoryAName";
            this.dgv_CategoryAName.HeaderText = "Category";
            this.dgv_CategoryAName.MinimumWidth = 170;
            this.dgv_CategoryAName.Name = "dgv_CategoryAName";
            this.dgv_CategoryAName.ReadOnly = true;
            this.dgv_CategoryAName.Width = 170;
            // 
            // dgv_CategoryATotal
            // 
            this.dgv_CategoryATotal.DataPropertyName = "CategoryATotal";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgv_CategoryATotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_CategoryATotal.HeaderText = "Total";
            this.dgv_CategoryATotal.MinimumWidth = 120;
            this.dgv_CategoryATotal.Name = "dgv_CategoryATotal";
            this.dgv_CategoryATotal.ReadOnly = true;
            this.dgv_CategoryATotal.Width = 120;
            // 
            // panel_Cat1
            // 
            this.panel_Cat1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_Cat1.Controls.Add(this.label_StartDate);
            this.panel_Cat1.Controls.Add(this.button_Retrieve_A);
            this.panel_Cat1.Controls.Add(this.radioButton_Category3_A);
            this.panel_Cat1.Controls.Add(this.dateTimePicker_EndDate);
            this.panel_Cat1.Controls.Add(this.dateTimePicker_StartDate);
            this.panel_Cat1.Controls.Add(this.radioButton_Category1_A);
            this.panel_Cat1.Controls.Add(this.radioButton_Category2_A);
            this.panel_Cat1.Controls.Add(this.label_EndDate);
            this.panel_Cat1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Cat1.Location = new System.Drawing.Point(0, 0);
            this.panel_Cat1.Name = "panel_Cat1";
            this.panel_Cat1.Size = new System.Drawing.Size(333, 97);
            this.panel_Cat1.TabIndex = 17;
            // 
            // label_StartDate
            // 
            this.label_StartDate.AutoSize = true;
            this.label_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_StartDate.Location = new System.Drawing.Point(13, 6);
            this.label_StartDate.Name = "label_StartDate";
            this.label_StartDate.Size = new System.Drawing.Size(61, 16);
            this.label_StartDate.TabIndex = 11;
            this.label_StartDate.Text = "Start Date";
            // 
            // button_Retrieve_A
            // 
            this.button_Retrieve_A.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Retrieve_A.Location = new System.Drawing.Point(225, 11);
            this.button_Retrieve_A.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Retrieve_A.Name = "button_Retrieve_A";
            this.button_Retrieve_A.Size = new System.Drawing.Size(90, 26);
            this.button_Retrieve_A.TabIndex = 13;
            this.button_Retrieve_A.Text = "Retrieve";
            this.button_Retrieve_A.UseVisualStyleBackColor = true;
            this.button_Retrieve_A.Click += new System.EventHandler(this.button_Retrieve_A_Click);
            // 
            // radioButton_Category3_A
            // 
            this.radioButton_Category3_A.AutoSize = true;
            this.radioButton_Category3_A.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_Category3_A.Location = new System.Drawing.Point(137, 68);
            this.radioButton_Category3_A.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Category3_A.Name = "radioButton_Category3_A";
            this.radioButton_Category3_A.Size = new System.Drawing.Size(79, 20);
            this.radioButton_Category3_A.TabIndex = 16;
            this.radioButton_Category3_A.Text = "Category3";
            this.radioButton_Category3_A.UseVisualStyleBackColor = true;
            this.radioButton_Category3_A.CheckedChanged += new System.EventHandler(this.radioButton_Category_A_CheckedChanged);
            // 
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(13, 67);
            this.dateTimePicker_EndDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_EndDate.TabIndex = 10;
            this.dateTimePicker_EndDate.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // dateTimePicker_StartDate
            // 
            this.dateTimePicker_StartDate.Checked = false;
            this.dateTimePicker_StartDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_StartDate.Location = new System.Drawing.Point(13, 23);
            this.dateTimePicker_StartDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dateTimePicker_StartDate.Name = "dateTimePicker_StartDate";
            this.dateTimePicker_StartDate.Size = new System.Drawing.Size(100, 20);
            this.dateTimePicker_StartDate.TabIndex = 9;
            // 
            // radioButton_Category1_A
            // 
            this.radioButton_Category1_A.AutoSize = true;
            this.radioButton_Category1_A.Checked = true;
            this.radioButton_Category1_A.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_Category1_A.Location = new System.Drawing.Point(137, 14);
            this.radioButton_Category1_A.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Category1_A.Name = "radioButton_Category1_A";
            this.radioButton_Category1_A.Size = new System.Drawing.Size(73, 20);
            this.radioButton_Category1_A.TabIndex = 14;
            this.radioButton_Category1_A.TabStop = true;
            this.radioButton_Category1_A.Text = "Category";
            this.radioButton_Category1_A.UseVisualStyleBackColor = true;
            // 
            // radioButton_Category2_A
            // 
            this.radioButton_Category2_A.AutoSize = true;
            this.radioButton_Category2_A.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_Category2_A.Location = new System.Drawing.Point(137, 44);
            this.radioButton_Category2_A.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_Category2_A.Name = "radioButton_Category2_A";
            this.radioButton_Category2_A.Size = new System.Drawing.Size(79, 20);
            this.radioButton_Category2_A.TabIndex = 15;
            this.radioButton_Category2_A.Text = "Category2";
            this.radioButton_Category2_A.UseVisualStyleBackColor = true;
            this.radioButton_Category2_A.CheckedChanged += new System.EventHandler(this.radioButton_Category_A_CheckedChanged);
            // 
            // label_EndDate
            // 
            this.label_EndDate.AutoSize = true;
            this.label_EndDate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_EndDate.Location = new System.Drawing.Point(13, 50);
            this.label_EndDate.Name = "label_EndDate";
            this.label_EndDate.Size = new System.Drawing.Size(53, 16);
            this.label_EndDate.TabIndex = 12;
            this.label_EndDate.Text = "End Date";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dataGridView_CategoryB);
            this.panel2.Controls.Add(this.panel_Cat2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(336, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(333, 682);
            this.panel2.TabIndex = 18;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dataGridView_CategoryC);
            this.panel3.Controls.Add(this.panel_Cat3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(672, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(336, 682);
            this.panel3.TabIndex = 19;
            // 
            // CategorySalesTotals
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 682);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CategorySalesTotals";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Category Sales Totals";
            this.Load += new System.EventHandler(this.CategorySalesTotals_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CategoryB)).EndInit();
            this.panel_Cat2.ResumeLayout(false);
            this.panel_Cat2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CategoryC)).EndInit();
            this.panel_Cat3.ResumeLayout(false);
            this.panel_Cat3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CategoryA)).EndInit();
            this.panel_Cat1.ResumeLayout(false);
            this.panel_Cat1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
