/*
 * Builds SQL text from table and column names and hands it to Rh9syCCVqP, and runs queries either
 * through helpers that take qdRsIUF8er or against a local SQL Server Compact connection. The route
 * depends on the OnlineCalis flag of qdRsIUF8er cast to dravoZo, which is read again on every
 * call. When it is set, queries go to helpers that take qdRsIUF8er. Otherwise XMAsVc8Mr4 builds an
 * SqlCeCommand and fills a DataSet. A failed local query is reported through qdRsIUF8er and
 * returns null rather than throwing, so callers of oA5skDdIof and XMAsVc8Mr4 must check for null.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Runtime.CompilerServices;

namespace qiUgJgXsceFS3nMuSr
{
    internal partial class NAjRrfyOJpJnPUZO9f
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void nDZsOGOKPE(DataTable table, string tableName, string columnName, string columnType, int mode)
        {
            // The list is passed to tfBsp2O5xavXBiuC1mX before the two entries are added, so
            // anything that call puts in it comes first.
            ArrayList parameters = new ArrayList();
            tfBsp2O5xavXBiuC1mX(parameters);
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(70658), tableName);
            VqxscjYVMp(parameters, (string)iSiyd4s1sOjOqYwc778(67604), NebXGLOUwEsQIKe5nqw(qdRsIUF8er, iSiyd4s1sOjOqYwc778(18736)));
            // This call runs before the column check below, so it happens even when the method
            // later returns early because the column already exists.
            G62snEermJ((string)iSiyd4s1sOjOqYwc778(67358), parameters, (string)Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(70670), tableName, iSiyd4s1sOjOqYwc778(140)));

            // The type string is passed through EE1HGHOyIUhQvmOBrlr and then oInqqLOLkkPIit7sZK5
            // before any comparison, so the equality checks below see the transformed text, not
            // the caller's original.
            columnType = (string)oInqqLOLkkPIit7sZK5(EE1HGHOyIUhQvmOBrlr(columnType), iSiyd4s1sOjOqYwc778(13690), iSiyd4s1sOjOqYwc778(13696));
            if (YqTmWnOiF23lgNubs9v(columnType, iSiyd4s1sOjOqYwc778(70690)))
                columnType = (string)iSiyd4s1sOjOqYwc778(70708);
            if (YqTmWnOiF23lgNubs9v(columnType, iSiyd4s1sOjOqYwc778(70722)))
                columnType = (string)iSiyd4s1sOjOqYwc778(70734);

            bool tableExists = table != null;
            bool columnExists = false;
            string sql = "";
            string suffix = "";
            // Only mode 1 adds the extra suffix. Every other value, including 0 and negatives,
            // leaves it empty.
            if (mode == 1)
                suffix = (string)iSiyd4s1sOjOqYwc778(70754);

            if (tableExists)
            {
                // Each pass runs the same name lookup and stops once it returns an index other
                // than -1. If the counted collection is empty, the loop never runs and
                // columnExists stays false.
                for (int index = 0; index < UutxFIOutprWmroXfyZ(t4ErviOV0qUHfc3Ymaf(table)); index++)
                {
                    columnExists = ckqYTbOhKu87UqOaPFp(t4ErviOV0qUHfc3Ymaf(table), columnName) != -1;
                    if (columnExists)
                        break;
                }
            }

            // This mapping runs after the existence check, so it changes only the type text
            // written into the statement, never the lookup.
            if (YqTmWnOiF23lgNubs9v(columnType, iSiyd4s1sOjOqYwc778(70790)))
                columnType = (string)iSiyd4s1sOjOqYwc778(70818);

            if (tableExists)
                sql = (string)hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(70196), tableName);
            else
                sql = (string)hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(70848), tableName);

            // When the column is found, the statement built above is dropped and nothing is passed
            // to Rh9syCCVqP.
            if (columnExists)
                return;

            // Both branches join name, separator and type in the same order. The branch with no
            // table also appends the closing string 16296.
            if (tableExists)
                sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { sql, (string)iSiyd4s1sOjOqYwc778(70878), columnName, (string)iSiyd4s1sOjOqYwc778(2776), columnType, suffix });
            else
                sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { sql, (string)iSiyd4s1sOjOqYwc778(70892), columnName, (string)iSiyd4s1sOjOqYwc778(2776), columnType, suffix, (string)iSiyd4s1sOjOqYwc778(16296) });

            Rh9syCCVqP(sql, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable oA5skDdIof(string query)
        {
            DataTable result;
            // When offline, the query goes to XMAsVc8Mr4 with null parameters. That method checks
            // the flag again and takes its local branch.
            bool online = ((dravoZo)qdRsIUF8er).OnlineCalis;
            if (!online)
                result = XMAsVc8Mr4(query, null);
            else
                result = (DataTable)TNbF60OCytU0SGwJcP7(qdRsIUF8er, query);
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable XMAsVc8Mr4(string query, ArrayList parameters)
        {
            bool online = ((dravoZo)qdRsIUF8er).OnlineCalis;
            if (online)
            {
                // In online mode, the parameter list is replaced by whatever Pg1bxIO2bLLjxCDeg0U
                // returns before the remote call, so the caller's list is not sent as given.
                parameters = (ArrayList)Pg1bxIO2bLLjxCDeg0U(qdRsIUF8er, parameters);
                return (DataTable)jE9K5pOYkY42UlEepPp(qdRsIUF8er, query, parameters);
            }

            CommandType commandType = CommandType.Text;
            DataSet dataSet = new DataSet();
            SqlCeCommand command = XG8siyZHtL(query, commandType, parameters);
            SqlCeDataAdapter adapter = new SqlCeDataAdapter();
            DataTable result;
            try
            {
                sC0fKGOG70PbCbFgTCj(adapter, command);
                hhmUgaO86XTAfwQstw0(adapter, dataSet);
                // Only the item at index 0 of the collection taken from the filled DataSet is
                // returned. Any later result sets are ignored.
                result = (DataTable)eJHhVOOoYu3Z3AlKVik(Or2RWtO4CJyp1CIlVk0(dataSet), 0);
            }
            catch (SqlCeException sqlError)
            {
                if (AHa41eOMvlI7joKlajA(dwKyl3ObU4JMumr8gWW(sqlError), iSiyd4s1sOjOqYwc778(70900)) != -1)
                    mNfa5EOvFw1M8y8fu11(qdRsIUF8er, PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(70960), (string)vkZqjKO94ZTHpdZUKZg(), (string)iSiyd4s1sOjOqYwc778(71012), (string)vkZqjKO94ZTHpdZUKZg(), (string)iSiyd4s1sOjOqYwc778(71064) }));
                zekYHUOZCebUeUA8rBc(qdRsIUF8er, PjaC4gOq2rchFRUdmV5(iSiyd4s1sOjOqYwc778(71110), query, iSiyd4s1sOjOqYwc778(70420), EsGeg6ODBE8MEFuXsaJ(qdRsIUF8er, sqlError)));
                result = null;
            }
            catch (Exception error)
            {
                // Any other exception is also logged with the query text and turned into a null
                // result, so the caller never sees the exception itself.
                zekYHUOZCebUeUA8rBc(qdRsIUF8er, PjaC4gOq2rchFRUdmV5(iSiyd4s1sOjOqYwc778(71180), query, iSiyd4s1sOjOqYwc778(20556), dwKyl3ObU4JMumr8gWW(error)));
                result = null;
            }
            finally
            {
                // Because this is a finally block, the command, the object taken from the adapter,
                // and the adapter are passed to these helpers on success and on failure alike.
                LM1pCFOgbo9v3GkvXul(command);
                LM1pCFOgbo9v3GkvXul(bfOG9FO7bfImJVfDqJ0(adapter));
                noQlSrON5kyBZe03XhS(adapter);
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UrmsQfQZfl(string tableName)
        {
            // sources comes from the same helper oA5skDdIof uses online, while target comes from a
            // different helper. target's collection decides which fields are kept.
            DataTable sources = (DataTable)TNbF60OCytU0SGwJcP7(qdRsIUF8er, Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(71238), tableName, iSiyd4s1sOjOqYwc778(71442)));
            DataTable target = (DataTable)HN2SrgsHKn8IEOETN9k(qdRsIUF8er, Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(71524), tableName, iSiyd4s1sOjOqYwc778(71556)));
            string sql = "";

            for (int row = 0; row < UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(sources)); row++)
            {
                // sql is reassigned at the start of each row, so no text carries over from the
                // previous row. A column value compared with one fixed string picks between two
                // statement openings.
                if (YqTmWnOiF23lgNubs9v(kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sources), row), iSiyd4s1sOjOqYwc778(71584)).ToString(), iSiyd4s1sOjOqYwc778(71600)))
                    sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(71612), kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sources), row), iSiyd4s1sOjOqYwc778(70090))?.ToString(), (string)iSiyd4s1sOjOqYwc778(71656), tableName, (string)iSiyd4s1sOjOqYwc778(20668) });
                else
                    sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(71668), kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sources), row), iSiyd4s1sOjOqYwc778(70090))?.ToString(), (string)iSiyd4s1sOjOqYwc778(71656), tableName, (string)iSiyd4s1sOjOqYwc778(70892) });

                // The field list for each row comes from a query built from two values of that
                // row.
                DataTable fields = (DataTable)TNbF60OCytU0SGwJcP7(qdRsIUF8er, PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(71698), kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sources), row), iSiyd4s1sOjOqYwc778(71906))?.ToString(), (string)iSiyd4s1sOjOqYwc778(71914), kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(sources), row), iSiyd4s1sOjOqYwc778(71950))?.ToString(), (string)iSiyd4s1sOjOqYwc778(71964) }));

                for (int field = 0; field < UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(fields)); field++)
                {
                    // Fields that have no match by name in target are skipped, so only names
                    // present on both sides reach the statement.
                    if (ckqYTbOhKu87UqOaPFp(t4ErviOV0qUHfc3Ymaf(target), kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(fields), field), iSiyd4s1sOjOqYwc778(70090)).ToString()) == -1)
                        continue;
                    sql = (string)hywsDHOJpVfLlE2v390(sql, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(fields), field), iSiyd4s1sOjOqYwc778(70090))?.ToString());
                    if (field < UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(fields)) - 1)
                        sql = (string)hywsDHOJpVfLlE2v390(sql, iSiyd4s1sOjOqYwc778(26));
                }

                if (UB4TPjOafySsSkEPAYB(sql, ejCgEMO0cbSs6ml9jig(sql) - 1) == ',')
                    sql = (string)HIu4tDOjv6cYSUxlu0F(sql, 0, ejCgEMO0cbSs6ml9jig(sql) - 1);
                sql = (string)hywsDHOJpVfLlE2v390(sql, iSiyd4s1sOjOqYwc778(16296));

                // The statement is passed on only when it does not contain the looked-up marker
                // string.
                if (AHa41eOMvlI7joKlajA(sql, iSiyd4s1sOjOqYwc778(72002)) == -1)
                    Rh9syCCVqP(sql, null);
            }

            // For this table name, nine fixed statements are built around the table name and
            // passed to Rh9syCCVqP one after another, in the order shown.
            if (YqTmWnOiF23lgNubs9v(tableName, iSiyd4s1sOjOqYwc778(6834)))
            {
                sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(72010), tableName, (string)iSiyd4s1sOjOqYwc778(71656), tableName, (string)iSiyd4s1sOjOqYwc778(72060) });
                Rh9syCCVqP(sql, null);
                sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(72088), tableName, (string)iSiyd4s1sOjOqYwc778(71656), tableName, (string)iSiyd4s1sOjOqYwc778(72128) });
                Rh9syCCVqP(sql, null);
                sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(72176), tableName, (string)iSiyd4s1sOjOqYwc778(71656), tableName, (string)iSiyd4s1sOjOqYwc778(72218) });
                Rh9syCCVqP(sql, null);
                sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(72262), tableName, (string)iSiyd4s1sOjOqYwc778(71656), tableName, (string)iSiyd4s1sOjOqYwc778(72306) });
                Rh9syCCVqP(sql, null);
                sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(72354), tableName, (string)iSiyd4s1sOjOqYwc778(71656), tableName, (string)iSiyd4s1sOjOqYwc778(72400) });
                Rh9syCCVqP(sql, null);
                sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(72468), tableName, (string)iSiyd4s1sOjOqYwc778(71656), tableName, (string)iSiyd4s1sOjOqYwc778(72522) });
                Rh9syCCVqP(sql, null);
                sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(72570), tableName, (string)iSiyd4s1sOjOqYwc778(71656), tableName, (string)iSiyd4s1sOjOqYwc778(72618) });
                Rh9syCCVqP(sql, null);
                sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(72666), tableName, (string)iSiyd4s1sOjOqYwc778(71656), tableName, (string)iSiyd4s1sOjOqYwc778(72718) });
                Rh9syCCVqP(sql, null);
                sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(72806), tableName, (string)iSiyd4s1sOjOqYwc778(71656), tableName, (string)iSiyd4s1sOjOqYwc778(72868) });
                Rh9syCCVqP(sql, null);
            }

            // This table name gets two statements, both starting with the same opening string.
            if (YqTmWnOiF23lgNubs9v(tableName, iSiyd4s1sOjOqYwc778(72934)))
            {
                sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(72964), tableName, (string)iSiyd4s1sOjOqYwc778(71656), tableName, (string)iSiyd4s1sOjOqYwc778(72998) });
                Rh9syCCVqP(sql, null);
                sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(72964), tableName, (string)iSiyd4s1sOjOqYwc778(73062), tableName, (string)iSiyd4s1sOjOqYwc778(73076) });
                Rh9syCCVqP(sql, null);
            }

            // Only this table name reaches the final statement. Every other name returns here,
            // after any per-row statements and any earlier name-specific blocks have already been
            // passed on.
            if (!YqTmWnOiF23lgNubs9v(tableName, iSiyd4s1sOjOqYwc778(38000)))
                return;

            sql = (string)PKuUpisAS3dgQq2TwYM(new string[] { (string)iSiyd4s1sOjOqYwc778(72964), tableName, (string)iSiyd4s1sOjOqYwc778(73122), tableName, (string)iSiyd4s1sOjOqYwc778(73140) });
            Rh9syCCVqP(sql, null);
        }
    }
}
