namespace ConsignmentTill
{
    partial class FTP_DB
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
            this.label_Status = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.listBox_RemoteBackups = new System.Windows.Forms.ListBox();
            this.button_Download = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.backgroundWorker_FTP = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // label_Status
            // 
            this.label_Status.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Status.Location = new System.Drawing.Point(12, 9);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(396, 36);
            this.label_Status.TabIndex = 0;
            this.label_Status.Text = "Connecting...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 48);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(396, 18);
            this.progressBar1.TabIndex = 1;
            // 
            // listBox_RemoteBackups
            // 
            this.listBox_RemoteBackups.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.listBox_RemoteBackups.Location = new System.Drawing.Point(12, 75);
            this.listBox_RemoteBackups.Name = "listBox_RemoteBackups";
            this.listBox_RemoteBackups.Size = new System.Drawing.Size(396, 160);
            this.listBox_RemoteBackups.TabIndex = 2;
            // 
            // button_Download
            // 
            this.button_Download.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Download.Location = new System.Drawing.Point(12, 245);
            this.button_Download.Name = "button_Download";
            this.button_Download.Size = new System.Drawing.Size(100, 26);
            this.button_Download.TabIndex = 3;
            this.button_Download.Text = "Download";
            this.button_Download.UseVisualStyleBackColor = true;
            this.button_Download.Click += new System.EventHandler(this.button_Download_Click);
            // 
            // button_Close
            // 
            this.button_Close.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Close.Location = new System.Drawing.Point(308, 245);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(100, 26);
            this.button_Close.TabIndex = 4;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // backgroundWorker_FTP
            // 
            this.backgroundWorker_FTP.WorkerReportsProgress = true;
            this.backgroundWorker_FTP.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_FTP_DoWork);
            this.backgroundWorker_FTP.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_FTP_ProgressChanged);
            this.backgroundWorker_FTP.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_FTP_RunWorkerCompleted);
            // 
            // FTP_DB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 283);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.button_Download);
            this.Controls.Add(this.listBox_RemoteBackups);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label_Status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FTP_DB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Remote Database Backup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FTP_DB_FormClosing);
            this.Load += new System.EventHandler(this.FTP_DB_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ListBox listBox_RemoteBackups;
        private System.Windows.Forms.Button button_Download;
        private System.Windows.Forms.Button button_Close;
        private System.ComponentModel.BackgroundWorker backgroundWorker_FTP;
    }
}
