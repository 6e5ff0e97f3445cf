/*
 * Runs a stored procedure by name and reads server-side date values. mlUsrweH95 picks a path from
 * the OnlineCalis flag on qdRsIUF8er. Online, it hands the call to SPToDataTable. Otherwise it
 * builds an exec text for Rh9syCCVqP and logs any failure before rethrowing it. VlpsZC6l66 and
 * X6Ys5QpJrg turn server query results into DateTime values, each with a fallback value.
 */
using System;
using System.Runtime.CompilerServices;

namespace qiUgJgXsceFS3nMuSr
{
    internal partial class NAjRrfyOJpJnPUZO9f
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string mlUsrweH95(string e, System.Collections.ArrayList g)
        {
            string o, p, s;
            bool t;
            string x = null;

            // The flag is read on every call, so the path can change between calls.
            t = ((dravoZo)qdRsIUF8er).OnlineCalis;

            if (t)
            {
                x = (string)SPToDataTable(qdRsIUF8er, e, ToParameterArray(qdRsIUF8er, g));
            }
            else
            {
                o = "";
                p = "";
                s = "";

                try
                {
                    // Each list item must be a SqlCeParameter; any other item fails the cast and
                    // ends up in the general catch.
                    for (int i = 0; i < g.Count; i++)
                    {
                        // Builds a name:value trace of every parameter for the failure log; a null
                        // Value is traced as empty text.
                        s += " @" + ((System.Data.SqlServerCe.SqlCeParameter)g[i]).ParameterName.Replace("@", "") + ":" + Convert.ToString(((System.Data.SqlServerCe.SqlCeParameter)g[i]).Value);

                        o = o + ((System.Data.SqlServerCe.SqlCeParameter)g[i]).ParameterName.Replace("@", "");
                        p = p + ((System.Data.SqlServerCe.SqlCeParameter)g[i]).ParameterName;
                        if (i < g.Count - 1)
                        {
                            o = o + ",";
                            p = p + ",";
                        }
                    }

                    o = "" + o + "";
                    p = "" + p + "";


                    // With parameters @a and @b, o is "a,b" and p is "@a,@b". An empty list gives
                    // "exec " + e + " @ ".
                    string h = "exec " + e + " @" + o + " " + p;
                    x = Rh9syCCVqP(h, g);
                }
                catch (System.Data.SqlClient.SqlException Se)
                {
                    SqlLogTerminalInsert(qdRsIUF8er, "SQLEX:" + s + "--" + Se.Message);
                    // Both catches log the parameter trace first, then rethrow a plain Exception
                    // that carries only the message.
                    throw new Exception(Se.Message);
                }
                catch (Exception Ex)
                {
                    SqlLogTerminalInsert(qdRsIUF8er, "EX:" + s + "--" + Ex.Message);
                    throw new Exception(Ex.Message);
                }
            }
            return x;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateTime VlpsZC6l66(string e)
        {
            DateTime g;
            int p;

            // This is the result when no row matches e.
            g = StrToDateTime(qdRsIUF8er, "DATATIME");

            // The table is fetched once and cached in RGWsJnFsKV for later calls.
            if (RGWsJnFsKV == null)
                RGWsJnFsKV = XMAsVc8Mr4("GetServerDateTime", null);

            for (p = 0; p < ((System.Data.DataTable)RGWsJnFsKV).Rows.Count; p++)
            {
                // Column 1 holds the lookup key and column 0 the date text; the first match wins.
                if (e == ((System.Data.DataTable)RGWsJnFsKV).Rows[p][1].ToString())
                {
                    // Function Found 
                    g = StrToDateTime(qdRsIUF8er, ((System.Data.DataTable)RGWsJnFsKV).Rows[p][0].ToString());
                    break;
                }
            }

            return g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateTime X6Ys5QpJrg()
        {
            try
            {
                System.Data.DataTable b = (System.Data.DataTable)GetDataTable(qdRsIUF8er, "GetServerSaatFirmNo");
                return StrToDateTime(qdRsIUF8er, b.Rows[0][0].ToString());
            }
            catch
            {
                // Any failure, such as an empty table or unparsable text, falls back to the local
                // clock.
                return DateTime.Now;
            }
        }
    }
}
