/*
 * Builds a grid report. It loads a base table, adds amounts from two further queries onto its rows
 * by matching id, drops rows whose total is zero, and binds the result to reportGrid. All three
 * loads make the same server-or-local choice from cbServer. The merged table lives in
 * dtKrediKartliSatislar, while dtTemp holds each secondary result in turn. An exception at any
 * step stops the build and shows its message.
 */
using System.Data;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmRaporlar : Form
    {
        /// <summary>
        /// The filter text is inserted as-is into both secondary queries right after the period id,
        /// so it must be valid query text or empty.
        /// </summary>
        private void BuildReport(string filter)
        {
            string companyClause;
            // companyClause goes only into the first secondary query; when chkResmi is checked it
            // is empty and adds nothing there.
            bool notOfficial = !IsChecked(chkResmi);
            if (notOfficial)
            {
                companyClause = (string)ResolveByIndex(233776);
            }
            else
            {
                companyClause = "";
            }

            try
            {
                // The base query puts the company filter from SrvLib between two resolved
                // fragments. Its rows decide which ids can receive amounts, so secondary rows with
                // ids not present here are ignored.
                string query = (string)JoinThreeStrings(ResolveByIndex(233828), GetCompanyFilter(SrvLib), ResolveByIndex(170742));
                // When cbServer is checked the table comes from GetDataTableByQuery, otherwise
                // from LoadDataTable; each later query repeats this choice.
                if (IsChecked(cbServer))
                {
                    dtKrediKartliSatislar = (DataTable)GetDataTableByQuery(SrvLib, query);
                }
                else
                {
                    dtKrediKartliSatislar = (DataTable)LoadDataTable(SrvLib, query);
                }

                // The dates are taken from the pickers' displayed text, so their format follows
                // the controls.
                query = (string)JoinStringArray(new string[]
                {
                    (string)ResolveByIndex(233968),
                    SrvLib.Companyid.ToString(),
                    companyClause,
                    (string)ResolveByIndex(10110),
                    SrvLib.Cperiodid.ToString(),
                    filter,
                    (string)ResolveByIndex(234120),
                    (string)GetControlText(startDatePicker),
                    (string)ResolveByIndex(234330),
                    (string)GetControlText(endDatePicker),
                    (string)ResolveByIndex(234396)
                });
                if (IsChecked(cbServer))
                {
                    dtTemp = (DataTable)GetDataTableByQuery(SrvLib, query);
                }
                else
                {
                    dtTemp = (DataTable)LoadDataTable(SrvLib, query);
                }

                // Every secondary row is compared with every base row, and each match adds to the
                // base row's amount, so duplicate ids add up: a base id 5 at 100 with secondary
                // rows of 30 and 20 ends at 150.
                for (int tempIndex = 0; tempIndex < GetCollectionCount(GetRows(dtTemp)); tempIndex++)
                {
                    for (int saleIndex = 0; saleIndex < GetCollectionCount(GetRows(dtKrediKartliSatislar)); saleIndex++)
                    {
                        bool sameId = GetFieldAsInt(SrvLib, GetRowField(GetRowAt(GetRows(dtKrediKartliSatislar), saleIndex), ResolveByIndex(9064)))
                            == GetFieldAsInt(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), tempIndex), ResolveByIndex(9064)));
                        if (sameId)
                        {
                            SetRowField(GetRowAt(GetRows(dtKrediKartliSatislar), saleIndex), ResolveByIndex(47146),
                                (object)(GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtKrediKartliSatislar), saleIndex), ResolveByIndex(47146)))
                                + GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), tempIndex), ResolveByIndex(234446)))));
                            // Changes are accepted after each single addition rather than once at
                            // the end.
                            AcceptTableChanges(SrvLib, dtKrediKartliSatislar);
                        }
                    }
                }

                // This query matches the first secondary query but leaves out companyClause; its
                // amounts are added on top of the totals from the first pass.
                query = (string)JoinStringArray(new string[]
                {
                    (string)ResolveByIndex(234458),
                    SrvLib.Companyid.ToString(),
                    (string)ResolveByIndex(10110),
                    SrvLib.Cperiodid.ToString(),
                    filter,
                    (string)ResolveByIndex(234864),
                    (string)GetControlText(startDatePicker),
                    (string)ResolveByIndex(234330),
                    (string)GetControlText(endDatePicker),
                    (string)ResolveByIndex(235074)
                });
                if (IsChecked(cbServer))
                {
                    dtTemp = (DataTable)GetDataTableByQuery(SrvLib, query);
                }
                else
                {
                    dtTemp = (DataTable)LoadDataTable(SrvLib, query);
                }

                for (int tempIndex = 0; tempIndex < GetCollectionCount(GetRows(dtTemp)); tempIndex++)
                {
                    for (int saleIndex = 0; saleIndex < GetCollectionCount(GetRows(dtKrediKartliSatislar)); saleIndex++)
                    {
                        bool sameId = GetFieldAsInt(SrvLib, GetRowField(GetRowAt(GetRows(dtKrediKartliSatislar), saleIndex), ResolveByIndex(9064)))
                            == GetFieldAsInt(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), tempIndex), ResolveByIndex(9064)));
                        if (sameId)
                        {
                            SetRowField(GetRowAt(GetRows(dtKrediKartliSatislar), saleIndex), ResolveByIndex(47146),
                                (object)(GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtKrediKartliSatislar), saleIndex), ResolveByIndex(47146)))
                                + GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), tempIndex), ResolveByIndex(234446)))));
                            AcceptTableChanges(SrvLib, dtKrediKartliSatislar);
                        }
                    }
                }

                // Rows left at exactly zero are removed, and stepping rowIndex back makes the row
                // that slid into the freed slot get checked. If rows 0 and 1 are both zero,
                // removing row 0 sends the index back to 0, and the former row 1 is tested next.
                for (int rowIndex = 0; rowIndex < GetCollectionCount(GetRows(dtKrediKartliSatislar)); rowIndex++)
                {
                    bool isZero = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtKrediKartliSatislar), rowIndex), ResolveByIndex(47146))) == 0d;
                    if (isZero)
                    {
                        RemoveRowAt(GetRows(dtKrediKartliSatislar), rowIndex);
                        rowIndex--;
                    }
                }

                // With automatic columns off, the grid shows only the columns already defined on
                // it.
                SetAutoGenerateColumns(reportGrid, false);
                SetDataSource(reportGrid, dtKrediKartliSatislar);
            }
            catch (System.Exception ex)
            {
                // The grid is bound only at the end, so after a failure it stays bound to whatever
                // it showed before.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
