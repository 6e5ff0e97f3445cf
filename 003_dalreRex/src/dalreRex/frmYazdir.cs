/*
 * Prepares printing data for this form. It includes helpers that read and write registry values
 * and one that configures a serial port from a comma-separated settings string.
 * FormBilgileriOlustur handles document type 101: it totals detail amounts per reyonNo into
 * dtYazarKasa, then splits any total above SrvLib.YazarKasaFislimiti into several rows. SrvLib is
 * null after construction and must be assigned before SetSerialPort or FormBilgileriOlustur run,
 * because both call it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Management;
using Microsoft.Win32;
using System.IO.Ports;
using static dravoZo;
using PopCalc.Library;
using System.Reflection;
using System.Data.SqlServerCe;

namespace dalreRex {
	public partial class frmYazdir : System.Windows.Forms.Form {

		protected string RegMainKey;
		protected string RegSubKey;
		public int BelgeTipi;

		private privaTo.Modules.Pos.Barcode.PrintTemplateEngine formHelper = new privaTo.Modules.Pos.Barcode.PrintTemplateEngine();

		public dravoZo SrvLib;

		protected DataTable dtMaster;
		protected DataTable dtDetail;
		/// <summary>
		/// Filled by FormBilgileriOlustur with one row per fp_ItemCode holding an accumulated
		/// fp_Price, later split so no row exceeds SrvLib.YazarKasaFislimiti.
		/// </summary>
		protected DataTable dtYazarKasa;
		protected DataTable dtTemp;
		protected DataRow drGLBCURR;

		protected string Modul;

		private StreamReader streamReader;
		private Font printFont;
		private IContainer components = null;
		private Panel panel1;
		private LollipopButton lollipopButton1;
		private SerialPort serialPort1;
		private LollipopButton lollipopButton2;
		private Button button1;
		public LollipopButton btnYazdir;
		public LollipopButton btnyKasaBilgi;
		public LollipopButton btnYakasaFisi;
		public LollipopButton btnbilgifatura;
		public LollipopButton btnFatura;
		public LollipopButton btnBilgiFisi;
		private SerialPort serialPort2;
		public ListBox lstFormlar;
		private CheckBox checkBox1;
		public LollipopButton btnfatfr3;
		public LollipopButton btnfisfr3;
		private Label label1;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private Label label2;
		private ToolStripMenuItem toolStripMenuItem3;
		public LollipopButton btnkopyayaz;
		private ToolStripMenuItem toolStripMenuItem4;
		private TableLayoutPanel tableLayoutPanel1;
		private ToolStripMenuItem toolStripMenuItem5;
		public LollipopButton btnAdresEtiketi;
		private ToolStripMenuItem toolStripMenuItem6;
		private Button button2;
		private Button button3;
		private ToolStripMenuItem toolStripMenuItem7;
		private ToolStripMenuItem toolStripMenuItem8;

		/// <summary>
		/// Picks the hive by comparing mainKey with the hive's ToString name, opens the subkey for
		/// writing, creates it when it is absent, then writes the value.
		/// </summary>
		protected static void SetRegistry(string mainKey, string subKey, string keyName, object value) {
			RegistryKey key;
			key = null;
			if (mainKey == Registry.CurrentUser.ToString()) {
				key = Registry.CurrentUser.OpenSubKey(subKey, true);
				if (key == null) key = Registry.CurrentUser.CreateSubKey(subKey);
			} else if (mainKey == Registry.LocalMachine.ToString()) {
				key = Registry.LocalMachine.OpenSubKey(subKey, true);
				if (key == null) key = Registry.LocalMachine.CreateSubKey(subKey);
			}
			key.SetValue(keyName, value);
		}

		/// <summary>
		/// Returns defaultValue when the subkey cannot be opened or holds no value named keyName.
		/// </summary>
		protected static object GetRegistry(string mainKey, string subKey, string keyName, object defaultValue) {
			RegistryKey key;
			object retVal;
			key = Registry.CurrentUser.OpenSubKey(subKey);
			if (mainKey == Registry.CurrentUser.ToString()) {
				key = Registry.CurrentUser.OpenSubKey(subKey);
			} else if (mainKey == Registry.LocalMachine.ToString()) {
				key = Registry.LocalMachine.OpenSubKey(subKey);
			}
			retVal = defaultValue;
			if (key != null) {
				retVal = key.GetValue(keyName, defaultValue);
			}
			return retVal;
		}

		/// <summary>
		/// Ayar holds comma-separated fields in this order: port name, baud rate, parity, data
		/// bits, stop bits. An empty string returns false without touching the port. Any failure,
		/// including too few fields, is shown to the user and returns false.
		/// </summary>
		public bool SetSerialPort(SerialPort sp, string Ayar) {
			string[] ayarlar;
			bool retVal;
			try {
				if (Ayar == "") {
					retVal = false;
				} else {
					ayarlar = Ayar.Split(new char[] { ',' });
					// The port is closed first because SerialPort does not allow PortName to
					// change while it is open.
					if (sp.IsOpen) sp.Close();
					sp.PortName = ayarlar[0];
					sp.BaudRate = SrvLib.GetIntValue(ayarlar[1]);
					if (ayarlar[2] == "") {
						sp.Parity = Parity.None;
					} else if (ayarlar[2] == "") {
						sp.Parity = Parity.Even;
					}
					sp.DataBits = SrvLib.GetIntValue(ayarlar[3]);
					// An empty fifth field gives one stop bit, and any other value gives two.
					if (ayarlar[4] == "") {
						sp.StopBits = StopBits.One;
					} else {
						sp.StopBits = StopBits.Two;
					}
					// Read and write timeouts of 1000 ms make a silent device raise a timeout
					// instead of blocking.
					sp.ReadTimeout = 1000;
					sp.WriteTimeout = 1000;
					SrvLib.OpenSerialPort(sp);
					retVal = true;
				}
			} catch (Exception ex) {
				SrvLib.ShowErrorMessage(this, sp.PortName + ex.Message, MethodBase.GetCurrentMethod());
				SrvLib.SetDefaultCursor(this);
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// SrvLib starts null, so callers assign it before using methods that depend on it.
		/// </summary>
		public frmYazdir() : base() {

			RegMainKey = "CurrentUser";
			RegSubKey = "SOFTWARE\\Trexbiz\\CrServ";
			BelgeTipi = 0;
			SrvLib = null;
			drGLBCURR = null;
			Modul = "";

			InitializeComponent();

		}


		public void FormBilgileriOlustur(string path, string Modul, DataTable dtMaster, DataTable dtDetail) {

			int i, curRow, rowCount, reyonNo;

			double tutar, kalan;

			string reyonKodu;

			bool yeniSatir, bolundu;

			DataRow drNewRow;

			dtYazarKasa = SrvLib.GetDataTable("");
			dtYazarKasa.Rows.Clear();

			// Grouping and splitting run only for document type 101; for other types the method
			// just stores the tables.
			if (SrvLib.GetIntValue(dtMaster.Rows[0]["ef_DocType"]) == 101) {

				for (i = 0; i < dtDetail.Rows.Count; i++) {

					dtTemp = SrvLib.GetDataTable("" + SrvLib.GetTablePrefix() + "" + dtDetail.Rows[i]["bl_ItemCode"].ToString());

					// reyonNo comes from the first row of the item lookup. No row gives -1 and the
					// item is skipped, while 0 is treated as 1.
					reyonNo = -1;
					if (SrvLib.IsDataTableFilled(dtTemp))
						reyonNo = SrvLib.GetIntValue(dtTemp.Rows[0]["bl_ItemQty"]);

					if (reyonNo == 0)
						reyonNo = 1;

					if (reyonNo <= 0)
						continue;

					drNewRow = null;
					yeniSatir = false;
					// Looks for an existing row with the same reyonNo so amounts accumulate into
					// one row per number; if several rows match, the last one is used.
					for (curRow = 0; curRow < dtYazarKasa.Rows.Count; curRow++) {

						if (reyonNo == SrvLib.GetIntValue(dtYazarKasa.Rows[curRow]["fp_ItemCode"]))
							drNewRow = dtYazarKasa.Rows[curRow];

					}

					if (drNewRow == null) {
						yeniSatir = true;
						drNewRow = dtYazarKasa.NewRow();
					}

					drNewRow["fp_ItemCode"] = reyonNo;
					// Adds this detail line's amount to the row's running total.
					drNewRow["fp_Price"] = SrvLib.GetDoubleValue(drNewRow["fp_Price"]) + SrvLib.GetDoubleValue(dtDetail.Rows[i][""]);

					if (yeniSatir)
						dtYazarKasa.Rows.Add(drNewRow);

					SrvLib.FillSysDataTable(dtYazarKasa);

				}

				// Splits totals above the limit. For example, with a limit of 1000, a total of
				// 2500 becomes 1000 in the original row plus new rows of 1000 and 500 with the
				// same fp_ItemCode.
				bolundu = true;
				while (bolundu) {

					bolundu = false;
					// rowCount is fixed before each pass, so rows appended during the pass are
					// checked only in the next one. Appended rows never exceed the limit, so a
					// pass with no split ends the loop.
					rowCount = dtYazarKasa.Rows.Count;
					for (curRow = 0; curRow < rowCount; curRow++) {

						tutar = SrvLib.GetDoubleValue(dtYazarKasa.Rows[curRow]["fp_Price"]);
						kalan = 0d;
						reyonKodu = dtYazarKasa.Rows[curRow]["fp_ItemCode"].ToString();

						if (tutar > SrvLib.YazarKasaFislimiti) {
							bolundu = true;
							dtYazarKasa.Rows[curRow]["fp_Price"] = SrvLib.YazarKasaFislimiti;
							SrvLib.FillSysDataTable(dtYazarKasa);
							kalan = tutar - SrvLib.YazarKasaFislimiti;
						}

						while (kalan != 0d) {

							drNewRow = dtYazarKasa.NewRow();
							drNewRow["fp_ItemCode"] = reyonKodu;
							if (kalan > SrvLib.YazarKasaFislimiti) {
								drNewRow["fp_Price"] = SrvLib.YazarKasaFislimiti;
								kalan -= SrvLib.YazarKasaFislimiti;
							} else {
								drNewRow["fp_Price"] = kalan;
								kalan = 0d;
							}
							dtYazarKasa.Rows.Add(drNewRow);
							SrvLib.FillSysDataTable(dtYazarKasa);

						}

					}

				}

			}

			// The tables are stored whatever the document type, for use by the form's later steps.
			this.dtMaster = dtMaster;
			this.dtDetail = dtDetail;

		}

	}
}
