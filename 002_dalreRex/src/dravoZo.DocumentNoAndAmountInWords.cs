/*
 * Generates sequential document numbers, converts amounts to Turkish words, and offers small
 * DataTable and window-drawing helpers. GetFisNoEIslem reads a terminal's last stored number from
 * the database and tries increasing counters until one is unused. GetFisNoXml keeps a daily
 * counter per transaction type in Config.ini and calls itself again while its candidate already
 * exists. Both rely on record-existence checks of query results and dispose their DataTable in a
 * finally block.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Security.Cryptography;
using FastReport;
using FastReport.Data;
using Ionic.Zlib;
using INI;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static System.Int32;
using YazarKasaDll;



public partial class dravoZo
{
    public string GetFisNoEIslem(string TerminalNo, int BelgeType)
    {
        int Kayitsayisi = 0;
        string LastFisNo = "";
        string TarihStr = "";
        string GrupKodu = "";
        string YeniFisNo = "";
        ArrayList Liste = null;

        Liste = new ArrayList();
        CeAddParams(Liste, "terminal_kodu", TerminalNo);

        // The two arrays are parallel: one index picks both the number column and the column
        // holding the group code. Index 3 reuses the columns of index 0.
        string[] FisAlaniList = { "zrapor_no", "tf61_no", "tf71_no", "zrapor_no" };
        string[] KayitAlaniList = { "zrapor_et", "tf61_et", "tf71_et", "zrapor_et" };

        // Types 4, 5 and 6 fold onto indexes 0, 1 and 2, and 99 folds onto 3, so they read the
        // same columns as those types.
        if (BelgeType == 4)
        {
            BelgeType = 0;
        }
        else if (BelgeType == 5)
        {
            BelgeType = 1;
        }
        else if (BelgeType == 6)
        {
            BelgeType = 2;
        }

        if (BelgeType == 99)
        {
            BelgeType = 3;
        }

        DataTable Q = CeGetDataTableForParams(GetString(4180) + KayitAlaniList[BelgeType] + GetString(434) +
                                              FisAlaniList[BelgeType] + GetString(4198), Liste);

        try
        {
            if (!KayitVarmi(Q))
            {
                throw new ArgumentException(GetEInvoiceDefinitionsMissingMessage(msg) + TerminalNo);
            }

            // With no previous number, the current year plus a fixed suffix stands in, so the year
            // check below passes and counting continues from that suffix's trailing digits.
            if (string.IsNullOrEmpty(Q.Rows[0][FisAlaniList[BelgeType]].ToString()))
            {
                DateTime mec = DateTime.Now;
                TarihStr = mec.Year.ToString();
                LastFisNo = TarihStr + GetString(4302);
            }
            else
            {
                // A stored number must be 13 characters: a four-character year followed by a
                // nine-digit counter.
                if (Q.Rows[0][FisAlaniList[BelgeType]].ToString().Length != 13)
                {
                    throw new ArgumentException(string.Format(GetEInvoiceNotSuitableMessage(msg),
                        BelgeType == 0 ? GetEInvoiceMessage(msg) : GetEArchiveMessage(msg)));
                }

                LastFisNo = Q.Rows[0][FisAlaniList[BelgeType]].ToString();
            }

            TarihStr = LastFisNo.Substring(0, 4);
            // The counter carries on only within the same year. For example, if the stored value
            // starts with the current year and ends in 000000041, counting resumes from 41. A
            // different year resets the counter to 0.
            if (TarihStr == DateTime.Now.Year.ToString())
            {
                LastFisNo = LastFisNo.Substring(LastFisNo.Length - 9, 9);
                Kayitsayisi = FieldToInt(LastFisNo);
            }
            else
            {
                TarihStr = DateTime.Now.Year.ToString();
                Kayitsayisi = 0;
            }

            GrupKodu = Q.Rows[0][KayitAlaniList[BelgeType]].ToString().Replace(GetString(4324), "");

            // The group code must be exactly three characters after the configured text is
            // stripped, because it forms the fixed prefix of every generated number.
            if (GrupKodu.Length != 3)
            {
                throw new ArgumentException(string.Format(GetBranchGroupCodeMissingMessage(msg),
                    BelgeType == 0 ? GetEInvoiceMessage(msg) : GetEArchiveMessage(msg)));
            }

            // The counter is incremented before each attempt, and the loop repeats while a lookup
            // finds the candidate, so numbers already in use are skipped. Continuing the example,
            // the first candidate carries 000000042.
            do
            {
                Kayitsayisi++;
                YeniFisNo = string.Format(GetString(4330), GrupKodu, TarihStr, Kayitsayisi.ToString().PadLeft(9, '0'));
            }
            while (KayitVarmi(CeGetDataTable(GetString(4352) + YeniFisNo + GetString(2794))));
        }
        finally
        {
            if (Q != null) Q.Dispose();
        }

        return YeniFisNo;
    }

    public string GetFisNoXml(string TransType, bool Identity, bool error = false)
    {


        DateTime tarih;
        string SqlTarih;
        string XmlNo;
        INI.IniFile FileINI;
        int Kayitsayisi;
        string KayitNoStr;

        tarih = DateTime.Today;
        // The date is in yyMMdd form. It marks the day the counter belongs to and also goes into
        // the generated number.
        SqlTarih = tarih.Year.ToString().Substring(2, 2) + tarih.Month.ToString("00") + tarih.Day.ToString("00");

        FileINI = new INI.IniFile(ProgramPath + "\\Config.ini");

        // On the first call of a new day, the stored date is updated and this type's counter
        // restarts at 1.
        if (FileINI.IniReadValue(GetString(4484) + TransType, GetString(4508)) != SqlTarih)
        {
            FileINI.IniWriteValue(GetString(4484) + TransType, GetString(4508), SqlTarih);
            FileINI.IniWriteValue("AYAR", TransType, "1");
        }

        Kayitsayisi = StrToInt(FileINI.IniReadValue("AYAR", TransType));
        // With error set, the value is stepped back one. With Identity set, that lower value is
        // written back, so the previous number is produced again.
        if (error)
        {
            Kayitsayisi--;
        }

        if (error)
        {
            if (Identity)
            {
                FileINI.IniWriteValue("AYAR", TransType, Kayitsayisi.ToString());
            }
        }
        else if (Identity)
        {
            FileINI.IniWriteValue("AYAR", TransType, (Kayitsayisi + 1).ToString());
        }

        KayitNoStr = KarakterTamamla(Kayitsayisi.ToString(), "0", 4, false);
        XmlNo = Deviceid + GetString(4548) + SqlTarih + GetString(4548) + KayitNoStr;

        if (TransType == GetString(4554))
        {
            XmlNo = "C0" + XmlNo;
        }

        DataTable Q = CeGetDataTable(GetString(4572) + TransType + GetString(4668) + XmlNo + GetString(2794));
        try
        {
            if (KayitVarmi(Q))
            {
                // When the candidate already exists and the counter was not yet advanced, it is
                // advanced here so the recursive call moves on to the next value.
                if (!Identity)
                {
                    FileINI.IniWriteValue("AYAR", TransType, (Kayitsayisi + 1).ToString());
                }
                XmlNo = GetFisNoXml(TransType, Identity, false);
            }
        }
        finally
        {
            if (Q != null) Q.Dispose();
        }

        return XmlNo;
   
    }

    //
    // LockScreen
    //
    public void LockScreen(IntPtr mhandle)
    {
        // LockWindowUpdate disables drawing in the given window until it is called again with
        // IntPtr.Zero.
        LockWindowUpdate(mhandle);
    }
    //
    // UnLockScreen
    //
    public void UnLockScreen()
    {
        LockWindowUpdate(IntPtr.Zero);
    }

    public string yaziyaCevir(double tutar)
    {
        // Formatting to two decimals and normalizing the separator to a comma lets the integer
        // part and the kuruş digits be sliced out by position.
        string str = tutar.ToString("0.00").Replace('.', ','); //00.00
        string tam = str.Substring(0, str.IndexOf(','));
        string kurus = str.Substring(str.IndexOf(',') + 1, 2);
        string sonuc = "";

        string[] birler = new[]
        { "", "bir", "iki", "üç", "dört", "beş", "altı", "yedi", "sekiz", "dokuz" };

        string[] onlar = new[]
        {
            "",
            "on",
            "yirmi",
            "otuz",
            "kirk",
            "elli",
            "altmış",
            "yetmiş",
            "seksen",
            "doksan"
        };

        string[] binler = { "katrilyon", "trilyon", "milyar", "milyon", "bin", "" };
        int grupSayisi = 6;
        string buff;
        int uzunluk;

        //tam kisim cevirisi
        tam = tam.PadLeft(grupSayisi * 3, '0');

        for (int i = 0; i < grupSayisi * 3; i += 3)
        {
            buff = "";
            if (tam.Substring(i, 1) != "0")
            {
                // Each group is built from its hundreds, tens and units words plus the scale word,
                // with no spaces between them. For 1234.50, the last group 234 gives "iki" and the
                // hundreds word, then "otuz" and "dört".
                buff = buff + birler[Int32.Parse(tam.Substring(i, 1))] + GetString(5018);
            }

            if (buff == GetString(5028))
            {
                buff = GetString(5018);
            }

            buff = buff + onlar[Int32.Parse(tam.Substring(i + 1, 1))];
            buff = buff + birler[Int32.Parse(tam.Substring(i + 2, 1))];

            // Only a non-empty group receives a scale word, so zero groups add nothing.
            if (buff != "")
            {
                buff = buff + binler[i / 3];
            }

            if (buff == GetString(5044))
            {
                buff = "bin";
            }

            sonuc = sonuc + buff;
        }


        if (sonuc != "")
        {
            sonuc = sonuc + GetString(5060);
        }

        uzunluk = sonuc.Length;

        // The kuruş part is spelled from its tens and units digits. For example, 50 gives "elli".
        if (kurus.Substring(0, 1) != "0")
        {
            sonuc = sonuc + onlar[Int32.Parse(kurus.Substring(0, 1))];
        }

        if (kurus.Substring(1, 1) != "0")
        {
            sonuc = sonuc + birler[Int32.Parse(kurus.Substring(1, 1))];
        }

        // Whether any kuruş words were added decides which closing text is appended.
        if (sonuc.Length > uzunluk)
            sonuc = sonuc + GetString(5072);
        else
            sonuc = sonuc + GetString(5084);

        return sonuc;
    }

    public void DataTableAlanEkle(DataTable dt, string alanadi, string typeCode)
    {
        bool durum;
        DataColumn Column = null;
        durum = typeCode == "double";
        bool durum2 = typeCode == "string";

        // Adding a column that already exists is skipped, so repeated calls are harmless.
        if (dt.Columns[alanadi] != null)
            return;

        // Only the type codes "string" and "double" map to a column type.
        if (durum2)
        {
            Column = new DataColumn(alanadi, typeof (string));
        }
        else if (durum)
        {
            Column = new DataColumn(alanadi, typeof (double));
        }

        Column.Caption = alanadi;
        Column.Prefix = GetString(5122);


        dt.Columns.Add(Column);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool KayıtVarmi(DataTable VData)
    {
        bool tmp_return;
        // A null table and an empty table both count as having no records.
        if ((VData == null))
        {
            tmp_return = false;
        }
        else
        {
            tmp_return = VData.Rows.Count > 0;
        }

        return tmp_return;
    }
}
