/*
 * Opens a caller dialog with a generated number from the device id and current time, and on OK
 * sends records to the server if a database connection succeeds, then runs the number through the
 * key handler as if Return were pressed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmActMain : Form
    {

        #region << Ekranđe yer alan islemler >>
        #region << Butonlar >>

        #endregion << Butonlar >>

        private void ShowCallerDialog(object sender, EventArgs e)
        {
            try
            {
                using (frmCaller f = new frmCaller())
                {
                    f.SrvLib = SrvLib;
                    // The number joins the device id with the current date-time text after three
                    // replacements, and is then locked against editing.
                    SetControlText(f.edtactno, ConcatFourStrings(BoxIntValue(134946), SrvLib.Deviceid.ToString(), BoxIntValue(440), ReplaceText(ReplaceText(ReplaceText(GetCurrentDateTime().ToString(), BoxIntValue(440), ""), BoxIntValue(118460), ""), BoxIntValue(4324), BoxIntValue(4548))));
                    SetControlEnabled(f.edtactno, false);
                    SetControlVisible(f.lblTelNo, false);
                    SetControlVisible(f.btnsiparis, false);
                    SetFormTopMost(f, true);
                    if (ShowFormDialog(f) == DialogResult.OK)
                    {
                        if (ConnectToDatabase(SrvLib))
                        {
                            SrvLib.EntegrasyonSendRecordToServer(true, false, true, true);
                        }
                        SetControlText(edtCariNo, GetControlText(f.edtactno));
                        KeyEventArgs es = new KeyEventArgs(Keys.Return);
                        // The simulated Return key sends the copied number through the handler's
                        // normal processing.
                        edtactno_KeyDown(edtCariNo, es);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion << Ekranđe yer alan islemler >>
    }
}
