using System;
using System.Drawing;
using System.Windows.Forms;

namespace ToastNotifications
{
    /// <summary>
    /// A small message window (toast) in the lower right corner of the screen: a bold title over
    /// the message. It closes itself after the given number of seconds (never, for -1) or when
    /// clicked, and FormAnimator plays its show and hide animation.
    /// </summary>
    public class Notification : Form
    {
        private readonly Label lblTitle;
        private readonly Label lblText;
        private readonly Timer lifeTimer;
        private readonly FormAnimator animator;
        private readonly bool closesItself;

        public Notification(string title, string body, int duration, FormAnimator.AnimationMethod animation, FormAnimator.AnimationDirection direction)
        {
            Text = "";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.FromArgb(45, 45, 48);
            Size = new Size(330, 110);
            Padding = new Padding(10);

            lblText = new Label
            {
                Dock = DockStyle.Fill,
                ForeColor = Color.White,
                Font = new Font("Segoe UI", 10f),
                Text = body ?? ""
            };
            lblTitle = new Label
            {
                Dock = DockStyle.Top,
                Height = 26,
                ForeColor = Color.White,
                Font = new Font("Segoe UI", 11f, FontStyle.Bold),
                Text = title ?? ""
            };
            Controls.Add(lblText);
            Controls.Add(lblTitle);

            lifeTimer = new Timer();
            closesItself = duration > 0;
            if (closesItself)
                lifeTimer.Interval = duration * 1000;
            lifeTimer.Tick += (s, e) => Close();

            animator = new FormAnimator(this);
            animator.Method = animation;
            animator.Direction = direction;

            Click += (s, e) => Close();
            lblTitle.Click += (s, e) => Close();
            lblText.Click += (s, e) => Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
            base.OnLoad(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (closesItself)
                lifeTimer.Start();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                lifeTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
