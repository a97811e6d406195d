using System;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Data Entry, Inventory, Tools and Layaway: in employee mode with the option
        /// ClerkLoginForMenuAccess on and no clerk logged in, opening the menu asks for a clerk
        /// login, and its items stay disabled until a clerk is logged in (the programmable
        /// buttons' rule "A").
        /// </summary>
        private void menuLockToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;

            if (employeeMode && Convert.ToBoolean(myDT_Options.Rows[0]["ClerkLoginForMenuAccess"]) && clerkName == "")
            {
                RunClerkLoginForm();
            }

            bool locked = employeeMode && Convert.ToBoolean(myDT_Options.Rows[0]["ClerkLoginForMenuAccess"]) && clerkName == "";

            foreach (ToolStripItem m in menu.DropDownItems)
            {
                m.Enabled = !locked;
            }
        }
    }
}
