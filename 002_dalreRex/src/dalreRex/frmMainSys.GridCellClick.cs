/*
 * Handles clicks on the sales grid dgSatis. Each click edits the matching row of dtFisDetay
 * through a modal frmStokFiyat dialog, or shows a product image or a personnel selection. The
 * column that was clicked decides which branch runs, and most price branches run only when a
 * setting read through GetXmlValue equals "X". After an accepted change the code writes derived
 * columns such as "stokgeldi", "stokdoviz" and "sabitfiyat" from the new value. It then clears
 * edtBarkod and ItemIconButton and calls SatirSonuIslemleri. Every exit, including early returns
 * and exceptions, ends by committing dtFisDetay and writing it to an XML file under
 * SrvLib.ProgramPath.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Timers;
using YazarKasaDll;
using System.Web.Services.Protocols;
using Newtonsoft.Json;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Drawing.Printing;
using dalreRex;
using System.Management;
using PrireRio;


namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Click handler for dgSatis. Branches are tested in sequence against e.ColumnIndex, and
        /// each also requires e.RowIndex &gt;= 0 so that header clicks do nothing.
        /// </summary>
        private void HandleSalesGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception is shown to the user and the edits made to the current row during
            // this click are cancelled before the finally block commits and saves.
            DataRow editedRow = null;
            // Because every return below sits inside this try, the finally block still commits
            // dtFisDetay and writes the XML file, even on the early exits.
            try
            {
                // This return comes before editedRow is set, so the finally block skips EndEdit
                // but still commits and saves the table.
                if (dgSatis.CurrentRow == null) return;
                // CurrentRow.Index is used directly as the dtFisDetay row index, so the grid's row
                // order has to match the table's row order.
                editedRow = dtFisDetay.Rows[dgSatis.CurrentRow.Index];
                // Opening an edit here lets the catch block roll back, through CancelEdit, every
                // column written during this click.
                editedRow.BeginEdit();
                string pname = "lacivert1";
                // A row whose "lacivert1" is zero ignores every click. This also keeps the later
                // division by oldPrice in the "lacivert1" branch from dividing by zero.
                if (ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["lacivert1"]) == 0) return;
                // pname picks the column used as a multiplier below, e.g. stoktypeid 3 turns
                // "lacivert1" into "lacivert13"; a stoktypeid of 0 or 1 keeps plain "lacivert1".
                if (ToIntValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stoktypeid"]) > 1) pname = pname + dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stoktypeid"].ToString();
                // Branch for the edtFiyat column; when the dialog is confirmed, it writes the
                // column named by resource 7194.
                if (e.ColumnIndex == dgSatis.Columns["edtFiyat"].Index && e.RowIndex >= 0)
                {
                    // The dialog opens only when the setting equals exactly "X"; any other value
                    // or an empty default skips it.
                    if (Equals(GetXmlValue(SrvLib, GetResourceString(15312), GetResourceString(152134), ""), "X"))
                    {
                        // When Root is 101, the dialog opens only if "kullaniciid" and
                        // "sabitfiyat" compare equal as floats; otherwise the click returns.
                        if (Root == 101)
                            if (Convert.ToSingle(dtFisDetay.Rows[dgSatis.CurrentRow.Index]["kullaniciid"]) !=
                                Convert.ToSingle(dtFisDetay.Rows[dgSatis.CurrentRow.Index]["sabitfiyat"]))
                                return;

                        using (var priceForm = new frmStokFiyat())
                        {
                            priceForm.SrvLib = SrvLib;
                            // The label shows the current value of the 7194 column formatted with
                            // two decimals, while RowPrice holds "sabitfiyat" for the dialog to
                            // use.
                            priceForm.lblFiyat.Text = string.Format("{0:N2}", ParseDoubleText(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(7194)].ToString()));
                            priceForm.RowPrice = ParseDoubleText(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["sabitfiyat"].ToString());
                            priceForm.lblStokAdi.Text = dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stokadi"].ToString();
                            priceForm.lbcaption.Text = GetResourceString(221556);
                            // Appends the "sabitfiyat" value to the product name, e.g. 12.5 is
                            // shown as 12.50 in the current culture's number format.
                            priceForm.lblStokAdi.Text = priceForm.lblStokAdi.Text + "Birim Fiyatı: " + string.Format("{0:N2}", priceForm.RowPrice);
                            if (YazarKasaModel != YazarKasaModelEnum.None2) priceForm.edtFiyat.Tag = GetResourceString(221598);

                            if (priceForm.ShowDialog() == DialogResult.OK)
                            {
                                // A negative entry is not written; it only clears the inputs and
                                // reruns SatirSonuIslemleri, while zero passes this check.
                                if (ParseDecimalText(SrvLib, priceForm.edtFiyat.Text) >= 0)
                                {
                                    // The entry is accepted only if it does not exceed the limit
                                    // parsed from the setting, e.g. a limit of 20 accepts 15 and
                                    // rejects 25 with a message.
                                    if (ParseDoubleText(SrvLib, GetXmlValue(SrvLib, GetResourceString(15312), GetResourceString(151878), "")) >= ParseDecimalText(SrvLib, priceForm.edtFiyat.Text))
                                    {
                                        dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(7194)] = ParseDecimalText(SrvLib, priceForm.edtFiyat.Text);
                                        edtBarkod.Text = "";
                                        ItemIconButton.Text = "";
                                        SatirSonuIslemleri();
                                    }
                                    else
                                    {
                                        ShowMessage(SrvLib, GetMaxDiscountRateMessage(SrvLib.msg));
                                    }
                                }
                                else
                                {
                                    edtBarkod.Text = "";
                                    ItemIconButton.Text = "";
                                    SatirSonuIslemleri();
                                }
                            }
                        }
                    }

                    // Runs on every click in this column, whether or not the dialog opened or was
                    // confirmed.
                    SatirSonuIslemleri();
                }

                // Image branch. Unlike the others it reads the row through e.RowIndex, and
                // imageForm is a shared form that is reused, not created per click.
                if (e.ColumnIndex == dgSatis.Columns[GetResourceString(185772)].Index && e.RowIndex >= 0)
                {
                    imageForm.pbstockimage.Image = LoadProductImage(ToIntValue(SrvLib, dtFisDetay.Rows[e.RowIndex]["stoklogo"]));
                    imageForm.Text = dtFisDetay.Rows[e.RowIndex]["stokadi"].ToString();
                    // The dialog opens only when LoadProductImage returned an image for the
                    // "stoklogo" id.
                    if (imageForm.pbstockimage.Image != null)
                    {
                        imageForm.ShowDialog();
                    }
                }


                // Clicking the edtMiktar column hands the grid and event to SelectPersonnel
                // instead of opening a price dialog.
                if ((e.ColumnIndex == dgSatis.Columns["edtMiktar"].Index) && e.RowIndex >= 0)
                {
                    SelectPersonnel(dgSatis, e);
                }


                // Branch for the "sabitfiyat" column. It uses the same setting as the 14216 branch
                // below.
                if (e.ColumnIndex == dgSatis.Columns["sabitfiyat"].Index && e.RowIndex >= 0)
                {
                    if (Equals(GetXmlValue(SrvLib, GetResourceString(15312), GetResourceString(152072), ""), "X"))
                    {
                        // Editing is refused once the 7194 column holds a positive value.
                        if (Convert.ToSingle(dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(7194)]) > 0) return;
                        using (var fStokFiyatlari = new frmStokFiyat())
                        {
                            fStokFiyatlari.SrvLib = SrvLib;
                            fStokFiyatlari.lblFiyat.Text = string.Format("{0:N2}", ParseDoubleText(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["sabitfiyat"].ToString()));
                            fStokFiyatlari.lblStokAdi.Text = dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stokadi"].ToString();
                            fStokFiyatlari.lblDiscounPrice.Visible = false;
                            fStokFiyatlari.edtDiscountPrice.Visible = false;
                            fStokFiyatlari.lblRateCalc.Visible = false;
                            fStokFiyatlari.lblDiscounPrice.Visible = false;
                            fStokFiyatlari.label1.Visible = false;
                            fStokFiyatlari.edtSalesPrice.Visible = false;
                            if (YazarKasaModel != YazarKasaModelEnum.None2) fStokFiyatlari.edtFiyat.Tag = GetResourceString(221608);

                            if (fStokFiyatlari.ShowDialog() == DialogResult.OK)
                            {
                                // Zero or a negative value after OK changes nothing, and the
                                // inputs are not cleared either.
                                if (ParseDecimalText(SrvLib, fStokFiyatlari.edtFiyat.Text) > 0)
                                {
                                    dtFisDetay.Rows[dgSatis.CurrentRow.Index]["sabitfiyat"] = ParseDecimalText(SrvLib, fStokFiyatlari.edtFiyat.Text);
                                    // "stokgeldi" is the line total in system currency: the
                                    // entered price times the quantity column, e.g. 10.00 × 3 =
                                    // 30.00, passed through RoundToDefault.
                                    dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stokgeldi"] = RoundToDefault(SrvLib, ParseDecimalText(SrvLib, fStokFiyatlari.edtFiyat.Text) * ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][pname]));
                                    // For a system-currency row both currency columns take the
                                    // entered value; e.g. 10 × 3 gives "stokdoviz" 30 without
                                    // rounding.
                                    if (Equals(SrvLib.SystemDoviz, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(7174)].ToString()))
                                    {
                                        dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(14216)] = ParseDecimalText(SrvLib, fStokFiyatlari.edtFiyat.Text);
                                        dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stokdoviz"] = ParseDecimalText(SrvLib, fStokFiyatlari.edtFiyat.Text) * ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][pname]);
                                    }
                                    else
                                    {
                                        // For another currency the 14216 column is rounded
                                        // "sabitfiyat" divided by the 7636 column, e.g. 30 / 2 =
                                        // 15.
                                        dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(14216)] = RoundToDefault(SrvLib,
                                            ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["sabitfiyat"]) / ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(7636)]));
                                    }

                                    edtBarkod.Text = "";
                                    ItemIconButton.Text = "";
                                    SatirSonuIslemleri();
                                }
                            }
                            else
                            {
                                // Cancelling the dialog still clears the inputs and reruns
                                // SatirSonuIslemleri.
                                edtBarkod.Text = "";
                                ItemIconButton.Text = "";
                                SatirSonuIslemleri();
                            }
                        }
                    }
                }


                // Branch for the 14216 column. It applies only to rows whose currency differs from
                // SrvLib.SystemDoviz.
                if (e.ColumnIndex == dgSatis.Columns[GetResourceString(14216)].Index && e.RowIndex >= 0)
                {
                    if (Equals(GetXmlValue(SrvLib, GetResourceString(15312), GetResourceString(152072), ""), "X"))
                    {
                        if (Equals(SrvLib.SystemDoviz, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(7174)].ToString()))
                            return;
                        using (var salesPriceForm = new frmStokFiyat())
                        {
                            salesPriceForm.SrvLib = SrvLib;
                            salesPriceForm.lblFiyat.Text = string.Format("{0:N2}", ParseDoubleText(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(14216)].ToString()));
                            salesPriceForm.lblStokAdi.Text = dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stokadi"].ToString();
                            salesPriceForm.edtDiscountPrice.Visible = false;
                            salesPriceForm.lblRateCalc.Visible = false;
                            salesPriceForm.lblDiscounPrice.Visible = false;
                            salesPriceForm.label1.Visible = false;
                            salesPriceForm.edtSalesPrice.Visible = false;
                            if (salesPriceForm.ShowDialog() == DialogResult.OK)
                            {
                                if (ParseDecimalText(SrvLib, salesPriceForm.edtFiyat.Text) > 0)
                                {
                                    dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(14216)] = ParseDecimalText(SrvLib, salesPriceForm.edtFiyat.Text);
                                    // "stokdoviz" is written before the currency check; in the
                                    // system-currency branch it is overwritten without
                                    // RoundToDefault.
                                    dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stokdoviz"] = RoundToDefault(SrvLib, ParseDecimalText(SrvLib, salesPriceForm.edtFiyat.Text) * ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][pname]));
                                    if (Equals(SrvLib.SystemDoviz, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(7174)].ToString()))
                                    {
                                        dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(14216)] = ParseDecimalText(SrvLib, salesPriceForm.edtFiyat.Text);
                                        dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stokdoviz"] = ParseDecimalText(SrvLib, salesPriceForm.edtFiyat.Text) * ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][pname]);
                                        dtFisDetay.Rows[dgSatis.CurrentRow.Index]["sabitfiyat"] = ParseDecimalText(SrvLib, salesPriceForm.edtFiyat.Text);
                                        dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stokgeldi"] = dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stokdoviz"];
                                    }
                                    else
                                    {
                                        // Works back from the entered value, e.g. 15 × 2 (7636
                                        // column) gives a rounded "sabitfiyat" of 30, and
                                        // "stokgeldi" then becomes 30 times the pname column.
                                        dtFisDetay.Rows[dgSatis.CurrentRow.Index]["sabitfiyat"] = RoundToDefault(SrvLib,
                                            ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(14216)]) * ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(7636)]));
                                        dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stokgeldi"] = ParseDecimalText(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["sabitfiyat"].ToString()) * ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][pname]);
                                    }

                                    edtBarkod.Text = "";
                                    ItemIconButton.Text = "";
                                    SatirSonuIslemleri();
                                }
                            }
                            else
                            {
                                edtBarkod.Text = "";
                                ItemIconButton.Text = "";
                                SatirSonuIslemleri();
                            }
                        }

                    }
                }


                // Branch for the "lacivert1" column. Besides that column it rescales "isckfiyati",
                // grows "indirim" and refreshes two columns from a database lookup.
                if (e.ColumnIndex == dgSatis.Columns["lacivert1"].Index && e.RowIndex >= 0)
                {
                    // Rows with a positive 29078 column, or with -999 in the 201908 column, cannot
                    // be edited here.
                    if (ToIntValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(29078)]) > 0 || ToIntValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(201908)]) == -999) return;
                    if (Equals(GetXmlValue(SrvLib, GetResourceString(15312), GetResourceString(152050), ""), "X"))
                    {
                        // This dialog is created without a using block, unlike the other branches.
                        var unitPriceForm = new frmStokFiyat();
                        unitPriceForm.SrvLib = SrvLib;
                        unitPriceForm.lblFiyat.Text = string.Format("{0:N2}", ParseDoubleText(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][pname].ToString()));
                        unitPriceForm.lblStokAdi.Text = dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stokadi"].ToString();
                        unitPriceForm.lbcaption.Text = "Birim Fiyat Değiştir";
                        unitPriceForm.edtDiscountPrice.Visible = false;
                        unitPriceForm.lblRateCalc.Visible = false;
                        unitPriceForm.lblDiscounPrice.Visible = false;
                        unitPriceForm.label1.Visible = false;
                        unitPriceForm.edtSalesPrice.Visible = false;

                        if (unitPriceForm.ShowDialog() == DialogResult.OK)
                        {
                            if (ParseDecimalText(SrvLib, unitPriceForm.edtFiyat.Text) > 0)
                            {
                                // When SrvLib.miktardanfiyatbul is set and the active price type
                                // is the default, GetMiktarFiyat may supply a new "sabitfiyat";
                                // only a positive result is applied.
                                if (SrvLib.miktardanfiyatbul && StockPriceTypeId == SrvLib.DefaultStockPriceTypeId)
                                {
                                    var quantityPrice = GetMiktarFiyat(ToIntValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stoklogo"]), ParseDecimalText(SrvLib, unitPriceForm.edtFiyat.Text));
                                    if (quantityPrice > 0)
                                    {
                                        dtFisDetay.Rows[dgSatis.CurrentRow.Index]["sabitfiyat"] = quantityPrice;
                                        // A non-system-currency row stores the looked-up price
                                        // divided by the 7636 column, and this value is not
                                        // rounded.
                                        dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(14216)] = Equals(SrvLib.SystemDoviz, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(7174)].ToString()) ? quantityPrice : quantityPrice / ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(7636)]);
                                    }
                                }

                                // oldPrice cannot be zero here because of the check made at the
                                // start of the handler.
                                var oldPrice = ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["lacivert1"]);
                                dtFisDetay.Rows[dgSatis.CurrentRow.Index]["lacivert1"] = ParseDecimalText(SrvLib, unitPriceForm.edtFiyat.Text);
                                // "isckfiyati" scales in proportion to the change, e.g. 5 → 3 with
                                // "isckfiyati" 10 gives 6; a zero or negative "isckfiyati" is left
                                // as it is.
                                if (ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["isckfiyati"]) > 0)
                                    dtFisDetay.Rows[dgSatis.CurrentRow.Index]["isckfiyati"] = (ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["lacivert1"]) * ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["isckfiyati"])) / oldPrice;

                                // Only a decrease is recorded, e.g. 5 → 3 adds 2 to "indirim"; an
                                // increase leaves "indirim" as it is.
                                if (oldPrice > ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["lacivert1"]))
                                    dtFisDetay.Rows[dgSatis.CurrentRow.Index]["indirim"] = ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["indirim"]) + (oldPrice - ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["lacivert1"]));

                                // Both totals use pname, so when stoktypeid is above 1 the new
                                // "lacivert1" value does not enter these products directly.
                                dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stokgeldi"] = RoundToDefault(SrvLib, ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][pname]) * ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["sabitfiyat"]));
                                dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stokdoviz"] = ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][pname]) * ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(14216)]);

                                // Looks up a summary row for this product and company. Row 0 is
                                // indexed without a count check, so an empty result throws, and
                                // that exception is handled by the catch.
                                DataTable summaryTable = GetDataTable(SrvLib, GetResourceString(221622) + SrvLib.Companyid.ToString() + GetResourceString(30498) + ToIntValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["stoklogo"]).ToString());
                                // ActSummaryTable keeps referring to the same table object that
                                // the using block below disposes.
                                ActSummaryTable = summaryTable;
                                using (summaryTable)
                                {
                                    // The 7552 column becomes the summary row's 7552 value times
                                    // the new "lacivert1", while the 7510 column is copied as it
                                    // is.
                                    dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(7552)] = ToDoubleValue(SrvLib, ActSummaryTable.Rows[0][GetResourceString(7552)]) * ToDoubleValue(SrvLib, dtFisDetay.Rows[dgSatis.CurrentRow.Index]["lacivert1"]);
                                    dtFisDetay.Rows[dgSatis.CurrentRow.Index][GetResourceString(7510)] = ToDoubleValue(SrvLib, ActSummaryTable.Rows[0][GetResourceString(7510)]);
                                }

                                edtBarkod.Text = "";
                                ItemIconButton.Text = "";
                                SatirSonuIslemleri();
                            }
                        }
                        else
                        {
                            // Cancelling still clears the inputs and reruns SatirSonuIslemleri,
                            // just as in the other dialog branches.
                            edtBarkod.Text = "";
                            ItemIconButton.Text = "";
                            SatirSonuIslemleri();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (editedRow != null) editedRow.CancelEdit();
                ShowMessage(SrvLib, ex.Message);
            }
            finally
            {
                // Runs after both the normal path and the catch, so the row leaves edit mode
                // before the table is committed.
                if (editedRow != null) editedRow.EndEdit();
                CommitTableChanges(SrvLib, dtFisDetay);
                // The XML file is rewritten on every click, even when nothing in the row changed.
                WriteTableXml(dtFisDetay, SrvLib.ProgramPath + GetResourceString(203526));
            }

        }
    }
}
