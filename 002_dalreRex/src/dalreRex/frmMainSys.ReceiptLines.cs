/*
 * Recomputes a receipt's totals and refreshes how its line items look in the sales grid.
 * ToplamlariHesapla runs the steps in order: SrvLib.BaslikHesapla updates the header from the
 * detail table, then the summary is refreshed, then detail amounts are summed per key into
 * vatTable, and finally each grid row is formatted. The grid rows and the dtFisDetay rows are read
 * by the same index, so both must hold the same rows in the same order. The SatirEkle overloads
 * bind the grid to dtFisDetay and hand that table on.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using FastReport;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System.Net.Http;
using D10IntegrationLib;
using System.Web;
using Ionic.Zip;
using System.Net.NetworkInformation;
using YazarKasaDll;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Walks every grid row and writes a discounted value, an optional looked-up value and the
        /// font and colour for the row; because the empty catch swallows any error, a failure stops
        /// the loop and leaves the remaining rows unformatted.
        /// </summary>
        private void FormatDetailRows()
        {
            try
            {
                if (dgSatis == null) return;
                if (dgSatis.Rows.Count <= 0) return;

                int i = 0;

                while (i < dgSatis.Rows.Count)
                {
                    // The first cell is reduced by a percentage held in the second cell; for
                    // example, 200 and 10 give 200 * 10 / 100 = 20, so 180 is written on the next
                    // line.
                    double indirim = Convert.ToSingle(dgSatis.Rows[i].Cells[GetResourceString(7776)].Value) * Convert.ToSingle(dgSatis.Rows[i].Cells[GetResourceString(46086)].Value) / 100d;

                    dgSatis.Rows[i].Cells[GetResourceString(7490)].Value = Convert.ToSingle(dgSatis.Rows[i].Cells[GetResourceString(7776)].Value) - indirim;

                    if (Convert.ToInt32(dgSatis.Rows[i].Cells[GetResourceString(6254)].Value) > 0)
                    {
                        // Runs one scalar query per row whose id cell is positive, filled in with
                        // the company id and that row's id.
                        dgSatis.Rows[i].Cells[GetResourceString(6302)].Value = SrvLib.ExecuteScalar(string.Format(GetResourceString(200432), SrvLib.Companyid, Convert.ToInt32(dgSatis.Rows[i].Cells[GetResourceString(6254)].Value))).ToString();
                    }

                    // Rows whose value in dtFisDetay is zero are drawn struck through in red, with
                    // one cell kept in a smaller regular font.
                    if (SrvLib.NM(dtFisDetay.Rows[i][GetResourceString(5328)]) == 0d)
                    {
                        dgSatis.Rows[i].DefaultCellStyle.Font = new Font(GetResourceString(115966), fontSize, FontStyle.Strikeout);
                        dgSatis.Rows[i].Cells[GetResourceString(9376)].Style.Font = new Font(GetResourceString(115966), 8f);
                        dgSatis.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    }

                    if (SrvLib.NM(dtFisDetay.Rows[i][GetResourceString(46050)]) > 0d)
                    {
                        string[] parcalar;

                        // When the marker text is present, the description is split on '|' and its
                        // second part is kept; otherwise the whole description becomes that second
                        // part.
                        if (dtFisDetay.Rows[i][GetResourceString(9376)].ToString().IndexOf(GetResourceString(154766)) > -1)
                            parcalar = dtFisDetay.Rows[i][GetResourceString(9376)].ToString().Split(new char[] { '|' });
                        else
                            parcalar = new string[] { GetResourceString(4324), dtFisDetay.Rows[i][GetResourceString(9376)].ToString() };

                        // Rebuilds the description from a formatted prefix, built from this row's
                        // value, followed by the kept text.
                        dtFisDetay.Rows[i][GetResourceString(9376)] = string.Format(GetResourceString(200584) + parcalar[1], dtFisDetay.Rows[i][GetResourceString(46050)].ToString());
                    }

                    // A positive value resets the row's font to regular.
                    if (SrvLib.NM(dtFisDetay.Rows[i][GetResourceString(5328)]) > 0d)
                    {
                        dgSatis.Rows[i].DefaultCellStyle.Font = new Font(GetResourceString(115966), fontSize, FontStyle.Regular);
                    }

                    i += 1;
                }
            }
            catch { }
        }

        /// <summary>
        /// The order matters: the header must be recalculated before the summary shows it, and the
        /// grouping and formatting read the updated detail rows.
        /// </summary>
        public void ToplamlariHesapla()
        {
            SrvLib.BaslikHesapla(ref drBaslik, ref dtFisDetay);
            RefreshSummary();
            LoadItemTable();
            FormatDetailRows();
        }

        /// <summary>
        /// Groups detail amounts by key into vatTable and saves the table through
        /// CommitTableChanges after every change.
        /// </summary>
        private void LoadItemTable()
        {
            try
            {
                // A table that already holds rows is reloaded from the query before any amounts
                // are added; an empty table is used as it is.
                if (vatTable.Rows.Count > 0)
                    vatTable = SrvLib.GetDataTable(GetResourceString(200610));

                int i = 0;
                while (i < dtFisDetay.Rows.Count)
                {
                    bool bFind = false;
                    int j = 0;
                    while (j < vatTable.Rows.Count)
                    {
                        // Keys are compared as strings; for example, two detail rows with key 18
                        // and amounts 50 and 30 add 80 to the matching row.
                        if (vatTable.Rows[j][GetResourceString(45734)].ToString() == dtFisDetay.Rows[i][GetResourceString(7326)].ToString())
                        {
                            vatTable.Rows[j][GetResourceString(46036)] = SrvLib.NM(vatTable.Rows[j][GetResourceString(46036)]) + SrvLib.NM(dtFisDetay.Rows[i][GetResourceString(5296)]);
                            CommitTableChanges(SrvLib, vatTable);

                            bFind = true;
                            break;
                        }
                        j = j + 1;
                    }

                    // A key with no match gets a new row holding that line's amount.
                    if (!bFind)
                    {
                        DataRow dr = vatTable.NewRow();
                        dr[GetResourceString(45734)] = SrvLib.NM(dtFisDetay.Rows[i][GetResourceString(7326)]);
                        dr[GetResourceString(46036)] = SrvLib.NM(dtFisDetay.Rows[i][GetResourceString(5296)]);
                        vatTable.Rows.Add(dr);
                        CommitTableChanges(SrvLib, vatTable);
                    }

                    i = i + 1;
                }
            }
            catch (Exception Ex)
            {
                SrvLib.CatchFunc("frmMainSys->LoadItemTable" + Ex.Message, Ex);
            }
        }

        public void SatirEkle(bool Seri = false)
        {
            try
            {
                // Binds the grid to dtFisDetay before the row is added, so the grid shows the same
                // table that is passed on.
                dgSatis.DataSource = dtFisDetay;

                SatirEkle(dtFisDetay);
            }
            catch (Exception Ex)
            {
                SrvLib.CatchFunc("frmMainSys->SatirEkle_2" + Ex.Message, Ex);
            }
        }
        /// <summary>
        /// Forwards to the two-argument overload with false.
        /// </summary>
        public void SatirEkle(DataTable dt) => SatirEkle(dt, false);

    }
}
