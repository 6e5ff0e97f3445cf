public partial class dravoZo
{
    /// <summary>
    /// Reads every startup setting into fields and always returns true; a missing or unreadable
    /// value falls back to the default passed as the third argument to XmlDegerAl, so callers
    /// cannot learn from the result that the configuration was incomplete.
    /// </summary>
    public bool GetSystemIni()
    {
        bool result = true;

        ServerName = XmlDegerAl((string)DecodeString(15312), "ServerName", "");
        DatabaseName = XmlDegerAl((string)DecodeString(15312), "DatabaseName", "");
        Sqluser = XmlDegerAl((string)DecodeString(15312), "Sqluser", "");
        Sqlpass = XmlDegerAl((string)DecodeString(15312), "Sqlpass", "");
        // RDACalis is only ever set to true here, never cleared, so a value left over from an
        // earlier call survives when the key is absent or different.
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(15434), ""), DecodeString(15444)))
            RDACalis = true;

        Deviceid = XmlDegerAl((string)DecodeString(15312), "DeviceId", "");
        // StrToInt receives an empty string when SubeId is missing, so the branch id then depends
        // on how StrToInt treats empty input.
        SubeId = StrToInt(XmlDegerAl((string)DecodeString(15312), "SubeId", ""));
        Companyid = StrToInt(XmlDegerAl((string)DecodeString(15312), "CompanyId", ""));
        yaziciPortNo = XmlDegerAl((string)DecodeString(15312), "YaziciPortNo", "");
        etiketRef = StrToInt(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(15542), ""));
        GetRota = XmlDegerAl((string)DecodeString(15312), "GetRota", "");
        DefaultAccId = XmlDegerAl((string)DecodeString(15312), "DefaultAccId", (string)DecodeString(4542));
        // Unlike most switches here, KartOkutManuel has its own default, so a missing key is not
        // automatically false.
        KartOkutManuel = StringsEqual(XmlDegerAl((string)DecodeString(15312), "KartOkutManuel", (string)DecodeString(15656)), DecodeString(15444));
        exprevReceiptTypeId = XmlDegerAl((string)DecodeString(15312), "exprevReceiptTypeId", (string)DecodeString(4542));
        EIslemler = StringsEqual(XmlDegerAl((string)DecodeString(15312), "EIslemler", ""), DecodeString(15444));
        AppFont = XmlDegerAl((string)DecodeString(15312), "AppFont", "Verdana, 10pt");
        EFis = StringsEqual(XmlDegerAl((string)DecodeString(15312), "EFis", ""), DecodeString(15444));
        TeraziEkraniAcilsin = StringsEqual(XmlDegerAl((string)DecodeString(15312), "TeraziEkraniAcilsin", ""), DecodeString(15444));
        AraTolamCekmeceAc = StringsEqual(XmlDegerAl((string)DecodeString(15312), "AraTolamCekmeceAc", ""), DecodeString(15444));
        ToplamTutarSatisYap = StringsEqual(XmlDegerAl((string)DecodeString(15312), "ToplamTutarSatisYap", ""), DecodeString(15444));
        // The default passed here is the same value it is compared with, so SatirSilinmesin is
        // true whenever the key is missing.
        SatirSilinmesin = StringsEqual(XmlDegerAl((string)DecodeString(15312), "SatirSilinmesin", (string)DecodeString(15444)), DecodeString(15444));
        IadeOnlyReceipt = StringsEqual(XmlDegerAl((string)DecodeString(15312), "IadeOnlyReceipt", "False"), DecodeString(15444));
        ActSelectEFis = StringsEqual(XmlDegerAl((string)DecodeString(15312), "ActSelectEFis", "False"), DecodeString(15444));
        UseSaveNumarator = StringsEqual(XmlDegerAl((string)DecodeString(15312), "UseSaveNumarator", "False"), DecodeString(15444));
        VAutoSalesEndSendTo = StringsEqual(XmlDegerAl((string)DecodeString(15312), "VAutoSalesEndSendTo", "False"), DecodeString(15444));
        // CariBakiGoster is compared with a different constant from the other switches, so it may
        // need a different stored value to turn on.
        CariBakiGoster = StringsEqual(XmlDegerAl((string)DecodeString(15312), "CariBakiGoster", ""), DecodeString(16142));
        EvraklardaHareketOlusturma = StringsEqual(XmlDegerAl((string)DecodeString(15312), "EvraklardaHareketOlusturma", ""), DecodeString(15444));
        OnlineCalis = StringsEqual(XmlDegerAl((string)DecodeString(15312), "OnlineCalis", ""), DecodeString(15444));
        ftpip = XmlDegerAl((string)DecodeString(15312), "ftpip", "");
        ftpuser = XmlDegerAl((string)DecodeString(15312), "ftpuser", "");
        ftppass = XmlDegerAl((string)DecodeString(15312), "ftppass", "");
        TdsProgramPath = XmlDegerAl((string)DecodeString(15312), "TdsPath", "");

        // Switches written in this if-only style are set to true but never reset to false, so
        // repeated calls can only turn them on; the assignment style above recomputes both ways.
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), "UseWinPrint", ""), DecodeString(15444)))
            UseWinPrint = true;
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(16368), ""), DecodeString(15444)))
            SaveLastBelge = true;

        UrunGruplariniKaldir = XmlDegerAl((string)DecodeString(15312), "UrunGruplariniKaldir", "");
        OflinePath = XmlDegerAl((string)DecodeString(15312), "Oflinepath", "");
        LokasyonCihalari = XmlDegerAl((string)DecodeString(15312), "LokasyonCihalari", "");
        GostergeTipi = XmlDegerAl((string)DecodeString(15312), "GostergeTipi", "");
        TeraziModel = XmlDegerAl((string)DecodeString(15312), "TeraziModel", (string)DecodeString(4542));
        // langid is read first and then shifted by one below whenever it differs from the constant
        // it is compared with, so the stored value and the value used afterwards are off by one.
        langid = XmlDegerAl((string)DecodeString(15312), "LangId", (string)DecodeString(2660));
        MusteriKoduBaslangic = XmlDegerAl((string)DecodeString(15312), "MusteriKoduBaslangic", "");
        // Adds one to the stored language number, as in 2 read becomes "3"; the shift is skipped
        // only when langid equals that constant, so changing the default or stored values changes
        // which language is chosen.
        if (IsStringNotEqual(langid, DecodeString(4542)))
            langid = (StrToInt(langid) + 1).ToString();

        ReklamImagePath = XmlDegerAl((string)DecodeString(15312), "ReklamImagePath", "");
        TumFiyatlariGetirFiyatgor = StringsEqual(XmlDegerAl((string)DecodeString(15312), "TumFiyatlariGetirFiyatgor", ""), DecodeString(15444));
        EBelgeKdvDahilKes = StringsEqual(XmlDegerAl((string)DecodeString(15312), "EBelgeKdvDahilKes", ""), DecodeString(15444));
        // EBelgeKdvDahilKes depends on EIslemler, so the e-document VAT option stays off unless
        // e-operations are enabled, whatever the file says; EIslemler must be read before this
        // check.
        if (!EIslemler)
            EBelgeKdvDahilKes = false;
        EfisOnayEkraniGelsin = StringsEqual(XmlDegerAl((string)DecodeString(15312), "EfisOnayEkraniGelsin", ""), DecodeString(15444));
        UseVeriFoneP400 = StringsEqual(XmlDegerAl((string)DecodeString(15312), "UseVeriFoneP400", ""), DecodeString(15444));
        UseEntegratorOdeAl = StringsEqual(XmlDegerAl((string)DecodeString(15312), "UseEntegratorOdeAl", "False"), DecodeString(15444));
        OdelAlEnamReceiptImage = StringsEqual(XmlDegerAl((string)DecodeString(15312), "OdelAlEnamReceiptImage", "False"), DecodeString(15444));
        UseOdeal = StringsEqual(XmlDegerAl((string)DecodeString(15312), "UseOdeal", ""), DecodeString(15444));
        OdealEmail = XmlDegerAl((string)DecodeString(15312), "OdealEmail", "");
        OdealPasswod = XmlDegerAl((string)DecodeString(15312), "OdealPasswod", "");
        OdealVkn = XmlDegerAl((string)DecodeString(15312), "OdealVkn", "");
        // ObjectToInt is used here, while other numeric keys use StrToInt; the two conversions may
        // treat bad text differently.
        OdealCihazTipi = ObjectToInt(XmlDegerAl((string)DecodeString(15312), "OdealCihazTipi", (string)DecodeString(4542)));
        OdealPrinSize = ObjectToInt(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(16970), (string)DecodeString(4542)));
        OdealGrupluYaz = StringsEqual(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(17002), ""), DecodeString(15444));
        OdealIadeYaz = StringsEqual(XmlDegerAl((string)DecodeString(15312), "OdealIadeYaz", ""), DecodeString(15444));
        OdealCihazSicil = XmlDegerAl((string)DecodeString(15312), "OdealCihazSicil", "");
        OdealApiBaseUrl = XmlDegerAl((string)DecodeString(15312), "OdealApiBaseUrl", "");
        UseDigitalSlip = StringsEqual(XmlDegerAl((string)DecodeString(15312), "UseDigitalSlip", ""), DecodeString(15444));
        SlipPrintOnPos = StringsEqual(XmlDegerAl((string)DecodeString(15312), "SlipPrintOnPos", ""), DecodeString(15444));
        VeriFonePort = XmlDegerAl((string)DecodeString(15312), "VeriFonePort", "");
        // The connection type falls back to Eth: the default passed is the same value it is
        // compared with, so a missing key selects Ethernet and any other stored value selects
        // Serial.
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(17268), (string)DecodeString(17302)), DecodeString(17302)))
            VeriFoneConnectionType = dalreRex.PaymentSystems.VerifoneD10.ConnectionType.Eth;
        else
            VeriFoneConnectionType = dalreRex.PaymentSystems.VerifoneD10.ConnectionType.Serial;

        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(17314), ""), DecodeString(15444)))
            yksatistablosunaverigonder = true;
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), "StokYazicilariniKullan", ""), DecodeString(15444)))
            StokYazicilariniKullan = true;
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), "TeraziDaraliKullan", ""), DecodeString(15444)))
            TeraziDaraliKullan = true;
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(17454), ""), DecodeString(15444)))
            faturatoptankdv = true;
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(17488), ""), DecodeString(15444)))
            miktardanfiyatbul = true;
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), "VeriResimAlma", ""), DecodeString(15444)))
            VeriResimAlma = true;
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(17570), ""), DecodeString(15444)))
            KasaBelgeSorma = true;
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), "TurkceKarakterKaldir", ""), DecodeString(15444)))
            TurkceKarakterKaldir = true;
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(17644), ""), DecodeString(15444)))
            VardiyaliCalis = true;
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(17676), ""), DecodeString(15444)))
            SiparisButonuKullan = true;
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(17718), ""), DecodeString(15444)))
            SesKullan = true;
        if (StringsEqual(XmlDegerAl((string)DecodeString(15312), (string)DecodeString(17740), ""), DecodeString(15444)))
            StokAc = true;

        // Printer, receipt and drawer ports come from a second section, separate from the one read
        // above.
        FisPortu = XmlDegerAl((string)DecodeString(17756), "FisPortu", "");
        FaturaPortu = XmlDegerAl((string)DecodeString(17756), "FaturaPortu", "");
        YazdirmaSecimi = StrToInt(XmlDegerAl((string)DecodeString(17756), "YazdirmaSecimi", ""));
        FisKopyaPortu = XmlDegerAl((string)DecodeString(17756), "FisKopyaPortu", "");
        edtYazarKasaPortu = XmlDegerAl((string)DecodeString(17756), (string)DecodeString(17930), "");
        FisAdresPortu = XmlDegerAl((string)DecodeString(17756), (string)DecodeString(17968), "");
        FisUsbCekmeceVar = StringsEqual(XmlDegerAl((string)DecodeString(17756), "FisUsbCekmeceVar", ""), DecodeString(15444));
        // The cash-drawer port is read from the key "OekrapPortu", which has to match that
        // spelling in the file.
        cekmeceportu = XmlDegerAl((string)DecodeString(17756), "OekrapPortu", "");
        chkyazKapat = StringsEqual(XmlDegerAl((string)DecodeString(17756), "YZill", ""), DecodeString(15444));

        // This runs after all reads so that an empty or missing GetRota is replaced with a fixed
        // fallback.
        if (StringsEqual(GetRota, ""))
            GetRota = (string)DecodeString(16142);

        // Vdepotid is not read in this method; UserDepotId is overwritten only when a positive
        // depot id was already set, otherwise it keeps its previous value.
        if (Vdepotid > 0)
            UserDepotId = Vdepotid;

        BagliEvrak = XmlDegerAl((string)DecodeString(15312), "BagliEvrak", "");
        // BagliEvrak, TamEkranWinMobile and PingKullan share the same fallback value whenever
        // their keys are missing or empty.
        if (StringsEqual(BagliEvrak, ""))
            BagliEvrak = (string)DecodeString(18134);

        TamEkranWinMobile = XmlDegerAl((string)DecodeString(15312), "TamEkranWinMobile", "");
        if (StringsEqual(TamEkranWinMobile, ""))
            TamEkranWinMobile = (string)DecodeString(18134);

        PingKullan = XmlDegerAl((string)DecodeString(15312), "PingKullan", "");
        if (StringsEqual(PingKullan, ""))
            PingKullan = (string)DecodeString(18134);

        HelpFilePath = XmlDegerAl((string)DecodeString(15312), "HelpFilePath", "");
        // CihazAciklama is built from Deviceid, so it has to come after Deviceid is read; with no
        // DeviceId key only the fixed prefix remains.
        CihazAciklama = (string)DecodeString(18234) + Deviceid;

        return result;
    }

    internal string DecodeString(int id)
    {
        return string.Empty;
    }
}
