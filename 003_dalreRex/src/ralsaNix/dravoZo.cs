/*
 * Sends pending documents to a server behind a progress window, and builds cheque and bank
 * movement records from a document row. EvrakSendServer recreates the shared FRMProgress window,
 * sets the bar range and sends tables through SendDosya or SendLabelPrintHistory, advancing the
 * bar with ProgresBarStep. The ProgresBarStep helpers all write to that same FRMProgress instance.
 * CekHareketOlustur and BankaHareketOlustur reload the document row by root and rootid and
 * overwrite the shared dsTemp field as they go.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using ErikEJ.SqlCe;
using FastReport;
using FastReport.Data;
using FastReport.Utils;
using System.Media;
using YazarKasaDll;
using Ionic.Zip;
using System.Data.SqlServerCe;
using System.ServiceModel.Description;
using System.ServiceModel;
using Microsoft.VisualBasic;
using OpenNETCF.Net;
using PopCalc;
using System.Data.SqlClient;
using TabControl;
using System.Web.Services;
using System.Data.Common;
using System.Resources;
namespace ralsaNix
{
    public partial class dravoZo
    {
        /// <summary>
        /// Returns true at once when OnlineCalis is set. Otherwise it returns true only when a
        /// server connection exists and every send finishes without an exception. SetHiderBar and
        /// FRMProgress.Close run whether or not a connection was found.
        /// </summary>
        public bool EvrakSendServer(Control prnt, string MasterTableName, string lblIslemBilgisi)
        {
            if (OnlineCalis)
                return true;

            bool result = false;

            if (ServerBaglantisiVar())
            {
                try
                {
                    // Each call builds a fresh progress window, so any earlier instance is
                    // disposed before it is replaced.
                    if (!FRMProgress.IsDisposed)
                        FRMProgress.Dispose();

                    FRMProgress = new PrireRio.trxSplash();
                    FRMProgress.Parent = prnt;
                    FRMProgress.BringToFront();
                    ScaleControl(FRMProgress);
                    FRMProgress.Show();
                    // Lets the new window paint before the sends below hold the UI thread.
                    Application.DoEvents();

                    #region Progress Bar Doldurma

                    // Label print history has a single step, so the bar goes from 0 to 1.
                    if (MasterTableName == "prnsld")
                    {
                        SetProgresBar(0, 1);

                        ProgresBarStep(lblIslemBilgisi + " Gönderiliyor");

                        SendLabelPrintHistory("prnsld");
                    }
                    else
                    {
                        // Four ProgresBarStep calls follow a range of 0 to 3. Because
                        // ProgresBarStep stops adding once Value reaches Maximum, the extra step
                        // leaves the bar full and does not throw.
                        SetProgresBar(0, 3);

                        ProgresBarStep("Giden Evraklar Toplanıyor ve Hazırlanıyor");

                        SendDosya("docheader", "docline");

                        ProgresBarStep(" Bölgeler Gönderildi");

                        SendDosya("portfolio", "actid");

                        ProgresBarStep(" Yazıcılar Gönderildi");

                        SendDosya("extlines", "extlines");

                        ProgresBarStep(lblIslemBilgisi + " Gönderiliyor");

                        // ItemLotControl is sent with "slip" as its second table. Every other
                        // master table is paired with "prtslip".
                        bool x = MasterTableName == "ItemLotControl";

                        if (x == true)
                            SendDosya(MasterTableName, "slip");
                        else
                            SendDosya(MasterTableName, "prtslip");
                    }

                    #endregion

                    result = true;
                }
                catch (Exception ex)
                {
                    // Any failure in the window setup or in a send shows this message, and the
                    // method returns false.
                    MsgUyar("EvraklardaHareketOlustur process error is : " + ex.Message);
                    result = false;
                }
            }

            SetHiderBar(true);
            FRMProgress.Close();

            return result;
        }

        /// <summary>
        /// A caption containing "TIME" (case-sensitive) hides the record label and shows a wait
        /// cursor for one second without moving the bar. Any other caption advances the bar by one.
        /// </summary>
        public void ProgresBarStep(string VCaption)
        {
            FRMProgress.Text = VCaption;

            if (VCaption.IndexOf("TIME") > -1)
            {
                FRMProgress.lblKayitBilgisi.Visible = false;

                FRMProgress.Cursor = Cursors.WaitCursor;

                FRMProgress.Refresh();

                System.Threading.Thread.Sleep(1000);

                FRMProgress.Cursor = Cursors.Default;
            }
            else
            {
                // The bar is only incremented while Value is below Maximum. With Maximum 3 and
                // Value 3 it stays at 3 instead of raising an out-of-range error.
                bool t = FRMProgress.pBar.Maximum > FRMProgress.pBar.Value;

                if (t)
                {
                    FRMProgress.pBar.Value = FRMProgress.pBar.Value + 1;
                }

                FRMProgress.Refresh();
            }

            Application.DoEvents();
        }

        public void ProgresBarStepRecord(string VKayitBilgisi)
        {
            FRMProgress.lblKayitBilgisi.Text = VKayitBilgisi;

            // Uses the same cap as ProgresBarStep, so repeated record steps stop at Maximum.
            bool e = FRMProgress.pBar.Maximum > FRMProgress.pBar.Value;

            if (e)
            {
                FRMProgress.pBar.Value = FRMProgress.pBar.Value + 1;
            }

            FRMProgress.Refresh();

            Application.DoEvents();
        }

        public void ProgresBarStepRecord(string VKayitBilgisi, int KayitSayisi)
        {
            FRMProgress.lblKayitBilgisi.Text = VKayitBilgisi;

            // Sets the value directly without a cap, so KayitSayisi must lie within the bar's
            // Minimum..Maximum range or the ProgressBar throws.
            FRMProgress.pBar.Value = KayitSayisi;

            FRMProgress.Refresh();

            Application.DoEvents();
        }

        /// <summary>
        /// Performs a linear, case-sensitive search over the column names and returns true on the
        /// first match. A table with no columns returns false. For columns {id, Total}, "total"
        /// returns false and "Total" returns true.
        /// </summary>
        public bool TableAlanAra(DataTable TData, string fieldName)
        {
            bool result = false;
            int i = 0;

            while (i < TData.Columns.Count)
            {
                result = TData.Columns[i].ColumnName == fieldName;

                if (result)
                {
                    break;
                }
                else
                {
                    i++;
                }
            }
            
            return result;
        }

        /// <summary>
        /// Skips all work when EvraklardaHareketOlusturma is set or when Online is false. It then
        /// writes one CSTrans and one CS record for the document identified by VRoot and VRootId.
        /// An empty result throws when Rows[0] is read.
        /// </summary>
        public void CekHareketOlustur(string VTableName, int VRoot, int VRootId)
        {
            if (EvraklardaHareketOlusturma)
                return;

            if (Online == false)
                return;

            dsTemp = GetDataTable_($"select * from {VTableName} where psCompanyCode = {CompanyWhere()} AND root = {VRoot} AND rootid = {VRootId}");

            DataRow RCs = dsTemp.Rows[0];

            // This query filters on root and rootid. Only its first row supplies csid and
            // the cheque details.
            DataTable TCs = GetDataTable_($"select * from {VTableName} where psCompanyCode = {CompanyWhere()} AND root = {VRoot} AND rootid = {VRootId}");

            DataRow RCSTransLine = TCs.Rows[0];

            CSTrans tCSTrans = new CSTrans();

            tCSTrans.CashId = StrToInt(RCs["cashid"].ToString());

            tCSTrans.TransDate = StrToDateTime(RCs["date_"].ToString());

            tCSTrans.ActId = StrToInt(RCs["actid"].ToString());

            tCSTrans.CSId = StrToInt(RCSTransLine["csid"].ToString());

            tCSTrans.ItemNo = 1;

            // Reads the last sequence number for this company, period, csid and date. The new
            // movement takes the next number, overwriting the ItemNo of 1 set above; for example,
            // a stored itemno of 4 gives 5.
            ArrayList param = new ArrayList();

            AddParams_(param, "@companyidArgument", Companyid);
            AddParams_(param, "@CperiodArgument", Cperiodid);
            AddParams_(param, "csid", tCSTrans.CSId);
            AddParams_(param, "date_", tCSTrans.TransDate);

            dsTemp = GetDataTableForParams_("gel_psLastSeqNoHareketOzelSql", param);

            tCSTrans.ItemNo = StrToInt(dsTemp.Rows[0]["itemno"].ToString()) + 1;

            tCSTrans.Root = VRoot;

            tCSTrans.RootId = VRootId;

            tCSTrans.Total = StrToFloat(RCs["total"].ToString());

            tCSTrans.CurrTotal = StrToFloat(RCs["curtotal"].ToString());

            tCSTrans.RootReceiptNo = RCs["receiptno"].ToString();

            tCSTrans.RootReceiptItemNo = 1;

            tCSTrans.CurrCode = RCs["curcode"].ToString();

            tCSTrans.CurrCodeTrans = tCSTrans.CurrCode;

            tCSTrans.CurrDate = StrToDateTime(RCs["curdate"].ToString());

            tCSTrans.CurrExc = StrToInt(RCs["curexc"].ToString());

            // The LastPos of 1500 is also copied to the CS record below, so both records start at
            // the same position.
            tCSTrans.LastPos = 1500;

            CSTransEkle(tCSTrans);

            CS tCS = new CS();

            tCS.CashId = tCSTrans.CashId;

            tCS.ActId = tCSTrans.ActId;

            tCS.CSId = tCSTrans.CSId;

            tCS.CSNo = RCSTransLine["cscode"].ToString();

            tCS.BankCheckno = RCSTransLine["checkno"].ToString();

            tCS.BankName = RCSTransLine["bankname"].ToString();

            tCS.CurrCode = tCSTrans.CurrCode;

            tCS.CurrCodeTrans = tCSTrans.CurrCodeTrans;

            tCS.CurrDate = tCSTrans.CurrDate;

            tCS.CurrExc = tCSTrans.CurrExc;

            tCS.CurrTotal = tCSTrans.CurrTotal;

            tCS.Total = tCSTrans.Total;

            tCS.DueDate = StrToDateTime(RCSTransLine["duedate"].ToString());

            tCS.DueDay = StrToInt(RCSTransLine["dueday"].ToString());

            tCS.DueopsDate = StrToDateTime(RCSTransLine["duedate"].ToString());

            tCS.LastPos = tCSTrans.LastPos;

            tCS.Revrisk = 1900;

            tCS.Root = VRoot;

            tCS.RootId = VRootId;

            tCS.RootReceiptNo = tCSTrans.RootReceiptNo;

            tCS.RootReceiptItemNo = tCSTrans.RootReceiptItemNo;

            tCS.TransDate = tCSTrans.TransDate;

            #region Musteri ve Satici islemi

            // Customer cheque entry maps to cstype 502 and customer note entry maps to 510. Any
            // other root leaves Cstype at whatever CS sets by default.
            if (VRoot == uCi4Ls1GX.MusteriCekGiris_503)
            {
                tCS.Cstype = 502;
            }
            else
            {
                bool y = (VRoot == uCi4Ls1GX.MusteriSenetGiris_511);
                if (y)
                {
                    tCS.Cstype = 510;
                }
            }

            CSEkle(tCS);

            #endregion
        }

        /// <summary>
        /// Returns at once when EvraklardaHareketOlusturma is set. Otherwise it loads the first
        /// matching document row and passes it, with its transaction total, to the row-based
        /// overload.
        /// </summary>
        public void BankaHareketOlustur(string VTableName, int VRoot, int VRootId)
        {
            if (EvraklardaHareketOlusturma)
                return;

            dsTemp = GetDataTable_($"select * from {VTableName} where psCompanyCode = {CompanyWhere()} AND root = {VRoot} AND rootid = {VRootId}");

            DataRow row = dsTemp.Rows[0];

            double VTranstotal = FieldToFloat(row["total"]);

            // When the table has a cstrans column, that value replaces total as the amount. For
            // example, with total 100 and cstrans 60, the overload receives 60.
            bool b = dsTemp.Columns.IndexOf("cstrans") > -1;

            if (b == true)
                VTranstotal = FieldToFloat(row["cstrans"]);

            BankaHareketOlustur(row, VRoot, VTranstotal);
        }

    }
}
