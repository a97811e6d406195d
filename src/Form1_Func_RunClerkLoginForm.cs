/*
 * Hands clerk login off to Class_ClerkLogin, built with this form as its argument.
 */
namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public void RunClerkLoginForm()
        {
            Class_ClerkLogin clerkLogin = new Class_ClerkLogin(this);
            clerkLogin.RunClerkLoginForm();
        }
    }
}
