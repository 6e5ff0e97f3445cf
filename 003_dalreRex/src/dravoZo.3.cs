/*
 * Helpers for a form class: a PrintPage handler that pages text out of a reader, a copier that
 * rebuilds one DataTable's rows from another, an EAN/UPC-style check-digit calculator, toast
 * notification and embedded sound playback, and TextBox autocomplete fillers fed by SQL queries, a
 * DataTable or the installed printers. The print handler needs QSlJyCsjd and UGXP1UkfU set before
 * printing starts. Each page resumes reading where the previous one stopped, so the reader's
 * position carries over between pages.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Media;
using ToastNotifications;

public partial class dravoZo
{
    #region Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    void fnt1(object sender, PrintPageEventArgs ev)
    {
        float yPos = 0;
        int count = 0;
        float leftMargin = 1;
        float topMargin = 5;
        string line = null;

        Rectangle marginBounds = ev.MarginBounds;
        // Lines that fit in the margin box, computed as a float. With 909 units of height and an
        // 18-unit line height this gives 50.5, so count runs 0 to 50 and 51 lines print.
        float linesPerPage = marginBounds.Height / UGXP1UkfU.GetHeight(ev.Graphics);

        while (count < linesPerPage)
        {
            line = QSlJyCsjd.ReadLine();
            if (line == null)
                break;

            // Drawing starts at fixed offsets of 1 and 5 from the page origin, not at the margin
            // box's left and top.
            yPos = topMargin + count * UGXP1UkfU.GetHeight(ev.Graphics);
            ev.Graphics.DrawString(line, UGXP1UkfU, Brushes.Black, leftMargin, yPos, new StringFormat());
            count++;
        }

        // A non-null last line means the loop stopped on the page limit rather than at end of
        // input, so another page is requested and the next call continues from the reader's
        // current position.
        if (line != null)
            ev.HasMorePages = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void LoadTemp(System.Data.DataTable dtKaynak, System.Data.DataTable dtHedef)
    {
        System.Data.DataRow drKaynak, drHedef;

        // Existing target rows are dropped so the target ends up matching the source row for row,
        // in the same order.
        dtHedef.Rows.Clear();

        for (int i = 0; i < dtKaynak.Rows.Count; i++)
        {
            drKaynak = dtKaynak.Rows[i];
            drHedef = dtHedef.NewRow();
            // Field values are filled by KarsilikliAlanYaz before the row is attached to the
            // table.
            KarsilikliAlanYaz(drKaynak, drHedef);
            dtHedef.Rows.Add(drHedef);
        }

        tblAcceptChanges(dtHedef);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public int CheckSum(string data)
    {
        int sum = 0;
        int lastIndex;
        int remainder;

        // Only 7, 8, 12 or 13 character strings are accepted. Other lengths and any non-digit
        // return -1, and a null string throws on Length.
        if (data.Length != 7 && data.Length != 8 && data.Length != 12 && data.Length != 13)
            return -1;

        for (int i = 0; i < data.Length; i++)
        {
            if (data[i] < '0' || data[i] > '9')
                return -1;
        }

        // For 8 and 13 digit input the last digit is never read, so a full code yields the check
        // digit it should end with.
        lastIndex = 6;
        if (data.Length == 12 || data.Length == 13)
            lastIndex = 11;

        if (lastIndex == 6)
        {
            // In the 7-digit body, even indices weigh 3 and odd ones 1. For example, 9638507 sums
            // 72 + 14 = 86 and returns 4.
            for (int i = lastIndex; i >= 0; i--)
            {
                int digit = data[i] - 48;
                if ((i & 1) == 1)
                    sum += digit;
                else
                    sum += digit * 3;
            }
        }

        if (lastIndex == 11)
        {
            // In the 12-digit body, even indices weigh 1 and odd ones 3. For example, 400638133393
            // sums 20 + 69 = 89 and returns 1.
            for (int i = lastIndex; i >= 0; i--)
            {
                int digit = data[i] - 48;
                if ((i & 1) == 1)
                    sum += digit * 3;
                else
                    sum += digit;
            }
        }

        // A sum that is already a multiple of 10 gives 0 rather than 10.
        remainder = sum % 10;
        if (remainder == 0)
            return 0;
        return 10 - remainder;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowNotification(String Title, String VMessage, int vduration = 2)
    {
        // Zero and negative durations are all passed on as -1.
        int duration = vduration;
        if (duration <= 0)
            duration = -1;

        FormAnimator.AnimationMethod animationMethod = FormAnimator.AnimationMethod.Slide;
        // Members are matched by exact, case-sensitive name. If none is named ROTATE, the Slide
        // default stays.
        foreach (FormAnimator.AnimationMethod method in Enum.GetValues(typeof(FormAnimator.AnimationMethod)))
        {
            if (method.ToString() == "ROTATE")
            {
                animationMethod = method;
                break;
            }
        }

        FormAnimator.AnimationDirection animationDirection = FormAnimator.AnimationDirection.Up;
        // Same name match for direction: without a member named DOWN, Up is kept.
        foreach (FormAnimator.AnimationDirection direction in Enum.GetValues(typeof(FormAnimator.AnimationDirection)))
        {
            if (direction.ToString() == "DOWN")
            {
                animationDirection = direction;
                break;
            }
        }

        Notification notification = new Notification(Title, VMessage, duration, animationMethod, animationDirection);
        notification.Show();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static void PlaySound()
    {
        // The audio is read from the embedded resource named Balanced.
        System.IO.Stream soundStream = ralsaNix.Properties.Resources.Balanced;

        using (var player = new System.Media.SoundPlayer(soundStream))
        {
            player.Play();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void tblAcceptChanges(System.Data.DataTable Table)
    {
        
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AutoCompleteText(System.Windows.Forms.TextBox edttext, String sql, String CompleteField)
    {
        System.Windows.Forms.AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();
        // Each row's CompleteField value is added through ToString, so DBNull values become empty
        // entries. A column name absent from the result throws ArgumentException.
        System.Data.DataTable tmpListe = CeGetDataTable(sql);

        for (int i = 0; i < tmpListe.Rows.Count; i++)
        {
            autoComplete.Add(tmpListe.Rows[i][CompleteField].ToString());
        }

        // A custom source with SuggestAppend both shows a dropdown and completes typed text inline
        // from the collected values.
        edttext.AutoCompleteSource = AutoCompleteSource.CustomSource;
        edttext.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        edttext.AutoCompleteCustomSource = autoComplete;
    }

    /// <summary>
    /// Same as AutoCompleteText, but fills from a table the caller has already loaded instead of
    /// running a query.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AutoCompleteTextData(System.Windows.Forms.TextBox edttext, DataTable tmpListe, String CompleteField)
    {
        System.Windows.Forms.AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();

        for (int i = 0; i < tmpListe.Rows.Count; i++)
        {
            autoComplete.Add(tmpListe.Rows[i][CompleteField].ToString());
        }

        edttext.AutoCompleteSource = AutoCompleteSource.CustomSource;
        edttext.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        edttext.AutoCompleteCustomSource = autoComplete;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AutoCompleteText_(System.Windows.Forms.TextBox edttext, string sql, string CompleteField)
    {
        System.Windows.Forms.AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();
        // Differs from AutoCompleteText only in loading the rows through GetDataTable_ instead of
        // CeGetDataTable.
        System.Data.DataTable tmpListe = GetDataTable_(sql);

        for (int i = 0; i < tmpListe.Rows.Count; i++)
        {
            autoComplete.Add(tmpListe.Rows[i][CompleteField].ToString());
        }

        edttext.AutoCompleteSource = AutoCompleteSource.CustomSource;
        edttext.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        edttext.AutoCompleteCustomSource = autoComplete;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AutoCompletePrinter(System.Windows.Forms.TextBox edttext)
    {
        System.Windows.Forms.AutoCompleteStringCollection autoComplete = new AutoCompleteStringCollection();

        // Suggestions are the names of the printers installed on the machine.
        foreach (String item in PrinterSettings.InstalledPrinters)
        {
            autoComplete.Add(item);
        }

        edttext.AutoCompleteSource = AutoCompleteSource.CustomSource;
        edttext.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        edttext.AutoCompleteCustomSource = autoComplete;
    }
    #endregion
}
