/*
 * A Windows Forms dialog that works alongside the main form FRMMainSys to pick an account and a
 * sale type. Load disables the main form and fills five text boxes from SQL queries. Shown sets up
 * the main form's Root, account and grid binding, then returns focus here. Activated disables the
 * main form again, so it stays locked while this dialog has focus. A type button fills cmbSecim
 * from ACTAnaGrup, and pressing Enter in a lookup box fills the detail fields from a stored
 * procedure or clears them. SrvLib and FRMMainSys are public and not set in the constructor, so a
 * caller must assign both before the form loads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrireRio;
using VelveVia;
using System.Linq;
using FastReport;
using YazarKasaDll;
using System.Runtime.Serialization.Json;

namespace dalreRex
{
    public partial class frmActMain : Form
    {
        public dravoZo SrvLib;
        public frmMainSys FRMMainSys;
        public DataTable DtDetayGec;
        /// <summary>
        /// Set to an empty string in the constructor and not read in this file.
        /// </summary>
        string ActTip = "";
        /// <summary>
        /// Group number used in the cmbSecim query. It starts at 101 and is replaced by the Tag of
        /// whichever type button was clicked last.
        /// </summary>
        public int Root;
        /// <summary>
        /// Zero means no account is selected. Activated then hides btnBakiye, and a failed lookup
        /// resets it to zero.
        /// </summary>
        public int actid;
        private IContainer components = null;
        private Panel pnlButonlar;
        private SplitContainer splitContainer1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TextBox edtDetail1;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Label lblBaslik;
        private ComboBox cmbSecim;
        private LollipopButton btnBaslik;
        private LollipopButton btnKapat;
        public LollipopButton btnirsaliye;
        public LollipopButton btnSatis;
        public LollipopButton btntahsilat;
        public LollipopButton btnsiparis;
        public LollipopButton btnMuhtelif;
        public LollipopButton btnYeniCari;
        public TextBox edtCariNo;
        private LollipopButton btnCariAra;
        private GroupBox groupBox6;
        public TextBox edrBakiye;
        private LollipopButton btnBakiye;
        public LollipopButton trxGradientObject1;
        public TextBox edtindirimorani;
        private Label lblInfo;
        public TextBox edtCariAdi;
        private GroupBox groupBox7;
        private TextBox edtDetail3;
        private GroupBox groupBox8;
        private TextBox edtDetail2;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmActMain()
        {
            InitializeComponent();
            actid = 0;
            DtDetayGec = new DataTable();
            ActTip = "";
            Root = 101;

        }



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmActMain_Load(object e, EventArgs g)
        {

            // The main form stays disabled until Shown re-enables it.
            FRMMainSys.Enabled = false;
            SrvLib.LorvilioControlLoader(edtCariNo, "select iskod from ActCariHareket where actid=" + SrvLib.Companyid + " and carikod='" + SrvLib.Companyid + "' and subeid=" + SrvLib.SubeId + "", "0");
            SrvLib.LorvilioControlLoader(edtCariAdi, "select cariad from ActCariHareket where actid=" + SrvLib.Companyid + " and carikod='" + SrvLib.Companyid + "' and subeid=" + SrvLib.SubeId + "", "0");
            SrvLib.LorvilioControlLoader(edtDetail1, "select das_sekli from ActCariHareket where actid=" + SrvLib.Companyid + " and carikod='" + SrvLib.Companyid + "' and subeid=" + SrvLib.SubeId + "", "0");
            SrvLib.LorvilioControlLoader(edtDetail2, "select email from ActCariHareket where actid=" + SrvLib.Companyid + " and carikod='" + SrvLib.Companyid + "' and subeid=" + SrvLib.SubeId + "", "0");
            // Shows how many sales are left today: MaxTicaretSayisi (null counted as 0) minus the
            // StSatis rows for the same actid whose STFis is dated today, has FisTuru 1 and a
            // netbakiye above 0. For example, a limit of 5 with 2 such sales shows 3.
            SrvLib.LorvilioControlLoader(edtDetail3, "select (isnull(MaxTicaretSayisi,0)-(select count(*) from StSatis where actid=ActCariHareket.actid and exists (select fisid from STFis where StFis.fisid=StSatis.Satisfisid and StFis.tarih=cast(getdate() as date) and StFis.FisTuru=1) and exists (select fisid from stfis where stfis.fisid=stsatis.satisfisid and stfis.netbakiye>0))) from ActCariHareket where actid=" + SrvLib.Companyid + " and carikod='" + SrvLib.Companyid + "' and subeid=" + SrvLib.SubeId + "", "0");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmActMain_Shown(object e, EventArgs g)
        {


            // These steps run after Load, so the main form is still disabled while Root and the
            // account are set. It is enabled only just before the grid is rebound.
            FRMMainSys.Root = 101;
            FRMMainSys.CariSec(SrvLib.DefaultActId);

            FRMMainSys.Enabled = true;
            // The main form's dtFisDetay is set to this form's DtDetayGec and bound to dgSatis, so
            // rows added to either show in the grid.
            FRMMainSys.dtFisDetay = DtDetayGec;

            FRMMainSys.dgSatis.DataSource = FRMMainSys.dtFisDetay;

            FRMMainSys.Refresh();
            // Brings this dialog back to the front after the main form has been refreshed.
            this.Activate();

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmActMain_Activated(object e, EventArgs g)
        {
            // Runs each time this form gains focus, so the main form is locked again after Shown
            // unlocks it.
            FRMMainSys.Enabled = false;
            if (actid == 0)
            {
                btnBakiye.Visible = false;
            }
            edtCariAdi.Focus();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void btnSatis_Click(object sender, EventArgs e)
        {
            btnBaslik.BackColor = (sender as LollipopButton).BackColor;
            btnBaslik.Text = (sender as LollipopButton).Text;
            // The button's Tag must hold the group number. A null Tag throws here.
            Root = SrvLib.StrToInt((sender as LollipopButton).Tag.ToString());
            string actSQLStmt = "SELECT distinct AcAdi+'(*)' as ActAdi FROM ACTAnaGrup where ISNULL(nakdi,0)=1 and actip=0 and actipi <>12 and actipi>10 and ACTANAGRUP.firmano = " + SrvLib.Companyid + " and grupno = " + Root + " and subeno = " + SrvLib.SubeId;
            bool malsbtn = SrvLib.SubeId > 0;

            // A SubeId above zero narrows the list to the current user's rows. For example, SubeId
            // 3 adds " and userid = <UserId>".
            if (malsbtn)
            {
                actSQLStmt = actSQLStmt + " and userid = " + SrvLib.UserId + " ";
            }
            actSQLStmt = actSQLStmt + " ";

            SrvLib.LorvilioCombLoader(cmbSecim, actSQLStmt, "ActAdi", "0");

            // Setting SelectedIndex to 0 on an empty combo throws ArgumentOutOfRangeException, so
            // a selection is made only when items loaded.
            if (cmbSecim.Items.Count > 0)
            {
                ComboBox posComboBox = cmbSecim;
                posComboBox.SelectedIndex = 0;
            }
            cmbSecim.Select();

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable CariGetir(string getPath, string setVal)
        {
            // Only the text before the first '|' is sent. "123|x" becomes "123", and text without
            // '|' is sent unchanged.
            String[] path = setVal.Split('|');

            bool isUsesSqlStmt = path.Length > 1;
            if (isUsesSqlStmt)
            {
                setVal = path[0];
            }

            // Single quotes in setVal are doubled so it stays inside its quoted literal ("O'Neil"
            // becomes "O''Neil"). getPath is inserted without quotes.
            string sqlStmt = $"{SrvLib.headerParameter} exec stCariHareketGetModify {getPath}, '{setVal.Replace("'", "''")}'";

            return SrvLib.LorvilioGetTable(sqlStmt);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void edtactno_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key triggers a lookup. Every other key is ignored.
            bool turnKeyPress = e.KeyCode == Keys.Return;

            if (turnKeyPress)
            {


                // The sending text box's Tag becomes the procedure's first argument, so every box
                // wired to this handler needs a non-null Tag.
                var kod = CariGetir((sender as TextBox).Tag.ToString(), (sender as TextBox).Text.ToString());

                // Only the first returned row is used.
                if (kod.Rows.Count > 0)
                {

                    actid = SrvLib.StrToInt(kod.Rows[0]["actid"].ToString());
                    edtCariNo.Text = kod.Rows[0]["actid"].ToString();
                    edtCariAdi.Text = kod.Rows[0]["actid"].ToString();
                    edtDetail1.Text = kod.Rows[0]["actid"].ToString();
                    edtDetail2.Text = kod.Rows[0]["actid"].ToString();
                    edtDetail3.Text = kod.Rows[0]["actid"].ToString();
                    edtindirimorani.Text = kod.Rows[0]["actid"].ToString();
                    // N2 formats with two decimals and group separators in the current culture,
                    // for example 1234.5 becomes "1,234.50".
                    edrBakiye.Text = string.Format("{0:N2}", SrvLib.StrToDouble(kod.Rows[0]["actid"].ToString())) + " | $ " + kod.Rows[0]["actid"].ToString() + " TL";
                    btnBakiye.Visible = true;
                    lblInfo.Visible = SrvLib.ToBool(kod.Rows[0]["actid"]);

                }
                else
                {
                    // No match clears the fields and sets actid to 0, so btnBakiye stays hidden
                    // until a later lookup succeeds.
                    edtCariNo.Text = "";
                    edtCariAdi.Text = "";
                    edtDetail1.Text = "";
                    edrBakiye.Text = "";
                    edtDetail3.Text = "";
                    edtDetail2.Text = "";
                    btnBakiye.Visible = false;
                    lblInfo.Visible = false;
                    actid = 0;
                }

            }
        }
    }
}
