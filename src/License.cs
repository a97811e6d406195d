using System;
using System.Windows.Forms;

namespace ConsignmentTill
{
    // About License: shows who the program is registered to, its version and whether it runs as the full version or the demo.
    public partial class License : Form
    {
        public License()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void License_Load(object sender, EventArgs e)
        {
            label_CompanyName.Text = Form1.companyName;
            label_Version.Text = "Version " + Form1.version;
            label_LicenseType.Text = Form1.fullVersion ? "Full Version" : "Demo Version";
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
