/*
 * Shows the rows of a DataTable as a paged grid of 28 buttons, with previous and next buttons
 * moving through pages and a label showing the current page over the total. ButonOlustur fills the
 * buttons from a starting row, works out the page count, and then puts the column names back to
 * "TAG" and "CAPTION". The paging handlers restore the last column names and call it again. A
 * click on any grid button is passed to the delegate set through _Click. WriteLog appends
 * timestamped lines to a log file next to the assembly.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PrireRio
{
    public partial class dravafenButonSet : UserControl
    {
        EventArgs E = new EventArgs();

        public string VButonName = "";
        public string Baslik = "";
        string TagField = "TAG";
        string CaptionField = "CAPTION";
        string _SonTagField = "TAG";
        string _SonCaptionField = "CAPTION";
        EventHandler VClick;
        StreamWriter WriteIniFile;

        #region Methodlar


        public dravafenButonSet()
        {
            InitializeComponent();
        }

        public DataTable _dsData;

        /// <summary>
        /// LOGFILE YAZ
        /// </summary>
        /// <param name="msj"></param>
        public void WriteLog(string msj)
        {
            // CodeBase is a file URI, so the directory comes back as "file:\..."; the Replace
            // strips that prefix to leave a plain path.
            string pth = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + @"\";
            pth = pth.Replace(@"file:\", "");
            FileInfo fueFileExists = new FileInfo(pth + @"LogFile.ini");
            using (WriteIniFile)
            {
                if (!fueFileExists.Exists)
                {
                    WriteIniFile = fueFileExists.CreateText();
                }
                else
                {
                    WriteIniFile = fueFileExists.AppendText();
                }

                // Each line starts with day.month.year hours:minutes:seconds and a space, followed
                // by the message.
                WriteIniFile.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss ") + msj);
                WriteIniFile.Close();
            }
            fueFileExists = null;
        }

        /// <summary>
        /// An empty TagField_ or CaptionField_ keeps the current column name. The header label
        /// takes Baslik before the buttons are built.
        /// </summary>
        public void ButonOlustur(DataTable dsData, Int32 BaslangicButonNo, string TagField_, string CaptionField_)
        {
            if (TagField_ != "")
            {
                TagField = TagField_;
            }
            if (CaptionField_ != "")
            {
                CaptionField = CaptionField_;
            }

            lblBaslik.Text = Baslik;

            ButonOlustur(dsData, BaslangicButonNo);
        }

        /// <summary>
        /// Button Setini olustur Buttonların overwriteini yap
        /// </summary>
        /// <param name="dsData">Table Şeklinde olmalı </param>
        /// <param name="BaslangicButonNo">Stardan sayacak Buttonları Hangi Kayıttan itbaren doldurmaya baslasın. Pencere Durus Listesi Amaclı Bunu Ekledim</param>
        public void ButonOlustur(DataTable dsData, Int32 BaslangicButonNo)
        {
            _dsData = dsData;
            try
            {
                // Integer division with rounding up. With 60 rows, 60/28 is 2, and 60/28.0 is
                // about 2.14, which is not 2, so there are 3 pages. With 56 rows the result stays
                // at 2. Start row 28 gives page 2.
                _ToplamSayfa = Convert.ToInt16(dsData.Rows.Count / 28);
                if (_ToplamSayfa != dsData.Rows.Count / Convert.ToDouble(28)) _ToplamSayfa++;
                _Sayfa = Convert.ToInt16((BaslangicButonNo / 28)) + 1;
            }
            catch { }
            lblKayit.Text = _Sayfa.ToString() + "/" + _ToplamSayfa.ToString();

            _ButonSiraNo = BaslangicButonNo;
            Int32 VButonSiraNo = BaslangicButonNo;
            // Rows go to buttons in the order btn1 to btn28 were added in the designer. Every
            // child of pnlButonSet must be a dravafenGradientObject for the cast.
            foreach (Control ctr in pnlButonSet.Controls)
            {
                dravafenGradientObject dravafen = (dravafenGradientObject)ctr;
                // Buttons past the last row are hidden, so a final page with 4 rows shows only
                // btn1 to btn4.
                if (VButonSiraNo < dsData.Rows.Count)
                {
                    dravafen.Visible = true;
                    dravafen.Tag = dsData.Rows[VButonSiraNo][TagField].ToString();
                    dravafen.Text = dsData.Rows[VButonSiraNo][CaptionField].ToString();
                    // A caption containing "[" takes the bold sample button's font; any other
                    // caption takes the regular sample's font. The two hidden sample buttons act
                    // as font templates.
                    if (dravafen.Text.IndexOf(@"[") > -1)
                        dravafen.Font = btnBoldOrnek.Font;
                    else
                        dravafen.Font = btnRegularOrnek.Font;

                }
                else
                {
                    dravafen.Visible = false;
                }
                VButonSiraNo++;
            }
            // Paging reuses the column names of the last build.
            _SonTagField = TagField;
            _SonCaptionField = CaptionField;
            TagField = "TAG";
            CaptionField = "CAPTION";
        }

        /// <summary>
        /// Overwrite Edeceksiniz
        /// </summary>
        public EventHandler _Click
        {
            // The handler that receives every grid-button click. It must be assigned before any
            // grid button is clicked.
            get { return VClick; }
            set { VClick = value; }
        }
        #endregion
        #region Events
        /// <summary>
        /// _Sayfa is the 1-based current page, _ToplamSayfa is the page count, and _ButonSiraNo is
        /// the index of the first row shown.
        /// </summary>
        Int32 _Sayfa;
        Int32 _ToplamSayfa;
        Int32 _ButonSiraNo;

        
        private void btnOnceki_Click(object sender, EventArgs e)
        {
            // Steps back one page of 28 rows unless already at row 0. For example, a start row of
            // 28 becomes 0.
            if (_ButonSiraNo != 0) _ButonSiraNo -= 28;
            TagField = _SonTagField;
            CaptionField = _SonCaptionField;
            ButonOlustur(_dsData, _ButonSiraNo);
        }
        private void btnSonraki_Click(object sender, EventArgs e)
        {
            // Advances only when not on the last page. For example, page 2 of 3 starting at row 28
            // moves to row 56, which is page 3.
            if (_Sayfa < _ToplamSayfa)
            {
                _ButonSiraNo += 28;
                TagField = _SonTagField;
                CaptionField = _SonCaptionField;
                ButonOlustur(_dsData, _ButonSiraNo);
            }
        }

        /// <summary>
        /// All 28 grid buttons share this handler. sender is the clicked button, and its Tag holds
        /// the row's tag-column value.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            VClick(sender, e);
        }
        #endregion
    }
}
