namespace ConsignmentTill
{
    partial class DatabaseSetup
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
            this.button_InstallDatabase = new System.Windows.Forms.Button();
            this.comboBox_NetworkedComputerNames = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button_NetworkedComputer = new System.Windows.Forms.Button();
            this.panel_InstallOrSelect = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_Downloading = new System.Windows.Forms.Label();
            this.button_CancelDownload = new System.Windows.Forms.Button();
            this.richTextBox_SQLEULA = new System.Windows.Forms.RichTextBox();
            this.panel_EULA = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Decline = new System.Windows.Forms.Button();
            this.button_Accept = new System.Windows.Forms.Button();
            this.panel_Download = new System.Windows.Forms.Panel();
            this.panel_InstallOrSelect.SuspendLayout();
            this.panel_EULA.SuspendLayout();
            this.panel_Download.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_InstallDatabase
            // 
            this.button_InstallDatabase.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_InstallDatabase.Location = new System.Drawing.Point(21, 21);
            this.button_InstallDatabase.Name = "button_InstallDatabase";
            this.button_InstallDatabase.Size = new System.Drawing.Size(249, 26);
            this.button_InstallDatabase.TabIndex = 0;
            this.button_InstallDatabase.Text = "Install database on this computer";
            this.button_InstallDatabase.UseVisualStyleBackColor = true;
            this.button_InstallDatabase.Click += new System.EventHandler(this.button_InstallDatabase_Click);
            // 
            // comboBox_NetworkedComputerNames
            // 
            this.comboBox_NetworkedComputerNames.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_NetworkedComputerNames.FormattingEnabled = true;
            this.comboBox_NetworkedComputerNames.Location = new System.Drawing.Point(21, 139);
            this.comboBox_NetworkedComputerNames.Name = "comboBox_NetworkedComputerNames";
            this.comboBox_NetworkedComputerNames.Size = new System.Drawing.Size(249, 24);
            this.comboBox_NetworkedComputerNames.TabIndex = 1;
            this.comboBox_NetworkedComputerNames.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_NetworkedComputerNames_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(17, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "OR";
            // 
            // button_NetworkedComputer
            // 
            this.button_NetworkedComputer.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_NetworkedComputer.Location = new System.Drawing.Point(20, 107);
            this.button_NetworkedComputer.Name = "button_NetworkedComputer";
            this.button_NetworkedComputer.Size = new System.Drawing.Size(250, 26);
            this.button_NetworkedComputer.TabIndex = 4;
            this.button_NetworkedComputer.Text = "Use database on networked computer";
            this.button_NetworkedComputer.UseVisualStyleBackColor = true;
            this.button_NetworkedComputer.Click += new System.EventHandler(this.button_NetworkedComputer_Click);
            // 
            // panel_InstallOrSelect
            // 
            this.panel_InstallOrSelect.Controls.Add(this.button_NetworkedComputer);
            this.panel_InstallOrSelect.Controls.Add(this.comboBox_NetworkedComputerNames);
            this.panel_InstallOrSelect.Controls.Add(this.label2);
            this.panel_InstallOrSelect.Controls.Add(this.button_InstallDatabase);
            this.panel_InstallOrSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_InstallOrSelect.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_InstallOrSelect.Location = new System.Drawing.Point(0, 0);
            this.panel_InstallOrSelect.Name = "panel_InstallOrSelect";
            this.panel_InstallOrSelect.Size = new System.Drawing.Size(291, 184);
            this.panel_InstallOrSelect.TabIndex = 5;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(19, 54);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(251, 23);
            this.progressBar1.TabIndex = 6;
            // 
            // label_Downloading
            // 
            this.label_Downloading.AutoSize = true;
            this.label_Downloading.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Downloading.Location = new System.Drawing.Point(18, 34);
            this.label_Downloading.Name = "label_Downloading";
            this.label_Downloading.Size = new System.Drawing.Size(82, 16);
            this.label_Downloading.TabIndex = 7;
            this.label_Downloading.Text = "Downloading...";
            // 
            // button_CancelDownload
            // 
            this.button_CancelDownload.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CancelDownload.Location = new System.Drawing.Point(165, 93);
            this.button_CancelDownload.Name = "button_CancelDownload";
            this.button_CancelDownload.Size = new System.Drawing.Size(105, 26);
            this.button_CancelDownload.TabIndex = 8;
            this.button_CancelDownload.Text = "Cancel Download";
            this.button_CancelDownload.UseVisualStyleBackColor = true;
            this.button_CancelDownload.Click += new System.EventHandler(this.button_CancelDownload_Click);
            // 
            // richTextBox_SQLEULA
            // 
            this.richTextBox_SQLEULA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_SQLEULA.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBox_SQLEULA.Location = new System.Drawing.Point(2, 49);
            this.richTextBox_SQLEULA.Name = "richTextBox_SQLEULA";
            this.richTextBox_SQLEULA.ReadOnly = true;
            this.richTextBox_SQLEULA.Size = new System.Drawing.Size(289, 40);
            this.richTextBox_SQLEULA.TabIndex = 9;
            this.richTextBox_SQLEULA.Text = "";
            // 
            // panel_EULA
            // 
            this.panel_EULA.Controls.Add(this.label3);
            this.panel_EULA.Controls.Add(this.label1);
            this.panel_EULA.Controls.Add(this.button_Decline);
            this.panel_EULA.Controls.Add(this.button_Accept);
            this.panel_EULA.Controls.Add(this.richTextBox_SQLEULA);
            this.panel_EULA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_EULA.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_EULA.Location = new System.Drawing.Point(0, 0);
            this.panel_EULA.Name = "panel_EULA";
            this.panel_EULA.Size = new System.Drawing.Size(291, 184);
            this.panel_EULA.TabIndex = 10;
            this.panel_EULA.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(264, 36);
            this.label3.TabIndex = 13;
            this.label3.Text = "Please read the following license agreement. Press the page down key to see the r" +
    "est of the agreement.";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(351, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Do you accept the terms of the pending License Agreement?";
            // 
            // button_Decline
            // 
            this.button_Decline.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_Decline.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Decline.Location = new System.Drawing.Point(168, 139);
            this.button_Decline.Name = "button_Decline";
            this.button_Decline.Size = new System.Drawing.Size(112, 26);
            this.button_Decline.TabIndex = 11;
            this.button_Decline.Text = "Don\'t Accept";
            this.button_Decline.UseVisualStyleBackColor = true;
            this.button_Decline.Click += new System.EventHandler(this.button_Decline_Click);
            // 
            // button_Accept
            // 
            this.button_Accept.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_Accept.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Accept.Location = new System.Drawing.Point(17, 139);
            this.button_Accept.Name = "button_Accept";
            this.button_Accept.Size = new System.Drawing.Size(112, 26);
            this.button_Accept.TabIndex = 10;
            this.button_Accept.Text = "Accept";
            this.button_Accept.UseVisualStyleBackColor = true;
            this.button_Accept.Click += new System.EventHandler(this.button_Accept_Click);
            // 
            // panel_Download
            // 
            this.panel_Download.Controls.Add(this.button_CancelDownload);
            this.panel_Download.Controls.Add(this.progressBar1);
            this.panel_Download.Controls.Add(this.label_Downloading);
            this.panel_Download.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Download.Location = new System.Drawing.Point(0, 0);
            this.panel_Download.Name = "panel_Download";
            this.panel_Download.Size = new System.Drawing.Size(291, 184);
            this.panel_Download.TabIndex = 11;
            // 
            // DatabaseSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 184);
            this.Controls.Add(this.panel_InstallOrSelect);
            this.Controls.Add(this.panel_Download);
            this.Controls.Add(this.panel_EULA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatabaseSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Setup";
            this.Load += new System.EventHandler(this.DatabaseSetup_Load);
            this.panel_InstallOrSelect.ResumeLayout(false);
            this.panel_InstallOrSelect.PerformLayout();
            this.panel_EULA.ResumeLayout(false);
            this.panel_EULA.PerformLayout();
            this.panel_Download.ResumeLayout(false);
            this.panel_Download.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_InstallDatabase;
        private System.Windows.Forms.ComboBox comboBox_NetworkedComputerNames;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_NetworkedComputer;
        private System.Windows.Forms.Panel panel_InstallOrSelect;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label_Downloading;
        private System.Windows.Forms.Button button_CancelDownload;
        private System.Windows.Forms.RichTextBox richTextBox_SQLEULA;
        private System.Windows.Forms.Panel panel_EULA;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Decline;
        private System.Windows.Forms.Button button_Accept;
        private System.Windows.Forms.Panel panel_Download;
    }
}
