namespace dalreRex.TekKartServiceRef {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Service1Client : System.ServiceModel.ClientBase<IService1>, IService1 {
        
        /// <summary>
        /// Address of the loyalty-card service; it points at this machine until a setting changes it.
        /// </summary>
        public static string ServiceAddress = "http://127.0.0.1/TekKartService/Service1.svc";
        
        public Service1Client() : 
                base(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(ServiceAddress)) {
        }
        
        public Service1Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Service1Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Service1Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.AlisverisBilgi AlisverisBilgi(string gsm, double tutar, string kadi, string sifre) {
            return base.Channel.AlisverisBilgi(gsm, tutar, kadi, sifre);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.AlisverisBilgi> AlisverisBilgiAsync(string gsm, double tutar, string kadi, string sifre) {
            return base.Channel.AlisverisBilgiAsync(gsm, tutar, kadi, sifre);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.ConSifrele ConSifrele(string tip, string sifre) {
            return base.Channel.ConSifrele(tip, sifre);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.ConSifrele> ConSifreleAsync(string tip, string sifre) {
            return base.Channel.ConSifreleAsync(tip, sifre);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.UyeKayit UyeKayit(string kadi, string sifre, string gsm, string ad, string soyad, bool avantaj, double tutar, int sektorID) {
            return base.Channel.UyeKayit(kadi, sifre, gsm, ad, soyad, avantaj, tutar, sektorID);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.UyeKayit> UyeKayitAsync(string kadi, string sifre, string gsm, string ad, string soyad, bool avantaj, double tutar, int sektorID) {
            return base.Channel.UyeKayitAsync(kadi, sifre, gsm, ad, soyad, avantaj, tutar, sektorID);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.UyeKayitSmsOnay UyeKayitSmsOnay(string kadi, string sifre, string gsm, string ad, string soyad, bool avantaj, string kod, double tutar, int sektorID, System.Nullable<byte> kayitYeri) {
            return base.Channel.UyeKayitSmsOnay(kadi, sifre, gsm, ad, soyad, avantaj, kod, tutar, sektorID, kayitYeri);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.UyeKayitSmsOnay> UyeKayitSmsOnayAsync(string kadi, string sifre, string gsm, string ad, string soyad, bool avantaj, string kod, double tutar, int sektorID, System.Nullable<byte> kayitYeri) {
            return base.Channel.UyeKayitSmsOnayAsync(kadi, sifre, gsm, ad, soyad, avantaj, kod, tutar, sektorID, kayitYeri);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.Kartlar Kartlar(string kadi, string sifre, string gsm, double tutar, int sektorID, double puan) {
            return base.Channel.Kartlar(kadi, sifre, gsm, tutar, sektorID, puan);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.Kartlar> KartlarAsync(string kadi, string sifre, string gsm, double tutar, int sektorID, double puan) {
            return base.Channel.KartlarAsync(kadi, sifre, gsm, tutar, sektorID, puan);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.AlisverisSmsOnay AlisverisSmsOnay(string kadi, string sifre, string gsm, double tutar, int sektorID, long kartID, double puan, byte odemetip) {
            return base.Channel.AlisverisSmsOnay(kadi, sifre, gsm, tutar, sektorID, kartID, puan, odemetip);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.AlisverisSmsOnay> AlisverisSmsOnayAsync(string kadi, string sifre, string gsm, double tutar, int sektorID, long kartID, double puan, byte odemetip) {
            return base.Channel.AlisverisSmsOnayAsync(kadi, sifre, gsm, tutar, sektorID, kartID, puan, odemetip);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.AlisverisSon AlisverisSon(string kadi, string sifre, string gsm, double tutar, int sektorID, long kartID, double puan, byte odemetip, string kod, System.Nullable<byte> kayitYeri) {
            return base.Channel.AlisverisSon(kadi, sifre, gsm, tutar, sektorID, kartID, puan, odemetip, kod, kayitYeri);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.AlisverisSon> AlisverisSonAsync(string kadi, string sifre, string gsm, double tutar, int sektorID, long kartID, double puan, byte odemetip, string kod, System.Nullable<byte> kayitYeri) {
            return base.Channel.AlisverisSonAsync(kadi, sifre, gsm, tutar, sektorID, kartID, puan, odemetip, kod, kayitYeri);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.Bilgi Bilgi(string kadi, string sifre, string gsm) {
            return base.Channel.Bilgi(kadi, sifre, gsm);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.Bilgi> BilgiAsync(string kadi, string sifre, string gsm) {
            return base.Channel.BilgiAsync(kadi, sifre, gsm);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.SifreGonder SifreGonder(string kadi, string sifre, string gsm, byte tip) {
            return base.Channel.SifreGonder(kadi, sifre, gsm, tip);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.SifreGonder> SifreGonderAsync(string kadi, string sifre, string gsm, byte tip) {
            return base.Channel.SifreGonderAsync(kadi, sifre, gsm, tip);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.Giris Giris(string kadi, string sifre) {
            return base.Channel.Giris(kadi, sifre);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.Giris> GirisAsync(string kadi, string sifre) {
            return base.Channel.GirisAsync(kadi, sifre);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.SektorIndirim SektorIndirim(long kobiID) {
            return base.Channel.SektorIndirim(kobiID);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.SektorIndirim> SektorIndirimAsync(long kobiID) {
            return base.Channel.SektorIndirimAsync(kobiID);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.TekkartYBakiye TekkartYBakiye(string kadi, string sifre, string gsm, double tutar) {
            return base.Channel.TekkartYBakiye(kadi, sifre, gsm, tutar);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.TekkartYBakiye> TekkartYBakiyeAsync(string kadi, string sifre, string gsm, double tutar) {
            return base.Channel.TekkartYBakiyeAsync(kadi, sifre, gsm, tutar);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.TekkartYAlisverisIsle TekkartYAlisverisIsle(string kadi, string sifre, string gsm, double tutar, string kod, System.Nullable<byte> kayitYeri) {
            return base.Channel.TekkartYAlisverisIsle(kadi, sifre, gsm, tutar, kod, kayitYeri);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.TekkartYAlisverisIsle> TekkartYAlisverisIsleAsync(string kadi, string sifre, string gsm, double tutar, string kod, System.Nullable<byte> kayitYeri) {
            return base.Channel.TekkartYAlisverisIsleAsync(kadi, sifre, gsm, tutar, kod, kayitYeri);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.PnrDogrulama PnrDogrulama(string kadi, string sifre, string gsm, string kod) {
            return base.Channel.PnrDogrulama(kadi, sifre, gsm, kod);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.PnrDogrulama> PnrDogrulamaAsync(string kadi, string sifre, string gsm, string kod) {
            return base.Channel.PnrDogrulamaAsync(kadi, sifre, gsm, kod);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.UyeIsYeriBilgiler UyeIsYeriBilgiler(string kadi, string sifre) {
            return base.Channel.UyeIsYeriBilgiler(kadi, sifre);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.UyeIsYeriBilgiler> UyeIsYeriBilgilerAsync(string kadi, string sifre) {
            return base.Channel.UyeIsYeriBilgilerAsync(kadi, sifre);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.AlisverisIptalEt AlisverisIptalEt(string kadi, string sifre, long alisverisID, double iptalEdilcekTutar) {
            return base.Channel.AlisverisIptalEt(kadi, sifre, alisverisID, iptalEdilcekTutar);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.AlisverisIptalEt> AlisverisIptalEtAsync(string kadi, string sifre, long alisverisID, double iptalEdilcekTutar) {
            return base.Channel.AlisverisIptalEtAsync(kadi, sifre, alisverisID, iptalEdilcekTutar);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.SmsOnayKoduDogrulama SmsOnayKoduDogrulama(string kadi, string sifre, string gsmMusteriID, string onaykodu) {
            return base.Channel.SmsOnayKoduDogrulama(kadi, sifre, gsmMusteriID, onaykodu);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.SmsOnayKoduDogrulama> SmsOnayKoduDogrulamaAsync(string kadi, string sifre, string gsmMusteriID, string onaykodu) {
            return base.Channel.SmsOnayKoduDogrulamaAsync(kadi, sifre, gsmMusteriID, onaykodu);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public dalreRex.TekKartServiceRef.UyeEkle UyeEkle(string kadi, string sifre, string gsm, string ad, string soyad, bool avantaj, string spw) {
            return base.Channel.UyeEkle(kadi, sifre, gsm, ad, soyad, avantaj, spw);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Threading.Tasks.Task<dalreRex.TekKartServiceRef.UyeEkle> UyeEkleAsync(string kadi, string sifre, string gsm, string ad, string soyad, bool avantaj, string spw) {
            return base.Channel.UyeEkleAsync(kadi, sifre, gsm, ad, soyad, avantaj, spw);
        }
    }
}
