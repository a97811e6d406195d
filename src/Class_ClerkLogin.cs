/*
 * Logs a clerk into the till. A ChangingForm dialog is shown in "ClerkLogIn" mode, and only when
 * the user confirms with OK is the entered access code looked up in the Clerks table. On a match,
 * the clerk's name goes into the static Form1.clerkName, appears in the main window title, and the
 * login button is relabelled "Logout"; if no row matches, a warning is shown instead. Any
 * connection or query error is caught and shown in a message box rather than thrown to the caller.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ConsignmentTill
{
    class Class_ClerkLogin
    {
        /// <summary>
        /// Main form whose title and login button are changed on a successful login.
        /// </summary>
        private Form1 myForm1;


        public Class_ClerkLogin(Form1 form1)
        {
            myForm1 = form1;
        }


        // ************************************************************************
        public void RunClerkLoginForm()
        {
            string logInClerk = "";
            ChangingForm newForm = new ChangingForm();

            newForm.formType = "ClerkLogIn";

            if (newForm.ShowDialog() == DialogResult.OK)  //---- To Clerk Login Form  ------
            {
                try
                {
                    using (SqlConnection conn = new SqlConnection(Form1.dbConnectionString))
                    {
                        //    ---   Find the clerk by access code  ---
                        conn.Open();
                        SqlCommand cmd = new SqlCommand("SELECT ClerkName,ClerkCode FROM Clerks WHERE ClerkCode=@ClerkCode", conn);
                        // The code is trimmed and sent as a parameter, so spaces typed around it
                        // still match and the text never becomes part of the SQL.
                        cmd.Parameters.Add("@ClerkCode", SqlDbType.VarChar).Value = newForm.txb_Password.Text.Trim();
                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            if (rdr.HasRows)
                            {
                                // Only the first returned row is read, so if several clerks share
                                // a code the database's first row decides who is logged in.
                                rdr.Read();
                                // A NULL ClerkName makes GetString throw, which the catch below
                                // reports as an error.
                                logInClerk = rdr.GetString(0);

                                // An empty name leaves the login state unchanged and shows no
                                // message.
                                if (logInClerk != "")
                                {
                                    // ---  Log Clerk In  ---
                                    Form1.clerkName = logInClerk;
                                    myForm1.Text = "ConsignmentTill - Clerk: " + logInClerk;
                                    myForm1.btn_ClerkLogInOut.Text = "Logout";
                                }
                            }
                            else
                            {
                                MessageBox.Show("No clerk found with that access code.", "Clerk Log In", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
            }
            //------------------------------------------------------------------------------------------------------
        }
    }
}
