using FiscalPrinterInterop;
using Fiscal.Queries;
using GmpSampleSim;
using System;
using System.Runtime.CompilerServices;

namespace YazarKasaDll
{
	public partial class Ingenico
	{
		/// <summary>
		/// Finds the register's interface by its serial number, sets its TCP address from IP and
		/// Port and checks the link. Any failure, including a missing GmpSmartDLL, gives GenelHata.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public YazarKasa.HataKod YazarKasaBaglan(string IP, int Port, string KasaSicilNo)
		{
			try
			{
				uint handle = 0u;
				uint num = GmpNativeMethods.Fp3GetInterfaceHandleById(ref handle, GMP_Tools.GetBytesFromString(KasaSicilNo));
				if (num == 0)
				{
					CurrentInterface = handle;
					ST_INTERFACE_XML_DATA data = new ST_INTERFACE_XML_DATA();
					num = BankingNative.LoadInterfaceByHandle(CurrentInterface, ref data);
					if (num == 0)
					{
						data.IP = IP;
						data.Port = Port;
						num = BankingNative.SaveInterfaceByHandle(CurrentInterface, ref data);
					}
				}
				if (num == 0)
				{
					GmpNativeMethods.GmpGetDllVersion(m_dllVersion);
					SetDllVersion(CurrentInterface, m_dllVersion);
					num = GmpNativeMethods.Fp3Ping(CurrentInterface, 10000);
				}
				HandleErrorCode(num);
				if (num == 0)
				{
					return YazarKasa.HataKod.Calisiyor;
				}
				Log("YazarKasaBaglan hata kodu: " + num);
			}
			catch (Exception ex)
			{
				Log("YazarKasaBaglan" + ex.Message);
			}
			return YazarKasa.HataKod.GenelHata;
		}

		/// <summary>
		/// Opens a transaction on the current interface and prints the ticket header of the given
		/// type. When a ticket is already open (2080) it is resumed instead. Returns the result
		/// code, 0 on success.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private uint StartTicket(TTicketType ticketType)
		{
			ulong transactionHandle = 0ul;
			uint num = GmpNativeMethods.Fp3Start(CurrentInterface, ref transactionHandle, isBackground, GetDllVersion(CurrentInterface), 24, accountingExitCode, (accountingExitCode != null) ? accountingExitCode.Length : 0, null, 0, 10000);
			if (num == 0)
			{
				AddTransactionNode(CurrentInterface, transactionHandle, isBackground);
				num = GmpNativeMethods.Fp3TicketHeader(CurrentInterface, transactionHandle, ticketType, 10000);
			}
			else if (num == 2080)
			{
				num = ResumeTicket();
			}
			HandleErrorCode(num);
			return num;
		}
	}
}
