using System;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The CT News tab loads the news page afresh (the timer also refreshes it hourly); the
        /// General Notes tab puts the cursor in the notes box.
        /// </summary>
        private void tabControl_BottomBar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_BottomBar.SelectedTab == tabPage_CTNews)
            {
                webBrowser_Tips.Navigate(new Uri("http://www.newsbox.example/newsbox.html?randomparameter=" + DateTime.Now.Ticks));
                txb_SKUTendered.Focus();
            }
            else
            {
                richTextBox_NotesBox.Focus();
            }
        }
    }
}
