/*
 * Runs one synchronization pass over a fixed sequence of data sets, moving a progress bar on Host
 * before most steps and timing the whole run. It first compares the series rows returned for the
 * configured seriesDefinitions with the rows read into existingSeriesTable, and hands new or
 * changed ones to the insert/update builders and ApplySeriesDefinition. It then calls Search for
 * each data set held in fields such as slot17, extraSlot1 or Arguments; a few steps call
 * ExportData or SearchWithPeriod instead. The first element of each such array names the data set,
 * and the parameter list usually carries a timestamp read for that name. The flags decide which
 * data sets run and whether two of the timestamps are replaced by a fixed parsed value. Strings
 * returned by the steps are joined and shown once at the end, and any exception stops the
 * sequence, is logged and is rethrown wrapped.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace AccountingIntegration
{
    partial class IntegrationRunner
    {
        /// <summary>
        /// Success always returns true; every failure is logged and rethrown as a new Exception, so
        /// callers never receive false. fullSync adds the extra data sets inside the fullSync
        /// blocks, includeFirstPeriodData and includeSecondPeriodData add the period-limited slot52
        /// and slot53 steps filtered by period, includeDepotData adds the slot79 step, and the two
        /// reset flags swap the stored timestamp for a fixed parsed value in the slot17 and
        /// extraSlot2 steps. The NoInlining attribute keeps the method from being inlined into its
        /// callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SynchronizeData(bool resetFirstTimestamp, bool resetSecondTimestamp, bool includeSecondPeriodData, bool includeFirstPeriodData, dravoZo.HareketZamanlari period, bool includeDepotData, bool fullSync, bool reserved)
        {
            // All steps share this one try block, so the first exception skips every later step.
            // Nothing in this method undoes the steps that already ran before the failure.
            try
            {
                // Times the whole pass. Stop and the elapsed-time log come after the last step, so
                // a failed run logs no duration here.
                Stopwatch sw = new Stopwatch();
                sw.Start();
                StepProgressBar(Host, ResolveService(80956));

                // Joins the first element of every seriesDefinitions entry, wrapping each in
                // ResolveService(134) on both sides and putting ResolveService(20) between
                // entries. With two entries whose first elements are A and B, the result is Q A Q
                // S Q B Q, where Q and S stand for those two resolved strings. With no entries the
                // result stays empty.
                string noSeriStr = "";
                foreach (string[] item in seriesDefinitions)
                {
                    // The separator goes in only before the second and later items, so the list
                    // has no leading or trailing separator.
                    if (noSeriStr != "")
                        noSeriStr += (string)ResolveService(20);
                    noSeriStr += (string)ResolveService(134) + item[0] + (string)ResolveService(134);
                }

                #region ROOT

                #region NOSERI
                // Runs before the series command, so whatever this sets on Host is in place before
                // the command runs.
                SetServerSerialNumber(Host);
                // The command text is ResolveService(81008), then the joined series list, then
                // ResolveService(81126). If seriesDefinitions is empty, the two fixed parts are
                // joined directly with nothing between them.
                DataTable dtResult = (DataTable)GetDataTableByCommand(Host, (string)ResolveService(81008) + noSeriStr + ResolveService(81126));

                // Loaded once before the loop and searched linearly for each result row, so the
                // cost grows with rows times existing rows.
                existingSeriesTable = ExecuteQuery((string)ResolveService(80792), null);
                // vb20 records whether the current series was found in existingSeriesTable, and
                // vb21 records whether it was found with a different value in the
                // ResolveService(81274) column. Both are reset for every row.
                bool vb20 = false;
                bool vb21 = false;
                string noSeri = "";
                // Collects the strings returned by every later Search, SearchWithPeriod and
                // ExportData call; the whole text is shown once at the end if it is not empty.
                string logSQL = "";
                string[] qstr;

                // One parameter list serves the whole method. Most steps clear it and add their
                // own parameter, but several steps pass it on without clearing, so they see
                // whatever the step before them left in it.
                ArrayList ProcDict = new ArrayList();
                // The key comes from the ResolveService(71486) column of each returned row, read
                // as text.
                for (int h = 0; h < dtResult.Rows.Count; h++)
                {
                    noSeri = dtResult.Rows[h][(string)ResolveService(71486)].ToString();
                    vb20 = false;
                    vb21 = false;

                    // When the query returned null, vb20 stays false, so every returned series is
                    // treated as new.
                    if (existingSeriesTable != null)
                    {
                        // Stops at the first existing row whose key matches, so later duplicates
                        // of the same key in existingSeriesTable are never compared.
                        for (int i = 0; i < existingSeriesTable.Rows.Count; i++)
                        {
                            // Compares the keys as strings with ==, which is ordinal and
                            // case-sensitive; "ab" and "AB" count as different series.
                            vb20 = noSeri == existingSeriesTable.Rows[i][(string)ResolveService(71486)].ToString();
                            if (vb20)
                            {
                                // The two values are compared as text from ToString, not as dates.
                                // A value that formats differently on each side counts as changed.
                                vb21 = dtResult.Rows[h][(string)ResolveService(81274)].ToString() != existingSeriesTable.Rows[i][(string)ResolveService(81274)].ToString();
                                break;
                            }
                        }
                    }

                    // Decides per row: a key not found is processed, a key found with an equal
                    // value is skipped, and a key found with a different value is processed.
                    if (!vb20 || vb21)
                    {
                        // Cleared so the two parameters below are the only ones passed for this
                        // row.
                        ProcDict.Clear();

                        AddXmlParameterValue(ProcDict, (string)ResolveService(72054), noSeri);
                        // The value is parsed by ParseDateTime from its text form before it is
                        // added, unlike the key above, which is added as text.
                        AddXmlParameterValue(ProcDict, (string)ResolveService(81274), (object)ParseDateTime(Host, dtResult.Rows[h][(string)ResolveService(81274)].ToString()));

                        // A found key goes to BuildInsertStatement with an extra string made of
                        // ResolveService(72066), the key and ResolveService(134); a key that was
                        // not found goes to BuildUpdateStatement with no extra string. Both
                        // receive the same table name and parameter list.
                        if (vb20) BuildInsertStatement((string)ResolveService(68754), ProcDict, (string)ResolveService(72066) + noSeri + ResolveService(134));
                        else BuildUpdateStatement((string)ResolveService(68754), ProcDict);

                        // Finds the seriesDefinitions entry for this key. The break means only the
                        // first matching entry is applied when a key is listed more than once.
                        foreach (string[] dr in seriesDefinitions)
                        {
                            if (noSeri != dr[0]) continue;
                            // An entry holding only the key is passed as null, and a longer entry
                            // is passed whole, with the key still at index 0.
                            if (dr.Length == 1)
                                ApplySeriesDefinition(noSeri, null);
                            else
                                ApplySeriesDefinition(noSeri, dr);
                            break;
                        }
                    }
                }
                #endregion

                // Data sets in this block, and in each later fullSync block, run only on a full
                // synchronization.
                if (fullSync)
                {
                    // Runs the same query again after the series loop, replacing the table read
                    // earlier with a fresh result.
                    existingSeriesTable = ExecuteQuery((string)ResolveService(80792), null);
                    StepProgressBar(Host, ResolveService(81300));
                    qstr = new string[3] {
                        (string)ResolveService(4174),
                        (string)ResolveService(6444),
                        (string)ResolveService(81348)
                    };
                    ProcDict.Clear();
                    // Typical step: the parameter keyed by ResolveService(36488) holds
                    // ReadTimestamp for the data set's own name, and that same name is the first
                    // argument to Search. Each data set therefore filters against its own stored
                    // timestamp.
                    AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot09)[0]));
                    // The filter text starts with ResolveService(6296), followed by
                    // GetCompPeriodWhereClause for Host and a fixed tail. Most later steps use
                    // GetCompanyWhereClause instead.
                    logSQL += Search((string)((object[])slot09)[0], qstr, (string[])slot09, false, (string)ResolveService(6296) + GetCompPeriodWhereClause(Host) + ResolveService(81370), ProcDict);
                    StepProgressBar(Host, ResolveService(82054));
                    qstr = new string[1] {
                        (string)ResolveService(4174)
                    };
                    ProcDict.Clear();
                    // This step passes an empty filter and an empty parameter list.
                    logSQL += Search((string)((object[])slot67)[0], qstr, (string[])slot67, true, "", ProcDict);
                    // Runs only when the EIslemler flag on Host is set.
                    if (((dravoZo)Host).EIslemler)
                    {
                        qstr = new string[1] {
                            (string)ResolveService(20396)
                        };
                        StepProgressBar(Host, ResolveService(82110));
                        ProcDict.Clear();
                        logSQL += Search((string)((object[])slot18)[0], qstr, (string[])slot18, true, "", ProcDict);
                    }
                    StepProgressBar(Host, ResolveService(82174));
                    qstr = new string[2] {
                        (string)ResolveService(4174),
                        (string)ResolveService(4086)
                    };
                    ProcDict.Clear();
                    // This timestamp parameter is also passed on unchanged to the slot13 step
                    // below, which does not clear the list.
                    AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot10)[0]));
                    logSQL += Search((string)((object[])slot10)[0], qstr, (string[])slot10, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(82234), ProcDict);
                    StepProgressBar(Host, ResolveService(82334));
                    qstr = new string[2] {
                        (string)ResolveService(4174),
                        (string)ResolveService(82394)
                    };
                    // Reuses the list built for slot10, so slot13 runs with slot10's timestamp
                    // parameter.
                    logSQL += Search((string)((object[])slot13)[0], qstr, (string[])slot13, true, (string)ResolveService(6296) + GetCompanyWhereClause(Host), ProcDict);
                    StepProgressBar(Host, ResolveService(82424));
                    qstr = new string[2] {
                        (string)ResolveService(4174),
                        (string)ResolveService(37464)
                    };
                    ProcDict.Clear();
                    logSQL += Search((string)((object[])slot15)[0], qstr, (string[])slot15, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host), ProcDict);
                    StepProgressBar(Host, ResolveService(82476));
                    qstr = new string[3] {
                        (string)ResolveService(4174),
                        (string)ResolveService(37464),
                        (string)ResolveService(6694)
                    };
                    // Passes null as the parameter list instead of the cleared list.
                    logSQL += Search((string)((object[])slot14)[0], qstr, (string[])slot14, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host), null);
                }


                StepProgressBar(Host, ResolveService(82536));
                qstr = new string[2] {
                    (string)ResolveService(4174),
                    (string)ResolveService(1058)
                };
                ProcDict.Clear();
                // With resetFirstTimestamp, the parameter is a fixed value parsed from
                // ResolveService(17776) instead of slot17's stored timestamp. This affects only
                // this step; the later steps still read their own timestamps.
                if (resetFirstTimestamp) AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ParseDateTime(Host, ResolveService(17776)));
                else AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot17)[0]));
                // Text read by ReadProgramFile is spliced into the filter, so editing that file
                // changes this step's filter without a code change.
                logSQL += Search((string)((object[])slot17)[0], qstr, (string[])slot17, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(82586) + ReadProgramFile((string)ResolveService(6158)), ProcDict);



                StepProgressBar(Host, ResolveService(82758));
                qstr = new string[2] {
                    (string)ResolveService(4174),
                    (string)ResolveService(25474)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot24)[0]));
                // The only step that uses ExportData. It passes an extra string argument and
                // always uses dravoZo.HareketZamanlari.Tumu, whatever period was passed in. The
                // filter embeds the company id of Host as text.
                logSQL += ExportData((string)((object[])slot24)[0], qstr, (string[])slot24, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ReadProgramFile((string)ResolveService(25302)) + ResolveService(82812) + ((dravoZo)Host).Companyid.ToString() + ReadProgramFile((string)ResolveService(6158)) + ResolveService(82950), (string)ResolveService(83082), ProcDict, dravoZo.HareketZamanlari.Tumu);
                StepProgressBar(Host, ResolveService(83120));
                qstr = new string[4] {
                    (string)ResolveService(4174),
                    (string)ResolveService(1058),
                    (string)ResolveService(9834),
                    (string)ResolveService(16126)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot25)[0]));
                // The filter is built from two program-file fragments around the company id of
                // Host, the same pattern as the ExportData step above.
                logSQL += Search((string)((object[])slot25)[0], qstr, (string[])slot25, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ReadProgramFile((string)ResolveService(25332)) + ResolveService(82812) + ((dravoZo)Host).Companyid.ToString() + ReadProgramFile((string)ResolveService(6158)) + ResolveService(83172), ProcDict);
                StepProgressBar(Host, ResolveService(83280));
                qstr = new string[3] {
                    (string)ResolveService(4174),
                    (string)ResolveService(1058),
                    (string)ResolveService(83336)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot20)[0]));
                // Like the previous step, but the filter uses only fixed fragments and the company
                // id.
                logSQL += Search((string)((object[])slot20)[0], qstr, (string[])slot20, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(82812) + ((dravoZo)Host).Companyid.ToString() + ResolveService(83172), ProcDict);

                StepProgressBar(Host, ResolveService(83364));
                qstr = new string[4] {
                    (string)ResolveService(4174),
                    (string)ResolveService(37464),
                    (string)ResolveService(11794),
                    (string)ResolveService(8504)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot90)[0]));
                // The filter ends with the SubeId of Host, appended as text.
                logSQL += Search((string)((object[])slot90)[0], qstr, (string[])slot90, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(83426) + ((dravoZo)Host).SubeId.ToString(), ProcDict);
                StepProgressBar(Host, ResolveService(83552));
                qstr = new string[2] {
                    (string)ResolveService(4174),
                    (string)ResolveService(20396)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot100)[0]));
                // This fragment, ResolveService(83624), is shared by several later steps such as
                // slot101, slot19, extraSlot1 and slot89.
                logSQL += Search((string)((object[])slot100)[0], qstr, (string[])slot100, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(83624), ProcDict);
                StepProgressBar(Host, ResolveService(83728));
                qstr = new string[3] {
                    (string)ResolveService(4174),
                    (string)ResolveService(1058),
                    (string)ResolveService(83788)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot101)[0]));
                logSQL += Search((string)((object[])slot101)[0], qstr, (string[])slot101, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(83624), ProcDict);
                StepProgressBar(Host, ResolveService(83812));
                qstr = new string[3] {
                    (string)ResolveService(4174),
                    (string)ResolveService(1058),
                    (string)ResolveService(16126)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot19)[0]));
                logSQL += Search((string)((object[])slot19)[0], qstr, (string[])slot19, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(83624), ProcDict);
                // This step is skipped when the VeriResimAlma flag on Host is set.
                if (!((dravoZo)Host).VeriResimAlma)
                {
                    StepProgressBar(Host, ResolveService(83886));
                    qstr = new string[3] {
                        (string)ResolveService(4174),
                        (string)ResolveService(1058),
                        (string)ResolveService(6694)
                    };
                    ProcDict.Clear();
                    AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot26)[0]));
                    logSQL += Search((string)((object[])slot26)[0], qstr, (string[])slot26, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(82812) + ((dravoZo)Host).Companyid.ToString() + ResolveService(83936), ProcDict);
                }
                StepProgressBar(Host, ResolveService(84108));
                qstr = new string[5] {
                    (string)ResolveService(4174),
                    (string)ResolveService(6444),
                    (string)ResolveService(1058),
                    (string)ResolveService(1076),
                    (string)ResolveService(84162)
                };
                // The list is cleared, but the call below passes null, so the cleared list is not
                // used here.
                ProcDict.Clear();
                logSQL += Search((string)((object[])slot94)[0], qstr, (string[])slot94, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host), null);



                // This full-sync-only step sits between steps that always run, so the order of
                // steps stays the same whichever flags are set.
                if (fullSync)
                {
                    StepProgressBar(Host, ResolveService(84190));
                    qstr = new string[3] {
                        (string)ResolveService(4174),
                        (string)ResolveService(4086),
                        (string)ResolveService(6694)
                    };
                    ProcDict.Clear();
                    AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot11)[0]));
                    // The filter embeds the company id between ResolveService(84248) and
                    // ResolveService(83172).
                    logSQL += Search((string)((object[])slot11)[0], qstr, (string[])slot11, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(84248) + ((dravoZo)Host).Companyid.ToString() + ResolveService(83172), ProcDict);
                }

                StepProgressBar(Host, ResolveService(84418));
                qstr = new string[2] {
                    (string)ResolveService(4174),
                    (string)ResolveService(84488)
                };
                ProcDict.Clear();
                // This step and the next share the same progress message, ResolveService(84418).
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])extraSlot1)[0]));
                logSQL += Search((string)((object[])extraSlot1)[0], qstr, (string[])extraSlot1, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(83624), ProcDict);
                StepProgressBar(Host, ResolveService(84418));
                qstr = new string[3] {
                    (string)ResolveService(4174),
                    (string)ResolveService(84488),
                    (string)ResolveService(6694)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot89)[0]));
                logSQL += Search((string)((object[])slot89)[0], qstr, (string[])slot89, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(83624), ProcDict);
                StepProgressBar(Host, ResolveService(84522));
                qstr = new string[3] {
                    (string)ResolveService(4174),
                    (string)ResolveService(6444),
                    (string)ResolveService(6224)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot95)[0]));
                logSQL += Search((string)((object[])slot95)[0], qstr, (string[])slot95, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(84588), ProcDict);
                StepProgressBar(Host, ResolveService(84718));
                qstr = new string[4] {
                    (string)ResolveService(4174),
                    (string)ResolveService(6444),
                    (string)ResolveService(6224),
                    (string)ResolveService(6694)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot98)[0]));
                // GetCompanyWhereClause is added twice, once after ResolveService(6296) and again
                // after ResolveService(84784).
                logSQL += Search((string)((object[])slot98)[0], qstr, (string[])slot98, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(84784) + GetCompanyWhereClause(Host) + ResolveService(85008), ProcDict);
                StepProgressBar(Host, ResolveService(85046));
                qstr = new string[4] {
                    (string)ResolveService(4174),
                    (string)ResolveService(6444),
                    (string)ResolveService(6224),
                    (string)ResolveService(6694)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot96)[0]));
                // slot96 and slot97 share the middle fragment ResolveService(85112) and differ
                // only in the fixed tail after the second company clause.
                logSQL += Search((string)((object[])slot96)[0], qstr, (string[])slot96, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(85112) + GetCompanyWhereClause(Host) + ResolveService(85334), ProcDict);
                StepProgressBar(Host, ResolveService(85368));
                qstr = new string[4] {
                    (string)ResolveService(4174),
                    (string)ResolveService(6444),
                    (string)ResolveService(6224),
                    (string)ResolveService(6694)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot97)[0]));
                logSQL += Search((string)((object[])slot97)[0], qstr, (string[])slot97, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(85112) + GetCompanyWhereClause(Host) + ResolveService(85434), ProcDict);
                StepProgressBar(Host, ResolveService(85470));
                qstr = new string[1] {
                    (string)ResolveService(4174)
                };
                // The list is not cleared, so slot99 runs with the timestamp parameter added for
                // slot97 above.
                logSQL += Search((string)((object[])slot99)[0], qstr, (string[])slot99, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host), ProcDict);
                StepProgressBar(Host, ResolveService(85522));
                qstr = new string[3] {
                    (string)ResolveService(4174),
                    (string)ResolveService(1058),
                    (string)ResolveService(85612)
                };
                // Still the list from slot97, carried through the slot99 step unchanged.
                logSQL += Search((string)((object[])slot48)[0], qstr, (string[])slot48, true, (string)ResolveService(6296) + GetCompanyWhereClause(Host), ProcDict);
                qstr = new string[2] {
                    (string)ResolveService(4174),
                    (string)ResolveService(16126)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot63)[0]));
                logSQL += Search((string)((object[])slot63)[0], qstr, (string[])slot63, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(85650), ProcDict);
                qstr = new string[4] {
                    (string)ResolveService(4174),
                    (string)ResolveService(6694),
                    (string)ResolveService(11794),
                    (string)ResolveService(85816)
                };
                ProcDict.Clear();
                // Here the progress message is shown after the list is cleared rather than before;
                // the order has no effect on the parameters.
                StepProgressBar(Host, ResolveService(85752));
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot81)[0]));
                // The filter combines the company clause, the contents of a program file and the
                // shared tail ResolveService(85650).
                logSQL += Search((string)((object[])slot81)[0], qstr, (string[])slot81, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ReadProgramFile((string)ResolveService(85838)) + ResolveService(85650), ProcDict);

                // Both full-sync steps here pass an empty filter and a null parameter list.
                if (fullSync)
                {
                    StepProgressBar(Host, ResolveService(85862));
                    qstr = new string[2] {
                        (string)ResolveService(85914),
                        (string)ResolveService(37464)
                    };
                    logSQL += Search((string)((object[])slot22)[0], qstr, (string[])slot22, false, "", null);
                    StepProgressBar(Host, ResolveService(85932));
                    qstr = new string[2] {
                        (string)ResolveService(4174),
                        (string)ResolveService(85988)
                    };
                    logSQL += Search((string)((object[])slot23)[0], qstr, (string[])slot23, false, "", null);
                }

                StepProgressBar(Host, ResolveService(86006));
                qstr = new string[2] {
                    (string)ResolveService(4174),
                    (string)ResolveService(6092)
                };
                ProcDict.Clear();
                // With resetSecondTimestamp, the parameter is the same fixed value from
                // ResolveService(17776) used by resetFirstTimestamp, instead of extraSlot2's
                // stored timestamp.
                if (resetSecondTimestamp) AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ParseDateTime(Host, ResolveService(17776)));
                else AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])extraSlot2)[0]));
                // The program-file fragment ResolveService(6082) is also used in the slot85 step
                // below.
                logSQL += Search((string)((object[])extraSlot2)[0], qstr, (string[])extraSlot2, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ReadProgramFile((string)ResolveService(6082)) + ResolveService(86054), ProcDict);
                StepProgressBar(Host, ResolveService(86182));
                qstr = new string[2] {
                    (string)ResolveService(4174),
                    (string)ResolveService(8022)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot28)[0]));
                logSQL += Search((string)((object[])slot28)[0], qstr, (string[])slot28, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(86234), ProcDict);

                if (fullSync)
                {
                    StepProgressBar(Host, ResolveService(86392));
                    qstr = new string[1] {
                        (string)ResolveService(11794)
                    };
                    ProcDict.Clear();
                    logSQL += Search((string)((object[])slot54)[0], qstr, (string[])slot54, true, "", ProcDict);
                }
                // SearchWithPeriod receives the caller's period; this step and the next differ
                // only in which slot and progress message they use.
                if (includeFirstPeriodData)
                {
                    StepProgressBar(Host, ResolveService(86452));
                    qstr = new string[2] {
                        (string)ResolveService(4174),
                        (string)ResolveService(6444)
                    };
                    ProcDict.Clear();
                    // No timestamp parameter is added here, so this step is limited only by the
                    // period and the company-period clause.
                    logSQL += SearchWithPeriod((string)((object[])slot52)[0], qstr, (string[])slot52, true, (string)ResolveService(6296) + GetCompPeriodWhereClause(Host), ProcDict, period);
                }
                if (includeSecondPeriodData)
                {

                    StepProgressBar(Host, ResolveService(86508));
                    qstr = new string[2] {
                        (string)ResolveService(4174),
                        (string)ResolveService(6444)
                    };
                    ProcDict.Clear();
                    logSQL += SearchWithPeriod((string)((object[])slot53)[0], qstr, (string[])slot53, true, (string)ResolveService(6296) + GetCompPeriodWhereClause(Host), ProcDict, period);
                }
                if (fullSync)
                {
                    StepProgressBar(Host, ResolveService(86564));
                    qstr = new string[2] {
                        (string)ResolveService(4174),
                        (string)ResolveService(48024)
                    };
                    ProcDict.Clear();
                    AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot41)[0]));
                    // Runs only on a full sync and takes part of its filter from a program file.
                    logSQL += Search((string)((object[])slot41)[0], qstr, (string[])slot41, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ReadProgramFile((string)ResolveService(86614)) + ResolveService(85650), ProcDict);
                }
                StepProgressBar(Host, ResolveService(86642));
                qstr = new string[3] {
                    (string)ResolveService(4174),
                    (string)ResolveService(48024),
                    (string)ResolveService(86696)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot42)[0]));
                logSQL += Search((string)((object[])slot42)[0], qstr, (string[])slot42, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(85650), ProcDict);
                if (fullSync)
                {
                    StepProgressBar(Host, ResolveService(86712));
                    qstr = new string[3] {
                        (string)ResolveService(4174),
                        (string)ResolveService(86696),
                        (string)ResolveService(86778)
                    };
                    ProcDict.Clear();
                    AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot43)[0]));
                    // Two company clauses are placed around ResolveService(86794), like the slot98
                    // step.
                    logSQL += Search((string)((object[])slot43)[0], qstr, (string[])slot43, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(86794) + GetCompanyWhereClause(Host) + ResolveService(86938), ProcDict);
                }
                StepProgressBar(Host, ResolveService(87040));
                qstr = new string[3] {
                    (string)ResolveService(4174),
                    (string)ResolveService(6444),
                    (string)ResolveService(6012)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot84)[0]));
                // This step passes true as the fourth argument and also a timestamp parameter;
                // most other true steps send no timestamp.
                logSQL += Search((string)((object[])slot84)[0], qstr, (string[])slot84, true, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(87074) + GetCompanyWhereClause(Host) + ResolveService(15794), ProcDict);
                StepProgressBar(Host, ResolveService(87268));
                qstr = new string[3] {
                    (string)ResolveService(4174),
                    (string)ResolveService(8504),
                    (string)ResolveService(87320)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot85)[0]));
                // The filter places the company id of Host between ResolveService(87348) and the
                // ResolveService(6082) program-file fragment.
                logSQL += Search((string)((object[])slot85)[0], qstr, (string[])slot85, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(87348) + ((dravoZo)Host).Companyid.ToString() + ReadProgramFile((string)ResolveService(6082)) + ResolveService(87560), ProcDict);


                if (fullSync)
                {
                    StepProgressBar(Host, ResolveService(87662));
                    qstr = new string[1]
                    { (string)ResolveService(4174) };
                    // Both calls pass null for the column list and the parameter list; the qstr
                    // set just above is not handed to them.
                    logSQL += Search((string)((object[])slot87)[0], null, (string[])slot87, true, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(87736), null);
                    // This filter starts with ResolveService(87780) instead of the
                    // ResolveService(6296) prefix used elsewhere.
                    logSQL += Search((string)((object[])slot86)[0], null, (string[])slot86, true, (string)ResolveService(87780) + GetCompanyWhereClause(Host) + ResolveService(87998), null);
                }
                if (fullSync)
                {
                    StepProgressBar(Host, ResolveService(88062));
                    qstr = new string[2] {
                    (string)ResolveService(4174),
                    (string)ResolveService(8810)
                    };
                    ProcDict.Clear();
                    AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot44)[0]));
                    logSQL += Search((string)((object[])slot44)[0], qstr, (string[])slot44, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(85650), ProcDict);
                }
                StepProgressBar(Host, ResolveService(88112));
                qstr = new string[1] { (string)ResolveService(86696) };
                ProcDict.Clear();
                // Passes a null filter, where other unfiltered steps pass an empty string.
                logSQL += Search((string)((object[])slot46)[0], qstr, (string[])slot46, true, null, ProcDict);
                qstr = new string[1] { (string)ResolveService(4174) };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot45)[0]));
                // Gets its own timestamp after clearing the list, so the slot46 step's empty list
                // is not carried over.
                logSQL += Search((string)((object[])slot45)[0], qstr, (string[])slot45, true, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(69778), ProcDict);
                if (fullSync)
                {
                    StepProgressBar(Host, ResolveService(88174));
                    qstr = new string[1] { (string)ResolveService(4174) };
                    ProcDict.Clear();
                    logSQL += Search((string)((object[])slot65)[0], qstr, (string[])slot65, true, (string)ResolveService(6296) + GetCompanyWhereClause(Host), ProcDict);
                }
                if (fullSync)
                {
                    StepProgressBar(Host, ResolveService(88236));
                    qstr = new string[2] {
                        (string)ResolveService(4174),
                        (string)ResolveService(6416)
                    };
                    ProcDict.Clear();
                    AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot68)[0]));
                    logSQL += Search((string)((object[])slot68)[0], qstr, (string[])slot68, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(85650), ProcDict);
                    StepProgressBar(Host, ResolveService(88286));
                    qstr = new string[2] {
                        (string)ResolveService(4174),
                        (string)ResolveService(6864)
                    };
                    ProcDict.Clear();
                    AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])extraSlot3)[0]));
                    logSQL += Search((string)((object[])extraSlot3)[0], qstr, (string[])extraSlot3, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(88340), ProcDict);
                    StepProgressBar(Host, ResolveService(88480));
                    qstr = new string[3] {
                        (string)ResolveService(4174),
                        (string)ResolveService(6864),
                        (string)ResolveService(88544)
                    };
                    ProcDict.Clear();
                    // Runs with a cleared list and no timestamp, between two timestamped full-sync
                    // steps.
                    logSQL += Search((string)((object[])slot74)[0], qstr, (string[])slot74, true, (string)ResolveService(6296) + GetCompanyWhereClause(Host), ProcDict);
                    StepProgressBar(Host, ResolveService(88558));
                    qstr = new string[2] {
                        (string)ResolveService(4174),
                        (string)ResolveService(22046)
                    };
                    ProcDict.Clear();
                    AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot47)[0]));
                    logSQL += Search((string)((object[])slot47)[0], qstr, (string[])slot47, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(85650), ProcDict);
                }
                qstr = new string[3] {
                    (string)ResolveService(4174),
                    (string)ResolveService(1058),
                    (string)ResolveService(22046)
                };
                ProcDict.Clear();
                AddCommandParameters(Host, ProcDict, ResolveService(36488), (object)ReadTimestamp((string)((object[])slot49)[0]));
                // Always runs, even though its neighbour slot47 with the same shared tail is
                // full-sync only.
                logSQL += Search((string)((object[])slot49)[0], qstr, (string[])slot49, false, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(85650), ProcDict);
                StepProgressBar(Host, ResolveService(88610));
                qstr = new string[3] {
                    (string)ResolveService(4174),
                    (string)ResolveService(84162),
                    (string)ResolveService(88668)
                };
                // The list is not cleared, but null is passed, so the slot49 timestamp does not
                // reach this step.
                logSQL += Search((string)((object[])slot50)[0], qstr, (string[])slot50, true, "", null);
                if (fullSync)
                {
                    StepProgressBar(Host, ResolveService(88700));
                    qstr = new string[3] {
                        (string)ResolveService(41890),
                        (string)ResolveService(4174),
                        (string)ResolveService(5170)
                    };
                    // Full-sync only, with an empty filter and a null parameter list.
                    logSQL += Search((string)((object[])slot62)[0], qstr, (string[])slot62, false, "", null);
                }

                qstr = new string[2] {
                    (string)ResolveService(1796),
                    (string)ResolveService(5018)
                };
                ProcDict.Clear();
                // Unlike every other step, the parameter key is ResolveService(1796) and its value
                // comes from GetLastUpdateTime, not from a stored timestamp for the data set.
                AddCommandParameters(Host, ProcDict, ResolveService(1796), (object)GetLastUpdateTime());
                // The data set name comes from Arguments, and the whole filter is the fixed string
                // ResolveService(71676), with no company clause.
                logSQL += Search((string)((object[])Arguments)[0], qstr, (string[])Arguments, false, (string)ResolveService(71676), ProcDict);
                qstr = new string[2] {
                    (string)ResolveService(5018),
                    (string)ResolveService(88758)
                };
                // The list is not cleared, so slot66 receives the GetLastUpdateTime parameter
                // added for the Arguments step.
                logSQL += Search((string)((object[])slot66)[0], qstr, (string[])slot66, true, "", ProcDict);


                // Runs only with includeDepotData. The filter embeds the UserDepotId of Host,
                // followed by a program-file fragment.
                if (includeDepotData)
                {
                    StepProgressBar(Host, ResolveService(88778));
                    qstr = new string[1] {
                        (string)ResolveService(4174)
                    };
                    ProcDict.Clear();
                    logSQL += Search((string)((object[])slot79)[0], qstr, (string[])slot79, true, (string)ResolveService(6296) + GetCompanyWhereClause(Host) + ResolveService(88840) + ((dravoZo)Host).UserDepotId.ToString() + ReadProgramFile((string)ResolveService(74330)), ProcDict);
                }

                #endregion

                sw.Stop();
                // Both values describe the full duration in different units: a 90-second run logs
                // 1.5 minutes and 90 seconds.
                WriteErrorLog(Host, FormatText(ResolveService(88870), (object)sw.Elapsed.TotalMinutes, (object)sw.Elapsed.TotalSeconds), null);

                // Shows the joined step results in one message only when at least one step
                // returned text.
                if (!string.IsNullOrEmpty(logSQL))
                    ShowMessage(Host, logSQL);

                // Reached only after every selected step has finished without an exception.
                return true;
            }
            catch (SqlCeException ex)
            {
                // SqlCeException is logged and wrapped exactly like every other exception below.
                // The message combines the same fixed prefixes with the text from
                // GetExceptionMessage, and the original exception is kept as the inner exception.
                WriteErrorLog(Host, (string)ResolveService(88954) + GetExceptionMessage(ex), ex);
                throw new Exception((string)ResolveService(88990) + GetNewLine() + ResolveService(89034) + GetExceptionMessage(ex), ex);
            }
            catch (Exception ex)
            {
                // Any other exception, including a null table from the series command, ends here
                // with the same log and wrapped rethrow.
                WriteErrorLog(Host, (string)ResolveService(88954) + GetExceptionMessage(ex), ex);
                throw new Exception((string)ResolveService(88990) + GetNewLine() + ResolveService(89034) + GetExceptionMessage(ex), ex);
            }
        }
    }
}
