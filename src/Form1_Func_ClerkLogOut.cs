/*
 * Logs the clerk out: resets the window title and login button, clears clerkName and drops the
 * customer-account login flag.
 */
namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public void ClerkLogOut()
        {
            Text = "ConsignmentTill";
            clerkName = "";
            beforeUsingCustomerAccount_ClerkWasLoggedIn = false;
            btn_ClerkLogInOut.Text = "Login";
        }
    }
}
