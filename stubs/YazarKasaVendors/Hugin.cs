// Stand-in for the Hugin CompactPrinter library (Hugin.POS.CompactPrinter.FP300, Hugin.Common): a connected, idle fiscal printer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;

namespace Hugin.Common
{
    public class Customer
    {
        public string Label;
        public string Name;
        public string TaxOffice;
        public string TCKN_VKN;
        public List<string> AddressList;
    }
}

namespace Hugin.POS.CompactPrinter.FP300
{
    public enum IPProtocol
    {
        IPV4,
    }

    public class DeviceInfo
    {
        public IPAddress IP;
        public IPProtocol IPProtocol;
        public string Brand;
        public string Model;
        public int Port;
        public string TerminalNo;
        public string Version;
        public string SerialNum;
    }

    // Every command answers "errorCode|state|field|field...". Values that only the fiscal memory
    // can give (receipt and Z numbers, Z and end-of-day reports, journal copies, bank approval)
    // are answered with NOT_AVAILABLE.
    public interface ICompactPrinter
    {
        string FiscalRegisterNo { get; set; }
        string LogDirectory { get; set; }
        int LogerLevel { get; set; }
        int PrinterBufferSize { get; }
        bool Connect(object commObj, DeviceInfo deviceInfo);
        void SetCommObject(object commObj);
        string GetLastLog();
        string CheckPrinterStatus();
        string SignInCashier(int id, string password);
        string PrintDocumentHeader();
        string PrintDocumentHeader(int docType, string tcknVkn, string docSerial, DateTime docDate);
        string PrintFoodDocumentHeader();
        string PrintReturnDocumentHeader(DateTime date, string docSerial, string docOrderNo, Hugin.Common.Customer customer);
        string PrintDepartment(int deptId, decimal quantity, decimal price, string name, int weighable);
        string PrintAdjustment(int adjustmentType, decimal amount, int percentage);
        string PrintSubtotal(bool hardcopy);
        string PrintPayment(int paymentType, int index, decimal amount);
        string GetEFTAuthorisation(decimal amount, int installment, string cardNumber);
        string CloseReceipt(bool slipCopy);
        string VoidReceipt();
        string PrintRemarkLine(string[] lines);
        string PrintReceiptBarcode(string barcode);
        string PrintJSONDocumentDeptOnly(string jsonDoc);
        string GetSalesInfo();
        string GetLastDocumentInfo(bool lastZ);
        string CashIn(decimal amount);
        string CashOut(decimal amount);
        string OpenDrawer();
        string InterruptReport();
        string PrintXReport(int copy);
        string PrintZReport();
        string PrintEndDayReport();
        string PrintEJPeriodic(int zStartId, int docStartId, int zEndId, int docEndId, int copy);
        string PrintEJPeriodic(DateTime day, int copy);
    }

    public class CompactPrinter : ICompactPrinter
    {
        public const int NOT_AVAILABLE = 100;
        public const int WRONG_STATE = 101;
        public const int NOT_CONNECTED = 102;
        public const int PAYMENT_MISSING = 103;

        private const int STATE_IDLE = 1;
        private const int STATE_SALE = 2;
        private const int STATE_PAYMENT = 3;

        private object comm;
        private int state = STATE_IDLE;
        private decimal total;
        private decimal paid;
        private string lastLog = "";

        public string FiscalRegisterNo { get; set; }
        public string LogDirectory { get; set; }
        public int LogerLevel { get; set; }
        public int PrinterBufferSize { get { return 2048; } }

        public bool Connect(object commObj, DeviceInfo deviceInfo)
        {
            SetCommObject(commObj);
            return IsLinked();
        }

        public void SetCommObject(object commObj)
        {
            comm = commObj;
        }

        public string GetLastLog()
        {
            return lastLog;
        }

        private bool IsLinked()
        {
            Socket socket = comm as Socket;
            if (socket != null)
                return socket.Connected;
            SerialPort port = comm as SerialPort;
            return port != null && port.IsOpen;
        }

        private static string Amount(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private string Answer(int errorCode, params string[] fields)
        {
            if (errorCode != 0)
                lastLog = "Hata " + errorCode;
            string answer = errorCode + "|" + state;
            foreach (string field in fields)
                answer += "|" + field;
            return answer;
        }

        private string Run(int needState, Func<string> action)
        {
            if (!IsLinked())
                return Answer(NOT_CONNECTED);
            if (needState != 0 && state != needState && !(needState == STATE_SALE && state == STATE_PAYMENT))
                return Answer(WRONG_STATE);
            return action();
        }

        private string OpenDocument()
        {
            return Run(STATE_IDLE, () =>
            {
                state = STATE_SALE;
                total = 0m;
                paid = 0m;
                return Answer(0);
            });
        }

        public string CheckPrinterStatus()
        {
            return Run(0, () =>
            {
                string result = Answer(0);
                lastLog = DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture) + "|" + FiscalRegisterNo + "|" + state + "|Kagit Var|Kapak Kapali";
                return result;
            });
        }

        public string SignInCashier(int id, string password) { return Run(STATE_IDLE, () => Answer(0)); }
        public string PrintDocumentHeader() { return OpenDocument(); }
        public string PrintDocumentHeader(int docType, string tcknVkn, string docSerial, DateTime docDate) { return OpenDocument(); }
        public string PrintFoodDocumentHeader() { return OpenDocument(); }
        public string PrintReturnDocumentHeader(DateTime date, string docSerial, string docOrderNo, Hugin.Common.Customer customer) { return OpenDocument(); }

        public string PrintDepartment(int deptId, decimal quantity, decimal price, string name, int weighable)
        {
            return Run(STATE_SALE, () =>
            {
                if (state == STATE_PAYMENT)
                    return Answer(WRONG_STATE);
                decimal line = Math.Round(quantity * price, 2);
                total += line;
                return Answer(0, Amount(line), Amount(total));
            });
        }

        public string PrintAdjustment(int adjustmentType, decimal amount, int percentage)
        {
            return Run(STATE_SALE, () =>
            {
                // Types: 0 fee, 1 percent fee, 2 discount, 3 percent discount.
                decimal adjustment = adjustmentType % 2 == 1 ? Math.Round(total * percentage / 100m, 2) : amount;
                if (adjustmentType >= 2)
                    adjustment = -adjustment;
                total += adjustment;
                return Answer(0, Amount(adjustment), Amount(total));
            });
        }

        public string PrintSubtotal(bool hardcopy)
        {
            return Run(STATE_SALE, () => Answer(0, Amount(total), Amount(paid)));
        }

        public string PrintPayment(int paymentType, int index, decimal amount)
        {
            return Run(STATE_SALE, () =>
            {
                state = STATE_PAYMENT;
                paid += amount;
                return Answer(0, Amount(amount), Amount(Math.Max(total - paid, 0m)));
            });
        }

        public string GetEFTAuthorisation(decimal amount, int installment, string cardNumber)
        {
            return Run(STATE_SALE, () => Answer(NOT_AVAILABLE));
        }

        public string CloseReceipt(bool slipCopy)
        {
            return Run(STATE_SALE, () =>
            {
                if (paid < total)
                    return Answer(PAYMENT_MISSING);
                state = STATE_IDLE;
                return Answer(0, Amount(paid - total));
            });
        }

        public string VoidReceipt()
        {
            return Run(STATE_SALE, () =>
            {
                state = STATE_IDLE;
                return Answer(0, Amount(total));
            });
        }

        public string PrintRemarkLine(string[] lines) { return Run(0, () => Answer(0)); }
        public string PrintReceiptBarcode(string barcode) { return Run(STATE_SALE, () => Answer(0)); }

        public string PrintJSONDocumentDeptOnly(string jsonDoc)
        {
            return Run(STATE_IDLE, () => string.IsNullOrEmpty(jsonDoc) ? Answer(WRONG_STATE) : Answer(0));
        }

        public string GetSalesInfo()
        {
            // Document and Z numbers are not known here; the fields stay empty.
            return Run(0, () => Answer(0, "", "", Amount(total), Amount(paid), "", ""));
        }

        public string GetLastDocumentInfo(bool lastZ) { return Run(0, () => Answer(NOT_AVAILABLE)); }
        public string CashIn(decimal amount) { return Run(STATE_IDLE, () => Answer(0)); }
        public string CashOut(decimal amount) { return Run(STATE_IDLE, () => Answer(0)); }
        public string OpenDrawer() { return Run(0, () => Answer(0)); }
        public string InterruptReport() { return Run(0, () => Answer(0)); }
        public string PrintXReport(int copy) { return Run(STATE_IDLE, () => Answer(0)); }
        public string PrintZReport() { return Run(STATE_IDLE, () => Answer(NOT_AVAILABLE)); }
        public string PrintEndDayReport() { return Run(STATE_IDLE, () => Answer(NOT_AVAILABLE)); }
        public string PrintEJPeriodic(int zStartId, int docStartId, int zEndId, int docEndId, int copy) { return Run(STATE_IDLE, () => Answer(NOT_AVAILABLE)); }
        public string PrintEJPeriodic(DateTime day, int copy) { return Run(STATE_IDLE, () => Answer(NOT_AVAILABLE)); }
    }
}
