using System;
using System.Web;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using OpenNETCF.Net.NetworkInformation;
using VelveVia;
using System.Data.SqlServerCe;
namespace dalreRex
{
    public partial class frmRaporlar : Form
    {
        #region iptal, tamam
        private void q8IuuWRDwR(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        private void lrMugrCDC4(object sender, System.EventArgs e)
        {
            // The label is only changed while its text differs from this stored string. The same
            // test is made again below, because the calls in between may change the text.
            bool yaziFarkli = !(UOPgG9KuFP.Text == L920wPvC010EZLeAqAm8(194698));
            if (yaziFarkli)
            {
                xhuD0vvCOhZtwIrXQgiG(UOPgG9KuFP, Gt6uN9jjra.SelectedIndex == 1);
            }

            // Whether this label is shown depends on the server combo. The two tabs are then set
            // to opposite tab-page indices (1 for the label, 0 for these two controls), so only
            // one group is active at a time.
            Is1JNNvCdGDsJ2hKVtQk(UOPgG9KuFP, !uNWKpcvCVQ6APjhexsRf(cbServer));
            xhuD0vvCOhZtwIrXQgiG(vTtgtOrYaE, Gt6uN9jjra.SelectedIndex == 0);
            xhuD0vvCOhZtwIrXQgiG(qj8gjbIPoW, Gt6uN9jjra.SelectedIndex == 0);

            bool yaziHalaFarkli = !(UOPgG9KuFP.Text == L920wPvC010EZLeAqAm8(194698));
            if (yaziHalaFarkli && N6kvayvCAGlxEbkbbMaw(UOPgG9KuFP))
            {
                xhuD0vvCOhZtwIrXQgiG(UOPgG9KuFP, Jc0gT1DNPX.SelectedIndex == 0);
            }

            // Runs once all the visibility changes above are done, so it works on the final state.
            NAwR6WvCHfPbDTkLGe7K(this);
        }
        private void vibubQwt2d(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion
        private void rTxu1S6TWa(object sender, System.EventArgs e)
        {
            #region Parametre Ayarları
            oXYgC6ldp7.Text = L920wPvC010EZLeAqAm8(3132);
            D8eg2bNxDJ.Text = L920wPvC010EZLeAqAm8(3132);
            WnNgqd3nBG.Text = L920wPvC010EZLeAqAm8(3132);
            kGvglcjC1P.Text = L920wPvC010EZLeAqAm8(3132);

            // The panel is hidden on the sales tab (index 2). On other tabs it stays shown only
            // while parameter 100021 is off.
            bool satisSekmesi = Jc0gT1DNPX.SelectedIndex == 2;
            if (satisSekmesi)
            {
                xhuD0vvCOhZtwIrXQgiG(fakgejUAd6, false);
            }
            else
            {
                xhuD0vvCOhZtwIrXQgiG(fakgejUAd6, true);
            }

            bool panelAcik = N6kvayvCAGlxEbkbbMaw(fakgejUAd6);
            if (panelAcik)
            {
                xhuD0vvCOhZtwIrXQgiG(fakgejUAd6, cHJrGKvCqKca4JpnfMxu(SrvLib, 100021, false));
            }

            // The label visibility follows the tab only while its text still differs from the
            // stored string.
            bool yaziFarkli = !(UOPgG9KuFP.Text == L920wPvC010EZLeAqAm8(194698));
            if (!yaziFarkli)
            {
                return;
            }
            xhuD0vvCOhZtwIrXQgiG(UOPgG9KuFP, Jc0gT1DNPX.SelectedIndex == 0);
            #endregion
        }
        private void Gx3u9Y5xqq(object sender, System.EventArgs e)
        {
            #region Veri Cekme
            // Online is only read after this call, so the call must come first. If Online is still
            // false, the handler shows a message and stops before any transfer.
            V9UqH5vCz9x94w797XZL(SrvLib);
            if (!SrvLib.Online)
            {
                C69fmFvTuNUbJx18eDus(SrvLib, L920wPvC010EZLeAqAm8(215294));
                return;
            }

            // The upload needs a file under ProgramPath. If the file is missing, the handler stops
            // before the progress form opens, so no progress form is left showing.
            if (!File.Exists(SrvLib.ProgramPath + L920wPvC010EZLeAqAm8(5118)))
            {
                C69fmFvTuNUbJx18eDus(SrvLib, L920wPvC010EZLeAqAm8(215368));
                return;
            }

            // The progress form is shown over this form before the send and is hidden right after
            // it, so it stays up only while the send runs.
            mYsdsmvTb9TSBoZm50JA(SrvLib.FRMProgress, this);
            RD7pIUvTJEGE3VxVdVJH(SrvLib.FRMProgress);

            //Cihaz HareketLerini gonderyruırz
            bool HareketVar = false;
            // Sends this device's pending transactions to the server. HareketVar is passed by ref
            // and may be set by the call, but this handler does not read it afterwards.
            SrvLib.EntegrasyonSendRecordToServer(ref HareketVar, true, true);
            KdIbemvTZlwiPvrWHB9w(SrvLib.FRMProgress);

            // Marks the session offline after the send, so the next transfer checks the connection
            // again before starting.
            SrvLib.Online = false;
            GBLm4FvTRvhwv3OuoJai(SrvLib.dbGlobal);
            #endregion
        }
        private void ExjuFMASwf(object sender, System.EventArgs e)
        {
            #region Veri Çekme
            V9UqH5vCz9x94w797XZL(SrvLib);
            if (!SrvLib.Online)
            {
                C69fmFvTuNUbJx18eDus(SrvLib, L920wPvC010EZLeAqAm8(215294));
                return;
            }

            qyZWVevTqH0BFRS70yvA(SrvLib);
            // UserDepotId is saved here and written back after the download. The download may run
            // with depot 0, and this form must not leave that change behind.
            int eskiDepoId = SrvLib.UserDepotId;

            // When this check passes, the download runs with depot 0 instead of the user's own
            // depot.
            if (oVUxDivTs855p5rgl3Zy(SrvLib, L920wPvC010EZLeAqAm8(215428)))
            {
                SrvLib.UserDepotId = 0;
            }

            // These flags set what the download pulls: stock and account balances and movements
            // for all periods, plus general definitions. Depot balances and transfers not yet
            // accepted are left out. RunThread is false, so the call below runs on the UI thread
            // and returns only when it has finished.
            SrvLib.EntParamInfo.prnt = this;
            SrvLib.EntParamInfo.IslemSon = true;
            SrvLib.EntParamInfo.VStokBakiye = true;
            SrvLib.EntParamInfo.VCariBakiye = true;
            SrvLib.EntParamInfo.VStokHareket = true;
            SrvLib.EntParamInfo.VCariHareket = true;
            SrvLib.EntParamInfo.hz = dravoZo.HareketZamanlari.Tumu;
            SrvLib.EntParamInfo.ShowProgress = true;
            SrvLib.EntParamInfo.VDepoBakiye = false;
            SrvLib.EntParamInfo.VGenelTanimlar = true;
            SrvLib.EntParamInfo.VKabulOlmamisTransfer = false;
            SrvLib.EntParamInfo.RunThread = false;

            dBQTxevTOCPfpGRGeyLY(SrvLib, SrvLib.EntParamInfo);

            // Restoring the depot and clearing Online come after the download, so a download that
            // completes never leaves the temporary depot id in place.
            SrvLib.UserDepotId = eskiDepoId;
            SrvLib.Online = false;
            GBLm4FvTRvhwv3OuoJai(SrvLib.dbGlobal);
            #endregion
        }
        private void sdmuIaFhjl(object sender, System.EventArgs e)
        {
            // This button and the next send the same report call. The only difference is the fifth
            // argument, true here and false there, which picks between the two output modes.
            SrvLib.FastYazdir(RaporData, RaporDataBos, RaporDataBos, L920wPvC010EZLeAqAm8(215606), true, false, Ejxb8mvT0VRLRHyaBwkq(SrvLib, L920wPvC010EZLeAqAm8(15098), L920wPvC010EZLeAqAm8(15140), "").ToString(), false, false, false);
        }
        private void aJhua4ZHXG(object sender, System.EventArgs e)
        {
            SrvLib.FastYazdir(RaporData, RaporDataBos, RaporDataBos, L920wPvC010EZLeAqAm8(215606), false, false, Ejxb8mvT0VRLRHyaBwkq(SrvLib, L920wPvC010EZLeAqAm8(15098), L920wPvC010EZLeAqAm8(15140), "").ToString(), false, false, false);
        }
        /// <summary>
        /// Each tab index picks its own data table and report. Index 0 is the receipt list, and 1
        /// and 2 both use the receipt-detail table with different report names. Any other index
        /// prints nothing.
        /// </summary>
        private void moWuKFx5bw(object sender, System.EventArgs e)
        {
            bool fis = Jc0gT1DNPX.SelectedIndex == 0;
            if (fis)
            {
                SrvLib.FastYazdir(dtFis, RaporDataBos, RaporDataBos, L920wPvC010EZLeAqAm8(215642), false, false, Ejxb8mvT0VRLRHyaBwkq(SrvLib, L920wPvC010EZLeAqAm8(15098), L920wPvC010EZLeAqAm8(15140), "").ToString(), true, true, false);
            }

            bool satir = Jc0gT1DNPX.SelectedIndex == 1;
            if (satir)
            {
                SrvLib.FastYazdir(dtFisDetay, RaporDataBos, RaporDataBos, L920wPvC010EZLeAqAm8(215686), false, false, Ejxb8mvT0VRLRHyaBwkq(SrvLib, L920wPvC010EZLeAqAm8(15098), L920wPvC010EZLeAqAm8(15140), "").ToString(), true, true, false);
            }

            bool satis = Jc0gT1DNPX.SelectedIndex == 2;
            if (satis)
            {
                SrvLib.FastYazdir(dtFisDetay, RaporDataBos, RaporDataBos, L920wPvC010EZLeAqAm8(215732), false, false, Ejxb8mvT0VRLRHyaBwkq(SrvLib, L920wPvC010EZLeAqAm8(15098), L920wPvC010EZLeAqAm8(15140), "").ToString(), true, true, false);
            }
        }
        private void a6wuRn2UA6(object sender, System.EventArgs e)
        {
            bool fis = Jc0gT1DNPX.SelectedIndex == 0;
            if (fis)
            {
                SrvLib.FastYazdir(dtFis, RaporDataBos, RaporDataBos, L920wPvC010EZLeAqAm8(215642), true, false, Ejxb8mvT0VRLRHyaBwkq(SrvLib, L920wPvC010EZLeAqAm8(15098), L920wPvC010EZLeAqAm8(15140), "").ToString(), true, true, false);
            }

            bool satir = Jc0gT1DNPX.SelectedIndex == 1;
            if (satir)
            {
                SrvLib.FastYazdir(dtFisDetay, RaporDataBos, RaporDataBos, L920wPvC010EZLeAqAm8(215686), true, false, Ejxb8mvT0VRLRHyaBwkq(SrvLib, L920wPvC010EZLeAqAm8(15098), L920wPvC010EZLeAqAm8(15140), "").ToString(), true, true, false);
            }

            bool satis = Jc0gT1DNPX.SelectedIndex == 2;
            if (satis)
            {
                SrvLib.FastYazdir(dtFisDetay, RaporDataBos, RaporDataBos, L920wPvC010EZLeAqAm8(215732), true, false, Ejxb8mvT0VRLRHyaBwkq(SrvLib, L920wPvC010EZLeAqAm8(15098), L920wPvC010EZLeAqAm8(15140), "").ToString(), true, true, false);
            }
        }
        private void QqfuJMGuc3(object sender, System.EventArgs e)
        {
            xhuD0vvCOhZtwIrXQgiG(chkResmi, true);
        }
        private void k2buqdGeNM(object sender, System.EventArgs e)
        {
            xhuD0vvCOhZtwIrXQgiG(chkResmi, true);
        }
        private void CKquXYymXS(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // When parameter 100021 is on, the detail tab is left where it is. Otherwise each tab
            // change moves it to page 1.
            bool fisDetayAcilsin = !cHJrGKvCqKca4JpnfMxu(SrvLib, 100021, false);
            if (!fisDetayAcilsin)
            {
                return;
            }

            Gt6uN9jjra.SelectedIndex = 1;
        }
        /// <summary>
        /// Writes one wrapper element with seven child elements, in a fixed order, holding the
        /// seven values as text. The caller must already have the writer positioned where this
        /// record belongs.
        /// </summary>
        private void piVulpscAP(string deger1, string deger2, string deger3, string deger4, string deger5, string deger6, string deger7, System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartElement(L920wPvC010EZLeAqAm8(215776));

            writer.WriteStartElement(L920wPvC010EZLeAqAm8(215810));
            writer.WriteString(deger1);
            writer.WriteEndElement();

            writer.WriteStartElement(L920wPvC010EZLeAqAm8(215822));
            writer.WriteString(deger2);
            writer.WriteEndElement();

            writer.WriteStartElement(L920wPvC010EZLeAqAm8(215854));
            writer.WriteString(deger3);
            writer.WriteEndElement();

            writer.WriteStartElement(L920wPvC010EZLeAqAm8(3098));
            writer.WriteString(deger4);
            writer.WriteEndElement();

            writer.WriteStartElement(L920wPvC010EZLeAqAm8(215868));
            writer.WriteString(deger5);
            writer.WriteEndElement();

            writer.WriteStartElement(L920wPvC010EZLeAqAm8(215890));
            writer.WriteString(deger6);
            writer.WriteEndElement();

            writer.WriteStartElement(L920wPvC010EZLeAqAm8(215912));
            writer.WriteString(deger7);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }
        private void dOmu87mDLH(object sender, System.EventArgs e)
        {
            // Both controls are enabled only while the lookup on H5qg5RYilr returns a non-null
            // value.
            xhuD0vvCOhZtwIrXQgiG(uu5byS77sb, Lrr9hSvC8KhTqdHcnRFh(H5qg5RYilr) != null);
            xhuD0vvCOhZtwIrXQgiG(lUAgzcKwKn, Lrr9hSvC8KhTqdHcnRFh(H5qg5RYilr) != null);
        }
    }
}
