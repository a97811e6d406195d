/*
 * Prints or exports the orders table that the caller places in myDTable. Format A sends that
 * table, plus the tax and custom payment type names from Form1, to the embedded Orders_A report:
 * Print sends it to Class_ReportPrinting in landscape, and View/Export shows it in the docked
 * viewer. Format B copies the table, drops and renames columns, and writes the copy to an Excel
 * file through SmartXLS. The radio handlers change the label, the Print enable state and the
 * second button's text, so the two formats share one pair of buttons. myDTable must be set, and
 * Form1.myDT_Options must hold a row, before either button is clicked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public partial class ReportOrders : Form
    {
        /// <summary>
        /// Never assigned in this class, so whoever opens the form must fill it first; Format B
        /// works on a copy and leaves it unchanged.
        /// </summary>
        public DataTable myDTable;

        public ReportOrders()
        {
            InitializeComponent();

            // The background colour is read once, at construction, from a static on Form1.
            this.BackColor = Form1.formBackColor;
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Only Format A prints; with Format B checked the click just resets the cursor and
            // closes the form.
            if (radioButton_FormatA.Checked)
            {
                try
                {
                    // A separate LocalReport, not the viewer's, so its data sources and parameters
                    // start empty on every print.
                    LocalReport report = new LocalReport();
                    report.ReportEmbeddedResource = "ConsignmentTill.Reports.Orders_A.rdlc";
                    report.DataSources.Add(new ReportDataSource("Orders", myDTable));

                    // create array of ReportParameters to send to report
                    ReportParameter[] reportParameterArray = new ReportParameter[3];
                    // The tax names come from the first options row; with no rows this throws, and
                    // the catch shows the message.
                    reportParameterArray[0] = new ReportParameter("Tax1Name", Form1.myDT_Options.Rows[0]["Tax1Name"].ToString());
                    reportParameterArray[1] = new ReportParameter("Tax2Name", Form1.myDT_Options.Rows[0]["Tax2Name"].ToString());
                    reportParameterArray[2] = new ReportParameter("CustomPaymentTypeName", Form1.customPaymentTypeName);
                    report.SetParameters(reportParameterArray);

                    // Printed landscape.
                    Class_ReportPrinting.Print(report, numericUpDown_NumberOfCopies.Value, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }

            this.Cursor = Cursors.Default;
            // The form closes after printing whether it succeeded or failed.
            this.Close();
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (radioButton_FormatA.Checked)
            {
                // The viewer starts hidden and docked to fill, so bringing it forward and
                // maximizing the form lets the report cover the buttons.
                reportViewer1.BringToFront();
                reportViewer1.Visible = true;
                this.WindowState = FormWindowState.Maximized;

                // The name "Orders" must match the dataset name inside the .rdlc, or the report
                // cannot bind the table.
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Orders", myDTable));

                // create array of ReportParameters to send to report
                ReportParameter[] reportParameterArray = new ReportParameter[3];
                reportParameterArray[0] = new ReportParameter("Tax1Name", Form1.myDT_Options.Rows[0]["Tax1Name"].ToString());
                reportParameterArray[1] = new ReportParameter("Tax2Name", Form1.myDT_Options.Rows[0]["Tax2Name"].ToString());
                reportParameterArray[2] = new ReportParameter("CustomPaymentTypeName", Form1.customPaymentTypeName);
                reportViewer1.LocalReport.SetParameters(reportParameterArray);

                // The form stays open afterwards, so the user can read the report in the viewer.
                reportViewer1.RefreshReport();
            }

            else if (radioButton_FormatB.Checked)
            {
                // Format B renames and drops columns of a copy of myDTable, so the table itself
                // stays usable for Format A and for a later export from the same form.
                DataTable myDTable = this.myDTable.Copy();
                // A text column holds the date and time together. For example, a date and time in
                // OrderDate becomes its short date, a space, then its short time, both formatted
                // by the current culture.
                myDTable.Columns.Add("OrderDateString", typeof(string));

                foreach (DataRow row in myDTable.Rows)
                {
                    row["OrderDateString"] = Convert.ToDateTime(row["OrderDate"]).ToShortDateString() + " " + Convert.ToDateTime(row["OrderDate"]).ToShortTimeString();
                }

                // OrderDate is dropped only after the loop has read it; naming a column the table
                // lacks makes Remove throw.
                myDTable.Columns.Remove("CreditDebitTrans");
                myDTable.Columns.Remove("OrderOnAccountConsignorID");
                myDTable.Columns.Remove("OrderOnAccountSettleID");
                myDTable.Columns.Remove("CustomerID");
                myDTable.Columns.Remove("OrderDate");

                myDTable.Columns["OrderID"].ColumnName = "Order #";
                myDTable.Columns["OrderDateString"].ColumnName = "Date/Time";
                myDTable.Columns["OrderSubtotal"].ColumnName = "Subtotal";
                // The tax and custom payment headers use the configured names; a name that equals
                // another column's name makes the rename throw.
                myDTable.Columns["OrderTax1"].ColumnName = Form1.myDT_Options.Rows[0]["Tax1Name"].ToString();
                myDTable.Columns["OrderTax2"].ColumnName = Form1.myDT_Options.Rows[0]["Tax2Name"].ToString();
                myDTable.Columns["OrderFinalTotal"].ColumnName = "Final Total";
                myDTable.Columns["OrderCash"].ColumnName = "Cash";
                myDTable.Columns["OrderDebit"].ColumnName = "Debit";
                myDTable.Columns["OrderCredit"].ColumnName = "Credit";
                myDTable.Columns["OrderCustomPT"].ColumnName = Form1.customPaymentTypeName;
                myDTable.Columns["OrderGift"].ColumnName = "Gift C.";
                myDTable.Columns["OrderCoupon"].ColumnName = "Coupon";
                myDTable.Columns["OrderConsignorAccount"].ColumnName = "Consignor Account";
                myDTable.Columns["OrderCustomerAccount"].ColumnName = "Customer Account";
                myDTable.Columns["OrderNotes"].ColumnName = "Notes";
                myDTable.Columns["OrderClerk"].ColumnName = "Clerk";
                myDTable.Columns["TillName"].ColumnName = "Till";
                myDTable.Columns["CustomerName"].ColumnName = "Customer";

                // A file name entered without an extension gets .xls appended.
                saveFileDialog1.DefaultExt = ".xls";
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;

                    try
                    {
                        SmartXLS.WorkBook workBook1 = new SmartXLS.WorkBook();
                        workBook1.ImportDataTable(myDTable, true, 0, 0, -1, -1);

                        // The first row, from column 0 to LastCol, is selected and set bold.
                        SmartXLS.RangeStyle style = workBook1.getRangeStyle();
                        workBook1.setSelection(0, 0, 0, workBook1.LastCol);
                        style.FontBold = true;
                        workBook1.setRangeStyle(style);

                        workBook1.write(saveFileDialog1.FileName);

                        MessageBox.Show("Export complete. ", "Excel Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The form closes only after a successful write; on an error the message
                        // shows and the form stays open for another try.
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message.ToString());
                        this.Cursor = Cursors.Default;
                    }

                    this.Cursor = Cursors.Default;
                }
                // The dialog is disposed after each use; a later export shows it again.
                saveFileDialog1.Dispose();
            }

            this.Cursor = Cursors.Default;
        }

        private void radioButton_FormatA_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_FormatA.Checked)
            {
                // Format A allows both printing and viewing.
                label_PaperSize.Text = "Please load 8.5 x 11 inch paper  (letter size) into your default printer.";
                btn_PrintReport.Enabled = true;
                btn_ViewExport.Text = "View/Export";
            }
        }

        private void radioButton_FormatB_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_FormatB.Checked)
            {
                // Format B has no printable layout, so Print is disabled and the second button
                // only exports.
                label_PaperSize.Text = "This report is designed to EXPORT ONLY.";
                btn_PrintReport.Enabled = false;
                btn_ViewExport.Text = "Export";
            }
        }
    }
}
