using System;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the inventory lookup; its checked items come back through GetItemFromDatabase.
        /// </summary>
        private void btn_InventorySearch_Click(object sender, EventArgs e)
        {
            InventoryLookup f = new InventoryLookup(this);
            f.Show();
        }
    }
}
