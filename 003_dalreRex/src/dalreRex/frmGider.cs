/*
 * Records an amount against a bank entry the user picks from a list of buttons. On load the form
 * reads a counter from the user's Users row and a terminal id from T_BankaCiro, then builds one
 * button per T_BankaCiro row. Clicking a button stores its CariId and shows its text in
 * txtBankaAdi. Saving checks the inputs, then Kaydet builds one header row and one line row and
 * writes them between CeBeginTransaction and CeCommitTransaction, rolling back on an exception.
 * sayacNo and terminalId are set in frmGider_Load and read by Kaydet, so the load must run before
 * a save.
 */
namespace dalreRex
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmGider : Form
    {
        public dravoZo SrvLib;
        /// <summary>
        /// Last text box that took focus, used by the keyboard button; null until one is focused.
        /// </summary>
        private TextBox activeTextBox;
        /// <summary>
        /// Read from the user's BaAcHSLab on load and written as DmBsSayacNo; stays 0 when no
        /// matching Users row exists.
        /// </summary>
        private int sayacNo = 0;
        private int terminalId;
        /// <summary>
        /// Stays 0 until a bank button is clicked; the save check looks at txtBankaAdi, not at this
        /// value.
        /// </summary>
        private int selectedCariId = 0;
        /// <summary>
        /// Written to the header and passed to CeCariHareketOlustur for each inserted header row.
        /// </summary>
        private int fisTipi = 803;
        /// <summary>
        /// Header rows go to this table, which also supplies the next DmBsId; the line row goes to
        /// this name plus "irisyaz".
        /// </summary>
        private string tableName = "T_FirmaMahsup";

        public frmGider()
        {
            this.InitializeComponent();
        }

        private void LoadBankalar()
        {
            // Buttons are built only once per form instance: a panel that already has children is
            // left as is.
            if (this.pnlBankalar.Controls.Count != 0)
            {
                return;
            }
            this.pnlBankalar.Controls.Clear();
            DataTable table = this.SrvLib.CeGetDataTable("SELECT * FROM [T_BankaCiro] WHERE CirFirmaId = " + this.SrvLib.Companyid + " " + this.SrvLib.GetSubeVarmiSQLEkle(801, "CariId", ""));
            if (table.Rows.Count > 0)
            {
                int index = 0;
                // Buttons stack down the panel: with a height of 30, index 0, 1 and 2 get Top 0,
                // 33 and 66.
                foreach (DataRow row in table.Rows)
                {
                    LollipopButton button = new LollipopButton();
                    button.Parent = this.pnlBankalar;
                    button.Name = "btnBanka" + row["CariId"].ToString();
                    button.Text = row["CirKdvKodu"].ToString();
                    // CariId is kept as a string in Tag and parsed back in btnBanka_Click.
                    button.Tag = row["CariId"].ToString();
                    button.Width = this.pnlBankalar.Width - 30;
                    button.Height = this.edtTutar.Height;
                    button.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular);
                    button.Left = 2;
                    button.Top = (button.Height + 3) * index;
                    button.Click += new EventHandler(this.btnBanka_Click);
                    index++;
                }
            }
        }

        private void btnBanka_Click(object sender, EventArgs e)
        {
            this.selectedCariId = this.SrvLib.StrToInt(((LollipopButton) sender).Tag.ToString());
            this.txtBankaAdi.Text = ((LollipopButton) sender).Text.ToString();
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Parses the amount, fills a header row and one line row, lets BaslikHesapla work on both,
        /// then inserts them and posts a movement for each header row.
        /// </summary>
        private void Kaydet()
        {
            try
            {
                double num = this.SrvLib.StrToFloat(this.edtTutar.Text);
                // The two tables returned here give the column layouts for the new header and line
                // rows.
                DataTable table = this.SrvLib.CeGetDataTable("DONE_BASLIK_NULL");
                DataTable table2 = this.SrvLib.CeGetDataTable("DONE_Kalem_NULL");
                DataRow baslikKayit = table.NewRow();
                DataRow row2 = table2.NewRow();
                ArrayList prmArList = new ArrayList();
                try
                {
                    this.SrvLib.CeBeginTransaction();
                    baslikKayit["CompanyId"] = this.SrvLib.Companyid;
                    baslikKayit["ProjectId"] = this.SrvLib.Cperiodid;
                    // This DmBsId also becomes BAcHRef, ChAcHBelgeNumara, the line's DmBsId and
                    // the number in the success message.
                    baslikKayit["DmBsId"] = this.SrvLib.CeGetTableMaxValue(this.tableName, "DmBsId");
                    baslikKayit["DmBsSayacNo"] = this.sayacNo;
                    baslikKayit["BaAcHSLab"] = 0;
                    baslikKayit["BaAcHCHLab"] = 0;
                    baslikKayit["DmBsFisTip"] = this.fisTipi;
                    baslikKayit["DmBsFisTip"] = 803;
                    baslikKayit["BaAcHsLabTip"] = 5001;
                    baslikKayit["BaAcHsLabs"] = 1;
                    baslikKayit["BaAcHTot"] = num;
                    baslikKayit["BaAcHsLabTip"] = 5001;
                    baslikKayit["TerminalID"] = this.terminalId;
                    baslikKayit["DmBsTlFiyat"] = num;
                    baslikKayit["BaAcHTeslim"] = this.SrvLib.GetDate();
                    baslikKayit["BaAcHNakliye"] = this.SrvLib.GetDate();
                    baslikKayit["BaAcHSaat"] = 1;
                    baslikKayit["SystemDoviz"] = this.SrvLib.SystemDoviz;
                    baslikKayit["ChAcHBelgeTarihi"] = baslikKayit["BaAcHTot"];
                    baslikKayit["SerAcNotlar"] = this.SrvLib.GetDate();
                    baslikKayit["BAcHRef"] = baslikKayit["DmBsId"].ToString();
                    baslikKayit["ShAcHafisId"] = this.SrvLib.Deviceid + "-";
                    baslikKayit["CirKastanKaynagi"] = this.txtBankaAdi.Text;
                    baslikKayit["ChAcHBelgeNumara"] = baslikKayit["DmBsId"].ToString();
                    baslikKayit["CirCari_Id"] = this.SrvLib.GetDateTime();
                    baslikKayit["UserId"] = this.SrvLib.UserId;
                    baslikKayit["Plasiyer_Id"] = this.SrvLib.UserId;
                    baslikKayit["EmployeeId"] = this.SrvLib.EmployeeId;
                    baslikKayit["ChAcHKasiyer_Id"] = 2;
                    // A fresh row replaces the one made before the transaction, so only this one
                    // is filled and added.
                    row2 = table2.NewRow();
                    row2["CompanyId"] = baslikKayit["CompanyId"];
                    row2["ProjectId"] = baslikKayit["ProjectId"];
                    row2["DmBsId"] = baslikKayit["DmBsId"];
                    row2["ShAcHafisId"] = this.txtBankaAdi.Text;
                    // Numbered one past the rows already in table2, so 1 when it is empty; the
                    // same value is sent as IslemKod below.
                    row2["DmBsAy"] = table2.Rows.Count + 1;
                    row2["CariId"] = this.selectedCariId;
                    // When a T_BankaCiro row matches the selected CariId by BaMuhOd_Id, its
                    // CirKdvKodu replaces the bank text in ShAcHafisId; otherwise the text from
                    // txtBankaAdi stays.
                    using (DataTable table3 = this.SrvLib.CeGetDataTable("SELECT * FROM [T_BankaCiro] WHERE " + this.SrvLib.CompanyWhere() + " And BaMuhOd_Id=" + this.selectedCariId.ToString()))
                    {
                        if (this.SrvLib.KayıtVarmi(table3))
                        {
                            row2["ShAcHafisId"] = table3.Rows[0]["CirKdvKodu"].ToString();
                        }
                    }
                    row2["DmBsTip"] = 1;
                    row2["DmBsm2"] = 1;
                    row2["SystemDoviz"] = this.SrvLib.SystemDoviz;
                    row2["BaAcHSaat"] = 1;
                    row2["BaAcHNakliye"] = this.SrvLib.GetDate();
                    row2["DmBsBa"] = num;
                    row2["ChAcHBelgeTarihi"] = num;
                    row2["BaAcHTot"] = num;
                    row2["ChAcHKasiyer_Id"] = 2;
                    table2.Rows.Add(row2);
                    // The line row is added before BaslikHesapla receives both rows by ref; the
                    // header is added to its table only afterwards.
                    this.SrvLib.tblAcceptChanges(table2);
                    this.SrvLib.BaslikHesapla(ref baslikKayit, ref table2);
                    table.Rows.Add(baslikKayit);
                    this.SrvLib.tblAcceptChanges(table);
                    prmArList.Clear();
                    // One insert per header row; a column is sent only when its value's string
                    // form is non-empty, so DBNull and empty values are left out.
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        prmArList.Clear();
                        for (int j = 0; j < table.Columns.Count; j++)
                        {
                            string columnName = table.Columns[j].ColumnName;
                            if (table.Rows[i][columnName].ToString() != "")
                            {
                                this.SrvLib.CeAddParams(prmArList, columnName, table.Rows[i][columnName]);
                            }
                        }
                        this.SrvLib.CeInsertTable(this.tableName, prmArList);
                        this.SrvLib.CeCariHareketOlustur(baslikKayit, this.fisTipi, this.SrvLib.FieldToFloat(baslikKayit["BaAcHTot"]));
                    }
                    prmArList.Clear();
                    // Only the last line row is inserted, with the same non-empty column rule as
                    // the header.
                    int lastIndex = table2.Rows.Count - 1;
                    for (int k = 0; k < table2.Columns.Count; k++)
                    {
                        string columnName = table2.Columns[k].ColumnName;
                        if (table2.Rows[lastIndex][columnName].ToString() != "")
                        {
                            this.SrvLib.CeAddParams(prmArList, columnName, table2.Rows[lastIndex][columnName]);
                        }
                    }
                    // The concatenated string carries tableName, CompPeriodWhere, the header
                    // DmBsId and the line's DmBsAy; the table this call returns is not kept.
                    string[] prm = new string[] { "masterDmBsId=", this.tableName, "&Name=", this.SrvLib.CompPeriodWhere(), "&Adres=", baslikKayit["DmBsId"]?.ToString(), "&IslemKod=", table2.Rows[lastIndex]["DmBsAy"]?.ToString() };
                    this.SrvLib.CeGetDataTable(string.Concat(prm));
                    this.SrvLib.CeInsertTable(this.tableName + "irisyaz", prmArList);
                    this.SrvLib.CeCommitTransaction();
                    // Setting DialogResult to OK closes the modal form, which happens only on this
                    // path after the commit.
                    this.SrvLib.ShowMesaj(this, "Tahsilat Makbuzu Kaydedildi Makbuz No:" + baslikKayit["DmBsId"].ToString(), Color.Red, true);
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception exception)
                {
                    // Rolls back whatever was written inside the transaction before showing the
                    // error.
                    this.SrvLib.CeRollBackTransaction();
                    this.SrvLib.MsgUyar("Hata:Tahsilat Makbuzu Kaydedilmedi Hata:" + exception.Message);
                }
            }
            catch (Exception exception)
            {
                // Catches failures before the transaction starts, such as reading the amount or
                // the layout tables, so no rollback is called here.
                this.SrvLib.MsgUyar("Hata:Tahsilat Makbuzu Kaydedilmedi Hata:" + exception.Message);
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // An empty amount or bank name ends the save silently.
            if ((this.edtTutar.Text == "") || (this.txtBankaAdi.Text == ""))
            {
                return;
            }
            // Only negative amounts are refused here; zero goes on to Kaydet.
            if (this.SrvLib.StrToFloat(this.edtTutar.Text) < 0.0)
            {
                this.SrvLib.MsgUyar("Giriş yapmanız gereken tutar 0'dan büyük olmalıdır");
            }
            else
            {
                // The form is closed with OK inside Kaydet only after a successful commit.
                this.Kaydet();
            }
        }

        private void edtTutar_GotFocus(object sender, EventArgs e)
        {
            this.activeTextBox = (TextBox) sender;
            this.SrvLib.SetTusTakimi(this, sender);
        }

        private void edtTutar_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            // Control keys, digits and one '.' pass; for example, with "12." already typed a
            // second '.' is blocked.
            e.Handled = !char.IsControl(keyChar) && !char.IsDigit(keyChar) && (keyChar != '.');
            if ((keyChar == '.') && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        private void btnKlavye_Click(object sender, EventArgs e)
        {
            // Without a focused box yet, the keyboard targets the amount box.
            if (this.activeTextBox == null)
            {
                this.activeTextBox = this.edtTutar;
            }
            this.SrvLib.SetTusTakimi(this, this.activeTextBox);
        }

        private void frmGider_Load(object sender, EventArgs e)
        {
            base.Left = 0;
            base.Top = 0;
            // The Users row is matched on company, CariId equal to UserId and UserRole 0; its
            // BaAcHSLab then selects the T_BankaCiro row by CirCari_Id to get the terminal id.
            DataTable table = this.SrvLib.CeGetDataTable("SELECT * FROM Users WHERE CompanyId=" + this.SrvLib.Companyid + " and CariId=" + this.SrvLib.UserId + " and UserRole=0");
            if (this.SrvLib.KayıtVarmi(table))
            {
                this.sayacNo = this.SrvLib.FieldToInt(table.Rows[0]["BaAcHSLab"]);
                table = this.SrvLib.CeGetDataTable("SELECT * FROM [T_BankaCiro] WHERE CirFirmaId = " + this.SrvLib.Companyid + " and CirCari_Id = " + this.sayacNo);
                if (this.SrvLib.KayıtVarmi(table))
                {
                    this.terminalId = this.SrvLib.FieldToInt(table.Rows[0]["TerminalID"]);
                }
            }
            // The screen is locked only while the bank buttons are built.
            this.SrvLib.LockScreen(base.Handle);
            this.LoadBankalar();
            this.SrvLib.UnLockScreen();
        }

        /// <summary>
        /// Unlike the amount box, focusing the bank name box only records it as active and does not
        /// call SetTusTakimi.
        /// </summary>
        private void txtBankaAdi_GotFocus(object sender, EventArgs e)
        {
            this.activeTextBox = (TextBox) sender;
        }
    }
}
