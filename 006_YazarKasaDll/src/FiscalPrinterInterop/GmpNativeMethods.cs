/*
 * Declares P/Invoke entry points into GmpSmartDLL.dll for a fiscal printer, plus a handful of
 * sqlite3.dll functions, all using the Cdecl calling convention. Most FP3 calls take a printer
 * handle and return a UInt32 status code, which the documentation above equates to 0 (FP_SUCCESS)
 * on success. The prepare calls instead fill a caller-supplied byte buffer of the stated size and
 * return an Int32. Fp3Start takes AttachedInfo by ref, so the native side can write it; the
 * ticket, payment, option-flag and Close calls take that same UInt64 by value. The SQLite imports
 * follow the library's usual cycle: open, prepare_v2, step, read columns, finalize, then close.
 */
using System;
using System.Runtime.InteropServices;
using GmpSampleSim;

namespace FiscalPrinterInterop
{
    /// <summary>
    /// Has no modifier, so the class is internal, and it contains only static extern declarations
    /// with no managed state. It imports GmpSampleSim only for the TTicketType and ST_DATE_TIME
    /// types used in the ticket-header and date-dialog signatures. The byte[] parameters are
    /// blittable, so the marshaler pins them during the call, and whatever the native side writes
    /// into them stays visible to the caller afterward. Callers must therefore allocate these
    /// arrays large enough, and when they carry text, end it with a 0x00 byte. The size arguments
    /// passed alongside should match the array lengths.
    /// </summary>
    class GmpNativeMethods
    {
        //-----------------------------------------------------------------------------

        /// <summary>
        /// @if English
        /// 
        /// @brief Get DLL Version
        /// 
        /// @else
        /// 
        /// @brief DLL versiyonunu al.
        /// 
        /// @endif
        /// <param name="pVersion">
        /// @if English
        /// Pre-allocated memory address of receiving a string 1064byte or more
        /// -# Should be initialized to 0x00
        /// -# Since it has string type, the end is NULL
        /// @else
        /// @n Tahsis edilmiş bellek adresi 1064byt ya da daha fazla karakter tipinde alınabilir.
        /// -# 0x00 olarak başlatılmalı.
        /// -# karakter türünde son NULL'dur.Cihaz ayarlarından ürün modeli;ör "TEPOD","FURY","ARMONI","GTOUCH" olmalıdır
        /// @endif
        /// </param>
        /// 
        /// @return 0(=FP_SUCCESS)
        /// <summary>
        /// @if English
        /// Return success of failure.
        /// 
        /// @retval FP_SUCCESS
        /// Success. 
        /// @endif
        /// 
        /// @if English
        /// @retval Other than FP_SUCCESS
        /// For detailed error code, please see @ref gmp_api_errcode_p.
        /// @else
        /// @retval FP_SUCCESS'ten daha iyi
        /// ayrınan detaylı hata kodu icin , lütfen@ref gmp_api_errcode_p'ye bakınız.
        /// @endif
        /// </summary>
        [DllImport("GmpSmartDLL.dll", EntryPoint = "GMP_GetDllVersion", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 GmpGetDllVersion(byte[] pVersion);

        //-----------------------------------------------------------------------------

        /// <summary>
        /// @brief Array to byte **
        /// </summary>
        [DllImport("GmpSmartDLL.dll", EntryPoint = "GenerateUniqueID", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 GenerateUniqueId(byte[] pBit);
        
        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_RemoveInterfaceByID", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3RemoveInterfaceById(string pID);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 SetXmlFilePath(string szPath);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 GetXmlFilePath(byte[] szPath);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FunctionCreateUniqueId", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3CreateUniqueId(UInt32 hFiscalPrinter, byte[] buf, Int32 bufSize);
        
        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_GetInterfaceHandleList", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3GetInterfaceHandleList(UInt32[] pResults, UInt32 pResultsNum);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_GetInterfaceID", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3GetInterfaceId(UInt32 intface, byte[] pID, UInt32 pSize);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_GetInterfaceHandleByID", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3GetInterfaceHandleById(ref UInt32 intface, byte[] pID);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FunctionCashierLogin", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3FunctionCashierLogin(UInt32 hFiscalPrinter, Int32 pResponseType, byte[] pPasswd);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FunctionAddCashier", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3FunctionAddCashier(UInt32 hFiscalPrinter, UInt16 index, byte[] pName, byte[] pPasswd, byte[] pInfo);
        
        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern void SetIniFilePath(byte[] szPath);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_Database_Open", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3DatabaseOpen(UInt32 hDatabase, byte[] path);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FileSystem_DirChange", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3FileSystemDirChange(UInt32 hFileSystem, byte[] szDir);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FileSystem_FileRead", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3FileSystemFileRead(UInt32 hFileSystem, byte[] szFileName, Int32 lOffset, Int32 lSize,
                                              byte[] pszBuffer, Int32 dwBufferSize, ref Int16 pusReadLen);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FileSystem_FileRemove", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3FileSystemFileRemove(UInt32 hFileSystem, byte[] szFileName);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FileSystem_FileRename", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3FileSystemFileRename(UInt32 hFileSystem, byte[] szOldFileName, byte[] szNewFileName);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FileSystem_FileWrite", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3FileSystemFileWrite(UInt32 hFileSystem, byte[] szFileName, Int32 lOffset, Int32 lSize,
                                              byte[] pszBuffer, Int16 usBufferLen);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_SetPluDatabaseInfo", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3SetPluDatabaseInfo(UInt32 hFileSystem, byte[] pAckSequence, Int16 usAckSequenceLen);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_GetPluDatabaseInfo", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3GetPluDatabaseInfo(UInt32 hFileSystem, byte[] pAckSequence, ref Int16 usAckSequenceLen,
                                              ref UInt32 info1, ref UInt32 info2, ref UInt32 info3);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "Database_Query", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 DatabaseQuery(byte[] pDatabase, ref UInt16 recordCount);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_Database_Query", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3DatabaseQuery(UInt32 handle, byte[] pDatabase, ref UInt16 recordCount);
        
        /// header prepare

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_SetTaxFree", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareSetTaxFree(byte[] buffer, Int32 size, Int32 option, byte[] BuyInvoiceNo, byte[] BuyInvoiceDate, byte[] ExitDate, byte[] PasaportNumber, byte[] CountryName);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_KasaAvans", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareKasaAvans(byte[] buffer, Int32 size, Int32 lYazdir, byte[] ALTTOPLAM, byte[] MEVCUTTOPLAM, byte[] IADE);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern IntPtr GetTagName(UInt32 pTag);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern void GetErrorMessage(UInt32 pErrorCode, byte[] pErrorMsg);

        /// virtual environment

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_DisplayPaymentSummary", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 Fp3DisplayPaymentSummary(UInt32 hFiscalPrinter, UInt64 AttachedInfo, Int32 lYazdir);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FunctionCashierLogout", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 Fp3FunctionCashierLogout(UInt32 hFiscalPrinter);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FiscalPrinter_GetHandle", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt64 FiscalPrinterGetHandle();

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FiscalPrinter_ResetHandle", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern void FiscalPrinterResetHandle();

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_TicketHeader", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3TicketHeader(UInt32 hFiscalPrinter, UInt64 AttachedInfo, TTicketType pType, Int32 lYazdir);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_PrintTotalsAndPayments", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3PrintTotalsAndPayments(UInt32 hFiscalPrinter, UInt64 AttachedInfo, Int32 lYazdir);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_PrintBeforeMF", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3PrintBeforeMF(UInt32 hFiscalPrinter, UInt64 AttachedInfo, Int32 lYazdir);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_PrintMF", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3PrintMF(UInt32 hFiscalPrinter, UInt64 AttachedInfo, Int32 lYazdir);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_Ping", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3Ping(UInt32 hFiscalPrinter, Int32 lYazdir);

        /// GMP life cycle

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_Start", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3Start(UInt32 hFiscalPrinter, ref UInt64 AttachedInfo, byte comport,
                                byte[] ip, Int32 ipSize, byte[] port, Int32 portSize, byte[] deviceId, Int32 deviceIdSize, Int32 lusbPath);
        
        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_Close", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3Close(UInt32 hFiscalPrinter, UInt64 AttachedInfo, Int32 lYazdir);
        
        /// parameter request

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FunctionEcrParameter", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3FunctionEcrParameter(UInt32 hFiscalPrinter, Int32 lYazdir);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FunctionBankingParameter", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3FunctionBankingParameter(UInt32 hFiscalPrinter, Int32 lYazdir);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FunctionOpenDrawer", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3FunctionOpenDrawer(UInt32 hFiscalPrinter);
        
        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_GetCurrentFiscalCounters", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3GetCurrentFiscalCounters(UInt32 hFiscalPrinter, ref UInt16 pXReports, ref UInt16 pZReports, ref UInt16 pMFReports);

        /// database commands

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "Database_GetHandle", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 DatabaseGetHandle();

        //-----------------------------------------------------------------------------
        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_Database_GetHandle", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3DatabaseGetHandle(UInt32 hFiscalPrinter);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_Database_Close", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3DatabaseClose(UInt32 handle);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_Database_QueryReset", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3DatabaseQueryReset(UInt32 hDatabase);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_Database_QueryFinish", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3DatabaseQueryFinish(UInt32 hDatabase);


        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FunctionEkuPing", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3FunctionEkuPing(UInt32 hFiscalPrinter, Int32 lYazdir);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_GetTlvData", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3GetTlvData(UInt32 hFiscalPrinter, Int32 ID, byte[] buf, Int16 bufSize, ref Int16 dataSize);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "gmpReadTLVlen_HL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt16 GmpReadTlvLenHl(ref UInt16 buf, byte[] TLV, UInt16 pos);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "gmpReadTLVtag_HL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt16 GmpReadTlvTagHl(ref UInt32 buf, byte[] TLV, UInt16 pos);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "gmpTlvSetLen", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt16 GmpTlvSetLen(byte[] TLV, UInt16 pos);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "gmpSetTLV_HL", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt16 GmpSetTlvHl(byte[] TLV, Int32 tagHex, UInt32 buf, byte[] value, UInt16 pos);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "gmpSetTLVbcd", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt16 GmpSetTlvBcd(byte[] TLV, UInt32 tagNo, UInt32 bcdVal, UInt16 pos);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "gmpSearchTLV", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 GmpSearchTlv(UInt32 hTlv, Int32 tag, byte[] TLV, UInt16 TLV_Len, byte[] Pos, UInt16 len);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "gmpSearchTLVbcd_8", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 GmpSearchTlvBcd8(UInt32 hTlv, Int32 tag, byte[] TLV, UInt16 TLV_Len, byte[] BufPos, byte iDecimalCount);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "gmpSearchTLVbcd_16", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 GmpSearchTlvBcd16(UInt32 hTlv, Int32 tag, byte[] TLV, UInt16 TLV_Len, byte[] BufPos, byte iDecimalCount);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "gmpSearchTLVbcd_32", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 GmpSearchTlvBcd32(UInt32 hTlv, Int32 tag, byte[] TLV, UInt16 TLV_Len, byte[] BufPos, byte iDecimalCount);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "gmpSearchTLVbcd_64", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 GmpSearchTlvBcd64(UInt32 hTlv, Int32 tag, byte[] TLV, UInt16 TLV_Len, byte[] BufPos, byte iDecimalCount);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_Start", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareStart(byte[] buffer, Int32 size, byte[] ip, Int32 ipSize, byte[] port, Int32 portSize, byte[] deviceId, Int32 deviceIdSize);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_TicketHeader", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareTicketHeader(byte[] buffer, Int32 size, TTicketType ticketType);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_Close", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareClose(byte[] buffer, Int32 size);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_OptionFlags", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareOptionFlags(byte[] buffer, Int32 size, UInt64 flags, UInt64 notflags);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_PrintBeforeMF", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PreparePrintBeforeMF(byte[] buffer, Int32 size);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_PrintMF", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PreparePrintMF(byte[] buffer, Int32 size);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_SetParkingTicket", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareSetParkingTicket(byte[] buffer, Int32 size, byte[] JetonBilgileri);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_PrintTotalsAndPayments", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PreparePrintTotalsAndPayments(byte[] buffer, Int32 size);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_VoidItem", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareVoidItem(byte[] buffer, Int32 size, UInt16 itemNumber, Int64 amount, byte dep);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_Matrahsiz", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareMatrahsiz(byte[] buffer, Int32 size, byte[] MATRAHSIZ, Int64 amount);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_Pretotal", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PreparePretotal(byte[] buffer, Int32 size);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_DisplayPaymentSummary", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareDisplayPaymentSummary(byte[] buffer, Int32 size);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_Plus", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PreparePlus(byte[] buffer, Int32 size, Int32 plus, UInt16 depID);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_Minus", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareMinus(byte[] buffer, Int32 size, Int32 minus, UInt16 depID);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_Inc", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareInc(byte[] buffer, Int32 size, byte inc, UInt16 depID);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_Dec", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareDec(byte[] buffer, Int32 size, byte dec, UInt16 depID);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_VoidPayment", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareVoidPayment(byte[] buffer, Int32 size, UInt16 index);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_VoidAll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareVoidAll(byte[] buffer, Int32 size);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_JumpToECR", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareJumpToEcr(byte[] buffer, Int32 size, UInt64 flags);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_SetTaxFreeRefundAmount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareSetTaxFreeRefundAmount(byte[] buffer, Int32 size, Int32 lRefundAmount, UInt16 depID);
        
        /// GMP event
        ///  By using dialog rendering command to GMP event send.
        ///  In response to GMP event, GMP dialog event should be replied to GMP.
        ///  Main Thread should show the dialog window to the user according to command dialog input.
        ///         Show the dialog window till block limit time.(Recommend 1000msec per 1 dialog)
        ///  The dialog output is a string.
        /// cf.) block : This will wait until the user enters is or is not received.
        /// Recommend : _prepareDialogPlus(1000) -> show the dialog(800ms) -> call user handler(200ms)

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_Text", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareText(byte[] buffer, Int32 size, UInt32 timeout, byte[] title, byte[] body, byte[] defaultText, byte[] validation, Int32 maxLen);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_Amount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareAmount(byte[] buffer, Int32 size, UInt32 timeout, byte[] title, byte[] body, byte[] defaultText, byte[] validation, Int32 maxLen, byte[] dummy, byte dim, Int32 dummy2);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_Password", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PreparePassword(byte[] buffer, Int32 size, UInt32 timeout, byte[] title, byte[] body, byte[] defaultText, byte[] validation, UInt16 hashVal, Int32 maxLen);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "prepare_MsgBox", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern Int32 PrepareMsgBox(byte[] buffer, Int32 size, UInt32 timeout, byte[] title, byte[] body, byte btn1, byte btn2, Int32 maxLen);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_SetuApplicationFunction", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3SetuApplicationFunction(
                                    UInt32 pFiscalPrinter,
                                    byte[] buffer,
                                    UInt32 size,
                                    byte[] ip,
                                    UInt32 ipSize,
                                    UInt32 comPort,
                                    UInt32 baud,
                                    byte[] urlData,
                                    UInt32 cmHours,
                                    string optionFlags);

        /// GMP FrontUI APPs!!! 

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_GetDialogInput_Text", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3GetDialogInputText(
                                                    UInt32 devHandle,
                                                    ref UInt32 replyId,
                                                    UInt32 pDataSize,
                                                    byte[] pTitle,
                                                    byte[] pBody,
                                                    byte[] pDefaultText,
                                                    byte[] pValidation,
                                                    Int32 maxLen,
                                                    Int32 timeout);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_GetDialogInput_Date", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3GetDialogInputDate(
                                                    UInt32 devHandle,
                                                    ref UInt32 replyId,
                                                    UInt32 pDataSize,
                                                    byte[] pTitle,
                                                    byte[] pBody,
                                                    byte[] pDefaultText,
                                                    ref ST_DATE_TIME dt,
                                                    Int32 maxLen,
                                                    Int32 timeout);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_GetDialogInput_Amount", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3GetDialogInputAmount(
                                                    UInt32 devHandle,
                                                    ref UInt32 replyId,
                                                    UInt32 pDataSize,
                                                    byte[] pTitle,
                                                    byte[] pBody,
                                                    byte[] pDefaultText,
                                                    byte[] pValidation,
                                                    Int32 maxLen,
                                                    byte[] dummy,
                                                    byte dim,
                                                    Int32 timeout);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_GetDialogInput_MsgBox", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3GetDialogInputMsgBox(
                                                    UInt32 devHandle,
                                                    ref UInt32 replyId,
                                                    UInt32 pDataSize,
                                                    byte[] pTitle,
                                                    byte[] pBody,
                                                    byte btn1,
                                                    byte btn2,
                                                    Int32 timeout);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_GetDialogInput_Password", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3GetDialogInputPassword(
                                                    UInt32 devHandle,
                                                    ref UInt32 replyId,
                                                    UInt32 pDataSize,
                                                    byte[] pTitle,
                                                    byte[] pBody,
                                                    byte[] pDefaultText,
                                                    byte[] pValidation,
                                                    Int32 maxLen,
                                                    Int32 timeout);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_OptionFlags", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3OptionFlags(UInt32 hFiscalPrinter, UInt64 AttachedInfo, ref UInt64 curflagsEx, UInt64 newflagsEx, UInt64 notFlagsEx, Int32 lYazdir);
        
        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_SetTlvData", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3SetTlvData(UInt32 hFiscalPrinter, UInt32 ID, byte[] buf, UInt16 bufSize);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_SendFrontStationPrint", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3SendFrontStationPrint(UInt32 hFiscalPrinter, UInt64 AttachedInfo, byte[] dizifisFNPayload, Int16 size, byte[] response, ref UInt16 responseSize, Int32 lYazdir);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FiscalPrinter_SendFrontStationPrint", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 FiscalPrinterSendFrontStationPrint(byte[] dizifisFNPayload, Int16 size, byte[] response, ref UInt16 responseSize, Int32 lYazdir);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_IsGmpPairingDone", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3IsGmpPairingDone(UInt32 hFiscalPrinter);

        //-----------------------------------------------------------------------------

        [DllImport("GmpSmartDLL.dll", EntryPoint = "FP3_FunctionLoadBackGroundHandleToFront", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern UInt32 Fp3FunctionLoadBackGroundHandleToFront(
            UInt32 hTlv_BackGround, UInt64 AttachedInfo, Int32 lYazdir);

        //-----------------------------------------------------------------------------

        [DllImport("sqlite3.dll", EntryPoint = "sqlite3_open", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Sqlite3Open(string fileName, out IntPtr db);
        //-----------------------------------------------------------------------------
        [DllImport("sqlite3.dll", EntryPoint = "sqlite3_close", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Sqlite3Close(IntPtr db);

        //-----------------------------------------------------------------------------

        [DllImport("sqlite3.dll", EntryPoint = "sqlite3_prepare_v2", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Sqlite3PrepareV2(
            IntPtr db,              /* Database handle */
            string sql,       /* SQL statement, UTF-8 encoded */
            int nByte,              /* Maximum length of zSql in bytes. */
            out IntPtr ppStmt,      /* OUT: Statement handle */
            IntPtr pzTail     /* OUT: Pointer to unused portion of zSql */
            );
        //-----------------------------------------------------------------------------

        [DllImport("sqlite3.dll", EntryPoint = "sqlite3_step", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Sqlite3Step(IntPtr pStmt);
        //-----------------------------------------------------------------------------

        [DllImport("sqlite3.dll", EntryPoint = "sqlite3_finalize", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Sqlite3Finalize(IntPtr pStmt);

        //-----------------------------------------------------------------------------

        [DllImport("sqlite3.dll", EntryPoint = "sqlite3_errmsg", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Sqlite3Errmsg(IntPtr db);
        //-----------------------------------------------------------------------------
        [DllImport("sqlite3.dll", EntryPoint = "sqlite3_column_count", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Sqlite3ColumnCount(IntPtr stmHandle);
        //-----------------------------------------------------------------------------
        [DllImport("sqlite3.dll", EntryPoint = "sqlite3_column_origin_name", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Sqlite3ColumnOriginName(IntPtr stmHandle, int iCol);

        //-----------------------------------------------------------------------------

        [DllImport("sqlite3.dll", EntryPoint = "sqlite3_column_type", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Sqlite3ColumnType(
            IntPtr stmHandle,
            int iCol)
            ;

        //-----------------------------------------------------------------------------

        [DllImport("sqlite3.dll", EntryPoint = "sqlite3_column_int", CallingConvention = CallingConvention.Cdecl)]
        public static extern int Sqlite3ColumnInt(
            IntPtr stmHandle,
            int iCol)
           ;
        //-----------------------------------------------------------------------------

        [DllImport("sqlite3.dll", EntryPoint = "sqlite3_column_text", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr Sqlite3ColumnText(
            IntPtr stmHandle,
            int iCol)
            ;
        //-----------------------------------------------------------------------------

        [DllImport("sqlite3.dll", EntryPoint = "sqlite3_column_double", CallingConvention = CallingConvention.Cdecl)]
        public static extern double
            Sqlite3ColumnDouble(
            IntPtr stmHandle,
            int iCol)
            ;

        //=============================================================================        
    }
}
