using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;

namespace dalreRex.TekKartServiceRef
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(ConfigurationName = "TekKartServiceRef.IService1")]
	public interface IService1
	{
		[OperationContract(Action = "http://tempuri.org/IService1/AlisverisBilgi", ReplyAction = "http://tempuri.org/IService1/AlisverisBilgiResponse")]
		AlisverisBilgi AlisverisBilgi(string gsm, double tutar, string kadi, string sifre);

		[OperationContract(Action = "http://tempuri.org/IService1/AlisverisBilgi", ReplyAction = "http://tempuri.org/IService1/AlisverisBilgiResponse")]
		Task<AlisverisBilgi> AlisverisBilgiAsync(string gsm, double tutar, string kadi, string sifre);

		[OperationContract(Action = "http://tempuri.org/IService1/ConSifrele", ReplyAction = "http://tempuri.org/IService1/ConSifreleResponse")]
		ConSifrele ConSifrele(string tip, string sifre);

		[OperationContract(Action = "http://tempuri.org/IService1/ConSifrele", ReplyAction = "http://tempuri.org/IService1/ConSifreleResponse")]
		Task<ConSifrele> ConSifreleAsync(string tip, string sifre);

		[OperationContract(Action = "http://tempuri.org/IService1/UyeKayit", ReplyAction = "http://tempuri.org/IService1/UyeKayitResponse")]
		UyeKayit UyeKayit(string kadi, string sifre, string gsm, string ad, string soyad, bool avantaj, double tutar, int sektorID);

		[OperationContract(Action = "http://tempuri.org/IService1/UyeKayit", ReplyAction = "http://tempuri.org/IService1/UyeKayitResponse")]
		Task<UyeKayit> UyeKayitAsync(string kadi, string sifre, string gsm, string ad, string soyad, bool avantaj, double tutar, int sektorID);

		[OperationContract(Action = "http://tempuri.org/IService1/UyeKayitSmsOnay", ReplyAction = "http://tempuri.org/IService1/UyeKayitSmsOnayResponse")]
		UyeKayitSmsOnay UyeKayitSmsOnay(string kadi, string sifre, string gsm, string ad, string soyad, bool avantaj, string kod, double tutar, int sektorID, byte? kayitYeri);

		[OperationContract(Action = "http://tempuri.org/IService1/UyeKayitSmsOnay", ReplyAction = "http://tempuri.org/IService1/UyeKayitSmsOnayResponse")]
		Task<UyeKayitSmsOnay> UyeKayitSmsOnayAsync(string kadi, string sifre, string gsm, string ad, string soyad, bool avantaj, string kod, double tutar, int sektorID, byte? kayitYeri);

		[OperationContract(Action = "http://tempuri.org/IService1/Kartlar", ReplyAction = "http://tempuri.org/IService1/KartlarResponse")]
		Kartlar Kartlar(string kadi, string sifre, string gsm, double tutar, int sektorID, double puan);

		[OperationContract(Action = "http://tempuri.org/IService1/Kartlar", ReplyAction = "http://tempuri.org/IService1/KartlarResponse")]
		Task<Kartlar> KartlarAsync(string kadi, string sifre, string gsm, double tutar, int sektorID, double puan);

		[OperationContract(Action = "http://tempuri.org/IService1/AlisverisSmsOnay", ReplyAction = "http://tempuri.org/IService1/AlisverisSmsOnayResponse")]
		AlisverisSmsOnay AlisverisSmsOnay(string kadi, string sifre, string gsm, double tutar, int sektorID, long kartID, double puan, byte odemetip);

		[OperationContract(Action = "http://tempuri.org/IService1/AlisverisSmsOnay", ReplyAction = "http://tempuri.org/IService1/AlisverisSmsOnayResponse")]
		Task<AlisverisSmsOnay> AlisverisSmsOnayAsync(string kadi, string sifre, string gsm, double tutar, int sektorID, long kartID, double puan, byte odemetip);

		[OperationContract(Action = "http://tempuri.org/IService1/AlisverisSon", ReplyAction = "http://tempuri.org/IService1/AlisverisSonResponse")]
		AlisverisSon AlisverisSon(string kadi, string sifre, string gsm, double tutar, int sektorID, long kartID, double puan, byte odemetip, string kod, byte? kayitYeri);

		[OperationContract(Action = "http://tempuri.org/IService1/AlisverisSon", ReplyAction = "http://tempuri.org/IService1/AlisverisSonResponse")]
		Task<AlisverisSon> AlisverisSonAsync(string kadi, string sifre, string gsm, double tutar, int sektorID, long kartID, double puan, byte odemetip, string kod, byte? kayitYeri);

		[OperationContract(Action = "http://tempuri.org/IService1/Bilgi", ReplyAction = "http://tempuri.org/IService1/BilgiResponse")]
		Bilgi Bilgi(string kadi, string sifre, string gsm);

		[OperationContract(Action = "http://tempuri.org/IService1/Bilgi", ReplyAction = "http://tempuri.org/IService1/BilgiResponse")]
		Task<Bilgi> BilgiAsync(string kadi, string sifre, string gsm);

		[OperationContract(Action = "http://tempuri.org/IService1/SifreGonder", ReplyAction = "http://tempuri.org/IService1/SifreGonderResponse")]
		SifreGonder SifreGonder(string kadi, string sifre, string gsm, byte tip);

		[OperationContract(Action = "http://tempuri.org/IService1/SifreGonder", ReplyAction = "http://tempuri.org/IService1/SifreGonderResponse")]
		Task<SifreGonder> SifreGonderAsync(string kadi, string sifre, string gsm, byte tip);

		[OperationContract(Action = "http://tempuri.org/IService1/Giris", ReplyAction = "http://tempuri.org/IService1/GirisResponse")]
		Giris Giris(string kadi, string sifre);

		[OperationContract(Action = "http://tempuri.org/IService1/Giris", ReplyAction = "http://tempuri.org/IService1/GirisResponse")]
		Task<Giris> GirisAsync(string kadi, string sifre);

		[OperationContract(Action = "http://tempuri.org/IService1/SektorIndirim", ReplyAction = "http://tempuri.org/IService1/SektorIndirimResponse")]
		SektorIndirim SektorIndirim(long kobiID);

		[OperationContract(Action = "http://tempuri.org/IService1/SektorIndirim", ReplyAction = "http://tempuri.org/IService1/SektorIndirimResponse")]
		Task<SektorIndirim> SektorIndirimAsync(long kobiID);

		[OperationContract(Action = "http://tempuri.org/IService1/TekkartYBakiye", ReplyAction = "http://tempuri.org/IService1/TekkartYBakiyeResponse")]
		TekkartYBakiye TekkartYBakiye(string kadi, string sifre, string gsm, double tutar);

		[OperationContract(Action = "http://tempuri.org/IService1/TekkartYBakiye", ReplyAction = "http://tempuri.org/IService1/TekkartYBakiyeResponse")]
		Task<TekkartYBakiye> TekkartYBakiyeAsync(string kadi, string sifre, string gsm, double tutar);

		[OperationContract(Action = "http://tempuri.org/IService1/TekkartYAlisverisIsle", ReplyAction = "http://tempuri.org/IService1/TekkartYAlisverisIsleResponse")]
		TekkartYAlisverisIsle TekkartYAlisverisIsle(string kadi, string sifre, string gsm, double tutar, string kod, byte? kayitYeri);

		[OperationContract(Action = "http://tempuri.org/IService1/TekkartYAlisverisIsle", ReplyAction = "http://tempuri.org/IService1/TekkartYAlisverisIsleResponse")]
		Task<TekkartYAlisverisIsle> TekkartYAlisverisIsleAsync(string kadi, string sifre, string gsm, double tutar, string kod, byte? kayitYeri);

		[OperationContract(Action = "http://tempuri.org/IService1/PnrDogrulama", ReplyAction = "http://tempuri.org/IService1/PnrDogrulamaResponse")]
		PnrDogrulama PnrDogrulama(string kadi, string sifre, string gsm, string kod);

		[OperationContract(Action = "http://tempuri.org/IService1/PnrDogrulama", ReplyAction = "http://tempuri.org/IService1/PnrDogrulamaResponse")]
		Task<PnrDogrulama> PnrDogrulamaAsync(string kadi, string sifre, string gsm, string kod);

		[OperationContract(Action = "http://tempuri.org/IService1/UyeIsYeriBilgiler", ReplyAction = "http://tempuri.org/IService1/UyeIsYeriBilgilerResponse")]
		UyeIsYeriBilgiler UyeIsYeriBilgiler(string kadi, string sifre);

		[OperationContract(Action = "http://tempuri.org/IService1/UyeIsYeriBilgiler", ReplyAction = "http://tempuri.org/IService1/UyeIsYeriBilgilerResponse")]
		Task<UyeIsYeriBilgiler> UyeIsYeriBilgilerAsync(string kadi, string sifre);

		[OperationContract(Action = "http://tempuri.org/IService1/AlisverisIptalEt", ReplyAction = "http://tempuri.org/IService1/AlisverisIptalEtResponse")]
		AlisverisIptalEt AlisverisIptalEt(string kadi, string sifre, long alisverisID, double iptalEdilcekTutar);

		[OperationContract(Action = "http://tempuri.org/IService1/AlisverisIptalEt", ReplyAction = "http://tempuri.org/IService1/AlisverisIptalEtResponse")]
		Task<AlisverisIptalEt> AlisverisIptalEtAsync(string kadi, string sifre, long alisverisID, double iptalEdilcekTutar);

		[OperationContract(Action = "http://tempuri.org/IService1/SmsOnayKoduDogrulama", ReplyAction = "http://tempuri.org/IService1/SmsOnayKoduDogrulamaResponse")]
		SmsOnayKoduDogrulama SmsOnayKoduDogrulama(string kadi, string sifre, string gsmMusteriID, string onaykodu);

		[OperationContract(Action = "http://tempuri.org/IService1/SmsOnayKoduDogrulama", ReplyAction = "http://tempuri.org/IService1/SmsOnayKoduDogrulamaResponse")]
		Task<SmsOnayKoduDogrulama> SmsOnayKoduDogrulamaAsync(string kadi, string sifre, string gsmMusteriID, string onaykodu);

		[OperationContract(Action = "http://tempuri.org/IService1/UyeEkle", ReplyAction = "http://tempuri.org/IService1/UyeEkleResponse")]
		UyeEkle UyeEkle(string kadi, string sifre, string gsm, string ad, string soyad, bool avantaj, string spw);

		[OperationContract(Action = "http://tempuri.org/IService1/UyeEkle", ReplyAction = "http://tempuri.org/IService1/UyeEkleResponse")]
		Task<UyeEkle> UyeEkleAsync(string kadi, string sifre, string gsm, string ad, string soyad, bool avantaj, string spw);
	}
}
