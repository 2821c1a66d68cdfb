using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PAssistant
{
	///analog clock!!!!!
	public class clock : System.Windows.Forms.Control
	{
		//components for the clock
		public System.Windows.Forms.Timer timer;

		private System.ComponentModel.IContainer components;

        #region public varibles

		//interval for the timer
		public int m_nTimerInterval;

		//needed for display and setting values
		public int m_nClockRadius;
		public int    m_nSmallDotSize;
		public int    m_nBigDotSize;
		public int    m_nNumberOffset;
		public int    m_nOffset;
		public int    m_nNumberRadius;
		public int    m_nHourPointerLength;
		public int    m_nMinutePointerLength;
		public int    m_nSecondPointerLength;
		public int    m_nHourPointerSize;
		public int    m_nMinutePointerSize;
		public int    m_nSecondPointerSize;
		public Size   m_sSize;
		public bool   m_bNumbers;
		public Brush  m_brNumbers;
		public Font   m_ftNumbers;
		public bool   m_bNumberClock;
		public Font   m_ftNumberClock;
		public Point  m_ptCenterPoint;
		public bool   m_bBackImage;
		public Image  m_imgBackGround;
		public Brush  m_brPerimeterPoints;
		public Brush  m_brHourPointer;
		public Brush  m_brMinutePointer;
		public Brush  m_brSecondPointer;

		#endregion

		/// Creates the clock and starts its timer.
		public clock()
		{
			InitializeComponent();
		}

		/// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// The Timer is created in the components container, so this is what disposes it.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer = new System.Windows.Forms.Timer(this.components);
			
			//set the timer interval.
			this.timer.Interval = 1000;
			this.timer.Tick += new System.EventHandler(this.Timer_Tick);
			this.timer.Enabled = true;
		}
		#endregion

		/// Sizes the control to the appropriate values.
		/// The size specified.
		public void ScaleToFit(Size sSize)
		{
			// Every size below is scaled from a 140-pixel-wide design; a width of 280 gives ratio
			// 2, radius 100, and number radius 100 + 24 = 124.
			float ratio = sSize.Width / 140.0f;

			//sets the radius for the clock face
			m_nClockRadius      = (int)(50.0f * ratio);
			//sets the defafult x,y offset from the applications clock
			m_nOffset           = 0;
			//sets default value for the dots on the perimerter of the clock
			//marking each second
			m_nSmallDotSize     = (int)(2.0f * ratio);
			//default value for the larger dots marking the 12 hour segmentation of
			//the clock
			m_nBigDotSize       = (int)(4.0f * ratio);
			//sets the default value used to determine the placement of the numbers
			//inside of the clock, being the twelve hours for any given clock
			m_nNumberOffset     = (int)(-5.0f * ratio);
			//sets the radius that the numbers orbit the clock(default is NumberRadius = clockRadius + 12)
			m_nNumberRadius     = (int)(m_nClockRadius + 12.0f * ratio);
			//sets the default font value
			m_ftNumbers         = new Font("Verdana",(int)(8 * ratio));
			//sets the default font for the digital clock
			m_ftNumberClock     = new Font("Verdana",(int)(8 * ratio));
			//sets the default length for the hour pointer
			m_nHourPointerLength = (int)(30.0f * ratio);
			//sets the default length for the minute pointer
			m_nMinutePointerLength = (int)(40.0f * ratio);
			//sets the default length for the second pointer
			m_nSecondPointerLength = (int)(45.0f * ratio);
			//sets the default pin size for the hour pointer
			m_nHourPointerSize = (int)(10.0f * ratio);
			//sets the default pin size for the minute pointer
			m_nMinutePointerSize = (int)(8.0f * ratio);
			//sets the default pin size for the second pointer
			m_nSecondPointerSize = (int)(6.0f * ratio);
			//sets the center point based upon the size of the box
			m_ptCenterPoint.X = sSize.Width / 2;
			m_ptCenterPoint.Y = sSize.Height / 2;
			m_sSize = sSize;	
		}

		/// Called when the [paint].
		/// The PaintEventArgs instance containing the event data.
		protected override void OnPaint (PaintEventArgs pe)
		{
			// The base call raises the Paint event before the face is drawn, so handlers draw
			// underneath the clock.
			base.OnPaint(pe);

			// from this point further, the drawing is as
			// usual. we have to manually paint the background
			// image if we want a solid background
			Point pt = m_ptCenterPoint;

			// if we want a background image
			if(m_bBackImage)
			{
				// The image is stretched to the whole client area, and only when m_bBackImage is
				// set; with the flag on and no image set, DrawImage throws.
				pe.Graphics.DrawImage(
                    imgBackGround, 
                    0,
                    0,
                    base.ClientRectangle.Width,
                    base.ClientRectangle.Height);
			}

			// Draw our face in standard clockwise fashion

			for (int i = 1; i <= 60; i++)
			{
				// Integer division: i / 5 is the same for i = 5..9, so numberPosition only matters
				// when i % 5 == 0, where i = 5 gives 360 - 30 + 90 = 420, i.e. 60 degrees, the one
				// o'clock spot. The +90 puts 12 at the top and the minus runs the face clockwise.
				float numberAngle = 360 -360 * (i / 5) / 12 + 90;
				Point numberPosition = GetPoint(pt, m_nNumberRadius, numberAngle);

				// 360 * i is computed before dividing by 60, so each minute dot lands on an exact
				// 6-degree step; i = 15 gives 360 - 90 + 90 = 360, three o'clock.
				float dotAngle = 360 -360 * i / 60 + 90;
				// A zero radius would stack every dot on the center, so 50 is used instead; a
				// negative radius is passed through unchanged.
				int dotRadius = m_nClockRadius == 0 ? 50 : m_nClockRadius;
				// The dots are shifted 4 right and 2 down from the true circle while the hands are
				// not, so changing these moves the face relative to the hands.
				int xOffset = 4;
				int yOffset = 2;
				Point dotPosition = GetPoint(pt, dotRadius, dotAngle);
				dotPosition.X += xOffset;
				dotPosition.Y += yOffset;

				// draw our perimeter markers (small dots for seconds)
				pe.Graphics.FillEllipse(m_brPerimeterPoints,
                    dotPosition.X - m_nSmallDotSize / 2,
				    dotPosition.Y - m_nSmallDotSize / 2, 
                    m_nSmallDotSize, 
                    m_nSmallDotSize);

				// the big numbers happen every 5th second (12 hour clock)
				if (i % 5 == 0)
				{
					// if we want flash numbers
					if(m_bNumbers)
					{
						// print the number by the perimeters
						pe.Graphics.DrawString((i / 5).ToString(), 
							m_ftNumbers, 
							m_brNumbers, 
							numberPosition.X + m_nNumberOffset, 
							numberPosition.Y + m_nNumberOffset);
					}

					// and also draw our 12 hour markers
					pe.Graphics.FillEllipse(
						m_brPerimeterPoints,
						dotPosition.X - m_nBigDotSize / 2,
						dotPosition.Y - m_nBigDotSize / 2, 
						m_nBigDotSize, 
						m_nBigDotSize);
				}
			}
			// get the time
			DateTime dtime = DateTime.Now;

			// get the minutes, which are really from 0 - 0.99, as we need
			// to account for the current minute
			float tMinutes = dtime.Minute / 60f;

			// now get the angle of the hour pointer, based on the time
			float hourAngle = 360 - 360 * (dtime.Hour + tMinutes) / 12 + 90;
			// and get the angles for the minutes and seconds
			float minuteAngle = 360 - 360 * dtime.Minute / 60 + 90;
			// Only the hour hand gets a fractional part; the minute hand jumps once a minute and
			// does not follow the seconds.
			float secondAngle = 360 - 360 * dtime.Second / 60 + 90;

			// get the points that go around the perimiter of our clock
			Point hourPosition = GetPoint(pt, m_nHourPointerLength, hourAngle);
			// Hands are measured from the same center point as the face, so their lengths should
			// stay below m_nClockRadius to remain inside the dots.
			Point minutePosition = GetPoint(pt, m_nMinutePointerLength, minuteAngle);
			Point secondPosition = GetPoint(pt, m_nSecondPointerLength, secondAngle);

			// get our pen and pin sizes
			int s = m_nSecondPointerSize;
			int m = m_nMinutePointerSize;
			int h = m_nHourPointerSize;

			// draw the seconds pin and second pointer on the clock
			using(Pen pen = new Pen(m_brSecondPointer, s)) pe.Graphics.DrawLine(pen, pt, secondPosition);
			// Each pointer gets a filled dot of its pen width at its tip, so the line end looks
			// round.
			pe.Graphics.FillEllipse(
				m_brSecondPointer, 
				secondPosition.X - s / 2, 
				secondPosition.Y - s / 2, 
				s, s);

			// draw the minute hand
			using(Pen pen = new Pen(m_brMinutePointer, m)) pe.Graphics.DrawLine(pen, pt, minutePosition);
			pe.Graphics.FillEllipse(
				m_brMinutePointer,
				minutePosition.X - m / 2, 
				minutePosition.Y - m / 2, 
				m, m);

			// draw the hour hand
			using(Pen pen = new Pen(m_brHourPointer, h)) pe.Graphics.DrawLine(pen, pt, hourPosition);
			pe.Graphics.FillEllipse(
				m_brHourPointer,
				hourPosition.X - h / 2,
				hourPosition.Y - h / 2,
				h, h);

			// hour pin on the top of all the hand
			// Drawn after all three hands so the center pin covers where they meet; it always uses
			// the hour pointer size.
			pe.Graphics.FillEllipse(Brushes.Black,
				pt.X - h / 2, 
				pt.Y - h / 2,
				h, h);

			//default false.  Set to true for added flair
			if(m_bNumberClock)
			{
				// Minutes and seconds are printed with two digits (9:05:03). The text's left edge
				// moves left as the font grows, 35 pixels at size 12, and its top sits below the
				// number ring by the size of m_ftNumbers rather than this font.
				pe.Graphics.DrawString(
					string.Format("{0:}:{1:00}:{2:00}", dtime.Hour, dtime.Minute, dtime.Second),
					m_ftNumberClock,
					Brushes.Red,
					pt.X - 35.0f * m_ftNumberClock.Size / 12.0f,
					pt.Y + m_nNumberRadius + m_ftNumbers.Size + 5);
			}
			
		}//END OnPaint

		/// Gets the point.
		/// The pt center.
		/// The int radius.
		/// The angle.
		public Point GetPoint(Point ptCenter, int nRadius, float fAngle)
		{	
			// get x and y values
			float x = (float) Math.Cos(Math.PI * 2.0 * fAngle / 360.0) * nRadius + ptCenter.X;
			// Screen Y grows downward, so the sine is negated to make a larger angle turn
			// counter-clockwise on screen, as the angle formulas above expect.
			float y = -(float) Math.Sin(Math.PI * 2.0 * fAngle / 360.0) * nRadius + ptCenter.Y;

			// The cast truncates toward zero instead of rounding, so positions can sit up to one
			// pixel off toward the center line.
			return( new Point((int) x, (int) y) );
		}//end GetPoint
        
		/// Redraws the clock on each timer tick.
        private void Timer_Tick(object Sender, EventArgs e)
		{
			//invalidate the clock and update it
			this.Invalidate();
			// Update paints at once instead of waiting for the message queue, so each tick shows
			// the new second straight away.
			this.Update();
		}//end timer_tick
        
		//=========================================
		//properties and accessors
		//=========================================

		/// Gets or sets the timer interval.
		/// The timer interval.
		public int TimerInterval
		{
			get{return m_nTimerInterval;}
			set
			{
				m_nTimerInterval    = value;
				// The field and the timer are kept equal here; setting m_nTimerInterval directly
				// does not change the timer.
				timer.Interval      = value;
			}
		}

		/// Gets or sets the clock radius.
		/// The clock radius.
		public int ClockRadius
		{
			get{return m_nClockRadius;}
			set
			{
				// Changing the radius does not move m_nNumberRadius, which ScaleToFit derives from
				// it, so the numbers keep their old ring.
				m_nClockRadius = value;
			}
		}

		/// Gets or sets the size of the n small dot.
		/// The size of the n small dot.
		public int nSmallDotSize
		{
			get{return m_nSmallDotSize;}
			set
			{
				m_nSmallDotSize = value;
			}
		}

		/// Gets or sets the size of the n big dot.
		/// The size of the n big dot.
		public int nBigDotSize
		{
			get{return m_nBigDotSize;}
			set
			{
				m_nBigDotSize = value;
			}
		}

		/// Gets or sets the n number offset.
		/// The n number offset.
		public int nNumberOffset
		{
			get{return m_nNumberOffset;}
			set
			{
				m_nNumberOffset = value;
			}
		}

		/// Gets or sets the offset.
		/// The offset.
		public int nOffset
		{
			get {return m_nOffset;}
			set
			{
				m_nOffset = value;
			}
		}

		/// Gets or sets the n number radius.
		/// The n number radius.
		public int nNumberRadius
		{
			get{return m_nNumberRadius;}
			set
			{
				m_nNumberRadius = value;
			}
		}

		/// Gets or sets the hour pointer length.
		/// The length of the hour pointer.
		public int HourPointerLength
		{
			get{return m_nHourPointerLength;}
			set
			{
				m_nHourPointerLength = value;
			}
		}

		/// Gets or sets the minute pointer length.
		/// The length of the minute pointer.
		public int MinutePointerLength
		{
			get{return m_nMinutePointerLength;}
			set
			{
				m_nMinutePointerLength = value;
			}
		}

		/// Gets or sets the length of the second pointer.
		/// The length of the second pointer.
		public int SecondPointerLength
		{
			get{return m_nSecondPointerLength;}
			set
			{
				m_nSecondPointerLength = value;
			}
		}

		/// Gets or sets the size of the hour pointer.
		/// The size of the hour pointer.
		public int HourPointerSize
		{
			get{return m_nHourPointerSize;}
			set
			{
				m_nHourPointerSize = value;
			}
		}

		/// Gets or sets the size of the minute pointer.
		/// The size of the minute pointer.
		public int MinutePointerSize
		{
			get{return m_nMinutePointerSize;}
			set
			{
				m_nMinutePointerSize = value;
			}
		}

		/// Gets or sets the size of the second pointer.
		/// The size of the second pointer.
		public int SecondPointerSize
		{
			get{return m_nSecondPointerSize;}
			set
			{
				m_nSecondPointerSize = value;
			}
		}

		/// Gets or sets the size of the clock.
		/// The size of the clock.
		public Size sSize
		{
			get{return m_sSize;}
			set
			{
				// Storing a size here does not rescale anything; only ScaleToFit recomputes the
				// parts.
				m_sSize = value;
			}
		}

		/// If true we want to use numbers.
		/// true
		/// if the numbers can be displayed; otherwise,
		/// false.
		public bool bNumbers
		{
			get{return m_bNumbers;}
			set
			{
				m_bNumbers = value;
			}
		}

		/// Gets or sets the br numbers.
		/// The br numbers.
		public Brush brNumbers
		{
			get{return m_brNumbers;}
			set
			{
				m_brNumbers    = value;
			}
		}

		/// Gets or sets the ft numbers.
		/// The ft numbers.
		public Font ftNumbers
		{
			get{return m_ftNumbers;}
			set	
			{
				m_ftNumbers = value;
			}
		}

		/// Gets or sets a value indicating whether [b number clock].
		/// true
		/// if [b number clock]; otherwise,
		/// false.
		public bool bNumberClock
		{
			get{return m_bNumberClock;}
			set
			{
				m_bNumberClock = value;
			}
		}

		/// Gets or sets the ft number clock.
		/// The ft number clock.
		public Font ftNumberClock
		{
			get{return m_ftNumberClock;}
			set
			{
				m_ftNumberClock = value;
			}
		}

		/// Gets or sets the pt center point.
		/// The pt center point.
		public Point ptCenterPoint
		{
			get{return m_ptCenterPoint;}
			set
			{
				// The center is used as given by OnPaint, so it can be moved without calling
				// ScaleToFit.
				m_ptCenterPoint = value;
			
			}
		}

		/// Gets or sets a value indicating whether [b back image].
		/// true
		/// if [b back image]; otherwise,
		/// false.
		public bool   bBackImage
		{
			get{return m_bBackImage;}
			set
			{
				m_bBackImage = value;
			}
		}

		/// Gets or sets the img back ground.
		/// The img back ground.
		public Image imgBackGround
		{
			get{return m_imgBackGround;}
			set
			{
				m_imgBackGround = value;
			}
		}

		/// Gets or sets the br perimeter points.
		/// The br perimeter points.
		public Brush brPerimeterPoints
		{
			get{return m_brPerimeterPoints;}
			set
			{
				m_brPerimeterPoints = value;
			}
		}

		/// Gets or sets the br hour pointer.
		/// The br hour pointer.
		public Brush  brHourPointer
		{
			get{return m_brHourPointer;}
			set
			{
				m_brHourPointer = value;
			}
		}

		/// Gets or sets the br minute pointer.
		/// The br minute pointer.
		public Brush  brMinutePointer
		{
			get{return m_brMinutePointer;}
			set
			{
				m_brMinutePointer = value;
			}
		}

		/// Gets or sets the br second pointer.
		/// The br second pointer.
		public Brush  brSecondPointer
		{
			get{return m_brSecondPointer;}
			set
			{
				m_brSecondPointer = value;
			}
		}


	}//END CLASS DEFENITION clock


}//END NAMESPACE
