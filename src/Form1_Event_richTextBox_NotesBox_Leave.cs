using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The general notes are shared by every till: leaving the box saves a changed text to
        /// Options.GeneralNotes, which GetOptions loads into the box.
        /// </summary>
        private void richTextBox_NotesBox_Leave(object sender, EventArgs e)
        {
            if (myDT_Options == null || richTextBox_NotesBox.Text == myDT_Options.Rows[0]["GeneralNotes"].ToString()) return;

            try
            {
                using (SqlConnection myConn = new SqlConnection(dbConnectionString))
                {
                    myConn.Open();
                    SqlCommand cmd = new SqlCommand("UPDATE Options SET GeneralNotes=@GeneralNotes", myConn);
                    cmd.Parameters.Add("@GeneralNotes", SqlDbType.VarChar).Value = richTextBox_NotesBox.Text;
                    cmd.ExecuteNonQuery();
                }

                myDT_Options.Rows[0]["GeneralNotes"] = richTextBox_NotesBox.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "General Notes");
            }
        }
    }
}
