/*
 * Two form event handlers: one closes the form with an OK result, the other refreshes panel1 only
 * after the user confirms a prompt.
 */
using TListBox = System.Windows.Forms.ListBox;
using System;
using System.Windows.Forms;

using System.Timers;
namespace dalreRex
{
    public partial class frmYazdir : System.Windows.Forms.Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Onayla(object e, System.EventArgs g)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and returns OK to
            // the caller.
            DialogResult = DialogResult.OK;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PanelGuncelle(object e, System.EventArgs g)
        {
            bool uygun = MsgSor(SrvLib, GetString(230288));
            // A declined prompt leaves panel1 untouched.
            if (!uygun)
            {
                return;
            }

            RefreshControl(panel1);
        }
    }
}
