using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text.RegularExpressions;

namespace DataAccess
{
    internal partial class IntegrationReport
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SyncTable(string a)
        {
            try
            {
                DataTable b = QueryTable("select * from " + a + "_log");
                DataTable c = (DataTable)GetDataTableFromQuery(Context, "select * from " + a + LookupByIndex(74172));
                for (int e = 0; e <= b.Rows.Count - 1; e += 1)
                {
                    for (int g = 0; g <= c.Rows.Count - 1; g += 1)
                    {
                        if (AreStringsEqual(c.Rows[g]["recid"].ToString(), b.Rows[e]["recid"].ToString()))
                        {
                            bool i = ConvertFieldToInt(Context, c.Rows[g]["ts"]) != ConvertFieldToInt(Context, b.Rows[e]["ts"]);
                            if (i)
                            {
                                ExecuteNonQuery(LookupByIndex(74308) + a + "', " + b.Rows[e]["recid"].ToString() + ", " + c.Rows[g]["ts"].ToString() + ")", null);
                            }
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RunImport()
        {
            try
            {
                ArrayList a = new ArrayList();
                string[] b = new string[] { "cal_code", "cs_code" };
                ClearList(a);
                AddParameters(Context, a, "cal_code", ReadLatestDate());
                BuildSelectQuery(extraArgs[0], b, extraArgs, false, "add_extra_recid", a);
            }
            catch (Exception ex)
            {
                ShowMessage(Context, ConcatFourStrings(LookupByIndex(74450), GetNewLine(), LookupByIndex(8446), ex.Message));
            }

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ExecuteNonQuery(string a, ArrayList b)
        {
            bool onlineCalis = Context.OnlineCalis;
            string e;
            if (onlineCalis)
            {
                b = (ArrayList)ConvertSqlCeParams(Context, b);
                e = (string)RunCommandWithParams(Context, a, b);
            }
            else
            {
                a = (string)ForwardCall(a);
                SQLiteCommand g = CreateCommand(a, b);
                try
                {
                    int i = ExecuteNonQueryCommand(g);
                    retryCount = 0;
                    e = "Successfuly run, " + i.ToString();
                }
                catch (SQLiteException ex)
                {
                    WriteErrorLog(Context, "AR003-0 - " + GetSqlWithParams(Context, a, b) + " " + GetSqliteErrors(Context, ex), ex);
                    throw new Exception(ex.Message);
                }
                catch (Exception ex)
                {
                    WriteErrorLog(Context, "AR002-0 - " + GetSqlWithParams(Context, a, b) + ex.Message, ex);
                    throw new Exception(ex.Message);
                }
                finally
                {
                    if (g != null)
                        DisposeObject(g);
                }
            }
            return e;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool TableExists(string a)
        {
            bool b = !FileExists(ConcatTwoStrings(Context.ProgramPath, "Archive.zip"));
            bool e;
            if (b)
            {
                e = false;
            }
            else
            {
                DataTable c = ExecuteQuery("select cal_code from invoice_master where " + a + LookupByIndex(2794), null);
                bool g = !RecordExists(Context, c);
                if (g)
                {
                    e = false;
                }
                else
                {
                    e = c.Rows.Count > 0;
                }
            }
            return e;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool RowExists(string a, string b)
        {
            DataTable c = ExecuteQuery("select cal_code from invoice_master where " + a + " = '" + b?.Replace("'", "''") + LookupByIndex(2794), null);
            return c != null && c.Rows.Count > 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AppendRowUpdates(DataTable a, string b, string c, string e, int g)
        {
            ArrayList i = new ArrayList();
            ClearList(i);
            SaveXmlWithValue(i, (string)LookupByIndex(74894), b);
            SaveXmlWithValue(i, (string)LookupByIndex(74906), ParseDateTime(Context, LookupByIndex(20940)));
            UpdateRecord((string)LookupByIndex(73484), i, LookupByIndex(74944) + b + LookupByIndex(2794));
            e = (string)ReplaceText(ToUpperCase(e), LookupByIndex(15168), LookupByIndex(15174));
            bool s = AreStringsEqual(e, LookupByIndex(74964));
            if (s)
            {
                e = (string)LookupByIndex(74982);
            }

            bool t = AreStringsEqual(e, LookupByIndex(22576));
            if (t)
            {
                e = (string)LookupByIndex(74996);
            }
            bool j = a != null;
            bool o = false;
            string p = "";
            string r = "";
            bool x = g == 1;
            if (x)
            {
                r = (string)LookupByIndex(75016);
            }
            if (j)
            {
                for (int ac = 0; ac < a.Columns.Count; ac++)
                {
                    o = a.Columns.IndexOf(c) != -1;
                    if (o)
                    {
                        break;
                    }
                }
            }

            bool dc = AreStringsEqual(e, LookupByIndex(75052));
            if (dc)
            {
                e = (string)LookupByIndex(75080);
            }
            if (j)
            {
                p = LookupByIndex(74308) + b;
            }
            else
            {
                p = LookupByIndex(75110) + b;
            }
            if (o)
            {
                return;
            }
            if (j)
            {
                p = p + LookupByIndex(75140) + c + LookupByIndex(4324) + e + r;
            }
            else
            {
                p = p + LookupByIndex(75154) + c + LookupByIndex(4324) + e + r + ")";
            }
            ExecuteNonQuery(p, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataTable QueryTable(string a)
        {
            bool onlineCalis = Context.OnlineCalis;
            DataTable c;
            if (onlineCalis)
            {
                c = (DataTable)GetDataTableFromQuery(Context, a);
            }
            else
            {
                c = ExecuteQuery(a, null);
            }
            return c;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object ExecuteScalar(string a)
        {
            try
            {
                SQLiteCommand b = CreateCommand(a, null);
                object c = ExecuteScalarCommand(b);
                if (c == null)
                {
                    return "";
                }
                else if (c.GetType() != typeof(DBNull))
                {
                    return c;
                }
                else
                {
                    return "NULL";
                }
            }
            catch (SQLiteException ex)
            {
                WriteErrorLog(Context, "AR004-0-" + ex.Message, ex);
                return null;
            }
            catch (Exception ex)
            {
                WriteErrorLog(Context, "AR005-0-" + ex.Message, ex);
                return null;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string SanitizeValue(object a)
        {
            int? b = null;
            a = RegexReplace(a, LookupByIndex(75252), LookupByIndex(75276));
            a = RegexReplace(a, LookupByIndex(75288), "");
            a = RegexReplace(a, LookupByIndex(75350), "");
            a = RegexReplace(a, LookupByIndex(75394), "");
            if (StartsWithText(a, LookupByIndex(23140), StringComparison.OrdinalIgnoreCase))
            {
                bool s = !StartsWithText(a, LookupByIndex(75426), StringComparison.OrdinalIgnoreCase);
                if (s)
                {
                    a = ConcatTwoStrings(LookupByIndex(75426), SubstringFrom(a, 7));
                }
            }

            a = RegexReplace(a, LookupByIndex(75454), LookupByIndex(75504));
            a = RegexReplace(a, LookupByIndex(75542), LookupByIndex(75734));
            a = RegexReplace(a, LookupByIndex(75776), LookupByIndex(75868));
            Match c = (Match)RegexMatch(a, LookupByIndex(75904));
            bool g = c.Success;
            if (g)
            {
                b = ParseInt(c.Groups[1].Value);
                a = RemoveText(a, c.Index, c.Length);
            }

            if (b.HasValue)
            {
                bool r = !RegexIsMatch(a, LookupByIndex(75966));
                if (r)
                {
                    a = ConcatTwoStrings(a, FormatText(LookupByIndex(76004), b.Value));
                }
            }
            return (string)a;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ColumnValueExists(string a, string b)
        {
            ColumnFilter c = new ColumnFilter();
            c.columnName = b;
            DataTable t = QueryTable("select * from sys_dbstrc where " + a + " = 1");
            return t != null && t.AsEnumerable().Where(c.RowMatches).Any<DataRow>();
        }
    }
}
