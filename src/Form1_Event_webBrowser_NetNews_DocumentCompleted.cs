using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // A loaded page takes the focus; unless the user is typing notes, it goes back to the SKU
        // box so a scan is not lost.
        private void webBrowser_NetNews_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (!richTextBox_NotesBox.Focused)
            {
                txb_SKUTendered.Focus();
            }
        }
    }
}
