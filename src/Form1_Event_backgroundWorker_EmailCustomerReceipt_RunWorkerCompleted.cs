/*
 * Warns the clerk when the background receipt email fails, using the message of whatever the
 * DoWork handler threw; a successful send shows nothing.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void backgroundWorker_EmailCustomerReceipt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Email Receipt was NOT sent to customer.\n\n" + e.Error.Message, "Email Customer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
