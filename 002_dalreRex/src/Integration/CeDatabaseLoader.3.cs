/*
 * Reads a source table through Context and walks its rows. It either keeps every row or only those
 * whose value matches an entry in filterValues, and passes each kept row's fields to
 * ProcessTableRows. The target table is queried only once NeedsRefresh reports true, and
 * BuildScript runs afterwards only if no refresh was needed at the start. The remaining methods
 * build SqlCeParameter lists, reusing a parameter that already has the same name. They also test
 * array membership and assemble query strings from Context's depot id, company id and a chosen
 * time period.
 */
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Runtime.CompilerServices;

namespace Integration
{
    internal partial class CeDatabaseLoader
    {
        [MethodImpl(MethodImplOptions.NoInlining)] public void RunReport(string tableName, string[] filterValues)
        {
            try
            {
                // On the filtered path tableName is first combined with a constant before the
                // source query is built. The step after the query passes it through
                // Yg6mCUxve05IyYN4JkW with that same constant and an empty string, before
                // NeedsRefresh and the later calls use it.
                if (filterValues != null)
                {
                    tableName = (string)Fe3ADEx4PETtLgDH5ny(yarla0f3dtNGR53AcUG(74396), tableName);
                }
                DataTable sourceTable = (DataTable)a8Ap1exM8atkeA9eb30(Context, VZccxxxpEKqnfQKJy38(yarla0f3dtNGR53AcUG(74406), tableName, yarla0f3dtNGR53AcUG(75292)));
                tableName = (string)Yg6mCUxve05IyYN4JkW(tableName, yarla0f3dtNGR53AcUG(74396), "");
                bool needsRefresh = NeedsRefresh(tableName);
                // Captured before the loop, so BuildScript depends only on the state at the start,
                // even if a refresh becomes needed while rows are processed.
                bool runScript = !needsRefresh;
                // Stays null, and is passed as null to ProcessTableRows, until NeedsRefresh first
                // returns true.
                DataTable targetTable = null;
                if (needsRefresh)
                {
                    targetTable = QueryTable((string)VZccxxxpEKqnfQKJy38(yarla0f3dtNGR53AcUG(6282), tableName, yarla0f3dtNGR53AcUG(25766)), null);
                }
                for (int rowIndex = 0; rowIndex < Vt31G0xOowibSbXYlOE(ylVa4ixmySQeajjS1yX(sourceTable)); rowIndex++)
                {
                    var row = WMBeNfxJld4eFIcORKy(ylVa4ixmySQeajjS1yX(sourceTable), rowIndex);
                    if (filterValues != null)
                    {
                        for (int i = 0; i < filterValues.Length; i++)
                        {
                            if (Agnl66xoAXlGklUB223(filterValues[i], HZsnB4xV0rfvBc2orca(row, yarla0f3dtNGR53AcUG(71292)).ToString()))
                            {
                                // The break makes each row be processed at most once, even when
                                // filterValues holds duplicates or several matching entries.
                                ProcessTableRows(targetTable, tableName, HZsnB4xV0rfvBc2orca(row, yarla0f3dtNGR53AcUG(71292)).ToString(), HZsnB4xV0rfvBc2orca(row, yarla0f3dtNGR53AcUG(75334)).ToString(), Qcgl3exENrki7UCxceH(Context, HZsnB4xV0rfvBc2orca(row, yarla0f3dtNGR53AcUG(75358))));
                                break;
                            }
                        }
                    }
                    else
                    {
                        ProcessTableRows(targetTable, tableName, HZsnB4xV0rfvBc2orca(row, yarla0f3dtNGR53AcUG(71292)).ToString(), HZsnB4xV0rfvBc2orca(row, yarla0f3dtNGR53AcUG(75334)).ToString(), Qcgl3exENrki7UCxceH(Context, HZsnB4xV0rfvBc2orca(row, yarla0f3dtNGR53AcUG(75358))));
                    }
                    // NeedsRefresh is checked again after every row until it first returns true.
                    // The target table is then loaded once and reused for all later rows.
                    if (!needsRefresh)
                    {
                        needsRefresh = NeedsRefresh(tableName);
                        if (needsRefresh)
                        {
                            targetTable = QueryTable((string)VZccxxxpEKqnfQKJy38(yarla0f3dtNGR53AcUG(6282), tableName, yarla0f3dtNGR53AcUG(25766)), null);
                        }
                    }
                }
                if (runScript)
                {
                    BuildScript(tableName);
                }
            }
            catch
            {
                // A bare rethrow keeps the original exception and stack trace.
                throw;
            }
        }
        /// <summary>
        /// SqlDbType.Xml serves as the "no type" marker: AddTypedParameters never sets Xml on a
        /// parameter, so the type is left unassigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public void AddParameters(ArrayList parameters, string name)
        {
            AddTypedParameters(parameters, name, null, SqlDbType.Xml);
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public void AddParametersWithValue(ArrayList parameters, string name, object value)
        {
            AddTypedParameters(parameters, name, value, SqlDbType.Xml);
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public void AddTypedParameters(ArrayList parameters, string name, object value, SqlDbType type)
        {
            // If the name passes this check against a constant, nothing is added or changed.
            if (bPeaqRxIi9sXYHPmx85(name, yarla0f3dtNGR53AcUG(75376)))
            {
                return;
            }
            bool exists = false;
            SqlCeParameter parameter = new SqlCeParameter();
            // Every element is cast to SqlCeParameter, so an element of another type throws
            // InvalidCastException. The first parameter whose name matches is reused and updated
            // in place instead of being duplicated.
            foreach (SqlCeParameter existing in parameters)
            {
                if (Agnl66xoAXlGklUB223(NOKNPExFuxZxHHWZkSS(existing), Fe3ADEx4PETtLgDH5ny(yarla0f3dtNGR53AcUG(19488), name)))
                {
                    parameter = existing;
                    exists = true;
                    break;
                }
            }
            C9ZEfpxzJGgv1C2LnfR(parameter, Fe3ADEx4PETtLgDH5ny(yarla0f3dtNGR53AcUG(19488), name));
            if (type != SqlDbType.Xml)
            {
                FZQrLxq5gffqvW4ig60(parameter, type);
            }
            // A null value leaves the value unset, so a reused parameter keeps whatever value it
            // already had.
            if (value != null)
            {
                // Float values are passed as their string form through LrC7wUqak22CdCgPLOU with
                // Context. The result is stored instead of the raw object.
                if (type == SqlDbType.Float)
                {
                    NVdPV8qmcjqNpOJccNP(parameter, (object)LrC7wUqak22CdCgPLOU(Context, value.ToString()));
                }
                else
                {
                    NVdPV8qmcjqNpOJccNP(parameter, value);
                }
            }
            // Only a newly created parameter is appended, so each name appears once in the list.
            if (!exists)
            {
                EyxpRVfFd0kjm7D6O13(parameters, parameter);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)] public bool ContainsValue(string[] values, string value)
        {
            // Linear scan that returns at the first match. An empty array returns false, and a
            // null array throws NullReferenceException.
            for (int i = 0; i < values.Length; i++)
            {
                if (Agnl66xoAXlGklUB223(values[i], value))
                {
                    return true;
                }
            }
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] private string BuildDateFilter(dravoZo.HareketZamanlari period)
        {
            // Tumu, and any period not listed below, leave this empty.
            string dateCondition = "";
            string query = "";
            if (period == dravoZo.HareketZamanlari.Devir)
            {
                dateCondition = (string)yarla0f3dtNGR53AcUG(2700);
            }
            else if (period == dravoZo.HareketZamanlari.BirHafta)
            {
                dateCondition = (string)yarla0f3dtNGR53AcUG(12724);
            }
            else if (period == dravoZo.HareketZamanlari.BirAy)
            {
                dateCondition = (string)yarla0f3dtNGR53AcUG(75392);
            }
            else if (period == dravoZo.HareketZamanlari.Ikiay)
            {
                dateCondition = (string)yarla0f3dtNGR53AcUG(75400);
            }
            else if (period == dravoZo.HareketZamanlari.UcAy)
            {
                dateCondition = (string)yarla0f3dtNGR53AcUG(75408);
            }
            else if (period == dravoZo.HareketZamanlari.Tumu)
            {
                dateCondition = "";
            }
            // This block inserts UserDepotId and the period condition into the text, and the
            // condition appears twice. The depot piece is added only for a positive UserDepotId;
            // for example, 0 adds no depot piece.
            if (fM1QenxNbUitAles8Ul(dateCondition, ""))
            {
                query = (string)l1rttMx5UwqWyml7Cne(new string[] { (string)yarla0f3dtNGR53AcUG(75416), ((dravoZo)Context).UserDepotId.ToString(), (string)yarla0f3dtNGR53AcUG(75496), dateCondition, (string)yarla0f3dtNGR53AcUG(75550), (string)wTUFRQxSd26ySCfACXV(Context), (string)yarla0f3dtNGR53AcUG(76224), dateCondition });
                if (((dravoZo)Context).UserDepotId > 0)
                {
                    query = (string)VZccxxxpEKqnfQKJy38(query, yarla0f3dtNGR53AcUG(20180), ((dravoZo)Context).UserDepotId.ToString());
                }
                query = (string)Fe3ADEx4PETtLgDH5ny(query, yarla0f3dtNGR53AcUG(76286));
                if (fM1QenxNbUitAles8Ul(dateCondition, yarla0f3dtNGR53AcUG(2700)))
                {
                    query = (string)Fe3ADEx4PETtLgDH5ny(query, yarla0f3dtNGR53AcUG(76370));
                }
            }
            // A second block is chosen by comparing the condition with the constant used for
            // Devir. It inserts the value from wTUFRQxSd26ySCfACXV and may repeat the depot and
            // condition pieces.
            if (fM1QenxNbUitAles8Ul(dateCondition, yarla0f3dtNGR53AcUG(2700)))
            {
                query = (string)VZccxxxpEKqnfQKJy38(query, yarla0f3dtNGR53AcUG(76396), wTUFRQxSd26ySCfACXV(Context));
                if (((dravoZo)Context).UserDepotId > 0)
                {
                    query = (string)VZccxxxpEKqnfQKJy38(query, yarla0f3dtNGR53AcUG(20180), ((dravoZo)Context).UserDepotId.ToString());
                }
                if (fM1QenxNbUitAles8Ul(dateCondition, ""))
                {
                    query = (string)NdmpYExqnpKjm6yFm1H(query, yarla0f3dtNGR53AcUG(76794), dateCondition, yarla0f3dtNGR53AcUG(76868));
                }
            }
            // The assembled text is wrapped between two fixed pieces, and one closing piece is
            // appended last.
            query = (string)VZccxxxpEKqnfQKJy38(yarla0f3dtNGR53AcUG(19890), query, yarla0f3dtNGR53AcUG(15864));
            query = (string)Fe3ADEx4PETtLgDH5ny(query, yarla0f3dtNGR53AcUG(76900));
            return query;
        }
        [MethodImpl(MethodImplOptions.NoInlining)] private string BuildCompanyQuery(string filter)
        {
            // Companyid is inserted at four places. The filter is used only when it passes the
            // check against the empty string; otherwise an empty string takes its place. The
            // result is then passed through Yg6mCUxve05IyYN4JkW with a Companyid-based piece and
            // an empty string.
            return (string)l1rttMx5UwqWyml7Cne(new string[] { (string)yarla0f3dtNGR53AcUG(76908), ((dravoZo)Context).Companyid.ToString(), (string)yarla0f3dtNGR53AcUG(77128), ((dravoZo)Context).Companyid.ToString(), (string)yarla0f3dtNGR53AcUG(2582), (string)Yg6mCUxve05IyYN4JkW(fM1QenxNbUitAles8Ul(filter, "") ? filter : "", Fe3ADEx4PETtLgDH5ny(yarla0f3dtNGR53AcUG(77574), ((dravoZo)Context).Companyid.ToString()), ""), (string)yarla0f3dtNGR53AcUG(77618), ((dravoZo)Context).Companyid.ToString(), (string)yarla0f3dtNGR53AcUG(77744) });
        }
    }
}
