/*
 * Carries out the notes box's context menu commands. Each handler is a single RichTextBox call on
 * richTextBox_NotesBox and keeps no state of its own.
 */
using System;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // The notes box's context menu.
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo and Redo walk the RichTextBox's own edit history, so they also reverse text
            // that was cut or pasted through this menu.
            richTextBox_NotesBox.Undo();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox_NotesBox.Redo();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox_NotesBox.Cut();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox_NotesBox.Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Text only: the notes are saved as plain text.
            richTextBox_NotesBox.Paste(DataFormats.GetFormat(DataFormats.Text));
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox_NotesBox.SelectAll();
        }
    }
}
