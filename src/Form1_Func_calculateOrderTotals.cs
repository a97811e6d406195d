using System;
using System.Data;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Works out subtotal, both taxes and the final total from the till rows. A row is taxed
        /// by the codes in its ItemTaxable ("T1", "T2", "T1T2") unless the No Tax box for that
        /// tax is checked. Shows the totals and what is still owing, and the last line on the pole.
        /// </summary>
        public void calculateOrderTotals()
        {
            decimal tax1Sales = 0M;
            decimal tax2Sales = 0M;
            subtotal = 0M;

            // Each tax is charged only on items priced over its option amount (0 taxes them all).
            decimal tax1OnAmountOver = Convert.ToDecimal(myDT_Options.Rows[0]["Tax1OnAmountOver"]);
            decimal tax2OnAmountOver = Convert.ToDecimal(myDT_Options.Rows[0]["Tax2OnAmountOver"]);

            foreach (DataRow row in myDataTableTill.Rows)
            {
                decimal price = Convert.ToDecimal(row["ItemPrice"]);
                decimal line = price * Convert.ToInt32(row["ItemQuantitySold"]);
                subtotal += line;
                if (row["ItemTaxable"].ToString().Contains("T1") && !checkBox_NoTax1.Checked && price > tax1OnAmountOver) tax1Sales += line;
                if (row["ItemTaxable"].ToString().Contains("T2") && !checkBox_NoTax2.Checked && price > tax2OnAmountOver) tax2Sales += line;
            }

            tax1Total = Math.Round(tax1Sales * tax1Percent, 2, MidpointRounding.AwayFromZero);
            tax2Total = Math.Round(tax2Sales * tax2Percent, 2, MidpointRounding.AwayFromZero);
            finalTotal = subtotal + tax1Total + tax2Total;

            if (myDataTableTill.Rows.Count == 0)
            {
                labelOutput_Subtotal.Text = "";
                labelOutput_Tax1.Text = "";
                labelOutput_Tax2.Text = "";
                labelOutput_Total.Text = "";
                labelOutput_Owing.Text = "";
                PoleDisplay("", "");
                return;
            }

            labelOutput_Subtotal.Text = subtotal.ToString("#,0.00");
            labelOutput_Tax1.Text = tax1Total.ToString("#,0.00");
            labelOutput_Tax2.Text = tax2Total.ToString("#,0.00");
            labelOutput_Total.Text = finalTotal.ToString("#,0.00");
            labelOutput_Owing.Text = (finalTotal - allPaymentsTotal).ToString("#,0.00");

            DataRow lastRow = myDataTableTill.Rows[myDataTableTill.Rows.Count - 1];
            PoleDisplay(lastRow["ItemName"].ToString(), Convert.ToDecimal(lastRow["ItemSubtotal"]).ToString("#,0.00"));
        }
    }
}
