/*
 * Extension helpers for loose value conversion, ASCII string filtering and slicing, regex checks,
 * WinForms key filtering, date arithmetic and DataTable reshaping or export. Most methods stand
 * alone; ToFixed and ToInt reuse ToFloat. The To* converters never throw to the caller: they
 * render the value with ToString and return a fixed default (false, 0, zero or a set date) when it
 * is empty or a conversion fails. The DataTable helpers that rename, drop columns or set filters
 * change the passed table in place, while Dedup, SelectRows and ToXml build new objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

public static class ObjectExtension
{
    public static Boolean ToBoolean(this object dt)
    {
        bool returnValue;
        // A null argument makes ToString throw, which the catch turns into false. Surrounding
        // whitespace is not trimmed, so " true" is also false.
        try
        {
            // Only "1" and "True" in any letter case count as true; "yes" gives false.
            if (dt.ToString() == "") { return false; }
            else if (dt.ToString() == "1")
            {
                return true;
            }
            else
            {
                return string.Equals(dt.ToString(), "True", StringComparison.OrdinalIgnoreCase);
            }
        }
        catch
        {
            returnValue = false;
        }
        return returnValue;
    }
    public static Double ToFloat(this object dt)
    {
        double returnValue;
        try
        {
            if (dt.ToString() == "") { return 0; }
            else return Convert.ToDouble(dt.ToString());
        }
        catch
        {
            returnValue = 0;
        }
        return returnValue;
    }
    /// <summary>
    /// Truncates toward zero instead of rounding: 3.14159 with 2 decimals gives 314.159, then 314,
    /// then 3.14; -2.567 with 1 gives -2.5. The result is boxed and parsed again by ToFloat.
    /// </summary>
    public static double ToFixed(double value, uint decimals)
    {
        double pow = Math.Pow(10, decimals);
        return ToFloat(Math.Truncate(Convert.ToDouble(value * pow)) / pow);
    }
    public static Decimal ToDecimal(this object dt)
    {
        decimal returnValue;
        try
        {
            // Empty, null or unparseable input all collapse to zero, so callers cannot tell them
            // apart from a real 0.
            if (dt.ToString() == "") { return Decimal.Zero; }
            else return Convert.ToDecimal(dt.ToString());
        }
        catch
        {
            returnValue = Decimal.Zero;
        }
        return returnValue;
    }
    public static DateTime ToDateTime(this object dt)
    {
        DateTime returnValue;
        try
        {
            // Failures and empty input map to one fixed fallback date; code that needs to detect
            // bad input must compare against that same value.
            if (dt.ToString() == "") { return Convert.ToDateTime("2000/01/01"); }
            else return Convert.ToDateTime(dt.ToString());
        }
        catch
        {
            returnValue = Convert.ToDateTime("2000/01/01");
        }
        return returnValue;
    }
    public static Int32 ToInt(this object dt)
    {
        try
        {
            // Goes through ToFloat so text like "2.7" works: the "0" format rounds it to "3",
            // which then parses to 3. Values outside the Int32 range throw in Convert.ToInt32 and
            // return 0.
            double a = ToFloat(dt);
            return Convert.ToInt32(a.ToString("0"));
        }
        catch
        { return 0; }
    }
    /// <summary>
    /// Keeps only ASCII 0-9 and, when keepSpace is set, spaces, then trims end spaces. "(555)
    /// 123-4567" gives "555 1234567", or "5551234567" with keepSpace false. Interior runs of spaces
    /// survive.
    /// </summary>
    public static String OnlyNumeric(this string theString, Boolean keepSpace = true)
    {
        StringBuilder theResult = null;
        string result = null;
        string theAlphabet = theString;
        int i = 0;
        Char c;

        if (theString == null || theString.Length == 0)
            return "";

        theResult = new StringBuilder();

        while (i < theAlphabet.Length)
        {
            c = theAlphabet[i];
            if (c == ' ' && keepSpace)
            {
                theResult.Append(c);
            }
            else if (c >= '0' && c <= '9')
            {
                theResult.Append(c);
            }
            i++;
        }

        if (theResult.Length > 0)
            result = theResult.ToString().Trim(new char[] { ' ' });
        else
            result = "";

        return result;
    }
    /// <summary>
    /// Same scan as OnlyNumeric but keeps ASCII letters only, so accented letters such as 'é' are
    /// dropped.
    /// </summary>
    public static String OnlyAlpha(this string theString, Boolean keepSpace = true)
    {
        StringBuilder theResult = null;
        string result = null;
        string theAlphabet = theString;
        int i = 0;
        Char c;

        if (theString == null || theString.Length == 0)
            return "";

        theResult = new StringBuilder();

        while (i < theAlphabet.Length)
        {
            c = theAlphabet[i];
            if (c == ' ' && keepSpace)
            {
                theResult.Append(c);
            }
            else if (c >= 'A' && c <= 'Z')
            {
                theResult.Append(c);
            }
            else if (c >= 'a' && c <= 'z')
            {
                theResult.Append(c);
            }
            i++;
        }

        if (theResult.Length > 0)
            result = theResult.ToString().Trim(new char[] { ' ' });
        else
            result = "";

        return result;
    }
    /// <summary>
    /// Union of the OnlyNumeric and OnlyAlpha filters; output keeps the original character order.
    /// </summary>
    public static String OnlyAlphaNumeric(this string theString, bool keepSpace = true)
    {
        StringBuilder theResult = null;
        string result = null;
        string theAlphabet = theString;
        int i = 0;
        Char c;

        if (theString == null || theString.Length == 0)
            return "";

        theResult = new StringBuilder();

        while (i < theAlphabet.Length)
        {
            c = theAlphabet[i];
            if (c == ' ' && keepSpace)
            {
                theResult.Append(c);
            }
            else if (c >= '0' && c <= '9')
            {
                theResult.Append(c);
            }
            else if (c >= 'A' && c <= 'Z')
            {
                theResult.Append(c);
            }
            else if (c >= 'a' && c <= 'z')
            {
                theResult.Append(c);
            }
            i++;
        }

        if (theResult.Length > 0)
            result = theResult.ToString().Trim(new char[] { ' ' });
        else
            result = "";

        return result;
    }
    public static bool IsNumeric(this string value)
    {
        // Requires at least one digit, so "" , "-1" and "1.5" are false. A null value throws from
        // IsMatch.
        Regex isNumber = new Regex(@"^\d+$");
        return isNumber.IsMatch(value);
    }
    public static string Right(this string s, int length)
    {
        string returnValue = null;
        // A negative length is clamped to 0, which returns "" for a non-empty string.
        // Right("abcdef", 3) gives "def"; a length at or beyond s.Length returns s unchanged. A
        // null s throws.
        length = Math.Max(length, 0);

        if (s.Length > length)
            returnValue = s.Substring(s.Length - length, length);
        else
            returnValue = s;

        return returnValue;
    }
    public static string Left(this string s, int length)
    {
        string returnValue = null;
        // Same clamping as Right; Left("abcdef", 3) gives "abc".
        length = Math.Max(length, 0);

        if (s.Length > length)
            returnValue = s.Substring(0, length);
        else
            returnValue = s;

        return returnValue;
    }
    public static Boolean IsValidIPAddress(this string s)
    {
        return Regex.IsMatch(s, "^([1-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])(\\.([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])){3}$");
    }
    public static bool IsGuid(this string s)
    {
        Regex format;

        // Unlike the other validators, null is rejected explicitly with ArgumentNullException.
        if (s == null)
            throw new ArgumentNullException(nameof(s));

        // Three accepted shapes: 32 bare hex digits, the hyphenated 8-4-4-4-12 form optionally
        // wrapped in braces or parentheses, and a comma-separated hex-group form with a nested
        // brace block.
        format = new Regex("^[A-Fa-f0-9]{32}$|" +
           "^({|\\()?[A-Fa-f0-9]{8}-([A-Fa-f0-9]{4}-){3}[A-Fa-f0-9]{12}(}|\\))?$|" +
           "^({)?[0xA-Fa-f0-9]{3,10}(, {0,1}[0xA-Fa-f0-9]{3,6}){2}, {0,1}({)([0xA-Fa-f0-9]{3,4}, {0,1}){7}[0xA-Fa-f0-9]{3,4}(}})$");
        Match match = format.Match(s);

        return match.Success;
    }
    /// <summary>
    /// Each '#' in the mask takes the next input character; every other mask character is copied as
    /// is. "5551234567" with "(###) ###-####" gives "(555) 123-4567". With "5551", leftover '#' are
    /// skipped but literals still appear: "(555) 1-". Extra input beyond the '#' count is dropped.
    /// </summary>
    public static String FormatWithMask(this String input, String mask)
    {
        if (string.IsNullOrEmpty(input))
        {
            return input;
        }

        var output = string.Empty;
        var index = 0;
        foreach (var m in mask)
        {
            if (m == '#')
            {
                if (index < input.Length)
                {
                    output += input[index];
                    index++;
                }
            }
            else
            {
                output += m;
            }
        }

        return output;
    }
    public static void Merge<TKey, TValue>(this IDictionary<TKey, TValue> to, IDictionary<TKey, TValue> data)
    {
        foreach (KeyValuePair<TKey, TValue> kvp in data)
        {
            // Existing keys in the target keep their values; only keys missing from it are added,
            // and the target is changed in place.
            if (!to.ContainsKey(kvp.Key))
            {
                to.Add(kvp.Key, kvp.Value);
            }
        }
    }
    public static Boolean IsValidEmailAddress(this string s)
    {
        return Regex.IsMatch(s, "^([a-zA-Z0-9_\\-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([a-zA-Z0-9\\-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$");
    }
    public static Boolean IsStrongPassword(this string s)
    {
        //lower-alpha (a-z)
        var isValid = Regex.IsMatch(s, "[a-z]");

        //upper-alpha (A-Z)
        if (isValid)
            isValid = Regex.IsMatch(s, "[A-Z]");

        //numeric (0-9)
        if (isValid)
            isValid = Regex.IsMatch(s, "[0-9]");

        //any of the following from the special character set: ~ ! @ # $ % ^
        if (isValid)
            isValid = Regex.IsMatch(s, "[~!@#$%^]");

        // Together with the checks above this needs at least 8 characters plus a lowercase letter,
        // uppercase letter, digit and one of ~!@#$%^. "Passw0rd!" passes, "Passw0rd&" fails
        // because '&' is outside the set.
        if (isValid)
            isValid = s.Length > 7;

        return isValid;
    }
    /// <summary>
    /// Meant for a KeyPress handler: setting Handled to true suppresses the key. Control keys such
    /// as backspace and digits always pass; '.' passes only when IsCalculation is set and the text
    /// has no period yet; everything else, including '-', is blocked.
    /// </summary>
    public static void ValidateNumber(this TextBox txt, KeyPressEventArgs e, Boolean IsCalculation)
    {
        if (Char.IsControl(e.KeyChar))
        {
            return;
        }

        if (Char.IsDigit(e.KeyChar))
        {
            return;
        }

        var isDecimal = e.KeyChar == '.' && IsCalculation;
        if (!isDecimal)
        {
            e.Handled = true;
            return;
        }

        var containsPeriod = txt.Text.IndexOf('.') > -1;
        if (isDecimal && containsPeriod)
        {
            e.Handled = true;
            return;
        }
        e.Handled = false;
    }
    public static DateTime EndOfTheDay(this DateTime date)
    {
        // Sets the last whole millisecond of the day, so using it as the end date in IsInRange
        // includes that whole day. The new value has Kind Unspecified whatever the input Kind was.
        return new DateTime(date.Year, date.Month, date.Day,
                            23, 59, 59, 999);
    }
    public static DateTime AddTime(this DateTime date, int hour, int minutes)
    {
        // TimeSpan normalizes overflow and signs: AddTime(d, 2, 90) adds 3 hours 30 minutes, and
        // negative values move backward.
        return date + new TimeSpan(hour, minutes, 0); ;
    }
    public static bool IsInRange(this DateTime currentDate, DateTime beginDate, DateTime endDate)
    {
        // Both ends are inclusive; if beginDate is after endDate the result is false for every
        // date.
        return currentDate >= beginDate && currentDate <= endDate;
    }
    public static void WriteXMLForReport(this DataTable tblIn, string path, string outputName)
    {
        string xmlpath;

        // Renaming the table is a lasting side effect on the caller's table. The path is
        // concatenated directly, so it must already end with a separator; only the schema, not row
        // data, is written.
        tblIn.TableName = outputName;
        xmlpath = path + outputName + ".xmls";

        tblIn.WriteXmlSchema(xmlpath, true);
    }
    public static void RemoveColumn(this DataTable dt, string columnName)
    {
        if (dt != null && !string.IsNullOrEmpty(columnName) && dt.Columns.Contains(columnName))
        {
            int index = dt.Columns.IndexOf(columnName);
            dt.Columns.RemoveAt(index);
            // AcceptChanges commits every pending row change in the table, not just the column
            // removal, so row states reset to Unchanged.
            dt.AcceptChanges();
        }
    }
    public static void RenameColumn(this DataTable dt, string oldName, string newName)
    {
        if (dt != null)
        {
            if (!string.IsNullOrEmpty(oldName) && !string.IsNullOrEmpty(newName) && oldName != newName)
            {
                int index = dt.Columns.IndexOf(oldName);
                if (index >= 0)
                {
                    // Assigning a name already used by another column in the table throws; an
                    // absent oldName is silently ignored.
                    dt.Columns[index].ColumnName = newName;
                    dt.AcceptChanges();
                }
            }
        }
    }
    /// <summary>
    /// Keeps the first row for each key and drops later ones: keys A, B, A give rows A, B. Keys are
    /// compared as strings, so DBNull and "" count as the same key. Clone copies schema only, and
    /// the nested scan is quadratic in row count.
    /// </summary>
    public static DataTable Dedup(this DataTable tblIn, string KeyColName)
    {
        DataTable tblOut = tblIn.Clone();
        foreach (DataRow drIn in tblIn.Rows)
        {
            bool include = false;
            string key = drIn[KeyColName].ToString();
            foreach (DataRow drOut in tblOut.Rows)
            {
                if (drOut[KeyColName].ToString() == key)
                {
                    include = true;
                    break;
                }
            }

            if (!include)
                tblOut.ImportRow(drIn);
        }

        return tblOut;
    }
    public static DataTable SelectRows(this DataTable dt, string whereExpression, string orderByExpression)
    {
        DataTable processedDataTable = default(DataTable);
        // Filter and sort are set on the table's shared DefaultView and stay set after the call,
        // affecting anything else bound to that view. ToTable copies the visible rows in sorted
        // order into a new table.
        DataView dataView = dt.DefaultView;
        dataView.RowFilter = whereExpression;
        dataView.Sort = orderByExpression;
        processedDataTable = dataView.ToTable();
        return processedDataTable;
    }
    public static Boolean EqualsByContent(this DataTable thisDataTable, DataTable otherDataTable)
    {
        bool areEqual;
        if (thisDataTable.Columns.Count != otherDataTable.Columns.Count ||
            thisDataTable.Rows.Count != otherDataTable.Rows.Count)
        {
            areEqual = false;
        }
        else
        {
            int row = 0;
            while (row < thisDataTable.Rows.Count)
            {
                int column = 0;
                while (column < thisDataTable.Columns.Count)
                {
                    // Compares cells by position with object.Equals, so column names are ignored
                    // and a boxed int 1 differs from a long 1; DBNull equals DBNull.
                    if (!thisDataTable.Rows[row][column].Equals(otherDataTable.Rows[row][column]))
                    {
                        areEqual = false;
                        return areEqual;
                    }
                    column++;
                }
                row++;
            }
            areEqual = true;
        }
        return areEqual;
    }
    public static void ToCSV(this DataTable table, String delimiter, Boolean includeHeader)
    {
        StringBuilder sb = new StringBuilder();
        if (includeHeader)
        {
            foreach (DataColumn dc in table.Columns)
            {
                sb.Append(dc.ColumnName + delimiter);
            }
            // Decrementing Length cuts off one trailing character, the last delimiter; the Remove
            // call itself removes nothing.
            sb.Remove(--sb.Length, 0);
            sb.Append(Environment.NewLine);
        }
        foreach (DataRow dr in table.Rows)
        {
            object[] rowitem;
            int item;
            object o;
            Boolean isDBnull;
            string value;

            rowitem = dr.ItemArray;
            for (item = 0; item < rowitem.Length; item++)
            {
                o = rowitem[item];
                isDBnull = o is DBNull;
                // DBNull becomes an empty field, while every other value is quoted with inner
                // quotes doubled, so "a\"b" becomes "\"a\"\"b\"".
                if (isDBnull)
                {
                    sb.Append(delimiter);
                }
                else
                {
                    value = o.ToString();
                    value = value.Replace("\"", "\"\"");
                    value = "\"" + value + "\"";
                    sb.Append(value + delimiter);
                }
            }
            sb.Remove(--sb.Length, 0);
            sb.Append(Environment.NewLine);
        }

        // Appends to CV.csv in the current working directory, so repeated calls accumulate rows
        // and headers.
        using (StreamWriter sw = new StreamWriter(@"CV.csv", true))
        {
            sw.Write(sb.ToString());
        }
    }
    public static XDocument ToXml(this DataTable dt, string rootName)
    {
        XDocument xDoc = new XDocument();
        xDoc.Declaration = new XDeclaration("1.0", "utf-8", String.Empty);
        xDoc.Add(new XElement(rootName));

        foreach (DataRow row in dt.Rows)
        {
            // Each row becomes an element named after the table with one child per column; column
            // or table names that are not valid XML names throw. DBNull values become empty text.
            XElement element = new XElement(dt.TableName);
            foreach (DataColumn col in dt.Columns)
            {
                element.Add(new XElement(col.ColumnName, row[col].ToString().Trim(new char[] { ' ' })));
            }

            if (xDoc.Root != null) xDoc.Root.Add(element);
        }

        return xDoc;
    }
    public static T Clone<T>(this DataRow dataRow, DataTable parentTable) where T : DataRow
    {
        // NewRow gives a detached row with the table's schema; it is not added to Rows. The cast
        // throws if the table's row type is not T.
        T returnValue = (T)parentTable.NewRow();
        returnValue.ItemArray = dataRow.ItemArray;
        return returnValue;
    }
    public static Hashtable ToHashTable(this DataRow dr)
    {
        // Keys are column names and values are raw cell objects, DBNull included.
        Hashtable returnValue = new Hashtable(dr.ItemArray.Length);
        foreach (DataColumn dc in dr.Table.Columns)
        {
            returnValue.Add(dc.ColumnName, dr[dc.ColumnName]);
        }
        return returnValue;
    }
    public static string ItemArrayString(this DataRow dr, string separator)
    {
        // Values are neither quoted nor escaped, so a separator inside a value makes the output
        // ambiguous; DBNull cells become empty strings.
        return String.Join(separator, dr.ItemArray);
    }
    public static string ItemArrayString(this DataRow dr)
    {
        // Same as the overload above with a comma separator.
        return String.Join(",", dr.ItemArray);
    }
}
