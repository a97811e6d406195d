/*
 * Prints or previews settlement reports for the consignor rows a caller places in lrows. Print
 * builds a Class_SettlementReport for each row from that row's fields and the dialog's format,
 * copies and checkbox choices, then closes the form. View/Export uses only the first row. It
 * fetches settlement and on-account data, picks an embedded report layout by format name, and
 * fills the parameters from the settlement row and the options settings. It then reveals a hidden
 * tab control that holds two report viewers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ConsignmentTill
{
    public class ReportReviewSettlement : Form
    {
        /// <summary>
        /// Must be set before the form loads, since Load reads its count and both buttons read its
        /// rows.
        /// </summary>
        public List<DataRow> lrows;
        private Label label1;
        private Button btn_PrintReport;
        private Button btn_ViewExport;
        private NumericUpDown numericUpDown_NumberOfCopies;
        private ComboBox comboBox_SettlementReportType;
        private Label label_PaymentReportType;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ReportViewer reportViewer2;
        private ReportViewer reportViewer1;
        private CheckBox checkBox_UnsoldItemsReport;
        private CheckBox checkBox_OrdersOnAccountReport;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Colours the form and each tab page from Form1.formBackColor once the designer layout
        /// exists.
        /// </summary>
        public ReportReviewSettlement()
        {
            InitializeComponent();

            this.BackColor = Form1.formBackColor;
            foreach (Control c in tabControl1.TabPages)
            {
                c.BackColor = Form1.formBackColor;
            }
        }

        /// <summary>
        /// The format dropdown starts at the saved SettlementReportType option. View/Export is
        /// disabled for more than one row because it only previews lrows[0].
        /// </summary>
        private void ReportReviewSettlement_Load(object sender, EventArgs e)
        {
            comboBox_SettlementReportType.SelectedItem = Form1.myDT_Options.Rows[0]["SettlementReportType"].ToString();

            if (lrows.Count > 1)
            {
                btn_ViewExport.Enabled = false;
            }

            reportViewer2.RefreshReport();
            reportViewer1.RefreshReport();
            reportViewer1.RefreshReport();
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// An exception from any row ends the loop, so later rows are not printed, and a message is
        /// shown. The form closes either way. The designer caps the copies spinner at 99, so the
        /// Int16 cast cannot overflow.
        /// </summary>
        public void btn_PrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataRow r in lrows)
                {
                    Class_SettlementReport c = new Class_SettlementReport();

                    c.settleID = Convert.ToInt64(r["SettleID"]);
                    c.consignorName = r["ConsignorName"].ToString();
                    c.consignorMailingAddress = r["ConsignorName4Check"].ToString() + Environment.NewLine + r["Address"].ToString();
                    c.reportType = comboBox_SettlementReportType.Text;
                    c.printOrdersOnAccount = checkBox_OrdersOnAccountReport.Checked;
                    c.printUnsoldItems = checkBox_UnsoldItemsReport.Checked;
                    c.copies = (System.Int16)numericUpDown_NumberOfCopies.Value;

                    c.PrintSettlementReport();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error printing report.\n\n" + ex.Message.ToString(), "Print Report");
            }

            this.Close();
        }

        /// <summary>
        /// The preview gets only the settle ID, names and format; the copies and checkbox choices
        /// are used only by printing.
        /// </summary>
        private void btn_ViewExport_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            Int64 settleID = Convert.ToInt64(lrows[0]["SettleID"]);
            string consignorName = lrows[0]["ConsignorName"].ToString();
            string consignorMailingAddress = lrows[0]["ConsignorName4Check"].ToString() + Environment.NewLine + lrows[0]["Address"].ToString();

            try
            {
                Class_SettlementReport c = new Class_SettlementReport();
                c.settleID = settleID;
                c.consignorName = consignorName;
                c.consignorMailingAddress = consignorMailingAddress;
                c.reportType = comboBox_SettlementReportType.Text;

                // Both tables are fetched before a layout is chosen. dtSettlementData needs at
                // least one row, because the parameters below read Rows[0]; an empty result raises
                // inside the try and is shown in a message box.
                DataTable dtOnAccountOrders = c.OnAccountOrders();
                DataTable dtSettlementData = c.SettlementData();

                tabControl1.Visible = true;
                tabControl1.BringToFront();
                this.WindowState = FormWindowState.Maximized;

                // The format text selects the embedded .rdlc. Any text other than the three named
                // formats, including Full Breakdown, falls through to the portrait layout. Each
                // ReportDataSource name has to match the dataset name inside the chosen layout.
                if (comboBox_SettlementReportType.Text == "Consolidated by SKU")
                {
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "ConsignmentTill.Reports.SettlementConsolidated_SKU.rdlc";
                    this.reportViewer1.BringToFront();
                    this.reportViewer1.Visible = true;
                    this.WindowState = FormWindowState.Maximized;

                    this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Consolidated_SKU", c.ConsolidatedSKU()));
                }
                else if (comboBox_SettlementReportType.Text == "Consolidated by Category")
                {
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "ConsignmentTill.Reports.SettlementConsolidated_Category.rdlc";
                    this.reportViewer1.BringToFront();
                    this.reportViewer1.Visible = true;
                    this.WindowState = FormWindowState.Maximized;

                    this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("Consolidated_Category", c.ConsolidatedCategory()));
                }
                else if (comboBox_SettlementReportType.Text == "Full Breakdown - Landscape")
                {
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "ConsignmentTill.Reports.Settlement_Landscape.rdlc";
                    this.reportViewer1.BringToFront();
                    this.reportViewer1.Visible = true;
                    this.WindowState = FormWindowState.Maximized;

                    this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("SoldItems", c.FullBreakdown()));
                }
                else
                {
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "ConsignmentTill.Reports.Settlement_Portrait.rdlc";
                    this.reportViewer1.BringToFront();
                    this.reportViewer1.Visible = true;
                    this.WindowState = FormWindowState.Maximized;

                    this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("SoldItems", c.FullBreakdown()));
                }

                // External images must be enabled for the letterhead, which is passed as a file:
                // URI. When a letterhead path is set, CompanyName is sent blank so the graphic
                // takes its place.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                ReportParameter[] parameters = new ReportParameter[13];
                parameters[0] = new ReportParameter("ConsignorName", consignorName);
                parameters[1] = new ReportParameter("CompanyName", (Form1.myDT_Options.Rows[0]["LetterheadGraphicPath"].ToString() == "") ? Form1.companyName : "");
                parameters[2] = new ReportParameter("SettleID", dtSettlementData.Rows[0]["SettleID"].ToString());
                parameters[3] = new ReportParameter("SettleDate", dtSettlementData.Rows[0]["SettleDate"].ToString());
                parameters[4] = new ReportParameter("SettleCheckNumber", dtSettlementData.Rows[0]["SettleCheckNumber"].ToString());
                parameters[5] = new ReportParameter("SettleConsignorSalesProfit", dtSettlementData.Rows[0]["SettleConsignorSalesProfit"].ToString());
                parameters[6] = new ReportParameter("SettleFee", dtSettlementData.Rows[0]["SettleFee"].ToString());
                parameters[7] = new ReportParameter("SettleOnAccountTotal", dtSettlementData.Rows[0]["SettleOnAccountTotal"].ToString());
                parameters[8] = new ReportParameter("SettleOnAccountBonusTotal", dtSettlementData.Rows[0]["SettleOnAccountBonusTotal"].ToString());
                parameters[9] = new ReportParameter("SettlePayoutAmount", dtSettlementData.Rows[0]["SettlePayoutAmount"].ToString());
                parameters[10] = new ReportParameter("LetterheadGraphicPath", (Form1.myDT_Options.Rows[0]["LetterheadGraphicPath"].ToString() == "") ? "" : "file:" + Form1.myDT_Options.Rows[0]["LetterheadGraphicPath"].ToString());
                // The mailing address goes in only when SettleReportIncludeMailingAddress is on.
                // Its top-margin setting is passed through as text.
                parameters[11] = new ReportParameter("ConsignorMailingAddress", Convert.ToBoolean(Form1.myDT_Options.Rows[0]["SettleReportIncludeMailingAddress"]) ? consignorMailingAddress : "");
                parameters[12] = new ReportParameter("ConsignorMailingAddressTopMargin", Form1.myDT_Options.Rows[0]["SettleReportMailingAddressTopMargin"].ToString());
                this.reportViewer1.LocalReport.SetParameters(parameters);

                this.reportViewer1.RefreshReport();

                // The credit-used viewer, whose layout is fixed in the designer, is filled only
                // when there are on-account orders; otherwise it stays hidden on its tab.
                if (dtOnAccountOrders.Rows.Count > 0)
                {
                    this.reportViewer2.BringToFront();
                    this.reportViewer2.Visible = true;
                    this.WindowState = FormWindowState.Maximized;
                    this.reportViewer2.LocalReport.DataSources.Add(new ReportDataSource("OnAccountOrders", dtOnAccountOrders));

                    ReportParameter[] parameters4 = new ReportParameter[2];
                    parameters4[0] = new ReportParameter("ConsignorName", consignorName);
                    parameters4[1] = new ReportParameter("CompanyName", Form1.companyName);

                    this.reportViewer2.LocalReport.SetParameters(parameters4);  

                    this.reportViewer2.RefreshReport();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }

            // Restores the normal cursor after success or a handled error.
            this.Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tabControl1 fills the form but starts hidden behind the option controls until
        /// View/Export shows it and brings it to the front. reportViewer1's layout is chosen at
        /// runtime, while reportViewer2's is set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportReviewSettlement));
            this.label1 = new Label();
            this.btn_PrintReport = new Button();
            this.btn_ViewExport = new Button();
            this.numericUpDown_NumberOfCopies = new NumericUpDown();
            this.comboBox_SettlementReportType = new ComboBox();
            this.label_PaymentReportType = new Label();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.reportViewer1 = new ReportViewer();
            this.tabPage2 = new TabPage();
            this.reportViewer2 = new ReportViewer();
            this.checkBox_OrdersOnAccountReport = new CheckBox();
            this.checkBox_UnsoldItemsReport = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfCopies)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(37, 132);
            this.label1.Name = "label1";
            this.label1.Size = new Size(48, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Copies:";
            // 
            // btn_PrintReport
            // 
            this.btn_PrintReport.Font = new Font("Trebuchet MS", 8.25F);
            this.btn_PrintReport.Location = new Point(41, 177);
            this.btn_PrintReport.Name = "btn_PrintReport";
            this.btn_PrintReport.Size = new Size(96, 26);
            this.btn_PrintReport.TabIndex = 4;
            this.btn_PrintReport.Text = "Print";
            this.btn_PrintReport.UseVisualStyleBackColor = true;
            this.btn_PrintReport.Click += new EventHandler(this.btn_PrintReport_Click);
            // 
            // btn_ViewExport
            // 
            this.btn_ViewExport.Font = new Font("Trebuchet MS", 8.25F);
            this.btn_ViewExport.Location = new Point(162, 177);
            this.btn_ViewExport.Name = "btn_ViewExport";
            this.btn_ViewExport.Size = new Size(96, 26);
            this.btn_ViewExport.TabIndex = 5;
            this.btn_ViewExport.Text = "View/Export";
            this.btn_ViewExport.UseVisualStyleBackColor = true;
            this.btn_ViewExport.Click += new EventHandler(this.btn_ViewExport_Click);
            // 
            // numericUpDown_NumberOfCopies
            // 
            this.numericUpDown_NumberOfCopies.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_NumberOfCopies.Location = new Point(91, 130);
            this.numericUpDown_NumberOfCopies.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDown_NumberOfCopies.Name = "numericUpDown_NumberOfCopies";
            this.numericUpDown_NumberOfCopies.Size = new Size(50, 21);
            this.numericUpDown_NumberOfCopies.TabIndex = 0;
            this.numericUpDown_NumberOfCopies.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // comboBox_SettlementReportType
            // 
            this.comboBox_SettlementReportType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_SettlementReportType.Font = new Font("Trebuchet MS", 8.25F);
            this.comboBox_SettlementReportType.FormattingEnabled = true;
            this.comboBox_SettlementReportType.Items.AddRange(new object[] {
            "Full Breakdown",
            "Full Breakdown - Landscape",
            "Consolidated by SKU",
            "Consolidated by Category"});
            this.comboBox_SettlementReportType.Location = new Point(87, 22);
            this.comboBox_SettlementReportType.Name = "comboBox_SettlementReportType";
            this.comboBox_SettlementReportType.Size = new Size(173, 24);
            this.comboBox_SettlementReportType.TabIndex = 1;
            // 
            // label_PaymentReportType
            // 
            this.label_PaymentReportType.AutoSize = true;
            this.label_PaymentReportType.Font = new Font("Trebuchet MS", 8.25F);
            this.label_PaymentReportType.Location = new Point(37, 25);
            this.label_PaymentReportType.Name = "label_PaymentReportType";
            this.label_PaymentReportType.Size = new Size(44, 16);
            this.label_PaymentReportType.TabIndex = 154;
            this.label_PaymentReportType.Text = "Format";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new Point(30, 10);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(302, 222);
            this.tabControl1.TabIndex = 158;
            this.tabControl1.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = Color.Transparent;
            this.tabPage1.Controls.Add(this.reportViewer1);
            this.tabPage1.Location = new Point(4, 36);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(294, 182);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Settled Items";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.Location = new Point(3, 3);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(288, 176);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.TabStop = false;
            this.reportViewer1.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = Color.Transparent;
            this.tabPage2.Controls.Add(this.reportViewer2);
            this.tabPage2.Location = new Point(4, 36);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(294, 182);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Account Credit Used";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // reportViewer2
            // 
            this.reportViewer2.Dock = DockStyle.Fill;
            this.reportViewer2.LocalReport.ReportEmbeddedResource = "ConsignmentTill.Reports.ConsignorCreditUsedOrders.rdlc";
            this.reportViewer2.Location = new Point(3, 3);
            this.reportViewer2.Name = "reportViewer2";
            this.reportViewer2.Size = new Size(288, 176);
            this.reportViewer2.TabIndex = 0;
            this.reportViewer2.TabStop = false;
            this.reportViewer2.Visible = false;
            // 
            // checkBox_OrdersOnAccountReport
            // 
            this.checkBox_OrdersOnAccountReport.AutoSize = true;
            this.checkBox_OrdersOnAccountReport.Location = new Point(40, 66);
            this.checkBox_OrdersOnAccountReport.Name = "checkBox_OrdersOnAccountReport";
            this.checkBox_OrdersOnAccountReport.Size = new Size(154, 17);
            this.checkBox_OrdersOnAccountReport.TabIndex = 2;
            this.checkBox_OrdersOnAccountReport.Text = "Include Credit Used Report";
            this.checkBox_OrdersOnAccountReport.UseVisualStyleBackColor = true;
            // 
            // checkBox_UnsoldItemsReport
            // 
            this.checkBox_UnsoldItemsReport.AutoSize = true;
            this.checkBox_UnsoldItemsReport.Location = new Point(40, 97);
            this.checkBox_UnsoldItemsReport.Name = "checkBox_UnsoldItemsReport";
            this.checkBox_UnsoldItemsReport.Size = new Size(160, 17);
            this.checkBox_UnsoldItemsReport.TabIndex = 3;
            this.checkBox_UnsoldItemsReport.Text = "Include Unsold Items Report";
            this.checkBox_UnsoldItemsReport.UseVisualStyleBackColor = true;
            // 
            // ReportReviewSettlement
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(302, 222);
            this.Controls.Add(this.checkBox_UnsoldItemsReport);
            this.Controls.Add(this.checkBox_OrdersOnAccountReport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown_NumberOfCopies);
            this.Controls.Add(this.label_PaymentReportType);
            this.Controls.Add(this.comboBox_SettlementReportType);
            this.Controls.Add(this.btn_ViewExport);
            this.Controls.Add(this.btn_PrintReport);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportReviewSettlement";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Settlement Report";
            this.Load += new EventHandler(this.ReportReviewSettlement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumberOfCopies)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
