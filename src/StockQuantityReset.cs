/*
 * Sets the stock quantity of every item to one value after a password check. The button handler
 * shows ChangingForm as a password dialog and, unless Form1.demo is true, compares its text box
 * with Form1.adminPassWord. It then runs a single UPDATE with no WHERE clause across the Items
 * table.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace ConsignmentTill
{
    public class StockQuantityReset : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button button_UpdateQuantity;
        private System.Windows.Forms.NumericUpDown numericUpDown_Quantity;
        private System.Windows.Forms.Label label_Quantity;
        private System.ComponentModel.IContainer components = null;

        public StockQuantityReset()
        {
            InitializeComponent();
            // colours the form to match the rest of the program
            this.BackColor = Form1.formBackColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void button_UpdateQuantity_Click(object sender, System.EventArgs e)
        {
            // check password
            ChangingForm myChangingForm = new ChangingForm();
            myChangingForm.formType = "AdminPassword";
            // Cancelling or closing the password dialog returns before any database work.
            if (myChangingForm.ShowDialog() == DialogResult.OK)
            {
                // In demo mode any text is accepted once the dialog returns OK.
                if (Form1.demo == false) // don't check for read only
                {
                    if (Form1.adminPassWord != myChangingForm.txb_Password.Text)
                    {
                        MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", "Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
            }
            else
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;

            try
            {
                using (SqlConnection myConnection1 = new SqlConnection(Form1.dbConnectionString))
                {
                    myConnection1.Open();
                    SqlCommand mySqlCommand1 = new SqlCommand(@"UPDATE Items SET ItemQuantity=@ItemQuantity", myConnection1);
                    // The control allows only 0 to 1 (Minimum stays at its default 0 and Maximum
                    // is 1), with no decimal places, so every item is set to either 0 or 1.
                    mySqlCommand1.Parameters.Add("@ItemQuantity", SqlDbType.Int).Value = (int)numericUpDown_Quantity.Value;
                    mySqlCommand1.ExecuteNonQuery();
                    
                }
                // Shown after any successful run, whatever number of rows changed, including none.
                MessageBox.Show("Done. ", "Update Quantity", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, "Error!");
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Designer layout: a fixed-border dialog with no maximise box holding the quantity spinner
        /// and the Update button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockQuantityReset));
            this.label_Quantity = new System.Windows.Forms.Label();
            this.numericUpDown_Quantity = new System.Windows.Forms.NumericUpDown();
            this.button_UpdateQuantity = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Quantity)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Quantity
            // 
            this.label_Quantity.AutoSize = true;
            this.label_Quantity.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Quantity.Location = new System.Drawing.Point(96, 31);
            this.label_Quantity.Name = "label_Quantity";
            this.label_Quantity.Size = new System.Drawing.Size(28, 18);
            this.label_Quantity.TabIndex = 4;
            this.label_Quantity.Text = "Qty";
            // 
            // numericUpDown_Quantity
            // 
            this.numericUpDown_Quantity.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_Quantity.Location = new System.Drawing.Point(128, 29);
            this.numericUpDown_Quantity.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Quantity.Name = "numericUpDown_Quantity";
            this.numericUpDown_Quantity.Size = new System.Drawing.Size(56, 23);
            this.numericUpDown_Quantity.TabIndex = 3;
            // 
            // button_UpdateQuantity
            // 
            this.button_UpdateQuantity.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_UpdateQuantity.Location = new System.Drawing.Point(66, 78);
            this.button_UpdateQuantity.Name = "button_UpdateQuantity";
            this.button_UpdateQuantity.Size = new System.Drawing.Size(150, 26);
            this.button_UpdateQuantity.TabIndex = 5;
            this.button_UpdateQuantity.Text = "Update";
            this.button_UpdateQuantity.UseVisualStyleBackColor = true;
            this.button_UpdateQuantity.Click += new System.EventHandler(this.button_UpdateQuantity_Click);
            // 
            // StockQuantityReset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 136);
            this.Controls.Add(this.button_UpdateQuantity);
            this.Controls.Add(this.label_Quantity);
            this.Controls.Add(this.numericUpDown_Quantity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "StockQuantityReset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "All Stock - Quantity Reset";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Quantity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
