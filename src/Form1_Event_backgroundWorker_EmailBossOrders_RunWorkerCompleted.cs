/*
 * Reports how the background email of the order copy ended: a failure shows a warning with the
 * exception's message, and success shows nothing.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void backgroundWorker_EmailBossOrders_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("Copy of order (to boss) was NOT sent.\n\n" + e.Error.Message, "Email Boss", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
