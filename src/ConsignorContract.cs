/*
 * Provides a rich-text editor window for one contract document stored in the Contracts table. On
 * load it reads the RTF for contractID, and Save writes the edited RTF back to the same row. Menu
 * handlers apply editing, formatting and image insertion directly to the single rich text control.
 * A Tags submenu inserts, or steps through, angle-bracketed placeholders such as <name>, and every
 * Find item shares one search position. Printing and preview both run through printDocument1,
 * whose handlers page through the text with a shared character offset. The control's Modified flag
 * ties load, save and closing together by deciding whether closing asks to save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using RichTextBoxPrintCtrl;

namespace ConsignmentTill
{
	/// <summary>
	/// One instance edits one contract row, chosen by contractID. Callers must set that field
	/// before the form is shown, because the Load handler reads it.
	/// </summary>
	public class ConsignorContract : System.Windows.Forms.Form
	{
        private FontDialog fontDialog1;
        /// <summary>
        /// Both the preview dialog and the print dialog point their Document at this object in
        /// InitializeComponent, so one pair of BeginPrint/PrintPage handlers serves both.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        /// <summary>
        /// Shared by the text colour and background colour commands, so the dialog opens with
        /// whichever colour was picked last by either command.
        /// </summary>
        private ColorDialog colorDialog1;
        private OpenFileDialog openFileDialog1;
        private PrintDialog printDialog1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveExitToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem printPreviewToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem selectAllToolStripMenuItem;
        private ToolStripMenuItem clearAllToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem tagsToolStripMenuItem;
        private ToolStripMenuItem insertImageToolStripMenuItem;
        private ToolStripMenuItem formatToolStripMenuItem;
        private ToolStripMenuItem fontToolStripMenuItem;
        private ToolStripMenuItem colorToolStripMenuItem;
        private ToolStripMenuItem textColorToolStripMenuItem;
        private ToolStripMenuItem textBackgroundColorToolStripMenuItem;
        private ToolStripMenuItem indentToolStripMenuItem;
        /// <summary>
        /// All twelve Indent items, from noneToolStripMenuItem through ptsToolStripMenuItem9, route
        /// to indentTextToolStripMenuItem_Click. That handler parses the indent size from the
        /// item's Text, so each Text must start with a number followed by a space.
        /// </summary>
        private ToolStripMenuItem noneToolStripMenuItem;
        private ToolStripMenuItem ptsToolStripMenuItem;
        private ToolStripMenuItem ptsToolStripMenuItem1;
        private ToolStripMenuItem ptsToolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem ptsToolStripMenuItem3;
        private ToolStripMenuItem ptsToolStripMenuItem4;
        private ToolStripMenuItem ptsToolStripMenuItem5;
        private ToolStripMenuItem ptsToolStripMenuItem6;
        private ToolStripMenuItem ptsToolStripMenuItem7;
        private ToolStripMenuItem ptsToolStripMenuItem8;
        private ToolStripMenuItem ptsToolStripMenuItem9;
        private ToolStripMenuItem alignToolStripMenuItem;
        private ToolStripMenuItem leftToolStripMenuItem;
        private ToolStripMenuItem centerToolStripMenuItem;
        private ToolStripMenuItem rightToolStripMenuItem;
        private ToolStripMenuItem bulletsToolStripMenuItem;
        private ToolStripMenuItem addBulletToolStripMenuItem;
        private ToolStripMenuItem removeBulletToolStripMenuItem;
        /// <summary>
        /// The only editing surface on the form; every menu and context-menu command acts on its
        /// current selection or caret.
        /// </summary>
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBoxPrintCtrl1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem cutToolStripMenuItem1;
        private ToolStripMenuItem copyToolStripMenuItem1;
        private ToolStripMenuItem pasteToolStripMenuItem1;
        /// <summary>
        /// Parent of the fourteen Paste tag items. Each child has its own handler that writes one
        /// fixed tag string into the editor.
        /// </summary>
        private ToolStripMenuItem pasteTagToolStripMenuItem;
        private ToolStripMenuItem pasteAddressLineTagToolStripMenuItem;
        private ToolStripMenuItem pasteConsignorNumberTagToolStripMenuItem;
        private ToolStripMenuItem pasteAddressBlockTagToolStripMenuItem;
        private ToolStripMenuItem pastePhoneTagToolStripMenuItem;
        private ToolStripMenuItem pasteCellTagToolStripMenuItem;
        private ToolStripMenuItem pasteEmailTagToolStripMenuItem;
        private ToolStripMenuItem pasteRegDateTagToolStripMenuItem;
        private ToolStripMenuItem pasteCommissionPercentTagToolStripMenuItem;
        private ToolStripMenuItem pasteMonthlyMemFeeTagToolStripMenuItem1;
        private ToolStripMenuItem pasteWebPassTagToolStripMenuItem;
        private ToolStripMenuItem pasteNameTagToolStripMenuItem;
        private ToolStripMenuItem pasteWriteChecksToTagToolStripMenuItem;

        /// <summary>
        /// Parent of the fourteen Find tag items. Their handlers differ only in the tag string
        /// searched for, and all of them share cursorPosition.
        /// </summary>
        private ToolStripMenuItem findTagToolStripMenuItem;
        private ToolStripMenuItem findNameTagToolStripMenuItem;
        private ToolStripMenuItem findConsignorNumberTagToolStripMenuItem;
        private ToolStripMenuItem findRegDateTagToolStripMenuItem;
        private ToolStripMenuItem findCommissionPercentTagToolStripMenuItem;
        private ToolStripMenuItem findAddressLineTagToolStripMenuItem;
        private ToolStripMenuItem findAddressBlockTagToolStripMenuItem;
        private ToolStripMenuItem findPhoneTagToolStripMenuItem;
        private ToolStripMenuItem findCellTagToolStripMenuItem;
        private ToolStripMenuItem findEmailTagToolStripMenuItem;
        private ToolStripMenuItem findWriteChecksToTagToolStripMenuItem;
        private ToolStripMenuItem findWebPassTagToolStripMenuItem;
        private ToolStripMenuItem findMonthlyMemFeeTagToolStripMenuItem1;

        private ToolStripMenuItem pasteRegularNotesTagToolStripMenuItem;
        private ToolStripMenuItem findRegularNotesTagToolStripMenuItem;

        private ToolStripMenuItem pasteYearlyMemFeeTagToolStripMenuItem;
        private ToolStripMenuItem findYearlyMemFeeToolStripMenuItem;

        /// <summary>
        /// Key of the Contracts row that is loaded and saved. It stays 0 unless the caller assigns
        /// it before Load runs.
        /// </summary>
        public long contractID = 0;
        /// <summary>
        /// Character offset where the next printed page starts. BeginPrint resets it to 0, and each
        /// PrintPage call advances it.
        /// </summary>
        int checkPrint;

        /// <summary>
        /// Start offset for the next tag search, shared by every Find handler. It is one past the
        /// last match, or 0 after a failed search.
        /// </summary>
        private int cursorPosition = 0;

		/// <summary>
		/// Owns the context menu, which is created with this container, so that Dispose releases
		/// it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls. The document is fetched later in the Load handler, so
		/// contractID can still be set between construction and showing the form.
		/// </summary>
		public ConsignorContract()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Fills the editor from the database when the form first loads. Any failure is reported in
        /// a message box, and the form stays open with whatever text the control holds.
        /// </summary>
        private void ConsignorContract_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (System.Data.SqlClient.SqlConnection connect = new System.Data.SqlClient.SqlConnection(Form1.dbConnectionString))
                {
                    connect.Open();
                    // The contract ID goes in as a BigInt parameter rather than being pasted into
                    // the SQL text.
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SELECT ContractDoc FROM Contracts WHERE ContractID=@ContractID", connect);
                    cmd.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = contractID;
                    using (System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // The return value of Read is ignored. If no row matches, reading the
                        // column throws, and the catch below shows that exception's message.
                        reader.Read();
                        richTextBoxPrintCtrl1.Rtf = reader["ContractDoc"].ToString();
                    }
                }
                // Clears the flag after loading so that an unedited document does not trigger the
                // save prompt in FormClosing.
                richTextBoxPrintCtrl1.Modified = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            // Reached on both paths because the catch does not rethrow, so the wait cursor is
            // always restored.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the control's full RTF, including any pasted images encoded in it, back over
        /// ContractDoc for the same contractID.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (System.Data.SqlClient.SqlConnection connect = new System.Data.SqlClient.SqlConnection(Form1.dbConnectionString))
                {
                    connect.Open();
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("UPDATE Contracts SET ContractDoc=@ContractDoc WHERE ContractID=@ContractID", connect);
                    // The whole RTF markup string is stored as VarChar. Loading reads it back into
                    // the Rtf property, so the round trip keeps the formatting.
                    cmd.Parameters.Add("@ContractDoc", SqlDbType.VarChar).Value = richTextBoxPrintCtrl1.Rtf;
                    cmd.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = contractID;
                    cmd.ExecuteNonQuery();
                }
                // Only reached when the update did not throw. A failed save therefore leaves
                // Modified true, and FormClosing relies on that.
                richTextBoxPrintCtrl1.Modified = false;
                MessageBox.Show("Document Saved!", "Save Document", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// If the save fails, Close still runs. FormClosing then finds Modified still true and asks
        /// the user again.
        /// </summary>
        private void saveExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveToolStripMenuItem_Click(this, new EventArgs());
            this.Close();
        }

        /// <summary>
        /// Closing goes through ConsignorContract_FormClosing, which decides whether unsaved edits
        /// block or trigger a save.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Margins are in hundredths of an inch, so 50 gives half an inch on every side. They
            // are set before the dialog opens so that preview pagination uses them.
            Margins margins = new Margins(50, 50, 50, 50);
            printDocument1.DefaultPageSettings.Margins = margins;
            printPreviewDialog1.WindowState = FormWindowState.Maximized;
            // A zoom of 1.0 shows pages at 100 percent inside the maximized preview window.
            printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
            printPreviewDialog1.ShowDialog();
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Margins margins = new Margins(50, 50, 50, 50);
            printDocument1.DefaultPageSettings.Margins = margins;

            // Printing starts only on OK. The dialog's Document is printDocument1, so the printer
            // and page choices made in it apply to this job.
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
            printDialog1.Dispose();
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.Undo();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.Redo();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.Cut();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.Paste();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectAll();
        }

        /// <summary>
        /// Uses Cut rather than clearing the text, so the whole document moves to the clipboard and
        /// can be undone or pasted back.
        /// </summary>
        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectAll();
            richTextBoxPrintCtrl1.Cut();
        }

        // Tags

        private void pasteNameTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Assigning SelectedText replaces the current selection, or inserts at the caret when
            // nothing is selected. The other paste-tag handlers below work the same way with their
            // own strings.
            richTextBoxPrintCtrl1.SelectedText = "<name>";
        }
        /// <summary>
        /// Steps through occurrences of &lt;name&gt;, with Find selecting each match. Example: with
        /// tags at offsets 10 and 40, the first click selects 10 and stores 11. The second click
        /// selects 40 and stores 41. The third finds nothing, reports it, and resets to 0, so the
        /// next click starts again at the top.
        /// </summary>
        private void findNameTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Math.Min keeps the start offset inside the text when the document has been shortened
            // since the last search. Find rejects a start beyond TextLength.
            int location = richTextBoxPrintCtrl1.Find("<name>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Resetting to 0 makes the next search of any tag begin at the start of the
                // document.
                cursorPosition = 0;
            }
            else
            {
                // Storing one past the match start, rather than its end, still skips this match,
                // because the search from there cannot find the same tag again.
                cursorPosition = location + 1;
            }
        }

        private void pasteConsignorNumberTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectedText = "<consignor#>";
        }
        private void findConsignorNumberTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same search as the <name> handler. Because cursorPosition is shared, this search
            // starts after the last hit of whichever tag was searched before, not after the last
            // <consignor#>.
            int location = richTextBoxPrintCtrl1.Find("<consignor#>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cursorPosition = 0;
            }
            else
            {
                cursorPosition = location + 1;
            }
        }

        private void pasteAddressLineTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectedText = "<address-line>";
        }
        private void findAddressLineTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tag searches use RichTextBoxFinds.None, so they match regardless of case and also
            // match inside longer text.
            int location = richTextBoxPrintCtrl1.Find("<address-line>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cursorPosition = 0;
            }
            else
            {
                cursorPosition = location + 1;
            }
        }

        private void pasteAddressBlockTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectedText = "<address-block>";
        }
        private void findAddressBlockTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int location = richTextBoxPrintCtrl1.Find("<address-block>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cursorPosition = 0;
            }
            else
            {
                cursorPosition = location + 1;
            }
        }

        private void pastePhoneTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectedText = "<phone#>";
        }
        private void findPhoneTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int location = richTextBoxPrintCtrl1.Find("<phone#>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cursorPosition = 0;
            }
            else
            {
                cursorPosition = location + 1;
            }
        }

        private void pasteCellTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectedText = "<cell#>";
        }
        private void findCellTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int location = richTextBoxPrintCtrl1.Find("<cell#>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cursorPosition = 0;
            }
            else
            {
                cursorPosition = location + 1;
            }
        }

        private void pasteEmailTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectedText = "<email>";
        }
        private void findEmailTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int location = richTextBoxPrintCtrl1.Find("<email>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cursorPosition = 0;
            }
            else
            {
                cursorPosition = location + 1;
            }
        }

        private void pasteRegDateTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectedText = "<regdate>";
        }
        private void findRegDateTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int location = richTextBoxPrintCtrl1.Find("<regdate>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cursorPosition = 0;
            }
            else
            {
                cursorPosition = location + 1;
            }
        }

        private void pasteCommissionPercentTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectedText = "<commission%>";
        }
        private void findCommissionPercentTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int location = richTextBoxPrintCtrl1.Find("<commission%>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cursorPosition = 0;
            }
            else
            {
                cursorPosition = location + 1;
            }
        }

        private void pasteMonthlyMemFeeTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectedText = "<monthlymemfee>";
        }
        private void findMonthlyMemFeeTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int location = richTextBoxPrintCtrl1.Find("<monthlymemfee>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cursorPosition = 0;
            }
            else
            {
                cursorPosition = location + 1;
            }
        }

        private void pasteYearlyMemFeeTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectedText = "<yearlymemfee>";
        }
        private void findYearlyMemFeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same search pattern as the other tags. The menu item wired to it lacks the Tag word
            // in its name but behaves the same.
            int location = richTextBoxPrintCtrl1.Find("<yearlymemfee>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cursorPosition = 0;
            }
            else
            {
                cursorPosition = location + 1;
            }
        }

        private void pasteRegularNotesTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectedText = "<regularnotes>";
        }
        private void findRegularNotesTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int location = richTextBoxPrintCtrl1.Find("<regularnotes>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cursorPosition = 0;
            }
            else
            {
                cursorPosition = location + 1;
            }
        }

        private void pasteWebPassTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectedText = "<webpassword>";
        }
        private void findWebPassTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int location = richTextBoxPrintCtrl1.Find("<webpassword>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cursorPosition = 0;
            }
            else
            {
                cursorPosition = location + 1;
            }
        }

        private void pasteWriteChecksToTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectedText = "<writechecksto>";
        }
        private void findWriteChecksToTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int location = richTextBoxPrintCtrl1.Find("<writechecksto>", Math.Min(cursorPosition, richTextBoxPrintCtrl1.TextLength), RichTextBoxFinds.None);
            if (location == -1)
            {
                MessageBox.Show("Nothing found.    ", "Search", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cursorPosition = 0;
            }
            else
            {
                cursorPosition = location + 1;
            }
        }

        /// <summary>
        /// Inserts a picture by placing it on the clipboard and pasting it as a bitmap into the
        /// editor at the caret.
        /// </summary>
        private void insertImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Insert Image File";
            // The name is cleared first because the ShowDialog result is not checked. After a
            // cancel, the empty FileName is what stops the insert.
            openFileDialog1.FileName = "";
			openFileDialog1.Filter = "All Images|*.jpg; *.gif; *.bmp; *.png|All Files|*.*";
            openFileDialog1.ShowDialog();

            if (openFileDialog1.FileName != "")
            {
				try
				{
					string filePathName = openFileDialog1.FileName;
					// FromFile throws for unreadable or non-image files. The catch below turns
					// that into a message instead of ending the handler.
					Image image = Image.FromFile(filePathName);
					// Puts the image on the clipboard, replacing whatever the user had copied
					// there before.
					Clipboard.SetDataObject(image);
					DataFormats.Format format = DataFormats.GetFormat(DataFormats.Bitmap);
					// If the control does not accept bitmap data, nothing is pasted and no message
					// is shown.
					if (richTextBoxPrintCtrl1.CanPaste(format))
					{
						richTextBoxPrintCtrl1.Paste(format);
					}
				}
					catch(Exception ex)
				{
					MessageBox.Show("Unable to insert image into document.\n\n" + ex.Message, "Insert Image", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}

        private void fontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // Applies only on OK, and only to the current selection, or to text typed at the
                // caret when nothing is selected.
                richTextBoxPrintCtrl1.SelectionFont = fontDialog1.Font;
            }
            fontDialog1.Dispose();
        }

        private void textColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // Sets the foreground colour of the selection. A cancelled dialog leaves it
                // unchanged.
                richTextBoxPrintCtrl1.SelectionColor = colorDialog1.Color;
            }
        }

        private void textBackgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // Sets the highlight colour behind the selection. It uses the same dialog instance
                // as the text colour command.
                richTextBoxPrintCtrl1.SelectionBackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Shared Click handler for every Indent item. The indent comes from the clicked item's
        /// label, so adding a size only needs a new item whose Text follows the same pattern.
        /// </summary>
        private void indentTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem item = (ToolStripItem)sender;
            // Example: for "150 pts", IndexOf(' ') is 3, Remove(3) leaves "150", and the indent
            // becomes 150. "0 pts" removes the indent. A Text with no space gives -1, and Remove
            // then throws.
            richTextBoxPrintCtrl1.SelectionIndent = Convert.ToInt16(item.Text.Remove(item.Text.IndexOf(' ')));
        }

        private void alignLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void alignCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void alignRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectionAlignment = HorizontalAlignment.Right;
        }

        private void addBulletToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only a paragraph with no indent is given 20, so the bullet has room to its left. An
            // existing indent is kept as it is.
            if (richTextBoxPrintCtrl1.SelectionIndent == 0)
            {
                richTextBoxPrintCtrl1.SelectionIndent = 20;
            }
            // Sets the gap between the bullet and the paragraph text before bullets are turned on
            // for the selection.
            richTextBoxPrintCtrl1.BulletIndent = 10;
            richTextBoxPrintCtrl1.SelectionBullet = true;
        }

        private void removeBulletToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBoxPrintCtrl1.SelectionBullet = false;
        }

		/// <summary>
		/// Runs at the start of every print or preview job, so a preview followed by a real print
		/// both start from the first character.
		/// </summary>
		private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			checkPrint = 0;
		}

		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Prints from checkPrint to the end of the text and keeps the returned value as the
			// offset to resume from on the next page. Example: with 5000 characters, the first
			// page might return 2300, and the second page 5000.
			checkPrint = richTextBoxPrintCtrl1.Print (checkPrint, richTextBoxPrintCtrl1.TextLength, e);

			// Another page is requested while the returned offset is short of the text length. In
			// the example, 2300 < 5000 asks for a second page, and 5000 ends the job.
			if (checkPrint < richTextBoxPrintCtrl1.TextLength)
				e.HasMorePages = true;
			else
				e.HasMorePages = false;
		}

        /// <summary>
        /// Runs for every close, including Close, Save/Exit and the window's own close button. It
        /// prompts only when the editor holds unsaved changes.
        /// </summary>
        private void ConsignorContract_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (richTextBoxPrintCtrl1.Modified)
            {
                DialogResult result = MessageBox.Show("Save changes before closing?", "Document Modified", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    saveToolStripMenuItem_Click(this, new EventArgs());
                    // Cancels the close when the save failed and Modified is still true, so the
                    // user can retry rather than lose edits.
                    e.Cancel = richTextBoxPrintCtrl1.Modified;
                }
                // Cancel keeps the form open. Choosing No skips both branches, so the form closes
                // and the edits are discarded.
                if (result == DialogResult.Cancel)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Standard form disposal. The components container holds the context menu, so disposing it
        /// frees that menu along with the form.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always called, even when disposing is false, so the base form can release its own
			// resources.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds every control and wires events. Both print dialogs share printDocument1, all
		/// Indent items share one handler, and the context menu's Cut, Copy and Paste reuse the
		/// Edit menu handlers. It also hooks the Load and FormClosing handlers that read, save and
		/// guard the document.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsignorContract));
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tagsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteNameTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteConsignorNumberTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteRegDateTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteCommissionPercentTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteAddressLineTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteAddressBlockTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pastePhoneTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteCellTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteEmailTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteWriteChecksToTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteWebPassTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMonthlyMemFeeTagToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteYearlyMemFeeTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteRegularNotesTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findNameTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findConsignorNumberTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findRegDateTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findCommissionPercentTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findAddressLineTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findAddressBlockTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findPhoneTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findCellTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findEmailTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findWriteChecksToTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findWebPassTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findMonthlyMemFeeTagToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.findYearlyMemFeeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findRegularNotesTagToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBackgroundColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ptsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ptsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ptsToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ptsToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ptsToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ptsToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ptsToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ptsToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.ptsToolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.alignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bulletsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addBulletToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeBulletToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.richTextBoxPrintCtrl1 = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.formatToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(694, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.saveExitToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.toolStripSeparator1,
            this.printPreviewToolStripMenuItem,
            this.printToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveExitToolStripMenuItem
            // 
            this.saveExitToolStripMenuItem.Name = "saveExitToolStripMenuItem";
            this.saveExitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveExitToolStripMenuItem.Text = "Save/Exit";
            this.saveExitToolStripMenuItem.Click += new System.EventHandler(this.saveExitToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.printPreviewToolStripMenuItem.Text = "Print Preview...";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.printToolStripMenuItem.Text = "Print...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripSeparator2,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator3,
            this.selectAllToolStripMenuItem,
            this.clearAllToolStripMenuItem,
            this.toolStripSeparator4,
            this.tagsToolStripMenuItem,
            this.insertImageToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(145, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // clearAllToolStripMenuItem
            // 
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            this.clearAllToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.clearAllToolStripMenuItem.Text = "Clear All";
            this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.clearAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(145, 6);
            // 
            // tagsToolStripMenuItem
            // 
            this.tagsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pasteTagToolStripMenuItem,
            this.findTagToolStripMenuItem});
            this.tagsToolStripMenuItem.Name = "tagsToolStripMenuItem";
            this.tagsToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.tagsToolStripMenuItem.Text = "Tags";
            // 
            // pasteTagToolStripMenuItem
            // 
            this.pasteTagToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pasteNameTagToolStripMenuItem,
            this.pasteConsignorNumberTagToolStripMenuItem,
            this.pasteRegDateTagToolStripMenuItem,
            this.pasteCommissionPercentTagToolStripMenuItem,
            this.pasteAddressLineTagToolStripMenuItem,
            this.pasteAddressBlockTagToolStripMenuItem,
            this.pastePhoneTagToolStripMenuItem,
            this.pasteCellTagToolStripMenuItem,
            this.pasteEmailTagToolStripMenuItem,
            this.pasteWriteChecksToTagToolStripMenuItem,
            this.pasteWebPassTagToolStripMenuItem,
            this.pasteMonthlyMemFeeTagToolStripMenuItem1,
            this.pasteYearlyMemFeeTagToolStripMenuItem,
            this.pasteRegularNotesTagToolStripMenuItem});
            this.pasteTagToolStripMenuItem.Name = "pasteTagToolStripMenuItem";
            this.pasteTagToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.pasteTagToolStripMenuItem.Text = "Paste";
            // 
            // pasteNameTagToolStripMenuItem
            // 
            this.pasteNameTagToolStripMenuItem.Name = "pasteNameTagToolStripMenuItem";
            this.pasteNameTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pasteNameTagToolStripMenuItem.Text = "<name>";
            this.pasteNameTagToolStripMenuItem.Click += new System.EventHandler(this.pasteNameTagToolStripMenuItem_Click);
            // 
            // pasteConsignorNumberTagToolStripMenuItem
            // 
            this.pasteConsignorNumberTagToolStripMenuItem.Name = "pasteConsignorNumberTagToolStripMenuItem";
            this.pasteConsignorNumberTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pasteConsignorNumberTagToolStripMenuItem.Text = "<consignor#>";
            this.pasteConsignorNumberTagToolStripMenuItem.Click += new System.EventHandler(this.pasteConsignorNumberTagToolStripMenuItem_Click);
            // 
            // pasteRegDateTagToolStripMenuItem
            // 
            this.pasteRegDateTagToolStripMenuItem.Name = "pasteRegDateTagToolStripMenuItem";
            this.pasteRegDateTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pasteRegDateTagToolStripMenuItem.Text = "<regdate>";
            this.pasteRegDateTagToolStripMenuItem.Click += new System.EventHandler(this.pasteRegDateTagToolStripMenuItem_Click);
            // 
            // pasteCommissionPercentTagToolStripMenuItem
            // 
            this.pasteCommissionPercentTagToolStripMenuItem.Name = "pasteCommissionPercentTagToolStripMenuItem";
            this.pasteCommissionPercentTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pasteCommissionPercentTagToolStripMenuItem.Text = "<commission%>";
            this.pasteCommissionPercentTagToolStripMenuItem.Click += new System.EventHandler(this.pasteCommissionPercentTagToolStripMenuItem_Click);
            // 
            // pasteAddressLineTagToolStripMenuItem
            // 
            this.pasteAddressLineTagToolStripMenuItem.Name = "pasteAddressLineTagToolStripMenuItem";
            this.pasteAddressLineTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pasteAddressLineTagToolStripMenuItem.Text = "<address-line>";
            this.pasteAddressLineTagToolStripMenuItem.Click += new System.EventHandler(this.pasteAddressLineTagToolStripMenuItem_Click);
            // 
            // pasteAddressBlockTagToolStripMenuItem
            // 
            this.pasteAddressBlockTagToolStripMenuItem.Name = "pasteAddressBlockTagToolStripMenuItem";
            this.pasteAddressBlockTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pasteAddressBlockTagToolStripMenuItem.Text = "<address-block>";
            this.pasteAddressBlockTagToolStripMenuItem.Click += new System.EventHandler(this.pasteAddressBlockTagToolStripMenuItem_Click);
            // 
            // pastePhoneTagToolStripMenuItem
            // 
            this.pastePhoneTagToolStripMenuItem.Name = "pastePhoneTagToolStripMenuItem";
            this.pastePhoneTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pastePhoneTagToolStripMenuItem.Text = "<phone#>";
            this.pastePhoneTagToolStripMenuItem.Click += new System.EventHandler(this.pastePhoneTagToolStripMenuItem_Click);
            // 
            // pasteCellTagToolStripMenuItem
            // 
            this.pasteCellTagToolStripMenuItem.Name = "pasteCellTagToolStripMenuItem";
            this.pasteCellTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pasteCellTagToolStripMenuItem.Text = "<cell#>";
            this.pasteCellTagToolStripMenuItem.Click += new System.EventHandler(this.pasteCellTagToolStripMenuItem_Click);
            // 
            // pasteEmailTagToolStripMenuItem
            // 
            this.pasteEmailTagToolStripMenuItem.Name = "pasteEmailTagToolStripMenuItem";
            this.pasteEmailTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pasteEmailTagToolStripMenuItem.Text = "<email>";
            this.pasteEmailTagToolStripMenuItem.Click += new System.EventHandler(this.pasteEmailTagToolStripMenuItem_Click);
            // 
            // pasteWriteChecksToTagToolStripMenuItem
            // 
            this.pasteWriteChecksToTagToolStripMenuItem.Name = "pasteWriteChecksToTagToolStripMenuItem";
            this.pasteWriteChecksToTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pasteWriteChecksToTagToolStripMenuItem.Text = "<writechecksto>";
            this.pasteWriteChecksToTagToolStripMenuItem.Click += new System.EventHandler(this.pasteWriteChecksToTagToolStripMenuItem_Click);
            // 
            // pasteWebPassTagToolStripMenuItem
            // 
            this.pasteWebPassTagToolStripMenuItem.Name = "pasteWebPassTagToolStripMenuItem";
            this.pasteWebPassTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pasteWebPassTagToolStripMenuItem.Text = "<webpassword>";
            this.pasteWebPassTagToolStripMenuItem.Click += new System.EventHandler(this.pasteWebPassTagToolStripMenuItem_Click);
            // 
            // pasteMonthlyMemFeeTagToolStripMenuItem1
            // 
            this.pasteMonthlyMemFeeTagToolStripMenuItem1.Name = "pasteMonthlyMemFeeTagToolStripMenuItem1";
            this.pasteMonthlyMemFeeTagToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.pasteMonthlyMemFeeTagToolStripMenuItem1.Text = "<monthlymemfee>";
            this.pasteMonthlyMemFeeTagToolStripMenuItem1.Click += new System.EventHandler(this.pasteMonthlyMemFeeTagToolStripMenuItem_Click);
            // 
            // pasteYearlyMemFeeTagToolStripMenuItem
            // 
            this.pasteYearlyMemFeeTagToolStripMenuItem.Name = "pasteYearlyMemFeeTagToolStripMenuItem";
            this.pasteYearlyMemFeeTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pasteYearlyMemFeeTagToolStripMenuItem.Text = "<yearlymemfee>";
            this.pasteYearlyMemFeeTagToolStripMenuItem.Click += new System.EventHandler(this.pasteYearlyMemFeeTagToolStripMenuItem_Click);
            // 
            // pasteRegularNotesTagToolStripMenuItem
            // 
            this.pasteRegularNotesTagToolStripMenuItem.Name = "pasteRegularNotesTagToolStripMenuItem";
            this.pasteRegularNotesTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.pasteRegularNotesTagToolStripMenuItem.Text = "<regularnotes>";
            this.pasteRegularNotesTagToolStripMenuItem.Click += new System.EventHandler(this.pasteRegularNotesTagToolStripMenuItem_Click);
            // 
            // findTagToolStripMenuItem
            // 
            this.findTagToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.findNameTagToolStripMenuItem,
            this.findConsignorNumberTagToolStripMenuItem,
            this.findRegDateTagToolStripMenuItem,
            this.findCommissionPercentTagToolStripMenuItem,
            this.findAddressLineTagToolStripMenuItem,
            this.findAddressBlockTagToolStripMenuItem,
            this.findPhoneTagToolStripMenuItem,
            this.findCellTagToolStripMenuItem,
            this.findEmailTagToolStripMenuItem,
            this.findWriteChecksToTagToolStripMenuItem,
            this.findWebPassTagToolStripMenuItem,
            this.findMonthlyMemFeeTagToolStripMenuItem1,
            this.findYearlyMemFeeToolStripMenuItem,
            this.findRegularNotesTagToolStripMenuItem});
            this.findTagToolStripMenuItem.Name = "findTagToolStripMenuItem";
            this.findTagToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.findTagToolStripMenuItem.Text = "Find";
            // 
            // findNameTagToolStripMenuItem
            // 
            this.findNameTagToolStripMenuItem.Name = "findNameTagToolStripMenuItem";
            this.findNameTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.findNameTagToolStripMenuItem.Text = "<name>";
            this.findNameTagToolStripMenuItem.Click += new System.EventHandler(this.findNameTagToolStripMenuItem_Click);
            // 
            // findConsignorNumberTagToolStripMenuItem
            // 
            this.findConsignorNumberTagToolStripMenuItem.Name = "findConsignorNumberTagToolStripMenuItem";
            this.findConsignorNumberTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.findConsignorNumberTagToolStripMenuItem.Text = "<consignor#>";
            this.findConsignorNumberTagToolStripMenuItem.Click += new System.EventHandler(this.findConsignorNumberTagToolStripMenuItem_Click);
            // 
            // findRegDateTagToolStripMenuItem
            // 
            this.findRegDateTagToolStripMenuItem.Name = "findRegDateTagToolStripMenuItem";
            this.findRegDateTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.findRegDateTagToolStripMenuItem.Text = "<regdate>";
            this.findRegDateTagToolStripMenuItem.Click += new System.EventHandler(this.findRegDateTagToolStripMenuItem_Click);
            // 
            // findCommissionPercentTagToolStripMenuItem
            // 
            this.findCommissionPercentTagToolStripMenuItem.Name = "findCommissionPercentTagToolStripMenuItem";
            this.findCommissionPercentTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.findCommissionPercentTagToolStripMenuItem.Text = "<commission%>";
            this.findCommissionPercentTagToolStripMenuItem.Click += new System.EventHandler(this.findCommissionPercentTagToolStripMenuItem_Click);
            // 
            // findAddressLineTagToolStripMenuItem
            // 
            this.findAddressLineTagToolStripMenuItem.Name = "findAddressLineTagToolStripMenuItem";
            this.findAddressLineTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.findAddressLineTagToolStripMenuItem.Text = "<address-line>";
            this.findAddressLineTagToolStripMenuItem.Click += new System.EventHandler(this.findAddressLineTagToolStripMenuItem_Click);
            // 
            // findAddressBlockTagToolStripMenuItem
            // 
            this.findAddressBlockTagToolStripMenuItem.Name = "findAddressBlockTagToolStripMenuItem";
            this.findAddressBlockTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.findAddressBlockTagToolStripMenuItem.Text = "<address-block>";
            this.findAddressBlockTagToolStripMenuItem.Click += new System.EventHandler(this.findAddressBlockTagToolStripMenuItem_Click);
            // 
            // findPhoneTagToolStripMenuItem
            // 
            this.findPhoneTagToolStripMenuItem.Name = "findPhoneTagToolStripMenuItem";
            this.findPhoneTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.findPhoneTagToolStripMenuItem.Text = "<phone#>";
            this.findPhoneTagToolStripMenuItem.Click += new System.EventHandler(this.findPhoneTagToolStripMenuItem_Click);
            // 
            // findCellTagToolStripMenuItem
            // 
            this.findCellTagToolStripMenuItem.Name = "findCellTagToolStripMenuItem";
            this.findCellTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.findCellTagToolStripMenuItem.Text = "<cell#>";
            this.findCellTagToolStripMenuItem.Click += new System.EventHandler(this.findCellTagToolStripMenuItem_Click);
            // 
            // findEmailTagToolStripMenuItem
            // 
            this.findEmailTagToolStripMenuItem.Name = "findEmailTagToolStripMenuItem";
            this.findEmailTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.findEmailTagToolStripMenuItem.Text = "<email>";
            this.findEmailTagToolStripMenuItem.Click += new System.EventHandler(this.findEmailTagToolStripMenuItem_Click);
            // 
            // findWriteChecksToTagToolStripMenuItem
            // 
            this.findWriteChecksToTagToolStripMenuItem.Name = "findWriteChecksToTagToolStripMenuItem";
            this.findWriteChecksToTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.findWriteChecksToTagToolStripMenuItem.Text = "<writechecksto>";
            this.findWriteChecksToTagToolStripMenuItem.Click += new System.EventHandler(this.findWriteChecksToTagToolStripMenuItem_Click);
            // 
            // findWebPassTagToolStripMenuItem
            // 
            this.findWebPassTagToolStripMenuItem.Name = "findWebPassTagToolStripMenuItem";
            this.findWebPassTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.findWebPassTagToolStripMenuItem.Text = "<webpassword>";
            this.findWebPassTagToolStripMenuItem.Click += new System.EventHandler(this.findWebPassTagToolStripMenuItem_Click);
            // 
            // findMonthlyMemFeeTagToolStripMenuItem1
            // 
            this.findMonthlyMemFeeTagToolStripMenuItem1.Name = "findMonthlyMemFeeTagToolStripMenuItem1";
            this.findMonthlyMemFeeTagToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            this.findMonthlyMemFeeTagToolStripMenuItem1.Text = "<monthlymemfee>";
            this.findMonthlyMemFeeTagToolStripMenuItem1.Click += new System.EventHandler(this.findMonthlyMemFeeTagToolStripMenuItem_Click);
            // 
            // findYearlyMemFeeToolStripMenuItem
            // 
            this.findYearlyMemFeeToolStripMenuItem.Name = "findYearlyMemFeeToolStripMenuItem";
            this.findYearlyMemFeeToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.findYearlyMemFeeToolStripMenuItem.Text = "<yearlymemfee>";
            this.findYearlyMemFeeToolStripMenuItem.Click += new System.EventHandler(this.findYearlyMemFeeToolStripMenuItem_Click);
            // 
            // findRegularNotesTagToolStripMenuItem
            // 
            this.findRegularNotesTagToolStripMenuItem.Name = "findRegularNotesTagToolStripMenuItem";
            this.findRegularNotesTagToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.findRegularNotesTagToolStripMenuItem.Text = "<regularnotes>";
            this.findRegularNotesTagToolStripMenuItem.Click += new System.EventHandler(this.findRegularNotesTagToolStripMenuItem_Click);
            // 
            // insertImageToolStripMenuItem
            // 
            this.insertImageToolStripMenuItem.Name = "insertImageToolStripMenuItem";
            this.insertImageToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.insertImageToolStripMenuItem.Text = "Insert Image...";
            this.insertImageToolStripMenuItem.Click += new System.EventHandler(this.insertImageToolStripMenuItem_Click);
            // 
            // formatToolStripMenuItem
            // 
            this.formatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontToolStripMenuItem,
            this.colorToolStripMenuItem,
            this.indentToolStripMenuItem,
            this.alignToolStripMenuItem,
            this.bulletsToolStripMenuItem});
            this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
            this.formatToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.formatToolStripMenuItem.Text = "Format";
            // 
            // fontToolStripMenuItem
            // 
            this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
            this.fontToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.fontToolStripMenuItem.Text = "Font...";
            this.fontToolStripMenuItem.Click += new System.EventHandler(this.fontToolStripMenuItem_Click);
            // 
            // colorToolStripMenuItem
            // 
            this.colorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textColorToolStripMenuItem,
            this.textBackgroundColorToolStripMenuItem});
            this.colorToolStripMenuItem.Name = "colorToolStripMenuItem";
            this.colorToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.colorToolStripMenuItem.Text = "Color";
            // 
            // textColorToolStripMenuItem
            // 
            this.textColorToolStripMenuItem.Name = "textColorToolStripMenuItem";
            this.textColorToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.textColorToolStripMenuItem.Text = "Text Color...";
            this.textColorToolStripMenuItem.Click += new System.EventHandler(this.textColorToolStripMenuItem_Click);
            // 
            // textBackgroundColorToolStripMenuItem
            // 
            this.textBackgroundColorToolStripMenuItem.Name = "textBackgroundColorToolStripMenuItem";
            this.textBackgroundColorToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.textBackgroundColorToolStripMenuItem.Text = "Text Background Color...";
            this.textBackgroundColorToolStripMenuItem.Click += new System.EventHandler(this.textBackgroundColorToolStripMenuItem_Click);
            // 
            // indentToolStripMenuItem
            // 
            this.indentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noneToolStripMenuItem,
            this.ptsToolStripMenuItem,
            this.ptsToolStripMenuItem1,
            this.ptsToolStripMenuItem2,
            this.toolStripMenuItem2,
            this.ptsToolStripMenuItem3,
            this.ptsToolStripMenuItem4,
            this.ptsToolStripMenuItem5,
            this.ptsToolStripMenuItem6,
            this.ptsToolStripMenuItem7,
            this.ptsToolStripMenuItem8,
            this.ptsToolStripMenuItem9});
            this.indentToolStripMenuItem.Name = "indentToolStripMenuItem";
            this.indentToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.indentToolStripMenuItem.Text = "Indent";
            // 
            // noneToolStripMenuItem
            // 
            this.noneToolStripMenuItem.Name = "noneToolStripMenuItem";
            this.noneToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.noneToolStripMenuItem.Text = "0 pts";
            this.noneToolStripMenuItem.Click += new System.EventHandler(this.indentTextToolStripMenuItem_Click);
            // 
            // ptsToolStripMenuItem
            // 
            this.ptsToolStripMenuItem.Name = "ptsToolStripMenuItem";
            this.ptsToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.ptsToolStripMenuItem.Text = "10 pts";
            this.ptsToolStripMenuItem.Click += new System.EventHandler(this.indentTextToolStripMenuItem_Click);
            // 
            // ptsToolStripMenuItem1
            // 
            this.ptsToolStripMenuItem1.Name = "ptsToolStripMenuItem1";
            this.ptsToolStripMenuItem1.Size = new System.Drawing.Size(111, 22);
            this.ptsToolStripMenuItem1.Text = "20 pts";
            this.ptsToolStripMenuItem1.Click += new System.EventHandler(this.indentTextToolStripMenuItem_Click);
            // 
            // ptsToolStripMenuItem2
            // 
            this.ptsToolStripMenuItem2.Name = "ptsToolStripMenuItem2";
            this.ptsToolStripMenuItem2.Size = new System.Drawing.Size(111, 22);
            this.ptsToolStripMenuItem2.Text = "40 pts";
            this.ptsToolStripMenuItem2.Click += new System.EventHandler(this.indentTextToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(111, 22);
            this.toolStripMenuItem2.Text = "80 pts";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.indentTextToolStripMenuItem_Click);
            // 
            // ptsToolStripMenuItem3
            // 
            this.ptsToolStripMenuItem3.Name = "ptsToolStripMenuItem3";
            this.ptsToolStripMenuItem3.Size = new System.Drawing.Size(111, 22);
            this.ptsToolStripMenuItem3.Text = "100 pts";
            this.ptsToolStripMenuItem3.Click += new System.EventHandler(this.indentTextToolStripMenuItem_Click);
            // 
            // ptsToolStripMenuItem4
            // 
            this.ptsToolStripMenuItem4.Name = "ptsToolStripMenuItem4";
            this.ptsToolStripMenuItem4.Size = new System.Drawing.Size(111, 22);
            this.ptsToolStripMenuItem4.Text = "150 pts";
            this.ptsToolStripMenuItem4.Click += new System.EventHandler(this.indentTextToolStripMenuItem_Click);
            // 
            // ptsToolStripMenuItem5
            // 
            this.ptsToolStripMenuItem5.Name = "ptsToolStripMenuItem5";
            this.ptsToolStripMenuItem5.Size = new System.Drawing.Size(111, 22);
            this.ptsToolStripMenuItem5.Text = "200 pts";
            this.ptsToolStripMenuItem5.Click += new System.EventHandler(this.indentTextToolStripMenuItem_Click);
            // 
            // ptsToolStripMenuItem6
            // 
            this.ptsToolStripMenuItem6.Name = "ptsToolStripMenuItem6";
            this.ptsToolStripMenuItem6.Size = new System.Drawing.Size(111, 22);
            this.ptsToolStripMenuItem6.Text = "250 pts";
            this.ptsToolStripMenuItem6.Click += new System.EventHandler(this.indentTextToolStripMenuItem_Click);
            // 
            // ptsToolStripMenuItem7
            // 
            this.ptsToolStripMenuItem7.Name = "ptsToolStripMenuItem7";
            this.ptsToolStripMenuItem7.Size = new System.Drawing.Size(111, 22);
            this.ptsToolStripMenuItem7.Text = "300 pts";
            this.ptsToolStripMenuItem7.Click += new System.EventHandler(this.indentTextToolStripMenuItem_Click);
            // 
            // ptsToolStripMenuItem8
            // 
            this.ptsToolStripMenuItem8.Name = "ptsToolStripMenuItem8";
            this.ptsToolStripMenuItem8.Size = new System.Drawing.Size(111, 22);
            this.ptsToolStripMenuItem8.Text = "400 pts";
            this.ptsToolStripMenuItem8.Click += new System.EventHandler(this.indentTextToolStripMenuItem_Click);
            // 
            // ptsToolStripMenuItem9
            // 
            this.ptsToolStripMenuItem9.Name = "ptsToolStripMenuItem9";
            this.ptsToolStripMenuItem9.Size = new System.Drawing.Size(111, 22);
            this.ptsToolStripMenuItem9.Text = "500 pts";
            this.ptsToolStripMenuItem9.Click += new System.EventHandler(this.indentTextToolStripMenuItem_Click);
            // 
            // alignToolStripMenuItem
            // 
            this.alignToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftToolStripMenuItem,
            this.centerToolStripMenuItem,
            this.rightToolStripMenuItem});
            this.alignToolStripMenuItem.Name = "alignToolStripMenuItem";
            this.alignToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.alignToolStripMenuItem.Text = "Align";
            // 
            // leftToolStripMenuItem
            // 
            this.leftToolStripMenuItem.Name = "leftToolStripMenuItem";
            this.leftToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.leftToolStripMenuItem.Text = "Left";
            this.leftToolStripMenuItem.Click += new System.EventHandler(this.alignLeftToolStripMenuItem_Click);
            // 
            // centerToolStripMenuItem
            // 
            this.centerToolStripMenuItem.Name = "centerToolStripMenuItem";
            this.centerToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.centerToolStripMenuItem.Text = "Center";
            this.centerToolStripMenuItem.Click += new System.EventHandler(this.alignCenterToolStripMenuItem_Click);
            // 
            // rightToolStripMenuItem
            // 
            this.rightToolStripMenuItem.Name = "rightToolStripMenuItem";
            this.rightToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.rightToolStripMenuItem.Text = "Right";
            this.rightToolStripMenuItem.Click += new System.EventHandler(this.alignRightToolStripMenuItem_Click);
            // 
            // bulletsToolStripMenuItem
            // 
            this.bulletsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addBulletToolStripMenuItem,
            this.removeBulletToolStripMenuItem});
            this.bulletsToolStripMenuItem.Name = "bulletsToolStripMenuItem";
            this.bulletsToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.bulletsToolStripMenuItem.Text = "Bullets";
            // 
            // addBulletToolStripMenuItem
            // 
            this.addBulletToolStripMenuItem.Name = "addBulletToolStripMenuItem";
            this.addBulletToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.addBulletToolStripMenuItem.Text = "Add";
            this.addBulletToolStripMenuItem.Click += new System.EventHandler(this.addBulletToolStripMenuItem_Click);
            // 
            // removeBulletToolStripMenuItem
            // 
            this.removeBulletToolStripMenuItem.Name = "removeBulletToolStripMenuItem";
            this.removeBulletToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.removeBulletToolStripMenuItem.Text = "Remove";
            this.removeBulletToolStripMenuItem.Click += new System.EventHandler(this.removeBulletToolStripMenuItem_Click);
            // 
            // richTextBoxPrintCtrl1
            // 
            this.richTextBoxPrintCtrl1.AcceptsTab = true;
            this.richTextBoxPrintCtrl1.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBoxPrintCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxPrintCtrl1.Location = new System.Drawing.Point(0, 24);
            this.richTextBoxPrintCtrl1.Name = "richTextBoxPrintCtrl1";
            this.richTextBoxPrintCtrl1.Size = new System.Drawing.Size(694, 626);
            this.richTextBoxPrintCtrl1.TabIndex = 4;
            this.richTextBoxPrintCtrl1.Text = "";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem1,
            this.copyToolStripMenuItem1,
            this.pasteToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(103, 70);
            // 
            // cutToolStripMenuItem1
            // 
            this.cutToolStripMenuItem1.Name = "cutToolStripMenuItem1";
            this.cutToolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.cutToolStripMenuItem1.Text = "Cut";
            this.cutToolStripMenuItem1.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.copyToolStripMenuItem1.Text = "Copy";
            this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem1
            // 
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.pasteToolStripMenuItem1.Text = "Paste";
            this.pasteToolStripMenuItem1.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // ConsignorContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 650);
            this.Controls.Add(this.richTextBoxPrintCtrl1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ConsignorContract";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consignor Contract";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConsignorContract_FormClosing);
            this.Load += new System.EventHandler(this.ConsignorContract_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
