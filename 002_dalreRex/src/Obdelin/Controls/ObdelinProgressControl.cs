/*
 * A WinForms control that draws a spinning set of concentric arcs with a caption to their right. A
 * timer created in InitializeComponent ticks repeatedly; each tick advances the shared rotation
 * angle by 5 degrees while ProgressEnable is true and always requests a repaint, and the Paint
 * handler draws every ring from that angle and the current size. Property setters store their
 * value and invalidate so the next paint picks it up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace Obdelin.Controls
{
	public class ObdelinProgressControl : Control
	{
		[DefaultValue("Loading..")]
		[Browsable(true)]
		public string TitileText
		{
			get { return _TitleText; }
			set { _TitleText = value; Invalidate(); }
		}

        [Browsable(true)]
        [DefaultValue(5)]
        public int NoOfCircles
        {
            get { return iNoOfCircles; }
            set { iNoOfCircles = value; Invalidate(); }
        }

        [DefaultValue(5)]
        [Browsable(true)]
        public bool ProgressEnable
        {
            get { return _Enabled; }
            set { _Enabled = value; Invalidate(); }
        }

        [DefaultValue(75)]
        [Browsable(true)]
        public short AnimationSpeed 
        {
            get
            {
                return _AnimationSpeed;
            }
            // Clamps to 1..100 and maps it inversely onto the tick interval: 75 gives 26 ms and
            // 100 gives 1 ms, so a higher value spins faster. The setter needs MyTimer, which
            // exists only after InitializeComponent.
            set
            {
                if (value > 100)
                    value = 100;
                else if (value < 1)
                    value = 1;
                _AnimationSpeed = value;
                MyTimer.Interval = 101 - _AnimationSpeed;
                Invalidate();
            }
        }

        [Browsable(true)]
        [DefaultValue(true)]
        public bool IsTransperant
		{
			get { return this.BackColor == System.Drawing.Color.Transparent; }
			set
            {
				if (value)
				{
					// A transparent BackColor is accepted only because SetStyles enables
					// SupportsTransparentBackColor.
					this.BackColor = System.Drawing.Color.Transparent;
				}
				else 
				{
					this.BackColor = System.Drawing.SystemColors.Control;
				}
				
			}
		}

        [DefaultValue("Color.Black")]
        [Browsable(true)]
        public System.Drawing.Color CirclesColor
        {
            get { return this.cColor; }
            set { this.cColor = value;  Invalidate();}
        }

        private int rotation_angle;
        private string _TitleText;
        private int iNoOfCircles;
        private bool _Enabled;
        private short _AnimationSpeed;
        private Color cColor;
        private IContainer components;
        private Timer MyTimer;

        public ObdelinProgressControl()
		{
			this.iNoOfCircles = 5;
			this._TitleText = ("Loading..");
			this._Enabled = false;
			this._AnimationSpeed = 75;
			this.cColor = Color.Black;
			this.rotation_angle = 0;

			InitializeComponent();
			SetStyles();
		}

		public ObdelinProgressControl(IContainer container)
		{
			this.iNoOfCircles = 5;
			this._TitleText = ("Loading..");
			this._Enabled = false;
			this._AnimationSpeed = 75;
			this.cColor = Color.Black;
			this.rotation_angle = 0;

			// Registering with the container lets the container dispose this control.
			container.Add(this);
			InitializeComponent();
			SetStyles();
		}

		private void SetStyles() 
		{
			// Ring geometry depends on size, so a resize must repaint; double buffering avoids
			// flicker from the per-tick repaints.
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}

		private void OnDrawForeground(Object sender, PaintEventArgs e)
		{
			var g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;

			// calc the Center point of the control. 
			var middlepoint  = Math.Min(this.Height, this.Width)/2;
			int i;

			// Size of the square that holds the rings, leaving 4 pixels of margin. For a 100x60
			// control with 5 rings, this is 56 and middlepoint is 30, so the outer ring spans
			// 2..58 and the text starts at x = 62.
			float centerpoint  = Math.Min(this.Height, this.Width) - 4;
			float diameter;

            for (i = 1; i <= iNoOfCircles; ++i)
            {
                // This is the ring's radius, growing in equal steps; a NoOfCircles of zero or less
                // draws no rings.
                diameter = centerpoint  / iNoOfCircles * i / 2f;

                RectangleF rect = new RectangleF(middlepoint  - diameter, middlepoint  - diameter, 2 * diameter , 2 * diameter );

                // Since i starts at 1, rings 4, 8 and so on turn with the angle, while the others
                // turn the opposite way with start offsets of 90, 180 or 270 degrees; each arc
                // leaves a 60-degree gap.
                bool start1 = (i % 4 == 0);
				bool start2 = (i % 4 == 1);
				bool start3 = (i % 4 == 2);
				bool start4 = (i % 4 == 3);


				if (start1)
				{
					using (Pen pen = new Pen(cColor)) g.DrawArc(pen, rect, rotation_angle, 300f);

				}
				else if (start2)
				{
					using (Pen pen = new Pen(cColor)) g.DrawArc(pen, rect,  360 - rotation_angle + 90 , 300f);

				}
				else if (start3)
				{
					using (Pen pen = new Pen(cColor)) g.DrawArc(pen, rect, 360 - rotation_angle + 180, 300f);

				}
				else if (start4)
				{
					using (Pen pen = new Pen(cColor)) g.DrawArc(pen, rect, 360 - rotation_angle + 270, 300f);
				}
            }

			//Draes the Text
			SizeF sz = g.MeasureString(_TitleText, Font);
            using (SolidBrush brush = new SolidBrush(ForeColor)) g.DrawString(_TitleText, Font, brush, centerpoint + 6, (Height - sz.Height) / 2);
        }

		private void MyTimer_Tick(object sender, EventArgs e)
		{
			if (ProgressEnable) {
				// The modulo keeps the angle in 0..355.
				rotation_angle = (rotation_angle + 5) % 360;
			}

			Invalidate(); //Redraw the screen
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				// The timer belongs to components, so disposing them stops the ticks.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows Forms Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MyTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // MyTimer
            // 
            this.MyTimer.Enabled = true;
            this.MyTimer.Interval = 25;
            this.MyTimer.Tick += new System.EventHandler(this.MyTimer_Tick);
            // 
            // ObdelinProgressControl
            // 
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnDrawForeground);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
