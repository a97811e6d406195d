namespace ConsignmentTill
{
    partial class AccountToolsLetter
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox_Tags = new System.Windows.Forms.ComboBox();
            this.button_InsertTag = new System.Windows.Forms.Button();
            this.button_Font = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.richTextBox_Letter = new System.Windows.Forms.RichTextBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBox_Tags);
            this.panel1.Controls.Add(this.button_InsertTag);
            this.panel1.Controls.Add(this.button_Font);
            this.panel1.Controls.Add(this.button_Save);
            this.panel1.Controls.Add(this.button_Close);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 40);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // comboBox_Tags
            // 
            this.comboBox_Tags.Location = new System.Drawing.Point(10, 10);
            this.comboBox_Tags.Name = "comboBox_Tags";
            this.comboBox_Tags.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Tags.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // button_InsertTag
            // 
            this.button_InsertTag.Location = new System.Drawing.Point(166, 8);
            this.button_InsertTag.Name = "button_InsertTag";
            this.button_InsertTag.Size = new System.Drawing.Size(90, 24);
            this.button_InsertTag.Text = "Insert Tag";
            this.button_InsertTag.UseVisualStyleBackColor = true;
            this.button_InsertTag.Click += new System.EventHandler(this.button_InsertTag_Click);
            // 
            // button_Font
            // 
            this.button_Font.Location = new System.Drawing.Point(262, 8);
            this.button_Font.Name = "button_Font";
            this.button_Font.Size = new System.Drawing.Size(90, 24);
            this.button_Font.Text = "Font...";
            this.button_Font.UseVisualStyleBackColor = true;
            this.button_Font.Click += new System.EventHandler(this.button_Font_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(490, 8);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(100, 24);
            this.button_Save.Text = "Save && Close";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(596, 8);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(90, 24);
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // richTextBox_Letter
            // 
            this.richTextBox_Letter.Location = new System.Drawing.Point(0, 40);
            this.richTextBox_Letter.Name = "richTextBox_Letter";
            this.richTextBox_Letter.Size = new System.Drawing.Size(700, 520);
            this.richTextBox_Letter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_Letter.AcceptsTab = true;
            // 
            // fontDialog1
            // 
            // 
            // AccountToolsLetter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 560);
            this.Controls.Add(this.richTextBox_Letter);
            this.Controls.Add(this.panel1);
            this.Name = "AccountToolsLetter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Letter";
            this.Load += new System.EventHandler(this.AccountToolsLetter_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox_Tags;
        private System.Windows.Forms.Button button_InsertTag;
        private System.Windows.Forms.Button button_Font;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.RichTextBox richTextBox_Letter;
        private System.Windows.Forms.FontDialog fontDialog1;
    }
}
