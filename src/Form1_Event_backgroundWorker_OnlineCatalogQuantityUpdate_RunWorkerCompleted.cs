/*
 * Shows the message of an exception that escaped the quantity worker's DoWork; a normal finish
 * shows nothing.
 */
using System.ComponentModel;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void backgroundWorker_OnlineCatalogQuantityUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if(e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message);
            }
        }
    }
}
