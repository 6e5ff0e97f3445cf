/*
 * Drives a fiscal printer through an ICompactPrinter over a serial or TCP link and exposes its
 * operations to a host through IBridge, turning each device reply into an int (0 or -1), a string
 * ("ERR" on failure) or a bool. The connection, the printer, the service state and the match flag
 * are static, so every instance shares one device. YazarKasaBaglan opens the link and MatchDevice
 * creates and connects the printer once; after that, a reconnect only attaches the new link to the
 * existing printer. Each call wraps the printer's reply in a CPResponse and reads its fields in a
 * fixed order with GetNextParam. A receipt runs YazarKasaBelgeBaslat, then YazarKasaSatis per
 * item, then YazarKasaTahsilat and YazarKasaBelgeKapat. In JSON mode the items are buffered and
 * sent in one call by YazarKasaJsonItemYazdir.
 */
using FP300Service;
using Hugin.Common;
using Hugin.POS.CompactPrinter.FP300;
using static YazarKasaDll.HuginJsonSalesDoc;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace YazarKasaDll
{
	public partial class HuginKasa : IBridge
	{
		/// <summary>
		/// The values are passed as ints to PrintAdjustment. YazarKasaFisSonuIndirimiYap uses
		/// Discount (2), and the item path in YazarKasaSatis passes the literals 3 and 2, which
		/// match PercentDiscount and Discount.
		/// </summary>
		public enum AdjustmentType : sbyte
		{
			Fee = 0,
			PercentFee = 1,
			Discount = 2,
			PercentDiscount = 3
		}

		/// <summary>
		/// YazarKasaTahsilat uses this enum to turn the numeric process type from an EFT reply into
		/// a name with Enum.GetName. A number that is not listed here gives a null name.
		/// </summary>
		public enum SubOperationType
		{
			SATIS = 1,
			YBELGE = 10,
			TAKSITLI_SATIS = 4,
			VADE_FARKLI_SATIS = 3,
			PUANLI_SATIS = 16,
			E_IADE = 20,
			KISMI_IADE = 22,
			KONTOR_SATIS = 13,
			PUAN_SORGU = 14,
			KK_BORC_ODEME = 5,
			PREPAID_NAKIT_YUKLEME = 29,
			PREPAID_KARTLI_YUKLEME = 30,
			CASHBACK = 12
		}

		/// <summary>
		/// Null until MatchDevice first succeeds. Every operation goes through Printer, so a call
		/// made before connecting throws inside its own try and reports failure.
		/// </summary>
		private static ICompactPrinter printer = null;

		/// <summary>
		/// Starts from a resource string and is replaced by SetFiscalId. MatchDevice copies it to a
		/// newly created printer.
		/// </summary>
		private static string fiscalId = LookupString(10530);

		/// <summary>
		/// When true, YazarKasaBaglan opens a SerialConnection using SeriPort and SeriBaudRate and
		/// ignores the IP; otherwise it opens a TCP connection.
		/// </summary>
		public bool seriportKullan = false;

		/// <summary>
		/// Set from BBI.JsonPrint in YazarKasaBelgeBaslat. While it is true, YazarKasaSatis only
		/// adds items to jsonDocument and prints nothing.
		/// </summary>
		public bool JsonPrint = false;

		public string SeriPort = LookupString(10506);

		/// <summary>
		/// Parsed with int.Parse when the serial link is opened, so a non-numeric value makes
		/// YazarKasaBaglan return GenelHata.
		/// </summary>
		public string SeriBaudRate = LookupString(10518);

		private static FP300Service.IConnection connection;

		/// <summary>
		/// ParseResponse reads six leading header fields only when this is not Payment. The methods
		/// here set it to Idle before they parse.
		/// </summary>
		private static ServiceState serviceState;

		/// <summary>
		/// Filled by ParseResponse through ref, then read by YazarKasaSonBelgeNoIste,
		/// YazarKasaBelgeIste and YazarKasaBelgeBaslat.
		/// </summary>
		private CPResponse lastResponse;

		/// <summary>
		/// Created by YazarKasaBelgeBaslat. Filled by YazarKasaSatis. Cleared by
		/// YazarKasaJsonItemYazdir only after the device accepts the document.
		/// </summary>
		private JSONDocument jsonDocument;

		/// <summary>
		/// Only MatchDevice sets this, and nothing in this class resets it. After
		/// YazarKasaBaglantiKapat, a reconnect therefore reuses the existing printer with the new
		/// link.
		/// </summary>
		private static bool isMatchedBefore = false;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool ConnectionIsOpen()
		{
			// Requires Connection to be non-null. After YazarKasaBaglantiKapat it is null, so this
			// throws instead of returning false.
			return (!Connection.IsOpen) ? false : true;
		}

		/// <summary>
		/// Backed by a static field, so setting it on one instance changes the link for all of
		/// them.
		/// </summary>
		public FP300Service.IConnection Connection
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return HuginKasa.connection;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				HuginKasa.connection = value;
			}
		}

		public ICompactPrinter Printer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return HuginKasa.printer;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetFiscalId(string strId)
		{
			// Drops the first two characters and parses the rest as an int. For example,
			// "XY00001234" gives 1234 and is accepted, while "XY00000000" gives 0 and is rejected.
			// A value above 99999999 is rejected, non-digits throw FormatException, and input
			// shorter than two characters throws.
			int num = int.Parse(strId.Substring(2));
			if (num == 0 || num > 99999999)
			{
				throw new Exception("ÖKC Fiskal No hatalı");
			}
			HuginKasa.fiscalId = strId;
			// A printer that already exists is updated at once. Otherwise MatchDevice applies
			// fiscalId when it creates one.
			if (HuginKasa.printer != null)
			{
				HuginKasa.printer.FiscalRegisterNo = HuginKasa.fiscalId;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetLocalIpAddress()
		{
			// Returns the last IPv4 address in the host's entry, or the loopback address when
			// there is none.
			string localIp = "127.0.0.1";
			IPHostEntry hostEntry = Dns.GetHostEntry(Dns.GetHostName());
			foreach (IPAddress ipaddress in hostEntry.AddressList)
			{
				if (ipaddress.AddressFamily == AddressFamily.InterNetwork)
				{
					localIp = ipaddress.ToString();
				}
			}
			return localIp;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string CreateMD5(string input)
		{
			// Hashes the ASCII bytes of the input, so characters outside ASCII all hash as '?'.
			// Each of the 16 hash bytes becomes two uppercase hex digits, giving a 32-character
			// string.
			MD5 md = MD5.Create();
			byte[] bytes = Encoding.ASCII.GetBytes(input);
			byte[] array = md.ComputeHash(bytes);
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < array.Length; i++)
			{
				stringBuilder.Append(array[i].ToString("X2"));
			}
			return stringBuilder.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string GetMotherboardId()
		{
			// Queries WMI for the board and keeps the SerialNumber of the last object returned.
			// The result is an empty string when the query returns nothing.
			ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
			ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
			string text = "";
			ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementObjectCollection.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					ManagementObject managementObject = (ManagementObject)enumerator.Current;
					text = (string)managementObject["SerialNumber"];
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
			return text;
		}

		[Obsolete]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MatchDevice(string strFiscalReg, int seriPort)
		{
			// Fills a DeviceInfo first, so the device data is computed even when the method then
			// returns early because the link is closed.
			SetFiscalId(strFiscalReg);
			DeviceInfo deviceInfo = new DeviceInfo();
			deviceInfo.IP = IPAddress.Parse(this.GetLocalIpAddress());
			deviceInfo.IPProtocol = IPProtocol.IPV4;
			deviceInfo.Brand = LookupString(7702);
			if (!string.IsNullOrEmpty(ConfigurationSettings.AppSettings[LookupString(7716)]))
			{
				deviceInfo.Brand = ConfigurationSettings.AppSettings[LookupString(7716)];
			}
			deviceInfo.Model = LookupString(7730);
			deviceInfo.Port = Convert.ToInt32(seriPort);
			// Pads the register number with leading zeros to 8 characters, so "123" becomes
			// "00000123"; a longer value stays unchanged.
			deviceInfo.TerminalNo = strFiscalReg.PadLeft(8, '0');
			// The version is the last-write date of the running assembly file, formatted as a
			// short date in the current culture.
			deviceInfo.Version = new FileInfo(Assembly.GetExecutingAssembly().Location).LastWriteTime.ToShortDateString();
			try
			{
				// Uses the first 8 hex digits of the hash of the board serial. Any failure,
				// including WMI errors, falls back to a fixed resource string.
				deviceInfo.SerialNum = CreateMD5(this.GetMotherboardId()).Substring(0, 8);
			}
			catch
			{
				deviceInfo.SerialNum = LookupString(7760);
			}
			// A closed link leaves the printer untouched and raises no error.
			if (!HuginKasa.connection.IsOpen)
			{
				return;
			}
			// On later matches the printer is only given the current link's comm object. Connect
			// is not repeated and CPResponse.Bridge is not set again.
			if (HuginKasa.isMatchedBefore)
			{
				HuginKasa.printer.SetCommObject(HuginKasa.connection.ToObject());
				return;
			}
			try
			{
				HuginKasa.printer = new CompactPrinter();
				HuginKasa.printer.FiscalRegisterNo = HuginKasa.fiscalId;
				try
				{
					if (!string.IsNullOrEmpty(ConfigurationSettings.AppSettings["LOG_PRINTER"]))
					{
						HuginKasa.printer.LogDirectory = ConfigurationSettings.AppSettings["LOG_PRINTER"];
					}
					HuginKasa.printer.LogerLevel = 0;
				}
				catch (Exception)
				{
				}
				// A refused connect becomes an OperationCanceledException. It is rethrown to
				// YazarKasaBaglan, which logs it and returns GenelHata.
				if (!HuginKasa.printer.Connect(HuginKasa.connection.ToObject(), deviceInfo))
				{
					throw new OperationCanceledException("Kasa bağlantısı oluþturulamadý");
				}
				// The link's buffer size is made to follow the printer's size reported after
				// Connect.
				if (HuginKasa.printer.PrinterBufferSize != HuginKasa.connection.BufferSize)
				{
					HuginKasa.connection.BufferSize = HuginKasa.printer.PrinterBufferSize;
				}
				HuginKasa.printer.SetCommObject(HuginKasa.connection.ToObject());
				HuginKasa.isMatchedBefore = true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			// Only the first successful match reaches this line, which assigns this instance to
			// the static CPResponse.Bridge.
			CPResponse.Bridge = this;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Log(string log)
		{
			// Calls Setup before every write and logs each message at error level, whatever its
			// content.
			LorvilioLogger.Setup("");
			LorvilioLogger.Error(log);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Log()
		{
			// Forwards the printer's last log line only when it contains no '|'. Pipe-separated
			// lines, such as the five-field status line that YazarKasaKagitKontrol splits, are not
			// forwarded.
			if (HuginKasa.printer == null)
			{
				return;
			}
			string text = HuginKasa.printer.GetLastLog();
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			if (!text.Contains("|"))
			{
				Log(text);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaBaglantiKapat()
		{
			try
			{
				// Closes and nulls the shared link. The printer object and isMatchedBefore are
				// kept, so a later YazarKasaBaglan reattaches instead of matching again.
				Connection.Close();
				Connection = null;
				Log("Clossed Device");
				return 0;
			}
			catch (Exception ex)
			{
				Log("YazarKasaBaglantiKapat" + ex.Message);
			}
			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaAciklamaYaz(string txtdesc)
		{
			try
			{
				// Pads the text to 45 characters with spaces; longer text is passed through
				// unshortened. The reply is not checked, so 0 only means the call did not throw.
				string value = txtdesc.PadRight(45, ' ');
				CPResponse cpresponse = new CPResponse(this.Printer.PrintRemarkLine(new string[]
				{
					value
				}));
				return 0;
			}
			catch (Exception)
			{
				Log(LookupString(8004));
			}
			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaXPrintEJReport()
		{
			try
			{
				// Returns 0 whenever the call does not throw; the reply's error code is not
				// examined.
				CPResponse cpresponse = new CPResponse(this.Printer.PrintXReport(2));
				return 0;
			}
			catch (Exception)
			{
				Log(LookupString(8004));
			}
			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaIslemDurdur()
		{
			try
			{
				CPResponse cpresponse = new CPResponse(this.Printer.InterruptReport());
				return 0;
			}
			catch (Exception)
			{
				Log(LookupString(8004));
			}
			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaZPrintEJReport()
		{
			try
			{
				CPResponse cpresponse = new CPResponse(this.Printer.PrintZReport());
				// Blocks the calling thread for 5 seconds between the Z report and the end-of-day
				// report.
				Thread.Sleep(5000);
				cpresponse = new CPResponse(this.Printer.PrintEndDayReport());
				return 0;
			}
			catch (Exception)
			{
				Log(LookupString(8004));
			}
			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaBarkodYaz(string Barcode)
		{
			try
			{
				CPResponse cpresponse = new CPResponse(this.Printer.PrintReceiptBarcode(Barcode));
				return 0;
			}
			catch (Exception)
			{
				Log(LookupString(8004));
			}
			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ParseResponse(CPResponse cPResponse, ref CPResponse response)
		{
			try
			{
				// An error code or a missing parameter list returns false with response unchanged.
				// Past this check, response is assigned before any field is read, so a later
				// parsing exception returns false while lastResponse already holds this reply.
				if (cPResponse.ErrorCode != 0 || cPResponse.ParamList == null)
				{
					return false;
				}
				string text = "";
				response = cPResponse;
				if (HuginKasa.serviceState != ServiceState.Payment)
				{
					text = cPResponse.GetNextParam();
					if (!string.IsNullOrEmpty(text))
					{
						this.Log(LookupString(8052).PadLeft(12, ' ') + LookupString(8068) + text);
					}
					text = cPResponse.GetNextParam();
					if (!string.IsNullOrEmpty(text))
					{
						this.Log(LookupString(8076).PadLeft(12, ' ') + LookupString(8068) + text);
					}
					text = cPResponse.GetNextParam();
					if (!string.IsNullOrEmpty(text))
					{
						this.Log(LookupString(8088).PadLeft(12, ' ') + LookupString(8068) + text);
					}
					text = cPResponse.GetNextParam();
					if (!string.IsNullOrEmpty(text))
					{
						this.Log(LookupString(8102).PadLeft(12, ' ') + LookupString(8068) + text);
					}
					text = cPResponse.GetNextParam();
					if (!string.IsNullOrEmpty(text))
					{
						this.Log(string.Format(LookupString(8126).PadLeft(12, ' ') + LookupString(8140), text));
					}
					text = cPResponse.GetNextParam();
					if (!string.IsNullOrEmpty(text))
					{
						this.Log(string.Format(LookupString(8154).PadLeft(12, ' ') + LookupString(8140), text));
					}
				}
				// These seven fields are read in both service states, each one logged only when
				// non-empty.
				text = cPResponse.GetNextParam();
				if (!string.IsNullOrEmpty(text))
				{
					this.Log(LookupString(8166));
					this.Log(string.Format(LookupString(8218), text));
				}
				text = cPResponse.GetNextParam();
				if (!string.IsNullOrEmpty(text))
				{
					this.Log(string.Format(LookupString(8266), text));
				}
				text = cPResponse.GetNextParam();
				if (!string.IsNullOrEmpty(text))
				{
					this.Log(LookupString(8304));
					this.Log(string.Format(LookupString(8354), text));
				}
				text = cPResponse.GetNextParam();
				if (!string.IsNullOrEmpty(text))
				{
					this.Log(string.Format(LookupString(8416), text));
				}
				text = cPResponse.GetNextParam();
				if (!string.IsNullOrEmpty(text))
				{
					this.Log(LookupString(8468));
					this.Log(string.Format(LookupString(8518), text));
				}
				text = cPResponse.GetNextParam();
				if (!string.IsNullOrEmpty(text))
				{
					this.Log(string.Format(LookupString(8578), text));
				}
				text = cPResponse.GetNextParam();
				if (!string.IsNullOrEmpty(text))
				{
					this.Log(LookupString(8630));
					this.Log(string.Format(LookupString(8684), text));
				}
				this.Log(LookupString(8740));
				int paymentIndex = 0;
				// Each pass consumes three fields per payment: a payment-type index, then two
				// values that are logged.
				while (cPResponse.CurrentParamIndex < cPResponse.ParamList.Count)
				{
					paymentIndex++;
					this.Log(LookupString(8790) + paymentIndex.ToString() + LookupString(8812));
					text = cPResponse.GetNextParam();
					if (!string.IsNullOrEmpty(text))
					{
						// The number is used as an index into FP300Service.Common.Payments. A
						// non-number or an out-of-range index throws, is caught, and makes the
						// method return false.
						int index = int.Parse(text);
						this.Log(string.Format(LookupString(8822).PadLeft(15, ' ') + LookupString(8140), FP300Service.Common.Payments[index]));
					}
					text = cPResponse.GetNextParam();
					if (!string.IsNullOrEmpty(text))
					{
						this.Log(string.Format(LookupString(8846).PadLeft(15, ' ') + LookupString(8140), text));
					}
					text = cPResponse.GetNextParam();
					if (!string.IsNullOrEmpty(text))
					{
						this.Log(string.Format(LookupString(8874).PadLeft(15, ' ') + LookupString(8140), text));
					}
				}
				return true;
			}
			catch (Exception)
			{
				Log("GetPaymentAuthorisation");
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaBelgeKopyaYazdirZNoFisNo(int Zno, int Fisno)
		{
			try
			{
				// Passes the same Z and receipt number as both start and end, so the range covers
				// one document. Returns "" unless the call throws.
				CPResponse cpresponse = new CPResponse(this.Printer.PrintEJPeriodic(Zno, Fisno, Zno, Fisno, 3));
				return "";
			}
			catch (Exception ex)
			{
				Log("YazarKasaBelgeKopyaYazdirZNoFisNo" + ex.Message);
			}
			return "ERR";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaBelgeKopyaYazdirTarihSaat(string TarihSaat)
		{
			try
			{
				// Converts with the current culture's rules. The date comes from the first parse
				// and the hour and minute from the second, with seconds set to zero, so a time of
				// 14:37:52 becomes 14:37:00.
				DateTime dateTime = Convert.ToDateTime(TarihSaat);
				DateTime time = Convert.ToDateTime(TarihSaat);
				DateTime startTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, time.Hour, time.Minute, 0, 0);
				CPResponse cpresponse = new CPResponse(this.Printer.PrintEJPeriodic(startTime, 3));
				return "";
			}
			catch (Exception ex)
			{
				Log("YazarKasaBelgeKopyaYazdirZNoFisNo" + ex.Message);
			}
			return "ERR";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaSonBelgeNoIste()
		{
			string result;
			try
			{
				// Idle makes ParseResponse read the six header fields as well. The result joins
				// ParamList[1] and ParamList[0], so [0]="15" and [1]="7" give "7|15".
				HuginKasa.serviceState = ServiceState.Idle;
				if (this.ParseResponse(new CPResponse(this.Printer.GetLastDocumentInfo(false)), ref this.lastResponse))
				{
					result = this.lastResponse.ParamList[1].ToString() + "|" + this.lastResponse.ParamList[0].ToString();
				}
				else
				{
					result = "ERR";
				}
			}
			catch (Exception ex)
			{
				Log("YazarKasaBelgeKopyaYazdirZNoFisNo" + ex.Message);
				result = "ERR";
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool YazarKasaBelgeIste(string ZNo, string FisNo)
		{
			// Reads the last document, then always sends CloseReceipt(true) before judging it.
			// With status 5 the result is whether that close succeeded.
			HuginKasa.serviceState = ServiceState.Idle;
			try
			{
				if (!this.ParseResponse(new CPResponse(this.Printer.GetLastDocumentInfo(false)), ref this.lastResponse))
				{
					this.Log("Belge bilgisi alinamadý.");
					return false;
				}
				CPResponse closeResponse = new CPResponse(this.Printer.CloseReceipt(true));
				if (this.lastResponse.StatusCode == 5)
				{
					return closeResponse.ErrorCode == 0;
				}
				// The numbers are compared as exact strings against ParamList[0] (receipt) and
				// ParamList[1] (Z), so "0015" and "15" do not match. Status must also be 1.
				if (this.lastResponse.ParamList[0] != FisNo || this.lastResponse.ParamList[1] != ZNo || this.lastResponse.StatusCode != 1)
				{
					return false;
				}
				string documentType = this.lastResponse.ParamList[3];
				return documentType == LookupString(6902) || documentType == LookupString(6920) || documentType == LookupString(8954);
			}
			catch
			{
				Log("GetPaymentAuthorisation");
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool YazarKasaKagitKontrol()
		{
			try
			{
				// Runs the status check only for its side effect on the printer's last log. The
				// result is read from that log line split on '|': exactly five fields are required
				// and the fourth is compared. Any other field count returns false, which
				// YazarKasaBelgeBaslat treats as a paper failure.
				CPResponse cpresponse = new CPResponse(this.Printer.CheckPrinterStatus());
				string text = HuginKasa.printer.GetLastLog();
				string[] array = text.Split(new char[]
				{
					'|'
				});
				if (array.Length == 5)
				{
					return array[3] != "Kagit Bitiyor";
				}
				return false;
			}
			catch (Exception ex)
			{
				Log("YazarKasaBelgeKopyaYazdirZNoFisNo" + ex.Message);
			}
			return false;
		}

		[Obsolete]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public YazarKasa.HataKod YazarKasaBaglan(string IP, int Port, string KasaSicilNo)
		{
			try
			{
				// An open link is left as it is and Calisiyor is returned at once. Otherwise the
				// order is open, set a 5000 timeout, match the device, and then set the fiscal
				// number again on the new printer.
				if (Connection == null || !Connection.IsOpen)
				{
					if (seriportKullan)
					{
						Connection = new SerialConnection(SeriPort, int.Parse(SeriBaudRate));
					}
					else
					{
						Log(LookupString(8988) + Directory.GetCurrentDirectory());
						Log(LookupString(9014));
						Connection = new TCPConnection(IP, Port);
						Log(LookupString(9052));
					}
					Connection.Open();
					Log(LookupString(9080));
					Connection.FPUTimeout = 5000;
					// The Port argument is passed even in serial mode, where it is stored in
					// DeviceInfo but not used for the link.
					this.MatchDevice(KasaSicilNo, Port);
					Log(LookupString(9130));
					SetFiscalId(KasaSicilNo);
					Log(LookupString(9176));
					Log(LookupString(9218));
				}
				return YazarKasa.HataKod.Calisiyor;
			}
			catch (Exception ex)
			{
				Log("YazarKasaBaglan" + ex.Message);
			}
			return YazarKasa.HataKod.GenelHata;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ProcessCashResponse(CPResponse cPResponse)
		{
			try
			{
				// A reply with an error code is ignored silently, so callers still return 0.
				if (cPResponse.ErrorCode != 0)
				{
					return;
				}
				string text = cPResponse.GetNextParam();
				if (!string.IsNullOrEmpty(text))
				{
					this.Log(string.Format(LookupString(9310), text));
				}
				text = cPResponse.GetNextParam();
				if (!string.IsNullOrEmpty(text))
				{
					this.Log(string.Format(LookupString(9336), text));
				}
				text = cPResponse.GetNextParam();
				if (!string.IsNullOrEmpty(text))
				{
					this.Log(string.Format(LookupString(9360), text));
				}
				text = cPResponse.GetNextParam();
				if (!string.IsNullOrEmpty(text))
				{
					this.Log(string.Format(LookupString(9384), text));
				}
				text = cPResponse.GetNextParam();
				if (!string.IsNullOrEmpty(text))
				{
					this.Log(LookupString(9410) + text);
				}
				// The sixth field is consumed without being used, so the seventh is the status
				// code. Codes 0 to 3 map to resource labels and any other code gets an empty
				// label.
				cPResponse.GetNextParam();
				text = cPResponse.GetNextParam();
				if (!string.IsNullOrEmpty(text))
				{
					string text2 = "";
					int num2 = int.Parse(text);
					switch (num2)
					{
						case 0:
							text2 = LookupString(9430);
							break;
						case 1:
							text2 = LookupString(9444);
							break;
						case 2:
							text2 = LookupString(9462);
							break;
						case 3:
							text2 = LookupString(9484);
							break;
						default:
							text2 = "";
							break;
					}
					this.Log(LookupString(9498) + text2);
				}
			}
			catch (Exception)
			{
				Log(LookupString(8004));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaParaAldi(double Tutar)
		{
			try
			{
				// The double is cast to decimal, and NaN or an out-of-range value throws
				// OverflowException, giving -1. A device error in the reply still returns 0.
				this.ProcessCashResponse(new CPResponse(this.Printer.CashIn((decimal)Tutar)));
				return 0;
			}
			catch (Exception ex)
			{
				Log("YazarKasaBelgeKopyaYazdirZNoFisNo" + ex.Message);
			}
			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaParaVerdi(double Tutar)
		{
			try
			{
				this.ProcessCashResponse(new CPResponse(this.Printer.CashOut((decimal)Tutar)));
				return 0;
			}
			catch (Exception ex)
			{
				Log("YazarKasaBelgeKopyaYazdirZNoFisNo" + ex.Message);
			}
			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaKasiyerGiris(int KasiyerId, string password)
		{
			try
			{
				// The cashier sign-in reply is logged with the same field layout as the cash
				// in/out replies.
				this.ProcessCashResponse(new CPResponse(this.Printer.SignInCashier(KasiyerId, password)));
				return 0;
			}
			catch (Exception ex)
			{
				Log("YazarKasaBelgeKopyaYazdirZNoFisNo" + ex.Message);
			}
			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaBelgeBilgi()
		{
			CPResponse cpresponse = null;
			string result;
			try
			{
				// The reply's first field is the document number and its second the Z number; four
				// more fields are skipped. The result is "Z|document" plus a resource suffix, so Z
				// 7 and document 15 give "7|15" followed by that suffix.
				cpresponse = new CPResponse(this.Printer.GetSalesInfo());
				this.Log(LookupString(9518) + cpresponse.StatusCode.ToString());
				this.Log(LookupString(9546) + cpresponse.ErrorCode.ToString());
				if (cpresponse.ErrorCode == 0)
				{
					string documentNo = cpresponse.GetNextParam();
					string zNo = cpresponse.GetNextParam();
					cpresponse.GetNextParam();
					cpresponse.GetNextParam();
					cpresponse.GetNextParam();
					cpresponse.GetNextParam();
					this.Log("YazarKasaBelgeBilgi" + cpresponse.ParamList[0]);
					result = zNo + "|" + documentNo + LookupString(9638);
				}
				else
				{
					this.Log("YazarKasaBelgeBilgi" + cpresponse.ParamList[0]);
					result = "ERR";
				}
			}
			catch
			{
				// Guards against a null or empty ParamList, because the exception may have come
				// from the parameter access itself.
				this.Log("YazarKasaBelgeBilgi" + ((cpresponse != null && cpresponse.ParamList != null && cpresponse.ParamList.Count > 0) ? cpresponse.ParamList[0] : ""));
				result = "ERR";
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaBelgeBaslat(YazarKasa.BelgeTipi BT, YazarKasa.BelgeBaslatInfo BBI)
		{
			if (!this.ConnectionIsOpen())
			{
				return "ERR";
			}
			// If the last-document query parses unsuccessfully, the status checks are skipped and
			// a new document is started anyway.
			bool flag = false;
			try
			{
				string lastDocumentInfo = this.Printer.GetLastDocumentInfo(false);
				flag = this.ParseResponse(new CPResponse(lastDocumentInfo), ref this.lastResponse);
			}
			catch (Exception ex)
			{
				Log(LookupString(9646) + ex.Message);
				return "ERR";
			}
			if (flag)
			{
				this.Log(LookupString(9704) + this.lastResponse.StatusCode.ToString());
				this.Log(LookupString(9734) + this.lastResponse.ErrorCode.ToString());
				// After closing a pending document this starts again recursively and returns the
				// recursive result.
				if (this.lastResponse.StatusCode == 5)
				{
					this.Printer.CloseReceipt(false);
					return this.YazarKasaBelgeBaslat(BT, BBI);
				}
				// Status 2 cancels the open document and reports failure, so the caller has to
				// start again.
				if (this.lastResponse.StatusCode == 2)
				{
					this.YazarKasaBelgeIptal();
					return "ERR";
				}
			}
			// A plain receipt in JSON mode returns a resource string right after creating the
			// buffer. The paper check and the header are skipped.
			if (BT == YazarKasa.BelgeTipi.Fis)
			{
				this.JsonPrint = BBI.JsonPrint;
				if (this.JsonPrint)
				{
					this.jsonDocument = new JSONDocument();
					return LookupString(9762);
				}
			}
			string result;
			try
			{
				// Other document types can also buffer JSON, but their header is still printed
				// directly below.
				this.JsonPrint = BBI.JsonPrint;
				if (this.JsonPrint)
				{
					this.jsonDocument = new JSONDocument();
				}
				if (!this.YazarKasaKagitKontrol())
				{
					this.Log(LookupString(9772));
					return LookupString(9814);
				}
				CPResponse cpresponse = null;
				if (BT == YazarKasa.BelgeTipi.Fis)
				{
					cpresponse = new CPResponse(this.Printer.PrintDocumentHeader());
				}
				else if (BT == YazarKasa.BelgeTipi.Fatura)
				{
					// Invoice-type headers differ only in the code passed first: 1, 2 or 3, with
					// tckno, an empty string and issueDate.
					cpresponse = new CPResponse(this.Printer.PrintDocumentHeader(1, BBI.tckno, "", BBI.issueDate));
				}
				else if (BT == YazarKasa.BelgeTipi.eFatura)
				{
					cpresponse = new CPResponse(this.Printer.PrintDocumentHeader(2, BBI.tckno, "", BBI.issueDate));
				}
				else if (BT == YazarKasa.BelgeTipi.eArsiv)
				{
					cpresponse = new CPResponse(this.Printer.PrintDocumentHeader(3, BBI.tckno, "", BBI.issueDate));
				}
				else if (BT == YazarKasa.BelgeTipi.YemeKCeki)
				{
					cpresponse = new CPResponse(this.Printer.PrintFoodDocumentHeader());
				}
				else if (BT == YazarKasa.BelgeTipi.GPS)
				{
					// The GPS path prints a return-document header for a fixed Customer built from
					// literals and resource strings.
					Hugin.Common.Customer customer = new Hugin.Common.Customer();
					customer.Label = "Tc:";
					customer.Name = "Tc:";
					customer.TaxOffice = "Yolcu";
					customer.TCKN_VKN = LookupString(9874);
					customer.AddressList = new List<string>
					{
						LookupString(9900),
						LookupString(9914)
					};
					cpresponse = new CPResponse(this.Printer.PrintReturnDocumentHeader(BBI.issueDate, LookupString(9932), LookupString(9938), customer));
				}
				else
				{
					return "ERR";
				}
				// Error 134 triggers an interrupt before failing. Error 3 is accepted as success
				// along with 0.
				if (cpresponse.ErrorCode == 134)
				{
					this.YazarKasaIslemDurdur();
					return "ERR";
				}
				if (cpresponse.ErrorCode != 0 && cpresponse.ErrorCode != 3)
				{
					return "ERR";
				}
				// Depends on the numeric values of BelgeTipi: types above 2 that are not cancel
				// documents get two remark lines, the invoice number and a separator padded with
				// '-' to 45.
				if ((int)BT > 2 && !BBI.IptalDoc)
				{
					this.YazarKasaAciklamaYaz(LookupString(9958) + BBI.invoiceno);
					this.YazarKasaAciklamaYaz(LookupString(9932).PadRight(45, '-'));
				}
				result = this.YazarKasaBelgeBilgi();
			}
			catch (Exception)
			{
				Log("YazarKasaJSonBelge");
				result = "ERR";
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaSatis(YazarKasa.YazarKasaSatisParam YKSP)
		{
			string result;
			try
			{
				// Requires jsonDocument from YazarKasaBelgeBaslat; without it the access throws
				// and the result is "ERR".
				if (this.JsonPrint)
				{
					if (this.jsonDocument.FiscalItems == null)
					{
						this.jsonDocument.FiscalItems = new List<JSONItem>();
					}
					Adjustment adjustment = new Adjustment();
					// The rate is truncated to an int, so 12.7 becomes 12. The type is chosen by
					// the amount: rate 10 with amount 0 gives PercentDiscount, while rate 10 with
					// amount 5 gives Discount with both values set.
					if (YKSP.discountRate > 0.0 || YKSP.discountAmount > 0.0)
					{
						adjustment.percentage = (int)YKSP.discountRate;
						adjustment.Amount = (decimal)YKSP.discountAmount;
						if (adjustment.Amount == decimal.Zero)
						{
							adjustment.Type = HuginJsonSalesDoc.AdjustmentType.PercentDiscount;
						}
						else
						{
							adjustment.Type = HuginJsonSalesDoc.AdjustmentType.Discount;
						}
					}
					else
					{
						adjustment = null;
					}
					// Id evaluates to the current item count, so ids are zero-based: the first
					// item gets 0 and the second 1.
					this.jsonDocument.FiscalItems.Add(new JSONItem
					{
						Id = this.jsonDocument.FiscalItems.Count + 1 - 1,
						Quantity = YKSP.Miktar,
						Price = YKSP.Fiyat,
						NoteLine1 = YKSP.ItemNoteLine1,
						NoteLine2 = YKSP.ItemNoteLine2,
						Name = YKSP.UrunAdi,
						DeptId = YKSP.Departman,
						Status = 1,
						Adj = adjustment
					});
					return "";
				}
				// Department 0 is sent to the printer as -1.
				if (YKSP.Departman == 0)
				{
					YKSP.Departman = -1;
				}
				CPResponse cresponse = new CPResponse(this.Printer.PrintDepartment(YKSP.Departman, YKSP.Miktar, YKSP.Fiyat, YKSP.UrunAdi, 1));
				// An adjustment is printed only when the rate or amount is positive and the item
				// printed. Code 3 (PercentDiscount) is used with a positive rate, otherwise code 2
				// (Discount); the amount is passed as well.
				if ((YKSP.discountRate > 0.0 || YKSP.discountAmount > 0.0) && cresponse.ErrorCode == 0)
				{
					cresponse = new CPResponse(this.Printer.PrintAdjustment(YKSP.discountRate > 0.0 ? 3 : 2, (decimal)YKSP.discountAmount, (int)YKSP.discountRate));
				}
				// When an adjustment was printed, the fields come from its reply rather than the
				// item's. The first field is logged and the second is returned.
				if (cresponse.ErrorCode == 0)
				{
					this.Log(string.Format(LookupString(10046), cresponse.GetNextParam()));
					result = cresponse.GetNextParam();
				}
				else
				{
					result = "ERR";
				}
			}
			catch
			{
				Log(LookupString(10078));
				result = "ERR";
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaFisSonuIndirimiYap(decimal DiscountTotal)
		{
			try
			{
				// A subtotal is printed first and only logged. A failure there is logged and does
				// not stop the discount.
				CPResponse subtotalResponse = new CPResponse(this.Printer.PrintSubtotal(false));
				if (subtotalResponse.ErrorCode == 0)
				{
					Log(string.Format(LookupString(10128).PadRight(12, ' ') + LookupString(10150), subtotalResponse.GetNextParam()));
					Log(string.Format(LookupString(8874).PadRight(12, ' ') + LookupString(10150), subtotalResponse.GetNextParam()));
				}
			}
			catch (Exception)
			{
				Log("GetPaymentAuthorisation");
			}
			string result;
			try
			{
				int adjPer = 0;
				decimal num2 = default(decimal);
				num2 = DiscountTotal;
				AdjustmentType adjustmentType = AdjustmentType.Discount;
				// Applies DiscountTotal as an amount discount (type 2) with a percentage of 0, and
				// returns the reply's second field.
				CPResponse innerResult = new CPResponse(this.Printer.PrintAdjustment((int)adjustmentType, num2, adjPer));
				if (innerResult.ErrorCode == 0)
				{
					Log(string.Format(LookupString(10128).PadRight(12, ' ') + LookupString(10162), innerResult.GetNextParam()));
					result = innerResult.GetNextParam();
				}
				else
				{
					result = "ERR";
				}
			}
			catch (Exception)
			{
				Log("GetPaymentAuthorisation");
				result = "ERR";
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaJsonItemYazdir()
		{
			// This method has no try, so exceptions reach the caller. Each call also overwrites a
			// copy of the JSON in a file named by a resource string.
			string text = JsonConvert.SerializeObject(this.jsonDocument);
			File.WriteAllText(LookupString(10186), text);
			CPResponse cpresponse = new CPResponse(this.Printer.PrintJSONDocumentDeptOnly(text));
			if (cpresponse.ErrorCode != 0)
			{
				this.Log(LookupString(10266) + cpresponse.ErrorCode.ToString());
				return "ERR";
			}
			this.Log(LookupString(10212) + cpresponse.GetNextParam());
			// The buffer is cleared only on success. After a failed send, YazarKasaBelgeIptal can
			// still find and send it.
			this.jsonDocument = null;
			return cpresponse.GetNextParam();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaTahsilat(YazarKasa.YazarKasaTahsilatParam YKTP)
		{
			string result;
			try
			{
				int index = -1;
				int paymentType = 0;
				if (YKTP.KrediKartiNo > 0)
				{
					// Any positive card number takes the EFT authorisation branch below, which
					// prints no payment line.
					index = YKTP.KrediKartiNo;
				}
				if (YKTP.OdemeTipi == YazarKasa.OdemeTipi.Kredi)
				{
					paymentType = 1;
				}
				else if (YKTP.OdemeTipi == YazarKasa.OdemeTipi.Cek)
				{
					paymentType = 2;
				}
				else if (YKTP.OdemeTipi == YazarKasa.OdemeTipi.Döviz)
				{
					paymentType = 3;
				}
				decimal amount = YKTP.Tutar;
				decimal chequeAmount = decimal.Zero;
				if (YKTP.Cek > decimal.Zero)
				{
					chequeAmount = YKTP.Cek;
				}
				// For credit payments the index is forced to 1, whatever card number was given.
				if (paymentType == 1)
				{
					index = 1;
				}
				CPResponse cpresponse;
				if (YKTP.KrediKartiNo > 0)
				{
					cpresponse = new CPResponse(this.Printer.GetEFTAuthorisation(amount, 0, ""));
					if (cpresponse.ErrorCode != 0)
					{
						return "ERR";
					}
					// The authorisation reply is read by position, with three fields skipped. Its
					// fields, plus the caller's Z, receipt and EJ numbers, fill the static
					// BankPayReturnJson, and a resource string is returned.
					string amountText = cpresponse.GetNextParam();
					string authCode = cpresponse.GetNextParam();
					cpresponse.GetNextParam();
					string installmentCount = cpresponse.GetNextParam();
					string acquirerId = cpresponse.GetNextParam();
					cpresponse.GetNextParam();
					string issuerId = cpresponse.GetNextParam();
					string processType = cpresponse.GetNextParam();
					string batchNumber = cpresponse.GetNextParam();
					string stanNumber = cpresponse.GetNextParam();
					cpresponse.GetNextParam();
					// A null process type is taken as SATIS. A non-numeric one throws and gives
					// "ERR", and a number outside SubOperationType gives a null PROCESSTYPE.
					if (processType == null)
					{
						processType = SubOperationType.SATIS.ToString();
					}
					else
					{
						processType = Enum.GetName(typeof(SubOperationType), int.Parse(processType));
					}
					YazarKasa.BankPayReturnJson = "";
					YazarKasa.BankPayReturn bankPayReturn = new YazarKasa.BankPayReturn();
					bankPayReturn.ACQUIRERID = acquirerId;
					bankPayReturn.AMOUNT = amountText;
					bankPayReturn.AUTHCODE = authCode;
					bankPayReturn.BATCHNUM = batchNumber;
					bankPayReturn.CARDNUM = "";
					bankPayReturn.CARDTYPE = "";
					bankPayReturn.INSTALLMENTCNT = installmentCount;
					bankPayReturn.ISSUERID = issuerId;
					bankPayReturn.MERCHANTID = "";
					bankPayReturn.POSEM = "";
					bankPayReturn.PROCESSTYPE = processType;
					bankPayReturn.REFERENCENUMBER = "";
					bankPayReturn.RESPONSECODE = "";
					bankPayReturn.STANNUM = stanNumber;
					bankPayReturn.TERMINALID = "";
					bankPayReturn.TRANDATE = "";
					bankPayReturn.TRANTIME = "";
					bankPayReturn.ZNUM = YKTP.ZNo;
					bankPayReturn.RECEIPTNO = YKTP.FisNo;
					bankPayReturn.EJNUM = YKTP.EjNo;
					YazarKasa.BankPayReturnJson = JsonConvert.SerializeObject(bankPayReturn);
					return LookupString(6902);
				}
				cpresponse = null;
				// With both amounts positive, two payments are printed and each reply is
				// checked. With both zero, cpresponse stays null and the result is "ERR" via
				// the catch.
				if (amount > decimal.Zero)
				{
					cpresponse = new CPResponse(this.Printer.PrintPayment(paymentType, index, amount));
					if (cpresponse.ErrorCode != 0)
					{
						return "ERR";
					}
				}
				// The cheque amount is always printed as type 2 with the same index. The two
				// fields logged afterwards come from the last payment reply.
				if (chequeAmount > decimal.Zero)
				{
					cpresponse = new CPResponse(this.Printer.PrintPayment(2, index, chequeAmount));
				}
				if (cpresponse.ErrorCode != 0)
				{
					return "ERR";
				}
				this.Log(string.Format(LookupString(10046), cpresponse.GetNextParam()));
				this.Log(string.Format(LookupString(10316), cpresponse.GetNextParam()));
				result = "";
			}
			catch (Exception)
			{
				Log("Payment");
				result = "ERR";
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaAraToplam()
		{
			try
			{
				CPResponse cpresponse = new CPResponse(this.Printer.PrintSubtotal(false));
				if (cpresponse.ErrorCode != 0)
				{
					return "ERR";
				}
				this.Log(string.Format(LookupString(10046), cpresponse.GetNextParam()));
				this.Log(string.Format(LookupString(10316), cpresponse.GetNextParam()));
				// With two or more fields the result is "A|B" built from the first two; otherwise
				// it is the first field alone.
				if (cpresponse.ParamList.Count > 1)
				{
					return cpresponse.ParamList[0] + "|" + cpresponse.ParamList[1];
				}
				return cpresponse.ParamList[0];
			}
			catch (Exception)
			{
				Log(LookupString(8004));
			}
			return "ERR";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaBelgeKapat(YazarKasa.YazarKasaBelgeKapatParam YKBKP)
		{
			try
			{
				// A multi-line footer has two resource substrings removed from each line, and each
				// non-empty line is printed as a remark. A single-line footer is printed
				// unchanged, and a null footer throws before the receipt is closed.
				string[] array = YKBKP.FisSonuMesaji.Split(new char[]
				{
					'\n'
				});
				if (array.Length > 1)
				{
					for (int i = 0; i < array.Length; i++)
					{
						array[i] = array[i].Replace(LookupString(10404), "");
						array[i] = array[i].Replace(LookupString(10412), "");
						if (array[i].Length > 0)
						{
							this.YazarKasaAciklamaYaz(array[i]);
						}
					}
				}
				else if (YKBKP.FisSonuMesaji.Length > 0)
				{
					this.YazarKasaAciklamaYaz(YKBKP.FisSonuMesaji);
				}
				// On success the first field is logged and the second returned. A close that
				// returns an error code falls through to "ERR".
				CPResponse cpresponse = new CPResponse(this.Printer.CloseReceipt(false));
				if (cpresponse.ErrorCode == 0)
				{
					Log(LookupString(9410) + cpresponse.GetNextParam());
					return cpresponse.GetNextParam();
				}
			}
			catch
			{
				Log(LookupString(10078));
			}
			return "ERR";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaFreeTextPrint(string FreeText)
		{
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaBelgeIptal()
		{
			try
			{
				CPResponse cResponse;
				// A buffered JSON document is sent before the void, and the reply to that send is
				// replaced without being checked.
				if (this.JsonPrint && this.jsonDocument != null)
				{
					string text = JsonConvert.SerializeObject(this.jsonDocument);
					cResponse = new CPResponse(this.Printer.PrintJSONDocumentDeptOnly(text));
				}
				cResponse = new CPResponse(this.Printer.VoidReceipt());
				// Error 7 triggers an interrupt, and the method returns the next field of the void
				// reply rather than "ERR".
				if (cResponse.ErrorCode == 7)
				{
					YazarKasaIslemDurdur();
					return cResponse.GetNextParam();
				}
				if (cResponse.ErrorCode == 0)
				{
					Log("YazarKasaBelgeKapat" + cResponse.GetNextParam());
					return cResponse.GetNextParam();
				}
			}
			catch (Exception)
			{
				Log("YazarKasaBelgeIptalEt");
			}
			return "ERR";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaCekmeceAc()
		{
			try
			{
				// Returns "" unless the call throws; the reply is not checked.
				CPResponse cpresponse = new CPResponse(this.Printer.OpenDrawer());
				return "";
			}
			catch (Exception)
			{
				Log(LookupString(8004));
			}
			return "ERR";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string LookupString(int id)
		{
			// Every numeric id in this class resolves through DrawerCommands.StringResources. The
			// static field initializer for fiscalId calls this method, so a failure there surfaces
			// as a TypeInitializationException.
			return DrawerCommands.StringResources.GetString(id);
		}
	}
}
