using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using global::PrireRio;
using Xunit;

namespace Tests.PrireRio
{
    public class ControlsTests
    {
        static void Raise(Control c, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });

        static MouseEventArgs Left() => new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        // The progress splash opens centred over its window with its text and a progress bar.
        [Fact]
        public void SplashShowsItsTextAndProgressOverTheWindow()
        {
            using (var form = new Form { ClientSize = new Size(800, 600) })
            {
                form.Show();
                var splash = new dravafenSplash();
                Assert.Equal("", splash.Text);
                splash.Parent = form;
                splash.Text = "Kaydediliyor";
                splash.ShowMe();
                splash.pBar.Maximum = 10;
                splash.pBar.Value = 4;
                Assert.True(splash.IsHandleCreated && splash.Visible);
                Assert.Equal(new Point((form.Width - splash.Width) / 2, (form.Height - splash.Height) / 2), splash.Location);
                Assert.Equal("Kaydediliyor", splash.Text);
                Assert.Equal(4, splash.pBar.Value);
                using (var bmp = new Bitmap(splash.Width, splash.Height))
                {
                    splash.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                    bool white = false;
                    for (int x = 0; x < bmp.Width && !white; x++)
                        for (int y = 0; y < bmp.Height && !white; y++)
                            white = bmp.GetPixel(x, y).ToArgb() == Color.White.ToArgb();
                    Assert.True(white);
                }
            }
        }

        // The digits show a value with its decimal dot; a sign is no digit and stays blank.
        [Fact]
        public void DigitsShowTheValueWithItsDot()
        {
            var d = new dravafenDigits();
            d.Value = 3.14;
            var digits = d.Controls.OfType<dravafenOneDigit>().ToList();
            Assert.Equal(dravafenOneDigit.Numbers.Three, digits[0].Value);
            Assert.Equal(dravafenOneDigit.Numbers.One, digits[1].Value);
            Assert.True(digits[0].ShowDot);
            Assert.False(digits[1].ShowDot);
            d.Value = -3;
            Assert.Equal(dravafenOneDigit.Numbers.Blank, digits[0].Value);
        }

        // A value with more integer digits than there are digits shows the leading ones.
        [Fact]
        public void DigitsTakeAValueWiderThanThemselves()
        {
            var d = new dravafenDigits();
            d.Value = 123.4;
            var digits = d.Controls.OfType<dravafenOneDigit>().ToList();
            Assert.Equal(dravafenOneDigit.Numbers.One, digits[0].Value);
            Assert.Equal(dravafenOneDigit.Numbers.Two, digits[1].Value);
        }

        // The down arrow in a search box whose list was never built leaves the box as it is.
        [Fact]
        public void TextSearchDownArrowBeforeAnyList()
        {
            var ts = new dravafenTextSearch { Text = "EL" };
            Raise(ts.Controls.OfType<TextBox>().Single(), "OnKeyDown", new KeyEventArgs(Keys.Down));
            Assert.Equal("EL", ts.Text);
        }

        // The search box lists the rows' values under itself and a pick fills the box.
        [Fact]
        public void TextSearchListsValuesAndAPickFillsTheBox()
        {
            using (var form = new Form())
            {
                var panel = new Panel { Top = 40, Left = 20, Size = new Size(300, 200) };
                var ts = new dravafenTextSearch { Top = 10, Left = 5 };
                panel.Controls.Add(ts);
                form.Controls.Add(panel);
                form.Show();
                var dt = new DataTable();
                dt.Columns.Add("AD");
                foreach (var s in new[] { "ELMA", "", "ARMUT", "AYVA" }) dt.Rows.Add(s);
                ts.AddListBoxItemForData(dt, "AD");
                var list = form.Controls.OfType<dravafenTextSearchReturn>().Single();
                Assert.Equal(new object[] { "ELMA", "ARMUT", "AYVA" }, list.lbDegerList.Items.Cast<object>());
                Assert.Equal(new Point(25, 40 + 10 + ts.Height), list.Location);
                Assert.Equal(3 * ts.Height, list.Height);
                list.lbDegerList.SelectedIndex = 1;
                Assert.Equal("ARMUT", ts.Text);
                Assert.False(list.Visible);
            }
        }

        // A press shows the progress splash over the window while the click runs, hides it after,
        // and the click runs once; every release toggles Checked.
        [Fact]
        public void GradientButtonClickShowsProgressAndTogglesChecked()
        {
            using (var form = new Form { ClientSize = new Size(800, 600) })
            {
                var btn = new dravafenGradientObject { ControlType = dravafenGradientObject.ObjControlType.ButtonType };
                var splash = new dravafenSplash();
                btn.ProgressForm = splash;
                form.Controls.Add(btn);
                form.Show();
                int clicks = 0;
                bool shown = false;
                btn.Click += (s, e) => { clicks++; shown = splash.Visible && splash.Parent == form; };
                Raise(btn, "OnMouseDown", Left());
                Raise(btn, "OnMouseUp", Left());
                Raise(btn, "OnClick", EventArgs.Empty);
                Assert.Equal(1, clicks);
                Assert.True(shown);
                Assert.Null(splash.Parent);
                Assert.False(splash.Visible);
                Assert.True(btn.Checked);
                Raise(btn, "OnMouseUp", Left());
                Assert.False(btn.Checked);
            }
        }

        // A radio-type press unchecks only the other radios of its own group.
        [Fact]
        public void RadioButtonsClearTheirGroup()
        {
            using (var form = new Form())
            {
                dravafenGradientObject Radio(int group) => new dravafenGradientObject
                { ControlType = dravafenGradientObject.ObjControlType.RadioButtonType, CheckGroupNo = group, Checked = true };
                var pressed = Radio(1);
                pressed.Checked = false;
                var same = Radio(1);
                var other = Radio(2);
                form.Controls.AddRange(new Control[] { pressed, same, other });
                form.Show();
                Raise(pressed, "OnMouseUp", Left());
                Assert.True(pressed.Checked);
                Assert.False(same.Checked);
                Assert.True(other.Checked);
            }
        }

        // The button set pages 28 rows per page; the next page shows the rest and hides the others.
        [Fact]
        public void ButtonSetPagesTheRows()
        {
            var set = new dravafenButonSet();
            var dt = new DataTable();
            dt.Columns.Add("TAG");
            dt.Columns.Add("CAPTION");
            for (int i = 0; i < 30; i++) dt.Rows.Add("T" + i, "Urun " + i);
            object clicked = null;
            set._Click = (s, e) => clicked = ((Control)s).Tag;
            set.ButonOlustur(dt, 0);
            Assert.Equal("1/2", Field<Label>(set, "lblKayit").Text);
            var btn1 = Field<dravafenGradientObject>(set, "btn1");
            Assert.Equal("Urun 0", btn1.Text);
            Raise(Field<dravafenGradientObject>(set, "btnSonraki"), "OnClick", EventArgs.Empty);
            Assert.Equal("2/2", Field<Label>(set, "lblKayit").Text);
            Assert.Equal("Urun 28", btn1.Text);
            Assert.False(Field<dravafenGradientObject>(set, "btn3").Visible);
            Raise(btn1, "OnClick", EventArgs.Empty);
            Assert.Equal("T28", clicked);
        }

        // Paging keeps the column names the buttons were built with.
        [Fact]
        public void ButtonSetPagesWithItsOwnColumnNames()
        {
            var set = new dravafenButonSet();
            var dt = new DataTable();
            dt.Columns.Add("KOD");
            dt.Columns.Add("AD");
            for (int i = 0; i < 30; i++) dt.Rows.Add("K" + i, "Urun " + i);
            set.ButonOlustur(dt, 0, "KOD", "AD");
            Raise(Field<dravafenGradientObject>(set, "btnSonraki"), "OnClick", EventArgs.Empty);
            var btn1 = Field<dravafenGradientObject>(set, "btn1");
            Assert.Equal("Urun 28", btn1.Text);
            Assert.Equal("K28", btn1.Tag);
        }

        // The number pad types into the active box: the first key replaces the selected text.
        [Fact]
        public void NumberPadAndKeyboardTypeIntoTheActiveBox()
        {
            var box = new TextBox { Text = "99" };
            var pad = new trxButtonSetNumber { ActiveKontrol = box, klavye = new trxKlavye() };
            void Press(Control c, string key) => c.Controls.OfType<Button>().First(b => b.Text == key).PerformClick();
            box.SelectAll();
            Press(pad, "1");
            Press(pad, ",");
            Press(pad, "5");
            Assert.Equal("1,5", box.Text);
            Press(pad, "←");
            Assert.Equal("1,", box.Text);
            Press(pad, "Sil");
            Assert.Equal("", box.Text);

            var name = new TextBox();
            pad.klavye.bsn = pad;
            pad.klavye.ActiveKontrol = name;
            Press(pad.klavye, "Ş");
            Press(pad.klavye, "Boşluk");
            Press(pad.klavye, "123");
            Assert.Equal("Ş ", name.Text);
            Assert.False(pad.klavye.Visible);
            Assert.Same(name, pad.ActiveKontrol);
        }

        // The speed meter's radial background runs from the start colour in the centre to the end
        // colour at the corners.
        [Fact]
        public void RadialGradientRunsFromCentreToCorner()
        {
            using (var g = new Gradient { BeginColor = Color.Red, EndColor = Color.Blue, Style = GradientStyle.gsRadialC, GradientSize = new Size(100, 100) })
            using (var bmp = g.GetPattern())
            {
                Assert.Equal(new Size(100, 100), bmp.Size);
                Color c = bmp.GetPixel(50, 50), k = bmp.GetPixel(0, 0);
                Assert.True(c.R > 200 && c.B < 50, c.ToString());
                Assert.True(k.B > 200 && k.R < 50, k.ToString());
            }
        }
    }
}
