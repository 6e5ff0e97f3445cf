/*
 * Builds a reports form whose load step uses permission 100021 on SrvLib to pick the opening tab
 * and show or hide panel2, fills two combo boxes and sets the date range.
 * KrediKartliSatislariGetir reads a base table, adds per-key amounts from two further queries into
 * it, drops rows left at zero and binds the result to dataGrid1. The cbServer checkbox decides
 * whether each query goes through GetServerDataTable or GetDataTable.
 */
using dalreRex;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace dalreRex
{
	public partial class frmRaporlar : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must be assigned before Load runs, because Load dereferences it without a null check.
		/// </summary>
		public dravoZo SrvLib;
		public DataTable dtFis;
		public DataTable dtFisDetay;
		/// <summary>
		/// Holds one query result at a time, so the second query's result replaces the first.
		/// </summary>
		public DataTable dtTemp;
		public DataTable dtKrediKartliSatislar;
		public DataTable RaporData;
		public DataTable RaporDataBos;
		public frmRaporlar()
		{
			RaporData = new DataTable();
			RaporDataBos = new DataTable();
			components = null;
			InitializeComponent();
		}
		protected override System.Windows.Forms.CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				// Sets WS_EX_COMPOSITED, so Windows paints the form and its child controls in one
				// double-buffered pass, which reduces flicker.
				cp.ExStyle |= 0x02000000;
				return cp;
			}
		}
		public void frmRaporlar_Load(object sender, System.EventArgs e)
		{
			bool yetkisiz;
			bool filtreVar;
			yetkisiz = !SrvLib.YetkiVarmi(100021, false);
			if (yetkisiz)
			{
				tabControl1.SelectedIndex = 1;
			}
			panel2.Visible = SrvLib.YetkiVarmi(100021, false);
			SrvLib.ComboDoldur(comboBox2, string.Concat(GetString(194358), SrvLib.DbName, SrvLib.ParametreOku(24, GetString(4530), ""), GetString(194458)), GetString(4578), GetString(85038));
			SrvLib.ComboDoldur(comboBox1, string.Concat(GetString(194532), SrvLib.DbName, SrvLib.ParametreOku(24, GetString(4530), ""), GetString(194640)), GetString(4578), GetString(4530));
			dateTimePicker2.Text = DateTime.Now.ToString(GetString(29672));
			dateTimePicker1.Text = string.Concat(DateTime.Now.ToString(GetString(29672)), GetString(194682));
			// Any nonzero selection is reset to -1, so the combo starts with no usable value
			// selected.
			filtreVar = Convert.ToInt32(comboBox1.SelectedValue) != 0;
			if (filtreVar)
			{
				comboBox1.SelectedValue = -1;
			}
			lollipopButton8.Visible = false;
			lollipopButton8.Text = GetString(194698);
			comboBox2.SelectedValue = (object) SrvLib.UserId;
			// Both buttons are enabled only when OtoVeriGonder is false.
			lollipopButton12.Enabled = !SrvLib.OtoVeriGonder;
			lollipopButton11.Enabled = !SrvLib.OtoVeriGonder;
			cbServer.Checked = dateTimePicker2.Checked;
			lollipopButton15.Visible = true;
			lollipopButton16.Visible = true;
			lollipopButton18.Visible = true;
			lollipopButton17.Visible = true;
		}
		private void KrediKartliSatislariGetir(string pDovizKod) {
			string pResmi;
			bool lResmi;
			pResmi = "";
			// The extra fragment goes into the query only when chkResmi is unchecked.
			lResmi = !chkResmi.Checked;
			if (lResmi)
			{
				pResmi = GetString(194706);
			}
			else
			{
				pResmi = "";
			}
			try {
				string sSQL = string.Concat(GetString(194758), SrvLib.DbName, GetString(127976));
				if (cbServer.Checked)
				{
					dtKrediKartliSatislar = SrvLib.GetServerDataTable(sSQL);
				}
				else
				{
					dtKrediKartliSatislar = SrvLib.GetDataTable(sSQL);
				}
				// A null currency code becomes empty, and single quotes are doubled so the value
				// stays inside its SQL string literal.
				string dovizKod = (pDovizKod ?? "").Replace("'", "''");
				sSQL = string.Concat(new string[]{
					GetString(194898),
					SrvLib.Companyid.ToString(),
					pResmi,
					GetString(8614),
					SrvLib.Cperiodid.ToString(),
					dovizKod,
					GetString(195050),
					dateTimePicker2.Text,
					GetString(195260),
					dateTimePicker1.Text,
					GetString(195326)});
				if (cbServer.Checked)
				{
					dtTemp = SrvLib.GetServerDataTable(sSQL);
				}
				else
				{
					dtTemp = SrvLib.GetDataTable(sSQL);
				}
				// Each result row is compared with every base row, so a key matching two base rows
				// adds to both. For example, a base total of 100 and result amounts 20 and 30 for
				// the same key give 150.
				for (int I = 0; I < dtTemp.Rows.Count; I++)
				{
					for (int J = 0; J < dtKrediKartliSatislar.Rows.Count; J++)
					{
						if (SrvLib.ObjToInt(dtKrediKartliSatislar.Rows[J][GetString(7598)]) == SrvLib.ObjToInt(dtTemp.Rows[I][GetString(7598)]))
						{
							dtKrediKartliSatislar.Rows[J][GetString(43258)] = (object) (SrvLib.ObjToDouble(dtKrediKartliSatislar.Rows[J][GetString(43258)]) + SrvLib.ObjToDouble(dtTemp.Rows[I][GetString(195376)]));
							SrvLib.AcceptChanges(dtKrediKartliSatislar);
						}
					}
				}
				// The second query adds its amounts into the same totals, so a key can receive
				// amounts from both queries.
				sSQL = string.Concat(new string[]{
					GetString(195388),
					SrvLib.Companyid.ToString(),
					GetString(8614),
					SrvLib.Cperiodid.ToString(),
					dovizKod,
					GetString(195794),
					dateTimePicker2.Text,
					GetString(195260),
					dateTimePicker1.Text,
					GetString(196004)});
				if (cbServer.Checked)
				{
					dtTemp = SrvLib.GetServerDataTable(sSQL);
				}
				else
				{
					dtTemp = SrvLib.GetDataTable(sSQL);
				}
				for (int I = 0; I < dtTemp.Rows.Count; I++)
				{
					for (int J = 0; J < dtKrediKartliSatislar.Rows.Count; J++)
					{
						if (SrvLib.ObjToInt(dtKrediKartliSatislar.Rows[J][GetString(7598)]) == SrvLib.ObjToInt(dtTemp.Rows[I][GetString(7598)]))
						{
							dtKrediKartliSatislar.Rows[J][GetString(43258)] = (object) (SrvLib.ObjToDouble(dtKrediKartliSatislar.Rows[J][GetString(43258)]) + SrvLib.ObjToDouble(dtTemp.Rows[I][GetString(195376)]));
							SrvLib.AcceptChanges(dtKrediKartliSatislar);
						}
					}
				}
				// After RemoveAt, the next row moves into index K, so K-- makes it get checked.
				// For totals [0,0,10], both zeros are removed and the 10 stays.
				for (int K = 0; K < dtKrediKartliSatislar.Rows.Count; K++)
				{
					if (SrvLib.ObjToDouble(dtKrediKartliSatislar.Rows[K][GetString(43258)]) == 0d)
					{
						dtKrediKartliSatislar.Rows.RemoveAt(K);
						K--;
					}
				}
				SrvLib.GridDoldur(dataGrid1, dtKrediKartliSatislar);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}

		internal static object DecodeString(int id)
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns string.Empty for every id, so each query and format built from it gets no text
		/// from this method.
		/// </summary>
		internal static string GetString(int id)
		{
			return string.Empty;
		}
	}
}
