/*
 * Saves the current sale as a receipt or invoice and then resets the form for the next sale.
 * FATURA_KONTROL first checks the cash register limit and the detail rows, and pauses th1 and th2.
 * It then fills the header row drBaslik, copies it into row 0 of dtFisBaslik and prints through
 * FaturaYazdir or the cash register. After that it writes the header, the detail rows and the menu
 * rows to the database, prints the register receipt, sends the canteen sale and starts a new sale.
 * The header id d1063 must be settled before the detail and menu rows copy it. The shared
 * parametreler collection is cleared before each insert, update or command that uses it.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        #region "FATURA_KONTROL"

        /// <summary>
        /// sonuc is only read to mark the receipt as cancelled when it is 10. fis, fatura and
        /// faturaIade pick the header form (Root, d1147). bankYazarKasa picks between the zeroed
        /// amounts and the payment fields. Errors thrown inside the main try are logged and shown,
        /// and they never reach the caller.
        /// </summary>
        private void FATURA_KONTROL(int sonuc, bool fis, bool bankYazarKasa, bool fatura, bool faturaIade)
        {
            // The register limit applies only when a cash register model is set and odemeTipi is
            // 1. If the limit is 500 and d1057 is 650, the sale stops here with the limit shown.
            if (YazarKasaModel != YazarKasaModelEnum.Yok && odemeTipi == 1)
            {
                if (SrvLib.YazarKasaFislimiti < ToDouble(SrvLib, GetValue(drBaslik, "d1057")))
                {
                    FaturaIlerlemeMesaji(SrvLib,
                        ConcatTwo(GetString(162488), SrvLib.YazarKasaFislimiti.ToString()));
                    YazarKasaLimitAsildi(null, null);
                    // This return and the one below come before the try, so th1 and th2 were never
                    // paused and the finally block does not run. isEditing and DetayDegisti keep
                    // their values.
                    return;
                }
            }

            // A sale with no detail rows is left untouched.
            if (GetCount(GetRows(dtFisDetay)) == 0)
                return;

            try
            {
                try
                {
                    // Server reading stops only for a plain sale, one that is neither a receipt
                    // (fis) nor an invoice (fatura).
                    if (!fis && !fatura) SunucuOkumaDurdur();

                    #region Demo Kontrol

                    if (SrvLib.Demo)
                    {
                        // This counts every row in SrFis with no filter. Once the count reaches
                        // 50, demo mode saves nothing more, and the finally block still resumes
                        // the threads.
                        DataTable dttemp = (DataTable)GetDataTable(SrvLib, @"select FisID taslakFisID from SrFis");
                        if (GetCount(GetRows(dttemp)) >= 50)
                        {
                            FaturaIlerlemeMesaji(SrvLib, "Demoda 50 den fazla fiş kaydı alamaz.");
                            return;
                        }
                    }

                    #endregion

                    // Suspends the worker threads so they cannot change the tables while the receipt
                    // is written. Errors from Suspend are swallowed so the save still goes ahead.
                    try
                    {
                        #region thread leri durdurma

                        if (th1 != null)
                        {
                            if (th1.ThreadState != ThreadState.Stopped)
                            {
                                th1.Suspend();
                            }
                        }

                        if (th2 != null)
                        {
                            if (th2.ThreadState != ThreadState.Stopped)
                            {
                                th2.Suspend();
                            }
                        }

                        #endregion
                    }
                    catch (Exception)
                    {
                    }

                    FaturaIlerlemeBaslat(SrvLib);

                    #region Fiş Baslık

                    IlerlemeGoster(3);
                    SetValue(drBaslik, "FirmaID", SrvLib.Companyid);
                    SetValue(drBaslik, "DonemID", SrvLib.Cperiodid);
                    SetValue(drBaslik, "d1147", 2);
                    // A new receipt gets the next d1063 from MasterTableName. When editing, the
                    // loaded id is kept so the update and the deletes below find the same record.
                    if (!isEditing)
                        SetValue(drBaslik, "d1063",
                            GetNextId(SrvLib, MasterTableName, "d1063"));
                    // d1147 is already 2 here, so the e-document check further down always sees 2,
                    // whatever fatura or faturaIade are.
                    SetValue(drBaslik, "d1148", ReceiptTypeId);
                    SetValue(drBaslik, "d1354", ActId);
                    SetValue(drBaslik, "d1580", islemGrupId);
                    SetValue(drBaslik, "SubeID", SrvLib.SubeId);
                    SetValue(drBaslik, "Aciklama2", EvrakGrupKodu);
                    SetValue(drBaslik, "StokAciklama", SecilenMasaAciklama);
                    SetValue(drBaslik, @"d1021", fisAciklama);
                    SetValue(drBaslik, @"d1061", fisNotu);
                    SetValue(drBaslik, @"913", belgeNo);
                    // This checks Root before the fis branch changes it. For Root 104 the value is
                    // overwritten with 1 a few lines below.
                    if ((Root == 101 || Root == 104) == true)
                        SetValue(drBaslik, "d1380", odemeTipi);
                    //alindigi gibi iptal olarak islenecek
                    if (sonuc == 10)
                    {
                        SetValue(drBaslik, @"aciklama", @"iptal");
                    }

                    // A receipt forces Root to 104 and zeroes the amount fields. Its Root column
                    // of 5001 can still become 5000 below when bankYazarKasa is false.
                    if (fis)
                    {
                        Root = 104;
                        SetValue(drBaslik, "Root", 5001);
                        SetValue(drBaslik, "Ozel4", fisOzelKod);
                        SetValue(drBaslik, "d1057", 0);
                        SetValue(drBaslik, "d1216", 0);
                        SetValue(drBaslik, "d1043", 0);
                        SetValue(drBaslik, "d1037", 0);
                    }
                    else SetValue(drBaslik, "Root", 5000);

                    SetValue(drBaslik, "FatOzelKod", Root);
                    // Root 102 skips this whole block and keeps the Root column set above.
                    // Example: Root 101 with bankYazarKasa false gives column Root 5000 and zeroed
                    // amounts. Root 101 with bankYazarKasa true gives 5001, d1068 = faturaTipi and
                    // the split of payments below.
                    if (Root != 102)
                    {
                        if (Root == 104)
                            SetValue(drBaslik, @"d1380", 1);
                        if ((Root == 101 || Root == 104) && !bankYazarKasa)
                        {
                            SetValue(drBaslik, "Root", 5000);
                            SetValue(drBaslik, @"d1068", 0);
                            SetValue(drBaslik, @"d1052", 0);
                            SetValue(drBaslik, @"d1057", 0);
                            SetValue(drBaslik, @"d1043", 0);
                            SetValue(drBaslik, @"d1037", 0);
                        }
                        else
                        {
                            SetValue(drBaslik, "Root", 5001);
                            SetValue(drBaslik, @"d1068", faturaTipi);
                            SetValue(drBaslik, @"d1052", 0);
                            SetValue(drBaslik, @"d1037", 0);
                            SetValue(drBaslik, @"d1357", 0);
                            if (!fis)
                            {
                                if (Root == 101)
                                {
                                    // For a sale that is not a receipt, d1057 becomes cash plus
                                    // returns. Card amounts are placed separately from dtTahsilat.
                                    SetValue(drBaslik, @"d1057",
                                        (GetNakitTahsilatToplam() + GetIadeToplam()));

                                    if (GetKartTahsilatToplam() > 0)
                                    {
                                        // Only payment rows with a positive d1052 count. Only the
                                        // row at index 0 fills the header's d1052, d1037 and
                                        // d1357. Every later qualifying row is inserted into
                                        // SrFGMOAlim with d1216 set to its row index. If row 0 is
                                        // not positive, all qualifying rows go to SrFGMOAlim and
                                        // the header keeps 0.
                                        for (int i = 0; i < GetCount(GetRows(dtTahsilat)); i++)
                                        {
                                            if (
                                                ParseNumber(SrvLib,
                                                    GetValue(GetRow(GetRows(dtTahsilat), i),
                                                        "d1052").ToString()) > 0)
                                            {
                                                if (i == 0)
                                                {
                                                    SetValue(drBaslik, @"d1052",
                                                        ParseDouble(SrvLib,
                                                            GetValue(
                                                                GetRow(GetRows(dtTahsilat), i), "d1052").ToString()));
                                                    SetValue(drBaslik, @"d1037",
                                                        ParseDouble(SrvLib,
                                                            GetValue(
                                                                GetRow(GetRows(dtTahsilat), i), "d1057").ToString()));
                                                    SetValue(drBaslik, @"d1357",
                                                        ParseNumber(SrvLib,
                                                            GetValue(
                                                                GetRow(GetRows(dtTahsilat), i), "d1357").ToString()));
                                                }
                                                else
                                                {
                                                    // The header keys are read from drBaslik, so d1063
                                                    // must already be assigned. For new receipts that
                                                    // happened above.
                                                    ClearCollection(parametreler);

                                                    AddParameter(SrvLib, parametreler, @"FirmaID",
                                                        drBaslik["FirmaID"]);
                                                    AddParameter(SrvLib, parametreler, @"DonemID",
                                                        drBaslik["DonemID"]);
                                                    AddParameter(SrvLib, parametreler, @"d1063",
                                                        drBaslik["d1063"]);
                                                    AddParameter(SrvLib, parametreler, @"d1052",
                                                        ToInt(SrvLib,
                                                            GetValue(
                                                                GetRow(GetRows(dtTahsilat), i), "d1052")));
                                                    AddParameter(SrvLib, parametreler, @"d1216", i);
                                                    AddParameter(SrvLib, parametreler, @"d1357",
                                                        ToInt(SrvLib,
                                                            GetValue(
                                                                GetRow(GetRows(dtTahsilat), i), "d1357")));
                                                    AddParameter(SrvLib, parametreler, @"d1057",
                                                        ToDouble(SrvLib,
                                                            GetValue(
                                                                GetRow(GetRows(dtTahsilat), i), "d1057")));
                                                    InsertRecord(SrvLib, "SrFGMOAlim", parametreler);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    SetValue(drBaslik, @"floatdegeri4", GetServerDate(SrvLib));
                    SetValue(drBaslik, @"d1646", GetServerDate(SrvLib));
                    // floatdegeri3 is the ratio of d1057 to d1052 as they stand after the branches
                    // above.
                    SetValue(drBaslik, @"floatdegeri3",
                        ToDouble(SrvLib, GetValue(drBaslik, "d1057")) /
                        ToDouble(SrvLib, GetValue(drBaslik, "d1052")));
                    SetValue(drBaslik, @"d1090", vadeGun);
                    // The due date is the server date plus vadeGun days. With vadeGun 30, d1135
                    // falls 30 days after today's server date.
                    SetValue(drBaslik, "d1135", GetServerDate(SrvLib).AddDays(vadeGun));
                    // The else belongs to the inner if, so an editing save keeps its existing
                    // d1418. A new Root 101 sale paid with type 4 or 5 under EIslemler gets an
                    // e-document number and a fresh GUID in ogretimNumarasi (type 4) or guid (type
                    // 5). Any other new sale takes the next document number for its Root.
                    if (!isEditing)
                        if (SrvLib.EIslemler && Root == 101 && ConvertToInt(GetValue(drBaslik, "d1147")) == 2 && (odemeTipi == 4 || odemeTipi == 5))
                        {
                            SetValue(drBaslik, @"d1418", GetEInvoiceNumber(SrvLib, SrvLib.Deviceid));
                            if (odemeTipi == 4) SetValue(drBaslik, @"ogretimNumarasi", FormatGuidText(NewGuidValue().ToString()));
                            if (odemeTipi == 5) SetValue(drBaslik, @"guid", FormatGuidText(NewGuidValue().ToString()));

                            SetValue(drBaslik, @"siparisKodu", @"E_Fatura");
                        }
                        else
                            SetValue(drBaslik, @"d1418",
                                GetNextDocumentNumber(SrvLib, Root.ToString(), true).ToString());
                    SetValue(drBaslik, @"CrqKUGvvNv8CTySwEsxp",
                        ConcatTwo(SrvLib.Deviceid, "_"));
                    if (Root == 101 || Root == 104)
                        SetValue(drBaslik, @"floatdegeri2", SrvLib.Deviceid);
                    // This overrides the value set from belgeNo earlier. An empty belgeNo falls
                    // back to the document number just assigned in d1418.
                    if (GetLength(belgeNo) > 0)
                        SetValue(drBaslik, "913", belgeNo);
                    else
                        SetValue(drBaslik, "913",
                            GetValue(drBaslik, @"d1418").ToString());

                    if (Root == 101)
                    {
                        SetValue(drBaslik, @"Urun",
                            secilenUrun);
                    }

                    SetValue(drBaslik, "SaatDakika", GetHourMinute(SrvLib));
                    SetValue(drBaslik, "UserID", SrvLib.UserId);
                    // The final d1147 is 2 by default, 4 for an invoice and 5 for an invoice
                    // return. If both fatura and faturaIade are true, 5 wins because it is set
                    // last.
                    SetValue(drBaslik, @"d1147", 2);
                    if (fatura)
                        SetValue(drBaslik, @"d1147", 4);
                    if (faturaIade)
                        SetValue(drBaslik, @"d1147", 5);

                    // The first save adds drBaslik itself. Later saves copy it column by column
                    // into row 0 by name, so dtFisBaslik always holds one header row.
                    if (GetCount(GetRows(dtFisBaslik)) == 0)
                        AddRow(GetRows(dtFisBaslik), drBaslik);
                    else
                    {
                        for (int j = 0; j < GetCount(GetColumns(dtFisBaslik)); j++)
                            SetValue(GetRow(GetRows(dtFisBaslik), 0),
                                GetColumnName(GetColumn(GetColumns(dtFisBaslik), j)),
                                GetValue(drBaslik, GetColumnName(GetColumn(GetColumns(dtFisBaslik), j))));
                    }

                    #endregion

                    // The Olivetti DRANOTRO990 cash register gets payment for Root 104 here, before
                    // anything is written to the database. The KDV total is taken from
                    // floatdegeri4, which holds the server date.
                    if (Root == 104 && YazarKasaModel == YazarKasaModelEnum.OlivettiDRANOTRO990)
                    {
                        YazarKasaDll.YazarKasa.YazarKasaTahsilatParam paramTahsilat3 = new YazarKasaDll.YazarKasa.YazarKasaTahsilatParam();
                        // Both the cash amount and the total are read from row 0 of dtFisBaslik
                        // just after the copy, and the card amount is sent as 0.
                        paramTahsilat3.NakitTahsilat = ToDecimal(ToDouble(SrvLib, GetValue(GetRow(GetRows(dtFisBaslik), 0), "d1057")));
                        paramTahsilat3.KKartiTahsilat = 0;
                        paramTahsilat3.KDVToplam = ToDecimal(ToDouble(SrvLib, GetValue(GetRow(GetRows(dtFisBaslik), 0), "floatdegeri4")));
                        paramTahsilat3.Tutar = ToDecimal(ToDouble(SrvLib, GetValue(GetRow(GetRows(dtFisBaslik), 0), "d1057")));
                        SendPayment(YAZARKASA.OlivettiDRANOTRO990, paramTahsilat3);
                    }

                    // An invoice (d1147 4) for Root 101 has no fallback. If printing fails, the
                    // save stops before anything is written to the database.
                    if (Root == 101 && ToInt(SrvLib, GetValue(drBaslik, "d1147")) == 4)
                        if (!FaturaYazdir(dtFisBaslik, dtFisDetay))
                        {
                            ShowMessage(SrvLib, this, "FATURA KESILEMEDI", GetMessageColor(), true);
                            return;
                        }

                    // A d1147 of 4 or 5 skips this block. A failed print of a plain sale instead
                    // tries to collect the cash difference on the cash register.
                    if ((Root == 101 || Root == 102) && ToInt(SrvLib, GetValue(drBaslik, "d1147")) == 2)
                        if (!FaturaYazdir(dtFisBaslik, dtFisDetay))
                        {
                            bool odemeTamamlandi = false;
                            string aliisveris = (string)GetPaymentInfo(YAZARKASA);
                            // GetPaymentInfo is split on '|'. Fewer than two parts means no
                            // payment, so the save stops with the failure message.
                            string[] aliverilen = (string[])SplitText(aliisveris, new char[] { '|' });

                            if (aliverilen.Length > 1)
                            {
                                YazarKasaDll.YazarKasa.YazarKasaTahsilatParam paramTahsilat4 = new YazarKasaDll.YazarKasa.YazarKasaTahsilatParam();
                                // The amount is the first part minus the second, rounded. With
                                // "150|100" it is 50. A zero result skips the payment and stops
                                // the save as not completed.
                                paramTahsilat4.Tutar = ToDecimal(RoundAmount(SrvLib, ParseDouble(SrvLib, aliverilen[0].ToString()) - ParseDouble(SrvLib, aliverilen[1].ToString())));
                                paramTahsilat4.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.Nakit;

                                if (paramTahsilat4.Tutar != 0)
                                {
                                    using (frmYKasaStatus frmYKasaStatus1 = new frmYKasaStatus())
                                    {
                                        clearLabelText(frmYKasaStatus1.lblAlinan, "Alınan Miktar : " + aliverilen[1]);
                                        clearLabelText(frmYKasaStatus1.lblkalan, "Verilen Miktar : " + aliverilen[0] + "; Alınan Miktar : " + paramTahsilat4.Tutar.ToString("n"));
                                        ShowForm(frmYKasaStatus1);

                                        // A payment or closing result counts as success when it
                                        // differs from the text that GetString(5422) returns.
                                        bool tahsilatYapildi = NotEquals(DoPayment(YAZARKASA, paramTahsilat4), GetString(5422));

                                        if (tahsilatYapildi)
                                        {
                                            YazarKasaDll.YazarKasa.YazarKasaBelgeKapatParam belgeKapat = new YazarKasaDll.YazarKasa.YazarKasaBelgeKapatParam();
                                            // The closing message is fisSonuMesajOnEk, then the
                                            // thank-you line, then the employee name.
                                            belgeKapat.FisSonuMesaji =
                                                (string) ConcatThree(fisSonuMesajOnEk,
                                                    @"Teşekkür Ederiz İyi Günler Dileriz\n", SrvLib.EmployeeName);

                                            odemeTamamlandi = NotEquals(CloseReceipt(YAZARKASA, belgeKapat), GetString(5422));
                                        }
                                    }
                                }
                            }

                            // The save stops unless both the cash payment and the receipt close
                            // succeeded.
                            if (!odemeTamamlandi)
                            {
                                ShowMessage(SrvLib, this, @"FATURA KESILEMEDI", GetMessageColor(), true);
                                return;
                            }
                        }

                    AcceptTableChanges(SrvLib, dtFisBaslik);
                    ClearCollection(parametreler);
                    // Only columns whose value has non-empty text become parameters. DBNull values
                    // give an empty string and are left out.
                    for (int i = 0; i < GetCount(GetColumns(dtFisBaslik)); i++)
                        if (
                            NotEquals(
                                GetValue(
                                    GetRow(GetRows(dtFisBaslik), 0),
                                    GetColumnName(GetColumn(GetColumns(dtFisBaslik), i))).ToString(),
                                ""))
                            AddParameter(SrvLib, parametreler,
                                GetColumnName(GetColumn(GetColumns(dtFisBaslik), i)),
                                GetValue(
                                    GetRow(GetRows(dtFisBaslik), 0),
                                    GetColumnName(GetColumn(GetColumns(dtFisBaslik), i))));

                    // An editing save updates the record chosen by the key filter and d1063. A new
                    // receipt is inserted with the parameters just built.
                    if (isEditing)
                        UpdateRecord(SrvLib, MasterTableName, parametreler,
                            ConcatThree(GetKeyFilter(SrvLib), "Where d1063 = ",
                                GetValue(drBaslik, "d1063").ToString()));
                    else
                        InsertRecord(SrvLib, MasterTableName, parametreler);

                    SaveReceiptTotals(SrvLib, drBaslik, Root,
                        ToDouble(SrvLib, GetValue(drBaslik, "d1057")));

                    if (isEditing)
                    {
                        // Each id in deletedRows removes its matching ajandaKisiNo row of this
                        // receipt. The list is then cleared so the same ids are not deleted again
                        // on the next save.
                        for (int i = 0; i < GetListCount(deletedRows); i++)
                            ExecuteCommand(SrvLib,
                                ConcatAll(new string[]
                                {
                                    "Delete from ", MasterTableName, " Where ", GetKeyFilter(SrvLib),
                                    " = ",
                                    GetValue(drBaslik, "d1063")?.ToString(), " And ajandaKisiNo= ",
                                    GetListItem(deletedRows, i)?.ToString()
                                }), null);

                        ClearCollection(deletedRows);
                    }

                    // For Root 102 and 103 the columns d1147 and SSevkMiktar are dropped from
                    // dtFisDetay. They are then neither set nor sent as parameters in the loop
                    // below.
                    if (Root == 102 || Root == 103)
                    {
                        if (IndexOfColumn(GetColumns(dtFisDetay), "d1147") != -1)
                            RemoveColumn(GetColumns(dtFisDetay), "d1147");
                        if (IndexOfColumn(GetColumns(dtFisDetay), "SSevkMiktar") != -1)
                            RemoveColumn(GetColumns(dtFisDetay), "SSevkMiktar");
                        AcceptTableChanges(SrvLib, dtFisDetay);
                    }

                    #region "SandalyeBilgileri"

                    // Each detail row takes the header's company, period and id. New receipts
                    // number their lines from 1, so the third row gets d1216 = 3. Editing keeps
                    // the existing line numbers so the lookup below matches them.
                    for (int i = 0; i < GetCount(GetRows(dtFisDetay)); i++)
                    {
                        SetValue(GetRow(GetRows(dtFisDetay), i), @"FirmaID",
                            drBaslik["FirmaID"]);
                        SetValue(GetRow(GetRows(dtFisDetay), i), @"DonemID",
                            drBaslik["DonemID"]);
                        SetValue(GetRow(GetRows(dtFisDetay), i), @"d1063",
                            drBaslik["d1063"]);
                        if (!isEditing)
                            SetValue(GetRow(GetRows(dtFisDetay), i), @"d1216", (i + 1));
                        SetValue(GetRow(GetRows(dtFisDetay), i), @"d1580", islemGrupId);
                        if (HasColumn(SrvLib, dtFisDetay, "d1147"))
                            SetValue(GetRow(GetRows(dtFisDetay), i), @"d1147", 2);
                        AcceptTableChanges(SrvLib, dtFisDetay);

                        ClearCollection(parametreler);
                        // The parameters skip empty values and the SOzelKod column.
                        for (int j = 0; j < GetCount(GetColumns(dtFisDetay)); j++)
                            if (
                                NotEquals(
                                    GetValue(GetRow(GetRows(dtFisDetay), i),
                                        GetColumnName(GetColumn(GetColumns(dtFisDetay), j))).ToString(), "")
                                && NotEquals(
                                    GetColumnName(GetColumn(GetColumns(dtFisDetay), j)), "SOzelKod"))
                                AddParameter(SrvLib, parametreler,
                                    GetColumnName(GetColumn(GetColumns(dtFisDetay), j)),
                                    GetValue(GetRow(GetRows(dtFisDetay), i),
                                        GetColumnName(GetColumn(GetColumns(dtFisDetay), j))));
                        // An existing row for this receipt and line in the Sandalye table is
                        // updated only when editing. Otherwise the row is inserted, even if a
                        // match exists.
                        DataTable dt =
                            (DataTable)
                            GetDataTable(SrvLib,
                                ConcatAll(new string[]
                                {
                                    "select * from ", MasterTableName + "Sandalye", " Where ", GetKeyFilter(SrvLib), " = ",
                                    GetValue(drBaslik, "d1063")?.ToString(), " and d1216 = ",
                                    GetValue(GetRow(GetRows(dtFisDetay), i), "d1216")?.ToString()
                                }));
                        if (isEditing && GetCount(GetRows(dt)) > 0)
                            UpdateRecord(SrvLib, ConcatTwo(MasterTableName, "Sandalye"),
                                parametreler,
                                ConcatAll(new string[]
                                {
                                    GetKeyFilter(SrvLib), "Where d1063 = ",
                                    GetValue(drBaslik, "d1063").ToString(), " and d1216 = ",
                                    GetValue(GetRow(GetRows(dtFisDetay), i), "d1216")?.ToString()
                                }));
                        else
                            InsertRecord(SrvLib, ConcatTwo(MasterTableName, "Sandalye"),
                                parametreler);

                        // Stock is updated for each line from the row's own d1063 and d1216, after
                        // that line is written.
                        UpdateStock(SrvLib, Root,
                            ToInt(SrvLib, GetValue(GetRow(GetRows(dtFisDetay), i), "d1063")),
                            ToInt(SrvLib, GetValue(GetRow(GetRows(dtFisDetay), i), "d1216")),
                            false);
                    }

                    #endregion

                    CommitDetails(dtFisDetay);

                    #region E-İşlem Online Kayıt

                    // Unlike the numbering step, this check ignores Root and isEditing. Any sale
                    // with d1147 2 and payment type 4 or 5 under EIslemler marks its SrEInvoice
                    // record as verified online.
                    if (SrvLib.EIslemler && ConvertToInt(GetValue(drBaslik, "d1147")) == 2 && (odemeTipi == 4 || odemeTipi == 5))
                    {
                        // The lookup key is the saved d1418 formatted by FormatDocumentNumber(id,
                        // 3, 13), matched together with company and device.
                        string id = GetValue(GetRow(GetRows(dtFisBaslik), 0), "d1418").ToString();
                        id = (string)FormatDocumentNumber(id, 3, 13);
                        ClearCollection(parametreler);
                        AddParameter(SrvLib, parametreler, @"FirmaID", (object)SrvLib.Companyid);
                        AddParameter(SrvLib, parametreler, @"d1379", SrvLib.Deviceid);
                        AddParameter(SrvLib, parametreler, @"d1355", id);
                        ExecuteCommand(SrvLib, @"Update SrEInvoice Set IsOnlineVerify = 1 Where FirmaID = @FirmaID and d1379 = @d1379 and d1355 = @d1355", parametreler);
                    }

                    #endregion

                    SyncRecords(SrvLib);

                    // Menu rows are tied to the saved receipt id. parametreler is cleared for
                    // each row inserted to SrMasaDizayn.
                    sonFisId = ToInt(SrvLib, GetValue(drBaslik, "d1063"));
                    // Menu rows are written only after the header, so sonFisId is the final id for
                    // both new and edited receipts.
                    if (HasRows(SrvLib, dtMenuEkle))
                    {
                        for (int i = 0; i < GetCount(GetRows(dtMenuEkle)); i++)
                        {
                            ClearCollection(parametreler);
                            SetValue(GetRow(GetRows(dtMenuEkle), i), "d1063", sonFisId);
                            for (int j = 0; j < GetCount(GetColumns(dtMenuEkle)); j++)
                                if (
                                    NotEquals(
                                        GetValue(GetRow(GetRows(dtMenuEkle), i),
                                            GetColumnName(GetColumn(GetColumns(dtMenuEkle), j))).ToString(), ""))
                                    AddParameter(SrvLib, parametreler,
                                        GetColumnName(GetColumn(GetColumns(dtMenuEkle), j)),
                                        GetValue(GetRow(GetRows(dtMenuEkle), i),
                                            GetColumnName(GetColumn(GetColumns(dtMenuEkle), j))));
                            InsertRecord(SrvLib, "SrMasaDizayn", parametreler);
                        }
                    }

                    #region "Yazarkasa"

                    // YazarKasaYazdir is called with a placeholder sender and empty args.
                    object sender = new object();
                    EventArgs args = new EventArgs();
                    // With a cash register set, the receipt is printed only for odemeTipi 0 or 1
                    // and Root 104 or 101, and at most once since Root can match only one. Without
                    // a register it is always printed. An invoice (fatura) never prints here.
                    if (!fatura)
                    {
                        if (YazarKasaModel != YazarKasaModelEnum.Yok)
                        {
                            if ((odemeTipi == 0 || odemeTipi == 1) && Root == 104)
                                YazarKasaYazdir(sender, args);

                            if ((odemeTipi == 0 || odemeTipi == 1) && Root == 101)
                                YazarKasaYazdir(sender, args);
                        }
                        else
                        {
                            YazarKasaYazdir(sender, args);
                        }
                    }

                    // The waiting file FATURABEKLEME_<n>.S30 in calismaKlasoru is deleted only if
                    // it exists. The counter is then set to 0, which still passes the >= 0 check
                    // on the next save.
                    if (DosyaBekleyenPersonelSet >= 0)
                    {
                        if (FileExists(ConcatFour(calismaKlasoru, @"\FATURABEKLEME_", DosyaBekleyenPersonelSet.ToString(), ".S30")))
                        {
                            DeleteFile(ConcatFour(calismaKlasoru, @"\FATURABEKLEME_", DosyaBekleyenPersonelSet.ToString(), ".S30"));
                            DosyaBekleyenPersonelSet = 0;
                        }
                    }

                    // The canteen sale sends the ActId from d1354, the local time as dd.MM.yyyy
                    // HH:mm, and the total times 100 as text. A total of 12.5 is sent as "1250".
                    if (SrvLib.KantinUygulamasi)
                        SendCanteenSale(SrvLib,
                            GetValue(GetRow(GetRows(dtFisBaslik), 0), "d1354").ToString(),
                            GetNow().ToString("dd.MM.yyyy HH:mm"),
                            "0",
                            SrvLib.LokasyonCihalari,
                            (ToDouble(SrvLib,
                                GetValue(GetRow(GetRows(dtFisBaslik), 0), "d1057")) *
                             100).ToString());

                    #endregion

                    ShowMessage(SrvLib, this, "FATURA KESILDI" , GetMessageColor(),true);
                    // If return detail rows remain, Root and the loaded data stay as they are.
                    // Otherwise the form goes back to a Root 101 sale with the default act.
                    if (GetCount(GetRows(dtIadeFisDetay)) == 0)
                    {
                        Root = 101;
                        AcilisDataSetleriniOlustur(SrvLib.DefaultActId);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged, the connection is reset, and the message is shown
                    // and written to the error log. Any part already written to the database stays
                    // written.
                    LogError(SrvLib, ex, false, GetExceptionMessage(ex));
                    ResetConnection(SrvLib);
                    FaturaIlerlemeMesaji(SrvLib,
                        ConcatTwo(GetString(129846), GetExceptionMessage(ex)));
                    WriteErrorLog(SrvLib, GetExceptionMessage(ex).ToString());
                }
            }
            finally
            {
                // Always runs after the try starts, including on the early returns inside it.
                // Editing mode ends and details are marked as changed. The suspended threads,
                // and any whose suspend is still pending, are resumed.
                isEditing = false;
                DetayDegisti = true;
                if (th1 != null)
                {
                    if ((th1.ThreadState & (ThreadState.Suspended | ThreadState.SuspendRequested)) != 0)
                        th1.Resume();
                }

                if (th2 != null)
                {
                    if ((th2.ThreadState & (ThreadState.Suspended | ThreadState.SuspendRequested)) != 0)
                        th2.Resume();
                }
            }
        }

        #endregion
    }
}
