using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // A dragged splitter keeps the focus; it goes back to the SKU box so the scanner keeps
        // working. The distances are saved by SaveMainFormSettings.
        private void splitContainer_Bottom_SplitterMoved(object sender, SplitterEventArgs e)
        {
            txb_SKUTendered.Focus();
        }

        private void splitContainer_Left_SplitterMoved(object sender, SplitterEventArgs e)
        {
            txb_SKUTendered.Focus();
        }

        private void splitContainer_Right_SplitterMoved(object sender, SplitterEventArgs e)
        {
            txb_SKUTendered.Focus();
        }
    }
}
