/*
 * Runs a series of export steps on ExportRunner. Each step turns one of the owner's reportValue
 * arrays into a select query through BuildSelectQuery, then hands the current EntegrasyonSonucu
 * and that query to ConcatTwo and stores what it returns. A step gets its column names from
 * GetString and, in all but one step, registers one date parameter read from element zero of the
 * same array. Every filter text begins with GetString(8496) followed by GetCompanyFilter.
 * EntegrasyonSonucu is the shared state, so the order in which callers invoke the steps sets the
 * order of their output. Two steps return early on a flag, and every step that runs ends by moving
 * the progress dialog to its own fixed value when ShowProgress is set.
 */
namespace DataAccess {

    internal partial class IntegrationReport {
        private sealed partial class ExportRunner {
            /// <summary>
            /// Exports reportValue15 with three columns and the filter tail GetString(86152).
            /// reportValue15[0] is both the date source and the first argument to BuildSelectQuery,
            /// so the array must hold at least one element or the indexing throws
            /// IndexOutOfRangeException.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildBasicReport() {
                string[] columns = new string[3];
                // A fresh ArrayList on each call, so parameters from one step never reach another.
                // AddParameters fills it before BuildSelectQuery reads it.
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(2730);
                columns[2] = (string)GetString(19290);
                // Registers the date under the name from GetString(39948). Every step that takes
                // parameters uses this same name.
                AddParameters(this.Context.Owner.Context, parameters, GetString(39948), this.Context.Owner.ReadDateValue(this.Context.Owner.reportValue15[0]));
                // ConcatTwo receives the current EntegrasyonSonucu first and the new query text
                // second. The false argument is passed unchanged by every step here.
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.BuildSelectQuery(this.Context.Owner.reportValue15[0], columns, this.Context.Owner.reportValue15, false, (string)ConcatThree(GetString(8496), GetCompanyFilter(this.Context.Owner.Context), GetString(86152)), parameters));
                // With ShowProgress off, the query above has still run and been stored; only the
                // dialog update is skipped.
                if (!this.Context.ShowProgress) {
                    return;
                }

                // 15 is this step's fixed position on the dialog. The values rise by one per
                // method, in declaration order, up to 24 in BuildFinalReport.
                UpdateProgressDialog(this.Context.frmForm, 15);
            }

            /// <summary>
            /// Same pattern as BuildBasicReport over reportValue22, but it runs only when
            /// VeriResimAlma on the owner's context is false. Its filter also places Companyid
            /// between two lookup strings.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildCompanyReport() {
                // The flag is negated into resimAlinsin and then tested negated again, so the step
                // proceeds only when VeriResimAlma is false. When it is true, EntegrasyonSonucu
                // stays as it was and the dialog keeps its previous value.
                bool resimAlinsin = !this.Context.Owner.Context.VeriResimAlma;
                if (!resimAlinsin) {
                    return;
                }

                string[] columns = new string[3];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(2730);
                columns[2] = (string)GetString(8894);
                AddParameters(this.Context.Owner.Context, parameters, GetString(39948), this.Context.Owner.ReadDateValue(this.Context.Owner.reportValue22[0]));
                // ConcatArray joins five pieces in order: lookup, company filter, lookup,
                // Companyid as text, lookup. If Companyid is the integer 7, the fourth piece is
                // "7".
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.BuildSelectQuery(this.Context.Owner.reportValue22[0], columns, this.Context.Owner.reportValue22, false, (string)ConcatArray(new string[] { (string)GetString(8496), (string)GetCompanyFilter(this.Context.Owner.Context), (string)GetString(85562), this.Context.Owner.Context.Companyid.ToString(), (string)GetString(86582) }), parameters));
                if (!this.Context.ShowProgress) {
                    return;
                }

                UpdateProgressDialog(this.Context.frmForm, 16);
            }

            /// <summary>
            /// Exports reportValue90 with five columns and passes null for the parameter list. No
            /// date parameter is built, and reportValue90[0] is used only as the first argument to
            /// BuildSelectQuery.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildFooterReport() {
                // All five slots are filled below; an unfilled slot would stay null and still be
                // passed to BuildSelectQuery.
                string[] columns = new string[5];
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(8644);
                columns[2] = (string)GetString(2730);
                columns[3] = (string)GetString(2748);
                columns[4] = (string)GetString(86808);
                // The filter is only the lookup plus the company filter, with no closing lookup
                // string as every other step has.
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.BuildSelectQuery(this.Context.Owner.reportValue90[0], columns, this.Context.Owner.reportValue90, false, (string)ConcatTwo(GetString(8496), GetCompanyFilter(this.Context.Owner.Context)), null));
                if (!this.Context.ShowProgress) {
                    return;
                }

                UpdateProgressDialog(this.Context.frmForm, 17);
            }

            /// <summary>
            /// Runs only when VGenelTanimlar on the runner context is set. Otherwise nothing is
            /// appended and progress value 18 is never shown.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildConfigReport() {
                if (!this.Context.VGenelTanimlar) {
                    return;
                }

                string[] columns = new string[3];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(6254);
                columns[2] = (string)GetString(8894);
                // The date value is taken from reportValue05, the same array that is exported
                // below.
                AddParameters(this.Context.Owner.Context, parameters, GetString(39948), this.Context.Owner.ReadDateValue(this.Context.Owner.reportValue05[0]));
                // Exports from reportValue05, the same array the date parameter above is read
                // from, so this step's date follows its own source.
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.BuildSelectQuery(this.Context.Owner.reportValue05[0], columns, this.Context.Owner.reportValue05, false, (string)ConcatArray(new string[] { (string)GetString(8496), (string)GetCompanyFilter(this.Context.Owner.Context), (string)GetString(86894), this.Context.Owner.Context.Companyid.ToString(), (string)GetString(85700) }), parameters));
                if (!this.Context.ShowProgress) {
                    return;
                }

                UpdateProgressDialog(this.Context.frmForm, 18);
            }

            /// <summary>
            /// Exports reportValue84 with only two columns. It uses the same filter tail,
            /// GetString(86152), as BuildBasicReport and BuildAccountReport.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildStatusReport() {
                string[] columns = new string[2];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(87134);
                AddParameters(this.Context.Owner.Context, parameters, GetString(39948), this.Context.Owner.ReadDateValue(this.Context.Owner.reportValue84[0]));
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.BuildSelectQuery(this.Context.Owner.reportValue84[0], columns, this.Context.Owner.reportValue84, false, (string)ConcatThree(GetString(8496), GetCompanyFilter(this.Context.Owner.Context), GetString(86152)), parameters));
                if (!this.Context.ShowProgress) {
                    return;
                }

                UpdateProgressDialog(this.Context.frmForm, 19);
            }

            /// <summary>
            /// Identical in shape to BuildStatusReport, with a third column, GetString(8894), over
            /// reportValue85, and progress value 20.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildAccountReport() {
                string[] columns = new string[3];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(87134);
                columns[2] = (string)GetString(8894);
                AddParameters(this.Context.Owner.Context, parameters, GetString(39948), this.Context.Owner.ReadDateValue(this.Context.Owner.reportValue85[0]));
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.BuildSelectQuery(this.Context.Owner.reportValue85[0], columns, this.Context.Owner.reportValue85, false, (string)ConcatThree(GetString(8496), GetCompanyFilter(this.Context.Owner.Context), GetString(86152)), parameters));
                if (!this.Context.ShowProgress) {
                    return;
                }

                UpdateProgressDialog(this.Context.frmForm, 20);
            }

            /// <summary>
            /// Exports reportValue91. Its filter ends with GetString(87234) instead of the
            /// GetString(86152) tail shared by three other steps.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildPhotoReport() {
                string[] columns = new string[3];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(8644);
                columns[2] = (string)GetString(8424);
                AddParameters(this.Context.Owner.Context, parameters, GetString(39948), this.Context.Owner.ReadDateValue(this.Context.Owner.reportValue91[0]));
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.BuildSelectQuery(this.Context.Owner.reportValue91[0], columns, this.Context.Owner.reportValue91, false, (string)ConcatThree(GetString(8496), GetCompanyFilter(this.Context.Owner.Context), GetString(87234)), parameters));
                if (!this.Context.ShowProgress) {
                    return;
                }

                UpdateProgressDialog(this.Context.frmForm, 21);
            }

            /// <summary>
            /// Runs over reportValue94 with four columns. The filter calls GetCompanyFilter twice,
            /// once after GetString(8496) and again after GetString(87430), so the company
            /// condition appears in two places in the text.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildDetailedReport() {
                string[] columns = new string[4];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(8644);
                columns[2] = (string)GetString(8424);
                columns[3] = (string)GetString(8894);
                AddParameters(this.Context.Owner.Context, parameters, GetString(39948), this.Context.Owner.ReadDateValue(this.Context.Owner.reportValue94[0]));
                // The five pieces are joined in array order, so swapping any of them changes the
                // resulting filter text.
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.BuildSelectQuery(this.Context.Owner.reportValue94[0], columns, this.Context.Owner.reportValue94, false, (string)ConcatArray(new string[] { (string)GetString(8496), (string)GetCompanyFilter(this.Context.Owner.Context), (string)GetString(87430), (string)GetCompanyFilter(this.Context.Owner.Context), (string)GetString(87654) }), parameters));
                if (!this.Context.ShowProgress) {
                    return;
                }

                UpdateProgressDialog(this.Context.frmForm, 22);
            }

            /// <summary>
            /// Differs from BuildFinalReport only in the source array (reportValue92), the closing
            /// lookup GetString(87980) and the progress value. Both place GetString(87758) between
            /// the two company filters.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildExtendedReport() {
                string[] columns = new string[4];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(8644);
                columns[2] = (string)GetString(8424);
                columns[3] = (string)GetString(8894);
                AddParameters(this.Context.Owner.Context, parameters, GetString(39948), this.Context.Owner.ReadDateValue(this.Context.Owner.reportValue92[0]));
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.BuildSelectQuery(this.Context.Owner.reportValue92[0], columns, this.Context.Owner.reportValue92, false, (string)ConcatArray(new string[] { (string)GetString(8496), (string)GetCompanyFilter(this.Context.Owner.Context), (string)GetString(87758), (string)GetCompanyFilter(this.Context.Owner.Context), (string)GetString(87980) }), parameters));
                if (!this.Context.ShowProgress) {
                    return;
                }

                UpdateProgressDialog(this.Context.frmForm, 23);
            }

            /// <summary>
            /// Runs over reportValue93, ends its filter with GetString(88080) and moves the dialog
            /// to 24, the highest value any step here sets.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void BuildFinalReport() {
                string[] columns = new string[4];
                System.Collections.ArrayList parameters = new System.Collections.ArrayList();
                columns[0] = (string)GetString(6342);
                columns[1] = (string)GetString(8644);
                columns[2] = (string)GetString(8424);
                columns[3] = (string)GetString(8894);
                AddParameters(this.Context.Owner.Context, parameters, GetString(39948), this.Context.Owner.ReadDateValue(this.Context.Owner.reportValue93[0]));
                this.EntegrasyonSonucu = (string)ConcatTwo(this.EntegrasyonSonucu, this.Context.Owner.BuildSelectQuery(this.Context.Owner.reportValue93[0], columns, this.Context.Owner.reportValue93, false, (string)ConcatArray(new string[] { (string)GetString(8496), (string)GetCompanyFilter(this.Context.Owner.Context), (string)GetString(87758), (string)GetCompanyFilter(this.Context.Owner.Context), (string)GetString(88080) }), parameters));
                if (!this.Context.ShowProgress) {
                    return;
                }

                UpdateProgressDialog(this.Context.frmForm, 24);
            }
        }
    }
}
