using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace dalreRex
{
	// Measures this machine: a processor loop, writing and reading a temporary file, and memory.
	public class frmPerformans : Form
	{
		private ListBox lstSonuc;
		private Button btnBaslat;
		private Button btnKapat;

		public frmPerformans()
		{
			InitializeComponent();
		}

		private void btnBaslat_Click(object sender, EventArgs e)
		{
			lstSonuc.Items.Clear();
			Cursor = Cursors.WaitCursor;
			try
			{
				Stopwatch sw = Stopwatch.StartNew();
				double toplam = 0;
				for (int i = 1; i < 20000000; i++)
					toplam += Math.Sqrt(i);
				sw.Stop();
				lstSonuc.Items.Add("İşlemci testi: " + sw.ElapsedMilliseconds + " ms");

				string dosya = Path.GetTempFileName();
				byte[] veri = new byte[16 * 1024 * 1024];
				new Random().NextBytes(veri);
				sw.Restart();
				File.WriteAllBytes(dosya, veri);
				sw.Stop();
				lstSonuc.Items.Add("Disk yazma (16 MB): " + sw.ElapsedMilliseconds + " ms");
				sw.Restart();
				File.ReadAllBytes(dosya);
				sw.Stop();
				lstSonuc.Items.Add("Disk okuma (16 MB): " + sw.ElapsedMilliseconds + " ms");
				File.Delete(dosya);

				lstSonuc.Items.Add("Kullanılan bellek: " + (GC.GetTotalMemory(false) / (1024 * 1024)) + " MB");
				lstSonuc.Items.Add("İşlemci sayısı: " + Environment.ProcessorCount);
			}
			catch (Exception ex)
			{
				lstSonuc.Items.Add(ex.Message);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void btnKapat_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			lstSonuc = new ListBox();
			btnBaslat = new Button();
			btnKapat = new Button();
			SuspendLayout();
			lstSonuc.Location = new Point(12, 12);
			lstSonuc.Size = new Size(460, 200);
			lstSonuc.Font = new Font("Microsoft Sans Serif", 11F);
			btnBaslat.Location = new Point(12, 222);
			btnBaslat.Size = new Size(225, 40);
			btnBaslat.Text = "Testi Başlat";
			btnBaslat.Click += new EventHandler(btnBaslat_Click);
			btnKapat.Location = new Point(247, 222);
			btnKapat.Size = new Size(225, 40);
			btnKapat.Text = "Kapat";
			btnKapat.Click += new EventHandler(btnKapat_Click);
			ClientSize = new Size(484, 274);
			Controls.Add(lstSonuc);
			Controls.Add(btnBaslat);
			Controls.Add(btnKapat);
			CancelButton = btnKapat;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmPerformans";
			Text = "Performans Testi";
			ResumeLayout(false);
		}
	}
}
