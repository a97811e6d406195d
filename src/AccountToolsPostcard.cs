/*
 * Loads a plain-text postcard message from the first row of Documents into a text box and writes
 * it back as VarChar, creating the row if the table is empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Editor for the postcard message (Documents.AccountToolsPostcard) that AccountCommunications prints on PostCard.rdlc.
    public partial class AccountToolsPostcard : Form
    {
        public AccountToolsPostcard()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void AccountToolsPostcard_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("SELECT AccountToolsPostcard FROM Documents", conn);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // With no row the box stays empty. A NULL value shows as an empty string
                        // because DBNull converts to one.
                        if (reader.Read())
                        {
                            textBox_Message.Text = reader["AccountToolsPostcard"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM Documents", conn);
                    // This uses the same insert-or-update choice as the letter editor. It runs an
                    // INSERT when Documents has no rows, else an UPDATE without WHERE that sets
                    // the column on every row.
                    cmd.CommandText = Convert.ToInt32(cmd.ExecuteScalar()) == 0 ?
                        "INSERT INTO Documents (AccountToolsPostcard) VALUES (@AccountToolsPostcard)" : "UPDATE Documents SET AccountToolsPostcard=@AccountToolsPostcard";
                    // No size is given, so the parameter length follows the text, which the text
                    // box limits to 1000 characters.
                    cmd.Parameters.Add("@AccountToolsPostcard", SqlDbType.VarChar).Value = textBox_Message.Text;
                    cmd.ExecuteNonQuery();
                }
                // Closes only after a successful write; errors keep the form open with the typed
                // text.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
