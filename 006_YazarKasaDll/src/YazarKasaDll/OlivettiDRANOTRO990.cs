/*
 * Wraps a fiscal register driver, reached through the shared FPUFuctions.Instance, behind methods
 * that report status as 0 or "" on success and -1 or "-1" on failure, with each failure text
 * passed to Log. Most methods store the driver's FPUResult in the result field and test its
 * ErrorCode. The report and receipt-copy methods mostly call SetModeLogin("0000") first and
 * ChangeECRMode(1) afterwards. The yokbes field links receipt handling: YazarKasaBelgeBaslat sets
 * it when a receipt opens and YazarKasaBelgeIptal returns it after a cancel. Several methods
 * return success without calling the driver.
 */
using DRANOTROFrontOfficeProject;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace YazarKasaDll
{
    /// <summary>
    /// Each instance keeps its own result, yokbes and SonKasaMesaji, but every driver call goes to
    /// the one FPUFuctions.Instance, so all instances share that driver object.
    /// </summary>
    public class OlivettiDRANOTRO990
    {
        /// <summary>
        /// Created on the first AppStart call and reused by later calls.
        /// </summary>
        private AppStarter appstarter;

        /// <summary>
        /// Holds the FPUResult of the latest driver call. Each method overwrites it, so after any
        /// call it holds only that call's outcome.
        /// </summary>
        private FPUResult result;

        private uint appno = 1000u;

        private bool onceciasil = false;

        private string yedektmp = "";

        /// <summary>
        /// Starts as "". YazarKasaBelgeBaslat sets it after a successful open, and a failed open
        /// leaves the earlier value in place. YazarKasaBelgeIptal returns it after a successful
        /// cancel.
        /// </summary>
        private string yokbes = "";

        private int kasanempossiz;

        private string deagisimson;

        public uint APPNO;

        /// <summary>
        /// Set by Log to the latest message, so after a -1 or "-1" return a caller can read the
        /// failure text here. A successful call does not clear it.
        /// </summary>
        public string SonKasaMesaji = "";

        /// <summary>
        /// Fetches text by numeric id from DrawerCommands.StringResources. It supplies the suffix
        /// of many log lines, the receipt-number prefix and marker, a discount label, and a string
        /// removed from closing-message lines.
        /// </summary>
        private static string LookupString(int id)
        {
            return DrawerCommands.StringResources.GetString(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Log(string log)
        {
            SonKasaMesaji = log;
            LorvilioLogger.Setup("");
            LorvilioLogger.Warn(log);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public YazarKasa.HataKod YazarKasaBaglan(int Port, string SICILNO)
        {
            YazarKasa.HataKod hataKod;
            try
            {
                // An open operation of type "CashierForward" is first cleared with the special
                // cancel, and then the list is read again. If the special cancel left it open, it
                // reaches the else branch below like any other entry.
                List<string> sonuc = FPUFuctions.Instance.CheckOpenOperations();
                // Count is tested before sonuc[0] is read, so an empty list never causes an index
                // error.
                if (sonuc.Count > 0 && sonuc[0] == "CashierForward")
                {
                    FPUFuctions.Instance.SpecilCancelFiscalReceipt();
                    sonuc = FPUFuctions.Instance.CheckOpenOperations();
                }
                if (sonuc.Count == 0)
                {
                    hataKod = YazarKasa.HataKod.Calisiyor;
                }
                else
                {
                    // Only the first open operation is logged; YazarKasaBelgeIptal then cancels
                    // once, and the list is read again to decide the result.
                    Log("FİŞ KAPATILAMADI. MESAJ 1:" + sonuc[0]);
                    YazarKasaBelgeIptal();
                    sonuc = FPUFuctions.Instance.CheckOpenOperations();
                    if (sonuc.Count == 0)
                    {
                        hataKod = YazarKasa.HataKod.Calisiyor;
                    }
                    else
                    {
                        hataKod = YazarKasa.HataKod.GenelHata;
                    }
                }
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Sorgulama - Hata oluştu" + ex.Message);
                hataKod = YazarKasa.HataKod.GenelHata;
            }
            return hataKod;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool ConnectionIsOpen()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AppStart()
        {
            if (appstarter == null)
            {
                appstarter = new AppStarter();
            }
            appstarter.StartMainWindow();
        }

        /// <summary>
        /// Cancels a receipt left open on the register, the same way YazarKasaBaglan does, and
        /// then starts the register's fiscal application.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void olivetti_KONTROL_Iptal()
        {
            try
            {
                // Unlike YazarKasaBaglan, the list is not read again after either cancel, so no
                // check confirms the receipt was closed.
                List<string> sonuc = FPUFuctions.Instance.CheckOpenOperations();
                if (sonuc.Count > 0 && sonuc[0] == "CashierForward")
                {
                    FPUFuctions.Instance.SpecilCancelFiscalReceipt();
                }
                else if (sonuc.Count > 0)
                {
                    YazarKasaBelgeIptal();
                }
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Açık fiş kontrolü - hata oluştu" + ex.Message);
            }
            // AppStart sits outside the try, so it runs even after a failed check, and its own
            // exceptions reach the caller.
            AppStart();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int YazarKasaEkranaBilgiYaz(string Satir1, string Satir2)
        {
            try
            {
                FPUFuctions.Instance.WriteToDisplay(Satir1, Satir2);
                return 0;
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Ekrana bilgi yazma - hata oluştu" + ex.Message);
                return -1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int YazarKasaKasiyerGiris()
        {
            try
            {
                // Always logs in with the fixed arguments 1 and "0000". A nonzero ErrorCode is
                // logged with its message and gives -1.
                result = FPUFuctions.Instance.CashierLogin(1, "0000");
                if (result.ErrorCode != 0)
                {
                    Log("Const. Classdaki - kasiyer giriş komutu - hata oluştu => " + result.ErrorCode + " - " + result.ErrorMessage + LookupString(13780));
                    return -1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - kasiyer giriş komutu - hata oluştu" + ex.Message);
                return -1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int YazarKasaBaglantiKapat()
        {
            try
            {
                return 0;
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - bağlantı kapatma - hata oluştu" + ex.Message);
                return -1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int YazarKasaAciklamaYaz(string txtdesc)
        {
            try
            {
                return 0;
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Belgeye açıklama ekleme - hata oluştu" + ex.Message);
                return -1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int YazarKasaXPrintEJReport()
        {
            try
            {
                result = FPUFuctions.Instance.XReport();
                if (result.ErrorCode != 0)
                {
                    Log("Const. Classdaki - x rapor - hata oluştu");
                    return -1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - x rapor - hata oluştu" + ex.Message);
                return -1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int YazarKasaIslemDurdur()
        {
            try
            {
                return 0;
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Bağlantı Durdurma - hata oluştu" + ex.Message);
                return -1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaMaliTarihAralikli(string startDate, string endDate)
        {
            try
            {
                FPUFuctions.Instance.SetModeLogin("0000");
                result = FPUFuctions.Instance.ReadFMDatailByDate(startDate, endDate);
                FPUFuctions.Instance.ChangeECRMode(1);
                if (result.ErrorCode != 0)
                {
                    Log("Const. Classdaki - Tarih Aralığı okuma - hata oluştu");
                    return "-1";
                }
                return "0";
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Tarih Aralığı okuma - hata oluştu" + ex.Message);
                return "-1";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int YazarKasaZPrintEJReport()
        {
            try
            {
                FPUFuctions.Instance.SetModeLogin("0000");
                result = FPUFuctions.Instance.ZReport();
                FPUFuctions.Instance.ChangeECRMode(1);
                if (result.ErrorCode != 0)
                {
                    Log("Const. Classdaki - ZPrintEJReport - hata oluştu");
                    return -1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - ZPrintEJReport - hata oluştu" + ex.Message);
                return -1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int YazarKasaBarkodYaz(string Barcode)
        {
            try
            {
                return 0;
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Barkod yazma - hata oluştu" + ex.Message);
                return -1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeBaslat(YazarKasa.BelgeTipi BT, YazarKasa.BelgeBaslatInfo BBI)
        {
            string result = "";
            try
            {
                // Fis maps to -1, Fatura to 4, eFatura to 2, eArsiv to 3 and YemeKCeki to 5. Any
                // other BT keeps 1. Because BT equals at most one value, at most one branch
                // changes num.
                int num = 1;
                bool flag = BT == YazarKasa.BelgeTipi.eFatura;
                bool flag2 = BT == YazarKasa.BelgeTipi.eArsiv;
                bool flag3 = BT == YazarKasa.BelgeTipi.Fis;
                bool flag4 = BT == YazarKasa.BelgeTipi.Fatura;
                bool flag5 = BT == YazarKasa.BelgeTipi.YemeKCeki;
                if (flag3)
                {
                    num = -1;
                }
                else if (flag4)
                {
                    num = 4;
                }
                else if (flag)
                {
                    num = 2;
                }
                else if (flag2)
                {
                    num = 3;
                }
                else if (flag5)
                {
                    num = 5;
                }
                // YazarKasaKagitKontrol, as shown, returns true, so this early return is not
                // taken.
                if (!YazarKasaKagitKontrol())
                {
                    Log(LookupString(9772));
                    return LookupString(9814);
                }
                // BBI.tckno and BBI.invoiceno go to the driver together with the fixed 1, "0000"
                // and 0.
                this.result = FPUFuctions.Instance.OpenFiscalReceipt(1, num, "0000", BBI.tckno, BBI.invoiceno, 0);
                if (this.result.ErrorCode == 0)
                {
                    string data = this.result.Data;
                    // Finds the looked-up marker in Data and takes five characters starting eight
                    // past its start. For example, a marker at index 10 gives Substring(18, 5). A
                    // missing marker gives IndexOf -1, so reading starts at index 7. Data that is
                    // too short throws, and the catch returns "-1".
                    yokbes = LookupString(13870) + data.Substring(data.IndexOf(LookupString(8052)) + 8, 5);
                    return yokbes;
                }
                Log("Const. Classdaki - kasiyer giriş komutu - hata oluştu => " + this.result.ErrorCode + " - " + this.result.ErrorMessage + LookupString(13780));
                // Only error code 91 triggers the special cancel. Its outcome is not checked, and
                // the method still returns "-1".
                if (this.result.ErrorCode == 91)
                {
                    this.result = FPUFuctions.Instance.SpecilCancelFiscalReceipt();
                }
                result = "-1";
            }
            catch (Exception ex2)
            {
                Log("Const. Classdaki - Belge başlatma komutu - hata oluştu" + ex2.Message);
                result = "-1";
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaSatis(YazarKasa.YazarKasaSatisParam YKSP)
        {
            string text = "";
            try
            {
                double num = 0.0;
                // Only positive values count, so zero or negative discounts are ignored. If both
                // are positive, the amount wins because it is checked second. For example, rate 10
                // with amount 0 sends -10 with the looked-up label, and amount 5 sends -5 with
                // "DISCOUNT".
                bool flag = YKSP.discountRate > 0.0;
                bool flag2 = YKSP.discountAmount > 0.0;
                if (flag)
                {
                    text = LookupString(13886);
                    num = YKSP.discountRate * -1.0;
                }
                if (flag2)
                {
                    text = "DISCOUNT";
                    num = YKSP.discountAmount * -1.0;
                }
                // PluNo is sent as a string, Departman fills two arguments, and the fixed 1 and 0m
                // sit between them and the price and quantity.
                result = FPUFuctions.Instance.Registeringsale(YKSP.UrunAdi, "", Convert.ToString(YKSP.PluNo), "", YKSP.Departman, YKSP.Departman, 1, YKSP.Fiyat, 0m, YKSP.Miktar);
                // A discount is sent only after the sale went through, and its result then
                // replaces the sale's result for the error check below.
                if (num < 0.0 && result.ErrorCode == 0)
                {
                    // The negative double is turned into a decimal for PreAndDiscount, so a value
                    // such as -10.0 goes out as -10.
                    decimal num2 = Convert.ToDecimal(num);
                    result = FPUFuctions.Instance.PreAndDiscount(text, num2);
                }
                if (result.ErrorCode != 0)
                {
                    Log("Const. Classdaki - satış komutu - hata oluştu => " + result.ErrorCode + " - " + result.ErrorMessage + LookupString(13780));
                    return "-1";
                }
                return "";
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Satış komutu - hata oluştu" + ex.Message);
                return "-1";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ArrayList YazarKasaSatisDurumu()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool YazarKasaKagitKontrol()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaFisSonuIndirimiYap(decimal DiscountTotal)
        {
            try
            {
                // The subtotal is taken before the end-of-receipt discount. The discount is sent
                // negated, as in YazarKasaSatis. A discount the register refuses gives "-1".
                FPUFuctions.Instance.Subtotal();
                // DiscountTotal is already a decimal, so this conversion keeps its value.
                decimal num = Convert.ToDecimal(DiscountTotal);
                result = FPUFuctions.Instance.PreAndDiscount("DISCOUNT", num * decimal.MinusOne);
                if (result.ErrorCode != 0)
                {
                    Log("Const. Classdaki - Fiş sonu indirimi yap - hata oluştu => " + result.ErrorCode + " - " + result.ErrorMessage + LookupString(13780));
                    return "-1";
                }
                return "";
            }
            catch (Exception)
            {
                // Only this catch drops the exception message, so the log does not show why the
                // call threw.
                Log("Const. Classdaki - Fiş sonu indirimi yap - hata oluştu");
                return "-1";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaGiderPusulasi(YazarKasa.YazarKasaTahsilatParam YKTP)
        {
            result = FPUFuctions.Instance.ExpenseslipInfo(1, 1, (double)YKTP.Tutar, (double)YKTP.KDVToplam, (double)YKTP.NakitTahsilat, (double)YKTP.KKartiTahsilat, 0.0, 0.0, 0.0, 0.0);
            if (result.ErrorCode != 0)
            {
                Log("Const. Classdaki - tutar getirme komutu - hata oluştu => " + result.ErrorCode + " - " + result.ErrorMessage + LookupString(13780));
                return "-1";
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaTahsilat(YazarKasa.YazarKasaTahsilatParam YKTP)
        {
            try
            {
                // Nakit maps to 0 and Cek to 2. Kredi maps to 19 only when KrediKartiNo is above
                // 0, so Kredi with card number 0 falls back to 1 along with every other type.
                int num = 1;
                if (YKTP.OdemeTipi == YazarKasa.OdemeTipi.Nakit)
                {
                    num = 0;
                }
                else if (YKTP.OdemeTipi == YazarKasa.OdemeTipi.Cek)
                {
                    num = 2;
                }
                else if (YKTP.OdemeTipi == YazarKasa.OdemeTipi.Kredi && YKTP.KrediKartiNo > 0)
                {
                    num = 19;
                }
                double num2 = 0.0;
                // Both paths send the same calls. The only difference is that this path's log also
                // shows the subtotal and the amount.
                if (num == 0 || num == 2)
                {
                    num2 = FPUFuctions.Instance.Subtotal();
                    result = FPUFuctions.Instance.TotalCalculating(num, YKTP.Tutar);
                    if (result.ErrorCode != 0)
                    {
                        Log("Const. Classdaki - tahsilat komutu - hata oluştu => " + num2 + " - " + YKTP.Tutar + result.ErrorCode + " - " + result.ErrorMessage + LookupString(13780));
                        return "-1";
                    }
                    return "";
                }
                // The subtotal is read here and discarded, but the call still runs before
                // TotalCalculating, as in the cash path.
                FPUFuctions.Instance.Subtotal();
                result = FPUFuctions.Instance.TotalCalculating(num, YKTP.Tutar);
                if (result.ErrorCode != 0)
                {
                    Log("Const. Classdaki - tutar getirme komutu - hata oluştu => " + result.ErrorCode + " - " + result.ErrorMessage + LookupString(13780));
                    return "-1";
                }
                return "";
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Tahsilat komutu - hata oluştu" + ex.Message);
                return "-1";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaAraToplam()
        {
            FPUFuctions.Instance.Subtotal();
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int YazarKasaParaVerdi(double Tutar)
        {
            try
            {
                // A negative Tutar is negated too, so -50 here goes out as +50.
                result = FPUFuctions.Instance.CashInCashOut(Tutar * -1.0, "");
                if (result.ErrorCode != 0)
                {
                    Log("Const. Classdaki - Para verme komutu - hata oluştu => " + result.ErrorCode + " - " + result.ErrorMessage + LookupString(13780));
                    return -1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Para verme komutu - hata oluştu" + ex.Message);
                return -1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int YazarKasaParaAldi(double Tutar)
        {
            try
            {
                result = FPUFuctions.Instance.CashInCashOut(Tutar, "");
                if (result.ErrorCode != 0)
                {
                    Log("Const. Classdaki - Para alma komutu - hata oluştu => " + result.ErrorCode + " - " + result.ErrorMessage + LookupString(13780));
                    return -1;
                }
                return 0;
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Para alma komutu - hata oluştu" + ex.Message);
                return -1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaFreeTextPrint(string FreeText)
        {
            try
            {
                result = FPUFuctions.Instance.PrintFreeFiscalText(FreeText);
                if (result.ErrorCode != 0)
                {
                    Log("Const. Classdaki - freetext yazdır - hata oluştu => " + result.ErrorCode + " - " + result.ErrorMessage + LookupString(13780));
                    return "-1";
                }
                return "";
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Geriye dönük dökümü - hata oluştu" + ex.Message);
                return "-1";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeKapat(YazarKasa.YazarKasaBelgeKapatParam YKBKP)
        {
            try
            {
                string[] array = YKBKP.FisSonuMesaji.Split(new char[1] { '\n' });
                // Only a multi-line message is cleaned. For example, "A\r\nB\n" splits into "A\r",
                // "B" and "", prints "A" and "B", and skips the empty piece. A single line is
                // printed as given, even when it is empty.
                if (array.Length > 1)
                {
                    for (int i = 0; i < array.Length; i++)
                    {
                        array[i] = array[i].Replace("\r", "");
                        array[i] = array[i].Replace(LookupString(10412), "");
                        if (array[i].Length > 0)
                        {
                            // Each print overwrites result without a check, and the close below
                            // replaces it, so a failed print does not stop the close.
                            result = FPUFuctions.Instance.PrintFreeFiscalText(array[i]);
                        }
                    }
                }
                else
                {
                    result = FPUFuctions.Instance.PrintFreeFiscalText(YKBKP.FisSonuMesaji);
                }
                while (true)
                {
                    // This loop ends in three cases: the close succeeds, the register reports a
                    // subtotal of zero or less, or it refuses the payment. Until then, each failed
                    // close pays the whole remaining subtotal as type 0, the same payment type
                    // YazarKasaTahsilat uses for cash, and tries again.
                    result = FPUFuctions.Instance.CloseFiscalReceipt();
                    if (result.ErrorCode == 0)
                    {
                        return "";
                    }
                    // The double subtotal is cast to decimal for TotalCalculating. For example,
                    // 37.5 left on the receipt is paid as 37.5 with type 0, and the close is tried
                    // again.
                    double araToplam = FPUFuctions.Instance.Subtotal();
                    if (araToplam > 0.0)
                    {
                        result = FPUFuctions.Instance.TotalCalculating(0, (decimal)araToplam);
                    }
                    // When the subtotal is zero or less, no payment was sent, so the log shows the
                    // failed close's error.
                    if (araToplam <= 0.0 || result.ErrorCode != 0)
                    {
                        Log("Const. Classdaki - fiş kapatma - hata oluştu => " + result.ErrorCode + " - " + result.ErrorMessage + LookupString(13780));
                        return "-1";
                    }
                }
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Belge Kapat komutu - hata oluştu" + ex.Message);
                return "-1";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeKopyaYazdirZNoFisNo(int Zno, int Fisno)
        {
            try
            {
                // As in the reports, the mode goes back to 1 before the error is checked, so a
                // failed copy does not leave the register in the login mode.
                FPUFuctions.Instance.SetModeLogin("0000");
                result = FPUFuctions.Instance.ReadEJSpecificReceiptByNumber(Zno, Fisno);
                FPUFuctions.Instance.ChangeECRMode(1);
                if (result.ErrorCode != 0)
                {
                    Log("Const. Classdaki - Belge Kopya yazdırma => Z no , Fiş no - hata oluştu => " + result.ErrorCode + " - " + result.ErrorCode + LookupString(13780));
                    return "-1";
                }
                return "";
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Belge Kopya yazdırma => Z no , Fiş no - hata oluştu" + ex.Message);
                return "-1";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeKopyaYazdirTarihSaat(string TarihSaat)
        {
            try
            {
                FPUFuctions.Instance.SetModeLogin("0000");
                // The date-time string goes to the driver unchanged. The login-then-mode-1 order
                // matches YazarKasaBelgeKopyaYazdirZNoFisNo.
                result = FPUFuctions.Instance.ReadEJSpecificReceiptByDatetime(TarihSaat);
                FPUFuctions.Instance.ChangeECRMode(1);
                if (result.ErrorCode != 0)
                {
                    Log("Const. Classdaki - Belge Kopya yazdırma => Tarih Saat - hata oluştu => " + result.ErrorCode + " - " + result.ErrorCode + LookupString(13780));
                    return "-1";
                }
                return "";
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Belge Kopya yazdırma => Tarih Saat - hata oluştu" + ex.Message);
                return "-1";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaSonBelgeNoIste()
        {
            try
            {
                // The argument is always the fixed string "index".
                FpuReadLastReceiptDetail fpuReadLastReceiptDetail = FPUFuctions.Instance.ReadLastReceiptDetail("index");
                return fpuReadLastReceiptDetail.ZNo + "-" + fpuReadLastReceiptDetail.ReceiptNumber;
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Son belge no sorgulama - hata oluştu" + ex.Message);
                return "-1";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeKopyaYazdirTarihFisno(string Tarih, int FisNo)
        {
            try
            {
                result = FPUFuctions.Instance.ReadEJSpecificReceiptByDatetimeNo(Tarih, FisNo);
                if (result.ErrorCode != 0)
                {
                    Log("Const. Classdaki - Belge Kopya yazdırma => Tarih , fiş no - hata oluştu => " + result.ErrorCode + " - " + result.ErrorCode + LookupString(13780));
                    return "-1";
                }
                return "";
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Belge Kopya yazdırma => Tarih , fiş no - hata oluştu" + ex.Message);
                return "-1";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaBelgeIptal()
        {
            try
            {
                // A successful cancel returns yokbes, the number of the last opened receipt; a
                // failure is logged as no receipt to cancel and returns "-1". The YazarKasaBaglan
                // code above relies only on re-reading open operations after this call, not on its
                // return value.
                result = FPUFuctions.Instance.CancelFiscalReceipt();
                if (result.ErrorCode == 0)
                {
                    return yokbes;
                }
                // Any nonzero code is logged the same way, whatever it is.
                Log("Const. Classdaki - iptal işlemi => iptal edilecek fiş yok => " + result.ErrorCode + " - " + result.ErrorCode + LookupString(13780));
                return "-1";
            }
            catch (Exception ex)
            {
                Log("Const. Classdaki - Belgeyi İptal et - hata oluştu" + ex.Message);
                return "-1";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string YazarKasaCekmeceAc()
        {
            try
            {
                FPUFuctions.Instance.OpenDrawer();
                return "";
            }
            catch (Exception)
            {
                Log("Const. Classdaki - Çekmece açma komutu - hata oluştu");
                return "-1";
            }
        }
    }
}
