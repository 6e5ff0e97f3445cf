/*
 * Builds a SQL filter text for a movement period, turns an image into a byte array, and forwards
 * record queries to GWUsb93OGU. The filter is assembled from pieces returned by
 * IDLmNxy9YDx7dmJhAnq, placed around a start-date string and the value that Ud0scMyuUbdJxX1Yt7K
 * yields for Context. GetRecordsText fixes the period to Tumu and calls GetRecordsForPeriod, which
 * passes everything on with one extra empty string.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;

namespace mJRwogmGxMYaoTs3ra
{
    internal partial class L4ddtlordHrUIDJWI4
    {
        /// <summary>
        /// Only the five periods checked here get a start date; any other period, Tumu included,
        /// leaves startDate empty, so the first block and the HareketTarihi comparison are both
        /// skipped.
        /// </summary>
        private string i2wsd9Sec7(dravoZo.HareketZamanlari period)
        {
            string startDate = "";
            string condition = "";
            if (period == dravoZo.HareketZamanlari.Devir)
            {
                startDate = (string)IDLmNxy9YDx7dmJhAnq(2632);
            }
            else if (period == dravoZo.HareketZamanlari.BirHafta)
            {
                startDate = (string)IDLmNxy9YDx7dmJhAnq(12706);
            }
            else if (period == dravoZo.HareketZamanlari.BirAy)
            {
                startDate = (string)IDLmNxy9YDx7dmJhAnq(75586);
            }
            else if (period == dravoZo.HareketZamanlari.Ikiay)
            {
                startDate = (string)IDLmNxy9YDx7dmJhAnq(75594);
            }
            else if (period == dravoZo.HareketZamanlari.UcAy)
            {
                startDate = (string)IDLmNxy9YDx7dmJhAnq(75602);
            }
            if (startDate != "")
            {
                // The start date and the Context value each appear twice, between fixed pieces.
                condition = string.Concat(new string[]
                {
                    (string)IDLmNxy9YDx7dmJhAnq(78242),
                    startDate,
                    (string)IDLmNxy9YDx7dmJhAnq(78342),
                    (string)Ud0scMyuUbdJxX1Yt7K(this.Context),
                    (string)IDLmNxy9YDx7dmJhAnq(76418),
                    startDate,
                    (string)IDLmNxy9YDx7dmJhAnq(78878)
                });
                // This piece is added only when startDate differs from the string chosen for
                // Devir.
                if (startDate != (string)IDLmNxy9YDx7dmJhAnq(2632))
                {
                    condition = condition + (string)IDLmNxy9YDx7dmJhAnq(76564);
                }
            }
            if (startDate != (string)IDLmNxy9YDx7dmJhAnq(2632))
            {
                condition = condition + (string)IDLmNxy9YDx7dmJhAnq(78958) + (string)Ud0scMyuUbdJxX1Yt7K(this.Context);
                if (startDate != "")
                {
                    // Style 112 turns each date into yyyymmdd text, so both sides convert to
                    // integers that compare in calendar order. The trailing "and " needs more
                    // condition text after it.
                    condition = string.Concat(condition, "Convert(int,Convert(nvarchar,[HareketTarihi],112)) > Convert(int,Convert(nvarchar,'", startDate, "',112)) and ");
                }
            }
            // The finished condition gets a fixed prefix and suffix, then a final piece is
            // appended.
            condition = (string)IDLmNxy9YDx7dmJhAnq(20230) + condition + (string)IDLmNxy9YDx7dmJhAnq(15794);
            condition = condition + (string)IDLmNxy9YDx7dmJhAnq(77094);
            return condition;
        }
        public byte[] ImageToBytes(System.Drawing.Image image)
        {
            byte[] numArray;
            MemoryStream memoryStream = null;
            memoryStream = new MemoryStream();
            // The image is encoded in the format that s1Q6kmPP8ulhuSeH7LF returns; ToArray copies
            // only the bytes that were written.
            image.Save(memoryStream, s1Q6kmPP8ulhuSeH7LF());
            numArray = memoryStream.ToArray();
            return numArray;
        }
        public string GetRecordsText(string source, string[] fieldNames, string[] fieldValues, bool option, string filter, System.Collections.ArrayList parameters)
        {
            return this.GetRecordsForPeriod(source, fieldNames, fieldValues, option, filter, parameters, dravoZo.HareketZamanlari.Tumu);
        }
        public string GetRecordsForPeriod(string source, string[] fieldNames, string[] fieldValues, bool option, string filter, System.Collections.ArrayList parameters, dravoZo.HareketZamanlari period)
        {
            // An empty string fills the sixth argument, and all other arguments pass through
            // unchanged.
            return this.GWUsb93OGU(source, fieldNames, fieldValues, option, filter, "", parameters, period);
        }
    }
}
