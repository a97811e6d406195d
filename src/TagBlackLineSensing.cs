/*
 * A dialog that takes label height, black line thickness and offset in millimetres, builds a
 * single raw command line from them and sends it to a printer the user picks. Loading fills the
 * printer list with a placeholder at index 0, and the Set button refuses to send while that
 * placeholder is selected. A successful send closes the form; a failure shows the exception
 * message and leaves the form open to retry.
 */
using System;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public class TagBlackLineSensing : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btn_SetBlackLineSensing;
        private System.Windows.Forms.Label label_LabelHeight;
        private System.Windows.Forms.Label label_BlackLineThickness;
        private System.Windows.Forms.Label label_OffsetLength;
        private System.Windows.Forms.NumericUpDown numericUpDown_LabelHeight;
        private System.Windows.Forms.NumericUpDown numericUpDown_BlackLineThickness;
        private System.Windows.Forms.NumericUpDown numericUpDown_OffsetLength;
        private System.Windows.Forms.LinkLabel linkLabel_BlackLineInfo;
        private System.Windows.Forms.ComboBox comboBox_TagPrinter;
        private System.Windows.Forms.Label label_Printer;
        private System.ComponentModel.IContainer components = null;

        public TagBlackLineSensing()
        {
            InitializeComponent();
            // Takes its background from a static colour on Form1 so it matches the rest of the
            // application.
            BackColor = Form1.formBackColor;
        }

        private void TagBlackLineSensing_Load(object sender, EventArgs e)
        {
            // The placeholder must stay at index 0, because the click handler treats index 0 as
            // "no printer chosen".
            comboBox_TagPrinter.Items.Add(">Select Printer");
            foreach (string sPrinters in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                comboBox_TagPrinter.Items.Add(sPrinters);
            }
            comboBox_TagPrinter.SelectedIndex = 0;
        }

        private void linkLabel_BlackLineInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("- Use millimeters for values\n" +
                             "- Use tag backing for measurements\n\n" +
                             "Label Height = distance between black lines\n" +
                             "Black Line Thickness = thickness of black line (usually 3mm)\n" +
                             "Offset = measure from perforation to edge of black line (will be thickness of black line or less)      \n\n",
                                "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btn_SetBlackLineSensing_Click(object sender, EventArgs e)
        {
            if (comboBox_TagPrinter.SelectedIndex == 0)
            {
                MessageBox.Show("Please select a printer first. ", "Tag Printer", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Each value is multiplied by 8 and converted to an integer. With the defaults and
                // a 50 mm height this gives 400, 24 and 24, so the line sent is "Q400,B24+24"
                // followed by CR LF. The 8000 maximum gives at most 64000, which fits in an int.
                int intH = Convert.ToInt32(numericUpDown_LabelHeight.Value * 8);
                int intB = Convert.ToInt32(numericUpDown_BlackLineThickness.Value * 8);
                int intO = Convert.ToInt32(numericUpDown_OffsetLength.Value * 8);
                string strTagPrint = "Q" + intH.ToString() + ",B" + intB.ToString() + "+" + intO.ToString() + "\x0D\x0A";
                try
                {
                    // The list is DropDownList style, so Text is exactly the selected printer
                    // name.
                    Class_RawPrinterHelper.SendStringToPrinter(comboBox_TagPrinter.Text, strTagPrint);
                    MessageBox.Show("Your Black Line settings have been transmitted.     ", "Reflective Sensor Printing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Closing only after a successful send means an exception skips both the
                    // success message and the close.
                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TagBlackLineSensing));
            this.btn_SetBlackLineSensing = new System.Windows.Forms.Button();
            this.label_LabelHeight = new System.Windows.Forms.Label();
            this.label_BlackLineThickness = new System.Windows.Forms.Label();
            this.label_OffsetLength = new System.Windows.Forms.Label();
            this.numericUpDown_LabelHeight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_BlackLineThickness = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_OffsetLength = new System.Windows.Forms.NumericUpDown();
            this.linkLabel_BlackLineInfo = new System.Windows.Forms.LinkLabel();
            this.comboBox_TagPrinter = new System.Windows.Forms.ComboBox();
            this.label_Printer = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LabelHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BlackLineThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OffsetLength)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_SetBlackLineSensing
            // 
            this.btn_SetBlackLineSensing.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_SetBlackLineSensing.Location = new System.Drawing.Point(144, 186);
            this.btn_SetBlackLineSensing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_SetBlackLineSensing.Name = "btn_SetBlackLineSensing";
            this.btn_SetBlackLineSensing.Size = new System.Drawing.Size(100, 26);
            this.btn_SetBlackLineSensing.TabIndex = 4;
            this.btn_SetBlackLineSensing.Text = "Set";
            this.btn_SetBlackLineSensing.UseVisualStyleBackColor = true;
            this.btn_SetBlackLineSensing.Click += new System.EventHandler(this.btn_SetBlackLineSensing_Click);
            // 
            // label_LabelHeight
            // 
            this.label_LabelHeight.AutoSize = true;
            this.label_LabelHeight.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_LabelHeight.Location = new System.Drawing.Point(18, 39);
            this.label_LabelHeight.Name = "label_LabelHeight";
            this.label_LabelHeight.Size = new System.Drawing.Size(97, 16);
            this.label_LabelHeight.TabIndex = 1;
            this.label_LabelHeight.Text = "Label Height (mm)";
            // 
            // label_BlackLineThickness
            // 
            this.label_BlackLineThickness.AutoSize = true;
            this.label_BlackLineThickness.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_BlackLineThickness.Location = new System.Drawing.Point(18, 69);
            this.label_BlackLineThickness.Name = "label_BlackLineThickness";
            this.label_BlackLineThickness.Size = new System.Drawing.Size(137, 16);
            this.label_BlackLineThickness.TabIndex = 2;
            this.label_BlackLineThickness.Text = "Black Line Thickness (mm)";
            // 
            // label_OffsetLength
            // 
            this.label_OffsetLength.AutoSize = true;
            this.label_OffsetLength.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_OffsetLength.Location = new System.Drawing.Point(18, 99);
            this.label_OffsetLength.Name = "label_OffsetLength";
            this.label_OffsetLength.Size = new System.Drawing.Size(105, 16);
            this.label_OffsetLength.TabIndex = 3;
            this.label_OffsetLength.Text = "Offset Length (mm)";
            // 
            // numericUpDown_LabelHeight
            // 
            this.numericUpDown_LabelHeight.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_LabelHeight.Location = new System.Drawing.Point(184, 37);
            this.numericUpDown_LabelHeight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_LabelHeight.Maximum = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            this.numericUpDown_LabelHeight.Name = "numericUpDown_LabelHeight";
            this.numericUpDown_LabelHeight.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_LabelHeight.TabIndex = 1;
            // 
            // numericUpDown_BlackLineThickness
            // 
            this.numericUpDown_BlackLineThickness.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_BlackLineThickness.Location = new System.Drawing.Point(184, 67);
            this.numericUpDown_BlackLineThickness.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_BlackLineThickness.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_BlackLineThickness.Name = "numericUpDown_BlackLineThickness";
            this.numericUpDown_BlackLineThickness.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_BlackLineThickness.TabIndex = 2;
            this.numericUpDown_BlackLineThickness.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // numericUpDown_OffsetLength
            // 
            this.numericUpDown_OffsetLength.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_OffsetLength.Location = new System.Drawing.Point(184, 98);
            this.numericUpDown_OffsetLength.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_OffsetLength.Name = "numericUpDown_OffsetLength";
            this.numericUpDown_OffsetLength.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_OffsetLength.TabIndex = 3;
            this.numericUpDown_OffsetLength.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // linkLabel_BlackLineInfo
            // 
            this.linkLabel_BlackLineInfo.AutoSize = true;
            this.linkLabel_BlackLineInfo.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.linkLabel_BlackLineInfo.Location = new System.Drawing.Point(68, 11);
            this.linkLabel_BlackLineInfo.Name = "linkLabel_BlackLineInfo";
            this.linkLabel_BlackLineInfo.Size = new System.Drawing.Size(100, 16);
            this.linkLabel_BlackLineInfo.TabIndex = 0;
            this.linkLabel_BlackLineInfo.TabStop = true;
            this.linkLabel_BlackLineInfo.Text = "Click Here for Info";
            this.linkLabel_BlackLineInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_BlackLineInfo_LinkClicked);
            // 
            // comboBox_TagPrinter
            // 
            this.comboBox_TagPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_TagPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TagPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_TagPrinter.FormattingEnabled = true;
            this.comboBox_TagPrinter.Location = new System.Drawing.Point(68, 137);
            this.comboBox_TagPrinter.Name = "comboBox_TagPrinter";
            this.comboBox_TagPrinter.Size = new System.Drawing.Size(176, 24);
            this.comboBox_TagPrinter.TabIndex = 147;
            // 
            // label_Printer
            // 
            this.label_Printer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Printer.AutoSize = true;
            this.label_Printer.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Printer.Location = new System.Drawing.Point(18, 140);
            this.label_Printer.Name = "label_Printer";
            this.label_Printer.Size = new System.Drawing.Size(44, 16);
            this.label_Printer.TabIndex = 148;
            this.label_Printer.Text = "Printer";
            // 
            // TagBlackLineSensing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 231);
            this.Controls.Add(this.comboBox_TagPrinter);
            this.Controls.Add(this.label_Printer);
            this.Controls.Add(this.linkLabel_BlackLineInfo);
            this.Controls.Add(this.numericUpDown_OffsetLength);
            this.Controls.Add(this.numericUpDown_BlackLineThickness);
            this.Controls.Add(this.numericUpDown_LabelHeight);
            this.Controls.Add(this.label_OffsetLength);
            this.Controls.Add(this.label_BlackLineThickness);
            this.Controls.Add(this.label_LabelHeight);
            this.Controls.Add(this.btn_SetBlackLineSensing);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TagBlackLineSensing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Black Line Sensing";
            this.Load += new System.EventHandler(this.TagBlackLineSensing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LabelHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BlackLineThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OffsetLength)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
