using System;
using System.Linq;
using System.Windows.Forms;
using dalreRex;
using Xunit;

namespace Tests.Main.Selling
{
    public class SellingTests
    {
        // B1: while shifts are in use and none is open, every key in the barcode box is refused.
        [Fact]
        public void BarcodeEntry_WhileNoShiftIsOpen_IsRefusedAndEmptied()
        {
            using (var d = new Dialogs())
            using (frmMainSys main = Till.Main())
            {
                main.SrvLib.VardiyaliCalis = true;
                ((Control)Till.Field(main, "syncButton")).Tag = 0;
                main.edtBarkod.Text = "869";
                main.edtBarkod_KeyDown(main.edtBarkod, new KeyEventArgs(Keys.D0));
                Assert.Equal("", main.edtBarkod.Text);
                Assert.Contains(d.Seen, s => s.StartsWith("POSMessageBox"));
            }
        }

        // B1: the quantity box (quantity for the next line) takes at most 7 characters and no
        // negative amount; either is refused with a message and the box emptied.
        [Fact]
        public void QuantityBox_RefusesLongOrNegativeAmounts()
        {
            using (var d = new Dialogs())
            using (frmMainSys main = Till.Main())
            {
                foreach (string qty in new[] { "12345678", "-2", "3" })
                {
                    main.edtMiktar.Text = qty;
                    Till.Call(main.edtMiktar, "OnKeyDown", new KeyEventArgs(Keys.Return));
                }
                Assert.Equal("3", main.edtMiktar.Text);
                Assert.Equal(2, d.Seen.Count(s => s.StartsWith("POSMessageBox")));
            }
        }

        // B2: the QR button (clearPictureBox in the barcode box) opens frmQrOkut; its confirm key
        // shows from 17 characters on, and the 13 characters after a 3-character prefix go into the
        // barcode box and through the barcode Enter handler.
        [Fact]
        public void QrScan_PassesTheCodeAfterItsPrefixToTheBarcodeEntry()
        {
            using (var d = new Dialogs())
            using (frmMainSys main = Till.Main())
            {
                bool shortHidden = false;
                d.Answer = f =>
                {
                    if (!(f is frmQrOkut)) return DialogResult.Cancel;
                    TextBox scan = (TextBox)Till.Field(f, "t_barkod");
                    Control ok = (Control)Till.Field(f, "button2");
                    scan.Text = "QR:8690000000017";
                    shortHidden = !ok.Visible;
                    scan.Text = "QR:8690000000017;1";
                    Assert.True(ok.Visible);
                    Till.Click(ok);
                    return f.DialogResult;
                };
                // Under Mono the barcode handler then stops at LockWindowUpdate (user32), which
                // its finally block raises again.
                Record.Exception(() => Till.Call(main, "OnBarcodeKeyDown", main, EventArgs.Empty));
                Assert.True(shortHidden);
                Assert.StartsWith("frmQrOkut", d.Seen[0]);
                Assert.Equal("8690000000017", main.edtBarkod.Text);
            }
        }

        // B4: F12 opens the search screen (dravoZo.AlanAra -> frmArama) on the typed text; the local
        // query stops at the hidden SQL rewrite, and a cancelled search empties the entry line and
        // turns the refresh timer back on.
        [Fact]
        public void F12_SearchesForTheTypedText_AndCancelEmptiesTheEntry()
        {
            using (var d = new Dialogs())
            using (frmMainSys main = Till.Main())
            {
                main.edtBarkod.Text = "ARMUT";
                Till.Call(main, "OnFormKeyDown", main, new KeyEventArgs(Keys.F12));
                Assert.Contains("frmArama: ARMUT", d.Seen);
                Assert.Equal("", main.edtBarkod.Text);
                Assert.True(((Timer)Till.Field(main, "refreshTimer")).Enabled);
            }
        }

        // B6: the price dialog as the BAV price button sets it up: more than 8 digits or a price
        // above the cap is refused with a message and the dialog stays open; Enter in the box
        // validates like the OK key.
        [Fact]
        public void PriceDialog_RefusesLongOrAboveCapPrices_AndAcceptsOthers()
        {
            using (var d = new Dialogs())
            using (frmStokFiyat frm = new frmStokFiyat())
            {
                frm.SrvLib = Till.Lib();
                frm.MaxFiyat = 50;
                foreach (string price in new[] { "123456789", "60" })
                {
                    frm.edtFiyat.Text = price;
                    Till.Call(frm, "btnTamam_Click", frm, EventArgs.Empty);
                    Assert.Equal(DialogResult.None, frm.DialogResult);
                }
                Assert.Equal(2, d.Seen.Count(s => s.StartsWith("POSMessageBox")));
                Assert.Contains(d.Seen, s => s.Contains("50"));

                frm.edtFiyat.Text = "";
                Till.Call(frm, "btnTamam_Click", frm, EventArgs.Empty);
                Assert.Equal(DialogResult.None, frm.DialogResult);

                frm.edtFiyat.Text = "40";
                Till.Call(frm, "edtFiyat_KeyDown", frm.edtFiyat, new KeyEventArgs(Keys.Return));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        // B6: a click on the sales grid while it holds no line opens no price dialog and does not fail.
        [Fact]
        public void SalesGridClick_WithNoLine_OpensNothing()
        {
            using (var d = new Dialogs())
            using (frmMainSys main = Till.Main())
            {
                main.dtFisDetay = new System.Data.DataTable();
                Till.Call(main, "OnSalesGridClick", main.dgSatis, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Empty(d.Seen);
            }
        }

        // B7: the price-check button opens frmFiyat in barcode mode (bottom panel shown, sell button
        // hidden until a code is found); closing it leaves the sale as it was.
        [Fact]
        public void PriceCheck_OpensInBarcodeMode_AndCloseLeavesTheSale()
        {
            using (var d = new Dialogs())
            using (frmMainSys main = Till.Main())
            {
                bool sellHidden = false, bottomShown = false;
                d.Answer = f =>
                {
                    if (f is frmFiyat p)
                    {
                        sellHidden = !p.btnDegistir.Visible;
                        bottomShown = ((Control)Till.Field(p, "pnlbottom")).Visible;
                        Till.Call(p, "btnSat_Click", p, EventArgs.Empty);
                    }
                    return DialogResult.Cancel;
                };
                main.edtBarkod.Text = "869";
                Till.Call(main, "OnBarcodeSearch", main, EventArgs.Empty);
                Assert.StartsWith("frmFiyat", d.Seen.Single());
                Assert.True(sellHidden && bottomShown);
                Assert.Equal("869", main.edtBarkod.Text);
                Assert.False(((frmFiyat)Till.Field(main, "PriceForm")).OnShow);
            }
        }

        // SrvLib.MainBSN (the number pad) exists from the start, hidden, and follows the box the
        // keyboard types into: the return screen's reason-keyboard key opens the keyboard at once.
        [Fact]
        public void NumberPad_StartsHidden_AndFollowsTheKeyboardTarget()
        {
            using (var d = new Dialogs())
            using (frmIadeFisi ret = new frmIadeFisi())
            {
                ret.SrvLib = Till.Lib();
                Assert.False(ret.SrvLib.MainBSN.Visible);
                Till.Call(ret, "btnNedenKlavye_MouseUp", ret, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.StartsWith("VirtualKeyboardForm", d.Seen.Single());
                Assert.Same(Till.Field(ret, "edtİadeNedeni"), ret.SrvLib.MainBSN.ActiveKontrol);
            }
        }

        // The keyboard's letter layout ("Q" key on the number pad), with shift turned off, has a
        // backspace key at the end of its digit row: it deletes the character before the caret,
        // it does not type "⌫".
        [Fact]
        public void LetterKeyboard_DigitRowBackspace_DeletesTheLastCharacter()
        {
            using (var d = new Dialogs())
            using (frmIadeFisi ret = new frmIadeFisi())
            {
                ret.SrvLib = Till.Lib();
                TextBox reason = (TextBox)Till.Field(ret, "edtİadeNedeni");
                reason.Text = "Bozuk";
                reason.SelectionStart = reason.Text.Length;
                d.Answer = f =>
                {
                    var keys = (TableLayoutPanel)Till.Field(((POS.Controls.VirtualKeyboardForm)f).KeyboardControl, "buttonPanel");
                    Till.Click(keys.GetControlFromPosition(1, 0));
                    Till.Click(keys.GetControlFromPosition(0, 4));
                    Till.Click(keys.GetControlFromPosition(11, 0));
                    return DialogResult.Cancel;
                };
                Till.Call(ret, "btnNedenKlavye_MouseUp", ret, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal("Bozu", reason.Text);
            }
        }

        // A right click on a sale button opens the color picker; cancelling it keeps the button's color.
        [Fact]
        public void ButtonColorPicker_Cancelled_KeepsTheButtonColor()
        {
            using (var d = new Dialogs())
            using (frmMainSys main = Till.Main())
            {
                var button = new POS.Controls.OptimizedIconButton { Text = "Kola", BackgroundColor = System.Drawing.Color.Red };
                // Storing a chosen color throws here (its settings file name is a hidden text), after
                // the button was recolored.
                Record.Exception(() => Till.Call(main, "OnButtonColorMouseDown", button, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                Assert.NotEmpty(d.Seen);
                Assert.Equal(System.Drawing.Color.Red, button.BackgroundColor);
            }
        }
    }
}
