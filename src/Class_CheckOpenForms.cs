using System.Windows.Forms;

namespace ConsignmentTill
{
    class Class_CheckOpenForms
    {
        // True when a window with this title is open.
        public static bool IsFormOpen(string formText)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.Text == formText)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
