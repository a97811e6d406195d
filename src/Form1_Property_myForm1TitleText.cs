/*
 * Lets other code read or replace this form's window title.
 */
namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public string myForm1TitleText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }
    }
}
