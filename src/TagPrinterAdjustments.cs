/*
 * A settings form for a roll tag printer. The user picks an installed printer and an offset from
 * -120 to 120, and presses a button. The form then builds a short ZPL command string and sends it
 * to that printer by name through Class_RawPrinterHelper.SendStringToPrinter. The Top Position
 * button also prints a sample field so the result can be checked. The Tear-Off button sends only
 * the tear-off adjustment.
 */
namespace ConsignmentTill
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class TagPrinterAdjustments : Form
    {
        private Button btn_SetTearOffPosition;
        private NumericUpDown numericUpDown_TearOffPosition;
        private Label label1;
        private GroupBox groupBox_TearOffAdjust;
        private GroupBox groupBox_TopPosition;
        private Label label2;
        private Button button_SetTopPosition;
        private NumericUpDown numericUpDown_TopPositionAdjust;
        private Label label3;
        /// <summary>
        /// Item 0 is always the "&gt;Select Printer" placeholder, and both click handlers treat
        /// index 0 as "no printer chosen".
        /// </summary>
        private ComboBox comboBox_TagPrinter;
        private Label label_TagPrinter;
        private IContainer components = null;

        public TagPrinterAdjustments()
        {
            this.InitializeComponent();
            // Takes the back colour from a static field on Form1, so the look is shared across the
            // application.
            this.BackColor = Form1.formBackColor;
        }

        private void TagPrinterAdjustments_Load(object sender, EventArgs e)
        {
            this.comboBox_TagPrinter.Items.Add(">Select Printer");
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                this.comboBox_TagPrinter.Items.Add(printer);
            // Selecting the placeholder forces the user to choose a real printer before either
            // button will send anything.
            this.comboBox_TagPrinter.SelectedIndex = 0;

            // Only the displayed text is cleared; both handlers read Value, not Text.
            this.numericUpDown_TopPositionAdjust.Text = "";
            this.numericUpDown_TearOffPosition.Text = "";
        }

        private void button_SetTopPosition_Click(object sender, EventArgs e)
        {
            if (this.comboBox_TagPrinter.SelectedIndex == 0)
            {
                MessageBox.Show("Please select a printer first. ", "Tag Printer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Pads the offset to three digits, with the sign kept in front: 7 becomes "007", 45
            // becomes "045", -5 becomes "-005", and -120 falls to the last branch as "-120". Zero
            // matches neither block and stays "000".
            string zebraPositionAdjust = "000";
            if (this.numericUpDown_TopPositionAdjust.Value > 0)
            {
                if (this.numericUpDown_TopPositionAdjust.Value < 10)
                    zebraPositionAdjust = "00" + this.numericUpDown_TopPositionAdjust.Value.ToString();
                else if (this.numericUpDown_TopPositionAdjust.Value < 100)
                    zebraPositionAdjust = "0" + this.numericUpDown_TopPositionAdjust.Value.ToString();
                else
                    zebraPositionAdjust = this.numericUpDown_TopPositionAdjust.Value.ToString();
            }
            if (this.numericUpDown_TopPositionAdjust.Value < 0)
            {
                if (this.numericUpDown_TopPositionAdjust.Value > -10)
                    zebraPositionAdjust = "-00" + Math.Abs(this.numericUpDown_TopPositionAdjust.Value).ToString();
                else if (this.numericUpDown_TopPositionAdjust.Value > -100)
                    zebraPositionAdjust = "-0" + Math.Abs(this.numericUpDown_TopPositionAdjust.Value).ToString();
                else
                    zebraPositionAdjust = this.numericUpDown_TopPositionAdjust.Value.ToString();
            }
            
            // ^LT applies the top offset. The rest prints "123456789" at x=32, y=0 on a
            // 440-dot-wide label, so the shift can be seen on paper.
            string zplString = "^XA^LT" + zebraPositionAdjust + "^PW440^FO32,0^A0N,20,20^FD123456789^FS^XZ";
            try
            {
                // The combo box text is the installed printer name as listed by
                // PrinterSettings.InstalledPrinters.
                Class_RawPrinterHelper.SendStringToPrinter(this.comboBox_TagPrinter.Text, zplString);
            }
            catch (Exception ex)
            {
                // A send failure is only reported; the form stays open so the user can retry.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_SetBlackLineSensing_Click(object sender, EventArgs e)
        {
            if (this.comboBox_TagPrinter.SelectedIndex == 0)
            {
                MessageBox.Show("Please select a printer first. ", "Tag Printer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Uses the same three-digit signed padding as the top position handler, for example 12
            // becomes "012".
            string zPosition = "000";
            if (this.numericUpDown_TearOffPosition.Value > 0)
            {
                if (this.numericUpDown_TearOffPosition.Value < 10)
                    zPosition = "00" + this.numericUpDown_TearOffPosition.Value.ToString();
                else if (this.numericUpDown_TearOffPosition.Value < 100)
                    zPosition = "0" + this.numericUpDown_TearOffPosition.Value.ToString();
                else
                    zPosition = this.numericUpDown_TearOffPosition.Value.ToString();
            }
            if (this.numericUpDown_TearOffPosition.Value < 0)
            {
                if (this.numericUpDown_TearOffPosition.Value > -10)
                    zPosition = "-00" + Math.Abs(this.numericUpDown_TearOffPosition.Value).ToString();
                else if (this.numericUpDown_TearOffPosition.Value > -100)
                    zPosition = "-0" + Math.Abs(this.numericUpDown_TearOffPosition.Value).ToString();
                else
                    zPosition = this.numericUpDown_TearOffPosition.Value.ToString();
            }

            // Wraps the ~TA tear-off adjust command in a ^XA…^XZ format block.
            string zplString = "^XA~TA" + zPosition + "^XZ";
            try
            {
                Class_RawPrinterHelper.SendStringToPrinter(this.comboBox_TagPrinter.Text, zplString);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Both spinners are limited to -120..120, which keeps the padding logic
        /// within three digits. The tear-off "Set" button is wired to
        /// btn_SetBlackLineSensing_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TagPrinterAdjustments));
            this.btn_SetTearOffPosition = new System.Windows.Forms.Button();
            this.numericUpDown_TearOffPosition = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_TearOffAdjust = new System.Windows.Forms.GroupBox();
            this.groupBox_TopPosition = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_SetTopPosition = new System.Windows.Forms.Button();
            this.numericUpDown_TopPositionAdjust = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_TagPrinter = new System.Windows.Forms.ComboBox();
            this.label_TagPrinter = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TearOffPosition)).BeginInit();
            this.groupBox_TearOffAdjust.SuspendLayout();
            this.groupBox_TopPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TopPositionAdjust)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_SetTearOffPosition
            // 
            this.btn_SetTearOffPosition.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.btn_SetTearOffPosition.Location = new System.Drawing.Point(225, 34);
            this.btn_SetTearOffPosition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_SetTearOffPosition.Name = "btn_SetTearOffPosition";
            this.btn_SetTearOffPosition.Size = new System.Drawing.Size(75, 26);
            this.btn_SetTearOffPosition.TabIndex = 1;
            this.btn_SetTearOffPosition.Text = "Set";
            this.btn_SetTearOffPosition.UseVisualStyleBackColor = true;
            this.btn_SetTearOffPosition.Click += new System.EventHandler(this.btn_SetBlackLineSensing_Click);
            // 
            // numericUpDown_TearOffPosition
            // 
            this.numericUpDown_TearOffPosition.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_TearOffPosition.Location = new System.Drawing.Point(159, 37);
            this.numericUpDown_TearOffPosition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_TearOffPosition.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericUpDown_TearOffPosition.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            -2147483648});
            this.numericUpDown_TearOffPosition.Name = "numericUpDown_TearOffPosition";
            this.numericUpDown_TearOffPosition.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_TearOffPosition.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "Range is from –120 to 120";
            // 
            // groupBox_TearOffAdjust
            // 
            this.groupBox_TearOffAdjust.Controls.Add(this.label1);
            this.groupBox_TearOffAdjust.Controls.Add(this.btn_SetTearOffPosition);
            this.groupBox_TearOffAdjust.Controls.Add(this.numericUpDown_TearOffPosition);
            this.groupBox_TearOffAdjust.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_TearOffAdjust.Location = new System.Drawing.Point(19, 297);
            this.groupBox_TearOffAdjust.Name = "groupBox_TearOffAdjust";
            this.groupBox_TearOffAdjust.Size = new System.Drawing.Size(320, 80);
            this.groupBox_TearOffAdjust.TabIndex = 1;
            this.groupBox_TearOffAdjust.TabStop = false;
            this.groupBox_TearOffAdjust.Text = "Tear-Off Position";
            // 
            // groupBox_TopPosition
            // 
            this.groupBox_TopPosition.Controls.Add(this.label3);
            this.groupBox_TopPosition.Controls.Add(this.button_SetTopPosition);
            this.groupBox_TopPosition.Controls.Add(this.numericUpDown_TopPositionAdjust);
            this.groupBox_TopPosition.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_TopPosition.Location = new System.Drawing.Point(19, 185);
            this.groupBox_TopPosition.Name = "groupBox_TopPosition";
            this.groupBox_TopPosition.Size = new System.Drawing.Size(320, 80);
            this.groupBox_TopPosition.TabIndex = 0;
            this.groupBox_TopPosition.TabStop = false;
            this.groupBox_TopPosition.Text = "Top Position";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(18, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Range is from –120 to 120";
            // 
            // button_SetTopPosition
            // 
            this.button_SetTopPosition.Location = new System.Drawing.Point(225, 34);
            this.button_SetTopPosition.Name = "button_SetTopPosition";
            this.button_SetTopPosition.Size = new System.Drawing.Size(75, 26);
            this.button_SetTopPosition.TabIndex = 1;
            this.button_SetTopPosition.Text = "Set/Test";
            this.button_SetTopPosition.UseVisualStyleBackColor = true;
            this.button_SetTopPosition.Click += new System.EventHandler(this.button_SetTopPosition_Click);
            // 
            // numericUpDown_TopPositionAdjust
            // 
            this.numericUpDown_TopPositionAdjust.Location = new System.Drawing.Point(159, 37);
            this.numericUpDown_TopPositionAdjust.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericUpDown_TopPositionAdjust.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            -2147483648});
            this.numericUpDown_TopPositionAdjust.Name = "numericUpDown_TopPositionAdjust";
            this.numericUpDown_TopPositionAdjust.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_TopPositionAdjust.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(19, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(283, 96);
            this.label2.TabIndex = 8;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // comboBox_TagPrinter
            // 
            this.comboBox_TagPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_TagPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TagPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_TagPrinter.FormattingEnabled = true;
            this.comboBox_TagPrinter.Location = new System.Drawing.Point(69, 136);
            this.comboBox_TagPrinter.Name = "comboBox_TagPrinter";
            this.comboBox_TagPrinter.Size = new System.Drawing.Size(170, 24);
            this.comboBox_TagPrinter.TabIndex = 149;
            // 
            // label_TagPrinter
            // 
            this.label_TagPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label_TagPrinter.AutoSize = true;
            this.label_TagPrinter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_TagPrinter.Location = new System.Drawing.Point(19, 139);
            this.label_TagPrinter.Name = "label_TagPrinter";
            this.label_TagPrinter.Size = new System.Drawing.Size(44, 16);
            this.label_TagPrinter.TabIndex = 150;
            this.label_TagPrinter.Text = "Printer";
            // 
            // TagPrinterAdjustments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 407);
            this.Controls.Add(this.comboBox_TagPrinter);
            this.Controls.Add(this.label_TagPrinter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox_TopPosition);
            this.Controls.Add(this.groupBox_TearOffAdjust);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TagPrinterAdjustments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Roll Tag Printer Adjustments";
            this.Load += new System.EventHandler(this.TagPrinterAdjustments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TearOffPosition)).EndInit();
            this.groupBox_TearOffAdjust.ResumeLayout(false);
            this.groupBox_TearOffAdjust.PerformLayout();
            this.groupBox_TopPosition.ResumeLayout(false);
            this.groupBox_TopPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TopPositionAdjust)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
