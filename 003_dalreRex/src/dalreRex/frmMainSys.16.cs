/*
 * Part of the main form that records promotion lines of the current receipt detail table, checks a
 * result string returned for a cash register report, and asks the user for document details before
 * a sale is printed. YazarKasaBelgeAyarla leaves its choices in four form fields for later use,
 * resetting them on every call.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;

namespace dalreRex
{
    public partial class frmMainSys:Form
    {
        /// <summary>
        /// Sends one row to SrvLib.FnActInsertAct for each dtFisDetay row whose promosyonunsurutipi
        /// is above zero, carrying its sira, that type and the given paracinsi; nothing is sent
        /// while SrvLib.CanWrite() is false, and any exception returns false, leaving rows already
        /// sent in place.
        /// </summary>
        bool PromosyonKaydet(int paracinsi)
        {
            try
            {
                for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                {
                    if (SrvLib.ToInt(dtFisDetay.Rows[i]["promosyonunsurutipi"]) > 0)
                    {
                        ArrayList param = new ArrayList();
                        SrvLib.AddParamItem(param, "companyid", SrvLib.Companyid);
                        SrvLib.AddParamItem(param, "sira", SrvLib.ToInt(dtFisDetay.Rows[i]["sira"]));
                        SrvLib.AddParamItem(param, "promosyonunsurutipi", SrvLib.ToInt(dtFisDetay.Rows[i]["promosyonunsurutipi"]));
                        SrvLib.AddParamItem(param, "paracinsi", paracinsi);

                        if (SrvLib.CanWrite())
                            SrvLib.ExecProc(SrvLib.FnActInsertAct, param);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;

            }
        }

        bool YazarKasaSonucKontrol(string sonuc)
        {
            bool sonucTamam = false;

            // The status read and closing of the wait display happen before the check, whatever
            // the result.
            YAZARKASA.DurumOku();
            SrvLib.BeklemeKapat();

            // Success needs this exact marker inside the result; otherwise the result and
            // YAZARKASA.SonHata are shown and false is returned.
            if (sonuc.Contains("[DDDDGDD]"))
                sonucTamam = true;
            else
                SrvLib.MesajGoster(this, string.Concat("Yazarkasa XZ Rapor", sonuc, "   :   ", YAZARKASA.SonHata), Application.ProductName, true);

            return sonucTamam;
        }

        public void YazarKasaBelgeAyarla()
        {
            // Defaults are set first, so every early return or a cancelled dialog leaves them in
            // place.
            DQa37nBCdQ = "";
            VtM34741XE = "";
            QAY3dqV2p3 = 1;

            if (SrvLib.KasaBelgeSorma)
                return;

            QAY3dqV2p3 = 1;
            rf0i3oe3Yf = false;

            // The dialog is only shown when ActId differs from SrvLib.DefaultActId and Root is
            // 101.
            if (SrvLib.DefaultActId == ActId || Root != 101)
                return;

            frmYKasaEvrakSec frm = new frmYKasaEvrakSec();
            frm.Owner = this;
            frm.SrvLib = SrvLib;
            // The first matching ef_ykasamp row, if any, prefills the tax number and drives the
            // preselected document button below.
            DataTable t1 = (DataTable)SrvLib.ExecSelect(string.Format("select * from [ef_ykasamp] where ActId = {0} and MpId = {1}", ActId.ToString(), SrvLib.FAmpIDCrdKrediKart));
            bool kayitvar = t1.Rows.Count > 0;
            if (kayitvar)
            {
                frm.edttaxnotcno.Text = t1.Rows[0]["vergino"].ToString();
            }

            if (SrvLib.EIslemler)
            {
                frm.btnfatura.SetValue(false);
                // Without a stored row this is false, so btnEarsiv is preselected.
                bool earsiv = kayitvar && Convert.ToBoolean(t1.Rows[0]["donenbelgetipi"]);
                if (earsiv)
                {
                    frm.btnEarsiv.SetValue(false);
                    frm.btnEFatura.SetValue(true);
                }
                else
                {
                    frm.btnEarsiv.SetValue(true);
                    frm.btnEFatura.SetValue(false);
                }
            }
            else
            {
                frm.btnEarsiv.SetValue(false);
                frm.btnEFatura.SetValue(false);
            }

            if (frm.ShowDialog() != DialogResult.OK)
                return;

            DQa37nBCdQ = (string)frm.vkno.GetValue("Text", "");
            VtM34741XE = (string)frm.documentno.GetValue("Text", "");
            QAY3dqV2p3 = frm.BelgeTipi;

            // Types 0, 4 and 5 take rf0i3oe3Yf from SrvLib.faturatoptankdv; any other type, such
            // as 1, clears it.
            if (QAY3dqV2p3 == 0 || QAY3dqV2p3 == 4 || QAY3dqV2p3 == 5)
                rf0i3oe3Yf = SrvLib.faturatoptankdv;
            else
                rf0i3oe3Yf = false;
        }
    }
}
