using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class frmyMaliRapor : Form
	{
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private IContainer components = null;

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
            this.Label7 = new System.Windows.Forms.Label();
            this.Panel76 = new System.Windows.Forms.Panel();
            this.btnVazgeç = new LollipopButton();
            this.Panel73 = new System.Windows.Forms.Panel();
            this.btnKaydet = new LollipopButton();
            this.cmbTarih2 = new System.Windows.Forms.DateTimePicker();
            this.cmbTarih1 = new System.Windows.Forms.DateTimePicker();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Panel76.SuspendLayout();
            this.Panel73.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.ForeColor = System.Drawing.Color.White;
            this.Label7.Location = new System.Drawing.Point(9, 10);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(175, 25);
            this.Label7.TabIndex = 0;
            this.Label7.Text = "Tarih Aralığı Seçimi";
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            // 
            // Panel76
            // 
            this.Panel76.BackColor = System.Drawing.Color.DimGray;
            this.Panel76.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel76.Location = new System.Drawing.Point(5, 5);
            this.Panel76.Name = "Panel76";
            this.Panel76.Size = new System.Drawing.Size(476, 54);
            this.Panel76.TabIndex = 13;
            this.Panel76.Controls.Add(this.btnVazgeç);
            this.Panel76.Controls.Add(this.Label7);
            // 
            // btnVazgeç
            // 
            this.btnVazgeç.BackColor = System.Drawing.Color.Transparent;
            this.btnVazgeç.Location = new System.Drawing.Point(311, 3);
            this.btnVazgeç.Name = "btnVazgeç";
            this.btnVazgeç.Size = new System.Drawing.Size(143, 41);
            this.btnVazgeç.TabIndex = 10;
            this.btnVazgeç.Text = "Vazgeç";
            this.btnVazgeç.BGColor = "Transparent";
            this.btnVazgeç.TBX = 0f;
            this.btnVazgeç.TBY = 0f;
            this.btnVazgeç.FontColor = "DimGray";
            this.btnVazgeç.ThumbnailColor = "WhiteSmoke";
            this.btnVazgeç.Radius = 1f;
            this.btnVazgeç.ThumbnailSize = 0;
            this.btnVazgeç.IsThumbnail = false;
            this.btnVazgeç.THBText = "";
            this.btnVazgeç.Image = null;
            this.btnVazgeç.Click += new System.EventHandler(this.btnVazgeç_Click);
            this.btnVazgeç.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            // 
            // Panel73
            // 
            this.Panel73.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel73.Location = new System.Drawing.Point(5, 5);
            this.Panel73.Name = "Panel73";
            this.Panel73.Size = new System.Drawing.Size(476, 141);
            this.Panel73.TabIndex = 12;
            this.Panel73.Controls.Add(this.btnKaydet);
            this.Panel73.Controls.Add(this.cmbTarih2);
            this.Panel73.Controls.Add(this.cmbTarih1);
            this.Panel73.Controls.Add(this.Label1);
            this.Panel73.Controls.Add(this.Label2);
            // 
            // btnKaydet
            // 
            this.btnKaydet.BackColor = System.Drawing.Color.Transparent;
            this.btnKaydet.Location = new System.Drawing.Point(311, 76);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(143, 41);
            this.btnKaydet.TabIndex = 2;
            this.btnKaydet.Text = "Onayla";
            this.btnKaydet.BGColor = "Transparent";
            this.btnKaydet.TBX = 0f;
            this.btnKaydet.TBY = 0f;
            this.btnKaydet.FontColor = "DimGray";
            this.btnKaydet.ThumbnailColor = "WhiteSmoke";
            this.btnKaydet.Radius = 1f;
            this.btnKaydet.ThumbnailSize = 0;
            this.btnKaydet.IsThumbnail = false;
            this.btnKaydet.THBText = "";
            this.btnKaydet.Image = null;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f);
            // 
            // cmbTarih2
            // 
            this.cmbTarih2.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.cmbTarih2.Format = DateTimePickerFormat.Short;
            this.cmbTarih2.Location = new System.Drawing.Point(14, 90);
            this.cmbTarih2.Name = "cmbTarih2";
            this.cmbTarih2.ShowUpDown = true;
            this.cmbTarih2.Size = new System.Drawing.Size(127, 27);
            this.cmbTarih2.TabIndex = 0;
            this.cmbTarih2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            // 
            // cmbTarih1
            // 
            this.cmbTarih1.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            this.cmbTarih1.CustomFormat = "";
            this.cmbTarih1.Format = DateTimePickerFormat.Short;
            this.cmbTarih1.Location = new System.Drawing.Point(163, 90);
            this.cmbTarih1.Name = "cmbTarih1";
            this.cmbTarih1.ShowUpDown = true;
            this.cmbTarih1.Size = new System.Drawing.Size(119, 27);
            this.cmbTarih1.TabIndex = 1;
            this.cmbTarih1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(173, 69);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(70, 18);
            this.Label1.TabIndex = 6;
            this.Label1.Text = "Bitiş Tarihi";
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(26, 69);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(61, 18);
            this.Label2.TabIndex = 5;
            this.Label2.Text = "Başlangıç";
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            // 
            // frmMaliRapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Tomato;
            this.ClientSize = new System.Drawing.Size(486, 151);
            this.Controls.Add(this.Panel76);
            this.Controls.Add(this.Panel73);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmMaliRapor";
            this.Padding = new Padding(5);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmMaliRapor";
            this.Panel76.ResumeLayout(false);
            this.Panel76.PerformLayout();
            this.Panel73.ResumeLayout(false);
            this.Panel73.PerformLayout();
            this.ResumeLayout(false);
        }

		private Label Label7;

		private Panel Panel76;

		public LollipopButton btnVazgeç;

		private Panel Panel73;

		private LollipopButton btnKaydet;

		private DateTimePicker cmbTarih2;

		private DateTimePicker cmbTarih1;

		private Label Label1;

		private Label Label2;
	}
}
