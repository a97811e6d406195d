/*
 * A dialog that changes the stored price of a list of inventory rows that the caller supplies,
 * either by a percentage up or down or by setting one fixed dollar amount. Each Update button
 * first asks for confirmation, then opens one connection and, for each row, writes the new price
 * and reads back the saved price and the consignor profit recomputed by a database function. Those
 * values are copied into the caller's DataRow objects, so grids bound to them show the change.
 * When the integration option is on, the same rows are then passed to a second form with an
 * "UpdatePrice" action.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public class InventoryPriceAdjust : Form
    {
        /// <summary>
        /// Must be assigned before the form loads, since Load and both Update handlers read its
        /// Count and rows; the rows must have ItemID, ItemPrice and ConsignorProfitEachItem
        /// columns.
        /// </summary>
        public List<DataRow> lrows;
        private Button button_PercentAdjust;
        public RadioButton radioButton_RaisePrice;
        public RadioButton radioButton_LowerPrice;
        public NumericUpDown numericUpDown_PriceAdjust;
        private Label label_PercentAdjust;
        private GroupBox groupBox_PriceAdjustByPercent;
        private GroupBox groupBox_DollarAdjust;
        private Button button_DollarAdjust;
        private NumericUpDown numericUpDown_DollarAmount;
        private Label label_DollarAmount;
        private Label label1;
        private Label label_ItemsSelected;
        private IContainer components = null;

        public InventoryPriceAdjust() {
            this.InitializeComponent();
            // Takes the shared background colour from Form1's static field so this dialog matches
            // the main window.
            this.BackColor = Form1.formBackColor;
        }

        private void InventoryPriceAdjust_Load(object sender, EventArgs e) {
            // Focuses the percent box and selects its text so that typing replaces the current
            // value.
            this.numericUpDown_PriceAdjust.Select();
            this.numericUpDown_PriceAdjust.Select(0, this.numericUpDown_PriceAdjust.Text.Length);
            this.label_ItemsSelected.Text = "Items Selected: " + this.lrows.Count;
        }

        private void button_PercentAdjust_Click(object sender, EventArgs e) {
            DialogResult dialogResult = MessageBox.Show("This will update " + this.lrows.Count + " items (no undo).\n\nDo you want to proceed?", "WARNING!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No)
            {
                return;
            }
            // The sign multiplier defaults to -1 (lower), so the price only rises when Raise Price
            // is checked.
            short num = -1;
            if (this.radioButton_RaisePrice.Checked)
            {
                num = 1;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    sqlConnection.Open();
                    foreach (DataRow lrow in this.lrows)
                    {
                        // The change is rounded to cents before the sign is applied; e.g. 12.25 at
                        // 10% gives 1.225, which rounds away from zero to 1.23, and lowering gives
                        // 12.25 - 1.23 = 11.02.
                        decimal num2 = (decimal)lrow["ItemPrice"] + Math.Round((decimal)lrow["ItemPrice"] * (this.numericUpDown_PriceAdjust.Value / 100m), 2, MidpointRounding.AwayFromZero) * num;
                        // The SELECT after the UPDATE returns the value as stored together with
                        // the profit recomputed from it, so the row is refreshed from the database
                        // rather than from the local calculation.
                        SqlCommand sqlCommand = new SqlCommand("UPDATE Items SET ItemPrice=@ItemPrice WHERE ItemID=@ItemID; SELECT ItemPrice, dbo.ConsignorInventoryProfitEach(ItemPrice, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent) AS ConsignorProfitEachItem   FROM Items WHERE ItemID=@ItemID", sqlConnection);
                        sqlCommand.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = num2;
                        sqlCommand.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = lrow["ItemID"];
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            sqlDataReader.Read();
                            lrow["ItemPrice"] = Convert.ToDecimal(sqlDataReader["ItemPrice"]);
                            lrow["ConsignorProfitEachItem"] = Convert.ToDecimal(sqlDataReader["ConsignorProfitEachItem"]);
                            // Commits the edits to the two columns on the in-memory row.
                            lrow.EndEdit();
                        }
                    }
                }
                MessageBox.Show("Percent update completed.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The integration switch is read from the first row of the shared options table.
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"]))
                {
                    Shopify shopify = new Shopify();
                    shopify.Show();
                    shopify.UpdateProduct(this.lrows, "UpdatePrice");
                }
                // The dialog closes only on success; after an exception it stays open, and any
                // rows already processed keep their new prices because each UPDATE runs on its
                // own.
                base.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }

        private void button_DollarAdjust_Click(object sender, EventArgs e) {
            DialogResult dialogResult = MessageBox.Show("This will update " + this.lrows.Count + " items (no undo).\n\nDo you want to proceed?", "WARNING!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(Form1.dbConnectionString))
                {
                    sqlConnection.Open();
                    foreach (DataRow lrow in this.lrows)
                    {
                        SqlCommand sqlCommand = new SqlCommand("UPDATE Items SET ItemPrice=@ItemPrice WHERE ItemID=@ItemID; SELECT ItemPrice, dbo.ConsignorInventoryProfitEach(ItemPrice, ConsignorSharePercent, ConsignorShareCurrency, StoreBuyerFeePercent) AS ConsignorProfitEachItem  FROM Items WHERE ItemID=@ItemID", sqlConnection);
                        // Unlike the percent path, every selected item gets this same absolute
                        // price rather than an amount added to its old price.
                        sqlCommand.Parameters.Add("@ItemPrice", SqlDbType.Decimal).Value = this.numericUpDown_DollarAmount.Value;
                        sqlCommand.Parameters.Add("@ItemID", SqlDbType.BigInt).Value = lrow["ItemID"];
                        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                        {
                            sqlDataReader.Read();
                            lrow["ItemPrice"] = Convert.ToDecimal(sqlDataReader["ItemPrice"]);
                            lrow["ConsignorProfitEachItem"] = Convert.ToDecimal(sqlDataReader["ConsignorProfitEachItem"]);
                            lrow.EndEdit();
                        }
                    }
                }
                MessageBox.Show("Dollar update completed.", "Update", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["ShopifyActivateIntegration"]))
                {
                    Shopify shopify = new Shopify();
                    shopify.Show();
                    shopify.UpdateProduct(this.lrows, "UpdatePrice");
                }
                base.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the two radio buttons share one group box, so they are mutually
        /// exclusive with Lower Price checked by default. The percent box keeps the NumericUpDown
        /// defaults of 0 to 100 with whole numbers, while the dollar box allows two decimals up to
        /// 999999.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(InventoryPriceAdjust));
            this.button_PercentAdjust = new Button();
            this.radioButton_RaisePrice = new RadioButton();
            this.radioButton_LowerPrice = new RadioButton();
            this.numericUpDown_PriceAdjust = new NumericUpDown();
            this.label_PercentAdjust = new Label();
            this.groupBox_PriceAdjustByPercent = new GroupBox();
            this.groupBox_DollarAdjust = new GroupBox();
            this.label_DollarAmount = new Label();
            this.numericUpDown_DollarAmount = new NumericUpDown();
            this.button_DollarAdjust = new Button();
            this.label1 = new Label();
            this.label_ItemsSelected = new Label();
            ((System.ComponentModel.ISupportInitialize)this.numericUpDown_PriceAdjust).BeginInit();
            this.groupBox_PriceAdjustByPercent.SuspendLayout();
            this.groupBox_DollarAdjust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.numericUpDown_DollarAmount).BeginInit();
            base.SuspendLayout();
            this.button_PercentAdjust.Font = new Font("Trebuchet MS", 8.25f);
            this.button_PercentAdjust.Location = new Point(122, 63);
            this.button_PercentAdjust.Name = "button_PercentAdjust";
            this.button_PercentAdjust.Size = new Size(90, 26);
            this.button_PercentAdjust.TabIndex = 3;
            this.button_PercentAdjust.Text = "Update";
            this.button_PercentAdjust.UseVisualStyleBackColor = true;
            this.button_PercentAdjust.Click += new EventHandler(this.button_PercentAdjust_Click);
            this.radioButton_RaisePrice.AutoSize = true;
            this.radioButton_RaisePrice.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButton_RaisePrice.Location = new Point(122, 27);
            this.radioButton_RaisePrice.Name = "radioButton_RaisePrice";
            this.radioButton_RaisePrice.Size = new Size(81, 20);
            this.radioButton_RaisePrice.TabIndex = 1;
            this.radioButton_RaisePrice.Text = "Raise Price";
            this.radioButton_RaisePrice.UseVisualStyleBackColor = true;
            this.radioButton_LowerPrice.AutoSize = true;
            this.radioButton_LowerPrice.Checked = true;
            this.radioButton_LowerPrice.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.radioButton_LowerPrice.Location = new Point(17, 27);
            this.radioButton_LowerPrice.Name = "radioButton_LowerPrice";
            this.radioButton_LowerPrice.Size = new Size(86, 20);
            this.radioButton_LowerPrice.TabIndex = 0;
            this.radioButton_LowerPrice.TabStop = true;
            this.radioButton_LowerPrice.Text = "Lower Price";
            this.radioButton_LowerPrice.UseVisualStyleBackColor = true;
            this.numericUpDown_PriceAdjust.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.numericUpDown_PriceAdjust.Location = new Point(17, 65);
            this.numericUpDown_PriceAdjust.Name = "numericUpDown_PriceAdjust";
            this.numericUpDown_PriceAdjust.Size = new Size(60, 21);
            this.numericUpDown_PriceAdjust.TabIndex = 2;
            this.label_PercentAdjust.AutoSize = true;
            this.label_PercentAdjust.Font = new Font("Trebuchet MS", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_PercentAdjust.Location = new Point(83, 67);
            this.label_PercentAdjust.Name = "label_PercentAdjust";
            this.label_PercentAdjust.Size = new Size(17, 18);
            this.label_PercentAdjust.TabIndex = 2;
            this.label_PercentAdjust.Text = "%";
            this.groupBox_PriceAdjustByPercent.Controls.Add(this.radioButton_RaisePrice);
            this.groupBox_PriceAdjustByPercent.Controls.Add(this.numericUpDown_PriceAdjust);
            this.groupBox_PriceAdjustByPercent.Controls.Add(this.button_PercentAdjust);
            this.groupBox_PriceAdjustByPercent.Controls.Add(this.radioButton_LowerPrice);
            this.groupBox_PriceAdjustByPercent.Controls.Add(this.label_PercentAdjust);
            this.groupBox_PriceAdjustByPercent.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox_PriceAdjustByPercent.Location = new Point(24, 94);
            this.groupBox_PriceAdjustByPercent.Name = "groupBox_PriceAdjustByPercent";
            this.groupBox_PriceAdjustByPercent.Size = new Size(251, 117);
            this.groupBox_PriceAdjustByPercent.TabIndex = 9;
            this.groupBox_PriceAdjustByPercent.TabStop = false;
            this.groupBox_PriceAdjustByPercent.Text = "Percent Adjust";
            this.groupBox_DollarAdjust.Controls.Add(this.button_DollarAdjust);
            this.groupBox_DollarAdjust.Controls.Add(this.numericUpDown_DollarAmount);
            this.groupBox_DollarAdjust.Controls.Add(this.label_DollarAmount);
            this.groupBox_DollarAdjust.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox_DollarAdjust.Location = new Point(24, 234);
            this.groupBox_DollarAdjust.Name = "groupBox_DollarAdjust";
            this.groupBox_DollarAdjust.Size = new Size(251, 126);
            this.groupBox_DollarAdjust.TabIndex = 10;
            this.groupBox_DollarAdjust.TabStop = false;
            this.groupBox_DollarAdjust.Text = "Dollar Adjust";
            this.label_DollarAmount.AutoSize = true;
            this.label_DollarAmount.Location = new Point(40, 37);
            this.label_DollarAmount.Name = "label_DollarAmount";
            this.label_DollarAmount.Size = new Size(76, 16);
            this.label_DollarAmount.TabIndex = 0;
            this.label_DollarAmount.Text = "Dollar Amount";
            this.numericUpDown_DollarAmount.DecimalPlaces = 2;
            this.numericUpDown_DollarAmount.Location = new Point(122, 35);
            this.numericUpDown_DollarAmount.Maximum = new decimal(new int[] {
                999999,
                0,
                0,
                0
            });
            this.numericUpDown_DollarAmount.Name = "numericUpDown_DollarAmount";
            this.numericUpDown_DollarAmount.Size = new Size(90, 20);
            this.numericUpDown_DollarAmount.TabIndex = 0;
            this.button_DollarAdjust.Font = new Font("Trebuchet MS", 8.25f);
            this.button_DollarAdjust.Location = new Point(122, 76);
            this.button_DollarAdjust.Name = "button_DollarAdjust";
            this.button_DollarAdjust.Size = new Size(90, 26);
            this.button_DollarAdjust.TabIndex = 4;
            this.button_DollarAdjust.Text = "Update";
            this.button_DollarAdjust.UseVisualStyleBackColor = true;
            this.button_DollarAdjust.Click += new EventHandler(this.button_DollarAdjust_Click);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(24, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(170, 18);
            this.label1.TabIndex = 11;
            this.label1.Text = "WARNING: No undo option";
            this.label_ItemsSelected.AutoSize = true;
            this.label_ItemsSelected.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_ItemsSelected.Location = new Point(24, 49);
            this.label_ItemsSelected.Name = "label_ItemsSelected";
            this.label_ItemsSelected.Size = new Size(102, 18);
            this.label_ItemsSelected.TabIndex = 12;
            this.label_ItemsSelected.Text = "Items Selected:";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(292, 379);
            base.Controls.Add(this.label_ItemsSelected);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.groupBox_DollarAdjust);
            base.Controls.Add(this.groupBox_PriceAdjustByPercent);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "InventoryPriceAdjust";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Price Adjust";
            base.Load += new EventHandler(this.InventoryPriceAdjust_Load);
            ((System.ComponentModel.ISupportInitialize)this.numericUpDown_PriceAdjust).EndInit();
            this.groupBox_PriceAdjustByPercent.ResumeLayout(false);
            this.groupBox_PriceAdjustByPercent.PerformLayout();
            this.groupBox_DollarAdjust.ResumeLayout(false);
            this.groupBox_DollarAdjust.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.numericUpDown_DollarAmount).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
