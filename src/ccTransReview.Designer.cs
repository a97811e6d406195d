namespace ConsignmentTill
{
    partial class ccTransReview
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
            this.richTextBox_TransData = new System.Windows.Forms.RichTextBox();
            this.panel_Buttons = new System.Windows.Forms.Panel();
            this.btn_Print = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.panel_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_TransData
            // 
            this.richTextBox_TransData.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox_TransData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_TransData.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.richTextBox_TransData.Name = "richTextBox_TransData";
            this.richTextBox_TransData.ReadOnly = true;
            this.richTextBox_TransData.TabIndex = 0;
            this.richTextBox_TransData.TabStop = false;
            // 
            // panel_Buttons
            // 
            this.panel_Buttons.Controls.Add(this.btn_Print);
            this.panel_Buttons.Controls.Add(this.btn_Exit);
            this.panel_Buttons.Controls.Add(this.btn_Cancel);
            this.panel_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Buttons.Name = "panel_Buttons";
            this.panel_Buttons.Size = new System.Drawing.Size(420, 44);
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(10, 7);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(120, 30);
            this.btn_Print.TabIndex = 1;
            this.btn_Print.Text = "Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Exit.Location = new System.Drawing.Point(150, 7);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(120, 30);
            this.btn_Exit.TabIndex = 2;
            this.btn_Exit.Text = "Exit";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(290, 7);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(120, 30);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            // 
            // ccTransReview
            // 
            this.ClientSize = new System.Drawing.Size(420, 460);
            this.Controls.Add(this.richTextBox_TransData);
            this.Controls.Add(this.panel_Buttons);
            this.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.MinimizeBox = false;
            this.Name = "ccTransReview";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Card Transactions";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.panel_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox richTextBox_TransData;
        private System.Windows.Forms.Panel panel_Buttons;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
