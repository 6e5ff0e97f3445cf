/*
 * Loads system settings from an INI store through SrvLib.IniRead into form fields and static
 * SrvLib members, with every section and key name fetched by number through GetString. Yes/no
 * settings become flags by comparing the stored text with one looked-up text. One port value
 * decides whether three controls are hidden. ApplySystemSettings is called only after every value
 * is loaded.
 */
using System;
using System.Windows.Forms;
using PrireRio;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        public void mainGetSystemIni()
        {
            // The three section names and the comparison text are looked up once here and reused
            // by every read below.
            string mainSection = GetString(13834);
            string portSection = GetString(15098);
            string extraSection = GetString(166452);
            string trueText = GetString(13964);

            L6V3tJ6XsF = (string)SrvLib.IniRead(portSection, GetString(114276), "");
            uHv3jKCNtY = (string)SrvLib.IniRead(portSection, GetString(114304), "");
            d7t3pm4pjL = (string)SrvLib.IniRead(portSection, GetString(114240), "");

            // Each flag is true only when the stored value equals trueText.
            SrvLib.KantinUygulamasi = Equals(SrvLib.IniRead(mainSection, GetString(112864), ""), trueText);
            SrvLib.KasaMusteriGostergesi = Equals(SrvLib.IniRead(mainSection, GetString(112926), ""), trueText);
            SrvLib.KartOkuyucuVar = Equals(SrvLib.IniRead(mainSection, GetString(112900), ""), trueText);

            // This key is read again further down into IKB3qSB7qL, there with a looked-up default
            // instead of an empty one.
            TVg3eW6XAu = (string)SrvLib.IniRead(mainSection, GetString(113440), "");
            // This setting is kept as the integer 1 or 0 rather than as a bool.
            gkliZxHh5p = Equals(SrvLib.IniRead(mainSection, GetString(113880), ""), trueText) ? 1 : 0;
            ajHi5BU1ZW = Equals(SrvLib.IniRead(mainSection, GetString(113926), ""), trueText);

            SrvLib.IniYazarKasaModel = (string)SrvLib.IniRead(mainSection, GetString(113362), "");
            // From here on, each read supplies its own looked-up default, which is used when the
            // key is absent.
            xqr3JtD0nC = (string)SrvLib.IniRead(mainSection, GetString(113394), GetString(17822));
            IKB3qSB7qL = (string)SrvLib.IniRead(mainSection, GetString(113440), GetString(3132));
            IJZ3X28hd7 = (string)SrvLib.IniRead(mainSection, GetString(113504), GetString(994));
            dX73lyeSHQ = (string)SrvLib.IniRead(mainSection, GetString(113560), GetString(166426));
            omX38kJRlC = (string)SrvLib.IniRead(mainSection, GetString(113626), GetString(166438));
            N9j3m4KYOn = (string)SrvLib.IniRead(mainSection, GetString(112504), GetString(149552));
            SOs3MRthOG = (string)SrvLib.IniRead(mainSection, GetString(112542), GetString(112574));
            RPq3un0WZA = (string)SrvLib.IniRead(mainSection, GetString(112754), GetString(14252));

            // The default is the same text it is compared with, so an absent key leaves Kurekrani
            // true.
            SrvLib.Kurekrani = SrvLib.IniRead(mainSection, GetString(114830), GetString(14252)).Equals(GetString(14252));

            SrvLib.YazarKasaFislimiti = SrvLib.ToDouble(SrvLib.IniRead(mainSection, GetString(113676), ""));
            // Any value that converts to 0 counts as unset and becomes 900.
            if (SrvLib.YazarKasaFislimiti == 0d)
            {
                SrvLib.YazarKasaFislimiti = 900d;
            }

            Yl4iB6SCQB = Equals(SrvLib.IniRead(mainSection, GetString(113966), ""), trueText);
            // These two flags come from the third section rather than the main one.
            jLc3S6Q6bk = Equals(SrvLib.IniRead(extraSection, GetString(112790), ""), trueText);
            t8M3LshVQx = Equals(SrvLib.IniRead(extraSection, GetString(112828), ""), trueText);

            eDH3C8C1lK = (string)SrvLib.IniRead(portSection, GetString(114206), "");
            SrvLib.chkFatUsb = (string)SrvLib.IniRead(portSection, GetString(114184), "");
            SrvLib.chkFisUsb = (string)SrvLib.IniRead(portSection, GetString(114138), "");
            SrvLib.PortBilgiText = (string)SrvLib.IniRead(portSection, GetString(114026), "");
            SrvLib.BilgiBasBitText = (string)SrvLib.IniRead(portSection, GetString(114058), "");
            SrvLib.MiktarBolen = SrvLib.ToDouble(SrvLib.IniRead(portSection, GetString(114102), GetString(78)));

            if (Equals(SrvLib.IniRead(mainSection, GetString(112954), ""), trueText))
            {
                // The named column must already exist in dgSatis for its format to be changed.
                dgSatis.Columns[GetString(3710)].DefaultCellStyle.Format = GetString(166476);
            }

            n1q3rC4wT9 = Equals(SrvLib.IniRead(mainSection, GetString(112998), ""), trueText);

            // This rereads the key stored into eDH3C8C1lK above and hides the three controls when
            // its value is empty.
            if (Equals(SrvLib.IniRead(portSection, GetString(114206), "").ToString(), ""))
            {
                btndbeklet.Visible = false;
                btndcagir.Visible = false;
                tHejICuiTb.Visible = false;
            }

            // Runs last so that it sees every value loaded above.
            ApplySystemSettings();
        }
    }
}
