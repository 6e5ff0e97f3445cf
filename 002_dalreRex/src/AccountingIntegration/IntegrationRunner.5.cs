/*
 * Builds period-dependent text fragments from strings fetched through GetString, and encodes
 * images as PNG bytes. BuildPeriodClause picks an interval string for a few HareketZamanlari
 * values and splices it, together with Host, between fixed fragments. Search and SearchWithPeriod
 * are thin entry points that forward to RunSearch, with Search supplying HareketZamanlari.Tumu as
 * the period.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Web.Services.Description;
using System.Windows;
using System.Windows.Forms;
using PopCalc;
using PopCalc.Library;
using PopCalc.Library.RaptiyeDataSetTableAdapters;
using PreviewControls;
using PreviewControls.Preview;
using Raptiye_POS;
using Raptiye_POS.MasterDataDropDown;
using Raptiye_POS.nConinuous;
using SoltaVoMelvazo;
using PrireRio;
using YazarKasaDll.JSCode;
using System.Drawing.Imaging;
using System.Linq;
using System.IO;

namespace AccountingIntegration
{
    internal partial class IntegrationRunner
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string BuildPeriodClause(dravoZo.HareketZamanlari period)
        {
            // Stays empty for any period without a branch below, such as Tumu, which skips the
            // first block.
            string interval = "";
            string clause = "";

            if (period == dravoZo.HareketZamanlari.Devir)
            {
                interval = GetString(2632);
            }
            else if (period == dravoZo.HareketZamanlari.BirHafta)
            {
                interval = GetString(12706);
            }
            else if (period == dravoZo.HareketZamanlari.BirAy)
            {
                interval = GetString(75586);
            }
            else if (period == dravoZo.HareketZamanlari.Ikiay)
            {
                interval = GetString(75594);
            }
            else if (period == dravoZo.HareketZamanlari.UcAy)
            {
                interval = GetString(75602);
            }

            if (interval != "")
            {
                clause = string.Concat(new string[] { GetString(78242), interval, GetString(78342), Convert.ToString(Host), GetString(76418), interval, GetString(78878) });
                // This compares by value with the Devir string, so Devir's interval never gets
                // this suffix and also skips the Host block below.
                if (interval != GetString(2632))
                {
                    clause = clause + GetString(76564);
                }
            }

            if (interval != GetString(2632))
            {
                clause = clause + GetString(78958) + Convert.ToString(Host);
                // Reached with an empty interval when the period had no branch, in which case only
                // the Host part is appended.
                if (interval != "")
                {
                    clause = clause + GetString(76988) + interval + GetString(77062);
                }
            }

            // The wrapping fragments are added last, so they enclose whatever combination the
            // branches produced, including an empty one.
            clause = GetString(20230) + clause + GetString(15794);
            clause = clause + GetString(77094);
            return clause;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte[] ImageToBytes(Image image)
        {
            MemoryStream stream = new MemoryStream();
            // A null image throws NullReferenceException here.
            image.Save(stream, ImageFormat.Png);
            // ToArray copies the whole buffer regardless of the stream position left by Save.
            return stream.ToArray();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Search(string source, string[] names, string[] values, bool flag, string filter, System.Collections.ArrayList items)
        {
            return SearchWithPeriod(source, names, values, flag, filter, items, dravoZo.HareketZamanlari.Tumu);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string SearchWithPeriod(string source, string[] names, string[] values, bool flag, string filter, System.Collections.ArrayList items, dravoZo.HareketZamanlari period)
        {
            // Inserts the fixed GetString(9044) argument between filter and items, so callers of
            // either overload never supply it.
            return RunSearch(source, names, values, flag, filter, GetString(9044), items, period);
        }
    }
}
