using System;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A pending layaway is cancelled instead of the order, so that no layaway is left
            // open.
            if (layawayDueDate != null)
            {
                //So Customer doesn't have permanent layaway... cancel order
                button_CancelCreateEditLayaway_Click(this, new EventArgs());
            }
            else
            {
                //This will cancel the order if the user clicks on the X to close the form.
                btn_CancelOrder_Click(this, new EventArgs());
            }

            // The user declined the cancel, so the form stays open. The flag is reset for the next
            // attempt.
            if (cancelOrder == false)
            {
                //The X was clicked, and the user CANCELED any order it as it was being closed.
                e.Cancel = true;
                cancelOrder = true;
                txb_SKUTendered.Focus();
            }

            //If the FTP software is open, prompt the user to close it.
            if (myFTP != null && myFTP.Created == true)
            {
                myFTP.WindowState = FormWindowState.Normal;
                myFTP.BringToFront();
                // Close can be refused by the FTP form. If it is still alive afterwards, closing
                // is blocked.
                myFTP.Close();
                if (myFTP != null && myFTP.Created == true)
                {
                    e.Cancel = true;
                }
            }

            //If the backup software is open, prompt the user to close it.
            if (OptionsAllTills.myFTPbackup != null && OptionsAllTills.myFTPbackup.Created == true)
            {
                OptionsAllTills.myFTPbackup.WindowState = FormWindowState.Normal;
                OptionsAllTills.myFTPbackup.BringToFront();
                OptionsAllTills.myFTPbackup.Close();
                if (OptionsAllTills.myFTPbackup != null && OptionsAllTills.myFTPbackup.Created == true)
                {
                    e.Cancel = true;
                }
            }

            //If the download software is open, prompt the user to close it.
            if (OptionsAllTills.myFTPdownload != null && OptionsAllTills.myFTPdownload.Created == true)
            {
                OptionsAllTills.myFTPdownload.WindowState = FormWindowState.Normal;
                OptionsAllTills.myFTPdownload.BringToFront();
                OptionsAllTills.myFTPdownload.Close();
                if (OptionsAllTills.myFTPdownload != null && OptionsAllTills.myFTPdownload.Created == true)
                {
                    e.Cancel = true;
                }
            }

            // Runs even when closing was cancelled.
            SaveMainFormSettings();
        }
    }
}
