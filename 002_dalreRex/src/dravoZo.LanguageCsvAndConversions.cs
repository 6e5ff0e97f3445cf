/*
 * Helpers for a partial form class: resizing a control tree by scale factors, exporting
 * translatable text to a language CSV, and converting loosely typed field values into numbers,
 * booleans, dates and duration text. The CSV export walks string properties of msg, then creates
 * each form type reflectively and uses GetAll to reach every nested control. The field converters
 * share one rule: empty or unparsable input yields a fallback value instead of an exception.
 * FieldToInt builds on FieldToFloat, and FieldToDateTime and TarihBos share the same fallback
 * date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web;
using System.Windows.Forms;
using PrireRio;

using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;


public partial class dravoZo
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ScaleControlRecursive(Control control, float scaleX, float scaleY)
    {
        // Layout is suspended so that changing four bounds and the font does not trigger a
        // relayout after each assignment; it resumes only after all children are done.
        control.SuspendLayout();
        // Casting to int truncates, so a Width of 33 at scaleX 0.5 becomes 16, not 17.
        control.Left = (int)(control.Left * scaleX);
        control.Top = (int)(control.Top * scaleY);
        control.Width = (int)(control.Width * scaleX);
        control.Height = (int)(control.Height * scaleY);

        // Font boyutunu küçült; a child that inherits its parent's already scaled font is left as it is.
        if (!ReferenceEquals(control.Font, control.Parent?.Font))
            control.Font = new Font(control.Font.FontFamily, control.Font.Size * scaleY, control.Font.Style);

        // Alt kontrolleri de tarayalım
        foreach (Control child in control.Controls)
        {
            // Child coordinates are relative to their parent, so scaling each level by the same
            // factors keeps the layout proportional.
            ScaleControlRecursive(child, scaleX, scaleY);
        }
        control.ResumeLayout();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void langfilecsvcreate()
    {
        BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        // Only string-typed properties of msg, public or not, are exported, each as one CSV line.
        var classProps = msg.GetType().GetProperties(flags).Where(prop => prop.PropertyType == typeof(string)).ToList();

        while (true)
        {


            StringBuilder sb = new StringBuilder();
            Type[] types = Assembly.GetExecutingAssembly().GetTypes();

            foreach (PropertyInfo property in classProps)
            {
                // Quotes are doubled and real newlines become a literal backslash-n so that each
                // entry stays on a single line.
                string value = property.GetValue(msg).ToString();
                value = value.Replace("\"", "\"\"").Replace("\n", "\\n");

                // Line layout is name, value and the first three characters of the name, joined by
                // GetString(434); that separator is replaced by GetString(4324) inside the value.
                // A property name shorter than three characters makes Substring throw, and nothing
                // here catches it.
                sb.AppendLine(String.Concat(property.Name, GetString(434), value.Replace(GetString(434), GetString(4324)), GetString(434), property.Name.Substring(0, 3)));

            }
            for (int i = 0; i < types.Length; i++)
            {
                // Only types whose direct base is Form are exported; a form deriving from another
                // custom form is skipped.
                if (types[i].BaseType != typeof(System.Windows.Forms.Form))
                {
                    continue;
                }

                try
                {
                    // Non-public constructors are allowed. Any exception from creating or walking
                    // a form abandons the rest of that form, but lines already appended for it
                    // stay in the output.
                    var obj = (Activator.CreateInstance(types[i], true) as System.Windows.Forms.Form);
                    string vfrm = (obj as System.Windows.Forms.Form).Name;
                    IEnumerable<Control> remGrid = GetAll(obj as System.Windows.Forms.Form);
                    using (IEnumerator<Control> listControl = remGrid.GetEnumerator())
                    {
                        string val;
                        while (listControl.MoveNext())
                        {
                            if (listControl.Current.GetType().Name == "DataGridView")
                            {
                                int clmCtr = 0;
                                while (clmCtr < ((listControl.Current as System.Windows.Forms.DataGridView)).Columns.Count)
                                {
                                    // Each grid column gets its own line keyed by form name and
                                    // column name, carrying the header text.
                                    sb.AppendLine(String.Concat(vfrm, GetString(482), (listControl.Current as System.Windows.Forms.DataGridView).Columns[clmCtr].Name, GetString(434), (listControl.Current as System.Windows.Forms.DataGridView).Columns[clmCtr].HeaderText, GetString(22424)));

                                    clmCtr++;
                                }
                            }

                            val = listControl.Current.Text;
                            val = val.Replace("\"", "\"\"").Replace("\n", "\\n");

                            // Controls without a name or text are skipped, as are those whose
                            // AccessibleDescription equals GetString(4548). A DataGridView whose
                            // columns were just exported still reaches this check like any other
                            // control.
                            if (listControl.Current.Name == "" || listControl.Current.Text == "" || listControl.Current.AccessibleDescription == GetString(4548))
                            {
                                continue;
                            }

                            sb.AppendLine(String.Concat(vfrm, GetString(482), listControl.Current.Name, GetString(434), val, GetString(22446)));
                        }
                    }
                }
                catch
                {


                }
            }

            // The whole file is rewritten on each call, so earlier contents are lost.
            File.WriteAllText(ProgramPath + @"\languageErdEn.csv", sb.ToString(), Encoding.UTF8);
            break;

        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public IEnumerable<Control> GetAll(System.Windows.Forms.Control control)
    {
        // The sequence is lazy and recursive, so each enumeration walks the tree again.
        var controls = control.Controls.Cast<Control>();

        // Yields every control at any depth, with nested controls listed before their parent's
        // direct children.
        return controls.SelectMany(ctrl => GetAll(ctrl))
                                  .Concat(controls);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int Locate(DataTable tmpData, string vfield, string vvalue)
    {
        // Scans rows in order and returns the index of the first match, or -1 when no row matches
        // or the table is empty. A vfield that is not a column makes the row indexer throw.
        int loc_RowIndex = -1;
        int vSayac = 0;
        bool deger = false;
        while (vSayac < tmpData.Rows.Count)
        {
            // Comparison is by text, so a DBNull cell reads as "" and matches an empty vvalue.
            deger = tmpData.Rows[vSayac][vfield].ToString() == vvalue;
            if (deger)
            {
                loc_RowIndex = vSayac;
                break;
            }
            vSayac++;
        }
        return loc_RowIndex;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetTarihFormatliSn(string VSn)
    {
        string Return = "";
        bool deger = false;
        while (true)
        {
            deger = VSn == "";
            if (deger)
            {
                Return = "";
                break;
            }
            // Splits total seconds into days, hours, minutes and seconds. For example, "90061"
            // gives 1, 1, 1 and 1, since 86400 + 3600 + 60 + 1 = 90061.
            int gun = StrToInt(VSn) / 86400;
            int saat = (StrToInt(VSn) - gun * 86400) / 3600;
            int dakika = (StrToInt(VSn) - gun * 86400 - saat * 3600) / 60;
            int saniye = StrToInt(VSn) - gun * 86400 - saat * 3600 - dakika * 60;
            // Zero parts are left out entirely, so "0" produces an empty string. Every part after
            // the day part is prefixed with GetString(4324).
            deger = gun > 0;
            if (deger)
            {
                Return = String.Concat(gun.ToString(), GetString(22494));
            }
            deger = saat > 0;
            if (deger)
            {
                Return = String.Concat(Return, GetString(4324), saat.ToString(), GetString(22502));
            }
            deger = dakika > 0;
            if (deger)
            {
                Return = String.Concat(Return, GetString(4324), dakika.ToString(), GetString(22512));
            }
            deger = saniye > 0;
            if (deger)
            {
                Return = String.Concat(Return, GetString(4324), saniye.ToString(), GetString(22522));
            }
            break;
        }
        return Return;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetTarihFormatliDk(string VSn)
    {
        string Return = "";
        while (true)
        {
            bool deger = VSn == "";
            if (deger)
            {
                Return = "";
                break;
            }
            // Same split as GetTarihFormatliSn, but leftover seconds are dropped: "3659" gives 1
            // hour and 0 minutes, so only the hour part appears.
            int gun = StrToInt(VSn) / 86400;
            int saat = (StrToInt(VSn) - gun * 86400) / 3600;
            int dakika = (StrToInt(VSn) - gun * 86400 - saat * 3600) / 60;
            deger = gun > 0;
            if (deger)
            {
                Return = String.Concat(gun.ToString(), GetString(22494));
            }
            deger = saat > 0;
            if (deger)
            {
                Return = String.Concat(Return, GetString(4324), saat.ToString(), GetString(22502));
            }
            deger = dakika > 0;
            if (deger)
            {
                Return = String.Concat(Return, GetString(4324), dakika.ToString(), GetString(22512));
            }
            break;

        }
        return Return;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool FieldToBoolean(object dt)
    {
        bool v = true;
        try
        {
            // A null dt makes ToString throw, and the catch turns that into false.
            var deger = dt.ToString() == "";
            if (deger)
            {
                v = false;
            }
            else
            {
                // True only when the text exactly equals one of two fixed strings; any other text
                // is false.
                v = dt.ToString() == GetString(17302) || dt.ToString() == GetString(2660);
            }
        }
        catch
        {
            v = false;
        }
        return v;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string DecimalSeperator()
    {
        string sonuc = "";
        while (true)
        {
            // Returns the separator of the thread's current culture, for example "." under en-US,
            // so the result can change with culture settings.
            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
            sonuc = nfi.NumberDecimalSeparator;
            break;
        }
        return sonuc;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public double FieldToFloat(object dt)
    {
        double vSonuc;
        try
        {
            bool deger = dt.ToString() == GetString(4548);
            if (deger)
            {

                vSonuc = 0;

            }
            else if (dt.ToString() == "")
            {

                vSonuc = 0;

            }
            else
            {
                // double.Parse uses the current culture, so a value written with another decimal
                // separator can parse differently or fail. Any failure, including null, yields 0.
                vSonuc = double.Parse(dt.ToString());
            }
        }
        catch
        {
            vSonuc = 0;
        }
        return vSonuc;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DateTime FieldToDateTime(object dt)
    {
        DateTime vSonuc = DateTime.Now;
        try
        {
            bool deger = dt.ToString() == "";
            if (deger)
            {
                // Empty or unparsable input falls back to the same date that TarihBos returns, so
                // callers can compare against TarihBos to detect a missing date.
                vSonuc = DateTime.Parse(GetString(20940));
            }
            else
            {
                vSonuc = DateTime.Parse(dt.ToString());
            }
        }
        catch
        {
            vSonuc = DateTime.Parse(GetString(20940));
        }
        return vSonuc;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DateTime TarihBos()
    {
        return DateTime.Parse(GetString(20940));
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int FieldToInt(object dt)
    {
        try
        {
            double vSonuc = FieldToFloat(dt);
            // The double is formatted with format string GetString(22532) and parsed back; if the
            // result is not a valid integer, 0 is returned.
            return int.Parse(vSonuc.ToString(GetString(22532)));
        }
        catch
        {
            return 0;
        }
    }
}
