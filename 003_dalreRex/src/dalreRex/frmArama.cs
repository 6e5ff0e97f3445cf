using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
	// Search screen of dravoZo.AlanAra: lists VShowFields of VTableName whose VLocateField holds
	// the typed text; OK leaves the chosen row current in dgArama (row index = dsData row).
	public class frmArama : Form
	{
		public dravoZo SrvLib;
		public bool onlineAra;
		public string VTableName = "";
		public string VShowFields = "";
		public string VFieldsWidth = "";
		public string VReturnField = "";
		public string VLocateField = "";
		public string VShowFieldsCaption = "";
		public DataTable dsData;
		public DataGridView dgArama;
		private TextBox edtAra;
		private Button btnTamam;
		private Button btnIptal;

		public frmArama()
		{
			InitializeComponent();
		}

		public void SetGridField()
		{
			dgArama.AutoGenerateColumns = false;
			dgArama.Columns.Clear();
			string[] alanlar = VShowFields.Split(',');
			string[] genislikler = VFieldsWidth.Split(',');
			string[] basliklar = VShowFieldsCaption.Split(',');
			for (int i = 0; i < alanlar.Length; i++)
			{
				string alan = alanlar[i].Trim();
				if (alan == "")
					continue;
				DataGridViewTextBoxColumn kolon = new DataGridViewTextBoxColumn();
				kolon.Name = alan;
				kolon.DataPropertyName = alan;
				kolon.HeaderText = i < basliklar.Length && basliklar[i].Trim() != "" ? basliklar[i].Trim() : alan;
				int genislik;
				if (i < genislikler.Length && int.TryParse(genislikler[i].Trim(), out genislik) && genislik > 0)
					kolon.Width = genislik;
				kolon.SortMode = DataGridViewColumnSortMode.NotSortable;
				dgArama.Columns.Add(kolon);
			}
		}

		public void Init()
		{
			edtAra.Text = "";
			dsData = null;
			dgArama.DataSource = null;
		}

		public void SetSql(string VAraText)
		{
			edtAra.Text = VAraText ?? "";
			Ara();
		}

		private void Ara()
		{
			try
			{
				string alanlar = VShowFields.Trim() == "" ? "*" : VShowFields;
				if (alanlar != "*" && VReturnField != "" && Array.IndexOf(VShowFields.Split(','), VReturnField) < 0)
					alanlar += "," + VReturnField;
				string arananAlan = VLocateField != "" ? VLocateField : VShowFields.Split(',')[0];
				string sql = "SELECT " + alanlar + " FROM " + VTableName + " WHERE " + arananAlan + " LIKE @ara";
				ArrayList prms = new ArrayList();
				if (onlineAra)
				{
					SrvLib.AddParams_(prms, "ara", "%" + edtAra.Text + "%");
					dsData = SrvLib.GetDataTableForParams_(sql, prms);
				}
				else
				{
					SrvLib.CeAddParams(prms, "@ara", "%" + edtAra.Text + "%");
					dsData = SrvLib.CeGetDataTableForParams(sql, prms);
				}
				dgArama.DataSource = dsData;
			}
			catch (Exception ex)
			{
				SrvLib.MsgUyar(ex.Message);
			}
		}

		private void edtAra_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				Ara();
			else if (e.KeyCode == Keys.Down)
				dgArama.Focus();
		}

		private void btnTamam_Click(object sender, EventArgs e)
		{
			if (dsData == null || dgArama.CurrentRow == null)
				return;
			DialogResult = DialogResult.OK;
		}

		private void btnIptal_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			edtAra = new TextBox();
			dgArama = new DataGridView();
			btnTamam = new Button();
			btnIptal = new Button();
			SuspendLayout();
			edtAra.Location = new Point(12, 12);
			edtAra.Size = new Size(700, 26);
			edtAra.Font = new Font("Microsoft Sans Serif", 12F);
			edtAra.KeyDown += new KeyEventHandler(edtAra_KeyDown);
			dgArama.Location = new Point(12, 46);
			dgArama.Size = new Size(700, 400);
			dgArama.ReadOnly = true;
			dgArama.AllowUserToAddRows = false;
			dgArama.AllowUserToDeleteRows = false;
			dgArama.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgArama.MultiSelect = false;
			dgArama.DoubleClick += new EventHandler(btnTamam_Click);
			btnTamam.Location = new Point(12, 456);
			btnTamam.Size = new Size(345, 44);
			btnTamam.Text = "Seç";
			btnTamam.Click += new EventHandler(btnTamam_Click);
			btnIptal.Location = new Point(367, 456);
			btnIptal.Size = new Size(345, 44);
			btnIptal.Text = "Vazgeç";
			btnIptal.Click += new EventHandler(btnIptal_Click);
			ClientSize = new Size(724, 512);
			Controls.Add(edtAra);
			Controls.Add(dgArama);
			Controls.Add(btnTamam);
			Controls.Add(btnIptal);
			CancelButton = btnIptal;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Name = "frmArama";
			Text = "Arama";
			ResumeLayout(false);
		}
	}
}
