/*
 * Holds helper routines of the partial class: copying rows between tables, working out a barcode
 * check digit, showing slide-up toast notifications, and filling TextBox autocomplete lists from
 * query results, a given table or the installed printers. LoadTemp empties the target, copies each
 * source row through KarsilikliAlanYaz, then calls tblAcceptChanges. Each autocomplete helper
 * builds a fresh AutoCompleteStringCollection and then sets the box to CustomSource with
 * SuggestAppend. AutoCompleteText and AutoCompleteTextData swallow any exception, while
 * AutoCompleteText_ lets errors reach the caller.
 */
using System;
using System.CodeDom;
using System.Collections;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using DataSet = System.Data.DataSet;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using System.IO;
using System.Net.NetworkInformation;
using PrireRio;
using System.Drawing.Printing;
using Newtonsoft.Json;

using System.Security.Cryptography;
using ToastNotifications;
using static ToastNotifications.FormAnimator;
using RJCodeAdvance.RJControls;
using D10IntegrationLib;
using System.Media;
using System.Net.Http.Headers;
public partial class dravoZo
{
    public void LoadTemp(DataTable dtKaynak, DataTable dtHedef)
    {
        // The target is cleared first, so after the call it holds only copies of the source rows,
        // in source order.
        dtHedef.Rows.Clear();
        for (int i = 0; i < dtKaynak.Rows.Count; i++)
        {
            DataRow FctR = dtKaynak.Rows[i];
            DataRow NewRow = dtHedef.NewRow();
            // Fills the new row from the source row before it is added, so the row goes into the
            // target already filled.
            KarsilikliAlanYaz(FctR, NewRow);

            dtHedef.Rows.Add(NewRow);
        }

        tblAcceptChanges(dtHedef);
    }

    /// <summary>
    /// Returns the check digit for a 7, 8, 12 or 13 character all-digit string, or -1 for any other
    /// length or any non-digit. Only the first 7 or 12 digits are weighted, so an eighth or
    /// thirteenth digit is ignored and never checked.
    /// </summary>
    public int CheckSum(string data)
    {
        int a = 0;
        int b;
        int c;
        int i;
        int s;
        int t;
        bool x;
        int SelKarak;
        int By;
        bool cift;
        int result = -1;
        if (data.Length == 7 || data.Length == 8 || data.Length == 12 || data.Length == 13)
        {
            i = 0;
            while (i < data.Length)
            {
                if (data[i] < '0' || data[i] > '9')
                    return result;
                ++i;
            }

            a = 0;
            // b is the last weighted index: 6 for short codes, 11 for long ones.
            b = 6;
            if (data.Length == 12 || data.Length == 13)
                b = 11;

            // Short codes weight even indexes by 3 and odd ones by 1. For "1234567":
            // 3+2+9+4+15+6+21=60, so the result is 0.
            if (b == 6)
            {
                s = b;
                while (s >= 0)
                {
                    t = (int)data[s] - 48;
                    x = (s & 1) == 1;
                    if (x)
                        a += t;
                    else
                        a += t * 3;
                    --s;
                }
            }
            else
            {
                // Long codes swap the weights, so odd indexes count 3. For "012345678901" the sum
                // is 98, 98 % 10 = 8, and the result is 10-8=2.
                SelKarak = b;
                while (SelKarak >= 0)
                {
                    By = (int)data[SelKarak] - 48;
                    cift = (SelKarak & 1) == 1;
                    if (cift)
                        a += By * 3;
                    else
                        a += By;
                    --SelKarak;
                }
            }

            c = a % 10;
            // A zero remainder must give 0 and not 10, so the digit always stays in 0..9.
            if (c != 0)
            {
                result = 10 - c;
                return result;
            }
            else
            {
                result = 0;
                return result;
            }
        }

        return result;
    }

    public void ShowNotification(string Title, string VMessage, int vduration = 2)
    {
        int duration = vduration;
        // Zero or negative durations are all passed on as -1.
        if (duration <= 0)
            duration = -1;

        FormAnimator.AnimationMethod animation = FormAnimator.AnimationMethod.Slide;
        // Looks the values up by name. The defaults set just above are already Slide and Up, so
        // the outcome is the same if no name matches.
        foreach (var animationMethodObj in Enum.GetValues(typeof(FormAnimator.AnimationMethod)))
        {
            var animationMethod = (FormAnimator.AnimationMethod)animationMethodObj;
            if (animationMethod.ToString().Equals("Slide"))
            {
                animation = animationMethod;
                break;
            }
        }

        FormAnimator.AnimationDirection direction = FormAnimator.AnimationDirection.Up;
        foreach (var animationDirectionObj in Enum.GetValues(typeof(FormAnimator.AnimationDirection)))
        {
            var animationDirection = (FormAnimator.AnimationDirection)animationDirectionObj;
            if (animationDirection.ToString().Equals("Up"))
            {
                direction = animationDirection;
                break;
            }
        }

        var note = new Notification(Title, VMessage, duration, animation, direction);
        note.Show();
    }

    private static void PlayErrorSound()
    {
        // The resource object is cast to Stream and fails if it is not one. The player is disposed
        // once Play returns.
        using (var sp = new SoundPlayer((Stream)GetResourceObject()))
            sp.Play();
    }

    public void tblAcceptChanges(DataTable Table)
    {

    }

    public void AutoCompleteText(TextBox edttext,string sql,string CompleteField)
    {
        try
        {
            DataTable dtListe;
            AutoCompleteStringCollection allowedValues = new AutoCompleteStringCollection();

            dtListe = CeGetDataTable(sql);

            for (int i = 0; i < dtListe.Rows.Count; i++)
            {
                // Every row adds one entry. A DBNull value adds an empty string, and a missing
                // column throws, which the catch below swallows.
                allowedValues.Add(dtListe.Rows[i][CompleteField].ToString());
            }

            edttext.AutoCompleteSource = AutoCompleteSource.CustomSource;
            edttext.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            edttext.AutoCompleteCustomSource = allowedValues;
        }
        catch { }
    }

    public void AutoCompleteTextData(TextBox edttext, DataTable tmpListe,string CompleteField)
    {
        try
        {

            // Autocomplete is switched off before a new list is attached. If an exception occurs
            // after this point, the box is left with no suggestions.
            edttext.AutoCompleteSource = AutoCompleteSource.None;
            edttext.AutoCompleteMode = AutoCompleteMode.None;
            edttext.AutoCompleteCustomSource = null;

            AutoCompleteStringCollection allowedValues = new AutoCompleteStringCollection();
            for (int i = 0; i < tmpListe.Rows.Count; i++)
            {
                allowedValues.Add(tmpListe.Rows[i][CompleteField].ToString());
            }


            edttext.AutoCompleteSource = AutoCompleteSource.CustomSource;
            edttext.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            edttext.AutoCompleteCustomSource = allowedValues;
        }
        catch { }
    }

    public void AutoCompleteText_(TextBox edttext, string sql, string CompleteField)
    {
        DataTable dtListe;
        AutoCompleteStringCollection allowedValues;

        allowedValues = new AutoCompleteStringCollection();

        // There is no try here, so failures from GetDataTable_ or from a bad column name reach the
        // caller.
        dtListe = GetDataTable_(sql);
        for (int i = 0; i < dtListe.Rows.Count; i++)
        {
            allowedValues.Add(dtListe.Rows[i][CompleteField].ToString());
        }
        edttext.AutoCompleteSource = AutoCompleteSource.CustomSource;
        edttext.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        edttext.AutoCompleteCustomSource = allowedValues;
    }

    public void AutoCompletePrinter(TextBox edttext)
    {
        AutoCompleteStringCollection allowedValues = new AutoCompleteStringCollection();

        // Installed printer names come back as strings. With no printers the box gets an empty
        // suggestion list.
        foreach (string sPrinters in PrinterSettings.InstalledPrinters)
        {
            allowedValues.Add(sPrinters);
        }

        edttext.AutoCompleteSource = AutoCompleteSource.CustomSource;
        edttext.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        edttext.AutoCompleteCustomSource = allowedValues;
    }

    /// <summary>
    /// Returns the printer names in an ArrayList. The list is empty when no printers are installed.
    /// </summary>
    public System.Collections.ArrayList GetSystemPrinterList()
    {
        System.Collections.ArrayList allPrinters = new System.Collections.ArrayList();

        foreach (string sPrinters in PrinterSettings.InstalledPrinters)
        {
            allPrinters.Add(sPrinters);
        }

        return allPrinters;
    }

    /// <summary>
    /// Uses an empty title and the default two-unit duration.
    /// </summary>
    public void ShowNotification(string VMessage) => ShowNotification("", VMessage);
}
