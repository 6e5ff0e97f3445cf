/*
 * Converts loosely typed values such as text, database field objects and booleans into numbers,
 * booleans and dates, and builds lists of SqlParameter objects held in an ArrayList. The text
 * conversions StrToFloat, StrToInt and StrToDateTime catch any failure and return zero or a fixed
 * fallback instead of throwing, and StrToInt builds on StrToFloat. The parameter helpers look up
 * entries by the name with "@" added in front, so callers pass bare names and can reuse one list
 * across several calls. Most of the remaining members are one-line forwards that give other names
 * to the same few routines.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

public partial class dravoZo
{
    public double Bolme(double pay, double payda)
    {
        double num;
        // A zero on either side gives 0 instead of dividing, so 5 / 0 returns 0 rather than
        // infinity.
        if (pay.Equals(0.0) || payda.Equals(0.0))
        {
            num = 0.0;
        }
        else
        {
            num = pay / payda;
        }
        return num;
    }

    public static bool IsNumeric(object Expression)
    {
        bool result;
        // Bool and DateTime are turned away before the parse attempt, so they never count as
        // numbers even if their text would parse.
        if (Expression == null || Expression is DateTime || Expression is bool)
        {
            return false;
        }
        if (Expression is short || Expression is int || Expression is long || Expression is decimal || Expression is float || Expression is double)
        {
            return true;
        }
        // Any other type, such as byte or char, counts as numeric only when ParseDouble accepts
        // its text without throwing.
        try
        {
            if (Expression is string)
            {
                ParseDouble(Expression as string);
            }
            else
            {
                ParseDouble(Expression.ToString());
            }
            result = true;
        }
        catch
        {
            result = false;
        }
        return result;
    }

    public double StrToFloat(string str)
    {
        double result;
        // Null is mapped to empty text so the comparisons below never see null.
        if (str == null)
        {
            str = "";
        }
        try
        {
            // Empty text becomes "0", so null and "" both go through ConvertTextToDouble("0").
            if (str == "0" || str == "")
            {
                str = "0";
            }
            str = Convert.ToString(str);
            // The literal text "False" yields 0 instead of reaching the parser.
            if (str == "" || str == "False")
            {
                result = 0.0;
            }
            else
            {
                result = ConvertTextToDouble(str);
            }
        }
        catch
        {
            result = 0.0;
        }
        return result;
    }

    public double StrToFloatWithDesSep(string str)
    {
        double result;
        if (str == null)
        {
            str = "";
        }
        try
        {
            if (str == "0" || str == "")
            {
                str = "0";
            }
            str = Convert.ToString(str);
            // Before parsing, the two strings looked up by number are each replaced with the text
            // from DecimalSeperator(). If ReplaceText returns something that is not a string, the
            // cast throws and the catch below returns 0.0.
            str = (string)ReplaceText(str, GetString(440), DecimalSeperator());
            str = (string)ReplaceText(str, GetString(434), DecimalSeperator());
            if (str == "" || str == "False")
            {
                result = 0.0;
            }
            else
            {
                result = ConvertTextToDouble(str);
            }
        }
        catch
        {
            result = 0.0;
        }
        return result;
    }

    public string BooleanToStr(bool Value)
    {
        string result;
        try
        {
            if (Value)
            {
                result = "1";
            }
            else
            {
                result = "0";
            }
        }
        catch
        {
            result = "0";
        }
        return result;
    }

    public bool StrToBoolean(string Value)
    {
        bool result;
        try
        {
            // Only the exact text "1" is true. "true", " 1" and null all give false, and null does
            // not throw.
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

    public DateTime StrToDateTime(string Deger)
    {
        DateTime result;
        try
        {
            // Empty text and any parse failure both use the same fixed fallback text, so callers
            // always get a DateTime back. Null is not treated as empty: it goes straight to
            // ParseDateTime.
            if (Deger == "")
            {
                result = ParseDateTime("010101");
            }
            else
            {
                result = ParseDateTime(Deger);
            }
        }
        catch
        {
            result = ParseDateTime("010101");
        }
        return result;
    }

    public int StrToInt(string str)
    {
        int result;
        double num;
        try
        {
            if (str == "")
            {
                result = 0;
            }
            else
            {
                // The text is first read as a double, then formatted with no decimals, which
                // rounds it; for example "12.7" gives 12.7, then "13", then 13. A failure at
                // either step, including a value too large for an int, gives 0.
                num = StrToFloat(str);
                result = ParseInt32(num.ToString("0"));
            }
        }
        catch
        {
            result = 0;
        }
        return result;
    }

    public SqlDataAdapter CreateDataAdaptor(SqlDataAdapter daSource, string Selsql)
    {
        // The select command has to be on the adapter before the SqlCommandBuilder is made,
        // because the builder derives the INSERT statement from that SELECT.
        SqlCommand selectCommand = CreateCommand(Selsql, null);
        daSource.SelectCommand = selectCommand;
        SqlCommandBuilder sqlCommandBuilder = new SqlCommandBuilder(daSource);
        // Only InsertCommand is set explicitly. The same adapter instance is changed in place and
        // then returned.
        daSource.InsertCommand = sqlCommandBuilder.GetInsertCommand();
        return daSource;
    }

    public void CeAddParams(ArrayList SqlParams, string ParameterName, object Value)
    {
        ExecuteWithParameterList(database, SqlParams, ParameterName, Value);
    }

    public SqlParameter GetParamValue(ArrayList SqlParams, string ParameterName)
    {
        bool found = false;
        SqlParameter sqlParameter = new SqlParameter();
        // A linear search with an exact, case-sensitive match on "@" + name: "ID" finds "@ID" but
        // not "ID" or "@id". Every element must be a SqlParameter, or the foreach cast throws.
        foreach (SqlParameter item in SqlParams)
        {
            if (item.ParameterName == "@" + ParameterName)
            {
                sqlParameter = item;
                found = true;
                break;
            }
        }
        SqlParameter result;
        // The placeholder SqlParameter created above is thrown away when there is no match, and
        // null is returned.
        if (found)
        {
            result = sqlParameter;
        }
        else
        {
            result = null;
        }
        return result;
    }

    public void AddParams_(ArrayList SqlParams, string ParameterName, object Value)
    {
        bool found = false;
        if (ParameterName.Contains("USER_CODE"))
        {
            Value = ConvertToDateTime(Value);
        }
        SqlParameter sqlParameter = new SqlParameter();
        // Works as an upsert: an existing parameter with the same prefixed name has its value
        // overwritten in place, and the list grows only when the name is new.
        foreach (SqlParameter item in SqlParams)
        {
            if (item.ParameterName == "@" + ParameterName)
            {
                sqlParameter = item;
                found = true;
                break;
            }
        }
        sqlParameter.ParameterName = "@" + ParameterName;
        // A bool is stored as the int 1 or 0, matching the convention of BooleanToStr.
        if (Value is bool)
        {
            Value = (bool)Value ? 1 : 0;
        }
        sqlParameter.Value = Value;
        if (!found)
        {
            SqlParams.Add(sqlParameter);
        }
    }

    public void CeAddParams(ArrayList SqlParams, string ParameterName, object Value, DbType VDbType)
    {
        ExecuteWithDbType(database, SqlParams, ParameterName, Value, VDbType);
    }

    public void AddParams_(ArrayList SqlParams, string ParameterName, object Value, DbType VDbType)
    {
        bool found = false;
        SqlParameter sqlParameter = new SqlParameter();
        foreach (SqlParameter item in SqlParams)
        {
            if (item.ParameterName == "@" + ParameterName)
            {
                sqlParameter = item;
                found = true;
                break;
            }
        }
        sqlParameter.ParameterName = "@" + ParameterName;
        // DbType is set before Value, and assigning Value afterwards leaves the explicitly chosen
        // type in place.
        sqlParameter.DbType = VDbType;
        if (Value is bool)
        {
            Value = (bool)Value ? 1 : 0;
        }
        sqlParameter.Value = Value;
        if (!found)
        {
            SqlParams.Add(sqlParameter);
        }
    }

    public void AddParameterValue(string ParameterName, object Value, ArrayList SqlParams)
    {
        // Defaults to a VarChar of size 50. All three AddParameterValue overloads end in
        // AddParameterValueCe.
        AddParameterValue(ParameterName, Value, SqlDbType.VarChar, 50, SqlParams);
    }

    public void AddParameterValue(string ParameterName, object Value, int size, ArrayList SqlParams)
    {
        AddParameterValue(ParameterName, Value, SqlDbType.VarChar, size, SqlParams);
    }

    public void AddParameterValue(string ParameterName, object Value, SqlDbType dbType, int size, ArrayList SqlParams)
    {
        AddParameterValueCe(ParameterName, Value, dbType, size, SqlParams);
    }

    public void AddParameterValue_(string ParameterName, object Value, SqlDbType dbType, int size, ArrayList SqlParams)
    {
        SqlParameter sqlParameter = new SqlParameter();
        // Unlike AddParams_, the name is used exactly as given with no "@" added. The parameter is
        // always appended, even if the list already holds one with that name.
        sqlParameter.ParameterName = ParameterName;
        sqlParameter.Value = Value;
        sqlParameter.Size = size;
        SqlParams.Add(sqlParameter);
    }

    /// <summary>
    /// Each of the following one-line members only forwards to FieldToFloat, FieldToInt,
    /// StrToFloat, StrToInt or another routine named in its body, so any change in behaviour
    /// belongs in those targets.
    /// </summary>
    public double Field(object dt) => FieldToFloat(dt);

    public double ToDouble(object dt) => FieldToFloat(dt);

    public double XDeOldecek(object dt) => FieldToFloat(dt);

    public double ObjToDouble(object dt) => FieldToFloat(dt);

    public double DOUBLEPARSE(object dt) => FieldToFloat(dt);

    public double ReplacetoDot(object dt) => FieldToFloat(dt);

    public double NoktaDuzelt(object dt) => FieldToFloat(dt);

    public int ObjToInt(object dt) => FieldToInt(dt);

    public double cLib_C_cDouble(string str) => StrToFloat(str);

    public double en_trunc(string str) => StrToFloat(str);

    public double SayiDuzelt(string str) => StrToFloat(str);

    public double NuToDouble(string str) => StrToFloat(str);

    public double ConvertToDouble(string str) => StrToFloat(str);

    public double StrToDouble(string str) => StrToFloat(str);

    public double myParseDouble(string str) => StrToFloat(str);

    public double Round(double value) => RoundToDefault(value);

    public double Yuvarla(double value, int digits) => RoundToPlaces(value, digits);

    public void ParamAdd(ArrayList SqlParams, string ParameterName, object Value) => AddParams_(SqlParams, ParameterName, Value);

    public double NM(object dt) => FieldToFloat(dt);

    public double NuToDouble(object dt) => FieldToFloat(dt);

    public double GetNumberOrNull(object dt) => FieldToFloat(dt);

    public int VarToInt(object dt) => FieldToInt(dt);

    public int trxSecilenAlan(object dt) => FieldToInt(dt);

    public int ToInt(object dt) => FieldToInt(dt);

    /// <summary>
    /// The explicit double-to-decimal cast throws OverflowException for NaN, infinity or values
    /// beyond the range of decimal.
    /// </summary>
    public decimal ToDecimal(object dt) => (decimal)FieldToFloat(dt);

    public DateTime ToDateTime(object dt) => FieldToDateTime(dt);

    /// <summary>
    /// Like Basic's Val: a field value gives a whole number, typed text gives a decimal number.
    /// </summary>
    public int Val(object dt) => FieldToInt(dt);

    public double Val(string str) => StrToFloat(str);

    public int DataGetValue(object dt) => FieldToInt(dt);

    public double DataGetValue(string str) => StrToFloat(str);

    public double GetNumber(string str) => StrToFloat(str);

    public int GetNumberToInt(string str) => StrToInt(str);

    public int cLib_C_cInt(string str) => StrToInt(str);

    /// <summary>
    /// Surrounding whitespace is trimmed first, and null becomes empty text, which StrToInt turns
    /// into 0.
    /// </summary>
    public int CleanStr(string str) => StrToInt(str == null ? "" : str.Trim());

    public double NoktaDuzelt2(string str) => StrToFloatWithDesSep(str);

    public double TeraziHesapla(string str) => StrToFloatWithDesSep(str);

    /// <summary>
    /// Text that is not a whole number not below zero gives 0.
    /// </summary>
    public int UInt32TryParse(object dt)
    {
        uint value;
        // Convert.ToString turns null into empty text, which fails TryParse and returns 0. Parsing
        // uses the current culture.
        if (!uint.TryParse(Convert.ToString(dt), out value))
        {
            return 0;
        }
        // Values above int.MaxValue are clamped rather than wrapped, so 3000000000 returns
        // 2147483647.
        return value > int.MaxValue ? int.MaxValue : (int)value;
    }

    public decimal DecTryParse(string str)
    {
        decimal value;
        // Parses with the current culture. Null, empty or malformed text gives 0m.
        return decimal.TryParse(str, out value) ? value : 0m;
    }

    /// <summary>
    /// Throws on text that is not a whole number.
    /// </summary>
    public int xStr(string str) => Convert.ToInt32(str);

    public static int ax(object value) => ObjectToInt(value);

    /// <summary>
    /// Money and YuvarlaTeminat both call RoundAmount, so they always round the same way.
    /// </summary>
    public double Money(double value) => RoundAmount(value);

    public double YuvarlaTeminat(double value) => RoundAmount(value);

    public DateTime GetSysLongDate(string Deger) => StrToDateTime(Deger);

    /// <summary>
    /// A property with no backing field, so every read calls GetDate again.
    /// </summary>
    public DateTime ToDayDate => GetDate();

    public DateTime getCurrentDataTime() => GetDateTime();

    public bool ToBool(object dt) => FieldToBoolean(dt);

    public bool ObjToBool(object dt) => FieldToBoolean(dt);

    /// <summary>
    /// Both ara and StrPad forward their arguments unchanged to KarakterTamamla.
    /// </summary>
    public string ara(string STR, string chr, int kactane, bool SonunaEkle) => KarakterTamamla(STR, chr, kactane, SonunaEkle);

    public string StrPad(string STR, string chr, int kactane, bool SonunaEkle) => KarakterTamamla(STR, chr, kactane, SonunaEkle);

    public double GetDoubleValue(object dt) => FieldToFloat(dt);

    public int GetIntValue(object dt) => FieldToInt(dt);
}
