/*
 * Handles the main sales form's account selection and document opening. SetAct finds a stock
 * account by the text in one of two text boxes, fills the other box, and loads the account id,
 * price settings and barcode multiplier. AcilisDataSetleriniOlustur deletes per-account XML files
 * and picks the Invoices, Dispatches, Orders or Transfers table family from Root. It then builds
 * empty header and detail tables from that family's schema and starts a new receipt. Both methods
 * catch any exception, log it with SrvLib.CreateLog and show its message with
 * SrvLib.YazarKasaSendHataMesajı.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using dravoZo;
using OpenNETCF.Net;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Web.Services.Protocols;
using VelveVia;
using PopCalc.Library;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        private void btnKapat_Click(object e, EventArgs g)
        {
            Close();
        }

        /// <summary>
        /// When VFieldName is "Stocks", the lookup goes by the title in edtCariAdi and writes
        /// StocksName into aHNi7NtjQn. Any other value looks up by aHNi7NtjQn and writes Unvan into
        /// edtCariAdi.
        /// </summary>
        public void SetAct(string VFieldName)
        {
            try
            {
                if (VFieldName == "Stocks")
                {
                    // Single quotes are doubled so the text stays inside the SQL literal, for
                    // example A'B is sent as 'A''B'.
                    fsuiV4v0ZY = (DataTable)SrvLib.GetAnyDataByCommandText("Select StocksName, StocksId, BarkodCarpani, Unvan From Stocks Where Companyid=" + SrvLib.Companyid + " And SalesAcc=1 And Unvan = '" + edtCariAdi.Text.Replace("'", "''") + "'");
                    bool aktif = SrvLib.isActive(fsuiV4v0ZY);
                    if (aktif == true)
                    {
                        aHNi7NtjQn.Text = fsuiV4v0ZY.Rows[0]["StocksName"].ToString();
                    }
                }
                else
                {
                    fsuiV4v0ZY = (DataTable)SrvLib.GetAnyDataByCommandText("Select StocksName, StocksId, BarkodCarpani, Unvan From Stocks where Companyid=" + SrvLib.Companyid + " And SalesAcc=1 And Unvan = '" + aHNi7NtjQn.Text.Replace("'", "''") + "'");
                    bool aktif = SrvLib.isActive(fsuiV4v0ZY);
                    if (aktif == true)
                    {
                        edtCariAdi.Text = fsuiV4v0ZY.Rows[0]["Unvan"].ToString();
                    }
                }

                // The same isActive test on the lookup table decides between loading the account
                // from its first row and clearing the selection.
                bool lKayitVar = SrvLib.isActive(fsuiV4v0ZY);
                if (lKayitVar == true)
                {
                    ActId = SrvLib.ToInt(fsuiV4v0ZY.Rows[0]["StocksId"].ToString());
                    GetActStockPriceTypeId(ActId);
                    DataTable dtFiyat = (DataTable)SrvLib.GetAnyDataByCommandText("Select * From StocksPrice Where Companyid=" + SrvLib.CompanyCode + " And StocksId=" + ActId.ToString());
                    // Only the first StocksPrice row is used. If its PriceListId is not above
                    // zero, DefPriceListId goes into drBaslik instead, so PriceListId 0 with
                    // DefPriceListId 4 stores 4.
                    if (dtFiyat.Rows.Count > 0)
                    {
                        drBaslik["PriceTypeId"] = dtFiyat.Rows[0]["PriceTypeId"].ToString();
                        if (Convert.ToInt32(dtFiyat.Rows[0]["PriceListId"].ToString()) > 0)
                            drBaslik["PriceListId"] = dtFiyat.Rows[0]["PriceListId"].ToString();
                        else
                            drBaslik["PriceListId"] = dtFiyat.Rows[0]["DefPriceListId"].ToString();
                    }
                    q9A3RwEi4X = SrvLib.ToInt(fsuiV4v0ZY.Rows[0]["BarkodCarpani"].ToString());
                    SrvLib.Refresh();
                }
                else
                {
                    // With no match, both text boxes, ActId and q9A3RwEi4X are reset, so no
                    // earlier account stays selected.
                    SrvLib.YazarKasaSendHataMesajı("Bu İşe Ait Yeni Sipariş Açamazsınız Aktif Değil Veya Yetkiniz Kısıtlandı");
                    edtCariAdi.Text = "";
                    aHNi7NtjQn.Text = "";
                    ActId = 0;
                    q9A3RwEi4X = 0;
                    SrvLib.Refresh();
                }

            }
            catch (Exception e)
            {
                SrvLib.CreateLog("SetAct Blogun Hata Mesajı : " + e.Message);
                SrvLib.YazarKasaSendHataMesajı(e.Message);
            }
        }


        public void AcilisDataSetleriniOlustur(int vactid)
        {
            try
            {
                // Each entry in Mjx3GGjNFe names an XML file in the eDH3C8C1lK folder. Those files
                // are deleted and the list is cleared before the new document is built.
                bool lFrmdanCariGetirilseydi = Mjx3GGjNFe.Count > 0;

                if (lFrmdanCariGetirilseydi)
                {
                    int lscntr = 0;
                    while (lscntr < Mjx3GGjNFe.Count)
                    {
                        string lSil = eDH3C8C1lK + "\\" + Mjx3GGjNFe[lscntr].ToString() + ".xml";
                        if (File.Exists(lSil))
                            File.Delete(lSil);
                        lscntr++;
                    }
                }
                Mjx3GGjNFe.Clear();

                bool FastReceiptBtnAktifPasif = SrvLib.Cperiodid == 0;
                if (FastReceiptBtnAktifPasif)
                    SrvLib.Refresh();

                // If Root matches none of these codes, MasterTableName keeps its earlier value.
                // For example, SatisIrsaliye_102 selects Dispatches, so header and detail come
                // from Dispatches1 and Dispatches2.
                if (Root == lbF3by6YgC.SatisFatura_101 || Root == lbF3by6YgC.SatinalmaFatura_201 || Root == lbF3by6YgC.SatisIadeFat_104 || Root == lbF3by6YgC.SatinalmaIadeFat_204)
                    MasterTableName = "Invoices";
                if (Root == lbF3by6YgC.SatisIrsaliye_102 || Root == lbF3by6YgC.SatinalmaIrs_202)
                    MasterTableName = "Dispatches";
                if (Root == lbF3by6YgC.SatisSiparis_103 || Root == 203)
                    MasterTableName = "Orders";

                bool ad = Root == 302 | Root == 303;
                if (ad)
                    MasterTableName = "Transfers";

                // The condition 1=2 matches no rows, so only the column schema is loaded.
                yxHixwH7dx = (DataTable)SrvLib.GetAnyDataByCommandText("Select * From " + MasterTableName + "1 Where 1=2");
                dtFisDetay = (DataTable)SrvLib.GetAnyDataByCommandText("Select * From " + MasterTableName + "2 Where 1=2");

                // These columns exist only in memory. BarkodKeyDown defaults to true on each new
                // detail row, and MukerrerTag is added to both detail tables.
                DataColumn dtc = new DataColumn("BarkodKeyDown");
                dtc.DataType = Type.GetType("System.Boolean");
                dtc.DefaultValue = true;
                dtc.Caption = "Tipi";
                dtFisDetay.Columns.Add(dtc);
                dtFisDetay.Columns.Add("MukerrerTag", typeof(string));

                dtIadeFisDetay = (DataTable)SrvLib.GetAnyDataByCommandText("Select * From " + MasterTableName + "2 Where 1=2");
                dtIadeFisDetay.Columns.Add("MukerrerTag", typeof(string));

                dtFisDetay.Clear();
                dtIadeFisDetay.Clear();

                YeniFiseBasla(Root, vactid);
                zN23YqAIAH = "";
                SetDefaultReceiptTypeId(0);
                YazarKasaBelgeAyarla();
                // The last scanned stock id is reset to 0 for the new document.
                SonOkutulanStokId = 0;
            }
            catch (Exception e)
            {
                SrvLib.CreateLog("AcilisDataSetleriniOlustur" + e.Message);
                SrvLib.YazarKasaSendHataMesajı(e.Message);
            }
        }

        /// <summary>
        /// This overload starts document type 101 for SrvLib.DefaultActId.
        /// </summary>
        public void YeniFiseBasla()
        {
            YeniFiseBasla(101, SrvLib.DefaultActId);
        }
    }
}
