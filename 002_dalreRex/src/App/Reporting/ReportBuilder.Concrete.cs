/*
 * Runs a series of report builds and adds each result onto the running EntegrasyonSonucu, one
 * Append method per report. Each method reads a Context.Owner slot and passes that slot's first
 * element and the whole slot to Context.Owner.BuildReport, together with a small veri array of
 * looked-up strings and a fresh parameter list. Seven of the methods first register a
 * matching-date parameter in that list, and most pass a filter string built around
 * GetCompanyWhere(Context.Owner.Host). Four methods do nothing unless Context.VGenelTanimlar is
 * true. When Context.ShowProgress is true, each method that runs reports its own fixed step,
 * numbered 37 to 46 in the order the methods appear.
 */
namespace App.Reporting {
using System.Collections;


    internal partial class ReportBuilder {
        private sealed partial class ReportBuilder2 {
        /// <summary>
        /// Builds from Slot42, which must hold a non-empty string[] at runtime: it is read as
        /// object[] for element 0 and also cast whole to string[], so any other array type throws
        /// InvalidCastException and an empty one throws IndexOutOfRangeException.
        /// </summary>
        internal void AppendStatusReport() {
                    var veri = new string[3];
                    veri[0] = (string)LookupString(4192);
                    veri[1] = (string)LookupString(47862);
                    veri[2] = (string)LookupString(86542);

                    // A new list per call keeps parameters registered for one report out of the
                    // next.
                    var taskOut = new ArrayList();
                    // The date parameter is registered into taskOut before BuildReport runs,
                    // because BuildReport receives taskOut as its last argument. The matching date
                    // is looked up from element 0 of Slot42, the slot the report itself is built
                    // from.
                    AddReportParam(Context.Owner.Host, taskOut, LookupString(36214), Context.Owner.GetMatchingDate((string)((object[])Context.Owner.Slot42)[0]));

                    // The result is combined with + onto EntegrasyonSonucu, so each call adds to
                    // what earlier calls produced rather than replacing it; the filter joins
                    // LookupString(6314), the company condition and LookupString(85496) in that
                    // order.
                    EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.BuildReport((string)((object[])Context.Owner.Slot42)[0], veri, (string[])Context.Owner.Slot42, false, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(85496)), taskOut);

                    var ShowProgress = Context.ShowProgress;
                    // Progress is updated only after BuildReport returns, so if the build throws,
                    // step 37 is never shown.
                    if (ShowProgress == true)
                    {
                        UpdateProgressDialog(Context.frmForm, 37);
                    }
        }
        /// <summary>
        /// Unlike the status report, this one is skipped entirely, progress step included, when
        /// VGenelTanimlar is not true.
        /// </summary>
        internal void AppendDetailReport() {
                var GenelTanimlar = Context.VGenelTanimlar;
                if (GenelTanimlar == true)
                {
                    var veri = new string[3];
                    veri[0] = (string)LookupString(4192);
                    veri[1] = (string)LookupString(86542);
                    veri[2] = (string)LookupString(86624);

                    var taskOut = new ArrayList();
                    AddReportParam(Context.Owner.Host, taskOut, LookupString(36214), Context.Owner.GetMatchingDate((string)((object[])Context.Owner.Slot43)[0]));

                    // GetCompanyWhere is called twice, so the company condition appears in two
                    // places of this five-part filter, on either side of LookupString(86640).
                    EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.BuildReport((string)((object[])Context.Owner.Slot43)[0], veri, (string[])Context.Owner.Slot43, false, (string)ConcatArray(new string[] { (string)LookupString(6314), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(86640), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(86784) }), taskOut);

                    var ShowProgress = Context.ShowProgress;
                    if (ShowProgress == true)
                    {
                        UpdateProgressDialog(Context.frmForm, 38);
                    }
                }
        }
        /// <summary>
        /// Same flow as the detail report but on Slot84, with no VGenelTanimlar check and true as
        /// BuildReport's fourth argument.
        /// </summary>
        internal void AppendSummaryReport() {
                    var veri = new string[3];
                    veri[0] = (string)LookupString(4192);
                    veri[1] = (string)LookupString(6462);
                    veri[2] = (string)LookupString(6030);

                    var taskOut = new ArrayList();
                    AddReportParam(Context.Owner.Host, taskOut, LookupString(36214), Context.Owner.GetMatchingDate((string)((object[])Context.Owner.Slot84)[0]));

                    EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.BuildReport((string)((object[])Context.Owner.Slot84)[0], veri, (string[])Context.Owner.Slot84, true, (string)ConcatArray(new string[] { (string)LookupString(6314), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(86920), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(15896) }), taskOut);

                    var ShowProgress = Context.ShowProgress;
                    if (ShowProgress == true)
                    {
                        UpdateProgressDialog(Context.frmForm, 39);
                    }
        }
        internal void AppendTrailerReport() {
                    var veri = new string[3];
                    veri[0] = (string)LookupString(4192);
                    veri[1] = (string)LookupString(8522);
                    veri[2] = (string)LookupString(87166);

                    var taskOut = new ArrayList();
                    AddReportParam(Context.Owner.Host, taskOut, LookupString(36214), Context.Owner.GetMatchingDate((string)((object[])Context.Owner.Slot85)[0]));

                    // The filter also embeds the Host's Companyid and the text returned by
                    // ReadTemplate; Host must be a dravoZo here or the cast throws before
                    // BuildReport runs, leaving EntegrasyonSonucu unchanged.
                    EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.BuildReport((string)((object[])Context.Owner.Slot85)[0], veri, (string[])Context.Owner.Slot85, false, (string)ConcatArray(new string[] { (string)LookupString(6314), (string)GetCompanyWhere(Context.Owner.Host), (string)LookupString(87194), ((dravoZo)Context.Owner.Host).Companyid.ToString(), Context.Owner.ReadTemplate((string)LookupString(6100)), (string)LookupString(87406) }), taskOut);

                    var ShowProgress = Context.ShowProgress;
                    if (ShowProgress == true)
                    {
                        UpdateProgressDialog(Context.frmForm, 40);
                    }
        }
        /// <summary>
        /// Makes two builds, Slot87 then Slot86, each with null veri and a null parameter list, so
        /// no matching date is registered; both results are added before the single progress step
        /// 41.
        /// </summary>
        internal void AppendPendingReport() {
                var GenelTanimlar = Context.VGenelTanimlar;
                if (GenelTanimlar == true)
                {
                    EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.BuildReport((string)((object[])Context.Owner.Slot87)[0], null, (string[])Context.Owner.Slot87, true, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(87582)), null);

                    // This second filter starts with LookupString(87626) instead of the
                    // LookupString(6314) prefix used by every other filter in this class.
                    EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.BuildReport((string)((object[])Context.Owner.Slot86)[0], null, (string[])Context.Owner.Slot86, true, (string)ConcatThree(LookupString(87626), GetCompanyWhere(Context.Owner.Host), LookupString(87844)), null);

                    var ShowProgress = Context.ShowProgress;
                    if (ShowProgress == true)
                    {
                        UpdateProgressDialog(Context.frmForm, 41);
                    }
                }
        }
        /// <summary>
        /// Gated like the detail report; veri has two entries here instead of three.
        /// </summary>
        internal void AppendErrorReport() {
                var GenelTanimlar = Context.VGenelTanimlar;
                if (GenelTanimlar == true)
                {
                    var veri = new string[2];
                    veri[0] = (string)LookupString(4192);
                    veri[1] = (string)LookupString(8828);

                    var taskOut = new ArrayList();
                    AddReportParam(Context.Owner.Host, taskOut, LookupString(36214), Context.Owner.GetMatchingDate((string)((object[])Context.Owner.Slot44)[0]));

                    EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.BuildReport((string)((object[])Context.Owner.Slot44)[0], veri, (string[])Context.Owner.Slot44, false, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(85496)), taskOut);

                    var ShowProgress = Context.ShowProgress;
                    if (ShowProgress == true)
                    {
                        UpdateProgressDialog(Context.frmForm, 42);
                    }
                }
        }
        /// <summary>
        /// The only report here with a null filter and no date parameter; taskOut still reaches
        /// BuildReport as an empty list, not null as in the pending report.
        /// </summary>
        internal void AppendWarningReport() {
                    var veri = new string[1];
                    veri[0] = (string)LookupString(86542);

                    var taskOut = new ArrayList();

                    EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.BuildReport((string)((object[])Context.Owner.Slot46)[0], veri, (string[])Context.Owner.Slot46, true, null, taskOut);

                    var ShowProgress = Context.ShowProgress;
                    if (ShowProgress == true)
                    {
                        UpdateProgressDialog(Context.frmForm, 43);
                    }
        }
        /// <summary>
        /// veri holds one entry, while the date parameter is taken from Slot45's first element just
        /// as in the other dated reports.
        /// </summary>
        internal void AppendNoticeReport() {
                    var veri = new string[1];
                    veri[0] = (string)LookupString(4192);

                    var taskOut = new ArrayList();
                    AddReportParam(Context.Owner.Host, taskOut, LookupString(36214), Context.Owner.GetMatchingDate((string)((object[])Context.Owner.Slot45)[0]));

                    EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.BuildReport((string)((object[])Context.Owner.Slot45)[0], veri, (string[])Context.Owner.Slot45, true, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(69616)), taskOut);

                    var ShowProgress = Context.ShowProgress;
                    if (ShowProgress == true)
                    {
                        UpdateProgressDialog(Context.frmForm, 44);
                    }
        }
        /// <summary>
        /// Gated on VGenelTanimlar; its filter is only the two-part join of LookupString(6314) and
        /// the company condition, and taskOut is passed empty.
        /// </summary>
        internal void AppendFooterReport() {
                var GenelTanimlar = Context.VGenelTanimlar;
                if (GenelTanimlar == true)
                {
                    var veri = new string[1];
                    veri[0] = (string)LookupString(4192);

                    var taskOut = new ArrayList();

                    EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.BuildReport((string)((object[])Context.Owner.Slot65)[0], veri, (string[])Context.Owner.Slot65, true, (string)ConcatTwo(LookupString(6314), GetCompanyWhere(Context.Owner.Host)), taskOut);

                    var ShowProgress = Context.ShowProgress;
                    if (ShowProgress == true)
                    {
                        UpdateProgressDialog(Context.frmForm, 45);
                    }
                }
        }
        /// <summary>
        /// Uses the same filter tail, LookupString(85496), as the status and error reports. Worked
        /// example: with VGenelTanimlar false and progress shown, running every method in this
        /// file's order sends 37, 39, 40, 43, 44 and then this method's 46 to the dialog.
        /// </summary>
        internal void AppendClosingReport() {
                    var veri = new string[2];
                    veri[0] = (string)LookupString(4192);
                    veri[1] = (string)LookupString(6434);

                    var taskOut = new ArrayList();
                    AddReportParam(Context.Owner.Host, taskOut, LookupString(36214), Context.Owner.GetMatchingDate((string)((object[])Context.Owner.Slot68)[0]));

                    EntegrasyonSonucu = EntegrasyonSonucu + Context.Owner.BuildReport((string)((object[])Context.Owner.Slot68)[0], veri, (string[])Context.Owner.Slot68, false, (string)ConcatThree(LookupString(6314), GetCompanyWhere(Context.Owner.Host), LookupString(85496)), taskOut);

                    var ShowProgress = Context.ShowProgress;
                    if (ShowProgress == true)
                    {
                        UpdateProgressDialog(Context.frmForm, 46);
                    }
        }
        }
    }
}
