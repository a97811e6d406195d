/*
 * Lets the user print or view the customer sold-items report, built from the table the caller puts
 * in myDT; myDT must be set before either button is clicked. Print sends the report to the printer
 * named in the shared options table with the chosen copy count, then closes the form. View/Export
 * shows the report in the hidden viewer and maximizes the form.
 */
namespace ConsignmentTill
{
    using ConsignmentTill.Reports;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public class ReportSoldItemsCustomer : Form
    {
        private CrystalReportViewer crystalReportViewer1;
        private NumericUpDown numericUpDown_NumberOfCopies;
        private Button btn_ViewExport;
        private Button btn_PrintReport;
        private Label label2;
        private Label label1;
        private IContainer components = null;
        public DataTable myDT;

        public ReportSoldItemsCustomer()
        {
            this.InitializeComponent();
            base.BackColor = Form1.formBackColor;
        }

        private void btn_PrintReport_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            using (Reports.Report_SoldItemsCustomer customer = new Reports.Report_SoldItemsCustomer())
            {
                customer.SetDataSource(this.myDT);
                try
                {
                    // The printer name is read from the first row of the options table, and this
                    // read is inside the try. If that row is missing or printing fails, the
                    // exception is caught and shown below. The spinner's 1–99 range keeps the copy
                    // count within a short.
                    System.Drawing.Printing.PrinterSettings printSettings = new System.Drawing.Printing.PrinterSettings {
                        PrinterName = Form1.myDT_Options.Rows[0]["ReportPrinter"].ToString(),
                        Copies = Convert.ToInt16(this.numericUpDown_NumberOfCopies.Value),
                        Collate = true
                    };
                    customer.PrintToPrinter(printSettings, new System.Drawing.Printing.PageSettings(), false);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message.ToString());
                }
            }
            // This line runs after a failed print as well, so the dialog closes either way.
            base.Cursor = Cursors.Default;
            base.Close();
        }

        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            base.Cursor = Cursors.WaitCursor;
            this.crystalReportViewer1.Visible = true;
            // The viewer was added to Controls last, which places it behind the labels and
            // buttons. It must be brought to the front so it covers them.
            this.crystalReportViewer1.BringToFront();
            base.WindowState = FormWindowState.Maximized;
            // This report is not wrapped in a using block, because the viewer keeps rendering from
            // it after the handler returns.
            Report_SoldItemsCustomer customer = new Report_SoldItemsCustomer();
            customer.SetDataSource(this.myDT);
            this.crystalReportViewer1.ReportSource = customer;
            base.Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(ReportSoldItemsCustomer));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.numericUpDown_NumberOfCopies = new System.Windows.Forms.NumericUpDown();
            this.btn_ViewExport = new System.Windows.Forms.Button();
            this.btn_PrintReport = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_NumberOfCopies.BeginInit();
            base.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowCloseButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowParameterPanelButton = false;
            this.crystalReportViewer1.ShowPrintButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(258, 152);
            this.crystalReportViewer1.TabIndex = 8;
            this.crystalReportViewer1.TabStop = false;
            this.crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.crystalReportViewer1.Visible = false;
            this.numericUpDown_NumberOfCopies.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.numericUpDown_NumberOfCopies.Location = new System.Drawing.Point(0x51, 0x41);
            this.numericUpDown_NumberOfCopies.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDown_NumberOfCopies.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDown_NumberOfCopies.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_NumberOfCopies.Name = "numericUpDown_NumberOfCopies";
            this.numericUpDown_NumberOfCopies.Size = new System.Drawing.Size(50, 0x15);
            this.numericUpDown_NumberOfCopies.TabIndex = 10;
            this.numericUpDown_NumberOfCopies.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.btn_ViewExport.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.btn_ViewExport.Location = new System.Drawing.Point(0x89, 0x6b);
            this.btn_ViewExport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_ViewExport.Name = "btn_ViewExport";
            this.btn_ViewExport.Size = new System.Drawing.Size(0x60, 0x1a);
            this.btn_ViewExport.TabIndex = 12;
            this.btn_ViewExport.Text = "View/Export";
            this.btn_ViewExport.UseVisualStyleBackColor = true;
            this.btn_ViewExport.Click += new System.EventHandler(this.btn_ViewExport_Click);
            this.btn_PrintReport.Font = new System.Drawing.Font("Trebuchet MS", 8.25f);
            this.btn_PrintReport.Location = new System.Drawing.Point(0x19, 0x6b);
            this.btn_PrintReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btn_PrintReport.Name = "btn_PrintReport";
            this.btn_PrintReport.Size = new System.Drawing.Size(0x60, 0x1a);
            this.btn_PrintReport.TabIndex = 11;
            this.btn_PrintReport.Text = "Print";
            this.btn_PrintReport.UseVisualStyleBackColor = true;
            this.btn_PrintReport.Click += new System.EventHandler(this.btn_PrintReport_Click);
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(0x1b, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 0x24);
            this.label2.TabIndex = 13;
            this.label2.Text = "Please load 8.5 x 11 inch paper\r\n(letter size) into your printer";
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(0x1b, 0x43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x30, 0x12);
            this.label1.TabIndex = 9;
            this.label1.Text = "Copies:";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(258, 152);
            base.Controls.Add(this.numericUpDown_NumberOfCopies);
            base.Controls.Add(this.btn_ViewExport);
            base.Controls.Add(this.btn_PrintReport);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.crystalReportViewer1);
            base.Icon = (System.Drawing.Icon) manager.GetObject("$this.Icon");
            base.Name = "ReportSoldItemsCustomer";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Items Sold Customer";
            this.numericUpDown_NumberOfCopies.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
