/*
 * Shows a borderless modal progress dialog that runs a caller-supplied function on a
 * BackgroundWorker and displays what it reports. StartOperation starts the worker, passing the
 * function as its argument, then blocks in ShowDialog. OnDoWork calls the function, progress
 * reports update the labels and bar, and completion shows the outcome before a timer closes the
 * dialog. Cancellation is cooperative: the Cancel button sets _cancelled and calls CancelAsync,
 * and the work function has to notice this itself. A 50 ms timer repaints a rotating arc as a
 * spinner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using NativeGdi;
using POS.Controls;
using POS.Helpers;

namespace SQLToLiteDb
{
    public partial class LoaderForm : Form
    {
        /// <summary>
        /// Set only by a confirmed Cancel click. Once set, progress reports are ignored and
        /// completion is shown as cancelled, even if the work finished normally.
        /// </summary>
        private bool _cancelled = false;
        private BackgroundWorker _worker;
        private Label lblStatus;
        private ProgressBar progressBar;
        private Label lblDetails;
        private OptimizedIconButton btnCancel;
        private Label lblTitle;
        private Panel mainPanel;
        private PictureBox spinnerPictureBox;
        /// <summary>
        /// These fields keep the last nonzero value from earlier reports, because OnProgressChanged
        /// skips zero or empty fields instead of overwriting with them.
        /// </summary>
        private int _totalTables = 0;
        private int _completedTables = 0;
        private int _percentComplete = 0;
        private string _currentTableName = "";

        public bool Cancelled => _cancelled;
        public BackgroundWorker Worker => _worker;

        public LoaderForm(string title = "Veri Aktarımı")
        {
            InitializeComponent();
            lblTitle.Text = title;
            
            // BackgroundWorker ayarları
            _worker = new BackgroundWorker();
            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
            // The handlers are wired here so StartOperation can run at once. Started from the UI
            // thread, BackgroundWorker raises ProgressChanged and RunWorkerCompleted on that
            // thread, so those handlers can set control properties directly.
            _worker.DoWork += OnDoWork;
            _worker.ProgressChanged += OnProgressChanged;
            _worker.RunWorkerCompleted += OnRunWorkerCompleted;
        }

        /// <summary>
        /// mainPanel fills the form and hosts every other control, so its gradient paints behind
        /// the transparent labels.
        /// </summary>
        private void InitializeComponent()
        {
            // Form ayarları
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.None; // Çerçevesiz modern görünüm
            this.Size = new Size(500, 220);
            this.Text = "İşlem Devam Ediyor";
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            
            // Ana Panel - Modern görünüm
            mainPanel = new Panel();
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Location = new Point(0, 0);
            mainPanel.Size = new Size(this.Size.Width, this.Size.Height);
            mainPanel.Paint += MainPanel_Paint;
            
            // Başlık Label - Modern görünüm
            lblTitle = new Label();
            lblTitle.Text = "Veri Aktarımı";
            lblTitle.Font = new Font("Segoe UI", 16F, FontStyle.Bold);
            lblTitle.ForeColor = Color.White;
            lblTitle.BackColor = Color.Transparent;
            lblTitle.AutoSize = true;
            lblTitle.Location = new Point(20, 20);
            
            // Progress Bar - Modern renk
            progressBar = new ProgressBar();
            progressBar.Style = ProgressBarStyle.Continuous;
            progressBar.Size = new Size(450, 25);
            progressBar.Location = new Point(20, 100);
            progressBar.Maximum = 100;
            progressBar.Value = 0;
            progressBar.ForeColor = Color.FromArgb(46, 204, 113);
            progressBar.BackColor = Color.FromArgb(200, 200, 200);
            
            // Dönüyor Simgesi (PictureBox olarak)
            spinnerPictureBox = new PictureBox();
            spinnerPictureBox.Size = new Size(20, 20);
            spinnerPictureBox.Location = new Point(450, 20);
            spinnerPictureBox.BackColor = Color.Transparent;
            spinnerPictureBox.Paint += SpinnerPictureBox_Paint;
            
            // Durum Label - Modern renk
            lblStatus = new Label();
            lblStatus.Text = "Hazırlanıyor...";
            lblStatus.Font = new Font("Segoe UI", 10F);
            lblStatus.ForeColor = Color.White;
            lblStatus.BackColor = Color.Transparent;
            lblStatus.AutoSize = false;
            lblStatus.Size = new Size(450, 20);
            lblStatus.Location = new Point(20, 70);
            
            // Detay Label - Modern renk
            lblDetails = new Label();
            lblDetails.Text = "";
            lblDetails.Font = new Font("Segoe UI", 10F);
            lblDetails.ForeColor = Color.White;
            lblDetails.BackColor = Color.Transparent;
            lblDetails.AutoSize = true;
            lblDetails.Location = new Point(20, 135);
            
            // İptal Butonu - Danger style
            btnCancel = new OptimizedIconButton();
            btnCancel.Text = "İptal";
            btnCancel.Size = new Size(100, 30);
            btnCancel.Location = new Point(370, 170);
            btnCancel.BackColor = Color.FromArgb(231, 76, 60);
            btnCancel.ForeColor = Color.White;
            btnCancel.Style = OptimizedIconButton.ButtonStyle.Danger;
            btnCancel.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            btnCancel.Cursor = Cursors.Hand;
            btnCancel.Click += BtnCancel_Click;
            
            // Kontrolleri formu ekle
            this.Controls.Add(mainPanel);
            mainPanel.Controls.Add(lblTitle);
            mainPanel.Controls.Add(spinnerPictureBox);
            mainPanel.Controls.Add(lblStatus);
            mainPanel.Controls.Add(progressBar);
            mainPanel.Controls.Add(lblDetails);
            mainPanel.Controls.Add(btnCancel);
            
            FontManager.ApplyFontToForm(this);
            this.ResumeLayout(false);
        }

        private void MainPanel_Paint(object sender, PaintEventArgs e)
        {
            // Modern gradient arka plan
            using (LinearGradientBrush brush = new LinearGradientBrush(
                mainPanel.ClientRectangle,
                Color.FromArgb(101, 112, 130),
                Color.FromArgb(76, 87, 105),
                90f))
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.FillRectangle(brush, mainPanel.ClientRectangle);
            }

        }
        
        private void SpinnerPictureBox_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(Color.White, 2))
            {
                pen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
                    Rectangle rect = new Rectangle(4, 4, 12, 12);
                // Advances one degree every 10 ms. For example, TickCount 123456 gives 12345 % 360
                // = 105, and each 50 ms repaint moves the arc about 5 degrees.
                int angle = (Environment.TickCount / 10) % 360;
                // Draws a quarter-circle arc inside a 12x12 square inset 4 pixels into the 20x20
                // box.
                e.Graphics.DrawArc(pen, rect, angle, 90);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            bool result = MessageBox.Show("Veri aktarımını iptal etmek istediğinizden emin misiniz?", 
                "İptal Onayı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            
            // Answering No leaves the form and the worker untouched.
            if (!result)
                return;

            _cancelled = true;
            lblStatus.Text = "İptal ediliyor... Lütfen bekleyin...";
            btnCancel.Enabled = false;
            spinnerPictureBox.Visible = false;

            if (_worker.IsBusy && _worker.WorkerSupportsCancellation)
            {
                // CancelAsync only sets CancellationPending, and the worker keeps running until
                // the work function checks it.
                _worker.CancelAsync();
            }
        }

        public DialogResult StartOperation(Func<BackgroundWorker, object, object> workFunction)
        {
            // The worker must start before ShowDialog, because ShowDialog blocks until the close
            // timer shuts the dialog. The timer then returns OK, or Abort on error.
            _worker.RunWorkerAsync(workFunction);
            return this.ShowDialog();
        }

        public void UpdateStatus(string message)
        {
            // Safe to call from the work thread. BeginInvoke posts the update to the UI thread and
            // returns without waiting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(UpdateStatus), message);
                return;
            }
            
            lblStatus.Text = message;
        }

        private void OnDoWork(object sender, DoWorkEventArgs e)
        {
            var func = e.Argument as Func<BackgroundWorker, object, object>;
            // If the argument is not this delegate type, nothing runs and completion reports
            // success with a null Result.
            if (func == null)
                return;

            try
            {
                // Passes the worker, and the DoWorkEventArgs as the object argument. An
                // OperationCanceledException marks the run cancelled. Any other exception reaches
                // OnRunWorkerCompleted as e.Error.
                e.Result = func(_worker, e);
            }
            catch (OperationCanceledException)
            {
                // İptal edildi
                e.Cancel = true;
            }
        }

        private void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Keeps the "cancelling" status text from being overwritten by late reports.
            if (_cancelled)
                return;

            var info = e.UserState as ProgressInfo;
            if (info != null)
            {
                if (info.TableCount > 0)
                    _totalTables = info.TableCount;

                if (info.CompletedTables > 0)
                    _completedTables = info.CompletedTables;

                if (!string.IsNullOrEmpty(info.TableName))
                    _currentTableName = info.TableName;

                if (_totalTables > 0)
                {
                    // The percent comes from table counts, not ProgressPercentage. For example, 3
                    // of 8 tables gives 300 / 8 = 37. Math.Min caps it if the completed count
                    // exceeds the total.
                    _percentComplete = _completedTables * 100 / _totalTables;
                    progressBar.Value = Math.Min(_percentComplete, 100);

                    lblDetails.Text = string.Format("Tablo: {1}/{2} - Satır: {0}%/%100", _percentComplete, _completedTables, _totalTables);
                    lblStatus.Text = "Durum: " + _currentTableName;

                    // An error text is only shown once a table total is known.
                    if (!string.IsNullOrEmpty(info.ErrorMessage))
                    {
                        lblStatus.Text = lblStatus.Text + " - Hata: " + info.ErrorMessage;
                    }
                }
                // A ProgressInfo report always ends here, so while the total is still zero it
                // changes nothing visible.
                return;
            }

            // Eski format için
            var status = e.UserState as string;
            // A plain string report replaces the status line and leaves the bar alone.
            if (status != null)
            {
                lblStatus.Text = status;
                return;
            }

            // Other reports use the raw percentage, capped at 100.
            progressBar.Value = Math.Min(e.ProgressPercentage, 100);
            lblDetails.Text = string.Format("{0}", e.ProgressPercentage);
        }

        private void OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            spinnerPictureBox.Visible = false;

            // _cancelled is checked as well, so a user cancellation is shown even if the work
            // ignored it and completed.
            if (e.Cancelled || _cancelled)
            {
                lblStatus.Text = "İşlem iptal edildi!";
                lblDetails.Text = "Aktarım durduruldu.";
            }
            else if (e.Error != null)
            {
                lblStatus.Text = "Hata: " + e.Error.Message;
                lblDetails.Text = "Aktarım başarısız oldu.";
                // The message box is modal, so the close timer starts only after it is dismissed.
                MessageBox.Show($"Veri aktarılırken bir hata oluştu:\n{e.Error.Message}", 
                    "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                lblStatus.Text = "İşlem tamamlandı!";
                progressBar.Value = 100;
                lblDetails.Text = "Tüm tablolar aktarıldı.";
            }
            
            // The dialog closes itself 1.5 s after any outcome, with DialogResult.Abort on error
            // and OK otherwise, so callers must check Cancelled to tell cancellation from success.
            var closeTimer = new Timer();
            closeTimer.Interval = 1500;
            closeTimer.Tick += delegate(object s, EventArgs args)
            {
                closeTimer.Stop();
                // Abort is returned only for an error without any cancellation. Cancellation and
                // success both return OK.
                this.DialogResult = (e.Error != null && !e.Cancelled && !_cancelled) ? DialogResult.Abort : DialogResult.OK;
                this.Close();
            };
            closeTimer.Start();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            // Border radius eklemek için pencereye shape uygula
            SetWindowRegion();

            // Keeps repainting the spinner every 50 ms. OnRunWorkerCompleted and the Cancel button
            // hide the box but leave the timer running.
            Timer spinnerTimer = new Timer();
            spinnerTimer.Interval = 50;
            spinnerTimer.Tick += SpinnerTimer_Tick;
            spinnerTimer.Start();
        }

        private void SetWindowRegion()
        {
            // Rounded corners için region ayarla
            System.Drawing.Region region = System.Drawing.Region.FromHrgn(RegionBuilder.CreateRoundRectRgn(0, 0, Width, Height, 8, 8));
            // Uses Width and Height at load time, so the 500x220 window gets corners rounded by 8.
            this.Region = region;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Compositing paints the window and its children together off-screen, which avoids
                // flicker from the 50 ms spinner repaints.
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                cp.ClassStyle |= 0x200; // CS_NOCLOSE
                return cp;
            }
        }
        
        private void SpinnerTimer_Tick(object sender, EventArgs e)
        {
            // Each repaint recomputes the arc angle from the clock, so no angle state is stored.
            spinnerPictureBox.Invalidate(); // Yeniden çiz
        }
    }
}
