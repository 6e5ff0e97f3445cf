/*
 * Borderless modal dialog that asks for a payment type. The first choice sets IslemTip to 0 and
 * the second sets it to 1; both close with OK, and the cancel button closes with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dalreRex.Controls;

namespace dalreRex
{
	public partial class frmSorVeresiyeAlacak : Form
	{
		/// <summary>
		/// Read by the caller after an OK result: 0 for the all-payments button, 1 for the
		/// receivable button.
		/// </summary>
		public int IslemTip;
		public dravoZo SrvLib;
		private IContainer components;
		private DobuleBufferTableTayoutPanel tlpMain;
		private Button btnVazgec;
		private Button btnAlacak;
		private Button btnVeresiye;
		private Label lblMesaj;

		public frmSorVeresiyeAlacak()
		{
			IslemTip = 0;
			components = null;
			PrepareForm(this);
			InitializeComponent();
		}
		static void PrepareForm(object o) { }
		private void btnVeresiyeYaz_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a modal form closes it.
			IslemTip = 0;
			DialogResult = DialogResult.OK;
		}

		private void btnAlacakYaz_Click(object sender, EventArgs e)
		{
			IslemTip = 1;
			DialogResult = DialogResult.OK;
		}
		private void btnSatisVazgec_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
		private void frmSorVeresiyeAlacak_Load(object sender, EventArgs e)
		{
			// SrvLib must be assigned before the form is shown.
			SrvLib.loadLangFile(SrvLib.langid, this);
		}
		protected override void Dispose(bool disposing) 
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			tlpMain = new DobuleBufferTableTayoutPanel();
			btnVazgec = new Button();
			btnAlacak = new Button();
			btnVeresiye = new Button();
			lblMesaj = new Label();
			tlpMain.SuspendLayout();
			SuspendLayout();

			//
			// tlpMain
			//
			tlpMain.ColumnCount = 1;
			tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tlpMain.Controls.Add(btnVazgec, 0, 3);
			tlpMain.Controls.Add(btnAlacak, 0, 2);
			tlpMain.Controls.Add(btnVeresiye, 0, 1);
			tlpMain.Controls.Add(lblMesaj, 0, 0);
			tlpMain.Dock = DockStyle.Fill;
			tlpMain.Location = new Point(5, 5);
			tlpMain.Name = "WU2KMQ9a5B";
			tlpMain.RowCount = 4;
			tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
			tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
			tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
			tlpMain.Size = new Size(475, 217);
			tlpMain.TabIndex = 0;

			//
			// btnVazgec
			//
			btnVazgec.BackColor = Color.FromArgb(255, 128, 128);
			btnVazgec.Dock = DockStyle.Fill;
			btnVazgec.FlatStyle = FlatStyle.Flat;
			btnVazgec.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnVazgec.ForeColor = Color.White;
			btnVazgec.Location = new Point(3, 157);
			btnVazgec.Name = "qxTK8uHQZN";
			btnVazgec.Size = new Size(469, 57);
			btnVazgec.TabIndex = 2;
			btnVazgec.Text = "VAZGEÇ";
			btnVazgec.UseVisualStyleBackColor = false;
			btnVazgec.Click += btnSatisVazgec_Click;

			//
			// btnAlacak
			//
			btnAlacak.BackColor = Color.Purple;
			btnAlacak.Dock = DockStyle.Fill;
			btnAlacak.FlatStyle = FlatStyle.Flat;
			btnAlacak.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnAlacak.ForeColor = Color.White;
			btnAlacak.Location = new Point(3, 95);
			btnAlacak.Name = "OsoKKBkay9";
			btnAlacak.Size = new Size(469, 56);
			btnAlacak.TabIndex = 0;
			btnAlacak.Text = "ALACAK";
			btnAlacak.UseVisualStyleBackColor = false;
			btnAlacak.Click += btnAlacakYaz_Click;

			//
			// btnVeresiye
			//
			btnVeresiye.BackColor = Color.DarkSlateGray;
			btnVeresiye.Dock = DockStyle.Fill;
			btnVeresiye.FlatStyle = FlatStyle.Flat;
			btnVeresiye.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
			btnVeresiye.ForeColor = Color.White;
			btnVeresiye.Location = new Point(3, 33);
			btnVeresiye.Name = "HWfKvx6211";
			btnVeresiye.Size = new Size(469, 56);
			btnVeresiye.TabIndex = 1;
			btnVeresiye.Text = "butun odemeler(nakit dahil)";
			btnVeresiye.UseVisualStyleBackColor = false;
			btnVeresiye.Click += btnVeresiyeYaz_Click;

			//
			// lblMesaj
			//
			lblMesaj.BackColor = Color.Blue;
			lblMesaj.Dock = DockStyle.Fill;
			lblMesaj.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
			lblMesaj.ForeColor = Color.White;
			lblMesaj.Location = new Point(3, 0);
			lblMesaj.Name = "O55KzUCtOv";
			lblMesaj.Size = new Size(469, 30);
			lblMesaj.TabIndex = 3;
			lblMesaj.Text = "Lütfen ödeme tipini seçin:";
			lblMesaj.TextAlign = ContentAlignment.MiddleCenter;

			//
			// frmSorVeresiyeAlacak
			//
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(485, 227);
			Controls.Add(tlpMain);
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.None;
			Name = "frmSorVeresiyeAlacak";
			Padding = new Padding(5);
			StartPosition = FormStartPosition.CenterScreen;
			Text = "frmSorVeresiyeAlacak";
			Load += frmSorVeresiyeAlacak_Load;
			tlpMain.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
