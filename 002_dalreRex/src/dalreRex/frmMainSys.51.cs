/*
 * Connects the main sales form to the Pavo payment device and to the sync server. Thin async
 * wrappers pass partial-return, pairing and report requests to the static `Pavo` calls and return
 * the replies unchanged. `PairingPair` puts the pairing reply's description into `lblPlasiyerAdi`,
 * and `btnPartialReturn_Click` opens the return dialog only while that label is non-empty.
 * `PartialReturnTest` asks Pavo which items of a stored sale can be returned, checks them against
 * the local sale lines and cancels each matching line through `SonSatisSecileniIptalEtFunc`.
 * `SyncAddCustomerAsync` sends one customer code to the server as a sync-detail request.
 */
using Microsoft.VisualBasic.ApplicationServices;
using Newtonsoft.Json;
using RJCodeAdvance.RJControls;
using SQLToLiteDb;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Pipes;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Windows.Forms;
using dalreRex;
using YazarKasaDll;
using System.Resources;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using PopCalc.Library;
using privaTo;
using dalreRex.PaymentSystems.Pavo;
using Ionic.Zip;
using PartialReturnResponse = dalreRex.PaymentSystems.Pavo.PavoPartialReturnResponse.PartialReturnResponse;
using Pair = dalreRex.PaymentSystems.Pavo.PavoPairModel.Pair;
using PairResponse = dalreRex.PaymentSystems.Pavo.PavoPairResponse.PairResponse;
using Report = dalreRex.PaymentSystems.Pavo.PavoReportModel.Report;
using ReportRespons = dalreRex.PaymentSystems.Pavo.PavoReportResponse.ReportRespons;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        #region Async Usage

        private async Task<PartialReturnResponse> PartialReturnAsync(PartialReturn partialReturn)
        {
            // Exceptions from the Pavo call are not caught here; they reach the caller, where
            // `PartialReturnTest` logs them.
            return await Pavo.PartialReturn(partialReturn);
        }

        internal async Task<PairResponse> PairingAsync(Pair pairModel)
        {
            var response = await Pavo.Pairing(pairModel);
            return response;
        }

        private async Task<ReportRespons> PavoReportAsync(Report pavoReportModel)
        {
            var response = await Pavo.PavoReport(pavoReportModel);
            return response;
        }

        internal async Task SyncAddCustomerAsync(string customerCode)
        {
            try
            {
                #region Parameter 

                // Relative path given to `Program.SendMyDeviceToSyncToServerAsync` together with
                // the JSON body built below.
                var deviceSyncDetailURL = "api/Sync/DeviceSyncDetailCustom";

                #endregion

                DeviceSyncDetailCustom deviceSyncDetailUpload = new DeviceSyncDetailCustom();
                deviceSyncDetailUpload.DeviceID = Program.MyDeviceID;
                deviceSyncDetailUpload.FirmaID = Program.Params.SistemAyarlari.FirmaID;
                // `SubeID` and `KasaID` go through `ToString` and `int.Parse`, so a non-numeric
                // setting throws here and ends in the catch's message box.
                deviceSyncDetailUpload.SubeID = int.Parse(Program.Params.SistemAyarlari.SubeID.ToString());
                deviceSyncDetailUpload.KasaID = int.Parse(Program.Params.SistemAyarlari.KasaID.ToString());
                deviceSyncDetailUpload.TableName = "CDefteri";
                deviceSyncDetailUpload.ModuleName = "CDefteri";
                deviceSyncDetailUpload.IsSalesTable = 0;
                deviceSyncDetailUpload.PackageSize = 999999;
                // The customer code travels in `QueryString`, so the request is limited to that
                // one `CDefteri` record.
                deviceSyncDetailUpload.QueryString = customerCode; 
                deviceSyncDetailUpload.BenimCekimNoktam = Program.Params.SistemAyarlari.BenimCekimNoktam;
                Program.BenimCekimNoktamValidate(); 
  
                Dictionary<string, int> tableMaxVersions = Program.GetTableMaxVersion(out string MaxVersionTableName,deviceSyncDetailUpload);
                  
                // The whole request object is sent as a JSON string, so property names must match
                // what the server endpoint expects.
                string jsonOnlyInsert = JsonConvert.SerializeObject(deviceSyncDetailUpload);
                var response = await Program.SendMyDeviceToSyncToServerAsync(deviceSyncDetailURL, jsonOnlyInsert);

                // A successful request shows nothing; a failed one shows the server's `resultText`
                // after the fixed error text.
                if (!response.isSucceed)
                {
                    XMessageBox.Show("Cari Gönderilirken !! Hata Oluştu.\n" + response.resultText);
                    return;
                }
            }
            catch(Exception ex)
            {
                // Every failure ends here as a message box and is not rethrown, so an awaiting
                // caller always sees the task complete normally.
                XMessageBox.Show(ex.Message);
            }          
        }
        #endregion
        #region Pavo Partial Return 

        private void btnPartialReturn_Click(object sender, EventArgs e)
        {
            if (Program.Params.SistemAyarlari.pWebPavo)
            {
                // `PairingPair` fills this label from the pairing reply, so an empty label means
                // no pairing reply with a description has arrived yet.
                if (String.IsNullOrEmpty(lblPlasiyerAdi.Text))
                {
                    XMessageBox.Show($"Pavo tablet'in eşleştirilmesi gerekli.");
                    return;
                }

                // The dialog gets a reference to this form through `mainFrm` so it can call back
                // into its methods.
                var frm = new FrmPartialReturn
                {
                    mainFrm = this,
                };
                frm.ShowDialog();
            }
            else
            {
                XMessageBox.Show($"Pavo özelliği aktif değil.");
            }
        }

        public async Task<bool> PartialReturnTest()
        {
            try
            { 
                // Keeps only stock-sale movements that are not cancelled from the stored sale
                // lines loaded for that sale.
                var saleData = traxDbExtendedModel.LoadSatisHareketleri(1725)
                    .Where(x => x.HareketTipID == (int)enmStokHareket.Stok_Satis && !x.Iptal)
                    .ToList();

                // `First` throws when no sale lines remain; the catch below then logs the error
                // and returns false.
                var referenceID = saleData.First().ReferansNo;
                LogWriter.Custom_Log($"Pavo'ya İstek Gönderiliyor.");
                var response = await PartialReturnAsync(new PartialReturn
                {
                    reservedText = referenceID
                });

                if (!response.rStatus)
                {
                    LogWriter.Custom_Log($"Pavo'dan istek karşısında hata geldi.");
                    XMessageBox.Show(response.rDescription);
                    return false;
                }
                LogWriter.Custom_Log($"Pavo'dan Geriye dönüş Alındı.");

                var addedSaleItems = response.addedSaleItems;
                // True only when every local sale line has a Pavo item whose `ReservedText` equals
                // its `StokId` as text. If `addedSaleItems` is null, `Any` throws and the catch
                // returns false.
                var isReturnExistSale = saleData.All(x => addedSaleItems.Any(y => y.ReservedText == x.StokId.ToString()));
                // The empty-reply check runs before the match check, so an empty reply shows "no
                // rows" rather than "sales differ".
                if (response.addedSaleItems.Count() == 0)
                {
                    XMessageBox.Show("Satır bulunamadı.");
                    return false;
                }
                if (isReturnExistSale == false)
                {
                    XMessageBox.Show("Satışlar aynı değil.");
                    return false;
                }


                // Example: Pavo items for stock 10 with `ReturnableQuantity` 2 and stock 11 with 0
                // give only the stock 10 item.
                var allReturnableItems = addedSaleItems
                    .Where(x => saleData
                        .Any(y => y.StokId.ToString() == x.ReservedText
                        && x.ReturnableQuantity > 0)
                        ).ToList(); 
                
                foreach (var item in allReturnableItems)
                {
                    decimal paraustu = 0;
                    // When several sale lines share a stock id, only the first one found is
                    // cancelled for that item.
                    var saleItem = saleData.Where(x => x.StokId.ToString() == item.ReservedText).FirstOrDefault();
                    LogWriter.Custom_Log($"Satır baulundu. Transfer işlemi başlıyor.");
                    // Uses the selected salesperson's `kodu` as an int, or 0 when nothing is
                    // selected in `lbPlasiyeler`.
                    int NewPlasiyerID = lbPlasiyeler.SelectedIndex == -1 ? 0 : Convert.ToInt32(clPlasiyerListesi[lbPlasiyeler.SelectedIndex].kodu);
                    if (saleData.FirstOrDefault().IsDoviz)
                    {
                        XMessageBox.Show("Döviz Satışı Parsiyel İade Olmaz Buraya Gelmemesi lazım.");
                    }
                    else
                     paraustu = _functions.Roundu2((decimal)item.ReturnablePrice * (decimal)item.ReturnableQuantity);


                    // Cancels the matched line by its `FaturaHareketID`. The arguments are the
                    // sale's salesperson, the selected one, the active cash register for both
                    // register arguments, two false flags, a zero, the barcode control's
                    // deleted-row prices and the main form's state flags.
                    SonSatisSecileniIptalEtFunc(
                        saleData.FirstOrDefault().PlasiyerID,
                        NewPlasiyerID, 
                        traxDbExtendedModel.aktifKasaID,
                        traxDbExtendedModel.aktifKasaID, 
                        false,
                        false, 
                        saleItem.FaturaHareketID, 
                        0, 
                        kasaSatisBarkodReadControl1.SatirSil_lblHar_fiyat_Decimal, 
                        kasaSatisBarkodReadControl1.SatirSil_lblHar_fiyat_Doviz_Decimal, 
                        AnaForm.KasaAktiflik, 
                        AnaForm.Demode);
                }
               // Also returned when no item had a returnable quantity, in which case nothing was
               // cancelled.
               return true;

            }
            catch (Exception ex)
            {
                // Errors here are only logged, not shown; the caller sees false.
                LogWriter.Custom_Log("Error occurred during Partial Return " + ex.Message);
                return false;
            }
        }
        #endregion
        #region Pavo Reports
        public async Task<ReportRespons> PavoReport(Report pavoReportModel)
        {
            return await PavoReportAsync(pavoReportModel);
        }

        private async Task<PairResponse> PairingTask(Pair pairModel)
        {
            return await PairingAsync(pairModel);
        }

        /// <summary>
        /// Declared `async void`, so callers cannot await it or catch its errors, and the catch
        /// block below handles all of them.
        /// </summary>
        internal async void PairingPair(Pair pairModel)
        {
            try
            {
                var response = await PairingTask(pairModel);
                // The description is written on both success and failure, so any non-empty
                // description enables `btnPartialReturn_Click`.
                lblPlasiyerAdi.Text = response == null ? string.Empty : response.rDescription;
                if(response != null)
                {
                    if (response.rStatus)
                    {
                        // Only a successful pairing stores a log row with the current user, the
                        // time and the pairing code; the context is disposed after the single
                        // submit.
                        using(dbPos15DataContext db = new dbPos15DataContext(traxDbConStr))
                        {
                            var newDevice = new Pos_Device_Log
                            {
                                AddUser = Program.User.kadi,
                                AddDate = DateTime.Now,
                                DeviceSerialNumber = pairModel.rPairingCode
                            };
                            db.Pos_Device_Logs.InsertOnSubmit(newDevice);
                            db.SubmitChanges();
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                XMessageBox.Show(ex.Message);
                LogWriter.Custom_Log(ex.Message);
                XMessageBox.Show("Hata" + ex.Message);
            }
        }
        #endregion

    }
}
