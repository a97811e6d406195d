/*
 * Opens the cash drawer by sending the ESC p command string straight to the receipt printer, but
 * only when the till is set up with a roll printer; otherwise it just refocuses the SKU box.
 */
using System;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void btn_OpenDrawer_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(myDT_Options.Rows[0]["POSIsRollPrinter"]))
            {
                // When orders need a logged-in clerk and none is, the login form runs first, and
                // the drawer opens only if a clerk actually logged in.
                if (Convert.ToBoolean(myDT_Options.Rows[0]["ClerkLoginForOrder"]) && clerkName == "")
                {
                    RunClerkLoginForm();

                    //Print, and logout here only if we have a clerk
                    if (clerkName != "")
                    {
                        string ESC = ((char)27).ToString();
                        string p = ESC + "p" + ((char)18);
                        Class_RawPrinterHelper.SendStringToPrinter(myDT_Options.Rows[0]["POSReceiptPrinter"].ToString(), p);

                        // Per-order login means the clerk is logged out again right after the
                        // drawer opens.
                        if (Convert.ToBoolean(myDT_Options.Rows[0]["ClerkLoginEveryOrder"]))
                        {
                            ClerkLogOut();
                        }
                    }
                }
                else
                {
                    //Print here
                    string ESC = ((char)27).ToString();
                    string p = ESC + "p" + ((char)18);
                    Class_RawPrinterHelper.SendStringToPrinter(myDT_Options.Rows[0]["POSReceiptPrinter"].ToString(), p);

                    if (Convert.ToBoolean(myDT_Options.Rows[0]["ClerkLoginEveryOrder"]))
                    {
                        ClerkLogOut();
                    }
                }
            }

            txb_SKUTendered.Focus();
        }
    }
}
