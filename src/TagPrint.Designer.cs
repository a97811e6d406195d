namespace ConsignmentTill
{
    partial class TagPrint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TagPrint));
            this.comboBox_TagDesigns = new System.Windows.Forms.ComboBox();
            this.btn_PrintTags = new System.Windows.Forms.Button();
            this.radioButton_StockOnHand = new System.Windows.Forms.RadioButton();
            this.radioButton_Replacement = new System.Windows.Forms.RadioButton();
            this.radioButton_NewlyAdded = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Replacement = new System.Windows.Forms.NumericUpDown();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Replacement)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox_TagDesigns
            // 
            this.comboBox_TagDesigns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TagDesigns.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_TagDesigns.FormattingEnabled = true;
            this.comboBox_TagDesigns.Location = new System.Drawing.Point(22, 191);
            this.comboBox_TagDesigns.Name = "comboBox_TagDesigns";
            this.comboBox_TagDesigns.Size = new System.Drawing.Size(186, 24);
            this.comboBox_TagDesigns.TabIndex = 0;
            this.comboBox_TagDesigns.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TagDesigns_SelectionChangeCommitted);
            // 
            // btn_PrintTags
            // 
            this.btn_PrintTags.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_PrintTags.Location = new System.Drawing.Point(22, 244);
            this.btn_PrintTags.Name = "btn_PrintTags";
            this.btn_PrintTags.Size = new System.Drawing.Size(186, 26);
            this.btn_PrintTags.TabIndex = 1;
            this.btn_PrintTags.Text = "Print Tags/Labels";
            this.btn_PrintTags.UseVisualStyleBackColor = true;
            this.btn_PrintTags.Click += new System.EventHandler(this.btn_PrintTags_Click);
            // 
            // radioButton_StockOnHand
            // 
            this.radioButton_StockOnHand.AutoSize = true;
            this.radioButton_StockOnHand.Checked = true;
            this.radioButton_StockOnHand.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_StockOnHand.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_StockOnHand.Location = new System.Drawing.Point(23, 29);
            this.radioButton_StockOnHand.Name = "radioButton_StockOnHand";
            this.radioButton_StockOnHand.Size = new System.Drawing.Size(101, 20);
            this.radioButton_StockOnHand.TabIndex = 0;
            this.radioButton_StockOnHand.TabStop = true;
            this.radioButton_StockOnHand.Text = "Stock-On-Hand";
            this.radioButton_StockOnHand.UseVisualStyleBackColor = true;
            // 
            // radioButton_Replacement
            // 
            this.radioButton_Replacement.AutoSize = true;
            this.radioButton_Replacement.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_Replacement.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.radioButton_Replacement.Location = new System.Drawing.Point(23, 94);
            this.radioButton_Replacement.Name = "radioButton_Replacement";
            this.radioButton_Replacement.Size = new System.Drawing.Size(89, 20);
            this.radioButton_Replacement.TabIndex = 2;
            this.radioButton_Replacement.TabStop = true;
            this.radioButton_Replacement.Text = "Replacement";
            this.radioButton_Replacement.UseVisualStyleBackColor = true;
            // 
            // radioButton_NewlyAdded
            // 
            this.radioButton_NewlyAdded.AutoSize = true;
            this.radioButton_NewlyAdded.Location = new System.Drawing.Point(23, 63);
            this.radioButton_NewlyAdded.Name = "radioButton_NewlyAdded";
            this.radioButton_NewlyAdded.Size = new System.Drawing.Size(88, 17);
            this.radioButton_NewlyAdded.TabIndex = 1;
            this.radioButton_NewlyAdded.TabStop = true;
            this.radioButton_NewlyAdded.Text = "Newly Added";
            this.radioButton_NewlyAdded.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numericUpDown_Replacement);
            this.groupBox1.Controls.Add(this.radioButton_NewlyAdded);
            this.groupBox1.Controls.Add(this.radioButton_Replacement);
            this.groupBox1.Controls.Add(this.radioButton_StockOnHand);
            this.groupBox1.Location = new System.Drawing.Point(22, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(186, 138);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Quantity";
            // 
            // numericUpDown_Replacement
            // 
            this.numericUpDown_Replacement.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_Replacement.Location = new System.Drawing.Point(117, 94);
            this.numericUpDown_Replacement.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_Replacement.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Replacement.Name = "numericUpDown_Replacement";
            this.numericUpDown_Replacement.Size = new System.Drawing.Size(45, 20);
            this.numericUpDown_Replacement.TabIndex = 3;
            this.numericUpDown_Replacement.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // TagPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(230, 297);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_PrintTags);
            this.Controls.Add(this.comboBox_TagDesigns);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TagPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Roll Tags";
            this.Load += new System.EventHandler(this.PrintRollTags_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Replacement)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox comboBox_TagDesigns;
        private System.Windows.Forms.RadioButton radioButton_StockOnHand;
        private System.Windows.Forms.Button btn_PrintTags;
        private System.Windows.Forms.RadioButton radioButton_NewlyAdded;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.NumericUpDown numericUpDown_Replacement;
        public System.Windows.Forms.RadioButton radioButton_Replacement;
    }
}
