/*
 * Looks up a current account by its name, its id or its code on the form, and fills the other text
 * box from the first matching row. It then stores the account id, item id and an open-account flag
 * in form state, and copies two header fields into drBaslik from a second query. A separate lookup
 * returns a per-account numeric value, or -1. The opening routine deletes per-line files, picks a
 * master table name from Root and loads header and detail tables with extra columns. It then
 * starts a new receipt through YeniFiseBasla.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Returns the first row's column value only when it parses to a positive integer. For
        /// example, a stored "3" gives 3, while "0", a missing row, the default account or any
        /// exception all give -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetActStockPriceTypeId(int VActID)
        {
            try
            {
                // The default account is never queried, so it goes straight to the -1 return.
                if (VActID != SrvLib.DefaultActId)
                {
                    DataTable dt = GetDataTable(SrvLib, ConcatFourStrings(GetResourceString(197698), SrvLib.Companyid.ToString(), GetResourceString(40418), VActID.ToString())) as DataTable;
                    try
                    {
                        // The value is parsed once as a guard, so a zero or negative value falls
                        // through to -1 instead of being returned.
                        if (TableHasRows(SrvLib, dt)
                            && ParseInt(SrvLib, GetRowValue(GetRowAt2(GetRows(dt), 0), GetResourceString(19290)).ToString()) > 0)
                        {
                            return ConvertToInt(SrvLib, GetRowValue(GetRowAt2(GetRows(dt), 0), GetResourceString(19290)));
                        }
                    }
                    finally
                    {
                        // Runs on both the early return and the fall-through, so the table is
                        // disposed either way.
                        if (dt != null) DisposeObject(dt);
                    }
                }
            }
            catch
            {
            }
            return -1;
        }

        /// <summary>
        /// Runs the same lookup; the integer it computes is not passed back to the caller.
        /// </summary>
        public void SetActId(int VActID) => GetActStockPriceTypeId(VActID);

        /// <summary>
        /// VFieldName picks the source field. The name key searches by the name box, the id key
        /// searches by ActId, and any other value searches by the code box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetAct(string VFieldName)
        {
            try
            {
                // Cleared first so that a not-found result or an exception never leaves the flag
                // from a previous account.
                AcikHesapMusterisimi = false;
                if (AreStringsEqual(VFieldName, GetResourceString(47498)))
                {
                    // Single quotes in the typed name are doubled because the text is embedded in
                    // a quoted query literal, so AB'C becomes AB''C.
                    ActSummaryTable = GetDataTable(SrvLib, ConcatStringArray(new string[]
                    {
                        GetResourceString(197804),
                        SrvLib.Companyid.ToString(),
                        GetResourceString(171526),
                        ((string)GetControlText(edtCariAdi)).Replace("'", "''"),
                        GetResourceString(2794)
                    })) as DataTable;
                    if (TableHasRows(SrvLib, ActSummaryTable))
                    {
                        SetControlText(ActCodeTextBox, GetRowValue(GetRowAt2(GetRows(ActSummaryTable), 0), GetResourceString(95302)).ToString());
                    }
                }
                else if (AreStringsEqual(VFieldName, GetResourceString(8292)))
                {
                    // ActId is numeric, so it is inserted without quote escaping.
                    ActSummaryTable = GetDataTable(SrvLib, ConcatStringArray(new string[]
                    {
                        GetResourceString(198074),
                        SrvLib.Companyid.ToString(),
                        GetResourceString(198342),
                        ActId.ToString(),
                        GetResourceString(2794)
                    })) as DataTable;
                    if (TableHasRows(SrvLib, ActSummaryTable))
                    {
                        SetControlText(edtCariAdi, GetRowValue(GetRowAt2(GetRows(ActSummaryTable), 0), GetResourceString(47498)).ToString());
                    }
                }
                else
                {
                    // Default branch: the code box text is escaped like the name and used as the
                    // search key.
                    ActSummaryTable = GetDataTable(SrvLib, ConcatStringArray(new string[]
                    {
                        GetResourceString(198074),
                        SrvLib.Companyid.ToString(),
                        GetResourceString(171730),
                        ((string)GetControlText(ActCodeTextBox)).Replace("'", "''"),
                        GetResourceString(2794)
                    })) as DataTable;
                    if (TableHasRows(SrvLib, ActSummaryTable))
                    {
                        SetControlText(edtCariAdi, GetRowValue(GetRowAt2(GetRows(ActSummaryTable), 0), GetResourceString(47498)).ToString());
                    }
                }

                // Shared by all three branches. When several rows match, only row 0 supplies
                // ActId, the flag and itemId.
                if (TableHasRows(SrvLib, ActSummaryTable))
                {
                    ActId = ParseInt(SrvLib, GetRowValue(GetRowAt2(GetRows(ActSummaryTable), 0), GetResourceString(8292)).ToString());
                    // True only when the first trimmed column equals either of two resource values
                    // and the second trimmed column equals a third value.
                    AcikHesapMusterisimi = (AreStringsEqual(
                        TrimString(GetRowValue(GetRowAt2(GetRows(ActSummaryTable), 0), GetResourceString(2748)).ToString()), GetResourceString(198374)) || AreStringsEqual(TrimString(GetRowValue(GetRowAt2(GetRows(ActSummaryTable), 0), GetResourceString(2748)).ToString()), GetResourceString(198382))) &&
                        AreStringsEqual(TrimString(GetRowValue(GetRowAt2(GetRows(ActSummaryTable), 0), GetResourceString(94620)).ToString()), GetResourceString(198392));
                    // The returned value is not kept here.
                    GetActStockPriceTypeId(ActId);

                    // A second query keyed on the new ActId fills header fields; with zero rows,
                    // drBaslik keeps its previous values.
                    DataTable dt = GetDataTable(SrvLib, ConcatFourStrings(GetResourceString(198404), GetCompanyIdText(SrvLib), GetResourceString(172464), ActId.ToString())) as DataTable;
                    if (GetCollectionCount2(GetRows(dt)) > 0)
                    {
                        SetRowValue(drBaslik, GetResourceString(54244), GetRowValue(GetRowAt2(GetRows(dt), 0), GetResourceString(54244)).ToString());
                        // If the first source column is empty, the header field is filled from a
                        // fallback column instead.
                        if (GetStringLength(GetRowValue(GetRowAt2(GetRows(dt), 0), GetResourceString(54266)).ToString()) > 0)
                        {
                            SetRowValue(drBaslik, GetResourceString(54266), GetRowValue(GetRowAt2(GetRows(dt), 0), GetResourceString(54266)).ToString());
                        }
                        else
                        {
                            SetRowValue(drBaslik, GetResourceString(54266), GetRowValue(GetRowAt2(GetRows(dt), 0), GetResourceString(95444)).ToString());
                        }
                    }

                    itemId = ParseInt(SrvLib, GetRowValue(GetRowAt2(GetRows(ActSummaryTable), 0), GetResourceString(95420)).ToString());
                    // The period id is refreshed on both the found path and the not-found path.
                    SetCePeriodId(SrvLib);
                }
                else
                {
                    // Not found: both text boxes, ActId, itemId and the flag are reset to empty or
                    // zero before the period is refreshed.
                    ShowMessage(SrvLib, GetAccountNotFoundMessage(SrvLib.msg));
                    SetControlText(edtCariAdi, "");
                    SetControlText(ActCodeTextBox, "");
                    ActId = 0;
                    itemId = 0;
                    AcikHesapMusterisimi = false;
                    SetCePeriodId(SrvLib);
                }
            }
            catch (Exception ex)
            {
                // Logged and shown to the user. Fields assigned before the exception keep their
                // new values.
                LogError(SrvLib, ConcatStrings(GetResourceString(171786), GetExceptionMessage(ex)), ex);
                ShowMessage(SrvLib, GetExceptionMessage(ex));
            }
        }

        public void SetActInfo(string VFieldName) => SetAct(VFieldName);

        /// <summary>
        /// The load handler only closes the form through CloseForm2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleLoad(object sender, EventArgs e)
        {
            CloseForm2(this);
        }

        /// <summary>
        /// Rebuilds the receipt working tables and per-receipt state, then starts a new receipt for
        /// vactid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AcilisDataSetleriniOlustur(int vactid)
        {
            try
            {
                // Each ReceiptLines entry forms a file path from CurrencyCodeText, a separator,
                // the entry and a suffix. Only files that exist are deleted, and the list is
                // emptied afterward.
                if (GetArrayListCount(ReceiptLines) > 0)
                {
                    for (int i = 0; i < GetArrayListCount(ReceiptLines); i++)
                    {
                        if (FileExists(ConcatFourStrings(CurrencyCodeText, GetResourceString(3764), GetArrayListItem(ReceiptLines, i).ToString(), GetResourceString(186054))))
                        {
                            DeleteFile(ConcatFourStrings(CurrencyCodeText, GetResourceString(3764), GetArrayListItem(ReceiptLines, i).ToString(), GetResourceString(186054)));
                        }
                    }
                }
                ClearArrayList(ReceiptLines);

                // A zero period id is treated as unset and initialised before the tables are
                // loaded.
                if (SrvLib.Cperiodid == 0)
                {
                    SetCePeriodId(SrvLib);
                }

                // These checks run in sequence, so a later match overrides an earlier one. If no
                // Root value matches, MasterTableName keeps its previous value.
                if (Root == rootList.SalesInvoice || Root == rootList.PurchaseInvoice || Root == rootList.SalesReturnInvoice || Root == rootList.PurchaseReturnInvoice)
                {
                    MasterTableName = GetResourceString(38834);
                }
                if (Root == rootList.SalesWaybill || Root == rootList.PurchaseWaybill)
                {
                    MasterTableName = GetResourceString(38940);
                }
                if (Root == rootList.SalesOrder || Root == 203)
                {
                    MasterTableName = GetResourceString(13218);
                }
                if (Root == 302 || Root == 303)
                {
                    MasterTableName = GetResourceString(43460);
                }

                // The header and detail tables use the same prefix and master table with different
                // suffixes.
                HeaderTable = GetDataTable(SrvLib, ConcatThreeStrings(GetResourceString(8464), MasterTableName, GetResourceString(79412))) as DataTable;
                dtFisDetay = GetDataTable(SrvLib, ConcatThreeStrings(GetResourceString(8464), MasterTableName, GetResourceString(170482))) as DataTable;

                // The detail table gets a nullable, captioned column whose type is resolved by
                // name, plus a string column.
                DataColumn DataColumn1 = new DataColumn(GetResourceString(185772));
                SetColumnDataType(DataColumn1, GetTypeByName(GetResourceString(185786)));
                SetColumnAllowNull(DataColumn1, true);
                SetColumnCaption(DataColumn1, GetResourceString(185816));
                AddColumn(GetColumns(dtFisDetay), DataColumn1);
                AddTypedColumn(GetColumns(dtFisDetay), GetResourceString(185184), ResolveTypeHandle(typeof(string).TypeHandle));

                // The second detail table is loaded the same way but gets only the extra string
                // column.
                dtIadeFisDetay = GetDataTable(SrvLib, ConcatThreeStrings(GetResourceString(8464), MasterTableName, GetResourceString(170482))) as DataTable;
                AddTypedColumn(GetColumns(dtIadeFisDetay), GetResourceString(185184), ResolveTypeHandle(typeof(string).TypeHandle));

                // Accepting changes makes the loaded rows the unchanged baseline of both tables.
                AcceptTableChanges(dtFisDetay);
                AcceptTableChanges(dtIadeFisDetay);

                // YeniFiseBasla runs before the totals, note, receipt type, stock id and Iademi
                // are reset. Iademi is set to true last.
                YeniFiseBasla(Root, vactid);
                TotalDisplayText = "";
                noteText = "";
                SetDefaultReceiptTypeId(0);
                YazarKasaBelgeAyarla();
                SonOkutulanStokId = 0;
                Iademi = true;
            }
            catch (Exception ex)
            {
                LogError(SrvLib, ConcatStrings(GetResourceString(198572), GetExceptionMessage(ex)), ex);
                ShowMessage(SrvLib, GetExceptionMessage(ex));
            }
        }

        /// <summary>
        /// Alias that runs the same opening routine.
        /// </summary>
        public void LoadAct(int vactid) => AcilisDataSetleriniOlustur(vactid);

        /// <summary>
        /// Second alias that runs the same opening routine.
        /// </summary>
        public void CariSec(int vactid) => AcilisDataSetleriniOlustur(vactid);

        /// <summary>
        /// Parameterless overload that starts a receipt with Root value 101 and the default account
        /// id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void YeniFiseBasla()
        {
            YeniFiseBasla(101, SrvLib.DefaultActId);
        }
    }
}
