/*
 * Types nested in YazarKasa: public accessors for the bank payment result, parameter holders for a
 * sale line, a payment and a document close, and enums for document type, payment type, error code
 * and device model. Several enums add second names that share another member's number, so both
 * names convert to the same integer. A switch over such an enum cannot list both names of one
 * value as separate cases. ToString on a shared value may return either name.
 */
namespace YazarKasaDll
{
    public partial class YazarKasa
    {
        public partial class BankPayReturn
        {
            /// <summary>
            /// Each property below forwards to the backing field of its name, declared in the other
            /// part of this partial class.
            /// </summary>
            public string PROCESSTYPE
            {
                get { return processType; }
                set { processType = value; }
            }

            public string REFERENCENUMBER
            {
                get { return referenceNumber; }
                set { referenceNumber = value; }
            }

            public string RESPONSECODE
            {
                get { return responseCode; }
                set { responseCode = value; }
            }

            public string STANNUM
            {
                get { return stanNum; }
                set { stanNum = value; }
            }

            public string TERMINALID
            {
                get { return terminalId; }
                set { terminalId = value; }
            }

            public string TRANDATE
            {
                get { return tranDate; }
                set { tranDate = value; }
            }

            public string TRANTIME
            {
                get { return tranTime; }
                set { tranTime = value; }
            }

            public string ZNUM
            {
                get { return zNum; }
                set { zNum = value; }
            }

            public string EJNUM
            {
                get { return ejNum; }
                set { ejNum = value; }
            }

            public string RECEIPTNO
            {
                get { return receiptNo; }
                set { receiptNo = value; }
            }
        }

        /// <summary>
        /// Text fields default to "" rather than null. discountRate and discountAmount are double
        /// while Miktar and Fiyat are decimal, so arithmetic that mixes them needs an explicit
        /// cast.
        /// </summary>
        public class YazarKasaSatisParam
        {
            public string GUID = "";
            public int PluNo = 0;
            /// <summary>
            /// Miktar and Fiyat have no initializer and start at 0.
            /// </summary>
            public decimal Miktar;
            public decimal Fiyat;
            public string UrunAdi = "";
            public int Departman = 0;
            public double discountRate = 0d;
            public string birim = "";
            public double discountAmount = 0d;
            public string ItemNoteLine1 = "";
            public string ItemNoteLine2 = "";
            public int RowNo = 0;
        }

        public class YazarKasaTahsilatParam
        {
            public string GUID = "";
            /// <summary>
            /// Has no initializer, so a new instance starts at Nakit (0), the enum's zero value.
            /// </summary>
            public YazarKasa.OdemeTipi OdemeTipi;
            public int KrediKartiNo = 0;
            public decimal Tutar;
            public decimal KDVToplam;
            public decimal NakitTahsilat;
            public decimal KKartiTahsilat;
            public decimal Cek;
            public string FisSonuMesaji = "";
            /// <summary>
            /// IadeMi starts false; IadeToplam has no initializer and starts at 0.
            /// </summary>
            public bool IadeMi = false;
            public decimal IadeToplam;
            public string ZNo = "";
            public string FisNo = "";
            public string EjNo = "";
        }

        public class YazarKasaBelgeKapatParam
        {
            /// <summary>
            /// GUID is the only field here without an initializer, so it stays null until set,
            /// unlike the "" defaults elsewhere.
            /// </summary>
            public string GUID;
            public string FisSonuMesaji = "";
            /// <summary>
            /// A new close request defaults to Fis (1), with no BelgeBaslatInfo attached.
            /// </summary>
            public YazarKasa.BelgeTipi BT = YazarKasa.BelgeTipi.Fis;
            public YazarKasa.BelgeBaslatInfo BBI = null;
            public string YKTitle = "";
            /// <summary>
            /// Both counts are unsigned and start at 1.
            /// </summary>
            public uint SlipCount = 1u;
            public uint printDeliveryNote = 1u;
        }

        /// <summary>
        /// Satis, EFatura, EArsiv, ReturnSale and YemekKarti reuse 1, 3, 4, 5 and 6, so casting 5
        /// gives a value equal to both GPS and ReturnSale.
        /// </summary>
        public enum BelgeTipi
        {
            Fis = 1,
            Fatura = 2,
            eFatura = 3,
            eArsiv = 4,
            GPS = 5,
            YemeKCeki = 6,
            Irsaliye = 7,
            BilgiFisi = 8,
            // The main program's names for the types above.
            Satis = Fis,
            EFatura = eFatura,
            EArsiv = eArsiv,
            ReturnSale = GPS,
            YemekKarti = YemeKCeki,
        }

        /// <summary>
        /// Values skip three and four; OpenAccount matches AcikHesap in OdemeTipi at five and Mixed
        /// matches Karma_Odeme at seven.
        /// </summary>
        public enum GpsPaymentType
        {
            Cash = 1,
            Card = 2,
            OpenAccount = 5,
            Mixed = 7,
        }

        public enum HataKod
        {
            /// <summary>
            /// Basarili shares 0 with Calisiyor, so a test for 0 matches both names. GenelHata is
            /// -1 and ServisModu is 1.
            /// </summary>
            Calisiyor = 0,
            Basarili = Calisiyor,
            GenelHata = -1,
            ServisModu = 1,
        }

        public enum OdemeTipi
        {
            /// <summary>
            /// Values run from 0 to 7 with no gaps.
            /// </summary>
            Nakit = 0,
            Kredi = 1,
            Cek = 2,
            Döviz = 3,
            YemekCeki = 4,
            AcikHesap = 5,
            Odemesiz = 6,
            Karma_Odeme = 7,
            // The main program's names for the types above.
            Kredi_Karti = Kredi,
            Yemek_KartiB = YemekCeki,
        }

        public enum YazarKasaModel
        {
            /// <summary>
            /// Models are numbered 0 to 9.
            /// </summary>
            HuginFt202 = 0,
            InterINPOS = 1,
            OlivettiDRANOTRO990 = 2,
            OlivettiMx975 = 3,
            Profilo = 4,
            IngenicoIDE280 = 5,
            EkuzV2 = 6,
            IngenicoWeb = 7,
            Pavo = 8,
            RawBilgi = 9,
            // The main program's names for the models above.
            Hugin = HuginFt202,
            Ingenico = IngenicoIDE280,
        }
    }
}
