/*
 * Copies one table's rows from the Host's source database into a SQL Server CE store, or syncs
 * them in place, and returns an empty string on success or the table name with a suffix on
 * failure. It first builds a column list and a key list: the keys come from metadata queries, or
 * else from the first column of the table. When DegisenAl is false and an XML setting matches, the
 * table goes through SyncTable and the method stops there. Otherwise it counts the source rows,
 * then either bulk-copies them into a rebuilt CE table (DegisenAl false) or compares them row by
 * row against the CE table and writes only new or changed rows (DegisenAl true). Each completed
 * pass stamps the server date for the table, and ClearMemory runs on every exit.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;

namespace AccountingIntegration
{
    internal partial class IntegrationRunner
    {
        /// <summary>
        /// The columns array is read from index 1, so its first element never reaches the column
        /// list. keyColumns drives the per-row lookup in the DegisenAl path. A true clearTarget
        /// purges or skips the existing target rows. filter and orderBy are appended verbatim to
        /// the generated queries.
        /// </summary>
        public string ExportData(string tableName, string[] keyColumns, string[] columns, bool clearTarget, string filter, string orderBy, ArrayList parameters, dravoZo.HareketZamanlari period)
        {
            try
            {
                DataTable sourceTable;
                DataTable targetTable = new DataTable();
                string sourceName = tableName;
                string columnList = "";
                string keyList = "";
                string query = "";
                // The initial 500000 is overwritten with totalCount before the paging loop, so it
                // never bounds a query.
                int batchSize = 500000;
                DataTable keyInfo;
                int totalCount, offset;
                // Starting at 1 skips columns[0]. For example, {"x","A","B"} yields "A", then the
                // separator, then "B", while a one-element array leaves the list empty so that the
                // fallback below applies.
                for (int i = 1; i < columns.Length; i++)
                {
                    if (columnList != "")
                        columnList += (string)ResolveService(20);
                    // One specific column name is replaced by a fixed expression instead of being
                    // copied as is.
                    if (columns[i] == (string)ResolveService(36640))
                        columnList += (string)ResolveService(79306);
                    else
                        columnList += columns[i];
                }
                if (columnList == "")
                    columnList = (string)ResolveService(79380);
                // Key columns are found in two steps: this query looks up tableName, and two
                // fields of its first row feed a second query whose rows each carry one key column
                // name.
                keyInfo = (DataTable)GetDataTableByCommand(Host, (string)ResolveService(79386) + tableName + (string)ResolveService(79616));
                if (HasRecords(Host, keyInfo))
                    keyInfo = (DataTable)GetDataTableByCommand(Host, (string)ResolveService(79702) + keyInfo.Rows[0][(string)ResolveService(20396)]?.ToString() + (string)ResolveService(79908) + keyInfo.Rows[0][(string)ResolveService(79942)]?.ToString() + (string)ResolveService(73360));
                if (HasRecords(Host, keyInfo))
                {
                    for (int i = 0; i < keyInfo.Rows.Count; i++)
                    {
                        if (keyList != "")
                            keyList += (string)ResolveService(20);
                        keyList += keyInfo.Rows[i][(string)ResolveService(71486)].ToString();
                    }
                }
                // When no key columns were found, the first column of the table's result set is
                // used as the ordering key.
                if (keyList == "")
                {
                    sourceTable = (DataTable)GetDataTableByCommand(Host, (string)ResolveService(6264) + tableName + (string)ResolveService(26092));
                    keyList = sourceTable.Columns[0].ColumnName;
                }
                // Two particular table names are read through a period-dependent source built from
                // period rather than from the table itself.
                if (tableName == (string)ResolveService(12008))
                    sourceName = BuildPeriodFilter(period);
                else if (tableName == (string)ResolveService(11936))
                    sourceName = BuildPeriodClause(period);
                // This shortcut path runs only when DegisenAl is false and the XML setting equals
                // the expected value. It syncs the table and records the server date without
                // counting, paging or bulk copying.
                if (!((dravoZo)Host).DegisenAl)
                    if ((string)GetXmlValue(Host, ResolveService(13082), ResolveService(13202), "") == (string)ResolveService(13212))
                    {
                        // The text placed between the column list and the table name depends on
                        // whether columnList is still the fallback value.
                        if (columnList != (string)ResolveService(79380))
                        {
                            SyncTable(tableName, (string)ResolveService(2370) + columnList + (string)ResolveService(79956) + tableName, sourceName, filter);
                        }
                        else
                        {
                            SyncTable(tableName, (string)ResolveService(2370) + columnList + (string)ResolveService(79978) + tableName, sourceName, filter);
                        }
                        ArrayList syncParameters = new ArrayList();
                        syncParameters.Clear();
                        // The server date is stored against tableName so that the time of this
                        // transfer is recorded, and the shortcut then returns success.
                        AddXmlParameterValue(syncParameters, (string)ResolveService(69000), (object)GetServerDate(Host));
                        ExecuteCommand((string)ResolveService(69038) + tableName + (string)ResolveService(134), syncParameters);
                        return "";
                    }
                if (!((dravoZo)Host).DegisenAl)
                {
                    if (parameters != null)
                    {
                        // If any parameter's string form equals the marker, one date parameter is
                        // added; the break keeps a repeated marker from adding it twice.
                        for (int i = 0; i < parameters.Count; i++)
                        {
                            if (parameters[i].ToString() == (string)ResolveService(79996))
                            {
                                AddCommandParameters(Host, parameters, ResolveService(36488), (object)ParseDateTime(Host, ResolveService(17776)));
                                break;
                            }
                        }
                    }
                }
                // This count query uses sourceName plus filter with the caller's parameters, and
                // the named field of its first row becomes totalCount. The CE query below has no
                // filter, and its table is only disposed or replaced later.
                sourceTable = (DataTable)GetDataTableWithParams(Host, (string)ResolveService(80018) + sourceName + filter, parameters);
                targetTable = (DataTable)GetCeDataTableWithParams(Host, (string)ResolveService(80018) + sourceName, null);
                totalCount = 0;
                if (sourceTable != null)
                    totalCount = GetFieldAsInt(Host, sourceTable.Rows[0][(string)ResolveService(80096)]);
                offset = 0;
                // The progress range is set before the zero check, so an empty source still resets
                // the bar before the early return.
                SetProgressRange(Host, 0, totalCount);
                if (totalCount == 0)
                    return "";
                // This substitution applies only to the paged data query built below, not to the
                // earlier sync or count queries.
                columnList = columnList.Replace((string)ResolveService(27780), (string)ResolveService(80124));
                // clearTarget purges the whole target only in the row-by-row mode; in the other
                // mode the CE table is rebuilt below anyway.
                if (((dravoZo)Host).DegisenAl)
                    if (clearTarget)
                        ExecuteCommand((string)ResolveService(20404) + tableName, null);
                // With batchSize equal to totalCount, the loop below makes exactly one pass. For
                // example, totalCount 1200 gives one query bounded by 0 and 1200, after which
                // offset becomes 1200 and the loop ends.
                batchSize = totalCount;
                if (!((dravoZo)Host).DegisenAl)
                    if (totalCount > 0)
                    {
                        // An existing CE table first gets a command. Rc0Pn4TAXG is filled by
                        // X7qm1unko when it is empty. The first entry whose element 0 equals
                        // tableName is passed to pimPqPGAK4: null for a one-element entry,
                        // otherwise the whole entry. With no match, pimPqPGAK4 is not called.
                        if (CeTableExists(Host, tableName))
                            ExecuteCommand((string)ResolveService(69396) + tableName, null);
                        if (((ArrayList)Rc0Pn4TAXG).Count == 0)
                            X7qm1unko();
                        foreach (string[] definition in (ArrayList)Rc0Pn4TAXG)
                        {
                            if (tableName != definition[0])
                                continue;
                            if (definition.Length == 1)
                                pimPqPGAK4(tableName, null);
                            else
                                pimPqPGAK4(tableName, definition);
                            break;
                        }
                    }
                while (offset < totalCount)
                {
                    // The query embeds columnList twice and keyList, and it is later bounded by
                    // offset and offset + batchSize.
                    query = (string)ResolveService(2370) + columnList + (string)ResolveService(80206) + columnList + (string)ResolveService(80238) + keyList + (string)ResolveService(80302);
                    // One table name is queried directly, the two period tables use sourceName,
                    // and every other table gets a prefix before its name.
                    if (tableName == (string)ResolveService(74330))
                        query += tableName;
                    else if (tableName == (string)ResolveService(12008))
                        query += sourceName;
                    else if (tableName == (string)ResolveService(11936))
                        query += sourceName;
                    else
                        query = query + (string)ResolveService(74590) + tableName;
                    query = query + filter + (string)ResolveService(80334) + offset.ToString() + (string)ResolveService(80370) + (offset + batchSize).ToString();
                    // For this table the whole query, paging bounds included, is replaced by the
                    // company query, but orderBy is still appended after it.
                    if (tableName == (string)ResolveService(80398))
                        query = BuildCompanyQuery(filter);
                    // offset advances before the rows are processed, which is why progress is
                    // computed as offset - batchSize + rowIndex + 1.
                    offset += batchSize;
                    query = query + (string)ResolveService(2514) + orderBy;
                    sourceTable = (DataTable)GetDataTableWithParams(Host, query, parameters);
                    ClearMemory(Host);
                    if (!((dravoZo)Host).DegisenAl)
                    {
                        // In bulk mode, each pass hands the fetched rows to BulkCopyTable and then
                        // disposes both tables.
                        BulkCopyTable(true, sourceTable, tableName, keyColumns);
                        if (sourceTable != null)
                            sourceTable.Dispose();
                        if (targetTable != null)
                            targetTable.Dispose();
                    }
                    else
                    {
                        try
                        {
                            string selectQuery = "";
                            string whereClause = "";
                            ArrayList values, keyValues;
                            bool exists;
                            int companyId;
                            // Without key columns, selectQuery stays empty, so every row takes the
                            // not-exists path.
                            if (keyColumns == null)
                                selectQuery = "";
                            else
                            {
                                selectQuery = (string)ResolveService(6264) + tableName + (string)ResolveService(6296);
                                for (int i = 0; i < keyColumns.Length; i++)
                                {
                                    if (whereClause != "")
                                        whereClause += (string)ResolveService(25008);
                                    // Each key column is paired with its own name through a
                                    // separator, and the pairs are joined with another separator.
                                    // whereClause is kept for the change write below.
                                    whereClause = whereClause + keyColumns[i] + (string)ResolveService(80428) + keyColumns[i];
                                }
                                selectQuery += whereClause;
                            }
                            // After a purge there is nothing to look up, so the lookup is skipped
                            // and every row goes straight to the not-exists path.
                            if (clearTarget)
                                selectQuery = "";
                            values = new ArrayList();
                            keyValues = new ArrayList();
                            companyId = 0;
                            for (int rowIndex = 0; rowIndex < sourceTable.Rows.Count; rowIndex++)
                            {
                                DataRow sourceRow = sourceTable.Rows[rowIndex];
                                // For this table, a column of the same name holds image bytes.
                                // DBNull converts to an empty string, so nulls are skipped.
                                // Non-empty bytes are decoded, resized to 300 by 300 and
                                // re-encoded; on any decode failure the original bytes stay in the
                                // row.
                                if (tableName == (string)ResolveService(69728))
                                {
                                    byte[] imageData = new byte[0];
                                    if (sourceRow[(string)ResolveService(69728)].ToString() != "")
                                        imageData = (byte[])sourceRow[(string)ResolveService(69728)];
                                    if (imageData.Length != 0)
                                    {
                                        try
                                        {
                                            MemoryStream imageStream = new MemoryStream(imageData);
                                            Bitmap bitmap = new Bitmap(imageStream);
                                            sourceRow[(string)ResolveService(69728)] = ImageToBytes((Image)ResizeImage2(Host, bitmap, 300, 300));
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                // Rows are handled in groups by company. When the company value
                                // differs from the previous row's, a command built on the purge
                                // prefix runs for the new companyId, and lookups stop for all
                                // remaining rows. For example, values 1, 1, 2 trigger the command
                                // before the first and third rows; since companyId starts at 0, a
                                // value of 0 never triggers it.
                                if (tableName == (string)ResolveService(25302))
                                {
                                    if (companyId != GetFieldAsInt(Host, sourceRow[(string)ResolveService(1058)]))
                                    {
                                        selectQuery = "";
                                        companyId = GetFieldAsInt(Host, sourceRow[(string)ResolveService(1058)]);
                                        ExecuteCommand((string)ResolveService(20404) + tableName + (string)ResolveService(6296) + (string)GetCompanyWhereClause(Host) + (string)ResolveService(25428) + companyId.ToString(), null);
                                    }
                                }
                                exists = false;
                                // The key values of the current row become the lookup parameters,
                                // and the row exists if the lookup returns at least one row.
                                if (selectQuery != "")
                                {
                                    keyValues.Clear();
                                    for (int i = 0; i < keyColumns.Length; i++)
                                        AddXmlParameterValue(keyValues, keyColumns[i], sourceRow[keyColumns[i]]);
                                    targetTable = ExecuteQuery(selectQuery, keyValues);
                                    if (targetTable != null)
                                        exists = targetTable.Rows.Count > 0;
                                    if (exists)
                                    {
                                        DataRow targetRow = targetTable.Rows[0];
                                        values.Clear();
                                        // Only columns present in the target are compared.
                                        // Floating and integer types are compared as parsed
                                        // numbers, dates as parsed dates, and everything else as
                                        // strings. Each changed value is written into the target
                                        // row and collected in values.
                                        for (int col = 0; col < sourceTable.Columns.Count; col++)
                                        {
                                            string columnName = sourceTable.Columns[col].ColumnName;
                                            if (targetTable.Columns.IndexOf(columnName) == -1)
                                                continue;
                                            string targetValue = targetRow[columnName].ToString();
                                            string sourceValue = sourceRow[columnName].ToString();
                                            string dataType = sourceTable.Columns[col].DataType.ToString();
                                            if (dataType == (string)ResolveService(80440) || dataType == (string)ResolveService(80472))
                                            {
                                                // An empty source value counts as a change, so the
                                                // converted value of an empty field is still
                                                // written.
                                                if (ParseFloat(Host, targetValue) != ParseFloat(Host, sourceValue) || sourceValue == "")
                                                {
                                                    targetRow[columnName] = (object)GetFieldAsFloat(Host, sourceRow[columnName]);
                                                    AddXmlParameterValue(values, columnName, targetRow[columnName]);
                                                }
                                            }
                                            else if (dataType == (string)ResolveService(80502))
                                            {
                                                if (ParseInt(Host, targetValue) != ParseInt(Host, sourceValue) || sourceValue == "")
                                                {
                                                    targetRow[columnName] = (object)GetFieldAsInt(Host, sourceRow[columnName]);
                                                    AddXmlParameterValue(values, columnName, targetRow[columnName]);
                                                }
                                            }
                                            else if (dataType == (string)ResolveService(80530))
                                            {
                                                if (ParseDateTime(Host, targetValue) != ParseDateTime(Host, sourceValue) || sourceValue == "")
                                                {
                                                    // An empty date is never written, even though the
                                                    // empty value passed the comparison above.
                                                    if (sourceValue != "")
                                                    {
                                                        targetRow[columnName] = (object)ParseDateTime(Host, sourceValue);
                                                        AddXmlParameterValue(values, columnName, targetRow[columnName]);
                                                    }
                                                }
                                            }
                                            else if (targetValue != sourceValue)
                                            {
                                                targetRow[columnName] = sourceRow[columnName];
                                                AddXmlParameterValue(values, columnName, targetRow[columnName]);
                                            }
                                        }
                                        // Nothing is written unless a column changed. The key
                                        // values are then appended with the parameter prefix
                                        // stripped, and everything is passed to
                                        // BuildInsertStatement together with whereClause.
                                        if (values.Count > 0)
                                        {
                                            for (int i = 0; i < keyValues.Count; i++)
                                                AddXmlParameterValue(values, ((SqlCeParameter)keyValues[i]).ParameterName.Replace((string)ResolveService(19828), ""), ((SqlCeParameter)keyValues[i]).Value);
                                            BuildInsertStatement(tableName, values, whereClause);
                                        }
                                    }
                                }
                                if (!exists)
                                {
                                    values.Clear();
                                    // The target is queried again so that its current columns
                                    // decide which source values are written. Key values go first,
                                    // then each non-empty source column that the target has, with
                                    // its SQL type.
                                    targetTable = ExecuteQuery((string)ResolveService(6264) + tableName + (string)ResolveService(26092), null);
                                    if (keyColumns != null)
                                    {
                                        for (int i = 0; i < keyColumns.Length; i++)
                                            AddXmlParameterValue(values, keyColumns[i], sourceRow[keyColumns[i]]);
                                    }
                                    for (int col = 0; col < sourceTable.Columns.Count; col++)
                                        if (targetTable.Columns.IndexOf(sourceTable.Columns[col].ColumnName) != -1)
                                            if (sourceRow[sourceTable.Columns[col].ColumnName].ToString() != "")
                                                AddParameters(values, sourceTable.Columns[col].ColumnName, sourceRow[sourceTable.Columns[col].ColumnName], GetSqlTypeForColumn(Host, sourceTable.Columns[col]));
                                    BuildUpdateStatement(tableName, values);
                                }
                                int rowCount = sourceTable.Rows.Count;
                                // Progress is reported every 100th row above 500 rows, every 10th
                                // row between 101 and 499, every row below 100, and always on the
                                // last row. For example, 2000 rows report at indexes 0, 100, 200
                                // and so on, plus 1999.
                                if ((rowCount > 500 & rowIndex % 100 == 0) | (rowCount < 500 & rowCount > 100 & rowIndex % 10 == 0) | (rowCount < 100) | (rowCount - 1 == rowIndex))
                                {
                                    // Because offset was already advanced, offset - batchSize +
                                    // rowIndex + 1 gives the absolute row number. For example,
                                    // batchSize 1200, offset 1200 and rowIndex 99 give 100.
                                    ReportProgressStep(Host, (offset - batchSize + (rowIndex + 1)).ToString() + (string)ResolveService(36034) + totalCount.ToString(), offset - batchSize + (rowIndex + 1));
                                    ProcessUiEvents();
                                }
                            }
                            // After all rows, the server date is recorded for tableName, just as
                            // the sync shortcut does.
                            values.Clear();
                            AddXmlParameterValue(values, (string)ResolveService(69000), (object)GetServerDate(Host));
                            ExecuteCommand((string)ResolveService(69038) + tableName + (string)ResolveService(134), values);
                            sourceTable.Dispose();
                            targetTable.Dispose();
                        }
                        catch (SqlCeException ex)
                        {
                            // Errors are logged and not rethrown: the method returns the table
                            // name with a suffix and a line break, and the loop stops.
                            WriteErrorLog(Host, (string)ResolveService(80564) + GetSqlErrors(Host, ex), ex);
                            return tableName + (string)ResolveService(80606) + Environment.NewLine;
                        }
                        catch (Exception ex)
                        {
                            WriteErrorLog(Host, (string)ResolveService(80630) + ex.Message, ex);
                            return tableName + (string)ResolveService(80606) + Environment.NewLine;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures outside the per-row block, including the metadata, count and bulk
                // steps, are reported the same way.
                WriteErrorLog(Host, (string)ResolveService(80672) + ex.Message, ex);
                return tableName + (string)ResolveService(80606) + Environment.NewLine;
            }
            finally
            {
                // ClearMemory runs on every exit, including the early empty-string returns.
                ClearMemory(Host);
            }
            // Reaching this line means every pass finished without an error, so success is
            // reported as an empty string.
            return "";
        }
    }
}
