/*
 * Groups several helpers that share the class's query and logging methods. They print detail rows
 * split by each item's printer, list Windows print jobs through WMI, look up currency buying rates
 * with an optional refresh, reduce a server name to an address, transfer a file over FTP, and
 * build the next receipt number for a terminal.
 */
using System;
using System.Collections;
using System.Data;
using System.Management;
using System.Net;
using System.Runtime.CompilerServices;

public partial class dravoZo
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void StoklariYazicilarinaYazdir(DataTable Baslik, DataTable Detay, string Dosya, DataTable Cari)
	{
		// Nothing is printed unless StokYazicilariniKullan is set.
		if (!StokYazicilariniKullan)
		{
			return;
		}
		try
		{
			ArrayList yazicilar = GetSystemPrinterList();
			// Each row of the caller's Detay table gets a yaZicilar value from its stokId and
			// kasaKodu, so rows can then be grouped by printer name.
			DataTableAlanEkle(Detay, "yaZicilar", "");
			for (int i = 0; i < Detay.Rows.Count; i++)
			{
				Detay.Rows[i]["yaZicilar"] = GetStokYazicisi(FieldToInt(Detay.Rows[i]["stokId"]), Detay.Rows[i]["kasaKodu"].ToString());
			}
			tblAcceptChanges(Detay);
			for (int num = 0; num < yazicilar.Count; num++)
			{
				DataTable detayTMP = Detay.Clone();
				detayTMP.Rows.Clear();
				// Single quotes are removed from the printer name before it goes into the Select
				// filter string.
				DataRow[] array = Detay.Select("yaZicilar='" + yazicilar[num].ToString().Replace("'", "") + "'");
				foreach (DataRow dataRow in array)
				{
					detayTMP.ImportRow(dataRow);
					tblAcceptChanges(detayTMP);
				}
				// A printer with no matching rows gets no FastYazdir call; every other printer
				// gets one call with only its own rows.
				if (KayıtVarmi(detayTMP))
				{
					FastYazdir(Baslik, detayTMP, Cari, Dosya, false, false, yazicilar[num].ToString(), false, false, false);
				}
			}
		}
		catch (Exception ex)
		{
			// An exception stops the remaining printers and is only logged.
			WriteLog("Stok yazıcısına yazdırma hatası: " + ex.Message);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public DataTable GetPtinterJobs(string Owner)
	{
		// The query only supplies a starting table: its rows are cleared, yaziciAdi stays as a
		// column, and five job columns are added.
		DataTable dataTable = CeGetDataTable("select yaziciAdi from printer_list");
		dataTable.Rows.Clear();
		dataTable.Columns.Add("Name", typeof(object));
		dataTable.Columns.Add("Owner", typeof(object));
		dataTable.Columns.Add("PaperStatus", typeof(object));
		dataTable.Columns.Add("Notes", typeof(object));
		dataTable.Columns.Add("Document", typeof(object));
		try
		{
			string text = "localhost";
			ManagementScope managementScope = new ManagementScope(string.Format("\\\\{0}\\root\\CIMV2", text), null);
			managementScope.Connect();
			string owner = (Owner ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
			ObjectQuery objectQuery = new ObjectQuery("SELECT * FROM Win32_PrintJob WHERE owner='" + owner + "'");
			ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(managementScope, objectQuery);
			foreach (ManagementObject managementObject in managementObjectSearcher.Get())
			{
				DataRow dataRow = dataTable.NewRow();
				dataRow["Name"] = managementObject["Name"];
				dataRow["Owner"] = managementObject["Owner"];
				dataRow["PaperStatus"] = managementObject["PaperStatus"];
				dataRow["Notes"] = managementObject["Notes"];
				dataRow["Document"] = managementObject["Document"];
				dataTable.Rows.Add(dataRow);
			}
		}
		catch (Exception)
		{
			// Any WMI failure returns null rather than a partial table, so callers must check for
			// null.
			return null;
		}
		return dataTable;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void GetGunlukDoviz()
	{
		database.GunlukKurlariGetir();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public DateTime GetLastCurrDateCe()
	{
		try
		{
			// When no row exists, Rows[0] throws and the catch returns the current time.
			DataTable dataTable = CeGetDataTable("Select top 1 tarih from currencies Where isnull(deleted, 0) = 0 order by tarih desc");
			return StrToDateTime(dataTable.Rows[0]["tarih"].ToString());
		}
		catch
		{
			return DateTime.Now;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public double GetCurrExc(string VCurrCode, bool KurGuncellemeSor = true)
	{
		if (SystemDoviz == VCurrCode)
		{
			return 1.0;
		}
		try
		{
			DateTime lastCurrDateCe = GetLastCurrDateCe();
			// The current date is used only when the date's culture-formatted text equals this
			// string.
			if (lastCurrDateCe.ToString() == "01.01.0001 00:00:00")
			{
				lastCurrDateCe = DateTime.Now.Date;
			}
			ArrayList arrayList = new ArrayList();
			CeAddParams(arrayList, "@startDate", lastCurrDateCe.AddDays(-1.0));
			CeAddParams(arrayList, "@endDate", lastCurrDateCe);
			CeAddParams(arrayList, "@para", VCurrCode);
			// Reads the buying rate for the currency on the calendar day of the newest rate date,
			// ignoring the time of day.
			string sorgu = "Select alis from currencies Where para = @para AND isnull(deleted, 0) = 0 and convert(date, tarih) = convert(date, @endDate)";
			using (DataTable dataTable = CeGetDataTableForParams(sorgu, arrayList))
			{
				if (KayıtVarmi(dataTable))
				{
					// A zero or negative stored rate gives 1.0.
					if (FieldToFloat(dataTable.Rows[0]["alis"]) > 0.0)
					{
						return StrToFloat(dataTable.Rows[0]["alis"].ToString());
					}
					return 1.0;
				}
				// When no row exists and asking is allowed, a yes refreshes the rates and reruns
				// the query. A hit then recurses, and the recursive call returns the stored rate.
				if (KurGuncellemeSor && MsgSor("Güncel döviz kuru bulunamadı. Kurlar güncellensin mi?"))
				{
					GetGunlukDoviz();
					using (DataTable dataTable2 = CeGetDataTableForParams(sorgu, arrayList))
					{
						if (KayıtVarmi(dataTable2))
						{
							return GetCurrExc(VCurrCode, true);
						}
						MsgUyar("Döviz kuru bulunamadı.");
					}
				}
			}
		}
		catch
		{
		}
		// A failure, a declined refresh or a still-missing rate all give 1.0, the same as a real
		// rate of 1.
		return 1.0;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetServerIP(string hostname)
	{
		try
		{
			string text = hostname;
			// Keeps the text before the first comma and the first backslash, so
			// "srv\SQLEXPRESS,1433" becomes "srv". A dot after the first character means it is
			// returned as is.
			string[] array = text.Split(new char[] { ',' });
			array = array[0].Split(new char[] { '\\' });
			if (array[0].IndexOf('.') > 0)
			{
				return array[0];
			}
			IPAddress[] adresler = Dns.GetHostAddresses(array[0]);
			// The last address containing a dot wins. With none, the whole input string is
			// returned, and errors give "".
			foreach (IPAddress ip in adresler)
			{
				if (ip.ToString().IndexOf('.') > 0)
				{
					text = ip.ToString();
				}
			}
			return text;
		}
		catch
		{
			return "";
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void FTPDosyaGonder(string ServerName, string UserName, string PassWord, string FileName)
	{
		OpenFTP.FTP fTP = new OpenFTP.FTP();
		fTP.Connect(ServerName, UserName, PassWord);
		// Slashes become backslashes only in the first argument. The local path is ProgramPath
		// plus FileName unchanged.
		fTP.Files.GetFile(FileName.Replace("/", "\\"), ProgramPath + "\\" + FileName);
		// Polls TransferComplete in a tight loop, logging progress on every pass.
		while (!fTP.Files.TransferComplete)
		{
			WriteLog("FTP aktarımı sürüyor: " + fTP.Files.TotalBytes.ToString() + " / " + fTP.Files.PercentComplete.ToString());
		}
		WriteLog("FTP aktarımı tamamlandı: " + fTP.Files.TotalBytes.ToString() + " / " + fTP.Files.PercentComplete.ToString());
		fTP.Disconnect();
		fTP = null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetFisNoEIslem(string TerminalNo)
	{
		int num = 0;
		string sonNo = "";
		string yil = "";
		string kasaKodu = "";
		string fisNo = "";
		ArrayList arrayList = new ArrayList();
		CeAddParams(arrayList, "@terminalID", TerminalNo);
		DataTable dataTable = CeGetDataTableForParams("select lastFisNo, lastNoFisYrDt, kasaKodu from fishnodef where terminalID = @terminalID", arrayList);
		try
		{
			if (!KayıtVarmi(dataTable))
			{
				throw new ArgumentException("Fiş numarası tanımı bulunamadı: " + TerminalNo);
			}
			// A stored number has 13 characters: a 4-digit year and a 9-digit counter. An empty
			// value starts the current year at counter 0.
			string kayitliNo = dataTable.Rows[0]["lastNoFisYrDt"].ToString();
			if (string.IsNullOrEmpty(kayitliNo))
			{
				yil = DateTime.Now.Year.ToString();
				sonNo = yil + "000000000";
			}
			else
			{
				if (kayitliNo.Length != 13)
				{
					throw new ArgumentException("Son fiş numarası geçersiz.");
				}
				sonNo = kayitliNo;
			}
			yil = sonNo.Substring(0, 4);
			// The counter continues within the current year and restarts at 0 when the stored year
			// differs.
			if (yil == DateTime.Now.Year.ToString())
			{
				sonNo = sonNo.Substring(sonNo.Length - 9, 9);
				num = FieldToInt(sonNo);
			}
			else
			{
				yil = DateTime.Now.Year.ToString();
				num = 0;
			}
			kasaKodu = dataTable.Rows[0]["kasaKodu"].ToString().Replace(" ", "");
			if (kasaKodu.Length != 3)
			{
				throw new ArgumentException("Kasa kodu 3 karakter olmalıdır.");
			}
			num++;
			// For kasaKodu "K01" and a stored current-year value ending in 000000041, the result
			// is "K01", the year, then 000000042. Nothing here writes the new number back.
			fisNo = "" + kasaKodu + yil + num.ToString().PadLeft(9, '0');
			return fisNo;
		}
		finally
		{
			// The table is disposed on both return and throw.
			if (dataTable != null)
			{
				dataTable.Dispose();
			}
		}
	}
}
