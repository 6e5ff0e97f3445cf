/*
 * Each method runs one report query through the owning runner and appends its text result to
 * EntegrasyonSonucu, so the order in which the methods are called decides the order of sections in
 * that string. Every method reads the runner from Context.Owner and builds an array of resource
 * strings. Most also fill an ArrayList through AddReportParam or assemble a filter string. They
 * then call Search or SearchMovements, passing the first element of a slot array together with the
 * whole array. When Context.ShowProgress is set, each method finishes by moving the progress
 * dialog to its own fixed value.
 */
using System; using System.Runtime.CompilerServices;using System.Reflection;using System.Collections.ObjectModel;using System.Runtime.Serialization;using privaTo.Islemler;
using System; using System.Runtime.CompilerServices;using System.Reflection;using System.Collections.ObjectModel;using System.Runtime.Serialization;using privaTo.Class_20_Kasim_2019;using privaTo.Classlar;
using privaTo.Islemler;using System.Threading; using System.Drawing; using privaTo;using privaTo.Class_Tablolar;using privaTo.Class_Model;using System.Data;using System.Linq;
using System; using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using RestSharp;
using privaTo;
using PopCalc.Framework.ServiceModel;
using privaTo.Islemler.POS.Pop_Up;
using privaTo.WebRestApi.Classlar.Ayislem;
using privaTo.WebRestApi.Classlar.BankaKasa;
using privaTo.WebRestApi.Classlar.Cari;
using privaTo.WebRestApi.Classlar.Siparis;
using privaTo.WebRestApi.Classlar.Stok;
using privaTo.WebRestApi.Classlar.Varlik;
using privaTo.WebRestApi.Classlar.Fatura;
using privaTo.WebRestApi.Classlar;
using privaTo.Licence;
using PopCalc.Library;

namespace AccountingIntegration
{
    internal partial class IntegrationRunner
    {
        private sealed partial class ExportState
        {
            /// <summary>
            /// Queries owner.slot47 with one parameter taken from ReadTimestamp of slot47[0]. The
            /// filter string is the company condition from GetCompanyWhere wrapped between two
            /// resource strings.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void BuildGeneralReport()
            {
                IntegrationRunner owner = this.Context.Owner;
                // Both elements are resource strings and go to Search as its second argument.
                // Their count is what varies between the methods below.
                string[] strArray = new string[2];
                ArrayList arrayList = new ArrayList();
                strArray[0] = (string)GetResourceString(4174);
                strArray[1] = (string)GetResourceString(22046);
                // Registers a single parameter on the list before the search, so Search receives
                // it through the arrayList argument. The parameter value comes from the timestamp
                // read for the same table that is searched.
                AddReportParam(owner.Host, arrayList, GetResourceString(36488), owner.ReadTimestamp(owner.slot47[0]));
                // The new result is concatenated after whatever earlier methods in this run
                // already stored. Nothing here clears or replaces the accumulated text.
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, owner.Search(owner.slot47[0], strArray, owner.slot47, false, (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(owner.Host), GetResourceString(85650)), arrayList));
                // The progress step is skipped entirely when ShowProgress is false, and the search
                // result is still appended in that case.
                bool showProgress = this.Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }
                UpdateProgressDialog(this.Context.frmForm, 49);
            }

            /// <summary>
            /// Same flow as BuildGeneralReport, but it runs against owner.slot49 and passes three
            /// resource strings instead of two.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void BuildDetailedReport()
            {
                IntegrationRunner owner = this.Context.Owner;
                string[] strArray = new string[3];
                ArrayList arrayList = new ArrayList();
                strArray[0] = (string)GetResourceString(4174);
                strArray[1] = (string)GetResourceString(1058);
                strArray[2] = (string)GetResourceString(22046);
                ClearList(arrayList);
                // The timestamp parameter is read from slot49[0], the same entry that is passed as
                // the first argument to Search.
                AddReportParam(owner.Host, arrayList, GetResourceString(36488), owner.ReadTimestamp(owner.slot49[0]));
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, owner.Search(owner.slot49[0], strArray, owner.slot49, false, (string)ConcatThree(GetResourceString(6296), GetCompanyWhere(owner.Host), GetResourceString(85650)), arrayList));
                bool showProgress = this.Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }
                UpdateProgressDialog(this.Context.frmForm, 50);
            }

            /// <summary>
            /// Searches owner.slot50 with no filter and no parameters. It passes an empty string
            /// and null where other methods pass a filter and a list.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void BuildBranchReport()
            {
                IntegrationRunner owner = this.Context.Owner;
                string[] strArray = new string[3];
                strArray[0] = (string)GetResourceString(4174);
                strArray[1] = (string)GetResourceString(84162);
                strArray[2] = (string)GetResourceString(88668);
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, owner.Search(owner.slot50[0], strArray, owner.slot50, false, "", null));
                bool showProgress = this.Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }
                UpdateProgressDialog(this.Context.frmForm, 51);
            }

            /// <summary>
            /// Runs only when Context.VGenelTanimlar is true. Otherwise it returns before any
            /// query, so EntegrasyonSonucu is unchanged and the dialog is not advanced to 52.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void BuildDefinitionsReport()
            {
                IntegrationRunner owner = this.Context.Owner;
                bool aktarma = this.Context.VGenelTanimlar;
                if (!aktarma)
                {
                    return;
                }
                string[] strArray = new string[3];
                strArray[0] = (string)GetResourceString(41890);
                strArray[1] = (string)GetResourceString(4174);
                strArray[2] = (string)GetResourceString(5170);
                // Like BuildBranchReport, this call uses an empty filter and a null list, here
                // against owner.slot62.
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, owner.Search(owner.slot62[0], strArray, owner.slot62, false, "", null));
                bool showProgress = this.Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }
                UpdateProgressDialog(this.Context.frmForm, 52);
            }

            /// <summary>
            /// Searches owner.Arguments instead of a numbered slot. Its parameter value comes from
            /// GetLastUpdateTime rather than from ReadTimestamp of the searched table.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void BuildCashBalanceReport()
            {
                IntegrationRunner owner = this.Context.Owner;
                string[] strArray = new string[2];
                ArrayList arrayList = new ArrayList();
                strArray[0] = (string)GetResourceString(1796);
                strArray[1] = (string)GetResourceString(5018);
                // The parameter is registered under resource 1796, which is also the first string
                // placed in strArray. The other report methods register theirs under 36488.
                AddReportParam(owner.Host, arrayList, GetResourceString(1796), owner.GetLastUpdateTime());
                // The filter here is a single resource string with no company condition appended.
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, owner.Search(owner.Arguments[0], strArray, owner.Arguments, false, (string)GetResourceString(71676), arrayList));
                bool showProgress = this.Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }
                UpdateProgressDialog(this.Context.frmForm, 53);
            }

            /// <summary>
            /// Passes true as the fourth Search argument, unlike the general, detailed and branch
            /// reports, which pass false. It hands over an empty filter and an ArrayList that
            /// nothing is added to.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void BuildAccountStatement()
            {
                IntegrationRunner owner = this.Context.Owner;
                string[] strArray = new string[2];
                ArrayList arrayList = new ArrayList();
                strArray[0] = (string)GetResourceString(5018);
                strArray[1] = (string)GetResourceString(88758);
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, owner.Search(owner.slot66[0], strArray, owner.slot66, true, "", arrayList));
                bool showProgress = this.Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }
                UpdateProgressDialog(this.Context.frmForm, 54);
            }

            /// <summary>
            /// Skipped unless Context.VDepoBakiye is true. In that case nothing is appended and the
            /// progress value 55 is never set.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void BuildDepotBalanceReport()
            {
                IntegrationRunner owner = this.Context.Owner;
                bool vdepoBakiye = this.Context.VDepoBakiye;
                if (!vdepoBakiye)
                {
                    return;
                }
                string[] strArray = new string[1];
                ArrayList arrayList = new ArrayList();
                strArray[0] = (string)GetResourceString(4174);
                // The filter is joined from five pieces in order: resource text, the company
                // condition, resource text, the host's UserDepotId, and text returned by
                // ReadProgramFile. For example, a UserDepotId of 7 contributes "7" as the fourth
                // piece, with no separator added by this code.
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, owner.Search(owner.slot79[0], strArray, owner.slot79, true, (string)ConcatArray(new string[]
                {
                    (string)GetResourceString(6296),
                    (string)GetCompanyWhere(owner.Host),
                    (string)GetResourceString(88840),
                    ((dravoZo)owner.Host).UserDepotId.ToString(),
                    owner.ReadProgramFile((string)GetResourceString(74330))
                }), arrayList));
                bool showProgress = this.Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }
                UpdateProgressDialog(this.Context.frmForm, 55);
            }

            /// <summary>
            /// Uses SearchMovements instead of Search. It also supplies an extra resource string
            /// and dravoZo.HareketZamanlari.Tumu after the parameter list.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void BuildStockReport()
            {
                IntegrationRunner owner = this.Context.Owner;
                string[] strArray = new string[2];
                ArrayList arrayList = new ArrayList();
                strArray[0] = (string)GetResourceString(4174);
                strArray[1] = (string)GetResourceString(25474);
                // The parameter value is the timestamp of slot24[0], the same entry that is passed
                // first to SearchMovements.
                AddReportParam(owner.Host, arrayList, GetResourceString(36488), owner.ReadTimestamp(owner.slot24[0]));
                // The seven-part filter places the host's Companyid between a resource string and
                // text from ReadProgramFile. Two ReadProgramFile calls are embedded in it, and
                // their order inside the array fixes their order in the joined filter.
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, owner.SearchMovements(owner.slot24[0], strArray, owner.slot24, false, (string)ConcatArray(new string[]
                {
                    (string)GetResourceString(6296),
                    (string)GetCompanyWhere(owner.Host),
                    owner.ReadProgramFile((string)GetResourceString(25302)),
                    (string)GetResourceString(82812),
                    ((dravoZo)owner.Host).Companyid.ToString(),
                    owner.ReadProgramFile((string)GetResourceString(6158)),
                    (string)GetResourceString(82950)
                }), (string)GetResourceString(83082), arrayList, dravoZo.HareketZamanlari.Tumu));
                bool showProgress = this.Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }
                // The value 9 is lower than the 49 to 55 used by the methods above. The dialog
                // therefore receives whatever number the method that runs last sets, whatever the
                // order of the methods in this class.
                UpdateProgressDialog(this.Context.frmForm, 9);
            }

            /// <summary>
            /// The timestamp parameter's source depends on Context.VCariBakiye. The query itself
            /// always runs against owner.CurrentBalanceTables.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void BuildCurrentBalanceReport()
            {
                IntegrationRunner owner = this.Context.Owner;
                string[] strArray = new string[2];
                ArrayList arrayList = new ArrayList();
                strArray[0] = (string)GetResourceString(4174);
                strArray[1] = (string)GetResourceString(6092);
                bool vcariBakiye = this.Context.VCariBakiye;
                // When VCariBakiye is true, the value comes from ParseDate applied to resource
                // 17776 instead of from the table's stored timestamp. Either branch adds exactly
                // one parameter under the same name.
                if (vcariBakiye)
                {
                    AddReportParam(owner.Host, arrayList, GetResourceString(36488), ParseDate(owner.Host, GetResourceString(17776)));
                }
                else
                {
                    AddReportParam(owner.Host, arrayList, GetResourceString(36488), owner.ReadTimestamp(owner.CurrentBalanceTables[0]));
                }
                // The filter joins four parts, and the third part is file content read through
                // ReadProgramFile rather than a resource string.
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, owner.Search(owner.CurrentBalanceTables[0], strArray, owner.CurrentBalanceTables, false, (string)ConcatFour(GetResourceString(6296), GetCompanyWhere(owner.Host), owner.ReadProgramFile((string)GetResourceString(6082)), GetResourceString(86054)), arrayList));
                bool showProgress = this.Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }
                UpdateProgressDialog(this.Context.frmForm, 31);
            }

            /// <summary>
            /// Searches owner.slot90 with four resource strings. This is the only method here that
            /// sends four.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void BuildSubeSummaryReport()
            {
                IntegrationRunner owner = this.Context.Owner;
                string[] strArray = new string[4];
                ArrayList arrayList = new ArrayList();
                strArray[0] = (string)GetResourceString(4174);
                strArray[1] = (string)GetResourceString(37464);
                strArray[2] = (string)GetResourceString(11794);
                strArray[3] = (string)GetResourceString(8504);
                AddReportParam(owner.Host, arrayList, GetResourceString(36488), owner.ReadTimestamp(owner.slot90[0]));
                // Narrows the filter by appending the host's SubeId after resource 83426. For
                // example, a SubeId of 3 ends the filter with "3".
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, owner.Search(owner.slot90[0], strArray, owner.slot90, false, (string)ConcatFour(GetResourceString(6296), GetCompanyWhere(owner.Host), GetResourceString(83426), ((dravoZo)owner.Host).SubeId.ToString()), arrayList));
                bool showProgress = this.Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }
                UpdateProgressDialog(this.Context.frmForm, 12);
            }

            /// <summary>
            /// Follows the same pattern as BuildCurrentBalanceReport, using Context.VStokBakiye to
            /// choose the parameter source and owner.slot17 as the table.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void BuildStockBalanceReport()
            {
                IntegrationRunner owner = this.Context.Owner;
                string[] strArray = new string[2];
                ArrayList arrayList = new ArrayList();
                strArray[0] = (string)GetResourceString(4174);
                strArray[1] = (string)GetResourceString(1058);
                // When VStokBakiye is true, the parsed date from resource 17776 replaces the
                // timestamp read from slot17[0].
                bool vstokBakiye = this.Context.VStokBakiye;
                if (vstokBakiye)
                {
                    AddReportParam(owner.Host, arrayList, GetResourceString(36488), ParseDate(owner.Host, GetResourceString(17776)));
                }
                else
                {
                    AddReportParam(owner.Host, arrayList, GetResourceString(36488), owner.ReadTimestamp(owner.slot17[0]));
                }
                // The last filter piece is read through ReadProgramFile with resource 6158.
                // BuildStockReport reads that same resource into its own filter.
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, owner.Search(owner.slot17[0], strArray, owner.slot17, false, (string)ConcatFour(GetResourceString(6296), GetCompanyWhere(owner.Host), GetResourceString(82586), owner.ReadProgramFile((string)GetResourceString(6158))), arrayList));
                bool showProgress = this.Context.ShowProgress;
                if (!showProgress)
                {
                    return;
                }
                // This method moves the progress dialog to 8, which is the lowest fixed value used
                // in this class.
                UpdateProgressDialog(this.Context.frmForm, 8);
            }
        }
    }
}
