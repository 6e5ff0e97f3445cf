/*
 * Runs the sale-screen actions of the main form: completing a held or on-account sale, pulling
 * changed customer records from the server, pushing local records to it, editing return lines in a
 * dialog, and opening the transaction report. The handlers disable PFctxSyNmj on entry and
 * re-enable it in a finally block, so every early return restores it. Thread1Runnig and
 * Thread2Runnig are shared busy flags: the send sets them, the send waits for them to clear, and
 * the report refuses to open while either is set. dtIadeFisDetay is copied into the return dialog
 * and copied back from it, and drBaslik["TOPLAM_TUTAR"] feeds the amount checks.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using FastReport;
using System.Data.SqlServerCe;
using OpenNETCF.Net;
using PrireRio;
using MindFusion.Keyboard.WinForms;
using System.Collections;
using YazarKasaDll;
using InterX;
using Microsoft.VisualBasic;
using System.Linq;
using Ionic.Zip;
using System.Runtime.InteropServices;

namespace dalreRex
{
  public partial class frmMainSys : Form
  {
    /// <summary>
    /// Both detail tables must have rows and ActId must differ from SrvLib.DefaultActId. After
    /// that, the text of btnVeresiye.Tag chooses the path: a refund settled against a held sale, or
    /// checks followed by FaturaKaydet(7, ...).
    /// </summary>
    private void GetFromServerFirstTime(Object sender, EventArgs e)
    {
      try
      {
        PFctxSyNmj.Enabled = false;
        if (dtFisDetay.Rows.Count == 0 && dtIadeFisDetay.Rows.Count == 0)
        {
          SrvLib.ErrorMessage("Satışta ürün bulunmuyor.");
          return;
        }
        if (ActId == SrvLib.DefaultActId)
        {
          SrvLib.ErrorMessage("Beklemedeki satış işlemleri kontrol ediliyor");
          return;
        }
        if (btnVeresiye.Tag.ToString() == "Gönderiliyor")
        {
          try
          {
            SrvLib.BosFisYaz();
            FaturaKaydet(9, false, true);
            // Return total minus the current header total. For example, returns of 50 against a
            // header of 30 give 20.
            double OdenecekMiktar = this.GetIadeToplam() - SrvLib.ToDouble(drBaslik["TOPLAM_TUTAR"]);
            // ActId is copied before the calls below, so the later query and OnqBVDR0po use its
            // value from this point.
            int BeklemedenAktifEdilecekWorkAreaID = ActId;
            G2R5okFxKk();
            // The default is a GUID with the hyphens removed. The input box only offers it, and
            // the user's entry replaces it.
            string SatisBelgeNo = Guid.NewGuid().ToString().Replace("-", "");
            SatisBelgeNo = SrvLib.InputBox("***Satış Belge No Giriniz****", "Satış Belge No", SatisBelgeNo);
            OnqBVDR0po(BeklemedenAktifEdilecekWorkAreaID, SatisBelgeNo, 0, OdenecekMiktar);
            SrvLib.FisTemizle();
            bool KartImaliMi = SrvLib.CustomQueryQuestion("001-Kart ile iade yapılacak mı ?");
            if (KartImaliMi)
            {
              DataTable dtRapor = SrvLib.DbQuery("* from FAT_BASLIK where FBS_SATIRNO = 0 and FBS_FISNO = " + BeklemedenAktifEdilecekWorkAreaID.ToString());
              // Single quotes are doubled to keep the number inside the SQL literal. A comma
              // decimal separator becomes a dot, so 20,5 is sent as 20.5.
              DataTable dtFat = SrvLib.DbQuery("* from FAT_BASLIK where FBS_FISNO = '" + SatisBelgeNo.Replace("'", "''") + "' and FBS_TOPLAMTUTAR = " + OdenecekMiktar.ToString().Replace(',', '.') + " and FBS_SATIRNO = 0");
              SrvLib.FastYazdir(dtFat, null, dtRapor, "POS_YAZICI_UFAK_FIS", false, false, SrvLib.GetSetting("YAZICI", "UFAK_FIS", ""), false, false, false);
            }
          }
          catch (Exception ex)
          {
            // After the error is shown, NewFisEkle is called. The outer finally still re-enables
            // PFctxSyNmj.
            SrvLib.ErrorMessage("Hata:" + ex.Message);
            SrvLib.NewFisEkle();
          }
        }
        else
        {
          if (Root == 101 || !(SrvLib.DefaultActId == ActId))
          {
            DataTable dtBlk = SrvLib.DbQuery("* from FAT_BASLIK where FBS_FIRMHESAP = 0 and FBS_FISNO = " + ActId.ToString());
            try
            {
              bool BeklemedekiSatisEklenirmi = SrvLib.OnBeklemedekiSatisEklenirmi(dtBlk);
              if (BeklemedekiSatisEklenirmi)
              {
                // The held-amount comparison below runs only when the held sale's total is above
                // zero.
                bool BeklemedekiTutarVarmi = SrvLib.ToDouble(dtBlk.Rows[0]["TOPLAM_TUTAR"]) > 0;
                if (BeklemedekiTutarVarmi)
                {
                  bool BeklemedeKaydetmeKomutuGonderilirmi = dtBlk.Rows[0]["TOPLAM_TUTAR"].ToString() == "0,00";
                  if (BeklemedeKaydetmeKomutuGonderilirmi)
                    dtBlk.Rows[0]["BAS_TUTAR_IADE"] = SrvLib.ToDouble(dtBlk.Rows[0]["BAS_TUTAR_IADE"]) * -1;
                  // Rejects when the held total is below its return amount plus the current sale.
                  // For example, held 100, return 20 and sale 90 give 100 < 110, which is
                  // rejected.
                  Boolean BeklemedekiGencTutarlarIleAynimi = (SrvLib.ToDouble(dtBlk.Rows[0]["TOPLAM_TUTAR"])
                    < SrvLib.ToDouble(dtBlk.Rows[0]["BAS_TUTAR_IADE"]) + SrvLib.ToDouble(drBaslik["TOPLAM_TUTAR"]));
                  if (BeklemedekiGencTutarlarIleAynimi)
                  {
                    SrvLib.ErrorMessage("Beklemedeki satış tutarı yetersiz.");
                    return;
                  }
                }
              }
            }
            finally
            {
              // Runs even on the early return above, so dtBlk is disposed on every path.
              if (dtBlk != null) dtBlk.Dispose();
            }
          }
          this.ToplamYazVfd("Beklemedeki satış başlatılıyor.");
          if (SrvLib.KantinUygulamasi)
          {
            // In canteen mode the sale total must not exceed the balance.
            if (bakiye < SrvLib.ToDouble(drBaslik["TOPLAM_TUTAR"]))
            {
              SrvLib.ErrorMessage("Bakiyeniz Yetersiz Satış Tamamlanmadı." +
                "\n\nBakiyeniz = " + bakiye.ToString("C2") + "\n\nİşlem Ödenebilmesi için Bakiyeye Ödeme Yapma Gerekmektedir.");
              return;
            }
            // The daily limit is checked only when it is positive. The sale is rejected when
            // spending reaches the limit: a limit of 100, spent 70, sale 30 gives 100 <= 100,
            // which is rejected.
            if (gunlimit > 0)
              if (gunlimit <= gunharcama + SrvLib.ToDouble(drBaslik["TOPLAM_TUTAR"]))
              {
                SrvLib.ErrorMessage("Günlük limitinizi aştınız." +
                  "\n\nGünlük Limitiniz = " + gunlimit.ToString("C2") + "\nGünlük Harcama = " + gunharcama.ToString("C2") + "\n\nKalan Harcama Hakkınız = " + (gunlimit - gunharcama).ToString("C2"));
                return;
              }
          }
          if (SrvLib.CustomQueryQuestion("'" + edtCariAdi.Text + "' Cari hesabın satışı tamamlanacak"))
          {
            // If Uxm5Zv2nnu returns false, nothing is saved.
            if (!this.Uxm5Zv2nnu(7, false)) return;
            FaturaKaydet(7, false, false);
            // The payment buttons are shown again only after the save.
            btnKKarti.Visible = true;
            btnNakit.Visible = true;
            btnPesin.Visible = true;
            MusteriYazVfd();
            v2sBPKOPDg();
          }
        }
      }
      catch (Exception ex)
      {
        SrvLib.ErrorMessage("Hata:" + ex.Message);
      }
      finally
      {
        PFctxSyNmj.Enabled = true;
      }
    }

    /// <summary>
    /// Fetches CARI rows changed since the watermark Lk2isafa7o. The catch swallows every
    /// exception, which leaves the watermark unchanged so the next call retries the same range.
    /// </summary>
    public void GetCariKartFromServer()
    {
      string[] t2;
      ArrayList prms;
      string[] EkAlanlar;
      DateTime d;
      bool isKantin;
      try
      {
        // The watermark only moves forward, to the table's last local update.
        if (Lk2isafa7o < SrvLib.GetTableLastUpdate("CARI"))
          Lk2isafa7o = SrvLib.GetTableLastUpdate("CARI");
        t2 = new string[2];
        t2[0] = "CARI_ID";
        t2[1] = "CARI_SONGUNCELLEME";
        prms = new ArrayList();
        SrvLib.AddParam(prms, "@P0", Lk2isafa7o);
        EkAlanlar = SrvLib.GetCariEkAlanlari();
        // The server time is read before the query, so a row changed while the query runs is newer
        // than the stored watermark and is fetched again next time.
        d = SrvLib.GetServerTime();
        SrvLib.DbQuery1("CARI", t2, EkAlanlar, false, "CARI_TIPI = " + SrvLib.CariTarihKriteri + " and CARI_SONGUNCELLEME > @P0", prms);
        // The watermark advances only when the query did not throw.
        Lk2isafa7o = d;
        isKantin = SrvLib.KantinUygulamasi;
        if (isKantin) SrvLib.KantinBakiyeleriGuncelle();
      }
      catch { }
    }

    /// <summary>
    /// Sends local records to the server once no transfer is running.
    /// </summary>
    public void AnaMakinayaVeriGonder()
    {
      SrvLib.DebugMessage(this, "Send.Vr", Application.ProductVersion);
      try
      {
        while (Thread1Runnig || Thread2Runnig) Application.DoEvents();
        // The loop above pumps messages until both busy flags clear, so this send does not overlap
        // another transfer.
        SrvLib.retryCreate();
        if (SrvLib.Online)
        {
          try
          {
            // Both flags are set so the report button and other sends see a transfer in progress.
            // The finally clears them even if the send throws.
            Thread1Runnig = true;
            Thread2Runnig = true;
            SrvLib.EntegrasyonSendRecordToServer(ref mnB3nvWNEh, true, false);
          }
          finally
          {
            Thread1Runnig = Thread2Runnig = false;
          }
        }
      }
      finally
      {
        // Online is reset and retryDestroy is called whether or not the send succeeded.
        SrvLib.Online = false;
        SrvLib.retryDestroy(this, true);
      }
    }

    private void btnİade_Click(object sender, EventArgs e)
    {
      try
      {
        PFctxSyNmj.Enabled = false;
        frmIadeFisi frmIadeFisi = new frmIadeFisi();
        try
        {
          // The return dialog opens only when option 100019 is enabled.
          bool KrediKartiIleIadeYapilsinmi = SrvLib.GetOption(100019, true);
          if (KrediKartiIleIadeYapilsinmi)
          {
            SrvLib.FillAnyCtrlsFromDataTable(frmIadeFisi);
            frmIadeFisi.SrvLib = SrvLib;
            frmIadeFisi.FRMMainSys = this;
            // The 1=0 condition returns no rows, only the detail table's columns. IADE_NEDENI is
            // then added to them.
            frmIadeFisi.dtIadeFisDetay = SrvLib.DbQuery("* from " + MasterTableName + @"_DETAY where 1=0");
            frmIadeFisi.dtIadeFisDetay.Columns.Add("IADE_NEDENI", typeof(string));
            // Existing return lines are copied in, so the dialog starts from the current state.
            SrvLib.CopyDataTable(dtIadeFisDetay, frmIadeFisi.dtIadeFisDetay);
            frmIadeFisi.LoyaltyGeriCagir();
            frmIadeFisi.edtBarkod.Clear();
            bool SonTeaseem = (frmIadeFisi.ShowDialog() == DialogResult.OK);
            if (SonTeaseem)
            {
              // Rows are cleared before the copy back, so the dialog's lines replace the old ones
              // rather than being appended.
              dtIadeFisDetay.Rows.Clear();
              dIj3PTTqbM = frmIadeFisi.edtİadeNedeni.Text;
              SrvLib.CopyDataTable(frmIadeFisi.dtIadeFisDetay, dtIadeFisDetay);
              zoV5EMr9RN();
              eVTjSphkl8.Text = "";
            }
          }
        }
        finally
        {
          if (frmIadeFisi != null) frmIadeFisi.Dispose();
        }
      }
      catch (Exception ex) { SrvLib.ErrorMessage("Hata:" + ex.Message); }
      finally
      {
        PFctxSyNmj.Enabled = true;
      }
    }

    private void btnIslemRapor_Click(object sender, EventArgs e)
    {
      if (!SrvLib.GetOption(100020, true)) return;
      // The report is refused while a transfer flag is set.
      if (Thread1Runnig || Thread2Runnig)
      {
        SrvLib.ErrorMessage("Veri aktarımı devam ediyor, lütfen bekleyiniz.");
        return;
      }
      // fr and bbViUGpT8h refer to the same form. fr is used for disposal.
      frmIslemRapor fr = bbViUGpT8h = new frmIslemRapor();
      try
      {
        try
        {
          if (th1 != null)
          {
            // Suspending threads with Thread.Suspend can throw, and any failure here is ignored.
            th1.Suspend();
            if (th2 != null) th2.Suspend();
          }
        }
        catch { }
        SrvLib.FillAnyCtrlsFromDataTable(bbViUGpT8h);
        bbViUGpT8h.SrvLib = SrvLib;
        bbViUGpT8h.FRMMainSys = this;
        SrvLib.IslemRaporHazirla();
        bbViUGpT8h.ShowDialog();
        try
        {
          // Resumes each thread whose state is not Stopped. Exceptions are ignored, as with the
          // suspend.
          if (th1 != null)
            if (th1.ThreadState == ThreadState.Suspended || th1.ThreadState != ThreadState.Stopped) th1.Resume();
          if (th2 != null)
            if (th2.ThreadState == ThreadState.Suspended || th2.ThreadState != ThreadState.Stopped) th2.Resume();
        }
        catch { }
        // FRMMainSys was set to this form, so the flag checked is this form's own YeniVeriAlindi.
        if (bbViUGpT8h.FRMMainSys.YeniVeriAlindi) JSD58wFoWI();
      }
      finally
      {
        if (fr != null) fr.Dispose();
      }
    }
  }
}
