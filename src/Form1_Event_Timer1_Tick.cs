using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void Timer1_Tick(Object Sender, EventArgs e)
        {
            // Each job fires on an exact short-time string match, so the timer must tick at least
            // once per minute. Ticking more often can fire a job again within the same minute. The
            // strings depend on the culture, so "2:00 AM" only matches where the short time looks
            // like that.
            string currentTime = DateTime.Now.ToShortTimeString();

            if (currentTime == "2:00 AM")
            {
                //Update Online Catalog Product(s) New Prices
                Class_Shopify_InventoryList shopify_pullInventory = new Class_Shopify_InventoryList();
                List<DataRow> inventoryChanges = shopify_pullInventory.GetInventory();

                if (inventoryChanges.Count > 0)
                {
                    Shopify shopifyPriceChange = new Shopify();
                    shopifyPriceChange.Show();
                    shopifyPriceChange.UpdateProduct(inventoryChanges, "UpdatePrice");
                }
            }

            //This random ad will run on all tills
            if (currentTime == "8:15 AM" || currentTime == "9:15 AM" || currentTime == "10:15 AM" || currentTime == "11:15 AM" || 
                currentTime == "12:15 PM" || currentTime == "1:15 PM" || currentTime == "2:15 PM" || currentTime == "3:15 PM" || 
                currentTime == "4:15 PM" || currentTime == "5:15 PM" || currentTime == "6:15 PM" || currentTime == "7:15 PM" || 
                currentTime == "8:15 PM")
            {
                webBrowser_Tips.Navigate(new Uri("http://www.newsbox.example/newsbox.html?randomparameter=" + DateTime.Now.Ticks));
            }

            Boolean runTimedFTP = false;
            try
            {
                //This backup will run on the server machine if Full-Software is being used, otherwise it will run on a POS machine
                if (fullVersion == false || System.Environment.MachineName.ToUpper() == myDT_Options.Rows[0]["DBComputerName"].ToString().ToUpper())
                {
                    if (stringArray_AutoBackupTimes != null)
                    {
                        for (int i = 0; i < stringArray_AutoBackupTimes.Length; i++)
                        {
                            if (stringArray_AutoBackupTimes[i] == currentTime)
                            {
                                LocalDatabaseBackup();
                            }
                        }
                    }
                }

                //Remove out of stock inventory every Thursday
                if (currentTime == "2:00 PM" && DateTime.Today.DayOfWeek.ToString() == "Thursday")
                {
                    MessageBox.Show("It's time to remove Out-of-Stock Inventory (will not affect sales records). ", "Remove Out-of-Stock Inventory", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RemoveOutOfStockInventory removeOld = new RemoveOutOfStockInventory();
                    removeOld.Show();
                }

                //On the first day of each month, at 2:20 am, check for expired wish products
                if (currentTime == "2:20 AM" && DateTime.Today.Day == 1)
                {
                    WishExpired wishEx = new WishExpired();
                    wishEx.Show();
                }
                    
                //Automatically start database FTP upload. FTP started only if the exact not time match in the tables.
                if (myDT_Options.Rows[0]["FTP_Credentials"].ToString() != "" && myDT_Options.Rows[0]["FTPTime"].ToString() == currentTime)
                {
                    // Besides the database machine, the machine named STORE1_PC1 also qualifies.
                    if ((System.Environment.MachineName.ToUpper() == myDT_Options.Rows[0]["DBComputerName"].ToString().ToUpper() || System.Environment.MachineName.ToUpper() == "STORE1_PC1") || fullVersion == false)
                    {
                        if (Class_CheckOpenForms.IsFormOpen("Remote Database Backup") == false)
                        {
                            // Only a flag is set here. The upload starts after the try block, so
                            // an error in a later check does not stop it.
                            runTimedFTP = true;
                        }
                    }
                }

                //See if memership needs to be checked for match with todays date
                if (Convert.ToBoolean(myDT_Options.Rows[0]["ConsignorMembershipCheck"]) == true && currentTime == myDT_Options.Rows[0]["ConsignorMembershipCheckTime"].ToString())
                {
                    MembershipYearlyDue members = new MembershipYearlyDue(this);
                    members.dailyMembershipCheck = true;
                    members.Show();
                }

                //See if customer birthday needs to be checked for match with todays date
                if (Convert.ToBoolean(myDT_Options.Rows[0]["CustomerBirthdayCheck"]) == true && currentTime == myDT_Options.Rows[0]["CustomerBirthdayCheckTime"].ToString())
                {
                    BirthdayCheck bdayCheck = new BirthdayCheck();
                    bdayCheck.Show();
                }

                //Check for products supplied by consignors
                if (Convert.ToBoolean(myDT_Options.Rows[0]["ConsignorUnsoldItemCheck"]) == true && currentTime == myDT_Options.Rows[0]["ConsignorUnsoldItemCheckTime"].ToString())
                {
                    DialogResult userChoice = MessageBox.Show("Check for consignment items to pull? ", "Unsold Consignment", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (userChoice == DialogResult.Yes)
                    {
                        ReviewInventory inventory = new ReviewInventory(this);
                        inventory.finalizedItemCheck = true;
                        inventory.Show();
                    }
                }

                //See if Low Stock Count needs to be checked for match with todays date
                if (Convert.ToBoolean(myDT_Options.Rows[0]["DailyLowStockCheck"]) == true && currentTime == myDT_Options.Rows[0]["DailyLowStockCheckTime"].ToString())
                {
                    LowStockCheck lcheck = new LowStockCheck(this);
                    lcheck.Show();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            //This will start the FTP upload automatically!!!! 
            if (runTimedFTP == true)
            {
                RemoteDatabaseBackup();
            }
        }
    }
}
