/*
 * Runs a series of data-integration steps. Each step reads one set of records through the owner's
 * GetRecordsText and adds the returned text to EntegrasyonSonucu. Most steps first build a
 * parameter list by passing a new ArrayList, a fixed key string and a date from ReadDateValue to
 * wxyV5M4upbTIjLgDg5Ud. They then pass a field list, a filter string built around the owner's
 * Companyid, and that list to GetRecordsText. The steps share Context for the owner, the
 * VGenelTanimlar switch and the progress form, and when ShowProgress is set each writes a fixed
 * percentage that rises from 38 to 48 in declaration order.
 */
using System.Collections;
using System.Windows.Forms;
using System.Web;
using System.Xml.Serialization;
using System.Management;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using YazarKasaDll;
using System.IO.Ports;
using System.Security.AccessControl;
using System.Security.Principal;
using AxInterop.CIDv5callerid;
using scaleLibrary;
using System.Data.OleDb;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serialization;
using PrireRio;
using RestSharp.Deserializers;
using RestSharp.Serializers;
using RestSharp.Authenticators;
using System.Runtime.CompilerServices;
using System.Windows.Forms.Design;
using System.Web.Services;
using System.Security.Cryptography;
using ErikEJ.SqlCeScripting;
using System.Data.Common;
using privaTo;
using ReportManager;
using com.epl;
using ExtractSearch;
using System.Security.Authentication;
using System.Xml.XPath;
using Newtonsoft.Json.Converters;
using FastReport.Utils;
using FastReport.Design.PageDesigners.Page;
using System.ServiceModel;
using System.Data.Sql;
using System.Windows.Forms.VisualStyles;
using ExtractExcel;
using FastReport.Table;
using ReportManagerPrint;
using finder;
namespace mJRwogmGxMYaoTs3ra {
    internal partial class L4ddtlordHrUIDJWI4 {
        private sealed partial class IntegrationRunner {
            /// <summary>
            /// Runs only when VGenelTanimlar is true; otherwise nothing is read, EntegrasyonSonucu
            /// is unchanged and progress is left as it was. NoInlining keeps the JIT from inlining
            /// this step or the ones below, so each stays a separate frame in stack traces.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteLoadStep() {
                string[] fields;
                ArrayList parameters;
                if (Context.VGenelTanimlar) {
                    fields = new string[3];
                    fields[0] = VmlMV44utfoJxGd5YI22(4174);
                    fields[1] = VmlMV44utfoJxGd5YI22(86696);
                    fields[2] = VmlMV44utfoJxGd5YI22(86778);
                    // The new ArrayList is created inside the argument list and stored in
                    // parameters, so whatever wxyV5M4upbTIjLgDg5Ud puts in it is what
                    // GetRecordsText receives; this call must stay first. Slot043 must hold a
                    // string array with at least one element, or the cast or the index throws.
                    wxyV5M4upbTIjLgDg5Ud(((dravoZo)Context.Owner.Context), parameters = new System.Collections.ArrayList(),
                        VmlMV44utfoJxGd5YI22(36488), (object)Context.Owner.ReadDateValue(((string[])Context.Owner.Slot043)[0]));
                    // Slot043 is passed twice, once as its first entry and once as the whole
                    // array. The filter puts Companyid in two places between fixed pieces. The
                    // fourth argument is false here, as it is in the company, retrieve, merge and
                    // export steps.
                    EntegrasyonSonucu += Context.Owner.GetRecordsText(((string[])Context.Owner.Slot043)[0], fields, ((string[])Context.Owner.Slot043), false,
                        VmlMV44utfoJxGd5YI22(6296) + ((dravoZo)Context.Owner.Context).Companyid + VmlMV44utfoJxGd5YI22(86794)
                    + ((dravoZo)Context.Owner.Context).Companyid + VmlMV44utfoJxGd5YI22(86938), parameters);
                    // The percentage is a fixed value and is not computed from record counts.
                    if (Context.ShowProgress) {
                        Context.frmForm.ProgressPercentage = 38;
                    }
                }
            }
            /// <summary>
            /// Has no VGenelTanimlar check, so it reads on every call. It follows the load step's
            /// pattern, but takes its date from Slot084, passes true as the fourth argument and
            /// uses its own fields and filter suffix.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteCheckStep() {
                string[] fields;
                ArrayList parameters;
                fields = new string[3];
                fields[0] = VmlMV44utfoJxGd5YI22(4174);
                fields[1] = VmlMV44utfoJxGd5YI22(6444);
                fields[2] = VmlMV44utfoJxGd5YI22(6012);
                wxyV5M4upbTIjLgDg5Ud(((dravoZo)Context.Owner.Context), parameters = new System.Collections.ArrayList(),
                    VmlMV44utfoJxGd5YI22(36488), (object)Context.Owner.ReadDateValue(((string[])Context.Owner.Slot084)[0]));
                EntegrasyonSonucu += Context.Owner.GetRecordsText(((string[])Context.Owner.Slot084)[0], fields, ((string[])Context.Owner.Slot084), true,
                    VmlMV44utfoJxGd5YI22(6296) + ((dravoZo)Context.Owner.Context).Companyid + VmlMV44utfoJxGd5YI22(87074)
                + ((dravoZo)Context.Owner.Context).Companyid + VmlMV44utfoJxGd5YI22(15794), parameters);
                if (Context.ShowProgress) {
                    Context.frmForm.ProgressPercentage = 39;
                }
            }
            /// <summary>
            /// Runs unconditionally. After the second Companyid, the filter appends the text that
            /// ReadProgramFile returns for a fixed key, then a closing piece, so the query depends
            /// on that file's content at call time.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteCompanyStep() {
                string[] fields;
                ArrayList parameters;
                fields = new string[3];
                fields[0] = VmlMV44utfoJxGd5YI22(4174);
                fields[1] = VmlMV44utfoJxGd5YI22(8504);
                fields[2] = VmlMV44utfoJxGd5YI22(87320);
                wxyV5M4upbTIjLgDg5Ud(((dravoZo)Context.Owner.Context), parameters = new System.Collections.ArrayList(),
                                        VmlMV44utfoJxGd5YI22(36488), (object)Context.Owner.ReadDateValue(((string[])Context.Owner.Slot085)[0]));
                // When Companyid is non-null, the explicit ToString gives the same text as the
                // implicit conversion used in the other concatenations.
                EntegrasyonSonucu += Context.Owner.GetRecordsText(((string[])Context.Owner.Slot085)[0], fields, ((string[])Context.Owner.Slot085), false,
                        VmlMV44utfoJxGd5YI22(6296) + ((dravoZo)Context.Owner.Context).Companyid + VmlMV44utfoJxGd5YI22(87348)
                    + ((dravoZo)Context.Owner.Context).Companyid.ToString() + Context.Owner.ReadProgramFile(VmlMV44utfoJxGd5YI22(6082)) + VmlMV44utfoJxGd5YI22(87560), parameters);
                if (Context.ShowProgress) {
                    Context.frmForm.ProgressPercentage = 40;
                }
            }
            /// <summary>
            /// Runs only when VGenelTanimlar is true and makes two reads, Slot087 first and then
            /// Slot086, appending each result in that order. Both reads pass null for the field
            /// list and the parameter list, so no date parameter is built. The second filter begins
            /// with a different leading string from the one every other step uses.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteDefaultStep() {
                if (Context.VGenelTanimlar) {
                    EntegrasyonSonucu += Context.Owner.GetRecordsText(((string[])Context.Owner.Slot087)[0], null, ((string[])Context.Owner.Slot087), true,
                        VmlMV44utfoJxGd5YI22(6296) + ((dravoZo)Context.Owner.Context).Companyid + VmlMV44utfoJxGd5YI22(87736)
                    , null);
                    EntegrasyonSonucu += Context.Owner.GetRecordsText(((string[])Context.Owner.Slot086)[0], null, ((string[])Context.Owner.Slot086), true,
                        VmlMV44utfoJxGd5YI22(87780) + ((dravoZo)Context.Owner.Context).Companyid + VmlMV44utfoJxGd5YI22(87998), null);
                    // Progress moves only after both reads have been appended.
                    if (Context.ShowProgress) {
                        Context.frmForm.ProgressPercentage = 41;
                    }
                }
            }
            /// <summary>
            /// Runs only when VGenelTanimlar is true and takes its date from Slot044. Its filter
            /// suffix is the same one the merge step uses, so both steps build identical filter
            /// text.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteRetrieveStep() {
                string[] fields;
                ArrayList parameters;
                if (Context.VGenelTanimlar) {
                    fields = new string[2];
                    fields[0] = VmlMV44utfoJxGd5YI22(4174);
                    fields[1] = VmlMV44utfoJxGd5YI22(8810);
                    wxyV5M4upbTIjLgDg5Ud(((dravoZo)Context.Owner.Context), parameters = new System.Collections.ArrayList(),
                        VmlMV44utfoJxGd5YI22(36488), (object)Context.Owner.ReadDateValue(((string[])Context.Owner.Slot044)[0]));
                    EntegrasyonSonucu += Context.Owner.GetRecordsText(((string[])Context.Owner.Slot044)[0], fields, ((string[])Context.Owner.Slot044), false,
                        VmlMV44utfoJxGd5YI22(6296) + ((dravoZo)Context.Owner.Context).Companyid + VmlMV44utfoJxGd5YI22(85650), parameters);
                    if (Context.ShowProgress) {
                        Context.frmForm.ProgressPercentage = 42;
                    }
                }
            }
            /// <summary>
            /// Runs unconditionally. It is the only step that passes null as the filter, and it
            /// never calls wxyV5M4upbTIjLgDg5Ud, so GetRecordsText receives an empty list. Its
            /// single field is not the string the other field lists start with; that same value is
            /// the load step's second field.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteRunStep() {
                string[] fields;
                fields = new string[1];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                fields[0] = VmlMV44utfoJxGd5YI22(86696);
                EntegrasyonSonucu += Context.Owner.GetRecordsText(((string[])Context.Owner.Slot046)[0], fields, ((string[])Context.Owner.Slot046), true,
                    null, parameters);
                if (Context.ShowProgress) {
                    Context.frmForm.ProgressPercentage = 43;
                }
            }
            /// <summary>
            /// Runs unconditionally with a single field, a date from Slot045 and true as the fourth
            /// argument.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteFinalizeStep() {
                string[] fields;
                ArrayList parameters;
                fields = new string[1];
                fields[0] = VmlMV44utfoJxGd5YI22(4174);
                wxyV5M4upbTIjLgDg5Ud(((dravoZo)Context.Owner.Context), parameters = new System.Collections.ArrayList(),
                    VmlMV44utfoJxGd5YI22(36488), (object)Context.Owner.ReadDateValue(((string[])Context.Owner.Slot045)[0]));
                EntegrasyonSonucu += Context.Owner.GetRecordsText(((string[])Context.Owner.Slot045)[0], fields, ((string[])Context.Owner.Slot045), true,
                    VmlMV44utfoJxGd5YI22(6296) + ((dravoZo)Context.Owner.Context).Companyid + VmlMV44utfoJxGd5YI22(69778), parameters);
                if (Context.ShowProgress) {
                    Context.frmForm.ProgressPercentage = 44;
                }
            }
            /// <summary>
            /// Runs only when VGenelTanimlar is true and reads from S5UgioAyOT rather than a
            /// numbered slot. The filter ends right after Companyid, and the parameter list stays
            /// empty because no date is added.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteBuildStep() {
                string[] fields;
                ArrayList parameters;
                if (Context.VGenelTanimlar) {
                    fields = new string[1];
                    parameters = new System.Collections.ArrayList();
                    fields[0] = VmlMV44utfoJxGd5YI22(4174);
                    EntegrasyonSonucu += Context.Owner.GetRecordsText(((string[])Context.Owner.S5UgioAyOT)[0], fields, ((string[])Context.Owner.S5UgioAyOT), true,
                        VmlMV44utfoJxGd5YI22(6296) + ((dravoZo)Context.Owner.Context).Companyid, parameters);
                    if (Context.ShowProgress) {
                        Context.frmForm.ProgressPercentage = 45;
                    }
                }
            }
            /// <summary>
            /// Runs unconditionally, with a date from Slot068, two fields and false as the fourth
            /// argument.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteMergeStep() {
                string[] fields;
                ArrayList parameters;
                fields = new string[2];
                fields[0] = VmlMV44utfoJxGd5YI22(4174);
                fields[1] = VmlMV44utfoJxGd5YI22(6416);
                wxyV5M4upbTIjLgDg5Ud(((dravoZo)Context.Owner.Context), parameters = new System.Collections.ArrayList(),
                    VmlMV44utfoJxGd5YI22(36488), (object)Context.Owner.ReadDateValue(((string[])Context.Owner.Slot068)[0]));
                EntegrasyonSonucu += Context.Owner.GetRecordsText(((string[])Context.Owner.Slot068)[0], fields, ((string[])Context.Owner.Slot068), false,
                    VmlMV44utfoJxGd5YI22(6296) + ((dravoZo)Context.Owner.Context).Companyid + VmlMV44utfoJxGd5YI22(85650), parameters);
                if (Context.ShowProgress) {
                    Context.frmForm.ProgressPercentage = 46;
                }
            }
            /// <summary>
            /// Has the same shape as the merge step, but uses Slot073, a different second field and
            /// its own filter suffix.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteExportStep() {
                string[] fields;
                ArrayList parameters;
                fields = new string[2];
                fields[0] = VmlMV44utfoJxGd5YI22(4174);
                fields[1] = VmlMV44utfoJxGd5YI22(6864);
                wxyV5M4upbTIjLgDg5Ud(((dravoZo)Context.Owner.Context), parameters = new System.Collections.ArrayList(),
                    VmlMV44utfoJxGd5YI22(36488), (object)Context.Owner.ReadDateValue(((string[])Context.Owner.Slot073)[0]));
                EntegrasyonSonucu += Context.Owner.GetRecordsText(((string[])Context.Owner.Slot073)[0], fields, ((string[])Context.Owner.Slot073), false,
                    VmlMV44utfoJxGd5YI22(6296) + ((dravoZo)Context.Owner.Context).Companyid + VmlMV44utfoJxGd5YI22(88340), parameters);
                if (Context.ShowProgress) {
                    Context.frmForm.ProgressPercentage = 47;
                }
            }
            /// <summary>
            /// Runs unconditionally and sets the last percentage, 48. Like the build step, it sends
            /// an empty parameter list and a filter that stops at Companyid. Its first two fields
            /// match the export step's, and it adds a third.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal void ExecuteCleanupStep() {
                string[] fields;
                ArrayList parameters;
                fields = new string[3];
                parameters = new System.Collections.ArrayList();
                fields[0] = VmlMV44utfoJxGd5YI22(4174);
                fields[1] = VmlMV44utfoJxGd5YI22(6864);
                fields[2] = VmlMV44utfoJxGd5YI22(88544);
                EntegrasyonSonucu += Context.Owner.GetRecordsText(((string[])Context.Owner.Slot074)[0], fields, ((string[])Context.Owner.Slot074), true,
                    VmlMV44utfoJxGd5YI22(6296) + ((dravoZo)Context.Owner.Context).Companyid, parameters);
                if (Context.ShowProgress) {
                    Context.frmForm.ProgressPercentage = 48;
                }
            }
        }
    }
}
