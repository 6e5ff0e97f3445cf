/*
 * Appends the text of a run of report sections to the runner's EntegrasyonSonucu string, one
 * section per method. Each method takes a string array from the owning IntegrationReport and
 * passes it to owner.BuildSelectQuery, giving the array's first entry and the whole array along
 * with column names, a boolean flag, an extra clause built from GetString pieces and
 * GetCompanyFilter, and a parameter list. Most sections first add a date parameter that
 * owner.ReadDateValue reads from that same first entry. Several sections do nothing unless
 * Context.VGenelTanimlar is set. Each call appends, so the order in which callers run these
 * methods decides the order of sections in EntegrasyonSonucu, and each section that runs moves the
 * progress dialog to its own fixed value, 37 to 47.
 */
using System.Collections;
using VelveVia;

namespace DataAccess
{
    internal partial class IntegrationReport
    {
        private sealed partial class ExportRunner
        {
            /// <summary>
            /// Appends the section built from owner.reportValue38 with three columns and a date
            /// parameter, then reports progress 37; it runs whether or not VGenelTanimlar is set.
            /// </summary>
            internal void AppendFirstSection2()
            {
                IntegrationReport owner = Context.Owner;
                string[] columnNames = new string[]
                {
                    (string)GetString(6342),
                    (string)GetString(52728),
                    (string)GetString(89588)
                };
                // AddParameters fills this list, and BuildSelectQuery receives the same list, so
                // it must be filled before the query text is built.
                ArrayList parameterList = new ArrayList();

                // The date parameter is read from the first entry of reportValue38, the array the
                // query below comes from, as in the later sections.
                AddParameters(owner.Context, parameterList, GetString(39948), owner.ReadDateValue(owner.reportValue38[0]));

                string[] query = owner.reportValue38;
                // The extra clause is three parts joined in order: a fixed opening piece, the
                // company filter for owner.Context, then a closing piece; the flag argument here
                // is false.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, owner.BuildSelectQuery(query[0], columnNames, query, false, (string)ConcatThree(GetString(8496), GetCompanyFilter(owner.Context), GetString(88296)), parameterList));

                // The progress value is set only when the section finishes, so a section that
                // returns early at its VGenelTanimlar check leaves the dialog at its previous
                // value.
                if (Context.ShowProgress)
                    UpdateProgressDialog(Context.frmForm, 37);
            }

            internal void AppendSecondSection2()
            {
                // With VGenelTanimlar off this section adds nothing to EntegrasyonSonucu and skips
                // its progress update (38).
                if (!Context.VGenelTanimlar)
                    return;

                IntegrationReport owner = Context.Owner;
                string[] columnNames = new string[]
                {
                    (string)GetString(6342),
                    (string)GetString(89588),
                    (string)GetString(89670)
                };
                ArrayList parameterList = new ArrayList();
                string[] query = owner.reportValue39;

                AddParameters(owner.Context, parameterList, GetString(39948), owner.ReadDateValue(query[0]));

                // This clause calls GetCompanyFilter twice, once between each pair of fixed
                // pieces, so the company filter appears at two places in the five-part clause.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, owner.BuildSelectQuery(query[0], columnNames, query, false, (string)ConcatArray(new string[]
                {
                    (string)GetString(8496),
                    (string)GetCompanyFilter(owner.Context),
                    (string)GetString(89686),
                    (string)GetCompanyFilter(owner.Context),
                    (string)GetString(89830)
                }), parameterList));

                if (Context.ShowProgress)
                    UpdateProgressDialog(Context.frmForm, 38);
            }

            internal void AppendThirdSection2()
            {
                IntegrationReport owner = Context.Owner;
                string[] columnNames = new string[]
                {
                    (string)GetString(6342),
                    (string)GetString(8644),
                    (string)GetString(8212)
                };
                ArrayList parameterList = new ArrayList();
                string[] query = owner.reportValue80;

                AddParameters(owner.Context, parameterList, GetString(39948), owner.ReadDateValue(query[0]));

                // This is the first section in the file to pass true as the flag; its clause has
                // the same five-part shape as the second section's, with different fixed pieces.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, owner.BuildSelectQuery(query[0], columnNames, query, true, (string)ConcatArray(new string[]
                {
                    (string)GetString(8496),
                    (string)GetCompanyFilter(owner.Context),
                    (string)GetString(330170),
                    (string)GetCompanyFilter(owner.Context),
                    (string)GetString(18958)
                }), parameterList));

                if (Context.ShowProgress)
                    UpdateProgressDialog(Context.frmForm, 39);
            }

            internal void AppendFourthSection2()
            {
                IntegrationReport owner = Context.Owner;
                string[] columnNames = new string[]
                {
                    (string)GetString(6342),
                    (string)GetString(10734),
                    (string)GetString(89984)
                };
                ArrayList parameterList = new ArrayList();
                string[] query = owner.reportValue81;

                AddParameters(owner.Context, parameterList, GetString(39948), owner.ReadDateValue(query[0]));

                // Unlike the other clauses, this one inserts the numeric Companyid as text and the
                // contents that ReadTemplateFile returns straight into the clause string, between
                // the company filter and the closing piece.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, owner.BuildSelectQuery(query[0], columnNames, query, false, (string)ConcatArray(new string[]
                {
                    (string)GetString(8496),
                    (string)GetCompanyFilter(owner.Context),
                    (string)GetString(90012),
                    owner.Context.Companyid.ToString(),
                    owner.ReadTemplateFile((string)GetString(8282)),
                    (string)GetString(90224)
                }), parameterList));

                if (Context.ShowProgress)
                    UpdateProgressDialog(Context.frmForm, 40);
            }

            /// <summary>
            /// When VGenelTanimlar is set, appends two sections: first reportValue83, then
            /// reportValue82. Progress moves to 41 only after both.
            /// </summary>
            internal void AppendFifthSection2()
            {
                if (!Context.VGenelTanimlar)
                    return;

                IntegrationReport owner = Context.Owner;
                string[] firstQuery = owner.reportValue83;
                // Passes null for both the column names and the parameter list, and adds no date
                // parameter, so this query gets only the array and its clause.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, owner.BuildSelectQuery(firstQuery[0], null, firstQuery, true, (string)ConcatThree(GetString(8496), GetCompanyFilter(owner.Context), GetString(90400)), null));

                string[] secondQuery = owner.reportValue82;
                // The clause begins with a different opening piece from the other sections in this
                // file but still places the company filter in the middle.
                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, owner.BuildSelectQuery(secondQuery[0], null, secondQuery, true, (string)ConcatThree(GetString(90444), GetCompanyFilter(owner.Context), GetString(90662)), null));

                if (Context.ShowProgress)
                    UpdateProgressDialog(Context.frmForm, 41);
            }

            internal void AppendSixthSection2()
            {
                // Gated on VGenelTanimlar like the second, fifth and ninth sections; when set, it
                // builds a two-column section from reportValue40 that uses the same clause pieces
                // as the first section.
                if (!Context.VGenelTanimlar)
                    return;

                IntegrationReport owner = Context.Owner;
                string[] columnNames = new string[]
                {
                    (string)GetString(6342),
                    (string)GetString(11040)
                };
                ArrayList parameterList = new ArrayList();
                string[] query = owner.reportValue40;

                AddParameters(owner.Context, parameterList, GetString(39948), owner.ReadDateValue(query[0]));

                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, owner.BuildSelectQuery(query[0], columnNames, query, false, (string)ConcatThree(GetString(8496), GetCompanyFilter(owner.Context), GetString(88296)), parameterList));

                if (Context.ShowProgress)
                    UpdateProgressDialog(Context.frmForm, 42);
            }

            /// <summary>
            /// The only section here with a null clause. It adds no date parameter, so the list
            /// passed on is empty rather than null.
            /// </summary>
            internal void AppendSeventhSection2()
            {
                IntegrationReport owner = Context.Owner;
                string[] columnNames = new string[]
                {
                    (string)GetString(89588)
                };
                ArrayList parameterList = new ArrayList();
                string[] query = owner.reportValue42;

                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, owner.BuildSelectQuery(query[0], columnNames, query, true, null, parameterList));

                if (Context.ShowProgress)
                    UpdateProgressDialog(Context.frmForm, 43);
            }

            internal void AppendEighthSection2()
            {
                IntegrationReport owner = Context.Owner;
                // Uses a single column and a clause that ends with its own closing piece; the flag
                // is true.
                string[] columnNames = new string[]
                {
                    (string)GetString(6342)
                };
                ArrayList parameterList = new ArrayList();
                string[] query = owner.reportValue41;

                AddParameters(owner.Context, parameterList, GetString(39948), owner.ReadDateValue(query[0]));

                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, owner.BuildSelectQuery(query[0], columnNames, query, true, (string)ConcatThree(GetString(8496), GetCompanyFilter(owner.Context), GetString(90838)), parameterList));

                if (Context.ShowProgress)
                    UpdateProgressDialog(Context.frmForm, 44);
            }

            /// <summary>
            /// Gated on VGenelTanimlar. It adds no date parameter, and its clause has only two
            /// parts, the opening piece and the company filter, with no closing piece.
            /// </summary>
            internal void AppendNinthSection2()
            {
                if (!Context.VGenelTanimlar)
                    return;

                IntegrationReport owner = Context.Owner;
                string[] columnNames = new string[]
                {
                    (string)GetString(6342)
                };
                ArrayList parameterList = new ArrayList();
                string[] query = owner.reportValue61;

                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, owner.BuildSelectQuery(query[0], columnNames, query, true, (string)ConcatTwo(GetString(8496), GetCompanyFilter(owner.Context)), parameterList));

                if (Context.ShowProgress)
                    UpdateProgressDialog(Context.frmForm, 45);
            }

            /// <summary>
            /// Builds a two-column section from reportValue64 with the same clause pieces as the
            /// first and sixth sections, and reports progress 46.
            /// </summary>
            internal void AppendTenthSection()
            {
                IntegrationReport owner = Context.Owner;
                string[] columnNames = new string[]
                {
                    (string)GetString(6342),
                    (string)GetString(8616)
                };
                ArrayList parameterList = new ArrayList();
                string[] query = owner.reportValue64;

                AddParameters(owner.Context, parameterList, GetString(39948), owner.ReadDateValue(query[0]));

                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, owner.BuildSelectQuery(query[0], columnNames, query, false, (string)ConcatThree(GetString(8496), GetCompanyFilter(owner.Context), GetString(88296)), parameterList));

                if (Context.ShowProgress)
                    UpdateProgressDialog(Context.frmForm, 46);
            }

            /// <summary>
            /// Last section in this file; it builds from reportValue69 and moves progress to 47,
            /// the highest value set here.
            /// </summary>
            internal void AppendEleventhSection()
            {
                IntegrationReport owner = Context.Owner;
                string[] columnNames = new string[]
                {
                    (string)GetString(6342),
                    (string)GetString(9064)
                };
                ArrayList parameterList = new ArrayList();
                string[] query = owner.reportValue69;

                AddParameters(owner.Context, parameterList, GetString(39948), owner.ReadDateValue(query[0]));

                EntegrasyonSonucu = (string)ConcatTwo(EntegrasyonSonucu, owner.BuildSelectQuery(query[0], columnNames, query, false, (string)ConcatThree(GetString(8496), GetCompanyFilter(owner.Context), GetString(91044)), parameterList));

                if (Context.ShowProgress)
                    UpdateProgressDialog(Context.frmForm, 47);
            }
        }
    }
}
