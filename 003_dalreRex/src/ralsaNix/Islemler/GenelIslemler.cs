/*
 * Builds a display description for a movement time range from text pieces looked up through Metin,
 * turns an image into a byte array by way of a memory stream, and chains overloads of
 * DataTableRowEkraniaAktarmaIcinHazirla that fill in default arguments.
 */
namespace ralsaNix.Islemler
{
    internal partial class GenelIslemler
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string HareketZamanlariAciklama(dravoZo.HareketZamanlari e)
        {
            // g holds the label for the range; it stays empty for any value without a branch
            // below, such as Tumu.
            string g = "";
            string o = "";

            if (e == dravoZo.HareketZamanlari.Devir)
            {
                g = (string)Metin(3132);
            }
            else if (e == dravoZo.HareketZamanlari.BirHafta)
            {
                g = (string)Metin(13458);
            }
            else if (e == dravoZo.HareketZamanlari.BirAy)
            {
                g = (string)Metin(74190);
            }
            else if (e == dravoZo.HareketZamanlari.Ikiay)
            {
                g = (string)Metin(74198);
            }
            else if (e == dravoZo.HareketZamanlari.UcAy)
            {
                g = (string)Metin(74206);
            }

            // Only matched ranges build this middle part, with g filling its two slots in the array.
            if (g != "")
            {
                string[] values = new string[7]
                {
                    (string)Metin(76846),
                    g,
                    (string)Metin(76946),
                    (string)MetneCevir(qdRsIUF8er),
                    (string)Metin(75022),
                    g,
                    (string)Metin(77482)
                };
                o = string.Concat(values);
            }

            // This is true after the Devir branch, so carry-over gets its own suffix. Unmatched
            // ranges leave o empty at this point.
            if (g == (string)Metin(3132))
            {
                o = o + (string)Metin(77562) + (string)MetneCevir(qdRsIUF8er);
            }

            // The outer pieces are added in every case, so even an unmatched range returns a
            // non-empty string made only of these wrapper pieces.
            o = (string)Metin(20668) + o + (string)Metin(16296);
            o = o + (string)Metin(75698);
            return o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] DosyaSeklineCevir(System.Drawing.Image e)
        {
            System.IO.MemoryStream g = default;
            byte[] o = default;
            // The stream is created here and filled by ResimFormati's chosen format in the next
            // call; it is not disposed in this method.
            g = new System.IO.MemoryStream();
            ResmiKaydet(e, g, ResimFormati());
            // The result comes from the stream's contents after saving, so its bytes depend on the
            // format ResimFormati returns.
            o = (byte[])AkisiDiziyeCevir(g);
            return o;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string DataTableRowEkraniaAktarmaIcinHazirla(string e, string[] g, string[] o, bool p, string s, System.Collections.ArrayList t)
        {
            // Callers without a range get HareketZamanlari.Tumu.
            return DataTableRowEkraniaAktarmaIcinHazirla(e, g, o, p, s, t, dravoZo.HareketZamanlari.Tumu);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string DataTableRowEkraniaAktarmaIcinHazirla(string e, string[] g, string[] o, bool p, string s, System.Collections.ArrayList t, dravoZo.HareketZamanlari x)
        {
            // An empty string is inserted as the extra argument between s and t when forwarding to
            // the eight-parameter overload.
            return DataTableRowEkraniaAktarmaIcinHazirla(e, g, o, p, s, "", t, x);
        }
    }
}
