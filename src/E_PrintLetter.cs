/*
 * Prints the text passed in through printData without showing anything. The form is fully
 * transparent; on load it puts the text into the rich text print control and sets margins, copies
 * and printer on the PrintDocument. It then prints and closes itself, while the print events page
 * through the text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace ConsignmentTill
{
	public class E_PrintLetter : System.Windows.Forms.Form
	{
		/// <summary>
		/// Character index where the next page starts. BeginPrint resets it and each PrintPage
		/// moves it forward.
		/// </summary>
		private int checkPrint;
		
		public string printData = "";
		public short numberOfCopyies = 0;
		public string printerName = "";

		private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBoxPrintCtrl1;
		private System.Drawing.Printing.PrintDocument printDocument1;

		private System.ComponentModel.IContainer components = null;

		public E_PrintLetter()
		{
			InitializeComponent();
			
			this.BackColor = Form1.formBackColor;
		}

		private void E_PrintLetter_Load(object sender, System.EventArgs e)
		{
			richTextBoxPrintCtrl1.Text = printData;

			// Margins are in hundredths of an inch, so 100 on each side gives one-inch margins.
			Margins pageMargins = new System.Drawing.Printing.Margins(100,100,100,100);
			printDocument1.DefaultPageSettings.Margins = pageMargins;

			printDocument1.PrinterSettings.Copies = numberOfCopyies;
			printDocument1.PrinterSettings.PrinterName = printerName;

			printDocument1.Print();

			Close();
		}


		private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			checkPrint = 0;
		}
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// The control's return value becomes the next start index, and pages continue while it
			// is still below TextLength.
			checkPrint = richTextBoxPrintCtrl1.Print(checkPrint, richTextBoxPrintCtrl1.TextLength, e);

			if(checkPrint < richTextBoxPrintCtrl1.TextLength)
				e.HasMorePages = true;
			else
				e.HasMorePages = false;
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(E_PrintLetter));
			this.richTextBoxPrintCtrl1 = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.SuspendLayout();
			// 
			// richTextBoxPrintCtrl1
			// 
			this.richTextBoxPrintCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxPrintCtrl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.richTextBoxPrintCtrl1.Location = new System.Drawing.Point(0, 0);
			this.richTextBoxPrintCtrl1.Name = "richTextBoxPrintCtrl1";
			this.richTextBoxPrintCtrl1.Size = new System.Drawing.Size(200, 153);
			this.richTextBoxPrintCtrl1.TabIndex = 2;
			this.richTextBoxPrintCtrl1.Text = "";
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
			// 
			// E_PrintLetter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(200, 153);
			this.Controls.Add(this.richTextBoxPrintCtrl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "E_PrintLetter";
			this.Opacity = 0;
			this.Text = "E_PrintLetter";
			this.Load += new System.EventHandler(this.E_PrintLetter_Load);
			this.ResumeLayout(false);

		}
	}
}
