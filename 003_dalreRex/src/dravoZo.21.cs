/*
 * Helpers for a data-sync class: a character shift for passwords, byte-offset decoding of
 * fixed-width fields, zero-filling of empty numeric cells, and thin wrappers over server calls
 * that pass the shared TaZX04pow value. OnlineEntegrasyon routes a saved document, by its VRoot
 * type, to the movement builders it needs; for sales invoices it also reads the invoice row and
 * may run a follow-up command. GetHareketParams assembles the named parameter list for a movement
 * row from a detail row and its master row.
 */
using System.Collections;
using System.Data;
public partial class dravoZo{
/// <summary>
/// Shifts every character by 128: up when Islem matches the looked-up string, down otherwise, so
/// running it once each way restores the input (for example 'A' 65 becomes 193 and then 65 again).
/// An empty password returns "" at once.
/// </summary>
public string GetSifre(string PassWord, string Islem)
{
    if (StringEquals(PassWord, ""))
    {
        return "";
    }
    string Odg = "";
    for (int i = 0; i < StringLength(PassWord); i++)
    {
        if (StringEquals(Islem, GetString(4524)))
        {
            Odg = (string)ConcatStrings(Odg, ((char)(CharAt(PassWord, i) + 128)).ToString());
        }
        else
        {
            Odg = (string)ConcatStrings(Odg, ((char)(CharAt(PassWord, i) - 128)).ToString());
        }
    }
    return Odg;
}
/// <summary>
/// Baslangic is 1-based, so 1 is passed down as 0. The field's encoded bytes are each lowered by
/// HexNumber; with HexNumber 1, byte 0x43 yields 'B'. Indexes at or past the substring's length add
/// nothing.
/// </summary>
public string GetHexValue(string S, int Baslangic, int AlanBoyu, int HexNumber)
{
    string Param = (string)SubstringOf(S, Baslangic - 1, AlanBoyu);
    string T = "";
    for (int i = 0; i < AlanBoyu; i++)
    {
        if (i < StringLength(Param))
        {
            T = (string)ConcatStrings(T, ((char)(((byte[])GetEncodingBytes(GetTextEncoding(), Param))[i] - HexNumber)).ToString());
        }
    }
    return T;
}
/// <summary>
/// An empty or DBNull value in a numeric column (DBNull.ToString() gives "") is replaced with 0.
/// Non-numeric columns are left as they are. Rows are changed in place, so dt itself is never
/// replaced.
/// </summary>
public void SetNullFields(ref DataTable dt)
{
    for (int i = 0; i < GetCollectionCount(GetTableRows(dt)); i++)
    {
        for (int f = 0; f < GetCollectionCount(GetTableColumns(dt)); f++)
        {
            if (!IsNumberField((DataColumn)GetColumnAt(GetTableColumns(dt), f)))
            {
                continue;
            }
            if (StringEquals(GetRowValue(GetRowAt(GetTableRows(dt), i), GetColumnName(GetColumnAt(GetTableColumns(dt), f))).ToString(), ""))
            {
                SetRowValue(GetRowAt(GetTableRows(dt), i), GetColumnName(GetColumnAt(GetTableColumns(dt), f)), (object)0);
            }
        }
    }
}
public System.DateTime CeGetLastRefreshDate(string VTableName)
{
    return ServerGetLastRefreshDate(TaZX04pow, VTableName);
}
/// <summary>
/// Forwards to ServerGetRecord with TaZX04pow and HareketZamanlari.Tumu as fixed arguments.
/// </summary>
public string GetServerRecord(string TableName, string[] KeyField, string[] ValueField,
                              bool DeleteRecord, string ServerTableWhere,
                              ArrayList VSqlParam)
{
    return
        (string)ServerGetRecord(TaZX04pow, TableName, KeyField, ValueField, DeleteRecord,
                                ServerTableWhere, VSqlParam,
                                dravoZo.HareketZamanlari.Tumu);
}
/// <summary>
/// Both Send methods share SendDosyaWithParam and differ only in its boolean flag: false here, true
/// in the RunProcedure variant.
/// </summary>
public bool SendDosya(string VTableName, string Keyfield)
{
    return SendDosyaWithParam(VTableName, Keyfield, false);
}
public bool SendDosyaRunProcedure(string VTableName, string Keyfield)
{
    return SendDosyaWithParam(VTableName, Keyfield, true);
}
/// <summary>
/// When PerakendeSatisProcCalistir is true, the movement builders are skipped, but the
/// sales-invoice step below still runs.
/// </summary>
public void OnlineEntegrasyon(int VRoot, int VRootId, string VTableName, bool PerakendeSatisProcCalistir)
{
    if (!PerakendeSatisProcCalistir)
    {
        // Account movements are built for every root except the six listed values.
        bool CariHareket = VRoot != 325 && VRoot != 704 && VRoot != 301 && VRoot != 101 && VRoot != 304 && VRoot != 0;
        // One root can reach several builders; MusteriCekGiris_503, for example, triggers both a
        // cash movement and a cheque movement, plus an account movement unless its value is among
        // the exclusions above.
        if (CariHareket)
        {
            CariHareketOlustur(VTableName, VRoot, VRootId);
        }
        if (VRoot == uCi4Ls1GX.NakitTahsilat_406 ||
            VRoot == uCi4Ls1GX.MusteriCekGiris_503 ||
            VRoot == uCi4Ls1GX.MusteriSenetGiris_511 ||
            VRoot == uCi4Ls1GX.GiderFisi_803 ||
            VRoot == uCi4Ls1GX.KasaOdemeBanka_704)
        {
            KasaHareketOlustur(VTableName, VRoot, VRootId);
        }
        if (VRoot == uCi4Ls1GX.KrediKartiTahsilat_605 ||
            VRoot == uCi4Ls1GX.BankaGelenHavale_602 ||
            VRoot == uCi4Ls1GX.KasaOdemeBanka_704)
        {
            BankaHareketOlustur(VTableName, VRoot, VRootId);
        }
        if (VRoot == uCi4Ls1GX.MusteriCekGiris_503 ||
            VRoot == uCi4Ls1GX.MusteriSenetGiris_511)
        {
            CekHareketOlustur(VTableName, VRoot, VRootId);
        }
        if (VRoot == uCi4Ls1GX.GiderFisi_803)
        {
            GiderHareketOlustur(VTableName, VRoot, VRootId);
        }
    }
    // Only sales invoices go on past this point.
    bool VTicari = VRoot == uCi4Ls1GX.SatisFatura_101;
    if (!VTicari)
    {
        return;
    }
    System.Data.DataTable FaturaTable
        = GetDataTable_((string)
                         ConcatStringArray
                         (new string[]
                          {
                              (string)
                              GetString(35370),
                              CompanyWhere(),
                              (string)GetString(35430),
                              VRoot.ToString(),
                              (string)GetString(7086),
                              VRootId.ToString()
                          }));
    // Only the first row of the invoice query is read, and its field is compared as text against a
    // looked-up value.
    bool FatOnayisParam = StringsMatch(GetRowValue(GetRowAt(GetTableRows(FaturaTable), 0), GetString(7564)).ToString(), GetString(7580));
    if (FatOnayisParam)
    {
        // The command text is built from company id, period id and root id joined by looked-up
        // fragments.
        RunCommand_((string)ConcatStringArray(new string[] { (string)GetString(35470), Companyid.ToString(), (string)GetString(35532), Cperiodid.ToString(), (string)GetString(35532), VRootId.ToString(), (string)GetString(35540)}), null);
    }
    bool RetailInvoiceOnayisParam = VRoot == 101;
    if (RetailInvoiceOnayisParam)
    {
        KarmaKoliEntegrasyon(VRoot, VRootId);
    }
}
/// <summary>
/// i and f are stored as parameters as given. The master row's date field feeds four entries: three
/// as its date part and one as its date part plus two days, so a master time of 15:30 gives
/// midnight of that day, and of two days later for that one entry.
/// </summary>
private System.Collections.ArrayList GetHareketParams(DataRow dataRow, DataRow masterRow, int i, int f)
{
    System.Collections.ArrayList Odg = new System.Collections.ArrayList();
    AddParams_(Odg, (string)GetString(4618), (object)FieldToInt(GetRowValue(dataRow, GetString(4618))));
    AddParams_(Odg, (string)GetString(7178), (object)FieldToInt(GetRowValue(dataRow, GetString(7178))));
    AddParams_(Odg, (string)GetString(1064), (object)FieldToInt(GetRowValue(dataRow, GetString(1064))));
    // The parameter name here differs from the field it reads in dataRow.
    AddParams_(Odg, (string)GetString(35610), (object)FieldToInt(GetRowValue(dataRow, GetString(26814))));
    AddParams_(Odg, (string)GetString(6126), (object)
                     FieldToDateTime
                     (GetRowValue
                          (masterRow, GetString(6126))).Date);
    AddParams_(Odg, (string)GetString(35640), (object)
                     FieldToDateTime
                     (GetRowValue
                          (masterRow, GetString(6126))).Date);
    AddParams_(Odg, (string)GetString(35670), (object)FieldToDateTime(GetRowValue
            (masterRow, GetString(6126))).AddDays(2).Date);
    AddParams_(Odg, (string)GetString(6768), (object)FieldToInt(GetRowValue(masterRow, GetString(6768))));
    AddParams_(Odg, (string)GetString(9562), (object)FieldToInt(GetRowValue(dataRow, GetString(9562))));
    AddParams_(Odg, (string)GetString(7910), (object)"");
    // The float value comes from a different field than the parameter's name key.
    AddParams_(Odg, (string)GetString(12800), (object)FieldToFloat(GetRowValue(dataRow, GetString(3710))));
    AddParams_(Odg, (string)GetString(12546), (object)i);
    AddParams_(Odg, (string)GetString(12558), (object)f);
    AddParams_(Odg, (string)GetString(12574), (object)
                     GetRowValue
                     (masterRow, GetString(7444)).ToString());
    AddParams_(Odg, (string)GetString(12604), (object)GetRowValue(dataRow, GetString(7428)).ToString());
    AddParams_(Odg, (string)GetString(35696), (object)FieldToInt(GetRowValue(dataRow, GetString(35696))));
    AddParams_(Odg, (string)GetString(11800), (object)
                     FieldToDateTime
                     (GetRowValue
                          (masterRow, GetString(6126))).Date);
    // The last two parameters are always sent as 0.
    AddParams_(Odg, (string)GetString(11430), (object)0);
    AddParams_(Odg, (string)GetString(11406), (object)0);
    return Odg;
}
}
