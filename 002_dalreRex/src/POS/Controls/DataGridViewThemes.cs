/*
 * Styles WinForms DataGridView controls with one of fifteen fixed colour schemes, and adds layout
 * helpers for rounded clipping, border panels, column rescaling and font fitting. ApplyTheme is
 * the entry point for colouring. It first resets the grid to system colours, then lets one scheme
 * method overwrite the cell, header, selection, background and grid-line colours, and finally
 * applies shared layout settings. Those settings read the scheme's cell colour and turn on double
 * buffering through reflection. The other public helpers stand alone, except that
 * AutoFitFontToRowAndHeader calls AdjustColumnWidths and CreateRoundedDataGridViewPanel calls
 * ApplyRoundedCorners. The class has no fields, so every effect lands on the controls passed in.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace POS.Controls
{
    public static class DataGridViewThemes
    {
        /// <summary>
        /// Scheme selector for ApplyTheme. Every member has its own case there, and any value
        /// outside the declared members, such as a cast integer, falls through to the Light scheme.
        /// </summary>
        public enum ThemeType
        {
            Dark,
            Light,
            Blue,
            Green,
            Purple,
            Orange,
            Turquoise,
            Red,
            Pink,
            Teal,
            Brown,
            NavyBlue,
            Lime,
            Silver,
            Gold
        }

        /// <summary>
        /// Order matters here. The reset must run first so that colours no scheme method writes,
        /// such as the row-level selection colours, do not keep values from an earlier theme.
        /// ApplyCommonGridStyle must run last because it reads the DefaultCellStyle.BackColor
        /// chosen by the scheme.
        /// </summary>
        public static void ApplyTheme(DataGridView dataGridView, ThemeType themeType)
        {
            ApplySelectionTheme(dataGridView);
            switch (themeType)
            {
                case ThemeType.Blue:
                    ApplyBlueTheme(dataGridView);
                    break;
                case ThemeType.Green:
                    ApplyGreenTheme(dataGridView);
                    break;
                case ThemeType.Dark:
                    ApplyDarkTheme(dataGridView);
                    break;
                case ThemeType.Light:
                    ApplyLightTheme(dataGridView);
                    break;
                case ThemeType.Purple:
                    ApplyPurpleTheme(dataGridView);
                    break;
                case ThemeType.Orange:
                    ApplyOrangeTheme(dataGridView);
                    break;
                case ThemeType.Turquoise:
                    ApplyTurquoiseTheme(dataGridView);
                    break;
                case ThemeType.Red:
                    ApplyRedTheme(dataGridView);
                    break;
                case ThemeType.Pink:
                    ApplyPinkTheme(dataGridView);
                    break;
                case ThemeType.Teal:
                    ApplyTealTheme(dataGridView);
                    break;
                case ThemeType.Brown:
                    ApplyBrownTheme(dataGridView);
                    break;
                case ThemeType.NavyBlue:
                    ApplyNavyBlueTheme(dataGridView);
                    break;
                case ThemeType.Lime:
                    ApplyLimeTheme(dataGridView);
                    break;
                case ThemeType.Silver:
                    ApplySilverTheme(dataGridView);
                    break;
                case ThemeType.Gold:
                    ApplyGoldTheme(dataGridView);
                    break;
                // Reached only by values outside the declared members, which get the neutral Light
                // scheme.
                default:
                    ApplyLightTheme(dataGridView);
                    break;
            }
            ApplyCommonGridStyle(dataGridView);
        }

        /// <summary>
        /// Shared layout applied after any scheme: borderless, full-row selection, fixed header and
        /// row heights, horizontal cell lines only and no row headers.
        /// </summary>
        private static void ApplyCommonGridStyle(DataGridView dataGridView)
        {
            // Görünüm ayarları
            dataGridView.BorderStyle = BorderStyle.None;
            dataGridView.AllowUserToResizeRows = false;

            // Sütun ayarları
            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                // Unfreezes each column so horizontal scrolling moves all columns together. Only
                // columns present now are affected; columns added later keep their own setting.
                column.Frozen = false;
            }

            // Başlık ayarları
            dataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView.RowHeadersVisible = false;
            dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridView.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Must be false for the scheme header colours to show. With visual styles on, WinForms
            // draws headers in the system style and ignores the ColumnHeadersDefaultCellStyle back
            // colour.
            dataGridView.EnableHeadersVisualStyles = false;
            dataGridView.ColumnHeadersVisible = true;

            // Başlık yüksekliği
            dataGridView.ColumnHeadersHeight = 35;
            // DisableResizing keeps the 35-pixel header height fixed, and
            // AutoFitFontToRowAndHeader uses that height as its header limit.
            dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // RowTemplate applies to rows created after this call, so rows already in the grid
            // keep their height. The 28 pixels become the row limit that AutoFitFontToRowAndHeader
            // fits the font into.
            dataGridView.RowTemplate.Height = 28;

            // Alternatif satır stili
            if (dataGridView.AlternatingRowsDefaultCellStyle.BackColor == Color.Empty)
            {
                // Fallback for when no alternating colour was set: it moves the cell colour 95% of
                // the way to white. Example: a (45,45,45) cell gives 45 + 210 × 0.95 = 244.5,
                // truncated to 244 per channel, while a white cell stays white.
                dataGridView.AlternatingRowsDefaultCellStyle.BackColor = LightenColor(dataGridView.DefaultCellStyle.BackColor, 0.95f);
            }

            // Double buffering cuts flicker when the grid repaints after these style changes, and
            // Refresh then redraws with all the new settings at once.
            ApplyDoubleBuffering(dataGridView);
            dataGridView.Refresh();
        }

        /// <summary>
        /// Puts colour properties back to system defaults so the next scheme starts from a known
        /// state. Some of them, like the header selection colour and the row-level selection
        /// colours, are never written by a scheme method.
        /// </summary>
        private static void ApplySelectionTheme(DataGridView dataGridView)
        {
            // Reset to system colors before a theme is applied
            dataGridView.BackgroundColor = SystemColors.Control;
            dataGridView.DefaultCellStyle.BackColor = SystemColors.Window;
            dataGridView.DefaultCellStyle.ForeColor = SystemColors.ControlText;
            dataGridView.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridView.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Control.DefaultBackColor;
            dataGridView.ColumnHeadersDefaultCellStyle.SelectionBackColor = Control.DefaultBackColor;
            // Color.Empty means the row-level style does not override anything, so the
            // DefaultCellStyle selection colours set by the scheme are the ones shown.
            dataGridView.RowsDefaultCellStyle.SelectionBackColor = Color.Empty;
            dataGridView.RowsDefaultCellStyle.SelectionForeColor = Color.Empty;
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Control.DefaultForeColor;
            dataGridView.ColumnHeadersDefaultCellStyle.SelectionBackColor = Control.DefaultForeColor;
            dataGridView.GridColor = SystemColors.Control;
            // Cleared so that ApplyCommonGridStyle can detect that no scheme set an alternating
            // colour and derive one.
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.Empty;
        }

        /// <summary>
        /// The only scheme with dark cells and white cell text. Its header uses the same (30,30,30)
        /// as the empty grid area, so the two blend together.
        /// </summary>
        private static void ApplyDarkTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(30, 30, 30);
            dataGridView.DefaultCellStyle.BackColor = Color.FromArgb(45, 45, 45);
            dataGridView.DefaultCellStyle.ForeColor = Color.White;
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(50, 50, 50);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(30, 30, 30);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(64, 64, 64);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(60, 60, 60);
        }

        /// <summary>
        /// Neutral scheme, also used as the fallback for unknown values. Unlike the coloured
        /// schemes, its selection uses dark text (40,40,40) on a light grey (230,230,230) instead
        /// of white text.
        /// </summary>
        private static void ApplyLightTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.WhiteSmoke;
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(40, 40, 40);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(249, 249, 249);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(40, 40, 40);

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(230, 230, 230);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.FromArgb(40, 40, 40);

            // Other styles
            dataGridView.GridColor = Color.FromArgb(230, 230, 230);
        }

        /// <summary>
        /// Pattern shared by every coloured scheme below: white cells, a faintly tinted alternate
        /// row, a saturated header with white text, a lighter tone of the header hue for selection
        /// with white text, and pale tinted grid lines.
        /// </summary>
        private static void ApplyBlueTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(225, 238, 250);
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(40, 40, 40);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(237, 243, 250);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(51, 122, 183);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(125, 177, 222);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(200, 220, 240);
        }

        /// <summary>
        /// Same pattern in green. Cell text is (50,50,50), a step lighter than the blue scheme's
        /// (40,40,40).
        /// </summary>
        private static void ApplyGreenTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(220, 240, 220);
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(50, 50, 50);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(235, 250, 235);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(46, 139, 87);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(107, 179, 107);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(200, 230, 200);
        }
        /// <summary>
        /// Purple variant. Selection (162,110,203) raises each header channel (128,57,188) toward
        /// white.
        /// </summary>
        private static void ApplyPurpleTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(235, 225, 245);
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(50, 50, 50);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(242, 235, 250);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(128, 57, 188);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(162, 110, 203);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(220, 210, 235);
        }

        /// <summary>
        /// Orange variant. The grid lines (255,230,200) are a darker tint than the background
        /// (255,240,230), so the separators stay visible on white cells.
        /// </summary>
        private static void ApplyOrangeTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(255, 240, 230);
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(50, 50, 50);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(255, 245, 235);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(240, 120, 24);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(250, 167, 87);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(255, 230, 200);
        }

        /// <summary>
        /// Turquoise variant. Its header (26,188,156) is brighter than most others, yet it still
        /// uses white text.
        /// </summary>
        private static void ApplyTurquoiseTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(220, 242, 242);
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(50, 50, 50);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(230, 247, 245);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(26, 188, 156);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(83, 204, 187);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(200, 235, 235);
        }

        /// <summary>
        /// Red variant. The alternate row (255,240,240) differs from white only in its green and
        /// blue channels.
        /// </summary>
        private static void ApplyRedTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(255, 230, 230);
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(50, 50, 50);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(255, 240, 240);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(217, 83, 79);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(230, 129, 129);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(245, 215, 215);
        }

        /// <summary>
        /// Pink variant. It follows the shared pattern with (50,50,50) cell text.
        /// </summary>
        private static void ApplyPinkTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(255, 235, 245);
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(50, 50, 50);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(255, 240, 250);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(219, 112, 147);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(236, 155, 190);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(250, 220, 235);
        }

        /// <summary>
        /// Teal variant. Selection (0,168,168) keeps the header's zero red channel and raises green
        /// and blue by 40 each.
        /// </summary>
        private static void ApplyTealTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(230, 245, 245);
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(40, 40, 40);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 250, 250);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 128, 128);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0, 168, 168);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(210, 240, 240);
        }

        /// <summary>
        /// Brown variant. Its cell text is tinted (60,40,20) instead of neutral grey.
        /// </summary>
        private static void ApplyBrownTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(245, 235, 225);
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(60, 40, 20);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(250, 245, 240);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(139, 69, 19);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(160, 100, 50);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(235, 225, 215);
        }

        /// <summary>
        /// Navy variant. The header is (0,0,128); selection (60,60,150) adds 60 to red and green
        /// and 22 to blue. Cell text (35,35,50) carries a slight blue tint.
        /// </summary>
        private static void ApplyNavyBlueTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(235, 235, 245);
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(35, 35, 50);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 240, 250);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 0, 128);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(60, 60, 150);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(220, 220, 240);
        }

        /// <summary>
        /// Lime variant. Its cell text is tinted (40,50,30), matching the green hue.
        /// </summary>
        private static void ApplyLimeTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(240, 250, 230);
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(40, 50, 30);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(245, 255, 235);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(100, 180, 20);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(140, 200, 60);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(230, 245, 210);
        }

        /// <summary>
        /// The only coloured scheme with a neutral grey header (138,138,138). Its selection
        /// (170,170,180) adds a slight blue cast.
        /// </summary>
        private static void ApplySilverTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(240, 240, 245);
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(40, 40, 40);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(245, 245, 250);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(138, 138, 138);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(170, 170, 180);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(220, 220, 225);
        }

        /// <summary>
        /// Gold variant. Its cell text is tinted (70,50,20), and its alternate row (252,250,235) is
        /// the palest of the warm schemes.
        /// </summary>
        private static void ApplyGoldTheme(DataGridView dataGridView)
        {
            // Main grid colors
            dataGridView.BackgroundColor = Color.FromArgb(250, 245, 225);
            dataGridView.DefaultCellStyle.BackColor = Color.White;
            dataGridView.DefaultCellStyle.ForeColor = Color.FromArgb(70, 50, 20);
            dataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(252, 250, 235);

            // Header styles
            dataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(218, 165, 32);
            dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            // Selection styles
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.FromArgb(230, 190, 80);
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.White;

            // Other styles
            dataGridView.GridColor = Color.FromArgb(240, 235, 205);
        }
        /// <summary>
        /// Clips the control to a rounded rectangle by setting Region. It also subscribes to
        /// SizeChanged so the shape is rebuilt for the new size, using the same captured radius.
        /// </summary>
        public static void ApplyRoundedCorners(Control control, int radius)
        {
            // Region builds its own outline from the path, so the path can be disposed once the
            // Region exists.
            using (var path = new System.Drawing.Drawing2D.GraphicsPath())
            {
                // Each arc sits in a radius-by-radius square in one corner, so the corner curve's
                // radius is radius/2. GDI+ angles run clockwise: 180 plus 90 is the top-left
                // quarter, then 270 is top-right, 0 bottom-right and 90 bottom-left. Example:
                // radius 20 on a 200×100 control puts the squares at (0,0), (180,0), (180,80) and
                // (0,80).
                path.AddArc(0, 0, radius, radius, 180, 90);
                path.AddArc(control.Width - radius, 0, radius, radius, 270, 90);
                path.AddArc(control.Width - radius, control.Height - radius, radius, radius, 0, 90);
                path.AddArc(0, control.Height - radius, radius, radius, 90, 90);
                // Joins the four arcs with straight edges to close the outline.
                path.CloseAllFigures();
                // Pixels outside the region are neither painted nor hit-tested.
                control.Region = new Region(path);
            }

            // Rebuilds the same shape from the sender's current size. Without this handler, the
            // clip would keep the original dimensions after a resize.
            control.SizeChanged += (sender, e) =>
            {
                var form = sender as Control;
                if (form != null)
                {
                    using (var newPath = new System.Drawing.Drawing2D.GraphicsPath())
                    {
                        newPath.AddArc(0, 0, radius, radius, 180, 90);
                        newPath.AddArc(form.Width - radius, 0, radius, radius, 270, 90);
                        newPath.AddArc(form.Width - radius, form.Height - radius, radius, radius, 0, 90);
                        newPath.AddArc(0, form.Height - radius, radius, radius, 90, 90);
                        newPath.CloseAllFigures();
                        form.Region = new Region(newPath);
                    }
                }
            };
        }

        /// <summary>
        /// Wraps the grid in a padded panel whose back colour shows as a 2-pixel border around the
        /// docked grid. It then rounds the panel and puts it where the grid was in the parent. From
        /// then on the panel, not the grid, is the parent's child, so layout changes belong on the
        /// returned panel.
        /// </summary>
        public static Panel CreateRoundedDataGridViewPanel(DataGridView dataGridView, int radius, Color borderColor)
        {
            Panel panel = new Panel();
            panel.Padding = new Padding(2);
            panel.BackColor = borderColor;
            // Grows by the padding so the grid keeps its size inside. Example: a 400×300 grid
            // gives a 404×304 panel.
            panel.Size = new Size(dataGridView.Width + panel.Padding.Horizontal, dataGridView.Height + panel.Padding.Vertical);
            panel.Location = dataGridView.Location;

            // Rounding uses the panel size set just above. Later resizes are handled by the
            // SizeChanged handler that ApplyRoundedCorners adds.
            ApplyRoundedCorners(panel, radius);
            // Fill docking respects the panel's Padding and leaves the 2-pixel rim uncovered,
            // which is what draws the border colour.
            dataGridView.Dock = DockStyle.Fill;
            dataGridView.Location = new Point(0, 0);

            Control parent = dataGridView.Parent;
            if (parent != null)
            {
                // The grid's z-order index is taken before removal so the panel can take the same
                // slot. This keeps docking and overlap order among the siblings.
                int index = parent.Controls.GetChildIndex(dataGridView);
                parent.Controls.RemoveAt(index);
                parent.Controls.Add(panel);
                parent.Controls.SetChildIndex(panel, index);
            }

            // Added after the swap. If the grid had no parent, it simply goes into the new,
            // unparented panel.
            panel.Controls.Add(dataGridView);

            return panel;
        }
        /// <summary>
        /// Rescales column widths by the ratio of the primary screen's working-area width to a
        /// design width, which is 1024 unless given. How it scales depends on the grid's
        /// AutoSizeColumnsMode. A null or column-less grid is left untouched, and every column ends
        /// at least 50 pixels wide. NoInlining stops the JIT from inlining this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void AdjustColumnWidths(DataGridView dataGridView, Size? designResolution = null)
        {
            if (dataGridView == null || dataGridView.Columns.Count == 0)
                return;

            var design = designResolution ?? new Size(1024, 768);
            int currentWidth = dataGridView.Width;
            int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            // Only widths are compared. Example: a 1920-pixel working area with the default design
            // gives 1920 / 1024 = 1.875.
            double scaleRatio = (double)screenWidth / design.Width;

            switch (dataGridView.AutoSizeColumnsMode)
            {
                case DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader:
                case DataGridViewAutoSizeColumnsMode.AllCells:
                case DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader:
                case DataGridViewAutoSizeColumnsMode.DisplayedCells:
                    foreach (DataGridViewColumn column in dataGridView.Columns)
                    {
                        // Auto-size modes widen each current width by the screen ratio plus 10%. A
                        // 100-pixel column at ratio 1.875 becomes (int)(100 × 2.0625) = 206.
                        column.Width = (int)(column.Width * scaleRatio * 1.1);
                    }
                    break;

                case DataGridViewAutoSizeColumnsMode.Fill:
                    int fillableColumns = dataGridView.Columns.Count;
                    // Integer division happens before scaling. Example: 800 pixels over 3 columns
                    // gives 266, then × 1.875 = 498.75, truncated to 498 for every column.
                    int equalWidth = (int)(currentWidth / fillableColumns * scaleRatio);
                    foreach (DataGridViewColumn column in dataGridView.Columns)
                    {
                        column.Width = equalWidth;
                    }
                    break;

                default:
                    int totalWidth = 0;
                    foreach (DataGridViewColumn column in dataGridView.Columns)
                    {
                        totalWidth += column.Width;
                    }

                    // Other modes stretch the columns proportionally to fill the grid, then apply
                    // the screen ratio. Example: widths 100 and 200 (total 300) in a 600-pixel
                    // grid at ratio 1.875 give 2 × 1.875 = 3.75, so 375 and 750.
                    double adjustmentRatio = ((double)currentWidth / totalWidth) * scaleRatio;
                    foreach (DataGridViewColumn column in dataGridView.Columns)
                    {
                        // Never goes below the column's own MinimumWidth.
                        column.Width = Math.Max(column.MinimumWidth, (int)(column.Width * adjustmentRatio));
                    }
                    break;
            }

            // Minimum genişlik kontrolü
            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                // Final floor applied in every mode after MinimumWidth, so it wins wherever
                // MinimumWidth is under 50.
                if (column.Width < 50)
                    column.Width = 50;
            }
        }
        /// <summary>
        /// Lowers the shared font size in half-point steps from its current size until the sample
        /// text height plus 6 pixels fits both RowTemplate.Height and ColumnHeadersHeight, then
        /// applies that size to both styles. DefaultCellStyle.Font must be non-null. Only the
        /// family and size are kept, so bold or italic cell fonts become regular.
        /// </summary>
        public static void AutoFitFontToRowAndHeader(DataGridView dgv)
        {
            float fontSize = dgv.DefaultCellStyle.Font.Size;
            // Lower bound of the search. If no size at or above it fits, the loop ends on the
            // first size under 6 (5.5 when stepping down from a whole number), and that size is
            // applied. A starting size already under 6 skips the loop.
            float minSize = 6f;

            // A Graphics created from the grid measures text with the grid's own device settings,
            // and it is disposed at the end of the block.
            using (Graphics graphics = dgv.CreateGraphics())
            {
                while (fontSize >= minSize)
                {
                    Font testFont = new Font(dgv.DefaultCellStyle.Font.FontFamily, fontSize);
                    SizeF stringSizeContent = graphics.MeasureString("ABC", testFont);
                    // Example: a measured height of 19.3 gives Ceiling(25.3) = 26, which fits the
                    // 28-pixel rows set by ApplyCommonGridStyle.
                    int contentHeight = (int)Math.Ceiling(stringSizeContent.Height + 6);

                    // Measures the same sample with the same font as the row check. With the
                    // 35-pixel header and 28-pixel rows from ApplyCommonGridStyle, the row height
                    // is the limit that decides the size.
                    SizeF stringSizeHeader = graphics.MeasureString("ABC", testFont);
                    int headerHeight = (int)Math.Ceiling(stringSizeHeader.Height + 6);

                    if (contentHeight <= dgv.RowTemplate.Height &&
                        headerHeight <= dgv.ColumnHeadersHeight)
                    {
                        break;
                    }
                    fontSize -= 0.5f;
                }
                // Column widths are rescaled once after the search, whether or not a fitting size
                // was found.
                AdjustColumnWidths(dgv);
            }

            Font bestFont = new Font(dgv.DefaultCellStyle.Font.FontFamily, fontSize);
            dgv.DefaultCellStyle.Font = bestFont;
            // Both styles share the one Font instance.
            dgv.ColumnHeadersDefaultCellStyle.Font = bestFont;
            dgv.Refresh();
            dgv.Invalidate();
        }

        /// <summary>
        /// Turns on the non-public DoubleBuffered property through reflection, because it is
        /// protected on Control, and fixes row sizing on grids. Any exception is swallowed, so a
        /// failure leaves the control unbuffered without notice.
        /// </summary>
        private static void ApplyDoubleBuffering(object target)
        {
            try
            {
                // Looks on the runtime type first, which finds a redeclaration in a subclass if
                // there is one.
                PropertyInfo property = target.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
                if (property != null)
                {
                    property.SetValue(target, true, null);
                }

                // Then sets the property through Control's own declaration, so the base property
                // is set even when the first lookup found a different one.
                PropertyInfo controlProperty = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
                if (controlProperty != null)
                {
                    controlProperty.SetValue(target, true, null);
                }

                DataGridView grid = target as DataGridView;
                if (grid != null)
                {
                    // Rows stay at their set height instead of growing to fit their content.
                    grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                    grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                }
            }
            catch { }
        }

        /// <summary>
        /// Moves each RGB channel a fraction f of the way toward 255 and keeps alpha: f = 0 returns
        /// the colour and f = 1 gives white. Math.Min caps the channels at 255 when f exceeds 1.
        /// Results are truncated, so 100 + 155 × 0.5 = 177.5 becomes 177.
        /// </summary>
        private static Color LightenColor(Color c, float f) => Color.FromArgb(c.A, (int)Math.Min(255f, c.R + (255 - c.R) * f), (int)Math.Min(255f, c.G + (255 - c.G) * f), (int)Math.Min(255f, c.B + (255 - c.B) * f));
    }
}
