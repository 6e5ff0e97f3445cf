/*
 * Moves and flags records during data transfer: expense rows are copied into a log table tagged
 * with a log record number and then deleted, rows of other tables are marked with UpdStat=1, local
 * cash-register record numbers are found from server-linked ids, and the last e-document number is
 * copied across. Reads and deletes for expenses and e-documents use the Ce-prefixed helpers, while
 * inserts use the unprefixed ones. Each DataTable fetched is disposed in a finally block.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Collections;
using System.Management;
using System.Security.Permissions;
using System.Drawing.Printing;
using Microsoft.VisualBasic;
using System.ServiceModel;
using System.Linq;
using FastReport.Design.StandardDesigner;
using System.Net.Sockets;
using FastReport;
using PrireRio;
using System.Security.Cryptography;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Xml.Serialization;
using YazarKasaDll;
using WinFormAnimation;
using MindFusion.Keyboard.WinForms;
namespace miveza{
using System.Diagnostics.Eventing;using System.Drawing;using System.ComponentModel;using System.Diagnostics.CodeAnalysis;using System.Globalization;using System.Reflection;using System.Data.SqlClient;using System.Runtime.CompilerServices;using System.Management;using Ionic.Zip;using FastReport.Utils;using PopCalc.Library;using System.Collections.Generic;
public partial class dravoZo
{
void GiderTableLogaTasi(DataRow DT,int LogRecNo)
{
ArrayList RecParams=new ArrayList();
CeAddParams(RecParams,"RecNo",DT[""]);
DataTable GiderTable=CeGetDataTableForParams("select *from GiderTable "+CompPeriodWhere()+" and RecNo=@RecNo",RecParams);
try{
ArrayList Params=new ArrayList();
for(int s=0;s<GiderTable.Rows.Count;s++)
{
for(int t=0;t<GiderTable.Columns.Count;t++)
{
AddParams_(Params,GiderTable.Columns[t].ColumnName,GiderTable.Rows[s][GiderTable.Columns[t].ColumnName]);
}
// The log table needs every GiderTable column plus UpdStat, which receives LogRecNo.
AddParams_(Params,"UpdStat",LogRecNo);
InsertTable_("GiderTableLogItems",Params);
}
RecParams=new ArrayList();
CeAddParams(RecParams,"RecNo",DT[""]);
// The delete runs only after all inserts succeed; if one throws, the source rows stay.
CeRunCommand("delete from GiderTable "+CompPeriodWhere()+" and RecNo=@RecNo",RecParams);
}finally{if(GiderTable!=null)GiderTable.Dispose();}
}
void KayitDurumGuncelle(string TableName,string Filter,int LogRecNo)
{
try{
// These four tables are never flagged.
if(TableName!="wmsLocationTable"&&TableName!="WmsCikTab"&&TableName!="WmsConfig"&&TableName!="InvoiceCashTable")
{
// Filter is pasted into the SQL as is, so it must be a valid condition; any exception in this
// method is ignored.
TaZX04pow.RunCommand("UPDATE "+TableName+" SET UpdStat=1 WHERE CompanyId="+Companyid.ToString()+" AND "+Filter+" AND LogRecNo="+LogRecNo.ToString(),null);
bool LogTableVar=TaZX04pow.TableExists(TableName+"Log");
if(LogTableVar)
TaZX04pow.RunCommand("UPDATE "+TableName+"Log SET UpdStat=1 WHERE CompanyId="+Companyid.ToString()+" AND "+Filter+" AND LogRecNo="+LogRecNo.ToString(),null);
}
}catch{}
}
int GetKasaRecNo(int KasaRecNoServer,int CompanyId)
{
int ret;
// The CompanyId argument is matched against LinkedServerId, while the field Companyid filters the
// owning company.
DataTable CrTable=GetDataTable_("SELECT RecNo FROM KasaTable WHERE CompanyId="+Companyid.ToString()+" AND LinkedServerId="+CompanyId.ToString()+" AND LinkedRecId="+KasaRecNoServer.ToString());
try{
bool KSayisi=CrTable.Rows.Count>0;
// With no linked row, for example a server record that was never imported, the result falls back
// to 1.
if(KSayisi)
ret=FieldToInt(CrTable.Rows[0][0]);else
ret=1;
}finally{if(CrTable!=null)CrTable.Dispose();}
return ret;
}
public void SetServerEIslemLastNo(string VTableName)
{
bool EIslemAktif=EIslemler;
if(!EIslemAktif)
return;
try{
ArrayList Params=new ArrayList();
// Only QtsCards is handled; any other table name does nothing.
if(VTableName=="QtsCards")
{
Params.Clear();
CeAddParams(Params,"DeviceId",Deviceid);
DataTable EIslemDT=CeGetDataTableForParams("SELECT	Sonno	FROM	EIslemLastNo	WHERE	DeviceId=@DeviceId	AND	TNo="+13.ToString(),Params);
try{
bool EIslemVar=KayıtVarmi(EIslemDT);
// Only the first row's Sonno is copied, and only when a row exists.
if(EIslemVar)
{
Params.Clear();
AddParams_(Params,"DeviceId",Deviceid);
AddParams_(Params,"CompanyId",Companyid);
AddParams_(Params,"Sonno",EIslemDT.Rows[0]["Sonno"].ToString());
RunCommand_("INSERT	INTO	EIslemLastNo	(TNo,	DeviceId,	Sonno,	CompanyId)	VALUES	("+13.ToString()+",	@DeviceId	,@Sonno,	@CompanyId)",Params);
}
}finally{if(EIslemDT!=null)EIslemDT.Dispose();}
}
}catch(Exception ex){
// The method name is prefixed to the message.
throw new Exception("[SetServerEIslemLastNo]"+ex.Message);
}
}
}
}
