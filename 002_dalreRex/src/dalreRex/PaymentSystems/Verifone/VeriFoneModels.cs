/*
 * Plain request models for two terminal operations. Each constructor presets the operation type,
 * so callers fill in only the remaining fields, such as the request reference number.
 */
namespace dalreRex.PaymentSystems.Verifone
{
    public class VeriFoneModels
    {
        public class Satis
        {
            public string IslemTipi { get; set; }

            public string SatisTipi { get; set; }

            public string Tutar { get; set; }

            public string IstekReferansNumarasi { get; set; }
            public Satis()
            {
                IslemTipi = "Auth";
                SatisTipi = "SALE";
            }
        }

        public class GunSonu
        {
            public string IslemTipi { get; set; }

            public string IstekReferansNumarasi { get; set; }
            public string AcquirerBankaId { get; set; }

            public GunSonu()
            {
                IslemTipi = "GunSonu";
                // The acquirer bank id defaults to "41", but callers can still overwrite it after
                // construction.
                AcquirerBankaId = "41";
            }
        }
    }
}
