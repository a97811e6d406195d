/*
 * Opens modal dialogs from the menu: the import dialog gets the clicked item's text as its import
 * type, while the force and void forms open unchanged. Each form is disposed once ShowDialog
 * returns, because forms shown modally are not disposed when they close.
 */
using System;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The six Import Data items; each item's text is the importType that ImportExcelData runs.
        /// </summary>
        private void importDataItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportExcelData f = new ImportExcelData();
            // Only a ToolStripMenuItem may be wired here, since sender is cast to one.
            f.importType = ((ToolStripMenuItem)sender).Text;
            f.ShowDialog();
            f.Dispose();
        }

        private void FORCEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            E_ForceForm f = new E_ForceForm();
            f.ShowDialog();
            f.Dispose();
        }

        private void VOIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            E_VoidForm f = new E_VoidForm();
            f.ShowDialog();
            f.Dispose();
        }
    }
}
