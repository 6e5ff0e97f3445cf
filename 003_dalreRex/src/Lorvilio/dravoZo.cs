/*
 * Holds application-wide state as public fields: connection settings, device and printer port
 * names, feature switches, user and branch identifiers, and shared forms and tables. It also has
 * small helpers for window animation, shaking a control, serial-port listing, writing a value to a
 * customer display, multi-pattern file search, saving grid column widths, fitting a font to a
 * control and choosing a quantity divisor from a barcode prefix. The helpers share no state except
 * GetBarkodBoleni, which reads the MikBarBas field, so that field must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;


namespace Lorvilio
{
    public partial class dravoZo
    {
        StreamReader reader;

        FastReport.Report report;
        public TextBox ActiveControl;
        /// <summary>
        /// Two separate SqlConnection references are kept, so commands can target either
        /// connection; VTransaction and HasTrans_ further down sit next to them for transaction
        /// use.
        /// </summary>
        public SqlConnection dbGlobal;
        public SqlConnection dbConnectCont;
        qiUgJgXsceFS3nMuSr.NAjRrfyOJpJnPUZO9f internalHelper;
        public int ProjeEkranWidth;
        public int ProjeEkranHeight;

        OpenNETCF.Net.NetworkInformation.Ping ping;
        OpenNETCF.Net.NetworkInformation.PingReply pingReply;
        
        public bool KantinUygulamasi;
        public bool KasaMusteriGostergesi;
        public bool Kurekrani;
        public bool DegisenAl;
        public bool TeraziDaraliKullan;
        public bool KartOkuyucuVar;
        public bool inYazarKasaFisi;
        public bool KasaBelgeSorma;
        public double YazarKasaFislimiti;
        public bool CariBakiGoster;
        public bool EIslemler;
        public bool YazarKaseBelgeSor;
        public bool YazarKasaSorEvet;
        public bool TurkceKarakterKaldir;
        public bool VardiyaliCalis;
        public bool SiparisButonuKullan;
        public bool SesKullan;
        public bool StokAc;
        public bool FisUsbCekmeceVar=false;

        public bool chkyazKapat;
        
        public string FisPortu;
        public string FaturaPortu;
        public string FisKopyaPortu;
        public string FisAdresPortu;
        public string cekmeceportu;
        public string edtYazarKasaPortu;
        public int YazdirmaSecimi;
        public string IniYazarKasaModel;

        public string PortBilgiText;
        public string BilgiBasBitText;
        
        /// <summary>
        /// The double MiktarBolen field shares its name with the string parameter of
        /// GetBarkodBoleni, so inside that method the name refers to the parameter.
        /// </summary>
        public double MiktarBolen;

        StreamReader iniReader;

        System.Drawing.Font settingsFont;
        StreamReader settingsReader;

        /// <summary>
        /// These are the AnimateWindow flag bits, combined with bitwise OR and passed as dwFlags to
        /// KontrolAnim; for example AW_SLIDE | AW_HOR_POSITIVE (0x40001) slides the window in from
        /// left to right.
        /// </summary>
        public int AW_HOR_POSITIVE = 0x1;
        public int AW_HOR_NEGATIVE = 0x2;
        public int AW_VER_POSITIVE = 0x4;
        public int AW_VER_NEGATIVE = 0x8;
        public int AW_CENTER       = 0x10;
        public int AW_HIDE         = 0x10000;
        public int AW_ACTIVATE     = 0x20000;
        public int AW_SLIDE        = 0x40000;
        public int AW_BLEND = 0x80000;


        public bralaFen.frmUyari FRMUyari;
        public dalreRex.frmArama FRMArama;
        public dalreRex.frmSplash FRMSplash;
        public PrireRio.trxSplash FRMProgress;
        public PrireRio.trxButtonSetNumber MainBSN;

        public Button VKlavye;

        public string SystemDoviz;
        public StreamWriter WriteIniFile;
        public string AppName;
        public DataView myDataView;
        
        public int DefaultActId;
        public int ImalatMaliyetTipi;
        public int EmployeeId;
        public int UserId;
        public int SubeId;
        public int StockGradeUpdate;
        public int RootDay;
        
        public string SubeNo;
        public string SubeAdi;
        public string EmployeeName;
        public string GostergeTipi;
        public string TeraziModel;
        public bool UserAdminmi;
        public bool OnlineCalis;
        public bool StokYazicilariniKullan;

        public bool faturatoptankdv;
        public bool miktardanfiyatbul;
        public bool VeriResimAlma;
        public bool OtoVeriGonder;
        public bool HideHataMessage;
        public bool RDACalis;
        public bool InTusTakimi;
        public bool LotluIslem;
        public bool GoodyearSystem;
        public bool Online;
        public bool EvraklardaHareketOlusturma;
        public bool isACTNOFromBarkod;
        public bool yksatistablosunaverigonder;

        public string BarcodeActChar;
        public string TerminalPass;
        public string TdsProgramPath;
        public string MikBarBolen;
        public string CihazAciklama;
        public string ReportPath;
        public string ProgramPath;
        public string exprevReceiptTypeId;
        public string DefaultAccId;
        public string SqlConnectionString;
        public string ServerName;
        public string AlertServerName;
        public string MikBarBas;
        public string Deviceid;
        public string ReklamImagePath;
        public string ftpip;
        public string ftpuser;
        public string ftppass;

        public string DatabaseName;
        public string Sqluser;
        public string Sqlpass;
        
        public int UserDepotId;
        public int Companyid;
        public int Vcashid;
        public int Vbankidpos;
        public int Vdepotid;
        public int Cperiodid;
        public string yaziciPortNo;
        public int etiketRef;

        public int DefaultStockPriceTypeId;
        public int RooteSetAct;
        public int RooteSetDay;
        public bool ServerConnect;
        public bool Demo;
        public bool UseWinPrint;
        public string isLogoBakiye;
        public string LogoSQLServerName;
        public string LogoSQLDatabase;
        public string LogoSQLUser;
        public string LogoSQLpass;
        public string LogoSQLSirket;
        public string LogoSQLDonem;
        
        public string BagliEvrak;
        public string GetRota;
        public string TamEkranWinMobile;
        public string PingKullan;
        public string UrunGruplariniKaldir;
        public string OflinePath;
        public string LokasyonCihalari;
        public string isOnlineSayim;
        public string isFaturaButonGoster;
        public string isPaketSilButonGoster;

        public string HelpFilePath;
        
        public double ServerSnFarki;
        public DateTime LastTime;
        public DateTime VardiyaBaslangic;
        public DateTime VardiyaBitis;
        public DataTable dtPStopCause;
        public DataTable dtShift;
        public DataTable dsTemp;
        public DataTable dsInvPayBankail;
        public DataTable dsInvPayBank;
        public DateTime ServerZaman = DateTime.Now;

        public bool TeraziliSatis = false;
        public bool ServerZamanAldi = false;
        public bool FiyatTipiKullan = false;

        DataTable tempTable1;
        DataTable tempTable2;
        public string BETransTable;

        public int QTYSELECT=0;
        public int BarkodFiyaTipi = 0;
        public double QTYSELECTQTY = 0;

        public string TekUser;
        public string TekPass;

        public string chkFisUsb;
        public string chkFatUsb;

        /// <summary>
        /// These three constants are inputs for CTL_CODE, which packs them with a function number
        /// into a device I/O control code.
        /// </summary>
        public const uint FILE_DEVICE_HAL = 0x00000101;  //https://msdn.microsoft.com/tr-tr/library/dn312103.aspx
        public const uint METHOD_BUFFECrimson = 0;
        public const uint FILE_ANY_ACCESS = 0;

        RootList rootList;
        int rootIndex;
        List<System.Windows.Forms.Control> controlList;
        public bool HasTrans_;
        public SqlTransaction VTransaction;

        public EntegrasyonParamInfo EntParamInfo;

        public System.Drawing.Text.PrivateFontCollection private_fonts;



        /// <summary>
        /// LockWindowUpdate and FindWindowEx come from the desktop user32 library, while the
        /// coredll imports below exist only on Windows CE and Windows Mobile, so each set resolves
        /// only on its own platform.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern bool LockWindowUpdate(IntPtr hWndLock);

        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern int AnimateWindow(System.IntPtr hwand, int dwTime, int dwFlags);

        #region Kodlar
        
        //http://msdn.microsoft.com/en-us/library/ms724942%28VS.85%29.aspx
        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError=true)]
        public static extern bool SetSystemTime([System.Runtime.InteropServices.In] ref SYSTEMTIME st);
        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = true)]

        static extern IntPtr FindWindowEx(IntPtr parent, IntPtr child, string strc, string strw);

        /// <summary>
        /// The power-status structure is passed by value as declared, and the uint result is the
        /// call's return code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("coredll")]
        static extern uint GetSystemPowerStatusEx(SYSTEM_POWER_STATUS_EX pSystemPowerStatus, bool fUpdate);

        //WM 6.1 ve ustu
        [System.Runtime.InteropServices.DllImport("coredll")]
        static extern uint GetSystemPowerStatusEx2(SYSTEM_POWER_STATUS_EX2 pSystemPowerStatus, uint dwLen, bool fUpdate);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void KontrolAnim(System.IntPtr hwand, int dwTime, int dwFlags)
        {
            // The return value of AnimateWindow is discarded, so a failed animation goes unnoticed
            // by the caller.
            AnimateWindow(hwand, dwTime, dwFlags);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public uint CTL_CODE(uint DeviceType, uint Function, uint Method, uint Access)
        {
            // Packs the parts the way the Windows CTL_CODE macro does: device type from bit 16 up,
            // access at bit 14, function at bit 2, method in the lowest bits. With FILE_DEVICE_HAL
            // (0x101), function 1 and both other parts 0, the result is 0x01010000 | 0x4 =
            // 0x01010004. No masking is done, so a part wider than its field overlaps the next
            // one.
            return ((DeviceType) << 16) | ((Access) << 14) | ((Function) << 2) | (Method);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string[] getFiles(string SourceFolder, string Filter,System.IO.SearchOption searchOption)
        {
            // A missing folder yields null rather than an empty array, so callers must check for
            // null before using the result.
            if (!Directory.Exists(SourceFolder))
            {
                return null;
            }
            // ArrayList will hold all file names
            System.Collections.ArrayList alFiles = new System.Collections.ArrayList();
            // Create an array of filter string
            string[] MultipleFilters = Filter.Split('|');
            // for each filter find mathing file names
            foreach (string FileFilter in MultipleFilters)
            {
                // add found file names to array list
                alFiles.AddRange(Directory.GetFiles(SourceFolder, FileFilter, searchOption));
            }
            // returns string array of relevant file names
            return (string[])alFiles.ToArray(typeof(string));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ESC_VFD_TEKSATIR(double value, System.IO.Ports.SerialPort sp, byte type = 49)
        {
            // Any failure, including an unopened port or a write error, is caught and ignored, so
            // the caller gets no signal that the display was not updated.
            try
            {
               
               
                byte[] clear_line = { 0x0C };                 // İlk satır clear
                // The six-byte command is sent before the value text; its third byte comes from
                // the type parameter, 49 by default.
                byte[] value_out = new byte[6];

                value_out[0] = 0x1B;
                value_out[1] = 0x73; // s
                value_out[2] = type;    // İlk satırdaki sonuçun aktarılması
                value_out[3] = 0x1B;
                value_out[4] = 0x51; // Q               
                value_out[5] = 0x41; // ascii char


                // The value is formatted with two decimals and any dot becomes a comma, so under a
                // culture that uses a dot, 12.5 turns into " 12,50" with the leading space.
                string WriteValue = string.Concat(" ", string.Format("{0:0.00}", value).Replace(@".", ","));
                // The text is then passed through KarakterTamamla with a width argument of 9
                // before being sent.
                WriteValue = KarakterTamamla(WriteValue, " ", 9, true);

                sp.Write(clear_line, 0, 1);                 // İlk satır clear

                sp.Write(value_out, 0, 6);                  // Value yaz
                // The calling thread is blocked for 200 ms between the command bytes and the value
                // text.
                System.Threading.Thread.Sleep(200);

                sp.Write(WriteValue);
                // The port is closed after every write, so a caller must open it again before the
                // next call.
                sp.Close();
            }
            catch (Exception E)
            {
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SeriPortYukle(System.Windows.Forms.ComboBox Combo)
        {
            // Port names are appended to whatever the combo box already holds; calling this twice
            // lists each port twice.
            string[] portNames = System.IO.Ports.SerialPort.GetPortNames();
            string portName;
            for (int i = 0; i < portNames.Length; i++)
            {
                portName = portNames[i];
                Combo.Items.Add(portName);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Shake(System.Windows.Forms.Control form)
        {
            Point originalLocation = form.Location;
            Size originalSize = form.Size;
            FormWindowState originalstate;
            DockStyle originalDOCK;


            bool Fmax;
            bool FillForm;

            Random random;

            originalstate = FormWindowState.Normal;
            // Only a control whose direct base type is Form counts here, so a form derived from
            // another Form subclass is treated like a plain control and keeps its window state.
            Fmax = (form.GetType().BaseType == typeof(System.Windows.Forms.Form));
            if (Fmax)
            {
                originalstate = ((System.Windows.Forms.Form)form).WindowState;
                form.Location = originalLocation;
            }

            Fmax = (form.GetType().BaseType == typeof(System.Windows.Forms.Form));
            // A form is moved to the origin, taken out of any maximized state and given back its
            // earlier size, so the jitter below moves a normal window.
            if (Fmax)
            {
                ((System.Windows.Forms.Form)form).Location = new Point(0, 0);
                ((System.Windows.Forms.Form)form).WindowState = FormWindowState.Normal;
                ((System.Windows.Forms.Form)form).Size = originalSize;
            }

            originalDOCK = form.Dock;
            // A docked control cannot be moved freely, so docking is switched off and the earlier
            // size is set again before shaking.
            if (originalDOCK != System.Windows.Forms.DockStyle.None)
            {
                form.Dock = System.Windows.Forms.DockStyle.None;
                form.Size = originalSize;
            }

            // Seeding with the width makes the jitter sequence the same for every control of equal
            // width.
            random = new Random(form.Width);
            for (int i = 0; i < 10; i++)
            {
                // Each of the 10 steps offsets the position by -10 to 9 pixels on both axes from
                // the starting point, with 10 ms pauses, so the shake blocks the calling thread
                // for about 100 ms.
                form.Location = new Point((originalLocation.X + random.Next(-10, 10)),
                (originalLocation.Y + random.Next(-10, 10)));
                System.Threading.Thread.Sleep(10);
            }
            form.Location = originalLocation;

            FillForm = originalDOCK == System.Windows.Forms.DockStyle.Fill;
            // Docking is put back only when it was Fill; any other dock style stays None after the
            // shake.
            if (FillForm)
            {
                form.Dock = originalDOCK;
            }

            Fmax = (form.GetType().BaseType == typeof(System.Windows.Forms.Form));
            if (Fmax)
            {
                ((System.Windows.Forms.Form)form).WindowState = originalstate;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteGridColumnView(System.Windows.Forms.DataGrid dg)
        {
            
            string columnKey;
            string columnWidth;
            
            for (int i = 0; i < dg.TableStyles.Count; i++)
            {
                for (int j = 0; j < dg.TableStyles[i].GridColumnStyles.Count; j++)
                {
                     // Each column is stored under the grid name, an underscore and the column's
                     // mapping name, for example "grid1_Price" with value "80", through
                     // XmlDegerYaz in the "Grid" section, covering every column of every table
                     // style.
                     columnKey = dg.Name + "_" + dg.TableStyles[i].GridColumnStyles[j].MappingName;
                     columnWidth = (dg.TableStyles[i].GridColumnStyles[j].Width).ToString();
                     XmlDegerYaz("Grid", columnKey, columnWidth);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FontSizeA(System.Windows.Forms.Control Nesne)
        {
            System.Drawing.Image image = new System.Drawing.Bitmap(1, 1);
            System.Drawing.Graphics graphics = (System.Drawing.Graphics)System.Drawing.Graphics.FromImage(image);
            System.Drawing.SizeF textSize = graphics.MeasureString(Nesne.Text, Nesne.Font);
            // Scales the font by whichever of the width and height ratios is smaller, so the text
            // fits both ways. For a 100x20 control with text measuring 50x10 at 8 pt, the ratios
            // are 2 and 2, so the font becomes 16 pt. Empty text measures zero width, which would
            // make the ratio infinite, so the font is then left as it is.
            if (textSize.Width == 0) return;
            var widthRatio = (float)Nesne.Width / (float)textSize.Width;
            var heightRatio = (float)Nesne.Height / textSize.Height;
            var ratio = (widthRatio < heightRatio ? widthRatio : heightRatio);
            float newSize = (float)(Nesne.Font.Size * ratio);
            
            Nesne.Font = new Font(Nesne.Font.FontFamily, newSize, Nesne.Font.Style);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetBarkodBoleni(string MiktarBasla, string MiktarBolen)
        {
            System.Collections.ArrayList barcodeList = new System.Collections.ArrayList();
            System.Collections.ArrayList divisorList = new System.Collections.ArrayList();
            
            double divisor = 0;
        

            // The string parameter, not the double field of the same name, is split on commas to
            // build the divisor list.
            divisorList.AddRange(MiktarBolen.Split(',')); // bölenleri diziye at

            // The prefix list comes from the MikBarBas field, not from a parameter, so both comma
            // lists must be written in the same order for positions to match.
            barcodeList.AddRange(MikBarBas.Split(',')); // Barkodların tutulduğu dizi.

            if (divisorList.Count == 0)
            {
                divisor = StrToFloat("1");
                return divisor;
            }

            bool dizi_tek_kayit_var = ((divisorList.Count == 1) ? true : false);

            // With one divisor it applies to every prefix; otherwise the divisor is taken at the
            // position of MiktarBasla in the prefix list. For MikBarBas "27,28", divisors
            // "1000,100" and prefix "28", the index is 1 and the result is 100.
            if (dizi_tek_kayit_var)
            {
                divisor = StrToFloat(divisorList[0].ToString());
            }
            else
            {
                divisor = StrToFloat(divisorList[barcodeList.IndexOf(MiktarBasla)].ToString());
            }

            return divisor;
        }
        #endregion
    }
}
