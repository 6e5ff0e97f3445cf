/*
 * Writes to a local SQL Server Compact database. Commands are built from SQL text and an ArrayList
 * of SqlCeParameter objects. A damaged database file can be repaired, and a local database is
 * opened or created when the program is not working online. Account and stock movements are
 * recorded by filling a record, or a parameter list, and handing it to other members of the class.
 * The connection in fRNs9nG1vu and the object in qdRsIUF8er are shared by every method here, and
 * every failure is logged through qdRsIUF8er and swallowed.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.SqlServerCe;
namespace qiUgJgXsceFS3nMuSr
{
internal partial class NAjRrfyOJpJnPUZO9f
{
/// <summary>
/// Runs the SQL as plain text. Because CreateCommand catches every exception, a failure comes back
/// as null and not as a throw, so callers must check for null.
/// </summary>
public SqlCeCommand CreateTextCommand(string sql,System.Collections.ArrayList parameters)
{
return CreateCommand(sql, System.Data.CommandType.Text, parameters);
}
private SqlCeCommand CreateCommand(string sql,System.Data.CommandType commandType,System.Collections.ArrayList parameters)
{
// parameterLog is rebuilt from itself, a fixed string and the current index on each pass of the
// loop. If the third parameter throws, the catch logs indices 0, 1 and 2, which shows how far the
// loop got.
string parameterLog = "";
try
{
// The SQL passes four times through the same helper with an empty third argument, and each result
// feeds the next, before it is placed on the command.
sql = (string)oInqqLOLkkPIit7sZK5( sql , iSiyd4s1sOjOqYwc778(87306) ,  "" );
sql = (string)oInqqLOLkkPIit7sZK5( sql , iSiyd4s1sOjOqYwc778(87326) ,  "" );
sql = (string)oInqqLOLkkPIit7sZK5( sql , iSiyd4s1sOjOqYwc778(87340) ,  "" );
sql = (string)oInqqLOLkkPIit7sZK5( sql , iSiyd4s1sOjOqYwc778(87354) ,  "" );
System.Data.SqlServerCe.SqlCeCommand command = new System.Data.SqlServerCe.SqlCeCommand ();
w1Zvly0iduLoHZC2Osl(command,System.Data.UpdateRowSource.Both);
LHngCR060gELfp4NmE1(command,commandType);
gpaZ3k0wS1licJvGInc(qdRsIUF8er);
yFSnAb0pFUCHNml39WD(command,fRNs9nG1vu);
// The extra value from pSnsRMqpcq is assigned only while liSsqADqee is true. Otherwise the command
// relies on the connection alone.
if(liSsqADqee)J12x5j0fYkO4kPpvcFg(command,pSnsRMqpcq);
HwLvBN0QQTN4ED3gi3t(command,sql);
// Parameters are attached only when the SQL passes this check against a fixed string. A null list
// attaches none and still returns the command.
if(SkcgafOmJcX2w3vXI32(sql,iSiyd4s1sOjOqYwc778(20266)))
{
if(parameters != null)
{
System.Data.SqlServerCe.SqlCeParameter parameter;
int index = 0;
for(;index < li1RB90x9W9VJBIaPa3(parameters);index++)
{
parameterLog = (string)Pw4P7EOSIDXS2vjYDaB( parameterLog , iSiyd4s1sOjOqYwc778(2776) , index . ToString ( ) ) ;
// Each element is cast to SqlCeParameter. Any other element type throws InvalidCastException,
// which the general catch below logs before returning null.
parameter = (System.Data.SqlServerCe.SqlCeParameter)YTAXRw00MOUajYh3ufJ(parameters,index);
ddesEQ02BjeUN7xkGX6(Bn0wSg09OJvwjXPPxXt(command),dHMSIdO1Z3dgt3vcvAI(parameter),e1nGwl0K9e7G3rBJg0p(parameter));
}
}
}
return command;
}
catch(System.Data.SqlServerCe.SqlCeException ex)
{
// The log holds the parameter progress, the raw SQL, a rendering of the SQL with its parameters,
// and the engine's own error text.
zekYHUOZCebUeUA8rBc(qdRsIUF8er,PKuUpisAS3dgQq2TwYM(new string[] {(string)iSiyd4s1sOjOqYwc778(87370),parameterLog,(string)iSiyd4s1sOjOqYwc778(20338),sql,(string)iSiyd4s1sOjOqYwc778(2776),(string)t69YMfOWr9XOHfSNe58(qdRsIUF8er,sql,parameters),(string)iSiyd4s1sOjOqYwc778(70420),(string)EsGeg6ODBE8MEFuXsaJ(qdRsIUF8er,ex)}));
return null;
}
catch(System.Exception ex)
{
zekYHUOZCebUeUA8rBc(qdRsIUF8er,PKuUpisAS3dgQq2TwYM(new string[] {(string)iSiyd4s1sOjOqYwc778(87424),parameterLog,(string)t69YMfOWr9XOHfSNe58(qdRsIUF8er,sql,parameters),(string)iSiyd4s1sOjOqYwc778(2776),(string)dwKyl3ObU4JMumr8gWW(ex)}));
return null;
}
}
/// <summary>
/// Builds an engine on a path under ProgramPath. When the first check on the engine returns true,
/// it leaves the file untouched.
/// </summary>
public void RepairDatabase()
{
bool damaged;
System.Data.SqlServerCe.SqlCeEngine engine;
engine=new
System.Data.SqlServerCe.SqlCeEngine((string)Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(87472),((dravoZo
)qdRsIUF8er).ProgramPath,iSiyd4s1sOjOqYwc778(87500)));
damaged=!FZfIrl0ncwOkSEIrJc4(engine);
if(!damaged)
{
return;
}
uT0nlm0ey0uWAkuDNV2(iSiyd4s1sOjOqYwc778(87720));
// Recovers the corrupted rows before deleting those left. Both passes use the engine's own
// connection string because none is passed.
QbKyTV0W17LQl5jvySk(engine,null,System
.Data.SqlServerCe.RepairOption.RecoverCorruptedRows);
QbKyTV0W17LQl5jvySk(engine,null,System
.Data.SqlServerCe.RepairOption.DeleteCorruptedRows);
i9JOiZ0DVNwZ3xuOtEw(engine);
}
/// <summary>
/// Online, the result comes from a helper on qdRsIUF8er. Offline, it returns true at once if
/// d6pWuKkDG succeeds. Otherwise it sets the connection's string, makes sure a folder under
/// ProgramPath passes a check, and creates the database only when the file check fails.
/// </summary>
public bool OpenLocalDatabase()
{
bool online;
bool result = false;
online=((dravoZo)qdRsIUF8er).OnlineCalis;
if(online)
{
result=IAyLJe0UYS2aOpB2IqX(qdRsIUF8er);
}else
{
try{
if(d6pWuKkDG())
{
return true;
}
RJksLF0yNDuytajUgec(fRNs9nG1vu,Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(87472),((dravoZo)qdRsIUF8er).ProgramPath,iSiyd4s1sOjOqYwc778(87768)));
if(!viweWZORsUy3eN7ZdR0(hywsDHOJpVfLlE2v390(((dravoZo)qdRsIUF8er).ProgramPath,iSiyd4s1sOjOqYwc778(88138))))
{
r4dvDw0LDkvFjtetABt(hywsDHOJpVfLlE2v390(((dravoZo)qdRsIUF8er).ProgramPath,iSiyd4s1sOjOqYwc778(88138)));
}
using(var engine =new System.Data.SqlServerCe.SqlCeEngine
((string)A5gOTFOtahnyxbYyVdx(fRNs9nG1vu)))
{
bool create=!jfYG1jOsfaeqgaQZZ0Y(Fs5Zae0Y9rKrvQHBnIF(fRNs9nG1vu));
if(create)
{
IMGhWR0Gay7Ss6yOju2(engine);
}
}
Xj390W08UgPotobSg0m(fRNs9nG1vu);
ylJwxH04Da7WPHtmSFE(qdRsIUF8er);
mw5jObOTekteQO4bfad(qdRsIUF8er,iSiyd4s1sOjOqYwc778(88152),null);
// Result is true only once every step above has run. Either catch logs the error and returns
// false, and the general catch first calls ci2Miu0oHAv9A55Sm9N.
result=true;
}
catch (System.Data.SqlServerCe.SqlCeException ex)
{
zekYHUOZCebUeUA8rBc(qdRsIUF8er,hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(88202),EsGeg6ODBE8MEFuXsaJ(qdRsIUF8er,ex)));
result=false;
}
catch(System.Exception ex)
{
ci2Miu0oHAv9A55Sm9N();
zekYHUOZCebUeUA8rBc(qdRsIUF8er,hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(88274),dwKyl3ObU4JMumr8gWW(ex)));
result=false;
}
}
return result;
}
private static void Reserved(){
}
public void PostAccountTransaction(System.Data.DataRow row,int transKind,double amount)
{
dravoZo.ActTrans trans;
System.Collections.ArrayList parameters;
// Nothing is written when a row field matches either of two fixed strings, when the amount is
// zero, or when transKind is not one of the eight listed kinds.
if(YqTmWnOiF23lgNubs9v(kefoAWOpj2rYJmHUTw8(row,iSiyd4s1sOjOqYwc778(7564)).ToString(),iSiyd4s1sOjOqYwc778(7580)))
{
return;
}
if(YqTmWnOiF23lgNubs9v(kefoAWOpj2rYJmHUTw8(row,iSiyd4s1sOjOqYwc778(7564)).ToString(),iSiyd4s1sOjOqYwc778(5436)))
{
return;
}
if(amount==0d)
{
return;
}
if(transKind!=((dravoZo
.RootList)OppsaAsAEv).MusteriSenetGiris_511 && transKind!=((dravoZo
.RootList)OppsaAsAEv).MusteriCekGiris_503 && transKind!=((dravoZo
.RootList)OppsaAsAEv).SatisFatura_101 && transKind!=((dravoZo
.RootList)OppsaAsAEv).SatisIadeFat_104 && transKind!=((dravoZo
.RootList)OppsaAsAEv).SatinalmaFatura_201 && transKind!=((dravoZo
.RootList)OppsaAsAEv).SatinalmaIadeFat_204 && transKind!=((dravoZo
.RootList)OppsaAsAEv).NakitTahsilat_406 && transKind!=((dravoZo
.RootList)OppsaAsAEv).KrediKartiTahsilat_605)
{
return;
}
trans=new
dravoZo.ActTrans();
trans.ActId=Y7W22X0khdqOk9TSh8x(qdRsIUF8er,kefoAWOpj2rYJmHUTw8(row,iSiyd4s1sOjOqYwc778(6768)).ToString());
trans.TransDate=Nn4EL1OcpnEgCflVe7Q(qdRsIUF8er);
trans.TransType=0;
trans.Debit=0;
trans.Credit=0;
// Sales invoices and purchase returns are debits, and every other accepted kind is a credit. For
// example, SatisFatura_101 with an amount of 250 gives TransType 3522, Debit 250 and Credit 0.
if(transKind==((dravoZo
.RootList)OppsaAsAEv).SatisFatura_101)
{
trans.TransType=3522;
trans.Debit=amount;
}else if(transKind==((dravoZo
.RootList)OppsaAsAEv).SatisIadeFat_104)
{
trans.TransType=3522;
trans.Credit=amount;
}else if(transKind==((dravoZo
.RootList)OppsaAsAEv).SatinalmaFatura_201)
{
trans.TransType=3522;
trans.Credit=amount;
}else if(transKind==((dravoZo
.RootList)OppsaAsAEv).SatinalmaIadeFat_204)
{
trans.TransType=3522;
trans.Debit=amount;
}else if(transKind==((dravoZo
.RootList)OppsaAsAEv).KrediKartiTahsilat_605)
{
trans.TransType=3572;
trans.Credit=amount;
}else if(transKind==((dravoZo
.RootList)OppsaAsAEv).NakitTahsilat_406)
{
trans.TransType=3519;
trans.Credit=amount;
}else if(transKind==((dravoZo
.RootList)OppsaAsAEv).MusteriCekGiris_503)
{
trans.TransType=3514;
trans.Credit=amount;
}else if(transKind==((dravoZo
.RootList)OppsaAsAEv).MusteriSenetGiris_511)
{
trans.TransType=3533;
trans.Credit=amount;
}else if(transKind==((dravoZo
.RootList)OppsaAsAEv).BankaGelenHavale_602)
{
trans.TransType=3511;
trans.Credit=amount;
}else
{
trans.TransType=3501;
trans.Credit=amount;
}
parameters = new System.Collections.ArrayList();
VqxscjYVMp(parameters,(string)iSiyd4s1sOjOqYwc778(4618),(object)((dravoZo
)qdRsIUF8er).Companyid);
VqxscjYVMp(parameters,(string)iSiyd4s1sOjOqYwc778(7178),(object)((dravoZo
)qdRsIUF8er).Cperiodid);
VqxscjYVMp(parameters,(string)iSiyd4s1sOjOqYwc778(6768),(object)trans.ActId);
VqxscjYVMp(parameters,(string)iSiyd4s1sOjOqYwc778(6126),(object)trans.TransDate);
// The same command shape is reused with company, period, account and date. The new item number is
// a column of row 0 of the result plus one, so a stored 4 yields 5.
EuEsKokYfg=XMAsVc8Mr4((string)iSiyd4s1sOjOqYwc778(9272),parameters);
trans.ItemNo=Y7W22X0khdqOk9TSh8x(qdRsIUF8er,kefoAWOpj2rYJmHUTw8(KThvupOwTe3idpUVOjQ(xwUAOiszV0xXiHovpyK(EuEsKokYfg),0),iSiyd4s1sOjOqYwc778(7428)).ToString())
+1;
trans.Description=kefoAWOpj2rYJmHUTw8(row,iSiyd4s1sOjOqYwc778(7910)).ToString();
trans.EmployeeId=Y7W22X0khdqOk9TSh8x(qdRsIUF8er,kefoAWOpj2rYJmHUTw8(row,iSiyd4s1sOjOqYwc778(4530)).ToString());
trans.CurrCode=((dravoZo
)qdRsIUF8er).SystemDoviz;
trans.CurrDate=Nn4EL1OcpnEgCflVe7Q(qdRsIUF8er);
trans.CurrExc=1d;
// DepotId is set only for the four invoice kinds. Collections, cheques and notes leave it at its
// default.
if(transKind!=((dravoZo
.RootList)OppsaAsAEv).MusteriSenetGiris_511 && transKind!=((dravoZo
.RootList)OppsaAsAEv).MusteriCekGiris_503 && transKind!=((dravoZo
.RootList)OppsaAsAEv).NakitTahsilat_406 && transKind!=((dravoZo
.RootList)OppsaAsAEv).KrediKartiTahsilat_605)
{
trans.DepotId=MccNXUOfB1eFPLBY6Mn(qdRsIUF8er,kefoAWOpj2rYJmHUTw8(row,iSiyd4s1sOjOqYwc778(9562)));
}
// The currency amounts equal the base amounts because the system currency is used with an exchange
// rate of 1.
trans.CurrDebit=trans.Debit;
trans.CurrCredit=trans.Credit;
trans.Root=MccNXUOfB1eFPLBY6Mn(qdRsIUF8er,kefoAWOpj2rYJmHUTw8(row,iSiyd4s1sOjOqYwc778(9226)));
trans.RootId=MccNXUOfB1eFPLBY6Mn(qdRsIUF8er,kefoAWOpj2rYJmHUTw8(row,iSiyd4s1sOjOqYwc778(6900)));
trans.RootReceiptItemNo=1;
trans.RootReceiptNo=kefoAWOpj2rYJmHUTw8(row,iSiyd4s1sOjOqYwc778(7444)).ToString();
hwQsgOODpS(trans);
// A second, mirrored entry is written only when the row's table has this column and its value
// matches a fixed string.
bool hasColumn=ckqYTbOhKu87UqOaPFp(t4ErviOV0qUHfc3Ymaf(ijxE1M0M6H9V7Z3SHcb(row)),iSiyd4s1sOjOqYwc778(42092))>-1;
if(!hasColumn)
{
return;
}
bool mirror=YqTmWnOiF23lgNubs9v(kefoAWOpj2rYJmHUTw8(row,iSiyd4s1sOjOqYwc778(42092)).ToString(),iSiyd4s1sOjOqYwc778(88316));
if(!mirror)
{
return;
}
// The old Debit is still held in CurrDebit, which is why Credit reads CurrDebit and not Debit. For
// example, a first entry with Debit 0 and Credit 250 becomes a second entry with Debit 250 and
// Credit 0.
trans.ItemNo++;
trans.Debit=trans.Credit;
trans.Credit=trans.CurrDebit;
trans.CurrDebit=trans.Debit;
trans.CurrCredit=trans.Credit;
// The second entry's type depends on whether this row value converts to a number above zero.
if(MccNXUOfB1eFPLBY6Mn(qdRsIUF8er,kefoAWOpj2rYJmHUTw8(row,iSiyd4s1sOjOqYwc778(7598)))>0)
{
trans.TransType=3551;
}else
{
trans.TransType=3519;
}
hwQsgOODpS(trans);
}
/// <summary>
/// Does nothing while online. One parameter list (company, stock, entry and exit quantities, and
/// depot) is shared by up to four statements.
/// </summary>
private void SaveStockTrans(dravoZo.StockTrans stockTrans)
{
bool online = ((dravoZo)qdRsIUF8er).OnlineCalis;
if(online)
{
return;
}
try
{
System.Collections.ArrayList parameters = new
System.Collections.ArrayList();
VqxscjYVMp(parameters,(string)iSiyd4s1sOjOqYwc778(4618),(object)((dravoZo
)qdRsIUF8er).Companyid);
VqxscjYVMp(parameters,(string)iSiyd4s1sOjOqYwc778(1064),(object)stockTrans.StockId);
VqxscjYVMp(parameters,(string)iSiyd4s1sOjOqYwc778(12722),(object)stockTrans.QEntry);
VqxscjYVMp(parameters,(string)iSiyd4s1sOjOqYwc778(12708),(object)stockTrans.QExit);
VqxscjYVMp(parameters,(string)iSiyd4s1sOjOqYwc778(9562),(object)stockTrans.DepotId);
Rh9syCCVqP((string)iSiyd4s1sOjOqYwc778(88328),parameters);
Rh9syCCVqP((string)iSiyd4s1sOjOqYwc778(88572),parameters);
bool hasDepot = stockTrans.DepotId>0;
if(hasDepot)
{
// This statement's SQL is built around a value taken from qdRsIUF8er. The fourth statement runs
// only when the result of this one matches a fixed string.
bool isNew=YqTmWnOiF23lgNubs9v(Rh9syCCVqP((string)Pw4P7EOSIDXS2vjYDaB(iSiyd4s1sOjOqYwc778(88760),re5ke7OI0N64RfeP1rN(qdRsIUF8er),iSiyd4s1sOjOqYwc778(88900)),parameters),iSiyd4s1sOjOqYwc778(88996));
if(isNew)
{
Rh9syCCVqP((string)iSiyd4s1sOjOqYwc778(89008),parameters);
}
}
}catch(System.Exception ex)
{
// The exception is logged and swallowed, so the caller is not told that some of the statements may
// not have run.
zekYHUOZCebUeUA8rBc(qdRsIUF8er,hywsDHOJpVfLlE2v390(iSiyd4s1sOjOqYwc778(89250),dwKyl3ObU4JMumr8gWW(ex)));
}
}
}
}
