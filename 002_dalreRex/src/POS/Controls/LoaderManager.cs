/*
 * Gives static entry points that forward each call, with its arguments unchanged, to the object
 * returned by POSLoader.Instance. Callers can show, hide and adjust the loader without holding a
 * reference to it, because the state lives behind that property.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace POS.Controls
{
    public static class LoaderManager
    {
        /// <summary>
        /// Defaults let a bare Show() display the stock message with the Default theme and the
        /// spinner on; parent may stay null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Show(Form parent = null, string message = "İşlem yapılıyor...", POSLoader.LoaderTheme theme = POSLoader.LoaderTheme.Default, bool showSpinner = true)
        {
            POSLoader.Instance.ShowLoader(parent, message, theme, showSpinner);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Hide()
        {
            POSLoader.Instance.HideLoader();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UpdateMessage(string message)
        {
            POSLoader.Instance.UpdateMessage(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTheme(POSLoader.LoaderTheme theme)
        {
            POSLoader.Instance.SetTheme(theme);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSpinnerVisibility(bool showSpinner)
        {
            POSLoader.Instance.SetSpinnerVisibility(showSpinner);
        }
    }
}
