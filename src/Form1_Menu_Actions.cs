/*
 * Runs the till's main-form menu and button-panel actions: the no-tax checkboxes, the menu locks
 * for employee mode, the programmable button panel, and the handlers that open each sub-form.
 * Access is controlled by shared form state: employeeMode, lockSalesMenu, clerkName, demo and
 * adminPassWord, together with the first row of myDT_Options. AdminPasswordVerification is the
 * single admin gate. The menu dropdown handler calls it directly, and LoginVerified wraps it for
 * the panel buttons. The panel is filled by comboBox_ButtonGroups_SelectedIndexChanged.
 * btnProgrammed_Click then treats a button with a Tag as a SKU to sell, and a button without one
 * as a menu shortcut found by its text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handles the first no-tax checkbox. Totals are recalculated first, so the displayed tax
        /// already matches the new state before any dialog opens. When the box is checked on an
        /// order that is not a layaway (layawayID is null), the clerk is asked for a reason in the
        /// notes dialog. When the box is cleared and notes exist, the clerk is asked to edit them.
        /// A checked box on a layaway opens no dialog.
        /// </summary>
        private void checkBox_NoTax1_CheckedChanged(object sender, EventArgs e)
        {
            calculateOrderTotals();

            if (checkBox_NoTax1.Checked && layawayID == null)
            {
                // The "Notes" dialog is pre-filled with the current orderNotes, so the clerk edits
                // the existing note rather than replacing it blindly.
                ChangingForm f = new ChangingForm();
                f.formType = "Notes";
                f.txb_Notes.Text = orderNotes;

                System.Windows.Forms.MessageBox.Show("Please type a note why this order is nontaxable.     ", "Nontaxable Order", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                // Only OK writes the text back, so cancelling leaves orderNotes exactly as it was.
                if (f.ShowDialog() == DialogResult.OK)
                    orderNotes = f.txb_Notes.Text;

                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here by hand.
                f.Dispose();
            }
            else if (!checkBox_NoTax1.Checked)
            {
                // The dialog is built before the notes test, but it is only shown and disposed
                // inside that test. With empty notes, unchecking only recalculates the totals and
                // returns focus.
                ChangingForm f = new ChangingForm();
                f.formType = "Notes";
                f.txb_Notes.Text = orderNotes;

                if (orderNotes != "")        // different order than above since "checked" value is flipped.
                {
                    System.Windows.Forms.MessageBox.Show("Please remove any notes regarding nontaxable.    ", "Cancel Nontaxable Order", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                    if (f.ShowDialog() == DialogResult.OK)
                        orderNotes = f.txb_Notes.Text;

                    f.Dispose();
                }
            }

            // Focus goes back to the SKU/tender box so scanning can continue straight after the
            // toggle.
            txb_SKUTendered.Focus();
        }


        /// <summary>
        /// Same behaviour as checkBox_NoTax1_CheckedChanged, driven by the second no-tax checkbox;
        /// both share the same orderNotes and layawayID state.
        /// </summary>
        private void checkBox_NoTax2_CheckedChanged(object sender, EventArgs e)
        {
            calculateOrderTotals();

            // The clerk is prompted for a note only for a non-layaway order that has just been
            // marked nontaxable.
            if (checkBox_NoTax2.Checked && layawayID == null)
            {
                ChangingForm f = new ChangingForm();
                f.formType = "Notes";
                f.txb_Notes.Text = orderNotes;

                System.Windows.Forms.MessageBox.Show("Please type a note why this order is nontaxable.     ", "Nontaxable Order", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                if (f.ShowDialog() == DialogResult.OK)
                    orderNotes = f.txb_Notes.Text;

                f.Dispose();
            }
            else if (!checkBox_NoTax2.Checked)
            {
                // Unchecking with existing notes asks the clerk to remove the nontaxable reason;
                // with no notes nothing is shown.
                ChangingForm f = new ChangingForm();
                f.formType = "Notes";
                f.txb_Notes.Text = orderNotes;

                if (orderNotes != "")        // different order than above since "checked" value is flipped.
                {
                    System.Windows.Forms.MessageBox.Show("Please remove any notes regarding nontaxable.     ", "Cancel Nontaxable Order", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                    if (f.ShowDialog() == DialogResult.OK)
                        orderNotes = f.txb_Notes.Text;

                    f.Dispose();
                }
            }

            txb_SKUTendered.Focus();
        }


        /* "Sales" doesn't open for password but does Tag for Clerk Login, so this is only executed Admin menu is clicked.
           To simplify, I also assigned Clear() and this to "Admin" to lock it on start-up.
           So a special case here if a sales menu has been opened and it's being locked (Clear()) */
        private void salesAdminToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // Outside employee mode the menus are left alone, so every item keeps its current
            // enabled state.
            if (!employeeMode)
            { }
            else
            {
                // The sender is the menu whose dropdown is opening, and its Name decides which
                // branch runs.
                ToolStripItem subMenu = (ToolStripItem)sender;

                /* On Clear() below (aka "Lock"), it enables only "Sales" for clerk login, then it immediately
                   opens Admin to default password to lock menus. So this prevents the form from popping open. */

                if (lockSalesMenu == false && subMenu.Name == "salesToolStripMenuItem")
                {
                    // Clerk login is required only when the option is on and no clerk is signed
                    // in. If the login form leaves clerkName empty, every Sales item is disabled;
                    // otherwise every Sales item is enabled.
                    if (Convert.ToBoolean(myDT_Options.Rows[0]["ClerkLoginForMenuAccess"]) && clerkName == "")
                    {
                        RunClerkLoginForm();

                        foreach (ToolStripItem m in salesToolStripMenuItem.DropDownItems)
                        {
                            if (clerkName == "")
                            {
                                m.Enabled = false;
                            }
                            else
                            {
                                m.Enabled = true;
                            }
                        }

                    }
                    else
                    {
                        // With no clerk login required, or a clerk already signed in, an unlocked
                        // Sales menu is fully enabled.
                        foreach (ToolStripItem m in salesToolStripMenuItem.DropDownItems)
                        {
                            m.Enabled = true;
                        }
                    }

                }
                else
                    AdminPasswordVerification();
            }
        }

        /// <summary>
        /// Shows the admin password dialog and sets the menus from the result. On success
        /// employeeMode becomes false and every Admin and Sales item is enabled. On a wrong
        /// password or a cancel, the Admin items are disabled, and the Sales items are disabled too
        /// only when lockSalesMenu is set. LoginVerified reads employeeMode after this call to
        /// learn whether the password was accepted.
        /// </summary>
        private void AdminPasswordVerification()
        {
            ChangingForm f = new ChangingForm();
            f.formType = "AdminPassword";

            if (f.ShowDialog() == DialogResult.OK)
            {
                // In demo mode with no admin password set, any entry, including an empty one, is
                // accepted. Otherwise the typed text must match adminPassWord exactly, so case
                // matters.
                if ((demo && adminPassWord == "") || adminPassWord == f.txb_Password.Text)
                {
                    // Clearing employeeMode is how success is reported to callers, and it also
                    // makes the next menu dropdown skip the lock logic.
                    employeeMode = false;

                    foreach (ToolStripItem m in adminToolStripMenuItem.DropDownItems)
                    {
                        m.Enabled = true;

                    }

                    foreach (ToolStripItem m in salesToolStripMenuItem.DropDownItems)
                    {
                        m.Enabled = true;
                    }

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);

                    foreach (ToolStripItem m in adminToolStripMenuItem.DropDownItems)
                    {
                        m.Enabled = false;
                    }

                    // An unlocked Sales menu stays usable by clerks even after a failed admin
                    // attempt.
                    if (lockSalesMenu == true)
                    {
                        foreach (ToolStripItem m in salesToolStripMenuItem.DropDownItems)
                        {
                            m.Enabled = false;
                        }
                    }
                }
            }
            else
            {
                // Cancelling the dialog locks the menus the same way a wrong password does, just
                // without the error message.
                foreach (ToolStripItem m in adminToolStripMenuItem.DropDownItems)
                {
                    m.Enabled = false;
                }

                if (lockSalesMenu == true)
                {
                    foreach (ToolStripItem m in salesToolStripMenuItem.DropDownItems)
                    {
                        m.Enabled = false;
                    }
                }
            }

            // Runs on every path, because no branch returns early.
            f.Dispose();
        }


        // Sets the button panel buttons.
        private void comboBox_ButtonGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills the 14 panel buttons from the selected group. Every button is first cleared
            // of Text and Tag, so buttons past the end of the new group show as blank.
            this.Cursor = Cursors.WaitCursor;

            Button[] myButtonArray = new Button[] { btnProg_1, btnProg_2, btnProg_3, btnProg_4, btnProg_5, btnProg_6, btnProg_7,
                                                        btnProg_8, btnProg_9, btnProg_10, btnProg_11, btnProg_12, btnProg_13, btnProg_14};

            // Clear all buttons
            foreach (Button btn in myButtonArray)
            {
                btn.Text = null;
                btn.Tag = null;
            }

            // The ">Menu Buttons" group takes its names from the comma-separated MenuButtons
            // option and sets only Text. Those buttons keep a null Tag, which btnProgrammed_Click
            // reads as a menu shortcut.
            if (comboBox_ButtonGroups.Text == ">Menu Buttons")
            {
                try
                {
                    // For example, "Consignors,Calculator" fills btnProg_1 and btnProg_2 and
                    // leaves the other twelve blank. A 15th name would overrun the array; the
                    // catch reports the exception, and the first 14 buttons stay filled.
                    string[] menuButtons = myDT_Options.Rows[0]["MenuButtons"].ToString().Split(',');
                    int nButton = 0;

                    foreach (string btn in menuButtons)
                    {
                        myButtonArray[nButton].Text = btn;
                        nButton++;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                try
                {
                    using (SqlConnection connection = new SqlConnection(dbConnectionString))
                    {
                        connection.Open();

                        // Any other group is loaded from the Buttons table by its group ID, in
                        // ButtonName order. Each button gets the name as Text and the SKU as Tag,
                        // and that Tag makes btnProgrammed_Click sell the item.
                        SqlCommand cmd = new SqlCommand("SELECT ButtonName, ItemSKU FROM Buttons WHERE BtnGroupID=@BtnGroupID ORDER BY ButtonName", connection);
                        // SelectedValue supplies the group's ID, bound as a BigInt parameter.
                        cmd.Parameters.Add("@BtnGroupID", SqlDbType.BigInt).Value = comboBox_ButtonGroups.SelectedValue;

                        int nButton = 0;

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // Buttons are filled in reader order, so the alphabetical sort
                                // decides which button position each name lands in.
                                myButtonArray[nButton].Text = dr.GetString(0);
                                myButtonArray[nButton].Tag = dr.GetString(1);

                                nButton++;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
            }

            // The cursor is restored after both branches, because each branch catches its own
            // exceptions rather than letting them escape.
            txb_SKUTendered.Focus();
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Decides whether a panel shortcut may run, prompting for a login when the access code
        /// calls for one. "A" asks for a clerk login only in employee mode, with the clerk-login
        /// option on and no clerk signed in. "B" asks for the admin password when employee mode has
        /// the Sales menu locked; otherwise it follows the clerk-login option regardless of
        /// employee mode. "C" asks for the admin password whenever employee mode is on.
        /// "ClerkLogin" and "AdminLogin" force their prompt. Any other code returns false. If no
        /// prompt is needed, the result is true.
        /// </summary>
        private bool LoginVerified(string menu)
        {
            bool clerkLogin = false;
            bool adminLogin = false;

            switch (menu)
            {
                case "A":
                    if (Convert.ToBoolean(myDT_Options.Rows[0]["ClerkLoginForMenuAccess"]) && clerkName == "" && employeeMode)
                        clerkLogin = true;
                    break;
                case "B":
                    if (employeeMode && lockSalesMenu)
                        adminLogin = true;
                    else if (Convert.ToBoolean(myDT_Options.Rows[0]["ClerkLoginForMenuAccess"]) && clerkName == "")
                        clerkLogin = true;
                    break;
                case "C":
                    if (employeeMode)
                        adminLogin = true;
                    break;
                case "ClerkLogin":
                    clerkLogin = true;
                    break;
                case "AdminLogin":
                    adminLogin = true;
                    break;
                default:
                    return false;
            }

            if (clerkLogin)
            {
                // If the login leaves clerkName empty, the action is refused. A successful login
                // calls ClerkLogOut before returning true.
                RunClerkLoginForm();

                if (clerkName == "")
                    return false;

                ClerkLogOut();
                return true;
            }

            if (adminLogin)
            {
                // AdminPasswordVerification clears employeeMode on success, so a value that is
                // still true means the password failed or was cancelled.
                AdminPasswordVerification();

                if (employeeMode)
                    return false;

                // Employee mode is switched back on, so the password admits this one action
                // without leaving the till in admin mode.
                employeeMode = true;
                return true;
            }

            return true;
        }



        /// <summary>
        /// Handles a click on any of the 14 panel buttons.
        /// </summary>
        private void btnProgrammed_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;

            // A button with no text has not been filled by
            // comboBox_ButtonGroups_SelectedIndexChanged, so the clerk is pointed to where buttons
            // are programmed.
            if (btn.Text == "")
            {
                MessageBox.Show("This button has not been programmed.\n\nGo to Programmable Buttons in menu Data Entry. ", "Empty Button", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txb_SKUTendered.Focus();
            }
            else
            {
                // Focus is set before dispatching, so after a modeless form opens, or when nothing
                // happens, the SKU box is still ready for input.
                txb_SKUTendered.Focus();

                if (btn.Tag == null)
                {
                    // The button text must match a case label exactly, including case and
                    // punctuation. Text with no matching label falls through and does nothing,
                    // because there is no default case.
                    switch (btn.Text)
                    {
                        // Admin
                        case "Consignors":
                            // Admin shortcuts use code "A", so they need at most a clerk login,
                            // even though the same items sit on the password-protected Admin menu.
                            if (LoginVerified("A")) consignorAccountsToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Suppliers":
                            if (LoginVerified("A")) supplierAccountsToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Customers":
                            if (LoginVerified("A")) customerAccountsToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Account Profiles":
                            if (LoginVerified("A")) accountProfilesToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Add New Item":
                            if (LoginVerified("A")) addNewItemToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Add New Item List":
                            if (LoginVerified("A")) addNewItemListToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Shopify Orders":
                            if (LoginVerified("A")) shopifyOrdersToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Item Categories":
                            if (LoginVerified("A")) itemCategoriesToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Discount Timetable":
                            if (LoginVerified("A")) discountTimetableToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Add Customer Wish":
                            if (LoginVerified("A")) buildWishListsToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Program Buttons":
                            if (LoginVerified("A")) programButtonsToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Review Inventory":
                            if (LoginVerified("A")) inventoryReviewToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Account Communications":
                            if (LoginVerified("A")) accountCommunicationsToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Customer Credit Adjust":
                            if (LoginVerified("A")) customerCreditAdjustToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Sell Gift Card":
                            if (LoginVerified("A")) giftCardCertPurchaseToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Wish List Search":
                            if (LoginVerified("A")) wishListAllInventorySearchToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Reorder Low Stock":
                            if (LoginVerified("A")) reorderLowStockToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Monthly Mem. Due":
                            if (LoginVerified("A")) monthlyMembershipDueToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Monthly Mem. Payments":
                            if (LoginVerified("A")) monthlyMembershipPaymentsToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Yearly Mem. Due":
                            if (LoginVerified("A")) yearlyMembershipDueToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Yearly Mem. Payments":
                            if (LoginVerified("A")) yearlyMembershipPaymentsToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "C/C Batch Summary":
                            if (LoginVerified("A")) printBatchSummaryToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Create Layaway":
                            if (LoginVerified("A")) createLayawayOrderToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Manage Layaway":
                            if (LoginVerified("A")) manageLayawaysToolStripMenuItem_Click(this, new EventArgs());
                            break;

                        // Sales
                        case "Review Orders":
                            // Sales shortcuts use code "B", which asks for the admin password
                            // whenever employee mode has the Sales menu locked.
                            if (LoginVerified("B")) reviewOrdersToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Review Sold Items":
                            if (LoginVerified("B")) reviewSoldItemsToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Account Sales Totals":
                            if (LoginVerified("B")) accountSalesTotalsToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "End-of-Day Report":
                            if (LoginVerified("B")) endofDayReportToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Employee Mode":
                            // Switching on employee mode needs no login, since it only restricts
                            // access.
                            activateEmployeeModeToolStripMenuItem_Click(this, new EventArgs());
                            break;

                        // Funds & Reports
                        case "Options - This Till":
                            // Options and fund reports use code "C", which asks for the admin
                            // password whenever employee mode is on.
                            if (LoginVerified("C")) optionsThisTillToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Options - All Tills":
                            if (LoginVerified("C")) optionsAllTillsToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Taxes Collected":
                            if (LoginVerified("C")) fundsTaxesCollectedToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Review Settlements":
                            if (LoginVerified("C")) reviewSettlementsToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Update S. Check Status":
                            // The settlement-check and stock scan-out shortcuts use the looser
                            // code "A", even though they sit under the "Funds & Reports" heading.
                            if (LoginVerified("A")) updateSettlementCheckStatusToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Scan Out Stock":
                            if (LoginVerified("A")) scanStockOutReturnedDonatedToolStripMenuItem_Click(this, new EventArgs());
                            break;

                        // Help
                        case "Help Topics":
                            helpTopicsToolStripMenuItem_Click(this, new EventArgs());
                            break;
                        case "Calculator":
                            // Runs the calculator from the Windows system directory without any
                            // login check.
                            System.Diagnostics.Process.Start(System.Environment.SystemDirectory + "\\calc.exe");
                            break;
                        case "CALROVEX.COM":
                            // Hands a web address to Process.Start so the default handler opens
                            // it; no login is checked.
                            Process.Start("http://www.calrovex.example/");
                            break;
                    }
                }
                else
                {
                    // Handles the enter key as if it was a sold item or reaching "Tendered" box.
                    txb_SKUTendered.Text = btn.Tag.ToString();
                    // Passing 0 runs the same lookup the Enter key does for a typed SKU. This
                    // reuse is why the SKU is first written into txb_SKUTendered.
                    GetItemFromDatabase(0);
                }
            }
        }



        // Sub-menu functions
        private void consignorAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Most sub-menu handlers below create a new modeless form on every click, so repeated
            // clicks open more windows. Forms built with `this` get a reference to the main form.
            ConsignorAccounts f = new ConsignorAccounts(this);
            f.Show();
        }

        private void supplierAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SupplierAccounts f = new SupplierAccounts();
            f.Show();
        }

        private void customerAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CustomerAccounts f = new CustomerAccounts();
            f.Show();
        }

        private void accountProfilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AccountProfiles f = new AccountProfiles();
            f.Show();
        }

        private void addNewItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewItem f = new AddNewItem(this);
            f.Show();
        }

        private void addNewItemListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewItemsList f = new AddNewItemsList(this);
            f.Show();
        }

        private void itemCategoriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ItemCategories f = new ItemCategories();
            f.Show();
        }

        private void savedItemNamesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SavedItemNames f = new SavedItemNames();
            f.Show();
        }

        private void donationRecipientListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DonationRecipientList f = new DonationRecipientList();
            f.Show();
        }

        private void itemTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ItemTemplates f = new ItemTemplates();
            f.Show();
        }

        private void discountTimetableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DiscountTimetable f = new DiscountTimetable();
            f.Show();
        }

        private void changeContractOnMultipleAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The contract and fee batch changes warn the user to close other forms and other
            // networked instances first. Only a Yes answer lets the form open.
            DialogResult result = System.Windows.Forms.MessageBox.Show("Before Continuing:\n\n- Close ALL other forms (except main form of course) on this computer\n- Close all other instances of ConsignmentTill on networked computers" +
                                                                       "\n\nAre you ready to continue? ", "Change Contract", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            if (result == DialogResult.No) return;

            ConsignorAccountsChangeContract f = new ConsignorAccountsChangeContract();
            f.Show();
        }

        private void changeMembershipFeesOnMultipleAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = System.Windows.Forms.MessageBox.Show("Before Continuing:\n\n- Close ALL other forms (except main form of course) on this computer\n- Close all other instances of ConsignmentTill on networked computers" +
                                                                        "\n\nAre you ready to continue? ", "Change Contract", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            if (result == DialogResult.No) return;

            // Same confirmation gate as the contract change, here before opening the
            // membership-fee batch form.
            ConsignorAccountsChangeMembershipFee f = new ConsignorAccountsChangeMembershipFee();
            f.Show();
        }

        private void findInactiveConsignorAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConsignorAccountsFindInactive f = new ConsignorAccountsFindInactive();
            f.Show();
        }

        private void webPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the shared ChangingForm modelessly in its "CreateWebPasswords" mode. Its
            // result is not read here.
            ChangingForm f = new ChangingForm();
            f.formType = "CreateWebPasswords";
            f.Show();
        }

        /// <summary>
        /// Asks for a percentage in the shared dialog, then sets that discount on every customer.
        /// </summary>
        private void batchUpdateCustomerPercentDiscountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangingForm f = new ChangingForm();
            f.formType = "BatchUpdateCustomerPercentDiscount";

            if (f.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    using (SqlConnection connection = new SqlConnection(dbConnectionString))
                    {
                        connection.Open();
                        // The UPDATE has no WHERE clause, so every row in Customers gets the same
                        // DiscountPercent.
                        SqlCommand cmd = new SqlCommand("UPDATE Customers SET DiscountPercent=@DiscountPercent", connection);
                        // The dialog's decimal value is bound as a TinyInt, which holds 0 to 255.
                        cmd.Parameters.Add("@DiscountPercent", SqlDbType.TinyInt).Value = f.numericUpDown_Percent.Value;
                        cmd.ExecuteNonQuery();
                    }
                    // The confirmation is shown only when the UPDATE ran without an exception; any
                    // failure goes to the catch and is reported instead.
                    System.Windows.Forms.MessageBox.Show("All accounts have been updated.", "Customer Account Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
                this.Cursor = Cursors.Default;
            }
            // Disposed whether the dialog was accepted or cancelled.
            f.Dispose();
        }

        private void inventoryReviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReviewInventory f = new ReviewInventory(this);
            f.Show();
        }

        private void accountInventoryTotalsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReportAccountInventoryTotals f = new ReportAccountInventoryTotals();
            f.Show();
        }

        private void reviewDiscTPricingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReviewDiscountTimetablePricing f = new ReviewDiscountTimetablePricing(this);
            f.Show();
        }

        private void accountCommunicationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AccountCommunications f = new AccountCommunications();
            f.Show();
        }

        private void wishListReviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WishListReview f = new WishListReview(this);
            f.Show();
        }

        private void wishListAllInventorySearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WishListSearchAllItems f = new WishListSearchAllItems();
            f.Show();
        }

        private void wishListNewInventorySearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WishListSearchNewItems f = new WishListSearchNewItems(this);
            f.Show();
        }

        private void checkForExpiredWishesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WishExpired f = new WishExpired();
            f.Show();
        }

        // Tag Generation

        private void zebraEPLPrinterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the tag designer for printers that take EPL2 commands.
            TagDesignerEPL2 f = new TagDesignerEPL2();
            f.Show();
        }

        private void zebraZPLPrinterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the tag designer for printers that take ZPL2 commands.
            TagDesignerZPL2 f = new TagDesignerZPL2();
            f.Show();
        }

        /// <summary>
        /// Opens the button programming dialog modally, and on OK reloads the group list and
        /// selects the group that was active before.
        /// </summary>
        private void programButtonsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProgramButtons f = new ProgramButtons();

            // remember active group name
            string temp = comboBox_ButtonGroups.Text;

            // Cancelling leaves the group list and the panel untouched.
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Reloading rebuilds the combo box items, so the earlier selection has to be found
                // again by its text.
                LoadProgrammableButtonGroups();

                // set active group to last one or menu item (same pattern)
                comboBox_ButtonGroups.SelectedIndex = comboBox_ButtonGroups.FindStringExact(temp);
            }

            f.Dispose();
        }

        private void scanInOutQuantityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ScanInOutQuantity f = new ScanInOutQuantity();
            f.Show();
        }

        private void buildWishListsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WishListBuilder f = new WishListBuilder();
            f.Show();
        }

        private void yearlyMembershipDueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MembershipYearlyDue f = new MembershipYearlyDue(this);
            f.Show();
        }

        private void yearlyMembershipPaymentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MembershipYearlyPayments f = new MembershipYearlyPayments(this);
            f.Show();
        }

        private void monthlyMembershipDueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MembershipMonthlyDue f = new MembershipMonthlyDue(this);
            f.Show();
        }

        private void monthlyMembershipPaymentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MembershipMonthlyPayments f = new MembershipMonthlyPayments(this);
            f.Show();
        }

        private void reorderLowStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LowStockCheck f = new LowStockCheck(this);
            f.Show();
        }

        private void scanInOutQuantityReviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ScanInOutQuantityReview f = new ScanInOutQuantityReview();
            f.Show();
        }

        /// <summary>
        /// Resetting all stock quantities sits behind its own password prompt. In demo mode any
        /// entry passes; otherwise the entry must equal adminPassWord. Unlike
        /// AdminPasswordVerification, this check changes neither employeeMode nor any menu state.
        /// </summary>
        private void allStockSetQuantityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangingForm f = new ChangingForm();
            f.formType = "AdminPassword";

            if (f.ShowDialog() == DialogResult.OK)
            {
                if (!demo && adminPassWord != f.txb_Password.Text)
                {
                    System.Windows.Forms.MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    // A wrong password or a cancel returns before StockQuantityReset is created.
                    return;
                }
            }
            else
                return;

            StockQuantityReset f2 = new StockQuantityReset();
            f2.Show();
        }

        private void scanStockOutReturnedDonatedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ScanItemsReturnedDonated f = new ScanItemsReturnedDonated();
            f.Show();
        }

        private void returnedDonatedItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReviewReturnedDonatedItems f = new ReviewReturnedDonatedItems();
            f.Show();
        }

        private void createLayawayOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A layaway cannot be started while the till grid holds rows of a regular order.
            if (myDataTableTill.Rows.Count > 0)
            {
                System.Windows.Forms.MessageBox.Show("Sorry, you can't create a Layaway Order when a regular order is in progress. ", "Create Layaway", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txb_SKUTendered.Focus();
            }
            else
            {
                CreateLayaway f = new CreateLayaway();
                // The layaway form is modal, and only a DialogResult of Yes means a layaway was
                // started. Any other result leaves the buttons as they were.
                f.ShowDialog();

                if (f.DialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    // Brings the Save and Cancel layaway buttons to the front of any controls they
                    // overlap, and relabels them for the create flow.
                    button_SaveUpdateLayaway.BringToFront();
                    button_SaveUpdateLayaway.Text = "Save Layaway";
                    button_CancelCreateEditLayaway.Text = "Cancel Layaway Create";
                    button_CancelCreateEditLayaway.BringToFront();
                }

                txb_SKUTendered.Focus();
            }
        }

        private void manageLayawaysToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Layaways f = new Layaways(this);
            f.Show();
        }

        private void reviewOrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReviewOrders f = new ReviewOrders(this);
            f.Show();
        }

        private void reviewSoldItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReviewSoldItems f = new ReviewSoldItems(this);
            f.Show();
        }

        /// <summary>
        /// Turns on employee mode only when an admin password exists or the till is in demo mode.
        /// The menus are not locked here; the lock is applied when a dropdown next opens, because
        /// salesAdminToolStripMenuItem_DropDownOpening checks employeeMode.
        /// </summary>
        private void activateEmployeeModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (demo || adminPassWord != "")
            {
                employeeMode = true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("You can't activate Employee Mode until you enter a password for administrator (in Options).    ",
                                                        "Password Needed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void optionsThisTillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveMainFormSettings();     // save printer names if user just updated these printers in Options

            // Options forms get the main form reference, and each click opens another modeless
            // copy.
            OptionsThisTill f = new OptionsThisTill(this);
            f.Show();
        }

        private void optionsAllTillsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveMainFormSettings();     // save printer names if user just updated these printers in Options

            OptionsAllTills f = new OptionsAllTills(this);
            f.Show();
        }

        private void reviewUnsettledConsignorAccountsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReviewUnsettledConsignorAccounts f = new ReviewUnsettledConsignorAccounts(this);
            f.Show();
        }

        private void updateSettlementCheckStatusToolStripMenuItem_Click1(object sender, EventArgs e)
        {
            UpdateCheckStatus f = new UpdateCheckStatus();
            f.Show();
        }

        private void thisTillPaymentTypeTotalsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ">Select Printer" is the stored value meaning no receipt printer was chosen, so the
            // payment totals slip is refused.
            if (myDT_Options.Rows[0]["POSReceiptPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("This feature is only for merchants who have a roll receipt printer.", "Payment Totals", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ThisTillPaymentsSlip f = new ThisTillPaymentsSlip();
                f.Show();
            }
        }


        // Main form "Reports" functions
        private void endofDayReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each report below checks the ReportPrinter option first, and returns with a message
            // while it still holds the ">Select Printer" placeholder.
            if (myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            ReportEndOfDay f = new ReportEndOfDay();
            f.Show();
        }

        private void endofDayReporttotalsOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Same printer check, then the totals-only end-of-day report.
            ReportEndOfDay2 f = new ReportEndOfDay2();
            f.Show();
        }

        private void salesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Opens the sales report once a report printer is set.
            ReportSales f = new ReportSales();
            f.Show();
        }

        private void salesByMonthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Opens the monthly sales breakdown once a report printer is set.
            ReportSalesByMonth f = new ReportSalesByMonth();
            f.Show();
        }

        private void salesByDayofWeekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Opens the day-of-week sales breakdown once a report printer is set.
            ReportSalesByDayOfWeek f = new ReportSalesByDayOfWeek();
            f.Show();
        }

        private void salesByHourToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (myDT_Options.Rows[0]["ReportPrinter"].ToString() == ">Select Printer")
            {
                MessageBox.Show("No printer is assigned for Reports in Options (This Till).  ", "Print Report", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Opens the hourly sales breakdown once a report printer is set.
            ReportSalesByHour f = new ReportSalesByHour();
            f.Show();
        }
    }
}
