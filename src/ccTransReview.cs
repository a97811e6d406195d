using System;
using System.Windows.Forms;

namespace ConsignmentTill
{
    /// <summary>
    /// Shows the card processor's transactions of the open order so they can be printed (and
    /// voided) before the order's funds are cleared. Exit may be held back until they are printed;
    /// Cancel tells the caller to stop.
    /// </summary>
    public partial class ccTransReview : Form
    {
        public string orderTransData = "";
        public bool printOnlyButton = false;
        public bool exitButtonEnabled = true;

        public ccTransReview()
        {
            InitializeComponent();
            this.BackColor = Form1.formBackColor;
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            richTextBox_TransData.Text = orderTransData;
            btn_Exit.Enabled = exitButtonEnabled;
            btn_Cancel.Visible = !printOnlyButton;
        }

        /// <summary>
        /// Prints the text on the till's receipt printer, as the card slips are printed.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            string printerName = Form1.myDT_Options.Rows[0]["POSReceiptPrinter"].ToString();

            if (printerName == ">Select Printer")
            {
                MessageBox.Show("No receipt printer is set in Options.     ", "Print", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["POSIsRollPrinter"]))
            {
                Class_RawPrinterHelper.SendStringToPrinter(printerName, orderTransData + Class_RawPrinterHelper.CutRoll);
            }
            else
            {
                E_PrintLetter letterPrinter = new E_PrintLetter();
                letterPrinter.printData = Form1.companyName + "\n" + Form1.companyAddress + "\n\n" + orderTransData;
                letterPrinter.numberOfCopyies = 1;
                letterPrinter.printerName = printerName;
                letterPrinter.ShowDialog();
                letterPrinter.Dispose();
            }

            btn_Exit.Enabled = true;
        }
    }
}
