/*
 * Sets up a Windows Forms DataGrid to show a DataTable: it wraps the table in a new DataView kept
 * in the shared myDataView field and binds the grid to it. On the first call for a grid it builds
 * one DataGridTableStyle whose columns are chosen by comparing the grid's Name with strings
 * returned by Metin, and adds those columns through KolonOlustur, KolonOlusturNumeric and
 * KolonOlusturTarih. In most branches column widths are scaled from a reference width by the
 * grid's actual Width. Later calls for the same grid reuse the existing style, call
 * SetDataGridEditControlHide instead and only rebind. After binding, a row is selected through
 * GridRowSelect and fixed display settings are applied; any exception is logged through WriteLog
 * rather than rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;

public partial class dravoZo
{
    /// <summary>
    /// Takes the grid to configure and the table to show; the grid's Name decides which column
    /// layout is built the first time it is passed in.
    /// </summary>
    public void SetDataGrid(DataGrid dgGrid, System.Data.DataTable dtData)
    {
        try
        {
            // A null table returns before anything is touched, so the grid keeps its current
            // binding and myDataView keeps its previous view.
            if (dtData == null)
            {
                return;
            }

            // Each call replaces myDataView with a fresh view over dtData, so sort or filter
            // settings on the earlier view are not carried over to the new one.
            myDataView = new DataView(dtData);

            // The style and the CurrentCellChanged handler are set up only while the grid has no
            // table styles; the style is added at the end of this block, so later calls take the
            // else branch and the handler is not attached a second time.
            if (dgGrid.TableStyles.Count == 0)
            {
                dgGrid.CurrentCellChanged += new EventHandler(DataGrid_CurrentCellChanged);
                DataGridTableStyle ts = new DataGridTableStyle();
                // A DataGrid applies a table style only when its MappingName matches the name of
                // the bound list, so the table passed in must carry the name this string gives for
                // these columns to take effect.
                ts.MappingName = Metin(43054);
                dgGrid.TableStyles.Clear();

                // Names are compared with exact, case-sensitive string equality and the first
                // matching branch wins; a grid whose name matches no branch still gets an empty
                // style added below.
                if (dgGrid.Name == Metin(43068))
                {
                    // Width is an int, but dividing by 480f gives a float scale, and each width is
                    // truncated by the int cast: a grid 960 wide gives 2, so 150 becomes 300; a
                    // grid 500 wide gives about 1.0417, so 150 becomes 156.
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(16588), (int)(150f * gridDivisor), Metin(43094));
                    // IndexOf returns -1 when dtData has no column of that name, so this second
                    // column is added only when the source table actually contains it.
                    if (dtData.Columns.IndexOf(Metin(6192)) > -1)
                    {
                        KolonOlustur(ts, Metin(6192), (int)(150f * gridDivisor), Metin(43118));
                    }
                }
                else if (dgGrid.Name == Metin(43132))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(28300), (int)(250f * gridDivisor), Metin(43172));
                    KolonOlustur(ts, Metin(36674), (int)(150f * gridDivisor), Metin(43192));
                    // Unlike KolonOlustur, the numeric and date helpers also receive the grid
                    // itself, and the numeric one takes one more trailing string after the width
                    // and the fourth argument.
                    KolonOlusturNumeric(dgGrid, ts, Metin(43210), (int)(60f * gridDivisor), Metin(43222), Metin(43234));
                    KolonOlusturNumeric(dgGrid, ts, Metin(43258), (int)(60f * gridDivisor), Metin(43272), Metin(43234));
                }
                else if (dgGrid.Name == Metin(43286))
                {
                    // This branch uses fixed widths of 40 and 60 that do not follow the grid's
                    // Width, and passes the same string as both the name and the last argument.
                    KolonOlustur(ts, Metin(43300), 40, Metin(43300));
                    KolonOlusturNumeric(dgGrid, ts, Metin(43310), 60, Metin(43310), Metin(43234));
                }
                else if (dgGrid.Name == Metin(43324))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlusturTarih(dgGrid, ts, Metin(6126), (int)(70f * gridDivisor), Metin(43352));
                    KolonOlustur(ts, Metin(43366), (int)(60f * gridDivisor), Metin(43382));
                    KolonOlustur(ts, Metin(12574), (int)(60f * gridDivisor), Metin(43398));
                    KolonOlusturNumeric(dgGrid, ts, Metin(9100), (int)(70f * gridDivisor), Metin(43414), Metin(43234));
                    KolonOlusturNumeric(dgGrid, ts, Metin(9084), (int)(70f * gridDivisor), Metin(43426), Metin(43234));
                    KolonOlusturNumeric(dgGrid, ts, Metin(43442), (int)(70f * gridDivisor), Metin(43458), Metin(43234));
                    // The last argument here is an empty string rather than a value from Metin.
                    KolonOlustur(ts, Metin(43474), (int)(40f * gridDivisor), "");
                }
                else if (dgGrid.Name == Metin(43496))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(28300), (int)(100f * gridDivisor), Metin(43172));
                    KolonOlusturNumeric(dgGrid, ts, Metin(12722), (int)(40f * gridDivisor), Metin(43526), Metin(43542));
                    KolonOlusturNumeric(dgGrid, ts, Metin(12708), (int)(40f * gridDivisor), Metin(43566), Metin(43542));
                    KolonOlusturNumeric(dgGrid, ts, Metin(6192), (int)(40f * gridDivisor), Metin(43118), Metin(43542));
                }
                else if (dgGrid.Name == Metin(43582))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlusturTarih(dgGrid, ts, Metin(6126), (int)(70f * gridDivisor), Metin(43352));
                    KolonOlustur(ts, Metin(43610), (int)(60f * gridDivisor), Metin(43628));
                    KolonOlustur(ts, Metin(43366), (int)(60f * gridDivisor), Metin(43382));
                    KolonOlustur(ts, Metin(12574), (int)(60f * gridDivisor), Metin(43398));
                    KolonOlusturNumeric(dgGrid, ts, Metin(12722), (int)(40f * gridDivisor), Metin(43526), Metin(43542));
                    KolonOlusturNumeric(dgGrid, ts, Metin(12708), (int)(40f * gridDivisor), Metin(43566), Metin(43542));
                    KolonOlustur(ts, Metin(43640), (int)(60f * gridDivisor), Metin(43658));
                    KolonOlusturNumeric(dgGrid, ts, Metin(6192), (int)(50f * gridDivisor), Metin(43118), Metin(43234));
                    KolonOlusturNumeric(dgGrid, ts, Metin(3678), (int)(50f * gridDivisor), Metin(43670), Metin(43234));
                    KolonOlusturNumeric(dgGrid, ts, Metin(43442), (int)(50f * gridDivisor), Metin(43458), Metin(43234));
                }
                else if (dgGrid.Name == Metin(43686))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(7506), (int)(300f * gridDivisor), Metin(43720));
                    KolonOlusturNumeric(dgGrid, ts, Metin(43258), (int)(100f * gridDivisor), Metin(43310), Metin(43234));
                }
                else if (dgGrid.Name == Metin(43738))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(43766), (int)(300f * gridDivisor), Metin(43790));
                    KolonOlusturNumeric(dgGrid, ts, Metin(3678), (int)(100f * gridDivisor), Metin(43310), Metin(43234));
                }
                else if (dgGrid.Name == Metin(43804))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(43840), (int)(40f * gridDivisor), Metin(43854));
                    KolonOlustur(ts, Metin(7444), (int)(30f * gridDivisor), Metin(43398));
                    KolonOlustur(ts, Metin(11800), (int)(80f * gridDivisor), Metin(43352));
                    KolonOlustur(ts, Metin(43610), (int)(150f * gridDivisor), Metin(43628));
                    KolonOlustur(ts, Metin(4578), (int)(120f * gridDivisor), Metin(43868));
                    KolonOlusturNumeric(dgGrid, ts, Metin(3710), (int)(40f * gridDivisor), Metin(43888), Metin(43900));
                    KolonOlusturNumeric(dgGrid, ts, Metin(7936), (int)(40f * gridDivisor), Metin(41842), Metin(43234));
                    KolonOlusturNumeric(dgGrid, ts, Metin(7542), (int)(40f * gridDivisor), Metin(43930), Metin(43234));
                    KolonOlusturNumeric(dgGrid, ts, Metin(3678), (int)(40f * gridDivisor), Metin(43670), Metin(43234));
                    KolonOlusturNumeric(dgGrid, ts, Metin(5776), (int)(40f * gridDivisor), Metin(43942), Metin(43234));
                }
                else if (dgGrid.Name == Metin(43960))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(43840), (int)(40f * gridDivisor), Metin(43854));
                    KolonOlustur(ts, Metin(7444), (int)(30f * gridDivisor), Metin(43398));
                    KolonOlustur(ts, Metin(7428), (int)(25f * gridDivisor), Metin(43994));
                    KolonOlustur(ts, Metin(6126), (int)(50f * gridDivisor), Metin(43352));
                    KolonOlustur(ts, Metin(43610), (int)(150f * gridDivisor), Metin(43628));
                    KolonOlustur(ts, Metin(4578), (int)(80f * gridDivisor), Metin(43868));
                    KolonOlustur(ts, Metin(28300), (int)(100f * gridDivisor), Metin(44012));
                    KolonOlustur(ts, Metin(36674), (int)(100f * gridDivisor), Metin(44028));
                    KolonOlustur(ts, Metin(3710), (int)(40f * gridDivisor), Metin(43888));
                    KolonOlusturNumeric(dgGrid, ts, Metin(6192), (int)(40f * gridDivisor), Metin(43118), Metin(43234));
                    KolonOlusturNumeric(dgGrid, ts, Metin(3678), (int)(40f * gridDivisor), Metin(43310), Metin(43234));
                }
                else if (dgGrid.Name == Metin(44044))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(7910), (int)(95f * gridDivisor), Metin(43172));
                    KolonOlustur(ts, Metin(3710), (int)(40f * gridDivisor), Metin(43888));
                    KolonOlustur(ts, Metin(6192), (int)(40f * gridDivisor), Metin(43118));
                    KolonOlustur(ts, Metin(3678), (int)(45f * gridDivisor), Metin(43310));
                }
                else if (dgGrid.Name == Metin(44084))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    // Columns are taken by position rather than by name, using each source
                    // column's own ColumnName and Caption. With fewer than three columns the
                    // indexer throws, and the catch logs it before the style is added, so the next
                    // call finds no style and runs this block again, attaching the handler once
                    // more.
                    KolonOlustur(ts, dtData.Columns[0].ColumnName, (int)(80f * gridDivisor), dtData.Columns[0].Caption);
                    KolonOlustur(ts, dtData.Columns[1].ColumnName, (int)(200f * gridDivisor), dtData.Columns[1].Caption);
                    KolonOlustur(ts, dtData.Columns[2].ColumnName, (int)(120f * gridDivisor), dtData.Columns[2].Caption);
                }
                else if (dgGrid.Name == Metin(44110))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(25994), (int)(130f * gridDivisor), Metin(44134));
                    KolonOlustur(ts, Metin(7910), (int)(250f * gridDivisor), Metin(43172));
                    KolonOlusturNumeric(dgGrid, ts, Metin(3710), (int)(50f * gridDivisor), Metin(43888), Metin(43900));
                    KolonOlusturNumeric(dgGrid, ts, Metin(6192), (int)(60f * gridDivisor), Metin(43118), Metin(43234));
                    KolonOlusturNumeric(dgGrid, ts, Metin(3678), (int)(90f * gridDivisor), Metin(43310), Metin(43234));
                }
                else if (dgGrid.Name == Metin(44150) || dgGrid.Name == Metin(44188))
                {
                    // Either of the two names on the branch condition reaches this block, and both
                    // get the same two-column layout.
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(44224), (int)(165f * gridDivisor), Metin(44238));
                    KolonOlusturNumeric(dgGrid, ts, Metin(3710), (int)(55f * gridDivisor), Metin(44254), Metin(43900));
                }
                else if (dgGrid.Name == Metin(44270))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(25994), (int)(70f * gridDivisor), Metin(44134));
                    KolonOlustur(ts, Metin(28300), (int)(155f * gridDivisor), Metin(44292));
                    KolonOlusturNumeric(dgGrid, ts, Metin(6192), (int)(40f * gridDivisor), Metin(43118), Metin(43234));
                }
                else if (dgGrid.Name == Metin(44312))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(6872), (int)(50f * gridDivisor), Metin(44346));
                    KolonOlustur(ts, Metin(6126), (int)(100f * gridDivisor), Metin(43352));
                    KolonOlustur(ts, Metin(7910), (int)(150f * gridDivisor), Metin(44366));
                }
                else if (dgGrid.Name == Metin(44386))
                {
                    // This branch scales against 300 rather than 480, so columns grow faster with
                    // width: a grid 600 wide gives 2, turning 50 into 100 and 150 into 300.
                    float gridDivisor = dgGrid.Width / 300f;
                    KolonOlustur(ts, Metin(6900), (int)(50f * gridDivisor), Metin(44346));
                    KolonOlustur(ts, Metin(6126), (int)(80f * gridDivisor), Metin(43352));
                    KolonOlustur(ts, Metin(7910), (int)(150f * gridDivisor), Metin(44366));
                }
                else if (dgGrid.Name == Metin(44420))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(28300), (int)(180f * gridDivisor), Metin(44440));
                    // The first column is scaled, but the numeric column keeps a fixed width of
                    // 100 whatever the grid's Width.
                    KolonOlusturNumeric(dgGrid, ts, Metin(44452), 100, Metin(44254), Metin(43900));
                }
                else if (dgGrid.Name == Metin(44482))
                {
                    // Scales against 300 like the other branch above, so the same 180 base gives a
                    // wider column here than it does in the 480-based branch before it.
                    float gridDivisor = dgGrid.Width / 300f;
                    KolonOlustur(ts, Metin(28300), (int)(180f * gridDivisor), Metin(44440));
                    KolonOlusturNumeric(dgGrid, ts, Metin(3710), (int)(50f * gridDivisor), Metin(44254), Metin(43900));
                }
                else if (dgGrid.Name == Metin(44502))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(28300), (int)(190f * gridDivisor), Metin(44440));
                    KolonOlusturNumeric(dgGrid, ts, Metin(11380), (int)(140f * gridDivisor), Metin(44534), Metin(44550));
                    KolonOlusturNumeric(dgGrid, ts, Metin(44452), (int)(100f * gridDivisor), Metin(44254), Metin(43900));
                }
                else if (dgGrid.Name == Metin(44556))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(43610), (int)(150f * gridDivisor), Metin(44574));
                }
                else if (dgGrid.Name == Metin(44594))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(6900), (int)(150f * gridDivisor), Metin(44346));
                    KolonOlustur(ts, Metin(6126), (int)(180f * gridDivisor), Metin(43352));
                    KolonOlustur(ts, Metin(7910), (int)(1355f * gridDivisor), Metin(44366));
                }
                else if (dgGrid.Name == Metin(44624))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(28300), (int)(150f * gridDivisor), Metin(43172));
                    KolonOlustur(ts, Metin(3710), (int)(50f * gridDivisor), Metin(43888));
                    KolonOlusturNumeric(dgGrid, ts, Metin(6192), (int)(50f * gridDivisor), Metin(43118), Metin(43234));
                    KolonOlusturNumeric(dgGrid, ts, Metin(3678), (int)(70f * gridDivisor), Metin(43310), Metin(43234));
                }
                else if (dgGrid.Name == Metin(44658))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(44694), (int)(110f * gridDivisor), "");
                    KolonOlustur(ts, Metin(28300), (int)(1100f * gridDivisor), Metin(43172));
                    KolonOlusturNumeric(dgGrid, ts, Metin(3710), (int)(50f * gridDivisor), Metin(43888), Metin(43900));
                    KolonOlusturNumeric(dgGrid, ts, Metin(6192), (int)(50f * gridDivisor), Metin(43118), Metin(43234));
                    KolonOlusturNumeric(dgGrid, ts, Metin(3678), (int)(70f * gridDivisor), Metin(43310), Metin(43234));
                }
                else if (dgGrid.Name == Metin(44706))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(36674), (int)(80f * gridDivisor), Metin(43192));
                    KolonOlustur(ts, Metin(28300), (int)(100f * gridDivisor), Metin(43172));
                    KolonOlusturNumeric(dgGrid, ts, Metin(3710), (int)(40f * gridDivisor), Metin(43888), Metin(43900));
                    KolonOlusturNumeric(dgGrid, ts, Metin(6192), (int)(40f * gridDivisor), Metin(43118), Metin(43900));
                }
                else if (dgGrid.Name == Metin(44738))
                {
                    float gridDivisor = dgGrid.Width / 480f;
                    KolonOlustur(ts, Metin(36674), (int)(140f * gridDivisor), Metin(43192));
                    KolonOlustur(ts, Metin(28300), (int)(300f * gridDivisor), Metin(43172));
                    KolonOlusturNumeric(dgGrid, ts, Metin(6192), (int)(170f * gridDivisor), Metin(43118), Metin(43234));
                    KolonOlustur(ts, Metin(37140), (int)(170f * gridDivisor), Metin(44764));
                    KolonOlustur(ts, Metin(25994), (int)(150f * gridDivisor), Metin(44778));
                }

                // Adding the style only after all columns are in place makes TableStyles.Count
                // non-zero, which is what sends every later call for this grid to the else branch.
                dgGrid.TableStyles.Add(ts);
            }
            else
            {
                // Only reached when the grid already has a style, so no columns are rebuilt: a
                // table with different columns is still shown through the layout made on the first
                // call.
                SetDataGridEditControlHide(dgGrid);
            }

            // Binding happens after the style is in place, so the grid lays out the new view with
            // the columns defined above.
            dgGrid.DataSource = myDataView;

            // A CurrentRowIndex of -1 is turned into row 0; otherwise the row that was current is
            // passed again, so the selection position is kept across rebinding.
            if (dgGrid.CurrentRowIndex == -1)
            {
                GridRowSelect(dgGrid, 0);
            }
            else
            {
                GridRowSelect(dgGrid, dgGrid.CurrentRowIndex);
            }

            // These settings run on every successful call, whether the style was just built or
            // reused.
            dgGrid.ReadOnly = true;
            dgGrid.CaptionVisible = false;
            // The row height is a fixed 70 and is not scaled by the grid's width the way most
            // column widths are.
            dgGrid.PreferredRowHeight = 70;
            dgGrid.RowHeadersVisible = false;
        }
        catch (Exception Ex)
        {
            // The exception is swallowed after logging, so the caller is not told of the failure,
            // and any steps done before it, such as replacing myDataView or attaching the handler,
            // stay in effect.
            WriteLog(Metin(44798) + Ex.Message);
        }
    }
}
