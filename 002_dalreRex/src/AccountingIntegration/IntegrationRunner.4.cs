/*
 * Copies host table rows into local SQL Server Compact tables and builds parameter lists and query
 * text for that work. ProcessTable reads a host table, passes three column values from each kept
 * row to FormatRows, reloads the local table once it exists, and calls GenerateScript only for a
 * table that was missing at the start. AddParameters and its two XML wrappers update or append
 * SqlCeParameter entries in a list the caller owns, matched by prefixed name. BuildPeriodFilter
 * turns a period choice and the host's depot id into filter text, which BuildCompanyQuery embeds
 * in a query for the host's company.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;

namespace AccountingIntegration {
    internal partial class IntegrationRunner {
        /// <summary>
        /// Copies a host table's rows into the local table of the same name, only rows whose code
        /// is in codes when codes is non-null. Any exception is passed on to the caller; a failure
        /// part way leaves earlier rows written and no script generated.
        /// </summary>
        public void ProcessTable(string tableName, string[] codes)
        {
            DataTable sourceTable = null;
            DataTable targetTable = null;
            bool tableExists = false;
            bool createScript = false;

            try
            {
                bool hasCodes = codes != null;
                if (hasCodes)
                {
                    tableName = DecodeString(74590) + tableName;
                }

                sourceTable = (DataTable)QueryHost(Host, DecodeString(74600) + tableName + DecodeString(75486));
                tableName = tableName.Replace(DecodeString(74590), "");

                tableExists = TableExists(tableName);
                // Absence is recorded before any row is written, so the script is generated only
                // when the local table was missing at the start, even if it exists by the end.
                createScript = !tableExists;
                if (tableExists)
                {
                    // When the table is missing, targetTable stays null and is passed to
                    // FormatRows as null until the table appears.
                    targetTable = ExecuteQuery(DecodeString(6264) + tableName + DecodeString(26092), null);
                }

                for (int rowIndex = 0; rowIndex < sourceTable.Rows.Count; rowIndex++)
                {
                    DataRow row = sourceTable.Rows[rowIndex];

                    if (codes != null)
                    {
                        // The break makes a row go to FormatRows at most once, even if its code
                        // appears twice in codes; an empty codes array writes no rows.
                        for (int codeIndex = 0; codeIndex < codes.Length; codeIndex++)
                        {
                            if (codes[codeIndex] == row[DecodeString(71486)].ToString())
                            {
                                // The third column goes through ConvertToInt before it is passed;
                                // the first two are passed as strings.
                                FormatRows(targetTable, tableName, row[DecodeString(71486)].ToString(), row[DecodeString(75528)].ToString(), ConvertToInt(Host, row[DecodeString(75552)]));
                                break;
                            }
                        }
                    }
                    else
                    {
                        FormatRows(targetTable, tableName, row[DecodeString(71486)].ToString(), row[DecodeString(75528)].ToString(), ConvertToInt(Host, row[DecodeString(75552)]));
                    }

                    // While the table is still missing, existence is checked again after every
                    // row, and the table is loaded as soon as it appears, so later rows receive a
                    // non-null target.
                    if (!tableExists)
                    {
                        tableExists = TableExists(tableName);
                        if (tableExists)
                        {
                            targetTable = ExecuteQuery(DecodeString(6264) + tableName + DecodeString(26092), null);
                        }
                    }
                }

                if (createScript)
                {
                    GenerateScript(tableName);
                }
            }
            catch
            {
                throw;
            }
        }

        public void AddXmlParameter(ArrayList parameters, string name)
        {
            AddParameters(parameters, name, null, SqlDbType.Xml);
        }

        public void AddXmlParameterValue(ArrayList parameters, string name, object value)
        {
            AddParameters(parameters, name, value, SqlDbType.Xml);
        }

        public void AddParameters(ArrayList parameters, string name, object value, SqlDbType type)
        {
            // Names matching this text are ignored, and the list is left unchanged.
            if (MatchesText(name, DecodeString(75570)))
            {
                return;
            }

            bool found = false;
            SqlCeParameter parameter = new SqlCeParameter();

            // Matching uses the prefixed name, so calling again with the same name updates the
            // existing entry instead of adding a duplicate.
            foreach (SqlCeParameter existing in parameters)
            {
                if (existing.ParameterName == DecodeString(19828) + name)
                {
                    parameter = existing;
                    found = true;
                    break;
                }
            }

            parameter.ParameterName = DecodeString(19828) + name;

            // For Xml the type is not assigned, so the parameter keeps its default type or the
            // type it already had.
            if (type != SqlDbType.Xml)
            {
                parameter.SqlDbType = type;
            }

            // A null value leaves an existing parameter's value as it was, and a new parameter
            // then has no value set.
            if (value != null)
            {
                // Float values are converted from their string form through ConvertToNumber, not
                // stored as given.
                if (type == SqlDbType.Float)
                {
                    parameter.Value = (object)ConvertToNumber(Host, value.ToString());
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
        /// The scan stops at the first match and compares strings by ordinal equality. A null array
        /// throws.
        /// </summary>
        public bool ContainsValue(string[] values, string value)
        {
            for (int index = 0; index < values.Length; index++)
            {
                if (values[index] == value)
                {
                    return true;
                }
            }

            return false;
        }

        private string BuildPeriodFilter(dravoZo.HareketZamanlari period)
        {
            string periodClause = "";
            string filter = "";

            // Any period not listed here leaves the clause empty and is treated the same as Tumu.
            if (period == dravoZo.HareketZamanlari.Devir)
            {
                periodClause = DecodeString(2632);
            }
            else if (period == dravoZo.HareketZamanlari.BirHafta)
            {
                periodClause = DecodeString(12706);
            }
            else if (period == dravoZo.HareketZamanlari.BirAy)
            {
                periodClause = DecodeString(75586);
            }
            else if (period == dravoZo.HareketZamanlari.Ikiay)
            {
                periodClause = DecodeString(75594);
            }
            else if (period == dravoZo.HareketZamanlari.UcAy)
            {
                periodClause = DecodeString(75602);
            }
            else if (period == dravoZo.HareketZamanlari.Tumu)
            {
                periodClause = "";
            }

            if (periodClause != "")
            {
                filter = string.Concat(new string[] { DecodeString(75610), ((dravoZo)Host).UserDepotId.ToString(), DecodeString(75690), periodClause, DecodeString(75744), GetDatabaseName(Host), DecodeString(76418), periodClause });

                // The depot condition is added only for a positive depot id. Zero or a negative id
                // applies no depot restriction.
                if (((dravoZo)Host).UserDepotId > 0)
                {
                    filter = filter + DecodeString(20520) + ((dravoZo)Host).UserDepotId.ToString();
                }

                filter = filter + DecodeString(76480);

                if (periodClause != DecodeString(2632))
                {
                    filter = filter + DecodeString(76564);
                }
            }

            if (periodClause != DecodeString(2632))
            {
                filter = filter + DecodeString(76590) + GetDatabaseName(Host);

                if (((dravoZo)Host).UserDepotId > 0)
                {
                    filter = filter + DecodeString(20520) + ((dravoZo)Host).UserDepotId.ToString();
                }

                if (periodClause != "")
                {
                    filter = filter + DecodeString(76988) + periodClause + DecodeString(77062);
                }
            }

            // Wrapping happens even when nothing was built.
            filter = DecodeString(20230) + filter + DecodeString(15794);
            filter = filter + DecodeString(77094);
            return filter;
        }

        private string BuildCompanyQuery(string filter)
        {
            // The company id is inserted in three places. Any prefixed company-id text is removed
            // from the filter before the filter is embedded.
            return string.Concat(new string[] { DecodeString(77102), ((dravoZo)Host).Companyid.ToString(), DecodeString(77322), ((dravoZo)Host).Companyid.ToString(), DecodeString(2514), (filter != "" ? filter : "").Replace(DecodeString(77768) + ((dravoZo)Host).Companyid.ToString(), ""), DecodeString(77812), ((dravoZo)Host).Companyid.ToString(), DecodeString(77938) });
        }
    }
}
