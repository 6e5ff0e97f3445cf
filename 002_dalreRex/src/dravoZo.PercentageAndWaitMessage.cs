/*
 * Computes a percentage of a value and routes show and hide requests to a shared loader overlay.
 * Every hide path ends in HideLoader, while showing goes through LoaderManager on the form that
 * owns the given control.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using POS.Controls;

public partial class dravoZo
{
    #region mesaj
    [MethodImpl(MethodImplOptions.NoInlining)]

    internal double ComputePercentage(double a, double b)
    {
        double result;
        // If either value is zero or negative the result is 0; for example a=200, b=15 gives 30,
        // but a=-200 gives 0.
        if (a > 0 && b > 0)
        {
            result = a * b / 100;
        }
        else
        {
            result = 0;
        }
        return result;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]

    internal double ComputePercentageFromText(object a, double b)
    {
        // The text is parsed with StrToFloat first; a null a throws at ToString.
        return ComputePercentage(StrToFloat(a.ToString()), b);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]

    public void ShowMesaj(Control prnt, string Msj, Color Renk, bool Hide = false, POSLoader.LoaderTheme theme = POSLoader.LoaderTheme.Default)
    {
        if (Hide)
        {
            HideLoader();
            return;
        }
        // A Form is passed through as is; any other control resolves to its containing form, and a
        // null control gives null.
        LoaderManager.Show(prnt as Form ?? prnt?.FindForm(), Msj, theme, false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]

    public void HideMesaj(Control prnt, bool NoSleep)
    {
        HideLoader();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]

    public void HideMesaj(Control prnt)
    {
        HideMesaj(prnt, false);
    }
    #endregion

    /// <summary>
    /// Hides the message shown over the form.
    /// </summary>
    public void ShowMesaj(Form prnt) => HideMesaj(prnt);

    /// <summary>
    /// Calls the Control overload with Hide false and the default theme, so this shows the loader.
    /// </summary>
    public void WaitClick(Form prnt, string Msj, Color Renk) => ShowMesaj(prnt, Msj, Renk);

    public void WaitClose(Form prnt) => HideMesaj(prnt);
}
