/*
 * Builds the category buttons in the right-hand panel from a database summary table and styles
 * them from XML settings, so that clicking one runs LoadProductCards. RebuildButtons queries one
 * row per button, skips rows without a label or whose button already exists, and adds an icon
 * button sized for the screen and colored from configuration, with StripColorText cleaning the
 * color values first. ApplyGridFonts resizes the fonts of the dgSatis grid from a configured pixel
 * size. MyHandler logs an unhandled exception and shows it in a message box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using FontAwesome.Sharp;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RebuildButtons()
        {
            // Any exception, including a malformed color value, abandons the remaining rows;
            // buttons added so far stay and the error is written to the log.
            try
            {
                this.YeniVeriAlindi = false;
                // The query text is built from resource strings with the current SubeId and
                // Companyid spliced in.
                this.ActSummaryTable = (DataTable)this.QueryTable(this.SrvLib, GetResourceString(212056) + this.SrvLib.SubeId.ToString() + GetResourceString(212500) + this.SrvLib.Companyid.ToString());
                // This counts every row, including rows past the button limit or with an empty
                // label.
                this.groupButtonCount = this.ActSummaryTable.Rows.Count;
                for (int index = 0; index < this.ActSummaryTable.Rows.Count; index++)
                {
                    // Only rows 0 to 27 are turned into buttons, so 28 is the maximum.
                    if (index > 27)
                    {
                        break;
                    }
                    // Rows with an empty label get no button, but their position still counts, so
                    // button names can have gaps.
                    if (!(this.ActSummaryTable.Rows[index][GetResourceString(94752)].ToString() != ""))
                    {
                        continue;
                    }
                    // Names are a resource prefix plus the 1-based row position, so row 0 becomes
                    // prefix plus "1".
                    string buttonName = GetResourceString(212548) + (index + 1).ToString();
                    Control existing = (Control)this.FindControlByName2(this.SrvLib, this.rightPanel, buttonName);
                    // A button that already exists is left unchanged, so calling this again only
                    // adds buttons for new rows.
                    if (existing != null)
                    {
                        continue;
                    }

                    POS.Controls.OptimizedIconButton button = new POS.Controls.OptimizedIconButton();
                    button.Name = buttonName;
                    button.Parent = this.rightPanel;
                    button.Text = this.ActSummaryTable.Rows[index][GetResourceString(94752)].ToString();
                    button.Click += new EventHandler(this.LoadProductCards);
                    button.MouseDown += new MouseEventHandler(this.EmptyMouseDown);
                    button.Font = new Font(GetResourceString(115966), 7f, FontStyle.Bold);
                    button.Width = 120;
                    // The width starts at 120 and may then be adjusted for the display.
                    this.ScaleControlWidth(button);
                    button.Height = 35;
                    button.BackColor = this.rightPanel.BackColor;
                    button.ForeColor = Color.WhiteSmoke;
                    this.SetIconButtonBorderRadius(button, 5);
                    this.SetIconButtonIconChar(button, IconChar.CircleArrowRight);
                    this.SetIconButtonIconSize(button, 14);
                    this.SetIconButtonIconPosition(button, POS.Controls.OptimizedIconButton.IconPositionEnum.Right);
                    this.SetIconButtonIconColor(button, Color.White);
                    this.SetIconButtonStyle(button, POS.Controls.OptimizedIconButton.ButtonStyle.Dark);
                    this.rightPanel.Controls.Add(button);

                    // Only the first entry of Screen.AllScreens is checked, not the screen the
                    // form is on.
                    Rectangle bounds = Screen.AllScreens[0].Bounds;
                    int rowCount = this.ActSummaryTable.Rows.Count;
                    // At 1024 pixels wide, 20 or more rows give height 18, 16 to 19 rows give 29,
                    // and 15 or fewer keep 35.
                    if (bounds.Width == 1024 && rowCount > 19)
                    {
                        button.Height = 18;
                    }
                    if (bounds.Width == 1024 && rowCount > 15 && rowCount <= 19)
                    {
                        button.Height = 29;
                    }

                    string section = GetResourceString(212566);
                    // The color key is a resource prefix plus the button text, so each label can
                    // have its own color; with none set, the button keeps the panel background.
                    string backColor = (string)this.GetXmlValue(this.SrvLib, section, GetResourceString(15294) + button.Text, "");
                    if (!(backColor != ""))
                    {
                        continue;
                    }
                    string secondColor = (string)this.GetXmlValue(this.SrvLib, section, GetResourceString(6248) + button.Text, "");
                    backColor = this.StripColorText(backColor);
                    secondColor = this.StripColorText(secondColor);
                    string[] colorParts = backColor.Split(new char[] { ',' });
                    string[] secondParts = secondColor.Split(new char[] { ',' });
                    // One part is treated as a color name. Otherwise the first four parts are
                    // alpha, red, green and blue, so "255,0,128,0" gives opaque green.
                    if (colorParts.Length == 1)
                    {
                        this.SetIconButtonBackgroundColor(button, Color.FromName(colorParts[0]));
                        button.ForeColor = Color.White;
                    }
                    else
                    {
                        this.SetIconButtonBackgroundColor(button, Color.FromArgb(this.ParseInteger(this.SrvLib, colorParts[0]), this.ParseInteger(this.SrvLib, colorParts[1]), this.ParseInteger(this.SrvLib, colorParts[2]), this.ParseInteger(this.SrvLib, colorParts[3])));
                        // A second value with at least four parts replaces the background that was
                        // just set.
                        if (secondParts.Length >= 4)
                            this.SetIconButtonBackgroundColor(button, Color.FromArgb(this.ParseInteger(this.SrvLib, secondParts[0]), this.ParseInteger(this.SrvLib, secondParts[1]), this.ParseInteger(this.SrvLib, secondParts[2]), this.ParseInteger(this.SrvLib, secondParts[3])));
                        button.ForeColor = Color.White;
                        button.Font = new Font(GetResourceString(115966), 8f, FontStyle.Regular);
                    }
                }
            }
            catch (Exception ex)
            {
                this.WriteErrorLog(this.SrvLib, GetResourceString(212616) + ex.Message);
            }
        }

        /// <summary>
        /// Always removes two resource substrings; only when a third marker substring is present
        /// are five more removed. Each match is replaced with an empty string.
        /// </summary>
        private string StripColorText(string value)
        {
            value = (string)this.ReplaceText(value, GetResourceString(212598), "");
            value = (string)this.ReplaceText(value, GetResourceString(48936), "");
            if (this.FindSubstringIndex(value, GetResourceString(434)) != -1)
            {
                value = (string)this.ReplaceText(value, GetResourceString(41130), "");
                value = (string)this.ReplaceText(value, GetResourceString(8022), "");
                value = (string)this.ReplaceText(value, GetResourceString(134940), "");
                value = (string)this.ReplaceText(value, GetResourceString(15210), "");
                value = (string)this.ReplaceText(value, GetResourceString(93244), "");
            }
            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MyHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception ex = (Exception)args.ExceptionObject;
            this.LogException(this.SrvLib, GetResourceString(149334) + ex.Message + GetResourceString(149376) + args.IsTerminating.ToString(), ex);
            this.ShowMessageBox(GetResourceString(149334) + ex.Message + GetResourceString(149376) + args.IsTerminating.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyGridFonts()
        {
            string section = GetResourceString(15312);
            string key = GetResourceString(151980);
            string sizeValue = (string)this.GetXmlValue(this.SrvLib, section, key, "");
            // With no configured size, the grid fonts stay as they are.
            if (!(sizeValue != ""))
            {
                return;
            }
            // Values above 32 are ignored, but the fonts below are still rebuilt with the previous
            // fontSize; for example, 40 leaves fontSize as it was, while 14 sets it to 14.
            if (this.ParseInteger(this.SrvLib, sizeValue) <= 32)
            {
                this.fontSize = this.ParseInteger(this.SrvLib, sizeValue);
            }
            // The size is in pixels, not points.
            this.dgSatis.Font = new Font(this.dgSatis.Font.Name, this.fontSize, this.dgSatis.Font.Style, GraphicsUnit.Pixel);
            foreach (DataGridViewColumn dataGridViewColumn in this.dgSatis.Columns)
            {
                Font columnFont = dataGridViewColumn.DefaultCellStyle.Font;
                // Each column keeps its own font style, or the grid's default style if it has
                // none, while the name and size come from the grid defaults.
                FontStyle style = (columnFont == null) ? this.dgSatis.DefaultCellStyle.Font.Style : columnFont.Style;
                dataGridViewColumn.DefaultCellStyle.Font = new Font(this.dgSatis.DefaultCellStyle.Font.Name, this.fontSize, style, GraphicsUnit.Pixel);
            }
            this.RefreshControl(this.dgSatis);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EmptyMouseDown(object sender, MouseEventArgs e)
        {
        }
    }
}
