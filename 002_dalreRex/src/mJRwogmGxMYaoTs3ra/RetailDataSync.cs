/*
 * Runs one synchronisation pass for a SQL Server Compact store, driven by the shared Context and
 * by the SlotNNN string arrays, where element 0 of each array names the table to handle. It first
 * compares validation rows fetched for the Slot008 tables against ReferenceList. For each table
 * whose row is missing or whose value differs, it writes the new value and exports that table. It
 * then walks a fixed sequence of table steps, gated by the flags, and appends each step's returned
 * text to one message. It logs the elapsed time and shows the message; any exception is logged and
 * rethrown wrapped.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Collections;
using System.Diagnostics;

namespace mJRwogmGxMYaoTs3ra
{
    internal partial class RetailDataSync
    {
        /// <summary>
        /// NoInlining keeps this method in its own stack frame, so it shows up by name in the stack
        /// traces of the exceptions it wraps. The method has one return, which yields true; every
        /// failure leaves through the catch blocks as a thrown exception, so callers never see
        /// false. The period argument reaches only the two GetRecordsForPeriod steps, because the
        /// ExportRows step passes its own fixed period value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool GenerateReport(bool resetPrimaryDate, bool resetSharedDate, bool sendSecondaryPeriodRecords, bool sendPrimaryPeriodRecords, dravoZo.HareketZamanlari period, bool sendDepotRecords, bool fullSync, bool unusedFlag)
        {
            // SqlCeException and any other exception are both logged and rethrown wrapped, so no
            // partial run ends silently.
            try
            {
                Stopwatch sw = new Stopwatch();
                // The timer runs from here to StopTimer, so the elapsed time logged at the end
                // covers the validation pass and all record steps.
                StartTimer(sw);
                AdvanceProgressBar(Context, LookupObject(80956));

                //Validations tabloları çekiliyor.
                string vTables = "";
                // Builds a delimited list from the first element of every Slot008 entry. With
                // Slot008 = {{"A"},{"B","x"}}, q = LookupObject(134) and sep = LookupObject(20),
                // the result is qAq + sep + qBq. An empty Slot008 leaves vTables as "", and the
                // query is still built around it.
                foreach (string[] txt in Slot008)
                {
                    // The separator goes in only once vTables is non-empty, so the list never
                    // starts with one.
                    if (StringNotEquals(vTables, "")) vTables = (string)ConcatTwoStrings(vTables, LookupObject(20));
                    vTables = (string)ConcatFourStrings(vTables, LookupObject(134), txt[0], LookupObject(134));
                }
                // This call comes before the first query in the method. Every later step uses the
                // same Context.
                SetServerSerialNumber(Context);
                // The validation query is the text in LookupObject(81008), then the quoted table
                // list, then LookupObject(81126). Its rows drive the loop below.
                DataTable dtRetailValidations = (DataTable)GetNamedDataTable(Context, ConcatThreeStrings(LookupObject(81008), vTables, LookupObject(81126)));
                // ReferenceList is a field, not a local, so this result is shared class state. It
                // is compared row by row against the validation rows below.
                ReferenceList = ExecuteQuery((string)LookupObject(80792), null);

                // These two flags decide each row's path. Missing (tableExists false) takes the
                // insert path. Present but different (isDifferent true) takes the wrapped-command
                // path. Present and equal is skipped.
                bool isDifferent = false;
                bool tableExists = false;
                string tableName = "", messages = "";
                string[] columns;
                ArrayList ar = new ArrayList();
                // The row count is read again on every pass, so the loop follows the table as it
                // stands at each iteration.
                for (int i = 0; i < GetCollectionCount(GetTableRows(dtRetailValidations)); i++) //bütün validations üzerinde tara
                {
                    tableName = GetRowField(GetRowAt(GetTableRows(dtRetailValidations), i), LookupObject(71486)).ToString();
                    // Both flags are reset for every validation row, so a match found for an
                    // earlier table cannot carry over to this one.
                    tableExists = false;
                    isDifferent = false;

                    // If the query gave null, the inner scan is skipped and tableExists stays
                    // false. Every validation row then takes the insert-and-export path.
                    if (ReferenceList != null)
                    {
                        // This is a linear scan, so the check costs one pass over ReferenceList
                        // per validation row. Only the first row whose name matches counts,
                        // because the scan stops at it. Later duplicate names in ReferenceList are
                        // never compared.
                        for (int k = 0; k < GetCollectionCount(GetTableRows(ReferenceList)); k++)//bütün tablolar üzerinde tara
                        {
                            // Names are compared through StringEquals on the ToString() values of
                            // field LookupObject(71486) in both tables.
                            tableExists = StringEquals(tableName, GetRowField(GetRowAt(GetTableRows(ReferenceList), k), LookupObject(71486)).ToString());
                            if (tableExists)//eşleşen row bulundu
                            {
                                // The LookupObject(81274) values are compared as strings, not as
                                // dates. Two values for the same moment that format differently
                                // still count as different and trigger a rewrite.
                                isDifferent = StringNotEquals(GetRowField(GetRowAt(GetTableRows(dtRetailValidations), i), LookupObject(81274)).ToString(), GetRowField(GetRowAt(GetTableRows(ReferenceList), k), LookupObject(81274)).ToString());
                                break;
                            }
                        }
                    }

                    // Tables whose stored value matches the validation value fall through with no
                    // write and no export.
                    if (!tableExists || isDifferent)
                    {
                        // The parameter list is reused across iterations, so it must be cleared
                        // before the two parameters for this table are added.
                        ClearList(ar);
                        AddXmlParameter(ar, (string)LookupObject(72054), tableName);
                        // The validation value is passed through ParseDateTime with Context before
                        // it is stored, not as the raw string read from the row.
                        AddXmlParameter(ar, (string)LookupObject(81274), ParseDateTime(Context, GetRowField(GetRowAt(GetTableRows(dtRetailValidations), i), LookupObject(81274)).ToString()));

                        // A table already in ReferenceList goes through ExecuteWrappedCommand. Its
                        // extra argument is built as LookupObject(72066) + table name +
                        // LookupObject(134). A new table goes through ExecuteWithOnlineCheck with
                        // only the command and parameters.
                        if (tableExists) ExecuteWrappedCommand((string)LookupObject(68754), ar, (string)ConcatThreeStrings(LookupObject(72066), tableName, LookupObject(134)));
                        else ExecuteWithOnlineCheck((string)LookupObject(68754), ar);

                        // Finds the Slot008 entry for this table so it can be exported. If no
                        // entry matches, nothing is exported. If several match, only the first is
                        // used.
                        foreach (string[] txt in Slot008)
                        {
                            if (!StringEquals(tableName, txt[0])) continue;
                            // A one-element entry holds only the table name, so null is passed. A
                            // longer entry is passed whole, name included.
                            if (txt.Length == 1) ExportDataTable(tableName, null);
                            else ExportDataTable(tableName, txt);
                            break;
                        }
                    }
                }

                // The fullSync flag gates several blocks through the method. When it is false,
                // those steps are skipped entirely and add nothing to messages.
                if (fullSync)
                {
                    // ReferenceList is re-read after the validation loop has run its commands.
                    // This method does not read the new value again.
                    ReferenceList = ExecuteQuery((string)LookupObject(80792), null);
                    AdvanceProgressBar(Context, LookupObject(81300));
                    // Most steps below repeat one pattern. Show progress text, set the columns for
                    // the step, clear the parameter list, add one date parameter named
                    // LookupObject(36488), and append the text from GetRecordsText to messages.
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6444), (string)LookupObject(81348) };
                    ClearList(ar);
                    // The date comes from ReadDateValue on the step's own table name, so each
                    // table is filtered by a date tied to that table. The list is cleared first
                    // because every step reuses the same parameter name.
                    AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot009)[0]));
                    // This filter uses GetPeriodFilter, not the company filter most later steps
                    // use. It is wrapped as LookupObject(6296) + filter + LookupObject(81370).
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot009)[0], columns, (string[])Slot009, false, (string)ConcatThreeStrings(LookupObject(6296), GetPeriodFilter(Context), LookupObject(81370)), ar));
                    AdvanceProgressBar(Context, LookupObject(82054));
                    columns = new string[] { (string)LookupObject(4174) };
                    ClearList(ar);
                    // This step adds no date parameter, has an empty filter, and passes true as
                    // the fourth argument, unlike the false used by most dated steps.
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot067)[0], columns, (string[])Slot067, true, "", ar));
                    // This step runs only when the Context flag EIslemler is set. Otherwise
                    // Slot018 contributes nothing.
                    if (((dravoZo)Context).EIslemler)
                    {
                        columns = new string[] { (string)LookupObject(20396) };
                        AdvanceProgressBar(Context, LookupObject(82110));
                        ClearList(ar);
                        messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot018)[0], columns, (string[])Slot018, true, "", ar));
                    }
                    AdvanceProgressBar(Context, LookupObject(82174));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(4086) };
                    ClearList(ar);
                    AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot010)[0]));
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot010)[0], columns, (string[])Slot010, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(82234)), ar));
                    AdvanceProgressBar(Context, LookupObject(82334));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(82394) };
                    // The list is not cleared here, so it still holds the LookupObject(36488) date
                    // added for Slot010. That value is what this Slot013 step receives.
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot013)[0], columns, (string[])Slot013, true, (string)ConcatTwoStrings(LookupObject(6296), GetCompanyFilter(Context)), ar));
                    AdvanceProgressBar(Context, LookupObject(82424));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(37464) };
                    ClearList(ar);
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot015)[0], columns, (string[])Slot015, false, (string)ConcatTwoStrings(LookupObject(6296), GetCompanyFilter(Context)), ar));
                    AdvanceProgressBar(Context, LookupObject(82476));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(37464), (string)LookupObject(6694) };
                    // Passes null instead of the list, so this Slot014 step gets no parameters at
                    // all, even though the list still holds the Slot010 date.
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot014)[0], columns, (string[])Slot014, false, (string)ConcatTwoStrings(LookupObject(6296), GetCompanyFilter(Context)), null));
                }
                // The steps from here on run regardless of fullSync, apart from the blocks that
                // test it again.
                AdvanceProgressBar(Context, LookupObject(82536));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(1058) };
                ClearList(ar);
                // With resetPrimaryDate the Slot017 date is the constant in LookupObject(17776)
                // parsed by ParseDateTime, not the date ReadDateValue would return. This changes
                // the date this step filters by.
                if (resetPrimaryDate) AddParameter(Context, ar, LookupObject(36488), ParseDateTime(Context, LookupObject(17776)));
                else AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot017)[0]));
                // The filter appends text read by ReadProgramFile after the company filter and
                // LookupObject(82586).
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot017)[0], columns, (string[])Slot017, false, (string)ConcatFourStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(82586), ReadProgramFile((string)LookupObject(6158))), ar));
                AdvanceProgressBar(Context, LookupObject(82758));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(25474) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot024)[0]));
                // This step goes through ExportRows, not GetRecordsText, with an extra
                // LookupObject(83082) argument. It passes HareketZamanlari.Tumu, so the caller's
                // period does not apply here. The filter embeds Companyid and two ReadProgramFile
                // texts.
                messages = (string)ConcatTwoStrings(messages, ExportRows(((string[])Slot024)[0], columns, (string[])Slot024, false, (string)ConcatStrings(new string[] { (string)LookupObject(6296), (string)GetCompanyFilter(Context), ReadProgramFile((string)LookupObject(25302)), (string)LookupObject(82812), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile((string)LookupObject(6158)), (string)LookupObject(82950) }), (string)LookupObject(83082), ar, dravoZo.HareketZamanlari.Tumu));
                AdvanceProgressBar(Context, LookupObject(83120));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(1058), (string)LookupObject(9834), (string)LookupObject(16126) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot025)[0]));
                // The filter splices Context.Companyid between fixed fragments, so a different
                // company id yields a different query text.
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot025)[0], columns, (string[])Slot025, false, (string)ConcatStrings(new string[] { (string)LookupObject(6296), (string)GetCompanyFilter(Context), ReadProgramFile((string)LookupObject(25332)), (string)LookupObject(82812), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile((string)LookupObject(6158)), (string)LookupObject(83172) }), ar));
                AdvanceProgressBar(Context, LookupObject(83280));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(1058), (string)LookupObject(83336) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot020)[0]));
                // Same shape as the Slot025 filter, but with no ReadProgramFile parts.
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot020)[0], columns, (string[])Slot020, false, (string)ConcatStrings(new string[] { (string)LookupObject(6296), (string)GetCompanyFilter(Context), (string)LookupObject(82812), ((dravoZo)Context).Companyid.ToString(), (string)LookupObject(83172) }), ar));
                AdvanceProgressBar(Context, LookupObject(83364));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(37464), (string)LookupObject(11794), (string)LookupObject(8504) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot090)[0]));
                // This filter ends with Context.SubeId rather than Companyid.
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot090)[0], columns, (string[])Slot090, false, (string)ConcatFourStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(83426), ((dravoZo)Context).SubeId.ToString()), ar));
                AdvanceProgressBar(Context, LookupObject(83552));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(20396) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot100)[0]));
                // Slot100, Slot101 and Slot019 all use the same filter suffix LookupObject(83624)
                // after the company filter.
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot100)[0], columns, (string[])Slot100, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(83624)), ar));
                AdvanceProgressBar(Context, LookupObject(83728));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(1058), (string)LookupObject(83788) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot101)[0]));
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot101)[0], columns, (string[])Slot101, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(83624)), ar));
                AdvanceProgressBar(Context, LookupObject(83812));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(1058), (string)LookupObject(16126) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot019)[0]));
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot019)[0], columns, (string[])Slot019, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(83624)), ar));
                // The Slot026 step is skipped when VeriResimAlma is true.
                if (!((dravoZo)Context).VeriResimAlma)
                {
                    AdvanceProgressBar(Context, LookupObject(83886));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(1058), (string)LookupObject(6694) };
                    ClearList(ar);
                    AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot026)[0]));
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot026)[0], columns, (string[])Slot026, false, (string)ConcatStrings(new string[] { (string)LookupObject(6296), (string)GetCompanyFilter(Context), (string)LookupObject(82812), ((dravoZo)Context).Companyid.ToString(), (string)LookupObject(83936) }), ar));
                }
                AdvanceProgressBar(Context, LookupObject(84108));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6444), (string)LookupObject(1058), (string)LookupObject(1076), (string)LookupObject(84162) };
                ClearList(ar);
                // This step passes null for the parameter list, so no date is bound for Slot094.
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot094)[0], columns, (string[])Slot094, false, (string)ConcatTwoStrings(LookupObject(6296), GetCompanyFilter(Context)), null));
                // This Slot011 block runs only on a full sync. Its filter inserts Companyid after
                // LookupObject(84248).
                if (fullSync)
                {
                    AdvanceProgressBar(Context, LookupObject(84190));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(4086), (string)LookupObject(6694) };
                    ClearList(ar);
                    AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot011)[0]));
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot011)[0], columns, (string[])Slot011, false, (string)ConcatStrings(new string[] { (string)LookupObject(6296), (string)GetCompanyFilter(Context), (string)LookupObject(84248), ((dravoZo)Context).Companyid.ToString(), (string)LookupObject(83172) }), ar));
                }
                AdvanceProgressBar(Context, LookupObject(84418));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(84488) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot088)[0]));
                // Slot088 and Slot089 are announced with the same progress text,
                // LookupObject(84418).
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot088)[0], columns, (string[])Slot088, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(83624)), ar));
                AdvanceProgressBar(Context, LookupObject(84418));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(84488), (string)LookupObject(6694) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot089)[0]));
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot089)[0], columns, (string[])Slot089, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(83624)), ar));
                AdvanceProgressBar(Context, LookupObject(84522));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6444), (string)LookupObject(6224) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot095)[0]));
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot095)[0], columns, (string[])Slot095, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(84588)), ar));
                AdvanceProgressBar(Context, LookupObject(84718));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6444), (string)LookupObject(6224), (string)LookupObject(6694) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot098)[0]));
                // GetCompanyFilter is inserted twice in this filter, once after LookupObject(6296)
                // and again after LookupObject(84784).
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot098)[0], columns, (string[])Slot098, false, (string)ConcatStrings(new string[] { (string)LookupObject(6296), (string)GetCompanyFilter(Context), (string)LookupObject(84784), (string)GetCompanyFilter(Context), (string)LookupObject(85008) }), ar));
                AdvanceProgressBar(Context, LookupObject(85046));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6444), (string)LookupObject(6224), (string)LookupObject(6694) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot096)[0]));
                // Slot096 and Slot097 share the middle fragment LookupObject(85112) and differ
                // only in their closing fragment.
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot096)[0], columns, (string[])Slot096, false, (string)ConcatStrings(new string[] { (string)LookupObject(6296), (string)GetCompanyFilter(Context), (string)LookupObject(85112), (string)GetCompanyFilter(Context), (string)LookupObject(85334) }), ar));
                AdvanceProgressBar(Context, LookupObject(85368));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6444), (string)LookupObject(6224), (string)LookupObject(6694) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot097)[0]));
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot097)[0], columns, (string[])Slot097, false, (string)ConcatStrings(new string[] { (string)LookupObject(6296), (string)GetCompanyFilter(Context), (string)LookupObject(85112), (string)GetCompanyFilter(Context), (string)LookupObject(85434) }), ar));
                AdvanceProgressBar(Context, LookupObject(85470));
                columns = new string[] { (string)LookupObject(4174) };
                // The list is not cleared before this step or the Slot048 step after it. Both
                // receive the date parameter added for Slot097.
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot099)[0], columns, (string[])Slot099, false, (string)ConcatTwoStrings(LookupObject(6296), GetCompanyFilter(Context)), ar));
                AdvanceProgressBar(Context, LookupObject(85522));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(1058), (string)LookupObject(85612) };
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot048)[0], columns, (string[])Slot048, true, (string)ConcatTwoStrings(LookupObject(6296), GetCompanyFilter(Context)), ar));
                // No progress text is shown for Slot063, so the LookupObject(85522) text stays
                // visible while this step runs.
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(16126) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot063)[0]));
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot063)[0], columns, (string[])Slot063, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(85650)), ar));
                AdvanceProgressBar(Context, LookupObject(85752));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6694), (string)LookupObject(11794), (string)LookupObject(85816) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot081)[0]));
                // Filter order here is company filter, then the ReadProgramFile text, then
                // LookupObject(85650).
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot081)[0], columns, (string[])Slot081, false, (string)ConcatFourStrings(LookupObject(6296), GetCompanyFilter(Context), ReadProgramFile((string)LookupObject(85838)), LookupObject(85650)), ar));
                // The Slot022 and Slot023 steps use an empty filter and null parameters, so they
                // run without date or company restriction.
                if (fullSync)
                {
                    AdvanceProgressBar(Context, LookupObject(85862));
                    columns = new string[] { (string)LookupObject(85914), (string)LookupObject(37464) };
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot022)[0], columns, (string[])Slot022, false, "", null));
                    AdvanceProgressBar(Context, LookupObject(85932));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(85988) };
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot023)[0], columns, (string[])Slot023, false, "", null));
                }
                AdvanceProgressBar(Context, LookupObject(86006));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6092) };
                ClearList(ar);
                // With resetSharedDate the SharedSlot date is replaced by the same parsed constant
                // used for resetPrimaryDate.
                if (resetSharedDate) AddParameter(Context, ar, LookupObject(36488), ParseDateTime(Context, LookupObject(17776)));
                else AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])SharedSlot)[0]));
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])SharedSlot)[0], columns, (string[])SharedSlot, false, (string)ConcatFourStrings(LookupObject(6296), GetCompanyFilter(Context), ReadProgramFile((string)LookupObject(6082)), LookupObject(86054)), ar));
                AdvanceProgressBar(Context, LookupObject(86182));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(8022) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot028)[0]));
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot028)[0], columns, (string[])Slot028, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(86234)), ar));
                // This Slot054 step runs only on a full sync, with no filter and a cleared, empty
                // parameter list.
                if (fullSync)
                {
                    AdvanceProgressBar(Context, LookupObject(86392));
                    columns = new string[] { (string)LookupObject(11794) };
                    ClearList(ar);
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot054)[0], columns, (string[])Slot054, true, "", ar));
                }
                // Slot052 and Slot053 are fetched with GetRecordsForPeriod, which gets the
                // caller's period. Each runs only when its own flag is set. Their filter uses
                // GetPeriodFilter.
                if (sendPrimaryPeriodRecords)
                {
                    AdvanceProgressBar(Context, LookupObject(86452));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6444) };
                    ClearList(ar);
                    messages = (string)ConcatTwoStrings(messages, GetRecordsForPeriod(((string[])Slot052)[0], columns, (string[])Slot052, true, (string)ConcatTwoStrings(LookupObject(6296), GetPeriodFilter(Context)), ar, period));
                }
                if (sendSecondaryPeriodRecords)
                {
                    AdvanceProgressBar(Context, LookupObject(86508));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6444) };
                    ClearList(ar);
                    messages = (string)ConcatTwoStrings(messages, GetRecordsForPeriod(((string[])Slot053)[0], columns, (string[])Slot053, true, (string)ConcatTwoStrings(LookupObject(6296), GetPeriodFilter(Context)), ar, period));
                }
                if (fullSync)
                {
                    AdvanceProgressBar(Context, LookupObject(86564));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(48024) };
                    ClearList(ar);
                    AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot041)[0]));
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot041)[0], columns, (string[])Slot041, false, (string)ConcatFourStrings(LookupObject(6296), GetCompanyFilter(Context), ReadProgramFile((string)LookupObject(86614)), LookupObject(85650)), ar));
                }
                AdvanceProgressBar(Context, LookupObject(86642));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(48024), (string)LookupObject(86696) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot042)[0]));
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot042)[0], columns, (string[])Slot042, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(85650)), ar));
                // This Slot043 filter, like others here, repeats the company filter in two places
                // of the query text.
                if (fullSync)
                {
                    AdvanceProgressBar(Context, LookupObject(86712));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(86696), (string)LookupObject(86778) };
                    ClearList(ar);
                    AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot043)[0]));
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot043)[0], columns, (string[])Slot043, false, (string)ConcatStrings(new string[] { (string)LookupObject(6296), (string)GetCompanyFilter(Context), (string)LookupObject(86794), (string)GetCompanyFilter(Context), (string)LookupObject(86938) }), ar));
                }
                AdvanceProgressBar(Context, LookupObject(87040));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6444), (string)LookupObject(6012) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot084)[0]));
                // This step passes true as the fourth argument while still binding a date
                // parameter. Its filter ends with LookupObject(15794).
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot084)[0], columns, (string[])Slot084, true, (string)ConcatStrings(new string[] { (string)LookupObject(6296), (string)GetCompanyFilter(Context), (string)LookupObject(87074), (string)GetCompanyFilter(Context), (string)LookupObject(15794) }), ar));
                AdvanceProgressBar(Context, LookupObject(87268));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(8504), (string)LookupObject(87320) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot085)[0]));
                // The filter embeds Companyid after LookupObject(87348), followed by the
                // ReadProgramFile text also used for SharedSlot.
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot085)[0], columns, (string[])Slot085, false, (string)ConcatStrings(new string[] { (string)LookupObject(6296), (string)GetCompanyFilter(Context), (string)LookupObject(87348), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile((string)LookupObject(6082)), (string)LookupObject(87560) }), ar));
                if (fullSync)
                {
                    AdvanceProgressBar(Context, LookupObject(87662));
                    // Slot087 and Slot086 pass null for the columns and for the parameter list.
                    // The Slot086 filter starts with LookupObject(87780) rather than the
                    // LookupObject(6296) prefix the other steps use.
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot087)[0], null, (string[])Slot087, true, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(87736)), null));
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot086)[0], null, (string[])Slot086, true, (string)ConcatThreeStrings(LookupObject(87780), GetCompanyFilter(Context), LookupObject(87998)), null));
                }
                if (fullSync)
                {
                    AdvanceProgressBar(Context, LookupObject(88062));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(8810) };
                    ClearList(ar);
                    AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot044)[0]));
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot044)[0], columns, (string[])Slot044, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(85650)), ar));
                }
                AdvanceProgressBar(Context, LookupObject(88112));
                columns = new string[] { (string)LookupObject(86696) };
                ClearList(ar);
                // Here the filter argument is null, not the empty string used by other unfiltered
                // steps.
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot046)[0], columns, (string[])Slot046, true, null, ar));
                columns = new string[] { (string)LookupObject(4174) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot045)[0]));
                // The Slot045 step runs right after Slot046 with no progress text of its own, and
                // its filter ends with LookupObject(69778).
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot045)[0], columns, (string[])Slot045, true, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(69778)), ar));
                if (fullSync)
                {
                    AdvanceProgressBar(Context, LookupObject(88174));
                    columns = new string[] { (string)LookupObject(4174) };
                    ClearList(ar);
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot051)[0], columns, (string[])Slot051, true, (string)ConcatTwoStrings(LookupObject(6296), GetCompanyFilter(Context)), ar));
                }
                // This block covers four full-sync-only steps: Slot068, Slot073, Slot074 and
                // Slot047. Only Slot074 binds no date.
                if (fullSync)
                {
                    AdvanceProgressBar(Context, LookupObject(88236));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6416) };
                    ClearList(ar);
                    AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot068)[0]));
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot068)[0], columns, (string[])Slot068, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(85650)), ar));
                    AdvanceProgressBar(Context, LookupObject(88286));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6864) };
                    ClearList(ar);
                    AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot073)[0]));
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot073)[0], columns, (string[])Slot073, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(88340)), ar));
                    AdvanceProgressBar(Context, LookupObject(88480));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(6864), (string)LookupObject(88544) };
                    ClearList(ar);
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot074)[0], columns, (string[])Slot074, true, (string)ConcatTwoStrings(LookupObject(6296), GetCompanyFilter(Context)), ar));
                    AdvanceProgressBar(Context, LookupObject(88558));
                    columns = new string[] { (string)LookupObject(4174), (string)LookupObject(22046) };
                    ClearList(ar);
                    AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot047)[0]));
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot047)[0], columns, (string[])Slot047, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(85650)), ar));
                }
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(1058), (string)LookupObject(22046) };
                ClearList(ar);
                AddParameter(Context, ar, LookupObject(36488), ReadDateValue(((string[])Slot049)[0]));
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot049)[0], columns, (string[])Slot049, false, (string)ConcatThreeStrings(LookupObject(6296), GetCompanyFilter(Context), LookupObject(85650)), ar));
                AdvanceProgressBar(Context, LookupObject(88610));
                columns = new string[] { (string)LookupObject(4174), (string)LookupObject(84162), (string)LookupObject(88668) };
                // The Slot050 step passes null even though the list still holds the Slot049 date.
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot050)[0], columns, (string[])Slot050, true, "", null));
                if (fullSync)
                {
                    AdvanceProgressBar(Context, LookupObject(88700));
                    // Slot062 runs only on a full sync, with a three-column key whose first column
                    // differs from the LookupObject(4174) column used first by most other steps.
                    columns = new string[] { (string)LookupObject(41890), (string)LookupObject(4174), (string)LookupObject(5170) };
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot062)[0], columns, (string[])Slot062, false, "", null));
                }
                columns = new string[] { (string)LookupObject(1796), (string)LookupObject(5018) };
                ClearList(ar);
                // Unlike the other steps, this parameter is named LookupObject(1796) and its value
                // comes from ReadFirstRowDate. The filter is LookupObject(71676) on its own, with
                // no company filter.
                AddParameter(Context, ar, LookupObject(1796), ReadFirstRowDate());
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])CallArguments)[0], columns, (string[])CallArguments, false, (string)LookupObject(71676), ar));
                columns = new string[] { (string)LookupObject(5018), (string)LookupObject(88758) };
                // The list is not cleared, so the Slot066 step receives the LookupObject(1796)
                // parameter added for CallArguments.
                messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot066)[0], columns, (string[])Slot066, true, "", ar));
                // The Slot079 step runs only when sendDepotRecords is set. Its filter embeds
                // Context.UserDepotId and a ReadProgramFile text.
                if (sendDepotRecords)
                {
                    AdvanceProgressBar(Context, LookupObject(88778));
                    columns = new string[] { (string)LookupObject(4174) };
                    ClearList(ar);
                    messages = (string)ConcatTwoStrings(messages, GetRecordsText(((string[])Slot079)[0], columns, (string[])Slot079, true, (string)ConcatStrings(new string[] { (string)LookupObject(6296), (string)GetCompanyFilter(Context), (string)LookupObject(88840), ((dravoZo)Context).UserDepotId.ToString(), ReadProgramFile((string)LookupObject(74330)) }), ar));
                }

                // The elapsed time is formatted once as total minutes and once as total seconds.
                // For a run of 90 seconds these are 1.5 and 90. Both go to the log through
                // WriteErrorLog with no exception.
                StopTimer(sw);
                WriteErrorLog(Context, FormatString(LookupObject(88870), GetElapsedTime(sw).TotalMinutes, GetElapsedTime(sw).TotalSeconds), null);
                // The accumulated text is shown only if at least one step returned something. A
                // run where every step returned "" shows nothing.
                if (StringNotEquals(messages, "")) ShowMessage(Context, messages);
                return true;
            }
            catch (SqlCeException exc)
            {
                // This catch must come before the general Exception catch, which would otherwise
                // take SqlCeException too. Both handlers log, then throw a new Exception that
                // keeps the original as its inner exception.
                WriteErrorLog(Context, ConcatTwoStrings(LookupObject(88954), GetExceptionMessage(exc)), exc);
                throw new Exception((string)ConcatFourStrings(LookupObject(88990), GetNewLine(), LookupObject(89034), GetExceptionMessage(exc)), exc);
            }
            catch (Exception exc)
            {
                // Any other failure is handled the same way, so callers receive one wrapped
                // exception type whichever step failed.
                WriteErrorLog(Context, ConcatTwoStrings(LookupObject(88954), GetExceptionMessage(exc)), exc);
                throw new Exception((string)ConcatFourStrings(LookupObject(88990), GetNewLine(), LookupObject(89034), GetExceptionMessage(exc)), exc);
            }
        }
    }
}
