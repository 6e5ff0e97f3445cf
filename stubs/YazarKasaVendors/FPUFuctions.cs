// Stand-in for the FPUFuctions library of the Olivetti 990 register (namespace DRANOTROFrontOfficeProject): a connected, idle register.
using System.Collections.Generic;

namespace DRANOTROFrontOfficeProject
{
    public class FPUResult
    {
        public int ErrorCode;
        public string ErrorMessage = "";
        public string Data = "";
    }

    public class FpuReadLastReceiptDetail
    {
        public string ZNo;
        public string ReceiptNumber;
    }

    public class AppStarter
    {
        public void StartMainWindow()
        {
        }
    }

    // Receipt and Z numbers, card payments, fiscal-memory and journal reports and the Z report come only from
    // the fiscal device: they are answered with NOT_AVAILABLE, and the last receipt detail with null.
    public class FPUFuctions
    {
        public const int NOT_AVAILABLE = 98;
        public const int WRONG_STATE = 97;

        private static readonly FPUFuctions instance = new FPUFuctions();

        private bool receiptOpen;
        private bool cashierLoggedIn;
        private decimal total;
        private decimal paid;
        private decimal lastLine;

        public static FPUFuctions Instance
        {
            get { return instance; }
        }

        private static FPUResult Result(int errorCode, string message)
        {
            return new FPUResult { ErrorCode = errorCode, ErrorMessage = message };
        }

        private static FPUResult Ok()
        {
            return Result(0, "");
        }

        private FPUResult InReceipt()
        {
            return receiptOpen ? Ok() : Result(WRONG_STATE, "Acik fis yok");
        }

        public List<string> CheckOpenOperations()
        {
            List<string> open = new List<string>();
            if (receiptOpen)
                open.Add("FiscalReceipt");
            return open;
        }

        public FPUResult CashierLogin(int cashierId, string password)
        {
            cashierLoggedIn = true;
            return Ok();
        }

        public FPUResult SetModeLogin(string password)
        {
            return receiptOpen ? Result(WRONG_STATE, "Acik fis var") : Ok();
        }

        public FPUResult ChangeECRMode(int mode)
        {
            return Ok();
        }

        public FPUResult WriteToDisplay(string line1, string line2)
        {
            return Ok();
        }

        public FPUResult OpenDrawer()
        {
            return Ok();
        }

        public FPUResult OpenFiscalReceipt(int cashierId, int documentType, string password, string customerId, string invoiceNo, int copies)
        {
            if (receiptOpen || !cashierLoggedIn)
                return Result(WRONG_STATE, receiptOpen ? "Acik fis var" : "Kasiyer girisi yok");
            receiptOpen = true;
            total = 0m;
            paid = 0m;
            return Ok();
        }

        public FPUResult Registeringsale(string name, string barcode, string pluNo, string unit, int department, int taxGroup, int itemType, decimal price, decimal discount, decimal quantity)
        {
            FPUResult result = InReceipt();
            if (result.ErrorCode == 0)
            {
                lastLine = quantity * price;
                total += lastLine;
            }
            return result;
        }

        // A negative value is a discount and a positive one a surcharge; "DISCOUNT" takes an
        // amount, any other kind a percentage of the last line.
        public FPUResult PreAndDiscount(string kind, decimal value)
        {
            FPUResult result = InReceipt();
            if (result.ErrorCode == 0)
                total += kind == "DISCOUNT" ? value : lastLine * value / 100m;
            return result;
        }

        public double Subtotal()
        {
            return receiptOpen ? (double)(total - paid) : 0d;
        }

        // Type 19 is a bank card, which only the device and its bank can approve.
        public FPUResult TotalCalculating(int paymentType, decimal amount)
        {
            if (paymentType == 19)
                return Result(NOT_AVAILABLE, "Cihazdan alinamadi");
            FPUResult result = InReceipt();
            if (result.ErrorCode == 0)
                paid += amount;
            return result;
        }

        public FPUResult PrintFreeFiscalText(string text)
        {
            return InReceipt();
        }

        public FPUResult CloseFiscalReceipt()
        {
            FPUResult result = InReceipt();
            if (result.ErrorCode != 0)
                return result;
            if (paid < total)
                return Result(WRONG_STATE, "Odeme tamamlanmadi");
            receiptOpen = false;
            return result;
        }

        public FPUResult CancelFiscalReceipt()
        {
            FPUResult result = InReceipt();
            receiptOpen = false;
            return result;
        }

        public FPUResult SpecilCancelFiscalReceipt()
        {
            receiptOpen = false;
            return Ok();
        }

        public FPUResult ExpenseslipInfo(int slipType, int copies, double amount, double vatTotal, double cash, double card, double cheque, double other1, double other2, double other3)
        {
            if (receiptOpen || !cashierLoggedIn)
                return Result(WRONG_STATE, "Gider pusulasi basilamadi");
            return Ok();
        }

        public FPUResult CashInCashOut(double amount, string description)
        {
            return receiptOpen ? Result(WRONG_STATE, "Acik fis var") : Ok();
        }

        public FPUResult XReport()
        {
            return receiptOpen ? Result(WRONG_STATE, "Acik fis var") : Ok();
        }

        public FPUResult ZReport() { return Result(NOT_AVAILABLE, "Cihazdan alinamadi"); }
        public FPUResult ReadFMDatailByDate(string startDate, string endDate) { return Result(NOT_AVAILABLE, "Cihazdan alinamadi"); }
        public FPUResult ReadEJSpecificReceiptByNumber(int zNo, int receiptNo) { return Result(NOT_AVAILABLE, "Cihazdan alinamadi"); }
        public FPUResult ReadEJSpecificReceiptByDatetime(string dateTime) { return Result(NOT_AVAILABLE, "Cihazdan alinamadi"); }
        public FPUResult ReadEJSpecificReceiptByDatetimeNo(string date, int receiptNo) { return Result(NOT_AVAILABLE, "Cihazdan alinamadi"); }

        public FpuReadLastReceiptDetail ReadLastReceiptDetail(string by)
        {
            return null;
        }
    }
}
