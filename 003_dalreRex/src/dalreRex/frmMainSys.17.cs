/*
 * Prints one sale on the connected cash-register device and reports whether it succeeded. SatisYap
 * reads the header row in dtBaslik and the item rows in dtDetay. It chooses a document type,
 * starts the document, and sends each item line. It then records the payments and closes the
 * document. It also writes the numbers the device returns back into both dtBaslik and the form's
 * drBaslik row. The SrvLib.inYazarKasaFisi flag is set while this runs and is cleared in the
 * finally block. Device timeouts and not-ready states are handled by asking the user to retry or
 * wait; otherwise YazarKasaHatasi decides the result.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using YazarKasaDll;

namespace dalreRex
{
	public partial class frmMainSys : Form
	{
		/// <summary>
		/// Returns true without printing when no device model is configured or the user declines
		/// the receipt. Otherwise the result comes from YazarKasaHatasi on a device error, false on
		/// any exception, or the final BelgeNoDogrula check.
		/// </summary>
		private bool SatisYap(DataTable dtBaslik, DataTable dtDetay)
		{
			bool flag;
			if (this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.Yok)
			{
				return true;
			}
			// Only when YazarKaseBelgeSor is set is the user asked; declining records
			// YazarKasaSorEvet false and counts the sale as done with no receipt.
			if (SrvLib.YazarKaseBelgeSor)
			{
				if (!SrvLib.SoruSor("Yazarkasa fişi kesilsin mi?"))
				{
					SrvLib.YazarKasaSorEvet = false;
					return true;
				}
				SrvLib.YazarKasaSorEvet = true;
			}
			// Set before the try so the finally block always clears it, even after the recursive
			// retry or an exception.
			SrvLib.inYazarKasaFisi = true;
			try
			{
				try
				{
					if (!this.YAZARKASA.HasConnection)
					{
						YazarKasaBaglan(false);
					}
					// A header that already carries a non-empty fisno accepted by BelgeNoDogrula
					// ends the method with success and sends nothing again. Two device models are
					// left out of this check.
					if (this.YazarKasaModel != frmMainSys.YazarKasaModelEnum.OlivettiMx975 && this.YazarKasaModel != frmMainSys.YazarKasaModelEnum.IngenicoIDE280 && Operators.CompareString(dtBaslik.Rows[0]["fisno"].ToString(), "", false) != 0 && this.YAZARKASA.BelgeNoDogrula(dtBaslik.Rows[0]["fisno"].ToString(), dtBaslik.Rows[0]["ordertransId"].ToString()))
					{
						flag = true;
						return flag;
					}
					// Printing happens only for these two ilkislemkasakodu values; any other value
					// skips straight to the completion log and final check.
					if (SrvLib.StringToInt32(dtBaslik.Rows[0]["ilkislemkasakodu"]) == 5001 || SrvLib.StringToInt32(dtBaslik.Rows[0]["ilkislemkasakodu"]) == 5000)
					{
						SrvLib.IslemLogla(this, "satış fişi", SatisBaslangicLogBilgisi());
						YazarKasaDll.YazarKasa.BelgeTipi belgeTipi = YazarKasaDll.YazarKasa.BelgeTipi.NormalSatis;
						// The first matching branch wins, and VADEFARKIHESAPMETHOD is tested
						// before YAZARKASATIPI. For example, method 102 with vadeFiyatUygulandi
						// true yields NormalSatis whatever YAZARKASATIPI holds. Values matching no
						// branch, such as YAZARKASATIPI 2, keep the NormalSatis default.
						if (SrvLib.StringToInt32(dtBaslik.Rows[0]["VADEFARKIHESAPMETHOD"]) == 104)
						{
							belgeTipi = YazarKasaDll.YazarKasa.BelgeTipi.FaturaKapatmadan_VadeFarki;
						}
						else if (SrvLib.StringToInt32(dtBaslik.Rows[0]["VADEFARKIHESAPMETHOD"]) == 102 && Operators.CompareString(dtBaslik.Rows[0]["EIslemler"].ToString(), "11", false) == 0 && !this.vadeFiyatUygulandi)
						{
							belgeTipi = YazarKasaDll.YazarKasa.BelgeTipi.FaturaKapatmadan_VadeFiyatFarkı_Genel;
						}
						else if (SrvLib.StringToInt32(dtBaslik.Rows[0]["VADEFARKIHESAPMETHOD"]) == 102 && !this.vadeFiyatUygulandi)
						{
							belgeTipi = YazarKasaDll.YazarKasa.BelgeTipi.FaturaKapatmadan_VadeFiyatFarkı_Tek;
						}
						else if (SrvLib.StringToInt32(dtBaslik.Rows[0]["VADEFARKIHESAPMETHOD"]) == 102 && this.vadeFiyatUygulandi)
						{
							belgeTipi = YazarKasaDll.YazarKasa.BelgeTipi.NormalSatis;
						}
						else if (SrvLib.StringToInt32(dtBaslik.Rows[0]["YAZARKASATIPI"]) == 0)
						{
							belgeTipi = YazarKasaDll.YazarKasa.BelgeTipi.SatisOnRapor;
						}
						else if (SrvLib.StringToInt32(dtBaslik.Rows[0]["YAZARKASATIPI"]) == 1)
						{
							belgeTipi = YazarKasaDll.YazarKasa.BelgeTipi.NormalSatis;
						}
						else if (SrvLib.StringToInt32(dtBaslik.Rows[0]["YAZARKASATIPI"]) == 4)
						{
							belgeTipi = YazarKasaDll.YazarKasa.BelgeTipi.iadesatıs;
						}
						else if (SrvLib.StringToInt32(dtBaslik.Rows[0]["YAZARKASATIPI"]) == 5)
						{
							belgeTipi = YazarKasaDll.YazarKasa.BelgeTipi.SatisYokluMaliyet;
						}
						// IptalDoc is true for every BelgeGrubu except 2.
						YazarKasaDll.YazarKasa.BelgeBaslatInfo belgeBaslatInfo = new YazarKasaDll.YazarKasa.BelgeBaslatInfo()
						{
							invoiceno = dtBaslik.Rows[0]["baglantili_ft_no"].ToString(),
							tckno = dtBaslik.Rows[0]["TCKNO"].ToString(),
							toplam = SrvLib.StringToDouble(dtBaslik.Rows[0]["geneltop"]),
							JsonPrint = this.jsonYazdir,
							IptalDoc = (SrvLib.StringToInt32(dtBaslik.Rows[0]["BelgeGrubu"]) != 2)
						};
						// A non-empty cihazAkis replaces the TCKNO value sent to the device.
						if (Strings.Len(this.cihazAkis) > 0)
						{
							belgeBaslatInfo.tckno = this.cihazAkis;
						}
						string str;
						// BelgeBaslat is repeated while the device answers "4" or "0[TimeOut]",
						// reconnecting before each new attempt; declining a retry fails the sale.
						while (true)
						{
							str = Conversions.ToString(this.YAZARKASA.BelgeBaslat(belgeTipi, belgeBaslatInfo));
							if (!(Operators.CompareString(str, "4", false) == 0 || Operators.CompareString(str, "0[TimeOut]", false) == 0))
							{
								break;
							}
							if (!SrvLib.SoruSor("Yazarkasa yanıt vermedi. Tekrar denensin mi?"))
							{
								flag = false;
								return flag;
							}
							YazarKasaBaglan(false);
						}
						// This reply shows a message and then throws, so the catch block below
						// turns it into a false result.
						if (Operators.CompareString(str, "2[ERROR CODE:43]", false) == 0)
						{
							this.YazarKasaHatasi("Yazarkasa RAM'i tükendi. Lütfen arızalı fiş var ise iptal edip faturayı tekrar kesiniz.");
							throw new Exception("Yazarkasa RAM'i Tükendi");
						}
						if (Operators.CompareString(str, "0[TimeOut]", false) == 0)
						{
							Thread.Sleep(500);
							if (!this.YAZARKASA.HasConnection)
							{
								if (!SrvLib.SoruSor("Yazarkasa bağlantısı kurulamadı. İşlem iptal edilsin mi?"))
								{
									YazarKasaBaglan(false);
									// Reconnects and reruns the whole sale from the start; the
									// nested call's result is returned as this call's result.
									flag = this.SatisYap(dtBaslik, dtDetay);
									return flag;
								}
								flag = this.YazarKasaHatasi("Yazarkasa bağlantısı kurulamadı. Lütfen satışı tekrar gönderiniz.");
								return flag;
							}
							flag = this.YazarKasaHatasi("Yazarkasa yanıt vermedi. Lütfen satışı tekrar gönderiniz.");
							return flag;
						}
						// With these settings the header's ozelkodu gets a value built from the
						// device id instead of the device reply. For belgeNoTipi 4 the next GV
						// number is written to Sira_no, and for 5 it is written to evrak_no.
						if (SrvLib.EIslemler && SrvLib.StringToInt32(dtBaslik.Rows[0]["BelgeGrubu"]) == 2 && (this.belgeNoTipi == 4 || this.belgeNoTipi == 5))
						{
							this.drBaslik["ozelkodu"] = SrvLib.OzelKodDuzelt(SrvLib.Deviceid);
							if (this.belgeNoTipi == 4)
							{
								this.drBaslik["Sira_no"] = GetNextGVNo().ToString();
							}
							if (this.belgeNoTipi == 5)
							{
								this.drBaslik["evrak_no"] = GetNextGVNo().ToString();
							}
						}
						else
						{
							dtBaslik.Rows[0]["ozelkodu"] = str;
							this.drBaslik["ozelkodu"] = str;
						}
						// For Root 101 or 102, the reply is split on '|' as fisno then
						// ordertransId. For example, "123|abc" gives fisno "123" and ordertransId
						// "abc". drBaslik receives fisno after DuzeltFisNo, while dtBaslik keeps
						// the raw text.
						if (this.Root == 101 || this.Root == 102)
						{
							this.drBaslik["deviceid"] = SrvLib.Deviceid;
							this.drBaslik["uniqueid"] = this.UniqueId;
							string[] strArrays = str.Split(new char[] { '|' });
							if (strArrays.Length > 1)
							{
								this.drBaslik["fisno"] = DuzeltFisNo(strArrays[0]);
								this.drBaslik["ordertransId"] = strArrays[1];
								dtBaslik.Rows[0]["fisno"] = strArrays[0];
								dtBaslik.Rows[0]["ordertransId"] = strArrays[1];
								dtBaslik.Rows[0]["uniqueid"] = this.UniqueId;
								dtBaslik.Rows[0]["EIslemler"] = "eFatura Nın Yazarkasa Karşılığı";
								if (this.belgeNoTipi == 1)
								{
									dtBaslik.Rows[0]["ozelkodu"] = str;
								}
							}
						}
						// Called after dtBaslik's fisno, ordertransId and ozelkodu have been
						// updated above.
						SrvLib.BelgeBaslat(dtBaslik);
						// The ready-wait here runs only in JSON mode, and the wait inside the item
						// loop runs only when JSON mode is off. Answering "no" fails the sale.
						while (this.jsonYazdir)
						{
							if (this.YAZARKASA.ReadyStatus())
							{
								break;
							}
							if (SrvLib.SoruSor("Yazarkasa hazır değil. Beklensin mi?"))
							{
								continue;
							}
							flag = this.YazarKasaHatasi("Yazarkasa yanıt vermedi. Lütfen satışı tekrar gönderiniz.");
							return flag;
						}
						// Each detail row is read by index; rows whose quantity is zero are
						// skipped, but RowNo still uses i + 1, so skipped rows leave gaps in
						// numbering.
						int count = dtDetay.Rows.Count - 1;
						for (int i = 0; i <= count; i++)
						{
							string str1 = "miktar";
							// The quantity column name depends on SatirNetTutar. A value of 3
							// reads "miktar3", while 0 or 1 reads plain "miktar".
							if (SrvLib.StringToInt32(dtDetay.Rows[i]["SatirNetTutar"]) > 1)
							{
								str1 = string.Concat(str1, dtDetay.Rows[i]["SatirNetTutar"].ToString());
							}
							if (SrvLib.StringToDouble(dtDetay.Rows[i][str1]) != 0)
							{
								// "yk" must contain at least one newline, because the second line
								// is used as the product name; otherwise indexing throws and the
								// sale fails in the catch block.
								string[] str2 = dtDetay.Rows[i]["yk"].ToString().Split(new char[] { '\n' });
								int departman = SrvLib.GetStokDepartMan(SrvLib.StringToInt32(dtDetay.Rows[i]["stok_id"]), this.departmanTablosu);
								int num2 = 0;
								double num1 = Math.Round(SrvLib.StringToDouble(dtDetay.Rows[i]["SatirMaliyeti"]) + SrvLib.StringToDouble(dtDetay.Rows[i]["kdv_tutari"]) / SrvLib.StringToDouble(dtDetay.Rows[i][str1]), 2);
								// With firatkdvsizfiyat set, the row's SatirTUTAR is sent as the
								// price and VPLUSIFIRLAMAORANI as the discount rate. Otherwise the
								// discount rate stays 0.
								if (SrvLib.StringToBool(dtDetay.Rows[i]["firatkdvsizfiyat"]))
								{
									num1 = SrvLib.StringToDouble(dtDetay.Rows[i]["SatirTUTAR"]);
									num2 = SrvLib.StringToInt32(dtDetay.Rows[i]["VPLUSIFIRLAMAORANI"]);
								}
								while (!this.jsonYazdir)
								{
									if (this.YAZARKASA.ReadyStatus())
									{
										break;
									}
									if (SrvLib.SoruSor("Yazarkasa hazır değil. Beklensin mi?"))
									{
										continue;
									}
									flag = this.YazarKasaHatasi("Yazarkasa yanıt vermedi. Lütfen satışı tekrar gönderiniz.");
									return flag;
								}
								YazarKasaDll.YazarKasa.YazarKasaSatisParam yazarKasaSatisParam = new YazarKasaDll.YazarKasa.YazarKasaSatisParam()
								{
									GUID = this.drBaslik["ordertransId"].ToString(),
									Departman = departman,
									Miktar = MiktarCevir(dtDetay.Rows[i][str1].ToString()),
									Fiyat = this.YuvarlaDecimal(num1),
									RowNo = (i + 1),
									UrunAdi = (Strings.Len(str2[1]) > 20 ? str2[1].Substring(0, 19) : str2[1]),
									birim = this.StokBirimi(dtDetay.Rows[i]["stok_id"].ToString()),
									PluNo = departman,
									discountRate = num2,
									discountAmount = 0
								};
								if (this.satirNotuYaz)
								{
									// The note is "@eindex:" followed by satir_aciklamasi_2, or by
									// itemfisekindex when that column is empty.
									yazarKasaSatisParam.ItemNoteLine1 = (Operators.CompareString(dtDetay.Rows[i]["satir_aciklamasi_2"].ToString(), "", false) == 0 ? string.Concat("@eindex:", dtDetay.Rows[i]["itemfisekindex"].ToString()) : string.Concat("@eindex:", dtDetay.Rows[i]["satir_aciklamasi_2"].ToString()));
								}
								// Only a "0[TimeOut]" reply stops the sale here; any other reply
								// lets the loop continue with the next row.
								if (Operators.CompareString(Conversions.ToString(this.YAZARKASA.BelgeSatisYap(yazarKasaSatisParam)), "0[TimeOut]", false) == 0)
								{
									flag = this.YazarKasaHatasi("Yazarkasa Satır kaydetme işleminde problem oluştu.Lütfen satışı tekrar gönderiniz.");
									return flag;
								}
							}
						}
						// For two device models in JSON mode the queued lines are saved with
						// SatirKaydet. For NormalSatis only, YarisiniKapat's reply then replaces
						// ozelkodu.
						if ((this.YAZARKASA.YKModel == YazarKasaDll.YazarKasa.YazarKasaModel.Profilo || this.YAZARKASA.YKModel == YazarKasaDll.YazarKasa.YazarKasaModel.OlivettiP300) && this.jsonYazdir)
						{
							if (Operators.CompareString(Conversions.ToString(this.YAZARKASA.SatirKaydet()), "0[TimeOut]", false) == 0)
							{
								flag = this.YazarKasaHatasi("Yazarkasa Satır kaydetme işleminde problem oluştu.Lütfen satışı tekrar gönderiniz.");
								return flag;
							}
							if (belgeTipi == YazarKasaDll.YazarKasa.BelgeTipi.NormalSatis)
							{
								str = Conversions.ToString(this.YAZARKASA.YarisiniKapat());
								dtBaslik.Rows[0]["ozelkodu"] = str;
								this.drBaslik["ozelkodu"] = str;
								if (this.Root == 101 || this.Root == 102)
								{
									// This reply is read in the opposite order from the one at the
									// start: field 1 becomes fisno and field 0 becomes
									// ordertransId, both passed through DuzeltFisNo.
									string[] strArrays1 = str.Split(new char[] { '|' });
									if (strArrays1.Length > 1)
									{
										dtBaslik.Rows[0]["fisno"] = DuzeltFisNo(strArrays1[1]);
										dtBaslik.Rows[0]["ordertransId"] = DuzeltFisNo(strArrays1[0]);
										dtBaslik.Rows[0]["EIslemler"] = "eFatura Nın Yazarkasa Karşılığı";
									}
								}
							}
						}
						// BelgeGrubu 4 fails the sale only after all item lines have been sent.
						if (SrvLib.StringToInt32(dtBaslik.Rows[0]["BelgeGrubu"]) == 4)
						{
							flag = this.YazarKasaHatasi("Yazarkasa belge kapatma işleminde problem oluştu.Lütfen satışı tekrar gönderiniz.");
							return flag;
						}
						// When the device returns a non-empty list, its fifth element must equal
						// the row count of dtFisDetay. This is a different table from dtDetay, and
						// a mismatch is logged and thrown.
						ArrayList arrayLists = (ArrayList)this.YAZARKASA.GetMFList();
						if (arrayLists != null)
						{
							if (arrayLists.Count > 0)
							{
								if (this.dtFisDetay.Rows.Count != SrvLib.StringToInt32(arrayLists[4].ToString()))
								{
									SrvLib.IslemLogla(this, "mali hafıza", MaliHafizaLogBilgisi());
									this.YazarKasaHatasi("Yazar Kasa Mali Hafızası Sıkıdır.");
									throw new Exception("Yazar Kasa Mali Hafızası Sıkıdır. Yazarkasa cihazı teslimatçınız size verdiğim mail (operasyon@kasa.example) adresine Sistemdeki Son Yazarkasa Log Dosyası dosyasını panelden Cihaz Log Kayıtları Menüsüne geçerek indirip. Mail ekine yazıp göndermelisiniz.");
								}
							}
						}
						if (this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.HuginFt202 || this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.OlivettiMx975 || this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.Profilo || this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.OlivettiDRANOTRO990 || this.YazarKasaModel == frmMainSys.YazarKasaModelEnum.IngenicoIDE280)
						{
							// The total VAT and the total withholding are each checked with
							// CheckKDVLimit only when positive. Only a "0[TimeOut]" reply fails
							// the sale.
							if (SrvLib.StringToDouble(this.drBaslik["TOPLAMKDV"]) > 0 && Operators.CompareString(Conversions.ToString(this.YAZARKASA.CheckKDVLimit(this.YuvarlaDecimal(SrvLib.StringToDouble(this.drBaslik["TOPLAMKDV"])))), "0[TimeOut]", false) == 0)
							{
								flag = this.YazarKasaHatasi("Yazarkasa üzerindeki Toplam KDV Tutari (Belge KDV) tanımlanan KDV Limitini aşmıştır. Lütfen satışı tekrar gönderiniz.");
								return flag;
							}
							if (SrvLib.StringToDouble(this.drBaslik["TOPLAMTEVKIFAT"]) > 0 && Operators.CompareString(Conversions.ToString(this.YAZARKASA.CheckKDVLimit(this.YuvarlaDecimal(SrvLib.StringToDouble(this.drBaslik["TOPLAMTEVKIFAT"])))), "0[TimeOut]", false) == 0)
							{
								flag = this.YazarKasaHatasi("Yazarkasa üzerindeki Toplam KDV Tutari (Belge KDV) tanımlanan KDV Limitini aşmıştır. Lütfen satışı tekrar gönderiniz.");
								return flag;
							}
						}
						// The first '|' field of the device reply is compared with dtSatisBaslik's
						// geneltop. A difference is stored in TOPLAM_KDV, the totals are
						// recalculated, and odenen is set to the device amount minus the card
						// total.
						string str4 = Conversions.ToString(this.YAZARKASA.GetZRaprWithHeaderInfo());
						string[] strArrays2 = str4.Split(new char[] { '|' });
						if (strArrays2.Length > 1)
						{
							str4 = strArrays2[0];
							if (VB.DecToControl(str4) - VB.DecToControl(this.dtSatisBaslik.Rows[0]["geneltop"]) != 0)
							{
								this.dtSatisBaslik.Rows[0]["TOPLAM_KDV"] = VB.DecToControl(str4) - VB.DecToControl(this.dtSatisBaslik.Rows[0]["geneltop"]);
								this.ToplamlariHesapla();
								this.dtSatisBaslik.Rows[0]["odenen"] = VB.DecToControl(str4) - this.GetKartTahsilatToplam();
							}
						}
						YazarKasaDll.YazarKasa.YazarKasaTahsilatParam yazarKasaTahsilatParam = new YazarKasaDll.YazarKasa.YazarKasaTahsilatParam()
						{
							GUID = this.drBaslik["ordertransId"].ToString()
						};
						// Adds the name of each payment type above 0 to fisSonuNotu followed by
						// '|'. The note is appended to without being cleared here.
						int count1 = this.dtTahsilatlar.Rows.Count - 1;
						for (int j = 0; j <= count1; j++)
						{
							if (SrvLib.StringToInt32(this.dtTahsilatlar.Rows[j]["TAHSILATTIP"].ToString()) > 0)
							{
								this.fisSonuNotu = string.Concat(this.fisSonuNotu, this.TahsilatTipAdi(SrvLib.StringToInt32(this.dtTahsilatlar.Rows[j]["TAHSILATTIP"])), "|");
							}
						}
						YazarKasaDll.YazarKasa.YazarKasaBelgeKapatParam yazarKasaBelgeKapatParam = new YazarKasaDll.YazarKasa.YazarKasaBelgeKapatParam()
						{
							GUID = this.drBaslik["ordertransId"].ToString()
						};
						if (this.Root == 102 && Operators.CompareString(dtBaslik.Rows[0]["EIslemler"].ToString(), "11", false) == 0)
						{
							this.fisSonuNotu = string.Concat(this.fisSonuNotu, this.IslemAciklamasi(this.ActId), "|");
						}
						yazarKasaBelgeKapatParam.FisSonuMesaji = string.Concat(this.fisSonuNotu, " - ", SrvLib.EmployeeName);
						// When TekUser or TekPass is non-empty, extra amounts are appended to the
						// footer. For example, geneltop 200 with SAGE_ODEME_YUZDESI 15 appends
						// "|30.00", and a positive sage_kalan_bakiye is appended the same way.
						if (Operators.CompareString(SrvLib.TekUser, "", false) != 0 || Operators.CompareString(SrvLib.TekPass, "", false) != 0)
						{
							if (Operators.CompareString(dtBaslik.Rows[0]["SAGE_ODEME_YUZDESI"].ToString(), "", false) != 0)
							{
								yazarKasaBelgeKapatParam.FisSonuMesaji = string.Concat(yazarKasaBelgeKapatParam.FisSonuMesaji, "|", string.Format("{0:0.00}", SrvLib.RoundToDez(SrvLib.StringToDouble(dtBaslik.Rows[0]["geneltop"]) * SrvLib.StringToDouble(dtBaslik.Rows[0]["SAGE_ODEME_YUZDESI"]) / 100)));
							}
							if (SrvLib.StringToDouble(dtBaslik.Rows[0]["sage_kalan_bakiye"]) > 0)
							{
								yazarKasaBelgeKapatParam.FisSonuMesaji = string.Concat(yazarKasaBelgeKapatParam.FisSonuMesaji, "|", string.Format("{0:0.00}", SrvLib.StringToDouble(dtBaslik.Rows[0]["sage_kalan_bakiye"])));
							}
						}
						yazarKasaTahsilatParam.FisSonuMesaji = yazarKasaBelgeKapatParam.FisSonuMesaji;
						// A card total equal to geneltop is sent as one card payment. A partial
						// card total is sent first as card and then odenen as cash, with
						// sage_kalan_bakiye passed as Cek.
						if (this.GetKartTahsilatToplam() > 0)
						{
							yazarKasaTahsilatParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.KrediKarti;
							yazarKasaTahsilatParam.KrediKartiNo = this.krediKartiNo;
							if (this.GetKartTahsilatToplam() == SrvLib.StringToDouble(dtBaslik.Rows[0]["geneltop"]))
							{
								string str6 = "";
								yazarKasaTahsilatParam.Tutar = this.YuvarlaDecimal(this.GetKartTahsilatToplam());
								str6 = Conversions.ToString(this.YAZARKASA.BelgeTahsilatYap(yazarKasaTahsilatParam));
								if (Operators.CompareString(str6, "0[TimeOut]", false) == 0)
								{
									flag = this.YazarKasaHatasi("Yazarkasa Tahsilat kaydetme (kart) işleminde problem oluştu.Lütfen satışı tekrar gönderiniz.");
									return flag;
								}
								else if (Operators.CompareString(str6, "0[LIMIT_ERR]", false) == 0)
								{
									this.YazarKasaHatasi("Lütfen fiş limiti ile ilgili YK ayarlarını kontrol edip tekrar ödeme giriniz");
									throw new Exception("Lütfen fiş limiti ile ilgili YK ayarlarını kontrol edip tekrar ödeme giriniz");
								}
							}
							else
							{
								string str7 = "";
								yazarKasaTahsilatParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.KrediKarti;
								yazarKasaTahsilatParam.KrediKartiNo = this.krediKartiNo;
								yazarKasaTahsilatParam.Tutar = this.YuvarlaDecimal(this.GetKartTahsilatToplam());
								str7 = Conversions.ToString(this.YAZARKASA.BelgeTahsilatYap(yazarKasaTahsilatParam));
								if (Operators.CompareString(str7, "0[TimeOut]", false) == 0 || Operators.CompareString(str7, "0[LIMIT_ERR]", false) == 0)
								{
									flag = this.YazarKasaHatasi("Yazarkasa Tahsilat kaydetme (kart) işleminde problem oluştu.Lütfen satışı tekrar gönderiniz.");
									return flag;
								}
								yazarKasaTahsilatParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.Nakit;
								yazarKasaTahsilatParam.KrediKartiNo = -1;
								yazarKasaTahsilatParam.Tutar = this.YuvarlaDecimal(SrvLib.StringToDouble(dtBaslik.Rows[0]["odenen"]));
								yazarKasaTahsilatParam.Cek = this.YuvarlaDecimal(SrvLib.StringToDouble(dtBaslik.Rows[0]["sage_kalan_bakiye"]));
								// For ilkislemkasakodu 5000 the cash amount moves into Cek and
								// Tutar becomes 0. For example, Tutar 80 becomes Cek 80 and Tutar
								// 0.
								if (SrvLib.StringToInt32(dtBaslik.Rows[0]["ilkislemkasakodu"]) == 5000)
								{
									yazarKasaTahsilatParam.Cek = yazarKasaTahsilatParam.Tutar;
									yazarKasaTahsilatParam.Tutar = Conversions.ToDecimal("0");
								}
								str7 = Conversions.ToString(this.YAZARKASA.BelgeTahsilatYap(yazarKasaTahsilatParam));
								if (Operators.CompareString(str7, "0[TimeOut]", false) == 0 || Operators.CompareString(str7, "0[LIMIT_ERR]", false) == 0)
								{
									flag = this.YazarKasaHatasi("Yazarkasa Tahsilat kaydetme (nakit) işleminde problem oluştu.Lütfen satışı tekrar gönderiniz.");
									return flag;
								}
							}
						}
						else
						{
							// With no card payment, Root 102 together with EIslemler "11" uses
							// MailOrder, and every other case uses Nakit.
							if (this.Root != 102 || Operators.CompareString(dtBaslik.Rows[0]["EIslemler"].ToString(), "11", false) != 0)
							{
								yazarKasaTahsilatParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.Nakit;
							}
							else
							{
								yazarKasaTahsilatParam.OdemeTipi = YazarKasaDll.YazarKasa.OdemeTipi.MailOrder;
							}
							yazarKasaTahsilatParam.KrediKartiNo = -1;
							yazarKasaTahsilatParam.Tutar = this.YuvarlaDecimal(SrvLib.StringToDouble(dtBaslik.Rows[0]["odenen"]));
							yazarKasaTahsilatParam.Cek = this.YuvarlaDecimal(SrvLib.StringToDouble(dtBaslik.Rows[0]["sage_kalan_bakiye"]));
							// For ilkislemkasakodu 5000 the whole geneltop is sent as Cek and
							// Tutar is 0.
							if (SrvLib.StringToInt32(dtBaslik.Rows[0]["ilkislemkasakodu"]) == 5000)
							{
								yazarKasaTahsilatParam.Tutar = this.YuvarlaDecimal(SrvLib.StringToDouble(dtBaslik.Rows[0]["geneltop"]));
								yazarKasaTahsilatParam.Cek = yazarKasaTahsilatParam.Tutar;
								yazarKasaTahsilatParam.Tutar = Conversions.ToDecimal("0");
							}
							// In this branch only "0[TimeOut]" fails the sale.
							if (Operators.CompareString(Conversions.ToString(this.YAZARKASA.BelgeTahsilatYap(yazarKasaTahsilatParam)), "0[TimeOut]", false) == 0)
							{
								flag = this.YazarKasaHatasi("Yazarkasa Tahsilat kaydetme (nakit) işleminde problem oluştu.Lütfen satışı tekrar gönderiniz.");
								return flag;
							}
						}
						// This wait before closing ends when ReadyStatus becomes true, or fails the
						// sale when the user chooses not to wait.
						while (!this.YAZARKASA.ReadyStatus())
						{
							if (SrvLib.SoruSor("Yazarkasa hazır değil. Beklensin mi?"))
							{
								continue;
							}
							flag = this.YazarKasaHatasi("Yazarkasa Belge Kapatma işleminde problem oluştu.Lütfen satışı tekrar gönderiniz.");
							return flag;
						}
						// The close call is given the same document type and start info used to
						// open the document.
						yazarKasaBelgeKapatParam.BT = belgeTipi;
						yazarKasaBelgeKapatParam.BBI = belgeBaslatInfo;
						// For this model the footer message is cleared before closing.
						if (this.YAZARKASA.YKModel == YazarKasaDll.YazarKasa.YazarKasaModel.Beko)
						{
							yazarKasaBelgeKapatParam.FisSonuMesaji = "";
							if (Operators.CompareString(Conversions.ToString(this.YAZARKASA.BelgeKapatTckYaz(yazarKasaBelgeKapatParam)), "0[TimeOut]", false) == 0)
							{
								flag = this.YazarKasaHatasi("Yazarkasa Belge Kapatma işleminde problem oluştu.Lütfen satışı tekrar gönderiniz.");
								return flag;
							}
						}
						else if (this.YAZARKASA.YKModel == YazarKasaDll.YazarKasa.YazarKasaModel.SPARK1)
						{
							// For this model a non-timeout reply becomes the new ordertransId, and
							// BelgeBaslat is called again with dtBaslik.
							string str8 = Conversions.ToString(this.YAZARKASA.BelgeKapatTckYaz(yazarKasaBelgeKapatParam));
							if (Operators.CompareString(str8, "0[TimeOut]", false) != 0)
							{
								this.drBaslik["ordertransId"] = str8;
							}
							SrvLib.BelgeBaslat(dtBaslik);
						}
						else
						{
							// A non-timeout close reply is followed by BelgeSonlandir. After a
							// timeout, a ready device ends the loop without BelgeSonlandir, and
							// otherwise the user chooses to wait or fail.
							while (true)
							{
								if (Operators.CompareString(Conversions.ToString(this.YAZARKASA.BelgeKapatTckYaz(yazarKasaBelgeKapatParam)), "0[TimeOut]", false) != 0)
								{
									this.YAZARKASA.BelgeSonlandir();
									break;
								}
								if (this.YAZARKASA.ReadyStatus())
								{
									break;
								}
								if (SrvLib.SoruSor("Yazarkasa hazır değil. Beklensin mi?"))
								{
									continue;
								}
								flag = this.YazarKasaHatasi("Yazarkasa Belge Kapatma işleminde problem oluştu.Lütfen satışı tekrar gönderiniz.");
								return flag;
							}
						}
					}
					// Also reached directly when no receipt was printed. The result then depends
					// on BelgeNoDogrula accepting drBaslik's fisno and ordertransId.
					SrvLib.IslemLogla(this, "satış tamamlandı", SatisBitisLogBilgisi());
					if (!this.YAZARKASA.BelgeNoDogrula(this.drBaslik["fisno"].ToString(), this.drBaslik["ordertransId"].ToString()))
					{
						flag = this.YazarKasaHatasi("Yazarkasa Belge Kapatma işleminde problem oluştu.Lütfen satışı tekrar gönderiniz.");
						return flag;
					}
					else
					{
						flag = true;
						return flag;
					}
				}
				catch (Exception exception)
				{
					// Every exception thrown above, including the memory and limit errors, is
					// shown with the "YAZARKASAKAYIT" tag and makes the sale fail.
					SrvLib.ShowError(exception, false, "YAZARKASAKAYIT");
					flag = false;
					return flag;
				}
			}
			finally
			{
				// Runs after each return inside the try. With the recursive retry, the inner call
				// clears inYazarKasaFisi before the outer call returns.
				SrvLib.inProgress(this);
				SrvLib.inYazarKasaFisi = false;
			}
		}
	}
}
