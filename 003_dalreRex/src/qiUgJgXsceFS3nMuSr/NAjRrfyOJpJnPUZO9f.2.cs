/*
 * Moves table data into a local SQL Server Compact database over the connection in fRNs9nG1vu and
 * runs commands against it, with settings, logging and server access going through qdRsIUF8er. A
 * bulk copier loads a DataTable, and a RemoteDataAccess pull fetches a server table using a filter
 * built from the table name and the company id. After a pull, a row comparison sends each changed
 * row back as a command. Rh9syCCVqP is the shared command runner: OnlineCalis decides whether
 * commands go through qdRsIUF8er or run locally. Most failures are logged and swallowed; only the
 * offline path of Rh9syCCVqP rethrows.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using ErikEJ.SqlCe;
using System.Windows.Forms;

namespace qiUgJgXsceFS3nMuSr
{
	partial class NAjRrfyOJpJnPUZO9f
	{
        /// <summary>
        /// Bulk-copies TableToCopy into TableName, then runs one follow-up command on that table
        /// through Rh9syCCVqP. Returns true only if both steps finish; any exception is logged with
        /// the table name and the message and becomes false, so callers see only the bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool rb8SKCJIK(bool AcceptData, DataTable TableToCopy, string TableName, String[] strTriggersIndex)
		{
			ArrayList ReplyList=default(ArrayList);
			
			try
			{
				SqlCeBulkCopyOptions SqlCeBulkCopyOptions = default(SqlCeBulkCopyOptions);
				
				// default gives the enum's zero value, so with AcceptData false no flags are set;
				// with it true, source identity values are kept and duplicate-key errors are
				// ignored.
				if( AcceptData ) { SqlCeBulkCopyOptions |= ErikEJ.SqlCe.SqlCeBulkCopyOptions.KeepIdentity | ErikEJ.SqlCe.SqlCeBulkCopyOptions.IgnoreDuplicateErrors; }
				
				// The connection field is cast to SqlCeConnection; any other type throws here and
				// the method returns false. The using disposes the copier even when a step below
				// throws.
				using (ErikEJ.SqlCe.SqlCeBulkCopy bulk = new ErikEJ.SqlCe.SqlCeBulkCopy((SqlCeConnection)fRNs9nG1vu, SqlCeBulkCopyOptions))
				{
					R7rqcbOEoE7IX30kACt(bulk, TableName);
					
					CuWSavOrHWbSZ6pFODb(bulk, TableToCopy);
					
					ReplyList = new ArrayList();
					// A fresh list gets one named entry whose value comes from qdRsIUF8er; it
					// travels with the command text into Rh9syCCVqP.
					tfBsp2O5xavXBiuC1mX(ReplyList);
					VqxscjYVMp(ReplyList, (string)iSiyd4s1sOjOqYwc778(67604), (object)Nn4EL1OcpnEgCflVe7Q(qdRsIUF8er));
					
					// In offline mode Rh9syCCVqP rethrows on failure, so a failed command lands in
					// the catch below and skips the call that follows.
					Rh9syCCVqP((string)Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(67642), TableName, iSiyd4s1sOjOqYwc778(140)), ReplyList);
					
					X6YnCUOPLhsJEZoKD3V(qdRsIUF8er);
				}
			}
			catch (Exception ex)
			{
				zekYHUOZCebUeUA8rBc(qdRsIUF8er, Pw4P7EOSIDXS2vjYDaB(TableName, iSiyd4s1sOjOqYwc778(67798), dwKyl3ObU4JMumr8gWW(ex)));
				return false;
				
			}
			
			return true;
		}
		
        /// <summary>
        /// Pulls TableName from the server into the local database with RemoteDataAccess, after
        /// building a filter clause from the table name. Errors are logged and not rethrown, and
        /// UrmsQfQZfl(TableName) runs at the end whether or not the pull succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void btjLR88LD(string TableName, string selectSQLCmd, string deselectWhereCmd, string Reason)
		{
			try
			{
				J0B2X8Okw7YoCHst4GV(fRNs9nG1vu);
				// The server connection string alternates fixed fragments with the server,
				// database, user and password held on qdRsIUF8er; it is passed only to the pull
				// below.
				String SqlLocalServerDB = (string)PKuUpisAS3dgQq2TwYM(new string[]{ (string)iSiyd4s1sOjOqYwc778(67836), ((dravoZo)qdRsIUF8er).ServerName, (string)iSiyd4s1sOjOqYwc778(67900), ((dravoZo)qdRsIUF8er).DatabaseName, (string)iSiyd4s1sOjOqYwc778(67938), ((dravoZo)qdRsIUF8er).Sqluser, (string)iSiyd4s1sOjOqYwc778(67960), ((dravoZo)qdRsIUF8er).Sqlpass });
				
				// The RemoteDataAccess object is created once and reused on later calls, so its
				// two settings are taken only on first use; later changes to the setting from
				// qdRsIUF8er or to the value read from fRNs9nG1vu are not picked up.
				if ( c2AsFmOik3 == null)
				{
					c2AsFmOik3 = new SqlCeRemoteDataAccess();
					lgH75POKktclSqm6VgC(c2AsFmOik3, glotNCOlgeuUaNd0a0T(qdRsIUF8er, iSiyd4s1sOjOqYwc778(13834), iSiyd4s1sOjOqYwc778(67984), ""));
					a9j7EpOd8AcQhWbaEFM(c2AsFmOik3, A5gOTFOtahnyxbYyVdx(fRNs9nG1vu));
				}
				
				EuEsKokYfg = TNbF60OCytU0SGwJcP7(qdRsIUF8er, Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(6998), TableName, iSiyd4s1sOjOqYwc778(26612)));
				
				string WhereClause = "";
				
				// When ueussgLNos finds rows for TableName, a command built from the table name
				// runs through qdRsIUF8er before the pull.
				if (ueussgLNos(TableName))
				{
					mw5jObOTekteQO4bfad(qdRsIUF8er, hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(68000), TableName), null);
				}
				
				// A filter is built only when a fixed token is found in the value taken from
				// EuEsKokYfg; otherwise WhereClause stays empty and selectSQLCmd is pulled
				// unchanged.
				if (ckqYTbOhKu87UqOaPFp(t4ErviOV0qUHfc3Ymaf(EuEsKokYfg), iSiyd4s1sOjOqYwc778(4618)) > -1)
				{
					if (QXRmBlOFFdeCtMT0B4r(TableName, iSiyd4s1sOjOqYwc778(19560)))
					{
						WhereClause = (String)hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(7030), re5ke7OI0N64RfeP1rN(qdRsIUF8er));
					}
					else
					{
						WhereClause = (String)iSiyd4s1sOjOqYwc778(68026);
					}
					
					// Each check below tests TableName against one fixed name and appends a
					// fragment to WhereClause, often with the company id and column names from
					// IHlNSAi7p. The checks are independent, so a name passing several gets every
					// matching fragment in order.
					if (YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(6834)))
					{
						WhereClause = (String)Pw4P7EOSIDXS2vjYDaB(WhereClause, iSiyd4s1sOjOqYwc778(68054), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(6834)));
					}
					
					if (YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(25822)))
					{
						WhereClause = (String)PKuUpisAS3dgQq2TwYM(new string[]{ WhereClause, (string)iSiyd4s1sOjOqYwc778(68118), ((dravoZo)qdRsIUF8er).Companyid.ToString(), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(6834)), (string)iSiyd4s1sOjOqYwc778(68244), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(25822)) });
					}
					
					if (YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(25852)))
					{
						WhereClause = (String)PKuUpisAS3dgQq2TwYM(new string[]{ WhereClause, (string)iSiyd4s1sOjOqYwc778(68118), ((dravoZo)qdRsIUF8er).Companyid.ToString(), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(6834)), (string)iSiyd4s1sOjOqYwc778(68276), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(68310)) });
					}
					
					if (YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(68332)))
					{
						WhereClause = (String)PKuUpisAS3dgQq2TwYM(new string[]{ WhereClause, (string)iSiyd4s1sOjOqYwc778(68118), ((dravoZo)qdRsIUF8er).Companyid.ToString(), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(6834)), (string)iSiyd4s1sOjOqYwc778(68244), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(68332)) });
					}
					
					if (YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(68360)))
					{
						WhereClause = (String)Pw4P7EOSIDXS2vjYDaB(WhereClause, iSiyd4s1sOjOqYwc778(68382), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(7586)));
					}
					
					if (YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(7586)))
					{
						WhereClause = (String)Pw4P7EOSIDXS2vjYDaB(WhereClause, iSiyd4s1sOjOqYwc778(68422), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(7586)));
					}
					
					if( YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(36692)))
					{
						WhereClause = (String)hywsDHOJpVfLlE2v390(WhereClause, iSiyd4s1sOjOqYwc778(68464));
					}
					
					if( YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(68498)))
					{
						WhereClause = (String)PjaC4gOq2rchFRUdmV5(WhereClause, iSiyd4s1sOjOqYwc778(68536), ((dravoZo)qdRsIUF8er).Companyid.ToString(), iSiyd4s1sOjOqYwc778(68700));
					}
					
					if( YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(6758)))
					{
						WhereClause = (String)Pw4P7EOSIDXS2vjYDaB(WhereClause, iSiyd4s1sOjOqYwc778(68740), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(6758)));
					}
					
					if( YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(68772)))
					{
						WhereClause = (String)PKuUpisAS3dgQq2TwYM(new string[]{ WhereClause, (string)iSiyd4s1sOjOqYwc778(68796), ((dravoZo)qdRsIUF8er).Companyid.ToString(), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(6758)), (string)iSiyd4s1sOjOqYwc778(16296) });
					}
					
					if( YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(68938)))
					{
						WhereClause = (String)PKuUpisAS3dgQq2TwYM(new string[]{ WhereClause, (string)iSiyd4s1sOjOqYwc778(68958), ((dravoZo)qdRsIUF8er).Companyid.ToString(), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(6758)), (string)iSiyd4s1sOjOqYwc778(16296) });
					}
					
					if( YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(69098)))
					{
						WhereClause = (String)PKuUpisAS3dgQq2TwYM(new string[]{ WhereClause, (string)iSiyd4s1sOjOqYwc778(69126), ((dravoZo)qdRsIUF8er).Companyid.ToString(), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(6758)), (string)iSiyd4s1sOjOqYwc778(16296) });
					}
					
					// For these two names the select is rebuilt from deselectWhereCmd plus a
					// company-id condition, and WhereClause is cleared. The caller's selectSQLCmd
					// and any fragments appended above are dropped.
					if( YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(12760)))
					{
						selectSQLCmd = (String)hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(6998), deselectWhereCmd);
						selectSQLCmd = (String)PKuUpisAS3dgQq2TwYM(new string[]{ selectSQLCmd, (string)iSiyd4s1sOjOqYwc778(69270), ((dravoZo)qdRsIUF8er).Companyid.ToString(), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(6834)), (string)iSiyd4s1sOjOqYwc778(16296) });
						WhereClause = "";
					}
					
					if( YqTmWnOiF23lgNubs9v(TableName, iSiyd4s1sOjOqYwc778(12688)))
					{
						selectSQLCmd = (String)hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(6998), deselectWhereCmd);
						selectSQLCmd = (String)PKuUpisAS3dgQq2TwYM(new string[]{ selectSQLCmd, (string)iSiyd4s1sOjOqYwc778(69458), ((dravoZo)qdRsIUF8er).Companyid.ToString(), IHlNSAi7p((string)iSiyd4s1sOjOqYwc778(6758)), (string)iSiyd4s1sOjOqYwc778(68244) });
						WhereClause = "";
					}
				}
				
				try
				{
					// Tracking is off for the pulled table. qPP0CjaL4 runs only if the pull
					// returns; a pull failure is logged with the table name and not rethrown, so
					// the outer catches never see it.
					tKtT7nO6nZ9paZaL3DA(c2AsFmOik3, TableName, hywsDHOJpVfLlE2v390(selectSQLCmd, WhereClause), SqlLocalServerDB, global::System.Data.SqlServerCe.RdaTrackOption.TrackingOff);
					qPP0CjaL4(TableName);
				}
				catch (SqlException SQLException)
				{
					mNfa5EOvFw1M8y8fu11(qdRsIUF8er, Pw4P7EOSIDXS2vjYDaB(dwKyl3ObU4JMumr8gWW(SQLException), iSiyd4s1sOjOqYwc778(69580), TableName));
				}
				catch (Exception ex)
				{
					mNfa5EOvFw1M8y8fu11(qdRsIUF8er, Pw4P7EOSIDXS2vjYDaB(dwKyl3ObU4JMumr8gWW(ex), iSiyd4s1sOjOqYwc778(69580), TableName));
				}

			}
			catch (SqlCeException SqlCeException)
			{
				// The outer catches cover failures before the pull, such as the call on fRNs9nG1vu
				// or setting up the RemoteDataAccess object.
				mNfa5EOvFw1M8y8fu11(qdRsIUF8er, dwKyl3ObU4JMumr8gWW(SqlCeException));
				
			}
			catch (Exception ex)
			{
				mNfa5EOvFw1M8y8fu11(qdRsIUF8er, dwKyl3ObU4JMumr8gWW(ex));
				
			}
			
			
			UrmsQfQZfl(TableName);
		}
		
        /// <summary>
        /// Pairs rows of two query results on a key column with a nested scan: 3 rows against 4
        /// rows costs at most 12 key checks. For each first-table row, only the first matching
        /// second-table row is used. If the converted values of one more column differ, a command
        /// built from the table name, the key and the second table's value runs through Rh9syCCVqP.
        /// Rows with no match are skipped. Any exception, including a failed command, is swallowed
        /// and silently ends the whole scan.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void qPP0CjaL4(String TableName)
		{
			try
			{
				DataTable MyDataTableMobile = oA5skDdIof((string)Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(69610), TableName, iSiyd4s1sOjOqYwc778(69808)));
				DataTable MyDataTableLocal = (DataTable)TNbF60OCytU0SGwJcP7(qdRsIUF8er, Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(69868), TableName, iSiyd4s1sOjOqYwc778(70048)));
				
				int intMobileCounter = 0;
				
				while (intMobileCounter < UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(MyDataTableMobile)))
				{
					int intLocalCounter = 0;
					
					while (intLocalCounter < UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(MyDataTableLocal)))
					{
						bool RecordCounter = YqTmWnOiF23lgNubs9v(kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(MyDataTableLocal), intLocalCounter), iSiyd4s1sOjOqYwc778(70090)).ToString(), kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(MyDataTableMobile), intMobileCounter), iSiyd4s1sOjOqYwc778(70102)).ToString());
						
						if (RecordCounter)
						{
							// Compare is true when the two values, each passed through
							// MccNXUOfB1eFPLBY6Mn, are not equal.
							bool Compare = !(MccNXUOfB1eFPLBY6Mn(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(MyDataTableLocal), intLocalCounter), iSiyd4s1sOjOqYwc778(70128))) == MccNXUOfB1eFPLBY6Mn(qdRsIUF8er, kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(MyDataTableMobile), intMobileCounter), iSiyd4s1sOjOqYwc778(70144))));
							
							if (Compare)
							{
								Rh9syCCVqP((String)PKuUpisAS3dgQq2TwYM(new string[]{ (string)iSiyd4s1sOjOqYwc778(70196), TableName, (string)iSiyd4s1sOjOqYwc778(70224), kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(MyDataTableMobile), intMobileCounter), iSiyd4s1sOjOqYwc778(70102)).ToString(), (string)iSiyd4s1sOjOqYwc778(70256), kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(MyDataTableLocal), intLocalCounter), iSiyd4s1sOjOqYwc778(70128)).ToString(), (string)iSiyd4s1sOjOqYwc778(16296) }), null);
							}
							
							// Stops the inner scan at the first key match, whether or not a
							// command was sent.
							break;
						}
						
						intLocalCounter++;
					}
					
					intMobileCounter++;
				}
			}
			catch
			{
			}
		}
		
        /// <summary>
        /// Builds a two-name field list and a reply list with one entry valued from X6Ys5QpJrg(),
        /// then hands them to cOXs6oS1Kv with the array in dWNfIU9Hag. Failures are logged with the
        /// value of vkZqjKO94ZTHpdZUKZg().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Xx7z69WjK()
		{
			String[] fields=default(String[]);
			
			try
			{
				ArrayList ReplyList = new ArrayList();
				
				fields = new string[2];
				
				fields[0] = (string)iSiyd4s1sOjOqYwc778(1802);
				fields[1] = (string)iSiyd4s1sOjOqYwc778(5590);
				
				tfBsp2O5xavXBiuC1mX(ReplyList);
				
				weGyliOQYbjBH9IDxmY(qdRsIUF8er, ReplyList, iSiyd4s1sOjOqYwc778(1802), (object)X6Ys5QpJrg());
				
				// dWNfIU9Hag must hold a string array with at least one element; otherwise the
				// cast or the index throws and the catch logs it.
				cOXs6oS1Kv((string)((object[])dWNfIU9Hag)[0], fields, (string[])dWNfIU9Hag, false, (string)iSiyd4s1sOjOqYwc778(70280), ReplyList);
				
			}
			catch (Exception ex)
			{
				mNfa5EOvFw1M8y8fu11(qdRsIUF8er, PjaC4gOq2rchFRUdmV5(iSiyd4s1sOjOqYwc778(70338), vkZqjKO94ZTHpdZUKZg(), iSiyd4s1sOjOqYwc778(6922), dwKyl3ObU4JMumr8gWW(ex)));
			}
		}
		
        /// <summary>
        /// Runs sqlcmd with the values in ReplyList. If OnlineCalis is set, the list is transformed
        /// and the command goes through qdRsIUF8er, whose reply is returned. Otherwise a local
        /// SqlCeCommand is executed and the reply is a fixed prefix plus the affected row count,
        /// e.g. prefix then "3".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public String Rh9syCCVqP(String sqlcmd, ArrayList ReplyList)
		{
			bool RealTime = ((dravoZo)qdRsIUF8er).OnlineCalis;
			String strReply=default(string);
			
			if( RealTime )
			{
				ReplyList = (ArrayList)Pg1bxIO2bLLjxCDeg0U(qdRsIUF8er, ReplyList);
				strReply = (string)ne9U4QOneGg9ae8bwgM(qdRsIUF8er, sqlcmd, ReplyList);
			}
			else
			{
				using (SqlCeCommand RemoteCmd = lOLs3TMsPv(sqlcmd, ReplyList))
				{
					try
					{
						int RecordsAffected = jNEkKvOeQIP8CPdRWOt(RemoteCmd);
						// yp1OEP76pv is reset only after a successful local execution.
						yp1OEP76pv = 0;
						strReply = (String)hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(20436), RecordsAffected.ToString());
					}
					catch (SqlCeException ex1)
					{
						// Logs the command as rendered with its values, then rethrows a plain
						// Exception carrying only the message, so callers cannot catch it as
						// SqlCeException. A throw inside a catch clause skips the sibling catch
						// below, so each failure is logged once.
						zekYHUOZCebUeUA8rBc(qdRsIUF8er, PjaC4gOq2rchFRUdmV5(iSiyd4s1sOjOqYwc778(70380), t69YMfOWr9XOHfSNe58(qdRsIUF8er, sqlcmd, ReplyList), iSiyd4s1sOjOqYwc778(70420), EsGeg6ODBE8MEFuXsaJ(qdRsIUF8er, ex1)));
						throw new System.Exception((String)dwKyl3ObU4JMumr8gWW(ex1));
						
					}
					catch (Exception ex)
					{
						zekYHUOZCebUeUA8rBc(qdRsIUF8er, Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(70430), t69YMfOWr9XOHfSNe58(qdRsIUF8er, sqlcmd, ReplyList), dwKyl3ObU4JMumr8gWW(ex)));
						throw new System.Exception((String)dwKyl3ObU4JMumr8gWW(ex));
						
					}
				}
			}
			
			return (String)strReply;
		}
		
        /// <summary>
        /// True when a query built around TableName returns at least one row; a null result counts
        /// as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ueussgLNos(string TableName)
		{
			DataTable MyDataTable = XMAsVc8Mr4((string)Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(67168), TableName, iSiyd4s1sOjOqYwc778(140)), null);
			
			if( MyDataTable == null )
			{
				return false;
			}
			
			return UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(MyDataTable)) > 0;
		}
		
        /// <summary>
        /// Same test as ueussgLNos but the query also includes FieldName; false on a null result or
        /// zero rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool h1Tsfl3tiS(string TableName, string FieldName)
		{
			DataTable MyDataTable = XMAsVc8Mr4((string)PKuUpisAS3dgQq2TwYM(new string[]{ (string)iSiyd4s1sOjOqYwc778(70464), TableName, (string)iSiyd4s1sOjOqYwc778(70612), FieldName, (string)iSiyd4s1sOjOqYwc778(140) }), null);
			
			return MyDataTable != null && UutxFIOutprWmroXfyZ(xwUAOiszV0xXiHovpyK(MyDataTable)) > 0;
		}
		
	}
	
}
