/*
 * Edits the order notes in ChangingForm set to notes mode and preloaded with the current text;
 * only an OK result writes the edit back to orderNotes.
 */
using System;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void btn_ViewOrderNotes_Click(object sender, EventArgs e)
        {
            ChangingForm OrderNote = new ChangingForm();
            OrderNote.formType = "Notes";
            OrderNote.txb_Notes.Text = orderNotes;
            if (OrderNote.ShowDialog() == DialogResult.OK) orderNotes = OrderNote.txb_Notes.Text;
            OrderNote.Dispose();
            txb_SKUTendered.Focus();
        }
    }
}
