using System;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// A click selects the box's text so the next scan or amount replaces it.
        /// </summary>
        private void txb_SKUTendered_Click(object sender, EventArgs e)
        {
            txb_SKUTendered.SelectAll();
        }
    }
}
