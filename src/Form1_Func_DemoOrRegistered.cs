using System;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The licence check. Options.CompanyName holds the company name as Insert License Key
        /// stored it from the key file; only a name that decrypts the way that key insertion
        /// decrypts it registers the program. Anything else, an empty name included, leaves the
        /// program in demo mode with the limits the forms apply when Form1.demo is set.
        /// </summary>
        private void DemoOrRegistered()
        {
            demo = true;
            fullVersion = false;
            companyName = "DEMO VERSION";
            companyAddress = "";

            string registeredName = "";
            try
            {
                registeredName = new Class_Cryption().Decrypt(myDT_Options.Rows[0]["CompanyName"].ToString(), "");
            }
            catch
            {
                registeredName = "";
            }

            if (registeredName != "")
            {
                demo = false;
                fullVersion = Convert.ToBoolean(myDT_Options.Rows[0]["FullVersion"]);
                companyName = registeredName.Replace("\\n", "\n");
                companyAddress = myDT_Options.Rows[0]["CompanyAddress"].ToString().Replace("\\n", "\n");
            }

            // Insert License Key saves the admin password encrypted in localoptions47.xml.
            try
            {
                adminPassWord = new Class_Cryption().Decrypt(myDT_Options.Rows[0]["AdminPassword"].ToString(), "ADMIN_PASSWORD_KEY_PLACEHOLDER");
            }
            catch
            {
                adminPassWord = "";
            }
        }
    }
}
