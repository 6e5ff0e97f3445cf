/*
 * Converts strings to bool, date and int values with fixed fallbacks, builds parameter lists for
 * commands, and controls transactions on two connections. The SQL Server connection uses this
 * class's dbGlobal, VTransaction and HasTrans_. The Ce-prefixed methods use TaZX04pow, unless
 * OnlineCalis is set, in which case they call the SQL Server versions instead. Begin must run
 * before Commit or RollBack, and each side keeps a flag so a repeated Begin, or a Commit or
 * RollBack with nothing open, does nothing. Parameter helpers fill an ArrayList that the caller
 * owns and passes on when building commands.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using FastReport;
using FastReport.Data;
using FastReport.Utils;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Data.OleDb;
using System.Net.NetworkInformation;

namespace ralsaNix
{
    public partial class dravoZo
    {
        /// <summary>
        /// Returns true only for the exact text "1"; "true", " 1", "0" and null all give false,
        /// because the comparison itself cannot throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        public bool StrToBoolean(string Value)
        {
            bool result;
            try
            {
                if (Value == "1")
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            catch
            {
                result = false;
            }
            return result;
        }

		/// <summary>
		/// An empty string, or text that Convert.ToDateTime cannot parse under the current culture,
		/// gives a fixed fallback date instead of an exception. A null argument is not equal to "",
		/// so it goes to Convert.ToDateTime(null), which returns DateTime.MinValue rather than the
		/// fallback.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DateTime StrToDateTime(string Deger)
		{
			DateTime result;
			try
			{
                if (Deger == "")
                {
                    result =  Convert.ToDateTime("1.1.2000");
                }
                else
                {
                    result = Convert.ToDateTime(Deger);
                }
            }
			catch
			{
                result = Convert.ToDateTime("1.1.2000");
            }
			return result;
		}

		/// <summary>
		/// The value goes through StrToFloat and is formatted with "0", so fractions are rounded
		/// rather than cut off: if StrToFloat yields 12.6, s becomes "13" and the result is 13. An
		/// empty string, or a value beyond int range (where Convert.ToInt32 throws
		/// OverflowException), gives 0.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int StrToInt(string str)
		{
			int result;
			try
			{
                if (str == "")
			    {
				    result = 0;
			    }
			    else
			    {
				    double str2;
				    str2 = this.StrToFloat(str);
				    string s;
				    s = str2.ToString("0");
				    result = Convert.ToInt32(s);
			}
            }
            catch
            {
                result = 0;
            }
            return result;
		}
		/// <summary>
		/// Sets a parameterless text SELECT on the adapter passed in and lets SqlCommandBuilder
		/// derive a DELETE from it. The builder reads the SELECT's schema, so the query must return
		/// a key or unique column. The same adapter instance is changed in place and returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SqlDataAdapter CreateDataAdaptor(SqlDataAdapter daSource, string Selsql)
		{
			SqlCommand selectCommand;
			selectCommand = this.CreateCommand(Selsql, null);
			daSource.SelectCommand = selectCommand;
			SqlCommandBuilder sqlCommandBuilder;
			sqlCommandBuilder = new SqlCommandBuilder(daSource);
			daSource.DeleteCommand = sqlCommandBuilder.GetDeleteCommand();

			SqlDataAdapter result;
			result = daSource;
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void CeAddParams(ArrayList SqlParams, string ParameterName, object Value)
		{
            TaZX04pow.AddParams(SqlParams, ParameterName, Value);
		}


		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SqlParameter GetParamValue(ArrayList SqlParams, string ParameterName)
		{
			bool flag = false;
			SqlParameter sqlParameter = null;
			foreach (SqlParameter sqlParameter2 in SqlParams)
			{
				if (sqlParameter2.ParameterName.Trim() == "@".Trim() + ParameterName)
				{
					sqlParameter = sqlParameter2;
					flag = true;
					break;
				}
			}
			SqlParameter result;
			if (flag)
			{
				result = sqlParameter;
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// Works as an upsert keyed on "@" plus the name. An existing parameter only gets its Value
		/// replaced, so no duplicate is added; otherwise a new SqlParameter is named, given the
		/// value and appended.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void AddParams_(ArrayList SqlParams, string ParameterName, object Value)
		{
			bool flag = false;
			SqlParameter sqlParameter = new SqlParameter();
			foreach (SqlParameter sqlParameter2 in SqlParams)
			{
				if (sqlParameter2.ParameterName.Trim() == "@".Trim() + ParameterName)
				{
					sqlParameter = sqlParameter2;
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				// Only reached for new parameters, and it calls Value.ToString(), so a null Value
				// throws here. A byte[] prints as "System.Byte[]" and passes through unchanged.
				if (  Value.ToString() == "System.Byte[]" )
				{
				}
				else if (  Value.ToString() == "System.DateTime" )
				{
					Value = 0;
				}
			}
			sqlParameter.Value = Value;
			if (!flag)
			{
				sqlParameter.ParameterName = "@".Trim() + ParameterName;
				SqlParams.Add(sqlParameter);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void CeAddParams(ArrayList SqlParams, string ParameterName, object Value, SqlDbType VDbType)
		{
            TaZX04pow.AddParams(SqlParams, ParameterName, Value, VDbType);
		}

		/// <summary>
		/// Same upsert as the overload without a type, except that SqlDbType is set on both paths,
		/// so a parameter found in the list also has its type overwritten with VDbType.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void AddParams_(ArrayList SqlParams, string ParameterName, object Value, SqlDbType VDbType)
		{
			bool flag = false;
			SqlParameter sqlParameter = new SqlParameter();
			foreach (SqlParameter sqlParameter2 in SqlParams)
			{
				if (sqlParameter2.ParameterName.Trim() == "@".Trim() + ParameterName)
				{
					sqlParameter = sqlParameter2;
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				if ( Value.ToString() == "System.Byte[]" )
				{
				}
				else if (Value.ToString() == "System.DateTime" )
				{
					Value = 0;
				}
			}
			sqlParameter.Value = Value;
			if (!flag)
			{
				sqlParameter.ParameterName = "@".Trim() + ParameterName;
			}
			sqlParameter.SqlDbType = VDbType;
			if (!flag)
			{
				SqlParams.Add(sqlParameter);
			}
		}

		/// <summary>
		/// Defaults to VarChar with size 50; every AddParameterValue overload ends in
		/// AddParameterValueCe.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void AddParameterValue(string ParameterName, object Value, ArrayList SqlParams)
		{
			this.AddParameterValue(ParameterName, Value, SqlDbType.VarChar, 50, SqlParams);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void AddParameterValue(string ParameterName, object Value, int size, ArrayList SqlParams)
		{
			this.AddParameterValue(ParameterName, Value, SqlDbType.VarChar, size, SqlParams);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void AddParameterValue(string ParameterName, object Value, SqlDbType dbType, int size, ArrayList SqlParams)
		{
			AddParameterValueCe(ParameterName, Value, dbType, size, SqlParams);
		}

		/// <summary>
		/// Unlike AddParams_, the name is used as given with no "@" added, and a new parameter is
		/// always appended even if the name is already in the list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void AddParameterValue_(string ParameterName, object Value, SqlDbType dbType, int size, ArrayList SqlParams)
		{
			SqlParameter sqlParameter = new SqlParameter();
			if (ParameterName != "")
			{ 
				sqlParameter.ParameterName = ParameterName;
			}
			SqlParams.Add(sqlParameter);

			sqlParameter.Value = Value;
			sqlParameter.Size = size;
		}

		/// <summary>
		/// Adds a SqlCeParameter, so a list filled this way must not later go to GetParamValue,
		/// which casts every item to SqlParameter. The name is left unset when empty, and the value
		/// is assigned after the Add, which works because the list holds the reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void AddParameterValueCe(string ParameterName, object Value, SqlDbType dbType, int size, ArrayList SqlParams)
		{
			SqlCeParameter sqlCeParameter = new SqlCeParameter();
			if (ParameterName != "")
			{ 
				sqlCeParameter.ParameterName = ParameterName;
			}


			SqlParams.Add(sqlCeParameter);


			sqlCeParameter.Value = Value;
			sqlCeParameter.Size = size;
		}

		/// <summary>
		/// Connects lazily when dbGlobal is null. If CheckConnection fails, the method returns
		/// quietly with no transaction and HasTrans_ stays false. The flag is raised only after
		/// BeginTransaction returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void BeginTransaction()
		{
			bool hasTrans_;
			hasTrans_ = this.HasTrans_;
			if (hasTrans_)
			{
				return;
			}
			if(dbGlobal == null)
			{
                this.Connectdb();
            }
            if (!this.CheckConnection())
            {
                return;
            }
            this.VTransaction = this.dbGlobal.BeginTransaction();
			this.HasTrans_ = true;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void CeBeginTransaction()
		{
            // In online mode the local calls are redirected to the central database, and
            // CeCommitTransaction and CeRollBackTransaction redirect the same way.
            if (OnlineCalis)
            {
                this.BeginTransaction();
                return;
            }

            // The transaction state lives on TaZX04pow and is shared with CeCommitTransaction and
            // CeRollBackTransaction.
            bool hasTrans_ = TaZX04pow.HasTransaction;
            if (hasTrans_)
            {
                return;
            }
            if (TaZX04pow.Connection == null)
            {
                this.CeConnectdb();
            }
            if (!TaZX04pow.CheckConnection())
            {
                return;
            }
            TaZX04pow.HasTransaction = true;
            TaZX04pow.Transaction = TaZX04pow.Connection.BeginTransaction();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DosyaCalisiyorIseKapat(string ExeName , int VAdet)
        {
        }

        /// <summary>
        /// The flag is cleared before Commit, so if Commit throws, a later RollBackTransaction sees
        /// no open transaction and returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void CommitTransaction()
		{
			bool hasTrans_ = this.HasTrans_;
			if (!hasTrans_)
			{
				return;
			}

			this.HasTrans_ = false;
			this.VTransaction.Commit();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void CeCommitTransaction()
		{
            if (OnlineCalis)
            {
                this.CommitTransaction();
                return;
            }
            // Mirrors CommitTransaction on TaZX04pow's flag and transaction: a call with nothing
            // open does nothing.
            bool hasTrans_ = TaZX04pow.HasTransaction;
            if (!hasTrans_)
            {
                return;
            }
            TaZX04pow.HasTransaction = false;
            TaZX04pow.Transaction.Commit();
        }

        /// <summary>
        /// Like CommitTransaction, it clears the flag first, so a second call does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void RollBackTransaction()
		{
			bool hasTrans_ = this.HasTrans_;
			if (!hasTrans_)
			{
				return;
			}
			this.HasTrans_ = false;
			this.VTransaction.Rollback();
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void CeRollBackTransaction()
		{
            if (OnlineCalis)
            {
                this.RollBackTransaction();
                return;
            }
			// Returns when no local transaction is open; otherwise it clears the shared flag
			// before rolling back.
			bool LisUzun = TaZX04pow.HasTransaction;
			if (!LisUzun)
			{
				return;
			}
            TaZX04pow.HasTransaction = false;
            TaZX04pow.Transaction.Rollback();
        }
        /// <summary>
        /// Builds a plain text command by passing CommandType.Text to the three-argument overload;
        /// CreateDataAdaptor calls it with null parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SqlCommand CreateCommand(string sqlString, ArrayList SqlParams)
        {
			return this.CreateCommand(sqlString, CommandType.Text, SqlParams);
        }

    }
}
