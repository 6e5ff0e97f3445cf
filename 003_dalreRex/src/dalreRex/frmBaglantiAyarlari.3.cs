/*
 * Moves connection and command settings between this form's controls and two stores: an INI file
 * beside the program holding the database, port, user, password and dairesifre values, and
 * SrvLib's partition store holding the mode, the SQL command texts, the ids and the checkbox
 * states. IniOku and AyarlariOku fill the controls, and IniYaz and AyarlariKaydet write the same
 * keys back, so a save followed by a load restores what was on screen. Checkbox states pass
 * through the partition store as "True"/"False" text, and the mode passes through as the index
 * number written as text.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Data.OleDb;
using PrireRio;


namespace dalreRex
{
    public partial class frmBaglantiAyarlari : Form
    {

        private void frmBaglantiAyarlari_Resize(object e, System.EventArgs g)
        {
            // SrvLib.Resize_Form_ is called only after iHsvpHjmWY has been assigned; until then
            // resizing does nothing here.
            if (iHsvpHjmWY != null)
            {
                SrvLib.Resize_Form_(this, iHsvpHjmWY);
            }           
        }
        
        private void IniOku()
        {
            try
            {
                // The file name is appended straight onto SrvLib.ProgramPath with no separator
                // added between them.
                INI.IniFile e = new INI.IniFile(SrvLib.ProgramPath + "dbbaglanti.ini");
                agMvhQmi5w.Text = e.IniReadValue("baglanti", "database");
                CX7v7QHYB7.Text = e.IniReadValue("baglanti", "portno");
                lMiv44P4cO.Text = e.IniReadValue("baglanti", "userid");
                WW6venc4Nt.Text = e.IniReadValue("baglanti", "password");

                c3NHxv3NGR.Text = e.IniReadValue("baglanti", "dairesifre");
            }
            catch (Exception s)
            {
                // A failure partway leaves the controls already filled with their new text and the
                // later ones with their old text; only the message is logged, under the active
                // user.
                SrvLib.Logla(SrvLib.AktifKullanici, s.Message);
            }
        }

        private void IniYaz()
        {
            try
            {
                INI.IniFile e = new INI.IniFile(SrvLib.ProgramPath + "dbbaglanti.ini");
                e.IniWriteValue("baglanti", "database", agMvhQmi5w.Text.ToString());
                e.IniWriteValue("baglanti", "portno", CX7v7QHYB7.Text.ToString());
                e.IniWriteValue("baglanti", "userid", lMiv44P4cO.Text.ToString());
                e.IniWriteValue("baglanti", "password", WW6venc4Nt.Text.ToString());


                // Uses the same section and keys that IniOku reads, so the values written here are
                // the ones shown on the next load.
                e.IniWriteValue("baglanti", "dairesifre", c3NHxv3NGR.Text.ToString());
            }
            catch (Exception s)
            {
                
            }

        }

        private void AyarlariKaydet()
        {
            // The selected index is stored as text; with nothing selected it is -1 and is written
            // as "-1".
            SrvLib.PartitionWrite("Baglanti", "Mod", Sn0Tq16o5L.SelectedIndex.ToString());
            SrvLib.PartitionWrite("Baglanti", "KomutKasaHareketiEkle", g2AT1vIVBo.Text);
            SrvLib.PartitionWrite("Baglanti", "KomutKrediKartiFaturasi", aHqTAhLybl.Text);
            SrvLib.PartitionWrite("Baglanti", "KomutCekFaturasi", QwcEsdNs4p.Text);
            SrvLib.PartitionWrite("Baglanti", "KomutFormuYazdir", LwPTIxnfFH.Text);
            SrvLib.PartitionWrite("Baglanti", "KomutOdemesiz", gYKT9V4Aih.Text);
            SrvLib.PartitionWrite("Baglanti", "KomutOtomasyonAdi", o8RTMqEWQD.Text);
            SrvLib.PartitionWrite("Baglanti", "KomutSatisFaturasi", q4YEyFroFp.Text);
            SrvLib.PartitionWrite("Baglanti", "EkKomut1", egATFVVAq4.Text);
            SrvLib.PartitionWrite("Baglanti", "EkKomut2", S3TTERywLj.Text);
            
            SrvLib.PartitionWrite("Baglanti", "KomutXRaporu", kg1TBUjYub.Text);
            SrvLib.PartitionWrite("Baglanti", "KomutZRaporu", dboTndGNDa.Text);
            SrvLib.PartitionWrite("Baglanti", "KomutZRaporuKasadanAlma", t0YTDlKl84.Text);
           
            SrvLib.PartitionWrite("Baglanti", "SqlServerHesapId", kW2HmEqkLO.Text);
            SrvLib.PartitionWrite("Baglanti", "SqlServerDaireId", ir7HnWwYXp.Text);
            
            // bool.ToString() writes "True" or "False", and AyarlariOku checks each box only when
            // it reads back exactly "True".
            SrvLib.PartitionWrite("Baglanti", "s7wToggleSqlServer", yl7TZk9SEi.Checked.ToString());
            SrvLib.PartitionWrite("Baglanti", "s7wToggle2", mcxT51Ds1W.Checked.ToString());


            SrvLib.PartitionWrite("Baglanti", "s7wToggleKrediKarti", m7qH1X7mHo.Checked.ToString());
            SrvLib.PartitionWrite("Baglanti", "s7wToggleYemekKarti", yAFEQwkr3e.Checked.ToString());
            SrvLib.PartitionWrite("Baglanti", "s7wToggleCeviriciKullan", kflH3q9JdT.Checked.ToString());
        }


        private void AyarlariOku()
        {
            // When the key is missing, "1" is used and converted by SrvLib.ToInt, so the second
            // entry is selected on a first run.
            Sn0Tq16o5L.SelectedIndex = SrvLib.ToInt(SrvLib.PartitionRead("Baglanti", "Mod", "1"));

            g2AT1vIVBo.Text = SrvLib.PartitionRead("Baglanti", "KomutKasaHareketiEkle", "");
            // The third argument of each PartitionRead is used only when the key has never been
            // written; any text already saved, including an empty string, replaces it.
            aHqTAhLybl.Text = SrvLib.PartitionRead("Baglanti", "KomutKrediKartiFaturasi", "EXEC [dbo].[Sp_ETiket_Firma_Yazdir_3] '0','{Brl_Yzd_Mikt}','{Brl_Yzd_Sekil}','{Txn_Id}','{Tnl_Nm}'");
            QwcEsdNs4p.Text = SrvLib.PartitionRead("Baglanti", "KomutCekFaturasi", "EXEC [dbo].[Sp_ETiket_Firma_Yazdir_2] '0','{Brl_Yzd_Mikt}','{Brl_Yzd_Sekil}','{Txn_Id}','{Tnl_Nm}'");
            LwPTIxnfFH.Text = SrvLib.PartitionRead("Baglanti", "KomutFormuYazdir", "");
            gYKT9V4Aih.Text = SrvLib.PartitionRead("Baglanti", "KomutOdemesiz", "EXEC [dbo].[Sp_ETiket_Firma_Yazdir_4] '0','{Brl_Yzd_Mikt}','{Brl_Yzd_Sekil}','{Txn_Id}','{Tnl_Nm}'");
            o8RTMqEWQD.Text = SrvLib.PartitionRead("Baglanti", "KomutOtomasyonAdi", "EXEC [dbo].[sp_OTOMASYON_SIGNING] '0','{Detay_Txt}'");
            q4YEyFroFp.Text = SrvLib.PartitionRead("Baglanti", "KomutSatisFaturasi", "EXEC [dbo].[Sp_ETiket_Firma_Yazdir] '0','{Brl_Yzd_Mikt}','{Brl_Yzd_Sekil}','{Txn_Id}','{Tnl_Nm}'");
            egATFVVAq4.Text = SrvLib.PartitionRead("Baglanti", "EkKomut1", "");
            S3TTERywLj.Text = SrvLib.PartitionRead("Baglanti", "EkKomut2", "");

            // The X and Z report defaults call the same procedure and differ only in the sixth
            // argument, '2' versus '4'.
            kg1TBUjYub.Text = SrvLib.PartitionRead("Baglanti", "KomutXRaporu", "EXEC [dbo].[SP_LAST_X_REPORT] '0','{Mge_Rt_Krt_Id}','{Txn_Id}','{UD}', '{UI}','2','{Tnl_Nm}'");
            dboTndGNDa.Text = SrvLib.PartitionRead("Baglanti", "KomutZRaporu", "EXEC [dbo].[SP_LAST_X_REPORT] '0','{Mge_Rt_Krt_Id}','{Txn_Id}','{UD}', '{UI}','4','{Tnl_Nm}'");
            t0YTDlKl84.Text = SrvLib.PartitionRead("Baglanti", "KomutZRaporuKasadanAlma", "EXEC [dbo].[SP_GET_Z_REPORT] '0','{if_Mgz_Trmnl_Id}'");

            // Unlike the command keys, the account id falls back to "HESAP_2" while the apartment
            // id falls back to an empty box.
            kW2HmEqkLO.Text = SrvLib.PartitionRead("Baglanti", "SqlServerHesapId", "HESAP_2");
            ir7HnWwYXp.Text = SrvLib.PartitionRead("Baglanti", "SqlServerDaireId", "");

            // The comparison is exact and case-sensitive, so the "0" default, "False" or any other
            // text leaves the box unchecked.
            yl7TZk9SEi.Checked = SrvLib.PartitionRead("Baglanti", "s7wToggleSqlServer", "0") == "True";
            mcxT51Ds1W.Checked = SrvLib.PartitionRead("Baglanti", "s7wToggle2", "0") == "True";

            m7qH1X7mHo.Checked = SrvLib.PartitionRead("Baglanti", "s7wToggleKrediKarti", "0") == "True";
            yAFEQwkr3e.Checked = SrvLib.PartitionRead("Baglanti", "s7wToggleYemekKarti", "0") == "True";
            kflH3q9JdT.Checked = SrvLib.PartitionRead("Baglanti", "s7wToggleCeviriciKullan", "0") == "True";

        }

    }
}
