/*
 * Brings the rows returned by one query into line with the rows held in dateTable. It then runs a
 * long fixed sequence of table exports and gathers the text they return into one message. The
 * query is built from the first element of every SyncTables entry. Each code it returns is looked
 * up in dateTable, and codes that are new there, or whose date column differs, are written back
 * and passed to ImportRecords with their SyncTables entry. The export phase reuses one ArrayList
 * of parameters and one columns variable: most steps clear the list, add a single date parameter
 * read for that step's array, then call ExportTable with a filter assembled from LookupByIndex
 * pieces, GetCompanyWhere and sometimes Context ids or template file text. The boolean arguments
 * and some Context flags decide which exports run, AdvanceProgressBar is called before most steps,
 * and at the end the elapsed time is logged, any collected text is shown, and any error is logged
 * and rethrown wrapped.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;

namespace DataAccess
{
    internal partial class IntegrationReport
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this method, so it keeps its own stack frame and
        /// appears under its own name in stack traces, including the ones attached to the
        /// exceptions it logs below.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool BuildReport(bool a, bool b, bool c, bool e, dravoZo.HareketZamanlari g, bool i, bool j, bool o,
            bool p)
        {
            // Returns true once every step has run; all failures leave through the two catch
            // blocks as thrown exceptions, so the only value a caller can get back is true.
            try
            {
                // Started before any work, so the time logged at the end covers the sync loop and
                // every export, not just the exports.
                Stopwatch st = new Stopwatch();
                st.Start();
                AdvanceProgressBar(Context, LookupByIndex(83718));
                string sql = "";
                // Joins the first element of every SyncTables entry into one list. Each code is
                // wrapped in the same token on both sides, and entries are separated by another
                // token. With an empty SyncTables, sql stays "" and the query below gets no
                // codes in the middle.
                foreach (string[] field in SyncTables)
                {
                    // A separator goes before every code except the first. Example: entries whose
                    // first elements are X and Y give W + X + W + S + W + Y + W, where W is the
                    // text at index 2794 and S the text at index 434.
                    if (sql != "")
                    {
                        sql += LookupByIndex(434);
                    }

                    sql += LookupByIndex(2794) + field[0] + LookupByIndex(2794);
                }

                SetServerSn(Context);
                // The code list is placed between two fixed query pieces. A result of another type
                // makes the cast throw InvalidCastException, and a null result passes the cast but
                // fails at dt.Rows; both end in the general catch below.
                DataTable dt = (DataTable) GetDataTableFromQuery(Context,
                    LookupByIndex(83770) + sql + LookupByIndex(83888));
                // dateTable is a field. It is read once here and is not reassigned inside the
                // loop, so every row of dt is compared against this one result.
                dateTable = ExecuteQuery((string) LookupByIndex(83554), null);
                bool found;
                bool changed;
                string code = "";
                string report = "";
                // One ArrayList serves the sync loop and all the exports below. A step that needs
                // only its own entries must call Clear first, since anything added earlier stays
                // in the list.
                ArrayList value = new ArrayList();
                string[] columns;
                // Example: dt holds codes A and B, and dateTable has A with the same date text and
                // no B. A is found and unchanged, so nothing happens; B is not found, so it is
                // written through ExecuteStoredProcedure and imported. Had A's date text differed,
                // A would be updated through UpdateRecord and imported as well.
                for (int arr = 0; arr < dt.Rows.Count; arr++)
                {
                    // The column at index 2224 holds the code in both dt and dateTable; the same
                    // key is used on both sides of the comparison.
                    code = dt.Rows[arr][(string) LookupByIndex(2224)].ToString();
                    found = false;
                    changed = false;
                    // With a null dateTable, found stays false, so every row of dt takes the
                    // new-record path.
                    if (dateTable != null)
                    {
                        for (int ind = 0; ind < dateTable.Rows.Count; ind++)
                        {
                            // found is overwritten on every pass and stays true only because the
                            // break leaves at the first match. With no match at all, the last
                            // comparison leaves it false.
                            found = code == dateTable.Rows[ind][(string) LookupByIndex(2224)].ToString();
                            if (found)
                            {
                                // Compares the text forms of the date column, so any difference in
                                // how the two values print counts as a change, even if they stand
                                // for the same moment.
                                changed = dt.Rows[arr][(string) LookupByIndex(84036)].ToString() !=
                                          dateTable.Rows[ind][(string) LookupByIndex(84036)].ToString();
                                break;
                            }
                        }
                    }

                    // Rows present in dateTable with identical date text are skipped entirely: no
                    // write and no import.
                    if (!found || changed)
                    {
                        // Cleared per row so the list holds only this row's two values when it is
                        // written.
                        value.Clear();
                        SaveXmlWithValue(value, (string) LookupByIndex(74894), code);
                        // The value written is the date text passed through ParseDateTime, while
                        // the comparison above used the raw text.
                        SaveXmlWithValue(value, (string) LookupByIndex(84036),
                            ParseDateTime(Context, dt.Rows[arr][(string) LookupByIndex(84036)].ToString()));
                        // found picks the write path. An existing code goes to UpdateRecord with a
                        // filter made by placing the code between two fixed pieces; a new code
                        // goes to ExecuteStoredProcedure with the same two values. The write
                        // happens before ImportRecords is called.
                        if (found)
                            UpdateRecord((string) LookupByIndex(73484), value,
                                string.Concat(LookupByIndex(74944), code, LookupByIndex(2794)));
                        else
                            ExecuteStoredProcedure((string) LookupByIndex(73484), value);
                        // Only the first SyncTables entry whose first element equals the code is
                        // used. The break below stops the search, so later entries with the same
                        // code are ignored.
                        foreach (string[] sp in SyncTables)
                        {
                            // Codes are matched by exact string equality against the entry's first
                            // element.
                            if (code != sp[0])
                            {
                                continue;
                            }

                            // An entry holding only the code passes null, so ImportRecords gets no
                            // extra elements. A longer entry is passed whole, with the code still
                            // at index 0.
                            if (sp.Length == 1)
                            {
                                ImportRecords(code, null);
                            }
                            else
                            {
                                ImportRecords(code, sp);
                            }

                            break;
                        }
                    }
                }

                // j gates this block and several later ones. With j false, these exports are
                // skipped and dateTable is not reloaded.
                if (j)
                {
                    // Runs the same query as before the loop, so dateTable now reflects the rows
                    // the loop wrote instead of the earlier result.
                    dateTable = ExecuteQuery((string) LookupByIndex(83554), null);
                    AdvanceProgressBar(Context, LookupByIndex(84062));
                    // From here each export follows one pattern. First a progress message, then
                    // the column names and a cleared parameter list with one date parameter keyed
                    // by index 39948. That parameter's value comes from ReadDateValue on the
                    // array's first element. ExportTable then gets that first element, the
                    // columns, the whole array, a flag and a filter, and its returned string is
                    // appended to report.
                    columns = new string[]
                    {
                        (string) LookupByIndex(6342),
                        (string) LookupByIndex(8644),
                        (string) LookupByIndex(84110)
                    };
                    value.Clear();
                    AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue03[0]));
                    // This filter uses GetCompPeriodWhere, whereas most later filters use
                    // GetCompanyWhere.
                    report += ExportTable(reportValue03[0], columns, reportValue03, false,
                        string.Concat(LookupByIndex(8496), GetCompPeriodWhere(Context), LookupByIndex(84132)), value);

                    AdvanceProgressBar(Context, LookupByIndex(84816));
                    columns = new string[] {(string) LookupByIndex(6342)};
                    value.Clear();
                    // Empty filter and an empty parameter list; the flag argument is true here.
                    report += ExportTable(reportValue63[0], columns, reportValue63, true, "", value);

                    AdvanceProgressBar(Context, LookupByIndex(84872));
                    columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(6254)};
                    value.Clear();
                    AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue04[0]));
                    report += ExportTable(reportValue04[0], columns, reportValue04, false,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(84932)), value);

                    AdvanceProgressBar(Context, LookupByIndex(85032));
                    columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(85092)};
                    report += ExportTable(reportValue07[0], columns, reportValue07, true,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context)), value);

                    AdvanceProgressBar(Context, LookupByIndex(85122));
                    columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(40940)};
                    value.Clear();
                    report += ExportTable(reportValue09[0], columns, reportValue09, false,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context)), value);

                    AdvanceProgressBar(Context, LookupByIndex(85174));
                    columns = new string[]
                    {
                        (string) LookupByIndex(6342),
                        (string) LookupByIndex(40940),
                        (string) LookupByIndex(8894)
                    };
                    // Passes null rather than an empty list for the parameters.
                    report += ExportTable(reportValue08[0], columns, reportValue08, false,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context)), null);
                }

                AdvanceProgressBar(Context, LookupByIndex(85234));
                columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(2730)};
                value.Clear();
                // a picks the date parameter. When a is true, the fixed text at index 20940 is
                // parsed by ParseDateTime. When it is false, the value comes from ReadDateValue
                // for this array's first element.
                if (a)
                    AddParameters(Context, value, LookupByIndex(39948), ParseDateTime(Context, LookupByIndex(20940)));
                else
                    AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue13[0]));
                // The filter ends with text read by ReadTemplateFile, so the template file's
                // contents become part of the condition.
                report += ExportTable(reportValue13[0], columns, reportValue13, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(85284),
                        ReadTemplateFile((string) LookupByIndex(8358))), value);

                AdvanceProgressBar(Context, LookupByIndex(85456));
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue20[0]));

                AdvanceProgressBar(Context, LookupByIndex(85510));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(2730),
                    (string) LookupByIndex(12064),
                    (string) LookupByIndex(19290)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue21[0]));
                // Context.Companyid is turned into text and spliced between fixed pieces, together
                // with the contents of two template files.
                report += ExportTable(reportValue21[0], columns, reportValue21, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context),
                        ReadTemplateFile((string) LookupByIndex(28092)), LookupByIndex(85562),
                        Context.Companyid.ToString(), ReadTemplateFile((string) LookupByIndex(8358)),
                        LookupByIndex(85700)), value);

                AdvanceProgressBar(Context, LookupByIndex(85808));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(2730),
                    (string) LookupByIndex(85864)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue16[0]));
                report += ExportTable(reportValue16[0], columns, reportValue16, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(85562),
                        Context.Companyid.ToString(), LookupByIndex(85700)), value);

                AdvanceProgressBar(Context, LookupByIndex(85892));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(40940),
                    (string) LookupByIndex(14024),
                    (string) LookupByIndex(10734)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue86[0]));
                // Here Context.SubeId is spliced into the filter instead of the company id.
                report += ExportTable(reportValue86[0], columns, reportValue86, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(85954),
                        Context.SubeId.ToString()), value);

                AdvanceProgressBar(Context, LookupByIndex(86080));
                columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(23132)};
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue96[0]));
                report += ExportTable(reportValue96[0], columns, reportValue96, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(86152)), value);

                AdvanceProgressBar(Context, LookupByIndex(86256));
                columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(12064)};
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue11[0]));
                report += ExportTable(reportValue11[0], columns, reportValue11, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(86152)), value);

                AdvanceProgressBar(Context, LookupByIndex(86316));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(2730),
                    (string) LookupByIndex(12064)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue12[0]));
                report += ExportTable(reportValue12[0], columns, reportValue12, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(86152)), value);

                AdvanceProgressBar(Context, LookupByIndex(86374));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(2730),
                    (string) LookupByIndex(86434)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue97[0]));
                report += ExportTable(reportValue97[0], columns, reportValue97, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(86152)), value);

                AdvanceProgressBar(Context, LookupByIndex(86458));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(2730),
                    (string) LookupByIndex(19290)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue15[0]));
                report += ExportTable(reportValue15[0], columns, reportValue15, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(86152)), value);

                // This export runs only when Context.VeriResimAlma is false.
                if (!Context.VeriResimAlma)
                {
                    AdvanceProgressBar(Context, LookupByIndex(86532));
                    columns = new string[]
                    {
                        (string) LookupByIndex(6342),
                        (string) LookupByIndex(2730),
                        (string) LookupByIndex(8894)
                    };
                    value.Clear();
                    AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue22[0]));
                    report += ExportTable(reportValue22[0], columns, reportValue22, false,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(85562),
                            Context.Companyid.ToString(), LookupByIndex(86582)), value);
                }

                AdvanceProgressBar(Context, LookupByIndex(86754));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(8644),
                    (string) LookupByIndex(2730),
                    (string) LookupByIndex(2748),
                    (string) LookupByIndex(86808)
                };
                value.Clear();
                // The list is cleared, but null is passed as the parameters.
                report += ExportTable(reportValue90[0], columns, reportValue90, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context)), null);

                // Another j-gated step, placed between ungated ones; ExportTable calls run in the
                // order written.
                if (j)
                {
                    AdvanceProgressBar(Context, LookupByIndex(86836));
                    columns = new string[]
                    {
                        (string) LookupByIndex(6342),
                        (string) LookupByIndex(6254),
                        (string) LookupByIndex(8894)
                    };
                    value.Clear();
                    AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue05[0]));
                    // Company id is spliced here after the piece at index 86894, not after the
                    // 85562 piece used in earlier steps.
                    report += ExportTable(reportValue05[0], columns, reportValue05, false,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(86894),
                            Context.Companyid.ToString(), LookupByIndex(85700)), value);
                }

                AdvanceProgressBar(Context, LookupByIndex(87064));
                columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(87134)};
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue84[0]));
                report += ExportTable(reportValue84[0], columns, reportValue84, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(86152)), value);

                AdvanceProgressBar(Context, LookupByIndex(87064));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(87134),
                    (string) LookupByIndex(8894)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue85[0]));
                report += ExportTable(reportValue85[0], columns, reportValue85, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(86152)), value);

                AdvanceProgressBar(Context, LookupByIndex(87168));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(8644),
                    (string) LookupByIndex(8424)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue91[0]));
                report += ExportTable(reportValue91[0], columns, reportValue91, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(87234)), value);

                AdvanceProgressBar(Context, LookupByIndex(87364));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(8644),
                    (string) LookupByIndex(8424),
                    (string) LookupByIndex(8894)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue94[0]));
                // GetCompanyWhere is called twice, so the company condition appears on both sides
                // of the middle piece of this filter. The next two exports build their filters the
                // same way with other pieces.
                report += ExportTable(reportValue94[0], columns, reportValue94, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(87430),
                        GetCompanyWhere(Context), LookupByIndex(87654)), value);

                AdvanceProgressBar(Context, LookupByIndex(87692));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(8644),
                    (string) LookupByIndex(8424),
                    (string) LookupByIndex(8894)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue92[0]));
                report += ExportTable(reportValue92[0], columns, reportValue92, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(87758),
                        GetCompanyWhere(Context), LookupByIndex(87980)), value);

                AdvanceProgressBar(Context, LookupByIndex(88014));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(8644),
                    (string) LookupByIndex(8424),
                    (string) LookupByIndex(8894)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue93[0]));
                report += ExportTable(reportValue93[0], columns, reportValue93, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(87758),
                        GetCompanyWhere(Context), LookupByIndex(88080)), value);

                AdvanceProgressBar(Context, LookupByIndex(88116));
                columns = new string[] {(string) LookupByIndex(6342)};
                report += ExportTable(reportValue95[0], columns, reportValue95, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context)), value);

                AdvanceProgressBar(Context, LookupByIndex(88168));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(2730),
                    (string) LookupByIndex(88258)
                };
                report += ExportTable(reportValue44[0], columns, reportValue44, true,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context)), value);

                // There is no progress call before this export, so it runs while the message set
                // at index 88168 is still shown.
                columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(19290)};
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue59[0]));
                report += ExportTable(reportValue59[0], columns, reportValue59, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(88296)), value);

                AdvanceProgressBar(Context, LookupByIndex(88398));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(8894),
                    (string) LookupByIndex(14024),
                    (string) LookupByIndex(88462)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue77[0]));
                // The template text sits between the company condition and the closing piece at
                // index 88296, which many later filters also end with.
                report += ExportTable(reportValue77[0], columns, reportValue77, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context),
                        ReadTemplateFile((string) LookupByIndex(88484)), LookupByIndex(88296)), value);

                if (j)
                {
                    AdvanceProgressBar(Context, LookupByIndex(88508));
                    columns = new string[] {(string) LookupByIndex(88560), (string) LookupByIndex(40940)};
                    // Both j-gated exports here use an empty filter and null parameters; the first
                    // column name comes from index 88560 instead of 6342.
                    report += ExportTable(reportValue18[0], columns, reportValue18, false, "", null);

                    AdvanceProgressBar(Context, LookupByIndex(88578));
                    columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(88634)};
                    report += ExportTable(reportValue19[0], columns, reportValue19, false, "", null);
                }

                AdvanceProgressBar(Context, LookupByIndex(88652));
                columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(8292)};
                // b picks the date parameter for this step and for reportValue25 below, the same
                // way a does for reportValue13.
                if (b)
                    AddParameters(Context, value, LookupByIndex(39948), ParseDateTime(Context, LookupByIndex(20940)));
                else
                    AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(LastResult[0]));
                // LastResult is handled like the report arrays: its first element names the export
                // and the whole array goes along with it.
                report += ExportTable(LastResult[0], columns, LastResult, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context),
                        ReadTemplateFile((string) LookupByIndex(8282)), LookupByIndex(88700)), value);

                AdvanceProgressBar(Context, LookupByIndex(88828));
                columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(88892)};
                if (b)
                    AddParameters(Context, value, LookupByIndex(39948), ParseDateTime(Context, LookupByIndex(20940)));
                else
                    AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue25[0]));
                report += ExportTable(reportValue25[0], columns, reportValue25, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context),
                        ReadTemplateFile((string) LookupByIndex(78094)), LookupByIndex(88920)), value);

                AdvanceProgressBar(Context, LookupByIndex(89074));
                columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(10252)};
                // The date comes from ReadDateValue on this step's own array.
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue23[0]));
                report += ExportTable(reportValue23[0], columns, reportValue23, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(89126)), value);

                if (j)
                {
                    AdvanceProgressBar(Context, LookupByIndex(89284));
                    columns = new string[] {(string) LookupByIndex(14024)};
                    value.Clear();
                    report += ExportTable(reportValue50[0], columns, reportValue50, true, "", value);
                }

                // e and c each add one export through ExportMovementTable, which also receives g.
                // Both filters use GetCompPeriodWhere.
                if (e)
                {
                    AdvanceProgressBar(Context, LookupByIndex(89344));
                    columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(8644)};
                    value.Clear();
                    report += ExportMovementTable(reportValue48[0], columns, reportValue48, true,
                        string.Concat(LookupByIndex(8496), GetCompPeriodWhere(Context)), value, g);
                }

                // Same call as the e block, only on reportValue49.
                if (c)
                {
                    AdvanceProgressBar(Context, LookupByIndex(89400));
                    columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(8644)};
                    value.Clear();
                    report += ExportMovementTable(reportValue49[0], columns, reportValue49, true,
                        string.Concat(LookupByIndex(8496), GetCompPeriodWhere(Context)), value, g);
                }

                if (j)
                {
                    AdvanceProgressBar(Context, LookupByIndex(89456));
                    columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(52728)};
                    value.Clear();
                    AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue37[0]));
                    report += ExportTable(reportValue37[0], columns, reportValue37, false,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context),
                            ReadTemplateFile((string) LookupByIndex(89506)), LookupByIndex(88296)), value);
                }

                AdvanceProgressBar(Context, LookupByIndex(89534));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(52728),
                    (string) LookupByIndex(89588)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue38[0]));
                report += ExportTable(reportValue38[0], columns, reportValue38, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(88296)), value);

                if (j)
                {
                    AdvanceProgressBar(Context, LookupByIndex(89604));
                    columns = new string[]
                    {
                        (string) LookupByIndex(6342),
                        (string) LookupByIndex(89588),
                        (string) LookupByIndex(89670)
                    };
                    value.Clear();
                    AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue39[0]));
                    // Like the filters at the 87430 and 87758 pieces, this one repeats
                    // GetCompanyWhere around a middle piece.
                    report += ExportTable(reportValue39[0], columns, reportValue39, false,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(89686),
                            GetCompanyWhere(Context), LookupByIndex(89830)), value);
                }

                AdvanceProgressBar(Context, LookupByIndex(89932));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(10734),
                    (string) LookupByIndex(89984)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue81[0]));
                // Splices the company id and template text between the pieces at indices 90012 and
                // 90224.
                report += ExportTable(reportValue81[0], columns, reportValue81, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(90012),
                        Context.Companyid.ToString(), ReadTemplateFile((string) LookupByIndex(8282)),
                        LookupByIndex(90224)), value);

                if (j)
                {
                    AdvanceProgressBar(Context, LookupByIndex(90326));
                    // Both exports in this block pass null for columns and for parameters. The
                    // second filter starts with the piece at index 90444 instead of the 8496
                    // prefix used everywhere else.
                    report += ExportTable(reportValue83[0], null, reportValue83, true,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(90400)), null);
                    report += ExportTable(reportValue82[0], null, reportValue82, true,
                        string.Concat(LookupByIndex(90444), GetCompanyWhere(Context), LookupByIndex(90662)), null);
                }

                if (j)
                {
                    AdvanceProgressBar(Context, LookupByIndex(90726));
                    columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(11040)};
                    value.Clear();
                    AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue40[0]));
                    report += ExportTable(reportValue40[0], columns, reportValue40, false,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(88296)), value);
                }

                AdvanceProgressBar(Context, LookupByIndex(90776));
                columns = new string[] {(string) LookupByIndex(89588)};
                value.Clear();
                // Passes null as the filter; other steps without a condition pass an empty string.
                report += ExportTable(reportValue42[0], columns, reportValue42, true, null, value);

                // No progress call precedes this step, so it shares the message set at index
                // 90776.
                columns = new string[] {(string) LookupByIndex(6342)};
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue41[0]));
                report += ExportTable(reportValue41[0], columns, reportValue41, true,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(90838)), value);

                if (j)
                {
                    AdvanceProgressBar(Context, LookupByIndex(90878));
                    columns = new string[] {(string) LookupByIndex(6342)};
                    value.Clear();
                    report += ExportTable(reportValue61[0], columns, reportValue61, true,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context)), value);
                }

                if (j)
                {
                    AdvanceProgressBar(Context, LookupByIndex(90940));
                    columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(8616)};
                    value.Clear();
                    AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue64[0]));
                    report += ExportTable(reportValue64[0], columns, reportValue64, false,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(88296)), value);

                    AdvanceProgressBar(Context, LookupByIndex(90990));
                    columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(9064)};
                    value.Clear();
                    AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue69[0]));
                    report += ExportTable(reportValue69[0], columns, reportValue69, false,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(91044)), value);

                    AdvanceProgressBar(Context, LookupByIndex(91184));
                    columns = new string[]
                    {
                        (string) LookupByIndex(6342),
                        (string) LookupByIndex(9064),
                        (string) LookupByIndex(91248)
                    };
                    value.Clear();
                    report += ExportTable(reportValue70[0], columns, reportValue70, true,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context)), value);

                    AdvanceProgressBar(Context, LookupByIndex(91262));
                    columns = new string[] {(string) LookupByIndex(6342), (string) LookupByIndex(24796)};
                    value.Clear();
                    AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue43[0]));
                    report += ExportTable(reportValue43[0], columns, reportValue43, false,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(88296)), value);
                }

                // No progress call precedes this step. The visible message is the one from index
                // 91262 when j is true, or the one from 90776 when j is false.
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(2730),
                    (string) LookupByIndex(24796)
                };
                value.Clear();
                AddParameters(Context, value, LookupByIndex(39948), ReadDateValue(reportValue45[0]));
                report += ExportTable(reportValue45[0], columns, reportValue45, false,
                    string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(88296)), value);

                AdvanceProgressBar(Context, LookupByIndex(91314));
                columns = new string[]
                {
                    (string) LookupByIndex(6342),
                    (string) LookupByIndex(86808),
                    (string) LookupByIndex(91372)
                };
                // Empty filter and null parameters, with the flag set to true.
                report += ExportTable(reportValue46[0], columns, reportValue46, true, "", null);

                if (j)
                {
                    AdvanceProgressBar(Context, LookupByIndex(91404));
                    columns = new string[]
                    {
                        (string) LookupByIndex(46288),
                        (string) LookupByIndex(6342),
                        (string) LookupByIndex(7326)
                    };
                    // The column list here starts with index 46288 rather than 6342.
                    report += ExportTable(reportValue58[0], columns, reportValue58, false, "", null);
                }

                // Unlike the other steps, the parameter is keyed by index 3474, which is also the
                // first column name, and its value comes from ReadLatestDate. The filter is the
                // fixed text at index 74392 on its own.
                columns = new string[] {(string) LookupByIndex(3474), (string) LookupByIndex(7174)};
                value.Clear();
                AddParameters(Context, value, LookupByIndex(3474), ReadLatestDate());
                report += ExportTable(extraArgs[0], columns, extraArgs, false, (string) LookupByIndex(74392), value);

                columns = new string[] {(string) LookupByIndex(7174), (string) LookupByIndex(91462)};
                // Passes the same list filled for extraArgs, so this export gets that
                // ReadLatestDate parameter and depends on running right after it.
                report += ExportTable(reportValue62[0], columns, reportValue62, true, "", value);

                // i gates an export whose filter includes Context.UserDepotId followed by template
                // file text.
                if (i)
                {
                    AdvanceProgressBar(Context, LookupByIndex(91482));
                    columns = new string[] {(string) LookupByIndex(6342)};
                    value.Clear();
                    report += ExportTable(reportValue75[0], columns, reportValue75, true,
                        string.Concat(LookupByIndex(8496), GetCompanyWhere(Context), LookupByIndex(91544),
                            Context.UserDepotId.ToString(), ReadTemplateFile((string) LookupByIndex(78210))), value);
                }

                // Stopped before ShowMessage, so time spent with the message open is not counted.
                st.Stop();
                // Both values cover the whole span. Example: a 90-second run gives TotalMinutes
                // 1.5 and TotalSeconds 90. This goes through WriteErrorLog with no exception
                // attached.
                WriteErrorLog(Context, string.Format((string) LookupByIndex(91574), st.Elapsed.TotalMinutes,
                    st.Elapsed.TotalSeconds), null);
                // The message appears only when at least one export returned non-empty text.
                if (report != "")
                    ShowMessage(Context, report);
                return true;
            }
            catch (SQLiteException ex2)
            {
                // This catch must stay before the general one, because C# rejects a catch for a
                // derived exception type placed after a catch for its base. The message is logged,
                // then a new Exception is thrown that joins two fixed texts with a newline before
                // the original message and keeps the original as InnerException.
                WriteErrorLog(Context, string.Concat(LookupByIndex(91658), ex2.Message), ex2);
                throw new Exception(string.Concat(LookupByIndex(91694), GetNewLine(), LookupByIndex(91738),
                    ex2.Message), ex2);
            }
            catch (Exception ex3)
            {
                // Handles every other failure the same way, including casts, null tables and
                // errors from the sync loop, so callers always receive the wrapped form whatever
                // the cause.
                WriteErrorLog(Context, string.Concat(LookupByIndex(91658), ex3.Message), ex3);
                throw new Exception(string.Concat(LookupByIndex(91694), GetNewLine(), LookupByIndex(91738),
                    ex3.Message), ex3);
            }
        }
    }
}
