/*
 * Static extension methods of four kinds: conversions that turn any object into a bool, double,
 * DateTime or int and answer a fixed fallback on failure; string filters and format checks; a
 * TextBox key filter and DateTime helpers; and DataTable/DataRow helpers that edit columns,
 * deduplicate, filter, compare and export to CSV or XML. The class holds no state, so the methods
 * can be called in any order. ToInt builds on ToFloat, and the other methods stand alone. Every
 * method is marked NoInlining, so the JIT keeps each one as a separate call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

public static class ObjectExtension
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool ToBoolean(this object dt)
    {
        // Null input makes ToString throw, and the catch turns that into false as well.
        try
        {
            if (dt.ToString() == "")
            {
                return false;
            }

            // "1" and "true" in any letter case give true. Every other value gives false,
            // including "0", an empty string, and null, where ToString throws and the catch answers.
            return dt.ToString() == "1" || string.Equals(dt.ToString(), "True", StringComparison.OrdinalIgnoreCase);
        }
        catch
        {
            return false;
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static double ToFloat(this object dt)
    {
        try
        {
            if (dt.ToString() == "")
            {
                return 0;
            }
            else
            {
                return Convert.ToDouble(dt.ToString());
            }
        }
        catch
        {
            return 0;
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static DateTime ToDateTime(this object dt)
    {
        // Empty, null or unparsable input gives 1970-01-01 at midnight, so callers cannot tell
        // that fallback apart from a real value on that date.
        try
        {
            if (dt.ToString() == "")
            {
                return Convert.ToDateTime("1970-01-01");
            }

            {
                return Convert.ToDateTime(dt.ToString());
            }
        }
        catch
        {
            return Convert.ToDateTime("1970-01-01");
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int ToInt(this object dt)
    {
        // Values outside the Int32 range give 0, because the parse throws and the catch answers.
        // For example, 3000000000 gives 0, and so does any non-numeric input.
        try
        {
            // The "0" format prints the double as a whole number. Whole values come through as
            // they are: "12" gives 12. Values with a fraction are rounded to a whole number
            // before the Int32 parse.
            var x = (dt.ToFloat()).ToString("0");
            return Convert.ToInt32(x);
        }
        catch
        {
            return 0;
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string OnlyNumeric(this string theString, bool keepSpace = true)
    {
        // Only ASCII digits are kept, plus spaces when keepSpace is set. For example, "(555)
        // 123-4567" gives "555 1234567". Spaces inside the text are kept, spaces at either end are
        // trimmed, and input made only of spaces gives "".
        StringBuilder cleanString = new StringBuilder();

        if (theString == null || theString.Length == 0)
        {
            return "";
        }

        string returnString = theString;

        for (int i = 0; i < theString.Length; i++)
        {
            char currentCharacter = theString[i];

            if ((currentCharacter >= '0' && currentCharacter <= '9') || (currentCharacter == ' ' && keepSpace == true))
            {
                cleanString.Append(currentCharacter);
            }
        }

        return cleanString.Length > 0 ? cleanString.ToString().Trim(' ') : "";
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string OnlyAlpha(this string theString, bool keepSpace = true)
    {
        // Only ASCII letters A to Z and a to z are kept, so accented letters and digits are
        // dropped. Spaces follow the same rule as in OnlyNumeric.
        StringBuilder cleanString = new StringBuilder();

        if (theString == null || theString.Length == 0)
        {
            return "";
        }

        string returnString = theString;

        for (int i = 0; i < theString.Length; i++)
        {
            char currentCharacter = theString[i];

            if ((currentCharacter >= 'a' && currentCharacter <= 'z') || (currentCharacter >= 'A' && currentCharacter <= 'Z') || (currentCharacter == ' ' && keepSpace == true))
            {
                cleanString.Append(currentCharacter);
            }
        }
        return cleanString.Length > 0 ? cleanString.ToString().Trim(' ') : "";
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string OnlyAlphaNumeric(this string theString, bool keepSpace = true)
    {
        // This keeps the union of the digit and letter sets of the two methods above. For example,
        // "R2-D2 unit!" gives "R2D2 unit".
        StringBuilder cleanString = new StringBuilder();

        if (theString == null || theString.Length == 0)
        {
            return "";
        }

        string returnString = theString;

        for (int i = 0; i < theString.Length; i++)
        {
            char currentCharacter = theString[i];

            if ((currentCharacter >= '0' && currentCharacter <= '9') || (currentCharacter >= 'a' && currentCharacter <= 'z') || (currentCharacter >= 'A' && currentCharacter <= 'Z') || (currentCharacter == ' ' && keepSpace == true))
            {
                cleanString.Append(currentCharacter);
            }
        }
        return cleanString.Length > 0 ? cleanString.ToString().Trim(' ') : "";

    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool IsNumeric(this string value)
    {
        // \d matches any Unicode decimal digit, not only 0 to 9. Signs, decimal points and the
        // empty string all fail, so "-1" and "1.5" give false. Null input throws.
        Regex isNumber = new Regex("^\\d+$");
        return isNumber.IsMatch(value);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string Right(this string s, int length)
    {
        // A negative length counts as 0, which makes the result "". If the string is no longer
        // than length, the same string comes back. For example, "abcdef" with 2 gives "ef".
        length = Math.Max(length, 0);

        return (s.Length > length) ? s.Substring(s.Length - length, length) : s;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string Left(this string s, int length)
    {
        // Like Right, but this keeps the leading characters. For example, "abcdef" with 2 gives
        // "ab".
        length = Math.Max(length, 0);

        if (s.Length > length)
        {
            return s.Substring(0, length);
        }

        return s;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool IsValidIPAddress(this string s)
    {
        return Regex.IsMatch(s, @"\b(?:(?:25[0-5]|2[0-4]\d|[01]?\d\d?)\.){3}(?:25[0-5]|2[0-4]\d|[01]?\d\d?)\b");
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool IsGuid(this string s)
    {
        if (s == null)
        {
            throw new ArgumentNullException("s");
        }

        // Only the hyphenated 8-4-4-4-12 hex form passes. Braced or unhyphenated GUID text gives
        // false.
        Regex format = default(Regex); format = new Regex("^[A-Fa-f0-9]{8}-[A-Fa-f0-9]{4}-[A-Fa-f0-9]{4}-" + "[A-Fa-f0-9]{4}-[A-Fa-f0-9]{12}$");

        var match = format.Match(s);
        return match.Success;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string FormatWithMask(this string input, string mask)
    {
        // Each '#' in the mask takes the next input character, and any other mask character is
        // copied as it is. For example, "5551234567" with "(###) ###-####" gives "(555) 123-4567".
        // Once the input runs out, any '#' left over is skipped but the literals are still copied,
        // so "12" with "(###) ###" gives "(12) ". Input characters beyond the count of '#' are
        // dropped.
        if (input == null || input == "")
        {
            return input;
        }

        string result = string.Empty;
        int arrayIndex = 0;

        for (int i = 0; i < mask.Length; i++)
        {
            if (mask[i] == '#')
            {
                if (arrayIndex < input.Length)
                {
                    result += input[arrayIndex];
                    arrayIndex++;
                }
            }
            else
            {
                result += mask[i];
            }
        }

        return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void Merge<TKey, TValue>(this IDictionary<TKey, TValue> to, IDictionary<TKey, TValue> data)
    {
        // Keys already in the target keep their values. Only keys missing from it are added, so
        // the first value wins for a duplicate key.
        foreach (var pair in data)
        {
            if (!to.ContainsKey(pair.Key))
            {
                to.Add(pair.Key, pair.Value);
            }
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool IsValidEmailAddress(this string s)
    {
        Regex regex = new Regex(@"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
                            @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" +
                            @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
        return regex.IsMatch(s);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool IsStrongPassword(this string s)
    {
        // The password needs an ASCII uppercase letter, a digit and an ASCII lowercase letter, and
        // at least 8 characters. For example, "Abcdefg1" passes, while "Abcdef1" has only 7
        // characters and fails.
        if (!Regex.IsMatch(s, "[A-Z]"))
        {
            return false;
        }

        if (!Regex.IsMatch(s, "[0-9]"))
        {
            return false;
        }

        if (!Regex.IsMatch(s, "[a-z]"))
        {
            return false;
        }

        return (s.Length > 7);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ValidateNumber(this TextBox txt, KeyPressEventArgs e, bool IsCalculation)
    {
        bool IsDot;

        // This is meant to run inside a KeyPress handler. Setting e.Handled to true drops the key.
        // Control keys such as Backspace and all digits pass through. A dot passes only when
        // IsCalculation is set and the text has no dot yet. Every other key, including a minus
        // sign, is dropped.
        if (char.IsControl(e.KeyChar))
        {
            return;
        }

        if (char.IsDigit(e.KeyChar))
        {
            return;
        }

        IsDot = e.KeyChar == '.' && IsCalculation;

        if (IsDot == false)
        {
            e.Handled = true;
            return;
        }

        if (txt.Text.IndexOf('.') > -1)
        {
            e.Handled = true;
        }
        else
        {
            e.Handled = false;
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static DateTime EndOfTheDay(this DateTime date)
    {
        // The result keeps the date and sets the time to 23:59:59.999. Its Kind is Unspecified,
        // whatever the Kind of the input.
        return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59, 999);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static DateTime AddTime(this DateTime date, int hour, int minutes)
    {
        // TimeSpan normalizes its parts, so minutes over 59 or negative values work. For example,
        // AddTime(1, 90) adds 2.5 hours.
        return date + new System.TimeSpan(hour, minutes, 0);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool IsInRange(this System.DateTime currentDate, System.DateTime beginDate, System.DateTime endDate)
    {
        // Both ends are inclusive. If beginDate is later than endDate, the result is false for
        // every date.
        return currentDate >= beginDate && currentDate <= endDate;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void WriteXMLForReport(this DataTable tblIn, string path, string outputName)
    {
        // The rename stays on the caller's table after the call. Only the schema is written, not
        // the rows.
        tblIn.TableName = outputName;

        // path is joined without a separator, so it must end with one. For example, "C:\out\" with
        // "sales" gives "C:\out\sales.xml".
        var fullPath = path + outputName + ".xml";

        tblIn.WriteXmlSchema(fullPath, true);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void RemoveColumn(this DataTable dt, string columnName)
    {
        if (dt == null)
        {
            return;
        }

        if (string.IsNullOrEmpty(columnName))
        {
            return;
        }

        // A missing column is ignored without error.
        if (dt.Columns.IndexOf(columnName) < 0)
        {
            return;
        }

        {
            var columnIndex = dt.Columns.IndexOf(columnName);

            dt.Columns.RemoveAt(columnIndex);
        }

        // AcceptChanges commits every pending row change in the table, not only this column
        // removal. Added and modified rows become Unchanged, and deleted rows are dropped.
        dt.AcceptChanges();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void RenameColumn(this DataTable dt, string oldName, string newName)
    {
        if (dt == null)
        {
            return;
        }

        if (string.IsNullOrEmpty(oldName))
        {
            return;
        }

        if (string.IsNullOrEmpty(newName))
        {
            return;
        }

        if (oldName == newName)
        {
            return;
        }

        var columnIndex = dt.Columns.IndexOf(oldName);

        if (columnIndex < 0)
        {
            return;
        }

        // As in RemoveColumn, the AcceptChanges call that follows commits all pending row changes
        // of the table.
        dt.Columns[columnIndex].ColumnName = newName;

        dt.AcceptChanges();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static DataTable Dedup(this DataTable tblIn, string KeyColName)
    {
        // Clone copies only the schema. Each row is kept only if no row already copied has the
        // same key text, so the first row with a key wins. For example, keys A, B, A give A, B.
        // Keys are compared by their ToString form, so DBNull and an empty string collide. The
        // nested scan grows with the square of the row count.
        var dtOut = (DataTable)tblIn.Clone();

        foreach (DataRow row in tblIn.Rows)
        {
            bool found = false;

            string key = row[KeyColName].ToString();

            foreach (DataRow lookupRow in dtOut.Rows)
            {
                bool isDuplicate = lookupRow[KeyColName].ToString() == key;

                if (isDuplicate)
                {
                    found = true;

                    break;
                }
            }

            if (!found)
            {
                dtOut.ImportRow(row);
            }
        }

        return dtOut;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static DataTable SelectRows(this DataTable dt, string whereExpression, string orderByExpression)
    {
        DataTable newDataTable;

        DataView view = dt.DefaultView;

        // The filter and sort are set on the table's shared DefaultView and stay set after the
        // call, so they also affect anything bound to that view. ToTable then copies the visible
        // rows into a new table.
        view.RowFilter = whereExpression;

        view.Sort = orderByExpression;

        {
            newDataTable = view.ToTable();
        }

        return newDataTable;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool EqualsByContent(this System.Data.DataTable thisDataTable, System.Data.DataTable otherDataTable)
    {
        // Column names and types are not compared, and rows must be in the same order. Cells are
        // compared with object.Equals on the boxed values, so an Int32 1 and an Int64 1 count as
        // different, while two DBNull values count as equal.
        if (thisDataTable.Rows.Count != otherDataTable.Rows.Count)
        {
            return false;
        }

        if (thisDataTable.Columns.Count != otherDataTable.Columns.Count)
        {
            return false;
        }

        for (int i = 0; i < thisDataTable.Rows.Count; i = i + 1)
        {
            for (int columnIndex = 0; columnIndex < thisDataTable.Columns.Count; columnIndex = columnIndex + 1)
            {
                var areDifferents = !thisDataTable.Rows[i][columnIndex].Equals(otherDataTable.Rows[i][columnIndex]);

                if (areDifferents)
                {
                    return false;
                }
            }
        }

        return true;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void ToCSV(this DataTable table, string delimiter, bool includeHeader)
    {
        StringBuilder csv = default(StringBuilder); csv = new StringBuilder();

        if (includeHeader == true)
        {
            foreach (DataColumn column in table.Columns)
            {
                csv.Append(column.ColumnName);

                csv.Append(delimiter);
            }

            // Cutting the length by one drops the final character, which is the trailing delimiter
            // when the delimiter is a single character. Header names are written without quotes.
            var truncateLenght = csv.Length - 1;

            csv.Length = truncateLenght;

            csv.Remove(truncateLenght, 0);

            csv.Append(Environment.NewLine);
        }

        foreach (DataRow row in table.Rows)
        {
            var itemArray = row.ItemArray;

            for (int i = 0; i <= itemArray.Length - 1; i = i + 1)
            {
                object itemValue = itemArray[i];

                // A DBNull cell becomes an empty field. Any other value is wrapped in quotes, with
                // inner quotes doubled. For example, the row 5, DBNull, say "hi" with "," gives
                // "5",,"say ""hi""".
                if (itemValue is DBNull)
                {
                    csv.Append(delimiter);

                    continue;
                }

                var value = itemValue.ToString();

                value = value.Replace("\"", "\"\"");

                value = '"' + value + '"';

                csv.Append(value + delimiter);
            }

            var length = csv.Length - 1;

            csv.Length = length;

            csv.Remove(length, 0);

            csv.Append(Environment.NewLine);
        }

        // The file name is relative to the current working directory, and the file is opened for
        // appending. Each call adds its rows, and its header when one is asked for, after what the
        // file already holds.
        var file = new StreamWriter(@"data.csv", true);

        try
        {
            file.Write(csv.ToString());
        }
        finally
        {
            file.Close();
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static XDocument ToXml(this DataTable dt, string rootName)
    {
        XDocument xdoc = new XDocument();

        xdoc.Declaration = new XDeclaration("1.0", "Utf-8", "");

        // Each row becomes an element named after TableName, with one child for each column that
        // holds the trimmed string value. A DBNull cell gives an empty element. A table or column
        // name that is not a valid XML name makes the XName cast throw.
        xdoc.Add(new XElement((XName)rootName));

        foreach (DataRow row in dt.Rows)
        {
            XElement xelement = new XElement((XName)dt.TableName);

            foreach (DataColumn column in dt.Columns)
            {
                xelement.Add(new XElement((XName)column.ColumnName, row[column].ToString().Trim(' ')));
            }

            if (xdoc.Root != null)
            {
                xdoc.Root.Add(xelement);
            }
        }

        return xdoc;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static T Clone<T>(this DataRow dataRow, DataTable parentTable) where T : DataRow
    {
        // The new row takes parentTable's schema but is not added to its Rows, so the caller must
        // add it. Copying the ItemArray needs columns that match in count and type. If NewRow does
        // not return a T, the cast throws.
        var returnValue = (T)parentTable.NewRow();

        returnValue.ItemArray = dataRow.ItemArray;

        return returnValue;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static System.Collections.Hashtable ToHashTable(this DataRow dr)
    {
        // The keys are column names and the values are the raw cell objects, DBNull included.
        System.Collections.Hashtable hashtable = new System.Collections.Hashtable(dr.ItemArray.Length);

        (dr.Table.Columns).Cast<DataColumn>().ToList().ForEach(c => hashtable.Add(c.ColumnName, dr[c.ColumnName]));

        return hashtable;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string ItemArrayString(this DataRow dr, string separator)
    {
        // Null items and DBNull both become empty text. Values are not quoted or escaped, so a
        // separator inside a value cannot be told apart from a real one.
        return string.Join(separator, dr.ItemArray);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string ItemArrayString(this DataRow dr)
    {
        // This is the same as the overload above, with a comma as the separator.
        return string.Join(",", dr.ItemArray);
    }
}
