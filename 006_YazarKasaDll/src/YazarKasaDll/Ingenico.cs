/*
 * Drives a fiscal printer through native calls: public methods open a ticket, add a sale item,
 * apply a receipt-end discount, take cash, cheque or card payments, print and close or void the
 * ticket, and run report and drawer commands. Every device call uses the static CurrentInterface
 * channel and the static ActiveTransactionHandle, which GetTransactionHandle returns whatever
 * channel is passed, so all instances share one open transaction. AddTransactionNode sets that
 * handle when a transaction is opened, and RemoveTransactionNode clears it after a successful
 * Fp3Close, keeping a per-channel TreeView of handles in step. Most native results go to
 * HandleErrorCode, which stores the code and, for one value, starts a new transaction. Most
 * string-returning methods give an empty string or a ticket value on success and resource string
 * 7552 on failure.
 */
using Fiscal.Queries;
using FiscalPrinterInterop;
using GmpSampleSim;
using ResourceImages;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace YazarKasaDll
{
	public partial class Ingenico
	{
		public enum AdjustmentType : sbyte
		{
			Fee = 0,
			PercentFee = 1,
			Discount = 2,
			PercentDiscount = 3
		}

		/// <summary>
		/// Channel passed as the interface argument to every native call in this class; it is
		/// static, so all instances talk to the same device channel.
		/// </summary>
		public static uint CurrentInterface;

		/// <summary>
		/// Handle of the transaction open on the device, shared by all instances;
		/// RemoveTransactionNode sets it to zero when it removes the matching handle on the current
		/// channel.
		/// </summary>
		public static ulong ActiveTransactionHandle;

		private List<ST_ITEM> listItems = new List<ST_ITEM>();

		private DataTable tableKKMsg;

		/// <summary>
		/// Per-channel 24-byte buffers that HandleErrorCode passes to Fp3Start through
		/// GetDllVersion; ClearDllVersion zeroes an entry in place before a close.
		/// </summary>
		private Dictionary<uint, byte[]> dicDllVersions = new Dictionary<uint, byte[]>();

		/// <summary>
		/// Exchange tables read by ReadExchangeRates, keyed by channel; only the first table read
		/// for a channel is kept.
		/// </summary>
		private Dictionary<uint, ST_EXCHANGE[]> dictExchange = new Dictionary<uint, ST_EXCHANGE[]>();

		/// <summary>
		/// Payment type set by the cheque step of YazarKasaTahsilat and copied into that request.
		/// </summary>
		private EPaymentTypes paymenttype;

		private string _description;

		/// <summary>
		/// Parsed with Convert.ToUInt16 in the cheque path, so it must hold numeric text in
		/// 0..65535 there; a null string gives 0.
		/// </summary>
		private string _bankBkmid;

		private string _loyaltyCustomerId;

		/// <summary>
		/// Parsed with Convert.ToUInt16 in the cheque path like _bankBkmid, with the same range
		/// rule.
		/// </summary>
		private string _loyaltySericeId;

		private ImageResourceLoader imageLoader;

		private bool isFirstOpen = false;

		private int v_index;

		private int i_listcount;

		private int i_itecount = 0;

		private ST_DEPARTMENT[] stDepartment;

		private ST_TAX_RATE[] stTaxRates;

		private ST_GMP_PAIR_RESP _paircheckresp;

		public static ST_TAX_RATE[] stTaxRatesForStart = new ST_TAX_RATE[8];

		public static ST_TAX_RATE[] stTaxRatesTmp = new ST_TAX_RATE[8];

		public static ST_DEPARTMENT[] stDepartmentsForStart = new ST_DEPARTMENT[12];

		public static ST_DEPARTMENT[] stDepartmentsTmp = new ST_DEPARTMENT[12];

		public byte[] m_dllVersion = new byte[24];

		/// <summary>
		/// Passed to Fp3Start with its length, or with length 0 while it is null.
		/// </summary>
		private byte[] accountingExitCode = null;

		/// <summary>
		/// Passed to Fp3Start and AddTransactionNode; zero and non-zero pick different node labels.
		/// </summary>
		public byte isBackground;

		public CheckBox m_rbBatchMode = new CheckBox();

		/// <summary>
		/// Each row's third column holds hex text of a 4-byte subtype, a 2-byte length and data,
		/// written by AddBatchCommand and read by BuildBatchBuffer; after a successful run
		/// ExecuteBatchCommands overwrites that column with result messages.
		/// </summary>
		public ListView m_listBatchCommand = new ListView();

		private ContextMenu contextMenu = new ContextMenu();

		/// <summary>
		/// Root nodes carry a uint channel in Tag and children a ulong handle; AddTransactionNode
		/// and RemoveTransactionNode unbox Tag to those types, so a node with any other Tag type
		/// throws InvalidCastException.
		/// </summary>
		private TreeView mTreeview = new TreeView();

		/// <summary>
		/// Wraps the static handle so instance code reads and writes the one shared transaction.
		/// </summary>
		public ulong ACTIVE_TRX_HANDLE
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return ActiveTransactionHandle;
			}
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				ActiveTransactionHandle = value;
			}
		}

		private DataTable TableKKMsg
		{
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return tableKKMsg;
			}
			[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				tableKKMsg = value;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public bool ConnectionIsOpen()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private string GetLocalIpAddress()
		{
			// Returns the last IPv4 address in the host's address list, or resource 7606 when
			// there is none; IPv6 entries are skipped.
			string result = GetResourceString(7606);
			IPHostEntry iPHostEntry = Dns.GetHostEntry(Dns.GetHostName());
			IPAddress[] addressList = iPHostEntry.AddressList;
			foreach (IPAddress iPAddress in addressList)
			{
				if (iPAddress.AddressFamily == AddressFamily.InterNetwork)
				{
					result = iPAddress.ToString();
				}
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private string GetDiskSerialNumber()
		{
			// Runs the WMI query held in resource 7612 and returns the named property of the last
			// object found, or an empty string when the query returns no objects.
			ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher(GetResourceString(7612));
			ManagementObjectCollection managementObjectCollection = managementObjectSearcher.Get();
			string result = "";
			ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementObjectCollection.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					ManagementObject managementObject = (ManagementObject)enumerator.Current;
					result = (string)managementObject[GetResourceString(7674)];
				}
				return result;
			}
			finally
			{
				// The enumerator is disposed in finally, so it is released even though the return
				// happens inside the try.
				if (enumerator != null)
				{
					((IDisposable)enumerator).Dispose();
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public void Log(string log)
		{
			// Setup runs with an empty argument before every Error write.
			LorvilioLogger.Setup("");
			LorvilioLogger.Error(log);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public void Log()
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaBaglantiKapat()
		{
			try
			{
				uint num = 61451u;
				ulong handle = GetTransactionHandle(CurrentInterface);
				// The close result goes to HandleErrorCode but does not change the return value,
				// so 0 means only that no exception was thrown.
				num = GmpNativeMethods.Fp3Close(CurrentInterface, handle, 10000);
				HandleErrorCode(num);
				Log(GetResourceString(7902));
				return 0;
			}
			catch (Exception ex)
			{
				Log(GetResourceString(7942) + ex.Message);
				return -1;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaAciklamaYaz(string txtdesc)
		{
			return -1;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaXPrintEJReport()
		{
			uint num = 0u;
			ST_FUNCTION_PARAMETERS sT_FUNCTION_PARAMETERS = default(ST_FUNCTION_PARAMETERS);
			// The supervisor password comes from resource 10554; function code 3 is sent here and
			// 2 in YazarKasaZPrintEJReport, both with timeout 120000, and a failure code is
			// returned as -1 without going to HandleErrorCode.
			sT_FUNCTION_PARAMETERS.Password.supervisor = GetResourceString(10554);
			num = BankingNative.EncryptFunctionParameters(CurrentInterface, 3, ref sT_FUNCTION_PARAMETERS, 120000);
			if (num == 0)
			{
				return 0;
			}
			return -1;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaIslemDurdur()
		{
			return -1;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaZPrintEJReport()
		{
			uint num = 0u;
			ST_FUNCTION_PARAMETERS sT_FUNCTION_PARAMETERS = default(ST_FUNCTION_PARAMETERS);
			sT_FUNCTION_PARAMETERS.Password.supervisor = GetResourceString(10554);
			num = BankingNative.EncryptFunctionParameters(CurrentInterface, 2, ref sT_FUNCTION_PARAMETERS, 120000);
			if (num == 0)
			{
				return 0;
			}
			return -1;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaBarkodYaz(string Barcode)
		{
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaBelgeKopyaYazdirZNoFisNo(int Zno, int Fisno)
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaBelgeKopyaYazdirTarihSaat(string TarihSaat)
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaSonBelgeNoIste()
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public bool YazarKasaBelgeIste(string ZNo, string FisNo)
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public bool YazarKasaKagitKontrol()
		{
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public void HandleErrorCode(uint errorCode)
		{
			ulong transactionHandle = 0ul;
			// Every code, including 0, is stored first, so the stored value always reflects the
			// latest checked call.
			SetLastErrorCode(errorCode);
			// For code 2317 a new transaction is started on the current channel with a copy of
			// that channel's stored 24-byte buffer and the accountingExitCode bytes;
			// AddTransactionNode is called whatever Fp3Start returns, so the handle it wrote
			// becomes ACTIVE_TRX_HANDLE.
			if (errorCode == 2317)
			{
				uint num = GmpNativeMethods.Fp3Start(CurrentInterface, ref transactionHandle, isBackground, GetDllVersion(CurrentInterface), 24, accountingExitCode, (accountingExitCode != null) ? accountingExitCode.Length : 0, null, 0, 10000);
				AddTransactionNode(CurrentInterface, transactionHandle, isBackground);
				// When Fp3Start returns 2080, ResumeTicket is tried and its result replaces the
				// start result as the stored code.
				if (num == 2080)
				{
					num = ResumeTicket();
				}
				SetLastErrorCode(num);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private byte[] GetDllVersion(uint interfaceChannel)
		{
			// Returns a fresh 24-byte copy, all zeros when the channel has no entry, so callers
			// cannot change the stored buffer; a stored entry shorter than 24 bytes makes
			// Array.Copy throw.
			byte[] array = new byte[24];
			if (dicDllVersions.ContainsKey(interfaceChannel))
			{
				Array.Copy(dicDllVersions[interfaceChannel], array, 24);
			}
			return array;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void SetDllVersion(uint channel0, byte[] dll_ver)
		{
			if (dicDllVersions.ContainsKey(channel0))
			{
				// Stores the caller's array reference as given, so later changes to that array
				// show up here.
				dicDllVersions[channel0] = dll_ver;
			}
			else
			{
				dicDllVersions.Add(channel0, dll_ver);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearDllVersion(uint channel0)
		{
			if (dicDllVersions.ContainsKey(channel0))
			{
				// Zeroes the stored buffer in place; the key stays, so GetDllVersion then returns
				// 24 zero bytes for the channel.
				Array.Clear(dicDllVersions[channel0], 0, 24);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private uint ReadExchangeRates()
		{
			uint num = 0u;
			int count = 0;
			ST_EXCHANGE[] exchangeTable = new ST_EXCHANGE[10];
			int status = 0;
			// The device fills up to 10 entries and reports how many in count.
			num = BankingNative.LoadExchangeRates(CurrentInterface, ref status, ref count, ref exchangeTable, 10);
			// The table is stored before the result is checked, and only when the channel has no
			// entry yet, so later reads do not replace it.
			if (!dictExchange.ContainsKey(CurrentInterface))
			{
				dictExchange.Add(CurrentInterface, exchangeTable);
			}
			if (num != 0)
			{
				HandleErrorCode(num);
				return num;
			}
			for (int i = 0; i < count; i++)
			{
				string text = "";
				string prefix = exchangeTable[i].prefix;
				// The prefix is matched against three resource strings, each picking its own label
				// resource; any other prefix gets resource 10644.
				if (prefix == GetResourceString(10566))
				{
					text += GetResourceString(10596);
				}
				else if (prefix == GetResourceString(10576))
				{
					text += GetResourceString(10612);
				}
				else if (prefix == GetResourceString(10586))
				{
					text += GetResourceString(10628);
				}
				else
				{
					text += GetResourceString(10644);
				}
				// Splits rate into rate / 100 and a two-digit remainder; for an integer rate of
				// 12345 that gives 123 and 45, and for 5 it gives 0 and 05.
				text += string.Format(GetResourceString(10660), exchangeTable[i].prefix, exchangeTable[i].sign, exchangeTable[i].rate / 100, (exchangeTable[i].rate % 100).ToString().PadLeft(2, '0'));
			}
			return num;
		}

		/// <summary>
		/// Closes the active transaction only after a successful ticket query. The tree node is
		/// removed only when the close succeeds, and the close result is returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private uint VoidCurrentTicket()
		{
			uint num = 0u;
			ST_TICKET Out_Ticket = new ST_TICKET();
			num = BankingNative.QueryTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref Out_Ticket, 10000);
			if (num != 0)
			{
				HandleErrorCode(num);
				return num;
			}
			num = GmpNativeMethods.Fp3Close(CurrentInterface, GetTransactionHandle(CurrentInterface), 10000);
			if (num == 0)
			{
				// RemoveTransactionNode also zeroes ACTIVE_TRX_HANDLE when the handle matches the
				// current channel's active one.
				RemoveTransactionNode(CurrentInterface, GetTransactionHandle(CurrentInterface));
			}
			// The close result is stored even on success, so a later read of the last error sees
			// 0.
			HandleErrorCode(num);
			return num;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private ulong GetTransactionHandle(uint Channel)
		{
			// Channel is ignored: every channel maps to the single shared handle.
			return ACTIVE_TRX_HANDLE;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private uint ResumeTicket()
		{
			uint result = 0u;
			ST_TICKET Out_Ticket = new ST_TICKET();
			ulong Out_TransactionHandle = 0ul;
			// Option value 7 is sent first; only if that succeeds is the ticket exchanged, and the
			// exchange result is returned.
			result = GmpNativeMethods.Fp3OptionFlags(CurrentInterface, GetTransactionHandle(CurrentInterface), ref Out_TransactionHandle, 7ul, 0ul, 10000);
			if (result != 0)
			{
				return result;
			}
			result = BankingNative.ExchangeTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref Out_Ticket, 10000);
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaParaAldi(double Tutar)
		{
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaParaVerdi(double Tutar)
		{
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public int YazarKasaKasiyerGiris(int KasiyerId, string password)
		{
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaBelgeBilgi()
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public static void ConvertAscToBcdArray(string str, ref byte[] arr, int arrLen)
		{
			arrLen = str.Length;
			// Copies the first str.Length bytes of str in the system default encoding to the start
			// of arr, which must be at least that long or Array.Copy throws.
			Array.Copy(Encoding.Default.GetBytes(str), 0, arr, 0, str.Length);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void AddTransactionNode(uint ch, ulong th, byte br)
		{
			// The handle becomes active before the tree is searched, so it is set even when no
			// root node carries the channel.
			ACTIVE_TRX_HANDLE = th;
			foreach (TreeNode treeNode in mTreeview.Nodes)
			{
				// Root tags are unboxed as uint to find the channel's node; only the first
				// matching root gets the child.
				if ((uint)treeNode.Tag != ch)
				{
					continue;
				}
				TreeNode childNode;
				// The label is the handle formatted with resource 7194 plus one of two suffixes
				// chosen by br being zero or not; the child's Tag keeps the raw handle for
				// RemoveTransactionNode.
				if (br == 0)
				{
					childNode = treeNode.Nodes.Add(th.ToString(GetResourceString(7194)) + GetResourceString(11080));
				}
				else
				{
					childNode = treeNode.Nodes.Add(th.ToString(GetResourceString(7194)) + GetResourceString(11090));
				}
				childNode.Tag = th;
				break;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void RemoveTransactionNode(uint ch, ulong th)
		{
			foreach (TreeNode treeNode in mTreeview.Nodes)
			{
				if ((uint)treeNode.Tag != ch)
				{
					continue;
				}
				foreach (TreeNode treeNode2 in treeNode.Nodes)
				{
					// The removal is followed at once by break, so the foreach never continues
					// over the changed collection.
					if ((ulong)treeNode2.Tag == th)
					{
						treeNode.Nodes.Remove(treeNode2);
						// The shared handle is cleared only when both channel and handle match, so
						// removing another transaction's node leaves the active one in place.
						if (CurrentInterface == ch && ACTIVE_TRX_HANDLE == th)
						{
							ACTIVE_TRX_HANDLE = 0ul;
						}
						break;
					}
				}
				// Only the first root node for the channel is searched.
				break;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaBelgeBaslat(YazarKasa.BelgeTipi BT, YazarKasa.BelgeBaslatInfo BBI)
		{
			uint num = 0u;
			TTicketType tType = TTicketType.TProcessSale;
			ST_INVIOCE_INFO objs = null;
			// Returns the failure string at once when the printer handle query gives 0.
			if (GmpNativeMethods.FiscalPrinterGetHandle() == 0)
			{
				return GetResourceString(7552);
			}
			// Only the Fatura type switches to an invoice ticket and builds invoice details; any
			// other type starts a plain sale ticket.
			if (BT == YazarKasa.BelgeTipi.Fatura)
			{
				tType = TTicketType.TInvoice;
				objs = new ST_INVIOCE_INFO();
				if (BT == YazarKasa.BelgeTipi.Irsaliye)
				{
					objs.flag |= 1u;
				}
				objs.no = Encoding.ASCII.GetBytes(BBI.invoiceno);
				ConvertAscToBcdArray(GetResourceString(11100), ref objs.no, objs.no.Length);
				objs.tck_no = Encoding.ASCII.GetBytes(BBI.tckno);
				ConvertAscToBcdArray(GetResourceString(11122), ref objs.tck_no, objs.tck_no.Length);
				DateTime dateTime = DateTime.Now;
				objs.date = new byte[3];
				// Builds six digits as two-digit day, month and year from the current time; each
				// pair is read as hex into one byte, so digits 07 become 0x07, and Array.Reverse
				// then puts the year byte first.
				string s3 = dateTime.Day.ToString().PadLeft(2, '0') + dateTime.Month.ToString().PadLeft(2, '0') + dateTime.Year.ToString().Substring(2, 2).PadLeft(2, '0');
				ConvertStringToHexArray(s3, ref objs.date, 3);
				Array.Reverse(objs.date);
			}
			// StartTicket receives only the ticket type; the invoice details built above are sent
			// into the opened transaction right after it.
			num = StartTicket(tType);
			if (num != 0)
			{
				return GetResourceString(7552);
			}
			ST_TICKET Out_Ticket = new ST_TICKET();
			if (objs != null)
			{
				// A failed invoice send returns the failure string without closing the transaction
				// StartTicket opened.
				num = BankingNative.QueryInvoiceTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref objs, ref Out_Ticket, 10000);
				if (num != 0)
				{
					return GetResourceString(7552);
				}
			}
			num = BankingNative.ExchangeTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref Out_Ticket, 10000);
			// Code 2341 is returned as its decimal text rather than the failure string, so callers
			// can tell it apart.
			if (num == 2341)
			{
				return num.ToString();
			}
			if (num != 0)
			{
				return GetResourceString(7552);
			}
			// Success returns the Z number and receipt number joined by resource 7846.
			return Out_Ticket.ZNo.ToString() + GetResourceString(7846) + Out_Ticket.FNo.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public static void ConvertStringToHexArray(string s, ref byte[] Out_byteArr, int byteArrLen)
		{
			// Reads s as hex digit pairs in order, so 2A05 gives 0x2A, 0x05; a final unpaired
			// digit is ignored, non-hex text throws, and Out_byteArr must hold at least s.Length /
			// 2 bytes.
			byte[] array = new byte[s.Length / 2];
			string text = "";
			for (int i = 0; i < array.Length; i++)
			{
				text = s.Substring(i * 2, 2);
				array[i] = Convert.ToByte(text, 16);
			}
			byteArrLen = array.Length;
			Array.Copy(array, 0, Out_byteArr, 0, array.Length);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaSatis(YazarKasa.YazarKasaSatisParam YKSP)
		{
			uint num = 0u;
			uint num2 = 1u;
			ushort currency = (ushort)ECurrency.CURRENCY_TL;
			byte b = 0;
			// A unit containing any of three resource strings is unit type 3 with three decimals,
			// and the quantity is sent in thousandths, so 1.25 becomes 1250; other units send the
			// whole quantity truncated, so 2.7 becomes 2.
			if (YKSP.birim.Contains(GetResourceString(11144)) || YKSP.birim.Contains(GetResourceString(11152)) || YKSP.birim.Contains(GetResourceString(11164)))
			{
				b = 3;
			}
			else
			{
				b = 0;
			}
			if (b == 3)
			{
				num2 = (uint)(YKSP.Miktar * new decimal(1000));
			}
			else
			{
				num2 = (uint)YKSP.Miktar;
			}
			ST_TICKET Out_Ticket = new ST_TICKET();
			ST_ITEM Out_Item = new ST_ITEM();
			Out_Item.type = 1;
			Out_Item.subType = 0;
			// Departman is 1-based in the request and 0-based on the device, so department 1
			// becomes index 0.
			Out_Item.deptIndex = (byte)(YKSP.Departman - 1);
			// Price is sent in hundredths and truncated, so 12.345 becomes 1234.
			Out_Item.amount = (uint)(YKSP.Fiyat * new decimal(100));
			Out_Item.currency = currency;
			Out_Item.count = num2;
			Out_Item.unitType = b;
			Out_Item.pluPriceIndex = 0;
			if (b == 3)
			{
				Out_Item.countPrecition = 3;
			}
			else
			{
				Out_Item.countPrecition = 0;
			}
			Out_Item.name = YKSP.UrunAdi;
			// A non-empty first note line is sent in the barcode field; a null note line throws
			// here.
			if (YKSP.ItemNoteLine1.Length > 0)
			{
				Out_Item.barcode = YKSP.ItemNoteLine1;
			}
			// Each pass starts a sale ticket and sends the item; on 2077 the channel's stored
			// buffer is zeroed, the transaction closed and its node removed if the close succeeds,
			// and the loop starts a new ticket, while any other result ends the loop.
			while (true)
			{
				num = StartTicket(TTicketType.TProcessSale);
				if (num != 0)
				{
					return GetResourceString(7552);
				}
				// SaleInfo[0] gets a fresh entry before each send, so the ticket passed to the
				// device has a non-null first element.
				Out_Ticket.SaleInfo[0] = new ST_SALEINFO();
				num = BankingNative.ReceiveItemTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref Out_Item, ref Out_Ticket, 10000);
				if (num != 2077)
				{
					break;
				}
				ClearDllVersion(CurrentInterface);
				ulong channelHandle = GetTransactionHandle(CurrentInterface);
				if (GmpNativeMethods.Fp3Close(CurrentInterface, channelHandle, 10000) == 0)
				{
					RemoveTransactionNode(CurrentInterface, channelHandle);
				}
			}
			// Both outcomes go through HandleErrorCode; success returns the receipt total exactly
			// as the device reports it.
			if (num != 0)
			{
				HandleErrorCode(num);
				return GetResourceString(7552);
			}
			HandleErrorCode(num);
			return Out_Ticket.TotalReceiptAmount.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private uint GetTicketTransactionFlag(uint ch)
		{
			uint num = 0u;
			ulong Out_TransactionHandle = 0ul;
			ST_TICKET Out_Ticket = new ST_TICKET();
			// A failed option call returns its error code, a failed exchange returns 0, and
			// success returns only bit 0x200000 of the ticket's flags, so after success callers
			// see either 0 or 0x200000.
			num = GmpNativeMethods.Fp3OptionFlags(ch, GetTransactionHandle(ch), ref Out_TransactionHandle, 7ul, 0ul, 10000);
			if (num != 0)
			{
				return num;
			}
			num = BankingNative.ExchangeTicket(ch, GetTransactionHandle(ch), ref Out_Ticket, 10000);
			if (num != 0)
			{
				return 0u;
			}
			return Out_Ticket.TransactionFlags & 0x200000u;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaFisSonuIndirimiYap(decimal DiscountTotal)
		{
			try
			{
				uint num = 0u;
				ST_TICKET Out_Ticket = new ST_TICKET();
				// A zero or negative total sends nothing and returns an empty string; otherwise
				// the amount goes in hundredths, truncated by the int cast, so 7.5 becomes 750.
				if (DiscountTotal > decimal.Zero)
				{
					num = BankingNative.ProcessTicketRequest(CurrentInterface, GetTransactionHandle(CurrentInterface), (int)(DiscountTotal * new decimal(100)), GetResourceString(11176), ref Out_Ticket, 65535, 10000);
				}
				if (num == 0)
				{
					return "";
				}
				HandleErrorCode(num);
				return GetResourceString(7552);
			}
			catch
			{
				// Any exception, including OverflowException from a total too large for the int
				// cast, yields the failure string.
				return GetResourceString(7552);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaJsonItemYazdir()
		{
			return "";
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaTahsilat(YazarKasa.YazarKasaTahsilatParam YKTP)
		{
			uint num = 0u;
			try
			{
				// Cash branch: a positive Cek amount is first sent as its own cheque payment, then
				// Tutar as payment type 1; if the cheque step fails, the cash step is never sent.
				if (YKTP.OdemeTipi == YazarKasa.OdemeTipi.Nakit)
				{
					ushort num2 = (ushort)ECurrency.CURRENCY_TL;
					ST_PAYMENT_REQUEST[] array = new ST_PAYMENT_REQUEST[1];
					if (YKTP.Cek > decimal.Zero)
					{
						// Amounts are converted to hundredths and truncated, so 25.999 becomes
						// 2599.
						uint num3 = (uint)(YKTP.Cek * new decimal(100));
						paymenttype = EPaymentTypes.PAYMENT_CEK;
						for (int i = 0; i < array.Length; i++)
						{
							array[i] = new ST_PAYMENT_REQUEST();
						}
						array[0].typeOfPayment = (uint)paymenttype;
						array[0].subtypeOfPayment = 0u;
						array[0].payAmount = num3;
						array[0].payAmountCurrencyCode = num2;
						array[0].paymentName = GetResourceString(11208);
						// Non-numeric text in the stored bank or loyalty id throws FormatException
						// here, which the catch turns into the failure string.
						array[0].bankBkmId = Convert.ToUInt16(_bankBkmid);
						array[0].numberOfinstallments = 0;
						array[0].LoyaltyServiceId = Convert.ToUInt16(_loyaltySericeId);
						array[0].LoyaltyCustomerId = _loyaltyCustomerId;
						// The cheque step passes an empty note; the FisSonuMesaji text goes only
						// with the cash step.
						num = SendPayment(array, 1, "");
						if (num != 0)
						{
							return GetResourceString(7552);
						}
					}
					uint num4 = (uint)(YKTP.Tutar * new decimal(100));
					// Fresh request objects replace the cheque request, so no cheque fields carry
					// over into the cash request.
					for (int j = 0; j < array.Length; j++)
					{
						array[j] = new ST_PAYMENT_REQUEST();
					}
					array[0].typeOfPayment = 1u;
					array[0].subtypeOfPayment = 0u;
					array[0].payAmount = num4;
					array[0].payAmountCurrencyCode = num2;
					num = SendPayment(array, 1, YKTP.FisSonuMesaji);
					if (num == 0)
					{
						return "";
					}
					return GetResourceString(7552);
				}
				if (YKTP.OdemeTipi == YazarKasa.OdemeTipi.Kredi)
				{
					byte subType = 0;
					byte applicationCount = 0;
					ST_PAYMENT_APPLICATION_INFO[] array2 = new ST_PAYMENT_APPLICATION_INFO[24];
					ushort num5 = (ushort)ECurrency.CURRENCY_TL;
					// Card payment needs at least one payment application on the device. With
					// none, a message box is shown and the failure string is returned.
					num = BankingNative.QueryPaymentApplications(CurrentInterface, ref subType, ref applicationCount, ref array2, 24);
					// A failed query is only recorded; num stays non-zero, so the check below
					// returns the failure string without sending a payment.
					if (num != 0)
					{
						HandleErrorCode(num);
					}
					else if (applicationCount == 0)
					{
						MessageBox.Show(GetNoPaymentAppMessageText(), GetNoPaymentAppMessageCaption(), MessageBoxButtons.OK);
						return GetResourceString(7552);
					}
					else
					{
						ST_PAYMENT_REQUEST[] array3 = new ST_PAYMENT_REQUEST[1];
						for (int k = 0; k < array3.Length; k++)
						{
							array3[k] = new ST_PAYMENT_REQUEST();
						}
						uint num6 = (uint)(YKTP.Tutar * new decimal(100));
						array3[0].subtypeOfPayment = 0u;
						array3[0].typeOfPayment = 4u;
						array3[0].payAmount = num6;
						array3[0].payAmountBonus = 0u;
						array3[0].payAmountCurrencyCode = num5;
						// Only the first application's u16BKMId is used, or 0 when the device left
						// that slot null.
						ST_PAYMENT_APPLICATION_INFO applicationInfo = array2[0];
						if (applicationInfo == null)
						{
							array3[0].bankBkmId = 0;
						}
						else
						{
							array3[0].bankBkmId = applicationInfo.u16BKMId;
						}
						array3[0].numberOfinstallments = 0;
						array3[0].transactionFlag = 0u;
						// Raw data is the default-encoding bytes of resource 11226, with its byte
						// count in rawDataLen.
						array3[0].rawData = Encoding.Default.GetBytes(GetResourceString(11226));
						array3[0].rawDataLen = (ushort)array3[0].rawData.Length;
						num = SendPayment(array3, 1, YKTP.FisSonuMesaji);
					}
					if (num == 0)
					{
						return "";
					}
					return GetResourceString(7552);
				}
				// Any other payment type returns an empty string without contacting the device.
				return "";
			}
			catch
			{
				return GetResourceString(7552);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaAraToplam()
		{
			uint num = 0u;
			try
			{
				ST_TICKET Out_Ticket = new ST_TICKET();
				num = BankingNative.QueryTicketAlternate(CurrentInterface, GetTransactionHandle(CurrentInterface), ref Out_Ticket, 10000);
				// The code is stored before the check, so both success and failure are recorded.
				HandleErrorCode(num);
				if (num != 0)
				{
					return GetResourceString(7552);
				}
				// Success returns the receipt total and the total paid joined by resource 7846.
				return Out_Ticket.TotalReceiptAmount.ToString() + GetResourceString(7846) + Out_Ticket.TotalReceiptPayment.ToString();
			}
			catch (Exception)
			{
				Log(GetResourceString(8004));
				return GetResourceString(7552);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private int ParseQuantity(string str)
		{
			int result = 0;
			if (str != "")
			{
				// When the text contains the resource 11352 marker, text such as 3X12 gives 12 and
				// both sides must parse as integers; otherwise the whole text is parsed, and empty
				// text gives 0.
				if (str.Contains(GetResourceString(11352)))
				{
					int multiplier = Convert.ToInt32(str.Substring(0, str.IndexOf('X')));
					int index = str.IndexOf('X');
					result = Convert.ToInt32(str.Substring(index + 1));
				}
				else
				{
					result = Convert.ToInt32(str);
				}
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string formatAmount(uint amount, ECurrency currency)
		{
			// Splits an amount in hundredths into whole and fraction with format resource 11358,
			// so 1999 gives 19 and 99; currency 0 adds no suffix, three named currencies add their
			// own, and any other value adds resource 11408.
			string text = string.Format(GetResourceString(11358), amount / 100, amount % 100);
			switch (currency)
			{
			case 0:
				break;
			case ECurrency.CURRENCY_DOLAR:
				text += GetResourceString(11382);
				break;
			case ECurrency.CURRENCY_TL:
				text += GetResourceString(11398);
				break;
			case ECurrency.CURRENCY_EU:
				text += GetResourceString(11390);
				break;
			default:
				text += GetResourceString(11408);
				break;
			}
			return text;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public void StringToByteArray(string s, byte[] Out_byteArr, ref int Out_byteArrLen)
		{
			int num = 0;
			string text = "";
			// Reads hex pairs and stores them in reverse order, so 0A0B0C gives 0x0C, 0x0B, 0x0A;
			// a final unpaired digit is ignored.
			byte[] array = new byte[s.Length / 2];
			for (num = 0; num < array.Length; num++)
			{
				text = s.Substring(num * 2, 2);
				array[array.Length - 1 - num] = Convert.ToByte(text, 16);
			}
			Out_byteArrLen = array.Length;
			Array.Copy(array, 0, Out_byteArr, 0, array.Length);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public void StringToByteArray_Rev(string s, byte[] Out_byteArr, ref int Out_byteArrLen)
		{
			int num = 0;
			string text = "";
			// Same parsing as StringToByteArray but keeps input order, so 0A0B0C gives 0x0A, 0x0B,
			// 0x0C.
			byte[] array = new byte[s.Length / 2];
			for (num = 0; num < array.Length; num++)
			{
				text = s.Substring(num * 2, 2);
				array[num] = Convert.ToByte(text, 16);
			}
			Out_byteArrLen = array.Length;
			Array.Copy(array, 0, Out_byteArr, 0, array.Length);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private string BytesToHexString(byte[] responseBytes, int responseBytes_Len)
		{
			// Each byte is formatted with resource 7194, the format AddBatchCommand and
			// BuildBatchBuffer use for the row text round trip.
			string text = "";
			for (int i = 0; i < responseBytes_Len; i++)
			{
				text += responseBytes[i].ToString(GetResourceString(7194));
			}
			return text;
		}

		/// <summary>
		/// Packs the batch list into TLV records in buffer: consecutive rows with the same tag are
		/// merged into one record, written when the tag changes and once at the end; returns the
		/// bytes written, 0 for an empty list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private int BuildBatchBuffer(byte[] buffer)
		{
			int count = m_listBatchCommand.Items.Count;
			uint currentTag = 0u;
			int offset = 0;
			byte[] tagData = new byte[16384];
			ushort tagDataLen = 0;
			for (int i = 0; i < count; i++)
			{
				byte[] commandBytes = new byte[1024];
				int commandLen = 0;
				ushort partLen = 0;
				string commandText = m_listBatchCommand.Items[i].SubItems[2].Text;
				// Reading the row reversed puts its first six bytes at the end in reverse, so the
				// last four give back the subtype tag and the two before give the data length,
				// both of which AddBatchCommand stored in reversed byte order.
				StringToByteArray(commandText, commandBytes, ref commandLen);
				// Rows whose text yields no bytes are skipped; a row must fit in 1024 bytes.
				if (commandLen == 0)
				{
					continue;
				}
				string text = "";
				for (int j = commandLen - 4; j < commandLen; j++)
				{
					text += commandBytes[j].ToString(GetResourceString(7194));
				}
				uint tag = uint.Parse(text, NumberStyles.HexNumber);
				text = "";
				for (int k = commandLen - 6; k < commandLen - 4; k++)
				{
					text += commandBytes[k].ToString(GetResourceString(7194));
				}
				partLen = ushort.Parse(text, NumberStyles.HexNumber);
				// The first row's tag opens the first group.
				if (currentTag == 0)
				{
					currentTag = tag;
				}
				if (currentTag != tag)
				{
					offset += GmpNativeMethods.GmpSetTlvHl(buffer, offset, currentTag, tagData, tagDataLen);
					tagDataLen = 0;
					currentTag = tag;
				}
				// The row is parsed again in its original order so its data starts at byte 6, and
				// partLen bytes are appended to the current group, which must stay within 16384
				// bytes.
				StringToByteArray_Rev(commandText, commandBytes, ref commandLen);
				Buffer.BlockCopy(commandBytes, 6, tagData, tagDataLen, partLen);
				tagDataLen += partLen;
			}
			if (tagDataLen != 0)
			{
				offset += GmpNativeMethods.GmpSetTlvHl(buffer, offset, currentTag, tagData, tagDataLen);
				tagDataLen = 0;
			}
			return offset;
		}

		/// <summary>
		/// Builds the TLV buffer, then walks it record by record until its end or the first
		/// non-zero result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void ExecuteBatchCommands(string str)
		{
			uint num = 0u;
			byte[] buffer = new byte[16384];
			ushort bufferLen = 0;
			ST_MULTIPLE_RETURN_CODE[] returnCodes = new ST_MULTIPLE_RETURN_CODE[1024];
			ST_TICKET Out_Ticket = new ST_TICKET();
			uint tag = 0u;
			byte[] tagData = new byte[16384];
			ushort tagDataLen = 0;
			ushort commandCount = 512;
			ushort offset = 0;
			ulong transactionHandle = 0ul;
			bufferLen = (ushort)BuildBatchBuffer(buffer);
			if (bufferLen == 0)
			{
				return;
			}
			while (offset < bufferLen && num == 0)
			{
				// Each record is read as tag, length, then value, and offset moves past all three.
				offset += GmpNativeMethods.GmpReadTlvTagHl(ref tag, buffer, offset);
				offset += GmpNativeMethods.GmpReadTlvLenHl(ref tagDataLen, buffer, offset);
				Buffer.BlockCopy(buffer, offset, tagData, 0, tagDataLen);
				offset += tagDataLen;
				switch (tag)
				{
				// Two tags end the walk by setting 65535; two others send the record's value as a
				// multi-command request with the shared handle, and the handle written back
				// becomes active; any other tag is skipped.
				case 0xFF8A80u:
				case 0xFF8B80u:
					num = 65535u;
					break;
				case 0xFF8A89u:
				case 0xFF8B89u:
					transactionHandle = GetTransactionHandle(CurrentInterface);
					num = BankingNative.ExecuteMultipleReturnCodes(CurrentInterface, ref transactionHandle, ref returnCodes, ref commandCount, tagData, tagDataLen, ref Out_Ticket, 100000);
					ACTIVE_TRX_HANDLE = transactionHandle;
					break;
				}
			}
			if (num == 0)
			{
				// On success each row's third column is replaced with message text; rows whose
				// return entry has a zero index or zero sub-command keep their hex text, and the
				// list must not exceed the 1024 return slots.
				commandCount = (ushort)m_listBatchCommand.Items.Count;
				for (int i = 0; i < commandCount; i++)
				{
					byte[] message = new byte[256];
					if (returnCodes[i] != null)
					{
						if (returnCodes[i].indexOfSubCommand == 0 || returnCodes[i].subCommand == 0)
						{
							continue;
						}
						GmpNativeMethods.GetErrorMessage(returnCodes[i].retcode, message);
					}
					m_listBatchCommand.Items[i].SubItems[2].Text = GMP_Tools.SetEncoding(message);
				}
			}
			// The final code is stored whether the walk succeeded or stopped early.
			HandleErrorCode(num);
		}

		/// <summary>
		/// Appends a row whose third column is hex text of a 4-byte subtype, a 2-byte length and
		/// the data, with subtype and length each in reversed byte order so BuildBatchBuffer can
		/// recover them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private void AddBatchCommand(string CommandStr, int subtype, byte[] binaryDataCommand, int binaryDataLen)
		{
			byte[] array = new byte[binaryDataLen + 6];
			byte[] subtypeBytes = new byte[4];
			int subtypeLen = 0;
			StringToByteArray(subtype.ToString(GetResourceString(7194)), subtypeBytes, ref subtypeLen);
			Buffer.BlockCopy(subtypeBytes, 0, array, 0, 4);
			byte[] lengthBytes = new byte[2];
			int lengthLen = 0;
			string text = binaryDataLen.ToString(GetResourceString(7194));
			// An odd-length text gets resource 6896 put in front, since StringToByteArray drops a
			// final unpaired digit; the length must fit in two bytes or the copy into lengthBytes
			// throws.
			if (text.Length % 2 == 1)
			{
				text = GetResourceString(6896) + text;
			}
			StringToByteArray(text, lengthBytes, ref lengthLen);
			Buffer.BlockCopy(lengthBytes, 0, array, 4, 2);
			Buffer.BlockCopy(binaryDataCommand, 0, array, 6, binaryDataLen);
			// The first column is the 1-based row number.
			ListViewItem listViewItem = new ListViewItem((m_listBatchCommand.Items.Count + 1).ToString());
			listViewItem.SubItems.Add(CommandStr);
			listViewItem.SubItems.Add(BytesToHexString(array, binaryDataLen + 6));
			m_listBatchCommand.Items.Add(listViewItem);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		private uint SendPayment(ST_PAYMENT_REQUEST[] PaymentRequest, int PaymentRequestCount, string noteMsg)
		{
			uint num = 0u;
			ST_TICKET Out_Ticket = new ST_TICKET();
			// Only PaymentRequest[0] is sent to the device.
			num = BankingNative.ReceivePaymentTicket(CurrentInterface, GetTransactionHandle(CurrentInterface), ref PaymentRequest[0], ref Out_Ticket, 120000);
			// The amount due defaults to receipt total plus KatkiPayiAmount, so 1000 and 50 give
			// 1050; a non-zero KasaAvansAmount replaces it, or else a non-zero invoiceAmount does.
			uint dueAmount = Out_Ticket.TotalReceiptAmount + Out_Ticket.KatkiPayiAmount;
			if (num == 0)
			{
				if (Out_Ticket.KasaAvansAmount != 0)
				{
					dueAmount = Out_Ticket.KasaAvansAmount;
				}
				else if (Out_Ticket.invoiceAmount != 0)
				{
					dueAmount = Out_Ticket.invoiceAmount;
				}
				// Printing goes on only when payments cover the amount due; a partial payment
				// returns 0 and leaves the ticket open for another payment.
				if (Out_Ticket.TotalReceiptPayment >= dueAmount)
				{
					num = GmpNativeMethods.Fp3PrintTotalsAndPayments(CurrentInterface, GetTransactionHandle(CurrentInterface), 10000);
					// 2080 is accepted like 0 at each print step.
					if (num == 0 || num == 2080)
					{
						num = GmpNativeMethods.Fp3PrintBeforeMF(CurrentInterface, GetTransactionHandle(CurrentInterface), 10000);
						if (num == 0 || num == 2080)
						{
							// The note is split with the pattern from resource 10404 and each part
							// becomes one message with flag 8192; an empty note still yields one
							// empty message.
							string[] array = Regex.Split(noteMsg, GetResourceString(10404));
							ST_USER_MESSAGE[] messages = new ST_USER_MESSAGE[array.Length];
							for (int i = 0; i < messages.Length; i++)
							{
								messages[i] = new ST_USER_MESSAGE();
							}
							for (int j = 0; j < messages.Length; j++)
							{
								messages[j].flag = 8192u;
								messages[j].message = array[j];
								messages[j].len = (byte)messages[j].message.Length;
							}
							num = BankingNative.ReceiveUserMessages(CurrentInterface, GetTransactionHandle(CurrentInterface), ref messages, (ushort)messages.Length, ref Out_Ticket, 10000);
							// The user-message result is replaced by the Fp3PrintMF result, so
							// only the last print step's code reaches HandleErrorCode and the
							// caller.
							num = GmpNativeMethods.Fp3PrintMF(CurrentInterface, GetTransactionHandle(CurrentInterface), 100000);
						}
					}
				}
			}
			HandleErrorCode(num);
			return num;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaBelgeKapat(YazarKasa.YazarKasaBelgeKapatParam YKBKP)
		{
			uint num = 0u;
			ulong channelHandle_ = 0ul;
			try
			{
				// The channel's stored buffer is zeroed before the close, whatever the close
				// returns.
				ClearDllVersion(CurrentInterface);
				channelHandle_ = GetTransactionHandle(CurrentInterface);
				num = GmpNativeMethods.Fp3Close(CurrentInterface, channelHandle_, 10000);
				// A failed close returns the failure string without going to HandleErrorCode; an
				// exception is logged with resource 10078.
				if (num == 0)
				{
					RemoveTransactionNode(CurrentInterface, channelHandle_);
					return "";
				}
			}
			catch
			{
				Log(GetResourceString(10078));
			}
			return GetResourceString(7552);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaFreeTextPrint(string FreeText)
		{
			return GetResourceString(6896);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaBelgeIptal()
		{
			try
			{
				// Succeeds only when VoidCurrentTicket both queries and closes the ticket;
				// exceptions are logged with resource 10450.
				if (VoidCurrentTicket() == 0)
				{
					return "";
				}
			}
			catch (Exception)
			{
				Log(GetResourceString(10450));
			}
			return GetResourceString(7552);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public string YazarKasaCekmeceAc()
		{
			uint num = 0u;
			// Opens the drawer on the channel without a transaction handle; success returns
			// resource 6896 rather than an empty string.
			num = GmpNativeMethods.Fp3FunctionOpenDrawer(CurrentInterface);
			if (num == 0)
			{
				return GetResourceString(6896);
			}
			return GetResourceString(7552);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetResourceString(int id)
		{
			// Every user-visible text and format string in this class is looked up here by numeric
			// id.
			return DrawerCommands.StringResources.GetString(id);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLastErrorCode(uint errorCode)
		{
			// HandleErrorCode writes through here after each checked native call.
			FiscalPrinterInterop.LastErrorCodeStore.Store(errorCode);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetNoPaymentAppMessageText()
		{
			return DrawerCommands.AppStrings.GetNoPaymentAppMessageText();
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		internal static string GetNoPaymentAppMessageCaption()
		{
			return DrawerCommands.AppStrings.GetNoPaymentAppMessageCaption();
		}
	}
}
