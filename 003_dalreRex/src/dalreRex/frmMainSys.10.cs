/*
 * Handles the end-of-line steps of a point-of-sale form: it shows the new line on a customer
 * display, resets the entry fields, sets up a serial port from a comma-separated setting, loads
 * register and receipt-type defaults, and passes invoice saves on. The display first goes to the
 * fiscal device's VFD when that is configured, and otherwise to the serial port that SetSerialPort
 * configures on each call. qGv5GssqHB reads the register settings and then calls
 * SetDefaultReceiptTypeId(0). Both methods store their query results in the shared fsuiV4v0ZY
 * table, so each lookup replaces the one before it. FaturaKaydet reaches f475unQFx3 through
 * V9o5nsrxKx with both trailing flags set to false.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using YazarKasaDll;
using VelveVia;
using dravoZoCe;
using System.IO.Ports;
using System.Drawing.Text;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms.VisualStyles;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.SqlServerCe;
using System.Runtime.CompilerServices;


namespace dalreRex
{
    public partial class frmMainSys
    {
        #region ********* Satır Sonu işlemleri ****************



        /// <summary>
        /// There are two routes. When SrvLib.KasaMusteriGostergesi is on and YAZARKASA is a model
        /// IP_NP300PU_VFD, the price line comes from the Fiyat, Miktar and Total arguments.
        /// Otherwise the serial route reads price, quantity and total from the gDEifVevbc row.
        /// Every exception is logged and swallowed, so a failed display never stops the sale.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MusteriGosterkesiSatirEkle(string vfdbirim, string Fiyat, string Miktar, string Total, string description)
        {
            try
            {


                bool SirketVarmi = SrvLib.KasaMusteriGostergesi;
                if (SirketVarmi == true)
                {
                    bool YKP = false;
                    YKP = (YAZARKASA != null);
                    if (YKP == true)
                    {
                        bool isVFD = false;
                        isVFD = (YAZARKASA.YKModel == YazarKasa.YazarKasaModel.IP_NP300PU_VFD);

                        if (isVFD == true)
                        {
                            //burada yollanacağı string bilgisini oluşturalım.
                            string comd = "";
                            // vfdbirim is joined straight onto the quantity with no space, e.g.
                            // Miktar "2" and vfdbirim "AD" give "2AD". Truncation to 19 characters
                            // can cut off the trailing currency.
                            comd = SrvLib.FFormat(Fiyat) + " TL * " + Miktar + vfdbirim + " = " + SrvLib.FFormat(Total) + SrvLib.SystemDoviz;

                            string[] Bilgi;
                            Bilgi = description.Split('\n');

                            bool LenCh = false;
                            LenCh = comd.Length > 19;

                            if (LenCh == true)
                            {
                                comd = comd.Substring(0, 19);
                            }

                            string comdDescription = "";

                            bool LenCh1 = false;
                            // The second line of the description is needed here too, and this
                            // route caps it at 19 characters while the serial route allows 20.
                            LenCh1 = Bilgi[1].Length > 19;

                            if (LenCh1 == true)
                            {
                                comdDescription = Bilgi[1].Substring(0, 19);
                            }
                            else
                            {
                                comdDescription = Bilgi[1];
                            }

                            // The description goes first and the price line second. The return
                            // keeps the same line from also being written to the serial port.
                            YAZARKASA.ESC_VFD_ADVANCED(a5BKjEvJkeRACwfalDUc(SrvLib, comdDescription), a5BKjEvJkeRACwfalDUc(SrvLib, comd));
                            return;
                        }
                    }
                }

                bool PortAyariVar = false;
                // An empty port setting means no serial display is in use, so the method quietly
                // ends.
                PortAyariVar = (d7t3pm4pjL != "");
                if (PortAyariVar == false)
                    return;

                // The port is reconfigured from d7t3pm4pjL for every line. A false result means
                // the setting was empty or could not be applied.
                if (SetSerialPort(ouTtT93vG9, d7t3pm4pjL) == false)
                    return;

                // If the check still fails after configuration, dwpFDpvJtQALZR7m7oj0 is called on
                // the port and nothing is written. The next line added will try the whole setup
                // again.
                if (YaMpbvvJKxEnmd4HVRu4(ouTtT93vG9) == false)
                {
                    dwpFDpvJtQALZR7m7oj0(SrvLib, ouTtT93vG9);
                    return;
                }

                bool isVFDROW = false;
                // Display type "3132" writes one 40-character frame: the second line of the
                // description padded to 20, then the price line padded to 20.
                isVFDROW = (SrvLib.GostergeTipi == "3132");

                if (isVFDROW)
                {
                    H8gBCivMn0();

                    string str = "";
                    // This reads the current row of gDEifVevbc and not the method's arguments, so
                    // that row must be on the line just added.
                    str = SrvLib.FFormat(gDEifVevbc["SaleUnitPrice"].ToString()) +
                                         " TL * " + (gDEifVevbc["Qty"]).ToString() + vfdbirim + " = " + SrvLib.FFormat(gDEifVevbc["TotalAmount"].ToString())
                                         + SrvLib.SystemDoviz;

                    string str1 = "";

                    string[] SAT_ADET;
                    // The description is split on '\n' and its second line is used. A description
                    // without '\n' throws here and the error goes to the log.
                    SAT_ADET = description.Split('\n');

                    bool LenLimitADET = false;
                    LenLimitADET = SAT_ADET[1].Length > 20;

                    if (LenLimitADET == true)
                    {
                        str1 = SAT_ADET[1].Substring(0, 20);
                    }
                    else
                    {
                        str1 = SAT_ADET[1];
                    }

                    string Row1 = a5BKjEvJkeRACwfalDUc(SrvLib, SrvLib.P20(str1, " ", 20, true) + SrvLib.P20(str, " ", 20, true));

                    ouTtT93vG9.Write(Row1);
                }
                else
                {
                    bool isVFDTEK = false;
                    // Type "1" shows only the unit price. Any type other than "3132" or "1" writes
                    // nothing.
                    isVFDTEK = (SrvLib.GostergeTipi == "1");

                    if (isVFDTEK)
                    {
                        SrvLib.ESC_VFD_TEKSATIR(SrvLib.FFormat(gDEifVevbc["SaleUnitPrice"].ToString()), ouTtT93vG9, 49);
                    }
                }

                
            }
            catch (Exception ee)
            {
                SrvLib.WriteLog("MusteriGosterkesiSatirEkle" + ee.Message);
            }

        }

        /// <summary>
        /// The image is always encoded as PNG, whatever its source format, and a null image throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            MemoryStream ms;
            byte[] d;
            
                ms = new MemoryStream();
                imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                d = ms.ToArray();

                return d;

            
        }

        
        /// <summary>
        /// The order matters: the detail is flagged as changed, totals are recomputed, the fields
        /// are cleared and focus is set before g12gatvbv1MGCLt9qftk runs. A failure is logged and
        /// also sent as an agent alert.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SatirSonuIslemleri()
        {
            try
            {
                DetayDegisti = true;

                ToplamlariHesapla();

                UXSrTRvvpXxIiHelHGYb(eVTjSphkl8, "");
                // After each line, quantity goes back to "1" and the other entry fields are
                // cleared. Focus then returns to the first field, ready for the next item.
                UXSrTRvvpXxIiHelHGYb(edtMiktar, "1");
                UXSrTRvvpXxIiHelHGYb(jaPiYSmDmn, "");
                UXSrTRvvpXxIiHelHGYb(HOljor9afc, "");
                UXSrTRvvpXxIiHelHGYb(i6YjWW3xkE, "");

                CYOPCovbxA1BTPiZEYxI(eVTjSphkl8);

                g12gatvbv1MGCLt9qftk(SrvLib);

            }
            catch (Exception ee)
            {
                SrvLib.WriteLog("SatirSonuIslemleri" + ee.Message);
                SrvLib.Agent_Alert_Send(ee.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void nTR5DXAMUu()
        {
        }
        #endregion

        #region ***********************Function Start***********************        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetSerialPort(SerialPort sp, string Ayar)
        {
            // This stays false for an empty setting or any exception, such as fewer than five
            // fields or a bad port name. It becomes true only after all five values are applied.
            bool SetSerialPort = false;
            string[] WarmayarPrm;

           

            try
            {
                bool Boom = false;
                Boom = (Ayar == "");

                if (Boom == true)
                    return SetSerialPort;

                // The expected form is name,baud,parity,databits,stopbits. For example,
                // "COM3,9600,0,8,1" gives COM3, 9600 baud, no parity, 8 data bits and one stop
                // bit.
                WarmayarPrm = Ayar.Split(',');

                bool z = false;
                z = YaMpbvvJKxEnmd4HVRu4(sp);

                if (z == true)
                {
                    HiEv9XvJhOa4TaIpXLXg(sp);
                }

                sp.PortName = WarmayarPrm[0];
                sp.BaudRate = SrvLib.NCStrToInt32(WarmayarPrm[1]);

                // Only "0" and "2" are mapped. Any other parity code leaves the port's current
                // Parity unchanged.
                if (WarmayarPrm[2] == "0")
                {
                    sp.Parity = Parity.None;
                }
                else if (WarmayarPrm[2] == "2")
                {
                    sp.Parity = Parity.Even;
                }

                sp.DataBits = SrvLib.NCStrToInt32(WarmayarPrm[3]);

                // Any value other than "1" gives two stop bits.
                sp.StopBits = WarmayarPrm[4] == "1" ? StopBits.One : StopBits.Two;

                // This runs only after every property has been set. It is the same call the
                // display method makes when its port check fails.
                dwpFDpvJtQALZR7m7oj0(SrvLib, sp);

                SetSerialPort = true;

            }
            catch { SetSerialPort = false; }



            return SetSerialPort;
        }


        /// <summary>
        /// Builds the key from branch and company, e.g. SubeId 3 and Companyid 1 give
        /// "PosSubeInfo:3:1". Depot, cash, account and price-type ids are copied to both the form
        /// and SrvLib. If there is no record, an alert is sent and the receipt type is not set. A
        /// zero id only raises an alert, and loading continues. Errors are logged under
        /// "KasaAyarlariniYukle".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void qGv5GssqHB()
        {
            try
            {
                this.fsuiV4v0ZY = (DataTable)hVX2O3vvKh6t8bQTjlyH(SrvLib, "PosSubeInfo:" + SrvLib.SubeId.ToString() + ":" + SrvLib.Companyid.ToString());

                bool KayitVar = false;
                KayitVar = SrvLib.IsDataTableWhereRecord(this.fsuiV4v0ZY);

                if (KayitVar == false)
                {
                    SrvLib.Agent_Alert_Send(">> Kasa Ayarı Bulunamadı!");
                    return;
                }

                gfY3FeLTxo = SrvLib.NCStrToInt32(this.fsuiV4v0ZY.Rows[0]["Depotid"].ToString());
                SrvLib.UserDepotId = gfY3FeLTxo;

                O1M3KK14te = SrvLib.NCStrToInt32(this.fsuiV4v0ZY.Rows[0]["Vcashid"].ToString());
                SrvLib.Vcashid = O1M3KK14te;

                SrvLib.DefaultActId = SrvLib.NCStrToInt32(this.fsuiV4v0ZY.Rows[0]["AccountID"].ToString());
                ActId = SrvLib.DefaultActId;

                StockPriceTypeId = SrvLib.NCStrToInt32(this.fsuiV4v0ZY.Rows[0]["StockPricetypeid"].ToString());
                SrvLib.DefaultStockPriceTypeId = StockPriceTypeId;

                bool EksikAyar = false;
                EksikAyar = (gfY3FeLTxo == 0 || O1M3KK14te == 0 || ActId == 0 || StockPriceTypeId == 0);

                if (EksikAyar == true)
                {
                    SrvLib.Agent_Alert_Send(">> Kasa Ayarları Eksik!");
                }

                // Zero makes the receipt type come from the user's receipt-type list instead of
                // being fixed.
                SetDefaultReceiptTypeId(0);
            }
            catch (Exception ee)
            {
                SrvLib.WriteLog("KasaAyarlariniYukle" + ee.Message);
            }
        }


        /// <summary>
        /// Root values 101 and 0 are treated as 105, e.g. Root 101 gives
        /// "FastReceiptTypeList:&lt;Companyid&gt;:&lt;UserId&gt;:105". A non-zero VRID skips that
        /// lookup. There is no try block here, so exceptions reach the caller. When qGv5GssqHB is
        /// the caller, they are logged there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDefaultReceiptTypeId(int VRID)
        {
            int RootId = 0;
            RootId = Root;

            if (RootId == 101 || Root == 0)
            {
                RootId = 105;
            }

            if (VRID == 0)
            {
                this.fsuiV4v0ZY = (DataTable)hVX2O3vvKh6t8bQTjlyH(SrvLib, "FastReceiptTypeList:" + SrvLib.Companyid.ToString() + ":" + SrvLib.UserId.ToString() + ":" +
                    RootId.ToString());

                bool KayitVar = false;
                KayitVar = SrvLib.IsDataTableWhereRecord(this.fsuiV4v0ZY);

                if (KayitVar == true)
                {
                    ReceiptTypeId = Dbemf0vu7VvvNWCIOF4I(SrvLib, this.fsuiV4v0ZY.Rows[0]["Vrdetailid"]);
                }
                else
                {
                    // A zero receipt type is still used in the sale-type lookup below. If that
                    // finds nothing, the method returns and the cash account, depot and budget
                    // stay as they were.
                    ReceiptTypeId = 0;
                }
            }
            else
            {
                ReceiptTypeId = VRID;
            }

            this.fsuiV4v0ZY = (DataTable)hVX2O3vvKh6t8bQTjlyH(SrvLib, "FastSaleTypeInfo:" + SrvLib.Companyid.ToString() + ":KBilgi:" + this.ReceiptTypeId.ToString());

            bool Cnt = false;
            Cnt = SrvLib.IsDataTableWhereRecord(this.fsuiV4v0ZY);

            if (Cnt == false)
                return;

            this.CpG3IuEn4p = Dbemf0vu7VvvNWCIOF4I(SrvLib, this.fsuiV4v0ZY.Rows[0]["CashAccountActID"]);
            this.jDc3ayomn3 = CpG3IuEn4p;

            // The depot from the receipt type is replaced at once by gfY3FeLTxo, so the register's
            // depot is the one that stays selected.
            K1fid54Q5j.SelectedValue = this.fsuiV4v0ZY.Rows[0]["Depotid"].ToString();
            K1fid54Q5j.SelectedValue = gfY3FeLTxo;
            KIgtEkQuvh.Checked = false;

            bool BudgetVar = false;
            // budgetid is an optional column. If it is missing, BudgetId keeps its earlier value.
            BudgetVar = this.fsuiV4v0ZY.Columns.IndexOf("budgetid") > -1;

            if (BudgetVar == true)
            {
                this.BudgetId = Dbemf0vu7VvvNWCIOF4I(SrvLib, this.fsuiV4v0ZY.Rows[0]["budgetid"]);
            }

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        
        
        public void FaturaKaydet(int GY, bool IadeFaturasi, bool KapaliFatura)
        {
            // Saving from here always passes Gonderildi as false. V9o5nsrxKx then adds a further
            // false as the fifth argument to f475unQFx3.
            V9o5nsrxKx(GY, IadeFaturasi, KapaliFatura, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]        
        private void V9o5nsrxKx(int GY, bool IadeFaturasi, bool KapaliFatura, bool Gonderildi)
        {
            f475unQFx3(GY, IadeFaturasi, KapaliFatura, Gonderildi, false);

        }

        #endregion



    }
}
