/*
 * Runs two background polling loops and a per-stock price lookup. TheradProcGetData fetches
 * changes when SrvLibAl reports online, and ThreadProc sends pending records when SrvLibGonder
 * reports online. Each loop waits in one-second steps, skips its pass while dtFisDetay has rows,
 * SrvLib.inYazarKasaFisi is set or ThreadPause is set, and returns once ThreadDevam turns false.
 * Both loops take syncLock and set ThreadsBusy, so a fetch and a send never overlap.
 * GetMiktarFiyat returns a customer-specific price when one is stored and positive, and otherwise
 * the stock's normal price from GetFiyat.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        public void TheradProcGetData()
        {
            // With an expired licence the method returns before its loop, so this thread never
            // fetches anything.
            if (SrvLib.ExpiredLicence)
            {
                Console.WriteLine("");
                return;
            }

            while (ThreadDevam)
            {
                try
                {
                    DateTime dtKontrol = DateTime.Now;

                    // ThreadDevam is checked once per second, so a stop request ends the wait
                    // within about a second. The first wait lasts fetchWaitSeconds seconds.
                    while ((DateTime.Now - dtKontrol).TotalSeconds < fetchWaitSeconds)
                    {
                        if (!ThreadDevam) return;
                        System.Threading.Thread.Sleep(1000);
                    }

                    if (!ThreadDevam) return;
                    // Only the first wait uses the starting fetchWaitSeconds value. For example, a
                    // starting value of 5 gives waits of 5, 90, 90 seconds and so on.
                    fetchWaitSeconds = 90;

                    // Each continue goes back to a full 90-second wait, so a skipped pass is
                    // retried about 90 seconds later, not at once.
                    if (dtFisDetay.Rows.Count > 0)
                        continue;

                    if (SrvLib.inYazarKasaFisi)
                        continue;

                    if (ThreadPause)
                    {
                        System.Threading.Thread.Sleep(1000);
                        continue;
                    }

                    SrvLibAl.CheckOnline();

                    if (SrvLibAl.Online)
                    {
                        SrvLib.OtomatikAnaliz("aytimeriptal", null);

                        // The loop runs on a worker thread, so the icon is changed through Invoke
                        // on the control's UI thread.
                        iconLabel.Invoke(new Action(ShowIdleIcon));

                        // ThreadProc takes the same lock, which keeps this fetch from running
                        // while records are being sent.
                        lock (syncLock)
                        {
                            ThreadsBusy = true;

                            try
                            {
                                DataTable dtChange = (DataTable)SrvLibAl.GetDataTable("aytabledegistimi" + SrvLib.Companyid + "" + SrvLib.Deviceid + "");

                                // When the change table has no sis_bilgi_data_differs column, the
                                // first aysistemtable row is rewritten inside one transaction: the
                                // data-differs and stock flags become 1 and the other flags become
                                // 0.
                                bool kolonYok = !dtChange.Columns.Contains("sis_bilgi_data_differs");
                                if (kolonYok)
                                {
                                    SrvLib.ExecuteQuery("BEGIN TRANSACTION;" + Environment.NewLine + "UPDATE (SELECT * FROM aysistemtable LIMIT 1) SET sis_bilgi_data_differs=1,pos_stok_changed=1,pos_satis_changed=0,fis_changed=0,pos_cari_changed=0;" + Environment.NewLine + "COMMIT;", null);
                                }

                                // Only the first row is read. fis_changed is compared as text, so
                                // any value other than "1" counts as no change.
                                if (SrvLib.HasRows(dtChange))
                                {
                                    SrvLib.OtomatikAnaliz("aytabledegisimivar" + dtChange.Rows[0]["fis_changed"].ToString(), null);
                                    if (dtChange.Rows[0]["fis_changed"].ToString() == "1")
                                    {
                                        SrvLib.OtomatikAnaliz("aytabledegisimivar" + dtChange.Rows[0]["fis_changed"].ToString() + "2gunisleme", null);
                                        SyncDatabaseAsync();
                                        SrvLib.OtomatikAnaliz("aytabledegisimivar" + dtChange.Rows[0]["fis_changed"].ToString() + "1guncarquery", null);
                                    }
                                    else
                                    {
                                        SrvLib.OtomatikAnaliz("aytabledegisimiyok", null);
                                        iconLabel.Invoke(new Action(ShowIdleIcon));
                                    }
                                }

                                // This runs whenever the source is online, whether or not the
                                // change table had rows.
                                if (SrvLib.KantinUygulamasi)
                                {
                                    GetCariKartFromServer();
                                }
                            }
                            finally
                            {
                                // DegisenAl is cleared even when the fetch throws, because it sits
                                // in a finally.
                                SrvLibAl.DegisenAl = false;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and the outer loop goes on to its next wait instead
                    // of ending the thread.
                    SrvLib.OtomatikAnaliz("aysrvlibgetanakision" + ex.Message, ex);
                }
                finally
                {
                    ThreadsBusy = false;
                }
            }
        }

        public void ThreadProc()
        {
            while (ThreadDevam)
            {
                DateTime dtKontrol = DateTime.Now;

                // employeeId holds the wait in seconds here. After the first pass it is fixed at
                // 120.
                while ((DateTime.Now - dtKontrol).TotalSeconds < employeeId)
                {
                    if (!ThreadDevam) return;
                    System.Threading.Thread.Sleep(1000);
                }

                employeeId = 120;

                if (!ThreadDevam) return;

                if (dtFisDetay.Rows.Count > 0)
                    continue;

                if (SrvLib.inYazarKasaFisi)
                    continue;

                if (ThreadPause)
                {
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }

                try
                {
                    SrvLibGonder.CheckOnline();

                    if (SrvLibGonder.Online)
                    {
                        iconLabel.Invoke(new Action(ShowIdleIcon));

                        lock (syncLock)
                        {
                            ThreadsBusy = true;

                            // The first cell of the result is read as the pending count. An empty
                            // result throws here, and the catch below logs it.
                            int bekleyen = Convert.ToInt32(SrvLib.GetDataTable("").Rows[0][0]);

                            // The sender is given the same KantinUygulamasi setting as SrvLib
                            // before it sends.
                            SrvLibGonder.KantinUygulamasi = SrvLib.KantinUygulamasi;

                            // dtFisDetay is checked again inside the lock, because rows may have
                            // been added during the wait.
                            if (bekleyen > 0 && dtFisDetay.Rows.Count == 0)
                            {
                                // A purple network icon is shown while records are being sent.
                                iconLabel.Invoke(new Action(() => iconLabel.Image = FontAwesome.Sharp.FormsIconHelper.ToBitmap(FontAwesome.Sharp.IconChar.NetworkWired, Color.Purple, 30, 0d, FontAwesome.Sharp.FlipOrientation.Normal)));
                                SrvLibGonder.EntegrasyonSendRecordToServer(true, false, true, false);
                            }

                            bekleyen = Convert.ToInt32(SrvLib.GetDataTable("").Rows[0][0]);
                        }
                    }
                    else
                    {
                        int bekleyen = Convert.ToInt32(SrvLib.GetDataTable("").Rows[0][0]);
                        // When offline, a red network icon is shown and nothing is sent.
                        iconLabel.Invoke(new Action(() => iconLabel.Image = FontAwesome.Sharp.FormsIconHelper.ToBitmap(FontAwesome.Sharp.IconChar.NetworkWired, Color.Red, 30, 0d, FontAwesome.Sharp.FlipOrientation.Normal)));
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged and the loop goes on to its next wait.
                    SrvLib.OtomatikAnaliz("aythreadkisi" + ex.Message, ex);
                }
                finally
                {
                    ThreadsBusy = false;
                }
            }
        }

        /// <summary>
        /// Stok için cariye özel fiyat tanımlı ve sıfırdan büyükse onu, değilse stoğun normal fiyatını döner.
        /// </summary>
        public double GetMiktarFiyat(int StockId, double Miktar)
        {
            string cashmodel = "";
            double fiyat;
            System.Data.DataTable dt;

            // Any comma in Miktar's text is replaced by a dot, so 2,5 in a comma-decimal culture
            // goes into the query as 2.5.
            dt = SrvLib.GetDataTable("" + StockId.ToString() + "" + Miktar.ToString().Replace(",", ".") + "");

            try
            {
                if (SrvLib.HasRows(dt))
                {
                    System.Data.DataTable dtcari;
                    // The customer code comes from the first row of the first lookup. It is
                    // matched together with the company and stock ids.
                    dtcari = SrvLib.GetDataTable("SELECT * FROM cari_cash_ozel WHERE firmakod = " + SrvLib.Companyid.ToString() + " AND stokid = " + StockId.ToString() + " AND carikod = " + dt.Rows[0]["CARIKOD"].ToString());

                    try
                    {
                        if (SrvLib.HasRows(dtcari))
                        {
                            // If b is 12.5, then 12.5 is returned. If b is 0 or negative, GetFiyat
                            // gives the price instead.
                            if (SrvLib.ToDouble(dtcari.Rows[0]["b"]) > 0d)
                            {
                                fiyat = SrvLib.ToDouble(dtcari.Rows[0]["b"]);
                            }
                            else
                            {
                                fiyat = GetFiyat(StockId, ref cashmodel);
                            }
                        }
                        else
                        {
                            fiyat = GetFiyat(StockId, ref cashmodel);
                        }

                        // The method returns from inside both try blocks, so dtcari is disposed
                        // first and dt after it.
                        return fiyat;
                    }
                    finally
                    {
                        if (dtcari != null) dtcari.Dispose();
                    }
                }

                // When the first lookup has no rows, the stock's normal price is used. The
                // cashmodel that GetFiyat fills is not used here.
                fiyat = GetFiyat(StockId, ref cashmodel);
            }
            finally
            {
                if (dt != null) dt.Dispose();
            }

            return fiyat;
        }

        /// <summary>
        /// Same result as GetMiktarFiyat, under a second name.
        /// </summary>
        public double GetFiyatByMiktar(int StockId, double Miktar) => GetMiktarFiyat(StockId, Miktar);
    }
}
