/*
 * Saves a payment slip: it checks the input, fills the header row `drBaslik` with fields that
 * depend on `Root`, and copies it into the one-row `dtFisBaslik`. The header is written to
 * `MasterTableName`, then the detail row `drDetay` is written to `MasterTableName + "Detail"`. An
 * edit updates by `PosID`; a new slip inserts. For every `Root` except 704 an account transaction
 * is posted next, then the final posting runs, and the slip may be printed. The form then closes
 * or resets. `FindControl` finds the print checkbox, and the two event handlers pick a cash box
 * and react to the title label.
 */
using FastReport;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.IO.Ports;
using System.Linq;
using VelveVia;
using System.ServiceModel;


namespace dalreRex
{
    public partial class frmCariTahsilat : System.Windows.Forms.Form
    {
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // An `ActId` of 0 means no account was chosen. `Root` 704 is exempt because it
                // never writes `ActId` to the header and skips the account transaction below.
                if (ActId == 0 && Root != 704)
                {
                    SrvLib.ShowNotification("Cari Seçmediniz");
                    return;

                }


                // A `selectedBankId` of -1 means no bank is chosen. `Root` 605 writes it to the
                // header's `BankId`, and `Root` 704 writes it to the detail's `BankId`.
                if ((Root == 605 || Root == 704) && selectedBankId == -1)
                {
                    SrvLib.ShowNotification("Lütfen banka seçiniz!");
                    return;
                }

                dravoZo.gpTest(SrvLib);

                drBaslik[@"Companyid"] = SrvLib.Companyid;
                drBaslik[@"Cperiodid"] = SrvLib.Cperiodid;

                // `PosID` is fetched only for a new slip. On edit, the `PosID` already in
                // `drBaslik` is kept and becomes the WHERE key for both updates.
                if (!isEditing)
                    drBaslik[@"PosID"] = dravoZo.getPosId(SrvLib, MasterTableName, @"PosID");



                if (cbEvrakTuru.SelectedItem != null)
                    drBaslik["DocCode"] = cbEvrakTuru.SelectedItem;
                else drBaslik["DocCode"] = "TP";

                drBaslik["Root"] = Root;
                drBaslik["UserOfficeid"] = SrvLib.getSystemNow();

                #region Fis Basligi
                // A `Root` not listed in these branches leaves `ActId`, `Amount` and the currency
                // fields as `drBaslik` already held them, and the amount check further down tests
                // that value.
                if (Root == 406)
                {

                    drBaslik["ActId"] = ActId;
                    drBaslik["Vcashid"] = this.cbKasa.SelectedItem;
                    drBaslik["TPayment"] = this.edtNakitTutar.Text;
                    drBaslik["Amount"] = this.edtNakitTutar.Text;
                    drBaslik["Doviz"] = 1;
                    drBaslik["SDoviz"] = SrvLib.SystemDoviz;
                    if (krediyukle)
                        drBaslik["DocCode2"] = "KREDİ YÜKLEME";
                }
                else if (Root == 403)
                {
                    drBaslik["ActId"] = ActId;
                    drBaslik["Vcashid"] = this.cbKasa.SelectedItem;
                    drBaslik["TPayment"] = this.edtNakitTutar.Text;
                    drBaslik["Amount"] = this.edtNakitTutar.Text;
                    drBaslik["Doviz"] = 1;
                    drBaslik["SDoviz"] = SrvLib.SystemDoviz;
                    drBaslik["Root"] = Root;

                }
                else if (Root == 503 || Root == 511)
                {
                    // The rate for the chosen currency turns the entered amount into `Amount`. For
                    // example, rate 30 and amount 100 give `Amount` 3000, while `TPayment` keeps
                    // "100" and `Doviz` keeps 30.
                    double TLRate = dravoZo.getLastExchangeRate(SrvLib, SrvLib.getSystemNow(), this.cbDoviz.SelectedItem.ToString());
                    drBaslik["ActId"] = ActId;
                    drBaslik["Vcashid"] = this.cbBanka.SelectedItem;
                    // The due date is now plus the number of days entered; for example, 30 gives a
                    // date 30 days ahead.
                    drBaslik["CDT"] = SrvLib.getSystemNow().AddDays(SrvLib.NuToDouble(edtVadeGun.Text));
                    drBaslik["SDoviz"] = this.cbDoviz.SelectedItem.ToString();
                    drBaslik["TPayment"] = this.edtCekTutar.Text;
                    drBaslik["Amount"] = TLRate * SrvLib.NuToDouble(edtCekTutar.Text);
                    drBaslik["Doviz"] = TLRate;
                }
                else if (Root == 605 || Root == 602)
                {
                    drBaslik["ActId"] = ActId;
                    drBaslik["BankId"] = selectedBankId;

                    drBaslik["MaturityDate"] = edtSenetSayisi.Value;
                    drBaslik["Amount"] = edtTutar.Text;
                    drBaslik["TPayment"] = edtTutar.Text;
                    drBaslik["Doviz"] = 1;
                    drBaslik["SDoviz"] = SrvLib.SystemDoviz;

                }
                else if (Root == 704)
                {
                    drBaslik["Vcashid"] = SrvLib.Vcashid;
                    drBaslik["TPayment"] = SrvLib.ConvertToDouble(edtRaporTutar.Text);
                    drBaslik["Amount"] = SrvLib.ConvertToDouble(edtRaporTutar.Text);
                    drBaslik["Doviz"] = 1;
                    drBaslik["DocCode2"] = "SANAL KASA";
                    drBaslik["SDoviz"] = SrvLib.SystemDoviz;
                }

                #region DiscountOperation
                // Every header is saved with `DiscountOperation` set to 2.
                drBaslik["DiscountOperation"] = 2;
                #endregion DiscountOperation

                #region RangeStr
                string rangeStr = "";
                try
                {
                    // If this call fails, the method returns before any database write and shows
                    // the exception message.
                    rangeStr = dravoZo.setRangeStr(SrvLib, Root.ToString(), true);
                }
                catch (Exception ex) { SrvLib.ShowNotification("Seri Kodu Hatası", ex.Message, 2); return; }
                drBaslik["RangeListId"] = rangeStr;
                // The device id and "POSMEN" go in front of any `DocCode2` a branch set. A column
                // with no value is `DBNull`, whose `ToString` is empty, so only the prefix is
                // stored then.
                drBaslik["DocCode2"] = SrvLib.Deviceid + "POSMEN" + drBaslik["DocCode2"]?.ToString();
                drBaslik["DocNumber"] = drBaslik["RangeListId"].ToString();
                #endregion RangeStr

                #region AzaltilanIslem
                drBaslik["AzaltilanIslem"] = SrvLib.getCurrentDataTime();
                #endregion AzaltilanIslem

                #region Satirlar
                drBaslik["UserID"] = SrvLib.UserId; //pos kullanýcısı
                drBaslik["EmployeeID"] = SrvLib.EmployeeId;
                drBaslik["Note"] = SrvLib.getSystemNow();

                // This check runs after the header is fully built. `NuToDouble` parses the text
                // amounts, and zero or a negative value stops the save before anything is written.
                if (SrvLib.NuToDouble(drBaslik["Amount"]) <= 0)
                {
                    SrvLib.ShowNotification("Tutar 0.00 olamaz!");
                    return;
                }
                // The first save adds `drBaslik` as a row. Later saves copy it column by column
                // into row 0, so the table always holds one row, and `drBaslik` must have every
                // column of `dtFisBaslik`.
                if (dtFisBaslik.Rows.Count == 0) dtFisBaslik.Rows.Add(drBaslik); else
                {
                    for (int k = 0; k < dtFisBaslik.Columns.Count; k++) dtFisBaslik.Rows[0][dtFisBaslik.Columns[k].ColumnName] = drBaslik[dtFisBaslik.Columns[k].ColumnName];

                }

                #endregion Satirlar
                #endregion Fis Basligi

                #region Fis Detayi
                // `FisAlanlari` is reused for the header and then for the detail, so it is cleared
                // before each.
                FisAlanlari.Clear();

                #region Sabit Alanlar

                // Columns whose value prints as an empty string are skipped, so only filled fields
                // are sent to the database.
                for (int kk = 0; kk < dtFisBaslik.Rows.Count; kk++)
                {
                    for (int j = 0; j < dtFisBaslik.Columns.Count; j++)
                    {
                        if (dtFisBaslik.Rows[kk][dtFisBaslik.Columns[j].ColumnName].ToString() != "")
                        {
                            dravoZo.AlanEkle(SrvLib, FisAlanlari, dtFisBaslik.Columns[j].ColumnName,
                                dtFisBaslik.Rows[kk][dtFisBaslik.Columns[j].ColumnName]);
                        }
                    }
                    // Editing updates the rows matched by the `SqlYaz` prefix plus the `PosID`;
                    // otherwise the header is inserted.
                    if (isEditing)
                        dravoZo.SetFisData(SrvLib, MasterTableName, FisAlanlari, SrvLib.SqlYaz() + "PosID=" + drBaslik["PosID"].ToString());
                    else
                        dravoZo.FisKaydet(SrvLib, MasterTableName, FisAlanlari);
                }


                // The detail copies company, period, `PosId`, currency and rate from the header.
                // Both `TPayment` and `Amount` take the header's `Amount`, which for `Root` 503
                // and 511 is the converted value.
                drDetay[@"Companyid"] = SrvLib.Companyid;
                drDetay[@"Cperiodid"] = SrvLib.Cperiodid;
                drDetay["PosId"] = drBaslik["PosID"];
                drDetay["SiraNo"] = 1;
                drDetay["FisReferansi"] = 0;
                drDetay["SDoviz"] = drBaslik["SDoviz"];
                drDetay["Note"] = SrvLib.getSystemNow();
                drDetay["Doviz"] = drBaslik["Doviz"];
                drDetay["TPayment"] = drBaslik["Amount"];
                drDetay["Amount"] = drBaslik["Amount"];

                if (Root == 406 || Root == 403)
                {

                    // The cash box is stored only when one is selected in the combo.
                    if (this.cbKasa.SelectedIndex != -1)
                        drDetay["Vcashid"] = this.cbKasa.SelectedItem;


                }
                else if (Root == 605 || Root == 602)
                    drDetay["ActId"] = ActId;
                else if (Root == 503 || Root == 511)
                {
                    drDetay["BankId"] = drBaslik["CDT"];
                    drDetay["KrdCins"] = SrvLib.NuToDouble(edtVadeGun.Text);
                    drDetay["KrdAmount"] = edtKrediTutari.Text;
                    drDetay["KrdFaiz"] = edtFaiz.Text;
                    drDetay["KrdRate"] = 0;
                }
                else if (Root == 704)
                {
                    drDetay["BankId"] = selectedBankId;
                    drDetay["DocCode2"] = "KKOD:" + "SANAL KASA";
                }

                // `DiscountOperation` is set only when `dtFisDetay` has that column.
                if (SrvLib.colExists(dtFisDetay, "DiscountOperation"))
                    drDetay["DiscountOperation"] = 2;
                // Same one-row rule as the header: add on the first save, copy into row 0
                // afterwards.
                if (dtFisDetay.Rows.Count == 0) dtFisDetay.Rows.Add(drDetay); else
                {
                    for (int k = 0; k < dtFisDetay.Columns.Count; k++) dtFisDetay.Rows[0][dtFisDetay.Columns[k].ColumnName] = drDetay[dtFisDetay.Columns[k].ColumnName];

                }

                #endregion Sabit Alanlar


                #region Ek Alanlar
                FisAlanlari.Clear();

                // This loop walks the columns of `drDetay`'s own table, and again skips values
                // that print as empty strings.
                for (int k = 0; k < drDetay.Table.Columns.Count; k++)
                    if (drDetay[drDetay.Table.Columns[k].ColumnName].ToString() != "")
                        dravoZo.AlanEkle(SrvLib, FisAlanlari, drDetay.Table.Columns[k].ColumnName, drDetay[drDetay.Table.Columns[k].ColumnName]);

                if (isEditing)
                    dravoZo.SetFisData(SrvLib, MasterTableName + "Detail", FisAlanlari, SrvLib.SqlYaz() + "PosID=" + drBaslik["PosID"].ToString());
                else
                {
                    dravoZo.FisKaydet(SrvLib, MasterTableName + "Detail", FisAlanlari);
                }
                #endregion Ek Alanlar

                #endregion Fis Detayi
                #region ActTrans

                // `Root` 403 posts `Amount` as a debit and the other roots post it as a credit;
                // `Root` 704 posts no account transaction.
                if (Root != 704)
                {
                    dravoZo.ActTrans at = new dravoZo.ActTrans();
                    at.ActId = ActId;
                    if (Root == 403)
                        at.Debit = SrvLib.NuToDouble(drBaslik["Amount"]);
                    else
                        at.Credit = SrvLib.NuToDouble(drBaslik["Amount"]);

                    dravoZo.FisTransKaydet(SrvLib, at);
                }

                #endregion ActTrans

                #region   cariden etki
                SrvLib.hsp_actTransPostingFinal();
                // When `KantinUygulamasi` is set, this sends the account id, today's date
                // formatted "yyyyMd" (no zero padding) and the amount times -100; for example,
                // 12.5 becomes "-1250".
                if (SrvLib.KantinUygulamasi)

                    SrvLib.VeriAnahtarGonder(dtFisBaslik.Rows[0]["ActId"].ToString(), DateTime.Now.ToString("yyyyMd"), "", SrvLib.LokasyonCihalari, (SrvLib.NuToDouble(dtFisBaslik.Rows[0]["Amount"]) * -1 * 100).ToString());

                #endregion


                SrvLib.ShowNotification(label2.Text + " Fişi " + drBaslik["PosID"].ToString());

                // The checkbox is found in the clicked button's parent by "checkBox" plus the
                // button's `Tag`. A cast failure here is caught by the outer `catch`.
                var checkBox1 = (CheckBox)FindControl((sender as LollipopButton).Parent, "checkBox" + (sender as LollipopButton).Tag.ToString());
                if (checkBox1 != null)
                    if (checkBox1.Checked)
                    {
                        // The query joins the saved slip with its account and adds `tlAmountStr`,
                        // the amount followed by a space and the currency code.
                        DataTable dt = (DataTable)SrvLib.selectQuery("select t.*, c.*,Convert(NVARCHAR,t.Amount)+' '+t.SDoviz tlAmountStr from PosAll t " + SrvLib.SqlEkYaz() +
                                                                "inner join ActAll c on c.ActId = t.ActId where t.PosId=" + dtFisBaslik.Rows[0]["PosID"].ToString());
                        // `Root` 605 prints with POSBANKAFIS.frx; every other `Root` uses
                        // POSFINEKS.frx.
                        if (Root == 605)
                        {
                            SrvLib.FastYazdir(dtFisBaslik, dtFisBaslik, dt, "POSBANKAFIS.frx", false, false, "", true, true, false);
                        }
                        else
                        {
                            SrvLib.FastYazdir(dtFisBaslik, dtFisBaslik, dt, "POSFINEKS.frx", false, false, "", true, true, false);
                        }
                    }

                // `DialogResult` becomes OK for a credit load, `Root` 704, or the "Cari Tahsilat"
                // title; on a form shown with `ShowDialog`, setting it ends the dialog.
                if (krediyukle)
                    this.DialogResult = DialogResult.OK;
                if (Root == 704)
                    this.DialogResult = DialogResult.OK;
                if (this.lblBaslik.Text == "Cari Tahsilat")
                    this.DialogResult = DialogResult.OK;
                // An edited slip closes the form; otherwise it stays open for a new slip.
                if (isEditing)
                {
                    this.Close();
                    return;
                }
                // For a new slip the form returns to the first tab and starts an empty slip.
                PanelGoster(this.tabPage1);
                YeniFiseBasla();
            }
            catch (Exception s)
            {
                // Any exception resets the range and shows its message; writes that already
                // succeeded are left as they are.
                SrvLib.ResetRange();
                SrvLib.ShowNotification("Hata meydana geldi" + s.Message);

            }
        }

        /// <summary>
        /// Returns the first direct child of `Parent` whose `Name` contains `name`, ignoring case,
        /// or null when none matches. The search is not recursive, and "checkBox1" also matches
        /// "checkBox12", so the earlier control in `Controls` order wins.
        /// </summary>
        protected Control FindControl(Control Parent, string name)
        {
            var foundControl = default(Control);
            for (var i = 0; i < Parent.Controls.Count; i++)
            {
                var item = (Control)Parent.Controls[i];
                var foundItem = item.Name.ToLower().Contains(name.ToLower());
                if (foundItem)
                {
                    foundControl = item;
                    break;
                }
            }
            return foundControl;
        }

        private void lblBaslik_LabelClicked(object sender, EventArgs e)
        {
            // Every click resets the label height to 34, even when it returns early below.
            lblBaslik.Height = 34;

            // A title containing "B" returns here, so the "K" branch below runs only for titles
            // without "B".
            if (lblBaslik.Text.Contains("B"))
                return;

            // If the parameter value contains "PARAM_VALUE", the cash button handler runs. It can
            // run a second time in the "K" branch below.
            if (SrvLib.getParam("PARAM_GROUP", "PARAM_NAME", "").Contains("PARAM_VALUE"))
                btnNakit_Click(this.btnNakit, null);

            if (lblBaslik.Text.Contains("K"))
            {
                btnNakit_Click(this.btnNakit, null);
                this.label2.Text = "KASADAN ALACAK";
            }
        }

        private void cbEvrakTuru_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Looks up the t0000 row for this company whose `Action` equals the chosen document
            // type parsed as a number.
            var dtxx = (DataTable)SrvLib.selectQuery("Select * from t0000 where Companyid=" + SrvLib.Companyid + " AND Action=" + (SrvLib.NuToDouble(cbEvrakTuru.SelectedItem.ToString())).ToString());
            try
            {
                if (dtxx.Rows.Count > 0)
                {
                    // `FindStringExact` returns -1 when no item matches, which clears the cash box
                    // selection.
                    cbKasa.SelectedIndex = cbKasa.FindStringExact(dtxx.Rows[0]["Vcashid"].ToString());
                }
            }
            finally { if (dtxx != null) dtxx.Dispose(); }

        }
    }
}
