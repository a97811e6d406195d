/*
 * Lets other code read or replace the clerk login button's caption.
 */
namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public string myForm1ClerkButton
        {
            get { return btn_ClerkLogInOut.Text; }
            set { btn_ClerkLogInOut.Text = value; }
        }
    }
}
