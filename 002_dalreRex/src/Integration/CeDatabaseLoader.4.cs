/*
 * Builds a filter string from a reporting period and the Context value, converts an image to JPEG
 * bytes, and routes report requests to VLE1H6shZg. All filter text comes from yarla0f3dtNGR53AcUG
 * lookups. The two report methods narrow into one call: BuildAllPeriodsReport fixes the period to
 * Tumu, and BuildReport adds an empty string argument.
 */
using System;
using System.Drawing;

namespace Integration
{
    internal partial class CeDatabaseLoader
    {
        /// <summary>
        /// Maps the period to a code. Tumu, or any value not listed, leaves the code empty.
        /// </summary>
        private string BuildPeriodFilter(dravoZo.HareketZamanlari period)
        {
            string periodCode = "", filter = "";
            if (period == dravoZo.HareketZamanlari.Devir)
            {
                // Devir's code is compared again below, so that only other periods get the extra
                // pieces.
                periodCode = (string)yarla0f3dtNGR53AcUG(2700);
            }
            else if (period == dravoZo.HareketZamanlari.BirHafta)
            {
                periodCode = (string)yarla0f3dtNGR53AcUG(12724);
            }
            else if (period == dravoZo.HareketZamanlari.BirAy)
            {
                periodCode = (string)yarla0f3dtNGR53AcUG(75392);
            }
            else if (period == dravoZo.HareketZamanlari.Ikiay)
            {
                periodCode = (string)yarla0f3dtNGR53AcUG(75400);
            }
            else if (period == dravoZo.HareketZamanlari.UcAy)
            {
                periodCode = (string)yarla0f3dtNGR53AcUG(75408);
            }
            else if (period == dravoZo.HareketZamanlari.Tumu)
            {
                // With an empty code, the first block is skipped and the second adds Context
                // without any period clause.
                periodCode = "";
            }

            // This branch runs only for a period that has a code, so periodCode is never empty
            // inside it.
            if (periodCode != "")
            {
                // With a coded period whose code differs from Devir's, Context ends up in the
                // filter twice: once here and again in the next block.
                filter = (string)yarla0f3dtNGR53AcUG(78048) + periodCode + (string)yarla0f3dtNGR53AcUG(78148) + Convert.ToString(Context) + (string)yarla0f3dtNGR53AcUG(76224) + periodCode + (string)yarla0f3dtNGR53AcUG(78684);
                if (periodCode != (string)yarla0f3dtNGR53AcUG(2700))
                {
                    filter = filter + (string)yarla0f3dtNGR53AcUG(76370);
                }
            }

            // Every code other than Devir reaches this branch, and the Context value is appended here as
            // well.
            if (periodCode != (string)yarla0f3dtNGR53AcUG(2700))
            {
                filter = filter + (string)yarla0f3dtNGR53AcUG(78764) + Convert.ToString(Context);
                if (periodCode != "")
                {
                    filter = filter + (string)yarla0f3dtNGR53AcUG(76794) + periodCode + (string)yarla0f3dtNGR53AcUG(76868);
                }
            }

            // Even an empty filter gets wrapped here and receives the final piece.
            filter = (string)yarla0f3dtNGR53AcUG(19890) + filter + (string)yarla0f3dtNGR53AcUG(15864);
            filter = filter + (string)yarla0f3dtNGR53AcUG(76900);
            return filter;
        }

        public byte[] ImageToBytes(Image image)
        {
            // A null image throws at Save, and the output is always JPEG whatever the source
            // format.
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            image.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            return memoryStream.ToArray();
        }

        public string BuildAllPeriodsReport(string query, string[] fieldNames, string[] fieldCaptions, bool grouped, string title, System.Collections.ArrayList parameters)
        {
            // Tumu leaves the period unrestricted.
            return BuildReport(query, fieldNames, fieldCaptions, grouped, title, parameters, dravoZo.HareketZamanlari.Tumu);
        }

        public string BuildReport(string query, string[] fieldNames, string[] fieldCaptions, bool grouped, string title, System.Collections.ArrayList parameters, dravoZo.HareketZamanlari period)
        {
            // The empty string fills the argument that sits between title and parameters.
            return VLE1H6shZg(query, fieldNames, fieldCaptions, grouped, title, "", parameters, period);
        }
    }

}
