/*
 * Builds and runs SQL Server commands on the shared dbGlobal connection and, while HasTrans_ is
 * set, inside VTransaction, and forwards the matching SQL Server CE calls to TaZX04pow.
 * CreateCommand reconnects when CheckDbState fails and copies the caller's parameters onto a new
 * command. RunCommand_ executes that command, and UpdateTable_ and InsertTable_ build their
 * statement text from parameter names before going through RunCommand_. When something fails, the
 * code logs through WriteLog a readable copy of the SQL, with names replaced by values by
 * GetSqlAcikHalde, then either returns null or rethrows wrapped in a plain Exception.
 * InsertTableAllRecord copies a whole DataTable into a CE table.
 */
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Collections;
using System;
using OpenNETCF.Net;

public partial class dravoZo
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private SqlCommand CreateCommand(String sqlString, CommandType commType, ArrayList sqlParmArray)
    {
        // Collects each parameter index as it is reached, for example "\n0\n1" after two
        // parameters, so the log shows how far the loop got before a failure.
        String str = "";

        try
        {
            // Reconnects before the command is bound, so the command never gets a connection that
            // CheckDbState has reported as unusable.
            if (!CheckDbState()) Connectdb();
            SqlParameter myParam;

            SqlCommand objSqlCommand = new SqlCommand();
            try
            {
                // The timeout is in seconds, so 1800 allows a statement to run for 30 minutes.
                objSqlCommand.CommandTimeout = 1800;

                objSqlCommand.CommandType = commType;
                objSqlCommand.Connection = dbGlobal;

                // ADO.NET will not execute a command on a connection with an open local
                // transaction unless the command carries that transaction.
                if (HasTrans_)
                {
                    objSqlCommand.Transaction = VTransaction;
                }

                objSqlCommand.CommandText = sqlString;

                // Parameters are copied only when the text contains "@", so parameters passed with
                // a plain stored procedure name are dropped.
                if (sqlString.Contains("@") && sqlParmArray != null)
                {
                    for (int i = 0; i < sqlParmArray.Count; i++)
                    {
                        str += "\n" + i.ToString();

                        // This assignment writes to the caller's own SqlParameter, so the caller's
                        // list also holds 0 afterwards.
                        if (((SqlParameter)sqlParmArray[i]).DbType == DbType.Double
                            && ((SqlParameter)sqlParmArray[i]).Value.ToString() == "VDAILYEXCHANGE_UPDATEBY")
                        {
                            ((SqlParameter)sqlParmArray[i]).Value = 0;
                        }

                        myParam = ((SqlParameter)sqlParmArray[i]);
                        // AddWithValue creates a new parameter from the name and value only, so
                        // the type is inferred from the value and the DbType, Size and Direction
                        // of the passed parameter are not carried over.
                        objSqlCommand.Parameters.AddWithValue(myParam.ParameterName, myParam.Value);
                    }
                }

                return objSqlCommand;
            }
            catch
            {
                // The partly built command is disposed before rethrowing, and the outer handlers
                // below then turn the failure into a null result.
                if (objSqlCommand != null) objSqlCommand.Dispose();
                throw;
            }
        }
        catch (SqlException exp)
        {
            // Returning null means the caller must test for null instead of catching an exception.
            WriteLog("SqlException : " + str + "\n" + sqlString + "\n" + GetSqlAcikHalde(sqlString, sqlParmArray) + "\n" + exp.ToString());
            return null;
        }

        catch (Exception exp)
        {            
            WriteLog("hata : " + str + GetSqlAcikHalde(sqlString, sqlParmArray) + "\n" + exp.ToString());
           
            return null;
        }
    }


    /// <summary>
    /// SQL Sorgu Çalıştırılan ncesinde eğer hata 
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string GetSqlAcikHalde(string sqlString, ArrayList SqlParams)
    {

        // Output is only for logs. With "WHERE ID=@ID" and @ID=5 it returns "\nSQL:WHERE ID=5".
        // Any failure, such as a null Value or a non-SqlParameter element, gives an empty string
        // instead of an exception.
        try
        {
            bool isexists = (SqlParams != null);

            if (isexists)
            {
                for (int i = 0; i < SqlParams.Count; i++)
                {

                    sqlString = sqlString.Replace(((SqlParameter)SqlParams[i]).ParameterName, ((SqlParameter)SqlParams[i]).Value.ToString());

                }
            }

            return "\n" + "SQL:" + sqlString;

        }
        catch
        {
            return "";
        }

    }


    /// <summary>
    /// Same as GetSqlAcikHalde but for lists of SqlCeParameter. A list of SqlParameter fails the
    /// cast and yields "".
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

    public string GetSqlAcikHaldeCe(string sqlString, ArrayList SqlParams)
    {

        try
        {
            bool isexists = (SqlParams != null);
            if (isexists)
            {
                for (int i = 0; i < SqlParams.Count; i++)
                {

                    sqlString = sqlString.Replace(((SqlCeParameter)SqlParams[i]).ParameterName, ((SqlCeParameter)SqlParams[i]).Value.ToString());

                }
            }

            return "\n" + "SQL:" + sqlString;

        }
        catch
        {
            return "";
        }
    }



    /// <summary>
    /// Passes straight through to TaZX04pow and returns its string unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string CeRunCommand(String sqlString, ArrayList SqlParams)
    {
        return (TaZX04pow.RunCommand(sqlString, SqlParams));
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

    public string RunCommand_(String sqlString, ArrayList SqlParams)
    {

        // Every exception is logged with the expanded SQL and rethrown as a plain Exception whose
        // message is the original ToString, so callers cannot catch SqlException by type.
        SqlCommand comm = CreateCommand(sqlString, SqlParams);

        try
        {
            int lastInserted = comm.ExecuteNonQuery();
            // The affected row count gets a leading "0", so 3 rows gives "03".
            return "0" + lastInserted.ToString();
        }
        catch (SqlException exp)
        {
            WriteLog("sqlExcep : " + GetSqlAcikHalde(sqlString, SqlParams) + exp.ToString());
            throw new Exception(exp.ToString());
            
        }
        catch (System.InvalidOperationException exp)
        {
            WriteLog("invalidExcep : " + GetSqlAcikHalde(sqlString, SqlParams) + exp.ToString());
            throw new Exception(exp.ToString());

        }
        catch (Exception exp)
        {
            WriteLog("exp : " + GetSqlAcikHalde(sqlString, SqlParams) + exp.ToString());
            throw new Exception(exp.ToString());

        }
        finally
        {
            // Runs on success and on failure, so the command is disposed on every path through the
            // try.
            if (comm != null) comm.Dispose();
        }
    }

    /// <summary>
    /// Forwards to TaZX04pow.UpdateTable with the same arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
   
    public string CeUpdateTable(string tblname, ArrayList SqlParams, string VWhere)
    {
        return (TaZX04pow.UpdateTable(tblname, SqlParams, VWhere));


    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

    public string UpdateTable_(string tblname, ArrayList SqlParams, string VWhere)
    {
        string strUpdate = "", sqlString = "";

        try
        {
            for (int i = 0; i < SqlParams.Count; i++)
            {
                strUpdate = strUpdate + "\n" + ((SqlParameter)SqlParams[i]).ParameterName.Replace("@", "") + "=" + ((SqlParameter)SqlParams[i]).Value.ToString();

                // Concatenating the SqlParameter itself uses its ToString, which returns
                // ParameterName, so this appends "@A".
                sqlString = sqlString + ((SqlParameter)SqlParams[i]).ParameterName.Replace("@", "") + "=" + ((SqlParameter)SqlParams[i]);

                // A comma follows every item except the last.
                if (i < SqlParams.Count - 1) sqlString = sqlString + ",";


            }
            sqlString = "UPDATE " + tblname + " SET " + sqlString + " WHERE " + VWhere;

            return RunCommand_(sqlString, SqlParams);
        }
        catch (SqlException exp)
        {
            WriteLog("sqlExcep : " + "\n" + strUpdate + "SQL:" + "\n" + exp.ToString());
            throw new Exception(exp.ToString());
            
        }
        catch (Exception exp)
        {
            WriteLog("exp : " + "\n" + strUpdate + "SQL:" + "\n" + exp.ToString());
            throw new Exception(exp.ToString());

        }
    }

    /// <summary>
    /// Forwards to TaZX04pow.InsertTable with the same arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string CeInsertTable(string tblname, ArrayList SqlParams)
    {
        return (TaZX04pow.InsertTable(tblname, SqlParams));

    }

    /// <summary>
    /// The DataTable must have a column for every column name of the CE table, because each field
    /// is looked up by that name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void InsertTableAllRecord(string tblname, DataTable dt)
    {
        System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();

        Cursor.Current = Cursors.WaitCursor;

        // TableDirect opens the table by name without a SELECT, and an updatable result set lets
        // rows be inserted through it directly.
        SqlCeCommand cmd = new SqlCeCommand(tblname, (SqlCeConnection)TaZX04pow.Connection);
        SqlCeResultSet rs = null;
        try
        {
            cmd.CommandType = CommandType.TableDirect;

            rs = cmd.ExecuteResultSet(ResultSetOptions.Updatable | ResultSetOptions.Scrollable);
            rs.ReadFirst();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                SqlCeUpdatableRecord record = rs.CreateRecord();

                for (int result = 0; result < record.FieldCount; result++)
                {
                    record.SetValue(result, dt.Rows[i][(string)rs.ResultSetView.Columns[result]]);
                }

                // KeepCurrentPosition leaves the cursor where it is instead of moving to the new
                // row.
                rs.Insert(record, DbInsertOptions.KeepCurrentPosition);

                // Progress is reported at rows 0, 100, 200 and so on, not for every row.
                if (i % 100 == 0)
                {
                    ProgresBarStep("" + i.ToString());
                }
            }

            Cursor.Current = Cursors.Default;
        }
        finally
        {
            if (rs != null) rs.Dispose();
            cmd.Dispose();
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string InsertTable_(string tblname, ArrayList SqlParams)
    {

        string colName = "", strInsert = "", sqlString = "";

        try
        {
            for (int i = 0; i < SqlParams.Count; i++)
            {
                strInsert = strInsert + "\n" + ((SqlParameter)SqlParams[i]).ParameterName.ToString().Replace("@", "") + "=" + ((SqlParameter)SqlParams[i]).Value.ToString();
                colName = colName + ((SqlParameter)SqlParams[i]).ParameterName.ToString().Replace("@", "");
                sqlString = sqlString + ((SqlParameter)SqlParams[i]).ParameterName.ToString();

                if (i < SqlParams.Count - 1)
                {
                    sqlString = sqlString + ",";
                    colName = colName + ",";
                }


            }
            colName = "(" + colName + ")";
            sqlString = "(" + sqlString + ")";
            string StrSQLX = "INSERT INTO " + tblname + "\n" + colName + " VALUES " + sqlString;

            return RunCommand_(StrSQLX, SqlParams);
        }
        catch (SqlException exp)
        {
            WriteLog("InsertTable sqlExcep : " + "\n" + strInsert + "SQL:" + "\n" + exp.ToString());
            throw new Exception(exp.ToString());
        }
        catch (Exception exp)
        {
            WriteLog("InsertTable exp : " + "\n" + strInsert + "SQL:" + "\n" + exp.ToString());
            throw new Exception(exp.ToString());
        }
    }

    /// <summary>
    /// Tries to open an existing file for exclusive read-write access. A missing file returns
    /// false, and exceptions other than IOException, such as UnauthorizedAccessException, propagate
    /// to the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected virtual bool IsFileLocked(FileInfo file)
    {
        FileStream stream = null;
        if (file.Exists)
        {
            try
            {
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                return true;
            }
            finally
            {
                // The probe handle is closed at once so that the check itself does not keep the
                // file locked.
                if (stream != null)
                    stream.Close();
            }

        }
        return false;
    }

    /// <summary>
    /// Forwards to TaZX04pow.TabloVarmi and returns its answer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

    public bool CeTabloVarmi(string TableName)
    {
        return ( TaZX04pow.TabloVarmi(TableName));
    }
}
