using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;
using dalreRex;

namespace Tests.Main.Customers
{
    // One test per job of the sale screen's customer, staff, table, note and column buttons,
    // run through the screen's own handlers.
    public class CustomerJobTests
    {
        static DataTable Lines(params string[] items)
        {
            DataTable t = new DataTable();
            t.Columns.Add("StokAdi");
            t.Columns.Add("Miktar", typeof(double));
            foreach (string i in items) t.Rows.Add(i, 1d);
            return t;
        }

        [Fact] // B9: F1 hands the receipt to the customer form; its Load needs the SQL server.
        public void F1HandsTheReceiptToTheCustomerForm()
        {
            using (frmMainSys main = Shop.Open())
            {
                main.dtFisDetay = Lines("Çay");
                Shop.Call(main, "OnFormKeyDown", main, new KeyEventArgs(Keys.F1));
                frmActMain act = Shop.Get<frmActMain>(main, "ActForm");
                Assert.Same(main, act.FRMMainSys);
                Assert.Same(main.SrvLib, act.SrvLib);
                Assert.Same(main.dtFisDetay, act.DtDetayGec);
                Assert.False(act.Visible);
                act.Dispose();
            }
        }

        [Fact] // B12: the caller's account opens only on an empty receipt.
        public void CallerAccountWaitsForAnEmptyReceipt()
        {
            using (frmMainSys main = Shop.Open())
            {
                main.dtFisDetay = Lines("Çay");
                List<string> seen = Shop.Answer(() => Shop.Click(main, "callerInfoButton"));
                Assert.Equal(new[] { "POSMessageBox" }, seen);
            }
        }

        [Fact] // B14: the staff list query is T-SQL the hidden translation would turn into SQLite.
        public void StaffButtonStopsAtTheStaffList()
        {
            using (frmMainSys main = Shop.Open())
            {
                Shop.LocalDb(main.SrvLib);
                main.dtFisDetay = Lines("Çay");
                List<string> seen = Shop.Answer(() => Shop.Click(main, "btnPersonel"));
                Assert.Equal(new[] { "POSMessageBox" }, seen);
            }
        }

        [Fact] // B15: sending the receipt to a staff member needs lines and a chosen member.
        public void SendToStaffNeedsLinesAndAChoice()
        {
            using (frmMainSys main = Shop.Open())
            {
                Shop.LocalDb(main.SrvLib);
                main.dtFisDetay = Lines();
                Assert.Empty(Shop.Answer(() => Shop.Click(main, "btnPersoneleGonder")));
                main.dtFisDetay = Lines("Çay");
                List<string> seen = Shop.Answer(() => Shop.Click(main, "btnPersoneleGonder"));
                Assert.Equal(new[] { "POSMessageBox", "frmPersonelSecimi" }, seen);
                Assert.Equal(new[] { "local.db" }, Array.ConvertAll(Directory.GetFiles(main.SrvLib.ProgramPath), Path.GetFileName));
            }
        }

        [Fact] // B15: sending a recalled receipt to a member who has a parked receipt keeps both.
        public void SendToStaffKeepsTheMembersParkedLines()
        {
            using (frmMainSys main = Shop.Open())
            {
                Shop.LocalDb(main.SrvLib);
                string park = main.SrvLib.ProgramPath + "park";
                Shop.Set(main, "CurrencyCodeText", park);
                DataTable parked = Lines("Simit");
                parked.TableName = "Fis";
                parked.WriteXml(park + "7");
                main.dtFisDetay = Lines("Çay");
                main.dtFisDetay.TableName = "Fis";
                main.DosyaBekleyenPersonelSet = 5;
                Shop.Answer(() => Shop.Click(main, "btnPersoneleGonder"), d => { }, d => { ((frmPersonelSecimi)d).EmployeeId = 7; d.DialogResult = DialogResult.OK; });
                DataTable saved = Lines();
                saved.TableName = "Fis";
                saved.ReadXml(park + "7");
                Assert.Equal(new object[] { "Çay", "Simit" }, Array.ConvertAll(saved.Select(), r => r["StokAdi"]));
            }
        }

        [Fact] // B16: parking needs the parked-receipts folder; recall lists the parked receipts.
        public void ParkNeedsItsFolderAndRecallListsParkedReceipts()
        {
            using (frmMainSys main = Shop.Open())
            {
                main.dtFisDetay = Lines("Çay");
                Assert.Equal(new[] { "POSMessageBox" }, Shop.Answer(() => Shop.Click(main, "btnAskiyaAl")));
                int columns = -1;
                List<string> seen = Shop.Answer(() => Shop.Click(main, "btnAskidakiler"), d => columns = ((frmbekleyenfisler)d).lv1.Columns.Count);
                Assert.Equal(new[] { "frmbekleyenfisler" }, seen);
                Assert.Equal(2, columns);
                Assert.Equal("", main.edtBarkod.Text);
            }
        }

        [Fact] // B17: the chosen table goes on the receipt; saving it needs the hidden receipt columns.
        public void ChosenTableGoesOnTheReceipt()
        {
            using (frmMainSys main = Shop.Open())
            {
                Shop.LocalDb(main.SrvLib);
                main.dtFisDetay = Lines();
                Assert.Equal(new[] { "POSMessageBox" }, Shop.Answer(() => Shop.Click(main, "btnMasaSec")));
                main.dtFisDetay = Lines("Çay");
                List<string> seen = Shop.Answer(() => Shop.Click(main, "btnMasaSec"), d => { }, d => Shop.Click(d, "lblCapacityValue"));
                Assert.Equal(new[] { "POSMessageBox", "frmBekleyenMasaSec", "POSMessageBox" }, seen);
                Assert.Equal("Btn", main.EvrakGrupKodu);
            }
        }

        [Fact] // B20: the note button keeps the receipt note the cashier confirms.
        public void NoteButtonKeepsTheConfirmedNote()
        {
            using (frmMainSys main = Shop.Open())
            {
                Shop.Answer(() => Shop.Click(main, "btnNot"), d => { ((frmNotesInput)d).edtNotes.Text = "Kapıda ödeme"; Shop.Click(d, "btnTamam"); });
                int max = 0;
                Shop.Answer(() => Shop.Click(main, "btnNot"), d => { max = ((frmNotesInput)d).edtNotes.MaxLength; ((frmNotesInput)d).edtNotes.Text = "x"; });
                Assert.Equal("Kapıda ödeme", Shop.Get<string>(main, "noteText"));
                Assert.Equal(400, max);
            }
        }

        [Fact] // B21: the column chooser lists the sales-grid columns and hides the unchecked ones.
        public void ColumnChooserHidesUncheckedColumns()
        {
            using (frmMainSys main = Shop.Open())
            {
                main.dtFisDetay = Lines("Çay");
                main.dgSatis.BindingContext = new BindingContext();
                main.dgSatis.DataSource = main.dtFisDetay;
                string[] listed = null;
                Shop.Answer(() => Shop.Click(main, "btnGridDizayn"), d =>
                {
                    ListView list = ((frmdgdesign)d).FieldList;
                    listed = new string[list.Items.Count];
                    for (int i = 0; i < listed.Length; i++) listed[i] = list.Items[i].SubItems[1].Text;
                    list.Items[1].Checked = false;
                    Shop.Click(d, "btnTamam");
                });
                Assert.Equal(new[] { "StokAdi", "Miktar" }, listed);
                Assert.True(main.dgSatis.Columns["StokAdi"].Visible);
                Assert.False(main.dgSatis.Columns["Miktar"].Visible);
            }
        }
    }
}
