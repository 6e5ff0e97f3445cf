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
        public string ExecuteStoredProcedure(string a,ArrayList b)
        {
            String c = "";
            String e = "";
            String g = "";
            string j = "";
            if(Context.OnlineCalis)
                j = (string)Context.connect(a, Context.GetSPparamss(b));
            else
            {
                g = "";
                try
                {
                    for (int h = 0; h < b.Count; h++)
                    {
                        // g only collects names and values for the error log; it does not reach
                        // the command text.
                        g = g + (string)LookupByIndex(4324) + ((SQLiteParameter)b[h]).ParameterName.Replace((string)LookupByIndex(22570), "") + (string)LookupByIndex(22872) + ((SQLiteParameter)b[h]).Value?.ToString();
                        c              = c + ((SQLiteParameter)b[h]).ParameterName.Replace((string)LookupByIndex(22570), "");
                        e              = e + ((SQLiteParameter)b[h]).ParameterName;
                        // The separator goes between entries only, so an empty list gives empty
                        // name lists and no separator.
                        if (h < b.Count - 1)
                        {
                            c = c + (string)LookupByIndex(434);
                            e = e + (string)LookupByIndex(434);
                        }
                    }
                    c = (string)LookupByIndex(22966) + c + (string)LookupByIndex(18958);
                    e = (string)LookupByIndex(22966) + e + (string)LookupByIndex(18958);

                    // Command text is assembled from the procedure name, the stripped names in c,
                    // then the full parameter names in e.
                    String f = (string)LookupByIndex(22972) + a + (string)LookupByIndex(4324) + c + (string)LookupByIndex(23000) + e;
                    j = ExecuteNonQuery(f, b);
                }
                catch (System.Data.SQLite.SQLiteException ex)
                {
                    WriteErrorLog(Context, (string)LookupByIndex(23020) + g + (string)LookupByIndex(4548) + ex.Message, ex);
                    // Both handlers log with the collected values, then rethrow a plain Exception
                    // holding only the message.
                    throw new Exception(ex.Message);
                }
                catch (Exception dd)
                {
                    WriteErrorLog(Context, (string)LookupByIndex(23058) + g + (string)LookupByIndex(4548) + dd.Message, dd);
                    throw new Exception(dd.Message);
                }
            }          
            return j;
        }

        /// <summary>
        /// Falls back to the system date when no row matches a; the table is queried once and
        /// cached in dateTable.
        /// </summary>
        public DateTime ReadDateValue(String a)
        {
            DateTime c = Context.GetSysLongDate((string)LookupByIndex(20940));
            if (dateTable == null)
            {
                dateTable = ExecuteQuery((string)LookupByIndex(83554), null);
            }
            for (int i = 0; i < dateTable.Rows.Count; i++)
            {
                if (a == dateTable.Rows[i][(string)LookupByIndex(2224)].ToString())
                    return Context.GetSysLongDate(dateTable.Rows[i][(string)LookupByIndex(83680)].ToString());
            }
            return c;
        }

        public DateTime ReadLatestDate()
        {
            try
            {
                DataTable d = (DataTable)GetDataTableFromQuery(Context, LookupByIndex(3376));
                return Context.GetSysLongDate(d.Rows[0][(string)LookupByIndex(3474)].ToString());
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
