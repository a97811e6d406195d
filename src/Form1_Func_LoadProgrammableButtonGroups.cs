using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the button-group list: ">Menu Buttons" first (the menu commands kept in the
        /// MenuButtons option), then the groups of the BtnGroups table by name. The first entry is
        /// always there, so FormLoad can select index 0.
        /// </summary>
        private void LoadProgrammableButtonGroups()
        {
            DataTable myDT_BtnGroups = new DataTable("BtnGroups");
            myDT_BtnGroups.Columns.Add("BtnGroupID", typeof(Int64));
            myDT_BtnGroups.Columns.Add("BtnGroupName", typeof(String));
            myDT_BtnGroups.Rows.Add(0, ">Menu Buttons");

            try
            {
                using (SqlConnection myConn = new SqlConnection(dbConnectionString))
                {
                    SqlCommand myCmd = new SqlCommand("SELECT BtnGroupID, BtnGroupName FROM BtnGroups ORDER BY BtnGroupName", myConn);
                    new SqlDataAdapter(myCmd).Fill(myDT_BtnGroups);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }

            comboBox_ButtonGroups.DataSource = null;
            comboBox_ButtonGroups.Items.Clear();
            comboBox_ButtonGroups.DisplayMember = "BtnGroupName";
            comboBox_ButtonGroups.ValueMember = "BtnGroupID";
            comboBox_ButtonGroups.DataSource = myDT_BtnGroups;
        }
    }
}
