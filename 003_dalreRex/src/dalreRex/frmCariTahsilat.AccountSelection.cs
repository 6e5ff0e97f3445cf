/*
 * Starts a new collection receipt and picks the customer account for it. YeniFiseBasla empties the
 * header and detail tables and blanks the amount boxes. The number and name Enter handlers each
 * work out which of three account box pairs the sender belongs to. They open a selection list and
 * pass the choice to SetAct. SetAct looks the customer up by number or name within the current
 * company. It fills the other box and sets ActId, ActPaymentDay and the balance label, or clears
 * them when no record matches.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using FastReport;
using FastReport.Utils;

using System.ServiceModel;

namespace dalreRex
{
    public partial class frmCariTahsilat : Form
    {
        public void YeniFiseBasla()
        {
            try
            {

                dtFisBaslik.Rows.Clear();
                dtFisDetay.Rows.Clear();

                // NewRow only creates detached rows kept in drBaslik and drDetay; they are not
                // added to the just-cleared tables here.
                drBaslik = dtFisBaslik.NewRow();
                drDetay = dtFisDetay.NewRow();

                selectedBankId = -1;

                // If either krediyukle or isModal is true, ActId and all three account number and
                // name pairs keep their current values; only the amount boxes below are reset.
                if (krediyukle == false && isModal == false)
                {
                    ActId = 0;
                    edtCariNo.Text = "";
                    edtCariAdi.Text = "";
                    edtCariNo2.Text = "";
                    edtCariAdi2.Text = "";
                    edtCariNo3.Text = "";
                    edtCariAdi3.Text = "";
                }

                edtNakitTutar.Text = "";
                edtTutar.Text = "";
                edtSenetSayisi.Value = 0;
                edtVadeGun.Text = "";
                edtCekTutar.Text = "";
                edtKrediTutari.Text = "";
                edtFaiz.Text = "";
                edtRaporTutar.Text = "";

            }


            catch (Exception ex)
            {
                 
                // Errors are logged with the form's class name and shown, not rethrown, so a
                // failure partway leaves the remaining boxes unchanged.
                SrvLib.hataLogla("Hata  sınıfı: " + this.ToString() + "\nHata mesajı: " + ex.Message);
                SrvLib.MessageBox(ex.Message);
            }
        }


        private void btnCariAra_Click(object sender, EventArgs e)
        {
            this.Close();
        }

         private void edtCariNo_Enter(object sender, EventArgs e)
         {
             TextBox field = null;
             TextBox fieldName = null;
             // A nonzero scanCode on the sender selects the second pair. Otherwise a nonzero
             // scanCode2 selects the third pair, and a control with neither picks the first pair.
             bool isno2 = sqlcommands.get_int(sender as Control, "scanCode") > 0;

             if (isno2)
             {
                 field = edtCariNo2;
                 fieldName = edtCariAdi2;
             }
             else
             {
                 bool isno3 = sqlcommands.get_int(sender as Control, "scanCode2") > 0;

                 if (isno3)
                 {
                     field = edtCariNo3;
                     fieldName = edtCariAdi3;
                 }
                 else
                 {
                     field = edtCariNo;
                     fieldName = edtCariAdi;
                 }
             }

             // The box's current text is passed in as the starting value, and whatever KayitSec
             // returns replaces it.
             field.Text = SrvLib.KayitSec("cari", "Cari Seçimi", "no", "Cari No", "Cari Listesi", "no", field.Text, false);

             if (field.Text != "")
             {
                 SetAct("no", field, fieldName);
             }
             else
             {
                 // An empty selection clears the matching name box and ActId without calling
                 // SetAct.
                 fieldName.Text = "";
                 ActId = 0;
             }

         }

         private void edtCariAdi_Enter(object sender, EventArgs e)
         {
             TextBox field = null;
             TextBox fieldName = null;
             // Uses the same sender-to-pair selection as edtCariNo_Enter, but the list is searched
             // and returned by customer name.
             bool isadi2 = sqlcommands.get_int(sender as Control, "scanCode") > 0;

             if (isadi2)
             {
                 field = edtCariNo2;
                 fieldName = edtCariAdi2;
             }
             else
             {
                 bool isadi3 = sqlcommands.get_int(sender as Control, "scanCode2") > 0;

                 if (isadi3)
                 {
                     field = edtCariNo3;
                     fieldName = edtCariAdi3;
                 }
                 else
                 {
                     field = edtCariNo;
                     fieldName = edtCariAdi;
                 }
             }

             fieldName.Text = SrvLib.KayitSec("cari", "Cari Seçimi", "name", "Cari Adı", "Cari Listesi", "name", fieldName.Text, false);

             if (fieldName.Text != "")
             {
                 SetAct("name", field, fieldName);
             }
             else
             {
                 field.Text = "";
                 ActId = 0;
             }

         }


         public void SetAct(string VFieldName, TextBox ctrlNo, TextBox ctrlName)
         {
             try
             {
                 // Any value other than "name" is treated as a lookup by number.
                 bool started = VFieldName == "name";


                 if (started)
                 {
                     // Single quotes are doubled so a name such as A'B is sent as 'A''B' inside
                     // the literal.
                     this.dtCari = SrvLib.SqlSelect("select * from customers where companyid=" + SrvLib.Companyid.ToString() + " and name='" + ctrlName.Text.Replace("'", "''") + "'");
                     if (SrvLib.KayitVar(this.dtCari))
                     {
                         // If several customers share the name, the first returned row supplies
                         // the number.
                         ctrlNo.Text = dtCari.Rows[0]["no"].ToString();
                     }
                 }
                 else
                 {
                     this.dtCari = SrvLib.SqlSelect("select * from customers where companyid=" + SrvLib.Companyid.ToString() + " and no='" + ctrlNo.Text.Replace("'", "''") + "'");
                     if (SrvLib.KayitVar(this.dtCari))
                     {
                         ctrlName.Text = dtCari.Rows[0]["name"].ToString();
                     }
                 }

                 // Both branches leave their query result in dtCari, so this single check covers
                 // either lookup direction.
                 if (SrvLib.KayitVar(this.dtCari))
                 {
                     ActId = SrvLib.StrToInt(dtCari.Rows[0]["id"].ToString());
                     ActPaymentDay = SrvLib.StrToInt(dtCari.Rows[0]["paymentday"].ToString());
                     // The balance uses the current culture's currency format with two decimals,
                     // followed by the row's currency value, e.g. 1500 with USD under en-US gives
                     // "$1,500.00 USD".
                     lblBakiye.Text = Convert.ToDecimal(dtCari.Rows[0]["balance"]).ToString("c2") + " " + dtCari.Rows[0]["currency"].ToString();
                 }
                 else
                 {
                     // On no match, both boxes, the balance label, ActId and ActPaymentDay are
                     // cleared so no stale account stays selected.
                     SrvLib.MessageBox("Cari kayıt bulunamadı.");
                     ctrlNo.Text = "";
                     ctrlName.Text = "";
                     lblBakiye.Text = "";
                     ActId = 0;
                     ActPaymentDay = 0;
                 }
            }
            catch (Exception ex)
            {
                 
                SrvLib.hataLogla("Hata  sınıfı: " + this.ToString() + "\nHata mesajı: " + ex.Message);
                SrvLib.MessageBox(ex.Message);
            }
        }

    }
}
