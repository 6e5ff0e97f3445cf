using System;
using System.Drawing;
using System.Windows.Forms;

namespace NJFLib.Controls
{
    /// <summary>
    /// A splitter that hides ControlToHide when clicked and shows it again on the next click;
    /// dragging resizes as a plain splitter while the control is shown. With UseAnimations the
    /// control shrinks or grows by AnimationStep pixels every AnimationDelay ms. With
    /// ExpandParentForm the form shrinks and grows with it, so the other controls keep their size.
    /// </summary>
    public class CollapsibleSplitter : Splitter
    {
        private Control controlToHide;
        private SplitterState state = SplitterState.Expanded;
        private Timer animationTimer;
        private Point downPoint;
        private int savedSize;
        private int animationDelay = 20;
        private int animationStep = 20;
        private bool expandParentForm;
        private bool useAnimations;
        private Border3DStyle borderStyle3D = Border3DStyle.Flat;
        private VisualStyles visualStyle = VisualStyles.Mozilla;

        public CollapsibleSplitter()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            animationTimer = new Timer();
            animationTimer.Interval = animationDelay;
            animationTimer.Tick += AnimationTimer_Tick;
        }

        public int AnimationDelay
        {
            get { return animationDelay; }
            set { animationDelay = value; animationTimer.Interval = Math.Max(1, value); }
        }

        public int AnimationStep
        {
            get { return animationStep; }
            set { animationStep = value; }
        }

        public Border3DStyle BorderStyle3D
        {
            get { return borderStyle3D; }
            set { borderStyle3D = value; Invalidate(); }
        }

        public Control ControlToHide
        {
            get { return controlToHide; }
            set { controlToHide = value; }
        }

        public bool ExpandParentForm
        {
            get { return expandParentForm; }
            set { expandParentForm = value; }
        }

        public bool UseAnimations
        {
            get { return useAnimations; }
            set { useAnimations = value; }
        }

        public VisualStyles VisualStyle
        {
            get { return visualStyle; }
            set { visualStyle = value; Invalidate(); }
        }

        private bool IsVertical
        {
            get { return Dock == DockStyle.Left || Dock == DockStyle.Right; }
        }

        private int HiddenSize
        {
            get { return IsVertical ? controlToHide.Width : controlToHide.Height; }
            set
            {
                if (IsVertical)
                {
                    controlToHide.Width = value;
                }
                else
                {
                    controlToHide.Height = value;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            downPoint = e.Location;
            // Only a shown control can be resized by dragging.
            if (controlToHide == null || state == SplitterState.Expanded)
            {
                base.OnMouseDown(e);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (controlToHide == null || state == SplitterState.Expanded)
            {
                base.OnMouseUp(e);
            }
            Size drag = SystemInformation.DragSize;
            if (controlToHide != null && e.Button == MouseButtons.Left
                && Math.Abs(e.X - downPoint.X) <= drag.Width / 2 && Math.Abs(e.Y - downPoint.Y) <= drag.Height / 2)
            {
                ToggleState();
            }
        }

        private void ToggleState()
        {
            if (state == SplitterState.Expanded)
            {
                savedSize = HiddenSize;
                if (useAnimations)
                {
                    state = SplitterState.Collapsing;
                    animationTimer.Start();
                }
                else
                {
                    ResizeParentForm(-savedSize);
                    controlToHide.Visible = false;
                    state = SplitterState.Collapsed;
                }
            }
            else if (state == SplitterState.Collapsed)
            {
                if (useAnimations)
                {
                    HiddenSize = 0;
                    controlToHide.Visible = true;
                    state = SplitterState.Expanding;
                    animationTimer.Start();
                }
                else
                {
                    ResizeParentForm(savedSize);
                    controlToHide.Visible = true;
                    state = SplitterState.Expanded;
                }
            }
            Invalidate();
        }

        private void AnimationTimer_Tick(object sender, EventArgs e)
        {
            int before = HiddenSize;
            int step = Math.Max(1, animationStep);
            if (state == SplitterState.Collapsing)
            {
                HiddenSize = Math.Max(0, before - step);
                ResizeParentForm(HiddenSize - before);
                // A minimum size that stops the shrinking ends the animation as well.
                if (HiddenSize <= 0 || HiddenSize == before)
                {
                    animationTimer.Stop();
                    controlToHide.Visible = false;
                    ResizeParentForm(-HiddenSize);
                    HiddenSize = savedSize;
                    state = SplitterState.Collapsed;
                    Invalidate();
                }
            }
            else if (state == SplitterState.Expanding)
            {
                int next = Math.Min(savedSize, before + step);
                ResizeParentForm(next - before);
                HiddenSize = next;
                if (HiddenSize >= savedSize || HiddenSize == before)
                {
                    animationTimer.Stop();
                    state = SplitterState.Expanded;
                    Invalidate();
                }
            }
            else
            {
                animationTimer.Stop();
            }
        }

        private void ResizeParentForm(int delta)
        {
            Form form = FindForm();
            if (!expandParentForm || form == null || form.WindowState != FormWindowState.Normal)
            {
                return;
            }
            if (IsVertical)
            {
                form.Width += delta;
            }
            else
            {
                form.Height += delta;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            ControlPaint.DrawBorder3D(g, r, borderStyle3D);
            bool vertical = IsVertical;
            int length = Math.Min(vertical ? r.Height : r.Width, 80);
            Rectangle grip = vertical
                ? new Rectangle(r.X, r.Y + (r.Height - length) / 2, r.Width, length)
                : new Rectangle(r.X + (r.Width - length) / 2, r.Y, length, r.Height);
            switch (visualStyle)
            {
                case VisualStyles.Mozilla:
                    DrawDots(g, grip, vertical, 1, 1, false);
                    break;
                case VisualStyles.XP:
                    DrawDots(g, grip, vertical, 1, 2, true);
                    break;
                case VisualStyles.DoubleDots:
                    DrawDots(g, grip, vertical, 2, 1, true);
                    break;
                case VisualStyles.Win9x:
                    grip.Inflate(vertical ? -1 : 0, vertical ? 0 : -1);
                    ControlPaint.DrawBorder3D(g, grip, Border3DStyle.Raised);
                    break;
                case VisualStyles.Lines:
                    for (int i = 2; i < length - 2; i += 3)
                    {
                        if (vertical)
                        {
                            g.DrawLine(SystemPens.ControlDark, grip.X + 1, grip.Y + i, grip.Right - 2, grip.Y + i);
                        }
                        else
                        {
                            g.DrawLine(SystemPens.ControlDark, grip.X + i, grip.Y + 1, grip.X + i, grip.Bottom - 2);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Draws rows of dots along the grip, each dot size pixels wide, with a light shadow if asked.
        /// </summary>
        private static void DrawDots(Graphics g, Rectangle grip, bool vertical, int rows, int size, bool shadow)
        {
            int across = vertical ? grip.Width : grip.Height;
            int along = vertical ? grip.Height : grip.Width;
            int first = (across - rows * (size + 2) + 2) / 2;
            for (int row = 0; row < rows; row++)
            {
                int c = first + row * (size + 2);
                for (int i = 2; i < along - 2; i += size + 2)
                {
                    int x = vertical ? grip.X + c : grip.X + i;
                    int y = vertical ? grip.Y + i : grip.Y + c;
                    if (shadow)
                    {
                        g.FillRectangle(SystemBrushes.ControlLightLight, x + 1, y + 1, size, size);
                    }
                    g.FillRectangle(SystemBrushes.ControlDark, x, y, size, size);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && animationTimer != null)
            {
                animationTimer.Dispose();
                animationTimer = null;
            }
            base.Dispose(disposing);
        }
    }
}
