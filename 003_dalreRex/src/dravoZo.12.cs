/*
 * Loads the program's settings from two sections of an XML configuration into the class's shared
 * fields, and looks up a currency exchange rate from the database. GetSystemIni reads each key
 * through XmlDegerAl, which takes a fallback value. It converts numeric keys with StrToInt and
 * turns flags into booleans by matching one marker string, then fills defaults for a few keys that
 * came back empty. DovizKur first reads a setting row to choose which rate column to use, then
 * queries that column for the given currency and date. Both queries reuse the shared dsTemp field.
 */
using System;
using System.Collections;

public partial class dravoZo
{
	/// <summary>
	/// Always returns true. A missing key falls back to the third XmlDegerAl argument, so it yields
	/// an empty string or the GetString(3132) default rather than an error.
	/// </summary>
	public bool GetSystemIni()
	{
		string ayarBolumu = GetString(13834);
		string yaziciBolumu = GetString(15098);
		// A flag counts as on only when its value equals this string exactly; any other text,
		// including empty, leaves it off.
		string dogruDegeri = GetString(13964);

		ServerName = XmlDegerAl(ayarBolumu, GetString(13858), "");
		DatabaseName = XmlDegerAl(ayarBolumu, GetString(13882), "");
		Sqluser = XmlDegerAl(ayarBolumu, GetString(13902), "");
		Sqlpass = XmlDegerAl(ayarBolumu, GetString(13928), "");
		// These if-forms only ever set their flag to true, so a flag that is already true is not
		// cleared when its key is off. Direct assignments such as EIslemler do overwrite their
		// flag.
		if (XmlDegerAl(ayarBolumu, GetString(13954), "") == dogruDegeri) {
			RDACalis = true;
		}
		Deviceid = XmlDegerAl(ayarBolumu, GetString(13982), "");
		SubeId = StrToInt(XmlDegerAl(ayarBolumu, GetString(14006), ""));
		Companyid = StrToInt(XmlDegerAl(ayarBolumu, GetString(4618), ""));
		yaziciPortNo = XmlDegerAl(ayarBolumu, GetString(14028), "");
		etiketRef = StrToInt(XmlDegerAl(ayarBolumu, GetString(14062), ""));
		GetRota = XmlDegerAl(ayarBolumu, GetString(14100), "");
		DefaultAccId = XmlDegerAl(ayarBolumu, GetString(14124), GetString(3132));
		exprevReceiptTypeId = XmlDegerAl(ayarBolumu, GetString(14152), GetString(3132));
		EIslemler = XmlDegerAl(ayarBolumu, GetString(14194), "") == dogruDegeri;
		// CariBakiGoster is matched against GetString(14252) rather than dogruDegeri; the same
		// string is used below as GetRota's default.
		CariBakiGoster = XmlDegerAl(ayarBolumu, GetString(14216), "") == GetString(14252);
		EvraklardaHareketOlusturma = XmlDegerAl(ayarBolumu, GetString(14274), "") == dogruDegeri;
		OnlineCalis = XmlDegerAl(ayarBolumu, GetString(14332), "") == dogruDegeri;
		ftpip = XmlDegerAl(ayarBolumu, GetString(14358), "");
		ftpuser = XmlDegerAl(ayarBolumu, GetString(14372), "");
		ftppass = XmlDegerAl(ayarBolumu, GetString(14400), "");
		TdsProgramPath = XmlDegerAl(ayarBolumu, GetString(14420), "");
		if (XmlDegerAl(ayarBolumu, GetString(14452), "") == dogruDegeri) {
			UseWinPrint = true;
		}
		UrunGruplariniKaldir = XmlDegerAl(ayarBolumu, GetString(14478), "");
		OflinePath = XmlDegerAl(ayarBolumu, GetString(14504), "");
		LokasyonCihalari = XmlDegerAl(ayarBolumu, GetString(14530), "");
		GostergeTipi = XmlDegerAl(ayarBolumu, GetString(14568), "");
		TeraziModel = XmlDegerAl(ayarBolumu, GetString(14596), GetString(3132));
		ReklamImagePath = XmlDegerAl(ayarBolumu, GetString(14622), "");
		if (XmlDegerAl(ayarBolumu, GetString(14656), "") == dogruDegeri) {
			yksatistablosunaverigonder = true;
		}
		if (XmlDegerAl(ayarBolumu, GetString(14708), "") == dogruDegeri) {
			StokYazicilariniKullan = true;
		}
		if (XmlDegerAl(ayarBolumu, GetString(14756), "") == dogruDegeri) {
			TeraziDaraliKullan = true;
		}
		if (XmlDegerAl(ayarBolumu, GetString(14796), "") == dogruDegeri) {
			faturatoptankdv = true;
		}
		if (XmlDegerAl(ayarBolumu, GetString(14830), "") == dogruDegeri) {
			miktardanfiyatbul = true;
		}
		if (XmlDegerAl(ayarBolumu, GetString(14868), "") == dogruDegeri) {
			VeriResimAlma = true;
		}
		if (XmlDegerAl(ayarBolumu, GetString(14912), "") == dogruDegeri) {
			KasaBelgeSorma = true;
		}
		if (XmlDegerAl(ayarBolumu, GetString(14954), "") == dogruDegeri) {
			TurkceKarakterKaldir = true;
		}
		if (XmlDegerAl(ayarBolumu, GetString(14986), "") == dogruDegeri) {
			VardiyaliCalis = true;
		}
		if (XmlDegerAl(ayarBolumu, GetString(15018), "") == dogruDegeri) {
			SiparisButonuKullan = true;
		}
		if (XmlDegerAl(ayarBolumu, GetString(15060), "") == dogruDegeri) {
			SesKullan = true;
		}
		if (XmlDegerAl(ayarBolumu, GetString(15082), "") == dogruDegeri) {
			StokAc = true;
		}

		// Printer-related keys are read from the second section, yaziciBolumu.
		FisPortu = XmlDegerAl(yaziciBolumu, GetString(15140), "");
		FaturaPortu = XmlDegerAl(yaziciBolumu, GetString(15166), "");
		YazdirmaSecimi = StrToInt(XmlDegerAl(yaziciBolumu, GetString(15198), ""));
		FisKopyaPortu = XmlDegerAl(yaziciBolumu, GetString(15234), "");
		edtYazarKasaPortu = XmlDegerAl(yaziciBolumu, GetString(15270), "");
		FisAdresPortu = XmlDegerAl(yaziciBolumu, GetString(15308), "");
		FisUsbCekmeceVar = XmlDegerAl(yaziciBolumu, GetString(15338), "") == dogruDegeri;
		cekmeceportu = XmlDegerAl(yaziciBolumu, GetString(15380), "");
		chkyazKapat = XmlDegerAl(yaziciBolumu, GetString(15414), "") == dogruDegeri;

		// Defaults are filled after the reads, so an empty value and a missing key are treated the
		// same.
		if (GetRota == "") {
			GetRota = GetString(14252);
		}
		// A positive Vdepotid overrides UserDepotId; zero or a negative value keeps the existing
		// one.
		if (Vdepotid > 0) {
			UserDepotId = Vdepotid;
		}
		BagliEvrak = XmlDegerAl(ayarBolumu, GetString(15440), "");
		if (BagliEvrak == "") {
			BagliEvrak = GetString(15474);
		}
		TamEkranWinMobile = XmlDegerAl(ayarBolumu, GetString(15496), "");
		if (TamEkranWinMobile == "") {
			TamEkranWinMobile = GetString(15474);
		}
		PingKullan = XmlDegerAl(ayarBolumu, GetString(15534), "");
		if (PingKullan == "") {
			PingKullan = GetString(15474);
		}
		HelpFilePath = XmlDegerAl(ayarBolumu, GetString(15546), "");
		// Needs Deviceid to have been read above, since the description is a fixed prefix followed
		// by it.
		CihazAciklama = GetString(15574) + Deviceid;
		return true;
	}

	/// <summary>
	/// Returns the rate as a double, or 1 when no row matches the currency and date.
	/// </summary>
	public double DovizKur(DateTime VKurDate, string VCurrCode)
	{
		string kurAlani = "";
		// This query only chooses which rate column to read. With no row for the company and
		// period, the column GetString(2050) is used.
		dsTemp = CeGetDataTable(GetString(15592) + CompPeriodWhere());
		if (dsTemp.Rows.Count == 0) {
			kurAlani = GetString(2050);
		} else {
			string kurTipi = dsTemp.Rows[0][GetString(13422)].ToString();
			// A type that sorts at or before GetString(15748) under culture-sensitive
			// string.Compare also gets GetString(2050). Otherwise the type is matched against four
			// values, each naming a column.
			if (string.Compare(kurTipi, GetString(15748)) <= 0) {
				kurAlani = GetString(2050);
			} else {
				if (kurTipi == GetString(15756)) {
					kurAlani = GetString(2050);
				}
				if (kurTipi == GetString(15768)) {
					kurAlani = GetString(15780);
				}
				if (kurTipi == GetString(15800)) {
					kurAlani = GetString(15812);
				}
				if (kurTipi == GetString(15836)) {
					kurAlani = GetString(15848);
				}
			}
		}

		ArrayList parametreler = new ArrayList();
		CeAddParams(parametreler, GetString(5590), VCurrCode);
		CeAddParams(parametreler, GetString(1802), VKurDate);
		// The column name goes into the SQL text, while currency and date are passed as
		// parameters. The same name then reads the value back from the result.
		dsTemp = CeGetDataTableForParams(GetString(15874) + kurAlani + GetString(15908), parametreler);
		if (dsTemp.Rows.Count > 0) {
			// Only the first row counts; its value passes through ToString and StrToFloat.
			return StrToFloat(dsTemp.Rows[0][kurAlani].ToString());
		}
		return 1d;
	}
}
