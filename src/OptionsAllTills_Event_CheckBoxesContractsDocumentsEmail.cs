/*
 * Handles the all-tills options form's events: tree nodes switch tab pages, check boxes enable or
 * clear their dependent controls, and four buyer's fee rows turn on in order with ascending
 * prices. Contracts are added, updated and deleted in the database, then the list is reloaded and
 * the saved name reselected. Other buttons open letter, fee, wish, Shopify and FTP windows, test
 * mail and payment servers, and list remote backups. The port box sets ftpPortWasChanged for the
 * closing check, View fills the grid Download reads, and each FTP window field is reused while its
 * window is open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class OptionsAllTills : Form
    {
        /// <summary>
        /// Convert.ToInt32 turns a null Tag into 0, so a node without a Tag shows the first tab
        /// page.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each node's Tag is the index of its page in tabControl1.
            tabControl1.SelectedIndex = Convert.ToInt32(e.Node.Tag);
        }

        private void OptionsAllTills_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The question is only asked while ftpPortWasChanged is set; answering Yes lets the
            // form close with the unsaved port.
            if (ftpPortWasChanged && MessageBox.Show("The FTP port was changed but not saved.\n\nClose without saving?", "Close",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                // Cancelling the close keeps the form open so the port can still be saved.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shared by the numeric boxes; sender is the box being left, found through the cast rather
        /// than by name.
        /// </summary>
        private void numericUpDown_Validating(object sender, CancelEventArgs e)
        {
            var control = sender as NumericUpDown;
            // An emptied box is set to '0'.
            if (control.Text == "") { control.Text = "0"; }
        }

        /// <summary>
        /// Any change of the port box, typed or set in code, sets the flag that the closing check
        /// reads.
        /// </summary>
        private void numericUpDown_FTPPort_ValueChanged(object sender, EventArgs e)
        {
            ftpPortWasChanged = true;
        }

        #region Check boxes

        /// <summary>
        /// Only Enabled follows the check box, so the days value is kept while the ownership change
        /// is off.
        /// </summary>
        private void checkBox_ActivateChangeItemOwnership_Click(object sender, EventArgs e)
        {
            numericUpDown_ChangeItemOwnershipPOS_Days.Enabled = checkBox_ChangeItemOwnershipPOS_Activate.Checked;
        }

        private void checkBox_DisplayConsignorNumberWithName_CheckedChanged(object sender, EventArgs e)
        {
            // Sorting by number only makes sense while the number is shown with the name.
            checkBox_SortConsignorsByNumber.Enabled = checkBox_DisplayConsignorNumberWithName.Checked;
            // Clearing the sort choice as well means it can't stay on while its box is disabled.
            if (!checkBox_DisplayConsignorNumberWithName.Checked) { checkBox_SortConsignorsByNumber.Checked = false; }
        }

        private void checkBox_MauallyCreateConsignorNumber_CheckedChanged(object sender, EventArgs e)
        {
            // The number type can only be chosen for numbers that are typed in.
            radioButton_NumericOnly.Enabled = checkBox_MauallyCreateConsignorNumber.Checked;
            // Only Enabled changes, so whichever radio button was chosen stays chosen while both
            // are disabled.
            radioButton_AlphaNumeric.Enabled = checkBox_MauallyCreateConsignorNumber.Checked;
        }

        private void checkBox_ShowInWebCatalog_CheckedChanged(object sender, EventArgs e)
        {
            // The extra-info box keeps its checked state while disabled; only its availability
            // follows the catalog box.
            checkBox_ShowExtraInfoWebCatalog.Enabled = checkBox_ShowInWebCatalog.Checked;
        }

        private void checkBox_ShopifyActivateIntegration_CheckedChanged(object sender, EventArgs e)
        {
            // Shopify orders come in under the custom payment type, so its name is fixed while active.
            textBox_CustomPaymentTypeName.Enabled = !checkBox_ShopifyActivateIntegration.Checked;
        }

        private void radioButton_ElementTRIPOS_CheckedChanged(object sender, EventArgs e)
        {
            // triPOS talks to the lane device; the hosted servers and credentials are not used.
            panel_ElementHosted.Enabled = !radioButton_ElementTRIPOS.Checked;
        }

        // Rows are turned on in order and off from the last one, as in the price range rows.
        private void checkBox_Row2_BFActivate_Click(object sender, EventArgs e)
        {
            // The handler reads the box's state and sets Checked itself. If row 2 is off, it turns
            // on with a price a cent above row 1, e.g. 25.00 on row 1 gives 25.01.
            if (!checkBox_Row2_BFActivate.Checked)
            {
                checkBox_Row2_BFActivate.Checked = true;
                // Setting Value raises numericUpDown_BFPriceOv_ValueChanged for this box, which
                // may adjust it again if the box is enabled.
                numericUpDown_Row2_BFPriceOv.Value = numericUpDown_Row1_BFPriceOv.Value + 0.01M;
            }
            else if (!checkBox_Row3_BFActivate.Checked)
            {
                // Row 2 only turns off while row 3 is off; with row 3 on, a click leaves row 2 on
                // and changes nothing.
                checkBox_Row2_BFActivate.Checked = false;
                numericUpDown_Row2_BFPriceOv.Value = 0;
                // An inactive row is left with price and fee both at zero.
                numericUpDown_Row2_BuyersFee.Value = 0;
            }
        }

        private void checkBox_Row3_BFActivate_Click(object sender, EventArgs e)
        {
            // Row 3 can only turn on after row 2 is on; clicking it while row 2 is off does
            // nothing.
            if (!checkBox_Row3_BFActivate.Checked && checkBox_Row2_BFActivate.Checked)
            {
                checkBox_Row3_BFActivate.Checked = true;
                // The new row starts one cent above the row before it, e.g. 40.00 on row 2 gives
                // 40.01.
                numericUpDown_Row3_BFPriceOv.Value = numericUpDown_Row2_BFPriceOv.Value + 0.01M;
            }
            else if (checkBox_Row3_BFActivate.Checked && !checkBox_Row4_BFActivate.Checked)
            {
                // Row 3 only turns off while row 4 is off, so rows are removed from the last one
                // back.
                checkBox_Row3_BFActivate.Checked = false;
                numericUpDown_Row3_BFPriceOv.Value = 0;
                numericUpDown_Row3_BuyersFee.Value = 0;
            }
        }

        private void checkBox_Row4_BFActivate_Click(object sender, EventArgs e)
        {
            // Row 4 is the last row, so turning it off needs no check of a following row.
            if (!checkBox_Row4_BFActivate.Checked && checkBox_Row3_BFActivate.Checked)
            {
                checkBox_Row4_BFActivate.Checked = true;
                numericUpDown_Row4_BFPriceOv.Value = numericUpDown_Row3_BFPriceOv.Value + 0.01M;
            }
            else
            {
                // This branch also runs when row 4 is off and row 3 is off, leaving row 4 off with
                // its boxes zeroed.
                checkBox_Row4_BFActivate.Checked = false;
                numericUpDown_Row4_BFPriceOv.Value = 0;
                numericUpDown_Row4_BuyersFee.Value = 0;
            }
        }

        /// <summary>
        /// Keeps the active rows' prices ascending, a cent apart (Form1 takes the last row the
        /// price is over).
        /// </summary>
        private void numericUpDown_BFPriceOv_ValueChanged(object sender, EventArgs e)
        {
            // Indexed here as rows[i, 0] for a row's price-over box and rows[i, 1] for its fee
            // box, rows 1 to 4 at i 0 to 3.
            NumericUpDown[,] rows = BuyersFeeRows();
            for (int i = 0; i < 4; i++)
            {
                // Only the box that raised the event is checked, and only while it is enabled.
                if (rows[i, 0] != sender || !rows[i, 0].Enabled) continue;
                // A price at or below the row before is raised a cent above it: row 1 at 10.00 and
                // row 2 typed as 9.50 gives 10.01.
                if (i > 0 && rows[i, 0].Value <= rows[i - 1, 0].Value)
                    rows[i, 0].Value = rows[i - 1, 0].Value + 0.01M;
                // Then a price at or above an enabled next row is lowered a cent below it: row 3
                // at 20.00 and row 2 typed as 25.00 gives 19.99. Each Value set here raises this
                // event again, which re-runs both checks on the new value.
                if (i < 3 && rows[i + 1, 0].Enabled && rows[i, 0].Value >= rows[i + 1, 0].Value)
                    rows[i, 0].Value = rows[i + 1, 0].Value - 0.01M;
            }
        }

        /// <summary>
        /// A row's fee is never more than the price it starts over.
        /// </summary>
        private void numericUpDown_BuyersFee_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same rows array as the price handler, comparing each fee box with the price
            // box beside it.
            NumericUpDown[,] rows = BuyersFeeRows();
            for (int i = 0; i < 4; i++)
            {
                // The cap is skipped while the row's price is 0, so an inactive row's fee isn't
                // held down by it. Price 50.00 and fee typed as 60.00 gives a fee of 50.00.
                if (rows[i, 1] == sender && rows[i, 0].Value > 0 && rows[i, 1].Value > rows[i, 0].Value)
                    rows[i, 1].Value = rows[i, 0].Value;
            }
        }

        #endregion

        #region Contracts

        private void comboBox_Contracts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is a DataRowView only when the combo box is bound to table data;
            // anything else counts as no selection.
            bool selected = comboBox_Contracts.SelectedIndex >= 0 && comboBox_Contracts.SelectedItem is DataRowView;
            button_ContractUpdate.Enabled = selected;
            button_ContractDelete.Enabled = selected;
            button_EditConsignorContract.Enabled = selected;
            // With no selection the edit fields keep whatever they last showed.
            if (!selected) return;

            // The edit fields are filled from the bound row's columns, so the combo box's data
            // must carry all four contract columns.
            DataRow row = ((DataRowView)comboBox_Contracts.SelectedItem).Row;
            textBox_ContractName.Text = row["ContractName"].ToString();
            numericUpDown_ContractConsignorPercent.Value = Convert.ToDecimal(row["ContractPercentSplit"]);
            numericUpDown_ContractDaysToFinalize.Value = Convert.ToDecimal(row["ContractDTF"]);
            comboBox_ContractNotSoldResult.SelectedItem = row["ContractNSR"].ToString();
        }

        private void button_ContractAdd_Click(object sender, EventArgs e)
        {
            // SaveContract also adds @ContractID; this statement doesn't use it.
            SaveContract("INSERT INTO Contracts (ContractName, ContractPercentSplit, ContractDTF, ContractNSR) VALUES (@ContractName, @ContractPercentSplit, @ContractDTF, @ContractNSR)");
        }

        private void button_ContractUpdate_Click(object sender, EventArgs e)
        {
            // The WHERE uses the combo box's SelectedValue, so only the selected contract's row is
            // changed.
            SaveContract("UPDATE Contracts SET ContractName=@ContractName, ContractPercentSplit=@ContractPercentSplit, ContractDTF=@ContractDTF, ContractNSR=@ContractNSR WHERE ContractID=@ContractID");
        }

        /// <summary>
        /// Shared by Add and Update: checks the name, binds every parameter from the edit fields
        /// and the list, runs the given statement, then reloads the list.
        /// </summary>
        private void SaveContract(string sql)
        {
            // The name is trimmed before the check, so a name of spaces only is refused.
            if (textBox_ContractName.Text.Trim() == "")
            {
                MessageBox.Show("Enter a contract name.  ", "Contract", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand(sql, conn);
                    cmd.Parameters.Add("@ContractName", SqlDbType.VarChar).Value = textBox_ContractName.Text.Trim();
                    cmd.Parameters.Add("@ContractPercentSplit", SqlDbType.Int).Value = numericUpDown_ContractConsignorPercent.Value;
                    cmd.Parameters.Add("@ContractDTF", SqlDbType.Int).Value = numericUpDown_ContractDaysToFinalize.Value;
                    cmd.Parameters.Add("@ContractNSR", SqlDbType.VarChar).Value = comboBox_ContractNotSoldResult.Text;
                    // With nothing selected the ID goes as a database null.
                    cmd.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = comboBox_Contracts.SelectedValue ?? DBNull.Value;
                    cmd.ExecuteNonQuery();
                }
                // The name is read again after saving because the list is rebuilt next and the
                // saved contract is found by its name.
                string name = textBox_ContractName.Text.Trim();
                PopulateComboBox_Contracts();
                // FindStringExact ignores case and returns the first match, or -1 when none is
                // found, which leaves nothing selected. A change of index raises
                // SelectedIndexChanged, which refills the edit fields and button states.
                comboBox_Contracts.SelectedIndex = comboBox_Contracts.FindStringExact(name);
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to reloading the list, is shown and the
                // list stays as it was.
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        private void button_ContractDelete_Click(object sender, EventArgs e)
        {
            // Anything but Yes leaves the contract in place.
            if (MessageBox.Show("Delete the contract '" + comboBox_Contracts.Text + "'?", "Delete Contract", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    // Accounts in ConsignorsSuppliers that point at this contract block the
                    // delete.
                    SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM ConsignorsSuppliers WHERE ContractID=@ContractID", conn);
                    cmd.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = comboBox_Contracts.SelectedValue;
                    if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                    {
                        MessageBox.Show("Accounts still use this contract. Move them to another contract first.  ", "Delete Contract", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Returning inside the using block still closes the connection.
                        return;
                    }
                    // The same command and its @ContractID parameter are reused for the delete.
                    cmd.CommandText = "DELETE FROM Contracts WHERE ContractID=@ContractID";
                    cmd.ExecuteNonQuery();
                }
                // The list is reloaded so the deleted contract no longer shows.
                PopulateComboBox_Contracts();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        private void btn_EditConsignorContract_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected contract.
            if (comboBox_Contracts.SelectedValue == null) return;
            ConsignorContract f = new ConsignorContract();
            // The contract ID is set before the dialog is shown; the dialog is disposed once it
            // closes.
            f.contractID = Convert.ToInt64(comboBox_Contracts.SelectedValue);
            f.ShowDialog();
            f.Dispose();
        }

        #endregion

        #region Documents and letterhead

        private void button_MembershipMonthlyDueLetter_Click(object sender, EventArgs e)
        {
            // The monthly letter adds <month> and <year>; the yearly one below has <duedate>
            // instead.
            EditLetter("MemMonthlyDueLetter", "Monthly Membership Due Letter", "<name>", "<consignor#>", "<address-line>", "<address-block>", "<phone#>", "<fee>", "<month>", "<year>");
        }

        private void button_MembershipYearlyDueLetter_Click(object sender, EventArgs e)
        {
            EditLetter("MemYearlyDueLetter", "Yearly Membership Due Letter", "<name>", "<consignor#>", "<address-line>", "<address-block>", "<phone#>", "<fee>", "<duedate>");
        }

        private void button_LayawayContract_Click(object sender, EventArgs e)
        {
            // Passing the array to params hands over the same static array object, not a copy, for
            // both layaway letters.
            EditLetter("LayContract", "Layaway Contract", LayawayTags);
        }

        private void button_LayawayOverdueLetter_Click(object sender, EventArgs e)
        {
            EditLetter("LayDueLetter", "Layaway Overdue Letter", LayawayTags);
        }

        /// <summary>The tags Layaways fills in its contract and overdue letter.</summary>
        private static readonly string[] LayawayTags = { "<name>", "<customer#>", "<address-line>", "<address-block>", "<phone#>", "<cell#>", "<layaway#>",
            "<startdate>", "<duedate>", "<total>", "<payments>", "<owing>", "<cancelfeepercent>", "<notes>" };

        /// <summary>
        /// The letter form gets the document column, its tags and its title before being shown
        /// modally, and is disposed after it closes.
        /// </summary>
        private void EditLetter(string column, string title, params string[] tags)
        {
            AccountToolsLetter f = new AccountToolsLetter();
            f.documentColumn = column;
            f.tags = tags;
            f.Text = title;
            f.ShowDialog();
            f.Dispose();
        }

        private void button_ExpiredWishes_Click(object sender, EventArgs e)
        {
            // Shown without waiting, so each click opens another window.
            WishExpired f = new WishExpired();
            f.Show();
        }

        private void linkLabel_LetterheadBrowse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // openFileDialog1 is shared with the receipt loader, so its title, filter and file
            // name are set on each use.
            openFileDialog1.Title = "Letterhead";
            openFileDialog1.Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            openFileDialog1.FileName = "";
            // Cancelling leaves the stored path unchanged; only the path is kept here, the picture
            // is not loaded.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_LetterheadPath.Text = openFileDialog1.FileName;
            }
        }

        private void linkLabel_ClearLetterheadPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty path clears the letterhead choice.
            textBox_LetterheadPath.Text = "";
        }

        private void button_GenericConsignmentFeesForm_Click(object sender, EventArgs e)
        {
            // Shown modally and disposed once it closes.
            GenericConsignmentFees f = new GenericConsignmentFees();
            f.ShowDialog();
            f.Dispose();
        }

        #endregion

        #region E-mail

        private void button_TestEmailService_Click(object sender, EventArgs e)
        {
            // Both fields are trimmed before the check, so values of spaces only are refused.
            if (txb_EmailServer.Text.Trim() == "" || txb_EmailReturnAddress.Text.Trim() == "")
            {
                MessageBox.Show("Enter the mail server and the return address first.  ", "Test", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The send runs on the UI thread, so the form stays busy under the wait cursor until
            // it finishes.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Same forms as the mail senders: "host" or "host,user,password,port,ssl".
                string[] server = txb_EmailServer.Text.Trim().Split(',');
                // The first part is always the host; with fewer than five parts the client keeps
                // its default port and sends without credentials.
                SmtpClient client = new SmtpClient(server[0]);
                // With five or more parts, e.g. "host,user,pass,587,true", the port is 587, the
                // login is user and pass, and SSL is on.
                if (server.Length >= 5)
                {
                    client.Port = Convert.ToInt16(server[3]);
                    client.Credentials = new NetworkCredential(server[1], server[2]);
                    // Convert.ToBoolean takes "true" or "false" in any case; other text throws and
                    // ends in the catch.
                    client.EnableSsl = Convert.ToBoolean(server[4]);
                }
                // The test goes from and to the return address, so a working setup delivers it
                // back to that mailbox.
                using (MailMessage mail = new MailMessage(txb_EmailReturnAddress.Text.Trim(), txb_EmailReturnAddress.Text.Trim(), "Test", "Test message sent from Options - All Tills."))
                {
                    client.Send(mail);
                }
                // The cursor is reset on both the success and the failure path.
                this.Cursor = Cursors.Default;
                MessageBox.Show("Test message sent to " + txb_EmailReturnAddress.Text.Trim() + ".  ", "Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Test Failed");
            }
        }

        /// <summary>
        /// Loads the HTML page used as the customer's e-mail receipt (Options.HTMLEmailReceipt).
        /// </summary>
        private void button_EditCustomerEmailReceipt_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Customer Email Receipt";
            openFileDialog1.Filter = "HTML|*.htm;*.html";
            openFileDialog1.FileName = "";
            // Cancelling the dialog saves nothing.
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            try
            {
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("UPDATE Options SET HTMLEmailReceipt=@HTMLEmailReceipt", conn);
                    // The whole file is read as text; the UPDATE has no WHERE, so it sets the
                    // column in every Options row.
                    cmd.Parameters.Add("@HTMLEmailReceipt", SqlDbType.VarChar).Value = File.ReadAllText(openFileDialog1.FileName);
                    cmd.ExecuteNonQuery();
                }
                // Reached only after the update succeeded; a read or save failure skips it and
                // shows the error.
                myForm1.GetOptions(false);
                MessageBox.Show("Email receipt saved.  ", "Customer Email Receipt", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        #endregion

        #region Integrated processing, Shopify

        /// <summary>
        /// Each URL gets up to 15 seconds, so the three tests can keep the form busy for up to 45
        /// seconds.
        /// </summary>
        private void btn_TestServers_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string result = "";
            // Each URL is tried on its own, so one failure doesn't stop the others from being
            // reported.
            foreach (TextBox url in new TextBox[] { txb_ElementExpressURL, txb_ElementHostedURL, txb_ElementReportingURL })
            {
                try
                {
                    WebRequest request = WebRequest.Create(url.Text.Trim());
                    request.Timeout = 15000;
                    // The response is disposed at once; only whether the server answers matters.
                    using (WebResponse response = request.GetResponse()) { }
                    result += url.Text.Trim() + ": OK\n";
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    // An HTTP error status still means the server answered, so a 404 reads as "OK
                    // (answered 404)".
                    result += url.Text.Trim() + ": OK (answered " + (int)((HttpWebResponse)ex.Response).StatusCode + ")\n";
                }
                catch (Exception ex)
                {
                    // Other failures, such as an empty or malformed URL, a name that doesn't
                    // resolve or a timeout, report their message.
                    result += url.Text.Trim() + ": " + ex.Message + "\n";
                }
            }
            this.Cursor = Cursors.Default;
            MessageBox.Show(result, "Test Servers");
        }

        private void button_ShopifyStoreTest_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Uses the URL and password typed on the form, not the saved options; a trailing '/'
            // is trimmed and the password is encrypted before it is passed on.
            new Class_ShopifyTest().TestConnection(textBox_ShopifyWebSiteURL.Text.Trim().TrimEnd('/'), new Class_Cryption().Encrypt(textBox_ShopifyStorePassword.Text.Trim(), ""));
            this.Cursor = Cursors.Default;
        }

        private void button_UpdatePricesOnShopify_Click(object sender, EventArgs e)
        {
            // Reads the saved options row, not the check box, so an activation that isn't saved
            // yet doesn't count.
            if (!Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"]))
            {
                MessageBox.Show("Activate (and save) the Shopify integration first.  ", "Shopify", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (MessageBox.Show("Send the current price of every item in the online catalog to Shopify?", "Shopify", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                DataTable items = new DataTable();
                using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Only items with a Shopify variant ID are sent. Fill opens and closes the
                    // connection itself.
                    new SqlDataAdapter(new SqlCommand("SELECT ItemID, ItemPrice, ShopifyProductID, ShopifyProductVariantID FROM Items WHERE ShopifyProductVariantID IS NOT NULL AND ShopifyProductVariantID<>''", conn)).Fill(items);
                }
                Shopify shopify = new Shopify();
                // The Shopify window is shown first, then handed every selected row to update.
                shopify.Show();
                shopify.UpdateProduct(new System.Collections.Generic.List<DataRow>(items.Select()), "UpdatePrice");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        #endregion

        #region Remote backup, store to computer match

        private void button_Backup_Click(object sender, EventArgs e)
        {
            // Created is false once the window has been closed, so a closed backup window is
            // replaced and an open one is restored and brought forward.
            if (myFTPbackup != null && myFTPbackup.Created)
            {
                myFTPbackup.WindowState = FormWindowState.Normal;
                myFTPbackup.BringToFront();
                return;
            }
            myFTPbackup = new FTP_DB();
            myFTPbackup.transferType = "DBUpload";
            // An empty database name goes with an upload.
            myFTPbackup.dbName = "";
            myFTPbackup.Show();
        }

        private void button_Download_Click(object sender, EventArgs e)
        {
            // The grid is filled by View, so a backup must be listed and selected before
            // downloading.
            if (dataGridView_RemoteBackups.SelectedRows.Count == 0)
            {
                MessageBox.Show("Click View and select a backup first.  ", "Download", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // While a download window is open, a new click only raises it and ignores the current
            // selection.
            if (myFTPdownload != null && myFTPdownload.Created)
            {
                myFTPdownload.WindowState = FormWindowState.Normal;
                myFTPdownload.BringToFront();
                return;
            }
            myFTPdownload = new FTP_DB();
            myFTPdownload.transferType = "DBDownload";
            // The first selected row's dgv_DB_Name cell gives the backup to fetch.
            myFTPdownload.dbName = dataGridView_RemoteBackups.SelectedRows[0].Cells["dgv_DB_Name"].Value.ToString();
            myFTPdownload.Show();
        }

        /// <summary>
        /// Lists the backups on the FTP server (Options.FTP_Credentials "server;user;password",
        /// on the saved FTPPort) into the grid.
        /// </summary>
        private void button_ViewRemoteBackups_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                NetworkCredential login;
                // FTP_DB.ServerUrl supplies both the server URL and the login through its out
                // parameter.
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(FTP_DB.ServerUrl(out login));
                // ListDirectory returns one name per line, read until the stream ends.
                request.Method = WebRequestMethods.Ftp.ListDirectory;
                request.Credentials = login;

                // A new table each time replaces the previous list.
                myDT_RemoteBackupFiles = new DataTable();
                myDT_RemoteBackupFiles.Columns.Add("DB_Name", typeof(string));
                using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    string name;
                    while ((name = reader.ReadLine()) != null)
                    {
                        // Only names ending in the backup extension are kept; the compare is
                        // case-sensitive, and any folder part is stripped.
                        if (name.EndsWith(Form1.db_backupExtention)) { myDT_RemoteBackupFiles.Rows.Add(Path.GetFileName(name)); }
                    }
                }
                // The view sorts by file name, highest first.
                myDT_RemoteBackupFiles.DefaultView.Sort = "DB_Name DESC";
                dataGridView_RemoteBackups.DataSource = myDT_RemoteBackupFiles;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            // The cursor is reset outside the try, after both success and failure.
            this.Cursor = Cursors.Default;
        }

        private void button_AddComputerNameWithStoreNumber_Click(object sender, EventArgs e)
        {
            // Names are stored upper-case, so the duplicate check below compares in one case.
            string computer = textBox_ComputerName.Text.Trim().ToUpper();
            // A name holding a comma or colon is refused with the same prompt as an empty one.
            if (computer == "" || computer.Contains(",") || computer.Contains(":"))
            {
                MessageBox.Show("Enter the computer name.  ", "Add", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            foreach (DataGridViewRow row in dataGridView_StoreToComputerName.Rows)
            {
                // Column 1 holds the computer name; a computer can be listed under one store only.
                if (row.Cells[1].Value.ToString() == computer)
                {
                    MessageBox.Show("That computer is already listed.  ", "Add", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // The store number goes in as text next to the name; several computers can share one
            // store number.
            dataGridView_StoreToComputerName.Rows.Add(numericUpDown1_StoreNumber.Value.ToString(), computer);
            textBox_ComputerName.Text = "";
        }

        private void button_RemoveSelectedComputerNameStore_Click(object sender, EventArgs e)
        {
            // Every selected row is removed; with none selected nothing changes.
            foreach (DataGridViewRow row in dataGridView_StoreToComputerName.SelectedRows)
            {
                dataGridView_StoreToComputerName.Rows.Remove(row);
            }
        }

        #endregion

        #region Notes

        /// <summary>
        /// Shows fixed help text in an information box titled Note.
        /// </summary>
        private void Note(string text)
        {
            MessageBox.Show(text, "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Each link label below passes its own fixed text to Note; none of them reads or changes a
        /// setting.
        /// </summary>
        private void linkLabel_TaxNumberNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("The tax ID number is printed on receipts and invoices."); }
        private void linkLabel_SupplierDaysToFinalize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("New supplier accounts get this number of days before their items are finalized."); }
        private void linkLabel_BuyerFeeNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("The store buyer's fee percent is kept from the sale price before the consignor's share is worked out."); }
        private void linkLabel_ContractDaysToFinalize_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("After this many days an item is finalized and the not sold result (return, donate or store property) applies."); }
        private void linkLabel_PrintConsignorAddressNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("Prints the consignor's mailing address on the settlement report, placed for a window envelope; the margin moves it down."); }
        private void linkLabel_OnAccountBonusNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("Consignors who spend their funds in the store get this bonus percent on purchases made on account."); }
        private void linkLabel_FinalizedItemsOnly_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("Only items past their finalize date are paid out at settlement."); }
        private void linkLabel_CancelLayawayNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("The cancel fee percent of the layaway's payments is kept when a layaway is cancelled."); }
        private void linkLabel_MultiplyLoyaltyPointsNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("The loyalty points of each order are multiplied by this number."); }
        private void linkLabel_DiscountNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("Sale discounts apply at the till to items on the floor for at least the given days: category first, then price range, then the item's discount timetable."); }
        private void linkLabel_ReceiptCouponNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("Prints a coupon for this percent off the next purchase on the roll receipt."); }
        private void linkLabel_CostMarkupPercentNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("Retail items added with auto pricing get their cost plus this percent as their price."); }
        private void linkLabel_TenderedPopupNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("Asks for the amount tendered and shows the change when an order is paid in cash."); }
        private void linkLabel_IgnoreDiscountTimetableIfAlreadyDiscounted_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("An item already priced below its original price gets no discount timetable markdowns."); }
        private void linkLabel_NoteSignatureReceipt_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { Note("Number of card receipts printed for the customer's signature with integrated processing."); }

        #endregion
    }
}
