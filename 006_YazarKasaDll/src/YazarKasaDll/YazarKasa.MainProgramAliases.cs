namespace YazarKasaDll
{
    public partial class YazarKasa
    {
        // The main program calls these commands under the names below.

        public void SetSettings(YazarKasaModel YK, string IP = "0.0.0.0") => SetKasa(YK, IP);

        public HataKod Open(string IP, int Port, string KasaSicilNo, string KasiyerAdi) => YazarKasaBaglan(IP, Port, KasaSicilNo, KasiyerAdi);

        public string CreditTransaction(bool OpenDrawer) => YazarKasaCekmeceAc(OpenDrawer);

        public int CashIn(double Tutar) => YazarKasaParaAldi(Tutar);

        public int CashOut(double Tutar) => YazarKasaParaVerdi(Tutar);

        public string IptalEt() => YazarKasaBelgeIptal();

        public int XRapor(string Personel) => YazarKasaXPrintEJReport(Personel);

        public int ZRapor(string Personel) => YazarKasaZPrintEJReport(Personel);

        public int IslemiDurdur() => YazarKasaIslemDurdur();

        public void YonetimModunaGec() => YazarKasaKasaAdminModaAl();

        public void SatisModunaGec() => YazarKasaSatisModunaAl();
    }
}
