/*
 * Loads and edits receipt data for the main form, with each database read done through
 * SrvLib.ExecuteDataSet. The lookup helpers read the first column of the first row a database
 * function returns, or give a fallback value when SrvLib.AracKontrol rejects the table. Key
 * handlers check quantity text boxes, and the details load handler restores saved rows into
 * dtFisDetay from a file. Edit copies a chosen header row and its detail rows into the form's
 * shared state, then fills account controls for certain transaction types.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Quotes in a are doubled before it goes into the query text, so O'B is sent as O''B. The
        /// result is the first column of the first row, or "noimage.png" when SrvLib.AracKontrol
        /// rejects the table.
        /// </summary>
        string FetchStockImageName(string a)
        {
            DataTable table;
            string result, value;
            table = SrvLib.ExecuteDataSet("Select TOP(1) * from Sel_StokResim(" + SrvLib.Companyid.ToString() + ",'" + a?.Replace("'", "''")).Tables[0];
            if (SrvLib.AracKontrol(table))
            {
                value = table.Rows[0][0].ToString();
                if (value != null)
                {
                    result = table.Rows[0][0].ToString();
                }
                else
                {
                    result = "noimage.png";
                }
            }
            else
            {
                result = "noimage.png";
            }
            return result;
        }
        /// <summary>
        /// Uses the same lookup pattern as FetchStockImageName against Sel_StokPosMilyem, but
        /// returns an empty string as the fallback.
        /// </summary>
        string FetchStockUnitCode(string a)
        {
            DataTable table;
            string result, value;
            table = SrvLib.ExecuteDataSet("Select TOP(1) * from Sel_StokPosMilyem(" + SrvLib.Companyid.ToString() + ",'" + a?.Replace("'", "''")).Tables[0];
            if (SrvLib.AracKontrol(table))
            {
                value = table.Rows[0][0].ToString();
                if (value != null)
                {
                    result = table.Rows[0][0].ToString();
                }
                else
                {
                    result = "";
                }
            }
            else
            {
                result = "";
            }
            return result;
        }
        private void HandleFormLoad(object a, EventArgs b)
        {
        }

        #region Befor

        /// <summary>
        /// Always validates edtMiktar, whatever control raised the event. HandleKeyDownValidate
        /// validates the sender instead.
        /// </summary>
        private void HandleQuantityKeyDown(object a, KeyEventArgs b)
        {
            ValidateQuantity(edtMiktar);
        }
        /// <summary>
        /// The length check runs before parsing. For example, "12345678" fails at 8 characters,
        /// while "-3" passes that check and then fails the sign check. Either failure shows a
        /// message, clears the box and moves focus to edtBarkod.
        /// </summary>
        void ValidateQuantity(object a)
        {
            bool isNegative;
            // a must be a TextBox, or this cast throws.
            bool isTooLong = ((TextBox)a).Text.Length > 7;

            if (isTooLong)
            {
                SrvLib.MessageBox(SrvLib.msg.GetMsg(3));
                ((TextBox)a).Text = "";
                edtBarkod.Focus();
                return;
            }
            isNegative = SrvLib.DecTryParse(((TextBox)a).Text) < 0;
            if (isNegative)
            {
                SrvLib.MessageBox(SrvLib.msg.GetMsg(101));
                ((TextBox)a).Text = "";
                edtBarkod.Focus();
            }
        }

        #endregion

        private void HandleDetailsLoad(object a, EventArgs b)
        {
            bool fileExists;
            // The path is ProgramPath, then Root, then "RetailReceipt.trx". If that file is
            // absent, nothing is loaded.
            fileExists = File.Exists(SrvLib.ProgramPath + Root.ToString() + "RetailReceipt.trx");
            if (fileExists)
            {
                // SaveLastResult runs only after ReadXml has added the file's rows to dtFisDetay.
                dtFisDetay.ReadXml(SrvLib.ProgramPath + Root.ToString() + "RetailReceipt.trx");
                SaveLastResult();
            }
        }

        private void HandleKeyDownValidate(object a, KeyEventArgs b)
        {
            ValidateQuantity(a);
        }


        private void HandleLeave(object a, EventArgs b)
        {
        }

        private void HandleShown(object a, EventArgs b)
        {
        }

        /// <summary>
        /// Stores the query result in the shared ActSummaryTable field, so later readers of that
        /// field see this account's row. Any exception is shown to the user and gives an empty
        /// string.
        /// </summary>
        string LoadAccountName(int a)
        {
            string result;
            try
            {
                ActSummaryTable = SrvLib.ExecuteDataSet("Select TOP(1) * from Sel_CariListesi(" + SrvLib.Companyid.ToString() + "," + a.ToString()).Tables[0];
                if (SrvLib.AracKontrol(ActSummaryTable))
                {
                    result = ActSummaryTable.Rows[0]["UnvanAciklama1"].ToString();
                }
                else
                {
                    result = "";
                }
            }
            catch (Exception ex)
            {
                SrvLib.MessageBox("LoadAccountName. Hata : " + Funcs._getExc(ex), ex);
                result = "";
            }

            return result;
        }


        /// <summary>
        /// Also overwrites ActSummaryTable, then returns the first column of the first row, or an
        /// empty string on a rejected table or an error.
        /// </summary>
        string LoadProductName(int a)
        {
            string result;
            try
            {
                ActSummaryTable = SrvLib.ExecuteDataSet("Select TOP(1) * from CariHesap_Cek_Ozet_Kasa_Senet(" + SrvLib.Companyid.ToString() + "," + a.ToString()).Tables[0];
                if (SrvLib.AracKontrol(ActSummaryTable))
                {
                    result = ActSummaryTable.Rows[0][0].ToString();
                }
                else
                {
                    result = "";
                }
            }
            catch (Exception ex)
            {
                SrvLib.MessageBox("LoadProductName. Hata : " + Funcs._getExc(ex), ex);
                result = "";
            }

            return result;
        }

        /// <summary>
        /// selected indexes dtFB's rows, and that row is copied into drBaslik with SpecialCode and
        /// cari_sptype blanked. Any exception is reported in one message, and detail rows added
        /// before the failure stay in dtFisDetay.
        /// </summary>
        public void Edit(DataTable dtFB, DataTable dtFD, int selected, int transtype)
        {
            try
            {
                int rowIndex;
                SrvLib.DtRow2DrRow(dtFB.Rows[selected], drBaslik);
                drBaslik["SpecialCode"] = "";
                drBaslik["cari_sptype"] = "";

                TotalDisplayText = drBaslik["Root"].ToString();
                CardMode = Convert.ToInt32(drBaslik["lastlineid"]);

                // Every row of dtFD is appended to dtFisDetay. Rows already in dtFisDetay are not
                // removed here.
                for (rowIndex = 0; rowIndex < dtFD.Rows.Count; rowIndex++)
                {
                    currentDetailRow = dtFisDetay.NewRow();
                    SrvLib.DtRow2DrRow(dtFD.Rows[rowIndex], currentDetailRow);
                    try
                    {
                        // If the payment place lookup fails, the error is ignored and the row is
                        // still added without the description.
                        currentDetailRow["mo_paymentplacedescription"] = SrvLib.ExecuteDataSet("select paymentplacedescription from vParaYatirimYerleri where paymentplaceidx=" + Convert.ToInt32(dtFD.Rows[rowIndex]["mo_paymentplace"]).ToString()).Tables[0].Rows[0][0].ToString();
                    }
                    catch (Exception) { }

                    dtFisDetay.Rows.Add(currentDetailRow);
                }
                // Finds the account by company_code. If no row comes back, the Rows[0] read below
                // throws into the outer handler.
                ActSummaryTable = SrvLib.ExecuteDataSet("Select TOP(1) * from Sel_CariListesi(" + SrvLib.Companyid.ToString() + "," + SrvLib.UInt32TryParse(drBaslik["company_code"]?.ToString()).ToString()).Tables[0];
                ActId = SrvLib.UInt32TryParse(drBaslik["company_code"].ToString());
                itemId = SrvLib.UInt32TryParse(ActSummaryTable.Rows[0]["Bransid"].ToString());
                CardMode = Convert.ToInt32(drBaslik["lastlineid"]);


                // Only these transaction types fill the account name, the EMail column into
                // ActCodeTextBox, and the receipt type. For other types those controls keep their
                // values.
                switch (transtype)
                {
                    case 101:
                    case 102:
                    case 103:
                    case 104:
                    case 201:
                    case 202:
                    case 203:
                    case 204:
                    case 302:
                    case 303: 
                        edtCariAdi.Text = ActSummaryTable.Rows[0]["UnvanAciklama1"].ToString();
                        ActCodeTextBox.Text = ActSummaryTable.Rows[0]["EMail"].ToString();
                        SetDefaultReceiptTypeId(SrvLib.UInt32TryParse(drBaslik["fisnotypecode"]));
                        ReceiptTypeCombo.SelectedValue = drBaslik["Root"];
                        break;
                    default:
                        break;
                }
                // Runs for every transaction type once the header and details are in place.
                StokResimRefresh();
            }
            catch (Exception ex)
            {
                SrvLib.MessageBox("Edit. Hata : " + Funcs._getExc(ex), ex);
            }
        }
    }
}
