/*
 * Holds the two timed backup routines. LocalDatabaseBackup has SQL Server write a full backup to a
 * fixed file in the program folder, then copies it under a timestamped name to the configured
 * backup folder. RemoteDatabaseBackup checks the stored weekday flags and, if today is enabled,
 * opens the FTP_DB form in upload mode and keeps it in myFTP, the field the closing handler checks
 * before letting the main form close.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public void LocalDatabaseBackup()
        {
            //Configure the backup file name
            string backupFileName = DateTime.Now.ToString().Replace('/', '-').Replace(':', '_').Replace(' ', '~') + db_backupExtention;

            //Build the backup file location
            string backupLocation = myDT_Options.Rows[0]["PathForDatabaseBackup"] + "\\" + backupFileName;

            //Build the backup file name only
            string localBackupFileName = programDir + "\\CT_LocalBackup" + db_backupExtention;

            this.Cursor = Cursors.WaitCursor;

            //Create the local backup database
            try
            {
                //Delete the existing 
                if (File.Exists(localBackupFileName))
                {
                    // The BACKUP runs WITH NOINIT, which appends to an existing file, so deleting
                    // it first keeps the file down to this one backup.
                    File.Delete(localBackupFileName);
                }

                using (SqlConnection myConnection = new SqlConnection(dbConnectionString))
                {
                    SqlCommand myCommand = new SqlCommand("BACKUP DATABASE [ConsignmentTill] TO  DISK = @BackupPath WITH NOFORMAT, NOINIT,  NAME = N'ConsignmentTill-Full Database Backup', SKIP, NOREWIND, NOUNLOAD,  STATS = 10", myConnection);
                    myCommand.Parameters.Add("@BackupPath", System.Data.SqlDbType.NVarChar, 4000).Value = localBackupFileName;
                    // Two hours, in seconds, since a large backup can outrun the default command
                    // timeout.
                    myCommand.CommandTimeout = 7200;
                    myConnection.Open();
                    myCommand.ExecuteNonQuery();
                }

                //Move the new backup file from the program directory to the backup location
                File.Copy(localBackupFileName, backupLocation);
                MessageBox.Show("Database backup completed. ", "Database Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                // Any failure, including the copy when a file of the same name already exists, is
                // shown here; the cursor is still reset afterwards.
                MessageBox.Show(exc.Message, "Error!");
            }

            this.Cursor = Cursors.Default;
        }

        public void RemoteDatabaseBackup()
        {
            //FIGURE OUT TODAYS DAY OF WEEK
            string[] stringArray_AutoBackupDaysProbablyFalse = myDT_Options.Rows[0]["FTPDaysOfWeek"].ToString().Split('|');

            // One flag per '|'-separated entry, Monday first:
            // "false|true|false|false|false|false|false" enables only Tuesday.
            bool[] daysOfWeek = new bool[stringArray_AutoBackupDaysProbablyFalse.Length];

            for (int i = 0; i < stringArray_AutoBackupDaysProbablyFalse.Length; i++)
            {
                daysOfWeek[i] = Convert.ToBoolean(stringArray_AutoBackupDaysProbablyFalse[i]);
            }

            // DayOfWeek gives the English enum names regardless of culture, so the string compares
            // below hold.
            string whatDayIsIt = DateTime.Today.DayOfWeek.ToString();

            //MONDAY, TUESDAY, WEDNESDAY, THURSDAY, FRIDAY, SATURDAY, or SUNDAY
            if (whatDayIsIt == "Monday" && daysOfWeek[0] == true || 
                whatDayIsIt == "Tuesday" && daysOfWeek[1] == true || 
                whatDayIsIt == "Wednesday" && daysOfWeek[2] == true ||
                whatDayIsIt == "Thursday" && daysOfWeek[3] == true ||
                whatDayIsIt == "Friday" && daysOfWeek[4] == true || 
                whatDayIsIt == "Saturday" && daysOfWeek[5] == true || 
                whatDayIsIt == "Sunday" && daysOfWeek[6] == true)
            {
                //Start!
                myFTP = new FTP_DB();
                myFTP.transferType = "DBUpload"; //SPECIAL ARGUMENT TO MAKE SILENT DATABASE DOWNLOAD
                myFTP.dbName = "";
                // Show is non-modal, so this method returns at once while the FTP form stays open
                // on its own.
                myFTP.Show();
            }
        }
    }
}
