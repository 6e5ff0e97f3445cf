/*
 * Builds web API request strings from lists of SqlCeParameter objects and passes each one, with
 * its parameters, to ExecuteCommand. Failures are logged with the parameter name=value pairs and
 * rethrown as a plain Exception carrying the same message. Inserts are sent straight to
 * Host.memdlgui when Host.OnlineCalis is set. The date helpers read a lookup table that is cached
 * in Slot06 on first use, and fetch the server time.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Data;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Web;
using System.Web.Services;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Web.Services.Protocols;
using System.ServiceModel.Description;
using FastReport;


namespace App.Reporting {
    internal partial class ReportBuilder {

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string ExecuteFormattedQuery(string name,ArrayList parameters,string method) { string query="";string logText="";
			// The key side of each pair has GetString(19520) stripped from the name, while the
			// value side keeps the full parameter name. With stripped names k1,k2 and full names
			// n1,n2 the query becomes /api/name/?WebTransactionKey=k1=n1&k2=n2&Method=method. A
			// null parameter Value throws on ToString and lands in the general catch.
			try{ for(int k=0;k<parameters.Count;k++) { logText += "" + ((SqlCeParameter)parameters[k]).ParameterName.Replace(GetString(19520), "") + "=" + ((SqlCeParameter)parameters[k]).Value.ToString();query +=((SqlCeParameter)parameters[k]).ParameterName.Replace(GetString(19520), "")+"="+ ((SqlCeParameter)parameters[k]).ParameterName;if(k<parameters.Count-1) query += "&";}query="/api/"+name+"/?WebTransactionKey="+query+"&Method="+method; return ExecuteCommand(query, parameters); }
			catch (System.Data.SqlServerCe.SqlCeException exp)
			{
				Host.logEkle(GetString(80560) + logText + GetString(71658) + Host.GetSqlCeErrorMessage(exp), exp);
				throw new Exception(exp.Message);
			}
			catch(Exception ex) 
			{
			 	Host.logEkle(GetString(80602) + logText + GetString(2706) + ex.Message, ex);
				throw new Exception(ex.Message);
			}}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string ExecuteInsert(string name,ArrayList parameters) { string keys;string values;string logText;string result=null;string query;
			// In online mode the parameters go to memdlgui as an array, with no URL building or
			// logging here.
			if (Host.OnlineCalis)
			{
				result = Host.memdlgui(name,(SqlCeParameter[])parameters.ToArray(typeof(SqlCeParameter)));
				return result;
			}
			keys = "";
			values = "";
			logText = "";
			// Keys and values are comma-joined lists in matching order, each wrapped in
			// IDSelectionElement tags. The keys carry the stripped names and the values carry the
			// full parameter names.
			try{ for(int k=0;k<parameters.Count;k++) { logText+="" + ((SqlCeParameter)parameters[k]).ParameterName.Replace(GetString(19520), "") + "=" + ((SqlCeParameter)parameters[k]).Value.ToString();keys += ((SqlCeParameter)parameters[k]).ParameterName.Replace(GetString(19520), "");values += ((SqlCeParameter)parameters[k]).ParameterName;if(k<parameters.Count-1) {keys += ",";values += ",";}}keys="<IDSelectionElement>"+keys+"</IDSelectionElement>";values="<IDSelectionElement>"+values+"</IDSelectionElement>";query="/api/"+name+"/?WebTransactionKey="+keys+"&WebTransactionValue="+values;result=ExecuteCommand(query,parameters);} catch(System.Data.SqlClient.SqlException exp){Host.logEkle(GetString(19976)+logText+GetString(2706)+exp.Message,exp);throw new Exception(exp.Message);} catch(Exception ex) {Host.logEkle(GetString(20014)+logText+GetString(2706)+ex.Message,ex);throw new Exception(ex.Message);}
			return result;}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DateTime GetMatchingDate(string key) { DateTime result = Host.ToDateTime(GetString(17878));
			// The table is queried once and then reused by later calls, and nothing here reloads
			// it.
			if (Slot06 == null)
				Slot06 = QueryTable(GetString(80638), null);
			for (int i = 0; i < ((DataTable)Slot06).Rows.Count; i++)
			{
				if (key == ((DataTable)Slot06).Rows[i][GetString(71328)].ToString())
				{
					result = Host.ToDateTime(((DataTable)Slot06).Rows[i][GetString(80764)].ToString());
					break;
				}
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DateTime GetLatestDate() { try { DataTable dtTmp = (DataTable)Host.GetTable("select getdate()"); return Host.ToDateTime(dtTmp.Rows[0][GetString(1796)].ToString()); } catch { return DateTime.Now; } }
    }
}
