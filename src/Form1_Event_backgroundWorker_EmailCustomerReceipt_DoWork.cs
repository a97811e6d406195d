using System.ComponentModel;
using System.Data;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void backgroundWorker_EmailCustomerReceipt_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the DataSet FinalizeOrder builds: order, sold items, customer.
            DataSet ds = (DataSet)e.Argument;
            new Class_EmailReceiptToCustomer().SendEmail(ds.Tables[0], ds.Tables[1], ds.Tables[2]);
        }
    }
}
