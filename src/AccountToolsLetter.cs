/*
 * Loads an RTF letter template from the first row of Documents into a rich text box, lets the user
 * edit it and insert tag strings, and writes it back as bytes. Load and Save each open their own
 * connection, and both convert text with Encoding.Default, the system ANSI code page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Editor for a letter template (RTF in the Documents column documentColumn; Documents.AccountToolsLetter is the
    // one AccountCommunications prints); the tags are the placeholders that the printing form replaces per account.
    public partial class AccountToolsLetter : Form
    {
        /// <summary>
        /// This is spliced into the SQL text because a column name cannot be a parameter. Load
        /// reads it, so any change must be made before the form is shown.
        /// </summary>
        public string documentColumn = "AccountToolsLetter";
        public string[] tags = { "<name>", "<consignor#>", "<company>", "<address-line>", "<address-block>", "<phone#>", "<cell#>",
                "<email>", "<regdate>", "<commission%>", "<discount%>", "<loyaltypoints>" };

        public AccountToolsLetter()
        {
            InitializeComponent();
            BackColor = Form1.formBackColor;
        }

        private void AccountToolsLetter_Load(object sender, EventArgs e)
        {
            comboBox_Tags.Items.AddRange(tags);
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("SELECT " + documentColumn + " FROM Documents", conn);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // If there is no row or the column is NULL, the editor stays empty instead
                        // of failing.
                        if (reader.Read() && !reader.IsDBNull(0))
                        {
                            // GetBytes with a null buffer returns the field's total length. That
                            // length sizes the array for the second call, which copies the data.
                            int size = Convert.ToInt32(reader.GetBytes(0, 0, null, 0, int.MaxValue));
                            byte[] doc = new byte[size];
                            reader.GetBytes(0, 0, doc, 0, size);
                            richTextBox_Letter.Rtf = System.Text.Encoding.Default.GetString(doc, 0, size);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void button_InsertTag_Click(object sender, EventArgs e)
        {
            if (comboBox_Tags.SelectedItem != null)
            {
                // Replaces the selection, or inserts at the caret, with the tag as literal text;
                // focus returns so typing continues there.
                richTextBox_Letter.SelectedText = comboBox_Tags.SelectedItem.ToString();
                richTextBox_Letter.Focus();
            }
        }

        private void button_Font_Click(object sender, EventArgs e)
        {
            // The dialog opens on the selection's font, and only an OK changes the selection.
            fontDialog1.Font = richTextBox_Letter.SelectionFont;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                richTextBox_Letter.SelectionFont = fontDialog1.Font;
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
                    // An empty table gets an INSERT. Otherwise the UPDATE has no WHERE, so it
                    // writes the column on every row.
                    cmd.CommandText = Convert.ToInt32(cmd.ExecuteScalar()) == 0 ?
                        "INSERT INTO Documents (" + documentColumn + ") VALUES (@Doc)" : "UPDATE Documents SET " + documentColumn + "=@Doc";
                    cmd.Parameters.Add("@Doc", SqlDbType.VarBinary).Value = System.Text.Encoding.Default.GetBytes(richTextBox_Letter.Rtf);
                    cmd.ExecuteNonQuery();
                }
                // Runs only after a successful write; an exception keeps the edits on screen.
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
