/*
 * Builds and checks data for an integration report over a SQLite connection, working through the
 * shared Connection, Context and SyncTables fields. RunWorkflow appends every string-array field
 * declared here to SyncTables in a fixed order, and may run one statement before appending the
 * last one. IsConnectionReady reports whether Connection exists and is open. HasNoMatchingRows
 * loads a table filtered by company, user and an id, and returns true when it holds no rows or
 * when anything fails. ReadTemplateFile reads a file under ProgramPath and returns its text with a
 * prefix, or an empty string.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;

namespace DataAccess
{
	internal partial class IntegrationReport
	{
		/// <summary>
		/// Appends each string-array field once, so SyncTables grows by one entry per call below,
		/// and a second call appends the same arrays again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RunWorkflow()
		{
			// Values are added to SyncTables one by one in this fixed order, which is not
			// numeric. Keep the sequence when inserting or removing entries, since the list order
			// follows the call order.
			AddToList(this.SyncTables, this.reportValue63);
			AddToList(this.SyncTables, this.reportValue73);
			AddToList(this.SyncTables, this.reportValue74);
			AddToList(this.SyncTables, this.reportValue72);
			AddToList(this.SyncTables, this.reportValue71);
			AddToList(this.SyncTables, this.reportValue69);
			AddToList(this.SyncTables, this.reportValue48);
			AddToList(this.SyncTables, this.reportValue49);
			AddToList(this.SyncTables, this.reportValue50);
			AddToList(this.SyncTables, this.reportValue66);
			AddToList(this.SyncTables, this.reportValue65);
			AddToList(this.SyncTables, this.reportValue68);
			AddToList(this.SyncTables, this.reportValue67);
			AddToList(this.SyncTables, this.reportValue64);
			AddToList(this.SyncTables, this.reportValue03);
			AddToList(this.SyncTables, this.reportValue04);
			AddToList(this.SyncTables, this.reportValue07);
			AddToList(this.SyncTables, this.reportValue08);
			AddToList(this.SyncTables, this.reportValue09);
			AddToList(this.SyncTables, this.reportValue10);
			AddToList(this.SyncTables, this.reportValue13);
			AddToList(this.SyncTables, this.reportValue17);
			AddToList(this.SyncTables, this.reportValue18);
			AddToList(this.SyncTables, this.reportValue19);
			AddToList(this.SyncTables, this.reportValue20);
			AddToList(this.SyncTables, this.reportValue21);
			AddToList(this.SyncTables, this.reportValue22);
			// LastResult is public and sits between reportValue22 and reportValue25 in this order,
			// so its position in SyncTables follows from where this call stands.
			AddToList(this.SyncTables, this.LastResult);
			AddToList(this.SyncTables, this.reportValue25);
			AddToList(this.SyncTables, this.reportValue23);
			AddToList(this.SyncTables, this.reportValue24);
			AddToList(this.SyncTables, this.reportValue26);
			AddToList(this.SyncTables, this.reportValue27);
			AddToList(this.SyncTables, this.reportValue28);
			AddToList(this.SyncTables, this.reportValue29);
			AddToList(this.SyncTables, this.reportValue30);
			AddToList(this.SyncTables, this.reportValue33);
			AddToList(this.SyncTables, this.reportValue34);
			AddToList(this.SyncTables, this.reportValue31);
			AddToList(this.SyncTables, this.reportValue32);
			AddToList(this.SyncTables, this.reportValue35);
			AddToList(this.SyncTables, this.reportValue36);
			AddToList(this.SyncTables, this.reportValue37);
			AddToList(this.SyncTables, this.reportValue39);
			AddToList(this.SyncTables, this.reportValue40);
			AddToList(this.SyncTables, this.reportValue41);
			AddToList(this.SyncTables, this.reportValue42);
			AddToList(this.SyncTables, this.reportValue43);
			AddToList(this.SyncTables, this.reportValue45);
			AddToList(this.SyncTables, this.reportValue44);
			AddToList(this.SyncTables, this.reportValue46);
			AddToList(this.SyncTables, this.reportValue47);
			AddToList(this.SyncTables, this.reportValue51);
			AddToList(this.SyncTables, this.reportValue52);
			AddToList(this.SyncTables, this.reportValue53);
			AddToList(this.SyncTables, this.reportValue54);
			AddToList(this.SyncTables, this.reportValue55);
			AddToList(this.SyncTables, this.reportValue58);
			AddToList(this.SyncTables, this.reportValue59);
			// extraArgs takes the slot between reportValue59 and reportValue61; moving this call
			// shifts every later entry by one.
			AddToList(this.SyncTables, this.extraArgs);
			AddToList(this.SyncTables, this.reportValue61);
			AddToList(this.SyncTables, this.reportValue62);
			AddToList(this.SyncTables, this.reportValue76);
			AddToList(this.SyncTables, this.reportValue05);
			AddToList(this.SyncTables, this.reportValue06);
			AddToList(this.SyncTables, this.reportValue77);
			AddToList(this.SyncTables, this.reportValue78);
			AddToList(this.SyncTables, this.reportValue79);
			AddToList(this.SyncTables, this.reportValue56);
			AddToList(this.SyncTables, this.reportValue57);
			AddToList(this.SyncTables, this.reportValue80);
			AddToList(this.SyncTables, this.reportValue81);
			AddToList(this.SyncTables, this.reportValue38);
			AddToList(this.SyncTables, this.reportValue70);
			AddToList(this.SyncTables, this.reportValue82);
			AddToList(this.SyncTables, this.reportValue83);
			AddToList(this.SyncTables, this.reportValue15);
			AddToList(this.SyncTables, this.reportValue84);
			AddToList(this.SyncTables, this.reportValue85);
			AddToList(this.SyncTables, this.reportValue86);
			AddToList(this.SyncTables, this.reportValue87);
			AddToList(this.SyncTables, this.reportValue88);
			AddToList(this.SyncTables, this.reportValue89);
			AddToList(this.SyncTables, this.reportValue90);
			AddToList(this.SyncTables, this.reportValue91);
			AddToList(this.SyncTables, this.reportValue94);
			AddToList(this.SyncTables, this.reportValue93);
			AddToList(this.SyncTables, this.reportValue92);
			AddToList(this.SyncTables, this.reportValue95);
			AddToList(this.SyncTables, this.reportValue96);
			AddToList(this.SyncTables, this.reportValue97);
			// These four are appended in descending order (16, 14, 12, 11), unlike the runs above.
			AddToList(this.SyncTables, this.reportValue16);
			AddToList(this.SyncTables, this.reportValue14);
			AddToList(this.SyncTables, this.reportValue12);
			AddToList(this.SyncTables, this.reportValue11);
			// The statement runs only when TableExists reports the table missing, and it receives
			// null as its second argument.
			if (!TableExists((string)LookupByIndex(73484)))
			{
				ExecuteNonQuery((string)LookupByIndex(73510), null);
			}
			// reportValue75 is appended after the table check whether or not the statement ran, so
			// it is always the last entry added here.
			AddToList(this.SyncTables, this.reportValue75);
		}

		/// <summary>
		/// Returns false for a null Connection without calling GetConnectionState. Only
		/// ConnectionState.Open gives true, so Closed, Connecting, Executing or Broken all read as
		/// not ready.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsConnectionReady()
		{
			if (this.Connection == null)
			{
				return false;
			}
			return GetConnectionState(this.Connection) == ConnectionState.Open;
		}

		/// <summary>
		/// Returns true when no row matches the Context company, the Context user and adetid. For
		/// example, with durumb true and two rows, the message is shown and the result is false;
		/// with zero rows the result is true and no message appears.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool HasNoMatchingRows(int adetid, bool durumb)
		{
			try
			{
				// The filter is built from three values: Companyid, UserId and adetid, each
				// converted with ToString. With no Context, reading them throws and the catch
				// below turns that into a true result.
				DataTable dataTable = (DataTable)LoadCeDataTable(this.Context, ConcatStringArray(new string[]
				{
					(string)LookupByIndex(6884),
					this.Context.Companyid.ToString(),
					(string)LookupByIndex(6982),
					this.Context.UserId.ToString(),
					(string)LookupByIndex(7014),
					adetid.ToString()
				}));
				// The inner finally disposes the table on both the return path and any exception.
				// An exception raised here still reaches the outer catch below.
				try
				{
					// The message appears only when durumb is true and rows exist. It does not
					// change the result, which is still computed on the next line.
					if (durumb && GetCollectionCount(GetRows(dataTable)) > 0)
					{
						ShowMessage(this.Context, LookupByIndex(7086));
					}
					// The row count is read a second time here rather than reused from the check
					// above, so the result depends only on the table's rows.
					return GetCollectionCount(GetRows(dataTable)) == 0;
				}
				finally
				{
					if (dataTable != null)
					{
						DisposeObject(dataTable);
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure, whether in loading, showing the message or disposing, is logged
				// with the exception message. Control then falls through to return true, so a
				// failure looks the same as finding no rows.
				WriteErrorLog(this.Context, ConcatTwoStrings(LookupByIndex(7118), GetExceptionMessage(ex)), ex);
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string ReadTemplateFile(string yardim)
		{
			// The file path is programPath, then a fixed folder segment, then yardim, then a fixed
			// suffix, joined with no separator added, so any separators must come from the strings
			// themselves.
			string programPath = this.Context.ProgramPath;
			// The folder is checked before the file, and each missing level returns an empty
			// string instead of throwing.
			if (!DirectoryExists(ConcatTwoStrings(programPath, LookupByIndex(73704))))
			{
				return "";
			}
			if (!FileExists(ConcatFourStrings(programPath, LookupByIndex(73704), yardim, LookupByIndex(73718))))
			{
				return "";
			}
			// The path is rebuilt with the same four pieces used in the FileExists check, so both
			// calls must stay in step if one is changed.
			StreamReader streamReader = new StreamReader((string)ConcatFourStrings(programPath, LookupByIndex(73704), yardim, LookupByIndex(73718)));
			try
			{
				string text = (string)ReadAllText(streamReader);
				// A file with no text returns an empty string rather than the prefix on its own,
				// so callers can test the result for emptiness.
				if (GetStringLength(text) > 0)
				{
					// For a file containing "abc", the result is the fixed prefix followed by
					// "abc".
					return (string)ConcatTwoStrings(LookupByIndex(4324), text);
				}
			}
			finally
			{
				// The reader is disposed whether the method returns the text, falls through to the
				// empty result or throws.
				if (streamReader != null)
				{
					DisposeObject(streamReader);
				}
			}
			return "";
		}

		/// <summary>
		/// IsConnectionReady reads this field.
		/// </summary>
		public System.Data.SQLite.SQLiteConnection Connection;

		/// <summary>
		/// Supplies Companyid, UserId and ProgramPath, and is passed to the table loader, the
		/// message call and the error log.
		/// </summary>
		public dravoZo Context;

		private object reportValue02;

		private dravoZo.RootList rootTypes;

		public System.Data.SQLite.SQLiteTransaction Transaction;

		private DataTable dateTable;

		public bool InTransaction;

		/// <summary>
		/// Receives one entry per string-array field each time RunWorkflow runs, in the order that
		/// method fixes.
		/// </summary>
		public System.Collections.ArrayList SyncTables;

		/// <summary>
		/// Every string-array field in this file, including LastResult and extraArgs, is appended
		/// once by RunWorkflow. Adding a new array field means adding a matching call there at the
		/// intended position.
		/// </summary>
		private string[] reportValue03;

		private string[] reportValue04;

		private string[] reportValue05;

		private string[] reportValue06;

		private string[] reportValue07;

		private string[] reportValue08;

		private string[] reportValue09;

		private string[] reportValue10;

		private string[] reportValue11;

		private string[] reportValue12;

		private string[] reportValue13;

		private string[] reportValue14;

		private string[] reportValue15;

		private string[] reportValue16;

		private string[] reportValue17;

		private string[] reportValue18;

		private string[] reportValue19;

		private string[] reportValue20;

		private string[] reportValue21;

		private string[] reportValue22;

		public string[] LastResult;

		private string[] reportValue23;

		private string[] reportValue24;

		private string[] reportValue25;

		private string[] reportValue26;

		private string[] reportValue27;

		private string[] reportValue28;

		private string[] reportValue29;

		private string[] reportValue30;

		private string[] reportValue31;

		private string[] reportValue32;

		private string[] reportValue33;

		private string[] reportValue34;

		private string[] reportValue35;

		private string[] reportValue36;

		private string[] reportValue37;

		private string[] reportValue38;

		private string[] reportValue39;

		private string[] reportValue40;

		private string[] reportValue41;

		private string[] reportValue42;

		private string[] reportValue43;

		private string[] reportValue44;

		private string[] reportValue45;

		private string[] reportValue46;

		private string[] reportValue47;

		private string[] reportValue48;

		private string[] reportValue49;

		private string[] reportValue50;

		private string[] reportValue51;

		private string[] reportValue52;

		private string[] reportValue53;

		private string[] reportValue54;

		private string[] reportValue55;

		private string[] reportValue56;

		private string[] reportValue57;

		private string[] reportValue58;

		private string[] reportValue59;

		private string[] extraArgs;

		private string[] reportValue61;

		private string[] reportValue62;

		private string[] reportValue63;

		private string[] reportValue64;

		private string[] reportValue65;

		private string[] reportValue66;

		private string[] reportValue67;

		private string[] reportValue68;

		private string[] reportValue69;

		private string[] reportValue70;

		private string[] reportValue71;

		private string[] reportValue72;

		private string[] reportValue73;

		private string[] reportValue74;

		private string[] reportValue75;

		private string[] reportValue76;

		private string[] reportValue77;

		private string[] reportValue78;

		private string[] reportValue79;

		private string[] reportValue80;

		private string[] reportValue81;

		private string[] reportValue82;

		private string[] reportValue83;

		private string[] reportValue84;

		private string[] reportValue85;

		private string[] reportValue86;

		private string[] reportValue87;

		private string[] reportValue88;

		private string[] reportValue89;

		private string[] reportValue90;

		private string[] reportValue91;

		private string[] reportValue92;

		private string[] reportValue93;

		private string[] reportValue94;

		private string[] reportValue95;

		private string[] reportValue96;

		private string[] reportValue97;

		private int retryCount;
	}
}
