/*
 * Binds a DataTable to a WinForms DataGrid through a DataView. On the first call for a grid, it
 * builds a DataGridTableStyle whose column layout is picked by the grid's Name, with widths scaled
 * to the grid's current width. It also hooks OnGridChanged to CurrentCellChanged. Later calls on a
 * grid that already has a style skip the layout and call SetDataGridEditControlHide instead. Every
 * call then rebinds the data, selects a row and reapplies the read-only and header settings. Any
 * exception is written to the log through WriteLog and not rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;

public partial class dravoZo
{
    /// <summary>
    /// NoInlining keeps this method out of JIT inlining, so it stays as its own frame in stack
    /// traces such as the one passed to WriteLog. The method returns normally even when setup
    /// fails, because the catch block absorbs the exception.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining
    )]
    public void SetDataGrid(DataGrid dgGrid, DataTable dtData)
    {
        try
        {
            // Only a null table leaves early. A table with zero rows still goes through styling
            // and binding.
            bool boolEmptyTable = (dtData == null);
            if (boolEmptyTable)
            {
                // Returning here leaves the grid's styles, data source and settings exactly as
                // they were.
                return;
            }

            // The view has no filter or sort, so the grid shows every row of the table in its
            // stored order.
            DataView myDataView = new DataView(dtData);
            // Having no table styles marks the first setup of this grid. Because the handler and
            // column layout are added only in this branch, repeated calls on a styled grid do not
            // attach OnGridChanged a second time.
            if (dgGrid.TableStyles.Count == 0)
            {
                dgGrid.CurrentCellChanged += new EventHandler(OnGridChanged);
                DataGridTableStyle myGridStyle;
                myGridStyle = new DataGridTableStyle();
                // The DataGrid applies a table style only when its MappingName matches the list
                // name of the bound source, which for a DataView is the table's TableName. The
                // DataTable therefore needs to be named TableMapping for these columns to take
                // effect.
                myGridStyle.MappingName = "TableMapping";
                dgGrid.TableStyles.Clear();

                if (dgGrid.Name == "dgGrid01")
                {
                    // The cast to float avoids integer division, which would give 0 for any grid
                    // narrower than 480. For example, a Width of 600 gives kat 1.25, and 150 * kat
                    // = 187.5 truncates to 187; a Width of 240 gives 0.5 and a width of 75.
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column01", (int)(150 * kat), "Caption01");
                    bool kolon2var;
                    // DataColumnCollection.IndexOf returns -1 for a missing name. Column02 is
                    // therefore added only when the table actually has it, while Column01 is
                    // always styled.
                    kolon2var = dtData.Columns.IndexOf("Column02") > -1;
                    if (kolon2var == true)
                    {
                        KolonOlustur(myGridStyle, "Column02", (int)(150 * kat), "Caption02");
                    }
                }
                else if (dgGrid.Name == "dgGrid02")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column03", (int)(250 * kat), "Caption03");
                    KolonOlustur(myGridStyle, "Column04", (int)(150 * kat), "Caption04");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column05", (int)(60 * kat), "Caption05", "Align1");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column06", (int)(60 * kat), "Caption06", "Align1");
                }
                else if (dgGrid.Name == "dgGrid03")
                {
                    // This layout uses fixed pixel widths of 40 and 60, so these columns do not
                    // grow or shrink with the grid.
                    KolonOlustur(myGridStyle, "Column07", 40, "Column07");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column08", 60, "Column08", "Align1");
                }
                else if (dgGrid.Name == "dgGrid04")
                {
                    // The table style here mixes a date column, plain text columns, numeric
                    // columns and a last column with an empty header caption.
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlusturTarih(dgGrid, myGridStyle, "Column09", (int)(70 * kat), "Caption07");
                    KolonOlustur(myGridStyle, "Column10", (int)(60 * kat), "Caption08");
                    KolonOlustur(myGridStyle, "Column11", (int)(60 * kat), "Caption09");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column12", (int)(70 * kat), "Caption10", "Align1");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column13", (int)(70 * kat), "Caption11", "Align1");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column14", (int)(70 * kat), "Caption12", "Align1");
                    KolonOlustur(myGridStyle, "Column15", (int)(40 * kat), "");
                }
                else if (dgGrid.Name == "dgGrid05")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column03", (int)(100 * kat), "Caption03");
                    // The numeric columns in this layout pass Align3, while most other layouts
                    // pass Align1 for their numeric columns.
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column16", (int)(40 * kat), "Caption13", "Align3");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column17", (int)(40 * kat), "Caption14", "Align3");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column02", (int)(40 * kat), "Caption02", "Align3");
                }
                else if (dgGrid.Name == "dgGrid06")
                {
                    // Each width below is a base figure scaled by Width / 480. For example, at
                    // Width 960 the 40-wide columns become 80 and the 60-wide ones 120.
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlusturTarih(dgGrid, myGridStyle, "Column09", (int)(70 * kat), "Caption07");
                    KolonOlustur(myGridStyle, "Column18", (int)(60 * kat), "Caption15");
                    KolonOlustur(myGridStyle, "Column10", (int)(60 * kat), "Caption08");
                    KolonOlustur(myGridStyle, "Column11", (int)(60 * kat), "Caption09");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column16", (int)(40 * kat), "Caption13", "Align3");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column17", (int)(40 * kat), "Caption14", "Align3");
                    KolonOlustur(myGridStyle, "Column19", (int)(60 * kat), "Caption16");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column02", (int)(50 * kat), "Caption02", "Align1");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column20", (int)(50 * kat), "Caption17", "Align1");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column14", (int)(50 * kat), "Caption12", "Align1");
                }
                else if (dgGrid.Name == "dgGrid07")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column21", (int)(300 * kat), "Caption18");
                    // The header caption here is the literal Column08, not a Caption value. The
                    // same pattern recurs in the dgGrid08, 10, 11, 13, 24 and 25 layouts.
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column06", (int)(100 * kat), "Column08", "Align1");
                }
                else if (dgGrid.Name == "dgGrid08")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column22", (int)(300 * kat), "Caption19");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column20", (int)(100 * kat), "Column08", "Align1");
                }
                else if (dgGrid.Name == "dgGrid09")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column23", (int)(40 * kat), "Caption20");
                    KolonOlustur(myGridStyle, "Column24", (int)(30 * kat), "Caption09");
                    KolonOlustur(myGridStyle, "Column25", (int)(80 * kat), "Caption07");
                    KolonOlustur(myGridStyle, "Column18", (int)(150 * kat), "Caption15");
                    KolonOlustur(myGridStyle, "Column26", (int)(120 * kat), "Caption21");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column27", (int)(40 * kat), "Caption22", "Align2");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column28", (int)(40 * kat), "Caption23", "Align1");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column29", (int)(40 * kat), "Caption24", "Align1");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column20", (int)(40 * kat), "Caption17", "Align1");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column30", (int)(40 * kat), "Caption25", "Align1");
                }
                else if (dgGrid.Name == "dgGrid10")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column23", (int)(40 * kat), "Caption20");
                    KolonOlustur(myGridStyle, "Column24", (int)(30 * kat), "Caption09");
                    KolonOlustur(myGridStyle, "Column31", (int)(25 * kat), "Caption26");
                    KolonOlustur(myGridStyle, "Column09", (int)(50 * kat), "Caption07");
                    KolonOlustur(myGridStyle, "Column18", (int)(150 * kat), "Caption15");
                    KolonOlustur(myGridStyle, "Column26", (int)(80 * kat), "Caption21");
                    KolonOlustur(myGridStyle, "Column03", (int)(100 * kat), "Caption27");
                    KolonOlustur(myGridStyle, "Column04", (int)(100 * kat), "Caption28");
                    KolonOlustur(myGridStyle, "Column27", (int)(40 * kat), "Caption22");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column02", (int)(40 * kat), "Caption02", "Align1");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column20", (int)(40 * kat), "Column08", "Align1");
                }
                else if (dgGrid.Name == "dgGrid11")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column32", (int)(95 * kat), "Caption03");
                    KolonOlustur(myGridStyle, "Column27", (int)(40 * kat), "Caption22");
                    KolonOlustur(myGridStyle, "Column02", (int)(40 * kat), "Caption02");
                    KolonOlustur(myGridStyle, "Column20", (int)(45 * kat), "Column08");
                }
                else if (dgGrid.Name == "dgGrid12")
                {
                    float kat = (float)dgGrid.Width / 480;
                    // Column names and captions come from the table itself, not from literals. A
                    // table with fewer than three columns throws here, which lands in the catch
                    // block: no style is added and the data is not bound.
                    KolonOlustur(myGridStyle, dtData.Columns[0].ColumnName, (int)(80 * kat), dtData.Columns[0].Caption);
                    KolonOlustur(myGridStyle, dtData.Columns[1].ColumnName, (int)(200 * kat), dtData.Columns[1].Caption);
                    KolonOlustur(myGridStyle, dtData.Columns[2].ColumnName, (int)(120 * kat), dtData.Columns[2].Caption);
                }
                else if (dgGrid.Name == "dgGrid13")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column33", (int)(130 * kat), "Caption29");
                    KolonOlustur(myGridStyle, "Column32", (int)(250 * kat), "Caption03");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column27", (int)(50 * kat), "Caption22", "Align2");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column02", (int)(60 * kat), "Caption02", "Align1");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column20", (int)(90 * kat), "Column08", "Align1");
                }
                else if (dgGrid.Name == "dgGrid14" || dgGrid.Name == "dgGrid15")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column34", (int)(165 * kat), "Caption30");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column27", (int)(55 * kat), "Caption31", "Align2");
                }
                else if (dgGrid.Name == "dgGrid16")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column33", (int)(70 * kat), "Caption29");
                    KolonOlustur(myGridStyle, "Column03", (int)(155 * kat), "Caption32");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column02", (int)(40 * kat), "Caption02", "Align1");
                }
                else if (dgGrid.Name == "dgGrid17")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column35", (int)(50 * kat), "Caption33");
                    KolonOlustur(myGridStyle, "Column09", (int)(100 * kat), "Caption07");
                    KolonOlustur(myGridStyle, "Column32", (int)(150 * kat), "Caption34");
                }
                else if (dgGrid.Name == "dgGrid18")
                {
                    // This layout scales against a base width of 300, not 480. A grid 300 wide
                    // therefore gets the literal widths exactly, and a grid 600 wide gets them
                    // doubled, for example 150 becomes 300.
                    float kat = (float)dgGrid.Width / 300;
                    KolonOlustur(myGridStyle, "Column36", (int)(50 * kat), "Caption33");
                    KolonOlustur(myGridStyle, "Column09", (int)(80 * kat), "Caption07");
                    KolonOlustur(myGridStyle, "Column32", (int)(150 * kat), "Caption34");
                }
                else if (dgGrid.Name == "dgGrid19")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column03", (int)(180 * kat), "Caption35");
                    // Only Column37 keeps a fixed width of 100 here, while Column03 is scaled by
                    // kat.
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column37", 100, "Caption31", "Align2");
                }
                else if (dgGrid.Name == "dgGrid20")
                {
                    // Like dgGrid18, this layout scales against a base of 300. At Width 450, kat
                    // is 1.5, so Column03 becomes 270 and Column27 becomes 75.
                    float kat = (float)dgGrid.Width / 300;
                    KolonOlustur(myGridStyle, "Column03", (int)(180 * kat), "Caption35");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column27", (int)(50 * kat), "Caption31", "Align2");
                }
                else if (dgGrid.Name == "dgGrid21")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column03", (int)(190 * kat), "Caption35");
                    // This is the only layout that passes Align4 to KolonOlusturNumeric.
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column38", (int)(140 * kat), "Caption36", "Align4");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column37", (int)(100 * kat), "Caption31", "Align2");
                }
                else if (dgGrid.Name == "dgGrid22")
                {
                    float kat = (float)dgGrid.Width / 480;
                    // This is a single-column layout, so only Column18 is given a column style.
                    KolonOlustur(myGridStyle, "Column18", (int)(150 * kat), "Caption37");
                }
                else if (dgGrid.Name == "dgGrid23")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column36", (int)(150 * kat), "Caption33");
                    KolonOlustur(myGridStyle, "Column09", (int)(180 * kat), "Caption07");
                    // With kat at 1, this base width of 1355 gives a column far wider than the
                    // grid itself.
                    KolonOlustur(myGridStyle, "Column32", (int)(1355 * kat), "Caption34");
                }
                else if (dgGrid.Name == "dgGrid24")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column03", (int)(150 * kat), "Caption03");
                    KolonOlustur(myGridStyle, "Column27", (int)(50 * kat), "Caption22");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column02", (int)(50 * kat), "Caption02", "Align1");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column20", (int)(70 * kat), "Column08", "Align1");
                }
                else if (dgGrid.Name == "dgGrid25")
                {
                    float kat = (float)dgGrid.Width / 480;
                    // An empty caption leaves this column's header text blank.
                    KolonOlustur(myGridStyle, "Column39", (int)(110 * kat), "");
                    // A base of 1100 scaled by kat makes Column03 much wider than the grid at any
                    // kat near 1.
                    KolonOlustur(myGridStyle, "Column03", (int)(1100 * kat), "Caption03");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column27", (int)(50 * kat), "Caption22", "Align2");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column02", (int)(50 * kat), "Caption02", "Align1");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column20", (int)(70 * kat), "Column08", "Align1");
                }
                else if (dgGrid.Name == "dgGrid26")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column04", (int)(80 * kat), "Caption04");
                    KolonOlustur(myGridStyle, "Column03", (int)(100 * kat), "Caption03");
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column27", (int)(40 * kat), "Caption22", "Align2");
                    // Unlike most layouts, Column02 is given Align2 here, not Align1.
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column02", (int)(40 * kat), "Caption02", "Align2");
                }
                else if (dgGrid.Name == "dgGrid27")
                {
                    float kat = (float)dgGrid.Width / 480;
                    KolonOlustur(myGridStyle, "Column04", (int)(140 * kat), "Caption04");
                    KolonOlustur(myGridStyle, "Column03", (int)(300 * kat), "Caption03");
                    // In this layout a numeric column sits between plain text columns, not at the
                    // end.
                    KolonOlusturNumeric(dgGrid, myGridStyle, "Column02", (int)(170 * kat), "Caption02", "Align1");
                    KolonOlustur(myGridStyle, "Column40", (int)(170 * kat), "Caption38");
                    KolonOlustur(myGridStyle, "Column33", (int)(150 * kat), "Caption39");
                }

                // The style is added only after all its column styles are in place. A grid name
                // that matches no branch still gets a style, but with no columns added by this
                // method.
                dgGrid.TableStyles.Add(myGridStyle);
            }
            else
            {
                // The grid is already styled, so its layout is reused as is. The call to
                // SetDataGridEditControlHide is made before the new view is bound.
                SetDataGridEditControlHide(dgGrid);
            }

            // Binding happens after the style has been registered, so the column styles are
            // already available when the grid reads the new view.
            dgGrid.DataSource = myDataView;
            // CurrentRowIndex is -1 when the grid has no current row, so GridRowSelect is given
            // row 0 in that case. Otherwise it gets the row the grid was already on, which keeps
            // the position across a rebind.
            if (dgGrid.CurrentRowIndex == -1)
            {
                GridRowSelect(dgGrid, 0);
            }
            else
            {
                GridRowSelect(dgGrid, dgGrid.CurrentRowIndex);
            }
            // These display settings are reapplied on every successful call, whether or not the
            // style was just built. They make the grid non-editable and hide the caption bar and
            // row headers.
            dgGrid.ReadOnly = true;
            dgGrid.CaptionVisible = false;
            dgGrid.RowHeaderWidth = 70;
            dgGrid.RowHeadersVisible = false;
        }
        catch (Exception ex)
        {
            // The exception message is joined to a fixed prefix, and the exception itself is
            // passed along with it. Because nothing is rethrown, the caller cannot tell that
            // binding or styling failed.
            this.WriteLog("Veri Tablosu Doldurma > " + ex.Message, ex);
        }
    }
}
