/*
 * Draws a round speedometer-style gauge in a Windows Forms control, with a needle showing a value
 * that is clamped between MinValue and MaxValue. Setting Value, MinValue or MaxValue maps the
 * value onto a 275-degree scale through ValueToDegree. The result is stored through the private
 * Degree property, which invalidates the control. OnResize keeps the control square and
 * reallocates the offscreen bitmap, plus the radial gradient when GradientBack is on. OnPaint then
 * draws the face, ruler, bottom mask, label, needle and hub into that bitmap, and copies the
 * bitmap to the screen in one call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PrireRio
{
    [ToolboxBitmap(typeof(dravafenSpeedMeter))]
    public class dravafenSpeedMeter : System.Windows.Forms.UserControl
    {
        #region Variables

        /// <summary>
        /// Needle angle in scale degrees, where 0 is at MinValue and 275 is at MaxValue. It is
        /// written only through Degree, so every change triggers a repaint.
        /// </summary>
        double Fdegree;

        /// <summary>
        /// OnPaint draws into this without a null check, so it relies on OnResize having already
        /// sized it to the control.
        /// </summary>
        protected Bitmap bmpOffscreen;  //offscreen graphic
        /// <summary>
        /// Radial gradient built at the control's size when it was created; OnPaint uses it as a
        /// texture for the inner disc.
        /// </summary>
        protected Bitmap gradientBackGround;

        private System.ComponentModel.IContainer components;

        bool FGradientBack;
        Font FLabelFont;
        int FMinValue;
        double FValue;
        /// <summary>
        /// Width in pixels of the ruler ring; it also sets the inset of the gradient disc and of
        /// the bottom mask. RulerThickness keeps it between 20 and 50.
        /// </summary>
        int cThickness = 25;

        Color FIndColor = Color.Red;
        Color FLabelColor = Color.Black;
        int FMaxValue = 100;
        Color FRulerColor = Color.White;
        bool FShowLabel = true;
        bool FTransparentBack = true;
        Color FStartColorValue = Color.White;
        Color FEndColorValue = Color.Silver;

        #endregion

        /// <summary>
        ///                * * * * *  constructor * * * * *                       
        /// </summary>
        public dravafenSpeedMeter() : base()
        {
            InitializeComponent();

            // Assigned through the property, so the setter's Invalidate applies to the initial
            // font as well.
            LabelFont = new Font("Tahoma", 14, FontStyle.Bold);
        }

        /// <summary>
        /// Returns false only on the Windows CE platform, whatever the name suggests; gradient
        /// rebuilding in OnResize and in the color setters is skipped there.
        /// </summary>
        private static bool CheckDesignTime()
        {
            if (Environment.OSVersion.Platform == PlatformID.WinCE) //CompactFramvork
                return false;
            else
                return true;
        }

        /// <summary>
        ///                * * * * * create Offscreen  * * * * *                       
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // All geometry uses Width as the diameter for both axes, so Height is forced to follow
            // Width.
            if (Width != Height)
            {
                Height = Width;
            }

            if ((bmpOffscreen != null) && (Width == bmpOffscreen.Width)
              && (Height == bmpOffscreen.Height))
                return;   // no need to recreate bitmap

            // dispose the last image
            if (bmpOffscreen != null)
            {
                bmpOffscreen.Dispose();
                bmpOffscreen = null;
            }

            // need to create new image for off screen
            if (FGradientBack && CheckDesignTime())
            {
                if (gradientBackGround != null)
                {
                    gradientBackGround.Dispose();
                    gradientBackGround = null;
                }
                gradientBackGround = this.CenterCreateBackground();
            }

            bmpOffscreen = new Bitmap(Width, Height);
        }

        /// <summary>
        ///                * * * * * get degrees * * * * *                       
        /// </summary>
        /// <returns>return value of Degree </returns>
        double Degree
        {
            get { return Fdegree; }
            // Value, MinValue and MaxValue all end here, so any change to them repaints the
            // needle.
            set
            {
                Fdegree = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Left empty because OnPaint clears and covers the whole client area with the offscreen
        /// bitmap.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //do nothing
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // The gradient is rebuilt on a new parent so the face reflects the current state
            // before the repaint.
            if (FGradientBack)
            {
                gradientBackGround = this.CenterCreateBackground();
            }


            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int sqwidth;

            // With the default thickness 25, a side of 50 gives 25 and nothing is drawn; a side of
            // 51 gives 26 and drawing proceeds.
            sqwidth = Math.Min(ClientSize.Width, ClientSize.Height) - cThickness;

            if (sqwidth <= cThickness)
                return;

            // Bottom corners plus two points on the inner circle at the scale's ends (227 and -48
            // degrees). Filled with the background color, they hide the ring below the scale. For
            // Width 200 and thickness 25 the radius is 75, giving (151,154) and (49,155).
            Point[] pontiWedge = new Point[4]{
                new Point(this.ClientRectangle.Left, this.ClientRectangle.Bottom),
                new Point(this.ClientRectangle.Right, this.ClientRectangle.Bottom),
                new Point((int)(Width/2-(Width/2 - cThickness) * Math.Cos(DegToRad(227))), (int)(Width/2-(Width/2 - cThickness) * Math.Sin(DegToRad(227)))),
                new Point((int)(Width/2-(Width/2 - cThickness) * Math.Cos(DegToRad(-48))), (int)(Width/2-(Width/2 - cThickness) * Math.Sin(DegToRad(-48))))
            };

            Graphics g = null;
            // Graphics to the offscreen               
            try
            {
                g = Graphics.FromImage(bmpOffscreen);

                // Transparency is simulated by painting the parent's BackColor, so a parent must
                // exist while TransparentBack is true, which is the default.
                if (FTransparentBack)
                    g.Clear(base.Parent.BackColor);
                else
                    g.Clear(this.BackColor);

                // paint the background
                if (FGradientBack)
                {
                    // Gradient mode turns TransparentBack on. If it was off, this frame was
                    // already cleared with the control's own BackColor, and the setter's
                    // Invalidate requests a second repaint that uses the parent's color.
                    TransparentBack = true;

                    if (gradientBackGround != null)
                    {
                        using (TextureBrush backBrush = new TextureBrush(gradientBackGround))
                        {
                            // Inset by the ring thickness on every side so the gradient disc sits
                            // inside the ruler ring.
                            Rectangle r = new Rectangle(ClientRectangle.X + cThickness,
                                                   ClientRectangle.Y + cThickness,
                                                   ClientRectangle.Width - 2 * cThickness,
                                                   ClientRectangle.Height - 2 * cThickness);
                            g.FillEllipse(backBrush, r);
                        }
                    }
                }

                using (Pen p3 = new Pen(FRulerColor, cThickness))
                {
                    // A pen strokes centered on the path, so insetting by half the thickness puts
                    // the ring's outer edge on the control border.
                    g.DrawEllipse(p3, new Rectangle(cThickness / 2, cThickness / 2, Width - cThickness - 1, Height - cThickness));
                }

                using (Pen p = new Pen(Color.Red, 2))
                using (StringFormat sfmtDegrees = new StringFormat())
                using (SolidBrush sRuler = new SolidBrush(ForeColor))
                {
                    sfmtDegrees.Alignment = StringAlignment.Center;
                    // Steps of 27.5 give ten ticks at 0 through 247.5; the loop stops before 275,
                    // so MaxValue itself gets no tick or number.
                    for (double d = 0; d < 275; d += 27.5)
                    {
                        // Returns the outer and inner tick ends, then the number's anchor point.
                        Point[] pontiR = CalcRulerPoints(d);
                        g.DrawLine(p, pontiR[0].X, pontiR[0].Y, pontiR[1].X, pontiR[1].Y);
                        // Tick numbers use the control's Font and ForeColor, not LabelFont. With
                        // Min 0 and Max 100 they read 0, 10, ... 90.
                        g.DrawString(Convert.ToInt32(DegreeToValue(d)).ToString(), Font, sRuler, pontiR[2].X, pontiR[2].Y, sfmtDegrees);
                    }
                }


                using (Pen pKadran = new Pen(Color.Black, 3))
                {
                    // Outer rim drawn after the ring so it stays visible on top of the ring's
                    // outer edge.
                    g.DrawEllipse(pKadran, new Rectangle(1, 1, Width - 3, Height - 3));
                }
                // Drawn after the ring and ticks so it erases the part of the ring below the scale
                // ends.
                if (FTransparentBack)
                {
                    using (Brush sCenterTrans = new SolidBrush(base.Parent.BackColor))
                        g.FillPolygon(sCenterTrans, pontiWedge);
                }
                else
                {
                    using (Brush sCenterTrans = new SolidBrush(this.BackColor))
                        g.FillPolygon(sCenterTrans, pontiWedge);
                }

                // draw the label
                if (FShowLabel)
                {
                    using (StringFormat sfmtValue = new StringFormat())
                    using (SolidBrush sLabel = new SolidBrush(FLabelColor))
                    {
                        // The measured text is centered horizontally and placed 5 pixels above the
                        // bottom, in the masked gap.
                        SizeF labelSize = g.MeasureString(FValue.ToString(), FLabelFont);
                        RectangleF r = new RectangleF((Width - labelSize.Width) / 2, Height - labelSize.Height - 5, labelSize.Width, labelSize.Height);
                        sfmtValue.Alignment = StringAlignment.Center;
                        g.DrawString(FValue.ToString(), FLabelFont, sLabel, r);
                    }
                }

                // Drawn after the label so the needle stays on top of the text when it points
                // down.
                using (Brush sIndicator = new SolidBrush(FIndColor))
                    g.FillPolygon(sIndicator, CalcKadranPoints(Fdegree));
                // A 14-pixel hub drawn last, covering the needle's base.
                using (Brush sCenter = new SolidBrush(Color.Black))
                g.FillEllipse(sCenter, new Rectangle(Width / 2 - 7, Height / 2 - 7, 14, 14));

                // Draw the offscreen bitmap to the form
                e.Graphics.DrawImage(bmpOffscreen, 0, 0);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // do not forget to cleanup graphics resource
                g.Dispose();
                g = null;
            }
            // Raises the Paint event after the gauge is on screen, so handlers draw on top of it.
            base.OnPaint(e);
        }

        private double DegToRad(double Degree) //In rad
        {
            return (Math.PI * Degree) / 180;
        }

        /// <summary>
        /// Builds a triangular needle. The base points sit 5 pixels either side of the center,
        /// perpendicular to the needle, and the tip lies at the full half-width. The angle is
        /// shifted by 48 so that scale 0 points lower left. For Width 200 at scale 0, the tip is
        /// (33,174).
        /// </summary>
        private Point[] CalcKadranPoints(double degree)
        {
            degree -= 48;

            List<Point> pts = new List<Point>();
            // Width is divided as an integer before widening, so Width 201 gives a center of 100.
            double center = Width / 2;
            pts.Add(new Point((int)(center - 5 * Math.Sin(DegToRad(degree))), (int)(center + 5 * Math.Cos(DegToRad(degree)))));
            pts.Add(new Point((int)(center + 5 * Math.Sin(DegToRad(degree))), (int)(center - 5 * Math.Cos(DegToRad(degree)))));
            pts.Add(new Point((int)(center - center * Math.Cos(DegToRad(degree))), (int)(center - center * Math.Sin(DegToRad(degree)))));  //Point
            return pts.ToArray();
        }

        /// <summary>
        /// Uses the same angle shift as the needle. The tick runs from radius center minus
        /// thickness/3 (integer division, 8 for 25) to center minus 2, and the number sits at
        /// center minus half the thickness. For Width 200 these radii are 92, 98 and 87.5.
        /// </summary>
        private Point[] CalcRulerPoints(double degree)
        {
            degree -= 48;

            List<Point> pts = new List<Point>();
            double center = Width / 2;
            pts.Add(new Point((int)(center - (center - cThickness / 3) * Math.Cos(DegToRad(degree))), (int)(center - (center - cThickness / 3) * Math.Sin(DegToRad(degree)))));
            pts.Add(new Point((int)(center - (center - 2) * Math.Cos(DegToRad(degree))), (int)(center - (center - 2) * Math.Sin(DegToRad(degree)))));
            pts.Add(new Point((int)(center - (center - cThickness / 2.0) * Math.Cos(DegToRad(degree))), (int)(center - (center - cThickness / 2.0) * Math.Sin(DegToRad(degree)))));
            return pts.ToArray();
        }

        /// <summary>
        ///                * * * * * Create Background from center * * * * *                       
        /// </summary>

        private Bitmap CenterCreateBackground()
        {
            Bitmap bmp = null;
            using (Gradient gr = new Gradient())
            {
                gr.BeginColor = FStartColorValue;
                gr.EndColor = FEndColorValue;
                gr.GradientSize = new Size(Width, Height);
                gr.Style = GradientStyle.gsRadialC;
                bmp = gr.GetPattern();
            }
            return bmp;
        }

        public Color StartColor
        {
            get { return FStartColorValue; }
            // The gradient bitmap is rebuilt only when the gradient is on and the platform is not
            // Windows CE; otherwise only a repaint follows.
            set
            {
                if (FStartColorValue == value)
                    return;
                FStartColorValue = value;

                if (FGradientBack && CheckDesignTime())
                {
                    if (gradientBackGround != null)
                    {
                        gradientBackGround.Dispose();
                        gradientBackGround = null;
                    }
                    gradientBackGround = this.CenterCreateBackground();
                }
                Invalidate();
            }
        }

        public Color EndColor
        {
            get { return FEndColorValue; }
            // Follows the same rebuild rule as StartColor.
            set
            {
                if (FEndColorValue == value)
                    return;
                FEndColorValue = value;

                if (FGradientBack && CheckDesignTime())
                {
                    if (gradientBackGround != null)
                    {
                        gradientBackGround.Dispose();
                        gradientBackGround = null;
                    }
                    gradientBackGround = this.CenterCreateBackground();
                }
                Invalidate();
            }
        }

        public bool GradientBack
        {
            get { return FGradientBack; }
            set
            {
                if (FGradientBack == value)
                    return;
                FGradientBack = value;

                // Turning the gradient off keeps the old bitmap; OnPaint ignores it because it
                // checks FGradientBack.
                if (FGradientBack)
                {
                    gradientBackGround = this.CenterCreateBackground();
                }
                Invalidate();
            }
        }

        public bool TransparentBack
        {
            get { return FTransparentBack; }
            set
            {
                if (FTransparentBack == value)
                    return;
                FTransparentBack = value;
                Invalidate();
            }
        }

        public int MaxValue
        {
            get { return FMaxValue; }
            set
            {
                if (FMaxValue == value)
                    return;
                // Values not above MinValue are ignored without error, which keeps the range width
                // positive.
                if (value <= FMinValue)
                    return;
                FMaxValue = value;
                // The current value is clamped into the new range before the needle angle is
                // recomputed.
                if (FValue > FMaxValue)
                    FValue = FMaxValue;
                Degree = ValueToDegree(FValue);
            }
        }

        public int MinValue
        {
            get { return FMinValue; }
            set
            {
                if (FMinValue == value)
                    return;
                // Values not below MaxValue are ignored without error, the mirror of the MaxValue
                // rule.
                if (value >= FMaxValue)
                    return;
                FMinValue = value;
                if (FValue < FMinValue)
                    FValue = FMinValue;
                Degree = ValueToDegree(FValue);
            }
        }

        /// <summary>
        /// Scales linearly so that the range width spans 275 degrees. With Min 0, Max 200 and a
        /// value of 50, the result is 275/200*50 = 68.75.
        /// </summary>
        private double ValueToDegree(double s_value)
        {
            double dif = FMaxValue - FMinValue;
            if (dif != 0)
                return ((270 + 5) / dif) * (s_value - FMinValue);
            else return 0;
        }

        /// <summary>
        /// Inverse of ValueToDegree; the expression reduces to degree*width/275 + MinValue. With
        /// Min 20 and Max 130, degree 27.5 gives 11 + 20 = 31.
        /// </summary>
        private double DegreeToValue(double s_degree)
        {
            double dif = FMaxValue - FMinValue;
            if (dif != 0)
                return (s_degree + FMinValue * (270 + 5) / dif) * (dif) / (270 + 5);
            else return 0;
        }

        public double Value
        {
            get { return FValue; }
            set
            {
                // The check compares the raw input, so an out-of-range input equal to a bound
                // after clamping still reassigns and repaints.
                if (FValue == value)
                    return;

                // Out-of-range values are clamped to the nearest bound rather than rejected.
                if (value > FMaxValue)
                {
                    FValue = FMaxValue;
                }
                else
                    if (value < this.FMinValue)
                    {
                        FValue = this.MinValue;
                    }
                    else
                    {
                        FValue = value;
                    }
                Degree = ValueToDegree(FValue);
            }
        }

        public Color IndicatorColor
        {
            get { return FIndColor; }
            set
            {
                if (FIndColor == value)
                    return;
                FIndColor = value;
                Invalidate();
            }
        }

        public Font LabelFont
        {
            get { return FLabelFont; }
            set
            {
                if (FLabelFont == value)
                    return;
                FLabelFont = value;
                Invalidate();
            }
        }

        public bool ShowLabel
        {
            get { return FShowLabel; }
            set
            {
                if (FShowLabel == value)
                    return;
                FShowLabel = value;
                Invalidate();
            }
        }

        public Color LabelColor
        {
            get { return FLabelColor; }
            set
            {
                if (FLabelColor == value)
                    return;
                FLabelColor = value;
                Invalidate();
            }
        }

        public int RulerThickness
        {
            get { return cThickness; }
            set
            {
                // The check uses the unclamped input, so setting 10 while already at 20 still
                // reassigns 20 and repaints.
                if (cThickness == value)
                    return;
                // Clamped to 20 to 50 pixels; the offscreen bitmap is not rebuilt because its size
                // does not depend on thickness.
                if (value < 20)
                {
                    this.cThickness = 20;
                }
                else if (value > 50)
                    this.cThickness = 50;
                else
                    this.cThickness = value;

                this.Invalidate();
            }
        }

        public Color RulerColor
        {
            get { return FRulerColor; }
            set
            {
                if (FRulerColor == value)
                    return;
                FRulerColor = value;
                Invalidate();
            }
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // The bitmaps and label font are released only inside this check, together with the
            // container.
            if (disposing && components != null)
            {
                components.Dispose();
                bmpOffscreen.Dispose();
                bmpOffscreen = null;

                gradientBackGround.Dispose();
                gradientBackGround = null;
                FLabelFont.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region designer

        /// <summary>
        /// Sets the default 200 by 200 size, which is already square, and DPI-based autoscaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // dravafenSpeedMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "dravafenSpeedMeter";
            this.Size = new System.Drawing.Size(200, 200);
            this.ResumeLayout(false);

        }
        #endregion


    }
}
