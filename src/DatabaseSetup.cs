/*
 * Guides first-run database setup for the till. The user either installs a local SQL Server
 * Express instance named CALROVEX or points the till at that instance on a networked computer.
 * Installing runs EULA panel, then async download, then silent installer, then database creation,
 * with a panel swap at each step. Both routes test or build the database, write the chosen
 * computer name into the options XML, and set Form1.dbConnectionString. The form closes with
 * DialogResult OK only on success.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Xml;
using ConsignmentTill.Properties;
using System.Data.SqlClient;
using System.Diagnostics;
using System.ComponentModel;
using System.Threading;
using System.DirectoryServices;
using System.Drawing;


namespace ConsignmentTill
{
    public partial class DatabaseSetup : Form
    {
        /// <summary>
        /// Shared by button_Accept_Click, which attaches the handlers and starts the download, and
        /// button_CancelDownload_Click, which cancels it.
        /// </summary>
        WebClient webClient = new WebClient();
        /// <summary>
        /// Outer size saved before the EULA panel enlarges the form; button_Accept_Click restores
        /// it.
        /// </summary>
        private int formHeight;
        private int formWidth;

        public DatabaseSetup()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Prepares the choice panel: locks the network option outside the full version, disables
        /// local install if the instance exists, and fills the computer list.
        /// </summary>
        private void DatabaseSetup_Load(object sender, EventArgs e)
        {
            if(!Form1.fullVersion)
            {
                this.button_NetworkedComputer.Enabled = false;
                this.comboBox_NetworkedComputerNames.Enabled = false;
            }

            // Each value name under this key is an installed SQL Server instance; a null key means
            // no instance is registered, and install stays enabled.
            using (RegistryKey instanceNamesKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL"))
            {
                if (instanceNamesKey != null)
                {
                    string[] valueNames = instanceNamesKey.GetValueNames();

                    foreach (string value in valueNames)
                    {
                        // The match is exact and case-sensitive, so only an instance named
                        // precisely CALROVEX disables the install button.
                        if (value.Equals("CALROVEX"))
                        {
                            button_InstallDatabase.Enabled = false;
                            break;
                        }
                    }
                }
            }

            // The WinNT provider lists domains or workgroups at the top level and their computers
            // below. Entries named Schema are not computers, so they are skipped.
            // Without the provider (as under Mono) the list stays empty and a name can be typed.
            try
            {
                using (DirectoryEntry root = new DirectoryEntry("WinNT:"))
                {
                    foreach (DirectoryEntry computers in root.Children)
                    {
                        foreach (DirectoryEntry computer in computers.Children)
                        {
                            if (computer.Name != "Schema")
                            {
                                comboBox_NetworkedComputerNames.Items.Add(computer.Name);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Records the current size, then shows the EULA from resources on an enlarged panel; the
        /// download starts only after Accept.
        /// </summary>
        private void button_InstallDatabase_Click(object sender, EventArgs e)
        {
            formHeight = this.Height;
            formWidth = this.Width;

            string eula = Resources.ms_sql_eula;
            richTextBox_SQLEULA.Rtf = eula;

            panel_EULA.Visible = true;
            // All three panels fill the form, so the EULA panel must be brought in front of the
            // choice panel to be seen.
            panel_EULA.BringToFront();
            this.ClientSize = new System.Drawing.Size(500, 450);
            this.richTextBox_SQLEULA.Focus();
        }


        /// <summary>
        /// ProgressPercentage runs 0 to 100, which fits the progress bar's default range.
        /// </summary>
        void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }


        /// <summary>
        /// Also reached from Enter in the combo box with null arguments, which this handler never
        /// reads.
        /// </summary>
        private void button_NetworkedComputer_Click(object sender, EventArgs e)
        {
            if(comboBox_NetworkedComputerNames.Text.Trim() != "")
            {
                bool connectionGood = true;
                // The typed or picked name becomes the server part; for example "TILL2" gives Data
                // Source=TILL2\CALROVEX against the ConsignmentTill catalog.
                string connectionString = "Data Source=" + this.comboBox_NetworkedComputerNames.Text + "\\CALROVEX;Initial Catalog=ConsignmentTill;User ID=sa;Password=SA_PASSWORD_PLACEHOLDER";

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                using (SqlConnection sqlConn = new SqlConnection(connectionString))
                {
                    try
                    {
                        // A connection that fails to open or run this command marks the networked
                        // database unusable; no exception reaches the user here.
                        sqlConn.Open();
                        SqlCommand checkDB = new SqlCommand("DBCC TRACEON (272,-1)", sqlConn);

                        checkDB.ExecuteNonQuery();
                    }
                    catch
                    {
                        connectionGood = false;
                    }
                }
                
                if(connectionGood)
                {
                    try
                    {
                        //Save the new connection to options file.
                        XmlDocument optionsFile = new XmlDocument();
                        optionsFile.Load(Form1.localOptionsFile);
                        // If the DBComputerName node is missing, the null node throws, and the
                        // catch below shows the message without setting the connection string.
                        XmlNode nodeComputerName = optionsFile.SelectSingleNode("/NewDataSet/Options/DBComputerName");
                        nodeComputerName.InnerText = comboBox_NetworkedComputerNames.Text;

                        if (optionsFile.HasChildNodes)
                        {
                            optionsFile.Save(Form1.localOptionsFile);
                        }

                        Form1.dbConnectionString = connectionString;

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        // Setting DialogResult on a modally shown form closes it and reports
                        // success to the caller.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show("Database is not present or inaccessible on the networked computer.", "Networked Computer Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }


        /// <summary>
        /// Runs on completion or cancellation; it does nothing while the choice panel is showing,
        /// because button_Accept_Click hides that panel before any download starts.
        /// </summary>
        void DownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (panel_InstallOrSelect.Visible)
            {
            }
            else
            {
                // Cancel Download closes the form, so a cancelled download is not installed.
                if (e.Cancelled)
                {
                    return;
                }

                //Once download has completed, install it.
                label_Downloading.Text = "Download Complete.\n\nInstalling MS-SQL Server...";
                progressBar1.Visible = false;
                button_CancelDownload.Visible = false;

                MessageBox.Show("Windows may ask for install permission after file extraction. If you do not accept (or timeout period is reached) install will fail.", "Download Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Installer switches; the instance name and sa login here must match those used by
                // Load, CreateDatabase and the networked connection string.
                string eula = " /qs /HIDECONSOLE /IACCEPTSQLSERVERLICENSETERMS /action=Install /features=SQL /instancename=CALROVEX /SECURITYMODE=sql /SAPWD=SA_PASSWORD_PLACEHOLDER /AddCurrentUserAsSqlAdmin /TCPENABLED=1 /NPENABLED=1 /BROWSERSVCSTARTUPTYPE=Automatic /skiprules=RebootRequiredCheck /UpdateEnabled=0";

                Process process = new Process();
                process.StartInfo.FileName = Form1.programDir + @"\SQLEXPR.exe";
                process.StartInfo.Arguments = eula;
                process.Start();
                // Blocks the UI thread until the installer exits, so the form stays unresponsive
                // during installation.
                process.WaitForExit();

                //Done installing MS-SQL. Delete installation file.
                if (File.Exists(Form1.programDir + @"\SQLEXPR.exe"))
                {
                    File.Delete(Form1.programDir + @"\SQLEXPR.exe");
                }

                //Create DB and attach it.
                CreateDatabase();
            }
        }


        /// <summary>
        /// Builds the database on the fresh local instance, saves this machine as the database
        /// computer, and always closes the form, with DialogResult OK only on full success.
        /// </summary>
        private void CreateDatabase()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // No Initial Catalog, because the ConsignmentTill database does not exist yet.
                using (SqlConnection sqlConn = new SqlConnection("Data Source=localhost\\CALROVEX;User ID=sa;Password=SA_PASSWORD_PLACEHOLDER"))
                {
                    //Create database.
                    SqlCommand createDB = new SqlCommand(Resources.CreateDB, sqlConn);

                    //Create functions
                    SqlCommand createDBAssembly = new SqlCommand(Resources.CreateDBAssembly, sqlConn);
                    // This function binds to the CSharp_DBFunctions assembly, so the assembly
                    // command must run before it.
                    SqlCommand CreateDBFunction1 = new SqlCommand("CREATE FUNCTION [dbo].[ConsignorInventoryProfitEach](@itemPrice [decimal](18, 2), @consignorSharePercent [tinyint], @consignorShareCurrency [decimal](18, 2), @storeBuyerFeePercent [tinyint]) RETURNS [decimal](18, 2) WITH EXECUTE AS CALLER AS EXTERNAL NAME [CSharp_DBFunctions].[Class_DBFunctions].[ConsignorInventoryProfitEach]", sqlConn);
                    SqlCommand createDB_CLR = new SqlCommand("sp_configure 'clr enabled', 1 RECONFIGURE", sqlConn);
                    
                    //Create tables.
                    SqlCommand createDBTables = new SqlCommand(Resources.CreateDBTables, sqlConn);

                    SqlCommand checkDB = new SqlCommand("DBCC TRACEON (272,-1);", sqlConn);


                    // The single open connection runs all the commands below in order; any failure
                    // skips the rest and reaches the outer catch.
                    sqlConn.Open();

                    //Create/Formatting
                    createDB.ExecuteNonQuery();
                    createDBAssembly.ExecuteNonQuery();
                    CreateDBFunction1.ExecuteNonQuery();
                    createDB_CLR.ExecuteNonQuery();
                    createDBTables.ExecuteNonQuery();
                    checkDB.ExecuteNonQuery();

                    try
                    {
                        //Save the new connection to options file.
                        XmlDocument optionsFile = new XmlDocument();
                        optionsFile.Load(Form1.localOptionsFile);
                        XmlNode nodeComputerName = optionsFile.SelectSingleNode("/NewDataSet/Options/DBComputerName");
                        nodeComputerName.InnerText = Environment.MachineName;

                        if (optionsFile.HasChildNodes)
                        {
                            optionsFile.Save(Form1.localOptionsFile);
                        }

                        // Uses the machine name, not localhost, so other computers can use the
                        // same form of connection string.
                        Form1.dbConnectionString = "Data Source=" + Environment.MachineName + "\\CALROVEX;Initial Catalog=ConsignmentTill;User ID=sa;Password=SA_PASSWORD_PLACEHOLDER";

                        // Holds the wait cursor three seconds before the form closes.
                        Thread.Sleep(3000);

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\nCreating database has failed. Please contact support.", "Attach Database", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // Runs after success or failure; on failure the DialogResult is never set to OK.
            this.Close();
        }

        /// <summary>
        /// CancelAsync makes DownloadCompleted fire with Cancelled set, and it then returns without
        /// installing.
        /// </summary>
        private void button_CancelDownload_Click(object sender, EventArgs e)
        {
            webClient.CancelAsync();
            this.Close();
        }


        /// <summary>
        /// Hiding both the EULA and choice panels reveals the download panel behind them, and the
        /// ControlBox is removed until the download ends or fails.
        /// </summary>
        private void button_Accept_Click(object sender, EventArgs e)
        {
            panel_EULA.Visible = false;
            this.ClientSize = new System.Drawing.Size(formWidth, formHeight);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            panel_InstallOrSelect.Visible = false;
            this.ControlBox = false; //Disable closing of the form while it's installing.

            try
            {
                webClient.Proxy = null;
                // Adds TLS 1.2 to the enabled protocols with OR, keeping any already set.
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadCompleted);
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressChanged);

                // Both builds are saved to the same SQLEXPR.exe path that DownloadCompleted runs
                // and deletes.
                if (Environment.Is64BitOperatingSystem)
                {
                    webClient.DownloadFileAsync(new Uri(@"https://download.microsoft.com/download/8/D/D/8DD7BDBA-CEF7-4D8E-8C16-D9F69527F909/ENU/x64/SQLEXPR_x64_ENU.exe"), Form1.programDir + @"\SQLEXPR.exe");
                }
                else
                {
                    webClient.DownloadFileAsync(new Uri(@"https://download.microsoft.com/download/8/D/D/8DD7BDBA-CEF7-4D8E-8C16-D9F69527F909/ENU/x86/SQLEXPR32_x86_ENU.exe"), Form1.programDir + @"\SQLEXPR.exe");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\n\nDownload failed. Please contact support.", "Download SQL Server", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // A failed start re-enables install and closing, but the download panel stays
                // showing.
                this.button_InstallDatabase.Enabled = true;
                this.ControlBox = true;
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }


        /// <summary>
        /// Declining closes the form without downloading anything.
        /// </summary>
        private void button_Decline_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void comboBox_NetworkedComputerNames_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on blank text is ignored, matching the button handler's own empty check.
            if (e.KeyCode == Keys.Enter && comboBox_NetworkedComputerNames.Text.Trim() != "")
            {
                button_NetworkedComputer_Click(null, null);
            }
        }
    }
}
