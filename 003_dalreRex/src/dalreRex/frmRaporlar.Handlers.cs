/*
 * Handles the events of a reports dialog. The dialog closes with OK or Cancel, shows or hides
 * buttons and panels as the tabs change, pushes device records to the server or pulls server data
 * into the device, and prints report tables through SrvLib.FastYazdir. btnSorgula_Click is the
 * main path. It builds filter fragments from the combo boxes, check boxes, date pickers and SrvLib
 * fields, then runs a series of queries, on the server when cbServer is checked and locally
 * otherwise. It fills the cards and grids and the shared tables RaporData, dtFis and dtFisDetay.
 * The print buttons read those shared tables, so they print whatever the last query left there.
 */
using System;
using System.Data;
using System.Web;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using VelveVia;
using System.Data.SqlServerCe;
namespace dalreRex
{
    public partial class frmRaporlar : Form
    {
        #region iptal, tamam
        /// <summary>
        /// Cancel button: assigning DialogResult on a form shown modally closes it and returns
        /// Cancel to the caller.
        /// </summary>
        private void lollipopButton27_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// Recomputes which toolbar buttons show for the selected tabControl1 page, taking
        /// tabControl2's page into account for lollipopButton8.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // lollipopButton8's visibility is only changed while its text differs from resource
            // string 194698. When the text equals it, both checks below are skipped and the button
            // keeps its current visibility.
            bool yaziFarkli = !(lollipopButton8.Text == GetString(194698));
            if (yaziFarkli)
            {
                // With the differing text, the button is shown only on page 1 of tabControl1.
                SetVisible(lollipopButton8, tabControl1.SelectedIndex == 1);
            }

            // Enabled state is set whatever the text: the button is disabled while cbServer is
            // checked.
            SetEnabled(lollipopButton8, !IsChecked(cbServer));
            // lollipopButton2 and lollipopButton3 belong to the first page only.
            SetVisible(lollipopButton2, tabControl1.SelectedIndex == 0);
            SetVisible(lollipopButton3, tabControl1.SelectedIndex == 0);

            // Second pass: a button left visible by the first pass (that is, on tabControl1 page
            // 1) is further limited to page 0 of tabControl2. For example, tabControl1 at 1 and
            // tabControl2 at 2 leaves it hidden.
            bool yaziHalaFarkli = !(lollipopButton8.Text == GetString(194698));
            if (yaziHalaFarkli && IsVisible(lollipopButton8))
            {
                SetVisible(lollipopButton8, tabControl2.SelectedIndex == 0);
            }

            // Redraws the whole form after the visibility changes.
            RefreshControl(this);
        }
        /// <summary>
        /// OK button: closes the modal dialog with DialogResult.OK.
        /// </summary>
        private void lollipopButton26_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion
        /// <summary>
        /// Runs on each tabControl2 page change. It resets the four total cards, decides panel2's
        /// visibility from the page and a permission, and applies the lollipopButton8 text rule.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            #region Parametre Ayarları
            // All four totals cards get the same resource text on every switch. btnSorgula_Click
            // replaces them with computed totals only for tabControl2 pages 0 and 1.
            lollipopButton18.Text = GetString(3132);
            lollipopButton19.Text = GetString(3132);
            lollipopButton20.Text = GetString(3132);
            lollipopButton21.Text = GetString(3132);

            // panel2 is hidden on page 2. On other pages it is first shown, then kept only if
            // permission 100021 is granted.
            bool satisSekmesi = tabControl2.SelectedIndex == 2;
            if (satisSekmesi)
            {
                SetVisible(panel2, false);
            }
            else
            {
                SetVisible(panel2, true);
            }

            bool panelAcik = IsVisible(panel2);
            if (panelAcik)
            {
                // The same permission code 100021 decides, in tabControl1_Selected, whether the
                // user is moved to page 1.
                SetVisible(panel2, GetYetkisiVar(SrvLib, 100021, false));
            }

            // Same rule as in the tabControl1 handler: when the text equals string 194698,
            // visibility is left as it is.
            bool yaziFarkli = !(lollipopButton8.Text == GetString(194698));
            if (!yaziFarkli)
            {
                return;
            }
            // Unlike the tabControl1 handler, this check ignores tabControl1's page and looks only
            // at tabControl2 page 0.
            SetVisible(lollipopButton8, tabControl2.SelectedIndex == 0);
            #endregion
        }
        /// <summary>
        /// Sends the device's records to the server. It connects, stops with a warning if offline
        /// or if a required file is missing, shows the progress form during the send, then
        /// disconnects.
        /// </summary>
        private void lollipopButton24_Click(object sender, System.EventArgs e)
        {
            #region Veri Cekme
            // Connectdb sets SrvLib.Online. An offline result warns and returns before the file
            // check or any sending.
            Connectdb(SrvLib);
            if (!SrvLib.Online)
            {
                MsgUyar(SrvLib, GetString(215294));
                return;
            }

            // The path is plain string concatenation of ProgramPath and resource 5118, so the
            // separator has to come from one of the two parts.
            if (!File.Exists(SrvLib.ProgramPath + GetString(5118)))
            {
                MsgUyar(SrvLib, GetString(215368));
                return;
            }

            // The progress form is parented to this form before it is shown so it appears over the
            // dialog.
            SetParent(SrvLib.FRMProgress, this);
            ShowMe(SrvLib.FRMProgress);

            //Cihaz HareketLerini gonderyruırz
            bool HareketVar = false;
            // HareketVar is passed by ref, but its value after the call is not read here.
            SrvLib.EntegrasyonSendRecordToServer(ref HareketVar, true, true);
            HideControl(SrvLib.FRMProgress);

            // Online is cleared and dbGlobal closed, so the next handler has to call Connectdb
            // again.
            SrvLib.Online = false;
            CloseConnection(SrvLib.dbGlobal);
            #endregion
        }
        /// <summary>
        /// Pulls data from the server into the device. It connects, optionally clears the user
        /// depot for the fetch, sets the shared EntParamInfo flags, runs EntegrasyonGetServerInfo
        /// and restores the depot.
        /// </summary>
        private void lollipopButton25_Click(object sender, System.EventArgs e)
        {
            #region Veri Çekme
            // An offline result warns and returns before CeConnectdb or any change to UserDepotId.
            Connectdb(SrvLib);
            if (!SrvLib.Online)
            {
                MsgUyar(SrvLib, GetString(215294));
                return;
            }

            CeConnectdb(SrvLib);
            // The current depot id is saved because answering yes to the question zeroes it. It is
            // written back right after the fetch.
            int eskiDepoId = SrvLib.UserDepotId;

            if (MsgSor(SrvLib, GetString(215428)))
            {
                SrvLib.UserDepotId = 0;
            }

            // EntParamInfo is shared on SrvLib, and the flags set here overwrite whatever an
            // earlier caller left in them. Stock and account balances and movements and general
            // definitions are on; depot balances and unaccepted transfers are off.
            SrvLib.EntParamInfo.prnt = this;
            SrvLib.EntParamInfo.IslemSon = true;
            SrvLib.EntParamInfo.VStokBakiye = true;
            SrvLib.EntParamInfo.VCariBakiye = true;
            SrvLib.EntParamInfo.VStokHareket = true;
            SrvLib.EntParamInfo.VCariHareket = true;
            SrvLib.EntParamInfo.hz = dravoZo.HareketZamanlari.Tumu;
            SrvLib.EntParamInfo.ShowProgress = true;
            SrvLib.EntParamInfo.VDepoBakiye = false;
            SrvLib.EntParamInfo.VGenelTanimlar = true;
            SrvLib.EntParamInfo.VKabulOlmamisTransfer = false;
            // RunThread is false, and the depot id is restored as soon as EntegrasyonGetServerInfo
            // returns.
            SrvLib.EntParamInfo.RunThread = false;

            EntegrasyonGetServerInfo(SrvLib, SrvLib.EntParamInfo);

            SrvLib.UserDepotId = eskiDepoId;
            // As in the send handler, the connection is closed and Online cleared at the end.
            SrvLib.Online = false;
            CloseConnection(SrvLib.dbGlobal);
            #endregion
        }
        /// <summary>
        /// Prints RaporData, the single summary row built by btnSorgula_Click on tabControl1 page
        /// 0. The seventh argument is read from an XML setting with "" as its default.
        /// lollipopButton9 differs only by passing false as the fifth argument.
        /// </summary>
        private void lollipopButton8_Click(object sender, System.EventArgs e)
        {
            SrvLib.FastYazdir(RaporData, RaporDataBos, RaporDataBos, GetString(215606), true, false, XmlDegerAl(SrvLib, GetString(15098), GetString(15140), "").ToString(), false, false, false);
        }
        /// <summary>
        /// Same call as lollipopButton8_Click with the fifth argument false.
        /// </summary>
        private void lollipopButton9_Click(object sender, System.EventArgs e)
        {
            SrvLib.FastYazdir(RaporData, RaporDataBos, RaporDataBos, GetString(215606), false, false, XmlDegerAl(SrvLib, GetString(15098), GetString(15140), "").ToString(), false, false, false);
        }
        /// <summary>
        /// Prints the table for the current tabControl2 page: dtFis for page 0, and dtFisDetay with
        /// different titles for pages 1 and 2. The three conditions cannot both hold, so at most
        /// one call runs, and none for any other index.
        /// </summary>
        private void lollipopButton23_Click(object sender, System.EventArgs e)
        {
            bool fis = tabControl2.SelectedIndex == 0;
            if (fis)
            {
                SrvLib.FastYazdir(dtFis, RaporDataBos, RaporDataBos, GetString(215642), false, false, XmlDegerAl(SrvLib, GetString(15098), GetString(15140), "").ToString(), true, true, false);
            }

            bool satir = tabControl2.SelectedIndex == 1;
            if (satir)
            {
                SrvLib.FastYazdir(dtFisDetay, RaporDataBos, RaporDataBos, GetString(215686), false, false, XmlDegerAl(SrvLib, GetString(15098), GetString(15140), "").ToString(), true, true, false);
            }

            bool satis = tabControl2.SelectedIndex == 2;
            if (satis)
            {
                // Pages 1 and 2 both store their query into dtFisDetay, so this prints whichever
                // of those two queries ran last.
                SrvLib.FastYazdir(dtFisDetay, RaporDataBos, RaporDataBos, GetString(215732), false, false, XmlDegerAl(SrvLib, GetString(15098), GetString(15140), "").ToString(), true, true, false);
            }
        }
        /// <summary>
        /// Same dispatch as lollipopButton23_Click but passes true as the fifth argument to
        /// FastYazdir.
        /// </summary>
        private void lollipopButton22_Click(object sender, System.EventArgs e)
        {
            bool fis = tabControl2.SelectedIndex == 0;
            if (fis)
            {
                SrvLib.FastYazdir(dtFis, RaporDataBos, RaporDataBos, GetString(215642), true, false, XmlDegerAl(SrvLib, GetString(15098), GetString(15140), "").ToString(), true, true, false);
            }

            bool satir = tabControl2.SelectedIndex == 1;
            if (satir)
            {
                SrvLib.FastYazdir(dtFisDetay, RaporDataBos, RaporDataBos, GetString(215686), true, false, XmlDegerAl(SrvLib, GetString(15098), GetString(15140), "").ToString(), true, true, false);
            }

            bool satis = tabControl2.SelectedIndex == 2;
            if (satis)
            {
                SrvLib.FastYazdir(dtFisDetay, RaporDataBos, RaporDataBos, GetString(215732), true, false, XmlDegerAl(SrvLib, GetString(15098), GetString(15140), "").ToString(), true, true, false);
            }
        }
        /// <summary>
        /// Clicking panel1 or tabPage1 reveals chkResmi. Nothing in these handlers hides it again.
        /// </summary>
        private void panel1_Click(object sender, System.EventArgs e)
        {
            SetVisible(chkResmi, true);
        }
        private void tabPage1_Click(object sender, System.EventArgs e)
        {
            SetVisible(chkResmi, true);
        }
        /// <summary>
        /// When permission 100021 is missing, any selection on tabControl1 is forced to page 1.
        /// With the permission, the selection is left alone.
        /// </summary>
        private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            bool fisDetayAcilsin = !GetYetkisiVar(SrvLib, 100021, false);
            if (!fisDetayAcilsin)
            {
                return;
            }

            tabControl1.SelectedIndex = 1;
        }
        /// <summary>
        /// Writes one element named by resource 215776, holding seven child elements in fixed
        /// order, each with one of deger1 to deger7 as its text. Every start has a matching end, so
        /// the writer is back at the caller's nesting level afterwards.
        /// </summary>
        private void WriteRecordElement(string deger1, string deger2, string deger3, string deger4, string deger5, string deger6, string deger7, System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartElement(GetString(215776));

            writer.WriteStartElement(GetString(215810));
            writer.WriteString(deger1);
            writer.WriteEndElement();

            writer.WriteStartElement(GetString(215822));
            writer.WriteString(deger2);
            writer.WriteEndElement();

            writer.WriteStartElement(GetString(215854));
            writer.WriteString(deger3);
            writer.WriteEndElement();

            writer.WriteStartElement(GetString(3098));
            writer.WriteString(deger4);
            writer.WriteEndElement();

            writer.WriteStartElement(GetString(215868));
            writer.WriteString(deger5);
            writer.WriteEndElement();

            writer.WriteStartElement(GetString(215890));
            writer.WriteString(deger6);
            writer.WriteEndElement();

            writer.WriteStartElement(GetString(215912));
            writer.WriteString(deger7);
            writer.WriteEndElement();

            writer.WriteEndElement();
        }
        /// <summary>
        /// Runs the report queries for the selected tabs. The filter fragments are built once and
        /// concatenated into every query. tabControl1 page 0 fills summary cards and RaporData;
        /// page 1 fills dtFis or dtFisDetay depending on the tabControl2 page.
        /// </summary>
        public void btnSorgula_Click(object sender, EventArgs e)
        {
            // No selection in comboBox2 shows a message and returns before any query runs or any
            // card changes.
            if (GetSelectedIndex(comboBox2) == -1)
            {
                ShowMessageWithType(SrvLib, GetCashierNotSelectedMessage(SrvLib.msg), false);
                return;
            }

            // chkResmi unchecked inserts a decoded filter fragment; checked inserts nothing.
            // Several of the queries below leave resmiFiltre out.
            string resmiFiltre = !IsChecked(chkResmi) ? (string)DecodeString(235130) : "";

            // Server mode needs a live server connection. Without cbServer, each query below runs
            // through LoadDataTable instead.
            if (IsChecked(cbServer) && !IsServerConnected(SrvLib))
            {
                SrvLib.ShowMesaj(this, (string)GetServerNotConnectedMessage(SrvLib.msg), GetRedColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);
                return;
            }

            string kasaFiltre = "";
            string sorgu = "";
            // subeFiltre carries SrvLib.SubeId and cihazFiltre wraps SrvLib.Deviceid between two
            // fragments. Both are appended to most queries.
            string subeFiltre = (string)FormatText(DecodeString(235234), SrvLib.SubeId);
            string cihazFiltre = (string)JoinThreeStrings(DecodeString(235268), SrvLib.Deviceid, DecodeString(24788));
            // The start text comes from dateTimePicker2 and the end text from dateTimePicker1.
            // Their displayed text is concatenated into the queries as it is.
            string baslangic = (string)GetControlText(dateTimePicker2);
            string bitis = (string)GetControlText(dateTimePicker1);
            string format = (string)DecodeString(46846);

            // kasaFiltre is added only for a non-null comboBox2 value that differs from two
            // decoded values. Otherwise it stays "" and queries are not limited by that value.
            if (GetSelectedValue(comboBox2) != null
                && IsNotEqual(GetSelectedValue(comboBox2).ToString(), DecodeString(4542))
                && IsNotEqual(GetSelectedValue(comboBox2).ToString(), DecodeString(210698)))
            {
                kasaFiltre = (string)JoinThreeStrings(kasaFiltre, DecodeString(235310), GetSelectedValue(comboBox2).ToString());
            }

            // The comboBox1 total always runs on the server, whatever cbServer says. The first
            // cell of the first row goes to lollipopButton1, shown only when above 0. With no
            // rows, the card's text and visibility stay as they were.
            if (GetSelectedValue(comboBox1) != null && IsNotEqual(GetSelectedValue(comboBox1).ToString(), DecodeString(4542)))
            {
                DataTable dtGrup = (DataTable)GetDataTableByQuery(SrvLib, JoinStringArray(new string[] { (string)DecodeString(235358), SrvLib.Companyid.ToString(), resmiFiltre, (string)DecodeString(235732), GetSelectedValue(comboBox1).ToString(), cihazFiltre, subeFiltre, (string)DecodeString(235776), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(235870) }));
                try
                {
                    if (HasRecords(SrvLib, dtGrup))
                    {
                        double grupTutar = ToFloatValue(GetRowItem(GetRowAt(GetRows(dtGrup), 0), 0));
                        SetCardText(lollipopButton1, grupTutar.ToString(format));
                        SetVisible(lollipopButton1, grupTutar > 0d);
                    }
                }
                finally
                {
                    // dtGrup is disposed in finally, so it is released even when reading the cell
                    // throws.
                    if (dtGrup != null) DisposeObject(dtGrup);
                }
            }

            // Summary page: eleven amounts start at 0. Each query sets its amount only when it
            // returns a row, so an empty result leaves 0.
            if (GetTabIndex(tabControl1) == 0)
            {
                double amount1 = 0d, amount2 = 0d, amount3 = 0d, amount4 = 0d, amount5 = 0d, amount6 = 0d;
                double amount7 = 0d, amount8 = 0d, amount9 = 0d, amount10 = 0d, amount11 = 0d;

                sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(235968), SrvLib.Companyid.ToString(), resmiFiltre, (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)DecodeString(236148), SrvLib.SystemDoviz, (string)DecodeString(236330), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(236426) });
                // dtTempDoviz is bound to dataGrid2, and the grid is hidden when the result has no
                // rows.
                DataTable dtTempDoviz = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                dataGrid2.DataSource = dtTempDoviz;
                SetVisible(dataGrid2, HasRecords(SrvLib, dtTempDoviz));

                sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(236490), SrvLib.Companyid.ToString(), resmiFiltre, (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)DecodeString(236660), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(236888) });
                // The dtTemp field is reused for every query below, so after the method it holds
                // the last result loaded.
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                {
                    amount3 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), DecodeString(9052)));
                    amount2 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), DecodeString(45370)));
                }

                // The amount1 query uses neither resmiFiltre nor cihazFiltre.
                sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(236906), SrvLib.Companyid.ToString(), (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)DecodeString(237046), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount1 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), DecodeString(45370)));

                sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(237222), SrvLib.Companyid.ToString(), (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)DecodeString(237046), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(237940) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                // AutoGenerateColumns is turned off so the grid keeps only its predefined columns.
                // An empty result does not replace the data source, so the grid keeps the previous
                // run's rows.
                SetAutoGenerateColumns(dataGridView1, false);
                if (HasRecords(SrvLib, dtTemp))
                    SetDataSource(dataGridView1, dtTemp);

                sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(236490), SrvLib.Companyid.ToString(), (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)DecodeString(237998), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                {
                    amount8 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), DecodeString(9052)));
                    // amount7 is the total column minus amount8. For example, 500 and 120 give
                    // amount8 120 and amount7 380; lollipopButton10 later shows 380 + 120 = 500
                    // again.
                    amount7 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), DecodeString(45370))) - amount8;
                }

                sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(238174), SrvLib.Companyid.ToString(), resmiFiltre, (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)DecodeString(238560), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount3 += GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), DecodeString(9052)));
                amount2 -= amount3;

                sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(238736), SrvLib.Companyid.ToString(), resmiFiltre, (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)DecodeString(238864), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount4 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), DecodeString(45370)));

                sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(239092), SrvLib.Companyid.ToString(), (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)DecodeString(239226), SrvLib.Deviceid, (string)DecodeString(239346), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                // This query and the four after it put SrvLib.Deviceid directly into the text
                // instead of using cihazFiltre, and each reads column 5296.
                if (HasRecords(SrvLib, dtTemp))
                    amount5 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), DecodeString(5296)));

                sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(239092), SrvLib.Companyid.ToString(), (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)DecodeString(239464), SrvLib.Deviceid, (string)DecodeString(239346), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount11 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), DecodeString(5296)));

                sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(239584), SrvLib.Companyid.ToString(), (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)DecodeString(239720), SrvLib.Deviceid, (string)DecodeString(239346), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount6 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), DecodeString(5296)));

                sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(239800), SrvLib.Companyid.ToString(), (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)DecodeString(239926), SrvLib.Deviceid, (string)DecodeString(239346), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount9 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), DecodeString(5296)));

                sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(240052), SrvLib.Companyid.ToString(), (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)DecodeString(240182), SrvLib.Deviceid, (string)DecodeString(239346), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(236888) });
                dtTemp = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                if (HasRecords(SrvLib, dtTemp))
                    amount10 = GetFieldAsFloat(SrvLib, GetRowField(GetRowAt(GetRows(dtTemp), 0), DecodeString(5296)));

                // When yksatistablosunaverigonder is set, amount2, amount3 and amount7 are
                // overwritten from a server query, replacing earlier results including the
                // subtraction above. Without a server connection, the method returns before any
                // card is updated.
                if (SrvLib.yksatistablosunaverigonder)
                {
                    if (!IsServerConnected(SrvLib))
                    {
                        SrvLib.ShowMesaj(this, (string)GetServerNotConnectedMessage(SrvLib.msg), GetRedColor(), true, POS.Controls.POSLoader.LoaderTheme.Default);
                        return;
                    }

                    int kasaNo = 0;
                    // The register number comes from the first row of a lookup keyed by company
                    // and the comboBox2 value. It stays 0 when nothing is found.
                    DataTable dtKasa = (DataTable)GetDataTableByQuery(SrvLib, FormatThree(DecodeString(240308), SrvLib.Companyid, GetSelectedValue(comboBox2).ToString()));
                    try
                    {
                        if (HasRecords(SrvLib, dtKasa))
                            kasaNo = ToIntValue(GetRowField(GetRowAt(GetRows(dtKasa), 0), DecodeString(6254)));
                    }
                    finally
                    {
                        if (dtKasa != null) DisposeObject(dtKasa);
                    }

                    string ykSorgu = (string)FormatWithArray(DecodeString(240452), new object[] { SrvLib.Companyid, kasaNo, baslangic, bitis, SrvLib.Deviceid });
                    DataTable dtYk = (DataTable)GetDataTableByQuery(SrvLib, ykSorgu);
                    try
                    {
                        if (HasRecords(SrvLib, dtYk))
                        {
                            amount2 = ToFloatValue(GetRowField(GetRowAt(GetRows(dtYk), 0), DecodeString(244660)));
                            amount3 = ToFloatValue(GetRowField(GetRowAt(GetRows(dtYk), 0), DecodeString(244674)));
                            amount7 = ToFloatValue(GetRowField(GetRowAt(GetRows(dtYk), 0), DecodeString(47098)));
                        }
                    }
                    finally
                    {
                        if (dtYk != null) DisposeObject(dtYk);
                    }
                }

                // The first eight cards show single amounts and the last four show combinations.
                // For example, with amount1 50, amount2 800, amount3 200, amount4 30, amount5 100,
                // amount6 40 and amount7 380: lollipopButton13 shows 100 + 800 - 50 - 380 = 470,
                // and lollipopButton12 shows 40 + 200 + 800 + 30 - 50 - 380 = 640.
                SetCardText(lollipopButton7, amount1.ToString(format));
                SetCardText(lollipopButton6, amount2.ToString(format));
                SetCardText(lollipopButton17, amount3.ToString(format));
                SetCardText(lollipopButton11, amount4.ToString(format));
                SetCardText(lollipopButton5, amount5.ToString(format));
                SetCardText(lollipopButton4, amount6.ToString(format));
                SetCardText(lollipopButton16, amount7.ToString(format));
                SetCardText(lollipopButton15, amount8.ToString(format));
                SetCardText(lollipopButton10, (amount7 + amount8).ToString(format));
                SetCardText(lollipopButton14, (amount6 + amount3).ToString(format));
                SetCardText(lollipopButton13, (amount5 + amount2 - amount1 - amount7).ToString(format));
                SetCardText(lollipopButton12, (amount6 + amount3 + amount2 + amount4 - amount1 - amount7).ToString(format));

                // Receives the same register filter used by the summary queries.
                KrediKartliSatislariGetir(kasaFiltre);

                // RaporData is loaded locally and its rows cleared, so only its columns are kept.
                // A single new row is filled with the already formatted card texts, date and
                // register texts, the current time and the user name; lollipopButton8 and
                // lollipopButton9 print this row.
                RaporData = (DataTable)LoadDataTable(SrvLib, DecodeString(244688));
                ClearRows(GetRows(RaporData));
                DataRow satir = (DataRow)CreateNewRow(RaporData);
                SetRowField(satir, DecodeString(245426), GetCardText(lollipopButton7));
                SetRowField(satir, DecodeString(245448), GetCardText(lollipopButton6));
                SetRowField(satir, DecodeString(245478), GetCardText(lollipopButton17));
                SetRowField(satir, DecodeString(245506), GetCardText(lollipopButton11));
                SetRowField(satir, DecodeString(245542), GetCardText(lollipopButton5));
                SetRowField(satir, DecodeString(245578), GetCardText(lollipopButton4));
                SetRowField(satir, DecodeString(245612), GetCardText(lollipopButton16));
                SetRowField(satir, DecodeString(245640), GetCardText(lollipopButton15));
                SetRowField(satir, DecodeString(245676), GetCardText(lollipopButton14));
                SetRowField(satir, DecodeString(245706), GetCardText(lollipopButton13));
                SetRowField(satir, DecodeString(245738), GetCardText(lollipopButton12));
                SetRowField(satir, DecodeString(245848), GetControlText(dateTimePicker2));
                SetRowField(satir, DecodeString(245886), GetControlText(dateTimePicker1));
                SetRowField(satir, DecodeString(245916), GetControlText(comboBox2));
                SetRowField(satir, DecodeString(245940), GetNow().ToString((string)DecodeString(245958)));
                SetRowField(satir, DecodeString(118436), GetUserName(SrvLib));

                // The register lookup parses the comboBox2 value as an int. Its column is copied
                // only when a row comes back; otherwise that field stays unset.
                DataTable dtKasaBilgi = (DataTable)LoadDataTable(SrvLib, JoinStringArray(new string[] { (string)DecodeString(245972), (string)GetCompanyFilter(SrvLib), (string)DecodeString(6982), ParseInt(SrvLib, GetSelectedValue(comboBox2).ToString()).ToString(), (string)DecodeString(246094) }));
                if (GetCollectionCount(GetRows(dtKasaBilgi)) > 0)
                    SetRowField(satir, DecodeString(246138), GetRowField(GetRowAt(GetRows(dtKasaBilgi), 0), DecodeString(6302)));
                AddRow(GetRows(RaporData), satir);
                // Accepting changes after the add leaves the new row unchanged rather than added.
                AcceptTableChanges(SrvLib, RaporData);

            }
            else if (GetTabIndex(tabControl1) == 1)
            {
                // Receipt pages: each builds one query from three blocks joined by fragment
                // 249784. The second and third blocks take SrvLib.Deviceid directly and omit
                // resmiFiltre.
                if (GetTabIndex(tabControl2) == 0)
                {
                    sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(248086), SrvLib.Companyid.ToString(), resmiFiltre, (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)DecodeString(249154), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(249336) });
                    sorgu = (string)JoinTwoStrings(sorgu, DecodeString(249784));
                    sorgu = (string)JoinStringArray(new string[] { sorgu, (string)DecodeString(249802), SrvLib.Companyid.ToString(), (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)DecodeString(250822), SrvLib.Deviceid, (string)DecodeString(250866), baslangic, (string)DecodeString(251056), bitis, (string)DecodeString(251124) });
                    sorgu = (string)JoinTwoStrings(sorgu, DecodeString(249784));
                    sorgu = (string)JoinStringArray(new string[] { sorgu, (string)DecodeString(251480), SrvLib.Companyid.ToString(), (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)DecodeString(250822), SrvLib.Deviceid, (string)DecodeString(252510), baslangic, (string)DecodeString(251056), bitis, (string)DecodeString(252704) });
                    dtFis = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                    // The header result is bound to dgSatisFisBaslik. ComputeValue runs the same
                    // expression with four different filters to fill the four total cards. A null
                    // table leaves those cards with the text set by the tabControl2 handler.
                    dgSatisFisBaslik.DataSource = dtFis;
                    if (dtFis != null)
                    {
                        SetCardText(lollipopButton21, ComputeValue(dtFis, DecodeString(228272), DecodeString(253060)).ToString());
                        SetCardText(lollipopButton20, ComputeValue(dtFis, DecodeString(228272), DecodeString(253094)).ToString());
                        SetCardText(lollipopButton19, ComputeValue(dtFis, DecodeString(228272), DecodeString(253126)).ToString());
                        SetCardText(lollipopButton18, ComputeValue(dtFis, DecodeString(228272), DecodeString(253164)).ToString());
                    }
                }
                else if (GetTabIndex(tabControl2) == 1)
                {
                    // Line query for page 1, built the same three-block way and stored in
                    // dtFisDetay.
                    sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(253204), SrvLib.Companyid.ToString(), resmiFiltre, (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, cihazFiltre, subeFiltre, (string)DecodeString(254896), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(255082) });
                    sorgu = (string)JoinTwoStrings(sorgu, DecodeString(249784));
                    sorgu = (string)JoinStringArray(new string[] { sorgu, (string)DecodeString(255582), SrvLib.Companyid.ToString(), (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)DecodeString(250822), SrvLib.Deviceid, (string)DecodeString(257296), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(257486) });
                    sorgu = (string)JoinTwoStrings(sorgu, DecodeString(249784));
                    sorgu = (string)JoinStringArray(new string[] { sorgu, (string)DecodeString(257930), SrvLib.Companyid.ToString(), (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, subeFiltre, (string)DecodeString(250822), SrvLib.Deviceid, (string)DecodeString(259644), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(259834) });
                    dtFisDetay = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                    dataGrid3.DataSource = dtFisDetay;
                    // The totals are recomputed from dtFis, the header table, not from the line
                    // table. They are skipped if page 0 has never been queried, because dtFis is
                    // then null.
                    if (dtFisDetay != null && dtFis != null)
                    {
                        SetCardText(lollipopButton21, ComputeValue(dtFis, DecodeString(228272), DecodeString(253060)).ToString());
                        SetCardText(lollipopButton20, ComputeValue(dtFis, DecodeString(228272), DecodeString(253094)).ToString());
                        SetCardText(lollipopButton19, ComputeValue(dtFis, DecodeString(228272), DecodeString(253126)).ToString());
                        SetCardText(lollipopButton18, ComputeValue(dtFis, DecodeString(228272), DecodeString(253164)).ToString());
                    }
                }
                else if (GetTabIndex(tabControl2) == 2)
                {
                    // Page 2 has a single block with an extra fragment between kasaFiltre and
                    // cihazFiltre. It also writes dtFisDetay, replacing page 1's result, and
                    // leaves the total cards unchanged.
                    sorgu = (string)JoinStringArray(new string[] { (string)DecodeString(260278), SrvLib.Companyid.ToString(), resmiFiltre, (string)DecodeString(10110), SrvLib.Cperiodid.ToString(), kasaFiltre, (string)DecodeString(4324), cihazFiltre, subeFiltre, (string)DecodeString(261098), baslangic, (string)DecodeString(234330), bitis, (string)DecodeString(261278) });
                    dtFisDetay = (DataTable)(IsChecked(cbServer) ? GetDataTableByQuery(SrvLib, sorgu) : LoadDataTable(SrvLib, sorgu));
                    dataGrid4.DataSource = dtFisDetay;
                }
            }
        }
        /// <summary>
        /// Runs on every comboBox1 change. A later query can hide lollipopButton1 again when the
        /// group total is 0 or less.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Both controls are enabled only while the lookup on comboBox1 returns a non-null
            // value.
            SetVisible(lollipopButton1, GetSelectedValue(comboBox1) != null);
            SetVisible(label25, GetSelectedValue(comboBox1) != null);
        }
    }
}
