/*
 * Looks up a taxpayer for the entered number and fills the form from the result. The clicked
 * button decides which text box supplies the number and which SrvLib check validates it.
 * GetGibUser is tried first, and GetTurMob is the fallback when it fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RJCodeAdvance.RJControls;

namespace dalreRex
{
    public partial class frmCaller : Form
    {
        private async void btngetgib_Click(object sender, EventArgs e)
        {
            string vergino = "";
            // The button named "btntckn" uses TaxNumberBox with TcDogrula. Any other button uses
            // PhoneBox with VNoDogrula.
            if ((sender as RJButton).Name == "btntckn")
            {
                vergino = TaxNumberBox.Text;
                if (!SrvLib.TcDogrula(vergino))
                {
                    SrvLib.ShowNotification(SrvLib.msg.msg_uyari, SrvLib.msg.msg_verginotcnoyanlis + vergino, 2);
                    return;
                }
            }
            else
            {
                vergino = PhoneBox.Text;
                if (!SrvLib.VNoDogrula(vergino))
                {
                    SrvLib.ShowNotification(SrvLib.msg.msg_uyari, SrvLib.msg.msg_verginotcnoyanlis + vergino, 2);
                    return;
                }
            }

            // The toggle is re-enabled on every lookup, so it stays editable unless the first
            // query succeeds and locks it below.
            ActiveToggle.Enabled = true;

            // A token is requested only when access_token is null.
            if (TurMobRequest.LastToken.access_token == null)
            {
                await TurMobRequest.GetToken();
            }

            #region yeni gib sorgu
            var gibuser = await TurMobRequest.GetGibUser(vergino);
            #endregion

            if (gibuser.status.success)
            {
                edtactname.Text = gibuser.data.name;
                // Only the first "FATURA_PK" alias is kept. With none, both Tags become null.
                var pkAlias = gibuser.data.aliases.Where(x => x.type == "FATURA_PK").FirstOrDefault();
                edtactname.Tag = pkAlias?.alias;
                edtactno.Tag = pkAlias?.createdOn.ToString();

                ActiveToggle.Checked = true;
                ActiveToggle.Enabled = false;
                NoteBox.Text = "";
            }
            else
            {
                ActiveToggle.Checked = false;

                // If the result is null or unsuccessful, the name and note fields keep their
                // previous values.
                var TurMobControl = await TurMobRequest.GetTurMob(vergino);
                if (TurMobControl != null && TurMobControl.status.success)
                {
                    edtactname.Text = TurMobControl.data.identityTitle;
                    NoteBox.Text = TurMobControl.data.taxOfficeName;
                    if ((sender as RJButton).Name == "btntckn")
                        PhoneBox.Text = "";
                }
            }
        }
    }
}
