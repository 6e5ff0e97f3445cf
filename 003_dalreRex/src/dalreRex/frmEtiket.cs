/*
 * A full-screen form that loads rows through SrvLib into dataGridView1, lets the user tick rows,
 * and passes the ticked ones to SrvLib.FastYazdir. The Getir and Onizleme buttons and Enter in
 * txtAra each fill the shared dt field from a query. Search results add up in dt1 until Temizle
 * clears both. Clicking the colDetay cell fills dataGridView2 and swaps panelEtiket for
 * panelOnizleme until btnKapat swaps them back. SrvLib must be assigned before any query handler
 * runs.
 */
namespace dalreRex
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;

	public class frmEtiket : System.Windows.Forms.Form
	{
		public dravoZo SrvLib;
		/// <summary>
		/// Rows currently bound to dataGridView1; null until a query runs or after Temizle, and the
		/// print handlers return early while it is null.
		/// </summary>
		private DataTable dt;
		/// <summary>
		/// Rebuilt on each print, with dt's columns and only the ticked rows.
		/// </summary>
		private DataTable dtBarcode;
		/// <summary>
		/// Collects search results across Enter presses; it starts with no columns, so the first
		/// search copies dt's schema into it.
		/// </summary>
		private DataTable dt1 = new DataTable();
		/// <summary>
		/// When true, the exit button ends the whole application instead of only closing this form.
		/// </summary>
		public bool OnlyPrint = false;
		private IContainer components = null;
		private DateTimePicker dtTarih1;
		private LollipopButton btnGetir;
		private LollipopButton btnHepsi;
		private LollipopButton btnYazdir;
		public ComboBox cbFiyat;
		private CheckBox chkSayi;
		private LollipopButton btnOnizleme;
		private LollipopButton btnCikis;
		private TextBox txtAra;
		private Label lblAra;
		private Label lblTarih1;
		private Label lblFiyat;
		private DataGridView dataGridView1;
		private Panel panelEtiket;
		private LollipopButton btnTemizle;
		private Label lblTarih2;
		private DateTimePicker dtTarih2;
		private LollipopButton btnSenkronizasyon;
		private Panel panelOnizleme;
		private DataGridView dataGridView2;
		private LollipopButton btnKapat;
		private Label lblAdet;
		private DataGridViewTextBoxColumn col1;
		private DataGridViewTextBoxColumn colStokAdi;
		private DataGridViewTextBoxColumn col3;
		private DataGridViewTextBoxColumn col4;
		private DataGridViewTextBoxColumn col5;
		private DataGridViewTextBoxColumn col6;
		private DataGridViewCheckBoxColumn colSec;
		private DataGridViewButtonColumn colDetay;
		private DataGridViewTextBoxColumn detayColumn1;
		private DataGridViewTextBoxColumn detayColumn2;

		public frmEtiket()
		{
			InitializeComponent();
		}

		#region EVENTLER

		private void frmEtiket_Load(object sender, EventArgs e)
		{
			Top = 0;
			Left = 0;
		}

		private void btnCikis_Click(object sender, EventArgs e)
		{
			if (OnlyPrint)
			{
				Application.Exit();
			}
			Close();
		}

		/// <summary>
		/// Queries with a date range built from the two pickers, written without zero padding, so a
		/// month of 3 gives "3" rather than "03".
		/// </summary>
		private void btnOnizleme_Click(object sender, EventArgs e)
		{
			DateTime dt1bas = dtTarih1.Value;
			int year = dt1bas.Year;
			string month = dt1bas.Month.ToString();
			DateTime dt1bit = dtTarih2.Value;
			int year1 = dt1bit.Year;
			string day1 = dt1bit.Month.ToString();
			string bastarih =(string)(year.ToString()+"."+ month+"."+ dt1bas.Day.ToString()+" "+dt1bas.Hour.ToString()+":"+ dt1bas.Minute.ToString());
			string bittarih =(string)(year1+"."+day1+"."+ dt1bit.Day.ToString()+" "+dt1bit.Hour.ToString()+":"+ dtTarih2.Value.Minute.ToString());
			dt = SrvLib.CeGetDataTable("EtiketYaz '" + SqlText(cbFiyat.SelectedValue?.ToString()) +"',"+ SrvLib.Vdepotid.ToString()+","+ SrvLib.Companyid.ToString()+ ",0,'"+bastarih+"','"+bittarih+"'");
			dataGridView1.AutoGenerateColumns = false;
			dataGridView1.DataSource = dt;
		}

		/// <summary>
		/// Prints each row whose Sec value equals the string used as colSec's TrueValue. chkSayi is
		/// passed as one flag and its inverse as the next.
		/// </summary>
		private void btnHepsi_Click(object sender, EventArgs e)
		{
			bool sayiMi = false;
			DataTable dtBos = new DataTable();
			if (dt == null) return;

			dtBarcode = dt.Copy();
			if (chkSayi.CheckState == CheckState.Checked) sayiMi = true;
			// Copying and then clearing keeps dt's columns, so the ItemArray values added below
			// line up.
			dtBarcode.Rows.Clear();
			for(int i = 0; i < dt.Rows.Count; i++)
			{
				if (dt.Rows[i]["Sec"].ToString() == LookupString(20216))
				{
					dtBarcode.Rows.Add(dt.Rows[i].ItemArray);
				}
			}
			SrvLib.FastYazdir(dtBarcode, dtBos, dtBos, "hepsi", sayiMi, !sayiMi, "", true, true, false);
		}

		/// <summary>
		/// Same query as Onizleme, but without the 0 argument and the date range.
		/// </summary>
		private void btnGetir_Click(object sender, EventArgs e)
		{
			dt = SrvLib.CeGetDataTable("EtiketYaz '" + SqlText(cbFiyat.SelectedValue?.ToString()) + "'," + SrvLib.Vdepotid.ToString()+","+ SrvLib.Companyid.ToString());
			dataGridView1.AutoGenerateColumns = false;
			dataGridView1.DataSource = dt;
		}

		private void btnYazdir_Click(object sender, EventArgs e)
		{
			bool sayiMi = false;
			DataTable dtBos = new DataTable();
			if (dt == null) return;
			dtBarcode = dt.Copy();
			// Returns when there are no rows, after the copy has already been made.
			if (dt.Rows.Count == 0) return;
			if (chkSayi.CheckState == CheckState.Checked) sayiMi = true;
			dtBarcode.Rows.Clear();
			for (int rowI = 0; rowI < dt.Rows.Count; rowI++)
			{
				bool Varmi = dt.Rows[rowI]["Sec"].ToString() == LookupString(20216);
				if (Varmi)
				{
					dtBarcode.Rows.Add(dt.Rows[rowI].ItemArray);
				}
			}
			SrvLib.FastYazdir(dtBarcode, dtBos, dtBos, LookupString(134560), sayiMi, !sayiMi, "", true, true, false);
		}

		/// <summary>
		/// Only Enter triggers a search. The escaped box text is used three times in the query,
		/// then the box is cleared.
		/// </summary>
		private void txtAra_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode != Keys.Return)
			{
				return;
			}
			dt = SrvLib.CeGetDataTable(LookupString(134592) + SqlText(cbFiyat.SelectedValue?.ToString()) + "'," + SrvLib.Vdepotid.ToString() + "," + SrvLib.Companyid.ToString() + LookupString(111452) + SqlText(txtAra.Text) + LookupString(111562) + SqlText(txtAra.Text) + LookupString(111508) + SqlText(txtAra.Text) + LookupString(135410));
			txtAra.Text = "";
			dataGridView1.AutoGenerateColumns = false;
			// dt1 is null after Temizle and has no columns at start; in either case it takes dt's
			// schema here.
			if (dt1 == null || dt1.Columns.Count == 0)
			{
				dt1 = dt.Clone();
			}
			foreach (DataRow row in dt.Rows)
			{
				dt1.Rows.Add(row.ItemArray);
			}
			// The grid shows a copy of all collected rows, while dt1 keeps collecting.
			dt = dt1.Copy();
			dataGridView1.DataSource = dt;
		}

		/// <summary>
		/// Header clicks (RowIndex -1) are ignored. Index 7 is colDetay, the eighth column added to
		/// the grid. Any other cell flips Sec, whose text bool.Parse must read as True or False.
		/// </summary>
		private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			DataRow row = ((DataRowView)dataGridView1.Rows[e.RowIndex].DataBoundItem).Row;
			if (e.ColumnIndex != 7)
			{
				bool sec = bool.Parse(row["Sec"].ToString());
				row["Sec"] = !sec;
			}
			else
			{
				// Loads the row's details and docks the detail panel on the right, in place of the
				// button panel.
				dataGridView2.DataSource = SrvLib.GetDataTable_(LookupString(135422) + SrvLib.Companyid.ToString() + LookupString(135794) + row[LookupString(1064)].ToString());
				lblAdet.Text = row["StokAdi"].ToString();
				panelOnizleme.Dock = DockStyle.Right;
				panelOnizleme.Visible = true;
				panelEtiket.Visible = false;
			}
		}

		/// <summary>
		/// Opens the dialog modally with this form's SrvLib and disposes it when it closes.
		/// </summary>
		private void pbSenkronizasyon_Click(object sender, EventArgs e)
		{
			using (frmSenkronizasyon fs = new frmSenkronizasyon())
			{
				fs.SrvLib = SrvLib;
				fs.ShowDialog();
			}
		}

		private void pbGiris_Click(object sender, EventArgs e)
		{
			panelOnizleme.Visible = false;
			panelEtiket.Visible = true;
		}

		/// <summary>
		/// A null dt1 makes the next search start a fresh collection.
		/// </summary>
		private void btnTemizle_Click(object sender, EventArgs e)
		{
			dt1 = null;
			dt = null;
			dataGridView1.DataSource = null;
		}
		#endregion

		/// <summary>
		/// Doubles single quotes so the value can sit inside a quoted literal of the command text;
		/// null stays null.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Every caption, control name and format string in this form is fetched here by numeric
		/// id.
		/// </summary>
		private static string LookupString(int id)
		{
			return ralsaNix.HiddenStrings.GetString(id);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// panelOnizleme starts hidden and panelEtiket starts docked right; the detail and close
		/// handlers toggle between them.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmEtiket));
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			this.dtTarih1 = new DateTimePicker();
			this.cbFiyat = new ComboBox();
			this.chkSayi = new CheckBox();
			this.txtAra = new TextBox();
			this.lblAra = new Label();
			this.lblTarih1 = new Label();
			this.lblFiyat = new Label();
			this.dataGridView1 = new DataGridView();
			this.panelEtiket = new Panel();
			this.btnSenkronizasyon = new LollipopButton();
			this.lblTarih2 = new Label();
			this.dtTarih2 = new DateTimePicker();
			this.btnTemizle = new LollipopButton();
			this.btnCikis = new LollipopButton();
			this.btnOnizleme = new LollipopButton();
			this.btnGetir = new LollipopButton();
			this.btnHepsi = new LollipopButton();
			this.btnYazdir = new LollipopButton();
			this.panelOnizleme = new Panel();
			this.dataGridView2 = new DataGridView();
			this.btnKapat = new LollipopButton();
			this.lblAdet = new Label();
			this.detayColumn1 = new DataGridViewTextBoxColumn();
			this.detayColumn2 = new DataGridViewTextBoxColumn();
			this.col1 = new DataGridViewTextBoxColumn();
			this.colStokAdi = new DataGridViewTextBoxColumn();
			this.col3 = new DataGridViewTextBoxColumn();
			this.col4 = new DataGridViewTextBoxColumn();
			this.col5 = new DataGridViewTextBoxColumn();
			this.col6 = new DataGridViewTextBoxColumn();
			this.colSec = new DataGridViewCheckBoxColumn();
			this.colDetay = new DataGridViewButtonColumn();
			((ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.panelEtiket.SuspendLayout();
			this.panelOnizleme.SuspendLayout();
			((ISupportInitialize)(this.dataGridView2)).BeginInit();
			this.SuspendLayout();
			// 
			// dtTarih1
			// 
			this.dtTarih1.CustomFormat = LookupString(135854);
			this.dtTarih1.Font = new Font(LookupString(93406), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
			this.dtTarih1.Format = DateTimePickerFormat.Custom;
			this.dtTarih1.Location = new Point(6, 26);
			this.dtTarih1.Name = LookupString(135890);
			this.dtTarih1.ShowUpDown = true;
			this.dtTarih1.Size = new Size(161, 27);
			this.dtTarih1.TabIndex = 2;
			// 
			// cbFiyat
			// 
			this.cbFiyat.Font = new Font(LookupString(93406), 16F);
			this.cbFiyat.Location = new Point(11, 155);
			this.cbFiyat.Name = LookupString(135910);
			this.cbFiyat.Size = new Size(161, 33);
			this.cbFiyat.TabIndex = 7;
			// 
			// chkSayi
			// 
			this.chkSayi.AccessibleDescription = LookupString(64980);
			this.chkSayi.ForeColor = Color.WhiteSmoke;
			this.chkSayi.Location = new Point(11, 499);
			this.chkSayi.Name = LookupString(135928);
			this.chkSayi.Size = new Size(145, 20);
			this.chkSayi.TabIndex = 8;
			this.chkSayi.Text = LookupString(135952);
			// 
			// txtAra
			// 
			this.txtAra.Font = new Font(LookupString(93406), 14F);
			this.txtAra.Location = new Point(10, 216);
			this.txtAra.Name = LookupString(135984);
			this.txtAra.Size = new Size(161, 30);
			this.txtAra.TabIndex = 14;
			this.txtAra.KeyDown += new KeyEventHandler(this.txtAra_KeyDown);
			// 
			// lblAra
			// 
			this.lblAra.AccessibleDescription = LookupString(64980);
			this.lblAra.ForeColor = Color.WhiteSmoke;
			this.lblAra.Location = new Point(7, 193);
			this.lblAra.Name = LookupString(110092);
			this.lblAra.Size = new Size(129, 20);
			this.lblAra.TabIndex = 15;
			this.lblAra.Text = LookupString(136002);
			// 
			// lblTarih1
			// 
			this.lblTarih1.AccessibleDescription = LookupString(64980);
			this.lblTarih1.ForeColor = Color.WhiteSmoke;
			this.lblTarih1.Location = new Point(3, 4);
			this.lblTarih1.Name = LookupString(109718);
			this.lblTarih1.Size = new Size(100, 20);
			this.lblTarih1.TabIndex = 17;
			this.lblTarih1.Text = LookupString(136022);
			// 
			// lblFiyat
			// 
			this.lblFiyat.AccessibleDescription = LookupString(64980);
			this.lblFiyat.ForeColor = Color.WhiteSmoke;
			this.lblFiyat.Location = new Point(3, 134);
			this.lblFiyat.Name = LookupString(109892);
			this.lblFiyat.Size = new Size(100, 20);
			this.lblFiyat.TabIndex = 16;
			this.lblFiyat.Text = LookupString(136044);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = Color.FromArgb(233, 233, 233);
			dataGridViewCellStyle1.ForeColor = Color.Black;
			this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.BackgroundColor = Color.White;
			this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = Color.LightGray;
			dataGridViewCellStyle2.Font = new Font(LookupString(93406), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.ColumnHeadersHeight = 40;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
				this.col1,
				this.colStokAdi,
				this.col3,
				this.col4,
				this.col5,
				this.col6,
				this.colSec,
				this.colDetay});
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.Location = new Point(3, 3);
			this.dataGridView1.Name = LookupString(136066);
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowHeadersWidth = 60;
			dataGridViewCellStyle3.Font = new Font(LookupString(93406), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
			this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView1.RowTemplate.Height = 30;
			this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new Size(1018, 762);
			this.dataGridView1.TabIndex = 18;
			this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
			// 
			// panelEtiket
			// 
			this.panelEtiket.BackColor = Color.FromArgb(28, 28, 28);
			this.panelEtiket.Controls.Add(this.btnSenkronizasyon);
			this.panelEtiket.Controls.Add(this.lblTarih2);
			this.panelEtiket.Controls.Add(this.dtTarih2);
			this.panelEtiket.Controls.Add(this.btnTemizle);
			this.panelEtiket.Controls.Add(this.lblTarih1);
			this.panelEtiket.Controls.Add(this.lblFiyat);
			this.panelEtiket.Controls.Add(this.txtAra);
			this.panelEtiket.Controls.Add(this.lblAra);
			this.panelEtiket.Controls.Add(this.btnCikis);
			this.panelEtiket.Controls.Add(this.dtTarih1);
			this.panelEtiket.Controls.Add(this.btnOnizleme);
			this.panelEtiket.Controls.Add(this.btnGetir);
			this.panelEtiket.Controls.Add(this.chkSayi);
			this.panelEtiket.Controls.Add(this.btnHepsi);
			this.panelEtiket.Controls.Add(this.cbFiyat);
			this.panelEtiket.Controls.Add(this.btnYazdir);
			this.panelEtiket.Dock = DockStyle.Right;
			this.panelEtiket.Location = new Point(841, 3);
			this.panelEtiket.Name = LookupString(116050);
			this.panelEtiket.Size = new Size(180, 762);
			this.panelEtiket.TabIndex = 19;
			// 
			// btnSenkronizasyon
			// 
			this.btnSenkronizasyon.AccessibleDescription = LookupString(64980);
			this.btnSenkronizasyon.BackColor = Color.Transparent;
			this.btnSenkronizasyon.BGColor = LookupString(93334);
			this.btnSenkronizasyon.Font = new Font(LookupString(93706), 10F, FontStyle.Bold);
			this.btnSenkronizasyon.FontColor = LookupString(93316);
			this.btnSenkronizasyon.ForeColor = Color.Black;
			this.btnSenkronizasyon.Image = null;
			this.btnSenkronizasyon.IsThumbnail = false;
			this.btnSenkronizasyon.Location = new Point(9, 660);
			this.btnSenkronizasyon.Name = LookupString(109964);
			this.btnSenkronizasyon.Radius = 1F;
			this.btnSenkronizasyon.Size = new Size(159, 43);
			this.btnSenkronizasyon.TabIndex = 21;
			this.btnSenkronizasyon.TBX = 0F;
			this.btnSenkronizasyon.TBY = 6F;
			this.btnSenkronizasyon.Text = LookupString(136094);
			this.btnSenkronizasyon.THBText = "";
			this.btnSenkronizasyon.ThumbnailColor = LookupString(93370);
			this.btnSenkronizasyon.ThumbnailSize = 10;
			this.btnSenkronizasyon.Click += new EventHandler(this.pbSenkronizasyon_Click);
			// 
			// lblTarih2
			// 
			this.lblTarih2.ForeColor = Color.WhiteSmoke;
			this.lblTarih2.Location = new Point(8, 56);
			this.lblTarih2.Name = LookupString(109754);
			this.lblTarih2.Size = new Size(100, 20);
			this.lblTarih2.TabIndex = 20;
			this.lblTarih2.Text = LookupString(136022);
			// 
			// dtTarih2
			// 
			this.dtTarih2.CustomFormat = LookupString(135854);
			this.dtTarih2.Font = new Font(LookupString(93406), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
			this.dtTarih2.Format = DateTimePickerFormat.Custom;
			this.dtTarih2.Location = new Point(6, 78);
			this.dtTarih2.Name = LookupString(136132);
			this.dtTarih2.ShowUpDown = true;
			this.dtTarih2.Size = new Size(161, 27);
			this.dtTarih2.TabIndex = 19;
			// 
			// btnTemizle
			// 
			this.btnTemizle.AccessibleDescription = LookupString(64980);
			this.btnTemizle.BackColor = Color.Transparent;
			this.btnTemizle.BGColor = LookupString(136158);
			this.btnTemizle.Font = new Font(LookupString(93706), 10F, FontStyle.Bold);
			this.btnTemizle.FontColor = LookupString(93316);
			this.btnTemizle.ForeColor = Color.Black;
			this.btnTemizle.Image = null;
			this.btnTemizle.IsThumbnail = false;
			this.btnTemizle.Location = new Point(11, 448);
			this.btnTemizle.Name = LookupString(126922);
			this.btnTemizle.Radius = 1F;
			this.btnTemizle.Size = new Size(158, 43);
			this.btnTemizle.TabIndex = 18;
			this.btnTemizle.TBX = 0F;
			this.btnTemizle.TBY = 6F;
			this.btnTemizle.Text = LookupString(136176);
			this.btnTemizle.THBText = "";
			this.btnTemizle.ThumbnailColor = LookupString(93370);
			this.btnTemizle.ThumbnailSize = 0;
			this.btnTemizle.Click += new EventHandler(this.btnTemizle_Click);
			// 
			// btnCikis
			// 
			this.btnCikis.BackColor = Color.Transparent;
			this.btnCikis.BGColor = LookupString(107988);
			this.btnCikis.Dock = DockStyle.Bottom;
			this.btnCikis.Font = new Font(LookupString(93706), 10F, FontStyle.Bold);
			this.btnCikis.FontColor = LookupString(93316);
			this.btnCikis.ForeColor = Color.White;
			this.btnCikis.Image = ((Image)(resources.GetObject(LookupString(136210))));
			this.btnCikis.IsThumbnail = false;
			this.btnCikis.Location = new Point(0, 709);
			this.btnCikis.Name = LookupString(136242);
			this.btnCikis.Radius = 1F;
			this.btnCikis.Size = new Size(180, 53);
			this.btnCikis.TabIndex = 13;
			this.btnCikis.TBX = 0F;
			this.btnCikis.TBY = 11F;
			this.btnCikis.Text = LookupString(136262);
			this.btnCikis.THBText = "";
			this.btnCikis.ThumbnailColor = LookupString(93370);
			this.btnCikis.ThumbnailSize = 65;
			this.btnCikis.Click += new EventHandler(this.btnCikis_Click);
			// 
			// btnOnizleme
			// 
			this.btnOnizleme.AccessibleDescription = LookupString(64980);
			this.btnOnizleme.BackColor = Color.Transparent;
			this.btnOnizleme.BGColor = LookupString(136276);
			this.btnOnizleme.Font = new Font(LookupString(93706), 10F, FontStyle.Bold);
			this.btnOnizleme.FontColor = LookupString(93316);
			this.btnOnizleme.ForeColor = Color.Black;
			this.btnOnizleme.Image = null;
			this.btnOnizleme.IsThumbnail = false;
			this.btnOnizleme.Location = new Point(11, 262);
			this.btnOnizleme.Name = LookupString(136294);
			this.btnOnizleme.Radius = 1F;
			this.btnOnizleme.Size = new Size(158, 43);
			this.btnOnizleme.TabIndex = 9;
			this.btnOnizleme.TBX = 0F;
			this.btnOnizleme.TBY = 6F;
			this.btnOnizleme.Text = LookupString(136318);
			this.btnOnizleme.THBText = "";
			this.btnOnizleme.ThumbnailColor = LookupString(93370);
			this.btnOnizleme.ThumbnailSize = 0;
			this.btnOnizleme.Click += new EventHandler(this.btnOnizleme_Click);
			// 
			// btnGetir
			// 
			this.btnGetir.AccessibleDescription = LookupString(64980);
			this.btnGetir.BackColor = Color.Transparent;
			this.btnGetir.BGColor = LookupString(136358);
			this.btnGetir.Font = new Font(LookupString(93706), 10F, FontStyle.Bold);
			this.btnGetir.FontColor = LookupString(93316);
			this.btnGetir.ForeColor = Color.Black;
			this.btnGetir.Image = null;
			this.btnGetir.IsThumbnail = false;
			this.btnGetir.Location = new Point(11, 307);
			this.btnGetir.Name = LookupString(136376);
			this.btnGetir.Radius = 1F;
			this.btnGetir.Size = new Size(158, 43);
			this.btnGetir.TabIndex = 3;
			this.btnGetir.TBX = 0F;
			this.btnGetir.TBY = 6F;
			this.btnGetir.Text = LookupString(136392);
			this.btnGetir.THBText = "";
			this.btnGetir.ThumbnailColor = LookupString(93370);
			this.btnGetir.ThumbnailSize = 0;
			this.btnGetir.Click += new EventHandler(this.btnGetir_Click);
			// 
			// btnHepsi
			// 
			this.btnHepsi.AccessibleDescription = LookupString(64980);
			this.btnHepsi.BackColor = Color.Transparent;
			this.btnHepsi.BGColor = LookupString(136432);
			this.btnHepsi.Font = new Font(LookupString(93706), 10F, FontStyle.Bold);
			this.btnHepsi.FontColor = LookupString(93316);
			this.btnHepsi.ForeColor = Color.Black;
			this.btnHepsi.Image = null;
			this.btnHepsi.IsThumbnail = false;
			this.btnHepsi.Location = new Point(11, 352);
			this.btnHepsi.Name = LookupString(136450);
			this.btnHepsi.Radius = 1F;
			this.btnHepsi.Size = new Size(158, 43);
			this.btnHepsi.TabIndex = 4;
			this.btnHepsi.TBX = 0F;
			this.btnHepsi.TBY = 6F;
			this.btnHepsi.Text = LookupString(136472);
			this.btnHepsi.THBText = "";
			this.btnHepsi.ThumbnailColor = LookupString(93370);
			this.btnHepsi.ThumbnailSize = 0;
			this.btnHepsi.Click += new EventHandler(this.btnHepsi_Click);
			// 
			// btnYazdir
			// 
			this.btnYazdir.AccessibleDescription = LookupString(64980);
			this.btnYazdir.BackColor = Color.Transparent;
			this.btnYazdir.BGColor = LookupString(136506);
			this.btnYazdir.Font = new Font(LookupString(93706), 10F, FontStyle.Bold);
			this.btnYazdir.FontColor = LookupString(93316);
			this.btnYazdir.ForeColor = Color.Black;
			this.btnYazdir.Image = null;
			this.btnYazdir.IsThumbnail = false;
			this.btnYazdir.Location = new Point(11, 399);
			this.btnYazdir.Name = LookupString(136524);
			this.btnYazdir.Radius = 1F;
			this.btnYazdir.Size = new Size(158, 43);
			this.btnYazdir.TabIndex = 5;
			this.btnYazdir.TBX = 0F;
			this.btnYazdir.TBY = 6F;
			this.btnYazdir.Text = LookupString(136548);
			this.btnYazdir.THBText = "";
			this.btnYazdir.ThumbnailColor = LookupString(93370);
			this.btnYazdir.ThumbnailSize = 0;
			this.btnYazdir.Click += new EventHandler(this.btnYazdir_Click);
			// 
			// panelOnizleme
			// 
			this.panelOnizleme.Controls.Add(this.dataGridView2);
			this.panelOnizleme.Controls.Add(this.lblAdet);
			this.panelOnizleme.Controls.Add(this.btnKapat);
			this.panelOnizleme.Location = new Point(291, 59);
			this.panelOnizleme.Name = LookupString(122876);
			this.panelOnizleme.Padding = new Padding(5);
			this.panelOnizleme.Size = new Size(246, 478);
			this.panelOnizleme.TabIndex = 20;
			this.panelOnizleme.Visible = false;
			// 
			// dataGridView2
			// 
			this.dataGridView2.AllowUserToAddRows = false;
			this.dataGridView2.AllowUserToDeleteRows = false;
			dataGridViewCellStyle4.BackColor = Color.FromArgb(233, 233, 233);
			this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
				this.detayColumn1,
				this.detayColumn2});
			this.dataGridView2.Dock = DockStyle.Fill;
			this.dataGridView2.Location = new Point(5, 91);
			this.dataGridView2.Name = LookupString(136584);
			this.dataGridView2.ReadOnly = true;
			this.dataGridView2.RowHeadersVisible = false;
			this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView2.Size = new Size(236, 382);
			this.dataGridView2.TabIndex = 0;
			// 
			// btnKapat
			// 
			this.btnKapat.AccessibleDescription = LookupString(64980);
			this.btnKapat.BackColor = Color.Transparent;
			this.btnKapat.BGColor = LookupString(136432);
			this.btnKapat.Dock = DockStyle.Top;
			this.btnKapat.Font = new Font(LookupString(93706), 10F, FontStyle.Bold);
			this.btnKapat.FontColor = LookupString(93316);
			this.btnKapat.ForeColor = Color.Black;
			this.btnKapat.Image = null;
			this.btnKapat.IsThumbnail = false;
			this.btnKapat.Location = new Point(5, 5);
			this.btnKapat.Name = LookupString(110042);
			this.btnKapat.Radius = 1F;
			this.btnKapat.Size = new Size(236, 26);
			this.btnKapat.TabIndex = 5;
			this.btnKapat.TBX = 0F;
			this.btnKapat.TBY = 6F;
			this.btnKapat.Text = LookupString(115038);
			this.btnKapat.THBText = "";
			this.btnKapat.ThumbnailColor = LookupString(93370);
			this.btnKapat.ThumbnailSize = 0;
			this.btnKapat.Click += new EventHandler(this.pbGiris_Click);
			// 
			// lblAdet
			// 
			this.lblAdet.Dock = DockStyle.Top;
			this.lblAdet.Font = new Font(LookupString(93406), 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
			this.lblAdet.ForeColor = Color.White;
			this.lblAdet.Location = new Point(5, 31);
			this.lblAdet.Name = LookupString(136614);
			this.lblAdet.Size = new Size(236, 60);
			this.lblAdet.TabIndex = 6;
			this.lblAdet.Text = LookupString(109820);
			// 
			// detayColumn1
			// 
			this.detayColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.detayColumn1.DataPropertyName = LookupString(43640);
			this.detayColumn1.HeaderText = LookupString(43658);
			this.detayColumn1.Name = LookupString(43640);
			this.detayColumn1.ReadOnly = true;
			// 
			// detayColumn2
			// 
			this.detayColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.detayColumn2.DataPropertyName = LookupString(43442);
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = LookupString(136642);
			dataGridViewCellStyle5.NullValue = LookupString(136650);
			this.detayColumn2.DefaultCellStyle = dataGridViewCellStyle5;
			this.detayColumn2.HeaderText = LookupString(43442);
			this.detayColumn2.Name = LookupString(136664);
			this.detayColumn2.ReadOnly = true;
			// 
			// col1
			// 
			this.col1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.col1.DataPropertyName = LookupString(36674);
			this.col1.Frozen = true;
			this.col1.HeaderText = LookupString(43192);
			this.col1.Name = LookupString(36674);
			this.col1.ReadOnly = true;
			this.col1.Width = 64;
			// 
			// colStokAdi
			// 
			this.colStokAdi.DataPropertyName = "StokAdi";
			this.colStokAdi.Frozen = true;
			this.colStokAdi.HeaderText = LookupString(43172);
			this.colStokAdi.Name = "StokAdi";
			this.colStokAdi.ReadOnly = true;
			this.colStokAdi.Width = 200;
			// 
			// col3
			// 
			this.col3.DataPropertyName = LookupString(136686);
			dataGridViewCellStyle6.Format = LookupString(136706);
			this.col3.DefaultCellStyle = dataGridViewCellStyle6;
			this.col3.Frozen = true;
			this.col3.HeaderText = LookupString(136714);
			this.col3.Name = LookupString(136732);
			this.col3.ReadOnly = true;
			// 
			// col4
			// 
			this.col4.DataPropertyName = LookupString(6192);
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = LookupString(136706);
			dataGridViewCellStyle7.NullValue = null;
			this.col4.DefaultCellStyle = dataGridViewCellStyle7;
			this.col4.Frozen = true;
			this.col4.HeaderText = LookupString(43118);
			this.col4.Name = LookupString(6192);
			this.col4.ReadOnly = true;
			// 
			// col5
			// 
			this.col5.DataPropertyName = LookupString(37140);
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.col5.DefaultCellStyle = dataGridViewCellStyle8;
			this.col5.Frozen = true;
			this.col5.HeaderText = LookupString(44764);
			this.col5.Name = LookupString(37140);
			this.col5.ReadOnly = true;
			// 
			// col6
			// 
			this.col6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.col6.DataPropertyName = LookupString(25994);
			this.col6.Frozen = true;
			this.col6.HeaderText = LookupString(44134);
			this.col6.Name = LookupString(25994);
			this.col6.ReadOnly = true;
			this.col6.Width = 65;
			// 
			// colSec
			// 
			this.colSec.DataPropertyName = "Sec";
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.Font = new Font(LookupString(97554), 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle9.NullValue = false;
			this.colSec.DefaultCellStyle = dataGridViewCellStyle9;
			this.colSec.FalseValue = LookupString(36846);
			this.colSec.HeaderText = LookupString(136752);
			this.colSec.Name = "Sec";
			this.colSec.ReadOnly = true;
			this.colSec.TrueValue = LookupString(20216);
			// 
			// colDetay
			// 
			this.colDetay.DataPropertyName = LookupString(43442);
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = LookupString(136642);
			dataGridViewCellStyle10.NullValue = LookupString(136762);
			this.colDetay.DefaultCellStyle = dataGridViewCellStyle10;
			this.colDetay.HeaderText = LookupString(43458);
			this.colDetay.Name = LookupString(136776);
			this.colDetay.ReadOnly = true;
			this.colDetay.Resizable = DataGridViewTriState.True;
			this.colDetay.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// frmEtiket
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = Color.FromArgb(64, 64, 64);
			this.ClientSize = new Size(1024, 768);
			this.ControlBox = false;
			this.Controls.Add(this.panelOnizleme);
			this.Controls.Add(this.panelEtiket);
			this.Controls.Add(this.dataGridView1);
			this.Font = new Font(LookupString(93406), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = LookupString(136788);
			this.Padding = new Padding(3);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = LookupString(136810);
			this.WindowState = FormWindowState.Maximized;
			this.Load += new EventHandler(this.frmEtiket_Load);
			((ISupportInitialize)(this.dataGridView1)).EndInit();
			this.panelEtiket.ResumeLayout(false);
			this.panelEtiket.PerformLayout();
			this.panelOnizleme.ResumeLayout(false);
			((ISupportInitialize)(this.dataGridView2)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
