/*
 * Controls transactions and builds and runs parameterized commands for two paths: a SqlConnection
 * (dbGlobal, with VTransaction and the HasTrans_ flag) and a `database` object used by the
 * Ce-prefixed methods, which switch to the SqlConnection path whenever OnlineCalis is set. A
 * transaction started by BeginTransaction is stored, and BuildCommand attaches it to every command
 * until CommitTransaction or RollBackTransaction clears the flag. InsertTable_ and UpdateTable_
 * turn a parameter list into SQL text and run it through RunCommand_, which gets its command from
 * CreateCommand/BuildCommand, executes it and disposes it. GetSqlAcikHalde and GetSqlAcikHaldeCe
 * write the query with values in place of parameter names for log messages.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

public partial class dravoZo
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddParameterValueCe(string ParameterName, Object Value, SqlDbType dbType, int size, ArrayList SqlParams)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BeginTransaction(string tranname = "")
    {
        // Calls do not nest: a second BeginTransaction joins the open transaction, and the first
        // commit or rollback ends it for every caller.
        if (HasTrans_ == true) return;
        if (dbGlobal == null)
            Connectdb();
        // If the connection still isn't open, HasTrans_ stays false, so later commands run without
        // a transaction and Commit/RollBack return at once.
        if (!IsConnectionOpen()) return;
        // Always Serializable; tranname is passed as the transaction name, and the cast assumes
        // dbGlobal is a SqlConnection.
        VTransaction = (SqlTransaction)this.dbGlobal.BeginTransaction(System.Data.IsolationLevel.Serializable, tranname);
        HasTrans_ = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void BeginTransaction(IsolationLevel isoLevel)
    {
        if (HasTrans_ == true) return;
        if (dbGlobal == null)
            Connectdb();
        if (!IsConnectionOpen()) return;
        // Same guards as the named overload, but the caller picks the isolation level and no name
        // is given.
        VTransaction = (SqlTransaction)this.dbGlobal.BeginTransaction(isoLevel);
        HasTrans_ = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CeBeginTransaction()
    {
        if (OnlineCalis)
        {
            BeginTransaction("");
            return;
        }
        if (database.InTransaction) return;
        if (database.Connection == null)
        {
            CeConnectdb();
        }
        if (!IsConnectionReady(database)) return;
        // InTransaction is the flag CeCommitTransaction and CeRollBackTransaction check before
        // touching database.Transaction.
        database.InTransaction = true;
        database.Transaction = database.Connection.BeginTransaction();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void DosyaCalisiyorIseKapat(String ExeName, int VAdet)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CommitTransaction()
    {
        if (HasTrans_ == false) return;
        // The flag is cleared before Commit runs, so if Commit throws, a following
        // RollBackTransaction sees no transaction and returns.
        HasTrans_ = false;
        VTransaction.Commit();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CeCommitTransaction()
    {
        if (OnlineCalis)
        {
            CommitTransaction();
            return;
        }
        if (database.InTransaction == false) return;
        database.InTransaction = false;
        database.Transaction.Commit();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RollBackTransaction(string tranname = "")
    {
        if (HasTrans_ == false) return;
        HasTrans_ = false;
        // An empty name rolls back the whole transaction; a non-empty one is passed to
        // SqlTransaction.Rollback(string), which rolls back to that savepoint or transaction name.
        // HasTrans_ is cleared in both cases.
        if (string.IsNullOrEmpty(tranname))
            VTransaction.Rollback();
        else
            VTransaction.Rollback(tranname);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CeRollBackTransaction()
    {
        if (OnlineCalis)
        {
            RollBackTransaction("");
            return;
        }
        if (database.InTransaction == false) return;
        database.InTransaction = false;
        database.Transaction.Rollback();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SqlCommand CreateCommand(string sqlString, ArrayList SqlParams)
    {
        return BuildCommand(sqlString, CommandType.Text, SqlParams);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private SqlCommand BuildCommand(string sqlString, CommandType cmdType, ArrayList SqlParams)
    {
        String xstr = "";
        try
        {
            if (!IsConnectionOpen())
                Connectdb();

            SqlCommand cmd = new SqlCommand();
            try
            {
                // 1800 seconds, i.e. 30 minutes, for long-running statements.
                cmd.CommandTimeout = 1800;
                cmd.CommandType = cmdType;
                cmd.Connection = dbGlobal;

                // SqlClient rejects a command on a connection with a pending local transaction
                // unless the command's Transaction is set, so the stored one is attached here.
                if (HasTrans_ == true)
                    cmd.Transaction = VTransaction;

                cmd.CommandText = sqlString;

                // The list is copied only when the SQL text contains '@'; otherwise SqlParams is
                // ignored.
                if (sqlString.Contains("@") && SqlParams != null)
                {
                    bool blnhizmi;
                    bool VGerekirmi;
                    for (int i = 0; i < SqlParams.Count; i++)
                    {
                        // xstr collects the indices reached, e.g. " 0 1 2", so the log shows which
                        // parameter the loop stopped at.
                        xstr = xstr + " " + i.ToString();
                        // A Double parameter whose value prints as an empty string is set to 0 on
                        // the caller's own object. A null Value makes ToString throw, which ends
                        // in the logging catch below.
                        blnhizmi = ((SqlParameter)SqlParams[i]).DbType == DbType.Double;
                        if (blnhizmi)
                        {
                            VGerekirmi = ((SqlParameter)SqlParams[i]).Value.ToString() == "";
                            if (VGerekirmi == true)
                                ((SqlParameter)SqlParams[i]).Value = 0;
                        }

                        // Only the name and value are copied into a new parameter, so SqlClient
                        // infers the type from the value rather than using the list item's DbType
                        // or size.
                        SqlParameter param = (SqlParameter)SqlParams[i];
                        cmd.Parameters.AddWithValue(param.ParameterName, param.Value);
                    }
                }

                return cmd;
            }
            catch
            {
                // Disposes the half-built command before rethrowing to the outer handlers.
                if (cmd != null) ((IDisposable)cmd).Dispose();
                throw;
            }
        }
        catch (SqlException ex)
        {
            // Errors are logged and turned into a null return instead of an exception.
            WriteLog("210901 : " + xstr + " : Hata : " + sqlString + " " + GetSqlAcikHalde(sqlString, SqlParams) + " " + ex.ToString(), ex);
            return null;
        }
        catch (Exception ex)
        {
            WriteLog("210902 Hata : " + xstr + GetSqlAcikHalde(sqlString, SqlParams) + " " + ex.ToString(), ex);
            return null;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetSqlAcikHalde(string sqlString, ArrayList SqlParams)
    {
        try
        {
            bool VSQlParam = (SqlParams != null) ? true : false;
            if (VSQlParam)
            {
                for (int i = 0; i < SqlParams.Count; i++)
                {
                    // Plain text replacement in list order: replacing @Id first also changes @IdNo
                    // into the Id value followed by "No". A null Value throws and the method
                    // returns "".
                    sqlString = sqlString.Replace(((SqlParameter)SqlParams[i]).ParameterName, ((SqlParameter)SqlParams[i]).Value.ToString());
                }
            }
            return "Query String : " + sqlString;
        }
        catch { return ""; }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetSqlAcikHaldeCe(string sqlString, ArrayList SqlParams)
    {
        try
        {
            bool VSQlParam = (SqlParams != null) ? true : false;
            if (VSQlParam)
            {
                for (int i = 0; i < SqlParams.Count; i++)
                {
                    // Same replacement as GetSqlAcikHalde, reading SQLiteParameter items instead.
                    sqlString = sqlString.Replace(((SQLiteParameter)SqlParams[i]).ParameterName, ((SQLiteParameter)SqlParams[i]).Value.ToString());
                }
            }
            return "Query String : " + sqlString;
        }
        catch { return ""; }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string CeRunCommand(string sqlString, ArrayList SqlParams)
    {
        return (string)ExecuteQueryWithList(database, sqlString, SqlParams);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string RunCommand_(string sqlString, ArrayList SqlParams)
    {
        SqlCommand cmd = CreateCommand(sqlString, SqlParams);
        try
        {
            try
            {
                int rows = cmd.ExecuteNonQuery();
                // For example "Affected Rows : 3".
                return "Affected Rows : " + rows.ToString();
            }
            catch (SqlException ex)
            {
                WriteLog("2110102 Hata : " + GetSqlAcikHalde(sqlString, SqlParams) + ex.ToString(), ex);
                // Each handler logs the query with values substituted and rethrows a plain
                // Exception carrying only the original's text, so callers cannot catch
                // SqlException by type.
                throw new System.Exception(ex.ToString());
            }
            catch (InvalidOperationException ex2)
            {
                WriteLog("2110103 Hata-2 : " + GetSqlAcikHalde(sqlString, SqlParams) + ex2.ToString(), ex2);
                throw new System.Exception(ex2.ToString());
            }
            catch (Exception ex)
            {
                WriteLog("2110104 Hata : " + GetSqlAcikHalde(sqlString, SqlParams) + ex.ToString(), ex);
                throw new System.Exception(ex.ToString());
            }
        }
        finally
        {
            // The command is disposed on success and on error; the connection and any transaction
            // stay open.
            if (cmd != null) ((IDisposable)cmd).Dispose();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string CeUpdateTable(string tblname, ArrayList SqlParams, string VWhere)
    {
        return (string)ExecuteQueryWithText(database, tblname, SqlParams, VWhere);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string UpdateTable_(string tblname, ArrayList SqlParams, string VWhere)
    {
        String sqlString="", tmpstr="";
        try
        {
            // Column names are the parameter names with every '@' removed; tmpstr holds name =
            // value pairs for the log only.
            for (int i = 0; i < SqlParams.Count; i++)
            {
                tmpstr = tmpstr + " " + ((SqlParameter)SqlParams[i]).ParameterName.Replace("@", "") + " = " + ((SqlParameter)SqlParams[i]).Value.ToString();
                sqlString = sqlString + ((SqlParameter)SqlParams[i]).ParameterName.Replace("@", "") + " = " + ((SqlParameter)SqlParams[i]).ParameterName;
                // Example: @Ad and @Yas with VWhere "Id=1" give "UPDATE T SET Ad = @Ad,Yas = @Yas
                // WHERE Id=1". An empty list gives "SET  WHERE".
                if (i < SqlParams.Count - 1) sqlString = sqlString + ",";
            }
            // tblname and VWhere are inserted into the text exactly as given.
            sqlString = "UPDATE " + tblname + " SET " + sqlString + " WHERE " + VWhere;
            return RunCommand_(sqlString, SqlParams);
        }
        catch (SqlException ex)
        {
            WriteLog("210901 : " + tmpstr+ " Hata : "  + ex.ToString(), ex);
            throw new System.Exception(ex.ToString());
        }
        catch (Exception ex)
        {
            WriteLog("210902 Hata : " + tmpstr + " Hata : " + ex.ToString(), ex);
            throw new System.Exception(ex.ToString());
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string CeInsertTable(string tblname, ArrayList SqlParams)
    {
        return (string)QueryListWithParameters(database, tblname, SqlParams);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string InsertTable_(string tblname, ArrayList SqlParams)
    {
        String errorparams="", sqlParams = "", values = "",sqlString="";
        try
        {
            for (int i = 0; i < SqlParams.Count; i++)
            {
                errorparams = errorparams + " " + ((SqlParameter)SqlParams[i]).ParameterName.Replace("@", "") + " = " + ((SqlParameter)SqlParams[i]).Value.ToString();
                sqlParams = sqlParams + ((SqlParameter)SqlParams[i]).ParameterName.Replace("@", "");
                values = values + ((SqlParameter)SqlParams[i]).ParameterName;
                // The comma goes between entries only. Example: @Ad and @Yas give "INSERT INTO T
                // (Ad,Yas) VALUES(@Ad,@Yas)".
                if (i < SqlParams.Count - 1)
                {
                    sqlParams = sqlParams + ",";
                    values = values + ",";
                }
            }
            sqlParams = "(" + sqlParams + ")";
            values = "(" + values + ")";
            sqlString = "INSERT INTO " + tblname +" " + sqlParams + " VALUES" + values;
            // The same list is passed on so RunCommand_ can bind the @ names used in VALUES.
            return RunCommand_(sqlString, SqlParams);
        }
        catch (SqlException ex)
        {
            WriteLog("210901 : " + errorparams + " Hata : " + ex.ToString(), ex);
            throw new System.Exception(ex.ToString());
        }
        catch (Exception ex)
        {
            WriteLog("210902 Hata : " + errorparams + " Hata : " + ex.ToString(), ex);
            throw new System.Exception(ex.ToString());
        }
    }
}
