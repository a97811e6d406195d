/*
 * Mails one message per account in myDT_Accounts and reports which accounts failed. A caller sets
 * myDT_Accounts, and optionally myDT_ItemsList and accountType, before the form loads, because
 * Load reads them to fill the To box and the list of merge fields. Send checks the subject, then
 * builds and sends each message: the subject is merged raw, while the body is HTML-encoded before
 * merging and gets the account's items table inserted or appended. A failure on one account is
 * recorded and the loop goes on to the next.
 */
using System;
using System.Data;
using System.Net.Mail;
using System.Web;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // Composes one message and mails it to every account in myDT_Accounts through the mail server set in Options.
    // <ColumnName> in the subject or message is replaced with that account's value; <ItemsList> with the account's items.
    public partial class HTMLEmail : Form
    {
        /// <summary>
        /// Its rows are the recipients and its column names are the merge fields offered.
        /// </summary>
        public DataTable myDT_Accounts;
        /// <summary>
        /// When null, &lt;ItemsList&gt; is not offered and ItemsTable adds nothing to any message.
        /// </summary>
        public DataTable myDT_ItemsList;
        public string accountType = "";

        public HTMLEmail()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void HTMLEmail_Load(object sender, EventArgs e)
        {
            this.Text = "E-Mail " + accountType + " Accounts";

            string to = "";
            // Builds the To box for display only, as "Name <address>; " per account; each send
            // reads Email again from its row.
            foreach (DataRow account in myDT_Accounts.Rows)
            {
                to += account["AccountName"] + " <" + account["Email"].ToString().Trim() + ">; ";
            }
            textBox_To.Text = to;
            label_To.Text = "To (" + myDT_Accounts.Rows.Count + "):";

            string mergeFields = "Merge fields:";
            foreach (DataColumn column in myDT_Accounts.Columns)
            {
                mergeFields += " <" + column.ColumnName + ">";
            }
            if (myDT_ItemsList != null)
            {
                mergeFields += " <ItemsList>";
            }
            label_MergeFields.Text = mergeFields;
        }

        private void button_Send_Click(object sender, EventArgs e)
        {
            if (textBox_Subject.Text.Trim() == "")
            {
                MessageBox.Show("Please enter a subject.", "Send E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            int sent = 0;
            string failed = "";
            this.Cursor = Cursors.WaitCursor;

            // The try sits inside the loop, so a bad address or server error skips only that
            // account.
            foreach (DataRow account in myDT_Accounts.Rows)
            {
                try
                {
                    MailMessage email = new MailMessage(new MailAddress(Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString()),
                        new MailAddress(account["Email"].ToString().Trim()));
                    // Subject is plain text, so it is merged unencoded; CR is dropped and LF
                    // becomes a space, e.g. "Hi\r\nAll" becomes "Hi All".
                    email.Subject = MergeAccount(textBox_Subject.Text, account).Replace("\r", "").Replace("\n", " ");
                    email.IsBodyHtml = true;
                    // Encoding before the line breaks become <br> keeps typed text from acting as
                    // markup; merging afterwards means placeholders appear as &lt;Name&gt;, which
                    // MergeAccount matches.
                    string body = MergeAccount(HttpUtility.HtmlEncode(textBox_Message.Text).Replace("\r\n", "<br>").Replace("\n", "<br>"), account);
                    // Every <ItemsList> in the message is replaced by the table; without one, the
                    // table goes at the end.
                    body = body.Contains("&lt;ItemsList&gt;") ? body.Replace("&lt;ItemsList&gt;", ItemsTable(account)) : body + ItemsTable(account);
                    email.Body = "<html><body>" + body + "</body></html>";

                    // A new client is built per message, so a bad EmailServer option fails inside
                    // this try for each account.
                    CreateSmtpClient().Send(email);
                    sent++;
                }
                catch (Exception ex)
                {
                    failed += account["AccountName"] + ": " + ex.Message + "\n";
                }
            }

            this.Cursor = Cursors.Default;

            // DialogResult becomes OK only when no account failed; otherwise the form stays open
            // with the text as typed.
            if (failed == "")
            {
                MessageBox.Show(sent + " e-mail/s sent.", "Send E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(sent + " e-mail/s sent.\n\nNot sent:\n" + failed, "Send E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Replaces &lt;Column&gt; (the encoded form of <Column>) in the message, and <Column> in the subject.
        private string MergeAccount(string text, DataRow account)
        {
            foreach (DataColumn column in myDT_Accounts.Columns)
            {
                // Dates become short date strings; other values use ToString, so DBNull merges as
                // an empty string.
                string value = account[column] is DateTime ? ((DateTime)account[column]).ToShortDateString() : account[column].ToString();
                text = text.Replace("&lt;" + column.ColumnName + "&gt;", HttpUtility.HtmlEncode(value)).Replace("<" + column.ColumnName + ">", value);
            }
            return text;
        }

        // The account's items as an HTML table; customers are matched by AccountID, consignors and suppliers by ConsignorSupplierID.
        private string ItemsTable(DataRow account)
        {
            if (myDT_ItemsList == null)
            {
                return "";
            }

            // AccountID is used only when both tables have that column; otherwise rows match on
            // ConsignorSupplierID.
            string key = myDT_ItemsList.Columns.Contains("AccountID") && myDT_Accounts.Columns.Contains("AccountID") ? "AccountID" : "ConsignorSupplierID";
            string rows = "";
            foreach (DataRow item in myDT_ItemsList.Rows)
            {
                // Comparing as strings lets the key match even if the two tables store it as
                // different types.
                if (item[key].ToString() == account[key].ToString())
                {
                    rows += "<TR><TD>" + HttpUtility.HtmlEncode(item["ItemSKU"].ToString()) + "</TD><TD>" + HttpUtility.HtmlEncode(item["ItemName"].ToString())
                        + "</TD><TD Align='Right'>" + Convert.ToDecimal(item["ItemPrice"]).ToString("#,0.00") + "</TD></TR>";
                }
            }
            // With no matching items, an empty string is returned rather than a header-only table.
            return rows == "" ? "" : "<Table Border='1' Cellspacing='1' Cellpadding='1' Bordercolor='#c0c0c0'><TR><TD><B>SKU</B></TD><TD><B>Item Name</B></TD><TD Align='Right'><B>Price</B></TD></TR>" + rows + "</Table>";
        }

        // EmailServer is a host, or host,user,password,port,ssl.
        private SmtpClient CreateSmtpClient()
        {
            string emailServerOption = Form1.myDT_Options.Rows[0]["EmailServer"].ToString();
            // "host,user,pw,587,true" gives port 587, those credentials and SSL on; a bad port or
            // flag makes the conversions throw.
            if (emailServerOption.Contains(","))
            {
                string[] emailServer = emailServerOption.Split(',');
                SmtpClient emailClient = new SmtpClient(emailServer[0], Convert.ToInt16(emailServer[3]));
                emailClient.Credentials = new System.Net.NetworkCredential(emailServer[1], emailServer[2]);
                emailClient.EnableSsl = Convert.ToBoolean(emailServer[4]);
                return emailClient;
            }
            return new SmtpClient(emailServerOption);
        }
    }
}
