/*
 * Synchronises a serial-keyed table with source rows fetched for the codes listed in Output, then
 * runs a long fixed sequence of table loads and gathers their messages. GenerateReport first joins
 * element 0 of each Output entry into a delimited list and fetches source rows for it. Each source
 * row that is missing from StateSlot06 is inserted, and each one whose compared column differs is
 * updated; a matching Output entry then drives RunReport. It then walks many StateSlot and
 * TableColumns arrays in a set order, and each step reports progress, names key columns, builds a
 * date parameter and appends the returned text to one message string. Boolean arguments and flags
 * on the dravoZo context turn groups of steps on or off; at the end the elapsed time is logged,
 * collected messages are shown, and any failure is logged and rethrown wrapped.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Integration
{
    internal partial class CeDatabaseLoader
    {
        /// <summary>
        /// Returns true when every step finishes; no path returns false, because both catch blocks
        /// rethrow. AYRI and yeniSSID each swap one table-derived date parameter for a fixed parsed
        /// date. SQLDenGetir and BolgedenRaporAl each add one step that forwards hareketzamani.
        /// addId adds several groups of steps, and OnlyCheck adds the final step. NoInlining stops
        /// the JIT from inlining this method, so it keeps its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GenerateReport(bool AYRI, bool yeniSSID, bool BolgedenRaporAl, bool SQLDenGetir, dravoZo.HareketZamanlari hareketzamani, bool OnlyCheck, bool addId, bool perakende)
        {
            // All steps share one try block, so an exception in any step skips every later step,
            // the timing log and the message display, and goes straight to the catch blocks.
            try
            {
                // Times the whole run. It is stopped and logged only on the success path, so a
                // failed run writes no timing entry.
                Stopwatch timer = new Stopwatch();
                timer.Start();
                // Each AdvanceProgress call announces the step that follows it, so the progress
                // text runs one step ahead of the work being done.
                AdvanceProgress(Context, GetByIndex(80762));
                // Built as a delimited list of codes. With q = GetByIndex(134) and s =
                // GetByIndex(20), Output entries {"A"} and {"B","x"} give qAq after the first pass
                // and qAqsqBq after the second. An empty Output leaves the list empty.
                string lisansSatisSistemID = "";
                // Every Output entry must have at least one element, because element 0 is read
                // here and again in the report lookup below.
                foreach (string[] kayit in Output)
                {
                    // The separator is added before every item except the first, which is detected
                    // by the list still being empty.
                    if (lisansSatisSistemID != "")
                        lisansSatisSistemID += GetByIndex(20);
                    lisansSatisSistemID += GetByIndex(134) + kayit[0] + GetByIndex(134);
                }
                // SetServerSerialNumber runs before the fetch below; the fetch query text is the
                // code list placed between two fixed pieces.
                SetServerSerialNumber(Context);
                // Each source row is later read by its key column GetByIndex(71292) and its
                // compared column GetByIndex(81080). The cast requires FetchDataTable to return a
                // DataTable.
                DataTable kaynakTablo = (DataTable)FetchDataTable(Context, GetByIndex(80814) + lisansSatisSistemID + GetByIndex(80932));
                // The current target table is loaded once before the loop and used as the lookup
                // for every source row. It is not reloaded inside the loop, so rows written by
                // earlier iterations are not seen by later ones.
                StateSlot06 = QueryTable((string)GetByIndex(80598), null);
                bool bulundur = false;
                bool farkli = false;
                string serikodu = "";
                // Gathers the text returned by every step below. It is shown to the user only if
                // it is non-empty at the end.
                string mesajlar = "";
                string[] kolonlar;
                // One parameter list is reused by all steps. A step clears it when it needs only
                // its own values.
                ArrayList parametreler = new ArrayList();
                // Sync loop. A source row is written only when its key is absent from StateSlot06,
                // or present with a different GetByIndex(81080) value; identical rows are skipped
                // and trigger no RunReport.
                for (int SLOP = 0; SLOP < kaynakTablo.Rows.Count; SLOP++)
                {
                    serikodu = kaynakTablo.Rows[SLOP][(string)GetByIndex(71292)].ToString();
                    // Both flags are reset for each source row, so a match found for one row never
                    // carries over to the next.
                    bulundur = false;
                    farkli = false;
                    // A null StateSlot06 leaves bulundur false, so every source row goes through
                    // the insert branch. An empty table has the same effect.
                    if (StateSlot06 != null)
                    {
                        // A linear search, so the cost grows as source rows times target rows. The
                        // first matching key wins, and later duplicates in StateSlot06 are never
                        // compared.
                        for (int k = 0; k < StateSlot06.Rows.Count; k++)
                        {
                            // bulundur is overwritten on every pass, so after a full pass with no
                            // match it ends false.
                            bulundur = serikodu == StateSlot06.Rows[k][(string)GetByIndex(71292)].ToString();
                            if (bulundur)
                            {
                                // The values are compared as strings, so two equal dates formatted
                                // differently count as different and cause an update.
                                farkli = kaynakTablo.Rows[SLOP][(string)GetByIndex(81080)].ToString() != StateSlot06.Rows[k][(string)GetByIndex(81080)].ToString();
                                break;
                            }
                        }
                    }
                    // Three cases: key missing, so insert; key found with an equal value, so skip;
                    // key found with a different value, so update. For example, key K stored with
                    // value X and fetched with value Y is updated, then its report runs.
                    if (!bulundur || farkli)
                    {
                        // Cleared for each row, so only this row's key and parsed date are sent.
                        parametreler.Clear();
                        AddParametersWithValue(parametreler, (string)GetByIndex(71860), serikodu);
                        // The raw string is passed through ParseDateTime before it becomes a
                        // parameter, although the comparison above used the unparsed string.
                        AddParametersWithValue(parametreler, (string)GetByIndex(81080), ParseDateTime(Context, kaynakTablo.Rows[SLOP][(string)GetByIndex(81080)].ToString()));
                        // A matched key goes to ExecuteBatchInsert with an extra filter made of
                        // the prefix GetByIndex(71872), the key and the closing GetByIndex(134).
                        // An unmatched key goes to ExecuteFilteredQuery without that filter. Both
                        // calls use GetByIndex(68560) as the first argument.
                        if (bulundur)
                            ExecuteBatchInsert((string)GetByIndex(68560), parametreler, string.Concat(GetByIndex(71872), serikodu, GetByIndex(134)));
                        else
                            ExecuteFilteredQuery((string)GetByIndex(68560), parametreler);
                        // Looks for the Output entry whose element 0 equals this key and runs its
                        // report. An entry holding only the key passes null, and a longer entry is
                        // passed whole. The break means only the first match runs, and a key with
                        // no entry runs no report.
                        foreach (string[] rapor in Output)
                        {
                            if (serikodu == rapor[0])
                            {
                                if (rapor.Length == 1)
                                    RunReport(serikodu, null);
                                else
                                    RunReport(serikodu, rapor);
                                break;
                            }
                        }
                    }
                }
                // addId group. StateSlot06 is reloaded first, so the field reflects the inserts
                // and updates just made, and then several additional tables are loaded.
                if (addId)
                {
                    StateSlot06 = QueryTable((string)GetByIndex(80598), null);
                    AdvanceProgress(Context, GetByIndex(81106));
                    // Every step below follows the same shape: a progress message, key column
                    // names in kolonlar, a parameter list, and then the array's first element plus
                    // the whole array, a boolean and a filter string go to the builder. The
                    // returned text is appended to mesajlar.
                    kolonlar = new string[3];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(6462);
                    kolonlar[2] = (string)GetByIndex(81154);
                    parametreler.Clear();
                    // The single date parameter, named GetByIndex(36182), takes its value from
                    // GetDateFromRows on the same array's first element. Each step therefore gets
                    // its date from its own table rather than from a shared value.
                    AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot09[0]));
                    // This filter is built with GetCompPeriodWhereClause, whereas most later steps
                    // use GetCompanyWhereClause.
                    mesajlar += BuildAllPeriodsReport(StateSlot09[0], kolonlar, StateSlot09, false, string.Concat(GetByIndex(6314), GetCompPeriodWhereClause(Context), GetByIndex(81176)), parametreler);
                    AdvanceProgress(Context, GetByIndex(81860));
                    kolonlar = new string[1];
                    kolonlar[0] = (string)GetByIndex(4192);
                    parametreler.Clear();
                    // Runs with an empty filter string and a freshly cleared, empty parameter
                    // list.
                    mesajlar += BuildAllPeriodsReport(StateSlot67[0], kolonlar, StateSlot67, true, "", parametreler);
                    // Runs only when the context's EIslemler flag is set.
                    if (((dravoZo)Context).EIslemler)
                    {
                        kolonlar = new string[1];
                        kolonlar[0] = (string)GetByIndex(20056);
                        AdvanceProgress(Context, GetByIndex(81916));
                        parametreler.Clear();
                        mesajlar += BuildAllPeriodsReport(StateSlot18[0], kolonlar, StateSlot18, true, "", parametreler);
                    }
                    AdvanceProgress(Context, GetByIndex(81980));
                    kolonlar = new string[2];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(4104);
                    parametreler.Clear();
                    // Same date pattern as above, this time taken from StateSlot10's first
                    // element.
                    AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot10[0]));
                    mesajlar += BuildAllPeriodsReport(StateSlot10[0], kolonlar, StateSlot10, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(82040)), parametreler);
                    AdvanceProgress(Context, GetByIndex(82140));
                    kolonlar = new string[2];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(82200);
                    mesajlar += BuildAllPeriodsReport(TableColumnsA[0], kolonlar, TableColumnsA, true, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context)), parametreler);
                    AdvanceProgress(Context, GetByIndex(82230));
                    kolonlar = new string[2];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(37158);
                    parametreler.Clear();
                    // The list is cleared but nothing is added, so this step sends no date
                    // parameter.
                    mesajlar += BuildAllPeriodsReport(StateSlot15[0], kolonlar, StateSlot15, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context)), parametreler);
                    AdvanceProgress(Context, GetByIndex(82282));
                    kolonlar = new string[3];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(37158);
                    kolonlar[2] = (string)GetByIndex(6712);
                    // Passes null instead of the parameter list, so no parameters are sent for
                    // this step.
                    mesajlar += BuildAllPeriodsReport(StateSlot14[0], kolonlar, StateSlot14, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context)), null);
                }
                // From here on, steps run whether or not addId is set, unless they sit inside
                // their own condition.
                AdvanceProgress(Context, GetByIndex(82342));
                kolonlar = new string[2];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(1058);
                parametreler.Clear();
                // With AYRI set, the date is the fixed value parsed from GetByIndex(17846) instead
                // of the table's own date from GetDateFromRows.
                if (AYRI)
                    AddParameters(Context, parametreler, GetByIndex(36182), ParseDateTime(Context, GetByIndex(17846)));
                else
                    AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot17[0]));
                // The filter ends with the string returned by ReadProgramFile for
                // GetByIndex(6176), so that call's result becomes part of the filter text.
                mesajlar += BuildAllPeriodsReport(StateSlot17[0], kolonlar, StateSlot17, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(82392), ReadProgramFile((string)GetByIndex(6176))), parametreler);
                AdvanceProgress(Context, GetByIndex(82564));
                kolonlar = new string[2];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(25148);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot24[0]));
                // This step goes through ExportData instead of BuildAllPeriodsReport. It takes an
                // extra string argument, GetByIndex(82888), and it always passes
                // HareketZamanlari.Tumu rather than the hareketzamani argument.
                mesajlar += ExportData(StateSlot24[0], kolonlar, StateSlot24, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), ReadProgramFile((string)GetByIndex(24976)), GetByIndex(82618), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile((string)GetByIndex(6176)), GetByIndex(82756)), (string)GetByIndex(82888), parametreler, dravoZo.HareketZamanlari.Tumu);
                AdvanceProgress(Context, GetByIndex(82926));
                kolonlar = new string[4];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(1058);
                kolonlar[2] = (string)GetByIndex(9852);
                kolonlar[3] = (string)GetByIndex(16196);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot25[0]));
                // Companyid is concatenated into the filter text rather than sent as a parameter,
                // so the value is fixed when the string is built.
                mesajlar += BuildAllPeriodsReport(StateSlot25[0], kolonlar, StateSlot25, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), ReadProgramFile((string)GetByIndex(25006)), GetByIndex(82618), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile((string)GetByIndex(6176)), GetByIndex(82978)), parametreler);
                AdvanceProgress(Context, GetByIndex(83086));
                kolonlar = new string[3];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(1058);
                kolonlar[2] = (string)GetByIndex(83142);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot20[0]));
                mesajlar += BuildAllPeriodsReport(StateSlot20[0], kolonlar, StateSlot20, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(82618), ((dravoZo)Context).Companyid.ToString(), GetByIndex(82978)), parametreler);
                AdvanceProgress(Context, GetByIndex(83170));
                kolonlar = new string[4];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(37158);
                kolonlar[2] = (string)GetByIndex(11812);
                kolonlar[3] = (string)GetByIndex(8522);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot90[0]));
                // This filter embeds the context's SubeId where neighbouring steps use Companyid.
                mesajlar += BuildAllPeriodsReport(StateSlot90[0], kolonlar, StateSlot90, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(83232), ((dravoZo)Context).SubeId.ToString()), parametreler);
                AdvanceProgress(Context, GetByIndex(83358));
                kolonlar = new string[2];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(20056);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot100[0]));
                // StateSlot100, StateSlot101, StateSlot19 and several later steps all end their
                // filter with the same fixed piece, GetByIndex(83430).
                mesajlar += BuildAllPeriodsReport(StateSlot100[0], kolonlar, StateSlot100, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(83430)), parametreler);
                AdvanceProgress(Context, GetByIndex(83534));
                kolonlar = new string[3];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(1058);
                kolonlar[2] = (string)GetByIndex(83594);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot101[0]));
                mesajlar += BuildAllPeriodsReport(StateSlot101[0], kolonlar, StateSlot101, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(83430)), parametreler);
                AdvanceProgress(Context, GetByIndex(83618));
                kolonlar = new string[3];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(1058);
                kolonlar[2] = (string)GetByIndex(16196);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot19[0]));
                mesajlar += BuildAllPeriodsReport(StateSlot19[0], kolonlar, StateSlot19, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(83430)), parametreler);
                // Skipped when the context's VeriResimAlma flag is set.
                if (!((dravoZo)Context).VeriResimAlma)
                {
                    AdvanceProgress(Context, GetByIndex(83692));
                    kolonlar = new string[3];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(1058);
                    kolonlar[2] = (string)GetByIndex(6712);
                    parametreler.Clear();
                    AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot26[0]));
                    mesajlar += BuildAllPeriodsReport(StateSlot26[0], kolonlar, StateSlot26, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(82618), ((dravoZo)Context).Companyid.ToString(), GetByIndex(83742)), parametreler);
                }
                AdvanceProgress(Context, GetByIndex(83914));
                kolonlar = new string[5];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(6462);
                kolonlar[2] = (string)GetByIndex(1058);
                kolonlar[3] = (string)GetByIndex(1076);
                kolonlar[4] = (string)GetByIndex(83968);
                parametreler.Clear();
                // The list is cleared, but null is passed instead of it, so no date parameter is
                // sent.
                mesajlar += BuildAllPeriodsReport(StateSlot94[0], kolonlar, StateSlot94, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context)), null);
                // Runs only with addId, and uses GetByIndex(84054) before the Companyid text where
                // other steps use GetByIndex(82618).
                if (addId)
                {
                    AdvanceProgress(Context, GetByIndex(83996));
                    kolonlar = new string[3];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(4104);
                    kolonlar[2] = (string)GetByIndex(6712);
                    parametreler.Clear();
                    AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot11[0]));
                    mesajlar += BuildAllPeriodsReport(StateSlot11[0], kolonlar, StateSlot11, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(84054), ((dravoZo)Context).Companyid.ToString(), GetByIndex(82978)), parametreler);
                }
                AdvanceProgress(Context, GetByIndex(84224));
                kolonlar = new string[2];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(84294);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot88[0]));
                mesajlar += BuildAllPeriodsReport(StateSlot88[0], kolonlar, StateSlot88, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(83430)), parametreler);
                AdvanceProgress(Context, GetByIndex(84224));
                kolonlar = new string[3];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(84294);
                kolonlar[2] = (string)GetByIndex(6712);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot89[0]));
                mesajlar += BuildAllPeriodsReport(StateSlot89[0], kolonlar, StateSlot89, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(83430)), parametreler);
                AdvanceProgress(Context, GetByIndex(84328));
                kolonlar = new string[3];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(6462);
                kolonlar[2] = (string)GetByIndex(6242);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot95[0]));
                mesajlar += BuildAllPeriodsReport(StateSlot95[0], kolonlar, StateSlot95, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(84394)), parametreler);
                AdvanceProgress(Context, GetByIndex(84524));
                kolonlar = new string[4];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(6462);
                kolonlar[2] = (string)GetByIndex(6242);
                kolonlar[3] = (string)GetByIndex(6712);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot98[0]));
                // GetCompanyWhereClause is inserted twice into this filter, once before and once
                // after the fixed piece GetByIndex(84590).
                mesajlar += BuildAllPeriodsReport(StateSlot98[0], kolonlar, StateSlot98, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(84590), GetCompanyWhereClause(Context), GetByIndex(84814)), parametreler);
                AdvanceProgress(Context, GetByIndex(84852));
                kolonlar = new string[4];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(6462);
                kolonlar[2] = (string)GetByIndex(6242);
                kolonlar[3] = (string)GetByIndex(6712);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot96[0]));
                // Same shape as the StateSlot98 step, with the company clause placed twice;
                // TableColumnsB below reuses the GetByIndex(84918) middle piece with a different
                // ending.
                mesajlar += BuildAllPeriodsReport(StateSlot96[0], kolonlar, StateSlot96, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(84918), GetCompanyWhereClause(Context), GetByIndex(85140)), parametreler);
                AdvanceProgress(Context, GetByIndex(85174));
                kolonlar = new string[4];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(6462);
                kolonlar[2] = (string)GetByIndex(6242);
                kolonlar[3] = (string)GetByIndex(6712);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(TableColumnsB[0]));
                mesajlar += BuildAllPeriodsReport(TableColumnsB[0], kolonlar, TableColumnsB, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(84918), GetCompanyWhereClause(Context), GetByIndex(85240)), parametreler);
                AdvanceProgress(Context, GetByIndex(85276));
                kolonlar = new string[1];
                kolonlar[0] = (string)GetByIndex(4192);
                mesajlar += BuildAllPeriodsReport(StateSlot99[0], kolonlar, StateSlot99, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context)), parametreler);
                AdvanceProgress(Context, GetByIndex(85328));
                kolonlar = new string[3];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(1058);
                kolonlar[2] = (string)GetByIndex(85418);
                mesajlar += BuildAllPeriodsReport(StateSlot48[0], kolonlar, StateSlot48, true, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context)), parametreler);
                kolonlar = new string[2];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(16196);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot63[0]));
                // StateSlot63, StateSlot81 and several later steps close their filter with the
                // same fixed piece, GetByIndex(85456).
                mesajlar += BuildAllPeriodsReport(StateSlot63[0], kolonlar, StateSlot63, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(85456)), parametreler);
                kolonlar = new string[4];
                AdvanceProgress(Context, GetByIndex(85558));
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(6712);
                kolonlar[2] = (string)GetByIndex(11812);
                kolonlar[3] = (string)GetByIndex(85622);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot81[0]));
                mesajlar += BuildAllPeriodsReport(StateSlot81[0], kolonlar, StateSlot81, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), ReadProgramFile((string)GetByIndex(85644)), GetByIndex(85456)), parametreler);
                // Runs only with addId. Both steps pass an empty filter and null parameters, and
                // the first one keys on GetByIndex(85720) instead of GetByIndex(4192).
                if (addId)
                {
                    AdvanceProgress(Context, GetByIndex(85668));
                    kolonlar = new string[2];
                    kolonlar[0] = (string)GetByIndex(85720);
                    kolonlar[1] = (string)GetByIndex(37158);
                    mesajlar += BuildAllPeriodsReport(StateSlot22[0], kolonlar, StateSlot22, false, "", null);
                    AdvanceProgress(Context, GetByIndex(85738));
                    kolonlar = new string[2];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(85794);
                    mesajlar += BuildAllPeriodsReport(StateSlot23[0], kolonlar, StateSlot23, false, "", null);
                }
                AdvanceProgress(Context, GetByIndex(85812));
                kolonlar = new string[2];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(6110);
                if (yeniSSID)
                    AddParameters(Context, parametreler, GetByIndex(36182), ParseDateTime(Context, GetByIndex(17846)));
                else
                    AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot27[0]));
                // With yeniSSID set, the date comes from the fixed parsed GetByIndex(17846) value
                // instead of StateSlot27's own date; the filter appends the ReadProgramFile result
                // for GetByIndex(6100).
                mesajlar += BuildAllPeriodsReport(StateSlot27[0], kolonlar, StateSlot27, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), ReadProgramFile((string)GetByIndex(6100)), GetByIndex(85860)), parametreler);
                AdvanceProgress(Context, GetByIndex(85988));
                kolonlar = new string[2];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(8040);
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot28[0]));
                mesajlar += BuildAllPeriodsReport(StateSlot28[0], kolonlar, StateSlot28, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(86040)), parametreler);
                if (addId)
                {
                    AdvanceProgress(Context, GetByIndex(86198));
                    kolonlar = new string[1];
                    kolonlar[0] = (string)GetByIndex(11812);
                    parametreler.Clear();
                    mesajlar += BuildAllPeriodsReport(StateSlot54[0], kolonlar, StateSlot54, true, "", parametreler);
                }
                // Runs only with SQLDenGetir. BuildReport also takes hareketzamani, which the
                // BuildAllPeriodsReport steps do not receive.
                if (SQLDenGetir)
                {
                    AdvanceProgress(Context, GetByIndex(86258));
                    kolonlar = new string[2];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(6462);
                    parametreler.Clear();
                    mesajlar += BuildReport(StateSlot52[0], kolonlar, StateSlot52, true, string.Concat(GetByIndex(6314), GetCompPeriodWhereClause(Context)), parametreler, hareketzamani);
                }
                // Runs only with BolgedenRaporAl. It has the same shape as the step above, for
                // StateSlot53.
                if (BolgedenRaporAl)
                {
                    AdvanceProgress(Context, GetByIndex(86314));
                    kolonlar = new string[2];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(6462);
                    parametreler.Clear();
                    mesajlar += BuildReport(StateSlot53[0], kolonlar, StateSlot53, true, string.Concat(GetByIndex(6314), GetCompPeriodWhereClause(Context)), parametreler, hareketzamani);
                }
                if (addId)
                {
                    AdvanceProgress(Context, GetByIndex(86370));
                    kolonlar = new string[2];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(47830);
                    parametreler.Clear();
                    AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot41[0]));
                    mesajlar += BuildAllPeriodsReport(StateSlot41[0], kolonlar, StateSlot41, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), ReadProgramFile((string)GetByIndex(86420)), GetByIndex(85456)), parametreler);
                }
                AdvanceProgress(Context, GetByIndex(86448));
                kolonlar = new string[3];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(47830);
                kolonlar[2] = (string)GetByIndex(86502);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot42[0]));
                mesajlar += BuildAllPeriodsReport(StateSlot42[0], kolonlar, StateSlot42, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(85456)), parametreler);
                if (addId)
                {
                    AdvanceProgress(Context, GetByIndex(86518));
                    kolonlar = new string[3];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(86502);
                    kolonlar[2] = (string)GetByIndex(86584);
                    parametreler.Clear();
                    AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot43[0]));
                    // The company clause appears twice here as well, around the fixed piece
                    // GetByIndex(86600).
                    mesajlar += BuildAllPeriodsReport(StateSlot43[0], kolonlar, StateSlot43, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(86600), GetCompanyWhereClause(Context), GetByIndex(86744)), parametreler);
                }
                AdvanceProgress(Context, GetByIndex(86846));
                kolonlar = new string[3];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(6462);
                kolonlar[2] = (string)GetByIndex(6030);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot84[0]));
                mesajlar += BuildAllPeriodsReport(StateSlot84[0], kolonlar, StateSlot84, true, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(86880), GetCompanyWhereClause(Context), GetByIndex(15864)), parametreler);
                AdvanceProgress(Context, GetByIndex(87074));
                kolonlar = new string[3];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(8522);
                kolonlar[2] = (string)GetByIndex(87126);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot85[0]));
                // This filter joins the fixed pieces, the Companyid text and the ReadProgramFile
                // result for GetByIndex(6100), the same file call used in the StateSlot27 filter.
                mesajlar += BuildAllPeriodsReport(StateSlot85[0], kolonlar, StateSlot85, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(87154), ((dravoZo)Context).Companyid.ToString(), ReadProgramFile((string)GetByIndex(6100)), GetByIndex(87366)), parametreler);
                if (addId)
                {
                    AdvanceProgress(Context, GetByIndex(87468));
                    kolonlar = new string[1];
                    kolonlar[0] = (string)GetByIndex(4192);
                    // Both calls pass null for columns and for parameters. The second filter
                    // starts with GetByIndex(87586) rather than the GetByIndex(6314) prefix used
                    // elsewhere.
                    mesajlar += BuildAllPeriodsReport(StateSlot87[0], null, StateSlot87, true, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(87542)), null);
                    mesajlar += BuildAllPeriodsReport(StateSlot86[0], null, StateSlot86, true, string.Concat(GetByIndex(87586), GetCompanyWhereClause(Context), GetByIndex(87804)), null);
                }
                if (addId)
                {
                    AdvanceProgress(Context, GetByIndex(87868));
                    kolonlar = new string[2];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(8828);
                    parametreler.Clear();
                    AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot44[0]));
                    mesajlar += BuildAllPeriodsReport(StateSlot44[0], kolonlar, StateSlot44, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(85456)), parametreler);
                }
                AdvanceProgress(Context, GetByIndex(87918));
                kolonlar = new string[1];
                kolonlar[0] = (string)GetByIndex(86502);
                parametreler.Clear();
                // Passes null as the filter, where the other unfiltered steps pass an empty
                // string.
                mesajlar += BuildAllPeriodsReport(TableColumnsC[0], kolonlar, TableColumnsC, true, null, parametreler);
                kolonlar = new string[1];
                kolonlar[0] = (string)GetByIndex(4192);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot45[0]));
                mesajlar += BuildAllPeriodsReport(StateSlot45[0], kolonlar, StateSlot45, true, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(69584)), parametreler);
                if (addId)
                {
                    AdvanceProgress(Context, GetByIndex(87980));
                    kolonlar = new string[1];
                    kolonlar[0] = (string)GetByIndex(4192);
                    parametreler.Clear();
                    mesajlar += BuildAllPeriodsReport(StateSlot65[0], kolonlar, StateSlot65, true, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context)), parametreler);
                }
                if (addId)
                {
                    AdvanceProgress(Context, GetByIndex(88042));
                    kolonlar = new string[2];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(6434);
                    parametreler.Clear();
                    AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot68[0]));
                    mesajlar += BuildAllPeriodsReport(StateSlot68[0], kolonlar, StateSlot68, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(85456)), parametreler);
                    AdvanceProgress(Context, GetByIndex(88092));
                    kolonlar = new string[2];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(6882);
                    parametreler.Clear();
                    AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot73[0]));
                    mesajlar += BuildAllPeriodsReport(StateSlot73[0], kolonlar, StateSlot73, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(88146)), parametreler);
                    AdvanceProgress(Context, GetByIndex(88286));
                    kolonlar = new string[3];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(6882);
                    kolonlar[2] = (string)GetByIndex(88350);
                    parametreler.Clear();
                    // The list is cleared and then passed empty, so no date parameter is sent for
                    // StateSlot74.
                    mesajlar += BuildAllPeriodsReport(StateSlot74[0], kolonlar, StateSlot74, true, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context)), parametreler);
                    AdvanceProgress(Context, GetByIndex(88364));
                    kolonlar = new string[2];
                    kolonlar[0] = (string)GetByIndex(4192);
                    kolonlar[1] = (string)GetByIndex(21720);
                    parametreler.Clear();
                    AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot47[0]));
                    mesajlar += BuildAllPeriodsReport(StateSlot47[0], kolonlar, StateSlot47, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(85456)), parametreler);
                }
                kolonlar = new string[3];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(1058);
                kolonlar[2] = (string)GetByIndex(21720);
                parametreler.Clear();
                AddParameters(Context, parametreler, GetByIndex(36182), GetDateFromRows(StateSlot49[0]));
                mesajlar += BuildAllPeriodsReport(StateSlot49[0], kolonlar, StateSlot49, false, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(85456)), parametreler);
                AdvanceProgress(Context, GetByIndex(88416));
                kolonlar = new string[3];
                kolonlar[0] = (string)GetByIndex(4192);
                kolonlar[1] = (string)GetByIndex(83968);
                kolonlar[2] = (string)GetByIndex(88474);
                // Empty filter and null parameters.
                mesajlar += BuildAllPeriodsReport(StateSlot50[0], kolonlar, StateSlot50, true, "", null);
                if (addId)
                {
                    AdvanceProgress(Context, GetByIndex(88506));
                    kolonlar = new string[3];
                    kolonlar[0] = (string)GetByIndex(41696);
                    kolonlar[1] = (string)GetByIndex(4192);
                    kolonlar[2] = (string)GetByIndex(5188);
                    // Runs only with addId. The key columns start with GetByIndex(41696) and the
                    // step has no filter or parameters.
                    mesajlar += BuildAllPeriodsReport(StateSlot62[0], kolonlar, StateSlot62, false, "", null);
                }
                kolonlar = new string[2];
                kolonlar[0] = (string)GetByIndex(1796);
                kolonlar[1] = (string)GetByIndex(5036);
                parametreler.Clear();
                // The only parameter here is the server time from GetServerTime under the name
                // GetByIndex(1796), which is also the first key column. The filter is
                // GetByIndex(71482) alone, without the usual prefix or company clause.
                AddParameters(Context, parametreler, GetByIndex(1796), GetServerTime());
                mesajlar += BuildAllPeriodsReport(StateSlot64[0], kolonlar, StateSlot64, false, (string)GetByIndex(71482), parametreler);
                kolonlar = new string[2];
                kolonlar[0] = (string)GetByIndex(5036);
                kolonlar[1] = (string)GetByIndex(88564);
                // The list is not cleared before this step, so the server-time parameter added for
                // StateSlot64 is passed to TableColumnsD too.
                mesajlar += BuildAllPeriodsReport(TableColumnsD[0], kolonlar, TableColumnsD, true, "", parametreler);
                // Runs only with OnlyCheck. Its filter embeds the context's UserDepotId and ends
                // with the ReadProgramFile result for GetByIndex(74136).
                if (OnlyCheck)
                {
                    AdvanceProgress(Context, GetByIndex(88584));
                    kolonlar = new string[1];
                    kolonlar[0] = (string)GetByIndex(4192);
                    parametreler.Clear();
                    mesajlar += BuildAllPeriodsReport(StateSlot79[0], kolonlar, StateSlot79, true, string.Concat(GetByIndex(6314), GetCompanyWhereClause(Context), GetByIndex(88646), ((dravoZo)Context).UserDepotId.ToString(), ReadProgramFile((string)GetByIndex(74136))), parametreler);
                }
                timer.Stop();
                // Both values are totals rather than a minutes-and-seconds split. A 90-second run
                // logs 1.5 and 90.
                WriteErrorLog(Context, string.Format((string)GetByIndex(88676), timer.Elapsed.TotalMinutes, timer.Elapsed.TotalSeconds), null);
                // The messages from all steps are shown once, together, and nothing is shown when
                // every step returned an empty string.
                if (mesajlar != "")
                    ShowMessage(Context, mesajlar);
                // Reached only when every step has finished without throwing.
                return true;
            }
            catch (SqlCeException SqlEx)
            {
                // SQL CE errors are logged with the prefix GetByIndex(88760) and then wrapped in a
                // new Exception. Its message puts two fixed pieces around a line break, followed
                // by the original message, and the original stays as InnerException. An exception
                // thrown here is not caught by the next catch block.
                WriteErrorLog(Context, string.Concat(GetByIndex(88760), SqlEx.Message), SqlEx);
                throw new Exception(string.Concat(GetByIndex(88796), Environment.NewLine, GetByIndex(88840), SqlEx.Message), SqlEx);
            }
            catch (Exception ex)
            {
                // Any other failure, including one raised by the timing log or ShowMessage, is
                // logged and wrapped in the same way.
                WriteErrorLog(Context, string.Concat(GetByIndex(88760), ex.Message), ex);
                throw new Exception(string.Concat(GetByIndex(88796), Environment.NewLine, GetByIndex(88840), ex.Message), ex);
            }
        }
    }
}
