/*
 * Holds one public integer per transaction kind (sales, purchase, stock, cash, current account,
 * bank, cash register, voucher, check and note documents) inside the partial class dravoZo, with
 * no methods or logic of its own. Every field is a plain mutable int with no initializer, so a new
 * instance starts with all values at zero, and any caller can read or overwrite a field directly.
 */
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO.Ports;
using System.Management;
using System.Media;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Web.Services;
using FastReport;
using PrireRio;
using Newtonsoft.Json;
using System.Data.SQLite;
using static System.Net.WebRequestMethods;
using Microsoft.VisualBasic.Devices;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using log4net;
using System.Data.Common;
using System.Resources;
using VelveVia;
using RJCodeAdvance.RJControls;
using System.Diagnostics.Eventing.Reader;
using Microsoft.VisualBasic;
using System.Diagnostics.Contracts;
using D10IntegrationLib; 

using Newtonsoft.Json.Converters;
using Ionic.Zip;
using FontAwesome.Sharp;

using System.Xml.Serialization;
using YazarKasaDll; 
using PopCalc.Library; 
using PluginSys;

public partial class dravoZo
{
    public partial class RootList
    {
        /// <summary>
        /// Nothing here validates these values, so zero, negative and any other int values are
        /// accepted as they are.
        /// </summary>
        public int SalesInvoice;
        public int SalesWaybill;
        public int SalesOrder;
        public int SalesReturnInvoice;
        public int SalesReturnWaybill;
        public int PurchaseInvoice;
        public int PurchaseWaybill;
        public int PurchaseOrder;
        public int PurchaseReturnInvoice;
        /// <summary>
        /// StockCard sits among the stock movement fields, so it is an int like the others.
        /// </summary>
        public int StockCard;
        public int StockIn;
        public int StockOut;
        public int StockTransfer;
        public int StockCount;
        public int StockRequest;
        /// <summary>
        /// Cash and current account fields are declared in the order payment, outgoing, collection,
        /// incoming, transfer.
        /// </summary>
        public int CashPayment;
        public int CurrentAccountOutgoingTransfer;
        public int CashCollection;
        public int CurrentAccountIncomingTransfer;
        public int CurrentAccountTransfer;
        public int BankIncomingTransfer;
        public int BankOutgoingTransfer;
        public int BankTransfer;
        public int CreditCardCollection;
        public int CreditCardPayment;
        public int BankExpense;
        public int BankIncome;
        public int CashRegisterPayment;
        public int CashRegisterCollection;
        public int IncomeVoucher;
        public int ExpenseVoucher;
        /// <summary>
        /// Customer and company check fields come before the note fields.
        /// </summary>
        public int CustomerCheckIn;
        public int CustomerCheckMovement;
        public int CompanyCheckIn;
        public int CompanyCheckMovement;
        public int CustomerNoteIn;
        public int CustomerNoteMovement;
        public int CompanyNoteIn;
        /// <summary>
        /// CashRegisterToBank is declared between CompanyNoteIn and CompanyNoteMovement, and it is
        /// set and read like any other field.
        /// </summary>
        public int CashRegisterToBank;
        public int CompanyNoteMovement;
    }
}
