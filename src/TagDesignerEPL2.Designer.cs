namespace ConsignmentTill
{
    partial class TagDesignerEPL2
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
            this.groupBox_Design = new System.Windows.Forms.GroupBox();
            this.label_TagDesigns = new System.Windows.Forms.Label();
            this.comboBox_TagDesigns = new System.Windows.Forms.ComboBox();
            this.button_NewDesign = new System.Windows.Forms.Button();
            this.button_DeleteDesign = new System.Windows.Forms.Button();
            this.label_TagName = new System.Windows.Forms.Label();
            this.textBox_TagName = new System.Windows.Forms.TextBox();
            this.label_TagPrinter = new System.Windows.Forms.Label();
            this.comboBox_TagPrinter = new System.Windows.Forms.ComboBox();
            this.label_TagSize = new System.Windows.Forms.Label();
            this.numericUpDown_TagWidth = new System.Windows.Forms.NumericUpDown();
            this.label_TagHeight = new System.Windows.Forms.Label();
            this.numericUpDown_TagHeight = new System.Windows.Forms.NumericUpDown();
            this.checkBox_TagOrientationLandscape = new System.Windows.Forms.CheckBox();
            this.checkBox_TagTwoAcross = new System.Windows.Forms.CheckBox();
            this.label_TagTwoAcrossMargin = new System.Windows.Forms.Label();
            this.numericUpDown_TagTwoAcrossMargin = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Fields = new System.Windows.Forms.GroupBox();
            this.comboBox_PointerNames = new System.Windows.Forms.ComboBox();
            this.button_AddPointer = new System.Windows.Forms.Button();
            this.button_RemovePointer = new System.Windows.Forms.Button();
            this.dataGridView_Pointers = new System.Windows.Forms.DataGridView();
            this.dgv_PointerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_PointerParameters = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_PointerPositionLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_PointerPositionTop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_ParameterHelp = new System.Windows.Forms.Label();
            this.panel_Preview = new System.Windows.Forms.Panel();
            this.label_PreviewHelp = new System.Windows.Forms.Label();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.groupBox_Design.SuspendLayout();
            this.groupBox_Fields.SuspendLayout();
            this.panel_Preview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TagWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TagHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TagTwoAcrossMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Pointers)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Design
            // 
            this.groupBox_Design.Controls.Add(this.label_TagDesigns);
            this.groupBox_Design.Controls.Add(this.comboBox_TagDesigns);
            this.groupBox_Design.Controls.Add(this.button_NewDesign);
            this.groupBox_Design.Controls.Add(this.button_DeleteDesign);
            this.groupBox_Design.Controls.Add(this.label_TagName);
            this.groupBox_Design.Controls.Add(this.textBox_TagName);
            this.groupBox_Design.Controls.Add(this.label_TagPrinter);
            this.groupBox_Design.Controls.Add(this.comboBox_TagPrinter);
            this.groupBox_Design.Controls.Add(this.label_TagSize);
            this.groupBox_Design.Controls.Add(this.numericUpDown_TagWidth);
            this.groupBox_Design.Controls.Add(this.label_TagHeight);
            this.groupBox_Design.Controls.Add(this.numericUpDown_TagHeight);
            this.groupBox_Design.Controls.Add(this.checkBox_TagOrientationLandscape);
            this.groupBox_Design.Controls.Add(this.checkBox_TagTwoAcross);
            this.groupBox_Design.Controls.Add(this.label_TagTwoAcrossMargin);
            this.groupBox_Design.Controls.Add(this.numericUpDown_TagTwoAcrossMargin);
            this.groupBox_Design.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_Design.Location = new System.Drawing.Point(10, 8);
            this.groupBox_Design.Name = "groupBox_Design";
            this.groupBox_Design.Size = new System.Drawing.Size(300, 250);
            this.groupBox_Design.TabIndex = 0;
            this.groupBox_Design.TabStop = false;
            this.groupBox_Design.Text = "Design";
            // 
            // label_TagDesigns
            // 
            this.label_TagDesigns.AutoSize = true;
            this.label_TagDesigns.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_TagDesigns.Location = new System.Drawing.Point(12, 24);
            this.label_TagDesigns.Name = "label_TagDesigns";
            this.label_TagDesigns.Size = new System.Drawing.Size(37, 16);
            this.label_TagDesigns.TabIndex = 0;
            this.label_TagDesigns.Text = "Design";
            // 
            // comboBox_TagDesigns
            // 
            this.comboBox_TagDesigns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TagDesigns.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_TagDesigns.FormattingEnabled = true;
            this.comboBox_TagDesigns.Location = new System.Drawing.Point(80, 21);
            this.comboBox_TagDesigns.Name = "comboBox_TagDesigns";
            this.comboBox_TagDesigns.Size = new System.Drawing.Size(205, 24);
            this.comboBox_TagDesigns.TabIndex = 1;
            this.comboBox_TagDesigns.SelectedIndexChanged += new System.EventHandler(this.comboBox_TagDesigns_SelectedIndexChanged);
            // 
            // button_NewDesign
            // 
            this.button_NewDesign.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_NewDesign.Location = new System.Drawing.Point(80, 50);
            this.button_NewDesign.Name = "button_NewDesign";
            this.button_NewDesign.Size = new System.Drawing.Size(100, 26);
            this.button_NewDesign.TabIndex = 2;
            this.button_NewDesign.Text = "New Design";
            this.button_NewDesign.UseVisualStyleBackColor = true;
            this.button_NewDesign.Click += new System.EventHandler(this.button_NewDesign_Click);
            // 
            // button_DeleteDesign
            // 
            this.button_DeleteDesign.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_DeleteDesign.Location = new System.Drawing.Point(185, 50);
            this.button_DeleteDesign.Name = "button_DeleteDesign";
            this.button_DeleteDesign.Size = new System.Drawing.Size(100, 26);
            this.button_DeleteDesign.TabIndex = 3;
            this.button_DeleteDesign.Text = "Delete Design";
            this.button_DeleteDesign.UseVisualStyleBackColor = true;
            this.button_DeleteDesign.Click += new System.EventHandler(this.button_DeleteDesign_Click);
            // 
            // label_TagName
            // 
            this.label_TagName.AutoSize = true;
            this.label_TagName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_TagName.Location = new System.Drawing.Point(12, 89);
            this.label_TagName.Name = "label_TagName";
            this.label_TagName.Size = new System.Drawing.Size(30, 16);
            this.label_TagName.TabIndex = 4;
            this.label_TagName.Text = "Name";
            // 
            // textBox_TagName
            // 
            this.textBox_TagName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_TagName.Location = new System.Drawing.Point(80, 86);
            this.textBox_TagName.MaxLength = 50;
            this.textBox_TagName.Name = "textBox_TagName";
            this.textBox_TagName.Size = new System.Drawing.Size(205, 20);
            this.textBox_TagName.TabIndex = 5;
            // 
            // label_TagPrinter
            // 
            this.label_TagPrinter.AutoSize = true;
            this.label_TagPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_TagPrinter.Location = new System.Drawing.Point(12, 118);
            this.label_TagPrinter.Name = "label_TagPrinter";
            this.label_TagPrinter.Size = new System.Drawing.Size(43, 16);
            this.label_TagPrinter.TabIndex = 6;
            this.label_TagPrinter.Text = "Printer";
            // 
            // comboBox_TagPrinter
            // 
            this.comboBox_TagPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_TagPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_TagPrinter.FormattingEnabled = true;
            this.comboBox_TagPrinter.Location = new System.Drawing.Point(80, 115);
            this.comboBox_TagPrinter.Name = "comboBox_TagPrinter";
            this.comboBox_TagPrinter.Size = new System.Drawing.Size(205, 24);
            this.comboBox_TagPrinter.TabIndex = 7;
            // 
            // label_TagSize
            // 
            this.label_TagSize.AutoSize = true;
            this.label_TagSize.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_TagSize.Location = new System.Drawing.Point(12, 150);
            this.label_TagSize.Name = "label_TagSize";
            this.label_TagSize.Size = new System.Drawing.Size(124, 16);
            this.label_TagSize.TabIndex = 8;
            this.label_TagSize.Text = "Tag size (mm)  width";
            // 
            // numericUpDown_TagWidth
            // 
            this.numericUpDown_TagWidth.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_TagWidth.Location = new System.Drawing.Point(150, 148);
            this.numericUpDown_TagWidth.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_TagWidth.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_TagWidth.Name = "numericUpDown_TagWidth";
            this.numericUpDown_TagWidth.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_TagWidth.TabIndex = 9;
            this.numericUpDown_TagWidth.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_TagWidth.ValueChanged += new System.EventHandler(this.design_Changed);
            // 
            // label_TagHeight
            // 
            this.label_TagHeight.AutoSize = true;
            this.label_TagHeight.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_TagHeight.Location = new System.Drawing.Point(205, 150);
            this.label_TagHeight.Name = "label_TagHeight";
            this.label_TagHeight.Size = new System.Drawing.Size(37, 16);
            this.label_TagHeight.TabIndex = 10;
            this.label_TagHeight.Text = "height";
            // 
            // numericUpDown_TagHeight
            // 
            this.numericUpDown_TagHeight.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_TagHeight.Location = new System.Drawing.Point(245, 148);
            this.numericUpDown_TagHeight.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_TagHeight.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_TagHeight.Name = "numericUpDown_TagHeight";
            this.numericUpDown_TagHeight.Size = new System.Drawing.Size(45, 20);
            this.numericUpDown_TagHeight.TabIndex = 11;
            this.numericUpDown_TagHeight.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_TagHeight.ValueChanged += new System.EventHandler(this.design_Changed);
            // 
            // checkBox_TagOrientationLandscape
            // 
            this.checkBox_TagOrientationLandscape.AutoSize = true;
            this.checkBox_TagOrientationLandscape.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_TagOrientationLandscape.Location = new System.Drawing.Point(15, 180);
            this.checkBox_TagOrientationLandscape.Name = "checkBox_TagOrientationLandscape";
            this.checkBox_TagOrientationLandscape.Size = new System.Drawing.Size(90, 20);
            this.checkBox_TagOrientationLandscape.TabIndex = 12;
            this.checkBox_TagOrientationLandscape.Text = "Landscape";
            this.checkBox_TagOrientationLandscape.UseVisualStyleBackColor = true;
            this.checkBox_TagOrientationLandscape.CheckedChanged += new System.EventHandler(this.design_Changed);
            // 
            // checkBox_TagTwoAcross
            // 
            this.checkBox_TagTwoAcross.AutoSize = true;
            this.checkBox_TagTwoAcross.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_TagTwoAcross.Location = new System.Drawing.Point(15, 210);
            this.checkBox_TagTwoAcross.Name = "checkBox_TagTwoAcross";
            this.checkBox_TagTwoAcross.Size = new System.Drawing.Size(95, 20);
            this.checkBox_TagTwoAcross.TabIndex = 13;
            this.checkBox_TagTwoAcross.Text = "Two across";
            this.checkBox_TagTwoAcross.UseVisualStyleBackColor = true;
            // 
            // label_TagTwoAcrossMargin
            // 
            this.label_TagTwoAcrossMargin.AutoSize = true;
            this.label_TagTwoAcrossMargin.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_TagTwoAcrossMargin.Location = new System.Drawing.Point(120, 212);
            this.label_TagTwoAcrossMargin.Name = "label_TagTwoAcrossMargin";
            this.label_TagTwoAcrossMargin.Size = new System.Drawing.Size(49, 16);
            this.label_TagTwoAcrossMargin.TabIndex = 14;
            this.label_TagTwoAcrossMargin.Text = "gap (mm)";
            // 
            // numericUpDown_TagTwoAcrossMargin
            // 
            this.numericUpDown_TagTwoAcrossMargin.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_TagTwoAcrossMargin.Location = new System.Drawing.Point(180, 210);
            this.numericUpDown_TagTwoAcrossMargin.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_TagTwoAcrossMargin.Name = "numericUpDown_TagTwoAcrossMargin";
            this.numericUpDown_TagTwoAcrossMargin.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_TagTwoAcrossMargin.TabIndex = 15;
            // 
            // groupBox_Fields
            // 
            this.groupBox_Fields.Controls.Add(this.comboBox_PointerNames);
            this.groupBox_Fields.Controls.Add(this.button_AddPointer);
            this.groupBox_Fields.Controls.Add(this.button_RemovePointer);
            this.groupBox_Fields.Controls.Add(this.dataGridView_Pointers);
            this.groupBox_Fields.Controls.Add(this.label_ParameterHelp);
            this.groupBox_Fields.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_Fields.Location = new System.Drawing.Point(10, 265);
            this.groupBox_Fields.Name = "groupBox_Fields";
            this.groupBox_Fields.Size = new System.Drawing.Size(300, 255);
            this.groupBox_Fields.TabIndex = 1;
            this.groupBox_Fields.TabStop = false;
            this.groupBox_Fields.Text = "Fields";
            // 
            // comboBox_PointerNames
            // 
            this.comboBox_PointerNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBox_PointerNames.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_PointerNames.FormattingEnabled = true;
            this.comboBox_PointerNames.Location = new System.Drawing.Point(12, 22);
            this.comboBox_PointerNames.Name = "comboBox_PointerNames";
            this.comboBox_PointerNames.Size = new System.Drawing.Size(185, 24);
            this.comboBox_PointerNames.TabIndex = 0;
            // 
            // button_AddPointer
            // 
            this.button_AddPointer.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_AddPointer.Location = new System.Drawing.Point(203, 21);
            this.button_AddPointer.Name = "button_AddPointer";
            this.button_AddPointer.Size = new System.Drawing.Size(40, 26);
            this.button_AddPointer.TabIndex = 1;
            this.button_AddPointer.Text = "Add";
            this.button_AddPointer.UseVisualStyleBackColor = true;
            this.button_AddPointer.Click += new System.EventHandler(this.button_AddPointer_Click);
            // 
            // button_RemovePointer
            // 
            this.button_RemovePointer.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_RemovePointer.Location = new System.Drawing.Point(246, 21);
            this.button_RemovePointer.Name = "button_RemovePointer";
            this.button_RemovePointer.Size = new System.Drawing.Size(45, 26);
            this.button_RemovePointer.TabIndex = 2;
            this.button_RemovePointer.Text = "Delete";
            this.button_RemovePointer.UseVisualStyleBackColor = true;
            this.button_RemovePointer.Click += new System.EventHandler(this.button_RemovePointer_Click);
            // 
            // dataGridView_Pointers
            // 
            this.dataGridView_Pointers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_PointerName,
            this.dgv_PointerParameters,
            this.dgv_PointerPositionLeft,
            this.dgv_PointerPositionTop});
            this.dataGridView_Pointers.AllowUserToAddRows = false;
            this.dataGridView_Pointers.AllowUserToResizeRows = false;
            this.dataGridView_Pointers.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_Pointers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Pointers.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.dataGridView_Pointers.Location = new System.Drawing.Point(12, 52);
            this.dataGridView_Pointers.MultiSelect = false;
            this.dataGridView_Pointers.Name = "dataGridView_Pointers";
            this.dataGridView_Pointers.RowHeadersVisible = false;
            this.dataGridView_Pointers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Pointers.Size = new System.Drawing.Size(279, 165);
            this.dataGridView_Pointers.TabIndex = 3;
            this.dataGridView_Pointers.SelectionChanged += new System.EventHandler(this.dataGridView_Pointers_SelectionChanged);
            this.dataGridView_Pointers.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Pointers_CellValueChanged);
            // 
            // dgv_PointerName
            // 
            this.dgv_PointerName.DataPropertyName = "PointerName";
            this.dgv_PointerName.HeaderText = "Field";
            this.dgv_PointerName.Name = "dgv_PointerName";
            this.dgv_PointerName.Width = 80;
            // 
            // dgv_PointerParameters
            // 
            this.dgv_PointerParameters.DataPropertyName = "PointerParameters";
            this.dgv_PointerParameters.HeaderText = "Parameters";
            this.dgv_PointerParameters.Name = "dgv_PointerParameters";
            this.dgv_PointerParameters.Width = 95;
            // 
            // dgv_PointerPositionLeft
            // 
            this.dgv_PointerPositionLeft.DataPropertyName = "PointerPositionLeft";
            this.dgv_PointerPositionLeft.HeaderText = "Left";
            this.dgv_PointerPositionLeft.Name = "dgv_PointerPositionLeft";
            this.dgv_PointerPositionLeft.Width = 50;
            // 
            // dgv_PointerPositionTop
            // 
            this.dgv_PointerPositionTop.DataPropertyName = "PointerPositionTop";
            this.dgv_PointerPositionTop.HeaderText = "Top";
            this.dgv_PointerPositionTop.Name = "dgv_PointerPositionTop";
            this.dgv_PointerPositionTop.Width = 50;
            // 
            // label_ParameterHelp
            // 
            this.label_ParameterHelp.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_ParameterHelp.Location = new System.Drawing.Point(12, 222);
            this.label_ParameterHelp.Name = "label_ParameterHelp";
            this.label_ParameterHelp.Size = new System.Drawing.Size(279, 28);
            this.label_ParameterHelp.TabIndex = 4;
            this.label_ParameterHelp.Text = "";
            // 
            // panel_Preview
            // 
            this.panel_Preview.BackColor = System.Drawing.Color.DimGray;
            this.panel_Preview.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.panel_Preview.Location = new System.Drawing.Point(320, 14);
            this.panel_Preview.Name = "panel_Preview";
            this.panel_Preview.Size = new System.Drawing.Size(420, 460);
            this.panel_Preview.TabIndex = 2;
            this.panel_Preview.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Preview_Paint);
            this.panel_Preview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel_Preview_MouseClick);
            // 
            // label_PreviewHelp
            // 
            this.label_PreviewHelp.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_PreviewHelp.Location = new System.Drawing.Point(320, 478);
            this.label_PreviewHelp.Name = "label_PreviewHelp";
            this.label_PreviewHelp.Size = new System.Drawing.Size(420, 16);
            this.label_PreviewHelp.TabIndex = 3;
            this.label_PreviewHelp.Text = "Click the preview to place the selected field (positions are printer dots).";
            // 
            // button_Save
            // 
            this.button_Save.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Save.Location = new System.Drawing.Point(545, 494);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(90, 26);
            this.button_Save.TabIndex = 4;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Close
            // 
            this.button_Close.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Close.Location = new System.Drawing.Point(650, 494);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(90, 26);
            this.button_Close.TabIndex = 5;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // TagDesignerEPL2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 530);
            this.Controls.Add(this.groupBox_Design);
            this.Controls.Add(this.groupBox_Fields);
            this.Controls.Add(this.panel_Preview);
            this.Controls.Add(this.label_PreviewHelp);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "TagDesignerEPL2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Roll Tag Designer - Zebra EPL Printer";
            this.Load += new System.EventHandler(this.TagDesigner_Load);
            this.groupBox_Design.ResumeLayout(false);
            this.groupBox_Design.PerformLayout();
            this.groupBox_Fields.ResumeLayout(false);
            this.groupBox_Fields.PerformLayout();
            this.panel_Preview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TagWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TagHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TagTwoAcrossMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Pointers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Design;
        private System.Windows.Forms.Label label_TagDesigns;
        private System.Windows.Forms.ComboBox comboBox_TagDesigns;
        private System.Windows.Forms.Button button_NewDesign;
        private System.Windows.Forms.Button button_DeleteDesign;
        private System.Windows.Forms.Label label_TagName;
        private System.Windows.Forms.TextBox textBox_TagName;
        private System.Windows.Forms.Label label_TagPrinter;
        private System.Windows.Forms.ComboBox comboBox_TagPrinter;
        private System.Windows.Forms.Label label_TagSize;
        private System.Windows.Forms.NumericUpDown numericUpDown_TagWidth;
        private System.Windows.Forms.Label label_TagHeight;
        private System.Windows.Forms.NumericUpDown numericUpDown_TagHeight;
        private System.Windows.Forms.CheckBox checkBox_TagOrientationLandscape;
        private System.Windows.Forms.CheckBox checkBox_TagTwoAcross;
        private System.Windows.Forms.Label label_TagTwoAcrossMargin;
        private System.Windows.Forms.NumericUpDown numericUpDown_TagTwoAcrossMargin;
        private System.Windows.Forms.GroupBox groupBox_Fields;
        private System.Windows.Forms.ComboBox comboBox_PointerNames;
        private System.Windows.Forms.Button button_AddPointer;
        private System.Windows.Forms.Button button_RemovePointer;
        private System.Windows.Forms.DataGridView dataGridView_Pointers;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_PointerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_PointerParameters;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_PointerPositionLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_PointerPositionTop;
        private System.Windows.Forms.Label label_ParameterHelp;
        private System.Windows.Forms.Panel panel_Preview;
        private System.Windows.Forms.Label label_PreviewHelp;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Close;
    }
}
