/*
 * Lists the consignors whose yearly membership for a chosen year is due and not yet paid. From
 * that list the user can print or e-mail a renewal letter, print the list, add one payment to the
 * point-of-sale order, or charge the fee straight to the consignors' accounts.
 * button_RetrieveYear_Click fills myDT_Memberships, which the grid is bound to, and every action
 * then works from the grid's selected rows; memYear holds the year of the last retrieval that
 * found rows and is stamped on payments. Letters come from one RTF template loaded by GetLetter
 * and filled in for each row into the shared myRTB_PrintLetter, which the print handlers page
 * through with checkPrint. Window placement and grid column layout are read from the options row
 * and written back to both that row and the local options XML file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using RichTextBoxPrintCtrl;

namespace ConsignmentTill
{
    public class MembershipYearlyDue : Form
    {
        /// <summary>
        /// Holds the filled-in letter for the row being handled. The print and e-mail handlers
        /// overwrite it for each row, and printDocument1_PrintPage reads from it, so a row must be
        /// fully printed before the next row replaces it.
        /// </summary>
        RichTextBoxPrintCtrl.RichTextBoxPrintCtrl myRTB_PrintLetter = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
        Form1 myForm1;
        /// <summary>
        /// Set by the caller before the form loads. When true, Membership_Load runs a retrieval at
        /// once, reports the count, and closes the form if nothing is due.
        /// </summary>
        public Boolean dailyMembershipCheck = false;

        DataTable myDT_Memberships;
        /// <summary>
        /// Character offset in myRTB_PrintLetter where the next page starts. BeginPrint resets it
        /// to 0 and each PrintPage call advances it.
        /// </summary>
        int checkPrint = 0;
        /// <summary>
        /// Changes only when a retrieval returns at least one row, so a later empty retrieval keeps
        /// the previous year. It becomes the SKU prefix and MembershipYear of the payments recorded
        /// below.
        /// </summary>
        string memYear = "";

        private Class_ColumnDisplayIndexChangedEvent classCDICE = new Class_ColumnDisplayIndexChangedEvent(); //used to handle the ColumnDisplayIndexChanged event sequence.


        #region Form Code
        //-------------------------

        //==========
        public MembershipYearlyDue(Form1 form1)
        {
            // Kept so the payment button can call AddMembershipPaymentToPOS and the double-click
            // handler can open ConsignorAccounts against the same main form.
            myForm1 = form1;

            InitializeComponent();
            // Set after InitializeComponent so the shared colour replaces whatever the layout code
            // set.
            BackColor = Form1.formBackColor;
        }

        //==========
        void Membership_Load(object sender, EventArgs e)
        {
            // Restores the saved layout first; its grid event handlers are attached only at the
            // end of FormatWindowAndGrid, so restoring widths and positions does not immediately
            // write them back.
            FormatWindowAndGrid();
            // The grid keeps its predefined columns, bound by DataPropertyName, so query columns
            // such as Address, Email and ConsignorSupplierID stay in the table without being
            // shown.
            dataGridView1.AutoGenerateColumns = false;

            // Setting these values raises ValueChanged, which clears DataSource; nothing is bound
            // yet, so this has no visible effect.
            numericUpDown_CheckWeeks.Value = Convert.ToInt16(Form1.myDT_Options.Rows[0]["ConsignorMembershipCheckWeeks"]);
            numericUpDown_Year.Value = Convert.ToInt16(DateTime.Today.Year.ToString());
            
            if (dailyMembershipCheck)
            {
                // Calls the retrieve handler directly so the daily check uses the same query with
                // the default due-within setting and the current year.
                button_RetrieveYear_Click(this, new EventArgs());
                if (myDT_Memberships.Rows.Count > 0)
                    MessageBox.Show("There are " + myDT_Memberships.Rows.Count.ToString() + " memberships due.  ", "Daily Membership Check", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    MessageBox.Show("No consignor memberships are due.  ", "Daily Membership Check", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Closing inside Load ends the form before the user sees it.
                    Close();
                }
            }
            
        }

        //==========
        void button_RetrieveYear_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The "s" format gives yyyy-MM-ddTHH:mm:ss with no culture-specific separators, and
            // Today puts the time at midnight.
            string todayDate = DateTime.Today.ToString("s");
            
            // The due date moves the registration date into the chosen year: a registration four
            // years before @Year is shifted forward four years to the same month and day. With the
            // box checked, a row qualifies if that date is on or before today plus N weeks;
            // without it, only if it is on or before today.
            string andMemCheckWeeks = "";
            if (checkBox_DueWithinWeeks.Checked)
                andMemCheckWeeks = " AND DATEADD(yy,@Year - Year(RegistrationDate),RegistrationDate) <= DATEADD(wk," + numericUpDown_CheckWeeks.Value + ",'" + todayDate + "') ";
            else
                andMemCheckWeeks = " AND DATEADD(yy,@Year - Year(RegistrationDate),RegistrationDate) <= '" + todayDate + "'";

            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    // Keeps active non-supplier consignors with a positive fee who registered in
                    // or before @Year. The left join with the IS NULL test drops anyone who
                    // already has a SoldItems row with MembershipConsignorID and MembershipYear
                    // for that year. HasEmail turns Email into 0 or 1 for the checkbox column.
                    SqlCommand cmd = new SqlCommand("SELECT ConsignorsSuppliers.ConsignorSupplierID, ConsignorNumber, " + Form1.consignorName + " AS ConsignorName, " + Form1.sortConsignorName + " AS SortConsignorName, Address, Phone1, Phone2, YearlyMembershipFee, Email, CASE WHEN Email IS NULL THEN 0 ELSE 1 END AS HasEmail, DATEADD(yy,@Year - Year(RegistrationDate),RegistrationDate) AS DueDate      FROM ConsignorsSuppliers       LEFT JOIN SoldItems ON ConsignorsSuppliers.ConsignorSupplierID=SoldItems.MembershipConsignorID AND MembershipYear=@Year      WHERE  IsSupplier=0 AND Active=1 AND YearlyMembershipFee>0 AND Year(RegistrationDate)<=@Year AND SoldItems.MembershipConsignorID IS NULL " + andMemCheckWeeks + "   ORDER BY SortConsignorName", cn);
                    cmd.Parameters.Add("@Year", SqlDbType.Int).Value = numericUpDown_Year.Value;
                    
                    SqlDataAdapter sda = new SqlDataAdapter();
                    sda.SelectCommand = cmd;
                    // A new table on each retrieval replaces the previous one. Fill opens and
                    // closes the connection itself, which is why there is no Open call here.
                    myDT_Memberships = new DataTable();
                    sda.Fill(myDT_Memberships);
                }
                // Binding happens only after a successful Fill, so after an error the grid keeps
                // whatever it showed before.
                dataGridView1.DataSource = myDT_Memberships;
                if (myDT_Memberships.Rows.Count > 0) memYear = numericUpDown_Year.Value.ToString();
                else MessageBox.Show("No memberships are due in this time frame.    ", "Memberships Due", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            Cursor = Cursors.Default;
        }

        //==========
        void button_PrintLetter_Click(object sender, EventArgs e)
        {
            // With FullRowSelect, a click on any cell counts as selecting its whole row.
            if (dataGridView1.SelectedRows.Count == 0)
                MessageBox.Show("You must select someone in the list first.    ", "Print Letter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                Cursor = Cursors.WaitCursor;
                // The template is read from the database once per click and reused for every
                // selected row.
                RichTextBoxPrintCtrl.RichTextBoxPrintCtrl letter = GetLetter();

                // Margins are in hundredths of an inch, so 50 gives half an inch on each side.
                System.Drawing.Printing.Margins letterMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
                printDocument1.DefaultPageSettings.Margins = letterMargins;

                // One print dialog covers all selected rows; each row is then printed as its own
                // job.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                    {
                        // The grid is bound to a DataTable, so each bound item is a DataRowView
                        // that gives access to the columns the grid does not show.
                        DataRow dRow = ((DataRowView)row.DataBoundItem).Row;

                        myRTB_PrintLetter.Clear();
                        // Placeholders are replaced in the raw RTF text, so each one matches only
                        // where it appears unbroken there. address-line joins the address lines
                        // with commas; address-block inserts the RTF line-break control so each
                        // line stays on its own line. The date format gives the full month name, a
                        // two-digit day and a four-digit year.
                        myRTB_PrintLetter.Rtf = letter.Rtf.Replace("<name>", dRow["ConsignorName"].ToString()).Replace("<address-line>", dRow["Address"].ToString().Replace("\r\n", ", ")).Replace("<address-block>", dRow["Address"].ToString().Replace("\r\n", @"{\line}")).Replace("<phone#>", dRow["Phone1"].ToString()).Replace("<duedate>", String.Format("{0:MMMM dd, yyyy}", dRow["DueDate"])).Replace("<consignor#>", dRow["ConsignorNumber"].ToString()).Replace("<fee>", dRow["YearlyMembershipFee"].ToString());

                        // Print runs BeginPrint and PrintPage before it returns, so the next row
                        // overwrites the letter only after this one has been printed.
                        printDocument1.Print();
                    }
                }
                Cursor = Cursors.Default;
            }
        }

        //==========
        void button_EmailLetter_Click(object sender, EventArgs e)
        {
            // The return address and the server are both required before any message is built.
            if (Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString() == "")
                MessageBox.Show("No e-mail sent!\nThe return e-mail address has not been set in Options.   ", "E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (Form1.myDT_Options.Rows[0]["EmailServer"].ToString() == "")
                MessageBox.Show("No e-mail sent!\nThe e-mail server has not been set in Options.   ", "E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (dataGridView1.SelectedRows.Count == 0)
                MessageBox.Show("You must select someone in the list first.    ", "E-mail Letter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                // The template is loaded only after the checks pass and a selection exists.
                RichTextBoxPrintCtrl.RichTextBoxPrintCtrl letter = GetLetter();
                Cursor = Cursors.WaitCursor;
                string consignorName = "";

                try
                {
                    foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                    {
                        DataRow dRow = ((DataRowView)row.DataBoundItem).Row;

                        myRTB_PrintLetter.Clear();
                        // The same placeholder fill as printing, but the message body later uses
                        // the plain Text of this control, so RTF formatting is not sent.
                        myRTB_PrintLetter.Rtf = letter.Rtf.Replace("<name>", dRow["ConsignorName"].ToString()).Replace("<address-line>", dRow["Address"].ToString().Replace("\r\n", ", ")).Replace("<address-block>", dRow["Address"].ToString().Replace("\r\n", @"{\line}")).Replace("<phone#>", dRow["Phone1"].ToString()).Replace("<duedate>", String.Format("{0:MMMM dd, yyyy}", dRow["DueDate"])).Replace("<consignor#>", dRow["ConsignorNumber"].ToString()).Replace("<fee>", dRow["YearlyMembershipFee"].ToString());

                        // Rows with no e-mail address are skipped without notice and are not
                        // counted.
                        if (dRow["Email"].ToString() == "")
                            continue;

                        System.Net.Mail.MailAddress testAddress;
                        // The MailAddress constructor throws on a malformed address, so it serves
                        // here as a format check before any send.
                        try { testAddress = new System.Net.Mail.MailAddress(dRow["Email"].ToString()); }
                        catch
                        {
                            MessageBox.Show("Address " + dRow["Email"].ToString() + " for " + dRow["ConsignorName"].ToString() + " is not correctly formated.\n\nThis address will be skipped.", "Bad Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }

                        System.Net.Mail.MailAddress from = new System.Net.Mail.MailAddress(Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString());
                        System.Net.Mail.MailAddress to = new System.Net.Mail.MailAddress(dRow["Email"].ToString());

                        System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage(from, to);
                        message.Subject = "Membership Renewal";
                        // The letter text and the signature from options are separated by one
                        // blank line.
                        message.Body = myRTB_PrintLetter.Text + "\n\n" + Form1.myDT_Options.Rows[0]["EmailSignature"].ToString();

                        // A comma in EmailServer switches to the form host,user,password,port,ssl
                        // (indexes 0 to 4). Without a comma the whole value is the host, with the
                        // default port and no credentials set.
                        if (Form1.myDT_Options.Rows[0]["EmailServer"].ToString().Contains(","))
                        {
                            string[] emailServerValues = Form1.myDT_Options.Rows[0]["EmailServer"].ToString().Split(',');
                            // The port is parsed as Int16, so a non-numeric port throws and is
                            // reported by the outer catch as a sending problem.
                            System.Net.Mail.SmtpClient mySmtpClient = new System.Net.Mail.SmtpClient(emailServerValues[0], Convert.ToInt16(emailServerValues[3]));
                            mySmtpClient.Credentials = new System.Net.NetworkCredential(emailServerValues[1], emailServerValues[2]);

                            try
                            {
                                // Convert.ToBoolean accepts only "True" or "False", in any case;
                                // any other text leads to the SSL message below.
                                mySmtpClient.EnableSsl = Convert.ToBoolean(emailServerValues[4]);
                            }
                            catch
                            {
                                MessageBox.Show("SSL? must be set to True or False. ", "SSL Setting", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Cursor = Cursors.Default;
                                // Leaves the loop with no success message; messages already sent
                                // to earlier rows stay sent.
                                return;
                            }

                            consignorName = dRow["ConsignorName"].ToString();

                            // Send is synchronous, so a failure here stops the loop at this row.
                            mySmtpClient.Send(message);
                        }
                        else
                        {
                            System.Net.Mail.SmtpClient mySmtpClient = new System.Net.Mail.SmtpClient(Form1.myDT_Options.Rows[0]["EmailServer"].ToString());

                            consignorName = dRow["ConsignorName"].ToString();

                            mySmtpClient.Send(message);
                        }
                    }
                    // Shown once after the loop, even when every selected row was skipped for
                    // missing or bad addresses.
                    MessageBox.Show("E-mail Sent. ", "Send E-mail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch{
                    // Any failure ends the whole batch. Earlier rows were already sent, and the
                    // message does not say which row failed.
                    MessageBox.Show("There was a problem sending e-mail.\nPlease make sure you're connected to the internet   \nand the e-mail server is set correctly in Options.   ", "E-mail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Cursor = Cursors.Default;
                    return;
                }

                Cursor = Cursors.Default;
            }
        }

        //==========
        void button_PrintList_Click(object sender, EventArgs e)
        {
            // ">Select Printer" is the value this check treats as no report printer chosen.
            if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else if (dataGridView1.Rows.Count == 0)
                MessageBox.Show("No rows listed for report.  ", "Print List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                Cursor = Cursors.WaitCursor;

                ReportMemberships myReport = new ReportMemberships();
                // DefaultView reflects the sort applied through the grid's column headers, so the
                // report copy follows the order on screen. Rows removed after a payment are
                // absent.
                myReport.myDT_Memberships = myDT_Memberships.DefaultView.ToTable();
                myReport.Show();

                Cursor = Cursors.Default;
            }
        }

        
        //==========
        void button_AddPaymentToOrder_Click(object sender, EventArgs e)
        {
            // Only one consignor at a time, because this hands a single payment line to the main
            // form.
            if (dataGridView1.SelectedRows.Count == 0)
                MessageBox.Show("You must select a consignor from the list first. ", "Add Payment to Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else if (dataGridView1.SelectedRows.Count > 1)
                MessageBox.Show("Please select only one consignor. ", "Add Payment to Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                Cursor = Cursors.WaitCursor;

                // The balance lookups below use this row's ConsignorSupplierID.
                DataRow dRow = ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row;

                //Find out how much there is in the account
                decimal consignorSalesProfit = 0;
                // Banked funds are the consignor's unsettled share of sales minus unsettled
                // purchases charged to their account. If a query fails, both values stay 0, no
                // banked-funds prompt appears, and the payment is still added.
                decimal purchasesOnAccount = 0;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cn.Open();
                        // Form1.consignorSalesProfit is an SQL expression inserted into the text.
                        // ISNULL turns the empty-sum case into 0, so the reader always returns one
                        // row.
                        SqlCommand cmd = new SqlCommand("SELECT ISNULL(SUM(" + Form1.consignorSalesProfit + "),0) AS ConsignorSalesProfit FROM SoldItems WHERE ConsignorSupplierID=@ConsignorSupplierID AND SoldItems.SettleID IS NULL ", cn);
                        cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dRow["ConsignorSupplierID"];
                        using (SqlDataReader reader = cmd.ExecuteReader())
                            while (reader.Read())
                                consignorSalesProfit = Convert.ToDecimal(reader["ConsignorSalesProfit"]);

                        // Counts orders paid on this consignor's account that have not been
                        // settled, which includes charges made by
                        // button_ChargeConsignorAccount_Click.
                        cmd = new SqlCommand("SELECT ISNULL(SUM(OrderConsignorAccount),0) AS PurchasesOnAccount FROM Orders WHERE OrderOnAccountConsignorID=@ConsignorSupplierID AND OrderOnAccountSettleID IS NULL ", cn);
                        cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = dRow["ConsignorSupplierID"];
                        using (SqlDataReader reader = cmd.ExecuteReader())
                            while (reader.Read())
                                purchasesOnAccount = Convert.ToDecimal(reader["PurchasesOnAccount"]);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
                Cursor = Cursors.Default;

                //Decide what the payment amount should be...
                decimal memFee = Convert.ToDecimal(dRow["YearlyMembershipFee"]);
                // Example: share 12.00, purchases 5.00 and fee 20.00 give banked 7.00, which lies
                // between 0 and the fee, so the user is offered 7.00 as a partial payment. If
                // banked is 20.00 or more, or is 0 or less, there is no prompt and useBankedFunds
                // stays 0.
                decimal bankedFunds = consignorSalesProfit - purchasesOnAccount;
                decimal useBankedFunds = 0;

                if (bankedFunds > 0 && bankedFunds < memFee)
                {
                    DialogResult dr = MessageBox.Show("Use banked funds (" + bankedFunds.ToString("c") + ") for parcial payment?", "Banked Funds", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                        useBankedFunds = bankedFunds;
                }

                // Produces "", "T1", "T2" or "T1T2", the same label format the account-charge path
                // writes to ItemTaxable.
                string taxLabelsForMem = "";
                if ((Boolean)Form1.myDT_Options.Rows[0]["MemYearlyChargeTax1"]) taxLabelsForMem = taxLabelsForMem + "T1";
                if ((Boolean)Form1.myDT_Options.Rows[0]["MemYearlyChargeTax2"]) taxLabelsForMem = taxLabelsForMem + "T2";

                // The fee goes as its string form and the year comes from memYear, the last
                // retrieval that returned rows.
                myForm1.AddMembershipPaymentToPOS("Yearly", false, dRow["YearlyMembershipFee"].ToString(), taxLabelsForMem, dRow["ConsignorSupplierID"].ToString(), dRow["ConsignorName"].ToString(), memYear, null, useBankedFunds);

                // Delete followed by AcceptChanges removes the row from the table entirely, so it
                // leaves the grid and the printed list. The database is not touched here.
                dRow.Delete();
                dRow.AcceptChanges();
            }
        }

        //==========
        void button_ChargeConsignorAccount_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
                MessageBox.Show("You must select one or more consignors.    ", "Charge Consignor Account", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                //Clerk logged in?
                string orderClerk = Form1.clerkName;
                // A login is asked for only when the option requires one and no clerk is already
                // logged in. A cancelled or unmatched login returns "", which aborts the whole
                // charge.
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ClerkLoginForOrder"]) && Form1.clerkName == "")
                {
                    orderClerk = RunClerkLoginForm();
                    if (orderClerk == "")
                        return;
                }

                Cursor = Cursors.WaitCursor;

                // Rows are gathered first because the charging loop deletes DataRows, which would
                // change SelectedRows while it was being read.
                List<DataRow> allRowsToDo = new List<DataRow>();
                foreach (DataGridViewRow dgvRow in dataGridView1.SelectedRows)
                {
                    DataRow dRow = ((DataRowView)dgvRow.DataBoundItem).Row;

                    // When checked, each consignor's balance is queried on its own connection, and
                    // rows whose balance cannot cover the fee are left out.
                    if (checkBox_OnlyAccountsWithFunds.Checked)
                    {
                        try
                        {
                            decimal salesProfitMinusPurchases = 0;

                            using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                            {
                                cn.Open();
                                // Groups unsettled sold items for one consignor and subtracts that
                                // consignor's unsettled on-account purchases. A consignor with no
                                // unsettled sold items returns no row, so the value stays 0 and
                                // the row is skipped. Example: share 30.00 and purchases 12.00
                                // give 18.00; with a fee of 20.00 the consignor is not charged.
                                SqlCommand cmd = new SqlCommand("SELECT ConsignorSupplierID, SUM(" + Form1.consignorSalesProfit + ") - IsNull(b.PurchasesOnAccount,0) AS PayoutAmount     FROM SoldItems            LEFT JOIN (SELECT OrderOnAccountConsignorID, SUM(OrderConsignorAccount) AS PurchasesOnAccount FROM Orders WHERE OrderOnAccountSettleID IS NULL GROUP BY OrderOnAccountConsignorID) b ON b.OrderOnAccountConsignorID=SoldItems.ConsignorSupplierID         WHERE  SoldItems.ConsignorSupplierID=@ConsignorSupplierID AND SettleID IS NULL   GROUP BY ConsignorSupplierID, b.PurchasesOnAccount ", cn);
                                cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ((DataRowView)dgvRow.DataBoundItem).Row["ConsignorSupplierID"];
                                using (SqlDataReader reader = cmd.ExecuteReader())
                                    while (reader.Read())
                                        salesProfitMinusPurchases = Convert.ToDecimal(reader["PayoutAmount"]);
                            }

                            if (salesProfitMinusPurchases < Convert.ToDecimal(dRow["YearlyMembershipFee"]))
                                continue;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Error!");
                            // A database error stops the scan, but rows already gathered are still
                            // charged below.
                            break;
                        }
                    }

                    allRowsToDo.Add(dRow);
                }

                // Declared outside the try so the catch can roll back the transaction of the row
                // that failed.
                SqlTransaction transaction = null;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        // One connection for all rows, with one transaction per consignor, so each
                        // order and its sold item commit together. A failure stops the remaining
                        // rows, while rows committed before it stay charged.
                        cn.Open();

                        foreach (DataRow dRow in allRowsToDo)
                        {
                            // A fresh command for each row, tied to that row's transaction; the
                            // parameters are cleared after each statement so the two inserts can
                            // reuse it.
                            SqlCommand cmd = cn.CreateCommand();
                            transaction = cn.BeginTransaction();
                            cmd.Connection = cn;
                            cmd.Transaction = transaction;

                            decimal taxAmt1 = 0;
                            decimal taxAmt2 = 0;
                            string taxLabelsForMem = "";
                            decimal orderSubtotal = Convert.ToDecimal(dRow["YearlyMembershipFee"]);

                            if ((Boolean)Form1.myDT_Options.Rows[0]["MemYearlyChargeTax1"])
                            {
                                // The tax percent is taken as a fraction. Example: a fee of 12.50
                                // at 0.07 gives 0.875, which rounds away from zero to 0.88.
                                taxAmt1 = Math.Round(orderSubtotal * Form1.tax1Percent, 2, MidpointRounding.AwayFromZero);
                                taxLabelsForMem = taxLabelsForMem + "T1";
                            }
                            if ((Boolean)Form1.myDT_Options.Rows[0]["MemYearlyChargeTax2"])
                            {
                                taxAmt2 = Math.Round(orderSubtotal * Form1.tax2Percent, 2, MidpointRounding.AwayFromZero);
                                taxLabelsForMem = taxLabelsForMem + "T2";
                            }

                            //Add ORDER
                            cmd.CommandText = "INSERT INTO Orders (OrderDate, OrderSubtotal, OrderTax1, OrderTax2, OrderFinalTotal, OrderCash, OrderDebit, OrderCredit, OrderCustomPT, OrderGift, OrderCoupon, OrderConsignorAccount, OrderCustomerAccount, OrderNotes, OrderClerk, TillName, OnAccountBonusPercent, OrderOnAccountConsignorID) VALUES (@OrderDate, @OrderSubtotal, @OrderTax1, @OrderTax2, @OrderFinalTotal, @OrderCash, @OrderDebit, @OrderCredit, @OrderCustomPT, @OrderGift, @OrderCoupon, @OrderConsignorAccount, @OrderCustomerAccount, @OrderNotes, @OrderClerk, @TillName, @OnAccountBonusPercent, @OrderOnAccountConsignorID); SELECT SCOPE_IDENTITY()";
                            cmd.Parameters.Add("@OrderDate", SqlDbType.DateTime).Value = DateTime.Now;
                            // Amounts are passed as strings in the "#,0.00" format; for example,
                            // 1234.5 becomes "1,234.50".
                            cmd.Parameters.Add("@OrderSubtotal", SqlDbType.Decimal).Value = orderSubtotal.ToString("#,0.00");
                            cmd.Parameters.Add("@OrderTax1", SqlDbType.Decimal).Value = taxAmt1.ToString("#,0.00");
                            cmd.Parameters.Add("@OrderTax2", SqlDbType.Decimal).Value = taxAmt2.ToString("#,0.00");
                            cmd.Parameters.Add("@OrderFinalTotal", SqlDbType.Decimal).Value = (orderSubtotal + taxAmt1 + taxAmt2).ToString("#,0.00");
                            cmd.Parameters.Add("@OrderCash", SqlDbType.Decimal).Value = 0.00m;
                            cmd.Parameters.Add("@OrderDebit", SqlDbType.Decimal).Value = 0.00m;
                            cmd.Parameters.Add("@OrderCredit", SqlDbType.Decimal).Value = 0.00m;
                            cmd.Parameters.Add("@OrderCustomPT", SqlDbType.Decimal).Value = 0.00m;
                            cmd.Parameters.Add("@OrderGift", SqlDbType.Decimal).Value = 0.00m;
                            cmd.Parameters.Add("@OrderCoupon", SqlDbType.Decimal).Value = 0.00m;
                            // The whole final total goes on the consignor account and every other
                            // tender is zero. With OrderOnAccountConsignorID set, the order counts
                            // in the unsettled purchase sums used above.
                            cmd.Parameters.Add("@OrderConsignorAccount", SqlDbType.Decimal).Value = (orderSubtotal + taxAmt1 + taxAmt2).ToString("#,0.00");
                            cmd.Parameters.Add("@OrderCustomerAccount", SqlDbType.Decimal).Value = 0.00m;
                            cmd.Parameters.Add("@OrderNotes", SqlDbType.VarChar).Value = "Yearly Membership Fee on Consignor Account";
                            cmd.Parameters.Add("@OrderClerk", SqlDbType.VarChar).Value = orderClerk;
                            cmd.Parameters.Add("@TillName", SqlDbType.VarChar).Value = Environment.MachineName;
                            cmd.Parameters.Add("@OnAccountBonusPercent", SqlDbType.Decimal).Value = 0;
                            cmd.Parameters.Add("@OrderOnAccountConsignorID", SqlDbType.BigInt).Value = dRow["ConsignorSupplierID"];

                            // SCOPE_IDENTITY returns the new order's identity, and the sold item
                            // below is linked to it through OrderID.
                            long orderInsertID = Convert.ToInt64(cmd.ExecuteScalar());
                            cmd.Parameters.Clear();

                            string consgnName = dRow["ConsignorName"].ToString();
                            // Names longer than 30 characters are cut to their first 30 for
                            // ItemName.
                            if (consgnName.Length > 30) consgnName = consgnName.Remove(30);

                            //Add SoldItem
                            cmd.CommandText = "INSERT INTO SoldItems (ItemSKU, ItemName, ItemAddedDate, ItemFinalizeDate, ItemSoldDate, ItemExtraInfo, ItemCost, ItemPrice, ItemQuantitySold, ItemTaxable, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent, OrderID, IsSupplierItem, ConsignorSupplierID, MembershipConsignorID, MembershipYear, OriginalItemPrice)  VALUES  (@ItemSKU, @ItemName, @ItemAddedDate, @ItemFinalizeDate, @ItemSoldDate, @ItemExtraInfo, @ItemCost, @ItemPrice, @ItemQuantitySold, @ItemTaxable, @ConsignorSharePercent, @ConsignorShareCurrency, @StoreBuyerFeePercent, @OrderID, @IsSupplierItem, @ConsignorSupplierID, @MembershipConsignorID, @MembershipYear, @OriginalItemPrice)";
                            // The SKU is memYear followed by " Membership".
                            cmd.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = memYear + " Membership";
                            cmd.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = consgnName;
                            cmd.Parameters.Add("@ItemAddedDate", SqlDbType.Date).Value = DateTime.Today;
                            cmd.Parameters.Add("@ItemFinalizeDate", SqlDbType.Date).Value = DateTime.Today;
                            cmd.Parameters.Add("@ItemSoldDate", SqlDbType.DateTime).Value = DateTime.Now;
                            cmd.Parameters.Add("@ItemExtraInfo", SqlDbType.VarChar).Value = "Consignor Yearly Membership Payment";
                            cmd.Parameters.Add("@ItemCost", SqlDbType.Decimal).Value = 0.00m;
                            cmd.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = orderSubtotal.ToString("#,0.00");
                            cmd.Parameters.Add("@ItemQuantitySold", SqlDbType.Int).Value = 1;
                            cmd.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = taxLabelsForMem;
                            cmd.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = 0;
                            cmd.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = 0.00m;
                            cmd.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = 0;
                            cmd.Parameters.Add("@OrderID", SqlDbType.BigInt).Value = orderInsertID;
                            cmd.Parameters.Add("@IsSupplierItem", SqlDbType.Bit).Value = true;
                            cmd.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = -4; //using -4 means store
                            // These two values are what the retrieval query's left join looks for,
                            // so a charged consignor no longer appears when that year is retrieved
                            // again.
                            cmd.Parameters.Add("@MembershipConsignorID", SqlDbType.BigInt).Value = dRow["ConsignorSupplierID"];
                            // The memYear string is sent as a SmallInt; it is a year taken from
                            // numericUpDown_Year.
                            cmd.Parameters.Add("@MembershipYear", SqlDbType.SmallInt).Value = memYear;
                            cmd.Parameters.Add("@OriginalItemPrice", SqlDbType.Decimal).Value = orderSubtotal.ToString("#,0.00");

                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                            // Commits only after both inserts have succeeded for this consignor.
                            transaction.Commit();

                            // Removed from the local table only after its commit, so the grid
                            // keeps any row whose charge failed.
                            dRow.Delete();
                            dRow.AcceptChanges();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                    try
                    {
                        // Rolls back the transaction opened for the failing row; earlier rows have
                        // already committed.
                        transaction.Rollback();
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show(ex2.Message, "Rollback Error!");
                    }
                }

                Cursor = Cursors.Default;
            }
        }




        //==========
        RichTextBoxPrintCtrl.RichTextBoxPrintCtrl GetLetter()
        {
            // Returns an empty letter control when Documents has no row, the column is null, or
            // the read fails, so placeholder replacement then produces an empty letter.
            Cursor = Cursors.WaitCursor;

            RichTextBoxPrintCtrl.RichTextBoxPrintCtrl letter = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            try
            {
                using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                {
                    cn.Open();
                    SqlCommand cmd = new SqlCommand("SELECT MemYearlyDueLetter FROM Documents", cn);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // Only the first row of Documents is read.
                        reader.Read();
                        if (reader.HasRows)
                        {
                            if (!reader.IsDBNull(0))
                            {
                                // Calling GetBytes with a null buffer returns the field's total
                                // length, which sizes the array for the real read.
                                int bufferSize = Convert.ToInt32(reader.GetBytes(0, 0, null, 0, Int32.MaxValue));
                                byte[] outByte = new byte[bufferSize];
                                reader.GetBytes(0, 0, outByte, 0, bufferSize);
                                // The bytes are decoded with Encoding.Default and the result is
                                // used directly as RTF.
                                letter.Rtf = System.Text.Encoding.Default.GetString(outByte, 0, bufferSize);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            Cursor = Cursors.Default;
            return letter;
        }

        //==========
        void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Each print job starts again from the first character of the letter.
            checkPrint = 0;
        }

        //==========
        void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The value returned by Print is kept as the offset reached. Another page is requested
            // while that offset is still short of the text length.
            checkPrint = myRTB_PrintLetter.Print(checkPrint, myRTB_PrintLetter.TextLength, e);

            if (checkPrint < myRTB_PrintLetter.TextLength)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;
        }

        //==========
        string RunClerkLoginForm()
        {
            // The login dialog is reused in its clerk-login mode, and its password box supplies
            // the clerk code.
            ChangingForm changeForm = new ChangingForm();
            changeForm.formType = "ClerkLogIn";

            string logInClerk = "";
            if (changeForm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    using (SqlConnection cn = new SqlConnection(Form1.dbConnectionString))
                    {
                        cn.Open();
                        //Pull the name from SQL 
                        SqlCommand cmd = new SqlCommand("SELECT ClerkName,ClerkCode FROM Clerks WHERE ClerkCode=@ClerkCode", cn);
                        // The code is trimmed; if several clerks share a code, the name read last
                        // is the one kept.
                        cmd.Parameters.Add("@ClerkCode", SqlDbType.VarChar).Value = changeForm.txb_Password.Text.Trim();

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (!reader.HasRows)
                                MessageBox.Show("No clerk found with that access code.   ", "Clerk Log In", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            else
                                while (reader.Read())
                                    logInClerk = reader.GetString(0);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }

                // Returns "" when no clerk matches or the query fails, and the caller treats "" as
                // a cancelled login.
                return logInClerk;
            }
            else
                return logInClerk;
        }

        //==========
        private void FormatWindowAndGrid()
        {
            //Format window...
            try
            {
                // The stored value is "state,left,top,width,height"; state 2 is
                // FormWindowState.Maximized, and any other state restores the saved bounds.
                if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowYearlyMembershipDue"].ToString().Split(',')[0]) == 2) //Maximize window
                    WindowState = FormWindowState.Maximized;
                else
                {
                    Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowYearlyMembershipDue"].ToString().Split(',')[1]);
                    Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowYearlyMembershipDue"].ToString().Split(',')[2]);
                    Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowYearlyMembershipDue"].ToString().Split(',')[3]);
                    Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowYearlyMembershipDue"].ToString().Split(',')[4]);
                }

                //Format grid columns...
                string cbo = Form1.myDT_Options.Rows[0]["GridYearlyMembershipDue"].ToString();
                // The stored value is a list of "name,displayIndex,width" entries separated by
                // colons, the format SaveDGVColumnPositionWidth writes. Any parse error ends in
                // the empty catch and leaves the remaining defaults in place.
                if (cbo != "")
                {
                    // Maps each display position to the column's index and is passed to
                    // classCDICE, which tracks display-index changes.
                    classCDICE.columnIndexes = new int[dataGridView1.Columns.Count];

                    string[] columns = cbo.Split(':');
                    foreach (string column in columns)
                    {
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                            if (dataGridView1.Columns[i].Name == column.Split(',')[0])
                            {
                                classCDICE.columnIndexes[Convert.ToInt32(column.Split(',')[1])] = dataGridView1.Columns[i].Index;

                                // Setting a DisplayIndex shifts the other columns, so entries
                                // applied later can move columns placed earlier.
                                dataGridView1.Columns[i].DisplayIndex = Convert.ToInt16(column.Split(',')[1]);
                                dataGridView1.Columns[i].Width = Convert.ToInt16(column.Split(',')[2]);
                                break;
                            }
                    }
                }
            }
            catch
            {
            }

            // Attached only after the restore so that applying saved widths and positions does not
            // trigger saves.
            dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnWidthChanged);
            dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnDisplayIndexChanged);
        }

        //==========
        void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SaveDGVColumnPositionWidth();
        }

        //==========
        void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Moving one column raises this event for several columns. The layout is saved only
            // once classCDICE reports the sequence is finished.
            if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
                SaveDGVColumnPositionWidth();
        }

        //==========
        void SaveDGVColumnPositionWidth()
        {
            // Builds entries in column collection order, one per column, with a trailing colon
            // that is trimmed before storing.
            string currentPositionWidth = "";
            foreach (DataGridViewColumn col in dataGridView1.Columns)
                currentPositionWidth = currentPositionWidth + col.Name + "," + col.DisplayIndex + "," + col.Width + ":";

            try
            {
                XmlDocument xDoc = new XmlDocument();
                // If the node is missing, SelectSingleNode returns null and the assignment below
                // throws, which the catch reports.
                xDoc.Load(Form1.localOptionsFile);
                XmlNode xNode = xDoc.SelectSingleNode("/NewDataSet/Options/GridYearlyMembershipDue");
                xNode.InnerText = currentPositionWidth.TrimEnd(':');
                if (xDoc.HasChildNodes) xDoc.Save(Form1.localOptionsFile);

                // Keeps the in-memory options row equal to the file, so the next open of this form
                // in the session restores the same layout.
                Form1.myDT_Options.Rows[0]["GridYearlyMembershipDue"] = currentPositionWidth.TrimEnd(':');
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //==========
        void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            dataGridView1.SelectAll();
            Cursor = Cursors.Default;
        }

        //==========
        void deselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            dataGridView1.ClearSelection();
            Cursor = Cursors.Default;
        }

        //==========
        void selectHaveEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // A database null gives "" from ToString, so consignors with a null Email are
                // treated as having none.
                if (((DataRowView)row.DataBoundItem).Row["Email"].ToString() != "") row.Selected = true;
                else row.Selected = false;
            }
            Cursor = Cursors.Default;
        }

        //==========
        void selectDontHaveEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (((DataRowView)row.DataBoundItem).Row["Email"].ToString() == "") row.Selected = true;
                else row.Selected = false;
            }
            Cursor = Cursors.Default;
        }

        //==========
        void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking the header row gives a row index of -1, which is ignored.
            if (e.RowIndex >= 0)
            {
                MessageBox.Show("You'll need to reload the membership list if you edit account info.  ", "NOTE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                Cursor = Cursors.WaitCursor;
                ConsignorAccounts consignorAccounts = new ConsignorAccounts(myForm1);

                // Reads the consignor ID from CurrentRow, the row the double click made current.
                consignorAccounts.consignorID = Convert.ToInt64(((DataRowView)dataGridView1.CurrentRow.DataBoundItem).Row["ConsignorSupplierID"]);

                consignorAccounts.Show();
                Cursor = Cursors.Default;
            }
        }

        //==========
        void numericUpDown_Year_ValueChanged(object sender, EventArgs e)
        {
            // Unbinding empties the grid until the next retrieval; myDT_Memberships and memYear
            // keep their old values.
            dataGridView1.DataSource = null;
        }

        //==========
        void numericUpDown_CheckWeeks_ValueChanged(object sender, EventArgs e)
        {
            dataGridView1.DataSource = null;
        }

        //==========
        void checkBox_DueWithinWeeks_CheckedChanged(object sender, EventArgs e)
        {
            dataGridView1.DataSource = null;
        }

        //==========
        void MembershipYearlyDue_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormWindowState.Minimized is 1; returning keeps the last stored bounds instead of
            // saving minimized ones.
            if (Convert.ToInt16(WindowState) == 1) return; //not supported when the window is minimized...

            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(Form1.localOptionsFile);
                XmlNode xNode = xDoc.SelectSingleNode("/NewDataSet/Options/WindowYearlyMembershipDue");
                // Written in the same "state,left,top,width,height" order that FormatWindowAndGrid
                // reads back.
                xNode.InnerText = Convert.ToInt16(WindowState).ToString() + "," + Left + "," + Top + "," + Width + "," + Height;
                if (xDoc.HasChildNodes) xDoc.Save(Form1.localOptionsFile);

                Form1.myDT_Options.Rows[0]["WindowYearlyMembershipDue"] = Convert.ToInt16(WindowState).ToString() + "," + Left + "," + Top + "," + Width + "," + Height;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion Form Code


        #region  Designer code
        //==========
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button_PrintLetter;
        private System.Windows.Forms.Button button_EmailLetter;
        /// <summary>
        /// Its Click event is wired to button_AddPaymentToOrder_Click.
        /// </summary>
        private System.Windows.Forms.Button button_AddPaymentToPOS;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deselectAllToolStripMenuItem;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem selectHaveEmailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectDontHaveEmailToolStripMenuItem;
        private System.Windows.Forms.Button button_ChargeConsignorAccount;
        private System.Windows.Forms.Label label_Year;
        private System.Windows.Forms.Button button_RetrieveYear;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox_DueWithinWeeks;
        private System.Windows.Forms.NumericUpDown numericUpDown_CheckWeeks;
        private System.Windows.Forms.NumericUpDown numericUpDown_Year;
        /// <summary>
        /// Checked by default and read only when charging accounts.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_OnlyAccountsWithFunds;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_PrintList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_ConsignorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_YearlyMembershipFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_DueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Phone1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgv_Phone2;
        /// <summary>
        /// Bound to the 0 or 1 HasEmail column of the query.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgv_HasEmail;
        private IContainer components = null;

        //==========
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MembershipYearlyDue));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.selectHaveEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectDontHaveEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_PrintLetter = new System.Windows.Forms.Button();
            this.button_EmailLetter = new System.Windows.Forms.Button();
            this.button_AddPaymentToPOS = new System.Windows.Forms.Button();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.button_ChargeConsignorAccount = new System.Windows.Forms.Button();
            this.label_Year = new System.Windows.Forms.Label();
            this.button_RetrieveYear = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_Year = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_CheckWeeks = new System.Windows.Forms.NumericUpDown();
            this.checkBox_DueWithinWeeks = new System.Windows.Forms.CheckBox();
            this.checkBox_OnlyAccountsWithFunds = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_PrintList = new System.Windows.Forms.Button();
            this.dgv_ConsignorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_YearlyMembershipFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_DueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Phone1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Phone2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_HasEmail = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CheckWeeks)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ConsignorName,
            this.dgv_YearlyMembershipFee,
            this.dgv_DueDate,
            this.dgv_Phone1,
            this.dgv_Phone2,
            this.dgv_HasEmail});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 129);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(866, 559);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.deselectAllToolStripMenuItem,
            this.toolStripSeparator1,
            this.selectHaveEmailToolStripMenuItem,
            this.selectDontHaveEmailToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(208, 98);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // deselectAllToolStripMenuItem
            // 
            this.deselectAllToolStripMenuItem.Name = "deselectAllToolStripMenuItem";
            this.deselectAllToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.deselectAllToolStripMenuItem.Text = "Deselect All";
            this.deselectAllToolStripMenuItem.Click += new System.EventHandler(this.deselectAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(204, 6);
            // 
            // selectHaveEmailToolStripMenuItem
            // 
            this.selectHaveEmailToolStripMenuItem.Name = "selectHaveEmailToolStripMenuItem";
            this.selectHaveEmailToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.selectHaveEmailToolStripMenuItem.Text = "Select: Have E-mail";
            this.selectHaveEmailToolStripMenuItem.Click += new System.EventHandler(this.selectHaveEmailToolStripMenuItem_Click);
            // 
            // selectDontHaveEmailToolStripMenuItem
            // 
            this.selectDontHaveEmailToolStripMenuItem.Name = "selectDontHaveEmailToolStripMenuItem";
            this.selectDontHaveEmailToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.selectDontHaveEmailToolStripMenuItem.Text = "Select: Don\'t Have E-mail";
            this.selectDontHaveEmailToolStripMenuItem.Click += new System.EventHandler(this.selectDontHaveEmailToolStripMenuItem_Click);
            // 
            // button_PrintLetter
            // 
            this.button_PrintLetter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_PrintLetter.Location = new System.Drawing.Point(35, 14);
            this.button_PrintLetter.Name = "button_PrintLetter";
            this.button_PrintLetter.Size = new System.Drawing.Size(170, 26);
            this.button_PrintLetter.TabIndex = 0;
            this.button_PrintLetter.Text = "Print Letter";
            this.button_PrintLetter.UseVisualStyleBackColor = true;
            this.button_PrintLetter.Click += new System.EventHandler(this.button_PrintLetter_Click);
            // 
            // button_EmailLetter
            // 
            this.button_EmailLetter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_EmailLetter.Location = new System.Drawing.Point(35, 51);
            this.button_EmailLetter.Name = "button_EmailLetter";
            this.button_EmailLetter.Size = new System.Drawing.Size(170, 26);
            this.button_EmailLetter.TabIndex = 1;
            this.button_EmailLetter.Text = "E-mail Letter";
            this.button_EmailLetter.UseVisualStyleBackColor = true;
            this.button_EmailLetter.Click += new System.EventHandler(this.button_EmailLetter_Click);
            // 
            // button_AddPaymentToPOS
            // 
            this.button_AddPaymentToPOS.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_AddPaymentToPOS.Location = new System.Drawing.Point(548, 22);
            this.button_AddPaymentToPOS.Name = "button_AddPaymentToPOS";
            this.button_AddPaymentToPOS.Size = new System.Drawing.Size(170, 26);
            this.button_AddPaymentToPOS.TabIndex = 2;
            this.button_AddPaymentToPOS.Text = "Add Payment to Order";
            this.button_AddPaymentToPOS.UseVisualStyleBackColor = true;
            this.button_AddPaymentToPOS.Click += new System.EventHandler(this.button_AddPaymentToOrder_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // button_ChargeConsignorAccount
            // 
            this.button_ChargeConsignorAccount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_ChargeConsignorAccount.Location = new System.Drawing.Point(549, 58);
            this.button_ChargeConsignorAccount.Name = "button_ChargeConsignorAccount";
            this.button_ChargeConsignorAccount.Size = new System.Drawing.Size(170, 26);
            this.button_ChargeConsignorAccount.TabIndex = 2;
            this.button_ChargeConsignorAccount.Text = "Charge Consignor\'s Account";
            this.button_ChargeConsignorAccount.UseVisualStyleBackColor = true;
            this.button_ChargeConsignorAccount.Click += new System.EventHandler(this.button_ChargeConsignorAccount_Click);
            // 
            // label_Year
            // 
            this.label_Year.AutoSize = true;
            this.label_Year.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_Year.Location = new System.Drawing.Point(29, 64);
            this.label_Year.Name = "label_Year";
            this.label_Year.Size = new System.Drawing.Size(32, 16);
            this.label_Year.TabIndex = 6;
            this.label_Year.Text = "Year";
            // 
            // button_RetrieveYear
            // 
            this.button_RetrieveYear.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_RetrieveYear.Location = new System.Drawing.Point(135, 61);
            this.button_RetrieveYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_RetrieveYear.Name = "button_RetrieveYear";
            this.button_RetrieveYear.Size = new System.Drawing.Size(90, 26);
            this.button_RetrieveYear.TabIndex = 7;
            this.button_RetrieveYear.Text = "Retrieve";
            this.button_RetrieveYear.UseVisualStyleBackColor = true;
            this.button_RetrieveYear.Click += new System.EventHandler(this.button_RetrieveYear_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numericUpDown_Year);
            this.groupBox1.Controls.Add(this.numericUpDown_CheckWeeks);
            this.groupBox1.Controls.Add(this.checkBox_DueWithinWeeks);
            this.groupBox1.Controls.Add(this.button_RetrieveYear);
            this.groupBox1.Controls.Add(this.label_Year);
            this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(247, 14);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(254, 100);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "List Memberships Due";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(169, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 16);
            this.label1.TabIndex = 14;
            this.label1.Text = "weeks";
            // 
            // numericUpDown_Year
            // 
            this.numericUpDown_Year.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_Year.Location = new System.Drawing.Point(64, 62);
            this.numericUpDown_Year.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_Year.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_Year.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_Year.Name = "numericUpDown_Year";
            this.numericUpDown_Year.Size = new System.Drawing.Size(65, 20);
            this.numericUpDown_Year.TabIndex = 10;
            this.numericUpDown_Year.Value = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.numericUpDown_Year.ValueChanged += new System.EventHandler(this.numericUpDown_Year_ValueChanged);
            // 
            // numericUpDown_CheckWeeks
            // 
            this.numericUpDown_CheckWeeks.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.numericUpDown_CheckWeeks.Location = new System.Drawing.Point(116, 28);
            this.numericUpDown_CheckWeeks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_CheckWeeks.Maximum = new decimal(new int[] {
            52,
            0,
            0,
            0});
            this.numericUpDown_CheckWeeks.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_CheckWeeks.Name = "numericUpDown_CheckWeeks";
            this.numericUpDown_CheckWeeks.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_CheckWeeks.TabIndex = 9;
            this.numericUpDown_CheckWeeks.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_CheckWeeks.ValueChanged += new System.EventHandler(this.numericUpDown_CheckWeeks_ValueChanged);
            // 
            // checkBox_DueWithinWeeks
            // 
            this.checkBox_DueWithinWeeks.AutoSize = true;
            this.checkBox_DueWithinWeeks.Checked = true;
            this.checkBox_DueWithinWeeks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_DueWithinWeeks.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_DueWithinWeeks.Location = new System.Drawing.Point(33, 29);
            this.checkBox_DueWithinWeeks.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_DueWithinWeeks.Name = "checkBox_DueWithinWeeks";
            this.checkBox_DueWithinWeeks.Size = new System.Drawing.Size(80, 20);
            this.checkBox_DueWithinWeeks.TabIndex = 8;
            this.checkBox_DueWithinWeeks.Text = "Due within";
            this.checkBox_DueWithinWeeks.UseVisualStyleBackColor = true;
            this.checkBox_DueWithinWeeks.CheckedChanged += new System.EventHandler(this.checkBox_DueWithinWeeks_CheckedChanged);
            // 
            // checkBox_OnlyAccountsWithFunds
            // 
            this.checkBox_OnlyAccountsWithFunds.AutoSize = true;
            this.checkBox_OnlyAccountsWithFunds.Checked = true;
            this.checkBox_OnlyAccountsWithFunds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_OnlyAccountsWithFunds.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_OnlyAccountsWithFunds.Location = new System.Drawing.Point(549, 80);
            this.checkBox_OnlyAccountsWithFunds.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_OnlyAccountsWithFunds.Name = "checkBox_OnlyAccountsWithFunds";
            this.checkBox_OnlyAccountsWithFunds.Padding = new System.Windows.Forms.Padding(3, 10, 6, 5);
            this.checkBox_OnlyAccountsWithFunds.Size = new System.Drawing.Size(162, 35);
            this.checkBox_OnlyAccountsWithFunds.TabIndex = 12;
            this.checkBox_OnlyAccountsWithFunds.Text = "Only accounts with funds";
            this.checkBox_OnlyAccountsWithFunds.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox2.Location = new System.Drawing.Point(539, 62);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(26, 39);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_PrintList);
            this.panel1.Controls.Add(this.button_PrintLetter);
            this.panel1.Controls.Add(this.button_EmailLetter);
            this.panel1.Controls.Add(this.button_ChargeConsignorAccount);
            this.panel1.Controls.Add(this.button_AddPaymentToPOS);
            this.panel1.Controls.Add(this.checkBox_OnlyAccountsWithFunds);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(866, 129);
            this.panel1.TabIndex = 14;
            // 
            // button_PrintList
            // 
            this.button_PrintList.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_PrintList.Location = new System.Drawing.Point(35, 88);
            this.button_PrintList.Name = "button_PrintList";
            this.button_PrintList.Size = new System.Drawing.Size(170, 26);
            this.button_PrintList.TabIndex = 14;
            this.button_PrintList.Text = "Print List";
            this.button_PrintList.UseVisualStyleBackColor = true;
            this.button_PrintList.Click += new System.EventHandler(this.button_PrintList_Click);
            // 
            // dgv_ConsignorName
            // 
            this.dgv_ConsignorName.DataPropertyName = "ConsignorName";
            this.dgv_ConsignorName.HeaderText = "Consignor";
            this.dgv_ConsignorName.Name = "dgv_ConsignorName";
            this.dgv_ConsignorName.ReadOnly = true;
            this.dgv_ConsignorName.Width = 200;
            // 
            // dgv_YearlyMembershipFee
            // 
            this.dgv_YearlyMembershipFee.DataPropertyName = "YearlyMembershipFee";
            this.dgv_YearlyMembershipFee.HeaderText = "Fee";
            this.dgv_YearlyMembershipFee.Name = "dgv_YearlyMembershipFee";
            this.dgv_YearlyMembershipFee.ReadOnly = true;
            // 
            // dgv_DueDate
            // 
            this.dgv_DueDate.DataPropertyName = "DueDate";
            this.dgv_DueDate.HeaderText = "Expires";
            this.dgv_DueDate.Name = "dgv_DueDate";
            this.dgv_DueDate.ReadOnly = true;
            this.dgv_DueDate.Width = 120;
            // 
            // dgv_Phone1
            // 
            this.dgv_Phone1.DataPropertyName = "Phone1";
            this.dgv_Phone1.HeaderText = "Home Phone";
            this.dgv_Phone1.Name = "dgv_Phone1";
            this.dgv_Phone1.ReadOnly = true;
            this.dgv_Phone1.Width = 120;
            // 
            // dgv_Phone2
            // 
            this.dgv_Phone2.DataPropertyName = "Phone2";
            this.dgv_Phone2.HeaderText = "Cell Phone";
            this.dgv_Phone2.Name = "dgv_Phone2";
            this.dgv_Phone2.ReadOnly = true;
            this.dgv_Phone2.Width = 120;
            // 
            // dgv_HasEmail
            // 
            this.dgv_HasEmail.DataPropertyName = "HasEmail";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.NullValue = false;
            this.dgv_HasEmail.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_HasEmail.HeaderText = "Email";
            this.dgv_HasEmail.Name = "dgv_HasEmail";
            this.dgv_HasEmail.ReadOnly = true;
            this.dgv_HasEmail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_HasEmail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgv_HasEmail.Width = 200;
            // 
            // MembershipYearlyDue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 688);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MembershipYearlyDue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Unpaid Yearly Memberships";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MembershipYearlyDue_FormClosing);
            this.Load += new System.EventHandler(this.Membership_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CheckWeeks)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
