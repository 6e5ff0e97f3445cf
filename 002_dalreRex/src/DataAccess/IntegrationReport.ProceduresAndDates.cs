using System;
using System.Collections;
using privaTo;
using System.Data;
using System.Data.SQLite;

namespace DataAccess
{
    partial class IntegrationReport
    {
        /// <summary>
        /// Online mode passes the name and parameters to Context.connect; offline mode builds a
        /// command text and runs it locally through ExecuteNonQuery with the same parameter list.
        /// </summary>
        public string ExecuteStoredProcedure(string procedureName,ArrayList parameters)
        {
            String columnList = "";
            String valueList = "";
            String logText = "";
            string result = "";
            if(Context.OnlineCalis)
                result = (string)Context.connect(procedureName, Context.GetSPparamss(parameters));
            else
            {
                logText = "";
                try
                {
                    for (int index = 0; index < parameters.Count; index++)
                    {
                        // logText only collects names and values for the error log; it does not reach
                        // the command text.
                        logText = logText + (string)LookupByIndex(4324) + ((SQLiteParameter)parameters[index]).ParameterName.Replace((string)LookupByIndex(22570), "") + (string)LookupByIndex(22872) + ((SQLiteParameter)parameters[index]).Value?.ToString();
                        columnList              = columnList + ((SQLiteParameter)parameters[index]).ParameterName.Replace((string)LookupByIndex(22570), "");
                        valueList              = valueList + ((SQLiteParameter)parameters[index]).ParameterName;
                        // The separator goes between entries only, so an empty list gives empty
                        // name lists and no separator.
                        if (index < parameters.Count - 1)
                        {
                            columnList = columnList + (string)LookupByIndex(434);
                            valueList = valueList + (string)LookupByIndex(434);
                        }
                    }
                    columnList = (string)LookupByIndex(22966) + columnList + (string)LookupByIndex(18958);
                    valueList = (string)LookupByIndex(22966) + valueList + (string)LookupByIndex(18958);

                    // Command text is assembled from the procedure name, the stripped names in columnList,
                    // then the full parameter names in valueList.
                    String commandText = (string)LookupByIndex(22972) + procedureName + (string)LookupByIndex(4324) + columnList + (string)LookupByIndex(23000) + valueList;
                    result = ExecuteNonQuery(commandText, parameters);
                }
                catch (System.Data.SQLite.SQLiteException ex)
                {
                    WriteErrorLog(Context, (string)LookupByIndex(23020) + logText + (string)LookupByIndex(4548) + ex.Message, ex);
                    // Both handlers log with the collected values, then rethrow a plain Exception
                    // holding only the message.
                    throw new Exception(ex.Message);
                }
                catch (Exception dd)
                {
                    WriteErrorLog(Context, (string)LookupByIndex(23058) + logText + (string)LookupByIndex(4548) + dd.Message, dd);
                    throw new Exception(dd.Message);
                }
            }          
            return result;
        }

        /// <summary>
        /// Falls back to the system date when no row matches tableName; the table is queried once and
        /// cached in dateTable.
        /// </summary>
        public DateTime ReadDateValue(String tableName)
        {
            DateTime systemDate = Context.GetSysLongDate((string)LookupByIndex(20940));
            if (dateTable == null)
            {
                dateTable = ExecuteQuery((string)LookupByIndex(83554), null);
            }
            for (int rowIndex = 0; rowIndex < dateTable.Rows.Count; rowIndex++)
            {
                if (tableName == dateTable.Rows[rowIndex][(string)LookupByIndex(2224)].ToString())
                    return Context.GetSysLongDate(dateTable.Rows[rowIndex][(string)LookupByIndex(83680)].ToString());
            }
            return systemDate;
        }

        public DateTime ReadLatestDate()
        {
            try
            {
                DataTable table = (DataTable)GetDataTableFromQuery(Context, LookupByIndex(3376));
                return Context.GetSysLongDate(table.Rows[0][(string)LookupByIndex(3474)].ToString());
            }
            catch
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Copies today's exchange rates from the server's currencies table into the local one,
        /// replacing a local row of the same currency and date. Online, the server table is the
        /// one in use, so nothing is copied.
        /// </summary>
        public void GunlukKurlariGetir()
        {
            if (Context.OnlineCalis)
            {
                return;
            }
            ArrayList serverParams = new ArrayList();
            Context.AddParams_(serverParams, "tarih", DateTime.Today);
            DataTable rates = Context.GetDataTableForParams_("Select para, alis, tarih from currencies Where isnull(deleted, 0) = 0 and convert(date, tarih) = convert(date, @tarih)", serverParams);
            foreach (DataRow rate in rates.Rows)
            {
                ArrayList p = new ArrayList();
                AddParameter(p, "para", rate["para"], DbType.String);
                AddParameter(p, "tarih", rate["tarih"], DbType.DateTime);
                ExecuteNonQuery("DELETE FROM currencies WHERE para = " + ((SQLiteParameter)p[0]).ParameterName + " AND tarih = " + ((SQLiteParameter)p[1]).ParameterName, p);
                AddParameter(p, "alis", rate["alis"], DbType.Double);
                ExecuteStoredProcedure("currencies", p);
            }
        }
    }
}
