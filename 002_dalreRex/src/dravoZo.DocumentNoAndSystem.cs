/*
 * Builds the next receipt number by incrementing the digit part of the last stored number and
 * writing it back to SYSGLOBALVARS. It also opens a search dialog, reads the primary screen size,
 * sets the system clock and folds Turkish letters to plain Latin ones. Both numbering methods
 * reuse the shared dsTemp field, and each query overwrites it. CeGetLastEvrakFisNo goes through
 * the Ce-prefixed data calls and takes ROOT from the settings row, while GetLastEvrakFisNo_ uses
 * the underscore calls and takes Root from its caller.
 */
using System;
using System.Windows.Forms;
using dalreRex;


public partial class dravoZo
{
    /// <summary>
    /// Returns the next number for VReceiptType and stores it as GVCLOSINGNO, so every call
    /// advances the counter even if the caller never uses the number.
    /// </summary>
    public string CeGetLastEvrakFisNo(int VReceiptType)
    {
        string a = "", b = "", c = "", e = "";
        int g = 0;

        dsTemp = CeGetDataTable("SELECT * FROM " + CompanyWhere() + "SYSGLOBALVARS WHERE VGLOBALVARTYPE=" + VReceiptType);
        if (dsTemp.Rows.Count > 0)
        {
            b = dsTemp.Rows[0]["GVCLOSINGNO"].ToString();
            g = StrToInt(dsTemp.Rows[0]["ROOT"].ToString());
        }
        if (b == "")
        {
            // With no stored closing number, the highest FISNO for this ROOT
            // becomes the base. g stays 0 when no SYSGLOBALVARS row exists.
            dsTemp = CeGetDataTable("SELECT [FISNO] FROM " + CompPeriodWhere() + "EVRAK WHERE (ROOT=" + g + ") ORDER BY [FISNO] DESC");
            if (dsTemp.Rows.Count > 0)
                b = dsTemp.Rows[0]["FISNO"].ToString();
        }
        // Sorts each character into the non-digit prefix c or the digit string e wherever it sits,
        // so "A1B2" yields prefix "AB" and digits "12", and the rebuilt number puts all letters
        // first ("AB13").
        for (int p = 0; p < b.Length; p++)
        {
            a = b.Substring(p, 1);
            if ("0123456789".Contains(a))
                e += a;
            else
                c += a;
        }
        b = e;
        // Increments the digits and left-pads with zeros to the old digit width. For example,
        // "AB0099" gives e "0099", then 99+1=100, padded to "0100", giving "AB0100"; "999" grows
        // to "1000" because padding never trims.
        b = (StrToInt(b) + 1).ToString();
        while (b.Length < e.Length)
            b = "0" + b;
        b = c + b;
        CeRunCommand("UPDATE SYSGLOBALVARS SET GVCLOSINGNO='" + b + "' FROM " + CompanyWhere() + "SYSGLOBALVARS WHERE VGLOBALVARTYPE=" + VReceiptType, null);
        return b;
    }

    /// <summary>
    /// Uses the same prefix-and-digits increment as CeGetLastEvrakFisNo, but the EVRAK lookup
    /// filters on the caller's Root, and g records whether the base number came from EVRAK rather
    /// than from the settings row.
    /// </summary>
    public string GetLastEvrakFisNo_(int Root, int VReceiptType)
    {

        string a = "", b = "", c = "", e = "";
        bool g = false;
        dsTemp = GetDataTable_("SELECT * FROM " + CompanyWhere() + "SYSGLOBALVARS WHERE VGLOBALVARTYPE=" + VReceiptType);
        if (dsTemp != null && dsTemp.Rows.Count > 0)
        {
            b = dsTemp.Rows[0]["GVCLOSINGNO"].ToString();
        }
        if (b == "")
        {
            dsTemp = GetDataTable_("SELECT [FISNO] FROM " + CompPeriodWhere() + "EVRAK WHERE (ROOT=" + Root + ") ORDER BY [FISNO] DESC");
            if (dsTemp.Rows.Count > 0)
            {
                b = dsTemp.Rows[0]["FISNO"].ToString();
                g = true;
            }
        }
        for (int r = 0; r < b.Length; r++)
        {
            a = b.Substring(r, 1);
            if ("0123456789".Contains(a))
                e += a;
            else
                c += a;
        }
        b = e;
        b = (StrToInt(b) + 1).ToString();
        while (b.Length < e.Length)
            b = "0" + b;
        b = c + b;
        // Picks the write-back statement by where the base number came from; the settings path
        // updates the VReceiptType row directly.
        if (g)
        {
            RunCommand_("UPDATE SYSGLOBALVARS SET GVCLOSINGNO='" + b + "' FROM " + CompPeriodWhere() + "EVRAK WHERE (ROOT=" + Root + ") ORDER BY [FISNO]", null);
        }
        else
        {
            RunCommand_("UPDATE SYSGLOBALVARS SET GVCLOSINGNO='" + b + "' FROM " + CompanyWhere() + "SYSGLOBALVARS WHERE VGLOBALVARTYPE=" + VReceiptType, null);
        }
        return b;
    }



    #region Ara
    public string AlanAra(string VTableName, string VShowFields, string VReturnField, string VFieldsWidth, string VShowFieldsCaption, string VLocateField, string VAraText, bool Online)
    {
        return AlanAra(VTableName, VShowFields, VReturnField, VFieldsWidth, VShowFieldsCaption, VLocateField, VAraText, Online, false);
    }


    /// <summary>
    /// Opens frmArama modally with the given table, columns and captions, using VAraText as the
    /// initial search. It returns the VReturnField value of the chosen row on OK and an empty
    /// string otherwise.
    /// </summary>
    public string AlanAra(string VTableName, string VShowFields, string VReturnField, string VFieldsWidth, string VShowFieldsCaption, string VLocateField, string VAraText, bool Online, bool VisibleEkstre)
    {
        bool b;
        string VResult = "";
        FRMArama = new frmArama();
        FRMArama.SrvLib = this;
        FRMArama.onlineAra = Online;
        FRMArama.VTableName = VTableName;
        FRMArama.VShowFields = VShowFields;
        FRMArama.VFieldsWidth = VFieldsWidth;
        FRMArama.VReturnField = VReturnField;
        FRMArama.VLocateField = VLocateField;
        FRMArama.VShowFieldsCaption = VShowFieldsCaption;
        SetSearchGridField(FRMArama);
        SetControlTag(FRMArama.dgArama, VTableName);
        InitSearchForm(FRMArama);
        SetSearchSql(FRMArama, VAraText);
        b = ShowFormDialog(FRMArama) == DialogResult.OK;
        if (b)
        {
            // Indexes dsData by the grid's current row index, so this relies on the grid rows
            // staying in the same order as dsData.
            VResult = FRMArama.dsData.Rows[FRMArama.dgArama.CurrentRow.Index][VReturnField].ToString();
        }
        return VResult;
    }
    #endregion

    /// <summary>
    /// Both size methods measure the primary screen, whichever screen the application's forms are
    /// on.
    /// </summary>
    public int ScreenHeight()
    {
        return GetScreenBounds(GetPrimaryScreen()).Height;
    }

    public int ScreenWidth()
    {
        return GetScreenBounds(GetPrimaryScreen()).Width;
    }

    /// <summary>
    /// Dates before 2010 return false without touching the clock. A failure inside SetSystemTime is
    /// only logged and still returns true, so false means an early year or a failure while building
    /// the SYSTEMTIME.
    /// </summary>
    public bool MySetTime(DateTime NewDate)
    {
        try
        {
            if (NewDate.Year < 2010)
                return false;
            SYSTEMTIME st = new SYSTEMTIME();
            st.wYear = Convert.ToInt16(NewDate.Year);
            st.wMonth = Convert.ToInt16(NewDate.Month);
            st.wDay = Convert.ToInt16(NewDate.Day);
            st.wHour = Convert.ToInt16(NewDate.Hour);
            st.wMinute = Convert.ToInt16(NewDate.Minute);
            st.wSecond = Convert.ToInt16(NewDate.Second);
            try
            {
                SetSystemTime(ref st);
            }
            catch
            {
                WriteLog("SetTime Hata!", null);
            }
            return true;
        }
        catch
        {
            return false;
        }
    }
    /// <summary>
     /// WIN-1254 karakter uyumsuzluğunda türkçe karakteri İngiliz karakterine çeviriyor
     /// </summary>
    public string TurkceWinToWin(string Deger)
    {
        // Walks the string one character at a time and copies unlisted characters unchanged; for
        // example, "Gölge Üstü" becomes "Golge Ustu". A null Deger throws on Length, the empty
        // catch absorbs it, and the method returns "".
        string S = "";

        try
        {
            for (int i = 0; i < Deger.Length; i++)
            {
                string Ch = Deger.Substring(i, 1);
                if (Ch == "ý")
                    S += "i";
                else if (Ch == "i")
                    S += "i";
                else if (Ch == "I")
                    S += "I";
                else if (Ch == "İ")
                    S += "I";
                else if (Ch == "Ü")
                    S += "U";
                else if (Ch == "ü")
                    S += "u";
                else if (Ch == "û")
                    S += "u";
                else if (Ch == "ö")
                    S += "o";
                else if (Ch == "Ö")
                    S += "O";
                else if (Ch == "ş")
                    S += "s";
                else if (Ch == "î")
                    S += "i";
                else if (Ch == "ğ")
                    S += "g";
                else
                    S += Ch;
            }
        }
        catch
        {
        }
        return S;
    }
}
