namespace ConsignmentTill
{
    partial class ReportOrders
    {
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportOrders));
            this.label1 = new System.Windows.Forms.Label();
            this.label_PaperSize = new System.Windows.Forms.Label();
            this.btn_PrintReport = new System.Windows.Forms.Button();
            this.btn_ViewExport = new System.Windows.Forms.Button();
            this.numericUpDown_NumberOfCopies = new System.Windows.Forms.NumericUpDown();
            this.radioButton_FormatB = new System.Windows.Forms.RadioButton();
            this.radioButton_FormatA = new System.Windows.Forms.RadioButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfCopies)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(24, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Copies:";
            // 
            // label_PaperSize
            // 
            this.label_PaperSize.AutoSize = true;
            this.label_PaperSize.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_PaperSize.Location = new System.Drawing.Point(24, 19);
            this.label_PaperSize.Name = "label_PaperSize";
            this.label_PaperSize.Size = new System.Drawing.Size(180, 36);
            this.label_PaperSize.TabIndex = 2;
            this.label_PaperSize.Text = "Please load 8.5 x 11 inch paper\r\n(letter size) into your printer";
            // 
            // btn_PrintReport
            // 
            this.btn_PrintReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_PrintReport.Location = new System.Drawing.Point(22, 177);
            this.btn_PrintReport.Name = "btn_PrintReport";
            this.btn_PrintReport.Size = new System.Drawing.Size(96, 26);
            this.btn_PrintReport.TabIndex = 1;
            this.btn_PrintReport.Text = "Print";
            this.btn_PrintReport.UseVisualStyleBackColor = true;
            this.btn_PrintReport.Click += new System.EventHandler(this.btn_PrintReport_Click);
            // 
            // btn_ViewExport
            // 
            this.btn_ViewExport.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_ViewExport.Location = new System.Drawing.Point(135, 177);
            this.btn_ViewExport.Name = "btn_ViewExport";
            this.btn_ViewExport.Size = new System.Drawing.Size(96, 26);
            this.btn_ViewExport.TabIndex = 2;
            this.btn_ViewExport.Text = "View/Export";
            this.btn_ViewExport.UseVisualStyleBackColor = true;
            this.btn_ViewExport.Click += new System.EventHandler(this.btn_ViewExport_Click);
            // 
            // numericUpDown_NumberOfCopies
            // 
            this.numericUpDown_NumberOfCopies.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_NumberOfCopies.Location = new System.Drawing.Point(78, 74);
            this.numericUpDown_NumberOfCopies.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDown_NumberOfCopies.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_NumberOfCopies.Name = "numericUpDown_NumberOfCopies";
            this.numericUpDown_NumberOfCopies.Size = new System.Drawing.Size(50, 21);
            this.numericUpDown_NumberOfCopies.TabIndex = 0;
            this.numericUpDown_NumberOfCopies.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // radioButton_FormatB
            // 
            this.radioButton_FormatB.AutoSize = true;
            this.radioButton_FormatB.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_FormatB.Location = new System.Drawing.Point(78, 137);
            this.radioButton_FormatB.Name = "radioButton_FormatB";
            this.radioButton_FormatB.Size = new System.Drawing.Size(148, 20);
            this.radioButton_FormatB.TabIndex = 10;
            this.radioButton_FormatB.Text = "Format B  (Excel export)";
            this.radioButton_FormatB.UseVisualStyleBackColor = true;
            this.radioButton_FormatB.CheckedChanged += new System.EventHandler(this.radioButton_FormatB_CheckedChanged);
            // 
            // radioButton_FormatA
            // 
            this.radioButton_FormatA.AutoSize = true;
            this.radioButton_FormatA.Checked = true;
            this.radioButton_FormatA.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_FormatA.Location = new System.Drawing.Point(78, 110);
            this.radioButton_FormatA.Name = "radioButton_FormatA";
            this.radioButton_FormatA.Size = new System.Drawing.Size(75, 22);
            this.radioButton_FormatA.TabIndex = 8;
            this.radioButton_FormatA.TabStop = true;
            this.radioButton_FormatA.Text = "Format A";
            this.radioButton_FormatA.UseVisualStyleBackColor = true;
            this.radioButton_FormatA.CheckedChanged += new System.EventHandler(this.radioButton_FormatA_CheckedChanged);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ConsignmentTill.Reports.Orders_A.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(253, 221);
            this.reportViewer1.TabIndex = 15;
            this.reportViewer1.TabStop = false;
            this.reportViewer1.Visible = false;
            // 
            // ReportOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 221);
            this.Controls.Add(this.radioButton_FormatB);
            this.Controls.Add(this.radioButton_FormatA);
            this.Controls.Add(this.numericUpDown_NumberOfCopies);
            this.Controls.Add(this.btn_ViewExport);
            this.Controls.Add(this.btn_PrintReport);
            this.Controls.Add(this.label_PaperSize);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportOrders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Orders";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfCopies)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_PaperSize;
        private System.Windows.Forms.Button btn_PrintReport;
        private System.Windows.Forms.Button btn_ViewExport;
        private System.Windows.Forms.NumericUpDown numericUpDown_NumberOfCopies;
        private System.Windows.Forms.RadioButton radioButton_FormatB;
        private System.Windows.Forms.RadioButton radioButton_FormatA;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
    }
}
