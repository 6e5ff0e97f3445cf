/*
 * Copies every row of one local table that belongs to the current company into the target store,
 * then removes the local row. For each row it opens a transaction, copies all columns into a
 * parameter list, takes a new key from GetTableMaxValue_ and inserts the row. A numeric type code,
 * XInvRef, then decides which detail tables are sent and which ledger, cash, bank, cheque or
 * expense movements are created. Each row commits both transactions on its own, so rows finished
 * before a failure stay committed. The rows in sGJYG3Lt2 and the lookup results in dsTemp and
 * dsInvPayBank live in shared fields that the helper calls share.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Resources;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Net.NetworkInformation;

public partial class dravoZo
{
    #region Bazı Özel Fonksiyonlar
    /// <summary>
    /// VTableName is both the source and the destination table, and Keyfield names the column that
    /// gives each row's number. PerakendeSatisProcCalistir is passed through to
    /// DetayTablosunuGonder and gates the movement creation below. It returns false when the table
    /// is absent, or when an error is raised while HideHataMessage is set.
    /// </summary>
    public bool SendDosyaWithParam(string VTableName, string Keyfield, bool PerakendeSatisProcCalistir)
    {
        // Declared outside the try block so the catch handlers can pass the current row's number
        // to CancelEIslemBlock. It is still 0 if the failure happens before the first row reaches
        // the assignment below.
        int IslemSiraNo = 0;
        // This check runs before Online is set and before any progress is shown.
        if (!TaZX04pow.TableExists(VTableName)) return false;

        try
        {
            ArrayList eAParams = new ArrayList();
            Online = true;

            // Invoice, bank-move and cheque rows are read ordered by CreatedDate, and fast-sale
            // rows ordered by EIslemNo. eTabMsgBx rows are filtered on MsgSystem=1, and any other
            // table is read with no order at all.
            if (VTableName == "eTabInvoice") { sGJYG3Lt2 = (DataTable)TaZX04pow.GetDataTable(string.Concat("SELECT * FROM ", VTableName, " WHERE CompanyRef=", Companyid.ToString(), " ORDER BY CreatedDate")); }
            else if (VTableName == "eTabBankOtherMoves") { sGJYG3Lt2 = (DataTable)TaZX04pow.GetDataTable(string.Concat("SELECT * FROM ", VTableName, " WHERE CompanyRef=", Companyid.ToString(), " ORDER BY CreatedDate")); }
            else if (VTableName == "eTabEasyChq") { sGJYG3Lt2 = (DataTable)TaZX04pow.GetDataTable(string.Concat("SELECT * FROM ", VTableName, " WHERE CompanyRef=", Companyid.ToString(), " ORDER BY CreatedDate")); }
            else if (VTableName == "eTabFastSaleInvoice")
            {
                sGJYG3Lt2 = (DataTable)TaZX04pow.GetDataTable(string.Concat("SELECT * FROM ", VTableName, " WHERE CompanyRef=", Companyid.ToString(), " AND FastSaleInvoice=1 ORDER BY EIslemNo"));
                // Only the first row is inspected. If its InvoiceType is "61", the flag becomes
                // true for every row in this call, even rows whose type differs.
                if (KayıtVarmi(sGJYG3Lt2)) if (sGJYG3Lt2.Rows[0]["InvoiceType"].ToString() == "61") PerakendeSatisProcCalistir = true;
            }
            else if (VTableName == "eTabMsgBx") sGJYG3Lt2 = (DataTable)TaZX04pow.GetDataTable(string.Concat("SELECT * FROM ", VTableName, " WHERE CompanyRef=", Companyid.ToString(), " AND MsgSystem=1"));
            else sGJYG3Lt2 = (DataTable)TaZX04pow.GetDataTable(string.Concat("SELECT * FROM ", VTableName, " WHERE CompanyRef=", Companyid.ToString()));
            SetProgresBar(0, sGJYG3Lt2.Rows.Count);

            int IID = 0; int XInvRef = 0;
            SetNullFields(ref sGJYG3Lt2);

            for (int k = 0; k < sGJYG3Lt2.Rows.Count; k++)
            {
                // When yksatistablosunaverigonder is set, fast-sale and invoice-detail rows go to
                // SendDosyaAsync by key instead. They get no progress step, no transaction and no
                // local delete here. The last-number update after the loop still runs for these
                // two tables.
                if (yksatistablosunaverigonder)
                    if (VTableName == "eTabFastSaleInvoice" || VTableName == "eTabInvoiceDetail")
                    {
                        SendDosyaAsync(VTableName, sGJYG3Lt2.Rows[k][Keyfield].ToString()); continue;
                    }

                // The progress text is one-based, so the first of 12 rows shows "1/12". DoEvents
                // lets the form handle messages while the loop is running.
                ProgresBarStepRecord(string.Concat((k + 1).ToString(), "/", sGJYG3Lt2.Rows.Count.ToString()));
                Application.DoEvents();

                if (VTableName == "eTabInvoice")
                {
                    // An invoice is skipped when eTabcashRegister already holds a row with its
                    // EIslemNo and SubeRef=0. The skip happens before BeginTransaction, so the
                    // invoice is neither sent nor deleted.
                    dsTemp = GetDataTable_(string.Concat(new string[] { "SELECT * FROM eTabcashRegister WHERE CompanyRef=", Companyid.ToString(), " AND EIslemNo=", sGJYG3Lt2.Rows[k]["EIslemNo"].ToString(), " AND SubeRef=0" }));
                    if (dsTemp.Rows.Count > 0) continue;
                }

                // This opens a transaction for each row, which is committed together with the Ce
                // transaction at the end of the iteration.
                BeginTransaction();
                IslemSiraNo = StrToInt(sGJYG3Lt2.Rows[k][Keyfield].ToString());
                // Atla only suppresses the insert and its follow-up work. The local delete further
                // down still runs for a row where it is set.
                bool Atla = false;

                #region EksiForSend
                // For EksiForSend, only rows with an empty InvoSNo reach the insert. A row with
                // ReferenceCode "0" whose looked-up InvoType is "22" is logged and skipped. A
                // non-empty InvoSNo skips the row, and with InvoType "22" a command runs first.
                if (VTableName == "EksiForSend")
                {
                    if (sGJYG3Lt2.Rows[k]["ReferenceCode"].ToString() == "0")
                    {
                        dsTemp = CeGetDataTable(string.Concat(new string[] { "SELECT * FROM ", Companyid.ToString(), " AND ProductRef=", Cperiodid.ToString(), " AND EIslemNo=", sGJYG3Lt2.Rows[k]["EIslemNo"].ToString() }));
                        if (dsTemp.Rows.Count > 0)
                            if (dsTemp.Rows[0]["InvoType"].ToString() == "22")
                            {
                                WriteLog(sGJYG3Lt2.Rows[k]["EIslemNo"].ToString() + "");
                                Atla = true;
                            }
                    }
                    if (!Atla)
                    {
                        if (sGJYG3Lt2.Rows[k]["InvoSNo"].ToString() != "" & sGJYG3Lt2.Rows[k]["InvoType"].ToString() == "22")
                        {
                            RunCommand_(string.Concat(new string[] { "", Companyid.ToString(), " AND ProductRef=", Cperiodid.ToString(), " AND EIslemNo=", sGJYG3Lt2.Rows[k]["EIslemNo"].ToString() }), null);
                            Atla = true;
                        }
                        else if (sGJYG3Lt2.Rows[k]["InvoSNo"].ToString() != "") Atla = true;
                    }
                }
                #endregion

                if (!Atla)
                {
                    eAParams.Clear();
                    // Each column is copied by name with the row's value. For eTabInvoice and
                    // eTabBankOtherMoves, an extra InvoiceType parameter with value 2 is appended
                    // right after the copied one.
                    for (int c = 0; c < sGJYG3Lt2.Columns.Count; c++)
                    {
                        if (VTableName == "eTabInvoice" & sGJYG3Lt2.Columns[c].ColumnName == "") continue;
                        if (VTableName == "eTabBankOtherMoves" & sGJYG3Lt2.Columns[c].ColumnName == "") continue;
                        AddParams_(eAParams, sGJYG3Lt2.Columns[c].ColumnName, sGJYG3Lt2.Rows[k][sGJYG3Lt2.Columns[c].ColumnName]);
                        if (VTableName == "eTabInvoice" || VTableName == "eTabBankOtherMoves")
                        {
                            if (sGJYG3Lt2.Columns[c].ColumnName == "InvoiceType") AddParams_(eAParams, "InvoiceType", 2);
                        }
                    }

                    // IID becomes the new key. It is used for the insert, every helper below and
                    // the detail lookups, while IslemSiraNo keeps the local number.
                    IID = GetTableMaxValue_(VTableName, Keyfield);
                    // These extra commands run before the main insert. The cheque table runs two
                    // of them. The bank-move table runs eight and also inserts a parameter row
                    // made of Companyid, 401, IID and SubeId.
                    if (VTableName == "eTabEasyChq")
                    {
                        CeRunCommand(string.Concat("", IID.ToString(), "", IslemSiraNo.ToString()), null);
                        CeRunCommand(string.Concat("", IID.ToString(), "", IslemSiraNo.ToString()), null);
                    }
                    else if (VTableName == "eTabBankOtherMoves")
                    {
                        CeRunCommand(string.Concat(new string[] { "", IID.ToString(), "", CompanyWhere(), "", IslemSiraNo.ToString() }), null);
                        CeRunCommand(string.Concat(new string[] { "", IID.ToString(), "", CompanyWhere(), "", IslemSiraNo.ToString() }), null);
                        CeRunCommand(string.Concat(new string[] { "", IID.ToString(), "", CompanyWhere(), "", IslemSiraNo.ToString() }), null);
                        CeRunCommand(string.Concat(new string[] { "", IID.ToString(), "", CompanyWhere(), "", IslemSiraNo.ToString() }), null);
                        CeRunCommand(string.Concat(new string[] { "", IID.ToString(), "", CompanyWhere(), "", IslemSiraNo.ToString() }), null);
                        CeRunCommand(string.Concat(new string[] { "", IID.ToString(), "", CompanyWhere(), "", IslemSiraNo.ToString() }), null);
                        CeRunCommand(string.Concat(new string[] { "", IID.ToString(), "", CompanyWhere(), "", IslemSiraNo.ToString() }), null);
                        CeRunCommand(string.Concat(new string[] { "", IID.ToString(), "", CompanyWhere(), "", IslemSiraNo.ToString() }), null);
                        ArrayList KasaParams = new ArrayList();
                        AddParams_(KasaParams, "", Companyid);
                        AddParams_(KasaParams, "", 401);
                        AddParams_(KasaParams, "", IID);
                        AddParams_(KasaParams, "", SubeId);
                        InsertTable_("", KasaParams);
                    }

                    // The new key is appended after the copied columns, so the list also still
                    // carries the row's own Keyfield value.
                    AddParams_(eAParams, Keyfield, IID);
                    if (VTableName == "EksiForSend")
                    {
                        AddParams_(eAParams, "", UserId);
                        // For EksiForSend, the user id is added and InvoSNo is stamped with the
                        // value returned by GetDate().
                        AddParams_(eAParams, "InvoSNo", GetDate());
                    }

                    // The mapping is fixed for a call except in the last branch, which reads
                    // IslemRef row by row. A table that matches no branch and has no IslemRef
                    // column keeps XInvRef at 0 for the whole call.
                    if (VTableName == "") XInvRef = 325;
                    else if (VTableName == "eTabInvoice") XInvRef = 301;
                    else if (VTableName == "") XInvRef = 852;
                    else if (VTableName == "eTabBankOtherMoves") XInvRef = 401;
                    else if (VTableName == "eTabMsgBx" || VTableName == "eTabcashRegister") XInvRef = 24;
                    else if (sGJYG3Lt2.Columns.IndexOf("IslemRef") > -1) XInvRef = FieldToInt(sGJYG3Lt2.Rows[k]["IslemRef"]);

                    // For EIslemNo-keyed tables, the original local EIslemNo is appended after the
                    // new key under the same name.
                    if (Keyfield == "EIslemNo")
                    {
                        String XEIslemNo = sGJYG3Lt2.Rows[k]["EIslemNo"].ToString();
                        AddParams_(eAParams, "EIslemNo", XEIslemNo);
                    }

                    InsertTable_(VTableName, eAParams);

                    // A code of 852 sends details linked by InvoSNo and creates one ledger
                    // movement. None of the other follow-up work below runs for it.
                    if (XInvRef == 852)
                    {
                        DetayTablosunuGonder(sGJYG3Lt2.Rows[k], "InvoSNo", IslemSiraNo, XInvRef, IID, "EIslemNo", PerakendeSatisProcCalistir);
                        CariHareketOlustur("InvoSNo", XInvRef, IID);
                    }
                    else if (XInvRef != 401 && VTableName != "eTabEasyChq")
                    {
                        // Code 401 and the cheque table skip all follow-up work. Code 24 only runs
                        // a delete command keyed on the local number.
                        if (XInvRef == 24)
                        {
                            TaZX04pow.RunCommand(string.Concat(new string[] { "DELETE FROM ", VTableName, "", Keyfield, " = ", IslemSiraNo.ToString() }), null);
                        }
                        else
                        {
                            // Details are sent before any movements. Stock transfers also send
                            // transID-linked details keyed by CreatedDate. Invoices send both
                            // InvoRef and checkRef sets, and every other table sends one set named
                            // after itself.
                            if (XInvRef == uCi4Ls1GX.StokTransfer_304) DetayTablosunuGonder(sGJYG3Lt2.Rows[k], "transID", IslemSiraNo, XInvRef, IID, "CreatedDate", PerakendeSatisProcCalistir);
                            if (VTableName == "eTabInvoice")
                            {
                                DetayTablosunuGonder(sGJYG3Lt2.Rows[k], "InvoRef", IslemSiraNo, XInvRef, IID, Keyfield, PerakendeSatisProcCalistir);
                                DetayTablosunuGonder(sGJYG3Lt2.Rows[k], "checkRef", IslemSiraNo, XInvRef, IID, Keyfield, PerakendeSatisProcCalistir);
                            }
                            else DetayTablosunuGonder(sGJYG3Lt2.Rows[k], VTableName + "", IslemSiraNo, XInvRef, IID, Keyfield, PerakendeSatisProcCalistir);
                            // Sales invoices additionally send RegSetRefs details keyed by
                            // EIslemNo, plus the extra data handled by SatisFaturaEkGonder.
                            if (XInvRef == uCi4Ls1GX.SatisFatura_101)
                            {
                                DetayTablosunuGonder(sGJYG3Lt2.Rows[k], "RegSetRefs", IslemSiraNo, XInvRef, IID, "EIslemNo", PerakendeSatisProcCalistir);
                                SatisFaturaEkGonder(sGJYG3Lt2.Rows[k], IID);
                            }

                            // Movement creation is skipped entirely when the flag is true, whether
                            // it was passed in or set by the first fast-sale row.
                            if (PerakendeSatisProcCalistir == false)
                            {
                                #region CariHareketOlustur
                                // The ledger movement is created for every code except the seven
                                // literals listed, so a new code falls into this branch unless it
                                // is added here.
                                if (XInvRef != 325 && XInvRef != 704 && XInvRef != 301 && XInvRef != 101 &&
                                    XInvRef != 304 && XInvRef != 0 && XInvRef != 315)
                                {
                                    CariHareketOlustur(VTableName, XInvRef, IID);
                                }
                                #endregion

                                #region KasaHareketOlustur
                                // A code can match several groups. For example, KasaOdemeBanka_704
                                // gets both a cash movement and a bank movement, and
                                // MusteriCekGiris_503 gets a cash movement and a cheque movement.
                                if (XInvRef == uCi4Ls1GX.NakitTahsilat_406 || XInvRef == uCi4Ls1GX.MusteriCekGiris_503 || XInvRef == uCi4Ls1GX.MusteriSenetGiris_511 || XInvRef == uCi4Ls1GX.GiderFisi_803 || XInvRef == uCi4Ls1GX.KasaOdemeBanka_704) KasaHareketOlustur(VTableName, XInvRef, IID);
                                #endregion

                                #region BankaHareketOlustur
                                if (XInvRef == uCi4Ls1GX.KrediKartiTahsilat_605 || XInvRef == uCi4Ls1GX.BankaGelenHavale_602 || XInvRef == uCi4Ls1GX.KasaOdemeBanka_704) BankaHareketOlustur(VTableName, XInvRef, IID);
                                #endregion

                                if (XInvRef == uCi4Ls1GX.MusteriCekGiris_503 || XInvRef == uCi4Ls1GX.MusteriSenetGiris_511) CekHareketOlustur(VTableName, XInvRef, IID);
                                if (XInvRef == uCi4Ls1GX.GiderFisi_803)
                                {
                                    GiderHareketOlustur(VTableName, XInvRef, IID);
                                }
                            }

                            #region StokHareket
                            // The stock step for sales invoices skips InvoiceType "61". It fetches
                            // the new invoice's details into dsTemp, runs the update keyed by IID,
                            // and passes code 101 to KarmaKoliEntegrasyon.
                            if (XInvRef == uCi4Ls1GX.SatisFatura_101)
                            {
                                if (sGJYG3Lt2.Rows[k]["InvoiceType"].ToString() != "61")
                                {
                                    dsTemp = GetDataTable_(string.Concat(new string[] { "SELECT * FROM eTabInvoiceDetail WHERE CompanyRef=", CompanyWhere(), " AND ProductRef=", XInvRef.ToString(), " AND EIslemNo=", IID.ToString() }));
                                    RunCommand_(string.Concat(new string[] { "UPDATE EIslemNoBelirle", Companyid.ToString(), "", Cperiodid.ToString(), "", IID.ToString(), "" }), null);

                                    if (XInvRef == 101)
                                    {
                                        KarmaKoliEntegrasyon(XInvRef, IID);
                                    }
                                }
                            }
                            else if (XInvRef == 201 && PerakendeSatisProcCalistir == false)
                            {
                                // For code 201 the ledger amount is built in steps. Each pay-bank
                                // order gets its own bank movement and adds its PayValue to the
                                // debit. Then the first detail row adds CashPayment, and the
                                // credit becomes CashRestPayment minus CashChange.
                                double XToplamBorc = 0;
                                double XToplamAlacak = 0;
                                KasaHareketOlustur(VTableName, XInvRef, IID);
                                BankaHareketOlustur(VTableName, XInvRef, IID);
                                dsInvPayBank = GetDataTable_(string.Concat(new string[] { "SELECT * FROM eTabInvoicePayBankOrders WHERE CompanyRef=", Companyid.ToString(), " AND XWInvoiceRef=", XInvRef.ToString(), " AND XWIslemSiraNo=", IID.ToString() }));
                                for (int xP = 0; xP < dsInvPayBank.Rows.Count; xP++)
                                {
                                    BankaHareketOlustur(dsInvPayBank.Rows[xP], XInvRef, FieldToFloat(dsInvPayBank.Rows[xP]["PayValue"]));
                                    XToplamBorc += FieldToFloat(dsInvPayBank.Rows[xP]["PayValue"]);
                                }
                                // At least one detail row must exist here. If there is none,
                                // Rows[0] throws and the catch rolls back this row's transactions.
                                dsTemp = GetDataTable_(string.Concat(new string[] { "SELECT * FROM eTabInvoiceDetail WHERE CompanyRef=", CompanyWhere(), " AND InvoiceRef=", XInvRef.ToString(), " AND EIslemNo=", IID.ToString() }));
                                XToplamBorc += FieldToFloat(dsTemp.Rows[0]["CashPayment"]);
                                XToplamAlacak = FieldToFloat(dsTemp.Rows[0]["CashRestPayment"]) - FieldToFloat(dsTemp.Rows[0]["CashChange"]);

                                // Example: orders of 100 and 50 plus a CashPayment of 20 give a
                                // debit of 170, which is posted with 3551. With no orders and no
                                // cash, a rest of 80 and change of 30 give a credit of 50. When
                                // both totals are zero or less, nothing is posted.
                                if (XToplamBorc > 0) CariHareketOlustur(dsTemp.Rows[0], XInvRef, XToplamBorc, 3551);
                                else if (XToplamAlacak > 0) CariHareketOlustur(dsTemp.Rows[0], XInvRef, XToplamAlacak);
                            }
                            else if (XInvRef == uCi4Ls1GX.SatisIadeFat_104 & PerakendeSatisProcCalistir == true)
                            {
                                dsTemp = GetDataTable_(string.Concat(new string[] { "SELECT * FROM eTabInvoiceDetail WHERE CompanyRef=", CompanyWhere(), " AND ProductRef=", XInvRef.ToString(), " AND EIslemNo=", IID.ToString() }));
                                RunCommand_(string.Concat(new string[] { "UPDATE EIslemNoBelirle", Companyid.ToString(), "", Cperiodid.ToString(), "", IID.ToString(), "" }), null);
                            }
                            #endregion

                            HafizaTemizle();
                            CeBeginTransaction();
                            // For invoices, a column of the sent detail rows is updated using the
                            // company id and a value from the source row.
                            if (VTableName == "eTabInvoice") TaZX04pow.RunCommand(string.Concat("UPDATE eTabInvoiceDetail SET IsRetInvoice=", Companyid.ToString(), "", sGJYG3Lt2.Rows[k][""].ToString()), null);
                            HafizaTemizle();
                        }
                    }
                }

                // The Ce transaction is started for every row that got this far, including rows
                // skipped through Atla, so each one is closed by the commit below.
                CeBeginTransaction();
                if (VTableName != "eTabInvoice" && VTableName != "eTabBankOtherMoves" && VTableName != "eTabEasyChq" && VTableName != "eTabMsgBx")
                {
                    // Local rows of the other tables are deleted by their number. If the command's
                    // returned text contains "47", two further delete commands run.
                    if (TaZX04pow.RunCommand(string.Concat(new string[] { "DELETE FROM ", VTableName, "", Keyfield, " = ", IslemSiraNo.ToString() }), null).IndexOf("47") > -1)
                    {
                        TaZX04pow.RunCommand(string.Concat(new string[] { "DELETE FROM ", VTableName, "", Keyfield, " = ", IslemSiraNo.ToString() }), null);
                        TaZX04pow.RunCommand(string.Concat(new string[] { "DELETE FROM ", VTableName, "", Keyfield, " = ", IslemSiraNo.ToString() }), null);
                    }
                }
                else
                {
                    // Invoice, bank-move, cheque and message rows are deleted only if
                    // IslemDurumu=1, and only if the table is still present.
                    if (TaZX04pow.TableExists(VTableName + ""))
                        TaZX04pow.RunCommand(string.Concat(new string[] { "DELETE FROM ", VTableName, " WHERE IslemDurumu=1 AND ", Keyfield, " = ", IslemSiraNo.ToString() }), null);
                }

                // The server's last number is updated only while handling the final row. If that
                // row was skipped by an earlier continue, the update does not happen here.
                if (k == sGJYG3Lt2.Rows.Count - 1) SetServerEIslemLastNo(VTableName);
                CommitTransaction();
                CeCommitTransaction();
                HafizaTemizle();
            }
            // These two tables update the last number once more after the loop, which also covers
            // rows routed to SendDosyaAsync.
            if (VTableName == "eTabFastSaleInvoice" || VTableName == "eTabInvoiceDetail") SetServerEIslemLastNo(VTableName);
            return true;
        }
        catch (SqlException sx)
        {
            // Only the current row's open transactions are rolled back, because earlier rows were
            // already committed. Unless HideHataMessage is set, the message is rethrown as a plain
            // Exception, so callers cannot catch SqlException by its type.
            RollBackTransaction();
            CeRollBackTransaction();
            ExceptionLog(sx, false, "SendDosyaWithParam");
            CancelEIslemBlock(VTableName, Keyfield, IslemSiraNo);
            if (!HideHataMessage) throw new Exception(sx.Message);
            return false;
        }
        catch (Exception ex)
        {
            // Any other failure gets the same handling as a SqlException, including the
            // CancelEIslemBlock call with the number of the row being processed.
            RollBackTransaction();
            CeRollBackTransaction();
            ExceptionLog(ex, false, "SendDosyaWithParam");
            CancelEIslemBlock(VTableName, Keyfield, IslemSiraNo);
            if (!HideHataMessage) throw new Exception(ex.Message);
            return false;
        }
    }
    #endregion
}
