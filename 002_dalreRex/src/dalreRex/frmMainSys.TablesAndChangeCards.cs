/*
 * Handlers on the sales form for choosing a waiting table and simulating barcode entry, plus a
 * total over foreign-currency discount rows and a writer that records change-card amounts in two
 * tables. SelectTableButton_Click pauses the refresh timer while the table dialog is open, stores
 * the chosen table and description, then runs ProcessFiscalReceipt before OpenCardForm.
 * RunChangeCardReport first looks up a row with the same description, amount and rate, and reuses
 * its Id. It then either updates or inserts in both tables, so repeated calls with identical
 * values rewrite the same records instead of adding new ones.
 */
namespace dalreRex
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Data;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    public partial class frmMainSys : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetNakitTahsilatToplam()
        {
            // Sums cdovizKurtutari only for rows whose cdovizKodu is above zero; for rows (0,
            // 100), (2, 30), (1, 20) the result is 50.
            double toplam = 0;
            // On an exception the message is shown and the sum gathered up to the failing row is
            // returned.
            try
            {
                for (int i = 0; i < DiscountTable.Rows.Count; i++)
                {
                    bool deviz = SrvLib.DataGetValue(DiscountTable.Rows[i]["cdovizKodu"]) > 0;
                    if (deviz)
                    {
                        toplam += SrvLib.DataGetValue(DiscountTable.Rows[i]["cdovizKurtutari"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                SrvLib.ShowMessage(ex.Message);
            }
            return toplam;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BarcodeEnterHandler(object a, EventArgs b)
        {
            try
            {
                // Passes the sender through with a synthetic Return key so the barcode key
                // handler's Enter logic runs.
                edtBarkod_KeyDown(a, new KeyEventArgs(Keys.Return));
            }
            catch (Exception e)
            {
                // Errors are only logged here, so a failed barcode lookup shows no message to the
                // user.
                SrvLib.ErrorLog("Disposed barkod kontrolü" + e.Message, e);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleNoOp(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectTableButton_Click(object a, EventArgs b)
        {
            try
            {
                // Stops the refresh timer while the modal dialog is open; the finally block turns
                // it back on for every exit path, including the early return below.
                refreshTimer.Enabled = false;
                // Without detail rows there is nothing to hold, so the dialog is never opened.
                if (dtFisDetay.Rows.Count == 0)
                {
                    SrvLib.ShowMessage(GetHeldSaleNotFoundMessage(SrvLib.msg));
                    return;
                }
                frmBekleyenMasaSec frmBekleyenMasaSec = new frmBekleyenMasaSec();
                ApplyControlScale(SrvLib, frmBekleyenMasaSec);
                frmBekleyenMasaSec.SrvLib = SrvLib;
                SortTables(frmBekleyenMasaSec);
                // When ActId differs from the default, the current customer name is placed in the
                // description box beforehand.
                if (ActId != SrvLib.DefaultActId)
                    frmBekleyenMasaSec.txtAciklama.Text = edtCariAdi.Text;
                if (frmBekleyenMasaSec.ShowDialog() == DialogResult.OK)
                {
                    EvrakGrupKodu = frmBekleyenMasaSec.SecilenMasa;
                    SecilenMasaAciklama = frmBekleyenMasaSec.YazilanAciklamaMasa;
                    // The chosen table and description must be set before this call, which runs
                    // with these fixed arguments.
                    ProcessFiscalReceipt(5, false, false, false, true);
                    OpenCardForm();
                }
            }
            catch (Exception ex)
            {
                SrvLib.ShowMessage(ex.Message);
            }
            finally
            {
                refreshTimer.Enabled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunChangeCardReport(int TempNo, string aciklama, double Tutar, double Kur, string OdemeTipi = "Değişim Kartı")
        {
            // Nothing is written when both amount and rate are zero; if only one is zero, the
            // record is still written.
            if (Tutar == 0d && Kur == 0d)
            {
                return;
            }
            // This value is kept as the new Id only when the lookup below finds no matching row.
            int KayitId = GetCeTableMaxValue(SrvLib, GetResourceString(40978), "Id");
            bool Bulundu = false;
            DataTable DATA = SrvLib.DataOpen(string.Concat(new string[]
            {
                GetResourceString(217750),
                GetCompPeriodWhere(SrvLib),
                GetResourceString(217840),
                aciklama == null ? null : aciklama.Replace("'", "''"),
                GetResourceString(217882),
                Tutar.ToString(CultureInfo.InvariantCulture),
                GetResourceString(217914),
                Kur.ToString(CultureInfo.InvariantCulture)
            }));
            try
            {
                // A match means an identical entry already exists, and its Id replaces the one
                // taken above.
                if (SrvLib.DataHasRows(DATA))
                {
                    KayitId = SrvLib.DataGetValue(DATA.Rows[0]["Id"]);
                    Bulundu = true;
                }
            }
            finally
            {
                if (DATA != null)
                    DATA.Dispose();
            }
            ArrayList arrayList = new ArrayList();
            SrvLib.ParamAdd(arrayList, GetResourceString(6342), SrvLib.Companyid);
            SrvLib.ParamAdd(arrayList, GetResourceString(8644), SrvLib.Cperiodid);
            SrvLib.ParamAdd(arrayList, "Id", KayitId);
            SrvLib.ParamAdd(arrayList, GetResourceString(11058), aciklama);
            SrvLib.ParamAdd(arrayList, GetResourceString(7710), SrvLib.SrvDateTime());
            SrvLib.ParamAdd(arrayList, GetResourceString(6254), SrvLib.EmployeeId);
            SrvLib.ParamAdd(arrayList, GetResourceString(7174), SrvLib.SystemDoviz);
            SrvLib.ParamAdd(arrayList, GetResourceString(3474), SrvLib.SrvDateTime());
            SrvLib.ParamAdd(arrayList, GetResourceString(7636), 1);
            SrvLib.ParamAdd(arrayList, GetResourceString(9030), 2);
            // The suffix depends only on the sign of Tutar: 50 gives "Değişim Kartı-Giriş", while
            // -50 or 0 gives "Değişim Kartı-Çıkış".
            SrvLib.ParamAdd(arrayList, ":doc", Tutar > 0d ? (OdemeTipi + "-Giriş") : (OdemeTipi + "-Çıkış"));
            SrvLib.ParamAdd(arrayList, GetResourceString(10596), Tutar);
            SrvLib.ParamAdd(arrayList, GetResourceString(10580), Kur);
            if (Bulundu)
            {
                SrvLib.ParamAdd(arrayList, ":doc", GetResourceString(217988) + (Tutar > 0d ? (OdemeTipi + "-Giriş") : (OdemeTipi + "-Çıkış")));
                // The update is scoped by company and period as well as by Id.
                UpdateCeTable(SrvLib, GetResourceString(40978), arrayList, GetCompPeriodWhere(SrvLib) + GetResourceString(8552) + KayitId.ToString());
            }
            else
            {
                InsertCeTable(SrvLib, GetResourceString(40978), arrayList);
            }
            // The same list is reused for the second table, so it is cleared to drop the first
            // table's parameters.
            arrayList.Clear();
            SrvLib.ParamAdd(arrayList, GetResourceString(6342), SrvLib.Companyid);
            SrvLib.ParamAdd(arrayList, GetResourceString(8644), SrvLib.Cperiodid);
            SrvLib.ParamAdd(arrayList, "Id", KayitId);
            SrvLib.ParamAdd(arrayList, GetResourceString(8894), 1);
            SrvLib.ParamAdd(arrayList, GetResourceString(7710), SrvLib.SrvDateTime());
            SrvLib.ParamAdd(arrayList, GetResourceString(93784), GetResourceString(8282));
            SrvLib.ParamAdd(arrayList, GetResourceString(10734), TempNo);
            SrvLib.ParamAdd(arrayList, GetResourceString(10704), 3562);
            SrvLib.ParamAdd(arrayList, GetResourceString(7174), SrvLib.SystemDoviz);
            SrvLib.ParamAdd(arrayList, GetResourceString(3474), SrvLib.SrvDateTime());
            SrvLib.ParamAdd(arrayList, GetResourceString(7692), SrvLib.SrvDateTime());
            SrvLib.ParamAdd(arrayList, GetResourceString(8992), 0);
            SrvLib.ParamAdd(arrayList, GetResourceString(7636), 1);
            // Tutar and Kur are passed under two pairs of columns in this table.
            SrvLib.ParamAdd(arrayList, GetResourceString(10596), Tutar);
            SrvLib.ParamAdd(arrayList, GetResourceString(10580), Kur);
            SrvLib.ParamAdd(arrayList, GetResourceString(14120), Tutar);
            SrvLib.ParamAdd(arrayList, GetResourceString(14142), Kur);
            SrvLib.ParamAdd(arrayList, ":doc", OdemeTipi);
            if (Bulundu)
            {
                SrvLib.ParamAdd(arrayList, ":doc", GetResourceString(217988) + OdemeTipi);
                // The update condition here adds one more filter after the Id, which the first
                // table's update lacks.
                UpdateCeTable(SrvLib, GetResourceString(29136), arrayList, GetCompPeriodWhere(SrvLib) + GetResourceString(8552) + KayitId.ToString() + GetResourceString(218010));
            }
            else
            {
                InsertCeTable(SrvLib, GetResourceString(29136), arrayList);
            }
        }
    }
}
