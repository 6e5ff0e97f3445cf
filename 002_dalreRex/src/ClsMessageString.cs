/*
 * Holds the display texts the screens read, as public string properties of one object. Building an
 * instance first runs Initialize, which uses reflection to set every public writable string
 * property to an empty string. The constructor then overwrites the properties declared above it
 * with texts fetched one at a time through LookupString, which passes a fixed integer id to
 * StringResources.GetString. Nothing is cached between instances, so each new object repeats the
 * reflection pass and every lookup. GetMsg, GetConfirmMessage and GetCloseProgramMessage return an
 * empty string and read no property.
 */
using System.Text;
using Resources2;

public partial class ClsMessageString
{
    /// <summary>
    /// Like every property from here down to btn_tamam, this has a public setter and no logic of
    /// its own. Its value is the text the constructor fetched, unless a caller assigns another
    /// string later; that string then stays for the rest of the object's life.
    /// </summary>
    public string msg_sunucubaglantisiyok { get; set; }

    public string msg_dildosyasiniguncellenecekeminmisin { get; set; }

    public string msg_anamakinayaverigonderiliyor { get; set; }

    /// <summary>
    /// Its id in the constructor is the same one used for msg_arkaplandaverigonderiliyor, so both
    /// properties start with the text returned for that id. They are still separate slots, so
    /// setting one later leaves the other unchanged.
    /// </summary>
    public string msg_arkaplandaanamakinayaverigonderiliyor { get; set; }

    public string msg_carihareketyok { get; set; }

    /// <summary>
    /// Gets its own id in the constructor, separate from the one for msg_dosyaolustu, so the two
    /// texts are fetched and changed independently.
    /// </summary>
    public string msg_dosyaolusturuldu { get; set; }

    public string msg_satislistesibosolamaz { get; set; }

    public string msg_terminaltanimlariyok { get; set; }

    public string msg_sirketsubebos { get; set; }

    public string msg_indirimdetaylari { get; set; }

    public string msg_tekrardeneyiniz { get; set; }

    public string msg_syspospersonel { get; set; }

    public string msg_urunsatisiyapiniz { get; set; }

    public string msg_bucariborclandirilamaz { get; set; }

    public string msg_nakitiadesisor { get; set; }

    public string msg_belgekopyayazdiriliyor { get; set; }

    public string msg_maliraporyazdiriliyor { get; set; }

    public string msg_veriaktarimiicinsatissonlandir { get; set; }

    public string msg_okcfissiniriasildi { get; set; }

    public string msg_demokayitsiniriaildi { get; set; }

    public string msg_subetanimlariyok { get; set; }

    public string msg_kullanicisubetanimlariyok { get; set; }

    public string msg_hataolustu { get; set; }

    public string msg_borclandiriliyor { get; set; }

    /// <summary>
    /// Separate from lbl_gunluklimiti and lbl_gunluklimit, which each take their own id. A change
    /// to one of these three texts does not carry over to the others.
    /// </summary>
    public string msg_gunlukharcamalimiti { get; set; }

    public string msg_harcanantutar { get; set; }

    public string msg_harcanabilecektutar { get; set; }

    public string msg_krediyukleyin { get; set; }

    public string msg_yetersizbakiyemevcutbakiyeniz { get; set; }

    public string msg_borcriskiasildi { get; set; }

    public string msg_teraziayarlarihatali { get; set; }

    public string msg_diskolusturmatamam { get; set; }

    public string msg_diskolusturmahata { get; set; }

    public string msg_caribuluanamadi { get; set; }

    public string msg_cariseciniz { get; set; }

    public string msg_kkartiseciniz { get; set; }

    public string msg_sifirdanbuyuk { get; set; }

    public string msg_Islembasarili { get; set; }

    public string msg_kkfisitekraryazdirilmaz { get; set; }

    public string msg_fisdahaonceyazdirilmis { get; set; }

    public string msg_eksirakamgirilmez { get; set; }

    /// <summary>
    /// Shares its lookup id with msg_arkaplandaanamakinayaverigonderiliyor, so a fresh object holds
    /// the same fetched text in both properties.
    /// </summary>
    public string msg_arkaplandaverigonderiliyor { get; set; }

    public string msg_askidasatisvar { get; set; }

    public string msg_yazarkasabaglantisivarraporalinmaz { get; set; }

    public string msg_giderkartitanimsiz { get; set; }

    /// <summary>
    /// Has a different id from msg_gereklialanlar, so each of these two texts can differ even
    /// though both are read from the same lookup.
    /// </summary>
    public string msg_zorunlualanlar { get; set; }

    public string msg_gereklialanlar { get; set; }

    public string msg_eksikbilgi { get; set; }

    /// <summary>
    /// Unlike its neighbours, its id in the constructor is not the next value in the rising run.
    /// When pairing a property with its id, read the assignment line itself rather than counting
    /// from the lines nearby.
    /// </summary>
    public string msg_uyari { get; set; }

    public string msg_verginotcnoyanlis { get; set; }

    public string msg_kurguncellemesibulunamadi { get; set; }

    public string msg_dosyaolustu { get; set; }

    public string msg_kartokutunuz { get; set; }

    public string msg_yetersizbakiye { get; set; }

    public string msg_eminmisiniz { get; set; }

    public string msg_urunbulunamadi { get; set; }

    public string msg_stokkartibulunamadi { get; set; }

    public string msg_kasiyer { get; set; }

    /// <summary>
    /// Distinct from the Sube property further down. C# names are case-sensitive and the prefix
    /// differs, so this one gets a text from the constructor while Sube keeps the empty string from
    /// Initialize.
    /// </summary>
    public string msg_sube { get; set; }

    public string msg_aktariliyor { get; set; }

    public string msg_verialinmamis { get; set; }

    public string msg_xmldosyasiolusturulsunmu { get; set; }

    public string msg_kullanşicidepohareketleri { get; set; }

    public string msg_askiyaalacaksatisbulunamadi { get; set; }

    public string msg_vardiyaacilisiyapiniz { get; set; }

    public string msg_vardiyaacilisiyapildi { get; set; }

    public string msg_vardiyaacilisihata { get; set; }

    public string msg_hatalisifre { get; set; }

    public string msg_fisbulunamadi { get; set; }

    public string msg_belgeyazdirmadahata { get; set; }

    public string msg_askidakisatislarikapatmadanvardiyakapanmaz { get; set; }

    public string msg_bubarkoddahaonceokutuldu { get; set; }

    public string msg_satisdosyasiyok { get; set; }

    public string msg_klasoreerisilmiyor { get; set; }

    public string msg_yetkilisifredegil { get; set; }

    public string msg_indirimleruygulanmayacak { get; set; }

    public string msg_kasiyersecilmemis { get; set; }

    public string msg_belgeaciklamagirisi { get; set; }

    public string msg_satisiptaledileceksoru { get; set; }

    public string msg_bekleyendosyavarsilinsinmi { get; set; }

    public string msg_kredikartiiadesiyapliyor { get; set; }

    public string msg_okutulanbarkodkullanilmis { get; set; }

    public string msg_urunokutmalisiniz { get; set; }

    public string msg_faturanogirin { get; set; }

    public string msg_xraporusor { get; set; }

    public string msg_xraporualiniyor { get; set; }

    public string msg_xraporualindi { get; set; }

    public string msg_xraporualirkenhata { get; set; }

    public string msg_zraporusor { get; set; }

    public string msg_zraporualiniyor { get; set; }

    public string msg_zraporualindi { get; set; }

    public string msg_zraporualirkenhata { get; set; }

    public string msg_ykislemdurdursor { get; set; }

    public string msg_ykislemdurduruluyor { get; set; }

    public string msg_ykislemdurduruldu { get; set; }

    public string msg_ykislemdurdurhata { get; set; }

    public string msg_musteriacilsinmi { get; set; }

    public string msg_islemleritamamlayiniz { get; set; }

    public string msg_personeldegisti { get; set; }

    public string msg_probramilebilgisaytarkapanacak { get; set; }

    public string msg_taksitolaraktahsil { get; set; }

    public string msg_sysposaktivasyon { get; set; }

    public string msg_programkapatilacak { get; set; }

    public string msg_kullanicigirisiyapilmadi { get; set; }

    public string msg_kullanicipersonelatamasiyok { get; set; }

    public string msg_kullanicibulunamadi { get; set; }

    public string msg_personelseilmedi { get; set; }

    public string msg_sifrezorunlu { get; set; }

    public string msg_otogiris { get; set; }

    public string msg_kullanicisecilmedi { get; set; }

    public string msg_subesecilmedi { get; set; }

    public string msg_lisansolusturmahata { get; set; }

    /// <summary>
    /// One of eight numbered msg_lisans properties, followed by msg_lisansdefault, each with its
    /// own id. Nothing in this class picks among them by number, so code that needs one must name
    /// the property directly.
    /// </summary>
    public string msg_lisans401 { get; set; }

    public string msg_lisans402 { get; set; }

    public string msg_lisans403 { get; set; }

    public string msg_lisans404 { get; set; }

    public string msg_lisans405 { get; set; }

    public string msg_lisans406 { get; set; }

    public string msg_lisans407 { get; set; }

    public string msg_lisans408 { get; set; }

    public string msg_lisansdefault { get; set; }

    public string msg_smsonaykodu { get; set; }

    public string msg_buyukdegergirdiniz { get; set; }

    public string msg_paraustu { get; set; }

    public string msg_paraustudovizcinsinden { get; set; }

    public string msg_dovizfuncellemehata { get; set; }

    public string msg_dovizkursifirolamaz { get; set; }

    public string msg_puantoplamyuksekolamaz { get; set; }

    public string msg_girilen { get; set; }

    public string msg_fistoplamindanfazlakartcekilmez { get; set; }

    public string msg_fisintamaminaindirimyapilamaz { get; set; }

    public string msg_tanimlananecokindirim { get; set; }

    public string msg_fazlatahsilatyaptiniz { get; set; }

    public string msg_eksiktahsilatyaptiniz { get; set; }

    public string msg_sirketsubetanimlariyok { get; set; }

    public string msg_tekkartgsmnumarasi { get; set; }

    public string msg_tekkartadsoyadgir { get; set; }

    public string msg_tekkartsifregonderilmedi { get; set; }

    public string msg_efatura { get; set; }

    public string msg_earsiv { get; set; }

    public string msg_islemyapiliyor { get; set; }

    public string msg_tumuaktariliyor { get; set; }

    public string msg_kayityapilmadi { get; set; }

    public string msg_efaturatanimlariyok { get; set; }

    public string msg_subegrupkoduyok { get; set; }

    public string msg_alacakkartibulunamadi { get; set; }

    public string msg_kurlaranamakinadanalinsinmi { get; set; }

    public string msg_kurlaranamakinadagunceldegil { get; set; }

    public string msg_efaturabelgenouygundegil { get; set; }

    public string msg_devamedilecekfisyok { get; set; }

    public string msg_fisseciniz { get; set; }

    public string msg_guvenlik { get; set; }

    public string msg_internetyok { get; set; }

    public string msg_sifregiriniz { get; set; }

    public string msg_aktarilmisveriler { get; set; }

    public string msg_guncellemealindi { get; set; }

    public string msg_veritabanibakimiyapiliyor { get; set; }

    public string msg_srinobulunamadi { get; set; }

    public string msg_maksimumfiyat { get; set; }

    public string msg_evrakyazdirmahata { get; set; }

    public string msg_yazarkasafisiyazdirmahata { get; set; }

    public string msg_miktarlibarkodtanimlarieksik { get; set; }

    public string msg_yazdirilacakformyok { get; set; }

    public string msg_yazdirmaformusecin { get; set; }

    public string msg_evrakkayittahata { get; set; }

    public string msg_yazarkasafisiyazdirilsinmi { get; set; }

    public string msg_yazarkasafisiyazdiriliyor { get; set; }

    public string msg_yazarkasakagityok { get; set; }

    public string msg_yazarkasabaglantikuruluyor { get; set; }

    public string msg_yazarkasasiciluygundegil { get; set; }

    public string msg_yazarkasaservismodunagececek { get; set; }

    public string msg_yazarkasabekleniyor { get; set; }

    public string msg_yazarkasabaglandi { get; set; }

    public string msg_yazarkasasatissysposfarkli { get; set; }

    public string msg_yazarkasasatissysposfarkliiptlal { get; set; }

    public string msg_indirimgonderirkenhataoldu { get; set; }

    public string msg_islemiptaloldu { get; set; }

    public string msg_islemzamanasimi { get; set; }

    public string msg_yanlisalandabarkodokutuldu { get; set; }

    public string msg_yazarkasabelgetutarsiziptal { get; set; }

    public string msg_yazarkasabaglantisiyokyenidenbaglansinmi { get; set; }

    public string msg_yazarkasafisiyazdirmahatasi { get; set; }

    public string msg_degisiklikleriptaledilecek { get; set; }

    public string msg_evraksecverginoevraknouyari { get; set; }

    /// <summary>
    /// Fetched with its own id, apart from msg_evraksecverginoevraknouyari. The shared stem links
    /// nothing in code, so changing one does not touch the other.
    /// </summary>
    public string msg_evraksecverginoevraknouyari5 { get; set; }

    public string msg_veritabaniolusturulamadi { get; set; }

    public string msg_guncellemesoru { get; set; }

    public string msg_kisayollaryukleniyor { get; set; }

    public string msg_iadeolusturuluyor { get; set; }

    public string msg_islemleribitirin { get; set; }

    public string msg_yetkilisifresiuygundegil { get; set; }

    public string msg_gezgintezgahtardosyasiolustu { get; set; }

    public string msg_gezgintezgahtardosyasiokundu { get; set; }

    public string msg_maksimumiskontoorani { get; set; }

    public string msg_yardimprogramdosyayolubelirt { get; set; }

    public string msg_programacilisihatalioldu { get; set; }

    public string msg_adminmodusor { get; set; }

    /// <summary>
    /// The lvh_, lbl_, db_ and btn_ properties from here on are filled in exactly the same way as
    /// the msg_ ones. The prefixes only group names; Initialize and the constructor treat every
    /// prefix alike.
    /// </summary>
    public string lvh_fisaciklamasi { get; set; }

    public string lvh_fissure { get; set; }

    public string lbl_lblInputBilgiperakende { get; set; }

    public string lbl_lblInputBilgiirsaliye { get; set; }

    public string lbl_lblInputBilgisiparis { get; set; }

    public string lbl_aranacakdegergir { get; set; }

    public string lbl_yetkilisifresiferekmektedir { get; set; }

    public string lbl_bankayayatanpara { get; set; }

    public string lbl_gunluklimiti { get; set; }

    public string lbl_gunlukharcadigi { get; set; }

    public string lbl_kasaavansgiris { get; set; }

    public string lbl_kasaparacikis { get; set; }

    public string lbl_bakiye { get; set; }

    public string lbl_adminmodagec { get; set; }

    public string lbl_satismodagec { get; set; }

    public string lbl_tutar { get; set; }

    public string lbl_veresiye { get; set; }

    public string lbl_alacakkarti { get; set; }

    public string lbl_kartno { get; set; }

    public string lbl_musteriadi { get; set; }

    public string lbl_musterino { get; set; }

    public string lbl_okutulan { get; set; }

    public string lbl_miktar { get; set; }

    public string lbl_alinan { get; set; }

    public string lbl_toplam { get; set; }

    public string lbl_kalan { get; set; }

    /// <summary>
    /// One of three paraustu labels, each with its own id, so each label can be replaced on its own
    /// after construction.
    /// </summary>
    public string lbl_paraustututar { get; set; }

    public string lbl_paraustualinan { get; set; }

    public string lbl_paraustuparaustu { get; set; }

    public string lbl_vardiyakapat { get; set; }

    public string lbl_vardiyaac { get; set; }

    public string lbl_degisenverileraliniyor { get; set; }

    public string lbl_degisenverileralindi { get; set; }

    public string lbl_degisenverileralinamadi { get; set; }

    public string lbl_aktarilacakveri { get; set; }

    public string lbl_aktarilmayanveri { get; set; }

    public string lbl_aktarilmayanverisunucuyok { get; set; }

    public string lbl_gunluklimit { get; set; }

    public string lbl_tanimlikkartibulunamadi { get; set; }

    public string lbl_indirimorani { get; set; }

    public string lbl_tekkartuyelikvar { get; set; }

    public string lbl_tekkartuyelikyok { get; set; }

    public string lbl_tekkartpuan { get; set; }

    public string lbl_tekkartavtutar { get; set; }

    public string lbl_bekleyen { get; set; }

    public string lbl_yemekcekleri { get; set; }

    public string lbl_kredikartlari { get; set; }

    public string lbl_kullanilacakpara { get; set; }

    public string lbl_eldekipuan { get; set; }

    public string db_krediyuklemeislemi { get; set; }

    public string db_bankayayatan { get; set; }

    public string btn_degistir { get; set; }

    public string btn_urunusat { get; set; }

    /// <summary>
    /// This is the last property the constructor assigns. A new text property added above the
    /// constructor needs its own LookupString line there; without one it stays at the empty string
    /// set by Initialize.
    /// </summary>
    public string btn_tamam { get; set; }

    /// <summary>
    /// Takes no arguments, so the texts depend only on what StringResources.GetString returns for
    /// each fixed id while the object is being built. Two instances built at different times may
    /// differ if that source changes in between.
    /// </summary>
    public ClsMessageString()
    {
        // Must run before the assignments below. Initialize writes an empty string into every
        // writable string property, so calling it after the lookups would wipe every fetched text
        // back to "".
        Initialize(this);

        // Assignments run one after another in declaration order. Apart from the entry for
        // msg_uyari and the repeated id for msg_arkaplandaverigonderiliyor, the ids rise from line
        // to line.
        msg_sunucubaglantisiyok = LookupString(98462);
        msg_dildosyasiniguncellenecekeminmisin = LookupString(98530);
        msg_anamakinayaverigonderiliyor = LookupString(98676);
        msg_arkaplandaanamakinayaverigonderiliyor = LookupString(98740);
        msg_carihareketyok = LookupString(98866);
        msg_dosyaolusturuldu = LookupString(98936);
        msg_satislistesibosolamaz = LookupString(98980);
        msg_terminaltanimlariyok = LookupString(99042);
        msg_sirketsubebos = LookupString(99176);
        msg_indirimdetaylari = LookupString(99232);
        msg_tekrardeneyiniz = LookupString(99278);
        msg_syspospersonel = LookupString(99314);
        msg_urunsatisiyapiniz = LookupString(99352);
        msg_bucariborclandirilamaz = LookupString(99394);
        msg_nakitiadesisor = LookupString(99474);
        msg_belgekopyayazdiriliyor = LookupString(99552);
        msg_maliraporyazdiriliyor = LookupString(99638);
        msg_veriaktarimiicinsatissonlandir = LookupString(99718);
        msg_okcfissiniriasildi = LookupString(99838);
        msg_demokayitsiniriaildi = LookupString(99984);
        msg_subetanimlariyok = LookupString(100164);
        msg_kullanicisubetanimlariyok = LookupString(100250);
        msg_hataolustu = LookupString(100364);
        msg_borclandiriliyor = LookupString(100428);
        msg_gunlukharcamalimiti = LookupString(100496);
        msg_harcanantutar = LookupString(100614);
        msg_harcanabilecektutar = LookupString(100670);
        msg_krediyukleyin = LookupString(100738);
        msg_yetersizbakiyemevcutbakiyeniz = LookupString(100800);
        msg_borcriskiasildi = LookupString(100878);
        msg_teraziayarlarihatali = LookupString(100982);
        msg_diskolusturmatamam = LookupString(101044);
        msg_diskolusturmahata = LookupString(101118);
        msg_caribuluanamadi = LookupString(101180);
        msg_cariseciniz = LookupString(101224);
        msg_kkartiseciniz = LookupString(101280);
        msg_sifirdanbuyuk = LookupString(101338);
        msg_Islembasarili = LookupString(101444);
        msg_kkfisitekraryazdirilmaz = LookupString(101506);
        msg_fisdahaonceyazdirilmis = LookupString(101614);
        msg_eksirakamgirilmez = LookupString(101688);
        // Reuses the id already fetched for msg_arkaplandaanamakinayaverigonderiliyor.
        // StringResources.GetString is therefore called twice with that id, and each property
        // stores the result of its own call.
        msg_arkaplandaverigonderiliyor = LookupString(98740);
        msg_askidasatisvar = LookupString(101746);
        msg_yazarkasabaglantisivarraporalinmaz = LookupString(101850);
        msg_giderkartitanimsiz = LookupString(102040);
        msg_zorunlualanlar = LookupString(102102);
        msg_gereklialanlar = LookupString(102174);
        msg_eksikbilgi = LookupString(102236);
        // This id breaks the rising sequence the other lines follow. That changes nothing at run
        // time, because each call stands alone and its order has no effect on the result.
        msg_uyari = LookupString(46928);
        msg_verginotcnoyanlis = LookupString(102262);
        msg_kurguncellemesibulunamadi = LookupString(102308);
        msg_dosyaolustu = LookupString(102394);
        msg_kartokutunuz = LookupString(102436);
        msg_yetersizbakiye = LookupString(102466);
        msg_eminmisiniz = LookupString(102508);
        msg_urunbulunamadi = LookupString(102536);
        msg_stokkartibulunamadi = LookupString(102572);
        msg_kasiyer = LookupString(102620);
        msg_sube = LookupString(102642);
        msg_aktariliyor = LookupString(102658);
        msg_verialinmamis = LookupString(102686);
        msg_xmldosyasiolusturulsunmu = LookupString(102746);
        msg_kullanşicidepohareketleri = LookupString(102810);
        msg_askiyaalacaksatisbulunamadi = LookupString(102988);
        msg_vardiyaacilisiyapiniz = LookupString(103056);
        msg_vardiyaacilisiyapildi = LookupString(103118);
        msg_vardiyaacilisihata = LookupString(103184);
        msg_hatalisifre = LookupString(103256);
        msg_fisbulunamadi = LookupString(103304);
        msg_belgeyazdirmadahata = LookupString(103338);
        msg_askidakisatislarikapatmadanvardiyakapanmaz = LookupString(103394);
        msg_bubarkoddahaonceokutuldu = LookupString(103506);
        msg_satisdosyasiyok = LookupString(103566);
        msg_klasoreerisilmiyor = LookupString(103622);
        msg_yetkilisifredegil = LookupString(103706);
        msg_indirimleruygulanmayacak = LookupString(103784);
        msg_kasiyersecilmemis = LookupString(103882);
        msg_belgeaciklamagirisi = LookupString(103922);
        msg_satisiptaledileceksoru = LookupString(103984);
        msg_bekleyendosyavarsilinsinmi = LookupString(104058);
        msg_kredikartiiadesiyapliyor = LookupString(104120);
        msg_okutulanbarkodkullanilmis = LookupString(104210);
        msg_urunokutmalisiniz = LookupString(104316);
        msg_faturanogirin = LookupString(104372);
        msg_xraporusor = LookupString(104426);
        msg_xraporualiniyor = LookupString(104496);
        msg_xraporualindi = LookupString(104564);
        msg_xraporualirkenhata = LookupString(104602);
        msg_zraporusor = LookupString(104670);
        msg_zraporualiniyor = LookupString(104740);
        msg_zraporualindi = LookupString(104808);
        msg_zraporualirkenhata = LookupString(104846);
        msg_ykislemdurdursor = LookupString(104914);
        msg_ykislemdurduruluyor = LookupString(104986);
        msg_ykislemdurduruldu = LookupString(105062);
        msg_ykislemdurdurhata = LookupString(105106);
        msg_musteriacilsinmi = LookupString(105178);
        msg_islemleritamamlayiniz = LookupString(105244);
        msg_personeldegisti = LookupString(105300);
        msg_probramilebilgisaytarkapanacak = LookupString(105354);
        msg_taksitolaraktahsil = LookupString(105454);
        msg_sysposaktivasyon = LookupString(105520);
        msg_programkapatilacak = LookupString(105568);
        msg_kullanicigirisiyapilmadi = LookupString(105658);
        msg_kullanicipersonelatamasiyok = LookupString(105806);
        msg_kullanicibulunamadi = LookupString(105912);
        msg_personelseilmedi = LookupString(105964);
        msg_sifrezorunlu = LookupString(106006);
        msg_otogiris = LookupString(106070);
        msg_kullanicisecilmedi = LookupString(106118);
        msg_subesecilmedi = LookupString(106170);
        msg_lisansolusturmahata = LookupString(106212);
        // The msg_lisans401 to msg_lisans408 lines use ids that grow by uneven steps. Read each id
        // from its own line rather than deriving it from a neighbour.
        msg_lisans401 = LookupString(106282);
        msg_lisans402 = LookupString(106342);
        msg_lisans403 = LookupString(106394);
        msg_lisans404 = LookupString(106470);
        msg_lisans405 = LookupString(106542);
        msg_lisans406 = LookupString(106614);
        msg_lisans407 = LookupString(106686);
        msg_lisans408 = LookupString(106768);
        msg_lisansdefault = LookupString(106846);
        msg_smsonaykodu = LookupString(106904);
        msg_buyukdegergirdiniz = LookupString(106962);
        msg_paraustu = LookupString(107020);
        msg_paraustudovizcinsinden = LookupString(107046);
        msg_dovizfuncellemehata = LookupString(107108);
        msg_dovizkursifirolamaz = LookupString(107176);
        msg_puantoplamyuksekolamaz = LookupString(107224);
        msg_girilen = LookupString(107350);
        msg_fistoplamindanfazlakartcekilmez = LookupString(107376);
        msg_fisintamaminaindirimyapilamaz = LookupString(107458);
        msg_tanimlananecokindirim = LookupString(107574);
        msg_fazlatahsilatyaptiniz = LookupString(107752);
        msg_eksiktahsilatyaptiniz = LookupString(107882);
        msg_sirketsubetanimlariyok = LookupString(108012);
        msg_tekkartgsmnumarasi = LookupString(108132);
        msg_tekkartadsoyadgir = LookupString(108194);
        msg_tekkartsifregonderilmedi = LookupString(108248);
        msg_efatura = LookupString(108292);
        msg_earsiv = LookupString(108312);
        msg_islemyapiliyor = LookupString(108330);
        msg_tumuaktariliyor = LookupString(108416);
        msg_kayityapilmadi = LookupString(108460);
        msg_efaturatanimlariyok = LookupString(108522);
        msg_subegrupkoduyok = LookupString(108612);
        msg_alacakkartibulunamadi = LookupString(108752);
        msg_kurlaranamakinadanalinsinmi = LookupString(108852);
        msg_kurlaranamakinadagunceldegil = LookupString(108962);
        msg_efaturabelgenouygundegil = LookupString(109048);
        msg_devamedilecekfisyok = LookupString(109122);
        msg_fisseciniz = LookupString(109174);
        msg_guvenlik = LookupString(109202);
        msg_internetyok = LookupString(109222);
        msg_sifregiriniz = LookupString(109250);
        msg_aktarilmisveriler = LookupString(109280);
        msg_guncellemealindi = LookupString(109368);
        msg_veritabanibakimiyapiliyor = LookupString(109470);
        msg_srinobulunamadi = LookupString(109534);
        msg_maksimumfiyat = LookupString(109626);
        msg_evrakyazdirmahata = LookupString(109718);
        msg_yazarkasafisiyazdirmahata = LookupString(109770);
        msg_miktarlibarkodtanimlarieksik = LookupString(109858);
        msg_yazdirilacakformyok = LookupString(109958);
        msg_yazdirmaformusecin = LookupString(110120);
        msg_evrakkayittahata = LookupString(110192);
        msg_yazarkasafisiyazdirilsinmi = LookupString(110238);
        msg_yazarkasafisiyazdiriliyor = LookupString(110306);
        msg_yazarkasakagityok = LookupString(110368);
        msg_yazarkasabaglantikuruluyor = LookupString(110418);
        msg_yazarkasasiciluygundegil = LookupString(110494);
        msg_yazarkasaservismodunagececek = LookupString(110546);
        msg_yazarkasabekleniyor = LookupString(110658);
        msg_yazarkasabaglandi = LookupString(110694);
        msg_yazarkasasatissysposfarkli = LookupString(110760);
        msg_yazarkasasatissysposfarkliiptlal = LookupString(110910);
        msg_indirimgonderirkenhataoldu = LookupString(110984);
        msg_islemiptaloldu = LookupString(111062);
        msg_islemzamanasimi = LookupString(111098);
        msg_yanlisalandabarkodokutuldu = LookupString(111142);
        msg_yazarkasabelgetutarsiziptal = LookupString(111204);
        msg_yazarkasabaglantisiyokyenidenbaglansinmi = LookupString(111294);
        msg_yazarkasafisiyazdirmahatasi = LookupString(111412);
        msg_degisiklikleriptaledilecek = LookupString(111580);
        msg_evraksecverginoevraknouyari = LookupString(111676);
        msg_evraksecverginoevraknouyari5 = LookupString(111924);
        msg_veritabaniolusturulamadi = LookupString(112168);
        msg_guncellemesoru = LookupString(112382);
        msg_kisayollaryukleniyor = LookupString(112812);
        msg_iadeolusturuluyor = LookupString(112866);
        msg_islemleribitirin = LookupString(112924);
        msg_yetkilisifresiuygundegil = LookupString(112990);
        msg_gezgintezgahtardosyasiolustu = LookupString(113056);
        msg_gezgintezgahtardosyasiokundu = LookupString(113134);
        msg_maksimumiskontoorani = LookupString(113204);
        msg_yardimprogramdosyayolubelirt = LookupString(113312);
        msg_programacilisihatalioldu = LookupString(113458);
        msg_adminmodusor = LookupString(113614);
        // From here the lvh_, lbl_, db_ and btn_ properties are assigned in the same order they
        // are declared above, continuing the same rising run of ids.
        lvh_fisaciklamasi = LookupString(113688);
        lvh_fissure = LookupString(113716);
        lbl_lblInputBilgiperakende = LookupString(113728);
        lbl_lblInputBilgiirsaliye = LookupString(113762);
        lbl_lblInputBilgisiparis = LookupString(113798);
        lbl_aranacakdegergir = LookupString(113830);
        lbl_yetkilisifresiferekmektedir = LookupString(113878);
        lbl_bankayayatanpara = LookupString(113968);
        lbl_gunluklimiti = LookupString(114008);
        lbl_gunlukharcadigi = LookupString(114042);
        lbl_kasaavansgiris = LookupString(114080);
        lbl_kasaparacikis = LookupString(114132);
        lbl_bakiye = LookupString(114168);
        lbl_adminmodagec = LookupString(114188);
        lbl_satismodagec = LookupString(114218);
        lbl_tutar = LookupString(114252);
        lbl_veresiye = LookupString(114272);
        lbl_alacakkarti = LookupString(114306);
        lbl_kartno = LookupString(114368);
        lbl_musteriadi = LookupString(114386);
        lbl_musterino = LookupString(114412);
        lbl_okutulan = LookupString(114436);
        lbl_miktar = LookupString(114462);
        lbl_alinan = LookupString(114484);
        lbl_toplam = LookupString(114506);
        lbl_kalan = LookupString(114528);
        lbl_paraustututar = LookupString(114548);
        lbl_paraustualinan = LookupString(114584);
        lbl_paraustuparaustu = LookupString(114614);
        lbl_vardiyakapat = LookupString(114650);
        lbl_vardiyaac = LookupString(114680);
        lbl_degisenverileraliniyor = LookupString(114704);
        lbl_degisenverileralindi = LookupString(114762);
        lbl_degisenverileralinamadi = LookupString(114816);
        lbl_aktarilacakveri = LookupString(114882);
        lbl_aktarilmayanveri = LookupString(114994);
        lbl_aktarilmayanverisunucuyok = LookupString(115100);
        lbl_gunluklimit = LookupString(115200);
        lbl_tanimlikkartibulunamadi = LookupString(115246);
        lbl_indirimorani = LookupString(115326);
        lbl_tekkartuyelikvar = LookupString(115360);
        lbl_tekkartuyelikyok = LookupString(115428);
        lbl_tekkartpuan = LookupString(115496);
        lbl_tekkartavtutar = LookupString(115530);
        lbl_bekleyen = LookupString(115572);
        lbl_yemekcekleri = LookupString(115598);
        lbl_kredikartlari = LookupString(115628);
        lbl_kullanilacakpara = LookupString(115660);
        lbl_eldekipuan = LookupString(115698);
        db_krediyuklemeislemi = LookupString(115754);
        db_bankayayatan = LookupString(115798);
        btn_degistir = LookupString(115836);
        btn_urunusat = LookupString(115856);
        // After this line the object is complete and the constructor does nothing more. Any later
        // change to a text comes from a caller using a property setter.
        btn_tamam = LookupString(115884);
    }

    /// <summary>
    /// Static and internal, so code in the same assembly can fetch a single text by id without
    /// building a whole ClsMessageString. It adds no caching or fallback and returns what
    /// StringResources.GetString gives back, unchanged.
    /// </summary>
    internal static string LookupString(int id)
    {
        // Any exception raised here leaves the constructor, so one bad id stops the whole instance
        // from being built.
        return StringResources.GetString(id);
    }

    // Texts the screens read that have no line in the constructor; Initialize leaves them empty.
    public string AdminMode { get; set; }

    /// <summary>
    /// Like every property in this block, it is reset to "" by Initialize because it is public,
    /// writable and typed string. No assignment follows, so "" is its value until a caller sets it.
    /// </summary>
    public string AdminModeQuestion { get; set; }

    public string AutoSend5Baslik { get; set; }

    public string AutoSend6 { get; set; }

    public string AyniSifreBirdenFazla { get; set; }

    public string BaglantiAyarlariYok { get; set; }

    public string BaglantiHatasi { get; set; }

    public string CancelingOperation { get; set; }

    public string Caption_KasaAvans { get; set; }

    public string Caption_KasaCikis { get; set; }

    public string Caption_SLD { get; set; }

    public string Guncelleme { get; set; }

    public string GuncellemeSorusu { get; set; }

    /// <summary>
    /// Not the same property as msg_hatalisifre. On a fresh object, Initialize sets both to "". The
    /// constructor then replaces only msg_hatalisifre with the text for its id, so this property
    /// still reads "".
    /// </summary>
    public string HataliSifre { get; set; }

    public string Hosgeldiniz { get; set; }

    /// <summary>
    /// Differs from msg_kullanicibulunamadi in prefix and case, so it is a separate property. Only
    /// the msg_ one is assigned in the constructor, and this one reads "" until set.
    /// </summary>
    public string KullaniciBulunamadi { get; set; }

    public string KullaniciSeciniz { get; set; }

    public string LisansKaydedildi { get; set; }

    public string Msg_IslemlerTamamlanmadi { get; set; }

    public string OperationStopError { get; set; }

    public string OperationStopped { get; set; }

    public string OperationStopping { get; set; }

    public string PosSeciniz { get; set; }

    public string SetServerEIslemLastNo { get; set; }

    /// <summary>
    /// Separate from msg_sifregiriniz, which is the one the constructor fills. A caller reading
    /// this property on a new object gets "", not the fetched text.
    /// </summary>
    public string SifreGiriniz { get; set; }

    /// <summary>
    /// Separate from msg_sube. A freshly built object returns "" here and the fetched text from
    /// msg_sube.
    /// </summary>
    public string Sube { get; set; }

    public string SwitchToSalesMode { get; set; }

    public string UnclosedSalesExist { get; set; }

    public string UsbAnahtarBulundu { get; set; }

    public string XReportError { get; set; }

    public string XReportReadError { get; set; }

    public string XReportReadFinished { get; set; }

    public string XReportReading { get; set; }

    public string YetkiYok { get; set; }

    public string ZReportError { get; set; }

    public string ZReportReadError { get; set; }

    public string ZReportReadFinished { get; set; }

    public string ZReportReading { get; set; }

    public string mHT10278_MusteriSenetBinary { get; set; }

    public string mHT10279_BankaKartBinary { get; set; }

    public string mT190_SearchingEvrakToSend { get; set; }

    public string mT191_ErrorInEvrakSend { get; set; }

    /// <summary>
    /// Gives every text property an empty value before the constructor assigns its texts, so a text
    /// without a line there reads as "" rather than null.
    /// </summary>
    private static void Initialize(ClsMessageString target)
    {
        // GetProperties with no arguments returns public properties only, so a private or internal
        // string property is never visited and starts as null. A new public string property with a
        // setter, wherever it is declared in the class, is picked up without any change here.
        foreach (System.Reflection.PropertyInfo property in typeof(ClsMessageString).GetProperties())
        {
            // Needs the exact type string and a setter. SetValue on a getter-only property throws,
            // so CanWrite keeps the loop from failing on one. Properties of any other type are
            // left at their defaults.
            if (property.PropertyType == typeof(string) && property.CanWrite)
            {
                // The third argument is the index list. Null fits because none of the properties
                // here takes parameters, and the same empty string is written into each one.
                property.SetValue(target, string.Empty, null);
            }
        }
    }

    /// <summary>
    /// Returns "" for every id, including ids used in the constructor. The id is never read and no
    /// property is consulted, so the result does not depend on Initialize, the constructor or any
    /// setter.
    /// </summary>
    public string GetMsg(int id)
    {
        return string.Empty;
    }

    /// <summary>
    /// Returns "" on every call and reads no property, so its result does not change when a text
    /// property is set.
    /// </summary>
    public string GetConfirmMessage()
    {
        return string.Empty;
    }

    /// <summary>
    /// Always returns "" and touches no state. Calling it before or after construction work gives
    /// the same result.
    /// </summary>
    public string GetCloseProgramMessage()
    {
        return string.Empty;
    }
}
