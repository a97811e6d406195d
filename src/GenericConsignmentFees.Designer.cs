using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Media;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Data.SqlClient;
using System.Globalization;
using System.Xml.Serialization;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;


namespace ConsignmentTill
{
    public class GenericConsignmentFees : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label label16;
        private Label label18;
        private Label label19;
        private NumericUpDown numericUpDown_Row1_ConsignorPercent;
        private NumericUpDown numericUpDown_Row1_ConsignorCurrency;
        private NumericUpDown numericUpDown_Row1_BuyerFeePercent;
        private NumericUpDown numericUpDown_Row1_PriceEqOv;
        private NumericUpDown numericUpDown_Row2_BuyerFeePercent;
        private NumericUpDown numericUpDown_Row2_PriceEqOv;
        private Label label12;
        private NumericUpDown numericUpDown_Row2_ConsignorCurrency;
        private NumericUpDown numericUpDown_Row2_ConsignorPercent;
        private NumericUpDown numericUpDown_Row3_PriceEqOv;
        private NumericUpDown numericUpDown_Row3_BuyerFeePercent;
        private NumericUpDown numericUpDown_Row3_ConsignorCurrency;
        private NumericUpDown numericUpDown_Row3_ConsignorPercent;
        private NumericUpDown numericUpDown_Row4_PriceEqOv;
        private NumericUpDown numericUpDown_Row4_BuyerFeePercent;
        private NumericUpDown numericUpDown_Row4_ConsignorCurrency;
        private NumericUpDown numericUpDown_Row4_ConsignorPercent;
        private NumericUpDown numericUpDown_Row5_PriceEqOv;
        private NumericUpDown numericUpDown_Row5_BuyerFeePercent;
        private NumericUpDown numericUpDown_Row5_ConsignorCurrency;
        private NumericUpDown numericUpDown_Row5_ConsignorPercent;
        private NumericUpDown numericUpDown_Row6_PriceEqOv;
        private NumericUpDown numericUpDown_Row6_BuyerFeePercent;
        private NumericUpDown numericUpDown_Row6_ConsignorCurrency;
        private NumericUpDown numericUpDown_Row6_ConsignorPercent;
        private CheckBox checkBox_Row2;
        private CheckBox checkBox_Row3;
        private CheckBox checkBox_Row4;
        private CheckBox checkBox_Row5;
        private CheckBox checkBox_Row6;
        private Button button_SaveGenericConsignFees;

        private System.ComponentModel.IContainer components = null;

        public GenericConsignmentFees()
        {
            InitializeComponent();

            this.BackColor = Form1.formBackColor;
        }




        private void GenericConsignmentFees_Load(object sender, EventArgs e)
        {
            if (Form1.genericConsignmentFees != "")
            {
                try
                {
                    string[] genericConsignFeesArray = Form1.genericConsignmentFees.Split(':');

                    int loopCount = 1;
                    foreach (string consignFeeRow in genericConsignFeesArray)
                    {
                        if (loopCount == 1)
                        {
                            this.numericUpDown_Row1_PriceEqOv.Value = Convert.ToDecimal(consignFeeRow.Split(',')[0], CultureInfo.InvariantCulture);
                            this.numericUpDown_Row1_ConsignorPercent.Value = Convert.ToDecimal(consignFeeRow.Split(',')[1]);
                            this.numericUpDown_Row1_ConsignorCurrency.Value = Convert.ToDecimal(consignFeeRow.Split(',')[2], CultureInfo.InvariantCulture);
                            this.numericUpDown_Row1_BuyerFeePercent.Value = Convert.ToDecimal(consignFeeRow.Split(',')[3]);
                        }
                        if (loopCount == 2)
                        {
                            this.checkBox_Row2.Checked = true;

                            this.numericUpDown_Row2_PriceEqOv.Value = Convert.ToDecimal(consignFeeRow.Split(',')[0], CultureInfo.InvariantCulture);
                            this.numericUpDown_Row2_ConsignorPercent.Value = Convert.ToDecimal(consignFeeRow.Split(',')[1]);
                            this.numericUpDown_Row2_ConsignorCurrency.Value = Convert.ToDecimal(consignFeeRow.Split(',')[2], CultureInfo.InvariantCulture);
                            this.numericUpDown_Row2_BuyerFeePercent.Value = Convert.ToDecimal(consignFeeRow.Split(',')[3]);
                        }
                        if (loopCount == 3)
                        {
                            this.checkBox_Row3.Checked = true;

                            this.numericUpDown_Row3_PriceEqOv.Value = Convert.ToDecimal(consignFeeRow.Split(',')[0], CultureInfo.InvariantCulture);
                            this.numericUpDown_Row3_ConsignorPercent.Value = Convert.ToDecimal(consignFeeRow.Split(',')[1]);
                            this.numericUpDown_Row3_ConsignorCurrency.Value = Convert.ToDecimal(consignFeeRow.Split(',')[2], CultureInfo.InvariantCulture);
                            this.numericUpDown_Row3_BuyerFeePercent.Value = Convert.ToDecimal(consignFeeRow.Split(',')[3]);
                        }
                        if (loopCount == 4)
                        {
                            this.checkBox_Row4.Checked = true;

                            this.numericUpDown_Row4_PriceEqOv.Value = Convert.ToDecimal(consignFeeRow.Split(',')[0], CultureInfo.InvariantCulture);
                            this.numericUpDown_Row4_ConsignorPercent.Value = Convert.ToDecimal(consignFeeRow.Split(',')[1]);
                            this.numericUpDown_Row4_ConsignorCurrency.Value = Convert.ToDecimal(consignFeeRow.Split(',')[2], CultureInfo.InvariantCulture);
                            this.numericUpDown_Row4_BuyerFeePercent.Value = Convert.ToDecimal(consignFeeRow.Split(',')[3]);
                        }
                        if (loopCount == 5)
                        {
                            this.checkBox_Row5.Checked = true;

                            this.numericUpDown_Row5_PriceEqOv.Value = Convert.ToDecimal(consignFeeRow.Split(',')[0], CultureInfo.InvariantCulture);
                            this.numericUpDown_Row5_ConsignorPercent.Value = Convert.ToDecimal(consignFeeRow.Split(',')[1]);
                            this.numericUpDown_Row5_ConsignorCurrency.Value = Convert.ToDecimal(consignFeeRow.Split(',')[2], CultureInfo.InvariantCulture);
                            this.numericUpDown_Row5_BuyerFeePercent.Value = Convert.ToDecimal(consignFeeRow.Split(',')[3]);
                        }
                        if (loopCount == 6)
                        {
                            this.checkBox_Row6.Checked = true;

                            this.numericUpDown_Row6_PriceEqOv.Value = Convert.ToDecimal(consignFeeRow.Split(',')[0], CultureInfo.InvariantCulture);
                            this.numericUpDown_Row6_ConsignorPercent.Value = Convert.ToDecimal(consignFeeRow.Split(',')[1]);
                            this.numericUpDown_Row6_ConsignorCurrency.Value = Convert.ToDecimal(consignFeeRow.Split(',')[2], CultureInfo.InvariantCulture);
                            this.numericUpDown_Row6_BuyerFeePercent.Value = Convert.ToDecimal(consignFeeRow.Split(',')[3]);
                        }
        
                        loopCount++;
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                }
            }
        }



        private void button_SaveGenericConsignFees_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            string genericConignFeesVar = "";
            for (int rows = 0; rows <= tableLayoutPanel1.RowCount; rows++)
            {
                for (int columns = 0; columns <= tableLayoutPanel1.ColumnCount; columns++)
                {
                    Control control = tableLayoutPanel1.GetControlFromPosition(columns, rows);
                    if (control != null)
                    {
                        if (control is NumericUpDown)
                        {
                            if (((NumericUpDown)control).Enabled == true)
                            {
                                NumericUpDown numericUpDown = (NumericUpDown)control;

                                if (numericUpDown.Tag != null)
                                {
                                    if (numericUpDown.Tag.ToString() == "NewRow")
                                    {
                                        genericConignFeesVar = genericConignFeesVar.Remove(genericConignFeesVar.Length - 1);
                                        genericConignFeesVar += ":";
                                    }
                                }

                                genericConignFeesVar += numericUpDown.Value.ToString(CultureInfo.InvariantCulture) + ",";

                            }
                        }
                    }
                }
            }

            genericConignFeesVar = genericConignFeesVar.Remove(genericConignFeesVar.Length - 1);

            try
            {
                using (SqlConnection writeCon = new SqlConnection(Form1.dbConnectionString))
                {
                    writeCon.Open();
                    SqlCommand writeCmd = new SqlCommand("UPDATE Options SET GenericConsignmentFees=@GenericConsignmentFees", writeCon);

                    writeCmd.Parameters.Add("@GenericConsignmentFees", SqlDbType.VarChar).Value = genericConignFeesVar;

                    writeCmd.ExecuteNonQuery();
                }

                Form1.genericConsignmentFees = genericConignFeesVar;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString()); 
            }

            this.Cursor = Cursors.Default;
        }



        private void numericUpDown_PriceEqOver_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDownControl = (NumericUpDown)sender;

            switch (numericUpDownControl.Name)
            {
                case "numericUpDown_Row1_PriceEqOv":
                    if (numericUpDown_Row2_PriceEqOv.Enabled == true && numericUpDownControl.Value >= numericUpDown_Row2_PriceEqOv.Value)
                    {
                        numericUpDownControl.Value = numericUpDown_Row2_PriceEqOv.Value - new decimal(0.01);
                    }
                    break;
                case "numericUpDown_Row2_PriceEqOv":
                    if (numericUpDown_Row2_PriceEqOv.Enabled == true && numericUpDownControl.Value <= numericUpDown_Row1_PriceEqOv.Value)
                    {
                        numericUpDownControl.Value = numericUpDown_Row1_PriceEqOv.Value + new decimal(0.01);
                    }
                    if (numericUpDown_Row3_PriceEqOv.Enabled == true && numericUpDownControl.Value >= numericUpDown_Row3_PriceEqOv.Value)
                    {
                        numericUpDownControl.Value = numericUpDown_Row3_PriceEqOv.Value - new decimal(0.01);
                    }
                    break;
                case "numericUpDown_Row3_PriceEqOv":
                    if (numericUpDown_Row3_PriceEqOv.Enabled == true && numericUpDownControl.Value <= numericUpDown_Row2_PriceEqOv.Value)
                    {
                        numericUpDownControl.Value = numericUpDown_Row2_PriceEqOv.Value + new decimal(0.01);
                    }
                    if (numericUpDown_Row4_PriceEqOv.Enabled == true && numericUpDownControl.Value >= numericUpDown_Row4_PriceEqOv.Value)
                    {
                        numericUpDownControl.Value = numericUpDown_Row4_PriceEqOv.Value - new decimal(0.01);
                    }
                    break;
                case "numericUpDown_Row4_PriceEqOv":
                    if (numericUpDown_Row4_PriceEqOv.Enabled == true && numericUpDownControl.Value <= numericUpDown_Row3_PriceEqOv.Value)
                    {
                        numericUpDownControl.Value = numericUpDown_Row3_PriceEqOv.Value + new decimal(0.01);
                    }
                    if (numericUpDown_Row5_PriceEqOv.Enabled == true && numericUpDownControl.Value >= numericUpDown_Row5_PriceEqOv.Value)
                    {
                        numericUpDownControl.Value = numericUpDown_Row5_PriceEqOv.Value - new decimal(0.01);
                    }
                    break;
                case "numericUpDown_Row5_PriceEqOv":
                    if (numericUpDown_Row5_PriceEqOv.Enabled == true && numericUpDownControl.Value <= numericUpDown_Row4_PriceEqOv.Value)
                    {
                        numericUpDownControl.Value = numericUpDown_Row4_PriceEqOv.Value + new decimal(0.01);
                    }
                    if (numericUpDown_Row6_PriceEqOv.Enabled == true && numericUpDownControl.Value >= numericUpDown_Row6_PriceEqOv.Value)
                    {
                        numericUpDownControl.Value = numericUpDown_Row6_PriceEqOv.Value - new decimal(0.01);
                    }
                    break;
                case "numericUpDown_Row6_PriceEqOv":
                    if (numericUpDown_Row6_PriceEqOv.Enabled == true && numericUpDownControl.Value <= numericUpDown_Row5_PriceEqOv.Value)
                    {
                        numericUpDownControl.Value = numericUpDown_Row5_PriceEqOv.Value + new decimal(0.01);
                    }
                    break;
            }
        }

        private void checkBox_Row2_Click(object sender, EventArgs e)
        {
            if (checkBox_Row2.Checked == false)
            {
                checkBox_Row2.Checked = true;
                numericUpDown_Row2_PriceEqOv.Value = numericUpDown_Row1_PriceEqOv.Value + new decimal(0.01);
            }
            else 
            {
                if (checkBox_Row3.Checked == false)
                {
                    checkBox_Row2.Checked = false;
                    numericUpDown_Row2_PriceEqOv.Value = 0;
                    numericUpDown_Row2_ConsignorPercent.Value = 0;
                    numericUpDown_Row2_ConsignorCurrency.Value = 0;
                    numericUpDown_Row2_BuyerFeePercent.Value = 0;
                    checkBox_Row3.Checked = false;
                }
            }
        }

        private void checkBox_Row3_Click(object sender, EventArgs e)
        {
            if (checkBox_Row3.Checked == false && checkBox_Row2.Checked == true)
            {
                checkBox_Row3.Checked = true;
                numericUpDown_Row3_PriceEqOv.Value = numericUpDown_Row2_PriceEqOv.Value + new decimal(0.01);
            }
            else
            {
                if (checkBox_Row4.Checked == false)
                {
                    checkBox_Row3.Checked = false;
                    numericUpDown_Row3_PriceEqOv.Value = 0;
                    numericUpDown_Row3_ConsignorPercent.Value = 0;
                    numericUpDown_Row3_ConsignorCurrency.Value = 0;
                    numericUpDown_Row3_BuyerFeePercent.Value = 0;
                    checkBox_Row4.Checked = false;
                }
            }   
        }

        private void checkBox_Row4_Click(object sender, EventArgs e)
        {
            if (checkBox_Row4.Checked == false && checkBox_Row3.Checked == true)
            {
                checkBox_Row4.Checked = true;
                numericUpDown_Row4_PriceEqOv.Value = numericUpDown_Row3_PriceEqOv.Value + new decimal(0.01);
            }
            else
            {
                if (checkBox_Row5.Checked == false)
                {
                    checkBox_Row4.Checked = false;
                    numericUpDown_Row4_PriceEqOv.Value = 0;
                    numericUpDown_Row4_ConsignorPercent.Value = 0;
                    numericUpDown_Row4_ConsignorCurrency.Value = 0;
                    numericUpDown_Row4_BuyerFeePercent.Value = 0;
                    checkBox_Row5.Checked = false;
                }
            }
                
        }

        private void checkBox_Row5_Click(object sender, EventArgs e)
        {
            if (checkBox_Row5.Checked == false && checkBox_Row4.Checked == true)
            {
                checkBox_Row5.Checked = true;
                numericUpDown_Row5_PriceEqOv.Value = numericUpDown_Row4_PriceEqOv.Value + new decimal(0.01);
            }
            else
            {
                if (checkBox_Row6.Checked == false)
                {
                    checkBox_Row5.Checked = false;
                    numericUpDown_Row5_PriceEqOv.Value = 0;
                    numericUpDown_Row5_ConsignorPercent.Value = 0;
                    numericUpDown_Row5_ConsignorCurrency.Value = 0;
                    numericUpDown_Row5_BuyerFeePercent.Value = 0;
                    checkBox_Row6.Checked = false;
                }
            }
                
        }

        private void checkBox_Row6_Click(object sender, EventArgs e)
        {
            if (checkBox_Row6.Checked == false && checkBox_Row5.Checked == true)
            {
                checkBox_Row6.Checked = true;
                numericUpDown_Row6_PriceEqOv.Value = numericUpDown_Row5_PriceEqOv.Value + new decimal(0.01);
            }
            else
            {
                checkBox_Row6.Checked = false;
                numericUpDown_Row6_PriceEqOv.Value = 0;
                numericUpDown_Row6_ConsignorPercent.Value = 0;
                numericUpDown_Row6_ConsignorCurrency.Value = 0;
                numericUpDown_Row6_BuyerFeePercent.Value = 0;
            }
        }

        private void checkBox_Row2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Row2.Checked == true)
            {
                numericUpDown_Row2_PriceEqOv.Enabled = true;
                numericUpDown_Row2_ConsignorPercent.Enabled = true;
                numericUpDown_Row2_ConsignorCurrency.Enabled = true;
                numericUpDown_Row2_BuyerFeePercent.Enabled = true;
            }
            else
            {
                numericUpDown_Row2_PriceEqOv.Enabled = false;
                numericUpDown_Row2_ConsignorPercent.Enabled = false;
                numericUpDown_Row2_ConsignorCurrency.Enabled = false;
                numericUpDown_Row2_BuyerFeePercent.Enabled = false;
            }
        }

        private void checkBox_Row3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Row3.Checked == true)
            {
                numericUpDown_Row3_PriceEqOv.Enabled = true;
                numericUpDown_Row3_ConsignorPercent.Enabled = true;
                numericUpDown_Row3_ConsignorCurrency.Enabled = true;
                numericUpDown_Row3_BuyerFeePercent.Enabled = true;
            }
            else
            {
                numericUpDown_Row3_PriceEqOv.Enabled = false;
                numericUpDown_Row3_ConsignorPercent.Enabled = false;
                numericUpDown_Row3_ConsignorCurrency.Enabled = false;
                numericUpDown_Row3_BuyerFeePercent.Enabled = false;
            }
        }

        private void checkBox_Row4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Row4.Checked == true)
            {
                numericUpDown_Row4_PriceEqOv.Enabled = true;
                numericUpDown_Row4_ConsignorPercent.Enabled = true;
                numericUpDown_Row4_ConsignorCurrency.Enabled = true;
                numericUpDown_Row4_BuyerFeePercent.Enabled = true;
            }
            else
            {
                numericUpDown_Row4_PriceEqOv.Enabled = false;
                numericUpDown_Row4_ConsignorPercent.Enabled = false;
                numericUpDown_Row4_ConsignorCurrency.Enabled = false;
                numericUpDown_Row4_BuyerFeePercent.Enabled = false;
            }
        }

        private void checkBox_Row5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Row5.Checked == true)
            {
                numericUpDown_Row5_PriceEqOv.Enabled = true;
                numericUpDown_Row5_ConsignorPercent.Enabled = true;
                numericUpDown_Row5_ConsignorCurrency.Enabled = true;
                numericUpDown_Row5_BuyerFeePercent.Enabled = true;
            }
            else
            {
                numericUpDown_Row5_PriceEqOv.Enabled = false;
                numericUpDown_Row5_ConsignorPercent.Enabled = false;
                numericUpDown_Row5_ConsignorCurrency.Enabled = false;
                numericUpDown_Row5_BuyerFeePercent.Enabled = false;
            }
        }

        private void checkBox_Row6_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Row6.Checked == true)
            {
                numericUpDown_Row6_PriceEqOv.Enabled = true;
                numericUpDown_Row6_ConsignorPercent.Enabled = true;
                numericUpDown_Row6_ConsignorCurrency.Enabled = true;
                numericUpDown_Row6_BuyerFeePercent.Enabled = true;
            }
            else
            {
                numericUpDown_Row6_PriceEqOv.Enabled = false;
                numericUpDown_Row6_ConsignorPercent.Enabled = false;
                numericUpDown_Row6_ConsignorCurrency.Enabled = false;
                numericUpDown_Row6_BuyerFeePercent.Enabled = false;
            }
        }

        private void numericUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            NumericUpDown numericUpDownControl = (NumericUpDown)sender;
            if (numericUpDownControl.Text == "")
            {
                numericUpDownControl.Text = "0";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenericConsignmentFees));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label16 = new Label();
            this.label12 = new Label();
            this.numericUpDown_Row6_BuyerFeePercent = new NumericUpDown();
            this.numericUpDown_Row5_BuyerFeePercent = new NumericUpDown();
            this.numericUpDown_Row4_BuyerFeePercent = new NumericUpDown();
            this.numericUpDown_Row3_BuyerFeePercent = new NumericUpDown();
            this.numericUpDown_Row2_BuyerFeePercent = new NumericUpDown();
            this.numericUpDown_Row1_BuyerFeePercent = new NumericUpDown();
            this.label19 = new Label();
            this.numericUpDown_Row1_ConsignorCurrency = new NumericUpDown();
            this.numericUpDown_Row1_PriceEqOv = new NumericUpDown();
            this.numericUpDown_Row2_PriceEqOv = new NumericUpDown();
            this.numericUpDown_Row2_ConsignorCurrency = new NumericUpDown();
            this.numericUpDown_Row3_PriceEqOv = new NumericUpDown();
            this.numericUpDown_Row3_ConsignorCurrency = new NumericUpDown();
            this.numericUpDown_Row4_PriceEqOv = new NumericUpDown();
            this.numericUpDown_Row4_ConsignorCurrency = new NumericUpDown();
            this.numericUpDown_Row5_PriceEqOv = new NumericUpDown();
            this.numericUpDown_Row5_ConsignorCurrency = new NumericUpDown();
            this.numericUpDown_Row6_PriceEqOv = new NumericUpDown();
            this.numericUpDown_Row6_ConsignorCurrency = new NumericUpDown();
            this.checkBox_Row2 = new CheckBox();
            this.checkBox_Row3 = new CheckBox();
            this.checkBox_Row4 = new CheckBox();
            this.checkBox_Row5 = new CheckBox();
            this.checkBox_Row6 = new CheckBox();
            this.numericUpDown_Row1_ConsignorPercent = new NumericUpDown();
            this.numericUpDown_Row2_ConsignorPercent = new NumericUpDown();
            this.numericUpDown_Row3_ConsignorPercent = new NumericUpDown();
            this.numericUpDown_Row4_ConsignorPercent = new NumericUpDown();
            this.numericUpDown_Row5_ConsignorPercent = new NumericUpDown();
            this.numericUpDown_Row6_ConsignorPercent = new NumericUpDown();
            this.label18 = new Label();
            this.button_SaveGenericConsignFees = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row6_BuyerFeePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row5_BuyerFeePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row4_BuyerFeePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row3_BuyerFeePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row2_BuyerFeePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row1_BuyerFeePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row1_ConsignorCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row1_PriceEqOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row2_PriceEqOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row2_ConsignorCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row3_PriceEqOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row3_ConsignorCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row4_PriceEqOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row4_ConsignorCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row5_PriceEqOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row5_ConsignorCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row6_PriceEqOv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row6_ConsignorCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row1_ConsignorPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row2_ConsignorPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row3_ConsignorPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row4_ConsignorPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row5_ConsignorPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row6_ConsignorPercent)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 88F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 124F));
            this.tableLayoutPanel1.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label12, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row6_BuyerFeePercent, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row5_BuyerFeePercent, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row4_BuyerFeePercent, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row3_BuyerFeePercent, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row2_BuyerFeePercent, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row1_BuyerFeePercent, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label19, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row1_ConsignorCurrency, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row1_PriceEqOv, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row2_PriceEqOv, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row2_ConsignorCurrency, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row3_PriceEqOv, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row3_ConsignorCurrency, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row4_PriceEqOv, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row4_ConsignorCurrency, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row5_PriceEqOv, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row5_ConsignorCurrency, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row6_PriceEqOv, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row6_ConsignorCurrency, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Row2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Row3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Row4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Row5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.checkBox_Row6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row1_ConsignorPercent, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row2_ConsignorPercent, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row3_ConsignorPercent, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row4_ConsignorPercent, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row5_ConsignorPercent, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_Row6_ConsignorPercent, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.label18, 4, 0);
            this.tableLayoutPanel1.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel1.Location = new Point(31, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new Size(452, 222);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(33, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(49, 15);
            this.label16.TabIndex = 1;
            this.label16.Text = "Price =>";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(153, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(68, 15);
            this.label12.TabIndex = 0;
            this.label12.Text = "Consignor %";
            // 
            // numericUpDown_Row6_BuyerFeePercent
            // 
            this.numericUpDown_Row6_BuyerFeePercent.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row6_BuyerFeePercent.Enabled = false;
            this.numericUpDown_Row6_BuyerFeePercent.Location = new Point(361, 197);
            this.numericUpDown_Row6_BuyerFeePercent.Name = "numericUpDown_Row6_BuyerFeePercent";
            this.numericUpDown_Row6_BuyerFeePercent.Size = new Size(70, 20);
            this.numericUpDown_Row6_BuyerFeePercent.TabIndex = 24;
            this.numericUpDown_Row6_BuyerFeePercent.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row5_BuyerFeePercent
            // 
            this.numericUpDown_Row5_BuyerFeePercent.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row5_BuyerFeePercent.Enabled = false;
            this.numericUpDown_Row5_BuyerFeePercent.Location = new Point(361, 162);
            this.numericUpDown_Row5_BuyerFeePercent.Name = "numericUpDown_Row5_BuyerFeePercent";
            this.numericUpDown_Row5_BuyerFeePercent.Size = new Size(70, 20);
            this.numericUpDown_Row5_BuyerFeePercent.TabIndex = 20;
            this.numericUpDown_Row5_BuyerFeePercent.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row4_BuyerFeePercent
            // 
            this.numericUpDown_Row4_BuyerFeePercent.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row4_BuyerFeePercent.Enabled = false;
            this.numericUpDown_Row4_BuyerFeePercent.Location = new Point(361, 127);
            this.numericUpDown_Row4_BuyerFeePercent.Name = "numericUpDown_Row4_BuyerFeePercent";
            this.numericUpDown_Row4_BuyerFeePercent.Size = new Size(70, 20);
            this.numericUpDown_Row4_BuyerFeePercent.TabIndex = 16;
            this.numericUpDown_Row4_BuyerFeePercent.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row3_BuyerFeePercent
            // 
            this.numericUpDown_Row3_BuyerFeePercent.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row3_BuyerFeePercent.Enabled = false;
            this.numericUpDown_Row3_BuyerFeePercent.Location = new Point(361, 92);
            this.numericUpDown_Row3_BuyerFeePercent.Name = "numericUpDown_Row3_BuyerFeePercent";
            this.numericUpDown_Row3_BuyerFeePercent.Size = new Size(70, 20);
            this.numericUpDown_Row3_BuyerFeePercent.TabIndex = 12;
            this.numericUpDown_Row3_BuyerFeePercent.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row2_BuyerFeePercent
            // 
            this.numericUpDown_Row2_BuyerFeePercent.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row2_BuyerFeePercent.Enabled = false;
            this.numericUpDown_Row2_BuyerFeePercent.Location = new Point(361, 57);
            this.numericUpDown_Row2_BuyerFeePercent.Name = "numericUpDown_Row2_BuyerFeePercent";
            this.numericUpDown_Row2_BuyerFeePercent.Size = new Size(70, 20);
            this.numericUpDown_Row2_BuyerFeePercent.TabIndex = 8;
            this.numericUpDown_Row2_BuyerFeePercent.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row1_BuyerFeePercent
            // 
            this.numericUpDown_Row1_BuyerFeePercent.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row1_BuyerFeePercent.Location = new Point(361, 22);
            this.numericUpDown_Row1_BuyerFeePercent.Name = "numericUpDown_Row1_BuyerFeePercent";
            this.numericUpDown_Row1_BuyerFeePercent.Size = new Size(70, 20);
            this.numericUpDown_Row1_BuyerFeePercent.TabIndex = 4;
            this.numericUpDown_Row1_BuyerFeePercent.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(241, 0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(67, 15);
            this.label19.TabIndex = 4;
            this.label19.Text = "Consignor $";
            // 
            // numericUpDown_Row1_ConsignorCurrency
            // 
            this.numericUpDown_Row1_ConsignorCurrency.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row1_ConsignorCurrency.DecimalPlaces = 2;
            this.numericUpDown_Row1_ConsignorCurrency.Location = new Point(241, 22);
            this.numericUpDown_Row1_ConsignorCurrency.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_Row1_ConsignorCurrency.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.numericUpDown_Row1_ConsignorCurrency.Name = "numericUpDown_Row1_ConsignorCurrency";
            this.numericUpDown_Row1_ConsignorCurrency.Size = new Size(100, 20);
            this.numericUpDown_Row1_ConsignorCurrency.TabIndex = 3;
            this.numericUpDown_Row1_ConsignorCurrency.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row1_PriceEqOv
            // 
            this.numericUpDown_Row1_PriceEqOv.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row1_PriceEqOv.DecimalPlaces = 2;
            this.numericUpDown_Row1_PriceEqOv.Location = new Point(33, 22);
            this.numericUpDown_Row1_PriceEqOv.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_Row1_PriceEqOv.Name = "numericUpDown_Row1_PriceEqOv";
            this.numericUpDown_Row1_PriceEqOv.Size = new Size(100, 20);
            this.numericUpDown_Row1_PriceEqOv.TabIndex = 0;
            this.numericUpDown_Row1_PriceEqOv.Tag = "";
            this.numericUpDown_Row1_PriceEqOv.ValueChanged += new EventHandler(this.numericUpDown_PriceEqOver_ValueChanged);
            this.numericUpDown_Row1_PriceEqOv.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row2_PriceEqOv
            // 
            this.numericUpDown_Row2_PriceEqOv.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row2_PriceEqOv.DecimalPlaces = 2;
            this.numericUpDown_Row2_PriceEqOv.Enabled = false;
            this.numericUpDown_Row2_PriceEqOv.Location = new Point(33, 57);
            this.numericUpDown_Row2_PriceEqOv.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_Row2_PriceEqOv.Name = "numericUpDown_Row2_PriceEqOv";
            this.numericUpDown_Row2_PriceEqOv.Size = new Size(100, 20);
            this.numericUpDown_Row2_PriceEqOv.TabIndex = 5;
            this.numericUpDown_Row2_PriceEqOv.TabStop = false;
            this.numericUpDown_Row2_PriceEqOv.Tag = "NewRow";
            this.numericUpDown_Row2_PriceEqOv.ValueChanged += new EventHandler(this.numericUpDown_PriceEqOver_ValueChanged);
            // 
            // numericUpDown_Row2_ConsignorCurrency
            // 
            this.numericUpDown_Row2_ConsignorCurrency.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row2_ConsignorCurrency.DecimalPlaces = 2;
            this.numericUpDown_Row2_ConsignorCurrency.Enabled = false;
            this.numericUpDown_Row2_ConsignorCurrency.Location = new Point(241, 57);
            this.numericUpDown_Row2_ConsignorCurrency.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_Row2_ConsignorCurrency.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.numericUpDown_Row2_ConsignorCurrency.Name = "numericUpDown_Row2_ConsignorCurrency";
            this.numericUpDown_Row2_ConsignorCurrency.Size = new Size(100, 20);
            this.numericUpDown_Row2_ConsignorCurrency.TabIndex = 7;
            this.numericUpDown_Row2_ConsignorCurrency.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row3_PriceEqOv
            // 
            this.numericUpDown_Row3_PriceEqOv.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row3_PriceEqOv.DecimalPlaces = 2;
            this.numericUpDown_Row3_PriceEqOv.Enabled = false;
            this.numericUpDown_Row3_PriceEqOv.Location = new Point(33, 92);
            this.numericUpDown_Row3_PriceEqOv.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_Row3_PriceEqOv.Name = "numericUpDown_Row3_PriceEqOv";
            this.numericUpDown_Row3_PriceEqOv.Size = new Size(100, 20);
            this.numericUpDown_Row3_PriceEqOv.TabIndex = 10;
            this.numericUpDown_Row3_PriceEqOv.TabStop = false;
            this.numericUpDown_Row3_PriceEqOv.Tag = "NewRow";
            this.numericUpDown_Row3_PriceEqOv.ValueChanged += new EventHandler(this.numericUpDown_PriceEqOver_ValueChanged);
            // 
            // numericUpDown_Row3_ConsignorCurrency
            // 
            this.numericUpDown_Row3_ConsignorCurrency.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row3_ConsignorCurrency.DecimalPlaces = 2;
            this.numericUpDown_Row3_ConsignorCurrency.Enabled = false;
            this.numericUpDown_Row3_ConsignorCurrency.Location = new Point(241, 92);
            this.numericUpDown_Row3_ConsignorCurrency.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_Row3_ConsignorCurrency.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.numericUpDown_Row3_ConsignorCurrency.Name = "numericUpDown_Row3_ConsignorCurrency";
            this.numericUpDown_Row3_ConsignorCurrency.Size = new Size(100, 20);
            this.numericUpDown_Row3_ConsignorCurrency.TabIndex = 11;
            this.numericUpDown_Row3_ConsignorCurrency.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row4_PriceEqOv
            // 
            this.numericUpDown_Row4_PriceEqOv.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row4_PriceEqOv.DecimalPlaces = 2;
            this.numericUpDown_Row4_PriceEqOv.Enabled = false;
            this.numericUpDown_Row4_PriceEqOv.Location = new Point(33, 127);
            this.numericUpDown_Row4_PriceEqOv.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_Row4_PriceEqOv.Name = "numericUpDown_Row4_PriceEqOv";
            this.numericUpDown_Row4_PriceEqOv.Size = new Size(100, 20);
            this.numericUpDown_Row4_PriceEqOv.TabIndex = 20;
            this.numericUpDown_Row4_PriceEqOv.TabStop = false;
            this.numericUpDown_Row4_PriceEqOv.Tag = "NewRow";
            this.numericUpDown_Row4_PriceEqOv.ValueChanged += new EventHandler(this.numericUpDown_PriceEqOver_ValueChanged);
            // 
            // numericUpDown_Row4_ConsignorCurrency
            // 
            this.numericUpDown_Row4_ConsignorCurrency.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row4_ConsignorCurrency.DecimalPlaces = 2;
            this.numericUpDown_Row4_ConsignorCurrency.Enabled = false;
            this.numericUpDown_Row4_ConsignorCurrency.Location = new Point(241, 127);
            this.numericUpDown_Row4_ConsignorCurrency.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_Row4_ConsignorCurrency.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.numericUpDown_Row4_ConsignorCurrency.Name = "numericUpDown_Row4_ConsignorCurrency";
            this.numericUpDown_Row4_ConsignorCurrency.Size = new Size(100, 20);
            this.numericUpDown_Row4_ConsignorCurrency.TabIndex = 15;
            this.numericUpDown_Row4_ConsignorCurrency.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row5_PriceEqOv
            // 
            this.numericUpDown_Row5_PriceEqOv.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row5_PriceEqOv.DecimalPlaces = 2;
            this.numericUpDown_Row5_PriceEqOv.Enabled = false;
            this.numericUpDown_Row5_PriceEqOv.Location = new Point(33, 162);
            this.numericUpDown_Row5_PriceEqOv.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_Row5_PriceEqOv.Name = "numericUpDown_Row5_PriceEqOv";
            this.numericUpDown_Row5_PriceEqOv.Size = new Size(100, 20);
            this.numericUpDown_Row5_PriceEqOv.TabIndex = 25;
            this.numericUpDown_Row5_PriceEqOv.TabStop = false;
            this.numericUpDown_Row5_PriceEqOv.Tag = "NewRow";
            this.numericUpDown_Row5_PriceEqOv.ValueChanged += new EventHandler(this.numericUpDown_PriceEqOver_ValueChanged);
            // 
            // numericUpDown_Row5_ConsignorCurrency
            // 
            this.numericUpDown_Row5_ConsignorCurrency.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row5_ConsignorCurrency.DecimalPlaces = 2;
            this.numericUpDown_Row5_ConsignorCurrency.Enabled = false;
            this.numericUpDown_Row5_ConsignorCurrency.Location = new Point(241, 162);
            this.numericUpDown_Row5_ConsignorCurrency.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_Row5_ConsignorCurrency.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.numericUpDown_Row5_ConsignorCurrency.Name = "numericUpDown_Row5_ConsignorCurrency";
            this.numericUpDown_Row5_ConsignorCurrency.Size = new Size(100, 20);
            this.numericUpDown_Row5_ConsignorCurrency.TabIndex = 19;
            this.numericUpDown_Row5_ConsignorCurrency.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row6_PriceEqOv
            // 
            this.numericUpDown_Row6_PriceEqOv.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row6_PriceEqOv.DecimalPlaces = 2;
            this.numericUpDown_Row6_PriceEqOv.Enabled = false;
            this.numericUpDown_Row6_PriceEqOv.Location = new Point(33, 197);
            this.numericUpDown_Row6_PriceEqOv.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_Row6_PriceEqOv.Name = "numericUpDown_Row6_PriceEqOv";
            this.numericUpDown_Row6_PriceEqOv.Size = new Size(100, 20);
            this.numericUpDown_Row6_PriceEqOv.TabIndex = 30;
            this.numericUpDown_Row6_PriceEqOv.TabStop = false;
            this.numericUpDown_Row6_PriceEqOv.Tag = "NewRow";
            this.numericUpDown_Row6_PriceEqOv.ValueChanged += new EventHandler(this.numericUpDown_PriceEqOver_ValueChanged);
            // 
            // numericUpDown_Row6_ConsignorCurrency
            // 
            this.numericUpDown_Row6_ConsignorCurrency.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row6_ConsignorCurrency.DecimalPlaces = 2;
            this.numericUpDown_Row6_ConsignorCurrency.Enabled = false;
            this.numericUpDown_Row6_ConsignorCurrency.Location = new Point(241, 197);
            this.numericUpDown_Row6_ConsignorCurrency.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericUpDown_Row6_ConsignorCurrency.Minimum = new decimal(new int[] { 999999, 0, 0, -2147483648 });
            this.numericUpDown_Row6_ConsignorCurrency.Name = "numericUpDown_Row6_ConsignorCurrency";
            this.numericUpDown_Row6_ConsignorCurrency.Size = new Size(100, 20);
            this.numericUpDown_Row6_ConsignorCurrency.TabIndex = 23;
            this.numericUpDown_Row6_ConsignorCurrency.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // checkBox_Row2
            // 
            this.checkBox_Row2.Anchor = AnchorStyles.Left;
            this.checkBox_Row2.AutoCheck = false;
            this.checkBox_Row2.AutoSize = true;
            this.checkBox_Row2.Location = new Point(3, 60);
            this.checkBox_Row2.Name = "checkBox_Row2";
            this.checkBox_Row2.Size = new Size(15, 14);
            this.checkBox_Row2.TabIndex = 35;
            this.checkBox_Row2.TabStop = false;
            this.checkBox_Row2.UseVisualStyleBackColor = true;
            this.checkBox_Row2.CheckedChanged += new EventHandler(this.checkBox_Row2_CheckedChanged);
            this.checkBox_Row2.Click += new EventHandler(this.checkBox_Row2_Click);
            // 
            // checkBox_Row3
            // 
            this.checkBox_Row3.Anchor = AnchorStyles.Left;
            this.checkBox_Row3.AutoCheck = false;
            this.checkBox_Row3.AutoSize = true;
            this.checkBox_Row3.Location = new Point(3, 95);
            this.checkBox_Row3.Name = "checkBox_Row3";
            this.checkBox_Row3.Size = new Size(15, 14);
            this.checkBox_Row3.TabIndex = 36;
            this.checkBox_Row3.TabStop = false;
            this.checkBox_Row3.UseVisualStyleBackColor = true;
            this.checkBox_Row3.CheckedChanged += new EventHandler(this.checkBox_Row3_CheckedChanged);
            this.checkBox_Row3.Click += new EventHandler(this.checkBox_Row3_Click);
            // 
            // checkBox_Row4
            // 
            this.checkBox_Row4.Anchor = AnchorStyles.Left;
            this.checkBox_Row4.AutoCheck = false;
            this.checkBox_Row4.AutoSize = true;
            this.checkBox_Row4.Location = new Point(3, 130);
            this.checkBox_Row4.Name = "checkBox_Row4";
            this.checkBox_Row4.Size = new Size(15, 14);
            this.checkBox_Row4.TabIndex = 37;
            this.checkBox_Row4.TabStop = false;
            this.checkBox_Row4.UseVisualStyleBackColor = true;
            this.checkBox_Row4.CheckedChanged += new EventHandler(this.checkBox_Row4_CheckedChanged);
            this.checkBox_Row4.Click += new EventHandler(this.checkBox_Row4_Click);
            // 
            // checkBox_Row5
            // 
            this.checkBox_Row5.Anchor = AnchorStyles.Left;
            this.checkBox_Row5.AutoCheck = false;
            this.checkBox_Row5.AutoSize = true;
            this.checkBox_Row5.Location = new Point(3, 165);
            this.checkBox_Row5.Name = "checkBox_Row5";
            this.checkBox_Row5.Size = new Size(15, 14);
            this.checkBox_Row5.TabIndex = 38;
            this.checkBox_Row5.TabStop = false;
            this.checkBox_Row5.UseVisualStyleBackColor = true;
            this.checkBox_Row5.CheckedChanged += new EventHandler(this.checkBox_Row5_CheckedChanged);
            this.checkBox_Row5.Click += new EventHandler(this.checkBox_Row5_Click);
            // 
            // checkBox_Row6
            // 
            this.checkBox_Row6.Anchor = AnchorStyles.Left;
            this.checkBox_Row6.AutoCheck = false;
            this.checkBox_Row6.AutoSize = true;
            this.checkBox_Row6.Location = new Point(3, 200);
            this.checkBox_Row6.Name = "checkBox_Row6";
            this.checkBox_Row6.Size = new Size(15, 14);
            this.checkBox_Row6.TabIndex = 39;
            this.checkBox_Row6.TabStop = false;
            this.checkBox_Row6.UseVisualStyleBackColor = true;
            this.checkBox_Row6.CheckedChanged += new EventHandler(this.checkBox_Row6_CheckedChanged);
            this.checkBox_Row6.Click += new EventHandler(this.checkBox_Row6_Click);
            // 
            // numericUpDown_Row1_ConsignorPercent
            // 
            this.numericUpDown_Row1_ConsignorPercent.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row1_ConsignorPercent.Location = new Point(153, 22);
            this.numericUpDown_Row1_ConsignorPercent.Name = "numericUpDown_Row1_ConsignorPercent";
            this.numericUpDown_Row1_ConsignorPercent.Size = new Size(70, 20);
            this.numericUpDown_Row1_ConsignorPercent.TabIndex = 2;
            this.numericUpDown_Row1_ConsignorPercent.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row2_ConsignorPercent
            // 
            this.numericUpDown_Row2_ConsignorPercent.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row2_ConsignorPercent.Enabled = false;
            this.numericUpDown_Row2_ConsignorPercent.Location = new Point(153, 57);
            this.numericUpDown_Row2_ConsignorPercent.Name = "numericUpDown_Row2_ConsignorPercent";
            this.numericUpDown_Row2_ConsignorPercent.Size = new Size(70, 20);
            this.numericUpDown_Row2_ConsignorPercent.TabIndex = 6;
            this.numericUpDown_Row2_ConsignorPercent.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row3_ConsignorPercent
            // 
            this.numericUpDown_Row3_ConsignorPercent.AccessibleRole = AccessibleRole.None;
            this.numericUpDown_Row3_ConsignorPercent.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row3_ConsignorPercent.Enabled = false;
            this.numericUpDown_Row3_ConsignorPercent.Location = new Point(153, 92);
            this.numericUpDown_Row3_ConsignorPercent.Name = "numericUpDown_Row3_ConsignorPercent";
            this.numericUpDown_Row3_ConsignorPercent.Size = new Size(70, 20);
            this.numericUpDown_Row3_ConsignorPercent.TabIndex = 10;
            this.numericUpDown_Row3_ConsignorPercent.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row4_ConsignorPercent
            // 
            this.numericUpDown_Row4_ConsignorPercent.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row4_ConsignorPercent.Enabled = false;
            this.numericUpDown_Row4_ConsignorPercent.Location = new Point(153, 127);
            this.numericUpDown_Row4_ConsignorPercent.Name = "numericUpDown_Row4_ConsignorPercent";
            this.numericUpDown_Row4_ConsignorPercent.Size = new Size(70, 20);
            this.numericUpDown_Row4_ConsignorPercent.TabIndex = 14;
            this.numericUpDown_Row4_ConsignorPercent.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row5_ConsignorPercent
            // 
            this.numericUpDown_Row5_ConsignorPercent.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row5_ConsignorPercent.Enabled = false;
            this.numericUpDown_Row5_ConsignorPercent.Location = new Point(153, 162);
            this.numericUpDown_Row5_ConsignorPercent.Name = "numericUpDown_Row5_ConsignorPercent";
            this.numericUpDown_Row5_ConsignorPercent.Size = new Size(70, 20);
            this.numericUpDown_Row5_ConsignorPercent.TabIndex = 18;
            this.numericUpDown_Row5_ConsignorPercent.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // numericUpDown_Row6_ConsignorPercent
            // 
            this.numericUpDown_Row6_ConsignorPercent.Anchor = AnchorStyles.Left;
            this.numericUpDown_Row6_ConsignorPercent.Enabled = false;
            this.numericUpDown_Row6_ConsignorPercent.Location = new Point(153, 197);
            this.numericUpDown_Row6_ConsignorPercent.Name = "numericUpDown_Row6_ConsignorPercent";
            this.numericUpDown_Row6_ConsignorPercent.Size = new Size(70, 20);
            this.numericUpDown_Row6_ConsignorPercent.TabIndex = 22;
            this.numericUpDown_Row6_ConsignorPercent.Validating += new CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(361, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(68, 15);
            this.label18.TabIndex = 3;
            this.label18.Text = "Buyer Fee %";
            // 
            // button_SaveGenericConsignFees
            // 
            this.button_SaveGenericConsignFees.DialogResult = DialogResult.OK;
            this.button_SaveGenericConsignFees.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button_SaveGenericConsignFees.Location = new Point(392, 262);
            this.button_SaveGenericConsignFees.Name = "button_SaveGenericConsignFees";
            this.button_SaveGenericConsignFees.Size = new Size(80, 26);
            this.button_SaveGenericConsignFees.TabIndex = 3;
            this.button_SaveGenericConsignFees.TabStop = false;
            this.button_SaveGenericConsignFees.Text = "Save/Exit";
            this.button_SaveGenericConsignFees.UseVisualStyleBackColor = true;
            this.button_SaveGenericConsignFees.Click += new EventHandler(this.button_SaveGenericConsignFees_Click);
            // 
            // GenericConsignmentFees
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(503, 300);
            this.Controls.Add(this.button_SaveGenericConsignFees);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "GenericConsignmentFees";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Generic Consignment Fees Table";
            this.Load += new EventHandler(this.GenericConsignmentFees_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row6_BuyerFeePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row5_BuyerFeePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row4_BuyerFeePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row3_BuyerFeePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row2_BuyerFeePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row1_BuyerFeePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row1_ConsignorCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row1_PriceEqOv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row2_PriceEqOv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row2_ConsignorCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row3_PriceEqOv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row3_ConsignorCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row4_PriceEqOv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row4_ConsignorCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row5_PriceEqOv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row5_ConsignorCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row6_PriceEqOv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row6_ConsignorCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row1_ConsignorPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row2_ConsignorPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row3_ConsignorPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row4_ConsignorPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row5_ConsignorPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Row6_ConsignorPercent)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
