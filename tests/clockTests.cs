using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace PAssistant
{
	///tests of the clock, drawn as a host uses it
	public class clockTests
	{
		/// A clock fitted to 280x340 with the brushes a host sets.
		static clock NewClock()
		{
			clock clk = new clock();
			clk.Size = new Size(280, 340);
			clk.ScaleToFit(clk.Size);
			clk.brPerimeterPoints = Brushes.Lime;
			clk.brHourPointer = Brushes.Orange;
			clk.brMinutePointer = Brushes.Cyan;
			clk.brSecondPointer = Brushes.Blue;
			clk.brNumbers = Brushes.Magenta;
			return clk;
		}

		/// Draws the clock into a bitmap, as a paint does.
		static Bitmap Draw(clock clk)
		{
			Bitmap bmp = new Bitmap(clk.Width, clk.Height);
			clk.DrawToBitmap(bmp, new Rectangle(Point.Empty, clk.Size));
			return bmp;
		}

		/// True when a pixel in the rows from top down has the colour.
		static bool Has(Bitmap bmp, Color color, int top)
		{
			for (int y = Math.Max(top, 0); y < bmp.Height; y++)
				for (int x = 0; x < bmp.Width; x++)
					if (bmp.GetPixel(x, y).ToArgb() == color.ToArgb())
						return true;
			return false;
		}

		[Fact]
		public void FaceAndHands()
		{
			clock clk = NewClock();
			Bitmap bmp = Draw(clk);
			Point pt = clk.ptCenterPoint;
			// the 3 o'clock dot, shifted 4 right and 2 down like every dot
			Point three = clk.GetPoint(pt, clk.ClockRadius, 0);
			Assert.Equal(Color.Lime.ToArgb(), bmp.GetPixel(three.X + 4, three.Y + 2).ToArgb());
			Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(pt.X, pt.Y).ToArgb());
			Assert.True(Has(bmp, Color.Blue, 0));
		}

		[Fact]
		public void LiveClock()
		{
			clock clk = NewClock();
			clk.TimerInterval = 100;
			Assert.Equal(100, clk.timer.Interval);
			int paints = 0;
			clk.Paint += delegate { paints++; };
			using (Form form = new Form())
			{
				form.Controls.Add(clk);
				form.Show();
				// the first paint comes from showing the Form, the next from the timer alone
				DateTime end = DateTime.Now.AddSeconds(5);
				while (paints < 2 && DateTime.Now < end)
					Application.DoEvents();
			}
			Assert.True(paints >= 2);
		}

		[Fact]
		public void ScaleToFit()
		{
			clock clk = new clock();
			clk.ScaleToFit(new Size(280, 340));
			Assert.Equal(100, clk.ClockRadius);
			Assert.Equal(124, clk.nNumberRadius);
			Assert.Equal(60, clk.HourPointerLength);
			Assert.Equal(80, clk.MinutePointerLength);
			Assert.Equal(90, clk.SecondPointerLength);
			Assert.Equal(new Point(140, 170), clk.ptCenterPoint);
		}

		[Fact]
		public void HourNumbers()
		{
			clock clk = NewClock();
			Assert.False(Has(Draw(clk), Color.Magenta, 0));
			clk.bNumbers = true;
			Assert.True(Has(Draw(clk), Color.Magenta, 0));
		}

		[Fact]
		public void DigitalTime()
		{
			clock clk = NewClock();
			int ring = clk.ptCenterPoint.Y + clk.nNumberRadius;
			Assert.False(Has(Draw(clk), Color.Red, 0));
			clk.bNumberClock = true;
			Assert.True(Has(Draw(clk), Color.Red, ring));
		}

		[Fact]
		public void BackgroundImage()
		{
			clock clk = NewClock();
			Bitmap back = new Bitmap(140, 170);
			using (Graphics g = Graphics.FromImage(back))
				g.Clear(Color.Yellow);
			clk.imgBackGround = back;
			clk.bBackImage = true;
			Bitmap bmp = Draw(clk);
			// stretched twice over, so the corners inside the blended edge are yellow
			Assert.Equal(Color.Yellow.ToArgb(), bmp.GetPixel(2, 2).ToArgb());
			Assert.Equal(Color.Yellow.ToArgb(), bmp.GetPixel(clk.Width - 3, clk.Height - 3).ToArgb());
		}

		[Fact]
		public void Restyle()
		{
			clock clk = NewClock();
			Draw(clk);
			clk.ptCenterPoint = new Point(100, 120);
			clk.brPerimeterPoints = Brushes.Purple;
			Bitmap bmp = Draw(clk);
			Point three = clk.GetPoint(clk.ptCenterPoint, clk.ClockRadius, 0);
			Assert.Equal(Color.Purple.ToArgb(), bmp.GetPixel(three.X + 4, three.Y + 2).ToArgb());
			Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(100, 120).ToArgb());
		}

		[Fact]
		public void PointOnTheFace()
		{
			clock clk = new clock();
			Assert.Equal(new Point(100, 50), clk.GetPoint(new Point(100, 100), 50, 90));
			Assert.Equal(new Point(150, 100), clk.GetPoint(new Point(100, 100), 50, 0));
		}

		[Fact]
		public void Release()
		{
			clock clk = NewClock();
			Form form = new Form();
			form.Controls.Add(clk);
			form.Show();
			form.Dispose();
			Assert.False(clk.timer.Enabled);
		}
	}
}
