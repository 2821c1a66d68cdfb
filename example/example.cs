using System;
using System.Drawing;
using System.Windows.Forms;

namespace PAssistant
{
	///hosts one clock in a Form
	public class example
	{
		/// Shows a Form with a clock, its numbers and the digital time.
		[STAThread]
		static void Main()
		{
			Form form = new Form();
			form.Text = "clock";
			form.ClientSize = new Size(280, 360);

			clock clk = new clock();
			clk.Size = form.ClientSize;
			clk.ScaleToFit(clk.Size);
			clk.brPerimeterPoints = Brushes.Gray;
			clk.brHourPointer = Brushes.Black;
			clk.brMinutePointer = Brushes.DarkBlue;
			clk.brSecondPointer = Brushes.Red;
			clk.brNumbers = Brushes.Black;
			clk.bNumbers = true;
			clk.bNumberClock = true;
			form.Controls.Add(clk);

			Application.Run(form);
		}
	}
}
