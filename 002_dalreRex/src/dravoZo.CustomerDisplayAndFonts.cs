/*
 * Helpers for a point-of-sale form: pushing a number to a display on a serial port, listing serial
 * ports, shaking a control, saving DataGrid column widths, shrinking a control's font until its
 * text fits, and choosing a divisor from comma-separated lists. The methods share no state with
 * one another. AutoAdjustFontSizeAndCenter measures text, swaps the control's font and then hands
 * the measured size to CenterLabelAndPadTextBox for alignment. FontSizeA calls it with the default
 * limits. ESC_VFD_TEKSATIR closes the port it is given, so the caller must reopen it before the
 * next call.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Linq;
using System.Collections;
using System.Reflection;
using POS.Helpers;
using System.Runtime.CompilerServices;

public partial class dravoZo
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ESC_VFD_TEKSATIR(double value, SerialPort sp, byte type = (byte)49)
    {
        // Any exception is swallowed. If a write throws, the Close call is skipped and the port
        // stays open.
        try
        {
            byte[] array = new byte[1] { 12 };
            // The bytes are filled out of index order, but the final sequence is {12, 27, 115,
            // type, 27, 81, 65}.
            byte[] array2 = new byte[7];

            array2[4] = (byte)27;

            array2[0] = 12;

            array2[3] = type;

            array2[6] = 65;
            array2[5] = 81;
            array2[2] = 115;

            array2[1] = 27;

            sp.Write(array, 0, 1);

            sp.Write(array2, 0, 7);

            string data = "";

            // The "0.00" format uses the current culture's decimal separator, so in a comma
            // culture 12.5 becomes "12,50" and then "1250". In a dot culture it stays "12.50".
            data = $"{value:0.00}".Replace(",", "");

            char[] array3 = data.ToCharArray();
            for (int i = 0; i < array3.Length; i++)
            {
                sp.Write(array3[i].ToString() ?? "");
            }

            sp.Write(new byte[1] { 13 }, 0, 1);

            sp.Close();
        }
        catch (Exception)
        {
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SeriPortYukle(ComboBox Combo)
    {
        // Names are appended without clearing Combo.Items, so a second call lists every port
        // twice.
        string[] portNames = SerialPort.GetPortNames();

        int num = 0;

        string Ekle;

        while (true)
        {
            if (num < portNames.Length)
            {
                Ekle = portNames[num];
                Combo.Items.Add(Ekle);
                num++;
                continue;
            }
            break;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Shake(Control form)
    {
        Point point = new Point();
        Size size = new Size();
        FormWindowState formWindowState = FormWindowState.Normal;
        DockStyle dockStyle;
        Random random;

        point = form.Location;
        size = form.Size;

        // Only types deriving directly from Form pass this test. A plain Form instance, or a form
        // two levels down, skips the window-state handling.
        if (form.GetType().BaseType == typeof(Form))
        {
            formWindowState = (form as Form).WindowState;
            form.Location = point;
        }

        if (form.GetType().BaseType == typeof(Form))
        {
            (form as Form).Location = new Point(0, 0);
            (form as Form).WindowState = FormWindowState.Normal;
            (form as Form).Size = size;
        }

        dockStyle = form.Dock;

        // A docked control cannot be moved, so it is undocked and given back its saved size before
        // shaking.
        if (dockStyle != DockStyle.None)
        {
            form.Dock = DockStyle.None;
            form.Size = size;
        }

        random = new Random(form.Width);

        for (int i = 0; i < 10; i++)
        {
            // Random.Next excludes its upper bound, so each offset falls in -10..9 pixels. Ten
            // moves with 10 ms sleeps block the calling thread for about 100 ms.
            form.Location = new Point(point.X + random.Next(-10, 10), point.Y + random.Next(-10, 10));
            System.Threading.Thread.Sleep(10);
        }

        form.Location = point;

        // Only Fill is restored. Any other original dock style leaves the control at
        // DockStyle.None.
        if (dockStyle == DockStyle.Fill)
        {
            form.Dock = dockStyle;
        }

        if (form.GetType().BaseType == typeof(Form))
        {
            (form as Form).WindowState = formWindowState;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void WriteGridColumnView(DataGrid dg)
    {
        int num = 0;
        int num2;
        while (num < dg.TableStyles.Count)
        {
            num2 = 0;

            while (num2 < dg.TableStyles[num].GridColumnStyles.Count)
            {
                // Each width is stored under "TablePath" with the key gridName_mappingName. For
                // example, grid "dg1" with column "Fiyat" gives the key "dg1_Fiyat".
                XmlDegerYaz("TablePath", string.Concat(dg.Name, "_", dg.TableStyles[num].GridColumnStyles[num2].MappingName),
                    dg.TableStyles[num].GridColumnStyles[num2].Width.ToString());

                num2++;
            }

            num++;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void AutoAdjustFontSizeAndCenter(Control control, float maxFontSize = 30f, float minFontSize = 5.5f, float stepSize = 0.5f)
    {
        string text = control.Text;
        FontFamily fontFamily = new FontFamily(FontManager.currentFontName);
        FontStyle fontStyle = control.Font.Style;
        float num = maxFontSize;
        bool flag = false;
        Size size = Size.Empty;
        Font f = null;

        // The size steps down from maxFontSize until the text fits both height and width, for
        // example 30, 29.5, 29 and so on. stepSize must be positive or the loop never ends when
        // nothing fits.
        while (num >= minFontSize)
        {
            using (Font f2 = new Font(fontFamily, num, fontStyle))
            {
                Size size2 = TextRenderer.MeasureText(text, f2);
                size = size2;
                if (size2.Height <= control.Height && size2.Width <= control.Width)
                {
                    flag = true;
                    break;
                }

                num -= stepSize;
            }
        }

        // If even the smallest size overflows, minFontSize is used anyway, and its measurement is
        // what drives centring.
        if (!flag)
        {
            num = minFontSize;
            using (Font f3 = new Font(fontFamily, num, fontStyle))
            {
                size = TextRenderer.MeasureText(text, f3);
            }
        }

        f = new Font(fontFamily, num, fontStyle);
        Font oldFont = control.Font;
        control.Font = f;

        CenterLabelAndPadTextBox(control, size);

        // The old font is disposed only when it is not shared with the parent or the default font,
        // is not a system font, and differs in size from the new one.
        if (oldFont != null && !oldFont.IsSystemFont
            && !ReferenceEquals(oldFont, control.Parent?.Font)
            && !ReferenceEquals(oldFont, Control.DefaultFont))
        {
            if (Math.Abs(oldFont.Size - num) > 0.01f)
            {
                oldFont.Dispose();
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void CenterLabelAndPadTextBox(object control, Size textSize)
    {
        if (control is Label label)
        {
            label.TextAlign = ContentAlignment.MiddleCenter;
        }
        else if (control is Button button)
        {
            button.TextAlign = ContentAlignment.MiddleCenter;
        }
        else if (control is TextBox tb)
        {
            // For a TextBox, vertical centring is done with top padding, e.g. height 40 and text
            // height 20 give padding 10. Multiline boxes with scroll bars are left alone.
            bool flag = !tb.Multiline || tb.ScrollBars == ScrollBars.None;
            if (flag)
            {
                int num = Math.Max(0, (tb.Height - textSize.Height) / 2);
                tb.Padding = new Padding(
                    tb.Padding.Left,
                    num,
                    tb.Padding.Right,
                    tb.Padding.Bottom
                );
            }
        }
        else
        {
            PropertyInfo anEnumProperty = control.GetType().GetProperty("TextAlign");

            if (anEnumProperty != null)
            {
                // If a TextAlign property exists but its type is not ContentAlignment, SetValue
                // throws and the control is left unchanged.
                try
                {
                    anEnumProperty.SetValue(control, ContentAlignment.MiddleCenter, null);
                }
                catch
                {
                }
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void FontSizeA(Control Nesne)
    {
        AutoAdjustFontSizeAndCenter(Nesne);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public double GetBarkodBoleni(string MiktarBasla, string MiktarBolen)
    {
        ArrayList MiktarArray = new ArrayList();
        ArrayList MiktarArray2 = new ArrayList();
        double result = 0.0;
        // MikBarBas holds the start values and MiktarBolen the matching divisors, paired by
        // position.
        MiktarArray2.AddRange(MikBarBas.Split(','));
        MiktarArray.AddRange(MiktarBolen.Split(','));
        bool flag = MiktarArray.Count == 0;
        if (flag)
        {
            result = StrToFloat("0");
        }
        else if (MiktarArray.Count == 1)
        {
            result = StrToFloat(MiktarArray[0].ToString());
        }
        else
        {
            // With MikBarBas "20,21", MiktarBolen "1000,100" and MiktarBasla "21", the index is 1
            // and the result is 100. An absent MiktarBasla gives index -1, and the indexer throws.
            result = StrToFloat(MiktarArray[MiktarArray2.IndexOf(MiktarBasla)].ToString());
        }

        return result;
    }
}
