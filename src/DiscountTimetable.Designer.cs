namespace ConsignmentTill {
    partial class DiscountTimetable {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountTimetable));
            this.txb_DiscountTimetableName = new System.Windows.Forms.TextBox();
            this.btn_SaveDiscountTimetable = new System.Windows.Forms.Button();
            this.comboBox_DiscountTimetables = new System.Windows.Forms.ComboBox();
            this.btn_UpdateDiscountTimetable = new System.Windows.Forms.Button();
            this.btn_DeleteDiscountTimetable = new System.Windows.Forms.Button();
            this.numericUpDown_DaysOnFloor1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DiscountPricePercent1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_CommissionPercentAdjust1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_DaysOnFloor2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DaysOnFloor3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DaysOnFloor4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DaysOnFloor5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DiscountPricePercent2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DiscountPricePercent3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_CommissionPercentAdjust6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DiscountPricePercent4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_CommissionPercentAdjust2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_CommissionPercentAdjust3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_CommissionPercentAdjust4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_CommissionPercentAdjust5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DiscountPricePercent5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DaysOnFloor6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DiscountPricePercent6 = new System.Windows.Forms.NumericUpDown();
            this.panel_Container = new System.Windows.Forms.Panel();
            this.panel_Row6 = new System.Windows.Forms.Panel();
            this.panel_Row5 = new System.Windows.Forms.Panel();
            this.panel_Row4 = new System.Windows.Forms.Panel();
            this.panel_Row3 = new System.Windows.Forms.Panel();
            this.panel_Row2 = new System.Windows.Forms.Panel();
            this.panel_Row1 = new System.Windows.Forms.Panel();
            this.checkBox_Row2 = new System.Windows.Forms.CheckBox();
            this.checkBox_Row3 = new System.Windows.Forms.CheckBox();
            this.checkBox_Row4 = new System.Windows.Forms.CheckBox();
            this.checkBox_Row5 = new System.Windows.Forms.CheckBox();
            this.checkBox_Row6 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysOnFloor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiscountPricePercent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CommissionPercentAdjust1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysOnFloor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysOnFloor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysOnFloor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysOnFloor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiscountPricePercent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiscountPricePercent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CommissionPercentAdjust6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiscountPricePercent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CommissionPercentAdjust2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CommissionPercentAdjust3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CommissionPercentAdjust4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CommissionPercentAdjust5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiscountPricePercent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysOnFloor6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiscountPricePercent6)).BeginInit();
            this.panel_Container.SuspendLayout();
            this.panel_Row6.SuspendLayout();
            this.panel_Row5.SuspendLayout();
            this.panel_Row4.SuspendLayout();
            this.panel_Row3.SuspendLayout();
            this.panel_Row2.SuspendLayout();
            this.panel_Row1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txb_DiscountTimetableName
            // 
            this.txb_DiscountTimetableName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.txb_DiscountTimetableName.Location = new System.Drawing.Point(84, 108);
            this.txb_DiscountTimetableName.MaxLength = 30;
            this.txb_DiscountTimetableName.Name = "txb_DiscountTimetableName";
            this.txb_DiscountTimetableName.Size = new System.Drawing.Size(134, 20);
            this.txb_DiscountTimetableName.TabIndex = 0;
            // 
            // btn_SaveDiscountTimetable
            // 
            this.btn_SaveDiscountTimetable.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_SaveDiscountTimetable.Location = new System.Drawing.Point(224, 106);
            this.btn_SaveDiscountTimetable.Name = "btn_SaveDiscountTimetable";
            this.btn_SaveDiscountTimetable.Size = new System.Drawing.Size(80, 26);
            this.btn_SaveDiscountTimetable.TabIndex = 1;
            this.btn_SaveDiscountTimetable.Text = "Save";
            this.btn_SaveDiscountTimetable.UseVisualStyleBackColor = true;
            this.btn_SaveDiscountTimetable.Click += new System.EventHandler(this.btn_SaveDiscountTimetable_Click);
            // 
            // comboBox_DiscountTimetables
            // 
            this.comboBox_DiscountTimetables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DiscountTimetables.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_DiscountTimetables.FormattingEnabled = true;
            this.comboBox_DiscountTimetables.IntegralHeight = false;
            this.comboBox_DiscountTimetables.Location = new System.Drawing.Point(84, 25);
            this.comboBox_DiscountTimetables.MaxDropDownItems = 20;
            this.comboBox_DiscountTimetables.Name = "comboBox_DiscountTimetables";
            this.comboBox_DiscountTimetables.Size = new System.Drawing.Size(220, 24);
            this.comboBox_DiscountTimetables.TabIndex = 0;
            this.comboBox_DiscountTimetables.SelectedIndexChanged += new System.EventHandler(this.comboBox_DiscountTimetables_SelectedIndexChanged);
            // 
            // btn_UpdateDiscountTimetable
            // 
            this.btn_UpdateDiscountTimetable.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_UpdateDiscountTimetable.Location = new System.Drawing.Point(224, 64);
            this.btn_UpdateDiscountTimetable.Name = "btn_UpdateDiscountTimetable";
            this.btn_UpdateDiscountTimetable.Size = new System.Drawing.Size(80, 26);
            this.btn_UpdateDiscountTimetable.TabIndex = 2;
            this.btn_UpdateDiscountTimetable.Text = "Update";
            this.btn_UpdateDiscountTimetable.UseVisualStyleBackColor = true;
            this.btn_UpdateDiscountTimetable.Click += new System.EventHandler(this.btn_UpdateDiscountTimetable_Click);
            // 
            // btn_DeleteDiscountTimetable
            // 
            this.btn_DeleteDiscountTimetable.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_DeleteDiscountTimetable.Location = new System.Drawing.Point(84, 64);
            this.btn_DeleteDiscountTimetable.Name = "btn_DeleteDiscountTimetable";
            this.btn_DeleteDiscountTimetable.Size = new System.Drawing.Size(80, 26);
            this.btn_DeleteDiscountTimetable.TabIndex = 1;
            this.btn_DeleteDiscountTimetable.Text = "Delete";
            this.btn_DeleteDiscountTimetable.UseVisualStyleBackColor = true;
            this.btn_DeleteDiscountTimetable.Click += new System.EventHandler(this.btn_DeleteDiscountTimetable_Click);
            // 
            // numericUpDown_DaysOnFloor1
            // 
            this.numericUpDown_DaysOnFloor1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DaysOnFloor1.Location = new System.Drawing.Point(0, 0);
            this.numericUpDown_DaysOnFloor1.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDown_DaysOnFloor1.Name = "numericUpDown_DaysOnFloor1";
            this.numericUpDown_DaysOnFloor1.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_DaysOnFloor1.TabIndex = 5;
            this.numericUpDown_DaysOnFloor1.Tag = "DaysOnFloor";
            this.numericUpDown_DaysOnFloor1.ValueChanged += new System.EventHandler(this.numericUpDown_DaysOnFloor_ValueChanged);
            this.numericUpDown_DaysOnFloor1.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_DiscountPricePercent1
            // 
            this.numericUpDown_DiscountPricePercent1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DiscountPricePercent1.Location = new System.Drawing.Point(110, 0);
            this.numericUpDown_DiscountPricePercent1.Name = "numericUpDown_DiscountPricePercent1";
            this.numericUpDown_DiscountPricePercent1.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_DiscountPricePercent1.TabIndex = 6;
            this.numericUpDown_DiscountPricePercent1.Tag = "DiscountPrice";
            this.numericUpDown_DiscountPricePercent1.ValueChanged += new System.EventHandler(this.numericUpDown_DiscountPricePercent_ValueChanged);
            this.numericUpDown_DiscountPricePercent1.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_CommissionPercentAdjust1
            // 
            this.numericUpDown_CommissionPercentAdjust1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_CommissionPercentAdjust1.Location = new System.Drawing.Point(212, 0);
            this.numericUpDown_CommissionPercentAdjust1.Name = "numericUpDown_CommissionPercentAdjust1";
            this.numericUpDown_CommissionPercentAdjust1.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_CommissionPercentAdjust1.TabIndex = 7;
            this.numericUpDown_CommissionPercentAdjust1.Tag = "CommissionAdjust";
            this.numericUpDown_CommissionPercentAdjust1.ValueChanged += new System.EventHandler(this.numericUpDown_CommissionPercentAdjust_ValueChanged);
            this.numericUpDown_CommissionPercentAdjust1.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(57, 153);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 8;
            this.label1.Text = "Days on Floor";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(167, 153);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "Disc. Price %";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(269, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 16);
            this.label3.TabIndex = 10;
            this.label3.Text = "Com. % Adjust";
            // 
            // numericUpDown_DaysOnFloor2
            // 
            this.numericUpDown_DaysOnFloor2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DaysOnFloor2.Location = new System.Drawing.Point(0, 0);
            this.numericUpDown_DaysOnFloor2.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDown_DaysOnFloor2.Name = "numericUpDown_DaysOnFloor2";
            this.numericUpDown_DaysOnFloor2.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_DaysOnFloor2.TabIndex = 11;
            this.numericUpDown_DaysOnFloor2.Tag = "DaysOnFloor";
            this.numericUpDown_DaysOnFloor2.ValueChanged += new System.EventHandler(this.numericUpDown_DaysOnFloor_ValueChanged);
            this.numericUpDown_DaysOnFloor2.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_DaysOnFloor3
            // 
            this.numericUpDown_DaysOnFloor3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DaysOnFloor3.Location = new System.Drawing.Point(0, 0);
            this.numericUpDown_DaysOnFloor3.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDown_DaysOnFloor3.Name = "numericUpDown_DaysOnFloor3";
            this.numericUpDown_DaysOnFloor3.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_DaysOnFloor3.TabIndex = 12;
            this.numericUpDown_DaysOnFloor3.Tag = "DaysOnFloor";
            this.numericUpDown_DaysOnFloor3.ValueChanged += new System.EventHandler(this.numericUpDown_DaysOnFloor_ValueChanged);
            this.numericUpDown_DaysOnFloor3.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_DaysOnFloor4
            // 
            this.numericUpDown_DaysOnFloor4.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DaysOnFloor4.Location = new System.Drawing.Point(0, 0);
            this.numericUpDown_DaysOnFloor4.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDown_DaysOnFloor4.Name = "numericUpDown_DaysOnFloor4";
            this.numericUpDown_DaysOnFloor4.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_DaysOnFloor4.TabIndex = 13;
            this.numericUpDown_DaysOnFloor4.Tag = "DaysOnFloor";
            this.numericUpDown_DaysOnFloor4.ValueChanged += new System.EventHandler(this.numericUpDown_DaysOnFloor_ValueChanged);
            this.numericUpDown_DaysOnFloor4.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_DaysOnFloor5
            // 
            this.numericUpDown_DaysOnFloor5.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DaysOnFloor5.Location = new System.Drawing.Point(0, 0);
            this.numericUpDown_DaysOnFloor5.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDown_DaysOnFloor5.Name = "numericUpDown_DaysOnFloor5";
            this.numericUpDown_DaysOnFloor5.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_DaysOnFloor5.TabIndex = 14;
            this.numericUpDown_DaysOnFloor5.Tag = "DaysOnFloor";
            this.numericUpDown_DaysOnFloor5.ValueChanged += new System.EventHandler(this.numericUpDown_DaysOnFloor_ValueChanged);
            this.numericUpDown_DaysOnFloor5.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_DiscountPricePercent2
            // 
            this.numericUpDown_DiscountPricePercent2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DiscountPricePercent2.Location = new System.Drawing.Point(110, 0);
            this.numericUpDown_DiscountPricePercent2.Name = "numericUpDown_DiscountPricePercent2";
            this.numericUpDown_DiscountPricePercent2.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_DiscountPricePercent2.TabIndex = 16;
            this.numericUpDown_DiscountPricePercent2.Tag = "DiscountPrice";
            this.numericUpDown_DiscountPricePercent2.ValueChanged += new System.EventHandler(this.numericUpDown_DiscountPricePercent_ValueChanged);
            this.numericUpDown_DiscountPricePercent2.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_DiscountPricePercent3
            // 
            this.numericUpDown_DiscountPricePercent3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DiscountPricePercent3.Location = new System.Drawing.Point(110, 0);
            this.numericUpDown_DiscountPricePercent3.Name = "numericUpDown_DiscountPricePercent3";
            this.numericUpDown_DiscountPricePercent3.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_DiscountPricePercent3.TabIndex = 18;
            this.numericUpDown_DiscountPricePercent3.Tag = "DiscountPrice";
            this.numericUpDown_DiscountPricePercent3.ValueChanged += new System.EventHandler(this.numericUpDown_DiscountPricePercent_ValueChanged);
            this.numericUpDown_DiscountPricePercent3.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_CommissionPercentAdjust6
            // 
            this.numericUpDown_CommissionPercentAdjust6.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_CommissionPercentAdjust6.Location = new System.Drawing.Point(212, 0);
            this.numericUpDown_CommissionPercentAdjust6.Name = "numericUpDown_CommissionPercentAdjust6";
            this.numericUpDown_CommissionPercentAdjust6.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_CommissionPercentAdjust6.TabIndex = 19;
            this.numericUpDown_CommissionPercentAdjust6.Tag = "CommissionAdjust";
            this.numericUpDown_CommissionPercentAdjust6.ValueChanged += new System.EventHandler(this.numericUpDown_CommissionPercentAdjust_ValueChanged);
            this.numericUpDown_CommissionPercentAdjust6.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_DiscountPricePercent4
            // 
            this.numericUpDown_DiscountPricePercent4.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DiscountPricePercent4.Location = new System.Drawing.Point(110, 0);
            this.numericUpDown_DiscountPricePercent4.Name = "numericUpDown_DiscountPricePercent4";
            this.numericUpDown_DiscountPricePercent4.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_DiscountPricePercent4.TabIndex = 9;
            this.numericUpDown_DiscountPricePercent4.Tag = "DiscountPrice";
            this.numericUpDown_DiscountPricePercent4.ValueChanged += new System.EventHandler(this.numericUpDown_DiscountPricePercent_ValueChanged);
            this.numericUpDown_DiscountPricePercent4.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_CommissionPercentAdjust2
            // 
            this.numericUpDown_CommissionPercentAdjust2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_CommissionPercentAdjust2.Location = new System.Drawing.Point(212, 0);
            this.numericUpDown_CommissionPercentAdjust2.Name = "numericUpDown_CommissionPercentAdjust2";
            this.numericUpDown_CommissionPercentAdjust2.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_CommissionPercentAdjust2.TabIndex = 9;
            this.numericUpDown_CommissionPercentAdjust2.Tag = "CommissionAdjust";
            this.numericUpDown_CommissionPercentAdjust2.ValueChanged += new System.EventHandler(this.numericUpDown_CommissionPercentAdjust_ValueChanged);
            this.numericUpDown_CommissionPercentAdjust2.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_CommissionPercentAdjust3
            // 
            this.numericUpDown_CommissionPercentAdjust3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_CommissionPercentAdjust3.Location = new System.Drawing.Point(212, 0);
            this.numericUpDown_CommissionPercentAdjust3.Name = "numericUpDown_CommissionPercentAdjust3";
            this.numericUpDown_CommissionPercentAdjust3.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_CommissionPercentAdjust3.TabIndex = 9;
            this.numericUpDown_CommissionPercentAdjust3.Tag = "CommissionAdjust";
            this.numericUpDown_CommissionPercentAdjust3.ValueChanged += new System.EventHandler(this.numericUpDown_CommissionPercentAdjust_ValueChanged);
            this.numericUpDown_CommissionPercentAdjust3.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_CommissionPercentAdjust4
            // 
            this.numericUpDown_CommissionPercentAdjust4.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_CommissionPercentAdjust4.Location = new System.Drawing.Point(212, 0);
            this.numericUpDown_CommissionPercentAdjust4.Name = "numericUpDown_CommissionPercentAdjust4";
            this.numericUpDown_CommissionPercentAdjust4.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_CommissionPercentAdjust4.TabIndex = 9;
            this.numericUpDown_CommissionPercentAdjust4.Tag = "CommissionAdjust";
            this.numericUpDown_CommissionPercentAdjust4.ValueChanged += new System.EventHandler(this.numericUpDown_CommissionPercentAdjust_ValueChanged);
            this.numericUpDown_CommissionPercentAdjust4.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_CommissionPercentAdjust5
            // 
            this.numericUpDown_CommissionPercentAdjust5.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_CommissionPercentAdjust5.Location = new System.Drawing.Point(212, 0);
            this.numericUpDown_CommissionPercentAdjust5.Name = "numericUpDown_CommissionPercentAdjust5";
            this.numericUpDown_CommissionPercentAdjust5.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_CommissionPercentAdjust5.TabIndex = 9;
            this.numericUpDown_CommissionPercentAdjust5.Tag = "CommissionAdjust";
            this.numericUpDown_CommissionPercentAdjust5.ValueChanged += new System.EventHandler(this.numericUpDown_CommissionPercentAdjust_ValueChanged);
            this.numericUpDown_CommissionPercentAdjust5.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_DiscountPricePercent5
            // 
            this.numericUpDown_DiscountPricePercent5.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DiscountPricePercent5.Location = new System.Drawing.Point(110, 0);
            this.numericUpDown_DiscountPricePercent5.Name = "numericUpDown_DiscountPricePercent5";
            this.numericUpDown_DiscountPricePercent5.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_DiscountPricePercent5.TabIndex = 9;
            this.numericUpDown_DiscountPricePercent5.Tag = "DiscountPrice";
            this.numericUpDown_DiscountPricePercent5.ValueChanged += new System.EventHandler(this.numericUpDown_DiscountPricePercent_ValueChanged);
            this.numericUpDown_DiscountPricePercent5.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_DaysOnFloor6
            // 
            this.numericUpDown_DaysOnFloor6.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DaysOnFloor6.Location = new System.Drawing.Point(0, 0);
            this.numericUpDown_DaysOnFloor6.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDown_DaysOnFloor6.Name = "numericUpDown_DaysOnFloor6";
            this.numericUpDown_DaysOnFloor6.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_DaysOnFloor6.TabIndex = 15;
            this.numericUpDown_DaysOnFloor6.Tag = "DaysOnFloor";
            this.numericUpDown_DaysOnFloor6.ValueChanged += new System.EventHandler(this.numericUpDown_DaysOnFloor_ValueChanged);
            this.numericUpDown_DaysOnFloor6.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_DiscountPricePercent6
            // 
            this.numericUpDown_DiscountPricePercent6.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DiscountPricePercent6.Location = new System.Drawing.Point(110, 0);
            this.numericUpDown_DiscountPricePercent6.Name = "numericUpDown_DiscountPricePercent6";
            this.numericUpDown_DiscountPricePercent6.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_DiscountPricePercent6.TabIndex = 10;
            this.numericUpDown_DiscountPricePercent6.Tag = "DiscountPrice";
            this.numericUpDown_DiscountPricePercent6.ValueChanged += new System.EventHandler(this.numericUpDown_DiscountPricePercent_ValueChanged);
            this.numericUpDown_DiscountPricePercent6.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // panel_Container
            // 
            this.panel_Container.Controls.Add(this.panel_Row6);
            this.panel_Container.Controls.Add(this.panel_Row5);
            this.panel_Container.Controls.Add(this.panel_Row4);
            this.panel_Container.Controls.Add(this.panel_Row3);
            this.panel_Container.Controls.Add(this.panel_Row2);
            this.panel_Container.Controls.Add(this.panel_Row1);
            this.panel_Container.Location = new System.Drawing.Point(60, 170);
            this.panel_Container.Name = "panel_Container";
            this.panel_Container.Size = new System.Drawing.Size(283, 182);
            this.panel_Container.TabIndex = 9;
            // 
            // panel_Row6
            // 
            this.panel_Row6.Controls.Add(this.numericUpDown_DiscountPricePercent6);
            this.panel_Row6.Controls.Add(this.numericUpDown_DaysOnFloor6);
            this.panel_Row6.Controls.Add(this.numericUpDown_CommissionPercentAdjust6);
            this.panel_Row6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Row6.Enabled = false;
            this.panel_Row6.Location = new System.Drawing.Point(0, 150);
            this.panel_Row6.Name = "panel_Row6";
            this.panel_Row6.Size = new System.Drawing.Size(283, 30);
            this.panel_Row6.TabIndex = 6;
            // 
            // panel_Row5
            // 
            this.panel_Row5.Controls.Add(this.numericUpDown_DaysOnFloor5);
            this.panel_Row5.Controls.Add(this.numericUpDown_DiscountPricePercent5);
            this.panel_Row5.Controls.Add(this.numericUpDown_CommissionPercentAdjust5);
            this.panel_Row5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Row5.Enabled = false;
            this.panel_Row5.Location = new System.Drawing.Point(0, 120);
            this.panel_Row5.Name = "panel_Row5";
            this.panel_Row5.Size = new System.Drawing.Size(283, 30);
            this.panel_Row5.TabIndex = 5;
            // 
            // panel_Row4
            // 
            this.panel_Row4.Controls.Add(this.numericUpDown_DaysOnFloor4);
            this.panel_Row4.Controls.Add(this.numericUpDown_DiscountPricePercent4);
            this.panel_Row4.Controls.Add(this.numericUpDown_CommissionPercentAdjust4);
            this.panel_Row4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Row4.Enabled = false;
            this.panel_Row4.Location = new System.Drawing.Point(0, 90);
            this.panel_Row4.Name = "panel_Row4";
            this.panel_Row4.Size = new System.Drawing.Size(283, 30);
            this.panel_Row4.TabIndex = 4;
            // 
            // panel_Row3
            // 
            this.panel_Row3.Controls.Add(this.numericUpDown_DaysOnFloor3);
            this.panel_Row3.Controls.Add(this.numericUpDown_DiscountPricePercent3);
            this.panel_Row3.Controls.Add(this.numericUpDown_CommissionPercentAdjust3);
            this.panel_Row3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Row3.Enabled = false;
            this.panel_Row3.Location = new System.Drawing.Point(0, 60);
            this.panel_Row3.Name = "panel_Row3";
            this.panel_Row3.Size = new System.Drawing.Size(283, 30);
            this.panel_Row3.TabIndex = 3;
            // 
            // panel_Row2
            // 
            this.panel_Row2.Controls.Add(this.numericUpDown_DaysOnFloor2);
            this.panel_Row2.Controls.Add(this.numericUpDown_DiscountPricePercent2);
            this.panel_Row2.Controls.Add(this.numericUpDown_CommissionPercentAdjust2);
            this.panel_Row2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Row2.Enabled = false;
            this.panel_Row2.Location = new System.Drawing.Point(0, 30);
            this.panel_Row2.Name = "panel_Row2";
            this.panel_Row2.Size = new System.Drawing.Size(283, 30);
            this.panel_Row2.TabIndex = 2;
            // 
            // panel_Row1
            // 
            this.panel_Row1.Controls.Add(this.numericUpDown_DaysOnFloor1);
            this.panel_Row1.Controls.Add(this.numericUpDown_DiscountPricePercent1);
            this.panel_Row1.Controls.Add(this.numericUpDown_CommissionPercentAdjust1);
            this.panel_Row1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Row1.Location = new System.Drawing.Point(0, 0);
            this.panel_Row1.Name = "panel_Row1";
            this.panel_Row1.Size = new System.Drawing.Size(283, 30);
            this.panel_Row1.TabIndex = 1;
            // 
            // checkBox_Row2
            // 
            this.checkBox_Row2.AutoCheck = false;
            this.checkBox_Row2.AutoSize = true;
            this.checkBox_Row2.Location = new System.Drawing.Point(39, 203);
            this.checkBox_Row2.Name = "checkBox_Row2";
            this.checkBox_Row2.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Row2.TabIndex = 17;
            this.checkBox_Row2.UseVisualStyleBackColor = true;
            this.checkBox_Row2.Click += new System.EventHandler(this.checkBox_Row2_Click);
            // 
            // checkBox_Row3
            // 
            this.checkBox_Row3.AutoCheck = false;
            this.checkBox_Row3.AutoSize = true;
            this.checkBox_Row3.Location = new System.Drawing.Point(39, 233);
            this.checkBox_Row3.Name = "checkBox_Row3";
            this.checkBox_Row3.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Row3.TabIndex = 18;
            this.checkBox_Row3.UseVisualStyleBackColor = true;
            this.checkBox_Row3.Click += new System.EventHandler(this.checkBox_Row3_Click);
            // 
            // checkBox_Row4
            // 
            this.checkBox_Row4.AutoCheck = false;
            this.checkBox_Row4.AutoSize = true;
            this.checkBox_Row4.Location = new System.Drawing.Point(39, 263);
            this.checkBox_Row4.Name = "checkBox_Row4";
            this.checkBox_Row4.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Row4.TabIndex = 18;
            this.checkBox_Row4.UseVisualStyleBackColor = true;
            this.checkBox_Row4.Click += new System.EventHandler(this.checkBox_Row4_Click);
            // 
            // checkBox_Row5
            // 
            this.checkBox_Row5.AutoCheck = false;
            this.checkBox_Row5.AutoSize = true;
            this.checkBox_Row5.Location = new System.Drawing.Point(39, 293);
            this.checkBox_Row5.Name = "checkBox_Row5";
            this.checkBox_Row5.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Row5.TabIndex = 18;
            this.checkBox_Row5.UseVisualStyleBackColor = true;
            this.checkBox_Row5.Click += new System.EventHandler(this.checkBox_Row5_Click);
            // 
            // checkBox_Row6
            // 
            this.checkBox_Row6.AutoCheck = false;
            this.checkBox_Row6.AutoSize = true;
            this.checkBox_Row6.Location = new System.Drawing.Point(39, 323);
            this.checkBox_Row6.Name = "checkBox_Row6";
            this.checkBox_Row6.Size = new System.Drawing.Size(15, 14);
            this.checkBox_Row6.TabIndex = 18;
            this.checkBox_Row6.UseVisualStyleBackColor = true;
            this.checkBox_Row6.Click += new System.EventHandler(this.checkBox_Row6_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(36, 374);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(294, 48);
            this.label4.TabIndex = 19;
            this.label4.Text = "Discount Price %:  Original Price will be discounted\r\n\r\nCommission % Adjust: Consignor's Percent will be reduced";
            // 
            // DiscountTimetable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 441);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.checkBox_Row6);
            this.Controls.Add(this.checkBox_Row5);
            this.Controls.Add(this.checkBox_Row4);
            this.Controls.Add(this.checkBox_Row3);
            this.Controls.Add(this.checkBox_Row2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel_Container);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn_SaveDiscountTimetable);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txb_DiscountTimetableName);
            this.Controls.Add(this.btn_DeleteDiscountTimetable);
            this.Controls.Add(this.btn_UpdateDiscountTimetable);
            this.Controls.Add(this.comboBox_DiscountTimetables);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DiscountTimetable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Discount Timetables";
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysOnFloor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiscountPricePercent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CommissionPercentAdjust1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysOnFloor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysOnFloor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysOnFloor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysOnFloor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiscountPricePercent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiscountPricePercent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CommissionPercentAdjust6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiscountPricePercent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CommissionPercentAdjust2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CommissionPercentAdjust3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CommissionPercentAdjust4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CommissionPercentAdjust5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiscountPricePercent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DaysOnFloor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DiscountPricePercent6)).EndInit();
            this.panel_Container.ResumeLayout(false);
            this.panel_Row6.ResumeLayout(false);
            this.panel_Row5.ResumeLayout(false);
            this.panel_Row4.ResumeLayout(false);
            this.panel_Row3.ResumeLayout(false);
            this.panel_Row2.ResumeLayout(false);
            this.panel_Row1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txb_DiscountTimetableName;
        private System.Windows.Forms.Button btn_SaveDiscountTimetable;
        private System.Windows.Forms.ComboBox comboBox_DiscountTimetables;
        private System.Windows.Forms.Button btn_UpdateDiscountTimetable;
        private System.Windows.Forms.Button btn_DeleteDiscountTimetable;
        private System.Windows.Forms.NumericUpDown numericUpDown_DaysOnFloor1;
        private System.Windows.Forms.NumericUpDown numericUpDown_DiscountPricePercent1;
        private System.Windows.Forms.NumericUpDown numericUpDown_CommissionPercentAdjust1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown_DaysOnFloor2;
        private System.Windows.Forms.NumericUpDown numericUpDown_DaysOnFloor3;
        private System.Windows.Forms.NumericUpDown numericUpDown_DaysOnFloor4;
        private System.Windows.Forms.NumericUpDown numericUpDown_DaysOnFloor5;
        private System.Windows.Forms.NumericUpDown numericUpDown_DiscountPricePercent5;
        private System.Windows.Forms.NumericUpDown numericUpDown_CommissionPercentAdjust5;
        private System.Windows.Forms.NumericUpDown numericUpDown_CommissionPercentAdjust4;
        private System.Windows.Forms.NumericUpDown numericUpDown_CommissionPercentAdjust3;
        private System.Windows.Forms.NumericUpDown numericUpDown_CommissionPercentAdjust2;
        private System.Windows.Forms.NumericUpDown numericUpDown_DiscountPricePercent4;
        private System.Windows.Forms.NumericUpDown numericUpDown_CommissionPercentAdjust6;
        private System.Windows.Forms.NumericUpDown numericUpDown_DiscountPricePercent2;
        private System.Windows.Forms.NumericUpDown numericUpDown_DiscountPricePercent3;
        private System.Windows.Forms.NumericUpDown numericUpDown_DiscountPricePercent6;
        private System.Windows.Forms.NumericUpDown numericUpDown_DaysOnFloor6;
        private System.Windows.Forms.Panel panel_Container;
        private System.Windows.Forms.Panel panel_Row3;
        private System.Windows.Forms.Panel panel_Row2;
        private System.Windows.Forms.Panel panel_Row1;
        private System.Windows.Forms.Panel panel_Row6;
        private System.Windows.Forms.Panel panel_Row5;
        private System.Windows.Forms.Panel panel_Row4;
        private System.Windows.Forms.CheckBox checkBox_Row6;
        private System.Windows.Forms.CheckBox checkBox_Row5;
        private System.Windows.Forms.CheckBox checkBox_Row4;
        private System.Windows.Forms.CheckBox checkBox_Row3;
        private System.Windows.Forms.CheckBox checkBox_Row2;
        private System.Windows.Forms.Label label4;
    }
}
