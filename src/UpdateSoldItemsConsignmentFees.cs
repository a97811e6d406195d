/*
 * Collects one new fee setting for sold items and signals which kind through DialogResult: OK for
 * the consignor percent, Yes for the consignor currency amount, and No for the buyer fee percent.
 * The entered values stay available on the public NumericUpDown and CheckBox fields. The buyer-fee
 * checkbox has AutoCheck turned off, so its state changes only in its click handler. That handler
 * lets it be checked only while the currency amount is negative, and the currency button checks
 * the same rule again before closing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.IO.Compression;
using Microsoft.Win32;

namespace ConsignmentTill
{
    public partial class UpdateSoldItemsConsignmentFees : Form
    {
        public UpdateSoldItemsConsignmentFees()
        {
            InitializeComponent();
            
            // Takes the background colour from a static field on Form1.
            this.BackColor = Form1.formBackColor;
        }

        private void UpdateSoldItemsComm_Load(object sender, EventArgs e)
        {
            // Replaces the designer's fixed "$" caption with the configured currency sign.
            groupBox_ConsignorCurrencyAmount.Text = "Consignor " + Form1.currencySign + " Amount";
        }

        private void btn_UpdatePercentComm_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog; OK marks the consignor percent as the
            // value chosen.
            DialogResult = DialogResult.OK;
        }

        private void btn_UpdateDollarComm_Click(object sender, EventArgs e)
        {
            // The amount can change after the box is checked (for example, -5.00 checked, then
            // edited to 3.00), so the rule is tested again here and the dialog stays open.
            if (numericUpDown_ConsignorCurrencyAmount.Value >= 0 && checkBox_NegConsignorShareCurrencyAsBuyerFee.Checked)
            {
                MessageBox.Show("Consignor Currency must be a negative value to set as Buyer Fee. ", "Buyer Fee", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult = DialogResult.Yes;
        }

        private void btn_UpdateBuyerFee_Click(object sender, EventArgs e)
        {
            // No marks the buyer fee percent as the value chosen.
            DialogResult = DialogResult.No;
        }


        /// <summary>
        /// Selects the whole text so that typing replaces the current value instead of inserting
        /// into it.
        /// </summary>
        private void numericUpDown_StorePercent_Enter(object sender, EventArgs e)
        {
            numericUpDown_ConsignorPercent.Select(0, numericUpDown_ConsignorPercent.Text.Length);
        }

        private void numericUpDown_StoreDollarAmount_Enter(object sender, EventArgs e)
        {
            numericUpDown_ConsignorCurrencyAmount.Select(0, numericUpDown_ConsignorCurrencyAmount.Text.Length);
        }

        private void numericUpDown_StoreBuyerFee_Enter(object sender, EventArgs e)
        {
            numericUpDown_StoreBuyerFeePercent.Select(0, numericUpDown_StoreBuyerFeePercent.Text.Length);
        }

        /// <summary>
        /// Does the same select-all on a mouse click, which would otherwise leave only a caret.
        /// </summary>
        private void numericUpDown_StorePercent_MouseClick(object sender, MouseEventArgs e)
        {
            numericUpDown_ConsignorPercent.Select(0, numericUpDown_ConsignorPercent.Text.Length);
        }

        private void numericUpDown_StoreDollarAmount_MouseClick(object sender, MouseEventArgs e)
        {
            numericUpDown_ConsignorCurrencyAmount.Select(0, numericUpDown_ConsignorCurrencyAmount.Text.Length);
        }

        private void numericUpDown_StoreBuyerFee_MouseClick(object sender, MouseEventArgs e)
        {
            numericUpDown_StoreBuyerFeePercent.Select(0, numericUpDown_StoreBuyerFeePercent.Text.Length);
        }

        private void checkBox_NegConsignorShareCurrencyAsBuyerFee_Click(object sender, EventArgs e)
        {
            // Unchecking is always allowed; checking needs an amount below zero, so at exactly 0
            // the message shows and the box stays unchecked.
            if (checkBox_NegConsignorShareCurrencyAsBuyerFee.Checked)
            {
                checkBox_NegConsignorShareCurrencyAsBuyerFee.Checked = false;
            }
            else
            {
                if (numericUpDown_ConsignorCurrencyAmount.Value >= 0)
                {
                    MessageBox.Show("Consignor Currency must be a negative value to set as Buyer Fee. ", "Buyer Fee", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                }
                else checkBox_NegConsignorShareCurrencyAsBuyerFee.Checked = true;
            }
        }

        private void numericUpDown_Validating(object sender, CancelEventArgs e)
        {
            var owner = sender as NumericUpDown;
            // Replaces cleared text with "0" so the field shows a number when focus leaves it.
            if (owner.Text == "") owner.Text = "0";
        }
     }
}
