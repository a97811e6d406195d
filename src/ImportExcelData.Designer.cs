namespace ConsignmentTill
{
    partial class ImportExcelData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExcelData));
            this.button_CreateExcelTemplate = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.button_Import = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.checkBox_IncludeSKUColumn = new System.Windows.Forms.CheckBox();
            this.linkLabel_IncludeSKUColumn = new System.Windows.Forms.LinkLabel();
            this.comboBox_Contracts = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // button_CreateExcelTemplate
            // 
            this.button_CreateExcelTemplate.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CreateExcelTemplate.Location = new System.Drawing.Point(51, 20);
            this.button_CreateExcelTemplate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_CreateExcelTemplate.Name = "button_CreateExcelTemplate";
            this.button_CreateExcelTemplate.Size = new System.Drawing.Size(185, 26);
            this.button_CreateExcelTemplate.TabIndex = 0;
            this.button_CreateExcelTemplate.Text = "Create Excel Template";
            this.button_CreateExcelTemplate.UseVisualStyleBackColor = true;
            this.button_CreateExcelTemplate.Click += new System.EventHandler(this.button_CreateExcelTemplate_Click);
            // 
            // button_Import
            // 
            this.button_Import.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Import.Location = new System.Drawing.Point(51, 104);
            this.button_Import.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Import.Name = "button_Import";
            this.button_Import.Size = new System.Drawing.Size(185, 26);
            this.button_Import.TabIndex = 9;
            this.button_Import.UseVisualStyleBackColor = true;
            this.button_Import.Click += new System.EventHandler(this.button_ImportData_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // checkBox_IncludeSKUColumn
            // 
            this.checkBox_IncludeSKUColumn.AutoSize = true;
            this.checkBox_IncludeSKUColumn.Location = new System.Drawing.Point(51, 51);
            this.checkBox_IncludeSKUColumn.Name = "checkBox_IncludeSKUColumn";
            this.checkBox_IncludeSKUColumn.Size = new System.Drawing.Size(124, 17);
            this.checkBox_IncludeSKUColumn.TabIndex = 10;
            this.checkBox_IncludeSKUColumn.Text = "Include SKU Column";
            this.checkBox_IncludeSKUColumn.UseVisualStyleBackColor = true;
            this.checkBox_IncludeSKUColumn.Visible = false;
            // 
            // linkLabel_IncludeSKUColumn
            // 
            this.linkLabel_IncludeSKUColumn.AutoSize = true;
            this.linkLabel_IncludeSKUColumn.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel_IncludeSKUColumn.Location = new System.Drawing.Point(178, 52);
            this.linkLabel_IncludeSKUColumn.Name = "linkLabel_IncludeSKUColumn";
            this.linkLabel_IncludeSKUColumn.Size = new System.Drawing.Size(30, 13);
            this.linkLabel_IncludeSKUColumn.TabIndex = 11;
            this.linkLabel_IncludeSKUColumn.TabStop = true;
            this.linkLabel_IncludeSKUColumn.Text = "Note";
            this.linkLabel_IncludeSKUColumn.Visible = false;
            this.linkLabel_IncludeSKUColumn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // comboBox_Contracts
            // 
            this.comboBox_Contracts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Contracts.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_Contracts.FormattingEnabled = true;
            this.comboBox_Contracts.Location = new System.Drawing.Point(51, 72);
            this.comboBox_Contracts.Name = "comboBox_Contracts";
            this.comboBox_Contracts.Size = new System.Drawing.Size(185, 24);
            this.comboBox_Contracts.TabIndex = 12;
            this.comboBox_Contracts.Visible = false;
            // 
            // ImportExcelData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(286, 146);
            this.Controls.Add(this.comboBox_Contracts);
            this.Controls.Add(this.linkLabel_IncludeSKUColumn);
            this.Controls.Add(this.checkBox_IncludeSKUColumn);
            this.Controls.Add(this.button_Import);
            this.Controls.Add(this.button_CreateExcelTemplate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ImportExcelData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import";
            this.Load += new System.EventHandler(this.ImportExcelData_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_CreateExcelTemplate;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button button_Import;
        private System.Windows.Forms.CheckBox checkBox_IncludeSKUColumn;
        private System.Windows.Forms.LinkLabel linkLabel_IncludeSKUColumn;
        private System.Windows.Forms.ComboBox comboBox_Contracts;
    }
}
