/*
 * Handles the Reports, Batch Update, Tools, Help, Remote Backup and payment-processing menu
 * commands, and also adds special lines to the current order. Most report and batch commands open
 * their form after checking options in the first row of myDT_Options, where ">Select Printer"
 * marks a printer that has not been chosen. Customer-credit commands need a clerk and log one in
 * just for that command when nobody is logged in. The activation commands read an XML file, write
 * values into the Options table and reload them with GetOptions(false).
 * BalanceConsignorAccountOrder and GiftCardPurchase add rows to myDataTableTill and recalculate
 * the totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;

namespace ConsignmentTill
{
    public partial class Form1 : Form
    {
        #region Profits

        private void profitBreakdownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The report prints, so it is refused while the report printer is still the ">Select
            // Printer" placeholder.
            if (myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ReportProfitBreakdownByMonth fm = new ReportProfitBreakdownByMonth();
            fm.Show();
        }

        private void supplerCostReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ReportSalesCostBySupplier fm = new ReportSalesCostBySupplier();
            fm.Show();
        }

        private void accountSalesTotalsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AccountSalesTotals fm = new AccountSalesTotals();
            fm.Show();
        }

        private void categorySalesTotalsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CategorySalesTotals fm = new CategorySalesTotals();
            fm.Show();
        }

        private void customerCreditAdjustToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // True only when a clerk was already logged in before this click, so the clerk who is
            // logged in here can be logged out again afterwards.
            Boolean clerkLoggedIn = false;

            if (clerkName == "")
            {
                // Login success is not returned; it shows up as clerkName no longer being empty,
                // which is what the next test checks.
                RunClerkLoginForm();
            }
            else
            {
                clerkLoggedIn = true;
            }

            // Still empty means the login was cancelled or failed, and nothing opens.
            if (clerkName != "")
            {
                CustomerCreditAdjust cca = new CustomerCreditAdjust();
                cca.clerkName = clerkName;
                cca.ShowDialog();

                // Only a login made for this command is ended. A clerk who was already logged in
                // stays logged in.
                if (!clerkLoggedIn)
                {
                    ClerkLogOut();
                }
            }
        }

        private void customerCreditListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Boolean clerkLoggedIn = false;

            if (clerkName == "")
            {
                RunClerkLoginForm();
            }
            else
            {
                clerkLoggedIn = true;
            }

            if (clerkName != "")
            {
                CustomerCreditList fm = new CustomerCreditList();
                // Show returns at once, so with a temporary login ClerkLogOut runs while this list
                // is still open.
                fm.Show();

                if (!clerkLoggedIn)
                {
                    ClerkLogOut();
                }
            }
        }

        private void customerCreditReviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Boolean clerkLoggedIn = false;

            if (clerkName == "")
            {
                RunClerkLoginForm();
            }
            else
            {
                clerkLoggedIn = true;
            }

            if (clerkName != "")
            {
                // Unlike the other credit forms, this one receives the main form.
                CustomerCreditReview fm = new CustomerCreditReview(this);
                fm.Show();

                if (!clerkLoggedIn)
                {
                    ClerkLogOut();
                }
            }
        }

        private void giftCardCertPurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Boolean clerkLoggedIn = false;

            if (clerkName == "")
            {
                RunClerkLoginForm();
            }
            else
            {
                clerkLoggedIn = true;
            }

            if (clerkName != "")
            {
                // ShowDialog blocks until the purchase form closes, so a temporary clerk stays
                // logged in for the whole purchase.
                CustomerGiftCardPurchase fm = new CustomerGiftCardPurchase(this);
                fm.clerkName = clerkName;
                fm.ShowDialog();

                if (!clerkLoggedIn)
                {
                    ClerkLogOut();
                }
            }
        }

        private void dailyBalaneSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DailyBalanceSheet fm = new DailyBalanceSheet();
            fm.Show();
        }

        private void paymentTypeTotalsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OrderPaymentTypeTotals fm = new OrderPaymentTypeTotals();
            fm.Show();
        }

        private void updateSettlementCheckStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateCheckStatus fm = new UpdateCheckStatus();
            fm.Show();
        }

        private void fundsTaxesCollectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TaxesCollected fm = new TaxesCollected();
            fm.Show();
        }

        private void netProfitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NetProfit fm = new NetProfit();
            fm.Show();
        }

        private void shopifyOrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The orders form is opened only when the ShopifyActivateIntegration option is on.
            if (!Convert.ToBoolean(myDT_Options.Rows[0]["ShopifyActivateIntegration"]))
            {
                MessageBox.Show("You must activate Shopify in Options.", "Shopify Integration", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Shopify_Orders fm = new Shopify_Orders(this);
            fm.Show();
        }

        private void inventoryReplacementValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InventoryReplacementValue fm = new InventoryReplacementValue();
            fm.Show();
        }

        #endregion Profits


        #region Batch Update

        private void batchSettlementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Two options can each require a printer. A nonzero SettlementReportCopies needs the
            // report printer, and PrintCheck needs the laser check printer. The first missing
            // printer blocks the form with its own message.
            if (Convert.ToInt16(myDT_Options.Rows[0]["SettlementReportCopies"]) != 0 &&
                myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("You have set in OPTIONS - ALL TILLS to print Settlement Reports, but no printer has been set in OPTIONS - THIS TILL for Reports.\n\nYou must fix this issue before entering this form. ", "Report Printer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (Convert.ToBoolean(myDT_Options.Rows[0]["PrintCheck"]) &&
                     myDT_Options.Rows[0]["LaserCheckPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("You have set in OPTIONS - ALL TILLS to print Laser Checks, but no printer has been set in OPTIONS - THIS TILL for Laser Checks.\n\nYou must fix this issue before entering this form. ", "Check Printer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            BatchSettlement fm = new BatchSettlement();
            fm.Show();
        }

        private void individualSettlementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same two printer checks as for batch settlement.
            if (Convert.ToInt16(myDT_Options.Rows[0]["SettlementReportCopies"]) != 0 &&
                myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("You have set in OPTIONS - ALL TILLS to print Settlement Reports, but no printer has been set in OPTIONS - THIS TILL for Reports.\n\nYou must fix this issue before entering this form.    ", "Report Printer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (Convert.ToBoolean(myDT_Options.Rows[0]["PrintCheck"]) &&
                     myDT_Options.Rows[0]["LaserCheckPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("You have set in OPTIONS - ALL TILLS to print Laser Checks, but no printer has been set in OPTIONS - THIS TILL for Laser Checks.\n\nYou must fix this issue before entering this form.    ", "Check Printer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            IndividualSettlement fm = new IndividualSettlement();
            fm.Show();
        }

        private void reviewSettlementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReviewSettlements fm = new ReviewSettlements();
            fm.Show();
        }

        private void batchConsignmentFeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BatchUpdateConsignmentFees fm = new BatchUpdateConsignmentFees();
            fm.Show();
        }

        private void batchDiscountTimetableToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BatchUpdateDiscountTimetableUpdate fm = new BatchUpdateDiscountTimetableUpdate();
            fm.Show();
        }

        private void batchNotSoldResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BatchUpdateNotSoldResult fm = new BatchUpdateNotSoldResult();
            fm.Show();
        }

        private void batchTaxesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BatchUpdateTaxes fm = new BatchUpdateTaxes();
            fm.Show();
        }

        #endregion Batch Update


        #region Tools
        private void stockCheckToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StockCheck fm = new StockCheck(this);
            fm.Show();
        }
        private void removeOutOfStockInventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal, so the form can be disposed as soon as it closes.
            RemoveOutOfStockInventory fm = new RemoveOutOfStockInventory();
            fm.ShowDialog();
            fm.Dispose();
        }
        private void defragDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In the full version a rebuild is allowed only on the machine named in
            // DBComputerName, compared without regard to case. The backup below writes its file on
            // the server's own disk, and that disk is local only on the host.
            if (fullVersion &&
                Environment.MachineName.ToUpper() != myDT_Options.Rows[0]["DBComputerName"].ToString().ToUpper())
            {
                MessageBox.Show("You must use the Database Host Computer (not a networked computer) for defragging database.", "Defrag Database", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Rebuilding every index with an order open is refused. The user must cancel the order
            // first.
            if (myDataTableTill.Rows.Count > 0)
            {
                MessageBox.Show("You must not have an order in progress.\nCancel order and try again.    ", "Defrag Database", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult dialogResult = MessageBox.Show("All other instances of ConsignmentTill (even on networked computers) must be closed before continuing!!!   \n\nAre you ready to continue?", "WARNING!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Any answer but No, which this Yes/No box can only give as Yes, goes on to the
            // backup.
            if (dialogResult == DialogResult.No)
            {
                return;
            }

            MessageBox.Show("Before defrag, you must save a backup of your database (select location and enter file name in next window). ", "DB Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The backup extension is both the first filter and the default extension, so a name
            // typed without one still gets it.
            saveFileDialog1.Filter = "Database|*" + db_backupExtention + "|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.DefaultExt = db_backupExtention;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // BACKUP DATABASE first writes this fixed file under programDir; the file the user
                // picked is only a copy of it.
                string _myFile = programDir + @"\CT_LocalBackup" + db_backupExtention;
                string _myFileSelected = saveFileDialog1.FileName;

                Cursor = Cursors.WaitCursor;

                try
                {
                    // BACKUP runs WITH NOINIT, which appends a new backup set to an existing file,
                    // so the old file is deleted to leave a single backup in it.
                    if (File.Exists(_myFile))
                    {
                        File.Delete(_myFile);
                    }

                    using (SqlConnection c = new SqlConnection(dbConnectionString))
                    {
                        SqlCommand cmd = new SqlCommand(@"BACKUP DATABASE [ConsignmentTill] TO  DISK = @BackupFile WITH NOFORMAT, NOINIT,  NAME = N'ConsignmentTill-Full Database Backup', SKIP, NOREWIND, NOUNLOAD,  STATS = 10", c);
                        cmd.Parameters.Add("@BackupFile", SqlDbType.NVarChar).Value = _myFile;
                        // Seconds, so up to two hours for a large database.
                        cmd.CommandTimeout = 7200;
                        c.Open();
                        cmd.ExecuteNonQuery();
                    }

                    // Overwrites any file already at the chosen location.
                    File.Copy(_myFile, _myFileSelected, true);
                }
                catch (Exception ex)
                {
                    // A failed backup ends the command before any index is rebuilt.
                    MessageBox.Show(ex.Message, "Error!");
                    saveFileDialog1.Dispose();
                    Cursor = Cursors.Default;
                    return;
                }

                Cursor = Cursors.Default;
            }
            else
            {
                // Cancelling the save dialog also cancels the rebuild, because it must not run
                // without a backup.
                MessageBox.Show("You must backup your database before completing task.     \nPlease try again.  ", "Task Canceled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                saveFileDialog1.Dispose();
                Cursor = Cursors.Default;
                return;
            }

            saveFileDialog1.Dispose();

            Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection c = new SqlConnection(dbConnectionString))
                {
                    // Lists every table name in the database. The adapter opens and closes the
                    // connection on its own for this Fill.
                    SqlCommand cmd_TableNames = new SqlCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES", c);
                    SqlDataAdapter myTable_TableNames = new SqlDataAdapter();
                    myTable_TableNames.SelectCommand = cmd_TableNames;
                    DataTable d = new DataTable();
                    myTable_TableNames.Fill(d);

                    // The connection is opened here and kept open for all the ALTER INDEX commands
                    // in the loop.
                    c.Open();

                    foreach (DataRow r in d.Rows)
                    {
                        // Each name goes in brackets with any ']' doubled, so a name holding a
                        // bracket stays one identifier. For example, a]b becomes [a]]b].
                        SqlCommand cmd = new SqlCommand("ALTER INDEX ALL ON [" + r["TABLE_NAME"].ToString().Replace("]", "]]") + "] REBUILD", c);
                        // Each table gets up to 10000 seconds.
                        cmd.CommandTimeout = 10000;
                        cmd.ExecuteNonQuery();
                    }
                }

                MessageBox.Show("Database defragmentation complete. ", "Defragment Database", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // An error stops the loop, so tables after the failing one are not rebuilt.
                MessageBox.Show(ex.Message, "Error!");
            }

            Cursor = Cursors.Default;
        }

        #endregion Tools

        #region Help

        private void helpTopicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start with a web address opens it in the default browser. A failure is
                // reported, not thrown.
                Process.Start("http://www.tillvendor.example/cthelp/43");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Link Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void visitHomePageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.tillvendor.example/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Link Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void aboutLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal, then disposed as soon as it closes.
            License fm = new License();
            fm.ShowDialog();
            fm.Dispose();
        }

        private void insertLecenseKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Key File|*.xml";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The file dialog may change the working directory. Resetting it to programDir
                // keeps relative paths, such as the local options file, pointing at the program
                // folder.
                System.IO.Directory.SetCurrentDirectory(programDir);

                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(openFileDialog1.FileName);

                    // A key file must hold /Key/A and /Key/B. A missing node leaves null, and its
                    // InnerText throws into the outer catch.
                    XmlNode xmlNode_A = doc.SelectSingleNode("/Key/A");
                    XmlNode xmlNode_B = doc.SelectSingleNode("/Key/B");

                    // cName is the still-encrypted A text. It is decrypted only as a check and is
                    // later stored exactly as read.
                    String cName = xmlNode_A.InnerText;
                    String cAddress = xmlNode_B.InnerText;

                    doc = null;

                    String myDecrypt01 = "";

                    // The full-version flag is set by which of the two attempts succeeds. Both
                    // failing leaves myDecrypt01 empty.
                    Boolean isFullVersion = false;
                    try
                    {
                        myDecrypt01 = new Class_Cryption().Decrypt(cName, "");
                        isFullVersion = true;
                    }
                    catch
                    {
                        try
                        {
                            myDecrypt01 = new Class_Cryption().Decrypt(cName, "");
                            isFullVersion = false;
                        }
                        catch
                        {
                        }
                    }

                    // An empty decrypt result counts as a bad key, and nothing is written.
                    if (myDecrypt01 == "")
                    {
                        MessageBox.Show("Key insertion failed.  ", "License Key", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // A new admin password must be chosen before the key is accepted. Cancelling
                    // this dialog rejects the key.
                    ChangingForm fm2 = new ChangingForm();
                    fm2.formType = "NewAdminPassword";
                    if (fm2.ShowDialog() == DialogResult.OK)
                    {
                        // A blank password skips the local-file update, but the company data below
                        // is still written.
                        if (fm2.txb_Password.Text.Trim() != "")
                        {
                            // The trimmed password is stored encrypted, never as plain text.
                            String encrypt01 = new Class_Cryption().Encrypt(fm2.txb_Password.Text.Trim(), "ADMIN_PASSWORD_KEY_PLACEHOLDER");

                            try
                            {
                                XmlDocument doc2 = new XmlDocument();
                                doc2.Load(localOptionsFile);

                                XmlNode xmlNode_AdminPassword = doc2.SelectSingleNode("/NewDataSet/Options/AdminPassword");
                                XmlNode xmlNode_Full = doc2.SelectSingleNode("/NewDataSet/Options/FullVersion");

                                xmlNode_AdminPassword.InnerText = encrypt01;
                                // Written as "true" or "false" in lower case.
                                xmlNode_Full.InnerText = isFullVersion.ToString().ToLower();

                                // The file is saved only if it loaded with content.
                                if (doc2.HasChildNodes)
                                {
                                    doc2.Save(localOptionsFile);
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                    }
                    else
                    {
                        // Cancelling the password dialog ends the command with the same failure
                        // message as a bad key.
                        MessageBox.Show("Key insertion failed.  ", "License Key", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    Cursor = Cursors.WaitCursor;

                    using (SqlConnection c = new SqlConnection(dbConnectionString))
                    {
                        c.Open();
                        // There is no WHERE clause, so every Options row gets the key's company
                        // name and address.
                        SqlCommand cmd = new SqlCommand("UPDATE Options SET CompanyName=@CompanyName, CompanyAddress=@CompanyAddress", c);
                        cmd.Parameters.Add("@CompanyName", SqlDbType.VarChar).Value = cName;
                        cmd.Parameters.Add("@CompanyAddress", SqlDbType.VarChar).Value = cAddress;
                        cmd.ExecuteNonQuery();
                    }

                    // Reloads the options and then reapplies demo or registered mode, so the new
                    // key takes effect without a restart.
                    GetOptions(false);
                    DemoOrRegistered();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }

                Cursor = Cursors.Default;
            }

            openFileDialog1.Dispose();
        }

        #endregion Help

        #region Remote Backup
        private void activateRemoteBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "FTP File|*.xml";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(openFileDialog1.FileName);

                    // The FTP file must hold A, B and C. Each is decrypted separately with the
                    // same key.
                    XmlNode xmlNode_A = doc.SelectSingleNode("/FTP/A");
                    XmlNode xmlNode_B = doc.SelectSingleNode("/FTP/B");
                    XmlNode xmlNode_C = doc.SelectSingleNode("/FTP/C");

                    string cDecrypt_A = new Class_Cryption().Decrypt(xmlNode_A.InnerText, "FTP_CREDENTIALS_KEY_PLACEHOLDER");
                    string cDecrypt_B = new Class_Cryption().Decrypt(xmlNode_B.InnerText, "FTP_CREDENTIALS_KEY_PLACEHOLDER");
                    string cDecrypt_C = new Class_Cryption().Decrypt(xmlNode_C.InnerText, "FTP_CREDENTIALS_KEY_PLACEHOLDER");

                    // The three parts are joined with ';' in A, B, C order and encrypted again as
                    // one value. Anything reading FTP_Credentials must split it the same way.
                    string cAll = cDecrypt_A + ";" + cDecrypt_B + ";" + cDecrypt_C;
                    string cAll_Encrypted = new Class_Cryption().Encrypt(cAll, "FTP_CREDENTIALS_KEY_PLACEHOLDER");

                    doc = null;

                    using (SqlConnection c = new SqlConnection(dbConnectionString))
                    {
                        c.Open();
                        // Updates every Options row.
                        SqlCommand cmd = new SqlCommand("UPDATE Options SET FTP_Credentials=@FTP_Credentials", c);
                        cmd.Parameters.Add("@FTP_Credentials", SqlDbType.VarChar).Value = cAll_Encrypted;
                        cmd.ExecuteNonQuery();
                    }

                    // Reloads the options so the new credentials are used at once.
                    GetOptions(false);

                    MessageBox.Show("Done. ", "Activate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }

                Cursor = Cursors.Default;
            }

            openFileDialog1.Dispose();
        }

        private void deactivateRemoteBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangingForm fm = new ChangingForm();
            fm.formType = "AdminPassword";
            if (fm.ShowDialog() == DialogResult.OK)
            {
                // The exact text is compared with no trimming, so case and spaces matter, which is
                // why the message asks about Caps Lock.
                if (adminPassWord != fm.txb_Password.Text)
                {
                    MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                return;
            }

            Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection c = new SqlConnection(dbConnectionString))
                {
                    c.Open();
                    // An empty FTP_Credentials value is what turns remote backup off here.
                    SqlCommand cmd = new SqlCommand("UPDATE Options SET FTP_Credentials=''", c);
                    cmd.ExecuteNonQuery();
                }

                GetOptions(false);

                MessageBox.Show("Done. ", "Deactivate", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            Cursor = Cursors.Default;
        }
        #endregion Remote Backup

        #region  Integrated Payment Processing
        private void activateIntegratedPPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Credit File|*.xml";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Cursor = Cursors.WaitCursor;

                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(openFileDialog1.FileName);

                    // A is the processor value, stored as read. B is the encrypted company name,
                    // used only to check that the file belongs to this store.
                    XmlNode xmlNode_A = doc.SelectSingleNode("/XMLDB/A");
                    XmlNode xmlNode_B = doc.SelectSingleNode("/XMLDB/B");

                    String cFile = xmlNode_A.InnerText;
                    String cName = xmlNode_B.InnerText;

                    doc = null;

                    String myDecrypt = new Class_Cryption().Decrypt(cName, "");
                    // Turns each literal backslash-n pair into a real newline so a name spanning
                    // lines can match companyName.
                    myDecrypt = myDecrypt.Replace("\\n", "\n");

                    // The file is refused when the name does not match exactly, and nothing is
                    // written.
                    if (myDecrypt != companyName)
                    {
                        // The wait cursor is reset here because this return skips the reset at the
                        // end of the method.
                        Cursor = Cursors.Default;
                        MessageBox.Show("The company name did not match.\n\nPlease contact support.", "Activation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    using (SqlConnection c = new SqlConnection(dbConnectionString))
                    {
                        c.Open();
                        // Updates every Options row.
                        SqlCommand cmd = new SqlCommand("UPDATE Options SET CC_Processor=@CC_Processor", c);
                        cmd.Parameters.Add("@CC_Processor", SqlDbType.VarChar).Value = cFile;
                        cmd.ExecuteNonQuery();
                    }

                    GetOptions(false);

                    MessageBox.Show("Done. ", "Activate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }

                Cursor = Cursors.Default;
            }

            openFileDialog1.Dispose();
        }

        private void deactivateIntegratedPPToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ChangingForm fm = new ChangingForm();
            fm.formType = "AdminPassword";

            if (fm.ShowDialog() == DialogResult.OK)
            {
                if (adminPassWord != fm.txb_Password.Text)
                {
                    MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                return;
            }

            Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection c = new SqlConnection(dbConnectionString))
                {
                    c.Open();
                    // All three payment-processing settings are cleared together.
                    SqlCommand cmd = new SqlCommand("UPDATE Options SET CC_Processor='', CC_Servers='', CC_Credentials=''", c);
                    cmd.ExecuteNonQuery();
                }

                GetOptions(false);

                MessageBox.Show("Done. ", "Deactivate", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The setup menu item is hidden only after a successful clear.
                chargeItProSetupToolStripMenuItem.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            Cursor = Cursors.Default;
        }
        #endregion  Integrated Payment Processing

        #region odds and ends

        public void PoleDisplay(String topLine, String bottomLine)
        {
            // Writes to the pole display only when the PoleComPort option names a COM port. Any
            // other value means no pole display, and the call does nothing.
            if (myDT_Options.Rows[0]["PoleComPort"].ToString().StartsWith("COM"))
            {
                try
                {
                    // chr(12)     CLEAR SCREEN

                    if (topLine.Length > 20) topLine = topLine.Remove(20);

                    // The display takes two 20-character lines. The top line is cut to 20 and
                    // left-aligned; the bottom line is right-aligned. For example, "Mug" and
                    // "4.50" send "Mug" plus 17 spaces, then 16 spaces plus "4.50".
                    string cCharacters = topLine.PadRight(20) + bottomLine.PadLeft(20);

                    // The port name is set from the options on every call, and the port is opened
                    // and closed again for each write.
                    serialPort1.PortName = myDT_Options.Rows[0]["PoleComPort"].ToString();

                    if (!serialPort1.IsOpen)
                    {
                        serialPort1.Open();
                    }

                    // An empty top line means the order is cleared, so the display shows the
                    // store's two lines from the options instead.
                    if (topLine != "")
                    {
                        serialPort1.Write(cCharacters);
                    }
                    else
                    {
                        // Clear screen and reset lines to options
                        serialPort1.Write("\x0C");

                        // Both store lines are left-aligned and padded to 20.
                        string cCharacters_2 = myDT_Options.Rows[0]["PoleTopLine"].ToString().PadRight(20) + myDT_Options.Rows[0]["PoleBottomLine"].ToString().PadRight(20);
                        serialPort1.Write(cCharacters_2);
                    }

                    // Errors from opening or writing the port are shown in a message box and not
                    // thrown, so a missing pole does not stop the sale.
                    serialPort1.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Pole Display");
                }
            }
        }

        public void BalanceConsignorAccountOrder(DataTable myDT_AccountsToBalance)
        {
            // Opens the order row first. An orderID of 0 afterwards means no order could be
            // created, and nothing is added.
            CreateNewRowInOrdersTable();

            if (orderID == 0)
            {
                return;
            }

            foreach (DataRow r in myDT_AccountsToBalance.Rows)
            {
                int nItemQuantity = 1;
                // The absolute value makes the line positive whatever sign the payout has. Both
                // -42.10 and 42.10 give a price of 42.10 at quantity 1.
                Decimal nItemOrigPrice = Math.Abs(Convert.ToDecimal(r["PayoutAmount"]));
                Decimal nItemPrice = nItemOrigPrice;
                Decimal nItemCost = 0.00M;
                Decimal nConsignorShareCurrency = 0.00M;

                DataRow myROW;
                myROW = myDataTableTill.NewRow();

                myROW["ItemSKU"] = "Balance Consignor.";
                myROW["ItemName"] = "Balance Consignor Account";
                myROW["ItemAddedDate"] = DateTime.Today;
                myROW["ItemFinalizeDate"] = DateTime.Today;
                myROW["ItemCost"] = nItemCost;
                // Prices go into the till row as text formatted with thousands separators, such as
                // 1234.5 as "1,234.50".
                myROW["OriginalItemPrice"] = nItemOrigPrice.ToString("#,0.00");
                myROW["ItemPrice"] = nItemPrice.ToString("#,0.00");
                myROW["ItemReorderPoint"] = -1;
                myROW["ItemQuantitySold"] = nItemQuantity;
                myROW["OriginalItemTaxable"] = "";
                // An empty tax code matches neither T1 nor T2, so calculateOrderTotals adds these
                // lines to the subtotal with no tax.
                myROW["ItemTaxable"] = "";
                myROW["StoreBuyerFeePercent"] = 0;
                myROW["ConsignorSharePercent"] = 100;
                myROW["ConsignorShareCurrency"] = nConsignorShareCurrency;
                myROW["IsSupplierItem"] = false;
                myROW["ItemNonDiscountable"] = false;
                // Ties each line to the consignor account being balanced.
                myROW["ConsignorSupplierID"] = r["ConsignorSupplierID"];

                myDataTableTill.Rows.Add(myROW);
            }

            // Recalculated once after all the rows are added. This updates the totals and shows
            // the last line on the pole.
            calculateOrderTotals();
        }

        public void GiftCardPurchase(long customerID, string customerName, decimal creditAdjustAmount, string creditAdjustClerk, bool printCreditBalance)
        {
            try
            {
                // Opens the order row. orderID stays 0 when that fails, and the purchase is
                // dropped.
                CreateNewRowInOrdersTable();

                if (orderID == 0)
                {
                    return;
                }

                int _Quantity = 1;
                // A negative amount becomes a positive price at quantity -1, so the line still
                // counts negative in the totals. For example, -25 becomes price 25.00 at quantity
                // -1, which gives -25.00 in the subtotal.
                if (creditAdjustAmount < 0)
                {
                    creditAdjustAmount = Math.Abs(creditAdjustAmount);
                    _Quantity = -1;
                }

                DataRow myROW;
                myROW = myDataTableTill.NewRow();

                myROW["ItemSKU"] = "Credit/Gift";
                myROW["ItemName"] = "Customer Credit/Gift";
                myROW["ItemAddedDate"] = DateTime.Today;
                myROW["ItemFinalizeDate"] = DateTime.Today;
                myROW["ItemCost"] = 0.00M;
                myROW["OriginalItemPrice"] = creditAdjustAmount.ToString("#,0.00");
                myROW["ItemPrice"] = creditAdjustAmount.ToString("#,0.00");
                myROW["ItemNonDiscountable"] = false;
                myROW["ItemReorderPoint"] = 0;
                myROW["ItemQuantitySold"] = _Quantity;
                myROW["OriginalItemTaxable"] = "";
                // Untaxed, so the credit or gift amount only enters the subtotal.
                myROW["ItemTaxable"] = "";
                myROW["StoreBuyerFeePercent"] = 0;
                myROW["ConsignorSharePercent"] = 0;
                myROW["ConsignorShareCurrency"] = 0.00M;
                myROW["IsSupplierItem"] = true;
                // -1 as the consignor ID, together with IsSupplierItem true, marks this as a line
                // with no consignor.
                myROW["ConsignorSupplierID"] = -1;

                // Keeps the customer, clerk and print choice on the row so they travel with the
                // order when it is finished.
                myROW["CreditAdjustCustomerID"] = customerID;
                myROW["CreditAdjustCustomerName"] = customerName;
                myROW["CreditAdjustClerk"] = creditAdjustClerk;

                myROW["CreditAdjustPrintCreditBalance"] = printCreditBalance;

                myDataTableTill.Rows.Add(myROW);

                // An error anywhere in building the row is shown, not thrown, and the totals are
                // left as they were.
                calculateOrderTotals();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        private void button_CancelCreateEditLayaway_Click(object sender, EventArgs e)
        {
            // Cancelling the layaway work clears the current order and its state.
            ClearDataTableAndVariables();
        }

        #endregion odds and ends
    }
}
