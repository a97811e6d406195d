using System;
using System.Drawing;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class OptionsAllTills : Form
    {

        #region Designer propertiess
        private void InitializeComponentPart5()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsAllTills));

            this.numericUpDown_Row4_BuyersFee.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(31, 283);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(253, 128);
            this.label24.TabIndex = 166;
            this.label24.Text = resources.GetString("label24.Text");
            // 
            // checkBox_CurrencyBuyersFeeActivated
            // 
            this.checkBox_CurrencyBuyersFeeActivated.AutoSize = true;
            this.checkBox_CurrencyBuyersFeeActivated.Location = new System.Drawing.Point(33, 31);
            this.checkBox_CurrencyBuyersFeeActivated.Name = "checkBox_CurrencyBuyersFeeActivated";
            this.checkBox_CurrencyBuyersFeeActivated.Size = new System.Drawing.Size(180, 20);
            this.checkBox_CurrencyBuyersFeeActivated.TabIndex = 165;
            this.checkBox_CurrencyBuyersFeeActivated.Text = "Activate Currency Buyer\'s Fee";
            this.checkBox_CurrencyBuyersFeeActivated.UseVisualStyleBackColor = true;

            this.tabPage_RemoteBackup.Controls.Add(this.textBox_WebSettingsPassword);
            this.tabPage_RemoteBackup.Controls.Add(this.label_WebSettingsPassword);
            this.tabPage_RemoteBackup.Controls.Add(this.groupBox1);
            this.tabPage_RemoteBackup.Controls.Add(this.dataGridView_RemoteBackups);
            this.tabPage_RemoteBackup.Controls.Add(this.button_Download);
            this.tabPage_RemoteBackup.Controls.Add(this.button_Backup);
            this.tabPage_RemoteBackup.Controls.Add(this.button_ViewRemoteBackups);
            this.tabPage_RemoteBackup.Location = new System.Drawing.Point(4, 4);
            this.tabPage_RemoteBackup.Name = "tabPage_RemoteBackup";
            this.tabPage_RemoteBackup.Size = new System.Drawing.Size(336, 472);
            this.tabPage_RemoteBackup.TabIndex = 67;
            this.tabPage_RemoteBackup.Text = "RemoteBackup";
            this.tabPage_RemoteBackup.UseVisualStyleBackColor = true;
            // 
            // textBox_WebSettingsPassword
            // 
            this.textBox_WebSettingsPassword.Location = new System.Drawing.Point(186, 431);
            this.textBox_WebSettingsPassword.MaxLength = 10;
            this.textBox_WebSettingsPassword.Name = "textBox_WebSettingsPassword";
            this.textBox_WebSettingsPassword.PasswordChar = '*';
            this.textBox_WebSettingsPassword.Size = new System.Drawing.Size(115, 20);
            this.textBox_WebSettingsPassword.TabIndex = 5;
            // 
            // label_WebSettingsPassword
            // 
            this.label_WebSettingsPassword.AutoSize = true;
            this.label_WebSettingsPassword.Location = new System.Drawing.Point(29, 434);
            this.label_WebSettingsPassword.Name = "label_WebSettingsPassword";
            this.label_WebSettingsPassword.Size = new System.Drawing.Size(148, 16);
            this.label_WebSettingsPassword.TabIndex = 15;
            this.label_WebSettingsPassword.Text = "Web Page Settings Password";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.numericUpDown_FTPPort);
            this.groupBox1.Controls.Add(this.label_FTPPort);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.comboBox_FTPTime);
            this.groupBox1.Controls.Add(this.checkBox_FTPSaturday);
            this.groupBox1.Controls.Add(this.checkBox_FTPMonday);
            this.groupBox1.Controls.Add(this.checkBox_FTPTuesday);
            this.groupBox1.Controls.Add(this.checkBox_FTPWednesday);
            this.groupBox1.Controls.Add(this.checkBox_FTPSunday);
            this.groupBox1.Controls.Add(this.checkBox_FTPThursday);
            this.groupBox1.Controls.Add(this.checkBox_FTPFriday);
            this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.groupBox1.Location = new System.Drawing.Point(16, 13);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(304, 132);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Automatic Remote Backup";
            // 
            // numericUpDown_FTPPort
            // 
            this.numericUpDown_FTPPort.Location = new System.Drawing.Point(222, 95);
            this.numericUpDown_FTPPort.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.numericUpDown_FTPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_FTPPort.Name = "numericUpDown_FTPPort";
            this.numericUpDown_FTPPort.Size = new System.Drawing.Size(62, 20);
            this.numericUpDown_FTPPort.TabIndex = 8;
            this.numericUpDown_FTPPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_FTPPort
            // 
            this.label_FTPPort.AutoSize = true;
            this.label_FTPPort.Location = new System.Drawing.Point(168, 97);
            this.label_FTPPort.Name = "label_FTPPort";
            this.label_FTPPort.Size = new System.Drawing.Size(50, 16);
            this.label_FTPPort.TabIndex = 10;
            this.label_FTPPort.Text = "FTP Port";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label9.Location = new System.Drawing.Point(21, 97);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 16);
            this.label9.TabIndex = 9;
            this.label9.Text = "Time";
            // 
            // comboBox_FTPTime
            // 
            this.comboBox_FTPTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_FTPTime.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.comboBox_FTPTime.FormattingEnabled = true;
            this.comboBox_FTPTime.Items.AddRange(new object[] {
            "12:30 AM",
            "1:30 AM",
            "2:30 AM",
            "3:30 AM",
            "4:30 AM",
            "5:30 AM",
            "6:30 AM",
            "7:30 AM",
            "8:30 AM",
            "9:30 AM",
            "10:30 AM",
            "11:30 AM",
            "12:30 PM",
            "1:30 PM",
            "2:30 PM",
            "3:30 PM",
            "4:30 PM",
            "5:30 PM",
            "6:30 PM",
            "7:30 PM",
            "8:30 PM",
            "9:30 PM",
            "10:30 PM",
            "11:30 PM"});
            this.comboBox_FTPTime.Location = new System.Drawing.Point(58, 94);
            this.comboBox_FTPTime.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_FTPTime.Name = "comboBox_FTPTime";
            this.comboBox_FTPTime.Size = new System.Drawing.Size(80, 24);
            this.comboBox_FTPTime.TabIndex = 7;
            // 
            // checkBox_FTPSaturday
            // 
            this.checkBox_FTPSaturday.AutoSize = true;
            this.checkBox_FTPSaturday.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_FTPSaturday.Location = new System.Drawing.Point(157, 54);
            this.checkBox_FTPSaturday.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_FTPSaturday.Name = "checkBox_FTPSaturday";
            this.checkBox_FTPSaturday.Size = new System.Drawing.Size(72, 20);
            this.checkBox_FTPSaturday.TabIndex = 5;
            this.checkBox_FTPSaturday.Text = "Saturday";
            this.checkBox_FTPSaturday.UseVisualStyleBackColor = true;
            // 
            // checkBox_FTPMonday
            // 
            this.checkBox_FTPMonday.AutoSize = true;
            this.checkBox_FTPMonday.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_FTPMonday.Location = new System.Drawing.Point(43, 25);
            this.checkBox_FTPMonday.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_FTPMonday.Name = "checkBox_FTPMonday";
            this.checkBox_FTPMonday.Size = new System.Drawing.Size(65, 20);
            this.checkBox_FTPMonday.TabIndex = 0;
            this.checkBox_FTPMonday.Text = "Monday";
            this.checkBox_FTPMonday.UseVisualStyleBackColor = true;
            // 
            // checkBox_FTPTuesday
            // 
            this.checkBox_FTPTuesday.AutoSize = true;
            this.checkBox_FTPTuesday.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_FTPTuesday.Location = new System.Drawing.Point(117, 25);
            this.checkBox_FTPTuesday.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_FTPTuesday.Name = "checkBox_FTPTuesday";
            this.checkBox_FTPTuesday.Size = new System.Drawing.Size(67, 20);
            this.checkBox_FTPTuesday.TabIndex = 1;
            this.checkBox_FTPTuesday.Text = "Tuesday";
            this.checkBox_FTPTuesday.UseVisualStyleBackColor = true;
            // 
            // checkBox_FTPWednesday
            // 
            this.checkBox_FTPWednesday.AutoSize = true;
            this.checkBox_FTPWednesday.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_FTPWednesday.Location = new System.Drawing.Point(194, 25);
            this.checkBox_FTPWednesday.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_FTPWednesday.Name = "checkBox_FTPWednesday";
            this.checkBox_FTPWednesday.Size = new System.Drawing.Size(83, 20);
            this.checkBox_FTPWednesday.TabIndex = 2;
            this.checkBox_FTPWednesday.Text = "Wednesday";
            this.checkBox_FTPWednesday.UseVisualStyleBackColor = true;
            // 
            // checkBox_FTPSunday
            // 
            this.checkBox_FTPSunday.AutoSize = true;
            this.checkBox_FTPSunday.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_FTPSunday.Location = new System.Drawing.Point(231, 54);
            this.checkBox_FTPSunday.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_FTPSunday.Name = "checkBox_FTPSunday";
            this.checkBox_FTPSunday.Size = new System.Drawing.Size(62, 20);
            this.checkBox_FTPSunday.TabIndex = 6;
            this.checkBox_FTPSunday.Text = "Sunday";
            this.checkBox_FTPSunday.UseVisualStyleBackColor = true;
            // 
            // checkBox_FTPThursday
            // 
            this.checkBox_FTPThursday.AutoSize = true;
            this.checkBox_FTPThursday.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_FTPThursday.Location = new System.Drawing.Point(21, 54);
            this.checkBox_FTPThursday.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_FTPThursday.Name = "checkBox_FTPThursday";
            this.checkBox_FTPThursday.Size = new System.Drawing.Size(73, 20);
            this.checkBox_FTPThursday.TabIndex = 3;
            this.checkBox_FTPThursday.Text = "Thursday";
            this.checkBox_FTPThursday.UseVisualStyleBackColor = true;
            // 
            // checkBox_FTPFriday
            // 
            this.checkBox_FTPFriday.AutoSize = true;
            this.checkBox_FTPFriday.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_FTPFriday.Location = new System.Drawing.Point(96, 54);
            this.checkBox_FTPFriday.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_FTPFriday.Name = "checkBox_FTPFriday";
            this.checkBox_FTPFriday.Size = new System.Drawing.Size(59, 20);
            this.checkBox_FTPFriday.TabIndex = 4;
            this.checkBox_FTPFriday.Text = "Friday";
            this.checkBox_FTPFriday.UseVisualStyleBackColor = true;
            // 
            // dataGridView_RemoteBackups
            // 
            this.dataGridView_RemoteBackups.AllowUserToAddRows = false;
            this.dataGridView_RemoteBackups.AllowUserToDeleteRows = false;
            this.dataGridView_RemoteBackups.AllowUserToOrderColumns = true;
            this.dataGridView_RemoteBackups.AllowUserToResizeRows = false;
            this.dataGridView_RemoteBackups.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.dataGridView_RemoteBackups.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_RemoteBackups.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_RemoteBackups.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_RemoteBackups.Columns.AddRange(new DataGridViewColumn[] {
            this.dgv_DB_Name});
            this.dataGridView_RemoteBackups.Location = new System.Drawing.Point(32, 214);
            this.dataGridView_RemoteBackups.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dataGridView_RemoteBackups.MultiSelect = false;
            this.dataGridView_RemoteBackups.Name = "dataGridView_RemoteBackups";
            this.dataGridView_RemoteBackups.ReadOnly = true;
            this.dataGridView_RemoteBackups.RowHeadersVisible = false;
            this.dataGridView_RemoteBackups.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_RemoteBackups.Size = new System.Drawing.Size(269, 200);
            this.dataGridView_RemoteBackups.TabIndex = 4;
            // 
            // dgv_DB_Name
            // 
            this.dgv_DB_Name.DataPropertyName = "DB_Name";
            this.dgv_DB_Name.HeaderText = "Database File Name";
            this.dgv_DB_Name.Name = "dgv_DB_Name";
            this.dgv_DB_Name.ReadOnly = true;
            this.dgv_DB_Name.Width = 230;
            // 
            // button_Download
            // 
            this.button_Download.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.button_Download.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Download.Location = new System.Drawing.Point(126, 174);
            this.button_Download.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Download.Name = "button_Download";
            this.button_Download.Size = new System.Drawing.Size(80, 26);
            this.button_Download.TabIndex = 2;
            this.button_Download.Text = "Download";
            this.button_Download.UseVisualStyleBackColor = true;
            this.button_Download.Click += new System.EventHandler(this.button_Download_Click);
            // 
            // button_Backup
            // 
            this.button_Backup.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.button_Backup.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_Backup.Location = new System.Drawing.Point(221, 174);
            this.button_Backup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_Backup.Name = "button_Backup";
            this.button_Backup.Size = new System.Drawing.Size(80, 26);
            this.button_Backup.TabIndex = 3;
            this.button_Backup.Text = "Backup";
            this.button_Backup.UseVisualStyleBackColor = true;
            this.button_Backup.Click += new System.EventHandler(this.button_Backup_Click);
            // 
            // button_ViewRemoteBackups
            // 
            this.button_ViewRemoteBackups.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.button_ViewRemoteBackups.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_ViewRemoteBackups.Location = new System.Drawing.Point(32, 174);
            this.button_ViewRemoteBackups.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_ViewRemoteBackups.Name = "button_ViewRemoteBackups";
            this.button_ViewRemoteBackups.Size = new System.Drawing.Size(80, 26);
            this.button_ViewRemoteBackups.TabIndex = 1;
            this.button_ViewRemoteBackups.Text = "View";
            this.button_ViewRemoteBackups.UseVisualStyleBackColor = true;
            this.button_ViewRemoteBackups.Click += new System.EventHandler(this.button_ViewRemoteBackups_Click);

            this.tabPage_Shopify.Controls.Add(this.button_UpdatePricesOnShopify);
            this.tabPage_Shopify.Controls.Add(this.checkBox_ShopifyActivateIntegration);
            this.tabPage_Shopify.Controls.Add(this.button_ShopifyStoreTest);
            this.tabPage_Shopify.Controls.Add(this.textBox_ShopifyStorePassword);
            this.tabPage_Shopify.Controls.Add(this.label_ShopifyStorePassword);
            this.tabPage_Shopify.Controls.Add(this.label_ShopifyWebSiteURL);
            this.tabPage_Shopify.Controls.Add(this.textBox_ShopifyWebSiteURL);
            this.tabPage_Shopify.Location = new System.Drawing.Point(4, 4);
            this.tabPage_Shopify.Name = "tabPage_Shopify";
            this.tabPage_Shopify.Size = new System.Drawing.Size(336, 472);
            this.tabPage_Shopify.TabIndex = 68;
            this.tabPage_Shopify.UseVisualStyleBackColor = true;
            // 
            // button_UpdatePricesOnShopify
            // 
            this.button_UpdatePricesOnShopify.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_UpdatePricesOnShopify.Location = new System.Drawing.Point(20, 282);
            this.button_UpdatePricesOnShopify.Name = "button_UpdatePricesOnShopify";
            this.button_UpdatePricesOnShopify.Size = new System.Drawing.Size(304, 26);
            this.button_UpdatePricesOnShopify.TabIndex = 20;
            this.button_UpdatePricesOnShopify.Text = "Update online inventory to current local pricing";
            this.button_UpdatePricesOnShopify.UseVisualStyleBackColor = true;
            this.button_UpdatePricesOnShopify.Click += new System.EventHandler(this.button_UpdatePricesOnShopify_Click);
            // 
            // checkBox_ShopifyActivateIntegration
            // 
            this.checkBox_ShopifyActivateIntegration.AutoSize = true;
            this.checkBox_ShopifyActivateIntegration.Location = new System.Drawing.Point(20, 31);
            this.checkBox_ShopifyActivateIntegration.Name = "checkBox_ShopifyActivateIntegration";
            this.checkBox_ShopifyActivateIntegration.Size = new System.Drawing.Size(170, 20);
            this.checkBox_ShopifyActivateIntegration.TabIndex = 19;
            this.checkBox_ShopifyActivateIntegration.Text = "Activate Shopify Integration";
            this.checkBox_ShopifyActivateIntegration.UseVisualStyleBackColor = true;
            this.checkBox_ShopifyActivateIntegration.CheckedChanged += new System.EventHandler(this.checkBox_ShopifyActivateIntegration_CheckedChanged);
            // 
            // button_ShopifyStoreTest
            // 
            this.button_ShopifyStoreTest.Location = new System.Drawing.Point(20, 186);
            this.button_ShopifyStoreTest.Name = "button_ShopifyStoreTest";
            this.button_ShopifyStoreTest.Size = new System.Drawing.Size(90, 26);
            this.button_ShopifyStoreTest.TabIndex = 18;
            this.button_ShopifyStoreTest.Text = "Test";
            this.button_ShopifyStoreTest.UseVisualStyleBackColor = true;
            this.button_ShopifyStoreTest.Click += new System.EventHandler(this.button_ShopifyStoreTest_Click);
            // 
            // textBox_ShopifyStorePassword
            // 
            this.textBox_ShopifyStorePassword.Location = new System.Drawing.Point(20, 148);
            this.textBox_ShopifyStorePassword.MaxLength = 0;
            this.textBox_ShopifyStorePassword.Name = "textBox_ShopifyStorePassword";
            this.textBox_ShopifyStorePassword.Size = new System.Drawing.Size(304, 20);
            this.textBox_ShopifyStorePassword.TabIndex = 17;
            // 
            // label_ShopifyStorePassword
            // 
            this.label_ShopifyStorePassword.AutoSize = true;
            this.label_ShopifyStorePassword.Location = new System.Drawing.Point(17, 129);
            this.label_ShopifyStorePassword.Name = "label_ShopifyStorePassword";
            this.label_ShopifyStorePassword.Size = new System.Drawing.Size(204, 16);
            this.label_ShopifyStorePassword.TabIndex = 16;
            this.label_ShopifyStorePassword.Text = "Shopify Store API Password (encrypted)";
            // 
            // label_ShopifyWebSiteURL
            // 
            this.label_ShopifyWebSiteURL.AutoSize = true;
            this.label_ShopifyWebSiteURL.Location = new System.Drawing.Point(17, 70);
            this.label_ShopifyWebSiteURL.Name = "label_ShopifyWebSiteURL";
            this.label_ShopifyWebSiteURL.Size = new System.Drawing.Size(112, 16);
            this.label_ShopifyWebSiteURL.TabIndex = 15;
            this.label_ShopifyWebSiteURL.Text = "Shopify Web Site URL";
            // 
            // textBox_ShopifyWebSiteURL
            // 
            this.textBox_ShopifyWebSiteURL.Location = new System.Drawing.Point(20, 89);
            this.textBox_ShopifyWebSiteURL.Name = "textBox_ShopifyWebSiteURL";
            this.textBox_ShopifyWebSiteURL.Size = new System.Drawing.Size(304, 20);
            this.textBox_ShopifyWebSiteURL.TabIndex = 14;

            this.tabPage_WebDBMultiStore.Controls.Add(this.label35);
            this.tabPage_WebDBMultiStore.Controls.Add(this.label34);
            this.tabPage_WebDBMultiStore.Controls.Add(this.numericUpDown1_StoreNumber);
            this.tabPage_WebDBMultiStore.Controls.Add(this.textBox_ComputerName);
            this.tabPage_WebDBMultiStore.Controls.Add(this.label_StoreComputerName);
            this.tabPage_WebDBMultiStore.Controls.Add(this.label_StoreLetter);
            this.tabPage_WebDBMultiStore.Controls.Add(this.dataGridView_StoreToComputerName);
            this.tabPage_WebDBMultiStore.Controls.Add(this.button_AddComputerNameWithStoreNumber);
            this.tabPage_WebDBMultiStore.Controls.Add(this.button_RemoveSelectedComputerNameStore);
            this.tabPage_WebDBMultiStore.Location = new System.Drawing.Point(4, 4);
            this.tabPage_WebDBMultiStore.Name = "tabPage_WebDBMultiStore";
            this.tabPage_WebDBMultiStore.Size = new System.Drawing.Size(336, 472);
            this.tabPage_WebDBMultiStore.TabIndex = 69;
            this.tabPage_WebDBMultiStore.Tag = "";
            this.tabPage_WebDBMultiStore.Text = "WebDBMultiStore";
            this.tabPage_WebDBMultiStore.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(25, 22);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(107, 18);
            this.label35.TabIndex = 67;
            this.label35.Text = "Online Database";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(25, 42);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(222, 32);
            this.label34.TabIndex = 66;
            this.label34.Text = "For merchants who have 2/3 stores and \r\nwant to use the same data for all stores.";
            // 
            // numericUpDown1_StoreNumber
            // 
            this.numericUpDown1_StoreNumber.Location = new System.Drawing.Point(66, 91);
            this.numericUpDown1_StoreNumber.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown1_StoreNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1_StoreNumber.Name = "numericUpDown1_StoreNumber";
            this.numericUpDown1_StoreNumber.Size = new System.Drawing.Size(47, 20);
            this.numericUpDown1_StoreNumber.TabIndex = 0;
            this.numericUpDown1_StoreNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textBox_ComputerName
            // 
            this.textBox_ComputerName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.textBox_ComputerName.Location = new System.Drawing.Point(66, 128);
            this.textBox_ComputerName.MaxLength = 30;
            this.textBox_ComputerName.Name = "textBox_ComputerName";
            this.textBox_ComputerName.Size = new System.Drawing.Size(170, 20);
            this.textBox_ComputerName.TabIndex = 0;
            // 
            // label_StoreComputerName
            // 
            this.label_StoreComputerName.AutoSize = true;
            this.label_StoreComputerName.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_StoreComputerName.Location = new System.Drawing.Point(25, 128);
            this.label_StoreComputerName.Name = "label_StoreComputerName";
            this.label_StoreComputerName.Size = new System.Drawing.Size(35, 16);
            this.label_StoreComputerName.TabIndex = 65;
            this.label_StoreComputerName.Text = "Name";
            // 
            // label_StoreLetter
            // 
            this.label_StoreLetter.AutoSize = true;
            this.label_StoreLetter.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.label_StoreLetter.Location = new System.Drawing.Point(25, 93);
            this.label_StoreLetter.Name = "label_StoreLetter";
            this.label_StoreLetter.Size = new System.Drawing.Size(35, 16);
            this.label_StoreLetter.TabIndex = 0;
            this.label_StoreLetter.Text = "Store";
            // 
            // dataGridView_StoreToComputerName
            // 
            this.dataGridView_StoreToComputerName.AllowUserToAddRows = false;
            this.dataGridView_StoreToComputerName.AllowUserToDeleteRows = false;
            this.dataGridView_StoreToComputerName.AllowUserToResizeRows = false;
            this.dataGridView_StoreToComputerName.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_StoreToComputerName.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_StoreToComputerName.Columns.AddRange(new DataGridViewColumn[] {
            this.dgv_StoreNumber,
            this.dgv_ComputerName});
            this.dataGridView_StoreToComputerName.Location = new System.Drawing.Point(28, 167);
            this.dataGridView_StoreToComputerName.Name = "dataGridView_StoreToComputerName";
            this.dataGridView_StoreToComputerName.ReadOnly = true;
            this.dataGridView_StoreToComputerName.RowHeadersVisible = false;
            this.dataGridView_StoreToComputerName.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_StoreToComputerName.Size = new System.Drawing.Size(282, 178);
            this.dataGridView_StoreToComputerName.TabIndex = 7;
            // 
            // dgv_StoreNumber
            // 
            this.dgv_StoreNumber.HeaderText = "Store #";
            this.dgv_StoreNumber.Name = "dgv_StoreNumber";
            this.dgv_StoreNumber.ReadOnly = true;
            this.dgv_StoreNumber.Width = 80;
            // 
            // dgv_ComputerName
            // 
            this.dgv_ComputerName.HeaderText = "Computer Name";
            this.dgv_ComputerName.Name = "dgv_ComputerName";
            this.dgv_ComputerName.ReadOnly = true;
            this.dgv_ComputerName.Width = 190;
            // 
            // button_AddComputerNameWithStoreNumber
            // 
            this.button_AddComputerNameWithStoreNumber.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.button_AddComputerNameWithStoreNumber.Location = new System.Drawing.Point(245, 126);
            this.button_AddComputerNameWithStoreNumber.Name = "button_AddComputerNameWithStoreNumber";
            this.button_AddComputerNameWithStoreNumber.Size = new System.Drawing.Size(65, 26);
            this.button_AddComputerNameWithStoreNumber.TabIndex = 2;
            this.button_AddComputerNameWithStoreNumber.Text = "Add";
            this.button_AddComputerNameWithStoreNumber.UseVisualStyleBackColor = true;
            this.button_AddComputerNameWithStoreNumber.Click += new System.EventHandler(this.button_AddComputerNameWithStoreNumber_Click);
            // 
            // button_RemoveSelectedComputerNameStore
            // 
            this.button_RemoveSelectedComputerNameStore.Location = new System.Drawing.Point(183, 365);
            this.button_RemoveSelectedComputerNameStore.Name = "button_RemoveSelectedComputerNameStore";
            this.button_RemoveSelectedComputerNameStore.Size = new System.Drawing.Size(127, 26);
            this.button_RemoveSelectedComputerNameStore.TabIndex = 8;
            this.button_RemoveSelectedComputerNameStore.Text = "Remove Selected";
            this.button_RemoveSelectedComputerNameStore.UseVisualStyleBackColor = true;
            this.button_RemoveSelectedComputerNameStore.Click += new System.EventHandler(this.button_RemoveSelectedComputerNameStore_Click);

            this.tabPage_POS_B.Controls.Add(this.groupBox_ReceiptCoupon);
            this.tabPage_POS_B.Controls.Add(this.groupBox7);
            this.tabPage_POS_B.Controls.Add(this.groupBox6);
            this.tabPage_POS_B.Location = new System.Drawing.Point(4, 4);
            this.tabPage_POS_B.Name = "tabPage_POS_B";
            this.tabPage_POS_B.Size = new System.Drawing.Size(336, 472);
            this.tabPage_POS_B.TabIndex = 70;
            this.tabPage_POS_B.Tag = "";
            this.tabPage_POS_B.Text = "POS-B";
            this.tabPage_POS_B.UseVisualStyleBackColor = true;
            // 
            // groupBox_ReceiptCoupon
            // 
            this.groupBox_ReceiptCoupon.Controls.Add(this.linkLabel_ReceiptCouponNote);
            this.groupBox_ReceiptCoupon.Controls.Add(this.label_RollReceiptCoupon);
            this.groupBox_ReceiptCoupon.Controls.Add(this.numericUpDown_ReceiptCouponPercent);
            this.groupBox_ReceiptCoupon.Location = new System.Drawing.Point(33, 298);
            this.groupBox_ReceiptCoupon.Name = "groupBox_ReceiptCoupon";
            this.groupBox_ReceiptCoupon.Size = new System.Drawing.Size(270, 65);
            this.groupBox_ReceiptCoupon.TabIndex = 45;
            this.groupBox_ReceiptCoupon.TabStop = false;
            this.groupBox_ReceiptCoupon.Text = "Roll Receipt Coupon";
            // 
            // linkLabel_ReceiptCouponNote
            // 
            this.linkLabel_ReceiptCouponNote.AutoSize = true;
            this.linkLabel_ReceiptCouponNote.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabel_ReceiptCouponNote.Location = new System.Drawing.Point(215, 33);
            this.linkLabel_ReceiptCouponNote.Name = "linkLabel_ReceiptCouponNote";
            this.linkLabel_ReceiptCouponNote.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_ReceiptCouponNote.TabIndex = 44;
            this.linkLabel_ReceiptCouponNote.TabStop = true;
            this.linkLabel_ReceiptCouponNote.Text = "Note";
            this.linkLabel_ReceiptCouponNote.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_ReceiptCouponNote_LinkClicked);
            // 
            // label_RollReceiptCoupon
            // 
            this.label_RollReceiptCoupon.AutoSize = true;
            this.label_RollReceiptCoupon.Location = new System.Drawing.Point(78, 33);
            this.label_RollReceiptCoupon.Name = "label_RollReceiptCoupon";
            this.label_RollReceiptCoupon.Size = new System.Drawing.Size(136, 16);
            this.label_RollReceiptCoupon.TabIndex = 1;
            this.label_RollReceiptCoupon.Text = "percent of order subtotal";
            // 
            // numericUpDown_ReceiptCouponPercent
            // 
            this.numericUpDown_ReceiptCouponPercent.Location = new System.Drawing.Point(22, 31);
            this.numericUpDown_ReceiptCouponPercent.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.numericUpDown_ReceiptCouponPercent.Name = "numericUpDown_ReceiptCouponPercent";
            this.numericUpDown_ReceiptCouponPercent.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_ReceiptCouponPercent.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBox_AdminPasswordRequiredToDeleteInventory);
            this.groupBox7.Location = new System.Drawing.Point(33, 386);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(270, 60);
            this.groupBox7.TabIndex = 44;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Misc (not POS window related)";
            // 
            // checkBox_AdminPasswordRequiredToDeleteInventory
            // 
            this.checkBox_AdminPasswordRequiredToDeleteInventory.AutoSize = true;
            this.checkBox_AdminPasswordRequiredToDeleteInventory.Location = new System.Drawing.Point(22, 29);
            this.checkBox_AdminPasswordRequiredToDeleteInventory.Name = "checkBox_AdminPasswordRequiredToDeleteInventory";
            this.checkBox_AdminPasswordRequiredToDeleteInventory.Size = new System.Drawing.Size(219, 20);
            this.checkBox_AdminPasswordRequiredToDeleteInventory.TabIndex = 0;
            this.checkBox_AdminPasswordRequiredToDeleteInventory.Text = "Password required to delete inventory";
            this.checkBox_AdminPasswordRequiredToDeleteInventory.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBox_DebitPayButtonEnabled);
            this.groupBox6.Controls.Add(this.checkBox_CreditPayButtonEnabled);
            this.groupBox6.Controls.Add(this.checkBox_CustomPaymentTypeNotesPopup);
            this.groupBox6.Controls.Add(this.checkBox_CustomPayButtonEnabled);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.checkBox_ConsignorPayButtonEnabled);
            this.groupBox6.Controls.Add(this.textBox_CustomPaymentTypeName);
            this.groupBox6.Controls.Add(this.checkBox_CouponPayButtonEnabled);
            this.groupBox6.Controls.Add(this.checkBox_CustomerPayButtonEnabled);
            this.groupBox6.Controls.Add(this.checkBox_CashPayButtonEnabled);
            this.groupBox6.Controls.Add(this.checkBox_GiftCardPayButtonEnabled);
            this.groupBox6.Location = new System.Drawing.Point(33, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(270, 259);
            this.groupBox6.TabIndex = 43;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Enable/Disable Payment Buttons";
            // 
            // checkBox_DebitPayButtonEnabled
            // 
            this.checkBox_DebitPayButtonEnabled.AutoSize = true;
            this.checkBox_DebitPayButtonEnabled.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_DebitPayButtonEnabled.Location = new System.Drawing.Point(22, 25);
            this.checkBox_DebitPayButtonEnabled.Name = "checkBox_DebitPayButtonEnabled";
            this.checkBox_DebitPayButtonEnabled.Size = new System.Drawing.Size(141, 20);
            this.checkBox_DebitPayButtonEnabled.TabIndex = 31;
            this.checkBox_DebitPayButtonEnabled.Text = "Debit payment enabled";
            this.checkBox_DebitPayButtonEnabled.UseVisualStyleBackColor = true;
            // 
            // checkBox_CreditPayButtonEnabled
            // 
            this.checkBox_CreditPayButtonEnabled.AutoSize = true;
            this.checkBox_CreditPayButtonEnabled.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_CreditPayButtonEnabled.Location = new System.Drawing.Point(22, 51);
            this.checkBox_CreditPayButtonEnabled.Name = "checkBox_CreditPayButtonEnabled";
            this.checkBox_CreditPayButtonEnabled.Size = new System.Drawing.Size(146, 20);
            this.checkBox_CreditPayButtonEnabled.TabIndex = 32;
            this.checkBox_CreditPayButtonEnabled.Text = "Credit payment enabled";
            this.checkBox_CreditPayButtonEnabled.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomPaymentTypeNotesPopup
            // 
            this.checkBox_CustomPaymentTypeNotesPopup.AutoSize = true;
            this.checkBox_CustomPaymentTypeNotesPopup.Location = new System.Drawing.Point(117, 230);
            this.checkBox_CustomPaymentTypeNotesPopup.Name = "checkBox_CustomPaymentTypeNotesPopup";
            this.checkBox_CustomPaymentTypeNotesPopup.Size = new System.Drawing.Size(88, 20);
            this.checkBox_CustomPaymentTypeNotesPopup.TabIndex = 40;
            this.checkBox_CustomPaymentTypeNotesPopup.Text = "Notes Popup";
            this.checkBox_CustomPaymentTypeNotesPopup.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomPayButtonEnabled
            // 
            this.checkBox_CustomPayButtonEnabled.AutoSize = true;
            this.checkBox_CustomPayButtonEnabled.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_CustomPayButtonEnabled.Location = new System.Drawing.Point(22, 207);
            this.checkBox_CustomPayButtonEnabled.Name = "checkBox_CustomPayButtonEnabled";
            this.checkBox_CustomPayButtonEnabled.Size = new System.Drawing.Size(15, 14);
            this.checkBox_CustomPayButtonEnabled.TabIndex = 37;
            this.checkBox_CustomPayButtonEnabled.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(114, 209);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 16);
            this.label36.TabIndex = 41;
            this.label36.Text = "payment enabled";
            // 
            // checkBox_ConsignorPayButtonEnabled
            // 
            this.checkBox_ConsignorPayButtonEnabled.AutoSize = true;
            this.checkBox_ConsignorPayButtonEnabled.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_ConsignorPayButtonEnabled.Location = new System.Drawing.Point(22, 129);
            this.checkBox_ConsignorPayButtonEnabled.Name = "checkBox_ConsignorPayButtonEnabled";
            this.checkBox_ConsignorPayButtonEnabled.Size = new System.Drawing.Size(164, 20);
            this.checkBox_ConsignorPayButtonEnabled.TabIndex = 35;
            this.checkBox_ConsignorPayButtonEnabled.Text = "Consignor payment enabled";
            this.checkBox_ConsignorPayButtonEnabled.UseVisualStyleBackColor = true;
            // 
            // textBox_CustomPaymentTypeName
            // 
            this.textBox_CustomPaymentTypeName.Location = new System.Drawing.Point(41, 208);
            this.textBox_CustomPaymentTypeName.MaxLength = 10;
            this.textBox_CustomPaymentTypeName.Name = "textBox_CustomPaymentTypeName";
            this.textBox_CustomPaymentTypeName.Size = new System.Drawing.Size(70, 20);
            this.textBox_CustomPaymentTypeName.TabIndex = 39;
            // 
            // checkBox_CouponPayButtonEnabled
            // 
            this.checkBox_CouponPayButtonEnabled.AutoSize = true;
            this.checkBox_CouponPayButtonEnabled.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_CouponPayButtonEnabled.Location = new System.Drawing.Point(22, 103);
            this.checkBox_CouponPayButtonEnabled.Name = "checkBox_CouponPayButtonEnabled";
            this.checkBox_CouponPayButtonEnabled.Size = new System.Drawing.Size(151, 20);
            this.checkBox_CouponPayButtonEnabled.TabIndex = 34;
            this.checkBox_CouponPayButtonEnabled.Text = "Coupon payment enabled";
            this.checkBox_CouponPayButtonEnabled.UseVisualStyleBackColor = true;
            // 
            // checkBox_CustomerPayButtonEnabled
            // 
            this.checkBox_CustomerPayButtonEnabled.AutoSize = true;
            this.checkBox_CustomerPayButtonEnabled.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_CustomerPayButtonEnabled.Location = new System.Drawing.Point(22, 155);
            this.checkBox_CustomerPayButtonEnabled.Name = "checkBox_CustomerPayButtonEnabled";
            this.checkBox_CustomerPayButtonEnabled.Size = new System.Drawing.Size(162, 20);
            this.checkBox_CustomerPayButtonEnabled.TabIndex = 36;
            this.checkBox_CustomerPayButtonEnabled.Text = "Customer payment enabled";
            this.checkBox_CustomerPayButtonEnabled.UseVisualStyleBackColor = true;
            // 
            // checkBox_CashPayButtonEnabled
            // 
            this.checkBox_CashPayButtonEnabled.AutoSize = true;
            this.checkBox_CashPayButtonEnabled.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_CashPayButtonEnabled.Location = new System.Drawing.Point(22, 181);
            this.checkBox_CashPayButtonEnabled.Name = "checkBox_CashPayButtonEnabled";
            this.checkBox_CashPayButtonEnabled.Size = new System.Drawing.Size(138, 20);
            this.checkBox_CashPayButtonEnabled.TabIndex = 38;
            this.checkBox_CashPayButtonEnabled.Text = "Cash payment enabled";
            this.checkBox_CashPayButtonEnabled.UseVisualStyleBackColor = true;
            // 
            // checkBox_GiftCardPayButtonEnabled
            // 
            this.checkBox_GiftCardPayButtonEnabled.AutoSize = true;
            this.checkBox_GiftCardPayButtonEnabled.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_GiftCardPayButtonEnabled.Location = new System.Drawing.Point(22, 77);
            this.checkBox_GiftCardPayButtonEnabled.Name = "checkBox_GiftCardPayButtonEnabled";
            this.checkBox_GiftCardPayButtonEnabled.Size = new System.Drawing.Size(160, 20);
            this.checkBox_GiftCardPayButtonEnabled.TabIndex = 33;
            this.checkBox_GiftCardPayButtonEnabled.Text = "Gift Card payment enabled";
            this.checkBox_GiftCardPayButtonEnabled.UseVisualStyleBackColor = true;

            this.tabPage_AddNewItemList.Controls.Add(this.linkLabel_CostMarkupPercentNote);
            this.tabPage_AddNewItemList.Controls.Add(this.label37);
            this.tabPage_AddNewItemList.Controls.Add(this.numericUpDown_CostMarkupPercent);
            this.tabPage_AddNewItemList.Controls.Add(this.label_PercentAboveCost);
            this.tabPage_AddNewItemList.Controls.Add(this.checkBox_ConvertPercentToCurrency);
            this.tabPage_AddNewItemList.Controls.Add(this.checkedListBox_AddNewItemListColumns);
            this.tabPage_AddNewItemList.Controls.Add(this.label_ColumnsToShow);
            this.tabPage_AddNewItemList.Location = new System.Drawing.Point(4, 4);
            this.tabPage_AddNewItemList.Name = "tabPage_AddNewItemList";
            this.tabPage_AddNewItemList.Size = new System.Drawing.Size(336, 472);
            this.tabPage_AddNewItemList.TabIndex = 71;
            this.tabPage_AddNewItemList.Text = "Add New Item List";
            this.tabPage_AddNewItemList.UseVisualStyleBackColor = true;
            // 
            // linkLabel_CostMarkupPercentNote
            // 
            this.linkLabel_CostMarkupPercentNote.AutoSize = true;
            this.linkLabel_CostMarkupPercentNote.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkLabel_CostMarkupPercentNote.Location = new System.Drawing.Point(194, 347);
            this.linkLabel_CostMarkupPercentNote.Name = "linkLabel_CostMarkupPercentNote";
            this.linkLabel_CostMarkupPercentNote.Size = new System.Drawing.Size(32, 16);
            this.linkLabel_CostMarkupPercentNote.TabIndex = 183;
            this.linkLabel_CostMarkupPercentNote.TabStop = true;
            this.linkLabel_CostMarkupPercentNote.Text = "Note";
            this.linkLabel_CostMarkupPercentNote.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel_CostMarkupPercentNote_LinkClicked);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(140, 347);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(48, 16);
            this.label37.TabIndex = 182;
            this.label37.Text = "percent";
            // 
            // numericUpDown_CostMarkupPercent
            // 
            this.numericUpDown_CostMarkupPercent.Location = new System.Drawing.Point(38, 345);
            this.numericUpDown_CostMarkupPercent.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDown_CostMarkupPercent.Name = "numericUpDown_CostMarkupPercent";
            this.numericUpDown_CostMarkupPercent.Size = new System.Drawing.Size(96, 20);
            this.numericUpDown_CostMarkupPercent.TabIndex = 2;
            // 
            // label_PercentAboveCost
            // 
            this.label_PercentAboveCost.AutoSize = true;
            this.label_PercentAboveCost.Location = new System.Drawing.Point(35, 326);
            this.label_PercentAboveCost.Name = "label_PercentAboveCost";
            this.label_PercentAboveCost.Size = new System.Drawing.Size(233, 16);
            this.label_PercentAboveCost.TabIndex = 181;
            this.label_PercentAboveCost.Text = "Retail Items: Auto pricing via markup on Cost";
            // 
            // checkBox_ConvertPercentToCurrency
            // 
            this.checkBox_ConvertPercentToCurrency.AutoSize = true;
            this.checkBox_ConvertPercentToCurrency.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.checkBox_ConvertPercentToCurrency.Location = new System.Drawing.Point(38, 285);
            this.checkBox_ConvertPercentToCurrency.Name = "checkBox_ConvertPercentToCurrency";
            this.checkBox_ConvertPercentToCurrency.Size = new System.Drawing.Size(232, 20);
            this.checkBox_ConvertPercentToCurrency.TabIndex = 1;
            this.checkBox_ConvertPercentToCurrency.Text = "Convert % split to Dollar Amount (default)";
            this.checkBox_ConvertPercentToCurrency.UseVisualStyleBackColor = true;
            // 
            // checkedListBox_AddNewItemListColumns
            // 
            this.checkedListBox_AddNewItemListColumns.CheckOnClick = true;
            this.checkedListBox_AddNewItemListColumns.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox_AddNewItemListColumns.FormattingEnabled = true;
            this.checkedListBox_AddNewItemListColumns.Items.AddRange(new object[] {
            "SKU",
            "Quantity",
            "Tag Quantity",
            "Not Sold Result",
            "Category",
            "Category2",
            "Category3",
            "Disc. Timetable",
            "Extra Info L1",
            "Extra Info L2",
            "Hyperlink",
            "Weight",
            "Taxes"});
            this.checkedListBox_AddNewItemListColumns.Location = new System.Drawing.Point(38, 56);
            this.checkedListBox_AddNewItemListColumns.Name = "checkedListBox_AddNewItemListColumns";
            this.checkedListBox_AddNewItemListColumns.Size = new System.Drawing.Size(131, 199);
            this.checkedListBox_AddNewItemListColumns.TabIndex = 0;
            // 
            // label_ColumnsToShow
            // 
            this.label_ColumnsToShow.AutoSize = true;
            this.label_ColumnsToShow.Location = new System.Drawing.Point(35, 37);
            this.label_ColumnsToShow.Name = "label_ColumnsToShow";
            this.label_ColumnsToShow.Size = new System.Drawing.Size(135, 16);
            this.label_ColumnsToShow.TabIndex = 179;
            this.label_ColumnsToShow.Text = "Fields to show by default:";

            this.contextMenuStrip_EmailSignature.Items.AddRange(new ToolStripItem[] {
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator1,
            this.insertImageToolStripMenuItem});
            this.contextMenuStrip_EmailSignature.Name = "contextMenuStrip_EmailSignature";
            this.contextMenuStrip_EmailSignature.Size = new System.Drawing.Size(140, 98);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(136, 6);
            // 
            // insertImageToolStripMenuItem
            // 
            this.insertImageToolStripMenuItem.Name = "insertImageToolStripMenuItem";
            this.insertImageToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.insertImageToolStripMenuItem.Text = "Insert Image";

            this.folderBrowserDialog1.Description = "Create or Select the folder you wish to save the db files into.";

            this.btn_SaveClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom)));
            this.btn_SaveClose.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SaveClose.Location = new System.Drawing.Point(126, 20);
            this.btn_SaveClose.Name = "btn_SaveClose";
            this.btn_SaveClose.Size = new System.Drawing.Size(90, 26);
            this.btn_SaveClose.TabIndex = 3;
            this.btn_SaveClose.Text = "Save/Exit";
            this.btn_SaveClose.UseVisualStyleBackColor = true;
            this.btn_SaveClose.Click += new System.EventHandler(this.btn_SaveClose_Click);

            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(200, 100);
            this.tabPage1.TabIndex = 0;

            this.btn_Save.Anchor = ((AnchorStyles)((AnchorStyles.Bottom)));
            this.btn_Save.Enabled = false;
            this.btn_Save.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.Location = new System.Drawing.Point(23, 20);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(90, 26);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);

            this.treeView1.Dock = DockStyle.Left;
            this.treeView1.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
        }
        #endregion

    }
}
