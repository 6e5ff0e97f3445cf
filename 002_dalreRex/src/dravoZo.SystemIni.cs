public partial class dravoZo
{
    /// <summary>
    /// Reads the settings in the order shown, with each value taken through XmlDegerAl. Its first
    /// argument is the group: GetString(15312) for most keys, GetString(17756) for the printing and
    /// port block. The second argument is the key, and the third is the value used when the key
    /// gives nothing, as the "Verdana, 10pt" font default shows. The method fills fields on the
    /// instance rather than returning them.
    /// </summary>
    public bool GetSystemIni()
    {
        // Nothing below changes result, so the method returns true whatever the settings hold.
        bool result = true;

        ServerName = XmlDegerAl(GetString(15312), "ServerName", "");
        DatabaseName = XmlDegerAl(GetString(15312), "DatabaseName", "");
        Sqluser = XmlDegerAl(GetString(15312), "Sqluser", "");
        Sqlpass = XmlDegerAl(GetString(15312), "Sqlpass", "");
        // Like the other if-guarded flags below, this only ever sets the field to true. A
        // non-matching value leaves whatever the field held before the call.
        if (StringsEqual(XmlDegerAl(GetString(15312), GetString(15434), ""), GetString(15444)))
            RDACalis = true;

        Deviceid = XmlDegerAl(GetString(15312), "DeviceId", "");
        SubeId = StrToInt(XmlDegerAl(GetString(15312), "SubeId", ""));
        Companyid = StrToInt(XmlDegerAl(GetString(15312), "CompanyId", ""));
        yaziciPortNo = XmlDegerAl(GetString(15312), "YaziciPortNo", "");
        // Some key names come from GetString rather than literals. Changing the key means changing
        // the string that GetString returns for that number.
        etiketRef = StrToInt(XmlDegerAl(GetString(15312), GetString(15542), ""));
        GetRota = XmlDegerAl(GetString(15312), "GetRota", "");
        DefaultAccId = XmlDegerAl(GetString(15312), "DefaultAccId", GetString(4542));
        // Unlike the flags around it, this falls back to GetString(15656) instead of an empty
        // string. A missing key therefore compares that string against GetString(15444).
        KartOkutManuel = StringsEqual(XmlDegerAl(GetString(15312), "KartOkutManuel", GetString(15656)), GetString(15444));
        exprevReceiptTypeId = XmlDegerAl(GetString(15312), "exprevReceiptTypeId", GetString(4542));
        EIslemler = StringsEqual(XmlDegerAl(GetString(15312), "EIslemler", ""), GetString(15444));
        AppFont = XmlDegerAl(GetString(15312), "AppFont", "Verdana, 10pt");
        EFis = StringsEqual(XmlDegerAl(GetString(15312), "EFis", ""), GetString(15444));
        TeraziEkraniAcilsin = StringsEqual(XmlDegerAl(GetString(15312), "TeraziEkraniAcilsin", ""), GetString(15444));
        AraTolamCekmeceAc = StringsEqual(XmlDegerAl(GetString(15312), "AraTolamCekmeceAc", ""), GetString(15444));
        ToplamTutarSatisYap = StringsEqual(XmlDegerAl(GetString(15312), "ToplamTutarSatisYap", ""), GetString(15444));
        // The fallback here is the same GetString(15444) string it is compared against. A missing
        // SatirSilinmesin key therefore yields true.
        SatirSilinmesin = StringsEqual(XmlDegerAl(GetString(15312), "SatirSilinmesin", GetString(15444)), GetString(15444));
        IadeOnlyReceipt = StringsEqual(XmlDegerAl(GetString(15312), "IadeOnlyReceipt", "False"), GetString(15444));
        ActSelectEFis = StringsEqual(XmlDegerAl(GetString(15312), "ActSelectEFis", "False"), GetString(15444));
        UseSaveNumarator = StringsEqual(XmlDegerAl(GetString(15312), "UseSaveNumarator", "False"), GetString(15444));
        VAutoSalesEndSendTo = StringsEqual(XmlDegerAl(GetString(15312), "VAutoSalesEndSendTo", "False"), GetString(15444));
        CariBakiGoster = StringsEqual(XmlDegerAl(GetString(15312), "CariBakiGoster", ""), GetString(16142));
        EvraklardaHareketOlusturma = StringsEqual(XmlDegerAl(GetString(15312), "EvraklardaHareketOlusturma", ""), GetString(15444));
        OnlineCalis = StringsEqual(XmlDegerAl(GetString(15312), "OnlineCalis", ""), GetString(15444));
        ftpip = XmlDegerAl(GetString(15312), "ftpip", "");
        ftpuser = XmlDegerAl(GetString(15312), "ftpuser", "");
        ftppass = XmlDegerAl(GetString(15312), "ftppass", "");
        TdsProgramPath = XmlDegerAl(GetString(15312), "TdsPath", "");

        if (StringsEqual(XmlDegerAl(GetString(15312), "UseWinPrint", ""), GetString(15444)))
            UseWinPrint = true;
        if (StringsEqual(XmlDegerAl(GetString(15312), GetString(16368), ""), GetString(15444)))
            SaveLastBelge = true;

        UrunGruplariniKaldir = XmlDegerAl(GetString(15312), "UrunGruplariniKaldir", "");
        OflinePath = XmlDegerAl(GetString(15312), "Oflinepath", "");
        LokasyonCihalari = XmlDegerAl(GetString(15312), "LokasyonCihalari", "");
        GostergeTipi = XmlDegerAl(GetString(15312), "GostergeTipi", "");
        TeraziModel = XmlDegerAl(GetString(15312), "TeraziModel", GetString(4542));
        langid = XmlDegerAl(GetString(15312), "LangId", GetString(2660));
        MusteriKoduBaslangic = XmlDegerAl(GetString(15312), "MusteriKoduBaslangic", "");
        // Any LangId other than GetString(4542) is shifted up by one. A stored "2" becomes "3",
        // and the GetString(2660) fallback is shifted the same way unless it equals
        // GetString(4542).
        if (IsStringNotEqual(langid, GetString(4542)))
            langid = (StrToInt(langid) + 1).ToString();

        ReklamImagePath = XmlDegerAl(GetString(15312), "ReklamImagePath", "");
        TumFiyatlariGetirFiyatgor = StringsEqual(XmlDegerAl(GetString(15312), "TumFiyatlariGetirFiyatgor", ""), GetString(15444));
        EBelgeKdvDahilKes = StringsEqual(XmlDegerAl(GetString(15312), "EBelgeKdvDahilKes", ""), GetString(15444));
        if (!EIslemler)
            EBelgeKdvDahilKes = false;
        EfisOnayEkraniGelsin = StringsEqual(XmlDegerAl(GetString(15312), "EfisOnayEkraniGelsin", ""), GetString(15444));
        UseVeriFoneP400 = StringsEqual(XmlDegerAl(GetString(15312), "UseVeriFoneP400", ""), GetString(15444));
        UseEntegratorOdeAl = StringsEqual(XmlDegerAl(GetString(15312), "UseEntegratorOdeAl", "False"), GetString(15444));
        OdelAlEnamReceiptImage = StringsEqual(XmlDegerAl(GetString(15312), "OdelAlEnamReceiptImage", "False"), GetString(15444));
        UseOdeal = StringsEqual(XmlDegerAl(GetString(15312), "UseOdeal", ""), GetString(15444));
        OdealEmail = XmlDegerAl(GetString(15312), "OdealEmail", "");
        OdealPasswod = XmlDegerAl(GetString(15312), "OdealPasswod", "");
        OdealVkn = XmlDegerAl(GetString(15312), "OdealVkn", "");
        // These two integer settings go through ObjectToInt rather than StrToInt. Their fallback
        // is the same GetString(4542) string used for DefaultAccId and TeraziModel.
        OdealCihazTipi = ObjectToInt(XmlDegerAl(GetString(15312), "OdealCihazTipi", GetString(4542)));
        OdealPrinSize = ObjectToInt(XmlDegerAl(GetString(15312), GetString(16970), GetString(4542)));
        OdealGrupluYaz = StringsEqual(XmlDegerAl(GetString(15312), GetString(17002), ""), GetString(15444));
        OdealIadeYaz = StringsEqual(XmlDegerAl(GetString(15312), "OdealIadeYaz", ""), GetString(15444));
        OdealCihazSicil = XmlDegerAl(GetString(15312), "OdealCihazSicil", "");
        OdealApiBaseUrl = XmlDegerAl(GetString(15312), "OdealApiBaseUrl", "");
        UseDigitalSlip = StringsEqual(XmlDegerAl(GetString(15312), "UseDigitalSlip", ""), GetString(15444));
        SlipPrintOnPos = StringsEqual(XmlDegerAl(GetString(15312), "SlipPrintOnPos", ""), GetString(15444));
        VeriFonePort = XmlDegerAl(GetString(15312), "VeriFonePort", "");
        // The fallback equals the compared value, so a missing key selects Eth. Only a stored
        // value that differs from GetString(17302) selects Serial.
        if (StringsEqual(XmlDegerAl(GetString(15312), GetString(17268), GetString(17302)), GetString(17302)))
            VeriFoneConnectionType = dalreRex.PaymentSystems.VerifoneD10.ConnectionType.Eth;
        else
            VeriFoneConnectionType = dalreRex.PaymentSystems.VerifoneD10.ConnectionType.Serial;

        if (StringsEqual(XmlDegerAl(GetString(15312), GetString(17314), ""), GetString(15444)))
            yksatistablosunaverigonder = true;
        if (StringsEqual(XmlDegerAl(GetString(15312), "StokYazicilariniKullan", ""), GetString(15444)))
            StokYazicilariniKullan = true;
        if (StringsEqual(XmlDegerAl(GetString(15312), "TeraziDaraliKullan", ""), GetString(15444)))
            TeraziDaraliKullan = true;
        if (StringsEqual(XmlDegerAl(GetString(15312), GetString(17454), ""), GetString(15444)))
            faturatoptankdv = true;
        if (StringsEqual(XmlDegerAl(GetString(15312), GetString(17488), ""), GetString(15444)))
            miktardanfiyatbul = true;
        if (StringsEqual(XmlDegerAl(GetString(15312), "VeriResimAlma", ""), GetString(15444)))
            VeriResimAlma = true;
        if (StringsEqual(XmlDegerAl(GetString(15312), GetString(17570), ""), GetString(15444)))
            KasaBelgeSorma = true;
        if (StringsEqual(XmlDegerAl(GetString(15312), "TurkceKarakterKaldir", ""), GetString(15444)))
            TurkceKarakterKaldir = true;
        if (StringsEqual(XmlDegerAl(GetString(15312), GetString(17644), ""), GetString(15444)))
            VardiyaliCalis = true;
        if (StringsEqual(XmlDegerAl(GetString(15312), GetString(17676), ""), GetString(15444)))
            SiparisButonuKullan = true;
        if (StringsEqual(XmlDegerAl(GetString(15312), GetString(17718), ""), GetString(15444)))
            SesKullan = true;
        if (StringsEqual(XmlDegerAl(GetString(15312), GetString(17740), ""), GetString(15444)))
            StokAc = true;

        // From here the reads switch to the GetString(17756) group. Key names in this block
        // resolve against that group, not GetString(15312).
        FisPortu = XmlDegerAl(GetString(17756), "FisPortu", "");
        FaturaPortu = XmlDegerAl(GetString(17756), "FaturaPortu", "");
        YazdirmaSecimi = StrToInt(XmlDegerAl(GetString(17756), "YazdirmaSecimi", ""));
        FisKopyaPortu = XmlDegerAl(GetString(17756), "FisKopyaPortu", "");
        edtYazarKasaPortu = XmlDegerAl(GetString(17756), GetString(17930), "");
        FisAdresPortu = XmlDegerAl(GetString(17756), GetString(17968), "");
        FisUsbCekmeceVar = StringsEqual(XmlDegerAl(GetString(17756), "FisUsbCekmeceVar", ""), GetString(15444));
        // The field name and the key name differ here. The stored key must match "OekrapPortu"
        // exactly.
        cekmeceportu = XmlDegerAl(GetString(17756), "OekrapPortu", "");
        chkyazKapat = StringsEqual(XmlDegerAl(GetString(17756), "YZill", ""), GetString(15444));

        if (StringsEqual(GetRota, ""))
            GetRota = GetString(16142);

        // UserDepotId is copied from Vdepotid only when Vdepotid is positive. Zero or a negative
        // value leaves UserDepotId as it was.
        if (Vdepotid > 0)
            UserDepotId = Vdepotid;

        BagliEvrak = XmlDegerAl(GetString(15312), "BagliEvrak", "");
        // BagliEvrak, TamEkranWinMobile and PingKullan share the same pattern: read with an empty
        // fallback, then replaced by GetString(18134) when empty.
        if (StringsEqual(BagliEvrak, ""))
            BagliEvrak = GetString(18134);

        TamEkranWinMobile = XmlDegerAl(GetString(15312), "TamEkranWinMobile", "");
        if (StringsEqual(TamEkranWinMobile, ""))
            TamEkranWinMobile = GetString(18134);

        PingKullan = XmlDegerAl(GetString(15312), "PingKullan", "");
        if (StringsEqual(PingKullan, ""))
            PingKullan = GetString(18134);

        HelpFilePath = XmlDegerAl(GetString(15312), "HelpFilePath", "");
        CihazAciklama = GetString(18234) + Deviceid;

        return result;
    }
}
