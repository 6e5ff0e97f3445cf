using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using dalreRex;
using Xunit;
using static Tests.Main.BackOffice.BackOffice;

namespace Tests.Main.BackOffice
{
    // Rules and error paths the back-office jobs rest on.
    public class BackOfficeRuleTests
    {
        [Fact] // F2: the document root comes from the title ("Nakit Tediye" pays out) and from the button's name
        public void CollectionRootFollowsTitleAndButton()
        {
            using (var form = new frmCariTahsilat { SrvLib = NewLib() })
            {
                Opened(() => Press(form.btnNakit));
                Assert.Equal(406, form.Root);
                form.lblBaslik.Text = "Nakit Tediye";
                Opened(() => Press(form.btnNakit));
                Assert.Equal(403, form.Root);
                Opened(() => Press(form.btnCek));
                Assert.Equal(503, form.Root);
                Assert.Equal("Çek No", Field<Label>(form, "label21").Text);
                Opened(() => Press(form.btnSenet));
                Assert.Equal(511, form.Root);
                Assert.Equal("Senet No", Field<Label>(form, "label21").Text);
            }
        }

        [Fact] // F11: a 13-digit code with a weighing prefix carries its quantity in digits 8-12
        public void StockCountReadsQuantityFromWeighedBarcode()
        {
            var lib = NewLib();
            lib.MikBarBas = "27,28";
            lib.MikBarBolen = "1000,100";
            using (var form = new frmSayim { SrvLib = lib })
            {
                var code = Field<TextBox>(form, "txtStokAra");
                code.Text = "2812345001239";
                Opened(() => Key(code, Keys.Return));
                Assert.Equal((123 / 100.0).ToString(), Field<TextBox>(form, "txtMiktar").Text);
                Assert.Equal("2812345", code.Text);
            }
        }

        [Fact] // F11: the local insert's text is hidden, so saving fails here; the sheet stays new for the next save
        public void StockCountStaysNewAfterAFailedSave()
        {
            using (var form = new frmSayim { SrvLib = NewLib() })
            {
                Opened(() => Press(Field<Control>(form, "btnTamm")));
                Assert.Equal(0, form.VStockCountId);
            }
        }

        [Fact] // F12: likewise a request slip whose save fails
        public void RequestSlipStaysNewAfterAFailedSave()
        {
            var lib = NewLib();
            lib.ProgramPath = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "w7-" + System.Guid.NewGuid().ToString("N"))).FullName + "/";
            using (var form = new frmTalepFisi { SrvLib = lib, dtFisDetay = new DataTable() })
            {
                form.dtFisDetay.Columns.Add("StokKodu");
                form.dtFisDetay.Columns.Add("NetStok");
                form.dtFisDetay.Rows.Add("S1", "2");
                Opened(() => Press(Field<Control>(form, "btnKaydet")));
                Assert.Equal(0, form.VStockReqId);
            }
        }

        [Fact] // F12: '*' typed in the quantity box is the decimal sign
        public void RequestQuantityTakesStarAsDecimalPoint()
        {
            using (var form = new frmTalepFisi { SrvLib = NewLib() })
            {
                var qty = Field<TextBox>(form, "txtStokMiktar");
                qty.Text = "2*5";
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(qty, new object[] { new KeyEventArgs(Keys.Multiply) });
                Assert.Equal("2.5", qty.Text);
            }
        }

        [Fact] // F13: the amount takes digits and one decimal point; no amount or bank, no save
        public void ExpenseAmountFilterAndSaveGuard()
        {
            using (var form = new frmGider { SrvLib = NewLib() })
            {
                var amount = Field<TextBox>(form, "edtTutar");
                bool Refused(char c)
                {
                    var e = new KeyPressEventArgs(c);
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(amount, new object[] { e });
                    return e.Handled;
                }
                amount.Text = "12";
                Assert.False(Refused('5'));
                Assert.True(Refused('a'));
                Assert.False(Refused('.'));
                amount.Text = "12.5";
                Assert.True(Refused('.'));
                Press(Field<Control>(form, "btnKaydet"));
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        [Fact] // F13: a save that fails is reported and does not close the screen as saved
        public void ExpenseSaveFailureKeepsTheScreenOpen()
        {
            using (var form = new frmGider { SrvLib = NewLib() })
            {
                Field<TextBox>(form, "edtTutar").Text = "25";
                Field<TextBox>(form, "txtBankaAdi").Text = "Kira";
                var opened = Opened(() => Press(Field<Control>(form, "btnKaydet")));
                Assert.Equal(new[] { "POSMessageBox" }, opened);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        [Fact] // F7: the background workers held for the sync run on after it
        public void SyncLeavesTheBackgroundWorkersRunning()
        {
            var menu = NewMenu(out var main);
            int ticks = 0;
            var stop = new ManualResetEvent(false);
            ThreadStart work = () => { while (!stop.WaitOne(10)) Interlocked.Increment(ref ticks); };
            main.th1 = new Thread(work) { IsBackground = true };
            main.th2 = new Thread(work) { IsBackground = true };
            main.th1.Start();
            main.th2.Start();
            Opened(() => Press(menu.btnEntegrasyon));
            int before = Volatile.Read(ref ticks);
            Thread.Sleep(200);
            Assert.True(Volatile.Read(ref ticks) > before);
            stop.Set();
            main.Dispose();
        }

        [Fact] // F6: sending from the reports screen needs the central server; without it the user is told and nothing is sent
        public void ReportSendStopsWhenOffline()
        {
            var lib = NewLib();
            using (var form = new frmRaporlar { SrvLib = lib })
            {
                var opened = Opened(() => Press(Field<Control>(form, "lollipopButton24")));
                Assert.Equal(new[] { "POSMessageBox" }, opened);
                Assert.False(lib.Online);
                Assert.Null(lib.FRMProgress.Parent);
            }
        }

        [Fact] // F5: the special report's date range goes to the query as parameters, not as its text
        public void SpecialReportPassesTheDateRangeAsParameters()
        {
            using (var form = new frmRaporlar { SrvLib = NewLib() })
            {
                var from = Field<DateTimePicker>(form, "dateTimePicker2");
                from.CustomFormat = "yyyy-MM-dd"; // the screen's own format is a hidden text, empty here
                from.Value = new System.DateTime(2024, 11, 1);
                Assert.NotEqual(System.IntPtr.Zero, from.Handle); // a picker has its text once it has a window
                var parameters = new System.Collections.ArrayList();
                var query = (string)typeof(frmRaporlar).GetMethod("BuildSpecialReportQuery", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { parameters });
                Assert.DoesNotContain("2024-11-01", query);
                Assert.Contains("2024-11-01", parameters.Cast<System.Data.SqlClient.SqlParameter>().Select(p => p.Value));
            }
        }
    }
}
