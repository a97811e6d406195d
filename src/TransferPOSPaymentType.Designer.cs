namespace ConsignmentTill
{
    partial class TransferPOSPaymentType
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferPOSPaymentType));
            this.groupBox_MoveFromPaymentType = new System.Windows.Forms.GroupBox();
            this.textBox_Cash = new System.Windows.Forms.TextBox();
            this.textBox_CustomPT = new System.Windows.Forms.TextBox();
            this.textBox_Coupon = new System.Windows.Forms.TextBox();
            this.textBox_Gift = new System.Windows.Forms.TextBox();
            this.textBox_Credit = new System.Windows.Forms.TextBox();
            this.textBox_Debit = new System.Windows.Forms.TextBox();
            this.radioButton_From_Cash = new System.Windows.Forms.RadioButton();
            this.radioButton_From_Custom = new System.Windows.Forms.RadioButton();
            this.radioButton_From_Coupon = new System.Windows.Forms.RadioButton();
            this.radioButton_From_Gift = new System.Windows.Forms.RadioButton();
            this.radioButton_From_Credit = new System.Windows.Forms.RadioButton();
            this.radioButton_From_Debit = new System.Windows.Forms.RadioButton();
            this.groupBox_MoveToPaymentType = new System.Windows.Forms.GroupBox();
            this.radioButton_To_Cash = new System.Windows.Forms.RadioButton();
            this.radioButton_To_Custom = new System.Windows.Forms.RadioButton();
            this.radioButton_To_Coupon = new System.Windows.Forms.RadioButton();
            this.radioButton_To_Gift = new System.Windows.Forms.RadioButton();
            this.radioButton_To_Credit = new System.Windows.Forms.RadioButton();
            this.radioButton_To_Debit = new System.Windows.Forms.RadioButton();
            this.button_Transfer = new System.Windows.Forms.Button();
            this.groupBox_MoveFromPaymentType.SuspendLayout();
            this.groupBox_MoveToPaymentType.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_MoveFromPaymentType
            // 
            this.groupBox_MoveFromPaymentType.Controls.Add(this.textBox_Cash);
            this.groupBox_MoveFromPaymentType.Controls.Add(this.textBox_CustomPT);
            this.groupBox_MoveFromPaymentType.Controls.Add(this.textBox_Coupon);
            this.groupBox_MoveFromPaymentType.Controls.Add(this.textBox_Gift);
            this.groupBox_MoveFromPaymentType.Controls.Add(this.textBox_Credit);
            this.groupBox_MoveFromPaymentType.Controls.Add(this.textBox_Debit);
            this.groupBox_MoveFromPaymentType.Controls.Add(this.radioButton_From_Cash);
            this.groupBox_MoveFromPaymentType.Controls.Add(this.radioButton_From_Custom);
            this.groupBox_MoveFromPaymentType.Controls.Add(this.radioButton_From_Coupon);
            this.groupBox_MoveFromPaymentType.Controls.Add(this.radioButton_From_Gift);
            this.groupBox_MoveFromPaymentType.Controls.Add(this.radioButton_From_Credit);
            this.groupBox_MoveFromPaymentType.Controls.Add(this.radioButton_From_Debit);
            this.groupBox_MoveFromPaymentType.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_MoveFromPaymentType.Location = new System.Drawing.Point(22, 17);
            this.groupBox_MoveFromPaymentType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_MoveFromPaymentType.Name = "groupBox_MoveFromPaymentType";
            this.groupBox_MoveFromPaymentType.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_MoveFromPaymentType.Size = new System.Drawing.Size(223, 203);
            this.groupBox_MoveFromPaymentType.TabIndex = 0;
            this.groupBox_MoveFromPaymentType.TabStop = false;
            this.groupBox_MoveFromPaymentType.Text = "From";
            // 
            // textBox_Cash
            // 
            this.textBox_Cash.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_Cash.Enabled = false;
            this.textBox_Cash.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Cash.Location = new System.Drawing.Point(26, 170);
            this.textBox_Cash.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_Cash.Name = "textBox_Cash";
            this.textBox_Cash.ReadOnly = true;
            this.textBox_Cash.Size = new System.Drawing.Size(100, 20);
            this.textBox_Cash.TabIndex = 12;
            this.textBox_Cash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_CustomPT
            // 
            this.textBox_CustomPT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_CustomPT.Enabled = false;
            this.textBox_CustomPT.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_CustomPT.Location = new System.Drawing.Point(26, 141);
            this.textBox_CustomPT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_CustomPT.Name = "textBox_CustomPT";
            this.textBox_CustomPT.ReadOnly = true;
            this.textBox_CustomPT.Size = new System.Drawing.Size(100, 20);
            this.textBox_CustomPT.TabIndex = 11;
            this.textBox_CustomPT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_Coupon
            // 
            this.textBox_Coupon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_Coupon.Enabled = false;
            this.textBox_Coupon.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Coupon.Location = new System.Drawing.Point(26, 111);
            this.textBox_Coupon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_Coupon.Name = "textBox_Coupon";
            this.textBox_Coupon.ReadOnly = true;
            this.textBox_Coupon.Size = new System.Drawing.Size(100, 20);
            this.textBox_Coupon.TabIndex = 10;
            this.textBox_Coupon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_Gift
            // 
            this.textBox_Gift.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_Gift.Enabled = false;
            this.textBox_Gift.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Gift.Location = new System.Drawing.Point(26, 82);
            this.textBox_Gift.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_Gift.Name = "textBox_Gift";
            this.textBox_Gift.ReadOnly = true;
            this.textBox_Gift.Size = new System.Drawing.Size(100, 20);
            this.textBox_Gift.TabIndex = 9;
            this.textBox_Gift.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_Credit
            // 
            this.textBox_Credit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_Credit.Enabled = false;
            this.textBox_Credit.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Credit.Location = new System.Drawing.Point(26, 53);
            this.textBox_Credit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_Credit.Name = "textBox_Credit";
            this.textBox_Credit.ReadOnly = true;
            this.textBox_Credit.Size = new System.Drawing.Size(100, 20);
            this.textBox_Credit.TabIndex = 8;
            this.textBox_Credit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_Debit
            // 
            this.textBox_Debit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_Debit.Enabled = false;
            this.textBox_Debit.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Debit.Location = new System.Drawing.Point(26, 24);
            this.textBox_Debit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_Debit.Name = "textBox_Debit";
            this.textBox_Debit.ReadOnly = true;
            this.textBox_Debit.Size = new System.Drawing.Size(100, 20);
            this.textBox_Debit.TabIndex = 7;
            this.textBox_Debit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radioButton_From_Cash
            // 
            this.radioButton_From_Cash.AutoSize = true;
            this.radioButton_From_Cash.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_From_Cash.Location = new System.Drawing.Point(135, 171);
            this.radioButton_From_Cash.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_From_Cash.Name = "radioButton_From_Cash";
            this.radioButton_From_Cash.Size = new System.Drawing.Size(50, 20);
            this.radioButton_From_Cash.TabIndex = 6;
            this.radioButton_From_Cash.Text = "Cash";
            this.radioButton_From_Cash.UseVisualStyleBackColor = true;
            this.radioButton_From_Cash.CheckedChanged += new System.EventHandler(this.radioButton_From_CheckedChanged);
            // 
            // radioButton_From_Custom
            // 
            this.radioButton_From_Custom.AutoSize = true;
            this.radioButton_From_Custom.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_From_Custom.Location = new System.Drawing.Point(135, 141);
            this.radioButton_From_Custom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_From_Custom.Name = "radioButton_From_Custom";
            this.radioButton_From_Custom.Size = new System.Drawing.Size(75, 20);
            this.radioButton_From_Custom.TabIndex = 5;
            this.radioButton_From_Custom.Text = "CustomPT";
            this.radioButton_From_Custom.UseVisualStyleBackColor = true;
            this.radioButton_From_Custom.CheckedChanged += new System.EventHandler(this.radioButton_From_CheckedChanged);
            // 
            // radioButton_From_Coupon
            // 
            this.radioButton_From_Coupon.AutoSize = true;
            this.radioButton_From_Coupon.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_From_Coupon.Location = new System.Drawing.Point(135, 112);
            this.radioButton_From_Coupon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_From_Coupon.Name = "radioButton_From_Coupon";
            this.radioButton_From_Coupon.Size = new System.Drawing.Size(63, 20);
            this.radioButton_From_Coupon.TabIndex = 3;
            this.radioButton_From_Coupon.Text = "Coupon";
            this.radioButton_From_Coupon.UseVisualStyleBackColor = true;
            this.radioButton_From_Coupon.CheckedChanged += new System.EventHandler(this.radioButton_From_CheckedChanged);
            // 
            // radioButton_From_Gift
            // 
            this.radioButton_From_Gift.AutoSize = true;
            this.radioButton_From_Gift.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_From_Gift.Location = new System.Drawing.Point(135, 83);
            this.radioButton_From_Gift.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_From_Gift.Name = "radioButton_From_Gift";
            this.radioButton_From_Gift.Size = new System.Drawing.Size(45, 20);
            this.radioButton_From_Gift.TabIndex = 2;
            this.radioButton_From_Gift.Text = "Gift";
            this.radioButton_From_Gift.UseVisualStyleBackColor = true;
            this.radioButton_From_Gift.CheckedChanged += new System.EventHandler(this.radioButton_From_CheckedChanged);
            // 
            // radioButton_From_Credit
            // 
            this.radioButton_From_Credit.AutoSize = true;
            this.radioButton_From_Credit.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_From_Credit.Location = new System.Drawing.Point(135, 54);
            this.radioButton_From_Credit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_From_Credit.Name = "radioButton_From_Credit";
            this.radioButton_From_Credit.Size = new System.Drawing.Size(58, 20);
            this.radioButton_From_Credit.TabIndex = 1;
            this.radioButton_From_Credit.Text = "Credit";
            this.radioButton_From_Credit.UseVisualStyleBackColor = true;
            this.radioButton_From_Credit.CheckedChanged += new System.EventHandler(this.radioButton_From_CheckedChanged);
            // 
            // radioButton_From_Debit
            // 
            this.radioButton_From_Debit.AutoSize = true;
            this.radioButton_From_Debit.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_From_Debit.Location = new System.Drawing.Point(135, 24);
            this.radioButton_From_Debit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_From_Debit.Name = "radioButton_From_Debit";
            this.radioButton_From_Debit.Size = new System.Drawing.Size(53, 20);
            this.radioButton_From_Debit.TabIndex = 0;
            this.radioButton_From_Debit.Text = "Debit";
            this.radioButton_From_Debit.UseVisualStyleBackColor = true;
            this.radioButton_From_Debit.CheckedChanged += new System.EventHandler(this.radioButton_From_CheckedChanged);
            // 
            // groupBox_MoveToPaymentType
            // 
            this.groupBox_MoveToPaymentType.Controls.Add(this.radioButton_To_Cash);
            this.groupBox_MoveToPaymentType.Controls.Add(this.radioButton_To_Custom);
            this.groupBox_MoveToPaymentType.Controls.Add(this.radioButton_To_Coupon);
            this.groupBox_MoveToPaymentType.Controls.Add(this.radioButton_To_Gift);
            this.groupBox_MoveToPaymentType.Controls.Add(this.radioButton_To_Credit);
            this.groupBox_MoveToPaymentType.Controls.Add(this.radioButton_To_Debit);
            this.groupBox_MoveToPaymentType.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox_MoveToPaymentType.Location = new System.Drawing.Point(368, 17);
            this.groupBox_MoveToPaymentType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_MoveToPaymentType.Name = "groupBox_MoveToPaymentType";
            this.groupBox_MoveToPaymentType.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_MoveToPaymentType.Size = new System.Drawing.Size(136, 203);
            this.groupBox_MoveToPaymentType.TabIndex = 1;
            this.groupBox_MoveToPaymentType.TabStop = false;
            this.groupBox_MoveToPaymentType.Text = "To";
            // 
            // radioButton_To_Cash
            // 
            this.radioButton_To_Cash.AutoSize = true;
            this.radioButton_To_Cash.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_To_Cash.Location = new System.Drawing.Point(32, 171);
            this.radioButton_To_Cash.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_To_Cash.Name = "radioButton_To_Cash";
            this.radioButton_To_Cash.Size = new System.Drawing.Size(50, 20);
            this.radioButton_To_Cash.TabIndex = 13;
            this.radioButton_To_Cash.Text = "Cash";
            this.radioButton_To_Cash.UseVisualStyleBackColor = true;
            // 
            // radioButton_To_Custom
            // 
            this.radioButton_To_Custom.AutoSize = true;
            this.radioButton_To_Custom.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_To_Custom.Location = new System.Drawing.Point(32, 141);
            this.radioButton_To_Custom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_To_Custom.Name = "radioButton_To_Custom";
            this.radioButton_To_Custom.Size = new System.Drawing.Size(75, 20);
            this.radioButton_To_Custom.TabIndex = 12;
            this.radioButton_To_Custom.Text = "CustomPT";
            this.radioButton_To_Custom.UseVisualStyleBackColor = true;
            // 
            // radioButton_To_Coupon
            // 
            this.radioButton_To_Coupon.AutoSize = true;
            this.radioButton_To_Coupon.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_To_Coupon.Location = new System.Drawing.Point(32, 112);
            this.radioButton_To_Coupon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_To_Coupon.Name = "radioButton_To_Coupon";
            this.radioButton_To_Coupon.Size = new System.Drawing.Size(63, 20);
            this.radioButton_To_Coupon.TabIndex = 10;
            this.radioButton_To_Coupon.Text = "Coupon";
            this.radioButton_To_Coupon.UseVisualStyleBackColor = true;
            // 
            // radioButton_To_Gift
            // 
            this.radioButton_To_Gift.AutoSize = true;
            this.radioButton_To_Gift.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_To_Gift.Location = new System.Drawing.Point(32, 83);
            this.radioButton_To_Gift.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_To_Gift.Name = "radioButton_To_Gift";
            this.radioButton_To_Gift.Size = new System.Drawing.Size(45, 20);
            this.radioButton_To_Gift.TabIndex = 9;
            this.radioButton_To_Gift.Text = "Gift";
            this.radioButton_To_Gift.UseVisualStyleBackColor = true;
            // 
            // radioButton_To_Credit
            // 
            this.radioButton_To_Credit.AutoSize = true;
            this.radioButton_To_Credit.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_To_Credit.Location = new System.Drawing.Point(32, 54);
            this.radioButton_To_Credit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_To_Credit.Name = "radioButton_To_Credit";
            this.radioButton_To_Credit.Size = new System.Drawing.Size(58, 20);
            this.radioButton_To_Credit.TabIndex = 8;
            this.radioButton_To_Credit.Text = "Credit";
            this.radioButton_To_Credit.UseVisualStyleBackColor = true;
            // 
            // radioButton_To_Debit
            // 
            this.radioButton_To_Debit.AutoSize = true;
            this.radioButton_To_Debit.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.radioButton_To_Debit.Location = new System.Drawing.Point(32, 24);
            this.radioButton_To_Debit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_To_Debit.Name = "radioButton_To_Debit";
            this.radioButton_To_Debit.Size = new System.Drawing.Size(53, 20);
            this.radioButton_To_Debit.TabIndex = 7;
            this.radioButton_To_Debit.Text = "Debit";
            this.radioButton_To_Debit.UseVisualStyleBackColor = true;
            // 
            // button_Transfer
            // 
            this.button_Transfer.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Transfer.Location = new System.Drawing.Point(261, 97);
            this.button_Transfer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Transfer.Name = "button_Transfer";
            this.button_Transfer.Size = new System.Drawing.Size(90, 26);
            this.button_Transfer.TabIndex = 2;
            this.button_Transfer.Text = "Transfer";
            this.button_Transfer.UseVisualStyleBackColor = true;
            this.button_Transfer.Click += new System.EventHandler(this.button_Transfer_Click);
            // 
            // TransferPOSPaymentType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 242);
            this.Controls.Add(this.button_Transfer);
            this.Controls.Add(this.groupBox_MoveToPaymentType);
            this.Controls.Add(this.groupBox_MoveFromPaymentType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TransferPOSPaymentType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transfer Payment";
            this.Load += new System.EventHandler(this.TransferPOSPaymentType_Load);
            this.groupBox_MoveFromPaymentType.ResumeLayout(false);
            this.groupBox_MoveFromPaymentType.PerformLayout();
            this.groupBox_MoveToPaymentType.ResumeLayout(false);
            this.groupBox_MoveToPaymentType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_MoveFromPaymentType;
        private System.Windows.Forms.GroupBox groupBox_MoveToPaymentType;
        private System.Windows.Forms.Button button_Transfer;
        private System.Windows.Forms.RadioButton radioButton_From_Coupon;
        private System.Windows.Forms.RadioButton radioButton_From_Gift;
        private System.Windows.Forms.RadioButton radioButton_From_Credit;
        private System.Windows.Forms.RadioButton radioButton_From_Debit;
        private System.Windows.Forms.RadioButton radioButton_From_Cash;
        private System.Windows.Forms.RadioButton radioButton_From_Custom;
        private System.Windows.Forms.RadioButton radioButton_To_Cash;
        private System.Windows.Forms.RadioButton radioButton_To_Custom;
        private System.Windows.Forms.RadioButton radioButton_To_Coupon;
        private System.Windows.Forms.RadioButton radioButton_To_Gift;
        private System.Windows.Forms.RadioButton radioButton_To_Credit;
        private System.Windows.Forms.RadioButton radioButton_To_Debit;
        private System.Windows.Forms.TextBox textBox_Cash;
        private System.Windows.Forms.TextBox textBox_CustomPT;
        private System.Windows.Forms.TextBox textBox_Coupon;
        private System.Windows.Forms.TextBox textBox_Gift;
        private System.Windows.Forms.TextBox textBox_Credit;
        private System.Windows.Forms.TextBox textBox_Debit;
    }
}
