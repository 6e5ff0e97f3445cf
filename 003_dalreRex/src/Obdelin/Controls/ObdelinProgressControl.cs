/*
 * Draws an animated busy indicator: several concentric rings, each a 300-degree arc with a
 * 60-degree gap, with a caption to their right. A Windows Forms timer created in
 * InitializeComponent calls OnTimerTick, which advances the shared angle field and invalidates the
 * control. The Paint handler then redraws every ring from that angle. Each public property stores
 * its value and invalidates, so any change shows on the next paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Obdelin.Controls
{
    public partial class ObdelinProgressControl: Control
    {
        /// <summary>
        /// The caption drawn beside the rings. The Paint handler measures it only for its height,
        /// to centre it vertically.
        /// </summary>
        [Browsable(true)]
        [DefaultValue("Loading..")]
        public string TitileText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return titleText;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                titleText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The number of rings to draw. With zero or a negative value the ring loop in
        /// OnPaintProgress does not run, so only the caption is drawn.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(5)]
        public int NoOfCircles
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return noOfCircles;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                noOfCircles = value;
                Invalidate();
            }
        }

        [DefaultValue(5)]
        [Browsable(true)]
        public bool ProgressEnable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return progressEnabled;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                progressEnabled = value;
                Invalidate();
            }
        }

        [DefaultValue(75)]
        [Browsable(true)]
        public short AnimationSpeed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return animationSpeed;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Clamps the speed to 1..100 so that the timer interval computed below stays
                // between 1 and 100 ms.
                if (value > 100)
                {
                    value = 100;
                }

                if (value < 1)
                {
                    value = 1;
                }

                animationSpeed = value;
                // A higher speed gives a shorter tick: 75 gives 26 ms, 100 gives 1 ms and 1 gives
                // 100 ms. Until this setter runs, the timer keeps the 25 ms set in
                // InitializeComponent.
                timer.Interval = 101 - animationSpeed;
                Invalidate();
            }
        }

        /// <summary>
        /// A transparent BackColor is accepted only because SetControlStyles enables
        /// SupportsTransparentBackColor; WinForms throws ArgumentException for a transparent
        /// BackColor without that style.
        /// </summary>
        [DefaultValue(true)]
        [Browsable(true)]
        public bool IsTransperant
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return BackColor == Color.Transparent;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value)
                {
                    BackColor = Color.Transparent;
                }
                else
                {
                    BackColor = SystemColors.Control;
                }
            }
        }

        [DefaultValue("Color.Black")]
        [Browsable(true)]
        public Color CirclesColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return circlesColor;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                circlesColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The current rotation in degrees, always kept in 0..359 by OnTimerTick.
        /// </summary>
        private int angle;

        private string titleText;

        private int noOfCircles;

        private bool progressEnabled;

        private short animationSpeed;

        private Color circlesColor;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Owned by components, so disposing components also disposes the timer and stops the
        /// ticks.
        /// </summary>
        private Timer timer;

        /// <summary>
        /// Assigns the backing fields directly rather than through the properties, because the
        /// AnimationSpeed setter touches timer, which exists only after InitializeComponent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObdelinProgressControl()
        {
            pEYyy3q6sV6DN5mPbRj.iMjITgqqmNCaTKJuGb3.CdnGrYoznwquW();
            angle = 0;
            titleText = (string) lJrM17V8aVXNfnsXpH.DfSpsnnIJu9vmbheYp.smx4VoLHND(99088);
            noOfCircles = 5;
            progressEnabled = false;
            animationSpeed = 75;
            circlesColor = Color.Black;
            components = null;
            YfJXSJFwVqBmGLtHAAk(this);
            InitializeComponent();
            SetControlStyles();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObdelinProgressControl(System.ComponentModel.IContainer container)
        {
            pEYyy3q6sV6DN5mPbRj.iMjITgqqmNCaTKJuGb3.CdnGrYoznwquW();
            angle = 0;
            titleText = (string) lJrM17V8aVXNfnsXpH.DfSpsnnIJu9vmbheYp.smx4VoLHND(99088);
            noOfCircles = 5;
            progressEnabled = false;
            animationSpeed = 75;
            circlesColor = Color.Black;
            components = null;
            YfJXSJFwVqBmGLtHAAk(this);
            // Registers the control with the container so the container disposes it. A null
            // container throws NullReferenceException here.
            container.Add(this);
            InitializeComponent();
            SetControlStyles();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetControlStyles()
        {
            // Double buffering with painting only in WM_PAINT keeps the frequent repaints from
            // flickering, and ResizeRedraw repaints the whole control when it is resized.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPaintProgress(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Rings fit in the largest square at the top-left corner, with a 2 px margin. For a
            // 44x100 control, diameter is 40 and center is 22, using integer division.
            float diameter = Math.Min(Height, Width) - 4;
            float center = Math.Min(Height, Width) / 2;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            for (int circle = 1; circle <= noOfCircles; circle++)
            {
                // Radii step evenly outward from the centre. With 5 rings and diameter 40 they are
                // 4, 8, 12, 16 and 20, so the outer ring spans 2..42.
                float radius = diameter / noOfCircles * circle / 2f;
                RectangleF rect = new RectangleF(center - radius, center - radius, 2f * radius, 2f * radius);
                // GDI+ measures angles clockwise. Rings where circle % 4 is 0 start at angle and
                // turn clockwise as it grows. The others start at 360 - angle plus 90, 180 or 270,
                // so they turn the other way from staggered positions.
                if (circle % 4 == 0)
                {
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(circlesColor)) e.Graphics.DrawArc(pen, rect, angle, 300f);
                }
                else if (circle % 4 == 1)
                {
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(circlesColor)) e.Graphics.DrawArc(pen, rect, 360 - angle + 90, 300f);
                }
                else if (circle % 4 == 2)
                {
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(circlesColor)) e.Graphics.DrawArc(pen, rect, 360 - angle + 180, 300f);
                }
                else
                {
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(circlesColor)) e.Graphics.DrawArc(pen, rect, 360 - angle + 270, 300f);
                }
            }

            SizeF size = e.Graphics.MeasureString(titleText, Font);
            // The caption starts 6 px right of the ring area and is centred on the control's full
            // height, not on the ring square.
            using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(ForeColor)) e.Graphics.DrawString(titleText, Font, brush, diameter + 6f, (Height - size.Height) / 2f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTimerTick(object sender, EventArgs e)
        {
            // When progress is disabled the rings hold still but are still repainted each tick. A
            // step of 5 degrees gives 72 ticks per turn, about 1.9 s at 26 ms.
            if (progressEnabled)
            {
                angle = (angle + 5) % 360;
            }

            Invalidate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the timer already enabled, so ticks and repaints start as soon as the control is
        /// constructed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            this.timer.Enabled = true;
            this.timer.Interval = 25;
            this.timer.Tick += new EventHandler(this.OnTimerTick);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintProgress);
            this.ResumeLayout(false);
        }
    }
}
