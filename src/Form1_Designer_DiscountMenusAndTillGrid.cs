namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripMenuItem_DiscountOrder45.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.percentDiscountSelected45ToolStripMenuItem,
            this.toolStripSeparator44,
            this.percentDiscountNonDiscounted45ToolStripMenuItem,
            this.toolStripSeparator45,
            this.percentDiscountOrder45ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder45.Name = "toolStripMenuItem_DiscountOrder45";
            this.toolStripMenuItem_DiscountOrder45.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder45.Text = "45 %";
            this.percentDiscountSelected45ToolStripMenuItem.Name = "percentDiscountSelected45ToolStripMenuItem";
            this.percentDiscountSelected45ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected45ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected45ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            this.toolStripSeparator44.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted45ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted45ToolStripMenuItem.Name = "percentDiscountNonDiscounted45ToolStripMenuItem";
            this.percentDiscountNonDiscounted45ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted45ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted45ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            this.toolStripSeparator45.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder45ToolStripMenuItem
            // 
            this.percentDiscountOrder45ToolStripMenuItem.Name = "percentDiscountOrder45ToolStripMenuItem";
            this.percentDiscountOrder45ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder45ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder45ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder50
            // 
            this.toolStripMenuItem_DiscountOrder50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder50.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.percentDiscountSelected50ToolStripMenuItem,
            this.toolStripSeparator46,
            this.percentDiscountNonDiscounted50ToolStripMenuItem,
            this.toolStripSeparator47,
            this.percentDiscountOrder50ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder50.Name = "toolStripMenuItem_DiscountOrder50";
            this.toolStripMenuItem_DiscountOrder50.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder50.Text = "50 %";
            this.percentDiscountSelected50ToolStripMenuItem.Name = "percentDiscountSelected50ToolStripMenuItem";
            this.percentDiscountSelected50ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected50ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected50ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted50ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted50ToolStripMenuItem.Name = "percentDiscountNonDiscounted50ToolStripMenuItem";
            this.percentDiscountNonDiscounted50ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted50ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted50ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            this.toolStripSeparator47.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder50ToolStripMenuItem
            // 
            this.percentDiscountOrder50ToolStripMenuItem.Name = "percentDiscountOrder50ToolStripMenuItem";
            this.percentDiscountOrder50ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder50ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder50ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder55
            // 
            this.toolStripMenuItem_DiscountOrder55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder55.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.percentDiscountSelected55ToolStripMenuItem,
            this.toolStripSeparator48,
            this.percentDiscountNonDiscounted55ToolStripMenuItem,
            this.toolStripSeparator49,
            this.percentDiscountOrder55ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder55.Name = "toolStripMenuItem_DiscountOrder55";
            this.toolStripMenuItem_DiscountOrder55.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder55.Text = "55 %";
            this.percentDiscountSelected55ToolStripMenuItem.Name = "percentDiscountSelected55ToolStripMenuItem";
            this.percentDiscountSelected55ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected55ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected55ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted55ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted55ToolStripMenuItem.Name = "percentDiscountNonDiscounted55ToolStripMenuItem";
            this.percentDiscountNonDiscounted55ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted55ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted55ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator49
            // 
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            this.toolStripSeparator49.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder55ToolStripMenuItem
            // 
            this.percentDiscountOrder55ToolStripMenuItem.Name = "percentDiscountOrder55ToolStripMenuItem";
            this.percentDiscountOrder55ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder55ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder55ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder60
            // 
            this.toolStripMenuItem_DiscountOrder60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder60.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.percentDiscountSelected60ToolStripMenuItem,
            this.toolStripSeparator50,
            this.percentDiscountNonDiscounted60ToolStripMenuItem,
            this.toolStripSeparator51,
            this.percentDiscountOrder60ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder60.Name = "toolStripMenuItem_DiscountOrder60";
            this.toolStripMenuItem_DiscountOrder60.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder60.Text = "60 %";
            this.percentDiscountSelected60ToolStripMenuItem.Name = "percentDiscountSelected60ToolStripMenuItem";
            this.percentDiscountSelected60ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected60ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected60ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator50
            // 
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            this.toolStripSeparator50.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted60ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted60ToolStripMenuItem.Name = "percentDiscountNonDiscounted60ToolStripMenuItem";
            this.percentDiscountNonDiscounted60ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted60ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted60ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator51
            // 
            this.toolStripSeparator51.Name = "toolStripSeparator51";
            this.toolStripSeparator51.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder60ToolStripMenuItem
            // 
            this.percentDiscountOrder60ToolStripMenuItem.Name = "percentDiscountOrder60ToolStripMenuItem";
            this.percentDiscountOrder60ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder60ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder60ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder65
            // 
            this.toolStripMenuItem_DiscountOrder65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder65.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.percentDiscountSelected65ToolStripMenuItem,
            this.toolStripSeparator52,
            this.percentDiscountNonDiscounted65ToolStripMenuItem,
            this.toolStripSeparator53,
            this.percentDiscountOrder65ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder65.Name = "toolStripMenuItem_DiscountOrder65";
            this.toolStripMenuItem_DiscountOrder65.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder65.Text = "65 %";
            this.percentDiscountSelected65ToolStripMenuItem.Name = "percentDiscountSelected65ToolStripMenuItem";
            this.percentDiscountSelected65ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected65ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected65ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator52
            // 
            this.toolStripSeparator52.Name = "toolStripSeparator52";
            this.toolStripSeparator52.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted65ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted65ToolStripMenuItem.Name = "percentDiscountNonDiscounted65ToolStripMenuItem";
            this.percentDiscountNonDiscounted65ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted65ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted65ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator53
            // 
            this.toolStripSeparator53.Name = "toolStripSeparator53";
            this.toolStripSeparator53.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder65ToolStripMenuItem
            // 
            this.percentDiscountOrder65ToolStripMenuItem.Name = "percentDiscountOrder65ToolStripMenuItem";
            this.percentDiscountOrder65ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder65ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder65ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder70
            // 
            this.toolStripMenuItem_DiscountOrder70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder70.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.percentDiscountSelected70ToolStripMenuItem,
            this.toolStripSeparator54,
            this.percentDiscountNonDiscounted70ToolStripMenuItem,
            this.toolStripSeparator55,
            this.percentDiscountOrder70ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder70.Name = "toolStripMenuItem_DiscountOrder70";
            this.toolStripMenuItem_DiscountOrder70.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder70.Text = "70 %";
            this.percentDiscountSelected70ToolStripMenuItem.Name = "percentDiscountSelected70ToolStripMenuItem";
            this.percentDiscountSelected70ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected70ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected70ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator54
            // 
            this.toolStripSeparator54.Name = "toolStripSeparator54";
            this.toolStripSeparator54.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted70ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted70ToolStripMenuItem.Name = "percentDiscountNonDiscounted70ToolStripMenuItem";
            this.percentDiscountNonDiscounted70ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted70ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted70ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator55
            // 
            this.toolStripSeparator55.Name = "toolStripSeparator55";
            this.toolStripSeparator55.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder70ToolStripMenuItem
            // 
            this.percentDiscountOrder70ToolStripMenuItem.Name = "percentDiscountOrder70ToolStripMenuItem";
            this.percentDiscountOrder70ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder70ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder70ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder75
            // 
            this.toolStripMenuItem_DiscountOrder75.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder75.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.percentDiscountSelected75ToolStripMenuItem,
            this.toolStripSeparator56,
            this.percentDiscountNonDiscounted75ToolStripMenuItem,
            this.toolStripSeparator57,
            this.percentDiscountOrder75ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder75.Name = "toolStripMenuItem_DiscountOrder75";
            this.toolStripMenuItem_DiscountOrder75.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder75.Text = "75 %";
            this.percentDiscountSelected75ToolStripMenuItem.Name = "percentDiscountSelected75ToolStripMenuItem";
            this.percentDiscountSelected75ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected75ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected75ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator56
            // 
            this.toolStripSeparator56.Name = "toolStripSeparator56";
            this.toolStripSeparator56.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted75ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted75ToolStripMenuItem.Name = "percentDiscountNonDiscounted75ToolStripMenuItem";
            this.percentDiscountNonDiscounted75ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted75ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted75ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator57
            // 
            this.toolStripSeparator57.Name = "toolStripSeparator57";
            this.toolStripSeparator57.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder75ToolStripMenuItem
            // 
            this.percentDiscountOrder75ToolStripMenuItem.Name = "percentDiscountOrder75ToolStripMenuItem";
            this.percentDiscountOrder75ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder75ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder75ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder80
            // 
            this.toolStripMenuItem_DiscountOrder80.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder80.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.percentDiscountSelected80ToolStripMenuItem,
            this.toolStripSeparator58,
            this.percentDiscountNonDiscounted80ToolStripMenuItem,
            this.toolStripSeparator59,
            this.percentDiscountOrder80ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder80.Name = "toolStripMenuItem_DiscountOrder80";
            this.toolStripMenuItem_DiscountOrder80.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder80.Text = "80 %";
            this.percentDiscountSelected80ToolStripMenuItem.Name = "percentDiscountSelected80ToolStripMenuItem";
            this.percentDiscountSelected80ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected80ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected80ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator58
            // 
            this.toolStripSeparator58.Name = "toolStripSeparator58";
            this.toolStripSeparator58.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted80ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted80ToolStripMenuItem.Name = "percentDiscountNonDiscounted80ToolStripMenuItem";
            this.percentDiscountNonDiscounted80ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted80ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted80ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator59
            // 
            this.toolStripSeparator59.Name = "toolStripSeparator59";
            this.toolStripSeparator59.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder80ToolStripMenuItem
            // 
            this.percentDiscountOrder80ToolStripMenuItem.Name = "percentDiscountOrder80ToolStripMenuItem";
            this.percentDiscountOrder80ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder80ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder80ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripMenuItem_DiscountOrder85
            // 
            this.toolStripMenuItem_DiscountOrder85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolStripMenuItem_DiscountOrder85.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.percentDiscountSelected85ToolStripMenuItem,
            this.toolStripSeparator67,
            this.percentDiscountNonDiscounted85ToolStripMenuItem,
            this.toolStripSeparator68,
            this.percentDiscountOrder85ToolStripMenuItem});
            this.toolStripMenuItem_DiscountOrder85.Name = "toolStripMenuItem_DiscountOrder85";
            this.toolStripMenuItem_DiscountOrder85.Size = new System.Drawing.Size(99, 22);
            this.toolStripMenuItem_DiscountOrder85.Text = "85 %";
            this.percentDiscountSelected85ToolStripMenuItem.Name = "percentDiscountSelected85ToolStripMenuItem";
            this.percentDiscountSelected85ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountSelected85ToolStripMenuItem.Text = "Selected";
            this.percentDiscountSelected85ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountSelected_Click);
            // 
            // toolStripSeparator67
            // 
            this.toolStripSeparator67.Name = "toolStripSeparator67";
            this.toolStripSeparator67.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountNonDiscounted85ToolStripMenuItem
            // 
            this.percentDiscountNonDiscounted85ToolStripMenuItem.Name = "percentDiscountNonDiscounted85ToolStripMenuItem";
            this.percentDiscountNonDiscounted85ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountNonDiscounted85ToolStripMenuItem.Text = "Non-Discounted";
            this.percentDiscountNonDiscounted85ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountNonDiscounted_Click);
            // 
            // toolStripSeparator68
            // 
            this.toolStripSeparator68.Name = "toolStripSeparator68";
            this.toolStripSeparator68.Size = new System.Drawing.Size(159, 6);
            // 
            // percentDiscountOrder85ToolStripMenuItem
            // 
            this.percentDiscountOrder85ToolStripMenuItem.Name = "percentDiscountOrder85ToolStripMenuItem";
            this.percentDiscountOrder85ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.percentDiscountOrder85ToolStripMenuItem.Text = "Order";
            this.percentDiscountOrder85ToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_PercentDiscountOrder_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(259, 6);
            // 
            // currencyDiscountToolStripMenuItem
            // 
            this.currencyDiscountToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currencyDiscountSelectedToolStripMenuItem,
            this.toolStripSeparator60,
            this.currencyDiscountNonDiscountedToolStripMenuItem,
            this.toolStripSeparator61,
            this.currencyDiscountOrderToolStripMenuItem,
            this.toolStripSeparator7,
            this.toolStripSeparator70,
            this.selectedSamePriceToolStripMenuItem});
            this.currencyDiscountToolStripMenuItem.Name = "currencyDiscountToolStripMenuItem";
            this.currencyDiscountToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.currencyDiscountToolStripMenuItem.Text = "Currency Discount";
            // 
            // currencyDiscountSelectedToolStripMenuItem
            // 
            this.currencyDiscountSelectedToolStripMenuItem.Name = "currencyDiscountSelectedToolStripMenuItem";
            this.currencyDiscountSelectedToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.currencyDiscountSelectedToolStripMenuItem.Text = "Selected";
            this.currencyDiscountSelectedToolStripMenuItem.Click += new System.EventHandler(this.currencyDiscountSelectedToolStripMenuItem_Click);
            // 
            // toolStripSeparator60
            // 
            this.toolStripSeparator60.Name = "toolStripSeparator60";
            this.toolStripSeparator60.Size = new System.Drawing.Size(184, 6);
            // 
            // currencyDiscountNonDiscountedToolStripMenuItem
            // 
            this.currencyDiscountNonDiscountedToolStripMenuItem.Name = "currencyDiscountNonDiscountedToolStripMenuItem";
            this.currencyDiscountNonDiscountedToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.currencyDiscountNonDiscountedToolStripMenuItem.Text = "Non-Discounted";
            this.currencyDiscountNonDiscountedToolStripMenuItem.Click += new System.EventHandler(this.currencyDiscountNonDiscountedToolStripMenuItem_Click);
            // 
            // toolStripSeparator61
            // 
            this.toolStripSeparator61.Name = "toolStripSeparator61";
            this.toolStripSeparator61.Size = new System.Drawing.Size(184, 6);
            // 
            // currencyDiscountOrderToolStripMenuItem
            // 
            this.currencyDiscountOrderToolStripMenuItem.Name = "currencyDiscountOrderToolStripMenuItem";
            this.currencyDiscountOrderToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.currencyDiscountOrderToolStripMenuItem.Text = "Order";
            this.currencyDiscountOrderToolStripMenuItem.Click += new System.EventHandler(this.currencyDiscountOrderToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(184, 6);
            // 
            // toolStripSeparator70
            // 
            this.toolStripSeparator70.Name = "toolStripSeparator70";
            this.toolStripSeparator70.Size = new System.Drawing.Size(184, 6);
            // 
            // selectedSamePriceToolStripMenuItem
            // 
            this.selectedSamePriceToolStripMenuItem.Name = "selectedSamePriceToolStripMenuItem";
            this.selectedSamePriceToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.selectedSamePriceToolStripMenuItem.Text = "Selected - Same Price";
            this.selectedSamePriceToolStripMenuItem.Click += new System.EventHandler(this.selectedSamePriceToolStripMenuItem_Click);
            // 
            // toolStripSeparator69
            // 
            this.toolStripSeparator69.Name = "toolStripSeparator69";
            this.toolStripSeparator69.Size = new System.Drawing.Size(259, 6);
            // 
            // employeePricingOnSelectedItemsToolStripMenuItem
            // 
            this.employeePricingOnSelectedItemsToolStripMenuItem.Name = "employeePricingOnSelectedItemsToolStripMenuItem";
            this.employeePricingOnSelectedItemsToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.employeePricingOnSelectedItemsToolStripMenuItem.Text = "Employee Pricing on Selected Items";
            this.employeePricingOnSelectedItemsToolStripMenuItem.Click += new System.EventHandler(this.employeePricingOnSelectedItemsToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(259, 6);
            // 
            // payingByCashDiscountToolStripMenuItem
            // 
            this.payingByCashDiscountToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.paidCashDiscountOnOrderToolStripMenuItem});
            this.payingByCashDiscountToolStripMenuItem.Name = "payingByCashDiscountToolStripMenuItem";
            this.payingByCashDiscountToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.payingByCashDiscountToolStripMenuItem.Text = "Paying by Cash Discount";
            // 
            // paidCashDiscountOnOrderToolStripMenuItem
            // 
            this.paidCashDiscountOnOrderToolStripMenuItem.Name = "paidCashDiscountOnOrderToolStripMenuItem";
            this.paidCashDiscountOnOrderToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.paidCashDiscountOnOrderToolStripMenuItem.Text = "x % off order";
            this.paidCashDiscountOnOrderToolStripMenuItem.Click += new System.EventHandler(this.payCashDiscountToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(259, 6);
            // 
            // printGiftReceiptOrderToolStripMenuItem
            // 
            this.printGiftReceiptOrderToolStripMenuItem.Name = "printGiftReceiptOrderToolStripMenuItem";
            this.printGiftReceiptOrderToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.printGiftReceiptOrderToolStripMenuItem.Text = "Print Gift Receipt - Order";
            this.printGiftReceiptOrderToolStripMenuItem.Click += new System.EventHandler(this.printGiftReceiptAll_ToolStripMenuItem_Click);
            // 
            // printGiftReceiptSelectedToolStripMenuItem
            // 
            this.printGiftReceiptSelectedToolStripMenuItem.Name = "printGiftReceiptSelectedToolStripMenuItem";
            this.printGiftReceiptSelectedToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.printGiftReceiptSelectedToolStripMenuItem.Text = "Print Gift Receipt - Selected";
            this.printGiftReceiptSelectedToolStripMenuItem.Click += new System.EventHandler(this.printGiftReceiptSelected_ToolStripMenuItem_Click);
            // 
            // toolStripSeparator66
            // 
            this.toolStripSeparator66.Name = "toolStripSeparator66";
            this.toolStripSeparator66.Size = new System.Drawing.Size(259, 6);
            // 
            // noTaxOnItemToolStripMenuItem
            // 
            this.noTaxOnItemToolStripMenuItem.Name = "noTaxOnItemToolStripMenuItem";
            this.noTaxOnItemToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.noTaxOnItemToolStripMenuItem.Text = "No Tax on Selected Items";
            this.noTaxOnItemToolStripMenuItem.Click += new System.EventHandler(this.noTaxOnItemToolStripMenuItem_Click);
            // 
            // tax2OnlyToolStripMenuItem
            // 
            this.tax2OnlyToolStripMenuItem.Name = "tax2OnlyToolStripMenuItem";
            this.tax2OnlyToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
            this.tax2OnlyToolStripMenuItem.Text = "Tax2 only on All Items";
            this.tax2OnlyToolStripMenuItem.Click += new System.EventHandler(this.tax2OnlyToolStripMenuItem_Click);
            // 
            // webBrowser_Tips
            // 
            this.webBrowser_Tips.AllowWebBrowserDrop = false;
            this.webBrowser_Tips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser_Tips.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser_Tips.Location = new System.Drawing.Point(0, 0);
            this.webBrowser_Tips.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser_Tips.Name = "webBrowser_Tips";
            this.webBrowser_Tips.Size = new System.Drawing.Size(1000, 36);
            this.webBrowser_Tips.TabIndex = 45;
            this.webBrowser_Tips.TabStop = false;
            this.webBrowser_Tips.WebBrowserShortcutsEnabled = false;
            this.webBrowser_Tips.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_NetNews_DocumentCompleted);
            // 
            // contextMenuStrip_NotesBox
            // 
            this.contextMenuStrip_NotesBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripSeparator15,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.selectAllToolStripMenuItem});
            this.contextMenuStrip_NotesBox.Name = "contextMenuStrip_NotesBox";
            this.contextMenuStrip_NotesBox.Size = new System.Drawing.Size(123, 142);
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(119, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // richTextBox_NotesBox
            // 
            this.richTextBox_NotesBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_NotesBox.ContextMenuStrip = this.contextMenuStrip_NotesBox;
            this.richTextBox_NotesBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_NotesBox.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox_NotesBox.Location = new System.Drawing.Point(6, 0);
            this.richTextBox_NotesBox.MaxLength = 2000;
            this.richTextBox_NotesBox.Name = "richTextBox_NotesBox";
            this.richTextBox_NotesBox.Size = new System.Drawing.Size(994, 36);
            this.richTextBox_NotesBox.TabIndex = 55;
            this.richTextBox_NotesBox.TabStop = false;
            this.richTextBox_NotesBox.Text = "RichTextBox";
            this.richTextBox_NotesBox.Leave += new System.EventHandler(this.richTextBox_NotesBox_Leave);
            // 
            // splitContainer_Right
            // 
            this.splitContainer_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.splitContainer_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Right.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Right.Name = "splitContainer_Right";
            // 
            // splitContainer_Right.Panel1
            // 
            this.splitContainer_Right.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer_Right.Panel1.Controls.Add(this.splitContainer_Left);
            this.splitContainer_Right.Panel1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // splitContainer_Right.Panel2
            // 
            this.splitContainer_Right.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer_Right.Panel2.Controls.Add(this.panel_ForSpacing);
            this.splitContainer_Right.Panel2.Controls.Add(this.tableLayoutPanel_OrderValues);
            this.splitContainer_Right.Panel2.Controls.Add(this.tableLayoutPanel_SellRefundBuy);
            this.splitContainer_Right.Panel2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 1);
            this.splitContainer_Right.Size = new System.Drawing.Size(1008, 512);
            this.splitContainer_Right.SplitterDistance = 639;
            this.splitContainer_Right.TabIndex = 57;
            this.splitContainer_Right.TabStop = false;
            this.splitContainer_Right.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_Right_SplitterMoved);
            // 
            // splitContainer_Left
            // 
            this.splitContainer_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.splitContainer_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Left.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Left.Name = "splitContainer_Left";
            // 
            // splitContainer_Left.Panel1
            // 
            this.splitContainer_Left.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer_Left.Panel1.Controls.Add(this.tableLayoutPanel_ProgrammableButtons);
            this.splitContainer_Left.Panel1.Controls.Add(this.panel12);
            this.splitContainer_Left.Panel1.Padding = new System.Windows.Forms.Padding(1, 1, 2, 2);
            // 
            // splitContainer_Left.Panel2
            // 
            this.splitContainer_Left.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer_Left.Panel2.Controls.Add(this.panel3);
            this.splitContainer_Left.Panel2.Controls.Add(this.panel10);
            this.splitContainer_Left.Panel2.Controls.Add(this.panel11);
            this.splitContainer_Left.Panel2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.splitContainer_Left.Size = new System.Drawing.Size(639, 512);
            this.splitContainer_Left.SplitterDistance = 160;
            this.splitContainer_Left.TabIndex = 0;
            this.splitContainer_Left.TabStop = false;
            this.splitContainer_Left.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_Left_SplitterMoved);
            // 
            // tableLayoutPanel_ProgrammableButtons
            // 
            this.tableLayoutPanel_ProgrammableButtons.ColumnCount = 1;
            this.tableLayoutPanel_ProgrammableButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_14, 0, 13);
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_2, 0, 1);
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_3, 0, 2);
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_4, 0, 3);
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_5, 0, 4);
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_6, 0, 5);
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_7, 0, 6);
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_8, 0, 7);
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_9, 0, 8);
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_10, 0, 9);
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_11, 0, 10);
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_12, 0, 11);
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_13, 0, 12);
            this.tableLayoutPanel_ProgrammableButtons.Controls.Add(this.btnProg_1, 0, 0);
            this.tableLayoutPanel_ProgrammableButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_ProgrammableButtons.Location = new System.Drawing.Point(1, 27);
            this.tableLayoutPanel_ProgrammableButtons.Name = "tableLayoutPanel_ProgrammableButtons";
            this.tableLayoutPanel_ProgrammableButtons.RowCount = 13;
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.142856F));
            this.tableLayoutPanel_ProgrammableButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel_ProgrammableButtons.Size = new System.Drawing.Size(157, 483);
            this.tableLayoutPanel_ProgrammableButtons.TabIndex = 2;
            // 
            // btnProg_14
            // 
            this.btnProg_14.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_14.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_14.Location = new System.Drawing.Point(0, 442);
            this.btnProg_14.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_14.Name = "btnProg_14";
            this.btnProg_14.Size = new System.Drawing.Size(157, 41);
            this.btnProg_14.TabIndex = 56;
            this.btnProg_14.TabStop = false;
            this.btnProg_14.UseVisualStyleBackColor = false;
            this.btnProg_14.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // btnProg_2
            // 
            this.btnProg_2.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_2.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_2.Location = new System.Drawing.Point(0, 34);
            this.btnProg_2.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_2.Name = "btnProg_2";
            this.btnProg_2.Size = new System.Drawing.Size(157, 34);
            this.btnProg_2.TabIndex = 18;
            this.btnProg_2.TabStop = false;
            this.btnProg_2.UseVisualStyleBackColor = false;
            this.btnProg_2.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // btnProg_3
            // 
            this.btnProg_3.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_3.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_3.Location = new System.Drawing.Point(0, 68);
            this.btnProg_3.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_3.Name = "btnProg_3";
            this.btnProg_3.Size = new System.Drawing.Size(157, 34);
            this.btnProg_3.TabIndex = 19;
            this.btnProg_3.TabStop = false;
            this.btnProg_3.UseVisualStyleBackColor = false;
            this.btnProg_3.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // btnProg_4
            // 
            this.btnProg_4.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_4.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_4.Location = new System.Drawing.Point(0, 102);
            this.btnProg_4.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_4.Name = "btnProg_4";
            this.btnProg_4.Size = new System.Drawing.Size(157, 34);
            this.btnProg_4.TabIndex = 20;
            this.btnProg_4.TabStop = false;
            this.btnProg_4.UseVisualStyleBackColor = false;
            this.btnProg_4.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // btnProg_5
            // 
            this.btnProg_5.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_5.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_5.Location = new System.Drawing.Point(0, 136);
            this.btnProg_5.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_5.Name = "btnProg_5";
            this.btnProg_5.Size = new System.Drawing.Size(157, 34);
            this.btnProg_5.TabIndex = 21;
            this.btnProg_5.TabStop = false;
            this.btnProg_5.UseVisualStyleBackColor = false;
            this.btnProg_5.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // btnProg_6
            // 
            this.btnProg_6.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_6.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_6.Location = new System.Drawing.Point(0, 170);
            this.btnProg_6.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_6.Name = "btnProg_6";
            this.btnProg_6.Size = new System.Drawing.Size(157, 34);
            this.btnProg_6.TabIndex = 22;
            this.btnProg_6.TabStop = false;
            this.btnProg_6.UseVisualStyleBackColor = false;
            this.btnProg_6.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // btnProg_7
            // 
            this.btnProg_7.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_7.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_7.Location = new System.Drawing.Point(0, 204);
            this.btnProg_7.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_7.Name = "btnProg_7";
            this.btnProg_7.Size = new System.Drawing.Size(157, 34);
            this.btnProg_7.TabIndex = 23;
            this.btnProg_7.TabStop = false;
            this.btnProg_7.UseVisualStyleBackColor = false;
            this.btnProg_7.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // btnProg_8
            // 
            this.btnProg_8.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_8.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_8.Location = new System.Drawing.Point(0, 238);
            this.btnProg_8.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_8.Name = "btnProg_8";
            this.btnProg_8.Size = new System.Drawing.Size(157, 34);
            this.btnProg_8.TabIndex = 24;
            this.btnProg_8.TabStop = false;
            this.btnProg_8.UseVisualStyleBackColor = false;
            this.btnProg_8.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // btnProg_9
            // 
            this.btnProg_9.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_9.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_9.Location = new System.Drawing.Point(0, 272);
            this.btnProg_9.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_9.Name = "btnProg_9";
            this.btnProg_9.Size = new System.Drawing.Size(157, 34);
            this.btnProg_9.TabIndex = 25;
            this.btnProg_9.TabStop = false;
            this.btnProg_9.UseVisualStyleBackColor = false;
            this.btnProg_9.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // btnProg_10
            // 
            this.btnProg_10.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_10.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_10.Location = new System.Drawing.Point(0, 306);
            this.btnProg_10.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_10.Name = "btnProg_10";
            this.btnProg_10.Size = new System.Drawing.Size(157, 34);
            this.btnProg_10.TabIndex = 26;
            this.btnProg_10.TabStop = false;
            this.btnProg_10.UseVisualStyleBackColor = false;
            this.btnProg_10.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // btnProg_11
            // 
            this.btnProg_11.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_11.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_11.Location = new System.Drawing.Point(0, 340);
            this.btnProg_11.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_11.Name = "btnProg_11";
            this.btnProg_11.Size = new System.Drawing.Size(157, 34);
            this.btnProg_11.TabIndex = 27;
            this.btnProg_11.TabStop = false;
            this.btnProg_11.UseVisualStyleBackColor = false;
            this.btnProg_11.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // btnProg_12
            // 
            this.btnProg_12.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_12.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_12.Location = new System.Drawing.Point(0, 374);
            this.btnProg_12.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_12.Name = "btnProg_12";
            this.btnProg_12.Size = new System.Drawing.Size(157, 34);
            this.btnProg_12.TabIndex = 28;
            this.btnProg_12.TabStop = false;
            this.btnProg_12.UseVisualStyleBackColor = false;
            this.btnProg_12.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // btnProg_13
            // 
            this.btnProg_13.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_13.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_13.Location = new System.Drawing.Point(0, 408);
            this.btnProg_13.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_13.Name = "btnProg_13";
            this.btnProg_13.Size = new System.Drawing.Size(157, 34);
            this.btnProg_13.TabIndex = 29;
            this.btnProg_13.TabStop = false;
            this.btnProg_13.UseVisualStyleBackColor = false;
            this.btnProg_13.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // btnProg_1
            // 
            this.btnProg_1.BackColor = System.Drawing.Color.PaleGreen;
            this.btnProg_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProg_1.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProg_1.Location = new System.Drawing.Point(0, 0);
            this.btnProg_1.Margin = new System.Windows.Forms.Padding(0);
            this.btnProg_1.Name = "btnProg_1";
            this.btnProg_1.Size = new System.Drawing.Size(157, 34);
            this.btnProg_1.TabIndex = 17;
            this.btnProg_1.TabStop = false;
            this.btnProg_1.UseVisualStyleBackColor = false;
            this.btnProg_1.Click += new System.EventHandler(this.btnProgrammed_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.comboBox_ButtonGroups);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(1, 1);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.panel12.Size = new System.Drawing.Size(157, 26);
            this.panel12.TabIndex = 3;
            // 
            // comboBox_ButtonGroups
            // 
            this.comboBox_ButtonGroups.BackColor = System.Drawing.Color.PaleTurquoise;
            this.comboBox_ButtonGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_ButtonGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ButtonGroups.DropDownWidth = 160;
            this.comboBox_ButtonGroups.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_ButtonGroups.ItemHeight = 18;
            this.comboBox_ButtonGroups.Items.AddRange(new object[] {
            ">Menu Buttons"});
            this.comboBox_ButtonGroups.Location = new System.Drawing.Point(1, 1);
            this.comboBox_ButtonGroups.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.comboBox_ButtonGroups.Name = "comboBox_ButtonGroups";
            this.comboBox_ButtonGroups.Size = new System.Drawing.Size(156, 26);
            this.comboBox_ButtonGroups.TabIndex = 16;
            this.comboBox_ButtonGroups.TabStop = false;
            this.comboBox_ButtonGroups.SelectedIndexChanged += new System.EventHandler(this.comboBox_ButtonGroups_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dataGridView_TilledItems);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 45);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.panel3.Size = new System.Drawing.Size(469, 417);
            this.panel3.TabIndex = 50;
            // 
            // dataGridView_TilledItems
            // 
            this.dataGridView_TilledItems.AllowUserToAddRows = false;
            this.dataGridView_TilledItems.AllowUserToDeleteRows = false;
            this.dataGridView_TilledItems.AllowUserToResizeRows = false;
            this.dataGridView_TilledItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_TilledItems.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            this.dataGridView_TilledItems.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView_TilledItems.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView_TilledItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_TilledItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ItemSKU,
            this.dgv_ItemName,
            this.dgv_OriginalItemPrice,
            this.dgv_ItemPrice,
            this.dgv_ItemQtySold,
            this.dgv_Subtotal});
            this.dataGridView_TilledItems.ContextMenuStrip = this.contextMenuStrip_POSGridView;
            this.dataGridView_TilledItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_TilledItems.Location = new System.Drawing.Point(1, 0);
            this.dataGridView_TilledItems.Name = "dataGridView_TilledItems";
            this.dataGridView_TilledItems.ReadOnly = true;
            this.dataGridView_TilledItems.RowHeadersVisible = false;
            this.dataGridView_TilledItems.RowTemplate.Height = 24;
            this.dataGridView_TilledItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_TilledItems.Size = new System.Drawing.Size(467, 416);
            this.dataGridView_TilledItems.TabIndex = 49;
            this.dataGridView_TilledItems.TabStop = false;
            this.dataGridView_TilledItems.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_TilledItems_CellMouseDoubleClick);
            this.dataGridView_TilledItems.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TilledItems_RowEnter);
            this.dataGridView_TilledItems.Enter += new System.EventHandler(this.dataGridView_TilledItems_Enter);
            this.dataGridView_TilledItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_TilledItems_KeyDown);
            // 
            // dgv_ItemSKU
            // 
            this.dgv_ItemSKU.DataPropertyName = "ItemSKU";
            this.dgv_ItemSKU.HeaderText = "SKU";
            this.dgv_ItemSKU.Name = "dgv_ItemSKU";
            this.dgv_ItemSKU.ReadOnly = true;
            this.dgv_ItemSKU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgv_ItemName
            // 
            this.dgv_ItemName.DataPropertyName = "ItemName";
            this.dgv_ItemName.HeaderText = "Name";
            this.dgv_ItemName.Name = "dgv_ItemName";
            this.dgv_ItemName.ReadOnly = true;
            this.dgv_ItemName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgv_OriginalItemPrice
            // 
            this.dgv_OriginalItemPrice.DataPropertyName = "OriginalItemPrice";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N2";
            this.dgv_OriginalItemPrice.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_OriginalItemPrice.HeaderText = "Original Price";
            this.dgv_OriginalItemPrice.Name = "dgv_OriginalItemPrice";
            this.dgv_OriginalItemPrice.ReadOnly = true;
            this.dgv_OriginalItemPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgv_OriginalItemPrice.Visible = false;
            // 
            // dgv_ItemPrice
            // 
            this.dgv_ItemPrice.DataPropertyName = "ItemPrice";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dgv_ItemPrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_ItemPrice.HeaderText = "Price";
            this.dgv_ItemPrice.Name = "dgv_ItemPrice";
            this.dgv_ItemPrice.ReadOnly = true;
            this.dgv_ItemPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgv_ItemQtySold
            // 
            this.dgv_ItemQtySold.DataPropertyName = "ItemQuantitySold";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgv_ItemQtySold.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_ItemQtySold.HeaderText = "Qty";
            this.dgv_ItemQtySold.Name = "dgv_ItemQtySold";
            this.dgv_ItemQtySold.ReadOnly = true;
            this.dgv_ItemQtySold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dgv_Subtotal
            // 
            this.dgv_Subtotal.DataPropertyName = "ItemSubtotal";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgv_Subtotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_Subtotal.HeaderText = "Subtotal";
            this.dgv_Subtotal.Name = "dgv_Subtotal";
            this.dgv_Subtotal.ReadOnly = true;
            this.dgv_Subtotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.panel9);
            this.panel10.Controls.Add(this.panel14);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(3, 2);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(0, 4, 3, 5);
            this.panel10.Size = new System.Drawing.Size(469, 43);
            this.panel10.TabIndex = 52;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.Window;
            this.panel9.Controls.Add(this.txb_SKUTendered);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(335, 4);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(0, 3, 7, 0);
            this.panel9.Size = new System.Drawing.Size(131, 34);
            this.panel9.TabIndex = 0;
            // 
            // txb_SKUTendered
            // 
            this.txb_SKUTendered.AcceptsReturn = true;
            this.txb_SKUTendered.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txb_SKUTendered.ContextMenuStrip = this.contextMenuStrip_Tendered;
            this.txb_SKUTendered.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txb_SKUTendered.Font = new System.Drawing.Font("Trebuchet MS", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_SKUTendered.Location = new System.Drawing.Point(0, 3);
            this.txb_SKUTendered.MaxLength = 20;
            this.txb_SKUTendered.Name = "txb_SKUTendered";
            this.txb_SKUTendered.Size = new System.Drawing.Size(124, 28);
            this.txb_SKUTendered.TabIndex = 0;
            this.txb_SKUTendered.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txb_SKUTendered.Click += new System.EventHandler(this.txb_SKUTendered_Click);
            this.txb_SKUTendered.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_SKUTendered_KeyDown);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.checkBox_DiscountAllItems);
            this.panel14.Controls.Add(this.numericUpDown_Quantity);
            this.panel14.Controls.Add(this.numericUpDown_POSDiscount);
            this.panel14.Controls.Add(this.label_Quantity);
            this.panel14.Controls.Add(this.btn_Discount);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel14.Location = new System.Drawing.Point(0, 4);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(335, 34);
            this.panel14.TabIndex = 1;
            // 
            // checkBox_DiscountAllItems
            // 
            this.checkBox_DiscountAllItems.BackColor = System.Drawing.SystemColors.MenuBar;
            this.checkBox_DiscountAllItems.Location = new System.Drawing.Point(96, 6);
            this.checkBox_DiscountAllItems.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_DiscountAllItems.Name = "checkBox_DiscountAllItems";
            this.checkBox_DiscountAllItems.Padding = new System.Windows.Forms.Padding(7, 6, 5, 4);
            this.checkBox_DiscountAllItems.Size = new System.Drawing.Size(27, 22);
            this.checkBox_DiscountAllItems.TabIndex = 52;
            this.checkBox_DiscountAllItems.TabStop = false;
            this.checkBox_DiscountAllItems.UseVisualStyleBackColor = false;
            this.checkBox_DiscountAllItems.CheckedChanged += new System.EventHandler(this.checkBox_DiscountAllItems_CheckedChanged);
            // 
            // numericUpDown_Quantity
            // 
            this.numericUpDown_Quantity.Font = new System.Drawing.Font("Trebuchet MS", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_Quantity.Location = new System.Drawing.Point(266, 0);
            this.numericUpDown_Quantity.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_Quantity.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Quantity.Name = "numericUpDown_Quantity";
            this.numericUpDown_Quantity.Size = new System.Drawing.Size(64, 35);
            this.numericUpDown_Quantity.TabIndex = 3;
            this.numericUpDown_Quantity.Tag = "";
            this.numericUpDown_Quantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Quantity.Click += new System.EventHandler(this.numericUpDown_Quantity_Click);
            this.numericUpDown_Quantity.Enter += new System.EventHandler(this.numericUpDown_Quantity_Enter);
            this.numericUpDown_Quantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_Quantity_KeyDown);
            // 
            // numericUpDown_POSDiscount
            // 
            this.numericUpDown_POSDiscount.Font = new System.Drawing.Font("Trebuchet MS", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_POSDiscount.Location = new System.Drawing.Point(132, 0);
            this.numericUpDown_POSDiscount.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_POSDiscount.Name = "numericUpDown_POSDiscount";
            this.numericUpDown_POSDiscount.Size = new System.Drawing.Size(90, 35);
            this.numericUpDown_POSDiscount.TabIndex = 2;
            this.numericUpDown_POSDiscount.Enter += new System.EventHandler(this.numericUpDown_POSDiscount_Enter);
            this.numericUpDown_POSDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericUpDown_POSDiscount_KeyDown);
            this.numericUpDown_POSDiscount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_POSDiscount_MouseClick);
            this.numericUpDown_POSDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_Validating);
            // 
            // label_Quantity
            // 
            this.label_Quantity.AutoSize = true;
            this.label_Quantity.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Quantity.Location = new System.Drawing.Point(225, 4);
            this.label_Quantity.Name = "label_Quantity";
            this.label_Quantity.Size = new System.Drawing.Size(40, 24);
            this.label_Quantity.TabIndex = 7;
            this.label_Quantity.Text = "Qty";
            // 
            // btn_Discount
            // 
            this.btn_Discount.BackColor = System.Drawing.SystemColors.MenuBar;
            this.btn_Discount.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Discount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Discount.Location = new System.Drawing.Point(0, -1);
            this.btn_Discount.Name = "btn_Discount";
            this.btn_Discount.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btn_Discount.Size = new System.Drawing.Size(130, 36);
            this.btn_Discount.TabIndex = 15;
            this.btn_Discount.TabStop = false;
            this.btn_Discount.Text = "Discount %";
        }
    }
}
