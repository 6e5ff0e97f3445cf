/*
 * Runs two polling loops and a price lookup for the main form. TheradProcGetData wakes about every
 * 60 seconds and checks the server through SrvLibAl. When the server's parameters ask for it, the
 * loop downloads movements. ThreadProc wakes about every 90 seconds, sends locally stored records
 * through SrvLibGonder and shows the counts on W2ejNZAAPq. Both loops end once ThreadDevam turns
 * false and skip a cycle while dtFisDetay holds rows. They set Thread1Runnig or Thread2Runnig
 * while working and reach controls only through Invoke or SetLabelTextThreadSave, so they can run
 * off the UI thread. GetMiktarFiyat picks a quantity-based price and falls back to GetFiyat.
 */
using PopCalcLibrary;
using System;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using lorvilio.Properties;
using dalreRex;
using lorvilioGeneral;
using dravoZo;
using AxCIDV5CALLBACK;
using EMTMYZLib;
using Ingenico.Net;
using PBX40Integrasyon;
using PrireRio;
using trxDesigner;
using WinFormAnimation;
using WPMDLIsLib;
using YazarKasaDll;
using YazarKasaDll.Entegrasyon.Okyanus.Scarlet_Full;
using YazarKasaDll.Entegrasyon.Okyanus.Scarlet_Mini_2_LF;
using YazarKasaDll.Entegrasyon.Okyanus.Scarlet_Mini_2_P3T;
using YazarKasaDll.Entegrasyon.Okyanus.Scarlet_Mini_2_P4T;
using YazarKasaDll.Entegrasyon.Okyanus.Scarlet_Mini_LF;
using YazarKasaDll.WebPosService;
using Newtonsoft.Json;
using ServisLib;
using Google.Protobuf;
using Mafsal2;
using System.Threading;
using Automation.BDaq;
using System.ServiceModel;
using System.Net.Sockets;
using ClassDobum;
using Ionic.Zip;
using AndroidVeribaseiWebService;
using MHControl.MBarcode.Entity;
using System.IO.Ports;
using MindFusion.Keyboard.WinForms;
using MindFusion.Keyboard.WinForms.Themes;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void TheradProcGetData()
        {
            // Set only from the result of EntegrasyonDownload, and it decides whether the
            // GetHareketByVersion procedure runs afterwards.
            bool irsaliyeVar;
            bool faturaWebden = false;
            bool isKantin = false;

            // Each pass first waits, then works; an exception inside a pass is reported and the
            // loop goes on to the next pass.
            while (ThreadDevam)
            {
                try
                {
                    // The 60-second wait is split into 1-second sleeps, so a stop request via
                    // ThreadDevam is noticed within about a second rather than after a full
                    // minute.
                    DateTime baslangic = DateTime.Now;
                    TimeSpan farkSure = DateTime.Now - baslangic;
                    while (farkSure.TotalSeconds < 60)
                    {
                        if (!ThreadDevam)
                            return;
                        Thread.Sleep(1000);
                        farkSure = DateTime.Now - baslangic;
                    }

                    // While dtFisDetay has rows the whole download is skipped and the loop waits
                    // another 60 seconds; continue still passes through the catch-free try without
                    // reporting anything.
                    if (dtFisDetay.Rows.Count > 0)
                        continue;

                    // CheckServer sets SrvLibAl.Online, which is read right after it, so the call
                    // has to come first.
                    SrvLibAl.CheckServer();

                    if (SrvLibAl.Online)
                    {
                        try
                        {
                            // These two flags are raised only for the online part and are cleared
                            // in the finally below, even when GetData or the download throws.
                            SrvLibAl.DegisenAl = true;
                            Thread1Runnig = true;

                            DataTable dt = (DataTable)SrvLibAl.GetData(string.Concat(new string[]{Language.GetParametersByVersion,
                            SrvLib.EntegrasyonVersion, Language.DeviceId, SrvLib.Deviceid, Language.EntegrasyonVersionuHareket }));

                            if (SrvLib.HasRows(dt))
                            {
                                // The comparison is exact and case-sensitive, so only the text
                                // "true" in FaturaWeb enables the download; "True" or "1" leaves
                                // it off.
                                faturaWebden = dt.Rows[0]["FaturaWeb"].ToString() == "true";
                                if (faturaWebden)
                                {
                                    // EntParamInfo is filled before EntegrasyonDownload reads it:
                                    // every balance and movement option is switched off,
                                    // HareketZamanlari.Devir is chosen, the progress display is
                                    // hidden and RunThread is set.
                                    SrvLib.EntParamInfo.prnt = this;
                                    SrvLib.EntParamInfo.IslemSon = true;
                                    SrvLib.EntParamInfo.VStokBakiye = false;
                                    SrvLib.EntParamInfo.VCariBakiye = false;
                                    SrvLib.EntParamInfo.VStokHareket = false;
                                    SrvLib.EntParamInfo.VCariHareket = false;
                                    SrvLib.EntParamInfo.hz = dravoZo.HareketZamanlari.Devir;
                                    SrvLib.EntParamInfo.ShowProgress = false;
                                    SrvLib.EntParamInfo.VDepoBakiye = false;
                                    SrvLib.EntParamInfo.VGenelTanimlar = false;
                                    SrvLib.EntParamInfo.VKabulOlmamisTransfer = false;
                                    SrvLib.EntParamInfo.RunThread = true;

                                    // Control properties are changed inside Invoke because this
                                    // method runs outside the control's thread.
                                    Invoke(new Action(() =>
                                    {
                                        W2ejNZAAPq.Text = Language.DownloadSettings;
                                        W2ejNZAAPq.LoadingText = Language.DownloadSettings;
                                        W2ejNZAAPq.Visible = true;
                                    }));
                                    SetLabelTextThreadSave(W2ejNZAAPq, Language.HareketlerIndiriliyor);

                                    // A true result runs the follow-up procedure and moves the
                                    // label to the balances text; a false result shows the
                                    // settings-not-downloaded text instead.
                                    irsaliyeVar = SrvLibAl.EntegrasyonDownload(SrvLib.EntParamInfo);
                                    if (irsaliyeVar)
                                    {
                                        SrvLibAl.RunProc(string.Concat(new string[]{Language.GetHareketByVersion,
                                    SrvLib.EntegrasyonVersion, Language.DeviceId, SrvLib.Deviceid, Language.EntegrasyonVersionuHareket }), null);

                                        SetLabelTextThreadSave(W2ejNZAAPq, Language.HareketlerIndirildi);
                                        Invoke(new Action(() =>
                                        {
                                            W2ejNZAAPq.LoadingText = Language.DownloadBalances;
                                            W2ejNZAAPq.Text = Language.DownloadBalances;
                                        }));
                                    }
                                    else
                                    {
                                        SetLabelTextThreadSave(W2ejNZAAPq, Language.AyarlarIndirilemedi);
                                        Invoke(new Action(() =>
                                        {
                                            W2ejNZAAPq.LoadingText = Language.IndirAyarlari;
                                            W2ejNZAAPq.Text = Language.IndirAyarlari;
                                        }));
                                    }
                                }
                            }

                            // The canteen flag is checked whether or not FaturaWeb was set, so
                            // cari cards are fetched on every online pass when the flag is on.
                            isKantin = SrvLib.KantinUygulamasi;
                            if (isKantin)
                                GetCariKartFromServer();
                        }
                        finally
                        {
                            Thread1Runnig = false;
                            SrvLibAl.DegisenAl = false;
                        }
                    }
                }
                catch (Exception hata)
                {
                    // The message is built from MainThreadHatasi plus the exception text; after
                    // the dialog the outer loop starts a new wait.
                    ErrorDialog(SrvLib, Language.MainThreadHatasi + hata.Message);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ThreadProc()
        {
            // Unlike TheradProcGetData, the 90-second wait here sits outside the try, and the
            // finally at the end clears Thread2Runnig after every pass.
            while (ThreadDevam)
            {
                DateTime baslangic = DateTime.Now;
                TimeSpan farkSure = DateTime.Now - baslangic;
                while (farkSure.TotalSeconds < 90)
                {
                    if (!ThreadDevam)
                        return;
                    Thread.Sleep(1000);
                    farkSure = DateTime.Now - baslangic;
                }

                try
                {
                    // A continue here still runs the outer finally, so Thread2Runnig is reset
                    // before the next wait.
                    if (dtFisDetay.Rows.Count > 0)
                        continue;

                    SrvLibGonder.CheckServer();

                    if (SrvLibGonder.Online)
                    {
                        try
                        {
                            Thread2Runnig = true;

                            Invoke(new Action(() =>
                            {
                                W2ejNZAAPq.Text = Language.SendRecords;
                                W2ejNZAAPq.LoadingText = Language.SendRecords;
                                W2ejNZAAPq.Visible = true;
                            }));

                            // The count is read from the first cell of the first row of
                            // SSPFisFaturaSayisi; an empty result throws, and the outer catch
                            // reports it.
                            int FisSayisi = Convert.ToInt32(((DataTable)SrvLib.SelectData(Language.SSPFisFaturaSayisi)).Rows[0][0]);
                            SetLabelTextThreadSave(W2ejNZAAPq, Language.SendingRecordCount + FisSayisi.ToString() + Language.RecordWillBeSend);

                            // The canteen setting is copied from SrvLib to SrvLibGonder before
                            // sending, so the sender uses the current value.
                            SrvLibGonder.KantinUygulamasi = SrvLib.KantinUygulamasi;

                            // dtFisDetay is checked again because rows may have been added since
                            // the check at the top of the pass; if nothing is pending, the send is
                            // skipped.
                            if (FisSayisi > 0 && dtFisDetay.Rows.Count == 0)
                                SrvLibGonder.EntegrasyonSendRecordToServer(ref mnB3nvWNEh, true, false);

                            Invoke(new Action(() => W2ejNZAAPq.Text = Language.DownloadBalances));
                            // Counting again after the send shows what is still unsent; for
                            // example, 12 before and 3 left means 9 records went out in this pass.
                            FisSayisi = Convert.ToInt32(((DataTable)SrvLib.SelectData(Language.SSPFisFaturaSayisi)).Rows[0][0]);
                            SetLabelTextThreadSave(W2ejNZAAPq, Language.RemainingRecordCount + FisSayisi.ToString() + Language.RecordWillBeSend);
                            Invoke(new Action(() =>
                            {
                                W2ejNZAAPq.LoadingText = Language.DownloadBalances;
                                W2ejNZAAPq.Visible = true;
                            }));
                        }
                        finally
                        {
                            Thread2Runnig = false;
                        }
                    }
                    else
                    {
                        // In the offline branch the pending count is shown only briefly, because
                        // the control is hidden right after the label is set.
                        Invoke(new Action(() => W2ejNZAAPq.Text = Language.Connecting));
                        int FisSayisi = Convert.ToInt32(((DataTable)SrvLib.SelectData(Language.SSPFisFaturaSayisi)).Rows[0][0]);
                        SetLabelTextThreadSave(W2ejNZAAPq, Language.OfflineRecordCount + FisSayisi.ToString() + Language.RecordWillBeSend);
                        Invoke(new Action(() => W2ejNZAAPq.LoadingText = Language.Connecting));
                        Invoke(new Action(() => W2ejNZAAPq.Visible = false));
                    }

                }
                catch (Exception hata)
                {
                    ErrorDialog(SrvLib, Language.MainThreadHatasi + hata.Message);
                }
                finally
                {
                    Thread2Runnig = false;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetMiktarFiyat(int StockId, double Miktar)
        {
            // Firma only satisfies GetFiyat's ref parameter; the value it returns is not used
            // here.
            string Firma = "";
            // The quantity is written with the invariant culture, so 2.5 becomes "2.5" and not
            // "2,5" in the query text whatever the machine's locale is.
            DataTable dt = (DataTable)SrvLib.SelectData(string.Concat(new string[]
            {
                     Language.SSPStokFiyatListesi
                    , StockId.ToString()
                    , Language.Miktar
                    , Miktar.ToString(System.Globalization.CultureInfo.InvariantCulture)
                    , Language.ORDERBYDESC

            }));

            try
            {
                // An empty quantity price list goes straight to GetFiyat; otherwise the SatirId of
                // the first row, in the order set by ORDERBYDESC, picks the company-specific
                // entry.
                if (SrvLib.HasRows(dt))
                {
                    // The second query narrows to SrvLib.Companyid, the same StockId and that
                    // SatirId, so only one row from the first result is used.
                    DataTable dt1 = (DataTable)SrvLib.SelectData(string.Concat(new string[]
                    {
                                    Language.SSPStokFiyatListesiByFirmaId + SrvLib.Companyid.ToString() + Language.AndStokId
                                    ,StockId.ToString() + Language.AndSatirId + dt.Rows[0][Language.SatirId].ToString()
                    }));

                    try
                    {
                        bool varMi = SrvLib.HasRows(dt1);

                        if (varMi)
                        {
                            // Only a price above zero counts. A stored 0 or negative price falls
                            // back to GetFiyat just as a missing row does; for example, Fiyat 0
                            // gives GetFiyat's price, and Fiyat 14.5 returns 14.5.
                            bool fiyatVar = SrvLib.ToDouble(dt1.Rows[0]["Fiyat"]) > 0;

                            if (fiyatVar)
                                return SrvLib.ToDouble(dt1.Rows[0]["Fiyat"]);
                            else
                                return GetFiyat(StockId, ref Firma);
                        }
                        else
                        {
                            return GetFiyat(StockId, ref Firma);
                        }
                    }
                    finally
                    {
                        // Each finally disposes its table even when a return leaves the block
                        // early: dt1 first, then dt in the outer finally.
                        if (dt1 != null)
                            dt1.Dispose();
                    }
                }
                else
                    return GetFiyat(StockId, ref Firma);
            }
            finally
            {
                if (dt != null)
                    dt.Dispose();
            }
        }
    }
}
