/*
 * Builds up to 28 rounded buttons from a query result and places them on one container, colouring
 * each from stored settings or a default blue and shrinking them on a 1024-pixel-wide primary
 * screen. It also applies a stored pixel font size to the sales grid columns and logs and shows
 * unhandled exceptions. VerileriGoster stores the table and its row count in fields and clears
 * YeniVeriAlindi. Buttons that already exist are found by name and skipped, so repeated calls only
 * add missing ones.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using VelveVia;
using PrireRio;


namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Has an empty body, so wiring it to an event has no effect.
        /// </summary>
        void LollipopButtonDrag(object sender, MouseEventArgs e)
        {
        }



        private void VerileriGoster()
        {
            string renk1, renk2;
            string[] renkler1, renkler2;
            try
            {
                YeniVeriAlindi = false;
                // The query text joins two fragments with the branch id and company id.
                fsuiV4v0ZY = SrvLib.TabloGetir("SORGU_1" + SrvLib.SubeId.ToString() + "SORGU_2" + SrvLib.Companyid.ToString());
                // The stored count includes rows with empty labels and rows past the 28th.
                slB39Ie7fF = fsuiV4v0ZY.Rows.Count;

                for (int i = 0; i < fsuiV4v0ZY.Rows.Count; i++)
                {
                    // Stopping once i passes 27 caps the buttons at 28, named BUTON_1 to BUTON_28.
                    if (i > 27)
                        break;

                    // An empty label skips the row but still uses up its number, so names can have
                    // gaps: if row 3 is empty, row 4 becomes BUTON_4 and there is no BUTON_3.
                    if (fsuiV4v0ZY.Rows[i]["KOLON_1"].ToString() == "")
                        continue;

                    // An existing button keeps its old text and colour even if its row has
                    // changed.
                    Control mevcut = SrvLib.KontrolBul(ya6izBX4aH, "BUTON_" + (i + 1).ToString());
                    if (mevcut != null)
                        continue;

                    LollipopButton kb = new LollipopButton();
                    kb.Name = "BUTON_" + (i + 1).ToString();
                    kb.Parent = ya6izBX4aH;
                    kb.Text = fsuiV4v0ZY.Rows[i]["KOLON_1"].ToString();
                    kb.Click += JZuBysmYPK;
                    kb.MouseDown += G3vBSeREoL;
                    kb.Font = new Font("Segoe UI", 7f, FontStyle.Bold);
                    kb.Width = 100;
                    kb.Height = 35;
                    kb.CornerRadius = 10f;
                    ya6izBX4aH.Controls.Add(kb);

                    // These checks apply only at exactly 1024 pixels wide: more than 19 rows gives
                    // a height of 18 and 16 to 19 rows gives 29, otherwise 35 stays.
                    if (Screen.AllScreens[0].Bounds.Width == 1024 && fsuiV4v0ZY.Rows.Count > 19)
                        kb.Height = 18;
                    if (Screen.AllScreens[0].Bounds.Width == 1024 && fsuiV4v0ZY.Rows.Count > 15 && fsuiV4v0ZY.Rows.Count <= 19)
                        kb.Height = 29;

                    // The first key decides whether stored colours are used at all.
                    if (SrvLib.AyarOku("AYAR_BOLUMU_1", "ANAHTAR_1_" + kb.Name, "") != "")
                    {
                        renk1 = SrvLib.AyarOku("AYAR_BOLUMU_1", "ANAHTAR_1_" + kb.Name, "");
                        renk2 = SrvLib.AyarOku("AYAR_BOLUMU_1", "ANAHTAR_2_" + kb.Name, "");

                        renk1 = renk1.Replace("METIN_1", "");
                        renk1 = renk1.Replace("METIN_2", "");
                        // The five further markers are removed only when METIN_3 appears in the
                        // text.
                        if (renk1.IndexOf("METIN_3") != -1)
                        {
                            renk1 = renk1.Replace("METIN_4", "");
                            renk1 = renk1.Replace("METIN_5", "");
                            renk1 = renk1.Replace("METIN_6", "");
                            renk1 = renk1.Replace("METIN_7", "");
                            renk1 = renk1.Replace("METIN_8", "");
                        }

                        renk2 = renk2.Replace("METIN_1", "");
                        renk2 = renk2.Replace("METIN_2", "");
                        if (renk2.IndexOf("METIN_3") != -1)
                        {
                            renk2 = renk2.Replace("METIN_4", "");
                            renk2 = renk2.Replace("METIN_5", "");
                            renk2 = renk2.Replace("METIN_6", "");
                            renk2 = renk2.Replace("METIN_7", "");
                            renk2 = renk2.Replace("METIN_8", "");
                        }

                        renkler1 = renk1.Split(new char[] { ',' });
                        renkler2 = renk2.Split(new char[] { ',' });

                        // With more than one part, the text is read as alpha, red, green and blue,
                        // so "255,0,128,0" gives opaque green. A second value with at least four
                        // parts overrides the first, and the font changes to 8 regular.
                        if (renkler1.Length != 1)
                        {
                            kb.BGColor = ColorTranslator.ToHtml(Color.FromArgb(SrvLib.StrToInt(renkler1[0]), SrvLib.StrToInt(renkler1[1]), SrvLib.StrToInt(renkler1[2]), SrvLib.StrToInt(renkler1[3])));
                            if (renkler2.Length >= 4)
                                kb.BGColor = ColorTranslator.ToHtml(Color.FromArgb(SrvLib.StrToInt(renkler2[0]), SrvLib.StrToInt(renkler2[1]), SrvLib.StrToInt(renkler2[2]), SrvLib.StrToInt(renkler2[3])));
                            kb.Cursor = Cursors.Hand;
                            kb.Font = new Font("Segoe UI", 8f, FontStyle.Regular);
                        }
                        else
                        {
                            // A single part is taken as a known colour name.
                            kb.BGColor = ColorTranslator.ToHtml(Color.FromName(renkler1[0]));
                            kb.Cursor = Cursors.Hand;
                        }
                    }
                    else
                    {
                        kb.BGColor = ColorTranslator.ToHtml(Color.FromArgb(76, 130, 215));
                        kb.Cursor = Cursors.Hand;
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception stops the loop, so later rows get no buttons.
                SrvLib.GenelMesaj("Hata Ara 2517 :" + e.Message);
            }
        }

        #region uncaughterception
        public void MyHandler(object sender, UnhandledExceptionEventArgs args)
        {
            // The cast assumes ExceptionObject is an Exception.
            Exception e = (Exception)args.ExceptionObject;
            SrvLib.NLogYaz("HATA_1" + e.Message + "HATA_2" + args.IsTerminating.ToString());
            MessageBox.Show("HATA_1" + e.Message + "HATA_2" + args.IsTerminating.ToString());
        }
        #endregion


        /// <summary>
        /// Starts at 12 pixels. A stored value of 32 or less replaces it, so "20" gives 20 while
        /// "40" keeps 12. When nothing is stored, the columns are left unchanged.
        /// </summary>
        private void GridFontAyarla()
        {
            float fontSize = 12f;

            if (SrvLib.AyarOku("AYAR_BOLUMU_2", "AYAR_ANAHTARI", "") != "")
            {
                if (SrvLib.StrToInt(SrvLib.AyarOku("AYAR_BOLUMU_2", "AYAR_ANAHTARI", "")) <= 32)
                    fontSize = SrvLib.StrToInt(SrvLib.AyarOku("AYAR_BOLUMU_2", "AYAR_ANAHTARI", ""));

                foreach (DataGridViewColumn column in dgSatis.Columns)
                {
                    column.DefaultCellStyle.Font = new Font("Segoe UI", fontSize, FontStyle.Regular, GraphicsUnit.Pixel);
                }
            }
        }



    }
}
