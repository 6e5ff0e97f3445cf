/*
 * Declares nested record classes of dravoZo that carry plain data and set their own defaults; none
 * of them contains logic beyond constructors and alias properties. RootList's constructor gives
 * each document kind a numeric code, grouped by hundreds. The two power-status classes come
 * prefilled with either all-ones values or zeros. Most other classes are transaction records
 * (cheque, bank, cash, expense/revenue, order, stock, lot, account). Each of them shares the Root,
 * RootId, RootReceiptNo and RootReceiptItemNo fields and starts with "YTL" currency codes,
 * DateTime.MinValue dates and "0" strings where it has them.
 */
using System;
using System.Windows.Forms;

public partial class dravoZo {
  public partial class RootList {

    /// <summary>
    /// Codes are grouped by hundreds: 1xx sales, 2xx purchase, 3xx stock, 4xx cash and
    /// current-account movements, 5xx cheques and notes, 6xx bank, 7xx cash register, 8xx vouchers.
    /// Within a group the numbers are not contiguous (sales return waybill is 120, stock request
    /// 315 and stock count 325). All 40 values are distinct, so a code identifies exactly one
    /// member; keep them unique when adding kinds.
    /// </summary>
    public RootList() {
      SalesInvoice = 101;
      SalesWaybill = 102;
      SalesOrder = 103;
      SalesReturnInvoice = 104;
      SalesReturnWaybill = 120;
      PurchaseInvoice = 201;
      PurchaseWaybill = 202;
      PurchaseOrder = 203;
      PurchaseReturnInvoice = 204;
      StockCard = 301;
      StockIn = 302;
      StockOut = 303;
      StockTransfer = 304;
      StockCount = 325;
      StockRequest = 315;
      CashPayment = 403;
      CurrentAccountOutgoingTransfer = 404;
      CashCollection = 406;
      CurrentAccountIncomingTransfer = 407;
      CurrentAccountTransfer = 408;
      BankIncomingTransfer = 602;
      BankOutgoingTransfer = 603;
      BankTransfer = 604;
      CreditCardCollection = 605;
      CreditCardPayment = 606;
      BankExpense = 611;
      BankIncome = 613;
      CashRegisterPayment = 703;
      CashRegisterCollection = 707;
      IncomeVoucher = 802;
      ExpenseVoucher = 803;
      // Cheque and note codes come in pairs where the movement code is the "in" code plus one:
      // 503/504, 507/508, 511/512, 515/516.
      CustomerCheckIn = 503;
      CustomerCheckMovement = 504;
      CompanyCheckIn = 507;
      CompanyCheckMovement = 508;
      CustomerNoteIn = 511;
      CustomerNoteMovement = 512;
      CompanyNoteIn = 515;
      // Assigned among the note codes but valued 704, so it belongs to the 7xx cash-register
      // group. The order of these assignments has no effect on the values.
      CashRegisterToBank = 704;
      CompanyNoteMovement = 516;
    }
  }
  /// <summary>
  /// Holds the same battery and power fields as the Windows SYSTEM_POWER_STATUS_EX2 structure, as a
  /// class with public fields.
  /// </summary>
  public class SYSTEM_POWER_STATUS_EX2 {
    public byte ACLineStatus;
    public byte BatteryFlag;
    public byte BatteryLifePercent;
    public byte Reserved1;
    public uint BatteryLifeTime;
    public uint BatteryFullLifeTime;
    public byte Reserved2;
    public byte BackupBatteryFlag;
    public byte BackupBatteryLifePercent;
    public byte Reserved3;
    public uint BackupBatteryLifeTime;
    public uint BackupBatteryFullLifeTime;
    public uint BatteryVoltage;
    public uint BatteryCurrent;
    public uint BatteryAverageCurrent;
    public uint BatteryAverageInterval;
    public uint BatterymAHourConsumed;
    public uint BatteryTemperature;
    public uint BackupBatteryVoltage;
    public byte BatteryChemistry;
    /// <summary>
    /// Every field starts at the maximum of its type: 255 for byte, 4294967295 (uint.MaxValue) for
    /// uint. The Windows power-status structures use these all-ones values to mean "unknown". A
    /// fresh instance therefore never looks like a real zero reading.
    /// </summary>
    public SYSTEM_POWER_STATUS_EX2() {
      ACLineStatus = Convert.ToByte(255);
      BatteryFlag = Convert.ToByte(255);
      BatteryLifePercent = Convert.ToByte(255);
      Reserved1 = Convert.ToByte(255);
      // The literal 4294967295 is too large for int, so C# types it as uint. Convert.ToUInt32
      // returns it unchanged; a value past uint.MaxValue would not compile as uint and Convert
      // would throw OverflowException.
      BatteryLifeTime = Convert.ToUInt32(4294967295);
      BatteryFullLifeTime = Convert.ToUInt32(4294967295);
      Reserved2 = Convert.ToByte(255);
      BackupBatteryFlag = Convert.ToByte(255);
      BackupBatteryLifePercent = Convert.ToByte(255);
      Reserved3 = Convert.ToByte(255);
      BackupBatteryLifeTime = Convert.ToUInt32(4294967295);
      BackupBatteryFullLifeTime = Convert.ToUInt32(4294967295);
      BatteryVoltage = Convert.ToUInt32(4294967295);
      BatteryCurrent = Convert.ToUInt32(4294967295);
      BatteryAverageCurrent = Convert.ToUInt32(4294967295);
      BatteryAverageInterval = Convert.ToUInt32(4294967295);
      BatterymAHourConsumed = Convert.ToUInt32(4294967295);
      BatteryTemperature = Convert.ToUInt32(4294967295);
      BackupBatteryVoltage = Convert.ToUInt32(4294967295);
      BatteryChemistry = Convert.ToByte(255);
    }
  }
  public class SYSTEM_POWER_STATUS_EX {
    public byte ACLineStatus;
    public byte BatteryFlag;
    public byte BatteryLifePercent;
    public byte Reserved1;
    public uint BatteryLifeTime;
    public uint BatteryFullLifeTime;
    public byte Reserved2;
    public byte BackupBatteryFlag;
    public byte BackupBatteryLifePercent;
    public byte Reserved3;
    public uint BackupBatteryLifeTime;
    public uint BackupBatteryFullLifeTime;

    /// <summary>
    /// Unlike the EX2 class, Convert.ToByte(null) and Convert.ToUInt32(null) both return 0, so
    /// every field of this record starts at zero.
    /// </summary>
    public SYSTEM_POWER_STATUS_EX() {
      ACLineStatus = Convert.ToByte(null);
      BatteryFlag = Convert.ToByte(null);
      BatteryLifePercent = Convert.ToByte(null);
      Reserved1 = Convert.ToByte(null);
      BatteryLifeTime = Convert.ToUInt32(null);
      BatteryFullLifeTime = Convert.ToUInt32(null);
      Reserved2 = Convert.ToByte(null);
      BackupBatteryFlag = Convert.ToByte(null);
      BackupBatteryLifePercent = Convert.ToByte(null);
      Reserved3 = Convert.ToByte(null);
      BackupBatteryLifeTime = Convert.ToUInt32(null);
      BackupBatteryFullLifeTime = Convert.ToUInt32(null);
    }
  }
  public class ChequeSchedule {
    public int ActId;
    public int CashId;
    public int CSId;
    public DateTime CurrDate;
    public double CurrExc;
    public double CurrTotal;
    public int Root;
    public int RootId;
    public int RootReceiptItemNo;
    public string RootReceiptNo;
    public int LastPos;
    public int DueDay;
    public DateTime DueDate;
    public DateTime DueopsDate;
    public DateTime TransDate;
    public double Total;
    public string CurrCode;
    public string CurrCodeTrans;
    public string BankCheckno;
    public string BankName;
    public string CSNo;
    public int Selfendorse;
    public int Revrisk;
    public int Cstype;

    /// <summary>
    /// Dates start at DateTime.MinValue as an "unset" marker, and both currency codes start as
    /// "YTL". RootReceiptNo starts as "0" while the bank and number strings start empty. DueDay
    /// defaults to 90 but DueDate is not derived from it here; it stays MinValue until set.
    /// </summary>
    public ChequeSchedule() {
      ActId = 0;
      CashId = 0;
      CSId = 0;
      CurrDate = DateTime.MinValue;
      CurrExc = 0;
      CurrTotal = 0;
      Root = 0;
      RootId = 0;
      RootReceiptItemNo = 0;
      RootReceiptNo = "0";
      // LastPos starts at 9 here and in CSTrans, not 0 like the other integers.
      LastPos = 9;
      DueDay = 90;
      DueDate = DateTime.MinValue;
      DueopsDate = DateTime.MinValue;
      TransDate = DateTime.MinValue;
      Total = 0;
      CurrCode = "YTL";
      CurrCodeTrans = "YTL";
      BankCheckno = "";
      BankName = "";
      CSNo = "";
      Selfendorse = 0;
      Revrisk = 0;
      // Cstype defaults to 1, so a new schedule is not type 0.
      Cstype = 1;
    }
  }
  public class CSTrans {
    public int ActId;
    public int CashId;
    public int CSId;
    public int ItemNo;
    public int LastPos;
    public DateTime CurrDate;
    public double CurrExc;
    public double CurrTotal;
    public int Root;
    public int RootId;
    public int RootReceiptItemNo;
    public string RootReceiptNo;
    public DateTime TransDate;
    public double Total;
    public string CurrCode;
    public string CurrCodeTrans;

    /// <summary>
    /// Uses the same defaults as the matching fields of ChequeSchedule (LastPos 9, "YTL", "0"
    /// receipt number), which keeps values consistent when one record is filled from the other.
    /// </summary>
    public CSTrans() {
      ActId = 0;
      CashId = 0;
      CSId = 0;
      ItemNo = 0;
      LastPos = 9;
      CurrDate = DateTime.MinValue;
      CurrExc = 0;
      CurrTotal = 0;
      Root = 0;
      RootId = 0;
      RootReceiptItemNo = 0;
      RootReceiptNo = "0";
      TransDate = DateTime.MinValue;
      Total = 0;
      CurrCode = "YTL";
      CurrCodeTrans = "YTL";
    }
  }
  public class BankTrans {
    public int ActId;
    public int BankId;
    public int ItemNo;
    public int TransType;
    public DateTime CurrDate;
    public double CurrCredit;
    public double CurrDebit;
    public double CurrExc;
    public double CurrPrice;
    public double CurrTotal;
    public double Credit;
    public string Description;
    public double Debit;
    public int Root;
    public int RootId;
    public int RootReceiptItemNo;
    public string RootReceiptNo;
    public DateTime TransDate;
    public string CurrCode;
    public string CurrCodeTrans;

    /// <summary>
    /// Description starts as the string "0", not empty or null, as in CashTrans, ExprevTrans,
    /// StockTrans and ActTrans. A check for "no description" must compare against "0".
    /// </summary>
    public BankTrans() {
      ActId = 0;
      BankId = 0;
      ItemNo = 0;
      TransType = 0;
      CurrDate = DateTime.MinValue;
      CurrCredit = 0;
      CurrDebit = 0;
      CurrExc = 0;
      CurrPrice = 0;
      CurrTotal = 0;
      Credit = 0;
      Description = "0";
      Debit = 0;
      Root = 0;
      RootId = 0;
      RootReceiptItemNo = 0;
      RootReceiptNo = "0";
      TransDate = DateTime.MinValue;;
      CurrCode = "YTL";
      CurrCodeTrans = "YTL";
    }
  }
  /// <summary>
  /// Has the same field set as BankTrans plus CashId, and the same defaults.
  /// </summary>
  public class CashTrans {
    public int ActId;
    public int BankId;
    public int CashId;
    public int ItemNo;
    public int TransType;
    public DateTime CurrDate;
    public double CurrCredit;
    public double CurrDebit;
    public double CurrExc;
    public double CurrPrice;
    public double CurrTotal;
    public double Credit;
    public string Description;
    public double Debit;
    public int Root;
    public int RootId;
    public int RootReceiptItemNo;
    public string RootReceiptNo;
    public DateTime TransDate;
    public string CurrCode;
    public string CurrCodeTrans;

    public CashTrans() {
      ActId = 0;
      BankId = 0;
      CashId = 0;
      ItemNo = 0;
      TransType = 0;
      CurrDate = DateTime.MinValue;
      CurrCredit = 0;
      CurrDebit = 0;
      CurrExc = 0;
      CurrPrice = 0;
      CurrTotal = 0;
      Root = 0;
      RootId = 0;
      RootReceiptItemNo = 0;
      RootReceiptNo = "0";
      TransDate = DateTime.MinValue;
      Credit = 0;
      Description = "0";
      Debit = 0;
      CurrCode = "YTL";
      CurrCodeTrans = "YTL";
    }
  }
  /// <summary>
  /// Mirrors CashTrans field for field, except that ExprevId takes the place of BankId. All other
  /// defaults match.
  /// </summary>
  public class ExprevTrans {
    public int ActId;
    public int ExprevId;
    public int CashId;
    public int ItemNo;
    public int TransType;
    public DateTime CurrDate;
    public double CurrCredit;
    public double CurrDebit;
    public double CurrExc;
    public double CurrPrice;
    public double CurrTotal;
    public double Credit;
    public string Description;
    public double Debit;
    public int Root;
    public int RootId;
    public int RootReceiptItemNo;
    public string RootReceiptNo;
    public DateTime TransDate;
    public string CurrCode;
    public string CurrCodeTrans;

    public ExprevTrans() {
      ActId = 0;
      ExprevId = 0;
      CashId = 0;
      ItemNo = 0;
      TransType = 0;
      CurrDate = DateTime.MinValue;
      CurrCredit = 0;
      CurrDebit = 0;
      CurrExc = 0;
      CurrPrice = 0;
      CurrTotal = 0;
      Root = 0;
      RootId = 0;
      RootReceiptItemNo = 0;
      RootReceiptNo = "0";
      TransDate = DateTime.MinValue;
      Credit = 0;
      Description = "0";
      Debit = 0;
      CurrCode = "YTL";
      CurrCodeTrans = "YTL";
    }
  }
  public class OrdersTrans {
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
    /// RootReceiptItemNo is a string here but an int in every other record. Copying it between
    /// records needs a conversion, for example int.Parse("0") gives 0.
    /// </summary>
    public string RootReceiptItemNo;

    /// <summary>
    /// The three quantity fields start at zero, and both receipt references start as the string
    /// "0".
    /// </summary>
    public OrdersTrans() {
      ReceiptId = 0;
      ItemNo = 0;
      TransItemNo = 0;
      Root = 0;
      RootId = 0;
      TransDate = DateTime.MinValue;;
      Quantity = 0;
      Quantity2 = 0;
      Quantity3 = 0;
      RootReceiptNo = "0";
      RootReceiptItemNo = "0";
    }
  }
  public class StockTrans {
    public int StockId;
    public int ActId;
    public int TransType;
    public int ItemNo;
    public int EmployeeId;
    public int Root;
    public int RootId;
    public int RootReceiptItemNo;
    public int DepotId;
    public int StockLotsId;
    public int GradeId;
    public DateTime CurrDate;
    public double CurrExc;
    public double Debit;
    public double QEntry;
    public double Credit;
    public double QExit;
    public double Price;
    public double Total;
    public double CurrPrice;
    public double CurrTotal;
    public double Vat;
    public double VatTotal;
    public string Description;
    public DateTime TransDate;
    public string CurrCode;
    public string RootReceiptNo;

    /// <summary>
    /// Root starts at 1 here and in StockLotTrans and ActTrans, while the cheque, cash, bank and
    /// expense records start it at 0.
    /// </summary>
    public StockTrans() {
      StockId = 0;
      ActId = 0;
      TransType = 0;
      ItemNo = 0;
      EmployeeId = 0;
      Root = 1;
      RootId = 0;
      RootReceiptItemNo = 0;
      DepotId = 0;
      StockLotsId = 0;
      GradeId = 0;
      CurrDate = DateTime.MinValue;;
      CurrExc = 0;
      Debit = 0;
      QEntry = 0;
      Credit = 0;
      QExit = 0;
      Price = 0;
      Total = 0;
      CurrPrice = 0;
      CurrTotal = 0;
      // The VAT rate is stored as a fraction, 0.18, not as 18. VatTotal is not computed from it
      // and stays 0 until assigned. At this rate a Total of 100 would give 18 if a caller
      // multiplies the two.
      Vat = 0.18;
      VatTotal = 0;
      Description = "0";
      TransDate = DateTime.MinValue;;
      CurrCode = "YTL";
      RootReceiptNo = "0";
    }
  }
  public class StockLotTrans {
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

    /// <summary>
    /// entryexit is an int that starts at 0. Like the other fields, it is only assigned a default
    /// here.
    /// </summary>
    public StockLotTrans() {
      Root = 1;
      RootId = 0;
      RootReceiptItemNo = 0;
      DepotId = 0;
      StockLotsId = 0;
      TransDate = DateTime.MinValue;;
      Quantity = 0;
      Quantity2 = 0;
      Quantity3 = 0;
      entryexit = 0;
      RootReceiptNo = "0";
    }
  }
  public class ActTrans {
    public int StockId;
    public int ActId;
    public int TransType;
    public int ItemNo;
    public int EmployeeId;
    public int Root;
    public int RootId;
    public int RootReceiptItemNo;
    public int DepotId;
    public DateTime CurrDate;
    public double CurrExc;
    public double Debit;
    public double Credit;
    public double CurrDebit;
    public double CurrCredit;
    public double CurrPrice;
    public double CurrTotal;
    public string Description;
    public DateTime TransDate;
    public string CurrCode;
    public string RootReceiptNo;

    /// <summary>
    /// Carries the account-side fields of StockTrans (debit/credit in both local and currency
    /// amounts) without quantities or VAT. It shares the Root = 1 default.
    /// </summary>
    public ActTrans() {
      StockId = 0;
      ActId = 0;
      TransType = 0;
      ItemNo = 0;
      EmployeeId = 0;
      Root = 1;
      RootId = 0;
      RootReceiptItemNo = 0;
      DepotId = 0;
      CurrDate = DateTime.MinValue;;
      CurrExc = 0;
      Debit = 0;
      Credit = 0;
      CurrDebit = 0;
      CurrCredit= 0;
      CurrPrice = 0;
      CurrTotal = 0;
      Description = "0";
      TransDate = DateTime.MinValue;;
      CurrCode = "YTL";
      RootReceiptNo = "0";
    }
  }
  public class Language {
    public string id { get; set; }
    public string type { get; set; }
    public string text { get; set; }
    /// <summary>
    /// The empty constructor leaves id, type and text null.
    /// </summary>
    public Language() { }
  }
  /// <summary>
  /// Collects option flags and two references for a process; every flag starts false.
  /// </summary>
  public class EntegrasyonParamInfo {
    public Control Parent;
    /// <summary>
    /// prnt is only an alias over the Parent field: reading or writing either name reaches the same
    /// storage.
    /// </summary>
    public Control prnt { get => Parent; set => Parent = value; }
    public bool IslemSon;
    public bool VStokBakiye;
    public bool VCariBakiye;
    public bool VStokHareket;
    public bool VCariHareket;
    public bool VEIslemler;
    public HareketZamanlari MovementTimes;
    /// <summary>
    /// hz aliases MovementTimes in the same way. The constructor never sets MovementTimes, so it
    /// keeps the default of its type.
    /// </summary>
    public HareketZamanlari hz { get => MovementTimes; set => MovementTimes = value; }
    public bool ShowProgress;
    public bool VDepoBakiye;
    public bool VGenelTanimlar;
    public bool VKabulOlmamisTransfer;
    /// <summary>
    /// RunThread is set by a field initializer, which runs before the constructor body. The
    /// constructor's false assignments only repeat the bool default, and Parent is left null.
    /// </summary>
    public bool RunThread = false; 
    public EntegrasyonParamInfo () {
      IslemSon = false;
      VStokBakiye = false;
      VCariBakiye = false;
      VStokHareket = false;
      VCariHareket = false;
      VEIslemler = false;
      ShowProgress = false;
      VDepoBakiye = false;
      VGenelTanimlar = false;
      VKabulOlmamisTransfer = false;
    }
  }
}
