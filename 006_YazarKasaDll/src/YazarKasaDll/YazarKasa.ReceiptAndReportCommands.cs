/*
 * Forwards seven public commands to whichever of six driver objects matches YKModel, and returns
 * that driver's result unchanged. Every method follows the same pattern. It first compares YKModel
 * against the six model values, then an if/else chain calls the same-named method on the matching
 * driver. YKModel is the only state these methods read, so it must hold the intended model before
 * any call. A value matching none of the six calls no driver and yields a fixed fallback (-1, true
 * or "7552"), so no exception is raised for an unknown model.
 */
using YazarKasaDll;

namespace YazarKasaDll
{
    public partial class YazarKasa
    {
        /// <summary>
        /// The txtdesc string goes to the matching driver's YazarKasaAciklamaYaz as given, with no
        /// null or length check at this level. The result is that driver's int code, or -1 when
        /// YKModel matched none of the six models.
        /// </summary>
        public int YazarKasaAciklamaYaz(string txtdesc)
        {
            // YKModel holds one value at a time, so at most one of these flags can be true. The
            // order of the else-if branches below therefore never changes which driver runs. All
            // six comparisons are computed even though only one branch is taken.
            bool HuginCheck = YKModel == YazarKasaModel.HuginFt202;
            bool InterCheck = YKModel == YazarKasaModel.InterINPOS;
            bool OlivettiDRANOTROCheck = YKModel == YazarKasaModel.OlivettiDRANOTRO990;
            bool OlivettiMxCheck = YKModel == YazarKasaModel.OlivettiMx975;
            bool ProfiloCheck = YKModel == YazarKasaModel.Profilo;
            bool IngenicoCheck = YKModel == YazarKasaModel.IngenicoIDE280;
            int responseCode;

            if (HuginCheck)
                responseCode = HuginKasa.YazarKasaAciklamaYaz(txtdesc);
            else if (InterCheck)
                responseCode = InterKasa.YazarKasaAciklamaYaz(txtdesc);
            else if (OlivettiDRANOTROCheck)
                responseCode = OlivettiDRANOTRO990.YazarKasaAciklamaYaz(txtdesc);
            else if (OlivettiMxCheck)
                responseCode = OlivettiMx975.YazarKasaAciklamaYaz(txtdesc);
            else if (ProfiloCheck)
                responseCode = Profilo.YazarKasaAciklamaYaz(txtdesc);
            else if (IngenicoCheck)
                responseCode = IngenicoKasa.YazarKasaAciklamaYaz(txtdesc);
            else 
            responseCode = -1;
            // Only the final else branch assigns -1 here. Every other path returns the driver's
            // value without interpreting it.
            return responseCode;
        }

        /// <summary>
        /// Personel is forwarded only to the InterKasa and OlivettiMx975 drivers. The other four
        /// drivers get an argument-free YazarKasaXPrintEJReport call. For example, with YKModel
        /// equal to Profilo, any Personel value, null included, produces the same call.
        /// </summary>
        public int YazarKasaXPrintEJReport(string Personel)
        {
            bool HuginCheck = YKModel == YazarKasaModel.HuginFt202;
            bool InterCheck = YKModel == YazarKasaModel.InterINPOS;
            bool OlivettiDRANOTROCheck = YKModel == YazarKasaModel.OlivettiDRANOTRO990;
            bool OlivettiMxCheck = YKModel == YazarKasaModel.OlivettiMx975;
            bool ProfiloCheck = YKModel == YazarKasaModel.Profilo;
            bool IngenicoCheck = YKModel == YazarKasaModel.IngenicoIDE280;
            int responseCode;

            // The branch order mirrors the other methods. Any new model needs its own flag above
            // and a branch here, or it falls through to -1.
            if (HuginCheck)
                responseCode = HuginKasa.YazarKasaXPrintEJReport();
            else if (InterCheck)
                responseCode = InterKasa.YazarKasaXPrintEJReport(Personel);
            else if (OlivettiDRANOTROCheck)
                responseCode = OlivettiDRANOTRO990.YazarKasaXPrintEJReport();
            else if (OlivettiMxCheck)
                responseCode = OlivettiMx975.YazarKasaXPrintEJReport(Personel);
            else if (ProfiloCheck)
                responseCode = Profilo.YazarKasaXPrintEJReport();
            else if (IngenicoCheck)
                responseCode = IngenicoKasa.YazarKasaXPrintEJReport();
            else
                responseCode = -1;

            return responseCode;
        }

        /// <summary>
        /// Returns the matching driver's bool. An unmatched model gets true rather than a distinct
        /// error value. A caller therefore cannot tell the no-driver case apart from a driver that
        /// answered true.
        /// </summary>
        public bool YazarKasaKagitKontrol()
        {
            bool HuginCheck = YKModel == YazarKasaModel.HuginFt202;
            bool InterCheck = YKModel == YazarKasaModel.InterINPOS;
            bool OlivettiDRANOTROCheck = YKModel == YazarKasaModel.OlivettiDRANOTRO990;
            bool OlivettiMxCheck = YKModel == YazarKasaModel.OlivettiMx975;
            bool ProfiloCheck = YKModel == YazarKasaModel.Profilo;
            bool IngenicoCheck = YKModel == YazarKasaModel.IngenicoIDE280;
            bool responseCode;

            if (HuginCheck)
                responseCode = HuginKasa.YazarKasaKagitKontrol();
            else if (InterCheck)
                responseCode = InterKasa.YazarKasaKagitKontrol();
            else if (OlivettiDRANOTROCheck)
                responseCode = OlivettiDRANOTRO990.YazarKasaKagitKontrol();
            else if (OlivettiMxCheck)
                responseCode = OlivettiMx975.YazarKasaKagitKontrol();
            else if (ProfiloCheck)
                responseCode = Profilo.YazarKasaKagitKontrol();
            else if (IngenicoCheck)
                responseCode = IngenicoKasa.YazarKasaKagitKontrol();
            else
                responseCode = true;
            // The fallback true is set only when no flag matched. It does not come from querying
            // any device.
            return responseCode;
        }

        /// <summary>
        /// discounttotal is handed unchanged to every driver, with no sign or range check here.
        /// Unlike the int-returning methods, the result is a string, so the unmatched case is
        /// signalled by a fixed text value instead of -1.
        /// </summary>
        public string YazarKasaFisSonuIndirimiYap(decimal discounttotal)
        {
            bool HuginCheck = YKModel == YazarKasaModel.HuginFt202;
            bool InterCheck = YKModel == YazarKasaModel.InterINPOS;
            bool OlivettiDRANOTROCheck = YKModel == YazarKasaModel.OlivettiDRANOTRO990;
            bool OlivettiMxCheck = YKModel == YazarKasaModel.OlivettiMx975;
            bool ProfiloCheck = YKModel == YazarKasaModel.Profilo;
            bool IngenicoCheck = YKModel == YazarKasaModel.IngenicoIDE280;
            string responseCode;

            if (HuginCheck)
                responseCode = HuginKasa.YazarKasaFisSonuIndirimiYap(discounttotal);
            else if (InterCheck)
                responseCode = InterKasa.YazarKasaFisSonuIndirimiYap(discounttotal);
            else if (OlivettiDRANOTROCheck)
                responseCode = OlivettiDRANOTRO990.YazarKasaFisSonuIndirimiYap(discounttotal);
            else if (OlivettiMxCheck)
                responseCode = OlivettiMx975.YazarKasaFisSonuIndirimiYap(discounttotal);
            else if (ProfiloCheck)
                responseCode = Profilo.YazarKasaFisSonuIndirimiYap(discounttotal);
            else if (IngenicoCheck)
                responseCode = IngenicoKasa.YazarKasaFisSonuIndirimiYap(discounttotal);
            else
                responseCode = "7552";
            // "7552" is produced only by the final else branch. A caller comparing against it is
            // only detecting the unmatched-model case, not anything a driver returned.
            return responseCode;

        }

        /// <summary>
        /// Takes no input and calls the parameterless YazarKasaIslemDurdur of the matching driver.
        /// This returns its int result, or -1 when no model matched.
        /// </summary>
        public int YazarKasaIslemDurdur()
        {
            bool HuginCheck = YKModel == YazarKasaModel.HuginFt202;
            bool InterCheck = YKModel == YazarKasaModel.InterINPOS;
            bool OlivettiDRANOTROCheck = YKModel == YazarKasaModel.OlivettiDRANOTRO990;
            bool OlivettiMxCheck = YKModel == YazarKasaModel.OlivettiMx975;
            bool ProfiloCheck = YKModel == YazarKasaModel.Profilo;
            bool IngenicoCheck = YKModel == YazarKasaModel.IngenicoIDE280;
            int responseCode;

            if (HuginCheck)
                responseCode = HuginKasa.YazarKasaIslemDurdur();
            else if (InterCheck)
                responseCode = InterKasa.YazarKasaIslemDurdur();
            else if (OlivettiDRANOTROCheck)
                responseCode = OlivettiDRANOTRO990.YazarKasaIslemDurdur();
            else if (OlivettiMxCheck)
                responseCode = OlivettiMx975.YazarKasaIslemDurdur();
            else if (ProfiloCheck)
                responseCode = Profilo.YazarKasaIslemDurdur();
            else if (IngenicoCheck)
                responseCode = IngenicoKasa.YazarKasaIslemDurdur();
            else
                responseCode = -1;
            return responseCode;
        }

        /// <summary>
        /// Personel reaches only the OlivettiMx975 driver here. InterKasa gets it for the X report
        /// above but not for this call, so the two report methods do not treat the same argument
        /// alike.
        /// </summary>
        public int YazarKasaZPrintEJReport(string Personel)
        {
            bool HuginCheck = YKModel == YazarKasaModel.HuginFt202;
            bool InterCheck = YKModel == YazarKasaModel.InterINPOS;
            bool OlivettiDRANOTROCheck = YKModel == YazarKasaModel.OlivettiDRANOTRO990;
            bool OlivettiMxCheck = YKModel == YazarKasaModel.OlivettiMx975;
            bool ProfiloCheck = YKModel == YazarKasaModel.Profilo;
            bool IngenicoCheck = YKModel == YazarKasaModel.IngenicoIDE280;
            int responseCode;

            // Five of the six branches ignore Personel. A non-empty value passed with those models
            // has no effect at this level.
            if (HuginCheck)
                responseCode = HuginKasa.YazarKasaZPrintEJReport();
            else if (InterCheck)
                responseCode = InterKasa.YazarKasaZPrintEJReport();
            else if (OlivettiDRANOTROCheck)
                responseCode = OlivettiDRANOTRO990.YazarKasaZPrintEJReport();
            else if (OlivettiMxCheck)
                responseCode = OlivettiMx975.YazarKasaZPrintEJReport(Personel);
            else if (ProfiloCheck)
                responseCode = Profilo.YazarKasaZPrintEJReport();
            else if (IngenicoCheck)
                responseCode = IngenicoKasa.YazarKasaZPrintEJReport();
            else
                responseCode = -1;

            // Returns -1 only from the unmatched branch. Driver codes come back as-is.
            return responseCode;
        }

        /// <summary>
        /// Barcode text is passed through untouched to every model's YazarKasaBarkodYaz; no length or
        /// null check happens at this level, so validation, if any, is left to each driver.
        /// </summary>
        public int YazarKasaBarkodYaz(string Barcode)
        {
            bool HuginCheck = YKModel == YazarKasaModel.HuginFt202;
            bool InterCheck = YKModel == YazarKasaModel.InterINPOS;
            bool OlivettiDRANOTROCheck = YKModel == YazarKasaModel.OlivettiDRANOTRO990;
            bool OlivettiMxCheck = YKModel == YazarKasaModel.OlivettiMx975;
            bool ProfiloCheck = YKModel == YazarKasaModel.Profilo;
            bool IngenicoCheck = YKModel == YazarKasaModel.IngenicoIDE280;
            int responseCode;

            // Each branch forwards the same Barcode reference, so every driver sees exactly the
            // string the caller supplied.
            if (HuginCheck)
                responseCode = HuginKasa.YazarKasaBarkodYaz(Barcode);
            else if (InterCheck)
                responseCode = InterKasa.YazarKasaBarkodYaz(Barcode);
            else if (OlivettiDRANOTROCheck)
                responseCode = OlivettiDRANOTRO990.YazarKasaBarkodYaz(Barcode);
            else if (OlivettiMxCheck)
                responseCode = OlivettiMx975.YazarKasaBarkodYaz(Barcode);
            else if (ProfiloCheck)
                responseCode = Profilo.YazarKasaBarkodYaz(Barcode);
            else if (IngenicoCheck)
                responseCode = IngenicoKasa.YazarKasaBarkodYaz(Barcode);
            else
                responseCode = -1;
            // -1 marks the case where YKModel matched none of the six model values and no driver
            // was called.
            return responseCode;
        }
    }
}
