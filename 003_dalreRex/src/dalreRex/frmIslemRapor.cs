/*
 * Implements an operations menu form whose buttons each open a modal child dialog, sharing the
 * SrvLib service object and the FRMMainSys main form, both of which the caller must assign before
 * the form loads. Every handler that opens a dialog follows one pattern: create the dialog, pass
 * it to frmMainSys.OpenForm with SrvLib, copy SrvLib onto it, ShowDialog, then Dispose it in a
 * finally block. Several handlers first query through SrvLib and refuse with a message box when a
 * check fails. The synchronization handler suspends and resumes the main form's two background
 * threads around its dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
	public partial class frmIslemRapor : Form
	{
		private frmCariTahsilat cariTahsilatForm;
		private frmSenkronizasyon senkronizasyonForm;
		private frmRaporlar raporlarForm;
		/// <summary>
		/// Dereferenced in Load, so it must be set before the form is shown.
		/// </summary>
		public frmMainSys FRMMainSys;
		private frmGider giderForm;
		public dravoZo SrvLib;
		public bool YazarKasaMaliUygulamaCalisti;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		public LollipopButton btnEntegrasyon;
		public LollipopButton btnRaporlar;
		public LollipopButton btnTahsilat;
		private LollipopButton lollipopButton1;
		private LollipopButton lollipopButton2;
		private LollipopButton lollipopButton3;
		private LollipopButton lollipopButton4;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private LollipopButton lollipopButton5;
		private System.Windows.Forms.DataGridView dataGridView1;
		private LollipopButton lollipopButton6;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private LollipopButton lollipopButton7;
		private System.Windows.Forms.DataGridViewTextBoxColumn column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn column3;
		private LollipopButton lollipopButton8;
		public LollipopButton btnStokAc;
		public LollipopButton trxGradientObject4;
		public LollipopButton trxGradientObject5;
		public LollipopButton btnOlivettiMaliAyar;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		public LollipopButton olivettiServisUygulama;
		public LollipopButton btntediye;
		private LollipopButton lollipopButton9;
		public LollipopButton btnterazidosyasiolustur;

		public frmIslemRapor() => InitializeComponent();

		private void btnKapat_Click(object sender, EventArgs e) => Close();

		private void frmIslemRapor_Load(object sender, EventArgs e)
		{
			// Pins the form to the screen's top-left corner and sets the date picker to today;
			// taking .Date drops the time, so the picker holds midnight.
			Top = 0;
			Left = 0;
			btnBaslik.Height = 34;
			DateTimePicker dateTimePicker = dateTimePickerTarih;
			DateTime dateTime = DateTime.Now;
			dateTime = dateTime.Date;
			dateTimePicker.Value = DateTime.Parse(dateTime.ToString());
			LollipopButton lollipopButton3 = btnOlivettiMaliAyar;
			bool visible = false;
			Extension.Visible(lollipopButton3, visible);
			LollipopButton lollipopButton4 = olivettiServisUygulama;
			visible = false;
			Extension.Visible(lollipopButton4, visible);
			// Both fiscal-printer buttons start hidden and are shown only when a register object
			// exists and its model is OlivettiDRANOTRO990. With no register they stay hidden.
			if (FRMMainSys.YAZARKASA == null)
			{
				return;
			}
			LollipopButton lollipopButton = btnOlivettiMaliAyar;
			visible = FRMMainSys.YazarKasaModel == frmMainSys.YazarKasaModelEnum.OlivettiDRANOTRO990;
			Extension.Visible(lollipopButton, visible);
			LollipopButton lollipopButton2 = olivettiServisUygulama;
			visible = (FRMMainSys.YazarKasaModel == frmMainSys.YazarKasaModelEnum.OlivettiDRANOTRO990);
			Extension.Visible(lollipopButton2, visible);
		}

		private void btnTahsilat_Click(object sender, EventArgs e)
		{
			// The field and the local refer to the same new dialog; the finally disposes it even
			// if OpenForm or ShowDialog throws, and UstMenuAyarla runs only after the dialog
			// returns normally.
			frmCariTahsilat cariTahsilat = (this.cariTahsilatForm = new frmCariTahsilat());
			try
			{
				frmMainSys.OpenForm(SrvLib, this.cariTahsilatForm);
				this.cariTahsilatForm.SrvLib = (this.SrvLib);
				this.cariTahsilatForm.ShowDialog();
				frmMainSys.UstMenuAyarla(FRMMainSys);
			}
			finally
			{
				if (cariTahsilat != null)
					cariTahsilat.Dispose();
			}
		}

		private void btnEntegrasyon_Click(object sender, EventArgs e)
		{
			// Runs only if the user confirms the question; if either main-form thread flag is set,
			// a message box is shown and no sync dialog opens.
			bool flag2 = trx.MsgQuestion(this.SrvLib, 100013, true);
			if (!flag2)
			{
				return;
			}
			bool flag = this.FRMMainSys.Thread1Runnig || this.FRMMainSys.Thread2Runnig;
			if (flag)
			{
				this.SrvLib.trxBox("");
				return;
			}
			frmSenkronizasyon senkronizasyon = (this.senkronizasyonForm = new frmSenkronizasyon());
			try
			{
				// Suspension is tried only when th1 exists, and any exception is swallowed so the
				// sync dialog still opens.
				bool flag3 = this.FRMMainSys.th1 != null;
				if (flag3)
				{
					try
					{
						this.FRMMainSys.th1.Suspend();
						this.FRMMainSys.th2.Suspend();
					}
					catch
					{
					}
				}
				frmMainSys.OpenForm(this.SrvLib, this.senkronizasyonForm);
				this.senkronizasyonForm.SrvLib = (this.SrvLib);
				this.senkronizasyonForm.ShowDialog();
				// YeniVeriAlindi is set after the dialog closes whatever its result; each thread
				// is then null-checked and resumed on its own.
				this.FRMMainSys.YeniVeriAlindi = true;
				try
				{
					bool flag4 = this.FRMMainSys.th1 != null;
					if (flag4)
					{
						this.FRMMainSys.th1.Resume();
					}
					bool flag5 = this.FRMMainSys.th2 != null;
					if (flag5)
					{
						this.FRMMainSys.th2.Resume();
					}
				}
				catch (Exception)
				{
				}
			}
			finally
			{
				if (senkronizasyon != null)
					senkronizasyon.Dispose();
			}
		}

		private void btnRaporlar_Click(object sender, EventArgs e)
		{
			// The queried table is disposed in the finally even when RunStartProc returns true and
			// the handler exits early with a message box.
			DataTable dataTable = (DataTable) SrvLib.GetDataFromSql("" + SrvLib.Companyid.ToString() + "");
			try
			{
				bool flag = SrvLib.RunStartProc(dataTable);
				if (flag)
				{
					SrvLib.trxBox("");
					return;
				}
			}
			finally
			{
				if (dataTable != null)
					dataTable.Dispose();
			}
			// Second gate: when YazarKaseBelgeSor is false and the register model is any value
			// other than 0, a message box is shown and the reports dialog is not opened.
			bool flag2 = !SrvLib.YazarKaseBelgeSor && FRMMainSys.YazarKasaModel != 0;
			if (flag2)
			{
				SrvLib.trxBox("");
				return;
			}
			frmRaporlar raporlar = (this.raporlarForm = new frmRaporlar());
			try
			{
				frmMainSys.OpenForm(SrvLib, raporlarForm);
				this.raporlarForm.SrvLib = (SrvLib);
				// Work continues only when the dialog returns OK and its grid has a current row; a
				// CurrentRowIndex of -1 means no row is selected.
				bool flag5 = this.raporlarForm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
				if (flag5)
				{
					bool flag3 = raporlarForm.dgSatisFisBaslik.CurrentRowIndex > -1;
					if (flag3)
					{
						// The selected header row's value is converted to an int that keys two
						// queries; the second table gets an extra column defaulting to true, then
						// both tables go to YazarKasaInit with 0 and 101, and this form's
						// DialogResult is set to Cancel.
						int num = SrvLib.trxSecilenAlan(raporlarForm.dtFis.Rows[raporlarForm.dgSatisFisBaslik.CurrentRowIndex][""]);
						DataTable dataTable2 = (DataTable) SrvLib.GetDataFromSql("" + SrvLib.Companyid.ToString() + "" + num.ToString());
						DataTable dataTable3 = (DataTable) SrvLib.GetDataFromSql("" + SrvLib.Companyid.ToString() + "" + num.ToString());
						DataColumn dataColumn = new DataColumn("");
						dataColumn.DataType = Type.GetType("");
						dataColumn.DefaultValue = true;
						dataColumn.Caption = "";
						dataTable3.Columns.Add(dataColumn);
						FRMMainSys.YazarKasaInit(dataTable2, dataTable3, 0, 101);
						this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
					}
				}
			}
			finally
			{
				if (raporlar != null)
					raporlar.Dispose();
			}
		}

		private void btnGider_Click(object sender, EventArgs e)
		{
			DataTable dataTable = (DataTable) SrvLib.GetDataFromSql("" + SrvLib.Companyid.ToString() + "");
			// The expense dialog opens only when the query returns at least one row; an empty
			// result shows a message box instead.
			bool flag = dataTable.Rows.Count > 0;
			if (flag)
			{
				frmGider gider = (this.giderForm = new frmGider());
				try
				{
					frmMainSys.OpenForm(this.SrvLib, this.giderForm);
					this.giderForm.SrvLib = (this.SrvLib);
					this.giderForm.ShowDialog();
				}
				finally
				{
					if (gider != null)
						gider.Dispose();
				}
			}
			else
			{
				SrvLib.trxBox("");
			}
		}

		private void btnEtiket_Click(object sender, EventArgs e)
		{
			// The label dialog's price combo is bound to the current company's Products rows, with
			// Id as the value and Urunadi as the displayed text; the members are set before
			// DataSource so the binding picks them up.
			frmEtiket frmEtiket = new frmEtiket();
			frmMainSys.OpenForm(SrvLib, frmEtiket);
			frmEtiket.SrvLib = (SrvLib);
			DataTable dataTable = (DataTable) SrvLib.GetDataFromSql("select * from Products where Companyid = " + SrvLib.Companyid.ToString());
			frmEtiket.cbFiyat.ValueMember = "Id";
			frmEtiket.cbFiyat.DisplayMember = "Urunadi";
			frmEtiket.cbFiyat.DataSource = dataTable;
			frmEtiket.ShowDialog();
		}
	}
}
