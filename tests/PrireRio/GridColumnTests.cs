using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using global::PrireRio;
using Xunit;

namespace Tests.PrireRio
{
    public class GridColumnTests
    {
        // The columns as the program builds them: dravoZo.KolonOlusturTextBox / KolonOlusturCheckBox.
        static DataGrid Grid(Form form, DataTable dt, Action<dravoZo, DataGrid, DataGridTableStyle> addColumn)
        {
            var grid = new DataGrid { Dock = DockStyle.Fill, BackColor = Color.Yellow };
            var ts = new DataGridTableStyle { MappingName = dt.TableName };
            addColumn(new dravoZo(), grid, ts);
            grid.TableStyles.Add(ts);
            form.Controls.Add(grid);
            grid.DataSource = dt;
            form.Show();
            return grid;
        }

        // A text column shows values in its format, edits them in its box, and the edit is written
        // back to the row when the grid moves on.
        [Fact]
        public void TextColumnShowsTheFormatAndWritesTheEditBack()
        {
            var dt = new DataTable("STOK");
            dt.Columns.Add("TUTAR", typeof(decimal));
            dt.Rows.Add(1234.5m);
            dt.Rows.Add(DBNull.Value);
            using (var form = new Form { ClientSize = new Size(400, 300) })
            {
                var grid = Grid(form, dt, (lib, g, ts) => lib.KolonOlusturTextBox(g, ts, "TUTAR", 120, "Tutar", HorizontalAlignment.Right, "N2"));
                var col = (trxDataGridTextBoxColumn)grid.TableStyles[0].GridColumnStyles[0];
                grid.CurrentCell = new DataGridCell(0, 0);
                Assert.True(col.HostedControl.Visible);
                Assert.Equal(1234.5m.ToString("N2"), col.HostedControl.Text);
                col.HostedControl.Text = 99.25m.ToString();
                grid.CurrentCell = new DataGridCell(1, 0);
                Assert.Equal(99.25m, dt.Rows[0]["TUTAR"]);

                using (var bmp = new Bitmap(grid.Width, grid.Height))
                {
                    grid.CurrentCell = new DataGridCell(0, 0);
                    grid.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                    Rectangle odd = grid.GetCellBounds(1, 0);
                    Assert.Equal(Color.Yellow.ToArgb(), bmp.GetPixel(odd.X + 3, odd.Y + 3).ToArgb());
                }
            }
        }

        // A check-box column edits bool cells: two states only, so a null cell shows unchecked and
        // the edit is written back to its row.
        [Fact]
        public void CheckBoxColumnWritesTheEditBack()
        {
            var dt = new DataTable("SEC");
            dt.Columns.Add("SECILI", typeof(bool));
            dt.Rows.Add(DBNull.Value);
            dt.Rows.Add(true);
            using (var form = new Form { ClientSize = new Size(400, 300) })
            {
                var grid = Grid(form, dt, (lib, g, ts) => lib.KolonOlusturCheckBox(g, ts, "SECILI", 60, "Seç"));
                var col = (trxDataGridCheckBoxColumn)grid.TableStyles[0].GridColumnStyles[0];
                grid.CurrentCell = new DataGridCell(0, 0);
                var cb = (CheckBox)col.HostedControl;
                Assert.Equal(CheckState.Unchecked, cb.CheckState);
                grid.CurrentCell = new DataGridCell(1, 0);
                Assert.Equal(CheckState.Checked, cb.CheckState);
                cb.CheckState = CheckState.Unchecked;
                grid.CurrentCell = new DataGridCell(0, 0);
                Assert.Equal(false, dt.Rows[1]["SECILI"]);
            }
        }
    }
}
