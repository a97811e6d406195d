/*
 * Toggles the clerk session: an empty clerkName runs the login form, otherwise the current clerk
 * is logged out.
 */
using System;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void btn_ClerkLogInOut_Click(object sender, EventArgs e)
        {
            if (clerkName == "")
            {
                RunClerkLoginForm();
            }
            else
            {
                ClerkLogOut();
            }

            txb_SKUTendered.Focus();
        }
    }
}
