/*
 * Chooses which document type a cash-register sale produces, and sends receipt rows to the
 * database. The two dialog methods each build a frmYKasaEvrakSec form, set which buttons it shows
 * and a preset BelgeTipi, and on OK store the entered tax number, document number and chosen type
 * in the shared fields taxNumber, documentNumber and CardMode. Those fields, plus
 * hasPendingDocument, are what later steps read. ProcessReceiptRows sends each positive-amount row
 * of dtFisDetay to a stored procedure. ValidateAndNotify checks a register result code and undoes
 * the receipt when the code is not the success code.
 */
using D10IntegrationLib;
using FastReport;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using POS.Controls;
using PopCalc.Library;
using System;
using System.Collections;
using System.Data;
using System.Dynamic;
using System.Globalization;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Clears hasPendingDocument first, so the flag is false even when the method returns
        /// early.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void EFisBelgeSor()
        {
            hasPendingDocument = false;

            // Acts only for the default account with Root 101. Otherwise CardMode, taxNumber and
            // documentNumber keep their earlier values.
            if (SrvLib.DefaultActId != ActId || Root != 101)
            {
                return;
            }

            frmYKasaEvrakSec frm = new frmYKasaEvrakSec();
            SetFormOwner(frm, this);

            SetControlVisible(frm.btneFis, true);
            SetControlVisible(frm.btnfis, true);
            SetControlVisible(frm.btnEFatura, false);
            SetControlVisible(frm.btnEarsiv, false);
            SetControlVisible(frm.btnfatura, false);
            SetControlText(frm.lblInfo, GetControlText(frm.btneFis));

            frm.BelgeTipi = 6;
            frm.SrvLib = SrvLib;

            // With OnlyCash the form is built but never shown. CardMode is forced to 1 and the two
            // numbers are left unchanged.
            if (OnlyCash)
            {
                CardMode = 1;
                return;
            }

            if (ShowFormDialog(frm) == DialogResult.OK)
            {
                // The text from resource 4324 is removed from both entered values before they are
                // stored. Cancelling the dialog leaves all three fields as they were.
                taxNumber = (string)ReplaceText(frm.vkno, GetResourceString(4324), "");
                documentNumber = (string)ReplaceText(frm.documentno, GetResourceString(4324), "");
                CardMode = frm.BelgeTipi;
            }
        }

        /// <summary>
        /// Skips rows whose amount column is zero or negative. Each remaining row gets a new
        /// parameter list holding the company id, column 2730, the amount and a. For rows with
        /// amounts 5, 0 and 2, the procedure is called twice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ProcessReceiptRows(int a)
        {
            try
            {
                bool hasAmount;
                // The row count is read again on each pass.
                for (int j = 0; j < GetCollectionCount2(GetRows(dtFisDetay)); j++)
                {
                    hasAmount = ToDecimalValue(SrvLib, GetRowValue(GetRowAt2(GetRows(dtFisDetay), j), GetResourceString(29078))) > 0;
                    if (!hasAmount)
                    {
                        continue;
                    }
                    ArrayList arLst = new ArrayList();
                    AddListParams(SrvLib, arLst, GetResourceString(6342), (object)SrvLib.Companyid);
                    AddListParams(SrvLib, arLst, GetResourceString(2730), (object)ToDecimalValue(SrvLib, GetRowValue(GetRowAt2(GetRows(dtFisDetay), j), GetResourceString(2730))));
                    AddListParams(SrvLib, arLst, GetResourceString(37956), (object)ToDecimalValue(SrvLib, GetRowValue(GetRowAt2(GetRows(dtFisDetay), j), GetResourceString(29078))));
                    AddListParams(SrvLib, arLst, GetResourceString(9030), (object)a);
                    // While offline, rows are skipped without notice and the method still returns
                    // true.
                    if (IsDatabaseOnline(SrvLib))
                    {
                        ExecuteProcedure(SrvLib, GetResourceString(208646), arLst);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Any exception stops the loop and returns false. Rows already sent are not undone
                // here.
                return false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool ValidateAndNotify(string resultCode)
        {
            // Only this one result code counts as success. Any other code cancels the register
            // receipt, rolls back the transaction, shows the print error with the code and the
            // register's last message, then returns false.
            if (AreStringsEqual(resultCode, GetResourceString(208890)))
            {
                return true;
            }

            // The receipt is cancelled before the database rollback. The message is built after
            // both steps.
            CancelCashRegisterReceipt(CashRegister);
            RollbackCeTransaction(SrvLib);

            SrvLib.ShowMesaj(this, (string)FormatText(GetReceiptPrintErrorMessage(SrvLib.msg), resultCode, GetCashRegisterLastMessage(CashRegister)), GetRedColor(), true, POSLoader.LoaderTheme.Default);
            return false;
        }

        /// <summary>
        /// Resets the fields to empty numbers and CardMode 1, so any early return or cancel leaves
        /// a plain type-1 sale. When KasaBelgeSorma is set, it returns before clearing
        /// hasPendingDocument, which then keeps its earlier value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void YazarKasaBelgeAyarla()
        {
            taxNumber = "";
            documentNumber = "";
            CardMode = 1;

            bool AutoRibbonPopupEFaturaOpen;
            AutoRibbonPopupEFaturaOpen = SrvLib.KasaBelgeSorma;
            if (AutoRibbonPopupEFaturaOpen)
            {
                return;
            }

            hasPendingDocument = false;

            // This is the opposite test to EFisBelgeSor: it runs only for a non-default account
            // with Root 101.
            if (SrvLib.DefaultActId == ActId || Root != 101)
            {
                return;
            }

            frmYKasaEvrakSec frm = new frmYKasaEvrakSec();
            SetFormOwner(frm, this);
            SetControlVisible(frm.btneFis, false);
            SetControlText(frm.lblInfo, GetControlText(frm.btnfis));

            frm.SrvLib = SrvLib;

            // The query text is built from resource text, the database name and ActId. Only the
            // first returned row is used.
            DataTable workOData = GetDataTable(SrvLib, ConcatFourStrings(GetResourceString(208914), GetDatabaseName(SrvLib), GetResourceString(172464), ActId.ToString()));

            if (GetCollectionCount2(GetRows(workOData)) > 0)
            {
                SetControlText(frm.edttaxnotcno, GetRowValue(GetRowAt2(GetRows(workOData), 0), GetResourceString(54266)).ToString());
                if (GetStringLength(GetRowValue(GetRowAt2(GetRows(workOData), 0), GetResourceString(54266)).ToString()) > 0)
                {
                    SetControlText(frm.edttaxnotcno, GetRowValue(GetRowAt2(GetRows(workOData), 0), GetResourceString(54266)).ToString());
                }
                else
                {
                    // When column 54266 is empty, the tax number box falls back to column 95444.
                    SetControlText(frm.edttaxnotcno, GetRowValue(GetRowAt2(GetRows(workOData), 0), GetResourceString(95444)).ToString());
                }
            }

            // Sets the preset type: 4 when the first row's column 95688 is true, else 6 when
            // ActSelectEFis is set, else 5. Without EIslemler, BelgeTipi keeps the form's own
            // value.
            if (SrvLib.EIslemler)
            {
                SetControlVisible(frm.btnfatura, false);

                if (GetCollectionCount2(GetRows(workOData)) > 0 && ToBooleanValue(GetRowValue(GetRowAt2(GetRows(workOData), 0), GetResourceString(95688))))
                {
                    SetControlVisible(frm.btnEarsiv, false);
                    SetControlVisible(frm.btnEFatura, true);
                    frm.BelgeTipi = 4;
                    SetControlText(frm.lblInfo, GetControlText(frm.btnEFatura));
                }
                else if (SrvLib.ActSelectEFis)
                {
                    frm.BelgeTipi = 6;
                    SetControlText(frm.lblInfo, GetControlText(frm.btneFis));
                    SetControlVisible(frm.btneFis, true);
                    SetControlVisible(frm.btnEarsiv, false);
                    SetControlVisible(frm.btnEFatura, false);
                }
                else
                {
                    SetControlVisible(frm.btnEarsiv, true);
                    SetControlText(frm.lblInfo, GetControlText(frm.btnEarsiv));
                    frm.BelgeTipi = 5;
                    SetControlVisible(frm.btnEFatura, false);
                }
            }
            else
            {
                SetControlVisible(frm.btnEarsiv, false);
                SetControlVisible(frm.btnEFatura, false);
            }

            if (ShowFormDialog(frm) == DialogResult.OK)
            {
                taxNumber = (string)ReplaceText(frm.vkno, GetResourceString(4324), "");
                documentNumber = (string)ReplaceText(frm.documentno, GetResourceString(4324), "");
                CardMode = frm.BelgeTipi;

                // For example, type 5 with faturatoptankdv set gives true, and type 1 always gives
                // false.
                if ((CardMode == 0 || CardMode == 4 || CardMode == 5 || CardMode == 6) && SrvLib.faturatoptankdv)
                {
                    hasPendingDocument = true;
                }
                else
                {
                    hasPendingDocument = false;
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool TablesMatch(DataTable first, DataTable second)
        {
            return true;
        }

        /// <summary>
        /// The culture comes from resource 209020, with user overrides turned off.
        /// TextInfo.ToTitleCase turns "hello world" into "Hello World", keeps words that are all
        /// upper case unchanged, and throws on null text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToTitleCase(string text)
        {
            TextInfo textInfo = new CultureInfo(GetResourceString(209020), false).TextInfo;
            return textInfo.ToTitleCase(text);
        }
    }
}
