/*
 * Lets the user save an empty Excel (.xls) template for one of six kinds of import, then read a
 * filled sheet back and insert its rows into SQL Server tables. The caller sets importType before
 * the form is shown. That string picks the controls Load reveals, the template builder run by
 * button_CreateExcelTemplate_Click, and the importer run by button_ImportData_Click. The import
 * path runs in a fixed order: read the first worksheet into a DataTable whose column names are the
 * sheet's header texts, compare those names with the exact headers the matching template writes,
 * check every row and stop at the first bad one, then insert the rows. The two inventory importers
 * also write back the last generated SKU to Options.AutoSKU. Template builders and importers share
 * the header strings, including the category2 and category3 titles, so a header change must be
 * made on both sides.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ConsignmentTill
{
    public partial class ImportExcelData : Form
    {
        /// <summary>
        /// Copied from Form1 when this form is constructed and used by most queries here.
        /// PopulateComboBox_Contracts reads Form1.dbConnectionString directly instead of this copy.
        /// </summary>
        string dbConnectionString = Form1.dbConnectionString;
        
        /// <summary>
        /// Must be set by the caller between construction and showing the form, because Load reads
        /// it. The switch statements match these values exactly and case-sensitively, so any other
        /// text makes both buttons do nothing after their dialogs.
        /// </summary>
        public string importType = ""; //could be Categories, Consignors, Suppliers, Customers, Consignor Inventory, Supplier Inventory
 
        /// <summary>
        /// The titles for category levels 2 and 3 are read once, from the first row of the shared
        /// options table, when the form is built. Templates and importers both build headers as
        /// title + " (max 30)". For example, a title "Brand" gives the header "Brand (max 30)". If
        /// the title changes after a template was saved, that template's header check fails on
        /// import.
        /// </summary>
        string category2 = Form1.myDT_Options.Rows[0]["Category2Title"].ToString();
        string category3 = Form1.myDT_Options.Rows[0]["Category3Title"].ToString();

        /// <summary>
        /// The form's fields, including the two category titles above, are set by their
        /// initializers before this body runs.
        /// </summary>
        public ImportExcelData()
        {
            InitializeComponent();

            // Set after InitializeComponent so the shared back colour is applied to the finished
            // form.
            this.BackColor = Form1.formBackColor;
        }

        /// <summary>
        /// Shapes the form for the chosen import type. It runs once, when the form is first shown.
        /// </summary>
        private void ImportExcelData_Load(object sender, EventArgs e)
        {
            // Close() does not end this handler. The checks below still run with the empty string,
            // which matches neither Contains test, and the button text becomes "Import ".
            if (importType == "") { MessageBox.Show("Can't determine the import type." + "\n\nPlease contact support. ", "Import Data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); Close(); }

            // Of the listed type values, only "Consignors" contains this text. "Consignor
            // Inventory" does not, because it has no "s" after "Consignor". So the contract list
            // appears only for the consignor import.
            if (importType.Contains("Consignors"))
            {
                comboBox_Contracts.Visible = true;
                // Fills the list so that ImportConsignors can take the contract terms from the
                // selected row.
                PopulateComboBox_Contracts();  
            }

            // For example, importType "Supplier Inventory" gives the button text "Import Supplier
            // Inventory".
            button_Import.Text = "Import " + importType;

            // Both inventory types contain "Inventory", so the SKU checkbox and its Note link are
            // shown for both. The checkbox only changes which template is written. On import, the
            // importers decide on SKU handling by looking at the headers themselves.
            if (importType.Contains("Inventory")) { 
                checkBox_IncludeSKUColumn.Visible = true;
                linkLabel_IncludeSKUColumn.Visible = true;
            }
        }


        /// <summary>
        /// Loads every contract, sorted by name, as the data source of comboBox_Contracts. Each row
        /// keeps all Contracts columns because the query uses SELECT *.
        /// </summary>
        void PopulateComboBox_Contracts()
        {
            try
            {
                DataTable myDT = new DataTable();
                using (SqlConnection connect = new SqlConnection(Form1.dbConnectionString))
                {
                    SqlCommand command = new SqlCommand("SELECT * FROM Contracts ORDER BY ContractName", connect);
                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = command;
                    // Fill opens the closed connection itself and closes it again, so Open is not
                    // called here. The using block then disposes it.
                    da.Fill(myDT);
                }

                // DisplayMember and ValueMember are set before DataSource so the binding uses them
                // from the start. Each item becomes a DataRowView over a row of myDT, which
                // ImportConsignors relies on when it casts SelectedItem.
                comboBox_Contracts.DisplayMember = "ContractName";
                comboBox_Contracts.ValueMember = "ContractID";
                comboBox_Contracts.DataSource = myDT;                                
            }
            catch (Exception ex)
            {
                // On failure the list stays empty. ImportConsignors then finds no selected item
                // and stops with "Please select a contract."
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        /// <summary>
        /// Asks where to save the template, then builds it with the Create...Template method that
        /// matches importType. Each of those methods writes to saveFileDialog1.FileName, so they
        /// can only run after the dialog returns OK.
        /// </summary>
        private void button_CreateExcelTemplate_Click(object sender, EventArgs e)
        {
            // The .xls filter is the first entry, and FilterIndex is 1-based, so it is
            // preselected.
            saveFileDialog1.Filter = "Excel (*.xls)|*.xls|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.DefaultExt = "xls";
            // The default name is the import type and DefaultExt adds the extension. For example,
            // "Customers" is offered as "Customers.xls".
            saveFileDialog1.FileName = this.importType;
            saveFileDialog1.RestoreDirectory = true;

            // Cancel skips template creation entirely. The dialog is still disposed below.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // An importType not listed here creates nothing and shows no message.
                    switch (this.importType)
                    {
                        case "Categories":
                            this.CreateCategoriesTemplate();
                            break;
                        case "Consignors":
                            this.CreateConsignorsTemplate();
                            break;
                        case "Suppliers":
                            this.CreateSuppliersTemplate();
                            break;
                        case "Customers":
                            this.CreateCustomersTemplate();
                            break;
                        case "Consignor Inventory":
                            this.CreateConsignorInventoryTemplate();
                            break;
                        case "Supplier Inventory":
                            this.CreateSupplierInventoryTemplate();
                            break;                        
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures while building or writing the workbook, such as a target
                    // file that is open elsewhere. CreateSupplierInventoryTemplate reports its own
                    // database error and returns without reaching this catch.
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            saveFileDialog1.Dispose();
        }
        
        /// <summary>
        /// Asks for confirmation, reads the chosen sheet into a DataTable, and hands it to the
        /// importer for importType. Each importer shows its own success or error message. This
        /// handler only restores the cursor afterwards.
        /// </summary>
        private void button_ImportData_Click(object sender, EventArgs e)
        {
            // In demo mode the import stops here, before any dialog or file is touched.
            if (Form1.demo) { MessageBox.Show("Sorry, not available in demo mode. ", "Import Data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }

            // The dialog offers only Yes and No, so anything other than No continues.
            DialogResult dialogResult = MessageBox.Show("All other instances of ConsignmentTill (even on networked computers) must be closed before continuing!!!" + "\n\nAre you ready to continue?", "WARNING!!!   WARNING!!!   WARNING!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No) { return; }

            this.openFileDialog1.Title = "Import Excel Data";
            // Clearing FileName stops the designer's default "openFileDialog1" text, or a previous
            // choice, from being prefilled.
            this.openFileDialog1.FileName = "";
            this.openFileDialog1.Filter = "Excel (*.xls)|*.xls|All Files (*.*)|*.*";
            
            string fullFilePath = "";
            // The chosen path is kept before the dialog is disposed. Cancel disposes the dialog
            // and returns with nothing read.
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fullFilePath = this.openFileDialog1.FileName;
                this.openFileDialog1.Dispose();
            }
            else { this.openFileDialog1.Dispose();  return; }

            // Replaced by the exported sheet below. The empty table is never passed to an
            // importer, because a read failure returns first.
            DataTable myNewDataTable = new DataTable();
            try
            {
                // SmartXLS reads the whole workbook into memory. A file that is not a readable
                // workbook throws here and lands in the catch.
                SmartXLS.WorkBook wb = new SmartXLS.WorkBook();
                wb.read(fullFilePath);

                // The export below takes sheet 0 only. Its width is getLastColForRow(0) + 1, so
                // the header row decides how many columns exist: a header ending at index 7 gives
                // 8 columns. The importers compare ColumnName against the template header texts,
                // so they rely on the final true argument turning row 0 into column names.
                this.Cursor = Cursors.WaitCursor;

                // Export data from the first worksheet
                myNewDataTable = wb.ExportDataTable(0, 0, wb.LastRow + 1,
                    wb.getLastColForRow(0) + 1, true
                    );

                // The data now lives in the DataTable, so the workbook is released before the
                // import starts.
                wb.Dispose();
            }
            catch (Exception ex)
            {
                // A read or export error stops the import before any database work.
                MessageBox.Show(ex.Message, "Error!");
                return;
            }

            // Focus returns to this form after the file dialog, and the wait cursor stays on until
            // the importer finishes.
            this.Focus();
            this.Cursor = Cursors.WaitCursor;
            // Each importer checks headers and rows and inserts the data itself. An unlisted type
            // does nothing.
            switch (this.importType)
            {
                case "Categories":
                    this.ImportCategories(myNewDataTable);
                    break;
                case "Consignors":
                    this.ImportConsignors(myNewDataTable);
                    break;
                case "Suppliers":
                    this.ImportSuppliers(myNewDataTable);
                    break;
                case "Customers":
                    this.ImportCustomers(myNewDataTable);
                    break;
                case "Consignor Inventory":
                    ImportConsignorInventory(myNewDataTable);
                    break;
                case "Supplier Inventory":
                    ImportSupplierInventory(myNewDataTable);
                    break;                
            }
            // Importers exit through return on any validation failure, so this line runs after
            // success and failure alike.
            this.Cursor = Cursors.Default;
        }       

        /// <summary>
        /// Writes a one-row sheet with three bold headers. Their text and order are exactly what
        /// ImportCategories checks, with the level-2 and level-3 headers built from the current
        /// titles.
        /// </summary>
        private void CreateCategoriesTemplate()
        {
            DataTable myDT_Categories = new DataTable();

            myDT_Categories.Columns.Add("Category (max 30)", typeof(string));
            myDT_Categories.Columns.Add(category2 + " (max 30)", typeof(string));
            myDT_Categories.Columns.Add(category3 + " (max 30)", typeof(string));

            SmartXLS.WorkBook wb = new SmartXLS.WorkBook();
            // The table has no rows, so only the header row is placed in the sheet, starting at
            // cell (0,0).
            wb.ImportDataTable(myDT_Categories, true, 0, 0, -1, -1);

            // Widths here work out to 256 per character. 4608 is 18 × 256, and a title such as
            // "Brand" (5 characters) gives (5 + 10) × 256 = 3840, leaving room for the " (max 30)"
            // suffix.
            wb.setColWidth(0, 4608);
            wb.setColWidth(1, (category2.Length + 10) * 256);
            wb.setColWidth(2, (category3.Length + 10) * 256);

            // The style is fetched first, then the selection is set to row 0 from column 0 through
            // the last column. setRangeStyle then applies bold to that selection, which makes only
            // the header row bold.
            SmartXLS.RangeStyle st = wb.getRangeStyle();
            wb.setSelection(0, 0, 0, wb.LastCol);                        
            st.FontBold = true;
            wb.setRangeStyle(st);           

            // Writes to the path chosen in the save dialog. An existing file at that path is
            // replaced by this workbook.
            wb.write(saveFileDialog1.FileName);

            MessageBox.Show("Template Saved.   ", "Template", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Builds the consignor template. A leading ConsignorNumber column is added only when the
        /// ManualConsignorNumber option is on. ImportConsignors reads the same option to decide
        /// which header list to expect, so the option must be the same when the template is made
        /// and when it is imported.
        /// </summary>
        private void CreateConsignorsTemplate()
        {
            DataTable myDT_Consignors = new DataTable();

            // With the option on, the template has 8 columns and the consignor number sits at
            // index 0. Without it there are 7 columns and FirstName is at index 0.
            if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ManualConsignorNumber"])) { myDT_Consignors.Columns.Add("ConsignorNumber (max 10)", typeof(string)); }

            myDT_Consignors.Columns.Add("FirstName (max 20)", typeof(string));
            myDT_Consignors.Columns.Add("LastName (max 30)", typeof(string));
            myDT_Consignors.Columns.Add("Address (max 255)", typeof(string));
            myDT_Consignors.Columns.Add("Phone (max 30)", typeof(string));
            myDT_Consignors.Columns.Add("Cell (max 30)", typeof(string));
            myDT_Consignors.Columns.Add("Email (max 60)", typeof(string));
            myDT_Consignors.Columns.Add("Notes (max 8000)", typeof(string));

            SmartXLS.WorkBook wb = new SmartXLS.WorkBook();
            // Only the header row is written, because the table has no rows.
            wb.ImportDataTable(myDT_Consignors, true, 0, 0, -1, -1);


            // Each column is sized from its own header text at 280 per character. For example,
            // "Notes (max 8000)" (16 characters) gets 16 × 280 = 4480. The loop bound is the last
            // column index, inclusive.
            for (int colIndex = 0; colIndex <= wb.getLastColForRow(0); colIndex++)
            {
                wb.setColWidth(colIndex, wb.getText(0, colIndex).Length * 280);
            }

            // Bolds row 0 from the first to the last column, the same way as the other templates.
            SmartXLS.RangeStyle st = wb.getRangeStyle();
            wb.setSelection(0, 0, 0, wb.LastCol);
            st.FontBold = true;
            wb.setRangeStyle(st);

            // Writes the finished template to the path chosen in the save dialog.
            wb.write(saveFileDialog1.FileName);

            MessageBox.Show("Template Saved.   ", "Template", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// Builds the 8-column supplier template. ImportSuppliers checks these exact headers in
        /// this order. Company is the only column that the import requires to be filled.
        /// </summary>
        private void CreateSuppliersTemplate()
        {
            DataTable myDT_Suppliers = new DataTable();

            myDT_Suppliers.Columns.Add("Company (max 100)", typeof(string));
            myDT_Suppliers.Columns.Add("ContactName (max 100)", typeof(string));
            myDT_Suppliers.Columns.Add("Address (max 255)", typeof(string));
            myDT_Suppliers.Columns.Add("Phone (max 30)", typeof(string));
            myDT_Suppliers.Columns.Add("TollFree/Cell (max 30)", typeof(string));
            myDT_Suppliers.Columns.Add("Fax (max 15)", typeof(string));
            myDT_Suppliers.Columns.Add("Email (max 60)", typeof(string));
            myDT_Suppliers.Columns.Add("Notes (max 8000)", typeof(string));

            SmartXLS.WorkBook wb = new SmartXLS.WorkBook();
            // Only the header row is written, because the table has no rows.
            wb.ImportDataTable(myDT_Suppliers, true, 0, 0, -1, -1);
            

            // Column width is header length × 280. For example, "TollFree/Cell (max 30)" (22
            // characters) gives 6160.
            for (int colIndex = 0; colIndex <= wb.getLastColForRow(0); colIndex++)
            {
                wb.setColWidth(colIndex, wb.getText(0, colIndex).Length * 280);
            }

            SmartXLS.RangeStyle st = wb.getRangeStyle();
            wb.setSelection(0, 0, 0, wb.LastCol);
            st.FontBold = true;
            wb.setRangeStyle(st);

            wb.write(saveFileDialog1.FileName);

            MessageBox.Show("Template Saved.   ", "Template", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Builds the 10-column customer template. Member, DiscountPercent and LoyaltyPoints carry
        /// no length limit in their headers because ImportCustomers parses them as a boolean and
        /// whole numbers instead of cutting them.
        /// </summary>
        private void CreateCustomersTemplate()
        {
            DataTable myDT_Customers = new DataTable();

            myDT_Customers.Columns.Add("FirstName (max 20)", typeof(string));
            myDT_Customers.Columns.Add("LastName (max 30)", typeof(string));
            myDT_Customers.Columns.Add("Member (true/false)", typeof(string));
            myDT_Customers.Columns.Add("DiscountPercent", typeof(string));
            myDT_Customers.Columns.Add("Address (max 255)", typeof(string));
            myDT_Customers.Columns.Add("Phone (max 30)", typeof(string));
            myDT_Customers.Columns.Add("Cell (max 30)", typeof(string));
            myDT_Customers.Columns.Add("LoyaltyPoints", typeof(string));
            myDT_Customers.Columns.Add("Email (max 60)", typeof(string));
            myDT_Customers.Columns.Add("Notes (max 8000)", typeof(string));

            SmartXLS.WorkBook wb = new SmartXLS.WorkBook();
            // Only the header row is written, because the table has no rows.
            wb.ImportDataTable(myDT_Customers, true, 0, 0, -1, -1);
            

            // Column width is header length × 280. For example, "DiscountPercent" (15 characters)
            // gives 4200.
            for (int colIndex = 0; colIndex <= wb.getLastColForRow(0); colIndex++)
            {
                wb.setColWidth(colIndex, wb.getText(0, colIndex).Length * 280);
            }

            SmartXLS.RangeStyle st = wb.getRangeStyle();
            wb.setSelection(0, 0, 0, wb.LastCol);
            st.FontBold = true;
            wb.setRangeStyle(st);

            wb.write(saveFileDialog1.FileName);

            MessageBox.Show("Template Saved.   ", "Template", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Builds the consignor inventory template with 11 columns, or 12 when the SKU checkbox is
        /// ticked. ImportConsignorInventory accepts both layouts and treats the 11-column one as a
        /// request for generated SKUs.
        /// </summary>
        private void CreateConsignorInventoryTemplate()
        {
            DataTable myDT_ConsignorInventory = new DataTable();

            myDT_ConsignorInventory.Columns.Add("ConsignorNumber (max 10)", typeof(string));
            // The optional SKU column goes at index 1. That shifts every later header one place to
            // the right, which is why the importer has two separate header lists.
            if (checkBox_IncludeSKUColumn.Checked) { myDT_ConsignorInventory.Columns.Add("ItemSKU (max 20)", typeof(string)); }
            myDT_ConsignorInventory.Columns.Add("ItemName (max 30)", typeof(string));
            myDT_ConsignorInventory.Columns.Add("DateIn (yyyy-mm-dd)", typeof(string));
            myDT_ConsignorInventory.Columns.Add("Category (max 30)", typeof(string));
            myDT_ConsignorInventory.Columns.Add(category2 +" (max 30)", typeof(string));
            myDT_ConsignorInventory.Columns.Add(category3 +" (max 30)", typeof(string));
            myDT_ConsignorInventory.Columns.Add("ExtraInfo (max 255)", typeof(string));
            myDT_ConsignorInventory.Columns.Add("ShowExtraInfo (when you sell)", typeof(string));
            // Only T1, T2, T1T2 or an empty cell pass the import check, and the check is
            // case-sensitive.
            myDT_ConsignorInventory.Columns.Add("Taxable (T1, T2, T1T2, or nothing)", typeof(string));            
            myDT_ConsignorInventory.Columns.Add("Price", typeof(string));
            myDT_ConsignorInventory.Columns.Add("Quantity", typeof(string));

            SmartXLS.WorkBook wb = new SmartXLS.WorkBook();
            // Only the header row is written, because the table has no rows.
            wb.ImportDataTable(myDT_ConsignorInventory, true, 0, 0, -1, -1);
            
            // Column width is header length × 280. For example, "Taxable (T1, T2, T1T2, or
            // nothing)" (34 characters) gives 9520.
            for (int colIndex = 0; colIndex <= wb.getLastColForRow(0); colIndex++)
            {
                wb.setColWidth(colIndex, wb.getText(0, colIndex).Length * 280);
            }

            SmartXLS.RangeStyle st = wb.getRangeStyle();
            wb.setSelection(0, 0, 0, wb.LastCol);
            st.FontBold = true;
            wb.setRangeStyle(st);

            wb.write(saveFileDialog1.FileName);

            MessageBox.Show("Template Saved.   ", "Template", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Builds a two-sheet supplier inventory template. Sheet 0 holds the input headers and
        /// sheet 1 lists the current suppliers' IDs and company names for reference. The import
        /// reads only the first sheet, so the reference sheet is ignored when the file comes back.
        /// </summary>
        private void CreateSupplierInventoryTemplate()
        {
            DataTable myDT_SuppliersList = new DataTable();
            // The supplier list is loaded before anything is built. If the query fails, the method
            // returns after its message and no file is written.
            try
            {
                using (SqlConnection connect = new SqlConnection(dbConnectionString))
                {
                    // Selects supplier rows only, excluding IDs of 0 and below, ordered by ID. The
                    // ID is cast to VARCHAR so that the SupplierID column in the reference sheet
                    // holds text.
                    SqlCommand command = new SqlCommand("SELECT CAST(ConsignorSupplierID AS VARCHAR) AS SupplierID, Company FROM ConsignorsSuppliers WHERE IsSupplier=1 AND ConsignorSupplierID>0   ORDER BY ConsignorSupplierID", connect);

                    SqlDataAdapter da = new SqlDataAdapter();
                    da.SelectCommand = command;
                    da.Fill(myDT_SuppliersList);
                }                                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message); return;
            }

            // The input layout matches the consignor one, except that SupplierID replaces the
            // consignor number and Cost comes before Price. That gives 12 columns, or 13 with the
            // SKU column.
            DataTable myDT_SupplierInventory = new DataTable();

            myDT_SupplierInventory.Columns.Add("SupplierID", typeof(string));
            // As in the consignor template, the optional SKU column goes at index 1 and pushes
            // every later header one place right.
            if (checkBox_IncludeSKUColumn.Checked) { myDT_SupplierInventory.Columns.Add("ItemSKU (max 20)", typeof(string)); }
            myDT_SupplierInventory.Columns.Add("ItemName (max 30)", typeof(string));
            myDT_SupplierInventory.Columns.Add("DateIn (yyyy-mm-dd)", typeof(string));
            myDT_SupplierInventory.Columns.Add("Category (max 30)", typeof(string));
            myDT_SupplierInventory.Columns.Add(category2 + " (max 30)", typeof(string));
            myDT_SupplierInventory.Columns.Add(category3 + " (max 30)", typeof(string));
            myDT_SupplierInventory.Columns.Add("ExtraInfo (max 255)", typeof(string));
            myDT_SupplierInventory.Columns.Add("ShowExtraInfo (when you sell)", typeof(string));
            myDT_SupplierInventory.Columns.Add("Taxable (T1, T2, T1T2, or nothing)", typeof(string));
            myDT_SupplierInventory.Columns.Add("Cost", typeof(string));
            myDT_SupplierInventory.Columns.Add("Price", typeof(string));
            myDT_SupplierInventory.Columns.Add("Quantity", typeof(string));   
            
            
            // A new workbook starts with one sheet. Inserting one sheet at index 1 gives sheets 0
            // and 1, which are then named.
            SmartXLS.WorkBook wb = new SmartXLS.WorkBook();
            wb.insertSheets(1, 1);
            wb.setSheetName(0, "Supplier Inventory");
            wb.setSheetName(1, "SupplierID Reference");
            
            // The reference sheet is filled first, while sheet 1 is the current sheet. All width
            // and style calls below act on the current sheet.
            wb.Sheet = 1;
            wb.ImportDataTable(myDT_SuppliersList, true, 0, 0, -1, -1);
            // These are fixed widths for the two reference columns (ID and company), not derived
            // from the header text.
            wb.setColWidth(0, 5600);
            wb.setColWidth(1, 14000);                        

            // Bolds the reference sheet's header row.
            SmartXLS.RangeStyle st = wb.getRangeStyle();
            wb.setSelection(0, 0, 0, wb.LastCol);
            st.FontBold = true;
            wb.setRangeStyle(st);

            // Switches back to sheet 0 before the input headers are written, so they land on the
            // first sheet. That is the sheet the importer reads.
            wb.Sheet = 0;
            wb.ImportDataTable(myDT_SupplierInventory, true, 0, 0, -1, -1);
            
            // Sizes the input columns from header length × 280. For example, "SupplierID" (10
            // characters) gives 2800.
            for (int colIndex = 0; colIndex <= wb.getLastColForRow(0); colIndex++)
            {
                wb.setColWidth(colIndex, wb.getText(0, colIndex).Length * 280);
            }

            // A fresh style object is fetched for sheet 0. Bold is then applied to row 0 of that
            // sheet.
            SmartXLS.RangeStyle st2 = wb.getRangeStyle();
            wb.setSelection(0, 0, 0, wb.LastCol);
            st2.FontBold = true;
            wb.setRangeStyle(st2);

            // Writes both sheets to the chosen path.
            wb.write(saveFileDialog1.FileName);

            MessageBox.Show("Template Saved.   ", "Template", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        
        /// <summary>
        /// Imports the three category lists, one pass per column. Every level-1 name goes in before
        /// any level-2 name, and every level-2 name before any level-3 name. The header check
        /// compares the first three column names with the template texts.
        /// </summary>
        private void ImportCategories(DataTable myDT_Categories)
        {
            //check for myDT order of columns = same as above
            if (myDT_Categories.Columns[0].ColumnName != "Category (max 30)"
                || myDT_Categories.Columns[1].ColumnName != (category2 + " (max 30)" )
                || myDT_Categories.Columns[2].ColumnName != category3 + " (max 30)" )
            {
                // Nothing has been written at this point, so a header mismatch leaves the database
                // untouched.
                MessageBox.Show("Your column headers do not match the current template format." +
                                "\n\nCreate a template to review correct format for data. ", "Column Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;                                
            }


            // One try covers all three passes. A failure in a later pass keeps everything the
            // earlier passes inserted.
            try
            {
                foreach (DataRow row1 in myDT_Categories.Rows)
                {
                    // An empty cell, including a DBNull whose ToString() is "", is skipped. The
                    // test is on the untrimmed text.
                    if (!String.IsNullOrEmpty(row1[0].ToString()))
                    {
                        // Every insert opens its own connection and commits on its own. If one
                        // fails, the catch reports it and the names already inserted stay. A
                        // name already in the table is not inserted again.
                        using (SqlConnection connect = new SqlConnection(dbConnectionString))
                        {
                            connect.Open();

                            SqlCommand command = new SqlCommand("INSERT INTO Categories1 (Category1Name) SELECT @Category1Name WHERE NOT EXISTS (SELECT 1 FROM Categories1 WHERE Category1Name=@Category1Name)", connect);
                            // The name is trimmed and cut to 30 characters before both the insert
                            // and the NOT EXISTS test. A 35-character name becomes its first 30
                            // characters, and two names that share those 30 characters are stored
                            // once.
                            command.Parameters.Add("@Category1Name", SqlDbType.VarChar).Value = row1[0].ToString().Trim().Length > 30 ? row1[0].ToString().Trim().Remove(30) : row1[0].ToString().Trim();
                            command.ExecuteNonQuery();
                        }
                    }
                }

                // The second pass reads column index 1 into Categories2, with the same skip, trim
                // and 30-character rules.
                foreach (DataRow row1 in myDT_Categories.Rows)
                {
                    if (!String.IsNullOrEmpty(row1[1].ToString()))
                    {
                        using (SqlConnection connect = new SqlConnection(dbConnectionString))
                        {
                            connect.Open();

                            // The same guarded insert as for level 1, so a level-2 name already in
                            // Categories2 is not added again.
                            SqlCommand command = new SqlCommand("INSERT INTO Categories2 (Category2Name) SELECT @Category2Name WHERE NOT EXISTS (SELECT 1 FROM Categories2 WHERE Category2Name=@Category2Name)", connect);
                            command.Parameters.Add("@Category2Name", SqlDbType.VarChar).Value = row1[1].ToString().Trim().Length > 30 ? row1[1].ToString().Trim().Remove(30) : row1[1].ToString().Trim();
                            command.ExecuteNonQuery();
                        }
                    }
                }

                // The third pass reads column index 2 into Categories3, with the same rules.
                foreach (DataRow row1 in myDT_Categories.Rows)
                {
                    if (!String.IsNullOrEmpty(row1[2].ToString()))
                    {
                        using (SqlConnection connect = new SqlConnection(dbConnectionString))
                        {
                            connect.Open();

                            // The same guarded insert, against Categories3.
                            SqlCommand command = new SqlCommand("INSERT INTO Categories3 (Category3Name) SELECT @Category3Name WHERE NOT EXISTS (SELECT 1 FROM Categories3 WHERE Category3Name=@Category3Name)", connect);
                            command.Parameters.Add("@Category3Name", SqlDbType.VarChar).Value = row1[2].ToString().Trim().Length > 30 ? row1[2].ToString().Trim().Remove(30) : row1[2].ToString().Trim();
                            command.ExecuteNonQuery();
                        }
                    }
                }

                // Shown only when all three passes finish without an exception.
                MessageBox.Show("Your category lists have been imported. ", "Import Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Names inserted before the failing row stay in the database.
                MessageBox.Show(ex.Message, "Error!");
            }


            

            
        }

        /// <summary>
        /// Imports consignor rows. It fixes the numbering first (read from the sheet, or counted up
        /// from the highest number stored), checks headers and every row, takes the contract terms
        /// from the selected contract, and then inserts every row over one connection. Every check
        /// runs before the first insert, so a rejected sheet writes nothing.
        /// </summary>
        private void ImportConsignors(DataTable myDT_Consignors)
        {
            // The option read here must match the one used when the template was built, because it
            // picks the header layout expected below.
            bool manualConsignorNumber = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ManualConsignorNumber"]);

            // Used only when numbers are generated. It is replaced by MAX + 1 below, and stays 1
            // for an empty table.
            long consignorNumber = 1;
           
            // Generated numbers continue from the highest ConsignorNumber already stored, so a
            // read is needed only in that mode.
            if (manualConsignorNumber == false)
            {
                try
                {
                    using (SqlConnection connect = new SqlConnection(dbConnectionString))
                    {
                        connect.Open();

                        // MAX returns one row even for an empty table. Its value is NULL then,
                        // which the check below turns into 1. For example, a highest number of 57
                        // makes the first imported consignor 58.
                        SqlCommand command = new SqlCommand("SELECT MAX(ConsignorNumber) AS MaxConsignorNumber FROM ConsignorsSuppliers", connect);
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            reader.Read();
                            // The stored maximum must convert to a whole number. If it does not,
                            // Convert.ToInt64 throws and the catch stops the import.
                            if (reader["MaxConsignorNumber"] == DBNull.Value) { consignorNumber = 1; }
                            else { consignorNumber = Convert.ToInt64(reader["MaxConsignorNumber"]) + 1; }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure to read the maximum stops the import before any row is checked or
                    // written.
                    MessageBox.Show(ex.Message, "Error!");
                    return;
                }
            }


            //check for myDT_Consignors order of columns = same as above
            if (manualConsignorNumber == false)
            {
                // This is the 7-column layout written when the ManualConsignorNumber option is
                // off.
                if (myDT_Consignors.Columns[0].ColumnName != "FirstName (max 20)"
                    || myDT_Consignors.Columns[1].ColumnName != "LastName (max 30)"
                    || myDT_Consignors.Columns[2].ColumnName != "Address (max 255)"
                    || myDT_Consignors.Columns[3].ColumnName != "Phone (max 30)"
                    || myDT_Consignors.Columns[4].ColumnName != "Cell (max 30)"
                    || myDT_Consignors.Columns[5].ColumnName != "Email (max 60)"
                    || myDT_Consignors.Columns[6].ColumnName != "Notes (max 8000)")
                {
                    MessageBox.Show("Your column headers do not match the correct template format." +
                                "\n\nCreate a template to review correct header format for data. ", "Column Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else
            {
                // This is the 8-column layout, with ConsignorNumber at index 0.
                if (myDT_Consignors.Columns[0].ColumnName != "ConsignorNumber (max 10)"
                    || myDT_Consignors.Columns[1].ColumnName != "FirstName (max 20)"
                    || myDT_Consignors.Columns[2].ColumnName != "LastName (max 30)"
                    || myDT_Consignors.Columns[3].ColumnName != "Address (max 255)"
                    || myDT_Consignors.Columns[4].ColumnName != "Phone (max 30)"
                    || myDT_Consignors.Columns[5].ColumnName != "Cell (max 30)"
                    || myDT_Consignors.Columns[6].ColumnName != "Email (max 60)"
                    || myDT_Consignors.Columns[7].ColumnName != "Notes (max 8000)")
                {
                    MessageBox.Show("Your column headers do not match the correct template format." +
                                "\n\nCreate a template to review correct header format for data. ", "Column Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                //check to see if they have consignor numbers on every row.
                //  we need it because what if the row was blank (but had formatting attached) - that would cause a problem
                long rowNumberExcel = 1;
                // rowNumberExcel starts at 1 and is raised before use, so the first data row is
                // reported as row 2. That matches the sheet when the header is row 1 and the data
                // follows without gaps.
                foreach (DataRow row in myDT_Consignors.Rows)
                {
                    rowNumberExcel = rowNumberExcel + 1;
                    // A missing number stops the whole import, since no rows have been written
                    // yet.
                    if (string.IsNullOrEmpty(row["ConsignorNumber (max 10)"].ToString()))
                    {
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nYou must enter a consignor number for every consignor." +
                                                                                        "\n\nNOTE: If import is failing at first blank row at end of data, then these blank rows have formatting attached (importer can't detect last row). " +
                                                                                        "To fix, highlight just your data, copy it, then paste into a NEW (blank) sheet.",
                                                                                        "Consignor Number", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // The test is on the runtime type of the option value. Only when that value is
                    // an int must every number parse as a whole number. For example, "A12" is then
                    // rejected, while "0042" passes.
                    if (Form1.myDT_Options.Rows[0]["ConsignorNumberDataType"].GetType() == typeof(int))
                    {
                        long intTest = 0;
                        // long.TryParse accepts surrounding whitespace and a sign, but not
                        // decimals: "12.0" fails.
                        bool success = long.TryParse(row["ConsignorNumber (max 10)"].ToString(), out intTest);
                        if (success == false)
                        {
                            MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nConsignor number will not convert to a true whole number. Please fix and try again.", "Consignor Number", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    

                    //make sure we don't already have this consignor number in our database
                    try
                    {
                        // Each sheet row opens its own connection for this lookup, before any
                        // insert takes place.
                        using (SqlConnection connect = new SqlConnection(dbConnectionString))
                        {
                            connect.Open();
                            SqlCommand command = new SqlCommand("SELECT ConsignorSupplierID FROM ConsignorsSuppliers WHERE ConsignorNumber=@ConsignorNumber", connect);
                            // The cell value is sent as it came from the sheet, untrimmed.
                            command.Parameters.Add("@ConsignorNumber", SqlDbType.VarChar).Value = row["ConsignorNumber (max 10)"];

                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                // Read is called before HasRows. HasRows is true when at least one
                                // stored consignor already has this number, and that stops the
                                // import.
                                reader.Read();
                                if (reader.HasRows)
                                {
                                    MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nThis Consignor Number already exists in database. ", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A lookup failure stops the import with nothing written.
                        MessageBox.Show(ex.Message, "Error!");
                        return;
                    }                    
                }                
            }

            //check to see if first name and last name are supplied on every row.
            //  we need it because what if the row was blank (but had formatting attached) - that would cause a problem
            long rowNumber = 1;
            // This loop runs in both numbering modes. A name made only of spaces counts as missing
            // because the text is trimmed before the test.
            foreach (DataRow row in myDT_Consignors.Rows)
            {
                rowNumber = rowNumber + 1;
                if (string.IsNullOrEmpty(row["FirstName (max 20)"].ToString().Trim()) || string.IsNullOrEmpty(row["LastName (max 30)"].ToString().Trim()))
                {
                    // The reported row number again starts at 2 for the first data row.
                    MessageBox.Show("Problem at row: " + rowNumber.ToString() + "\n\nYou must supply FirstName and LastName for every consignor." +
                                                                                "\n\nNOTE: If import is failing at first blank row at end of data, then these blank rows have formatting attached (importer can't detect last row). " +
                                                                                "To fix, highlight just your data, copy it, then paste into a NEW (blank) sheet. ", 
                                                                                "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            //get everything they need from contractID that was selected in the combobox                
            if (comboBox_Contracts.SelectedItem == null)
            {
                // Reached when the contract list is empty or nothing was picked. The rows are
                // valid, but nothing is written.
                MessageBox.Show("Please select a contract.", "Import Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The item is a DataRowView because the list's DataSource is a DataTable. Its Row
            // carries every Contracts column loaded by PopulateComboBox_Contracts.
            DataRow myrow = ((System.Data.DataRowView)comboBox_Contracts.SelectedItem).Row;            
            // These terms are copied into every imported consignor. Share percent and days pass
            // through Convert.ToInt16, so the stored values must lie within −32768 to 32767.
            long contractID = Convert.ToInt64(myrow["ContractID"]);            
            int consignorDefaultSharePercent = Convert.ToInt16(myrow["ContractPercentSplit"]);
            int daysToFinalizeItems = Convert.ToInt16(myrow["ContractDTF"]);
            // The not-sold result is kept as text and copied unchanged to each consignor.
            string itemsNotSoldResult = myrow["ContractNSR"].ToString();                    

            // All inserts share one open connection with no transaction around them. Each row
            // commits on its own, so a failure partway keeps the rows already inserted.
            try
            {
                using (SqlConnection connect = new SqlConnection(dbConnectionString))
                {
                    connect.Open();
                   
                    foreach (DataRow row1 in myDT_Consignors.Rows)
                    {
                        // Manual numbers are used exactly as the sheet holds them, without
                        // trimming or cutting. Generated numbers come from the counter, which
                        // rises after each insert.
                        string consignorNumberString;
                        if (manualConsignorNumber) { consignorNumberString = row1["ConsignorNumber (max 10)"].ToString(); }
                        else { consignorNumberString = consignorNumber.ToString(); }
                    
                        // Writes 18 columns. The sheet supplies the name, address, phones, email
                        // and notes. The contract gives share, days and not-sold result. The
                        // options table supplies the membership fees, and the rest are fixed
                        // values.
                        SqlCommand command = new SqlCommand("INSERT INTO ConsignorsSuppliers(" + 
                                                                                                    "ConsignorNumber"                   +
                                                                                                    ", ContractID"                      +
                                                                                                    ", ConsignorDefaultSharePercent"    +
                                                                                                    ", DaysToFinalizeItems"             +
                                                                                                    ", ItemsNotSoldResult"              +
                                                                                                    ", RegistrationDate"                +
                                                                                                    ", FirstName"                       +
                                                                                                    ", LastName"                        +
                                                                                                    ", CheckToDonationRecipient"        +
                                                                                                    ", MailCheck"                       +
                                                                                                    ", Address"                         +
                                                                                                    ", Phone1"                          +
                                                                                                    ", Phone2"                          +
                                                                                                    ", Email"                           +
                                                                                                    ", RegularNotes"                    +
                                                                                                    ", MonthlyMembershipFee"            +
                                                                                                    ", YearlyMembershipFee"             +
                                                                                                    ", IsSupplier"                      +
                                                              ") VALUES (" +                                                                   
                                                                                                    "@ConsignorNumber"                      +
                                                                                                    ",@ContractID"                          +
                                                                                                    ",@ConsignorDefaultSharePercent"        +
                                                                                                    ",@DaysToFinalizeItems"                 +
                                                                                                    ",@ItemsNotSoldResult"                  +
                                                                                                    ",@RegistrationDate"                    +
                                                                                                    ",@FirstName"                           +
                                                                                                    ",@LastName"                            +
                                                                                                    ",@CheckToDonationRecipient"            +
                                                                                                    ",@MailCheck"                           +
                                                                                                    ",@Address"                             +
                                                                                                    ",@Phone1"                              +		
                                                                                                    ",@Phone2"                              +
                                                                                                    ",@Email"                               +
                                                                                                    ",@RegularNotes"                        +
                                                                                                    ",@MonthlyMembershipFee"                +
                                                                                                    ",@YearlyMembershipFee"                 +
                                                                                                    ",@IsSupplier"                          +
                                                                                        ")", connect);
                        
                        // This parameter is VarChar in both modes, so a generated number such as
                        // 58 is stored as the text "58".
                        command.Parameters.Add("@ConsignorNumber", SqlDbType.VarChar).Value = consignorNumberString;
                        command.Parameters.Add("@ContractID", SqlDbType.BigInt).Value = contractID;
                        command.Parameters.Add("@ConsignorDefaultSharePercent", SqlDbType.Int).Value = consignorDefaultSharePercent;
                        command.Parameters.Add("@DaysToFinalizeItems", SqlDbType.Int).Value = daysToFinalizeItems;
                        command.Parameters.Add("@ItemsNotSoldResult", SqlDbType.VarChar).Value = itemsNotSoldResult;
                        // Today's date at midnight becomes the registration date for every
                        // imported row.
                        command.Parameters.Add("@RegistrationDate", SqlDbType.DateTime).Value = System.DateTime.Today;
                        // The name is trimmed, then cut to 20 characters. For example, a
                        // 25-character first name keeps its first 20.
                        command.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = row1["FirstName (max 20)"].ToString().Trim().Length > 20 ? row1["FirstName (max 20)"].ToString().Trim().Remove(20) : row1["FirstName (max 20)"].ToString().Trim();
                        // The last name is trimmed, then cut to 30 characters.
                        command.Parameters.Add("@LastName", SqlDbType.VarChar).Value = row1["LastName (max 30)"].ToString().Trim().Length > 30 ? row1["LastName (max 30)"].ToString().Trim().Remove(30) : row1["LastName (max 30)"].ToString().Trim();
                        command.Parameters.Add("@CheckToDonationRecipient", SqlDbType.Bit).Value = false;    //default
                        command.Parameters.Add("@MailCheck", SqlDbType.Bit).Value = false;  //default
                        // Lone line feeds are turned into CR LF pairs. The length test runs on the
                        // text before that change and the cut after it. For example, a
                        // 250-character address with 10 line feeds is sent as 260 characters
                        // uncut, while one over 255 is cut to 255 after widening.
                        command.Parameters.Add("@Address", SqlDbType.VarChar).Value = row1["Address (max 255)"].ToString().Trim().Length > 255 ? row1["Address (max 255)"].ToString().Trim().Replace("\n", "\r\n").Remove(255) : row1["Address (max 255)"].ToString().Trim().Replace("\n", "\r\n");
                        // Phone and Cell map to Phone1 and Phone2, each trimmed and cut to 30
                        // characters.
                        command.Parameters.Add("@Phone1", SqlDbType.VarChar).Value = row1["Phone (max 30)"].ToString().Trim().Length > 30 ? row1["Phone (max 30)"].ToString().Trim().Remove(30) : row1["Phone (max 30)"].ToString().Trim();
                        command.Parameters.Add("@Phone2", SqlDbType.VarChar).Value = row1["Cell (max 30)"].ToString().Trim().Length > 30 ? row1["Cell (max 30)"].ToString().Trim().Remove(30) : row1["Cell (max 30)"].ToString().Trim();
                        // The email is trimmed and cut to 60 characters.
                        command.Parameters.Add("@Email", SqlDbType.VarChar).Value = row1["Email (max 60)"].ToString().Trim().Length > 60 ? row1["Email (max 60)"].ToString().Trim().Remove(60) : row1["Email (max 60)"].ToString().Trim();
                        // Notes follow the same line-feed widening and 8000-character cut as the
                        // address.
                        command.Parameters.Add("@RegularNotes", SqlDbType.VarChar).Value = row1["Notes (max 8000)"].ToString().Trim().Length > 8000 ? row1["Notes (max 8000)"].ToString().Trim().Replace("\n", "\r\n").Remove(8000) : row1["Notes (max 8000)"].ToString().Trim().Replace("\n", "\r\n");
                        // The membership fees are the store defaults from the options table, not
                        // values from the sheet.
                        command.Parameters.Add("@MonthlyMembershipFee", SqlDbType.Decimal).Value = Form1.myDT_Options.Rows[0]["MemDefaultMonthlyFee"];
                        command.Parameters.Add("@YearlyMembershipFee", SqlDbType.Decimal).Value = Form1.myDT_Options.Rows[0]["MemDefaultYearlyFee"];
                        // IsSupplier false marks the row as a consignor. ImportSuppliers writes
                        // true into the same table.
                        command.Parameters.Add("@IsSupplier", SqlDbType.Bit).Value = false;
                        
                        // Each row is written as soon as its parameters are set.
                        command.ExecuteNonQuery();

                        // The counter advances after every row, so generated numbers run on
                        // without gaps: 58, 59, 60… In manual mode the counter is unused.
                        consignorNumber = consignorNumber + 1;
                    }

                }

                // Shown only after every row is inserted.
                MessageBox.Show("Your consignors have been imported. ", "Import Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            {
                // Consignors inserted before the failing row stay in the database.
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        /// <summary>
        /// Imports supplier rows into ConsignorsSuppliers with IsSupplier set. The 8 headers are
        /// checked first, then every row must have a company, and only then are the rows inserted
        /// over one connection. ImportSupplierInventory later reads the DaysToFinalizeItems stored
        /// here to date supplier items.
        /// </summary>
        private void ImportSuppliers(DataTable myDT_Suppliers)
        {
            //check for myDT order of columns = same as above
            if (myDT_Suppliers.Columns[0].ColumnName != "Company (max 100)"
                || myDT_Suppliers.Columns[1].ColumnName != "ContactName (max 100)"
                || myDT_Suppliers.Columns[2].ColumnName != "Address (max 255)"
                || myDT_Suppliers.Columns[3].ColumnName != "Phone (max 30)"
                || myDT_Suppliers.Columns[4].ColumnName != "TollFree/Cell (max 30)"
                || myDT_Suppliers.Columns[5].ColumnName != "Fax (max 15)"
                || myDT_Suppliers.Columns[6].ColumnName != "Email (max 60)"
                || myDT_Suppliers.Columns[7].ColumnName != "Notes (max 8000)")
            {
                // On a header mismatch nothing has been written.
                MessageBox.Show("Your column headers do not match the correct template format." +
                                "\n\nCreate a template to review correct header format for data. ", "Column Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }


            //check to see if company is supplied on every row.  
            //  we need it because what if the row was blank (but had formatting attached) - that would cause a problem
            long rowNumberExcel = 1;
            // The reported row number starts at 2 for the first data row, matching a sheet with
            // its header in row 1.
            foreach (DataRow row in myDT_Suppliers.Rows)
            {
                rowNumberExcel = rowNumberExcel + 1;
                // A company made only of spaces counts as missing.
                if (string.IsNullOrEmpty(row["Company (max 100)"].ToString().Trim()))
                {
                    MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nYou must supply a company name for every supplier." +
                                                                                    "\n\nNOTE: If import is failing at first blank row at end of data, then these blank rows have formatting attached (importer can't detect last row). " +
                                                                                    "To fix, highlight just your data, copy it, then paste into a NEW (blank) sheet. ", 
                                                                                    "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }



            // All checks passed. From here each row is inserted as soon as its parameters are set.
            try

            {
                using (SqlConnection connect = new SqlConnection(dbConnectionString))
                {
                    // One connection serves all inserts. There is no transaction, so rows before a
                    // failure stay.
                    connect.Open();

                    
                    foreach (DataRow row1 in myDT_Suppliers.Rows)
                    {
                       

                        // Writes 11 columns. Days to finalize comes from the options table and the
                        // other values from the sheet, with IsSupplier marking the row as a
                        // supplier.
                        SqlCommand command = new SqlCommand("INSERT INTO ConsignorsSuppliers(" +
                                                                                                            "RegistrationDate"     +
                                                                                                            ",DaysToFinalizeItems" +
                                                                                                            ",Company"             +
                                                                                                            ",ContactName"         +
                                                                                                            ",Address"             +
                                                                                                            ",Phone1"              +
                                                                                                            ",Phone2"              +
                                                                                                            ",Fax"                 +
                                                                                                            ",Email"               +
                                                                                                            ",RegularNotes"        +
                                                                                                            ",IsSupplier"          +
                                                                    ") VALUES (" +
                                                                                                            "@RegistrationDate"    +
                                                                                                            ",@DaysToFinalizeItems"+
                                                                                                            ",@Company"            +
                                                                                                            ",@ContactName"        +
                                                                                                            ",@Address"            +    
                                                                                                            ",@Phone1"             +
                                                                                                            ",@Phone2"             +		
                                                                                                            ",@Fax"                +
                                                                                                            ",@Email"              +
                                                                                                            ",@RegularNotes"       +
                                                                                                            ",@IsSupplier"         +
                                                                        ")", connect);
                        
                        // Today's date at midnight becomes the registration date.
                        command.Parameters.Add("@RegistrationDate", SqlDbType.DateTime).Value = System.DateTime.Today;
                        // Every supplier gets the store-wide SupplierDaysToFinalize option, sent
                        // as SmallInt.
                        command.Parameters.Add("@DaysToFinalizeItems", SqlDbType.SmallInt).Value = Form1.myDT_Options.Rows[0]["SupplierDaysToFinalize"];
                        // Company and contact name are each trimmed and cut to 100 characters.
                        command.Parameters.Add("@Company", SqlDbType.VarChar).Value = row1["Company (max 100)"].ToString().Trim().Length > 100 ? row1["Company (max 100)"].ToString().Trim().Remove(100) : row1["Company (max 100)"].ToString().Trim();
                        command.Parameters.Add("@ContactName", SqlDbType.VarChar).Value = row1["ContactName (max 100)"].ToString().Trim().Length > 100 ? row1["ContactName (max 100)"].ToString().Trim().Remove(100) : row1["ContactName (max 100)"].ToString().Trim();
                        // Lone line feeds become CR LF. The 255 limit is tested before that
                        // widening and applied after it, as in ImportConsignors.
                        command.Parameters.Add("@Address", SqlDbType.VarChar).Value = row1["Address (max 255)"].ToString().Trim().Length > 255 ? row1["Address (max 255)"].ToString().Trim().Replace("\n", "\r\n").Remove(255) : row1["Address (max 255)"].ToString().Trim().Replace("\n", "\r\n");
                        command.Parameters.Add("@Phone1", SqlDbType.VarChar).Value = row1["Phone (max 30)"].ToString().Trim().Length > 30 ? row1["Phone (max 30)"].ToString().Trim().Remove(30) : row1["Phone (max 30)"].ToString().Trim();
                        // The TollFree/Cell column is stored as Phone2.
                        command.Parameters.Add("@Phone2", SqlDbType.VarChar).Value = row1["TollFree/Cell (max 30)"].ToString().Trim().Length > 30 ? row1["TollFree/Cell (max 30)"].ToString().Trim().Remove(30) : row1["TollFree/Cell (max 30)"].ToString().Trim();
                        // Fax is trimmed and cut to 15 characters. For example, an 18-character
                        // entry keeps its first 15.
                        command.Parameters.Add("@Fax", SqlDbType.VarChar).Value = row1["Fax (max 15)"].ToString().Trim().Length > 15 ? row1["Fax (max 15)"].ToString().Trim().Remove(15) : row1["Fax (max 15)"].ToString().Trim();
                        command.Parameters.Add("@Email", SqlDbType.VarChar).Value = row1["Email (max 60)"].ToString().Trim().Length > 60 ? row1["Email (max 60)"].ToString().Trim().Remove(60) : row1["Email (max 60)"].ToString().Trim();
                        // Notes get the same line-feed widening, with an 8000-character cut.
                        command.Parameters.Add("@RegularNotes", SqlDbType.VarChar).Value = row1["Notes (max 8000)"].ToString().Trim().Length > 8000 ? row1["Notes (max 8000)"].ToString().Trim().Replace("\n", "\r\n").Remove(8000) : row1["Notes (max 8000)"].ToString().Trim().Replace("\n", "\r\n");
                        // Marks the row as a supplier, which is what the supplier-inventory
                        // template query selects on.
                        command.Parameters.Add("@IsSupplier", SqlDbType.Bit).Value = true;

                        command.ExecuteNonQuery();
                    }

                }

                // Shown only after every row is inserted.
                MessageBox.Show("Your suppliers have been imported. ", "Import Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Suppliers inserted before the failing row stay in the database.
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        /// <summary>
        /// Imports customers. After the 10-header check, one pass over the rows validates each one
        /// and rewrites its cells in place. Member becomes a boolean (blank means false),
        /// DiscountPercent a whole number from 0 to 100 (blank means 0) and LoyaltyPoints a whole
        /// number of 0 or more (blank means 0). The insert pass then reads those rewritten cells.
        /// </summary>
        private void ImportCustomers(DataTable myDT_Customers)
        {
            //check for myDT order of columns = same as above
            if (myDT_Customers.Columns[0].ColumnName != "FirstName (max 20)"
                || myDT_Customers.Columns[1].ColumnName != "LastName (max 30)"
                || myDT_Customers.Columns[2].ColumnName != "Member (true/false)"
                || myDT_Customers.Columns[3].ColumnName != "DiscountPercent"
                || myDT_Customers.Columns[4].ColumnName != "Address (max 255)"
                || myDT_Customers.Columns[5].ColumnName != "Phone (max 30)"
                || myDT_Customers.Columns[6].ColumnName != "Cell (max 30)"
                || myDT_Customers.Columns[7].ColumnName != "LoyaltyPoints"
                || myDT_Customers.Columns[8].ColumnName != "Email (max 60)"
                || myDT_Customers.Columns[9].ColumnName != "Notes (max 8000)")
            {
                // On a header mismatch nothing has been written.
                MessageBox.Show("Your column headers do not match the correct template format." +
                                "\n\nCreate a template to review correct header format for data. ", "Column Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //check to see if first name and last name are supplied on every row.  
            //  we need it because what if the row was blank (but had formatting attached) - that would cause a problem
            long rowNumberExcel = 1;
            // Any failing row stops the import with nothing written. Rows before it may already
            // have their cells rewritten, but only in the in-memory table.
            foreach (DataRow row in myDT_Customers.Rows)
            {
                rowNumberExcel = rowNumberExcel + 1;
                // Both names are required, and text made only of spaces counts as empty.
                if (string.IsNullOrEmpty(row["FirstName (max 20)"].ToString().Trim()) || string.IsNullOrEmpty(row["LastName (max 30)"].ToString().Trim())  )
                {
                    // The row number counts from 2 for the first data row.
                    MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nYou must supply FirstName and LastName for every customer." +
                                                                                    "\n\nNOTE: If import is failing at first blank row at end of data, then these blank rows have formatting attached (importer can't detect last row). " +
                                                                                    "To fix, highlight just your data, copy it, then paste into a NEW (blank) sheet. ",
                                                                                    "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                //check to make sure member data will convert to a bool.                                
                if (row["Member (true/false)"].ToString().Trim() != "")
                {
                    bool boolTest;
                    // bool.TryParse accepts "true" or "false" in any letter case, with surrounding
                    // whitespace. "Yes" and "1" fail.
                    bool success = bool.TryParse(row["Member (true/false)"].ToString(), out boolTest);
                    if (success == false)
                    {
                        // Stops at the first row whose Member value is not true or false.
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nMember will not convert to True/False. Please fix and try again.", "Member", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    else { row["Member (true/false)"] = boolTest; } //convert the plain True/False string text to actual bool
                }
                else
                {
                    // A blank member cell becomes false, so the later Convert.ToBoolean always has
                    // a value to read.
                    row["Member (true/false)"] = false;
                }


                //check to make sure discount will convert to an integer and that its between 0 and 100                
                if (row["DiscountPercent"].ToString().Trim() != "")
                {
                    int intTest = 0;
                    // int.TryParse takes the raw text. "15" passes, while "12.5" and "15%" fail.
                    bool success = int.TryParse(row["DiscountPercent"].ToString(), out intTest);
                    if (success == false)
                    {
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nDiscountPercent will not convert to a true whole number. Please fix and try again.", "DiscountPercent", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // The range is 0 to 100 inclusive: 100 passes, while 101 and −1 are rejected.
                    if (intTest > 100 || intTest < 0)
                    {
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nDiscountPercent is less than 0 or over 100. Please fix and try again.", "DiscountPercent", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    // A blank discount becomes 0, so the Int parameter later gets a number.
                    row["DiscountPercent"] = 0;
                }


                //check to make sure loyalty points converts to a true whole number
                if (row["LoyaltyPoints"].ToString().Trim() != "")
                {
                    long intTest = 0;
                    // LoyaltyPoints must be a whole number. The next check rejects negative
                    // values.
                    bool success = long.TryParse(row["LoyaltyPoints"].ToString(), out intTest);
                    if (success == false)
                    {
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nLoyaltyPoints will not convert to a true whole number. Please fix and try again.", "LoyaltyPoints", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    // 0 is allowed. Only values below 0 are rejected.
                    if (intTest < 0)
                    {
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nLoyaltyPoints is less than 0. Please fix and try again.", "LoyaltyPoints", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    // A blank cell becomes 0 points.
                    row["LoyaltyPoints"] = 0;
                }
            }


            // Every row passed. From here each row is inserted as soon as its parameters are set.
            try

            {
                using (SqlConnection connect = new SqlConnection(dbConnectionString))
                {
                    // One connection serves all inserts with no transaction, so rows before a
                    // failure stay.
                    connect.Open();


                    foreach (DataRow row1 in myDT_Customers.Rows)
                    {
                       

                        // Writes 14 columns. ViewRegularNotesAtPOS is the literal 0 in the SQL
                        // rather than a parameter.
                        SqlCommand command = new SqlCommand("INSERT INTO Customers(" +
                                                                                        "RegistrationDate"        +
                                                                                        ",FirstName"              +
                                                                                        ",LastName"               +
                                                                                        ",Member"                 +
                                                                                        ",DiscountPercent"         +
                                                                                        ",DoubleLoyaltyPoints"    +  
                                                                                        ",Address"                +
                                                                                        ",Phone1"                 +
                                                                                        ",Phone2"                 +
                                                                                        ",LoyaltyPoints"          +
                                                                                        ",Email"                  +
                                                                                        ",EmailReceipt"           +
                                                                                        ",RegularNotes"           +                                                                                        
                                                                                        ",ViewRegularNotesAtPOS"  +
                                 ") VALUES (" +
                                                                                        "@RegistrationDate"       +
                                                                                        ",@FirstName"             +
                                                                                        ",@LastName"              +
                                                                                        ",@Member"                +
                                                                                        ",@DiscountPercent"        +
                                                                                        ",@DoubleLoyaltyPoints"   +   
                                                                                        ",@Address"               +
                                                                                        ",@Phone1"                +		
                                                                                        ",@Phone2"                +
                                                                                        ",@LoyaltyPoints"         +    
                                                                                        ",@Email"                 +
                                                                                        ",@EmailReceipt"          +
                                                                                        ",@RegularNotes"          +                                                                                        
                                                                                        ",0"                      +
                                 ")", connect);
                        
                        // Today's date at midnight becomes the registration date.
                        command.Parameters.Add("@RegistrationDate", SqlDbType.DateTime).Value = System.DateTime.Today;
                        // The first name is trimmed and cut to 20 characters, and the last name,
                        // below, to 30.
                        command.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = row1["FirstName (max 20)"].ToString().Trim().Length > 20 ? row1["FirstName (max 20)"].ToString().Trim().Remove(20) : row1["FirstName (max 20)"].ToString().Trim();
                        command.Parameters.Add("@LastName", SqlDbType.VarChar).Value = row1["LastName (max 30)"].ToString().Trim().Length > 30 ? row1["LastName (max 30)"].ToString().Trim().Remove(30) : row1["LastName (max 30)"].ToString().Trim();
                        // The cell now holds the boolean, or its text form, set during validation.
                        // Convert.ToBoolean reads either.
                        command.Parameters.Add("@Member", SqlDbType.Bit).Value = Convert.ToBoolean(row1["Member (true/false)"]);
                        // The cell holds the checked text or the 0 set for blanks.
                        command.Parameters.Add("@DiscountPercent", SqlDbType.Int).Value = row1["DiscountPercent"];
                        // Double points are set only when the customer is a member and the
                        // LoyaltyPointsMembersDouble option is on. A member with the option off
                        // gets false.
                        command.Parameters.Add("@DoubleLoyaltyPoints", SqlDbType.Bit).Value = (Convert.ToBoolean(row1["Member (true/false)"]) && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["LoyaltyPointsMembersDouble"]));
                        // Lone line feeds become CR LF. The 255 limit is tested before that
                        // widening and applied after it.
                        command.Parameters.Add("@Address", SqlDbType.VarChar).Value = row1["Address (max 255)"].ToString().Trim().Length > 255 ? row1["Address (max 255)"].ToString().Trim().Replace("\n", "\r\n").Remove(255) : row1["Address (max 255)"].ToString().Trim().Replace("\n", "\r\n");
                        command.Parameters.Add("@Phone1", SqlDbType.VarChar).Value = row1["Phone (max 30)"].ToString().Trim().Length > 30 ? row1["Phone (max 30)"].ToString().Trim().Remove(30) : row1["Phone (max 30)"].ToString().Trim();
                        command.Parameters.Add("@Phone2", SqlDbType.VarChar).Value = row1["Cell (max 30)"].ToString().Trim().Length > 30 ? row1["Cell (max 30)"].ToString().Trim().Remove(30) : row1["Cell (max 30)"].ToString().Trim();
                        // The validated points value, or 0 for a blank cell, is sent as an Int.
                        command.Parameters.Add("@LoyaltyPoints", SqlDbType.Int).Value = row1["LoyaltyPoints"];
                        command.Parameters.Add("@Email", SqlDbType.VarChar).Value = row1["Email (max 60)"].ToString().Trim().Length > 60 ? row1["Email (max 60)"].ToString().Trim().Remove(60) : row1["Email (max 60)"].ToString().Trim();
                        // Each imported customer gets the store's EmailReceiptToCustomer option.
                        command.Parameters.Add("@EmailReceipt", SqlDbType.Bit).Value = Form1.myDT_Options.Rows[0]["EmailReceiptToCustomer"];
                        // Notes get the same line-feed widening and an 8000-character cut.
                        command.Parameters.Add("@RegularNotes", SqlDbType.VarChar).Value = row1["Notes (max 8000)"].ToString().Trim().Length > 8000 ? row1["Notes (max 8000)"].ToString().Trim().Replace("\n", "\r\n").Remove(8000) : row1["Notes (max 8000)"].ToString().Trim().Replace("\n", "\r\n");                        
                                                
                        // Each row is written as soon as its parameters are set.
                        command.ExecuteNonQuery();
                    }

                }

                // Shown only after every row is inserted.
                MessageBox.Show("Your customers have been imported. ", "Import Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Customers inserted before the failing row stay in the database.
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        
        /// <summary>
        /// Imports consignor items into Items. The header layout decides the SKU mode: 11 columns
        /// mean SKUs are generated from Options.AutoSKU, and 12 columns with ItemSKU at index 1
        /// mean SKUs are read from the sheet. A validation pass then checks each row, adds any
        /// missing category names, and copies the owning consignor's terms into extra columns. Only
        /// after every row passes does an insert pass write the items and, in generated mode, store
        /// the last SKU used.
        /// </summary>
        private void ImportConsignorInventory(DataTable myDT_ConsignorInventory)
        {
            // Holds one of three texts. "fail" means no layout matched, "autoSKU" means generate
            // SKUs, and "manualSKU" means take them from the sheet.
            String includeManualSKU = "fail";
            // In generated mode this is the next SKU number to hand out. It is set from
            // Options.AutoSKU + 1.
            long sku = 0;
            //check to see if they are using a SKU column
            if (myDT_ConsignorInventory.Columns[0].ColumnName == "ConsignorNumber (max 10)"
                && myDT_ConsignorInventory.Columns[1].ColumnName == "ItemName (max 30)"
                && myDT_ConsignorInventory.Columns[2].ColumnName == "DateIn (yyyy-mm-dd)"
                && myDT_ConsignorInventory.Columns[3].ColumnName == "Category (max 30)"
                && myDT_ConsignorInventory.Columns[4].ColumnName == category2 + " (max 30)"
                && myDT_ConsignorInventory.Columns[5].ColumnName == category3 + " (max 30)"
                && myDT_ConsignorInventory.Columns[6].ColumnName == "ExtraInfo (max 255)"
                && myDT_ConsignorInventory.Columns[7].ColumnName == "ShowExtraInfo (when you sell)"
                && myDT_ConsignorInventory.Columns[8].ColumnName == "Taxable (T1, T2, T1T2, or nothing)"
                && myDT_ConsignorInventory.Columns[9].ColumnName == "Price"
                && myDT_ConsignorInventory.Columns[10].ColumnName == "Quantity")
            {
                //set our variable so later on we will know they are not using a manual SKU column.
                includeManualSKU = "autoSKU";
                
                //if they are not using a manual SKU column, then we need to generate the SKU's automatically.
                try
                {
                    // Reads the last SKU handed out. For example, a stored 1040 makes the first
                    // imported item 1041.
                    using (SqlConnection connect = new SqlConnection(dbConnectionString))
                    {
                        connect.Open();

                        SqlCommand command = new SqlCommand("SELECT AutoSKU FROM Options", connect);
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // Options is read from its first row. With no row, or a NULL AutoSKU,
                            // the read or conversion throws and the catch stops the import.
                            reader.Read();
                            //find out what our most recent (highest) SKU is - then as we import rows, will start +1 from there
                            sku = Convert.ToInt64(reader["AutoSKU"]) + 1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failing to read AutoSKU stops the import before any row is checked.
                    MessageBox.Show(ex.Message, "Error!");
                    return;
                }
            }
            else if (myDT_ConsignorInventory.Columns[0].ColumnName == "ConsignorNumber (max 10)"
                     && myDT_ConsignorInventory.Columns[1].ColumnName == "ItemSKU (max 20)"
                     && myDT_ConsignorInventory.Columns[2].ColumnName == "ItemName (max 30)"
                     && myDT_ConsignorInventory.Columns[3].ColumnName == "DateIn (yyyy-mm-dd)"
                     && myDT_ConsignorInventory.Columns[4].ColumnName == "Category (max 30)"
                     && myDT_ConsignorInventory.Columns[5].ColumnName == category2 + " (max 30)"
                     && myDT_ConsignorInventory.Columns[6].ColumnName == category3 + " (max 30)"
                     && myDT_ConsignorInventory.Columns[7].ColumnName == "ExtraInfo (max 255)"
                     && myDT_ConsignorInventory.Columns[8].ColumnName == "ShowExtraInfo (when you sell)"
                     && myDT_ConsignorInventory.Columns[9].ColumnName == "Taxable (T1, T2, T1T2, or nothing)"
                     && myDT_ConsignorInventory.Columns[10].ColumnName == "Price"
                     && myDT_ConsignorInventory.Columns[11].ColumnName == "Quantity")
            {
                // The 12-column layout with ItemSKU at index 1. The validation pass then checks
                // each SKU.
                includeManualSKU = "manualSKU";
            }

            // Neither layout matched, so nothing has been changed yet.
            if (includeManualSKU == "fail")
            {
                MessageBox.Show("Your column headers do not match the correct template format." +
                                "\n\nCreate a template to review correct header format for data. ", "Column Headers", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }


            //we need to set a new column to hold values that came from the consignor table (consignor share percent, etc.)
            myDT_ConsignorInventory.Columns.Add("ItemNotSoldResult", typeof(string));
            // Added to the in-memory table only. The validation pass fills these from the
            // consignor record, and the insert pass reads them when it builds each item.
            myDT_ConsignorInventory.Columns.Add("ConsignorSharePercent", typeof(int));
            myDT_ConsignorInventory.Columns.Add("StoreBuyerFeePercent", typeof(int));
            myDT_ConsignorInventory.Columns.Add("DaysToFinalizeItems", typeof(int));

            //make sure our SKU's are unique
            int duplicatesFound = 0;
            //check to see if they have blank rows at end of spreadsheet
            //  we need it because what if the row was blank (but had formatting attached) - that would cause a problem
            long rowNumberExcel = 1;
            // Runs every check before any item is written. Category names are added to the
            // database during this pass, so names from earlier rows stay even if a later row
            // fails.
            foreach (DataRow row in myDT_ConsignorInventory.Rows)
            {
                // The first data row is reported as row 2, matching a sheet with its header in row
                // 1.
                rowNumberExcel = rowNumberExcel + 1;

                //if they are using a manual SKU
                if (includeManualSKU == "manualSKU")
                {
                    // In manual mode every row needs a SKU. A blank trailing row with formatting
                    // fails here.
                    if (string.IsNullOrEmpty(row["ItemSKU (max 20)"].ToString().Trim()))
                    {
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + 
                                                           "\n\nYou must supply a SKU for each item." +
                                                           "\n\nNOTE: If import is failing at first blank row at end of data, then these blank rows have formatting attached (importer can't detect last row). " +
                                                           "To fix, highlight just your data, copy it, then paste into a NEW (blank) sheet. ",                                                            
                                                            "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // Generated SKUs are a number followed by a period, for example "1041.".
                    // Rejecting a trailing period keeps manual SKUs from colliding with them.
                    if (row["ItemSKU (max 20)"].ToString().Trim().EndsWith(".")) { MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nNo SKU can end with a period (denotes an Auto SKU). ", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
                    // Trimmed SKUs must be 5 to 20 characters long. "A12" is rejected, and because
                    // anything over 20 fails, the later 20-character cut never changes a manual
                    // SKU.
                    if (row["ItemSKU (max 20)"].ToString().Trim().Length < 5) { MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nSKU must be at least 5 characters long. ", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
                    if (row["ItemSKU (max 20)"].ToString().Trim().Length > 20) { MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nSKU can not be over 20 characters long. ", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

                    //make sure we don't have any duplicate SKU's in the excel spreadsheet.
                    foreach (DataRow row1 in myDT_ConsignorInventory.Rows)
                    {
                        // The inner loop also visits the current row, so one match is expected. A
                        // second match means a duplicate: with "ABCDE" on two rows the count
                        // reaches 2 and the import stops. The count is reset after each outer row.
                        if (row["ItemSKU (max 20)"].ToString().Trim() == row1["ItemSKU (max 20)"].ToString().Trim()) 
                        { duplicatesFound++; if (duplicatesFound > 1) { MessageBox.Show("You have a duplicate SKU: " + row["ItemSKU (max 20)"].ToString() + "\n\nPlease fix and try again.", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; } }
                    }
                    duplicatesFound = 0;


                    //make sure manual SKU's are not already being used in database
                    try
                    {
                        using (SqlConnection connect = new SqlConnection(dbConnectionString))
                        {
                            connect.Open();
                            // The lookup uses the untrimmed cell text. HasRows is tested without
                            // Read, and it is true when any item already has this SKU.
                            SqlCommand command = new SqlCommand("SELECT ItemSKU FROM Items WHERE ItemSKU=@ItemSKU", connect);
                            command.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = row["ItemSKU (max 20)"].ToString();

                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                if (reader.HasRows)
                                {
                                    MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nThis SKU is already used in database. ", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A lookup failure stops the import before any item is written.
                        MessageBox.Show(ex.Message, "ItemSKU Error!");
                        return;
                    }
                }


                // Level 1 is required for consignor items. Levels 2 and 3 may be blank.
                if (row["Category (max 30)"].ToString().Trim() == "") { MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nYou must enter a Category.", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }



                //make sure categories we are going to save are valid sizes
                string category1Name = row["Category (max 30)"].ToString().Trim().Length > 30 ? row["Category (max 30)"].ToString().Trim().Remove(30) : row["Category (max 30)"].ToString().Trim();
                // Each level's name is trimmed and cut to 30 characters, the same cut the insert
                // applies. The subselects in the insert therefore look up exactly the names stored
                // here. For example, a 40-character name becomes its first 30.
                string category2Name = row[category2 + " (max 30)"].ToString().Trim().Length > 30 ? row[category2 + " (max 30)"].ToString().Trim().Remove(30) : row[category2 + " (max 30)"].ToString().Trim();
                string category3Name = row[category3 + " (max 30)"].ToString().Trim().Length > 30 ? row[category3 + " (max 30)"].ToString().Trim().Remove(30) : row[category3 + " (max 30)"].ToString().Trim();

                //find and save any new categories
                try
                {
                    // Checks whether the name already exists and inserts it only if not.
                    if (row["Category (max 30)"].ToString().Trim() != "")
                    {
                        using (SqlConnection connect = new SqlConnection(dbConnectionString))
                        {
                            connect.Open();
                            // Each level uses a fresh connection for this check and insert.
                            using (SqlCommand command = new SqlCommand("SELECT Category1ID FROM Categories1 WHERE Category1Name=@Category1Name", connect))
                            {
                                command.Parameters.Add("@Category1Name", SqlDbType.VarChar).Value = category1Name;

                                using (SqlDataReader reader = command.ExecuteReader())
                                {
                                    if (reader.HasRows == false)
                                    {
                                        // The reader must be closed before command2 runs on the
                                        // same connection, because a SqlConnection allows one open
                                        // reader at a time unless multiple active result sets are
                                        // enabled.
                                        reader.Close();
                                        using (SqlCommand command2 = new SqlCommand("INSERT INTO Categories1 (Category1Name) VALUES (@Category1Name) ", connect))
                                        {
                                            command2.Parameters.Add("@Category1Name", SqlDbType.VarChar).Value = category1Name;
                                            command2.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Level 2 is looked up and added only when the cell is non-blank.
                    if (row[category2 + " (max 30)"].ToString().Trim() != "")
                    {
                        using (SqlConnection connect = new SqlConnection(dbConnectionString))
                        {
                            connect.Open();
                            using (SqlCommand command = new SqlCommand("SELECT Category2ID FROM Categories2 WHERE Category2Name=@Category2Name", connect))
                            {
                                command.Parameters.Add("@Category2Name", SqlDbType.VarChar).Value = category2Name;

                                using (SqlDataReader reader = command.ExecuteReader())
                                {
                                    if (reader.HasRows == false)
                                    {
                                        // The reader is closed before the insert on the same
                                        // connection, as for level 1.
                                        reader.Close();
                                        using (SqlCommand command2 = new SqlCommand("INSERT INTO Categories2 (Category2Name) VALUES (@Category2Name) ", connect))
                                        {
                                            command2.Parameters.Add("@Category2Name", SqlDbType.VarChar).Value = category2Name;
                                            command2.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    
                    // Level 3 is looked up and added only when the cell is non-blank.
                    if (row[category3 + " (max 30)"].ToString().Trim() != "")
                    {
                        using (SqlConnection connect = new SqlConnection(dbConnectionString))
                        {
                            connect.Open();
                            using (SqlCommand command = new SqlCommand("SELECT Category3ID FROM Categories3 WHERE Category3Name=@Category3Name", connect))
                            {
                                command.Parameters.Add("@Category3Name", SqlDbType.VarChar).Value = category3Name;

                                using (SqlDataReader reader = command.ExecuteReader())
                                {
                                    if (reader.HasRows == false)
                                    {
                                        // The reader is closed before the insert on the same
                                        // connection, as for the other levels.
                                        reader.Close();
                                        using (SqlCommand command2 = new SqlCommand("INSERT INTO Categories3 (Category3Name) VALUES (@Category3Name) ", connect))
                                        {
                                            command2.Parameters.Add("@Category3Name", SqlDbType.VarChar).Value = category3Name;
                                            command2.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A category failure stops the import. Names added for earlier rows stay in
                    // their tables.
                    MessageBox.Show(ex.Message, "Save Category Names Error");
                    return;
                }


                //check to see if the consignor number on this row matches a consignor in our database - and get the supporting data that is attached to that consignor number
                try
                {
                    // Finds the item's consignor by number and copies that consignor's terms into
                    // this row's extra columns.
                    using (SqlConnection connect = new SqlConnection(dbConnectionString))
                    {
                        connect.Open();
                        SqlCommand command = new SqlCommand("SELECT ConsignorNumber,ConsignorDefaultSharePercent,DaysToFinalizeItems,ItemsNotSoldResult FROM ConsignorsSuppliers WHERE ConsignorNumber=@ConsignorNumber", connect);
                        // The number is sent as it came from the sheet, untrimmed. The insert
                        // later sends it trimmed and cut to 10 characters.
                        command.Parameters.Add("@ConsignorNumber", System.Data.SqlDbType.VarChar).Value = row["ConsignorNumber (max 10)"];

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // Read runs before HasRows. When several consignors share the number,
                            // the first row returned supplies the terms.
                            reader.Read();
                            if (reader.HasRows == false)
                            {
                                // No consignor has this number. A blank trailing row with
                                // formatting also ends up here.
                                MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nNo such consignor number in database to match item with consignor." +
                                                                                                 "\n\nNOTE: If import is failing at first blank row at end of data, " +
                                                                                                 "then these blank rows have formatting attached (importer can't detect last row). " +
                                                                                                 "To fix, highlight just your data, copy it, then paste into a NEW (blank) sheet.  ", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }

                            //update our row collection to include these new entries
                            row["ConsignorSharePercent"] = reader["ConsignorDefaultSharePercent"];
                            // The insert adds this many days to DateIn to get the finalize date.
                            row["DaysToFinalizeItems"] = reader["DaysToFinalizeItems"];
                            // Comes from the consignor record, not from the sheet.
                            row["ItemNotSoldResult"] = reader["ItemsNotSoldResult"];                                                       
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A lookup failure stops the import before any item is written.
                    MessageBox.Show(ex.Message, "Consignor Number Error!");
                    return;
                }



                //DateIn

                //if they included a date, then make sure its not a string
                if (row["DateIn (yyyy-mm-dd)"].ToString().Trim() != "")
                {
                    DateTime myDate;
                    // DateTime.TryParse uses the current culture, so "2023-04-05"-style text and
                    // the user's local date forms both pass. On success the cell is replaced by
                    // the parsed DateTime.
                    bool success = DateTime.TryParse(row["DateIn (yyyy-mm-dd)"].ToString(), out myDate);
                    if (success == false)
                    {
                        // Stops at the first date that does not parse.
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nDateIn does not pass as a date (yyyy-mm-dd). Please fix and try again (you may need to format your column as 'Text').", "DateIn", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    else
                    {                        
                        row["DateIn (yyyy-mm-dd)"] = myDate;
                    }
                }
                else //if they didn't include a date, then just set it to today
                {
                    // A blank date becomes today's date as year-month-day text without zero
                    // padding. For example, month 3 day 7 gives "…-3-7". Convert.ToDateTime turns
                    // it back into a date at insert time.
                    row["DateIn (yyyy-mm-dd)"] = System.DateTime.Today.Year + "-" + System.DateTime.Today.Month + "-" + System.DateTime.Today.Day;
                }

                //make sure extra info bool works out                
                if (row["ShowExtraInfo (when you sell)"].ToString().Trim() != "")
                {
                    bool boolTest;
                    // Accepts "true" or "false" in any letter case, with surrounding whitespace.
                    // On success the cell is replaced by the boolean.
                    bool success = bool.TryParse(row["ShowExtraInfo (when you sell)"].ToString(), out boolTest);
                    if (success == false)
                    {
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nShowExtraInfo will not convert to True/False. Please fix and try again.", "ShowExtraInfo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }                    
                    else { row["ShowExtraInfo (when you sell)"] = boolTest; } //convert the plain True/False string text to actual bool
                }
                else
                {
                    // A blank cell becomes false, so the later Convert.ToBoolean always has a
                    // value.
                    row["ShowExtraInfo (when you sell)"] = false;   //if nothing was passed, then its false
                }


                #region
                //taxable
                //make sure the correct things are in our taxable column
                string taxableValue = row["Taxable (T1, T2, T1T2, or nothing)"].ToString().Trim();
                if (taxableValue != "")
                {
                    // The match is exact and case-sensitive: "t1" or "T1 T2" is rejected. A blank
                    // value passes and is stored as an empty string.
                    if (taxableValue != "T1" && taxableValue != "T2" && taxableValue != "T1T2")
                    {
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nTaxable entry is incorrect (T1, T2, T1T2, or nothing). Please fix and try again.", "Taxable", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

                #endregion
                
                #region
                //price and quantity                    

                decimal decimalTest = 0;

                //make sure price converts to a decimal
                if (row["Price"].ToString().Trim() != "")
                {
                    // The parsed value is only a check. The insert converts the cell again with
                    // Convert.ToDecimal.
                    bool success = decimal.TryParse(row["Price"].ToString(), out decimalTest);
                    if (success == false)
                    {
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nPrice will not convert to a decimal. Please fix and try again.", "Price", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    // A price is required. A blank cell stops the import.
                    MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nItem is missing price. Please fix and try again.", "Price", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                //make sure quantity converts to an integer
                if (row["Quantity"].ToString().Trim() != "")
                {
                    short shortTest = 0;
                    // Quantity must fit a short, −32768 to 32767, as a whole number. "40000" and
                    // "2.5" fail, while a negative number passes.
                    bool success = short.TryParse(row["Quantity"].ToString(), out shortTest);
                    if (success == false)
                    {
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nItem quantity will not convert to an integer. Please fix and try again.", "Quantity", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    // A quantity is required. A blank cell stops the import.
                    MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nItem is missing quantity. Please fix and try again.", "Quantity", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }    
            
            #endregion





            // Every row passed validation. From here items are written one by one.
            try
            {
                using (SqlConnection connect = new SqlConnection(dbConnectionString))
                {
                    // All item inserts and the AutoSKU update share this connection. There is no
                    // transaction, so items before a failure stay and the AutoSKU update is
                    // skipped.
                    connect.Open();

                    foreach (DataRow row1 in myDT_ConsignorInventory.Rows)
                    {
                        string sku2;
                        if (includeManualSKU == "autoSKU")
                        {
                            // For example, a counter value of 1041 gives the SKU "1041.".
                            sku2 = sku.ToString() + ".";
                        }
                        else
                        {
                            // Manual SKUs were limited to 20 characters during validation, so this
                            // cut leaves them unchanged. It only trims them.
                            sku2 = row1["ItemSKU (max 20)"].ToString().Trim().Length > 20 ? row1["ItemSKU (max 20)"].ToString().Trim().Remove(20) : row1["ItemSKU (max 20)"].ToString().Trim();
                        }

                        

                        // The cell holds either the DateTime parsed during validation or the text
                        // for today, and both convert.
                        DateTime dt = Convert.ToDateTime(row1["DateIn (yyyy-mm-dd)"]);

                        // Validation leaves no row with an empty SKU in either mode, so this test
                        // passes for every row that got this far.
                        if (!String.IsNullOrEmpty(sku2))
                        {
                            #region

                            // Category IDs are found by name with subselects. The share percent,
                            // buyer fee percent and discount timetable each take the category-1
                            // value when it is set, and otherwise the consignor's percent or the
                            // store default. For example, a category percent of 40 overrides a
                            // consignor default of 60. A category-1 name that matches no row makes
                            // all four of those values NULL.
                            SqlCommand command = new SqlCommand("INSERT INTO Items(" +
                                                                                                "ItemAddedDate"                         +
                                                                                                ", ItemFinalizeDate"                    +

                                                                                                ", ItemSKU"                             +
                                                                                                ", ItemName"                            +
                                                                                                ", ItemExtraInfo"                       +
                                                                                                ", ItemShowExtraInfo"                   +
                                                                                                ", ItemCost"                            +
                                                                                                ", ItemPrice"                           +
                                                                                                ", ItemQuantity"                        +
                                                                                                ", ItemNotSoldResult"                   +
                                                                                                ", ItemTaxable"                         +
                                                                                                ", ItemReorderPoint"                    +
                                                                                                ", ItemQtyReordered"                    +
                                                                                                ", ConsignorShareCurrency"               +
                                                                                                ", IsSupplierItem"                      +
                                                                
                                                                                                ", ShowInWebCatalog"                    +
                                                                                                ", ShowExtraInfoWebCatalog"             +
                                                                                                ", ItemWeight"                          +
                                                                                                ", StoreID"                             +
                                                                                                ", Category1ID"                         +
                                                                                                ", Category2ID"                         +
                                                                                                ", Category3ID"                         +
                                                                                                                                         
                                                                                                ", ConsignorSharePercent"                +
                                                                                                ", StoreBuyerFeePercent"                         +
                                                                                                ", DiscountTimetableID"                 +

                                                                                                ", ConsignorSupplierID"                 +                                                      

                                                            ") VALUES ( " +
                                                                                                "@ItemAddedDate"                        +
                                                                                                ",@ItemFinalizeDate"                    +

                                                                                                ",@ItemSKU"                             +
                                                                                                ",@ItemName"                            +
                                                                                                ",@ItemExtraInfo"                       +
                                                                                                ",@ItemShowExtraInfo"                   +
                                                                                                ",@ItemCost"                            +
                                                                                                ",@ItemPrice"                           +
                                                                                                ",@ItemQuantity"                        +
                                                                                                ",@ItemNotSoldResult"                   +
                                                                                                ",@ItemTaxable"                         +
                                                                                                ",@ItemReorderPoint"                    +
                                                                                                ",@ItemQtyReordered"                    +
                                                                                                ",@ConsignorShareCurrency"               +

                                                                                                ",@IsSupplierItem"                      +
                                                                                                ",@ShowInWebCatalog"                    +
                                                                                                ",@ShowExtraInfoWebCatalog"             +

                                                                                                ",@ItemWeight"                          +

                                                                                                ",@StoreID"											    +

                                                                                                ",(SELECT Category1ID FROM Categories1 WHERE Category1Name=@Category1Name)"     +
                                                                                                ",(SELECT Category2ID FROM Categories2 WHERE Category2Name=@Category2Name)"     +
                                                                                                ",(SELECT Category3ID FROM Categories3 WHERE Category3Name=@Category3Name)"     +

                                               
                                                                                                ",(SELECT IIF(Category1ConsignorSharePercent IS NULL,@ConsignorSharePercent,Category1ConsignorSharePercent) FROM Categories1 WHERE Category1Name=@Category1Name)" +
                                                                                                ",(SELECT IIF(Category1BuyerFeePercent IS NULL,@DefaultBuyerFeePercent,Category1BuyerFeePercent) FROM Categories1 WHERE Category1Name=@Category1Name)" +
                                                                                                ",(SELECT IIF(Category1DiscountTimetableID IS NULL,@DefaultDiscountTimetableID,Category1DiscountTimetableID)  FROM Categories1 WHERE Category1Name=@Category1Name)" +
                                                
                                                                                                ",(SELECT ConsignorSupplierID FROM ConsignorsSuppliers WHERE ConsignorNumber=@ConsignorNumber)" +
                                        
                                        ")", connect);

                            // Both dates are derived from the same DateIn. An item dated on day D
                            // with 60 finalize days finalizes on D + 60.
                            command.Parameters.Add("@ItemAddedDate", SqlDbType.DateTime).Value = dt;
                            //finalize date is the date added plus the number of days to finalize items
                            command.Parameters.Add("@ItemFinalizeDate", SqlDbType.DateTime).Value = dt.AddDays(Convert.ToInt16(row1["DaysToFinalizeItems"]));

                            // In generated mode this is the number with its trailing period. In
                            // manual mode it is the trimmed sheet SKU.
                            command.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = sku2;                            
                            // The item name is trimmed and cut to 30 characters, and ExtraInfo,
                            // below, to 255.
                            command.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = row1["ItemName (max 30)"].ToString().Trim().Length > 30 ? row1["ItemName (max 30)"].ToString().Trim().Remove(30) : row1["ItemName (max 30)"].ToString().Trim();
                            command.Parameters.Add("@ItemExtraInfo", SqlDbType.VarChar).Value = row1["ExtraInfo (max 255)"].ToString().Trim().Length > 255 ? row1["ExtraInfo (max 255)"].ToString().Trim().Remove(255) : row1["ExtraInfo (max 255)"].ToString().Trim();
                            // The cell holds the boolean set during validation, or false for a
                            // blank.
                            command.Parameters.Add("@ItemShowExtraInfo", SqlDbType.Bit).Value = Convert.ToBoolean(row1["ShowExtraInfo (when you sell)"]);
                            // Consignor items are stored with zero cost.
                            command.Parameters.Add("@ItemCost", SqlDbType.Decimal).Value = 0.00m;
                            // The price is formatted to two decimals with group separators. For
                            // example, 1234.567 becomes "1,234.57".
                            command.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = Convert.ToDecimal(row1["Price"]).ToString("#,0.00");
                            // The sheet value is sent as the quantity. Validation has already
                            // confirmed it is a whole number within the short range.
                            command.Parameters.Add("@ItemQuantity", SqlDbType.Int).Value = row1["Quantity"];
                            // The not-sold result copied from the consignor record during
                            // validation.
                            command.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = row1["ItemNotSoldResult"];
                            // The taxable value checked during validation: T1, T2, T1T2 or an
                            // empty string.
                            command.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = row1["Taxable (T1, T2, T1T2, or nothing)"].ToString().Trim();
                            command.Parameters.Add("@ItemReorderPoint", SqlDbType.Int).Value = 0;
                            command.Parameters.Add("@ItemQtyReordered", SqlDbType.Int).Value = 0;
                            // The share currency amount starts at zero for every imported item.
                            command.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = 0.00m;

                            // False marks the item as a consignor item. ImportSupplierInventory
                            // sets this to true.
                            command.Parameters.Add("@IsSupplierItem", SqlDbType.Bit).Value = false;
                            // The web catalog flags come from the store defaults in the options
                            // table.
                            command.Parameters.Add("@ShowInWebCatalog", SqlDbType.Bit).Value = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShowItemInWebCatalogDefault"]);
                            command.Parameters.Add("@ShowExtraInfoWebCatalog", SqlDbType.Bit).Value = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShowExtraInfoWebCatalogDefault"]);

                            command.Parameters.Add("@ItemWeight", SqlDbType.Decimal).Value = 0;

                            // When Form1.storeID is null, the parameter gets DBNull, so StoreID is
                            // stored as NULL.
                            command.Parameters.Add("@StoreID", SqlDbType.TinyInt).Value = Form1.storeID ?? (object)System.DBNull.Value;

                            // Uses the same trim and 30-character cut as the validation pass, so
                            // these names match the category rows added there.
                            command.Parameters.Add("@Category1Name", SqlDbType.VarChar).Value = row1["Category (max 30)"].ToString().Trim().Length > 30 ? row1["Category (max 30)"].ToString().Trim().Remove(30) : row1["Category (max 30)"].ToString().Trim();
                            command.Parameters.Add("@Category2Name", SqlDbType.VarChar).Value = row1[category2 + " (max 30)"].ToString().Trim().Length > 30 ? row1[category2 + " (max 30)"].ToString().Trim().Remove(30) : row1[category2 + " (max 30)"].ToString().Trim();
                            command.Parameters.Add("@Category3Name", SqlDbType.VarChar).Value = row1[category3 + " (max 30)"].ToString().Trim().Length > 30 ? row1[category3 + " (max 30)"].ToString().Trim().Remove(30) : row1[category3 + " (max 30)"].ToString().Trim();

                            // The consignor's default percent, used by the SQL only when the
                            // category has no percent of its own.
                            command.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = row1["ConsignorSharePercent"];
                            // The store defaults, used only when the category has no buyer fee or
                            // discount timetable of its own.
                            command.Parameters.Add("@DefaultBuyerFeePercent", SqlDbType.Int).Value = Form1.myDT_Options.Rows[0]["DefaultBuyerFeePercent"];
                            command.Parameters.Add("@DefaultDiscountTimetableID", SqlDbType.BigInt).Value = Form1.myDT_Options.Rows[0]["DefaultDiscountTimetableID"];


                            // The consignor number is trimmed and cut to 10 characters for this
                            // parameter. Example: 12345678901 becomes 1234567890.
                            command.Parameters.Add("@ConsignorNumber", SqlDbType.VarChar).Value = row1["ConsignorNumber (max 10)"].ToString().Trim().Length > 10 ? row1["ConsignorNumber (max 10)"].ToString().Trim().Remove(10) : row1["ConsignorNumber (max 10)"].ToString().Trim();
                            #endregion

                            // Each item is written as soon as its parameters are set.
                            command.ExecuteNonQuery();

                            // The counter advances once per inserted row. For example, a start of
                            // 1041 with three rows ends at 1044.
                            sku = sku + 1;
                        }
                    }

                    // Only generated mode moves AutoSKU. Manual imports leave it unchanged.
                    if (includeManualSKU == "autoSKU")
                    {
                        SqlCommand command = new SqlCommand("UPDATE Options SET AutoSKU=@AutoSKU", connect);
                        // Stores the last SKU used, the counter minus one. With a start of 1041
                        // and three items the counter ends at 1044 and 1043 is stored, so the next
                        // import starts at 1044.
                        command.Parameters.Add("@AutoSKU", SqlDbType.BigInt).Value = sku - 1;
                        command.ExecuteNonQuery();

                    }
                        
                }

                // Shown only after every item is inserted and, in generated mode, AutoSKU is
                // updated.
                MessageBox.Show("Consignor Inventory imported. ", "Import Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Items inserted before the failing row stay, and AutoSKU keeps its earlier value.
                MessageBox.Show(ex.Message, "Error!");
            }
        }
        
        /// <summary>
        /// Imports supplier items into Items, with the same SKU-mode choice, row checks and
        /// category handling as ImportConsignorInventory. The differences are that rows name a
        /// SupplierID, which is a ConsignorSupplierID, and that a Cost column is required. Finalize
        /// days come from the supplier record, and the not-sold result, shares and buyer fee are
        /// fixed values. Category 1 is not required here, so a blank category leaves the category
        /// and discount timetable IDs NULL.
        /// </summary>
        private void ImportSupplierInventory(DataTable myDT_SupplierInventory)
        {
            // Holds one of three texts. "fail" means no layout matched, "autoSKU" means generate
            // SKUs, and "manualSKU" means take them from the sheet.
            String includeManualSKU = "fail";
            // In generated mode this is the next SKU number to hand out.
            long sku = 0;
            //check to see if they are using a SKU column
            if (myDT_SupplierInventory.Columns[0].ColumnName == "SupplierID"
                && myDT_SupplierInventory.Columns[1].ColumnName == "ItemName (max 30)"
                && myDT_SupplierInventory.Columns[2].ColumnName == "DateIn (yyyy-mm-dd)"
                && myDT_SupplierInventory.Columns[3].ColumnName == "Category (max 30)"
                && myDT_SupplierInventory.Columns[4].ColumnName == category2 + " (max 30)"
                && myDT_SupplierInventory.Columns[5].ColumnName == category3 + " (max 30)"
                && myDT_SupplierInventory.Columns[6].ColumnName == "ExtraInfo (max 255)"
                && myDT_SupplierInventory.Columns[7].ColumnName == "ShowExtraInfo (when you sell)"
                && myDT_SupplierInventory.Columns[8].ColumnName == "Taxable (T1, T2, T1T2, or nothing)"
                && myDT_SupplierInventory.Columns[9].ColumnName == "Cost"
                && myDT_SupplierInventory.Columns[10].ColumnName == "Price"
                && myDT_SupplierInventory.Columns[11].ColumnName == "Quantity")
            {
                //set our variable so later on we will know they are not using a manual SKU column.
                includeManualSKU = "autoSKU";

                //if they are not using a manual SKU column, then we need to generate the SKU's automatically.
                try
                {
                    // Reads the last SKU handed out. For example, a stored 2000 makes the first
                    // imported item 2001.
                    using (SqlConnection connect = new SqlConnection(dbConnectionString))
                    {
                        connect.Open();

                        SqlCommand command = new SqlCommand("SELECT AutoSKU FROM Options", connect);
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // Options is read from its first row. A missing row or a NULL AutoSKU
                            // throws, and the catch stops the import.
                            reader.Read();
                            //find out what our most recent (highest) SKU is - then as we import rows, will start +1 from there
                            sku = Convert.ToInt64(reader["AutoSKU"]) + 1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failing to read AutoSKU stops the import before any row is checked.
                    MessageBox.Show(ex.Message, "Error!");
                    return;
                }
            }
            else if (myDT_SupplierInventory.Columns[0].ColumnName == "SupplierID"
                     && myDT_SupplierInventory.Columns[1].ColumnName == "ItemSKU (max 20)"
                     && myDT_SupplierInventory.Columns[2].ColumnName == "ItemName (max 30)"
                     && myDT_SupplierInventory.Columns[3].ColumnName == "DateIn (yyyy-mm-dd)"
                     && myDT_SupplierInventory.Columns[4].ColumnName == "Category (max 30)"
                     && myDT_SupplierInventory.Columns[5].ColumnName == category2 + " (max 30)"
                     && myDT_SupplierInventory.Columns[6].ColumnName == category3 + " (max 30)"
                     && myDT_SupplierInventory.Columns[7].ColumnName == "ExtraInfo (max 255)"
                     && myDT_SupplierInventory.Columns[8].ColumnName == "ShowExtraInfo (when you sell)"
                     && myDT_SupplierInventory.Columns[9].ColumnName == "Taxable (T1, T2, T1T2, or nothing)"
                     && myDT_SupplierInventory.Columns[10].ColumnName == "Cost"
                     && myDT_SupplierInventory.Columns[11].ColumnName == "Price"
                     && myDT_SupplierInventory.Columns[12].ColumnName == "Quantity")
            {
                // The 13-column layout with ItemSKU at index 1.
                includeManualSKU = "manualSKU";
            }

            // Neither layout matched, so nothing has been changed yet.
            if (includeManualSKU == "fail")
            {
                MessageBox.Show("Your column headers do not match the correct template format." +
                                "\n\nCreate a template to review correct header format for data. ", "Column Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //we need to set a new column to hold DaysToFinalizeItems (later on when we save this spreadsheet to our database)
            myDT_SupplierInventory.Columns.Add("DaysToFinalizeItems", typeof(int));

            //we need a variable to keep track of our duplicate SKUs
            int duplicatesFound = 0;


            //check to see if they have blank rows at end of spreadsheet
            //  we need it because what if the row was blank (but had formatting attached) - that would cause a problem
            long rowNumberExcel = 1;
            // Runs every check before any item is written. New category names are added during
            // this pass and stay even if a later row fails.
            foreach (DataRow row in myDT_SupplierInventory.Rows)
            {
                // The first data row is reported as row 2.
                rowNumberExcel = rowNumberExcel + 1;

                //if they are using a manual SKU
                if (includeManualSKU == "manualSKU")
                {
                    // In manual mode every row needs a SKU. A blank trailing row with formatting
                    // fails here.
                    if (string.IsNullOrEmpty(row["ItemSKU (max 20)"].ToString().Trim()))
                    {
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nYou must supply a SKU for each item." +
                                                                                        "\n\nNOTE: If import is failing at first blank row at end of data, then these blank rows have formatting attached (importer can't detect last row). " +
                                                                                        "To fix, highlight just your data, copy it, then paste into a NEW (blank) sheet. ", 
                                                                                        "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // A trailing period is reserved for generated SKUs such as "2001.".
                    if (row["ItemSKU (max 20)"].ToString().Trim().EndsWith(".")) { MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nNo SKU can end with a period (denotes an Auto SKU). ", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
                    // Trimmed SKUs must be 5 to 20 characters long. For example, "AB12" is
                    // rejected.
                    if (row["ItemSKU (max 20)"].ToString().Trim().Length < 5) { MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nSKU must be at least 5 characters long. ", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }
                    if (row["ItemSKU (max 20)"].ToString().Trim().Length > 20) { MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nSKU can not be over 20 characters long. ", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; }

                    //make sure we don't have any duplicate SKU's in the excel spreadsheet.
                    foreach (DataRow row1 in myDT_SupplierInventory.Rows)
                    {
                        // The inner loop also visits the current row, so the count reaches 1 for a
                        // unique SKU and 2 for a duplicate. The count is reset after each outer
                        // row.
                        if (row["ItemSKU (max 20)"].ToString().Trim() == row1["ItemSKU (max 20)"].ToString().Trim()) 
                        { duplicatesFound++; if (duplicatesFound > 1) { MessageBox.Show("You have a duplicate SKU: " + row["ItemSKU (max 20)"].ToString() + "\n\nPlease fix and try again.", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand); return; } }
                    }
                    duplicatesFound = 0;


                    //make sure manual SKU's are not already being used in database
                    try
                    {
                        using (SqlConnection connect = new SqlConnection(dbConnectionString))
                        {
                            connect.Open();
                            // The lookup uses the untrimmed cell text. HasRows is true when any
                            // item already has this SKU.
                            SqlCommand command = new SqlCommand("SELECT ItemSKU FROM Items WHERE ItemSKU=@ItemSKU", connect);
                            command.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = row["ItemSKU (max 20)"].ToString();

                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                if (reader.HasRows)
                                {
                                    MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nThis SKU is already used in database. ", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A lookup failure stops the import before any item is written.
                        MessageBox.Show(ex.Message, "Error!");
                        return;
                    }
                }










                //make sure categories we are going to save are valid sizes
                string category1Name = row["Category (max 30)"].ToString().Trim().Length > 30 ? row["Category (max 30)"].ToString().Trim().Remove(30) : row["Category (max 30)"].ToString().Trim();
                // Each level's name is trimmed and cut to 30 characters, the same cut the insert
                // applies. The subselects therefore look up exactly the names stored here.
                string category2Name = row[category2 + " (max 30)"].ToString().Trim().Length > 30 ? row[category2 + " (max 30)"].ToString().Trim().Remove(30) : row[category2 + " (max 30)"].ToString().Trim();
                string category3Name = row[category3 + " (max 30)"].ToString().Trim().Length > 30 ? row[category3 + " (max 30)"].ToString().Trim().Remove(30) : row[category3 + " (max 30)"].ToString().Trim();

                //find and save any new categories
                try
                {
                    // A blank level-1 category is allowed here and is simply not added.
                    if (row["Category (max 30)"].ToString().Trim() != "")
                    {
                        using (SqlConnection connect = new SqlConnection(dbConnectionString))
                        {
                            connect.Open();
                            using (SqlCommand command = new SqlCommand("SELECT Category1ID FROM Categories1 WHERE Category1Name=@Category1Name", connect))
                            {
                                command.Parameters.Add("@Category1Name", SqlDbType.VarChar).Value = category1Name;

                                using (SqlDataReader reader = command.ExecuteReader())
                                {
                                    if (reader.HasRows == false)
                                    {
                                        // The reader is closed before command2 runs on the same
                                        // connection, because only one reader may be open on it.
                                        reader.Close();
                                        using (SqlCommand command2 = new SqlCommand("INSERT INTO Categories1 (Category1Name) VALUES (@Category1Name) ", connect))
                                        {
                                            command2.Parameters.Add("@Category1Name", SqlDbType.VarChar).Value = category1Name;
                                            command2.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Level 2 is looked up and added only when the cell is non-blank.
                    if (row[category2 + " (max 30)"].ToString().Trim() != "")
                    {
                        using (SqlConnection connect = new SqlConnection(dbConnectionString))
                        {
                            connect.Open();
                            using (SqlCommand command = new SqlCommand("SELECT Category2ID FROM Categories2 WHERE Category2Name=@Category2Name", connect))
                            {
                                command.Parameters.Add("@Category2Name", SqlDbType.VarChar).Value = category2Name;

                                using (SqlDataReader reader = command.ExecuteReader())
                                {
                                    if (reader.HasRows == false)
                                    {
                                        // The reader is closed before the insert on the same
                                        // connection.
                                        reader.Close();
                                        using (SqlCommand command2 = new SqlCommand("INSERT INTO Categories2 (Category2Name) VALUES (@Category2Name) ", connect))
                                        {
                                            command2.Parameters.Add("@Category2Name", SqlDbType.VarChar).Value = category2Name;
                                            command2.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Level 3 is looked up and added only when the cell is non-blank.
                    if (row[category3 + " (max 30)"].ToString().Trim() != "")
                    {
                        using (SqlConnection connect = new SqlConnection(dbConnectionString))
                        {
                            connect.Open();
                            using (SqlCommand command = new SqlCommand("SELECT Category3ID FROM Categories3 WHERE Category3Name=@Category3Name", connect))
                            {
                                command.Parameters.Add("@Category3Name", SqlDbType.VarChar).Value = category3Name;

                                using (SqlDataReader reader = command.ExecuteReader())
                                {
                                    if (reader.HasRows == false)
                                    {
                                        // The reader is closed before the insert on the same
                                        // connection.
                                        reader.Close();
                                        using (SqlCommand command2 = new SqlCommand("INSERT INTO Categories3 (Category3Name) VALUES (@Category3Name) ", connect))
                                        {
                                            command2.Parameters.Add("@Category3Name", SqlDbType.VarChar).Value = category3Name;
                                            command2.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A category failure stops the import. Names added for earlier rows stay.
                    MessageBox.Show(ex.Message, "Save Category Names Error");
                    return;
                }

                //check to see if the SupplierID for this item exists in the database, if so, grab other data we will need for it
                try
                {
                    using (SqlConnection connect = new SqlConnection(dbConnectionString))
                    {
                        connect.Open();

                        // The match is on the ID alone. The supplier's DaysToFinalizeItems, set by
                        // ImportSuppliers from the store option, is copied into this row for the
                        // finalize date.
                        SqlCommand command = new SqlCommand("SELECT ConsignorSupplierID, DaysToFinalizeItems FROM ConsignorsSuppliers WHERE ConsignorSupplierID=@ConsignorSupplierID", connect);
                        // The trimmed text is sent as a BigInt. Text that is not a whole number
                        // fails when the command runs and lands in the catch below.
                        command.Parameters.Add("@ConsignorSupplierID", System.Data.SqlDbType.BigInt).Value = row["SupplierID"].ToString().Trim();

                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            // Read runs before HasRows. With no matching ID the import stops at
                            // this row.
                            reader.Read();
                            if (reader.HasRows == false)
                            {
                                MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nNo such supplier ID in database to match item with supplier." +
                                                                                                 "\n\nNOTE: If import is failing at first blank row at end of data, then these blank rows have formatting attached (importer can't detect last row). " +
                                                                                                 "To fix, highlight just your data, copy it, then paste into a NEW (blank) sheet.", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            else //since the ID exists, then we need that extra data right here for the item we are importing
                            {
                                //update our supplier table collection to hold the extra data
                                row["DaysToFinalizeItems"] = reader["DaysToFinalizeItems"];
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A lookup failure stops the import before any item is written.
                    MessageBox.Show(ex.Message, "Error!");
                    return;
                }


                //Make sure all the variables to be saved can be read, convert correctly and are valid



                //Date
                //if they included a date, then make sure its not a string
                if (row["DateIn (yyyy-mm-dd)"].ToString().Trim() != "")
                {
                    DateTime myDate;
                    // DateTime.TryParse uses the current culture. On success the cell is replaced
                    // by the parsed DateTime.
                    bool success = DateTime.TryParse(row["DateIn (yyyy-mm-dd)"].ToString(), out myDate);
                    if (success == false)
                    {
                        // Stops at the first date that does not parse, and reports its row.
                        MessageBox.Show("Problem at row: " + rowNumberExcel.ToString() + "\n\nDateIn does not pass as a date (yyyy-mm-dd). Please fix and try again (you may need to format your column as 'Text').", "DateIn", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    else
                    {                        
                        row["DateIn (yyyy-mm-dd)"] = myDate;
                    }
                }
                else //if they didn't include a date, then just set it to today
                {
                    // A blank date becomes today's date as year-month-day text, which
                    // Convert.ToDateTime reads back at insert time.
                    row["DateIn (yyyy-mm-dd)"] = System.DateTime.Today.Year + "-" + System.DateTime.Today.Month + "-" + System.DateTime.Today.Day;
                }

                //extra info
                //make sure extra info bool works out                
                if (row["ShowExtraInfo (when you sell)"].ToString().Trim() != "")
                {
                    bool boolTest;
                    // Accepts "true" or "false" in any letter case. Unlike the consignor version,
                    // the messages from here on do not include the row number.
                    bool success = bool.TryParse(row["ShowExtraInfo (when you sell)"].ToString(), out boolTest);
                    if (success == false)
                    {
                        MessageBox.Show("One (or more) of your ShowExtraInfo will not convert to True/False. Please fix and try again.", "ShowExtraInfo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }                    
                    else { row["ShowExtraInfo (when you sell)"] = boolTest; } //convert the plain True/False string text to actual bool
                }
                else
                {
                    // A blank cell becomes false.
                    row["ShowExtraInfo (when you sell)"] = false;   //if nothing was passed, then its false
                }

                //taxable
                #region
                //make sure the correct things are in our taxable column
                string taxableValue = row["Taxable (T1, T2, T1T2, or nothing)"].ToString().Trim();
                if (taxableValue != "")
                {
                    // The match is exact and case-sensitive. A blank value passes and is stored as
                    // an empty string.
                    if (taxableValue != "T1" && taxableValue != "T2" && taxableValue != "T1T2")
                    {
                        MessageBox.Show("One (or more) of your Taxable entries are incorrect (T1, T2, T1T2, or nothing). Please fix and try again.", "Taxable", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

                #endregion



                //cost, price and quantity
                #region
                //cost
                //make sure cost converts properly
                if (row["Cost"].ToString().Trim() != "")
                {
                    // Cost is required for supplier items. The parsed value is only a check, and
                    // the insert converts the cell again.
                    decimal decimalTest = 0;
                    bool success = decimal.TryParse(row["Cost"].ToString(), out decimalTest);
                    if (success == false)
                    {
                        MessageBox.Show("One (or more) of your item's Cost will not convert to decimal. Please fix and try again.", "Cost", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    // A cost is required. A blank cell stops the import.
                    MessageBox.Show("One (or more) of your item's are missing a Cost. Please fix and try again.", "Cost", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                //make sure price converts to a decimal
                if (row["Price"].ToString().Trim() != "")
                {
                    // The price must parse as a decimal. The insert converts the cell again.
                    decimal decimalTest = 0;
                    bool success = decimal.TryParse(row["Price"].ToString(), out decimalTest);
                    if (success == false)
                    {
                        MessageBox.Show("One (or more) of your item's Price will not convert to decimal. Please fix and try again.", "Price", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    // A price is required. A blank cell stops the import.
                    MessageBox.Show("One (or more) of your item's are missing a Price. Please fix and try again.", "Price", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                //make sure quantity converts to an integer
                if (row["Quantity"].ToString().Trim() != "")
                {
                    short shortTest = 0;
                    // Quantity must fit a short, −32768 to 32767, as a whole number.
                    bool success = short.TryParse(row["Quantity"].ToString(), out shortTest);
                    if (success == false)
                    {
                        MessageBox.Show("One (or more) of your item's Quantity will not convert to an integer. Please fix and try again.", "Quantity", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    // A quantity is required. A blank cell stops the import.
                    MessageBox.Show("One (or more) of your item's are missing a Quantity. Please fix and try again.", "Quantity", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                #endregion
            }






            // Every row passed validation. From here items are written one by one.
            try
            {
                using (SqlConnection connect = new SqlConnection(dbConnectionString))
                {
                    // All item inserts and the AutoSKU update share this connection with no
                    // transaction. Items before a failure stay, and the AutoSKU update is skipped.
                    connect.Open();

                    foreach (DataRow row1 in myDT_SupplierInventory.Rows)
                    {

                        string sku2;
                        if (includeManualSKU == "autoSKU") 
                        { 
                            // For example, a counter value of 2001 gives the SKU "2001.".
                            sku2 = sku.ToString() + ".";
                        }
                        else
                        {
                            // Validation already limited manual SKUs to 20 characters, so this
                            // only trims them.
                            sku2 = row1["ItemSKU (max 20)"].ToString().Trim().Length > 20 ? row1["ItemSKU (max 20)"].ToString().Trim().Remove(20) : row1["ItemSKU (max 20)"].ToString().Trim(); 
                        }                        

                        // The cell holds either the parsed DateTime or the text for today, and
                        // both convert.
                        DateTime dt = Convert.ToDateTime(row1["DateIn (yyyy-mm-dd)"]);

                        // Validation leaves no row with an empty SKU, so every row reaching here
                        // is inserted.
                        if (!string.IsNullOrEmpty(sku2))
                        {
                            #region

                            // Category IDs are found by name, and the discount timetable is the
                            // category-1 value if set, otherwise the store default.
                            // ConsignorSupplierID is looked up by the same ID it is matched on, so
                            // it is NULL when the ID matches no row.
                            SqlCommand command = new SqlCommand("INSERT INTO Items(" +
                                                                                                      "ItemAddedDate" +
                                                                                                      ", ItemFinalizeDate" +

                                                                                                      ", ItemSKU" +
                                                                                                      ", ItemName" +
                                                                                                      ", ItemExtraInfo" +
                                                                                                      ", ItemShowExtraInfo" +
                                                                                                      ", ItemCost" +
                                                                                                      ", ItemPrice" +
                                                                                                      ", ItemQuantity" +
                                                                                                      ", ItemNotSoldResult" +
                                                                                                      ", ItemTaxable" +
                                                                                                      ", ItemReorderPoint" +
                                                                                                      ", ItemQtyReordered" +

                                                                                                      ", ConsignorSharePercent" + //always 0 for supplier items
                                                                                                      ", ConsignorShareCurrency" +  //always 0 for supplier items
                                                                                                      ", StoreBuyerFeePercent" + //always 0 for supplier items
                                                                                                      ", IsSupplierItem" +

                                                                                                      ", ShowInWebCatalog" +
                                                                                                      ", ShowExtraInfoWebCatalog" +

                                                                                                      ", ItemWeight" +

                                                                                                      ", StoreID" +

                                                                                                      ", Category1ID" +
                                                                                                      ", Category2ID" +
                                                                                                      ", Category3ID" +
                                                                                                     
                                                                                                      ", DiscountTimetableID" +

                                                                                                      ", ConsignorSupplierID" +
                                                      
                                                            ") VALUES ( " +
                                                                                                      "@ItemAddedDate" +
                                                                                                      ",@ItemFinalizeDate" +

                                                                                                      ",@ItemSKU" +
                                                                                                      ",@ItemName" +
                                                                                                      ",@ItemExtraInfo" +
                                                                                                      ",@ItemShowExtraInfo" +
                                                                                                      ",@ItemCost" +
                                                                                                      ",@ItemPrice" +
                                                                                                      ",@ItemQuantity" +
                                                                                                      ",@ItemNotSoldResult" +
                                                                                                      ",@ItemTaxable" +
                                                                                                      ",@ItemReorderPoint" +
                                                                                                      ",@ItemQtyReordered" +

                                                                                                      ",@ConsignorSharePercent" + //always 0 for supplier items
                                                                                                      ",@ConsignorShareCurrency" +  //always 0 for supplier items
                                                                                                      ",@StoreBuyerFeePercent" + //always 0 for supplier items
                                                                                                      ",@IsSupplierItem" +

                                                                                                      ",@ShowInWebCatalog" +
                                                                                                      ",@ShowExtraInfoWebCatalog" +

                                                                                                      ",@ItemWeight" +

                                                                                                      ",@StoreID" +

                                                                                                      ",(SELECT Category1ID FROM Categories1 WHERE Category1Name=@Category1Name)" +
                                                                                                      ",(SELECT Category2ID FROM Categories2 WHERE Category2Name=@Category2Name)" +
                                                                                                      ",(SELECT Category3ID FROM Categories3 WHERE Category3Name=@Category3Name)" +

                                                                                                      ",(SELECT IIF(Category1DiscountTimetableID IS NULL,@DefaultDiscountTimetableID,Category1DiscountTimetableID)  FROM Categories1 WHERE Category1Name=@Category1Name)" +

                                                                                                      ",(SELECT ConsignorSupplierID FROM ConsignorsSuppliers WHERE ConsignorSupplierID=@SupplierID)" +
                                        
                                        ")", connect);

                            // Both dates are derived from DateIn. An item dated on day D with a
                            // supplier's 30 finalize days finalizes on D + 30.
                            command.Parameters.Add("@ItemAddedDate", SqlDbType.DateTime).Value = dt;
                            //finalize date is the date added plus the number of days to finalize items
                            command.Parameters.Add("@ItemFinalizeDate", SqlDbType.DateTime).Value = dt.AddDays(Convert.ToInt16(row1["DaysToFinalizeItems"]));

                            // In generated mode this is the number with its trailing period. In
                            // manual mode it is the trimmed sheet SKU.
                            command.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = sku2.ToString();                            
                            // The item name is trimmed and cut to 30 characters, and ExtraInfo,
                            // below, to 255.
                            command.Parameters.Add("@ItemName", SqlDbType.VarChar).Value = row1["ItemName (max 30)"].ToString().Trim().Length > 30 ? row1["ItemName (max 30)"].ToString().Trim().Remove(30) : row1["ItemName (max 30)"].ToString().Trim();
                            command.Parameters.Add("@ItemExtraInfo", SqlDbType.VarChar).Value = row1["ExtraInfo (max 255)"].ToString().Trim().Length > 255 ? row1["ExtraInfo (max 255)"].ToString().Trim().Remove(255) : row1["ExtraInfo (max 255)"].ToString().Trim();
                            // The cell holds the boolean set during validation, or false for a
                            // blank.
                            command.Parameters.Add("@ItemShowExtraInfo", SqlDbType.Bit).Value = Convert.ToBoolean(row1["ShowExtraInfo (when you sell)"]);
                            // Cost and price are each formatted to two decimals with group
                            // separators. For example, 12.5 becomes "12.50".
                            command.Parameters.Add("@ItemCost", SqlDbType.Decimal).Value = Convert.ToDecimal(row1["Cost"]).ToString("#,0.00");
                            command.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = Convert.ToDecimal(row1["Price"]).ToString("#,0.00");
                            // The sheet value is sent as the quantity. Validation has already
                            // confirmed it is a whole number within the short range.
                            command.Parameters.Add("@ItemQuantity", SqlDbType.Int).Value = row1["Quantity"];
                            command.Parameters.Add("@ItemNotSoldResult", SqlDbType.VarChar).Value = "Store Property";  //always store property for supplier items
                            // The taxable value checked during validation, or an empty string.
                            command.Parameters.Add("@ItemTaxable", SqlDbType.VarChar).Value = row1["Taxable (T1, T2, T1T2, or nothing)"].ToString().Trim();
                            command.Parameters.Add("@ItemReorderPoint", SqlDbType.Int).Value = 0;
                            command.Parameters.Add("@ItemQtyReordered", SqlDbType.Int).Value = 0;

                            command.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = 0; //always 0 for supplier items
                            command.Parameters.Add("@ConsignorShareCurrency", SqlDbType.Decimal).Value = 0.00m;  //always 0 for supplier items
                            command.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = 0; //always 0 for supplier items
                            // True marks this as a supplier item.
                            command.Parameters.Add("@IsSupplierItem", SqlDbType.Bit).Value = true;

                            // The web catalog flags come from the store defaults in the options
                            // table.
                            command.Parameters.Add("@ShowInWebCatalog", SqlDbType.Bit).Value = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShowItemInWebCatalogDefault"]);
                            command.Parameters.Add("@ShowExtraInfoWebCatalog", SqlDbType.Bit).Value = Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShowExtraInfoWebCatalogDefault"]);

                            command.Parameters.Add("@ItemWeight", SqlDbType.Decimal).Value = 0;

                            // When Form1.storeID is null, StoreID is stored as NULL.
                            command.Parameters.Add("@StoreID", SqlDbType.TinyInt).Value = Form1.storeID ?? (object)System.DBNull.Value;

                            // Uses the same trim and 30-character cut as the validation pass, so
                            // the names match the category rows added there.
                            command.Parameters.Add("@Category1Name", SqlDbType.VarChar).Value = row1["Category (max 30)"].ToString().Trim().Length > 30 ? row1["Category (max 30)"].ToString().Trim().Remove(30) : row1["Category (max 30)"].ToString().Trim();
                            command.Parameters.Add("@Category2Name", SqlDbType.VarChar).Value = row1[category2 + " (max 30)"].ToString().Trim().Length > 30 ? row1[category2 + " (max 30)"].ToString().Trim().Remove(30) : row1[category2 + " (max 30)"].ToString().Trim();
                            command.Parameters.Add("@Category3Name", SqlDbType.VarChar).Value = row1[category3 + " (max 30)"].ToString().Trim().Length > 30 ? row1[category3 + " (max 30)"].ToString().Trim().Remove(30) : row1[category3 + " (max 30)"].ToString().Trim();
                            
                            // Used only when the category-1 row has no discount timetable of its
                            // own.
                            command.Parameters.Add("@DefaultDiscountTimetableID", SqlDbType.BigInt).Value = Form1.myDT_Options.Rows[0]["DefaultDiscountTimetableID"];

                            // The trimmed ID is sent as a BigInt. Validation already confirmed
                            // that it matches a row.
                            command.Parameters.Add("@SupplierID", SqlDbType.BigInt).Value = row1["SupplierID"].ToString().Trim();
                            #endregion

                            // Each item is written as soon as its parameters are set.
                            command.ExecuteNonQuery();

                            // The counter advances once per inserted row.
                            sku++;
                        }
                    }

                    // Only generated mode moves AutoSKU.
                    if (includeManualSKU == "autoSKU")
                    {
                        SqlCommand command = new SqlCommand("UPDATE Options SET AutoSKU=@AutoSKU", connect);
                        // Stores the last SKU used. For example, a start of 2001 with two items
                        // ends at 2003 and stores 2002.
                        command.Parameters.Add("@AutoSKU", SqlDbType.BigInt).Value = sku - 1;
                        command.ExecuteNonQuery();
                    }

                }

                // Shown only after every item is inserted and, in generated mode, AutoSKU is
                // updated.
                MessageBox.Show("Supplier Inventory imported. ", "Import Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Items inserted before the failing row stay, and AutoSKU keeps its earlier value.
                MessageBox.Show(ex.Message, "Error!");
            }
        }

        /// <summary>
        /// Handles the Note link beside the SKU checkbox, which is shown only for inventory
        /// imports.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both inventory importers generate SKUs when the ItemSKU header is absent and the
            // rest of the layout matches.
            MessageBox.Show("When you import, if the SKU column is missing, CT will auto generate a SKU for each item. ", "SKU Column", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
