/*
 * Each method writes one row per call into an accounting table for order, bank, cash,
 * expense/revenue, cheque movement and cheque schedule records. A method copies fields from the
 * transaction object it is given into a new ArrayList through AddParams_, naming each value after
 * an @placeholder. It then passes that list and the SQL text to InsertTable_. Every method also
 * reads the instance field Companyid, and the order, bank, cash and expense/revenue writers also
 * read Cperiodid, so both fields must hold the current company and period before any write. Only
 * the order writer gets its statement from modQueryStr.InsQTab96; the others use literal insert
 * statements.
 */
using System.Collections;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Web.Services;

using Newtonsoft.Json;

using log4net.Config;
using log4net.Core;
using log4net;
using Ionic.Zip;
using VelveVia;
using log4net.Repository.Hierarchy;
using log4net.Appender;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel.Design.Serialization;





public partial class dravoZo
{
    /// <summary>
    /// Opr does two jobs here: it picks the statement through InsQTab96 and decides whether the two
    /// extra quantity values are added. With Opr "Ins", the list holds nine order fields plus
    /// company and period. With any other code it holds seven order fields plus the same two.
    /// </summary>
    private void WriteOrderTransaction(OrdersTrans TempTrans,string Opr)
    {
        // The list is built fresh on every call, so no parameter from an earlier write carries
        // over into this one.
        ArrayList a = new ArrayList();
        AddParams_(a, "@root", TempTrans.Root);
        AddParams_(a, "@root_id", TempTrans.RootId);
        AddParams_(a, "@trans_date", TempTrans.TransDate);
        AddParams_(a, "@receipt_id", TempTrans.ReceiptId);
        AddParams_(a, "@trans_item_no", TempTrans.TransItemNo);
        AddParams_(a, "@item_no", TempTrans.ItemNo);
        AddParams_(a, "@quantity", TempTrans.Quantity);
        // The == test on strings is an exact, case-sensitive comparison, so "ins" or "Ins " takes
        // the shorter path. A null Opr simply fails the test without throwing.
        if (Opr==("Ins"))
        {
        AddParams_(a, "@quantity2", TempTrans.Quantity2);
        AddParams_(a, "@quantity3", TempTrans.Quantity3);
        }
        AddParams_(a, "@root_receipt_no", TempTrans.RootReceiptNo);
        AddParams_(a, "@root_receipt_item_no", TempTrans.RootReceiptItemNo);
        // Companyid and Cperiodid come from the instance rather than from TempTrans, so every
        // order row is stamped with whatever company and period the object currently holds.
        AddParams_(a, "@company_id", Companyid);
        AddParams_(a, "@cperiod_id", Cperiodid);
        // The cast throws InvalidCastException if InsQTab96 returns something other than a string.
        // Because the same Opr is passed on, the chosen statement and the parameter set follow one
        // code.
        InsertTable_((string)modQueryStr.InsQTab96(Opr), a);
    }

    /// <summary>
    /// A bank row carries base Debit and Credit beside their currency counterparts CurrDebit and
    /// CurrCredit, together with CurrCode, CurrExc and CurrDate. RootId, RootReceiptNo and
    /// RootReceiptItemNo are also stored with it.
    /// </summary>
    private void WriteBankTransaction(BankTrans TempTrans)
    {
        ArrayList a = new ArrayList();
        AddParams_(a, "@act_id", TempTrans.ActId);
        // Here the root value is named @root_no, while the cash, expense/revenue and cheque
        // movement writers name it @root. Any rename must follow the placeholder in that method's
        // own statement.
        AddParams_(a, "@root_no", TempTrans.Root);
        AddParams_(a, "@root_id", TempTrans.RootId);
        AddParams_(a, "@trans_date", TempTrans.TransDate);
        AddParams_(a, "@bank_id", TempTrans.BankId);
        AddParams_(a, "@bank_id", TempTrans.BankId);
        AddParams_(a, "@curr_date", TempTrans.CurrDate);
        AddParams_(a, "@trans_type", TempTrans.TransType);
        AddParams_(a, "@root_receipt_no", TempTrans.RootReceiptNo);
        AddParams_(a, "@root_receipt_item_no", TempTrans.RootReceiptItemNo);
        // CurrExc is stored in the exrate column through @exrate; the same mapping is used in
        // every writer in this class.
        AddParams_(a, "@exrate", TempTrans.CurrExc);
        AddParams_(a, "@curr_code", TempTrans.CurrCode);
        AddParams_(a, "@curr_debit", TempTrans.CurrDebit);
        AddParams_(a, "@curr_credit", TempTrans.CurrCredit);
        AddParams_(a, "@curr_code_trans", TempTrans.CurrCodeTrans);
        AddParams_(a, "@description", TempTrans.Description);
        AddParams_(a, "@debit", TempTrans.Debit);
        AddParams_(a, "@Credit", TempTrans.Credit);
        AddParams_(a, "@item_no", TempTrans.ItemNo);
        AddParams_(a, "@company_id", Companyid);
        AddParams_(a, "@cperiod_id", Cperiodid);
        // The notcashcheck column is given a literal empty string in the statement, so no value
        // from TempTrans reaches it.
        InsertTable_("insert  into  banktrans_t ( notcashcheck,action,curr_date,act_id,root_no,root_id,trans_date,receipt_id,bank_id,debit,credit,trans_type,curr_code, curr_excrate,curr_debit,curr_credit,trans_excrate,curr_code_trans,description,item_no,root_receipt_no,root_receipt_item_no,exrate,company_id,cperiod_id ) values ( '', @action, @curr_date, @act_id,@root_no,@root_id,@trans_date,@receipt_id,@bank_id,@debit,@credit,@trans_type,@curr_code ,@curr_excrate,@curr_debit,@curr_credit,@trans_excrate,@curr_code_trans,@description,@item_no,@root_receipt_no,@root_receipt_item_no,@exrate,@company_id,@cperiod_id )", a);
    }

    /// <summary>
    /// A cash row ties CashId to an account (ActId) and a bank (BankId) and records both base and
    /// currency amounts. It follows the same list-then-insert pattern as the other writers.
    /// </summary>
    private void WriteCashTransaction(CashTrans TempTrans)
    {
        ArrayList a = new ArrayList();
        AddParams_(a, "@cash_id", TempTrans.CashId);
        // The @root value lands in the root_no column, because both appear second in their lists
        // within the statement.
        AddParams_(a, "@root", TempTrans.Root);
        AddParams_(a, "@root_id", TempTrans.RootId);
        AddParams_(a, "@trans_date", TempTrans.TransDate);
        AddParams_(a, "@item_no", TempTrans.ItemNo);
        AddParams_(a, "@act_id", TempTrans.ActId);
        AddParams_(a, "@bank_id", TempTrans.BankId);
        AddParams_(a, "@description", TempTrans.Description);
        AddParams_(a, "@debit", TempTrans.Debit);
        AddParams_(a, "@credit", TempTrans.Credit);
        AddParams_(a, "@exrate", TempTrans.CurrExc);
        AddParams_(a, "@curr_code", TempTrans.CurrCode);
        AddParams_(a, "@curr_date", TempTrans.CurrDate);
        AddParams_(a, "@curr_debit", TempTrans.CurrDebit);
        AddParams_(a, "@curr_credit", TempTrans.CurrCredit);
        AddParams_(a, "@curr_code_trans", TempTrans.CurrCodeTrans);
        // TransType is taken from the object here, so the caller decides the kind of cash
        // movement.
        AddParams_(a, "@trans_type", TempTrans.TransType);
        AddParams_(a, "@root_receipt_no", TempTrans.RootReceiptNo);
        AddParams_(a, "@root_receipt_item_no", TempTrans.RootReceiptItemNo);
        AddParams_(a, "@company_id", Companyid);
        AddParams_(a, "@cperiod_id", Cperiodid);
        // In the VALUES list, @curr_credit comes before @curr_debit, matching the order of the
        // curr_credit and curr_debit columns.
        InsertTable_("insert  into  cashtrans_t (trans_type,root_no,root_id,trans_date,receipt_id,cash_id,debit,credit,description,item_no ,act_id,curr_code,curr_date,curr_excrate,curr_credit,curr_debit,trans_excrate,curr_code_trans,exrate,root_receipt_no,root_receipt_item_no,company_id,cperiod_id) values (@trans_type,@root,@root_id,@trans_date,@receipt_id,@cash_id,@debit,@credit,@description,@item_no,@act_id, @curr_code,@curr_date,@curr_excrate,@curr_credit,@curr_debit,@trans_excrate,@curr_code_trans,@exrate,@root_receipt_no,@root_receipt_item_no,@company_id,@cperiod_id)", a);
    }

    /// <summary>
    /// An expense/revenue row links a cash id, an expense/revenue id and an account, with base and
    /// currency amounts and the originating document.
    /// </summary>
    private void WriteExpenseRevenueTransaction(ExprevTrans TempTrans)
    {
        ArrayList a = new ArrayList();
        AddParams_(a, "@root", TempTrans.Root);
        AddParams_(a, "@root_id", TempTrans.RootId);
        AddParams_(a, "@trans_date", TempTrans.TransDate);
        AddParams_(a, "@cash_id", TempTrans.CashId);
        // ExprevId is bound under the name @expre_id so that it matches the expre_id column in the
        // statement below.
        AddParams_(a, "@expre_id", TempTrans.ExprevId);
        AddParams_(a, "@item_no", TempTrans.ItemNo);
        AddParams_(a, "@act_id", TempTrans.ActId);
        AddParams_(a, "@description", TempTrans.Description);
        AddParams_(a, "@debit", TempTrans.Debit);
        AddParams_(a, "@credit", TempTrans.Credit);
        AddParams_(a, "@curr_code", TempTrans.CurrCode);
        AddParams_(a, "@curr_date", TempTrans.CurrDate);
        AddParams_(a, "@curr_debit", TempTrans.CurrDebit);
        AddParams_(a, "@curr_credit", TempTrans.CurrCredit);
        AddParams_(a, "@curr_code_trans", TempTrans.CurrCodeTrans);
        AddParams_(a, "@exrate", TempTrans.CurrExc);
        AddParams_(a, "@trans_type", TempTrans.TransType);
        AddParams_(a, "@root_receipt_no", TempTrans.RootReceiptNo);
        AddParams_(a, "@root_receipt_item_no", TempTrans.RootReceiptItemNo);
        AddParams_(a, "@company_id", Companyid);
        AddParams_(a, "@cperiod_id", Cperiodid);
        // Amounts keep their sides: Debit goes to the debit column and CurrDebit to curr_debit. So
        // a 100 debit with a 30 currency debit lands as debit 100 and curr_debit 30.
        InsertTable_("insert  into  exprevtrans_t( cash_id,root_no,root_id,trans_date,receipt_id,expre_id,debit,credit,description,item_no,act_id ,curr_code,curr_date ,curr_excrate ,curr_credit,curr_debit,trans_excrate,curr_code_trans,exrate,trans_type,root_receipt_no,root_receipt_item_no,company_id,cperiod_id ) values (@cash_id,@root,@root_id,@trans_date,@receipt_id,@expre_id,@debit,@credit,@description,@item_no,@act_id, @curr_code,@curr_date,@curr_excrate,@curr_credit,@curr_debit,@trans_excrate,@curr_code_trans,@exrate,@trans_type,@root_receipt_no,@root_receipt_item_no,@company_id,@cperiod_id)", a);
    }

    /// <summary>
    /// A cheque movement row ties a cheque id (CSId) to a cash id and an account. Unlike the bank
    /// and cash rows, it carries a single currency amount instead of separate debit and credit
    /// values.
    /// </summary>
    private void WriteChequeTransaction(CSTrans TempTrans)
    {
        ArrayList a = new ArrayList();
        AddParams_(a, "@cs_id", TempTrans.CSId);
        AddParams_(a, "@cash_id", TempTrans.CashId);
        AddParams_(a, "@root", TempTrans.Root);
        AddParams_(a, "@root_id", TempTrans.RootId);
        AddParams_(a, "@trans_date", TempTrans.TransDate);
        AddParams_(a, "@item_no", TempTrans.ItemNo);
        AddParams_(a, "@act_id", TempTrans.ActId);
        AddParams_(a, "@curr_code", TempTrans.CurrCode);
        AddParams_(a, "@curr_date", TempTrans.CurrDate);
        // CurrTotal is the only currency amount this row has, and it is bound as the currency
        // debit.
        AddParams_(a, "@curr_debit", TempTrans.CurrTotal);
        AddParams_(a, "@curr_code_trans", TempTrans.CurrCodeTrans);
        AddParams_(a, "@exrate", TempTrans.CurrExc);
        AddParams_(a, "@total", TempTrans.Total);
        AddParams_(a, "@lastpos", TempTrans.LastPos);
        AddParams_(a, "@root_receipt_no", TempTrans.RootReceiptNo);
        AddParams_(a, "@root_receipt_item_no", TempTrans.RootReceiptItemNo);
        AddParams_(a, "@company_id", Companyid);
        // Only Companyid is taken from the instance in this method; Cperiodid is not read.
        InsertTable_("insert  into  cstrans_t ( cash_id,root_no,root_id,trans_date,receipt_id,cs_id,debit,credit,description,item_no,act_id ,curr_code,curr_date,curr_excrate,curr_credit,curr_debit,trans_excrate,curr_code_trans,exrate,root_receipt_no,root_receipt_item_no,company_id,cperiod_id ) values (@cash_id,@root,@root_id,@trans_date,@receipt_id,@cs_id,@debit,@credit,@description,@item_no,@act_id, @curr_code,@curr_date,@curr_excrate,@curr_credit,@curr_debit,@trans_excrate,@curr_code_trans,@exrate,@root_receipt_no,@root_receipt_item_no,@company_id,@cperiod_id)", a);
    }

    /// <summary>
    /// Writes the cheque record itself into cs_t, with its number, due date and day, bank name,
    /// bank cheque number, cs_type and amounts. The list is named b, but like the others it is
    /// local and fresh on each call.
    /// </summary>
    private void WriteChequeSchedule(ChequeSchedule TempTrans)
    {
        ArrayList b = new ArrayList();
        // trans_type is fixed at 2 for every schedule row instead of being read from TempTrans,
        // unlike the writers that take TransType from the object.
        AddParams_(b, "@trans_type", 2);
        AddParams_(b, "@cs_id", TempTrans.CSId);
        AddParams_(b, "@curr_code", TempTrans.CurrCode);

        AddParams_(b, "@curr_date", TempTrans.CurrDate);
        AddParams_(b, "@curr_code_trans", TempTrans.CurrCodeTrans);
        AddParams_(b, "@curr_debit", TempTrans.CurrTotal);
        AddParams_(b, "@trans_date", TempTrans.TransDate);
        AddParams_(b, "@cs_no", TempTrans.CSNo);
        // DueDate and DueDay are stored side by side in the due_date and due_day columns.
        // DueopsDate is added separately as @dueops_date.
        AddParams_(b, "@due_date", TempTrans.DueDate);
        AddParams_(b, "@due_day", TempTrans.DueDay);
        AddParams_(b, "@exrate", TempTrans.CurrExc);
        AddParams_(b, "@total", TempTrans.Total);
        AddParams_(b, "@selfendorse", TempTrans.Selfendorse);
        AddParams_(b, "@lastpos", TempTrans.LastPos);
        AddParams_(b, "@revrisk", TempTrans.Revrisk);
        AddParams_(b, "@cs_type", TempTrans.Cstype);
        AddParams_(b, "@dueops_date", TempTrans.DueopsDate);
        AddParams_(b, "@bank_name", TempTrans.BankName);
        AddParams_(b, "@bank_checkno", TempTrans.BankCheckno);

        AddParams_(b, "@act_id", TempTrans.ActId);
        AddParams_(b, "@root_id", TempTrans.RootId);
        AddParams_(b, "@root_no", TempTrans.Root);
        AddParams_(b, "@cash_id", TempTrans.CashId);
        AddParams_(b, "@root_receipt_no", TempTrans.RootReceiptNo);
        AddParams_(b, "@root_receipt_item_no", TempTrans.RootReceiptItemNo);
        AddParams_(b, "@company_id", Companyid);
        // The column order in the statement differs from the order in which parameters were added
        // to b, so any change must be checked against the placeholder names and not their
        // positions.
        InsertTable_("insert  into  cs_t ( cash_id,root_no,root_id,revrisk,lastpos,selfendorse,curr_code,curr_date,exrate,due_date,due_day ,cs_id,cs_type,bank_id,cs_no,bank_name,bank_checkno,cs_receipt_no,cs_receipt_id,trans_type,total,act_id ,root_receipt_no,root_receipt_item_no,company_id,cperiod_id ) values (@cash_id,@root_no,@root_id,@revrisk,@lastpos,@selfendorse,@curr_code,@curr_date,@exrate,@due_date,@due_day,@cs_id,@cs_type,@bank_id,@cs_no,@bank_name,@bank_checkno,@cs_receipt_no,@cs_receipt_id,@trans_type,@total,@act_id,@root_receipt_no,@root_receipt_item_no,@company_id,@cperiod_id)", b);
    }
}
