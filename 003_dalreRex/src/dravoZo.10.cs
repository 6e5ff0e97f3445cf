/*
 * Gathers the fields of one transaction record into a parameter list and hands that list to
 * InsertTable_. Each Insert method starts an empty ArrayList, calls AddParams_ once per column
 * with a string key from PN4U73SWitHabwGtnH and a value, then passes the list to InsertTable_ with
 * a table key. Companyid is read by every method and Cperiodid by all but InsertCS, so both must
 * be set on the instance before any of these run. All five methods send the same four Root values.
 * The bank, cash and exprev methods also send the same six currency values.
 */
using System.Collections;

public partial class dravoZo
{
    /// <summary>
    /// The kind argument decides both the target table and whether two extra quantity columns are
    /// sent. That makes this the only method whose output depends on an argument rather than on the
    /// record alone.
    /// </summary>
    private void InsertOrdersTrans(dravoZo.OrdersTrans trans, string kind)
    {
        // A fresh list per call keeps one insert's parameters out of the next call's list.
        ArrayList parameters = new ArrayList();
        // Company and period come from instance state, not from the record, so the caller must
        // have set them beforehand.
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(4618), Companyid);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7178), Cperiodid);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6900), trans.ReceiptId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6126), trans.TransDate);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7428), trans.ItemNo);
        // These four Root values link the row back to the record it came from. The same four are
        // sent by every Insert method here.
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12574), trans.RootReceiptNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12604), trans.RootReceiptItemNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12546), trans.Root);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12558), trans.RootId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12854), trans.TransItemNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(3710), trans.Quantity);
        // The check compares kind with a fixed key. When it returns true, the list gets 13
        // AddParams_ calls, ending Quantity, Quantity2, Quantity3. Otherwise it stops at 11 calls,
        // ending with Quantity.
        if (OoMv2WvCvB8GLU7hk38(kind, PN4U73SWitHabwGtnH(11740)))
        {
            AddParams_(parameters, (string) PN4U73SWitHabwGtnH(11756), trans.Quantity2);
            AddParams_(parameters, (string) PN4U73SWitHabwGtnH(11778), trans.Quantity3);
        }
        // The table key is built from kind by SQQFWylT55VnDLy4t7, so each kind reaches its own
        // table through this one method.
        InsertTable_((string) SQQFWylT55VnDLy4t7(kind, PN4U73SWitHabwGtnH(12880)), parameters);
    }

    /// <summary>
    /// This method sends 20 values before the insert. Only BankId ties the row to its owner,
    /// whereas the cash and exprev methods send CashId instead.
    /// </summary>
    private void InsertBankTrans(dravoZo.BankTrans trans)
    {
        ArrayList parameters = new ArrayList();
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(4618), Companyid);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7178), Cperiodid);
        // BankId and ActId follow company and period and come before the date and item columns,
        // which matches the order used by the cash and exprev methods.
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7598), trans.BankId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6768), trans.ActId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6126), trans.TransDate);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7428), trans.ItemNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9226), trans.TransType);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7910), trans.Description);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12574), trans.RootReceiptNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12604), trans.RootReceiptItemNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12546), trans.Root);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12558), trans.RootId);
        // Debit and Credit hold the amounts. The Curr values below carry the same amounts in
        // CurrCode's currency together with the CurrExc rate and the CurrDate date.
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9100), trans.Debit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9084), trans.Credit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12642), trans.CurrDebit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12664), trans.CurrCredit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(5590), trans.CurrCode);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6052), trans.CurrExc);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(1802), trans.CurrDate);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12894), trans.CurrCodeTrans);
        // The table key is a fixed value here, unlike InsertOrdersTrans, so every bank transaction
        // goes to one table.
        InsertTable_((string) PN4U73SWitHabwGtnH(12924), parameters);
        PJHIhGZfRB22FA9dLIc(parameters);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(4618), Companyid);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7598), trans.BankId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9100), trans.Debit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9084), trans.Credit);
    }

    /// <summary>
    /// This has the same layout as InsertBankTrans, with CashId added ahead of ActId and BankId
    /// still sent. That gives 21 values before the insert.
    /// </summary>
    private void InsertCashTrans(dravoZo.CashTrans trans)
    {
        ArrayList parameters = new ArrayList();
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(4618), Companyid);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7178), Cperiodid);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7150), trans.CashId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6768), trans.ActId);
        // BankId is sent for cash rows as well, so a cash row can carry a bank reference alongside
        // its CashId.
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7598), trans.BankId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6126), trans.TransDate);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7428), trans.ItemNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9226), trans.TransType);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7910), trans.Description);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12574), trans.RootReceiptNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12604), trans.RootReceiptItemNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12546), trans.Root);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12558), trans.RootId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9100), trans.Debit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9084), trans.Credit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12642), trans.CurrDebit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12664), trans.CurrCredit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(5590), trans.CurrCode);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6052), trans.CurrExc);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(1802), trans.CurrDate);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12894), trans.CurrCodeTrans);
        // The table key differs from the bank and exprev keys, but the column keys match them.
        InsertTable_((string) PN4U73SWitHabwGtnH(12946), parameters);
        PJHIhGZfRB22FA9dLIc(parameters);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(4618), Companyid);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7150), trans.CashId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9100), trans.Debit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9084), trans.Credit);
    }

    /// <summary>
    /// This shares the cash layout except that ExprevId takes the place of BankId. CashId is still
    /// sent, giving 21 values before the insert.
    /// </summary>
    private void InsertExprevTrans(dravoZo.ExprevTrans trans)
    {
        ArrayList parameters = new ArrayList();
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(4618), Companyid);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7178), Cperiodid);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7150), trans.CashId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6768), trans.ActId);
        // ExprevId is placed after ActId, in the position the cash method gives to BankId.
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(8756), trans.ExprevId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6126), trans.TransDate);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7428), trans.ItemNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9226), trans.TransType);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7910), trans.Description);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12574), trans.RootReceiptNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12604), trans.RootReceiptItemNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12546), trans.Root);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12558), trans.RootId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9100), trans.Debit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9084), trans.Credit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12642), trans.CurrDebit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12664), trans.CurrCredit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(5590), trans.CurrCode);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6052), trans.CurrExc);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(1802), trans.CurrDate);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12894), trans.CurrCodeTrans);
        // The table key is fixed, so all exprev transactions share one table.
        InsertTable_((string) PN4U73SWitHabwGtnH(12968), parameters);
        PJHIhGZfRB22FA9dLIc(parameters);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(4618), Companyid);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(8756), trans.ExprevId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9100), trans.Debit);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(9084), trans.Credit);
    }

    /// <summary>
    /// This is the only method here that sends no Cperiodid. It sends 26 values: identity, Root
    /// links, currency, totals, due dates, bank details and a type.
    /// </summary>
    private void InsertCS(dravoZo.CS cs)
    {
        ArrayList parameters = new ArrayList();
        // CashId and ActId come right after Companyid, followed by the record's own CSId and CSNo.
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(4618), Companyid);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7150), cs.CashId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6768), cs.ActId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7166), cs.CSId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7466), cs.CSNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6126), cs.TransDate);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12574), cs.RootReceiptNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12604), cs.RootReceiptItemNo);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12546), cs.Root);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12558), cs.RootId);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(5590), cs.CurrCode);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6052), cs.CurrExc);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(1802), cs.CurrDate);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12894), cs.CurrCodeTrans);
        // Total and CurrTotal are the amount and its currency counterpart, valued with the
        // CurrCode, CurrExc and CurrDate sent just above.
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(3678), cs.Total);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6148), cs.CurrTotal);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(6108), cs.DueDate);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7526), cs.DueDay);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(12994), cs.DueopsDate);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(13018), cs.LastPos);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(13046), cs.Selfendorse);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(13072), cs.Revrisk);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7506), cs.BankName);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7478), cs.BankCheckno);
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(13090), cs.Cstype);
        // This value is the literal 2 rather than a field of cs, so every row written here gets
        // the same value in this column.
        AddParams_(parameters, (string) PN4U73SWitHabwGtnH(7564), 2);
        // The insert uses a fixed table key and, unlike the bank, cash and exprev methods, nothing
        // runs after it.
        InsertTable_((string) PN4U73SWitHabwGtnH(13106), parameters);
    }
}
