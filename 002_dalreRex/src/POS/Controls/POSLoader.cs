using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace POS.Controls
{
    /// <summary>
    /// The one "please wait" box of the till: a borderless top-most window with a message and a
    /// turning spinner, centred on the form that asked for it (or on the screen). LoaderManager
    /// is its front; callers reach the single Instance through it.
    /// </summary>
    public class POSLoader : Form
    {
        public enum LoaderTheme
        {
            Default,
            Primary,
            Info,
            Success,
            Warning,
            Danger
        }

        private static POSLoader instance;

        private readonly Label lblMessage;
        private readonly Panel pnlSpinner;
        private readonly Timer spinTimer;
        private int spinAngle;

        public static POSLoader Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                    instance = new POSLoader();
                return instance;
            }
        }

        private POSLoader()
        {
            Text = "";
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(420, 140);
            DoubleBuffered = true;

            pnlSpinner = new Panel { Dock = DockStyle.Left, Width = 90, BackColor = Color.Transparent };
            pnlSpinner.Paint += OnSpinnerPaint;

            lblMessage = new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font("Segoe UI", 12f, FontStyle.Bold),
                Text = ""
            };

            Controls.Add(lblMessage);
            Controls.Add(pnlSpinner);

            spinTimer = new Timer { Interval = 80 };
            spinTimer.Tick += (s, e) => { spinAngle = (spinAngle + 30) % 360; pnlSpinner.Invalidate(); };

            SetTheme(LoaderTheme.Default);
        }

        public void ShowLoader(Form parent, string message, LoaderTheme theme, bool showSpinner)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => ShowLoader(parent, message, theme, showSpinner)));
                return;
            }
            lblMessage.Text = message ?? "";
            SetTheme(theme);
            SetSpinnerVisibility(showSpinner);

            Rectangle area = parent != null && !parent.IsDisposed && parent.Visible
                ? parent.Bounds
                : Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2);

            if (!Visible)
                Show();
            BringToFront();
            // Callers usually start blocking work right after; this lets the box paint first.
            Refresh();
            Application.DoEvents();
        }

        public void HideLoader()
        {
            if (instance == null || IsDisposed)
                return;
            if (InvokeRequired)
            {
                Invoke(new Action(HideLoader));
                return;
            }
            spinTimer.Stop();
            Hide();
        }

        public void UpdateMessage(string message)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => UpdateMessage(message)));
                return;
            }
            lblMessage.Text = message ?? "";
            if (Visible)
                lblMessage.Refresh();
        }

        public void SetTheme(LoaderTheme theme)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => SetTheme(theme)));
                return;
            }
            switch (theme)
            {
                case LoaderTheme.Primary:
                    BackColor = Color.FromArgb(13, 110, 253);
                    break;
                case LoaderTheme.Info:
                    BackColor = Color.FromArgb(13, 202, 240);
                    break;
                case LoaderTheme.Success:
                    BackColor = Color.FromArgb(25, 135, 84);
                    break;
                case LoaderTheme.Warning:
                    BackColor = Color.FromArgb(255, 193, 7);
                    break;
                case LoaderTheme.Danger:
                    BackColor = Color.FromArgb(220, 53, 69);
                    break;
                default:
                    BackColor = Color.FromArgb(45, 45, 48);
                    break;
            }
            // Dark text on the light warning colour, white on the others.
            lblMessage.ForeColor = theme == LoaderTheme.Warning ? Color.Black : Color.White;
            pnlSpinner.Invalidate();
        }

        public void SetSpinnerVisibility(bool showSpinner)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => SetSpinnerVisibility(showSpinner)));
                return;
            }
            pnlSpinner.Visible = showSpinner;
            if (showSpinner)
                spinTimer.Start();
            else
                spinTimer.Stop();
        }

        private void OnSpinnerPaint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            int size = Math.Min(pnlSpinner.Width, pnlSpinner.Height) - 40;
            if (size <= 0)
                return;
            Rectangle r = new Rectangle((pnlSpinner.Width - size) / 2, (pnlSpinner.Height - size) / 2, size, size);
            using (Pen track = new Pen(Color.FromArgb(80, lblMessage.ForeColor), 5f))
            using (Pen arc = new Pen(lblMessage.ForeColor, 5f))
            {
                e.Graphics.DrawEllipse(track, r);
                e.Graphics.DrawArc(arc, r, spinAngle, 90);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                spinTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
