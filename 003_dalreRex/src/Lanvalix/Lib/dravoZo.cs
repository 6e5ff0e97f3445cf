/*
 * Declares plain data types nested in the partial class dravoZo, with no logic beyond their
 * constructors. RootList is a table of integer document-kind codes, and the two power-status
 * classes fill themselves through PlatformInvokeManager as soon as they are constructed. The
 * movement records (CS, CSTrans, BankTrans, CashTrans, ExprevTrans, OrdersTrans, StockTrans,
 * StockLotTrans, ActTrans) all carry the Root, RootId, RootReceiptNo and RootReceiptItemNo fields,
 * and every one of their constructors sets numbers to zero, strings to "" and dates to 1 January
 * 1753. EntegrasyonParamInfo bundles switches for an integration run, HareketZamanlari supplies
 * its period choice, and SYSTEMTIME mirrors the Win32 structure.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Web;
using System.Management;
using System.Diagnostics.Eventing;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Resources;
using Microsoft.Win32;
using Lanvalix.Lib;
using Lanvalix.GiroKart;
using MindFusion.Keyboard.WinForms;
using System.Security.Cryptography;
using System.Security;
using ErikEJ.SqlCe;
using PrireRio;
using OpenNETCF.Net.NetworkInformation;
using System.Runtime.ExceptionServices;
using Keys = System.Windows.Forms.Keys;
using FastReport.Utils;
using FastReport.Data;

namespace Lanvalix.Lib
{
    public partial class dravoZo
    {
        #region devir

        /// <summary>
        /// Table of document-kind codes in which each field's value equals the number at the end of
        /// its name, so StokTransfer_304 holds 304. The fields are instance fields set in the
        /// constructor rather than constants, so a caller needs a RootList object to read them, and
        /// nothing stops a caller from overwriting one. Names that share a hundreds digit share a
        /// name prefix: the 1xx fields start with Satis, the 2xx fields with Satinalma and the 3xx
        /// fields with Stok.
        /// </summary>
        public class RootList

        {
            public int SatisFatura_101;

            public int SatisIrsaliye_102;

            public int SatisSiparis_103;

            public int SatisIadeFat_104;

            public int SatisIadeIrs_120;

            public int SatinalmaFatura_201;

            public int SatinalmaIrs_202;

            public int SatinalmaSip_203;

            public int SatinalmaIadeFat_204;

            public int StokKarti_301;

            public int StokGiris_302;

            public int StokCikis_303;

            public int StokTransfer_304;

            public int StokSayim_325;

            public int StokTalep_315;

            public int NakitOdeme_403;

            public int CariGidenHavale_404;

            public int NakitTahsilat_406;

            public int CariGelenHavale_407;

            public int CariVirman_408;

            public int BankaGelenHavale_602;

            public int BankaGidenHavale_603;

            public int BankaVirman_604;

            public int KrediKartiTahsilat_605;

            public int KrediKartiOdeme_606;

            public int BankaGider_611;

            public int Bankagelir_613;

            public int KasaNakitOdeme_703;

            public int KasaNakitTahsilat_707;

            public int GelirFisi_802;

            public int GiderFisi_803;

            public int MusteriCekGiris_503;

            public int MusteriCekHareket_504;

            public int FirmaCekGiris_507;

            public int FirmaCekHareket_508;

            public int MusteriSenetGiris_511;

            public int MusteriSenetHareket_512;

            public int FirmaSenetGiris_515;

            public int KasaOdemeBanka_704;

            public int FirmaSenetHareket_516;

            /// <summary>
            /// Assigns every code. Declaration order and numeric order differ in places, for
            /// example StokSayim_325 before StokTalep_315 and KasaOdemeBanka_704 among the 5xx
            /// fields, which has no effect because each field is set by name. All forty-one values
            /// are distinct, so a stored number maps back to exactly one field.
            /// </summary>
            public RootList()

            {
                this.SatisFatura_101 = 101;

                this.SatisIrsaliye_102 = 102;

                this.SatisSiparis_103 = 103;

                this.SatisIadeFat_104 = 104;

                this.SatisIadeIrs_120 = 120;

                this.SatinalmaFatura_201 = 201;

                this.SatinalmaIrs_202 = 202;

                this.SatinalmaSip_203 = 203;

                this.SatinalmaIadeFat_204 = 204;

                this.StokKarti_301 = 301;

                this.StokGiris_302 = 302;

                this.StokCikis_303 = 303;

                this.StokTransfer_304 = 304;

                this.StokSayim_325 = 325;

                this.StokTalep_315 = 315;

                this.NakitOdeme_403 = 403;

                this.CariGidenHavale_404 = 404;

                this.NakitTahsilat_406 = 406;

                this.CariGelenHavale_407 = 407;

                this.CariVirman_408 = 408;

                this.BankaGelenHavale_602 = 602;

                this.BankaGidenHavale_603 = 603;

                this.BankaVirman_604 = 604;

                this.KrediKartiTahsilat_605 = 605;

                this.KrediKartiOdeme_606 = 606;

                this.BankaGider_611 = 611;

                this.Bankagelir_613 = 613;

                this.KasaNakitOdeme_703 = 703;

                this.KasaNakitTahsilat_707 = 707;

                this.GelirFisi_802 = 802;

                this.GiderFisi_803 = 803;

                this.MusteriCekGiris_503 = 503;

                this.MusteriCekHareket_504 = 504;

                this.FirmaCekGiris_507 = 507;

                this.FirmaCekHareket_508 = 508;

                this.MusteriSenetGiris_511 = 511;

                this.MusteriSenetHareket_512 = 512;

                this.FirmaSenetGiris_515 = 515;

                this.KasaOdemeBanka_704 = 704;

                this.FirmaSenetHareket_516 = 516;
            }
        }

        #endregion devir

        #region systempowerstatus

        /// <summary>
        /// Holds the extended power-status block. Constructing an instance immediately calls
        /// PlatformInvokeManager.GetSystemPowerStatusEx2 with this object, so each new instance is
        /// a fresh system query rather than an empty holder. The first twelve fields repeat
        /// SYSTEM_POWER_STATUS_EX in the same order and widths, and the voltage, current,
        /// temperature and chemistry fields follow them.
        /// </summary>
        public class SYSTEM_POWER_STATUS_EX2

        {
            // Fields

            public byte ACLineStatus;

            public byte BatteryFlag;

            public byte BatteryLifePercent;

            /// <summary>
            /// The Reserved fields keep the later fields at their positions, so the fields' order
            /// and their byte or UInt32 widths must match the native structure. Removing or
            /// reordering one would shift the value every later field receives.
            /// </summary>
            public byte Reserved1;

            public UInt32 BatteryLifeTime;

            public UInt32 BatteryFullLifeTime;

            public byte Reserved2;

            public byte BackupBatteryFlag;

            public byte BackupBatteryLifePercent;

            public byte Reserved3;

            public UInt32 BackupBatteryLifeTime;

            public UInt32 BackupBatteryFullLifeTime;

            public UInt32 BatteryVoltage;

            public UInt32 BatteryCurrent;

            public UInt32 BatteryAverageCurrent;

            public UInt32 BatteryAverageInterval;

            public UInt32 BatterymAHourConsumed;

            public UInt32 BatteryTemperature;

            public UInt32 BackupBatteryVoltage;

            /// <summary>
            /// A single byte at the end, after the run of UInt32 values, so its position depends on
            /// every field declared above it.
            /// </summary>
            public byte BatteryChemistry;

            // Constructors

            public SYSTEM_POWER_STATUS_EX2()

            {
                // GetSystemPowerStatusEx2 fills the fields of this instance, and ACLineStatus keeps
                // the value the call wrote into it.
                PlatformInvokeManager.GetSystemPowerStatusEx2(this, true);
            }
        }

        /// <summary>
        /// Shorter form of the power-status block without the voltage, current and temperature
        /// fields. Like the Ex2 class, it runs GetSystemPowerStatusEx on itself in its constructor,
        /// so reading the fields right after new gives the values that call wrote.
        /// </summary>
        public class SYSTEM_POWER_STATUS_EX

        {
            // Fields

            public byte ACLineStatus;

            public byte BatteryFlag;

            public byte BatteryLifePercent;

            public byte Reserved1;

            public UInt32 BatteryLifeTime;

            public UInt32 BatteryFullLifeTime;

            public byte Reserved2;

            public byte BackupBatteryFlag;

            public byte BackupBatteryLifePercent;

            public byte Reserved3;

            public UInt32 BackupBatteryLifeTime;

            public UInt32 BackupBatteryFullLifeTime;

            // Constructors

            public SYSTEM_POWER_STATUS_EX()

            {
                // GetSystemPowerStatusEx fills the fields of this instance, and ACLineStatus keeps
                // whatever the call stored there.
                PlatformInvokeManager.GetSystemPowerStatusEx(this, true);
            }
        }

        #endregion systempowerstatus

        #region hareket

        /// <summary>
        /// Record for a cheque or bond entry. It carries due-date data (DueDay, DueDate,
        /// DueopsDate), bank details (BankName, BankCheckno), a document number CSNo, a type field
        /// Cstype and position fields (LastPos, Selfendorse, Revrisk), all of which are left for
        /// the caller to fill.
        /// </summary>
        public class CS

        {
            public int ActId;

            public int CashId;

            public int CSId;

            public int Root;

            public int RootId;

            public int RootReceiptItemNo;

            public int DueDay;

            public int LastPos;

            public int Selfendorse;

            public int Revrisk;

            public string CurrCode;

            public string CurrCodeTrans;

            public DateTime TransDate;

            public DateTime CurrDate;

            public DateTime DueDate;

            public DateTime DueopsDate;

            public string RootReceiptNo;

            public double CurrTotal;

            public double CurrExc;

            public double Total;

            public string BankCheckno;

            public string BankName;

            public int Cstype;

            public string CSNo;

            /// <summary>
            /// Sets every numeric field to 0, every string to "" and every date to 1753-01-01, so
            /// no field starts as null and callers can use the strings without a null check.
            /// </summary>
            public CS()

            {
                this.ActId = 0;

                this.CashId = 0;

                this.CSId = 0;

                this.Root = 0;

                this.RootId = 0;

                this.RootReceiptItemNo = 0;

                this.DueDay = 0;

                this.LastPos = 0;

                this.Selfendorse = 0;

                this.Revrisk = 0;

                this.CurrCode = "";

                this.CurrCodeTrans = "";

                // 1 January 1753 is the earliest value SQL Server's datetime type accepts, so this
                // default can be written to such a column. DateTime.MinValue, in year 1, would be
                // rejected there.
                this.TransDate = new DateTime(1753, 1, 1);

                this.CurrDate = new DateTime(1753, 1, 1);

                this.DueDate = new DateTime(1753, 1, 1);

                this.DueopsDate = new DateTime(1753, 1, 1);

                this.RootReceiptNo = "";

                this.CurrTotal = 0;

                this.CurrExc = 0;

                this.Total = 0;

                this.BankCheckno = "";

                this.BankName = "";

                this.Cstype = 0;

                this.CSNo = "";
            }
        }

        /// <summary>
        /// Movement record for a cheque or bond. It has the same identifying, currency and Root
        /// fields as CS, adds ItemNo, and drops the due-date and bank-detail fields, so copying
        /// from a CS object sets only the shared fields.
        /// </summary>
        public class CSTrans

        {
            public int ActId;

            public int CashId;

            public int CSId;

            public int ItemNo;

            public int Root;

            public int RootId;

            public int RootReceiptItemNo;

            public int LastPos;

            public string CurrCode;

            public string CurrCodeTrans;

            public DateTime TransDate;

            public DateTime CurrDate;

            public string RootReceiptNo;

            public double CurrTotal;

            public double CurrExc;

            public double Total;

            public CSTrans()

            {
                this.ActId = 0;

                this.CashId = 0;

                this.CSId = 0;

                this.ItemNo = 0;

                this.Root = 0;

                this.RootId = 0;

                this.RootReceiptItemNo = 0;

                this.LastPos = 0;

                this.CurrCode = "";

                this.CurrCodeTrans = "";

                this.TransDate = new DateTime(1753, 1, 1);

                this.CurrDate = new DateTime(1753, 1, 1);

                this.RootReceiptNo = "";

                this.CurrTotal = 0;

                this.CurrExc = 0;

                this.Total = 0;
            }
        }

        /// <summary>
        /// Bank movement record with separate Debit/Credit and CurrDebit/CurrCredit pairs plus
        /// CurrPrice, CurrTotal and CurrExc. Nothing in this type links these values to one
        /// another, so whatever fills the object must keep them consistent.
        /// </summary>
        public class BankTrans

        {
            public int ActId;

            public int BankId;

            public int ItemNo;

            public int TransType;

            public int Root;

            public int RootId;

            public int RootReceiptItemNo;

            public DateTime TransDate;

            public DateTime CurrDate;

            public double Debit;

            public double Credit;

            public double CurrDebit;

            public double CurrCredit;

            public string Description;

            public double CurrPrice;

            public double CurrTotal;

            public double CurrExc;

            public string CurrCode;

            public string CurrCodeTrans;

            public string RootReceiptNo;

            /// <summary>
            /// Applies the same defaults as the other movement records; Description starts as ""
            /// like the currency and receipt-number strings.
            /// </summary>
            public BankTrans()

            {
                this.ActId = 0;

                this.BankId = 0;

                this.ItemNo = 0;

                this.TransType = 0;

                this.Root = 0;

                this.RootId = 0;

                this.RootReceiptItemNo = 0;

                this.TransDate = new DateTime(1753, 1, 1);

                this.CurrDate = new DateTime(1753, 1, 1);

                this.Debit = 0;

                this.Credit = 0;

                this.CurrDebit = 0;

                this.CurrCredit = 0;

                this.CurrPrice = 0;

                this.CurrTotal = 0;

                this.CurrExc = 0;

                this.Description = "";

                this.CurrCode = "";

                this.CurrCodeTrans = "";

                this.RootReceiptNo = "";
            }
        }

        /// <summary>
        /// Cash movement record. It has every field of BankTrans plus CashId, and the constructor
        /// sets both BankId and CashId to 0, so a row with only one account filled keeps 0 in the
        /// other.
        /// </summary>
        public class CashTrans

        {
            public int ActId;

            public int BankId;

            public int CashId;

            public int ItemNo;

            public int TransType;

            public int Root;

            public int RootId;

            public int RootReceiptItemNo;

            public DateTime TransDate;

            public DateTime CurrDate;

            public double Debit;

            public double Credit;

            public double CurrDebit;

            public double CurrCredit;

            public string Description;

            public double CurrPrice;

            public double CurrTotal;

            public double CurrExc;

            public string CurrCode;

            public string CurrCodeTrans;

            public string RootReceiptNo;

            public CashTrans()

            {
                this.ActId = 0;

                this.BankId = 0;

                this.CashId = 0;

                this.ItemNo = 0;

                this.TransType = 0;

                this.Root = 0;

                this.RootId = 0;

                this.RootReceiptItemNo = 0;

                this.TransDate = new DateTime(1753, 1, 1);

                this.CurrDate = new DateTime(1753, 1, 1);

                this.Debit = 0;

                this.Credit = 0;

                this.CurrDebit = 0;

                this.CurrCredit = 0;

                this.CurrPrice = 0;

                this.CurrTotal = 0;

                this.CurrExc = 0;

                this.Description = "";

                this.CurrCode = "";

                this.CurrCodeTrans = "";

                this.RootReceiptNo = "";
            }
        }

        /// <summary>
        /// Income or expense movement record, shaped like CashTrans but with ExprevId in place of
        /// BankId, alongside CashId. Its amounts use the same Debit/Credit and Curr* fields.
        /// </summary>
        public class ExprevTrans

        {
            public int ActId;

            public int ExprevId;

            public int CashId;

            public int ItemNo;

            public int TransType;

            public int Root;

            public int RootId;

            public int RootReceiptItemNo;

            public DateTime TransDate;

            public DateTime CurrDate;

            public double Debit;

            public double Credit;

            public double CurrDebit;

            public double CurrCredit;

            public string Description;

            public double CurrPrice;

            public double CurrTotal;

            public double CurrExc;

            public string CurrCode;

            public string CurrCodeTrans;

            public string RootReceiptNo;

            public ExprevTrans()

            {
                this.ActId = 0;

                this.ExprevId = 0;

                this.CashId = 0;

                this.ItemNo = 0;

                this.TransType = 0;

                this.Root = 0;

                this.RootId = 0;

                this.RootReceiptItemNo = 0;

                this.TransDate = new DateTime(1753, 1, 1);

                this.CurrDate = new DateTime(1753, 1, 1);

                this.Debit = 0;

                this.Credit = 0;

                this.CurrDebit = 0;

                this.CurrCredit = 0;

                this.CurrPrice = 0;

                this.CurrTotal = 0;

                this.CurrExc = 0;

                this.Description = "";

                this.CurrCode = "";

                this.CurrCodeTrans = "";

                this.RootReceiptNo = "";
            }
        }

        // siparis trans icin sadece
        public class OrdersTrans

        {
            /// <summary>
            /// Order movements identify their row with ReceiptId, ItemNo and TransItemNo, and
            /// record up to three quantities instead of any monetary amount.
            /// </summary>
            public int ReceiptId;

            public int ItemNo;

            public int TransItemNo;

            public int Root;

            public int RootId;

            public DateTime TransDate;

            public double Quantity;

            public double Quantity2;

            public double Quantity3;

            public string RootReceiptNo;

            /// <summary>
            /// Unlike every other record here, RootReceiptItemNo in this class is a string and
            /// defaults to "". A value copied from an int RootReceiptItemNo in another record needs
            /// converting.
            /// </summary>
            public string RootReceiptItemNo;

            /// <summary>
            /// Zeroes all three quantities and uses the same 1753-01-01 default date as the other
            /// records.
            /// </summary>
            public OrdersTrans()

            {
                this.ReceiptId = 0;

                this.ItemNo = 0;

                this.TransItemNo = 0;

                this.Root = 0;

                this.RootId = 0;

                this.TransDate = new DateTime(1753, 1, 1);

                this.Quantity = 0;

                this.Quantity2 = 0;

                this.Quantity3 = 0;

                this.RootReceiptNo = "";

                this.RootReceiptItemNo = "";
            }
        }

        /// <summary>
        /// Stock movement record that holds quantities (QEntry, QExit) alongside amounts (Debit,
        /// Credit, Price, Total), the currency trio, and Vat with VatTotal. DepotId, StockLotsId
        /// and GradeId tie the row to a depot, lot and grade, and all three start at 0.
        /// </summary>
        public class StockTrans

        {
            public int StockId;

            public int ActId;

            public int TransType;

            public int ItemNo;

            public int EmployeeId;

            public int Root;

            public int RootId;

            public int RootReceiptItemNo;

            public DateTime TransDate;

            public DateTime CurrDate;

            /// <summary>
            /// Entry quantity and exit quantity are separate fields, each defaulting to 0. A row
            /// that moves stock one way leaves the other quantity at 0 unless the caller sets it.
            /// </summary>
            public double QEntry;

            public double Debit;

            public double QExit;

            public double Credit;

            public double Price;

            public double Total;

            public double CurrPrice;

            public double CurrTotal;

            public double CurrExc;

            public string Description;

            public string CurrCode;

            public double Vat;

            public double VatTotal;

            public string RootReceiptNo;

            public int DepotId;

            public int StockLotsId;

            public int GradeId;

            public StockTrans()

            {
                this.StockId = 0;

                this.ActId = 0;

                this.TransType = 0;

                this.ItemNo = 0;

                this.EmployeeId = 0;

                this.Root = 0;

                this.RootId = 0;

                this.RootReceiptItemNo = 0;

                this.TransDate = new DateTime(1753, 1, 1);

                this.CurrDate = new DateTime(1753, 1, 1);

                this.QEntry = 0;

                this.Debit = 0;

                this.QExit = 0;

                this.Credit = 0;

                this.Price = 0;

                this.Total = 0;

                this.CurrPrice = 0;

                this.CurrTotal = 0;

                this.CurrExc = 0;

                this.Description = "";

                this.CurrCode = "";

                this.Vat = 0;

                this.VatTotal = 0;

                this.RootReceiptNo = "";

                this.DepotId = 0;

                this.StockLotsId = 0;

                this.GradeId = 0;
            }
        }

        /// <summary>
        /// Lot-level movement record carrying a depot, a lot, the entryexit int and three
        /// quantities, plus the shared Root fields. It has no currency or amount fields at all.
        /// </summary>
        public class StockLotTrans

        {
            public int Root;

            public int RootId;

            public int RootReceiptItemNo;

            public int DepotId;

            public int StockLotsId;

            public int entryexit;

            public DateTime TransDate;

            public double Quantity;

            public double Quantity2;

            public double Quantity3;

            public string RootReceiptNo;

            public StockLotTrans()

            {
                this.Root = 0;

                this.RootId = 0;

                this.RootReceiptItemNo = 0;

                this.DepotId = 0;

                this.StockLotsId = 0;

                this.entryexit = 0;

                this.TransDate = new DateTime(1753, 1, 1);

                this.Quantity = 0;

                this.Quantity2 = 0;

                this.Quantity3 = 0;

                this.RootReceiptNo = "";
            }
        }

        /// <summary>
        /// Account movement record that also carries StockId and DepotId. It has Debit/Credit and
        /// CurrDebit/CurrCredit pairs with the currency fields, but unlike BankTrans it has no
        /// CurrCodeTrans field.
        /// </summary>
        public class ActTrans

        {
            public int StockId;

            public int ActId;

            public int TransType;

            public int ItemNo;

            public int EmployeeId;

            public int Root;

            public int RootId;

            public int RootReceiptItemNo;

            public int DepotId;

            public DateTime TransDate;

            public DateTime CurrDate;

            public double Debit;

            public double Credit;

            public double CurrDebit;

            public double CurrCredit;

            public double CurrPrice;

            public double CurrTotal;

            public double CurrExc;

            public string Description;

            public string CurrCode;

            public string RootReceiptNo;

            public ActTrans()

            {
                this.StockId = 0;

                this.ActId = 0;

                this.TransType = 0;

                this.ItemNo = 0;

                this.EmployeeId = 0;

                this.Root = 0;

                this.RootId = 0;

                this.RootReceiptItemNo = 0;

                this.DepotId = 0;

                this.TransDate = new DateTime(1753, 1, 1);

                this.CurrDate = new DateTime(1753, 1, 1);

                this.Debit = 0;

                this.Credit = 0;

                this.CurrDebit = 0;

                this.CurrCredit = 0;

                this.CurrPrice = 0;

                this.CurrTotal = 0;

                this.CurrExc = 0;

                this.Description = "";

                this.CurrCode = "";

                this.RootReceiptNo = "";
            }
        }

        #endregion hareket

        #region entegrasyon

        /// <summary>
        /// Options object for an integration run. The constructor sets the V* selection flags,
        /// ShowProgress and RunThread. prnt, IslemSon and hz are not assigned there, so they keep
        /// the language defaults: null, false and HareketZamanlari.Devir (value 0).
        /// </summary>
        public class EntegrasyonParamInfo : object

        {
            /// <summary>
            /// A WinForms Control reference that the object does not create; it stays null until a
            /// caller sets it.
            /// </summary>
            public Control prnt;

            public bool IslemSon;

            public bool VStokBakiye;

            public bool VCariBakiye;

            public bool VStokHareket;

            public bool VCariHareket;

            /// <summary>
            /// Not set in the constructor, so a new object holds 0, which is Devir, until a caller
            /// picks another period.
            /// </summary>
            public HareketZamanlari hz;

            public bool ShowProgress;

            public bool VDepoBakiye;

            public bool VGenelTanimlar;

            public bool VKabulOlmamisTransfer;

            public bool RunThread;

            /// <summary>
            /// Every selection flag starts false, so a freshly built object selects nothing until
            /// the caller turns on the wanted V* options.
            /// </summary>
            public EntegrasyonParamInfo()

            {
                this.VStokBakiye = false;

                this.VCariBakiye = false;

                this.VStokHareket = false;

                this.VCariHareket = false;

                this.VDepoBakiye = false;

                // ShowProgress is the only flag that starts true; a caller must set it to false
                // explicitly to turn it off.
                this.ShowProgress = true;

                this.VGenelTanimlar = false;

                this.VKabulOlmamisTransfer = false;

                this.RunThread = false;
            }
        }

        /// <summary>
        /// Period choices numbered implicitly from Devir = 0, giving BirHafta 1, BirAy 2, Ikiay 3,
        /// UcAy 4 and Tumu 5. Inserting a member before Tumu would renumber every member after it,
        /// including any value stored as an int.
        /// </summary>
        public enum HareketZamanlari
        {
            Devir = 0,

            BirHafta,

            BirAy,

            Ikiay,

            UcAy,

            Tumu
        }

        #endregion entegrasyon

        /// <summary>
        /// Value-type copy of the Win32 SYSTEMTIME layout: eight 16-bit fields, 16 bytes in total,
        /// in the Win32 order, where wDayOfWeek comes before wDay. Reordering the fields would
        /// mismatch that layout. The fields are signed short where the Win32 fields are unsigned,
        /// but calendar values fit in either.
        /// </summary>
        public struct SYSTEMTIME
        {
            public short wYear;

            public short wMonth;

            public short wDayOfWeek;

            public short wDay;

            public short wHour;

            public short wMinute;

            public short wSecond;

            public short wMilliseconds;
        }
    }
}
