/*
 * Lists active consignors who owe a monthly membership fee for a chosen year and month and have no
 * fee record for it yet, then acts on the selected rows. Retrieve loads the list and stores the
 * year and month in memYear and memMonth; later actions use those stored values rather than the
 * current pickers. Changing either picker unbinds the grid, so the actions cannot run on a list
 * from a different month. Selected consignors can be sent a letter made from an RTF template, by
 * printer or e-mail. A fee can be added to the open sale, or charged to the consignor's account by
 * writing an order and a sold-item row. Window position and grid column layout are restored from
 * the shared options table on load and saved back to the local options XML file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Globalization;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using RichTextBoxPrintCtrl;


namespace ConsignmentTill
{
		public partial class MembershipMonthlyDue : Form
		{
				/// <summary>
				/// Tracks column reorders so that a burst of ColumnDisplayIndexChanged events
				/// triggers only one save; its columnIndexes array is filled in
				/// FormatWindowAndGrid.
				/// </summary>
				Class_ColumnDisplayIndexChangedEvent classCDICE =
				new Class_ColumnDisplayIndexChangedEvent();

				/// <summary>
				/// Main form passed to the constructor; used to add a fee to the open sale and as
				/// the owner handed to ConsignorAccounts.
				/// </summary>
				Form1 myForm1;
				/// <summary>
				/// Result of the last Retrieve and the grid's data source; rows are deleted from it
				/// as fees are added to the sale or charged.
				/// </summary>
				DataTable myDT_Memberships;
				/// <summary>
				/// Character offset where the next printed page starts; BeginPrint sets it to 0 and
				/// each PrintPage moves it forward.
				/// </summary>
				int checkPrint = 0;
				/// <summary>
				/// Holds one consignor's filled-in letter at a time; PrintPage reads from it, so it
				/// must be filled before each Print call.
				/// </summary>
				RichTextBoxPrintCtrl.RichTextBoxPrintCtrl myRTB_PrintLetter = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
				
				/// <summary>
				/// Year and month captured at Retrieve time as strings, for example "2024" and "3",
				/// with no zero padding on the month.
				/// </summary>
				string memYear = null;
				string memMonth = null; // numerical month

				/// <summary>
				/// The form reference is stored before InitializeComponent so it is already set
				/// when designer-wired handlers fire.
				/// </summary>
				public MembershipMonthlyDue(Form1 form1)
				{
						myForm1 = form1;
						InitializeComponent();
						BackColor = Form1.formBackColor;

				}

				/// <summary>
				/// Binds the month combo to a MonthID/MonthName table, then defaults both pickers
				/// to today's date before restoring the saved window and grid layout.
				/// </summary>
				private void MonthlyMemFee_Load(object sender, EventArgs e)
				{
						//load Months
						DataTable myDT_MonthNames = new DataTable();
						myDT_MonthNames.Columns.Add("MonthID", typeof(Int32));
						myDT_MonthNames.Columns.Add("MonthName", typeof(string));

						// Each pair is a month number and the text shown for it; the number
						// strings become Int32 when stored in the MonthID column.
						string[,] monthArray = { { "1", "Jan." }, { "2", "Feb" }, { "3", "Mar." }, { "4", "Apr." }, { "5", "May" }, { "6", "Jun." }, { "7", "Jul." }, { "8", "Aug." }, { "9", "Sept." }, { "10", "Oct." }, { "11", "Nov." }, { "12", "Dec." } };

						for (Int32 counter = 0; counter < 12; counter++)
						{
								DataRow monthRow = myDT_MonthNames.NewRow();
								monthRow["MonthID"] = monthArray[counter, 0];
								monthRow["MonthName"] = monthArray[counter, 1];
								myDT_MonthNames.Rows.Add(monthRow);
						}

						comboBox_Month.DisplayMember = "MonthName";
						comboBox_Month.ValueMember = "MonthID";
						comboBox_Month.DataSource = myDT_MonthNames;
						// This works because MonthID is typed Int32, and DateTime.Month is also an
						// int. The binding and this assignment raise SelectedIndexChanged, which
						// clears the grid, but the grid has no data yet at load time.
						comboBox_Month.SelectedValue = DateTime.Today.Month; //default to current month

						dataGridView1.AutoGenerateColumns = false;

						// The year control allows 2000 to 9999, so any current year fits in Int16.
						numericUpDown_Year.Value = Convert.ToInt16(DateTime.Today.Year.ToString()); //default to current year

						// This runs last, so the saved column layout is applied to the finished
						// grid and the save handlers are attached only after the restore.
						FormatWindowAndGrid();
				}

				/// <summary>
				/// Fetches the consignors with an unpaid fee for the chosen month and binds them to
				/// the grid; a database error leaves the grid bound to an empty table.
				/// </summary>
				private void button_Retrieve_Click(object sender, EventArgs e)
				{
						Cursor = Cursors.WaitCursor;

						// These snapshots are what the letter, payment and charge actions use
						// later, so they always match the list that was retrieved.
						memYear = numericUpDown_Year.Value.ToString();
						memMonth = comboBox_Month.SelectedValue.ToString();

						Int32 year = Convert.ToInt16(memYear);
						Int32 month = Convert.ToInt16(memMonth);
						// Example: February 2024 gives 29 days, so lastDayOfMonth is 2024-02-29.
						// Consignors registered up to and including that day are included.
						Int32 numberOfDays = DateTime.DaysInMonth(year, month);
						DateTime lastDayOfMonth = new DateTime(year, month, numberOfDays);

						// A new table is created on every retrieve, so rows removed by earlier
						// actions come back if their fee is still unrecorded.
						myDT_Memberships = new DataTable();

						try
						{
								using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
								{
										// The LEFT JOIN with "SoldItems.MembershipConsignorID IS
										// NULL" keeps only consignors with no fee row for this
										// year-month. It also keeps only active non-suppliers with
										// a positive fee who were registered by the month's last
										// day. HasEmail is 1 for any non-NULL Email.
										SqlCommand myCommand = new SqlCommand(
												"SELECT ConsignorsSuppliers.ConsignorSupplierID, ConsignorNumber, " + Form1.consignorName + " AS ConsignorName, " + Form1.sortConsignorName + " AS SortConsignorName, Address, Phone1, Phone2, MonthlyMembershipFee, Email, CASE WHEN Email IS NULL THEN 0 ELSE 1 END AS HasEmail " + "    FROM ConsignorsSuppliers " + "      LEFT JOIN SoldItems ON ConsignorsSuppliers.ConsignorSupplierID=SoldItems.MembershipConsignorID AND MembershipYearMonth=@MembershipYearMonth " + "      WHERE  IsSupplier=0 AND Active=1 AND MonthlyMembershipFee>0 AND @LastDayOfSelectedMonth>=RegistrationDate AND SoldItems.MembershipConsignorID IS NULL " + "   ORDER BY SortConsignorName", myConnection);

										// The key is the year text followed by the month text.
										// 2024 and March give 20243, and 2024 and November give
										// 202411. It must be built the same way as the value the
										// charge action stores.
										myCommand.Parameters.Add("@MembershipYearMonth", SqlDbType.Int).Value = numericUpDown_Year.Value.ToString() + comboBox_Month.SelectedValue.ToString();
										myCommand.Parameters.Add("@LastDayOfSelectedMonth", SqlDbType.DateTime).Value = lastDayOfMonth;

										SqlDataAdapter myDA = new SqlDataAdapter();
										myDA.SelectCommand = myCommand;
										myDA.Fill(myDT_Memberships);
								}

								dataGridView1.DataSource = myDT_Memberships;

								// The empty-list message uses the month name from the current
								// culture, indexed by the 1-based month minus one.
								if (myDT_Memberships.Rows.Count == 0)
								{
										MessageBox.Show("No membership fees are due for " + CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[((Int32)comboBox_Month.SelectedValue) - 1] + " " + numericUpDown_Year.Value + ". ", "Membership Fee", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

								}
						}
						catch (Exception ex)
						{
								MessageBox.Show(ex.Message, "Error!");
						}

						Cursor = Cursors.Default;
				}

				/// <summary>
				/// Prints one letter per selected row. The print dialog is shown once and its
				/// settings are used for every letter.
				/// </summary>
				private void button_PrintLetter_Click(object sender, EventArgs e)
				{
						if (dataGridView1.SelectedRows.Count == 0)
						{
								MessageBox.Show("You must select someone in the list first.    ", "Print Letter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								return;
						}
            Cursor = Cursors.WaitCursor;

						// The template is read from the database once and then used as the source
						// for every row, so each letter starts from the unchanged placeholders.
						RichTextBoxPrintCtrl.RichTextBoxPrintCtrl printLetter = GetLetter();

						// The margins are in hundredths of an inch, so 50 gives half an inch on
						// each side.
						Margins margins = new Margins(50, 50, 50, 50);
						printDocument1.DefaultPageSettings.Margins = margins;

						DialogResult dr = printDialog1.ShowDialog();

						if (dr == DialogResult.OK)
						{
								// For each row, the letter is filled into the shared RichTextBox
								// and then printed before the next row overwrites it.
								foreach (DataGridViewRow dgvRow in dataGridView1.SelectedRows)
								{
										DataRow row = ((DataRowView)dgvRow.DataBoundItem).Row;
										this.myRTB_PrintLetter.Clear();

										//convert month number to month name
										string monthName = (CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[Convert.ToInt16(memMonth) - 1]);
										// The placeholders are replaced in the raw RTF text. For
										// <address-block>, each line break becomes the RTF {\line}
										// control word, so an address with three lines prints as
										// three lines. For <address-line>, the address is joined
										// with commas.
										myRTB_PrintLetter.Rtf = printLetter.Rtf.
												Replace("<name>", row["ConsignorName"].ToString()).
												Replace("<address-line>", row["Address"].ToString().Replace(Environment.NewLine, ", ")).
												Replace("<address-block>", row["Address"].ToString().Replace(Environment.NewLine, @"{\line}")).
												Replace("<phone#>", row["Phone1"].ToString()).
												Replace("<month>", monthName).
												Replace("<year>", memYear).
												Replace("<consignor#>", row["ConsignorNumber"].ToString()).
												Replace("<fee>", row["MonthlyMembershipFee"].ToString());

										// Print runs BeginPrint, which sets checkPrint to 0, and
										// then PrintPage until the letter's text is used up. Each
										// letter therefore starts on a new page.
										printDocument1.Print();
								}
						}
            Cursor = Cursors.Default;
				}

				/// <summary>
				/// Sends the filled-in letter as plain text to each selected consignor who has an
				/// e-mail address. Consignors with an empty Email are skipped without a message.
				/// The return address and server must first be set in the options.
				/// </summary>
				private void button_EmailLetter_Click(object sender, EventArgs e)
				{
						//check options for missing e-mail settings
						if (Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString() == "")
						{
								MessageBox.Show("No e-mail sent!\nThe return e-mail address has not been set in Options.   ", "E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								return;
						}
						else if (Form1.myDT_Options.Rows[0]["EmailServer"].ToString() == "")
						{
								MessageBox.Show("No e-mail sent!\nThe e-mail server has not been set in Options.   ", "E-Mail", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								return;
						}


						// The option checks come before the selection check, so missing settings
						// are reported even when no row is selected.
						if (dataGridView1.SelectedRows.Count == 0)
						{
								MessageBox.Show("You must select someone in the list first.    ", "E-mail Letter", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								return;
						}

						// As with printing, the template is loaded once and then filled in
						// separately for each recipient.
						RichTextBoxPrintCtrl.RichTextBoxPrintCtrl printLetter = GetLetter();

						Cursor = Cursors.WaitCursor;
						string sendTo = "";

            try
						{
								// The outer try covers the whole loop, so a send failure on one
								// recipient stops the remaining ones. Messages already sent stay
								// sent.
								foreach (DataGridViewRow dgvRow in dataGridView1.SelectedRows)
								{
										DataRow row = ((DataRowView)dgvRow.DataBoundItem).Row;
										this.myRTB_PrintLetter.Clear();

						    				    //convert month number to month name
										string monthName = (CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[Convert.ToInt16(memMonth) - 1]);
										myRTB_PrintLetter.Rtf = printLetter.Rtf.
												Replace("<name>", row["ConsignorName"].ToString()).
												Replace("<address-line>", row["Address"].ToString().Replace(Environment.NewLine, ", ")).
												Replace("<address-block>", row["Address"].ToString().Replace(Environment.NewLine, @"{\line}")).
												Replace("<phone#>", row["Phone1"].ToString()).
												Replace("<month>", monthName).
												Replace("<year>", memYear).
												Replace("<consignor#>", row["ConsignorNumber"].ToString()).
												Replace("<fee>", row["MonthlyMembershipFee"].ToString());

										// Email reads as an empty string when it is empty or
										// DBNull, so those rows fall through with nothing sent.
										if (row["Email"].ToString()=="")
										{
										}
										else
										{

												//see if e-mail address is valid
												MailAddress from, to;
												// Building a MailAddress checks only the format. A
												// badly formed address shows a message and continues
												// with the next row, instead of reaching the outer
												// catch.
												try
												{
														//this just checks for valid construction, not if actually exists.
														MailAddress test = new MailAddress(row["Email"].ToString());
												}
                        catch
												{
														MessageBox.Show("Address " + row["Email"].ToString() + " for " + row["ConsignorName"].ToString() + " is not correctly formated.\n\nThis address will be skipped.", "Bad Address", MessageBoxButtons.OK, MessageBoxIcon.Hand);
												    continue; //goes to next iteration of loop; that address is skipped
												}
												from = new MailAddress(Form1.myDT_Options.Rows[0]["EmailReturnAddress"].ToString());
												to = new MailAddress(row["Email"].ToString());

												// Specify the message content.
												MailMessage message = new MailMessage(from, to);
												message.Subject = "Monthly Membership Fee";
												// The body is the RichTextBox's plain Text, so the
												// RTF formatting is dropped. The signature from the
												// options follows after a blank line.
												message.Body = myRTB_PrintLetter.Text + "\n\n" + Form1.myDT_Options.Rows[0]["EmailSignature"].ToString();

												// A comma switches to the long server form
												// "host,user,password,port,ssl", read as server[0]
												// to server[4]. Without a comma, the whole value is
												// the host name and no credentials are set.
												if (Form1.myDT_Options.Rows[0]["EmailServer"].ToString().Contains(","))
												{
														//if SMTP username and password are included
														string[] server = Form1.myDT_Options.Rows[0]["EmailServer"].ToString().Split(',');
														// The port is parsed from the fourth field, so a
														// form with fewer than five fields or a port that is
														// not a number throws. The outer catch then reports
														// it.
														SmtpClient smtp = new SmtpClient(server[0], Convert.ToInt16(server[3]));
														smtp.Credentials = new System.Net.NetworkCredential(server[1], server[2]);
														try
														{
																// The fifth field must parse as "True" or "False".
																// Anything else stops the whole run, including the
																// recipients not yet reached.
																smtp.EnableSsl = Convert.ToBoolean(server[4]);
														}
														catch
														{
																MessageBox.Show("SSL? must be set to True or False. ", "SSL Setting", MessageBoxButtons.OK, MessageBoxIcon.Hand);
																Cursor = Cursors.Default;
																return;
														}

														sendTo = row["ConsignorName"].ToString();
														smtp.Send(message);
												}
												else
												{
														SmtpClient smtp = new SmtpClient(Form1.myDT_Options.Rows[0]["EmailServer"].ToString());

														sendTo = row["ConsignorName"].ToString();
														// Send message
														smtp.Send(message);
												}
										}
								}

								// This message appears once after the loop, even if some
								// recipients were skipped for a missing or bad address.
								MessageBox.Show("E-mail Sent.  ", "Send E-mail", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
                        catch
						{
								MessageBox.Show("There was a problem sending e-mail.\n\nPlease make sure you're connected to the internet and the e-mail server is set correctly in Options. ", "E-mail", MessageBoxButtons.OK, MessageBoxIcon.Hand);

								Cursor = Cursors.Default;
								return;
						}
						Cursor = Cursors.Default;
				}

				/// <summary>
				/// Opens the membership report for the rows listed now. Rows already paid or
				/// charged in this session have been deleted and are not included.
				/// </summary>
				private void button_PrintList_Click(object sender, EventArgs e)
				{
						// The text ">Select Printer" is the options value that means no report
						// printer was chosen.
						if (Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
						{
								MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								return;
						}

						if (dataGridView1.Rows.Count == 0)
						{
								MessageBox.Show("No rows listed for report.  ", "Print List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								return;
						}

						Cursor = Cursors.WaitCursor;

						// DefaultView.ToTable copies the rows in the grid's current sort order, so
						// the report lists them as shown.
						ReportMemberships memberships = new ReportMemberships();
						//use DefaultView to maintain sort w/filter
						memberships.myDT_Memberships = myDT_Memberships.DefaultView.ToTable();

						// The month name comes from the combo box, which always matches memMonth
						// because changing it clears the grid.
						memberships.monthName = CultureInfo.CurrentCulture.DateTimeFormat.MonthNames[((Int32)comboBox_Month.SelectedValue) - 1];

						memberships.Show();
						Cursor = Cursors.Default;
				}

				/// <summary>
				/// Adds one consignor's fee to the main form's open sale. If the consignor's banked
				/// funds cover only part of the fee, it offers to use them.
				/// </summary>
				private void button_AddPaymentToOrder_Click(object sender, EventArgs e)
				{
						if (dataGridView1.SelectedRows.Count == 0)
						{
								MessageBox.Show("You must select a consignor from the list first. ", "Add Payment to Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								return;
						}

						// Exactly one row is needed because the banked-funds check and the POS
						// entry are for a single consignor.
						if (dataGridView1.SelectedRows.Count > 1)
						{
								MessageBox.Show("Please select only one consignor. ", "Add Payment to Order", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								return;
						}

						Cursor = Cursors.WaitCursor;

						// The single selected row is used as the selected consignor, since exactly
						// one row is selected here.
						DataRow row = ((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem).Row;
						//if banked sales profit exists, ask if it should be used

						Decimal bankedSalesProfit = 0;
						// All three values stay 0 if the queries fail. With 0 banked funds, no
						// partial payment is offered.
						Decimal purchasesOnAccount = 0;
						Decimal useConsignorFunds = 0;

						try
						{
								using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
								{
										myConnection.Open();

										// Sums the consignor's sales profit that is not yet
										// settled. ISNULL returns 0 when there are no such rows,
										// so the read always gets one value.
										SqlCommand myCommand = new SqlCommand(
												"SELECT ISNULL(SUM(" + Form1.consignorSalesProfit + "),0) AS ConsignorSalesProfit " + "FROM SoldItems " + "WHERE ConsignorSupplierID=@ConsignorSupplierID AND SoldItems.SettleID IS NULL ", myConnection);
										myCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = row["ConsignorSupplierID"];

										using (SqlDataReader myReader = myCommand.ExecuteReader())
										{
												while (myReader.Read())
												{
														bankedSalesProfit = Convert.ToDecimal(myReader["ConsignorSalesProfit"]);
												}
										}

										// Sums the consignor's on-account purchases that are not
										// yet settled. These are subtracted from the banked profit
										// to give the usable credit.
										SqlCommand myCommand2 =
												new SqlCommand
														("SELECT ISNULL(SUM(OrderConsignorAccount),0) AS PurchasesOnAccount " + "FROM Orders " + "WHERE OrderOnAccountConsignorID=@ConsignorSupplierID AND OrderOnAccountSettleID IS NULL ", myConnection);
										myCommand2.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = row["ConsignorSupplierID"];

										using (SqlDataReader myReader2 = myCommand2.ExecuteReader())
										{
												while (myReader2.Read())
												{
														purchasesOnAccount = Convert.ToDecimal(myReader2["PurchasesOnAccount"]);
												}
										}
								}
						}
						catch (Exception ex)
						{
								MessageBox.Show(ex.Message, "Error!");
						}

						Cursor = Cursors.Default;

						// Example: banked 30.00, purchases 22.00, fee 15.00 gives diff 8.00. That
						// is between 0 and the fee, so the user is asked. At diff 15.00 or more,
						// or at 0 or less, nothing is asked and idealPayment stays 0.
						Decimal monthlyMembershipFee = Convert.ToDecimal(row["MonthlyMembershipFee"]);
						//Make note if credit on account is less than memship fee
						Decimal diffBankedAndPurch = bankedSalesProfit - purchasesOnAccount;

						Decimal idealPayment = 0;
						if ((diffBankedAndPurch > 0) && (diffBankedAndPurch < monthlyMembershipFee))
						{
								DialogResult dr = MessageBox.Show("Use banked funds (" + diffBankedAndPurch.ToString("c") + ") for parcial payment?", "Banked Funds", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
								if (dr == DialogResult.Yes)
								{
										idealPayment = diffBankedAndPurch;
								}
						}

						//if any tax is added to membership, it's already accounted for in the POS
						String taxes = ""; //used to fill SoldItems.Taxable for sold fees
						// The string becomes "", "T1", "T2" or "T1T2" depending on which tax
						// options are set for monthly fees. It is passed through so the POS can
						// apply the taxes.
						if ((Boolean)Form1.myDT_Options.Rows[0]["MemMonthlyChargeTax1"]) taxes += "T1";
						if ((Boolean)Form1.myDT_Options.Rows[0]["MemMonthlyChargeTax2"]) taxes += "T2";

						// The fee is passed as its row text, together with memYear and memMonth,
						// so the POS can record the same period key the retrieve query looks for.
						myForm1.AddMembershipPaymentToPOS("Monthly", false, row["MonthlyMembershipFee"].ToString(), taxes, row["ConsignorSupplierID"].ToString(), row["ConsignorName"].ToString(), memYear, memMonth, idealPayment);

						//remove the line
						row.Delete();
						// Delete followed by AcceptChanges removes the row from the table and the
						// grid right away. No database change is made here.
						row.AcceptChanges();
				}

				/// <summary>
				/// Charges each selected consignor's fee, plus any configured taxes, to their
				/// consignor account. Each charge writes one order and one sold-item row in its own
				/// transaction.
				/// </summary>
				private void button_ChargeConsignorAccount_Click(object sender, EventArgs e)
				{
						if (dataGridView1.SelectedRows.Count == 0)
						{
								MessageBox.Show("You must select one or more consignors.    ", "Charge Consignor Account", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								return;
						}

						//see if clerk name is required
						string orderClerk = Form1.clerkName;
						// A clerk login is asked for only when the options require a clerk on
						// orders and none is signed in. An empty result from the login cancels the
						// whole action.
						if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ClerkLoginForOrder"]) && orderClerk == "")
						{
								orderClerk = RunClerkLoginForm();
								if (orderClerk == "")
								{
										return; //stop function 
								}
						}

						Cursor = Cursors.WaitCursor;

						//collect rows in a list first
						List<DataRow> rows = new List<DataRow>();

						// Rows are gathered into a list first and deleted only after their charge
						// commits. Deleting inside this loop would change SelectedRows while it is
						// being read.
						foreach (DataGridViewRow dgvRow in dataGridView1.SelectedRows)
						{
								DataRow row = ((DataRowView)dgvRow.DataBoundItem).Row;

								//if filter is on, check the bank account and select out only applicable rows
								if (checkBox_OnlyAccountsWithFunds.Checked == true)
								{
										try
										{
												Decimal payoutAmount = 0;
												using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
												{
														myConnection.Open();

														// The payout is unsettled sales profit minus
														// unsettled on-account purchases. A consignor with
														// no unsettled sales returns no row, so payoutAmount
														// stays 0 and the consignor is skipped because the
														// fee is above 0.
														SqlCommand myCommand = new SqlCommand(
																"SELECT ConsignorSupplierID, SUM(" + Form1.consignorSalesProfit + ") - IsNull(b.PurchasesOnAccount,0) AS PayoutAmount " + "    FROM SoldItems " + "           LEFT JOIN (SELECT OrderOnAccountConsignorID, SUM(OrderConsignorAccount) AS PurchasesOnAccount FROM Orders WHERE OrderOnAccountSettleID IS NULL GROUP BY OrderOnAccountConsignorID) b ON b.OrderOnAccountConsignorID=SoldItems.ConsignorSupplierID " + "        WHERE  SoldItems.ConsignorSupplierID=@ConsignorSupplierID AND SettleID IS NULL " + "  GROUP BY ConsignorSupplierID, b.PurchasesOnAccount ", myConnection);
														myCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = ((DataRowView)dgvRow.DataBoundItem).Row["ConsignorSupplierID"];

														using (SqlDataReader myReader = myCommand.ExecuteReader())
														{
																while (myReader.Read())
																{
																		payoutAmount = Convert.ToDecimal(myReader["PayoutAmount"]);
																}
														}
												}

												// Example: a payout of 12.00 and a fee of 15.00
												// skips the row. A payout of exactly 15.00 keeps it.
												if (payoutAmount < Convert.ToDecimal(row["MonthlyMembershipFee"]))
												{
														//don't add this row, go to next one
														continue;
												}
										}
										catch (Exception ex)
										{
												MessageBox.Show(ex.Message, "Error!");
												// A query error stops the collection, but rows
												// already added to the list are still charged below.
												break;
										}
								}

								rows.Add(row);
						}

						//this method, opposed to iterating row.Delete() within the loop, eliminates change detected in underlying data. 

						SqlTransaction tran = null;
						// All rows share one connection, but each row has its own transaction.
						// Rows committed before a failure stay charged, and only the row being
						// written is rolled back.
						try
						{
								using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
								{
										myConnection.Open();

										foreach (DataRow row in rows)
										{
												SqlCommand myCommand = myConnection.CreateCommand();
												tran = myConnection.BeginTransaction();
												myCommand.Connection = myConnection;
												myCommand.Transaction = tran;

												Decimal membershipTax1 = 0;
												Decimal membershipTax2 = 0;
												String taxes = "";
												Decimal membershipFee = Convert.ToDecimal(row["MonthlyMembershipFee"]);

												if ((Boolean)Form1.myDT_Options.Rows[0]["MemMonthlyChargeTax1"])
												{
														// Each tax is rounded to cents with midpoint away
														// from zero. If tax1Percent holds 0.05, a fee of
														// 12.50 gives 0.625, which rounds to 0.63.
														membershipTax1 = Math.Round(membershipFee * Form1.tax1Percent, 2, MidpointRounding.AwayFromZero);
														taxes += "T1";
												}

												if ((Boolean)Form1.myDT_Options.Rows[0]["MemMonthlyChargeTax2"])
												{
														membershipTax2 = Math.Round(membershipFee * Form1.tax2Percent, 2, MidpointRounding.AwayFromZero);
														taxes += "T2";
												}

												// SELECT SCOPE_IDENTITY returns the new order's
												// identity from the same batch. The sold-item row
												// uses it to link to its order.
												myCommand.CommandText = "INSERT INTO Orders (OrderDate, OrderSubtotal, OrderTax1, OrderTax2, OrderFinalTotal, OrderCash, OrderDebit, OrderCredit, OrderCustomPT, OrderGift, OrderCoupon, OrderConsignorAccount, OrderCustomerAccount, OrderNotes, OrderClerk, TillName, OnAccountBonusPercent, OrderOnAccountConsignorID) " + "VALUES (@OrderDate, @OrderSubtotal, @OrderTax1, @OrderTax2, @OrderFinalTotal, @OrderCash, @OrderDebit, @OrderCredit, @OrderCustomPT, @OrderGift, @OrderCoupon, @OrderConsignorAccount, @OrderCustomerAccount, @OrderNotes, @OrderClerk, @TillName, @OnAccountBonusPercent, @OrderOnAccountConsignorID); " + "SELECT SCOPE_IDENTITY()";
												myCommand.Parameters.Add("@OrderDate", SqlDbType.DateTime).Value = DateTime.Now;
												// The amounts are passed as formatted strings such
												// as "1,234.50" and converted by the Decimal
												// parameter type.
												myCommand.Parameters.Add("@OrderSubtotal", SqlDbType.Decimal).Value = membershipFee.ToString("#,0.00");
												myCommand.Parameters.Add("@OrderTax1", SqlDbType.Decimal).Value = membershipTax1.ToString("#,0.00");
												myCommand.Parameters.Add("@OrderTax2", SqlDbType.Decimal).Value = membershipTax2.ToString("#,0.00");
												myCommand.Parameters.Add("@OrderFinalTotal", SqlDbType.Decimal).Value = (membershipFee + membershipTax1 + membershipTax2).ToString("#,0.00");
												myCommand.Parameters.Add("@OrderCash", SqlDbType.Decimal).Value = 0.00m;
												myCommand.Parameters.Add("@OrderDebit", SqlDbType.Decimal).Value = 0.00m;
												myCommand.Parameters.Add("@OrderCredit", SqlDbType.Decimal).Value = 0.00m;
												myCommand.Parameters.Add("@OrderCustomPT", SqlDbType.Decimal).Value = 0.00m;
												myCommand.Parameters.Add("@OrderGift", SqlDbType.Decimal).Value = 0.00m;
												myCommand.Parameters.Add("@OrderCoupon", SqlDbType.Decimal).Value = 0.00m;
												// The whole total, fee plus taxes, goes into
												// OrderConsignorAccount. This is the column the
												// payout and purchases queries add up for this
												// consignor.
												myCommand.Parameters.Add("@OrderConsignorAccount", SqlDbType.Decimal).Value = (membershipFee + membershipTax1 + membershipTax2).ToString("#,0.00");
												myCommand.Parameters.Add("@OrderCustomerAccount", SqlDbType.Decimal).Value = 0.00m;
												myCommand.Parameters.Add("@OrderNotes", SqlDbType.VarChar).Value = "Monthly Membership Fee on Consignor Account";
												myCommand.Parameters.Add("@OrderClerk", SqlDbType.VarChar).Value = orderClerk;
												myCommand.Parameters.Add("@TillName", SqlDbType.VarChar).Value = Environment.MachineName;
												myCommand.Parameters.Add("@OnAccountBonusPercent", SqlDbType.Decimal).Value = 0;
												myCommand.Parameters.Add("@OrderOnAccountConsignorID", SqlDbType.BigInt).Value = row["ConsignorSupplierID"];

												Int64 orderID = Convert.ToInt64(myCommand.ExecuteScalar());
												myCommand.Parameters.Clear();

												string con = row["ConsignorName"].ToString();
												// The name is cut to 30 characters to fit ItemName.
												// A 35-character name keeps its first 30 characters.
												if (con.Length > 30) //SKU limited to 40 char, ItemName to 30 chars
												{
														con = con.Remove(30); //can't store full name
												}

												myCommand.CommandText =
														"INSERT INTO SoldItems (ItemSKU, ItemName, ItemAddedDate, ItemFinalizeDate, ItemSoldDate, ItemExtraInfo,  ItemCost, ItemPrice, ItemQuantitySold, ItemTaxable, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent, OrderID, IsSupplierItem, ConsignorSupplierID, MembershipConsignorID, MembershipYearMonth, OriginalItemPrice) " +

														" VALUES " +
														" (@ItemSKU, @ItemName, @ItemAddedDate, @ItemFinalizeDate, @ItemSoldDate, @ItemExtraInfo, @ItemCost, @ItemPrice, @ItemQuantitySold, @ItemTaxable, @ConsignorSharePercent, @ConsignorShareCurrency, @StoreBuyerFeePercent, @OrderID, @IsSupplierItem, @ConsignorSupplierID, @MembershipConsignorID, @MembershipYearMonth, @OriginalItemPrice)";
												// The SKU reads like "3/2024 Membership", with the
												// month unpadded and first.
												myCommand.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = memMonth + "/" + memYear + " Membership";
												myCommand.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = con;
												myCommand.Parameters.Add("@ItemAddedDate", SqlDbType.Date).Value = DateTime.Today;
												myCommand.Parameters.Add("@ItemFinalizeDate", SqlDbType.Date).Value = DateTime.Today;
												myCommand.Parameters.Add("@ItemSoldDate", SqlDbType.DateTime).Value = DateTime.Now;
												myCommand.Parameters.Add("@ItemExtraInfo", SqlDbType.VarChar).Value = "Consignor Monthly Membership Fee";
												myCommand.Parameters.Add("@ItemCost", SqlDbType.Decimal).Value = 0.00m;
												myCommand.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = membershipFee.ToString("#,0.00");

												myCommand.Parameters.Add("@ItemQuantitySold", SqlDbType.Int).Value = 1;
												myCommand.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = taxes;
												myCommand.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = 0;
												myCommand.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = 0.00m;
												myCommand.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = 0;
												myCommand.Parameters.Add("@OrderID", SqlDbType.BigInt).Value = orderID;
												myCommand.Parameters.Add("@IsSupplierItem", SqlDbType.Bit).Value = true;
												myCommand.Parameters.Add("@ConsignorSupplierID", SqlDbType.BigInt).Value = -3;
												// MembershipConsignorID and MembershipYearMonth are
												// the two columns the retrieve query joins on, so a
												// consignor charged here no longer appears for this
												// month.
												myCommand.Parameters.Add("@MembershipConsignorID", SqlDbType.BigInt).Value = row["ConsignorSupplierID"];
												// The key is built from the strings in
												// year-then-month order, the same as in Retrieve.
												// 2024 and 3 give 20243.
												myCommand.Parameters.Add("@MembershipYearMonth", SqlDbType.Int).Value = (memYear + memMonth);
												myCommand.Parameters.Add("@OriginalItemPrice", SqlDbType.Decimal).Value = membershipFee.ToString("#,0.00");

												myCommand.ExecuteNonQuery();
												myCommand.Parameters.Clear();

												// The grid row is deleted only after its commit, so
												// a row left in the list means its charge was not
												// committed.
												tran.Commit();
												row.Delete();
												row.AcceptChanges();
										}
								}
						}
						catch (Exception ex)
						{
								// The error is shown first, then the open transaction is rolled
								// back. A failure of the rollback itself is reported separately.
								MessageBox.Show(ex.Message, "Error!");
								try
								{
										tran.Rollback();
								}
								catch (Exception ex2)
								{
										MessageBox.Show(ex2.Message, "Rollback Error!");
								}
						}
						Cursor = Cursors.Default;
				}

				#region Functions and Methods

				/// <summary>
				/// Loads the letter template as RTF from the MemMonthlyDueLetter column of the
				/// first row in Documents. If there is no row, the value is NULL or the query
				/// fails, an empty control is returned.
				/// </summary>
				RichTextBoxPrintCtrl.RichTextBoxPrintCtrl GetLetter()
				{
						Cursor = Cursors.WaitCursor;
						RichTextBoxPrintCtrl.RichTextBoxPrintCtrl myRTB = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();

						//Get membership letter from db
						try
						{
								using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
								{
										myConnection.Open();
										// The query has no WHERE clause. Only the first row
										// returned is read.
										SqlCommand myCommand = new SqlCommand(
												"SELECT MemMonthlyDueLetter FROM Documents", myConnection);
										using (SqlDataReader dr = myCommand.ExecuteReader())
										{
												dr.Read();
												if (dr.HasRows)
														if (!dr.IsDBNull(0))
														{
																// GetBytes with a null buffer returns the field's
																// total length. That length sizes the array for the
																// second call, which copies the bytes.
																Int32 intImageSize = Convert.ToInt32(dr.GetBytes(0, 0, null, 0, Int32.MaxValue));
																Byte[] array = new Byte[intImageSize];
																dr.GetBytes(0, 0, array, 0, intImageSize);
																// The bytes are decoded with the system default code
																// page and set as Rtf. The letter methods then
																// replace placeholders in this RTF text.
																myRTB.Rtf = (Encoding.Default.GetString(array, 0, intImageSize));
														}
										}
								}
						}
						catch (Exception ex)
						{
								MessageBox.Show(ex.Message, "Error!");
						}
						Cursor = Cursors.Default;
						return myRTB;
				}

				/// <summary>
				/// Each Print call starts the letter again from character 0.
				/// </summary>
				private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
				{
						checkPrint = 0;
				}

				/// <summary>
				/// Prints the letter one page at a time. Each page starts where the last one
				/// stopped and asks for another page until the whole text is printed.
				/// </summary>
				private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
				{
						// Print returns the offset after the last character that fit on this page.
						// The next PrintPage call continues from there.
						checkPrint = myRTB_PrintLetter.Print(checkPrint, myRTB_PrintLetter.TextLength, e);
						//condition to print another page if requirements exceed print page
						if (checkPrint < myRTB_PrintLetter.TextLength) e.HasMorePages = true;
            else e.HasMorePages = false;
				}

				/// <summary>
				/// Shows the clerk login dialog and looks up the code that was entered. Returns the
				/// clerk's name, or "" on cancel, no match or a database error.
				/// </summary>
				string RunClerkLoginForm()
				{
						ChangingForm changingForm = new ChangingForm();
						changingForm.formType = "ClerkLogIn";
						string logInClerk = "";

						if (changingForm.ShowDialog() == DialogResult.OK)
						{
								try
								{
										using (SqlConnection myConnection = new SqlConnection(Form1.dbConnectionString))
										{
												myConnection.Open();
												SqlCommand myCommand = new SqlCommand(
														"SELECT ClerkName,ClerkCode FROM Clerks WHERE ClerkCode=@ClerkCode", myConnection);
												// The code is trimmed before the lookup, so spaces
												// around it still match.
												myCommand.Parameters.Add("@ClerkCode", SqlDbType.VarChar).Value = changingForm.txb_Password.Text.Trim();
												using (SqlDataReader dr = myCommand.ExecuteReader())
												{
														if (!dr.HasRows)
														{
																MessageBox.Show("No clerk found with that access code.   ", "Clerk Log In", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
														}
														else
														{
																dr.Read();
																logInClerk = dr.GetString(0);
														}
												}
										}
								}
								catch (Exception ex)
								{
										MessageBox.Show(ex.Message, "Error!");
								}
								return logInClerk;
						}
						return logInClerk;
				}

				/// <summary>
				/// Restores the window from a "state,left,top,width,height" option and the grid
				/// columns from "name,displayIndex,width" entries joined by ":". It then attaches
				/// the handlers that save the column layout.
				/// </summary>
				void FormatWindowAndGrid()
				{
						//FORM SIZE AND POSITION

						try
						{
								// A state of 2 is FormWindowState.Maximized. In that case the
								// saved position and size are not used.
								if (Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowMonthlyMembershipDue"].ToString().Split(',')[0]) == 2)
								{
										WindowState = FormWindowState.Maximized;
								}
								else
								{
										Left = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowMonthlyMembershipDue"].ToString().Split(',')[1]);
										Top = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowMonthlyMembershipDue"].ToString().Split(',')[2]);
										Width = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowMonthlyMembershipDue"].ToString().Split(',')[3]);
										Height = Convert.ToInt16(Form1.myDT_Options.Rows[0]["WindowMonthlyMembershipDue"].ToString().Split(',')[4]);
								}

								//GRID SIZE/LAYOUT

								//if properties are missing from XML options, grid will properties will default

								if (Form1.myDT_Options.Rows[0]["GridMonthlyMembershipDue"].ToString() != "")
								{
										// columnIndexes is indexed by display position and holds
										// each column's original index. The reorder tracker uses
										// it when later moves fire events.
										classCDICE.columnIndexes = new Int32[dataGridView1.Columns.Count];

										// An entry such as "dgv_Phone1,2,120" moves that column to
										// display position 2 and sets its width to 120. Names that
										// match no column are ignored.
										string[] gridConfigArray = Form1.myDT_Options.Rows[0]["GridMonthlyMembershipDue"].ToString().Split(':');
										foreach (string item in gridConfigArray)
										{
												for (int index = 0; index < dataGridView1.Columns.Count; index++)
												{
														if (dataGridView1.Columns[index].Name == item.Split(',')[0])
														{
																//When the form rests, cols return to original index (vars not overwritten)
																//store their actual index at time of moving to re-index for options save
																classCDICE.columnIndexes[Convert.ToInt32(item.Split(',')[1])] = dataGridView1.Columns[index].Index;

																// Any parse error is caught by the empty catch
																// below. Columns already set keep their new values,
																// and the rest keep the designer layout.
																dataGridView1.Columns[index].DisplayIndex = Convert.ToInt16(item.Split(',')[1]);
																dataGridView1.Columns[index].Width = Convert.ToInt16(item.Split(',')[2]);
																break;
														}
												}
										}
								}
						}
						catch
						{
						}

						// The handlers are attached after the restore, so setting DisplayIndex and
						// Width above does not trigger a save.
						dataGridView1.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnWidthChanged);
						dataGridView1.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(dataGridView1_ColumnDisplayIndexChanged);
				}

				private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
				{
						SaveDGVColumnPositionWidth();
				}

				/// <summary>
				/// Moving one column changes the DisplayIndex of several others. The tracker
				/// returns true only on the last event of the sequence, so the layout is written
				/// once.
				/// </summary>
				private void dataGridView1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
				{
						//save on for last event of many move events
						if (classCDICE.EventSequenceFinished(dataGridView1.Columns.Count, e.Column.Index, e.Column.DisplayIndex))
						{
								SaveDGVColumnPositionWidth();
						}
				}

				/// <summary>
				/// Writes every column as "name,displayIndex,width" entries joined by ":" to the
				/// local XML file and to the in-memory options. This is the format
				/// FormatWindowAndGrid reads.
				/// </summary>
				void SaveDGVColumnPositionWidth()
				{
						string gridColumns = "";

						foreach (DataGridViewColumn col in dataGridView1.Columns)
						{
								// Example result after the trailing colon is trimmed:
								// "dgv_ConsignorName,0,210:dgv_MonthlyMembershipFee,1,110".
								gridColumns += col.Name + "," + col.DisplayIndex + "," + col.Width + ":";
						}
						try
						{
								XmlDocument doc = new XmlDocument();
								doc.Load(Form1.localOptionsFile);

								// If the node is missing from the file, node is null and setting
								// InnerText throws. The catch then shows the message and the
								// in-memory options are not updated.
								XmlNode node = doc.SelectSingleNode("/NewDataSet/Options/GridMonthlyMembershipDue");
								node.InnerText = gridColumns.TrimEnd(':');

								if (doc.HasChildNodes)
								{
										doc.Save(Form1.localOptionsFile);
								}

								// The in-memory copy is updated too, so the next time this form
								// opens in the same session it uses the new layout without reading
								// the file again.
								Form1.myDT_Options.Rows[0]["GridMonthlyMembershipDue"] = gridColumns.TrimEnd(':');
						}
						catch (Exception ex)
						{
								MessageBox.Show(ex.Message);
						}
				}

				#endregion

				#region Right-click Menu

				private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
				{
						Cursor = Cursors.WaitCursor;
						dataGridView1.SelectAll();
						Cursor = Cursors.Default;
				}

				private void deselectAllToolStripMenuItem_Click(object sender, EventArgs e)
				{
						Cursor = Cursors.WaitCursor;
						dataGridView1.ClearSelection();
						Cursor = Cursors.Default;
				}

				/// <summary>
				/// Selects the rows that have a non-empty Email and deselects the others. DBNull
				/// reads as "", so a NULL address counts as having none.
				/// </summary>
				private void selectHaveEmailToolStripMenuItem_Click(object sender, EventArgs e)
				{
						Cursor = Cursors.WaitCursor;
						foreach (DataGridViewRow dgvRow in dataGridView1.Rows)
						{
								if (((DataRowView)dgvRow.DataBoundItem).Row["Email"].ToString() != "")
								{
										dgvRow.Selected = true;
								}
								else dgvRow.Selected = false;
						}
						Cursor = Cursors.Default;
				}

				private void selectDontHaveEmailToolStripMenuItem_Click(object sender, EventArgs e)
				{
						Cursor = Cursors.WaitCursor;
						foreach (DataGridViewRow dgvRow in dataGridView1.Rows)
						{
								if (((DataRowView)dgvRow.DataBoundItem).Row["Email"].ToString() == "")
								{
										dgvRow.Selected = true;
								}
								else dgvRow.Selected = false;
						}
						Cursor = Cursors.Default;
				}

				#endregion

				/// <summary>
				/// Double-clicking a data row opens that consignor's account window. Header clicks,
				/// which have a negative row index, do nothing.
				/// </summary>
				private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
				{
						if (e.RowIndex < 0)//clicked on header
						{
						}
						else
						{
								//notify that grid is not fresh with user edit 
								MessageBox.Show("You'll need to reload the membership list if you edit account info.  ", "NOTE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

								Cursor = Cursors.WaitCursor;
								ConsignorAccounts consignorAccounts = new ConsignorAccounts(myForm1);
								// The ID is read from CurrentRow, the row the double-click made
								// current.
								consignorAccounts.consignorID = Convert.ToInt64(((DataRowView)(dataGridView1.CurrentRow.DataBoundItem)).Row["ConsignorSupplierID"]);
								consignorAccounts.Show();
								Cursor = Cursors.Default;
						}
				}

				/// <summary>
				/// Clearing the data source empties the grid whenever the month changes. A list
				/// left over from another month can then never be used with the new picker value.
				/// </summary>
				private void comboBox_Month_SelectedIndexChanged(object sender, EventArgs e)
				{
						dataGridView1.DataSource = null;
				}

				private void numericUpDown_Year_ValueChanged(object sender, EventArgs e)
				{
						dataGridView1.DataSource = null;
				}

				/// <summary>
				/// Saves the window state and bounds in the same five-field format
				/// FormatWindowAndGrid reads, unless the window is minimized (state 1).
				/// </summary>
				private void MembershipMonthlyDue_FormClosing(object sender, FormClosingEventArgs e)
				{
						//don't save if window is minimized on close
						if (Convert.ToInt16(WindowState) == 1)
						{
						}
						else
						{
								try
								{
										XmlDocument doc = new XmlDocument();
										doc.Load(Form1.localOptionsFile);

										XmlNode node = doc.SelectSingleNode("/NewDataSet/Options/WindowMonthlyMembershipDue");
										// Example: a normal window at 100,50 sized 800x700 is
										// saved as "0,100,50,800,700".
										node.InnerText = Convert.ToInt16(WindowState).ToString() + "," + Left.ToString() + "," + Top.ToString() + "," + Width.ToString() + "," + Height.ToString();

										if (doc.HasChildNodes)
										{
												doc.Save(Form1.localOptionsFile);
										}

										Form1.myDT_Options.Rows[0]["WindowMonthlyMembershipDue"] = Convert.ToInt16(WindowState).ToString() + "," + Left.ToString() + "," + Top.ToString() + "," + Width.ToString() + "," + Height.ToString();
								}
								catch (Exception ex)
								{
										MessageBox.Show(ex.Message);
								}
						}
				}
		}
}
