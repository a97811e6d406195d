/*
 * Runs one FTP job at a time on a BackgroundWorker for the remote backup window. Load builds the
 * server URL and login once through ServerUrl and chooses upload, download or list. StartTransfer
 * hands that choice to the worker, whose DoWork backs up and uploads, or downloads, and then
 * always lists the remote folder, returning a status and the sorted backup names for the completed
 * handler to show. CreateRequest records each request in activeRequest so closing can abort it,
 * and CopyWithProgress feeds percentages to the progress bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Remote database backup over FTP, with the server, user and password of Options.FTP_Credentials.
    // transferType "DBUpload": backs up the database and sends it, then closes; "DBDownload": fetches the backup dbName
    // into PathForDatabaseBackup; anything else (or a download with no dbName) lists the remote backups to pick from.
    public partial class FTP_DB : Form
    {
        /// <summary>
        /// Read on load to choose the first job, and again on completion, where "DBUpload" closes
        /// the window.
        /// </summary>
        public string transferType = "";
        /// <summary>
        /// On upload it replaces the timestamped default name; on download it names the file to
        /// fetch. The Download button overwrites it with the selected list entry.
        /// </summary>
        public string dbName = "";

        private string ftpServer;
        private NetworkCredential ftpLogin;
        /// <summary>
        /// Set from the worker thread by CreateRequest and cleared on completion; it is used only
        /// so closing the window can abort the transfer.
        /// </summary>
        private FtpWebRequest activeRequest;

        public FTP_DB()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void FTP_DB_Load(object sender, EventArgs e)
        {
            try
            {
                // If the stored credentials cannot be read, no job starts and the list stays
                // empty.
                ftpServer = ServerUrl(out ftpLogin);
            }
            catch (Exception ex)
            {
                label_Status.Text = "Remote backup is not set up: " + ex.Message;
                return;
            }

            // A "DBDownload" with an empty dbName falls back to "List", as does any other
            // transferType value.
            StartTransfer(transferType == "DBUpload" || (transferType == "DBDownload" && dbName != "") ? transferType : "List");
        }

        // The backup folder's URL (Options.FTPPort put after the host) and login, from Options.FTP_Credentials "server;user;password".
        internal static string ServerUrl(out NetworkCredential login)
        {
            // With fewer than three ';'-separated fields, the indexing below throws, and the load
            // handler reports that as not set up.
            string[] credentials = new Class_Cryption().Decrypt(Form1.myDT_Options.Rows[0]["FTP_Credentials"].ToString(), "FTP_CREDENTIALS_KEY_PLACEHOLDER").Split(';');
            string host = credentials[0].Replace("ftp://", "").TrimEnd('/');
            string port = ":" + Convert.ToInt32(Form1.myDT_Options.Rows[0]["FTPPort"]);
            login = new NetworkCredential(credentials[1], credentials[2]);
            return "ftp://" + (host.Contains("/") ? host.Insert(host.IndexOf('/'), port) : host + port) + "/";
        }

        private void StartTransfer(string transfer)
        {
            // Download stays disabled until the completed handler runs, so no second
            // RunWorkerAsync is attempted while the worker is busy, which would throw.
            button_Download.Enabled = false;
            progressBar1.Value = 0;
            backgroundWorker_FTP.RunWorkerAsync(transfer);
        }

        private void backgroundWorker_FTP_DoWork(object sender, DoWorkEventArgs e)
        {
            string status = "";

            if ((string)e.Argument == "DBUpload")
            {
                string localBackupFileName = Form1.programDir + "\\CT_RemoteBackup" + Form1.db_backupExtention;
                backgroundWorker_FTP.ReportProgress(0, "Backing up the database...");
                // The old file is deleted first because with NOINIT, SQL Server appends a new
                // backup set to an existing file instead of replacing it.
                if (File.Exists(localBackupFileName))
                {
                    File.Delete(localBackupFileName);
                }
                using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand("BACKUP DATABASE [ConsignmentTill] TO  DISK = @BackupPath WITH NOFORMAT, NOINIT,  NAME = N'ConsignmentTill-Full Database Backup', SKIP, NOREWIND, NOUNLOAD,  STATS = 10", myConnection);
                    myCommand.Parameters.Add("@BackupPath", System.Data.SqlDbType.NVarChar, 4000).Value = localBackupFileName;
                    // The timeout is two hours, because a large backup can run far past the
                    // default 30-second command timeout.
                    myCommand.CommandTimeout = 7200;
                    myConnection.Open();
                    myCommand.ExecuteNonQuery();
                }

                // The default name is stamped to the minute, so two uploads in the same minute
                // target the same remote file.
                string remoteName = dbName != "" ? dbName : "ConsignmentTill_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm") + Form1.db_backupExtention;
                backgroundWorker_FTP.ReportProgress(0, "Sending " + remoteName + "...");
                FtpWebRequest request = CreateRequest(remoteName, WebRequestMethods.Ftp.UploadFile);
                using (FileStream fileStream = File.OpenRead(localBackupFileName))
                using (Stream requestStream = request.GetRequestStream())
                {
                    CopyWithProgress(fileStream, requestStream, fileStream.Length);
                }
                // The upload is confirmed only by fetching the response after the request stream
                // has been closed.
                request.GetResponse().Close();
                status = "Database backup " + remoteName + " sent.";
            }
            else if ((string)e.Argument == "DBDownload")
            {
                string folder = Form1.myDT_Options.Rows[0]["PathForDatabaseBackup"].ToString();
                string localFileName = (folder != "" ? folder : Form1.programDir) + "\\" + dbName;
                backgroundWorker_FTP.ReportProgress(0, "Fetching " + dbName + "...");

                // A value of -1 means the size is unknown. If the server refuses the size query,
                // the download still runs, but without percentages.
                long length = -1;
                try
                {
                    FtpWebRequest sizeRequest = CreateRequest(dbName, WebRequestMethods.Ftp.GetFileSize);
                    using (FtpWebResponse sizeResponse = (FtpWebResponse)sizeRequest.GetResponse())
                    {
                        length = sizeResponse.ContentLength;
                    }
                }
                catch (WebException)
                {
                }

                FtpWebRequest request = CreateRequest(dbName, WebRequestMethods.Ftp.DownloadFile);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (Stream responseStream = response.GetResponseStream())
                using (FileStream fileStream = File.Create(localFileName))
                {
                    CopyWithProgress(responseStream, fileStream, length);
                }
                status = "Database backup saved as " + localFileName;
            }

            // Every job, including uploads and downloads, ends with a fresh listing, so the list
            // box shows the current remote contents.
            List<string> backups = new List<string>();
            FtpWebRequest listRequest = CreateRequest("", WebRequestMethods.Ftp.ListDirectory);
            using (StreamReader reader = new StreamReader(listRequest.GetResponse().GetResponseStream()))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Only names ending in the backup extension are kept, and Path.GetFileName
                    // drops any directory part the server puts in a listing line.
                    if (line.Trim().EndsWith(Form1.db_backupExtention))
                    {
                        backups.Add(Path.GetFileName(line.Trim()));
                    }
                }
            }
            backups.Sort();
            // The result packs the status, which is empty for a plain listing, and the names; the
            // completed handler reads them by position.
            e.Result = new object[] { status, backups };
        }

        private void backgroundWorker_FTP_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress reports that carry only a message pass 0, and the clamp keeps the bar
            // within its 0 to 100 range.
            progressBar1.Value = Math.Min(100, Math.Max(0, e.ProgressPercentage));
            if (e.UserState != null)
            {
                label_Status.Text = e.UserState.ToString();
            }
        }

        private void backgroundWorker_FTP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            activeRequest = null;
            button_Download.Enabled = true;

            // Any exception from DoWork arrives here, including the one raised by an aborted
            // request. The list keeps its previous contents.
            if (e.Error != null)
            {
                label_Status.Text = "Transfer failed: " + e.Error.Message;
                return;
            }

            object[] result = (object[])e.Result;
            listBox_RemoteBackups.DataSource = result[1];
            // An empty status with three names shows "3 remote backup/s.".
            label_Status.Text = result[0].ToString() != "" ? result[0].ToString() : ((List<string>)result[1]).Count + " remote backup/s.";
            progressBar1.Value = 100;

            // After a successful upload the window closes itself; after an error it stays open,
            // because the return above skips this step.
            if (transferType == "DBUpload")
            {
                this.Close();
            }
        }

        private void button_Download_Click(object sender, EventArgs e)
        {
            if (listBox_RemoteBackups.SelectedItem == null)
            {
                MessageBox.Show("Please select a backup to download.", "Remote Database Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            dbName = listBox_RemoteBackups.SelectedItem.ToString();
            StartTransfer("DBDownload");
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // A running transfer is only stopped when the user agrees; otherwise the window stays open.
        private void FTP_DB_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (backgroundWorker_FTP.IsBusy)
            {
                if (MessageBox.Show("A remote database transfer is still running.\n\nStop it and close?", "Remote Database Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    if (activeRequest != null)
                    {
                        // Aborting makes the worker's blocking FTP call throw, and the close then
                        // continues without waiting for the worker to finish.
                        activeRequest.Abort();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private FtpWebRequest CreateRequest(string fileName, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpServer + fileName);
            request.Method = method;
            request.Credentials = ftpLogin;
            request.UseBinary = true;
            request.UsePassive = true;
            request.KeepAlive = false;
            activeRequest = request;
            return request;
        }

        private void CopyWithProgress(Stream from, Stream to, long length)
        {
            byte[] buffer = new byte[65536];
            long done = 0;
            int read;
            while ((read = from.Read(buffer, 0, buffer.Length)) > 0)
            {
                to.Write(buffer, 0, read);
                done += read;
                if (length > 0)
                {
                    // The value is the integer percentage of the known length; for example, 32,768
                    // of 131,072 bytes gives 25. It is skipped when the length is unknown (-1) or
                    // zero.
                    backgroundWorker_FTP.ReportProgress((int)(done * 100 / length));
                }
            }
        }
    }
}
