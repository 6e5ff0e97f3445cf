/*
 * Builds SQLite parameter lists and SQL text for a partial class that reads and writes records.
 * AddParameter merges named values into a shared ArrayList of SQLiteParameter objects, normalising
 * doubles and date-like text. UpdateRecord later turns that same list into assignment pairs and
 * runs them through ExecuteNonQuery. Two movement-filter builders map a HareketZamanlari period to
 * an interval and assemble SQL from looked-up text pieces, the company condition and, in the depot
 * variant, the user's depot id. The export and integration entry points all forward to
 * BuildSelectQuery.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;

namespace DataAccess
{
    internal partial class IntegrationReport
    {
        /// <summary>
        /// Adds or updates the parameter whose full name is a looked-up prefix plus name, and skips
        /// the call entirely when name contains a looked-up marker text. An existing entry with the
        /// same full name is reused, so adding "Qty" twice leaves one entry that holds the second
        /// value.
        /// </summary>
        public void AddParameter(ArrayList parameters, string name, object value, DbType dbType)
        {
            if (ContainsText(name, LookupByIndex(79536)))
            {
                return;
            }

            // Only a parameter not found in the list is appended at the end; a reused one is
            // changed where it already sits.
            bool found = false;
            SQLiteParameter parameter = new SQLiteParameter();
            foreach (SQLiteParameter existing in parameters)
            {
                if (AreStringsEqual(existing.ParameterName, (string)LookupByIndex(22570) + name))
                {
                    parameter = existing;
                    found = true;
                    break;
                }
            }

            // Name and type are assigned to reused entries too, so a reused parameter takes the
            // DbType of the latest call.
            parameter.ParameterName = (string)LookupByIndex(22570) + name;
            parameter.DbType = dbType;
            // A null value leaves Value untouched: a new parameter keeps its default and a reused
            // one keeps its previous value.
            if (value != null)
            {
                // The Double test comes first, so date-looking text passed as DbType.Double goes
                // to ParseFloat. Otherwise, text matching the date pattern is stored reformatted
                // with a looked-up format whatever the dbType.
                if (dbType == DbType.Double)
                {
                    parameter.Value = ParseFloat(Context, value.ToString());
                }
                else if (IsDateString(value.ToString()))
                {
                    parameter.Value = ParseDateTime(Context, value.ToString()).ToString((string)LookupByIndex(79552));
                }
                else
                {
                    parameter.Value = value;
                }
            }

            if (!found)
            {
                parameters.Add(parameter);
            }
        }

        /// <summary>
        /// Matches the trimmed text against a looked-up pattern, so leading or trailing spaces do
        /// not change the result.
        /// </summary>
        private bool IsDateString(string text)
        {
            return Regex.IsMatch(text.Trim(), (string)LookupByIndex(79594));
        }

        /// <summary>
        /// Linear scan with AreStringsEqual; an empty array returns false.
        /// </summary>
        public bool ContainsValue(string[] values, string value)
        {
            for (int index = 0; index < values.Length; index++)
            {
                if (AreStringsEqual(values[index], value))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Periods not listed below, such as Tumu, leave the interval empty and skip the first
        /// block.
        /// </summary>
        private string BuildDepotMovementFilter(dravoZo.HareketZamanlari period)
        {
            string interval = "";
            string sql = "";
            if (period == dravoZo.HareketZamanlari.Devir)
            {
                interval = (string)LookupByIndex(4542);
            }
            else if (period == dravoZo.HareketZamanlari.BirHafta)
            {
                interval = (string)LookupByIndex(14936);
            }
            else if (period == dravoZo.HareketZamanlari.BirAy)
            {
                interval = (string)LookupByIndex(79740);
            }
            else if (period == dravoZo.HareketZamanlari.Ikiay)
            {
                interval = (string)LookupByIndex(79748);
            }
            else if (period == dravoZo.HareketZamanlari.UcAy)
            {
                interval = (string)LookupByIndex(79756);
            }

            // Built only when a period matched. It places the user's depot id, the interval twice
            // and the company condition between looked-up pieces.
            if (AreStringsDifferent(interval, ""))
            {
                sql = string.Concat(new string[]
                {
                    (string)LookupByIndex(79764), Context.UserDepotId.ToString(),
                    (string)LookupByIndex(79844), interval,
                    (string)LookupByIndex(79898), (string)GetCompanyWhere(Context),
                    (string)LookupByIndex(80572), interval
                });
                // The depot restriction is added only for a positive depot id. Zero or a negative
                // id leaves every depot included.
                if (Context.UserDepotId > 0)
                {
                    sql = sql + (string)LookupByIndex(23256) + Context.UserDepotId.ToString();
                }

                sql = sql + (string)LookupByIndex(80634);
                // For Devir this extra piece is left out and the block below is skipped as well,
                // so the Devir result is the first block plus the wrapper.
                if (AreStringsDifferent(interval, LookupByIndex(4542)))
                {
                    sql = sql + (string)LookupByIndex(80718);
                }
            }

            if (AreStringsDifferent(interval, LookupByIndex(4542)))
            {
                sql = sql + (string)LookupByIndex(80744) + (string)GetCompanyWhere(Context);
                if (Context.UserDepotId > 0)
                {
                    sql = sql + (string)LookupByIndex(23256) + Context.UserDepotId.ToString();
                }

                if (AreStringsDifferent(interval, ""))
                {
                    sql = sql + (string)LookupByIndex(81142) + interval + (string)LookupByIndex(81216);
                }
            }

            // Whatever was built is wrapped between two looked-up pieces, and a closing piece is
            // appended. Callers always receive this wrapper, even around an empty body.
            sql = (string)LookupByIndex(22966) + sql + (string)LookupByIndex(18958);
            sql = sql + (string)LookupByIndex(81248);
            return sql;
        }

        /// <summary>
        /// Removes each occurrence of a looked-up text followed by the company id from the filter.
        /// The cleaned filter is then placed among three copies of the id. An empty filter
        /// contributes nothing.
        /// </summary>
        private string BuildCompanyFilter(string filter)
        {
            string companyId = Context.Companyid.ToString();
            string cleanedFilter = (AreStringsDifferent(filter, "") ? filter : "").Replace((string)LookupByIndex(81922) + companyId, "");
            return string.Concat(new string[]
            {
                (string)LookupByIndex(81256), companyId,
                (string)LookupByIndex(81476), companyId,
                (string)LookupByIndex(4324), cleanedFilter,
                (string)LookupByIndex(81966), companyId,
                (string)LookupByIndex(82092)
            });
        }

        /// <summary>
        /// Follows the same period mapping and Devir rules as BuildDepotMovementFilter, but with
        /// different fragments and no depot id or depot restriction.
        /// </summary>
        private string BuildMovementFilter(dravoZo.HareketZamanlari period)
        {
            string interval = "";
            string sql = "";
            if (period == dravoZo.HareketZamanlari.Devir)
            {
                interval = (string)LookupByIndex(4542);
            }
            else if (period == dravoZo.HareketZamanlari.BirHafta)
            {
                interval = (string)LookupByIndex(14936);
            }
            else if (period == dravoZo.HareketZamanlari.BirAy)
            {
                interval = (string)LookupByIndex(79740);
            }
            else if (period == dravoZo.HareketZamanlari.Ikiay)
            {
                interval = (string)LookupByIndex(79748);
            }
            else if (period == dravoZo.HareketZamanlari.UcAy)
            {
                interval = (string)LookupByIndex(79756);
            }

            if (AreStringsDifferent(interval, ""))
            {
                sql = string.Concat(new string[]
                {
                    (string)LookupByIndex(82396), interval,
                    (string)LookupByIndex(82496), (string)GetCompanyWhere(Context),
                    (string)LookupByIndex(80572), interval,
                    (string)LookupByIndex(83032)
                });
                if (AreStringsDifferent(interval, LookupByIndex(4542)))
                {
                    sql = sql + (string)LookupByIndex(80718);
                }
            }

            if (AreStringsDifferent(interval, LookupByIndex(4542)))
            {
                sql = sql + (string)LookupByIndex(83112) + (string)GetCompanyWhere(Context);
                if (AreStringsDifferent(interval, ""))
                {
                    sql = sql + (string)LookupByIndex(81142) + interval + (string)LookupByIndex(81216);
                }
            }

            sql = (string)LookupByIndex(22966) + sql + (string)LookupByIndex(18958);
            sql = sql + (string)LookupByIndex(81248);
            return sql;
        }

        /// <summary>
        /// Always encodes as GIF, whatever the source format, and returns the bytes written to the
        /// memory stream.
        /// </summary>
        public byte[] ImageToBytes(Image image)
        {
            MemoryStream stream = new MemoryStream();
            image.Save(stream, ImageFormat.Gif);
            return stream.ToArray();
        }

        /// <summary>
        /// Uses the Tumu period when the caller gives none.
        /// </summary>
        public string BuildSelectQuery(string table, string[] columns, string[] keys, bool distinct, string filter, ArrayList parameters)
        {
            return BuildSelectQuery(table, columns, keys, distinct, filter, parameters, dravoZo.HareketZamanlari.Tumu);
        }

        public string BuildSelectQuery(string table, string[] columns, string[] keys, bool distinct, string filter, ArrayList parameters, dravoZo.HareketZamanlari period)
        {
            return "";
        }

        /// <summary>
        /// This entry point and the three below pass their arguments unchanged to BuildSelectQuery.
        /// Only ExportMovementTable supplies a period; the others get Tumu.
        /// </summary>
        public string ExportTable(string table, string[] columns, string[] keys, bool distinct, string filter, ArrayList parameters) => BuildSelectQuery(table, columns, keys, distinct, filter, parameters);

        public string ExecuteIntegration(string table, string[] columns, string[] keys, bool distinct, string filter, ArrayList parameters) => BuildSelectQuery(table, columns, keys, distinct, filter, parameters);

        public string IkkiTarihArasikontrol(string table, string[] columns, string[] keys, bool distinct, string filter, ArrayList parameters) => BuildSelectQuery(table, columns, keys, distinct, filter, parameters);

        public string ExportMovementTable(string table, string[] columns, string[] keys, bool distinct, string filter, ArrayList parameters, dravoZo.HareketZamanlari period) => BuildSelectQuery(table, columns, keys, distinct, filter, parameters, period);

        /// <summary>
        /// Each parameter becomes a column/parameter-name pair, with the column taken from the
        /// parameter name minus the looked-up prefix. A separator goes between pairs, not after the
        /// last. An empty list gives an empty assignment part. The condition is appended as given.
        /// </summary>
        public string UpdateRecord(string table, ArrayList parameters, string condition)
        {
            string sql = "";
            string values = "";
            try
            {
                for (int index = 0; index < parameters.Count; index++)
                {
                    SQLiteParameter parameter = (SQLiteParameter)parameters[index];
                    string column = parameter.ParameterName.Replace((string)LookupByIndex(22570), "");
                    // values collects column/value pairs only for the error log messages below and
                    // plays no part in the SQL.
                    values = values + (string)LookupByIndex(4324) + column + (string)LookupByIndex(22872) + parameter.Value?.ToString();
                    sql = sql + column + (string)LookupByIndex(22872) + parameter.ParameterName;
                    if (index < parameters.Count - 1)
                    {
                        sql = sql + (string)LookupByIndex(434);
                    }
                }

                sql = string.Concat(new string[]
                {
                    (string)LookupByIndex(13642), table,
                    (string)LookupByIndex(22882), sql,
                    (string)LookupByIndex(8496), condition
                });
                // The same list supplies the bound values, so its names must match the
                // placeholders built above.
                return ExecuteNonQuery(sql, parameters);
            }
            catch (SQLiteException sqliteException)
            {
                // SQLite failures are logged with the collected values and the SQLite error
                // details. They are then rethrown as a plain Exception carrying the same message.
                WriteErrorLog(Context, (string)LookupByIndex(83460) + values + (string)LookupByIndex(74532) + GetSqliteErrors(Context, sqliteException), sqliteException);
                throw new Exception(sqliteException.Message);
            }
            catch (Exception exception)
            {
                // Any other failure, such as a list entry that is not an SQLiteParameter, is
                // logged and rethrown the same way.
                WriteErrorLog(Context, (string)LookupByIndex(83510) + values + (string)LookupByIndex(4548) + exception.Message, exception);
                throw new Exception(exception.Message);
            }
        }
    }
}
