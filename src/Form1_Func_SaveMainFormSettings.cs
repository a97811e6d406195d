/*
 * Saves the main window's position, splitter distances and till-grid column widths so the next
 * start can restore them. Each value goes into the local options XML file under
 * /NewDataSet/Options and, where the column exists, into the first row of myDT_Options, so the
 * file and the in-memory options stay in step. Elements the file lacks are created, and any
 * failure to load or save the file is shown to the user rather than thrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Saves the main window's layout to localoptions47.xml and myDT_Options in the forms
        /// FormLoad reads back: WindowPOS "state,left,top,width,height", the three splitter
        /// distances and the till grid's column widths joined with ':' in column order.
        /// </summary>
        private void SaveMainFormSettings()
        {
            // Options not loaded yet means nothing to update, so the method leaves before touching
            // the file.
            if (myDT_Options == null) return;

            // A minimized or maximized window keeps the bounds it is restored to.
            Rectangle bounds = (WindowState == FormWindowState.Normal) ? Bounds : RestoreBounds;
            // The state is written as its enum number (Normal 0, Minimized 1, Maximized 2). A
            // maximized window restored to 1024x768 at (100,50) gives "2,100,50,1024,768".
            string windowPOS = Convert.ToInt16(WindowState).ToString() + "," + bounds.Left + "," + bounds.Top + "," + bounds.Width + "," + bounds.Height;

            // Every width is followed by ':' and only the last one is cut when stored: widths 120
            // and 80 build "120:80:" and are saved as "120:80".
            string columnWidths = "";
            foreach (DataGridViewColumn c in dataGridView_TilledItems.Columns)
            {
                columnWidths = columnWidths + c.Width + ":";
            }

            string[,] settings = new string[,] {
                { "WindowPOS", windowPOS },
                { "RightSplitterDistance", splitContainer_Right.SplitterDistance.ToString() },
                { "LeftSplitterDistance", splitContainer_Left.SplitterDistance.ToString() },
                { "BottomSplitterDistance", splitContainer_Bottom.SplitterDistance.ToString() },
                { "POSListColumnWidth", columnWidths.TrimEnd(':') } };

            try
            {
                XmlDocument myXMLDocument = new XmlDocument();
                myXMLDocument.Load(localOptionsFile);
                XmlNode myNodeOptions = myXMLDocument.SelectSingleNode("/NewDataSet/Options");

                for (int i = 0; i < settings.GetLength(0); i++)
                {
                    // A setting the file has never held is appended as a new element under
                    // Options, so older files gain it on the first save.
                    XmlNode myNode = myNodeOptions.SelectSingleNode(settings[i, 0]) ?? myNodeOptions.AppendChild(myXMLDocument.CreateElement(settings[i, 0]));
                    myNode.InnerText = settings[i, 1];

                    // A setting whose column the options table lacks is written to disk only.
                    if (myDT_Options.Columns.Contains(settings[i, 0]))
                        myDT_Options.Rows[0][settings[i, 0]] = settings[i, 1];
                }

                if (myXMLDocument.HasChildNodes)
                {
                    myXMLDocument.Save(localOptionsFile);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
