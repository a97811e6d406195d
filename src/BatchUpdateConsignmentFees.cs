/*
 * A dialog that sets one fee percentage across consignment stock in bulk. On load it fills a
 * drop-down with active consignors, headed by an ">ALL CONSIGNORS" row whose ID is null. The
 * button asks for the admin password, which is not checked when Form1.demo is true. It then runs
 * one UPDATE on Items and one on LayawayItems, setting either the consignor share or the store
 * buyer fee to the spin box's number. Choosing the first row drops the consignor filter, so every
 * non-supplier item changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace ConsignmentTill
{
	public class BatchUpdateConsignmentFees : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox comBox_Consignor;
		private System.Windows.Forms.Label lb_NewPercentOrAmount;
		private System.Windows.Forms.RadioButton radioB_ConsignorPercent;
		private System.Windows.Forms.Button btn_UpdateComm;
		private System.Windows.Forms.RadioButton radioB_BuyerFeePercent;
		private System.Windows.Forms.NumericUpDown numericUpDown_PercentOrCurrency;

		private System.ComponentModel.Container components = null;		// Required designer variable.

		public BatchUpdateConsignmentFees()
		{
			InitializeComponent();
			this.BackColor = Form1.formBackColor;
		}

		private void OnFormLoad(object sender, System.EventArgs e)
		{
			// The placeholder row is added before Fill, so it always sits at index 0; the click
			// handler treats SelectedIndex 0 as meaning all consignors.
			DataTable consignorTable = new DataTable("Consignors");
			consignorTable.Columns.Add("ConsignorSupplierID", typeof(System.Int64));
			consignorTable.Columns.Add("ConsignorName", typeof(System.String));
			DataRow row = consignorTable.NewRow();
			row["ConsignorSupplierID"] = DBNull.Value;
			row["ConsignorName"] = ">ALL CONSIGNORS";
			consignorTable.Rows.Add(row);

			this.Cursor = Cursors.WaitCursor;
			try 
			{
				// Form1.consignorName and Form1.sortConsignorName are spliced in as column
				// expressions; only active rows that are not suppliers are listed, sorted by the
				// sort expression.
				string sqlText = "SELECT ConsignorSupplierID," + Form1.consignorName + " AS ConsignorName," + Form1.sortConsignorName + 
					" AS SortConsignorName " +
					"  FROM ConsignorsSuppliers WHERE IsSupplier=0 AND Active=1 " +
					" ORDER BY SortConsignorName" ;
				using (SqlConnection nwindConn = new SqlConnection(Form1.dbConnectionString))
				{
					SqlCommand consignorCmd = new SqlCommand(sqlText, nwindConn);
					SqlDataAdapter adapter = new SqlDataAdapter();
					adapter.SelectCommand = consignorCmd;
					adapter.Fill(consignorTable);
				}
				comBox_Consignor.DisplayMember = "ConsignorName";
				comBox_Consignor.ValueMember = "ConsignorSupplierID";
				comBox_Consignor.DataSource = consignorTable;
			}
			catch (Exception exc)
			{
				// On failure the list stays unbound, and the cursor is still reset below.
				MessageBox.Show(exc.Message.ToString());
			}
			this.Cursor = Cursors.Default;
		}

		private void btn_UpdateComm_Click(object sender, System.EventArgs e)
		{
			ChangingForm changingForm = new ChangingForm();
			changingForm.formType = "AdminPassword";
			// Cancelling the password dialog returns with nothing changed; in demo mode any OK
			// passes.
			if(changingForm.ShowDialog() == DialogResult.OK)
			{
				if(Form1.demo == false)
				{
					if(Form1.adminPassWord != changingForm.txb_Password.Text)
					{
						MessageBox.Show("Sorry, incorrect password entered.     \n\nDo you have Caps Lock on?  ", 
							"Password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
			}
			else
				return;

			this.Cursor = Cursors.WaitCursor;

			string consignorIDString = "";
			// Only a real consignor adds the ID filter; with the first row chosen,
			// IsSupplierItem=0 alone matches every consignor's items.
			if(comBox_Consignor.SelectedIndex > 0)
			{
				consignorIDString = "AND ConsignorSupplierID=@ConsignorID";
			}
			string feePercentString = "";
			// One column is set, chosen by the radio buttons; Consignor % starts checked.
			if(radioB_ConsignorPercent.Checked)
			{
				feePercentString = "ConsignorSharePercent=@ConsignorSharePercent";
			}
			else if(radioB_BuyerFeePercent.Checked)
			{
				feePercentString = "StoreBuyerFeePercent=@StoreBuyerFeePercent";
			}

			try
			{
				using(SqlConnection con = new SqlConnection(Form1.dbConnectionString))
				{
					con.Open();
					SqlCommand commandItems = new SqlCommand("UPDATE Items SET " + feePercentString + " WHERE IsSupplierItem=0 " 
						+ consignorIDString, con);
					// Every parameter is added even when the text does not use it. For example,
					// Buyer Fee % with 15 and consignor 42 gives "SET
					// StoreBuyerFeePercent=@StoreBuyerFeePercent WHERE IsSupplierItem=0 AND
					// ConsignorSupplierID=@ConsignorID", bound to 15 and 42.
					commandItems.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = numericUpDown_PercentOrCurrency.Value;
					commandItems.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = numericUpDown_PercentOrCurrency.Value;
					commandItems.Parameters.Add("@ConsignorID", SqlDbType.BigInt).Value = comBox_Consignor.SelectedValue;

					SqlCommand commandLaybyItems = new SqlCommand("UPDATE LayawayItems SET " + feePercentString + " WHERE IsSupplierItem=0 "
						+ consignorIDString, con);
					commandLaybyItems.Parameters.Add("@ConsignorSharePercent", SqlDbType.Int).Value = numericUpDown_PercentOrCurrency.Value;
					commandLaybyItems.Parameters.Add("@StoreBuyerFeePercent", SqlDbType.Int).Value = numericUpDown_PercentOrCurrency.Value;
					commandLaybyItems.Parameters.Add("@ConsignorID", SqlDbType.BigInt).Value = comBox_Consignor.SelectedValue;

					// The two updates run separately, so if the second throws, the Items change
					// stays and only the error is shown.
					commandItems.ExecuteNonQuery();
					commandLaybyItems.ExecuteNonQuery();
					MessageBox.Show("The items have been updated.  ", "Items Updated", MessageBoxButtons.OK, 
						MessageBoxIcon.Asterisk);
				}
			}
			catch(Exception exc)
			{
				MessageBox.Show(exc.Message, "Error!");
			}
			this.Cursor = Cursors.Default;
		}

		private void numericUpDown_PercentOrCurrency_Enter(object sender, System.EventArgs e)
		{
			// Selecting the whole text on entry, and again on click, lets typing replace the old
			// value.
			numericUpDown_PercentOrCurrency.Select(0, numericUpDown_PercentOrCurrency.Text.Length);
		}

		private void numericUpDown_PercentOrCurrency_Click(object sender, System.EventArgs e)
		{
			numericUpDown_PercentOrCurrency.Select(0, numericUpDown_PercentOrCurrency.Text.Length);
		}

		private void numericUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			NumericUpDown nud = sender as NumericUpDown;
			// A cleared box is written back as "0" before focus leaves.
			if(nud.Text == "")
				nud.Text = "0";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the controls and wires the button's Click, the spin box's Click, Enter and
		/// Validating handlers, and the form's Load event to OnFormLoad.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchUpdateConsignmentFees));
			this.comBox_Consignor = new System.Windows.Forms.ComboBox();
			this.lb_NewPercentOrAmount = new System.Windows.Forms.Label();
			this.radioB_ConsignorPercent = new System.Windows.Forms.RadioButton();
			this.radioB_BuyerFeePercent = new System.Windows.Forms.RadioButton();
			this.btn_UpdateComm = new System.Windows.Forms.Button();
			this.numericUpDown_PercentOrCurrency = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PercentOrCurrency)).BeginInit();
			this.SuspendLayout();
			// 
			// comBox_Consignor
			// 
			this.comBox_Consignor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comBox_Consignor.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.comBox_Consignor.IntegralHeight = false;
			this.comBox_Consignor.Location = new System.Drawing.Point(23, 62);
			this.comBox_Consignor.MaxDropDownItems = 40;
			this.comBox_Consignor.Name = "comBox_Consignor";
			this.comBox_Consignor.Size = new System.Drawing.Size(256, 24);
			this.comBox_Consignor.TabIndex = 2;
			// 
			// lb_NewPercentOrAmount
			// 
			this.lb_NewPercentOrAmount.AutoSize = true;
			this.lb_NewPercentOrAmount.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.lb_NewPercentOrAmount.Location = new System.Drawing.Point(87, 111);
			this.lb_NewPercentOrAmount.Name = "lb_NewPercentOrAmount";
			this.lb_NewPercentOrAmount.Size = new System.Drawing.Size(48, 16);
			this.lb_NewPercentOrAmount.TabIndex = 19;
			this.lb_NewPercentOrAmount.Text = "percent";
			// 
			// radioB_ConsignorPercent
			// 
			this.radioB_ConsignorPercent.AutoSize = true;
			this.radioB_ConsignorPercent.Checked = true;
			this.radioB_ConsignorPercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.radioB_ConsignorPercent.Location = new System.Drawing.Point(54, 26);
			this.radioB_ConsignorPercent.Name = "radioB_ConsignorPercent";
			this.radioB_ConsignorPercent.Size = new System.Drawing.Size(86, 20);
			this.radioB_ConsignorPercent.TabIndex = 0;
			this.radioB_ConsignorPercent.TabStop = true;
			this.radioB_ConsignorPercent.Text = "Consignor %";
			this.radioB_ConsignorPercent.UseVisualStyleBackColor = true;
			// 
			// radioB_BuyerFeePercent
			// 
			this.radioB_BuyerFeePercent.AutoSize = true;
			this.radioB_BuyerFeePercent.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.radioB_BuyerFeePercent.Location = new System.Drawing.Point(163, 26);
			this.radioB_BuyerFeePercent.Name = "radioB_BuyerFeePercent";
			this.radioB_BuyerFeePercent.Size = new System.Drawing.Size(86, 20);
			this.radioB_BuyerFeePercent.TabIndex = 1;
			this.radioB_BuyerFeePercent.TabStop = true;
			this.radioB_BuyerFeePercent.Text = "Buyer Fee %";
			this.radioB_BuyerFeePercent.UseVisualStyleBackColor = true;
			// 
			// btn_UpdateComm
			// 
			this.btn_UpdateComm.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.btn_UpdateComm.Location = new System.Drawing.Point(141, 106);
			this.btn_UpdateComm.Name = "btn_UpdateComm";
			this.btn_UpdateComm.Size = new System.Drawing.Size(138, 26);
			this.btn_UpdateComm.TabIndex = 4;
			this.btn_UpdateComm.Text = "Update Inventory";
			this.btn_UpdateComm.UseVisualStyleBackColor = true;
			this.btn_UpdateComm.Click += new System.EventHandler(this.btn_UpdateComm_Click);
			// 
			// numericUpDown_PercentOrCurrency
			// 
			this.numericUpDown_PercentOrCurrency.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
			this.numericUpDown_PercentOrCurrency.Location = new System.Drawing.Point(23, 109);
			this.numericUpDown_PercentOrCurrency.Name = "numericUpDown_PercentOrCurrency";
			this.numericUpDown_PercentOrCurrency.Size = new System.Drawing.Size(60, 20);
			this.numericUpDown_PercentOrCurrency.TabIndex = 3;
			this.numericUpDown_PercentOrCurrency.Click += new System.EventHandler(this.numericUpDown_PercentOrCurrency_Click);
			this.numericUpDown_PercentOrCurrency.Enter += new System.EventHandler(this.numericUpDown_PercentOrCurrency_Enter);
			this.numericUpDown_PercentOrCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
			// 
			// BatchUpdateConsignmentFees
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(303, 155);
			this.Controls.Add(this.numericUpDown_PercentOrCurrency);
			this.Controls.Add(this.radioB_BuyerFeePercent);
			this.Controls.Add(this.btn_UpdateComm);
			this.Controls.Add(this.radioB_ConsignorPercent);
			this.Controls.Add(this.comBox_Consignor);
			this.Controls.Add(this.lb_NewPercentOrAmount);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "BatchUpdateConsignmentFees";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Update Consignment Fees";
			this.Load += new System.EventHandler(this.OnFormLoad);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PercentOrCurrency)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
